/*
 * Reads rows of the enveloptype table through Dapper on an OleDbConnection field built from
 * DB.strcnndapper. GetDefaultEnp picks a default row by its orderseq. The other lookups go by
 * exact or prefix envtypecode, with quotes doubled, or by envtypeId. The id methods give first,
 * last, next and prior navigation in envtypeId order, and GetTotalData returns all rows.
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
    public class enveloptypeBLL
    {
        #region -- 基本函數 --
        /* 基本函數 */

        public Models.enveloptype GetDefaultEnp()
        {
            // The default is the row with the lowest orderseq, with ties broken by envtypecode.
            // Rows with orderseq 2/B and 1/C give 1/C. Returns null when the table is empty.
            string projcnn = "select top 1 * from enveloptype order by orderseq, envtypecode ";
            return db.Query<Models.enveloptype>(projcnn).FirstOrDefault();
        }

        public Models.enveloptype GetItemByCode(string code)
        {
            string projcnn = "select * from enveloptype where envtypecode='" + code.Replace("'", "''") + "' ";
            return db.Query<Models.enveloptype>(projcnn).FirstOrDefault();
        }

        public Models.enveloptype GetItemByStartsWithCode(string code)
        {
            // Sorting by envtypecode returns the alphabetically first code with the prefix, or
            // null when no code starts with it.
            string projcnn = "select * from enveloptype where envtypecode like '" + code.Replace("'", "''") + "%' order by envtypecode";
            return db.Query<Models.enveloptype>(projcnn).FirstOrDefault();
        }

        public Models.enveloptype GetenveloptypeByenvtypeId(int envtypeId)
        {
            string projcnn = "select * from enveloptype where envtypeId = " + envtypeId.ToString();
            return db.Query<Models.enveloptype>(projcnn).FirstOrDefault();
        }

        public int GetFirstId()
        {
            string projcnn = "select MIN(envtypeId) as envtypeId from enveloptype ";
            // An aggregate with no GROUP BY always yields one row, which SingleOrDefault accepts.
            return db.Query<Models.enveloptype>(projcnn).SingleOrDefault().envtypeId;
        }

        public int GetLastId()
        {
            string projcnn = "select MAX(envtypeId) as envtypeId from enveloptype ";
            return db.Query<Models.enveloptype>(projcnn).SingleOrDefault().envtypeId;
        }
        public int GetNextId(int envtypeId)
        {
            string projcnn = "select * from enveloptype where envtypeId > " + envtypeId.ToString() + " order by envtypeId";
            // Falls back to the input when no higher id exists. With ids 3, 8, GetNextId(8) is 8.
            return db.Query<Models.enveloptype>(projcnn).FirstOrDefault()?.envtypeId ?? envtypeId;
        }
        public int GetPriorId(int envtypeId)
        {
            string projcnn = "select * from enveloptype where envtypeId < " + envtypeId.ToString() + " order by envtypeId desc ";
            // Returns the highest envtypeId below the input, or the input at the first record.
            return db.Query<Models.enveloptype>(projcnn).FirstOrDefault()?.envtypeId ?? envtypeId;
        }
        public int GetTotalCount()
        {
            string cnn = "select * from enveloptype ";
            return db.Query<Models.enveloptype>(cnn).Count();
        }
        /// <summary>
        /// 取得所有資料
        /// </summary>
        /// <returns></returns>
        public List<Models.enveloptype> GetTotalData()
        {
            // The rows come back unordered, unlike GetDefaultEnp, which sorts by orderseq.
            string cnn = "select * from enveloptype ";
            return db.Query<Models.enveloptype>(cnn).ToList();
        }
        #endregion


        #region -- 參數 --
        /* 參數 */
        //與資料庫連線
        OleDbConnection db = new OleDbConnection(DB.strcnndapper);
        #endregion
    }
}
