/*
 * Looks up a stockbin row either by its numeric binId or by its bincode, and both lookups use the
 * instance's one OleDb connection.
 */
using System.Linq;
using System.Data.OleDb;
using Dapper;
using CRM.Models;

namespace CRM
{
    public class stockbinBLL
    {
        public stockbin GetstockbinBybinId(int binId)
        {
            string sqry = "select * from stockbin where binId = " + binId.ToString();

            stockbin stockbin = db.Query<stockbin>(sqry).FirstOrDefault();

            return stockbin;
        }

        public stockbin GetstockbinBybincode(string bincode)
        {
            string sqry = "select * from stockbin where bincode = @bincode";

            // The anonymous object supplies the value for @bincode, and null comes back when
            // nothing matches.
            stockbin stockbin = db.Query<stockbin>(sqry, new { bincode }).FirstOrDefault();

            return stockbin;
        }

		OleDbConnection db = new OleDbConnection(DB.strcnndapper);
	}
}
