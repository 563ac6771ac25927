/*
 * Reads the connection string named dbcur from the application configuration and opens an OLE DB
 * connection with it. The static DB class only returns that string. DBInfo opens its connection in
 * its constructor and keeps it in the public Cnn field.
 */
using System.Configuration;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace CRM
{
    public static class DB
    {

        public static string strcnndapper
        {
            get
            {
                // Throws NullReferenceException if the configuration has no connection string
                // named dbcur.
                return ConfigurationManager.ConnectionStrings["dbcur"].ConnectionString;
            }

        }
        public static string strcnn
        {
            get
            {
                return ConfigurationManager.ConnectionStrings["dbcur"].ConnectionString;
            }
        }
    }

    public class DBInfo
    {
        public OleDbConnection Cnn = new OleDbConnection();
        public OleDbConnection CnnBack = new OleDbConnection();
        public OleDbCommand cmd = new OleDbCommand();
        public DBInfo()
        {
            // Cnn was already created by its field initializer, so Open sees a Closed connection
            // and opens it here.
            Cnn = Open();
        }

        public static string strcnn 
        { get 
            {
                return ConfigurationManager.ConnectionStrings["dbcur"].ConnectionString;
            } 
        }

        public OleDbConnection Open()
        {
            // Only a closed connection is set up and opened. An open connection is returned as it
            // is, so a repeat call does not reopen it.
            if (Cnn.State == ConnectionState.Closed)
            {
                try
                {
                    Cnn.ConnectionString = strcnn;
                    Cnn.Open();
                }
                catch (System.Exception ex)
                {
                    // The error is shown but not rethrown, so construction still completes and Cnn
                    // comes back unopened.
                    MessageBox.Show("資料庫開啟錯誤(Database open error):\n" + ex.Message);
                }
            }
            return Cnn;
        }
    }
}
