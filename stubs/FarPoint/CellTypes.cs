// Stand-in for FarPoint Spread: the cell types (how a cell's value becomes its text and back); written for this project from its callers.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using FarPoint.Win;

namespace FarPoint.Win.Spread.CellType
{
    public interface ICellType { }

    // Text <-> value for any cell type; a cell without a type keeps the text as its value.
    internal static class CellFormat
    {
        internal static string Format(ICellType t, object v)
        {
            if (t is EditBaseCellType e) return e.Format(v);
            return Convert.ToString(v);
        }

        internal static object Parse(ICellType t, string s)
        {
            if (t is EditBaseCellType e) return e.Parse(s);
            return string.IsNullOrEmpty(s) ? null : s;
        }

        internal static bool Editable(ICellType t) { return t == null || t is EditBaseCellType e && !e.ReadOnly; }

        internal static bool IsNumber(ICellType t) { return t is NumberCellType || t is PercentCellType || t is ProgressCellType; }

        internal static bool ToDecimal(object v, IFormatProvider f, out decimal d)
        {
            d = 0;
            if (v == null || v is DateTime || v is bool) return false;
            if (v is string s) return decimal.TryParse(s, NumberStyles.Number, f, out d);
            try { d = Convert.ToDecimal(v, CultureInfo.InvariantCulture); return true; } catch (Exception) { return false; }
        }
    }

    // Cell types whose text is typed in the editor.
    public abstract class EditBaseCellType : ICellType
    {
        public bool ReadOnly { get; set; }
        internal virtual string Format(object v) { return Convert.ToString(v); }
        internal virtual object Parse(string s) { return string.IsNullOrEmpty(s) ? null : s; }
        internal virtual bool EditorKey(Keys key, TextBox editor) { return false; }
        internal virtual int EditLength => 0;
        public override string ToString() { return GetType().Name; }
    }

    public class GeneralCellType : EditBaseCellType { }

    /// <summary>
    /// Carries no Items list here, so no choices can be set on it, unlike Spread's combo box cell,
    /// which offers its Items in a drop-down.
    /// </summary>
    public class ComboBoxCellType : EditBaseCellType { }

    public class TextCellType : EditBaseCellType
    {
        public bool Multiline { get; set; }
        public bool WordWrap { get; set; }
        public int MaxLength { get; set; } = 255;
        public bool ShrinkToFit { get; set; }
        internal override int EditLength => MaxLength;
    }

    /// <summary>
    /// Value and text are the same plain string here, through the base Format and Parse, whereas
    /// Spread's rich text cell holds RTF and shows it formatted.
    /// </summary>
    public class RichTextCellType : EditBaseCellType
    {
        public bool Multiline { get; set; }
        public bool WordWrap { get; set; }
        public int MaxLength { get; set; } = 255;
        internal override int EditLength => MaxLength;
    }

    public class NumberCellType : EditBaseCellType
    {
        public int DecimalPlaces { get; set; } = 2;
        public bool FixedPoint { get; set; } = true;
        public bool ShowSeparator { get; set; }
        public string Separator { get; set; } = ",";
        public string DecimalSeparator { get; set; } = ".";
        public double MinimumValue { get; set; } = -99999999999999;
        public double MaximumValue { get; set; } = 99999999999999;
        public string NullDisplay { get; set; } = "";
        public bool EnableSubEditor { get; set; }
        public LeadingZero LeadingZero { get; set; }
        public NegativeFormat NegativeFormat { get; set; }

        NumberFormatInfo Nfi => new NumberFormatInfo { NumberGroupSeparator = Separator, NumberDecimalSeparator = DecimalSeparator };

        internal override object Parse(string s)
        {
            decimal d;
            if (!decimal.TryParse(s, NumberStyles.Number, Nfi, out d)) return base.Parse(s);
            return Math.Min(Math.Max(d, (decimal)MinimumValue), (decimal)MaximumValue);
        }

        internal override string Format(object v)
        {
            decimal d;
            if (!CellFormat.ToDecimal(v, Nfi, out d)) return base.Format(v);
            string f = (ShowSeparator ? "#,##0" : "0") + (DecimalPlaces > 0 ? "." + new string(FixedPoint ? '0' : '#', DecimalPlaces) : "");
            string t = d.ToString(f, Nfi);
            if (LeadingZero == LeadingZero.No && t.StartsWith("0" + DecimalSeparator)) t = t.Substring(1);
            if (LeadingZero == LeadingZero.No && t.StartsWith("-0" + DecimalSeparator)) t = "-" + t.Substring(2);
            return t;
        }
    }

    // The value is the fraction (0.05), the text the percentage ("5%").
    public class PercentCellType : EditBaseCellType
    {
        public double MinimumValue { get; set; } = -99999999999999;
        public double MaximumValue { get; set; } = 99999999999999;

        internal override object Parse(string s)
        {
            decimal d;
            if (s == null || !decimal.TryParse(s.Trim().TrimEnd('%'), NumberStyles.Number, CultureInfo.CurrentCulture, out d)) return base.Parse(s);
            return Math.Min(Math.Max(d / 100, (decimal)MinimumValue), (decimal)MaximumValue);
        }

        internal override string Format(object v)
        {
            decimal d;
            if (v is string s) v = Parse(s);
            if (!CellFormat.ToDecimal(v, CultureInfo.CurrentCulture, out d)) return base.Format(v);
            return (d * 100).ToString("0.##") + "%";
        }
    }

    public class DateTimeCellType : EditBaseCellType
    {
        CultureInfo culture = CultureInfo.CurrentCulture;
        public DateTimeFormat DateTimeFormat { get; set; }
        public string UserDefinedFormat { get; set; } = "";
        public DateTime MinimumDate { get; set; } = DateTime.MinValue;
        public DateTime MaximumDate { get; set; } = DateTime.MaxValue;
        public bool EnableSubEditor { get; set; }
        public void SetCurrentCulture(CultureInfo ci) { culture = ci; }

        string Pattern => DateTimeFormat == DateTimeFormat.UserDefined && UserDefinedFormat != "" ? UserDefinedFormat : culture.DateTimeFormat.ShortDatePattern;

        internal override object Parse(string s)
        {
            DateTime d;
            if (!DateTime.TryParseExact(s, Pattern, culture, DateTimeStyles.None, out d) && !DateTime.TryParse(s, culture, DateTimeStyles.None, out d))
                return base.Parse(s);
            return d < MinimumDate ? MinimumDate : d > MaximumDate ? MaximumDate : d;
        }

        internal override string Format(object v)
        {
            if (v is string s) v = Parse(s);
            return v is DateTime d ? d.ToString(Pattern, culture) : base.Format(v);
        }
    }

    public class CheckBoxCellType : ICellType
    {
        public bool ThreeState { get; set; }
        public override string ToString() { return GetType().Name; }
    }

    // Drawn as a bar filled to the cell's value (0-100).
    public class ProgressCellType : ICellType
    {
        public Color FillColor { get; set; } = Color.SteelBlue;
        public Color FillTextColor { get; set; } = Color.Black;
        public bool ShowText { get; set; }
        public ProgressStyle Style { get; set; }
        public override string ToString() { return GetType().Name; }
    }

    // Drawn as a push button showing Text and Picture.
    public class ButtonCellType : ICellType
    {
        public Color ButtonColor { get; set; }
        public Image Picture { get; set; }
        public string Text { get; set; }
        public ButtonTextAlign TextAlign { get; set; }
        public bool UseVisualStyleBackColor { get; set; }
        public TextOrientation TextOrientation { get; set; }
        public int TextRotationAngle { get; set; }
        // The mouse cursor over a cell of this type.
        public virtual Cursor GetReservedCursor(object o) { return Cursors.Default; }
        public override string ToString() { return GetType().Name; }
    }
}
