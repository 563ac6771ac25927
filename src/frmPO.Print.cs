/*
 * Prints or exports to Excel a purchase order from the loaded order header (pocbll.po1), supplier
 * (pocbll.cmp) and detail list (pocbll.Po2lst) through the EEF print helpers. A popup collects
 * three report titles, page type, font size, a header/footer option and a hide-price option. Its
 * Print and Excel buttons both run DoBeforePrint, which fills the shared printinfoc object,
 * refills the print sheet with detail rows, builds the header and footer cell lists, sets column
 * widths and hands everything to EEF.DoTXPrintSheet. SysCInfo chooses the layout: "su" uses the
 * _TalneVia methods with a second description column, and any other value uses the item-number
 * layout, whose A4Double mode writes each page's rows twice. Popup choices are saved by
 * setIniReport after each output and reloaded by getIniReport.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using FarPoint.Win;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using Syncfusion.Windows.Forms.Tools;

using CRM.Properties;
using CRM.Models;
using Dapper;
using ExtensionMethods;
using MaskedDateEntryControl;




namespace CRM
{
    public partial class frmPO : fmBaseData
    {
        /// <summary>
        /// Shows the print options popup centered on the form, after switching to the data tab. The
        /// GroupBox that is shown is the one returned by getPopUpGrpObj, so hidePrintPopup finds
        /// the same control again. Centering uses the form's outer size: a 1000x700 form and a
        /// 400x300 popup give location (300, 200).
        /// </summary>
        private void DoPrintPopup()
        {
            if (TabControlMain.SelectedTab.Name != "tabPageData")
            {
                TabControlMain.SelectedTab = tabPageData;  // 移動到基本資料頁
            }

            GroupBox popup = new GroupBox();
            popup = getPopUpGrpObj();
            popup.Location = new Point((this.Size.Width - popup.Width) / 2, (this.Size.Height - popup.Height) / 2);
            popup.Visible = true;
        }


        /// <summary>
        /// Hides the popup object that DoPrintPopup showed; called by the close button and at the
        /// end of DoBeforePrint.
        /// </summary>
        private void hidePrintPopup()
        {
            GroupBox popup = new GroupBox();
            popup = getPopUpGrpObj();
            popup.Visible = false;
        }

        private void btnPopupClose_Click(object sender, EventArgs e)
        {
            hidePrintPopup();
        }

        /// <summary>
        /// Copies the popup choices and sheet references into printinfoc, then picks the style
        /// preset, default font and header/footer builders. It must run before DoBeforePrint
        /// computes PageRows and TtlPages, because PageHRows and PageFRows are set here.
        /// </summary>
        private void SetPrintInfo()
        {
            printinfoc.cssn = ssp;
            printinfoc.csd = sp;
            printinfoc.csdC = sdP;
            printinfoc.RptTitle1 = txtRptTitle1.Text;
            printinfoc.RptTitle2 = txtRptTitle2.Text;
            printinfoc.RptTitle3 = txtRptTitle3.Text;
            // The Excel file name is the form caption, a dash and the order id with trailing
            // spaces removed.
            printinfoc.RptXlsFileName = this.Text + "-" + idTextBox.Text.TrimEnd();
            printinfoc.SignLabel = (SysCInfo != "su" ? "  簽 收:" : "客戶簽收");
            // The A4Double page type always repeats the header and footer on each page, whatever
            // the checkbox says.
            printinfoc.isHaveHeaderFooter = ((rdoA4Double.Checked || chkHeaderFooter.Checked) ? true : false);   // 每頁都要列印表頭
            printinfoc.isNoPrintPrince = (chkNoPrintPrice.Checked ? true : false);   // 是不要印單價
            printinfoc.TtlDataCnts = pocbll.Po2lst.Count;   // 有多少筆資料，用於計算顯示分頁用的
            printinfoc.TtlPages = 1;
            // -1 marks the page-number cell as unset; only FooterList replaces these values, so
            // the "su" layout keeps -1.
            printinfoc.colIndexPageNo = -1;
            printinfoc.rolIndexPageNo = -1;
            int headercount = 0;
            if (SysCInfo == "su")
            {
                headercount = 5;
            }
            else
            {
                headercount = 6;   // 表頭筆數
            }
            // Subtracts one row for each blank title, in step with the header builders, which give
            // a row only to non-blank titles. Example: a non-"su" system with titles 2 and 3 blank
            // gives 6 - 2 = 4.
            printinfoc.PageHRows = headercount - (txtRptTitle1.Text.TrimEnd() == "" ? 1 : 0) - (txtRptTitle2.Text.TrimEnd() == "" ? 1 : 0) - (txtRptTitle3.Text.TrimEnd() == "" ? 1 : 0);
            // Both footer builders place their cells on rows 0 to 2.
            printinfoc.PageFRows = 3;  // 總印表單尾是3筆
            printinfoc.seqColIndex = 0;   // 估算有幾個Col可以塞下，是在第幾個位置(base 0)
            printinfoc.BlankBelowColIndex = 1;  // 下面列印空白，要從哪個位置開始印(base 0)
            printinfoc.BlankBelowColSpanCnt = 7;  // 下面列印空白，要跨幾個欄位

            // The big-font radio selects the InitP preset and the larger Globals font size set
            // below. Any other choice uses the small preset and the small size.
            if (rdoFontSizeB.Checked)
            {
                sdP.InitP();
            }
            else
            {
                sdP.InitPs();  // 縮小字體
            }

            // 設定字體
            printinfoc.csd.DefaultStyle.Font = new Font("新細明體", (rdoFontSizeB.Checked ? Globals.PfontsizeB : Globals.PfontsizeS));

            // Header and footer lists are rebuilt on every print, so changes to the titles or the
            // order show up without reopening the form.
            if (SysCInfo == "su")
            {
                HeaderList_TalneVia();  // 表頭
                FooterList_TalneVia();  // 表尾
            }
            else
            {
                HeaderList();  // 表頭
                FooterList();  // 表尾
            }


        }

        /// <summary>
        /// Sets isToExcel before validating, because setIsPrintPrice reads that field later to pick
        /// widths. Title 1 is required: a blank or whitespace-only title stops here with a warning,
        /// and nothing is printed or saved.
        /// </summary>
        private void btnPrintPopup_Click(object sender, EventArgs e)
        {
            isToExcel = false;
            if (txtRptTitle1.Text.TrimEnd() == "")
            {
                DisplayMessageBoxAdv(this.Text, "請輸入抬頭1。", BtnType.OK, IconType.Warning);
                return;
            }
            DoBeforePrint(isToExcel);
        }

        /// <summary>
        /// Same flow as the print button, but marks the output as an Excel export. DoTXPrintSheet
        /// receives this flag, and the width tables narrow the description columns for it.
        /// </summary>
        private void btnExcelPopup_Click(object sender, EventArgs e)
        {
            isToExcel = true;
            if (txtRptTitle1.Text.TrimEnd() == "")
            {
                DisplayMessageBoxAdv(this.Text, "請輸入抬頭1。", BtnType.OK, IconType.Warning);
                return;
            }
            DoBeforePrint(isToExcel);
        }


        /// <summary>
        /// Runs one print or export from start to end. The order matters: print settings and
        /// header/footer row counts come first, then page size, then clearing the sheet, then page
        /// math, fill, widths and output, and finally saving the popup choices.
        /// </summary>
        private void DoBeforePrint(bool isExcel)
        {
            SetPrintInfo(); // 把要印的參數設定
            SetPageTypeAndFontSize(); // 設定頁面大小及列印字型大小
            printinfoc.csdC.SetRowStyle(sdPCols.Cols, -1, false, false, false, false, true, CellHorizontalAlignment.Center);
            // Runs before the fill, because the fill methods append after the sheet's current row
            // count.
            EEF.ssnRemoveRows(printinfoc.cssn);
            // Example: 30 total rows per page with 6 header rows and 3 footer rows leaves 21
            // detail rows per page.
            printinfoc.PageRows = printinfoc.PageTtlRows - printinfoc.PageHRows - printinfoc.PageFRows;  // 一頁可以印幾筆明細
            // Adding .999 before truncating rounds partial pages up. For example, 25 details at 10
            // per page gives 2.5 + .999 = 3.499, so 3 pages, while 20 details gives 2.999, so 2
            // pages. An empty detail list gives 0 pages.
            printinfoc.TtlPages = (int)(((double)printinfoc.TtlDataCnts / (double)printinfoc.PageRows) + .999);  // 總共要印幾次的單子
            // The column 1 title is set to match what the fill writes there: item name only for
            // "su", item number and name otherwise.
            if (SysCInfo == "su")
            {
                sdPCols.Cols[1].Title = "品名";
                DoPrintFillData_TalneVia();  // 印出明細
                setIsPrintPrice_TalneVia();
            }
            else
            {
                sdPCols.Cols[1].Title = "料號 / 品名";
                // PageType is read here, after SetPageTypeAndFontSize has run.
                if (printinfoc.PageType == "A4Double")
                {
                    DoPrintFillData_A4Double(true);  // 印出明細
                }
                else
                {
                    DoPrintFillData();  // 印出明細
                }                
                // Widths are applied after the rows and the header/footer are on the sheet.
                setIsPrintPrice();
            }            
            EEF.DoTXPrintSheet(printinfoc, isExcel);  // 依設定內容及明細列印出來
            hidePrintPopup();
            // Settings are saved only after output, so a print stopped by the title check leaves
            // the stored values unchanged.
            setIniReport();
        }

        /// <summary>
        /// Stores the popup choices in app settings under the PO-prefixed keys that getIniReport
        /// reads back. Titles are saved trimmed, and booleans are saved as the strings true and
        /// false.
        /// </summary>
        private void setIniReport()
        {
            // 把數值塞回設定檔
            EEF.setAppSettings("POTitle1", txtRptTitle1.Text.TrimEnd());
            EEF.setAppSettings("POTitle2", txtRptTitle2.Text.TrimEnd());
            EEF.setAppSettings("POTitle3", txtRptTitle3.Text.TrimEnd());
            EEF.setAppSettings("POPageType", getPageType());
            EEF.setAppSettings("POFontSize", getFontType());
            EEF.setAppSettings("POHeaderFooter", chkHeaderFooter.Checked ? "true" : "false");
            EEF.setAppSettings("PONoPrintPrice", chkNoPrintPrice.Checked ? "true" : "false");
        }

        /// <summary>
        /// Restores the popup from app settings, using defaults when a key is empty: half-page
        /// layout, big font, header/footer on and prices shown.
        /// </summary>
        private void getIniReport()
        {
            // 讀取設定檔
            txtRptTitle1.Text = EEF.getAppSettings("POTitle1");
            txtRptTitle2.Text = EEF.getAppSettings("POTitle2");
            txtRptTitle3.Text = EEF.getAppSettings("POTitle3");
            // Company defaults are used only when all three stored titles are empty. If even one
            // title is stored, the other two stay blank.
            if (txtRptTitle1.Text == "" && txtRptTitle2.Text == "" && txtRptTitle3.Text == "")
            {
                // 如果三個都空白則尋找是否有公司名稱，有的話就塞在參考用
                int QueryId = 1;
                // Reads the company record with key 1 through db.Get. If no record comes back, the
                // titles stay empty.
                mycmp myresult = db.Get<mycmp>(QueryId);
                if (myresult != null)
                {
                    txtRptTitle1.Text = myresult.rptcmpname;
                    txtRptTitle2.Text = myresult.rptpotitle;
                    txtRptTitle3.Text = myresult.rptphone;
                }
            }

            string iniPageType = EEF.getAppSettings("POPageType");
            if (iniPageType == "")
            {
                rdoHalfPage.Checked = true;
            }
            else
            {
                setrdoPageType(iniPageType);
            }
            string iniFontSize = EEF.getAppSettings("POFontSize");
            if (iniFontSize == "")
            {
                rdoFontSizeB.Checked = true;
            }
            else
            {
                setrdoFontSize(iniFontSize);
            }
            string iniHeaderFooter = EEF.getAppSettings("POHeaderFooter");

            // An empty value counts as true, so header/footer printing is on the first time, while
            // the no-price option starts off.
            if (iniHeaderFooter == "true" || iniHeaderFooter=="")
            {
                chkHeaderFooter.Checked = true;
            }
            else
            {
                chkHeaderFooter.Checked = false;
            }

            if (EEF.getAppSettings("PONoPrintPrice") == "true")
            {
                chkNoPrintPrice.Checked = true;
            }
            else
            {
                chkNoPrintPrice.Checked = false;
            }
        }

        /// <summary>
        /// Sets column widths for the item-number layout as key:width pairs passed to
        /// EEF.setUserGridWidth. itemd1 is always 0 here because DoPrintFillData never fills column
        /// 2. price and amt drop to 0 when prices are hidden, and their space goes to the item and
        /// remark columns. Excel widths differ from print widths only in the item column, which is
        /// 45 narrower. For example, with prices hidden the widths total 30+395+50+40+220 = 735 for
        /// print and 690 for Excel.
        /// </summary>
        private void setIsPrintPrice()
        {
            string gridWidths = "";
            if (chkNoPrintPrice.Checked == true)
            {
                if (isToExcel == true)
                {
                    // 產出excel檔案，450是考慮excel 6%
                    gridWidths = "seq:30,itemd:350,itemd1:0,qty:50,unit:40,price:0,amt:0,remark:220";
                }
                else
                {
                    gridWidths = "seq:30,itemd:395,itemd1:0,qty:50,unit:40,price:0,amt:0,remark:220";
                }

            }
            else
            {
                if (isToExcel == true)
                {
                    //60+80+190+250+50+40=670                
                    gridWidths = "seq:30,itemd:250,itemd1:0,qty:50,unit:40,price:60,amt:80,remark:190";
                }
                else
                {
                    //60+80+190+295+50+40=715                
                    gridWidths = "seq:30,itemd:295,itemd1:0,qty:50,unit:40,price:60,amt:80,remark:190";
                }
            }
            EEF.setUserGridWidth(printinfoc.csd, new sdPCols(), gridWidths);
        }

        /// <summary>
        /// Width table for the "su" layout, where column 2 (itemd1) holds the second description
        /// and gets real width. With prices hidden the widths sum to 760 for print and 715 for
        /// Excel; with prices shown they sum to 790 and 745. In both cases the Excel set is
        /// narrower only in the two description columns.
        /// </summary>
        private void setIsPrintPrice_TalneVia()
        {
            string gridWidths = "";
            if (chkNoPrintPrice.Checked == true)
            {
                if (isToExcel == true)
                {
                    // 產出excel檔案，450是考慮excel 6%
                    gridWidths = "seq:30,itemd:245,itemd1:150,qty:50,unit:40,price:0,amt:0,remark:200";
                }
                else
                {
                    gridWidths = "seq:30,itemd:280,itemd1:160,qty:50,unit:40,price:0,amt:0,remark:200";
                }

            }
            else
            {
                if (isToExcel == true)
                {
                    //60+80+190+250+50+40=670                
                    gridWidths = "seq:30,itemd:185,itemd1:110,qty:50,unit:40,price:60,amt:80,remark:190";
                }
                else
                {
                    //60+80+190+295+50+40=715                
                    gridWidths = "seq:30,itemd:220,itemd1:120,qty:50,unit:40,price:60,amt:80,remark:190";
                }
            }

            EEF.setUserGridWidth(printinfoc.csd, new sdPCols(), gridWidths);
        }

        /// <summary>
        /// Appends one sheet row per detail line after the rows the sheet already holds, then lets
        /// EEF insert headers and footers around them. Column 2 stays empty in this layout, and
        /// price and amount stay blank when prices are hidden. Any exception is shown with a
        /// DoPrintFillData prefix and swallowed, so DoBeforePrint still goes on to set widths and
        /// output whatever rows were written.
        /// </summary>
        private void DoPrintFillData(bool isDouble = false)
        {
            try
            {
                //逐筆寫入Spread20200328
                int sspRowCnt = printinfoc.cssn.Sheets[0].RowCount;
                int rowcnt = 0;
                foreach (var item in pocbll.Po2lst)
                {
                    printinfoc.csd.AddRows(sspRowCnt, 1);
                    rowcnt += 1;                    
                    // Cells are written through printinfoc.csd, which SetPrintInfo points at sp.
                    printinfoc.csd.SetText(sspRowCnt, 0, item.po2.seq.ToString(""));
                    // Column 1 joins the item number and name as "number / name".
                    printinfoc.csd.SetText(sspRowCnt, 1, item.items.itemno.ToString("") + " / " + item.items.itemd.ToString(""));
                    printinfoc.csd.SetText(sspRowCnt, 3, string.Format("{0}",item.po2.qty));
                    printinfoc.csd.SetText(sspRowCnt, 4, item.items.unit.ToString(""));
                    if (!(chkNoPrintPrice.Checked))
                    {
                        printinfoc.csd.SetText(sspRowCnt, 5, string.Format("{0}", item.po2.price));
                        printinfoc.csd.SetText(sspRowCnt, 6, string.Format("{0}", item.po2.amt)); 
                    }
                    printinfoc.csd.SetText(sspRowCnt, 7, item.po2.remark.ToString("").TrimEnd());
                    // Every remark cell gets the form's tc cell type.
                    printinfoc.csd.Cells[sspRowCnt, 7].CellType = this.tc;
                    sspRowCnt += 1;
                }
                // DoBeforePrint calls this method without an argument, so isDouble is false on
                // that path.
                EEF.SetTXPrintInsertHeaderFooter(printinfoc, sdPCols.Cols, isDouble); // 產生表頭表尾

            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "DoPrintFillData:" + ex.Message, BtnType.OK, IconType.Error);
            }
        }

        /// <summary>
        /// Writes the detail rows in page-sized blocks, each block twice in a row, so two copies of
        /// every page land on the sheet. For page x, the block covers detail positions
        /// (x-1)*PageRows+1 to x*PageRows; the whole list is scanned on each pass, and only
        /// positions in that range are added. Example: 25 details, PageRows 10 and TtlPages 3 give
        /// 1-10, 1-10, 11-20, 11-20, 21-25, 21-25, 50 rows in all. The last block is short because
        /// positions past the list never match.
        /// </summary>
        private void DoPrintFillData_A4Double(bool isDouble = false)
        {
            try
            {
                int myrowstart = 1;
                int myrowend = 1;
                int myrowstartmod2 = 0;                
                for (int x = 1; x <= printinfoc.TtlPages; x++)
                {
                    if (x <= printinfoc.TtlPages)
                    {
                        myrowstart = ((x - 1) * printinfoc.PageRows) + 1;
                        myrowend = x * printinfoc.PageRows;
                    }
                    else
                    {
                        myrowstart = ((x - 1) * printinfoc.PageRows) + 1;
                        myrowend = pocbll.Po2lst.Count;
                    }

                    //逐筆寫入Spread
                    int sspRowCnt = printinfoc.cssn.Sheets[0].RowCount;
                    // control_count is the 1-based position of each detail in Po2lst and restarts
                    // at 0 on every pass.
                    int control_count = 0;
                    foreach (var item in pocbll.Po2lst)
                    {
                        
                        control_count = control_count + 1;
                        if (control_count >= myrowstart && control_count <= myrowend)
                        {
                            printinfoc.csd.AddRows(sspRowCnt, 1);
                            printinfoc.csd.SetText(sspRowCnt, 0, item.po2.seq.ToString(""));
                            printinfoc.csd.SetText(sspRowCnt, 1, item.items.itemno.ToString("") + " / " + item.items.itemd.ToString(""));
                            printinfoc.csd.SetText(sspRowCnt, 3, string.Format("{0}", item.po2.qty));
                            printinfoc.csd.SetText(sspRowCnt, 4, item.items.unit.ToString(""));
                            if (!(chkNoPrintPrice.Checked))
                            {
                                printinfoc.csd.SetText(sspRowCnt, 5, string.Format("{0}", item.po2.price));
                                printinfoc.csd.SetText(sspRowCnt, 6, string.Format("{0}", item.po2.amt));
                            }
                            printinfoc.csd.SetText(sspRowCnt, 7, item.po2.remark.ToString("").TrimEnd());
                            printinfoc.csd.Cells[sspRowCnt, 7].CellType = this.tc;
                            sspRowCnt += 1;                            
                        }
                    }
                    // myrowstartmod2 counts passes for the current page. After the first pass it
                    // is raised to 2 and x is decremented, so the loop repeats the same page.
                    // After the second pass it becomes 3, fails the test, resets to 0, and x moves
                    // on.
                    myrowstartmod2 = myrowstartmod2 + 1;
                    // DoBeforePrint calls this method only when PageType is A4Double, so the
                    // repeat branch runs on every call from there.
                    if (printinfoc.PageType == "A4Double")
                    {
                        if (myrowstartmod2 < 2)
                        {
                            myrowstartmod2 = myrowstartmod2 + 1;   // base0 轉base1
                            control_count = myrowstart;
                            x--;
                        }
                        else
                        {
                            myrowstartmod2 = 0;
                        }
                    }                   
                }                
                // DoBeforePrint passes true, so both EEF helpers are told the sheet holds doubled
                // pages. The header/footer step runs before the blank-header step.
                EEF.SetTXPrintInsertHeaderFooter(printinfoc, sdPCols.Cols, isDouble); // 產生表頭表尾
                EEF.SetTXPrintInsertHeaderBlank(printinfoc, sdPCols.Cols, isDouble); // 產生表頭空白
                
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "DoPrintFillData:" + ex.Message, BtnType.OK, IconType.Error);
            }
        }

        /// <summary>
        /// Fill for the "su" layout. It appends rows like DoPrintFillData, but column 1 holds only
        /// the item name and column 2 the itemd1 text. Header/footer insertion always gets false.
        /// Errors are shown with the same DoPrintFillData prefix and swallowed.
        /// </summary>
        private void DoPrintFillData_TalneVia()
        {
            try
            {
                //逐筆寫入Spread20200328
                int sspRowCnt = printinfoc.cssn.Sheets[0].RowCount;
                int rowcnt = 0;
                foreach (var item in pocbll.Po2lst)
                {
                    printinfoc.csd.AddRows(sspRowCnt, 1);
                    rowcnt += 1;
                    printinfoc.csd.SetText(sspRowCnt, 0, item.po2.seq.ToString(""));
                    printinfoc.csd.SetText(sspRowCnt, 1, item.items.itemd.ToString(""));
                    printinfoc.csd.SetText(sspRowCnt, 2, item.items.itemd1.ToString(""));
                    printinfoc.csd.SetText(sspRowCnt, 3, string.Format("{0}", item.po2.qty));
                    printinfoc.csd.SetText(sspRowCnt, 4, item.items.unit.ToString(""));
                    if (!(chkNoPrintPrice.Checked))
                    {
                        printinfoc.csd.SetText(sspRowCnt, 5, string.Format("{0}", item.po2.price));
                        printinfoc.csd.SetText(sspRowCnt, 6, string.Format("{0}", item.po2.amt));
                    }
                    printinfoc.csd.SetText(sspRowCnt, 7, item.po2.remark.ToString("").TrimEnd());
                    printinfoc.csd.Cells[sspRowCnt, 7].CellType = this.tc;
                    sspRowCnt += 1;
                }
                EEF.SetTXPrintInsertHeaderFooter(printinfoc, sdPCols.Cols, false); // 產生表頭表尾

            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "DoPrintFillData:" + ex.Message, BtnType.OK, IconType.Error);
            }
        }
        /// <summary>
        /// Builds the header cell list for the item-number layout and stores it in
        /// printinfoc.headerlist. Each non-blank title takes the next row, centered across all
        /// columns, with title 1 at 14 pt and the others at 11 pt. rowsplus counts these title
        /// rows, so the two info rows follow without gaps. Example: with only titles 1 and 3, the
        /// titles use rows 0 and 1, supplier and date/number go on row 2, and reference and agent
        /// go on row 3.
        /// </summary>
        private void HeaderList()
        {
            List<TXPrintInfoCBLL.headerfooterdetail> headerlist = new List<TXPrintInfoCBLL.headerfooterdetail>();
            TXPrintInfoCBLL.headerfooterdetail headeritem = new TXPrintInfoCBLL.headerfooterdetail();
            int rowsplus = 0;

            if (printinfoc.RptTitle1.TrimEnd() != "")
            {
                // PageHRows cancels itself out, so rowIndex is simply rowsplus.
                headeritem = new TXPrintInfoCBLL.headerfooterdetail
                {
                    text = printinfoc.RptTitle1,
                    isTitle = true,
                    rowIndex = printinfoc.PageHRows - printinfoc.PageHRows + rowsplus,
                    colIndex = 0,
                    colspan = sdPCols.Cols.Count(),
                    HAlign = CellHorizontalAlignment.Center,
                    font = new Font("新細明體", 14f)
                };
                headerlist.Add(headeritem);
                rowsplus += 1;
            }

            if (printinfoc.RptTitle2.TrimEnd() != "")
            {
                headeritem = new TXPrintInfoCBLL.headerfooterdetail
                {
                    text = printinfoc.RptTitle2 ?? "",
                    isTitle = true,
                    rowIndex = printinfoc.PageHRows - printinfoc.PageHRows + rowsplus,
                    colIndex = 0,
                    colspan = sdPCols.Cols.Count(),
                    HAlign = CellHorizontalAlignment.Center,
                    font = new Font("新細明體", 11f)
                };
                headerlist.Add(headeritem);
                rowsplus += 1;
            }

            if (printinfoc.RptTitle3.TrimEnd() != "")
            {
                headeritem = new TXPrintInfoCBLL.headerfooterdetail
                {
                    text = printinfoc.RptTitle3 ?? "",
                    isTitle = true,
                    rowIndex = printinfoc.PageHRows - printinfoc.PageHRows + rowsplus,
                    colIndex = 0,
                    colspan = sdPCols.Cols.Count(),
                    HAlign = CellHorizontalAlignment.Center,
                    font = new Font("新細明體", 11f)
                };
                headerlist.Add(headeritem);
                rowsplus += 1;
            }


            // 左方文字
            headeritem = new TXPrintInfoCBLL.headerfooterdetail
            {
                text = "供 應 商 ：" + pocbll.cmp.cmpname,
                rowIndex = rowsplus,
                colIndex = 0,
                colspan = 6
            };
            headerlist.Add(headeritem);


            // The reference number has its trailing spaces removed before it is shown.
            string refno = pocbll.po1.refno.ToString().TrimEnd();
            headeritem = new TXPrintInfoCBLL.headerfooterdetail
            {
                text = "參考號碼：" + refno,
                rowIndex = rowsplus + 1,
                colIndex = 0,
                colspan = 6
            };

            headerlist.Add(headeritem);


            // 右方文字
            string myPtxID = pocbll.po1.poId.ToString("");
            // Right-hand cells start at column 6 and span 3 columns, beside the left cells, which
            // span columns 0 to 5 on the same rows. The order date is formatted yyyy/MM/dd.
            headeritem = new TXPrintInfoCBLL.headerfooterdetail
            {
                text = "日 期：" + string.Format("{0:yyyy/MM/dd}", pocbll.po1.orderdate) + "       單 號：" + myPtxID,
                rowIndex = rowsplus,
                colIndex = 6,
                colspan = 3,
                HAlign = CellHorizontalAlignment.Left
            };
            headerlist.Add(headeritem);

            headeritem = new TXPrintInfoCBLL.headerfooterdetail
            {
                text = "處理人員：" + pocbll.po1.agent,
                rowIndex = rowsplus + 1,
                colIndex = 6,
                colspan = 3,
                HAlign = CellHorizontalAlignment.Left
            };
            headerlist.Add(headeritem);

            // Replaces any earlier list on printinfoc, so each print starts from a fresh header.
            printinfoc.headerlist = headerlist;
        }

        /// <summary>
        /// Header for the "su" layout: the same title rows, then a single row with the supplier
        /// spanning all columns but the last and the order date right-aligned in column 7. It uses
        /// the number of non-blank titles plus one row.
        /// </summary>
        private void HeaderList_TalneVia()
        {
            List<TXPrintInfoCBLL.headerfooterdetail> headerlist = new List<TXPrintInfoCBLL.headerfooterdetail>();
            TXPrintInfoCBLL.headerfooterdetail headeritem = new TXPrintInfoCBLL.headerfooterdetail();
            int rowsplus = 0;

            if (printinfoc.RptTitle1.TrimEnd() != "")
            {
                headeritem = new TXPrintInfoCBLL.headerfooterdetail
                {
                    text = printinfoc.RptTitle1,
                    isTitle = true,
                    rowIndex = printinfoc.PageHRows - printinfoc.PageHRows + rowsplus,
                    colIndex = 0,
                    colspan = sdPCols.Cols.Count(),
                    HAlign = CellHorizontalAlignment.Center,
                    font = new Font("新細明體", 14f)
                };
                headerlist.Add(headeritem);
                rowsplus += 1;
            }

            if (printinfoc.RptTitle2.TrimEnd() != "")
            {
                headeritem = new TXPrintInfoCBLL.headerfooterdetail
                {
                    text = printinfoc.RptTitle2 ?? "",
                    isTitle = true,
                    rowIndex = printinfoc.PageHRows - printinfoc.PageHRows + rowsplus,
                    colIndex = 0,
                    colspan = sdPCols.Cols.Count(),
                    HAlign = CellHorizontalAlignment.Center,
                    font = new Font("新細明體", 11f)
                };
                headerlist.Add(headeritem);
                rowsplus += 1;
            }

            if (printinfoc.RptTitle3.TrimEnd() != "")
            {
                headeritem = new TXPrintInfoCBLL.headerfooterdetail
                {
                    text = printinfoc.RptTitle3 ?? "",
                    isTitle = true,
                    rowIndex = printinfoc.PageHRows - printinfoc.PageHRows + rowsplus,
                    colIndex = 0,
                    colspan = sdPCols.Cols.Count(),
                    HAlign = CellHorizontalAlignment.Center,
                    font = new Font("新細明體", 11f)
                };
                headerlist.Add(headeritem);
                rowsplus += 1;
            }


            headeritem = new TXPrintInfoCBLL.headerfooterdetail
            {
                text = "供 應 商：" + pocbll.cmp.cmpname,
                rowIndex = rowsplus,
                colIndex = 0,
                colspan = sdPCols.Cols.Count() - 1
            };
            headerlist.Add(headeritem);

            headeritem = new TXPrintInfoCBLL.headerfooterdetail
            {
                text = "訂購日期：" + string.Format("{0:yyyy/MM/dd}", pocbll.po1.orderdate) + " ",
                HAlign = CellHorizontalAlignment.Right,
                rowIndex = rowsplus,
                colIndex = 7,
                colspan = 0
            };
            headerlist.Add(headeritem);

            // Replaces any earlier header list, as in HeaderList.
            printinfoc.headerlist = headerlist;
        }

        /// <summary>
        /// Builds the three-row footer for the item-number layout and records where the page number
        /// goes. When prices are hidden, the amount, tax, total-due and discount cells are still
        /// added with empty text, so the other cells keep their positions. Amounts use thousands
        /// separators with no decimals and are then padded to 10 characters: 1234567.8 becomes
        /// "1,234,568", shown as " 1,234,568".
        /// </summary>
        private void FooterList()
        {
            List<TXPrintInfoCBLL.headerfooterdetail> footerlist = new List<TXPrintInfoCBLL.headerfooterdetail>();
            TXPrintInfoCBLL.headerfooterdetail footeritem = new TXPrintInfoCBLL.headerfooterdetail();

            // 左方文字
            footeritem = new TXPrintInfoCBLL.headerfooterdetail
            {
                text = "備註：" + pocbll.po1.remark1,
                rowIndex = 0,
                colIndex = 0,
                colspan = 3,
                rowspan = printinfoc.PageFRows - 1,
                isTBorder = true
            };
            // The remark spans PageFRows - 1 = 2 rows in columns 0 to 2, which leaves row 2 for
            // the driver label.
            footerlist.Add(footeritem);

            footeritem = new TXPrintInfoCBLL.headerfooterdetail
            {
                text = "司機",
                rowIndex = 2,
                colIndex = 0,
                colspan = 3,
                rowspan = 0
            };
            footerlist.Add(footeritem);

            // 右方金額
            footeritem = new TXPrintInfoCBLL.headerfooterdetail
            {
                text = (chkNoPrintPrice.Checked ? "" : "金額："),
                rowIndex = 0,
                colIndex = 5,
                colspan = 0,
                rowspan = 0,
                HAlign = CellHorizontalAlignment.Right,
                isTBorder = true
            };
            footerlist.Add(footeritem);
            footeritem = new TXPrintInfoCBLL.headerfooterdetail
            {
                text = (chkNoPrintPrice.Checked ? "" : string.Format("{0,10}", string.Format("{0:#,##0}", pocbll.getNetAmt))),
                rowIndex = 0,
                colIndex = 6,
                colspan = 0,
                rowspan = 0,
                HAlign = CellHorizontalAlignment.Right,
                isTBorder = true
            };
            footerlist.Add(footeritem);


            // 右方稅額
            footeritem = new TXPrintInfoCBLL.headerfooterdetail
            {
                text = (chkNoPrintPrice.Checked ? "" : "稅額："),
                rowIndex = 1,
                colIndex = 5,
                colspan = 0,
                rowspan = 0,
                HAlign = CellHorizontalAlignment.Right
            };
            footerlist.Add(footeritem);
            footeritem = new TXPrintInfoCBLL.headerfooterdetail
            {
                text = (chkNoPrintPrice.Checked ? "" : string.Format("{0,10}", string.Format("{0:#,##0}", pocbll.getTaxAmt))),
                rowIndex = 1,
                colIndex = 6,
                colspan = 0,
                rowspan = 0,
                HAlign = CellHorizontalAlignment.Right
            };
            footerlist.Add(footeritem);


            // 右方應收
            footeritem = new TXPrintInfoCBLL.headerfooterdetail
            {
                text = (chkNoPrintPrice.Checked ? "" : "應收金額："),
                rowIndex = 2,
                colIndex = 3,
                colspan = 3,
                rowspan = 0,
                HAlign = CellHorizontalAlignment.Right
            };
            footerlist.Add(footeritem);
            footeritem = new TXPrintInfoCBLL.headerfooterdetail
            {
                text = (chkNoPrintPrice.Checked ? "" : string.Format("{0,10}", string.Format("{0:#,##0}", pocbll.getActualAmt))),
                rowIndex = 2,
                colIndex = 6,
                colspan = 0,
                rowspan = 0,
                HAlign = CellHorizontalAlignment.Right
            };
            footerlist.Add(footeritem);

            // 右局折扣
            footeritem = new TXPrintInfoCBLL.headerfooterdetail
            {
                text = (chkNoPrintPrice.Checked ? "" : "      折扣：" + string.Format("{0:#,##0}", pocbll.po1.discamt) + "     運費：" + string.Format("{0:#,##0}", pocbll.po1.shipamt)),
                rowIndex = 0,
                colIndex = 7,
                colspan = 1,
                rowspan = 0,
                HAlign = CellHorizontalAlignment.Left,
                isTBorder = true
            };
            // Discount and shipping share row 0 of column 7; this text is empty when prices are
            // hidden.
            footerlist.Add(footeritem);

            // 簽收
            footeritem = new TXPrintInfoCBLL.headerfooterdetail
            {
                text = "數量：" + string.Format("{0:#,##0}", pocbll.getQty),
                rowIndex = 0,
                colIndex = 3,
                colspan = 2,
                rowspan = printinfoc.PageFRows - 1,
                HAlign = CellHorizontalAlignment.Center,
                isTBorder = true
            };
            // Quantity spans two rows under columns 3 and 4, between the remark block and the
            // amount labels in column 5.
            footerlist.Add(footeritem);
            // The sign label starts on row 1, below the discount text, when prices are shown. With
            // prices hidden it moves up to row 0 and spans 2 rows in column 7.
            footeritem = new TXPrintInfoCBLL.headerfooterdetail
            {
                text = printinfoc.SignLabel,
                rowIndex = (chkNoPrintPrice.Checked ? 0 : 1),
                colIndex = 7,
                colspan = 0,
                rowspan = 2,
                HAlign = CellHorizontalAlignment.Left,
                isTBorder = true,
                isBBorder = true
            };
            footerlist.Add(footeritem);

            printinfoc.footerlist = footerlist;
            // The page-number cell uses the same row and column as the sign label, so the two move
            // together.
            printinfoc.rolIndexPageNo = (chkNoPrintPrice.Checked ? 0 : 1);  // 頁次文字格所在的欄位(from base 0)
            printinfoc.colIndexPageNo = 7;  // 頁次文字格所在的欄位(from base 0)
        }

        /// <summary>
        /// Footer for the "su" layout, with explicit border flags. The remark and the sign label
        /// each span all PageFRows rows, at columns 0 to 2 and column 7, and quantity spans two
        /// rows from column 3. Amount and tax sit in columns 5 and 6 as in FooterList, and the
        /// row-2 total is labelled 應付金額 instead of 應收金額. rolIndexPageNo and colIndexPageNo keep the
        /// -1 set by SetPrintInfo.
        /// </summary>
        private void FooterList_TalneVia()
        {
            List<TXPrintInfoCBLL.headerfooterdetail> footerlist = new List<TXPrintInfoCBLL.headerfooterdetail>();
            TXPrintInfoCBLL.headerfooterdetail footeritem = new TXPrintInfoCBLL.headerfooterdetail();

            // 左方文字
            footeritem = new TXPrintInfoCBLL.headerfooterdetail
            {
                text = "備註：" + pocbll.po1.remark1,
                rowIndex = 0,
                colIndex = 0,
                colspan = 3,
                rowspan = printinfoc.PageFRows,
                isLBorder = false,
                isTBorder = true,
                isRBorder = false,
                isBBorder = false
            };
            footerlist.Add(footeritem);

            // 簽收
            footeritem = new TXPrintInfoCBLL.headerfooterdetail
            {
                text = printinfoc.SignLabel,
                rowIndex = 0,
                colIndex = 7,
                colspan = 0,
                rowspan = printinfoc.PageFRows,
                HAlign = CellHorizontalAlignment.Center,
                isLBorder = false,
                isTBorder = true,
                isRBorder = false,
                isBBorder = false
            };
            footerlist.Add(footeritem);

            // 左下數量
            footeritem = new TXPrintInfoCBLL.headerfooterdetail
            {
                text = "數量：" + string.Format("{0:#,##0}", pocbll.getQty),
                rowIndex = 0,
                colIndex = 3,
                colspan = 2,
                rowspan = 2,
                HAlign = CellHorizontalAlignment.Left,
                isLBorder = false,
                isTBorder = true,
                isRBorder = false,
                isBBorder = false
            };
            footerlist.Add(footeritem);

            footeritem = new TXPrintInfoCBLL.headerfooterdetail
            {
                text = (chkNoPrintPrice.Checked ? "" : "金額："),
                rowIndex = 0,
                colIndex = 5,
                colspan = 0,
                rowspan = 0,
                HAlign = CellHorizontalAlignment.Right,
                isLBorder = false,
                isTBorder = true,
                isRBorder = false,
                isBBorder = false
            };
            footerlist.Add(footeritem);
            footeritem = new TXPrintInfoCBLL.headerfooterdetail
            {
                text = (chkNoPrintPrice.Checked ? "" : string.Format("{0,10}", string.Format("{0:#,##0}", pocbll.getNetAmt))),
                rowIndex = 0,
                colIndex = 6,
                colspan = 0,
                rowspan = 0,
                HAlign = CellHorizontalAlignment.Right,
                isLBorder = false,
                isTBorder = true,
                isRBorder = false,
                isBBorder = false
            };
            footerlist.Add(footeritem);


            // 右方稅額
            footeritem = new TXPrintInfoCBLL.headerfooterdetail
            {
                text = (chkNoPrintPrice.Checked ? "" : "稅額："),
                rowIndex = 1,
                colIndex = 5,
                colspan = 0,
                rowspan = 0,
                HAlign = CellHorizontalAlignment.Right
            };
            footerlist.Add(footeritem);
            footeritem = new TXPrintInfoCBLL.headerfooterdetail
            {
                text = (chkNoPrintPrice.Checked ? "" : string.Format("{0,10}", string.Format("{0:#,##0}", pocbll.getTaxAmt))),
                rowIndex = 1,
                colIndex = 6,
                colspan = 0,
                rowspan = 0,
                HAlign = CellHorizontalAlignment.Right
            };
            footerlist.Add(footeritem);


            // 右方應付
            footeritem = new TXPrintInfoCBLL.headerfooterdetail
            {
                text = (chkNoPrintPrice.Checked ? "" : "應付金額："),
                rowIndex = 2,
                colIndex = 3,
                colspan = 3,
                rowspan = 0,
                HAlign = CellHorizontalAlignment.Right,
                isLBorder = false,
                isTBorder = false,
                isRBorder = false,
                isBBorder = false
            };
            footerlist.Add(footeritem);
            footeritem = new TXPrintInfoCBLL.headerfooterdetail
            {
                text = (chkNoPrintPrice.Checked ? "" : string.Format("{0,10}", string.Format("{0:#,##0}", pocbll.getActualAmt))),
                rowIndex = 2,
                colIndex = 6,
                colspan = 0,
                rowspan = 0,
                HAlign = CellHorizontalAlignment.Right,
                isLBorder = false,
                isTBorder = false,
                isRBorder = false,
                isBBorder = false
            };
            footerlist.Add(footeritem);

            // Replaces any earlier footer list, so each print starts from a fresh footer.
            printinfoc.footerlist = footerlist;
        }

        /// <summary>
        /// Releases the components container on an explicit dispose, then lets the base form
        /// dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
