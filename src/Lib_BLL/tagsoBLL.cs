/*
 * Provides read-only access to the tagso table, mapping rows from an OleDb connection to tagso
 * models with Dapper. The code, description, prefix and id lookups each return the first matching
 * row or null. The combo list is ordered by code and has only three columns. Next and prior move
 * through ids in order and keep the given id when there is no neighbour.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using Dapper;
using CRM.Models;

namespace CRM
{
    public class tagsoBLL
    {
        OleDbConnection db = new OleDbConnection(DB.strcnndapper);

        public tagso GetItemByCode(string code)
        {
            string sql = "select * from tagso where tagsocode='" + code.Replace("'", "''") + "' ";
            return db.Query<tagso>(sql).FirstOrDefault();
        }
        public tagso GetItemByDesc(string desc)
        {
            string sql = "select * from tagso where tagsod='" + desc.Replace("'", "''") + "' ";
            return db.Query<tagso>(sql).FirstOrDefault();
        }
        public tagso GetItemByStartsWithCode(string code)
        {
            // Lowercasing and the appended % turn an input like XY into like 'xy%'. The rows come
            // sorted by code, so the lowest matching code is returned.
            string sql = "select * from tagso where tagsocode like '" + code.ToLower().Replace("'", "''") + "%' order by tagsocode";
            return db.Query<tagso>(sql).FirstOrDefault();
        }
        public List<tagso> GetComboDataList()
        {
            string sql = "SELECT tagsoId, tagsocode, tagsod from tagso order by tagsocode ";
            // Only id, code and description are read, so the other properties of each tagso model
            // keep their defaults.
            return db.Query<tagso>(sql).ToList();
        }
        public tagso GettagsoBytagsoId(int tagsoId)
        {
            // The int is formatted directly into the statement, so no quoting is needed.
            string sql = "select * from tagso where tagsoId = " + tagsoId.ToString();
            return db.Query<tagso>(sql).FirstOrDefault();
        }
        public int GetFirstId()
        {
            string sql = "select MIN(tagsoId) as tagsoId from tagso ";
            return db.Query<tagso>(sql).SingleOrDefault().tagsoId;
        }
        public int GetLastId()
        {
            string sql = "select MAX(tagsoId) as tagsoId from tagso ";
            return db.Query<tagso>(sql).SingleOrDefault().tagsoId;
        }
        public int GetNextId(int tagsoId)
        {
            string sql = "select * from tagso where tagsoId > " + tagsoId.ToString() + " order by tagsoId";
            return db.Query<tagso>(sql).FirstOrDefault()?.tagsoId ?? tagsoId;
        }
        public int GetPriorId(int tagsoId)
        {
            string sql = "select * from tagso where tagsoId < " + tagsoId.ToString() + " order by tagsoId desc ";
            // With ids 3, 7 and 9, an input of 7 yields 3, while an input of 3 finds no smaller id
            // and the ?? fallback returns 3.
            return db.Query<tagso>(sql).FirstOrDefault()?.tagsoId ?? tagsoId;
        }
        public int GetTotalCount()
        {
            string sql = "select * from tagso ";
            return db.Query<tagso>(sql).Count();
        }
        public List<tagso> GetTotalData()
        {
            string sql = "select * from tagso ";
            return db.Query<tagso>(sql).ToList();
        }
    }
}
