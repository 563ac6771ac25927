/*
 * Builds the main MDI window in code: a menu bar, a status strip with named panes and a tabbed MDI
 * manager. While it is being built, it runs the database update batches, then fills the shared
 * Globals values, then makes a dated backup, in that order. Menu items open child forms through
 * ShowForm, which brings back an already open form of the same type. The system menu restores a
 * backup and closes the window when the restore succeeds.
 */
using System;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CRM.Helpers;

namespace CRM
{
    /// <summary>
    /// 主畫面: MDI 容器、功能選單與各作業共用的狀態列
    /// </summary>
    public class fmMain : Form
    {
        /// <summary>
        /// Serves as the window caption and is copied into Globals.SystemName.
        /// </summary>
        public static string FSystemName { get { return "LanvoVan"; } }

        public MenuStrip menuMain = new MenuStrip();
        public ToolStripMenuItem menuData = new ToolStripMenuItem("基本資料");
        public ToolStripMenuItem menuStock = new ToolStripMenuItem("進銷存");
        public ToolStripMenuItem menuReport = new ToolStripMenuItem("報表");
        public ToolStripMenuItem menuSystem = new ToolStripMenuItem("系統");
        public StatusStrip statusMain = new StatusStrip();
        public TabbedMDIManagerExt mainTabForms = new TabbedMDIManagerExt();
        EEFunction EEF = new EEFunction();

        public fmMain()
        {
            Name = "fmMain";
            Text = FSystemName;
            IsMdiContainer = true;
            Size = new System.Drawing.Size(1280, 800);
            // The form starts maximized. The 1280x800 size applies once the user restores the
            // window.
            WindowState = FormWindowState.Maximized;
            MainMenuStrip = menuMain;
            // The panes are named so they can be found by key. Only FormInfo springs to take the
            // spare width, which pushes the other panes to the right edge.
            foreach (string item in new[] { "FormInfo", "TxtBoxInputInfo", "MultilineInfo", "GridInfo", "RStatusInfo" })
            {
                statusMain.Items.Add(new ToolStripStatusLabel { Name = item, Spring = item == "FormInfo", TextAlign = System.Drawing.ContentAlignment.MiddleLeft });
            }
            menuMain.Items.AddRange(new ToolStripItem[] { menuData, menuStock, menuReport, menuSystem });
            // 功能選單: 每個作業一行
            AddMenu(menuData, "客戶/供應商", () => ShowForm<frmCmp>());
            AddMenu(menuData, "商品", () => ShowForm<frmItems>());
            AddMenu(menuData, "我的公司", () => ShowForm<frmMyCmp>());
            AddMenu(menuStock, "進貨單", () => ShowForm<frmPO>());
            AddMenu(menuStock, "銷貨單", () => ShowForm<frmSO>());
            AddMenu(menuStock, "調整單", () => ShowForm<frmAdj>());
            AddMenu(menuStock, "信封", () => ShowForm<frmEnvelop>());
            AddMenu(menuReport, "進貨單報表", () => ShowForm<rptPO>());
            AddMenu(menuReport, "出貨單報表", () => ShowForm<rptSO>());
            AddMenu(menuReport, "對帳單", () => ShowForm<frmBillingRpt>());
            // This item calls a method directly and does not open a form, so it does not go
            // through ShowForm.
            AddMenu(menuSystem, "還原備份", DoRestore);
            Controls.Add(statusMain);
            Controls.Add(menuMain);
            mainTabForms.AttachToMdiContainer(this);
            // The schema updates run first, so the employee and message reads in SetGlobals and
            // the backup both work on the updated database.
            DoDBUpdate();
            SetGlobals();
            DoAutoBackup();
        }

        /// <summary>
        /// 資料庫更新批次: 依序執行, 每一版只做一次(記錄於 apsettings)
        /// </summary>
        private void DoDBUpdate()
        {
            // The batches are called in this fixed order on one EEDBBatch instance.
            EEDBBatch batch = new EEDBBatch();
            batch.DoDBUpdate202106();
            batch.DoDBUpdate202110();
            batch.DoDBUpdate202112();
            batch.DoDBUpdate202203();
        }

        /// <summary>
        /// 自動備份資料庫與設定檔到 AutoBackUpDBPath 資料夾(安裝程式寫入), 並刪除過期的備份
        /// </summary>
        private void DoAutoBackup()
        {
            string folder = Program.appconfig.GetAppSetting("AutoBackUpDBPath");
            // An empty AutoBackUpDBPath setting turns automatic backup off.
            if (folder == "")
            {
                return;
            }
            AutoBackup backup = new AutoBackup();
            // The database file path is the connection string value "dbcur" joined to the system
            // directory.
            backup.DBFile = Path.Combine(backup.systemDirectory, Program.appconfig.GetConnectionString("dbcur"));
            backup.AutoBackupFolder = folder;
            // The stamp uses today's date as yyyyMMdd, so a second start on the same day builds
            // the same backup file name.
            backup.created = DateTime.Today.ToString("yyyyMMdd");
            backup.BackupFileName = Path.Combine(folder, backup.BackupFileKeyName + backup.created + ".gz");
            backup.Backup();
            backup.DeleteOldBackups();
        }

        /// <summary>
        /// 還原備份: 選取備份檔(.gz), 還原資料庫與設定檔; 成功則結束程式, 下次啟動時讀入還原的資料
        /// </summary>
        private void DoRestore()
        {
            // The dialog lists only .gz files and starts in the backup folder.
            OpenFileDialog dlg = new OpenFileDialog { Filter = "備份檔 (*.gz)|*.gz", InitialDirectory = Program.appconfig.GetAppSetting("AutoBackUpDBPath") };
            // Cancelling the dialog leaves the connection open and changes nothing.
            if (dlg.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            AutoBackup backup = new AutoBackup();
            backup.DBFile = Path.Combine(backup.systemDirectory, Program.appconfig.GetConnectionString("dbcur"));
            backup.RestoreFileName = dlg.FileName;
            Program.db.Cnn.Close(); // 程式啟動時開著的連線: 關閉後資料檔才能被覆蓋
            bool ok = backup.Restore();
            // The user is told the result either way, but only a successful restore goes on to
            // close the window.
            MessageBox.Show(this, ok ? "還原完成, 程式將結束, 請重新啟動." : "還原失敗!", Text);
            if (ok)
            {
                // Closing the MDI container ends the program, so the restored data is only loaded
                // at the next start.
                Close();
            }
        }

        /// <summary>
        /// 系統共用變數: 語系、登入人員(員工資料第一筆)
        /// </summary>
        private void SetGlobals()
        {
            Globals.SystemName = FSystemName;
            string language = Program.appconfig.GetAppSetting("Language");
            // An empty Language setting falls back to Globals.Cht.
            Globals.Language = language == "" ? Globals.Cht : language;
            Models.employees emp = new employeesBLL().GetEmp();
            // When GetEmp gives null, the Login values keep whatever they held before.
            if (emp != null)
            {
                // The employee number fills both LoginUserNo and LoginPID, and LoginisAdmin is set
                // to true for this user.
                Globals.LoginUserId = emp.empId;
                Globals.LoginUserNo = emp.empno;
                Globals.LoginUserName = emp.empname;
                Globals.LoginPID = emp.empno;
                Globals.LoginisAdmin = true;
            }
            // The message table and the language refresh each get their own new connection on the
            // same connection string.
            Globals.EMessages = new EMessages(new OleDbConnection(DB.strcnndapper));
            EEF.RefreshLanguage(this, new OleDbConnection(DB.strcnndapper));
        }

        private void AddMenu(ToolStripMenuItem menu, string text, Action open)
        {
            // The handler ignores the sender and the event arguments and just calls the given
            // action on each click.
            menu.DropDownItems.Add(text, null, (sender, e) => open());
        }

        /// <summary>
        /// 開啟作業: 已開啟則帶到前面
        /// </summary>
        public T ShowForm<T>() where T : Form, new()
        {
            // Open MDI children are searched by type, so opening through here keeps at most one
            // instance of each form type.
            T frm = MdiChildren.OfType<T>().FirstOrDefault();
            if (frm == null)
            {
                frm = new T();
                // A new form becomes a child of this window before it is shown, so it opens inside
                // the MDI area.
                frm.MdiParent = this;
            }
            frm.Show();
            // Activate brings an already open form to the front as well, before its tab is
            // selected by name.
            frm.Activate();
            EEF.SetMainTab(mainTabForms, frm.Name);
            return frm;
        }
    }
}
