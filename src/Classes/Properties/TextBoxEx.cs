/*
 * A text box that paints gray placeholder text when it is empty and unfocused, and keeps an
 * integer DBId next to its text.
 */
using System.Windows.Forms;
using System.Drawing;

namespace CRM
{ 
    public class TextBoxEx : System.Windows.Forms.TextBox
    {
        private const int WM_PAINT = 0xF;
        private string backGroundText = "";
        [System.ComponentModel.Description("BackGround Text")]
        public string BackGroundText
        {
            get
            {
                return backGroundText;
            }
            set
            {
                backGroundText = value;
            }
        }

        /// <summary>
        /// Plain integer stored on the control for callers to read and set; it starts at 0.
        /// </summary>
        private int _DBId = 0;

        public int DBId
        {
            get
            {
                return _DBId;
            }
            set
            {
                _DBId = value;
            }
        }

        protected override void WndProc(ref Message m)
        {
            
            // The base paint runs first, so the placeholder is drawn on top of the normal
            // painting, and only for WM_PAINT messages.
            base.WndProc(ref m);
            //Draw the Watermark
            if (m.Msg == WM_PAINT)
            {
                using (Graphics g = this.CreateGraphics())
                {
                    if (string.IsNullOrEmpty(this.Text) && !this.Focused)
                    {
                        SizeF sf = g.MeasureString(backGroundText, Font);
                        // The text starts at x 0 and is centred vertically: for a 20-pixel-high
                        // box and text 13 pixels high, y = (20 - 13) / 2 = 3.5.
                        g.DrawString(backGroundText, this.Font, Brushes.LightGray, new PointF(0, (this.Height - sf.Height) / 2));
                    }
                        
                }
            }
        }
    }
}
