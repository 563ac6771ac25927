/*
 * Drives the shipping-order report form (出貨單報表). The filter boxes are turned into one WHERE
 * clause. That clause feeds two SQL queries: a one-row-per-order summary loaded into the order
 * grid (ssnQry), and a one-row-per-line listing loaded into the detail tab (ssnList). Entering a
 * row of the order grid reads that order's lines through the so2 and items business classes into
 * detailbll, and ssLoad then writes them to the right-hand grid (ssn). Each grid is paired with an
 * sdControls helper whose layout comes from a nested *Cols class, whose index constants must match
 * the columns written when filling. Printing and Excel output go through a popup whose buttons
 * re-run the queries, fill the hidden print grid, build header rows and pass printinfoc to the
 * print routine.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Linq;
using Dapper;

using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread;
using Syncfusion.Windows.Forms.Tools;
using Eisk.Helpers;
using CRM.Models;
using ExtensionMethods;

namespace CRM
{
    public partial class rptSO : fmBaseData
    {
        /// <summary>
        /// Turns Enter into Tab so the user can step through the filter boxes with the Enter key.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Return)
            {
                // The order grid is exempt, so Enter keeps its normal grid behaviour there, both
                // while it has focus and while a cell is being edited.
                if (ssnQry.Focused || ssnQry.EditMode == true)
                    return base.ProcessCmdKey(ref msg, keyData);
                else
                {
                    // Sends a Tab keystroke to move focus to the next control. Returning true
                    // marks the Enter key as handled, so it is not processed a second time.
                    SendKeys.Send("{TAB}");
                    return true; 
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }


        #region cmpclass

        /// <summary>
        /// A single OleDb connection shared by every Dapper query in this form: D2CSO, ssLoadQry,
        /// ssLoadDetail and both print fill methods.
        /// </summary>
        OleDbConnection db = new OleDbConnection(DB.strcnndapper);
        EEFunction EEF = new EEFunction();
        EEBaseFunction EEBF = new EEBaseFunction();
        Eisk.Helpers.Checker checker = new Eisk.Helpers.Checker();

        /// <summary>
        /// Helper for the order grid; SetDefaultValuesdC binds it to ssnQry/sdQry and applies the
        /// sdQCols layout.
        /// </summary>
        sdControls sdQ = new sdControls();
        /// <summary>
        /// Creating this instance runs the sdQCols constructor, which fills the static Cols array.
        /// Field initializers run before the form constructor body, so the array exists before
        /// SetDefaultValuesdC reads sdQCols.Cols.
        /// </summary>
        sdQCols _sdQCols = new sdQCols();
        /// <summary>
        /// Column layout of the order grid. Each constant is the index of its entry in Cols, and
        /// ssLoadQry writes cells by the same literal indexes, so adding or moving a column means
        /// changing all three places. SetScreenByDiffCmp hides indexes 8 and 9 (discamt, shipamt)
        /// by number.
        /// </summary>
        public class sdQCols
        {
            public static sdControls.Col[] Cols { get; set; }
            public const int Id = 0;
            public const int cmpcode = 1;
            public const int cmpname = 2;
            public const int refno = 3;
            public const int orderdate = 4;
            public const int netamt = 5;
            public const int amt = 6;
            public const int taxamt = 7;
            public const int discamt = 8;
            public const int shipamt = 9;
            public const int actualamt = 10;
            public const int agent = 11;
            public const int remark1 = 12;
            /// <summary>
            /// Builds all 13 column definitions, so every index from Id (0) to remark1 (12) has an
            /// entry. The array is static, so each new form rebuilds the same shared array.
            /// </summary>
            public sdQCols()
            {
                Cols = new sdControls.Col[13];

                // Holds the order's soId; ssn_EnterCell reads column 0 of the active row to know
                // which order's lines to load.
                Cols[0] = new sdControls.Col() { Title = "Id", Width = 0, type = EEFunction.cellType.Number, NumberMin = 0, DecimalPlaces = 1, isShowSep = false };
                Cols[1] = new sdControls.Col() { Title = "公司代碼", Width = 0, type = EEFunction.cellType.TextCenter };
                Cols[2] = new sdControls.Col() { Title = "客戶", Width = 80, type = EEFunction.cellType.TextCenter, isSorting = true };
                Cols[3] = new sdControls.Col() { Title = "參考號碼", Width = 0, type = EEFunction.cellType.TextCenter, isSorting = true };
                Cols[4] = new sdControls.Col() { Title = "日期", Width = 80, type = EEFunction.cellType.DateCenter, isSorting = true };
                // Titled as the amount column but filled from netamt in ssLoadQry; the amt value
                // goes into column 6.
                Cols[5] = new sdControls.Col() { Title = "金額", Width = 65, type = EEFunction.cellType.Number, DecimalPlaces = 0, isShowSep = true, isReadOnly = false, isSorting = true };
                Cols[6] = new sdControls.Col() { Title = "金額小計", Width = 0, type = EEFunction.cellType.Number, NumberMin = -999999999, NumberMax = 999999999, DecimalPlaces = 0, isShowSep = true, isReadOnly = false, isSorting = true };
                Cols[7] = new sdControls.Col() { Title = "稅額", Width = 50, type = EEFunction.cellType.Number, DecimalPlaces = 0, isShowSep = true, isReadOnly = false, isSorting = true };
                Cols[8] = new sdControls.Col() { Title = "折扣", Width = 65, type = EEFunction.cellType.Number, NumberMin = -999999999, NumberMax = 999999999, DecimalPlaces = 0, isShowSep = true, isReadOnly = false, isSorting = true };
                Cols[9] = new sdControls.Col() { Title = "運費", Width = 65, type = EEFunction.cellType.Number, NumberMin = -999999999, NumberMax = 999999999, DecimalPlaces = 0, isShowSep = true, isReadOnly = false, isSorting = true };
                // Receivable amount, computed in the SQL as amt - discamt + shipamt.
                Cols[10] = new sdControls.Col() { Title = "應收金額", Width = 80, type = EEFunction.cellType.Number, NumberMin = -999999999, NumberMax = 999999999, DecimalPlaces = 0, isShowSep = true, isReadOnly = false, isSorting = true };
                Cols[11] = new sdControls.Col() { Title = "處理人員", Width = 0, type = EEFunction.cellType.TextCenter, isSorting = true };
                Cols[12] = new sdControls.Col() { Title = "備註", Width = 120, type = EEFunction.cellType.Text, isSorting = true };
            }
        }
        sdControls sdC = new sdControls();
        sdCCols _sdCCols = new sdCCols();
        /// <summary>
        /// Layout of the right-hand line grid (ssn/sd), filled by ssLoad from detailbll; the 10
        /// entries match indexes 0–9 written there.
        /// </summary>
        public class sdCCols
        {
            public static sdControls.Col[] Cols { get; set; }
            public const int so2Id = 0;
            public const int seq = 1;
            public const int barcodeId = 2;
            public const int itemno = 3;
            public const int itemd = 4;
            public const int qty = 5;
            public const int unit = 6;
            public const int price = 7;
            public const int amt = 8;
            public const int remark = 9;
            public sdCCols()
            {
                Cols = new sdControls.Col[10];

                Cols[0] = new sdControls.Col() { Title = "Id", Width = 0, type = EEFunction.cellType.Number, NumberMin = 0, DecimalPlaces = 1, isShowSep = false };
                // ssLoad first writes so2.seq here, then overwrites it with a running 1-based
                // counter, so this column shows display order.
                Cols[1] = new sdControls.Col() { Title = "seq", Width = 0, type = EEFunction.cellType.TextCenter, isReadOnly = true };
                Cols[2] = new sdControls.Col() { Title = "barcodeId", Width = 0, type = EEFunction.cellType.TextCenter, isReadOnly = true };
                Cols[3] = new sdControls.Col() { Title = "料號", Width = 130, type = EEFunction.cellType.Text, isReadOnly = true, isSorting = true };
                Cols[4] = new sdControls.Col() { Title = "品名", Width = 150, type = EEFunction.cellType.Text, isReadOnly = true, isSorting = true };
                Cols[5] = new sdControls.Col() { Title = "數量", Width = 50, type = EEFunction.cellType.NumberCenter, NumberMin = -99999, NumberMax = 99999, DecimalPlaces = 0, isShowSep = true, isReadOnly = true, isSorting = true };
                Cols[6] = new sdControls.Col() { Title = "單位", Width = 50, type = EEFunction.cellType.TextCenter, isReadOnly = true, isSorting = true };
                Cols[7] = new sdControls.Col() { Title = "單價", colName = EEFunction.DesignationCol.Price, Width = 60, type = EEFunction.cellType.Number, NumberMin = 0, NumberMax = 999999999, DecimalPlaces = 0, isShowSep = true, isReadOnly = true, isSorting = true };
                Cols[8] = new sdControls.Col() { Title = "金額", Width = 80, type = EEFunction.cellType.Number, NumberMin = -999999999, NumberMax = 999999999, DecimalPlaces = 0, isShowSep = true, isReadOnly = true, isSorting = true };
                Cols[9] = new sdControls.Col() { Title = "備註", Width = 120, type = EEFunction.cellType.Text, isReadOnly = true, isSorting = true };
            }
        }
        sdControls sdCDetail = new sdControls();
        sdCColsDetail _sdCColsDetail = new sdCColsDetail();
        /// <summary>
        /// Layout of the 31-column detail list (ssnList/sdList). ssLoadDetail writes every index
        /// 0–30, and ssDetailGroup groups columns by these positions. Moving a column shifts both
        /// the fill and the grouping.
        /// </summary>
        public class sdCColsDetail
        {
            public static sdControls.Col[] Cols { get; set; }
            public const int so2Id = 0;
            public const int soId = 1;
            public const int cmpcode = 2;
            public const int cmpname = 3;
            public const int refno = 4;
            public const int invoiceno = 5;
            public const int orderdate = 6;
            public const int soreceiver = 7;
            public const int sophone = 8;
            public const int soaddress = 9;
            public const int taxtyped = 10;
            public const int untaxedamt = 11;
            public const int taxamt = 12;
            public const int amt = 13;
            public const int discamt = 14;
            public const int shipamt = 15;
            public const int actualamt = 16;
            public const int agent = 17;
            public const int mremark = 18;
            public const int seq = 19;
            public const int barcodeId = 20;
            public const int itemno = 21;
            public const int itemd = 22;
            public const int itemd1 = 23;
            public const int costp = 24;
            public const int sellp1 = 25;
            public const int unit = 26;
            public const int qty = 27;
            public const int price = 28;
            public const int damt = 29;
            public const int dremark = 30;

            public sdCColsDetail()
            {
                Cols = new sdControls.Col[31];

                Cols[0] = new sdControls.Col() { Title = "Id", Width = 0, type = EEFunction.cellType.Number, NumberMin = 0, DecimalPlaces = 1, isShowSep = false };
                Cols[1] = new sdControls.Col() { Title = "單據\n流水號", Width = 60, type = EEFunction.cellType.TextCenter, isSorting = true };
                Cols[2] = new sdControls.Col() { Title = "公司代碼", Width = 60, type = EEFunction.cellType.TextCenter, isSorting = true };
                Cols[3] = new sdControls.Col() { Title = "客戶", Width = 100, type = EEFunction.cellType.TextCenter, isSorting = true };
                Cols[4] = new sdControls.Col() { Title = "參考號碼", Width = 80, type = EEFunction.cellType.TextCenter, isSorting = true };
                Cols[5] = new sdControls.Col() { Title = "發票號碼", Width = 90, type = EEFunction.cellType.TextCenter, isSorting = true };
                Cols[6] = new sdControls.Col() { Title = "日期", Width = 80, type = EEFunction.cellType.DateCenter, isSorting = true };
                Cols[7] = new sdControls.Col() { Title = "收件人", Width = 100, type = EEFunction.cellType.Text, isSorting = true };
                Cols[8] = new sdControls.Col() { Title = "聯絡電話", Width = 100, type = EEFunction.cellType.Text, isSorting = true };
                Cols[9] = new sdControls.Col() { Title = "送貨地址", Width = 80, type = EEFunction.cellType.Text, isSorting = true };
                Cols[5] = new sdControls.Col() { Title = "發票號碼", Width = 100, type = EEFunction.cellType.TextCenter, isSorting = true };
                Cols[10] = new sdControls.Col() { Title = "稅", Width = 60, type = EEFunction.cellType.TextCenter, isSorting = true };
                Cols[11] = new sdControls.Col() { Title = "未稅金額", Width = 80, type = EEFunction.cellType.Number, NumberMin = -999999999, NumberMax = 999999999, DecimalPlaces = 0, isShowSep = true, isSorting = true };
                Cols[12] = new sdControls.Col() { Title = "稅額", Width = 80, type = EEFunction.cellType.Number, NumberMin = -999999999, NumberMax = 999999999, DecimalPlaces = 0, isShowSep = true, isSorting = true };
                Cols[13] = new sdControls.Col() { Title = "金額小計", Width = 80, type = EEFunction.cellType.Number, NumberMin = -999999999, NumberMax = 999999999, DecimalPlaces = 0, isShowSep = true, isSorting = true };
                Cols[14] = new sdControls.Col() { Title = "折扣", Width = 65, type = EEFunction.cellType.Number, NumberMin = -999999999, NumberMax = 999999999, DecimalPlaces = 0, isShowSep = true, isSorting = true };
                Cols[15] = new sdControls.Col() { Title = "運費", Width = 65, type = EEFunction.cellType.Number, NumberMin = -999999999, NumberMax = 999999999, DecimalPlaces = 0, isShowSep = true, isSorting = true };
                Cols[16] = new sdControls.Col() { Title = "應收金額", Width = 80, type = EEFunction.cellType.Number, NumberMin = -999999999, NumberMax = 999999999, DecimalPlaces = 0, isShowSep = true, isSorting = true };
                Cols[17] = new sdControls.Col() { Title = "處理人員", Width = 70, type = EEFunction.cellType.TextCenter, isSorting = true };
                Cols[18] = new sdControls.Col() { Title = "備註", Width = 150, type = EEFunction.cellType.Text, isSorting = true };
                Cols[19] = new sdControls.Col() { Title = "seq", Width = 0, type = EEFunction.cellType.TextCenter, isReadOnly = true };
                Cols[20] = new sdControls.Col() { Title = "barcodeId", Width = 0, type = EEFunction.cellType.TextCenter, isReadOnly = true };
                Cols[21] = new sdControls.Col() { Title = "料號", Width = 150, type = EEFunction.cellType.Text, isReadOnly = true, isSorting = true };
                Cols[22] = new sdControls.Col() { Title = "品名", Width = 200, type = EEFunction.cellType.Text, isReadOnly = true, isSorting = true };
                Cols[23] = new sdControls.Col() { Title = "規格", Width = 200, type = EEFunction.cellType.Text, isSorting = true };
                Cols[24] = new sdControls.Col() { Title = "成本", Width = 100, type = EEFunction.cellType.Number, DecimalPlaces = 0, isShowSep = true, isSorting = true };
                Cols[25] = new sdControls.Col() { Title = "批價", Width = 100, type = EEFunction.cellType.Number, DecimalPlaces = 0, isShowSep = true, isSorting = true };
                Cols[26] = new sdControls.Col() { Title = "單位", Width = 60, type = EEFunction.cellType.TextCenter, isReadOnly = true, isSorting = true };
                Cols[27] = new sdControls.Col() { Title = "數量", Width = 60, type = EEFunction.cellType.NumberCenter, NumberMin = -99999, NumberMax = 99999, DecimalPlaces = 0, isShowSep = true, isReadOnly = true, isSorting = true };
                Cols[28] = new sdControls.Col() { Title = "單價", colName = EEFunction.DesignationCol.Price, Width = 60, type = EEFunction.cellType.Number, NumberMin = 0, NumberMax = 999999999, DecimalPlaces = 0, isShowSep = true, isReadOnly = true, isSorting = true };
                Cols[29] = new sdControls.Col() { Title = "金額", Width = 80, type = EEFunction.cellType.Number, NumberMin = -999999999, NumberMax = 999999999, DecimalPlaces = 0, isShowSep = true, isReadOnly = true, isSorting = true };
                Cols[30] = new sdControls.Col() { Title = "備註", Width = 150, type = EEFunction.cellType.Text, isReadOnly = true, isSorting = true };
            }
        }
        sdControls sdP = new sdControls();
        sdPCols _sdPCols = new sdPCols();
        /// <summary>
        /// Print layout for the summary report. DoPrintFillData writes columns 0–7, and
        /// Cols.Count() - 1 = 7 is used as the span for the blank-below setting.
        /// </summary>
        public class sdPCols
        {
            public static sdControls.Col[] Cols { get; set; }
            public const int seq = 0;
            public const int cmpname = 1;
            public const int contact = 2;
            public const int contactphone = 3;
            public const int orderdate = 4;
            public const int amt = 5;
            public const int taxamt = 6;
            public const int actualamt = 7;

            public sdPCols()
            {
                Cols = new sdControls.Col[8];
                Cols[0] = new sdControls.Col() { Title = "No.", Width = 40, type = EEFunction.cellType.TextCenter, isReadOnly = true };
                Cols[1] = new sdControls.Col() { Title = "客戶", TitleHAlign = CellHorizontalAlignment.Left, Width = 180, type = EEFunction.cellType.Text, isSorting = true };
                Cols[2] = new sdControls.Col() { Title = "業務聯絡人", TitleHAlign = CellHorizontalAlignment.Left, Width = 100, type = EEFunction.cellType.Text, isSorting = true };
                Cols[3] = new sdControls.Col() { Title = "業務聯絡電話", TitleHAlign = CellHorizontalAlignment.Left, Width = 120, type = EEFunction.cellType.Text, isSorting = true };
                Cols[4] = new sdControls.Col() { Title = "日期", Width = 70, type = EEFunction.cellType.DateCenter, isSorting = true };
                Cols[5] = new sdControls.Col() { Title = "金額", TitleHAlign = CellHorizontalAlignment.Right, Width = 80, type = EEFunction.cellType.Number, DecimalPlaces = 0, isShowSep = true, isReadOnly = false, isSorting = true };
                Cols[6] = new sdControls.Col() { Title = "稅額", TitleHAlign = CellHorizontalAlignment.Right, Width = 65, type = EEFunction.cellType.Number, DecimalPlaces = 0, isShowSep = true, isReadOnly = false, isSorting = true };
                Cols[7] = new sdControls.Col() { Title = "應收金額", TitleHAlign = CellHorizontalAlignment.Right, Width = 100, type = EEFunction.cellType.Number, DecimalPlaces = 0, isShowSep = true, isReadOnly = false, isSorting = true };
            }
        }
        sdControls sdPDetail = new sdControls();
        sdPColsDetail _sdPColsDetail = new sdPColsDetail();
        /// <summary>
        /// Print layout for both detail reports. DoPrintFillDataDetail writes columns 0–9 and shows
        /// column 9 (remark) only when rdoDetail2 is checked.
        /// </summary>
        public class sdPColsDetail
        {
            public static sdControls.Col[] Cols { get; set; }
            public const int seq = 0;
            public const int cmpname = 1;
            public const int orderdate = 2;
            public const int itemd = 3;
            public const int itemd1 = 4;
            public const int qty = 5;
            public const int unit = 6;
            public const int price = 7;
            public const int damt = 8;
            public const int remark = 9;

            public sdPColsDetail()
            {
                Cols = new sdControls.Col[10];
                Cols[0] = new sdControls.Col() { Title = "No.", Width = 40, type = EEFunction.cellType.TextCenter, isReadOnly = true };
                Cols[1] = new sdControls.Col() { Title = "客戶", TitleHAlign = CellHorizontalAlignment.Left, Width = 170, type = EEFunction.cellType.Text, isSorting = true };
                Cols[2] = new sdControls.Col() { Title = "日期", Width = 70, type = EEFunction.cellType.DateCenter, isSorting = true };
                Cols[3] = new sdControls.Col() { Title = "品名", TitleHAlign = CellHorizontalAlignment.Left, Width = 160, type = EEFunction.cellType.Text, isReadOnly = true, isSorting = true };
                Cols[4] = new sdControls.Col() { Title = "規格", TitleHAlign = CellHorizontalAlignment.Left, Width = 100, type = EEFunction.cellType.Text, isReadOnly = true, isSorting = true };
                Cols[5] = new sdControls.Col() { Title = "數量", TitleHAlign = CellHorizontalAlignment.Right, Width = 45, type = EEFunction.cellType.Number, DecimalPlaces = 0, isShowSep = true, isReadOnly = true, isSorting = true };
                Cols[6] = new sdControls.Col() { Title = "單位", Width = 45, type = EEFunction.cellType.TextCenter, isReadOnly = true, isSorting = true };
                Cols[7] = new sdControls.Col() { Title = "單價", colName = EEFunction.DesignationCol.Price, TitleHAlign = CellHorizontalAlignment.Right, Width = 60, type = EEFunction.cellType.Number, DecimalPlaces = 0, isShowSep = true, isReadOnly = true, isSorting = true };
                Cols[8] = new sdControls.Col() { Title = "金額", TitleHAlign = CellHorizontalAlignment.Right, Width = 70, type = EEFunction.cellType.Number, DecimalPlaces = 0, isShowSep = true, isReadOnly = true, isSorting = true };
                Cols[9] = new sdControls.Col() { Title = "備註", TitleHAlign = CellHorizontalAlignment.Left, Width = 250, type = EEFunction.cellType.Text, isReadOnly = true, isSorting = true };
            }
        }

        /// <summary>
        /// Point size used for the print grid's default font and for the second header row in
        /// HeaderList.
        /// </summary>
        private int dffontsize = 10;

        so2BLL so2bll = new so2BLL();
        itemsBLL itemsbll = new itemsBLL();
        cmpBLL cmpbll = new cmpBLL();
        /// <summary>
        /// Order lines for the currently selected order. D2CSO clears and refills it, ssLoad reads
        /// it, and SetDefaultValue replaces it with an empty instance.
        /// </summary>
        DetailData detailbll = new DetailData();

        /// <summary>
        /// Carries every print setting: grid, sheet, helper, titles, page size, row counts,
        /// headers. It is rebuilt in SetDefaultValue and refilled on each print by SetPrintInfo and
        /// DoBeforePrint.
        /// </summary>
        TXPrintInfoCBLL.PrintInfo printinfoc = new TXPrintInfoCBLL.PrintInfo();

        string Msg = "";
        /// <summary>
        /// Customer shown in the print header. It stays -1 unless the printed rows all belong to
        /// one customer; the fill methods set it and HeaderList reads it.
        /// </summary>
        private int _print_cmpId = -1;
        /// <summary>
        /// Lower-cased, right-trimmed copy of the SysCInfo app setting, read in SetScreenByDiffCmp.
        /// </summary>
        private string SysCInfo = "";

        /// <summary>
        /// Pairs each order line (so2) with its item record so ssLoad can show item number, name
        /// and unit beside quantity and price.
        /// </summary>
        public class DetailData
        {
            public List<Detail> Detaillst { get; set; }

            public DetailData()
            {
                Detaillst = new List<Detail>();
            }

            public class Detail
            {
                public so2 so2 { get; set; }
                public items items { get; set; }
            }
        }

        /// <summary>
        /// Row shape for getQrysql. Dapper matches result columns to properties by name, which is
        /// why the SQL aliases soId as Id and the sales contact columns as contact and
        /// contactphone.
        /// </summary>
        private class QryList
        {
            public int Id { get; set; }
            public int cmpId { get; set; }
            public string cmpcode { get; set; }
            public string cmpname { get; set; }
            public string cmpsname { get; set; }
            public string contact { get; set; }
            public string contactphone { get; set; }
            public string refno { get; set; }
            public string orderdate { get; set; }
            public decimal netamt { get; set; }
            public decimal amt { get; set; }
            public decimal taxamt { get; set; }
            public decimal discamt { get; set; }
            public decimal shipamt { get; set; }
            public decimal actualamt { get; set; }
            public string agent { get; set; }
            public string remark1 { get; set; }
        }

        /// <summary>
        /// Row shape for getQryDetailsql. The SQL aliases remark1 as mremark, and so2's amt and
        /// remark as damt and dremark, so header and line values with the same source name land in
        /// separate properties.
        /// </summary>
        private class QryDetailList
        {
            //detail
            public virtual int so2Id { get; set; }
            public virtual int soId { get; set; }
            public int cmpId { get; set; }
            public string cmpcode { get; set; }
            public string cmpname { get; set; }
            public string cmpsname { get; set; }
            public string refno { get; set; }
            public string invoiceno { get; set; }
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
            public string mremark { get; set; }
            public virtual int seq { get; set; }
            public virtual int barcodeId { get; set; }
            public virtual string itemno { get; set; }
            public virtual string itemd { get; set; }
            public virtual string itemd1 { get; set; }
            public virtual decimal costp { get; set; }
            public virtual decimal sellp1 { get; set; }
            public virtual string unit { get; set; }
            public virtual int qty { get; set; }
            public virtual decimal price { get; set; }
            public virtual decimal damt { get; set; }
            public virtual string dremark { get; set; }

        }
        #endregion

        /// <summary>
        /// After building the controls, attaches the shared txtDB_ key and text handlers to the
        /// customer and item filter boxes; the array compiles because TextBoxExt is a TextBox.
        /// </summary>
        public rptSO()
        {
            InitializeComponent();
            foreach (TextBox t in new TextBox[] { txtQryCustMix, txtQryItemMix })
            {
                t.PreviewKeyDown += new PreviewKeyDownEventHandler(txtDB_PreviewKeyDown);
                t.TextChanged += new EventHandler(txtDB_TextChanged);
                t.KeyDown += new KeyEventHandler(txtDB_KeyDown);
            }
        }

        /// <summary>
        /// Puts the cursor in the customer filter once the form is visible, after Load has already
        /// run the first query.
        /// </summary>
        private void rptSO_Shown(object sender, EventArgs e)
        {
            txtQryCustMix.Focus();
        }


        /// <summary>
        /// Load runs setup in a fixed order: buttons, default values, grid layouts, then the first
        /// query, then column hiding. Any exception stops the rest and is shown prefixed with
        /// "Load:".
        /// </summary>
        private void rptSO_Load(object sender, EventArgs e)
        {
            // Created first because SetDefaultValue and ssLoadQry read and write
            // myform.FirstQryFlag.
            myform = new formInfo { formType = InvFormType.Report };
            try
            {
                SetButtons();
                SetButtons_Grid();
                SetButtons_forForm();
                SetControls();
                // Sets the default date range before DoQry, so the first query covers the previous
                // month.
                SetDefaultValue();
                SetDefaultValuesdC();
                DoQry();
                // Runs after DoQry, so the discount and shipping columns are hidden on grids that
                // already hold data.
                SetScreenByDiffCmp();
            }
            catch (Exception ex)
            { DisplayMessageBoxAdv(this.Text, "Load:" + ex.Message, btnType: BtnType.OK, iconType: IconType.Error, fmname: this.Name); }
        }

        private void rptSO_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        #region DF


        /// <summary>
        /// Resets the form. The filter boxes, date range and grids are reset only while
        /// FirstQryFlag is still set. The detail list, print popup and print settings are reset on
        /// every call.
        /// </summary>
        public override void SetDefaultValue()
        {
            try
            {
                // ssLoadQry clears FirstQryFlag, so once a query has run, later calls keep the
                // user's filters and grid contents.
                if (myform.FirstQryFlag)
                {

                    foreach (TextBox t in new TextBox[] { txtQryCustMix })
                    { t.Text = ""; t.Tag = ""; }

                    // Start is the 1st of the previous month: on the 15th, AddDays(-15 + 1) gives
                    // the 1st of this month, and AddMonths(-1) steps back one month.
                    txtQryDateS.Text = string.Format("{0:yyyy/MM/dd}", DateTime.Now.AddDays((-1 * DateTime.Now.Day) + 1).AddMonths(-1));
                    // End is the last day of the previous month: the 1st of this month minus one
                    // day.
                    txtQryDateE.Text = string.Format("{0:yyyy/MM/dd}", DateTime.Now.AddDays((-1 * DateTime.Now.Day) + 1).AddDays(-1));

                    // 20200618 add clean grid
                    EEF.ssnRemoveRows(this.ssnQry);
                    EEF.ssnRemoveRows(this.ssn);
                    EEF.ssnRemoveRows(this.ssnList);
                }

                detailbll = new DetailData();
                detailbll.Detaillst.Clear();

                // Keeps the print popup closed until DoPrint opens it.
                hidePrintPopup();

                // A fresh print info object is set to A4 so the page size is in place before any
                // print.
                printinfoc = new TXPrintInfoCBLL.PrintInfo();
                printinfoc.PageType = "A4"; EEF.setPageSize(ref printinfoc);

                
            }
            catch (Exception ex)
            { DisplayMessageBoxAdv(this.Text, "SetDefaultValue:" + ex.Message, btnType: BtnType.OK, iconType: IconType.Error, fmname: this.Name); }
        }

        /// <summary>
        /// Binds each sdControls helper to its spread and sheet and applies the column definitions.
        /// This must run before any fill method, since the fills write by column index into these
        /// layouts.
        /// </summary>
        private void SetDefaultValuesdC()
        {
            sdQ.frmName = this.Name;
            sdQ.ssn = ssnQry;
            sdQ.sd = sdQry;
            sdQ.Init();
            sdQ.SetHeader(sdQCols.Cols);
            sdQ.SetRowStyle(sdQCols.Cols, -1, false, true, false, false, false);
            sdQ.InitInputMap();

            sdC.frmName = this.Name;
            sdC.ssn = ssn;
            sdC.sd = sd;
            sdC.Init();
            sdC.SetHeader(sdCCols.Cols);
            sdC.SetRowStyle(sdCCols.Cols, -1, false, true, false, false, false);
            sdC.InitInputMap();

            sdCDetail.frmName = this.Name;
            sdCDetail.ssn = ssnList;
            sdCDetail.sd = sdList;
            sdCDetail.Init();
            sdCDetail.SetHeader(sdCColsDetail.Cols);
            sdCDetail.SetRowStyle(sdCColsDetail.Cols, -1, false, true, false, false, false);
            sdCDetail.InitInputMap();

            // The print grid uses InitP instead of Init and gets no SetHeader here. Its row style
            // starts with the summary layout, and DoBeforePrint re-applies the layout for
            // whichever report is chosen.
            sdP.frmName = this.Name;
            sdP.ssn = ssnPrint;
            sdP.sd = sdPrint;
            sdP.InitP();
            sdP.SetRowStyle(sdPCols.Cols, -1, false, true, false, false, false);
            // Allows cell and whole-row selection on the print grid.
            sdP.ssn.SelectionBlockOptions = SelectionBlockOptions.Cells | SelectionBlockOptions.Rows;
            sdP.InitInputMap();
        }
        /// <summary>
        /// Shows or hides the discount and shipping columns based on the SysCInfo setting.
        /// </summary>
        private void SetScreenByDiffCmp()
        {
            // Lower-casing and trimming trailing spaces mean a setting of "SU " also matches "su".
            SysCInfo = EEF.getAppSettings("SysCInfo").ToLower().TrimEnd();
            bool isshow = true;
            if (SysCInfo == "su") { isshow = false; }
            else { isshow = true; }
            // Indexes 8/9 of sdQry and 14/15 of sdList are discamt and shipamt in sdQCols and
            // sdCColsDetail; they are hidden only when the setting is "su".
            sdQry.SetColumnVisible(8, isshow);
            sdQry.SetColumnVisible(9, isshow);
            sdList.SetColumnVisible(14, isshow);
            sdList.SetColumnVisible(15, isshow);
        }

        #endregion       

        #region Set Controls (方便外觀調整)
        public override void SetControls()
        {

        }

        public override void SetButtons_forForm()
        {
            btnVisableEnable(btnCopy, true, false);
        }
        #endregion

        #region After功能

        public override void AfterAddNew()
        {
            myform.TBStatus = 0;

        }

        public void AfterPrint()
        {
            //不用暫存時的值
        }
        #endregion

        #region Check 各欄位檢查
        /// <summary>
        /// Validates the filter inputs before a query. It returns false on the first bad date,
        /// after a warning, so DoQry loads nothing.
        /// </summary>
        private bool chkFormQry()
        {
            foreach (TextBox t in new TextBox[] { })
            {
                if (!EEF.chkDBMaster(t))
                    return false;
            }

            // The start date is checked first; the end date is only checked if the start date
            // passes.
            if (!EEF.txtValidateDateStringFormat("Date", "日期", txtQryDateS, false))
            {
                DisplayMessageBoxAdv(this.Text, "日期錯誤!", BtnType.OK, IconType.Warning);
                return false;
            }

            if (!EEF.txtValidateDateStringFormat("Date", "日期", txtQryDateE, false))
            {
                DisplayMessageBoxAdv(this.Text, "日期錯誤!", BtnType.OK, IconType.Warning);
                return false;
            }

            return true;
        }



        #endregion

        #region DoQry
        /// <summary>
        /// Runs a full query: validate, load the order summary, load the detail list, then show the
        /// lines of the first order.
        /// </summary>
        public override void DoQry()
        {            
            Cursor.Current = Cursors.WaitCursor; //加這行 message 才會閃
            if (chkFormQry())
            {              
                // ssLoadQry also clears the line grid, so the right-hand grid is empty until an
                // order row is entered.
                ssLoadQry();
                ssLoadDetail();
                // With at least one order, activates row 0 and calls ssn_EnterCell directly, so
                // the line grid shows the first order's lines without waiting for a cell event.
                if (sdQry.Rows.Count > 0) { sdQry.SetActiveCell(0, 1); ssn_EnterCell(); }
                txtQryCustMix.Focus();
                ssnQry.Focus();
                DoLoadWidths();
            }         
            Cursor.Current = Cursors.Default;
        }
        #endregion

        #region DoExcel
        /// <summary>
        /// Exports the grid the user is looking at. On the data tab it exports the line grid only
        /// if that grid has focus, otherwise the order grid; on the detail tab it exports the
        /// detail list.
        /// </summary>
        public override void DoExcel()
        {
            try
            {
                if (TabControlRpt.SelectedTab.Name == "tabPageData")
                {
                    if (ssnQry.Focused) { EEF.DoExcel(ssnQry, sdQry, (this.Text), false, true); }
                    else if (ssn.Focused) { EEF.DoExcel(ssn, sd, (this.Text), false, true); }
                    else { EEF.DoExcel(ssnQry, sdQry, (this.Text), false, true); }
                }
                else if (TabControlRpt.SelectedTab.Name == "tabPageList")
                {
                    EEF.DoExcel(ssnList, sdList, (this.Text), false, true);
                }
            }
            catch (Exception ex)
            { DisplayMessageBoxAdv(this.Text, "DoExcel:" + ex.Message, btnType: BtnType.OK, iconType: IconType.Error, fmname: this.Name); }
        }
        #endregion

        #region DoPrint
        /// <summary>
        /// Opening the print popup is all this does; the popup's Print and Excel buttons produce
        /// the output through DoBeforePrint.
        /// </summary>
        public override void DoPrint()
        {
            btnVisableEnable(btnPrint, true, true);
            showPrintPopup();
        }
        #endregion


        #region EditChanged
        private void ssn_EditChange(object sender, EditorNotifyEventArgs e)
        {
            int TBStatusB = sdC.myform.TBStatus;
            sdC.myform.TBStatus = TBStatusB;

        }
        #endregion

        #region PreviewKeyDown

        private void ssn_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {

        }
        #endregion

        #region EnterCell

        /// <summary>
        /// Every cell entry in the order grid, even a move to another column of the same row,
        /// reloads the selected order's lines from the database.
        /// </summary>
        private void ssnQry_EnterCell(object sender, EnterCellEventArgs e)
        {
            ssn_EnterCell();
        }
        /// <summary>
        /// Reads the hidden soId from column 0 of the active order row, loads its lines into
        /// detailbll, then redraws the line grid. D2CSO must run before ssLoad.
        /// </summary>
        private void ssn_EnterCell()
        {
            int Id = MyExtensions.ToInt(sdQry.GetText(sdQry.ActiveRowIndex, 0), 0);
            D2CSO(Id);
            ssLoad();

        }
        #endregion

        #region SelectionChanged

        /// <summary>
        /// Shows a selection summary for the order grid in GridInfo; each grid uses its own helper
        /// so the figures match that grid's layout.
        /// </summary>
        private void ssnQry_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            GridInfo.Text = sdQ.GetCellSelectionInfo(sender);
        }

        private void ssn_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            GridInfo.Text = sdC.GetCellSelectionInfo(sender);
        }
        private void ssnDetail_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            GridInfo.Text = sdCDetail.GetCellSelectionInfo(sender);
        }

        #endregion

        #region D2C

        /// <summary>
        /// Rebuilds detailbll for one order: it lists that order's so2 lines, then loads the full
        /// line and its item for each. If nothing matches, the list stays empty, and on error a
        /// message is shown.
        /// </summary>
        private void D2CSO(int Id)//共用
        {
            try
            {
                detailbll.Detaillst.Clear();

                StringBuilder sb = new StringBuilder();

                // The first query fetches only the line and barcode keys; the full records come
                // from the business classes below.
                sb.AppendFormat(@" 
                    select a.so2Id, a.barcodeId
                    from so2 a
                    where a.soId = @Id
                ");

                // Sorted by seq, so detailbll is filled in line order; ssLoad's later OrderBy on
                // datatype is stable and keeps this order within each datatype.
                sb.AppendFormat(@" 
                    order by a.soId, a.seq 
                ");

                var qrysb = db.Query<so2>(sb.ToString(), new { Id }).ToList();

                if (qrysb.Count > 0)
                {
                    foreach (var item in qrysb)
                    {
                        // Lines with barcodeId 0 are skipped, so they never reach the line grid.
                        if (item.barcodeId != 0)
                        {
                            DetailData.Detail dtl = new DetailData.Detail();

                            //讀表身中的主檔 orders
                            so2 so2 = so2bll.Getso2ById(item.so2Id);
                            items items = itemsbll.GetitemBybarcodeId(item.barcodeId);

                            //載入dtl
                            dtl.so2 = so2;
                            dtl.items = items;
                            detailbll.Detaillst.Add(dtl);
                        }
                    }
                }
            }
            catch (Exception ex)
            { DisplayMessageBoxAdv(this.Text, "D2CSO:" + ex.Message, btnType: BtnType.OK, iconType: IconType.Error, fmname: this.Name); }
        }
        #endregion

        #region ssLoad
        #region getsql
        /// <summary>
        /// Builds the order-summary SQL from the current filter boxes. One row per order; the
        /// selected columns come only from so1 and cmp.
        /// </summary>
        private string getQrysql()
        {
            // Starts the clause with the always-true 1=1, so the filter fragments can be appended
            // whether or not any are present.
            string sqlWhere = getQrysqlWhere(" where 1=1 ");
            // The so2 and items joins exist so the item filter (alias e) can select orders by
            // their lines. Each matching line repeats the same header columns, and distinct
            // collapses them back to one row per order. actualamt treats nulls as 0, e.g. amt
            // 1000, discamt 50, shipamt 100 gives 1050. Rows are sorted by the formatted date
            // text, then soId.
            return ""
             + " select distinct * from"
             + " ("
             + " select a.soId as Id, a.cmpId, c.cmpcode, c.cmpname, c.cmpsname, c.salecontact as contact, c.salecontactphone as contactphone, "
             + " a.refno, format(a.orderdate,'yyyy/mm/dd') as orderdate, "
             + " iif(a.netamt is null, 0, a.netamt) as netamt, "
             + " iif(a.amt is null, 0, a.amt) as amt, "
             + " iif(a.taxamt is null, 0, a.taxamt) as taxamt, "
             + " iif(a.discamt is null, 0, a.discamt) as discamt, "
             + " iif(a.shipamt is null, 0, a.shipamt) as shipamt,  "
             + " (iif(a.amt is null, 0, a.amt) - iif(a.discamt is null, 0, a.discamt) + iif(a.shipamt is null, 0, a.shipamt)) as actualamt,  "
             + " a.agent, a.remark1  "
             + " from ((("
             + " so1 a"
             + " left join so2 b on a.soId = b.soId)"
             + " left join cmp c on a.cmpId = c.cmpId)"
             + " left join items e on b.barcodeId = e.barcodeId)"
             + sqlWhere
             + " )m "
             + " order by m.orderdate, m.Id"
             ;
        }
        /// <summary>
        /// Same joins, filters and sort as getQrysql plus taxtype. Because so2Id, seq and item
        /// columns are selected, distinct keeps one row per order line.
        /// </summary>
        private string getQryDetailsql()
        {
            string sqlWhere = getQrysqlWhere(" where 1=1 ");
            // The taxtype join (alias t) exists only here; the shared WHERE clause only uses
            // aliases a, c and e, which both queries define.
            return ""
            + " select distinct * from"
            + " ("
            + " select a.soId, a.cmpId, c.cmpcode, c.cmpname, c.cmpsname, a.refno, format(a.orderdate,'yyyy/mm/dd') as orderdate, "
            + " a.invoiceno, a.soreceiver, a.sophone, a.soaddress, "
            + " iif(a.netamt is null, 0, a.netamt) as netamt, "
            + " t.taxtyped, "
            + " iif(a.untaxedamt is null, 0, a.untaxedamt) as untaxedamt, "
            + " iif(a.taxamt is null, 0, a.taxamt) as taxamt, "
            + " iif(a.amt is null, 0, a.amt) as amt, "
            + " iif(a.discamt is null, 0, a.discamt) as discamt, "
            + " iif(a.shipamt is null, 0, a.shipamt) as shipamt,  "
            + " (iif(a.amt is null, 0, a.amt) - iif(a.discamt is null, 0, a.discamt) + iif(a.shipamt is null, 0, a.shipamt)) as actualamt,  "
            + " a.agent, a.remark1 as mremark, b.so2Id, b.seq, "
            + " e.barcodeId, e.itemno, e.itemd, e.itemd1, e.costp, e.sellp1, e.unit, "
            + " b.qty, b.price, b.amt as damt, b.remark as dremark "
            + " from (((("
            + " so1 a"
            + " left join so2 b on a.soId = b.soId)"
            + " left join cmp c on a.cmpId = c.cmpId)"
            + " left join items e on b.barcodeId = e.barcodeId)"
            + " left join taxtype t on a.taxtypeId = t.taxtypeId)"
            + sqlWhere
            + " )m"
            + " order by  m.orderdate, m.soId "
            ;
        }

        /// <summary>
        /// Appends a fragment for each non-blank filter box. Blank boxes (after trimming trailing
        /// spaces) add nothing, so empty filters match everything.
        /// </summary>
        private string getQrysqlWhere(string sqlWhere)
        {
            // The customer and item filters go to the cmp (c) and items (e) tables; receiver,
            // address and invoice number go to so1 (a).
            if (txtQryCustMix.Text.TrimEnd() != "") { sqlWhere += EEBF.GetSqlWhereMaster("cmpmix", this.txtQryCustMix, "c"); }
            if (txtQrySOReceiver.Text.TrimEnd() != "") { sqlWhere += EEBF.GetSqlWhereMaster("soreceiver", this.txtQrySOReceiver, "a"); }
            if (txtQrySOAddress.Text.TrimEnd() != "") { sqlWhere += EEBF.GetSqlWhereMaster("soaddress", this.txtQrySOAddress, "a"); }
            if (txtQryInvoiceNo.Text.TrimEnd() != "") { sqlWhere += EEBF.GetSqlWhereMaster("invoiceno", this.txtQryInvoiceNo, "a"); }
            if (txtQryItemMix.Text.TrimEnd() != "") { sqlWhere += EEBF.GetSqlWhereMaster("itemmix", this.txtQryItemMix, "e"); }

            // The date range is appended unconditionally; how blank dates are handled is left to
            // GetSqlWhereDate.
            sqlWhere += EEBF.GetSqlWhereDate("orderdate", this.txtQryDateS, this.txtQryDateE, "a");

            return sqlWhere;
        }
        #endregion

        /// <summary>
        /// Fills the order grid from getQrysql. It empties both the order and line grids first, so
        /// a failed or empty query leaves no stale lines showing.
        /// </summary>
        private void ssLoadQry()
        {
            EEF.ssnRemoveRows(ssnQry);
            EEF.ssnRemoveRows(ssn);
            try
            {
                // Cleared before the query, so after the first query SetDefaultValue no longer
                // resets filters or grids.
                myform.FirstQryFlag = false;
                string sql = getQrysql();
                var qrysb = db.Query<QryList>(sql, new { }).ToList();
                if (qrysb != null && qrysb.Count > 0)
                {
                    ssnQry.SuspendLayout();
                    int ii = 0;
                    foreach (var item in qrysb)
                    {                        
                        // Rows are appended one at a time at index ii, so the grid row index
                        // equals the position in the query result.
                        sdQry.AddRows(ii, 1);
                        sdQry.SetText(ii, 0, item.Id.ToString(""));
                        sdQry.SetText(ii, 1, item.cmpcode.ToString(""));
                        sdQry.SetText(ii, 2, item.cmpsname.ToString(""));
                        sdQry.SetText(ii, 3, item.refno.ToString(""));
                        sdQry.SetText(ii, 4, item.orderdate.ToString(""));
                        sdQry.SetText(ii, 5, string.Format("{0}", item.netamt));
                        sdQry.SetText(ii, 6, string.Format("{0}", item.amt));
                        sdQry.SetText(ii, 7, string.Format("{0}", item.taxamt));
                        sdQry.SetText(ii, 8, string.Format("{0}", item.discamt));
                        sdQry.SetText(ii, 9, string.Format("{0}", item.shipamt));
                        sdQry.SetText(ii, 10, string.Format("{0}", item.actualamt));
                        sdQry.SetText(ii, 11, item.agent.ToString(""));
                        sdQry.SetText(ii, 12, item.remark1.ToString(""));                     
                        ii++;
                    }

                    // Filtering is applied after all rows are written, so it sees the complete
                    // result.
                    sdQ.DoFilter();
                    ssnQry.ResumeLayout();
                }
                else
                { EEF.ssnRemoveRows(this.ssnQry); }
                
            }
            catch (Exception ex)
            { DisplayMessageBoxAdv(this.Text, "ssLoadQry:" + ex.Message, btnType: BtnType.OK, iconType: IconType.Info, fmname: this.Name); }
        }


        /// <summary>
        /// Writes detailbll into the line grid. It assumes each entry has both so2 and items set,
        /// which D2CSO does for every entry it adds.
        /// </summary>
        public void ssLoad()
        {
            EEF.ssnRemoveRows(this.ssn);
            try
            {
                ssn.SuspendLayout();
                int ii = 0; int j = 0;
                

                // Groups lines by so2.datatype. OrderBy is stable, so within one datatype the seq
                // order from D2CSO is kept.
                foreach (var item in detailbll.Detaillst.OrderBy(x => x.so2.datatype))
                { j++;                    
                    sd.AddRows(ii, 1);
                    sd.SetText(ii, 0, item.so2.so2Id.ToString(""));
                    sd.SetText(ii, 1, item.so2.seq.ToString(""));
                    sd.SetText(ii, 2, item.so2.barcodeId.ToString(""));
                    sd.SetText(ii, 3, item.items.itemno.ToString(""));
                    sd.SetText(ii, 4, item.items.itemd.ToString(""));
                    sd.SetText(ii, 6, item.items.unit.ToString(""));
                    sd.SetText(ii, 5, string.Format("{0}",item.so2.qty));
                    sd.SetText(ii, 7, string.Format("{0}", item.so2.price));
                    sd.SetText(ii, 8, string.Format("{0}",item.so2.amt));
                    sd.SetText(ii, 9, item.so2.remark.ToString(""));
                    // Replaces the seq written above with the running counter j, so the column
                    // reads 1, 2, 3… in display order.
                    sd.SetText(ii, 1, j.ToString(""));
                    ii++;
                }
                sdC.DoFilter();
                ssn.ResumeLayout();
            }
            catch (Exception ex)
            { DisplayMessageBoxAdv(this.Text, "ssLoad:" + ex.Message, btnType: BtnType.OK, iconType: IconType.Error, fmname: this.Name); }
        }

        /// <summary>
        /// Fills the detail-list tab from getQryDetailsql, one row per order line, then groups and
        /// filters its columns.
        /// </summary>
        public void ssLoadDetail()
        {            
            EEF.ssnRemoveRows(ssnList);
            try
            {
                ssnList.SuspendLayout();
                string sql = getQryDetailsql();
                var qrysb = db.Query<QryDetailList>(sql, new { }).ToList();
                if (qrysb != null && qrysb.Count > 0)
                {
                    ssnList.SuspendLayout();
                    int ii = 0;
                    foreach (var item in qrysb)
                    {                        
                        sdList.AddRows(ii, 1);
                        sdList.SetText(ii, 0, item.so2Id.ToString(""));
                        sdList.SetText(ii, 1, item.soId.ToString(""));
                        sdList.SetText(ii, 2, item.cmpcode.ToString(""));
                        sdList.SetText(ii, 3, item.cmpsname.ToString(""));
                        sdList.SetText(ii, 4, item.refno.ToString(""));
                        sdList.SetText(ii, 5, item.invoiceno.ToString(""));
                        sdList.SetText(ii, 6, item.orderdate.ToString(""));
                        sdList.SetText(ii, 7, item.soreceiver.ToString(""));
                        sdList.SetText(ii, 8, item.sophone.ToString(""));
                        sdList.SetText(ii, 9, item.soaddress.ToString(""));
                        sdList.SetText(ii, 10, item.taxtyped.ToString(""));
                        sdList.SetText(ii, 12, string.Format("{0}", item.taxamt));
                        sdList.SetText(ii, 11, string.Format("{0}", item.untaxedamt));
                        sdList.SetText(ii, 13, string.Format("{0}", item.amt));
                        sdList.SetText(ii, 14, string.Format("{0}", item.discamt));
                        sdList.SetText(ii, 15, string.Format("{0}", item.shipamt));
                        sdList.SetText(ii, 16, string.Format("{0}", item.actualamt));
                        sdList.SetText(ii, 17, item.agent.ToString(""));
                        sdList.SetText(ii, 18, item.mremark.ToString(""));
                        sdList.SetText(ii, 19, item.seq.ToString(""));
                        sdList.SetText(ii, 20, item.barcodeId.ToString(""));
                        sdList.SetText(ii, 21, item.itemno.ToString(""));
                        sdList.SetText(ii, 22, item.itemd.ToString(""));
                        sdList.SetText(ii, 23, item.itemd1.ToString(""));
                        // The "0" format rounds cost and price to whole numbers (12.5 becomes
                        // "13") before they are written as text.
                        sdList.SetText(ii, 24, string.Format("{0}", item.costp.ToString("0")));
                        sdList.SetText(ii, 25, string.Format("{0}", item.sellp1.ToString("0")));
                        sdList.SetText(ii, 26, item.unit.ToString(""));
                        sdList.SetText(ii, 27, string.Format("{0}", item.qty));
                        sdList.SetText(ii, 28, string.Format("{0}", item.price));
                        sdList.SetText(ii, 29, string.Format("{0}", item.damt));
                        sdList.SetText(ii, 30, item.dremark.ToString(""));
                        ii++;
                    }
                    // Column groups are set after the rows are in place and before filtering.
                    ssDetailGroup();
                    sdCDetail.DoFilter();
                    ssnList.ResumeLayout();
                }
                else
                { EEF.ssnRemoveRows(this.ssnList); }
                    
            }
            catch (Exception ex)
            { DisplayMessageBoxAdv(this.Text, "ssLoadDetail:" + ex.Message, btnType: BtnType.OK, iconType: IconType.Error, fmname: this.Name); }
        }

        /// <summary>
        /// Sets up collapsible column groups on the detail list, so secondary columns start hidden
        /// behind an expander.
        /// </summary>
        private void ssDetailGroup()
        {
            SheetView sd = sdList;
            sd.ClearRangeGroup(false);
            sd.ClearRangeGroup(true);
            // Groups, with indexes from sdCColsDetail: 2 (company code); 4–5 (ref no, invoice no);
            // 7–8 (receiver, phone); 10–15 (tax type through shipping); 22–25 (item name through
            // sale price).
            sd.AddRangeGroup(2, 1, false);
            sd.AddRangeGroup(4, 2, false);
            sd.AddRangeGroup(7, 2, false);            
            sd.AddRangeGroup(10, 6, false);            
            sd.AddRangeGroup(22, 4, false);            
            // Reads the level-1 column groups and collapses each one, so the grouped columns are
            // hidden when the tab first shows.
            RangeGroupInfo[] groups = sd.Columns.GetRangeGroupInfo(1);
            for (int i = 0; i < groups.Count(); i++)
            {
                sd.Columns.ExpandRangeGroup(groups[i], false);
            }
        }
        #endregion

        #region Up功能
        #endregion

        #region TabPage列印等 相關功能
        #endregion

        #region Other功能
        /// <summary>
        /// Handler for a button the designer keeps hidden; it passes the form, its name and the
        /// connection to EEF.Serialize.
        /// </summary>
        private void btnSerialize_Click(object sender, EventArgs e)
        {
            EEF.Serialize(this.Name, this, db);
        }
        #endregion

        /// <summary>
        /// Seven days ending today: today minus 6 through today, both inclusive. Then runs the
        /// query.
        /// </summary>
        private void btnTheWeek_Click(object sender, EventArgs e)
        {            
            txtQryDateS.Text = string.Format("{0:yyyy/MM/dd}", DateTime.Now.AddDays(-6));
            txtQryDateE.Text = string.Format("{0:yyyy/MM/dd}", DateTime.Now);
            DoQry();
        }

        /// <summary>
        /// Same previous-month range as the first-load default in SetDefaultValue, then runs the
        /// query.
        /// </summary>
        private void btnLastMonth_Click(object sender, EventArgs e)
        {
            txtQryDateS.Text = string.Format("{0:yyyy/MM/dd}", DateTime.Now.AddDays((-1 * DateTime.Now.Day)+1).AddMonths(-1));
            txtQryDateE.Text = string.Format("{0:yyyy/MM/dd}", DateTime.Now.AddDays((-1 * DateTime.Now.Day)+1).AddDays(-1));
            DoQry();
        }

        /// <summary>
        /// The current month: the 1st of this month to its last day.
        /// </summary>
        private void btnMonth_Click(object sender, EventArgs e)
        {
            txtQryDateS.Text = string.Format("{0:yyyy/MM/dd}", DateTime.Now.AddDays(((-1 * DateTime.Now.Day) + 1)));
            // The end date moves to next month, then back by that date's day number. On the 31st,
            // when next month has 30 days, AddMonths(1) lands on the 30th, and subtracting 30 days
            // gives the 31st of this month.
            txtQryDateE.Text = string.Format("{0:yyyy/MM/dd}", DateTime.Now.AddMonths(1).AddDays(((-1 * DateTime.Now.AddMonths(1).Day))));
            DoQry();
        }

        #region 列印表格及Excel

        #region 列印前之設定
        /// <summary>
        /// Fills the print settings shared by all three report types. DoBeforePrint overrides the
        /// row count, file name and layout for the one chosen.
        /// </summary>
        private void SetPrintInfo()//for 列印進入點:進入前要先設定的列印變數
        {
            printinfoc.cssn = ssnPrint;
            printinfoc.csd = sdPrint;
            printinfoc.csdC = sdP;

            printinfoc.RptTitle1 = "";
            printinfoc.RptTitle2 = "";
            printinfoc.RptTitle3 = "";
            printinfoc.RptXlsFileName = this.Text;
            printinfoc.SignLabel = "";
            //以下要先用畫面控制項的值設定才能使用
            printinfoc.isHaveHeaderFooter = true;
            // A provisional count only; DoBeforePrint and then the fill methods replace it with
            // the number of rows actually printed.
            printinfoc.TtlDataCnts = sdQry.RowCount;
            printinfoc.TtlPages = 1;
            printinfoc.PageHRows = 3;
            printinfoc.PageFRows = 2;
            printinfoc.seqColIndex = 0;
            printinfoc.BlankBelowColIndex = -1;
            // For the 8-column summary layout this is 7, one less than the column count.
            printinfoc.BlankBelowColSpanCnt = sdPCols.Cols.Count() - 1;

            // The print sheet's default font, at dffontsize points.
            printinfoc.csd.DefaultStyle.Font = new Font("新細明體", dffontsize);
        }

        //根据列印规格调整页面及字体大小
        private void SetPageTypeAndFontSize() //進入DoPrint前一定要先 欄位才會自動換算正確
        {
            string FontSizeType = "FontSizeB";
            printinfoc.FontSizeType = FontSizeType; printinfoc.FontSize = Globals.PfontsizeB;
            printinfoc.PageType = "A4"; EEF.setPageSize(ref printinfoc);
        }
        /// <summary>
        /// Prints the chosen report; the Excel button takes the same path with isExcel set.
        /// </summary>
        private void btnPrintPopup_Click(object sender, EventArgs e)
        {
            DoBeforePrint(false);
        }

        private void btnExcelPopup_Click(object sender, EventArgs e)
        {
            DoBeforePrint(true);
        }

        /// <summary>
        /// Builds the chosen report and sends it to print or Excel. The fill methods re-run the SQL
        /// from the current filter boxes, not the grid contents, so changed filters that were never
        /// queried still shape the output.
        /// </summary>
        private void DoBeforePrint(bool isExcel)
        {
            SetPrintInfo();
            SetPageTypeAndFontSize();
            
            printinfoc.cssn = ssnPrint;
            printinfoc.csd = sdPrint;
            printinfoc.csdC = sdP;
            // Portrait-style setting 1 is the default; only the detail-with-remarks report changes
            // it.
            printinfoc.Orientation = 1;

            if (rdoSummary.Checked)
            {                
                // A first count from the grid; DoPrintFillData sets it again to the number of
                // query rows.
                printinfoc.TtlDataCnts = sdQry.Rows.Count;
                printinfoc.RptXlsFileName = this.Text + "-" + rdoSummary.Text;
                printinfoc.BlankBelowColIndex = -1;
                printinfoc.BlankBelowColSpanCnt = sdPCols.Cols.Count() - 1;
                printinfoc.csdC.SetRowStyle(sdPCols.Cols, -1, false, false, false, false, true);
                DoPrintFillData();
            }
            else if (rdoDetail.Checked)
            {                
                printinfoc.TtlDataCnts = sd.Rows.Count;
                printinfoc.RptXlsFileName = this.Text + "-" + rdoDetail.Text;
                printinfoc.BlankBelowColIndex = -1;
                printinfoc.BlankBelowColSpanCnt = sdPColsDetail.Cols.Count() - 1;
                printinfoc.csdC.SetRowStyle(sdPColsDetail.Cols, -1, false, false, false, false, true);
                DoPrintFillDataDetail();
            }
            else if (rdoDetail2.Checked)
            {
                printinfoc.TtlDataCnts = sd.Rows.Count;
                printinfoc.RptXlsFileName = this.Text + "-" + rdoDetail.Text;
                printinfoc.BlankBelowColIndex = -1;
                printinfoc.BlankBelowColSpanCnt = sdPColsDetail.Cols.Count() - 1;
                // Orientation 2 is used only for the report that shows the remark column.
                printinfoc.Orientation = 2;
                printinfoc.csdC.SetRowStyle(sdPColsDetail.Cols, -1, false, false, false, false, true);
                DoPrintFillDataDetail();
            }
            
            // The popup closes before printing whether or not there is data.
            hidePrintPopup();
            // The fill methods set TtlDataCnts to the query row count, so an empty result shows
            // "no data" and skips the print call.
            if (printinfoc.TtlDataCnts > 0)
            {
                EEF.DoTXPrintSheet(printinfoc, isExcel); //除Excel按鈕之外，亦可直接按OK開啟正確的匯出Excel。
            }           
        }

        /// <summary>
        /// Fills the print grid with one numbered row per order from getQrysql and builds its
        /// header rows.
        /// </summary>
        private void DoPrintFillData()
        {
            EEF.ssnRemoveRows(printinfoc.cssn);
            try
            {
                string sql = getQrysql();
                var qrysb = db.Query<QryList>(sql, new { }).ToList();
                // Counts distinct customers in the result. For example, five rows all with cmpId 7
                // give 1; rows from two customers give 2.
                int xcustcnts = qrysb.GroupBy(c => c.cmpId).Select(g => new { ttlrows = g.Count() }).Count();
                _print_cmpId = -1;

                printinfoc.TtlDataCnts = qrysb.Count;
                if (qrysb != null && qrysb.Count > 0)
                {
                    int row = 0;
                    int ii = 0;
                    foreach (var item in qrysb)
                    {                        
                        // With a single customer, every row sets _print_cmpId to that same id, so
                        // HeaderList can print the customer name.
                        if (xcustcnts == 1) { _print_cmpId = item.cmpId; }
                        ii++;
                        printinfoc.csd.AddRows(row, 1);
                        printinfoc.csd.SetText(row, 0, ii.ToString(""));
                        printinfoc.csd.SetText(row, 1, item.cmpname.ToString(""));
                        printinfoc.csd.SetText(row, 2, item.contact.ToString(""));
                        printinfoc.csd.SetText(row, 3, item.contactphone.ToString(""));
                        printinfoc.csd.SetText(row, 4, item.orderdate.ToString(""));
                        printinfoc.csd.SetText(row, 5, string.Format("{0}", item.amt));
                        printinfoc.csd.SetText(row, 6, string.Format("{0}", item.taxamt));
                        printinfoc.csd.SetText(row, 7, string.Format("{0}", item.actualamt));
                        row++;
                    }
                    // Header rows are built before the insert call, which reads
                    // printinfoc.headerlist.
                    HeaderList();
                    EEF.SetTXPrintInsertHeaderFooter(printinfoc, sdPCols.Cols, false);
                }
                else
                {
                    DisplayMessageBoxAdv(this.Text, "沒有資料可列印", BtnType.OK, IconType.Info, fmname: this.Name);
                }
            }
            catch (Exception ex)
            { DisplayMessageBoxAdv(this.Text, "DoPrintFillData:" + ex.Message, BtnType.OK, IconType.Error); }        
        }

        /// <summary>
        /// Fills the print grid with one row per order line from getQryDetailsql, for both detail
        /// reports.
        /// </summary>
        private void DoPrintFillDataDetail()
        {
            EEF.ssnRemoveRows(printinfoc.cssn);
            try
            {
                string sql = getQryDetailsql();
                var qrysb = db.Query<QryDetailList>(sql, new { }).ToList();
                int xcustcnts = qrysb.GroupBy(c => c.cmpId).Select(g => new { ttlrows = g.Count() }).Count();
                _print_cmpId = -1;

                printinfoc.TtlDataCnts = qrysb.Count;
                if (qrysb != null && qrysb.Count > 0)
                {
                    printinfoc.csdC.SetRowStyle(sdPColsDetail.Cols, -1, false, false, false, false, true);
                    int row = 0;
                    int ii = 0;
                    foreach (var item in qrysb)
                    {                        
                        if (xcustcnts == 1) { _print_cmpId = item.cmpId; }
                        ii++;
                        printinfoc.csd.AddRows(row, 1);
                        printinfoc.csd.SetText(row, 0, ii.ToString(""));
                        printinfoc.csd.SetText(row, 1, item.cmpname.ToString(""));
                        printinfoc.csd.SetText(row, 2, item.orderdate.ToString(""));
                        printinfoc.csd.SetText(row, 3, item.itemd.ToString(""));
                        printinfoc.csd.SetText(row, 4, item.itemd1.ToString(""));
                        printinfoc.csd.SetText(row, 5, string.Format("{0}", item.qty));
                        printinfoc.csd.SetText(row, 6, string.Format("{0}", item.unit));
                        printinfoc.csd.SetText(row, 7, string.Format("{0}", item.price));
                        printinfoc.csd.SetText(row, 8, string.Format("{0}", item.damt));
                        printinfoc.csd.SetText(row, 9, item.dremark.ToString(""));
                        row++;
                    }
                    // The remark column prints only for the detail-with-remarks option; the data
                    // is written for both options.
                    printinfoc.csd.Columns[9].Visible = rdoDetail2.Checked;

                    HeaderList();
                    EEF.SetTXPrintInsertHeaderFooter(printinfoc, sdPColsDetail.Cols, false);
                }
                else
                {
                    DisplayMessageBoxAdv(this.Text, "沒有資料可列印", BtnType.OK, IconType.Info, fmname: this.Name);
                }
            }
            catch (Exception ex)
            { DisplayMessageBoxAdv(this.Text, "DoPrintFillDataDetail:" + ex.Message, BtnType.OK, IconType.Error); }
        }

        /// <summary>
        /// Builds two header rows for the print grid, both spanning all columns of the chosen
        /// layout.
        /// </summary>
        private void HeaderList()
        {
            List<TXPrintInfoCBLL.headerfooterdetail> Hlist = new List<TXPrintInfoCBLL.headerfooterdetail>();
            TXPrintInfoCBLL.headerfooterdetail Hdr = new TXPrintInfoCBLL.headerfooterdetail();

            string rptname = "";
            int rptcolspan = 0;
            // The span is the column count of the chosen layout: 8 for the summary, 10 for both
            // detail reports.
            if (rdoSummary.Checked) { rptname = rdoSummary.Text; rptcolspan = sdPCols.Cols.Count(); }
            else if (rdoDetail.Checked) { rptname = rdoDetail.Text; rptcolspan = sdPColsDetail.Cols.Count(); }
            else if (rdoDetail2.Checked) { rptname = rdoDetail.Text; rptcolspan = sdPColsDetail.Cols.Count(); }
            // Row 0 is the title, "form title - report name", centred in 14 pt.
            Hdr = new TXPrintInfoCBLL.headerfooterdetail
            {
                text = this.Text + "-" + rptname,
                rowIndex = 0,
                colIndex = 0,
                colspan = rptcolspan,
                HAlign = CellHorizontalAlignment.Center,
                font = new Font("新細明體", 14, FontStyle.Regular)
            }; Hlist.Add(Hdr);
            string print_info = "";
            // Row 1 holds customer and dates only when all printed rows share one customer;
            // otherwise its text stays empty.
            if (_print_cmpId != -1)
            {   //搜尋中的cmp
                cmp qcmp = cmpbll.GetcmpBycmpId(_print_cmpId);
                // The name is padded to 30 characters and the date range to 20. A date box holding
                // only its mask slashes counts as blank, so two blank boxes print just "~".
                print_info = "客戶：" + string.Format("{0,-30}", qcmp.cmpname)
                    + "  日期：" + string.Format("{0,-20}", (txtQryDateS.Text.Replace("/", "").TrimEnd() == "" ? "" : txtQryDateS.Text) + "~"
                        + (txtQryDateE.Text.Replace("/", "").TrimEnd() == "" ? "" : txtQryDateE.Text))
                ;
            }
            Hdr = new TXPrintInfoCBLL.headerfooterdetail
            {
                text = print_info,
                rowIndex = 1,
                colIndex = 0,
                colspan = rptcolspan,
                HAlign = CellHorizontalAlignment.Left,
                font = new Font("新細明體", dffontsize, FontStyle.Regular)
            }; Hlist.Add(Hdr);
            printinfoc.headerlist = Hlist;
        }
        #endregion

        #region PopUp Ctrl

        /// <summary>
        /// Returns grpPrintInfo, the print popup group box; both show and hide work on that box.
        /// </summary>
        private GroupBox getPopUpGrpObj()
        {
            GroupBox grp = new GroupBox();
            grp = grpPrintInfo;
            return grp;
        }

        /// <summary>
        /// Places the popup relative to the toolbar, then shows it.
        /// </summary>
        private void showPrintPopup()
        {
            GroupBox grpPop = new GroupBox();
            grpPop = getPopUpGrpObj();
            // x is three times the width of the btnPrint toolbar item. y is the parent height
            // minus the toolbar height, the popup height and 130: a parent 800 high, a toolbar 40
            // and a popup 136 give 494.
            grpPop.Location =
                new Point((BtnNavigator.Items["btnPrint"].Size.Width * 3),
                                        this.ParentForm.Height - BtnNavigator.Size.Height - grpPop.Size.Height - 130);
            grpPop.Visible = true;

        }

        private void hidePrintPopup()
        {
            GroupBox grpPop = new GroupBox();
            grpPop = getPopUpGrpObj();
            grpPop.Visible = false;
        }

        private void btnPopupClose_Click(object sender, EventArgs e)
        {
            hidePrintPopup();
        }

        /// <summary>
        /// Handler for a hidden button that shows or hides the print grid's group box.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            grpPrintGrid.Visible = !grpPrintGrid.Visible;
        }
        #endregion

        #endregion

    }
}
