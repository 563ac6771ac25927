// Plain stand-in for the printer-form helper (the Windows print spooler, winspool.drv): adding a custom
// paper form to a printer server can't be done here, so a missing form is only reported, not created.
using System.Drawing.Printing;
using System.Linq;

namespace CRM
{
    public static class PrinterHelper
    {
        public enum PageDuplex { Simplex }
        public enum PageOrientation { Portrait }

        public struct PrinterSettingsInfo
        {
            public PageDuplex Duplex;
            public PageOrientation Orientation;
            public string pFormName;
            public int pLength;
            public int pWidth;
        }

        /// <summary>
        /// 預設印表機是否已有此名稱的紙張(寬、長為 0.1 mm)
        /// </summary>
        public static bool IsPaperSize(string formName, int width, int length)
        {
            return new PrinterSettings().PaperSizes.Cast<PaperSize>().Any(p => p.PaperName == formName);
        }

        public static void ModifyPrinterSettings(string printerName, ref PrinterSettingsInfo ps)
        {
        }
    }
}
