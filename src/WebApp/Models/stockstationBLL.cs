/*
 * Fetches the stockstation row for one stationId over an OleDb connection that is created with
 * each instance.
 */
using System.Linq;
using System.Data.OleDb;
using Dapper;
using CRM.Models;

namespace CRM
{
    public class stockstationBLL
    {
        public stockstation GetstockstationBystationId(int stationId)
        {
            string sqry = "select * from stockstation where stationId = " + stationId.ToString();

            stockstation stockstation = db.Query<stockstation>(sqry).FirstOrDefault();

            return stockstation;
        }

		/// <summary>
		/// Built from the shared DB.strcnndapper setting when the object is made.
		/// </summary>
		OleDbConnection db = new OleDbConnection(DB.strcnndapper);
	}
}
