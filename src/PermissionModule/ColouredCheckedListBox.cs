/*
 * A checked list box that paints checked items on a red background and unchecked items on the
 * window colour, by passing each item on with a substituted back colour.
 */
using System;
using System.Windows.Forms;

namespace CRM
{
    public class ColouredCheckedListBox : System.Windows.Forms.CheckedListBox
    {
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            DrawItemEventArgs derivedEvent = new DrawItemEventArgs(e.Graphics, e.Font,
                new System.Drawing.Rectangle(e.Bounds.Location, e.Bounds.Size),
                e.Index, e.State, e.ForeColor,
                this.CheckedIndices.Contains(e.Index) ? System.Drawing.Color.Red : System.Drawing.SystemColors.Window);
            base.OnDrawItem(derivedEvent);
        }
    }
}
