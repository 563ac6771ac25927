/*
 * Defines the column layouts for three grids on the purchase-order form: a list of orders, an
 * order's item lines, and a second item layout that adds title alignment and shows every column.
 * Each nested class pairs named integer constants with a static array of column settings, and
 * every constant equals the array slot it describes. Building an instance fills or replaces the
 * static array, so the array stays null until the first instance is made, and all instances share
 * the latest one. Each setting fixes a column's title, width, cell type and, where given, number
 * range, decimals, separators, sorting and whether it can be edited.
 */
namespace CRM
{
    partial class frmPO
    {
        /// <summary>
        /// Order-list layout: 19 columns, indices 0 through 18, with most columns sortable.
        /// </summary>
        public class sdQCols
        {
            /// <summary>
            /// These indices must match the slots filled in the constructor, since code can reach a
            /// column either by constant or by number; inserting a column means moving every later
            /// constant and slot.
            /// </summary>
            public const int poId = 0;
            public const int poIdstr = 1;
            public const int cmpcode = 2;
            public const int cmpname = 3;
            public const int refno = 4;
            public const int invoiceno = 5;
            public const int orderdate = 6;
            public const int netamt = 7;
            public const int taxtyped = 8;
            public const int untaxedamt = 9;
            public const int taxamt = 10;
            public const int amt = 11;
            public const int discamt = 12;
            public const int shipamt = 13;
            public const int actualamt = 14;
            public const int agent = 15;
            public const int remark1 = 16;
            public const int paydate = 17;
            public const int unpayamt = 18;
            /// <summary>
            /// Static, so it holds the layout from whichever sdQCols instance was built last.
            /// </summary>
            public static sdControls.Col[] Cols { get; set; }

            public sdQCols()
            {
                // The size 19 is the last index (unpayamt = 18) plus one; adding a constant
                // without growing this array would throw when its slot is assigned.
                Cols = new sdControls.Col[19];
                // Width 0 keeps the row key in the grid without showing it; the key is read from
                // this column rather than from screen text.
                Cols[0] = new sdControls.Col() { Title = "Id", Width = 0, type = EEFunction.cellType.Number };
                Cols[0].NumberMin = 0;
                Cols[0].DecimalPlaces = 1;
                Cols[0].isShowSep = false;

                // Visible copy of the id, centred and sortable; the minimum of 0 and the single
                // decimal place match column 0, while the separator is turned off.
                Cols[1] = new sdControls.Col() { Title = "ID", Width = 50, type = EEFunction.cellType.NumberCenter };
                Cols[1].NumberMin = 0;
                Cols[1].DecimalPlaces = 1;
                Cols[1].isShowSep = false;
                Cols[1].isSorting = true;
                // Slots 2 to 9 are assigned by number and later slots by constant; both name the
                // same positions, for example slot 9 is untaxedamt.
                Cols[2] = new sdControls.Col() { Title = "供應商\n代碼", Width = 100, type = EEFunction.cellType.TextCenter, isSorting = true };
                Cols[3] = new sdControls.Col() { Title = "簡稱", Width = 80, type = EEFunction.cellType.TextCenter, isSorting = true };
                Cols[4] = new sdControls.Col() { Title = "參考號碼", Width = 120, type = EEFunction.cellType.TextCenter, isSorting = true };
                Cols[5] = new sdControls.Col() { Title = "發票號碼", Width = 90, type = EEFunction.cellType.TextCenter, isSorting = true };
                Cols[6] = new sdControls.Col() { Title = "日期", Width = 80, type = EEFunction.cellType.DateCenter, isSorting = true };
                // Money columns show whole numbers with thousands separators and are sortable; for
                // example 1234567 appears as 1,234,567.
                Cols[7] = new sdControls.Col() { Title = "金額", Width = 80, type = EEFunction.cellType.Number, DecimalPlaces = 0, isShowSep = true, isReadOnly = false, isSorting = true };
                // Tax type is shown as centred text rather than a number.
                Cols[8] = new sdControls.Col() { Title = "稅", Width = 60, type = EEFunction.cellType.TextCenter, isSorting = true };
                Cols[9] = new sdControls.Col() { Title = "未稅金額", Width = 80, type = EEFunction.cellType.Number, DecimalPlaces = 0, isShowSep = true, isReadOnly = false, isSorting = true };
                Cols[taxamt] = new sdControls.Col() { Title = "稅額", Width = 80, type = EEFunction.cellType.Number, DecimalPlaces = 0, isShowSep = true, isReadOnly = false, isSorting = true };
                Cols[amt] = new sdControls.Col() { Title = "總金額", Width = 80, type = EEFunction.cellType.Number, DecimalPlaces = 0, isShowSep = true, isReadOnly = false, isSorting = true };
                Cols[discamt] = new sdControls.Col() { Title = "折扣", Width = 70, type = EEFunction.cellType.Number, DecimalPlaces = 0, isShowSep = true, isReadOnly = false, isSorting = true };
                Cols[shipamt] = new sdControls.Col() { Title = "運費", Width = 70, type = EEFunction.cellType.Number, DecimalPlaces = 0, isShowSep = true, isReadOnly = false, isSorting = true };
                Cols[actualamt] = new sdControls.Col() { Title = "實付金額", Width = 80, type = EEFunction.cellType.Number, DecimalPlaces = 0, isShowSep = true, isReadOnly = false, isSorting = true };
                Cols[agent] = new sdControls.Col() { Title = "處理人員", Width = 70, type = EEFunction.cellType.TextCenter, isSorting = true };
                Cols[remark1] = new sdControls.Col() { Title = "備註", Width = 150, type = EEFunction.cellType.Text, isSorting = true };
                Cols[paydate] = new sdControls.Col() { Title = "付款日期", Width = 80, type = EEFunction.cellType.DateCenter, isSorting = true };
                Cols[unpayamt] = new sdControls.Col() { Title = "待付金額", Width = 80, type = EEFunction.cellType.Number, DecimalPlaces = 0, isShowSep = true, isReadOnly = false, isSorting = true };
            }
        }
        /// <summary>
        /// Item-line layout for one order: 11 columns, indices 0 through 10.
        /// </summary>
        public class sdCCols
        {
            public const int po2Id = 0;
            public const int seq = 1;
            public const int barcodeId = 2;
            public const int itemno = 3;
            public const int itemd = 4;
            public const int itemd1 = 5;
            public const int unit = 6;
            public const int qty = 7;
            public const int price = 8;
            public const int amt = 9;
            public const int remark = 10;
            public static sdControls.Col[] Cols { get; set; }

            public sdCCols()
            {
                // The size 11 is the last index (remark = 10) plus one.
                Cols = new sdControls.Col[11];
                // Hidden key of the item line, set up like the hidden id in the order list.
                Cols[0] = new sdControls.Col() { Title = "Id", Width = 0, type = EEFunction.cellType.Number };
                Cols[0].NumberMin = 0;
                Cols[0].DecimalPlaces = 1;
                Cols[0].isShowSep = false;

                // seq and barcodeId also have width 0, so they travel with the row unseen; seq
                // cannot be edited, barcodeId can.
                Cols[1] = new sdControls.Col() { Title = "seq", Width = 0, type = EEFunction.cellType.TextCenter, isReadOnly = true };
                Cols[2] = new sdControls.Col() { Title = "barcodeId", Width = 0, type = EEFunction.cellType.TextCenter, isReadOnly = false };
                // The asterisks in the title mark the item number as the field the user types in;
                // txtDB names a linked text box, and entries are limited to 50 characters.
                Cols[3] = new sdControls.Col() { Title = "*料號*", txtDB = "txtItemNo", MaxLength = 50, Width = 150, type = EEFunction.cellType.Text, isReadOnly = false };
                // Name, spec and unit are read-only, so they come from the chosen item rather than
                // from typing.
                Cols[4] = new sdControls.Col() { Title = "品名", Width = 150, type = EEFunction.cellType.Text, isReadOnly = true };
                Cols[5] = new sdControls.Col() { Title = "規格", Width = 200, type = EEFunction.cellType.Text, isReadOnly = true };
                Cols[6] = new sdControls.Col() { Title = "單位", Width = 80, type = EEFunction.cellType.TextCenter, isReadOnly = true };
                // Quantity may be negative, down to -99999, and has no decimals.
                Cols[7] = new sdControls.Col() { Title = "數量", Width = 80, type = EEFunction.cellType.NumberCenter, NumberMin = -99999, NumberMax = 99999, DecimalPlaces = 0, isShowSep = true, isReadOnly = false };
                // Price cannot be negative and is tagged with the Price designation.
                Cols[8] = new sdControls.Col() { Title = "單價", colName = EEFunction.DesignationCol.Price, Width = 80, type = EEFunction.cellType.Number, NumberMin = 0, NumberMax = 999999999, DecimalPlaces = 0, isShowSep = true, isReadOnly = false };
                // Line amount is read-only and ranges from -999999999 to 999999999, so a negative
                // quantity gives a negative amount.
                Cols[9] = new sdControls.Col() { Title = "金額", Width = 100, type = EEFunction.cellType.Number, NumberMin = -999999999, NumberMax = 999999999, DecimalPlaces = 0, isShowSep = true, isReadOnly = true };
                // Remark accepts up to 200 characters, while its title says only 12 Chinese
                // characters will print.
                Cols[remark] = new sdControls.Col() { Title = "備註[可列印12個中文字]", Width = 230, MaxLength = 200, type = EEFunction.cellType.Text, isReadOnly = false };
            }
        }

        /// <summary>
        /// Second item layout of 8 columns: no hidden key, barcode or item number, and every column
        /// is editable.
        /// </summary>
        public class sdPCols
        {
            /// <summary>
            /// Here quantity comes before unit (3 and 4), the reverse of sdCCols (unit 6, qty 7),
            /// so indices from one class must not be used with the other.
            /// </summary>
            public const int seq = 0;
            public const int itemd = 1;
            public const int itemd1 = 2;
            public const int qty = 3;
            public const int unit = 4;
            public const int price = 5;
            public const int amt = 6;
            public const int remark = 7;
            public static sdControls.Col[] Cols { get; set; }

            public sdPCols()
            {
                Cols = new sdControls.Col[8];
                // TitleHAlign sets how each header is aligned: left for text and right for price
                // and amount.
                Cols[0] = new sdControls.Col() { Title = "No.", TitleHAlign = FarPoint.Win.Spread.CellHorizontalAlignment.Left, Width = 30, type = EEFunction.cellType.TextCenter, isReadOnly = false };
                Cols[1] = new sdControls.Col() { Title = "品名", TitleHAlign = FarPoint.Win.Spread.CellHorizontalAlignment.Left, Width = 200, type = EEFunction.cellType.Text, isReadOnly = false };
                Cols[2] = new sdControls.Col() { Title = "規格", TitleHAlign = FarPoint.Win.Spread.CellHorizontalAlignment.Left, Width = 120, type = EEFunction.cellType.Text, isReadOnly = false };
                // No range or decimal places are set in this layout, unlike the matching sdCCols
                // columns.
                Cols[3] = new sdControls.Col() { Title = "數量", Width = 80, type = EEFunction.cellType.NumberCenter, isShowSep = true, isReadOnly = false };
                Cols[4] = new sdControls.Col() { Title = "單位", Width = 40, type = EEFunction.cellType.TextCenter, isReadOnly = false };
                Cols[5] = new sdControls.Col() { Title = "單價", colName = EEFunction.DesignationCol.Price, TitleHAlign = FarPoint.Win.Spread.CellHorizontalAlignment.Right, Width = 63, type = EEFunction.cellType.Number, isShowSep = true, isReadOnly = false };
                Cols[6] = new sdControls.Col() { Title = "金額", TitleHAlign = FarPoint.Win.Spread.CellHorizontalAlignment.Right, Width = 83, type = EEFunction.cellType.Number, isShowSep = true, isReadOnly = false };
                Cols[7] = new sdControls.Col() { Title = "備註", TitleHAlign = FarPoint.Win.Spread.CellHorizontalAlignment.Left, Width = 110, type = EEFunction.cellType.Text, isReadOnly = false };
            }
        }
    }
}
