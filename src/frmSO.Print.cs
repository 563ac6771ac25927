/*
 * Builds and outputs the printed or Excel version of the sales order shown on this form, and also
 * holds the quick date-range buttons and the unpaid-amount display. The print popup (grpPrintInfo)
 * collects titles and options. DoBeforePrint then runs a fixed sequence: SetPrintInfo copies the
 * options into the shared printinfoc, SetPageTypeAndFontSize runs, the old sheet rows are cleared
 * and the page counts are computed, the detail lines from socbll.So2lst are filled in, column
 * widths are set, and EEF.DoTXPrintSheet prints or exports. SysCInfo == "su" switches to the
 * _TalneVia variants of the header, footer, fill and width methods. The popup choices are saved to
 * app settings after each run and read back by getIniReport.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using Dapper;
using ExtensionMethods;
using System.Linq;
using CRM.Models;
using Syncfusion.Windows.Forms.Tools;

namespace CRM
{
    public partial class frmSO : fmBaseData
    {
        #region getTotalAmtAndUnPaidAmt
        /// <summary>
        /// Shows the actual amount and works out the unpaid balance as subtotal − discount +
        /// shipping − paid. For example, 1000 − 50 + 100 − 300 gives 750. Both values are formatted
        /// with thousands separators and no decimals. Any exception is shown in an error box
        /// instead of being passed on.
        /// </summary>
        private void getTotalAmtAndUnPaidAmt()
        {
            try
            {
                this.lblActualAmt.Text = String.Format("{0:#,##0}", socbll.getActualAmt);
                decimal unPaidAmt = socbll.getSubAmt - socbll.so1.discamt + socbll.so1.shipamt - txtPaidAmt.Text.ToDecimal();
                this.txtUnPaidAmt.Text = String.Format("{0:#,##0}", unPaidAmt);
            }
            catch (Exception ex)
            {
                base.DisplayMessageBoxAdv(this.Text, "getActualAmtAndUnPayAmt:" + ex.Message, BtnType.OK, IconType.Error);
            }
        }
        #endregion
        #region btnMonth_Click 月
        private  void btnMonth_Click(object sender, System.EventArgs e)
        {
            // Subtracting (Day − 1) days gives the first day of the current month. On day 17, for
            // example, it goes back 16 days to day 1.
            this.txtQryDateS.Text = DateTime.Now.AddDays(-DateTime.Now.Day + 1).ToString("yyyy/MM/dd");
            // Moves one month ahead, then goes back by that date's day number, which lands on the
            // last day of the current month. On the 31st before a 30-day month, AddMonths clamps
            // to the 30th, and going back 30 days lands on the 31st.
            this.txtQryDateE.Text = DateTime.Now.AddMonths(1).AddDays(-DateTime.Now.AddMonths(1).Day).ToString("yyyy/MM/dd");
            DoQry();
        }
        #endregion
        #region 本週\上月
        private  void btnTheWeek_Click(object sender, System.EventArgs e)
        {
            // The "week" is the seven days ending today, including today, not a calendar week.
            this.txtQryDateS.Text = DateTime.Now.AddDays(-6).ToString("yyyy/MM/dd");
            this.txtQryDateE.Text = DateTime.Now.ToString("yyyy/MM/dd");
            DoQry();
        }
        private  void btnLastMonth_Click(object sender, System.EventArgs e)
        {
            // Goes to the first day of this month and then back one month, which gives the first
            // day of last month.
            this.txtQryDateS.Text = DateTime.Now.AddDays(1 - DateTime.Now.Day).AddMonths(-1).ToString("yyyy/MM/dd");
            // The first day of this month minus one day is the last day of last month.
            this.txtQryDateE.Text = DateTime.Now.AddDays(1 - DateTime.Now.Day).AddDays(-1).ToString("yyyy/MM/dd");
            DoQry();
        }
        #endregion

        #region 當日
        private  void btnToday_Click(object sender, System.EventArgs e)
        {
            // Fills the payment date with today and moves focus there so the user can edit it
            // straight away.
            txtPayDate.Text = DateTime.Now.ToString("yyyy/MM/dd");
            txtPayDate.Focus();
        }
        #endregion
        private void button1_Click(object sender, System.EventArgs e)
        {
            grpPrintGrid.Visible= !grpPrintGrid.Visible;
        }
        /// <summary>
        /// Gives the popup group box used by both DoPrintPopup and hidePrintPopup, so the two
        /// always act on the same control.
        /// </summary>
        private GroupBox getPopUpGrpObj()
        {
            GroupBox grpx = new GroupBox();
            grpx = grpPrintInfo;
            return grpx;
        }
        private void DoPrintPopup()
        {
            // Selects the data tab before the popup is positioned and shown.
            if (TabControlMain.SelectedTab.Name != "tabPageData")
            {
                TabControlMain.SelectedTab = tabPageData;
            }
            GroupBox grp = new GroupBox();
            grp = getPopUpGrpObj();
            // Centers the popup using the form's outer Size. For example, a 1000-wide form and a
            // 400-wide box give Left = 300.
            grp.Left = (this.Size.Width - grp.Width) / 2;
            grp.Top = (this.Size.Height - grp.Height) / 2;
            grp.Visible = true;
        }

        private void hidePrintPopup()
        {
            GroupBox grp = new GroupBox();
            grp = getPopUpGrpObj();
            grp.Visible = false;
        }
        private void hideStockAlertPopup()
        {
            if (grpStockAlert.Visible)
            {
                // Closes the stock alert through its close button's click, so that button's own
                // handler does the hiding.
                btnStockAlertClose.PerformClick();
            }
        }
        private void btnPopupClose_Click(object sender, EventArgs e)
        {
            hidePrintPopup();
        }

        /// <summary>
        /// Loads the shared printinfoc with the sheet objects, titles and options from the popup.
        /// DoBeforePrint calls this first; everything after it reads these values.
        /// </summary>
        private void SetPrintInfo()
        {
            printinfoc.cssn = ssp;
            printinfoc.csd = sp;
            printinfoc.csdC = sdP;
            printinfoc.RptTitle1 = txtRptTitle1.Text;
            printinfoc.RptTitle2 = txtRptTitle2.Text;
            printinfoc.RptTitle3 = txtRptTitle3.Text;
            // The export file name is the form caption, a hyphen, and the trimmed order id.
            printinfoc.RptXlsFileName = this.Text + "-" + idTextBox.Text.TrimEnd();
            printinfoc.SignLabel = SysCInfo != "su" ? "  簽收:" : "客戶簽收";
            // Header and footer are always on for the A4Double layout, whatever the checkbox says.
            printinfoc.isHaveHeaderFooter = rdoA4Double.Checked || chkHeaderFooter.Checked;
            printinfoc.isNoPrintPrince = chkNoPrintPrice.Checked;
            printinfoc.TtlDataCnts = socbll.So2lst.Count;
            printinfoc.TtlPages = 1;

            // A value of -1 means no page-number position. FooterList replaces it for the non-"su"
            // layout.
            printinfoc.colIndexPageNo = -1;
            printinfoc.rolIndexPageNo = -1;

            int extrahlines = 0;
            if (SysCInfo == "su")
            {
                extrahlines = 7;
            }
            else
            {
                extrahlines = 7;
            }
            // Each blank title removes one header row. For example, with only title 1 filled in, 7
            // − 0 − 1 − 1 = 5 rows. This must match the rows HeaderList builds, because the header
            // lists place their title rows at 0, 1, 2 only for the titles that are present.
            printinfoc.PageHRows = extrahlines
                - (txtRptTitle1.Text.TrimEnd() == "" ? 1 : 0)
                - (txtRptTitle2.Text.TrimEnd() == "" ? 1 : 0)
                - (txtRptTitle3.Text.TrimEnd() == "" ? 1 : 0);
            // Three footer rows. FooterList puts its cells at row indexes 0 to 2 and uses
            // PageFRows − 1 for the spans.
            printinfoc.PageFRows = 3;
            printinfoc.seqColIndex = 0;
            printinfoc.BlankBelowColIndex = 1;
            printinfoc.BlankBelowColSpanCnt = 7;
            if (rdoFontSizeB.Checked)
            {
                sdP.InitP();
            }
            else
            {
                sdP.InitPs();
            }
            printinfoc.csd.DefaultStyle.Font = new Font("新細明體", (rdoFontSizeB.Checked ? Globals.PfontsizeB : Globals.PfontsizeS));

            if (SysCInfo == "su")
            {
                HeaderList_TalneVia();
                FooterList_TalneVia();
            }
            else
            {
                HeaderList();
                FooterList();
            }
        }

        private void btnPrintPopup_Click(object sender, EventArgs e)
        {
            isToExcel = false;

            // Title 1 is required before printing. Titles 2 and 3 may be empty.
            if (txtRptTitle1.Text.TrimEnd() == "")
            {
                base.DisplayMessageBoxAdv(this.Text, "請輸入抬頭1。", BtnType.OK, IconType.Warning);
                return;
            }

            DoBeforePrint(isToExcel);
        }

        private void btnExcelPopup_Click(object sender, EventArgs e)
        {
            // Same as the print button, except the flag sends the result to Excel. The flag also
            // changes the column widths chosen in setIsPrintPrice.
            isToExcel = true;

            if (txtRptTitle1.Text.TrimEnd() == "")
            {
                base.DisplayMessageBoxAdv(this.Text, "請輸入抬頭1。", BtnType.OK, IconType.Warning);
                return;
            }

            DoBeforePrint(isToExcel);
        }

        /// <summary>
        /// Runs the full print pipeline. The order matters: the settings and page size must exist
        /// before PageRows and TtlPages are computed, and those are needed by the fill methods and
        /// the header/footer insertion.
        /// </summary>
        private void DoBeforePrint(Boolean isExcel)
        {
            SetPrintInfo();
            SetPageTypeAndFontSize();

            printinfoc.csdC.SetRowStyle(sdPCols.Cols, -1, false, false, false, false, true, CellHorizontalAlignment.Center);

            // Removes the rows left from any earlier print. The fill methods append starting at
            // the sheet's current RowCount, so without this the old lines would stay in front of
            // the new ones.
            EEF.ssnRemoveRows(printinfoc.cssn);
            // Detail rows per page are the page's total rows minus header and footer rows. For
            // example, 30 − 7 − 3 = 20.
            printinfoc.PageRows = printinfoc.PageTtlRows - printinfoc.PageHRows - printinfoc.PageFRows;

            // Adding 0.999 before truncating acts as a ceiling. 45 lines at 20 per page gives 2.25
            // + 0.999 → 3 pages, 40 lines gives 2.999 → 2 pages, and 0 lines gives 0 pages.
            printinfoc.TtlPages = (int)((double)printinfoc.TtlDataCnts / printinfoc.PageRows + 0.999);

            if (SysCInfo == "su")
            {
                // The "su" layout shows only the description in column 1 and uses column 2 for the
                // second description field. The other layouts combine item number and description
                // in column 1.
                sdPCols.Cols[1].Title = "品名";
                DoPrintFillData_TalneVia();
                setIsPrintPrice_TalneVia();
            }
            else
            {
                sdPCols.Cols[1].Title = "料號 / 品名";
                // The A4Double fill writes each page's block of lines twice. The other layouts
                // write every line once.
                if (printinfoc.PageType == "A4Double")
                {
                    DoPrintFillData_A4Double(true);
                }
                else
                {
                    DoPrintFillData();
                }
                setIsPrintPrice();
            }
            // Prints or exports depending on isExcel. Only after this are the popup hidden and the
            // settings saved, so a failed title check saves nothing.
            EEF.DoTXPrintSheet(printinfoc, isExcel);

            hidePrintPopup();

            //---- 把抬頭列印內容寫進 ini 檔
            setIniReport();
        }

        /// <summary>
        /// Saves the popup choices under the SO* keys. Booleans are stored as the strings "true"
        /// and "false", which getIniReport compares against.
        /// </summary>
        private void setIniReport()
        {
            EEF.setAppSettings("SOTitle1", txtRptTitle1.Text.TrimEnd());
            EEF.setAppSettings("SOTitle2", txtRptTitle2.Text.TrimEnd());
            EEF.setAppSettings("SOTitle3", txtRptTitle3.Text.TrimEnd());
            EEF.setAppSettings("SOPageType", getPageType());
            EEF.setAppSettings("SOFontSize", getFontType());
            EEF.setAppSettings("SOHeaderFooter", chkHeaderFooter.Checked ? "true" : "false");
            EEF.setAppSettings("SONoPrintPrice", chkNoPrintPrice.Checked ? "true" : "false");
        }

        /// <summary>
        /// Fills the popup from the saved settings. When no setting exists, the default is half
        /// page, large font, header/footer on and prices printed.
        /// </summary>
        private void getIniReport()
        {
            txtRptTitle1.Text = EEF.getAppSettings("SOTitle1");
            txtRptTitle2.Text = EEF.getAppSettings("SOTitle2");
            txtRptTitle3.Text = EEF.getAppSettings("SOTitle3");
            // The database defaults are used only when all three saved titles are empty. If any
            // one is filled in, the saved titles are kept as they are.
            if (txtRptTitle1.Text == "" && txtRptTitle2.Text == "" && txtRptTitle3.Text == "")
            {
                //取出資料庫中的抬頭 預設值
                int yourkey = 1;
                // Reads the record with key 1. If none exists, the three titles stay empty.
                var rtncmp = db.Get<mycmp>(yourkey);
                if (rtncmp != null)
                {
                    txtRptTitle1.Text = rtncmp.rptcmpname;
                    txtRptTitle2.Text = rtncmp.rptsotitle;
                    txtRptTitle3.Text = rtncmp.rptphone;
                }
            }

            string PageType = EEF.getAppSettings("SOPageType");
            if (PageType == "")
            {
                rdoHalfPage.Checked = true;
            }
            else
            {
                setrdoPageType(PageType);
            }

            string FontSize = EEF.getAppSettings("SOFontSize");
            if (FontSize == "")
            {
                rdoFontSizeB.Checked = true;
            }
            else
            {
                setrdoFontSize(FontSize);
            }
            string HeaderFooter = EEF.getAppSettings("SOHeaderFooter");
            // A missing header/footer setting counts as checked. A missing no-print-price setting
            // counts as unchecked, because that one needs the exact string "true".
            if (HeaderFooter == "true" || HeaderFooter == "")
            {
                chkHeaderFooter.Checked = true;
            }
            else
            {
                chkHeaderFooter.Checked = false;
            }

            string NoPrintPrice = EEF.getAppSettings("SONoPrintPrice");
            if (NoPrintPrice == "true")
            {
                chkNoPrintPrice.Checked = true;
            }
            else
            {
                chkNoPrintPrice.Checked = false;
            }
        }

        /// <summary>
        /// Picks column widths as "name:width" pairs. When prices are hidden, price and amount get
        /// width 0 and the space goes to the item and remark columns. The Excel variants make the
        /// item column 45 narrower than the printed ones.
        /// </summary>
        private void setIsPrintPrice()
        {
            string width = "";
            if (chkNoPrintPrice.Checked)
            {
                if (isToExcel)
                {
                    width = "seq:30,itemd:350,itemd1:0,qty:50,unit:40,price:0,amt:0,remark:220";
                }
                else
                {
                    width = "seq:30,itemd:395,itemd1:0,qty:50,unit:40,price:0,amt:0,remark:220";
                }
            }
            else
            {
                if (isToExcel)
                {
                    width = "seq:30,itemd:250,itemd1:0,qty:50,unit:40,price:60,amt:80,remark:190";
                }
                else
                {
                    width = "seq:30,itemd:295,itemd1:0,qty:50,unit:40,price:60,amt:80,remark:190";
                }
            }
            // Applies the width string to the print sheet using the column definitions in sdPCols.
            EEF.setUserGridWidth(printinfoc.csd, new sdPCols(), width);
        }
        /// <summary>
        /// Same width choice for the "su" layout. Here itemd1 gets real width, because that layout
        /// fills column 2 with the second description.
        /// </summary>
        private void setIsPrintPrice_TalneVia()
        {
            string width = "";
            if (chkNoPrintPrice.Checked)
            {
                if (isToExcel)
                {
                    width = "seq:30,itemd:245,itemd1:150,qty:50,unit:40,price:0,amt:0,remark:200";
                }
                else
                {
                    width = "seq:30,itemd:280,itemd1:160,qty:50,unit:40,price:0,amt:0,remark:200";
                }
            }
            else
            {
                if (isToExcel)
                {
                    width = "seq:30,itemd:185,itemd1:110,qty:50,unit:40,price:60,amt:80,remark:190";
                }
                else
                {
                    width = "seq:30,itemd:220,itemd1:120,qty:50,unit:40,price:60,amt:80,remark:190";
                }
            }
            EEF.setUserGridWidth(printinfoc.csd, new sdPCols(), width);
        }


        /// <summary>
        /// Appends one sheet row per order detail, starting at the current row count. The columns
        /// are sequence, item number / description, a blank column 2, quantity, unit, price, amount
        /// and remark. The header and footer are inserted once all lines are in.
        /// </summary>
        private void DoPrintFillData(Boolean isDouble = false)
        {
            try
            {
                int irow = printinfoc.cssn.Sheets[0].RowCount;
                int i = 0;
                foreach (SoCBLL.detailSo2 x in socbll.So2lst)
                {
                    printinfoc.csd.AddRows(irow, 1);
                    i += 1;

                    printinfoc.csd.SetText(irow, 0, x.so2.seq.ToString(""));
                    printinfoc.csd.SetText(irow, 1, x.items.itemno.ToString("") + " / " + x.items.itemd.ToString(""));
                    printinfoc.csd.SetText(irow, 2, "");
                    printinfoc.csd.SetText(irow, 3, string.Format("{0}", x.so2.qty));
                    printinfoc.csd.SetText(irow, 4, x.items.unit.ToString(""));

                    // With prices hidden, columns 5 and 6 are left without text, and their zero
                    // widths hide them.
                    if (!chkNoPrintPrice.Checked)
                    {
                        printinfoc.csd.SetText(irow, 5, string.Format("{0}", x.so2.price));
                        printinfoc.csd.SetText(irow, 6, string.Format("{0}", x.so2.amt));
                    }

                    printinfoc.csd.SetText(irow, 7, x.so2.remark.ToString("").TrimEnd());
                    // Column 7 gets the tc cell type for the remark.
                    printinfoc.csd.Cells[irow, 7].CellType = tc;

                    irow += 1;
                }
                EEF.SetTXPrintInsertHeaderFooter(printinfoc, sdPCols.Cols, isDouble);
            }
            catch (System.Exception x)
            {
                base.DisplayMessageBoxAdv(this.Text, "DoPrintFillData:" + x.Message, BtnType.OK, IconType.Error);
            }
        }
        /// <summary>
        /// Builds the A4Double sheet one page-sized block at a time, so the header and footer
        /// insertion can place each block on its page.
        /// </summary>
        private void DoPrintFillData_A4Double(Boolean isDouble = false)
        {
            try
            {
                int istart = 1;
                int iend = 1;
                int Cnt = 0;
                for (int j = 1; j <= printinfoc.TtlPages; j++)
                {
                    if (j <= printinfoc.TtlPages)
                    {
                        istart = (j - 1) * printinfoc.PageRows + 1;
                        iend = (j * printinfoc.PageRows);
                    }
                    else
                    {
                        istart = (j - 1) * printinfoc.PageRows + 1;
                        iend = socbll.So2lst.Count;
                    }

                    int irow = printinfoc.cssn.Sheets[0].RowCount;
                    int i = 0;
                    foreach (SoCBLL.detailSo2 x in socbll.So2lst)
                    {
                        i += 1;

                        if (i >= istart && i <= iend)
                        {
                            printinfoc.csd.AddRows(irow, 1);

                            printinfoc.csd.SetText(irow, 0, x.so2.seq.ToString(""));
                            printinfoc.csd.SetText(irow, 1, x.items.itemno.ToString("") + " / " + x.items.itemd.ToString(""));
                            printinfoc.csd.SetText(irow, 2, "");
                            printinfoc.csd.SetText(irow, 3, string.Format("{0}", x.so2.qty));
                            printinfoc.csd.SetText(irow, 4, x.items.unit.ToString(""));

                            if (!chkNoPrintPrice.Checked)
                            {
                                printinfoc.csd.SetText(irow, 5, string.Format("{0}", x.so2.price));
                                printinfoc.csd.SetText(irow, 6, string.Format("{0}", x.so2.amt));
                            }

                            printinfoc.csd.SetText(irow, 7, x.so2.remark.ToString("").TrimEnd());
                            printinfoc.csd.Cells[irow, 7].CellType = tc;

                            irow += 1;
                        }
                    }
                    Cnt += 1;

                    // Writes each page twice. On the first pass Cnt goes 0→1→2 and j is stepped
                    // back, so the loop's j++ repeats the same page. On the second pass Cnt
                    // reaches 3, fails the test, and is reset to 0 for the next page.
                    if (printinfoc.PageType == "A4Double")
                    {
                        if (Cnt < 2)
                        {
                            Cnt += 1;
                            i = istart;
                            j -= 1;
                        }
                        else
                        {
                            Cnt = 0;
                        }
                    }

                }
                // Inserts the header and footer for the doubled blocks, then inserts the blank
                // header rows as well, which only this layout does.
                EEF.SetTXPrintInsertHeaderFooter(printinfoc, sdPCols.Cols, isDouble);
                EEF.SetTXPrintInsertHeaderBlank(printinfoc, sdPCols.Cols, isDouble);
            }
            catch (System.Exception x)
            {
                base.DisplayMessageBoxAdv(this.Text, "DoPrintFillData:" + x.Message, BtnType.OK, IconType.Error);
            }
        }
        /// <summary>
        /// The "su" version of the fill. Column 1 holds the description and column 2 holds itemd1
        /// instead of being blank. It always inserts the header and footer in single-copy mode.
        /// </summary>
        private void DoPrintFillData_TalneVia()
        {
            try
            {
                int irow = printinfoc.cssn.Sheets[0].RowCount;
                int i = 0;
                foreach (SoCBLL.detailSo2 x in socbll.So2lst)
                {
                    printinfoc.csd.AddRows(irow, 1);
                    i += 1;

                    printinfoc.csd.SetText(irow, 0, x.so2.seq.ToString(""));
                    printinfoc.csd.SetText(irow, 1, x.items.itemd.ToString(""));
                    printinfoc.csd.SetText(irow, 2, x.items.itemd1.ToString(""));
                    printinfoc.csd.SetText(irow, 3, string.Format("{0}", x.so2.qty));
                    printinfoc.csd.SetText(irow, 4, x.items.unit.ToString(""));

                    if (!chkNoPrintPrice.Checked)
                    {
                        printinfoc.csd.SetText(irow, 5, string.Format("{0}", x.so2.price));
                        printinfoc.csd.SetText(irow, 6, string.Format("{0}", x.so2.amt));
                    }

                    printinfoc.csd.SetText(irow, 7, x.so2.remark.ToString("").TrimEnd());
                    printinfoc.csd.Cells[irow, 7].CellType = tc;

                    irow += 1;
                }
                EEF.SetTXPrintInsertHeaderFooter(printinfoc, sdPCols.Cols, false);
            }
            catch (System.Exception x)
            {
                base.DisplayMessageBoxAdv(this.Text, "DoPrintFillData:" + x.Message, BtnType.OK, IconType.Error);
            }
        }
        /// <summary>
        /// Builds the header cell list. The optional title rows come first, then three information
        /// rows whose indexes follow whichever titles are present.
        /// </summary>
        private void HeaderList()
        {
            List<TXPrintInfoCBLL.headerfooterdetail> lst = new List<TXPrintInfoCBLL.headerfooterdetail>();
            TXPrintInfoCBLL.headerfooterdetail x = new TXPrintInfoCBLL.headerfooterdetail();
            int r = 0;
            // The rowIndex expression reduces to r. r counts the titles already placed, so blank
            // titles leave no empty row.
            if (printinfoc.RptTitle1.TrimEnd() != "")
            {
                x = new TXPrintInfoCBLL.headerfooterdetail
                {
                    text = printinfoc.RptTitle1
                    ,
                    isTitle = true
                    ,
                    rowIndex = printinfoc.PageHRows - printinfoc.PageHRows + r
                    ,
                    colIndex = 0
                    ,
                    colspan = sdPCols.Cols.Count()
                    ,
                    HAlign = CellHorizontalAlignment.Center
                    ,
                    font = new Font("新細明體", (float)14, FontStyle.Regular)
                };
                lst.Add(x);
                r += 1;
            }
            if (printinfoc.RptTitle2.TrimEnd() != "")
            {
                x = new TXPrintInfoCBLL.headerfooterdetail
                {
                    text = printinfoc.RptTitle2 ?? ""
                    ,
                    isTitle = true
                    ,
                    rowIndex = printinfoc.PageHRows - printinfoc.PageHRows + r
                    ,
                    colIndex = 0
                    ,
                    colspan = sdPCols.Cols.Count()
                    ,
                    HAlign = CellHorizontalAlignment.Center
                    ,
                    font = new Font("新細明體", (float)11, FontStyle.Regular)
                };
                lst.Add(x);
                r += 1;
            }
            if (printinfoc.RptTitle3.TrimEnd() != "")
            {
                x = new TXPrintInfoCBLL.headerfooterdetail
                {
                    text = printinfoc.RptTitle3 ?? ""
                    ,
                    isTitle = true
                    ,
                    rowIndex = printinfoc.PageHRows - printinfoc.PageHRows + r
                    ,
                    colIndex = 0
                    ,
                    colspan = sdPCols.Cols.Count()
                    ,
                    HAlign = CellHorizontalAlignment.Center
                    ,
                    font = new Font("新細明體", (float)11, FontStyle.Regular)
                };
                lst.Add(x);
                r += 1;
            }
            // The left-hand information cells span all but the last two columns. The right-hand
            // cells at column 6 span 2 and share the same three rows.
            x = new TXPrintInfoCBLL.headerfooterdetail
            {
                text = "客　　戶：" + socbll.cmp.cmpname
                ,
                rowIndex = r
                ,
                colIndex = 0
                ,
                colspan = sdPCols.Cols.Count() - 2
            };
            lst.Add(x);
            x = new TXPrintInfoCBLL.headerfooterdetail
            {
                text = "收  件  人：" + string.Format("{0,-15}", socbll.so1.soreceiver) + "  聯絡電話：" + socbll.so1.sophone
                ,
                rowIndex = r + 1
                ,
                colIndex = 0
                ,
                colspan = sdPCols.Cols.Count() - 2
            };
            lst.Add(x);
            x = new TXPrintInfoCBLL.headerfooterdetail
            {
                text = "送貨地址：" + socbll.so1.soaddress
                ,
                rowIndex = r + 2
                ,
                colIndex = 0
                ,
                colspan = sdPCols.Cols.Count() - 2
            };
            lst.Add(x);
            string soid = socbll.so1.soId.ToString("");
            x = new TXPrintInfoCBLL.headerfooterdetail
            {
                text = "日 期：" + string.Format("{0:yyyy/MM/dd}", socbll.so1.orderdate) + "       單 號：" + soid
                ,
                rowIndex = r
                ,
                colIndex = 6
                ,
                colspan = 2
                ,
                HAlign = CellHorizontalAlignment.Left
            };
            lst.Add(x);
            string soref = socbll.so1.refno.ToString().TrimEnd();
            x = new TXPrintInfoCBLL.headerfooterdetail
            {
                text = "參考號碼：" + soref
                ,
                rowIndex = r + 1
                ,
                colIndex = 6
                ,
                colspan = 2
                ,
                HAlign = CellHorizontalAlignment.Left
            };
            lst.Add(x);
            x = new TXPrintInfoCBLL.headerfooterdetail
            {
                text = "處理人員：" + socbll.so1.agent
                ,
                rowIndex = r + 2
                ,
                colIndex = 6
                ,
                colspan = 2
                ,
                HAlign = CellHorizontalAlignment.Left
            };
            lst.Add(x);

            printinfoc.headerlist = lst;
        }

        /// <summary>
        /// The "su" header. The titles work as in HeaderList. Customer, phone and address span 7
        /// columns. Column 7 holds the ship date, right-aligned, and two empty cells on the next
        /// two rows.
        /// </summary>
        private void HeaderList_TalneVia()
        {
            List<TXPrintInfoCBLL.headerfooterdetail> lst = new List<TXPrintInfoCBLL.headerfooterdetail>();
            TXPrintInfoCBLL.headerfooterdetail x = new TXPrintInfoCBLL.headerfooterdetail();
            int r = 0;
            if (printinfoc.RptTitle1.TrimEnd() != "")
            {
                x = new TXPrintInfoCBLL.headerfooterdetail
                {
                    text = printinfoc.RptTitle1
                    ,
                    isTitle = true
                    ,
                    rowIndex = printinfoc.PageHRows - printinfoc.PageHRows + r
                    ,
                    colIndex = 0
                    ,
                    colspan = sdPCols.Cols.Count()
                    ,
                    HAlign = CellHorizontalAlignment.Center
                    ,
                    font = new Font("新細明體", (float)14, FontStyle.Regular)
                };
                lst.Add(x);
                r += 1;
            }
            if (printinfoc.RptTitle2.TrimEnd() != "")
            {
                x = new TXPrintInfoCBLL.headerfooterdetail
                {
                    text = printinfoc.RptTitle2 ?? ""
                    ,
                    isTitle = true
                    ,
                    rowIndex = printinfoc.PageHRows - printinfoc.PageHRows + r
                    ,
                    colIndex = 0
                    ,
                    colspan = sdPCols.Cols.Count()
                    ,
                    HAlign = CellHorizontalAlignment.Center
                    ,
                    font = new Font("新細明體", (float)11, FontStyle.Regular)
                };
                lst.Add(x);
                r += 1;
            }
            if (printinfoc.RptTitle3.TrimEnd() != "")
            {
                x = new TXPrintInfoCBLL.headerfooterdetail
                {
                    text = printinfoc.RptTitle3 ?? ""
                    ,
                    isTitle = true
                    ,
                    rowIndex = printinfoc.PageHRows - printinfoc.PageHRows + r
                    ,
                    colIndex = 0
                    ,
                    colspan = sdPCols.Cols.Count()
                    ,
                    HAlign = CellHorizontalAlignment.Center
                    ,
                    font = new Font("新細明體", (float)11, FontStyle.Regular)
                };
                lst.Add(x);
                r += 1;
            }
            x = new TXPrintInfoCBLL.headerfooterdetail
            {
                text = "客　　戶：" + socbll.cmp.cmpname
                ,
                rowIndex = r
                ,
                colIndex = 0
                ,
                colspan = 7
            };
            lst.Add(x);
            x = new TXPrintInfoCBLL.headerfooterdetail
            {
                text = "聯絡電話：" + socbll.so1.sophone
                ,
                rowIndex = r + 1
                ,
                colIndex = 0
                ,
                colspan = 7
            };
            lst.Add(x);
            x = new TXPrintInfoCBLL.headerfooterdetail
            {
                text = "送貨地址：" + socbll.so1.soaddress
                ,
                rowIndex = r + 2
                ,
                colIndex = 0
                ,
                colspan = 7
            };
            lst.Add(x);
            x = new TXPrintInfoCBLL.headerfooterdetail
            {
                HAlign = CellHorizontalAlignment.Right
                ,
                text = "出貨日期：" + String.Format("{0:yyyy/MM/dd}", socbll.so1.orderdate) + " "
                ,
                rowIndex = r
                ,
                colIndex = 7
                ,
                colspan = 0
            };
            lst.Add(x);
            x = new TXPrintInfoCBLL.headerfooterdetail
            {
                text = ""
                ,
                rowIndex = r + 1
                ,
                colIndex = 7
                ,
                colspan = 0
            };
            lst.Add(x);
            x = new TXPrintInfoCBLL.headerfooterdetail
            {
                text = ""
                ,
                rowIndex = r + 2
                ,
                colIndex = 7
                ,
                colspan = 0
            };
            lst.Add(x);

            printinfoc.headerlist = lst;
        }

        /// <summary>
        /// Builds the three footer rows. The remark sits in columns 0 to 2 over two rows, with the
        /// driver label below it. Net, tax and actual amounts go in columns 5 and 6 on rows 0 to 2,
        /// quantity in columns 3 to 4, and discount/shipping and the signature in column 7.
        /// </summary>
        private void FooterList()
        {
            List<TXPrintInfoCBLL.headerfooterdetail> lst = new List<TXPrintInfoCBLL.headerfooterdetail>();
            TXPrintInfoCBLL.headerfooterdetail x = new TXPrintInfoCBLL.headerfooterdetail();

            x = new TXPrintInfoCBLL.headerfooterdetail
            {
                text = "備註：" + socbll.so1.remark1
                ,
                rowIndex = 0
                ,
                colIndex = 0
                ,
                colspan = 3
                ,
                rowspan = printinfoc.PageFRows - 1
                ,
                isTBorder = true
            };
            lst.Add(x);
            x = new TXPrintInfoCBLL.headerfooterdetail
            {
                text = "司機"
                ,
                rowIndex = 2
                ,
                colIndex = 0
                ,
                colspan = 3
                ,
                rowspan = 0
            };
            lst.Add(x);
            // When prices are hidden, the amount cells are still added but with empty text, so the
            // footer layout keeps the same cells.
            x = new TXPrintInfoCBLL.headerfooterdetail
            {
                text = chkNoPrintPrice.Checked ? "" : "金額："
                ,
                rowIndex = 0
                ,
                colIndex = 5
                ,
                colspan = 0
                ,
                rowspan = 0
                ,
                HAlign = CellHorizontalAlignment.Right
                ,
                isTBorder = true
            };
            lst.Add(x);
            // {0,10} right-pads the formatted amount to ten characters. For example, "1,234"
            // becomes five spaces followed by "1,234".
            x = new TXPrintInfoCBLL.headerfooterdetail
            {
                text = chkNoPrintPrice.Checked ? "" : string.Format("{0,10}", string.Format("{0:#,##0}", socbll.getNetAmt))
                ,
                rowIndex = 0
                ,
                colIndex = 6
                ,
                colspan = 0
                ,
                rowspan = 0
                ,
                HAlign = CellHorizontalAlignment.Right
                ,
                isTBorder = true
            };
            lst.Add(x);
            x = new TXPrintInfoCBLL.headerfooterdetail
            {
                text = chkNoPrintPrice.Checked ? "" : "稅額："
                ,
                rowIndex = 1
                ,
                colIndex = 5
                ,
                colspan = 0
                ,
                rowspan = 0
                ,
                HAlign = CellHorizontalAlignment.Right
            };
            lst.Add(x);
            x = new TXPrintInfoCBLL.headerfooterdetail
            {
                text = chkNoPrintPrice.Checked ? "" : string.Format("{0,10}", string.Format("{0:#,##0}", socbll.getTaxAmt))
                ,
                rowIndex = 1
                ,
                colIndex = 6
                ,
                colspan = 0
                ,
                rowspan = 0
                ,
                HAlign = CellHorizontalAlignment.Right
            };
            lst.Add(x);
            x = new TXPrintInfoCBLL.headerfooterdetail
            {
                text = chkNoPrintPrice.Checked ? "" : "應收金額："
                ,
                rowIndex = 2
                ,
                colIndex = 3
                ,
                colspan = 3
                ,
                rowspan = 0
                ,
                HAlign = CellHorizontalAlignment.Right
            };
            lst.Add(x);
            x = new TXPrintInfoCBLL.headerfooterdetail
            {
                text = chkNoPrintPrice.Checked ? "" : string.Format("{0,10}", string.Format("{0:#,##0}", socbll.getActualAmt))
                ,
                rowIndex = 2
                ,
                colIndex = 6
                ,
                colspan = 0
                ,
                rowspan = 0
                ,
                HAlign = CellHorizontalAlignment.Right
            };
            lst.Add(x);
            x = new TXPrintInfoCBLL.headerfooterdetail
            {
                text = chkNoPrintPrice.Checked ? "" : "      折扣：" + string.Format("{0:#,##0}", socbll.so1.discamt) + "     運費：" + string.Format("{0:#,##0}", socbll.so1.shipamt)
                ,
                rowIndex = 0
                ,
                colIndex = 7
                ,
                colspan = 1
                ,
                rowspan = 0
                ,
                HAlign = CellHorizontalAlignment.Left
                ,
                isTBorder = true
            };
            lst.Add(x);
            x = new TXPrintInfoCBLL.headerfooterdetail
            {
                text = "數量：" + string.Format("{0:#,##0}", socbll.getQty)
                ,
                rowIndex = 0
                ,
                colIndex = 3
                ,
                colspan = 2
                ,
                rowspan = printinfoc.PageFRows - 1
                ,
                HAlign = CellHorizontalAlignment.Center
                ,
                isTBorder = true
            };
            lst.Add(x);
            // The signature starts at row 1 beside the discount/shipping text. When prices are
            // hidden, that text is empty, so the signature moves up to row 0.
            x = new TXPrintInfoCBLL.headerfooterdetail
            {
                text = printinfoc.SignLabel
                ,
                rowIndex = chkNoPrintPrice.Checked ? 0 : 1
                ,
                colIndex = 7
                ,
                colspan = 0
                ,
                rowspan = 2
                ,
                HAlign = CellHorizontalAlignment.Left
                ,
                isTBorder = true
                ,
                isBBorder = true
            };
            lst.Add(x);

            printinfoc.footerlist = lst;

            //頁數  位置
            printinfoc.rolIndexPageNo = chkNoPrintPrice.Checked ? 0 : 1;
            printinfoc.colIndexPageNo = 7;
        }
    }
}
