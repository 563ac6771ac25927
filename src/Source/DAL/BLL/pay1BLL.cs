/*
 * Reads pay1 rows through Dapper over OleDb. A row is tied to another record by datatype plus
 * keyId: 'SO' rows are looked up by a soId and 'PO' rows by a poId. Other methods fetch or count
 * rows by payId and list all rows. They also navigate payId in order, returning the given payId
 * when no neighbour exists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dapper;
using System.Data.OleDb;
using CRM.Models;

namespace CRM
{
    public class pay1BLL
    {
        private OleDbConnection db = new OleDbConnection(DB.strcnndapper);

        /// <summary>
        /// Single-column result shapes for a count and for a date string.
        /// </summary>
        public class datacnt { public int cnt { get; set; } }

        public class BizDate { public string bizdate { get; set; } }

        public pay1 GetSOpay1BysoId(int soId)
        {
            // Only the first matching row is returned, even when several pay1 rows share this
            // datatype and keyId.
            string strsql = "select * from pay1 where datatype = 'SO' and keyId = " + soId.ToString();
            return db.Query<pay1>(strsql).FirstOrDefault();
        }

        public pay1 GetPOpay1BypoId(int poId)
        {
            string strsql = "select * from pay1 where datatype = 'PO' and keyId = " + poId.ToString();
            return db.Query<pay1>(strsql).FirstOrDefault();
        }

        /// <summary>
        /// Counts the rows with this payId, so 0 means the payId is absent.
        /// </summary>
        public int GetItemCountByID(int payId)
        {
            string strsql = "select * from pay1 where payId = " + payId.ToString();
            return db.Query<pay1>(strsql).Count();
        }

        public pay1 Getpay1BypayId(int payId)
        {
            string strsql = "select * from pay1 where payId = " + payId.ToString();
            return db.Query<pay1>(strsql).FirstOrDefault();
        }

        public int GetFirstId()
        {
            string strsql = "select MIN(payId) as payId from pay1 ";
            return db.Query<pay1>(strsql).SingleOrDefault().payId;
        }

        public int GetLastId()
        {
            string strsql = "select MAX(payId) as payId from pay1 ";
            return db.Query<pay1>(strsql).SingleOrDefault().payId;
        }

        public int GetNextId(int payId)
        {
            string strsql = "select * from pay1 where payId > " + payId.ToString() + " order by payId";
            return db.Query<pay1>(strsql).FirstOrDefault()?.payId ?? payId;
        }

        /// <summary>
        /// Largest payId below the given one, or the argument itself when it is already the
        /// smallest.
        /// </summary>
        public int GetPriorId(int payId)
        {
            string strsql = "select * from pay1 where payId < " + payId.ToString() + " order by payId desc ";
            return db.Query<pay1>(strsql).FirstOrDefault()?.payId ?? payId;
        }

        public int GetTotalCount()
        {
            string strsql = "select * from pay1 ";
            return db.Query<pay1>(strsql).Count();
        }

        /// <summary>
        /// Returns every row, with no ORDER BY.
        /// </summary>
        public List<pay1> GetTotalData()
        {
            string strsql = "select * from pay1 ";
            return db.Query<pay1>(strsql).ToList();

        }
    } //--end
}
