/*
 * A panel that redraws a one-pixel solid orange border around its client area.
 */
using System.Windows.Forms;
using System.Drawing;

namespace CRM
{
    public class PnlFrameBorder : System.Windows.Forms.Panel
    {
        protected override void WndProc(ref Message m)
        {
            
            // The base handling runs first, so the border is drawn over whatever the panel
            // painted, after every message rather than only paint messages.
            base.WndProc(ref m);
            using (Graphics g = this.CreateGraphics())
            {
                ControlPaint.DrawBorder(g, this.ClientRectangle, Color.Orange, 1, ButtonBorderStyle.Solid, Color.Orange, 1, ButtonBorderStyle.Solid, Color.Orange, 1, ButtonBorderStyle.Solid, Color.Orange, 1, ButtonBorderStyle.Solid);
            }
        }
    }
}
