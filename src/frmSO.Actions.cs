/*
 * Runs the form's toolbar actions and its two grids for a document made of a header, a payment and
 * detail lines. master_change copies the header controls into socbll, and the Do_ssn_Change
 * methods copy the rows of the sd grid into socbll.So2lst. chkFormDBMaster and chkFormDBDetail
 * then check that shared state before a save can go ahead. BeforeEndEdit sets the order: close the
 * grid editor, drop blank rows, sync the header, rebuild the lines, then validate. Key, paste and
 * delete events on the detail grid keep So2lst in step with sd row by row. Query-grid events and
 * the Go methods track the chosen record through myform.PrimaryID.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using Dapper;
using ExtensionMethods;

using CRM.Models;

namespace CRM
{
    #region 報價單
    /// <summary>
    /// 報價單
    /// </summary>
    public partial class frmSO : fmBaseData
    {
        #region Form Level 事件


        #region BeforeEdit, BeforeEndEdit, BeforeCancelEdit
        /// <summary>
        /// Gate for edit mode. It succeeds only when a record is already chosen, so
        /// myform.PrimaryID is not 0.
        /// </summary>
        public override bool BeforeEdit()
        {
            bool IsChecked = true;

            try
            {
                // A non-zero ID means a row was chosen in the query grid or reached by a Go
                // action, so editing may start at once.
                if (myform.PrimaryID != 0)
                {
                    return IsChecked;
                }
                else if (myform.PrimaryID == 0)
                {
                    // PrimaryID is 0, so nothing is chosen yet; the user is told to pick data
                    // first and edit mode is refused.
                    DisplayMessageBoxAdv(this.Text, Globals.EMessages.Get("ChoiceDataFirst"),
                        BtnType.OK, IconType.Info);
                    return false;
                }

                //其他沒有在主資料按下 F2
                int _primaryId = 0;
                if (sdQry.ActiveRow != null)
                {
                    int.TryParse(sdQry.Cells[sdQry.ActiveRowIndex, 0].Text, out _primaryId);
                    myform.PrimaryID = _primaryId;
                }
                else if (sdQry.RowCount == 0)
                {
                    TabControlMain.SelectedTab = tabPageQry;
                    DisplayMessageBoxAdv(this.Text, Globals.EMessages.Get("QueryFirst"),
                        BtnType.OK, IconType.Info);
                    IsChecked = false;
                }
                else if (_primaryId == 0)
                {
                    TabControlMain.SelectedTab = tabPageQry;
                    DisplayMessageBoxAdv(this.Text, Globals.EMessages.Get("ChoiceDataFirst"),
                        BtnType.OK, IconType.Info);
                    IsChecked = false;
                }

                if (TabControlMain.SelectedTab.Name != tabPageData.Name)
                {
                    if (!ChangeTabPage())
                        return false;
                }
            }
            catch (Exception er)
            {
                // Any exception is shown with the method name as a prefix and the edit is refused
                // rather than rethrown.
                DisplayMessageBoxAdv(this.Text, "BeforeEdit:" + er.Message, BtnType.OK, IconType.Error);
                return false;
            }
            return IsChecked;
        }

        /// <summary>
        /// Save gate. It returns false at the first failed step, so the base form does not end the
        /// edit and the user stays in the data.
        /// </summary>
        public override bool BeforeEndEdit()
        {
            bool IsChecked = true;
            // The wait cursor covers the database lookups done by master_change, Do_ssn_Change and
            // the validators below.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                //Spread的prompt未輸入完成，在此強制結束Edit
                ssn.EditMode = false;
                //假如料號, Qty為0或空白，則把此行去除
                sdC.DeleteEmptyRowByCols(new int[] { 3, 7 }, false);
                // At least one of the three tax-type check boxes must be ticked, because
                // master_change reads the ticked box's Tag through chkBoxPicked.
                if ((chkTaxType1.Checked == false) && (chkTaxType2.Checked == false) && (chkTaxType3.Checked == false))
                {
                    MessageBox.Show("請先勾選營業稅", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                // Order matters: header fields, then the line list and totals are copied into
                // socbll here, and chkFormDBMaster then reads socbll.cmp, socbll.taxtype and
                // socbll.pay1.
                master_change();
                Do_ssn_Change();

                //主檔
                if (!chkFormDBMaster())
                {
                    //沒有確認Master是否有問題，在此先不刪除此行
                    if (myform.TBStatus == 1)
                    {
                        // When header validation fails while TBStatus is 1 and the grid has no
                        // rows, one new row is added and styled so the user has a line to type
                        // into.
                        if (sd.Rows.Count == 0)
                        {
                            sdC.DoGridNewTX(1);
                            sdC.SetRowStyle(sdCCols.Cols, -1, false,
                                          myform.TBStatus == ETBStatus.Browse, false, false);
                            sdC.SetStartActiveCell();
                        }
                    }
                    return false;
                }

                //明細
                if (!chkFormDBDetail()) return false;
            }
            catch (Exception er)
            {
                // Exceptions block the save and are shown with the method name as a prefix.
                DisplayMessageBoxAdv(this.Text, "BeforeEndEdit:" + er.Message, BtnType.OK, IconType.Error);
                return false;
            }
            Cursor.Current = Cursors.Default;
            return IsChecked;
        }

        /// <summary>
        /// Cancelling an edit is always allowed, with no checks.
        /// </summary>
        public override bool BeforeCancelEdit()
        {
            return true;
        }

        #endregion BeforeEdit, BeforeEndEdit, BeforeCancelEdit

        #region BeforeQry, BeforeESC
        /// <summary>
        /// A query may run only when chkFormQry accepts the query date boxes.
        /// </summary>
        public override bool BeforeQry()
        {
            if (!chkFormQry()) return false;
            return true;
        }
        public override bool BeforeESC()
        {
            return true;
        }
        #endregion BeforeQry

        #region BeforeGoFirst, BeforeGoPrior, BeforeGoNext, BeforeGoLast, AfterGo
        /// <summary>
        /// Each Go method asks sdQ.GoActionBase to move in the query grid from the current
        /// PrimaryID, and stores the ID it returns. AfterGo then loads that record.
        /// </summary>
        public override int BeforeGoLast()
        {
            myform.PrimaryID = sdQ.GoActionBase(sdControls.GoActions.Last, myform.PrimaryID, true);

            return myform.PrimaryID;
        }
        public override int BeforeGoNext()
        {
            myform.PrimaryID = sdQ.GoActionBase(sdControls.GoActions.Next, myform.PrimaryID, true);
            return myform.PrimaryID;
        }
        public override int BeforeGoPrior()
        {
            myform.PrimaryID = sdQ.GoActionBase(sdControls.GoActions.Prior, myform.PrimaryID, true);
            return myform.PrimaryID;
        }
        public override int BeforeGoFirst()
        {
            myform.PrimaryID = sdQ.GoActionBase(sdControls.GoActions.First, myform.PrimaryID, true);
            return myform.PrimaryID;
        }

        /// <summary>
        /// The record is reloaded only when the data tab is showing and a record ID is set. The
        /// direction buttons are refreshed in every case.
        /// </summary>
        public override void AfterGo()
        {
            if (TabControlMain.SelectedTab.Name == tabPageData.Name)
            {
                if (myform.PrimaryID != 0)
                {
                    SetControls();
                    SetDefaultValue();
                    FillData();
                }
            }

            sdQ.setDirectionBtn();
        }
        #endregion BeforeGoFirst, BeforeGoPrior, BeforeGoNext, BeforeGoLast, AfterGo
        #endregion Form Level 事件

        #region 檢查輸入資料是否正確

        #region chkFormDBMaster, chkFormDBDetail
        /// <summary>
        /// Checks header fields in a fixed order: customer, new-customer name, agent, type, order
        /// date, tag limit, tax type, pay date, then paid amount. It stops and returns false at the
        /// first failure.
        /// </summary>
        private bool chkFormDBMaster()
        {
            TextBox[] validateTxtNames = new TextBox[] {
                txtAgent
            };

            // A blank customer code stops the save at once, before any lookup result is looked at.
            if (txtCust.Text == string.Empty)
            {
                MessageBox.Show("請輸入客戶", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtCust.Focus();
                return false;
            }
            //新增客戶時，客戶名稱必須輸入
            isNewCust = false;
            // socbll.cmp is null when master_change found no customer for txtCust's code. A new
            // customer then needs a name, so the name box is made writable.
            if (socbll.cmp == null && txtCmpSName.Text.TrimEnd() == "")
            {
                MessageBox.Show("新客戶，請輸入名稱。", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                isNewCust = true;
                txtCmpSName.Focus();
                txtCmpSName.ReadOnly = false;
                txtCmpSName.BackColor = System.Drawing.SystemColors.Window;

                return false;
            }

            // Users whose SysCInfo is "su" skip the agent check below; everyone else must pass
            // EEF.chkDBMaster for each listed box.
            bool SysCinfoChk = true;
            if (SysCInfo == "su")
                SysCinfoChk = false;
            else
                SysCinfoChk = true;

            if (SysCinfoChk == true)
            {
                //只有非su者才檢查
                foreach (TextBox txtBox in validateTxtNames)
                {
                    if (!EEF.chkDBMaster(txtBox)) return false;
                }
            }

            // The type is checked only when its text is not blank. Its ID comes from
            // txtSOType.Tag, and ToInt(0) turns an unparsable tag into 0.
            if (txtSOType.Text.TrimEnd() != "")
            {
                //業務類型
                if (sotypebll.GetsotypeBysotypeId(txtSOType.Tag.ToInt(0)) == null)
                {
                    DisplayMessageBoxAdv(this.Text, "類型錯誤，請重新輸入!",
                        BtnType.OK, IconType.Info);
                    txtSOType.Focus();
                    return false;
                }
            }

            if (!EEF.chkDBMaster(txtOrderDate)) return false;
            // The order date is checked with the last argument set to true, while the pay date
            // below passes false. A failure here also shows the "date must be entered" message.
            if (!EEF.txtValidateDateStringFormat("Date", "日期", txtOrderDate, true))
            {
                DisplayMessageBoxAdv(this.Text, "日期必須輸入!",
                    BtnType.OK, IconType.Info);
                return false;
            }

            // The tag limit check runs only when Program.limitInfo.isLimit is on.
            if (Program.limitInfo.isLimit == true)
            {
                if (!chkTAGLimit()) return false;
            }

            //營業稅必須勾選
            if (socbll.taxtype == null)
            {
                // socbll.taxtype is null when the ticked box's tag code matched no tax type in
                // master_change.
                DisplayMessageBoxAdv(this.Text, "營業稅必須勾選!",
                    BtnType.OK, IconType.Info);
                return false;
            }


            //收款日期(paydate)有時間為條件必須輸入
            if (!EEF.txtValidateDateStringFormat("Date", "收款日期", txtPayDate, false))
            {
                return false;
            }

            //已收金額只要大於 0的時候，paydate必須有時間
            if (socbll.pay1.payamt > 0)
            {
                if ((socbll.pay1.paydate == null))
                {
                    DisplayMessageBoxAdv(this.Text, "若已收款，請輸入收款日期!",
                        BtnType.OK, IconType.Info);
                    txtPayDate.Focus();
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Validates the detail grid. Notes from the last check are cleared first, and an empty
        /// grid passes at once.
        /// </summary>
        private bool chkFormDBDetail()
        {
            if (sd.RowCount > 0)
                sd.Cells[0, 0, sd.RowCount - 1, sd.ColumnCount - 1].ResetNote();
            else
                return true;

            List<int> ItemsChkList00 = new List<int>();
            List<int> ItemsChkList01 = new List<int>();

            object[,] spreadData;
            spreadData = new object[sd.RowCount, sd.ColumnCount];
            // The whole grid is read into one array so the not-null check works on a snapshot
            // instead of single cells.
            spreadData = sd.GetArray(0, 0, sd.RowCount, sd.ColumnCount);

            //傳回檢查失敗之行號
            sdC.DoCheckDetailNotNull(spreadData, out ItemsChkList00);
            DoCheckDetail(out ItemsChkList01);

            if ((ItemsChkList00.Count != 0) || (ItemsChkList01.Count != 0))
            {
                //顯示檢查結果
                DoCheckDetailResult(sd, this.Text, ItemsChkList00, ItemsChkList01);
                return false;
            }
            ItemsChkList00.Clear();
            ItemsChkList01.Clear();
            return true;
        }
        /// <summary>
        /// Returns the 1-based numbers of rows whose item number is not blank but has no exact
        /// match in the item table. Example: rows 2 and 5 unknown give [2, 5].
        /// </summary>
        private void DoCheckDetail(out List<int> ItemsChkList01)
        {
            ItemsChkList01 = new List<int>();
            if (socbll.So2lst.Count() == 0) return;
            // The loop count comes from So2lst while cells are read from sd. This relies on
            // Do_ssn_Change having rebuilt So2lst with one entry per grid row.
            for (int iR = 0; iR < socbll.So2lst.Count(); iR++)
            {

                string _itemno = sd.Cells[iR, 3].Text.TrimEnd();
                if (_itemno != "")
                {
                    if (itemsbll.GetItemByItemNo(_itemno) == null)
                    {
                        ItemsChkList01.Add(iR + 1);
                    }
                }

            }
        }
        /// <summary>
        /// Builds one message with a line for blank required data and a line for unknown item
        /// numbers, each with a hint to delete the row with F12, then adds the closing
        /// MsgPleaseCorrect text.
        /// </summary>
        private void DoCheckDetailResult(SheetView sd, string sdTextName,
                                    List<int> NotNullList, List<int> ItemsChkList01)
        {
            //未填寫，請去除此行
            string msgDelRow = @"若不需輸入，可點選 「F12 刪除行」將資料去除。";
            string _msg = Globals.EMessages.Get("MsgPleaseCorrect");

            if (NotNullList.Count > 0 ||
                ItemsChkList01.Count > 0)
            {
                string Msg = "";
                if (NotNullList.Count > 0)
                {
                    // Example: NotNullList [1, 3] gives "第 1, 3 筆，資料必須輸入，" followed by the
                    // delete-row hint.
                    Msg += string.Format("第 {0} 筆，資料必須輸入，",
                              string.Join(", ", NotNullList.ToArray()));
                    Msg += msgDelRow;
                    Msg += "\n";

                }
                if (ItemsChkList01.Count > 0)
                {
                    Msg += string.Format("第 {0} 筆，料號不存在，請重新輸入或新增料號，\n",
                                string.Join(", ", ItemsChkList01.ToArray()));
                    Msg += msgDelRow;
                    Msg += "\n";
                }

                // Adds a blank line so the closing instruction text stands apart from the row
                // lists.
                Msg = Msg.Length > 0 ? Msg + "\n" : Msg;

                Msg += _msg;

                DisplayMessageBoxAdv(this.Text, Msg, BtnType.OK, IconType.Info);
            }
        }


        #endregion chkFormDBMaster, chkFormDBDetail

        #region chkFormQuery



        /// <summary>
        /// Validates the query start and end date boxes with the last argument false. Each box is
        /// checked on its own.
        /// </summary>
        private bool chkFormQry()
        {
            TextBox[] validateTxtNames = new TextBox[] {
            };
            foreach (TextBox txtBox in validateTxtNames)
            {
                if (!EEF.chkDBMaster(txtBox)) return false;
            }

            if (!EEF.txtValidateDateStringFormat("Date", "日期", txtQryDateS, false))
            {
                DisplayMessageBoxAdv(this.Text, "日期錯誤!", BtnType.OK, IconType.Warning);
                return false;
            };

            if (!EEF.txtValidateDateStringFormat("Date", "日期", txtQryDateE, false))
            {
                DisplayMessageBoxAdv(this.Text, "日期錯誤!", BtnType.OK, IconType.Warning);
                return false;
            };

            return true;
        }
        /// <summary>
        /// Guard that shows how to reach edit mode (F4 query, choose a row, then F2) when no record
        /// ID is set.
        /// </summary>
        private bool chkFormQryGetPrimaryID()
        {
            if (myform.PrimaryID == 0)
            {
                DisplayMessageBoxAdv(this.Text, "請先執行 F4查詢，點選資料後再執行 F2修改."
                    , BtnType.OK, IconType.Info);
                return false;
            }
            return true;
        }
        #endregion chkFormQuery

        #endregion 檢查輸入資料是否正確

        #region Do 功能

        /// <summary>
        /// Has no body and does nothing when called.
        /// </summary>
        public void _Do______________________() { }

        /// <summary>
        /// Runs the query. The print controls are hidden first, and in Browse mode the query tab
        /// (index 0) is brought forward.
        /// </summary>
        public override void DoQry()
        {
            Cursor.Current = Cursors.WaitCursor;
            grpPrintGrid.Visible = false;
            hidePrintPopup();
            //切換至查詢身入點
            if (myform.TBStatus == ETBStatus.Browse)
                if (TabControlMain.SelectedIndex != 0) TabControlMain.SelectedTab = tabPageQry;

            // Nothing loads when a date box fails. After loading, focus ends in txtQryCustMix, and
            // the saved column widths are applied again to the newly filled grid.
            if (chkFormQry())
            {
                //執行Query命令
                ssLoadQry();

                ssnQry.Focus();
                txtQryCustMix.Focus();
                DoLoadWidths();
            }

            Cursor.Current = Cursors.Default;
        }

        public override void DoLoad()
        {
            ssLoad();
        }

        /// <summary>
        /// Exports the query grid when the query tab is showing, and the detail grid otherwise.
        /// </summary>
        public override void DoExcel()
        {
            try
            {
                hideStockAlertPopup();
                hidePrintPopup();
                if (TabControlMain.SelectedTab.Name == tabPageQry.Name)
                {
                    EEF.DoExcel(ssnQry, sdQry, this.Text);
                }
                else
                {
                    EEF.DoExcel(ssn, sd, this.Text);
                }
            }
            catch (Exception er)
            {
                DisplayMessageBoxAdv(this.Text, "DoExcel:" + er.Message, BtnType.OK, IconType.Error);
            }
        }

        /// <summary>
        /// When the data tab is not showing, the first press only switches to it. Printing needs at
        /// least one detail line in So2lst.
        /// </summary>
        public override void DoPrint()
        {
            hideStockAlertPopup();

            if (TabControlMain.SelectedTab.Name != tabPageData.Name)
            {
                TabControlMain.SelectedTab = tabPageData;
                return;
            }

            if (socbll.So2lst.Count == 0)
            {
                DisplayMessageBoxAdv(this.Text, "無明細資料可列印。"
                    , BtnType.OK, IconType.Info);
                return;
            }

            DoPrintPopup();

        }
        /// <summary>
        /// Works only while the detail grid has focus, and always inserts whatever Type is. The new
        /// grid row is mirrored into So2lst at the active row index.
        /// </summary>
        public override void DoGridNewRow(DoGridNewRowType Type = DoGridNewRowType.Insert)
        {
            if (ssn.Focused == true)
            {
                sdC.DoGridNewRow(DoGridNewRowType.Insert);
                Do_ssn_Change_Insert(sd.ActiveRowIndex);
            }
        }
        public override void DoGridDeleteRow()
        {
            if (ssn.Focused == true)
            {
                if (sd.RowCount > 0)
                {
                    // The index is saved before the delete because deleting moves the active row.
                    // That index says which So2lst entry to remove.
                    int deleteRowIndex = sd.ActiveRowIndex;
                    sdC.DoGridDeleteRow();
                    Do_ssn_Change_Delete(deleteRowIndex);

                    if (sd.ActiveRowIndex >= 0)
                    {
                        // After a delete, the item number of the row that is now active drives the
                        // history lookup. It runs on backgroundWorker1 when idle, or is queued in
                        // HistoryItem while the worker is busy.
                        LastHistoryItem = sd.GetText(sd.ActiveRowIndex, 3).ToString();

                        //backgroundWorker的加入，用以異步查詢最新異動物件

                        if (backgroundWorker1.IsBusy == false)
                            backgroundWorker1.RunWorkerAsync();
                        else
                            HistoryItem.Add(LastHistoryItem);
                    }
                }
            }
        }
        /// <summary>
        /// Query-grid column widths are saved and loaded per user under this form's Name, with
        /// sdQCols giving the column layout.
        /// </summary>
        public override void DoSaveWidths()
        {
            EEF.SaveGridItemWidth<sdQCols>(this.Name, sdQry, new sdQCols());
        }
        public override void DoLoadWidths()
        {
            EEF.LoadUserGridWidth<sdQCols>(this.Name, sdQry, new sdQCols());
        }

        #endregion

        #region DoCopy

        /// <summary>
        /// Has no body and does nothing when called.
        /// </summary>
        public void _DoCopy________________() { }
        /// <summary>
        /// Copy needs a chosen record. From the query tab (index 0) it moves to the data tab so the
        /// copied record is shown there.
        /// </summary>
        public override bool BeforeCopy()
        {
            if (myform.PrimaryID == 0)
            {
                DisplayMessageBoxAdv(this.Text, "必須先點選資料，才能執行 F5 複製功能!"
                    , BtnType.OK, IconType.Info);
                return false;
            }

            if (TabControlMain.SelectedIndex == 0)
                TabControlMain.SelectedTab = tabPageData;

            return true;
        }
        public override void AfterCopy()
        {
            CopyData();
        }
        /// <summary>
        /// Turns the loaded record into a new one. The ID box is cleared, the payment's payId is
        /// set to 0 and the order date is set to today in yyyy/MM/dd form, while the lines stay as
        /// loaded.
        /// </summary>
        private void CopyData()
        {
            idTextBox.Text = "";
            btnId.Text = "複製";

            socbll.pay1.payId = 0;

            txtOrderDate.Text = DateTime.Now.ToString("yyyy/MM/dd");
            txtOrderDate.Focus();

            sdC.SetRowStyle(sdCCols.Cols, -1, false,
                          myform.TBStatus == ETBStatus.Browse, false, false);
        }
        #endregion DoCopy

        #region DoAddNewItem

        /// <summary>
        /// Has no body and does nothing when called.
        /// </summary>
        public void _DoAddNewItem________________() { }
        /// <summary>
        /// Opens the add-item dialog modally for the typed item number. On a successful save it
        /// looks up the new item by the barcode ID in the dialog's txtItemNo.Tag and fills the
        /// active row.
        /// </summary>
        private Boolean AddNewItem(string _newItemno)
        {
            hidePrintPopup();
            Boolean _ret = true;
            string _refer = "SO";
            formStatus = 2;
            frmAddNewItem _frmAddNewItem = new frmAddNewItem(formStatus, _newItemno, _refer);
            _frmAddNewItem.ShowInTaskbar = false;
            _frmAddNewItem.StartPosition = FormStartPosition.Manual;
            _frmAddNewItem.ShowDialog(this);
            if (_frmAddNewItem.isSaveSuccess == true)
            {
                NewItemBarcodeId = _frmAddNewItem.txtItemNo.Tag.ToInt(0);
                if (NewItemBarcodeId != 0)
                {
                    CRM.Models.items _items = itemsbll.GetitemBybarcodeId(NewItemBarcodeId);
                    if (_items != null)
                    {
                        // Column use matches the rest of the grid code: 3 item number, 4 and 5
                        // descriptions, 6 unit, 8 price, here taken from sellp2. The cursor then
                        // moves to column 6.
                        sd.Cells[sd.ActiveRowIndex, 3].Text = _items.itemno;
                        sd.Cells[sd.ActiveRowIndex, 4].Text = _items.itemd;
                        sd.Cells[sd.ActiveRowIndex, 5].Text = _items.itemd1;
                        sd.Cells[sd.ActiveRowIndex, 6].Text = _items.unit;
                        sd.Cells[sd.ActiveRowIndex, 8].Text = _items.sellp2.ToString();
                        sd.SetActiveCell(sd.ActiveRowIndex, 6);
                    }
                }
            }
            else
            {
                // When the dialog is not saved, the cursor goes back to column 2 and false is
                // returned. A saved dialog returns true even when no item was filled in.
                sd.SetActiveCell(sd.ActiveRowIndex, 2);
                _ret = false;
            }
            _frmAddNewItem.Dispose();
            return _ret;
        }
        #endregion DoAddNewItem

        #region SSS

        #region 表單層級操作


        /// <summary>
        /// Has no body and does nothing when called.
        /// </summary>
        public void _SSS______________________() { }
        /// <summary>
        /// Enter is routed to ssn_KeyDown with a new KeyEventArgs, so item checks and row sync run
        /// as they do for a normal key press. Browse mode ignores it.
        /// </summary>
        private void ssn_DialogKey(object sender, DialogKeyEventArgs e)
        {
            if (myform.TBStatus == ETBStatus.Browse) return;
            if (e.KeyCode == Keys.Enter)
            {
                ssn_KeyDown(sender, new KeyEventArgs(Keys.Enter));
            }
        }
        private void ssn_EditChange(object sender, EditorNotifyEventArgs e)
        {
            int _TBStatus = sdC.myform.TBStatus;
            sdControls sdTemp = getsdC(sender);

            sdTemp.myform.TBStatus = _TBStatus;
        }
        private void ssn_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
        }
        /// <summary>
        /// Main key handler for the detail grid. It handles the missing-item prompt, runs the grid
        /// control's own key handling, warns when detail info is empty, then syncs the active row
        /// into So2lst.
        /// </summary>
        private void ssn_KeyDown(object sender, KeyEventArgs e)
        {
            if (myform.TBStatus == ETBStatus.Browse) return;

            sdControls sdTemp = getsdC(sender);
            string _itemno = sd.Cells[sd.ActiveRowIndex, 3].Text.TrimEnd();
            string _txtAct = sdCCols.Cols[sd.ActiveColumnIndex].txtDB;
            //料號不存在，顯示是否新增
            if (e.KeyCode == Keys.Enter && _txtAct == "txtItemNo" && _itemno != "")
            {
                // This check uses a prefix match, while the save checks use exact item numbers.
                // Example: typing "A12" when "A123" exists gives no prompt here, but DoCheckDetail
                // can still flag the row.
                if (itemsbll.GetItemByStartsWithCode(_itemno) == null)
                {
                    if (DisplayMessageBoxAdv(this.Text, "料號不存在，是否要新增料號?",
                        BtnType.YesNo, IconType.Info) == DialogResult.Yes)
                    {
                        // Both answers return early, so the grid's own Enter handling and the
                        // So2lst update are skipped for this key press.
                        AddNewItem(_itemno);
                        return;
                    }
                    else
                    {
                        //按Enter後，活動區域停留在原處
                        sd.SetActiveCell(sd.ActiveRowIndex, 2);
                        return;
                    }
                }
            }
            // After the grid's key handling, Enter in column 3 is checked again through
            // getDetailInfo, and an empty result shows the item-not-found message.
            sdTemp.KeyDownEvent(sender, e);
            if (e.KeyCode == Keys.Enter)
                if (sdTemp.ssn.Name == "ssn")
                    if (sdTemp.sd.ActiveColumnIndex == 3)
                        if (getDetailInfo(sd.ActiveRowIndex, sd.ActiveRowIndex) == "")
                        {
                            Msg = Globals.EMessages.Get("NotExist") + Globals.EMessages.Get("ItemNo");
                            DisplayMessageBoxAdv(this.Text, Msg, BtnType.OK, IconType.Info);
                        }

            if (sdTemp.ssn.Name == "ssn")
                Do_ssn_Change_Update(sd.ActiveRowIndex);
            sdTemp.AfterKeyDownEvent(sender, e);
        }

        /// <summary>
        /// Returns sdC only for the grid named "ssn", and null for any other sender.
        /// </summary>
        private sdControls getsdC(object sender)
        {
            sdControls sdTemp = null;
            FpSpread sdt = (FpSpread)sender;
            if (((FpSpread)sender).Name == "ssn")
                sdTemp = sdC;

            return sdTemp;
        }

        /// <summary>
        /// Delete and Ctrl+V change cells without the usual change path, so the active row is
        /// written into So2lst by hand here.
        /// </summary>
        private void ssn_KeyUp(object sender, KeyEventArgs e)
        {
            if (myform.TBStatus == ETBStatus.Browse) return;
            //按完Delete、Paste後強制發生change事件
            FpSpread sd0 = (FpSpread)sender;
            sdControls sdTemp = getsdC(sender);
            if (e.KeyCode == Keys.Delete ||
                (e.Control && e.KeyCode == Keys.V))
            {
                if (sdTemp.ssn.Name == "ssn")
                {
                    //項次，要手動更新
                    Do_ssn_Change_Update(sd.ActiveRowIndex);
                }
            }

        }

        /// <summary>
        /// Loads history for the row being entered. A NewRow below 0 is skipped.
        /// </summary>
        private void ssn_LeaveCell(object sender, LeaveCellEventArgs e)
        {
            if (e.NewRow >= 0)
                ssLoadHistory(e.NewRow);
        }
        #endregion 表單層級操作

        #region ssnQry
        /// <summary>
        /// Column 0 of the query grid holds the record ID. ToInt(0) makes a blank cell 0, which the
        /// edit and copy guards treat as nothing chosen.
        /// </summary>
        private void ssnQry_EnterCell(object sender, EnterCellEventArgs e)
        {
            myform.PrimaryID = sdQry.GetText(sdQry.ActiveRowIndex, 0).ToInt(0);
            myform.ActiveRowIndex = sdQry.ActiveRowIndex;
            myform.ActiveColIndex = sdQry.ActiveColumnIndex;

            sdQ.setDirectionBtn();
        }
        /// <summary>
        /// In Browse mode, double-clicking a data cell selects that record and opens the data tab.
        /// e.Cancel stops the grid's default double-click handling.
        /// </summary>
        private void ssnQry_CellDoubleClick(object sender, CellClickEventArgs e)
        {
            if (myform.TBStatus == ETBStatus.Browse)
            {
                if (e.ColumnHeader == false)
                {
                    myform.PrimaryID = sdQry.GetText(sdQry.ActiveRowIndex, 0).ToInt(0);
                    myform.ActiveRowIndex = sdQry.ActiveRowIndex;
                    myform.ActiveColIndex = sdQry.ActiveColumnIndex;
                    TabControlMain.SelectedTab = tabPageData;
                    e.Cancel = true;
                    sdQ.setDirectionBtn();
                }
            }
        }

        private void ssnQry_SelectionChanged(object sender, FarPoint.Win.Spread.SelectionChangedEventArgs e)
        {
            GridInfo.Text = sdQ.GetCellSelectionInfo(sender);
        }

        private void ssn_SelectionChanged(object sender, FarPoint.Win.Spread.SelectionChangedEventArgs e)
        {
            GridInfo.Text = sdC.GetCellSelectionInfo(sender);
        }
        /// <summary>
        /// A paste simulates Enter for the active row, then rebuilds all of So2lst, because pasted
        /// data can cover many rows.
        /// </summary>
        private void ssn_ClipboardPasted(object sender, ClipboardPastedEventArgs e)
        {
            ssn_KeyDown(sender, new KeyEventArgs(Keys.Enter));
            Do_ssn_Change();
        }

        #endregion ssnQry

        #region Do_ssn_Change

        /// <summary>
        /// Copies the header controls into socbll.so1, socbll.pay1 and socbll's lookups. Errors are
        /// shown but not rethrown, so BeforeEndEdit goes on to its validators.
        /// </summary>
        private void master_change()
        {
            try
            {
                socbll.cmp = cmpbll.GetItemByCode(txtCust.Text);
                socbll.sotype = sotypebll.GetsotypeBysotypeId(txtSOType.Tag.ToInt(0));

                socbll.so1.refno = txtRefNo.Text.TrimEnd();
                socbll.so1.invoiceno = txtInvoiceNo.Text.TrimEnd();
                // The order date is assigned only when its text has a valid date format. Otherwise
                // so1 keeps its previous order date.
                if (EEF.ValidateDateFormat("Date", txtOrderDate.Text))
                    socbll.so1.orderdate = DateTime.Parse(txtOrderDate.Text.ToString("yyyy/MM/dd"));

                socbll.so1.agent = txtAgent.Text.TrimEnd();
                socbll.so1.remark1 = txtRemark.Text.TrimEnd();

                socbll.so1.soreceiver = txtSOReceiver.Text.TrimEnd();
                socbll.so1.sophone = txtSOPhone.Text.TrimEnd();
                socbll.so1.soaddress = txtSOAddress.Text.TrimEnd();

                // Builds the tag string from the selected tags' IDs, with "|" before, between and
                // after them. Example: tags with IDs 3 and 7 give "|3|7|", and no selection gives
                // "".
                string _tagso = "";
                for (int i = 0; i < cboxTagSO1.SelectedItems.Count; i++)
                {
                    if (cboxTagSO1.SelectedItems[i].ToString() != "")
                    {
                        if (_tagso == "") _tagso = "|";
                        int _tagId = new tagsoBLL().GetItemByCode(ExtensionMethods.MyExtensions.ToString(cboxTagSO1.SelectedItems[i], "")).tagsoId;
                        _tagso = _tagso + _tagId.ToString() + "|";
                    }
                }
                socbll.so1.tagso = _tagso;

                //稅率
                if (myform.TBStatus == ETBStatus.Add)
                {
                    socbll.so1.taxrate = socbll.taxrate;
                }

                //營業類型
                CheckBox chk = chkBoxPicked();
                // chkBoxPicked's Tag, lowercased, is the tax-type code. A code that finds nothing
                // leaves taxtype null, which chkFormDBMaster rejects.
                socbll.taxtype = taxtypebll.GetItemByCode(chk.Tag.ToString().ToLower());

                socbll.so1.netamt = socbll.getNetAmt;
                socbll.so1.taxamt = socbll.getTaxAmt;
                socbll.so1.amt = socbll.getSubAmt;

                socbll.so1.discamt = txtDiscAmt.Text.ToDecimal();
                socbll.so1.shipamt = txtShipAmt.Text.ToDecimal();

                DateTime _dPayDate;
                // A pay date that does not parse becomes null, which the paid-amount rule in
                // chkFormDBMaster then checks.
                if (DateTime.TryParse(txtPayDate.Text, out _dPayDate) == true)
                    socbll.pay1.paydate = DateTime.Parse(txtPayDate.Text.ToString("yyyy/MM/dd"));
                else
                    socbll.pay1.paydate = null;

                //更新付款之金額
                socbll.pay1.payamt = txtPaidAmt.Text.ToDecimal();
            }
            catch (Exception er)
            {
                DisplayMessageBoxAdv(this.Text, "master_change:" + er.Message, BtnType.OK, IconType.Error);
            }
        }

        private void ssn_Change(object sender, ChangeEventArgs e)
        {
            Do_ssn_Change_Update(sd.ActiveRowIndex);
        }

        /// <summary>
        /// Rebuilds So2lst from scratch with one entry per grid row, seq numbered from 1. Subtotals
        /// and totals are then recalculated from the new list.
        /// </summary>
        private void Do_ssn_Change()
        {
            try
            {
                socbll.So2lst.Clear();
                for (int i = 0; i < sd.RowCount; i++)
                {
                    SoCBLL.detailSo2 _so2 = new SoCBLL.detailSo2();
                    items _item = new items();
                    stock _stock = new stock();

                    _so2.so2.seq = i + 1;
                    // Exact item-number lookup. An unknown item leaves items null and barcodeId 0,
                    // and the stock lookup then runs with 0.
                    _item = itemsbll.GetItemByItemNo(sd.Cells[i, 3].Text.TrimEnd());
                    _so2.items = _item;
                    _so2.so2.barcodeId = _item == null ? 0 : _item.barcodeId;

                    // Blank or non-numeric quantity becomes 0 through ToInt(0). Price and remark
                    // come from columns 8 and 10.
                    _so2.so2.qty = sd.Cells[i, 7].Text.ToInt(0);
                    _so2.so2.price = sd.Cells[i, 8].Text.ToDecimal();
                    _so2.so2.remark = sd.Cells[i, 10].Text.TrimEnd();

                    _so2.itemno = sd.Cells[i, 3].Text.TrimEnd();

                    _stock = stockbll.GetstockByBarcodeId(_so2.so2.barcodeId);
                    _so2.stock = _stock;
                    socbll.So2lst.Add(_so2);
                }

                getItemSubtotal();
                getTotalAmtAndUnPaidAmt();
            }
            catch (Exception er)
            {
                DisplayMessageBoxAdv(this.Text, "Do_ssn_Change:" + er.Message, BtnType.OK, IconType.Error);
            }
        }

        /// <summary>
        /// Removes the entry at the deleted row's index, only when that index is inside So2lst.
        /// Totals are recalculated in every case.
        /// </summary>
        private void Do_ssn_Change_Delete(int rowIndex = 0)
        {
            try
            {
                if (rowIndex < socbll.So2lst.Count())
                {
                    socbll.So2lst.RemoveAt(rowIndex);
                }

                getItemSubtotal();
                getTotalAmtAndUnPaidAmt();
            }
            catch (Exception er)
            {
                DisplayMessageBoxAdv(this.Text, "Do_ssn_Change_Delete:" + er.Message, BtnType.OK, IconType.Error);
            }
        }

        /// <summary>
        /// Builds one line entry from the given grid row in the same way as Do_ssn_Change and
        /// inserts it into So2lst.
        /// </summary>
        private void Do_ssn_Change_Insert(int rowIndex = 0)
        {
            try
            {
                //新增
                SoCBLL.detailSo2 _so2 = new SoCBLL.detailSo2();
                items _item = new items();
                stock _stock = new stock();

                _so2.so2.seq = rowIndex + 1;
                _item = itemsbll.GetItemByItemNo(sd.Cells[rowIndex, 3].Text.TrimEnd());
                _so2.items = _item;
                _so2.so2.barcodeId = _item == null ? 0 : _item.barcodeId;

                _so2.so2.qty = sd.Cells[rowIndex, 7].Text.ToInt(0);
                _so2.so2.price = sd.Cells[rowIndex, 8].Text.ToDecimal();
                _so2.so2.remark = sd.Cells[rowIndex, 10].Text.TrimEnd();

                _so2.itemno = sd.Cells[rowIndex, 3].Text.TrimEnd();

                _stock = stockbll.GetstockByBarcodeId(_so2.so2.barcodeId);
                _so2.stock = _stock;
                // The index is clamped to the list length. Example: with 3 entries, inserting for
                // grid row 5 appends at index 3.
                socbll.So2lst.Insert(Math.Min(rowIndex, socbll.So2lst.Count), _so2);

                getItemSubtotal();
                getTotalAmtAndUnPaidAmt();
            }
            catch (Exception er)
            {
                DisplayMessageBoxAdv(this.Text, "Do_ssn_Change_Insert:" + er.Message, BtnType.OK, IconType.Error);
            }
        }
        /// <summary>
        /// Refreshes the So2lst entry for a grid row in place, writes its computed amount back to
        /// column 9 and recalculates totals. A row past the end of the list goes to the insert path
        /// instead.
        /// </summary>
        private void Do_ssn_Change_Update(int rowIndex = 0)
        {
            try
            {
                if (rowIndex < socbll.So2lst.Count())
                {
                    //是修改
                    socbll.So2lst[rowIndex].so2.seq = rowIndex + 1;

                    items _item = new items();
                    _item = itemsbll.GetItemByItemNo(sd.Cells[rowIndex, 3].Text.TrimEnd());

                    socbll.So2lst[rowIndex].items = _item;
                    socbll.So2lst[rowIndex].so2.barcodeId = _item == null ? 0 : _item.barcodeId;

                    socbll.So2lst[rowIndex].so2.qty = sd.Cells[rowIndex, 7].Text.ToInt(0);
                    socbll.So2lst[rowIndex].so2.price = sd.Cells[rowIndex, 8].Text.ToDecimal();
                    socbll.So2lst[rowIndex].so2.remark = sd.Cells[rowIndex, 10].Text.TrimEnd();

                    socbll.So2lst[rowIndex].itemno = sd.Cells[rowIndex, 3].Text.TrimEnd();

                    stock _stock = new stock();
                    _stock = stockbll.GetstockByBarcodeId(socbll.So2lst[rowIndex].so2.barcodeId);
                    socbll.So2lst[rowIndex].stock = _stock;

                    // Column 9 shows the line amount that the entry itself computes, so the grid
                    // matches the totals.
                    sd.Cells[rowIndex, 9].Value = socbll.So2lst[rowIndex].getItemAmt;

                    getItemSubtotal();
                    getTotalAmtAndUnPaidAmt();
                }
                else
                {
                    Do_ssn_Change_Insert(rowIndex);
                }
            }
            catch (Exception er)
            {
                DisplayMessageBoxAdv(this.Text, "Do_ssn_Change_Update:" + er.Message, BtnType.OK, IconType.Error);
            }
        }
        #endregion Do_ssn_Change

        #endregion SSS
        #region D2C
        /// <summary>
        /// Has no body and does nothing when called.
        /// </summary>
        public void _D2C________________() { }

        #endregion
    }
    #endregion
}
