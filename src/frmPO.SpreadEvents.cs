/*
 * Handles the key, clipboard and selection events of the ssn and ssnQry grids and keeps pocbll in
 * step with what is typed. Events on ssn end in Do_ssn_Change_Update, Insert or Delete, or in a
 * full Do_ssn_Change rebuild. Each of these rewrites Po2lst at the same index as the sd row and
 * then recomputes the subtotals and the total and unpaid amounts. master_change copies the header
 * boxes, tags, tax type, amounts and payment fields into pocbll.po1 and pocbll.pay1. Query-grid
 * events store the picked record's id and position in myform. The key-down, key-up and dialog-key
 * handlers return at once while TBStatus is 0.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Linq;
using System.Transactions;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using Syncfusion.Windows.Forms;
using Dapper;
using CRM.Models;
using ExtensionMethods;

namespace CRM
{
    public partial class frmPO : fmBaseData
    {
        #region SSS //事件程式
        public void _SSS______________________() { }

        void ssn_DialogKey(object sender, DialogKeyEventArgs e)
        {
            if (myform.TBStatus == 0) { return; }
            // An Enter caught as a dialog key is passed on to ssn_KeyDown, so it runs the same
            // item lookup and row update.
            if (e.KeyCode == Keys.Return)
            {
                ssn_KeyDown(sender, new KeyEventArgs(Keys.Return));
            }
        }

        void ssn_EditChange(object sender, EditorNotifyEventArgs e)
        {
            int modify = sdC.myform.TBStatus;
            sdControls sd1 = getsdC(sender);
            sd1.myform.TBStatus = modify;
        }

        void ssn_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {

        }

        void ssn_KeyDown(object sender, KeyEventArgs e)
        {
            if (myform.TBStatus == 0) { return; }
            sdControls sd1 = getsdC(sender);

            // The item code and column key are taken from the active cell at the moment the key
            // arrives.
            string itemno = sd.Cells[sd.ActiveRowIndex, 3].Text.TrimEnd();
            string colindex = sdCCols.Cols[sd.ActiveColumnIndex].txtDB;

            //料號，如果料號不存在，出現新增料號功能
            if (e.KeyCode == Keys.Return && colindex == "txtItemNo" && itemno != "" &&
                itemsbll.GetItemByStartsWithCode(itemno) == null)
            {
                if (DisplayMessageBoxAdv(this.Text,
                    "料號不存在，是否要新增料號?", BtnType.YesNo, IconType.Info) == DialogResult.Yes)
                {
                    AddNewItem(itemno);
                    return;
                }
                else
                {
                    // Declining moves the cursor back to column 2 of the same row.
                    sd.SetActiveCell(sd.ActiveRowIndex, 2);
                    return;
                }
            }

            sd1.KeyDownEvent(sender, e);

            // 料號是否存在
            if (e.KeyCode == Keys.Return && sd1.ssn.Name == "ssn" && sd1.sd.ActiveColumnIndex == 3)
            {
                if (getDetailInfo(sd.ActiveRowIndex, sd.ActiveRowIndex) == "")
                {
                    Msg = Globals.EMessages.Get("NotExist") + Globals.EMessages.Get("ItemNo");
                    DisplayMessageBoxAdv(this.Text, Msg, BtnType.OK, IconType.Info);
                }
            }

            if (sd1.ssn.Name == "ssn")
            {
                // Every key on ssn that reaches this point refreshes the active row's Po2lst entry
                // and the totals.
                Do_ssn_Change_Update(sd.ActiveRowIndex);
            }

            sd1.AfterKeyDownEvent(sender, e);
        }

        /// <summary>
        /// Only a sender named ssn resolves, and it maps to sdC; any other sender gives null.
        /// </summary>
        sdControls getsdC(object sender)
        {
            sdControls sd1 = null;
            FpSpread ss1 = (FpSpread)sender;
            if (ss1.Name == "ssn") { sd1 = sdC; }
            return sd1;
        }

        void ssn_KeyUp(object sender, KeyEventArgs e)
        {
            if (myform.TBStatus == 0) { return; }
            FpSpread ss1 = (FpSpread)sender;
            sdControls sd1 = getsdC(sender);

            // Delete and Ctrl+V can change cell text, so the active row is read into Po2lst again
            // here.
            if (e.KeyCode == Keys.Delete || (e.Control && e.KeyCode == Keys.V))
            {
                if (sd1.ssn.Name == "ssn")
                {
                    if (sd1.ssn.Name == "ssn")
                    {
                        Do_ssn_Change_Update(sd.ActiveRowIndex);
                    }
                }
            }
        }




        void ssnQry_EnterCell(object sender, EnterCellEventArgs e)
        {
            // Column 0 of the query grid holds the record id that is stored as PrimaryID; a value
            // of 0 is treated elsewhere as no selection.
            myform.PrimaryID = sdQry.GetText(sdQry.ActiveRowIndex, 0).ToInt(0);
            myform.ActiveRowIndex = sdQry.ActiveRowIndex;
            myform.ActiveColIndex = sdQry.ActiveColumnIndex;
            //DirectionBTNvisible
            sdQ.setDirectionBtn();
        }
        void ssnQry_CellDoubleClick(object sender, CellClickEventArgs e)
        {
            // A double-click on a data cell in TBStatus 0 picks the record and switches to the
            // data tab, and e.Cancel is set to stop further handling of the click.
            if (myform.TBStatus == 0 && e.ColumnHeader == false)
            {
                myform.PrimaryID = sdQry.GetText(sdQry.ActiveRowIndex, 0).ToInt(0);
                myform.ActiveRowIndex = sdQry.ActiveRowIndex;
                myform.ActiveColIndex = sdQry.ActiveColumnIndex;
                TabControlMain.SelectedTab = tabPageData;
                e.Cancel = true;
                //DirectionBTNvisible
                sdQ.setDirectionBtn();
            }
        }
        void ssnQry_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            GridInfo.Text = sdQ.GetCellSelectionInfo(sender);
        }

        void ssn_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            GridInfo.Text = sdC.GetCellSelectionInfo(sender);
        }

        void ssn_ClipboardPasted(object sender, ClipboardPastedEventArgs e)
        {
            // A paste replays Enter for the active cell and then rebuilds all of Po2lst from sd,
            // because a paste can span many rows.
            ssn_KeyDown(sender, new KeyEventArgs(Keys.Return));
            Do_ssn_Change();
        }


        /// <summary>
        /// Selected tags are stored as pipe-delimited ids with a leading and a trailing bar. For
        /// example, ids 3 and 7 give "|3|7|", and no selection or only blank items gives "". An
        /// invalid order date keeps the previous date, while an unparseable pay date clears
        /// paydate.
        /// </summary>
        void master_change()
        {
            try
            {
                pocbll.cmp = cmpbll.GetItemByCode(txtSupp.Text);
                pocbll.po1.refno = txtRefNo.Text.TrimEnd();
                pocbll.po1.invoiceno = txtInvoiceNo.Text.TrimEnd();
                if (EEF.ValidateDateFormat("Date", txtOrderDate.Text))
                {
                    pocbll.po1.orderdate = DateTime.Parse(txtOrderDate.Text.ToString("yyyy/MM/dd"));
                }
                pocbll.po1.agent = txtAgent.Text.TrimEnd();
                pocbll.po1.remark1 = txtRemark.Text.TrimEnd();

                string _tagpo = "";
                for (int i = 0; i < cboxTagPO1.SelectedItems.Count; i++)
                {
                    if (cboxTagPO1.SelectedItems[i].ToString() != "")
                    {
                        if (_tagpo == "") { _tagpo = "|"; }
                        int tagpoId = new tagpoBLL().GetItemByCode(cboxTagPO1.SelectedItems[i].ToString("")).tagpoId;
                        _tagpo = _tagpo + tagpoId.ToString() + "|";
                    }
                }
                pocbll.po1.tagpo = _tagpo;

                #region 稅率
                // The tax rate is copied into po1 only when TBStatus is 1.
                if (myform.TBStatus == 1)
                {
                    pocbll.po1.taxrate = pocbll.taxrate;
                }
                #endregion
                #region 稅型.grbxTaxType
                // The tax type lookup uses the lowercased Tag of the box returned by chkBoxPicked.
                pocbll.taxtype = taxtypebll.GetItemByCode((this.chkBoxPicked()).Tag.ToString().ToLower());
                #endregion

                // Net, tax and subtotal values come from pocbll's getters, and the discount and
                // shipping amounts come straight from their text boxes.
                pocbll.po1.netamt = pocbll.getNetAmt;
                pocbll.po1.taxamt = pocbll.getTaxAmt;
                pocbll.po1.amt = pocbll.getSubAmt;
                pocbll.po1.discamt = txtDiscAmt.Text.ToDecimal();
                pocbll.po1.shipamt = txtShipAmt.Text.ToDecimal();

                #region 付款條件
                DateTime dt = new DateTime();
                // A pay date is kept only when the text parses as a date. Otherwise paydate is
                // cleared, which chkFormDBMaster rejects if payamt is positive.
                if (DateTime.TryParse(txtPayDate.Text, out dt))
                {
                    pocbll.pay1.paydate = DateTime.Parse(txtPayDate.Text.ToString("yyyy/MM/dd"));
                }
                else
                {
                    pocbll.pay1.paydate = null;
                }
                pocbll.pay1.payamt = txtPaidAmt.Text.ToDecimal();
                #endregion
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "master_change:" + ex.Message, BtnType.OK, IconType.Error);
            }
        }
        #endregion

        #region SSS detail //事件程式
        void ssn_Change(object sender, ChangeEventArgs e)
        {
            // The change is applied through the active row index of sd.
            Do_ssn_Change_Update(sd.ActiveRowIndex);
        }

        /// <summary>
        /// Rebuilds Po2lst from scratch with one entry per sd row and seq set to the 1-based row
        /// number. The item code comes from column 3, qty from column 7, price from column 8 and
        /// remark from column 10, and an unknown code gives barcodeId 0. Totals are recomputed once
        /// at the end.
        /// </summary>
        void Do_ssn_Change()
        {
            try
            {
                pocbll.Po2lst.Clear();
                for (int i = 0; i < sd.RowCount; i++)
                {
                    PoCBLL.detailPo2 details = new PoCBLL.detailPo2();
                    items items = new items();
                    stock stock = new stock();

                    details.po2.seq = i + 1;

                    items = itemsbll.GetItemByItemNo(sd.Cells[i, 3].Text.TrimEnd());

                    details.items = items;
                    details.po2.barcodeId = items == null ? 0 : items.barcodeId;
                    details.po2.qty = sd.Cells[i, 7].Text.ToInt(0);
                    details.po2.price = sd.Cells[i, 8].Text.ToDecimal();
                    details.po2.remark = sd.Cells[i, 10].Text.TrimEnd();

                    details.itemno = sd.Cells[i, 3].Text.TrimEnd();

                    stock = stockbll.GetstockByBarcodeId(details.po2.barcodeId);
                    details.stock = stock;

                    //將內容回寫
                    pocbll.Po2lst.Add(details);
                }

                getItemSubtotal();
                getTotalAmtAndUnPaidAmt();
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "Do_ssn_Change:" + ex.Message, BtnType.OK, IconType.Error);
            }
        }
        /// <summary>
        /// Removes the entry at the deleted row's index when the list reaches that index; an index
        /// past the end only recomputes the totals.
        /// </summary>
        void Do_ssn_Change_Delete(int rowIndex = 0)
        {
            try
            {
                if (rowIndex < pocbll.Po2lst.Count())
                {
                    pocbll.Po2lst.RemoveAt(rowIndex);
                }

                getItemSubtotal();
                getTotalAmtAndUnPaidAmt();
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "Do_ssn_Change_Delete:" + ex.Message, BtnType.OK, IconType.Error);
            }
        }
        /// <summary>
        /// Builds an entry from row rowIndex and inserts it at the same index, clamped to the end
        /// of the list. For example, with 3 entries and rowIndex 5 the entry is appended at index
        /// 3. Only the new entry gets seq rowIndex + 1; entries after it keep their seq until they
        /// are updated.
        /// </summary>
        void Do_ssn_Change_Insert(int rowIndex = 0)
        {
            try
            {
                PoCBLL.detailPo2 details = new PoCBLL.detailPo2();
                items items = new items();
                stock stock = new stock();

                details.po2.seq = rowIndex + 1;

                items = itemsbll.GetItemByItemNo(sd.Cells[rowIndex, 3].Text.TrimEnd());
                details.items = items;
                details.po2.barcodeId = items == null ? 0 : items.barcodeId;
                details.po2.qty = sd.Cells[rowIndex, 7].Text.ToInt(0);
                details.po2.price = sd.Cells[rowIndex, 8].Text.ToDecimal();
                details.po2.remark = sd.Cells[rowIndex, 10].Text.TrimEnd();

                details.itemno = sd.Cells[rowIndex, 3].Text.TrimEnd();

                stock = stockbll.GetstockByBarcodeId(details.po2.barcodeId);
                details.stock = stock;

                //將內容回寫
                pocbll.Po2lst.Insert(Math.Min(rowIndex, pocbll.Po2lst.Count), details);

                getItemSubtotal();
                getTotalAmtAndUnPaidAmt();
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "Do_ssn_Change_Insert:" + ex.Message, BtnType.OK, IconType.Error);
            }
        }
        /// <summary>
        /// Refreshes the entry for rowIndex from its sd row and writes its getItemAmt to column 9.
        /// A row beyond the list is added through Do_ssn_Change_Insert instead, which does not fill
        /// column 9.
        /// </summary>
        void Do_ssn_Change_Update(int rowIndex = 0)
        {
            try
            { 
                if (rowIndex < pocbll.Po2lst.Count())
                {
                    pocbll.Po2lst[rowIndex].po2.seq = rowIndex + 1;

                    items items = new items();
                    items = itemsbll.GetItemByItemNo(sd.Cells[rowIndex, 3].Text.TrimEnd());
                    pocbll.Po2lst[rowIndex].items = items;
                    
                    pocbll.Po2lst[rowIndex].po2.barcodeId = items == null ? 0 : items.barcodeId;
                    pocbll.Po2lst[rowIndex].po2.qty = sd.Cells[rowIndex, 7].Text.ToInt(0);
                    pocbll.Po2lst[rowIndex].po2.price = sd.Cells[rowIndex, 8].Text.ToDecimal();
                    pocbll.Po2lst[rowIndex].po2.remark = sd.Cells[rowIndex, 10].Text.TrimEnd();

                    pocbll.Po2lst[rowIndex].itemno = sd.Cells[rowIndex, 3].Text.TrimEnd();

                    stock stock = new stock();
                    stock = stockbll.GetstockByBarcodeId(pocbll.Po2lst[rowIndex].po2.barcodeId);
                    pocbll.Po2lst[rowIndex].stock = stock;

                    // Column 9 is the only cell written back, and it shows the amount computed
                    // from the refreshed entry.
                    sd.Cells[rowIndex, 9].Value = pocbll.Po2lst[rowIndex].getItemAmt;

                    getItemSubtotal();
                    getTotalAmtAndUnPaidAmt();
                }
                else
                {
                    Do_ssn_Change_Insert(rowIndex);
                }
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "Do_ssn_Change_Update:" + ex.Message, BtnType.OK, IconType.Error);
            }
        }
        #endregion
    }
}
