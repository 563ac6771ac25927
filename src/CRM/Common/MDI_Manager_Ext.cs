/*
 * Subclasses the Syncfusion tabbed MDI manager so that each tab host built through CreateTabHost
 * is named and given a one-pixel dim gray bottom border.
 */
using System.Drawing;

namespace CRM
{
    public class TabbedMDIManagerExt : Syncfusion.Windows.Forms.Tools.TabbedMDIManager
    {
        public TabbedMDIManagerExt()
        {
        }

        public TabbedMDIManagerExt(System.ComponentModel.IContainer container)
            : base(container)
        {
        }

        protected override Syncfusion.Windows.Forms.Tools.TabHost CreateTabHost()
        {
            // The base class still builds the host; only its name and border are changed before it
            // is returned.
            Syncfusion.Windows.Forms.Tools.TabHost tabHost = base.CreateTabHost();
            tabHost.Name = "tabHost";
            tabHost.BottomBorderHeight = 1;
            tabHost.BottomBorderColor = Color.DimGray;
            return tabHost;
        }
    }
}
