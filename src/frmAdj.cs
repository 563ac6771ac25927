using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win;
using System.Windows.Forms;
using System.Data.SqlClient;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;
using Eisk.Helpers; //Using Checker Class.
using Dapper;

namespace CRM
{
    public partial class frmAdj : fmBaseData
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pnlForm;
        private System.Windows.Forms.GroupBox grpQrySummary;
        private System.Windows.Forms.OpenFileDialog openFileDlg;
        private System.Windows.Forms.GroupBox grpQryResult;
        private System.Windows.Forms.TextBox txtSearch;
        /// <summary>
        /// Query result grid and its sheet; sdQ wraps them, and the navigation hooks read the
        /// selected row's id from them.
        /// </summary>
        private FarPoint.Win.Spread.FpSpread ssnQry;
        private FarPoint.Win.Spread.SheetView sdQry;
        private System.Windows.Forms.GroupBox grpQryField;
        private Syncfusion.Windows.Forms.ButtonAdv btnClear;
        private Syncfusion.Windows.Forms.Tools.TabPageAdv tabPageQry;
        private System.Windows.Forms.GroupBox grpDetail;
        /// <summary>
        /// Detail grid and its sheet; sdC wraps them, and detail validation reads cell values
        /// straight from sd by row and column index.
        /// </summary>
        private FarPoint.Win.Spread.FpSpread ssn;
        public FarPoint.Win.Spread.SheetView sd;
        public Syncfusion.Windows.Forms.Tools.TabControlAdv TabControlMain;
        public Syncfusion.Windows.Forms.Tools.TabPageAdv tabPageData;
        private System.Windows.Forms.Button btnSerialize;
        private Syncfusion.Windows.Forms.Tools.ImageListAdv imageListAdv1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox grpSummary;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtQryRefNo;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtQryItemMix;
        private System.Windows.Forms.Label label5;
        private Syncfusion.Windows.Forms.Tools.MaskedEditBox txtQryDateE;
        private Syncfusion.Windows.Forms.Tools.MaskedEditBox txtQryDateS;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.GroupBox grpActualPay;
        private Syncfusion.Windows.Forms.Tools.IntegerTextBox txtShipAmt;
        private Syncfusion.Windows.Forms.Tools.IntegerTextBox txtDiscAmt;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.GroupBox grpPrintInfo;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtRptTitle2;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtRptTitle3;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtRptTitle1;
        private System.Windows.Forms.RadioButton rdoHalfPage;
        private System.Windows.Forms.RadioButton rdoFullPage;
        private System.Windows.Forms.RadioButton rdoA4;
        private Syncfusion.Windows.Forms.ButtonAdv btnPrintPopup;
        private Syncfusion.Windows.Forms.ButtonAdv btnExcelPopup;
        private System.Windows.Forms.Button btnPopupClose;
        private System.Windows.Forms.GroupBox grpPrintGrid;
        /// <summary>
        /// Print grid and its sheet, wrapped by sdP through InitP rather than Init.
        /// </summary>
        private FarPoint.Win.Spread.FpSpread ssp;
        public FarPoint.Win.Spread.SheetView sp;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv chkHeaderFooter;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.RadioButton rdoFontSizeS;
        private System.Windows.Forms.RadioButton rdoFontSizeB;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label55;
        private Syncfusion.Windows.Forms.ButtonAdv btnTheWeek;
        private Syncfusion.Windows.Forms.Tools.SuperToolTip superToolTip1;
        private Syncfusion.Windows.Forms.ButtonAdv btnLastMonth;
        private Syncfusion.Windows.Forms.ButtonAdv btnMonth;
        private System.Windows.Forms.GroupBox grpMaster;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label28;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtRefNo;
        private System.Windows.Forms.MaskedTextBox txtAdjDate;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtPayType;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtAgent;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtRemark;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblCmp;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtAdjTyped;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtAdjType;
        /// <summary>
        /// Cleared on every reset and set to 複製 by CopyData, so it shows the user when the form
        /// holds a copied record.
        /// </summary>
        private Syncfusion.Windows.Forms.ButtonAdv btnId;
        private System.Windows.Forms.TextBox txtCreated;
        private System.Windows.Forms.GroupBox groupInfo;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Label lbllastItem;
        private System.Windows.Forms.TextBox txtResult;
        private System.Windows.Forms.TextBox txtInput;
        private System.Windows.Forms.TextBox txtItem;
        private System.Windows.Forms.TextBox txtDiscAmount;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtCreatedInfo;
        private System.Windows.Forms.TextBox txtUpdatedInfo;
        /// <summary>
        /// Holds the current record's id; read-only, passed to DoUsingData, and an empty value
        /// tells AfterCancelEdit that no saved record was being edited.
        /// </summary>
        private System.Windows.Forms.TextBox idTextBox;
        private System.Windows.Forms.Label label2;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtQryAdjTyped;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtQryAdjType;

        OleDbConnection db = new OleDbConnection(CRM.DB.strcnndapper);
        /// <summary>
        /// EEF supplies most shared operations used here: grid row clearing, required-field and
        /// date checks, Excel export, column-width persistence and the DoUsingData calls made when
        /// editing starts and ends.
        /// </summary>
        CRM.EEFunction EEF = new EEFunction();
        CRM.EEBaseFunction EEBF = new EEBaseFunction();
        CRM.EEStockFunction EEStk = new EEStockFunction();
        Eisk.Helpers.Checker checker = new Eisk.Helpers.Checker();

        /// <summary>
        /// Turns Enter into Tab so Enter moves focus from field to field, except when the query
        /// grid has focus or is in edit mode; there the key goes to the base handler so the grid
        /// can handle it. Returning true marks the key as handled so Enter is not processed again,
        /// and every other key takes the normal path.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Return)
            {
                if (ssnQry.Focused || ssnQry.EditMode)
                {
                    return base.ProcessCmdKey(ref msg, keyData);
                }
                SendKeys.Send("{TAB}");
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData); ;
        }
        bool isToExcel = false;

        /// <summary>
        /// Each grid gets an sdControls helper paired with a column-definition object: sdQ for the
        /// query grid, sdC for the detail grid and sdP for the print grid; SetDefaultValuesdC wires
        /// them to their controls.
        /// </summary>
        sdControls sdQ = new sdControls();
        sdQCols _sdQCols = new sdQCols();

        sdControls sdC = new sdControls();
        sdCCols _sdCCols = new sdCCols();

        sdControls sdP = new sdControls();
        sdPCols _sdPCols = new sdPCols();

        /// <summary>
        /// Holds the detail list Adj2lst. SetDefaultValue replaces it with a new empty instance,
        /// DoPrint refuses to print while the list is empty, and DoCheckDetail uses its count to
        /// decide how many grid rows to check.
        /// </summary>
        CRM.AdjCBLL adjcbll = new AdjCBLL();
        CRM.adj1BLL adj1bll = new adj1BLL();
        CRM.adj2BLL adj2bll = new adj2BLL();
        adjtypeBLL adjtypebll = new adjtypeBLL();
        apsettingsBLL apsettingsbll = new apsettingsBLL();
        itemsBLL itemsbll = new itemsBLL();
        stockbinBLL stockbinbll = new stockbinBLL();

        TXPrintInfoCBLL.PrintInfo printinfoc = new TXPrintInfoCBLL.PrintInfo();

        string Msg = "";
        /// <summary>
        /// Default station, location and bin codes, reloaded from the application settings and
        /// uppercased on every SetDefaultValue call.
        /// </summary>
        string DFStation = "";  //站別預設值
        string DFLocation = ""; //儲格預設值
        string DFBin = "";      //儲位預設值
        CRM.Helpers.APPConfig appconfig = new Helpers.APPConfig();

        #region Form EVENT
        /// <summary>
        /// Attaches the shared txtDB_ preview-key, text-changed and key-down handlers to both
        /// adjustment-type boxes (query and data), so lookup typing behaves the same on both tabs.
        /// It also hooks double-click on the result group box and gives both grids the same context
        /// menu.
        /// </summary>
        public frmAdj()
        {
            InitializeComponent();

            //browser_type tbox = 文字輸入方塊的 browser type 名稱
            TextBox[] txt_tbox = { this.txtQryAdjType, txtAdjType};
            foreach (TextBox t in txt_tbox)
            {
                t.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtDB_PreviewKeyDown);
                t.TextChanged += new EventHandler(this.txtDB_TextChanged);
                t.KeyDown += new KeyEventHandler(this.txtDB_KeyDown);
            }
            grpQryResult.DoubleClick += new EventHandler(this.grpbox_DoubleClick);
            ssnQry.ContextMenu = custommenu;
            ssn.ContextMenu = custommenu;
        }
        private void frmAdj_Shown(object sender, EventArgs e)
        {
            txtQryDateS.Focus();
        }
        /// <summary>
        /// myform must be assigned first because the setup calls read its TBStatus and
        /// FirstQryFlag. The order matters: buttons, controls, default values, the grid helpers,
        /// and last DoQry, which fills the query grid with the default date range. An exception in
        /// any step skips the remaining steps and shows a message prefixed with "Load:".
        /// </summary>
        private void frmAdj_Load(object sender, EventArgs e)
        {
            myform = new fmBaseData.formInfo()
            {
                MasterTable = "adj1",
                DetailTable = "adj2",
                MasterBLLName = "adj1BLL",
                formType = fmBaseData.InvFormType.MasterDetail,
            };
            try
            {
                SetButtons();
                SetButtons_Grid();
                SetButtons_forForm();
                SetControls();
                SetDefaultValue();
                SetDefaultValuesdC();
                DoQry();
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "Load:" + ex.Message, BtnType.OK, IconType.Error, "");
            }
        }
        private void frmAdj_FormClosing(object sender, FormClosingEventArgs e)
        {

        }
        #endregion

        #region _DF______________________
        public void _DF______________________()
        {
        }

        /// <summary>
        /// Resets the form to an empty record. The query fields are cleared only when FirstQryFlag
        /// is set, so a query the user has entered survives later resets such as AfterGo. Then the
        /// data fields, detail grid, detail list and print settings are cleared or rebuilt. An
        /// exception stops the remaining steps and shows a message prefixed with
        /// "SetDefaultValue:".
        /// </summary>
        public override void SetDefaultValue()
        {
            try
            {
                if (myform.FirstQryFlag)
                {
                    TextBox[] txt_qry = { txtQryAdjType, txtQryItemMix, txtQryRefNo };
                    foreach (TextBox t in txt_qry)
                    {
                        t.Text = ""; t.Tag = "";
                    }
                    Syncfusion.Windows.Forms.Tools.MaskedEditBox[] date_S = { this.txtQryDateS };
                    foreach (Syncfusion.Windows.Forms.Tools.MaskedEditBox d in date_S)
                    {
                        // Moves back to the first day of the current month: on the 17th,
                        // AddDays(-17 + 1) = AddDays(-16) gives the 1st.
                        d.Text = DateTime.Now.AddDays(-1 * DateTime.Now.Day + 1).ToString("yyyy/MM/dd");
                    }
                    txtQryDateE.Text = "";
                    EEF.ssnRemoveRows(ssnQry);
                }
                TextBox[] txt_reset2 = { idTextBox, txtCreatedInfo, txtUpdatedInfo };
                foreach (TextBox t in txt_reset2)
                {
                    t.Text = "";
                    t.Tag = "";
                }
                var textBoxExts = new[] { this.txtAdjType, this.txtAdjTyped, this.txtRefNo, this.txtAgent, this.txtRemark };
                foreach (TextBoxExt t in textBoxExts)
                {
                    Control c = (Control)t;
                    c.Text = ""; c.Tag = "";
                }
                MaskedTextBox[] txt_mask1 = { this.txtAdjDate };
                foreach (MaskedTextBox t in txt_mask1)
                {
                    t.Text = "";
                }
                // The date is prefilled with today only for a new record; in other states it stays
                // blank until data is filled in.
                if (myform.TBStatus == fmBaseData.status.New)
                {
                    txtAdjDate.Text = string.Format("{0:yyyy/MM/dd}", DateTime.Now);
                }
                btnId.Text = "";
                this.grpPrintGrid.Visible = false;
                hidePrintPopup();

                DFStation = apsettingsbll.GetItemByCode("DFStationCode").settingvalue.ToUpper().ToString();
                DFLocation = apsettingsbll.GetItemByCode("DFLocationCode").settingvalue.ToUpper().ToString();
                DFBin = apsettingsbll.GetItemByCode("DFBinCode").settingvalue.ToUpper().ToString();

                EEF.ssnRemoveRows(this.ssn);

                // A fresh AdjCBLL instance means no detail rows from the previous record remain in
                // Adj2lst.
                adjcbll = new AdjCBLL();
                adjcbll.Adj2lst.Clear();

                printinfoc = new TXPrintInfoCBLL.PrintInfo();
                // The print options go back to the big font and half page before
                // SetPageTypeAndFontSize applies them.
                this.rdoFontSizeB.Checked = true;
                this.rdoHalfPage.Checked = true;
                SetPageTypeAndFontSize();

                getIniReport();
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "SetDefaultValue:" + ex.Message, BtnType.OK, IconType.Error, "");
            }
        }
        /// <summary>
        /// Binds each sdControls helper to its grid, sheet and column set, then initialises
        /// headers, row styles and input maps. It has to run before any method that calls the
        /// helpers, such as DoQry or the grid row operations.
        /// </summary>
        private void SetDefaultValuesdC()
        {
            sdQ.frmName = this.Name;
            sdQ.ssn = ssnQry;
            sdQ.sd = sdQry;
            sdQ.Init();
            sdQ.SetHeader(sdQCols.Cols);
            sdQ.SetRowStyle(sdQCols.Cols, -1, false, true, false, false, false, CellHorizontalAlignment.Center);
            sdQ.InitInputMap();

            sdC.frmName = this.Name;
            sdC.ssn = ssn;
            sdC.sd = sd;
            sdC.txtInput = txtInput;
            sdC.txtSearch = txtSearch;
            sdC.Cols = sdCCols.Cols;
            // Only the item number column gets lookup behaviour; input moves through item number,
            // quantity and the discQtys column, ending at discQtys.
            sdC.QryCols = new int[] { sdCCols.itemNo };
            sdC.InputCols = new int[] { sdCCols.itemNo, sdCCols.Qtys, sdCCols.discQtys };
            sdC.startCol = sdCCols.itemNo-1;        //得到active後鍵入的值
            sdC.lastCol = sdCCols.discQtys;
            sdC.issetActiveRow = false;
            sdC.Init();
            sdC.ssn.SelectionBlockOptions = SelectionBlockOptions.Cells | SelectionBlockOptions.Rows;
            sdC.SetHeader(sdCCols.Cols);
            // The locked-style flag comes from the form status when this line runs; AfterAddNew,
            // AfterEdit, AfterEndEdit and CopyData call SetRowStyle again so the flag follows
            // later status changes.
            sdC.SetRowStyle(sdCCols.Cols, -1, false, myform.TBStatus == fmBaseData.status.Query, false, false, false, CellHorizontalAlignment.Center);
            sdC.InitInputMap();

            sdP.frmName = this.Name;
            sdP.ssn = ssp;
            sdP.sd = sp;
            // After InitInputMap, the print helper is pointed at ssp and sp again.
            sdP.InitP();
            sdP.ssn.SelectionBlockOptions = SelectionBlockOptions.Cells | SelectionBlockOptions.Rows;
            sdP.InitInputMap();
            sdP.ssn = ssp;
            sdP.sd = sp;


        }
        /// <summary>
        /// Sets editability from the form status: in Query status the data fields are read-only and
        /// get the read-only colour, otherwise they are editable with the normal window colour.
        /// txtAdjTyped is always read-only. The status is also copied into sdQ and sdC so the grid
        /// helpers behave the same way as the form.
        /// </summary>
        public override void SetControls()
        {
            SetTabPage();

            idTextBox.ReadOnly = true;

            //ReadOnly
            var textBoxes = new[] { this.txtAdjType, this.txtRefNo, this.txtAgent, this.txtRemark };
            foreach (TextBox t in textBoxes)
            {
                t.ReadOnly = (myform.TBStatus == fmBaseData.status.Query);
                if (myform.TBStatus == fmBaseData.status.Query)
                {
                    t.BackColor = Globals.ReadonlyColor;
                }
                else
                {
                    t.BackColor = SystemColors.Window;
                }
            }

            MaskedTextBox[] masktxt_reset = { this.txtAdjDate };
            foreach (MaskedTextBox t in masktxt_reset)
            {
                t.ReadOnly = (myform.TBStatus == fmBaseData.status.Query);
                if (myform.TBStatus == fmBaseData.status.Query)
                {
                    t.BackColor = Globals.ReadonlyColor;
                }
                else
                {
                    t.BackColor = SystemColors.Window;
                }
            }

            var textBoxExts = new[] {
                this.txtAdjTyped };
            foreach (TextBoxExt t in textBoxExts)
            {
                t.ReadOnly = true;
                t.BackColor = Globals.ReadonlyColor;
            }

            sdQ.myform.TBStatus = myform.TBStatus;
            sdC.myform.TBStatus = myform.TBStatus;

            StatusBarInfoClear();
        }
        public override void SetButtons_forForm()
        {
            // The F5 key label and the tooltip turn the base copy button into this form's copy
            // action.
            btnCopy.Text = "F5\r\n複製\r\n";
            btnCopy.ToolTipText = "複製資料";
            btnVisableEnable(btnFunction, true, false);
        }
        public override void ShowFormStatusDesc()
        {
            EEBF.ShowTabCtrlDesc((int)myform.TBStatus, TabControlMain);
        }
        #endregion

        #region _AFBF______________________
        public void _AFBF______________________()
        {
        }

        #region ==========  After Add/Edit Cancel End/Esc Print
        /// <summary>
        /// Focuses the type field and prepares the detail grid with DoGridNewTX(10). It restyles
        /// the rows for the new status and places the cursor on the starting cell.
        /// </summary>
        public override void AfterAddNew()
        {
            txtAdjType.Focus();
            sdC.DoGridNewTX(10);
            sdC.SetRowStyle(sdCCols.Cols, -1, false, myform.TBStatus == fmBaseData.status.Query, false, false, false, CellHorizontalAlignment.Center);
            sdC.SetStartActiveCell();
        }
        /// <summary>
        /// Lets the base class run first, then appends a row at the end of the detail grid and
        /// makes the item number cell of the last row active, with layout suspended while it moves.
        /// DoUsingData is called with "insert" for this form and record id; AfterEndEdit and
        /// AfterCancelEdit make the matching "deletepro" call.
        /// </summary>
        public override void AfterEdit()
        {
            try
            {
                base.AfterEdit();
                txtAdjType.Focus();
                sdC.DoGridNewLastRow();
                sdC.SetRowStyle(sdCCols.Cols, -1, false, myform.TBStatus == fmBaseData.status.Query, false, false, false, CellHorizontalAlignment.Center);
                int rowcount = sd.RowCount;
                ssn.SuspendLayout();
                EEF.SetActiveRowCol(ssn, sd, sd.RowCount - 1, sdCCols.itemNo);
                ssn.ResumeLayout();
                EEF.DoUsingData("insert", Globals.LoginPID, this.Name, "", idTextBox.Text);
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "AfterEdit:" + ex.Message, BtnType.OK, IconType.Error, "");
            }
        }
        /// <summary>
        /// Keeps the query grid's scroll position and active row, reloads the grid so the saved
        /// changes appear, then restores the position so the user stays on the same row. It ends
        /// with the "deletepro" call that matches the "insert" made in AfterEdit.
        /// </summary>
        public override void AfterEndEdit()
        {
            try
            {
                sdQ.GetViewportTopRow();
                myform.ActiveRowIndex = sdQry.ActiveRowIndex;
                ssLoadQry();
                sdQ.SetViewportTopRow(myform.ActiveRowIndex, myform.ActiveColIndex);
                sdC.SetRowStyle(sdCCols.Cols, -1, false, myform.TBStatus == fmBaseData.status.Query, false, false, false, CellHorizontalAlignment.Center);
                sdC.SetStartActiveCell();
                EEF.DoUsingData("deletepro", Globals.LoginPID, this.Name, "", idTextBox.Text);
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "AfterEndEdit:" + ex.Message, BtnType.OK, IconType.Error, "");
            }
        }
        /// <summary>
        /// An empty id means no stored record was open, so the form returns to the query tab
        /// instead of showing a blank data page.
        /// </summary>
        public override void AfterCancelEdit()
        {
            try
            {
                sdC.SetStartActiveCell();
                if (idTextBox.Text == string.Empty)
                {
                    TabControlMain.SelectedTab = tabPageQry;
                }
                EEF.DoUsingData("deletepro", Globals.LoginPID, this.Name, "", idTextBox.Text);
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "AfterCancelEdit:" + ex.Message, BtnType.OK, IconType.Error, "");
            }
        }
        public void AfterPrint()
        {

        }

        /// <summary>
        /// Hides the print popup so it does not stay open over a new record; it never blocks the
        /// add.
        /// </summary>
        public override bool BeforeAddNew()
        {
            hidePrintPopup();
            return true;
        }
        /// <summary>
        /// ESC always brings the user back to the query tab.
        /// </summary>
        public override void AfterESC()
        {
            if (TabControlMain.SelectedTab.Name != "tabPageQry")
            {
                TabControlMain.SelectedTab = tabPageQry;
            }
        }
        #endregion

        #region ==========  BEFORE EDIT START ==========
        public override bool BeforeEdit()
        {
            bool flag = true;
            try
            {
                // Editing needs a selected record: a non-zero PrimaryID allows it, and zero shows
                // the ChoiceDataFirst message and refuses.
                if (myform.PrimaryID != 0)
                {
                    return flag;
                }
                if (myform.PrimaryID == 0)
                {
                    DisplayMessageBoxAdv(this.Text, Globals.EMessages.Get("ChoiceDataFirst"), BtnType.OK, IconType.Info, "");
                    return false;
                }
                int pkey = 0;
                if (sdQry.ActiveRow != null)
                {
                    int.TryParse(sdQry.Cells[sdQry.ActiveRowIndex, 0].Text, out pkey);
                    myform.PrimaryID = pkey;
                }
                else if (sdQry.RowCount == 0)
                {
                    TabControlMain.SelectedTab = tabPageQry;
                    DisplayMessageBoxAdv(this.Text, Globals.EMessages.Get("QueryFirst"), BtnType.OK, IconType.Info, "");
                    flag = false;
                }
                else if (pkey == 0)
                {
                    TabControlMain.SelectedTab = tabPageQry;
                    DisplayMessageBoxAdv(this.Text, Globals.EMessages.Get("ChoiceDataFirst"), BtnType.OK, IconType.Info, "");
                    flag = false;
                }
                if (TabControlMain.SelectedTab.Name != "tabPageData")
                {
                    if (!ChangeTabPage())
                    {
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "BeforeEdit:" + ex.Message, BtnType.OK, IconType.Error, "");
                return false;
            }
            return flag;
        }
        #endregion

        #region =============== BEFORE END START ===============
        /// <summary>
        /// Runs before save and returns false to keep the form in edit mode. Setting EditMode to
        /// false commits the value still in the active cell, and rows that are empty in both the
        /// item number and quantity columns are deleted before any check. master_change and
        /// Do_ssn_Change run before the checks; the detail item check depends on Adj2lst's count,
        /// so that list has to be current before validation.
        /// </summary>
        public override bool BeforeEndEdit()
        {
            bool flag = true;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                ssn.EditMode = false;
                sdC.DeleteEmptyRowByCols(new[] { sdCCols.itemNo, sdCCols.Qtys }, false);
                master_change();
                Do_ssn_Change();
                if (!chkFormDBMaster())
                {
                    // When the master check fails on a new record whose detail rows were all
                    // removed as empty, one row is added back so the user can keep entering lines.
                    if (myform.TBStatus == fmBaseData.status.New)
                    {
                        if (sd.Rows.Count == 0)
                        {
                            sdC.DoGridNewTX(1);
                            sdC.SetRowStyle(sdCCols.Cols, -1, false, myform.TBStatus == fmBaseData.status.Query, false, false, false, CellHorizontalAlignment.Center);
                            sdC.SetStartActiveCell();
                        }
                    }
                    return false;
                }
                if (!chkFormDBDetail()) { return false; }
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "BeforeEndEdit:" + ex.Message, BtnType.OK, IconType.Error, "");
                return false;
            }
            Cursor.Current = Cursors.Default;
            return flag;
        }
        private bool chkFormDBMaster()
        {
            //1.檢查TextBox
            TextBox[] arrayTextBoxs = new TextBox[] { };
            foreach (TextBox TBox in arrayTextBoxs)
            {
                if (!EEF.chkDBMaster(TBox))
                {
                    return false;
                }
            }
            // The adjustment date is required, and its format is then checked with true as the
            // last argument, where the query date checks pass false.
            if (!EEF.chkDBMaster(this.txtAdjDate))
            {
                return false;
            }
            if (!EEF.txtValidateDateStringFormat("Date", "日期", this.txtAdjDate, true))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Returns true when the grid has no rows, which allows a save with master data only.
        /// Otherwise it clears every cell note so marks from an earlier attempt disappear, then
        /// collects 1-based row numbers that fail the required-field check and the item check. Any
        /// failure marks the cells, shows one combined message and returns false.
        /// </summary>
        private bool chkFormDBDetail()
        {
            #region 檢查明細是否有空白要驗收的日期.
            if (sd.RowCount > 0)
            {
                sd.Cells[0, 0, sd.RowCount - 1, sd.ColumnCount - 1].ResetNote();
            }
            else
            {
                return true;//表示單頭存檔，明細沒有資料.因此不繼續往下處理，直接return true.
            }
            List<Int32> AdjustNotNullList = new List<Int32>(); //存放不符合規則的列數.
            List<Int32> ItemsChkList01 = new List<Int32>();    //存放料號不存在的列數.

            object[,] arrayOrdRankDate = new string[sd.RowCount, sd.ColumnCount];
            arrayOrdRankDate = sd.GetArray(0, 0, sd.RowCount, sd.ColumnCount);

            // The sheet is read once into a two-dimensional array, and sdC applies its
            // required-column rules to that array.
            sdC.DoCheckDetailNotNull(arrayOrdRankDate, out AdjustNotNullList);

            //檢查料號/床號是否正確.
            DoCheckDetail(out ItemsChkList01);

            if (AdjustNotNullList.Count > 0 || ItemsChkList01.Count > 0)
            {
                DoCheckDetailResult(sd, this.Text, AdjustNotNullList, ItemsChkList01);
                return false;
            }
            else
            {
                AdjustNotNullList.Clear();
                ItemsChkList01.Clear();
                return true;
            }
            #endregion
        }
        /// <summary>
        /// Row k of the grid is matched with entry k of Adj2lst, so the grid and the list must have
        /// the same row order. Blank item numbers are skipped because the required-field check
        /// reports them. An item number not found by GetItemByItemNo is reported as k + 1; for
        /// example, an unknown item on grid row index 2 adds 3.
        /// </summary>
        private void DoCheckDetail(out List<Int32> ItemsChkList01)
        {
            ItemsChkList01 = new List<Int32>();

            if (adjcbll.Adj2lst.Count() == 0)
            {
                return;
            }

            for (int k = 0; k < adjcbll.Adj2lst.Count(); k++)
            {
                string itemNo = sd.Cells[k, sdCCols.itemNo].Text.TrimEnd();
                if (itemNo != "")
                {
                    if(itemsbll.GetItemByItemNo(itemNo) == null)
                        ItemsChkList01.Add(k + 1);
                }
            }//for
        }
        /// <summary>
        /// Turns the 1-based row lists back into cell notes (ErrLine - 1) on the item number column
        /// and builds one message. For example, NotNullList [2, 5] gives "第 2, 5 筆，資料必須輸入，" plus
        /// the delete-row hint, followed by the item line if needed, a blank line and the
        /// MsgPleaseCorrect text.
        /// </summary>
        private void DoCheckDetailResult(FarPoint.Win.Spread.SheetView sd, string sdTextName,
                                         List<Int32> NotNullList, List<Int32> ItemsChkList01)
        {
            string tmpMsg1 = "若不需輸入，可點選 「F12 刪除行」將資料去除。";
            if (ItemsChkList01 != null && ItemsChkList01.Count > 0)
            {
                foreach (int ErrLine in ItemsChkList01)
                {
                    sd.Cells[ErrLine - 1, sdCCols.itemNo].Note = "- 料號錯誤";
                }
            }
            string cpmMsg = Globals.EMessages.Get("MsgPleaseCorrect");
            if ((NotNullList.Count > 0 || ItemsChkList01.Count > 0))
            {
                string errMsg = "";
                if (NotNullList.Count > 0)
                {
                    errMsg += string.Format("第 {0} 筆，資料必須輸入，", String.Join(", ", NotNullList.ToArray()));
                    errMsg += tmpMsg1;
                    errMsg += "\n";
                }
                if (ItemsChkList01.Count > 0)
                {
                    errMsg += string.Format("第 {0} 筆，料號錯誤，", String.Join(", ", ItemsChkList01.ToArray()));
                    errMsg += "\n";
                }
                errMsg = (errMsg.Length > 0 ? errMsg + "\n" : errMsg);
                errMsg += cpmMsg;
                DisplayMessageBoxAdv(this.Text, errMsg, BtnType.OK, IconType.Info, "");
            }
        }
        #endregion

        #region ==========BEFORE  CANCEL START ==========
        public override bool BeforeCancelEdit()
        {
            return true;
        }
        #endregion

        #region ==========  BEFORE QRY START ==========
        /// <summary>
        /// A query runs only when both date fields pass chkFormQry.
        /// </summary>
        public override bool BeforeQry()
        {
            if (!chkFormQry())
            {
                return false;
            }
            return true;
        }
        #endregion
        #region ==========  BEFORE ESC START ==========
        public override bool BeforeESC()
        {
            return true;
        }
        #endregion

        #region ==========  BEFORE GO START ==========
        /// <summary>
        /// Each navigation hook asks sdQ to move from the current PrimaryID to the last, next,
        /// prior or first row of the query grid and stores the returned id as the new PrimaryID.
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
        /// Reloads the data page only when it is showing and an id was found. SetControls and
        /// SetDefaultValue clear the fields and grid before FillData fills them, so this order must
        /// stay. The direction buttons are updated in every case.
        /// </summary>
        public override void AfterGo()
        {
            if (TabControlMain.SelectedTab.Name == "tabPageData")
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
        #endregion

        #endregion

        #region =====================  CHK START ======================

        /// <summary>
        /// Checks both query dates with false as the last argument, unlike the save check, and
        /// shows "日期錯誤!" on the first bad date.
        /// </summary>
        private bool chkFormQry()
        {
            //Browser_Type
            TextBox[] arrayTextBoxs = new TextBox[] { };
            foreach (TextBox TBox in arrayTextBoxs)
            {
                if (!EEF.chkDBMaster(TBox))
                {
                    return false;
                }
            }
            if (!EEF.txtValidateDateStringFormat("Date", "日期", this.txtQryDateS, false))
            {
                //日期格式不對，必須為西元年，2017/2/24 或 2017/02/24
                DisplayMessageBoxAdv(this.Text, "日期錯誤!", BtnType.OK, IconType.Warning, "");
                return false;
            }
            if (!EEF.txtValidateDateStringFormat("Date", "日期", this.txtQryDateE, false))
            {
                //日期格式不對，必須為西元年，2017/2/24 或 2017/02/24
                DisplayMessageBoxAdv(this.Text, "日期錯誤!", BtnType.OK, IconType.Warning, "");
                return false;
            }

            return true;
        }
        /// <summary>
        /// Refuses when no record is selected and tells the user to query with F4 and pick a row
        /// before editing with F2.
        /// </summary>
        private bool chkFormQryGetPrimaryID()
        {
            if (myform.PrimaryID == 0)
            {
                DisplayMessageBoxAdv(this.Text, "請先執行 F4查詢，點選資料後再執行 F2修改.", BtnType.OK, IconType.Info, "");
                return false;
            }
            return true;
        }
        #endregion

        #region _Do______________________
        public void _Do______________________()
        {
        }

        #region QRY
        /// <summary>
        /// In Query status the form switches to the query tab first. The grid is loaded, focused
        /// and its saved column widths applied only when the query dates are valid; the wait cursor
        /// is reset whatever the outcome.
        /// </summary>
        public override void DoQry()
        {
            Cursor.Current = Cursors.WaitCursor;
            grpPrintGrid.Visible = false;
            hidePrintPopup();
            if ((myform.TBStatus == fmBaseData.status.Query) && (TabControlMain.SelectedIndex != 0))
            {
                TabControlMain.SelectedTab = tabPageQry;
            }
            if (chkFormQry())
            {
                ssLoadQry();
                ssnQry.Focus();
                txtQryItemMix.Focus();
                DoLoadWidths();
            }
            Cursor.Current = Cursors.Default;
        }
        #endregion
        public override void DoLoad()
        {
            ssLoad();
        }
        /// <summary>
        /// Exports the grid of the tab that is showing: the query grid on the query tab, otherwise
        /// the detail grid.
        /// </summary>
        public override void DoExcel()
        {
            try
            {
                hidePrintPopup();
                if (TabControlMain.SelectedTab.Name == "tabPageQry")
                {
                    EEF.DoExcel(ssnQry, sdQry, this.Text, false, true);
                }
                else
                {
                    EEF.DoExcel(ssn, sd, this.Text, false, true);
                }
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "DoExcel:" + ex.Message, BtnType.OK, IconType.Error, "");
            }
        }
        /// <summary>
        /// When called from another tab it only switches to the data tab and returns, so a second
        /// call is needed to print. Printing also needs at least one entry in Adj2lst.
        /// </summary>
        public override void DoPrint()
        {
            if (TabControlMain.SelectedTab.Name != "tabPageData")
            {
                TabControlMain.SelectedTab = tabPageData;
                return;
            }
            if (adjcbll.Adj2lst.Count == 0)
            {
                DisplayMessageBoxAdv(this.Text, "無明細資料可列印。", BtnType.OK, IconType.Info, "");
                return;
            }
            DoPrintPopup();
        }
        /// <summary>
        /// Works only while the detail grid has focus and always inserts, whatever Type is passed.
        /// Do_ssn_Change_Insert receives the active row index after the insert.
        /// </summary>
        public override void DoGridNewRow(DoGridNewRowType Type = DoGridNewRowType.Insert)
        {
            if (ssn.Focused)
            {
                sdC.DoGridNewRow(DoGridNewRowType.Insert);
                Do_ssn_Change_Insert(sd.ActiveRowIndex);
            }
        }
        /// <summary>
        /// The active index is read before the delete so the follow-up call gets the index of the
        /// removed row.
        /// </summary>
        public override void DoGridDeleteRow()
        {
            if (ssn.Focused && sd.RowCount > 0)
            {
                int Line = sd.ActiveRowIndex;
                sdC.DoGridDeleteRow();
                Do_ssn_Change_Delete(Line);
            }
        }

        #region Grid's Cols Widths
        //儲存欄寬
        public override void DoSaveWidths()
        {
            // Only the query grid's column widths are saved, keyed by this form's name.
            EEF.SaveGridItemWidth<sdQCols>(this.Name, sdQry, new sdQCols());
        }
        //導入欄寬
        public override void DoLoadWidths()
        {
            // Loads the widths that DoSaveWidths stored for the query grid under the same form
            // name.
            EEF.LoadUserGridWidth<sdQCols>(this.Name, sdQry, new sdQCols());
        }
        #endregion

        #endregion

        #region _DoCopy________________
        public void _DoCopy________________()
        {
        }

        /// <summary>
        /// Copy needs a selected record; from the query tab (index 0) it switches to the data tab
        /// so the copy is visible.
        /// </summary>
        public override bool BeforeCopy()
        {
            if (myform.PrimaryID == 0)
            {
                DisplayMessageBoxAdv(this.Text, "必須先點選資料，才能執行 F5 複製功能!", BtnType.OK, IconType.Info, "");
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
        /// Clears only the id and keeps the loaded master fields and detail rows; btnId shows 複製
        /// and the date is set to today, so the copy appears as an unsaved record of the current
        /// day.
        /// </summary>
        private void CopyData()
        {
            idTextBox.Text = "";
            btnId.Text = "複製";
            txtAdjDate.Text = DateTime.Now.ToString("yyyy/MM/dd");
            txtAdjDate.Focus();
            sdC.SetRowStyle(sdCCols.Cols, -1, false, myform.TBStatus == fmBaseData.status.Query, false, false, false, CellHorizontalAlignment.Center);


        }
        #endregion

        #region _SSS______________________
        public void _SSS______________________()
        {
        }

        /// <summary>
        /// Does nothing in Query status; otherwise Enter pressed during cell editing is passed to
        /// ssn_KeyDown with new key arguments, so it follows the same path as a normal key press.
        /// </summary>
        private void ssn_DialogKey(object sender, FarPoint.Win.Spread.DialogKeyEventArgs e)
        {
            if (myform.TBStatus == fmBaseData.status.Query)
            {
                return;
            }
            if (e.KeyCode == Keys.Return)
            {
                ssn_KeyDown(sender, new KeyEventArgs(Keys.Return));
            }
        }
        /// <summary>
        /// Copies sdC's form status to the helper that getsdC returns for the grid raising the
        /// event.
        /// </summary>
        private void ssn_EditChange(object sender, FarPoint.Win.Spread.EditorNotifyEventArgs e)
        {
            int Key = sdC.myform.TBStatus;
            getsdC(sender).myform.TBStatus = Key;
        }
        private void ssn_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {

        }
        #endregion
    }
}
