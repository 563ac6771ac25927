/*
 * Queries the vCust view and maps its rows onto cmp. It checks whether a code is already in use,
 * with or without excluding one id, and finds a row by code, prefix or id. It counts rows that
 * reference a terms or paytype id and steps through cmpId order. Each method is one Dapper query
 * over the connection this instance holds. Absent rows give null for lookups and the input id for
 * next and prior.
 */
using System;
using System.Linq;
using System.Data.OleDb;
using CRM.Models;
using Dapper;

namespace CRM
{
    public class vCustBLL
    {
        public int GetItemCountByIDAndCode(int Id, string code)
        {
            // Rows whose cmpId equals Id are left out. So with Id 7 and code "A1", only other rows
            // holding "A1" count, and a record keeping its own code gives 0.
            string sqry = "select * from vCust where cmpId <> " + Id.ToString() + " and cmpcode = @code";
            int iItemCount = db.Query<cmp>(sqry, new { code }).Count();
            return iItemCount;
        }
        public int GetItemCountByCode(string code)
        {
            string sqry = "select * from vCust where cmpcode = @code";
            int iItemCount = db.Query<cmp>(sqry, new { code }).Count();
            return iItemCount;
        }
        public cmp GetItemByCode(string code)
        {
            string sqry = "select * from vCust where cmpcode=@code ";
            cmp item = db.Query<cmp>(sqry, new { code }).FirstOrDefault();
            return item;
        }
        public cmp GetItemByStartsWithCode(string code)
        {
            string sqry = "select * from vCust where cmpcode like @code order by cmpcode";
            // "AB" becomes "AB%", and the first code in order among the matches is returned. A
            // null code becomes "%" alone.
            cmp item = db.Query<cmp>(sqry, new { code = code + "%" }).FirstOrDefault();
            return item;
        }
        public int GetCmpTermsCnt(int termsId)
        {
            // Only the termsId column is selected, so the mapped cmp objects are otherwise empty.
            // The result is just the number of rows that reference this terms id.
            string sqry = "select termsId  from vCust where termsId = " + termsId.ToString();
            int iItemCount = db.Query<cmp>(sqry).Count();
            return iItemCount;
        }
        public int GetCmpPaytypeCnt(int paytypeId)
        {
            string sqry = "select paytypeId  from vCust where paytypeId = " + paytypeId.ToString();
            int iItemCount = db.Query<cmp>(sqry).Count();
            return iItemCount;
        }
        public cmp GetcmpBycmpId(int cmpId)
        {
            string sqry = "select * from vCust where cmpId =" + cmpId.ToString();
            cmp cmp = db.Query<cmp>(sqry).FirstOrDefault();
            return cmp;
        }
        public int GetFirstId()
        {
            string sqry = "select MIN(cmpId) as cmpId from vCust ";
            // The MIN aggregate produces a single row, which SingleOrDefault reads. The id is
            // taken straight from that row.
            int nextId = db.Query<cmp>(sqry).SingleOrDefault().cmpId;
            return nextId;
        }
        public int GetLastId()
        {
            string sqry = "select MAX(cmpId) as cmpId from vCust ";
            int lastId = db.Query<cmp>(sqry).SingleOrDefault().cmpId;
            return lastId;
        }
        public int GetNextId(int cmpId)
        {
            string sqry = "select * from vCust where cmpId > " + cmpId.ToString() + " order by cmpId";
            // With cmpIds 10, 12 and 20, GetNextId(12) gives 20. GetNextId(20) finds no row and
            // returns 20.
            int nextId = db.Query<cmp>(sqry).FirstOrDefault()?.cmpId ?? cmpId;
            return nextId;
        }
        public int GetPriorId(int cmpId)
        {
            string sqry = "select * from vCust where cmpId < " + cmpId.ToString() + " order by cmpId desc ";
            // The descending order makes the closest smaller cmpId the first row, and the first id
            // falls back to itself.
            int priorId = db.Query<cmp>(sqry).FirstOrDefault()?.cmpId ?? cmpId;
            return priorId;
        }
        public int GetTotalCount()
        {
            string sqry = "select * from vCust ";
            int iItemCount = db.Query<cmp>(sqry).Count();
            return iItemCount;
        }

        OleDbConnection db = new OleDbConnection(DB.strcnndapper);

        /// <summary>
        /// A four-property shape with id, code and two name columns, nested inside vCustBLL.
        /// </summary>
        public class cmpList
        {
            public int cmpId { get; set; }
            public string cmpcode { get; set; }
            public string cmpname { get; set; }
            public string cmpsname { get; set; }
        }
    }
}
