/*
 * Fetches itemtype rows by exact code, code prefix or itemtypeId through Dapper over OleDb, and
 * supplies counts and the full list. Single quotes in code arguments are doubled before the value
 * is placed in a SQL literal. The Id helpers let a caller walk records in itemtypeId order: MIN
 * and MAX give the ends, and the next/prior queries return the nearest neighbour or the given Id
 * when none exists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dapper;
using System.Data.OleDb;
using CRM.Models;

namespace CRM
{
    public class itemtypeBLL
    {
        private OleDbConnection db = new OleDbConnection(DB.strcnndapper);

        public itemtype GetItemByCode(string code)
        {
            string strsql = "select * from itemtype where itemtypecode='" + code.Replace("'", "''") + "' ";
            return db.Query<itemtype>(strsql).FirstOrDefault();
        }

        public itemtype GetItemByStartsWithCode(string code)
        {
            // Only a trailing % is added, so "AB" matches codes beginning with AB. The first match
            // in itemtypecode order is returned, or null when there is none.
            string strsql = "select * from itemtype where itemtypecode like '" + code.Replace("'", "''") + "%'  order by itemtypecode";
            return db.Query<itemtype>(strsql).FirstOrDefault();
        }

        /// <summary>
        /// A result above zero means the code already exists.
        /// </summary>
        public int GetCountByCode(string code)
        {
            string strsql =
                "select * from itemtype where itemtypecode = '" + code.Replace("'", "''") + "'";
            return db.Query<itemtype>(strsql).Count();
        }

        public itemtype GetitemtypeByitemtypeId(int itemtypeId)
        {
            string strsql = "select * from itemtype where itemtypeId = " + itemtypeId.ToString();
            return db.Query<itemtype>(strsql).FirstOrDefault();
        }

        public int GetFirstId()
        {
            string strsql = "select MIN(itemtypeId) as itemtypeId from itemtype ";
            return db.Query<itemtype>(strsql).SingleOrDefault().itemtypeId;
        }

        public int GetLastId()
        {
            string strsql = "select MAX(itemtypeId) as itemtypeId from itemtype ";
            return db.Query<itemtype>(strsql).SingleOrDefault().itemtypeId;
        }

        public int GetNextId(int itemtypeId)
        {
            string strsql = "select * from itemtype where itemtypeId > " + itemtypeId.ToString() + " order by itemtypeId";
            return db.Query<itemtype>(strsql).FirstOrDefault()?.itemtypeId ?? itemtypeId;
        }

        /// <summary>
        /// Largest itemtypeId below the given one; at the first record the query is empty and the
        /// argument is returned unchanged.
        /// </summary>
        public int GetPriorId(int itemtypeId)
        {
            string strsql = "select * from itemtype where itemtypeId < " + itemtypeId.ToString() + " order by itemtypeId desc ";
            return db.Query<itemtype>(strsql).FirstOrDefault()?.itemtypeId ?? itemtypeId;
        }

        public int GetTotalCount()
        {
            string strsql = "select * from itemtype ";
            return db.Query<itemtype>(strsql).Count();
        }

        /// <summary>
        /// Loads every itemtype row with no ORDER BY, so the row order is whatever the database
        /// returns.
        /// </summary>
        public List<itemtype> GetTotalData()
        {
            string strsql = "select * from itemtype ";
            return db.Query<itemtype>(strsql).ToList();
            
        }
    } //--end
}
