/*
 * Describes paper sizes and loads them from application settings. PaperInfo holds a name, a width
 * and a height, and defaults to the A4 numbers. PrinterInfo builds five PaperInfo objects. For
 * each dimension it reads the setting whose key is the paper name plus ".PaperWidth" or
 * ".PaperHeight", and uses a built-in number when that setting does not parse as an integer. The
 * APPConfig it reads comes from Program.appconfig, so that must exist before a PrinterInfo is
 * made.
 */
using System;
using System.Windows.Forms;

namespace CRM
{
    public class PaperInfo
    {
        public Helpers.APPConfig Appconfig;
        private int _paperWidth;
        private int _paperHeight;
        public PaperInfo()
        {
            PaperName = "A4";
            _paperWidth = 2100;
            _paperHeight = 2970;
        }

        public string PaperName { get; set; }
        public int PaperWidth
        {
            get
            {
                return _paperWidth;
            }
            set
            {
                _paperWidth = value;
            }
        }

        public int PaperHeight
        {
            get
            {
                return _paperHeight;
            }
            set
            {
                _paperHeight = value;
            }
        }
    }

    public class PrinterInfo
    {
        public Helpers.APPConfig Appconfig;
        public PaperInfo A4;
        public PaperInfo A4Double;
        public PaperInfo A4Half;
        public PaperInfo FullPage;
        public PaperInfo HalfPage;

        public PrinterInfo()
        {
            try
            {
                int result;


                Appconfig = Program.appconfig;
                A4 = new PaperInfo();
                A4.PaperName = "A4";
                A4.Appconfig = Appconfig;
                // Example: if the setting A4.PaperWidth holds "2000", TryParse succeeds and the
                // width is 2000. If it holds null or text such as "abc", TryParse fails and the
                // width is 2100.
                A4.PaperWidth = int.TryParse(Appconfig.GetAppSetting(A4.PaperName + ".PaperWidth"), out result) ? result : 2100;
                A4.PaperHeight = int.TryParse(Appconfig.GetAppSetting(A4.PaperName + ".PaperHeight"), out result) ? result : 2970;

                A4Double = new PaperInfo();
                // A4Double has the name A4 and reads the A4 keys, so it always gets the same size
                // as A4.
                A4Double.PaperName = "A4";
                A4Double.Appconfig = Appconfig;
                A4Double.PaperWidth = int.TryParse(Appconfig.GetAppSetting(A4.PaperName + ".PaperWidth"), out result) ? result : 2100;
                A4Double.PaperHeight = int.TryParse(Appconfig.GetAppSetting(A4.PaperName + ".PaperHeight"), out result) ? result : 2970;

                A4Half = new PaperInfo();
                A4Half.PaperName = "A4Half";
                A4Half.Appconfig = Appconfig;
                A4Half.PaperWidth = int.TryParse(Appconfig.GetAppSetting(A4Half.PaperName + ".PaperWidth"), out result) ? result : 2100;
                A4Half.PaperHeight = int.TryParse(Appconfig.GetAppSetting(A4Half.PaperName + ".PaperHeight"), out result) ? result : 1485;


                FullPage = new PaperInfo();
                FullPage.PaperName = "FullPage";
                FullPage.Appconfig = Appconfig;
                FullPage.PaperWidth = int.TryParse(Appconfig.GetAppSetting(FullPage.PaperName + ".PaperWidth"), out result) ? result : 2160;
                FullPage.PaperHeight = int.TryParse(Appconfig.GetAppSetting(FullPage.PaperName + ".PaperHeight"), out result) ? result : 2794;

                HalfPage = new PaperInfo();
                HalfPage.PaperName = "HalfPage";
                HalfPage.Appconfig = Appconfig;
                HalfPage.PaperWidth = int.TryParse(Appconfig.GetAppSetting(HalfPage.PaperName + ".PaperWidth"), out result) ? result : 2160;
                HalfPage.PaperHeight = int.TryParse(Appconfig.GetAppSetting(HalfPage.PaperName + ".PaperHeight"), out result) ? result : 1390;

            }
            catch (Exception error)
            {
                // Any exception is only shown in a message box. Paper objects not yet created at
                // that point stay null.
                MessageBox.Show(error.ToString());
            }
        }



    }
}
