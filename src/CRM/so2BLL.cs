/*
 * Fetches the so2 row with the matching so2Id through Dapper over an OleDb connection, returning
 * null when none exists.
 */
using Dapper;
using CRM.Models;
using System.Data.OleDb;
using System.Linq;

namespace CRM
{
    public class so2BLL
    {
        OleDbConnection db = new OleDbConnection(DB.strcnndapper);

        public so2 Getso2ById(int so2Id)
        {
            string strSql = "select * from so2 where so2Id = " + so2Id;
            return db.Query<so2>(strSql).FirstOrDefault<so2>();
        }
    }
}
