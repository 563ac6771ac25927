/*
 * Reads rows of the sotype table with Dapper over an OleDb connection and maps them to sotype
 * models. Lookups by code, description or code prefix return the first matching row, or null when
 * none match. The id methods step through records in id order: first and last give the bounds,
 * while next and prior return the given id unchanged at either end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using Dapper;
using CRM.Models;

namespace CRM
{
    public class sotypeBLL
    {
        /// <summary>
        /// Dapper opens this shared connection for each query when it is closed and closes it
        /// afterward, so the methods need no setup call and can be called in any order.
        /// </summary>
        OleDbConnection db = new OleDbConnection(DB.strcnndapper);

        public sotype GetItemByCode(string code)
        {
            string sql = "select * from sotype where sotypecode='" + code.Replace("'", "''") + "' ";
            return db.Query<sotype>(sql).FirstOrDefault();
        }
        public sotype GetItemByDesc(string desc)
        {
            string sql = "select * from sotype where sotyped='" + desc.Replace("'", "''") + "' ";
            return db.Query<sotype>(sql).FirstOrDefault();
        }
        public sotype GetItemByStartsWithCode(string code)
        {
            string sql = "select * from sotype where sotypecode like '" + code.ToLower().Replace("'", "''") + "%' order by sotypecode";
            return db.Query<sotype>(sql).FirstOrDefault();
        }
        public sotype GetsotypeBysotypeId(int sotypeId)
        {
            string sql = "select * from sotype where sotypeId = " + sotypeId.ToString();
            return db.Query<sotype>(sql).FirstOrDefault();
        }
        public int GetFirstId()
        {
            string sql = "select MIN(sotypeId) as sotypeId from sotype ";
            return db.Query<sotype>(sql).SingleOrDefault().sotypeId;
        }
        public int GetLastId()
        {
            string sql = "select MAX(sotypeId) as sotypeId from sotype ";
            return db.Query<sotype>(sql).SingleOrDefault().sotypeId;
        }
        public int GetNextId(int sotypeId)
        {
            // With ids 3, 7 and 9, an input of 7 yields 9, while an input of 9 finds no row and
            // the ?? fallback returns 9.
            string sql = "select * from sotype where sotypeId > " + sotypeId.ToString() + " order by sotypeId";
            return db.Query<sotype>(sql).FirstOrDefault()?.sotypeId ?? sotypeId;
        }
        public int GetPriorId(int sotypeId)
        {
            string sql = "select * from sotype where sotypeId < " + sotypeId.ToString() + " order by sotypeId desc ";
            return db.Query<sotype>(sql).FirstOrDefault()?.sotypeId ?? sotypeId;
        }
        public int GetTotalCount()
        {
            string sql = "select * from sotype ";
            return db.Query<sotype>(sql).Count();
        }
        public List<sotype> GetTotalData()
        {
            string sql = "select * from sotype ";
            return db.Query<sotype>(sql).ToList();
        }
    }
}
