/*
 * Loads one adj2 row by its adj2Id through Dapper, or gives null when no row has that id.
 */
using Dapper;
using CRM.Models;
using System.Data.OleDb;
using System.Linq;

namespace CRM
{
    public class adj2BLL
    {
        OleDbConnection db = new OleDbConnection(DB.strcnndapper);

        public adj2 Getadj2ById(int adj2Id)
        {
            string strSql = "select * from adj2 where adj2Id = " + adj2Id;
            return db.Query<adj2>(strSql).FirstOrDefault<adj2>();
        }
    }
}
