// Stand-in for FarPoint Spread: a sheet (cells, rows, columns, headers, selection, clipboard, groups); written for this project from its callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread.Model;

namespace FarPoint.Win.Spread
{
    /// <summary>
    /// The sheet keeps its cells in four areas (data, column header, row header and footer). Each
    /// area crosses a row axis with a column axis, and the axes hold counts, sizes and row or
    /// column settings. The column header and footer share the data's column axis, and the row
    /// header shares its row axis. So adding, removing or sorting rows, and changing a count, move
    /// or trim the cells of every area on that axis together. Most setters end in Changed, which
    /// calls Invalidate on the owning FpSpread, if there is one.
    /// </summary>
    public class SheetView : ISupportInitialize
    {
        const string BlockFormat = "FarPoint.Win.Spread.CellBlock";
        static readonly GeneralCellType General = new GeneralCellType();
        internal FpSpread Owner;
        internal Axis RowAxis, ColAxis, HeadRows, HeadCols, FootRows;
        internal Area Data, ColHead, RowHead, Foot;
        Area[] areas;
        int activeRow, activeCol;
        object dataSource;
        internal readonly List<CellRange> Selections = new List<CellRange>();
        internal readonly List<RangeGroupInfo> RangeGroups = new List<RangeGroupInfo>();
        internal readonly List<KeyValuePair<CellRange, IConditionalFormattingRule[]>> Conditions = new List<KeyValuePair<CellRange, IConditionalFormattingRule[]>>();
        internal int SortColumn = -1;
        internal bool SortAscending;

        public SheetView() { Reset(); }

        // Back to an empty sheet with default settings.
        public void Reset()
        {
            RowAxis = new Axis(0, 20); ColAxis = new Axis(0, 64);
            HeadRows = new Axis(1, 20); HeadCols = new Axis(1, 40); FootRows = new Axis(1, 20);
            Data = new Area(this, RowAxis, ColAxis); ColHead = new Area(this, HeadRows, ColAxis);
            RowHead = new Area(this, RowAxis, HeadCols); Foot = new Area(this, FootRows, ColAxis);
            areas = new[] { Data, ColHead, RowHead, Foot };
            ColumnHeader = new ColumnHeader(this); RowHeader = new RowHeader(this); ColumnFooter = new ColumnFooter(this); FilterBar = new FilterBar();
            FilterBarHeaderStyle = new StyleInfo(); ColumnFooterSheetCornerStyle = new StyleInfo(); SheetCornerStyle = new StyleInfo();
            activeRow = activeCol = 0; dataSource = null;
            Selections.Clear(); RangeGroups.Clear(); Conditions.Clear(); SortColumn = -1;
            ColumnHeaderVisible = RowHeaderVisible = Protect = AutoCalculation = DataAutoHeadings = true;
            LockBackColor = Color.Empty; PrintInfo = new PrintInfo(); HorizontalGridLine = VerticalGridLine = null;
            Changed();
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { Changed(); }

        internal void Changed() { Owner?.Invalidate(); }

        public string SheetName { get; set; }
        public Cells Cells => new Cells(Data);
        public Columns Columns => new Columns(this, ColAxis);
        public Rows Rows => new Rows(this, RowAxis);
        public ColumnHeader ColumnHeader { get; private set; }
        public RowHeader RowHeader { get; private set; }
        public ColumnFooter ColumnFooter { get; private set; }
        public FilterBar FilterBar { get; private set; }
        public StyleInfo DefaultStyle => Data.Style;
        public StyleInfo FilterBarHeaderStyle { get; private set; }
        public StyleInfo ColumnFooterSheetCornerStyle { get; private set; }
        public StyleInfo SheetCornerStyle { get; private set; }
        public ReferenceStyle ReferenceStyle { get; set; }
        public bool ColumnHeaderVisible { get; set; }
        public bool RowHeaderVisible { get; set; }
        // Locked cells can't be edited while the sheet is protected; they are painted in LockBackColor when it is set.
        public bool Protect { get; set; }
        public Color LockBackColor { get; set; }
        public PrintInfo PrintInfo { get; set; }
        public GridLine HorizontalGridLine { get; set; }
        public GridLine VerticalGridLine { get; set; }
        public IRowFilter RowFilter { get; } = new NoRowFilter();
        // Settings kept for the callers; the stand-in has no formulas, no filter bar and no note editing of its own.
        public bool AutoFilter { get; set; }
        public AutoFilterMode AutoFilterMode { get; set; }
        public bool AutoCalculation { get; set; }
        public bool AutoUpdateNotes { get; set; }
        public bool AllowNoteEdit { get; set; }
        public bool AutoSortFrozenRows { get; set; }
        public bool AutoSortTrailingFrozenRows { get; set; }
        public bool DataAutoSizeColumns { get; set; }
        public OperationMode OperationMode { get; set; }
        // With DataAutoHeadings a DataSource's column names become the column labels.
        public bool DataAutoHeadings { get; set; }

        public int RowCount { get { return RowAxis.Count; } set { SetCount(RowAxis, value); } }
        public int ColumnCount { get { return ColAxis.Count; } set { SetCount(ColAxis, value); } }

        public int ActiveRowIndex { get { return RowCount == 0 ? -1 : Math.Min(activeRow, RowCount - 1); } set { SetActiveCell(value, ActiveColumnIndex); } }
        public int ActiveColumnIndex { get { return ColumnCount == 0 ? -1 : Math.Min(activeCol, ColumnCount - 1); } set { SetActiveCell(ActiveRowIndex, value); } }
        public Cell ActiveCell => Cells[ActiveRowIndex, ActiveColumnIndex];
        public Row ActiveRow => Rows[ActiveRowIndex];

        // Copies a DataTable in: one row per data row, its column names as labels; null empties the sheet.
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                // Unlike Spread, which binds to the source so that edits and later changes pass
                // between sheet and table, this stub copies the table's values once. A source that
                // is not a DataTable leaves the sheet with no rows.
                dataSource = value;
                RowCount = 0;
                if (value is DataTable t)
                {
                    ColumnCount = t.Columns.Count;
                    RowCount = t.Rows.Count;
                    for (int r = 0; r < t.Rows.Count; r++)
                        for (int c = 0; c < t.Columns.Count; c++)
                            Data.Get(r, c).Value = t.Rows[r][c] == DBNull.Value ? null : t.Rows[r][c];
                    if (DataAutoHeadings)
                        for (int c = 0; c < t.Columns.Count; c++) ColHead.SetText(HeadRows.Count - 1, c, t.Columns[c].ColumnName);
                }
                Changed();
            }
        }

        public void SetText(int row, int column, string value) { Data.SetText(row, column, value); Changed(); }
        public string GetText(int row, int column) { return Data.TextAt(row, column); }
        public void SetValue(int row, int column, object value) { Data.Get(row, column).Value = value; Changed(); }
        public object GetValue(int row, int column) { return Data.Find(row, column)?.Value; }
        public object GetTag(int row, int column) { return Data.Find(row, column)?.Tag; }
        public void SetNote(int row, int column, string note) { Data.Get(row, column).Note = note; Changed(); }
        // A cell without a cell type of its own, its row's or its column's is a general cell.
        public ICellType GetCellType(int row, int column) { return Data.TypeAt(row, column) ?? General; }

        public void SetColumnWidth(int column, int width) { ColAxis.Get(column).Size = width; Changed(); }
        public int GetColumnWidth(int column) { return (int)ColAxis.SizeOf(column); }
        public void SetRowHeight(int row, int height) { RowAxis.Get(row).Size = height; Changed(); }
        public int GetRowHeight(int row) { return (int)RowAxis.SizeOf(row); }
        public void SetColumnVisible(int column, bool visible) { ColAxis.Get(column).Hidden = !visible; Changed(); }
        // The printout starts a new page at this row.
        public void SetRowPageBreak(int row, bool pageBreak) { RowAxis.Get(row).PageBreak = pageBreak; }

        public void AddRows(int row, int count) { Insert(RowAxis, row, count); }
        public void RemoveRows(int row, int count) { Delete(RowAxis, row, count); }

        public void SetActiveCell(int row, int column)
        {
            Owner?.EndEdit(true);
            activeRow = row; activeCol = column;
            Selections.Clear();
            Changed();
        }

        public CellRange[] GetSelections() { return Selections.ToArray(); }

        // The values of a block of cells.
        public object[,] GetArray(int row, int column, int rowCount, int columnCount)
        {
            var a = new object[rowCount, columnCount];
            for (int r = 0; r < rowCount; r++)
                for (int c = 0; c < columnCount; c++) a[r, c] = GetValue(row + r, column + c);
            return a;
        }

        public void AddRangeGroup(int index, int count, bool isRowGroup) { RangeGroups.Add(new RangeGroupInfo(index, count, isRowGroup)); Changed(); }
        public void ClearRangeGroup(bool isRowGroup) { RangeGroups.RemoveAll(g => g.IsRow == isRowGroup); Changed(); }

        internal RangeGroupInfo[] Groups(bool rows, int level)
        {
            return RangeGroups.Where(g => g.IsRow == rows && 1 + RangeGroups.Count(o => o != g && o.IsRow == rows && o.Count > g.Count
                && o.Start <= g.Start && o.Start + o.Count >= g.Start + g.Count) == level).ToArray();
        }

        public void SetConditionalFormatting(int row, int column, int rowCount, int columnCount, params IConditionalFormattingRule[] rules)
        {
            Conditions.Add(new KeyValuePair<CellRange, IConditionalFormattingRule[]>(new CellRange(row, column, rowCount, columnCount), rules));
            Changed();
        }

        public void ClearConditionalFormatings() { Conditions.Clear(); Changed(); }

        // Copy the block's cells (values, settings and the cell type they show with) and their texts (tab-separated lines).
        public DataObject GetClipDataObject(bool cut, CellRange range, ClipboardCopyOptions options)
        {
            var block = new Props[range.RowCount, range.ColumnCount];
            var text = new StringBuilder();
            for (int r = 0; r < range.RowCount; r++)
            {
                for (int c = 0; c < range.ColumnCount; c++)
                {
                    Props p = (Data.Find(range.Row + r, range.Column + c) ?? new Props()).Clone();
                    p.CellType = Data.TypeAt(range.Row + r, range.Column + c);
                    block[r, c] = p;
                    text.Append(c > 0 ? "\t" : "").Append(GetText(range.Row + r, range.Column + c));
                    if (cut) Data.Put(range.Row + r, range.Column + c, null);
                }
                text.Append("\r\n");
            }
            var d = new DataObject();
            d.SetData(BlockFormat, block);
            d.SetData(DataFormats.Text, text.ToString());
            if (cut) Changed();
            return d;
        }

        // The system clipboard gets the text; the cells' settings stay in this process (Mono's X clipboard carries text only).
        public void ClipboardCopy(CellRange range, ClipboardCopyOptions options)
        {
            LastCopy = GetClipDataObject(false, range, options);
            Clipboard.SetDataObject(new DataObject(DataFormats.Text, LastCopy.GetData(DataFormats.Text)));
        }

        static DataObject LastCopy;

        // Paste the clipboard at the active cell: the copied cells when the clipboard still holds their text, else the text.
        public void ClipboardPaste(ClipboardPasteOptions options)
        {
            if (ActiveRowIndex < 0 || ActiveColumnIndex < 0) return;
            string text = Clipboard.GetText();
            IDataObject d = LastCopy != null && Lines(LastCopy.GetData(DataFormats.Text) as string) == Lines(text) ? LastCopy : new DataObject(DataFormats.Text, text);
            SetClipSpecial(ActiveRowIndex, ActiveColumnIndex, RowCount - ActiveRowIndex, ColumnCount - ActiveColumnIndex, d, options);
        }

        static string Lines(string text) { return (text ?? "").Replace("\r\n", "\n").TrimEnd('\n'); }

        // Paste copied cells (or plain tab-separated text) into the block from row, column; nothing goes past the sheet's end.
        public void SetClipSpecial(int row, int column, int rowCount, int columnCount, object data, ClipboardPasteOptions options)
        {
            // The options argument is not read here: the whole copied cells, or else the text, are
            // always pasted. In Spread, ClipboardPasteOptions chooses whether values, formatting
            // or formulas are pasted.
            IDataObject d = data as IDataObject;
            if (d == null) return;
            Props[,] block = d.GetData(BlockFormat) as Props[,];
            string[][] lines = block != null ? null : Lines(d.GetData(DataFormats.Text) as string).Split('\n').Select(l => l.Split('\t')).ToArray();
            int rows = Math.Min(Math.Min(rowCount, RowCount - row), block != null ? block.GetLength(0) : lines.Length);
            for (int r = 0; r < rows; r++)
            {
                int cols = Math.Min(Math.Min(columnCount, ColumnCount - column), block != null ? block.GetLength(1) : lines[r].Length);
                for (int c = 0; c < cols; c++)
                    if (block != null) Data.Put(row + r, column + c, block[r, c]);
                    else Data.SetText(row + r, column + c, lines[r][c]);
            }
            Changed();
        }

        internal void Insert(Axis ax, int at, int count)
        {
            ax.Count += count;
            ax.Items = Keyed.Shift(ax.Items, at, count);
            foreach (Area a in areas.Where(a => a.Rows == ax)) a.Cells = Keyed.Shift(a.Cells, at, count);
            Changed();
        }

        internal void Delete(Axis ax, int at, int count)
        {
            count = Math.Max(0, Math.Min(count, ax.Count - at));
            ax.Count -= count;
            ax.Items = Keyed.Shift(ax.Items, at, -count);
            foreach (Area a in areas.Where(a => a.Rows == ax)) a.Cells = Keyed.Shift(a.Cells, at, -count);
            Changed();
        }

        // Growing adds empty rows/columns at the end, shrinking drops what was set past the new end.
        internal void SetCount(Axis ax, int count)
        {
            ax.Count = count;
            ax.Items = Keyed.Keep(ax.Items, count);
            foreach (Area a in areas)
            {
                if (a.Rows == ax) a.Cells = Keyed.Keep(a.Cells, count);
                if (a.Cols == ax) foreach (int r in a.Cells.Keys.ToList()) a.Cells[r] = Keyed.Keep(a.Cells[r], count);
            }
            Changed();
        }

        // Widths and heights on screen and paper: hidden and collapsed ones take no room.
        internal int ColExtent(int c) { return RangeGroups.Any(g => !g.IsRow && !g.Expanded && g.Contains(c)) ? 0 : ColAxis.Extent(c); }
        internal int RowExtent(int r) { return RangeGroups.Any(g => g.IsRow && !g.Expanded && g.Contains(r)) ? 0 : RowAxis.Extent(r); }

        internal float PreferredHeight(int row)
        {
            float h = Data.FontAt(row, -1).Height + 4;
            for (int c = 0; c < ColumnCount; c++)
            {
                string t = GetText(row, c);
                if (t == "" || ColExtent(c) == 0) continue;
                bool wrap = Data.TypeAt(row, c) is TextCellType tc && tc.WordWrap;
                Size sz = TextRenderer.MeasureText(t, Data.FontAt(row, c), new Size(ColExtent(c), 0), wrap ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine);
                h = Math.Max(h, sz.Height + 4);
            }
            return h;
        }

        // Orders the data rows (cells, row settings, row header) by one column's values; numbers as numbers.
        internal void SortRows(int column, bool ascending)
        {
            Comparison<int> cmp = (x, y) =>
            {
                object a = GetValue(x, column), b = GetValue(y, column);
                decimal da, db;
                int res = CellFormat.ToDecimal(a, null, out da) && CellFormat.ToDecimal(b, null, out db) ? da.CompareTo(db)
                    : string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCulture);
                return ascending ? res : -res;
            };
            List<int> order = Enumerable.Range(0, RowCount).ToList();
            order.Sort((x, y) => cmp(x, y) != 0 ? cmp(x, y) : x.CompareTo(y));
            RowAxis.Items = Reorder(RowAxis.Items, order);
            Data.Cells = Reorder(Data.Cells, order);
            RowHead.Cells = Reorder(RowHead.Cells, order);
            SortColumn = column; SortAscending = ascending;
            Changed();
        }

        static Dictionary<int, T> Reorder<T>(Dictionary<int, T> d, List<int> order)
        {
            var n = new Dictionary<int, T>();
            for (int i = 0; i < order.Count; i++) if (d.ContainsKey(order[i])) n[i] = d[order[i]];
            return n;
        }

        internal Color? ConditionalForeColor(int r, int c)
        {
            foreach (var kv in Conditions.Where(kv => kv.Key.Contains(r, c)))
                foreach (BetweenValuesConditionalFormattingRule rule in kv.Value.OfType<BetweenValuesConditionalFormattingRule>())
                    if (rule.Matches(GetValue(r, c))) return rule.ForeColor;
            return null;
        }
    }
}
