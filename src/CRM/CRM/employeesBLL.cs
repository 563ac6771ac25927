/*
 * Reads employee rows from the employees table through Dapper on an OleDbConnection field built
 * from DB.strcnndapper. Lookups by empno turn a null into an empty string, double quotes, and by
 * default keep only rows with isUse = 1. ConfirmPW returns the rows whose empno and passw both
 * equal the given text. The id methods support first, last, next and prior navigation in empId
 * order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using Dapper;
using System.Security.Cryptography;

namespace CRM
{
    /// <summary>
    /// 資料程式
    /// 類別:從資料庫中取得資料類別
    /// </summary>
    public class employeesBLL
    {
        #region -- 基本函數 --
        /* 基本函數 */

        /// <summary>
        /// 取得顧問師資料
        /// </summary>
        /// <returns></returns>
        public Models.employees GetEmp()
        {
            // top 1 with no ORDER BY returns whichever employee row the database yields first, or
            // null when the table is empty.
            string cnn = "select top 1 * from employees ";
            return db.Query<Models.employees>(cnn).FirstOrDefault();
        }

        public Models.employees GetItemByStartsWithCode(string empno, bool isUse = true)
        {
            string projcnn = "select * from employees where empno like '" + (empno ?? "").Replace("'", "''") + "%' ";
            // The isUse filter has to be added before the ORDER BY clause is appended, or the SQL
            // would not parse. Passing isUse false also matches rows that are not in use.
            if (isUse)
            {
                projcnn += " and isUse = 1";
            }
            projcnn += " order by empno ";
            return db.Query<Models.employees>(projcnn).FirstOrDefault();
        }
        public Models.employees GetItemByCode(string empno, bool isUse = true)
        {
            string projcnn = "select * from employees where empno='" + (empno ?? "").Replace("'", "''") + "' ";
            if (isUse)
            {
                // With the default isUse true, an empno that exists only on a row with isUse other
                // than 1 returns null.
                projcnn += " and isUse = 1";
            }
            return db.Query<Models.employees>(projcnn).FirstOrDefault();
        }

        public List<Models.employees> ConfirmPW(string empno, string passw)
        {
            // Both values are compared as stored text after quotes are doubled. An empty list
            // means no row has that empno and passw pair.
            string projcnn = "select * from employees where empno = '" + (empno ?? "").Replace("'", "''") + "' and passw = '" + (passw ?? "").Replace("'", "''") + "'";
            return db.Query<Models.employees>(projcnn).ToList();
        }

        public Models.employees GetemployeeByempId(int empId)
        {
            // The id is sent as a quoted literal, and the database converts it to compare with
            // empId.
            string projcnn = "select * from employees where empId ='" + empId.ToString() + "'";
            return db.Query<Models.employees>(projcnn).FirstOrDefault();
        }

        public int GetFirstId()
        {
            string projcnn = "select MIN(empId) as empId from employees ";
            // An aggregate with no GROUP BY always returns one row for SingleOrDefault.
            return db.Query<Models.employees>(projcnn).SingleOrDefault().empId;
        }

        public int GetLastId()
        {
            string projcnn = "select MAX(empId) as empId from employees ";
            return db.Query<Models.employees>(projcnn).SingleOrDefault().empId;
        }
        public int GetNextId(int empId)
        {
            string projcnn = "select * from employees where empId > '" + empId.ToString() + "' order by empId";
            // Returns the lowest empId above the input, or the input itself when there is none.
            // With ids 10, 12, GetNextId(12) is 12.
            return db.Query<Models.employees>(projcnn).FirstOrDefault()?.empId ?? empId;
        }
        public int GetPriorId(int empId)
        {
            string projcnn = "select * from employees where empId < '" + empId.ToString() + "' order by empId desc ";
            // Descending order gives the highest empId below the input. At the first record, the
            // input is returned unchanged.
            return db.Query<Models.employees>(projcnn).FirstOrDefault()?.empId ?? empId;
        }
        public int GetTotalCount()
        {
            string cnn = "select * from employees ";
            return db.Query<Models.employees>(cnn).Count();
        }

        #endregion


        #region -- 參數 --
        /* 參數 */
        //與資料庫連線
        OleDbConnection db = new OleDbConnection(DB.strcnndapper);
        #endregion
    }

}
