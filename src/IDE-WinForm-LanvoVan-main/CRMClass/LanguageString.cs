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
        public Color TextColor
        {
            get
            {
                return Color.Black;
            }
            set
            {
                TextColor = value;
            }
        }

        public override Cursor GetReservedCursor(object o)
        {
            return Cursors.Hand;
        }
    }
}
