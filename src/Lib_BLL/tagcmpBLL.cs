/*
 * Serves read-only queries on the tagcmp table, using Dapper to map rows from an OleDb connection
 * onto tagcmp models. Single-row lookups by code, description, code prefix or id return the first
 * match or null. The id methods give the lowest and highest ids and step one record up or down,
 * staying on the given id at either end. The combo, count and full-list methods return several
 * rows or a count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using Dapper;
using CRM.Models;

namespace CRM
{
    public class tagcmpBLL
    {
        /// <summary>
        /// All methods share this one connection; Dapper opens it for each query when it is closed
        /// and closes it again afterward.
        /// </summary>
        OleDbConnection db = new OleDbConnection(DB.strcnndapper);

        public tagcmp GetItemByCode(string code)
        {
            string sql = "select * from tagcmp where tagcmpcode='" + code.Replace("'", "''") + "' ";
            return db.Query<tagcmp>(sql).FirstOrDefault();
        }
        public tagcmp GetItemByDesc(string desc)
        {
            string sql = "select * from tagcmp where tagcmpd='" + desc.Replace("'", "''") + "' ";
            return db.Query<tagcmp>(sql).FirstOrDefault();
        }
        public tagcmp GetItemByStartsWithCode(string code)
        {
            string sql = "select * from tagcmp where tagcmpcode like '" + code.ToLower().Replace("'", "''") + "%' order by tagcmpcode";
            return db.Query<tagcmp>(sql).FirstOrDefault();
        }
        public List<tagcmp> GetComboDataList()
        {
            string sql = "SELECT tagcmpId, tagcmpcode, tagcmpd from tagcmp order by tagcmpcode ";
            return db.Query<tagcmp>(sql).ToList();
        }
        public tagcmp GettagcmpBytagcmpId(int tagcmpId)
        {
            string sql = "select * from tagcmp where tagcmpId = " + tagcmpId.ToString();
            return db.Query<tagcmp>(sql).FirstOrDefault();
        }
        public int GetFirstId()
        {
            string sql = "select MIN(tagcmpId) as tagcmpId from tagcmp ";
            // MIN yields a single row, and the alias lets Dapper map that value onto the tagcmpId
            // property.
            return db.Query<tagcmp>(sql).SingleOrDefault().tagcmpId;
        }
        public int GetLastId()
        {
            string sql = "select MAX(tagcmpId) as tagcmpId from tagcmp ";
            return db.Query<tagcmp>(sql).SingleOrDefault().tagcmpId;
        }
        public int GetNextId(int tagcmpId)
        {
            string sql = "select * from tagcmp where tagcmpId > " + tagcmpId.ToString() + " order by tagcmpId";
            return db.Query<tagcmp>(sql).FirstOrDefault()?.tagcmpId ?? tagcmpId;
        }
        public int GetPriorId(int tagcmpId)
        {
            // Descending order makes the first row the largest id below the input; when no such
            // row exists, the input id itself is returned.
            string sql = "select * from tagcmp where tagcmpId < " + tagcmpId.ToString() + " order by tagcmpId desc ";
            return db.Query<tagcmp>(sql).FirstOrDefault()?.tagcmpId ?? tagcmpId;
        }
        public int GetTotalCount()
        {
            string sql = "select * from tagcmp ";
            return db.Query<tagcmp>(sql).Count();
        }
        public List<tagcmp> GetTotalData()
        {
            string sql = "select * from tagcmp ";
            return db.Query<tagcmp>(sql).ToList();
        }
    }
}
