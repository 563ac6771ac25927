using Syncfusion.Windows.Forms.Tools;
using CRM.Models;
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Dapper;
using System.Data.SqlClient;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using ExtensionMethods;

namespace CRM
{
    public partial class frmMyCmp : CRM.fmBaseData
    {
        #region ssn
        /// <summary>
        /// Adds a grid row on F11, but only on the terms or pay-type tab and only when the toolbar
        /// status is not tbNone. The new grid row is then mirrored into the matching mycmpc list.
        /// </summary>
        public override void DoGridNewRow(DoGridNewRowType Type = DoGridNewRowType.Insert)
        {
            if (myform.TBStatus == TBStatusEnum.tbNone) { return; }
            string[] ssList = { "tabPageTerms", "tabPagePayType" };
            if (!ssList.Contains(TabControlMain.SelectedTab.Name))
            {
                DisplayMessageBoxAdv(this.Name, "付款條件、付款方式才提供「F11」功能。", BtnType.OK, IconType.Info);
                return;
            }
            // The grid helper adds the row first, so the active row index passed on is the new row
            // whose cells are read into the list item.
            if (TabControlMain.SelectedTab.Name == "tabPageTerms")
            {
                sdC.DoGridNewRow();
                Do_ssn_Change_Insert(sd.ActiveRowIndex);
            }
            else if (TabControlMain.SelectedTab.Name == "tabPagePayType")
            {
                sdCP.DoGridNewRow();
                Do_ssnP_Change_Insert(sdP.ActiveRowIndex);
            }
        }
        /// <summary>
        /// Deletes the active grid row on F12, on the same two tabs and status as DoGridNewRow. The
        /// row must be non-empty, and its record must not be referenced by any company.
        /// </summary>
        public override void DoGridDeleteRow()
        {
            if (myform.TBStatus == TBStatusEnum.tbNone) { return; }
            string[] ssList = { "tabPageTerms", "tabPagePayType" };
            if (!ssList.Contains(TabControlMain.SelectedTab.Name))
            {
                DisplayMessageBoxAdv(this.Name, "付款條件、付款方式才提供「F12」功能。", BtnType.OK, IconType.Info);
                return;
            }
            if (TabControlMain.SelectedTab.Name == "tabPageTerms" && sd.RowCount > 0)
            {
                if (chkGridforDelete()) { return; }

                // The index is read before the grid deletes the row, because the active row can
                // move once the row is gone. The list item at that same position is then removed.
                int index = sd.ActiveRowIndex;
                sdC.DoGridDeleteRow();
                Do_ssn_Change_Delete(index);
            }
            else if (TabControlMain.SelectedTab.Name == "tabPagePayType" && sdP.RowCount > 0)
            {
                if (chkGridforDeletePaytype()) { return; }
                int indexP = sdP.ActiveRowIndex;
                sdCP.DoGridDeleteRow();
                Do_ssnP_Change_Delete(indexP);
            }
        }
        /// <summary>
        /// Returns true, after telling the user, when companies still point at the terms record in
        /// the active row. A true result cancels the delete. Column 0 holds the terms id.
        /// </summary>
        private bool chkGridforDelete()
        {
            int termsId = sd.GetValue(sd.ActiveRowIndex, 0).ToInt();            
            if (cmpbll.GetCmpTermsCnt(termsId) > 0)
            {
                DisplayMessageBoxAdv(this.Name, "已有客戶/供應商對應此付款條件。", BtnType.OK, IconType.Info);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Same check as chkGridforDelete for the pay-type grid: column 0 holds the pay-type id,
        /// and a positive company count blocks the delete.
        /// </summary>
        private bool chkGridforDeletePaytype()
        {
            int paytypeId = sdP.GetValue(sdP.ActiveRowIndex, 0).ToInt();            
            if (cmpbll.GetCmpPaytypeCnt(paytypeId) > 0)
            {
                DisplayMessageBoxAdv(this.Name, "已有客戶/供應商對應此付款方式。", BtnType.OK, IconType.Info);
                return true;
            }
            return false;
        }
        /// <summary>
        /// These overrides do not call the base method, so this form neither saves nor restores
        /// column widths through them.
        /// </summary>
        public override void DoSaveWidths()
        {
        }

        public override void DoLoadWidths()
        {
        }
        #region Events
        public void _SSS______________________() { }

        /// <summary>
        /// Enter is handled in the dialog-key stage and routed through ssn_KeyDown with a synthetic
        /// Return event, so Enter gets the same row sync as a normal key press.
        /// </summary>
        private void ssn_DialogKey(object sender, FarPoint.Win.Spread.DialogKeyEventArgs e)
        {
            if (myform.TBStatus == TBStatusEnum.tbNone) { return; }
            if (e.KeyCode == Keys.Return)
            {
                ssn_KeyDown(sender, new KeyEventArgs(Keys.Return));
            }
        }

        private void ssn_EditChange(object sender, FarPoint.Win.Spread.EditorNotifyEventArgs e)
        {
            sdC.myform.TBStatus = sdC.myform.TBStatus;
        }

        private void ssn_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
        }

        /// <summary>
        /// Lets the grid helper handle the key first, then copies the active row into its list
        /// item, then runs the helper's post-key step. The sync sits between the two so it sees the
        /// grid after the key took effect.
        /// </summary>
        private void ssn_KeyDown(object sender, KeyEventArgs e)
        {
            if (myform.TBStatus == TBStatusEnum.tbNone) { return; }
            // Picks the helper (sdC or sdCP) by the sending spread's name. The later name checks
            // then decide which list to update.
            sdControls objsd = getsdC(sender);
            objsd.KeyDownEvent(sender, e);
            if (objsd.ssn.Name == "ssn")
            {
                Do_ssn_Change_Update(sd.ActiveRowIndex);
            }
            else if (objsd.ssn.Name == "ssnP")
            {
                Do_ssnP_Change_Update(sdP.ActiveRowIndex);
            }
            objsd.AfterKeyDownEvent(sender, e);
        }
        /// <summary>
        /// Maps a spread to its helper by control name: "ssn" gives sdC, "ssnP" gives sdCP, and any
        /// other name gives null.
        /// </summary>
        private sdControls getsdC(object sender)
        {
            sdControls obj = null;
            FpSpread ssn = (FpSpread)sender;
            if (((FpSpread)sender).Name == "ssn")
            {
                obj = sdC;
            }
            else if (((FpSpread)sender).Name == "ssnP")
            {
                obj = sdCP;
            }
            return obj;
        }
        /// <summary>
        /// Delete and Ctrl+V change cell contents without an edit session, so the active row is
        /// re-synced into its list after those keys are released.
        /// </summary>
        private void ssn_KeyUp(object sender, KeyEventArgs e)
        {
            if (myform.TBStatus == TBStatusEnum.tbNone) { return; }
            FpSpread ssn = (FpSpread)sender;
            sdControls objsd = getsdC(sender);
            if (e.KeyCode == Keys.Delete || (e.Control && e.KeyCode == Keys.V))
            {
                if (objsd.ssn.Name == "ssn" || objsd.ssn.Name == "ssnP")
                {
                    if (objsd.ssn.Name == "ssn")
                    {
                        Do_ssn_Change_Update(sd.ActiveRowIndex);
                    }
                    else if (objsd.ssn.Name == "ssnP")
                    {
                        Do_ssnP_Change_Update(sdP.ActiveRowIndex);
                    }
                }
            }
        }

        /// <summary>
        /// A paste can fill several rows at once. After the Enter-style handling of the active row,
        /// the whole list is rebuilt from every grid row, not just one item.
        /// </summary>
        private void ssn_ClipboardPasted(object sender, ClipboardPastedEventArgs e)
        {
            ssn_KeyDown(sender, new KeyEventArgs(Keys.Return));
            sdControls objsd = getsdC(sender);
            if (objsd.ssn.Name == "ssn")
            {
                Do_ssn_Change();
            }
            else if (objsd.ssn.Name == "ssnP")
            {
                Do_ssnP_Change();
            }
        }

        /// <summary>
        /// Copies the master text boxes into mycmpc.mycmp. Most fields are trimmed at the end, but
        /// the report fields are stored exactly as typed. The report footer fields are not touched
        /// here and keep whatever D2CMyCmp loaded.
        /// </summary>
        private void master_change()
        {
            try
            {
                mycmpc.mycmp.cmpname = txtMyCmpName.Text.TrimEnd();
                mycmpc.mycmp.cmpsname = txtCmpSName.Text.TrimEnd();
                mycmpc.mycmp.zipcode = txtZipCode.Text.TrimEnd();
                mycmpc.mycmp.address = txtAddress.Text.TrimEnd();
                mycmpc.mycmp.zipcodeshipping = txtZipCodeShipping.Text.TrimEnd();
                mycmpc.mycmp.addressshipping = txtAddressShipping.Text.TrimEnd();
                mycmpc.mycmp.zipcodeinvoice = txtZipCodeInvoice.Text.TrimEnd();
                mycmpc.mycmp.addressinvoice = txtAddressInvoice.Text.TrimEnd();
                mycmpc.mycmp.vatno = txtVatNo.Text.TrimEnd();
                mycmpc.mycmp.contact = txtContact.Text.TrimEnd();
                mycmpc.mycmp.phone = txtPhone.Text.TrimEnd();
                mycmpc.mycmp.email = txtEmail.Text.TrimEnd();

                // The tax type comes from the Tag of the first checked box, lower-cased. This
                // matches the lower-case values FillMasterData switches on. If no box is checked,
                // taxtype keeps its earlier value.
                if (chkTaxType1.Checked)
                {
                    mycmpc.mycmp.taxtype = chkTaxType1.Tag.ToString().ToLower();//extra:外加
                }
                else if (chkTaxType2.Checked)
                {
                    mycmpc.mycmp.taxtype = chkTaxType2.Tag.ToString().ToLower();//include:內含
                }
                else if (chkTaxType3.Checked)
                {
                    mycmpc.mycmp.taxtype = chkTaxType3.Tag.ToString().ToLower();//zero:零稅率
                }

                mycmpc.mycmp.remark = txtRemark.Text.TrimEnd();

                mycmpc.mycmp.rptcmpname = txtRptCmpName.Text;
                mycmpc.mycmp.rptphone = txtRptPhone.Text;
                mycmpc.mycmp.rptsotitle = txtRptSOTitle.Text;
                mycmpc.mycmp.rptpotitle = txtRptPOTitle.Text;
                mycmpc.mycmp.rptadjtitle = txtRptAdjTitle.Text;
                mycmpc.mycmp.rptbillingtitle = txtRptBillingTitle.Text;

            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "master_change:" + ex.Message, BtnType.OK, IconType.Error, this.Name);
            }
        }
        /// <summary>
        /// Rows are mirrored only while the user is focused in a grid with a valid active row.
        /// Changes made while a grid is not focused, such as filling it in ssLoad, are not written
        /// back here.
        /// </summary>
        private void ssn_Change(object sender, ChangeEventArgs e)
        {
            if (ssn.Focused && sd.ActiveRowIndex >= 0)
            {
                Do_ssn_Change_Update(sd.ActiveRowIndex);
            }
            else if (ssnP.Focused && sdP.ActiveRowIndex >= 0)
            {
                Do_ssnP_Change_Update(sdP.ActiveRowIndex);
            }
        }
        /// <summary>
        /// Rebuilds Termslst from scratch, one item per grid row in row order. Columns are 0 id, 1
        /// code, 2 description, 3 in-use flag (upper-cased). refcnt is left at its default on the
        /// rebuilt items.
        /// </summary>
        private void Do_ssn_Change()
        {
            try
            {
                mycmpc.Termslst.Clear();
                for (int i = 0; i < sd.RowCount; i++)
                {
                    MyCmpCBLL.detailTerms objitem = new MyCmpCBLL.detailTerms();
                    objitem.terms.termsId = sd.Cells[i, 0].Text.ToInt();
                    objitem.terms.termscode = sd.Cells[i, 1].Text.TrimEnd();
                    objitem.terms.termsd = sd.Cells[i, 2].Text.TrimEnd();
                    objitem.isuse = sd.Cells[i, 3].Text.TrimEnd().ToUpper();                    
                    mycmpc.Termslst.Add(objitem);
                }
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "Do_ssn_Change:" + ex.Message, BtnType.OK, IconType.Error, this.Name);
            }
        }
        /// <summary>
        /// Removes the list item at the deleted grid position. An index at or past the end is
        /// ignored. A negative index makes RemoveAt throw, which is caught and shown.
        /// </summary>
        private void Do_ssn_Change_Delete(int rowIndex = 0)
        {
            try
            {
                if (rowIndex < mycmpc.Termslst.Count())
                {
                    mycmpc.Termslst.RemoveAt(rowIndex);
                }
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "Do_ssn_Change_Delete:" + ex.Message, BtnType.OK, IconType.Error, this.Name);
            }
        }
        /// <summary>
        /// Builds a terms item from grid row rowIndex and appends it to the end of Termslst. The
        /// termsId is not read from the grid here.
        /// </summary>
        private void Do_ssn_Change_Insert(int rowIndex = 0)
        {            
            MyCmpCBLL.detailTerms objitem = new MyCmpCBLL.detailTerms();
            objitem.terms.termscode = sd.Cells[rowIndex, 1].Text.TrimEnd();
            objitem.terms.termsd = sd.Cells[rowIndex, 2].Text.TrimEnd();
            objitem.isuse = sd.Cells[rowIndex, 3].Text.TrimEnd().ToUpper();
            mycmpc.Termslst.Add(objitem);
        }
        /// <summary>
        /// Overwrites code, description and in-use flag of the item at rowIndex. The flag is not
        /// upper-cased here. When the list is too short, the row is appended instead: with 3 items
        /// and rowIndex 3, it becomes the fourth item.
        /// </summary>
        private void Do_ssn_Change_Update(int rowIndex = 0)
        {
            if (rowIndex < mycmpc.Termslst.Count())
            {
                mycmpc.Termslst[rowIndex].terms.termscode = sd.Cells[rowIndex, 1].Text.TrimEnd();
                mycmpc.Termslst[rowIndex].terms.termsd = sd.Cells[rowIndex, 2].Text.TrimEnd();
                mycmpc.Termslst[rowIndex].isuse = sd.Cells[rowIndex, 3].Text.TrimEnd();
            }
            else
            {
                Do_ssn_Change_Insert(rowIndex);
            }
        }
        /// <summary>
        /// Pay-type version of Do_ssn_Change: clears PayTypelst and refills it from every row of
        /// sdP, using the same column layout and an upper-cased flag.
        /// </summary>
        private void Do_ssnP_Change()
        {
            try
            {
                mycmpc.PayTypelst.Clear();
                for (int i = 0; i < sdP.RowCount; i++)
                {
                    MyCmpCBLL.detailPayType objitem = new MyCmpCBLL.detailPayType();
                    objitem.paytype.paytypeId = sdP.Cells[i, 0].Text.ToInt();
                    objitem.paytype.paytypecode = sdP.Cells[i, 1].Text.TrimEnd();
                    objitem.paytype.paytyped = sdP.Cells[i, 2].Text.TrimEnd();
                    objitem.isuse = sdP.Cells[i, 3].Text.TrimEnd().ToUpper();
                    mycmpc.PayTypelst.Add(objitem);
                }
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "Do_ssn_Change_Insert:" + ex.Message, BtnType.OK, IconType.Error, this.Name);
            }
        }
        /// <summary>
        /// Removes the pay-type item at the deleted grid position. Out-of-range indexes past the
        /// end are skipped, and exceptions are shown with the method tag used in the message.
        /// </summary>
        private void Do_ssnP_Change_Delete(int rowIndex = 0)
        {
            try
            {
                if (rowIndex < mycmpc.PayTypelst.Count())
                {
                    mycmpc.PayTypelst.RemoveAt(rowIndex);
                }
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "Do_ssn_Change_Insert:" + ex.Message, BtnType.OK, IconType.Error, this.Name);
            }
        }
        /// <summary>
        /// Appends a pay-type item built from columns 1 to 3 of grid row rowIndex, without a
        /// paytypeId. Any failure is caught and shown.
        /// </summary>
        private void Do_ssnP_Change_Insert(int rowIndex = 0)
        {
            try
            {
                MyCmpCBLL.detailPayType objitem = new MyCmpCBLL.detailPayType();
                objitem.paytype.paytypecode = sdP.Cells[rowIndex, 1].Text.TrimEnd();
                objitem.paytype.paytyped = sdP.Cells[rowIndex, 2].Text.TrimEnd();
                objitem.isuse = sdP.Cells[rowIndex, 3].Text.TrimEnd().ToUpper();
                mycmpc.PayTypelst.Add(objitem);
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "Do_ssn_Change_Insert:" + ex.Message, BtnType.OK, IconType.Error, this.Name);
            }
        }
        /// <summary>
        /// Updates the pay-type item at rowIndex in place, upper-casing the flag, or appends a new
        /// item when rowIndex is at or beyond the list's count.
        /// </summary>
        private void Do_ssnP_Change_Update(int rowIndex = 0)
        {
            try
            {
                if (rowIndex < mycmpc.PayTypelst.Count())
                {
                    mycmpc.PayTypelst[rowIndex].paytype.paytypecode = sdP.Cells[rowIndex, 1].Text.TrimEnd();
                    mycmpc.PayTypelst[rowIndex].paytype.paytyped = sdP.Cells[rowIndex, 2].Text.TrimEnd();
                    mycmpc.PayTypelst[rowIndex].isuse = sdP.Cells[rowIndex, 3].Text.TrimEnd().ToUpper();
                }
                else
                {
                    Do_ssnP_Change_Insert(rowIndex);
                }
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "Do_ssn_Change_Update:" + ex.Message, BtnType.OK, IconType.Error, this.Name);
            }
        }
        #endregion
        #region D2C
        public void _D2C________________() { }
        /// <summary>
        /// Loads the company row keyed by myform.PrimaryID and copies every column, including the
        /// report footers, into mycmpc.mycmp. It also fetches the envelope type named by its
        /// envtypeId. When no row is found, mycmpc is left unchanged.
        /// </summary>
        private void D2CMyCmp()
        {
            try
            {
                var _item = db.Get<mycmp>(myform.PrimaryID);
                if (_item != null)
                {
                    mycmpc.mycmp.cmpId = _item.cmpId;
                    mycmpc.mycmp.cmpname = _item.cmpname;
                    mycmpc.mycmp.cmpsname = _item.cmpsname;
                    mycmpc.mycmp.zipcode = _item.zipcode;
                    mycmpc.mycmp.address = _item.address;
                    mycmpc.mycmp.zipcodeshipping = _item.zipcodeshipping;
                    mycmpc.mycmp.addressshipping = _item.addressshipping;
                    mycmpc.mycmp.zipcodeinvoice = _item.zipcodeinvoice;
                    mycmpc.mycmp.addressinvoice = _item.addressinvoice;
                    mycmpc.mycmp.vatno = _item.vatno;
                    mycmpc.mycmp.contact = _item.contact;
                    mycmpc.mycmp.phone = _item.phone;
                    mycmpc.mycmp.email = _item.email;
                    mycmpc.mycmp.taxtype = _item.taxtype;
                    mycmpc.mycmp.remark = _item.remark;

                    mycmpc.mycmp.rptcmpname = _item.rptcmpname;
                    mycmpc.mycmp.rptphone = _item.rptphone;
                    mycmpc.mycmp.rptsotitle = _item.rptsotitle;
                    mycmpc.mycmp.rptsofooter = _item.rptsofooter;
                    mycmpc.mycmp.rptpotitle = _item.rptpotitle;
                    mycmpc.mycmp.rptpofooter = _item.rptpofooter;
                    mycmpc.mycmp.rptadjtitle = _item.rptadjtitle;
                    mycmpc.mycmp.rptadjfooter = _item.rptadjfooter;
                    mycmpc.mycmp.rptbillingtitle = _item.rptbillingtitle;
                    mycmpc.mycmp.rptbillingfooter = _item.rptbillingfooter;

                    enveloptype obj = new enveloptypeBLL().GetenveloptypeByenvtypeId(_item.envtypeId);
                    mycmpc.enveloptype = obj;
                }
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "D2CMyCmp:" + ex.Message, BtnType.OK, IconType.Error, this.Name);
            }
        }
        /// <summary>
        /// Fills Termslst from the terms table in termscode order. Each item gets its in-use flag
        /// as 'N' or 'Y', and refcnt as the number of company rows whose termsId points at it.
        /// </summary>
        private void D2CTerms()
        {
            try
            {
                mycmpc.Termslst.Clear();
                StringBuilder SQL = new StringBuilder();
                // iif maps isUse 0 to 'N' and any other value to 'Y'. The correlated subquery
                // supplies the reference count that ssLoad shows in column 4.
                SQL.AppendFormat(@"
                    select a.termsId, iif(isUse=0, 'N', 'Y') as isUse,
                    (select COUNT(termsId) from cmp where termsId = a.termsId) as refcnt
                    from terms a
                    order by a.termscode
                ");
                List<QryList> lst = db.Query<QryList>(SQL.ToString(), new { cmpIdTenant = idTextBox.Text }).ToList();
                if (lst.Count > 0)
                {
                    QryList item;
                    for (int i = 0; i < lst.Count; i++)
                    {
                        item = lst[i];

                        MyCmpCBLL.detailTerms objitem = new MyCmpCBLL.detailTerms();
                        // The query supplies only the id, flag and count. The full terms record
                        // for each row is loaded separately, so a table with n rows costs n extra
                        // lookups.
                        var _iteminv = termsbll.GettermsBytermsId(item.termsId);

                        objitem.terms = _iteminv;
                        objitem.isuse = item.isUse;
                        objitem.refcnt = item.refcnt;
                        mycmpc.Termslst.Add(objitem);
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "D2CTerms:" + ex.Message, BtnType.OK, IconType.Error, this.Name);
            }
        }
        /// <summary>
        /// Same as D2CTerms for the paytype table: ordered by paytypecode, with a Y/N flag and a
        /// count of companies using each pay type. The full record is again fetched per row.
        /// </summary>
        private void D2CPayType()
        {
            try
            {
                mycmpc.PayTypelst.Clear();
                StringBuilder SQL = new StringBuilder();
                SQL.AppendFormat(@"
                    select a.paytypeId, a.paytypecode, a.paytyped, iif(isUse=0, 'N', 'Y') as isUse,
                    (select COUNT(paytypeId) from cmp where paytypeId = a.paytypeId) as refcnt
                    from paytype a
                    order by a.paytypecode
                ");
                List<QryListP> lst = db.Query<QryListP>(SQL.ToString(), new { cmpIdTenant = idTextBox.Text }).ToList();
                if (lst.Count > 0)
                {
                    QryListP item;
                    for (int i = 0; i < lst.Count; i++)
                    {
                        item = lst[i];

                        MyCmpCBLL.detailPayType objitem = new MyCmpCBLL.detailPayType();
                        var _iteminv = paytypebll.GetpaytypeBypaytypeId(item.paytypeId);

                        objitem.paytype = _iteminv;
                        objitem.isuse = item.isUse;
                        objitem.refcnt = item.refcnt;
                        mycmpc.PayTypelst.Add(objitem);
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "D2CPayType:" + ex.Message, BtnType.OK, IconType.Error, this.Name);
            }
        }
        #endregion
        #region Other
        public void _Other________________() { }
        /// <summary>
        /// Copies mycmpc.mycmp into the master text boxes. Tax-type boxes are set only for the
        /// values "extra", "include" and "zero", ignoring case. A null or other value leaves the
        /// boxes as they were.
        /// </summary>
        private void FillMasterData()
        {
            try
            {                
                txtMyCmpName.Text = mycmpc.mycmp.cmpname;
                txtCmpSName.Text = mycmpc.mycmp.cmpsname;
                txtVatNo.Text = mycmpc.mycmp.vatno;
                txtZipCode.Text = mycmpc.mycmp.zipcode;
                txtAddress.Text = mycmpc.mycmp.address;
                txtZipCodeShipping.Text = mycmpc.mycmp.zipcodeshipping;
                txtAddressShipping.Text = mycmpc.mycmp.addressshipping;
                txtZipCodeInvoice.Text = mycmpc.mycmp.zipcodeinvoice;
                txtAddressInvoice.Text = mycmpc.mycmp.addressinvoice;
                txtContact.Text = mycmpc.mycmp.contact;
                txtPhone.Text = mycmpc.mycmp.phone;
                txtEmail.Text = mycmpc.mycmp.email;
                if (mycmpc.mycmp.taxtype != null)
                {
                    switch (mycmpc.mycmp.taxtype.ToLower())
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
                        default:
                            break;
                    }
                }
                // The tax rate is not part of the company record. It is read from the application
                // setting with code "TaxRate".
                txtTaxRate.Text = new apsettingsBLL().GetItemByCode("TaxRate").settingvalue.ToString();
                txtRemark.Text = mycmpc.mycmp.remark;

                txtRptCmpName.Text = mycmpc.mycmp.rptcmpname;
                txtRptPhone.Text = mycmpc.mycmp.rptphone;
                txtRptSOTitle.Text = mycmpc.mycmp.rptsotitle;
                txtRptPOTitle.Text = mycmpc.mycmp.rptpotitle;
                txtRptAdjTitle.Text = mycmpc.mycmp.rptadjtitle;
                txtRptBillingTitle.Text = mycmpc.mycmp.rptbillingtitle;
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "FillMasterData:" + ex.Message, BtnType.OK, IconType.Error, this.Name);
            }
        }
        /// <summary>
        /// The grids are loaded first and do not depend on the company record, so they are filled
        /// even when no company exists. Each list is filled before its grid because ssLoad/ssLoadP
        /// read from the lists.
        /// </summary>
        public override void FillData()
        {
            try
            {
                D2CTerms();
                ssLoad();
                D2CPayType();
                ssLoadP();

                sdC.SetStartActiveCell();
                sdCP.SetStartActiveCell();

                // The id box is cleared first, so it stays empty when GetMyCmp finds no company.
                // In that case the early return leaves the master fields and audit info untouched.
                idTextBox.Text = "";
                var _item = mycmpbll.GetMyCmp();
                if (_item == null)
                {
                    return;
                }
                
                idTextBox.Text = _item.cmpId.ToString();
                D2CMyCmp();
                FillMasterData();

                // Created and updated info is shown only when the matching employee id is set. The
                // date's Value is then read without a separate null check.
                if (_item.createdby != null)
                {
                    EEBF.SetCreatedUpdateInfo(db.Get<employees>(_item.createdby), txtCreatedInfo, _item.created.Value);
                }
                if (_item.updatedby != null)
                {
                    EEBF.SetCreatedUpdateInfo(db.Get<employees>(_item.updatedby), txtUpdatedInfo, _item.updated.Value);
                }

                // Fills the employee id, number and password boxes from the employee record that
                // employeesbll returns, when there is one.
                employees objEmp = employeesbll.GetEmp();
                if (objEmp != null)
                {
                    txtEmpId.Text = objEmp.empId.ToString();
                    txtEmpno.Text = objEmp.empno;
                    txtPassw.Text = objEmp.passw;
                }
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "FillData:" + ex.Message, BtnType.OK, IconType.Error, this.Name);
            }
        }
        /// <summary>
        /// Redraws the terms grid from Termslst: existing rows are removed, then one row is added
        /// per item at the same index. This keeps grid row i matched to list item i.
        /// </summary>
        private void ssLoad()
        {
            EEF.ssnRemoveRows(ssn);
            try
            {
                void addNewRow(int row, MyCmpCBLL.detailTerms item)
                {
                    sd.AddRows(row, 1);

                    sd.SetText(row, 0, item.terms.termsId.ToString(""));
                    sd.SetText(row, 1, item.terms.termscode.ToString(""));
                    sd.SetText(row, 2, item.terms.termsd.ToString(""));
                    sd.SetText(row, 3, item.isuse.ToString(""));
                    // Column 4 shows the reference count, left blank when the count is zero. For
                    // example, a count of 2 shows "2", and 0 shows "".
                    sd.SetText(row, 4, item.refcnt.ToInt() == 0 ? "" : item.refcnt.ToString());
                }

                // Layout is suspended while rows are added and resumed after styling, so the grid
                // lays out once rather than per row.
                ssn.SuspendLayout();
                int i = 0;
                foreach (MyCmpCBLL.detailTerms item in mycmpc.Termslst)
                {
                    addNewRow(i, item);
                    i += 1;
                }
                // Styles every row (-1) of the terms columns. The fourth argument is true only
                // when the form status is tbNone, which ties the row style to whether the form is
                // in an edit status.
                sdC.SetRowStyle(frmMyCmp.sdCCols.Cols, -1, false,
                    myform.TBStatus == TBStatusEnum.tbNone,
                    false, false, false, CellHorizontalAlignment.Center);

                ssn.ResumeLayout();
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "ssLoad:" + ex.Message, BtnType.OK, IconType.Error, this.Name);
            }
        }
        /// <summary>
        /// Pay-type counterpart of ssLoad: clears ssnP, then writes id, code, description, flag and
        /// a blank-when-zero reference count for each PayTypelst item, so row i matches item i.
        /// </summary>
        private void ssLoadP()
        {
            EEF.ssnRemoveRows(ssnP);
            try
            {
                void addNewRow(int row, MyCmpCBLL.detailPayType item)
                {
                    sdP.AddRows(row, 1);

                    sdP.SetText(row, 0, item.paytype.paytypeId.ToString(""));
                    sdP.SetText(row, 1, item.paytype.paytypecode.ToString(""));
                    sdP.SetText(row, 2, item.paytype.paytyped.ToString(""));
                    sdP.SetText(row, 3, item.isuse.ToString(""));
                    sdP.SetText(row, 4, item.refcnt.ToInt() == 0 ? "" : item.refcnt.ToString());
                }

                ssnP.SuspendLayout();
                int i = 0;
                foreach (MyCmpCBLL.detailPayType item in mycmpc.PayTypelst)
                {
                    addNewRow(i, item);
                    i += 1;
                }
                // Styles all pay-type rows the same way as the terms grid, with the tbNone status
                // passed as the fourth argument.
                sdCP.SetRowStyle(frmMyCmp.sdCColsP.Cols, -1, false,
                    myform.TBStatus == TBStatusEnum.tbNone,
                    false, false, false, CellHorizontalAlignment.Center);

                ssnP.ResumeLayout();
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "ssLoadP:" + ex.Message, BtnType.OK, IconType.Error, this.Name);
            }
        }
        #endregion
        #region Up
        public void _Up______________________() { }
        #endregion
        #endregion
    }
}
