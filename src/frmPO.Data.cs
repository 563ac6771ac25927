/*
 * Loads a purchase order into the form and runs the order search grid. FillData looks up the order
 * by myform.PrimaryID and calls D2CPo1 before FillMasterData, which takes its header, supplier,
 * tag, tax and payment values from pocbll. It then calls D2CPo2 before ssLoad, which writes
 * pocbll.Po2lst into the detail grid. Both paths finish by recomputing the subtotal and then the
 * total and unpaid amounts. For searching, ssLoadQry builds SQL with getQrysql and getQrysqlWhere
 * from the query boxes and tag combo, fills the result grid, and collapses column groups through
 * ssGroup.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using Dapper;

using CRM.Models;
using ExtensionMethods;

namespace CRM
{
    public partial class frmPO : fmBaseData
    {
        //填入PO1資料
        void FillMasterData()
        {
            try
            {
                //txtSupp_Tag hidden
                txtSupp.Tag = pocbll.cmp.cmpId; //cmpId

                txtSupp.Text = pocbll.cmp.cmpcode;
                txtCmpSName.Text = pocbll.cmp.cmpname;

                txtRefNo.Text = pocbll.po1.refno;
                txtInvoiceNo.Text = pocbll.po1.invoiceno;
                txtOrderDate.Text = string.Format("{0:yyyy/MM/dd}", pocbll.po1.orderdate);

                txtAgent.Text = pocbll.po1.agent;             

                //tag
                string[] arrtagpo = System.Text.RegularExpressions.Regex.Split(pocbll.po1.tagpo.ToString(""),
                                    "\\|", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                // tagpo holds tag ids separated by '|', so "|3|7|" splits into "", "3", "7", "".
                // The empty pieces are skipped below, and clearing the visual items first stops a
                // reload from showing tags twice.
                cboxTagPO1.VisualItems.Clear();
                foreach (var arrtagpo1 in arrtagpo)
                {
                    if (arrtagpo1.TrimEnd() != "")
                    {
                        // For each id, the tag code is looked up and compared with the display
                        // text of each combo item. The first match is selected, shown as a visual
                        // item, and ends the scan for that id.
                        for (int i = 0; i < cboxTagPO1.Items.Count; i++)
                        {
                            int id = arrtagpo1.ToInt(0);

                            var c = new tagpoBLL().GettagpoBytagpoId(id);

                            string strtagpo = c.tagpocode;

                            if (cboxTagPO1.GetItemText(cboxTagPO1.Items[i]) == strtagpo)
                            {
                                cboxTagPO1.SelectedItems.Add(strtagpo);
                                cboxTagPO1.AddVisualItem(strtagpo);
                                cboxTagPO1.Text = "";
                                break;
                            }
                        }
                    }
                }
                // Switching to UseDisplayText and straight back to None sizes the combo once to
                // the tags now shown and then keeps that size.
                cboxTagPO1.AutoSizeMode = Syncfusion.Windows.Forms.Tools.AutoSizeModes.UseDisplayText;
                cboxTagPO1.AutoSizeMode = Syncfusion.Windows.Forms.Tools.AutoSizeModes.None;

                txtRemark.Text = pocbll.po1.remark1.ToString("");

                // voucher, amt, 
                txtDiscAmt.Text = pocbll.po1.discamt.ToString();
                txtShipAmt.Text = pocbll.po1.shipamt.ToString();

                //taxtype
                string strTaxType;
                // With no tax type the empty string is passed on. Codes are lowercased before
                // setchkTaxType sees them.
                if (pocbll.taxtype != null) {
                    strTaxType = pocbll.taxtype.taxtypecode.ToLower();
                }
                else {
                    strTaxType = "";
                }
                
                setchkTaxType(strTaxType);

                // The item subtotal is refreshed before the total and unpaid amounts are worked
                // out below.
                getItemSubtotal();

                
                //payment
                if (pocbll.pay1.payId > 0) {
                    // The payment fields are written only when a payment row exists (payId > 0).
                    // Otherwise they keep whatever text they already had.
                    txtPayDate.Text = string.Format("{0:yyyy/MM/dd}", pocbll.pay1.paydate);
                    txtPaidAmt.Text = pocbll.pay1.payamt.ToString();
                }

                getTotalAmtAndUnPaidAmt();
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "FillMasterData:" + ex.Message,
                                     BtnType.OK, IconType.Error, "");
            }
        }

        //FillData
        public override void FillData()
        {
            try
            {
                // Cleared first so that a missing record leaves the id box empty.
                idTextBox.Text = "";

                var po1 = db.Get<po1>(myform.PrimaryID);
                // No matching record ends the method here, and the other fields are not changed.
                if (po1 == null)
                {
                    return;
                }

                idTextBox.Text = myform.PrimaryID.ToString();

                btnId.Text = idTextBox.Text;

                D2CPo1();
                FillMasterData();

                // Created and updated info are each shown only when the employee id for that field
                // is set.
                if (po1.createdby != null)
                {
                    EEBF.SetCreatedUpdateInfo(db.Get<employees>(po1.createdby), txtCreatedInfo, po1.created.Value);
                }

                if (po1.updatedby != null)
                {
                    EEBF.SetCreatedUpdateInfo(db.Get<employees>(po1.updatedby), txtUpdatedInfo, po1.updated.Value);
                }

                // Detail lines are loaded only for a nonzero id with a positive GetTotalCount().
                // Otherwise the grid is emptied so no earlier order's lines stay on screen.
                if (myform.PrimaryID.ToInt(0) != 0 && GetTotalCount() > 0)
                {
                    D2CPo2();
                    ssLoad();
                }
                else
                {
                    EEF.ssnRemoveRows(ssn);
                }

                sdC.SetStartActiveCell();
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "FillData:" + ex.Message,
                                     BtnType.OK, IconType.Error, "");
            }
        }

        //getQrySql
        private string getQrysql()
        {
            // "where 1=1" lets every filter be appended as an "and ..." clause without checking
            // whether it is the first one.
            string sqlWhere = getQrysqlWhere(" where 1=1 ");

            // The joins to po2 and items let an item filter match an order through its detail
            // lines. That repeats an order once per line, so the outer select distinct collapses
            // it back to one row. Access-style iif turns null amounts into 0. actualamt = amt -
            // discamt + shipamt, and unpayamt subtracts payamt from that: amt 1000, disc 50, ship
            // 30, paid 500 gives 980 and 480. Dates are formatted as yyyy/mm/dd text, so sorting
            // by them descending puts the newest orders first.
            string sqmQry = "" +
                " select distinct * from" +
                " (" +
                " select a.poId, a.poId as poIdstr, a.cmpId, c.cmpcode, c.cmpname, c.cmpsname, a.refno, a.invoiceno, " +
                " format(a.orderdate,'yyyy/mm/dd') as orderdate, " +
                " iif(a.netamt is null, 0, a.netamt) as netamt, " +
                " t.taxtyped, " +
                " iif(a.untaxedamt is null, 0, a.untaxedamt) as untaxedamt, " +
                " iif(a.taxamt is null, 0, a.taxamt) as taxamt, " +
                " iif(a.amt is null, 0, a.amt) as amt, " +
                " iif(a.discamt is null, 0, a.discamt) as discamt, " +
                " iif(a.shipamt is null, 0, a.shipamt) as shipamt,  " +
                " (iif(a.amt is null, 0, a.amt) - iif(a.discamt is null, 0, a.discamt) + iif(a.shipamt is null, 0, a.shipamt)) as actualamt,  " +
                " a.agent, a.remark1, format(p.paydate,'yyyy/mm/dd') as paydate, " +
                " (iif(a.amt is null, 0, a.amt) - iif(a.discamt is null, 0, a.discamt) + iif(a.shipamt is null, 0, a.shipamt) - iif(p.payamt is null, 0, p.payamt)) as unpayamt " +
                " from ((((( " +
                " po1 a" +
                " left join po2 b on a.poId = b.poId)" +
                " left join cmp c on a.cmpId = c.cmpId)" +
                " left join items e on b.barcodeId = e.barcodeId)" +
                " left join vPayPO p on a.poId = p.keyId)" +
                " left join taxtype t on a.taxtypeId = t.taxtypeId)" +
                sqlWhere +
                " )m" +
                " order by m.orderdate desc, m.poId desc";

            return sqmQry;
        }

        //getQrysqlWhere
        private string getQrysqlWhere(string sqlWhere)
        {
            // Each text filter is added only when its box has non-blank text. The table aliases c,
            // a and e match those in the query.
            if (txtQrySuppMix.Text.TrimEnd() != "")
            {
                sqlWhere += EEBF.GetSqlWhereMaster("suppmix", txtQrySuppMix, "c", "");
            }

            if (txtQryRefNo.Text.TrimEnd() != "")
            {
                sqlWhere += EEBF.GetSqlWhereMaster("refno", txtQryRefNo, "a", "");
            }

            if (txtQryInvoiceNo.Text.TrimEnd() != "")
            {
                sqlWhere += EEBF.GetSqlWhereMaster("invoiceno", txtQryInvoiceNo, "a", "");
            }

            if (txtQryItemMix.Text.TrimEnd() != "")
            {
                sqlWhere += EEBF.GetSqlWhereMaster("itemmix", txtQryItemMix, "e", "");
            }

            string strQuery = "";
            // Each selected tag description is mapped to its tagpoId and wrapped in pipes, so
            // "|7|" cannot match inside "|17|". The conditions are joined with or, so an order
            // carrying any one of the selected tags matches, e.g. " and ( a.tagpo like '%|3|%' or
            // a.tagpo like '%|7|%' )".
            if (cboxQryTagPO1.SelectedItems.Count > 0)
            {
                sqlWhere += " and (";

                for (int i = 0; i < cboxQryTagPO1.SelectedItems.Count; i++)
                {
                    if (cboxQryTagPO1.SelectedItems[i].ToString() != "")
                    {
                        string strId = cboxQryTagPO1.SelectedItems[i].ToString("");
                        strQuery = "|" + new tagpoBLL().GetItemByDesc(strId).tagpoId.ToString() + "|";

                        sqlWhere += " a.tagpo like '%" + strQuery + "%'";
                    }

                    // An " or " goes after every item except the last one.
                    if (i != cboxQryTagPO1.SelectedItems.Count - 1)
                    {
                        sqlWhere += " or ";
                    }
                }
                sqlWhere += " )";
            }

            // The order date range is always appended last.
            sqlWhere += EEBF.GetSqlWhereDate("orderdate", txtQryDateS, txtQryDateE, "a", "");

            return sqlWhere;
        }

        //ssLoadQry
        private void ssLoadQry()
        {
            // Earlier results are removed before the new query runs.
            if (sdQry.RowCount > 0)
            {
                EEF.ssnRemoveRows(ssnQry);
            }

            try
            {
                myform.FirstQryFlag = false;

                string sqlQry = getQrysql();

                // The SQL already holds every filter value, so an empty parameter object is
                // passed.
                var list = db.Query<QryList>(sqlQry, new { }).ToList();
                if (list != null && list.Count > 0)
                {
                    ssnQry.SuspendLayout();

                    int index = 0;
                    foreach (var c in list)
                    {
                        // Each result gets its own row at index, and columns 0–18 follow the order
                        // of the selected fields.
                        sdQry.AddRows(index, 1);

                        sdQry.SetText(index, 0, c.poId.ToString(""));
                        sdQry.SetText(index, 1, c.poIdstr.ToString(""));
                        sdQry.SetText(index, 2, c.cmpcode.ToString(""));
                        sdQry.SetText(index, 3, c.cmpsname.ToString(""));
                        sdQry.SetText(index, 4, c.refno.ToString(""));
                        sdQry.SetText(index, 5, c.invoiceno.ToString(""));
                        sdQry.SetText(index, 6, c.orderdate.ToString(""));
                        sdQry.SetText(index, 7, string.Format("{0}", c.netamt));
                        sdQry.SetText(index, 8, c.taxtyped.ToString(""));
                        // Column 9 holds the untaxed amount and column 10 the tax, whatever order
                        // they are written in here.
                        sdQry.SetText(index, 10, string.Format("{0}", c.taxamt));
                        sdQry.SetText(index, 9, string.Format("{0}", c.untaxedamt));
                        sdQry.SetText(index, 11, string.Format("{0}", c.amt));
                        sdQry.SetText(index, 12, string.Format("{0}", c.discamt));
                        sdQry.SetText(index, 13, string.Format("{0}", c.shipamt));
                        sdQry.SetText(index, 14, string.Format("{0}", c.actualamt));
                        sdQry.SetText(index, 15, c.agent.ToString(""));
                        sdQry.SetText(index, 16, c.remark1.ToString(""));
                        sdQry.SetText(index, 17, c.paydate.ToString(""));
                        sdQry.SetText(index, 18, string.Format("{0}", c.unpayamt));

                        index++;
                    }

                    // Grouping is applied only after all rows are in place, while layout is still
                    // suspended.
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
                DisplayMessageBoxAdv(this.Text, "ssLoadQry:" + ex.Message,
                                     BtnType.OK, IconType.Info, "");
            }
        }

        //ssGroup
        private void ssGroup()
        {
            FarPoint.Win.Spread.SheetView sheetView = sdQry;

            // Both kinds of range group are cleared first, so repeated searches do not pile up
            // groups.
            sheetView.ClearRangeGroup(false);
            sheetView.ClearRangeGroup(true);

            // Start 7 with count 7 groups columns 7–13, from net amount to shipping. Column 17,
            // the pay date, forms a group on its own.
            sheetView.AddRangeGroup(7, 7, false);    //column單一欄
            sheetView.AddRangeGroup(17, 1, false); //column單一欄

            // Every level-1 column group is collapsed, so those columns stay folded until the user
            // expands them.
            FarPoint.Win.Spread.RangeGroupInfo[] sdWTGroups1 = sheetView.Columns.GetRangeGroupInfo(1);
            for (int i = 0; i < sdWTGroups1.Count(); i++)
            {
                sheetView.Columns.ExpandRangeGroup(sdWTGroups1[i], false);
            }
        }

        //載入明細檔
        public void ssLoad()
        {
            // The grid is emptied first, so lines from the previous order never mix with the new
            // ones.
            EEF.ssnRemoveRows(ssn);

            try
            {
                ssn.SuspendLayout();

                int index = 0;
                foreach (var c in pocbll.Po2lst)
                {
                    sd.AddRows(index, 1);

                    sd.SetText(index, 0, c.po2.po2Id.ToString(""));
                    sd.SetText(index, 1, c.po2.seq.ToString(""));
                    sd.SetText(index, 2, c.po2.barcodeId.ToString(""));
                    // With no matching item, columns 3–6 stay blank and only the barcode id is
                    // shown.
                    if (c.items != null)
                    {
                        sd.SetText(index, 3, c.items.itemno.ToString(""));
                        sd.SetText(index, 4, c.items.itemd.ToString(""));
                        sd.SetText(index, 5, c.items.itemd1.ToString(""));
                        sd.SetText(index, 6, c.items.unit.ToString(""));
                    }
                    sd.SetText(index, 7, string.Format("{0}", c.po2.qty));
                    sd.SetText(index, 8, string.Format("{0}", c.po2.price));
                    sd.SetText(index, 9, string.Format("{0}", c.po2.amt));
                    sd.SetText(index, 10, c.po2.remark.ToString(""));

                    index++;
                }

                // The totals are recomputed from the freshly loaded lines, with the subtotal done
                // before the total and unpaid amounts.
                getItemSubtotal();
                getTotalAmtAndUnPaidAmt();

                // The row style is applied to every row (-1), passing whether TBStatus is 0.
                sdC.SetRowStyle(sdCCols.Cols, -1, false, (myform.TBStatus == 0), false, false, false);
                ssn.ResumeLayout();
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "ssLoad:" + ex.Message,
                                     BtnType.OK, IconType.Error, "");
            }
        }

        public void _Up______________________()
        {
        }
    }
}
