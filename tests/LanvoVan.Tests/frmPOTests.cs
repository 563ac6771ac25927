/*
 * Tests the purchase form frmPO against the database. It covers saving an order, taking stock back
 * out by deleting lines, refusing unknown item numbers, adding an unknown item from a line, and
 * keeping the on-screen totals in step with inserted and deleted lines. The constructor seeds one
 * supplier and two stocked items. Get reads any instance field of the form by reflection,
 * SaveNewOrder fills the header and grid and saves, and TypeAndEnter drives a cell edit through
 * the grid's own text editor. Lines use grid columns 3, 7 and 8 for item number, quantity and
 * price.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CRM;
using Dapper;
using FarPoint.Win.Spread;
using Xunit;

namespace LanvoVan.Tests
{
    public class frmPOTests : AppTest
    {
        readonly po1BLL po1bll = new po1BLL();
        readonly stockBLL stockbll = new stockBLL();

        /// <summary>
        /// xUnit builds a new class instance for each test, so the constructor's inserts run once
        /// before each test on this connection.
        /// </summary>
        readonly OleDbConnection db = new OleDbConnection(DB.strcnndapper);

        public frmPOTests()
        {
            db.Execute("insert into cmp (cmpcode, cmpname, cmpsname) values ('S01', '大同五金', '大同')");
            db.Execute("insert into items (itemno, itemd, unit, costp, isstock) values ('A001', '螺絲', '個', 10, true)");
            db.Execute("insert into items (itemno, itemd, unit, costp, isstock) values ('B002', '螺帽', '個', 3, true)");
        }

        static T Get<T>(frmPO frm, string name)
        {
            // Non-public instance fields are included; for an unknown name GetField returns null
            // and the GetValue call throws.
            return (T)typeof(frmPO).GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm);
        }

        // 新增一張進貨單: 供應商 S01, 處理人員, 明細 (料號, 數量, 單價), 存檔
        frmPO SaveNewOrder(params (string itemno, int qty, int price)[] lines)
        {
            frmPO frm = Open<frmPO>();
            frm.btnAddNew_Click(null, null);
            Get<Syncfusion.Windows.Forms.Tools.TextBoxExt>(frm, "txtSupp").Text = "S01";
            Get<Syncfusion.Windows.Forms.Tools.TextBoxExt>(frm, "txtAgent").Text = "王小明";
            SheetView sd = Get<SheetView>(frm, "sd");
            // Row i of the grid gets line i's item number, quantity and price.
            for (int i = 0; i < lines.Length; i++)
            {
                sd.Cells[i, 3].Text = lines[i].itemno;
                sd.Cells[i, 7].Text = lines[i].qty.ToString();
                sd.Cells[i, 8].Text = lines[i].price.ToString();
            }
            frm.btnSaveChange_Click(null, null);
            return frm;
        }

        [Fact]
        public void PurchaseOrderIsSavedWithTotalsAndStockIn()
        {
            SaveNewOrder(("A001", 5, 10), ("B002", 20, 3));

            // GetLastId is taken as the order just saved.
            var po1 = po1bll.Getpo1BypoId(po1bll.GetLastId());
            // cmpId 1 is the only supplier seeded, S01.
            Assert.Equal(1, po1.cmpId);
            Assert.Equal(110m, po1.netamt);      // 50 + 60
            Assert.Equal(6m, po1.taxamt);        // 外加 5%: 5.5 四捨五入
            Assert.Equal(116m, po1.amt);
            // Barcode ids 1 and 2 are taken as A001 and B002, in the order the constructor inserts
            // them; the stock equals each line's quantity.
            Assert.Equal(5, stockbll.GetstockByBarcodeId(1).stockqty);
            Assert.Equal(20, stockbll.GetstockByBarcodeId(2).stockqty);
            Assert.Equal(1, stockbll.GetstockByBarcodeId(1).binId);   // 預設儲位 A
        }

        [Fact]
        public void DeletingTheOrderLinesTakesTheStockBackOut()
        {
            frmPO frm = SaveNewOrder(("A001", 5, 10), ("B002", 20, 3));

            frm.btnEdit_Click(null, null);
            Get<FpSpread>(frm, "ssn").Focus();
            // RowCount is read once when the loop starts, so delete is pressed once for each line
            // present at that moment.
            for (int i = Get<SheetView>(frm, "sd").RowCount; i > 0; i--) frm.btnGridDelete_Click(null, null);   // F12 刪除行
            frm.btnSaveChange_Click(null, null);

            // Both items fall back from 5 and 20 to 0 once their lines are gone.
            Assert.Equal(0, stockbll.GetstockByBarcodeId(1).stockqty);
            Assert.Equal(0, stockbll.GetstockByBarcodeId(2).stockqty);
        }

        [Fact]
        public void LineWithUnknownItemNoIsRefused()
        {
            SaveNewOrder(("ZZZ9", 1, 10));

            Assert.Contains(Messages, m => m.Contains("料號不存在"));
            // A count of zero shows no order header was written either.
            Assert.Equal(0, po1bll.GetTotalCount());
        }

        /// <summary>Types into a line's cell and presses Enter, the key going through the editor as from the keyboard.</summary>
        static void TypeAndEnter(frmPO frm, int row, int col, string text)
        {
            FpSpread ssn = Get<FpSpread>(frm, "ssn");
            ssn.Focus();
            Get<SheetView>(frm, "sd").SetActiveCell(row, col);
            ssn.EditMode = true;
            // Single throws unless the grid shows exactly one TextBox editor in edit mode.
            TextBox editor = ssn.Controls.OfType<TextBox>().Single();
            editor.Text = text;
            Message enter = Message.Create(editor.Handle, 0x100, (IntPtr)Keys.Enter, IntPtr.Zero);   // WM_KEYDOWN
            editor.PreProcessMessage(ref enter);
        }

        [Fact]
        public void EnterOnAnItemNoFillsTheLineAndOffersToAddAnUnknownItem()
        {
            frmPO frm = Open<frmPO>();
            frm.btnAddNew_Click(null, null);
            SheetView sd = Get<SheetView>(frm, "sd");

            // Enter on the item-number cell fills the description in column 4 and the unit in
            // column 6 from the items row.
            TypeAndEnter(frm, 0, 3, "A001");
            Assert.Equal(new[] { "螺絲", "個" }, new[] { sd.Cells[0, 4].Text, sd.Cells[0, 6].Text });

            // Answer and OnDialog must be set before the Enter that raises the prompt and opens
            // the add-item dialog.
            Answer = DialogResult.Yes;   // 料號不存在，是否要新增料號?
            OnDialog = f => { var add = (frmAddNewItem)f; add.txtItemd.Text = "筆記型電腦"; add.txtUnit.Text = "台"; add.btnSave.PerformClick(); };
            TypeAndEnter(frm, 1, 3, "NB-5005");

            Assert.Contains("料號不存在，是否要新增料號?", Messages);
            Assert.Equal("筆記型電腦", new itemsBLL().GetItemByItemNo("NB-5005").itemd);
            Assert.Equal(new[] { "NB-5005", "筆記型電腦", "台" }, new[] { sd.Cells[1, 3].Text, sd.Cells[1, 4].Text, sd.Cells[1, 6].Text });
        }

        [Fact]
        public void TotalsShownFollowALineInsertedAboveTheFirstAndADeletedOne()
        {
            frmPO frm = SaveNewOrder(("A001", 8, 15), ("B002", 25, 3));   // 120 + 75
            db.Execute("insert into items (itemno, itemd, unit, costp, isstock) values ('C003', '墊圈', '個', 3, true)");
            Func<string[]> totals = () => new[] { "lblQty", "lblUnTaxedAmt" }.Select(n => Get<Control>(frm, n).Text).ToArray();
            frm.btnEdit_Click(null, null);
            Get<FpSpread>(frm, "ssn").Focus();
            Get<SheetView>(frm, "sd").SetActiveCell(0, 3);

            frm.btnGridInsert_Click(null, null);   // F11: a blank line above line 1
            // After the insert, the new blank line is row 0, so C003 is typed there and the saved
            // lines move down to rows 1 and 2.
            TypeAndEnter(frm, 0, 3, "C003");
            TypeAndEnter(frm, 0, 7, "5");
            TypeAndEnter(frm, 0, 8, "3");
            // The quantity is 5 + 8 + 25 = 38.
            Assert.Equal(new[] { "38", "210" }, totals());   // 15 + 120 + 75

            Get<SheetView>(frm, "sd").SetActiveCell(2, 3);
            frm.btnGridDelete_Click(null, null);   // F12 on the B002 line
            // Removing B002's 25 at 3 leaves 38 − 25 = 13 and 210 − 75 = 135.
            Assert.Equal(new[] { "13", "135" }, totals());
        }
    }
}
