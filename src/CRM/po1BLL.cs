/*
 * Reads the po1 table with Dapper over this instance's OLE DB connection. It offers record
 * navigation by poId, a count of rows for one poId, and a company's earliest and latest order
 * dates. The dates come back as text in the nested BizDate holder.
 */
using Dapper;
using System;
using System.Collections.Generic;
using CRM.Models;
using System.Data.OleDb;
using System.Linq;

namespace CRM
{
    public class po1BLL
    {
        OleDbConnection db = new OleDbConnection(DB.strcnndapper);

        /// <summary>
        /// Loads every row that matches and counts them in memory, so the result is zero or more,
        /// depending on how many po1 rows share the poId.
        /// </summary>
        public int GetItemCountByID(int poId)
        {
            string strSql = "select * from po1 where poId = " + poId;
            return db.Query<po1>(strSql).Count();
        }
        public po1BLL.BizDate GetFirstBizDateByCmp(int cmpId)
        {
            // Sorting by orderdate and taking the top row gives the earliest order. A company with
            // no po1 rows gets null from FirstOrDefault.
            string strSql = "select top 1 trim(Format(orderdate,'yyyy/mm/dd')) as bizdate " +
                            " from po1 where cmpId = " + cmpId + " order by orderdate ";
            return db.Query<BizDate>(strSql).FirstOrDefault();
        }
        public po1BLL.BizDate GetLastBizDateByCmp(int cmpId)
        {
            // An aggregate with no GROUP BY always returns one row, even for a company with no
            // orders. So, unlike the first-date method, this never returns a null object.
            string strSql = "select Format(max(orderdate),'yyyy/MM/dd') as bizdate " +
                            " from po1 where cmpId = " + cmpId ;
            return db.Query<BizDate>(strSql).FirstOrDefault();
        }
        public po1 Getpo1BypoId(int poId)
        {
            string strSql = "select * from po1 where poId = " + poId;
            return db.Query<po1>(strSql).FirstOrDefault<po1>();
        }

        public int GetFirstId()
        {
            string strSql = "select MIN(poId) as poId from po1 ";
            return db.Query<po1>(strSql).SingleOrDefault().poId;
        }
        public int GetLastId()
        {
            string strSql = "select MAX(poId) as poId from po1 ";
            return db.Query<po1>(strSql).SingleOrDefault().poId;
        }
        public int GetNextId(int poId)
        {
            string strSql = "select * from po1 where poId > " + poId + " order by poId";
            return db.Query<po1>(strSql).FirstOrDefault()?.poId ?? poId;
        }
        public int GetPriorId(int poId)
        {
            string strSql = "select * from po1 where poId < " + poId + " order by poId desc ";
            return db.Query<po1>(strSql).FirstOrDefault()?.poId ?? poId;
        }


        public int GetTotalCount()
        {
            string strSql = "select * from po1 ";
            return db.Query<po1>(strSql).Count();
        }
        public List<po1> GetTotalData()
        {
            string strSql = "select * from po1 ";
            return db.Query<po1>(strSql).ToList<po1>();
        }

        public class datacnt
        {
            public int cnt { get; set; }
        }

        /// <summary>
        /// Dapper fills bizdate from the column aliased bizdate in the date queries.
        /// </summary>
        public class BizDate
        {
            public string bizdate { get; set; }
        }
    }
}
