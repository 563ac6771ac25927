/*
 * Saves the company profile form to the database and handles the form's small UI events.
 * UpdateData opens one OleDb connection and one transaction. It then either inserts a mycmp row
 * and an employees row (when idTextBox is blank) or updates the existing rows keyed by idTextBox
 * and txtEmpId. After that it writes the TaxRate setting and brings the terms and paytype tables
 * in line with the lists held in mycmpc. Every statement shares that transaction, so an exception
 * anywhere rolls the whole save back, and the update log and success message come only after
 * Commit. The remaining handlers copy name, phone and address text into the print, shipping and
 * invoice fields when the matching check box is ticked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dapper;
using Microsoft.Win32;
using System.Data.OleDb;
using System.Data.SqlClient;
using Syncfusion.Windows.Forms.Tools;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win;
using System.Management;

using Syncfusion.Windows.Forms;
using CRM.Models;
using ExtensionMethods;

namespace CRM
{
    public partial class frmMyCmp : fmBaseData

    {
        /// <summary>
        /// Returns true after a committed save and false after a rollback; exceptions inside the
        /// try are caught and shown in a message box, so callers see failure only through the
        /// return value. Company values come from mycmpc, while login, password, tax rate and the
        /// two ids are read straight from text boxes.
        /// </summary>
        public override bool UpdateData()
        {
            OleDbConnection cnn = new OleDbConnection(DB.strcnndapper);
            cnn.Open();
            OleDbCommand myCmd = new OleDbCommand();
            myCmd.Connection = cnn;
            // Open and BeginTransaction run before the try, so a failure there propagates to the
            // caller instead of producing a false return or a rollback.
            OleDbTransaction myTran = cnn.BeginTransaction();
            myCmd.Transaction = myTran;

            try
            {
                string strsql = "";
                // Formatting and parsing back drops the fractional seconds, e.g. 10:15:30.678
                // becomes 10:15:30, and this one value stamps created or updated on every row
                // written in this save.
                DateTime curDate = Convert.ToDateTime(string.Format("{0:yyyy/MM/dd HH:mm:ss}", DateTime.Now));

                // Both the login name and the in-charge person are read from txtEmpno, so a new
                // employee row gets the same text in empno and empname.
                string strLoginName = ((TextBoxExt)txtEmpno).Text.TrimEnd();
                string strinchargeperson = ((TextBoxExt)txtEmpno).Text.TrimEnd();
                string strpassw = ((TextBoxExt)txtPassw).Text.TrimEnd();

                // A blank id means the company has never been saved, so both rows are inserted;
                // otherwise the rows named by idTextBox and txtEmpId are updated.
                if (idTextBox.Text.TrimEnd() == "")
                {
                    strsql = " insert into mycmp (cmpcode, cmpname, cmpsname, vatno, ";
                    strsql += " zipcode, address, zipcodeshipping, addressshipping, zipcodeinvoice, addressinvoice,";
                    strsql += " contact, phone, email, ";
                    strsql += " rptcmpname, rptphone, ";
                    strsql += " rptsotitle, rptsofooter, ";
                    strsql += " rptpotitle, rptpofooter, ";
                    strsql += " rptadjtitle, rptadjfooter, ";
                    strsql += " rptbillingtitle, rptbillingfooter, ";
                    strsql += " rptfonttype, rptfontsz, envtypeId, taxtype, remark, ";
                    strsql += " createdby, created)";
                    strsql += " values(";
                    strsql += " @cmpcode, @cmpname, @cmpsname, @vatno, ";
                    strsql += " @zipcode, @address,";
                    strsql += " @zipcodeshipping, @addressshipping,";
                    strsql += " @zipcodeinvoice, @addressinvoice,";
                    strsql += " @contact, @phone, @email, ";
                    strsql += " @rptcmpname, @rptphone, ";
                    strsql += " @rptsotitle, @rptsofooter, ";
                    strsql += " @rptpotitle, @rptpofooter, ";
                    strsql += " @rptadjtitle, @rptadjfooter, ";
                    strsql += " @rptbillingtitle, @rptbillingfooter, ";
                    strsql += " @rptfonttype, @rptfontsz, @envtypeId, @taxtype, @remark, ";
                    strsql += " @createdby, @created);";

                    // Dapper binds each property of the anonymous object to the @ name of the same
                    // spelling; envtypeId falls back to 0 when no envelope type is selected, so a
                    // null enveloptype does not throw here.
                    cnn.Execute(strsql, new
                    {
                        cmpcode = mycmpc.mycmp.cmpcode,
                        cmpname = mycmpc.mycmp.cmpname,
                        cmpsname = mycmpc.mycmp.cmpsname,
                        vatno = mycmpc.mycmp.vatno,
                        zipcode = mycmpc.mycmp.zipcode,
                        address = mycmpc.mycmp.address,
                        zipcodeshipping = mycmpc.mycmp.zipcodeshipping,
                        addressshipping = mycmpc.mycmp.addressshipping,
                        zipcodeinvoice = mycmpc.mycmp.zipcodeinvoice,
                        addressinvoice = mycmpc.mycmp.addressinvoice,
                        contact = mycmpc.mycmp.contact,
                        phone = mycmpc.mycmp.phone,
                        email = mycmpc.mycmp.email,
                        rptcmpname = mycmpc.mycmp.rptcmpname,
                        rptphone = mycmpc.mycmp.rptphone,
                        rptsotitle = mycmpc.mycmp.rptsotitle,
                        rptsofooter = mycmpc.mycmp.rptsofooter,
                        rptpotitle = mycmpc.mycmp.rptpotitle,
                        rptpofooter = mycmpc.mycmp.rptpofooter,
                        rptadjtitle = mycmpc.mycmp.rptadjtitle,
                        rptadjfooter = mycmpc.mycmp.rptadjfooter,
                        rptbillingtitle = mycmpc.mycmp.rptbillingtitle,
                        rptbillingfooter = mycmpc.mycmp.rptbillingfooter,
                        rptfonttype = mycmpc.mycmp.rptfonttype,
                        rptfontsz = mycmpc.mycmp.rptfontsz,
                        envtypeId = mycmpc.enveloptype == null ? 0 : mycmpc.enveloptype.envtypeId,
                        taxtype = mycmpc.mycmp.taxtype,
                        remark = mycmpc.mycmp.remark,
                        createdby = myform.UserId,
                        created = curDate


                    }, myTran);
                    // The employee row is always linked to cmpId 1, whatever id the mycmp insert
                    // above received.
                    strsql = "insert into employees (cmpId, empno, empname, passw, updatedby, updated) ";
                    strsql += " values(";
                    strsql += " @cmpId, @empno, @empname, @passw, @updatedby, @updated);";

                    cnn.Execute(strsql, new
                    {
                        cmpId = 1,
                        empno = strLoginName,
                        empname = strinchargeperson,
                        passw = strpassw,
                        updatedby = myform.UserId,
                        updated = curDate

                    }, myTran);

                }
                else
                {
                    // Overwrites every column of the company row whose cmpId matches idTextBox;
                    // created and createdby are left untouched, and the id text is passed as a
                    // string for the provider to convert.
                    strsql = "update mycmp ";
                    strsql += " set cmpcode = @cmpcode ";
                    strsql += " , cmpname = @cmpname";
                    strsql += " , cmpsname = @cmpsname";
                    strsql += " , vatno = @vatno";

                    strsql += " , zipcode = @zipcode";
                    strsql += " , address = @address";
                    strsql += " , zipcodeshipping = @zipcodeshipping";
                    strsql += " , addressshipping = @addressshipping";
                    strsql += " , zipcodeinvoice = @zipcodeinvoice";
                    strsql += " , addressinvoice = @addressinvoice";
                    strsql += " , contact = @contact";
                    strsql += " , phone = @phone";
                    strsql += " , email = @email";
                    strsql += " , rptcmpname = @rptcmpname";
                    strsql += " , rptphone = @rptphone";
                    strsql += " , rptsotitle = @rptsotitle";
                    strsql += " , rptsofooter = @rptsofooter";
                    strsql += " , rptpotitle = @rptpotitle";
                    strsql += " , rptpofooter = @rptpofooter";
                    strsql += " , rptadjtitle = @rptadjtitle";
                    strsql += " , rptadjfooter = @rptadjfooter";
                    strsql += " , rptbillingtitle = @rptbillingtitle";
                    strsql += " , rptbillingfooter = @rptbillingfooter";
                    strsql += " , rptfonttype = @rptfonttype";
                    strsql += " , rptfontsz = @rptfontsz";
                    strsql += " , envtypeId = @envtypeId";
                    strsql += " , taxtype = @taxtype";
                    strsql += " , remark = @remark";

                    strsql += " , updatedby = @updatedby";

                    strsql += " , updated = @updated";
                    strsql += " where cmpId = @cmpId;";

                    cnn.Execute(strsql, new
                    {
                        cmpcode = mycmpc.mycmp.cmpcode,
                        cmpname = mycmpc.mycmp.cmpname,
                        cmpsname = mycmpc.mycmp.cmpsname,
                        vatno = mycmpc.mycmp.vatno,
                        zipcode = mycmpc.mycmp.zipcode,
                        address = mycmpc.mycmp.address,
                        zipcodeshipping = mycmpc.mycmp.zipcodeshipping,
                        addressshipping = mycmpc.mycmp.addressshipping,
                        zipcodeinvoice = mycmpc.mycmp.zipcodeinvoice,
                        addressinvoice = mycmpc.mycmp.addressinvoice,
                        contact = mycmpc.mycmp.contact,
                        phone = mycmpc.mycmp.phone,
                        email = mycmpc.mycmp.email,
                        rptcmpname = mycmpc.mycmp.rptcmpname,
                        rptphone = mycmpc.mycmp.rptphone,
                        rptsotitle = mycmpc.mycmp.rptsotitle,
                        rptsofooter = mycmpc.mycmp.rptsofooter,
                        rptpotitle = mycmpc.mycmp.rptpotitle,
                        rptpofooter = mycmpc.mycmp.rptpofooter,
                        rptadjtitle = mycmpc.mycmp.rptadjtitle,
                        rptadjfooter = mycmpc.mycmp.rptadjfooter,
                        rptbillingtitle = mycmpc.mycmp.rptbillingtitle,
                        rptbillingfooter = mycmpc.mycmp.rptbillingfooter,
                        rptfonttype = mycmpc.mycmp.rptfonttype,
                        rptfontsz = mycmpc.mycmp.rptfontsz,
                        envtypeId = mycmpc.enveloptype == null ? 0 : mycmpc.enveloptype.envtypeId,
                        taxtype = mycmpc.mycmp.taxtype,
                        remark = mycmpc.mycmp.remark,
                        updatedby = myform.UserId,
                        updated = curDate,
                        cmpId = idTextBox.Text

                    }, myTran);

                    // Only empno, passw and the audit columns change; empname keeps the value from
                    // the first insert and the row is found by txtEmpId, not by the company id.
                    strsql = "update employees ";
                    strsql += " set empno = @empno";
                    strsql += " , passw = @passw";

                    strsql += " , updatedby = @updatedby";

                    strsql += " , updated = @updated";
                    strsql += " where empId = @empId;";

                    cnn.Execute(strsql, new
                    {
                        empno = strLoginName,
                        passw = strpassw,
                        updatedby = myform.UserId,
                        updated = curDate,
                        empId = txtEmpId.Text

                    }, myTran);
                }
                //套稅率
                strsql = "update apsettings ";
                // Runs on both the insert and update paths and stores the tax rate text as typed,
                // without numeric checking; if no row has settingcode TaxRate the statement
                // affects nothing and raises no error.
                strsql += " set settingvalue = @taxrate";
                strsql += " , updatedby = @updatedby";
                strsql += " , updated = @updated";
                strsql += " where settingcode = 'TaxRate';";

                cnn.Execute(strsql, new
                {
                    taxrate = txtTaxRate.Text.ToString(),
                    updatedby = myform.UserId,
                    updated = curDate

                }, myTran);

                //----terms
                List<int> lstTermsId = new List<int>();
                // Collects ids of entries already stored in the database; an id of 0 marks an
                // entry added on the form but not yet saved.
                foreach (var a in mycmpc.Termslst)
                {
                    if (a.terms.termsId != 0)
                    {
                        lstTermsId.Add(a.terms.termsId);
                    }
                }
                // Deletes every terms row whose id is not in the list. For ids 3 and 5 plus one
                // new entry, the SQL reads "delete from terms where 1=1 and termsId not in (3,5)".
                // The 1=1 lets the optional AND clause be appended. If no entry has a stored id,
                // no clause is added and all terms rows are removed before the new ones are
                // inserted below. The ids are ints, so the joined text holds only digits and
                // commas.
                strsql = " delete from terms ";
                strsql += "  where 1=1 ";
                if (lstTermsId.Count > 0)
                {
                    strsql += " and termsId not in (" + string.Join(",", lstTermsId.ToArray()) + ")";
                }
                // The empty anonymous object supplies no parameters, because the id list is
                // already written into the SQL text.
                cnn.Execute(strsql, new
                {


                }, myTran);

                // Must run after the delete, so an entry whose row was just removed or never
                // existed (id 0) counts as missing and is inserted, while a surviving id is
                // updated.
                int intTermsId = 0;
                foreach (var iHv in mycmpc.Termslst)
                {
                    intTermsId = iHv.terms.termsId;
                    strsql = "select termsId ";
                    strsql += " from terms ";
                    strsql += " where termsId = @Id ";
                    // The count is 0 or 1 because the lookup is by id; buffered is true, so all
                    // rows are read before Count runs.
                    int searchTermsId = cnn.Query<terms>(strsql, new { Id = intTermsId }, myTran, true).Count();
                    if (searchTermsId == 0)
                    {
                        // Inserts through a SELECT of parameters with no FROM, leaving termsId to
                        // the database; the new id is not read back into mycmpc.Termslst.
                        strsql = "insert into terms (termscode, termsd, ";
                        strsql += " isuse, ";
                        strsql += " createdby, created)  ";
                        strsql += " select @termscode as termscode,";
                        strsql += " @termsd as termsd, ";
                        strsql += " @isuse as isuse, ";
                        strsql += " @createdby as createdby, ";
                        strsql += " @created as created; ";

                        // isuse becomes 1 for "y" or "Y" and 0 for any other text; a null isuse
                        // throws, which rolls back the whole save.
                        cnn.Execute(strsql, new
                        {
                            termscode = iHv.terms.termscode,
                            termsd = iHv.terms.termsd,
                            isuse = iHv.isuse.ToUpper() == "Y" ? 1 : 0,
                            createdby = myform.UserId,
                            created = curDate,

                        }, myTran);
                    }
                    else
                    {
                        // Rewrites code, description and in-use flag of the existing row, keyed by
                        // the id read from the list entry.
                        strsql = "update terms set ";
                        strsql += " termscode = @termscode, ";
                        strsql += " termsd = @termsd, ";
                        strsql += " isuse = @isuse, ";
                        strsql += " updatedby= @updatedby, ";
                        strsql += " updated= @updated ";
                        strsql += " where termsId = @termsId; ";
                        strsql += " ";

                        cnn.Execute(strsql, new
                        {
                            termscode = iHv.terms.termscode,
                            termsd = iHv.terms.termsd,
                            isuse = iHv.isuse.ToUpper() == "Y" ? 1 : 0,
                            updatedby = myform.UserId,
                            updated = curDate,
                            termsId = intTermsId

                        }, myTran);
                    }
                }
                //---------------------- 付款類型
                List<int> lst = new List<int>();
                // Same sequence as terms: gather stored ids, delete rows not listed, then insert
                // or update each entry.
                foreach (var a in mycmpc.PayTypelst)
                {
                    if (a.paytype.paytypeId != 0)
                    {
                        lst.Add(a.paytype.paytypeId);
                    }
                }
                // As with terms, when no entry has a stored id, the bare "where 1=1" deletes every
                // paytype row.
                strsql = " delete from paytype ";
                strsql += "  where 1=1 ";
                if (lst.Count > 0)
                {
                    strsql += " and paytypeId not in (" + string.Join(",", lst.ToArray()) + ")";
                }
                cnn.Execute(strsql, new
                {
                                        
                }, myTran);

                // intId holds the entry's paytypeId, which is 0 for new entries, and is reused
                // both in the lookup and as the update key.
                int intId = 0;
                foreach (var iHv in mycmpc.PayTypelst)
                {
                    intId = iHv.paytype.paytypeId;
                    strsql = "select paytypeId ";
                    strsql += " from paytype ";
                    strsql += " where paytypeId = @Id ";
                    // A count of 0 selects the insert branch, so an id of 0 or an id removed by
                    // the delete above leads to a new row.
                    int searchpaytypeId = cnn.Query<paytype>(strsql, new { Id = intId }, myTran, true).Count();
                    if (searchpaytypeId == 0)
                    {
                        // paytypeId is not supplied, so the database assigns it; the list entry
                        // keeps its old id value.
                        strsql = "insert into paytype (paytypecode, paytyped, ";
                        strsql += " isuse, ";
                        strsql += " createdby, created)  ";
                        strsql += " select @paytypecode as paytypecode,";
                        strsql += " @paytyped as paytyped, ";
                        strsql += " @isuse as isuse, ";
                        strsql += " @createdby as createdby, ";
                        strsql += " @created as created; ";

                        // isuse maps "Y" in either case to 1, and everything else to 0.
                        cnn.Execute(strsql, new
                        {
                            paytypecode = iHv.paytype.paytypecode,
                            paytyped = iHv.paytype.paytyped,
                            isuse = iHv.isuse.ToUpper() == "Y" ? 1 : 0,
                            createdby = myform.UserId,
                            created = curDate,

                        }, myTran);
                    }
                    else
                    {
                        // Updates the listed paytype row in place, keyed by intId, and stamps
                        // updatedby and updated with the shared save time.
                        strsql = "update paytype set ";
                        strsql += " paytypecode = @paytypecode, ";
                        strsql += " paytyped = @paytyped, ";
                        strsql += " isuse = @isuse, ";
                        strsql += " updatedby= @updatedby, ";
                        strsql += " updated= @updated ";
                        strsql += " where paytypeId = @paytypeId; ";
                        strsql += " ";

                        cnn.Execute(strsql, new
                        {
                            paytypecode = iHv.paytype.paytypecode,
                            paytyped = iHv.paytype.paytyped,
                            isuse = iHv.isuse.ToUpper() == "Y" ? 1 : 0,
                            updatedby = myform.UserId,
                            updated = curDate,
                            paytypeId = intId

                        }, myTran);
                    }
                }

                // Commit must come before the log and message, so that they report only a save
                // that is actually stored.
                myTran.Commit();
                // The log action follows myform.TBStatus (1 means insert), not the blank-id test
                // that chose the SQL above.
                string action = myform.TBStatus == 1 ? "insert" : "update";
                // Writes the log under this form's Name and the current id text, the same pair
                // btnId_Click later uses to show the log.
                EEF.DoUpdateLog(this.Name.ToString(), action, idTextBox.Text, "", myform.UserId);

                DisplayMessageBoxAdv(this.Text, "存檔成功!",
                                fmBaseData.BtnType.OK, fmBaseData.IconType.OK);
            }
            catch (Exception ex1)
            {
                // Rolls back every statement run so far in this save, including earlier tables, so
                // the database keeps its state from before the call.
                myTran.Rollback();
                // Shows the inner exception's message when there is one, since provider errors
                // often arrive wrapped, and otherwise the exception's own message, both prefixed
                // with SaveError.
                DisplayMessageBoxAdv(this.Text, "SaveError:" + (ex1.InnerException ?? ex1).Message,
                                fmBaseData.BtnType.OK, fmBaseData.IconType.Info, this.Name);
                return false;//updatefailure.
            }
            finally
            {
                // Runs after both the success path and the catch's return false, so the connection
                // is closed whichever value is returned.
                cnn.Close();
            }

            return true;//updatesuccess
        }


        #region //_ShowHide______________________()
        public void _TabPageCtrl______________________() { }
        private void SetTabPage()
        {
        }
        /// <summary>
        /// Always returns true and changes nothing, so a tab switch has no side effects.
        /// </summary>
        private bool ChangeTabPage()
        {

            return true;
        }

        /// <summary>
        /// Calls ChangeTabPage and discards its result.
        /// </summary>
        private void TabControlMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeTabPage();
        }
        #endregion

        #region ID
        /// <summary>
        /// Builds the created and updated text from the two info text boxes only when a record id
        /// is shown; with a blank id no wording is set on ttfrmMain.
        /// </summary>
        private void btnId_MouseHover(object sender, EventArgs e)
        {
            Syncfusion.Windows.Forms.Tools.SuperToolTip superToolTip1 = new Syncfusion.Windows.Forms.Tools.SuperToolTip();
            ToolTipInfo ttfrmMain = new ToolTipInfo();

            if (idTextBox.Text != "")
            {
                string str = "";
                str = "建檔日期：" + txtCreatedInfo.Text;
                str += "\n" + "修改日期：" + txtUpdatedInfo.Text;

                EEBF.ToolTipWording(ttfrmMain, "", str);
            }
        }
        /// <summary>
        /// Opens the update history for this form's Name and the current id, matching the key that
        /// UpdateData passes to EEF.DoUpdateLog.
        /// </summary>
        private void btnId_Click(object sender, EventArgs e)
        {
            EEBF.ShowUpdateLog(this.Name, idTextBox.Text);
        }

        /// <summary>
        /// Keeps the visible id and myform.PrimaryID in step, so later saves take the update path
        /// for this record.
        /// </summary>
        private void setNewId(int newId)
        {
            idTextBox.Text = newId.ToString();
            myform.PrimaryID = newId.ToInt();
        }
        #endregion

        #region Serialize
        /// <summary>
        /// Hands the form name, this form instance and db to EEF.Serialize; what gets written is
        /// decided there.
        /// </summary>
        private void btnSerialize_Click(object sender, EventArgs e)
        {
            EEF.Serialize(this.Name, this, db);
        }
        #endregion

        #region //_Other______________________()
        public void _Ot______________________() { }

        /// <summary>
        /// Ticking the box copies the company name and phone into the print fields at once;
        /// unticking leaves the copied text in place.
        /// </summary>
        private void chkSameWithMyCmpName_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSameWithMyCmp.Checked)
            {
                SetCmpPrintInfo();
            }
        }
        /// <summary>
        /// While the box stays ticked, each edit to the company name is mirrored into
        /// txtRptCmpName.
        /// </summary>
        private void txtMyCmpName_TextChanged(object sender, EventArgs e)
        {
            if (chkSameWithMyCmp.Checked)
            {
                SetCmpPrintInfo();
            }
        }

        /// <summary>
        /// While the box stays ticked, each edit to the phone is mirrored into txtRptPhone.
        /// </summary>
        private void txtPhone_TextChanged(object sender, EventArgs e)
        {
            if (chkSameWithMyCmp.Checked)
            {
                SetCmpPrintInfo();
            }
        }
        /// <summary>
        /// The name is trimmed only at the end, while the phone is trimmed at both ends, e.g. "
        /// 02-123 " becomes "02-123".
        /// </summary>
        private void SetCmpPrintInfo()
        {
            //需要轉以下列印資訊
            //公司行號
            txtRptCmpName.Text = txtMyCmpName.Text.TrimEnd();
            //  公司連絡電話
            txtRptPhone.Text = txtPhone.Text.TrimEnd().TrimStart();
        }

        /// <summary>
        /// Copies zip code and address only at the moment the box is ticked; unlike the print
        /// fields, later edits to the company address are not mirrored.
        /// </summary>
        private void chkAddressShippingSameWithCmp_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAddressShippingSameWithCmp.Checked)
            {
                txtZipCodeShipping.Text = txtZipCode.Text.TrimEnd();
                txtAddressShipping.Text = txtAddress.Text.TrimEnd();
            }
        }

        /// <summary>
        /// Same one-time copy for the invoice zip code and address, with trailing spaces removed.
        /// </summary>
        private void chkSameWithCmp_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSameWithCmp.Checked)
            {
                txtZipCodeInvoice.Text = txtZipCode.Text.TrimEnd();
                txtAddressInvoice.Text = txtAddress.Text.TrimEnd();
            }
        }

        /// <summary>
        /// Clears all three tax-type boxes on every click; the cast of sender throws if this
        /// handler is attached to a control that is not a CheckBoxAdv.
        /// </summary>
        private void chkBox_Click(object sender, EventArgs e)
        {
            chkTaxType1.Checked = false;
            chkTaxType2.Checked = false;
            chkTaxType3.Checked = false;

            CheckBoxAdv ck = (CheckBoxAdv)sender;
        }

        #endregion

        /// <summary>
        /// Disposes the designer components only when called with disposing true, then always
        /// defers to the base class.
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
