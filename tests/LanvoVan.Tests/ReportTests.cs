/*
 * Tests the sales and purchase reports and frmBillingRpt's statements on orders inserted straight
 * into the x1 and x2 tables. Each test fills the forms' private date and company boxes through
 * Field and clicks query or print. It then reads the result sheets, or the sheets that the print
 * previews captured in Previewed. The expected amounts follow AddOrder: an order's amt is qty
 * times price plus tax, and the expected receivable or payable takes off discamt and adds shipamt.
 */
using System.Linq;
using System.Reflection;
using CRM;
using Dapper;
using ExtensionMethods;
using FarPoint.Win.Spread;
using Xunit;

namespace LanvoVan.Tests
{
    /// <summary>rptSO / rptPO and frmBillingRpt's statement: orders written as the order forms write them, queried by date range and company.</summary>
    public class ReportTests : AppTest
    {
        /// <summary>
        /// Reads an instance field of the form by name, public or not, cast to T.
        /// </summary>
        static T Field<T>(object form, string name) =>
            (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);

        /// <summary>One customer/supplier, one item, and an order (x1 header + one x2 line) per call.</summary>
        static void AddOrder(string x, int id, string date, int qty, decimal price, decimal taxamt, decimal discamt, decimal shipamt)
        {
            using (var db = new OleDbConnection(DB.strcnndapper))
            {
                // Only the first call adds company C01 and item B01. Every order below refers to
                // them as cmpId 1 and barcodeId 1.
                if (db.ExecuteScalar<int>("select count(*) from cmp") == 0)
                {
                    db.Execute("insert into cmp (cmpcode, cmpname, cmpsname) values ('C01', '甲公司', '甲')");
                    db.Execute("insert into items (barcode, itemno, itemd, itemd1, unit) values ('B01', 'A-01', '原子筆', '藍', '支')");
                }
                // netamt is written as both the net and the untaxed amount, and amt adds taxamt:
                // qty 2 at 100 with tax 10 gives netamt 200 and amt 210.
                decimal netamt = qty * price;
                // x is the table prefix: "so" writes so1 (key soId) and so2, and "po" writes po1
                // and po2. The single line is datatype A, seq 1.
                db.Execute($"insert into {x}1 ({x}Id, cmpId, refno, orderdate, netamt, untaxedamt, taxamt, amt, discamt, shipamt) " +
                    "values (@id, 1, @refno, @orderdate, @netamt, @netamt, @taxamt, @amt, @discamt, @shipamt)",
                    new { id, refno = "R" + id, orderdate = System.DateTime.Parse(date), netamt, taxamt, amt = netamt + taxamt, discamt, shipamt });
                db.Execute($"insert into {x}2 ({x}Id, datatype, seq, barcodeId, isstock, qty, price, amt) values (@id, 'A', 1, 1, 0, @qty, @price, @netamt)",
                    new { id, qty, price, netamt });
            }
        }

        [Fact]
        public void SalesReportOverOneMonthListsOnlyItsOrdersWithTotals()
        {
            AddOrder("so", 1, "2024/03/05", 2, 100, 10, 10, 0);   // 應收 210 - 10 = 200
            AddOrder("so", 2, "2024/03/20", 1, 500, 25, 0, 60);   // 應收 525 + 60 = 585
            AddOrder("so", 3, "2024/04/10", 3, 100, 15, 0, 0);    // 四月, 不在查詢範圍
            // Order 3 is dated in April, outside the March range, so two rows are expected.
            rptSO rpt = Open<rptSO>();

            Field<Syncfusion.Windows.Forms.Tools.MaskedEditBox>(rpt, "txtQryDateS").Text = "2024/03/01";
            Field<Syncfusion.Windows.Forms.Tools.MaskedEditBox>(rpt, "txtQryDateE").Text = "2024/03/31";
            rpt.btnQry_Click(null, System.EventArgs.Empty);   // F4 查詢

            // sdQry has one row per order, with the order id in column 0 and the amount after
            // discount and shipping in the actualamt column. sdList must also hold two rows, and
            // sd must show the item's description.
            SheetView sdQry = Field<SheetView>(rpt, "sdQry");
            Assert.Equal(2, sdQry.RowCount);
            Assert.Equal(new[] { "1", "2" }, new[] { sdQry.GetText(0, 0), sdQry.GetText(1, 0) });
            Assert.Equal(200m, sdQry.GetText(0, rptSO.sdQCols.actualamt).ToDecimal(0));
            Assert.Equal(585m, sdQry.GetText(1, rptSO.sdQCols.actualamt).ToDecimal(0));
            Assert.Equal(2, Field<SheetView>(rpt, "sdList").RowCount);
            Assert.Equal("原子筆", Field<SheetView>(rpt, "sd").GetText(0, rptSO.sdCCols.itemd));
            Assert.Empty(Messages);
        }

        [Fact]
        public void PurchaseReportQueryMatchingNothingListsNothing()
        {
            AddOrder("po", 1, "2024/03/05", 2, 100, 10, 0, 0);
            rptPO rpt = Open<rptPO>();

            // The only company is 甲 (C01), so filtering by 乙 leaves both sheets empty even though
            // the order's date is in range.
            Field<Syncfusion.Windows.Forms.Tools.TextBoxExt>(rpt, "txtQrySuppMix").Text = "乙";
            Field<Syncfusion.Windows.Forms.Tools.MaskedEditBox>(rpt, "txtQryDateS").Text = "2024/03/01";
            Field<Syncfusion.Windows.Forms.Tools.MaskedEditBox>(rpt, "txtQryDateE").Text = "2024/03/31";
            rpt.btnQry_Click(null, System.EventArgs.Empty);   // F4 查詢

            Assert.Equal(0, Field<SheetView>(rpt, "sdQry").RowCount);
            Assert.Equal(0, Field<SheetView>(rpt, "sdList").RowCount);
            Assert.Empty(Messages);
        }

        [Fact]
        public void EachStatementFromOneScreenIsPrintedWithItsOwnOrdersAndTotal()
        {
            AddOrder("po", 1, "2024/03/10", 4, 50, 10, 0, 0);     // 應付 210
            AddOrder("so", 1, "2024/03/05", 2, 100, 10, 10, 0);   // 應收 200
            AddOrder("so", 2, "2024/03/20", 1, 500, 25, 0, 60);   // 應收 585
            AddOrder("so", 3, "2024/04/10", 3, 100, 15, 0, 0);    // 四月, 不在範圍
            // The payable and receivable statements are printed one after the other from the same
            // screen. Previewed keeps them in click order, so index 0 is the payable one and index
            // 1 the receivable one.
            frmBillingRpt rpt = Open<frmBillingRpt>();
            var dateS = Field<Syncfusion.Windows.Forms.Tools.MaskedEditBox>(rpt, "txtQryDateS");
            var dateE = Field<Syncfusion.Windows.Forms.Tools.MaskedEditBox>(rpt, "txtQryDateE");
            Field<Syncfusion.Windows.Forms.Tools.TextBoxExt>(rpt, "txtCmp").Text = "C01";
            dateS.Text = "2024/03/01";
            dateE.Text = "2024/03/31";

            Field<System.Windows.Forms.Button>(rpt, "button3").PerformClick();   // 應付對帳單
            Field<System.Windows.Forms.Button>(rpt, "button2").PerformClick();   // then 應收對帳單 on the same screen

            // Line joins the trimmed, non-blank texts of columns 0 to 8 of a row, giving e.g. "1
            // 2024/03/10 1 R1 200 10 0 0 210". Detail lines start at row 7 and the total follows
            // the last of them.
            string Line(SheetView sheet, int r) => string.Join(" ", Enumerable.Range(0, 9).Select(c => sheet.GetText(r, c).Trim()).Where(t => t != ""));
            SheetView ap = Previewed[0], ar = Previewed[1];
            Assert.Equal("1 2024/03/10 1 R1 200 10 0 0 210", Line(ap, 7));
            Assert.Equal("總計： 200 10 0 0 210", Line(ap, 8));
            Assert.Equal("1 2024/03/05 1 R1 200 10 10 0 200", Line(ar, 7));
            Assert.Equal("2 2024/03/20 2 R2 500 25 0 60 585", Line(ar, 8));
            // The receivable total is 785 = 200 + 585, made of 700 net, 35 tax, 10 discount and 60
            // shipping. The last detail row has no border set, and the total row keeps single
            // cells.
            Assert.Null(ar.Cells[8, 0].Border);
            Assert.Equal("總計： 700 35 10 60 785", Line(ar, 9));
            Assert.All(Enumerable.Range(0, 10), c => Assert.Equal(1, ar.Cells[9, c].ColumnSpan));   // each amount in its own cell
            Assert.Equal("簽名：", Line(ar, 10));

            // January has no order and 2024/02/30 is no date, so neither click adds a preview. The
            // messages are the two untitled previews, then the no-data notice, then the bad-date
            // notice.
            dateS.Text = "2024/01/01";
            dateE.Text = "2024/01/31";
            Field<System.Windows.Forms.Button>(rpt, "button2").PerformClick();   // no order in January
            dateE.Text = "2024/02/30";
            Field<System.Windows.Forms.Button>(rpt, "button2").PerformClick();

            Assert.Equal(2, Previewed.Count);
            Assert.Equal(new[] { "", "", "沒有資料可列印", "日期錯誤!" }, Messages);   // the two (untitled) print previews
        }

        [Fact]
        public void StatementOfTwoFullPagesHasItsSecondPageOnTheTemplateAndEndsOnIt()
        {
            // Seventy one-line orders at 100 with tax 5, dated days 1 to 28 of March by id % 28 +
            // 1, fill exactly two pages of 35 lines.
            for (int id = 1; id <= 70; id++)
                AddOrder("so", id, "2024/03/" + (id % 28 + 1), 1, 100, 5, 0, 0);   // 35 lines a page
            frmBillingRpt rpt = Open<frmBillingRpt>();
            Field<Syncfusion.Windows.Forms.Tools.TextBoxExt>(rpt, "txtCmp").Text = "C01";
            Field<Syncfusion.Windows.Forms.Tools.MaskedEditBox>(rpt, "txtQryDateS").Text = "2024/03/01";
            Field<Syncfusion.Windows.Forms.Tools.MaskedEditBox>(rpt, "txtQryDateE").Text = "2024/03/31";

            Field<System.Windows.Forms.Button>(rpt, "button2").PerformClick();   // 應收對帳單

            SheetView ar = Previewed.Single();
            Assert.Equal(new[] { "" }, Messages);
            // With 45 rows a page, page 2 starts at row 45, so rows 41 to 44 are not merged and
            // row 46 spans all ten columns. The page counter is at row 50, order 36 is at row 52
            // and order 70 at row 86, followed by the total row and the signature row.
            Assert.Equal(90, ar.RowCount);                                     // two pages of 45 rows
            Assert.All(Enumerable.Range(41, 4), r => Assert.Equal(1, ar.Cells[r, 0].ColumnSpan));   // page 2's header starts on row 45, not over page 1's foot
            Assert.Equal(10, ar.Cells[46, 0].ColumnSpan);
            Assert.Equal("頁次：2 / 2", ar.GetText(50, 7));
            Assert.Equal("36", ar.GetText(52, 0));
            Assert.Equal("70", ar.GetText(86, 0));
            Assert.Equal("總計：", ar.GetText(87, 3));
            Assert.StartsWith("簽名：", ar.GetText(88, 7));
        }

        [Fact]
        public void StatementWithNoCompanyCodeIsRefused()
        {
            // With no company code, the only dialog is the required-field notice; no untitled
            // preview appears among Messages.
            frmBillingRpt rpt = Open<frmBillingRpt>();

            Field<System.Windows.Forms.Button>(rpt, "button3").PerformClick();   // 應付對帳單

            Assert.Equal(new[] { "客戶/供應商: 必須輸入" }, Messages);
        }
    }
}
