/*
 * Queries the tagpo table through Dapper on an OleDb connection and returns tagpo models without
 * changing any data. Exact code and description lookups and the lowercased prefix lookup each
 * return the first matching row or null. Id navigation finds the lowest and highest ids and the
 * neighbours of a given id, returning that id unchanged at either end. The count and full-list
 * methods load every row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using Dapper;
using CRM.Models;

namespace CRM
{
    public class tagpoBLL
    {
        OleDbConnection db = new OleDbConnection(DB.strcnndapper);

        public tagpo GetItemByCode(string code)
        {
            string sql = "select * from tagpo where tagpocode='" + code.Replace("'", "''") + "' ";
            // FirstOrDefault gives null when no code matches, so callers need to check the result
            // before using it.
            return db.Query<tagpo>(sql).FirstOrDefault();
        }
        public tagpo GetItemByDesc(string desc)
        {
            string sql = "select * from tagpo where tagpod='" + desc.Replace("'", "''") + "' ";
            return db.Query<tagpo>(sql).FirstOrDefault();
        }
        public tagpo GetItemByStartsWithCode(string code)
        {
            string sql = "select * from tagpo where tagpocode like '" + code.ToLower().Replace("'", "''") + "%' order by tagpocode";
            return db.Query<tagpo>(sql).FirstOrDefault();
        }
        public List<tagpo> GetComboDataList()
        {
            string sql = "SELECT tagpoId, tagpocode, tagpod from tagpo order by tagpocode ";
            return db.Query<tagpo>(sql).ToList();
        }
        public tagpo GettagpoBytagpoId(int tagpoId)
        {
            string sql = "select * from tagpo where tagpoId = " + tagpoId.ToString();
            return db.Query<tagpo>(sql).FirstOrDefault();
        }
        public int GetFirstId()
        {
            string sql = "select MIN(tagpoId) as tagpoId from tagpo ";
            return db.Query<tagpo>(sql).SingleOrDefault().tagpoId;
        }
        public int GetLastId()
        {
            string sql = "select MAX(tagpoId) as tagpoId from tagpo ";
            return db.Query<tagpo>(sql).SingleOrDefault().tagpoId;
        }
        public int GetNextId(int tagpoId)
        {
            string sql = "select * from tagpo where tagpoId > " + tagpoId.ToString() + " order by tagpoId";
            // With ids 3, 7 and 9, an input of 3 yields 7, while an input of 9 finds no larger id
            // and the ?? fallback returns 9.
            return db.Query<tagpo>(sql).FirstOrDefault()?.tagpoId ?? tagpoId;
        }
        public int GetPriorId(int tagpoId)
        {
            string sql = "select * from tagpo where tagpoId < " + tagpoId.ToString() + " order by tagpoId desc ";
            return db.Query<tagpo>(sql).FirstOrDefault()?.tagpoId ?? tagpoId;
        }
        public int GetTotalCount()
        {
            string sql = "select * from tagpo ";
            // Every row is loaded and then counted on the client side; the SQL itself has no
            // COUNT.
            return db.Query<tagpo>(sql).Count();
        }
        public List<tagpo> GetTotalData()
        {
            string sql = "select * from tagpo ";
            return db.Query<tagpo>(sql).ToList();
        }
    }
}
