/*
 * Loads a stored record into the business object pocbll. D2CPo1 reads the po1 header by PrimaryID,
 * resolves its supplier and tax type, copies the header fields into pocbll.po1, and then loads or
 * resets the linked payment in pocbll.pay1. D2CPo2 rebuilds Po2lst from the po2 rows, looking up
 * each row's item and stock by barcode id. getDetailInfo works in the other direction and fills sd
 * columns from the item code typed in column 3. Each method catches its errors and shows them in a
 * message box, so a failure can leave pocbll partly filled.
 */
using System;
using System.Linq;
using System.Text;
using FarPoint.Win.Spread;
using Dapper;
using CRM.Models;
using ExtensionMethods;

namespace CRM
{
    public partial class frmPO : fmBaseData
    {
        #region fmPO_DataToControl
        #region _D2C________________() { }
        public void _D2C________________() { }

        /// <summary>
        /// Fields are copied one by one into the existing pocbll.po1 rather than replacing it, so
        /// any field not listed keeps its previous value.
        /// </summary>
        void D2CPo1()
        {
            try
            {
                // When this lookup returns null, pocbll is left as it was.
                CRM.Models.po1 po1 = db.Get<CRM.Models.po1>(myform.PrimaryID);
                if (po1 != null)
                {
                    //主檔讀取
                    decimal amt = po1.amt.ToDecimal();
                    CRM.Models.cmp cmp = cmpbll.GetcmpBycmpId(po1.cmpId);
                    CRM.Models.taxtype taxtype = taxtypebll.GettaxtypeBytaxtypeId(po1.taxtypeId);

                    pocbll.cmp = cmp;
                    pocbll.taxtype = taxtype;
                    // The stored rate goes to both pocbll.taxrate and po1.taxrate; master_change
                    // copies pocbll.taxrate back into po1 only when TBStatus is 1.
                    pocbll.taxrate = po1.taxrate;
                    pocbll.po1.taxrate = po1.taxrate;

                    pocbll.po1.poId = po1.poId;
                    pocbll.po1.agent = po1.agent;
                    pocbll.po1.refno = po1.refno;
                    pocbll.po1.invoiceno = po1.invoiceno;
                    pocbll.po1.orderdate = po1.orderdate;
                    pocbll.po1.tagpo = po1.tagpo;
                    pocbll.po1.taxtypeId = po1.taxtypeId;
                    pocbll.po1.untaxedamt = po1.untaxedamt;
                    pocbll.po1.netamt = po1.netamt;
                    pocbll.po1.taxamt = po1.taxamt;
                    pocbll.po1.amt = po1.amt;
                    pocbll.po1.remark1 = po1.remark1;
                    pocbll.po1.discamt = po1.discamt;
                    pocbll.po1.shipamt = po1.shipamt;

                    CRM.Models.pay1 pay1 = pay1bll.GetPOpay1BypoId(po1.poId);
                    // Without a payment record the payment fields are reset, so values from a
                    // previously shown record do not carry over.
                    if (pay1 != null)
                    {
                        pocbll.pay1.payId = pay1.payId;
                        pocbll.pay1.paydate = pay1.paydate;
                        pocbll.pay1.payamt = pay1.payamt;
                    }
                    else {
                        pocbll.pay1.payId = 0;
                        pocbll.pay1.paydate = null;
                        pocbll.pay1.payamt = 0;
                    }

                }
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "D2Cpo1:" + ex.Message, BtnType.OK, IconType.Error);
            }
        }

        void D2CPo2()
        {
            try
            {
                // The list is cleared first, so a reload never appends to old entries.
                pocbll.Po2lst.Clear();
                var qryPo2 = new StringBuilder();

                // Only rows with datatype 'A' are read, in seq order. The query returns just the
                // ids, and each full row is fetched separately below.
                qryPo2.AppendFormat(@"
                    select a.po2Id, a.barcodeId
                    from po2 a
                    where a.poId = @Id
                      and a.datatype ='A'
                    order by a.poId, a.seq 
                ");
                // The id parameter is taken from idTextBox's text, not from PrimaryID.
                var result = db.Query<CRM.Models.po2>(qryPo2.ToString(), new { Id = idTextBox.Text }).ToList();

                if (result.Count > 0)
                {
                    foreach (var item in result)
                    {
                        PoCBLL.detailPo2 details = new PoCBLL.detailPo2();
                        CRM.Models.po2 po2 = new CRM.Models.po2();
                        po2 = po2bll.Getpo2ById(item.po2Id);

                        CRM.Models.items items = new CRM.Models.items();
                        items = itemsbll.GetitemBybarcodeId(item.barcodeId);

                        CRM.Models.stock stock = new CRM.Models.stock();
                        stock = stockbll.GetstockByBarcodeId(item.barcodeId);

                        details.po2 = po2;
                        details.items = items;
                        // itemno stays null when the barcode matches no item.
                        details.itemno = items == null ? null : items.itemno.ToString("");
                        details.stock = stock;

                        pocbll.Po2lst.Add(details);
                    }
                }

            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "D2CPo2:" + ex.Message, BtnType.OK, IconType.Error);
            }
        }
        #endregion

        public void _Other________________() { }

        #region getDetailInfo(int startRow, int lastRow) //依資料顯示填入欄位
        /// <summary>
        /// Acts only while the active column is 3. For each row from startRow to lastRow inclusive,
        /// a matching item fills columns 2, 4, 5, 6 and 8, and no match blanks those columns. It
        /// returns the description of the last matched row, or an empty string if no row matched,
        /// which ssn_KeyDown treats as an unknown code.
        /// </summary>
        private string getDetailInfo(int startRow, int lastRow)
        {
            string _sitemd = "";
            if (sd.RowCount == 0) { return _sitemd; }

            try
            {
                for (int i = startRow; i <= lastRow; i++)
                {
                    string _itemno = sd.Cells[i, 3].Text;
                    CRM.Models.items items = itemsbll.GetItemByItemNo(_itemno);

                    if (sd.ActiveColumnIndex == 3)
                    {
                        if (items != null)  
                        {
                            sd.Cells[i, 2].Text = items.barcodeId.ToString();
                            sd.Cells[i, 4].Text = items.itemd;
                            sd.Cells[i, 5].Text = items.itemd1;
                            sd.Cells[i, 6].Text = items.unit;
                            sd.Cells[i, 8].Text = items.costp.ToString();

                            _sitemd = items.itemd;
                        }
                        else
                        {
                            sd.Cells[i, 2].Text = "";
                            sd.Cells[i, 4].Text = "";
                            sd.Cells[i, 5].Text = "";
                            sd.Cells[i, 6].Text = "";
                            sd.Cells[i, 8].Text = "";

                            //原物料無此代號，則設定為無
                            sd.ActiveCell.Tag = null;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "getDetailInfo:" + ex.Message, BtnType.OK, IconType.Error);
            }

            return _sitemd;
        }
        #endregion

        #endregion
    }
}
