/*
 * Drives the 商品 form frmItems through its handlers and controls, which are reached by name through
 * Call, and checks the results in the database and in Messages. Each test opens the form with
 * Open. Some tests first seed rows in items through Dapper with NewItems. Pick moves the form to a
 * record the way a user does, by choosing a query-grid row and then switching to the data tab. The
 * tests cover saving with a picture, the toolbar's browse and edit states, first/last navigation,
 * the required item number and Excel export of the queried rows.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CRM;
using Dapper;
using FarPoint.Win.Spread;
using Xunit;

namespace LanvoVan.Tests
{
    /// <summary>商品 (frmItems): add and save with a picture, then the base form's toolbar rules it rests on.</summary>
    public class frmItemsTests : AppTest
    {
        /// <summary>
        /// Casts to Control, so it sets Text on any kind of named control.
        /// </summary>
        static void Fill(frmItems frm, string name, string text) => ((Control)Call(frm, name)).Text = text;

        /// <summary>
        /// Invokes the named handler with a null sender and EventArgs.Empty, standing in for a
        /// toolbar click.
        /// </summary>
        static void Press(frmItems frm, string handler) => Call(frm, handler, null, EventArgs.Empty);

        /// <summary>
        /// The item-number box shows which record the form is on, so navigation tests compare
        /// against it.
        /// </summary>
        static string Shown(frmItems frm) => ((Control)Call(frm, "txtItemNo")).Text;

        /// <summary>
        /// Each row is minimal: the item number doubles as the description, with unit PCS and
        /// sellp2 10.
        /// </summary>
        static void NewItems(params string[] itemnos)
        {
            using (var db = new OleDbConnection(DB.strcnndapper))
                foreach (string no in itemnos)
                    db.Execute("insert into items (itemno, itemd, unit, sellp2) values (@no, @no, 'PCS', 10)", new { no });
        }

        /// <summary>Clicks a row of the query grid, then the data tab, as a user picks a record.</summary>
        static void Pick(frmItems frm, int row)
        {
            ((SheetView)Call(frm, "sdQry")).SetActiveCell(row, frmItems.sdQCols.itemno);
            // The cell-enter handler is called directly after the active cell is set, so it sees
            // the chosen row.
            Call(frm, "ssnQry_EnterCell", null, null);
            frm.TabControlMain.SelectedTab = frm.tabPageData;
        }

        [Fact]
        public void AddFillSaveReadBack()
        {
            var frm = Open<frmItems>();

            // Adds a new item, fills every field and gives picBox1 a blank 40x30 bitmap so there
            // is an image to store, then saves.
            Press(frm, "btnAddNew_Click");
            Fill(frm, "txtItemNo", "A-100");
            Fill(frm, "txtBarcode", "4710001");
            Fill(frm, "txtItemd", "不鏽鋼螺絲");
            Fill(frm, "txtItemd1", "M3x10");
            Fill(frm, "txtUnit", "PCS");
            Fill(frm, "txtItemType", "P");
            Fill(frm, "txtCostp", "12");
            Fill(frm, "txtSellp1", "20");
            Fill(frm, "txtSellp2", "25");
            ((PictureBox)Call(frm, "picBox1")).Image = new Bitmap(40, 30);
            Press(frm, "btnSaveChange_Click");

            // Reads the saved row back by its item number rather than through the form.
            var item = new itemsBLL().GetItemByItemNo("A-100");
            Assert.NotNull(item);
            Assert.Equal(new[] { "4710001", "不鏽鋼螺絲", "M3x10", "PCS" }, new[] { item.barcode, item.itemd, item.itemd1, item.unit });
            // The type is typed as the code P but must be stored as that type's itemtypeId.
            Assert.Equal(new itemtypeBLL().GetItemByCode("P").itemtypeId, item.itemtypeId);
            Assert.Equal(new decimal[] { 12, 20, 25 }, new[] { item.costp, item.sellp1, item.sellp2 });
            // The picture is stored apart from the item, keyed by the item's barcodeId.
            Assert.NotNull(new itemimagesBLL().GetitemimageBybarcodeId(item.barcodeId).image1);
            Assert.Contains("存檔成功!", Messages);
            // TBStatus is 0 after a successful save, against 1 after the refused save in
            // EmptyItemNoIsNotSaved.
            Assert.Equal(0, frm.myform.TBStatus);

            // the next item starts with an empty barcode
            Press(frm, "btnAddNew_Click");
            Fill(frm, "txtItemNo", "A-200");
            ((Control)Call(frm, "txtBarcode")).Text += "4710002";
            Fill(frm, "txtItemd", "螺帽");
            Press(frm, "btnSaveChange_Click");
            // The barcode was set with += above, which appends. It reads back as 4710002 only if
            // adding a new item cleared the 4710001 left from the first item; otherwise it would
            // be 47100014710002.
            Assert.Equal("4710002", new itemsBLL().GetItemByItemNo("A-200").barcode);
        }

        [Fact]
        public void ToolbarFollowsAddEditCancel()
        {
            NewItems("A", "B");
            var frm = Open<frmItems>();
            // Reads Enabled on six buttons in a fixed order. In browse, add, edit, first and last
            // are on while save and cancel are off; editing flips each one.
            Func<bool[]> state = () => new[] { "btnAddNew", "btnEdit", "btnSaveChange", "btnCancelEdit", "btnFirst", "btnLast" }
                .Select(b => ((ToolStripButton)Call(frm, b)).Enabled).ToArray();
            var browse = new[] { true, true, false, false, true, true };
            var editing = new[] { false, false, true, true, false, false };
            Assert.Equal(browse, state());

            Press(frm, "btnAddNew_Click");
            Assert.Equal(editing, state());
            // Adding makes the item number editable, and cancelling makes it read-only again.
            Assert.False(((TextBox)Call(frm, "txtItemNo")).ReadOnly);
            Press(frm, "btnCancelEdit_Click");
            Assert.Equal(browse, state());
            Assert.True(((TextBox)Call(frm, "txtItemNo")).ReadOnly);

            // Row 1 is expected to hold B, the second of the two seeded items.
            Pick(frm, 1);
            Press(frm, "btnEdit_Click");
            Assert.Equal(editing, state());
            Assert.Equal("B", Shown(frm));
            Press(frm, "btnCancelEdit_Click");
            Assert.Equal(browse, state());
        }

        [Fact]
        public void NavigationStopsAtFirstAndLast()
        {
            NewItems("A", "B", "C");
            var frm = Open<frmItems>();
            Pick(frm, 0);
            Assert.Equal("A", Shown(frm));

            // Prior on the first record stays on A, and later Next on the last stays on C.
            Press(frm, "btnPrior_Click");
            Assert.Equal("A", Shown(frm));
            Press(frm, "btnNext_Click");
            Assert.Equal("B", Shown(frm));
            Press(frm, "btnLast_Click");
            Assert.Equal("C", Shown(frm));
            Press(frm, "btnNext_Click");
            Assert.Equal("C", Shown(frm));
            Press(frm, "btnFirst_Click");
            Assert.Equal("A", Shown(frm));
        }

        [Fact]
        public void EmptyItemNoIsNotSaved()
        {
            var frm = Open<frmItems>();

            Press(frm, "btnAddNew_Click");
            Fill(frm, "txtItemd", "沒有料號的商品");
            Press(frm, "btnSaveChange_Click");

            Assert.Contains("料號: 必須輸入", Messages);
            // A count of zero shows no items row was written for the refused save.
            Assert.Equal(0, new itemsBLL().GetTotalCount());
            Assert.Equal(1, frm.myform.TBStatus);
        }

        [Fact]
        public void ExcelHoldsTheListedRows()
        {
            NewItems("A-1", "B-1", "A-2");
            var frm = Open<frmItems>();
            // The test expects the export at this path: the Personal folder, the form caption
            // without slashes, today's date as yyyyMMdd, and .xlsx.
            string file = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal),
                frm.Text.Replace("/", "") + "-" + DateTime.Now.ToString("yyyyMMdd") + ".xlsx");
            // Deleting first keeps a file from an earlier run from passing the read below;
            // File.Delete does not throw when the file is absent.
            File.Delete(file);

            // The filter A- is expected to list A-1 and A-2 but not B-1.
            Fill(frm, "txtQryItemMix", "A-");
            Press(frm, "btnQry_Click");
            Press(frm, "btnExcel_Click");

            // Without a header row, MiniExcel keys each column by its letter, so row 0 is the
            // header and column B holds the item number.
            var rows = MiniExcelLibs.MiniExcel.Query(file, sheetName: "sdQry").Cast<IDictionary<string, object>>().ToList();
            Assert.Equal("料號", rows[0]["B"]);
            Assert.Equal(new object[] { "A-1", "A-2" }, rows.Skip(1).Select(r => r["B"]).ToArray());
            File.Delete(file);
        }
    }
}
