/*
 * Reads the vPay view by payId and gives the lowest, highest, next and prior payId for stepping in
 * id order. It also returns the row count and the full list of rows. Each method issues one Dapper
 * query through the connection held by the instance. A missing id yields null, and a missing
 * neighbour yields the input id.
 */
using System;
using System.Linq;
using System.Data.OleDb;
using System.Collections.Generic;
using Dapper;
using CRM.Models;

namespace CRM
{
	public class vPayBLL
	{
		public vPay GetvPayBypayId(int payId)
		{
			string sqry = "select * from vPay where payId = " + payId.ToString();

			vPay vPay = db.Query<vPay>(sqry).FirstOrDefault();

			return vPay;
		}

        public int GetFirstId()
        {
            string sqry = "select MIN(payId) as payId from vPay ";
            // MIN with no GROUP BY returns one row, so SingleOrDefault gets it.
            int payId = db.Query<vPay>(sqry).SingleOrDefault().payId;
            return payId;
        }

        public int GetLastId()
        {
            string sqry = "select MAX(payId) as payId from vPay ";
            int payId = db.Query<vPay>(sqry).SingleOrDefault().payId;
            return payId;
        }

        public int GetNextId(int payId)
        {
            string sqry = "select * from vPay where payId > " + payId.ToString() + " order by payId";
            // With payIds 4, 8 and 15, GetNextId(8) gives 15 and GetNextId(15) gives 15.
            int nextId = db.Query<vPay>(sqry).FirstOrDefault()?.payId ?? payId;
            return nextId;
        }

        public int GetPriorId(int payId)
        {
            string sqry = "select * from vPay where payId < " + payId.ToString() + " order by payId desc ";
            // The closest lower payId is first under desc order. At the lowest id the input comes
            // back.
            int priorId = db.Query<vPay>(sqry).FirstOrDefault()?.payId ?? payId;
            return priorId;
        }
        public int GetTotalCount()
		{
			string sqry = "select * from vPay ";
			// The rows are fetched and counted in memory.
			int iItemCount = db.Query<vPay>(sqry).Count();
			return iItemCount;
		}
		public List<vPay> GetTotalData()
		{
			string sqry = "select * from vPay ";
			List<vPay> items = db.Query<vPay>(sqry).ToList();
			return items;
		}
		OleDbConnection db = new OleDbConnection(DB.strcnndapper);
	}
}
