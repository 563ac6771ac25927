/*
 * After the base install, this points the app's "dbcur" connection string at an ACE OLE DB
 * database beside LanvoVan.exe and records that folder as AutoBackUpDBPath. It then saves the
 * config, copies any existing database to a dated backup, and starts AccessDatabaseEngine.exe from
 * the same folder.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Configuration;
using System.Configuration.Install;
using System.IO;
using System.ComponentModel;
using System.Windows.Forms;

namespace CRM
{
    [RunInstaller(true)]
    public class Installer : System.Configuration.Install.Installer
    {
        public override void Install(System.Collections.IDictionary stateSaver)
        {
            base.Install(stateSaver);

            // Mono 的 installutil 不傳 Context: 安裝目錄即 LanvoVan.exe 所在的資料夾
            string targetDir = Context != null ? Context.Parameters["targetdir"] : Path.GetDirectoryName(GetType().Assembly.Location) + Path.DirectorySeparatorChar;
            // The directory is joined straight to the file name, so it needs a trailing separator.
            string exePath = string.Format("{0}LanvoVan.exe", targetDir);
            try
            {
                FileInfo fi = new FileInfo(exePath);
                string strPath = fi.FullName.Replace(fi.Name, string.Empty);


                Configuration oConfiguration = ConfigurationManager.OpenExeConfiguration(exePath);
                oConfiguration.ConnectionStrings.ConnectionStrings["dbcur"].ConnectionString =
                    "Provider=Microsoft.ACE.OLEDB.12.0;data source=" + strPath + "LanvoVan.accdb";
                oConfiguration.ConnectionStrings.ConnectionStrings["dbcur"].ProviderName = "System.Data.OleDb";

                // Removing the key first makes it hold only the new folder when the install runs
                // again.
                oConfiguration.AppSettings.Settings.Remove("AutoBackUpDBPath");
                oConfiguration.AppSettings.Settings.Add("AutoBackUpDBPath", strPath);
                oConfiguration.Save();
                if (File.Exists(strPath + "LanvoVan.accdb"))
                {
                    string strDate;
                    strDate = DateTime.Now.Date.ToString("yyyy-MM-dd");
                    // The backup name carries a yyyy-MM-dd stamp, and overwrite is true, so a
                    // second run on the same day replaces that day's copy.
                    File.Copy(strPath + "LanvoVan.accdb", strPath + @"LanvoVan-Backup" + strDate + ".accdb", true);
                }

                // The process is started but not awaited, so the install does not wait for the
                // engine setup to finish.
                Process.Start(strPath + "AccessDatabaseEngine.exe", "/passive /quiet");
            }
            catch (Exception ex)
            {
                // Any failure is shown and then swallowed, so Install still returns normally.
                MessageBox.Show(ex.ToString());
            }
        }
    }
}
