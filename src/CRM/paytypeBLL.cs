/*
 * Reads the paytype table with Dapper. It can return one row by code, by code prefix or by id, the
 * lowest and highest ids, neighbouring ids for stepping through records, and whole-table counts or
 * lists. Each query maps its columns onto the paytype model by name.
 */
using Dapper;
using System;
using System.Collections.Generic;
using CRM.Models;
using System.Data.OleDb;
using System.Linq;

namespace CRM
{
    public class paytypeBLL
    {
        /// <summary>
        /// Dapper opens this connection for each query if it is closed and closes it afterwards, so
        /// the methods can be called in any order.
        /// </summary>
        OleDbConnection db = new OleDbConnection(DB.strcnndapper);
        public paytype GetItemByCode(string code)
        {
            // Single quotes are doubled, so a code such as O'K becomes the literal 'O''K' inside
            // the SQL string.
            string strSql = "select * from paytype where paytypecode='" + code.Replace("'", "''") + "' ";
            return db.Query<paytype>(strSql).FirstOrDefault<paytype>();
        }

        public paytype GetItemByStartsWithCode(string code)
        {
            // Returns the lowest code that starts with the prefix: if codes AB02 and AB01 are
            // stored, the prefix AB yields AB01. If nothing matches, the result is null.
            string strSql = "select * from paytype where paytypecode like '" + code.Replace("'", "''") + "%'  order by paytypecode";
            return db.Query<paytype>(strSql).FirstOrDefault<paytype>();
        }
        public int GetCountByCode(string code)
        {
            string strSql = "select * from paytype where paytypecode = '" + code.Replace("'", "''") + "'";
            return db.Query<paytype>(strSql).Count();
        }
        public paytype GetpaytypeBypaytypeId(int paytypeId)
        {
            string strSql = "select * from paytype where paytypeId = " + paytypeId;
            return db.Query<paytype>(strSql).FirstOrDefault<paytype>();
        }

        public int GetFirstId()
        {
            string strSql = "select MIN(paytypeId) as paytypeId from paytype ";
            return db.Query<paytype>(strSql).SingleOrDefault().paytypeId;
        }
        public int GetLastId()
        {
            string strSql = "select MAX(paytypeId) as paytypeId from paytype ";
            return db.Query<paytype>(strSql).SingleOrDefault().paytypeId;
        }
        public int GetNextId(int paytypeId)
        {
            string strSql = "select * from paytype where paytypeId > " + paytypeId + " order by paytypeId";
            // When no larger id exists, the input comes back unchanged. With ids 3, 5 and 9, a
            // call with 9 returns 9, so a caller can spot the end by comparing the result with the
            // input.
            return db.Query<paytype>(strSql).FirstOrDefault()?.paytypeId ?? paytypeId;
        }
        public int GetPriorId(int paytypeId)
        {
            string strSql = "select * from paytype where paytypeId < " + paytypeId + " order by paytypeId desc ";
            return db.Query<paytype>(strSql).FirstOrDefault()?.paytypeId ?? paytypeId;
        }


        public int GetTotalCount()
        {
            string strSql = "select * from paytype ";
            return db.Query<paytype>(strSql).Count();
        }
        public List<paytype> GetTotalData()
        {
            string strSql = "select * from paytype ";
            return db.Query<paytype>(strSql).ToList<paytype>();
        }
    }
}
