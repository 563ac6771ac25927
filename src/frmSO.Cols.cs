/*
 * Defines the column layouts for the spreadsheet sheets of the sales order form and the row types
 * that hold loaded data. Each nested column class pairs integer constants with a static Cols array
 * that its constructor builds, using those constants as slot indexes. Because Cols is static, each
 * new instance replaces the array shared by all callers, and the array stays null until one
 * instance has been constructed. QryList, StockAlertList and PriceHistory carry row values under
 * names that match the column constants. The final method routes one footer layout to another.
 */
namespace CRM
{
    partial class frmSO
    {
        /// <summary>
        /// 查詢頁籤的欄位(ssnQry)
        /// </summary>
        public class sdQCols
        {
            /// <summary>
            /// Index constants for the query sheet, in display order from 0 to 21; each doubles as
            /// the slot number in Cols, so the numbers must stay contiguous and unique.
            /// </summary>
            public const int soId = 0;
            public const int soIdstr = 1;
            public const int cmpcode = 2;
            public const int cmpsname = 3;
            public const int refno = 4;
            public const int invoiceno = 5;
            public const int orderdate = 6;
            public const int soreceiver = 7;
            public const int sophone = 8;
            public const int soaddress = 9;
            public const int netamt = 10;
            public const int taxtyped = 11;
            public const int untaxedamt = 12;
            public const int taxamt = 13;
            public const int amt = 14;
            public const int discamt = 15;
            public const int shipamt = 16;
            public const int actualamt = 17;
            public const int agent = 18;
            public const int remark1 = 19;
            public const int paydate = 20;
            public const int unpayamt = 21;
            /// <summary>
            /// Shared by every instance and only filled by the constructor, so code that reads
            /// sdQCols.Cols before any new sdQCols() sees null.
            /// </summary>
            public static sdControls.Col[] Cols { get; set; }

            public sdQCols()
            {
                // The length 22 is unpayamt + 1, that is 21 + 1. A new column needs its constant,
                // a larger length and its own assignment, or an index falls outside the array or a
                // slot stays null.
                Cols = new sdControls.Col[22];
                // Id gets Width 0 and no sorting, while soIdstr next to it shows the visible "ID"
                // column at Width 50.
                Cols[soId] = new sdControls.Col() { Title = "Id", Width = 0, type = EEFunction.cellType.Number, NumberMin = 0, DecimalPlaces = 1, isShowSep = false };
                Cols[soIdstr] = new sdControls.Col() { Title = "ID", Width = 50, type = EEFunction.cellType.NumberCenter, NumberMin = 0, DecimalPlaces = 1, isShowSep = false, isSorting = true };
                // The title contains a line break between its two words, unlike the other titles.
                Cols[cmpcode] = new sdControls.Col() { Title = "客戶\n代碼", Width = 100, type = EEFunction.cellType.TextCenter, isSorting = true };
                Cols[cmpsname] = new sdControls.Col() { Title = "簡稱", Width = 80, type = EEFunction.cellType.TextCenter, isSorting = true };
                Cols[refno] = new sdControls.Col() { Title = "參考號碼", Width = 120, type = EEFunction.cellType.TextCenter, isSorting = true };
                Cols[invoiceno] = new sdControls.Col() { Title = "發票號碼", Width = 90, type = EEFunction.cellType.TextCenter, isSorting = true };
                Cols[orderdate] = new sdControls.Col() { Title = "日期", Width = 80, type = EEFunction.cellType.DateCenter, isSorting = true };
                Cols[soreceiver] = new sdControls.Col() { Title = "收貨人", Width = 80, type = EEFunction.cellType.TextCenter, isSorting = true };
                Cols[sophone] = new sdControls.Col() { Title = "電話", Width = 100, type = EEFunction.cellType.TextCenter, isSorting = true };
                Cols[soaddress] = new sdControls.Col() { Title = "送貨地址", Width = 200, type = EEFunction.cellType.Text, isSorting = true };
                // The money columns netamt, untaxedamt, taxamt, amt, discamt, shipamt, actualamt
                // and unpayamt share one format: no decimals, thousands separator, sortable.
                Cols[netamt] = new sdControls.Col() { Title = "金額", Width = 80, type = EEFunction.cellType.Number, DecimalPlaces = 0, isShowSep = true, isReadOnly = false, isSorting = true };
                Cols[taxtyped] = new sdControls.Col() { Title = "稅", Width = 60, type = EEFunction.cellType.TextCenter, isSorting = true };
                Cols[untaxedamt] = new sdControls.Col() { Title = "未稅金額", Width = 80, type = EEFunction.cellType.Number, DecimalPlaces = 0, isShowSep = true, isReadOnly = false, isSorting = true };
                Cols[taxamt] = new sdControls.Col() { Title = "稅額", Width = 80, type = EEFunction.cellType.Number, DecimalPlaces = 0, isShowSep = true, isReadOnly = false, isSorting = true };
                Cols[amt] = new sdControls.Col() { Title = "總金額", Width = 80, type = EEFunction.cellType.Number, DecimalPlaces = 0, isShowSep = true, isReadOnly = false, isSorting = true };
                Cols[discamt] = new sdControls.Col() { Title = "折扣", Width = 70, type = EEFunction.cellType.Number, DecimalPlaces = 0, isShowSep = true, isReadOnly = false, isSorting = true };
                Cols[shipamt] = new sdControls.Col() { Title = "運費", Width = 70, type = EEFunction.cellType.Number, DecimalPlaces = 0, isShowSep = true, isReadOnly = false, isSorting = true };
                Cols[actualamt] = new sdControls.Col() { Title = "應收金額", Width = 80, type = EEFunction.cellType.Number, DecimalPlaces = 0, isShowSep = true, isReadOnly = false, isSorting = true };
                Cols[agent] = new sdControls.Col() { Title = "處理人員", Width = 70, type = EEFunction.cellType.TextCenter, isSorting = true };
                Cols[remark1] = new sdControls.Col() { Title = "備註", Width = 150, type = EEFunction.cellType.Text, isSorting = true };
                Cols[paydate] = new sdControls.Col() { Title = "收款日期", Width = 80, type = EEFunction.cellType.DateCenter, isSorting = true };
                Cols[unpayamt] = new sdControls.Col() { Title = "待收金額", Width = 80, type = EEFunction.cellType.Number, DecimalPlaces = 0, isShowSep = true, isReadOnly = false, isSorting = true };
            }
        }

        /// <summary>
        /// 出貨明細的欄位(ssn)
        /// </summary>
        public class sdCCols
        {
            /// <summary>
            /// Index constants for the order detail sheet ssn; their order differs from the print
            /// layout, so an index from one class cannot be used on the other sheet.
            /// </summary>
            public const int so2Id = 0;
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
                // The length 11 is remark + 1.
                Cols = new sdControls.Col[11];
                Cols[so2Id] = new sdControls.Col() { Title = "Id", Width = 0, type = EEFunction.cellType.Number, NumberMin = 0, DecimalPlaces = 1, isShowSep = false };
                // seq and barcodeId are zero-width like so2Id, which leaves itemno at index 3 as
                // the first column with a width.
                Cols[seq] = new sdControls.Col() { Title = "seq", Width = 0, type = EEFunction.cellType.TextCenter, isReadOnly = true };
                Cols[barcodeId] = new sdControls.Col() { Title = "barcodeId", Width = 0, type = EEFunction.cellType.TextCenter, isReadOnly = false };
                // Only itemno sets txtDB and a MaxLength of 50, and its title is wrapped in
                // asterisks.
                Cols[itemno] = new sdControls.Col() { Title = "*料號*", txtDB = "txtItemNo", MaxLength = 50, Width = 150, type = EEFunction.cellType.Text, isReadOnly = false };
                Cols[itemd] = new sdControls.Col() { Title = "品名", Width = 150, type = EEFunction.cellType.Text, isReadOnly = true };
                Cols[itemd1] = new sdControls.Col() { Title = "規格", Width = 200, type = EEFunction.cellType.Text, isReadOnly = true };
                Cols[unit] = new sdControls.Col() { Title = "單位", Width = 80, type = EEFunction.cellType.TextCenter, isReadOnly = true };
                // Quantity accepts -99999 to 99999, so negative entries pass the column range, and
                // the amount column below is read-only with a range that also allows negative
                // totals.
                Cols[qty] = new sdControls.Col() { Title = "數量", Width = 80, type = EEFunction.cellType.NumberCenter, NumberMin = -99999, NumberMax = 99999, DecimalPlaces = 0, isShowSep = true, isReadOnly = false };
                // Price sets colName to DesignationCol.Price, the same as the price column of the
                // print layout, and its range starts at 0.
                Cols[price] = new sdControls.Col() { Title = "單價", colName = EEFunction.DesignationCol.Price, Width = 80, type = EEFunction.cellType.Number, NumberMin = 0, NumberMax = 999999999, DecimalPlaces = 0, isShowSep = true, isReadOnly = false };
                Cols[amt] = new sdControls.Col() { Title = "金額", Width = 100, type = EEFunction.cellType.Number, NumberMin = -999999999, NumberMax = 999999999, DecimalPlaces = 0, isShowSep = true, isReadOnly = true };
                // The stored remark allows up to 200 characters, while the title speaks of 12
                // printable Chinese characters.
                Cols[remark] = new sdControls.Col() { Title = "備註[可列印12個中文字]", Width = 230, MaxLength = 200, type = EEFunction.cellType.Text, isReadOnly = false };
            }
        }

        /// <summary>
        /// 列印用的欄位(ssp)
        /// </summary>
        public class sdPCols
        {
            /// <summary>
            /// Print layout indexes. Quantity comes before unit here, so sdPCols.qty is 3 while
            /// sdCCols.qty is 7, and values copied from the detail sheet must be mapped by name,
            /// not by index.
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
                // The length 8 is remark + 1.
                Cols = new sdControls.Col[8];
                // Text columns set TitleHAlign to Left, and price and amount set it to Right.
                // Quantity and unit leave it at the default.
                Cols[seq] = new sdControls.Col() { Title = "No.", TitleHAlign = FarPoint.Win.Spread.CellHorizontalAlignment.Left, Width = 30, type = EEFunction.cellType.TextCenter, isReadOnly = false };
                Cols[itemd] = new sdControls.Col() { Title = "品名", TitleHAlign = FarPoint.Win.Spread.CellHorizontalAlignment.Left, Width = 200, type = EEFunction.cellType.Text, isReadOnly = false };
                Cols[itemd1] = new sdControls.Col() { Title = "規格", TitleHAlign = FarPoint.Win.Spread.CellHorizontalAlignment.Left, Width = 120, type = EEFunction.cellType.Text, isReadOnly = false };
                // Unlike the detail layout, the numeric print columns set no DecimalPlaces or
                // number range.
                Cols[qty] = new sdControls.Col() { Title = "數量", Width = 80, type = EEFunction.cellType.NumberCenter, isShowSep = true, isReadOnly = false };
                Cols[unit] = new sdControls.Col() { Title = "單位", Width = 40, type = EEFunction.cellType.TextCenter, isReadOnly = false };
                Cols[price] = new sdControls.Col() { Title = "單價", colName = EEFunction.DesignationCol.Price, TitleHAlign = FarPoint.Win.Spread.CellHorizontalAlignment.Right, Width = 63, type = EEFunction.cellType.Number, isShowSep = true, isReadOnly = false };
                Cols[amt] = new sdControls.Col() { Title = "金額", TitleHAlign = FarPoint.Win.Spread.CellHorizontalAlignment.Right, Width = 83, type = EEFunction.cellType.Number, isShowSep = true, isReadOnly = false };
                Cols[remark] = new sdControls.Col() { Title = "備註", TitleHAlign = FarPoint.Win.Spread.CellHorizontalAlignment.Left, Width = 110, type = EEFunction.cellType.Text, isReadOnly = false };
            }
        }

        /// <summary>
        /// 庫存警示的欄位(ssnStockAlert)
        /// </summary>
        public class sdSCols
        {
            /// <summary>
            /// Stock alert indexes; barcodeId at 0 has Width 0, so the first visible column is
            /// itemno.
            /// </summary>
            public const int barcodeId = 0;
            public const int itemno = 1;
            public const int itemd = 2;
            public const int itemd1 = 3;
            public const int stockqty = 4;
            public static sdControls.Col[] Cols { get; set; }

            public sdSCols()
            {
                // The length 5 is stockqty + 1.
                Cols = new sdControls.Col[5];
                Cols[barcodeId] = new sdControls.Col() { Title = "barcodeId", Width = 0, type = EEFunction.cellType.TextCenter };
                Cols[itemno] = new sdControls.Col() { Title = "料號", Width = 120, type = EEFunction.cellType.Text };
                Cols[itemd] = new sdControls.Col() { Title = "品名", Width = 150, type = EEFunction.cellType.Text };
                Cols[itemd1] = new sdControls.Col() { Title = "規格", Width = 150, type = EEFunction.cellType.Text };
                // Same -99999 to 99999 range and format as the detail quantity column.
                Cols[stockqty] = new sdControls.Col() { Title = "庫存數", Width = 70, type = EEFunction.cellType.NumberCenter, NumberMin = -99999, NumberMax = 99999, DecimalPlaces = 0, isShowSep = true };
            }
        }

        /// <summary>
        /// 歷史售價的欄位(ssnHistory)
        /// </summary>
        public class sdHisCols
        {
            /// <summary>
            /// Price history indexes. Id at 0 has Width 0, leaving date and price as the visible
            /// columns.
            /// </summary>
            public const int Id = 0;
            public const int orderdate = 1;
            public const int price = 2;
            public static sdControls.Col[] Cols { get; set; }

            public sdHisCols()
            {
                // The length 3 is price + 1.
                Cols = new sdControls.Col[3];
                Cols[Id] = new sdControls.Col() { Title = "Id", Width = 0, type = EEFunction.cellType.TextCenter };
                Cols[orderdate] = new sdControls.Col() { Title = "日期", Width = 80, type = EEFunction.cellType.DateCenter };
                Cols[price] = new sdControls.Col() { Title = "單價", Width = 70, type = EEFunction.cellType.Number, DecimalPlaces = 0, isShowSep = true };
            }
        }

        /// <summary>
        /// 查詢結果(ssLoadQry)
        /// </summary>
        private class QryList
        {
            /// <summary>
            /// One property per sdQCols constant, with the same names in the same order. soIdstr is
            /// an int, like soId, even though its column is shown as a centered number.
            /// </summary>
            public int soId { get; set; }
            public int soIdstr { get; set; }
            public string cmpcode { get; set; }
            public string cmpsname { get; set; }
            public string refno { get; set; }
            public string invoiceno { get; set; }
            /// <summary>
            /// Dates are held as strings here, both orderdate and paydate, while the amounts are
            /// decimal.
            /// </summary>
            public string orderdate { get; set; }
            public string soreceiver { get; set; }
            public string sophone { get; set; }
            public string soaddress { get; set; }
            public decimal netamt { get; set; }
            public string taxtyped { get; set; }
            public decimal untaxedamt { get; set; }
            public decimal taxamt { get; set; }
            public decimal amt { get; set; }
            public decimal discamt { get; set; }
            public decimal shipamt { get; set; }
            public decimal actualamt { get; set; }
            public string agent { get; set; }
            public string remark1 { get; set; }
            public string paydate { get; set; }
            public decimal unpayamt { get; set; }
        }

        /// <summary>
        /// 庫存警示(ssLoadStockAlert)
        /// </summary>
        private class StockAlertList
        {
            /// <summary>
            /// Matches sdSCols by name. barcodeId and stockqty are int, and the text fields are
            /// strings.
            /// </summary>
            public int barcodeId { get; set; }
            public string itemno { get; set; }
            public string itemd { get; set; }
            public string itemd1 { get; set; }
            public int stockqty { get; set; }
        }

        /// <summary>
        /// 客戶歷史售價(ssLoadHistory, QryHistory)
        /// </summary>
        private class PriceHistory
        {
            /// <summary>
            /// Carries only date and price. The Id column at index 0 of sdHisCols has no matching
            /// property here.
            /// </summary>
            public string orderdate { get; set; }
            public decimal price { get; set; }
        }

        /// <summary>
        /// 背景查詢歷史售價後，回到畫面執行緒顯示
        /// </summary>
        private delegate void DelShowMessage(int row);

        /// <summary>
        /// 表尾(su 版面)，與 FooterList_MsSu 相同
        /// </summary>
        private void FooterList_TalneVia()
        {
            // Forwards with no extra steps, so any change to FooterList_MsSu also changes this
            // footer.
            FooterList_MsSu();
        }
    }
}
