// Stand-in for FarPoint Spread: Excel (xlsx) files read and written through the MiniExcel package, column widths and merged cells read from the sheet's XML; written for this project from its callers.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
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

        // Reads the first sheet of an xlsx file into the first sheet (values, column widths and merged cells), optionally without its trailing empty rows and columns.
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
            s.ColumnCount = 0;
            s.ColumnCount = width;
            s.RowCount = rows.Count;
            for (int r = 0; r < rows.Count; r++)
                for (int c = 0; c < width && c < rows[r].Length; c++)
                    if (!Empty(rows[r][c])) s.Data.Get(r, c).Value = rows[r][c];
            // MiniExcel reads no widths or merges: they come from the sheet's XML (a width counts characters of 7 pixels)
            using (var zip = new ZipArchive(File.OpenRead(fileName)))
            {
                XNamespace x = "http://schemas.openxmlformats.org/spreadsheetml/2006/main";
                XDocument sheet = XDocument.Load(zip.GetEntry("xl/worksheets/sheet1.xml").Open());
                foreach (XElement col in sheet.Descendants(x + "col"))
                    for (int c = (int)col.Attribute("min") - 1; c < Math.Min((int)col.Attribute("max"), width); c++)
                        s.SetColumnWidth(c, (int)Math.Round((double)col.Attribute("width") * 7));
                foreach (XElement m in sheet.Descendants(x + "mergeCell"))
                {
                    int[] at = Place((string)m.Attribute("ref"), 0), end = Place((string)m.Attribute("ref"), 1);
                    Props p = s.Data.Get(at[0], at[1]);
                    p.RowSpan = end[0] - at[0] + 1;
                    p.ColumnSpan = end[1] - at[1] + 1;
                }
            }
            s.Changed();
            return true;
        }

        // The row and column of the first or the last cell of a range such as "C7:F7" (row 6, column 2 to row 6, column 5).
        static int[] Place(string range, int which)
        {
            Match m = Regex.Matches(range, "([A-Z]+)([0-9]+)")[which];
            return new[] { int.Parse(m.Groups[2].Value) - 1, m.Groups[1].Value.Aggregate(0, (n, ch) => n * 26 + ch - 'A' + 1) - 1 };
        }

        static bool Empty(object v) { return v == null || v is string t && t == ""; }
    }
}
