// Stand-in for GrapeCity InputMan: a date cell type for the FarPoint Spread stand-in, built from date fields; written for this project from its callers.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using FarPoint.Win.Spread.CellType;
using GrapeCity.Win.Spread.InputMan.CellType.Fields;

namespace GrapeCity.Win.Spread.InputMan.CellType
{
    // A date cell whose text is laid out by its Fields (year, literal, month...); its ShortcutKeys work while the cell is edited.
    public class GcDateTimeCellType : EditBaseCellType
    {
        public DateFieldCollection Fields { get; } = new DateFieldCollection();
        public ShortcutDictionary ShortcutKeys { get; } = new ShortcutDictionary();
        // Kept for the callers: the stand-in draws no drop-down calendar and no side buttons.
        public bool ClearCollection { get; set; }
        public DropDownInfo DropDown { get; } = new DropDownInfo();
        public SideButtonCollection SideButtons { get; } = new SideButtonCollection();

        string Pattern => Fields.Items.Count == 0 ? "yyyy/MM/dd" : string.Concat(Fields.Items.Select(f => f.Pattern));

        internal override object Parse(string s)
        {
            DateTime d;
            if (DateTime.TryParseExact(s, Pattern, CultureInfo.InvariantCulture, DateTimeStyles.None, out d) || DateTime.TryParse(s, out d)) return d;
            return base.Parse(s);
        }

        internal override string Format(object v)
        {
            if (v is string s) v = Parse(s);
            return v is DateTime d ? d.ToString(Pattern, CultureInfo.InvariantCulture) : base.Format(v);
        }

        // "ShortcutClear" empties the editor, "SetNow" puts today's date in; other actions are not known here.
        internal override bool EditorKey(Keys key, TextBox editor)
        {
            string action = ShortcutKeys.Items.LastOrDefault(e => e.Key == key)?.Action;
            if (action == "ShortcutClear") editor.Text = "";
            else if (action == "SetNow") editor.Text = Format(DateTime.Now);
            else return false;
            return true;
        }
    }

    public class DateFieldCollection
    {
        internal readonly List<DateFieldInfo> Items = new List<DateFieldInfo>();
        internal DateFieldCollection() { }
        public void AddRange(DateFieldInfo[] fields) { Items.AddRange(fields); }
    }

    public class ShortcutDictionaryEntry
    {
        internal readonly Keys Key;
        internal readonly string Action;
        public ShortcutDictionaryEntry(Keys key, string action) { Key = key; Action = action; }
    }

    public class ShortcutDictionary
    {
        internal readonly List<ShortcutDictionaryEntry> Items = new List<ShortcutDictionaryEntry>();
        internal ShortcutDictionary() { }
        public void AddRange(ShortcutDictionaryEntry[] entries) { Items.AddRange(entries); }
    }

    public abstract class SideButtonBaseInfo { }

    public class DropDownButtonInfo : SideButtonBaseInfo { }

    public class SideButtonCollection
    {
        internal readonly List<SideButtonBaseInfo> Items = new List<SideButtonBaseInfo>();
        internal SideButtonCollection() { }
        public void AddRange(SideButtonBaseInfo[] buttons) { Items.AddRange(buttons); }
    }

    public class DropDownInfo
    {
        internal DropDownInfo() { }
        public bool ShowShadow { get; set; }
    }
}

namespace GrapeCity.Win.Spread.InputMan.CellType.Fields
{
    // One part of a date's text, as a .NET date format piece.
    public abstract class DateFieldInfo
    {
        internal abstract string Pattern { get; }
    }

    public class DateYearFieldInfo : DateFieldInfo { internal override string Pattern => "yyyy"; }
    public class DateMonthFieldInfo : DateFieldInfo { internal override string Pattern => "MM"; }
    public class DateDayFieldInfo : DateFieldInfo { internal override string Pattern => "dd"; }

    public class DateLiteralFieldInfo : DateFieldInfo
    {
        public string Text { get; set; } = "";
        /// <summary>
        /// Double quotes are dropped so the literal cannot close its quoted .NET pattern piece;
        /// InputMan shows a literal's text as written, quotes included.
        /// </summary>
        internal override string Pattern => "\"" + Text.Replace("\"", "") + "\"";
    }
}
