/*
 * A Windows Forms master-detail screen for sales orders, with "so1" as the master table and "so2"
 * as the detail table in its formInfo. The constructor wires shared text-box handlers and the tag
 * combo lists. Load then sets the buttons, controls and defaults, attaches the five grid helpers,
 * runs the first query and hides columns according to the SysCInfo setting. The fmBaseData
 * overrides (BeforeAddNew, AfterAddNew, AfterEdit, AfterEndEdit, AfterCancelEdit, AfterESC) react
 * to changes of myform.TBStatus, which decides whether inputs are read-only. socbll carries the
 * tax rate, tax type and detail list of the current order until SetDefaultValue replaces it. Edits
 * are bracketed by EEF.DoUsingData "insert" and "deletepro" calls keyed by the record id.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;
using System.Resources;
using System.ComponentModel;

using System.Data.SqlClient;
using System.Data.OleDb;

using Dapper;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using FarPoint.Excel;

using CRM.Models;
using Eisk.Helpers;
using ExtensionMethods;

namespace CRM
{
    public partial class frmSO : fmBaseData
    {
        /// <summary>
        /// Set by SetScreenByDiffCmp: true when SysCInfo is "rs3776" or "crm", false for "su" and
        /// for any other value.
        /// </summary>
        private bool isShowHis;
        /// <summary>
        /// SetDefaultValue resets this to false on every reset of the screen.
        /// </summary>
        private bool isNewCust;
        private bool isToExcel;
        /// <summary>
        /// Static, so one value is shared by every open instance of this form.
        /// </summary>
        public static byte formStatus;
        private int NewItemBarcodeId;
        private string LastHistoryItem;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pnlForm;
        private System.Windows.Forms.GroupBox grpQrySummary;
        private System.Windows.Forms.OpenFileDialog openFileDlg;
        private System.Windows.Forms.GroupBox grpQryResult;
        private System.Windows.Forms.TextBox txtSearch;
        /// <summary>
        /// The query result grid; SetDefaultValuesdC binds it and its sheet sdQry to the sdQ
        /// helper.
        /// </summary>
        private FarPoint.Win.Spread.FpSpread ssnQry;
        private FarPoint.Win.Spread.SheetView sdQry;
        private System.Windows.Forms.GroupBox grpMaster;
        private System.Windows.Forms.GroupBox groupInfo;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Label lbllastItem;
        private System.Windows.Forms.TextBox txtResult;
        private System.Windows.Forms.TextBox txtInput;
        private System.Windows.Forms.TextBox txtItem;
        private System.Windows.Forms.TextBox txtDiscAmount;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox grpQryField;
        private Syncfusion.Windows.Forms.ButtonAdv btnClear;
        private Syncfusion.Windows.Forms.Tools.TabPageAdv tabPageQry;
        private Syncfusion.Windows.Forms.ButtonAdv btnId;
        private System.Windows.Forms.GroupBox grpDetail;
        /// <summary>
        /// The order detail grid; bound with its sheet sd to the sdC helper, which handles
        /// multi-row input.
        /// </summary>
        private FarPoint.Win.Spread.FpSpread ssn;
        public FarPoint.Win.Spread.SheetView sd;
        private System.Windows.Forms.TextBox txtCreated;
        private System.Windows.Forms.TextBox txtCreatedInfo;
        private System.Windows.Forms.TextBox txtUpdatedInfo;
        private System.Windows.Forms.TextBox idTextBox;
        public Syncfusion.Windows.Forms.Tools.TabControlAdv TabControlMain;
        public Syncfusion.Windows.Forms.Tools.TabPageAdv tabPageData;
        private System.Windows.Forms.Button btnSerialize;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtCmpSName;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtCust;
        private Syncfusion.Windows.Forms.Tools.ImageListAdv imageListAdv1;
        private System.Windows.Forms.Label lblCmp;
        private System.Windows.Forms.Label lblQryCmp;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtQryCustMix;
        private System.Windows.Forms.Label label1;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtRemark;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtAgent;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtPayType;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox grpSummary;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv chkTaxType3;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv chkTaxType2;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv chkTaxType1;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        /// <summary>
        /// SetDefaultValue clears this, then fills in today's date only when TBStatus is 1.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox txtOrderDate;
        private System.Windows.Forms.Label lblSubAmt;
        private System.Windows.Forms.Label lblTaxAmt;
        private System.Windows.Forms.Label lblQty;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label36;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtRefNo;
        private System.Windows.Forms.Label lblUnTaxedAmt;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label42;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtQryRefNo;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtQryItemMix;
        private System.Windows.Forms.Label label5;
        private Syncfusion.Windows.Forms.Tools.MaskedEditBox txtQryDateE;
        private Syncfusion.Windows.Forms.Tools.MaskedEditBox txtQryDateS;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.GroupBox grpActualPay;
        private Syncfusion.Windows.Forms.Tools.IntegerTextBox txtShipAmt;
        private Syncfusion.Windows.Forms.Tools.IntegerTextBox txtDiscAmt;
        private System.Windows.Forms.Label lblActualAmt;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Button button1;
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
        /// The print grid; bound to sdP, which is initialized with InitP and has no header or row
        /// style set here.
        /// </summary>
        private FarPoint.Win.Spread.FpSpread ssp;
        public FarPoint.Win.Spread.SheetView sp;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv chkHeaderFooter;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtInvoiceNo;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtQryInvoiceNo;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtSOReceiver;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtSOPhone;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtSOAddress;
        private System.Windows.Forms.Label label50;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtSOType;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtQrySOMix;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.RadioButton rdoFontSizeS;
        private System.Windows.Forms.RadioButton rdoFontSizeB;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label55;
        private Syncfusion.Windows.Forms.ButtonAdv btnTheWeek;
        private System.Windows.Forms.MaskedTextBox txtPayDate;
        private Syncfusion.Windows.Forms.Tools.IntegerTextBox txtPaidAmt;
        private Syncfusion.Windows.Forms.ButtonAdv btnToday;
        private Syncfusion.Windows.Forms.Tools.SuperToolTip superToolTip1;
        /// <summary>
        /// The query and data tag combos are both filled by EEBF.SetTagSOComboList in the
        /// constructor and cleared in SetDefaultValue.
        /// </summary>
        private Syncfusion.Windows.Forms.Tools.MultiSelectionComboBox cboxQryTagSO1;
        private Syncfusion.Windows.Forms.Tools.MultiSelectionComboBox cboxTagSO1;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtTagSO;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtQryTagSO;
        private Syncfusion.Windows.Forms.ButtonAdv btnLastMonth;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtUnPaidAmt;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv chkNoPrintPrice;
        private Syncfusion.Windows.Forms.ButtonAdv btnMonth;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label lblShipAmt;
        private System.Windows.Forms.Label lblDiscAmt;
        private System.Windows.Forms.Label lblAgent;
        private System.Windows.Forms.GroupBox grpStockAlert;
        /// <summary>
        /// The stock alert grid, driven by the sdS helper; SetDefaultValue hides its group box and
        /// empties its rows.
        /// </summary>
        private FarPoint.Win.Spread.FpSpread ssnStockAlert;
        public FarPoint.Win.Spread.SheetView sdStockAlert;
        private System.Windows.Forms.Button btnStockAlertClose;
        /// <summary>
        /// The history grid, driven by sdHis with the history-specific init, header and row style
        /// calls.
        /// </summary>
        private FarPoint.Win.Spread.FpSpread ssnHistory;
        public FarPoint.Win.Spread.SheetView sdHistory;
        /// <summary>
        /// FormClosing and WaitBackgroundWorker check IsBusy on this worker before the form may
        /// close.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.GroupBox grpHistory;
        private Syncfusion.Windows.Forms.ButtonAdv btnHistory;
        private System.Windows.Forms.Panel pnlHisItemNo;
        private System.Windows.Forms.Label lblHisItemNo;
        private System.Windows.Forms.RadioButton rdoA4Double;

        /// <summary>
        /// Turns Enter into Tab so the user can move through the inputs with Enter; returning true
        /// marks the key as handled, so the base class never sees that Enter.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Return)
            {
                // These controls keep normal Enter handling: the query grid when focused or
                // editing, and both tag text boxes.
                if (ssnQry.Focused || ssnQry.EditMode || txtQryTagSO.Focused || txtTagSO.Focused)
                    return base.ProcessCmdKey(ref msg, keyData);
                else
                    System.Windows.Forms.SendKeys.Send("{TAB}");
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// A connection built from DB.strcnndapper; AfterAddNew reads the company record through it
        /// with the Get&lt;mycmp&gt; extension.
        /// </summary>
        OleDbConnection db = new OleDbConnection(DB.strcnndapper);

        EEFunction EEF = new EEFunction();
        EEBaseFunction EEBF = new EEBaseFunction();
        EEStockFunction EEStk = new EEStockFunction();
        Eisk.Helpers.Checker checker = new Eisk.Helpers.Checker();

        /// <summary>
        /// Each sdControls helper is attached to one grid in SetDefaultValuesdC: sdQ to the query
        /// grid, sdC to the detail grid, sdP to the print grid, sdS to the stock alert grid and
        /// sdHis to the history grid.
        /// </summary>
        sdControls sdQ = new sdControls(); frmSO.sdQCols _sdQCols = new frmSO.sdQCols();
        sdControls sdC = new sdControls(); frmSO.sdCCols _sdCCols = new frmSO.sdCCols();
        sdControls sdP = new sdControls(); frmSO.sdPCols _sdPCols = new frmSO.sdPCols();
        sdControls sdS = new sdControls(); frmSO.sdSCols _sdSCols = new frmSO.sdSCols();
        sdControls sdHis = new sdControls(); frmSO.sdHisCols _sdHisCols = new frmSO.sdHisCols();

        cmpBLL cmpbll = new cmpBLL();
        /// <summary>
        /// SetDefaultValue replaces this with a new instance, so the tax rate and tax type set in
        /// AfterAddNew last only until the next reset.
        /// </summary>
        SoCBLL socbll = new SoCBLL();
        so1BLL so1bll = new so1BLL();
        so2BLL so2bll = new so2BLL();
        pay1BLL pay1bll = new pay1BLL();
        sotypeBLL sotypebll = new sotypeBLL();
        taxtypeBLL taxtypebll = new taxtypeBLL();
        itemsBLL itemsbll = new itemsBLL();
        apsettingsBLL apsettingsbll = new apsettingsBLL();
        stockbinBLL stockbinbll = new stockbinBLL();
        stockBLL stockbll = new stockBLL();
        /// <summary>
        /// Also recreated in SetDefaultValue, so print settings do not carry over between records.
        /// </summary>
        TXPrintInfoCBLL.PrintInfo printinfoc = new TXPrintInfoCBLL.PrintInfo();

        /// <summary>
        /// The constructor sets ShrinkToFit on this text cell type.
        /// </summary>
        FarPoint.Win.Spread.CellType.TextCellType tc = new FarPoint.Win.Spread.CellType.TextCellType();

        string Msg = "";
        string SysCInfo = "";
        /// <summary>
        /// Loaded in SetDefaultValue from the DFStationCode, DFLocationCode and DFBinCode settings,
        /// upper-cased.
        /// </summary>
        string DFStation=""; string DFLocation=""; string DFBin="";

        Helpers.APPConfig appconfig = new Helpers.APPConfig();
        bool isRS = true;

        /// <summary>
        /// Starts unsignaled; WaitBackgroundWorker resets it and then blocks for at most two
        /// seconds waiting for it to be signaled.
        /// </summary>
        private AutoResetEvent _workerCompleted = new AutoResetEvent(false);

        private List<string> HistoryItem = new List<string>();

        public frmSO()
        {
            // InitializeComponent must run first, because every control wired below is created
            // there.
            InitializeComponent();

            // The customer and item query boxes, the customer box and the order type box share the
            // txtDB handlers for PreviewKeyDown, TextChanged and KeyDown.
            foreach (TextBox txt1 in new TextBox[]{txtQryCustMix,txtQryItemMix,
                txtCust,txtSOType})
            {
                txt1.PreviewKeyDown += new PreviewKeyDownEventHandler(txtDB_PreviewKeyDown);
                txt1.TextChanged += new EventHandler(txtDB_TextChanged);
                txt1.KeyDown += new KeyEventHandler(txtDB_KeyDown);
            }
            grpQryResult.DoubleClick += new EventHandler(this.grpbox_DoubleClick);
            // The two tag text boxes get the PreviewKeyDown and TextChanged handlers but not
            // KeyDown.
            txtQryTagSO.PreviewKeyDown += new PreviewKeyDownEventHandler(txtDB_PreviewKeyDown);
            txtQryTagSO.TextChanged += new EventHandler(txtDB_TextChanged);

            txtTagSO.PreviewKeyDown += new PreviewKeyDownEventHandler(txtDB_PreviewKeyDown);
            txtTagSO.TextChanged += new EventHandler(txtDB_TextChanged);

            // The query grid and the detail grid share the same context menu object.
            ssnQry.ContextMenu = custommenu;
            ssn.ContextMenu = custommenu;
            EEBF.SetTagSOComboList(cboxQryTagSO1);
            EEBF.SetTagSOComboList(cboxTagSO1);
            tc.ShrinkToFit = true;

            // Tooltip for btnToday; its body text says it sets the payment date to today.
            ToolTipInfo ToolTipInfo2 = new ToolTipInfo();
            ToolTipInfo2.Header.Text = "";
            ToolTipInfo2.Body.Text = "將付款日期設定為本日。";
            ToolTipInfo2.Body.Size = new Size(20, 20);
            ToolTipInfo2.Body.TextMargin = new Padding(3);
            superToolTip1.SetToolTip(this.btnToday, ToolTipInfo2);
        }

        private void frmSO_Shown(object sender, EventArgs e)
        {
            // Focus is set in Shown rather than in Load, since a control can take focus only once
            // the form is visible.
            txtQryCustMix.Focus();
        }

        private void frmSO_Load(object sender, EventArgs e)
        {
            // myform must exist before the calls below, because SetDefaultValue and SetControls
            // read its FirstQryFlag and TBStatus.
            myform = new formInfo
            {
                MasterTable = "so1",
                DetailTable = "so2",
                MasterBLLName = "so1BLL",
                formType = InvFormType.MasterDetail, //設定為 MasterDetail
            };

            // The order matters: controls and defaults come first, then the grid helpers are
            // attached, and only then does DoQry fill the query grid. An exception stops the chain
            // at that step and is shown with the "Load:" prefix.
            try
            {
                SetButtons();
                SetButtons_Grid();
                SetButtons_forForm();

                SetControls();
                SetDefaultValue();
                SetDefaultValuesdC();

                DoQry();

                // Runs after DoQry, so hiding query columns 15 and 16 applies to the loaded grid.
                SetScreenByDiffCmp();
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "Load:" + ex.Message, BtnType.OK, IconType.Error,"");
            }
        }

        private void frmSO_FormClosing(object sender, FormClosingEventArgs e)
        {
            
            // Gives a running worker up to two seconds to stop. If it is still busy afterwards,
            // the close is cancelled and the user is asked to try again.
            this.WaitBackgroundWorker();
            if (backgroundWorker1.IsBusy)
            {
                System.Windows.Forms.MessageBox.Show("frmSO: System is busy, please try again.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                e.Cancel = true;

                base.OnFormClosing(e);

                return;
            }            
        }

        /// <summary>
        /// Returns at once if the worker is idle. Otherwise it resets the completion event,
        /// requests cancellation only when the worker supports it, and blocks the UI thread for up
        /// to 2000 ms. The return value of WaitOne is ignored, so the caller must check IsBusy
        /// again.
        /// </summary>
        public override void WaitBackgroundWorker()
        {
            if (backgroundWorker1.IsBusy)
            {
                this._workerCompleted.Reset();
                if (backgroundWorker1.WorkerSupportsCancellation)
                {
                    backgroundWorker1.CancelAsync();
                }

                this._workerCompleted.WaitOne(2000);
            }
        }

        #region ***DF
        public void _DF______________________() { }

        /// <summary>
        /// Puts the whole screen back to an empty record: master fields, totals, tax checkboxes,
        /// amounts, grids, popups, tag combo and print options. Any exception is caught and shown
        /// with the "SetDefaultValue:" prefix, and the remaining steps are skipped.
        /// </summary>
        public override void SetDefaultValue()
        {
            try
            {
                // Query criteria are cleared only when FirstQryFlag is set, so a later reset keeps
                // the user's filter.
                if (myform.FirstQryFlag)
                {
                    foreach (TextBox txt in new TextBox[] { txtQryCustMix, txtQryRefNo, txtQryInvoiceNo, txtQryItemMix })
                    {
                        txt.Text = "";
                        txt.Tag = "";
                    }
                    // Sets the first day of the current month: on the 17th, AddDays(-17 + 1) moves
                    // back 16 days to the 1st. The end date is left blank.
                    txtQryDateS.Text = DateTime.Now.AddDays(-DateTime.Now.Day + 1).ToString("yyyy/MM/dd");
                    txtQryDateE.Text = "";

                    cboxQryTagSO1.SelectedItems.Clear(); cboxQryTagSO1.VisualItems.Clear();cboxQryTagSO1.Text = "";

                    EEF.ssnRemoveRows(this.ssnQry);
                }

                foreach (TextBox txt in new TextBox[] { idTextBox, this.txtCreatedInfo, this.txtUpdatedInfo })
                {
                    txt.Text = "";
                    txt.Tag = "";
                }

                foreach (TextBoxExt txt in new TextBoxExt[] { txtCust, txtCmpSName, txtSOType, txtRefNo,txtSOReceiver,
                    txtSOPhone,txtSOAddress,
                    txtInvoiceNo,txtAgent, txtRemark })
                {
                    txt.Text = "";
                    txt.Tag = "";
                }

                foreach (MaskedTextBox txt in new MaskedTextBox[] { txtOrderDate, txtPayDate })
                {
                    txt.Text = "";
                }
                // Only status 1 gets today's order date; every other status leaves the date empty.
                if (myform.TBStatus == 1)
                {
                    txtOrderDate.Text = string.Format("{0:yyyy/MM/dd}", DateTime.Now);
                }

                foreach (Label lb in new Label[] { lblQty, lblUnTaxedAmt, lblTaxAmt, lblSubAmt })
                {
                    lb.Text = "0";
                }
                chkTaxType1.Checked = false;chkTaxType2.Checked = false;chkTaxType3.Checked = false;
                txtDiscAmt.Text = "0";txtShipAmt.Text = "0";
                txtPaidAmt.Text = "0";txtUnPaidAmt.Text = "0";
                this.isNewCust = false;
                this.btnId.Text = "";

                this.grpPrintGrid.Visible = false;
                hidePrintPopup();

                lblHisItemNo.Text = "";
                grpStockAlert.Visible = false;
                EEF.ssnRemoveRows(this.ssnStockAlert);

                // These settings are read on every reset. GetItemByCode's result is dereferenced
                // directly, so a missing code throws, which lands in the catch below and skips
                // everything after it.
                DFStation = apsettingsbll.GetItemByCode("DFStationCode").settingvalue.ToUpper().ToString();
                DFLocation = apsettingsbll.GetItemByCode("DFLocationCode").settingvalue.ToUpper().ToString();
                DFBin = apsettingsbll.GetItemByCode("DFBinCode").settingvalue.ToUpper().ToString();

                this.EEF.ssnRemoveRows(this.ssn);
                this.EEF.ssnRemoveRows(this.ssnHistory);

                this.btnHistory.Visible = false;
                this.grpHistory.Visible = false;

                this.cboxTagSO1.SelectedItems.Clear();this.cboxTagSO1.VisualItems.Clear();cboxTagSO1.Text = "";

                // A fresh SoCBLL replaces the old one before its detail list is cleared, which
                // drops the previous order's lines and tax values.
                this.socbll = new SoCBLL();
                this.socbll.So2lst.Clear();
                this.printinfoc = new TXPrintInfoCBLL.PrintInfo();

                // Defaults to the large font and half-page layout, then applies them and loads the
                // report settings.
                rdoFontSizeB.Checked = true;
                rdoHalfPage.Checked = true;
                this.SetPageTypeAndFontSize(); this.getIniReport();
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "SetDefaultValue:" + ex.Message, BtnType.OK, IconType.Error,"");
            }
        }

        /// <summary>
        /// Attaches each sdControls helper to its grid, column set and shared txtInput/txtSearch
        /// boxes, then runs that helper's init, header, row style and input map calls.
        /// </summary>
        private void SetDefaultValuesdC()
        {
            //過濾視窗(QueryForm),多行的sheetview
            sdQ.frmName = this.Name;
            sdQ.ssn = this.ssnQry;
            sdQ.sd = this.sdQry;
            sdQ.Init();
            sdQ.SetHeader(sdQCols.Cols);
            sdQ.SetRowStyle(sdQCols.Cols, -1, false, true, false, false, false, FarPoint.Win.Spread.CellHorizontalAlignment.Center);
            sdQ.InitInputMap();

            //***** 出貨明細, 多行式輸入
            sdC.frmName = this.Name;
            sdC.ssn = this.ssn;
            sdC.sd = this.sd;
            sdC.txtInput = txtInput;
            sdC.txtSearch = txtSearch;
            //參數列, 輸入時檢查重複欄位
            sdC.Cols = sdCCols.Cols;
            // Column 3 is the only query column, and columns 3, 7, 8 and 10 are the input columns.
            // Editing runs from column 2 to column 10.
            sdC.QryCols = new int[] { 3 };
            sdC.InputCols = new int[] { 3,7,8,10 };
            sdC.startCol = 2;
            sdC.lastCol = 10;
            sdC.issetActiveRow = false;

            sdC.Init();
            sdC.ssn.SelectionBlockOptions = SelectionBlockOptions.Cells | SelectionBlockOptions.Rows;
            sdC.SetHeader(sdCCols.Cols);

            // The fourth argument is TBStatus == 0 here, while the query and stock alert grids
            // pass true. The detail row style therefore follows the form status and is reapplied
            // in AfterAddNew, AfterEdit and AfterEndEdit.
            sdC.SetRowStyle(sdCCols.Cols, -1, false, myform.TBStatus == 0, false, false, false, FarPoint.Win.Spread.CellHorizontalAlignment.Center);
            sdC.InitInputMap();

            sdP.frmName = this.Name;
            sdP.ssn = this.ssp;
            sdP.sd = this.sp;
            sdP.InitP();
            sdP.ssn.SelectionBlockOptions = SelectionBlockOptions.Cells | SelectionBlockOptions.Rows;
            sdP.InitInputMap();

            sdS.frmName = this.Name;
            sdS.ssn = this.ssnStockAlert;
            sdS.sd = this.sdStockAlert;
            sdS.txtInput = txtInput;
            sdS.txtSearch = txtSearch;
            sdS.Cols = sdSCols.Cols;
            sdS.issetActiveRow = false;

            sdS.Init();
            sdS.ssn.SelectionBlockOptions = SelectionBlockOptions.Cells | SelectionBlockOptions.Rows;
            sdS.SetHeader(sdSCols.Cols);
            sdS.SetRowStyle(sdSCols.Cols, -1, false, true, false, false, false, FarPoint.Win.Spread.CellHorizontalAlignment.Center);
            sdS.InitInputMap();

            // ***** 歷史單頁籤
            sdHis.frmName = this.Name;
            sdHis.ssn = this.ssnHistory;
            sdHis.sd = this.sdHistory;
            sdHis.txtInput = txtInput;
            sdHis.txtSearch = txtSearch;
            sdHis.Cols = sdHisCols.Cols;
            sdHis.issetActiveRow = false;

            // The history grid uses InitHistory, SetHeaderHistory and SetRowStyleHistory instead
            // of the general calls.
            sdHis.InitHistory();
            sdS.ssn.SelectionBlockOptions = SelectionBlockOptions.Cells | SelectionBlockOptions.Rows;
            sdHis.SetHeaderHistory(sdHisCols.Cols);

            sdHis.SetRowStyleHistory(sdHisCols.Cols, -1, false, true, false, false, false, FarPoint.Win.Spread.CellHorizontalAlignment.Center);
            sdHis.InitInputMap();
        }

        /// <summary>
        /// Reads SysCInfo lower-cased with trailing whitespace trimmed, so "SU " becomes "su". That
        /// value hides the discount and shipping inputs, the agent label and query columns 15 and
        /// 16, and turns history off. An unrecognized value keeps everything visible but history
        /// off.
        /// </summary>
        private void SetScreenByDiffCmp()
        {
            SysCInfo = EEF.getAppSettings("SysCInfo").ToLower().TrimEnd();

            bool vis = true;
            switch(SysCInfo)
            {
                case "rs3776":
                    vis = true;
                    isShowHis = true;
                    break;
                case "su":
                    vis = false;
                    isShowHis = false;
                    break;
                case "crm":
                    vis = true;
                    isShowHis = true;
                    break;
                default:
                    vis = true;
                    isShowHis = false;
                    break;
            }

            sdQry.SetColumnVisible(15, vis);
            sdQry.SetColumnVisible(16, vis);
            
            lblDiscAmt.Visible = vis; txtDiscAmt.Visible = vis;
            lblShipAmt.Visible = vis; txtShipAmt.Visible = vis;
            lblAgent.Visible = vis;            
        }

        /// <summary>
        /// In status 0 every editable input becomes read-only with the read-only color, and any
        /// other status makes them editable. The company short name and unpaid amount boxes are
        /// read-only in every status.
        /// </summary>
        public override void SetControls()
        {
            SetTabPage();

            this.idTextBox.ReadOnly = true;

            foreach (TextBox txt in new TextBox[] { txtCust, txtSOType, txtRefNo,txtSOReceiver,txtSOPhone,txtSOAddress,
                txtInvoiceNo,this.txtAgent,this.txtRemark,this.txtTagSO,
                this.txtDiscAmt,this.txtShipAmt,this.txtPaidAmt})
            {
                txt.ReadOnly = (myform.TBStatus == 0);
                txt.BackColor = (myform.TBStatus == 0) ? Globals.ReadonlyColor : SystemColors.Window;
            }
            foreach (MaskedTextBox txt in new MaskedTextBox[] { txtOrderDate, txtPayDate })
            {
                txt.ReadOnly = (myform.TBStatus == 0);
                txt.BackColor = (myform.TBStatus == 0) ? Globals.ReadonlyColor : SystemColors.Window;
            }
            foreach (TextBoxExt txt in new TextBoxExt[] { txtCmpSName,txtUnPaidAmt })
            {
                txt.ReadOnly = true;
                txt.BackColor = Globals.ReadonlyColor;
            }

            cboxTagSO1.Enabled = myform.TBStatus != 0;

            chkTaxType1.Enabled = myform.TBStatus != 0; chkTaxType2.Enabled = myform.TBStatus != 0; chkTaxType3.Enabled = myform.TBStatus != 0;
            btnToday.Enabled = myform.TBStatus != 0;

            // Only three of the five helpers (sdQ, sdC, sdHis) receive the form status; sdS and
            // sdP are not updated here.
            sdQ.myform.TBStatus = myform.TBStatus;
            sdC.myform.TBStatus = myform.TBStatus;
            sdHis.myform.TBStatus = myform.TBStatus;

            this.StatusBarInfoClear();
        }

        public override void SetButtons_forForm()
        {
            // Relabels the copy button with its F5 shortcut text and tooltip.
            btnCopy.Text = "F5\r\n複製\r\n";
            btnCopy.ToolTipText = "複製資料";

            this.btnVisableEnable(this.btnFunction, true, false);

            // Decides whether the history button is shown for the current state.
            this.isShowbtnHistory();
        }

        public override void ShowFormStatusDesc()
        {
            // Shows the description of the current status on the tab control.
            this.EEBF.ShowTabCtrlDesc(myform.TBStatus, TabControlMain);
        }
        #endregion

        #region  ***AF,BF
        public void _AFBF______________________() { }
        /// <summary>
        /// Prepares a new order. It reads the TaxRate setting with ToInt(0) and loads the company
        /// record with id 1 to pick the default tax checkbox. socbll.taxtype is then looked up from
        /// the Tag of the checked box.
        /// </summary>
        public override void AfterAddNew()
        {
            this.txtCust.Focus();
            
            // The setting is trimmed before conversion, so trailing spaces do not affect it.
            this.socbll.taxrate = apsettingsbll.GetItemByCode("TaxRate").settingvalue.TrimEnd().ToInt(0);

            int id = 1;
            mycmp value2 = db.Get<mycmp>(id);
            if (value2 != null)
            {
                string taxtype= "";
                if (value2.taxtype != null)
                {
                    taxtype = value2.taxtype.ToString().ToLower();
                }
                // The company tax type is lower-cased first, and an empty string is passed when
                // the company record has none.
                this.setchkTaxType(taxtype);

                this.socbll.taxtype = taxtypebll.GetItemByCode(chkBoxPicked().Tag.ToString().ToLower());
            }else{
                // Without a company record, the user is told to create the company data first and
                // socbll.taxtype is left unchanged.
                DisplayMessageBoxAdv(this.Text, "請先使用「M 公司資料」建立您公司的基本資料。", BtnType.OK, IconType.Info, "");
            }

            // New detail rows are created before the row style is reapplied, so the added rows get
            // the current status's style.
            sdC.DoGridNewTX(10);
            sdC.SetRowStyle(sdCCols.Cols, -1, false, myform.TBStatus == 0, false, false, false, FarPoint.Win.Spread.CellHorizontalAlignment.Center);
            sdC.SetStartActiveCell();

            //是否有歷史單  
            isShowbtnHistory();
        }

        /// <summary>
        /// Adds a blank last row to the detail grid and puts the cursor on its column 3, the lookup
        /// column. It then records "insert" usage for the current record id, which AfterEndEdit and
        /// AfterCancelEdit later pair with "deletepro".
        /// </summary>
        public override void AfterEdit()
        {
            try
            {
                base.AfterEdit();

                this.txtCust.Focus();

                sdC.DoGridNewLastRow();
                sdC.SetRowStyle(sdCCols.Cols, -1, false, myform.TBStatus == 0, false, false, false, FarPoint.Win.Spread.CellHorizontalAlignment.Center);

                // SuspendLayout and ResumeLayout bracket the active-cell move so the grid lays out
                // once.
                ssn.SuspendLayout();
                EEF.SetActiveRowCol(ssn, sd, sd.RowCount - 1, 3);
                ssn.ResumeLayout();

                EEF.DoUsingData("insert", Globals.LoginPID, this.Name, "", this.idTextBox.Text);
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "AfterEdit:" + ex.Message, BtnType.OK, IconType.Error,"");
            }
        }

        /// <summary>
        /// After a save, the query grid is reloaded and scrolled back to the row that was active.
        /// The detail grid style and start cell are then reset, the stock alert grid is reloaded,
        /// and the "deletepro" usage record ends the edit.
        /// </summary>
        public override void AfterEndEdit()
        {
            try
            {
                int viewTopRow = sdQ.GetViewportTopRow();
                // The active row is captured before ssLoadQry, because reloading the query grid
                // would lose it.
                myform.ActiveRowIndex = this.sdQry.ActiveRowIndex;
                this.ssLoadQry();
                sdQ.SetViewportTopRow(myform.ActiveRowIndex, myform.ActiveColIndex);

                sdC.SetRowStyle(sdCCols.Cols, -1, false, myform.TBStatus == 0, false, false, false, FarPoint.Win.Spread.CellHorizontalAlignment.Center);

                sdC.SetStartActiveCell();
                ssLoadStockAlert();

                EEF.DoUsingData("deletepro", Globals.LoginPID, this.Name, "", this.idTextBox.Text);
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "AfterEndEdit:" + ex.Message, BtnType.OK, IconType.Error,"");
            }
        }

        /// <summary>
        /// Returns the detail cursor to its start cell and ends the usage record. An empty id means
        /// a new record was abandoned, so the query tab is shown instead of an empty data page.
        /// </summary>
        public override void AfterCancelEdit()
        {
            try
            {
                sdC.SetStartActiveCell();
                if (this.idTextBox.Text == string.Empty)
                {
                    TabControlMain.SelectedTab = this.tabPageQry;
                }
                EEF.DoUsingData("deletepro", Globals.LoginPID, this.Name, "", this.idTextBox.Text);
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "AfterCancelEdit:" + ex.Message, BtnType.OK, IconType.Error,"");
            }
        }

        public void AfterPrint() { }

        /// <summary>
        /// The record limit is checked only when limitInfo.isLimit is set. The print popup is
        /// hidden whether or not the add is allowed.
        /// </summary>
        public override bool BeforeAddNew()
        {
            bool ok = true;
            if (Program.limitInfo.isLimit)
            {
                if (!chkTXLimit())
                {
                    ok = false;
                }
            }

            this.hidePrintPopup();
            return ok;
        }

        /// <summary>
        /// Blocks adding once the so1 row count reaches the limit: with a limit of 100, 99 rows
        /// still allow an add, while 100 rows show the message and return false.
        /// </summary>
        private bool chkTXLimit()
        {
            int iTXRecordCnt = 0;

            iTXRecordCnt = so1bll.GetTotalCount();

            if (iTXRecordCnt >= Program.limitInfo.TXLimitCnt)
            {
                string contact_info = "範例軟體公司";
                DisplayMessageBoxAdv(this.Text, "輸入筆數 " + iTXRecordCnt.ToString() + " 已達本系統筆數限制，" + "\n若要再使用系統，請聯絡「" + contact_info + "」，" + "\n謝謝！", BtnType.OK, IconType.Info, "");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Fails only when more tags are selected than the limit allows: with a limit of 3, three
        /// tags pass and four are refused with a message.
        /// </summary>
        private bool chkTAGLimit()
        {
            if (cboxTagSO1.SelectedItems.Count > Program.limitInfo.TAGLimitCnt)
            {
                DisplayMessageBoxAdv(this.Text, "標籤最多只能設定 " + Program.limitInfo.TAGLimitCnt.ToString() + " 個，請重新設定!", BtnType.OK, IconType.Info, "");
                return false;
            }

            return true;
        }

        /// <summary>
        /// ESC always brings the user back to the query tab; the tab is matched by its Name string.
        /// </summary>
        public override void AfterESC()
        {
            if (TabControlMain.SelectedTab.Name != "tabPageQry")
            {
                TabControlMain.SelectedTab = tabPageQry;
            }
        }
        #endregion
    }
}
