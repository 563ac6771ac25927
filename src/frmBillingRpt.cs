/*
 * Builds a billing statement report for one company over a date range, either receivables from the
 * so1 table or payables from the po1 table, and shows it as a print preview or exports it to
 * Excel. A button click calls DoBilling. DoBilling queries the company's orders into a DataTable
 * and sums the amount columns into a footer row. It then hands the result to DoRpt on a freshly
 * created form. DoRpt sets print options and clears the sheet's text, then calls DoRptTemplate to
 * copy the first page block once for each extra page. DoRptFillData then writes titles, per-page
 * headers (through DoRptHeader), detail rows, a totals row and a signature line. The layout fields
 * must agree across these methods: every page block is 45 sheet rows, holding up to 35 detail rows
 * that start 7 rows into the block.
 */
using ExtensionMethods;
using FarPoint.Win.Spread;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using Dapper;

namespace CRM
{
    public partial class frmBillingRpt : CRM.fmBaseData
    {


        /// <summary>
        /// Header rows per page block. Detail rows start at RptHStartRowNo + 6 = row 7 of each
        /// block, and DoRptTemplate subtracts this from the 45-row page to get 37 body rows.
        /// </summary>
        private int RptHRowcnt = 6;

        /// <summary>
        /// Footer rows per page block. Only DoRptTemplate uses it, when it splits the 45-row page
        /// into header, body and footer.
        /// </summary>
        private int RptFRowcnt = 2;
        /// <summary>
        /// Maximum detail rows printed per page, and the divisor for the page count. For example,
        /// 36 rows gives ceil(36/35) = 2 pages.
        /// </summary>
        private int RptDataRowCnt = 35;
        /// <summary>
        /// Sheet row where each page's header text begins. Page k's company name goes at 1 + k*45
        /// and its column titles at 6 + k*45.
        /// </summary>
        private int RptHStartRowNo = 1;

        /// <summary>
        /// Height in sheet rows of one printed page block. DoRptTemplate sizes the sheet to 45 *
        /// pages, and every fill offset adds pageindex * 45.
        /// </summary>
        private int RptPageRowcnt = 45;




        private IContainer components = null;
        private GroupBox grpSysInfo;
        private System.Windows.Forms.Label lblCmp;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtCmp;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtCmpName;
        private System.Windows.Forms.Label lblDate;
        private Syncfusion.Windows.Forms.Tools.MaskedEditBox txtQryDateS;
        private System.Windows.Forms.Label label1;
        private Syncfusion.Windows.Forms.Tools.MaskedEditBox txtQryDateE;
        private Button button2;
        private Button button3;
        private FpSpread ssnPrint;
        private SheetView sdPrint;

        private EEFunction EEF = new EEFunction();
        private EEBaseFunction EEBF = new EEBaseFunction();
        /// <summary>
        /// A single connection shared by every query this form runs. DoBilling closes it again
        /// after loading each result.
        /// </summary>
        OleDbConnection db = new OleDbConnection(DB.strcnndapper);



        public frmBillingRpt()
        {
            this.InitializeComponent();
            // Defaults the start date to the first day of the previous month. Moving back (Day -
            // 1) days reaches the 1st of the current month, and AddMonths(-1) then steps back one
            // month.
            txtQryDateS.Text = string.Format("{0:yyyy/MM/dd}", DateTime.Now.AddDays((-1 * DateTime.Now.Day) + 1).AddMonths(-1));
            // Defaults the end date to the last day of the previous month, which is the 1st of the
            // current month minus one day.
            txtQryDateE.Text = string.Format("{0:yyyy/MM/dd}", DateTime.Now.AddDays((-1 * DateTime.Now.Day) + 1).AddDays(-1));
        }

        private void txtCmp_Leave(object sender, EventArgs e)
        {
            // Passes the name box along so the shared company-code handler can act on it when
            // focus leaves the code box.
            EEBF.txtCmpCode_Leave(sender, e, txtCmpName);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // "so" becomes both the key-column prefix (soId) and the table name (so1).
            DoBilling("AR", "so");
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // Same flow as receivables, but it reads po1 and poId and labels the report as
            // payable.
            DoBilling("AP", "po");
        }

        // 應收: 客戶的銷貨單(so1), 應付: 供應商的進貨單(po1); 日期區間內逐筆依 sdCCols 欄序填入明細, 表尾為各金額合計
        private void DoBilling(string datatype, string x)
        {
            // Stops silently whenever the shared company check on txtCmp returns false.
            if (!EEF.chkDBMaster(txtCmp)) return;
            // Both date boxes must pass the date-format check. If either fails, one warning is
            // shown and no query runs.
            if (!EEF.txtValidateDateStringFormat("Date", "日期", txtQryDateS, false) || !EEF.txtValidateDateStringFormat("Date", "日期", txtQryDateE, false))
            {
                DisplayMessageBoxAdv(this.Text, "日期錯誤!", BtnType.OK, IconType.Warning);
                return;
            }
            try
            {
                // The company id comes from the box's Tag, not its text. It falls back to 0 when
                // the Tag is missing.
                int cmpId = MyExtensions.ToInt(txtCmp.Tag, 0);
                // Column order matters because later code reads by index: 0 Id, 1 orderdate, 2
                // IdNo (the same key again), 3 refno, 4–9 amounts. Each null amount becomes 0.
                // actualamt = amt − discamt + shipamt, so amt 1000, discamt 50 and shipamt 100
                // give 1050.
                string sql = ""
                    + " select a." + x + "Id as Id, format(a.orderdate,'yyyy/mm/dd') as orderdate, a." + x + "Id as IdNo, a.refno, "
                    + " iif(a.untaxedamt is null, 0, a.untaxedamt) as untaxedamt, "
                    + " iif(a.taxamt is null, 0, a.taxamt) as taxamt, "
                    + " iif(a.discamt is null, 0, a.discamt) as discamt, "
                    + " iif(a.shipamt is null, 0, a.shipamt) as shipamt, "
                    + " (iif(a.amt is null, 0, a.amt) - iif(a.discamt is null, 0, a.discamt) + iif(a.shipamt is null, 0, a.shipamt)) as actualamt, "
                    + " iif(a.payamt is null, 0, a.payamt) as payamt "
                    + " from " + x + "1 a where a.cmpId = " + cmpId
                    + EEBF.GetSqlWhereDate("orderdate", this.txtQryDateS, this.txtQryDateE, "a")
                    + " order by a.orderdate, a." + x + "Id";
                DataTable dt = new DataTable();
                // Dapper's ExecuteReader runs on the shared connection, and the whole result is
                // loaded into memory so the connection can be closed straight away.
                dt.Load(db.ExecuteReader(sql));
                db.Close();
                // Ending here on an empty result also keeps DoRptTemplate from ever sizing the
                // sheet for zero pages.
                if (dt.Rows.Count == 0)
                {
                    DisplayMessageBoxAdv(this.Text, "沒有資料可列印", BtnType.OK, IconType.Info, fmname: this.Name);
                    return;
                }
                SheetView sdDetail = new SheetView();
                sdDetail.DataSource = dt;
                // Totals each amount column into footer row 0 of the detail sheet. DoRptFillData
                // later reads its totals row from these footer cells.
                for (int col = sdCCols.untaxedamt; col <= sdCCols.payamt; col++)
                {
                    int total = 0;
                    // Any value ToInt cannot convert adds 0 to the column total.
                    for (int row = 0; row < sdDetail.RowCount; row++) { total += MyExtensions.ToInt(sdDetail.GetValue(row, col), 0); }
                    sdDetail.ColumnFooter.Cells[0, col].Value = total;
                }
                // 每張對帳單印在新的樣板上: DoRpt 只清掉文字, 上一張的列數、合併儲存格與框線會留在 sdPrint
                using (frmBillingRpt rpt = new frmBillingRpt())
                    rpt.DoRpt(null, sdDetail, cmpId, datatype, txtQryDateS.Text, txtQryDateE.Text, string.Format("{0:yyyy/MM/dd}", DateTime.Now),
                        TaxValue: MyExtensions.ToInt(sdDetail.ColumnFooter.Cells[0, sdCCols.taxamt].Value, 0));
            }
            catch (Exception ex)
            {
                base.DisplayMessageBoxAdv(this.Text, "DoBilling:" + ex.Message, fmBaseData.BtnType.OK, fmBaseData.IconType.Error, "");
            }
        }



        /// <summary>
        /// Sets the print options, prepares the sheet for enough pages, fills it, and then either
        /// previews the sheet or exports it. Any exception is reported in a message box instead of
        /// being thrown.
        /// </summary>
        public void DoRpt(SheetView sd, SheetView sdDetail, int cmpId, string datatype, string sDate, string eDate, string ReportDate, bool isExcel = false, bool isShowPayAmt = false, int TaxValue = 0)
        {
            PrintInfo printinfo = new PrintInfo();
            printinfo.ShowPrintDialog = true;
            printinfo.ShowColumnHeaders = false;
            printinfo.ShowRowHeaders = false;
            printinfo.ShowGrid = false;
            printinfo.ShowBorder = false;
            printinfo.ShowShadows = true;
            printinfo.ShowColor = false;
            printinfo.UseMax = false;
            printinfo.BestFitCols = false;
            printinfo.Centering = Centering.Horizontal;
            printinfo.Preview = true;
            printinfo.Orientation = PrintOrientation.Portrait;
            try
            {
                string defaultPrinter = EEF.GetDefaultPrinter();
                int nPaperWidth = Program.printerinfo.A4.PaperWidth;
                int nPaperHeight = Program.printerinfo.A4.PaperHeight;
                // Makes A4 the default paper size on the default printer, using the A4 dimensions
                // stored in Program.printerinfo, before the preview is built.
                this.EEF.SetDefaultPaperSize(defaultPrinter, "A4", nPaperWidth, nPaperHeight);
                this.sdPrint.DefaultStyle.Font = new Font("新細明體", Globals.PfontsizeB);
                if (this.sdPrint.RowCount > 0)
                {
                    // Only cell text is cleared. Row count, spans, borders and page breaks from an
                    // earlier run stay on the sheet.
                    this.sdPrint.Cells[0, 0, this.sdPrint.RowCount - 1, this.sdPrint.ColumnCount - 1].Text = "";
                }
                int pageindex = 0;
                int rowCount = sdDetail.Rows.Count;
                // The page argument of 1 has no effect, because DoRptTemplate works out the page
                // count itself from the row count.
                this.DoRptTemplate(1, rowCount, true);
                pageindex = 0;
                // Filling always starts at page 0, and DoRptFillData advances the page itself as
                // rows overflow.
                this.DoRptFillData(this.ssnPrint, sd, sdDetail, cmpId, datatype, sDate, eDate, ReportDate, pageindex, isShowPayAmt, TaxValue);
                pageindex++;
                if (isExcel)
                {
                    string strTemplate = "";
                    strTemplate = "對帳單";
                    // Sends the filled sheet to the shared Excel export, under the template name
                    // "對帳單".
                    this.EEF.DoExcel(this.ssnPrint, this.sdPrint, strTemplate, true, false);
                }
                else
                {
                    PrintPreviewDialog printPreviewDialog = new PrintPreviewDialog();

                    printPreviewDialog.Width = 850;
                    printPreviewDialog.Height = 600;
                    // Attaching the dialog makes PrintSheet show a preview rather than print
                    // directly, which matches printinfo.Preview.
                    this.ssnPrint.SetPrintPreview(printPreviewDialog);

                    this.sdPrint.PrintInfo = printinfo;
                    ssnPrint.PrintSheet(this.sdPrint);
                }
            }
            catch (Exception ex)
            {
                base.DisplayMessageBoxAdv(this.Text, "DoRpt:" + ex.Message, fmBaseData.BtnType.OK, fmBaseData.IconType.Error, "");
            }
        }

        /// <summary>
        /// Grows the sheet to one 45-row block per page by copying block 0 with its formatting, and
        /// marks a page break at the top of each copy.
        /// </summary>
        public void DoRptTemplate(int iPagecnt, int iDatarowcnt, bool isPreview = false)
        {
            try
            {
                // Rows 1 and 2 hold the company name and report title that DoRptFillData writes.
                this.sdPrint.SetRowHeight(1, 35);
                this.sdPrint.SetRowHeight(2, 35);
                int iRowcnt = this.sdPrint.RowCount;
                int iBody_Hrowcnt = this.RptHRowcnt;
                // 45 − 6 − 2 = 37 body rows, so iPagerowCount adds back up to 45.
                int iBody_rowCount = this.RptPageRowcnt - this.RptHRowcnt - this.RptFRowcnt;
                int iBody_Frowcnt = this.RptFRowcnt;
                int iPagerowCount = iBody_Hrowcnt + iBody_rowCount + iBody_Frowcnt;
                int iColcnt = this.sdPrint.ColumnCount;
                int iPagecount = iPagecnt;
                decimal tmpCnt = Convert.ToDecimal(iDatarowcnt);
                decimal tmpBRcnt = Convert.ToDecimal(iBody_rowCount);
                // Replaces the iPagecnt argument. For example, 80 detail rows give ceil(80/35) = 3
                // pages, and the sheet is sized to 135 rows.
                iPagecount = Convert.ToInt32(Math.Ceiling(tmpCnt / this.RptDataRowCnt));
                this.sdPrint.RowCount = iPagerowCount * iPagecount;
                for (int iCP = 1; iCP < iPagecount; iCP++)
                {
                    DataObject dataSource = new DataObject();

                    // Takes cells, styles and spans of rows 0–44 as a clip object and pastes them
                    // at row iCP*45. For page 2 of 3, that is row 90.
                    dataSource = this.sdPrint.GetClipDataObject(false, new FarPoint.Win.Spread.Model.CellRange(0, 0, iPagerowCount, iColcnt), ClipboardCopyOptions.All);
                    this.sdPrint.ClipboardCopy(new FarPoint.Win.Spread.Model.CellRange(0, 0, iPagerowCount, iColcnt), ClipboardCopyOptions.All);
                    this.sdPrint.SetActiveCell(iCP * iPagerowCount, 0);
                    this.sdPrint.SetClipSpecial(iCP * iPagerowCount, 0, iPagerowCount, iColcnt, dataSource, ClipboardPasteOptions.All);
                    this.sdPrint.ClipboardPaste(ClipboardPasteOptions.All);

                    this.sdPrint.SetRowPageBreak(iCP * iPagerowCount, true);

                    int iRowHeight = 0;
                    // Copies row heights from block 0 into the new block and every row after it.
                    // Each row takes the height of its matching row in the first page: row 97
                    // takes row 7's height.
                    for (int iRow = iCP * iPagerowCount; iRow < (this.sdPrint.RowCount); iRow++)
                    {
                        iRowHeight = this.sdPrint.GetRowHeight(iRow % iPagerowCount);
                        this.sdPrint.SetRowHeight(iRow, iRowHeight);
                    }
                }
            }
            catch (Exception ex)
            {
                base.DisplayMessageBoxAdv(this.Text, "DoRptTemplate:" + ex.Message, fmBaseData.BtnType.OK, fmBaseData.IconType.Error, "");
            }
        }

        /// <summary>
        /// Writes the report into the first sheet of _ssn. It places each detail row 7 rows into
        /// its page block and starts a new page block after 35 rows. It finishes with a
        /// double-ruled totals row and a signature line below the last detail row.
        /// </summary>
        public void DoRptFillData(FpSpread _ssn, SheetView sd, SheetView sdDetail, int cmpId, string datatype, string sDate, string eDate, string ReportDate, int pageindex = 0, bool isShowPayAmt = false, int TaxValue = 0)
        {
            try
            {
                SheetView ssSheet = _ssn.Sheets[0];
                // Saves the pay-amount column's width before it may be hidden at the end.
                int tmpColumWidth = ssSheet.GetColumnWidth(9);
                int iBody_rowcnt = this.RptPageRowcnt;
                decimal tmpBRcnt = (decimal)this.RptPageRowcnt;
                int pageCount = Convert.ToInt32(Math.Ceiling((decimal)sdDetail.RowCount / this.RptDataRowCnt));
                string cmpname = "";
                string rptTitle = "";
                CRM.Models.mycmp mycmp = new mycmpBLL().GetMyCmp();
                // With no company profile, the name and title rows stay blank.
                if (mycmp != null)
                {
                    cmpname = MyExtensions.ToString( mycmp.rptcmpname,"");
                    rptTitle = MyExtensions.ToString(mycmp.rptbillingtitle, "");
                }
                // Writes the company name and title at the top of every page block, including
                // pages the detail loop has not reached yet.
                for (int index = 0; index < pageCount; index++)
                {
                    ssSheet.Cells[this.RptHStartRowNo + index * iBody_rowcnt, 0].Text = cmpname;
                    ssSheet.Cells[this.RptHStartRowNo + 1 + index * iBody_rowcnt, 0].Text = rptTitle;
                }
                CRM.Models.cmp _cmp = new cmpBLL().GetcmpBycmpId(MyExtensions.ToInt(cmpId, 0));
                // When the company lookup returns null, only the titles are written. No headers,
                // details or totals are added.
                if (_cmp != null)
                {
                    string iType = "";
                    string iPay = "";
                    iType = ("AR" == datatype) ? "應收" : "應付";
                    iPay = ("AR" == datatype) ? "已收" : "已付";

                    this.DoRptHeader(ssSheet, pageindex, iBody_rowcnt, sDate, eDate, ReportDate, _cmp, pageCount, iType, iPay, sdDetail);

                    DateTime tmpDatetime = new DateTime();
                    string tmpString = "";

                    int tmpPagerowcount = 0;

                    int totalAmt = 0;
                    int totalTaxAmt = 0;
                    int totaldiscAmt = 0;
                    int totalfreAmt = 0;
                    int totalamt = 0;

                    int iRowcnt = 0;
                    for (int row = 0; row < sdDetail.RowCount; row++)
                    {
                        // Sheet row for the detail row = 1 + 6 + page*45 + rows already on this
                        // page. The first row of page 1 therefore lands at 52.
                        iRowcnt = this.RptHStartRowNo + this.RptHRowcnt + (pageindex * iBody_rowcnt) + tmpPagerowcount;
                        ssSheet.Cells[iRowcnt, 0].Text = (row + 1).ToString();
                        if (MyExtensions.ToString(sdDetail.GetValue(row, 1), "") != "")
                        {
                            tmpDatetime = DateTime.Parse(MyExtensions.ToString(MyExtensions.ToString(sdDetail.GetValue(row, 1), ""), "yyyy/MM/dd"));
                            tmpString = tmpDatetime.ToString("yyyy/MM/dd");
                        }
                        ssSheet.Cells[iRowcnt, 1].Text = tmpString;
                        ssSheet.Cells[iRowcnt, 2].Text = MyExtensions.ToString(sdDetail.GetValue(row, 2), "");
                        ssSheet.Cells[iRowcnt, 3].Text = MyExtensions.ToString(sdDetail.GetValue(row, 3), "");
                        // Amounts are shown as whole numbers with thousands separators, so 1234567
                        // becomes "1,234,567".
                        ssSheet.Cells[iRowcnt, 4].Text = MyExtensions.ToInt(sdDetail.GetValue(row, 4), 0).ToString("#,0");
                        ssSheet.Cells[iRowcnt, 5].Text = MyExtensions.ToInt(sdDetail.GetValue(row, 5), 0).ToString("#,0");
                        ssSheet.Cells[iRowcnt, 6].Text = MyExtensions.ToInt(sdDetail.GetValue(row, 6), 0).ToString("#,0");
                        ssSheet.Cells[iRowcnt , 7].Text = MyExtensions.ToInt(sdDetail.GetValue(row, 7), 0).ToString("#,0");
                        ssSheet.Cells[iRowcnt, 8].Text = MyExtensions.ToInt(sdDetail.GetValue(row, 8), 0).ToString("#,0");
                        ssSheet.Cells[iRowcnt, 9].Text = MyExtensions.ToInt(sdDetail.GetValue(row, 9), 0).ToString("#,0");

                        tmpPagerowcount++;
                        // Moves to the next page after 35 rows, but only when more rows remain.
                        // With exactly 70 rows, both pages fill and the totals go on page 2 at row
                        // 87.
                        if ((pageCount > 1) && (tmpPagerowcount > (this.RptDataRowCnt - 1)) && (row < sdDetail.RowCount - 1))
                        {
                            ssSheet.SetRowPageBreak(pageindex * iBody_rowcnt, true);
                            pageindex++;
                            tmpPagerowcount = 0;
                            this.DoRptHeader(ssSheet, pageindex, iBody_rowcnt, sDate, eDate, ReportDate, _cmp, pageCount, iType, iPay, sdDetail);
                        }
                    }//行數迴圈


                    // The totals row sits directly below the last detail row. For 40 rows, that is
                    // 7 + 45 + 5 = row 57.
                    iRowcnt = this.RptHStartRowNo + this.RptHRowcnt + (pageindex * iBody_rowcnt) + tmpPagerowcount;
                    //划底線
                    FarPoint.Win.ComplexBorderSide BotBorder = new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.DoubleLine);
                    for (int cc = 0; cc <= 9; cc++)
                    {
                        // The FarPoint ComplexBorder arguments run left, top, right, bottom, so
                        // this draws double lines above and below the totals row across columns
                        // 0–9.
                        ssSheet.Cells[iRowcnt, cc].Border = new FarPoint.Win.ComplexBorder(null, BotBorder, null, BotBorder);
                    }



                    // Totals come from the footer row that DoBilling filled, not from the text
                    // already written to the sheet.
                    totalAmt = MyExtensions.ToInt(sdDetail.ColumnFooter.Cells[0, 4].Value, 0);  
                    totalTaxAmt = MyExtensions.ToInt(sdDetail.ColumnFooter.Cells[0, 6].Value, 0);
                    totaldiscAmt = MyExtensions.ToInt(sdDetail.ColumnFooter.Cells[0, 7].Value, 0);
                    totalfreAmt = MyExtensions.ToInt(sdDetail.ColumnFooter.Cells[0, 8].Value, 0);
                    totalamt = MyExtensions.ToInt(sdDetail.ColumnFooter.Cells[0, 9].Value, 0);  

                    ssSheet.Cells[iRowcnt, 3].HorizontalAlignment = CellHorizontalAlignment.Right;
                    ssSheet.Cells[iRowcnt, 3].Text = "總計：";
                    // Each total is right-padded to 15 characters after grouping, for example "
                    // 1,234,567".
                    ssSheet.Cells[iRowcnt, 4].Text = string.Format("{0,15}", string.Format("{0:#,##0}", totalAmt));
                    // The column-5 total comes from the TaxValue argument, not from footer column
                    // 5 of the detail sheet.
                    ssSheet.Cells[iRowcnt, 5].Text = string.Format("{0,15}", string.Format("{0:#,##0}",TaxValue));
                    ssSheet.Cells[iRowcnt, 6].Text = string.Format("{0,15}", string.Format("{0:#,##0}", totalTaxAmt));
                    ssSheet.Cells[iRowcnt, 7].Text = string.Format("{0,15}", string.Format("{0:#,##0}", totaldiscAmt));
                    ssSheet.Cells[iRowcnt, 8].Text = string.Format("{0,15}", string.Format("{0:#,##0}", totalfreAmt));
                    ssSheet.Cells[iRowcnt, 9].Text = string.Format("{0,15}", string.Format("{0:#,##0}", totalamt));
                    iRowcnt++;
                    // The signature label spans columns 7–9 on the row below the totals.
                    ssSheet.Cells[iRowcnt, 7].ColumnSpan = 3;
                    ssSheet.Cells[iRowcnt, 7].HorizontalAlignment = CellHorizontalAlignment.Left;
                    ssSheet.Cells[iRowcnt, 7].Text = "簽名：               ";

                    // A width of 0 hides the pay-amount column. DoBilling never passes
                    // isShowPayAmt, so that column stays hidden on statements it starts.
                    ssSheet.SetColumnWidth(9,(isShowPayAmt?tmpColumWidth:0));
                }

            }
            catch (Exception ex)
            {
                base.DisplayMessageBoxAdv(this.Text, "D2CSo2:" + ex.Message, fmBaseData.BtnType.OK, fmBaseData.IconType.Error, "");
            }
        }

        /// <summary>
        /// Writes one page's company block, date range, print date, page number and column titles,
        /// all offset by pageindex * pagerowcnt.
        /// </summary>
        private void DoRptHeader(SheetView _sd, int pageindex, int pagerowcnt, string sDate, string eDate, string ReportDate, CRM.Models.cmp _cmp, int pageCnt, string strType, string strPay, SheetView sdDetail)
        {
            _sd.Cells[this.RptHStartRowNo + 2 + (pageindex * pagerowcnt), 0].Text = "公司名稱：" + MyExtensions.ToString(_cmp.cmpname, "");
            _sd.Cells[this.RptHStartRowNo + 3 + (pageindex * pagerowcnt), 0].Text = "聯絡電話：" + MyExtensions.ToString(_cmp.phone, "");
            _sd.Cells[this.RptHStartRowNo + 4 + (pageindex * pagerowcnt), 0].Text = "傳　　真：" + MyExtensions.ToString(_cmp.fax, "");
            // A date box holding only slashes and trailing spaces prints as blank, so the header
            // reads "~" with no dates.
            if (sDate.Replace("/", "").TrimEnd() == "")
            { sDate = ""; }
            if (eDate.Replace("/", "").TrimEnd() == "")
            { eDate = ""; }
            _sd.Cells[this.RptHStartRowNo + 2 + (pageindex * pagerowcnt), 7].Text = "日期：" + MyExtensions.ToString(sDate, "") + "~" + MyExtensions.ToString(eDate, "");
            // The print date always comes from the clock when the header is written, not from the
            // ReportDate argument.
            _sd.Cells[this.RptHStartRowNo + 3 + (pageindex * pagerowcnt), 7].Text = "製表日期：" + string.Format("{0:yyyy/MM/dd}", DateTime.Now);
            // Shows a one-based page number against the total, for example "頁次：2 / 3".
            _sd.Cells[this.RptHStartRowNo + 4 + (pageindex * pagerowcnt), 7].Text = "頁次：" + (pageindex + 1).ToString() + " / " + pageCnt.ToString();

            _sd.Cells[this.RptHStartRowNo + 5 + (pageindex * pagerowcnt), 0].Text = "No.";
            _sd.Cells[this.RptHStartRowNo + 5 + (pageindex * pagerowcnt), 1].Text = "日期";
            _sd.Cells[this.RptHStartRowNo + 5 + (pageindex * pagerowcnt), 2].Text = "單號";
            _sd.Cells[this.RptHStartRowNo + 5 + (pageindex * pagerowcnt), 3].Text = "參考號碼";
            _sd.Cells[this.RptHStartRowNo + 5 + (pageindex * pagerowcnt), 4].Text = "未稅金額";
            _sd.Cells[this.RptHStartRowNo + 5 + (pageindex * pagerowcnt), 5].Text = "稅額";
            _sd.Cells[this.RptHStartRowNo + 5 + (pageindex * pagerowcnt), 6].Text = "折扣(-)";
            _sd.Cells[this.RptHStartRowNo + 5 + (pageindex * pagerowcnt), 7].Text = "運費";
            // The last two column titles take the receivable or payable wording chosen in
            // DoRptFillData.
            _sd.Cells[this.RptHStartRowNo + 5 + (pageindex * pagerowcnt), 8].Text = strType + "金額";
            _sd.Cells[this.RptHStartRowNo + 5 + (pageindex * pagerowcnt), 9].Text = strPay + "金額";
        }
        protected override void Dispose(bool disposing)
        {
            // Releases the designer components only when disposing explicitly, then lets the base
            // form dispose its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


    }
}
