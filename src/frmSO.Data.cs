/*
 * Loads a sales order and its lines from the database into the shared socbll object, then onto the
 * form's controls and detail grid. It also builds the search-list and low-stock queries. FillData
 * is the entry point: it reads the so1 header by myform.PrimaryID, and D2CSo1 copies it into
 * socbll together with the customer, order type, tax type and payment. FillMasterData then paints
 * the header controls from socbll, D2CSo2 rebuilds socbll.So2lst from the so2 rows, and ssLoad
 * writes that list into the sd grid. ssLoadQry fills sdQry from SQL built out of the query-panel
 * filters, and ssLoadStockAlert lists the order's stocked items at or below a configured quantity.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Dapper;
using ExtensionMethods;
using FarPoint.Win.Spread;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;

namespace CRM
{
    public partial class frmSO : fmBaseData
    {
        /// <summary>
        /// Reloads the header row by myform.PrimaryID and copies it into the shared socbll: first
        /// the customer, order type and tax type objects by their ids, then the so1 header fields,
        /// then the order's payment. If no header row is found, socbll is left as it was.
        /// FillMasterData reads everything set here, so this must run before it.
        /// </summary>
        private void D2CSo1()
        {
            try
            {
                Models.so1 so1 = Dapper.SimpleCRUD.Get<Models.so1>(db, myform.PrimaryID);
                if (so1 != null)
                {
                    var amt = so1.amt.ToDecimal();
                    var cmp = cmpbll.GetcmpBycmpId(so1.cmpId);
                    var sotype = sotypebll.GetsotypeBysotypeId(so1.sotypeId);
                    var taxtype = taxtypebll.GettaxtypeBytaxtypeId(so1.taxtypeId);
                    socbll.cmp = cmp;
                    socbll.sotype = sotype;
                    socbll.taxtype = taxtype;
                    socbll.taxrate = so1.taxrate;
                    socbll.so1.taxrate = so1.taxrate;
                    socbll.so1.soId = so1.soId;
                    socbll.so1.agent = so1.agent;
                    socbll.so1.refno = so1.refno;
                    socbll.so1.soreceiver = so1.soreceiver;
                    socbll.so1.sophone = so1.sophone;
                    socbll.so1.soaddress = so1.soaddress;
                    socbll.so1.invoiceno = so1.invoiceno;
                    socbll.so1.orderdate = so1.orderdate;
                    socbll.so1.tagso = so1.tagso;
                    socbll.so1.taxtypeId = so1.taxtypeId;
                    socbll.so1.untaxedamt = so1.untaxedamt;
                    socbll.so1.netamt = so1.netamt;
                    socbll.so1.taxamt = so1.taxamt;
                    socbll.so1.amt = so1.amt;
                    socbll.so1.remark1 = so1.remark1;
                    socbll.so1.discamt = so1.discamt;
                    socbll.so1.shipamt = so1.shipamt;
                    var pay1 = pay1bll.GetSOpay1BysoId(so1.soId);
                    // With no payment on record, the payment fields are reset to 0 and null so
                    // that a payment from an order loaded earlier does not carry over.
                    // FillMasterData treats payId 0 as unpaid and skips the payment boxes.
                    if (pay1 != null)
                    {
                        socbll.pay1.payId = pay1.payId;
                        socbll.pay1.paydate = pay1.paydate;
                        socbll.pay1.payamt = pay1.payamt;
                    }
                    else
                    {
                        socbll.pay1.payId = 0;
                        socbll.pay1.paydate = null;
                        socbll.pay1.payamt = 0M;
                    }
                }
            }
            catch (Exception ex)
            {
                this.DisplayMessageBoxAdv(this.Text, "D2CSo1:" + ex.Message);
            }
        }

        /// <summary>
        /// Rebuilds socbll.So2lst from the order's so2 rows. The query fetches only ids and
        /// barcodes, and each line is then loaded whole, with its item and stock records, through
        /// the BLL classes. The order id comes from idTextBox, so FillData sets that box before
        /// calling this.
        /// </summary>
        private void D2CSo2()
        {
            try
            {
                // Cleared first so that a reload never appends to the previous order's lines; if
                // an error stops the loop partway, the list holds only the lines read so far.
                socbll.So2lst.Clear();
                var sb = new StringBuilder();
                // Only rows with datatype 'A' count as order lines, taken in seq order; ssLoad
                // writes them to the grid in this same order.
                sb.AppendFormat(@"
                    select a.so2Id, a.barcodeId
                    from so2 a
                    where a.soId = @Id
                      and a.datatype ='A'
                    order by a.soId, a.seq 
                ");
                var Param = new { Id = idTextBox.Text };
                var So2tmplist = Dapper.SqlMapper.Query<Models.so2>(db, sb.ToString(), Param).ToList();

                if (So2tmplist.Count > 0)
                {
                    foreach (var so2tmp in So2tmplist)
                    {
                        var detailSo2 = new SoCBLL.detailSo2();
                        var so2 = so2bll.Getso2ById(so2tmp.so2Id);
                        var items = itemsbll.GetitemBybarcodeId(so2tmp.barcodeId);
                        var stock = stockbll.GetstockByBarcodeId(so2tmp.barcodeId);
                        detailSo2.so2 = so2;
                        detailSo2.items = items;
                        // itemno is null when the barcode has no item record, and ssLoad then
                        // leaves the item columns blank for that line.
                        detailSo2.itemno = items != null ? items.itemno : null;
                        detailSo2.stock = stock;
                        socbll.So2lst.Add(detailSo2);
                    }
                }
            }
            catch (Exception ex)
            {
                this.DisplayMessageBoxAdv(this.Text, "D2CSo2:" + ex.Message);
            }
        }

        #region "Other______________" 

        public void _Other________________()
        {
        }

        /// <summary>
        /// Fills item details into detail grid rows startRow through lastRow (inclusive) from the
        /// item number in column 3, but only while the active cell is in column 3; from any other
        /// column nothing is written. Returns the description of the last row whose item number
        /// matched, or an empty string when the grid is empty or nothing matched.
        /// </summary>
        private string getDetailInfo(int startRow, int lastRow)
        {
            String ItemDesc = "";
            if (sd.RowCount == 0) return ItemDesc;
            try
            {
                Models.sotype sotype = new Models.sotype();
                // The order type is looked up from the id held in txtSOType.Tag. An empty text box
                // means no type, which is priced like a non-wholesale type below.
                if (this.txtSOType.Text != "")
                {
                    sotype = sotypebll.GetsotypeBysotypeId(this.txtSOType.Tag.ToInt());
                }
                else
                {
                    sotype = null;
                }

                for (int i = startRow; i <= lastRow; i++)
                {
                    var itemno = sd.Cells[i, 3].Text;
                    var items = itemsbll.GetItemByItemNo(itemno);
                    if (sd.ActiveColumnIndex == 3)
                    {
                        if (items != null)
                        {
                            sd.Cells[i, 2].Text = items.barcodeId.ToString();
                            sd.Cells[i, 4].Text = items.itemd;
                            sd.Cells[i, 5].Text = items.itemd1;
                            sd.Cells[i, 6].Text = items.unit;
                            if (sotype != null)
                            {
                                // Price choice: an order type whose code is 'wholesale' in any
                                // letter case gets sellp1, and every other type, or no type at
                                // all, gets sellp2. For example, a code of 'WholeSale' puts sellp1
                                // into column 8.
                                if (sotype.sotypecode.ToLower() == "wholesale")
                                {
                                    sd.Cells[i, 8].Text = items.sellp1.ToString();
                                }
                                else
                                {
                                    sd.Cells[i, 8].Text = items.sellp2.ToString();                                    
                                }
                            }
                            else
                            {
                                sd.Cells[i, 8].Text = items.sellp2.ToString();
                            }                            
                            ItemDesc = items.itemd;
                        }
                        else
                        {
                            // An unknown item number blanks the barcode, both descriptions, the
                            // unit and the price, and drops the active cell's tag, so no stale
                            // item stays on the row.
                            sd.Cells[i, 2].Text = "";
                            sd.Cells[i, 4].Text = "";
                            sd.Cells[i, 5].Text = "";
                            sd.Cells[i, 6].Text = "";
                            sd.Cells[i, 8].Text = "";
                            sd.ActiveCell.Tag = null;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                this.DisplayMessageBoxAdv(this.Text, "getDetailInfo:" + ex.Message);
            }
            return ItemDesc;
        }

        /// <summary>
        /// Writes the header values held in socbll onto the form controls, then recomputes the item
        /// subtotal and the total and unpaid amounts. It relies on D2CSo1 having filled socbll:
        /// socbll.cmp must be non-null here, while sotype and taxtype may be null.
        /// </summary>
        private void FillMasterData()
        {
            try
            {
                this.txtCust.Tag = socbll.cmp.cmpId;
                this.txtCust.Text = socbll.cmp.cmpcode;
                this.txtCmpSName.Text = socbll.cmp.cmpname;

                // Without an order type, the type box keeps whatever it held before.
                if (socbll.sotype != null)
                {
                    this.txtSOType.Tag = socbll.sotype.sotypeId;
                    this.txtSOType.Text = socbll.sotype.sotyped;
                }

                this.txtSOReceiver.Text = socbll.so1.soreceiver;
                this.txtSOPhone.Text = socbll.so1.sophone;
                this.txtSOAddress.Text = socbll.so1.soaddress;
                this.txtRefNo.Text = socbll.so1.refno;
                this.txtInvoiceNo.Text = socbll.so1.invoiceno;
                // Dates are shown as yyyy/MM/dd; a null orderdate formats to an empty string.
                this.txtOrderDate.Text = string.Format("{0:yyyy/MM/dd}", socbll.so1.orderdate);
                this.txtAgent.Text = socbll.so1.agent;
                

                // tagso holds tag ids separated by '|'. Each non-blank piece is parsed as an id,
                // its tag code is looked up, and the matching combo item is selected and shown.
                // For example, '|2|5|' splits into '', '2', '5', ''; the blanks are skipped, and
                // tags 2 and 5 are selected.
                var tagList = Regex.Split(socbll.so1.tagso.ToString(""), @"\|", RegexOptions.IgnoreCase);
                cboxTagSO1.VisualItems.Clear();
                foreach (var t in tagList)
                {
                    if (t.TrimEnd() != "")
                    {
                        for (int i = 0; i < cboxTagSO1.Items.Count; i++)
                        {
                            var tagsocode = new tagsoBLL().GettagsoBytagsoId(t.ToInt()).tagsocode;
                            // A combo item is selected only when its displayed text equals the tag
                            // code exactly, and the scan stops at the first such item; a tag with
                            // no matching item is skipped without notice.
                            if (cboxTagSO1.GetItemText(cboxTagSO1.Items[i]) == tagsocode)
                            {
                                cboxTagSO1.SelectedItems.Add(tagsocode);
                                cboxTagSO1.AddVisualItem(tagsocode);
                                //In this case even if you add VisualItem it doesn't show on combo box so make text as empty
                                this.cboxTagSO1.Text = "";
                                break;
                            }
                        }
                    }
                }
                this.cboxTagSO1.AutoSizeMode = AutoSizeModes.Vertical;
                this.cboxTagSO1.AutoSizeMode = AutoSizeModes.Horizontal;

                this.txtRemark.Text = socbll.so1.remark1.ToString("");                
                this.txtDiscAmt.Text = socbll.so1.discamt.ToString();
                this.txtShipAmt.Text = socbll.so1.shipamt.ToString();

                // The tax type code is passed to setchkTaxType in lower case, or as an empty
                // string when the order has no tax type.
                string taxtypecode = (socbll.taxtype != null) ? socbll.taxtype.taxtypecode.ToLower() : "";
                setchkTaxType(taxtypecode);

                getItemSubtotal();

                // The paid date and amount are shown only when D2CSo1 found a payment, that is,
                // when payId is above zero.
                if (socbll.pay1.payId > 0)
                {
                    this.txtPayDate.Text = string.Format("{0:yyyy/MM/dd}", socbll.pay1.paydate);
                    this.txtPaidAmt.Text = socbll.pay1.payamt.ToString();
                }

                getTotalAmtAndUnPaidAmt();

            }
            catch (Exception ex)
            {
                this.DisplayMessageBoxAdv(this.Text, "FillMasterData:" + ex.Message);
            }
        }

        #endregion

        #region override 

        /// <summary>
        /// Entry point for showing the order with id myform.PrimaryID, and the order of steps
        /// matters. idTextBox is cleared first and set only once the header row exists; D2CSo1 must
        /// fill socbll before FillMasterData paints it; and D2CSo2 must fill So2lst before ssLoad
        /// draws the lines. When no header row exists, the method returns with idTextBox empty and
        /// the rest of the form unchanged.
        /// </summary>
        public override void FillData()
        {
            try
            {
                this.idTextBox.Text = "";

                Models.so1 so1 = Dapper.SimpleCRUD.Get<Models.so1>(db, myform.PrimaryID);
                if (so1 == null) return;
                this.idTextBox.Text = myform.PrimaryID.ToString();
                this.btnId.Text = this.idTextBox.Text ?? "";

                D2CSo1();
                FillMasterData();

                // Created and updated info is shown only when the matching employee id is set; the
                // employee record is passed together with the stored timestamp.
                if (so1.createdby.HasValue)
                    EEBF.SetCreatedUpdateInfo(SimpleCRUD.Get<Models.employees>(db, so1.createdby), txtCreatedInfo, so1.created.Value);
                if (so1.updatedby.HasValue)
                    EEBF.SetCreatedUpdateInfo(SimpleCRUD.Get<Models.employees>(db, so1.updatedby), txtUpdatedInfo, so1.updated.Value);

                // Lines are loaded only for a non-zero id when GetTotalCount reports records;
                // otherwise the detail grid is emptied so that no earlier order's lines remain.
                if (myform.PrimaryID.ToInt() != 0 && this.GetTotalCount() > 0)
                {
                    D2CSo2();
                    ssLoad();

                    if (this.sd.Rows.Count > 0)
                    {
                        // LastHistoryItem takes the item number in column 3 of the active row, and
                        // ssLoadHistory is then called for that same row.
                        this.LastHistoryItem = this.sd.GetText(this.sd.ActiveRowIndex, 3).ToString();
                    }
                    this.ssLoadHistory(this.sd.ActiveRowIndex);
                }
                else
                {
                    EEF.ssnRemoveRows(ssn);
                }

                sdC.SetStartActiveCell();  
            }
            catch (Exception ex)
            {
                this.DisplayMessageBoxAdv(this.Text, "FillData:" + ex.Message);
            }
        }

        #endregion 

        #region "Other2_____________"

        /// <summary>
        /// Hides the low-stock popup; ssLoadStockAlert also hides it at its start and shows it
        /// again only when it finds rows.
        /// </summary>
        private void btnStockAlertClose_Click(object sender, EventArgs e)
        {
            this.grpStockAlert.Visible = false;
        }


        #endregion

        #region "Query  ____________"

        /// <summary>
        /// Builds the search-list SQL: one row per order, with customer, order type, tax type and
        /// payment columns, filtered by getQrysqlWhere and sorted newest first. so2 and items are
        /// joined only so that the item filter can test item columns, and the outer select distinct
        /// folds the per-line copies of an order back into one row.
        /// </summary>
        private string getQrysql()
        {

            // 'where 1=1' is always true, so every condition that getQrysqlWhere appends can be
            // joined on with 'and', whether or not any came before it.
            var sqlWhere = getQrysqlWhere(" where 1=1 ");

            var sql = "";
            sql = sql + "" + @" select distinct * from";
            sql = sql + @" (";
            sql = sql + @" select a.soId,  a.soId as soIdstr, a.cmpId, c.cmpcode, c.cmpname, c.cmpsname, s.sotyped, a.refno, a.soreceiver, a.sophone, a.soaddress, ";
            sql = sql + @" a.invoiceno, format(a.orderdate,'yyyy/mm/dd') as orderdate, ";
            // Null amounts are read as 0 so that the sums built from them below are never null.
            sql = sql + @" iif(a.netamt is null, 0, a.netamt) as netamt, ";
            sql = sql + @" t.taxtyped, ";
            sql = sql + @" iif(a.untaxedamt is null, 0, a.untaxedamt) as untaxedamt, ";
            sql = sql + @" iif(a.taxamt is null, 0, a.taxamt) as taxamt, ";
            sql = sql + @" iif(a.amt is null, 0, a.amt) as amt, ";
            sql = sql + @" iif(a.discamt is null, 0, a.discamt) as discamt, ";
            sql = sql + @" iif(a.shipamt is null, 0, a.shipamt) as shipamt,  ";
            // actualamt = amt - discamt + shipamt, so amt 1000, discamt 50 and shipamt 80 give
            // 1030. unpayamt subtracts the paid amount from that, so a payment of 500 leaves 530.
            sql = sql + @" (iif(a.amt is null, 0, a.amt) - iif(a.discamt is null, 0, a.discamt) + iif(a.shipamt is null, 0, a.shipamt)) as actualamt,  ";
            sql = sql + @" a.agent, a.remark1, format(p.paydate,'yyyy/mm/dd') as paydate, ";
            sql = sql + @" (iif(a.amt is null, 0, a.amt) - iif(a.discamt is null, 0, a.discamt) + iif(a.shipamt is null, 0, a.shipamt) - iif(p.payamt is null, 0, p.payamt)) as unpayamt ";
            sql = sql + @" from ((((((";
            sql = sql + @" so1 a";
            sql = sql + @" left join so2 b on a.soId = b.soId)";
            sql = sql + @" left join cmp c on a.cmpId = c.cmpId)";
            sql = sql + @" left join sotype s on a.sotypeId = s.sotypeId)";
            sql = sql + @" left join items e on b.barcodeId = e.barcodeId)";
            // vPaySO is matched on keyId = soId and supplies the payment date and amount.
            sql = sql + @" left join vPaySO p on a.soId = p.keyId)";
            sql = sql + @" left join taxtype t on a.taxtypeId = t.taxtypeId)" + sqlWhere + @" )m";
            sql = sql + @" order by m.orderdate desc, m.soId desc";


            return sql;
        }

        /// <summary>
        /// Appends one condition to the given where clause for each non-blank query box.
        /// EEBF.GetSqlWhereMaster builds each condition from a mode name, the text box and the
        /// table alias to test (c for customer, a for order, e for item). The selected-tags test
        /// and the order date range are added after these.
        /// </summary>
        private string getQrysqlWhere(string sqlWhere)
        {
            if (this.txtQryCustMix.Text.TrimEnd() != "")
                sqlWhere = sqlWhere + EEBF.GetSqlWhereMaster("custmix", this.txtQryCustMix, "c");

            if (this.txtQryRefNo.Text.TrimEnd() != "")
                sqlWhere = sqlWhere + EEBF.GetSqlWhereMaster("refno", this.txtQryRefNo, "a");

            if (this.txtQryInvoiceNo.Text.TrimEnd() != "")
                sqlWhere = sqlWhere + EEBF.GetSqlWhereMaster("invoiceno", this.txtQryInvoiceNo, "a");

            if (this.txtQrySOMix.Text.TrimEnd() != "")
                sqlWhere = sqlWhere + EEBF.GetSqlWhereMaster("somix", this.txtQrySOMix, "a");

            if (this.txtQryItemMix.Text.TrimEnd() != "")
                sqlWhere = sqlWhere + EEBF.GetSqlWhereMaster("itemmix", this.txtQryItemMix, "e");

            var tagsoId = "";
            // Selected tags are ORed inside one bracket, so a row passes if its tagso contains any
            // of them. Each tag description is turned into its id wrapped in pipes: tag 3 searches
            // for '%|3|%', which does not match a tagso of '|13|'.
            if (cboxQryTagSO1.SelectedItems.Count > 0)
            {
                sqlWhere = sqlWhere + @" and (";
                for (int i = 0; i < cboxQryTagSO1.SelectedItems.Count; i++)
                {
                    if (cboxQryTagSO1.SelectedItems[i].ToString() != "")
                    {
                        tagsoId = "|" + new tagsoBLL().GetItemByDesc(cboxQryTagSO1.SelectedItems[i].ToString("")).tagsoId.ToString() + "|";
                        sqlWhere = sqlWhere + @" a.tagso like '%" + tagsoId + "%'";
                    }
                    if (i != cboxQryTagSO1.SelectedItems.Count - 1)
                    {
                        sqlWhere = sqlWhere + " or ";
                    }
                }
                sqlWhere = sqlWhere + @" )";
            }

            // The date-range condition is always appended; how blank date boxes are handled is
            // decided inside EEBF.GetSqlWhereDate.
            sqlWhere = sqlWhere + EEBF.GetSqlWhereDate("orderdate", this.txtQryDateS, this.txtQryDateE, "a");

            return sqlWhere;
        }

        /// <summary>
        /// Runs the search SQL, fills sdQry with one row per order and then groups its amount
        /// columns. The grid is emptied first, and again when the query returns no rows, so old
        /// results never mix with new ones.
        /// </summary>
        private void ssLoadQry()
        {
            if (this.sdQry.RowCount > 0)
            {
                EEF.ssnRemoveRows(ssnQry);
            }

            try
            {
                myform.FirstQryFlag = false;
                string sql = getQrysql();

                var Param = new { };
                var So1tmplist = Dapper.SqlMapper.Query<QryList>(db, sql, Param).ToList();

                if (So1tmplist != null && So1tmplist.Count > 0)
                {
                    // Layout is suspended while the rows are added and resumed after ssGroup, so
                    // the grid redraws once.
                    ssnQry.SuspendLayout();
                    int rowIdx = 0;

                    // Columns are written by index rather than in field order: 5 and 6 hold the
                    // invoice number and order date, 7 to 9 the receiver, phone and address, and
                    // 12 and 13 the untaxed amount and then the tax amount.
                    foreach (var So1tmp in So1tmplist)
                    {
                        sdQry.AddRows(rowIdx, 1);

                        sdQry.SetText(rowIdx, 0, So1tmp.soId.ToString(""));
                        sdQry.SetText(rowIdx, 1, So1tmp.soIdstr.ToString(""));
                        sdQry.SetText(rowIdx, 2, So1tmp.cmpcode.ToString(""));
                        sdQry.SetText(rowIdx, 3, So1tmp.cmpsname.ToString(""));
                        sdQry.SetText(rowIdx, 4, So1tmp.refno.ToString(""));

                        sdQry.SetText(rowIdx, 7, So1tmp.soreceiver.ToString(""));
                        sdQry.SetText(rowIdx, 8, So1tmp.sophone.ToString(""));
                        sdQry.SetText(rowIdx, 9, So1tmp.soaddress.ToString(""));

                        sdQry.SetText(rowIdx, 5, So1tmp.invoiceno.ToString(""));
                        sdQry.SetText(rowIdx, 6, So1tmp.orderdate.ToString(""));
                        sdQry.SetText(rowIdx, 10, string.Format("{0}", So1tmp.netamt));

                        sdQry.SetText(rowIdx, 11, So1tmp.taxtyped.ToString(""));
                        sdQry.SetText(rowIdx, 13, string.Format("{0}", So1tmp.taxamt));
                        sdQry.SetText(rowIdx, 12, string.Format("{0}", So1tmp.untaxedamt));
                        sdQry.SetText(rowIdx, 14, string.Format("{0}", So1tmp.amt));
                        sdQry.SetText(rowIdx, 15, string.Format("{0}", So1tmp.discamt));
                        sdQry.SetText(rowIdx, 16, string.Format("{0}", So1tmp.shipamt));
                        sdQry.SetText(rowIdx, 17, string.Format("{0}", So1tmp.actualamt));

                        sdQry.SetText(rowIdx, 18, So1tmp.agent.ToString(""));
                        sdQry.SetText(rowIdx, 19, So1tmp.remark1.ToString(""));

                        sdQry.SetText(rowIdx, 20, So1tmp.paydate.ToString(""));
                        sdQry.SetText(rowIdx, 21, string.Format("{0}", So1tmp.unpayamt));

                        rowIdx++;
                    }
                    ssGroup();
                    ssnQry.ResumeLayout();
                }
                else
                {
                    EEF.ssnRemoveRows(ssnQry);
                }
            }
            catch (Exception ex)
            {
                this.DisplayMessageBoxAdv(this.Text, "ssLoadQry:" + ex.Message, fmBaseData.BtnType.OK, fmBaseData.IconType.Info, "");
            }

        }

        /// <summary>
        /// Shows a popup of this order's stock-tracked items whose stock quantity is at or below a
        /// threshold. Unless the isstockqtyalert setting is exactly 'Y', it only hides the popup
        /// and clears its grid. The threshold comes from the stockqtyalert setting and stays 0 when
        /// that setting is missing or not a whole number.
        /// </summary>
        private void ssLoadStockAlert()
        {
            this.grpStockAlert.Visible = false;

            if (this.sdStockAlert.RowCount > 0)
            {
                EEF.ssnRemoveRows(ssnStockAlert);
            }

            try
            {
                var isstockqtyalert = "N";
                var apsettings = new apsettingsBLL().GetItemByCode("isstockqtyalert");
                if (apsettings != null)
                {
                    isstockqtyalert = apsettings.settingvalue.ToString();
                }

                if (isstockqtyalert != "Y") return;

                myform.FirstQryFlag = false;

                int stockqtyalert = 0;
                var apset = apsettingsbll.GetItemByCode("stockqtyalert");
                if (apset != null)
                {
                    int.TryParse(apset.settingvalue.ToString(""), out stockqtyalert);
                }

                // Lists only order lines (datatype 'A') whose item has isstock set and whose stock
                // is at or below @stockqty. With a threshold of 5, quantities of 5 and -2 are
                // shown and 6 is not, and items without a stock row have a null quantity and are
                // left out.
                string sql = "select distinct * from" + 
                                " ( select a.barcodeId, b.itemno, b.itemd, b.itemd1, c.stockqty " +
                                " from (so2 a left join items b on a.barcodeId = b.barcodeId) " +
                                " left join stock c on a.barcodeId = c.barcodeId " +
                                " where a.soId = @Id and a.datatype = 'A' and b.isstock = true " +
                                " and c.stockqty <= @stockqty " +
                                " order by a.seq " +
                                " )";

                var Param = new { Id = this.idTextBox.Text, stockqty = stockqtyalert };
                var StockAlert = Dapper.SqlMapper.Query<StockAlertList>(db, sql, Param).ToList();

                if (StockAlert != null && StockAlert.Count > 0)
                {
                    // The popup is centred across the form and placed 50 pixels below the vertical
                    // centre; for a 1000 by 700 form and a 400 by 300 group, it lands at (300,
                    // 250).
                    grpStockAlert.Location = new Point((this.Size.Width - this.grpStockAlert.Width) / 2,
                                 (this.Size.Height - this.grpStockAlert.Height) / 2 + 50);
                    this.grpStockAlert.Visible = true;

                    ssnStockAlert.SuspendLayout();
                    int rowIdx = 0;

                    foreach (var sa in StockAlert)
                    {
                        this.sdStockAlert.AddRows(rowIdx, 1);
                        this.sdStockAlert.SetText(rowIdx, 0, sa.barcodeId.ToString(""));
                        this.sdStockAlert.SetText(rowIdx, 1, sa.itemno.ToString(""));
                        this.sdStockAlert.SetText(rowIdx, 2, sa.itemd.ToString(""));
                        this.sdStockAlert.SetText(rowIdx, 3, sa.itemd1.ToString(""));
                        this.sdStockAlert.SetText(rowIdx, 4, string.Format("{0}", sa.stockqty));

                        rowIdx++;
                    }

                    ssnStockAlert.ResumeLayout();
                }
                else
                {
                    EEF.ssnRemoveRows(ssnStockAlert);
                }

            }
            catch (Exception ex)
            {
                this.DisplayMessageBoxAdv(this.Text, "ssLoadStockAlert:" + ex.Message, fmBaseData.BtnType.OK, fmBaseData.IconType.Info, "");
            }
        }

        /// <summary>
        /// Rebuilds the column groups of the search grid. All existing row and column groups are
        /// cleared first; then columns 10 to 16 (net amount through shipping amount) form one group
        /// and column 20 (pay date) another, and every level-1 column group is collapsed.
        /// </summary>
        private void ssGroup()
        {
            SheetView sheet1 = this.sdQry;
            sheet1.ClearRangeGroup(false);
            sheet1.ClearRangeGroup(true);

            sheet1.AddRangeGroup(10, 7, false);
            sheet1.AddRangeGroup(20, 1, false);

            var rgGroupInfo = sheet1.Columns.GetRangeGroupInfo(1);
            for (int i = 0; i < rgGroupInfo.Count(); i++)
            {
                sheet1.Columns.ExpandRangeGroup(rgGroupInfo[i], false);
            }
        }

        /// <summary>
        /// Redraws the detail grid sd from socbll.So2lst, one row per line in list order, then
        /// recomputes the subtotal and the total and unpaid amounts. The grid is emptied first, so
        /// each call shows only the current list.
        /// </summary>
        public void ssLoad()
        {
            EEF.ssnRemoveRows(ssn);

            try
            {
                this.ssn.SuspendLayout();

                int rowIdx = 0;                
                foreach (var so2tmp in socbll.So2lst)
                {                    
                    this.sd.AddRows(rowIdx, 1);
                    sd.SetText(rowIdx, 0, so2tmp.so2.so2Id.ToString("")); //so2Id 
                    sd.SetText(rowIdx, 1, so2tmp.so2.seq.ToString("")); //seq
                    sd.SetText(rowIdx, 2, so2tmp.so2.barcodeId.ToString("")); //barcodeId
                    // A line whose item record is missing keeps columns 3 to 6 blank; its id, seq,
                    // barcode, quantity, price, amount and remark are still written.
                    if (so2tmp.items != null)
                    {
                        sd.SetText(rowIdx, 3, so2tmp.items.itemno.ToString("")); //itemno
                        sd.SetText(rowIdx, 4, so2tmp.items.itemd.ToString("")); //itemd
                        sd.SetText(rowIdx, 5, so2tmp.items.itemd1.ToString("")); //itemd1
                        sd.SetText(rowIdx, 6, so2tmp.items.unit.ToString("")); //unit
                    }
                    sd.SetText(rowIdx, 7, string.Format("{0}", so2tmp.so2.qty)); //qty
                    sd.SetText(rowIdx, 8, string.Format("{0}", so2tmp.so2.price)); //price
                    sd.SetText(rowIdx, 9, string.Format("{0}", so2tmp.so2.amt)); //amt
                    sd.SetText(rowIdx, 10, so2tmp.so2.remark.ToString("")); //so2 remark
                    rowIdx++;

                }

                getItemSubtotal();
                getTotalAmtAndUnPaidAmt();

                sdC.SetRowStyle(sdCCols.Cols, -1, false, myform.TBStatus == 0);

                this.ssn.ResumeLayout();
            }
            catch (Exception ex)
            {
                this.DisplayMessageBoxAdv(this.Text, "ssLoad:" + ex.Message);
            }
        }

        #endregion

        #region "Up ______________"

        public void _Up______________________()
        {
        }

        #endregion

    }
}
