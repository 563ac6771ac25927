/*
 * Reads the date and time as the database's now() function reports it and maps it onto dtNowfmDB;
 * null comes back when apsettings has no rows.
 */
using CRM.Models;
using Dapper;
using System;
using System.Data.OleDb;
using System.Linq;

namespace CRM
{
    public class dtNowfmDB
    {
        public DateTime DateTimeNow { get; set; }
        public string DateTimeNowString { get; set; }
    }

    public class sysBLL
    {

        public dtNowfmDB GetDateTimeFromDB()
        {
            string sqry = "select now() as DateTimeNow from apsettings " ;
            dtNowfmDB item = db.Query<dtNowfmDB>(sqry).FirstOrDefault();
            return item;
        }

        OleDbConnection db = new OleDbConnection(DB.strcnndapper);
    }
}
