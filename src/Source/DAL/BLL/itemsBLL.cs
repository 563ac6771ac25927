/*
 * Answers item lookups against the items table with Dapper over OleDb. These include counts that
 * test whether an item number or itemd value is already present, and single-item fetches by exact
 * number, partial number or barcodeId. Another query finds the latest orderdate on which an item's
 * barcodeId appears. Text arguments go into SQL literals with each single quote doubled so it
 * stays inside the literal. Navigation methods step through barcodeId in order and return the
 * given id when no neighbour exists.
 */
using System;
using System.Linq;
using Dapper;
using System.Data.OleDb;
using CRM.Models;

namespace CRM
{
    /// <summary>
    /// Holds the single formatted date column returned by GetItemLastBizDate.
    /// </summary>
    public class itemBizDate
    {
        public string bizdate { get; set; }
    }

    public class itemsBLL
    {
        private OleDbConnection db = new OleDbConnection(DB.strcnndapper);

        /// <summary>
        /// Counts rows with this itemno whose barcodeId differs from the given one, so the row with
        /// that barcodeId is not counted against itself. An input such as O'Brien becomes O''Brien
        /// in the literal.
        /// </summary>
        public int GetItemCountByIDAndCode(int barcodeId, string itemNo)
        {
            string strsql = "select * from items where barcodeId <>  " + barcodeId.ToString() + 
                " and itemno = '" + itemNo.Replace("'", "''") + "'";
            return db.Query<items>(strsql).Count();
        }

        public int GetItemCountByCode(string itemno)
        {
            string strsql =
                "select * from items where itemno = '" + itemno.Replace("'", "''") + "'";
            return db.Query<items>(strsql).Count();
        }

        public int GetCountByName(string itemd)
        {
            string strsql =
                "select * from items where itemd = '" + itemd.Replace("'", "''") + "'";
            return db.Query<items>(strsql).Count();
        }

        public items GetItemByItemNo(string itemno)
        {
            string strsql = "select * from items where itemno='" + itemno.Replace("'", "''") + "'";
            return db.Query<items>(strsql).FirstOrDefault();
        }

        /// <summary>
        /// The text is wrapped in % on both sides, so it matches itemno containing it anywhere. The
        /// lowest itemno in sort order is returned, or null when none match.
        /// </summary>
        public items GetItemByStartsWithCode(string itemno)
        {
            string strsql = "select * from items where itemno like '%" + itemno.Replace("'", "''") + "%' order by itemno";
            return db.Query<items>(strsql).FirstOrDefault();
        }

        public itemBizDate GetItemLastBizDate(int barcodeId)
        {
            // Gathers orderdate with barcodeId from so1 joined to so2 on soId and from po1 joined
            // to po2 on poId, keeps the rows for this barcodeId, and formats the latest date as
            // yyyy/MM/dd with the Access Format function. Left-joined rows with no match have a
            // null barcodeId, so they fail the outer filter.
            string strsql = "select Format(max(orderdate),'yyyy/MM/dd') as bizdate " +
            " from( select a.orderdate, b.barcodeId, 'so' as type" +
            " from so1 a " +
            " left join so2 b on a.soId = b.soId " +
            " union all " +
            " select a.orderdate, b.barcodeId, 'po' as type " +
            " from po1 a " +
            " left join po2 b on a.poId = b.poId ) m where m.barcodeId = " + barcodeId.ToString();

            return db.Query<itemBizDate>(strsql).FirstOrDefault();
        }
     

        public items GetitemBybarcodeId(int barcodeId)
        {
            string strsql = "select * from items where barcodeId = " + barcodeId.ToString();
            return db.Query<items>(strsql).FirstOrDefault();
        }

        public int GetFirstId()
        {
            string strsql = "select MIN(barcodeId) as barcodeId from items ";
            return db.Query<items>(strsql).SingleOrDefault().barcodeId;
        }

        public int GetLastId()
        {
            string strsql = "select MAX(barcodeId) as barcodeId from items ";
            return db.Query<items>(strsql).SingleOrDefault().barcodeId;
        }

        /// <summary>
        /// Next barcodeId above the given one, or the given one itself when it is the last.
        /// </summary>
        public int GetNextId(int barcodeId)
        {
            string strsql = "select * from items where barcodeId > " + barcodeId.ToString() + " order by barcodeId";
            return db.Query<items>(strsql).FirstOrDefault()?.barcodeId ?? barcodeId;
        }

        public int GetPriorId(int barcodeId)
        {
            string strsql = "select * from items where barcodeId < " + barcodeId.ToString() + " order by barcodeId desc ";
            return db.Query<items>(strsql).FirstOrDefault()?.barcodeId ?? barcodeId;
        }

        public int GetTotalCount()
        {
            string strsql = "select * from items ";
            return db.Query<items>(strsql).Count();
        }
    }
}
