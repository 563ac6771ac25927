/*
 * Checks the program's start-up and install work against the fresh database that each AppTest
 * builds. A second fmMain must not repeat the database updates. A start must write a dated .gz
 * backup into the configured folder and remove an older one, and the System menu's restore must
 * bring that backup back and end the program. Running installutil on a copied install must rewrite
 * its connection string and backup path and copy the old data file aside. The backup test changes
 * the program's shared settings object, so it puts the folder back to an empty string in finally.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CRM;
using CRM.Helpers;
using Dapper;
using Xunit;

namespace LanvoVan.Tests
{
    public class HousekeepingTests : AppTest
    {
        /// <summary>
        /// The tests' output folder; the installer test copies the program's files from here.
        /// </summary>
        static readonly string Bin = AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>
        /// Opens a new connection for each call, so each count sees what earlier statements have
        /// written. The SQL must return one integer.
        /// </summary>
        static int Count(string sql)
        {
            using (var db = new OleDbConnection(DB.strcnndapper)) return db.ExecuteScalar<int>(sql);
        }

        [Fact]
        public void TheStartAppliesEachDatabaseUpdateOnceAndRecordsIt()
        {
            // The first fmMain, made in the AppTest constructor, must already have stored an
            // apsettings row for each of these update codes.
            foreach (string code in new[] { "DoDBUpdate202106", "DoDBUpdate202110", "DoDBUpdate202112", "DoDBUpdate202203" })
                Assert.NotNull(new apsettingsBLL().GetItemByCode(code));
            int settings = Count("select count(*) from apsettings");

            // A second start against the same database must add no apsettings row at all, so
            // comparing the whole table's count catches a repeat of any update. Messages stays
            // empty, so no dialog was shown either.
            new fmMain().Dispose();

            Assert.Equal(settings, Count("select count(*) from apsettings"));
            Assert.Empty(Messages);
        }

        /// <summary>The backup folder as the installer writes it into the program's settings.</summary>
        static void SetBackupFolder(string folder)
        {
            // Reaches the static appconfig of CRM.Program and its private Configuration by
            // reflection, then changes AutoBackUpDBPath in memory; this method does not save the
            // file.
            object appconfig = typeof(fmMain).Assembly.GetType("CRM.Program").GetField("appconfig").GetValue(null);
            var config = (Configuration)typeof(APPConfig).GetField("config", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(appconfig);
            config.AppSettings.Settings["AutoBackUpDBPath"].Value = folder;
        }

        [Fact]
        public void TheStartBacksUpIntoTheBackupFolderDropsOldBackupsAndTheMenuRestoresTheBackup()
        {
            // A unique folder for each run keeps backups of different runs apart. The empty
            // LanvoVan20000101.gz is an old backup that the start must delete.
            string folder = Path.Combine(Path.GetTempPath(), "lanvovan-backup-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string old = Path.Combine(folder, "LanvoVan20000101.gz");
            File.WriteAllText(old, "");
            SetBackupFolder(folder);
            try
            {
                // BEFORE is written before the second start, so it lands in the backup. AFTER is
                // written after that start, so the restore must remove it.
                using (var db = new OleDbConnection(DB.strcnndapper))
                    db.Execute("insert into cmp (cmpcode, cmpname) values ('BEFORE', 'before the backup')");
                new fmMain().Dispose();

                // The backup's name carries today's date, e.g. LanvoVan20240305.gz on 5 March
                // 2024.
                string gz = "LanvoVan" + DateTime.Today.ToString("yyyyMMdd") + ".gz";
                Assert.True(File.Exists(Path.Combine(folder, gz)));
                Assert.False(File.Exists(old));

                using (var db = new OleDbConnection(DB.strcnndapper))
                    db.Execute("insert into cmp (cmpcode, cmpname) values ('AFTER', 'after the backup')");
                // the file dialog starts in the backup folder: the user types the backup's name and clicks Open
                // (after this tick, so that the dialogs the click may show are answered too)
                OnDialog = f =>
                {
                    // Clearing OnDialog first lets the completion message after the restore be
                    // answered and recorded as usual. f is the host form; its private owner field
                    // holds the dialog whose file-name box and Open button are worked.
                    OnDialog = null;
                    object dlg = Call(f, "owner");
                    ((ComboBox)Call(dlg, "fileNameComboBox")).Text = gz;
                    f.BeginInvoke((Action)((Button)Call(dlg, "openSaveButton")).PerformClick);
                };
                // Finds the restore entry of the System menu by its text; Single fails if the
                // entry is missing or appears twice.
                Main.menuSystem.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "還原備份").PerformClick();

                // After the restore, AFTER is gone and BEFORE remains. The only message is the
                // completion notice, and the main window has been disposed.
                Assert.Null(new cmpBLL().GetItemByCode("AFTER"));
                Assert.NotNull(new cmpBLL().GetItemByCode("BEFORE"));
                Assert.Equal(new[] { "還原完成, 程式將結束, 請重新啟動." }, Messages);
                Assert.True(Main.IsDisposed);
            }
            finally
            {
                SetBackupFolder("");
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void TheInstallerPointsTheInstalledCopyAtItsDataFileAndBacksTheOldOneUp()
        {
            // The trailing separator lets paths be built by plain concatenation, and the expected
            // backup path ends with it too.
            string dir = Path.Combine(Path.GetTempPath(), "lanvovan-install-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(dir);
            // Copies every DLL next to the tests, plus the executable, its config and the engine
            // installer. The dummy LanvoVan.accdb holding "data" is the old data file to be backed
            // up.
            foreach (string f in Directory.GetFiles(Bin, "*.dll").Concat(new[] { "LanvoVan.exe", "LanvoVan.exe.config", "AccessDatabaseEngine.exe" }))
                File.Copy(Path.Combine(Bin, f), dir + Path.GetFileName(f));
            File.WriteAllText(dir + "LanvoVan.accdb", "data");
            try
            {
                // Runs Mono's installutil on the copy and waits for it to exit. The config is then
                // read back from the copied file on disk, not from this process's settings.
                var installutil = Process.Start(new ProcessStartInfo("mono", "/usr/lib/mono/4.5/installutil.exe LanvoVan.exe") { WorkingDirectory = dir, UseShellExecute = false });
                installutil.WaitForExit();

                Configuration config = ConfigurationManager.OpenMappedExeConfiguration(new ExeConfigurationFileMap { ExeConfigFilename = dir + "LanvoVan.exe.config" }, ConfigurationUserLevel.None);
                Assert.Equal("Provider=Microsoft.ACE.OLEDB.12.0;data source=" + dir + "LanvoVan.accdb", config.ConnectionStrings.ConnectionStrings["dbcur"].ConnectionString);
                Assert.Equal(dir, config.AppSettings.Settings["AutoBackUpDBPath"].Value);
                // The backup's name uses today's date as yyyy-MM-dd, e.g.
                // LanvoVan-Backup2024-03-05.accdb, and it must hold the old file's content.
                Assert.Equal("data", File.ReadAllText(dir + "LanvoVan-Backup" + DateTime.Now.ToString("yyyy-MM-dd") + ".accdb"));
            }
            finally
            {
                // Removes the copied install even when an assertion fails.
                Directory.Delete(dir, true);
            }
        }
    }
}
