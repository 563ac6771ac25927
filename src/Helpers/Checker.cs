/*
 * Tells whether a file is held open elsewhere by trying to open it for exclusive read and write.
 */
using System.IO;

namespace Eisk.Helpers
{
    /// <summary>
    /// 檢查工具
    /// </summary>
    public class Checker
    {
        /// <summary>
        /// 檔案是否被其他程式開啟中(例如匯出的 Excel 尚未關閉)
        /// </summary>
        public bool IsFileLocked(FileInfo file)
        {
            try
            {
                using (FileStream stream = file.Open(FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                {
                    stream.Close();
                }
            }
            catch (IOException)
            {
                // Any IOException counts as locked, and this includes FileNotFoundException for a
                // missing file.
                return true;
            }
            return false;
        }
    }
}
