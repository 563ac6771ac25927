using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using Syncfusion.Windows.Forms.Tools;
using ExtensionMethods;

namespace CRM
{
    public partial class frmCmp : fmBaseData
    {
        OleDbConnection db = new OleDbConnection(DB.strcnndapper);
        /// <summary>繼承自EEFUncton的一些Function</summary>
        EEFunction EEF = new EEFunction();
        /// <summary>繼承自EEBaseFunction的一些Function</summary>
        EEBaseFunction EEBF = new EEBaseFunction();

        //sdControls物件, Qry
        sdControls sdQ = new sdControls();
        sdQCols _sdQCols = new sdQCols();

        //sdControls物件, Main
        sdControls sdC = new sdControls();
        sdCCols _sdCCols = new sdCCols();

        //form dbbll
        Cmp cmpc = new Cmp();
        /// <summary>
        /// Used by chkFormDBMaster to count stored rows that carry the same code before an insert
        /// or an update is accepted.
        /// </summary>
        cmpBLL cmpbll = new cmpBLL();
        cmptypeBLL cmptypebll = new cmptypeBLL();
        termsBLL termsbll = new termsBLL();
        paytypeBLL paytypebll = new paytypeBLL();
        so1BLL so1bll = new so1BLL();

        public frmCmp()
        {
            InitializeComponent();

            // These lookup boxes get all three txtDB_* handlers, including KeyDown.
            foreach (TextBox txt in new TextBox[]
                { txtCmpType, txtTerms, txtPayType })
            {
                txt.PreviewKeyDown += new PreviewKeyDownEventHandler(txtDB_PreviewKeyDown);
                txt.TextChanged += new System.EventHandler(this.txtDB_TextChanged);
                txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDB_KeyDown);
            }
            // The tag boxes get only PreviewKeyDown and TextChanged, not KeyDown. ProcessCmdKey
            // also exempts them, so Enter reaches them instead of being turned into Tab.
            foreach (TextBox txt in new TextBox[]
                { txtQryTagCmp, txtTagCmp })
            {
                txt.PreviewKeyDown += new PreviewKeyDownEventHandler(txtDB_PreviewKeyDown);
                txt.TextChanged += new System.EventHandler(this.txtDB_TextChanged);
            }

            this.grpQryResult.DoubleClick += new System.EventHandler(this.grpbox_DoubleClick);
            this.ssnQry.SelectionChanged += new FarPoint.Win.Spread.SelectionChangedEventHandler(this.ssnQry_SelectionChanged);
            this.ssn.SelectionChanged += new FarPoint.Win.Spread.SelectionChangedEventHandler(this.ssn_SelectionChanged);
            this.ssn.Change += new FarPoint.Win.Spread.ChangeEventHandler(this.ssn_Change);
            this.ssn.ClipboardPasted += new FarPoint.Win.Spread.ClipboardPastedEventHandler(this.ssn_ClipboardPasted);
            //contextmenu
            this.ssnQry.ContextMenu = custommenu;

            // The query-side and data-side tag combos are filled by the same helper, so both offer
            // the same tag list.
            EEBF.SetTagCmpComboList(cboxQryTagCmp1);
            EEBF.SetTagCmpComboList(cboxTagCmp);
        }

        private void frmCmp_Shown(object sender, EventArgs e)
        {
            txtQryCmpMix.Focus();
        }

        private void frmCmp_Load(object sender, EventArgs e)
        {
            // myform is assigned before the setup calls because SetControls reads myform.TBStatus
            // and SetDefaultValue reads myform.FirstQryFlag.
            this.myform = new formInfo()
            {
                MasterTable = "cmp",
                MasterBLLName = "cmpBLL",
                IDFieldName = "",
                formType = InvFormType.Master
            };

            // The steps run in order inside one try. If any step throws, the rest are skipped; for
            // example, if SetControls fails, neither the defaults nor the first query are applied.
            // The error is shown with a "Load:" prefix.
            try
            {
                //set buttons
                this.SetButtons();
                this.SetButtons_Grid();
                this.SetButtons_forForm();

                //set controls
                this.SetControls();

                //set default value
                this.SetDefaultValue();
                this.SetDefaultValuesdC();

                //Qry
                this.DoQry();
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "Load:" + ex.Message, BtnType.OK, IconType.Error, this.Name);
            }
        }

        private void frmCmp_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        #region _DF______________________
        public void _DF______________________() { }

        /// <summary>設定預設值.</summary>
        public override void SetDefaultValue()
        {
            try
            {
                // Query criteria and the query grid are cleared only when FirstQryFlag is set.
                // Otherwise a reset, such as the one AfterGo triggers, keeps the user's search and
                // result list intact.
                if (myform.FirstQryFlag)
                {
                    // 清除查詢條件
                    foreach (TextBox txt in new TextBox[]
                        { txtQryCmpMix, txtQryTagCmp, txtQryCondition, txtQryDateS, txtQryDateE })
                    {
                        // Tag is cleared together with Text so no value from the previous record
                        // stays behind in either property.
                        txt.Text = "";
                        txt.Tag = "";
                    }
                    lblDate.Text = "往來日期";
                    cboxQryTagCmp1.SelectedItems.Clear();
                    cboxQryTagCmp1.VisualItems.Clear();
                    cboxQryTagCmp1.Text = "";
                    // 清除歷史查詢Grid
                    EEF.ssnRemoveRows(ssnQry);
                }

                // idTextBox is emptied here. AfterCancelEdit later treats an empty id as "no
                // stored record loaded".
                foreach (TextBox txt in new TextBox[]
                    { idTextBox, txtCreatedInfo, txtUpdatedInfo })
                {
                    txt.Text = "";
                    txt.Tag = "";
                }
                foreach (TextBoxExt txt in new TextBoxExt[]
                    { txtCmpCode, txtCmpName, txtCmpSName, txtVatNo, txtCmpType, txtCmpTyped
                    , txtPhone, txtFax, txtEmail, txtZipCode, txtAddress
                    , txtZipCodeShipping, txtAddressShipping, txtReceiverShipping, txtPhoneShipping
                    , txtZipCodeInvoice, txtAddressInvoice, txtReceiverInvoice, txtPhoneInvoice
                    , txtTerms, txtTermsd, txtPayType, txtPayTyped, txtChkoutDay
                    , txtSaleContact, txtSaleContactPhone, txtAcctContact, txtAcctPhone, txtRemark, txtTagCmp })
                {
                    txt.Text = "";
                    txt.Tag = "";
                }
                foreach (MaskedEditBox txt in new MaskedEditBox[]
                    { txtCreated, txtFirstBizDate, txtLastBizDate })
                {
                    txt.Text = "";
                }
                // Only in add mode (TBStatus 1) is the creation date prefilled, with today's date
                // written as year/month/day separated by slashes.
                if (myform.TBStatus == 1) //add
                {
                    txtCreated.Text = string.Format("{0:yyyy/MM/dd}", DateTime.Now);
                }

                chkSameWithCmp.Checked = false;
                chkAddressShippingSameWithCmp.Checked = false;
                //標籤
                cboxTagCmp.SelectedItems.Clear();
                cboxTagCmp.VisualItems.Clear();
                cboxTagCmp.Text = "";

                this.btnId.Text = "";
                // A fresh Cmp replaces the previous record object, and the detail grid's rows are
                // removed, so nothing from the last record remains.
                cmpc = new Cmp();
                EEF.ssnRemoveRows(ssn);
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "SetDefaultValue:" + ex.Message, BtnType.OK, IconType.Error, this.Name);
            }
        }

        /// <summary>
        /// Each controller gets its form name, grid and sheet before Init, SetHeader and
        /// InitInputMap are called on it. The main controller also receives txtInput, txtSearch and
        /// its column list first.
        /// </summary>
        private void SetDefaultValuesdC()
        {
            //Qry
            {
                sdQ.frmName = this.Name;
                sdQ.ssn = ssnQry;
                sdQ.sd = this.sdQry;
                sdQ.Init();
                sdQ.SetHeader(sdQCols.Cols);
                // Query grid rows are styled with centered horizontal alignment, using the shared
                // column definition sdQCols.Cols.
                sdQ.SetRowStyle(sdQCols.Cols, -1, false, true, false, false, false, FarPoint.Win.Spread.CellHorizontalAlignment.Center);
                sdQ.InitInputMap();
            }
            //Main
            {
                sdC.frmName = this.Name;
                sdC.ssn = ssn;
                sdC.sd = sd;
                sdC.txtInput = txtInput;
                sdC.txtSearch = txtSearch;
                sdC.Cols = sdCCols.Cols;
                sdC.Init();
                sdC.SetHeader(sdCCols.Cols);
                sdC.InitInputMap();
            }
        }
        #endregion

        #region _setControls______________________
        /// <summary>設定每一個控制項目啟動狀態與否</summary>
        public override void SetControls()
        {
            SetTabPage();

            //master
            idTextBox.ReadOnly = true;
            // Editable master fields are read-only and use the read-only colour only in query mode
            // (TBStatus 0). In add or edit mode they become writable with the normal window
            // background.
            foreach (TextBox txt in new TextBox[]
                { txtCmpCode, txtCmpName, txtCmpSName, txtVatNo, txtCmpType
                , txtPhone, txtFax, txtEmail, txtZipCode, txtAddress
                , txtZipCodeShipping, txtAddressShipping, txtReceiverShipping, txtPhoneShipping
                , txtZipCodeInvoice, txtAddressInvoice, txtReceiverInvoice, txtPhoneInvoice
                , txtTerms, txtPayType, txtChkoutDay
                , txtSaleContact, txtSaleContactPhone, txtAcctContact, txtAcctPhone, txtRemark, txtTagCmp })
            {
                txt.ReadOnly = (myform.TBStatus == 0);
                if (myform.TBStatus == 0)
                {
                    txt.BackColor = Globals.ReadonlyColor;
                }
                else
                {
                    txt.BackColor = SystemColors.Window;
                }
            }
            //master read only
            foreach (TextBox txt in new TextBox[]
                { txtCmpTyped, txtTermsd, txtPayTyped, txtCreated, txtFirstBizDate, txtLastBizDate })
            {
                // Description and date fields stay read-only in every mode, whatever TBStatus is.
                txt.ReadOnly = true;
                txt.BackColor = Globals.ReadonlyColor;
            }

            // The tag combo and both "same as" checkboxes can be used only outside query mode.
            cboxTagCmp.Enabled = (myform.TBStatus != 0);
            chkSameWithCmp.Enabled = (myform.TBStatus != 0);
            chkAddressShippingSameWithCmp.Enabled = (myform.TBStatus != 0);

            // The mode is copied into both grid controllers so their behaviour follows the form's
            // current mode.
            sdQ.myform.TBStatus = myform.TBStatus;
            sdC.myform.TBStatus = myform.TBStatus;
            StatusBarInfoClear();
        }
        #endregion

        #region _formdesc______________________
        /// <summary>設定此表單其它之Button.</summary>
        public override void SetButtons_forForm()
        {
            btnVisableEnable(btnCopy, true, false);
            btnVisableEnable(btnPrint, true, false);
            btnVisableEnable(btnFunction, true, false);
        }

        /// <summary>顯示 tabControl 上 Current Data Mode Status.</summary>
        public override void ShowFormStatusDesc()
        {
            //0.Qry 1.Add 2.Edit
            EEBF.ShowTabCtrlDesc(myform.TBStatus, TabControlMain);
        }
        #endregion

        #region _AFBF______________________
        public void _AFBF______________________() { }

        public override void AfterAddNew()
        {
            txtCmpCode.Focus();
        }

        /// <summary>
        /// base.AfterEdit runs first, then focus moves to the code field. A usage entry is then
        /// written with "insert" for the current id. AfterEndEdit and AfterCancelEdit write the
        /// matching "deletepro" entry.
        /// </summary>
        public override void AfterEdit()
        {
            try
            {
                base.AfterEdit();
                txtCmpCode.Focus();
                //count using data
                EEF.DoUsingData("insert", Globals.LoginPID, this.Name, "", idTextBox.Text);
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "AfterEdit:" + ex.Message, BtnType.OK, IconType.Error, this.Name);
            }
        }

        public override void AfterEndEdit()
        {
            try
            {
                // 更新sdQry 1.update  2.移到目前資料位置與當時畫面
                sdQ.GetViewportTopRow();
                // The query grid's top row and active row are saved before ssLoadQry reloads it,
                // then restored, so the user returns to the same record and scroll position after
                // saving.
                myform.ActiveRowIndex = sdQry.ActiveRowIndex;
                ssLoadQry();
                sdQ.SetViewportTopRow(myform.ActiveRowIndex, myform.ActiveColIndex);
                //count using data
                EEF.DoUsingData("deletepro", Globals.LoginPID, this.Name, "", idTextBox.Text);
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "AfterEndEdit:" + ex.Message, BtnType.OK, IconType.Error, this.Name);
            }
        }

        public override void AfterCancelEdit()
        {
            try
            {
                // An empty id means no stored record is loaded, for example after cancelling an
                // add, so the form goes back to the query tab.
                if (idTextBox.Text == string.Empty)
                {
                    TabControlMain.SelectedTab = tabPageQry;
                }
                //count using data
                EEF.DoUsingData("deletepro", Globals.LoginPID, this.Name, "", idTextBox.Text);
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "AfterCancelEdit:" + ex.Message, BtnType.OK, IconType.Error, this.Name);
            }
        }
        #endregion

        #region _BFBF______________________
        public override bool BeforeAddNew()
        {
            return true;
        }

        public override void AfterESC()
        {
            if (TabControlMain.SelectedTab.Name != "tabPageQry")
            {
                TabControlMain.SelectedTab = tabPageQry;
            }
        }

        /// <summary>
        /// A PrimaryID of 0 means nothing has been picked in the query grid, so editing is refused.
        /// </summary>
        public override bool BeforeEdit()
        {
            //檢查是否已經有被選取的資料
            if (myform.PrimaryID == 0)
            {
                DisplayMessageBoxAdv(this.Text, Globals.EMessages.Get("ChoiceDataFirst"), BtnType.OK, IconType.Info);
                return false;
            }
            //**** 檢查Tab Page 若在 Qry 則將資料填至 Data
            if (TabControlMain.SelectedTab.Name != "tabPageData")
                if (!ChangeTabPage()) return false;
            return true;
        }

        public override bool BeforeEndEdit()
        {
            bool result = true;
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            try
            {
                txtCmpCode.Focus();

                // Validation runs before master_change, so a failed check leaves the stored record
                // untouched. An exception also returns false, with a "BeforeEndEdit:" message.
                if (!chkFormDBMaster()) { return false; }

                //*** 更新主table fromdata
                master_change();
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "BeforeEndEdit:" + ex.Message, BtnType.OK, IconType.Error, this.Name);
                return false;
            }
            System.Windows.Forms.Cursor.Current = Cursors.Default;
            return result;
        }

        public override bool BeforeCancelEdit()
        {
            return true;
        }

        public override bool BeforeQry()
        {
            if (!chkFormQry()) { return false; }
            return true;
        }

        public override bool BeforeESC()
        {
            return true;
        }

        public override int BeforeGoLast()
        {
            // GoActionBase receives the direction and the current id and returns the id to move
            // to. That id is stored in PrimaryID and also returned to the caller. BeforeGoNext,
            // BeforeGoPrior and BeforeGoFirst follow the same pattern.
            myform.PrimaryID = sdQ.GoActionBase(sdControls.GoActions.Last, myform.PrimaryID, false);
            return myform.PrimaryID;
        }

        public override int BeforeGoNext()
        {
            myform.PrimaryID = sdQ.GoActionBase(sdControls.GoActions.Next, myform.PrimaryID, false);
            return myform.PrimaryID;
        }

        public override int BeforeGoPrior()
        {
            myform.PrimaryID = sdQ.GoActionBase(sdControls.GoActions.Prior, myform.PrimaryID, false);
            return myform.PrimaryID;
        }

        public override int BeforeGoFirst()
        {
            myform.PrimaryID = sdQ.GoActionBase(sdControls.GoActions.First, myform.PrimaryID, false);
            return myform.PrimaryID;
        }

        public override void AfterGo()
        {
            // The data tab is reset and refilled only while it is showing and a record is
            // selected. The direction buttons are refreshed in every case.
            if (TabControlMain.SelectedTab.Name == "tabPageData" && myform.PrimaryID != 0)
            {
                SetDefaultValue();
                FillData();
            }
            sdQ.setDirectionBtn();
        }

        private bool chkFormDBMaster()
        {
            // Required-field checks run in this order, and the first field that fails stops
            // validation.
            foreach (TextBox txt in new TextBox[]
                { txtCmpCode, txtCmpName, txtCmpSName, txtCmpType })
            {
                if (!EEF.chkDBMaster(txt)) { return false; }
            }
            string Msg = "代碼已存在，請重新輸入";
            // On insert, any existing row with the same code is rejected. Only trailing spaces are
            // trimmed, so "A01 " matches "A01" but " A01" does not.
            if (myform.TBStatus == 1) //Insert
            {
                //檢查代碼是否有重複
                if (cmpbll.GetItemCountByCode(txtCmpCode.Text.TrimEnd()) > 0)
                {
                    DisplayMessageBoxAdv(this.Text, Msg, BtnType.OK, IconType.Info);
                    txtCmpCode.Focus();
                    return false;
                }
            }
            else if (myform.TBStatus == 2) //Update
            {
                // On update, the count is taken with this record's id as well as the code. Any
                // count above zero is rejected with the same message.
                if (cmpbll.GetItemCountByIDAndCode(idTextBox.Text.ToInt(), txtCmpCode.Text.TrimEnd()) > 0)
                {
                    DisplayMessageBoxAdv(this.Text, Msg, BtnType.OK, IconType.Info);
                    txtCmpCode.Focus();
                    return false;
                }
            }
            return true;
        }

        private bool chkFormQry()
        {
            return true;
        }

        private bool chkFormQryGetPrimaryID()
        {
            if (myform.PrimaryID == 0)
            {
                DisplayMessageBoxAdv(this.Text, "請先執行 F4查詢，點選資料後再執行 F2修改.", BtnType.OK, IconType.Info);
                return false;
            }
            return true;
        }
        #endregion

        #region _Do______________________
        public void _Do______________________() { }

        public override void DoQry()
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            // In query mode, the query tab is selected first if another tab is showing.
            if (myform.TBStatus == 0 && TabControlMain.SelectedIndex != 0)
                TabControlMain.SelectedTab = tabPageQry;

            if (chkFormQry())
            {
                // After loading, focus goes to the grid and then to the query text box, and the
                // user's saved column widths are applied.
                ssLoadQry();
                ssnQry.Focus();
                txtQryCmpMix.Focus();
                DoLoadWidths();
            }
            Cursor.Current = Cursors.Default;
        }

        public override void DoExcel()
        {
            try
            {
                // Export happens only from the query tab; on the data tab this does nothing.
                if (TabControlMain.SelectedTab.Name == "tabPageQry")
                {
                    EEF.DoExcel(ssnQry, sdQry, this.Text, false, true);
                }
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "DoExcel:" + ex.Message, BtnType.OK, IconType.Error, this.Name);
            }
        }

        public override void DoSaveWidths()
        {
            // Widths are saved under this form's name with the query grid's column set.
            // DoLoadWidths reads them back with the same key.
            EEF.SaveGridItemWidth(this.Name, sdQry, new sdQCols());
        }

        public override void DoLoadWidths()
        {
            EEF.LoadUserGridWidth(this.Name, sdQry, new sdQCols());
        }
        #endregion

        #region _SSS______________________
        public void _SSS______________________() { }

        /// <summary>各種key input on grid,editmode時將return由Keydown接入function</summary>
        private void ssn_DialogKey(object sender, FarPoint.Win.Spread.DialogKeyEventArgs e)
        {
            // In query mode, keys on the detail grid are ignored.
            if (myform.TBStatus == 0) return;
            if (e.KeyCode == Keys.Return)
            {
                ssn_KeyDown(sender, new KeyEventArgs(Keys.Return));
            }
        }

        private void ssn_EditChange(object sender, FarPoint.Win.Spread.EditorNotifyEventArgs e)
        {
        }

        private void ssn_KeyDown(object sender, KeyEventArgs e)
        {
            // In add or edit mode, any key pressed in the detail grid runs the update for the
            // active row.
            if (myform.TBStatus == 0) return;
            sdControls l_sdC = getsdC(sender);
            if (l_sdC.ssn.Name == "ssn")
            {
                Do_ssn_Change_Update(sd.ActiveRowIndex);
            }
        }

        private sdControls getsdC(object sender)
        {
            // The controller is chosen by grid name. Any grid not named "ssnQry" maps to the
            // detail controller sdC.
            if (((FpSpread)sender).Name == "ssnQry") return sdQ;
            return sdC;
        }
        #endregion

        #region _KeyPress______________________
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Return)
            {
                // Enter keeps its normal handling only in the query grid (focused or editing) and
                // in the two tag boxes. Everywhere else it is replaced by a Tab, so Enter moves to
                // the next field.
                if ((this.ssnQry.Focused) || (this.ssnQry.EditMode) || (txtQryTagCmp.Focused) || (txtTagCmp.Focused))
                {
                    return base.ProcessCmdKey(ref msg, keyData);
                }
                else
                {
                    SendKeys.Send("{TAB}");
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion
    }
}
