/*
 * Reads rows of the cmptype table through Dapper on an OleDbConnection field built from
 * DB.strcnndapper. Lookups go by exact or prefix cmptypecode, with quotes doubled, or by
 * cmptypeId. The first, last, next and prior id methods let a caller move through records in
 * cmptypeId order. GetTotalData returns every row, and GetTotalCount loads the same rows and
 * counts them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using Dapper;

namespace CRM
{
    /// <summary>
    /// 資料程式
    /// 類別:從資料庫中取得資料類別
    /// </summary>
    public class cmptypeBLL
    {
        #region -- 基本函數 --
        /* 基本函數 */

        public Models.cmptype GetItemByCode(string code)
        {
            string projcnn = "select * from cmptype where cmptypecode='" + code.Replace("'", "''") + "' ";
            return db.Query<Models.cmptype>(projcnn).FirstOrDefault();
        }

        public Models.cmptype GetItemByStartsWithCode(string code)
        {
            // Sorting by cmptypecode makes the result the alphabetically first code with that
            // prefix. It returns null when no code starts with it.
            string projcnn = "select * from cmptype where cmptypecode like '" + code.Replace("'", "''") + "%' order by cmptypecode";
            return db.Query<Models.cmptype>(projcnn).FirstOrDefault();
        }

        public Models.cmptype GetcmptypeBycmptypeId(int cmptypeId)
        {
            string projcnn = "select * from cmptype where cmptypeId = " + cmptypeId.ToString();
            return db.Query<Models.cmptype>(projcnn).FirstOrDefault();
        }

        public int GetFirstId()
        {
            string projcnn = "select MIN(cmptypeId) as cmptypeId from cmptype ";
            // An aggregate with no GROUP BY yields one row, so SingleOrDefault sees exactly one
            // result.
            return db.Query<Models.cmptype>(projcnn).SingleOrDefault().cmptypeId;
        }

        public int GetLastId()
        {
            string projcnn = "select MAX(cmptypeId) as cmptypeId from cmptype ";
            return db.Query<Models.cmptype>(projcnn).SingleOrDefault().cmptypeId;
        }
        public int GetNextId(int cmptypeId)
        {
            string projcnn = "select * from cmptype where cmptypeId > " + cmptypeId.ToString() + " order by cmptypeId";
            // Returns the input when no higher id exists. With ids 1, 5, GetNextId(1) is 5 and
            // GetNextId(5) is 5.
            return db.Query<Models.cmptype>(projcnn).FirstOrDefault()?.cmptypeId ?? cmptypeId;
        }
        public int GetPriorId(int cmptypeId)
        {
            string projcnn = "select * from cmptype where cmptypeId < " + cmptypeId.ToString() + " order by cmptypeId desc ";
            // Mirrors GetNextId: it returns the highest id below the input, or the input at the
            // first record.
            return db.Query<Models.cmptype>(projcnn).FirstOrDefault()?.cmptypeId ?? cmptypeId;
        }
        public int GetTotalCount()
        {
            string cnn = "select * from cmptype ";
            return db.Query<Models.cmptype>(cnn).Count();
        }
        /// <summary>
        /// 取得所有資料
        /// </summary>
        /// <returns></returns>
        public List<Models.cmptype> GetTotalData()
        {
            // There is no ORDER BY, so the list comes back in whatever order the database returns.
            string cnn = "select * from cmptype ";
            return db.Query<Models.cmptype>(cnn).ToList();
        }
        #endregion


        #region -- 參數 --
        /* 參數 */
        //與資料庫連線
        OleDbConnection db = new OleDbConnection(DB.strcnndapper);
        #endregion
    }
}
