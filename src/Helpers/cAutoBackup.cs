/*
 * Backs up and restores a database file and the application's exe.config through a compressed
 * archive, and deletes archives older than a retention window. The constructor sets the defaults,
 * and callers must set DBFile plus BackupFileName or RestoreFileName first. Backup and Restore
 * both stage files in a "~temp" folder beside the database and remove it when they finish. The
 * archive work is done by EEFiles. Every public operation returns false on any exception instead
 * of throwing.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Management;
using System.Drawing.Imaging;
using System.IO.Compression;

namespace CRM.Helpers
{
    public class AutoBackup
    {
        //----------------------------------------
        public bool isBackupDB { get; set; }
        public bool isBackupConfig { get; set; }
        public bool isRestoreDB { get; set; }
        public bool isRestoreConfig { get; set; }
        public string systemDirectory { get; set; }
        public int AutoBackDays { get; set; }
        public string DBFile { get; set; }
        public string created { get; set; }
        public string AutoBackupFolder { get; set; }
        public string BackupFileKeyName { get; set; }
        public string BackupFileName { get; set; }
        /// <summary>
        /// Used to build "&lt;SysExeName&gt;.exe.config" both in systemDirectory and in the staging
        /// folder.
        /// </summary>
        public string SysExeName = "LanvoVan";
        public string RestoreFileName { get; set; }
        //-----------------------------------------
        //Constructor
        //-----------------------------------------
        public AutoBackup()
        {

            frmAboutBox frmP = new frmAboutBox();
            // The product name becomes BackupFileKeyName, the prefix that DeleteOldBackups matches
            // archive names against.
            string ProdName = frmP.AssemblyProduct;

            systemDirectory = AppDomain.CurrentDomain.BaseDirectory;
             
            // Retention window in days, used by DeleteOldBackups.
            AutoBackDays = 7;
            AutoBackupFolder = this.systemDirectory;
            BackupFileKeyName = ProdName;  
            // Left empty here; Backup passes it to EEFiles as the archive destination, so it must
            // be set first.
            BackupFileName = "";
             
            isBackupDB = true;
            isBackupConfig = true;
            isRestoreDB = true;
            isRestoreConfig = true;
        }
        public bool Backup()
        {
            try
            {
                //Folder to hold the backup
                string sourcepath = Path.GetDirectoryName(DBFile);
                string filename = Path.GetFileName(DBFile);
                // Both Backup and Restore use this same staging path and delete it recursively at
                // the end.
                string dbpath = sourcepath + Path.DirectorySeparatorChar + "~temp";
                EEFiles _fn = new EEFiles();
                _fn.CreateDirectory(dbpath);

                if (isBackupDB)
                {
                    // Passing true to File.Copy overwrites files left in the staging folder by an
                    // earlier run.
                    File.Copy(DBFile, dbpath + Path.DirectorySeparatorChar + filename, true);
                }
                if (isBackupConfig)
                {
                    File.Copy(this.systemDirectory + Path.DirectorySeparatorChar + SysExeName + ".exe.config", dbpath + Path.DirectorySeparatorChar + SysExeName + ".exe.config", true);
                }
                // Compression runs only after both copies, so the archive holds whichever of the
                // two files were selected.
                _fn.CompressDirectory(dbpath, this.BackupFileName);
                Directory.Delete(dbpath, true);
            }
            catch (Exception ex)
            {
                return false;
            }
            return true;

        }
        public bool DeleteOldBackups()
        {
            try
            {
                // Matches files named with the key prefix and a .gz extension in AutoBackupFolder.
                string[] files = Directory.GetFiles(this.AutoBackupFolder, this.BackupFileKeyName + "*" + ".gz");
                foreach (string items in files)
                {
                    //Get filename_yyyyMMdd
                    string filedate = Path.GetFileNameWithoutExtension(items).Replace(this.BackupFileKeyName, "").Replace("/", "");
                    // Files whose remainder is not exactly eight characters are skipped.
                    if (filedate.Length == 8)
                    {
                        DateTime createdDate;
                        // If created is unset or not in yyyyMMdd form, today is the reference
                        // date.
                        if (!DateTime.TryParseExact(created, "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out createdDate))
                        {
                            createdDate = DateTime.Today;
                        }
                         
                        DateTime backupDate;
                        // The comparison is strict, so with AutoBackDays 7 a backup dated eight
                        // days before the reference is deleted and one dated exactly seven days
                        // before is kept.
                        if ((DateTime.TryParseExact(filedate, "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out backupDate) && (createdDate.AddDays(AutoBackDays * -1) > backupDate)))
                        {
                            // The path is rebuilt from key, date and extension rather than taken
                            // from the matched file.
                            File.Delete(this.AutoBackupFolder + Path.DirectorySeparatorChar + this.BackupFileKeyName + filedate + ".gz");
                        }
                    }
                } 
            }
            catch (Exception ex)
            {
                return false;
            }
            return true;
        }
        public bool Restore()
        {
            try
            {
                //Folder to hold the backup
                string sourcepath = Path.GetDirectoryName(DBFile);
                string filename = Path.GetFileName(DBFile);
                string dbpath = sourcepath + Path.DirectorySeparatorChar + "~temp";
                EEFiles _fn = new EEFiles();
                _fn.CreateDirectory(dbpath);
                // The whole archive is extracted into staging before anything is copied back.
                _fn.DecompressToDirectory(this.RestoreFileName, dbpath);
                 
                if (isRestoreDB)
                {
                    // If the database is not in the archive, the method returns false before the
                    // config is touched, and the staging folder is not deleted.
                    if (File.Exists(dbpath + Path.DirectorySeparatorChar + filename))
                    {
                        File.Copy(dbpath + Path.DirectorySeparatorChar + filename, DBFile, true);
                    }
                    else
                    {
                        return false;
                    }
                }
                // The database is already overwritten by this point, so a missing config returns
                // false after a partial restore.
                if (isRestoreConfig)
                {
                    if (File.Exists(dbpath + Path.DirectorySeparatorChar + SysExeName + ".exe.config"))
                    {
                        // This overwrites the application's own config file in systemDirectory.
                        File.Copy(dbpath + Path.DirectorySeparatorChar + SysExeName + ".exe.config", this.systemDirectory + Path.DirectorySeparatorChar + SysExeName + ".exe.config", true);
                    }
                    else
                    {
                        return false;
                    }
                }
                Directory.Delete(dbpath, true);
            }
            catch (Exception ex)
            {
                return false;
            }
            return true;

        }
    }
}
