/*
 * Saves a stock adjustment document and drives its tab switching, date shortcuts and printout.
 * UpdateData runs one database transaction that writes the header row, reconciles the detail rows
 * by sequence number and runs the stock-log and stock-update SQL built by EEStk. A new header's
 * identity is pushed into idTextBox through setNewId, and every later step reads the key from that
 * text box. Printing runs through DoBeforePrint: SetPrintInfo and SetPageTypeAndFontSize fill the
 * shared printinfoc object, then the page count is derived, the detail rows are filled and the
 * sheet is printed or exported. The layout choices are then stored in app settings, and
 * getIniReport reads them back.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;
using System.Collections.Generic;
using Dapper;
using CRM.Models;
using ExtensionMethods;
using static CRM.Globals;

namespace CRM
{
    public partial class frmAdj : fmBaseData
    {
        // Update Data

        public override bool UpdateData()
        {
            // The connection, command and transaction are shared by every statement below, so the
            // header, detail and stock changes commit or roll back together.
            OleDbConnection conn = new OleDbConnection(DB.strcnndapper);
            conn.Open();
            OleDbCommand cmd = new OleDbCommand();
            cmd.Connection = conn;
            OleDbTransaction tran = conn.BeginTransaction();
            // Captured before the insert branch calls setNewId, which fills idTextBox, so the
            // catch block can still tell that this save created the document.
            bool isNewDoc = idTextBox.Text.TrimEnd() == "";
            cmd.Transaction = tran;
            try
            {
                string sqlstr = "";
                // Formatting to whole seconds and parsing back drops the fractional seconds; the
                // same timestamp is written to the header and every detail row.
                DateTime updated = Convert.ToDateTime($"{DateTime.Now:yyyy/MM/dd HH:mm:ss}");
                if (idTextBox.Text.TrimEnd() == "")
                {
                    sqlstr += " insert into adj1 (adjtypeId, adjdate, ";
                    sqlstr += " refno, agent, remark1, ";
                    sqlstr += " createdby, created)";
                    sqlstr += " values(";
                    sqlstr += " @adjtypeId, @adjdate,";
                    sqlstr += " @refno, @agent, @remark1, ";
                    sqlstr += " @createdby, @created);";
                    // A missing adjustment type is stored as 0 rather than null.
                    conn.Execute(sqlstr, new
                    {
                        adjtypeId = adjcbll.adjtype == null ? 0 : adjcbll.adjtype.adjtypeId,
                        adjdate = adjcbll.adj1.adjdate, refno = adjcbll.adj1.refno,
                        agent = adjcbll.adj1.agent, remark1 = adjcbll.adj1.remark1, createdby = myform.UserId,
                        created = updated
                    }, tran);
                    // @@Identity is read on the same connection and transaction as the insert, so
                    // it returns the key just generated for adj1.
                    cmd.CommandText = "select @@Identity";
                    var newId = (int) cmd.ExecuteScalar();
                    // After this, idTextBox holds the new key, so the stock object, the detail
                    // delete and the detail upserts below all use it.
                    setNewId(newId);
                }
                else
                {
                    sqlstr = "update adj1 ";
                    sqlstr += " set adjtypeId = @adjtypeId";
                    sqlstr += " , adjdate = @adjdate";
                    sqlstr += " , refno = @refno";
                    sqlstr += " , agent = @agent";
                    sqlstr += " , remark1 = @remark1";
                    sqlstr += " , updatedby = @updatedby";
                    sqlstr += " , updated = @updated";
                    sqlstr += " where adjId = @adjId;";
                    conn.Execute(sqlstr, new
                    {
                        adjtypeId = adjcbll.adjtype == null ? 0 : adjcbll.adjtype.adjtypeId, 
                        adjdate = adjcbll.adj1.adjdate, 
                        refno = adjcbll.adj1.refno, 
                        agent = adjcbll.adj1.agent,
                        remark1 = adjcbll.adj1.remark1, updatedby = myform.UserId, 
                        updated = updated, 
                        adjId = idTextBox.Text
                    }, tran);
                }

                //////////////////////
                string detailidname = "adj2Id";
                string stktype = "plus";
                cmd.Transaction = tran;
                // masterId is read from idTextBox here, after any insert, so a new document gets
                // its fresh key. The bin is resolved from the DFBinCode setting, upper-cased
                // before the lookup.
                myStk1 myStk1 = new myStk1
                {
                    stktype = stktype, mastertable = myform.MasterTable,
                    detailtable = myform.DetailTable,
                    masterIDName = "adjId", detailIDName = detailidname,
                    masterId = idTextBox.Text.ToInt(), stkbuffertable = "stockbuffer",
                    stkbinId = stockbinbll.GetstockbinBybincode(
                        apsettingsbll.GetItemByCode("DFBinCode").settingvalue.ToUpper()).binId
                };
                // doc stock log
                conn.Execute(EEStk.DoCreateStocklog1(myStk1), new { }, tran);
                // The stock log row's identity is stored on myStk1 before DoRestoreStocklog2 and
                // the later update steps build their SQL from it.
                cmd.CommandText = "select @@Identity";
                myStk1.logId = (int) cmd.ExecuteScalar();
                conn.Execute(EEStk.DoRestoreStocklog2(myStk1), new { }, tran);
                //////////////////////
                sqlstr = " delete from adj2 ";
                sqlstr += "  where adjId = @Id ";
                sqlstr += "  and seq > @seq ";
                // Rows whose seq is above the highest seq still in the list are dropped. For
                // example, if the list holds seq 1 to 3 and the table holds 1 to 5, rows 4 and 5
                // are deleted. An empty list gives 0 and removes every row with seq above 0.
                var newseq = adjcbll.Adj2lst.Count == 0
                    ? 0
                    : adjcbll.Adj2lst.Select(x => x.adj2.seq).Max();
                conn.Execute(sqlstr, new
                {
                    Id = idTextBox.Text,
                    seq = newseq
                }, tran);

                // Each line is matched to an existing row by document key plus seq: an update when
                // that pair exists, an insert otherwise. Seq values must therefore be unique
                // within the list.
                foreach (var item in adjcbll.Adj2lst)
                {
                    int seq = item.adj2.seq;
                    sqlstr = "select a.* ";
                    sqlstr += " from adj2 a";
                    sqlstr += " where a.adjId = @Id ";
                    sqlstr += "   and a.seq = @seq ";
                    var sldr = conn.Query<adj2>(sqlstr, new { Id=idTextBox.Text, seq=seq }, tran);
                    // Only the row count is used; the fetched columns are not read.
                    int len = (from s in sldr select s).Count();
                    if (len == 0)
                    {
                        sqlstr = "insert into adj2 (adjId, seq, barcodeId, isstock, ";
                        sqlstr += " qty, remark, ";
                        sqlstr += " updatedby, updated)  ";
                        sqlstr += " select @Id as adjId,";
                        sqlstr += " @seq as seq, ";
                        sqlstr += " @barcodeId as barcodeId, ";
                        sqlstr += " @isstock as isstock, ";
                        sqlstr += " @qty as qty, ";
                        sqlstr += " @remark as remark, ";
                        sqlstr += " @updatedby as updatedby, ";
                        sqlstr += " @updated as updated; ";
                        conn.Execute(sqlstr, new
                        {
                            Id = idTextBox.Text, seq = item.adj2.seq,
                            barcodeId = item.adj2.barcodeId, isstock = item.items.isstock,
                            qty = item.adj2.qty, remark = item.adj2.remark, updatedby = myform.UserId,
                            updated = updated
                        }, tran);
                    }
                    else
                    {
                        sqlstr = "update adj2 set ";
                        sqlstr += " barcodeId = @barcodeId, ";
                        sqlstr += " isstock = @isstock, ";
                        sqlstr += " qty = @qty, ";
                        sqlstr += " remark = @remark, ";
                        sqlstr += " updatedby= @updatedby, ";
                        sqlstr += " updated= @updated ";
                        sqlstr += " where adjId = @Id ";
                        sqlstr += "   and seq = @seq; ";
                        sqlstr += " ";
                        conn.Execute(sqlstr, new
                        {
                            barcodeId = item.adj2.barcodeId, 
                            isstock = item.items.isstock,
                            qty = item.adj2.qty, 
                            remark = item.adj2.remark, 
                            updatedby = myform.UserId,
                            updated = updated, 
                            Id = idTextBox.Text, 
                            seq = seq
                        }, tran);
                    }
                }

                //////////////////////
                conn.Execute(EEStk.DoUpdateStock_step1(myStk1), new { }, tran);
                conn.Execute(EEStk.DoUpdateStock_step2(myStk1), new { }, tran);
                conn.Execute(EEStk.DoUpdateStock_step3(myStk1), new { }, tran);
                conn.Execute(EEStk.DoUpdateStock_step4(myStk1), new { }, tran);
                conn.Execute(EEStk.DoUpdateStock_step5(myStk1), new { }, tran);
                conn.Execute(EEStk.DoUpdateStock_step6(myStk1), new { }, tran);
                /////////////////////

                tran.Commit();
                // The log action comes from the form's toolbar status rather than from isNewDoc.
                var track = myform.TBStatus == myTBStatus.Insert ? "insert" : "update";
                EEF.DoUpdateLog(Name, track, idTextBox.Text, "", myform.UserId);
                DisplayMessageBoxAdv(Text, "存檔成功!", BtnType.OK,
                    IconType.OK, "");
            }
            catch (Exception ex)
            {
                // On any failure, nothing from this save persists. For a new document, the key
                // shown on screen and held in adj1 is cleared, so the next save inserts again.
                tran.Rollback();
                if (isNewDoc)
                {
                    idTextBox.Text = "";
                    btnId.Text = "";
                    adjcbll.adj1.adjId = 0;
                }
                DisplayMessageBoxAdv(Text, "SaveError:" + (ex.InnerException ?? ex).Message,
                    BtnType.OK, IconType.Info, "");
                return false;
            }
            finally
            {
                conn.Close();
            }

            return true;
        }

        public void _TabPageCtrl______________________()
        {
        }

        /// <summary>
        /// TabPage
        /// </summary>
        private void SetTabPage()
        {
            // Outside the Zero status the data tab is forced unless tab index 1 is already
            // selected. The query tab is enabled only in the Zero status.
            if (myform.TBStatus != myTBStatus.Zero && TabControlMain.SelectedIndex != 1)
                TabControlMain.SelectedTab = tabPageData;

            TabControlMain.TabPages[0].TabEnabled = myform.TBStatus == myTBStatus.Zero;
        }

        /// <summary>
        /// Returns false when the switch was refused. TabControlMain_SelectedIndexChanged ignores
        /// the result and relies on the tab being set back here.
        /// </summary>
        private bool ChangeTabPage()
        {
            // While a record is being edited, moving to the query tab is reverted and the user is
            // told to save first.
            if (myform.TBStatus != myTBStatus.Zero && TabControlMain.SelectedTab.Name == "tabPageQry")
            {
                TabControlMain.SelectedTab = tabPageData;
                DisplayMessageBoxAdv(Text, Globals.EMessages.Get("SaveFirst"),
                    BtnType.OK, IconType.Info, "");
                return false;
            }

            // Entering the data tab in the Zero status loads the selected query row. With no query
            // rows the tab opens without loading, and with no selected key it returns to the query
            // tab.
            if (myform.TBStatus == myTBStatus.Zero && TabControlMain.SelectedTab.Name == "tabPageData")
            {
                if (sdQry.RowCount == 0)
                    return true;
                if (!chkFormQryGetPrimaryID())
                {
                    TabControlMain.SelectedTab = tabPageQry;
                    return false;
                }

                SetDefaultValue();
                FillData();
            }

            return true;
        }

        private void TabControlMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeTabPage();
        }

        // tooltip
        private void btnId_MouseHover(object sender, EventArgs e)
        {
            SuperToolTip sdata = new SuperToolTip();
            ToolTipInfo infosdata = new ToolTipInfo();
            // The tooltip with created and updated info is attached only once the document has a
            // key; a new SuperToolTip is built on every hover.
            if (idTextBox.Text != "")
            {
                string mesg = "建檔日期：" + txtCreatedInfo.Text + "\n修改日期：" + txtUpdatedInfo.Text;
                EEBF.ToolTipWording(infosdata, "", mesg);
                sdata.SetToolTip(btnId, infosdata);
            }
        }

        private void btnId_Click(object sender, EventArgs e)
        {
            EEBF.ShowUpdateLog(this.Name, idTextBox.Text);
        }

        /// <summary>
        /// Keeps the text box, button caption, adj1 model and the form's PrimaryID on the same key.
        /// UpdateData relies on idTextBox being set here.
        /// </summary>
        private void setNewId(int newId)
        {
            idTextBox.Text = newId.ToString();
            btnId.Text = newId.ToString() ?? "";
            adjcbll.adj1.adjId = newId;
            myform.PrimaryID = newId.ToInt();
        }

        // Double Click
        private void grpbox_DoubleClick(object sender, EventArgs e)
        {
            Grpbox_DoubleClick(grpQryResult, grpQryField);
        }

        private void btnSerialize_Click(object sender, EventArgs e)
        {
            EEF.Serialize(Name, this, db);
        }

        public void _Ot______________________()
        {
        }

        private void txtQryAdjType_Leave(object sender, EventArgs e)
        {
            EEBF.txtAdjType_Leave(sender, e, txtQryAdjTyped);
        }

        private void txtAdjType_Leave(object sender, EventArgs e)
        {
            EEBF.txtAdjType_Leave(sender, e, txtAdjTyped);
        }

        // pageType / fontsize Method
        private void SetPageTypeAndFontSize()
        {
            // The page type and font type strings are the radio button names with the "rdo" prefix
            // removed.
            string pagetype = getPageType();
            string fontsize = getFontType();
            printinfoc.FontSizeType = fontsize;
            // FontSize takes the large size when rdoFontSizeB is checked and the small size
            // otherwise, including when neither button is checked.
            printinfoc.FontSize = rdoFontSizeB.Checked ? PfontsizeB : PfontsizeS;
            printinfoc.PageType = pagetype;
            EEF.setPageSize(ref printinfoc);
        }

        /// <summary>
        /// Returns "A4", "FullPage" or "HalfPage", the same strings setrdoPageType accepts, or an
        /// empty string when no option is checked.
        /// </summary>
        private string getPageType()
        {
            string strgetPageType = "";
            if (rdoA4.Checked)
            {
                strgetPageType = rdoA4.Name.Replace("rdo", "");
            }
            else if (rdoFullPage.Checked)
            {
                strgetPageType = rdoFullPage.Name.Replace("rdo", "");
            }
            else if (rdoHalfPage.Checked)
            {
                strgetPageType = rdoHalfPage.Name.Replace("rdo", "");
            }

            return strgetPageType;
        }

        /// <summary>
        /// All three options are cleared first, so an unrecognised value leaves none of them
        /// checked.
        /// </summary>
        private void setrdoPageType(string _PageType)
        {
            rdoA4.Checked = false;
            rdoFullPage.Checked = false;
            rdoHalfPage.Checked = false;
            switch (_PageType)
            {
                case "A4":
                    rdoA4.Checked = true;
                    break;
                case "FullPage":
                    rdoFullPage.Checked = true;
                    break;
                case "HalfPage":
                    rdoHalfPage.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// Returns "FontSizeB" or "FontSizeS", matching setrdoFontSize, or an empty string when
        /// neither is checked.
        /// </summary>
        private string getFontType()
        {
            string strgetFontType = "";
            if (rdoFontSizeB.Checked)
            {
                strgetFontType = rdoFontSizeB.Name.Replace("rdo", "");
            }
            else if (rdoFontSizeS.Checked)
            {
                strgetFontType = rdoFontSizeS.Name.Replace("rdo", "");
            }

            return strgetFontType;
        }

        // setrdoFontSize
        private void setrdoFontSize(string _FontSize)
        {
            // Both options are cleared first, so an unknown value leaves neither checked.
            rdoFontSizeB.Checked = false;
            rdoFontSizeS.Checked = false;
            switch (_FontSize)
            {
                case "FontSizeB":
                    rdoFontSizeB.Checked = true;
                    break;
                case "FontSizeS":
                    rdoFontSizeS.Checked = true;
                    break;
            }
        }

        private void btnMonth_Click(object sender, EventArgs e)
        {
            // On day 15, for example, AddDays(-14) lands on day 1 of the current month. For the
            // end date, one month ahead on day 15 minus 15 days gives the last day of the current
            // month. A month end that is clamped, such as day 31 moving into a shorter month,
            // still lands on that last day.
            txtQryDateS.Text = DateTime.Now.AddDays(-DateTime.Now.Day + 1).ToString("yyyy/MM/dd");
            txtQryDateE.Text = DateTime.Now.AddMonths(1).AddDays(-DateTime.Now.AddMonths(1).Day)
                .ToString(
                    "yyyy/MM/dd");

            DoQry();
        }

        private void btnTheWeek_Click(object sender, EventArgs e)
        {
            // The range covers seven days ending today, not a calendar week.
            txtQryDateS.Text = DateTime.Now.AddDays(-6).ToString("yyyy/MM/dd");
            txtQryDateE.Text = DateTime.Now.ToString("yyyy/MM/dd");

            DoQry();
        }

        private void btnLastMonth_Click(object sender, EventArgs e)
        {
            // Going back to day 1 first and then one month gives the first day of the previous
            // month, and day 1 minus one day gives its last day.
            txtQryDateS.Text = DateTime.Now.AddDays(1 - DateTime.Now.Day).AddMonths(-1).ToString("yyyy/MM/dd");
            txtQryDateE.Text = DateTime.Now.AddDays(1 - DateTime.Now.Day).AddDays(-1).ToString("yyyy/MM/dd");

            DoQry();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Toggles the print grid's visibility.
            grpPrintGrid.Visible = grpPrintGrid.Visible == false;
        }

        /// <summary>
        /// Returns the print-options group box, grpPrintInfo, which serves as the popup.
        /// </summary>
        private GroupBox getPopUpGrpObj()
        {
            GroupBox grpInputObj = new GroupBox();
            grpInputObj = grpPrintInfo;

            return grpInputObj;
        }

        /// <summary>
        /// PopUp組合框
        /// </summary>
        private void DoPrintPopup()
        {
            if (TabControlMain.SelectedTab.Name != "tabPageData")
                TabControlMain.SelectedTab = tabPageData;
            var grpInputObj = new GroupBox();
            grpInputObj = getPopUpGrpObj();
            // Centers the popup using the form's outer size.
            grpInputObj.Location = new Point((Size.Width - grpInputObj.Width) / 2,
                (Size.Height - grpInputObj.Height) / 2);
            grpInputObj.Visible = true;
        }

        private void hidePrintPopup()
        {
            var grpInputObj = new GroupBox();
            grpInputObj = getPopUpGrpObj();
            grpInputObj.Visible = false;
        }

        private void btnPopupClose_Click(object sender, EventArgs e)
        {
            hidePrintPopup();
        }

        /// <summary>
        /// Must run before DoBeforePrint derives PageRows, because it sets PageHRows and PageFRows,
        /// and HeaderList reads the titles stored here.
        /// </summary>
        private void SetPrintInfo()
        {
            printinfoc.cssn = ssp;
            printinfoc.csd = sp;
            printinfoc.csdC = sdP;
            printinfoc.RptTitle1 = txtRptTitle1.Text;
            printinfoc.RptTitle2 = txtRptTitle2.Text;
            printinfoc.RptTitle3 = txtRptTitle3.Text;
            printinfoc.RptXlsFileName = Text + "-" + idTextBox.Text.TrimEnd();
            printinfoc.isHaveHeaderFooter = chkHeaderFooter.Checked;
            printinfoc.TtlDataCnts = adjcbll.Adj2lst.Count;

            //設置明細
            printinfoc.TtlPages = 1;
            // Six header rows, minus one for each blank title. For example, title 1 and title 3
            // filled with title 2 blank gives 5 rows, matching HeaderList's filled titles plus its
            // fixed rows.
            printinfoc.PageHRows = 6 - (txtRptTitle1.Text.TrimEnd() == "" ? 1 : 0) - (txtRptTitle2.Text.TrimEnd() == ""
                ? 1
                : 0) - (txtRptTitle3.Text.TrimEnd() == "" ? 1 : 0);
            printinfoc.PageFRows = 2;
            printinfoc.seqColIndex = 0;
            printinfoc.BlankBelowColIndex = 2;
            // A blank filler starts at column 2 and spans all but two columns.
            printinfoc.BlankBelowColSpanCnt = sdPCols.Cols.Count() - 2;

            //設置字型大小
            if (rdoFontSizeB.Checked)
                sdP.InitP();
            else
                sdP.InitPs();
            // The default font size follows the same big or small choice as
            // SetPageTypeAndFontSize.
            printinfoc.csd.DefaultStyle.Font =
                new Font("新細明體", rdoFontSizeB.Checked ? PfontsizeB : PfontsizeS);

            HeaderList();
            FooterList();
        }

        private void btnPrintPopup_Click(object sender, EventArgs e)
        {
            isToExcel = false;
            DoBeforePrint(isToExcel);
        }

        private void btnExcelPopup_Click(object sender, EventArgs e)
        {
            isToExcel = true;
            DoBeforePrint(isToExcel);
        }


        /// <summary>
        /// Order matters: print info and page settings are set first, then rows per page and page
        /// count are derived, then the rows are filled and printed. The popup is hidden and the
        /// settings are saved only after printing.
        /// </summary>
        private void DoBeforePrint(bool isExcel)
        {
            SetPrintInfo();
            SetPageTypeAndFontSize();
            printinfoc.csdC.SetRowStyle(sdPCols.Cols, -1, false, false, false,
                false, true, FarPoint.Win.Spread.CellHorizontalAlignment.Center);
            EEF.ssnRemoveRows(printinfoc.cssn);
            // PageRows is the number of detail rows per page after header and footer rows. For
            // example, 20 total rows, 6 header rows and 2 footer rows leave 12.
            printinfoc.PageRows = printinfoc.PageTtlRows - printinfoc.PageHRows - printinfoc.PageFRows;
            // Adding 0.999 before truncating rounds up for any remainder above 0.001. For example,
            // 25 lines at 12 per page gives 2.083 + 0.999, which truncates to 3, while 24 lines
            // gives 2.999, which truncates to 2.
            printinfoc.TtlPages = (int) ((double) printinfoc.TtlDataCnts / printinfoc.PageRows + 0.999);

            DoPrintFillData();
            EEF.DoTXPrintSheet(printinfoc, isExcel);
            hidePrintPopup();
            setIniReport();
        }

        private void setIniReport()
        {
            // Stores the current titles and layout so getIniReport can restore them when the form
            // is next used.
            EEF.setAppSettings("AdjTitle1", txtRptTitle1.Text.TrimEnd());
            EEF.setAppSettings("AdjTitle2", txtRptTitle2.Text.TrimEnd());
            EEF.setAppSettings("AdjTitle3", txtRptTitle3.Text.TrimEnd());
            EEF.setAppSettings("AdjPageType", getPageType());
            EEF.setAppSettings("AdjFontSize", getFontType());
            EEF.setAppSettings("AdjHeaderFooter", chkHeaderFooter.Checked ? "true" : "false");
        }

        private void getIniReport()
        {
            txtRptTitle1.Text = EEF.getAppSettings("AdjTitle1");
            txtRptTitle2.Text = EEF.getAppSettings("AdjTitle2");
            txtRptTitle3.Text = EEF.getAppSettings("AdjTitle3");
            // When all three saved titles are empty, the titles fall back to the company record
            // with key 1, if it exists.
            if (txtRptTitle1.Text == "" && txtRptTitle2.Text == "" && txtRptTitle3.Text == "")
            {
                var slcmp = db.Get<mycmp>(1);
                if (slcmp != null)
                {
                    txtRptTitle1.Text = slcmp.rptcmpname;
                    txtRptTitle2.Text = slcmp.rptadjtitle;
                    txtRptTitle3.Text = slcmp.rptphone;
                }
            }

            // Without a saved value, half page, big font and header/footer on are the defaults.
            string pageType = EEF.getAppSettings("AdjPageType");
            if (pageType == "")
                rdoHalfPage.Checked = true;
            else
            {
                setrdoPageType(pageType);
            }

            string fontSize = EEF.getAppSettings("AdjFontSize");

            if (fontSize == "")
                rdoFontSizeB.Checked = true;
            else
                setrdoFontSize(fontSize);

            string headerFooter = EEF.getAppSettings("AdjHeaderFooter");

            // An empty setting counts as true, so header/footer is off only when "false" or
            // another non-"true" value was saved.
            if (headerFooter == "true" || headerFooter == "")
                chkHeaderFooter.Checked = true;
            else
                chkHeaderFooter.Checked = false;
        }

        private void DoPrintFillData()
        {
            // 重新產生明細資料
            EEF.ssnRemoveRows(printinfoc.cssn);

            // A failure here is only shown in a message box, so DoBeforePrint still goes on to
            // print whatever rows were added.
            try
            {
                int rd = 0;
                int rdtlrows = 0;
                // Each adjustment line becomes one detail row in list order, using columns 0 to 6.
                // Quantity goes in column 4 and unit in column 5, and the remark gets a leading
                // space.
                foreach (var item in this.adjcbll.Adj2lst)
                {
                    printinfoc.csd.AddRows(rd, 1);
                    rdtlrows++;
                    printinfoc.csd.SetText(rd, 0, item.adj2.seq.ToString(""));
                    printinfoc.csd.SetText(rd, 1, item.items.itemno.ToString(""));
                    printinfoc.csd.SetText(rd, 2, item.items.itemd.ToString(""));
                    printinfoc.csd.SetText(rd, 3, item.items.itemd1.ToString(""));
                    printinfoc.csd.SetText(rd, 5, item.items.unit.ToString(""));
                    printinfoc.csd.SetText(rd, 4, $"{item.adj2.qty.ToString("0")}");
                    printinfoc.csd.SetText(rd, 6, " " + item.adj2.remark.ToString(""));
                    rd++;
                }

                EEF.SetTXPrintInsertHeaderFooter(printinfoc, sdPCols.Cols, false);
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(Text, "DoPrintFillData:" + ex.Message,
                    BtnType.OK, IconType.Error, "");
            }
        }


        // create header
        private void HeaderList()
        {
            // Filled titles take rows 0 upward with no gaps, because rowIndex reduces to k. The
            // two info rows follow at k and k+1.
            List<TXPrintInfoCBLL.headerfooterdetail> headerList = new List<TXPrintInfoCBLL.headerfooterdetail>();
            TXPrintInfoCBLL.headerfooterdetail detail = new TXPrintInfoCBLL.headerfooterdetail();
            int k = 0;
            if (printinfoc.RptTitle1.TrimEnd() != "")
            {
                detail = new TXPrintInfoCBLL.headerfooterdetail
                {
                    text = printinfoc.RptTitle1, isTitle = true, rowIndex = printinfoc.PageHRows - printinfoc.PageHRows + k,
                    colIndex = 0, colspan = sdPCols.Cols.Count(),
                    HAlign = FarPoint.Win.Spread.CellHorizontalAlignment.Center,
                    font = new Font("新細明體", 14, FontStyle.Regular)
                };
                headerList.Add(detail);
                k = k + 1;
            }

            if (printinfoc.RptTitle2.TrimEnd() != "")
            {
                detail = new TXPrintInfoCBLL.headerfooterdetail
                {
                    text = printinfoc.RptTitle2 ?? "", isTitle = true, rowIndex = printinfoc.PageHRows - printinfoc.PageHRows + k,
                    colIndex = 0, colspan = sdPCols.Cols.Count(),
                    HAlign = FarPoint.Win.Spread.CellHorizontalAlignment.Center,
                    font = new Font("新細明體", 11, FontStyle.Regular)
                };
                headerList.Add(detail);
                k = k + 1;
            }

            if (printinfoc.RptTitle3.TrimEnd() != "")
            {
                detail = new TXPrintInfoCBLL.headerfooterdetail
                {
                    text = printinfoc.RptTitle3 ?? "", isTitle = true, rowIndex = printinfoc.PageHRows - printinfoc.PageHRows + k,
                    colIndex = 0, colspan = sdPCols.Cols.Count(),
                    HAlign = FarPoint.Win.Spread.CellHorizontalAlignment.Center,
                    font = new Font("新細明體", 11, FontStyle.Regular)
                };
                headerList.Add(detail);
                k = k + 1;
            }

            // 建構表頭資料之變數宣告
            var idstr = adjcbll.adj1.adjId.ToString("");

            // The left info block spans all columns but the last two; the reference number and
            // agent sit at column 5 with a span of 2 on the same two rows.
            detail = new TXPrintInfoCBLL.headerfooterdetail
            {
                text = "日 期：" + $"{adjcbll.adj1.adjdate:yyyy/MM/dd}" + "       單 號：" + idstr,
                rowIndex = k, colIndex = 0, colspan = sdPCols.Cols.Count() - 2
            };
            headerList.Add(detail);

            detail = new TXPrintInfoCBLL.headerfooterdetail
            {
                text = "調整原因：" + (adjcbll.adjtype != null
                    ? adjcbll.adjtype.adjtyped
                    : ""),
                rowIndex = k + 1, colIndex = 0, colspan = sdPCols.Cols.Count() - 2
            };
            headerList.Add(detail);

            detail = new TXPrintInfoCBLL.headerfooterdetail
            {
                text = "參考號碼：" + adjcbll.adj1.refno,
                rowIndex = k, colIndex = 5, colspan = 2
            };
            headerList.Add(detail);

            detail = new TXPrintInfoCBLL.headerfooterdetail
            {
                text = "處理人員：" + adjcbll.adj1.agent,
                rowIndex = k + 1, colIndex = 5, colspan = 2
            };
            headerList.Add(detail);

            // Replaces the header list on printinfoc, so each print rebuilds it from the current
            // titles and document.
            printinfoc.headerlist = headerList;
        }
    }
}
