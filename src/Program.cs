/*
 * Holds the shared configuration, database connection, paper sizes and limits as static fields,
 * then runs the main form.
 */
using CRM;
using CRM.Helpers;
using System;
using System.Security.Principal;
using System.Windows.Forms;

namespace CRM
{
    static class Program
    {
        public static APPConfig appconfig = new APPConfig();
        public static DBInfo db = new DBInfo();
        /// <summary>
        /// This must stay after appconfig: the PrinterInfo constructor reads Program.appconfig, and
        /// static field initializers run in declaration order.
        /// </summary>
        public static PrinterInfo printerinfo = new PrinterInfo();
        public static LimitInfo limitInfo = new LimitInfo();

        [STAThread]
        static void Main()
        {
            WindowsPrincipal p = new WindowsPrincipal(WindowsIdentity.GetCurrent());
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new fmMain());
        }

    }

}
