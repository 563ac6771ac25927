/*
 * Looks up rows of the cmp table by cmpId or cmpcode through Dapper on an OleDbConnection field
 * built from DB.strcnndapper. Codes have single quotes doubled but, unlike the apsettings lookups,
 * keep their case. The count methods answer existence questions, such as whether another record
 * already uses a code or whether any cmp row still refers to a terms or paytype id. The id methods
 * give first, last, next and prior navigation in cmpId order, and the nested cmpList holds only
 * id, code, name and short name.
 */
using System;
using System.Linq;
using System.Data.OleDb;
using Dapper;

namespace CRM
{
    /// <summary>
    /// 資料程式
    /// 類別:從資料庫中取得資料類別
    /// </summary>
    public class cmpBLL
    {
        #region -- 基本函數 --
        /* 基本函數 */

        /// <summary>
        /// 判斷資料是否存在(用名稱)
        /// </summary>
        /// <param name="Id"></param>
        /// <param name="code"></param>
        /// <returns></returns>
        public int GetItemCountByIDAndCode(int Id, string code)
        {
            // Leaves out the row with the given Id, so a record being edited does not count its
            // own code. If only row 5 has the code, passing Id 5 gives 0, while any other Id gives
            // 1.
            string cnn = "select * from cmp where cmpId <> " + Id.ToString() + " and cmpcode = '" + code.Replace("'", "''") + "'";
            return db.Query<Models.cmp>(cnn).Count();
        }

        /// <summary>
        /// 判斷資料是否存在(用名稱)
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public int GetItemCountByCode(string code)
        {
            // Counts every row with the code, whatever its id, so any result above 0 means the
            // code is taken.
            string cnn = "select * from cmp where cmpcode = '" + code.Replace("'", "''") + "'";
            return db.Query<Models.cmp>(cnn).Count();
        }

        public Models.cmp GetItemByCode(string code)
        {
            string projcnn = "select * from cmp where cmpcode='" + code.Replace("'", "''") + "' ";
            return db.Query<Models.cmp>(projcnn).FirstOrDefault();
        }

        public Models.cmp GetItemByStartsWithCode(string code)
        {
            // ORDER BY cmpcode makes the result the alphabetically first code with that prefix.
            string projcnn = "select * from cmp where cmpcode like '" + code.Replace("'", "''") + "%' order by cmpcode";
            return db.Query<Models.cmp>(projcnn).FirstOrDefault();
        }

        /// <summary>
        /// 取得付款條件編號
        /// </summary>
        /// <param name="termsId"></param>
        /// <returns></returns>
        public int GetCmpTermsCnt(int termsId)
        {
            // Only the row count is used, so selecting termsId alone is enough. A result above 0
            // means some cmp row still refers to that terms id.
            string projcnn = "select termsId  from cmp where termsId = " + termsId.ToString();
            return db.Query<Models.cmp>(projcnn).Count();
        }
        /// <summary>
        /// 取得付款型態編號
        /// </summary>
        /// <param name="paytypeId"></param>
        /// <returns></returns>
        public int GetCmpPaytypeCnt(int paytypeId)
        {
            // Same count as GetCmpTermsCnt, for cmp rows that refer to the paytype id.
            string projcnn = "select paytypeId  from cmp where paytypeId = " + paytypeId.ToString();
            return db.Query<Models.cmp>(projcnn).Count();
        }
        public Models.cmp GetcmpBycmpId(int cmpId)
        {
            string projcnn = "select * from cmp where cmpId =" + cmpId.ToString();
            return db.Query<Models.cmp>(projcnn).FirstOrDefault();
        }

        public int GetFirstId()
        {
            string projcnn = "select MIN(cmpId) as cmpId from cmp ";
            // An aggregate with no GROUP BY always returns exactly one row for SingleOrDefault.
            return db.Query<Models.cmp>(projcnn).SingleOrDefault().cmpId;
        }

        public int GetLastId()
        {
            string projcnn = "select MAX(cmpId) as cmpId from cmp ";
            return db.Query<Models.cmp>(projcnn).SingleOrDefault().cmpId;
        }
        public int GetNextId(int cmpId)
        {
            string projcnn = "select * from cmp where cmpId > " + cmpId.ToString() + " order by cmpId";
            // Returns the lowest cmpId above the input, or the input itself at the end. With ids
            // 2, 4, GetNextId(4) stays 4.
            return db.Query<Models.cmp>(projcnn).FirstOrDefault()?.cmpId ?? cmpId;
        }
        public int GetPriorId(int cmpId)
        {
            string projcnn = "select * from cmp where cmpId < " + cmpId.ToString() + " order by cmpId desc ";
            // Descending order gives the highest cmpId below the input. At the first record, the
            // input comes back unchanged.
            return db.Query<Models.cmp>(projcnn).FirstOrDefault()?.cmpId ?? cmpId;
        }
        public int GetTotalCount()
        {
            string cnn = "select * from cmp ";
            return db.Query<Models.cmp>(cnn).Count();
        }
        #endregion


        #region -- 參數 --
        /* 參數 */
        //與資料庫連線
        OleDbConnection db = new OleDbConnection(DB.strcnndapper);
        #endregion

        //列表
        public class cmpList
        {
            public int cmpId { get; set; }
            public string cmpcode { get; set; }
            public string cmpname { get; set; }
            public string cmpsname { get; set; }

        }
    }
}
