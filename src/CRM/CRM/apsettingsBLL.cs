/*
 * Reads application setting rows from the apsettings table through Dapper queries on an
 * OleDbConnection field that each instance creates from DB.strcnndapper. Code lookups lower-case
 * the code and double any single quote before putting it into the SQL text. Several methods pass a
 * setting's settingvalue to the database function fnSplitList, map the rows it returns to
 * apsettingList, and filter them on cCode. The id methods (first, last, next, prior, total) let a
 * caller step through records in settingId order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using Dapper;
using System.Security.Cryptography;

namespace CRM
{
    /// <summary>
    /// 資料程式
    /// 類別:從資料庫中取得資料類別
    /// </summary>
    public class apsettingsBLL
    {
        #region -- 基本函數 --
        /* 基本函數 */


        public Models.apsettings GetItemByCode(string code)
        {
            // The code is lower-cased first, so a match relies on the stored settingcode comparing
            // equal to that lower-case text; a quote is doubled, so a'b is sent as 'a''b'. Returns
            // null when no row matches.
            string projcnn = "select * from apsettings where settingcode='" + code.ToLower().Replace("'", "''") + "' ";
            return db.Query<Models.apsettings>(projcnn).FirstOrDefault();
        }

        public Models.apsettings GetItemByStartsWithCode(string code)
        {
            // The % after the escaped code makes LIKE match any settingcode that starts with it.
            // Only quotes are escaped, so a % or _ inside the code also acts as a wildcard. There
            // is no ORDER BY, so which matching row comes first is up to the database.
            string projcnn = "select * from apsettings where settingcode like '" + code.ToLower().Replace("'", "''") + "%' ";
            return db.Query<Models.apsettings>(projcnn).FirstOrDefault();
        }

        public apsettingList GetItemByStartsWithTypeCode(string TypeName, string cCode)
        {
            // The inner subquery fetches the settingvalue of the TypeName row, and fnSplitList
            // turns it into rows. The outer LIKE then keeps the entries whose cCode starts with
            // the lower-cased cCode. As a scalar subquery, it must find at most one apsettings row
            // for that settingcode.
            string projcnn = "SELECT * FROM [dbo].[fnSplitList]((select settingvalue from apsettings  where settingcode = '" + TypeName.ToLower().Replace("'", "''") + "')) where cCode like '" + cCode.ToLower().Replace("'", "''") + "%'";
            return db.Query<apsettingList>(projcnn).FirstOrDefault();
        }

        /// <summary>
        /// 取據資料-依類型
        /// </summary>
        /// <returns></returns>
        public List<apsettingList> GetTypeDataList(string TypeName)
        {
            // Returns every entry that fnSplitList produces for the TypeName setting, or an empty
            // list when the setting has no entries.
            string projcnn = "SELECT * FROM [dbo].[fnSplitList]((select settingvalue from apsettings  where settingcode = '" + TypeName.ToLower().Replace("'", "''") + "'))";
            return db.Query<apsettingList>(projcnn).ToList();
        }

        /// <summary>
        /// 取得類型相關代碼
        /// </summary>
        /// <param name="TypeName"></param>
        /// <returns></returns>
        public apsettingList GetTypeDataByCode(string TypeName, string cCode)
        {
            // Uses the same split as GetTypeDataList but needs an exact cCode match, so it returns
            // null when no entry has that code.
            string projcnn = "SELECT * FROM [dbo].[fnSplitList](( select settingvalue from apsettings  where settingcode = '" + TypeName.ToLower().Replace("'", "''") + "')) where cCode = '" + cCode.ToLower().Replace("'", "''") + "'";
            return db.Query<apsettingList>(projcnn).FirstOrDefault();
        }

        public apsettingList GetCodeDataByCode(string cCode)
        {
            // FOR XML PATH('') joins the settingvalue of every row whose settingcode is 'Code',
            // each followed by ';', into one string before the split. Two rows holding v1 and v2
            // become v1;v2;. ROW_NUMBER over cCode adds an Id column to each entry.
            string projcnn = "SELECT  ROW_NUMBER() OVER(ORDER BY cCode) AS Id, *   " +
                "FROM[dbo].[fnSplitList] (( select((SELECT cast(settingvalue AS NVARCHAR(max)) + ';' from apsettings   where settingcode = 'Code' FOR XML PATH(''))) as settingvalue )) " +
                "where cCode = '" + cCode.ToLower().Replace("'", "''") + "'";
            return db.Query<apsettingList>(projcnn).FirstOrDefault();
        }
        public apsettingList GetSourceDataByCode(string cCode)
        {
            // Same as GetCodeDataByCode, but it merges and splits the rows whose settingcode is
            // 'Source'.
            string projcnn = "SELECT  ROW_NUMBER() OVER(ORDER BY cCode) AS Id, *   " +
                "FROM[dbo].[fnSplitList] (( select((SELECT cast(settingvalue AS NVARCHAR(max)) + ';' from apsettings   where settingcode = 'Source' FOR XML PATH(''))) as settingvalue )) " +
                "where cCode = '" + cCode.ToLower().Replace("'", "''") + "'";
            return db.Query<apsettingList>(projcnn).FirstOrDefault();
        }

        //3-[取得狀態=> 拿第一個狀態代號]
        public apsettingList GetTypeDataFirstStatus(string TypeName)
        {
            // top 1 without an ORDER BY keeps whichever entry the function yields first. Since at
            // most one row comes back, SingleOrDefault cannot throw for having more than one row.
            string projcnn = "SELECT top 1 * FROM [dbo].[fnSplitList]((select settingvalue from apsettings  where settingcode = '" + TypeName.ToLower().Replace("'", "''") + "'))";
            return db.Query<apsettingList>(projcnn).SingleOrDefault();
        }

        /// <summary>
        /// 取得數量-傳票代號
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public int GetCountByCode(string code)
        {
            // Loads every matching row and counts them on the client, so it returns 0 when the
            // code is absent.
            string projcnn = "select * from apsettings where settingcode = '" + code.ToLower().Replace("'", "''") + "'";
            return db.Query<Models.apsettings>(projcnn).Count();
        }


        /// <summary>
        /// 型別與代號相關資料
        /// </summary>
        /// <returns></returns>
        public apsettingList GetCodeDataByTypeAndCode(string settingcode, string cCode)
        {
            // Works like GetCodeDataByCode for any settingcode. A null settingcode becomes an
            // empty string, and unlike the other lookups the settingcode is not lower-cased. cCode
            // is sent as an N'' Unicode literal.
            string projcnn = "SELECT  ROW_NUMBER() OVER(ORDER BY cCode) AS Id, *   " +
                "FROM[dbo].[fnSplitList] (( select((SELECT cast(settingvalue AS NVARCHAR(max)) + ';' from apsettings   where settingcode = '" + (settingcode ?? "").Replace("'", "''") + "' FOR XML PATH(''))) as settingvalue )) " +
                "where cCode = N'" + cCode.ToLower().Replace("'", "''") + "'";
            return db.Query<apsettingList>(projcnn).FirstOrDefault();
        }

        public Models.apsettings GetItemBysettingId(int settingId)
        {
            // The id is sent as a quoted literal, and the database converts it to compare with
            // settingId.
            string projcnn = "select * from apsettings where settingId ='" + settingId.ToString() + "'";
            return db.Query<Models.apsettings>(projcnn).FirstOrDefault();
        }

        public int GetFirstId()
        {
            // An aggregate with no GROUP BY always returns exactly one row, which SingleOrDefault
            // accepts.
            string projcnn = "select MIN(settingId) as settingId from apsettings ";
            return db.Query<Models.apsettings>(projcnn).SingleOrDefault().settingId;
        }

        public int GetLastId()
        {
            string projcnn = "select MAX(settingId) as settingId from apsettings ";
            return db.Query<Models.apsettings>(projcnn).SingleOrDefault().settingId;
        }
        public int GetNextId(int settingId)
        {
            // Takes the lowest settingId above the given one. When there is none, it returns the
            // input, so the caller stays on the last record: with ids 3, 7, 9, GetNextId(7) is 9
            // and GetNextId(9) is 9.
            string projcnn = "select * from apsettings where settingId > '" + settingId.ToString() + "' order by settingId";
            return db.Query<Models.apsettings>(projcnn).FirstOrDefault()?.settingId ?? settingId;
        }
        public int GetPriorId(int settingId)
        {
            // Descending order makes the first row the highest settingId below the input. With ids
            // 3, 7, 9, GetPriorId(3) stays 3.
            string projcnn = "select * from apsettings where settingId < '" + settingId.ToString() + "' order by settingId desc ";
            return db.Query<Models.apsettings>(projcnn).FirstOrDefault()?.settingId ?? settingId;
        }
        public int GetTotalCount()
        {
            // Loads every row and counts them in memory.
            string cnn = "select * from apsettings ";
            return db.Query<Models.apsettings>(cnn).Count();
        }
        #endregion


        #region -- 參數 --
        /* 參數 */
        //與資料庫連線
        OleDbConnection db = new OleDbConnection(DB.strcnndapper);
        #endregion
    }
}
