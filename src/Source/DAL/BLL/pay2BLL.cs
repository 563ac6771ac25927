/*
 * Reads a single pay2 row by its id through Dapper over an OleDb connection.
 */
using System.Linq;
using Dapper;
using System.Data.OleDb;
using CRM.Models;

namespace CRM
{
    public class pay2BLL
    {
        private OleDbConnection db = new OleDbConnection(DB.strcnndapper);

        public pay2 Getpay2ById(int pay2Id)
        {
            string strsql = "select * from pay2 where pay2Id = " + pay2Id.ToString();
            // FirstOrDefault returns null when no row matches the id.
            return db.Query<pay2>(strsql).FirstOrDefault();
        }
    }
}
