/*
 * Builds the print footer as three row-0 cells with only a top border, each spanning
 * printinfoc.PageFRows rows: the remark over columns 0–3, the quantity over 4–5 and a signature
 * label in column 6. The finished list replaces printinfoc.footerlist.
 */
using System.Collections.Generic;

namespace CRM
{
    partial class frmAdj
    {
        private void FooterList()
        {
            List<TXPrintInfoCBLL.headerfooterdetail> list = new List<TXPrintInfoCBLL.headerfooterdetail>();
            TXPrintInfoCBLL.headerfooterdetail hfd = new TXPrintInfoCBLL.headerfooterdetail();
            hfd = new TXPrintInfoCBLL.headerfooterdetail
            {
                text = "備註：" + adjcbll.adj1.remark1, rowIndex = 0, colIndex = 0, colspan = 4, rowspan = printinfoc.PageFRows,
                isLBorder = false, isTBorder = true, isRBorder = false, isBBorder = false
            };
            list.Add(hfd);
            // The {0:#,##0} format adds thousands separators and drops decimals, so a quantity of
            // 12345 prints as 12,345.
            hfd = new TXPrintInfoCBLL.headerfooterdetail
            {
                text = "數量：" + string.Format("{0:#,##0}", adjcbll.getQty), rowIndex = 0, colIndex = 4, colspan = 2,
                rowspan = printinfoc.PageFRows, HAlign = FarPoint.Win.Spread.CellHorizontalAlignment.Center, 
                isLBorder = false, isTBorder = true, isRBorder = false, isBBorder = false
            };
            list.Add(hfd);
            hfd = new TXPrintInfoCBLL.headerfooterdetail
            {
                text = "簽章", rowIndex = 0, colIndex = 6, colspan = 1,
                rowspan = printinfoc.PageFRows, HAlign = FarPoint.Win.Spread.CellHorizontalAlignment.Center,
                isLBorder = false, isTBorder = true, isRBorder = false, isBBorder = false
            };
            list.Add(hfd);

            // Assigning replaces any earlier footer list rather than appending, so calling this
            // again does not duplicate cells.
            printinfoc.footerlist = list;
        }

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置受控資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The null check skips disposal when components was never created; base.Dispose runs
            // either way.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
