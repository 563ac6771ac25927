/*
 * Implements the fmBaseData action hooks for frmPO: query, load, Excel export, print, adding and
 * deleting rows in the ssn grid, saving and loading query-grid column widths, and copy. DoQry
 * checks the query dates with chkFormQry before filling the query grid. Row insert and delete
 * first let sdC change the grid and then repeat the change in pocbll.Po2lst through the
 * Do_ssn_Change_* methods, so the list and the totals stay aligned with the rows. Copy runs
 * BeforeCopy as a gate and AfterCopy to clear the loaded record's ids. AddNewItem opens a modal
 * item form and writes the saved item into the active row.
 */
using System;
using System.Windows.Forms;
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
        // form event

        public void _Do______________________() { }

        public override void DoQry()
        {
            Cursor.Current = Cursors.WaitCursor;

            grpPrintGrid.Visible = false;
            hidePrintPopup();
            // The query tab is forced forward only when TBStatus is 0; in any other state the
            // current tab is kept.
            if (myform.TBStatus == 0)
            {
                if (TabControlMain.SelectedIndex != 0) { TabControlMain.SelectedTab = tabPageQry; }
            }
            

            // If a query date fails validation nothing is loaded, but the wait cursor is still
            // reset below.
            if (chkFormQry())
            {
                ssLoadQry();
                ssnQry.Focus();
                // Focus ends on the supplier filter box, and saved column widths are applied again
                // after each reload of the query grid.
                txtQrySuppMix.Focus();
                DoLoadWidths();
            }
            
            Cursor.Current = Cursors.Default;
        }

        public override void DoLoad()
        {
            ssLoad();
        }

        public override void DoExcel()
        {
            try
            {
                hidePrintPopup();

                // Exports the grid that matches the visible tab: the query grid on the query tab,
                // otherwise sd.
                if (TabControlMain.SelectedTab.Name == tabPageQry.Name)
                {
                    EEF.DoExcel(ssnQry, sdQry, this.Text);
                }
                else
                {
                    EEF.DoExcel(ssn, sd, this.Text);
                }
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "DoExcel:" + ex.Message, BtnType.OK, IconType.Error);
            }
        }

        public override void DoPrint()
        {
            // From any other tab this call only switches to the data tab and returns, so printing
            // takes a second call.
            if (TabControlMain.SelectedTab.Name != tabPageData.Name) { TabControlMain.SelectedTab = tabPageData; return; }
            // Printing needs at least one detail entry in Po2lst.
            if (pocbll.Po2lst.Count == 0) { DisplayMessageBoxAdv(this.Text, "無明細資料可列印。", BtnType.OK, IconType.Info); return; }
            DoPrintPopup();
        }

        public override void DoGridNewRow(DoGridNewRowType Type = DoGridNewRowType.Insert)
        {
            // Row commands act only while ssn has focus, and the Type argument is ignored, so an
            // insert is always done.
            if (ssn.Focused)
            {
                sdC.DoGridNewRow(DoGridNewRowType.Insert);
                // The new row is then mirrored into Po2lst at the same active row index.
                Do_ssn_Change_Insert(sd.ActiveRowIndex);
            }
        }

        public override void DoGridDeleteRow()
        {
            if (ssn.Focused)
            {
                if (sd.RowCount == 0) { return; }
                // The index is captured before sdC deletes the row, and that same index is then
                // removed from Po2lst.
                int ldelActiveRow = sd.ActiveRowIndex;
                sdC.DoGridDeleteRow();
                Do_ssn_Change_Delete(ldelActiveRow);
            }
        }

        public override void DoSaveWidths()
        {
            // Widths are stored under the form name and only for the query grid.
            EEF.SaveGridItemWidth<sdQCols>(this.Name, sdQry, new sdQCols());
        }

        public override void DoLoadWidths()
        {
            EEF.LoadUserGridWidth<sdQCols>(this.Name, sdQry, new sdQCols());
        }
        
        public void _DoCopy________________() { }
        public override bool BeforeCopy()
        {
            // A PrimaryID of 0 means no query row has been picked, since ssnQry_EnterCell is what
            // sets it.
            if (myform.PrimaryID == 0)
            {
                DisplayMessageBoxAdv(this.Text, "必須先點選資料，才能執行 F5 複製功能!",
                                        BtnType.OK, IconType.Info);
                return false;
            }
            if (TabControlMain.SelectedIndex == 0) { TabControlMain.SelectedTab = tabPageData; }
            return true;
        }
        public override void AfterCopy()
        {
            CopyData();
        }
        /// <summary>
        /// Clearing idTextBox and pay1.payId detaches the copy from the loaded record and its
        /// payment, the order date is reset to today, and the rows are restyled for the current
        /// TBStatus.
        /// </summary>
        private void CopyData()
        {
            //傳票單號
            idTextBox.Text = ""; btnId.Text = "複製";

            pocbll.pay1.payId=0;

            //日期
            txtOrderDate.Text = DateTime.Now.ToString("yyyy/MM/dd");
            txtOrderDate.Focus();
            sdC.SetRowStyle(sdCCols.Cols, -1, false,
                  myform.TBStatus==0,
                  false, false, false, CellHorizontalAlignment.Center);
        }

        #region _DoAddNewItem 新增原物料
        public void _DoAddNewItem________________() { }

        /// <summary>
        /// Returns true whenever the dialog reports a successful save, even if the new item cannot
        /// be found afterwards. The barcode id comes from the dialog's txtItemNo.Tag, and a
        /// matching item fills columns 3, 4, 5, 6 and 8, leaving the cursor at column 6. On cancel
        /// it returns false and moves the cursor back to column 2.
        /// </summary>
        private bool AddNewItem(string _newItemno)
        {
            hidePrintPopup();

            bool _rtn = true;
            string _frmName = "PO";

            formStatus = 2; //新增原物料
            frmAddNewItem _fmAddNewItem = new frmAddNewItem(formStatus, _newItemno, _frmName);
            _fmAddNewItem.ShowInTaskbar = false;
            _fmAddNewItem.StartPosition = FormStartPosition.Manual;
            _fmAddNewItem.ShowDialog(this);

            if (_fmAddNewItem.isSaveSuccess)
            {
                NewItemBarcodeId = _fmAddNewItem.txtItemNo.Tag.ToInt(0);
                if (NewItemBarcodeId != 0)
                {
                    CRM.Models.items items = itemsbll.GetitemBybarcodeId(NewItemBarcodeId);
                    if (items != null)
                    {
                        sd.Cells[sd.ActiveRowIndex, 3].Text = items.itemno;
                        sd.Cells[sd.ActiveRowIndex, 4].Text = items.itemd;
                        sd.Cells[sd.ActiveRowIndex, 5].Text = items.itemd1;
                        sd.Cells[sd.ActiveRowIndex, 6].Text = items.unit;
                        sd.Cells[sd.ActiveRowIndex, 8].Text = items.costp.ToString();
                        sd.SetActiveCell(sd.ActiveRowIndex, 6);
                    }
                }
            }
            else
            {
                sd.SetActiveCell(sd.ActiveRowIndex, 2);
                _rtn = false;
            }

            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            _fmAddNewItem.Dispose();

            return _rtn;
        }
        #endregion
        
    }
}
