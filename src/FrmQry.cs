/*
 * A lookup dialog: the caller sets QryTable to a field name or table name, and sets RefToFormId to
 * a starting keyword or id. On load, QryMapping turns that name into a table, an id column,
 * description columns and a sort column. Each change to txtInput, whether typed directly or fed by
 * key presses on the read-only grid, runs search. search counts the matches, then loads them into
 * the sheet through queued UI actions, and sssHeader lays out the columns. Enter or a double-click
 * copies the active row's first two cells into RefToFormId and RefToFormDesc before closing.
 * Escape or the close box clears both, so the caller reads null as "nothing picked".
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Threading;
using System.Windows.Forms;
using Dapper;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.Model;

namespace CRM
{
    public partial class FrmQry : Form
    {
        public FrmQry()
        {
            InitializeComponent();
            // Starts true so that any close not made through setSelected clears the result in
            // FrmQry_FormClosing.
            this.UserClosing = true;

        }
        /// <summary>
        /// Both input and output: on load it is the keyword (or id) for the first search; after a
        /// pick it holds cell 0 of the chosen row, and FrmQry_FormClosing sets it back to null when
        /// the dialog is dismissed.
        /// </summary>
        public string RefToFormId { get; set; }
        /// <summary>
        /// Output only: cell 1 of the picked row, or null after a dismissal.
        /// </summary>
        public string RefToFormDesc { get; set; }
        public string RefToPrimaryID { get; set; }

        /// <summary>
        /// Column name used by the previous keystroke; ssn_KeyPress compares it with the current
        /// column to decide whether a typed character replaces or extends txtInput.
        /// </summary>
        public string lastField { get; set; }
        public string QryItem { get; set; }
        /// <summary>
        /// Set by the caller to a control name such as "txtCust" or to a table name; QryMapping
        /// overwrites it with the real table name that search and sssHeader branch on.
        /// </summary>
        public string QryTable { get; set; }
        public string QryId { get; set; }
        /// <summary>
        /// "Name" makes the first search use the description column, and "Ref" lists everything by
        /// id. Any other value searches the id column for RefToFormId. QryMapping sets "Name" for
        /// most names, but leaves it as the caller set it for apsettingList and UpdateLog.
        /// </summary>
        public string QryType { get; set; }
        /// <summary>
        /// Only read by the UpdateLog search, where it must equal the fmname column of the log
        /// rows.
        /// </summary>
        public string QryCat { get; set; }
        public string QryCodeType { get; set; }
        /// <summary>
        /// Adds an extra filter in search: "IsUse" keeps active rows and "IsStopSale" hides stopped
        /// items. QryMapping never clears it, so a value set by the caller or an earlier mapping
        /// stays.
        /// </summary>
        public string QryItemType { get; set; }
        /// <summary>
        /// QryDesc through QryDesc6 are the column names behind grid columns 1 to 7; setField reads
        /// them to turn the active grid column into a database column.
        /// </summary>
        public string QryDesc { get; set; }
        public string QryDesc1 { get; set; }
        public string QryDesc2 { get; set; }
        public string QryDesc3 { get; set; }
        public string QryDesc4 { get; set; }
        public string QryDesc5 { get; set; }
        public string QryDesc6 { get; set; }
        public string OrderDesc { get; set; }
        public string QryWhere { get; set; }
        /// <summary>
        /// Cleared only by setSelected, which tells FrmQry_FormClosing to keep the picked values
        /// instead of wiping them.
        /// </summary>
        public bool UserClosing { get; set; }
        public bool isProj;
        public int TBStatus = 0;
        /// <summary>
        /// One connection per dialog, used by every search and closed again after each one, on
        /// errors, and on closing when the worker is idle.
        /// </summary>
        OleDbConnection db = new OleDbConnection(DB.strcnndapper);
        /// <summary>
        /// Signalled by backgroundWorker1_RunWorkerCompleted; WaitBackgroundWorker blocks on it so
        /// that closing waits for the worker.
        /// </summary>
        private AutoResetEvent _workerCompleted = new AutoResetEvent(false);
        EEFunction EEF = new EEFunction();
        /// <summary>
        /// LastHistoryItem and HistoryItem record every text txtInput has held, appended in
        /// txtInput_TextChanged.
        /// </summary>
        string LastHistoryItem = "";
        List<string> HistoryItem = new List<string>();
        /// <summary>
        /// Grid column that chose the search field last time; it starts at 1, the code column. It
        /// is reused when the sheet has no active column, and after each load the active cell
        /// returns to it.
        /// </summary>
        int lastActiveCol = 1;
        /// <summary>
        /// NtxtInput is the last keyword that found rows, and the text box falls back to it when a
        /// search finds none. iChinese makes ssn_KeyPress skip the first character above 127 that
        /// follows any other key.
        /// </summary>
        string NtxtInput = ""; bool iChinese;
        EEBaseFunction EEBF = new EEBaseFunction();
        /// <summary>
        /// Helper that gets the grid, sheet and text box in SetDefaultValuesdC and styles them.
        /// </summary>
        sdControls sdC = new sdControls();
        /// <summary>
        /// Maps the caller's name to a query layout. For example, "txtCust" gives table cmp, id
        /// cmpId, code cmpcode, name cmpname, type cmptyped, sorted by cmpcode, and the title is
        /// set in the same case. The fields are cleared first so nothing is left over from another
        /// mapping.
        /// </summary>
        private void QryMapping()
        {
            QryId = "";
            QryDesc = "";
            QryDesc1 = "";
            QryDesc2 = "";
            QryDesc3 = "";
            OrderDesc = "";
            // Several control names share one case because they all browse the same table. The
            // customer, supplier and general company cases map identically and differ only in the
            // window title.
            switch (QryTable)
            {
                case "txtItemNo":
                    this.Text = "Items";
                    QryTable = "items";
                    QryId = "barcodeId";
                    QryDesc = "itemno";
                    QryDesc1 = "itemd";
                    QryDesc2 = "itemd1";
                    QryType = "Name";
                    OrderDesc = "itemno";
                    QryItemType = "IsStopSale";
                    break;
                case "items":
                case "itemno":
                case "txtQryItemNo":
                case "txtQryItemMix":
                    this.Text = "Items";
                    QryTable = "items";
                    QryId = "barcodeId";
                    QryDesc = "itemno";
                    QryDesc1 = "itemd";
                    QryDesc2 = "itemd1";
                    QryType = "Name";
                    OrderDesc = "itemno";
                    break;
                case "cmp":
                case "txtCmp":
                case "txtQryCmp":
                    this.Text = "客戶/供應商";
                    QryTable = "cmp";
                    QryId = "cmpId";
                    QryDesc = "cmpcode";
                    QryDesc1 = "cmpname";
                    QryDesc2 = "cmptyped";
                    QryType = "Name";
                    OrderDesc = "cmpcode";
                    break;
                case "txtCust":
                case "txtQryCust":
                case "txtQryCustMix":
                    this.Text = "客戶";
                    QryTable = "cmp";
                    QryId = "cmpId";
                    QryDesc = "cmpcode";
                    QryDesc1 = "cmpname";
                    QryDesc2 = "cmptyped";
                    QryType = "Name";
                    OrderDesc = "cmpcode";
                    break;
                case "txtSupp":
                case "txtQrySupp":
                case "txtQrySuppMix":
                    this.Text = "供應商";
                    QryTable = "cmp";
                    QryId = "cmpId";
                    QryDesc = "cmpcode";
                    QryDesc1 = "cmpname";
                    QryDesc2 = "cmptyped";
                    QryType = "Name";
                    OrderDesc = "cmpcode";
                    break;
                case "txtQryCmpType":
                case "txtCmpType":
                    QryTable = "cmptype";
                    QryId = "cmptypeId";
                    QryDesc = "cmptypecode";
                    QryDesc1 = "cmptyped";
                    QryType = "Name";
                    OrderDesc = "cmptypecode";
                    break;
                case "txtQrySOType":
                case "txtSOType":
                    QryTable = "sotype";
                    QryId = "sotypeId";
                    QryDesc = "sotypecode";
                    QryDesc1 = "sotyped";
                    QryType = "Name";
                    OrderDesc = "sotypecode";
                    break;
                case "txtEnvelopType":
                case "txtQryEnvelopType":
                    QryTable = "enveloptype";
                    QryId = "envtypeId";
                    QryDesc = "envtypecode";
                    QryDesc1 = "envtyped";
                    QryType = "Name";
                    OrderDesc = "orderseq";
                    break;
                case "txtQryItemType":
                case "txtItemType":
                    QryTable = "itemtype";
                    QryId = "itemtypeId";
                    QryDesc = "itemtypecode";
                    QryDesc1 = "itemtyped";
                    QryType = "Name";
                    OrderDesc = "itemtypecode";
                    break;
                case "txtTerms":
                    QryTable = "terms";
                    QryId = "termsId";
                    QryDesc = "termscode";
                    QryDesc1 = "termsd";
                    QryType = "Name";
                    QryItemType = "IsUse";
                    OrderDesc = "termscode";
                    break;
                case "txtPayType":
                    QryTable = "paytype";
                    QryId = "paytypeId";
                    QryDesc = "paytypecode";
                    QryDesc1 = "paytyped";
                    QryType = "Name";
                    QryItemType = "IsUse";
                    OrderDesc = "paytypecode";
                    break;
                case "txtQryAdjType":
                case "txtAdjType":
                    QryTable = "adjtype";
                    QryId = "adjtypeId";
                    QryDesc = "adjtypecode";
                    QryDesc1 = "adjtyped";
                    QryType = "Name";
                    QryItemType = "IsUse";
                    OrderDesc = "adjtypecode";
                    break;
                case "txtIsUse":
                    this.Text = "是或否？";
                    QryTable = "yntype";
                    QryId = "yntypeId";
                    QryDesc = "yntypecode";
                    QryDesc1 = "yntyped";
                    QryType = "Name";
                    QryItemType = "IsUse";
                    OrderDesc = "yntypecode";
                    break;
                case "txtQryCode":
                case "txtCode":
                    QryCodeType = "Code";
                    this.Text = "代碼主檔";
                    QryTable = "apsettingList";
                    QryId = "Id";
                    QryDesc = "cCode";
                    QryDesc1 = "cDesc";
                    break;
                case "txtQryEmpNo":
                    this.Text = "員工";
                    QryTable = "employees";
                    QryId = "empId";
                    QryDesc = "empno";
                    QryDesc1 = "empname";
                    QryDesc2 = "empname2";
                    QryType = "Name";
                    break;
                case "txtEmpNo":
                case "employees":
                    this.Text = "員工";
                    QryTable = "employees";
                    QryId = "empId";
                    QryDesc = "empno";
                    QryDesc1 = "empname";
                    QryDesc2 = "empname2";
                    QryType = "Name";
                    QryItemType = "IsUse";
                    break;
                case "txtQryTagSO":
                case "txtTagSO":
                    QryTable = "tagso";
                    QryId = "tagsoId";
                    QryDesc = "tagsocode";
                    QryType = "Name";
                    QryItemType = "IsUse";
                    OrderDesc = "tagsocode";
                    break;
                case "txtQryTagPO":
                case "txtTagPO":
                    QryTable = "tagpo";
                    QryId = "tagpoId";
                    QryDesc = "tagpocode";
                    QryType = "Name";
                    QryItemType = "IsUse";
                    OrderDesc = "tagpocode";
                    break;
                case "txtQryTagCmp":
                case "txtTagCmp":
                    QryTable = "tagcmp";
                    QryId = "tagcmpId";
                    QryDesc = "tagcmpcode";
                    QryType = "Name";
                    QryItemType = "IsUse";
                    OrderDesc = "tagcmpcode";
                    break;
                case "txtUpdateLog":
                    QryTable = "UpdateLog";
                    QryId = "refno";
                    QryDesc = "fmname";
                    QryDesc1 = "logtype";
                    QryDesc2 = "computer";
                    QryDesc3 = "createdby";
                    QryDesc4 = "created";

                    break;
                default:
                    // Names not matched above keep their caller text as the table. A name not
                    // starting with "txt" becomes a title, so "dept" gives "Dept Query". QryId was
                    // cleared at the top, though, so every unmatched name still hits the check
                    // below.
                    if (QryTable.Substring(0, 3) != "txt")
                    {
                        this.Text = QryTable.Substring(0, 1).ToUpper() + QryTable.Substring(1) + " Query";
                    }
                    break;
            }
            // A table with no id or description column cannot be searched, so the dialog reports
            // the error and closes before the first search.
            if (QryTable.Length == 0 || QryId.Length == 0 || QryDesc.Length == 0)
            {
                MessageBox.Show("Data problem in Query Windows!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
            }
        }
        /// <summary>
        /// Prepares the grid, maps the query, and then runs the first search by one of three routes
        /// picked by QryType. Each route also sets the active cell and the hidden field label, so
        /// typing afterwards continues on the same column.
        /// </summary>
        private void frmQry_Load(object sender, EventArgs e)
        {
            SetDefaultValuesdC();

            ssn.HorizontalScrollBarPolicy = ScrollBarPolicy.AsNeeded;
            // Leaves room for the input box above the grid; the 69 pixels cover the text box and
            // the title bar.
            ssn.Height = this.Height - 69;

            QryMapping();
            // Looks up an exact record by id: the id column is searched and the cursor sits on
            // column 0.
            if (RefToFormId != null && QryType != "Name" && QryType != "Ref")
            {
                // Assigning the text raises txtInput_TextChanged, which runs its own search before
                // the explicit call on the next lines.
                txtInput.Text = RefToFormId;
                lastField = QryId;
                search(RefToFormId, lastField);
                sd.SetActiveCell(0, 0);
                lblDBCol.Text = QryId;
            }
            else if (QryType == "Ref")
            {
                lastField = QryId;
                search("", lastField);
                sd.SetActiveCell(0, 0);
                lblDBCol.Text = QryId;
            }
            else
            {
                // The default route searches the description (code) column for RefToFormId and
                // places the cursor on column 1.
                txtInput.Text = RefToFormId;
                lastField = QryDesc;
                search(RefToFormId, lastField);
                sd.SetActiveCell(0, 1);
                lblDBCol.Text = QryDesc;
            }
            // Lets WaitBackgroundWorker and FrmQry_FormClosing call CancelAsync on the worker.
            backgroundWorker1.WorkerSupportsCancellation = true;
        }

        private void FrmQry_Leave(object sender, EventArgs e)
        {
            // Waits for the worker before unbinding the sheet, so no queued work touches a sheet
            // without data.
            WaitBackgroundWorker();
            sd.DataSource = null;
        }

        /// <summary>
        /// Closing runs in two stages. First it waits for the worker and, on a dismissal, drops the
        /// data and the result so the caller sees null. Then, if the worker is still busy after the
        /// wait, it asks the worker to cancel and refuses to close.
        /// </summary>
        private void FrmQry_FormClosing(object sender, FormClosingEventArgs e)
        {
            WaitBackgroundWorker();
            if (e.CloseReason == CloseReason.UserClosing)
            {
                // UserClosing is false only after setSelected, so a pick keeps RefToFormId and
                // RefToFormDesc and a dismissal clears them.
                if (UserClosing)
                {
                    sd.DataSource = null;
                    RefToFormId = null;
                    RefToFormDesc = null;
                    // The connection is closed only when no worker is running.
                    if (db.State == ConnectionState.Open & !backgroundWorker1.IsBusy)
                    {
                        db.Close();
                    }
                }

            }
            // This is reached only if the 2-second wait in WaitBackgroundWorker ran out; the user
            // is told to retry and the form stays open.
            if (backgroundWorker1.IsBusy)
            {
                MessageBox.Show("frmQry: " + "System is busy, please try again.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);

                if (backgroundWorker1.WorkerSupportsCancellation)
                {
                    // Cancel the asynchronous operation.
                    backgroundWorker1.CancelAsync();
                }
                e.Cancel = true;
                base.OnFormClosing(e);
                return;
            }
        }
        /// <summary>
        /// Hands the grid, the sheet and the text box to the sdC helper with its column settings:
        /// query column 0, input columns 1 to 7, start column 1, last column 11, and barcode column
        /// 1. It then calls the helper's init and style methods. It must run before the first
        /// search, which is why frmQry_Load calls it first.
        /// </summary>
        private void SetDefaultValuesdC()
        {
            this.sdC.frmName = this.Name;
            sdC.CostOrPrice = "Cost";

            this.sdC.ssn = this.ssn;
            this.sdC.sd = this.sd;
            this.sdC.txtInput = this.txtInput;
            sdC.QryCols = new int[1] { 0 };
            sdC.InputCols = new int[7] { 1, 2, 3, 4, 5, 6, 7 };
            sdC.startCol = 1;
            sdC.lastCol = 11 - 0;
            sdC.barcodeCol = 1;
            this.sdC.issetActiveRow = false;
            this.sdC.Init();

            sdC.SetHeaderStyle();
            sdC.SetRowStyle(-1, false, false, 1);

            // Lets the user select both whole rows and single cells.
            sdC.ssn.SelectionBlockOptions = SelectionBlockOptions.Rows | SelectionBlockOptions.Cells;
        }
        /// <summary>
        /// Turns a grid column index into the database column that the next search filters. The
        /// result goes in the hidden lblDBCol, which search falls back to when no field is given.
        /// For items, column 2 gives "itemd". Indexes outside 0 to 7 leave the label unchanged.
        /// </summary>
        private void setField(int col)
        {
            switch (col)
            {
                case 0: lblDBCol.Text = QryId; break;
                case 1: lblDBCol.Text = QryDesc; break;
                case 2: lblDBCol.Text = QryDesc1; break;
                case 3: lblDBCol.Text = QryDesc2; break;
                case 4: lblDBCol.Text = QryDesc3; break;
                case 5: lblDBCol.Text = QryDesc4; break;
                case 6: lblDBCol.Text = QryDesc5; break;
                case 7: lblDBCol.Text = QryDesc6; break;
            }
        }
        /// <summary>
        /// Ends the dialog with a pick. The two values are read from the active row before the
        /// close, and UserClosing is cleared so FrmQry_FormClosing does not erase them.
        /// </summary>
        private void setSelected()
        {
            // With no rows there is nothing to pick. The dialog closes with UserClosing still
            // true, so the caller receives null.
            if (sd.RowCount == 0)
            {
                Close();
                return;
            }
            // Column 0 is the id, hidden by width 0 in sssHeader for most tables, and column 1 is
            // the code or description.
            RefToFormId = sd.GetText(sd.ActiveRowIndex, 0);
            RefToFormDesc = sd.GetText(sd.ActiveRowIndex, 1);
            if (db.State == ConnectionState.Open & !backgroundWorker1.IsBusy)
            {
                db.Close();
            }
            this.UserClosing = false;
            Close();
        }
        /// <summary>
        /// Runs two queries that share one WHERE clause. The first counts matches, the second loads
        /// them with an ORDER BY. Results reach the sheet through BeginInvoke, so they appear after
        /// this method returns. Returns true only when rows were loaded.
        /// </summary>
        private bool search(string keyword, string field)
        {
            bool bOk = false;
            string query = "";
            // "1=1" lets every filter below begin with " and ", whether or not other filters came
            // before it.
            string str = " where 1=1 ";
            string order = "";

            if (field == "")
            {
                // An empty field falls back to the column last chosen through setField, or to the
                // id column.
                field = (lblDBCol.Text != "" ? lblDBCol.Text : QryId);
            }
            try
            {
                // Doubling single quotes keeps the keyword inside its SQL string literal; "O'Neil"
                // becomes "O''Neil".
                keyword = keyword.Replace("'", "''");

                query = " select count([" + QryId + "]) from " + QryTable;

                // Company rows are joined to cmptype so the type description cmptyped can be
                // searched and shown. With an empty keyword no filter is added, so every company
                // is counted.
                if (QryTable == "cmp" || QryTable == "vCust" || QryTable == "vSupp")
                {
                    query += " a left join cmptype b on a.cmptypeId = b.cmptypeId";
                    if (keyword != "")
                    {
                        str = str + " and [" + field + "] like '%" + keyword + "%'";
                    }
                }
                else if (QryTable == "cmptype" || QryTable == "itemtype" || QryTable == "sotype" || QryTable == "enveloptype")
                {
                    // An empty keyword gives LIKE '%%', which matches every non-null value. The
                    // "or is null" part also keeps rows where this column is null.
                    if (keyword == "")
                    {
                        str = str + " and ([" + field + "] like '%" + keyword + "%'" + " or [" + field + "] is null)";
                    }
                    else
                    {
                        str = str + " and [" + field + "] like '%" + keyword + "%'";
                    }
                }
                else if (QryTable == "terms" || QryTable == "yntype" || QryTable == "paytype" || QryTable == "adjtype")
                {
                    if (keyword == "")
                    {
                        str = str + " and ([" + field + "] like '%" + keyword + "%'" + " or [" + field + "] is null)";
                    }
                    else
                    {
                        str = str + " and [" + field + "] like '%" + keyword + "%'";
                    }
                    // For these tables isUse is compared with True, while the employees branch
                    // compares it with 1.
                    if (QryItemType == "IsUse")
                    {
                        str = str + " and isUse = True ";
                    }
                }
                else if (QryTable == "tagso" || QryTable == "tagpo" || QryTable == "tagcmp")
                {
                    if (keyword == "")
                    {
                        str = str + " and ([" + field + "] like '%" + keyword + "%'" + " or [" + field + "] is null)";
                    }
                    else
                    {
                        str = str + " and [" + field + "] like '%" + keyword + "%'";
                    }
                    if (QryItemType == "IsUse")
                    {
                        str = str + " and isUse = True ";
                    }
                }
                else if (QryTable == "items")
                {
                    // Items are always filtered on the code column QryDesc, whatever field the
                    // user chose. A keyword "AB1" becomes " and ( [itemno] like '%AB1%')".
                    if (keyword != "")
                    {
                        str = str + " and (";
                        str = str + " [" + QryDesc + "] like '%" + keyword + "%'";
                        str = str + ")";
                    }

                    if (QryItemType == "IsStopSale")
                    {
                        str = str + " and IsStopSale  = 0";
                    }

                }
                else if (QryTable == "employees")
                {
                    if (keyword == "")
                    {
                        str = str + " and ([" + field + "] like '%" + keyword + "%'" + " or [" + field + "] is null)";
                    }
                    else
                    {
                        str = str + " and [" + field + "] like '%" + keyword + "%'";
                    }
                    if (QryItemType == "IsUse")
                    {
                        str = str + " and isUse = 1 ";
                    }
                }
                else if (QryTable == "apsettingList")
                {
                    // The code list is not a table: the count reads from fnSplitList, fed by the
                    // settingvalue of the apsettings row whose settingcode equals QryCodeType. The
                    // keyword is applied only when the field is not the generated Id.
                    query = "SELECT COUNT(*) FROM" + "[dbo].[fnSplitList]((select settingvalue from apsettings where settingcode = '" + QryCodeType + "'))";
                    if (field != "Id")
                    {
                        str = str + " and [" + field + "] like '%" + keyword + "%'";
                    }
                }
                else if (QryTable == "apsettings")
                {
                    if (keyword == "")
                    {
                        str = str + " and ([" + field + "] like '%" + keyword + "%'" + " or [" + field + "] is null)";
                    }
                    else
                    {
                        str = str + " and [" + field + "] like '%" + keyword + "%'";
                    }
                }
                else if (QryTable == "UpdateLog")
                {
                    // The change log ignores the keyword and shows the entries for the record
                    // RefToFormId on the form named by QryCat, with both values quote-escaped.
                    str = str + " and refno = '" + (this.RefToFormId ?? "").Replace("'", "''") + "'";
                    str = str + " and fmname = '" + (this.QryCat ?? "").Replace("'", "''") + "'";
                }
                else
                {
                    if (keyword == "")
                    {
                        str = str + " and ([" + field + "] like '%" + keyword + "%'" + " or [" + field + "] is null)";
                    }
                    else
                    {
                        str = str + " and [" + field + "] like '%" + keyword + "%'";
                    }
                }
                DataTable dt = new DataTable();
                // Phase one: a count of 0, or no row at all, means nothing matched.
                dt.Load(db.ExecuteReader(query + str));
                if (dt.Rows.Count == 0 || dt.Rows[0][0].ToString() == "0")
                {
                    // Empties the sheet now and again through the queue, after any results already
                    // queued by an earlier search.
                    Action showNoRecordFound = delegate { sd.RowCount = 0; };
                    this.BeginInvoke(showNoRecordFound);
                    sd.RowCount = 0;
                    // Puts back the last keyword that found rows. If "ab" matched and "abz" did
                    // not, the box returns to "ab" and the caret moves to its end. That assignment
                    // raises txtInput_TextChanged, which searches "ab" again.
                    this.txtInput.Text = NtxtInput == null ? "" : NtxtInput.ToString();
                    if (this.txtInput.Text.Length > 0)
                    {
                        this.txtInput.SelectionStart = this.txtInput.Text.Length;
                        this.txtInput.SelectionLength = 0;
                    }
                    // A negative column index becomes 0 before sssHeader and later searches use
                    // it.
                    lastActiveCol = lastActiveCol < 0 ? 0 : lastActiveCol;
                    Action sssHd = delegate { sssHeader(); };
                    this.BeginInvoke(sssHd);

                    return bOk;
                }
                // Remembered only when something matched, so the zero-match path above can fall
                // back to it.
                NtxtInput = keyword;

                if (QryTable == "cmp" || QryTable == "vCust" || QryTable == "vSupp")
                {
                    // Phase two for companies: the sort depends on the searched column. The id
                    // column sorts newest id first. The name column sorts descending, then by
                    // code. Any other column sorts by that column, then by newest id.
                    query = " select [" + QryId + "],[" + QryDesc + "] ";
                    query = query + ", [" + QryDesc1 + "], [" + QryDesc2 + "] ";
                    query = query + " from " + QryTable + " a";
                    query += " left join cmptype b on a.cmptypeId = b.cmptypeId";
                    query += str;
                    if (field == QryId)
                    {
                        order = order + " order by [" + QryId + "] desc ";
                    }
                    else if (field == QryDesc1)
                    {
                        order = order + " order by [" + QryDesc1 + "] desc, [" + QryDesc + "]";
                    }
                    else
                    {
                        order = order + " order by [" + field + "], [" + QryId + "] desc ";
                    }
                }
                else if (QryTable == "cmptype" || QryTable == "itemtype" || QryTable == "sotype" || QryTable == "enveloptype")
                {
                    query = " select [" + QryId + "],[" + QryDesc + "] ";
                    query = query + ", [" + QryDesc1 + "] ";
                    query = query + " from " + QryTable;
                    query += str;
                    if (OrderDesc != "")
                    {
                        order = order + " order by [" + OrderDesc + "]";
                    }
                    else
                    {
                        order = order + " order by [" + QryId + "]";
                    }
                }
                else if (QryTable == "yntype")
                {
                    // The isUse filter in this branch is added to str after str has been copied
                    // into query.
                    query = " select [" + QryId + "],[" + QryDesc + "] ";
                    query = query + ", [" + QryDesc1 + "] ";
                    query = query + " from " + QryTable;
                    query += str;
                    if (QryItemType == "IsUse")
                    {
                        str = str + " and isUse = True ";
                    }
                    order += " order by yntypecode desc";
                }
                else if (QryTable == "tagso" || QryTable == "tagpo" || QryTable == "tagcmp")
                {
                    query = " select [" + QryId + "],[" + QryDesc + "] ";
                    query = query + " from " + QryTable;
                    query += str;
                    if (OrderDesc != "")
                    {
                        order = order + " order by [" + OrderDesc + "]";
                    }
                    else
                    {
                        order = order + " order by [" + QryId + "]";
                    }
                }
                else if (QryTable == "terms" || QryTable == "yntype" || QryTable == "paytype" || QryTable == "adjtype")
                {
                    query = " select [" + QryId + "],[" + QryDesc + "] ";
                    query = query + ", [" + QryDesc1 + "] ";
                    query = query + " from " + QryTable;
                    query += str;
                    if (QryItemType == "IsUse")
                    {
                        str = str + " and isUse = True ";
                    }
                    if (OrderDesc != "")
                    {
                        order = order + " order by [" + OrderDesc + "]";
                    }
                    else
                    {
                        order = order + " order by [" + QryId + "]";
                    }
                }
                else if (QryTable == "items" )
                {
                    // The stop-sale filter is added to str before it goes into query, so the
                    // loaded rows match the phase-one count. The column-based sort matches the
                    // company branch, plus a case for QryDesc2.
                    query = " select [" + QryId + "],[" + QryDesc + "] ";
                    query = query + ", [" + QryDesc1 + "] ";
                    query = query + ", [" + QryDesc2 + "] ";
                    query = query + " from " + QryTable;
                    if (QryItemType == "IsStopSale")
                    {
                        str = str + " and IsStopSale  = 0";
                    }
                    query += str;
                    if (field == QryId)
                    {
                        order = order + " order by [" + QryId + "] desc ";
                    }
                    else if (field == QryDesc1)
                    {
                        order = order + " order by [" + QryDesc1 + "] desc, [" + QryDesc + "]";
                    }
                    else if (field == QryDesc2)
                    {
                        order = order + " order by [" + QryDesc2 + "] desc, [" + QryDesc1 + "]";
                    }
                    else
                    {
                        order = order + " order by [" + field + "], [" + QryId + "] desc ";
                    }
                }
                else if (QryTable == "employees")
                {
                    // Employees: as with items, isUse = 1 goes into str before the select is
                    // built, and the id column sorts ascending here.
                    query = " select [" + QryId + "],[" + QryDesc + "] ";
                    query = query + ", [" + QryDesc1 + "] ";
                    query = query + ", [" + QryDesc2 + "] ";
                    query = query + " from " + QryTable;
                    if (QryItemType == "IsUse")
                    {
                        str = str + " and isUse = 1 ";
                    }
                    query += str;
                    if (field == QryId)
                    {
                        order = order + " order by [" + QryId + "] ";
                    }
                    else if (field == QryDesc1)
                    {
                        order = order + " order by [" + QryDesc1 + "] desc, [" + QryDesc + "]";
                    }
                    else if (field == QryDesc2)
                    {
                        order = order + " order by [" + QryDesc2 + "] desc, [" + QryDesc1 + "]";
                    }
                    else
                    {
                        order = order + " order by [" + field + "], [" + QryId + "] desc ";
                    }
                }
                else if (QryTable == "apsettings")
                {
                    query = " select [" + QryId + "],[" + QryDesc + "] ";
                    query = query + ", [" + QryDesc1 + "] ";
                    query = query + ", [" + QryDesc2 + "] ";
                    query = query + " from " + QryTable + " ";
                    query += str;
                    if (OrderDesc != "")
                    {
                        order = order + " order by [" + OrderDesc + "]";
                    }
                    else
                    {
                        order = order + " order by [" + QryId + "]";
                    }
                }
                else if (QryTable == "apsettingList")
                {
                    // Numbers the split list entries by seq so each row gets an Id for column 0.
                    // The Id order therefore follows the seq order from fnSplitList.
                    query = " SELECT ";
                    query += " ROW_NUMBER() OVER(ORDER BY seq) AS Id, cCode, cDesc ";
                    query = query + "  FROM" + "[dbo].[fnSplitList]((select settingvalue from apsettings where settingcode = '" + QryCodeType + "'))";
                    query += str;
                    order += " order by Id";
                }
                else if (QryTable == "UpdateLog")
                {
                    // The change log query shows one of two captions chosen by logtype, the
                    // computer, the employee number joined from employees, and the formatted
                    // creation time. It has no ORDER BY.
                    query = " select ";
                    query += "  iif(logtype = 'insert' , '記錄新增', '記錄更新') as logtyped";
                    query += ", computer, b.empno, ";
                    query += " Format (a.created, 'yyyy/mm/dd hh:mm:ss') as createdtime ";
                    query += " from updatelog  a left join employees b on a.createdby = b.empId  ";
                    query += str;
                }
                else
                {
                    // Fallback layout: id and description get the aliases ID and Description, and
                    // the optional columns are added only when mapped.
                    query = " select [" + QryId + "] [ID],[" + QryDesc + "] [Description]";
                    if (QryDesc1 != "")
                    {
                        query = query + ",[" + QryDesc1 + "] ";
                    }
                    if (QryDesc2 != "")
                    {
                        query = query + ",[" + QryDesc2 + "] ";
                    }
                    if (QryDesc3 != "")
                    {
                        query = query + ",[" + QryDesc3 + "] ";
                    }
                    query = query + " from " + QryTable;
                    query += str;

                    if (OrderDesc != "")
                    {
                        order = order + " order by [" + OrderDesc + "]";
                    }
                    else
                    {
                        order = order + " order by [" + QryId + "]";
                    }
                }
                dt = new DataTable();
                dt.Load(db.ExecuteReader(query + order));
                // The connection is closed again once the rows are in the DataTable; the next
                // search reopens it.
                db.Close();
                if (dt.Rows.Count > 0)
                {
                    // The five actions are queued in order and run on the UI thread in that order.
                    // Layout is suspended, the data is bound, headers and widths are set, layout
                    // resumes, and the cursor goes back to lastActiveCol on the first row.
                    Action showloading = delegate { ssn.SuspendLayout(); };
                    this.BeginInvoke(showloading);
                    Action shdt = delegate { sd.DataSource = dt; };
                    this.BeginInvoke(shdt);
                    Action sssHd = delegate { sssHeader(); };
                    this.BeginInvoke(sssHd);
                    Action shrs = delegate { ssn.ResumeLayout(); };
                    this.BeginInvoke(shrs);

                    Action fmshow = delegate { sd.SetActiveCell(0, lastActiveCol); };
                    this.BeginInvoke(fmshow);

                    bOk = true;
                }
            }
            catch (Exception EE)
            {
                // Any failure returns false. The connection is closed, and the message is shown
                // only when the form has focus.
                if (db.State == ConnectionState.Open)
                {
                    db.Close();
                }
                if (this.Focused)
                {
                    MessageBox.Show("frmQry-Search:" + EE.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            return bOk;
        }

        private void ssn_CellDoubleClick(object sender, CellClickEventArgs e)
        {
            // Double-clicking a header or empty space, with no active row, picks nothing.
            if (sd.ActiveRowIndex < 0) return;
            setSelected();
        }

        private void ssn_EditModeOn(object sender, EventArgs e)
        {
            // Leaving edit mode at once keeps the grid read-only, so typed keys reach ssn_KeyPress
            // and build the search text instead of editing cells.
            ssn.EditMode = false;
        }

        /// <summary>
        /// Uses the read-only grid as a type-ahead box. Each key changes txtInput, whose
        /// TextChanged handler searches again on the column under the cursor. Backspace removes the
        /// last character, and Enter picks the current row.
        /// </summary>
        private void ssn_KeyPress(object sender, KeyPressEventArgs e)
        {
            char cValue = e.KeyChar;
            // The first character above 127 after any other key is dropped and sets iChinese. The
            // next character is handled and clears the flag, so two such characters in a row yield
            // only the second.
            if (Convert.ToInt32(e.KeyChar) > 127 && iChinese == false)
            {
                iChinese = true;
                return;
            }
            iChinese = false;
            KeysConverter cvKey = new KeysConverter();
            // Picks the search column from the active grid column, or from the last one used when
            // none is active, and remembers it.
            if (sd.ActiveColumnIndex == -1)
            {
                setField(lastActiveCol);
            }
            else
            {
                setField(sd.ActiveColumnIndex);
                lastActiveCol = sd.ActiveColumnIndex;
            }

            var field = lblDBCol.Text != "" ? lblDBCol.Text : QryId;
            if (cValue == 8)//Backspace
            {
                // Backspace on an empty box leaves it empty.
                txtInput.Text = txtInput.Text != "" ? txtInput.Text.Substring(0, txtInput.Text.Length - 1) : txtInput.Text;
            }
            else if (cValue == 13)//Enter (OK)
            {
                setSelected();
            }

            else if (lastField != field)
            {
                txtInput.Text = cValue.ToString();
                NtxtInput = "";
            }
            else
            {
                txtInput.Text = txtInput.Text + cValue.ToString();
            }
            lastField = field;
        }

        private void ssn_KeyUp(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Sets the column count, widths, header captions and form width for the current table.
        /// Width 0 hides the id column. Must run after the DataSource is bound, because binding
        /// resets the columns, which is why search queues it after the binding.
        /// </summary>
        private void sssHeader()
        {
            if (QryTable == "cmp" || QryTable == "vCust" || QryTable == "vSupp")
            {
                // Company results have four columns: the hidden id, the code, the name and the
                // type description.
                sd.ColumnCount = 4;
                this.Width = 500;
                sd.SetColumnWidth(0, 0);
                sd.ColumnHeader.Cells[0, 0].Text = "ID";
                sd.SetColumnWidth(1, 130);
                sd.ColumnHeader.Cells[0, 1].Text = "代碼";
                sd.SetColumnWidth(2, 200);
                sd.ColumnHeader.Cells[0, 2].Text = "名稱";
                sd.SetColumnWidth(3, 90);
                sd.ColumnHeader.Cells[0, 3].Text = "類型";
            }
            else if (QryTable == "cmptype" || QryTable == "itemtype" || QryTable == "sotype" || QryTable == "enveloptype")
            {
                this.Width = 500;

                sd.ColumnCount = 3;
                sd.SetColumnWidth(0, 0);
                sd.ColumnHeader.Cells[0, 0].Text = "ID";
                sd.SetColumnWidth(1, 70);
                sd.ColumnHeader.Cells[0, 1].Text = "代碼";
                sd.SetColumnWidth(2, 250);
                sd.ColumnHeader.Cells[0, 2].Text = "名稱";
            }
            else if (QryTable == "terms" || QryTable == "yntype" || QryTable == "paytype" || QryTable == "adjtype")
            {
                this.Width = 500;

                sd.ColumnCount = 3;
                sd.SetColumnWidth(0, 0);
                sd.ColumnHeader.Cells[0, 0].Text = "ID";
                sd.SetColumnWidth(1, 70);
                sd.ColumnHeader.Cells[0, 1].Text = "代碼";
                sd.SetColumnWidth(2, 250);
                sd.ColumnHeader.Cells[0, 2].Text = "名稱";
            }
            else if (QryTable == "items")
            {
                // Items use the widest form, 700 pixels, for code, name and specification, so the
                // input box becomes 650 wide.
                sd.ColumnCount = 4;
                this.Width = 700;
                sd.SetColumnWidth(0, 0);
                sd.ColumnHeader.Cells[0, 0].Text = "ID";
                sd.SetColumnWidth(1, 180);
                sd.ColumnHeader.Cells[0, 1].Text = "料號";
                sd.SetColumnWidth(2, 200);
                sd.ColumnHeader.Cells[0, 2].Text = "品名";
                sd.SetColumnWidth(3, 200);
                sd.ColumnHeader.Cells[0, 3].Text = "規格";
            }
            else if (QryTable == "employees")
            {
                this.Width = 550;
                sd.ColumnCount = 4;
                sd.SetColumnWidth(0, 0);
                sd.ColumnHeader.Cells[0, 0].Text = "ID";
                sd.SetColumnWidth(1, 100);
                sd.ColumnHeader.Cells[0, 1].Text = "員工編號";
                sd.SetColumnWidth(2, 150);
                sd.ColumnHeader.Cells[0, 2].Text = "英文名";
                sd.SetColumnWidth(3, 150);
                sd.ColumnHeader.Cells[0, 3].Text = "本國姓名";
            }
            else if (QryTable == "dept")
            {
                this.Width = 450;
                sd.ColumnCount = 3;
                sd.SetColumnWidth(0, 0);
                sd.ColumnHeader.Cells[0, 0].Text = "ID";
                sd.SetColumnWidth(1, 100);
                sd.ColumnHeader.Cells[0, 1].Text = "代碼";
                sd.SetColumnWidth(2, 200);
                sd.ColumnHeader.Cells[0, 2].Text = "組別名稱";
            }
            else if (QryTable == "tag")
            {
                this.Width = 550;
                sd.ColumnCount = 5;
                sd.SetColumnWidth(0, 0);
                sd.ColumnHeader.Cells[0, 0].Text = "ID";
                sd.SetColumnWidth(1, 100);
                sd.ColumnHeader.Cells[0, 1].Text = "代碼";
                sd.SetColumnWidth(2, 150);
                sd.ColumnHeader.Cells[0, 2].Text = "說明";
                sd.SetColumnWidth(3, 80);
                sd.ColumnHeader.Cells[0, 3].Text = "Currency";
                sd.SetColumnWidth(4, 120);
                sd.ColumnHeader.Cells[0, 4].Text = "Note";
            }
            else if (QryTable == "apsettings")
            {
                this.Width = 550;
                sd.ColumnCount = 4;
                // This layout shows the id column 50 pixels wide, while other layouts hide it.
                sd.SetColumnWidth(0, 50);
                sd.ColumnHeader.Cells[0, 0].Text = "ID";
                sd.SetColumnWidth(1, 100);
                sd.ColumnHeader.Cells[0, 1].Text = "代碼";
                sd.SetColumnWidth(2, 200);
                sd.ColumnHeader.Cells[0, 2].Text = "名稱";
                sd.SetColumnWidth(3, 200);
                sd.ColumnHeader.Cells[0, 3].Text = "內容";
            }
            else if (QryTable == "apsettingList")
            {
                this.Width = 450;
                sd.ColumnCount = 3;
                sd.SetColumnWidth(0, 0);
                sd.ColumnHeader.Cells[0, 0].Text = "ID";
                sd.SetColumnWidth(1, 100);
                sd.ColumnHeader.Cells[0, 1].Text = "代碼";
                sd.SetColumnWidth(2, 200);
                sd.ColumnHeader.Cells[0, 2].Text = "說明";
            }

            else if (QryTable == "UpdateLog")
            {
                // The change log has no hidden id: its four columns are the log type caption,
                // computer, employee number and time.
                this.Text = "新增修改歷史記錄";
                this.Width = 550;
                sd.ColumnCount = 4;
                sd.SetColumnWidth(0, 100);
                sd.ColumnHeader.Cells[0, 0].Text = "類別";
                sd.SetColumnWidth(1, 120);
                sd.ColumnHeader.Cells[0, 1].Text = "電腦名稱";
                sd.SetColumnWidth(2, 120);
                sd.ColumnHeader.Cells[0, 2].Text = "帳號";
                sd.SetColumnWidth(3, 125);
                sd.ColumnHeader.Cells[0, 3].Text = "日期";
            }

            else if (QryTable == "tagso" || QryTable == "tagpo" || QryTable == "tagcmp")
            {
                // Tag lists show only the hidden id and one tag column, in a 400-pixel form with
                // an empty title.
                this.Text = "";
                this.Width = 400;
                sd.ColumnCount = 2;
                sd.SetColumnWidth(0, 0);
                sd.ColumnHeader.Cells[0, 0].Text = "ID";
                sd.SetColumnWidth(1, 300);
                sd.ColumnHeader.Cells[0, 1].Text = "標籤";
            }

            else
            {
                // For any other table, the two texts go into cells (0,1) and (0,2) of the sheet
                // rather than its column header.
                sd.SetText(0, 1, "ID");
                sd.SetText(0, 2, "名稱");
            }
            // Keeps the input box 50 pixels narrower than the form that was just resized.
            txtInput.Width = this.Width - 50;


        }
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
        }
        /// <summary>
        /// Releases WaitBackgroundWorker, which waits on this event.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            _workerCompleted.Set();
        }

        private void txtInput_Enter(object sender, EventArgs e)
        {
            ssn.Focus();

        }
        /// <summary>
        /// The main search trigger. Every change to the text, typed or set by code, picks the
        /// search column from the grid cursor, records the text in the history, and runs search.
        /// Setting the text to the value it already has raises no event, which ends the fallback
        /// loop in search.
        /// </summary>
        private void txtInput_TextChanged(object sender, EventArgs e)
        {
            if (sd.ActiveColumnIndex == -1)
            {
                setField(lastActiveCol);
            }
            else
            {
                setField(sd.ActiveColumnIndex);
                lastActiveCol = sd.ActiveColumnIndex;
            }
            lastField = lblDBCol.Text;
            LastHistoryItem = (sender as TextBox).Text;
            HistoryItem.Add(LastHistoryItem);
            search(txtInput.Text, lastField);
            // The worker is started only when idle; closing handlers wait for it through
            // WaitBackgroundWorker.
            if (!backgroundWorker1.IsBusy) backgroundWorker1.RunWorkerAsync();
        }
        private void txtInput_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter picks the active row and Escape (27) dismisses the dialog. A dismissal keeps
            // UserClosing true, so the caller gets null.
            if (e.KeyChar == (char)13)
            {
                setSelected();
                return;
            }
            if (e.KeyChar == (char)27)
            {
                Close();
                return;
            }
        }


        /// <summary>
        /// Blocks for at most 2000 ms while a running worker is cancelled and its completion
        /// handler signals. The event is reset first so that only a completion after this call
        /// releases the wait. If the worker is idle, it returns at once.
        /// </summary>
        private void WaitBackgroundWorker()
        {
            if (backgroundWorker1.IsBusy)

            {
                // Notify the worker thread that the UI has been closed.
                _workerCompleted.Reset();
                if (backgroundWorker1.WorkerSupportsCancellation)

                {
                    // Cancel the asynchronous operation.
                    backgroundWorker1.CancelAsync();
                }
                // Wait for the worker thread to finish cleaning up.
                _workerCompleted.WaitOne(2000);
            }
        }

        /// <summary>
        /// Escape inside the grid dismisses the dialog like Escape in the text box. It first waits
        /// for the worker so the closing handler finds it idle.
        /// </summary>
        private void ssn_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyData == Keys.Escape)
            {
                WaitBackgroundWorker();
                Close();
                return;
            }
        }
    }
}
