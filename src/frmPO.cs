using System;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Drawing;
using Syncfusion.Windows.Forms.Tools;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using ExtensionMethods;
using static CRM.Globals;
using System.Linq;
using Dapper;
using CRM.Models;

namespace CRM
{
    public partial class frmPO : fmBaseData
    {
        /// <summary>
        /// Reset to false on every SetDefaultValue call.
        /// </summary>
        private bool isNewCust;
        private bool isToExcel;
        /// <summary>
        /// Static, so one value is shared by every open instance of this form.
        /// </summary>
        public static byte formStatus;
        private int NewItemBarcodeId;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pnlForm;
        private System.Windows.Forms.GroupBox grpQrySummary;
        private System.Windows.Forms.OpenFileDialog openFileDlg;
        private System.Windows.Forms.GroupBox grpQryResult;
        private System.Windows.Forms.TextBox txtSearch;
        private FarPoint.Win.Spread.FpSpread ssnQry;
        private FarPoint.Win.Spread.SheetView sdQry;
        private System.Windows.Forms.GroupBox grpQryField;
        private Syncfusion.Windows.Forms.ButtonAdv btnClear;
        private Syncfusion.Windows.Forms.Tools.TabPageAdv tabPageQry;
        private System.Windows.Forms.GroupBox grpDetail;
        private FarPoint.Win.Spread.FpSpread ssn;
        public FarPoint.Win.Spread.SheetView sd;
        public Syncfusion.Windows.Forms.Tools.TabControlAdv TabControlMain;
        public Syncfusion.Windows.Forms.Tools.TabPageAdv tabPageData;
        private System.Windows.Forms.Button btnSerialize;
        private Syncfusion.Windows.Forms.Tools.ImageListAdv imageListAdv1;
        private System.Windows.Forms.Label lblQryCmp;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtQrySuppMix;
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
        private System.Windows.Forms.Label lblSubAmt;
        private System.Windows.Forms.Label lblTaxAmt;
        private System.Windows.Forms.Label lblQty;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label lblUnTaxedAmt;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Panel panel11;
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
        private FarPoint.Win.Spread.FpSpread ssp;
        public FarPoint.Win.Spread.SheetView sp;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv chkHeaderFooter;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtQryInvoiceNo;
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
        private Syncfusion.Windows.Forms.Tools.MultiSelectionComboBox cboxQryTagPO1;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtQryTagPO;
        private Syncfusion.Windows.Forms.ButtonAdv btnLastMonth;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtUnPaidAmt;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv chkNoPrintPrice;
        private Syncfusion.Windows.Forms.ButtonAdv btnMonth;
        private System.Windows.Forms.GroupBox grpMaster;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtTagPO;
        private Syncfusion.Windows.Forms.Tools.MultiSelectionComboBox cboxTagPO1;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtInvoiceNo;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label42;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtRefNo;
        private System.Windows.Forms.MaskedTextBox txtOrderDate;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtPayType;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtAgent;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtRemark;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblCmp;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtCmpSName;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtSupp;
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
        private System.Windows.Forms.TextBox idTextBox;
        private System.Windows.Forms.Label lblDiscAmt;
        private System.Windows.Forms.Label lblShipAmt;
        private System.Windows.Forms.Label lblAgent;
        private System.Windows.Forms.RadioButton rdoA4Double;

        /// <summary>
        /// Connection built from DB.strcnndapper; AfterAddNew reads the company row through it with
        /// Get&lt;mycmp&gt;.
        /// </summary>
        OleDbConnection db = new OleDbConnection(DB.strcnndapper);
        EEFunction EEF = new EEFunction();
        EEBaseFunction EEBF = new EEBaseFunction();
        EEStockFunction EEStk = new EEStockFunction();
        Eisk.Helpers.Checker checker = new Eisk.Helpers.Checker();
        
        //sdControls物件, Qry   
        sdControls sdQ = new sdControls();
        sdQCols _sdQCols = new sdQCols();

        //sdControls物件, Main
        sdControls sdC = new sdControls();
        sdCCols _sdCCols = new sdCCols();
 
        // sdControls物件, Print
        sdControls sdP = new sdControls();
        sdPCols _sdPCols = new sdPCols();

        //cmpBll
        cmpBLL cmpbll = new cmpBLL();
        
        //form dbbll
        PoCBLL pocbll = new PoCBLL();
        /// <summary>
        /// chkTXLimit uses this to count master records when the demo limit applies.
        /// </summary>
        po1BLL po1bll = new po1BLL();
        po2BLL po2bll = new po2BLL();
        pay1BLL pay1bll = new pay1BLL();

        //form dbbll detail
        taxtypeBLL taxtypebll = new taxtypeBLL();
        itemsBLL itemsbll = new itemsBLL();
        apsettingsBLL apsettingsbll = new apsettingsBLL();
        stockbinBLL stockbinbll = new stockbinBLL();
        stockBLL stockbll = new stockBLL();
        /// <summary>
        /// Replaced with a fresh instance on every SetDefaultValue call, so print settings do not
        /// carry over from one record to the next.
        /// </summary>
        TXPrintInfoCBLL.PrintInfo printinfoc = new TXPrintInfoCBLL.PrintInfo();

        /// <summary>
        /// Shared text cell type; the constructor turns on ShrinkToFit for it.
        /// </summary>
        FarPoint.Win.Spread.CellType.TextCellType tc = new FarPoint.Win.Spread.CellType.TextCellType();
        private string Msg = "";
        /// <summary>
        /// Set by SetScreenByDiffCmp from the SysCInfo app setting, lower-cased and with trailing
        /// whitespace trimmed.
        /// </summary>
        private string SysCInfo = "";//ALNELOR, crm
        /// <summary>
        /// DFStation, DFLocation and DFBin are reloaded from apsettings on every SetDefaultValue
        /// call and stored in upper case.
        /// </summary>
        private string DFStation = "";
        private string DFLocation = "";
        private string DFBin = "";
        private CRM.Helpers.APPConfig appconfig = new CRM.Helpers.APPConfig();

        private bool isRS = true; //for old user only

        /// <summary>
        /// Runs the designer setup first, because every handler and list assignment below needs the
        /// controls it creates.
        /// </summary>
        public frmPO()
        {
            InitializeComponent();
            

            // The supplier and item search boxes and txtSupp share the txtDB_* handlers for
            // PreviewKeyDown, TextChanged and KeyDown. The two tag boxes below get only
            // PreviewKeyDown and TextChanged.
            foreach (TextBox txt in new TextBox[] 
                {txtQrySuppMix, txtQryItemMix, txtSupp })
            {
                txt.PreviewKeyDown += new PreviewKeyDownEventHandler(txtDB_PreviewKeyDown);
                txt.TextChanged  += new System.EventHandler(this.txtDB_TextChanged);
                txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDB_KeyDown);
            }

            this.grpQryResult.DoubleClick += new System.EventHandler(this.grpbox_DoubleClick);
            this.txtQryTagPO.PreviewKeyDown += new PreviewKeyDownEventHandler(txtDB_PreviewKeyDown);
            this.txtQryTagPO.TextChanged += new System.EventHandler(this.txtDB_TextChanged);
            
            this.txtTagPO.PreviewKeyDown += new PreviewKeyDownEventHandler(txtDB_PreviewKeyDown);
            this.txtTagPO.TextChanged += new System.EventHandler(this.txtDB_TextChanged);
            //contextmenu
            this.ssnQry.ContextMenu = custommenu;
            // Both the query grid and the detail grid show the same custommenu context menu.
            this.ssn.ContextMenu = custommenu;

            // Both tag combos are filled by the same EEBF helper, so query and entry offer the
            // same tag choices.
            EEBF.SetTagPOComboList(cboxQryTagPO1);
            EEBF.SetTagPOComboList(cboxTagPO1);

            tc.ShrinkToFit = true;
            
            // Tooltip for btnToday. The body text says the button sets the pay date to today, and
            // the header is left blank.
            ToolTipInfo tti = new ToolTipInfo();
            tti.Body.Size = new System.Drawing.Size(20, 20);
            tti.Body.Text = "將付款日期設定為本日。";
            tti.Body.TextMargin = new Padding(3);
            tti.Header.Text = "";
            superToolTip1.SetToolTip(btnToday, tti);
        }

        /// <summary>
        /// Shown fires after Load has finished, so the query supplier box gets focus once the first
        /// query has already run.
        /// </summary>
        private void frmPO_Shown(object sender, EventArgs e)
        {
            txtQrySuppMix.Focus();
        }

        /// <summary>
        /// myform is replaced first because the later steps read its tables and TBStatus. If any
        /// step throws, the rest are skipped and one message names the Load step.
        /// </summary>
        private void frmPO_Load(object sender, EventArgs e)
        {

            this.myform = new formInfo()
            {
                MasterTable = "po1",
                DetailTable = "po2",
                MasterBLLName = "po1BLL",
                formType = InvFormType.MasterDetail
            };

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

                SetScreenByDiffCmp();
                

            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "Load:" + ex.Message, BtnType.OK, IconType.Error, "");
            }
        }

        /// <summary>
        /// Closing handler with an empty body; closing does no extra work here.
        /// </summary>
        private void frmPO_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        #region _DF______________________
        /// <summary>
        /// Has an empty body; calling it does nothing.
        /// </summary>
        public void _DF______________________()
        {
        }

        /// <summary>
        /// Clears the data tab for a new or reloaded record. The query fields are reset only when
        /// FirstQryFlag is set, so the query criteria survive navigation: AfterGo calls this method
        /// before FillData.
        /// </summary>
        public override void SetDefaultValue()
        {
            try
            {
                if (myform.FirstQryFlag)
                {
                    foreach (TextBox txt in new TextBox[]
                        {txtQrySuppMix, txtQryRefNo, txtQryInvoiceNo, txtQryItemMix })
                    {
                        txt.Text = "";
                        txt.Tag = "";
                    }

                    // First day of the current month: on the 17th, AddDays(-17 + 1) moves back 16
                    // days to the 1st, formatted yyyy/MM/dd. The end date is left empty.
                    txtQryDateS.Text = System.DateTime.Now.AddDays(- System.DateTime.Now.Day + 1).ToString("yyyy/MM/dd");
                    txtQryDateE.Text = "";
                    cboxQryTagPO1.SelectedItems.Clear();
                    cboxQryTagPO1.VisualItems.Clear();
                    cboxQryTagPO1.Text = "";
                    EEF.ssnRemoveRows(ssnQry);
                }
                
                // The ID box and the created/updated info boxes are cleared on every call,
                // whatever FirstQryFlag is.
                foreach (TextBox txt in new TextBox[]
                    { 
                    idTextBox
                    , txtCreatedInfo
                    , txtUpdatedInfo })
                {
                    txt.Text = "";
                    txt.Tag = "";
                }
                foreach (Syncfusion.Windows.Forms.Tools.TextBoxExt txt in new Syncfusion.Windows.Forms.Tools.TextBoxExt[]
                    {txtSupp, txtCmpSName
                    ,txtRefNo, txtInvoiceNo
                    , txtAgent, txtRemark})
                {
                    txt.Text = "";
                    txt.Tag = "";
                }
                foreach (MaskedTextBox txt in new MaskedTextBox[]
                    {txtOrderDate, txtPayDate})
                {
                    txt.Text = "";
                }

                // Only add mode (TBStatus 1) pre-fills the order date with today. In other modes
                // it stays blank until FillData fills it.
                if (myform.TBStatus == 1) //add
                {
                    txtOrderDate.Text = string.Format("{0:yyyy/MM/dd}", DateTime.Now); 
                }
                // Summary labels are reset to the text "0" rather than left blank.
                foreach (Label lbl in new Label[]
                    { lblQty, lblUnTaxedAmt, lblTaxAmt, lblSubAmt
                    })
                {
                    lbl.Text = "0";
                }

                // All three tax-type boxes are cleared. BeforeEndEdit refuses to save until one of
                // them is checked again.
                chkTaxType1.Checked = false;
                chkTaxType2.Checked = false;
                chkTaxType3.Checked = false;

                txtDiscAmt.Text = "0";
                txtShipAmt.Text = "0";
                txtPaidAmt.Text = "0"; //付款小計
                txtUnPaidAmt.Text = "0";

                isNewCust = false;
                this.btnId.Text = "";
                grpPrintGrid.Visible = false;
                hidePrintPopup();
                // Any exception from these three settings lookups lands in the catch below. The
                // remaining resets in this call are then skipped: the detail grid, the tags,
                // pocbll and the print settings.
                DFStation = apsettingsbll.GetItemByCode("DFStationCode").settingvalue.ToUpper().ToString();
                DFLocation = apsettingsbll.GetItemByCode("DFLocationCode").settingvalue.ToUpper().ToString();
                DFBin = apsettingsbll.GetItemByCode("DFBinCode").settingvalue.ToUpper().ToString();

                // Empties the detail grid so rows from the previous record do not remain.
                EEF.ssnRemoveRows(ssn);
                //標籤  
                cboxTagPO1.SelectedItems.Clear();
                cboxTagPO1.VisualItems.Clear();
                cboxTagPO1.Text = "";
                // pocbll is replaced with a new object and its Po2lst is cleared. AfterAddNew then
                // fills in taxrate and taxtype for a new record.
                pocbll = new PoCBLL();
                pocbll.Po2lst.Clear(); 
                printinfoc = new TXPrintInfoCBLL.PrintInfo();
                
                // Default print options are big font and half page; SetPageTypeAndFontSize applies
                // them before getIniReport runs.
                this.rdoFontSizeB.Checked = true;
                this.rdoHalfPage.Checked = true;
                SetPageTypeAndFontSize();
                this.getIniReport();
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "SetDefaultValue:" + ex.Message, BtnType.OK, IconType.Error, "");
            }
        }

        /// <summary>
        /// Binds each sdControls helper to its grid. Load calls this after SetControls and
        /// SetDefaultValue, and the grids must already exist from InitializeComponent.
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
                // Query grid: the header comes from sdQCols.Cols and the row style is applied to
                // all rows (-1) with center alignment.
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
                // Column 3 is the only query column. Columns 3, 7, 8 and 10 take input, and the
                // range runs from column 2 to column 10. BeforeEndEdit drops rows that are empty
                // in columns 3 and 7, and AfterEdit puts focus on column 3.
                sdC.QryCols = new int[] { 3 };
                sdC.InputCols = new int[] { 3, 7, 8, 10 };
                sdC.startCol = 2;
                sdC.lastCol = 10;
                sdC.issetActiveRow = false;
                sdC.Init();

                // Lets the user select single cells or whole rows in the detail grid.
                sdC.ssn.SelectionBlockOptions = FarPoint.Win.Spread.SelectionBlockOptions.Cells | FarPoint.Win.Spread.SelectionBlockOptions.Rows;
                sdC.SetHeader(sdCCols.Cols);
                // The fourth argument is true only in query mode (TBStatus 0). Because the mode
                // changes, the same call is repeated in AfterAddNew, AfterEdit, AfterEndEdit and
                // BeforeEndEdit.
                sdC.SetRowStyle(sdCCols.Cols, -1, false, myform.TBStatus == 0, false, false, false, FarPoint.Win.Spread.CellHorizontalAlignment.Center);
                sdC.InitInputMap();

            }
            //Print
            {
                sdP.frmName = this.Name;
                sdP.ssn = ssp;
                sdP.sd = sp;

                // The print grid uses InitP instead of Init and gets no header or row style here.
                sdP.InitP();

                sdP.ssn.SelectionBlockOptions = FarPoint.Win.Spread.SelectionBlockOptions.Cells | FarPoint.Win.Spread.SelectionBlockOptions.Rows;
                sdP.InitInputMap();
                sdP.ssn = ssp;
                sdP.sd = sp;
            }
        }

        /// <summary>
        /// Only the value "su" hides the controls; "alnelor", "crm" and any other value show them.
        /// The switch toggles query grid columns 12 and 13, the discount and shipping label/box
        /// pairs, and lblAgent. txtAgent itself is not touched.
        /// </summary>
        private void SetScreenByDiffCmp()
        {
            // Lower-casing and TrimEnd make a setting such as "SU " match the "su" case.
            SysCInfo = EEF.getAppSettings("SysCInfo").ToLower().TrimEnd();
            bool visible = true;
            switch (SysCInfo)
            {
                case "alnelor":
                    visible = true;
                    break;
                case "su":
                    visible = false;
                    break;
                case "crm":
                    visible = true;
                    break;
                default:
                    visible = true;
                    break;
            }
            sdQry.SetColumnVisible(12, visible);
            sdQry.SetColumnVisible(13, visible);
            lblDiscAmt.Visible = visible;
            txtDiscAmt.Visible = visible;
            lblShipAmt.Visible = visible;
            txtShipAmt.Visible = visible;
            lblAgent.Visible = visible;
        }
        #endregion

        #region _setControls______________________
        /// <summary>
        /// Switches the master fields between read-only (query mode, TBStatus 0, gray background)
        /// and editable (any other mode, window background). It runs on Load and again from AfterGo
        /// before each record is shown.
        /// </summary>
        public override void SetControls()
        {
            SetTabPage();

            //master
            idTextBox.ReadOnly = true;
            // The integer boxes for discount, shipping and paid amount are listed as TextBox, so
            // they follow the same read-only rule as the text fields.
            foreach (TextBox txt in new TextBox[] 
                { txtSupp 
                , txtRefNo, txtInvoiceNo
                , txtAgent, txtRemark, txtTagPO, txtDiscAmt, txtShipAmt, txtPaidAmt })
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
            foreach (MaskedTextBox txt in new MaskedTextBox[]            
                { txtOrderDate, txtPayDate })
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
            foreach (Syncfusion.Windows.Forms.Tools.TextBoxExt txt in new 
                Syncfusion.Windows.Forms.Tools.TextBoxExt[] 
                { txtCmpSName, txtUnPaidAmt })
            {
                txt.ReadOnly = true;
                txt.BackColor = Globals.ReadonlyColor;
            }

            // The tag combo, the tax-type boxes and the Today button are enabled only outside
            // query mode.
            cboxTagPO1.Enabled = (myform.TBStatus != 0);
            chkTaxType1.Enabled= (myform.TBStatus != 0);
            chkTaxType2.Enabled = (myform.TBStatus != 0);
            chkTaxType3.Enabled = (myform.TBStatus != 0);
            btnToday.Enabled= (myform.TBStatus != 0);
            

            // Copies the mode to the query and detail grid helpers so their behavior follows the
            // form. sdP is not updated here.
            sdQ.myform.TBStatus = myform.TBStatus;
            sdC.myform.TBStatus = myform.TBStatus;
            StatusBarInfoClear();
        }
        #endregion

        #region _formdesc______________________
        /// <summary>
        /// Relabels the copy button as F5 and passes btnFunction to btnVisableEnable with true,
        /// false.
        /// </summary>
        public override void SetButtons_forForm()
        {
            this.btnCopy.Text = "F5\r\n複製\r\n";
            this.btnCopy.ToolTipText = "複製資料";
            btnVisableEnable(btnFunction, true, false);
        }

        /// <summary>
        /// Shows the current mode in the tab control, using the TBStatus codes listed below.
        /// </summary>
        public override void ShowFormStatusDesc()
        {
            //0.Qry 1.Add 2.Edit 3. 4...: 
            EEBF.ShowTabCtrlDesc(myform.TBStatus, TabControlMain);
        }
        #endregion


        #region _AFBF______________________
        public void _AFBF______________________()
        {
        }

        /// <summary>
        /// Prepares a new record. The integer TaxRate setting goes into pocbll. Company row 1
        /// decides which tax-type box is checked, and the Tag of the checked box is looked up as
        /// pocbll.taxtype. If the row is missing, a message asks the user to create the company
        /// data first, and pocbll.taxtype stays unset. This hook has no try/catch, so exceptions go
        /// to the caller.
        /// </summary>
        public override void AfterAddNew()
        {
            txtSupp.Focus();
            pocbll.taxrate
                = apsettingsbll.GetItemByCode("TaxRate").settingvalue.TrimEnd().ToInt();
            int cmpid = 1;
            // The key is fixed at 1, so only the company row with ID 1 is consulted.
            mycmp cmpitem = db.Get<mycmp>(cmpid);
            if (cmpitem != null)
            {
                string taxtype = "";
                // A null taxtype becomes an empty string before setchkTaxType is called.
                if (cmpitem.taxtype != null)
                {
                    taxtype = cmpitem.taxtype.ToLower();
                }
                setchkTaxType(taxtype);
                pocbll.taxtype = taxtypebll.GetItemByCode(this.chkBoxPicked().Tag.ToString().ToLower());
            }
            else
            {
                DisplayMessageBoxAdv(this.Text
                    , "請先使用「M 公司資料」建立您公司的基本資料。"
                    , BtnType.OK, IconType.Info, "");
            }

            // DoGridNewTX is called with 10 to prepare the detail grid for input. The row style is
            // then re-applied for the new mode and focus goes to the start cell.
            sdC.DoGridNewTX(10);
            sdC.SetRowStyle(sdCCols.Cols, -1, false, myform.TBStatus == 0, false, false, false, FarPoint.Win.Spread.CellHorizontalAlignment.Center); //for edit by edit
            sdC.SetStartActiveCell();
        }

        #region edit
        /// <summary>
        /// Calls base.AfterEdit first, then appends a blank last row for new detail lines and
        /// focuses it. The "insert" usage record made here pairs with the "deletepro" record made
        /// by AfterEndEdit and AfterCancelEdit for the same ID.
        /// </summary>
        public override void AfterEdit()
        {
            try
            {
                base.AfterEdit();
                txtSupp.Focus();
                sdC.DoGridNewLastRow();
                sdC.SetRowStyle(sdCCols.Cols, -1, false, myform.TBStatus == 0, false, false, false, FarPoint.Win.Spread.CellHorizontalAlignment.Center); //for edit by edit

                //focus
                int inx = sd.RowCount;
                // Layout is suspended around the move so the grid redraws once.
                ssn.SuspendLayout();
                EEF.SetActiveRowCol(ssn, sd, inx - 1, 3);
                ssn.ResumeLayout();

                //count using data
                EEF.DoUsingData("insert", Globals.LoginPID, this.Name, "", idTextBox.Text);

            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "AfterEdit:" + ex.Message, BtnType.OK, IconType.Error, "");
            }
        }
        #endregion

        /// <summary>
        /// After a save, the query grid's top row and active row are remembered. The results are
        /// then reloaded with ssLoadQry so the saved change shows, and the grid returns to the same
        /// position.
        /// </summary>
        public override void AfterEndEdit()
        {
            try
            {
                sdQ.GetViewportTopRow();
                myform.ActiveRowIndex = sdQry.ActiveRowIndex;
                ssLoadQry();
                sdQ.SetViewportTopRow(myform.ActiveRowIndex, myform.ActiveColIndex);
                sdC.SetRowStyle(sdCCols.Cols, -1, false, myform.TBStatus == 0, false, false, false, FarPoint.Win.Spread.CellHorizontalAlignment.Center); //for edit by edit
                sdC.SetStartActiveCell();
                //count using data
                EEF.DoUsingData("deletepro", Globals.LoginPID, this.Name, "", idTextBox.Text);
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "AfterEndEdit:" + ex.Message, BtnType.OK, IconType.Error, "");
            }
        }

        #region public override void AfterCancelEdit()
        /// <summary>
        /// An empty ID means a cancelled add that was never saved, so the form returns to the query
        /// tab because there is no record to show.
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
                //count using data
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
        #endregion
        #endregion

        #region _BFBF______________________
        /// <summary>
        /// The limit check runs only when limitInfo.isLimit is set. The print popup is hidden even
        /// when the add is refused.
        /// </summary>
        public override bool BeforeAddNew()
        {
            bool result = true;
            if (Program.limitInfo.isLimit) //for demo
            {
                if (!chkTXLimit()) { result = false; }
            }
            hidePrintPopup();
            return result;
        }

        /// <summary>
        /// Counts only through po1bll.GetTotalCount and compares the count with &gt;=: with
        /// TXLimitCnt 50, a count of 50 already blocks the add. The message shows the count again
        /// from a second call.
        /// </summary>
        private bool chkTXLimit()
        {
            //單頭檔 + 單身檔 數目
            if (po1bll.GetTotalCount() >= Program.limitInfo.TXLimitCnt)
            {
                string link = "範例軟體";
                DisplayMessageBoxAdv(this.Text, "輸入筆數 "
                    + po1bll.GetTotalCount().ToString()
                    + " 已達本系統筆數限制，\n若要再使用系統，請聯絡「"
                    + link + "」，\n謝謝！",
                     BtnType.OK, IconType.Info, "");
                return false;
            }

            return true;
        }

        private bool chkTAGLimit()
        {
            // Uses a strict >, so exactly TAGLimitCnt tags are allowed: with a limit of 3, three
            // tags pass and four are rejected.
            if (cboxTagPO1.SelectedItems.Count > Program.limitInfo.TAGLimitCnt)
            {
                DisplayMessageBoxAdv(this.Text
                    , "標籤最多只能設定 "
                    + Program.limitInfo.TAGLimitCnt.ToString()
                    + " 個，請重新設定!",
                     BtnType.OK, IconType.Info, "");
                return false;
            }

            return true;
        }

        #region ESC
        /// <summary>
        /// Pressing ESC on any tab other than the query tab switches back to the query tab.
        /// </summary>
        public override void AfterESC()
        {
            if (TabControlMain.SelectedTab.Name != "tabPageQry")
            {
                TabControlMain.SelectedTab = tabPageQry;
            }
        }
        #endregion

        #region BeforeEdit
        /// <summary>
        /// Editing needs a selected record: a non-zero PrimaryID passes at once, and 0 shows the
        /// "choose data first" message and refuses.
        /// </summary>
        public override bool BeforeEdit()
        {
            bool result = true;
            try
            {
                #region myform.PrimaryID != 0
                //selectedrow
                if (myform.PrimaryID != 0)
                {
                    return result;
                }
                #endregion

                #region editing form == null
                if (myform.PrimaryID == 0)
                {
                    DisplayMessageBoxAdv(this.Text,
                    Globals.EMessages.Get("ChoiceDataFirst"),
                    BtnType.OK, IconType.Info, "");
                    return false;
                }
                #endregion

            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "BeforeEdit:" + ex.Message, BtnType.OK, IconType.Error, "");
                return false;
            }
            return result;
        }
        #endregion

        #region BeforeEndEdit
        /// <summary>
        /// Save-time validation, in order: end grid editing, drop detail rows that are empty in
        /// columns 3 and 7, require a tax type, recalculate through master_change and
        /// Do_ssn_Change, then run the master and detail checks. Any false result stops the save.
        /// </summary>
        public override bool BeforeEndEdit()
        {
            bool result = true;
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Turning off EditMode ends any cell edit still in progress before the empty rows
                // are removed and the checks run.
                ssn.EditMode = false;
                //REMOVE EMPTY ROW
                sdC.DeleteEmptyRowByCols(new int[] {
                    3, 7}, false);

                if (!chkTaxType1.Checked && !chkTaxType2.Checked && !chkTaxType3.Checked)
                {
                    MessageBox.Show("請先勾選營業稅",
                        "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }

                master_change();
                Do_ssn_Change();

                // When the master check fails in add mode and no detail rows are left, one blank
                // row is added back so the user can keep entering data.
                if (!chkFormDBMaster())
                {
                    //未加入或修改任何項目，無法存檔
                    if (myform.TBStatus == 1 && sd.Rows.Count == 0) //add
                    {
                        sdC.DoGridNewTX(1);
                        sdC.SetRowStyle(sdCCols.Cols, -1, false,
                            myform.TBStatus == 0, false, false, false, FarPoint.Win.Spread.CellHorizontalAlignment.Center); //for edit by edit
                        sdC.SetStartActiveCell();
                    }
                    return false;
                }

                if (!chkFormDBDetail())
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "BeforeEndEdit:" + ex.Message, BtnType.OK, IconType.Error, "");
                return false;
            }
            System.Windows.Forms.Cursor.Current = Cursors.Default;
            return result;
        }
        #endregion

        #region BeforeCancelEdit
        public override bool BeforeCancelEdit()
        {
            return true;
        }
        #endregion

        #region BeforeQry
        /// <summary>
        /// A query runs only when chkFormQry accepts the query fields.
        /// </summary>
        public override bool BeforeQry()
        {
            if (!chkFormQry()) { return false; }
            return true;
        }
        #endregion

        #region BeforeESC
        public override bool BeforeESC()
        {
            return true;
        }
        #endregion

        #region BeforeGo
        /// <summary>
        /// Each Go method asks sdQ to move from the current PrimaryID within the query grid. The ID
        /// it returns is stored on myform and passed to the base form, which then calls AfterGo.
        /// </summary>
        public override int BeforeGoLast()
        {
            myform.PrimaryID = sdQ.GoActionBase(sdControls.GoActions.Last,
                myform.PrimaryID, true);
            return myform.PrimaryID;
        }

        public override int BeforeGoNext()
        {
            myform.PrimaryID = sdQ.GoActionBase(sdControls.GoActions.Next,
                myform.PrimaryID, true);
            return myform.PrimaryID;

        }

        public override int BeforeGoPrior()
        {
            myform.PrimaryID = sdQ.GoActionBase(sdControls.GoActions.Prior,
                myform.PrimaryID, true);
            return myform.PrimaryID;
        }

        public override int BeforeGoFirst()
        {
            myform.PrimaryID = sdQ.GoActionBase(sdControls.GoActions.First,
                myform.PrimaryID, true);
            return myform.PrimaryID;
        }

        /// <summary>
        /// Reloads the record only when the data tab is showing and the ID is non-zero.
        /// SetControls, SetDefaultValue and FillData run in that order so the fields are reset
        /// before they are filled. The direction buttons are updated in every case.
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

        #region _KeyPress______________________
        /// <summary>
        /// Enter is turned into Tab so it moves to the next field. The query grid (focused or
        /// editing) and the two tag boxes keep normal Enter handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Return)
            {
                if ((this.ssnQry.Focused) || (this.ssnQry.EditMode) || (txtQryTagPO.Focused) || (txtTagPO.Focused))
                {
                    return base.ProcessCmdKey(ref msg, keyData);
                }
                else
                {
                    SendKeys.Send("{TAB}");
                    return true;
                }
            }
            else
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
        }


        #endregion  
       
    }
}
