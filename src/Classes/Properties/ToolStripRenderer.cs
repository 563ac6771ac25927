/*
 * A tool strip renderer built on the system renderer. It restyles binding navigators with bold
 * item text in fixed colours and plain separator lines. It also draws a dashed outer edge with
 * corner pixels and flat filled or outlined button states. Text and separator changes apply only
 * when the strip is a BindingNavigator, while the border and button overrides apply to any strip
 * that uses this renderer. Unchecked button backgrounds go through RenderItemInternalFilled, and
 * borders of strips that are not dropdowns go through RenderToolStripBackgroundInternal.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace CRM
{
    public class ToolStripRenderer : ToolStripSystemRenderer
    {
        public ToolStripRenderer()
        {
        }
        protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
        {
            
            if (e.ToolStrip is BindingNavigator)
            {
                // This compares the runtime type name, so only items whose exact class is
                // ToolStripStatusLabel get the blue; subclasses fall into the else branch.
                if (e.Item.GetType().Name.ToString() == "ToolStripStatusLabel")
                {
                    e.TextColor = Color.FromArgb(35, 81, 146);
                    e.TextFont = new Font("Helvetica", 9f, FontStyle.Bold);
                }
                else
                {
                    e.TextColor = Color.FromArgb(51, 52, 53);
                    e.TextFont = new Font("Helvetica", 9f, FontStyle.Bold);
                }
            }

            // The base renderer draws the text using the colour and font set above.
            base.OnRenderItemText(e);
        }
        /// <summary>
        /// The base method is never called, so strips that are not BindingNavigators get no
        /// separator drawn at all.
        /// </summary>
        protected override void OnRenderSeparator(ToolStripSeparatorRenderEventArgs e)
        {
            // We only want to change our own internal controls.
            if (e.ToolStrip is BindingNavigator)
            {
                Pen p = SystemPens.Control;
                Graphics g = e.Graphics;
				Rectangle bounds = new Rectangle(Point.Empty, e.Item.Size);
				if (e.Vertical)
				{
					// Vertical separators at least 8 high lose 4 pixels at top and bottom. A 6 by
					// 20 item gets a line at x 3 from y 4 to y 15.
					if(bounds.Height >= 8) 
					{
						bounds.Inflate(0,-4);
					}
					int middle = bounds.Width / 2;
					g.DrawLine(p, middle, bounds.Top, middle, bounds.Bottom-1);
				}
				else
				{
					// Horizontal separators at least 4 wide are shortened by 2 pixels on each
					// side.
					if(bounds.Width >= 4) 
						bounds.Inflate(-2,0);

					int middle = bounds.Height / 2;
					g.DrawLine(p, bounds.Left , middle, bounds.Right-1, middle);
				}
            }
        }
        protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
        {
            Rectangle bounds = new Rectangle(Point.Empty, e.ToolStrip.Size);
            Graphics g = e.Graphics;
            // Dropdowns get a highlight outline one pixel inside their size, so the right and
            // bottom edges stay within the strip.
            if (e.ToolStrip is ToolStripDropDown)
            {
                g.DrawRectangle(SystemPens.ButtonHighlight, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);

                // The overflow dropdown actually connects to the underlying toolstrip
                // it's weird, so we have to paint a rectangle to fix the border.
                if (!(e.ToolStrip is ToolStripOverflow))
                {
                    g.FillRectangle(SystemBrushes.Control, e.ConnectedArea);
                }
            }
            else
            {
                // this is where winforms is painting the extra border, just paint what we want.
                RenderToolStripBackgroundInternal(e);
            }
        }

        private void RenderToolStripBackgroundInternal(ToolStripRenderEventArgs e)
        {
            Rectangle bounds = new Rectangle(Point.Empty, e.ToolStrip.Size);
            Graphics g = e.Graphics;
            using (Pen dashpen = new Pen(SystemColors.ButtonShadow))
            {
                dashpen.Color = SystemColors.Control;
                dashpen.DashStyle = DashStyle.Dash;
                // Odd sizes decide which corners get a dark pixel, in addition to the top-left
                // one.
                bool isOddWidth = (bounds.Width & 1) == 1;
                bool isOddHeight = (bounds.Height & 1) == 1;
                int inflate = 2;
                // The top, left and right edges are drawn dashed in the Control colour, with the
                // top and sides starting 2 pixels in. No bottom edge is drawn.
                g.DrawLine(dashpen, bounds.X + inflate, bounds.Y, bounds.Width - 1, bounds.Y);
                g.DrawLine(dashpen, bounds.X, bounds.Y + inflate, bounds.X, bounds.Height - 1);
                g.DrawLine(dashpen, bounds.Width - 1, bounds.Y + inflate, bounds.Width - 1, bounds.Height - 1);

                // Now for the corners.
                // Top Left - we always paint this one.
                g.FillRectangle(SystemBrushes.ButtonShadow, new Rectangle(1, 1, 1, 1));
                // Top Right - we paint a dark pixel if there's an odd width.
                if (isOddWidth)
                {
                    g.FillRectangle(SystemBrushes.ButtonShadow, new Rectangle(bounds.Width - 2, 1, 1, 1));
                }
                // Bottom-left corner pixel, drawn only for an odd height.
                if (isOddHeight)
                {
                    g.FillRectangle(SystemBrushes.ButtonShadow, new Rectangle(1, bounds.Height - 2, 1, 1));
                }

                // The bottom-right pixel needs both an odd width and an odd height. A 101 by 25
                // strip marks all four corners, this one at (99, 23).
                if (isOddHeight & isOddWidth)
                {
                    g.FillRectangle(SystemBrushes.ButtonShadow, new Rectangle(bounds.Width - 2, bounds.Height - 2, 1, 1));
                }
            }
        }
      
        protected override void OnRenderButtonBackground(ToolStripItemRenderEventArgs e)
        {
            ToolStripButton button = e.Item as ToolStripButton;
            if (button != null && button.Checked)
            {
                Graphics g = e.Graphics;
                Rectangle bounds = new Rectangle(Point.Empty, e.Item.Size);
                // Checked is also true for an indeterminate state, so indeterminate buttons get
                // only the outline without the highlight fill.
                if (button.CheckState == CheckState.Checked)
                {
                    g.FillRectangle(SystemBrushes.Highlight, bounds);
                }
                g.DrawRectangle(SystemPens.Control, bounds.X, bounds.Y, bounds.Width-1, bounds.Height-1);
            }
            else
            {
                // Unchecked buttons and items that are not buttons fall through to the shared
                // pressed and hover painting.
                RenderItemInternalFilled(e);
            }
        }

        private void RenderItemInternalFilled(ToolStripItemRenderEventArgs e)
        {
            // This defaults to filling a pressed item rather than outlining it.
            RenderItemInternalFilled(e, true);
        }

        private void RenderItemInternalFilled(ToolStripItemRenderEventArgs e, bool pressFill)
        {
            Graphics g = e.Graphics;
            Rectangle bounds = new Rectangle(Point.Empty, e.Item.Size);
            // Pressed takes priority over selected. An item that is neither gets no background
            // drawn here.
            if (e.Item.Pressed)
            {
                if (pressFill)
                {
                    g.FillRectangle(SystemBrushes.Control, bounds);
                }
                else
                {
                	g.DrawRectangle(SystemPens.ControlDark, bounds.X, bounds.Y, bounds.Width-1, bounds.Height-1);
                }
            }
            else if (e.Item.Selected)
            {
            	// Hovered items get a light blue fill with a dark outline one pixel inside their
            	// bounds.
            	System.Drawing.SolidBrush b = new SolidBrush(Color.FromArgb(206,222,247));
                g.FillRectangle(b, bounds);
            	g.DrawRectangle(SystemPens.ControlDark, bounds.X, bounds.Y, bounds.Width-1, bounds.Height-1);
            }
        }
    }
}
