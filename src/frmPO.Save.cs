/*
 * Saves a purchase order and runs the form's tabs, totals, print options and date shortcuts.
 * UpdateData does the save on one OleDb connection and transaction. It adds a company row if none
 * is picked, then inserts or updates the po1 header and runs the stock log steps. It then upserts
 * the po2 detail lines, runs the stock update steps and inserts or updates the pay1 row. Last it
 * commits, reloads the form and writes the update log. The other handlers keep the tab pages,
 * tax-type checkboxes, print radio buttons and amount labels in step with the shared pocbll state,
 * which the save also reads.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using FarPoint.Win.Spread;
using Syncfusion.Windows.Forms.Tools;
using FarPoint.Win.Spread.CellType;
using System.Runtime.InteropServices;
using ExtensionMethods;
using CRM.Models;
using Dapper;
using FarPoint.Excel;

namespace CRM
{
    public partial class frmPO : fmBaseData
    {
        
        #region override
        public override bool UpdateData()
        {
            // The connection is opened here and closed in the finally block, whether the save
            // commits or rolls back.
            OleDbConnection oConn = new OleDbConnection(DB.strcnndapper); oConn.Open();
            OleDbCommand cmd = new OleDbCommand();
            cmd.Connection = oConn;
            OleDbTransaction trans = oConn.BeginTransaction();
            // Taken before setNewId writes a new id into idTextBox, so the catch block can still
            // tell that this save began as a new document.
            bool isNewDoc = idTextBox.Text.TrimEnd() == "";
            cmd.Transaction = trans;
            try
            {
                string sqlstr = "";
                // Formatting to text and parsing back drops fractions of a second. For example,
                // 10:15:30.789 becomes 10:15:30. Every row written in this save gets this same
                // timestamp.
                DateTime systime = Convert.ToDateTime(string.Format("{0:yyyy/MM/dd HH:mm:ss}", DateTime.Now));
                int cmpId = 0;
                int seq;
                DateTime dt;
                // If a company object is loaded, its id is used as it is. Otherwise a new cmp row
                // is inserted from the supplier code text, and the short name is used for both
                // name columns.
                if(pocbll.cmp!=null)
                {
                    cmpId = pocbll.cmp.cmpId;
                }
                else
                {
                    sqlstr = " insert into cmp (cmpcode, cmpname, cmpsname, ";
                    sqlstr += " createdby, created) ";
                    sqlstr += " values(";
                    sqlstr += " @cmpcode, @cmpname, @cmpsname, ";
                    sqlstr += " @createdby, @created);";
                    oConn.Execute(sqlstr, new
                    {
                        cmpcode = txtSupp.Text.TrimEnd(),
                        cmpname = txtCmpSName.Text.TrimEnd(),
                        cmpsname = txtCmpSName.Text.TrimEnd(),
                        createdby = myform.UserId,
                        created = systime,
                    }, transaction: trans);
                    // Reads the identity of the cmp row just inserted, so the po1 and pay1 rows
                    // below point to the new company.
                    cmd.CommandText = "select @@Identity";
                    cmpId = (int)cmd.ExecuteScalar();
                }
                #region po1
                // A blank id means a new header. The id generated by the insert is pushed back
                // through setNewId.
                if(idTextBox.Text.TrimEnd() == "")
                {
                    sqlstr = " insert into po1 (cmpId, agent, refno, invoiceno, orderdate, ";
                    sqlstr += " taxrate, ";
                    sqlstr += " netamt, taxtypeId, untaxedamt, taxamt, amt, ";
                    sqlstr += " discamt, shipamt, remark1, tagpo,";
                    sqlstr += " createdby, created)";
                    sqlstr += " values(";
                    sqlstr += " @cmpId, @agent, @refno, @invoiceno, @orderdate,";
                    sqlstr += " @taxrate, ";
                    sqlstr += " @netamt, @taxtypeId, @untaxedamt, @taxamt, @amt, ";
                    sqlstr += " @discamt, @shipamt, @remark1, @tagpo, ";
                    sqlstr += " @createdby, @created);";
                    oConn.Execute(sqlstr, new
                    {
                        cmpId = cmpId,
                        agent = pocbll.po1.agent,
                        refno = pocbll.po1.refno,
                        invoiceno = pocbll.po1.invoiceno,
                        orderdate = pocbll.po1.orderdate,
                        taxrate = pocbll.po1.taxrate,
                        netamt = pocbll.getNetAmt,
                        taxtypeId = pocbll.taxtype == null ? 0 : pocbll.taxtype.taxtypeId,
                        untaxedamt = pocbll.getUnTaxedAmt,
                        taxamt = pocbll.getTaxAmt,
                        amt = pocbll.getSubAmt,
                        discamt = pocbll.po1.discamt,
                        shipamt = pocbll.po1.shipamt,
                        remark1 = pocbll.po1.remark1,
                        tagpo= pocbll.po1.tagpo,
                        createdby = myform.UserId,
                        created = systime,
                    }, transaction: trans);
                    cmd.CommandText = "select @@Identity";
                    int id = (int)cmd.ExecuteScalar();
                    // This must run before the stock and po2 blocks, because they read
                    // idTextBox.Text for the master id. pay1 reads pocbll.po1.poId, which setNewId
                    // also sets.
                    setNewId(id);
                }
                else
                {
                    // For an existing header, every column is overwritten with the current pocbll
                    // values. The computed amounts come from pocbll's getters at save time, and
                    // updatedby/updated are written instead of the created fields.
                    sqlstr = "update po1 ";
                    sqlstr += " set cmpId = @cmpId ";
                    sqlstr += " , agent = @agent";
                    sqlstr += " , refno = @refno";
                    sqlstr += " , invoiceno = @invoiceno";
                    sqlstr += " , orderdate = @orderdate";
                    sqlstr += " , taxrate = @taxrate";
                    sqlstr += " , netamt = @netamt";
                    sqlstr += " , taxtypeId = @taxtypeId";
                    sqlstr += " , untaxedamt = @untaxedamt";
                    sqlstr += " , taxamt = @taxamt";
                    sqlstr += " , amt = @amt";
                    sqlstr += " , discamt = @discamt";
                    sqlstr += " , shipamt = @shipamt";
                    sqlstr += " , remark1 = @remark1";
                    sqlstr += " , tagpo = @tagpo";
                    sqlstr += " , updatedby = @updatedby";
                    sqlstr += " , updated = @updated";
                    sqlstr += " where poId = @poId;";
                    oConn.Execute(sqlstr, new
                    {
                        cmpId = cmpId,
                        agent = pocbll.po1.agent,
                        refno = pocbll.po1.refno,
                        invoiceno = pocbll.po1.invoiceno,
                        orderdate = pocbll.po1.orderdate,
                        taxrate = pocbll.po1.taxrate,
                        netamt = pocbll.getNetAmt,
                        taxtypeId = pocbll.taxtype == null ? 0 : pocbll.taxtype.taxtypeId,
                        untaxedamt = pocbll.getUnTaxedAmt,
                        taxamt = pocbll.getTaxAmt,
                        amt = pocbll.getSubAmt,
                        discamt = pocbll.po1.discamt,
                        shipamt = pocbll.po1.shipamt,
                        remark1 = pocbll.po1.remark1,
                        tagpo = pocbll.po1.tagpo,
                        updatedby = myform.UserId,
                        updated = systime,
                        poId = idTextBox.Text,
                    }, transaction: trans);
                }
                #endregion
                cmd.Transaction = trans;
                #region stock
                // myStk tells EEStk which master and detail tables and id columns to use, and
                // which record to use. The bin comes from the DFBinCode setting, upper-cased
                // before lookup.
                string stktype = "plus";
                fmBaseData.myStk1 myStk = new fmBaseData.myStk1
                {
                    stktype = stktype,
                    mastertable = myform.MasterTable,
                    detailtable = myform.DetailTable,
                    masterIDName =  "poId",
                    detailIDName = "po2Id",
                    masterId = idTextBox.Text.ToInt(),
                    stkbuffertable = "stockbuffer",
                    stkbinId = stockbinbll.GetstockbinBybincode(apsettingsbll.GetItemByCode("DFBinCode").settingvalue.ToUpper().ToString()).binId,
                };
                // The stock log row is created first, and its identity is stored in myStk.logId.
                // DoRestoreStocklog2 and the later update steps get that id through the same myStk
                // object. The restore runs before the detail rows are rewritten.
                oConn.Execute(EEStk.DoCreateStocklog1(myStk), new { }, transaction: trans);
                cmd.CommandText = "select @@Identity";
                myStk.logId = (int)cmd.ExecuteScalar();
                oConn.Execute(EEStk.DoRestoreStocklog2(myStk), new { }, transaction: trans);
                #endregion
                #region po2
                // Deletes this order's type 'A' lines whose seq is above the highest seq in
                // Po2lst. For example, if the list holds seqs 1–3 and the table holds 1–5, seqs 4
                // and 5 are removed. An empty list gives maxSeq 0, which removes every type 'A'
                // line with seq above 0. Stored lines with a seq below the maximum that are
                // missing from the list are kept.
                sqlstr = " delete from po2 ";
                sqlstr += "  where poId = @Id ";
                sqlstr += "    and datatype ='A' ";
                sqlstr += "  and seq > @seq ";
                int maxSeq = pocbll.Po2lst.Count == 0 ? 0 : pocbll.Po2lst.Select(x => x.po2.seq).Max();
                oConn.Execute(sqlstr, new { Id= idTextBox.Text,seq= maxSeq }, transaction: trans);
                // Each list line is matched to a stored row by (poId, 'A', seq). If no stored row
                // matches, it is inserted; otherwise that row is updated.
                foreach (PoCBLL.detailPo2 detail in pocbll.Po2lst)
                {
                    seq = detail.po2.seq;
                    sqlstr = "select a.* ";
                    sqlstr += " from po2 a";
                    sqlstr += " where a.poId = @Id ";
                    sqlstr += "   and datatype ='A' ";
                    sqlstr += "   and a.seq = @seq ";
                    if (oConn.Query<po2>(sqlstr, new { Id = idTextBox.Text, seq = seq }, transaction: trans).Count()==0)
                    {
                        sqlstr = "insert into po2 (poId, datatype, seq, barcodeId, isstock, ";
                        sqlstr += " qty, price, amt, remark, ";
                        sqlstr += " updatedby, updated)  ";
                        sqlstr += " select @Id as poId,";
                        sqlstr += " @datatype as datatype, ";
                        sqlstr += " @seq as seq, ";
                        sqlstr += " @barcodeId as barcodeId, ";
                        sqlstr += " @isstock as isstock, ";
                        sqlstr += " @qty as qty, ";
                        sqlstr += " @price as price, ";
                        sqlstr += " @amt as amt, ";
                        sqlstr += " @remark as remark, ";
                        sqlstr += " @updatedby as updatedby, ";
                        sqlstr += " @updated as updated; ";
                        // isstock is forced to 0 when barcodeId is 0, so detail.items is only read
                        // for lines that have a barcode.
                        oConn.Execute(sqlstr, new
                        {
                            Id = idTextBox.Text,
                            datatype = "A",
                            seq = detail.po2.seq,
                            barcodeId = detail.po2.barcodeId,
                            isstock = detail.po2.barcodeId == 0 ? 0 : detail.items.isstock,
                            qty = detail.po2.qty,
                            price = detail.po2.price,
                            amt = detail.po2.amt,
                            remark = detail.po2.remark,
                            updatedby = myform.UserId,
                            updated = systime,
                        }, transaction: trans);
                    }
                    else
                    {
                        // Key columns stay as they are; barcode, stock flag, quantity, price,
                        // amount, remark and update stamp are replaced.
                        sqlstr = "update po2 set ";
                        sqlstr += " barcodeId = @barcodeId, ";
                        sqlstr += " isstock = @isstock, ";
                        sqlstr += " qty = @qty, ";
                        sqlstr += " price = @price, ";
                        sqlstr += " amt = @amt, ";
                        sqlstr += " remark = @remark, ";
                        sqlstr += " updatedby= @updatedby, ";
                        sqlstr += " updated= @updated ";
                        sqlstr += " where poId = @Id ";
                        sqlstr += "   and datatype = @datatype ";
                        sqlstr += "   and seq = @seq; ";
                        sqlstr += " ";
                        oConn.Execute(sqlstr, new
                        {
                            barcodeId = detail.po2.barcodeId,
                            isstock = detail.po2.barcodeId == 0 ? 0 : detail.items.isstock,
                            qty = detail.po2.qty,
                            price = detail.po2.price,
                            amt = detail.po2.amt,
                            remark = detail.po2.remark,
                            updatedby = myform.UserId,
                            updated = systime,
                            Id = idTextBox.Text,
                            datatype = "A",
                            seq = seq,
                        }, transaction: trans);
                    }
                }
                #region set Stock
                // The six stock update steps run in order, and only after all detail rows are
                // written. They share myStk, including the logId set above.
                oConn.Execute(EEStk.DoUpdateStock_step1(myStk), new { }, transaction: trans);
                oConn.Execute(EEStk.DoUpdateStock_step2(myStk), new { }, transaction: trans);
                oConn.Execute(EEStk.DoUpdateStock_step3(myStk), new { }, transaction: trans);
                oConn.Execute(EEStk.DoUpdateStock_step4(myStk), new { }, transaction: trans);
                oConn.Execute(EEStk.DoUpdateStock_step5(myStk), new { }, transaction: trans);
                oConn.Execute(EEStk.DoUpdateStock_step6(myStk), new { }, transaction: trans);
                #endregion
                #endregion
                #region pay1
                // payId 0 means the order has no pay1 row yet. In that case a row is inserted only
                // when the pay date survives a format-and-parse round trip or the amount is
                // positive. keyId links the payment to the order's poId.
                string payname = "PO";
                int payId = pocbll.pay1.payId;
                if (payId == 0)
                {
                    // If the pay date fails this date test, a positive payamt alone still creates
                    // the row. If the date passes, the row is created even with a zero amount.
                    if ((DateTime.TryParse(string.Format("{0:yyyy/MM/dd}", pocbll.pay1.paydate), out dt)
                         || (pocbll.pay1.payamt > 0)))
                    {
                        sqlstr = "insert into pay1 (paydate, datatype, cmpId, invoiceno, ";
                        sqlstr += " keyId, payamt, ";
                        sqlstr += " createdby, created) ";
                        sqlstr += " select @paydate as paydate,";
                        sqlstr += " @datatype as datatype, ";
                        sqlstr += " @cmpId as cmpId, ";
                        sqlstr += " @invoiceno as invoiceno, ";
                        sqlstr += " @keyId as keyId, ";
                        sqlstr += " @payamt as payamt, ";
                        sqlstr += " @createdby as createdby, ";
                        sqlstr += " @created as created; ";
                        oConn.Execute(sqlstr, new
                        {
                            paydate = (DateTime?)pocbll.pay1.paydate,
                            datatype = payname,
                            cmpId = cmpId,
                            invoiceno = pocbll.po1.invoiceno,
                            keyId = pocbll.po1.poId,
                            payamt = pocbll.pay1.payamt,
                            createdby = myform.UserId,
                            created = systime,
                        }, transaction: trans);
                    }
                }
                else
                {
                    // An existing payment row is always updated by payId, even when the amount is
                    // now zero. Date, company, invoice and amount are all rewritten.
                    sqlstr = "update pay1 set ";
                    sqlstr += " paydate = @paydate, ";
                    sqlstr += " datatype = @datatype, ";
                    sqlstr += " cmpId = @cmpId, ";
                    sqlstr += " invoiceno = @invoiceno, ";
                    sqlstr += " keyId = @keyId, ";
                    sqlstr += " payamt = @payamt, ";
                    sqlstr += " updatedby= @updatedby, ";
                    sqlstr += " updated= @updated ";
                    sqlstr += " where payId = @Id ";
                    sqlstr += " ";
                    oConn.Execute(sqlstr, new
                    {
                        paydate = (DateTime?)pocbll.pay1.paydate,
                        datatype = payname,
                        cmpId = cmpId,
                        invoiceno = pocbll.po1.invoiceno,
                        keyId = pocbll.po1.poId,
                        payamt = pocbll.pay1.payamt,
                        updatedby = myform.UserId,
                        updated = systime,
                        Id = payId,
                    }, transaction: trans);
                }
                #endregion
                // Nothing is visible to other connections until this commit. After it, the form is
                // reloaded from the database. The log entry is written as "insert" or "update"
                // based on the form's Append status.
                trans.Commit();
                D2CPo1();
                D2CPo2();
                ssLoad();
                string tbstatus = (myform.TBStatus == fmBaseData.dataStatus.Append) ? "insert" : "update";
                EEF.DoUpdateLog(this.Name.ToString(), tbstatus, idTextBox.Text, "", myform.UserId);
                DisplayMessageBoxAdv(this.Text, "存檔成功!", BtnType.OK, IconType.OK, "");
            }
            catch (Exception ex)
            {
                // For a new document, the id in the textbox, the button and pocbll is cleared, so
                // the next save inserts again instead of updating a row that was rolled back.
                trans.Rollback();
                if (isNewDoc)
                {
                    idTextBox.Text = "";
                    btnId.Text = "";
                    pocbll.po1.poId = 0;
                }
                // Shows the inner exception's message when there is one, otherwise the outer
                // message.
                DisplayMessageBoxAdv(this.Text, "SaveError:" + (ex.InnerException ?? ex).Message, BtnType.OK, IconType.Info, "");
                return false;
            }
            finally
            {
                oConn.Close();
            }
            return true;
        }
        #endregion
        #region TabPageCtrl
        public void _TabPageCtrl______________________() { }
        /// <summary>
        /// While a record is being edited (status is not Unknow), any tab other than index 1 is
        /// switched to the data tab. The query tab at index 0 can only be used when the status is
        /// Unknow.
        /// </summary>
        private void SetTabPage()
        {
            if (myform.TBStatus != fmBaseData.dataStatus.Unknow)
            {
                if (TabControlMain.SelectedIndex != 1)
                {
                    TabControlMain.SelectedTab = tabPageData;
                }
            }
            TabControlMain.TabPages[0].TabEnabled = (myform.TBStatus == dataStatus.Unknow);
        }

        /// <summary>
        /// 切換TabPage Control
        /// </summary>
        /// <returns>bool</returns>
        private bool ChangeTabPage()
        {
            // While editing, a switch to the query tab is turned back to the data tab and the user
            // is asked to save first.
            if ((myform.TBStatus != fmBaseData.dataStatus.Unknow) && (TabControlMain.SelectedTab.Name == "tabPageQry"))
            {
                TabControlMain.SelectedTab = tabPageData;
                DisplayMessageBoxAdv(this.Text, Globals.EMessages.Get("SaveFirst"), BtnType.OK, IconType.Info, "");
                return false;
            }
            else
            {
                // When browsing and moving to the data tab, an empty query grid lets the switch
                // through without loading anything. Otherwise a primary id must be found from the
                // grid, or the query tab is selected again. Defaults are set before FillData fills
                // the controls.
                if ((myform.TBStatus == fmBaseData.dataStatus.Unknow) && (TabControlMain.SelectedTab.Name == "tabPageData"))
                {
                    if (sdQry.RowCount == 0) return true;
                    if (!chkFormQryGetPrimaryID())
                    {
                        TabControlMain.SelectedTab = tabPageQry;
                        return false;
                    }

                    SetDefaultValue();
                    FillData();
                }
            }
            return true;
        }

        /// <summary>
        /// The return value is ignored; ChangeTabPage itself moves the selection back when the
        /// switch is refused.
        /// </summary>
        private void TabControlMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeTabPage();
        }
        #endregion
        #region basic dataGrid function
        /// <summary>
        /// The tooltip with the created and updated info is attached only when a record id is
        /// shown. A new tooltip object is built on every hover.
        /// </summary>
        private void btnId_MouseHover(object sender, EventArgs e)
        {
            SuperToolTip TT1 = new SuperToolTip();
            ToolTipInfo ToolTip = new ToolTipInfo();
            if (idTextBox.Text != "")
            {
                string OtherInfo;
                OtherInfo = "建檔日期：" + txtCreatedInfo.Text + "\n" +
                            "修改日期：" + txtUpdatedInfo.Text;
                EEBF.ToolTipWording(ToolTip, "", OtherInfo);
                TT1.SetToolTip(btnId, ToolTip);
            }
        }

        private void btnId_Click(object sender, EventArgs e)
        {
            EEBF.ShowUpdateLog(this.Name, idTextBox.Text);
        }
        /// <summary>
        /// Writes the new id to all four places that hold it: the textbox, the id button,
        /// pocbll.po1.poId and myform.PrimaryID. The save and later loads read it from these
        /// places.
        /// </summary>
        private void setNewId(int newId)
        {
            idTextBox.Text = newId.ToString();
            btnId.Text = newId.ToString();
            pocbll.po1.poId = newId;
            myform.PrimaryID = newId.ToInt();
        }
        private void grpbox_DoubleClick(object sender, EventArgs e)
        {
            Grpbox_DoubleClick(grpQryResult, grpQryField);
        }
        private void btnSerialize_Click(object sender, EventArgs e)
        {
            EEF.Serialize(this.Name, this, db);
        }
        #endregion
        #region other function
        public void _Ot______________________() { }
        private void txtCmpCode_Leave(object sender, EventArgs e)
        {
            EEBF.txtCmpCode_Leave(sender, e, txtCmpSName);
        }
        
        private void txtQryTag_KeyDown(object sender, KeyEventArgs e)
        {
            txtDB_KeyDown(sender, e);
            EEBF.txtMultItems_Link(sender, e, cboxQryTagPO1, new tagpoBLL());
        }

        private void txtTag_KeyDown(object sender, KeyEventArgs e)
        {
            txtDB_KeyDown(sender, e);
            EEBF.txtMultItems_Link(sender, e, cboxTagPO1, new tagpoBLL());
        }

        /// <summary>
        /// All three tax boxes are cleared first. The tax type is then looked up from the clicked
        /// box's Tag in lower case, and both the item subtotals and the totals are recomputed.
        /// Errors are shown in a message box rather than thrown.
        /// </summary>
        private void chkBox_Click(object sender, EventArgs e)
        {
            chkTaxType1.Checked = false;
            chkTaxType2.Checked = false;
            chkTaxType3.Checked = false;
            CheckBoxAdv chk = (CheckBoxAdv)sender;
            try
            {
                pocbll.taxtype = taxtypebll.GetItemByCode(chk.Tag.ToString().ToLower());
                getItemSubtotal();
                getTotalAmtAndUnPaidAmt();
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "chkBox_Click:" + ex.Message, BtnType.OK, IconType.Error, "");
            }
        }
        /// <summary>
        /// Checks the boxes in order 1, 2, 3 and returns the first one that is checked. If none is
        /// checked, it returns the new CheckBoxAdv made at the start, which is not one of the
        /// form's boxes.
        /// </summary>
        private CheckBoxAdv chkBoxPicked()
        {
            CheckBoxAdv chk = new CheckBoxAdv();
            if (chkTaxType1.Checked) chk = chkTaxType1;
            else if (chkTaxType2.Checked) chk = chkTaxType2;
            else if (chkTaxType3.Checked) chk = chkTaxType3;

            return chk;
        }
        /// <summary>
        /// Matching ignores case and trailing spaces. "extra", and also an empty string, select box
        /// 1; "include" selects box 2; "zero" selects box 3. Any other value leaves all three
        /// unchecked. A null argument throws on ToLower.
        /// </summary>
        private void setchkTaxType(string _TaxType)
        {
            chkTaxType1.Checked = false;
            chkTaxType2.Checked = false;
            chkTaxType3.Checked = false;
            switch (_TaxType.ToLower().TrimEnd())
            {
                case "extra":
                    chkTaxType1.Checked = true;
                    break;
                case "include":
                    chkTaxType2.Checked = true;
                    break;
                case "zero":
                    chkTaxType3.Checked = true;
                    break;
                case "":
                    chkTaxType1.Checked = true;
                    break;
            }
        }
        /// <summary>
        /// Builds page type, font type and font size into printinfoc, then passes it by ref to
        /// EEF.setPageSize.
        /// </summary>
        private void SetPageTypeAndFontSize()
        {
            string pageType = getPageType();
            string FontType = getFontType();
            printinfoc.FontSizeType = FontType;
            printinfoc.FontSize = rdoFontSizeB.Checked ? Globals.PfontsizeB : Globals.PfontsizeS;
            printinfoc.PageType = pageType;
            EEF.setPageSize(ref printinfoc);
        }
        /// <summary>
        /// The result is the checked button's name without "rdo". For example, rdoA4Double gives
        /// "A4Double", which matches the cases in setrdoPageType. If no button is checked, the
        /// result is "".
        /// </summary>
        private string getPageType()
        {
            string pageType = "";
            if (rdoA4.Checked) pageType = rdoA4.Name.Replace("rdo", "");
            else if (rdoA4Double.Checked) pageType = rdoA4Double.Name.Replace("rdo", "");
            else if (rdoFullPage.Checked) pageType = rdoFullPage.Name.Replace("rdo", "");
            else if (rdoHalfPage.Checked) pageType = rdoHalfPage.Name.Replace("rdo", "");

            return pageType;
        }

        private void setrdoPageType(string _PageType)
        {
            rdoA4.Checked = false;
            rdoA4Double.Checked = false;
            rdoFullPage.Checked = false;
            rdoHalfPage.Checked = false;
            switch (_PageType)
            {
                case "A4":
                    rdoA4.Checked = true;
                    break;
                case "A4Double":
                    rdoA4Double.Checked = true;
                    break;
                case "FullPage":
                    rdoFullPage.Checked = true;
                    break;
                case "HalfPage":
                    rdoHalfPage.Checked = true;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Works like getPageType: rdoFontSizeB gives "FontSizeB", the value setrdoFontSize
        /// accepts. If neither button is checked, the result is "".
        /// </summary>
        private string getFontType()
        {
            string fontType = "";
            if (rdoFontSizeB.Checked) fontType = rdoFontSizeB.Name.Replace("rdo", "");
            else if (rdoFontSizeS.Checked) fontType = rdoFontSizeS.Name.Replace("rdo", "");
            return fontType;
        }

        private void setrdoFontSize(string _FontSize)
        {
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
                default:
                    break;
            }
        }

        /// <summary>
        /// Each edit stores the parsed discount in pocbll before the totals are recomputed, so the
        /// totals and the save both see the new value.
        /// </summary>
        private void txtDiscAmt_TextChanged(object sender, EventArgs e)
        {
            pocbll.po1.discamt = txtDiscAmt.Text.ToDecimal();
            getTotalAmtAndUnPaidAmt();
        }

        /// <summary>
        /// Same as the discount handler: the shipping amount is stored in pocbll first, then the
        /// totals are recomputed.
        /// </summary>
        private void txtShipAmt_TextChanged(object sender, EventArgs e)
        {
            pocbll.po1.shipamt = txtShipAmt.Text.ToDecimal();
            getTotalAmtAndUnPaidAmt();
        }

        /// <summary>
        /// The paid amount is not stored in pocbll; getTotalAmtAndUnPaidAmt reads it straight from
        /// txtPaidAmt.
        /// </summary>
        private void txtPayAmt_TextChanged(object sender, EventArgs e)
        {
            getTotalAmtAndUnPaidAmt();
        }

        /// <summary>
        /// All four labels use thousands separators and no decimals. For example, 12345.6 is shown
        /// as "12,346".
        /// </summary>
        private void getItemSubtotal()
        {
            try
            {
                lblQty.Text = string.Format("{0:#,##0}", pocbll.getQty);
                lblUnTaxedAmt.Text = string.Format("{0:#,##0}", pocbll.getUnTaxedAmt);
                lblTaxAmt.Text = string.Format("{0:#,##0}", pocbll.getTaxAmt);
                lblSubAmt.Text = string.Format("{0:#,##0}", pocbll.getSubAmt);
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "getItemSubtotal:" + ex.Message, BtnType.OK, IconType.Error, "");
            }
        }

        private void getTotalAmtAndUnPaidAmt()
        {
            try
            {
                lblActualAmt.Text = string.Format("{0:#,##0}", pocbll.getActualAmt);
                // Unpaid = subtotal − discount + shipping − paid. For example, 1000 − 50 + 30 −
                // 200 = 780. The actual-amount label is filled separately from
                // pocbll.getActualAmt.
                decimal totalAmt = pocbll.getSubAmt - pocbll.po1.discamt + 
                                    pocbll.po1.shipamt - txtPaidAmt.Text.ToDecimal();
                txtUnPaidAmt.Text = string.Format("{0:#,##0}", totalAmt);
            }
            catch
(Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "getActualAmtAndUnPayAmt:" + ex.Message, BtnType.OK, IconType.Error, "");
            }
        }
        private void btnMonth_Click(object sender, EventArgs e)
        {
            // This Month
            txtQryDateS.Text = DateTime.Now.AddDays(-DateTime.Now.Day + 1).ToString("yyyy/MM/dd");
            // Adding one month and then subtracting that date's day gives the last day of this
            // month. On 15 Jan: 15 Feb − 15 days = 31 Jan. On 31 Jan: 28 Feb − 28 days = 31 Jan.
            // The start date is the 1st of the current month.
            txtQryDateE.Text = DateTime.Now.AddMonths(1).AddDays(-DateTime.Now.AddMonths(1).Day).ToString("yyyy/MM/dd");
            DoQry();
        }
        private void btnTheWeek_Click(object sender, EventArgs e)
        {
            // In one week
            txtQryDateS.Text = DateTime.Now.AddDays(-6).ToString("yyyy/MM/dd");
            // The range is today plus the six days before it, seven days counting both ends.
            txtQryDateE.Text = DateTime.Now.ToString("yyyy/MM/dd");
            DoQry();
        }
        private void btnLastMonth_Click(object sender, EventArgs e)
        {
            // Last month 
            txtQryDateS.Text = DateTime.Now.AddDays(1 - DateTime.Now.Day).AddMonths(-1).ToString("yyyy/MM/dd");
            // Both dates start from the 1st of this month. The start goes back one month, for
            // example 1 Feb; the end goes back one day, for example 31 Jan if run in March on 1
            // Mar − 1 day = 28 or 29 Feb.
            txtQryDateE.Text = DateTime.Now.AddDays(1 - DateTime.Now.Day).AddDays(-1).ToString("yyyy/MM/dd");
            DoQry();
        }
        private void btnToday_Click(object sender, EventArgs e)
        {
            // Sets the pay date to today and moves focus to it, so the date can be edited right
            // away.
            txtPayDate.Text = DateTime.Now.ToString("yyyy/MM/dd");
            txtPayDate.Focus();
        }
        private void button1_Click(object sender, EventArgs e)
        {
            // Switches the print grid group between shown and hidden on each click.
            grpPrintGrid.Visible = grpPrintGrid.Visible ? false : true;
        }
        #endregion
        #region
        /// <summary>
        /// Always returns grpPrintInfo; the new GroupBox created first is replaced before the
        /// return.
        /// </summary>
        private System.Windows.Forms.GroupBox getPopUpGrpObj()
        {
            System.Windows.Forms.GroupBox grpbox = new System.Windows.Forms.GroupBox();
            grpbox = grpPrintInfo;
            return grpbox;
        }
        #endregion
    }
}
