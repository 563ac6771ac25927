/*
 * A panel that forces an orange background and an 89 by 42 size each time it handles any window
 * message.
 */
using System.Windows.Forms;
using System.Drawing;

namespace CRM
{
    public class PnlInputTitleBK : System.Windows.Forms.Panel
    {
        protected override void WndProc(ref Message m)
        {
            
            this.BackColor = Color.Orange;
            this.Size = new Size(89, 42);
            base.WndProc(ref m);

            
        }
    }
}
