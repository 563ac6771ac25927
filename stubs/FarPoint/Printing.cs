// Stand-in for FarPoint Spread: printing a sheet through System.Drawing.Printing, with a print preview; written for this project from its callers.
using System.Drawing;
using System.Drawing.Printing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace FarPoint.Win.Spread
{
    // Page margins in hundredths of an inch.
    public class PrintMargin
    {
        internal PrintMargin() { }
        public int Top { get; set; } = 50;
        public int Bottom { get; set; } = 50;
        public int Left { get; set; } = 50;
        public int Right { get; set; } = 50;
    }

    public class PrintInfo
    {
        public PrintMargin Margin { get; } = new PrintMargin();
        public PrintOrientation Orientation { get; set; }
        public Centering Centering { get; set; }
        // Preview shows the pages in a PrintPreviewDialog (the one given to SetPrintPreview, if any); else ShowPrintDialog asks for the printer first.
        public bool Preview { get; set; }
        public bool ShowPrintDialog { get; set; }
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ShowRowHeaders { get; set; } = true;
        public bool ShowGrid { get; set; } = true;
        public bool ShowBorder { get; set; } = true;
        public bool ShowColor { get; set; } = true;
        // Printed at the foot of each page; /fz"n" sets the font size, /l /c /r the alignment, /p is the page number.
        public string Footer { get; set; }
        // Kept for the callers: pages show the sheet's own column widths over its whole row and column count, without shadows.
        public bool BestFitCols { get; set; }
        public bool UseMax { get; set; }
        public bool ShowShadows { get; set; }
    }

    public partial class FpSpread
    {
        PrintPreviewDialog preview;

        public void SetPrintPreview(object dialog) { preview = dialog as PrintPreviewDialog; }

        // Prints the sheet by its PrintInfo: rows flow over pages (a row page break starts a new one), columns past the page width are cut.
        public void PrintSheet(SheetView sheet)
        {
            EndEdit(true);
            PrintInfo pi = sheet.PrintInfo ?? new PrintInfo();
            using (var doc = new PrintDocument { DocumentName = sheet.SheetName ?? Name })
            {
                doc.DefaultPageSettings.Landscape = pi.Orientation == PrintOrientation.Landscape;
                doc.DefaultPageSettings.Margins = new Margins(pi.Margin.Left, pi.Margin.Right, pi.Margin.Top, pi.Margin.Bottom);
                int next = 0, page = 0;
                doc.BeginPrint += (s, e) => next = page = 0;
                doc.PrintPage += (s, e) =>
                {
                    next = PrintPage(e.Graphics, e.MarginBounds, sheet, pi, next, ++page);
                    e.HasMorePages = next < sheet.RowCount;
                };
                if (pi.Preview)
                {
                    PrintPreviewDialog dlg = preview ?? new PrintPreviewDialog();
                    dlg.Document = doc;
                    dlg.ShowDialog();
                }
                else if (!pi.ShowPrintDialog || new PrintDialog { Document = doc }.ShowDialog() == DialogResult.OK)
                    doc.Print();
            }
        }

        static int PrintPage(Graphics g, Rectangle bounds, SheetView s, PrintInfo pi, int from, int page)
        {
            Font footFont = null;
            string footer = pi.Footer == null ? "" : Regex.Replace(pi.Footer, "/fz\"\\d+\"|/[lcr]", "").Replace("/p", page.ToString());
            if (pi.Footer != null)
            {
                Match m = Regex.Match(pi.Footer, "/fz\"(\\d+)\"");
                footFont = new Font(Control.DefaultFont.FontFamily, m.Success ? float.Parse(m.Groups[1].Value) : 9);
            }
            int hy = pi.ShowColumnHeaders ? HeadHeight(s) : 0, room = bounds.Height - hy - (footFont?.Height ?? 0);
            int r = from, used = 0;
            while (r < s.RowCount && !(r > from && (used + s.RowExtent(r) > room || s.RowAxis.Find(r)?.PageBreak == true))) used += s.RowExtent(r++);
            int c1 = 0, width = pi.ShowRowHeaders ? HeadWidth(s) : 0;
            while (c1 < s.ColumnCount && width + s.ColExtent(c1) <= bounds.Width) width += s.ColExtent(c1++);
            int x = bounds.X + (pi.Centering == Centering.Horizontal ? (bounds.Width - width) / 2 : 0);
            Render(g, s, new Point(x, bounds.Y), from, r, 0, c1, pi.ShowColumnHeaders, pi.ShowRowHeaders, pi.ShowGrid, pi.ShowColor, false);
            if (pi.ShowBorder) g.DrawRectangle(Pens.Black, x, bounds.Y, width, hy + used);
            if (footFont != null)
                using (footFont)
                using (var sf = new StringFormat { Alignment = pi.Footer.Contains("/r") ? StringAlignment.Far : pi.Footer.Contains("/c") ? StringAlignment.Center : StringAlignment.Near })
                    g.DrawString(footer, footFont, Brushes.Black, new RectangleF(bounds.X, bounds.Bottom - footFont.Height, bounds.Width, footFont.Height), sf);
            return r;
        }
    }
}
