// Stand-in for FarPoint Spread: the sheet's cell store and the Cell/Row/Column views on it; written for this project from its callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FarPoint.Win;
using FarPoint.Win.Spread.CellType;

namespace FarPoint.Win.Spread.Model
{
    public class CellRange
    {
        public readonly int Row, Column, RowCount, ColumnCount;
        public CellRange(int row, int column, int rowCount, int columnCount)
        {
            Row = row; Column = column; RowCount = rowCount; ColumnCount = columnCount;
        }
        internal bool Contains(int r, int c) { return r >= Row && r < Row + RowCount && c >= Column && c < Column + ColumnCount; }
    }
}

namespace FarPoint.Win.Spread
{
    // What can be set on a cell, a row, a column or on the default of all rows/columns; null = not set there.
    internal class Props
    {
        internal object Value, Tag;
        internal string Note;
        internal NoteStyle NoteStyle;
        internal ICellType CellType;
        internal Color? BackColor, ForeColor;
        internal CellHorizontalAlignment? HAlign;
        internal CellVerticalAlignment? VAlign;
        internal Font Font;
        internal Border Border;
        internal bool? Locked;
        internal int RowSpan = 1, ColumnSpan = 1;
        internal float? Size;   // row height or column width
        internal bool Hidden, PageBreak, Resizable = true, AllowAutoSort, ShowSortIndicator, AllowAutoFilter;
        internal Props Clone() { return (Props)MemberwiseClone(); }
    }

    internal static class Keyed
    {
        // Moves the entries at or after 'at' by 'delta'; a negative delta drops the -delta entries from 'at' on.
        internal static Dictionary<int, T> Shift<T>(Dictionary<int, T> d, int at, int delta)
        {
            var n = new Dictionary<int, T>();
            foreach (var kv in d)
                if (kv.Key < at) n[kv.Key] = kv.Value;
                else if (kv.Key >= at - Math.Min(delta, 0)) n[kv.Key + delta] = kv.Value;
            return n;
        }

        internal static Dictionary<int, T> Keep<T>(Dictionary<int, T> d, int count)
        {
            return d.Where(kv => kv.Key < count).ToDictionary(kv => kv.Key, kv => kv.Value);
        }
    }

    // The rows or the columns of an area: their count, their default and what is set on each.
    internal class Axis
    {
        internal Dictionary<int, Props> Items = new Dictionary<int, Props>();
        internal readonly Props Default = new Props();
        internal int Count;
        readonly float baseSize;
        internal Axis(int count, float baseSize) { Count = count; this.baseSize = baseSize; }

        internal Props Find(int i) { Props p; return Items.TryGetValue(i, out p) ? p : null; }

        internal Props Get(int i)
        {
            if (i < 0) throw new ArgumentOutOfRangeException(nameof(i));
            Props p = Find(i);
            if (p == null) Items[i] = p = new Props();
            return p;
        }

        internal float SizeOf(int i) { return Find(i)?.Size ?? Default.Size ?? baseSize; }
        internal int Extent(int i) { return Find(i)?.Hidden == true ? 0 : (int)SizeOf(i); }
    }

    // A block of cells (the data, the column header, the row header or the column footer) over a row axis and a column axis.
    internal class Area
    {
        internal readonly SheetView Sheet;
        internal readonly Axis Rows, Cols;
        internal readonly StyleInfo Style = new StyleInfo();
        internal Dictionary<int, Dictionary<int, Props>> Cells = new Dictionary<int, Dictionary<int, Props>>();
        internal Area(SheetView sheet, Axis rows, Axis cols) { Sheet = sheet; Rows = rows; Cols = cols; }

        internal Props Find(int r, int c)
        {
            Dictionary<int, Props> row; Props p;
            return Cells.TryGetValue(r, out row) && row.TryGetValue(c, out p) ? p : null;
        }

        internal Props Get(int r, int c)
        {
            if (r < 0 || c < 0) throw new ArgumentOutOfRangeException(r < 0 ? "row" : "column");
            Dictionary<int, Props> row;
            if (!Cells.TryGetValue(r, out row)) Cells[r] = row = new Dictionary<int, Props>();
            Props p;
            if (!row.TryGetValue(c, out p)) row[c] = p = new Props();
            return p;
        }

        internal void Put(int r, int c, Props p)
        {
            if (p == null) { if (Cells.ContainsKey(r)) Cells[r].Remove(c); return; }
            Get(r, c);
            Cells[r][c] = p.Clone();
        }

        // The first setting found going out from the cell: cell, row, column, default row, default column.
        internal object Pick(int r, int c, Func<Props, object> f)
        {
            foreach (Props p in new[] { Find(r, c), Rows.Find(r), Cols.Find(c), Rows.Default, Cols.Default })
                if (p != null && f(p) != null) return f(p);
            return null;
        }

        internal ICellType TypeAt(int r, int c) { return (ICellType)Pick(r, c, p => p.CellType); }
        internal string TextAt(int r, int c) { return CellFormat.Format(TypeAt(r, c), Find(r, c)?.Value); }
        internal void SetText(int r, int c, string text) { Get(r, c).Value = CellFormat.Parse(TypeAt(r, c), text); }
        internal Font FontAt(int r, int c) { return (Font)Pick(r, c, p => p.Font) ?? Style.Font ?? Sheet.Owner?.Font ?? Control.DefaultFont; }
    }

    // One cell, or a block of cells: setting a property sets it on every cell of the block, reading reads the first.
    public class Cell
    {
        static readonly Props None = new Props();
        readonly Area a;
        readonly int r1, c1, r2, c2;
        internal Cell(Area a, int r1, int c1, int r2, int c2) { this.a = a; this.r1 = r1; this.c1 = c1; this.r2 = r2; this.c2 = c2; }

        Props P => a.Find(r1, c1) ?? None;
        void Each(Action<int, int> f) { for (int r = r1; r <= r2; r++) for (int c = c1; c <= c2; c++) f(r, c); a.Sheet.Changed(); }
        void Set(Action<Props> f) { Each((r, c) => f(a.Get(r, c))); }

        // Text is the value shown through the cell type; setting it parses it into the value.
        public string Text { get { return a.TextAt(r1, c1); } set { Each((r, c) => a.SetText(r, c, value)); } }
        public object Value { get { return P.Value; } set { Set(p => p.Value = value); } }
        public object Tag { get { return P.Tag; } set { Set(p => p.Tag = value); } }
        public string Note { get { return P.Note; } set { Set(p => p.Note = value); } }
        public NoteStyle NoteStyle { get { return P.NoteStyle; } set { Set(p => p.NoteStyle = value); } }
        public ICellType CellType { get { return a.TypeAt(r1, c1); } set { Set(p => p.CellType = value); } }
        public CellHorizontalAlignment HorizontalAlignment { get { return P.HAlign ?? CellHorizontalAlignment.General; } set { Set(p => p.HAlign = value); } }
        public CellVerticalAlignment VerticalAlignment { get { return P.VAlign ?? CellVerticalAlignment.General; } set { Set(p => p.VAlign = value); } }
        public Color BackColor { get { return P.BackColor ?? Color.Empty; } set { Set(p => p.BackColor = value); } }
        public Color ForeColor { get { return P.ForeColor ?? Color.Empty; } set { Set(p => p.ForeColor = value); } }
        public Font Font { get { return P.Font; } set { Set(p => p.Font = value); } }
        public Border Border { get { return P.Border; } set { Set(p => p.Border = value); } }
        public bool Locked { get { return P.Locked ?? false; } set { Set(p => p.Locked = value); } }
        public int RowSpan { get { return P.RowSpan; } set { Set(p => p.RowSpan = Math.Max(1, value)); } }
        public int ColumnSpan { get { return P.ColumnSpan; } set { Set(p => p.ColumnSpan = Math.Max(1, value)); } }
        public void ResetNote() { Set(p => p.Note = null); }
        public void ResetBorder() { Set(p => p.Border = null); }
    }

    public class Cells
    {
        readonly Area a;
        internal Cells(Area a) { this.a = a; }
        public Cell this[int row, int column] => new Cell(a, row, column, row, column);
        public Cell this[int row, int column, int row2, int column2] => new Cell(a, row, column, row2, column2);
        public Cell Get(int row, int column) { return this[row, column]; }
    }

    // One row, a block of rows, or (all = true) the default of every row.
    public class Row
    {
        readonly SheetView s; readonly Axis ax; readonly int i1, i2; readonly bool all;
        internal Row(SheetView s, Axis ax, int i1, int i2, bool all) { this.s = s; this.ax = ax; this.i1 = i1; this.i2 = i2; this.all = all; }

        Props P => (all ? ax.Default : ax.Find(i1)) ?? new Props();
        void Set(Action<Props> f) { if (all) f(ax.Default); else for (int i = i1; i <= i2; i++) f(ax.Get(i)); s.Changed(); }

        public float Height { get { return ax.SizeOf(all ? -1 : i1); } set { Set(p => p.Size = value); } }
        public CellHorizontalAlignment HorizontalAlignment { get { return P.HAlign ?? CellHorizontalAlignment.General; } set { Set(p => p.HAlign = value); } }
        public CellVerticalAlignment VerticalAlignment { get { return P.VAlign ?? CellVerticalAlignment.General; } set { Set(p => p.VAlign = value); } }
        public Color BackColor { get { return P.BackColor ?? Color.Empty; } set { Set(p => p.BackColor = value); } }
        public ICellType CellType { get { return P.CellType; } set { Set(p => p.CellType = value); } }
        // The height the row's texts need in their columns' widths.
        public float GetPreferredHeight() { return s.PreferredHeight(i1); }
    }

    public class Rows : IEnumerable
    {
        readonly SheetView s; readonly Axis ax;
        internal Rows(SheetView s, Axis ax) { this.s = s; this.ax = ax; }
        public Row this[int index] => new Row(s, ax, index, index, false);
        public Row this[int first, int last] => new Row(s, ax, first, last, false);
        public Row Default => new Row(s, ax, -1, -1, true);
        public int Count { get { return ax.Count; } set { s.SetCount(ax, value); } }
        public Row Get(int index) { return this[index]; }
        public void Add(int row, int count) { s.Insert(ax, row, count); }
        public void Remove(int row, int count) { s.Delete(ax, row, count); }
        public IEnumerator GetEnumerator() { for (int i = 0; i < ax.Count; i++) yield return this[i]; }
    }

    // One column, a block of columns, or (all = true) the default of every column.
    public class Column
    {
        readonly SheetView s; readonly Axis ax; readonly int i1, i2; readonly bool all;
        internal Column(SheetView s, Axis ax, int i1, int i2, bool all) { this.s = s; this.ax = ax; this.i1 = i1; this.i2 = i2; this.all = all; }

        Props P => (all ? ax.Default : ax.Find(i1)) ?? new Props();
        void Set(Action<Props> f) { if (all) f(ax.Default); else for (int i = i1; i <= i2; i++) f(ax.Get(i)); s.Changed(); }

        public int Index => i1;
        public float Width { get { return ax.SizeOf(all ? -1 : i1); } set { Set(p => p.Size = value); } }
        public ICellType CellType { get { return P.CellType; } set { Set(p => p.CellType = value); } }
        public CellHorizontalAlignment HorizontalAlignment { get { return P.HAlign ?? CellHorizontalAlignment.General; } set { Set(p => p.HAlign = value); } }
        public CellVerticalAlignment VerticalAlignment { get { return P.VAlign ?? CellVerticalAlignment.General; } set { Set(p => p.VAlign = value); } }
        public Color BackColor { get { return P.BackColor ?? Color.Empty; } set { Set(p => p.BackColor = value); } }
        public Color ForeColor { get { return P.ForeColor ?? Color.Empty; } set { Set(p => p.ForeColor = value); } }
        public bool Locked { get { return P.Locked ?? false; } set { Set(p => p.Locked = value); } }
        public bool Resizable { get { return P.Resizable; } set { Set(p => p.Resizable = value); } }
        public bool Visible { get { return !P.Hidden; } set { Set(p => p.Hidden = !value); } }
        public bool AllowAutoSort { get { return P.AllowAutoSort; } set { Set(p => p.AllowAutoSort = value); } }
        public bool ShowSortIndicator { get { return P.ShowSortIndicator; } set { Set(p => p.ShowSortIndicator = value); } }
        public bool AllowAutoFilter { get { return P.AllowAutoFilter; } set { Set(p => p.AllowAutoFilter = value); } }

        // The column's text in the (last) column header row.
        public string Label
        {
            get { return s.ColHead.TextAt(s.HeadRows.Count - 1, i1); }
            set { for (int i = i1; i <= i2; i++) s.ColHead.SetText(s.HeadRows.Count - 1, i, value); s.Changed(); }
        }
    }

    public class Columns : IEnumerable
    {
        readonly SheetView s; readonly Axis ax;
        internal Columns(SheetView s, Axis ax) { this.s = s; this.ax = ax; }
        public Column this[int index] => new Column(s, ax, index, index, false);
        public Column this[int first, int last] => new Column(s, ax, first, last, false);
        public Column Default => new Column(s, ax, -1, -1, true);
        public int Count { get { return ax.Count; } set { s.SetCount(ax, value); } }
        public Column Get(int index) { return this[index]; }
        public IEnumerator GetEnumerator() { for (int i = 0; i < ax.Count; i++) yield return this[i]; }

        // The column groups at a nesting level (1 = outermost); a collapsed group hides its columns.
        public RangeGroupInfo[] GetRangeGroupInfo(int level) { return s.Groups(false, level); }
        public void ExpandRangeGroup(RangeGroupInfo group, bool expand) { group.Expanded = expand; s.Changed(); }
    }

    public class ColumnHeader
    {
        readonly SheetView s;
        internal ColumnHeader(SheetView s) { this.s = s; }
        public StyleInfo DefaultStyle => s.ColHead.Style;
        public Cells Cells => new Cells(s.ColHead);
        public Rows Rows => new Rows(s, s.HeadRows);
        /// <summary>
        /// Read-only here, whereas Spread lets the number of column header rows be set through this
        /// property.
        /// </summary>
        public int RowCount => s.HeadRows.Count;
    }

    public class RowHeader
    {
        readonly SheetView s;
        internal RowHeader(SheetView s) { this.s = s; }
        public StyleInfo DefaultStyle => s.RowHead.Style;
        public Columns Columns => new Columns(s, s.HeadCols);
        // The row header column that shows the row numbers.
        public int AutoTextIndex { get; set; }
    }

    public class ColumnFooter
    {
        readonly SheetView s;
        internal ColumnFooter(SheetView s) { this.s = s; }
        public StyleInfo DefaultStyle => s.Foot.Style;
        public Cells Cells => new Cells(s.Foot);
    }

    public class FilterBar
    {
        internal FilterBar() { }
        public StyleInfo DefaultStyle { get; } = new StyleInfo();
        public float Height { get; set; }
    }

    public class RangeGroupInfo
    {
        internal readonly int Start, Count;
        internal readonly bool IsRow;
        internal bool Expanded = true;
        internal RangeGroupInfo(int start, int count, bool isRow) { Start = start; Count = count; IsRow = isRow; }
        internal bool Contains(int i) { return i >= Start && i < Start + Count; }
    }

    public interface IRowFilter
    {
        bool IsRowFilteredOut(int rowIndex);
    }

    // The stand-in offers no row filtering, so no row is ever filtered out.
    internal class NoRowFilter : IRowFilter
    {
        public bool IsRowFilteredOut(int rowIndex) { return false; }
    }

    public class SheetViewCollection : IEnumerable
    {
        readonly FpSpread owner;
        readonly List<SheetView> list = new List<SheetView>();
        internal SheetViewCollection(FpSpread owner) { this.owner = owner; }
        public SheetView this[int index] => list[index];
        /// <summary>
        /// Count and Add are internal here, so code outside this assembly cannot read the number of
        /// sheets and can add sheets only through AddRange, whereas Spread's sheet collection has
        /// both as public members.
        /// </summary>
        internal int Count => list.Count;
        public void AddRange(SheetView[] sheets) { foreach (SheetView s in sheets) Add(s); }
        internal void Add(SheetView s) { s.Owner = owner; list.Add(s); owner.Invalidate(); }
        public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
    }
}
