/*
 * Fetches the stocklocation row whose locationId matches, and Dapper maps its columns to
 * properties by name.
 */
using System.Linq;
using System.Data.OleDb;
using Dapper;
using CRM.Models;

namespace CRM
{
    public class stocklocationBLL
    {
        public stocklocation GetstocklocationBylocationId(int locationId)
        {
            string sqry = "select * from stocklocation where locationId = " + locationId.ToString();

            // Gives null for no match and the first row when several match.
            stocklocation stocklocation = db.Query<stocklocation>(sqry).FirstOrDefault();

            return stocklocation;
        }

		OleDbConnection db = new OleDbConnection(DB.strcnndapper);
	}
}
