/*
 * Builds a purchase-order report from the po1, po2, cmp, items and taxtype tables. Filter boxes
 * are turned into Access-style SQL, run through Dapper on one shared OleDb connection, and loaded
 * into grids. On Load, the form sets a default previous-month date range, binds each column-layout
 * class to its sheet, and runs DoQry. DoQry fills the header grid sdQry and the flat line list
 * sdList from the same WHERE clause; entering a header row loads its lines into detailbll through
 * D2CPO and then shows them in sd through ssLoad. Printing reruns the same queries into the hidden
 * print sheet sdPrint and hands the shared printinfoc object to EEF.DoTXPrintSheet. The
 * column-index constants in the nested classes must stay in step with the SetText column numbers
 * in the fill methods.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using Eisk.Helpers;

using Dapper;
using System.Linq;

using ExtensionMethods;
using CRM.Models;

namespace CRM
{
    /// <summary>
    /// Report form built on fmBaseData; it overrides SetDefaultValue, SetControls,
    /// SetButtons_forForm, AfterAddNew, DoQry, DoExcel and DoPrint, and holds the query,
    /// grid-filling and print-preparation logic.
    /// </summary>
    public class rptPO : fmBaseData
    {
        /// <summary>
        /// One connection for the whole form, shared by every Dapper Query call here; Dapper opens
        /// a closed connection for the call and closes it again afterwards.
        /// </summary>
        OleDbConnection db = new OleDbConnection(DB.strcnndapper);
        /// <summary>
        /// EEF does grid clearing, date validation, Excel export, page sizing and printing; EEBF
        /// builds the WHERE fragments used by getQrysqlWhere.
        /// </summary>
        EEFunction EEF = new EEFunction();
        EEBaseFunction EEBF = new EEBaseFunction();
        Checker checker = new Checker();

        /// <summary>
        /// Each sdControls is tied to one sheet in SetDefaultValuesdC; creating the paired column
        /// object runs its constructor, which fills the static Cols array that SetDefaultValuesdC
        /// reads.
        /// </summary>
        sdControls sdQ = new sdControls();
        sdQCols _sdQCols = new sdQCols();

        sdControls sdC = new sdControls();
        sdCCols _sdCCols = new sdCCols();

        sdControls sdCDetail = new sdControls();
        sdCColsDetail _sdCColsDetail = new sdCColsDetail();

        /// <summary>
        /// Column layout of the header grid sdQry; each constant is the column index that ssLoadQry
        /// writes with SetText, so changing one means changing both places.
        /// </summary>
        public class sdQCols
        {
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
            public static sdControls.Col[] Cols { get; set; }
            public sdQCols()
            {
                // The array length of 13 must equal remark1 + 1; a new column needs a new
                // constant, a larger array and a matching SetText in ssLoadQry.
                sdQCols.Cols = new sdControls.Col[13];
                sdControls.Col[] Cols = sdQCols.Cols;
                int num = 0;
                // Column 0 holds the po1 poId (aliased Id in SQL); ssn_EnterCell reads it back
                // from here to load the lines of the chosen order.
                sdControls.Col col = new sdControls.Col { Title = "Id", Width = 0, type = EEFunction.cellType.Number, NumberMin = 0M, DecimalPlaces = 1, isShowSep = false };
                Cols[num] = col;
                sdQCols.Cols[1] = new sdControls.Col { Title = "公司代碼", Width = 0, type = EEFunction.cellType.TextCenter };
                sdQCols.Cols[2] = new sdControls.Col { Title = "供應商", Width = 80, type = EEFunction.cellType.TextCenter, isSorting = true };
                sdQCols.Cols[3] = new sdControls.Col { Title = "參考號碼", Width = 0, type = EEFunction.cellType.TextCenter, isSorting = true };
                sdQCols.Cols[4] = new sdControls.Col { Title = "日期", Width = 80, type = EEFunction.cellType.DateCenter, isSorting = true };
                sdQCols.Cols[5] = new sdControls.Col { Title = "金額", Width = 65, type = EEFunction.cellType.Number, DecimalPlaces = 0, isShowSep = true, isReadOnly = false, isSorting = true };
                sdQCols.Cols[6] = new sdControls.Col { Title = "金額小計", Width = 0, type = EEFunction.cellType.Number, NumberMin = -999999999M, NumberMax = 999999999M, DecimalPlaces = 0, isShowSep = true, isReadOnly = false, isSorting = true };
                sdQCols.Cols[7] = new sdControls.Col { Title = "稅額", Width = 50, type = EEFunction.cellType.Number, DecimalPlaces = 0, isShowSep = true, isReadOnly = false, isSorting = true };
                sdQCols.Cols[8] = new sdControls.Col { Title = "折扣", Width = 65, type = EEFunction.cellType.Number, NumberMin = -999999999M, NumberMax = 999999999M, DecimalPlaces = 0, isShowSep = true, isReadOnly = false, isSorting = true };
                sdQCols.Cols[9] = new sdControls.Col { Title = "運費", Width = 65, type = EEFunction.cellType.Number, NumberMin = -999999999M, NumberMax = 999999999M, DecimalPlaces = 0, isShowSep = true, isReadOnly = false, isSorting = true };
                // From here on, slots are addressed through the constants rather than literals;
                // both forms name the same positions.
                sdQCols.Cols[sdQCols.actualamt] = new sdControls.Col { Title = "應付金額", Width = 80, type = EEFunction.cellType.Number, NumberMin = -999999999M, NumberMax = 999999999M, DecimalPlaces = 0, isShowSep = true, isReadOnly = false, isSorting = true };
                sdQCols.Cols[sdQCols.agent] = new sdControls.Col { Title = "處理人員", Width = 0, type = EEFunction.cellType.TextCenter, isSorting = true };
                sdQCols.Cols[sdQCols.remark1] = new sdControls.Col { Title = "備註", Width = 120, type = EEFunction.cellType.Text, isSorting = true };
            }
        }
        /// <summary>
        /// Layout of the line grid sd, filled by ssLoad from detailbll; every column is read-only,
        /// so the grid is display-only.
        /// </summary>
        public class sdCCols
        {
            public const int po2Id = 0;
            public const int seq = 1;
            public const int barcodeId = 2;
            public const int itemno = 3;
            public const int itemd = 4;
            public const int qty = 5;
            public const int unit = 6;
            public const int price = 7;
            public const int amt = 8;
            public const int remark = 9;
            public static sdControls.Col[] Cols { get; set; }
            public sdCCols()
            {
                // Ten slots, matching remark = 9 as the last index.
                sdCCols.Cols = new sdControls.Col[10];
                sdControls.Col[] Cols = sdCCols.Cols;
                int num = 0;
                sdControls.Col col = new sdControls.Col { Title = "Id", Width = 0, type = EEFunction.cellType.Number, NumberMin = 0M, DecimalPlaces = 1, isShowSep = false };
                Cols[num] = col;
                sdCCols.Cols[1] = new sdControls.Col { Title = "seq", Width = 0, type = EEFunction.cellType.TextCenter, isReadOnly = true };
                sdCCols.Cols[2] = new sdControls.Col { Title = "barcodeId", Width = 0, type = EEFunction.cellType.TextCenter, isReadOnly = true };
                sdCCols.Cols[3] = new sdControls.Col { Title = "料號", Width = 130, type = EEFunction.cellType.Text, isReadOnly = true, isSorting = true };
                sdCCols.Cols[4] = new sdControls.Col { Title = "品名", Width = 150, type = EEFunction.cellType.Text, isReadOnly = true, isSorting = true };
                sdCCols.Cols[5] = new sdControls.Col { Title = "數量", Width = 50, type = EEFunction.cellType.NumberCenter, NumberMin = -99999M, NumberMax = 99999M, DecimalPlaces = 0, isShowSep = true, isReadOnly = true, isSorting = true };
                sdCCols.Cols[6] = new sdControls.Col { Title = "單位", Width = 50, type = EEFunction.cellType.TextCenter, isReadOnly = true, isSorting = true };
                // The price column differs from the others in carrying colName =
                // EEFunction.DesignationCol.Price; whatever that tag triggers lives in EEFunction
                // and sdControls.
                col = new sdControls.Col { Title = "單價", colName = EEFunction.DesignationCol.Price, Width = 60, type = EEFunction.cellType.Number, NumberMin = 0M, NumberMax = 999999999M, DecimalPlaces = 0, isShowSep = true, isReadOnly = true, isSorting = true };
                sdCCols.Cols[7] = col;
                sdCCols.Cols[8] = new sdControls.Col { Title = "金額", Width = 80, type = EEFunction.cellType.Number, NumberMin = -999999999M, NumberMax = 999999999M, DecimalPlaces = 0, isShowSep = true, isReadOnly = true, isSorting = true };
                sdCCols.Cols[9] = new sdControls.Col { Title = "備註", Width = 120, type = EEFunction.cellType.Text, isReadOnly = true, isSorting = true };
            }
        }
        /// <summary>
        /// Layout of the flat list sdList: indices 0–15 repeat header fields of po1, and 16–24 hold
        /// the po2 line, so each row describes one line together with its order.
        /// </summary>
        public class sdCColsDetail
        {
            public const int po2Id = 0;
            public const int poId = 1;
            public const int cmpcode = 2;
            public const int cmpname = 3;
            public const int refno = 4;
            public const int invoiceno = 5;
            public const int orderdate = 6;
            public const int taxtyped = 7;
            public const int untaxedamt = 8;
            public const int taxamt = 9;
            public const int amt = 10;
            public const int discamt = 11;
            public const int shipamt = 12;
            public const int actualamt = 13;
            public const int agent = 14;
            public const int mremark = 15;

            public const int seq = 16;
            public const int barcodeId = 17;
            public const int itemno = 18;
            public const int itemd = 19;
            public const int unit = 20;
            public const int qty = 21;
            public const int price = 22;
            public const int damt = 23;
            public const int dremark = 24;

            public static sdControls.Col[] Cols { get; set; }
            public sdCColsDetail()
            {
                // 25 slots, one past dremark = 24; ssLoadDetail writes every index from 0 to 24.
                sdCColsDetail.Cols = new sdControls.Col[25];
                sdControls.Col[] Cols = sdCColsDetail.Cols;
                int num = 0;
                sdControls.Col col = new sdControls.Col { Title = "Id", Width = 0, type = EEFunction.cellType.Number, NumberMin = 0M, DecimalPlaces = 1, isShowSep = false };
                Cols[num] = col;
                // The embedded newline splits this header title over two lines.
                sdCColsDetail.Cols[1] = new sdControls.Col { Title = "單據\n流水號", Width = 60, type = EEFunction.cellType.TextCenter, isSorting = true };
                sdCColsDetail.Cols[2] = new sdControls.Col { Title = "公司代碼", Width = 60, type = EEFunction.cellType.TextCenter, isSorting = true };
                sdCColsDetail.Cols[3] = new sdControls.Col { Title = "供應商", Width = 100, type = EEFunction.cellType.TextCenter, isSorting = true };
                sdCColsDetail.Cols[4] = new sdControls.Col { Title = "參考號碼", Width = 80, type = EEFunction.cellType.TextCenter, isSorting = true };
                sdCColsDetail.Cols[5] = new sdControls.Col { Title = "發票號碼", Width = 90, type = EEFunction.cellType.TextCenter, isSorting = true };
                sdCColsDetail.Cols[6] = new sdControls.Col { Title = "日期", Width = 80, type = EEFunction.cellType.DateCenter, isSorting = true };
                // Slot 5 is assigned twice; this second definition, width 100, is the one the
                // sheet receives.
                sdCColsDetail.Cols[5] = new sdControls.Col { Title = "發票號碼", Width = 100, type = EEFunction.cellType.TextCenter, isSorting = true };
                sdCColsDetail.Cols[7] = new sdControls.Col { Title = "稅", Width = 60, type = EEFunction.cellType.TextCenter, isSorting = true };
                sdCColsDetail.Cols[8] = new sdControls.Col { Title = "未稅金額", Width = 80, type = EEFunction.cellType.Number, NumberMin = -999999999M, NumberMax = 999999999M, DecimalPlaces = 0, isShowSep = true, isSorting = true };
                sdCColsDetail.Cols[9] = new sdControls.Col { Title = "稅額", Width = 80, type = EEFunction.cellType.Number, NumberMin = -999999999M, NumberMax = 999999999M, DecimalPlaces = 0, isShowSep = true, isSorting = true };
                sdCColsDetail.Cols[sdCColsDetail.amt] = new sdControls.Col { Title = "金額小計", Width = 80, type = EEFunction.cellType.Number, NumberMin = -999999999M, NumberMax = 999999999M, DecimalPlaces = 0, isShowSep = true, isSorting = true };
                sdCColsDetail.Cols[sdCColsDetail.discamt] = new sdControls.Col { Title = "折扣", Width = 65, type = EEFunction.cellType.Number, NumberMin = -999999999M, NumberMax = 999999999M, DecimalPlaces = 0, isShowSep = true, isSorting = true };
                sdCColsDetail.Cols[sdCColsDetail.shipamt] = new sdControls.Col { Title = "運費", Width = 65, type = EEFunction.cellType.Number, NumberMin = -999999999M, NumberMax = 999999999M, DecimalPlaces = 0, isShowSep = true, isSorting = true };
                sdCColsDetail.Cols[sdCColsDetail.actualamt] = new sdControls.Col { Title = "應收金額", Width = 80, type = EEFunction.cellType.Number, NumberMin = -999999999M, NumberMax = 999999999M, DecimalPlaces = 0, isShowSep = true, isSorting = true };
                sdCColsDetail.Cols[sdCColsDetail.agent] = new sdControls.Col { Title = "處理人員", Width = 70, type = EEFunction.cellType.TextCenter, isSorting = true };
                sdCColsDetail.Cols[sdCColsDetail.mremark] = new sdControls.Col { Title = "備註", Width = 150, type = EEFunction.cellType.Text, isSorting = true };
                sdCColsDetail.Cols[sdCColsDetail.seq] = new sdControls.Col { Title = "seq", Width = 0, type = EEFunction.cellType.TextCenter, isReadOnly = true };
                sdCColsDetail.Cols[sdCColsDetail.barcodeId] = new sdControls.Col { Title = "barcodeId", Width = 0, type = EEFunction.cellType.TextCenter, isReadOnly = true };
                sdCColsDetail.Cols[sdCColsDetail.itemno] = new sdControls.Col { Title = "料號", Width = 150, type = EEFunction.cellType.Text, isReadOnly = true, isSorting = true };
                sdCColsDetail.Cols[sdCColsDetail.itemd] = new sdControls.Col { Title = "品名", Width = 200, type = EEFunction.cellType.Text, isReadOnly = true, isSorting = true };
                sdCColsDetail.Cols[sdCColsDetail.unit] = new sdControls.Col { Title = "單位", Width = 60, type = EEFunction.cellType.TextCenter, isReadOnly = true, isSorting = true };
                sdCColsDetail.Cols[sdCColsDetail.qty] = new sdControls.Col { Title = "數量", Width = 60, type = EEFunction.cellType.NumberCenter, NumberMin = -99999M, NumberMax = 99999M, DecimalPlaces = 0, isShowSep = true, isReadOnly = true, isSorting = true };
                col = new sdControls.Col { Title = "單價", colName = EEFunction.DesignationCol.Price, Width = 60, type = EEFunction.cellType.Number, NumberMin = 0M, NumberMax = 999999999M, DecimalPlaces = 0, isShowSep = true, isReadOnly = true, isSorting = true };
                // The literal 22 is the same slot as sdCColsDetail.price.
                sdCColsDetail.Cols[22] = col;
                sdCColsDetail.Cols[sdCColsDetail.damt] = new sdControls.Col { Title = "金額", Width = 80, type = EEFunction.cellType.Number, NumberMin = -999999999M, NumberMax = 999999999M, DecimalPlaces = 0, isShowSep = true, isReadOnly = true, isSorting = true };
                sdCColsDetail.Cols[sdCColsDetail.dremark] = new sdControls.Col { Title = "備註", Width = 150, type = EEFunction.cellType.Text, isReadOnly = true, isSorting = true };
            }
        }

        /// <summary>
        /// sdP drives the hidden print sheet sdPrint; _sdPCols exists so its constructor fills
        /// sdPCols.Cols.
        /// </summary>
        sdControls sdP = new sdControls();
        sdPCols _sdPCols = new sdPCols();
        /// <summary>
        /// Summary print layout: eight columns written by DoPrintFillData, with column 0 as the
        /// running number that SetPrintInfo names through seqColIndex = 0.
        /// </summary>
        public class sdPCols
        {
            public const int seq = 0;
            public const int cmpname = 1;
            public const int contact = 2;
            public const int contactphone = 3;
            public const int orderdate = 4;
            public const int amt = 5;
            public const int taxamt = 6;
            public const int actualamt = 7;
            public static sdControls.Col[] Cols { get; set; }
            public sdPCols()
            {
                sdPCols.Cols = new sdControls.Col[8];
                // cols is the same array object as sdPCols.Cols, so the assignments below land in
                // the static array.
                sdControls.Col[] cols = sdPCols.Cols;
                cols[0] = new sdControls.Col
                {
                    Title = "No.",
                    Width = 40,
                    type = EEFunction.cellType.TextCenter,
                    isReadOnly = true
                };
                cols[1] = new sdControls.Col
                {
                    Title = "供應商",
                    TitleHAlign = CellHorizontalAlignment.Left,
                    Width = 180,
                    type = EEFunction.cellType.Text,
                    isSorting = true
                };
                cols[2] = new sdControls.Col
                {
                    Title = "業務聯絡人",
                    TitleHAlign = CellHorizontalAlignment.Left,
                    Width = 100,
                    type = EEFunction.cellType.Text,
                    isSorting = true
                };
                cols[3] = new sdControls.Col
                {
                    Title = "業務聯絡電話",
                    TitleHAlign = CellHorizontalAlignment.Left,
                    Width = 120,
                    type = EEFunction.cellType.Text,
                    isSorting = true
                };
                cols[4] = new sdControls.Col
                {
                    Title = "日期",
                    Width = 70,
                    type = EEFunction.cellType.DateCenter,
                    isSorting = true
                };
                cols[5] = new sdControls.Col
                {
                    Title = "金額",
                    TitleHAlign = CellHorizontalAlignment.Right,
                    Width = 80,
                    type = EEFunction.cellType.Number,
                    DecimalPlaces = 0,
                    isShowSep = true,
                    isReadOnly = false,
                    isSorting = true
                };
                cols[6] = new sdControls.Col
                {
                    Title = "稅額",
                    TitleHAlign = CellHorizontalAlignment.Right,
                    Width = 65,
                    type = EEFunction.cellType.Number,
                    DecimalPlaces = 0,
                    isShowSep = true,
                    isReadOnly = false,
                    isSorting = true
                };
                cols[7] = new sdControls.Col
                {
                    Title = "應收金額",
                    TitleHAlign = CellHorizontalAlignment.Right,
                    Width = 100,
                    type = EEFunction.cellType.Number,
                    DecimalPlaces = 0,
                    isShowSep = true,
                    isReadOnly = false,
                    isSorting = true
                };
            }
        }

        /// <summary>
        /// Detail print layout: nine columns written by DoPrintFillDataDetail, one printed row per
        /// purchase line.
        /// </summary>
        sdControls sdPDetail = new sdControls();
        sdPColsDetail _sdPColsDetail = new sdPColsDetail();
        public class sdPColsDetail
        {
            public const int seq = 0;
            public const int cmpname = 1;
            public const int orderdate = 2;
            public const int itemd = 3;
            public const int itemd1 = 4;
            public const int qty = 5;
            public const int unit = 6;
            public const int price = 7;
            public const int damt = 8;
            public static sdControls.Col[] Cols { get; set; }
            public sdPColsDetail()
            {
                sdPColsDetail.Cols = new sdControls.Col[9];
                sdControls.Col[] cols = sdPColsDetail.Cols;
                cols[0] = new sdControls.Col
                {
                    Title = "No.",
                    Width = 40,
                    type = EEFunction.cellType.TextCenter,
                    isReadOnly = true
                };
                cols[1] = new sdControls.Col
                {
                    Title = "供應商",
                    TitleHAlign = CellHorizontalAlignment.Left,
                    Width = 170,
                    type = EEFunction.cellType.Text,
                    isSorting = true
                };
                cols[2] = new sdControls.Col
                {
                    Title = "日期",
                    Width = 70,
                    type = EEFunction.cellType.DateCenter,
                    isSorting = true
                };
                cols[3] = new sdControls.Col
                {
                    Title = "品名",
                    TitleHAlign = CellHorizontalAlignment.Left,
                    Width = 160,
                    type = EEFunction.cellType.Text,
                    isReadOnly = true,
                    isSorting = true
                };
                // Filled from items.itemd1 in DoPrintFillDataDetail; the on-screen grids do not
                // show this field.
                cols[4] = new sdControls.Col
                {
                    Title = "規格",
                    TitleHAlign = CellHorizontalAlignment.Left,
                    Width = 100,
                    type = EEFunction.cellType.Text,
                    isReadOnly = true,
                    isSorting = true
                };
                cols[5] = new sdControls.Col
                {
                    Title = "數量",
                    TitleHAlign = CellHorizontalAlignment.Right,
                    Width = 45,
                    type = EEFunction.cellType.Number,
                    DecimalPlaces = 0,
                    isShowSep = true,
                    isReadOnly = true,
                    isSorting = true
                };
                cols[6] = new sdControls.Col
                {
                    Title = "單位",
                    Width = 45,
                    type = EEFunction.cellType.TextCenter,
                    isReadOnly = true,
                    isSorting = true
                };
                cols[7] = new sdControls.Col
                {
                    Title = "單價",
                    colName = EEFunction.DesignationCol.Price,
                    TitleHAlign = CellHorizontalAlignment.Right,
                    Width = 60,
                    type = EEFunction.cellType.Number,
                    DecimalPlaces = 0,
                    isShowSep = true,
                    isReadOnly = true,
                    isSorting = true
                };
                cols[8] = new sdControls.Col
                {
                    Title = "金額",
                    TitleHAlign = CellHorizontalAlignment.Right,
                    Width = 70,
                    type = EEFunction.cellType.Number,
                    DecimalPlaces = 0,
                    isShowSep = true,
                    isReadOnly = true,
                    isSorting = true
                };

            }
        }

        /// <summary>
        /// Working set of the lines for the header row currently selected: D2CPO fills it, ssLoad
        /// renders it.
        /// </summary>
        public class DetailData
        {
            public List<Detail> Detaillst { get; set; }
            /// <summary>
            /// Creating the list here lets callers Clear and Add without null checks.
            /// </summary>
            public DetailData()
            {
                Detaillst = new List<Detail>();
            }
            /// <summary>
            /// Pairs a full po2 line with its items record; each is fetched by its own BLL call in
            /// D2CPO.
            /// </summary>
            public class Detail
            {
                public po2 po2 { get; set; }
                public items items { get; set; }
            }
        }

        /// <summary>
        /// Dapper target for getQrysql rows, mapped by column name: Id comes from "a.poId as Id",
        /// and contact and contactphone come from the aliased cmp columns; result columns with no
        /// matching property are ignored.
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
            /// <summary>
            /// A string, because the SQL returns format(a.orderdate,'yyyy/mm/dd'); that zero-padded
            /// text sorts in date order, which the ORDER BY relies on.
            /// </summary>
            public string orderdate { get; set; }
            /// <summary>
            /// The amounts can be non-nullable decimals because every one is wrapped in iif(... is
            /// null, 0, ...) in the SQL.
            /// </summary>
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
        /// Dapper target for getQryDetailsql rows: one row per purchase line, with the header
        /// fields repeated on each line of the same order.
        /// </summary>
        private class QryDetailList
        {
            public virtual int po2Id { get; set; }
            public virtual int poId { get; set; }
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
            /// <summary>
            /// Comes from the taxtype join on a.taxtypeId; it is the only field here from that
            /// table.
            /// </summary>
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
            public virtual string unit { get; set; }
            public virtual int qty { get; set; }
            public virtual decimal price { get; set; }
            public virtual decimal damt { get; set; }
            public virtual string dremark { get; set; }
        }

        /// <summary>
        /// Point size used for the print sheet's default font and for the second header row in
        /// HeaderList.
        /// </summary>
        int dffontsize = 10;
        po2BLL po2bll = new po2BLL();
        itemsBLL itemsbll = new itemsBLL();
        cmpBLL cmpbll = new cmpBLL();
        /// <summary>
        /// Replaced in SetDefaultValue and cleared and refilled by D2CPO each time a header row is
        /// entered.
        /// </summary>
        DetailData detailbll = new DetailData();
        /// <summary>
        /// Print settings carried between SetPrintInfo, SetPageTypeAndFontSize, DoBeforePrint, the
        /// fill methods and HeaderList, then passed to EEF.DoTXPrintSheet; SetDefaultValue creates
        /// a fresh one.
        /// </summary>
        TXPrintInfoCBLL.PrintInfo printinfoc = new TXPrintInfoCBLL.PrintInfo();
        string Msg = "";
        /// <summary>
        /// Filled by SetScreenByDiffCmp from the SysCInfo app setting, lower-cased with trailing
        /// blanks removed.
        /// </summary>
        string SysCInfo = "";

        /// <summary>
        /// InitializeComponent must run first so the filter boxes exist before the shared txtDB_
        /// key and text handlers are attached.
        /// </summary>
        public rptPO()
        {
            InitializeComponent();

            // Only the supplier and item filter boxes get these handlers; the invoice number and
            // date boxes do not.
            foreach (TextBox tb in new TextBox[] {
                                   txtQrySuppMix,txtQryItemMix
            })
            {
                tb.PreviewKeyDown += new PreviewKeyDownEventHandler(txtDB_PreviewKeyDown);
                tb.TextChanged += new EventHandler(txtDB_TextChanged);
                tb.KeyDown += new KeyEventHandler(txtDB_KeyDown);
            }
        }

        /// <summary>
        /// Turns Enter into Tab so Enter moves through the filter fields; returning true marks the
        /// key as handled. In the header grid, or while it is editing, Enter keeps the grid's
        /// normal behaviour.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Return)
            {
                if (ssnQry.Focused || ssnQry.EditMode) return base.ProcessCmdKey(ref msg, keyData);
                else { SendKeys.Send("{TAB}"); return true; }
            }
            else
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
        }

        /// <summary>
        /// Shown fires after the first display, so focus ends in the supplier box even though
        /// DoQry, run from Load, last moved focus to the header grid.
        /// </summary>
        private void rptPO_Shown(object sender, EventArgs e)
        {
            txtQrySuppMix.Focus();
        }

        /// <summary>
        /// Order matters: myform must exist before SetDefaultValue reads FirstQryFlag, layouts are
        /// bound before DoQry fills the sheets, and SetScreenByDiffCmp hides columns after they are
        /// set up. Any exception in the chain is shown with a "Load:" prefix.
        /// </summary>
        private void rptPO_Load(object sender, EventArgs e)
        {
            myform = new formInfo { formType = InvFormType.Report };
            try
            {
                SetButtons();
                SetButtons_Grid();
                SetButtons_forForm();

                SetControls();
                SetDefaultValue();
                SetDefaultValuesdC();

                DoQry();
                SetScreenByDiffCmp();
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "Load:" + ex.Message, BtnType.OK, IconType.Error, this.Name);
            }
        }

        #region _DF______________________
        public void _DF______________________()
        {
        }
        /// <summary>
        /// Inside the FirstQryFlag branch, it clears the supplier box, sets the previous-month
        /// range and empties all three grids. The line list, the print popup and printinfoc are
        /// reset on every call.
        /// </summary>
        public override void SetDefaultValue()
        {
            try
            {
                if (myform.FirstQryFlag)
                {
                    foreach (TextBox tb in new TextBox[] { txtQrySuppMix })
                    { tb.Text = ""; tb.Tag = ""; }

                    // Start of the previous month: on the 15th, AddDays(1 - 15) moves back 14 days
                    // to the 1st of this month, and AddMonths(-1) then gives the 1st of the month
                    // before.
                    txtQryDateS.Text = DateTime.Now.AddDays(1 - DateTime.Now.Day).AddMonths(-1).ToString("yyyy/MM/dd");
                    // The 1st of this month minus one day is the last day of the previous month,
                    // whatever its length.
                    txtQryDateE.Text = DateTime.Now.AddDays(1 - DateTime.Now.Day).AddDays(-1).ToString("yyyy/MM/dd");

                    EEF.ssnRemoveRows(ssnQry); EEF.ssnRemoveRows(ssn); EEF.ssnRemoveRows(ssnList);
                }

                // A fresh, empty line list means the line grid shows nothing until a header row is
                // entered.
                detailbll = new DetailData();
                detailbll.Detaillst.Clear();
                hidePrintPopup();

                // A new PrintInfo defaults to A4; setPageSize takes it by ref, so printinfoc
                // afterwards holds whatever that call leaves in it.
                printinfoc = new TXPrintInfoCBLL.PrintInfo();
                printinfoc.PageType = "A4";
                EEF.setPageSize(ref printinfoc);
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "SetDefaultValue:" + ex.Message, BtnType.OK, IconType.Error, this.Name);
            }
        }
        /// <summary>
        /// For each grid, the sdControls is bound to its spread and sheet, then Init, SetHeader
        /// with the column layout, SetRowStyle and InitInputMap run in that order. The print sheet
        /// uses InitP and gets no header here; DoBeforePrint restyles it for summary or detail.
        /// </summary>
        private void SetDefaultValuesdC()
        {
            sdQ.frmName = this.Name;
            sdQ.ssn = ssnQry; sdQ.sd = sdQry;
            sdQ.Init();
            sdQ.SetHeader(sdQCols.Cols);
            sdQ.SetRowStyle(sdQCols.Cols, -1, false, true, false, false, false, CellHorizontalAlignment.Center);
            sdQ.InitInputMap();

            sdC.frmName = this.Name;
            sdC.ssn = ssn; sdC.sd = sd;
            sdC.Init();
            sdC.SetHeader(sdCCols.Cols);
            sdC.SetRowStyle(sdCCols.Cols, -1, false, true, false, false, false, CellHorizontalAlignment.Center);
            sdC.InitInputMap();

            sdCDetail.frmName = this.Name;
            sdCDetail.ssn = ssnList; sdCDetail.sd = sdList;
            sdCDetail.Init();
            sdCDetail.SetHeader(sdCColsDetail.Cols);
            sdCDetail.SetRowStyle(sdCColsDetail.Cols, -1, false, true, false, false, false, CellHorizontalAlignment.Center);
            sdCDetail.InitInputMap();

            sdP.frmName = this.Name;
            sdP.ssn = ssnPrint; sdP.sd = sdPrint;
            sdP.InitP();
            sdP.SetRowStyle(sdPCols.Cols, -1, false, true, false, false, false, CellHorizontalAlignment.Center);
            // The print sheet allows selection of single cells and whole rows.
            sdP.ssn.SelectionBlockOptions = SelectionBlockOptions.Cells | SelectionBlockOptions.Rows;
            sdP.InitInputMap();
        }
        /// <summary>
        /// When SysCInfo equals "su", the discount and shipping columns are hidden; any other
        /// value, including empty, shows them.
        /// </summary>
        private void SetScreenByDiffCmp()
        {
            SysCInfo = EEF.getAppSettings("SysCInfo").ToLower().TrimEnd();
            bool isVisible = SysCInfo != "su";

            // Columns 8 and 9 of sdQry are sdQCols.discamt and shipamt, and 11 and 12 of sdList
            // are sdCColsDetail.discamt and shipamt; these literals must move if those constants
            // change.
            sdQry.SetColumnVisible(8, isVisible);
            sdQry.SetColumnVisible(9, isVisible);
            sdList.SetColumnVisible(11, isVisible);
            sdList.SetColumnVisible(12, isVisible);
        }
        public override void SetControls()
        {
        }
        public override void SetButtons_forForm()
        {
            btnVisableEnable(btnCopy, true, false);
        }
        #endregion

        #region _AF______________________
        public void _AFBF______________________()
        {
        }
        public override void AfterAddNew()
        {
            myform.TBStatus = 0;
        }
        public void AfterPrint()
        {

        }
        #endregion

        /// <summary>
        /// Both date boxes go through txtValidateDateStringFormat; on the first failure a warning
        /// is shown and false is returned, so DoQry loads nothing.
        /// </summary>
        private bool chkFormQry()
        {
            foreach (TextBox tb in new TextBox[] { })
            {
                if (!EEF.chkDBMaster(tb, null)) return false;
            }
            if (!EEF.txtValidateDateStringFormat("Date", "日期", txtQryDateS, false))
            { DisplayMessageBoxAdv(this.Text, "日期錯誤!", BtnType.OK, IconType.Warning, ""); return false; };
            if (!EEF.txtValidateDateStringFormat("Date", "日期", txtQryDateE, false))
            { DisplayMessageBoxAdv(this.Text, "日期錯誤!", BtnType.OK, IconType.Warning, ""); return false; };
            return true;
        }
        #region _Do______________________
        public void _Do______________________()
        {
        }
        /// <summary>
        /// Header rows load before the flat list, and both use the same filter. The wait cursor is
        /// reset even when validation fails.
        /// </summary>
        public override void DoQry()
        {
            Cursor.Current = Cursors.WaitCursor;
            if (chkFormQry())
            {
                ssLoadQry();

                ssLoadDetail();

                if (sdQry.Rows.Count > 0)
                {
                    // The active cell is set to column 1 of row 0, and ssn_EnterCell is called
                    // directly so the line grid shows the first order's lines right after a query.
                    sdQry.SetActiveCell(0, 1); ssn_EnterCell();
                }

                // Focus moves through the supplier box and ends on the header grid.
                txtQrySuppMix.Focus(); ssnQry.Focus();
                DoLoadWidths();
            }
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// On the data tab, the header or line grid is exported, whichever has focus; the header
        /// grid is the fallback. On the list tab, the flat list is exported. Other tabs export
        /// nothing.
        /// </summary>
        public override void DoExcel()
        {
            try
            {
                if (TabControlRpt.SelectedTab.Name == "tabPageData")
                {
                    if (ssnQry.Focused) EEF.DoExcel(ssnQry, sdQry, this.Text, false, true);
                    else if (ssn.Focused) EEF.DoExcel(ssn, sd, this.Text, false, true);
                    else EEF.DoExcel(ssnQry, sdQry, this.Text, false, true);
                }
                else if (TabControlRpt.SelectedTab.Name == "tabPageList")
                { EEF.DoExcel(ssnList, sdList, this.Text, false, true); }
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "DoExcel:" + ex.Message, BtnType.OK, IconType.Error, this.Name);
            }
        }
        /// <summary>
        /// No printing happens here: it only shows the popup where the user picks summary or
        /// detail, then printer or Excel.
        /// </summary>
        public override void DoPrint()
        {
            btnVisableEnable(btnPrint, true, true);
            showPrintPopup();
        }
        #endregion

        #region _SSS______________________
        public void _SSS______________________()
        {
        }
        private void ssn_EditChange(object sender, EditorNotifyEventArgs e)
        {
            int tbstatus = sdC.myform.TBStatus;
            sdC.myform.TBStatus = tbstatus;
        }
        private void ssn_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
        }
        /// <summary>
        /// EnterCell fires on every move of the active cell, so lines are reloaded even when moving
        /// between cells of the same row.
        /// </summary>
        private void ssnQry_EnterCell(object sender, EnterCellEventArgs e)
        {
            ssn_EnterCell();
        }
        /// <summary>
        /// Reads the poId from column 0 of the active header row with ToInt(0), then fills
        /// detailbll through D2CPO before ssLoad redraws the grid from it; that order is required.
        /// </summary>
        private void ssn_EnterCell()
        {
            int id = sdQry.GetText(sdQry.ActiveRowIndex, 0).ToInt(0);

            D2CPO(id);
            ssLoad();
        }
        /// <summary>
        /// Each grid's SelectionChanged shows its own sdControls' selection summary in GridInfo.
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

        #region _D2C________________
        public void _D2C________________()
        {
        }
        /// <summary>
        /// Collects the lines of one order: it first reads only po2Id and barcodeId ordered by seq,
        /// then makes two BLL calls per line for the full po2 row and its items row. Errors go to a
        /// message box, and detailbll keeps whatever lines were added before the failure.
        /// </summary>
        private void D2CPO(int Id)
        {
            try
            {
                detailbll.Detaillst.Clear();
                StringBuilder dsql = new StringBuilder();

                // AppendFormat with no arguments acts like Append here, but any brace added to
                // this SQL would be parsed as a format item.
                dsql.AppendFormat(@" 
                    select a.po2Id, a.barcodeId
                    from po2 a
                    where a.poId = @Id
                ");
                // poId is fixed by the WHERE, so the rows come back in seq order.
                dsql.AppendFormat(@" 
                    order by a.poId, a.seq 
                ");

                // Only po2Id and barcodeId are selected, so the other properties of these po2
                // objects stay at their defaults; @Id is bound from the anonymous object's Id.
                List<po2> p2lst = db.Query<po2>(dsql.ToString(), new { Id = Id }).ToList();
                if (p2lst.Count > 0)
                {
                    foreach (po2 p2d in p2lst)
                    {
                        // Lines whose barcodeId is 0 are skipped, so they never appear in the line
                        // grid.
                        if (p2d.barcodeId != 0)
                        {
                            DetailData.Detail xd = new DetailData.Detail();
                            var p2 = po2bll.Getpo2ById(p2d.po2Id);
                            var item = itemsbll.GetitemBybarcodeId(p2d.barcodeId);

                            xd.po2 = p2;
                            xd.items = item;
                            detailbll.Detaillst.Add(xd);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "D2CSO:" + ex.Message, BtnType.OK, IconType.Error, this.Name);
            }
        }
        /// <summary>
        /// Builds the header query: one row per po1 order. po2 and items are joined only so the
        /// item filter (alias e) can match orders by their lines. The outer select distinct
        /// collapses the copies the join creates: an order with three lines gives three identical
        /// inner rows, because no line column is selected, and distinct leaves one.
        /// </summary>
        private string getQrysql()
        {
            // 1=1 keeps the WHERE valid when no optional filter applies and gives the appended
            // fragments something to follow.
            string sqlwhere = " where 1=1 ";
            sqlwhere = getQrysqlWhere(sqlwhere);

            string sql = "";
            {
                sql += "" +
                    " select distinct * from" +
                    " (" +

                    " select a.poId as Id, a.cmpId, c.cmpcode, c.cmpname, c.cmpsname, c.salecontact as contact, c.salecontactphone as contactphone, " +
                    " a.refno, format(a.orderdate,'yyyy/mm/dd') as orderdate, " +
                    " iif(a.netamt is null, 0, a.netamt) as netamt, " +
                    " iif(a.amt is null, 0, a.amt) as amt, " +
                    " iif(a.taxamt is null, 0, a.taxamt) as taxamt, " +
                    " iif(a.discamt is null, 0, a.discamt) as discamt, " +
                    " iif(a.shipamt is null, 0, a.shipamt) as shipamt,  " +
                    " (iif(a.amt is null, 0, a.amt) - iif(a.discamt is null, 0, a.discamt) + iif(a.shipamt is null, 0, a.shipamt)) as actualamt,  " +
                    " a.agent, a.remark1  " +


                    " from ((("+
                    " po1 a"+
                    " left join po2 b on a.poId = b.poId)"+
                    " left join cmp c on a.cmpId = c.cmpId)"+
                    " left join items e on b.barcodeId = e.barcodeId)"+
                    sqlwhere +
                    " )m";
                    // Orders sort by the formatted date text, then by poId, so orders on the same
                    // day appear in id order.
                    sql += @" order by  m.orderdate, m.Id";
            }
            return sql;

        }
        /// <summary>
        /// Builds the flat-list query with the same filter plus the taxtype join. Line columns are
        /// selected, so distinct keeps one row per line. An order with no lines still yields one
        /// row, with empty line fields, because of the left join.
        /// </summary>
        private string getQryDetailsql()
        {
            string sqlwhere = " where 1=1 ";
            sqlwhere = getQrysqlWhere(sqlwhere);

            string sql = "";
            {
                sql += "" +
                    " select distinct * from" +
                    " (" +
                    " select a.poId, a.cmpId, c.cmpcode, c.cmpname, c.cmpsname, a.refno, format(a.orderdate,'yyyy/mm/dd') as orderdate, " +
                    " a.invoiceno, " +
                    " iif(a.netamt is null, 0, a.netamt) as netamt, " +
                    " t.taxtyped, " +
                    " iif(a.untaxedamt is null, 0, a.untaxedamt) as untaxedamt, " +
                    " iif(a.taxamt is null, 0, a.taxamt) as taxamt, " +
                    " iif(a.amt is null, 0, a.amt) as amt, " +
                    " iif(a.discamt is null, 0, a.discamt) as discamt, " +
                    " iif(a.shipamt is null, 0, a.shipamt) as shipamt,  " +
                    " (iif(a.amt is null, 0, a.amt) - iif(a.discamt is null, 0, a.discamt) + iif(a.shipamt is null, 0, a.shipamt)) as actualamt,  " +
                    " a.agent, a.remark1 as mremark, b.po2Id, b.seq, e.barcodeId, e.itemno, e.itemd, e.itemd1, e.unit, b.qty, b.price, b.amt as damt, b.remark as dremark" +
                    
                    

                    " from (((("+
                    " po1 a"+
                    " left join po2 b on a.poId = b.poId)"+
                    " left join cmp c on a.cmpId = c.cmpId)"+
                    " left join items e on b.barcodeId = e.barcodeId)"+
                    " left join taxtype t on a.taxtypeId = t.taxtypeId)"+
                    sqlwhere +
                    " )m";
                // No seq in the ORDER BY, so the order of lines within one PO is left to the
                // database.
                sql += @" order by m.orderdate, m.poId ";
            }

            return sql;

        }

        /// <summary>
        /// Shared by both query builders, so the header list and the flat list always use the same
        /// filter. A filter box is used only when its text is not blank after TrimEnd. The alias
        /// argument must match the aliases in both queries: c for cmp, a for po1, e for items.
        /// </summary>
        private string getQrysqlWhere(string sqlWhere)
        {
            if (txtQrySuppMix.Text.TrimEnd() != "")
            {
                sqlWhere = sqlWhere + EEBF.GetSqlWhereMaster("cmpmix", txtQrySuppMix, "c");
            }
            if (txtQryInvoiceNo.Text.TrimEnd() != "")
            {
                sqlWhere = sqlWhere + EEBF.GetSqlWhereMaster("invoiceno", txtQryInvoiceNo, "a");
            }
            if (txtQryItemMix.Text.TrimEnd() != "")
            {
                sqlWhere = sqlWhere + EEBF.GetSqlWhereMaster("itemmix", txtQryItemMix, "e");
            }

            // The date fragment is always appended; how empty date boxes are handled is up to
            // GetSqlWhereDate.
            sqlWhere = sqlWhere + EEBF.GetSqlWhereDate("orderdate", txtQryDateS, txtQryDateE, "a");

            return sqlWhere;
        }

        /// <summary>
        /// Clears the header and line grids, then fills sdQry in query order. Setting FirstQryFlag
        /// to false means later SetDefaultValue calls leave the filters and grids alone. Errors are
        /// shown with an Info icon.
        /// </summary>
        private void ssLoadQry()
        {
            EEF.ssnRemoveRows(ssnQry); EEF.ssnRemoveRows(ssn);
            try
            {
                myform.FirstQryFlag = false;
                string sql = getQrysql();
                List<QryList> q = db.Query<QryList>(sql, new { }).ToList();
                if (q != null && q.Count > 0)
                {
                    ssnQry.SuspendLayout();
                    int i = 0;
                    foreach (QryList qq in q)
                    {
                        // i is the next row index, so each row goes in at the position after the
                        // previous one.
                        sdQry.AddRows(i, 1);
                        sdQry.SetText(i, 0, qq.Id.ToString());
                        sdQry.SetText(i, 1, qq.cmpcode.ToString(""));
                        // The grid shows the supplier's short name cmpsname under the supplier
                        // heading; the print summary uses the full cmpname.
                        sdQry.SetText(i, 2, qq.cmpsname.ToString(""));
                        sdQry.SetText(i, 3, qq.refno.ToString(""));
                        sdQry.SetText(i, 4, qq.orderdate.ToString(""));
                        sdQry.SetText(i, 5, string.Format("{0}", qq.netamt));
                        sdQry.SetText(i, 6, string.Format("{0}", qq.amt));
                        sdQry.SetText(i, 7, string.Format("{0}", qq.taxamt));
                        sdQry.SetText(i, 8, string.Format("{0}", qq.discamt));
                        sdQry.SetText(i, 9, string.Format("{0}", qq.shipamt));
                        sdQry.SetText(i, 10, string.Format("{0}", qq.actualamt));
                        sdQry.SetText(i, 11, qq.agent.ToString(""));
                        sdQry.SetText(i, 12, qq.remark1.ToString(""));

                        i++;
                    }
                    sdQ.DoFilter();
                    ssnQry.ResumeLayout();
                }
                else
                {
                    EEF.ssnRemoveRows(ssnQry);
                }
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "ssLoadQry:" + ex.Message, BtnType.OK, IconType.Info, this.Name);
            }
        }

        /// <summary>
        /// Rebuilds the line grid from detailbll, sorted by po2.datatype; OrderBy is stable, so
        /// lines with equal datatype keep the seq order from D2CPO.
        /// </summary>
        public void ssLoad()
        {
            EEF.ssnRemoveRows(ssn);
            try
            {
                ssn.SuspendLayout();
                int i = 0;
                int seq = 0;
                foreach (DetailData.Detail d in detailbll.Detaillst.OrderBy(x => x.po2.datatype))
                {
                    seq++;
                    sd.AddRows(i, 1);
                    sd.SetText(i, 0, d.po2.po2Id.ToString());
                    sd.SetText(i, 1, d.po2.seq.ToString());
                    sd.SetText(i, 2, d.po2.barcodeId.ToString());
                    sd.SetText(i, 3, d.items.itemno.ToString(""));
                    sd.SetText(i, 4, d.items.itemd.ToString(""));
                    sd.SetText(i, 6, d.items.unit.ToString(""));
                    sd.SetText(i, 5, string.Format("{0}", d.po2.qty));
                    sd.SetText(i, 7, string.Format("{0}", d.po2.price));
                    sd.SetText(i, 8, string.Format("{0}", d.po2.amt));
                    sd.SetText(i, 9, d.po2.remark.ToString(""));

                    // Column 1 is first given po2.seq and then overwritten with a running count,
                    // so stored seqs 3, 5, 9 display as 1, 2, 3 in the order shown.
                    sd.SetText(i, 1, seq.ToString());
                    i++;
                }
                sdC.DoFilter();

                ssn.ResumeLayout();
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "ssLoad:" + ex.Message, BtnType.OK, IconType.Error, this.Name);
            }
        }

        /// <summary>
        /// Fills the flat list with one row per query row, then groups columns and applies the
        /// filter; both must come after the rows exist.
        /// </summary>
        public void ssLoadDetail()
        {
            EEF.ssnRemoveRows(ssnList);
            try
            {
                ssnList.SuspendLayout();
                string sql = getQryDetailsql();
                List<QryDetailList> q = db.Query<QryDetailList>(sql, new { }).ToList();
                if (q != null && q.Count > 0)
                {
                    ssnList.SuspendLayout();
                    int i = 0;
                    foreach (QryDetailList qq in q)
                    {
                        sdList.AddRows(i, 1);
                        sdList.SetText(i, 0, qq.po2Id.ToString());
                        sdList.SetText(i, 1, qq.poId.ToString());
                        sdList.SetText(i, 2, qq.cmpcode.ToString(""));
                        sdList.SetText(i, 3, qq.cmpsname.ToString(""));
                        sdList.SetText(i, 4, qq.refno.ToString(""));
                        sdList.SetText(i, 5, qq.invoiceno.ToString(""));
                        sdList.SetText(i, 6, qq.orderdate.ToString(""));
                        sdList.SetText(i, 7, qq.taxtyped.ToString(""));
                        sdList.SetText(i, 9, string.Format("{0}", qq.taxamt));
                        sdList.SetText(i, 8, string.Format("{0}", qq.untaxedamt));
                        sdList.SetText(i, 10, string.Format("{0}", qq.amt));
                        sdList.SetText(i, 11, string.Format("{0}", qq.discamt));
                        sdList.SetText(i, 12, string.Format("{0}", qq.shipamt));
                        sdList.SetText(i, 13, string.Format("{0}", qq.actualamt));
                        sdList.SetText(i, 14, qq.agent.ToString(""));
                        sdList.SetText(i, 15, qq.mremark.ToString(""));

                        sdList.SetText(i, 16, qq.seq.ToString());
                        sdList.SetText(i, 17, qq.barcodeId.ToString());
                        sdList.SetText(i, 18, qq.itemno.ToString(""));
                        sdList.SetText(i, 19, qq.itemd.ToString(""));
                        sdList.SetText(i, 20, qq.unit.ToString(""));
                        sdList.SetText(i, 21, string.Format("{0}", qq.qty));
                        sdList.SetText(i, 22, string.Format("{0}", qq.price));
                        sdList.SetText(i, 23, string.Format("{0}", qq.damt));
                        sdList.SetText(i, 24, qq.dremark.ToString(""));
                        i++;
                    }
                    ssDetailGroup();
                    sdCDetail.DoFilter();
                    ssnList.ResumeLayout();
                }
                else
                {
                    EEF.ssnRemoveRows(ssnList);
                }
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "ssLoadDetail:" + ex.Message, BtnType.OK, IconType.Error, this.Name);
            }
        }
        /// <summary>
        /// Groups columns of the flat list and collapses the groups: cmpcode (2), refno and
        /// invoiceno (4–5), taxtyped through shipamt (7–12), and itemd (19). The user can expand
        /// them again through the group outline.
        /// </summary>
        private void ssDetailGroup()
        {
            SheetView spv = sdList;

            // Both the column groups (false) and the row groups (true) are cleared first, so
            // repeated queries do not stack groups.
            spv.ClearRangeGroup(false);
            spv.ClearRangeGroup(true);

            spv.AddRangeGroup(2, 1, false);
            spv.AddRangeGroup(4, 2, false);
            spv.AddRangeGroup(7, 6, false);
            spv.AddRangeGroup(19, 1, false);

            // Level 1 holds the groups added above; ExpandRangeGroup with false collapses each of
            // them.
            RangeGroupInfo[] g = spv.Columns.GetRangeGroupInfo(1);
            for (int i = 0; i < g.Count(); i++)
            {
                spv.Columns.ExpandRangeGroup(g[i], false);
            }
        }
        #endregion

        #region _Up______________________
        public void _Up______________________()
        {
        }
        #endregion

        #region _TabPageCtrl______________________
        public void _TabPageCtrl______________________()
        {
        }
        /// <summary>
        /// The button is created with Visible = false in InitializeComponent, so this only runs if
        /// the button is made visible.
        /// </summary>
        private void btnSerialize_Click(object sender, EventArgs e)
        {
            EEF.Serialize(this.Name, this, db);
        }
        #endregion

        #region _Ot______________________
        public void _Ot______________________()
        {
        }
        private void btnTheWeek_Click(object sender, EventArgs e)
        {
            // The last seven days including today: on the 10th the range is the 4th to the 10th.
            txtQryDateS.Text = DateTime.Now.AddDays(-6).ToString("yyyy/MM/dd");
            txtQryDateE.Text = DateTime.Now.ToString("yyyy/MM/dd");
            DoQry();
        }

        private void btnLastMonth_Click(object sender, EventArgs e)
        {
            // Same previous-month range that SetDefaultValue sets on first use.
            txtQryDateS.Text = DateTime.Now.AddDays(1 - DateTime.Now.Day).AddMonths(-1).ToString("yyyy/MM/dd");
            txtQryDateE.Text = DateTime.Now.AddDays(1 - DateTime.Now.Day).AddDays(-1).ToString("yyyy/MM/dd");
            DoQry();
        }
        private void btnMonth_Click(object sender, EventArgs e)
        {
            // The 1st of the current month.
            txtQryDateS.Text = DateTime.Now.AddDays((-DateTime.Now.Day) + 1).ToString("yyyy/MM/dd");
            // Last day of the current month: on the 31st, AddMonths(1) clamps to the 30th of the
            // next month if that month has 30 days, and subtracting 30 days lands back on the
            // 31st.
            txtQryDateE.Text = DateTime.Now.AddMonths(1).AddDays(-(DateTime.Now.AddMonths(1).Day)).ToString("yyyy/MM/dd");
            DoQry();
        }
        #endregion

        #region _Print_______________________________
        /// <summary>
        /// Points printinfoc at the hidden print sheet and sets page layout: 3 header rows, 2
        /// footer rows and column 0 as the running number. TtlDataCnts set here is overwritten
        /// later by DoBeforePrint and the fill methods.
        /// </summary>
        private void SetPrintInfo()
        {
            printinfoc.cssn = ssnPrint;
            printinfoc.csd = sdPrint;
            printinfoc.csdC = sdP;

            printinfoc.RptTitle1 = "";
            printinfoc.RptTitle2 = "";
            printinfoc.RptTitle3 = "";
            printinfoc.RptXlsFileName = this.Text;

            printinfoc.SignLabel = "";

            printinfoc.isHaveHeaderFooter = true;
            printinfoc.TtlDataCnts = sdQry.Rows.Count;
            printinfoc.TtlPages = 1;
            printinfoc.PageHRows = 3;
            printinfoc.PageFRows = 2;
            printinfoc.seqColIndex = 0;
            printinfoc.BlankBelowColIndex = -1;
            // One less than the column count; for the summary layout 8 - 1 gives 7.
            printinfoc.BlankBelowColSpanCnt = sdPCols.Cols.Count() - 1;
            // The font is set on the sheet's default style, so every print cell without its own
            // font uses it.
            printinfoc.csd.DefaultStyle.Font = new Font("新細明體", dffontsize);
        }
        private void rptPO_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Runs after SetPrintInfo; page size is recomputed for A4 with the B font-size set taken
        /// from Globals.PfontsizeB.
        /// </summary>
        private void SetPageTypeAndFontSize()
        {
            string pageType = "FontSizeB";
            printinfoc.FontSizeType = pageType;
            printinfoc.FontSize = Globals.PfontsizeB;
            printinfoc.PageType = "A4";
            EEF.setPageSize(ref printinfoc);
        }

        #endregion

        private void btnPrintPopup_Click(object sender, EventArgs e)
        {
            DoBeforePrint(false);
        }
        private void btnExcelPopup_Click(object sender, EventArgs e)
        {
            DoBeforePrint(true);
        }
        /// <summary>
        /// Sets up printinfoc, restyles the print sheet for the chosen layout and fills it by
        /// rerunning the query. The popup is hidden either way, and the print or Excel step runs
        /// only if rows were found.
        /// </summary>
        private void DoBeforePrint(bool isExcel)
        {
            SetPrintInfo();
            SetPageTypeAndFontSize();

            printinfoc.cssn = ssnPrint;
            printinfoc.csd = sdPrint;
            printinfoc.csdC = sdP;
            if (rdoSummary.Checked)
            {
                printinfoc.TtlDataCnts = sdQry.Rows.Count;
                printinfoc.RptXlsFileName = this.Text + "-" + rdoSummary.Text;
                printinfoc.BlankBelowColIndex = -1;
                printinfoc.BlankBelowColSpanCnt = sdPCols.Cols.Count() - 1;
                printinfoc.csdC.SetRowStyle(sdPCols.Cols, -1, false, false, false, false, true, CellHorizontalAlignment.Center);
                DoPrintFillData();
            }
            else if (rdoDetail.Checked)
            {
                // This starting count comes from the on-screen line grid; DoPrintFillDataDetail
                // replaces it with the size of the full detail query.
                printinfoc.TtlDataCnts = sd.Rows.Count;
                printinfoc.RptXlsFileName = this.Text + "-" + rdoDetail.Text;
                printinfoc.BlankBelowColIndex = -1;
                printinfoc.BlankBelowColSpanCnt = sdPColsDetail.Cols.Count() - 1;
                printinfoc.csdC.SetRowStyle(sdPColsDetail.Cols, -1, false, false, false, false, true, CellHorizontalAlignment.Center);
                DoPrintFillDataDetail();
            }
            hidePrintPopup();
            // An empty result leaves TtlDataCnts at 0, so only the fill method's no-data message
            // appears; isExcel comes from whichever popup button was clicked.
            if (printinfoc.TtlDataCnts > 0)
                EEF.DoTXPrintSheet(printinfoc, isExcel);
        }
        /// <summary>
        /// Reruns getQrysql against the current filter boxes instead of copying sdQry, so the
        /// printout reflects the filters at print time and ignores grid filtering or sorting.
        /// </summary>
        private void DoPrintFillData()
        {
            EEF.ssnRemoveRows(printinfoc.cssn);
            try
            {
                string sql = getQrysql();

                List<QryList> q = db.Query<QryList>(sql, new { }).ToList();
                int cmpcnt = 0;
                // Number of distinct suppliers in the result: rows from suppliers 7, 7 and 9 give
                // 2.
                cmpcnt = q.GroupBy(c => c.cmpId).Select(g => new { cnt = g.Count() }).Count();

                // Reset so a previous print's supplier does not leak into this header; it stays -1
                // unless exactly one supplier is present.
                _print_cmpId = -1;
                printinfoc.TtlDataCnts = q.Count;
                if (q != null && q.Count > 0)
                {
                    int i = 0;
                    int ii = 0;
                    foreach (QryList qq in q)
                    {
                        // Set only when all rows share one supplier, so rewriting it on every row
                        // keeps the same value.
                        if (cmpcnt == 1) _print_cmpId = qq.cmpId;

                        ii++;
                        printinfoc.csd.AddRows(i, 1);
                        // ii is the 1-based number printed in the No. column; i is the 0-based
                        // sheet row.
                        printinfoc.csd.SetText(i, 0, ii.ToString(""));
                        printinfoc.csd.SetText(i, 1, qq.cmpname.ToString(""));
                        printinfoc.csd.SetText(i, 2, qq.contact.ToString(""));
                        printinfoc.csd.SetText(i, 3, qq.contactphone.ToString(""));
                        printinfoc.csd.SetText(i, 4, qq.orderdate.ToString(""));
                        printinfoc.csd.SetText(i, 5, string.Format("{0}", qq.amt));
                        printinfoc.csd.SetText(i, 6, string.Format("{0}", qq.taxamt));
                        printinfoc.csd.SetText(i, 7, string.Format("{0}", qq.actualamt));

                        i++;
                    }
                    // printinfoc.headerlist is built before printinfoc is passed to
                    // SetTXPrintInsertHeaderFooter, so the title rows are already in place.
                    HeaderList();

                    EEF.SetTXPrintInsertHeaderFooter(printinfoc, sdPCols.Cols, false);
                }
                else
                {
                    DisplayMessageBoxAdv(this.Text, "沒有資料可列印", BtnType.OK, IconType.Info, this.Name);
                }
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "DoPrintFillData:" + ex.Message, BtnType.OK, IconType.Error, "");
            }
        }
        /// <summary>
        /// Detail version of DoPrintFillData: one printed row per purchase line, using the same
        /// single-supplier rule for the header.
        /// </summary>
        private void DoPrintFillDataDetail()
        {
            EEF.ssnRemoveRows(printinfoc.cssn);
            try
            {
                string sql = getQryDetailsql();

                List<QryDetailList> q = db.Query<QryDetailList>(sql, new { }).ToList();
                int cmpcnt = 0;
                cmpcnt = q.GroupBy(c => c.cmpId).Select(g => new { cnt = g.Count() }).Count();

                _print_cmpId = -1;
                printinfoc.TtlDataCnts = q.Count;
                if (q != null && q.Count > 0)
                {
                    printinfoc.csdC.SetRowStyle(sdPColsDetail.Cols, -1, false, false, false, false, true, CellHorizontalAlignment.Center);
                    int i = 0;
                    int ii = 0;
                    foreach (QryDetailList qq in q)
                    {
                        if (cmpcnt == 1) _print_cmpId = qq.cmpId;

                        ii++;
                        printinfoc.csd.AddRows(i, 1);
                        printinfoc.csd.SetText(i, 0, ii.ToString(""));
                        printinfoc.csd.SetText(i, 1, qq.cmpname.ToString(""));
                        printinfoc.csd.SetText(i, 2, qq.orderdate.ToString(""));
                        printinfoc.csd.SetText(i, 3, qq.itemd.ToString(""));
                        printinfoc.csd.SetText(i, 4, qq.itemd1.ToString(""));
                        printinfoc.csd.SetText(i, 5, string.Format("{0}", qq.qty));
                        printinfoc.csd.SetText(i, 6, string.Format("{0}", qq.unit));
                        printinfoc.csd.SetText(i, 7, string.Format("{0}", qq.price));
                        printinfoc.csd.SetText(i, 8, string.Format("{0}", qq.damt));

                        i++;
                    }
                    HeaderList();

                    EEF.SetTXPrintInsertHeaderFooter(printinfoc, sdPColsDetail.Cols, false);
                }
                else
                {
                    DisplayMessageBoxAdv(this.Text, "沒有資料可列印", BtnType.OK, IconType.Info, this.Name);
                }
            }
            catch (Exception ex)
            {
                DisplayMessageBoxAdv(this.Text, "DoPrintFillDataDetail:" + ex.Message, BtnType.OK, IconType.Error, "");
            }
        }
        /// <summary>
        /// -1 means the printed rows span several suppliers or none; otherwise it holds the only
        /// cmpId, which HeaderList uses to print the supplier name.
        /// </summary>
        private int _print_cmpId = -1;
        /// <summary>
        /// Two header rows across the full print width. Row 0 is the form title plus the chosen
        /// radio text, centred at 14 pt. Row 1 shows the supplier and date range when one supplier
        /// was found; otherwise it is blank.
        /// </summary>
        private void HeaderList()
        {
            List<TXPrintInfoCBLL.headerfooterdetail> hhflist = new List<TXPrintInfoCBLL.headerfooterdetail>();
            TXPrintInfoCBLL.headerfooterdetail hhfd = new TXPrintInfoCBLL.headerfooterdetail();

            string _rpt = "";
            int _rptcolspan = 0;
            if (rdoSummary.Checked)
            {
                _rpt = rdoSummary.Text;
                _rptcolspan = sdPCols.Cols.Count();
            }
            else if (rdoDetail.Checked)
            {
                _rpt = rdoDetail.Text;
                _rptcolspan = sdPColsDetail.Cols.Count();
            }
            hhfd = new TXPrintInfoCBLL.headerfooterdetail
            {
                text = this.Text + "-" + _rpt,
                rowIndex = 0,
                colIndex = 0,
                colspan = _rptcolspan,
                HAlign = CellHorizontalAlignment.Center,
                font = new Font("新細明體", 14, FontStyle.Regular),
            };
            hhflist.Add(hhfd);

            string lbltext = "";
            if (_print_cmpId != -1)
            {
                // The full supplier record is loaded here only to print its name.
                cmp _cmp = cmpbll.GetcmpBycmpId(_print_cmpId);
                // A date box that is empty apart from its mask slashes prints as blank, so an open
                // start date shows as "~" followed by the end date; the name is left-aligned and
                // padded to 30 characters.
                lbltext = "供應商：" + string.Format("{0,-30}", _cmp.cmpname) + "  日期：" + string.Format("{0,-20}", (txtQryDateS.Text.Replace("/", "").TrimEnd() == "" ? "" : txtQryDateS.Text) + "~" + (txtQryDateE.Text.Replace("/", "").TrimEnd() == "" ? "" : txtQryDateE.Text));
            }
            hhfd = new TXPrintInfoCBLL.headerfooterdetail
            {
                text = lbltext,
                rowIndex = 1,
                colIndex = 0,
                colspan = _rptcolspan,
                HAlign = CellHorizontalAlignment.Left,
                font = new Font("新細明體", dffontsize, FontStyle.Regular),
            };
            hhflist.Add(hhfd);

            printinfoc.headerlist = hhflist;
        }

        /// <summary>
        /// Returns the designer's grpPrintInfo; the show and hide helpers both go through it.
        /// </summary>
        private GroupBox getPopUpGrpObj()
        {
            GroupBox mf = new GroupBox();
            mf = grpPrintInfo;
            return mf;
        }
        private void showPrintPopup()
        {
            GroupBox pf = new GroupBox();
            pf = getPopUpGrpObj();

            // x is three times the toolbar print button's width; y places the popup above the
            // navigator bar. For example, a parent height of 800, a navigator of 40 and a group of
            // 136 give 800 - 40 - 136 - 130 = 494.
            pf.Location = new Point(BtnNavigator.Items["btnPrint"].Size.Width * 3, this.ParentForm.Height - BtnNavigator.Size.Height - pf.Size.Height - 130);
            pf.Visible = true;
        }
        private void hidePrintPopup()
        {
            GroupBox pf = new GroupBox();
            pf = getPopUpGrpObj();
            pf.Visible = false;
        }
        private void btnPopupClose_Click(object sender, EventArgs e)
        {
            hidePrintPopup();
        }

        /// <summary>
        /// Toggles the hidden group holding the print sheet; button1 itself is created with Visible
        /// = false.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            grpPrintGrid.Visible = !grpPrintGrid.Visible;
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Designer-created controls; sdQry, sd, sdList and sdPrint are the sheets that the
        /// sdControls fields and fill methods write to.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pnlForm;
        private System.Windows.Forms.GroupBox grpQrySummary;
        private System.Windows.Forms.OpenFileDialog openFileDlg;
        private System.Windows.Forms.GroupBox grpQryResult;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.GroupBox grpQryField;
        private Syncfusion.Windows.Forms.ButtonAdv btnClear;
        private Syncfusion.Windows.Forms.Tools.TabPageAdv tabPageQry;
        public Syncfusion.Windows.Forms.Tools.TabControlAdv TabControlMain;
        private System.Windows.Forms.Button btnSerialize;
        private Syncfusion.Windows.Forms.Tools.ImageListAdv imageListAdv1;
        private System.Windows.Forms.Label lblQryCmp;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtQrySuppMix;
        private Syncfusion.Windows.Forms.Tools.MaskedEditBox txtQryDateE;
        private Syncfusion.Windows.Forms.Tools.MaskedEditBox txtQryDateS;
        private System.Windows.Forms.Label label30;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtQryItemMix;
        private System.Windows.Forms.Label label5;
        private Syncfusion.Windows.Forms.Tools.TabControlAdv TabControlRpt;
        private Syncfusion.Windows.Forms.Tools.TabPageAdv tabPageData;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private FarPoint.Win.Spread.FpSpread ssnQry;
        private FarPoint.Win.Spread.SheetView sdQry;
        private FarPoint.Win.Spread.FpSpread ssn;
        public FarPoint.Win.Spread.SheetView sd;
        private Syncfusion.Windows.Forms.Tools.TabPageAdv tabPageList;
        private FarPoint.Win.Spread.FpSpread ssnList;
        private FarPoint.Win.Spread.SheetView sdList;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtQryInvoiceNo;
        private Syncfusion.Windows.Forms.ButtonAdv btnTheWeek;
        private Syncfusion.Windows.Forms.ButtonAdv btnLastMonth;
        private Syncfusion.Windows.Forms.ButtonAdv btnMonth;
        private System.Windows.Forms.GroupBox grpPrintInfo;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.RadioButton rdoDetail;
        private System.Windows.Forms.RadioButton rdoSummary;
        private System.Windows.Forms.Button btnPopupClose;
        private Syncfusion.Windows.Forms.ButtonAdv btnExcelPopup;
        private Syncfusion.Windows.Forms.ButtonAdv btnPrintPopup;
        private System.Windows.Forms.GroupBox grpPrintGrid;
        private FarPoint.Win.Spread.FpSpread ssnPrint;
        public FarPoint.Win.Spread.SheetView sdPrint;
        private System.Windows.Forms.Button button1;

        /// <summary>
        /// Disposing the components container also releases imageListAdv1, which was created with
        /// it, before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. rdoSummary starts checked, so summary is the default print layout. The
        /// date boxes use the mask ####/##/##, which matches the yyyy/MM/dd text the date buttons
        /// write. grpPrintGrid, button1, btnSerialize and txtSearch start hidden, and the popup and
        /// print grid are added to the form last.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label33;
            System.Windows.Forms.Label label20;
            System.Windows.Forms.Label label1;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rptPO));
            this.pnlForm = new System.Windows.Forms.Panel();
            this.TabControlMain = new Syncfusion.Windows.Forms.Tools.TabControlAdv();
            this.tabPageQry = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.grpQryResult = new System.Windows.Forms.GroupBox();
            this.TabControlRpt = new Syncfusion.Windows.Forms.Tools.TabControlAdv();
            this.tabPageData = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.ssnQry = new FarPoint.Win.Spread.FpSpread();
            this.sdQry = new FarPoint.Win.Spread.SheetView();
            this.ssn = new FarPoint.Win.Spread.FpSpread();
            this.sd = new FarPoint.Win.Spread.SheetView();
            this.tabPageList = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.ssnList = new FarPoint.Win.Spread.FpSpread();
            this.sdList = new FarPoint.Win.Spread.SheetView();
            this.grpQryField = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.btnMonth = new Syncfusion.Windows.Forms.ButtonAdv();
            this.btnLastMonth = new Syncfusion.Windows.Forms.ButtonAdv();
            this.btnTheWeek = new Syncfusion.Windows.Forms.ButtonAdv();
            this.txtQryInvoiceNo = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.txtQryItemMix = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.label5 = new System.Windows.Forms.Label();
            this.txtQryDateE = new Syncfusion.Windows.Forms.Tools.MaskedEditBox();
            this.txtQryDateS = new Syncfusion.Windows.Forms.Tools.MaskedEditBox();
            this.label30 = new System.Windows.Forms.Label();
            this.txtQrySuppMix = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.lblQryCmp = new System.Windows.Forms.Label();
            this.btnSerialize = new System.Windows.Forms.Button();
            this.btnClear = new Syncfusion.Windows.Forms.ButtonAdv();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.grpQrySummary = new System.Windows.Forms.GroupBox();
            this.openFileDlg = new System.Windows.Forms.OpenFileDialog();
            this.imageListAdv1 = new Syncfusion.Windows.Forms.Tools.ImageListAdv(this.components);
            this.grpPrintInfo = new System.Windows.Forms.GroupBox();
            this.panel14 = new System.Windows.Forms.Panel();
            this.rdoDetail = new System.Windows.Forms.RadioButton();
            this.rdoSummary = new System.Windows.Forms.RadioButton();
            this.btnPopupClose = new System.Windows.Forms.Button();
            this.btnExcelPopup = new Syncfusion.Windows.Forms.ButtonAdv();
            this.btnPrintPopup = new Syncfusion.Windows.Forms.ButtonAdv();
            this.grpPrintGrid = new System.Windows.Forms.GroupBox();
            this.ssnPrint = new FarPoint.Win.Spread.FpSpread();
            this.sdPrint = new FarPoint.Win.Spread.SheetView();
            label2 = new System.Windows.Forms.Label();
            label33 = new System.Windows.Forms.Label();
            label20 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picSubject)).BeginInit();
            this.pnlForm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TabControlMain)).BeginInit();
            this.TabControlMain.SuspendLayout();
            this.tabPageQry.SuspendLayout();
            this.grpQryResult.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TabControlRpt)).BeginInit();
            this.TabControlRpt.SuspendLayout();
            this.tabPageData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ssnQry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sdQry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ssn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sd)).BeginInit();
            this.tabPageList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ssnList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sdList)).BeginInit();
            this.grpQryField.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtQryInvoiceNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQryItemMix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQryDateE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQryDateS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQrySuppMix)).BeginInit();
            this.grpPrintInfo.SuspendLayout();
            this.panel14.SuspendLayout();
            this.grpPrintGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ssnPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sdPrint)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Cursor = System.Windows.Forms.Cursors.Default;
            label2.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            label2.Location = new System.Drawing.Point(219, 20);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(224, 18);
            label2.TabIndex = 474;
            label2.Text = "(可輸入代碼、名稱、簡稱、統一編號)";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label33
            // 
            label33.AutoSize = true;
            label33.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            label33.Location = new System.Drawing.Point(503, 20);
            label33.Name = "label33";
            label33.Size = new System.Drawing.Size(34, 18);
            label33.TabIndex = 564;
            label33.Text = "日期";
            label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Cursor = System.Windows.Forms.Cursors.Default;
            label20.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            label20.Location = new System.Drawing.Point(219, 51);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(198, 18);
            label20.TabIndex = 567;
            label20.Text = "(可輸入料號、品名、規格、條碼)";
            label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Cursor = System.Windows.Forms.Cursors.Arrow;
            label1.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            label1.Location = new System.Drawing.Point(477, 52);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(60, 18);
            label1.TabIndex = 571;
            label1.Text = "發票號碼";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlForm
            // 
            this.pnlForm.AutoSize = true;
            this.pnlForm.Controls.Add(this.TabControlMain);
            this.pnlForm.Controls.Add(this.grpQrySummary);
            this.pnlForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlForm.Location = new System.Drawing.Point(0, 0);
            this.pnlForm.Name = "pnlForm";
            this.pnlForm.Size = new System.Drawing.Size(1203, 651);
            this.pnlForm.TabIndex = 5;
            // 
            // TabControlMain
            // 
            this.TabControlMain.ActiveTabColor = System.Drawing.Color.FromArgb(16, 166, 222);
            this.TabControlMain.ActiveTabForeColor = System.Drawing.Color.White;
            this.TabControlMain.BeforeTouchSize = new System.Drawing.Size(1203, 651);
            this.TabControlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TabControlMain.CloseButtonForeColor = System.Drawing.Color.Empty;
            this.TabControlMain.CloseButtonHoverForeColor = System.Drawing.Color.Empty;
            this.TabControlMain.CloseButtonPressedForeColor = System.Drawing.Color.Empty;
            this.TabControlMain.Controls.Add(this.tabPageQry);
            this.TabControlMain.Cursor = System.Windows.Forms.Cursors.Hand;
            this.TabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabControlMain.FixedSingleBorderColor = System.Drawing.SystemColors.AppWorkspace;
            this.TabControlMain.FocusOnTabClick = false;
            this.TabControlMain.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TabControlMain.InactiveTabColor = System.Drawing.Color.FromArgb(251, 251, 251);
            this.TabControlMain.InActiveTabForeColor = System.Drawing.Color.Empty;
            this.TabControlMain.ItemSize = new System.Drawing.Size(66, 30);
            this.TabControlMain.LevelTextAndImage = true;
            this.TabControlMain.Location = new System.Drawing.Point(0, 0);
            this.TabControlMain.Name = "TabControlMain";
            this.TabControlMain.SeparatorColor = System.Drawing.Color.FromArgb(251, 251, 251);
            this.TabControlMain.ShowSeparator = false;
            this.TabControlMain.ShowToolTips = true;
            this.TabControlMain.Size = new System.Drawing.Size(1203, 651);
            this.TabControlMain.TabIndex = 12;
            this.TabControlMain.TabPanelBackColor = System.Drawing.Color.FromArgb(251, 251, 251);
            this.TabControlMain.TabStyle = typeof(Syncfusion.Windows.Forms.Tools.TabRendererMetro);
            // 
            // tabPageQry
            // 
            this.tabPageQry.BackColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.tabPageQry.Controls.Add(this.grpQryResult);
            this.tabPageQry.Controls.Add(this.grpQryField);
            this.tabPageQry.Image = null;
            this.tabPageQry.ImageSize = new System.Drawing.Size(16, 16);
            this.tabPageQry.Location = new System.Drawing.Point(1, 30);
            this.tabPageQry.Name = "tabPageQry";
            this.tabPageQry.ShowCloseButton = true;
            this.tabPageQry.Size = new System.Drawing.Size(1201, 620);
            this.tabPageQry.TabFont = new System.Drawing.Font("Arial Unicode MS", 10.75F);
            this.tabPageQry.TabIndex = 7;
            this.tabPageQry.Text = "\u3000查\u3000 詢\u3000";
            this.tabPageQry.ThemesEnabled = false;
            // 
            // grpQryResult
            // 
            this.grpQryResult.BackColor = System.Drawing.Color.White;
            this.grpQryResult.Controls.Add(this.TabControlRpt);
            this.grpQryResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpQryResult.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.grpQryResult.Location = new System.Drawing.Point(0, 83);
            this.grpQryResult.Name = "grpQryResult";
            this.grpQryResult.Size = new System.Drawing.Size(1201, 537);
            this.grpQryResult.TabIndex = 0;
            this.grpQryResult.TabStop = false;
            this.grpQryResult.Text = "資料清單↗↙";
            // 
            // TabControlRpt
            // 
            this.TabControlRpt.ActiveTabFont = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.TabControlRpt.ActiveTabForeColor = System.Drawing.Color.Empty;
            this.TabControlRpt.BackColor = System.Drawing.Color.White;
            this.TabControlRpt.BeforeTouchSize = new System.Drawing.Size(1195, 513);
            this.TabControlRpt.CloseButtonForeColor = System.Drawing.Color.Empty;
            this.TabControlRpt.CloseButtonHoverForeColor = System.Drawing.Color.Empty;
            this.TabControlRpt.CloseButtonPressedForeColor = System.Drawing.Color.Empty;
            this.TabControlRpt.Controls.Add(this.tabPageData);
            this.TabControlRpt.Controls.Add(this.tabPageList);
            this.TabControlRpt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabControlRpt.InActiveTabForeColor = System.Drawing.Color.Empty;
            this.TabControlRpt.ItemSize = new System.Drawing.Size(100, 30);
            this.TabControlRpt.Location = new System.Drawing.Point(3, 21);
            this.TabControlRpt.Margin = new System.Windows.Forms.Padding(0);
            this.TabControlRpt.Name = "TabControlRpt";
            this.TabControlRpt.Padding = new System.Drawing.Point(10, 3);
            this.TabControlRpt.SeparatorColor = System.Drawing.SystemColors.ControlDark;
            this.TabControlRpt.ShowSeparator = false;
            this.TabControlRpt.ShowToolTips = true;
            this.TabControlRpt.Size = new System.Drawing.Size(1195, 513);
            this.TabControlRpt.TabIndex = 10;
            this.TabControlRpt.TabPanelBackColor = System.Drawing.Color.White;
            this.TabControlRpt.TabStyle = typeof(Syncfusion.Windows.Forms.Tools.TabRendererIE7);
            // 
            // tabPageData
            // 
            this.tabPageData.Controls.Add(this.splitContainer1);
            this.tabPageData.Image = null;
            this.tabPageData.ImageSize = new System.Drawing.Size(16, 16);
            this.tabPageData.Location = new System.Drawing.Point(1, 39);
            this.tabPageData.Name = "tabPageData";
            this.tabPageData.ShowCloseButton = true;
            this.tabPageData.Size = new System.Drawing.Size(1192, 472);
            this.tabPageData.TabIndex = 1;
            this.tabPageData.Text = "資\u3000料";
            this.tabPageData.ThemesEnabled = false;
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.Color.LightGray;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.ssnQry);
            this.splitContainer1.Panel2.Controls.Add(this.ssn);
            this.splitContainer1.Size = new System.Drawing.Size(1192, 472);
            this.splitContainer1.SplitterDistance = 566;
            this.splitContainer1.SplitterWidth = 2;
            this.splitContainer1.TabIndex = 10;
            // 
            // ssnQry
            // 
            this.ssnQry.AccessibleDescription = "ssnQry, sdQry, Row 0, Column 0, ";
            this.ssnQry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ssnQry.Location = new System.Drawing.Point(0, 0);
            this.ssnQry.Name = "ssnQry";
            this.ssnQry.RowSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.AsNeeded;
            this.ssnQry.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] { this.sdQry });
            this.ssnQry.Size = new System.Drawing.Size(566, 472);
            this.ssnQry.TabIndex = 8;
            this.ssnQry.SelectionChanged += new FarPoint.Win.Spread.SelectionChangedEventHandler(this.ssnQry_SelectionChanged);
            this.ssnQry.EnterCell += new FarPoint.Win.Spread.EnterCellEventHandler(this.ssnQry_EnterCell);
            // 
            // sdQry
            // 
            this.sdQry.Reset();
            this.sdQry.SheetName = "sdQry";
            this.sdQry.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.sdQry.ColumnCount = 3;
            this.sdQry.RowCount = 3;
            this.sdQry.ColumnFooter.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sdQry.ColumnFooter.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sdQry.ColumnFooter.DefaultStyle.Parent = "ColumnHeaderDefaultEnhanced";
            this.sdQry.ColumnFooter.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sdQry.ColumnFooterSheetCornerStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sdQry.ColumnFooterSheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sdQry.ColumnFooterSheetCornerStyle.Parent = "CornerFooterDefaultEnhanced";
            this.sdQry.ColumnFooterSheetCornerStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sdQry.ColumnHeader.DefaultStyle.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.sdQry.ColumnHeader.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sdQry.ColumnHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sdQry.ColumnHeader.DefaultStyle.Parent = "ColumnHeaderDefaultEnhanced";
            this.sdQry.ColumnHeader.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sdQry.ColumnHeader.Rows.Get(0).Height = 35F;
            this.sdQry.Columns.Get(0).Width = 89F;
            this.sdQry.Columns.Get(1).Width = 89F;
            this.sdQry.Columns.Get(2).Width = 89F;
            this.sdQry.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sdQry.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sdQry.DefaultStyle.Parent = "DataAreaDefault";
            this.sdQry.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sdQry.FilterBar.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sdQry.FilterBar.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sdQry.FilterBar.DefaultStyle.Parent = "FilterBarDefaultEnhanced";
            this.sdQry.FilterBar.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sdQry.FilterBarHeaderStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sdQry.FilterBarHeaderStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sdQry.FilterBarHeaderStyle.Parent = "RowHeaderDefaultEnhanced";
            this.sdQry.FilterBarHeaderStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sdQry.RowHeader.AutoTextIndex = 0;
            this.sdQry.RowHeader.Columns.Default.Resizable = false;
            this.sdQry.RowHeader.Columns.Get(0).Width = 33F;
            this.sdQry.RowHeader.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sdQry.RowHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sdQry.RowHeader.DefaultStyle.Parent = "RowHeaderDefaultEnhanced";
            this.sdQry.RowHeader.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sdQry.SheetCornerStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sdQry.SheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sdQry.SheetCornerStyle.Parent = "CornerDefaultEnhanced";
            this.sdQry.SheetCornerStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sdQry.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // ssn
            // 
            this.ssn.AccessibleDescription = "ssn, sd, Row 0, Column 0, ";
            this.ssn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ssn.Location = new System.Drawing.Point(0, 0);
            this.ssn.Name = "ssn";
            this.ssn.RowSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.AsNeeded;
            this.ssn.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] { this.sd });
            this.ssn.Size = new System.Drawing.Size(624, 472);
            this.ssn.TabIndex = 22;
            this.ssn.SelectionChanged += new FarPoint.Win.Spread.SelectionChangedEventHandler(this.ssn_SelectionChanged);
            // 
            // sd
            // 
            this.sd.Reset();
            this.sd.SheetName = "sd";
            this.sd.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.sd.ColumnCount = 8;
            this.sd.RowCount = 3;
            this.sd.ColumnFooter.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sd.ColumnFooter.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sd.ColumnFooter.DefaultStyle.Parent = "ColumnHeaderDefaultEnhanced";
            this.sd.ColumnFooter.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sd.ColumnFooterSheetCornerStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sd.ColumnFooterSheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sd.ColumnFooterSheetCornerStyle.Parent = "CornerFooterDefaultEnhanced";
            this.sd.ColumnFooterSheetCornerStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sd.ColumnHeader.DefaultStyle.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.sd.ColumnHeader.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sd.ColumnHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sd.ColumnHeader.DefaultStyle.Parent = "ColumnHeaderDefaultEnhanced";
            this.sd.ColumnHeader.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sd.ColumnHeader.Rows.Get(0).Height = 35F;
            this.sd.Columns.Get(0).Width = 72F;
            this.sd.Columns.Get(1).Width = 72F;
            this.sd.Columns.Get(2).Width = 72F;
            this.sd.Columns.Get(3).Width = 72F;
            this.sd.Columns.Get(4).Width = 72F;
            this.sd.Columns.Get(5).Width = 72F;
            this.sd.Columns.Get(6).Width = 72F;
            this.sd.Columns.Get(7).Width = 72F;
            this.sd.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sd.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sd.DefaultStyle.Parent = "DataAreaDefault";
            this.sd.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sd.FilterBar.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sd.FilterBar.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sd.FilterBar.DefaultStyle.Parent = "FilterBarDefaultEnhanced";
            this.sd.FilterBar.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sd.FilterBarHeaderStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sd.FilterBarHeaderStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sd.FilterBarHeaderStyle.Parent = "RowHeaderDefaultEnhanced";
            this.sd.FilterBarHeaderStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sd.RowHeader.AutoTextIndex = 0;
            this.sd.RowHeader.Columns.Default.Resizable = false;
            this.sd.RowHeader.Columns.Get(0).Width = 29F;
            this.sd.RowHeader.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sd.RowHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sd.RowHeader.DefaultStyle.Parent = "RowHeaderDefaultEnhanced";
            this.sd.RowHeader.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sd.SheetCornerStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sd.SheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sd.SheetCornerStyle.Parent = "CornerDefaultEnhanced";
            this.sd.SheetCornerStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sd.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // tabPageList
            // 
            this.tabPageList.Controls.Add(this.ssnList);
            this.tabPageList.Image = null;
            this.tabPageList.ImageSize = new System.Drawing.Size(16, 16);
            this.tabPageList.Location = new System.Drawing.Point(1, 39);
            this.tabPageList.Name = "tabPageList";
            this.tabPageList.ShowCloseButton = true;
            this.tabPageList.Size = new System.Drawing.Size(1192, 472);
            this.tabPageList.TabIndex = 2;
            this.tabPageList.Text = "明\u3000細";
            this.tabPageList.ThemesEnabled = false;
            // 
            // ssnList
            // 
            this.ssnList.AccessibleDescription = "ssnList, sdList, Row 0, Column 0, ";
            this.ssnList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ssnList.Location = new System.Drawing.Point(0, 0);
            this.ssnList.Name = "ssnList";
            this.ssnList.RowSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.AsNeeded;
            this.ssnList.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] { this.sdList });
            this.ssnList.Size = new System.Drawing.Size(1192, 472);
            this.ssnList.TabIndex = 13;
            this.ssnList.SelectionChanged += new FarPoint.Win.Spread.SelectionChangedEventHandler(this.ssnDetail_SelectionChanged);
            // 
            // sdList
            // 
            this.sdList.Reset();
            this.sdList.SheetName = "sd";
            this.sdList.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.sdList.ColumnCount = 18;
            this.sdList.RowCount = 3;
            this.sdList.ColumnFooter.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sdList.ColumnFooter.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sdList.ColumnFooter.DefaultStyle.Parent = "ColumnHeaderDefaultEnhanced";
            this.sdList.ColumnFooter.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sdList.ColumnFooterSheetCornerStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sdList.ColumnFooterSheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sdList.ColumnFooterSheetCornerStyle.Parent = "CornerFooterDefaultEnhanced";
            this.sdList.ColumnFooterSheetCornerStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sdList.ColumnHeader.DefaultStyle.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.sdList.ColumnHeader.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sdList.ColumnHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sdList.ColumnHeader.DefaultStyle.Parent = "ColumnHeaderDefaultEnhanced";
            this.sdList.ColumnHeader.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sdList.ColumnHeader.Rows.Get(0).Height = 35F;
            this.sdList.Columns.Get(15).Width = 57F;
            this.sdList.Columns.Get(16).Width = 57F;
            this.sdList.Columns.Get(17).Width = 57F;
            this.sdList.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sdList.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sdList.DefaultStyle.Parent = "DataAreaDefault";
            this.sdList.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sdList.FilterBar.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sdList.FilterBar.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sdList.FilterBar.DefaultStyle.Parent = "FilterBarDefaultEnhanced";
            this.sdList.FilterBar.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sdList.FilterBarHeaderStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sdList.FilterBarHeaderStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sdList.FilterBarHeaderStyle.Parent = "RowHeaderDefaultEnhanced";
            this.sdList.FilterBarHeaderStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sdList.RowHeader.AutoTextIndex = 0;
            this.sdList.RowHeader.Columns.Default.Resizable = false;
            this.sdList.RowHeader.Columns.Get(0).Width = 45F;
            this.sdList.RowHeader.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sdList.RowHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sdList.RowHeader.DefaultStyle.Parent = "RowHeaderDefaultEnhanced";
            this.sdList.RowHeader.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sdList.SheetCornerStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sdList.SheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sdList.SheetCornerStyle.Parent = "CornerDefaultEnhanced";
            this.sdList.SheetCornerStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sdList.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // grpQryField
            // 
            this.grpQryField.BackColor = System.Drawing.Color.White;
            this.grpQryField.Controls.Add(this.button1);
            this.grpQryField.Controls.Add(this.btnMonth);
            this.grpQryField.Controls.Add(this.btnLastMonth);
            this.grpQryField.Controls.Add(this.btnTheWeek);
            this.grpQryField.Controls.Add(label1);
            this.grpQryField.Controls.Add(this.txtQryInvoiceNo);
            this.grpQryField.Controls.Add(this.txtQryItemMix);
            this.grpQryField.Controls.Add(this.label5);
            this.grpQryField.Controls.Add(label20);
            this.grpQryField.Controls.Add(this.txtQryDateE);
            this.grpQryField.Controls.Add(this.txtQryDateS);
            this.grpQryField.Controls.Add(this.label30);
            this.grpQryField.Controls.Add(label33);
            this.grpQryField.Controls.Add(this.txtQrySuppMix);
            this.grpQryField.Controls.Add(this.lblQryCmp);
            this.grpQryField.Controls.Add(label2);
            this.grpQryField.Controls.Add(this.btnSerialize);
            this.grpQryField.Controls.Add(this.btnClear);
            this.grpQryField.Controls.Add(this.txtSearch);
            this.grpQryField.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpQryField.Location = new System.Drawing.Point(0, 0);
            this.grpQryField.Name = "grpQryField";
            this.grpQryField.Size = new System.Drawing.Size(1201, 83);
            this.grpQryField.TabIndex = 10;
            this.grpQryField.TabStop = false;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(933, 53);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(31, 22);
            this.button1.TabIndex = 578;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnMonth
            // 
            this.btnMonth.Appearance = Syncfusion.Windows.Forms.ButtonAppearance.Metro;
            this.btnMonth.AutoSize = true;
            this.btnMonth.BackColor = System.Drawing.Color.FromArgb(17, 158, 218);
            this.btnMonth.BeforeTouchSize = new System.Drawing.Size(61, 28);
            this.btnMonth.BorderStyleAdv = Syncfusion.Windows.Forms.ButtonAdvBorderStyle.SunkenOuter;
            this.btnMonth.ComboEditBackColor = System.Drawing.Color.Silver;
            this.btnMonth.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnMonth.ForeColor = System.Drawing.Color.White;
            this.btnMonth.IsBackStageButton = false;
            this.btnMonth.KeepFocusRectangle = false;
            this.btnMonth.Location = new System.Drawing.Point(852, 16);
            this.btnMonth.MetroColor = System.Drawing.Color.FromArgb(16, 166, 222);
            this.btnMonth.Name = "btnMonth";
            this.btnMonth.Office2007ColorScheme = Syncfusion.Windows.Forms.Office2007Theme.Managed;
            this.btnMonth.Size = new System.Drawing.Size(61, 28);
            this.btnMonth.TabIndex = 577;
            this.btnMonth.Text = "本月";
            this.btnMonth.UseVisualStyle = true;
            this.btnMonth.Click += new System.EventHandler(this.btnMonth_Click);
            // 
            // btnLastMonth
            // 
            this.btnLastMonth.Appearance = Syncfusion.Windows.Forms.ButtonAppearance.Metro;
            this.btnLastMonth.AutoSize = true;
            this.btnLastMonth.BackColor = System.Drawing.Color.FromArgb(17, 158, 218);
            this.btnLastMonth.BeforeTouchSize = new System.Drawing.Size(61, 28);
            this.btnLastMonth.BorderStyleAdv = Syncfusion.Windows.Forms.ButtonAdvBorderStyle.SunkenOuter;
            this.btnLastMonth.ComboEditBackColor = System.Drawing.Color.Silver;
            this.btnLastMonth.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnLastMonth.ForeColor = System.Drawing.Color.White;
            this.btnLastMonth.IsBackStageButton = false;
            this.btnLastMonth.KeepFocusRectangle = false;
            this.btnLastMonth.Location = new System.Drawing.Point(927, 16);
            this.btnLastMonth.MetroColor = System.Drawing.Color.FromArgb(16, 166, 222);
            this.btnLastMonth.Name = "btnLastMonth";
            this.btnLastMonth.Office2007ColorScheme = Syncfusion.Windows.Forms.Office2007Theme.Managed;
            this.btnLastMonth.Size = new System.Drawing.Size(61, 28);
            this.btnLastMonth.TabIndex = 574;
            this.btnLastMonth.Text = "上個月";
            this.btnLastMonth.UseVisualStyle = true;
            this.btnLastMonth.Click += new System.EventHandler(this.btnLastMonth_Click);
            // 
            // btnTheWeek
            // 
            this.btnTheWeek.Appearance = Syncfusion.Windows.Forms.ButtonAppearance.Metro;
            this.btnTheWeek.AutoSize = true;
            this.btnTheWeek.BackColor = System.Drawing.Color.FromArgb(17, 158, 218);
            this.btnTheWeek.BeforeTouchSize = new System.Drawing.Size(70, 28);
            this.btnTheWeek.BorderStyleAdv = Syncfusion.Windows.Forms.ButtonAdvBorderStyle.SunkenOuter;
            this.btnTheWeek.ComboEditBackColor = System.Drawing.Color.Silver;
            this.btnTheWeek.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnTheWeek.ForeColor = System.Drawing.Color.White;
            this.btnTheWeek.IsBackStageButton = false;
            this.btnTheWeek.KeepFocusRectangle = false;
            this.btnTheWeek.Location = new System.Drawing.Point(768, 16);
            this.btnTheWeek.MetroColor = System.Drawing.Color.FromArgb(16, 166, 222);
            this.btnTheWeek.Name = "btnTheWeek";
            this.btnTheWeek.Office2007ColorScheme = Syncfusion.Windows.Forms.Office2007Theme.Managed;
            this.btnTheWeek.Size = new System.Drawing.Size(70, 28);
            this.btnTheWeek.TabIndex = 573;
            this.btnTheWeek.Text = "最近一週";
            this.btnTheWeek.UseVisualStyle = true;
            this.btnTheWeek.Click += new System.EventHandler(this.btnTheWeek_Click);
            // 
            // txtQryInvoiceNo
            // 
            this.txtQryInvoiceNo.BackColor = System.Drawing.Color.White;
            this.txtQryInvoiceNo.BeforeTouchSize = new System.Drawing.Size(106, 25);
            this.txtQryInvoiceNo.BorderColor = System.Drawing.Color.Silver;
            this.txtQryInvoiceNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQryInvoiceNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtQryInvoiceNo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtQryInvoiceNo.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.txtQryInvoiceNo.Location = new System.Drawing.Point(546, 48);
            this.txtQryInvoiceNo.MaxLength = 20;
            this.txtQryInvoiceNo.Metrocolor = System.Drawing.Color.Silver;
            this.txtQryInvoiceNo.Name = "txtQryInvoiceNo";
            this.txtQryInvoiceNo.Size = new System.Drawing.Size(103, 25);
            this.txtQryInvoiceNo.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.Metro;
            this.txtQryInvoiceNo.TabIndex = 5;
            // 
            // txtQryItemMix
            // 
            this.txtQryItemMix.BackColor = System.Drawing.Color.White;
            this.txtQryItemMix.BeforeTouchSize = new System.Drawing.Size(106, 25);
            this.txtQryItemMix.BorderColor = System.Drawing.Color.Silver;
            this.txtQryItemMix.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQryItemMix.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtQryItemMix.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtQryItemMix.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.txtQryItemMix.Location = new System.Drawing.Point(106, 48);
            this.txtQryItemMix.MaxLength = 20;
            this.txtQryItemMix.Metrocolor = System.Drawing.Color.Silver;
            this.txtQryItemMix.Name = "txtQryItemMix";
            this.txtQryItemMix.Size = new System.Drawing.Size(108, 25);
            this.txtQryItemMix.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.Metro;
            this.txtQryItemMix.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.label5.Location = new System.Drawing.Point(62, 51);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(34, 18);
            this.label5.TabIndex = 568;
            this.label5.Text = "料號";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtQryDateE
            // 
            this.txtQryDateE.AccessibleDescription = "MaskedEdit TextBox";
            this.txtQryDateE.AccessibleName = "MaskedEditBox";
            this.txtQryDateE.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.txtQryDateE.BackColor = System.Drawing.Color.White;
            this.txtQryDateE.BeforeTouchSize = new System.Drawing.Size(106, 25);
            this.txtQryDateE.BorderColor = System.Drawing.Color.Silver;
            this.txtQryDateE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQryDateE.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtQryDateE.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.txtQryDateE.Location = new System.Drawing.Point(660, 17);
            this.txtQryDateE.Mask = "####/##/##";
            this.txtQryDateE.MaxLength = 10;
            this.txtQryDateE.Metrocolor = System.Drawing.Color.Silver;
            this.txtQryDateE.Name = "txtQryDateE";
            this.txtQryDateE.OverflowIndicatorToolTipText = null;
            this.txtQryDateE.Size = new System.Drawing.Size(85, 25);
            this.txtQryDateE.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.Metro;
            this.txtQryDateE.TabIndex = 3;
            this.txtQryDateE.ThemesEnabled = false;
            // 
            // txtQryDateS
            // 
            this.txtQryDateS.AccessibleDescription = "MaskedEdit TextBox";
            this.txtQryDateS.AccessibleName = "MaskedEditBox";
            this.txtQryDateS.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.txtQryDateS.BackColor = System.Drawing.Color.White;
            this.txtQryDateS.BeforeTouchSize = new System.Drawing.Size(106, 25);
            this.txtQryDateS.BorderColor = System.Drawing.Color.Silver;
            this.txtQryDateS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQryDateS.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtQryDateS.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.txtQryDateS.Location = new System.Drawing.Point(546, 17);
            this.txtQryDateS.Mask = "####/##/##";
            this.txtQryDateS.MaxLength = 10;
            this.txtQryDateS.Metrocolor = System.Drawing.Color.Silver;
            this.txtQryDateS.Name = "txtQryDateS";
            this.txtQryDateS.OverflowIndicatorToolTipText = null;
            this.txtQryDateS.Size = new System.Drawing.Size(85, 25);
            this.txtQryDateS.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.Metro;
            this.txtQryDateS.TabIndex = 2;
            this.txtQryDateS.ThemesEnabled = false;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(639, 22);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(13, 15);
            this.label30.TabIndex = 565;
            this.label30.Text = "~";
            // 
            // txtQrySuppMix
            // 
            this.txtQrySuppMix.BackColor = System.Drawing.Color.White;
            this.txtQrySuppMix.BeforeTouchSize = new System.Drawing.Size(106, 25);
            this.txtQrySuppMix.BorderColor = System.Drawing.Color.Silver;
            this.txtQrySuppMix.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQrySuppMix.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtQrySuppMix.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtQrySuppMix.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.txtQrySuppMix.Location = new System.Drawing.Point(107, 17);
            this.txtQrySuppMix.MaxLength = 20;
            this.txtQrySuppMix.Metrocolor = System.Drawing.Color.Silver;
            this.txtQrySuppMix.Name = "txtQrySuppMix";
            this.txtQrySuppMix.Size = new System.Drawing.Size(106, 25);
            this.txtQrySuppMix.Style = Syncfusion.Windows.Forms.Tools.TextBoxExt.theme.Metro;
            this.txtQrySuppMix.TabIndex = 1;
            // 
            // lblQryCmp
            // 
            this.lblQryCmp.AutoSize = true;
            this.lblQryCmp.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.lblQryCmp.Location = new System.Drawing.Point(49, 20);
            this.lblQryCmp.Name = "lblQryCmp";
            this.lblQryCmp.Size = new System.Drawing.Size(47, 18);
            this.lblQryCmp.TabIndex = 480;
            this.lblQryCmp.Text = "供應商";
            this.lblQryCmp.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnSerialize
            // 
            this.btnSerialize.Location = new System.Drawing.Point(970, 51);
            this.btnSerialize.Name = "btnSerialize";
            this.btnSerialize.Size = new System.Drawing.Size(25, 23);
            this.btnSerialize.TabIndex = 471;
            this.btnSerialize.Text = "序列化";
            this.btnSerialize.UseVisualStyleBackColor = true;
            this.btnSerialize.Visible = false;
            this.btnSerialize.Click += new System.EventHandler(this.btnSerialize_Click);
            // 
            // btnClear
            // 
            this.btnClear.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnClear.Appearance = Syncfusion.Windows.Forms.ButtonAppearance.Metro;
            this.btnClear.BackColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.btnClear.BeforeTouchSize = new System.Drawing.Size(27, 27);
            this.btnClear.BorderStyleAdv = Syncfusion.Windows.Forms.ButtonAdvBorderStyle.SunkenOuter;
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.Font = new System.Drawing.Font("Arial Unicode MS", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClear.ForeColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.IsBackStageButton = false;
            this.btnClear.Location = new System.Drawing.Point(1168, 11);
            this.btnClear.MetroColor = System.Drawing.Color.Transparent;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(27, 27);
            this.btnClear.TabIndex = 453;
            // 
            // txtSearch
            // 
            this.txtSearch.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtSearch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSearch.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearch.ForeColor = System.Drawing.Color.Navy;
            this.txtSearch.Location = new System.Drawing.Point(1001, 52);
            this.txtSearch.MaxLength = 15;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(12, 25);
            this.txtSearch.TabIndex = 290;
            this.txtSearch.TabStop = false;
            this.txtSearch.Visible = false;
            // 
            // grpQrySummary
            // 
            this.grpQrySummary.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpQrySummary.Location = new System.Drawing.Point(0, 651);
            this.grpQrySummary.Name = "grpQrySummary";
            this.grpQrySummary.Size = new System.Drawing.Size(1203, 0);
            this.grpQrySummary.TabIndex = 4;
            this.grpQrySummary.TabStop = false;
            // 
            // openFileDlg
            // 
            this.openFileDlg.Title = "選取商品圖片檔案";
            // 
            // imageListAdv1
            // 
            this.imageListAdv1.Images.AddRange(new System.Drawing.Image[] {
            ((System.Drawing.Image)(resources.GetObject("imageListAdv1.Images"))),
            ((System.Drawing.Image)(resources.GetObject("imageListAdv1.Images1"))),
            ((System.Drawing.Image)(resources.GetObject("imageListAdv1.Images2")))});
            // 
            // grpPrintInfo
            // 
            this.grpPrintInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.grpPrintInfo.BackColor = System.Drawing.Color.Silver;
            this.grpPrintInfo.Controls.Add(this.panel14);
            this.grpPrintInfo.Controls.Add(this.btnPopupClose);
            this.grpPrintInfo.Controls.Add(this.btnExcelPopup);
            this.grpPrintInfo.Controls.Add(this.btnPrintPopup);
            this.grpPrintInfo.Font = new System.Drawing.Font("Arial Unicode MS", 2.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.grpPrintInfo.Location = new System.Drawing.Point(166, 510);
            this.grpPrintInfo.Name = "grpPrintInfo";
            this.grpPrintInfo.Size = new System.Drawing.Size(325, 136);
            this.grpPrintInfo.TabIndex = 7;
            this.grpPrintInfo.TabStop = false;
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.rdoDetail);
            this.panel14.Controls.Add(this.rdoSummary);
            this.panel14.Location = new System.Drawing.Point(38, 41);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(118, 83);
            this.panel14.TabIndex = 598;
            // 
            // rdoDetail
            // 
            this.rdoDetail.AutoSize = true;
            this.rdoDetail.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.rdoDetail.Location = new System.Drawing.Point(22, 49);
            this.rdoDetail.Name = "rdoDetail";
            this.rdoDetail.Size = new System.Drawing.Size(52, 22);
            this.rdoDetail.TabIndex = 514;
            this.rdoDetail.Text = "明細";
            this.rdoDetail.UseVisualStyleBackColor = true;
            // 
            // rdoSummary
            // 
            this.rdoSummary.AutoSize = true;
            this.rdoSummary.Checked = true;
            this.rdoSummary.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.rdoSummary.Location = new System.Drawing.Point(22, 14);
            this.rdoSummary.Name = "rdoSummary";
            this.rdoSummary.Size = new System.Drawing.Size(52, 22);
            this.rdoSummary.TabIndex = 513;
            this.rdoSummary.TabStop = true;
            this.rdoSummary.Text = "統計";
            this.rdoSummary.UseVisualStyleBackColor = true;
            // 
            // btnPopupClose
            // 
            this.btnPopupClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPopupClose.BackColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.btnPopupClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPopupClose.ForeColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.btnPopupClose.Image = ((System.Drawing.Image)(resources.GetObject("btnPopupClose.Image")));
            this.btnPopupClose.Location = new System.Drawing.Point(293, 5);
            this.btnPopupClose.Name = "btnPopupClose";
            this.btnPopupClose.Size = new System.Drawing.Size(26, 26);
            this.btnPopupClose.TabIndex = 571;
            this.btnPopupClose.UseVisualStyleBackColor = false;
            this.btnPopupClose.Click += new System.EventHandler(this.btnPopupClose_Click);
            // 
            // btnExcelPopup
            // 
            this.btnExcelPopup.Appearance = Syncfusion.Windows.Forms.ButtonAppearance.Metro;
            this.btnExcelPopup.AutoSize = true;
            this.btnExcelPopup.BackColor = System.Drawing.Color.ForestGreen;
            this.btnExcelPopup.BeforeTouchSize = new System.Drawing.Size(100, 34);
            this.btnExcelPopup.BorderStyleAdv = Syncfusion.Windows.Forms.ButtonAdvBorderStyle.SunkenOuter;
            this.btnExcelPopup.ComboEditBackColor = System.Drawing.Color.Silver;
            this.btnExcelPopup.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnExcelPopup.ForeColor = System.Drawing.Color.White;
            this.btnExcelPopup.IsBackStageButton = false;
            this.btnExcelPopup.KeepFocusRectangle = false;
            this.btnExcelPopup.Location = new System.Drawing.Point(174, 86);
            this.btnExcelPopup.MetroColor = System.Drawing.Color.ForestGreen;
            this.btnExcelPopup.Name = "btnExcelPopup";
            this.btnExcelPopup.Office2007ColorScheme = Syncfusion.Windows.Forms.Office2007Theme.Managed;
            this.btnExcelPopup.Size = new System.Drawing.Size(100, 34);
            this.btnExcelPopup.TabIndex = 522;
            this.btnExcelPopup.Text = "Excel";
            this.btnExcelPopup.UseVisualStyle = true;
            this.btnExcelPopup.Click += new System.EventHandler(this.btnExcelPopup_Click);
            // 
            // btnPrintPopup
            // 
            this.btnPrintPopup.Appearance = Syncfusion.Windows.Forms.ButtonAppearance.Metro;
            this.btnPrintPopup.AutoSize = true;
            this.btnPrintPopup.BackColor = System.Drawing.Color.FromArgb(17, 158, 218);
            this.btnPrintPopup.BeforeTouchSize = new System.Drawing.Size(100, 34);
            this.btnPrintPopup.BorderStyleAdv = Syncfusion.Windows.Forms.ButtonAdvBorderStyle.SunkenOuter;
            this.btnPrintPopup.ComboEditBackColor = System.Drawing.Color.Silver;
            this.btnPrintPopup.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnPrintPopup.ForeColor = System.Drawing.Color.White;
            this.btnPrintPopup.IsBackStageButton = false;
            this.btnPrintPopup.KeepFocusRectangle = false;
            this.btnPrintPopup.Location = new System.Drawing.Point(174, 47);
            this.btnPrintPopup.MetroColor = System.Drawing.Color.FromArgb(16, 166, 222);
            this.btnPrintPopup.Name = "btnPrintPopup";
            this.btnPrintPopup.Office2007ColorScheme = Syncfusion.Windows.Forms.Office2007Theme.Managed;
            this.btnPrintPopup.Size = new System.Drawing.Size(100, 34);
            this.btnPrintPopup.TabIndex = 521;
            this.btnPrintPopup.Text = "列印";
            this.btnPrintPopup.UseVisualStyle = true;
            this.btnPrintPopup.Click += new System.EventHandler(this.btnPrintPopup_Click);
            // 
            // grpPrintGrid
            // 
            this.grpPrintGrid.Controls.Add(this.ssnPrint);
            this.grpPrintGrid.Location = new System.Drawing.Point(167, 239);
            this.grpPrintGrid.Name = "grpPrintGrid";
            this.grpPrintGrid.Size = new System.Drawing.Size(710, 240);
            this.grpPrintGrid.TabIndex = 563;
            this.grpPrintGrid.TabStop = false;
            this.grpPrintGrid.Text = "grpPrintGrid";
            this.grpPrintGrid.Visible = false;
            // 
            // ssnPrint
            // 
            this.ssnPrint.AccessibleDescription = "ssnPrint, sdPrint, Row 0, Column 0, ";
            this.ssnPrint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ssnPrint.Font = new System.Drawing.Font("Arial Unicode MS", 9.75F);
            this.ssnPrint.Location = new System.Drawing.Point(3, 21);
            this.ssnPrint.Name = "ssnPrint";
            this.ssnPrint.RowSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.AsNeeded;
            this.ssnPrint.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] { this.sdPrint });
            this.ssnPrint.Size = new System.Drawing.Size(704, 216);
            this.ssnPrint.TabIndex = 22;
            // 
            // sdPrint
            // 
            this.sdPrint.Reset();
            this.sdPrint.SheetName = "sd";
            this.sdPrint.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.sdPrint.ColumnCount = 11;
            this.sdPrint.RowCount = 20;
            this.sdPrint.ColumnFooter.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sdPrint.ColumnFooter.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sdPrint.ColumnFooter.DefaultStyle.Parent = "ColumnHeaderDefaultEnhanced";
            this.sdPrint.ColumnFooter.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sdPrint.ColumnFooterSheetCornerStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sdPrint.ColumnFooterSheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sdPrint.ColumnFooterSheetCornerStyle.Parent = "CornerFooterDefaultEnhanced";
            this.sdPrint.ColumnFooterSheetCornerStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sdPrint.ColumnHeader.DefaultStyle.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.sdPrint.ColumnHeader.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sdPrint.ColumnHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sdPrint.ColumnHeader.DefaultStyle.Parent = "ColumnHeaderDefaultEnhanced";
            this.sdPrint.ColumnHeader.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sdPrint.ColumnHeader.Rows.Get(0).Height = 35F;
            this.sdPrint.Columns.Get(0).Width = 72F;
            this.sdPrint.Columns.Get(1).Width = 72F;
            this.sdPrint.Columns.Get(2).Width = 72F;
            this.sdPrint.Columns.Get(3).Width = 72F;
            this.sdPrint.Columns.Get(4).Width = 72F;
            this.sdPrint.Columns.Get(5).Width = 72F;
            this.sdPrint.Columns.Get(6).Width = 72F;
            this.sdPrint.Columns.Get(7).Width = 72F;
            this.sdPrint.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sdPrint.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sdPrint.DefaultStyle.Parent = "DataAreaDefault";
            this.sdPrint.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sdPrint.FilterBar.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sdPrint.FilterBar.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sdPrint.FilterBar.DefaultStyle.Parent = "FilterBarDefaultEnhanced";
            this.sdPrint.FilterBar.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sdPrint.FilterBarHeaderStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sdPrint.FilterBarHeaderStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sdPrint.FilterBarHeaderStyle.Parent = "RowHeaderDefaultEnhanced";
            this.sdPrint.FilterBarHeaderStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sdPrint.RowHeader.AutoTextIndex = 0;
            this.sdPrint.RowHeader.Columns.Default.Resizable = false;
            this.sdPrint.RowHeader.Columns.Get(0).Width = 29F;
            this.sdPrint.RowHeader.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sdPrint.RowHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sdPrint.RowHeader.DefaultStyle.Parent = "RowHeaderDefaultEnhanced";
            this.sdPrint.RowHeader.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sdPrint.SheetCornerStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.General;
            this.sdPrint.SheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sdPrint.SheetCornerStyle.Parent = "CornerDefaultEnhanced";
            this.sdPrint.SheetCornerStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.General;
            this.sdPrint.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // rptPO
            // 
            this.BackColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.ClientSize = new System.Drawing.Size(1203, 693);
            this.Controls.Add(this.grpPrintGrid);
            this.Controls.Add(this.grpPrintInfo);
            this.Controls.Add(this.pnlForm);
            this.MaximizeBox = false;
            this.Name = "rptPO";
            this.Text = "進貨單報表";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.rptPO_FormClosing);
            this.Load += new System.EventHandler(this.rptPO_Load);
            this.Shown += new System.EventHandler(this.rptPO_Shown);
            this.Controls.SetChildIndex(this.pnlForm, 0);
            this.Controls.SetChildIndex(this.grpPrintInfo, 0);
            this.Controls.SetChildIndex(this.grpPrintGrid, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picSubject)).EndInit();
            this.pnlForm.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TabControlMain)).EndInit();
            this.TabControlMain.ResumeLayout(false);
            this.tabPageQry.ResumeLayout(false);
            this.grpQryResult.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TabControlRpt)).EndInit();
            this.TabControlRpt.ResumeLayout(false);
            this.tabPageData.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ssnQry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sdQry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ssn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sd)).EndInit();
            this.tabPageList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ssnList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sdList)).EndInit();
            this.grpQryField.ResumeLayout(false);
            this.grpQryField.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtQryInvoiceNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQryItemMix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQryDateE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQryDateS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQrySuppMix)).EndInit();
            this.grpPrintInfo.ResumeLayout(false);
            this.grpPrintInfo.PerformLayout();
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.grpPrintGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ssnPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sdPrint)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
