/*
 * Opens an About window whose title is built from the product name stored in the running
 * assembly's attributes.
 */
using System.Reflection;
using System.Windows.Forms;

namespace CRM
{
    /// <summary>
    /// 關於本系統
    /// </summary>
    public class frmAboutBox : Form
    {
        public frmAboutBox()
        {
            Text = "關於 " + AssemblyProduct;
        }

        public string AssemblyProduct
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
                // With no AssemblyProductAttribute the product is "", and the title is just the
                // prefix.
                return attributes.Length == 0 ? "" : ((AssemblyProductAttribute)attributes[0]).Product;
            }
        }
    }
}
