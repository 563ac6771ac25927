// Stand-in for FarPoint Spread: Excel (xlsx) files read and written through the MiniExcel package; written for this project from its callers.
using System.Collections.Generic;
using System.Linq;
using FarPoint.Excel;
using MiniExcelLibs;

namespace FarPoint.Win.Spread
{
    public partial class FpSpread
    {
        // Writes every sheet's cell values to an xlsx workbook, a sheet's column labels first when its column header shows.
        public bool SaveExcel(string fileName, ExcelSaveFlags saveFlags)
        {
            EndEdit(true);
            var book = new Dictionary<string, object>();
            int n = 0;
            foreach (SheetView s in Sheets)
            {
                var rows = new List<Dictionary<string, object>>();
                if (s.ColumnHeaderVisible) rows.Add(Enumerable.Range(0, s.ColumnCount).ToDictionary(Letters, c => (object)s.Columns[c].Label));
                for (int r = 0; r < s.RowCount; r++) rows.Add(Enumerable.Range(0, s.ColumnCount).ToDictionary(Letters, c => s.GetValue(r, c)));
                string name = string.IsNullOrEmpty(s.SheetName) || book.ContainsKey(s.SheetName) ? "Sheet" + (n + 1) : s.SheetName;
                book[name] = rows;
                n++;
            }
            MiniExcel.SaveAs(fileName, book, printHeader: false, overwriteFile: true);
            return true;
        }

        // Reads the first sheet of an xlsx file into the first sheet (values only), optionally without its trailing empty rows and columns.
        public bool OpenExcel(string fileName, ExcelOpenFlags openFlags)
        {
            EndEdit(true);
            List<object[]> rows = MiniExcel.Query(fileName).Cast<IDictionary<string, object>>().Select(d => d.Values.ToArray()).ToList();
            if (Sheets.Count == 0) Sheets.Add(new SheetView());
            SheetView s = Sheets[0];
            int width = rows.Count == 0 ? 0 : rows.Max(x => x.Length);
            if ((openFlags & ExcelOpenFlags.TruncateEmptyRowsAndColumns) != 0)
            {
                while (rows.Count > 0 && rows[rows.Count - 1].All(Empty)) rows.RemoveAt(rows.Count - 1);
                while (width > 0 && rows.All(x => x.Length < width || Empty(x[width - 1]))) width--;
            }
            s.RowCount = 0;
            s.ColumnCount = width;
            s.RowCount = rows.Count;
            for (int r = 0; r < rows.Count; r++)
                for (int c = 0; c < width && c < rows[r].Length; c++)
                    if (!Empty(rows[r][c])) s.Data.Get(r, c).Value = rows[r][c];
            s.Changed();
            return true;
        }

        static bool Empty(object v) { return v == null || v is string t && t == ""; }
    }
}
