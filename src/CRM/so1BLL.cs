/*
 * Reads the so1 table with Dapper, giving record navigation by soId, row counts and a company's
 * first and last business dates. Unlike the po1 reader, the date methods merge the orderdate
 * values of so1 and po1, so the date range covers rows from both tables for the company.
 */
using Dapper;
using System;
using System.Collections.Generic;
using CRM.Models;
using System.Data.OleDb;
using System.Linq;

namespace CRM
{
    public class so1BLL
    {
        OleDbConnection db = new OleDbConnection(DB.strcnndapper);

        public int GetItemCountByID(int soId)
        {
            string strSql = "select * from so1 where soId = " + soId;
            return db.Query<so1>(strSql).Count();
        }
        public so1BLL.BizDate GetFirstBizDateByCmp(int cmpId)
        {
            // Union all keeps every row from both tables, and the company filter is then applied
            // to the derived table a. The earliest date can therefore come from either so1 or po1,
            // and the result is null when the company has rows in neither.
            string strSql = "select top 1 trim(Format(orderdate,'yyyy/mm/dd')) as bizdate " +
                            " from ( select orderdate, cmpId from so1 union all select orderdate, cmpId from po1 ) a where cmpId = " + cmpId + " order by orderdate ";
            return db.Query<BizDate>(strSql).FirstOrDefault();
        }
        public so1BLL.BizDate GetLastBizDateByCmp(int cmpId)
        {
            // Yields the later of the two tables' latest order dates. Zero-padded year/month/day
            // text compares as strings in the same order as the dates themselves.
            string strSql = "select Format(max(orderdate),'yyyy/MM/dd') as bizdate " +
                            " from ( select orderdate, cmpId from so1 union all select orderdate, cmpId from po1 ) m where cmpId = " + cmpId;
            return db.Query<BizDate>(strSql).FirstOrDefault();
        }
        public so1 Getso1BysoId(int soId)
        {
            string strSql = "select * from so1 where soId = " + soId;
            return db.Query<so1>(strSql).FirstOrDefault<so1>();
        }

        public int GetFirstId()
        {
            string strSql = "select MIN(soId) as soId from so1 ";
            return db.Query<so1>(strSql).SingleOrDefault().soId;
        }
        public int GetLastId()
        {
            string strSql = "select MAX(soId) as soId from so1 ";
            return db.Query<so1>(strSql).SingleOrDefault().soId;
        }
        public int GetNextId(int soId)
        {
            string strSql = "select * from so1 where soId > " + soId + " order by soId";
            return db.Query<so1>(strSql).FirstOrDefault()?.soId ?? soId;
        }
        public int GetPriorId(int soId)
        {
            string strSql = "select * from so1 where soId < " + soId + " order by soId desc ";
            return db.Query<so1>(strSql).FirstOrDefault()?.soId ?? soId;
        }


        public int GetTotalCount()
        {
            string strSql = "select * from so1 ";
            return db.Query<so1>(strSql).Count();
        }
        public List<so1> GetTotalData()
        {
            string strSql = "select * from so1 ";
            return db.Query<so1>(strSql).ToList<so1>();
        }

        public class datacnt
        {
            public int cnt { get; set; }
        }

        /// <summary>
        /// Dapper fills bizdate from the column aliased bizdate in both date queries; any other
        /// alias would leave it null.
        /// </summary>
        public class BizDate
        {
            public string bizdate { get; set; }
        }
    }
}
