/*
 * Top-docked panel sized like the others, bordered orange on the left, top and right, with the
 * bottom drawn in its back color so it looks open there.
 */
using System.Windows.Forms;
using System.Drawing;

namespace CRM
{
    public class PnlInputFrameBorderLRT : System.Windows.Forms.Panel
    {
        protected override void WndProc(ref Message m)
        {
            if (this.Parent != null)
                this.Size = new Size(this.Parent.Size.Width, 42);
            this.Dock = System.Windows.Forms.DockStyle.Top;
            base.WndProc(ref m);
            using (Graphics g = this.CreateGraphics())
            {
                // The last color, width and style set is the bottom edge, which is why BackColor
                // sits there.
                ControlPaint.DrawBorder(g, this.ClientRectangle, Color.Orange, 1 , ButtonBorderStyle.Solid, Color.Orange, 1, ButtonBorderStyle.Solid, Color.Orange, 1, ButtonBorderStyle.Solid, this.BackColor, 1, ButtonBorderStyle.Solid);
            }
        }
    }
}
