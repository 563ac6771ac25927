/*
 * Reads two figures from the adj1 header table through Dapper, using a connection made for each
 * instance: the smallest adjId and the number of rows.
 */
using Dapper;
using CRM.Models;
using System.Data.OleDb;
using System.Linq;

namespace CRM
{
    /// <summary>
    /// 調整單單頭(adj1)：fmBaseData 以反射呼叫 (MasterBLLName = "adj1BLL")
    /// </summary>
    public class adj1BLL
    {
        OleDbConnection db = new OleDbConnection(DB.strcnndapper);

        public int GetFirstId()
        {
            string strSql = "select MIN(adjId) as adjId from adj1 ";
            return db.Query<adj1>(strSql).SingleOrDefault().adjId;
        }

        public int GetTotalCount()
        {
            string strSql = "select * from adj1 ";
            // Counts by loading every row and then counting them in LINQ, not with COUNT in SQL.
            return db.Query<adj1>(strSql).Count();
        }
    }
}
