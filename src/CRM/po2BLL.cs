/*
 * Fetches the po2 row with the matching po2Id through Dapper over an OleDb connection, returning
 * null when none exists.
 */
using Dapper;
using CRM.Models;
using System.Data.OleDb;
using System.Linq;

namespace CRM
{
    public class po2BLL
    {
        OleDbConnection db = new OleDbConnection(DB.strcnndapper);

        public po2 Getpo2ById(int po2Id)
        {
            string strSql = "select * from po2 where po2Id = " + po2Id;
            return db.Query<po2>(strSql).FirstOrDefault<po2>();
        }
    }
}
