/*
 * Partial form logic for company records. The query tab builds a filtered SQL text from the query
 * controls (getQrysql and getQrysqlWhere), runs it with Dapper and lists the rows in sdQry, with
 * the record id kept in column 0. Entering or double-clicking a row copies that id into
 * myform.PrimaryID. FillData then loads the record into cmpc through D2CCmp and pushes cmpc onto
 * the edit controls through FillMasterData. master_change goes the other way, reading the controls
 * back into cmpc. cmpc is the shared state, so the load step must run before FillMasterData.
 */
using System;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using System.Linq;
using Dapper;
using CRM.Models;
using ExtensionMethods;
using Syncfusion.Windows.Forms.Tools;

namespace CRM
{
    public partial class frmCmp : CRM.fmBaseData
    {
        #region Spread Event
        /// <summary>
        /// Only a Delete key or Ctrl+V reaches the row update, and nothing happens at all while
        /// TBStatus is 0.
        /// </summary>
        private void ssn_KeyUp(object sender, KeyEventArgs e)
        {
            if (this.myform.TBStatus == 0) return;
            FarPoint.Win.Spread.FpSpread spd = (FarPoint.Win.Spread.FpSpread)sender;
            sdControls l_sdC = getsdC(sender);


            if (e.KeyCode == Keys.Delete || (e.Control && e.KeyCode == Keys.V))
                if (l_sdC.ssn.Name == "ssn" && l_sdC.ssn.Name == "ssn")
                   Do_ssn_Change_Update(sd.ActiveRowIndex);
        }
        /// <summary>
        /// Column 0 of the query grid holds cmpId, written by ssLoadQry, so moving onto any cell
        /// selects that company as the current record.
        /// </summary>
        private void ssnQry_EnterCell(object sender, EnterCellEventArgs e)
        {
            myform.PrimaryID = sdQry.GetText(sdQry.ActiveRowIndex, 0).ToInt();
            myform.ActiveRowIndex = sdQry.ActiveRowIndex;
            myform.ActiveColIndex = sdQry.ActiveColumnIndex;
            sdQ.setDirectionBtn();
        }
        /// <summary>
        /// This handler only acts while TBStatus is 0 and the click is not on a column header.
        /// </summary>
        private void ssnQry_CellDoubleClick(object sender, CellClickEventArgs e)
        {
            if (this.myform.TBStatus == 0 && !e.ColumnHeader)
            {
                myform.PrimaryID = sdQry.GetText(sdQry.ActiveRowIndex, 0).ToInt();
                myform.ActiveRowIndex = sdQry.ActiveRowIndex;
                myform.ActiveColIndex = sdQry.ActiveColumnIndex;
                // Switching to the data tab here relies on PrimaryID having been set just above,
                // so the record shown matches the clicked row.
                TabControlMain.SelectedTab = tabPageData;
                // Cancelling the event keeps the grid from running its own double-click handling
                // on top of the tab switch.
                e.Cancel = true;
                sdQ.setDirectionBtn();
            }
        }

        private void ssnQry_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            GridInfo.Text = sdC.GetCellSelectionInfo(sender);
        }
        private void ssn_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            GridInfo.Text = sdC.GetCellSelectionInfo(sender);
        }

        /// <summary>
        /// A synthetic Return key event goes through the grid's KeyDown handler first, and only
        /// then does Do_ssn_Change run.
        /// </summary>
        private void ssn_ClipboardPasted(object sender, ClipboardPastedEventArgs e)
        {
            ssn_KeyDown(sender, new KeyEventArgs(Keys.Return));
            Do_ssn_Change();
        }

        #endregion

        #region Data to Class

        /// <summary>
        /// Copies the edit controls back into cmpc. Text fields lose trailing spaces only, so
        /// leading spaces are kept. Any exception is reported in a message box whose text is
        /// prefixed with the method name. After an exception, cmpc may be only partly updated.
        /// </summary>
        void master_change()
        {
            try
            {
                // The type is stored as the object found by the typed code rather than as the raw
                // text. Terms and pay type are handled the same way further down.
                cmpc.cmptype = cmptypebll.GetItemByCode(txtCmpType.Text);
                ////all
                cmpc.cmp.cmpcode = txtCmpCode.Text.TrimEnd();
                cmpc.cmp.cmpname = txtCmpName.Text.TrimEnd();
                cmpc.cmp.cmpsname = txtCmpSName.Text.TrimEnd();
                cmpc.cmp.phone = txtPhone.Text.TrimEnd();
                cmpc.cmp.fax = txtFax.Text.TrimEnd();
                cmpc.cmp.email = txtEmail.Text.TrimEnd();
                cmpc.cmp.zipcode = txtZipCode.Text.TrimEnd();
                cmpc.cmp.address = txtAddress.Text.TrimEnd();
                cmpc.cmp.zipcodeshipping = txtZipCodeShipping.Text.TrimEnd();
                cmpc.cmp.addressshipping = txtAddressShipping.Text.TrimEnd();
                cmpc.cmp.receivershipping = txtReceiverShipping.Text.TrimEnd();
                cmpc.cmp.phoneshipping = txtPhoneShipping.Text.TrimEnd();
                cmpc.cmp.zipcodeinvoice = txtZipCodeInvoice.Text.TrimEnd();
                cmpc.cmp.addressinvoice = txtAddressInvoice.Text.TrimEnd();
                cmpc.cmp.receiverinvoice = txtReceiverInvoice.Text.TrimEnd();
                cmpc.cmp.phoneinvoice = txtPhoneInvoice.Text.TrimEnd();
                cmpc.cmp.vatno = txtVatNo.Text.TrimEnd();
                // Selected tags become their ids joined by pipes, with a pipe at both ends. For
                // example, tags with ids 3 and 7 give "|3|7|". No selection, or only blank items,
                // gives an empty string.
                string result = "";
                for (int i = 0; i < cboxTagCmp.SelectedItems.Count; i++)
                {
                    if (cboxTagCmp.SelectedItems[i].ToString() != "")
                    {
                        // The leading pipe is written only once, before the first non-blank tag.
                        // After that, each id brings its own trailing pipe.
                        if (result == "" ) result = "|";
                        int tagcmpId = new tagcmpBLL().GetItemByCode(cboxTagCmp.SelectedItems[i].ToString("")).tagcmpId;
                        result = result + tagcmpId.ToString() + "|";
                    }
                }
                cmpc.cmp.tagcmp = result;
                cmpc.terms = termsbll.GetItemByCode(txtTerms.Text);
                cmpc.paytype = paytypebll.GetItemByCode(txtPayType.Text);
                cmpc.cmp.chkoutday = txtChkoutDay.Text.TrimEnd();
                cmpc.cmp.remark = txtRemark.Text.TrimEnd();
                cmpc.cmp.salecontact = txtSaleContact.Text.TrimEnd();
                cmpc.cmp.salecontactphone = txtSaleContactPhone.Text.TrimEnd();
                cmpc.cmp.acctcontact = txtAcctContact.Text.TrimEnd();
                cmpc.cmp.acctphone = txtAcctPhone.Text.TrimEnd();
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "master_change:" + ex.Message, BtnType.OK, IconType.Error, this.Name);
            }
        }

        #endregion

        #region ssn

        private void ssn_Change(object sender, ChangeEventArgs e)
        {
            if (ssn.Focused && sd.ActiveRowIndex > 0)
                Do_ssn_Change_Update(sd.ActiveRowIndex);
        }
        private void Do_ssn_Change()
        {
        }
        private void Do_ssn_Change_Delete(int rowIndex = 0)
        {
           
        }
        private void Do_ssn_Change_Insert(int rowIndex = 0)
        { 
        }
        private void Do_ssn_Change_Update(int rowIndex = 0)
        {
            
           

        }



        #endregion

        #region _D2C________________()
        public void _D2C________________() { }
        /// <summary>
        /// Reads the row whose key is myform.PrimaryID and copies it field by field into cmpc. If
        /// no row is found, cmpc keeps whatever it held before. Type, terms and pay type are stored
        /// as full objects looked up from their ids. This method also copies cmpId and created,
        /// which master_change never sets.
        /// </summary>
        private void D2CCmp()
        {
            // Query
            try
            {
                CRM.Models.cmp got = db.Get<CRM.Models.cmp>(myform.PrimaryID);
                if (got != null )
                {
                    CRM.Models.cmptype cmptype = cmptypebll.GetcmptypeBycmptypeId(got.cmptypeId);

                    cmpc.cmptype = cmptype;
                    cmpc.cmp.cmpId = got.cmpId;
                    cmpc.cmp.cmpcode = got.cmpcode;
                    cmpc.cmp.cmpname = got.cmpname;
                    cmpc.cmp.cmpsname = got.cmpsname;
                    cmpc.cmp.vatno = got.vatno;
                    cmpc.cmp.phone = got.phone;
                    cmpc.cmp.fax = got.fax;
                    cmpc.cmp.zipcode = got.zipcode;
                    cmpc.cmp.address = got.address;
                    cmpc.cmp.zipcodeshipping = got.zipcodeshipping;
                    cmpc.cmp.addressshipping = got.addressshipping;
                    cmpc.cmp.receivershipping = got.receivershipping;
                    cmpc.cmp.phoneshipping = got.phoneshipping;
                    cmpc.cmp.zipcodeinvoice = got.zipcodeinvoice;
                    cmpc.cmp.addressinvoice = got.addressinvoice;
                    cmpc.cmp.receiverinvoice = got.receiverinvoice;
                    cmpc.cmp.phoneinvoice = got.phoneinvoice;
                    cmpc.cmp.email = got.email;
                    cmpc.cmp.tagcmp = got.tagcmp;


                    CRM.Models.terms termsEdit = termsbll.GettermsBytermsId(got.termsId);
                    cmpc.terms = termsEdit;
                    CRM.Models.paytype paytype = paytypebll.GetpaytypeBypaytypeId(got.paytypeId);
                    cmpc.paytype = paytype;
                    cmpc.cmp.chkoutday = got.chkoutday;

                    cmpc.cmp.salecontact = got.salecontact;
                    cmpc.cmp.salecontactphone = got.salecontactphone;
                    cmpc.cmp.acctcontact = got.acctcontact;
                    cmpc.cmp.acctphone = got.acctphone;
                    cmpc.cmp.created = got.created; 

                    cmpc.cmp.remark = got.remark;

                }

            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "D2CCmp:" + ex.Message, BtnType.OK, IconType.Error, this.Name);
            }
        }
 
        private void D2CDetail2()
        {
        }
        #endregion
        #region _Other________________()
        public void _Other________________() { }

        /// <summary>
        /// Writes cmpc onto the edit controls, so D2CCmp or master_change must have filled cmpc
        /// first. Errors are shown in a message box prefixed with the method name.
        /// </summary>
        private void FillMasterData()
        {
            try
            {
                // The type, terms and pay type boxes are written only when the object is non-null.
                // When it is null, these boxes keep the previous record's text.
                if (cmpc.cmptype != null)
                {
                    txtCmpType.Tag = cmpc.cmptype.cmptypeId;
                    txtCmpType.Text = cmpc.cmptype.cmptypecode.ToString("");
                    txtCmpTyped.Text = cmpc.cmptype.cmptyped.ToString("");
                }
                ///all
                txtCmpCode.Text = cmpc.cmp.cmpcode;
                txtCmpName.Text = cmpc.cmp.cmpname;
                txtCmpSName.Text = cmpc.cmp.cmpsname;
                txtVatNo.Text = cmpc.cmp.vatno;
                txtPhone.Text = cmpc.cmp.phone;
                txtFax.Text = cmpc.cmp.fax;
                txtZipCode.Text = cmpc.cmp.zipcode;
                txtAddress.Text = cmpc.cmp.address;
                txtZipCodeShipping.Text = cmpc.cmp.zipcodeshipping;
                txtAddressShipping.Text = cmpc.cmp.addressshipping;
                txtReceiverShipping.Text = cmpc.cmp.receivershipping;
                txtPhoneShipping.Text = cmpc.cmp.phoneshipping;
                txtZipCodeInvoice.Text = cmpc.cmp.zipcodeinvoice;
                txtAddressInvoice.Text = cmpc.cmp.addressinvoice;
                txtReceiverInvoice.Text = cmpc.cmp.receiverinvoice;
                txtPhoneInvoice.Text = cmpc.cmp.phoneinvoice;
                txtEmail.Text = cmpc.cmp.email;
                // The escaped pattern splits on a literal pipe. For example, "|3|7|" yields "",
                // "3", "7" and "". The empty pieces from the outer pipes are skipped by the blank
                // check below.
                string[] in_tagcmpId = System.Text.RegularExpressions.Regex.Split(cmpc.cmp.tagcmp.ToString(""),"\\|",System.Text.RegularExpressions.RegexOptions.IgnoreCase);

                // Clearing the visual items first stops tags from the previous record from staying
                // on screen.
                cboxTagCmp.VisualItems.Clear();
                foreach (var item in in_tagcmpId)
                {
                    if (item.TrimEnd() != "")
                    {
                        // Each stored id is looked up to get its tag code. The code is then
                        // compared with the display text of every combo item. Only a matching code
                        // is selected and shown, so an id with no matching item is silently
                        // dropped.
                        for (int i = 0; i < cboxTagCmp.Items.Count; i++)
                        {
                            var newtagcmp = new tagcmpBLL().GettagcmpBytagcmpId(item.ToInt()).tagcmpcode;
                            if ((string)this.cboxTagCmp.GetItemText(this.cboxTagCmp.Items[i]) == newtagcmp)
                            {
                                cboxTagCmp.SelectedItems.Add(newtagcmp);
                                cboxTagCmp.AddVisualItem(newtagcmp);
                                cboxTagCmp.Text = "";
                                // Once a match is found, the remaining items are not scanned for
                                // this id.
                                break;
                            }
                        }
                    }
                }
                cboxTagCmp.AutoSizeMode = AutoSizeModes.GrowOnly;
                cboxTagCmp.AutoSizeMode = AutoSizeModes.GrowAndShrink;

                if (cmpc.terms != null)
                {
                    txtTerms.Tag = cmpc.terms.termsId;
                    txtTerms.Text = cmpc.terms.termscode.ToString();
                    txtTermsd.Text = cmpc.terms.termsd.ToString();
                }
                if (cmpc.paytype != null)
                {
                    txtPayType.Tag = cmpc.paytype.paytypeId;
                    txtPayType.Text = cmpc.paytype.paytypecode.ToString();
                    txtPayTyped.Text = cmpc.paytype.paytyped.ToString();
                }
                txtChkoutDay.Text = cmpc.cmp.chkoutday.ToString("");

                txtSaleContact.Text = cmpc.cmp.salecontact;
                txtSaleContactPhone.Text = cmpc.cmp.salecontactphone;
                txtAcctContact.Text = cmpc.cmp.acctcontact;
                txtAcctPhone.Text = cmpc.cmp.acctphone; 

                txtRemark.Text = cmpc.cmp.remark;
                // The created date is shown in yyyy/MM/dd form, and a null value gives an empty
                // box.
                txtCreated.Text = string.Format("{0:yyyy/MM/dd}", cmpc.cmp.created);

                //firstbizdate
                txtFirstBizDate.Text = "";
                var b1 = so1bll.GetFirstBizDateByCmp(cmpc.cmp.cmpId);
                if (b1 != null && b1.bizdate.ToString() != "")
                {
                    txtFirstBizDate.Text = b1.bizdate.ToString();
                }
                //lastbizdate
                txtLastBizDate.Text = "";
                var b2 = so1bll.GetLastBizDateByCmp(cmpc.cmp.cmpId);
                if (b2 != null && b2.bizdate.ToString("") != "")
                {
                    txtLastBizDate.Text = b2.bizdate.ToString();
                }


            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "FillMasterData:" + ex.Message, BtnType.OK, IconType.Error, this.Name);
            }
        }
        /// <summary>
        /// Loads the record whose key is myform.PrimaryID. idTextBox is blanked first. If no row
        /// exists, the method returns at once and the other controls keep their old contents.
        /// </summary>
        public override void FillData()
        {
            try
            {
                //txtId
                idTextBox.Text = "";
                CRM.Models.cmp exist = Dapper.SimpleCRUD.Get<CRM.Models.cmp>(db, myform.PrimaryID);
                if (exist == null)
                    return;
                idTextBox.Text = myform.PrimaryID.ToString();
                btnId.Text = idTextBox.Text ?? "";

                // D2CCmp must run before FillMasterData, because FillMasterData reads only cmpc.
                D2CCmp();
                FillMasterData();

                // The detail grid is loaded only for a non-zero id when GetTotalCount reports
                // rows. Otherwise its rows are removed, so stale detail lines are never left
                // behind.
                if (myform.PrimaryID.ToInt(0) != 0 && GetTotalCount() > 0)
                    ssLoad();
                else
                    EEF.ssnRemoveRows(ssn);

                //active cell
                sdC.SetStartActiveCell();
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "FillData:" + ex.Message, BtnType.OK, IconType.Error, this.Name);
            }
        }

      
        private string getQrysql()
        {
            // The " where 1=1 " seed lets every condition in getQrysqlWhere start with " and "
            // without checking whether it is the first one.
            string l_sql = getQrysqlWhere(" where 1=1 ");
            // The first and last business dates are the minimum and maximum order dates over so1
            // and po1 combined, for each company. They are compared as text in zero-padded
            // year/month/day form, and that text order matches date order.
            string sqlcmd =
                " select a.cmpId, a.cmpcode, a.cmpname, a.cmpsname, b.cmptyped, a.vatno, a.phone, " +
                " a.zipcode, a.address, " +
                " a.salecontact, a.salecontactphone, a.acctcontact, a.acctphone, "+
                " ( select (min(trim(format(orderdate,'yyyy/mm/dd')))) as firstbizdate from (select orderdate, cmpId from so1 union all select orderdate, cmpId from po1 ) m where cmpId = a.cmpId) as firstbizdate,  " +
                " ( select (max(trim(format(orderdate,'yyyy/mm/dd')))) as lastbizdate from  (select orderdate, cmpId from so1 union all select orderdate, cmpId from po1 ) m where cmpId = a.cmpId) as lastbizdate " +
                " from (cmp a " +
                " left join cmptype b on a.cmptypeId = b.cmptypeId) " +
                " left join (select top 1 trim(format(orderdate,'yyyy/mm/dd'))  as firstbizdate, cmpId from ( select orderdate, cmpId from so1 union all select orderdate, cmpId from po1 ) m order by orderdate, cmpId) c on a.cmpId= c.cmpId " +
                l_sql +
                " order by a.cmpcode ";
            return sqlcmd;
        }
        /// <summary>
        /// Appends filter conditions to the given where clause and returns it. The mix filter, date
        /// and condition filter, and tag filter are independent and are joined with " and ".
        /// </summary>
        private string getQrysqlWhere(string sqlWhere)
        {
          
            //cmpMix
            if (txtQryCmpMix.Text.TrimEnd() != "") sqlWhere += EEBF.GetSqlWhereMaster("cmpmix", txtQryCmpMix, "a", "");

            //bizday
            string strDateS = (txtQryDateS.Text.Replace("/", "").TrimEnd() == "" ? "" : DateTime.Parse(txtQryDateS.Text).ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture) + " 00:00:00");
            string strDateE = (txtQryDateE.Text.Replace("/", "").TrimEnd() == "" ? "" : DateTime.Parse(txtQryDateE.Text).ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture) + " 23:59:59");
            // The condition text is lower-cased to match the case labels. The three lines below
            // override it from the date boxes. Only an end date gives "edate", only a start date
            // gives "sdate", and neither gives "default", which matches no case and so adds no
            // date filter. The typed condition is used only when both dates are filled.
            var condiction = txtQryCondition.Text.ToLower();
            if (txtQryDateS.Text.Replace("/", "").TrimEnd() == "" && txtQryDateE.Text.Replace("/", "").TrimEnd() != "") condiction = "edate";
            if (txtQryDateS.Text.Replace("/", "").TrimEnd() != "" && txtQryDateE.Text.Replace("/", "").TrimEnd() == "") condiction = "sdate";
            if (txtQryDateS.Text.Replace("/", "").TrimEnd() == "" && txtQryDateE.Text.Replace("/", "").TrimEnd() == "") condiction = "default";
            switch (condiction)
            {
                case "sdate":
                    // This keeps companies with at least one sale or purchase order dated on or
                    // after the start.
                    sqlWhere += " and (select count(*) from ( select orderdate, cmpId from so1 union all select orderdate, cmpId from po1 ) v where cmpId = a.cmpId and orderdate >= #" + strDateS + "#) > 0";//start sql
                    break;
                case "edate":
                case "nobiz6mth":
                    // This keeps companies with at least one order dated before the end moment.
                    sqlWhere += " and (select count(*) from ( select orderdate, cmpId from so1 union all select orderdate, cmpId from po1 ) v where cmpId = a.cmpId and orderdate < #" + strDateE + "#) > 0";//start sql
                    break;
                case "today":
                case "new": //created
                    // These two cases filter on the company's created date instead of order dates.
                    // Both bounds are always written.
                    sqlWhere += "  and a.created  >= #" + strDateS + "#";
                    sqlWhere += "  and a.created  <= #" + strDateE + "#";
                    break;
                case "biz":
                case "biz1mth":
                case "biz3mth":
                case "biz6mth":
                    // This keeps companies having at least one order between the start and end
                    // moments, inclusive.
                    sqlWhere += " and (select count(*) from ( select orderdate, cmpId from so1 union all select orderdate, cmpId from po1 ) v where cmpId = a.cmpId and orderdate >= #" + strDateS + "# and orderdate <= #" + strDateE + "#) > 0";//start sql
                    break;
                case "all":
                    break;
            }

            //tagcmp
            string cTagCmp = "";
            // Selected tags form one parenthesized group of LIKE tests joined by " or ", so a
            // company matches when it has any of the chosen tags.
            if (cboxQryTagCmp1.SelectedItems.Count > 0)
            {
                sqlWhere += " and (";
                for (int i = 0; i < cboxQryTagCmp1.SelectedItems.Count; i++)
                {
                    if (cboxQryTagCmp1.SelectedItems[i].ToString() != "")
                    {
                        // The id is wrapped in pipes to match the stored format from
                        // master_change. For example, "|3|" does not match a stored "|13|", which
                        // avoids a false hit on ids that share digits.
                        cTagCmp = "|" + new tagcmpBLL().GetItemByCode(cboxQryTagCmp1.SelectedItems[i].ToString("")).tagcmpId.ToString() + "|";
                        sqlWhere += " a.tagcmp like " + "'%" + cTagCmp + "%'";
                    }
                    if (i != cboxQryTagCmp1.SelectedItems.Count - 1)
                    {
                        sqlWhere += " or ";
                    }
                }
                sqlWhere += " )";
            }

            return sqlWhere;
        }
        /// <summary>
        /// Rebuilds the query grid from getQrysql. Old rows are removed first. Each result is
        /// appended at row r2, which starts at 0 and rises by one per record. Column 0 gets cmpId,
        /// which the enter-cell and double-click handlers read back. Column 4 joins zip code and
        /// address with a space. Errors are shown with an info icon rather than an error icon.
        /// </summary>
        private void ssLoadQry()
        {

            if (sdQry.RowCount > 0) EEF.ssnRemoveRows(ssnQry);
            try
            {
                // FirstQryFlag is cleared before the query runs, so it is already false even when
                // the query throws.
                myform.FirstQryFlag = false;

                //sqlcmd
                string sqlcmd = getQrysql();
                var modelQry = db.Query<CmpQryList>(sqlcmd, new { }).ToList();

                if (modelQry != null && modelQry.Count > 0)
                {
                    // Layout is suspended while the rows are written and resumed after the loop.
                    // An empty result takes the else branch instead.
                    ssnQry.SuspendLayout();
                   
                    int r2 = 0;
                    foreach (var qry in modelQry)
                    {
                        sdQry.AddRows(r2, 1);
                        sdQry.SetText(r2, 0, qry.cmpId.ToString(""));
                        sdQry.SetText(r2, 1, qry.cmpcode.ToString(""));
                        sdQry.SetText(r2, 2, qry.cmpname.ToString(""));
                        sdQry.SetText(r2, 3, qry.cmpsname.ToString(""));
                        sdQry.SetText(r2, 6, qry.vatno.ToString(""));
                        sdQry.SetText(r2, 4, qry.zipcode.ToString("") + " " + qry.address.ToString(""));
                        sdQry.SetText(r2, 5, qry.cmptyped.ToString(""));
                        sdQry.SetText(r2, 7, qry.salecontact.ToString(""));
                        sdQry.SetText(r2, 8, qry.salecontactphone.ToString(""));
                        sdQry.SetText(r2, 9, qry.acctcontact.ToString(""));
                        sdQry.SetText(r2, 10, qry.acctphone.ToString(""));
                        sdQry.SetText(r2, 11, qry.firstbizdate.ToString(""));
                        sdQry.SetText(r2, 12, qry.lastbizdate.ToString(""));


                        r2++;

                    }
                    ssnQry.ResumeLayout();
                }
                else
                {
                    EEF.ssnRemoveRows(ssnQry);
                    
                }

                
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "ssLoadQry:" + ex.Message, BtnType.OK, IconType.Info, this.Name);
            }
           

        }
        public void ssLoad()
        {
            EEF.ssnRemoveRows(ssn);
            try
            {
                ssn.SuspendLayout();
          
            

                ssn.ResumeLayout();
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "ssLoad:" + ex.Message, BtnType.OK, IconType.Error, this.Name);
            }
        }

        #endregion

        #region _Up______________________()

        public void _Up______________________() { }

        #endregion

    }
}
