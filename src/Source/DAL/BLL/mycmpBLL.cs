/*
 * Reads the mycmp table through Dapper over OleDb and defines two plain data holders used
 * alongside it. mycmpBLL fetches the row with the lowest cmpId, and runs code-based counts and
 * lookups with single quotes doubled inside the literals. It also provides first/last/next/prior
 * navigation over cmpId. mycmpList is a four-column projection of mycmp. MyCmpCBLL groups a mycmp,
 * an enveloptype and lists of terms and paytype wrappers, and creates every member in its
 * constructor so none starts out null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dapper;
using System.Data.OleDb;
using CRM.Models;

namespace CRM
{
    public class mycmpList
    {
        public int cmpId { get; set; }
        public string cmpcode { get; set; }
        public string cmpname { get; set; }
        public string cmpsname { get; set; }
    }

    public class mycmpBLL
    {
        private OleDbConnection db = new OleDbConnection(DB.strcnndapper);

        /// <summary>
        /// TOP 1 with ORDER BY cmpId yields the row with the lowest cmpId, or null when the table
        /// is empty.
        /// </summary>
        public mycmp GetMyCmp()
        {
            string strsql = "select top 1 * from mycmp order by cmpId ";
            return db.Query<mycmp>(strsql).FirstOrDefault();
        }

        /// <summary>
        /// Counts rows that share the code but have a different cmpId, so the row with this Id is
        /// not counted against itself; 0 means no other row uses the code.
        /// </summary>
        public int GetItemCountByIDAndCode(int Id, string code)
        {
            string strsql = "select * from mycmp where cmpId <> " + Id.ToString() + " and cmpcode = '" + code.Replace("'", "''") + "'";
            return db.Query<mycmp>(strsql).Count();
        }

        public int GetItemCountByCode(string code)
        {
            string strsql =
                "select * from mycmp where cmpcode = '" + code.Replace("'", "''") + "'";
            return db.Query<mycmp>(strsql).Count();
        }


        public mycmp GetItemByCode(string code)
        {
            string strsql = "select * from mycmp where cmpcode='" + code.Replace("'", "''") + "' ";
            return db.Query<mycmp>(strsql).FirstOrDefault();
        }

        public mycmp GetItemByStartsWithCode(string code)
        {
            string strsql = "select * from mycmp where cmpcode like '" + code.Replace("'", "''") + "%' order by cmpcode";
            return db.Query<mycmp>(strsql).FirstOrDefault();
        }

        /// <summary>
        /// Runs the same query as GetItemCountByCode.
        /// </summary>
        public int GetCountByCode(string code)
        {
            string strsql =
                "select * from mycmp where cmpcode = '" + code.Replace("'", "''") + "'";
            return db.Query<mycmp>(strsql).Count();
        }

        /// <summary>
        /// When several rows share the code, the one with the lowest cmpId is returned.
        /// </summary>
        public mycmp Gettop1cmpBycmpcode(string cmpcode)
        {
            string strsql = "select top 1 * from mycmp where cmpcode = '" + cmpcode.Replace("'", "''") + "' order by cmpId";
            return db.Query<mycmp>(strsql).FirstOrDefault();
        }

        public mycmp GetcmpBycmpId(int cmpId)
        {
            string strsql = "select * from mycmp where cmpId =" + cmpId.ToString();
            return db.Query<mycmp>(strsql).FirstOrDefault();
        }

        public int GetFirstId()
        {
            string strsql = "select MIN(cmpId) as cmpId from mycmp ";
            return db.Query<mycmp>(strsql).SingleOrDefault().cmpId;
        }

        public int GetLastId()
        {
            string strsql = "select MAX(cmpId) as cmpId from mycmp ";
            return db.Query<mycmp>(strsql).SingleOrDefault().cmpId;
        }

        /// <summary>
        /// With cmpIds 1, 4 and 5, GetNextId(1) gives 4 and GetNextId(5) gives 5 because no higher
        /// row exists.
        /// </summary>
        public int GetNextId(int cmpId)
        {
            string strsql = "select * from mycmp where cmpId > " + cmpId.ToString() + " order by cmpId";
            return db.Query<mycmp>(strsql).FirstOrDefault()?.cmpId ?? cmpId;
        }

        public int GetPriorId(int cmpId)
        {
            string strsql = "select * from mycmp where cmpId < " + cmpId.ToString() + " order by cmpId desc ";
            return db.Query<mycmp>(strsql).FirstOrDefault()?.cmpId ?? cmpId;
        }

        public int GetTotalCount()
        {
            string strsql = "select * from mycmp ";
            return db.Query<mycmp>(strsql).Count();
        }
    }

    /// <summary>
    /// Every member is created in the constructor, so callers can add to Termslst and PayTypelst
    /// right away.
    /// </summary>
    public class MyCmpCBLL
    {
        public mycmp mycmp { get; set; }
        public enveloptype enveloptype { get; set; }

        public List<detailTerms> Termslst { get; set; }
        public List<detailPayType> PayTypelst { get; set; }

        public MyCmpCBLL()
        {
            mycmp = new mycmp();
            enveloptype = new enveloptype();
            Termslst = new List<detailTerms>();
            PayTypelst = new List<detailPayType>();
        }

        /// <summary>
        /// Wraps a terms record together with an int refcnt, which starts at 0, and an isuse
        /// string, which starts empty. The constructor creates terms so it is not null at first.
        /// </summary>
        public class detailTerms
        {
            public int refcnt;
            public terms terms { get; set; }
            public string isuse = "";
            public detailTerms()
            {
                terms = new terms();
            }
        }

        /// <summary>
        /// Same shape as detailTerms, wrapping a paytype instead.
        /// </summary>
        public class detailPayType
        {
            public int refcnt;
            public paytype paytype { get; set; }
            public string isuse = "";
            public detailPayType()
            {
                paytype = new paytype();
            }
        }
    }
}
