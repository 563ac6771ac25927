/*
 * Manages the item and expense master list: a query tab lists items in a grid, and a data tab
 * shows one item for viewing, adding, copying or editing. The shared myform state links the two
 * tabs. Picking a grid row sets myform.PrimaryID, and switching to the data tab loads that row
 * through FillData, D2Citems and FillMasterData into the itemc holder and then the controls.
 * Saving runs the other way: BeforeEndEdit checks the inputs, master_change copies the controls
 * into itemc, and UpdateData writes itemc and the picture to the items and itemimages tables in
 * one transaction. myform.TBStatus drives the controls; 0 is browse mode with read-only inputs, 1
 * takes the insert checks and 2 the edit checks.
 */
using System;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CRM.Models;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using Dapper;
using System.IO;
using System.Management;//  需添加 System.Management.dll  (AddReference)
using static CRM.EEFunction;
using Syncfusion.Windows.Forms.Tools;
using Syncfusion.Windows.Forms;
using ExtensionMethods;

namespace CRM
{
    public partial class frmItems : fmBaseData
    {
        /// <summary>
        /// Connection used for the single-row Dapper reads in FillData and D2Citems and for the
        /// grid query in ssLoadQry; UpdateData opens its own connection so that it can hold a
        /// transaction.
        /// </summary>
        OleDbConnection db = new OleDbConnection(DB.strcnndapper);
        /// <summary>繼承自EEFUncton的一些Function</summary>
        EEFunction EEF = new EEFunction();
        /// <summary>繼承自EEBaseFunction的一些Function</summary>
        EEBaseFunction EEBF = new EEBaseFunction();
        Eisk.Helpers.Checker checker = new Eisk.Helpers.Checker();

        /// <summary>
        /// Grid helper bound to ssnQry/sdQry in SetDefaultValuesdC; it also provides the
        /// First/Prior/Next/Last navigation and the viewport save/restore.
        /// </summary>
        sdControls sdQ = new sdControls();
        /// <summary>
        /// Constructing this instance at field-init time fills the static sdQCols.Cols before
        /// frmItems_Load calls SetDefaultValuesdC, which reads Cols.
        /// </summary>
        sdQCols _sdQCols = new sdQCols();
        /// <summary>
        /// Only used to build the selection summary text shown in GridInfo when the query grid
        /// selection changes.
        /// </summary>
        sdControls sdC = new sdControls();

        itemsBLL itemsbll = new itemsBLL();
        itemtypeBLL itemtypebll = new itemtypeBLL();
        stockBLL stockbll = new stockBLL();

        /// <summary>
        /// Working copy of the current record, shared between the read path (D2Citems,
        /// FillMasterData) and the write path (master_change, UpdateData). After an insert,
        /// setNewId writes the new barcodeId back into it.
        /// </summary>
        Item itemc = new Item();
        private FileStream fsSTL3DFile;
        string Msg = "";

        /// <summary>
        /// Pairs an items row with its itemtype row. The constructor creates items so that its
        /// fields can be assigned at once; itemtype stays null until a lookup sets it, and the save
        /// code turns a null type into itemtypeId 0.
        /// </summary>
        public class Item
        {
            public items items { get; set; }
            public itemtype itemtype { get; set; }
            public Item() { items = new items(); }
        }

        /// <summary>
        /// Column layout of the query grid. The constants are the column indexes that ssLoadQry
        /// writes with SetText, and column 0 (barcodeId) is read back as the primary ID, so the
        /// indexes, the Cols array and the SetText calls must stay in step.
        /// </summary>
        public class sdQCols
        {
            public const int barcodeId = 0;
            public const int itemno = 1;
            public const int itemd = 2;
            public const int itemd1 = 3;
            public const int barcode = 4;
            public const int unit = 5;
            public const int sellp2 = 6;
            public const int itemtyped = 7;
            public const int isstockd = 8;
            public const int stockqty = 9;
            public const int remark = 10;

            /// <summary>
            /// Static, so every new sdQCols() (including those made in DoSaveWidths and
            /// DoLoadWidths) rebuilds the same shared array in place of the previous one.
            /// </summary>
            public static sdControls.Col[] Cols { get; set; }

            public sdQCols()
            {
                Cols = new sdControls.Col[11];
                // Id column of width 0; ssnQry_EnterCell and ssnQry_CellDoubleClick parse its text
                // to get the record ID.
                Cols[barcodeId] = new sdControls.Col { Title = "Id", Width = 0, type = EEFunction.cellType.Number, NumberMin = 0, DecimalPlaces = 1, isShowSep = false };
                Cols[itemno] = new sdControls.Col { Title = "料號", Width = 150, type = EEFunction.cellType.Text, isSorting = true };
                Cols[itemd] = new sdControls.Col { Title = "品名", Width = 220, type = EEFunction.cellType.Text, isSorting = true };
                Cols[itemd1] = new sdControls.Col { Title = "規格", Width = 200, type = EEFunction.cellType.Text, isSorting = true };
                Cols[barcode] = new sdControls.Col { Title = "條碼", Width = 100, type = EEFunction.cellType.TextCenter, isSorting = true };
                Cols[unit] = new sdControls.Col { Title = "單位", Width = 50, type = EEFunction.cellType.TextCenter, isSorting = true };
                Cols[sellp2] = new sdControls.Col { Title = "售價", colName = EEFunction.DesignationCol.Price, Width = 100, type = EEFunction.cellType.Number, DecimalPlaces = 0, isShowSep = true, isSorting = true };
                Cols[itemtyped] = new sdControls.Col { Title = "類型", Width = 50, type = EEFunction.cellType.TextCenter, isSorting = true };
                // Width 0; ssLoadQry puts the query's 'Y' or empty text here and uses the same
                // value to decide whether the stock column shows a number.
                Cols[isstockd] = new sdControls.Col { Title = "須庫存\n管理", Width = 0, type = EEFunction.cellType.TextCenter, isSorting = true };
                Cols[stockqty] = new sdControls.Col { Title = "庫存數", Width = 70, type = EEFunction.cellType.NumberCenterSpace, isSorting = true };
                Cols[remark] = new sdControls.Col { Title = "備註", Width = 140, type = EEFunction.cellType.Text, isSorting = true };
            }
        }

        /// <summary>
        /// Wires extra key and text handlers onto the item-type box, lets double-clicking the
        /// result group box resize the grid area, and gives the query grid the inherited context
        /// menu.
        /// </summary>
        public frmItems()
        {
            InitializeComponent();

            // Only txtItemType is listed, so only the type code box gets the txtDB_* handlers.
            TextBox[] txtItemMix = new TextBox[] { this.txtItemType };
            foreach (TextBox t in txtItemMix)
            {
                t.PreviewKeyDown += txtDB_PreviewKeyDown;
                t.TextChanged += txtDB_TextChanged;
                t.KeyDown += txtDB_KeyDown;
            }

            grpQryResult.DoubleClick += this.grpbox_DoubleClick;

            ssnQry.ContextMenu = custommenu;
        }

        #region -- ShowForm + ProcessCmdKey --
        private void frmItems_Shown(object sender, EventArgs e)
        {
            // Focus on Search Input Field
            txtQryItemMix.Focus();
        }             

        /// <summary>
        /// Turns Enter into Tab so that data entry moves field to field, except while the query
        /// grid has focus or is editing, where Enter goes to the grid. Shift+Enter arrives as
        /// Keys.Return | Keys.Shift, which is not equal to Keys.Return, so it passes through and
        /// gives the multiline remark box a new line, as its on-screen hint says.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // 判斷是否是Enter鍵
            if (keyData == Keys.Return)
            {
                // 判斷是否在查詢Grid
                if (ssnQry.Focused || ssnQry.EditMode)
                {// if true 繼續往下執行
                    return base.ProcessCmdKey(ref msg, keyData);
                }
                else
                {// 非查詢Grid,按下 Enter鍵會自動跳至下一input
                    // Returning true marks Enter as handled, so the focused control never sees it.
                    SendKeys.Send("{TAB}");
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        /// <summary>
        /// Sets the form metadata first, because SetControls, SetTabPage and the status checks all
        /// read myform. It then sets up buttons, controls, default values and the grid header
        /// before running a first query, so the list is filled when the form opens.
        /// </summary>
        private void frmItems_Load(object sender, EventArgs e)
        {
            myform = new fmBaseData.formInfo
            {
                MasterTable = "items",
                MasterBLLName = "itemsBLL",
                IDFieldName = "",
                formType = fmBaseData.InvFormType.Master
            };

            try
            {
                SetButtons();
                SetButtons_Grid();
                SetButtons_forForm();
                SetControls();

                SetDefaultValue();
                SetDefaultValuesdC();

                // With the query fields just cleared, this first query has no item filter and no
                // date filter, so it lists every item ordered by item number.
                DoQry();
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "Load:" + ex.Message, fmBaseData.BtnType.OK, fmBaseData.IconType.Error, this.Name);
            }
        }

        private void frmItems_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
        }

        #region -- 'DefaultValue' Functions --
        public void _DF______________________() { }

        /// <summary>設定預設值.</summary>
        public override void SetDefaultValue()
        {
            // Resets the data tab to a blank record. When myform.FirstQryFlag is set, it also
            // clears the query text and the grid. ssLoadQry sets that flag false, so later resets
            // keep the current list.
            try
            {
                if (myform.FirstQryFlag)
                {// 重新查詢
                    // 清除查詢條件
                    TextBox[] txtQryText = new TextBox[] { this.txtQryItemMix };
                    foreach (TextBox t in txtQryText)
                    {
                        t.Text = "";
                        t.Tag = "";
                    }
                    // 清除歷史查詢Grid
                    EEF.ssnRemoveRows(ssnQry);
                }
                // Hidden boxes that hold the record ID, image path and created/updated info;
                // clearing idTextBox is what makes the next save an insert.
                TextBox[] txtText = new TextBox[] { this.idTextBox, this.txtImgFile1, this.txtCreatedInfo, this.txtUpdatedInfo };
                foreach (TextBox t in txtText)
                {
                    t.Text = ""; t.Tag = "";
                }
                TextBoxExt[] txtDataText = new TextBoxExt[] { this.txtItemNo, this.txtBarcode, this.txtItemd, this.txtItemd1, this.txtUnit, 
                                                              this.txtItemType, this.txtItemTyped, this.txtRemark };
                foreach (TextBoxExt t in txtDataText)
                {
                    Control c = (Control)t;
                    c.Text = "";
                    c.Tag = "";
                }

                // Defaults for a new item: zero stock and prices, stock management on, not
                // stopped.
                txtStockQty.Text = "0";
                chkIsStock.Checked = true;
                chkIsStop.Checked = false;
                txtCostp.Text = "0";
                txtSellp1.Text = "0";
                txtSellp2.Text = "0";

                // The number of price decimals comes from the "pricepoint" setting; if the setting
                // row is missing, 0 decimals are used. A setting value of "2" makes the cost and
                // both sell prices display two decimal digits.
                int pricepoint = 0;
                apsettings sysobj = new apsettingsBLL().GetItemByCode("pricepoint");// 小數點位數
                if (sysobj != null)
                {
                    pricepoint = sysobj.settingvalue.ToInt();
                }
                txtCostp.NumberDecimalDigits = pricepoint.ToInt();
                txtSellp1.NumberDecimalDigits = pricepoint.ToInt();
                txtSellp2.NumberDecimalDigits = pricepoint.ToInt();

                btnId.Text = "";
                txtQryCondition.Text = "";
                lblCopyData.Visible = false;

                // 處理圖片。
                this.picBox1.Image = null;
                this.txtImgFile1.Text = "";

                // A blank record shows today's date as its creation date; FillMasterData replaces
                // it with the stored date.
                txtCreated.Text = String.Format("{0:yyyy/MM/dd}", DateTime.Now);
                txtLastBizDate.Text = "";
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "SetDefaultValue:" + ex.Message, fmBaseData.BtnType.OK, fmBaseData.IconType.Error, this.Name);
            }
        }

        /// <summary>
        /// Binds the grid helper to the query spread, then applies the column titles and widths and
        /// the row style from sdQCols.Cols. Init comes before SetHeader and SetRowStyle, which work
        /// on the bound sheet.
        /// </summary>
        private void SetDefaultValuesdC()
        {
            sdQ.frmName = this.Name; sdQ.ssn = ssnQry; sdQ.sd = sdQry;
            sdQ.Init();
            sdQ.SetHeader(sdQCols.Cols);
            sdQ.SetRowStyle(sdQCols.Cols, -1, false, true, false, false, false, CellHorizontalAlignment.Center);
            sdQ.InitInputMap();
        }
        #endregion

        #region -- 'Controls/Buttons' Functions --
        /// <summary>設定每一個控制項目啟動狀態與否</summary>
        public override void SetControls()
        {
            // Runs first so that the query tab is locked or unlocked for the new status before the
            // inputs change.
            SetTabPage();

            idTextBox.ReadOnly = true;

            TextBox[] txtStatus = new TextBox[] { this.txtItemNo, this.txtBarcode, this.txtItemd, this.txtItemd1, 
                                                  this.txtUnit, this.txtItemType, this.txtImgFile1, this.txtRemark  };
            foreach (TextBox t in txtStatus)
            {
                // In browse mode (TBStatus 0) the inputs become read-only with the read-only
                // colour; any other status makes them editable with the window colour.
                t.ReadOnly = (myform.TBStatus == 0);
                if (myform.TBStatus == 0) t.BackColor = Globals.ReadonlyColor; else t.BackColor = SystemColors.Window;
            }
            MaskedTextBox[] mtxtStatus = new MaskedTextBox[] { };
            foreach (MaskedTextBox t in mtxtStatus)
            {
                t.ReadOnly = (myform.TBStatus == 0);
                if (myform.TBStatus == 0) t.BackColor = Globals.ReadonlyColor; else t.BackColor = SystemColors.Window;
            }
            // The type description is filled from the type code by txtItemType_Leave, so it stays
            // read-only in every mode.
            TextBoxExt[] txtExtStatus = new TextBoxExt[] { this.txtItemTyped };
            foreach (TextBoxExt t in txtExtStatus)
            {
                t.ReadOnly = true; t.BackColor = Globals.ReadonlyColor;
            }
            // In status 2 the image path box is read-only even though the rest of the form is
            // editable; the picture itself still changes through the browse and remove buttons.
            if (myform.TBStatus == 2) { txtImgFile1.ReadOnly = true; txtImgFile1.BackColor = Globals.ReadonlyColor; }
            
            //*** DoubleTextBox
            DoubleTextBox[] dblStatus = new DoubleTextBox[] { this.txtCostp, this.txtSellp1, this.txtSellp2 };
            foreach (DoubleTextBox t in dblStatus)
            {
                t.ReadOnly = (myform.TBStatus == 0);
                if (myform.TBStatus == 0) t.BackColor = Globals.ReadonlyColor; else t.BackColor = SystemColors.Window;
            }

            // Check boxes and image buttons follow the same browse/edit rule through Enabled,
            // because they have no ReadOnly state.
            chkIsStock.Enabled = (myform.TBStatus != 0);
            chkIsStop.Enabled = (myform.TBStatus != 0);
            btnRemoveImage1.Enabled = (myform.TBStatus != 0);
            btnImgFile1.Enabled = (myform.TBStatus != 0);

            // Keeps the grid helper's copy of the status in step with the form, so its own
            // behaviour matches the current mode.
            sdQ.myform.TBStatus = myform.TBStatus;
            StatusBarInfoClear();
        }

        /// <summary>設定此表單其它之Button.</summary>
        public override void SetButtons_forForm()
        {
            // Relabels the copy button with its F5 shortcut; print and function buttons get the
            // flags true, false in btnVisableEnable.
            btnCopy.Text = "F5\r\n複製\r\n"; btnCopy.ToolTipText = "複製資料";
            btnVisableEnable(btnPrint, true, false);
            btnVisableEnable(btnFunction, true, false);
        }

        /// <summary>顯示 tabControl 上 Current Data Mode Status.</summary>
        public override void ShowFormStatusDesc() { EEBF.ShowTabCtrlDesc(myform.TBStatus, TabControlMain); }
        #endregion       

        #region -- 'Status' Functions --
        public void _AFBF______________________() { }

        /// <summary>Status is New.執行完成後事件段落。子類別如果沒特別描述，由父類別處理。</summary>
        public override void AfterAddNew()
        {
            txtItemNo.Focus();
        }

        /// <summary>Status is Edit.執行完成後事件段落。子類別如果沒特別描述，由父類別處理。</summary>
        public override void AfterEdit()
        {
            // Marks the record as in use by the logged-in user through DoUsingData "insert";
            // AfterEndEdit and AfterCancelEdit make the matching "deletepro" call for the same ID.
            try
            {
                base.AfterEdit();
                txtItemNo.Focus();

                EEF.DoUsingData("insert", Globals.LoginPID, this.Name, "", idTextBox.Text);
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "AfterEdit:" + ex.Message, fmBaseData.BtnType.OK, fmBaseData.IconType.Error, this.Name);
            }
        }

        /// <summary>'BeforeEndEdit' 執行完成後事件段落。子類別如果沒特別描述，由父類別處理.</summary>
        public override void AfterEndEdit()
        {
            try
            {
                // 更新sdQry 1.update  2.移到目前資料位置與當時畫面
                sdQ.GetViewportTopRow();//*** 複製時會得到 ActiveRowIndex = -1
                // Remembers the active row before the reload, because ssLoadQry removes and
                // re-adds every row. SetViewportTopRow then puts the user back on the same row and
                // scroll position so the saved record stays in view.
                myform.ActiveRowIndex = sdQry.ActiveRowIndex;
                ssLoadQry();
                sdQ.SetViewportTopRow(myform.ActiveRowIndex, myform.ActiveColIndex);
                //*** 資料異動用
                EEF.DoUsingData("deletepro", Globals.LoginPID, this.Name, "", idTextBox.Text);
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "AfterEndEdit:" + ex.Message, fmBaseData.BtnType.OK, fmBaseData.IconType.Error, this.Name);
            }
        }

        /// <summary>'Status' CancelEdit. 執行完成後事件段落。子類別如果沒特別描述，由父類別處理.
        /// <para>CButton.btnCancel_Click .Key F9 Not ReLoad 資料調閱清單 </para></summary>
        public override void AfterCancelEdit()
        {
            try
            {
                // An empty ID means the abandoned record was never saved (new or copy), so there
                // is nothing to show on the data tab and the view goes back to the list.
                if (idTextBox.Text == string.Empty)
                    TabControlMain.SelectedTab = tabPageQry;

                EEF.DoUsingData("deletepro", Globals.LoginPID, this.Name, "", idTextBox.Text);
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "AfterCancelEdit:" + ex.Message, fmBaseData.BtnType.OK, fmBaseData.IconType.Error, this.Name);
            }
        }

        public void AfterPrint()
        {
        }

        public override bool BeforeAddNew()
        {
            //*** BeforeAddNew是CButton裡的方法，跳此道關卡的時機點是在僅按下'新增'的按鈕當下
            //*** 若檢查通過，傳回true，表狀態ok，函數後續繼續處理;傳false則往下的所有子函數皆不執行，直接返回
            return true;
        }
        /// <summary>
        /// Escape always leaves the user on the query tab.
        /// </summary>
        public override void AfterESC()
        {
            if (TabControlMain.SelectedTab.Name != "tabPageQry")
                TabControlMain.SelectedTab = tabPageQry;
        }
        public override bool BeforeEdit()
        {
            bool rtn = true;
            // PrimaryID is set when a grid row is entered (ssnQry_EnterCell). A non-zero value
            // lets editing go ahead; zero shows the "choose data first" message and blocks the
            // edit.
            try
            {
                //檢查是否已經有被選取的明細資料
                if (myform.PrimaryID != 0)
                    return rtn;

                //*** 檢查是否有清單可點選 2013-01-18
                if (myform.PrimaryID == 0)//表尚未選取明細資料
                {
                    DisplayMessageBoxAdv(this.Text, Globals.EMessages.Get("ChoiceDataFirst"), BtnType.OK, IconType.Info);
                    return false;
                }
                //表尚未選取明細資料
                int id = 0;
                if (sdQry.ActiveRow != null)
                {
                    Int32.TryParse(sdQry.Cells[sdQry.ActiveRowIndex, 0].Text, out id);
                    myform.PrimaryID = id;//點選active 列取得,傳回PrimaryID
                }
                else
                {//查詢結果grid已產生
                    if (sdQry.RowCount == 0)
                    {
                        TabControlMain.SelectedTab = tabPageQry;
                        DisplayMessageBoxAdv(this.Text, Globals.EMessages.Get("QueryFirst"), BtnType.OK, IconType.Info);
                        rtn = false;
                    }
                    else if (id == 0)
                    {//未選active 列
                        TabControlMain.SelectedTab = tabPageQry;
                        DisplayMessageBoxAdv(this.Text, Globals.EMessages.Get("ChoiceDataFirst"), BtnType.OK, IconType.Info);
                        rtn = false;
                    }
                }

                //**** 檢查Tab Page 若在 Qry 則將資料填至 Data
                if (TabControlMain.SelectedTab.Name != "tabPageData")
                    if (!ChangeTabPage()) return false;

            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "BeforeEdit:" + ex.Message, fmBaseData.BtnType.OK, fmBaseData.IconType.Error, this.Name);
                return false;
            }
            return rtn;
        }

        public override bool BeforeEndEdit()
        {
            bool rtn = true;
            // The wait cursor stays up until the method ends normally; the early returns leave it
            // for the framework to reset.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                this.txtItemNo.Focus();

                // Validation must pass before master_change copies the controls into itemc; a
                // failure returns false, so nothing is copied.
                if (!chkFormDBMaster()) { return false; }

                //*** 更新主table fromdata 
                master_change();
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "BeforeEndEdit:" + ex.Message, fmBaseData.BtnType.OK, fmBaseData.IconType.Error, this.Name);
                return false;
            }
            Cursor.Current = Cursors.Default;
            return rtn;
        }

        public override bool BeforeCancelEdit()
        {
            return true;
        }

        public override bool BeforeQry()
        {
            //*** 檢查關聯 table 是否正確。
            if (!chkFormQry()) { return false; }
            return true;
        }

        public override bool BeforeESC()
        {
            return true;
        }

        // 往前資料。
        public override int BeforeGoLast()
        {
            // The grid helper returns the ID of the target row, which becomes the current record;
            // AfterGo then reloads the data tab from it.
            myform.PrimaryID = sdQ.GoActionBase(sdControls.GoActions.Last, myform.PrimaryID, false);
            return myform.PrimaryID;
        }

        // 往前資料。
        public override int BeforeGoNext()
        {
            myform.PrimaryID = sdQ.GoActionBase(sdControls.GoActions.Next, myform.PrimaryID, false);
            return myform.PrimaryID;
        }

        // 往前資料。
        public override int BeforeGoPrior()
        {
            myform.PrimaryID = sdQ.GoActionBase(sdControls.GoActions.Prior, myform.PrimaryID, false);
            return myform.PrimaryID;
        }

        // 往前資料。
        public override int BeforeGoFirst()
        {
            myform.PrimaryID = sdQ.GoActionBase(sdControls.GoActions.First, myform.PrimaryID, false);
            return myform.PrimaryID;
        }

        /// <summary>
        /// Refills the controls only when the data tab is showing and a row was found. It always
        /// refreshes the enabled state of the first/prior/next/last buttons.
        /// </summary>
        public override void AfterGo()
        {
            if (TabControlMain.SelectedTab.Name == "tabPageData" && myform.PrimaryID != 0)
            {
                FillData();
            }
            sdQ.setDirectionBtn();
        }

        /// <summary>
        /// Checks the inputs before a save: item number and name go through EEF.chkDBMaster, then
        /// the item number is checked against the database. For a new record (status 1) any
        /// existing row with that code rejects it. For an edit (status 2) the count is asked for
        /// this record's ID together with the code, and a count above 0 rejects the save. On
        /// rejection, focus returns to the item number box.
        /// </summary>
        private bool chkFormDBMaster()
        {
            bool rtn = true;

            TextBox[] CheckisExist = new TextBox[] { this.txtItemNo, this.txtItemd };
            foreach (TextBox t in CheckisExist)
            {
                if (!EEF.chkDBMaster(t)) { return false; }
            }
            string Msg = "料號已存在，請重新輸入";
            if (myform.TBStatus == 1) //Insert
            {
                //檢查料號是否有重複
                if (itemsbll.GetItemCountByCode(txtItemNo.Text.TrimEnd()) > 0)
                {
                    DisplayMessageBoxAdv(this.Text, Msg, BtnType.OK, IconType.Info);
                    txtItemNo.Focus();
                    return false;
                }                
            }
            else if (myform.TBStatus == 2)
            {
                //檢查料號是否有重複
                if (itemsbll.GetItemCountByIDAndCode(Convert.ToInt32(idTextBox.Text), txtItemNo.Text.TrimEnd()) > 0)
                {
                    DisplayMessageBoxAdv(this.Text, Msg, BtnType.OK, IconType.Info);
                    txtItemNo.Focus();
                    return false;
                }                
            }
            return rtn;
        }

        /// <summary>
        /// The list of boxes to check is empty, so this always returns true; it exists so BeforeQry
        /// and DoQry share one place for query checks.
        /// </summary>
        private bool chkFormQry()
        {
            bool rtn = true;

            //*** check DBMaster
            TextBox[] CheckisExist = new TextBox[] { };
            foreach (TextBox t in CheckisExist)
            {
                if (!EEF.chkDBMaster(t)) { return false; }
            }
            return rtn;
        }

        /// <summary>
        /// Guards actions that need a selected record; ChangeTabPage uses it to refuse showing the
        /// data tab when no row has been picked.
        /// </summary>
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

        #region -- 'DoSomething' Functions --
        /* Action 執行此類別所有功能時事件寫在此區
         */
        public void _Do______________________() { }
        /// <summary>
        /// Reloads the result grid from the current query fields. In browse mode it switches to the
        /// query tab first, so the results are visible.
        /// </summary>
        public override void DoQry()
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            if (myform.TBStatus == 0 && TabControlMain.SelectedIndex != 0)
                TabControlMain.SelectedTab = tabPageQry;

            if (chkFormQry())
            {
                //* load增強grid控制項清單
                ssLoadQry();
                //* focus on ssn
                ssnQry.Focus();
                txtQryItemMix.Focus();

                // Clearing the quick-date condition after the load means the today/week filter set
                // by btnToday or btnWeek applies only to that one query; a later re-query, such as
                // from the stock check box, drops it.
                txtQryCondition.Text = "";//*** 不指定
                DoLoadWidths();//**增加.Load column 設定值
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>本作業所需之相關主檔自動產生。</summary>
        public override void DoLoad()
        {
        }

        public override void DoExcel()
        {
            try
            {//** 匯出成為 Excel 檔案
                // Exports only the query grid; on the data tab the call does nothing.
                if (TabControlMain.SelectedTab.Name == "tabPageQry")
                {
                    EEF.DoExcel(ssnQry, sdQry, this.Text, false, true);
                }
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "DoExcel:" + ex.Message, fmBaseData.BtnType.OK, fmBaseData.IconType.Error, this.Name);
            }
        }

        public override void DoPrint()
        {
        }

        /// <summary>'DoGridNewRow' 子類別如果沒特別描述，由父類別處理。</summary>
        public override void DoGridNewRow(DoGridNewRowType Type = DoGridNewRowType.Insert)
        {
        }

        /// <summary>'DoGridDeleteRow' 子類別如果沒特別描述，由父類別處理。</summary>
        public override void DoGridDeleteRow()
        {
        }

        /// <summary>
        /// The user's column widths are saved and loaded by form name against the sdQCols layout,
        /// so a changed column order changes which saved width goes to which column.
        /// </summary>
        public override void DoSaveWidths()
        {
            EEF.SaveGridItemWidth(this.Name, sdQry, new sdQCols());
        }

        ///// <summary>20131003 增加.Load column 設定值且調整headChannl專用(只有存入顯示Index)
        ///// <para>自訂class 必需寫存檔程式.</para>
        ///// </summary>
        public override void DoLoadWidths()
        {
            EEF.LoadUserGridWidth(this.Name, sdQry, new sdQCols());
        }
        #endregion

        #region -- invDoCopy ---
        public void _DoCopy________________() { }

        /// <summary>
        /// Copying needs a selected record, because the data tab must hold its values to be copied;
        /// from the query tab it switches to the data tab, whose selection change fills the
        /// controls from that record.
        /// </summary>
        public override bool BeforeCopy()
        {
            if (myform.PrimaryID == 0)
            {
                DisplayMessageBoxAdv(this.Text, "必須先點選資料，才能執行 F5 複製功能!", BtnType.OK, IconType.Info);
                return false;
            }
            if (TabControlMain.SelectedIndex == 0)
                TabControlMain.SelectedTab = tabPageData;

            return true;
        }

        public override void AfterCopy()
        {
            //* Copy Material 第二階段。(外部再呼叫此)
            CopyData();
        }
        /// <summary>
        /// Keeps every field of the shown record but makes it save as a new item. Stock is reset to
        /// 0 and the created date is cleared, because a copy starts with no stock history. The red
        /// label asks the user to change the item number, and chkFormDBMaster's duplicate check
        /// rejects the unchanged one.
        /// </summary>
        private void CopyData()
        {
            // UpdateData takes the insert path when this box is empty.
            idTextBox.Text = "";//*** 有這一行才會做新增
            btnId.Text = "複製";
            lblCopyData.Visible = true;

            txtStockQty.Text = "0";
            txtCreated.Text = "";
            txtItemNo.Focus();// 將游標移至第一個輸入匡格
        }
        #endregion

        #region ---- test Something ------
        public void _SSS______________________() { }

        /// <summary>20130612 增加. 各種key input on grid,editmode時將return由Keydown接入function,textbox在AcceptsReturn(參照frmCMPE)!!</summary>
        private void ssn_DialogKey(object sender, DialogKeyEventArgs e)
        {
            // Return in the grid is only routed on to ssn_KeyDown outside browse mode.
            if (myform.TBStatus == 0) return;
            if (e.KeyCode == Keys.Return)
            {
                ssn_KeyDown(sender, new KeyEventArgs(Keys.Return));
            }
            return;
        }

        private void ssn_EditChange(object sender, EditorNotifyEventArgs e)
        {
        }

        private void ssn_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
        }

        private void ssn_KeyDown(object sender, KeyEventArgs e)
        {
            if (myform.TBStatus == 0) return;
        }

        private sdControls getsdC(object sender)
        {
            return null;
        }

        private void ssn_KeyUp(object sender, KeyEventArgs e)
        {
            if (myform.TBStatus == 0) return;
            FpSpread ssn = (FpSpread)sender;
            sdControls sd = getsdC(sender);
        }


        /// <summary>
        /// Entering any cell makes that row's column 0 ID the current record and stores its
        /// position for later restoring and navigation.
        /// </summary>
        private void ssnQry_EnterCell(object sender, EnterCellEventArgs e)
        {
            myform.PrimaryID = sdQry.GetText(sdQry.ActiveRowIndex, 0).ToInt();
            myform.ActiveRowIndex = sdQry.ActiveRowIndex;
            myform.ActiveColIndex = sdQry.ActiveColumnIndex;
            sdQ.setDirectionBtn();//*** 上一筆下一筆按鍵啟始動狀態
        }

        /// <summary>
        /// In browse mode, double-clicking a data cell (not the header) selects that row and
        /// switches to the data tab. The tab change raises TabControlMain_SelectedIndexChanged,
        /// which loads the record through ChangeTabPage.
        /// </summary>
        private void ssnQry_CellDoubleClick(object sender, CellClickEventArgs e)
        {
            //* 201405 改用'EnterCell'控項做
            if (myform.TBStatus == 0 && e.ColumnHeader == false)
            {
                myform.PrimaryID = sdQry.GetText(sdQry.ActiveRowIndex, 0).ToInt();
                myform.ActiveRowIndex = sdQry.ActiveRowIndex;
                myform.ActiveColIndex = sdQry.ActiveColumnIndex;

                TabControlMain.SelectedTab = tabPageData;
                // Cancels the grid's own double-click handling, so the cell does not react besides
                // the tab switch.
                e.Cancel = true;
                sdQ.setDirectionBtn();
            }
            return;
        }

        private void ssnQry_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            GridInfo.Text = sdC.GetCellSelectionInfo(sender);
        }

        private void ssn_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }

        /// <summary>
        /// A paste is handled like pressing Return in the grid, followed by the change routine.
        /// </summary>
        private void ssn_ClipboardPasted(object sender, ClipboardPastedEventArgs e)
        {
            //*** ctrl+v 觸發此項。
            ssn_KeyDown(sender, new KeyEventArgs(Keys.Return));
            Do_ssn_Change();
        }

        /// <summary>
        /// Copies the data-tab controls into itemc for UpdateData, trimming trailing spaces from
        /// text. The type is looked up again by its code, so a code with no match leaves
        /// itemc.itemtype null and saves as type ID 0. Check boxes become 1/0, and prices are
        /// parsed from the box text.
        /// </summary>
        private void master_change()
        {
            try
            {
                itemc.items.itemno = txtItemNo.Text.TrimEnd();
                itemc.items.barcode = txtBarcode.Text.TrimEnd();
                itemc.items.itemd = txtItemd.Text.TrimEnd();
                itemc.items.itemd1 = txtItemd1.Text.TrimEnd();
                itemc.items.unit = txtUnit.Text.TrimEnd();
                itemc.itemtype = itemtypebll.GetItemByCode(txtItemType.Text);
                itemc.items.isstock = chkIsStock.Checked ? 1 : 0;
                itemc.items.isstopsale = chkIsStop.Checked ? 1 : 0;
                itemc.items.costp = txtCostp.Text.ToDecimal();
                itemc.items.sellp1 = txtSellp1.Text.ToDecimal();
                itemc.items.sellp2 = txtSellp2.Text.ToDecimal();
                itemc.items.remark = txtRemark.Text.TrimEnd();
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "master_change:" + ex.Message, fmBaseData.BtnType.OK, fmBaseData.IconType.Error, this.Name);
            }
        }

        private void ssn_Change(object sender, ChangeEventArgs e)
        {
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

        #region ---- ii. item Change to ?2C Somthing ----
        public void _D2C________________() { }

        /// <summary>
        /// Loads the row for myform.PrimaryID and copies its fields, plus its looked-up type, into
        /// itemc. barcodeId is copied too, which is the key the edit path of UpdateData relies on.
        /// If no row matches, itemc keeps its previous values.
        /// </summary>
        private void D2Citems()
        {
            try
            {
                // Dapper's Get reads by the key property of items, which here is the same value
                // the grid holds as barcodeId.
                items entity = db.Get<items>(myform.PrimaryID);
                if (entity != null)
                {
                    itemtype itemtype = itemtypebll.GetitemtypeByitemtypeId(entity.itemtypeId);
                    itemc.itemtype = itemtype;
                    itemc.items.barcodeId = entity.barcodeId;
                    itemc.items.itemno = entity.itemno;
                    itemc.items.barcode = entity.barcode;
                    itemc.items.itemd = entity.itemd;
                    itemc.items.itemd1 = entity.itemd1;
                    itemc.items.unit = entity.unit;                    
                    itemc.items.isstock = entity.isstock;
                    itemc.items.isstopsale = entity.isstopsale;
                    itemc.items.costp = entity.costp;
                    itemc.items.sellp1 = entity.sellp1;
                    itemc.items.sellp2 = entity.sellp2;
                    itemc.items.remark = entity.remark;
                    itemc.items.createdby = entity.createdby;
                    itemc.items.created = entity.created;
                }
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "D2CAdj2:" + ex.Message, fmBaseData.BtnType.OK, fmBaseData.IconType.Error, this.Name);
            }
        }
        #endregion

        #region -- 'Data' Functions --
        public void _Other________________() { }

        /// <summary>'Form主檔':資料填到Controls</summary>
        private void FillMasterData()
        {
            try
            {
                // Shows the values that D2Citems placed in itemc, together with related data read
                // here: stock quantity, picture and last transaction date.
                txtItemNo.Text = itemc.items.itemno;
                txtBarcode.Text = itemc.items.barcode;
                txtItemd.Text = itemc.items.itemd;
                txtItemd1.Text = itemc.items.itemd1;
                txtUnit.Text = itemc.items.unit;

                // Without a type the three type controls are not written, so they show whatever
                // was in them before this call.
                if (itemc.itemtype != null)
                {
                    txtItemType.Tag = itemc.itemtype.itemtypeId;
                    txtItemType.Text = itemc.itemtype.itemtypecode;
                    txtItemTyped.Text = itemc.itemtype.itemtyped;
                }

                // Stock is kept in its own table by barcodeId; with no stock row the quantity box
                // is left unchanged.
                stock stock = stockbll.GetstockByBarcodeId(itemc.items.barcodeId);
                if (stock != null)
                {
                    txtStockQty.Text = stock.stockqty.ToString();
                }

                // The database stores the flags as 1/0; any value other than 1 shows as unchecked.
                chkIsStock.Checked = (itemc.items.isstock == 1 ? true : false);
                chkIsStop.Checked = (itemc.items.isstopsale == 1 ? true : false);
                txtRemark.Text = itemc.items.remark.ToString("");

                txtCostp.Text = itemc.items.costp.ToString();
                txtSellp1.Text = itemc.items.sellp1.ToString();
                txtSellp2.Text = itemc.items.sellp2.ToString();

                //*** Image
                this.txtImgFile1.Text = "";
                // The picture is always cleared first, so a record without a stored image never
                // shows the previous record's picture; only a stored image1 is shown, not the
                // small copy.
                itemimages itemimage = new itemimages();
                itemimage = new itemimagesBLL().GetitemimageBybarcodeId(itemc.items.barcodeId);
                this.picBox1.Image = null;
                if (itemimage != null)
                {
                    if (itemimage.image1 != null)
                    {
                        this.picBox1.Image = Eisk.Helpers.Misc.byteArrayToImage(itemimage.image1);
                    }
                }
                else
                {
                    this.picBox1.Image = null;
                }

                // The stored creation date replaces the "today" default from SetDefaultValue; the
                // last-transaction date comes from GetItemLastBizDate and stays blank when that
                // returns nothing.
                txtCreated.Text = String.Format("{0:yyyy/MM/dd}", itemc.items.created);
                txtLastBizDate.Text = "";
                itemBizDate lm = itemsbll.GetItemLastBizDate(itemc.items.barcodeId);
                if (lm != null && lm.bizdate.ToString("") != "")
                {
                    txtLastBizDate.Text = lm.bizdate.ToString();
                }
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "FillMasterData:" + ex.Message, fmBaseData.BtnType.OK, fmBaseData.IconType.Error, this.Name);
            }
        }

        /// <summary>
        /// Entry point for showing a record. It clears the ID, stops quietly if the record is gone,
        /// then sets the ID box and button before D2Citems and FillMasterData. The hidden
        /// created/updated boxes are filled last; btnId's tooltip reads them.
        /// </summary>
        public override void FillData()
        {
            try
            {
                idTextBox.Text = "";
                items entity = db.Get<items>(myform.PrimaryID);
                // When the row no longer exists, the ID box stays empty, so a following save would
                // take the insert path.
                if (entity == null) return;

                idTextBox.Text = myform.PrimaryID.ToString();
                btnId.Text = idTextBox.Text;

                D2Citems();
                FillMasterData();

                // Creator and updater names are looked up only when their IDs are set.
                if (entity.createdby != null) { EEBF.SetCreatedUpdateInfo(db.Get<employees>(entity.createdby), txtCreatedInfo, entity.created.Value); }
                if (entity.updatedby != null) { EEBF.SetCreatedUpdateInfo(db.Get<employees>(entity.updatedby), txtUpdatedInfo, entity.updated.Value); }
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "FillData:" + ex.Message, fmBaseData.BtnType.OK, fmBaseData.IconType.Error, this.Name);
            }
        }
        #endregion

        #region -- 'Query' Functions --
        /// <summary>'QAQC':管理此作業程序 Qry Function.
        /// <para>子類別如果沒特別描述，由父類別處理。</para></summary>
        
        private string getQrysql()
        {
            // Starting with "where 1=1" lets each optional condition in getQrysqlWhere begin with
            // " and" whether or not another came before it.
            string sqlqry = getQrysqlWhere(" where 1=1 ");

            // Access-style SQL: the parenthesised join is needed for two left joins, and iif turns
            // isstock into 'Y' or ''. The column aliases must match the QryList property names,
            // because Dapper maps by name.
            string qrySql = " select a.barcodeId, a.itemno, a.barcode, a.itemd, a.itemd1, a.unit, a.sellp2, " +
                            " b.itemtyped, iif(a.isstock=0, '', 'Y') as isstockd, c.stockqty, a.remark " +
                            " from (items a "+
                            " left join itemtype b on a.itemtypeId = b.itemtypeId)"+
                            " left join stock c on a.barcodeId = c.barcodeId " + sqlqry +
                            " order by a.itemno";
            return qrySql;
        }

        private string getQrysqlWhere(string sqlWhere)
        {
            // Free-text search over item number, name, spec and barcode, built by
            // EEBF.GetSqlWhereMaster on table alias a.
            if (txtQryItemMix.Text.TrimEnd() != "")//*** 料號、商品名、規格
            {
                sqlWhere += EEBF.GetSqlWhereMaster("itemmix", txtQryItemMix, "a", "");
            }
            if (chkQtyMinus.Checked)//庫存數﹤0筆數/總數
            {
                // @qty is always sent by ssLoadQry from txtQryQty, but it only filters when the
                // check box is ticked. With the box at 5, only items whose stock row shows fewer
                // than 5 are listed; items with no stock row have a null stockqty and fail this
                // test.
                sqlWhere += " and c.stockqty < @qty ";
            }

            //*** 快速查詢
            string date = txtQryCondition.Text.ToLower();
            // The quick-date text is set by btnToday/btnWeek and cleared by DoQry; any other value
            // adds no date condition.
            string date1 = "", date2 = "";
            switch(date)
            {
                // Access date literals are wrapped in #. The invariant culture keeps the date text
                // in the yyyy/MM/dd form whatever the machine's regional settings are.
                case "today":
                    date1 = DateTime.Now.AddMonths(+0).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + " 00:00:00";
                    date2 = DateTime.Now.AddMonths(+0).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + " 23:59:59";
                    sqlWhere += "  and a.created  >= #" + date1 + "#";
                    sqlWhere += "  and a.created  <= #" + date2 + "#";
                    break;
                case "week":
                    // "week" covers seven calendar days: from 00:00:00 six days before today up to
                    // 23:59:59 today.
                    date1 = DateTime.Now.AddMonths(+0).AddDays(-6).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + " 00:00:00";
                    date2 = DateTime.Now.AddMonths(+0).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + " 23:59:59";
                    sqlWhere += "  and a.created  >= #" + date1 + "#";
                    sqlWhere += "  and a.created  <= #" + date2 + "#";
                    break;
                default:
                    break;
            }
            return sqlWhere;
        }

        // SSn2SSnsub-2b- Quick Load ReadOnly Grid - EEF.LoadGridRowID
        private void ssLoadQry()
        {
            // Remove All Rows In Query Grid
            if (sdQry.RowCount > 0) EEF.ssnRemoveRows(ssnQry);

            // Start Reacord qry Row
            try
            {
                // Clearing the flag means later SetDefaultValue calls keep the query text and
                // grid.
                myform.FirstQryFlag = false;
                string sql = getQrysql();
                // The anonymous object supplies the @qty value used when chkQtyMinus is ticked.
                var lstDet = db.Query<QryList>(sql, new { qty = txtQryQty.Text.ToInt() }).ToList();
                if (lstDet != null && lstDet.Count > 0)
                {
                    ssnQry.SuspendLayout();
                    // Rows are appended one at a time at the next index, so grid order follows the
                    // SQL "order by a.itemno".
                    int row = -1;
                    foreach (var e in lstDet)
                    {
                        row += 1;
                        sdQry.AddRows(row, 1);
                        sdQry.SetText(row, 0, e.barcodeId.ToString());
                        sdQry.SetText(row, 1, e.itemno.ToString(""));
                        sdQry.SetText(row, 4, e.barcode.ToString(""));
                        sdQry.SetText(row, 2, e.itemd.ToString(""));
                        sdQry.SetText(row, 3, e.itemd1.ToString(""));
                        sdQry.SetText(row, 5, e.unit.ToString(""));
                        sdQry.SetText(row, 6, e.sellp2.ToString());
                        sdQry.SetText(row, 7, e.itemtyped.ToString(""));
                        sdQry.SetText(row, 8, e.isstockd.ToString(""));
                        // Stock is shown only for stock-managed items; for an item with isstock 0
                        // the cell is blank even when a stock row exists.
                        if (e.isstockd.ToString("")=="Y")
                        {
                            sdQry.SetText(row, 9, e.stockqty.ToString("0"));                            
                        }
                        else
                        {
                            sdQry.SetText(row, 9, null);                           
                        }
                        sdQry.SetText(row, 10, e.remark.ToString(""));
                    }                    
                    // Applies the grid helper's filter after all rows are in, while layout is
                    // still suspended.
                    sdQ.DoFilter();

                    ssnQry.ResumeLayout();
                }
                else
                {
                    // An empty result leaves an empty grid, not the rows of the previous query.
                    EEF.ssnRemoveRows(ssnQry);
                }
            }
            catch (Exception ex) { DisplayMessageBoxAdv(this.Text, "ssLoadQry:" + ex.Message, BtnType.OK, IconType.Info, this.Name); }
        }

        /// <summary>
        /// Row shape for the query in getQrysql; each property name equals a selected column or
        /// alias.
        /// </summary>
        private class QryList
        {
            public int barcodeId { get; set; }
            public string itemno { get; set; }
            public string barcode { get; set; }
            public string itemd { get; set; }
            public string itemd1 { get; set; }
            public string unit { get; set; }
            public decimal sellp2 { get; set; }
            public string itemtyped { get; set; }
            public string isstockd { get; set; }
            /// <summary>
            /// Nullable because the left join to stock gives null for items with no stock row.
            /// </summary>
            public int? stockqty { get; set; }
            public string remark { get; set; }
        }

        #endregion

        #region -- 'Update/Delete' Functions --
        public void _Up______________________()
        {
        }

        /// <summary>
        /// Turns the picture box image into two byte arrays for itemimages: the full image as JPEG
        /// and a resized copy. Both are null when the box is empty, so saving an empty box stores
        /// nulls.
        /// </summary>
        private void updatePicBoxToItemImage(PictureBox picBox, out byte[] image, out byte[] imagesmall)
        {
            image = null;
            imagesmall = null;
            if (picBox.Image != null)
            {
                MemoryStream ms = new MemoryStream();
                // The image is re-encoded as JPEG whatever format the file was loaded from.
                picBox.Image.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                byte[] jpegimg = ms.GetBuffer();
                image = jpegimg;
                // The small copy is sized from the picture box, height then width; with the
                // designer size of 282 by 211, that passes 211 and 282.
                Image img = Eisk.Helpers.Misc.ImageResize(Eisk.Helpers.Misc.byteArrayToImage(jpegimg), picBox.Size.Height, picBox.Size.Width);
                imagesmall = Eisk.Helpers.Misc.imageToByteArray(img);
            }
        }

        /// <summary>
        /// Saves itemc and the picture in one transaction on a fresh connection. An empty ID
        /// inserts the item and reads back its new ID; otherwise the row with that barcodeId is
        /// updated. The itemimages row for the item is then inserted or updated. On failure
        /// everything rolls back and a new record's ID is cleared again. Returns false on failure
        /// so the caller keeps the form in edit mode.
        /// </summary>
        public override bool UpdateData()
        {
            OleDbConnection connection = new OleDbConnection(DB.strcnndapper);
            connection.Open();
            OleDbCommand cmd = new OleDbCommand();
            cmd.Connection = connection;
            // Every Execute below passes this transaction, and cmd is bound to it, so the
            // @@Identity read sees the insert on the same connection.
            OleDbTransaction tx = connection.BeginTransaction();
            // Captured before setNewId fills the ID box, so the catch block can still tell that
            // this save was an insert.
            bool isNewDoc = idTextBox.Text.TrimEnd() == "";
            cmd.Transaction = tx;

            try
            {

                string strSQL = "";
                // The format and parse round trip drops the fractional seconds, so created/updated
                // are stored to the whole second, for example 10:15:30.742 becomes 10:15:30.
                DateTime createtime = Convert.ToDateTime(String.Format("{0:yyyy/MM/dd HH:mm:ss}", DateTime.Now));

                //*** Image
                itemimages itemimage = new itemimages();
                // Starts from the existing image row for the current record when there is one;
                // image1 and imageSmall1 are overwritten below either way.
                if (new itemimagesBLL().GetitemimageBybarcodeId(myform.PrimaryID) != null)
                {
                    itemimage = new itemimagesBLL().GetitemimageBybarcodeId(myform.PrimaryID);
                }
                if (this.picBox1.Image != null)
                {
                    itemimage.seq = 1;
                }

                // The picture box is the source of truth: whatever it shows, or null after
                // removal, replaces the stored image.
                byte[] image1, imagesmall1;
                updatePicBoxToItemImage(this.picBox1, out image1, out imagesmall1);
                itemimage.image1 = image1;
                itemimage.imageSmall1 = imagesmall1;

                //*** 如為複製，要insert into items 
                if (idTextBox.Text.TrimEnd() == "")
                {
                    // Insert path, used for new records and for copies (CopyData empties the ID).
                    // Parameters are named in the same order as the columns.
                    strSQL = " insert into items (itemno, barcode, itemd, itemd1, unit,";
                    strSQL += " itemtypeId, isstock, isstopsale, ";
                    strSQL += " costp, sellp1, sellp2, ";
                    strSQL += " remark, ";
                    strSQL += " createdby, created)";
                    strSQL += " values(";
                    strSQL += " @itemno, @barcode, @itemd, @itemd1, @unit,";
                    strSQL += " @itemtypeId, @isstock, @isstopsale, ";
                    strSQL += " @costp, @sellp1, @sellp2, ";
                    strSQL += " @remark, ";
                    strSQL += " @createdby, @created);";

                    connection.Execute(strSQL, new
                    {
                        itemno = itemc.items.itemno,
                        barcode = itemc.items.barcode,
                        itemd = itemc.items.itemd,
                        itemd1 = itemc.items.itemd1,
                        unit = itemc.items.unit,
                        itemtypeId = (itemc.itemtype == null ? 0 : itemc.itemtype.itemtypeId),
                        isstock = itemc.items.isstock,
                        isstopsale = itemc.items.isstopsale,
                        costp = itemc.items.costp,
                        sellp1 = itemc.items.sellp1,
                        sellp2 = itemc.items.sellp2,
                        remark = itemc.items.remark,
                        createdby = myform.UserId,
                        created = createtime
                    }, transaction: tx);

                    //*** Item_id
                    cmd.CommandText = "select @@Identity";
                    // @@Identity returns the AutoNumber just generated on this connection;
                    // setNewId then puts it into itemc, the ID box and PrimaryID, and the image
                    // row below is keyed on it.
                    int newID = (int)cmd.ExecuteScalar();

                    //*** new ID 翻轉回 Object items 與 form id 欄位
                    setNewId(newID);
                }
                else
                {
                    // Edit path: updatedby/updated change, while createdby/created are left as
                    // stored.
                    strSQL = "update items ";
                    strSQL += " set itemno = @itemno ";
                    strSQL += " , barcode = @barcode";
                    strSQL += " , itemd = @itemd";
                    strSQL += " , itemd1 = @itemd1";
                    strSQL += " , unit = @unit";
                    strSQL += " , itemtypeId = @itemtypeId";
                    strSQL += " , isstock = @isstock";
                    strSQL += " , isstopsale = @isstopsale";
                    strSQL += " , costp = @costp";
                    strSQL += " , sellp1 = @sellp1";
                    strSQL += " , sellp2 = @sellp2";
                    strSQL += " , remark = @remark";
                    strSQL += " , updatedby = @updatedby";
                    strSQL += " , updated = @updated";
                    strSQL += " where barcodeId = @barcodeId;";

                    connection.Execute(strSQL, new
                    {
                        itemno = itemc.items.itemno,
                        barcode = itemc.items.barcode,
                        itemd = itemc.items.itemd,
                        itemd1 = itemc.items.itemd1,
                        unit = itemc.items.unit,
                        itemtypeId = (itemc.itemtype == null ? 0 : itemc.itemtype.itemtypeId),
                        isstock = itemc.items.isstock,
                        isstopsale = itemc.items.isstopsale,
                        costp = itemc.items.costp,
                        sellp1 = itemc.items.sellp1,
                        sellp2 = itemc.items.sellp2,
                        remark = itemc.items.remark,
                        updatedby = myform.UserId,
                        updated = createtime,
                        barcodeId = idTextBox.Text
                    },transaction: tx);
                }

                // For an insert this is the new ID from setNewId, and for an edit the ID loaded by
                // D2Citems. The lookup on the next line decides between insert and update of the
                // image row.
                itemimage.barcodeId = itemc.items.barcodeId;
                // The image lookup runs through itemimagesBLL outside this transaction, so for a
                // new item it finds no row and inserts one with seq 1.
                if (new itemimagesBLL().GetitemimageBybarcodeId(itemc.items.barcodeId) == null)
                {
                    strSQL = " insert into itemimages (barcodeId, seq, image1, imageSmall1)";
                    strSQL += " values(";
                    strSQL += " @barcodeId, @seq, @image1, @imageSmall1 );";

                    connection.Execute(strSQL, new
                    {
                        barcodeId = itemc.items.barcodeId,
                        seq = 1,
                        image1 = itemimage.image1,
                        imageSmall1 = itemimage.imageSmall1
                    }, transaction: tx);
                }
                else
                {
                    strSQL = "update itemimages ";
                    strSQL += " set image1 = @image1, imageSmall1 = @imageSmall1 ";
                    strSQL += " where barcodeId = @barcodeId ";
                    strSQL += "   and seq = @seq;";

                    connection.Execute(strSQL, new
                    {
                        image1 = itemimage.image1,
                        imageSmall1 = itemimage.imageSmall1,
                        barcodeId = itemc.items.barcodeId,
                        seq = 1
                    }, transaction: tx);
                }


                // The update log is written and the success message shown only after the commit.
                tx.Commit();

                // The log entry type follows TBStatus 1 as "insert"; every other status is logged
                // as "update".
                var strDetail = (myform.TBStatus == 1 ? "insert" : "update");
                EEF.DoUpdateLog(this.Name.ToString(), strDetail, idTextBox.Text, "", myform.UserId);

                DisplayMessageBoxAdv(this.Text, "存檔成功!", BtnType.OK, IconType.OK);
                
            }
            catch (Exception ex)
            {
                // Rolls back the item and image writes together.
                tx.Rollback();
                // After a failed insert the new ID is cleared from the form and itemc, so a retry
                // inserts again rather than updating a row that was rolled back.
                if (isNewDoc)
                {
                    idTextBox.Text = "";
                    btnId.Text = "";
                    itemc.items.barcodeId = 0;
                }
                DisplayMessageBoxAdv(this.Text, "SaveError:" + (ex.InnerException ?? ex).Message, BtnType.OK, IconType.Info, this.Name);
                return false;
            }
            finally
            {
                // The connection is closed on success and on failure.
                connection.Close();
            }

            return true;
        }
        #endregion

        #region -- 'TabPage' Functions --
        public void _TabPageCtrl______________________() { }

        /// <summary>
        /// Outside browse mode the data tab is forced to the front, and the query tab is disabled,
        /// so the user cannot leave an unsaved record by changing tabs.
        /// </summary>
        private void SetTabPage()
        {
            if (myform.TBStatus != 0 && TabControlMain.SelectedIndex != 1)
                TabControlMain.SelectedTab = tabPageData;
            TabControlMain.TabPages[0].TabEnabled = (myform.TBStatus == 0);
        }

        /// <summary>
        /// Runs on every tab change. During edit, a move to the query tab is undone with a "save
        /// first" message and returns false. In browse mode, arriving on the data tab loads the
        /// selected record. An empty grid leaves the data tab as it is, and no selection sends the
        /// user back to the query tab.
        /// </summary>
        private bool ChangeTabPage()
        {
            if (myform.TBStatus != 0 && TabControlMain.SelectedTab.Name == "tabPageQry")
            {
                TabControlMain.SelectedTab = tabPageData;
                DisplayMessageBoxAdv(this.Text, Globals.EMessages.Get("SaveFirst"), BtnType.OK, IconType.Info);
                return false;
            }
            else if (myform.TBStatus == 0 && TabControlMain.SelectedTab.Name == "tabPageData")
            {
                // With no rows there is nothing to load, so the data tab shows its current
                // contents.
                if (sdQry.RowCount == 0) return true;
                if (!chkFormQryGetPrimaryID()) { TabControlMain.SelectedTab = tabPageQry; return false; }
                // Resets first so that fields FillMasterData leaves untouched (type, stock, last
                // date) do not keep values from the previously shown record.
                SetDefaultValue();//*** 20130924 增加.
                FillData();
            }
            return true;
        }

        /// <summary>
        /// The result is ignored here, because ChangeTabPage itself switches the tab back when it
        /// refuses.
        /// </summary>
        private void TabControlMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeTabPage();
        }

        #endregion

        #region ---- toolTip ----

        /// <summary>
        /// Builds the tooltip from the hidden created/updated boxes that FillData filled; with no
        /// record loaded, no tooltip is set.
        /// </summary>
        private void btnId_MouseHover(object sender, EventArgs e)
        {
            // btnId 顯示 建檔/修改日期 相關訊息:SuperToolTip/ToolTipInfo
            SuperToolTip superToolTip3 = new SuperToolTip();
            ToolTipInfo toolTipInfo3 = new ToolTipInfo();
            if (idTextBox.Text != "")
            {
                string s = "建檔日期：" + txtCreatedInfo.Text + "\n" + "修改日期：" + txtUpdatedInfo.Text;
                EEBF.ToolTipWording(toolTipInfo3, "", s);
                superToolTip3.SetToolTip(btnId, toolTipInfo3);
            }
        }

        private void btnId_Click(object sender, EventArgs e)
        {
            // Opens the change log for this form and the current record ID.
            EEBF.ShowUpdateLog(this.Name, idTextBox.Text);
        }
        #endregion

        #region -- 'SetNewID / ReFillGrid' Functions --
        public void _ReFillGrid______________________() { }

        /// <summary>
        /// Makes the newly inserted ID the current record everywhere: ID box, ID button, itemc and
        /// PrimaryID. AfterEndEdit uses PrimaryID after the reload.
        /// </summary>
        private void setNewId(int newId)
        {
            idTextBox.Text = newId.ToString();
            btnId.Text = newId.ToString();

            itemc.items.barcodeId = newId;
            myform.PrimaryID = newId.ToInt();
        }

        /// <summary>20131011 修改.執行Grid Window Resize 時, Spread移動位置</summary>
        private void grpbox_DoubleClick(object sender, EventArgs e)
        {
            // Hands the result and query group boxes to the inherited resize helper when the
            // result group box is double-clicked.
            Grpbox_DoubleClick(this.grpQryResult, this.grpQryField);
        }            

        #endregion

        #region -- 'test & other' Functions --
        private void btnSerialize_Click(object sender, EventArgs e)
        {
            // Hidden button on the query tab; it hands the form and its connection to
            // EEF.Serialize.
            EEF.Serialize(this.Name, this, db);
        }

        public void _Ot______________________() { }

        private void txtItemType_Leave(object sender, EventArgs e)
        {
            // Fills the read-only type description from the code when the user leaves the type
            // box.
            EEBF.txtItemType_Leave(sender, e, txtItemTyped);
        }

        private void chkQtyMinus_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking or unticking runs the query at once; changing the quantity alone does not
            // re-query.
            DoQry();
        }
        #endregion

        #region -- 'Image' Functions --
        private void btnRemoveImage1_Click(object sender, EventArgs e)
        {
            RemoveImg(sender, e, picBox1);
        }

        private void btnImgFile_Click(object sender, EventArgs e)
        {
            ImgFile(sender, e, txtImgFile1, picBox1);
        }

        private void RemoveImg(object sender, EventArgs e, PictureBox pixBox)
        {
            // Only the picture box is cleared; the stored image is replaced with null on the next
            // save through updatePicBoxToItemImage.
            pixBox.Image = null;
        }

        private void pictureBox1_DoubleClick(object sender, EventArgs e)
        {
            DoubleClickImg(sender, e, picBox1);
        }

        /// <summary>
        /// Shows the current picture full size in a modal window titled with the item number; the
        /// same Image object is passed, not a copy.
        /// </summary>
        private void DoubleClickImg(object sender, EventArgs e, PictureBox pixBox)
        {
            frmBigImage frmBigImg = new frmBigImage();
            frmBigImg.pictureBox1.Image = pixBox.Image;
            frmBigImg.Text = this.txtItemNo.Text ?? "";
            frmBigImg.ShowDialog();
        }

        private void btnBigImage1_Click(object sender, EventArgs e)
        {
            pictureBox1_DoubleClick(null, null);
        }

        /// <summary>
        /// Lets the user pick an image file, rejects files over 8000000 bytes before reading, then
        /// reads the whole file and shows it in the picture box. The full path goes into the hidden
        /// box. The stream is closed on every path: directly on rejection, otherwise in finally.
        /// </summary>
        private void ImgFile(object sender, EventArgs e, TextBox txtImgFile, PictureBox picBox)
        {
            string text = "";
            openFileDlg.FileName = "";
            openFileDlg.Filter = Globals.EMessages.Get("ImageFormat") + " | *.jpg;*.png;*.bmp;*.stl"; //檔案類型
            if (openFileDlg.ShowDialog() == DialogResult.OK)
            {
                text = openFileDlg.FileName;
                txtImgFile.Text = text;

                byte[] img = null;
                FileStream fStream = new FileStream(txtImgFile.Text, FileMode.Open, FileAccess.Read);
                // The size limit is checked on the stream length, so oversized files are never
                // read into memory.
                if (fStream.Length > 8000000)
                {
                    MessageBox.Show(Globals.EMessages.Get("ImageMessage") + "(Size=" + (fStream.Length / 10000).ToString() + "MB)", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    fStream.Close();
                    return;
                }
                try
                {
                    // The bytes must decode as an image; a file that does not (such as an .stl,
                    // which the filter lists) lands in the catch, and the picture box is left as
                    // it was.
                    BinaryReader br = new BinaryReader(fStream);
                    img = br.ReadBytes((int)fStream.Length);
                    picBox.Image = Eisk.Helpers.Misc.byteArrayToImage(img);
                }
                catch (Exception ex)
                {
                    DisplayMessageBoxAdv(this.Text, "ImgFile:" + ex.Message, fmBaseData.BtnType.OK, fmBaseData.IconType.Error, this.Name);
                }
                finally
                {
                    fStream.Close();
                }
            }
        }

        /// <summary>
        /// Overload that hands the opened stream to the caller, who then owns it and must close it.
        /// It gives null when the dialog is cancelled. The size message shown above 18000000 bytes
        /// does not stop it: the stream is still returned and the box gets the file name only.
        /// </summary>
        private void ImgFile(object sender, EventArgs e, TextBox txtImgFile, out FileStream fs)
        {
            string text = "";
            openFileDlg.FileName = "";
            openFileDlg.Filter = Globals.EMessages.Get("ImageFormat") + " | *.jpg;*.png;*.bmp;*.stl"; //檔案類型
            if (openFileDlg.ShowDialog() == DialogResult.OK)
            {
                text = openFileDlg.FileName;
                // Opened read-only; nothing here closes it, so it stays open for the caller.
                fs = new FileStream(text, FileMode.Open, FileAccess.Read);
                if (fs.Length > 18000000)
                {
                    MessageBox.Show(Globals.EMessages.Get("ImageMessage") + "(Size=" + (fs.Length / 10000).ToString() + "MB)", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }

                txtImgFile.Text = Path.GetFileName(text);
                return;
            }
            else fs = null;
        }        
        #endregion

        /// <summary>
        /// Sets the quick condition to "today" and re-queries; getQrysqlWhere turns it into a range
        /// on created for the current day, and DoQry clears it afterwards.
        /// </summary>
        private void btnToday_Click(object sender, EventArgs e)
        {
            txtQryCondition.Text = "today";
            this.DoQry();
        }

        /// <summary>
        /// Same as btnToday_Click, but "week" filters on items created in the last seven days,
        /// today included.
        /// </summary>
        private void btnWeek_Click(object sender, EventArgs e)
        {
            txtQryCondition.Text = "week";
            this.DoQry();
        }

    }
}
