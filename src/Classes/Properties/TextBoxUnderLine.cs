/*
 * A text box that, once it has no border, draws a dashed line two pixels above its bottom edge
 * after messages 0xF, 0x14 and 0x85.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace CRM
{
    public class TextBoxUnderLine : TextBox
    {
        private bool m_underLine;
        public bool UnderLine
        {
            get
            {
                return this.m_underLine;
            }
            set
            {
                // Setting true removes the border so the underline branch in WndProc applies.
                // Setting false leaves BorderStyle as it was.
                if (this.m_underLine != value)
                {
                    if (value)
                    {
                        this.BorderStyle = BorderStyle.None;
                    }
                    this.m_underLine = value;
                }
            }
        }
        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == 0xF || m.Msg == 0x14 || m.Msg == 0x85)
            {
                if (this.BorderStyle == BorderStyle.None)
                {
                    // Any borderless box is treated as underlined here, so the flag becomes true
                    // again even if it was set to false.
                    m_underLine = true;
                    if (this.m_underLine)
                    {
                        Rectangle rect = new Rectangle(Point.Empty, this.Size);
                        using (Graphics graphics = Graphics.FromHwnd(this.Handle))
                        {
                            using (Pen pen = new Pen(SystemColors.ButtonShadow))
                            {
                                pen.DashStyle = DashStyle.Dash;
                                // This replaces the colour given to the constructor, so the line
                                // is drawn in the Control system colour.
                                pen.Color = SystemColors.Control;
                                // For a 100 by 20 control, the line runs from (0, 18) to (98, 18).
                                graphics.DrawLine(pen, rect.X, rect.Height - 2 , rect.Width - 2, rect.Height - 2);
                            }
                        }
                    }
                }
            }
        }
    }
}
