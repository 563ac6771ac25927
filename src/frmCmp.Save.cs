/*
 * Saves a company record and drives the form's tabs, query shortcuts and address-copy helpers.
 * UpdateData opens its own OleDb connection and transaction. It inserts a cmp row when the id box
 * is empty, or otherwise updates the row whose cmpId matches it. It then commits, writes an update
 * log and reports success; any exception rolls back and returns false. After an insert, the new
 * identity is read on the same transaction and pushed into the id box, the id button, cmpc.cmp and
 * myform.PrimaryID, so the log call and later edits see the new key. Tab handlers use
 * myform.TBStatus to keep users on the data tab while editing, and each query button sets a
 * condition keyword and date range before calling DoQry.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;

using FarPoint.Win.Spread;
using Syncfusion.Windows.Forms.Tools;

using Dapper;
using FarPoint.Win.Spread.CellType;
using ExtensionMethods;

namespace CRM
{
    public partial class frmCmp : fmBaseData
    {
        #region 存檔   
        /// <summary>
        /// Returns true only when the transaction committed. On any exception it rolls back, shows
        /// a message and returns false. The connection is closed in finally on both paths.
        /// </summary>
        public override bool UpdateData()
        {
            OleDbConnection cnn = new OleDbConnection(DB.strcnndapper);
            cnn.Open();
            OleDbCommand cmd = new OleDbCommand();
            cmd.Connection = cnn;
            OleDbTransaction trans;
            trans = cnn.BeginTransaction();
            // An OleDb command run on a connection with a pending local transaction must carry
            // that transaction, so cmd is bound here before it is used for the identity query.
            cmd.Transaction = trans;
            try
            {
                string sqlstr = "";
                // Formatting to whole seconds and parsing back drops the fraction, e.g.
                // 10:15:30.789 becomes 10:15:30. The same value is used for created on insert and
                // updated on update.
                DateTime syncDT = Convert.ToDateTime(String.Format("{0:yyyy/MM/dd HH:mm:ss}", DateTime.Now));

                // An id box that is empty after trimming trailing spaces means a new record;
                // otherwise its text is the cmpId of the row to update.
                if (idTextBox.Text.TrimEnd() == "") //insert
                {
                    sqlstr += " insert into cmp (cmpcode, cmpname, cmpsname, vatno, phone, fax, email, zipcode, address, ";
                    sqlstr += " zipcodeshipping, addressshipping, receivershipping, phoneshipping,";
                    sqlstr += " zipcodeinvoice, addressinvoice, receiverinvoice, phoneinvoice, ";
                    sqlstr += " cmptypeId, tagcmp, ";
                    sqlstr += " termsId, paytypeId, chkoutday, ";
                    sqlstr += " salecontact, salecontactphone, acctcontact, acctphone, remark, ";
                    sqlstr += " createdby, created) ";
                    sqlstr += " values(";
                    sqlstr += " @cmpcode, @cmpname, @cmpsname, @vatno, @phone, @fax, @email, @zipcode, @address, ";
                    sqlstr += " @zipcodeshipping, @addressshipping, @receivershipping, @phoneshipping, ";
                    sqlstr += " @zipcodeinvoice, @addressinvoice, @receiverinvoice, @phoneinvoice, ";
                    sqlstr += " @cmptypeId, @tagcmp, ";
                    sqlstr += " @termsId, @paytypeId, @chkoutday, ";
                    sqlstr += " @salecontact, @salecontactphone, @acctcontact, @acctphone, @remark, ";
                    sqlstr += " @createdby, @created);";
                    // Dapper binds the parameters by name from the anonymous object. A missing
                    // cmptype, terms or paytype lookup is stored as 0 rather than null.
                    cnn.Execute(sqlstr,
                        new
                        {
                               cmpc.cmp.cmpcode, cmpc.cmp.cmpname, cmpc.cmp.cmpsname, cmpc.cmp.vatno, 
                               cmpc.cmp.phone, cmpc.cmp.fax, cmpc.cmp.email, cmpc.cmp.zipcode, cmpc.cmp.address,
                               cmpc.cmp.zipcodeshipping, cmpc.cmp.addressshipping, cmpc.cmp.receivershipping, cmpc.cmp.phoneshipping,
                               cmpc.cmp.zipcodeinvoice, cmpc.cmp.addressinvoice, cmpc.cmp.receiverinvoice, cmpc.cmp.phoneinvoice,

                              cmptypeId = cmpc.cmptype == null ? 0 : cmpc.cmptype.cmptypeId,
                              cmpc.cmp.tagcmp, 
                              termsId = cmpc.terms == null ? 0 : cmpc.terms.termsId,
                              paytypeId = cmpc.paytype == null ? 0 : cmpc.paytype.paytypeId,
                              cmpc.cmp.chkoutday, 
                             
                               cmpc.cmp.salecontact, cmpc.cmp.salecontactphone, cmpc.cmp.acctcontact, cmpc.cmp.acctphone, cmpc.cmp.remark, 
                               createdby = myform.UserId, created = syncDT
                        }, transaction : trans);

                    // Runs through cmd, which shares the connection and transaction, so @@Identity
                    // refers to the row just inserted. The unboxing cast needs an Int32 result;
                    // any other type throws and lands in the rollback path.
                    cmd.CommandText = "select @@Identity";
                    Int32 newId = (Int32)cmd.ExecuteScalar();
                    // Runs before the commit and the log call, so idTextBox.Text already holds the
                    // new key when it is passed to DoUpdateLog.
                    setNewId(newId);
                }
                else //update
                {
                    sqlstr = "update cmp ";
                    sqlstr += " set cmpcode = @cmpcode ";
                    sqlstr += " , cmpname = @cmpname";
                    sqlstr += " , cmpsname = @cmpsname";
                    sqlstr += " , vatno = @vatno";
                    sqlstr += " , phone = @phone";
                    sqlstr += " , fax = @fax";
                    sqlstr += " , email = @email";
                    sqlstr += " , zipcode = @zipcode";
                    sqlstr += " , address = @address";
                    sqlstr += " , zipcodeshipping = @zipcodeshipping";
                    sqlstr += " , addressshipping = @addressshipping";
                    sqlstr += " , receivershipping = @receivershipping";
                    sqlstr += " , phoneshipping = @phoneshipping";
                    sqlstr += " , zipcodeinvoice = @zipcodeinvoice";
                    sqlstr += " , addressinvoice = @addressinvoice";
                    sqlstr += " , receiverinvoice = @receiverinvoice";
                    sqlstr += " , phoneinvoice = @phoneinvoice";

                    sqlstr += " , cmptypeId = @cmptypeId";
                    sqlstr += " , tagcmp = @tagcmp";
                    sqlstr += " , termsId = @termsId";
                    sqlstr += " , paytypeId = @paytypeId";
                    sqlstr += " , chkoutday = @chkoutday";
                    sqlstr += " , salecontact = @salecontact";
                    sqlstr += " , salecontactphone = @salecontactphone";
                    sqlstr += " , acctcontact = @acctcontact";
                    sqlstr += " , acctphone = @acctphone";
                    sqlstr += " , remark = @remark";
                    sqlstr += " , updatedby = @updatedby";
                    sqlstr += " , updated = @updated";
                    sqlstr += " where cmpId = @cmpId;"; 
                    // The key comes from the id box text. createdby and created are not in the SET
                    // list, so they keep their insert values, while updatedby and updated are
                    // stamped with the current user and syncDT.
                    cnn.Execute(sqlstr, 
                        new
                        {
                            cmpc.cmp.cmpcode, cmpc.cmp.cmpname, cmpc.cmp.cmpsname, cmpc.cmp.vatno,
                            cmpc.cmp.phone, cmpc.cmp.fax, cmpc.cmp.email, cmpc.cmp.zipcode, cmpc.cmp.address,
                            cmpc.cmp.zipcodeshipping, cmpc.cmp.addressshipping, cmpc.cmp.receivershipping, cmpc.cmp.phoneshipping,
                            cmpc.cmp.zipcodeinvoice, cmpc.cmp.addressinvoice, cmpc.cmp.receiverinvoice, cmpc.cmp.phoneinvoice,
                            cmptypeId = cmpc.cmptype == null ? 0 : cmpc.cmptype.cmptypeId,
                            cmpc.cmp.tagcmp, 
                            termsId = cmpc.terms == null ? 0 : cmpc.terms.termsId,
                            paytypeId = cmpc.paytype == null ? 0 : cmpc.paytype.paytypeId,
                            cmpc.cmp.chkoutday, 
                            cmpc.cmp.salecontact, cmpc.cmp.salecontactphone, cmpc.cmp.acctcontact, cmpc.cmp.acctphone, cmpc.cmp.remark, 
                            updatedby = myform.UserId, updated = syncDT,
                            cmpId = idTextBox.Text
                            }, transaction: trans);
                }
                trans.Commit();

                // The log action comes from TBStatus, where 1 means insert, not from the id-box
                // test used above.
                string sqlAction = (myform.TBStatus == 1) ? "insert" : "update";
                EEF.DoUpdateLog(this.Name.ToString(), sqlAction, idTextBox.Text, "", myform.UserId);
                DisplayMessageBoxAdv(this.Text, "存檔成功!", BtnType.OK, IconType.OK, "");
            }
            catch (Exception err)
            {
                trans.Rollback();
                // Shows the inner exception's message when there is one, else the exception's own
                // message.
                DisplayMessageBoxAdv(this.Text, "SaveError:" + (err.InnerException ?? err).Message, BtnType.OK, IconType.Info, this.Name);
                return false;
            }
            finally
            {

                cnn.Close();
            }
            return true;
        }
        #endregion

        #region tabpage control
        public void _TabPageCtrl______________________() { }
        /// <summary>
        /// While TBStatus is nonzero, any selected tab other than index 1 is replaced by the data
        /// tab. The first tab is enabled only when TBStatus is 0.
        /// </summary>
        private void SetTabPage()
        {
            if ((myform.TBStatus != 0) & TabControlMain.SelectedIndex != 1)
            {
                TabControlMain.SelectedTab = tabPageData;
            }
            TabControlMain.TabPages[0].TabEnabled = (myform.TBStatus == 0);
        }
        /// <summary>
        /// Returns false when the switch is refused. During an edit, a move to the query tab is
        /// bounced back with a save-first message. While idle, entering the data tab loads the row
        /// picked in the query grid, or returns to the query tab if no primary id can be taken from
        /// it.
        /// </summary>
        private bool ChangeTabPage()
        {
            if (myform.TBStatus != 0)
                if (TabControlMain.SelectedTab.Name == "tabPageQry")
                {
                    TabControlMain.SelectedTab = tabPageData;
                    DisplayMessageBoxAdv(this.Text, Globals.EMessages.Get("SaveFirst"), frmCmp.BtnType.OK, frmCmp.IconType.Info, "");
                    return false;
                }
            if ((myform.TBStatus == 0) & (TabControlMain.SelectedTab.Name == "tabPageData"))
            {
                // An empty query grid has nothing to load, so the switch is allowed without
                // filling.
                if (sdQry.RowCount == 0) { return true; };
                if (chkFormQryGetPrimaryID() == false)
                {
                    TabControlMain.SelectedTab = tabPageQry;
                    return false;
                }
                // SetDefaultValue always runs before FillData on each idle entry to the data tab.
                SetDefaultValue();
                FillData();
            }
            return true;
        }
        private void TabControlMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeTabPage();
        }

        private void btnId_MouseHover(object sender, EventArgs e)
        {

            // A fresh tooltip is built on each hover. It is attached only when the record has an
            // id, and it shows the created and updated info on two lines.
            Syncfusion.Windows.Forms.Tools.SuperToolTip superToolTip1 = new Syncfusion.Windows.Forms.Tools.SuperToolTip();
            Syncfusion.Windows.Forms.Tools.ToolTipInfo info1 = new Syncfusion.Windows.Forms.Tools.ToolTipInfo();
            if (idTextBox.Text != "")
            {
                string msg = "建檔日期：" + txtCreatedInfo.Text + "\n修改日期：" + txtUpdatedInfo.Text;
                EEBF.ToolTipWording(info1, "", msg);
                superToolTip1.SetToolTip(btnId, info1);
            }
        }
        private void btnId_Click(object sender, EventArgs e)
        {
            EEBF.ShowUpdateLog(this.Name, idTextBox.Text);
        }
        /// <summary>
        /// Keeps the four holders of the current key in step: the id box, the id button caption,
        /// cmpc.cmp.cmpId and myform.PrimaryID.
        /// </summary>
        private void setNewId(int newId)
        {
            idTextBox.Text = newId.ToString();
            this.btnId.Text = newId.ToString();
            cmpc.cmp.cmpId = newId;
            myform.PrimaryID = newId.ToInt(0);
        }
        #endregion

        #region qry control
        private void grpbox_DoubleClick(object sender, EventArgs e)
        {
            Grpbox_DoubleClick(grpQryResult, grpQryField);
        }
        private void btnSerialize_Click(object sender, EventArgs e)
        {
            EEF.Serialize(this.Name, this, db);
        }
        #endregion

        public void _Ot______________________() { }
        private void txtCmpType_Leave(object sender, EventArgs e)
        {

            EEBF.txtCmpType_Leave(sender, e, txtCmpTyped);

        }
        private void txtTerms_Leave(object sender, EventArgs e)
        {
            EEBF.txtTerms_Leave(sender, e, txtTermsd);
        }
        private void txtPayType_TextChanged(object sender, EventArgs e)
        {
            EEBF.txtPayType_Leave(sender, e, txtPayTyped);
        }
        private void txtQryTag_KeyDown(object sender, KeyEventArgs e)
        {
            txtDB_KeyDown(sender, e);
            // txtDB_KeyDown runs first, then the key is passed to the tag linker with a new
            // tagcmpBLL on every key press.
            EEBF.txtMultItems_Link(sender, e, cboxQryTagCmp1, new tagcmpBLL());
        }
        private void txtTag_KeyDown(object sender, KeyEventArgs e)
        {
            txtDB_KeyDown(sender, e);
            EEBF.txtMultItems_Link(sender, e, cboxTagCmp, new tagcmpBLL());
        }
        private void txtCmpName_TextChanged(object sender, EventArgs e)
        {
            // Only when TBStatus is 1, each change of the name overwrites the short name with the
            // name, trailing spaces trimmed, so short-name edits made earlier in that mode are
            // replaced.
            if (myform.TBStatus == 1) { txtCmpSName.Text = txtCmpName.Text.TrimEnd(); }
        }
        private void btnAll_Click(object sender, EventArgs e)
        {
            // "all" clears both dates, so no range is set. The label switches to the
            // transaction-date wording, while the today and new buttons use the creation-date
            // wording.
            txtQryCondition.Text = "all";
            lblDate.Text = "往來日期";
            txtQryDateS.Text = "";
            txtQryDateE.Text = "";
            DoQry();
        }
        private void btnToday_Click(object sender, EventArgs e)
        {

            txtQryCondition.Text = "today";
            lblDate.Text = "建檔日期";
            // AddMonths(0) is just today, so start and end are the same day.
            txtQryDateS.Text = DateTime.Now.AddMonths(0).ToString("yyyy/MM/dd");
            txtQryDateE.Text = DateTime.Now.AddMonths(0).ToString("yyyy/MM/dd");
            DoQry();
        }
        private void btnNew_Click(object sender, EventArgs e)
        {
            txtQryCondition.Text = "new";
            lblDate.Text = "建檔日期";
            // Sets a one-month window ending today: on the 15th, it starts on the 16th of the
            // month before. AddMonths clamps to the month's last day, so on the 31st after a
            // 30-day month the start is the 30th plus one, which is the 1st of the current month.
            txtQryDateS.Text = DateTime.Now.AddMonths(-1).AddDays(1).ToString("yyyy/MM/dd");
            txtQryDateE.Text = DateTime.Now.AddMonths(0).ToString("yyyy/MM/dd");
            DoQry();
        }
        private void btnBiz1Mth_Click(object sender, EventArgs e)
        {
            txtQryCondition.Text = "Biz1Mth";
            lblDate.Text = "往來日期";
            txtQryDateS.Text = DateTime.Now.AddMonths(-1).AddDays(1).ToString("yyyy/MM/dd");
            txtQryDateE.Text = DateTime.Now.AddMonths(0).ToString("yyyy/MM/dd");
            DoQry();
        }
        private void btnBiz3Mth_Click(object sender, EventArgs e)
        {
            txtQryCondition.Text = "Biz3Mth";
            lblDate.Text = "往來日期";
            // Same shape over three months: today minus three months plus one day, through today.
            txtQryDateS.Text = DateTime.Now.AddMonths(-3).AddDays(1).ToString("yyyy/MM/dd");
            txtQryDateE.Text = DateTime.Now.AddMonths(0).ToString("yyyy/MM/dd");
            DoQry();
        }
        private void btnBiz6Mth_Click(object sender, EventArgs e)
        {
            txtQryCondition.Text = "Biz6Mth";
            lblDate.Text = "往來日期";
            txtQryDateS.Text = DateTime.Now.AddMonths(-6).AddDays(1).ToString("yyyy/MM/dd");
            txtQryDateE.Text = DateTime.Now.AddMonths(0).ToString("yyyy/MM/dd");
            DoQry();

        }
        private void btnNoBiz6Mth_Click(object sender, EventArgs e)
        {
            txtQryCondition.Text = "NoBiz6Mth";
            lblDate.Text = "往來日期";
            txtQryDateS.Text = "";
            // Only an end date is set, six months back plus one day, and the start is left empty.
            txtQryDateE.Text = DateTime.Now.AddMonths(-6).AddDays(1).ToString("yyyy/MM/dd");
            DoQry();
        }
        private void rdoSupplier_CheckedChanged(object sender, EventArgs e)
        {
            // Each of the three radio buttons reloads the query grid through ssLoadQry whenever
            // its checked state changes.
            ssLoadQry();
        }

        private void rdoCustomer_CheckedChanged(object sender, EventArgs e)
        {
            ssLoadQry();
        }

        private void rdoAll_CheckedChanged(object sender, EventArgs e)
        {
            ssLoadQry();
        }
        private void chkSameWithCmp_CheckedChanged(object sender, EventArgs e)
        {
            // Copies the company zip code, address and phone into the invoice fields only when the
            // box is checked. Unchecking leaves the copied values in place, and the invoice
            // receiver is not copied.
            if (chkSameWithCmp.Checked)
            {
                txtZipCodeInvoice.Text = txtZipCode.Text.TrimEnd();
                txtAddressInvoice.Text = txtAddress.Text.TrimEnd();
                txtPhoneInvoice.Text = txtPhone.Text.TrimEnd();
            }
        }

        private void chkAddressShippingSameWithCmp_CheckedChanged(object sender, EventArgs e)
        {
            // Does the same copy for the shipping fields, and the shipping receiver is left as is.
            if (chkAddressShippingSameWithCmp.Checked)
            {
                txtZipCodeShipping.Text = txtZipCode.Text.TrimEnd();
                txtAddressShipping.Text = txtAddress.Text.TrimEnd();
                txtPhoneShipping.Text = txtPhone.Text.TrimEnd();
            }
        }

        /// <summary>
        /// Disposes the designer components only on explicit disposal and only if they were
        /// created, then lets the base class release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
