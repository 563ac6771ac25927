/*
 * Looks up one stock row by its barcode id through Dapper, over an OleDb connection that each
 * instance holds.
 */
using System.Linq;
using System.Data.OleDb;
using Dapper;
using CRM.Models;

namespace CRM
{
    public class stockBLL
    {
        public stock GetstockByBarcodeId(int barcodeId)
        {
            string sqry = "select * from stock where barcodeId = " + barcodeId.ToString();

            // Returns null when no row matches.
            stock stock = db.Query<stock>(sqry).FirstOrDefault();

            return stock;
        }

		OleDbConnection db = new OleDbConnection(DB.strcnndapper);
	}
}
