/*
 * Tests the sales form frmSO: saving a two-line order with tax and stock taken out, the low-stock
 * alert shown after a save, and a customer's price history for an item. The constructor seeds
 * customer C001, items A001 and A002, and their stock of 10 and 5 in bin 1, then opens the form
 * for the test. SaveOrder fills the header and lines, saves, and returns the new order's id from
 * idTextBox. Grid columns 3, 7 and 8 hold item number, quantity and price.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CRM;
using Dapper;
using FarPoint.Win.Spread;
using ExtensionMethods;
using Xunit;

namespace LanvoVan.Tests
{
    public class frmSOTests : AppTest
    {
        readonly frmSO so;

        public frmSOTests()
        {
            using (var db = new OleDbConnection(DB.strcnndapper))
            {
                db.Execute("insert into cmp (cmpcode, cmpname, cmpsname) values ('C001', '大同商行', '大同')");
                db.Execute("insert into items (itemno, itemd, unit, isstock, sellp2) values ('A001', '螺絲', '包', 1, 100), ('A002', '螺帽', '包', 1, 50)");
                db.Execute("insert into stock (barcodeId, binId, stockqty) values (1, 1, 10), (2, 1, 5)");
            }
            so = Open<frmSO>();
        }

        /// <summary>
        /// Fetches a named member of the form through Call and casts it to the type the caller
        /// needs.
        /// </summary>
        T Ctl<T>(string name) => (T)Call(so, name);

        /// <summary>新增一張銷貨單: 客戶、處理人員、明細(料號, 數量, 單價)，存檔，傳回單號</summary>
        int SaveOrder(string date, params (string item, int qty, int price)[] lines)
        {
            so.btnAddNew_Click(null, null);
            Ctl<TextBox>("txtCust").Text = "C001";
            Ctl<MaskedTextBox>("txtOrderDate").Text = date;
            Ctl<TextBox>("txtAgent").Text = "小王";
            for (int i = 0; i < lines.Length; i++)
            {
                so.sd.Cells[i, 3].Text = lines[i].item;
                so.sd.Cells[i, 7].Text = lines[i].qty.ToString();
                so.sd.Cells[i, 8].Text = lines[i].price.ToString();
            }
            so.btnSaveChange_Click(null, null);
            // ToInt comes from ExtensionMethods and turns the shown order id into the key for so1.
            return Ctl<TextBox>("idTextBox").Text.ToInt();
        }

        [Fact]
        public void OrderWithTwoLinesIsSavedWithTotalsAndTakesTheStockOut()
        {
            int soId = SaveOrder("2024/03/01", ("A001", 2, 100), ("A002", 3, 50));

            Assert.Contains("存檔成功!", Messages);
            var so1 = new so1BLL().Getso1BysoId(soId);
            Assert.Equal(1, so1.cmpId);
            // 2 × 100 + 3 × 50 = 350.
            Assert.Equal(350m, so1.netamt);
            // 5% of 350 is 17.5, stored as 18, which gives 350 + 18 = 368 below.
            Assert.Equal(18m, so1.taxamt);   // 外加 5%
            Assert.Equal(368m, so1.amt);
            // After the save, column 0 of each grid row holds that line's so2 id, which is used to
            // read each line back.
            var lines = Enumerable.Range(0, so.sd.RowCount).Select(r => new so2BLL().Getso2ById(so.sd.Cells[r, 0].Text.ToInt())).ToList();
            Assert.Equal(new[] { 2, 3 }, lines.Select(x => x.qty));
            Assert.Equal(new[] { 200m, 150m }, lines.Select(x => x.amt));
            // Stock drops from 10 to 8 and from 5 to 2.
            Assert.Equal(8, new stockBLL().GetstockByBarcodeId(1).stockqty);
            Assert.Equal(2, new stockBLL().GetstockByBarcodeId(2).stockqty);
        }

        [Fact]
        public void StockAlertListsTheLinesThatLeaveStockAtOrBelowTheSetting()
        {
            using (var db = new OleDbConnection(DB.strcnndapper))
            {
                // Turns the alert on and sets its threshold to 3.
                db.Execute("update apsettings set settingvalue = 'Y' where settingcode = 'isstockqtyalert'");
                db.Execute("update apsettings set settingvalue = '3' where settingcode = 'stockqtyalert'");
            }

            SaveOrder("2024/03/01", ("A001", 2, 100), ("A002", 3, 50));

            Assert.True(Ctl<GroupBox>("grpStockAlert").Visible);
            // A001 is left at 8, above 3, while A002 is left at 2, at or below it, so only A002 is
            // listed and column 4 shows the 2.
            Assert.Equal(1, so.sdStockAlert.RowCount);
            Assert.Equal("A002", so.sdStockAlert.Cells[0, 1].Text);
            Assert.Equal("2", so.sdStockAlert.Cells[0, 4].Text);
        }

        [Fact]
        public void PriceHistoryShowsTheCustomersEarlierPricesOfTheItemNewestFirst()
        {
            // Two earlier orders for C001 sell A001 at 100 and then, on a later date, at 120.
            SaveOrder("2024/03/01", ("A001", 1, 100));
            SaveOrder("2024/04/01", ("A001", 1, 120));

            so.btnAddNew_Click(null, null);
            Ctl<TextBox>("txtCust").Text = "C001";
            so.sd.Cells[0, 3].Text = "A001";
            so.sd.SetActiveCell(0, 3);
            // OnKeyDown is protected on Control, so it is invoked by reflection to press Right on
            // the grid.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Ctl<FpSpread>("ssn"), new object[] { new KeyEventArgs(Keys.Right) });   // 離開料號欄，載入歷史售價

            Assert.True(Ctl<GroupBox>("grpHistory").Visible);
            Assert.Equal(2, so.sdHistory.RowCount);
            // The later date is listed first, with its price of 120.
            Assert.Equal(new[] { "2024/04/01", "2024/03/01" }, new[] { so.sdHistory.Cells[0, 1].Text, so.sdHistory.Cells[1, 1].Text });
            Assert.Equal(new[] { "120", "100" }, new[] { so.sdHistory.Cells[0, 2].Text, so.sdHistory.Cells[1, 2].Text });
        }
    }
}
