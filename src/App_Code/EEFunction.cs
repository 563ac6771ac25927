/*
 * Collects the shared WinForms helpers behind the CRM screens: text-box checks that can look codes
 * up through the BLL classes, permission checks read from the deptauth table with Dapper, an
 * update-log insert, FarPoint Spread cell-type setup, report page layout, per-language control
 * text, grid-width persistence and Excel export. Printing runs in a fixed order: setPageSize fills
 * PageTtlRows, SetTXPrintInsertHeaderFooter and SetTXPrintInsertHeaderBlank find each page by
 * searching the sequence column and call SetTXPrintHeader, SetTXPrintBlankBelow and
 * SetTXPrintFooter to insert rows, and DoTXPrintSheet then previews the sheet or passes it to
 * DoExcel4SP. Language text flows both ways: Serialize walks live controls and seeds
 * LanguageString rows, while RefreshLanguage reads those rows back through the Deserialize and
 * DeserializeControl overloads. Instances share the appconfig wrapper and the two border sides the
 * print methods draw with.
 */
using CRM.Helpers;
using CRM.Models;
using Dapper;
using Eisk.Helpers;
using ExtensionMethods;
using FarPoint.Excel;
using FarPoint.Win;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using GrapeCity.Win.Spread.InputMan.CellType;
using GrapeCity.Win.Spread.InputMan.CellType.Fields;
using Syncfusion.Windows.Forms.Tools;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace CRM
{
    /// <summary>
    /// Instance helper with no setup step: its own state is the appconfig wrapper and the thin and
    /// dashed border sides, so callers can create one and call any method straight away. The nested
    /// types and enums below define the shapes that the permission, language and cell-setup methods
    /// exchange.
    /// </summary>
    public class EEFunction
    {
        #region chkDBMaster
        // 20080603 v2.7.4.0 txt增加不可為空白
        public bool chkDBMaster(TextBox txtInput, TextBox txtParent = null)
        {
            // Chooses its checks from the box's Name, not from its content. Each known name maps
            // to a display label and a chain of checks that stops at the first failure, which has
            // already shown a warning and moved focus back, and then returns false. Lookup fields
            // also need a non-empty Tag and a record found by the trimmed text. A name with no
            // case warns and returns false, so a new text box must get a case here before it can
            // ever pass.
            string fieldName = "";
            // Error text for the lookup-failure branches; empty-input failures show the MustInput
            // text from txtValidateEmpty instead.
            string strError = Globals.EMessages.Get("InputError");
            // Matching is exact and case-sensitive on the control name, so renaming a box in the
            // designer silently sends it to the default branch.
            switch (txtInput.Name)
            {
                //商品
                case "txtItemNo":
                    // The first cases use fixed literal labels and only demand non-empty text,
                    // with no lookup behind them.
                    fieldName = "料號";
                    if (!txtValidateEmpty(fieldName, txtInput)) return false;
                    break;
                case "txtItemd":
                    fieldName = "品名";
                    if (!txtValidateEmpty(fieldName, txtInput)) return false;
                    break;
                case "txtUnit":
                    fieldName = "單位";
                    if (!txtValidateEmpty(fieldName, txtInput)) return false;
                    break;
                // Lookup pattern shared by the item type, company, customer, supplier, company
                // type, terms, pay type, adjustment type and employee boxes: non-empty text, then
                // non-empty Tag, then a record for the code.
                case "txtItemType":
                    fieldName = "商品/費用";
                    if (!txtValidateEmpty(fieldName, txtInput)) return false;
                    // The Tag check sits between the text check and the query, so a box with typed
                    // text but no Tag fails before any database call is made.
                    if (!txtValidateTagEmpty(fieldName, txtInput)) return false;
                    // Trailing spaces are cut before the lookup, so a code typed with padding on
                    // the right still matches, while leading spaces are kept and would miss.
                    if (new itemtypeBLL().GetItemByCode(txtInput.Text.TrimEnd()) == null)
                    {
                        // The caption is the parent control's Text, so every validated box must
                        // sit inside a parent control or building this message fails.
                        MessageBox.Show(fieldName + ": " + strError, txtInput.Parent.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtInput.Focus();
                        return false;
                    }
                    break;
                case "txtRefNo":
                    fieldName = "參考號碼";
                    if (!txtValidateEmpty(fieldName, txtInput)) return false;
                    break;
                //送貨單備註
                case "txtRemark":
                    // From here on most labels come from Globals.EMessages, so the warnings follow
                    // the active language; the literal labels above do not.
                    fieldName = Globals.EMessages.Get("Remark");
                    if (!txtValidateEmpty(fieldName, txtInput)) return false;
                    break;
                case "txtAgent":
                    fieldName = Globals.EMessages.Get("Agent");
                    if (!txtValidateEmpty(fieldName, txtInput)) return false;
                    break;
                //公司
                case "txtCmpCode":
                    fieldName = Globals.EMessages.Get("CmpCode");
                    if (!txtValidateEmpty(fieldName, txtInput)) return false;
                    break;
                case "txtCmp":
                    fieldName = Globals.EMessages.Get("Company");
                    if (!txtValidateEmpty(fieldName, txtInput)) return false;
                    if (!txtValidateTagEmpty(fieldName, txtInput)) return false;
                    if (new cmpBLL().GetItemByCode(txtInput.Text.TrimEnd()) == null)
                    {
                        MessageBox.Show(fieldName + ": " + strError, txtInput.Parent.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtInput.Focus();
                        return false;
                    }
                    break;
                // The empty checks use the Company label, while a failed customer lookup prefixes
                // its own literal label, so the two warnings for this box read differently.
                case "txtCust":
                    fieldName = Globals.EMessages.Get("Company");
                    if (!txtValidateEmpty(fieldName, txtInput)) return false;
                    if (!txtValidateTagEmpty(fieldName, txtInput)) return false;
                    if (new vCustBLL().GetItemByCode(txtInput.Text.TrimEnd()) == null)
                    {
                        MessageBox.Show("客戶" + ": " + strError, txtInput.Parent.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtInput.Focus();
                        return false;
                    }
                    break;
                // Same flow as the customer case but checked against vSuppBLL, with the supplier
                // literal as the lookup-failure label.
                case "txtSupp":
                    fieldName = Globals.EMessages.Get("Company");
                    if (!txtValidateEmpty(fieldName, txtInput)) return false;
                    if (!txtValidateTagEmpty(fieldName, txtInput)) return false;
                    if (new vSuppBLL().GetItemByCode(txtInput.Text.TrimEnd()) == null)
                    {
                        MessageBox.Show("供應商" + ": " + strError, txtInput.Parent.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtInput.Focus();
                        return false;
                    }
                    break;
                case "txtMyCmpName":
                    fieldName = Globals.EMessages.Get("MyCmpName");
                    if (!txtValidateEmpty(fieldName, txtInput)) return false;
                    break;
                case "txtCmpName":
                    fieldName = Globals.EMessages.Get("CmpName");
                    if (!txtValidateEmpty(fieldName, txtInput)) return false;
                    break;
                case "txtCmpSName":
                    fieldName = Globals.EMessages.Get("CmpSName");
                    if (!txtValidateEmpty(fieldName, txtInput)) return false;
                    break;
                case "txtZipCode":
                    fieldName = Globals.EMessages.Get("ZipCode");
                    if (!txtValidateEmpty(fieldName, txtInput)) return false;
                    break;
                case "txtAddress":
                    fieldName = Globals.EMessages.Get("Address");
                    if (!txtValidateEmpty(fieldName, txtInput)) return false;
                    break;
                case "txtInvAddress":
                    fieldName = "發票地址";
                    if (!txtValidateEmpty(fieldName, txtInput)) return false;
                    break;
                case "txtInvReceiver":
                    fieldName = "發票收件人";
                    if (!txtValidateEmpty(fieldName, txtInput)) return false;
                    break;
                case "txtCmpType":
                    fieldName = Globals.EMessages.Get("CmpType");
                    if (!txtValidateEmpty(fieldName, txtInput)) return false;
                    if (!txtValidateTagEmpty(fieldName, txtInput)) return false;
                    if (new cmptypeBLL().GetItemByCode(txtInput.Text.TrimEnd()) == null)
                    {
                        MessageBox.Show(fieldName + ": " + strError, txtInput.Parent.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtInput.Focus();
                        return false;
                    }
                    break;
                //SO作業
                case "txtSOType":
                    // Sales-order type uses the same three-step pattern, but its record check is
                    // keyed differently from every other lookup here.
                    fieldName = "類型";
                    if (!txtValidateEmpty(fieldName, txtInput)) return false;
                    if (!txtValidateTagEmpty(fieldName, txtInput)) return false;
                    // This lookup uses the Tag converted with ToInt rather than the text, so the
                    // Tag must hold the numeric id chosen earlier; text alone cannot satisfy it.
                    if (new sotypeBLL().GetsotypeBysotypeId(txtInput.Tag.ToInt()) == null)
                    {
                        MessageBox.Show(fieldName + ": " + strError, txtInput.Parent.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtInput.Focus();
                        return false;
                    }
                    break;
                //共用
                case "txtTerms":
                    fieldName = Globals.EMessages.Get("Terms");
                    if (!txtValidateEmpty(fieldName, txtInput)) return false;
                    if (!txtValidateTagEmpty(fieldName, txtInput)) return false;
                    if (new termsBLL().GetItemByCode(txtInput.Text.TrimEnd()) == null)
                    {
                        MessageBox.Show(fieldName + ": " + strError, txtInput.Parent.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtInput.Focus();
                        return false;
                    }
                    break;
                case "txtPayType":
                    fieldName = Globals.EMessages.Get("PayType");
                    if (!txtValidateEmpty(fieldName, txtInput)) return false;
                    if (!txtValidateTagEmpty(fieldName, txtInput)) return false;
                    if (new paytypeBLL().GetItemByCode(txtInput.Text.TrimEnd()) == null)
                    {
                        MessageBox.Show(fieldName + ": " + strError, txtInput.Parent.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtInput.Focus();
                        return false;
                    }
                    break;
                //庫存調整
                case "txtAdjType":
                    fieldName = "調整原因";
                    if (!txtValidateEmpty(fieldName, txtInput)) return false;
                    if (!txtValidateTagEmpty(fieldName, txtInput)) return false;
                    if (new adjtypeBLL().GetItemByCode(txtInput.Text.TrimEnd()) == null)
                    {
                        MessageBox.Show(fieldName + ": " + strError, txtInput.Parent.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtInput.Focus();
                        return false;
                    }
                    break;
                //系統管理
                case "txtEmpno":
                    fieldName = Globals.EMessages.Get("EmpNo");
                    if (!txtValidateEmpty(fieldName, txtInput)) return false;
                    if (!txtValidateTagEmpty(fieldName, txtInput)) return false;
                    // The employee lookup takes an extra true argument that the other lookups do
                    // not pass; the code is still the trimmed text.
                    if (new employeesBLL().GetItemByCode(txtInput.Text.TrimEnd(), true) == null)
                    {
                        MessageBox.Show(fieldName + ": " + strError, txtInput.Parent.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtInput.Focus();
                        return false;
                    }
                    break;
                // Password only needs some text; its content is not compared with anything here.
                case "txtPassw":
                    fieldName = Globals.EMessages.Get("Passw");
                    if (!txtValidateEmpty(fieldName, txtInput)) return false;
                    break;
                case "txtIsUse":
                    fieldName = Globals.EMessages.Get("IsUse");
                    if (!txtValidateEmpty(fieldName, txtInput)) return false;
                    break;
                default:
                    // Reached for any box not listed above; it warns with the control's name so
                    // the missing case is easy to spot, and the box fails validation.
                    MessageBox.Show("no Textbox :" + txtInput.Name, txtInput.Parent.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
            }
            // Reached only when the matched case passed every one of its checks.
            return true;
        }
        /// <summary>
        /// 檢查MaskedTextBox輸入值 是否為日期格式
        /// </summary>
        /// <param name="txtInput"></param>
        /// <returns></returns>
        public bool chkDBMaster(MaskedTextBox txtInput)
        {
            // Only a box named txtOrderDate, or one with an empty Name, is checked; any other
            // masked box returns true untouched. Both run the required "Date" check, so the text
            // must be present, have at least eight characters once slashes and trailing spaces are
            // removed, and parse as a date.
            string fieldName = Globals.EMessages.Get("Date");
            switch (txtInput.Name)
            {
                case "txtOrderDate":
                    if (!txtValidateDateStringFormat("Date", fieldName, txtInput)) return false;
                    break;
                case "":
                    if (!txtValidateDateStringFormat("Date", fieldName, txtInput)) return false;
                    break;
            }
            return true;
        }
        #endregion
        #region 檢查操作權限
        /// <summary>
        /// Holds just a run flag, a narrower shape than ProgramRights.
        /// </summary>
        public class EmpAuthList
        {
            public bool runflag { get; set; }
        }
        /// <summary>
        /// 檢查操作權限
        /// </summary>
        public class ProgramRights
        {
            /// <summary>
            /// Property names match the column names selected in CheckProgramRight, which is how
            /// Dapper fills them, and CheckAuthority reads one of them back by its name string
            /// through reflection; renaming a property breaks both paths without a compile error.
            /// </summary>
            public bool runflag { get; set; }
            public bool appendflag { get; set; }
            public bool editflag { get; set; }
            public bool deleteflag { get; set; }
            public bool reportflag { get; set; }
            /// <summary>
            /// Every flag starts false, so any right that a row does not set stays denied.
            /// </summary>
            private ProgramRights()
            {
                runflag = false;
                appendflag = false;
                editflag = false;
                deleteflag = false;
                reportflag = false;
            }
        }
        /// <summary>
        /// 檢查使用者以及該程式的操作權限
        /// </summary>
        /// <param name="ProgramCode"></param>
        /// <returns></returns>
        public ProgramRights CheckProgramRight(string ProgramCode, IDbConnection db)
        {
            // Builds a query for the rights of the logged-in user, taken from Globals.LoginUserId,
            // on one program: rows of deptauth whose program code matches, whose run flag is 1,
            // and whose department is one of the departments linked to that employee through
            // deptemp.
            string sql = "";
            sql = " select a.runflag, a.appendflag, a.editflag, a.deleteflag, a.reportflag  from deptauth a ";
            sql += " left join programs b on a.programId = b.programId ";
            // Filtering on b.programcode means rights rows with no matching program never pass,
            // even though the join is a left join.
            sql += " where b.programcode = @programcode and a.runflag = 1 ";
            // The subquery yields every department of the employee, so a user in several
            // departments can match several rights rows.
            sql += " and deptId in  ";
            sql += " ( ";
            sql += "     select deptId ";
            sql += "     from employees a ";
            sql += "     left join deptemp b on a.empId = b.empId ";
            sql += "     where a.empId =  @empId ";
            sql += " ) ";

            // The connection comes from the caller and is not opened here; Dapper opens and closes
            // a closed connection around the query itself, so CheckAuthority can pass a fresh one.
            var rights = db.Query<ProgramRights>(sql, new { empId = Globals.LoginUserId, programcode = ProgramCode });

            int rg = rights.Count();

            // Returns the first matching row, or null when the user has no runnable right on this
            // program. The SQL has no order by, so when several departments match, whichever row
            // the provider returns first decides the append, edit, delete and report flags.
            return rights.FirstOrDefault();
        }

        /// <summary>
        /// Wrapper over app.config used by RefreshLanguage to store the chosen language and by
        /// setAppSettings and getAppSettings, which the grid-width methods go through.
        /// </summary>
        private APPConfig appconfig = new APPConfig();
        /// <summary>
        /// Name and text tree for controls. Serialize builds it from live controls, keeping
        /// nesting; the Deserialize methods build a one-level list from LanguageString rows, whose
        /// names may carry dotted parts for grid columns and navigator items.
        /// </summary>
        public class FormFields
        {
            public string Name;   // 控制項名稱
            public string Text;   // 控制項文字
            /// <summary>
            /// Starts as an empty list so callers can add children without a null check.
            /// </summary>
            public List<FormFields> ChildControls = new List<FormFields>();   // 子控制項集合

            public FormFields()
            {
            }

            /// <summary>
            /// Copies only the control's Name and Text at this moment; later edits to the control
            /// are not reflected.
            /// </summary>
            public FormFields(Control Ctrl)
            {
                Name = Ctrl.Name;
                Text = Ctrl.Text;
            }
        }
        /// <summary>
        /// Writes one key to the executable's own config file by removing it and then adding it,
        /// since Add on a key that already exists would join the old and new values. It saves only
        /// the modified parts and refreshes appSettings so later ConfigurationManager.AppSettings
        /// reads in this process see the new value.
        /// </summary>
        private static void AppSetting(string AppSettingKey, string AppSettingValue)
        {
            Configuration configuration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            KeyValueConfigurationCollection keyValueConfig = configuration.AppSettings.Settings;
            string setKey = AppSettingKey;
            configuration.AppSettings.Settings.Remove(setKey);
            configuration.AppSettings.Settings.Add(setKey, AppSettingValue);
            configuration.Save(ConfigurationSaveMode.Modified);
            ConfigurationManager.RefreshSection("appSettings");
        }

        /// <summary>
        /// Admins pass every check with no query at all. Everyone else gets a new OleDb connection
        /// on DB.strcnndapper for each call, and the flag named by authflag is read from the rights
        /// row. No row gives false. Example: CheckAuthority("X", "editflag") for a user whose
        /// matched row has editflag 1 returns true, and false for a user whose departments have no
        /// runnable right on X.
        /// </summary>
        public bool CheckAuthority(string ProgramCode, string authflag)
        {
            if (Globals.LoginisAdmin == true)
            {
                return true;
            }

            using (var cnn = new OleDbConnection(DB.strcnndapper))
            {
                var rights = CheckProgramRight(ProgramCode, cnn);
                // authflag must be exactly one of the ProgramRights property names, such as
                // editflag; GetProperty is case-sensitive, and a name that does not exist gives
                // null, which makes GetValue throw. The null test on rights comes first, so a
                // missing row never reaches the reflection call.
                return rights != null && (bool)typeof(ProgramRights).GetProperty(authflag).GetValue(rights, null);
            }
        }
        #endregion


        #region 防呆
        /// <summary>
        /// 回寫更新人員、時間
        /// </summary>
        /// <param name="fmname"></param>
        /// <param name="logtype"></param>
        /// <param name="refno"></param>
        /// <param name="remark"></param>
        public void DoUpdateLog(string fmname, string logtype, string refno, string remark, int UserId)
        {
            // Adds one updatelog row in its own transaction, stamped with this machine's DNS host
            // name, the caller-supplied user id, the local time as text and the assembly version.
            // The host name is resolved before the try block, so a DNS failure reaches the caller,
            // while a failure during the insert is rolled back and the method returns normally.
            string _ComputerName = GetHostName();
            DateTime dt = DateTime.Now;
            string _identificationNo = dt.ToString("yyyy/MM/dd HH:mm:ss");
            string ver = string.Format("v{0}", new CheckNew().AssemblyVersion.Version);
            using (var cnn = new OleDbConnection(DB.strcnndapper))
            {
                // Opened explicitly because a transaction can only begin on an open connection.
                cnn.Open();
                using (var trans = cnn.BeginTransaction())
                {
                    try
                    {
                        string insertsql = "";
                        // Stored as yyyy/MM/dd HH:mm:ss text, a 19-character value, rather than as
                        // a date parameter, so its meaning depends on how the database converts
                        // that string.
                        string createdDate = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                        insertsql += " insert into updatelog (fmname, logtype, refno, computer, remark, ";
                        insertsql += " createdby, created, ver) ";
                        insertsql += " values(";
                        insertsql += " @fmname, @logtype, @refno, @computer, @remark, ";
                        insertsql += " @createdby, @created, @ver);";
                        // The transaction is passed to Execute; OleDb requires a command on a
                        // connection with a pending transaction to be enlisted in it.
                        cnn.Execute(insertsql, new
                        {
                            fmname = fmname,
                            logtype = logtype,
                            refno = refno,
                            computer = _ComputerName,
                            remark = remark,
                            createdby = UserId,
                            created = createdDate,
                            ver = ver,
                        }, trans);
                        // Commit happens only after the insert returns; any exception before this
                        // point goes to the rollback below.
                        trans.Commit();
                    }
                    catch (Exception ex)
                    {
                        // Rolls back the single insert; the exception is not rethrown or shown.
                        trans.Rollback();
                    }
                }
            }
        }
        #endregion
        #region private function
        /// <summary>
        /// trycatch錯誤訊息，此程式庫內部呼叫，不可用於程式函數中
        /// </summary>
        /// <param name="ex"></param>
        public void TryCatch(Exception ex, string function = "")
        {
            // Shows the outer message prefixed with the function label, then a second box with the
            // inner exception's message when there is one, so wrapped failures surface both
            // levels.
            MessageBox.Show(function + ":" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            if (ex.InnerException != null)
                MessageBox.Show(ex.InnerException.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary> 
        /// 查询本机IP地址,有些服务器有多个网卡会有多个IP，只返回最后一个; 
        /// </summary> 
        /// <returns></returns> 
        public static string GetLocalIP()
        {
            // Walks every address of this host and keeps overwriting the result, so the last IPv4
            // address, the one whose family is InterNetwork, wins; IPv6 addresses are skipped, and
            // a host with no IPv4 address gives null.
            string result = null;
            IPHostEntry ipHostEntry = Dns.GetHostEntry(Dns.GetHostName());
            foreach (var ip in ipHostEntry.AddressList)
            {
                if (ip.AddressFamily.ToString() == "InterNetwork")
                {
                    result = ip.ToString();
                }
            }
            return result;
        }

        // <returns>登入客戶端電腦HOST名稱</returns>
        public string GetHostName()
        {
            // Resolves this computer's own name through DNS and returns the name the resolver
            // reports, which can be fully qualified; resolution failures throw from
            // Dns.GetHostEntry.
            string _ComputerName = Dns.GetHostEntry(Dns.GetHostName()).HostName.ToString();
            return _ComputerName;
        }

        /// <summary>
        /// 轉換陣列為Datatable
        /// </summary>
        /// <param name="ssst"></param>
        /// <returns></returns>
        public DataTable SetArray2DToDataTable(object[,] ssst, DataTable _DataTable)
        {
            // Adds one auto-named column for each array column and then one extra trailing column.
            // Every array row becomes a DataRow whose values go to columns 0 and up by position,
            // with its 1-based row number in the trailing column. Example: a 3 by 2 array gives
            // columns 0 to 2 and rows numbered 1, 2 and 3 in column 2. The table should start with
            // no columns, because values are placed by index from 0.
            for (int i = 0; i < ssst.GetLength(1); i++)
            {
                _DataTable.Columns.Add();
            }

            _DataTable.Columns.Add();

            // GetLength(0) is the row count and GetLength(1) the column count of the array.
            for (int j = 0; j < ssst.GetLength(0); j++)
            {
                DataRow _DataRow = _DataTable.NewRow();
                for (int k = 0; k < ssst.GetLength(1); k++)
                {
                    _DataRow[k] = ssst[j, k];
                }
                _DataRow[ssst.GetLength(1)] = j + 1;
                _DataTable.Rows.Add(_DataRow);
            }
            return _DataTable;
        }
        /// <summary>
        /// 轉換dataTable成陣列
        /// </summary>
        /// <param name="data"></param>
        /// <param name="haveFieldTitle"></param>
        /// <returns></returns>
        public Object[,] SetDataTableTo2DArray(DataTable data, bool haveFieldTitle = true)
        {
            // The result is always sized to the full table, but with haveFieldTitle true the copy
            // leaves out the last row and the last column, whose slots stay null. Example: a 5 by
            // 4 table with the default flag copies rows 0 to 3 and columns 0 to 2 into a 5 by 4
            // array; with false every cell is copied.
            object[,] RowData = (Array.CreateInstance(typeof(object), data.Rows.Count, data.Columns.Count)) as object[,];
            int TtDataRows, TtDataCols;
            if (haveFieldTitle)
            {
                TtDataRows = data.Rows.Count - 1;//因為有+1行Field名稱
            }
            else
            {
                TtDataRows = data.Rows.Count;
            }
            if (haveFieldTitle)
            {
                //因為有+1行Field名稱
                TtDataCols = data.Columns.Count - 1;
            }
            else
            {
                TtDataCols = data.Columns.Count;
            }
            for (int x = 0; x < TtDataRows; x++)
            {
                for (int y = 0; y < TtDataCols; y++)
                {
                    RowData[x, y] = data.Rows[x][y];
                }
            }
            return RowData;
        }

        /// <summary>
        ///算出列印時，一頁可列印的列數(不含表頭、表尾)
        /// </summary>
        /// <param name="_printinfoc"></param>
        public void setPageSize(ref TXPrintInfoCBLL.PrintInfo _printinfoc)
        {
            try
            {
                // Maps PageType to a rows-per-page count and a paper size from
                // Program.printerinfo, stores the count in PageTtlRows, then makes sure the
                // default printer has a paper form with that size. A page type not listed leaves
                // count, width and height at 0, so PageTtlRows becomes 0 and a zero-sized form is
                // requested.
                int _PaperWidth = 0, _PaperHeight = 0, _ishowrowcnt = 0;
                switch (_printinfoc.PageType)
                {
                    case "A4":
                        // Example: A4 with FontSizeB gives 40 rows and any other font type 45; the
                        // double and half layouts below use 20 or 25.
                        _ishowrowcnt = (_printinfoc.FontSizeType == "FontSizeB") ? 40 : 45;
                        _PaperWidth = Program.printerinfo.A4.PaperWidth;
                        _PaperHeight = Program.printerinfo.A4.PaperHeight;
                        break;
                    // A4Double keeps the A4 paper size but halves the row count, matching the two
                    // copies per sheet that the header code places on each A4 page.
                    case "A4Double":
                        _ishowrowcnt = (_printinfoc.FontSizeType == "FontSizeB") ? 20 : 25;
                        _PaperWidth = Program.printerinfo.A4.PaperWidth;
                        _PaperHeight = Program.printerinfo.A4.PaperHeight;
                        break;
                    case "A4Half":
                        _ishowrowcnt = (_printinfoc.FontSizeType == "FontSizeB") ? 20 : 25;
                        _PaperWidth = Program.printerinfo.A4Half.PaperWidth;
                        _PaperHeight = Program.printerinfo.A4Half.PaperHeight;
                        break;
                    case "FullPage":
                        _ishowrowcnt = (_printinfoc.FontSizeType == "FontSizeB") ? 40 : 45;
                        _PaperWidth = Program.printerinfo.FullPage.PaperWidth;
                        _PaperHeight = Program.printerinfo.FullPage.PaperHeight;
                        break;
                    case "HalfPage":
                        _ishowrowcnt = (_printinfoc.FontSizeType == "FontSizeB") ? 20 : 25;
                        _PaperWidth = Program.printerinfo.HalfPage.PaperWidth;
                        _PaperHeight = Program.printerinfo.HalfPage.PaperHeight;
                        break;
                }

                // The header and blank-row methods use this value as the row distance between
                // pages when they choose where to start each search.
                _printinfoc.PageTtlRows = _ishowrowcnt;

                // An empty name comes back when no installed printer reports itself as the
                // default.
                string _DefaultPrinterName = GetDefaultPrinter();//取得預設印表機

                // The page type string doubles as the printer form name, so each layout gets its
                // own named form.
                SetDefaultPaperSize(_DefaultPrinterName, _printinfoc.PageType, _PaperWidth, _PaperHeight);//設定表單紙張大小(A4/A3等…)
            }
            catch (Exception ex)
            {
                string msg = ex.Message;
                // Shows the inner exception's message when present, otherwise the outer one; the
                // page count has already been stored if the failure came from the printer calls.
                MessageBox.Show((ex.InnerException ?? ex).Message, "setPageSize", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 取得可用列印機
        /// </summary>
        public string GetDefaultPrinter()
        {
            // Tries each installed printer name on one PrinterSettings object and returns the
            // first that reports IsDefaultPrinter; an empty string means none did or none is
            // installed.
            var settings = new PrinterSettings();
            foreach (string printer in PrinterSettings.InstalledPrinters)
            {
                settings.PrinterName = printer;
                if (settings.IsDefaultPrinter)
                    return printer;
            }
            return string.Empty;
        }

        /// <summary>
        /// 設定預設列印機的表單紙張大小
        /// </summary>
        /// <param name="DefaultPrint"></param>
        /// <param name="formName"></param>
        /// <param name="paperWidth"></param>
        /// <param name="paperHeight"></param>
        public void SetDefaultPaperSize(string DefaultPrint, string formName, int paperWidth, int paperHeight)
        {
            // 判斷有無預設 formName 的紙張，如果沒有就 new 一個
            if (!PrinterHelper.IsPaperSize(formName, paperWidth, paperHeight))
            {
                // Runs only when PrinterHelper does not already find a form of this name and size,
                // and then defines it portrait and single-sided with the given width and length on
                // the named printer; an existing match leaves the printer untouched.
                PrinterHelper.PrinterSettingsInfo ps = new PrinterHelper.PrinterSettingsInfo();

                ps.Duplex = PrinterHelper.PageDuplex.Simplex;
                ps.Orientation = PrinterHelper.PageOrientation.Portrait;
                ps.pFormName = formName;
                ps.pLength = paperHeight;
                ps.pWidth = paperWidth;

                PrinterHelper.ModifyPrinterSettings(DefaultPrint, ref ps);
            }
        }

        public void GetWordAtCell(FpSpread _ssn, string _str, int _sRowIndex, int _sColIndex, int _fRowIndex, int _fColIndex, ref int _iRowIndex, ref int _iColIndex)
        {
            // Thin wrapper over FpSpread.Search on sheet 0 between the given start and end cells,
            // returning the found row and column through the two refs; the print methods treat a
            // negative result as not found.
            _ssn.Search(0, _str, false, false, false, true, _sRowIndex, _sColIndex, _fRowIndex, _fColIndex, ref _iRowIndex, ref _iColIndex);
        }

        /// <summary>
        /// [Method名稱 : SetTXPrintInsertHeaderFooter]-(列印工具-插入頁頭頁尾)
        /// </summary>
        public void SetTXPrintInsertHeaderFooter(TXPrintInfoCBLL.PrintInfo printinfoc, sdControls.Col[] cols, bool isDouble = false)
        {

            try
            {
                // Finds each page's first data row by searching the sequence column for the
                // running number frint, inserts header rows above it, blank filler rows after the
                // last data row on the final page, and footer rows after the page. Every insertion
                // pushes later rows down, which is why the next page is found again by searching
                // for its sequence number instead of by counting rows. frint starts at 1 and grows
                // by PageRows per page.
                int frint = 1;
                // Both are filled by each search; a value of -1 means the number was not found,
                // and nothing is inserted for that pass.
                int seqColIndex1 = 0;          //第1欄為序號欄位的索引值
                int seqRowIndex1 = 0;          //第1欄為序號欄位的索引值

                int rowIndex2 = 0;             //表尾索引值

                // Marker text written into the first blank filler row, read once in the active
                // language.
                string TextBelow = Globals.EMessages.Get("BlankBelow");
                if (printinfoc.isHaveHeaderFooter)
                {
                    var page1 = 1;
                    // In double mode each page is laid out twice, so the loop runs over twice
                    // TtlPages passes.
                    var page2 = isDouble ? (printinfoc.TtlPages * 2) : printinfoc.TtlPages;
                    bool isPrintFooter = false;
                    for (int j = page1; j <= page2; j++)
                    {
                        int pagenow = j;
                        if (isDouble)//建置array時，為連續列印，因此要換算范圍
                        {
                            // Maps the pass number to the page number printed on the footer: 1 and
                            // 2 give 1, 3 and 4 give 2, 5 gives 3, since odd passes round up and
                            // even ones halve exactly.
                            pagenow = Convert.ToInt16((pagenow.ToDecimal() % 2 == 0 ? pagenow.ToDecimal() / 2 : Math.Ceiling(pagenow.ToDecimal() / 2)));
                        }
                        // The search starts at (j - 1) times PageTtlRows, an estimate of where
                        // that page begins, and runs to the last row in the sequence column only.
                        // Example: PageTtlRows 45 and j 3 start the search at row 90.
                        GetWordAtCell(printinfoc.cssn, frint.ToString(), (j - 1) * printinfoc.PageTtlRows, printinfoc.seqColIndex, printinfoc.csd.Rows.Count, printinfoc.seqColIndex, ref seqRowIndex1, ref seqColIndex1);

                        // A failed search skips the whole pass, including the frint step, so the
                        // next pass looks for the same number again.
                        if (seqRowIndex1 > -1 && seqColIndex1 > -1)
                        {
                            //print Header
                            if (printinfoc.headerlist != null)
                                SetTXPrintHeader(printinfoc, j, cols, seqRowIndex1);

                            //print blank
                            if (isDouble) //[續頁模式]
                            {
                                // In double mode the filler goes on both passes that belong to the
                                // last page, or on any pass when there is only one page.
                                // isPrintFooter is declared outside the loop and nothing resets
                                // it, so once set it stays set for every later pass.
                                if (pagenow == printinfoc.TtlPages || printinfoc.TtlPages == 1)
                                {
                                    isPrintFooter = true;
                                }
                            }
                            else //[正常模式]
                            {
                                // In normal mode only the final pass counts as the last page.
                                if (j == page2)
                                {
                                    isPrintFooter = true;
                                }
                            }

                            if (isPrintFooter)
                            {
                                // Points at the row just after the last data row of the final
                                // page, counted from where the header rows now sit. Example: first
                                // data row found at 40, 25 records, 10 rows per page, 3 pages and
                                // 2 header rows give 40 + 25 - 20 + 2 = 47, after the 5 records
                                // that moved to rows 42 to 46.
                                rowIndex2 = seqRowIndex1 + (int)printinfoc.TtlDataCnts - ((printinfoc.TtlPages - 1) * printinfoc.PageRows) + printinfoc.PageHRows;

                                int blankrows = 0;
                                // Filler rows bring the final page up to PageRows lines.
                                if (printinfoc.TtlDataCnts > printinfoc.PageRows)
                                {
                                    //總筆數不為頁筆數的整數倍，尾頁減掉，才會有空白行
                                    if ((int)(printinfoc.TtlDataCnts % (double)printinfoc.PageRows) > 0)
                                    {
                                        // Example: 25 records with 10 per page leave 5, so 5 blank
                                        // rows are added; 20 records divide evenly, leaving
                                        // blankrows at 0 and adding none.
                                        blankrows = printinfoc.PageRows - (int)(printinfoc.TtlDataCnts % (double)printinfoc.PageRows);
                                    }
                                }
                                else//資料未超過一頁
                                {
                                    // Everything fits on one page, so the gap is the unused part
                                    // of it: 7 records on a 10-row page give 3 blank rows.
                                    blankrows = (printinfoc.PageRows - printinfoc.TtlDataCnts);
                                }

                                // A negative BlankBelowColIndex turns the filler off, and then the
                                // footer on the last page sits directly after the full PageRows
                                // span from the first data row.
                                if (printinfoc.BlankBelowColIndex >= 0 && blankrows > 0)
                                {
                                    SetTXPrintBlankBelow(printinfoc, rowIndex2, blankrows, printinfoc.BlankBelowColIndex, printinfoc.BlankBelowColSpanCnt, TextBelow);//不含表尾
                                }
                            }

                            if (printinfoc.footerlist != null)
                            {
                                // Places the footer PageRows rows below the page's data start,
                                // after the header rows. On the final page the filler has brought
                                // the rows up to PageRows, so the same formula lands after it: 40
                                // + 10 + 2 = 52 in the earlier example.
                                rowIndex2 = seqRowIndex1 + printinfoc.PageRows + printinfoc.PageHRows; //表尾索引=序號欄位索引+列印列數+表頭行數
                                //print Footer
                                SetTXPrintFooter(printinfoc, pagenow, rowIndex2);
                            }

                            // Normal mode moves to the next sequence number on every page; double
                            // mode only after the even pass, so passes 1 and 2 both search for 1,
                            // found as two copies at different starting rows, and pass 3 searches
                            // for 1 + PageRows.
                            if (!isDouble || (j % 2 != 1))//續頁模式換頁，一頁雙列印
                            {
                                frint += printinfoc.PageRows;
                            }
                        }
                    }//for j
                }
                else
                {
                    // Without paging, the search covers the whole sheet for sequence number 1, and
                    // at most one header and one footer are added.
                    GetWordAtCell(printinfoc.cssn, frint.ToString(), 0, printinfoc.seqColIndex, printinfoc.csd.Rows.Count, printinfoc.seqColIndex, ref seqRowIndex1, ref seqColIndex1);
                    if (seqRowIndex1 > -1 && seqColIndex1 > -1)
                    {
                        if (printinfoc.headerlist != null)
                            SetTXPrintHeader(printinfoc, 1, cols, seqRowIndex1);
                        if (printinfoc.footerlist != null)
                        {
                            // Read after the header rows were inserted, so the footer is appended
                            // after every row currently in the sheet.
                            rowIndex2 = printinfoc.csd.Rows.Count;
                            SetTXPrintFooter(printinfoc, 1, rowIndex2);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TryCatch(ex, "SetTXPrintInsertHeaderFooter");
            }
        }

        /// <summary>
        /// [Method名稱 : SetTXPrintInsertHeaderBlank]-(列印工具-偶數頁標題下方插入空行)
        /// </summary>
        public void SetTXPrintInsertHeaderBlank(TXPrintInfoCBLL.PrintInfo printinfoc, sdControls.Col[] cols, bool isDouble = false)
        {
            try
            {
                // On even passes of the page loop this finds the report title RptTitle1 in the
                // sequence column and inserts four single blank rows at the title's row, pushing
                // the title down below them. j runs to twice TtlPages in double mode, so the even
                // passes are the second copy of each page.
                string BelowText = printinfoc.RptTitle1.ToString();
                int seqColIndex1 = 0;          //標題欄位的索引值
                int seqRowIndex1 = 0;          //標題列的索引值

                var page1 = 1;
                var page2 = isDouble ? (printinfoc.TtlPages * 2) : printinfoc.TtlPages;
                for (int j = page1; j <= page2; j++)
                {
                    GetWordAtCell(printinfoc.cssn, BelowText.ToString(), (j - 1) * printinfoc.PageTtlRows, printinfoc.seqColIndex, printinfoc.csd.Rows.Count, printinfoc.seqColIndex, ref seqRowIndex1, ref seqColIndex1);
                    // j > 1 and an even j restrict the insertion to even passes; a title not found
                    // in the searched range skips that pass.
                    if (seqRowIndex1 > -1 && seqColIndex1 > -1 && j > 1 && j % 2 == 0 /*偶數頁*/)
                    {
                        var iLoop = 4;
                        // Each pass inserts one row at seqRowIndex1 and then steps down one row,
                        // so the four blank rows stack in order above the title.
                        for (int r = 1, limit = iLoop; r <= limit; r++)
                        {
                            SetTXPrintBlankBelow(printinfoc, seqRowIndex1, 1, printinfoc.BlankBelowColIndex, printinfoc.BlankBelowColSpanCnt, "");//不含表尾
                            if (r == limit - 1)
                            {
                                // On the third inserted row, the whole sheet width gets a dashed
                                // bottom border through the shared cBorderSideDash, drawn as a cut
                                // line between the two copies.
                                printinfoc.csd.Cells[seqRowIndex1, 0, seqRowIndex1, printinfoc.csd.ColumnCount - 1].Border = new ComplexBorder(null, null, null, cBorderSideDash);
                            }
                            seqRowIndex1++;
                        }
                    }
                }//for j
            }
            catch (Exception ex)
            {
                TryCatch(ex, "SetTXPrintInsertHeaderFooter");
            }
        }


        /// <summary>
        /// [Method名稱 : SetTXPrintHeader]-(列印工具-插入頁頭-產生相關列印資訊(表頭欄位))
        /// </summary>
        public void SetTXPrintHeader(TXPrintInfoCBLL.PrintInfo _printinfoc, int iPageIndex, sdControls.Col[] cols, int rowIndex)
        {
            // Inserts PageHRows rows at rowIndex, sets a page break there when needed, writes each
            // headerlist entry at its row offset from rowIndex, then puts the column titles on the
            // row after the last header entry handled and gives that row thin top and bottom
            // borders across the full width.
            FarPoint.Win.Spread.CellType.TextCellType colTextCT = new FarPoint.Win.Spread.CellType.TextCellType();
            // One shrink-to-fit text type is shared by every header cell this call writes, so long
            // titles shrink instead of wrapping.
            colTextCT.ShrinkToFit = true;

            //插入表頭一行
            _printinfoc.csd.Rows.Add(rowIndex, _printinfoc.PageHRows);
            //新頁要換頁列印
            if (iPageIndex > 1)
            {
                // In A4Double only odd page indices start a new sheet page, so pages 1 and 2 share
                // a physical page, then 3 and 4, and so on; every other layout breaks before each
                // page after the first.
                if (_printinfoc.PageType == "A4Double")
                {
                    if (iPageIndex % 2 == 1) { _printinfoc.csd.SetRowPageBreak(rowIndex, true); }
                }
                else
                {
                    _printinfoc.csd.SetRowPageBreak(rowIndex, true);
                }
            }

            int cRowIndex = 0;
            foreach (var _headerlist in _printinfoc.headerlist)
            {//自定義可能為多行(title1,title2,title3)
                // Entry offsets are relative to the inserted block, so a title at offset 1 with
                // rowIndex 40 lands on row 41.
                cRowIndex = _headerlist.rowIndex + rowIndex;//自訂方式
                // setCellTypeTXPrint first gives the cell a wrapping text type and applies its
                // row-range check; the next line replaces that type with the shared shrink-to-fit
                // one.
                setCellTypeTXPrint(_printinfoc.csd, cRowIndex, _headerlist.colIndex, cellType.Text, 0, false, CellHorizontalAlignment.Center, false);
                _printinfoc.csd.Cells[cRowIndex, _headerlist.colIndex].CellType = colTextCT;
                _printinfoc.csd.Cells[cRowIndex, _headerlist.colIndex].ColumnSpan = _headerlist.colspan;
                _printinfoc.csd.Cells[cRowIndex, _headerlist.colIndex].RowSpan = _headerlist.rowspan;
                _printinfoc.csd.Cells[cRowIndex, _headerlist.colIndex].Text = _headerlist.text;
                _printinfoc.csd.Cells[cRowIndex, _headerlist.colIndex].HorizontalAlignment = _headerlist.HAlign;
                _printinfoc.csd.Cells[cRowIndex, _headerlist.colIndex].VerticalAlignment = _headerlist.VAlign;
                _printinfoc.csd.Cells[cRowIndex, _headerlist.colIndex].Font = _headerlist.font;
            }

            // Uses the row of the last entry in list order, not the lowest one, so headerlist must
            // end with its bottom row; with an empty list the titles go to row 1.
            int rIndex = cRowIndex + 1;
            // csdC receives the column definitions and the title row index; the border that
            // follows is drawn on csd across every column.
            _printinfoc.csdC.SetTXPrintRowHeader(rIndex, cols, CellHorizontalAlignment.Center);
            _printinfoc.csd.Cells[rIndex, 0, rIndex, _printinfoc.csd.ColumnCount - 1].Border =
                new ComplexBorder(null, cBorderSide, null, cBorderSide);
        }

        /// <summary>
        /// [Method名稱 : SetTXPrintFooter]-(列印工具-插入頁尾-產生相關列印資訊(表尾欄位))
        /// </summary>
        public void SetTXPrintFooter(TXPrintInfoCBLL.PrintInfo _printinfoc, int iPageIndex, int rowIndex)
        {
            //插入表尾一行
            _printinfoc.csd.Rows.Add(rowIndex, _printinfoc.PageFRows);
            foreach (var _footerlist in _printinfoc.footerlist)
            {
                setCellTypeTXPrint(_printinfoc.csd, _footerlist.rowIndex + rowIndex, _footerlist.colIndex, cellType.Text, 0, false, CellHorizontalAlignment.Center, false);
                _printinfoc.csd.Cells[_footerlist.rowIndex + rowIndex, _footerlist.colIndex].ColumnSpan = _footerlist.colspan;
                _printinfoc.csd.Cells[_footerlist.rowIndex + rowIndex, _footerlist.colIndex].RowSpan = _footerlist.rowspan;
                _printinfoc.csd.Cells[_footerlist.rowIndex + rowIndex, _footerlist.colIndex].Text = _footerlist.text;
                _printinfoc.csd.Cells[_footerlist.rowIndex + rowIndex, _footerlist.colIndex].HorizontalAlignment = _footerlist.HAlign;
                _printinfoc.csd.Cells[_footerlist.rowIndex + rowIndex, _footerlist.colIndex].VerticalAlignment = _footerlist.VAlign;
                // ComplexBorder takes left, top, right and bottom in that order, matching the isL,
                // isT, isR and isB flags; a false flag leaves that side with no border.
                _printinfoc.csd.Cells[rowIndex + _footerlist.rowIndex, _footerlist.colIndex].Border =
                    new ComplexBorder(_footerlist.isLBorder ? cBorderSide : null,
                    _footerlist.isTBorder ? cBorderSide : null,
                    _footerlist.isRBorder ? cBorderSide : null,
                    _footerlist.isBBorder ? cBorderSide : null);
            }
            //回寫表尾-顯示頁碼
            if (_printinfoc.isHaveHeaderFooter)
            {
                // -1 in either index means the footer has no page-number cell, so nothing is
                // appended.
                if (_printinfoc.rolIndexPageNo != -1 && _printinfoc.colIndexPageNo != -1)//存在才要回寫
                {
                    // Reads back whatever text the footer entry already put there and adds the
                    // page label. Example: page 2 of 5 shows the existing text, four full-width
                    // spaces, then 頁次：2/5. In double mode both copies receive the same pagenow, so
                    // they show the same number.
                    _printinfoc.csd.Cells[_printinfoc.rolIndexPageNo + rowIndex, _printinfoc.colIndexPageNo].Text
                        = _printinfoc.csd.GetText(_printinfoc.rolIndexPageNo + rowIndex, _printinfoc.colIndexPageNo) + "　　　　頁次：" + iPageIndex.ToString() + "/" + _printinfoc.TtlPages.ToString(); //列印頁數
                }
            }
        }

        /// <summary>
        /// [Method名稱 : SetTXPrintBlankBelow]-(列印工具-插入表頭及表尾之間-產生相關列印資訊(表尾下方補空行欄位))
        /// </summary>
        public void SetTXPrintBlankBelow(TXPrintInfoCBLL.PrintInfo _printinfoc, int rowIndex, int rowcnt, int colIndex, int colspancnt, string _BlankBelowText)
        {
            try
            {
                // Inserts rowcnt rows at rowIndex and then formats them, so the rows passed in now
                // start below the new block.
                _printinfoc.csd.Rows.Add(rowIndex, rowcnt);
                var _footerlistBlank = new List<TXPrintInfoCBLL.headerfooterdetail>();
                TXPrintInfoCBLL.headerfooterdetail _headerfooterdetail = new TXPrintInfoCBLL.headerfooterdetail();
                // The first row holds the marker text, left-aligned and spanning colspancnt
                // columns from colIndex.
                _headerfooterdetail = new TXPrintInfoCBLL.headerfooterdetail()
                {
                    text = _BlankBelowText, //文字內容
                    rowIndex = rowIndex,
                    colIndex = colIndex,
                    colspan = colspancnt,
                    HAlign = CellHorizontalAlignment.Left,
                };
                _footerlistBlank.Add(_headerfooterdetail);
                // The remaining rowcnt - 1 rows get empty text with the same span; with rowcnt 1
                // only the text row is written.
                for (int j = 1; j <= rowcnt - 1; j++)
                {
                    _headerfooterdetail = new TXPrintInfoCBLL.headerfooterdetail()
                    {
                        text = "", //文字內容
                        rowIndex = rowIndex + j,
                        colIndex = colIndex,
                        colspan = colspancnt,
                    };
                    _footerlistBlank.Add(_headerfooterdetail);
                }

                foreach (var _footerlist in _footerlistBlank)
                {
                    // Each cell gets a wrapping text type first, then its span, text and alignment
                    // from the detail entries.
                    setCellTypeTXPrint(_printinfoc.csd, _footerlist.rowIndex, _footerlist.colIndex, cellType.Text, 0, false, CellHorizontalAlignment.Center, false);
                    _printinfoc.csd.Cells[_footerlist.rowIndex, _footerlist.colIndex].ColumnSpan = _footerlist.colspan;
                    _printinfoc.csd.Cells[_footerlist.rowIndex, _footerlist.colIndex].RowSpan = _footerlist.rowspan;
                    _printinfoc.csd.Cells[_footerlist.rowIndex, _footerlist.colIndex].Text = _footerlist.text;
                    _printinfoc.csd.Cells[_footerlist.rowIndex, _footerlist.colIndex].HorizontalAlignment = _footerlist.HAlign;
                    _printinfoc.csd.Cells[_footerlist.rowIndex, _footerlist.colIndex].VerticalAlignment = _footerlist.VAlign;
                }
            }
            catch (Exception ex)
            {
                TryCatch(ex, "SetTXPrintBlankBelow");
            }
        }


        /// <summary>
        /// 直接預覽單張資料[先選取再執行列印]
        /// [Method名稱 : DoTXPrintSheet]-(列印工具)
        /// </summary>
        public void DoTXPrintSheet(TXPrintInfoCBLL.PrintInfo _printinfoc, bool isExcel = false)
        {
            try
            {
                // Paints every cell white before printing, overwriting any back colors shown on
                // screen, so the printout and export carry no grid colors.
                for (int j = 0; j < _printinfoc.csd.RowCount; j++)
                {
                    for (int k = 0; k < _printinfoc.csd.ColumnCount; k++)
                    {
                        _printinfoc.csd.Cells[j, k].BackColor = Color.White;
                    }
                }

                // Print settings: a print dialog, no column or row headers, no grid lines, border,
                // shadows or colors, and preview on.
                PrintInfo oSPInfo_Printout = new PrintInfo();
                oSPInfo_Printout.ShowPrintDialog = true;
                oSPInfo_Printout.ShowColumnHeaders = false;
                oSPInfo_Printout.ShowRowHeaders = false;
                oSPInfo_Printout.ShowGrid = false;
                oSPInfo_Printout.ShowBorder = false;
                oSPInfo_Printout.ShowShadows = false;
                oSPInfo_Printout.ShowColor = false;

                // This landscape value is overwritten further down by the portrait default, so
                // Orientation equal to 2 is the only way to get landscape.
                oSPInfo_Printout.Orientation = PrintOrientation.Landscape;
                //四邊界要設定
                oSPInfo_Printout.Margin.Top = 30;
                oSPInfo_Printout.Margin.Bottom = 0;
                oSPInfo_Printout.Margin.Left = 10;
                oSPInfo_Printout.Margin.Right = 10;
                oSPInfo_Printout.UseMax = false;
                oSPInfo_Printout.BestFitCols = false;
                oSPInfo_Printout.Centering = Centering.None;
                oSPInfo_Printout.Preview = true;
                oSPInfo_Printout.Orientation = PrintOrientation.Portrait;
                if (_printinfoc.Orientation == 2)
                {
                    oSPInfo_Printout.Orientation = PrintOrientation.Landscape;
                }

                // Previews go to a standard PrintPreviewDialog attached to the spread control.
                PrintPreviewDialog cp = new PrintPreviewDialog();
                _printinfoc.cssn.SetPrintPreview(cp);

                // The print settings are attached to the sheet even when the Excel branch is
                // taken, so they remain on the sheet afterwards.
                _printinfoc.csd.PrintInfo = oSPInfo_Printout;

                // With isExcel the sheet goes to an Excel file under RptXlsFileName instead of the
                // printer.
                if (isExcel)
                {
                    DoExcel4SP(_printinfoc.cssn, _printinfoc.csd, _printinfoc.RptXlsFileName);
                }
                else
                {
                    _printinfoc.cssn.PrintSheet(_printinfoc.csd);
                }
            }
            catch (Exception ex)
            {
            }
        }


        public void SetMainTab(TabbedMDIManagerExt mainTabForms, string TabName)
        {
        }



        /// <summary>
        /// datatable移除欄位，指定刪除欄位，須排除指定索引
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="RefStockCols"></param>
        /// <param name="seqCol"></param>
        /// <returns></returns>
        public DataTable DoDataTableRemoveCol(DataTable dt, int[] RefStockCols, int seqCol)
        {
            // Keeps the columns whose index is in RefStockCols or equals seqCol and removes every
            // other column, in place on the table that is also returned. Indexes are measured
            // before any removal. Example: five columns with RefStockCols {1, 3} and seqCol 0 keep
            // columns 0, 1 and 3 and drop 2 and 4.
            int ind = 0;
            List<DataColumn> cols = new List<DataColumn>();
            foreach (DataColumn col in dt.Columns)
            {
                ind = dt.Columns.IndexOf(col);
                if (!RefStockCols.Contains(ind) && ind != seqCol)
                {
                    cols.Add(col);
                }
            }

            // Removals run after the scan because removing a column inside the foreach over
            // dt.Columns would change the collection being enumerated.
            foreach (DataColumn col in cols)
            {
                dt.Columns.Remove(col);
            }

            return dt;
        }

        /// <summary>
        /// spread自訂
        /// 說明：入庫屬於out類型者，remove inbin、出庫相反
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="seqCol"></param>
        /// <returns></returns>
        public DataTable DoDataTableRemoveCol(DataTable dt, string stockinouttype, int outbinCol, int inbinCol, int seqCol)
        {
            // For "out" it drops the inbin column, for "in" the outbin column; any other value, or
            // a column index not in the table, removes nothing. The table is changed in place and
            // returned.
            int ind = 0;
            List<DataColumn> cols = new List<DataColumn>();
            foreach (DataColumn col in dt.Columns)
            {
                ind = dt.Columns.IndexOf(col);
                if (stockinouttype == "out" && ind == inbinCol)
                {
                    cols.Add(col);
                }
                if (stockinouttype == "in" && ind == outbinCol)
                {
                    cols.Add(col);
                }
            }

            foreach (DataColumn col in cols)
            {
                dt.Columns.Remove(col);
            }

            return dt;
        }
        #endregion
        #region 設定網格
        /// <summary>
        /// Formats a single cell, a whole column when rowIndex is -1, or for the text types a whole
        /// row when colIndex is -1: back color by isReadOnly, fore color, a cell type chosen by
        /// type, then vertical centering. isNewCell resets a single cell's text to the type's empty
        /// value, "0" for numeric types, so call it with false when the cell already holds data.
        /// </summary>
        public void setCellType(SheetView sd, int rowIndex, int colIndex, cellType type = cellType.Text, DesignationCol colName = DesignationCol.Default, bool isNewCell = true, decimal NumberMin = -999999999, decimal NumberMax = 999999999, int DecimalPlaces = 0, int MaxLength = 50, bool isShowSep = false, bool isReadOnly = false, bool isShowForeColor = false, bool isWrap = false, Color readonlyColor = default(Color), CellHorizontalAlignment HAlign = CellHorizontalAlignment.Center)
        {
            // A row index past the last row shows a warning and changes nothing.
            if (rowIndex >= sd.Rows.Count)
            {
                MessageBox.Show(Globals.EMessages.Get("CheckColumnSet"), "setCellType", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // A missing readonly color falls back to Globals.GridReadonlyColor.
            if (readonlyColor == default(Color)) readonlyColor = Globals.GridReadonlyColor;

            Color _color = Color.White;
            if (isReadOnly) // 20081211
            {
                // LockBackColor belongs to the whole sheet, so the most recent call decides the
                // locked-cell color for every cell on it.
                if (rowIndex == -1) { sd.Columns[colIndex].BackColor = readonlyColor; } else { sd.Cells[rowIndex, colIndex].BackColor = readonlyColor; }
                sd.LockBackColor = readonlyColor;
            }
            else
            {
                if (rowIndex == -1) { sd.Columns[colIndex].BackColor = _color; } else { sd.Cells[rowIndex, colIndex].BackColor = _color; }
                sd.LockBackColor = _color;
            }
            Color _ForeColor = Color.Blue;
            // Blue fore color marks highlighted cells; otherwise default(Color), which is
            // Color.Empty, clears any fore color set before.
            if (isShowForeColor)
            {
                if (rowIndex == -1) { sd.Columns[colIndex].ForeColor = _ForeColor; } else { sd.Cells[rowIndex, colIndex].ForeColor = _ForeColor; }
            }
            else
            {
                if (rowIndex == -1) { sd.Columns[colIndex].ForeColor = default(Color); } else { sd.Cells[rowIndex, colIndex].ForeColor = default(Color); }
            }

            #region price point
            int pricePnt = 0;
            // The pricepoint setting is fetched on every call, whatever colName is. A missing
            // setting counts as 0.
            apsettings settingStr = new apsettingsBLL().GetItemByCode("pricepoint");
            if (settingStr != null)
            { pricePnt = settingStr.settingvalue.ToInt(); }
            //設定分布欄位的小數位數
            switch (colName)
            {
                case DesignationCol.Price:
                    if (pricePnt == 0) { type = cellType.Number; }
                    if (pricePnt == 1) { type = cellType.Decimal1; }
                    if (pricePnt == 2) { type = cellType.Decimal2; }
                    if (pricePnt == 3) { type = cellType.Decimal3; }
                    if (pricePnt == 4) { type = cellType.Decimal4; }
                    break;
                case DesignationCol.Qty:
                    break;
                default:
                    break;
            }

            #endregion

            switch (type)
            {
                case cellType.Number:
                case cellType.NumberCenter:
                    // New single cells start at "0"; column-wide calls never write text.
                    if (isNewCell && rowIndex != -1) sd.Cells[rowIndex, colIndex].Text = "0";

                    // Whole-number style: comma separators shown only when isShowSep is set, a dot
                    // decimal point, the DecimalPlaces argument, no leading zero, a leading minus
                    // sign, and "0" shown for blank cells.
                    NumberCellType numberCT = new FarPoint.Win.Spread.CellType.NumberCellType();
                    numberCT.LeadingZero = LeadingZero.No;
                    numberCT.NegativeFormat = NegativeFormat.LeadingMinus;
                    numberCT.Separator = ",";
                    numberCT.DecimalSeparator = ".";
                    numberCT.DecimalPlaces = DecimalPlaces;
                    // FixedPoint false means trailing decimal zeros are not forced, so 1.50 with
                    // two places may show as 1.5.
                    numberCT.FixedPoint = false;
                    numberCT.ShowSeparator = isShowSep;
                    numberCT.MinimumValue = (double)NumberMin;
                    numberCT.MaximumValue = (double)NumberMax;
                    numberCT.NullDisplay = "0";
                    // Sub-editor off, so no pop-up editor opens from the cell; the min and max
                    // range defaults to plus or minus 999,999,999.
                    numberCT.EnableSubEditor = false;
                    numberCT.ReadOnly = isReadOnly; // 20081211

                    if (rowIndex == -1)
                    {
                        sd.Columns[colIndex].CellType = numberCT;
                        if (type == cellType.NumberCenter) { sd.Columns[colIndex].HorizontalAlignment = CellHorizontalAlignment.Center; }
                    }
                    else
                    {
                        sd.Cells[rowIndex, colIndex].CellType = numberCT;
                        if (type == cellType.NumberCenter) { sd.Cells[rowIndex, colIndex].HorizontalAlignment = CellHorizontalAlignment.Center; }
                    }
                    break;

                case cellType.NumberCenterSpace:
                case cellType.NumberSpace:
                    // The Space variants start blank and show blank for null instead of 0, and
                    // they force the full DecimalPlaces digits through FixedPoint.
                    if (isNewCell && rowIndex != -1) sd.Cells[rowIndex, colIndex].Text = "";

                    NumberCellType numberCT2 = new FarPoint.Win.Spread.CellType.NumberCellType();
                    numberCT2.LeadingZero = LeadingZero.No;
                    numberCT2.NegativeFormat = NegativeFormat.LeadingMinus;
                    numberCT2.Separator = ",";
                    numberCT2.DecimalSeparator = ".";
                    numberCT2.DecimalPlaces = DecimalPlaces;
                    numberCT2.FixedPoint = true;
                    numberCT2.ShowSeparator = isShowSep;
                    numberCT2.MinimumValue = (double)NumberMin;
                    numberCT2.MaximumValue = (double)NumberMax;
                    numberCT2.NullDisplay = "";
                    numberCT2.EnableSubEditor = false;
                    numberCT2.ReadOnly = isReadOnly; // 20081211

                    if (rowIndex == -1)
                    {
                        sd.Columns[colIndex].CellType = numberCT2;
                        if (type == cellType.NumberCenterSpace) { sd.Columns[colIndex].HorizontalAlignment = CellHorizontalAlignment.Center; }
                    }
                    else
                    {
                        sd.Cells[rowIndex, colIndex].CellType = numberCT2;
                        if (type == cellType.NumberCenterSpace) { sd.Cells[rowIndex, colIndex].HorizontalAlignment = CellHorizontalAlignment.Center; }
                    }
                    break;

                case cellType.Decimal:
                case cellType.Decimal2:
                case cellType.Decimal4:
                case cellType.Decimal3:
                case cellType.Decimal1:
                case cellType.Decimal6:
                case cellType.Decimal7:
                    if (isNewCell && rowIndex != -1) sd.SetText(rowIndex, colIndex, "0");

                    // The places come from the type name and the DecimalPlaces argument is not
                    // used: Decimal1 gives 1, Decimal and Decimal2 give 2, then 3, 4, 6 and 7.
                    NumberCellType decimalCT = new FarPoint.Win.Spread.CellType.NumberCellType();
                    if (type == cellType.Decimal1) decimalCT.DecimalPlaces = 1;
                    if (type == cellType.Decimal || type == cellType.Decimal2) decimalCT.DecimalPlaces = 2;
                    if (type == cellType.Decimal3) decimalCT.DecimalPlaces = 3;
                    if (type == cellType.Decimal4) decimalCT.DecimalPlaces = 4;
                    if (type == cellType.Decimal6) decimalCT.DecimalPlaces = 6;
                    if (type == cellType.Decimal7) decimalCT.DecimalPlaces = 7;
                    decimalCT.ShowSeparator = isShowSep;
                    decimalCT.MinimumValue = (double)NumberMin;
                    decimalCT.MaximumValue = (double)NumberMax;
                    decimalCT.EnableSubEditor = false;
                    decimalCT.ReadOnly = isReadOnly; // 20081211
                    // Decimal 設為靠右對齊
                    if (rowIndex == -1)
                    {
                        sd.Columns[colIndex].CellType = decimalCT;
                        sd.Columns[colIndex].HorizontalAlignment = CellHorizontalAlignment.Right;
                    }
                    else
                    {
                        sd.Cells[rowIndex, colIndex].CellType = decimalCT;
                        sd.Cells[rowIndex, colIndex].HorizontalAlignment = CellHorizontalAlignment.Right;
                    }
                    break;

                case cellType.Text:
                case cellType.TextCenter:
                case cellType.TextRight:
                    if (isNewCell && rowIndex != -1) sd.SetText(rowIndex, colIndex, "");

                    // Text cells take MaxLength, 50 by default, and isWrap switches both word wrap
                    // and multi-line editing on or off together.
                    TextCellType textCT = new FarPoint.Win.Spread.CellType.TextCellType();
                    textCT.ReadOnly = isReadOnly; // 20081211
                    textCT.MaxLength = MaxLength;
                    textCT.WordWrap = isWrap;
                    textCT.Multiline = isWrap;
                    if (rowIndex == -1)
                    {
                        sd.Columns[colIndex].CellType = textCT;
                        sd.Columns[colIndex].HorizontalAlignment = CellHorizontalAlignment.Left;
                        if (type == cellType.TextCenter) { sd.Columns[colIndex].HorizontalAlignment = CellHorizontalAlignment.Center; }
                        if (type == cellType.TextRight) { sd.Columns[colIndex].HorizontalAlignment = CellHorizontalAlignment.Right; }
                    }
                    else if (colIndex == -1)
                    {
                        sd.Rows[rowIndex].CellType = textCT;
                        sd.Rows[rowIndex].HorizontalAlignment = CellHorizontalAlignment.Left;
                        if (type == cellType.TextCenter) { sd.Rows[rowIndex].HorizontalAlignment = CellHorizontalAlignment.Center; }
                        if (type == cellType.TextRight) { sd.Rows[rowIndex].HorizontalAlignment = CellHorizontalAlignment.Right; }
                    }
                    else
                    {
                        sd.Cells[rowIndex, colIndex].CellType = textCT;
                        sd.Cells[rowIndex, colIndex].HorizontalAlignment = CellHorizontalAlignment.Left;
                        if (type == cellType.TextCenter) { sd.Cells[rowIndex, colIndex].HorizontalAlignment = CellHorizontalAlignment.Center; }
                        if (type == cellType.TextRight) { sd.Cells[rowIndex, colIndex].HorizontalAlignment = CellHorizontalAlignment.Right; }
                    }
                    break;

                case cellType.Date:
                case cellType.DateTime:
                case cellType.DateCenter:
                    if (isNewCell && rowIndex != -1) sd.SetText(rowIndex, colIndex, "");

                    // Date shows yyyy/MM/dd and DateTime adds HH:mm:ss; both accept only
                    // 2000-01-01 through 2059-12-31, the DateTime form up to the last second of
                    // that day.
                    DateTimeCellType dateCT = new FarPoint.Win.Spread.CellType.DateTimeCellType();
                    dateCT.DateTimeFormat = DateTimeFormat.UserDefined;
                    if (type == cellType.Date || type == cellType.DateCenter)
                    {
                        dateCT.UserDefinedFormat = @"yyyy\/MM\/dd";
                        dateCT.MaximumDate = DateTime.Parse("2059/12/31");
                        dateCT.MinimumDate = DateTime.Parse("2000/01/01");
                    }
                    else
                    {
                        dateCT.UserDefinedFormat = @"yyyy\/MM\/dd\ HH\:mm\:ss";
                        dateCT.MaximumDate = DateTime.Parse("2059/12/31 23:59:59");
                        dateCT.MinimumDate = DateTime.Parse("2000/01/01 00:00:00");
                    }
                    dateCT.ReadOnly = isReadOnly; // 20081211
                    dateCT.EnableSubEditor = false;
                    // zh-TW culture is applied to the cell type so date parsing and display do not
                    // follow the machine's regional settings.
                    CultureInfo ci = new CultureInfo("zh-TW");
                    dateCT.SetCurrentCulture(ci);

                    if (rowIndex == -1)
                    {
                        sd.Columns[colIndex].CellType = dateCT;
                        sd.Columns[colIndex].HorizontalAlignment = CellHorizontalAlignment.Left;
                        if (type == cellType.DateCenter) { sd.Columns[colIndex].HorizontalAlignment = CellHorizontalAlignment.Center; }
                    }
                    else
                    {
                        sd.Cells[rowIndex, colIndex].CellType = dateCT;
                        sd.Cells[rowIndex, colIndex].HorizontalAlignment = CellHorizontalAlignment.Left;
                        if (type == cellType.DateCenter) { sd.Cells[rowIndex, colIndex].HorizontalAlignment = CellHorizontalAlignment.Center; }
                    }
                    break;

                case cellType.Percent:
                case cellType.PercentCenter:
                    if (isNewCell && rowIndex != -1) sd.SetText(rowIndex, colIndex, "0");

                    // Percent cells accept -99999 to 99999 and are right-aligned unless the
                    // centered variant is asked for.
                    PercentCellType percentCT = new FarPoint.Win.Spread.CellType.PercentCellType();
                    percentCT.MaximumValue = 99999;
                    percentCT.MinimumValue = -99999;
                    percentCT.ReadOnly = isReadOnly; // 20081211

                    if (rowIndex == -1)
                    {
                        sd.Columns[colIndex].CellType = percentCT;
                        sd.Columns[colIndex].HorizontalAlignment = CellHorizontalAlignment.Right;
                        if (type == cellType.PercentCenter) { sd.Columns[colIndex].HorizontalAlignment = CellHorizontalAlignment.Center; }
                    }
                    else
                    {
                        sd.Cells[rowIndex, colIndex].CellType = percentCT;
                        sd.Cells[rowIndex, colIndex].HorizontalAlignment = CellHorizontalAlignment.Right;
                        if (type == cellType.PercentCenter) { sd.Cells[rowIndex, colIndex].HorizontalAlignment = CellHorizontalAlignment.Center; }
                    }
                    break;

                case cellType.Progress:
                    if (isNewCell && rowIndex != -1) sd.SetText(rowIndex, colIndex, "0");
                    // Progress cells draw an orange-red bar with black text; they get no read-only
                    // setting, so isReadOnly affects only their back color.
                    ProgressCellType progressCT = new FarPoint.Win.Spread.CellType.ProgressCellType();
                    progressCT.FillColor = Color.OrangeRed;
                    progressCT.ShowText = true;
                    progressCT.Style = default(FarPoint.Win.ProgressStyle);
                    progressCT.FillTextColor = Color.Black;
                    if (rowIndex == -1)
                    {
                        sd.Columns[colIndex].CellType = progressCT;
                    }
                    else
                    {
                        sd.Cells[rowIndex, colIndex].CellType = progressCT;
                    }
                    break;
                case cellType.Checkbox:
                    if (isNewCell && rowIndex != -1) sd.SetText(rowIndex, colIndex, "");

                    // Two-state check box; read-only here means Locked on the cell or column
                    // rather than a ReadOnly flag.
                    CheckBoxCellType checkboxCT = new FarPoint.Win.Spread.CellType.CheckBoxCellType();
                    checkboxCT.ThreeState = false;
                    if (rowIndex == -1)
                    {
                        sd.Columns[colIndex].CellType = checkboxCT;
                        sd.Columns[colIndex].HorizontalAlignment = CellHorizontalAlignment.Center;
                        sd.Columns[colIndex].Locked = isReadOnly;
                    }
                    else
                    {
                        sd.Cells[rowIndex, colIndex].CellType = checkboxCT;
                        sd.Cells[rowIndex, colIndex].HorizontalAlignment = CellHorizontalAlignment.Center;
                        sd.Cells[rowIndex, colIndex].Locked = isReadOnly;
                    }
                    break;
                case cellType.ComboBoxCellType:
                    if (isNewCell && rowIndex != -1) sd.SetText(rowIndex, colIndex, "");

                    // The combo box is created without items, so the caller fills its list
                    // afterwards.
                    ComboBoxCellType comboxCT = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
                    if (rowIndex == -1)
                    {
                        sd.Columns[colIndex].CellType = comboxCT;
                        sd.Columns[colIndex].HorizontalAlignment = CellHorizontalAlignment.Center;
                        sd.Columns[colIndex].Locked = isReadOnly;
                    }
                    else
                    {
                        sd.Cells[rowIndex, colIndex].CellType = comboxCT;
                        sd.Cells[rowIndex, colIndex].HorizontalAlignment = CellHorizontalAlignment.Center;
                        sd.Cells[rowIndex, colIndex].Locked = isReadOnly;
                    }
                    break;
                case cellType.RichTextCellType:
                    if (isNewCell && rowIndex != -1) sd.SetText(rowIndex, colIndex, "");

                    // Rich text always wraps and allows up to 300 characters, whatever MaxLength
                    // says.
                    RichTextCellType rtftextCT = new FarPoint.Win.Spread.CellType.RichTextCellType();
                    rtftextCT.WordWrap = true;
                    rtftextCT.Multiline = true;
                    rtftextCT.MaxLength = 300;
                    if (rowIndex == -1)
                    {
                        sd.Columns[colIndex].CellType = rtftextCT;
                        sd.Columns[colIndex].Locked = isReadOnly;
                    }
                    else
                    {
                        sd.Cells[rowIndex, colIndex].CellType = rtftextCT;
                        sd.Cells[rowIndex, colIndex].Locked = isReadOnly;
                    }
                    break;
                case cellType.GcDateTimeCellType:
                    if (isNewCell && rowIndex != -1) sd.SetText(rowIndex, colIndex, "");

                    // Input-mask date editor made of year, "/", month, "/" and day fields, with a
                    // drop-down button beside it.
                    DropDownButtonInfo dateBtn = new DropDownButtonInfo();
                    GcDateTimeCellType gcDataTimCT = new GcDateTimeCellType();

                    DateYearFieldInfo dateYear = new DateYearFieldInfo();
                    DateLiteralFieldInfo datelab01 = new DateLiteralFieldInfo();
                    DateMonthFieldInfo dateMonth = new DateMonthFieldInfo();
                    DateLiteralFieldInfo datelab02 = new DateLiteralFieldInfo();
                    DateDayFieldInfo dateDay = new DateDayFieldInfo();

                    gcDataTimCT.ClearCollection = true;
                    gcDataTimCT.DropDown.ShowShadow = true;

                    datelab01.Text = "/";
                    datelab02.Text = "/";
                    gcDataTimCT.Fields.AddRange(new DateFieldInfo[] {
                        dateYear,
                        datelab01,
                        dateMonth,
                        datelab02,
                        dateDay
                        });
                    // F2 clears the value and F5 sets the current time; the third key combination
                    // is bound to ApplyRecommendedValue.
                    gcDataTimCT.ShortcutKeys.AddRange(new ShortcutDictionaryEntry[] {
        new ShortcutDictionaryEntry(Keys.F2, "ShortcutClear"),
        new ShortcutDictionaryEntry(Keys.F5, "SetNow"),
        new ShortcutDictionaryEntry(Keys.LButton | Keys.MButton | Keys.Back | Keys.Control, "ApplyRecommendedValue")});
                    gcDataTimCT.SideButtons.AddRange(new SideButtonBaseInfo[] {
        dateBtn});

                    if (rowIndex == -1)
                    {
                        sd.Columns[colIndex].CellType = gcDataTimCT;
                    }
                    else
                    {
                        sd.Cells[rowIndex, colIndex].CellType = gcDataTimCT;
                    }
                    break;

                case cellType.General:
                    if (isNewCell && rowIndex != -1) sd.SetText(rowIndex, colIndex, "");

                    GeneralCellType gt = new FarPoint.Win.Spread.CellType.GeneralCellType();
                    gt.ReadOnly = isReadOnly; // 20081211
                    if (rowIndex == -1)
                    {
                        sd.Columns[colIndex].CellType = gt;
                    }
                    else
                    {
                        sd.Cells[rowIndex, colIndex].CellType = gt;
                    }
                    break;
                // Types with no case here, such as the button types, get only the colors and
                // vertical centering.
                default:
                    break;
            }

            // Vertical centering runs last for every type, on the column when rowIndex is -1 and
            // on the cell otherwise.
            if (rowIndex == -1)
            {
                sd.Columns[colIndex].VerticalAlignment = CellVerticalAlignment.Center;
            }
            else
            {
                sd.Cells[rowIndex, colIndex].VerticalAlignment = CellVerticalAlignment.Center;
            }
        }

        /// <summary>
        /// Print-only variant: Text and TextCenter get a wrapping multi-line text type on the cell,
        /// column or row; every other type returns without changes after the row-range check.
        /// isHeader clears the cell text first, and the print methods pass false so their text
        /// survives.
        /// </summary>
        public void setCellTypeTXPrint(SheetView sd, int rowIndex, int colIndex, cellType type = cellType.Text,
           int DecimalPlaces = 0, bool isShowSep = false, CellHorizontalAlignment HAlign = CellHorizontalAlignment.Center, bool isHeader = false)
        {
            if (rowIndex >= sd.Rows.Count)
            {
                MessageBox.Show(Globals.EMessages.Get("CheckColumnSet"), "setCellType", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (type == cellType.Text || type == cellType.TextCenter)
            {
                if (isHeader && rowIndex != -1)
                    sd.SetText(rowIndex, colIndex, "");

                TextCellType textCT = new FarPoint.Win.Spread.CellType.TextCellType();
                textCT.WordWrap = true;
                textCT.Multiline = true;

                if (rowIndex == -1)
                { sd.Columns[colIndex].CellType = textCT; sd.Columns[colIndex].HorizontalAlignment = CellHorizontalAlignment.Left; if (type == cellType.TextCenter) { sd.Columns[colIndex].HorizontalAlignment = CellHorizontalAlignment.Center; } }
                else if (colIndex == -1)
                { sd.Rows[rowIndex].CellType = textCT; sd.Rows[rowIndex].HorizontalAlignment = CellHorizontalAlignment.Left; if (type == cellType.TextCenter) { sd.Rows[rowIndex].HorizontalAlignment = CellHorizontalAlignment.Center; } }
                else
                { sd.Cells[rowIndex, colIndex].CellType = textCT; sd.Cells[rowIndex, colIndex].HorizontalAlignment = CellHorizontalAlignment.Left; if (type == cellType.TextCenter) { sd.Cells[rowIndex, colIndex].HorizontalAlignment = CellHorizontalAlignment.Center; } }
            }
        }

        // 更新資料時提醒Grid應該屬可供編輯狀態
        public void setCellTypeforEditFrm(SheetView sd, int rowIndex, int colIndex, cellType type = cellType.Text, Color dfBackColor = default(Color), bool isNewCell = true, decimal NumberMin = -999999999, decimal NumberMax = 999999999, int DecimalPlaces = 0, int MaxLength = 50, bool isShowSep = false, bool isReadOnly = true, bool isShowForeColor = false, bool isWrap = false, Color readonlyColor = default(Color), CellHorizontalAlignment HAlign = CellHorizontalAlignment.Center)
        {
            // Edit-form variant of setCellType with isReadOnly defaulting to true. It skips the
            // pricepoint lookup and handles fewer types: NumberSpace, TextRight, Decimal1,
            // Decimal6, Decimal7, DateTime, DateCenter and Progress fall through to colors and
            // vertical centering only. NumberCenterSpace here does not force fixed decimals, and
            // Decimal and Decimal2 always use two places.
            if (rowIndex >= sd.Rows.Count)
            {
                MessageBox.Show(Globals.EMessages.Get("CheckColumnSet"), "setCellType", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The readonly color falls back to Globals.GridReadonlyColor just as in setCellType.
            if (readonlyColor == default(Color)) readonlyColor = Globals.GridReadonlyColor;

            Color _color = Color.White;
            if (isReadOnly) // 20081211
            {
                sd.LockBackColor = readonlyColor;
                if (rowIndex == -1) { sd.Columns[colIndex].BackColor = readonlyColor; } else { sd.Cells[rowIndex, colIndex].BackColor = readonlyColor; }
            }
            else
            {
                sd.LockBackColor = _color;
                if (rowIndex == -1) { sd.Columns[colIndex].BackColor = _color; } else { sd.Cells[rowIndex, colIndex].BackColor = _color; }
            }
            Color _ForeColor = Color.Blue;
            if (isShowForeColor)
            {
                if (rowIndex == -1) { sd.Columns[colIndex].ForeColor = _ForeColor; } else { sd.Cells[rowIndex, colIndex].ForeColor = _ForeColor; }
            }
            else
            {
                if (rowIndex == -1) { sd.Columns[colIndex].ForeColor = default(Color); } else { sd.Cells[rowIndex, colIndex].ForeColor = default(Color); }
            }

            // Edit Form所使用的Grid並不會有這些GlobalDef的樣式Reference
            switch (type)
            {
                case cellType.Number:
                case cellType.NumberCenter:
                    if (isNewCell && rowIndex != -1) sd.Cells[rowIndex, colIndex].Text = "0";
                    NumberCellType numberCT = new FarPoint.Win.Spread.CellType.NumberCellType();
                    numberCT.LeadingZero = LeadingZero.No;
                    numberCT.NegativeFormat = NegativeFormat.LeadingMinus;
                    numberCT.Separator = ",";
                    numberCT.DecimalSeparator = ".";
                    numberCT.DecimalPlaces = DecimalPlaces;
                    numberCT.FixedPoint = false;
                    numberCT.ShowSeparator = isShowSep;
                    numberCT.MinimumValue = (double)NumberMin;
                    numberCT.MaximumValue = (double)NumberMax;
                    numberCT.NullDisplay = "0";
                    numberCT.EnableSubEditor = false;
                    numberCT.ReadOnly = isReadOnly; // 20081211

                    if (rowIndex == -1)
                    {
                        sd.Columns[colIndex].CellType = numberCT;
                        if (type == cellType.NumberCenter) { sd.Columns[colIndex].HorizontalAlignment = CellHorizontalAlignment.Center; }
                    }
                    else
                    {
                        sd.Cells[rowIndex, colIndex].CellType = numberCT;
                        if (type == cellType.NumberCenter) { sd.Cells[rowIndex, colIndex].HorizontalAlignment = CellHorizontalAlignment.Center; }
                    }
                    break;
                case cellType.NumberCenterSpace:
                    if (isNewCell && rowIndex != -1) sd.Cells[rowIndex, colIndex].Text = "";

                    NumberCellType numberCT2 = new FarPoint.Win.Spread.CellType.NumberCellType();
                    numberCT2.LeadingZero = LeadingZero.No;
                    numberCT2.NegativeFormat = NegativeFormat.LeadingMinus;
                    numberCT2.Separator = ",";
                    numberCT2.DecimalSeparator = ".";
                    numberCT2.DecimalPlaces = DecimalPlaces;
                    numberCT2.FixedPoint = false;
                    numberCT2.ShowSeparator = isShowSep;
                    numberCT2.MinimumValue = (double)NumberMin;
                    numberCT2.MaximumValue = (double)NumberMax;
                    numberCT2.NullDisplay = "";
                    numberCT2.EnableSubEditor = false;
                    numberCT2.ReadOnly = isReadOnly; // 20081211

                    if (rowIndex == -1)
                    {
                        sd.Columns[colIndex].CellType = numberCT2;
                        if (type == cellType.NumberCenterSpace) { sd.Columns[colIndex].HorizontalAlignment = CellHorizontalAlignment.Center; }
                    }
                    else
                    {
                        sd.Cells[rowIndex, colIndex].CellType = numberCT2;
                        if (type == cellType.NumberCenterSpace) { sd.Cells[rowIndex, colIndex].HorizontalAlignment = CellHorizontalAlignment.Center; }
                    }
                    break;
                case cellType.Decimal:
                case cellType.Decimal2:
                    if (isNewCell && rowIndex != -1) sd.SetText(rowIndex, colIndex, "0");
                    NumberCellType decimalCT = new FarPoint.Win.Spread.CellType.NumberCellType();
                    decimalCT.DecimalPlaces = 2;
                    decimalCT.ShowSeparator = isShowSep;
                    decimalCT.MinimumValue = (double)NumberMin;
                    decimalCT.MaximumValue = (double)NumberMax;
                    decimalCT.EnableSubEditor = false;
                    decimalCT.ReadOnly = isReadOnly; // 20081211

                    // Decimal 設為靠右對齊
                    if (rowIndex == -1)
                    {
                        sd.Columns[colIndex].CellType = decimalCT;
                        sd.Columns[colIndex].HorizontalAlignment = CellHorizontalAlignment.Right;
                    }
                    else
                    {
                        sd.Cells[rowIndex, colIndex].CellType = decimalCT;
                        sd.Cells[rowIndex, colIndex].HorizontalAlignment = CellHorizontalAlignment.Right;
                    }
                    break;
                case cellType.Decimal4:
                case cellType.Decimal3:
                    if (isNewCell && rowIndex != -1) sd.SetText(rowIndex, colIndex, "0");
                    // Decimal3 and Decimal4 share one branch here, picking three or four places
                    // from the type.
                    NumberCellType decimalCT3 = new FarPoint.Win.Spread.CellType.NumberCellType();
                    if (type == cellType.Decimal3) decimalCT3.DecimalPlaces = 3;
                    if (type == cellType.Decimal4) decimalCT3.DecimalPlaces = 4;
                    decimalCT3.ShowSeparator = isShowSep;
                    decimalCT3.MinimumValue = (double)NumberMin;
                    decimalCT3.MaximumValue = (double)NumberMax;
                    decimalCT3.EnableSubEditor = false;
                    decimalCT3.ReadOnly = isReadOnly; // 20081211
                    // Decimal 設為靠右對齊
                    if (rowIndex == -1)
                    {
                        sd.Columns[colIndex].CellType = decimalCT3;
                        sd.Columns[colIndex].HorizontalAlignment = CellHorizontalAlignment.Right;
                    }
                    else
                    {
                        sd.Cells[rowIndex, colIndex].CellType = decimalCT3;
                        sd.Cells[rowIndex, colIndex].HorizontalAlignment = CellHorizontalAlignment.Right;
                    }
                    break;
                case cellType.Text:
                case cellType.TextCenter:
                    if (isNewCell && rowIndex != -1) sd.SetText(rowIndex, colIndex, "");
                    TextCellType textCT = new FarPoint.Win.Spread.CellType.TextCellType();
                    textCT.ReadOnly = isReadOnly; // 20081211
                    textCT.MaxLength = MaxLength;
                    textCT.WordWrap = isWrap;
                    textCT.Multiline = isWrap;
                    if (rowIndex == -1)
                    {
                        sd.Columns[colIndex].CellType = textCT;
                        sd.Columns[colIndex].HorizontalAlignment = CellHorizontalAlignment.Left;
                        if (type == cellType.TextCenter) { sd.Columns[colIndex].HorizontalAlignment = CellHorizontalAlignment.Center; }
                    }
                    else if (colIndex == -1)
                    {
                        sd.Rows[rowIndex].CellType = textCT;
                        sd.Rows[rowIndex].HorizontalAlignment = CellHorizontalAlignment.Left;
                        if (type == cellType.TextCenter) { sd.Rows[rowIndex].HorizontalAlignment = CellHorizontalAlignment.Center; }
                    }
                    else
                    {
                        sd.Cells[rowIndex, colIndex].CellType = textCT;
                        sd.Cells[rowIndex, colIndex].HorizontalAlignment = CellHorizontalAlignment.Left;
                        if (type == cellType.TextCenter) { sd.Cells[rowIndex, colIndex].HorizontalAlignment = CellHorizontalAlignment.Center; }
                    }
                    break;
                // Only the plain date form exists here, with the same 2000 to 2059 range and zh-TW
                // culture as setCellType.
                case cellType.Date:
                    if (isNewCell && rowIndex != -1) sd.SetText(rowIndex, colIndex, "");
                    DateTimeCellType dateCT = new FarPoint.Win.Spread.CellType.DateTimeCellType();
                    dateCT.DateTimeFormat = DateTimeFormat.UserDefined;
                    dateCT.UserDefinedFormat = @"yyyy\/MM\/dd";
                    dateCT.ReadOnly = isReadOnly; // 20081211
                    dateCT.MaximumDate = DateTime.Parse("2059/12/31");
                    dateCT.MinimumDate = DateTime.Parse("2000/01/01");

                    dateCT.EnableSubEditor = false;
                    CultureInfo ci = new CultureInfo("zh-TW");
                    dateCT.SetCurrentCulture(ci);

                    if (rowIndex == -1)
                    {
                        sd.Columns[colIndex].CellType = dateCT;
                        sd.Columns[colIndex].HorizontalAlignment = CellHorizontalAlignment.Left;
                    }
                    else
                    {
                        sd.Cells[rowIndex, colIndex].CellType = dateCT;
                        sd.Cells[rowIndex, colIndex].HorizontalAlignment = CellHorizontalAlignment.Left;
                    }
                    break;
                case cellType.Percent:
                case cellType.PercentCenter:
                    if (isNewCell && rowIndex != -1) sd.SetText(rowIndex, colIndex, "0");
                    PercentCellType percentCT = new FarPoint.Win.Spread.CellType.PercentCellType();
                    percentCT.MaximumValue = 99999;
                    percentCT.MinimumValue = -99999;
                    percentCT.ReadOnly = isReadOnly; // 20081211

                    if (rowIndex == -1)
                    {
                        sd.Columns[colIndex].CellType = percentCT;
                        sd.Columns[colIndex].HorizontalAlignment = CellHorizontalAlignment.Right;
                        if (type == cellType.PercentCenter) { sd.Columns[colIndex].HorizontalAlignment = CellHorizontalAlignment.Center; }
                    }
                    else
                    {
                        sd.Cells[rowIndex, colIndex].CellType = percentCT;
                        sd.Cells[rowIndex, colIndex].HorizontalAlignment = CellHorizontalAlignment.Right;
                        if (type == cellType.PercentCenter) { sd.Cells[rowIndex, colIndex].HorizontalAlignment = CellHorizontalAlignment.Center; }
                    }
                    break;

                case cellType.Checkbox:
                    if (isNewCell && rowIndex != -1) sd.SetText(rowIndex, colIndex, "");

                    CheckBoxCellType checkboxCT = new FarPoint.Win.Spread.CellType.CheckBoxCellType();
                    checkboxCT.ThreeState = false;
                    if (rowIndex == -1)
                    {
                        sd.Columns[colIndex].CellType = checkboxCT;
                        sd.Columns[colIndex].HorizontalAlignment = CellHorizontalAlignment.Center;
                        sd.Columns[colIndex].Locked = isReadOnly;
                    }
                    else
                    {
                        sd.Cells[rowIndex, colIndex].CellType = checkboxCT;
                        sd.Cells[rowIndex, colIndex].HorizontalAlignment = CellHorizontalAlignment.Center;
                        sd.Cells[rowIndex, colIndex].Locked = isReadOnly;
                    }
                    break;
                case cellType.ComboBoxCellType:
                    if (isNewCell && rowIndex != -1) sd.SetText(rowIndex, colIndex, "");

                    ComboBoxCellType comboxCT = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
                    if (rowIndex == -1)
                    {
                        sd.Columns[colIndex].CellType = comboxCT;
                        sd.Columns[colIndex].HorizontalAlignment = CellHorizontalAlignment.Center;
                        sd.Columns[colIndex].Locked = isReadOnly;
                    }
                    else
                    {
                        sd.Cells[rowIndex, colIndex].CellType = comboxCT;
                        sd.Cells[rowIndex, colIndex].HorizontalAlignment = CellHorizontalAlignment.Center;
                        sd.Cells[rowIndex, colIndex].Locked = isReadOnly;
                    }
                    break;
                case cellType.RichTextCellType:
                    if (isNewCell && rowIndex != -1) sd.SetText(rowIndex, colIndex, "");

                    RichTextCellType rtftextCT = new FarPoint.Win.Spread.CellType.RichTextCellType();
                    rtftextCT.WordWrap = true;
                    rtftextCT.Multiline = true;
                    rtftextCT.MaxLength = 300;
                    if (rowIndex == -1)
                    {
                        sd.Columns[colIndex].CellType = rtftextCT;
                        sd.Columns[colIndex].Locked = isReadOnly;
                    }
                    else
                    {
                        sd.Cells[rowIndex, colIndex].CellType = rtftextCT;
                        sd.Cells[rowIndex, colIndex].Locked = isReadOnly;
                    }
                    break;
                case cellType.GcDateTimeCellType:
                    if (isNewCell && rowIndex != -1) sd.SetText(rowIndex, colIndex, "");

                    DropDownButtonInfo dateBtn = new DropDownButtonInfo();
                    GcDateTimeCellType gcDataTimCT = new GcDateTimeCellType();

                    DateYearFieldInfo dateYear = new DateYearFieldInfo();
                    DateLiteralFieldInfo datelab01 = new DateLiteralFieldInfo();
                    DateMonthFieldInfo dateMonth = new DateMonthFieldInfo();
                    DateLiteralFieldInfo datelab02 = new DateLiteralFieldInfo();
                    DateDayFieldInfo dateDay = new DateDayFieldInfo();

                    gcDataTimCT.ClearCollection = true;
                    gcDataTimCT.DropDown.ShowShadow = true;

                    datelab01.Text = "/";
                    datelab02.Text = "/";
                    gcDataTimCT.Fields.AddRange(new DateFieldInfo[] {
                        dateYear,
                        datelab01,
                        dateMonth,
                        datelab02,
                        dateDay
                        });

                    gcDataTimCT.ShortcutKeys.AddRange(new ShortcutDictionaryEntry[] {
        new ShortcutDictionaryEntry(Keys.F2, "ShortcutClear"),
        new ShortcutDictionaryEntry(Keys.F5, "SetNow"),
        new ShortcutDictionaryEntry(Keys.LButton | Keys.MButton | Keys.Back | Keys.Control, "ApplyRecommendedValue")});
                    gcDataTimCT.SideButtons.AddRange(new SideButtonBaseInfo[] {
        dateBtn});

                    if (rowIndex == -1)
                    {
                        sd.Columns[colIndex].CellType = gcDataTimCT;
                    }
                    else
                    {
                        sd.Cells[rowIndex, colIndex].CellType = gcDataTimCT;
                    }
                    break;

                case cellType.General:
                    if (isNewCell && rowIndex != -1) sd.SetText(rowIndex, colIndex, "");

                    GeneralCellType gt = new FarPoint.Win.Spread.CellType.GeneralCellType();
                    gt.ReadOnly = isReadOnly; // 20081211
                    if (rowIndex == -1)
                    {
                        sd.Columns[colIndex].CellType = gt;
                    }
                    else
                    {
                        sd.Cells[rowIndex, colIndex].CellType = gt;
                    }
                    break;
                default:
                    break;
            }

            if (rowIndex == -1)
            {
                sd.Columns[colIndex].VerticalAlignment = CellVerticalAlignment.Center;
            }
            else
            {
                sd.Cells[rowIndex, colIndex].VerticalAlignment = CellVerticalAlignment.Center;
            }
        }

        public void setCellTypeHistory(SheetView sd, int rowIndex, int colIndex, cellType type = cellType.Text, DesignationCol colName = DesignationCol.Default, bool isNewCell = true, decimal NumberMin = -999999999, decimal NumberMax = 999999999, int DecimalPlaces = 0, int MaxLength = 50, bool isShowSep = false, bool isReadOnly = false, bool isShowForeColor = false, bool isWrap = false, Color readonlyColor = default(Color), CellHorizontalAlignment HAlign = CellHorizontalAlignment.Center)
        {
            // Read-only history variant: same pricepoint substitution and cell types as
            // setCellType, but the back color is always the readonlyColor argument with no
            // fallback to Globals.GridReadonlyColor, so leaving it at its default paints
            // Color.Empty. isReadOnly still drives each cell type's ReadOnly or Locked setting.
            if (rowIndex >= sd.Rows.Count)
            {
                MessageBox.Show(Globals.EMessages.Get("CheckColumnSet"), "setCellType", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }


            // 採異於修改狀態作法
            if (rowIndex == -1) { sd.Columns[colIndex].BackColor = readonlyColor; } else { sd.Cells[rowIndex, colIndex].BackColor = readonlyColor; }
            // The sheet's locked-cell color is set to the same color, affecting every locked cell
            // on the sheet.
            sd.LockBackColor = readonlyColor;
            Color _ForeColor = Color.Blue;
            if (isShowForeColor)
            {
                if (rowIndex == -1) { sd.Columns[colIndex].ForeColor = _ForeColor; } else { sd.Cells[rowIndex, colIndex].ForeColor = _ForeColor; }
            }
            else
            {
                if (rowIndex == -1) { sd.Columns[colIndex].ForeColor = default(Color); } else { sd.Cells[rowIndex, colIndex].ForeColor = default(Color); }
            }

            #region price point
            int pricePnt = 0;
            apsettings settingStr = new apsettingsBLL().GetItemByCode("pricepoint");
            if (settingStr != null)
            { pricePnt = settingStr.settingvalue.ToInt(); }
            //設定分布欄位的小數位數
            switch (colName)
            {
                case DesignationCol.Price:
                    if (pricePnt == 0) { type = cellType.Number; }
                    if (pricePnt == 1) { type = cellType.Decimal1; }
                    if (pricePnt == 2) { type = cellType.Decimal2; }
                    if (pricePnt == 3) { type = cellType.Decimal3; }
                    if (pricePnt == 4) { type = cellType.Decimal4; }
                    break;
                case DesignationCol.Qty:
                    break;
                default:
                    break;
            }

            #endregion

            switch (type)
            {
                case cellType.Number:
                case cellType.NumberCenter:
                    if (isNewCell && rowIndex != -1) sd.Cells[rowIndex, colIndex].Text = "0";
                    NumberCellType numberCT = new FarPoint.Win.Spread.CellType.NumberCellType();
                    numberCT.LeadingZero = LeadingZero.No;
                    numberCT.NegativeFormat = NegativeFormat.LeadingMinus;
                    numberCT.Separator = ",";
                    numberCT.DecimalSeparator = ".";
                    numberCT.DecimalPlaces = DecimalPlaces;
                    numberCT.FixedPoint = false;
                    numberCT.ShowSeparator = isShowSep;
                    numberCT.MinimumValue = (double)NumberMin;
                    numberCT.MaximumValue = (double)NumberMax;
                    numberCT.NullDisplay = "0";
                    numberCT.EnableSubEditor = false;
                    numberCT.ReadOnly = isReadOnly; // 20081211

                    if (rowIndex == -1)
                    {
                        sd.Columns[colIndex].CellType = numberCT;
                        if (type == cellType.NumberCenter) { sd.Columns[colIndex].HorizontalAlignment = CellHorizontalAlignment.Center; }
                    }
                    else
                    {
                        sd.Cells[rowIndex, colIndex].CellType = numberCT;
                        if (type == cellType.NumberCenter) { sd.Cells[rowIndex, colIndex].HorizontalAlignment = CellHorizontalAlignment.Center; }
                    }
                    break;
                case cellType.NumberCenterSpace:
                case cellType.NumberSpace:
                    if (isNewCell && rowIndex != -1) sd.Cells[rowIndex, colIndex].Text = "";

                    NumberCellType numberCT2 = new FarPoint.Win.Spread.CellType.NumberCellType();
                    numberCT2.LeadingZero = LeadingZero.No;
                    numberCT2.NegativeFormat = NegativeFormat.LeadingMinus;
                    numberCT2.Separator = ",";
                    numberCT2.DecimalSeparator = ".";
                    numberCT2.DecimalPlaces = DecimalPlaces;
                    numberCT2.FixedPoint = true;
                    numberCT2.ShowSeparator = isShowSep;
                    numberCT2.MinimumValue = (double)NumberMin;
                    numberCT2.MaximumValue = (double)NumberMax;
                    numberCT2.NullDisplay = "";
                    numberCT2.EnableSubEditor = false;
                    numberCT2.ReadOnly = isReadOnly; // 20081211

                    if (rowIndex == -1)
                    {
                        sd.Columns[colIndex].CellType = numberCT2;
                        if (type == cellType.NumberCenterSpace) { sd.Columns[colIndex].HorizontalAlignment = CellHorizontalAlignment.Center; }
                    }
                    else
                    {
                        sd.Cells[rowIndex, colIndex].CellType = numberCT2;
                        if (type == cellType.NumberCenterSpace) { sd.Cells[rowIndex, colIndex].HorizontalAlignment = CellHorizontalAlignment.Center; }
                    }
                    break;
                case cellType.Decimal:
                case cellType.Decimal2:
                case cellType.Decimal4:
                case cellType.Decimal3:
                case cellType.Decimal1:
                case cellType.Decimal6:
                case cellType.Decimal7:
                    if (isNewCell && rowIndex != -1) sd.SetText(rowIndex, colIndex, "0");
                    NumberCellType decimalCT = new FarPoint.Win.Spread.CellType.NumberCellType();
                    if (type == cellType.Decimal1) decimalCT.DecimalPlaces = 1;
                    if (type == cellType.Decimal || type == cellType.Decimal2) decimalCT.DecimalPlaces = 2;
                    if (type == cellType.Decimal3) decimalCT.DecimalPlaces = 3;
                    if (type == cellType.Decimal4) decimalCT.DecimalPlaces = 4;
                    if (type == cellType.Decimal6) decimalCT.DecimalPlaces = 6;
                    if (type == cellType.Decimal7) decimalCT.DecimalPlaces = 7;
                    decimalCT.ShowSeparator = isShowSep;
                    decimalCT.MinimumValue = (double)NumberMin;
                    decimalCT.MaximumValue = (double)NumberMax;
                    decimalCT.EnableSubEditor = false;
                    decimalCT.ReadOnly = isReadOnly; // 20081211
                    // Decimal 設為靠右對齊
                    if (rowIndex == -1)
                    {
                        sd.Columns[colIndex].CellType = decimalCT;
                        sd.Columns[colIndex].HorizontalAlignment = CellHorizontalAlignment.Right;
                    }
                    else
                    {
                        sd.Cells[rowIndex, colIndex].CellType = decimalCT;
                        sd.Cells[rowIndex, colIndex].HorizontalAlignment = CellHorizontalAlignment.Right;
                    }
                    break;
                case cellType.Text:
                case cellType.TextCenter:
                case cellType.TextRight:
                    if (isNewCell && rowIndex != -1) sd.SetText(rowIndex, colIndex, "");
                    TextCellType textCT = new FarPoint.Win.Spread.CellType.TextCellType();
                    textCT.ReadOnly = isReadOnly; // 20081211
                    textCT.MaxLength = MaxLength;
                    textCT.WordWrap = isWrap;
                    textCT.Multiline = isWrap;
                    if (rowIndex == -1)
                    {
                        sd.Columns[colIndex].CellType = textCT;
                        sd.Columns[colIndex].HorizontalAlignment = CellHorizontalAlignment.Left;
                        if (type == cellType.TextCenter) { sd.Columns[colIndex].HorizontalAlignment = CellHorizontalAlignment.Center; }
                        if (type == cellType.TextRight) { sd.Columns[colIndex].HorizontalAlignment = CellHorizontalAlignment.Right; }
                    }
                    else if (colIndex == -1)
                    {
                        sd.Rows[rowIndex].CellType = textCT;
                        sd.Rows[rowIndex].HorizontalAlignment = CellHorizontalAlignment.Left;
                        if (type == cellType.TextCenter) { sd.Rows[rowIndex].HorizontalAlignment = CellHorizontalAlignment.Center; }
                        if (type == cellType.TextRight) { sd.Rows[rowIndex].HorizontalAlignment = CellHorizontalAlignment.Right; }
                    }
                    else
                    {
                        sd.Cells[rowIndex, colIndex].CellType = textCT;
                        sd.Cells[rowIndex, colIndex].HorizontalAlignment = CellHorizontalAlignment.Left;
                        if (type == cellType.TextCenter) { sd.Cells[rowIndex, colIndex].HorizontalAlignment = CellHorizontalAlignment.Center; }
                        if (type == cellType.TextRight) { sd.Cells[rowIndex, colIndex].HorizontalAlignment = CellHorizontalAlignment.Right; }
                    }
                    break;
                case cellType.Date:
                case cellType.DateTime:
                case cellType.DateCenter:
                    if (isNewCell && rowIndex != -1) sd.SetText(rowIndex, colIndex, "");
                    DateTimeCellType dateCT = new FarPoint.Win.Spread.CellType.DateTimeCellType();
                    dateCT.DateTimeFormat = DateTimeFormat.UserDefined;
                    if (type == cellType.Date || type == cellType.DateCenter)
                    {
                        dateCT.UserDefinedFormat = @"yyyy\/MM\/dd";
                        dateCT.MaximumDate = DateTime.Parse("2059/12/31");
                        dateCT.MinimumDate = DateTime.Parse("2000/01/01");
                    }
                    else
                    {
                        dateCT.UserDefinedFormat = @"yyyy\/MM\/dd\ HH\:mm\:ss";
                        dateCT.MaximumDate = DateTime.Parse("2059/12/31 23:59:59");
                        dateCT.MinimumDate = DateTime.Parse("2000/01/01 00:00:00");
                    }
                    dateCT.ReadOnly = isReadOnly; // 20081211
                    dateCT.EnableSubEditor = false;
                    CultureInfo ci = new CultureInfo("zh-TW");
                    dateCT.SetCurrentCulture(ci);

                    if (rowIndex == -1)
                    {
                        sd.Columns[colIndex].CellType = dateCT;
                        sd.Columns[colIndex].HorizontalAlignment = CellHorizontalAlignment.Left;
                        if (type == cellType.DateCenter) { sd.Columns[colIndex].HorizontalAlignment = CellHorizontalAlignment.Center; }
                    }
                    else
                    {
                        sd.Cells[rowIndex, colIndex].CellType = dateCT;
                        sd.Cells[rowIndex, colIndex].HorizontalAlignment = CellHorizontalAlignment.Left;
                        if (type == cellType.DateCenter) { sd.Cells[rowIndex, colIndex].HorizontalAlignment = CellHorizontalAlignment.Center; }
                    }
                    break;
                case cellType.Percent:
                case cellType.PercentCenter:
                    if (isNewCell && rowIndex != -1) sd.SetText(rowIndex, colIndex, "0");
                    PercentCellType percentCT = new FarPoint.Win.Spread.CellType.PercentCellType();
                    percentCT.MaximumValue = 99999;
                    percentCT.MinimumValue = -99999;
                    percentCT.ReadOnly = isReadOnly; // 20081211

                    if (rowIndex == -1)
                    {
                        sd.Columns[colIndex].CellType = percentCT;
                        sd.Columns[colIndex].HorizontalAlignment = CellHorizontalAlignment.Right;
                        if (type == cellType.PercentCenter) { sd.Columns[colIndex].HorizontalAlignment = CellHorizontalAlignment.Center; }
                    }
                    else
                    {
                        sd.Cells[rowIndex, colIndex].CellType = percentCT;
                        sd.Cells[rowIndex, colIndex].HorizontalAlignment = CellHorizontalAlignment.Right;
                        if (type == cellType.PercentCenter) { sd.Cells[rowIndex, colIndex].HorizontalAlignment = CellHorizontalAlignment.Center; }
                    }
                    break;
                case cellType.Progress:
                    if (isNewCell && rowIndex != -1) sd.SetText(rowIndex, colIndex, "0");
                    ProgressCellType progressCT = new FarPoint.Win.Spread.CellType.ProgressCellType();
                    progressCT.FillColor = Color.OrangeRed;
                    progressCT.ShowText = true;
                    progressCT.Style = default(FarPoint.Win.ProgressStyle);
                    progressCT.FillTextColor = Color.Black;
                    if (rowIndex == -1)
                    {
                        sd.Columns[colIndex].CellType = progressCT;
                    }
                    else
                    {
                        sd.Cells[rowIndex, colIndex].CellType = progressCT;
                    }
                    break;
                case cellType.Checkbox:
                    if (isNewCell && rowIndex != -1) sd.SetText(rowIndex, colIndex, "");

                    CheckBoxCellType checkboxCT = new FarPoint.Win.Spread.CellType.CheckBoxCellType();
                    checkboxCT.ThreeState = false;
                    if (rowIndex == -1)
                    {
                        sd.Columns[colIndex].CellType = checkboxCT;
                        sd.Columns[colIndex].HorizontalAlignment = CellHorizontalAlignment.Center;
                        sd.Columns[colIndex].Locked = isReadOnly;
                    }
                    else
                    {
                        sd.Cells[rowIndex, colIndex].CellType = checkboxCT;
                        sd.Cells[rowIndex, colIndex].HorizontalAlignment = CellHorizontalAlignment.Center;
                        sd.Cells[rowIndex, colIndex].Locked = isReadOnly;
                    }
                    break;
                case cellType.ComboBoxCellType:
                    if (isNewCell && rowIndex != -1) sd.SetText(rowIndex, colIndex, "");

                    ComboBoxCellType comboxCT = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
                    if (rowIndex == -1)
                    {
                        sd.Columns[colIndex].CellType = comboxCT;
                        sd.Columns[colIndex].HorizontalAlignment = CellHorizontalAlignment.Center;
                        sd.Columns[colIndex].Locked = isReadOnly;
                    }
                    else
                    {
                        sd.Cells[rowIndex, colIndex].CellType = comboxCT;
                        sd.Cells[rowIndex, colIndex].HorizontalAlignment = CellHorizontalAlignment.Center;
                        sd.Cells[rowIndex, colIndex].Locked = isReadOnly;
                    }
                    break;
                case cellType.RichTextCellType:
                    if (isNewCell && rowIndex != -1) sd.SetText(rowIndex, colIndex, "");

                    RichTextCellType rtftextCT = new FarPoint.Win.Spread.CellType.RichTextCellType();
                    rtftextCT.WordWrap = true;
                    rtftextCT.Multiline = true;
                    rtftextCT.MaxLength = 300;
                    if (rowIndex == -1)
                    {
                        sd.Columns[colIndex].CellType = rtftextCT;
                        sd.Columns[colIndex].Locked = isReadOnly;
                    }
                    else
                    {
                        sd.Cells[rowIndex, colIndex].CellType = rtftextCT;
                        sd.Cells[rowIndex, colIndex].Locked = isReadOnly;
                    }
                    break;
                case cellType.GcDateTimeCellType:
                    if (isNewCell && rowIndex != -1) sd.SetText(rowIndex, colIndex, "");

                    DropDownButtonInfo dateBtn = new DropDownButtonInfo();
                    GcDateTimeCellType gcDataTimCT = new GcDateTimeCellType();

                    DateYearFieldInfo dateYear = new DateYearFieldInfo();
                    DateLiteralFieldInfo datelab01 = new DateLiteralFieldInfo();
                    DateMonthFieldInfo dateMonth = new DateMonthFieldInfo();
                    DateLiteralFieldInfo datelab02 = new DateLiteralFieldInfo();
                    DateDayFieldInfo dateDay = new DateDayFieldInfo();

                    gcDataTimCT.ClearCollection = true;
                    gcDataTimCT.DropDown.ShowShadow = true;

                    datelab01.Text = "/";
                    datelab02.Text = "/";
                    gcDataTimCT.Fields.AddRange(new DateFieldInfo[] {
                        dateYear,
                        datelab01,
                        dateMonth,
                        datelab02,
                        dateDay
                        });

                    gcDataTimCT.ShortcutKeys.AddRange(new ShortcutDictionaryEntry[] {
        new ShortcutDictionaryEntry(Keys.F2, "ShortcutClear"),
        new ShortcutDictionaryEntry(Keys.F5, "SetNow"),
        new ShortcutDictionaryEntry(Keys.LButton | Keys.MButton | Keys.Back | Keys.Control, "ApplyRecommendedValue")});
                    gcDataTimCT.SideButtons.AddRange(new SideButtonBaseInfo[] {
        dateBtn});

                    if (rowIndex == -1)
                    {
                        sd.Columns[colIndex].CellType = gcDataTimCT;
                    }
                    else
                    {
                        sd.Cells[rowIndex, colIndex].CellType = gcDataTimCT;
                    }
                    break;
                case cellType.General:
                    if (isNewCell && rowIndex != -1) sd.SetText(rowIndex, colIndex, "");

                    GeneralCellType gt = new FarPoint.Win.Spread.CellType.GeneralCellType();
                    gt.ReadOnly = isReadOnly; // 20081211
                    if (rowIndex == -1)
                    {
                        sd.Columns[colIndex].CellType = gt;
                    }
                    else
                    {
                        sd.Cells[rowIndex, colIndex].CellType = gt;
                    }
                    break;
                default:
                    break;
            }

            if (rowIndex == -1)
            {
                sd.Columns[colIndex].VerticalAlignment = CellVerticalAlignment.Center;
            }
            else
            {
                sd.Cells[rowIndex, colIndex].VerticalAlignment = CellVerticalAlignment.Center;
            }
        }
        // 關於Grid中Image Button Action
        public void setImgBtnCellType(SheetView sd, int rowIndex, int colIndex, cellType type = cellType.Text, string TextValue = "", string tagValue = "", string imgName = "", ImageList imglist = null, bool isReadOnly = false, Color readonlyColor = default(Color), Color ButtonColor = default(Color))
        {
            // Builds an image button cell: the vertical layout puts the picture above the text and
            // the horizontal one puts it left of text drawn at 0 degrees. The cell's Tag receives
            // tagValue and its Text receives TextValue before the type is assigned to the cell or
            // column. Types other than the two button types only get vertical centering.
            if (rowIndex >= sd.Rows.Count)
            {
                MessageBox.Show(Globals.EMessages.Get("CheckColumnSet"), "setImgBtnCellType", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            switch (type)
            {
                case cellType.ButtonCellTypeV:
                    ButtonCellTypePOS btnVertCT = new ButtonCellTypePOS();
                    // ButtonColor with visual-style back color off, so the given color is what the
                    // button shows.
                    btnVertCT.ButtonColor = ButtonColor;
                    btnVertCT.TextAlign = ButtonTextAlign.TextBottomPictureTop;
                    btnVertCT.Text = TextValue;
                    btnVertCT.UseVisualStyleBackColor = false; // 額外調整以取代底色
                    // Grid欄位與商品編號一致
                    sd.Cells[rowIndex, colIndex].Tag = tagValue;
                    sd.Cells[rowIndex, colIndex].Text = TextValue;
                    // The vertical button shows a picture only when imgName is not empty; the
                    // horizontal one looks its image up unconditionally, so it needs an ImageList
                    // that contains the key, since IndexOfKey returns -1 for a missing key and
                    // indexing with -1 throws.
                    if (imgName != "") btnVertCT.Picture = imglist.Images[imglist.Images.IndexOfKey(imgName)];

                    if (rowIndex == -1)
                    {
                        sd.Columns[colIndex].CellType = btnVertCT;
                        sd.Columns[colIndex].HorizontalAlignment = CellHorizontalAlignment.Center;
                    }
                    else
                    {
                        sd.Cells[rowIndex, colIndex].CellType = btnVertCT;
                        sd.Cells[rowIndex, colIndex].HorizontalAlignment = CellHorizontalAlignment.Center;
                    }
                    break;

                case cellType.ButtonCellTypeH:
                    ButtonCellTypePOS btnHorzCT = new ButtonCellTypePOS();
                    btnHorzCT.ButtonColor = ButtonColor;
                    btnHorzCT.TextOrientation = TextOrientation.TextRotateCustom;
                    btnHorzCT.TextRotationAngle = 0; //文字橫向顯示0度
                    btnHorzCT.TextAlign = ButtonTextAlign.TextRightPictureLeft;
                    btnHorzCT.Text = TextValue;
                    btnHorzCT.UseVisualStyleBackColor = false; // 額外調整以取代底色
                    // Grid欄位與商品編號一致
                    sd.Cells[rowIndex, colIndex].Tag = tagValue;
                    sd.Cells[rowIndex, colIndex].Text = TextValue;
                    btnHorzCT.Picture = imglist.Images[imglist.Images.IndexOfKey(imgName)];

                    if (rowIndex == -1)
                    {
                        sd.Columns[colIndex].CellType = btnHorzCT;
                        sd.Columns[colIndex].HorizontalAlignment = CellHorizontalAlignment.Left;
                    }
                    else
                    {
                        sd.Cells[rowIndex, colIndex].CellType = btnHorzCT;
                        sd.Cells[rowIndex, colIndex].HorizontalAlignment = CellHorizontalAlignment.Left;
                    }
                    break;
            }

            if (rowIndex == -1)
            {
                sd.Columns[colIndex].VerticalAlignment = CellVerticalAlignment.Center;
            }
            else
            {
                sd.Cells[rowIndex, colIndex].VerticalAlignment = CellVerticalAlignment.Center;
            }
        }
        /// <summary>
        /// 傳回陣列
        /// </summary>
        /// <param name="sd"></param>
        /// <returns></returns>
        public object[,] GetGridArray(SheetView sd)
        {
            object[,] saa;
            // The array is created as string[,] and stored in an object[,] variable, so only
            // strings can go into it; anything else would throw ArrayTypeMismatchException. Every
            // value stored below is a string from GetText.
            object[,] sss = new string[sd.RowCount, sd.ColumnCount];
            saa = sss;
            for (int r = 0; r < sd.RowCount; r++)
            {
                for (int c = 0; c < sd.ColumnCount; c++)
                {
                    // Number Grid防呆
                    if (sd.GetCellType(r, c).ToString() == "NumberCellType")
                    {
                        if (sd.GetText(r, c) == "")
                        { sd.SetText(r, c, "1"); }

                        saa[r, c] = sd.GetText(r, c).Replace(",", "");
                    }
                    else
                    {
                        saa[r, c] = sd.GetText(r, c);
                    }
                }
            }

            return saa;
        }

        /// <summary>
        /// Grid基本設定，包含引數格式與變更設定
        /// </summary>
        /// <param name="ssn"></param>
        public void ssnInit(FpSpread ssn, bool RemoveRows = true)
        {
            // Standard grid behavior: copies without headers, typing replaces the cell content,
            // selection by cells, no text overflow into neighbors, automatic formula recalculation
            // and a horizontal scroll bar only when needed.
            SheetView sd = ssn.ActiveSheet;

            ssn.ClipboardOptions = ClipboardOptions.NoHeaders;
            ssn.ScrollBarShowMax = true;
            ssn.EditModePermanent = false;
            ssn.EditModeReplace = true;
            ssn.SelectionBlockOptions = SelectionBlockOptions.Cells;
            sd.OperationMode = OperationMode.Normal;
            ssn.AllowCellOverflow = false;
            ssn.ActiveSheet.AutoUpdateNotes = true;
            ssn.ActiveSheet.AutoCalculation = true;
            ssn.HorizontalScrollBarPolicy = ScrollBarPolicy.AsNeeded;

            // Binding data does not resize columns or replace their headings, so widths and labels
            // set in code survive a new data source.
            sd.DataAutoSizeColumns = false;
            sd.DataAutoHeadings = false;


            // By default every existing row is removed, leaving an empty sheet.
            if (RemoveRows == true)
            {
                if (sd.RowCount > 0)
                {
                    sd.RemoveRows(0, sd.RowCount);
                }
            }
        }

        public void ssnRemoveRows(FpSpread ssn)
        {
            // Removes every row of the active sheet and does nothing when it is already empty.
            SheetView sd = ssn.ActiveSheet;
            if (sd.RowCount > 0)
            {
                sd.RemoveRows(0, sd.RowCount);
            }
        }

        public void SetActiveRowCol(FpSpread ssn, SheetView sd, int rowIndex, int colIndex)
        {
            // Makes the cell active and scrolls the top-left viewport so that cell shows at the
            // top-left corner.
            sd.SetActiveCell(rowIndex, colIndex);
            ssn.ShowCell(0, 0, rowIndex, colIndex, VerticalPosition.Top, HorizontalPosition.Left);
        }

        public void ssr_EditChange(SheetView sd, TextBox txtSearch)
        {
            // Works like typing into a search box: a non-empty active cell appends its text to
            // txtSearch, and an empty one drops the last character. Example: "AB" with an empty
            // cell becomes "A"; an empty box stays empty.
            string sFind = sd.ActiveCell.Text;
            if (sFind != "")
            {
                txtSearch.Text = txtSearch.Text + sFind;
            }
            else
            {
                if (sFind == "")
                {
                    txtSearch.Text = (txtSearch.Text.Length > 0 ? txtSearch.Text.Substring(0, txtSearch.Text.Length - 1) : "");
                }
            }
        }
        public void ssn_RowDataSync(SheetView sd, int rowIndex, object[,] sssa)
        {
            // Writes sssa[i, 0] into column i of rowIndex for every i that is both a sheet column,
            // with the bound checked inclusively, and within the array's first dimension; only the
            // first entry of the second dimension is read. Null entries are skipped, and a
            // rowIndex past the last row writes nothing. Example: a 3-entry array on a 5-column
            // sheet fills columns 0 to 2.
            if (sssa == null) return;

            for (int sc = 0; sc <= sd.ColumnCount; sc++)
            {
                for (int ssss = 0; ssss <= sssa.GetUpperBound(0); ssss++)
                {
                    if (sc == ssss && sssa[ssss, 0] != null && sd.RowCount - 1 >= rowIndex)
                    {
                        sd.SetValue(rowIndex, ssss, sssa[ssss, 0].ToString(""));
                    }
                }
            }
        }
        #endregion
        #region Misc common methods

        /// <summary>
        /// Shared thin border side used by the header and footer methods; the dashed one marks the
        /// cut line between copies.
        /// </summary>
        ComplexBorderSide cBorderSide = new ComplexBorderSide(ComplexBorderSideStyle.ThinLine);
        ComplexBorderSide cBorderSideDash = new ComplexBorderSide(ComplexBorderSideStyle.DashedLine);
        /// <summary>
        /// 取得spread tag/text element
        /// </summary>
        /// <param name="sd"></param>
        /// <param name="row"></param>
        /// <param name="col"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public string getGridSelected(SheetView sd, int row, int col, string type)
        {
            // An empty sheet, or a cell whose Tag is null, returns an empty string, even when text
            // is asked for. Any type other than "tag" or "text" also gives an empty string.
            if (sd.RowCount == 0) return "";
            if (sd.GetTag(row, col) == null) return "";

            string slave = "";
            switch (type)
            {
                case "tag":
                    slave = sd.GetTag(row, col).ToString();
                    break;
                case "text":
                    slave = sd.GetText(row, col).ToString();
                    break;
            }
            return slave;
        }


        #endregion

        #region 共用驗證資料
        /// <summary>
        /// 檢查一個可能為空值的 TextBox
        /// </summary>
        /// <param name="fieldname">要檢查的欄位</param>
        /// <param name="txtbox">包含值的文字方塊</param>
        /// <returns></returns>
        public bool txtValidateEmpty(string fieldname, TextBox txtbox)
        {
            // Only a completely empty string fails; a box holding only spaces passes. On failure
            // the MustInput warning shows and focus returns to the box.
            bool isValid = true;
            if (txtbox.Text == string.Empty)
            {
                string strMsg = Globals.EMessages.Get("MustInput");
                MessageBox.Show(fieldname + ": " + strMsg, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtbox.Focus();
                return false;
            }
            return isValid;
        }

        public bool txtValidateTagEmpty(string fieldname, TextBox txtbox)
        {
            // Same flow as the text check, but it tests the Tag and warns with InputError instead
            // of MustInput.
            bool isValid = true;
            if (txtbox.Tag == string.Empty)
            {
                string strMsg = Globals.EMessages.Get("InputError");
                MessageBox.Show(fieldname + ": " + strMsg, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtbox.Focus();
                return false;
            }
            return isValid;
        }

        /// <summary>
        /// 檢查一個可能為空值的 CombiBox
        /// </summary>
        /// <param name="fieldname">要檢查的欄位</param>
        /// <param name="cbox">下拉選單</param>
        /// <returns></returns>
        public bool cboxValidateEmpty(string fieldname, ComboBox cbox)
        {
            bool isValid = true;
            // SelectedValue is converted to an int, and zero or below fails, so a null selection
            // also fails because Convert.ToInt32 turns null into 0. The value must be numeric,
            // since a non-numeric one throws instead of failing.
            if (Convert.ToInt32(cbox.SelectedValue) <= 0)
            {
                string strMsg = Globals.EMessages.Get("MustInput");
                MessageBox.Show(fieldname + ": " + strMsg, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cbox.Focus();
                return false;
            }
            return isValid;
        }

        /// <summary>
        /// 檢查DateString
        /// </summary>
        /// <param name="txtbox"></param>
        /// <returns></returns>
        public bool txtValidateDateFormat(string fieldname, MaskedDateEntryControl.MaskedDateTextBox txtbox)
        {
            bool isValid = true;
            // Three checks in order: blank or only slashes gives MustInput; fewer than eight
            // characters once slashes and trailing spaces are removed gives InputError; text that
            // DateTime.TryParse cannot read gives InputError. Example: a four-digit year with a
            // one-digit month and day leaves six characters and fails even though it would parse.
            if (txtbox.Text == "" || txtbox.Text.Replace("/", "").TrimEnd() == "")
            {
                string strMsg = Globals.EMessages.Get("MustInput");
                MessageBox.Show(fieldname + ": " + strMsg, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtbox.Focus();
                return false;
            }
            if (txtbox.Text != "" && txtbox.Text.Replace("/", "").TrimEnd().Length < 8)
            {
                string strMsg = Globals.EMessages.Get("InputError");
                MessageBox.Show(fieldname + ": " + strMsg, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtbox.Focus();
                return false;
            }
            DateTime dt;
            // TryParse uses the current culture, so the accepted order of year, month and day
            // follows the machine's settings.
            if (!DateTime.TryParse(txtbox.Text, out dt))
            {
                string strMsg = Globals.EMessages.Get("InputError");
                MessageBox.Show(fieldname + ": " + strMsg, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtbox.Focus();
                return false;
            }
            return isValid;
        }

        /// <summary>
        /// 檢查DateString
        /// </summary>
        /// <param name="fieldtype">Date or Time ， Date為必選項目，Time為非必選項目</param>
        /// <param name="txtbox"></param>
        /// <returns></returns>
        public bool txtValidateDateStringFormat(string fieldtype, string InputMessage, MaskedTextBox txtbox, bool NeedFlag = true)
        {
            bool isValid = true;

            // 必選項目，若為空值則回傳false
            if (NeedFlag == true)
            {
                if ((fieldtype == "Date" && (txtbox.Text == "" || txtbox.Text.Replace("/", "").TrimEnd() == "")) ||
                    (fieldtype == "Time" && (txtbox.Text == "" || txtbox.Text.Replace(":", "").TrimEnd() == "")))
                {
                    string strMsg = Globals.EMessages.Get("MustInput");
                    MessageBox.Show(InputMessage + ": " + strMsg, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtbox.Focus();
                    return false;
                }
            }

            // 檢查格式
            if (fieldtype == "Date")
            {
                // A Date needs at least eight characters once slashes are removed and must parse.
                if (txtbox.Text.Replace("/", "").TrimEnd() != "")
                {
                    if (txtbox.Text != "" && txtbox.Text.Replace("/", "").TrimEnd().Length < 8)
                    {
                        string strMsg = Globals.EMessages.Get("InputError");
                        MessageBox.Show(InputMessage + ": " + strMsg, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtbox.Focus();
                        return false;
                    }
                    DateTime dt;
                    if (!DateTime.TryParse(txtbox.Text, out dt))
                    {
                        string strMsg = Globals.EMessages.Get("InputError");
                        MessageBox.Show(InputMessage + ": " + strMsg, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtbox.Focus();
                        return false;
                    }
                }
            }
            else if (fieldtype == "Time")
            {
                if (txtbox.Text.Replace(":", "").TrimEnd() != "")
                {
                    // A Time needs at least four characters once colons are removed. Example:
                    // "09:30" leaves "0930", exactly four, and passes this step.
                    if (txtbox.Text != "" && txtbox.Text.Replace(":", "").TrimEnd().Length < 4)
                    {
                        string strMsg = Globals.EMessages.Get("InputError");
                        MessageBox.Show(": " + strMsg, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtbox.Focus();
                        return false;
                    }

                    DateTime dt;
                    // 要用 SQL Datetime (解決本機時間與Server不同步的問題)
                    if (!DateTime.TryParse(new sysBLL().GetDateTimeFromDB().DateTimeNow.ToString("yyyy/MM/dd HH:mm:ss").Substring(0, 10) + " " + txtbox.Text.TrimEnd() + ":00", out dt))
                    {
                        string strMsg = Globals.EMessages.Get("InputError");
                        MessageBox.Show(InputMessage + ": " + strMsg, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtbox.Focus();
                        return false;
                    }
                }
            }

            return isValid;
        }
        // 針對textbox
        /// <summary>
        /// 檢查DateString
        /// </summary>
        /// <param name="fieldtype">Date or Time ， Date為必選項目，Time為非必選項目</param>
        /// <param name="txtbox"></param>
        /// <returns></returns>
        public bool txtValidateDateStringFormat(string fieldtype, string InputMessage, TextBox txtbox, bool NeedFlag = true)
        {
            // TextBox version of the date check with no messages: it only moves focus and returns
            // false, so the caller must explain the failure. It always checks the date form,
            // whatever fieldtype is.
            bool isValid = true;

            // 必選項目，若為空值則回傳false
            if (NeedFlag == true)
            {
                if ((txtbox.Text == "" || txtbox.Text.Replace("/", "").TrimEnd() == ""))
                {
                    txtbox.Focus();
                    return false;
                }
            }

            // 檢查格式
            if (txtbox.Text.Replace("/", "").TrimEnd() != "")
            {
                if (txtbox.Text != "" && txtbox.Text.Replace("/", "").TrimEnd().Length < 8)
                {
                    txtbox.Focus();
                    return false;
                }
                DateTime dt;
                if (!DateTime.TryParse(txtbox.Text, out dt))
                {
                    txtbox.Focus();
                    return false;
                }
            }

            return isValid;
        }

        /// <summary>
        /// 檢查輸入值不能為空
        /// </summary>
        /// <param name="fieldname">Sample: Date, Time</param>
        /// <param name="strdt">a string among the range of yyyy/MM/dd</param>
        /// <returns></returns>
        public bool ValidateDateFormat(string fieldname, string strdt)
        {
            // Pure check with no UI. Blank input, ignoring slashes and spaces at either end, is
            // false. "Date" needs eight characters without slashes and a successful parse; "Time"
            // needs four characters without colons and must parse against the server's date, which
            // costs a database round trip. Any other fieldname with non-blank input returns true.
            if (strdt.Replace("/", "").TrimEnd().Trim() == "")
            {
                return false;
            }
            if (strdt.Replace("/", "").TrimEnd().Trim() != "")
            {
                if (fieldname == "Date")
                {
                    if (strdt.Replace("/", "").TrimEnd().Length < 8) return false;

                    DateTime dt;
                    if (!DateTime.TryParse(strdt, out dt)) return false;
                }
                else if (fieldname == "Time")
                {
                    if (strdt.Replace(":", "").TrimEnd().Length < 4) return false;

                    DateTime dt;
                    // 要用 SQL Datetime (解決本機時間與Server不同步的問題)
                    if (
                        !DateTime.TryParse(new sysBLL().GetDateTimeFromDB().DateTimeNow.ToString("yyyy/MM/dd HH:mm:ss").Substring(0, 10) + " " + strdt.TrimEnd() + ":00", out dt)
                        ) return false;
                }
            }
            return true;
        }
        #endregion
        #region 其他 雜項
        /// <summary>
        /// 判斷該筆資料是否已在被別人使用
        /// </summary>
        public void DoUsingData(string pType, string pLoginPID, string pProgramcode, string pSubProgram, string sNo)
        {
        }

        /// <summary>
        /// 判斷該筆資料是否已在被別人使用
        /// </summary>
        public string ConfirmUsingData(string pPid, string pProgramcode, string pSubProgram, string sNo, bool pAllowEdit = true)
        {
            string strMsg = "";

            return strMsg;
        }

        /// <summary>
        /// 新增操作軌跡資料
        /// </summary>
        /// <param name="pLoginName">操作人員</param>
        /// <param name="pTrans">交易作業</param>
        /// <param name="pTBStatus">異動資料表</param>
        /// <param name="pTransId">交易代碼</param>
        /// <param name="pRemark">交易說明</param>      
        public void DoSysLog(string pLoginName, string pTrans, string pTBStatus = "", string pTransId = "", string pRemark = "")
        {
        }
        #endregion

        public SqlCommand cmdOpen(StringBuilder sql, SqlConnection SQLCnn, string strcnn)
        {
            // Opens the caller's connection only if it is closed, then returns a command for the
            // built SQL; the caller owns both objects and disposes them.
            OpenSqlConn(SQLCnn, strcnn);

            return new SqlCommand(sql.ToString(), SQLCnn);
        }

        public SqlConnection OpenSqlConn(SqlConnection SQLCnn, string strcnn)
        {
            // The connection string is assigned only while the connection is closed, because it
            // cannot be changed on an open connection. A connection in any other state is returned
            // unchanged.
            if (SQLCnn.State == ConnectionState.Closed)
            {
                SQLCnn.ConnectionString = strcnn;
                SQLCnn.Open();
            }

            return SQLCnn;
        }

        public string MaxTxtboxLengthInfo(TextBox txtInput)
        {
            // Length is measured with the LengthAS400 extension rather than the plain character
            // count, and compared with the box's MaxLength.
            int strLength = txtInput.Text.TrimEnd().Length;
            int maxlen = txtInput.MaxLength;

            // strLength 不能取TextBox本身的值，仍需呼叫 LengthAS400()。
            strLength = txtInput.Text.LengthAS400();

            // Over the limit, exactly one character is cut from the end and the caret moves to the
            // end, so a paste that goes several characters over is trimmed only one at a time per
            // call. Example: MaxLength 10 and a measured length of 11 removes the last character,
            // then measures again.
            if (strLength > maxlen)
            {
                txtInput.Text = txtInput.Text.Left(txtInput.Text.Length - 1);
                txtInput.SelectionStart = txtInput.Text.Length;
                txtInput.SelectionLength = 0;
            }

            strLength = txtInput.Text.LengthAS400();
            string strLenInfo = Globals.EMessages.Get("InputLength");
            // Returns a label like " ▉ <InputLength text>: 9 /10" using the length measured after
            // any trim.
            return " ▉ " + strLenInfo + ": " + strLength.ToString() + " /" + maxlen.ToString();
        }


        #region InputBox
        public static DialogResult InputBox(string title, string promptText, ref string value)
        {
            // Builds a modal dialog on the fly with a label, a text box and OK and Cancel buttons;
            // Enter and Escape map to those buttons through AcceptButton and CancelButton.
            Form form = new Form();
            Label label = new Label();
            TextBox textBox = new TextBox();
            Button buttonOk = new Button();
            Button buttonCancel = new Button();

            form.Text = title;
            label.Text = promptText;
            textBox.Text = value;
            buttonOk.Text = "OK";
            buttonCancel.Text = "Cancel";
            buttonOk.DialogResult = DialogResult.OK;
            buttonCancel.DialogResult = DialogResult.Cancel;

            label.SetBounds(9, 20, 372, 13);
            textBox.SetBounds(12, 36, 372, 20);
            buttonOk.SetBounds(228, 72, 75, 23);
            buttonCancel.SetBounds(309, 72, 75, 23);

            label.AutoSize = true;
            textBox.Anchor = textBox.Anchor | AnchorStyles.Right;
            buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

            form.ClientSize = new Size(396, 107);
            form.Controls.AddRange(new Control[] { label, textBox, buttonOk, buttonCancel });
            // The width becomes the larger of 300 and the label's right edge plus 10, so long
            // prompts widen the dialog while the height stays 107.
            form.ClientSize = new Size(Math.Max(300, label.Right + 10), form.ClientSize.Height);
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.MinimizeBox = false;
            form.MaximizeBox = false;
            form.AcceptButton = buttonOk;
            form.CancelButton = buttonCancel;

            DialogResult dialogResult = form.ShowDialog();
            // value receives the box's text whichever button closed the dialog; callers must check
            // the returned DialogResult before trusting it.
            value = textBox.Text;
            return dialogResult;
        }
        #endregion
        #region SelectLanguage
        public void RefreshLanguage(Form form, IDbConnection db)
        {
            try
            {
                // A top-level form either translates itself directly, for three named forms, or
                // translates the open child forms inside its MDI client, each under its own name,
                // and its menu items under the form's name. A form with a parent is translated
                // under its own name.
                if (form.Parent.IsEmpty())
                {
                    if ((new string[] { "frmBatchWO", "frmPWChange", "frmBigImage" }).Contains(form.Name))
                    {
                        Deserialize(Globals.Language, form.Name, form, db);
                    }
                    else
                    {
                        foreach (Control c in form.Controls)
                        {
                            // Type checks compare full runtime type names, so a class derived from
                            // MdiClient or MenuStrip would not match.
                            if (c.GetType().ToString() == "System.Windows.Forms.MdiClient" && c.HasChildren)
                            {
                                foreach (Control mdiChild in c.Controls)
                                {
                                    // Only child forms that contain controls are translated.
                                    if (mdiChild.HasChildren)
                                    {
                                        Deserialize(Globals.Language, mdiChild.Name, mdiChild, db);
                                    }
                                }
                            }
                            if (c.GetType().ToString() == "System.Windows.Forms.MenuStrip")
                            {
                                foreach (ToolStripMenuItem item in ((MenuStrip)c).Items)
                                {
                                    Deserialize(Globals.Language, form.Name, item, db);
                                }
                            }
                        }
                    }
                }
                else {
                    Deserialize(Globals.Language, form.Name, form, db);//for children change
                }
            }
            catch (Exception aa)
            {
            }
            // The chosen language is written to the config even when translation failed, since the
            // catch above returns nothing and the save comes after it.
            appconfig.SetAppSetting("Language", Globals.Language);
        }

        /// <summary>
        /// 序列化form與元件並修改資料庫內容中的語系資訊
        /// </summary>
        /// <param name="formName"></param>
        /// <param name="root"></param>
        /// <param name="db"></param>
        public void Serialize(string formName, Control root, IDbConnection db)
        {
            // Seeds LanguageString rows for one form from its live controls, using the root
            // control's children and everything nested below them.
            FormFields rootField = new FormFields(root);
            SerializeControl(formName, rootField, root, db);
        }

        private void SerializeControl(string formName, FormFields Field, Control Ctrl, IDbConnection db)
        {


            foreach (Control childCtrl in Ctrl.Controls)
            {
                // Renames the live MdiClient control to "MdiClient" so its name is stable when it
                // is recorded.
                if (childCtrl.GetType().ToString() == "System.Windows.Forms.MdiClient") childCtrl.Name = "MdiClient";

                FormFields childField = new FormFields(childCtrl);
                Field.ChildControls.Add(childField);

                // Full type names that are never recorded: text inputs, masked boxes, trees, list
                // boxes, pictures, spread grids and the checked combo box. Names are compared
                // exactly, so derived types are not matched.
                string[] pass = { "System.Windows.Forms", "System.Windows.Forms.MdiClient", "System.Windows.Forms.TextBox", "Syncfusion.Windows.Forms.Tools.TextBoxExt", "System.Windows.Forms.MaskedTextBox", "System.Windows.Forms.TreeView", "CRM.CheckedComboBox", "System.Windows.Forms.PictureBox", "System.Windows.Forms.ListBox", "FarPoint.Win.Spread.FpSpread"};
                // Also skips controls whose text is "*" and the control named btnId.
                if (childField.Text != "*" && childField.Name != "btnId" && Array.IndexOf(pass, childCtrl.GetType().ToString()) == -1)
                {
                    UpdateLanguageString(formName, childCtrl.GetType().ToString(), childField.Name, childField.Text, db);
                }

                // Recurses into any container except the MDI client, so open child forms are not
                // recorded under this form.
                if (childCtrl.Controls.Count > 0 && childCtrl.GetType().ToString() != "System.Windows.Forms.MdiClient")
                {
                    SerializeControl(formName, childField, childCtrl, db);
                }
            }
        }

        private void UpdateLanguageString(string formName, string resourceType, string resourceName, string fieldText, IDbConnection db)
        {
            // 序列化form與控制項並修改資料庫內容中的語系檔
            StringBuilder sql = new StringBuilder();

            // Checks whether this form already has a row for the control name; the control type is
            // not part of the match.
            sql.AppendFormat(@"
                    select a.Id, a.FormName, a.ResourceName 
                    from LanguageString a                                         
                    where a.FormName = @FormName
                      and a.ResourceName = @FieldName
                ");

            var langStrings = db.Query<languagestring>(sql.ToString(), new { FormName = formName, FieldName = resourceName }).ToList();

            // Inserts only when no row exists, so translations already edited in the table are
            // never overwritten by a later Serialize run.
            if (langStrings.Count == 0)
            {
                sql.Clear();

                // Controls with an empty Name are not recorded.
                if (resourceName != "")
                {
                    // All three language columns start with the current text; the user columns are
                    // fixed at 1 and the timestamps come from the database's date() function.
                    sql.AppendFormat(@"
	                    insert into LanguageString (FormName, ResourceType, ResourceName, L1, L2, L3, createdby, created, updatedby, updated)
	                    values ( @FormName, @ResourceType, @ResourceName, @FieldText, @FieldText, @FieldText, 1, date(), 1, date());
	                ");

                    db.Execute(sql.ToString(), new { FormName = formName, ResourceType = resourceType, ResourceName = resourceName, FieldText = fieldText });
                }
            }
        }

        // 從資料庫的語系資料反序列化到form
        private void Deserialize(string language, string formName, Control Ctrl, IDbConnection db)
        {
            FormFields rootField = new FormFields();

            StringBuilder sql = new StringBuilder();

            // Loads every row for the form, ordered by resource type, resource name and L1.
            sql.AppendFormat(@"
                    select a.Id, a.FormName,  a.ResourceType, a.ResourceName, L1, L2, L3 
                    from LanguageString a                                         
                    where a.FormName = @FormName
                    order by a.ResourceType, a.ResourceName, a.L1
                ");

            var langStrings = db.Query<languagestring>(sql.ToString(), new { FormName = formName }).ToList();

            if (langStrings.Count > 0)
            {
                foreach (var langString in langStrings)
                {
                    FormFields childField = new FormFields();
                    childField.Name = langString.resourceName.ToString("");
                    // Cht, Eng and Thai pick L1, L2 and L3; any other language leaves the text
                    // null.
                    if (language == Globals.Cht)
                    {
                        childField.Text = langString.L1.ToString("");
                    }
                    else if (language == Globals.Eng)
                    {
                        childField.Text = langString.L2.ToString("");
                    }
                    else if (language == Globals.Thai)
                    {
                        childField.Text = langString.L3.ToString("");
                    }
                    // Inserting at the front reverses the query order, so when two rows share a
                    // name, the matching below finds the later one first.
                    rootField.ChildControls.Insert(0, childField);
                }
            }

            // The root control takes the text of the first entry named like it.
            if (rootField.ChildControls.Where(x => x.Name == Ctrl.Name).Count() > 0)
            {
                Ctrl.Text = rootField.ChildControls.Where(x => x.Name == Ctrl.Name).FirstOrDefault().Text;
            }

            // Applies the list to the root's children, recursively, through the three-argument
            // overload.
            DeserializeControl(formName, rootField, Ctrl);
        }

        // 因ToolStripMenuItem Type別之故，多增了此段
        private void Deserialize(string language, string formName, ToolStripMenuItem Ctrl, IDbConnection db)
        {
            // Menu version: loads only the form's rows whose resource type is MenuStrip and
            // applies them to this item and its drop-down.
            FormFields rootField = new FormFields();

            StringBuilder sql = new StringBuilder();

            sql.AppendFormat(@"
                    select a.Id, a.FormName,  a.ResourceType, a.ResourceName, L1, L2, L3 
                    from LanguageString a                                         
                    where a.FormName = @FormName
                      and a.resourceType = 'System.Windows.Forms.MenuStrip'   
                ");

            var langStrings = db.Query<languagestring>(sql.ToString(), new { FormName = formName, ResourceName = Ctrl.Name }).ToList();

            if (langStrings.Count > 0)
            {
                foreach (var langString in langStrings)
                {
                    FormFields childField = new FormFields();
                    childField.Name = langString.resourceName.ToString("");
                    if (language == Globals.Cht)
                    {
                        childField.Text = langString.L1.ToString("");
                    }
                    else if (language == Globals.Eng)
                    {
                        childField.Text = langString.L2.ToString("");
                    }
                    else if (language == Globals.Thai)
                    {
                        childField.Text = langString.L3.ToString("");
                    }
                    rootField.ChildControls.Insert(0, childField);
                }
            }

            DeserializeControl(formName, rootField, Ctrl, db);
        }

        /// <summary>
        /// 反序列化(Deserialize)
        /// </summary>
        /// <param name="Field"></param>
        /// <param name="Ctrl"></param>
        private void DeserializeControl(string formName, FormFields Field, Control Ctrl, IDbConnection db)
        {
            // Sets the text of direct children found by name, except those whose names begin with
            // "txt", and continues into nested entries through the three-argument overload.
            if (Field == null) return;
            foreach (FormFields childField in Field.ChildControls)
            {
                if (Ctrl.Controls[childField.Name] != null)
                {
                    if (childField.Name.Substring(0, 3) != "txt") Ctrl.Controls[childField.Name].Text = childField.Text;

                    if (childField.ChildControls.Count > 0)
                    {
                        DeserializeControl(formName, childField, Ctrl.Controls[childField.Name]);
                    }
                }
            }
        }

        // ToolStripMenuItem不會有Controls之複雜度，故改寫上方Method的Overload判斷
        private void DeserializeControl(string formName, FormFields Field, ToolStripMenuItem Ctrl, IDbConnection db)
        {
            // For each entry it looks first among this item's sibling items, through its current
            // parent strip, then among its own drop-down items, and sets the text of the first
            // match; items nested deeper are not reached.
            if (Field == null) return;
            foreach (FormFields childField in Field.ChildControls)
            {
                if (Ctrl.GetCurrentParent().Items[childField.Name] != null)
                { Ctrl.GetCurrentParent().Items[childField.Name].Text = childField.Text; }
                else if (Ctrl.DropDown.Items[childField.Name] != null)
                { Ctrl.DropDown.Items[childField.Name].Text = childField.Text; }
            }
        }


        /// <summary>
        /// 反序列化(Deserialize)，含Grid欄位標題與BindingNavigator項目
        /// </summary>
        /// <param name="Field"></param>
        /// <param name="Ctrl"></param>
        private void DeserializeControl(string formName, FormFields Field, Control Ctrl)
        {
            // Entry names can carry dots: "grid.Class.col" labels a grid column, "navigator.item"
            // names a BindingNavigator item, and a plain name sets a control's Text. Only the part
            // before the first dot is looked up among this control's children, and names starting
            // with "txt" are never changed.
            if (Field == null) return;
            foreach (FormFields childField in Field.ChildControls)
            {
                // 排除含「.」之物件之檢查，[rptGrid.SupplyChain][colItem]
                string currTag = childField.Name.Split('.')[0];

                if (Ctrl.Controls[currTag] != null)
                {
                    // Names shorter than three characters are compared whole, so no substring past
                    // their end is taken.
                    if ((currTag.Length>3?currTag.Substring(0,3):currTag) != "txt")
                    {
                        if (Ctrl.Controls[currTag].GetType().Name == "FpSpread" )
                        {
                            if (childField.Name.Split('.').Count() == 3)
                            {
                                // The column index comes from reflection: a static field named Col
                                // on the nested class formName+class01 inside this namespace.
                                // Example: "spdMain.Cols.colQty" on form frmX reads the field
                                // colQty of type CRM.frmX+Cols; if it holds 3, column 3 of the
                                // grid's first sheet gets the label. A missing type throws here,
                                // and the caller's catch ends that translation pass.
                                string class01 = childField.Name.Split('.')[1];
                                string Col = childField.Name.Split('.')[2];
                                int i_Col = 0;
                                // sample : [rsatransaction.spdTransaction][colIT][O]
                                i_Col = (int)Type.GetType(GetType().Namespace + "." + formName + "+" + class01, true).GetFields().Where(x => x.Name == Col).First().GetValue(null);
                                ((FpSpread)Ctrl.Controls[currTag]).Sheets[0].Columns[i_Col].Label = childField.Text.Replace("\\n", "\n");
                            }
                        }
                        else if (Ctrl.Controls[currTag].GetType().Name == "BindingNavigator")
                        {
                            if (Ctrl.HasChildren && childField.Name.Split('.').Count() == 2)
                            {
                                // A navigator entry needs exactly two parts; a literal
                                // backslash-r-backslash-n in the stored text becomes a real line
                                // break.
                                string spdtj01 = childField.Name.Split('.')[1];
                                ((BindingNavigator)Ctrl.Controls[currTag]).Items[spdtj01].Text = childField.Text.Replace("\\r\\n", "\r\n");
                            }
                        }
                        else
                        {
                            Ctrl.Controls[currTag].Text = childField.Text;
                        }
                    }


                    if (Ctrl.Controls[currTag].HasChildren)
                    {
                        // Recursion passes the whole list again rather than a sub-list, so every
                        // name is tried at each nesting level.
                        DeserializeControl(formName, Field, Ctrl.Controls[currTag]);
                    }
                }
            }
        }

        /// <summary>
        /// 寫入App.config
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        // 用法：setAppSettings("ProjectNamespace", "CRM");    
        public void setAppSettings(string key, string value)
        {
            // Writes through the shared APPConfig wrapper, the same store RefreshLanguage uses.
            appconfig.SetAppSetting(key, value);
        }

        /// <summary>
        /// 取得App.config, Reuse APPConfig Class
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public string getAppSettings(string key)
        {
            // Reads through the shared APPConfig wrapper.
            return appconfig.GetAppSetting(key);
        }

        public void SaveGridItemWidth<T>(string frmName, SheetView sd, T t)
        {
            // Key format is SpreadWidth.<form>.<sheet>, so each sheet of each form keeps its own
            // widths.
            string widthstring = "SpreadWidth." + frmName + "." + sd.SheetName;
            string widthvalue = "";


            int h = 0;
            // Pairs the h-th public field returned by GetFields with column h, not with the column
            // index the field holds, and writes "name:width," for each. Example: fields colA and
            // colB over widths 80 and 120 give "colA:80,colB:120,".
            foreach (FieldInfo fieldInfo in t.GetType().GetFields())
            {
                widthvalue += fieldInfo.Name + ":" + sd.Columns[h].Width.ToString() + ",";
                h++;
            }

            setAppSettings(widthstring, widthvalue);
        }

        public void LoadUserGridWidth<T>(string frmName, SheetView sd, T t)
        {
            string widthstring = "SpreadWidth." + frmName + "." + sd.SheetName;
            // Reads straight from the exe config file instead of ConfigurationManager.AppSettings;
            // a missing key gives null and the grid keeps its widths.
            string widthvalue = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings[widthstring]?.Value;//*** Mono 的 RefreshSection 不重讀剛存的設定

            setUserGridWidth(sd, t, widthvalue);
        }

        public void setUserGridWidth<T>(SheetView sd, T t, string widthstring)
        {
            // Null means nothing saved, so the grid keeps its current widths.
            if (widthstring == null) return;
            //拆解字串
            foreach (string widthitem in widthstring.Split(','))
            {
                string[] sitem = widthitem.Split(':');
                // Pairs that do not split into exactly two parts are ignored, which covers the
                // empty piece after the trailing comma.
                if (sitem.Length == 2)
                {
                    try
                    {
                        string columnname = sitem[0].Trim();
                        int columnwidth = 20;
                        int.TryParse(sitem[1].Trim(), out columnwidth);
                        foreach (FieldInfo fieldInfo in t.GetType().GetFields())
                        {
                            //Field中的static int 才可取
                            if (fieldInfo.FieldType.Name == "Int32" && fieldInfo.Name == columnname)
                            {
                                // The field must be a const int, since GetRawConstantValue throws
                                // for other fields; the catch reports that per item and moves on
                                // to the next pair.
                                sd.SetColumnWidth(((int)fieldInfo.GetRawConstantValue()).ToInt(), columnwidth);
                                break;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Width setting error. (setUserGridWidth)", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

        }
        #endregion
        #region 稅別轉換
        /// <summary>
        /// 計算稅上比率
        /// </summary>
        /// <param name="pTaxType"></param>
        /// <param name="pTaxRate"></param>
        /// <returns></returns>
        public decimal GetTaxRateWeight(string pTaxType, string pTaxRate)
        {
            // A "%" sign is removed and an empty rate counts as 0. "Extra" returns rate/100 and
            // "Include" returns 1 + rate/100; any other type returns 0. Example: "5%" gives 0.05
            // for Extra and 1.05 for Include. A non-numeric rate makes decimal.Parse throw.
            pTaxRate = pTaxRate.Replace("%", "");
            pTaxRate = pTaxRate != "" ? pTaxRate : "0";
            decimal taxweight = 1;
            switch (pTaxType)
            {
                case "Extra":
                    taxweight = decimal.Parse(pTaxRate) / 100;
                    break;
                case "Include":
                    taxweight = 1 + decimal.Parse(pTaxRate) / 100;
                    break;
                default:
                    taxweight = 0;
                    break;
            }
            return taxweight;
        }  

        public void SetBorder(Cell cell, ComplexBorder border)
        {
            // Resets first so borders inherited by the cell are cleared before the new one is
            // applied.
            cell.ResetBorder();
            cell.Border = border;
        }

        #endregion
        #region 匯出EXCEL

        //將Grid內容輸出至指定位置，並以[開啟檔案]的方式開啟
        public void DoExcel(FpSpread ssnExcel, SheetView sdExcel, string FileName, bool isKeepBGColor = false, bool isDrawBorder = true)
        {
            // Exports the sheet to an .xlsx file in the user's Personal folder and opens it. The
            // name is FileName without slashes plus "-" and today's yyyyMMdd, so a second export
            // on the same day overwrites the first unless that file is open. Example:
            // "Sales/Report" becomes SalesReport-<date>.xlsx.
            Cursor.Current = Cursors.WaitCursor;
            string LocalPath = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal) + Path.DirectorySeparatorChar;
            string FileDate = DateTime.Now.ToString("yyyyMMdd");
            var fileFullPath = LocalPath + FileName.Replace("/", "") + "-" + FileDate + ".xlsx";
            int rowCount = sdExcel.RowCount;
            // An empty sheet shows a warning and writes no file.
            if (rowCount == 0)
            {
                MessageBox.Show("無資料可供匯出.", FileName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            var fi = new FileInfo(fileFullPath);
            if (fi.Exists)//for files exit
            {
                var html = new Eisk.Helpers.Checker();
                // An existing file that is still open elsewhere stops the export with a warning
                // instead of failing during the save.
                if (html.IsFileLocked(fi))//忘了關閉檔案後重新匯入者
                {
                    MessageBox.Show(Globals.EMessages.Get("SameExcelFileOpend"), FileName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            //Grid匯出EXCell讀檔時會受 AutoFilter錯誤影響，導致程式停止回應中斷，因此讀取前先強制取消
            bool isAutoFilter = sdExcel.AutoFilter;
            sdExcel.AutoFilter = false;

            //Grid匯出EXCell時會保留Grid上的背景色，因此設定背景色前暫存記錄Grid背景色，執行完後還原。 
            Color defaultHeadColor = sdExcel.ColumnHeader.DefaultStyle.BackColor;
            // The header default, row-range and column-range back colors saved here are the ones
            // put back after the save.
            Color customRowColor = sdExcel.Rows[0, sdExcel.RowCount - 1].BackColor;
            Color customColumnColor = sdExcel.Columns[0, sdExcel.ColumnCount - 1].BackColor;

            if (!isKeepBGColor)
            {
                sdExcel.ColumnHeader.DefaultStyle.BackColor = System.Drawing.Color.Transparent;
                sdExcel.Rows[0, sdExcel.RowCount - 1].BackColor = System.Drawing.Color.Transparent;
                sdExcel.Columns[0, sdExcel.ColumnCount - 1].BackColor =
                System.Drawing.Color.Transparent;

                sdExcel.Cells[0, 0, sdExcel.RowCount - 1, sdExcel.ColumnCount - 1].BackColor = System.Drawing.Color.Transparent;
            }
            // The black one-pixel border set here is removed after the save along with any borders
            // the sheet already had, because the cleanup sets every border to null whether or not
            // this flag was set.
            if (isDrawBorder)
            {
                //Grid匯出EXCell時會保留Grid上設定的框線
                LineBorder colborder = new LineBorder(System.Drawing.Color.Black, 1);
                sdExcel.ColumnHeader.Cells[0, 0, sdExcel.ColumnHeader.RowCount - 1, sdExcel.ColumnCount - 1].Border = colborder;
                sdExcel.Cells[0, 0, sdExcel.RowCount - 1, sdExcel.ColumnCount - 1].Border = colborder;
            }

            sdExcel.ColumnHeader.Cells[0, 0, sdExcel.ColumnHeader.RowCount - 1, sdExcel.ColumnCount - 1].VerticalAlignment = CellVerticalAlignment.Center;
            sdExcel.ColumnHeader.Cells[0, 0, sdExcel.ColumnHeader.RowCount - 1, sdExcel.ColumnCount - 1].HorizontalAlignment = CellHorizontalAlignment.Center;

            // Protection is lifted so the sheet can be written; after the export every sheet of
            // the spread is protected again, whatever state it had before.
            sdExcel.Protect = false;//先解掉保護才可匯出

            // Writes the OOXML workbook with values only, since NoFormulas drops formulas.
            ssnExcel.SaveExcel(fileFullPath, ExcelSaveFlags.UseOOXMLFormat | ExcelSaveFlags.NoFormulas);


            //執行完後還原背景色
            if (!isKeepBGColor)
            {
                sdExcel.ColumnHeader.DefaultStyle.BackColor = defaultHeadColor;
                sdExcel.Rows[0, sdExcel.RowCount - 1].BackColor = customRowColor;
                sdExcel.Columns[0, sdExcel.ColumnCount - 1].BackColor = customColumnColor;
            }

            //執行完後清除框線
            sdExcel.ColumnHeader.Cells[0, 0, sdExcel.ColumnHeader.RowCount - 1, sdExcel.ColumnCount - 1].Border = null;
            sdExcel.Cells[0, 0, sdExcel.RowCount - 1, sdExcel.ColumnCount - 1].Border = null;

            ProcessStartInfo sInfo = new ProcessStartInfo()
            {
                FileName = fileFullPath,
                WindowStyle = ProcessWindowStyle.Maximized
            };
            // Mono 在 Linux 上不能直接執行資料檔: 交給桌面的開啟程式
            if (Environment.OSVersion.Platform == PlatformID.Unix) { sInfo.Arguments = "\"" + sInfo.FileName + "\""; sInfo.FileName = "xdg-open"; }
            Process process = new Process()
            {
                StartInfo = sInfo
            };
            process.Start();

            foreach (SheetView sv in ssnExcel.Sheets)
            {
                sv.Protect = true;//恢復保護
            }
            sdExcel.AutoFilter = isAutoFilter;

            Cursor.Current = Cursors.Default;
        }


        /// <summary>
        /// 將Excel報表匯出至本地端並開啟
        /// </summary>
        /// <param name="ssp"></param>
        /// <param name="sp"></param>
        /// <param name="FileName"></param>
        public void DoExcel4SP(FpSpread ssp, SheetView sp, string FileName)
        {
            // Report version of DoExcel: same file naming, empty-sheet and open-file checks, but
            // it keeps formulas and leaves colors and borders alone. It turns on column and row
            // headers and the tab strip before saving and leaves them on afterwards.
            Cursor.Current = Cursors.WaitCursor;
            string LocalPath = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal) + Path.DirectorySeparatorChar;
            string FileDate = DateTime.Now.ToString("yyyyMMdd");
            var fileFullPath = LocalPath + FileName.Replace("/", "") + "-" + FileDate + ".xlsx";
            int rowCount = sp.RowCount;
            if (rowCount == 0)
            {
                MessageBox.Show("無資料可供匯出.", FileName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            sp.ColumnHeaderVisible = true;
            sp.RowHeaderVisible = true;
            ssp.TabStripPolicy = TabStripPolicy.AsNeeded;

            var fi = new FileInfo(fileFullPath);
            if (fi.Exists)
            {
                var html = new Eisk.Helpers.Checker();
                if (html.IsFileLocked(fi))
                {
                    MessageBox.Show(Globals.EMessages.Get("SameExcelFileOpend"), FileName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }


            //Grid匯出EXCell讀檔時會受 AutoFilter錯誤影響，導致程式停止回應中斷，因此讀取前先強制取消
            bool isAutoFilter = sp.AutoFilter;
            sp.AutoFilter = false;

            sp.Protect = false;
            // Saved as OOXML without NoFormulas, so formulas are kept in the workbook.
            ssp.SaveExcel(fileFullPath, ExcelSaveFlags.UseOOXMLFormat);

            ProcessStartInfo sInfo = new ProcessStartInfo()
            {
                FileName = fileFullPath,
                WindowStyle = ProcessWindowStyle.Maximized
            };
            // Mono 在 Linux 上不能直接執行資料檔: 交給桌面的開啟程式
            if (Environment.OSVersion.Platform == PlatformID.Unix) { sInfo.Arguments = "\"" + sInfo.FileName + "\""; sInfo.FileName = "xdg-open"; }
            Process process = new Process()
            {
                StartInfo = sInfo
            };
            process.Start();


            // Every sheet is protected again after the file is handed to the viewer, and the
            // active sheet's AutoFilter is restored.
            foreach (SheetView sv in ssp.Sheets)
            {
                sv.Protect = true;
            }
            sp.AutoFilter = isAutoFilter;
            Cursor.Current = Cursors.Default;
        }
        #endregion

        /// <summary>
        /// Price makes setCellType and setCellTypeHistory replace the requested type from the
        /// pricepoint setting; Qty and Default leave it as passed.
        /// </summary>
        public enum DesignationCol
        {
            Default = 0,
            Price = 1,
            Qty = 2,
        }

        /// <summary>
        /// The switches in this class match on these names; General is 0, the default value. The
        /// two button types are handled only by setImgBtnCellType, and the other setters give them
        /// just colors and centering.
        /// </summary>
        public enum cellType
        {
            Text = 1,
            TextCenter = 16,
            TextRight = 25,
            Number = 2,
            NumberSpace = 20,
            NumberCenter = 15,
            NumberCenterSpace = 17,
            Decimal = 3,
            Decimal1 = 22,
            Decimal2 = 4,
            Decimal3 = 9,
            Decimal4 = 5,
            Decimal6 = 23,
            Decimal7 = 24,
            Date = 6,
            DateCenter = 26,
            DateTime = 19,
            Percent = 7,
            PercentCenter = 18,
            Checkbox = 8,
            ComboBoxCellType = 10,
            RichTextCellType = 11,
            GcDateTimeCellType = 12,
            ButtonCellTypeV = 13,
            ButtonCellTypeH = 14,
            Progress = 21,
            General = 0,
        }
    }
}
