/*
 * Looks up taxtype rows by exact code, code prefix or id, and gives the first, last, next and
 * prior ids for stepping through the table in id order. Each method runs one Dapper query over the
 * instance's own OleDbConnection, which Dapper opens and closes around a call when it finds it
 * closed. Lookups return null when no row matches. The stepping methods return the id they were
 * given when there is no neighbour.
 */
using System;
using System.Linq;
using System.Data.OleDb;
using System.Collections.Generic;
using Dapper;
using CRM.Models;

namespace CRM
{
    public class taxtypeBLL
    {
        public taxtype GetItemByCode(string code)
        {
            string sqry = "select * from taxtype where taxtypecode=@code ";

            taxtype item = db.Query<taxtype>(sqry, new { code }).FirstOrDefault();

            return item;
        }

        public taxtype GetItemByStartsWithCode(string code)
        {
            string sqry = "select * from taxtype where taxtypecode like @code  order by taxtypecode";

            // Appending % turns the code into a prefix pattern, so "VA" matches both "VAT" and
            // "VAT2". Ordering by code makes the alphabetically first match win. A null code
            // becomes "%" and matches any row.
            taxtype item = db.Query<taxtype>(sqry, new { code = code + "%" }).FirstOrDefault();

            return item;
        }

        public int GetCountByCode(string code)
        {
            string sqry = "select * from taxtype where taxtypecode = @code";
            // Zero means the code is not used yet. The rows are fetched and then counted in
            // memory.
            int iItemCount = db.Query<taxtype>(sqry, new { code }).Count();
            return iItemCount;
        }
        public taxtype GettaxtypeBytaxtypeId(int taxtypeId)
        {
            string sqry = "select * from taxtype where taxtypeId =" + taxtypeId.ToString();
            taxtype taxtype = db.Query<taxtype>(sqry).FirstOrDefault();
            return taxtype;
        }
        public int GetFirstId()
        {
            string sqry = "select MIN(taxtypeId) as taxtypeId from taxtype ";
            // MIN without GROUP BY yields exactly one row, so SingleOrDefault takes that row and
            // reads the aliased id.
            int taxtypeId = db.Query<taxtype>(sqry).SingleOrDefault().taxtypeId;
            return taxtypeId;
        }
        public int GetLastId()
        {
            string sqry = "select MAX(taxtypeId) as taxtypeId from taxtype ";
            int taxtypeId = db.Query<taxtype>(sqry).SingleOrDefault().taxtypeId;
            return taxtypeId;
        }
        public int GetNextId(int taxtypeId)
        {
            string sqry = "select * from taxtype where taxtypeId > " + taxtypeId.ToString() + " order by taxtypeId";
            // With ids 3, 5 and 9, GetNextId(5) gives 9. GetNextId(9) gives 9 again, because no
            // row is found and ?? falls back to the input.
            int nextId = db.Query<taxtype>(sqry).FirstOrDefault()?.taxtypeId ?? taxtypeId;
            return nextId;
        }
        public int GetPriorId(int taxtypeId)
        {
            string sqry = "select * from taxtype where taxtypeId < " + taxtypeId.ToString() + " order by taxtypeId desc ";
            // Descending order puts the nearest smaller id first: with ids 3, 5 and 9,
            // GetPriorId(5) gives 3 and GetPriorId(3) stays at 3.
            int priorId = db.Query<taxtype>(sqry).FirstOrDefault()?.taxtypeId ?? taxtypeId;
            return priorId;
        }
        public int GetTotalCount()
        {
            string sqry = "select * from taxtype ";
            int iItemCount = db.Query<taxtype>(sqry).Count();
            return iItemCount;
        }
        public List<taxtype> GetTotalData()
        {
            string sqry = "select * from taxtype ";
            List<taxtype> items = db.Query<taxtype>(sqry).ToList();
            return items;
        }
        OleDbConnection db = new OleDbConnection(DB.strcnndapper);
    }
}
