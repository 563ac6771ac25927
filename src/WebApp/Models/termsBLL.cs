/*
 * Gives the same lookups and id stepping for terms rows that taxtypeBLL gives for taxtype. It
 * finds a row by exact code, by the first code that starts with a prefix, or by id, and counts
 * matches. Each call runs a single Dapper query on the connection created with the instance. A
 * missing row yields null, and a missing neighbour yields the current id.
 */
using System;
using System.Linq;
using System.Data.OleDb;
using System.Collections.Generic;
using Dapper;
using CRM.Models;

namespace CRM
{
    public class termsBLL
    {
        public terms GetItemByCode(string code)
        {
            string sqry = "select * from terms where termscode=@code ";

            terms item = db.Query<terms>(sqry, new { code }).FirstOrDefault();

            return item;
        }

        public terms GetItemByStartsWithCode(string code)
        {
            string sqry = "select * from terms where termscode like @code  order by termscode";

            // The trailing % makes this a prefix search, and the order by picks the lowest
            // matching code. A null code still becomes "%" and so matches every row.
            terms item = db.Query<terms>(sqry, new { code = code + "%" }).FirstOrDefault();

            return item;
        }

        public int GetCountByCode(string code)
        {
            string sqry = "select * from terms where termscode = @code";
            int iItemCount = db.Query<terms>(sqry, new { code }).Count();
            return iItemCount;
        }
        public terms GettermsBytermsId(int termsId)
        {
            string sqry = "select * from terms where termsId = " + termsId.ToString();
            terms terms = db.Query<terms>(sqry).FirstOrDefault();
            return terms;
        }
        public int GetFirstId()
        {
            string sqry = "select MIN(termsId) as termsId from terms ";
            // The aggregate query always returns one row, so SingleOrDefault cannot see more than
            // one.
            int termsId = db.Query<terms>(sqry).SingleOrDefault().termsId;
            return termsId;
        }
        public int GetLastId()
        {
            string sqry = "select MAX(termsId) as termsId from terms ";
            int termsId = db.Query<terms>(sqry).SingleOrDefault().termsId;
            return termsId;
        }
        public int GetNextId(int termsId)
        {
            string sqry = "select * from terms where termsId > " + termsId.ToString() + " order by termsId";
            // The smallest id above the given one is the first row of the ascending list. If none
            // exists, the given id is returned, so stepping past the last row stays on it.
            int nextId = db.Query<terms>(sqry).FirstOrDefault()?.termsId ?? termsId;
            return nextId;
        }
        public int GetPriorId(int termsId)
        {
            string sqry = "select * from terms where termsId < " + termsId.ToString() + " order by termsId desc ";
            // The largest smaller id comes first under desc order. Below the first row, the input
            // id is handed back unchanged.
            int priorId = db.Query<terms>(sqry).FirstOrDefault()?.termsId ?? termsId;
            return priorId;
        }
        public int GetTotalCount()
        {
            string sqry = "select * from terms ";
            // All rows are loaded and counted in memory rather than with COUNT in the query.
            int iItemCount = db.Query<terms>(sqry).Count();
            return iItemCount;
        }
        public List<terms> GetTotalData()
        {
            string sqry = "select * from terms ";
            List<terms> items = db.Query<terms>(sqry).ToList();
            return items;
        }
        OleDbConnection db = new OleDbConnection(DB.strcnndapper);
    }
}
