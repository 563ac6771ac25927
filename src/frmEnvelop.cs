/*
 * Prints envelopes for companies. The left grid lists cmp rows that match the filter text. The
 * right grid shows an Excel envelope template whose marker cells are filled with sender and
 * recipient data for the selected row. The template file named by the chosen envelope type is
 * opened three times: into ssnFileOrg as an unchanged reference for finding markers, into
 * ssnDetail for the on-screen result, and into ssnDetailClone as the copy used for printing and
 * export. Load runs SetDefaultValue, which reads the sender, envelope type, margins and template,
 * before DoQry fills the list and then the envelope for row 0.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ExtensionMethods;

namespace CRM
{
    public partial class frmEnvelop : fmBaseData
    {
        // Declare private global variables and objects
        private int keycmpId = 0;
        /// <summary>
        /// Row and column where ssLoadDetail found the $End$ marker in the template. They set the
        /// size of sdDetail and the range copied into the print clone, and are -1 when the marker
        /// is missing.
        /// </summary>
        private int iRowIndexEnd = 0;
        private int iColIndexEnd = 0;

        /// <summary>
        /// One connection shared by every Dapper call in the form: the company list, the sender
        /// company, the recipient company and the own-company record used for reply envelopes.
        /// </summary>
        private OleDbConnection db = new OleDbConnection(DB.strcnndapper);
        private CRM.Helpers.APPConfig appconfig = new CRM.Helpers.APPConfig();
        private object[,] sssa = new object[15, 1];

        /// <summary>
        /// Row shape for the company-list query. Its property names match the columns selected in
        /// getQrysql, because Dapper maps columns to properties by name.
        /// </summary>
        private class QryList
        {
            public string cmpId { get; set; }
            public string cmpcode { get; set; }
            public string cmpname { get; set; }

            public QryList() { }
        } // class QryList

        private class DetailList
        {
            public string Id { get; set; }
            public string orderdate { get; set; }
            public string refno { get; set; }
            public string amt { get; set; }
            public string discamt { get; set; }
            public string shipamt { get; set; }
            public string actualamt { get; set; }
            public string balance { get; set; }
            public string remark { get; set; }

            public DetailList() { }
        } // class DetailList

        // Declare classes
        private EEFunction EEF = new EEFunction();
        private EEBaseFunction EEBF = new EEBaseFunction(); // My Custom Function
        private Eisk.Helpers.Checker checker = new Eisk.Helpers.Checker();

        /// <summary>
        /// Column layout for the company list sdQry. The constants are the column indexes used with
        /// GetText and SetText, and Cols gives each column's title, width and cell type in the same
        /// order. Cols is static but only filled by the constructor, so an instance must exist
        /// before SetDefaultValuesdC reads it. The _sdQCols field creates one when the form is
        /// built.
        /// </summary>
        public class sdQCols
        {
            // Define columns
            public const int cmpId = 0;
            public const int cmpcode = 1;
            public const int cmpname = 2;

            public static sdControls.Col[] Cols { get; set; }

            public sdQCols()
            {
                Cols = new sdControls.Col[3] {
                // Column constructor is here
                new sdControls.Col()
                { // Col 0
                // The id column has width 0. ssLoadDetail and PrintProcess still read the company
                // id from column 0 of the selected row.
                Title = "Id", Width = 0, type = EEFunction.cellType.Number,
                NumberMin = 0, DecimalPlaces = 1, isShowSep = false
                },
                new sdControls.Col()
                { // Col 1
                Title = "代碼", Width = 90, type = EEFunction.cellType.Text, isReadOnly = false
                },
                new sdControls.Col()
                { // Col 2
                Title = "公司名稱", Width = 170, type = EEFunction.cellType.Text, isReadOnly = false
                }
                }; // Column constructor
            } // constractor sdQCols

        } // class sdqCols
        private sdControls sdQ = new sdControls();
        private sdQCols _sdQCols = new sdQCols();

        /// <summary>
        /// Column layout paired with sdC. It uses the same scheme of index constants and a static
        /// Cols array as sdQCols, and the _sdCCols field fills Cols when the form is created.
        /// </summary>
        public class sdCCols
        {
            // Define columns
            public const int Id = 0;
            public const int orderdate = 1;
            public const int refno = 2;
            public const int amt = 3;
            public const int discamt = 4;
            public const int shipamt = 5;
            public const int actualamt = 6;
            public const int remark = 7;

            public static sdControls.Col[] Cols { get; set; }

            public sdCCols()
            {
                Cols = new sdControls.Col[8] {
                new sdControls.Col()
                { // Col 0
                Title = "Id", Width = 0, type = EEFunction.cellType.TextCenter, isReadOnly = true },
                new sdControls.Col()
                { // Col 1
                Title = "日期", Width = 75, type = EEFunction.cellType.Text, isReadOnly = false
                },
                new sdControls.Col()
                { // Col 2
                Title = "參考號碼", Width = 180, type = EEFunction.cellType.Text, isReadOnly = false
                },
                new sdControls.Col()
                { // Col 3
                Title = "總金額", Width = 75, type = EEFunction.cellType.Text,
                 NumberMin = -999999999, NumberMax = 999999999, DecimalPlaces = 0, isShowSep =true,
                 isReadOnly = false},
                new sdControls.Col()
                { // Col 4
                Title = "折扣", Width = 75,type = EEFunction.cellType.Number,
                 NumberMin = -999999999, NumberMax = 999999999, DecimalPlaces = 0, isShowSep =true,
                 isReadOnly = false},
                new sdControls.Col()
                { // Col 5
                Title = "運費", Width = 75, type = EEFunction.cellType.Number,
                 NumberMin = -999999999, NumberMax = 999999999, DecimalPlaces = 0,  isShowSep =true,
                 isReadOnly = false},
                new sdControls.Col()
                { // Col 6
                Title = "待收金額", Width = 75, type = EEFunction.cellType.Number,
                 NumberMin = -999999999, NumberMax = 999999999, DecimalPlaces = 0,  isShowSep =true,
                 isReadOnly = false},
                new sdControls.Col()
                { // Col 7
                Title = "remark", Width = 0, type = EEFunction.cellType.Text, isReadOnly = false
                }
                }; // Column constructor
            } // constractor sdCCols ()

        } // class sdcCols
        private sdControls sdC = new sdControls();
        private sdCCols _sdCCols = new sdCCols();
        
        private txtRefNoControls txtRefNoC = new txtRefNoControls();

        private cmpBLL cmpbll = new cmpBLL();
        private mycmpBLL mycmpbll = new mycmpBLL();
        private sysBLL sysbll = new sysBLL();
        private enveloptypeBLL enveloptypebll = new enveloptypeBLL();
        private MyCmpCBLL mycmpc = new MyCmpCBLL();

        /// <summary>
        /// Page settings of the current envelope type, filled by GetEnvelopInfo. envelopfiletype is
        /// the upper-cased first letter of the type code, where "V" means portrait and any other
        /// letter landscape. envelopfilename is the template file in the envelop folder. All four
        /// margins stay 0 until a margin string has been read.
        /// </summary>
        public class EnvelopPrintInfo
        {
            public string envelopfiletype { get; set; }
            public string envelopfilename { get; set; }
            private int _marginTop = 0; public int MarginTop
            { get { return _marginTop; } set { _marginTop = value; } }

            private int _marginBottom = 0; public int MarginBottom
            { get { return _marginBottom; } set { _marginBottom = value; } }

            private int _marginLeft = 0; public int MarginLeft
            { get { return _marginLeft; } set { _marginLeft = value; } }

            private int _marginRight = 0; public int MarginRight
            { get { return _marginRight; } set { _marginRight = value; } }

            public EnvelopPrintInfo()
            { } // constractor EnvelopPrintInfo ()
        } // class EnvelopPrintInfo
        /// <summary>
        /// SetDefaultValue replaces this with a fresh instance before GetEnvelopInfo fills it.
        /// Print and export read the margins and orientation from it.
        /// </summary>
        private EnvelopPrintInfo _EnvelopPrintInfo = new EnvelopPrintInfo();

        /// <summary>
        /// Name, phone, zip code and address written into one block of the envelope. fmcmpinfo
        /// holds the sender read from company record 1 in SetDefaultValue, and tocmpinfo holds the
        /// recipient built by GetAddress.
        /// </summary>
        private class CmpInfo
        {
            public string receiver { get; set; }
            public string phone { get; set; }
            public string zipcode { get; set; }
            public string address { get; set; }
        }
        private CmpInfo fmcmpinfo = new CmpInfo();
        private CmpInfo tocmpinfo = new CmpInfo();


        // Define global private variables and objects
        int mycmpId = 1;
        string Msg = "";

        /// <summary>
        /// Hooks txtQryEnvelopType to the shared lookup key and text handlers. It also passes
        /// double-clicks on the result group box to Grpbox_DoubleClick together with the filter
        /// group box, attaches the custom context menu to the list, and builds the two mail-type
        /// borders.
        /// </summary>
        public frmEnvelop()
        {
            InitializeComponent();

            TextBox[] txtlookup = new TextBox[] {
            txtQryEnvelopType
            };
            foreach (TextBox e in txtlookup)
            {
                e.PreviewKeyDown += new PreviewKeyDownEventHandler(txtDB_PreviewKeyDown);
                e.TextChanged += new EventHandler(txtDB_TextChanged);
                e.KeyDown += new KeyEventHandler(txtDB_KeyDown);
            }

            grpQryResult.DoubleClick += new System.EventHandler(grpbox_DoubleClick);

            ssnQry.ContextMenu = this.custommenu;

            // Field initializers run before this constructor body, so cBorderSide already exists
            // here. cBorder becomes a double line on all four sides and cBorderEmpty a border with
            // no lines, replacing the empty borders assigned where they are declared.
            cBorder = new FarPoint.Win.ComplexBorder(cBorderSide, cBorderSide, cBorderSide, cBorderSide);
            cBorderEmpty = new FarPoint.Win.ComplexBorder(cBorderSideEmpty, cBorderSideEmpty, cBorderSideEmpty, cBorderSideEmpty);
        } // constractor
        /// <summary>
        /// Turns Enter into Tab on the rest of the form so it moves from field to field. While
        /// ssnQry has focus or is editing, Enter keeps its normal grid behaviour.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Return)
            {
                if (ssnQry.Focused || ssnQry.EditMode)
                {
                    // 查詢編輯中，正常處理Enter鍵行為
                    return base.ProcessCmdKey(ref msg, keyData);
                }
                else
                {
                    // 修改Form裡讀取狀態下的Enter鍵行為為Tab
                    SendKeys.Send("{TAB}");
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Envelope type code that gets special handling. When the typed or default code equals it,
        /// the mail-type option is forced to rdoRegular and the recipient address is split over the
        /// $ToAdd$ and $ToAdd2$ cells.
        /// </summary>
        string strHPost = "H-POST1";
        FarPoint.Win.ComplexBorderSide cBorderSide = new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.DoubleLine);
        FarPoint.Win.ComplexBorderSide cBorderSideEmpty = new FarPoint.Win.ComplexBorderSide(FarPoint.Win.ComplexBorderSideStyle.None);
        FarPoint.Win.ComplexBorder cBorder = new FarPoint.Win.ComplexBorder(FarPoint.Win.ComplexBorderSide.Empty);
        FarPoint.Win.ComplexBorder cBorderEmpty = new FarPoint.Win.ComplexBorder(FarPoint.Win.ComplexBorderSide.Empty);

        public void _DF______________________() { }

        private void frmEnvelop_Shown(object sender, EventArgs e)
        {
            txtQryCmpMix.Focus();
        }

        /// <summary>
        /// The call order matters. SetDefaultValue must open the template into the three spreads
        /// before DoQry calls ssLoadDetail, which searches that template for markers.
        /// SetDefaultValuesdC must bind sdQ to ssnQry before ssLoadQry raises sdQ's column-width
        /// event. Any exception in these steps is shown in a message box prefixed with "Load:".
        /// </summary>
        private void frmEnvelop_Load(object sender, EventArgs e)
        {
            // Describes the form to the base class as a master-detail screen over the cmp table.
            myform = new formInfo()
            {
                MasterTable = "cmp",
                MasterBLLName = "cmpBLL",
                IDFieldName = "",
                formType = InvFormType.MasterDetail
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
            } // try
            catch (Exception err)
            {
                DisplayMessageBoxAdv(this.Text, "Load:" + err.Message, BtnType.OK, IconType.Error, this.Name);
            } // catch err
        } // frmEnvelop_Load

        private void frmEnvelop_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Clears the filter boxes only before the first query and empties both detail grids. It
        /// then reads the sender from company record 1 and picks the envelope type from the
        /// envtypeId setting, falling back to GetDefaultEnp when that id finds no type. When record
        /// 1 is missing, every later step is skipped, so no type is set and no template is opened.
        /// </summary>
        public override void SetDefaultValue()
        {
            try
            {
                int cmpId = 0;
                // ssLoadQry sets FirstQryFlag to false after a successful query, so later calls
                // keep whatever filter text the user typed.
                if (myform.FirstQryFlag == true)
                {
                    foreach (TextBox txt in new TextBox[]
                    {
                        txtQryCmpMix
                    ,txtQryEnvelopType
                    ,txtQryEnvelopTyped
                    })
                    {txt.Text = "";txt.Tag = "";}
                } // if myform.FirstQryFlag 

                txtQryCmpMix.Focus();
                txtQryCondition.Text = "";

                EEF.ssnRemoveRows(ssnDetail);
                EEF.ssnRemoveRows(ssnDetailClone);
                _EnvelopPrintInfo = new EnvelopPrintInfo();

                // 抓預設公司id之公司資料
                cmpId = 1;
                // The sender block uses this record's report name and report phone, but its plain
                // zip code and address.
                CRM.Models.mycmp mycmp_ser = Dapper.SimpleCRUD.Get<CRM.Models.mycmp>(db, cmpId);

                if (mycmp_ser != null)
                {
                    fmcmpinfo.receiver = mycmp_ser.rptcmpname;
                    fmcmpinfo.phone = mycmp_ser.rptphone;
                    fmcmpinfo.zipcode = mycmp_ser.zipcode;
                    fmcmpinfo.address = mycmp_ser.address;

                    // 讀取設定檔，設定預設信封樣式
                    int envtypeId = new CRM.apsettingsBLL().GetItemByCode("envtypeId").settingvalue.ToString().ToInt();
                    // A setting value that matches no envelope type gives null here, which leads
                    // to the fallback below.
                    var enveloptype_ser = new CRM.enveloptypeBLL().GetenveloptypeByenvtypeId(envtypeId);

                    if (enveloptype_ser == null)
                    {
                        enveloptype_ser = enveloptypebll.GetDefaultEnp();
                    }
                    // Tag keeps the type id and Text keeps the code. GetEnvelopInfo and the
                    // H-POST1 checks work from the code in Text.
                    txtQryEnvelopType.Tag = enveloptype_ser.envtypeId;
                    txtQryEnvelopType.Text = enveloptype_ser.envtypecode;
                    txtQryEnvelopTyped.Text = enveloptype_ser.envtyped;

                    // 如果標準H-POST，只能掛號
                    if (enveloptype_ser.envtypecode.ToUpper() == strHPost)
                    {
                        // Checking rdoRegular runs its CheckedChanged handler, which sets the
                        // mail-type text to empty and removes the border from that cell.
                        rdoRegular.Checked = true;
                    }

                    // 先抓信封範本中的參數
                    GetEnvelopInfo(enveloptype_ser.envtypecode);

                    // File內容讀入grid
                    grpFile.Visible = false;
                    // Opens the template named by GetEnvelopInfo into ssnFileOrg, ssnDetail and
                    // ssnDetailClone. grpFile, which holds ssnFileOrg and ssnDetailClone, is
                    // hidden first.
                    GetFileToGrid();
                } // if (mycmp_ser != null)
            } // try
            catch (Exception err)
            {
                DisplayMessageBoxAdv(this.Text, "SetDefaultValue:" + err.Message, BtnType.OK, IconType.Error, this.Name);
            } // catch err
        } // SetDefaultValue

        /// <summary>
        /// Runs after SetDefaultValue during Load. The read-only argument passed to SetRowStyle is
        /// true only when myform.TBStatus is 0.
        /// </summary>
        private void SetDefaultValuesdC()
        {
            // ---- begin For Grid 1 ----
            // [一定要的設定，sdC 的 frmName 欄位是與  SetControl.initial  的frmName有相同名稱]
            sdQ.frmName = this.Name;
            // 設定 ssn 的spread name
            sdQ.ssn = ssnQry;
            // 設定 ssn 的sheetview 的 name
            sdQ.sd = sdQry;

            // 基本，sdC物件初始化，以及 set OperationMode = single，Tab Focus , ButtonStatus，
            sdQ.Init();

            // 設定 欄位寬度、顯示中文定義
            sdQ.SetHeader(sdQCols.Cols);

            // Set RowStyle for TBStatus = 0/!0
            sdQ.SetRowStyle(sdQCols.Cols, -1, false, (myform.TBStatus == 0) ? true : false,
                false, false, false, FarPoint.Win.Spread.CellHorizontalAlignment.Center);

            // 設定 In out Text
            sdQ.InitInputMap();
            //  ---- ended For Grid 1 and 2 ----
        } // SetDefaultValuesdC

        /// <summary>
        /// Enables the query tab according to TBStatus and copies TBStatus into both grid helpers,
        /// so their key and edit handling follow the form's state.
        /// </summary>
        public override void SetControls()
        {
            SetTabPage();

            TextBox[] Txts = new TextBox[] {
            };
            foreach (TextBox txt in Txts)
            {
                txt.ReadOnly = (myform.TBStatus == 0) ? true : false;
                txt.BackColor = (myform.TBStatus == 0) ? Globals.ReadonlyColor : System.Drawing.SystemColors.Window;
            }
            Syncfusion.Windows.Forms.Tools.TextBoxExt[] TxtExts = new Syncfusion.Windows.Forms.Tools.TextBoxExt[] {

            };
            foreach (Syncfusion.Windows.Forms.Tools.TextBoxExt txt in TxtExts)
            {
                txt.ReadOnly = true;
                txt.BackColor = Globals.ReadonlyColor;
            }

            sdQ.myform.TBStatus = myform.TBStatus;
            sdC.myform.TBStatus = myform.TBStatus;
            StatusBarInfoClear();
        }

        /// <summary>
        /// Switches off the add, edit, save, copy, function, grid-insert, grid-delete and cancel
        /// buttons. btnPrint is the only button here that gets true for both flags, and the four
        /// navigation buttons get true and then false.
        /// </summary>
        public override void SetButtons_forForm()
        {
            btnVisableEnable(btnAddNew, false, false);
            btnVisableEnable(btnEdit, false, false);
            btnVisableEnable(btnSaveChange, false, false);
            btnVisableEnable(btnCopy, false, false);
            btnVisableEnable(btnFunction, false, false);
            btnVisableEnable(btnGridInsert, false, false);
            btnVisableEnable(btnGridDelete, false, false);
            btnVisableEnable(btnPrint, true, true);
            btnVisableEnable(btnCancelEdit, false, false);

            // The F1 to F3 buttons keep their function-key prefix but show "--" as caption and
            // tooltip, matching the buttons switched off above.
            btnAddNew.Text = "F1\r\n--\r\n";
            btnAddNew.ToolTipText = "--\r\n";
            btnEdit.Text = "F2\r\n--\r\n";
            btnEdit.ToolTipText = "--";
            btnSaveChange.Text = "F3\r\n--\r\n";
            btnSaveChange.ToolTipText = "--";

            btnVisableEnable(btnFirst, true, false);
            btnVisableEnable(btnNext, true, false);
            btnVisableEnable(btnPrior, true, false);
            btnVisableEnable(btnLast, true, false);
        }

        public override void ShowFormStatusDesc()
        {
        }

        public void _AFBF______________________() { }

        public void AfterPrint()
        {
        }

        /// <summary>
        /// Escape always brings the user back to the query tab if another tab is selected.
        /// </summary>
        public override void AfterESC()
        {
            if (TabControlMain.SelectedTab.Name != "tabPageQry")
            {
                TabControlMain.SelectedTab = tabPageQry;
            } // if TabIndex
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

        private bool chkFormDBMaster()
        {
            return true;
        }

        /// <summary>
        /// Checks each listed query box with EEF.chkDBMaster and stops at the first one that fails.
        /// With the empty list given here it returns true, so DoQry, DoPrint and DoExcel go ahead.
        /// </summary>
        private bool chkFormQry()
        {
            foreach (TextBox txt in new TextBox[] {
                })
            {if (!EEF.chkDBMaster(txt, null)) return false;}
            return true;
        }

        /// <summary>
        /// Stops with a message telling the user to run the F4 query and pick a row before F2 while
        /// no record id is selected, that is, while PrimaryID is 0.
        /// </summary>
        private bool chkFormQryGetPrimaryID()
        {
            if (myform.PrimaryID == 0)
            {
                DisplayMessageBoxAdv(this.Text, "請先執行 F4查詢，點選資料後再執行 F2修改."
                    , BtnType.OK, IconType.Error, ""); return false;
            } // if 
            else { return true; }
        }

        public void _Do______________________() { }

        /// <summary>
        /// Reloads the company list, restores the saved column widths, shows the envelope for row 0
        /// and puts the active cell on the name column. The wait cursor is shown only while the
        /// method runs.
        /// </summary>
        public override void DoQry()
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            if (myform.TBStatus == 0)
            {
                // In TBStatus 0 the query tab is brought to the front before the list is filled
                // again.
                if (TabControlMain.SelectedIndex != 0) TabControlMain.SelectedTab = tabPageQry;
            }
            if (chkFormQry())
            {
                ssLoadQry();
                ssnQry.Focus();
                txtQryCmpMix.Focus();
                txtQryCondition.Text = "";

                DoLoadWidths();
                if (sdQry.Rows.Count > 0)
                {
                    // Only row 0 is loaded here. Other rows are loaded by ssnQry_LeaveCell as the
                    // user moves through the list.
                    ssLoadDetail(0);
                }

                if (sdQry.RowCount > 0) sdQry.SetActiveCell(0, 2);

            } // if (chkFormQry())

            System.Windows.Forms.Cursor.Current = Cursors.Default;

        } // void DoQry()

        public override void DoLoad()
        {
        }

        /// <summary>
        /// Exports the print copy rather than ssnDetail. ssnDetailColne copies the filled envelope
        /// into ssnDetailClone, and ExcelProcess then applies margins and orientation before
        /// writing the workbook.
        /// </summary>
        public override void DoExcel()
        {
            try
            {
                if (!chkFormQry()) { return; }
                ssnDetailColne();
                ExcelProcess(ssnDetailClone, sdDetailClone);
                ssnDetail.TabStripPolicy = FarPoint.Win.Spread.TabStripPolicy.Always;
            } // try
            catch (Exception err)
            {
                DisplayMessageBoxAdv(this.Text, "DoExcel:" + err.Message, BtnType.OK, IconType.Error, this.Name);
            } // catch err
        } // DoExcel

        /// <summary>
        /// Hides the headers and tab strip handling of the given sheet. It builds a PrintInfo from
        /// _EnvelopPrintInfo so the exported sheet carries the envelope's page setup, then calls
        /// EEF.DoExcel. Errors are reported with an "ExcelProcess:" prefix.
        /// </summary>
        private void ExcelProcess(FarPoint.Win.Spread.FpSpread _ssn, FarPoint.Win.Spread.SheetView _sd)
        {
            try
            {
                _sd.ColumnHeaderVisible = false;
                _sd.RowHeaderVisible = false;
                _ssn.TabStripPolicy = FarPoint.Win.Spread.TabStripPolicy.AsNeeded;

                FarPoint.Win.Spread.PrintInfo pi = new FarPoint.Win.Spread.PrintInfo();
                pi.ShowGrid = false;
                pi.ShowBorder = false;
                // An exact comparison is enough because GetEnvelopInfo already stores the letter
                // upper-cased. A code starting with v or V gives portrait, while H-POST1 starts
                // with H and gives landscape.
                if (_EnvelopPrintInfo.envelopfiletype == "V")
                {
                    pi.Orientation = FarPoint.Win.Spread.PrintOrientation.Portrait;
                }
                else { pi.Orientation = FarPoint.Win.Spread.PrintOrientation.Landscape; } // else
                pi.Margin.Top = _EnvelopPrintInfo.MarginTop;
                pi.Margin.Bottom = _EnvelopPrintInfo.MarginBottom;
                pi.Margin.Left = _EnvelopPrintInfo.MarginLeft;
                pi.Margin.Right = _EnvelopPrintInfo.MarginRight;
                _sd.PrintInfo = pi;

                // 建立好EXCEL檔，並將檔案自動開啟
                EEF.DoExcel(_ssn, _sd, this.Text);
            } // try
            catch (Exception err)
            {
                DisplayMessageBoxAdv(this.Text, "ExcelProcess:" + err.Message, BtnType.OK, IconType.Error, this.Name);
            } // catch err
        }

        /// <summary>
        /// Prints the clone instead of ssnDetail. ssnDetailColne must run first so the clone holds
        /// the current envelope.
        /// </summary>
        public override void DoPrint()
        {
            if (!chkFormQry()) { return; }
            ssnDetailColne();
            PrintProcess(ssnDetailClone, sdDetailClone);
        }

        /// <summary>
        /// Copies the filled envelope from sdDetail into sdDetailClone through the clipboard. The
        /// range starts at (0,0) and spans iRowIndexEnd + 2 rows and iColIndexEnd + 2 columns, the
        /// same size ssLoadDetail gave sdDetail; for example, $End$ at row 20, column 9 copies a
        /// block of 22 rows by 11 columns. The two indexes therefore have to come from a successful
        /// ssLoadDetail.
        /// </summary>
        private void ssnDetailColne()
        {
            sdDetailClone.ColumnHeaderVisible = false;
            sdDetailClone.RowHeaderVisible = false;
            ssnDetailClone.TabStripPolicy = FarPoint.Win.Spread.TabStripPolicy.Always;
            ssnDetailClone.FocusRenderer = new FarPoint.Win.Spread.DefaultFocusIndicatorRenderer(1);
            System.Windows.Forms.DataObject dataObject = new System.Windows.Forms.DataObject();

            sdDetail.GetClipDataObject(false, new FarPoint.Win.Spread.Model.CellRange(0, 0, iRowIndexEnd + 1, iColIndexEnd + 1), FarPoint.Win.Spread.ClipboardCopyOptions.All);
            sdDetail.ClipboardCopy(new FarPoint.Win.Spread.Model.CellRange(0, 0, iRowIndexEnd + 2, iColIndexEnd + 2), FarPoint.Win.Spread.ClipboardCopyOptions.All);
            sdDetailClone.SetActiveCell(0, 0);
            // Paste writes at the active cell, which is why the clone's active cell is set to
            // (0,0) just before.
            sdDetailClone.ClipboardPaste(FarPoint.Win.Spread.ClipboardPasteOptions.All);
            sdDetailClone.RowCount = sdDetail.RowCount;
            sdDetailClone.ColumnCount = sdDetail.ColumnCount;
        }

        /// <summary>
        /// Needs a selected company in the list; otherwise it asks the user to pick one and
        /// returns. It paints every cell of the given sheet white and builds a PrintInfo with
        /// headers, grid, border, shadows and colour switched off, using the stored margins. It
        /// then shows a preview through a PrintPreviewDialog with the print dialog enabled.
        /// Orientation follows the same rule as ExcelProcess, with V meaning portrait, compared
        /// after ToUpper here.
        /// </summary>
        private void PrintProcess(FarPoint.Win.Spread.FpSpread _ssn, FarPoint.Win.Spread.SheetView _sd, bool isExcel = false)
        {
            if (sdQry.ActiveRowIndex < 0)
            {
                DisplayMessageBoxAdv(this.Text, "請於左邊資料點選要列印之客戶／供應商代號，再點選「F8 列印」"
                    , BtnType.OK, IconType.Info, "");
                return;
            }
            try
            {
                int cmpId = sdQry.GetText(sdQry.ActiveRowIndex, 0).ToInt();

                FarPoint.Win.Spread.FpSpread ssnClone = new FarPoint.Win.Spread.FpSpread();
                FarPoint.Win.Spread.SheetView _sdClone = new FarPoint.Win.Spread.SheetView();
                // The locals now refer to the spread and sheet that were passed in, so the colour
                // changes below act on ssnDetailClone itself.
                ssnClone = _ssn;
                _sdClone = _sd;

                for (int i = 0; i < _sdClone.RowCount; i++)
                {
                    for (int j = 0; j < _sdClone.ColumnCount; j++)
                    {
                        _sdClone.Cells[i, j].BackColor = Color.White;
                    }
                }

                FarPoint.Win.Spread.PrintInfo pi = new FarPoint.Win.Spread.PrintInfo();

                pi.ShowPrintDialog = true;
                pi.ShowColumnHeaders = false;
                pi.ShowRowHeaders = false;

                pi.ShowGrid = false;
                pi.ShowBorder = false;
                pi.ShowShadows = false;
                pi.ShowColor = false;

                pi.Margin.Top = _EnvelopPrintInfo.MarginTop;
                pi.Margin.Bottom = _EnvelopPrintInfo.MarginBottom;
                pi.Margin.Left = _EnvelopPrintInfo.MarginLeft;
                pi.Margin.Right = _EnvelopPrintInfo.MarginRight;

                pi.UseMax = false;
                // BestFitCols false keeps the template's own column widths instead of resizing
                // them to their contents.
                pi.BestFitCols = false;

                // With no centering, the page position comes from the margins alone.
                pi.Centering = FarPoint.Win.Spread.Centering.None;
                pi.Preview = true;
                if (_EnvelopPrintInfo.envelopfiletype.ToUpper() == "V")
                {
                    pi.Orientation = FarPoint.Win.Spread.PrintOrientation.Portrait;
                }
                else { pi.Orientation = FarPoint.Win.Spread.PrintOrientation.Landscape; }
                pi.Footer = " /fz\"8\"/r ";

                System.Windows.Forms.PrintPreviewDialog pv = new System.Windows.Forms.PrintPreviewDialog();
                ssnClone.SetPrintPreview(pv);
                _sdClone.PrintInfo = pi;
                ssnClone.PrintSheet(_sdClone);
            } // try
            catch (Exception err)
            {
                DisplayMessageBoxAdv(this.Text, "PrintProcess:" + err.Message, BtnType.OK, IconType.Error, this.Name);
            } // catch err
        }

        /// <summary>
        /// Widths are saved per form name, only for sdQry, using the sdQCols layout.
        /// </summary>
        public override void DoSaveWidths()
        {
            EEF.SaveGridItemWidth<sdQCols>(this.Name, sdQry, new sdQCols());
        } // DoSaveWidths

        /// <summary>
        /// Restores the widths saved by DoSaveWidths for this form's company list.
        /// </summary>
        public override void DoLoadWidths()
        {
            EEF.LoadUserGridWidth<sdQCols>(this.Name, sdQry, new sdQCols());
        } // DoLoadWidths

        public void _sss______________________() { }

        /// <summary>
        /// Outside TBStatus 0, an Enter pressed while ssnQry is editing is passed to ssn_KeyDown,
        /// so sdC handles it like any other key press.
        /// </summary>
        private void ssn_DialogKey(object sender, FarPoint.Win.Spread.DialogKeyEventArgs e)
        {
            if (myform.TBStatus == 0) { return; } // if (myform.TBStatus == 0)
            if (e.KeyCode == Keys.Return)
            {
                if (ssnQry.EditMode) { ssn_KeyDown(sender, new KeyEventArgs(Keys.Return)); }
            } // if (e.KeyCode == Keys.Return)
        } // ssn_DialogKey

        /// <summary>
        /// Passes the event to sdC, then redraws the envelope only when the active row actually
        /// changes. A NewRow of -1 is ignored.
        /// </summary>
        private void ssnQry_LeaveCell(object sender, FarPoint.Win.Spread.LeaveCellEventArgs e)
        {
            sdC.LeaveCellEvent(sender, e);

            if (e.Row != e.NewRow && e.NewRow != -1)
            {
                ssLoadDetail(e.NewRow);
            } // if (e.Row != e.NewRow && e.NewRow != -1)
        } // ssnQry_LeaveCell

        private void ssn_EditChange(object sender, FarPoint.Win.Spread.EditorNotifyEventArgs e)
        {
            int _tbstatus = sdC.myform.TBStatus;
            // 若使用者自行變更並非自己選擇的編輯狀態則自動轉回原狀態
            sdC.myform.TBStatus = _tbstatus;
        } // ssn_EditChange

        private void ssn_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
        } // ssn_PreviewKeyDown

        /// <summary>
        /// In TBStatus 0 keys are ignored here; in any other state sdC handles them.
        /// </summary>
        private void ssn_KeyDown(object sender, KeyEventArgs e)
        {
            if (myform.TBStatus == 0) { return; } // if (myform.TBStatus == 0)
            sdC.KeyDownEvent(sender, e);
        }

        private void ssn_KeyUp(object sender, KeyEventArgs e)
        {
            if (myform.TBStatus == 0) { return; } // if (myform.TBStatus == 0)
            FarPoint.Win.Spread.FpSpread ssn = (FarPoint.Win.Spread.FpSpread)sender;

        }

        private void sss_EditKeyDown(object sender, KeyEventArgs e)
        {
            if (myform.TBStatus == 0) { return; } // if (myform.TBStatus == 0)
            FarPoint.Win.Spread.FpSpread ssn = (FarPoint.Win.Spread.FpSpread)sender;
            sdC.KeyDownEvent(sender, e);
        } // KeyDownEvent

        private void sss_EditKeyPress(object sender, KeyPressEventArgs e)
        {
        } // sss_EditKeyPress

        private void sss_EditModeOn(object sender, EventArgs e)
        {
        } // sss_EditModeOn

        private void sss_EditModeOff(object sender, EventArgs e)
        {
            int _tbstatus = myform.TBStatus;
        } // sss_EditModeOff

        private void ssnQry_CellClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
        {

        } // ssnQry_CellClick

        /// <summary>
        /// Shows sdC's description of the selected range in the RStatusInfo item of the first
        /// StatusStrip on the MDI parent. The form therefore needs an MDI parent that has such a
        /// strip, or the lookup throws.
        /// </summary>
        private void sss_SelectionChanged(object sender, FarPoint.Win.Spread.SelectionChangedEventArgs e)
        {
            string StatusInfo = sdC.SetCellInfo(sender, e.Range.Row, e.Range.Column, e.Range.RowCount, e.Range.ColumnCount);
            ((ToolStripStatusLabel)MdiParent.Controls.OfType<StatusStrip>().ToList()[0].Items["RStatusInfo"]).Text = StatusInfo;
        } // sss_SelectionChanged

        private void sss_SelectionChanging(object sender, FarPoint.Win.Spread.SelectionChangingEventArgs e)
        {
            string StatusInfo = sdC.SetCellInfo(sender, e.Range.Row, e.Range.Column, e.Range.RowCount, e.Range.ColumnCount);
            ((ToolStripStatusLabel)MdiParent.Controls.OfType<StatusStrip>().ToList()[0].Items["RStatusInfo"]).Text = StatusInfo;
        } // sss_SelectionChanging

        private void ssnQry_EnterCell(object sender, FarPoint.Win.Spread.EnterCellEventArgs e)
        {

        } // ssnQry_EnterCell

        /// <summary>
        /// Replaces all conditional formats on sdQry with one rule over column colIndex for every
        /// row. Values between firstValue and SecondValue, or outside that range when IsNotBetween
        /// is true, get the given fore colour. The 10 and 20 passed to the rule's constructor are
        /// overwritten by the parameters.
        /// </summary>
        private void ssConditionFormat(int colIndex, Color color, 
                           int firstValue, int SecondValue, bool IsNotBetween)
        {
            this.sdQry.ClearConditionalFormatings();
            int RowIndex = 0;
            int colCount = 1;
            FarPoint.Win.Spread.BetweenValuesConditionalFormattingRule btwEquRule3 =
                new FarPoint.Win.Spread.BetweenValuesConditionalFormattingRule(true, 10, false, 20, false);
            btwEquRule3.FirstValue = firstValue;
            btwEquRule3.SecondValue = SecondValue;
            btwEquRule3.IsNotBetween = IsNotBetween;
            btwEquRule3.ForeColor = color;

            sdQry.SetConditionalFormatting(RowIndex, colIndex, sdQry.RowCount, colCount,
                new FarPoint.Win.Spread.IConditionalFormattingRule[] { btwEquRule3 });
        }


        public void _sssOther________________() { }
        
        /// <summary>
        /// Selects id, code and name from cmp, sorted by code and then name. The where clause
        /// starts as "where 1=1" so the optional filter from getQrysqlWhere can be appended as it
        /// is. With no filter text, every company is returned.
        /// </summary>
        private string getQrysql()
        {
            string strWhere = getQrysqlWhere(" where 1=1 ");
            string strSql = "";
            strSql += " select a.cmpId, a.cmpcode, a.cmpname ";
            strSql += " from cmp a ";
            strSql += strWhere;
            strSql += " order by a.cmpcode, a.cmpname";
            return strSql;
        }

        /// <summary>
        /// Adds a filter only when the box holds non-blank text. A box with only trailing spaces
        /// counts as empty and lists every company.
        /// </summary>
        private string getQrysqlWhere(string sqlWhere)
        {
            if (txtQryCmpMix.Text.TrimEnd().Length != 0)
            {
                sqlWhere += EEBF.GetSqlWhereMaster("cmpmix", txtQryCmpMix, "a", "");
            }
            return sqlWhere;
        }


        /// <summary>
        /// Empties the list, runs getQrysql through Dapper and writes each company as one row in
        /// query order, with id, code and name in columns 0 to 2. It then tells sdQ that the column
        /// widths changed. An empty result leaves the list empty. Query errors are shown as an info
        /// message, and FirstQryFlag is cleared only after a query that did not throw.
        /// </summary>
        private void ssLoadQry()
        {
            if (sdQry.RowCount > 0)
            {
                EEF.ssnRemoveRows(ssnQry);
            } // if ssn2.RowCount
            try
            {
                string sql = getQrysql();
                var ser = Dapper.SqlMapper.Query<QryList>
                    (db, sql, new { }).ToList();
                if (ser != null && ser.Count > 0)
                {
                    // Layout is suspended while rows are added one at a time and resumed when all
                    // rows are in.
                    ssnQry.SuspendLayout();
                    int S1rowId = 0;

                    // 每一列為一筆紀錄
                    foreach (var item in ser)
                    {
                        sdQry.AddRows(S1rowId, 1);
                        sdQry.SetText(S1rowId, 0, item.cmpId.ToString(""));
                        sdQry.SetText(S1rowId, 1, item.cmpcode.ToString(""));
                        sdQry.SetText(S1rowId, 2, item.cmpname.ToString(""));

                        S1rowId += 1;
                    } // foreach
                    sdQ.ColumnWidthChangedEvent(sdQ, null);
                    ssnQry.ResumeLayout();
                } // if ser.Count
                else
                {
                    EEF.ssnRemoveRows(ssnQry);
                }
                myform.FirstQryFlag = false;
            } // try
            catch (Exception err)
            {
                DisplayMessageBoxAdv(this.Text, "ssLoadQry:" + err.Message
                    , BtnType.OK, IconType.Info, this.Name);
            } // catch err
        } // ssLoadQry

        /// <summary>
        /// Fills the envelope for one list row. It stores the row's company id in keycmpId, loads
        /// the recipient through GetAddress, finds $End$ in the reference template, and writes
        /// sender, recipient and mail type into the matching cells of sdDetail. A negative row, as
        /// passed when no row is active, does nothing. Any exception is reported as a faulty
        /// template.
        /// </summary>
        private void ssLoadDetail(int rowindex)
        {
            if (rowindex < 0) { return; }
            string cmpId = sdQry.GetText(rowindex, 0);
            try
            {
                keycmpId = cmpId.ToInt();

                GetAddress(keycmpId);

                // 取得File結束的欄位名稱，以計算Grid的長寬
                iRowIndexEnd = 0; iColIndexEnd = 0;
                // Searches the unchanged ssnFileOrg rather than ssnDetail, because filled cells in
                // ssnDetail no longer hold their markers.
                ssnFileOrg.Search(0, "$End$", false, false, false, true, 0, 0, sdFileOrg.Rows.Count, sdFileOrg.Columns.Count, ref iRowIndexEnd, ref iColIndexEnd);
                if (iRowIndexEnd == -1 && iColIndexEnd == -1)
                {
                    DisplayMessageBoxAdv(this.Text, "信封範本中無結束「＄End＄」字樣，請載入正確信封範本。"
                                    , BtnType.OK, IconType.Info, "");
                }
                else
                {
                    //---填入值
                    // 填入收件人資料
                    if (rdoSent.Checked)
                    {
                        //收件人資料
                        SetEnvelopFrom(fmcmpinfo);
                        SetEnvelopTo(tocmpinfo);

                    }
                    else if (rdoReply.Checked)
                    {
                        //回郵地址，收件人原本是公司
                        tocmpinfo.zipcode = "";
                        // For a reply envelope the roles swap: the sender block is blanked and the
                        // own company from fmcmpinfo becomes the recipient, overwriting what
                        // GetAddress just wrote. tocmpinfo stays blank until the next GetAddress
                        // call.
                        tocmpinfo.receiver = "";
                        tocmpinfo.address = "";
                        tocmpinfo.phone = "";

                        SetEnvelopFrom(tocmpinfo);
                        SetEnvelopTo(fmcmpinfo);

                    }
                    // Writes the current mail-type text. For this marker SetEnvelopValue also runs
                    // SetMailType, which draws or removes the border. $End$ is blanked afterwards
                    // so the marker itself is not shown or printed.
                    SetEnvelopValue("$MailType$", _StrMailType);
                    SetEnvelopValue("$End$", "");

                    // 填入值於新grid物件
                    //遮罩網底
                    sdDetail.VerticalGridLine = new FarPoint.Win.Spread.GridLine(FarPoint.Win.Spread.GridLineType.Flat, System.Drawing.Color.Empty);
                    sdDetail.HorizontalGridLine = new FarPoint.Win.Spread.GridLine(FarPoint.Win.Spread.GridLineType.Flat, System.Drawing.Color.Empty);
                    // Trims the grid to one row and one column past the $End$ cell, so nothing
                    // beyond the marker is shown, printed or copied. For example, $End$ at row 20,
                    // column 9 gives 22 rows and 11 columns.
                    sdDetail.Rows.Count = iRowIndexEnd + 2;
                    sdDetail.Columns.Count = iColIndexEnd + 2;
                }
                sdDetail.ColumnHeaderVisible = false;
                sdDetail.RowHeaderVisible = false;
                ssnDetail.TabStripPolicy = FarPoint.Win.Spread.TabStripPolicy.Always;
            } // try
            catch (Exception)
            {
                DisplayMessageBoxAdv(this.Text, "信封範本有誤，請載入正確信封範本。", BtnType.OK, IconType.Info, this.Name);
            } // catch
            ssnDetail.FocusRenderer = new FarPoint.Win.Spread.DefaultFocusIndicatorRenderer(1);
        }

        /// <summary>
        /// Finds the marker in ssnFileOrg and writes the value into the same row and column of
        /// sdDetail. Both grids are opened from the same file, so the positions line up. A marker
        /// that is not found is skipped without a message, so a template may leave out any field.
        /// </summary>
        private void SetEnvelopValue(string strSearch, string strValue)
        {
            try
            {
                int rowIndex = 0; int ColIndex = 0;
                ssnFileOrg.Search(0, strSearch, false, false, false, true, 0, 0, sdFileOrg.Rows.Count, sdFileOrg.Columns.Count, ref rowIndex, ref ColIndex);
                if (rowIndex > -1 && ColIndex > -1) sdDetail.Cells[rowIndex, ColIndex].Text = strValue;
                if (strSearch == "$MailType$")
                {
                    SetMailType();
                }
            } // try
            catch (Exception err)
            {
                DisplayMessageBoxAdv(this.Text, "SetEnvelopValue:" + err.Message, BtnType.OK, IconType.Error, this.Name);
            } // catch err
        }

        public void _Up______________________() { }

        public void _Ot______________________() { }

        private void SetTabPage()
        {
            TabControlMain.TabPages[0].TabEnabled = (myform.TBStatus == 0) ? true : false;
        }

        private bool ChangeTabPage()
        {
            // 給該函數判斷是否允許可輸入其他事項
            return true;
        }

        private void TabControlMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeTabPage();
        } // TabControlMain_SelectedIndexChanged

        private void grpbox_DoubleClick(object sender, EventArgs e)
        {
            Grpbox_DoubleClick(grpQryResult, grpQryField);
        }

        private void btnSerialize_Click(object sender, EventArgs e)
        {
            EEF.Serialize(this.Name, this, db);
        }

        /// <summary>
        /// Text written into the $MailType$ cell. It starts as the registered-mail text, matching
        /// rdoRegister being checked in the designer. An empty string means no label and no border.
        /// </summary>
        string _StrMailType = "掛號函件";
        /// <summary>
        /// CheckedChanged fires both for the button being cleared and for the one being set, and
        /// these handlers do not test Checked. A switch therefore runs two of them and SetMailType
        /// twice.
        /// </summary>
        private void rdoRegister_CheckedChanged(object sender, EventArgs e)
        {
            _StrMailType = "掛號函件";
            SetMailType();
        } // rdoRegister_CheckedChanged

        private void rdoPrompt_CheckedChanged(object sender, EventArgs e)
        {
            _StrMailType = "限時掛號";
            SetMailType();

        } // rdoPrompt_CheckedChanged

        private void rdoRegular_CheckedChanged(object sender, EventArgs e)
        {
            _StrMailType = "";
            SetMailType();

        } // rdoRegular_CheckedChanged

        /// <summary>
        /// Finds $MailType$ in the reference template within sdDetail's current row and column
        /// counts. It writes _StrMailType into that cell of ssnDetail, drawing the double-line
        /// border when the text is non-empty and removing it when empty. A marker placed beyond the
        /// trimmed $End$ area is therefore not found, and nothing changes when the marker is
        /// absent.
        /// </summary>
        private void SetMailType()
        {
            try
            {
                int iRowIndex = 0; int iColIndex = 0;
                ssnFileOrg.Search(0, "$MailType$", false, false, false, true, 0, 0, sdDetail.Rows.Count, sdDetail.Columns.Count, ref iRowIndex, ref iColIndex);

                if (iRowIndex > -1 && iColIndex > -1)
                {
                    ssnDetail.Sheets[0].Cells[iRowIndex, iColIndex].Text = _StrMailType;

                    if (_StrMailType != "")
                    {
                        EEF.SetBorder(sdDetail.Cells[iRowIndex, iColIndex], cBorder);
                    } // if (_StrMailType != "")
                    else
                    {
                        EEF.SetBorder(sdDetail.Cells[iRowIndex, iColIndex], cBorderEmpty);
                    } // else
                }

            } // try 
            catch (Exception err)
            {
                DisplayMessageBoxAdv(this.Text, "SetMailType:" + err.Message, BtnType.OK, IconType.Error, this.Name);
            } // catch err
        } // SetMailType

        /// <summary>
        /// Reads page settings for an envelope type code. The upper-cased first letter becomes
        /// envelopfiletype. The type record found by the code supplies the template file name and a
        /// margin string of four numbers separated by ";", in the order top, bottom, left, right;
        /// for example "10;20;30;40" gives top 10, bottom 20, left 30, right 40. An empty code, or
        /// a margin string with fewer than four parts, throws and is shown as an error.
        /// </summary>
        private void GetEnvelopInfo(string filetype)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            try
            {
                _EnvelopPrintInfo.envelopfiletype = filetype.Substring(0, 1).ToUpper();

                // The lookup uses the code text, not the id kept in txtQryEnvelopType.Tag. An
                // unknown code leaves the file name and margins as they were.
                var ser = enveloptypebll.GetItemByCode(filetype);

                if (ser != null)
                {
                    _EnvelopPrintInfo.envelopfilename = ser.filename.ToString();

                    string[] margin = System.Text.RegularExpressions.Regex.Split(ser.envmargin.ToString(""), @";", RegexOptions.IgnoreCase);
                    _EnvelopPrintInfo.MarginTop = margin[0].ToInt(0);
                    _EnvelopPrintInfo.MarginBottom = margin[1].ToInt(0);
                    _EnvelopPrintInfo.MarginLeft = margin[2].ToInt(0);
                    _EnvelopPrintInfo.MarginRight = margin[3].ToInt(0);
                } // if (ser != null)
            } // try 
            catch (Exception _err)
            {
                string _Msg = _err.Message;

                DisplayMessageBoxAdv(this.Text, "GetEnvelopInfo:" + _Msg
                    , BtnType.OK, IconType.Error, this.Name);
            } // catch err
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        } // GetEnvelopInfo

        /// <summary>
        /// Opens the current template file into all three spreads, cutting off empty rows and
        /// columns, and turns automatic calculation off on each first sheet. It returns true on
        /// success. On failure it reports the error and returns false.
        /// </summary>
        private bool GetFileToGrid()
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            string mypath = "";
            try
            {
                // The path is built from Directory.GetCurrentDirectory(), so a different working
                // directory changes where templates are looked for.
                mypath = Path.Combine(Directory.GetCurrentDirectory(), "envelop") + Path.DirectorySeparatorChar;
                ssnFileOrg.OpenExcel(mypath + _EnvelopPrintInfo.envelopfilename, FarPoint.Excel.ExcelOpenFlags.TruncateEmptyRowsAndColumns);
                ssnFileOrg.Sheets[0].AutoCalculation = false;

                ssnDetail.OpenExcel(mypath + _EnvelopPrintInfo.envelopfilename, FarPoint.Excel.ExcelOpenFlags.TruncateEmptyRowsAndColumns);
                ssnDetail.Sheets[0].AutoCalculation = false;

                ssnDetailClone.OpenExcel(mypath + _EnvelopPrintInfo.envelopfilename, FarPoint.Excel.ExcelOpenFlags.TruncateEmptyRowsAndColumns);
                ssnDetailClone.Sheets[0].AutoCalculation = false;


            } // try
            catch (Exception _err)
            {
                string _Msg = _err.Message;
                // Only this exact open-error message, compared case-insensitively, is replaced by
                // a hint that includes the full path. Other errors are shown as raised.
                if (_err.Message.ToLower() == "error opening file")
                {
                    _Msg = "信封範本檔路徑有誤或檔案開啟中，無法列印，請先將確認。" + mypath + _EnvelopPrintInfo.envelopfilename;
                }
                DisplayMessageBoxAdv(this.Text, "GetFileToGrid:" + _Msg
                    , BtnType.OK, IconType.Error, this.Name);
                return false;
            } // catch err

            System.Windows.Forms.Cursor.Current = Cursors.Default;
            return true;
        }

        /// <summary>
        /// Shows or hides the group that holds the reference template and the print copy. Both this
        /// button and that group start hidden in the designer.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            grpFile.Visible = (grpFile.Visible == true) ? false : true;
        } // button1_Click

        /// <summary>
        /// Both direction options reload the whole envelope for the active row, because switching
        /// changes which company fills the sender block and which fills the recipient block.
        /// </summary>
        private void rdoSent_CheckedChanged(object sender, EventArgs e)
        {
            ssLoadDetail(sdQry.ActiveRowIndex);
        } // rdoSent_CheckedChanged

        private void rdoReply_CheckedChanged(object sender, EventArgs e)
        {
            ssLoadDetail(sdQry.ActiveRowIndex);
        } // rdoReply_CheckedChanged

        /// <summary>
        /// Builds tocmpinfo and writes it into the recipient cells. For a normal envelope the
        /// recipient is the cmp record: the shipping or invoice option takes that contact's
        /// receiver, zip, address and phone, otherwise the company name, zip, address and phone are
        /// used. For a reply envelope it reads own-company record mycmpId, taking its name and
        /// phone plus the zip and address of the chosen kind. A record that is not found leaves
        /// tocmpinfo as it was.
        /// </summary>
        private void GetAddress(int cmpId)
        {
            if (rdoSent.Checked)
            {
                var cmp_ser = Dapper.SimpleCRUD.Get<CRM.Models.cmp>(db, cmpId);
                if (cmp_ser != null)
                {
                    tocmpinfo.receiver = cmp_ser.cmpname;
                    tocmpinfo.phone = cmp_ser.phone;
                    if (rdoAddressShipping.Checked)
                    {
                        tocmpinfo.receiver = cmp_ser.receivershipping;
                        tocmpinfo.zipcode = cmp_ser.zipcodeshipping;
                        tocmpinfo.address = cmp_ser.addressshipping;
                        tocmpinfo.phone = cmp_ser.phoneshipping;
                    } // if (rdoAddressShipping.Checked)
                    else if (rdoAddressInvoice.Checked)
                    {
                        tocmpinfo.receiver = cmp_ser.receiverinvoice;
                        tocmpinfo.zipcode = cmp_ser.zipcodeinvoice;
                        tocmpinfo.address = cmp_ser.addressinvoice;
                        tocmpinfo.phone = cmp_ser.phoneinvoice;
                    } // else if
                    else
                    {
                        tocmpinfo.receiver = cmp_ser.cmpname;
                        tocmpinfo.zipcode = cmp_ser.zipcode;
                        tocmpinfo.address = cmp_ser.address;
                        tocmpinfo.phone = cmp_ser.phone;
                    } // else if
                }
            } // if (rdoSent.Checked)
            else if (rdoReply.Checked)
            {
                var mycmp_ser = Dapper.SimpleCRUD.Get<CRM.Models.mycmp>(db, mycmpId);
                if (mycmp_ser != null)
                {
                    tocmpinfo.receiver = mycmp_ser.cmpname;
                    tocmpinfo.phone = mycmp_ser.phone;
                    if (rdoAddressShipping.Checked)
                    {
                        tocmpinfo.zipcode = mycmp_ser.zipcodeshipping;
                        tocmpinfo.address = mycmp_ser.addressshipping;
                    } // if (rdoAddressShipping.Checked)
                    else if (rdoAddressInvoice.Checked)
                    {
                        tocmpinfo.zipcode = mycmp_ser.zipcodeinvoice;
                        tocmpinfo.address = mycmp_ser.addressinvoice;
                    } // else if
                    else
                    {
                        tocmpinfo.zipcode = mycmp_ser.zipcode;
                        tocmpinfo.address = mycmp_ser.address;
                    } // else if
                } // if (mycmp_ser != null)
            } // else if (rdoReply.Checked)
            // The address options call this without ssLoadDetail, so only the recipient block is
            // refreshed there. In reply mode ssLoadDetail later overwrites this block with
            // fmcmpinfo.
            SetEnvelopTo(tocmpinfo);
        } // GetAddress

        private void SetEnvelopFrom(CmpInfo _cmpinfo)
        {
            SetEnvelopValue("$FmZip$", _cmpinfo.zipcode);
            SetEnvelopValue("$Fm$", _cmpinfo.receiver);
            SetEnvelopValue("$FmAdd$", _cmpinfo.address);
            SetEnvelopValue("$FmTel$", _cmpinfo.phone);
        }

        /// <summary>
        /// Writes zip, name, address and phone into the recipient markers. For H-POST1 the address
        /// is split at 18 characters: a 25-character address puts the first 18 in $ToAdd$ and the
        /// remaining 7 in $ToAdd2$. An address of 18 characters or fewer, or null, goes whole into
        /// $ToAdd$, and $ToAdd2$ is blanked. Other types fill $ToAdd$ only.
        /// </summary>
        private void SetEnvelopTo(CmpInfo _cmpinfo)
        {
            SetEnvelopValue("$ToZip$", _cmpinfo.zipcode);
            SetEnvelopValue("$To$", _cmpinfo.receiver);

            if (txtQryEnvelopType.Text.TrimEnd().ToUpper() == strHPost)
            {
                //需於信封格式中如此設定
                //$ToAdd$	  
                //$ToAdd2$	
                int cutword = 18;//切字
                if (_cmpinfo.address != null && _cmpinfo.address.Length > cutword)
                {

                    string toAdd = _cmpinfo.address.Substring(0, cutword);
                    string toAdd2 = _cmpinfo.address.Substring(cutword, _cmpinfo.address.Length - cutword);
                    SetEnvelopValue("$ToAdd$", toAdd);
                    SetEnvelopValue("$ToAdd2$", toAdd2);
                }
                else
                {
                    SetEnvelopValue("$ToAdd$", _cmpinfo.address);
                    SetEnvelopValue("$ToAdd2$", "");
                }
            }
            else
            {
                SetEnvelopValue("$ToAdd$", _cmpinfo.address);
            }
            SetEnvelopValue("$ToTel$", _cmpinfo.phone);
        }

        /// <summary>
        /// Reloads the recipient for the company last loaded into keycmpId, then rewrites the
        /// mail-type cell. Like the mail-type options, this handler runs for both the cleared and
        /// the newly checked button.
        /// </summary>
        private void rdoAddress_CheckedChanged(object sender, EventArgs e)
        {
            GetAddress(keycmpId);
            SetMailType(); // 附加訊息中有填入「限時掛號」時，要reset
        } // rdoAddress_CheckedChanged

        private void rdoAddressShipping_CheckedChanged(object sender, EventArgs e)
        {
            GetAddress(keycmpId);
            SetMailType(); // 附加訊息中有填入「限時掛號」時，要reset
        } // rdoAddressShipping_CheckedChanged

        private void rdoAddressInvoice_CheckedChanged(object sender, EventArgs e)
        {
            GetAddress(keycmpId);
            SetMailType(); // 附加訊息中有填入「限時掛號」時，要reset
        } // rdoAddressInvoice_CheckedChanged

        /// <summary>
        /// Applies the code typed into the envelope type box. EEBF.txtEnvelopType_Leave fills the
        /// description box, and H-POST1 forces rdoRegular. The page settings, the template file and
        /// the current envelope are then reloaded in that order, because ssLoadDetail searches the
        /// newly opened template.
        /// </summary>
        private void txtQryEnvelopType_Leave(object sender, EventArgs e)
        {
            EEBF.txtEnvelopType_Leave(sender, e, txtQryEnvelopTyped);

            // 如果標準H-POST，只能掛號
            if (txtQryEnvelopType.Text.TrimEnd().ToUpper() == strHPost)
            {
                rdoRegular.Checked = true;
            }
            
            // 先抓信封範本中的參數
            GetEnvelopInfo(txtQryEnvelopType.Text);
            // File內容讀入grid
            GetFileToGrid();
            ssLoadDetail(sdQry.ActiveRowIndex);
        }
    } // frmEnvelop
} // namespace CRM
