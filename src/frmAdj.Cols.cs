/*
 * Describes the columns of three grids on the adjustment form: a list of adjustments, the item
 * lines of one adjustment, and a seven-column item layout. Each sdXCols class pairs integer index
 * constants with a static Col array that its constructor fills, so each constant is its column's
 * slot in that array. The static array stays null until the class is constructed, and each new
 * construction replaces it for every reader. QryList and DetailList each hold one row, with
 * properties named like the matching index constants.
 */
using System.Windows.Forms;
using Dapper;
using static CRM.sdControls;

namespace CRM
{
    public partial class frmAdj : fmBaseData
    {
        /// <summary>
        /// One adjustment row; its properties follow the same names and order as the sdQCols
        /// indices 0 to 5.
        /// </summary>
        private class QryList
        {
            public int adjId { get; set; }
            public string adjdate { get; set; }
            public string adjtyped{ get; set; }
            public string refno { get; set; }
            public string agent { get; set; }
            public string remark { get; set; }
        }
        /// <summary>
        /// Layout of the adjustment list: six columns, with the index constants fixing each
        /// column's position.
        /// </summary>
        public class sdQCols
        {
            public const int adjId = 0;
            public const int adjdate = 1;
            public const int adjtyped = 2;
            public const int refno=3;
            public const int agent = 4;
            public const int remark = 5;
            /// <summary>
            /// Shared by all instances and left null until the constructor runs, so code reading
            /// Cols must construct sdQCols first.
            /// </summary>
            public static Col[] Cols { get; set; }
            public sdQCols()
            {
                // The length 6 must cover the highest index constant, 5; a new column needs both a
                // new constant and a larger array, or the assignment throws
                // IndexOutOfRangeException.
                Cols = new Col[6];
                // The Id column has zero width and holds a number of at least 0 with one decimal
                // place and no thousands separator.
                Cols[adjId] = new Col
                {
                    Title = "Id",
                    Width = 0,
                    type = EEFunction.cellType.Number,
                    NumberMin = 0,
                    DecimalPlaces = 1,
                    isShowSep = false
                };
                // This and every later column in this list sets isSorting; the Id column does not.
                Cols[adjdate] = new Col
                {
                    Title = "日期",
                    Width = 100,
                    type = EEFunction.cellType.DateCenter,
                    isSorting = true
                };
                Cols[adjtyped] = new Col
                {
                    Title = "調整原因",
                    Width = 150,
                    type = EEFunction.cellType.TextCenter,
                    isSorting = true,
                };
                Cols[refno] = new Col
                {
                    Title = "參考號碼",
                    Width = 170,
                    type = EEFunction.cellType.Text,
                    isSorting = true,
                };
                Cols[agent] = new Col
                {
                    Title = "處理人員",
                    Width = 150,
                    type = EEFunction.cellType.TextCenter,
                    isSorting = true,
                };
                Cols[remark] = new Col
                {
                    Title = "備註",
                    Width = 300,
                    type = EEFunction.cellType.Text,
                    isSorting = true,
                };
            }
        }//list
        /// <summary>
        /// One item line of an adjustment; the property order follows the sdCCols indices 0 to 8.
        /// </summary>
        private class DetailList
        {
            public int adj2Id { get; set; }
            public int seq { get; set; }
            public string barcodeId { get; set; }
            public string itemno { get; set; }
            public string itemd { get; set; }
            public string itemd1 { get; set; }
            public string unit { get; set; }
            public int qty { get; set; }
            public string remark { get; set; }
        }
        public class sdCCols
        {
            public const int adj2Id = 0;
            public const int seq = 1;
            public const int barcodeId = 2;
            public const int itemno = 3;
            public const int itemd = 4;
            public const int itemd1 = 5;
            public const int unit = 6;
            public const int qty = 7;
            public const int remark = 8;
            /// <summary>
            /// The aliases add no columns: itemNo is 3, Qtys is 7 and discQtys is 8, the remark
            /// column. Code using an alias reads the same cell as the base constant, and moving a
            /// base index moves its alias with it.
            /// </summary>
            public const int itemNo = itemno;   //料號(別名)
            public const int Qtys = qty;        //數量(別名)
            public const int discQtys = remark; //最後輸入欄(別名)
            public static Col[] Cols { get; set; }
            public sdCCols()
            {
                // Nine slots for indices 0 to 8; the three aliases need no slots of their own.
                Cols = new Col[9];
                Cols[adj2Id] = new Col
                {
                    Title = "Id",
                    Width = 0,
                    type = EEFunction.cellType.Number,
                    NumberMin = 0,
                    DecimalPlaces = 1,
                    isShowSep = false
                };
                // Both seq and barcodeId have zero width; seq is read-only, while barcodeId stays
                // editable.
                Cols[seq] = new Col
                {
                    Title = "seq",
                    Width = 0,
                    type = EEFunction.cellType.TextCenter,
                    isReadOnly = true
                };
                Cols[barcodeId] = new Col
                {
                    Title = "barcodeId",
                    Width = 0,
                    type = EEFunction.cellType.TextCenter,
                    isReadOnly = false
                };
                // The item number is the only column here with a txtDB value and a length limit of
                // 50, and its title is marked with asterisks.
                Cols[itemno] = new Col
                {
                    Title = "*料號*",
                    txtDB = "txtItemNo",
                    MaxLength = 50,
                    Width = 150,
                    type = EEFunction.cellType.Text,
                    isReadOnly = false,
                };
                // Name, spec and unit are read-only in this grid, unlike the item number, quantity
                // and remark columns.
                Cols[itemd] = new Col
                {
                    Title = "品名",
                    Width = 200,
                    type = EEFunction.cellType.Text,
                    isReadOnly = true
                };
                Cols[itemd1] = new Col
                {
                    Title = "規格",
                    Width = 200,
                    type = EEFunction.cellType.Text,
                    isReadOnly = true
                };
                Cols[unit] = new Col
                {
                    Title = "單位",
                    Width = 80,
                    type = EEFunction.cellType.TextCenter,
                    isReadOnly = true
                };
                // Quantity takes whole numbers from -99999 to 99999, so negative values are
                // allowed; DecimalPlaces 0 rules out fractions, and separators are shown.
                Cols[qty] = new Col
                {
                    Title = "數量",
                    Width = 80,
                    type = EEFunction.cellType.NumberCenter,
                    NumberMin = -99999,
                    NumberMax = 99999,
                    DecimalPlaces = 0,
                    isShowSep = true,
                    isReadOnly = false
                };
                // Remark is limited to 200 characters and sits at index 8, the last column, which
                // discQtys also names.
                Cols[remark] = new Col
                {
                    Title = "備註",
                    Width = 230,
                    MaxLength = 200,
                    type = EEFunction.cellType.Text,
                    isReadOnly = false
                };
            }
        }
        /// <summary>
        /// A seven-column item layout with its own order: qty is 4 and unit is 5, while in sdCCols
        /// unit is 6 and qty is 7. Indices from one class therefore must not be used with the
        /// other.
        /// </summary>
        public class sdPCols
        {
            public const int seq = 0;
            public const int itemno = 1;
            public const int itemd = 2;
            public const int itemd1 = 3;
            public const int qty = 4;
            public const int unit = 5;
            public const int remark = 6;
            public static Col[] Cols { get; set; }
            public sdPCols()
            {
                // The length 7 covers indices 0 to 6; there are no Id or barcode columns here.
                Cols = new Col[7];
                // Titles are centered for seq, itemno, itemd, itemd1 and remark; qty and unit set
                // no TitleHAlign.
                Cols[seq] = new Col
                {
                    Title = "No.",
                    TitleHAlign = FarPoint.Win.Spread.CellHorizontalAlignment.Center,
                    Width = 30,
                    type = EEFunction.cellType.TextCenter,
                    isReadOnly= false
                };
                Cols[itemno] = new Col
                {
                    Title = "料號",
                    TitleHAlign = FarPoint.Win.Spread.CellHorizontalAlignment.Center,
                    Width = 150,
                    type = EEFunction.cellType.Text,
                    isReadOnly = false
                };
                Cols[itemd] = new Col
                {
                    Title = "品名",
                    TitleHAlign = FarPoint.Win.Spread.CellHorizontalAlignment.Center,
                    Width = 150,
                    type = EEFunction.cellType.Text,
                    isReadOnly = false
                };
                Cols[itemd1] = new Col
                {
                    Title = "規格",
                    TitleHAlign = FarPoint.Win.Spread.CellHorizontalAlignment.Center,
                    Width = 150,
                    type = EEFunction.cellType.Text,
                    isReadOnly = true
                };
                // Unlike the detail grid, this quantity column sets no NumberMin, NumberMax or
                // DecimalPlaces, so those come from Col's defaults.
                Cols[qty] = new Col
                {
                    Title = "數量",
                    Width = 60,
                    type = EEFunction.cellType.NumberCenter,
                    isShowSep = true,
                    isReadOnly = false
                };
                Cols[unit] = new Col
                {
                    Title = "單位",
                    Width = 60,
                    type = EEFunction.cellType.TextCenter,
                    isReadOnly = false
                };
                Cols[remark] = new Col
                {
                    Title = "備註",
                    TitleHAlign = FarPoint.Win.Spread.CellHorizontalAlignment.Center,
                    Width = 150,
                    type = EEFunction.cellType.Text,
                    isReadOnly = false
                };
            }
        }
    }
}
