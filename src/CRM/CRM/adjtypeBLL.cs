/*
 * Looks up rows of the adjtype table through Dapper and returns each one as a Models.adjtype. All
 * three methods share the db connection field and build their SQL text directly. Each method
 * returns the first row that matches, or null when no row matches.
 */
using System.Linq;
using System.Data.OleDb;
using Dapper;

namespace CRM
{
    /// <summary>
    /// 資料程式
    /// 類別:調整類別
    /// </summary>
    public class adjtypeBLL
    {
        #region -- 基本函數 --
        /* 基本函數 */

        public Models.adjtype GetItemByCode(string code)
        {
            // Single quotes in the code are doubled so the value stays inside the SQL literal, and
            // the code must match in full.
            string projcnn = "select * from adjtype where adjtypecode='" + code.Replace("'", "''") + "' ";
            return db.Query<Models.adjtype>(projcnn).FirstOrDefault();
        }

        public Models.adjtype GetItemByStartsWithCode(string code)
        {
            // Prefix match: code "A1" matches "A1", "A10" and "A1X", and the ORDER BY makes the
            // lowest code in sort order come first.
            string projcnn = "select * from adjtype where adjtypecode like '" + code.Replace("'", "''") + "%' order by adjtypecode";
            return db.Query<Models.adjtype>(projcnn).FirstOrDefault();
        }

        public Models.adjtype GetadjtypeByadjtypeId(int adjtypeId)
        {
            string projcnn = "select * from adjtype where adjtypeId = " + adjtypeId.ToString();
            return db.Query<Models.adjtype>(projcnn).FirstOrDefault();
        }
        #endregion


        #region -- 參數 --
        /* 參數 */
        //與資料庫連線
        OleDbConnection db = new OleDbConnection(DB.strcnndapper);
        #endregion
    }
}
