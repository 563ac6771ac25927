/*
 * Reads rows of the itemimages table through Dapper over an OleDb connection, each method building
 * one SQL string and mapping the results onto itemimages objects. Besides lookups by Id and
 * barcodeId, it supports walking records in Id order: MIN and MAX give the first and last Id, and
 * the next/prior queries return the nearest neighbour or hand back the given Id at either end.
 */
using System;
using System.Linq;
using Dapper;
using System.Data.OleDb;
using CRM.Models;

namespace CRM
{
    public class itemimagesBLL
    {
        /// <summary>
        /// One connection per instance, built from DB.strcnndapper; Dapper opens and closes a
        /// closed connection around each query.
        /// </summary>
        private OleDbConnection db = new OleDbConnection(DB.strcnndapper);

        public itemimages GetitemimageById(int Id)
        {
            string strsql = "select * from itemimages where Id = " + Id.ToString();
            return db.Query<itemimages>(strsql).FirstOrDefault();
        }

        public itemimages GetitemimageBybarcodeId(int barcodeId)
        {
            string strsql = "select * from itemimages where barcodeId = " + barcodeId.ToString();
            return db.Query<itemimages>(strsql).FirstOrDefault();
        }

        /// <summary>
        /// Same filter as GetitemimageBybarcodeId, but the string argument is bound as the
        /// parameter barcodeId instead of being concatenated into the SQL.
        /// </summary>
        public itemimages GetitemimageByItemno(string barcodeId)
        {
            string strsql = "select * from itemimages where barcodeId = @barcodeId";
            return db.Query<itemimages>(strsql, new { barcodeId }).FirstOrDefault();
        }


        public int GetFirstId()
        {
            string strsql = "select MIN(Id) as Id from itemimages ";
            return db.Query<itemimages>(strsql).SingleOrDefault().Id;
        }

        public int GetLastId()
        {
            string strsql = "select MAX(Id) as Id from itemimages ";
            return db.Query<itemimages>(strsql).SingleOrDefault().Id;
        }

        /// <summary>
        /// Returns the smallest Id above the given one: with Ids 3, 7, 9, GetNextId(7) gives 9, and
        /// GetNextId(9) gives 9 back because no row matches.
        /// </summary>
        public int GetNextId(int Id)
        {
            string strsql = "select * from itemimages where Id > " + Id.ToString() + " order by Id";
            return db.Query<itemimages>(strsql).FirstOrDefault()?.Id ?? Id;
        }

        public int GetPriorId(int Id)
        {
            string strsql = "select * from itemimages where Id < " + Id.ToString() + " order by Id desc ";
            return db.Query<itemimages>(strsql).FirstOrDefault()?.Id ?? Id;
        }

        /// <summary>
        /// All rows are fetched and counted in memory.
        /// </summary>
        public int GetTotalCount()
        {
            string strsql = "select * from itemimages ";
            return db.Query<itemimages>(strsql).Count();
        }
    }
}
