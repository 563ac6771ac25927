/*
 * Reads the tagadj table through Dapper over an OleDb connection and returns tagadj models;
 * nothing here writes. Lookups by code, description or code prefix give the first matching row or
 * null. GetComboDataList gives a code-ordered list carrying only id, code and description. The
 * stepping methods move through ids in order, and the count and full-list methods read every row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using Dapper;
using CRM.Models;

namespace CRM
{
    public class tagadjBLL
    {
        OleDbConnection db = new OleDbConnection(DB.strcnndapper);

        public tagadj GetItemByCode(string code)
        {
            // Each single quote is doubled so the value stays inside the SQL string literal; for
            // example, ab'c is sent as 'ab''c'.
            string sql = "select * from tagadj where tagadjcode='" + code.Replace("'", "''") + "' ";
            return db.Query<tagadj>(sql).FirstOrDefault();
        }
        public tagadj GetItemByDesc(string desc)
        {
            string sql = "select * from tagadj where tagadjd='" + desc.Replace("'", "''") + "' ";
            return db.Query<tagadj>(sql).FirstOrDefault();
        }
        public tagadj GetItemByStartsWithCode(string code)
        {
            // The code is lowercased and given a trailing %, so AB searches with like 'ab%'.
            // Ordering by code makes the returned row the lowest matching code.
            string sql = "select * from tagadj where tagadjcode like '" + code.ToLower().Replace("'", "''") + "%' order by tagadjcode";
            return db.Query<tagadj>(sql).FirstOrDefault();
        }
        public List<tagadj> GetComboDataList()
        {
            // Only three columns are selected, so the other properties of each returned model keep
            // their default values.
            string sql = "SELECT tagadjId, tagadjcode, tagadjd from tagadj order by tagadjcode ";
            return db.Query<tagadj>(sql).ToList();
        }
        public tagadj GettagadjBytagadjId(int tagadjId)
        {
            string sql = "select * from tagadj where tagadjId = " + tagadjId.ToString();
            return db.Query<tagadj>(sql).FirstOrDefault();
        }
        public int GetFirstId()
        {
            string sql = "select MIN(tagadjId) as tagadjId from tagadj ";
            return db.Query<tagadj>(sql).SingleOrDefault().tagadjId;
        }
        public int GetLastId()
        {
            string sql = "select MAX(tagadjId) as tagadjId from tagadj ";
            return db.Query<tagadj>(sql).SingleOrDefault().tagadjId;
        }
        public int GetNextId(int tagadjId)
        {
            string sql = "select * from tagadj where tagadjId > " + tagadjId.ToString() + " order by tagadjId";
            return db.Query<tagadj>(sql).FirstOrDefault()?.tagadjId ?? tagadjId;
        }
        public int GetPriorId(int tagadjId)
        {
            string sql = "select * from tagadj where tagadjId < " + tagadjId.ToString() + " order by tagadjId desc ";
            return db.Query<tagadj>(sql).FirstOrDefault()?.tagadjId ?? tagadjId;
        }
        public int GetTotalCount()
        {
            string sql = "select * from tagadj ";
            return db.Query<tagadj>(sql).Count();
        }
        public List<tagadj> GetTotalData()
        {
            string sql = "select * from tagadj ";
            return db.Query<tagadj>(sql).ToList();
        }
    }
}
