/*
 * Defines a Spread button cell type that shows the hand cursor while the pointer is over the cell
 * and stores a text color, black by default.
 */
using CRM.Models;
using Dapper;
using ExtensionMethods;
using FarPoint.Excel;
using FarPoint.Win;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread.Model;
using System.Drawing;
using System.Windows.Forms;

namespace CRM
{
    public class ButtonCellTypePOS : ButtonCellType
    {
        private Color textColor = Color.Black;

        public Color TextColor
        {
            get
            {
                return textColor;
            }
            set
            {
                textColor = value;
            }
        }

        /// <summary>
        /// The argument is ignored, so every cell of this type reports the hand cursor.
        /// </summary>
        public override Cursor GetReservedCursor(object o)
        {
            return Cursors.Hand;
        }
    }
}
