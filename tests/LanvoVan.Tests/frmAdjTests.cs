/*
 * Tests stock adjustments in frmAdj against one stocked item, A001, added before the form opens.
 * SaveNewAdjustment enters an IN adjustment of 5 through the form's own button handlers.
 * StockOfDefaultBin reads the item's stock row and requires it to sit in the bin with code A.
 * Saving must raise that stock to 5, and deleting the line and saving again must bring it back to
 * 0.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CRM;
using Dapper;
using FarPoint.Win.Spread;
using Xunit;

namespace LanvoVan.Tests
{
    public class frmAdjTests : AppTest
    {
        readonly frmAdj frm;
        readonly int barcodeId;

        public frmAdjTests()
        {
            using (var db = new OleDbConnection(DB.strcnndapper))
            {
                db.Execute("insert into items (itemno, itemd, unit, isstock) values ('A001', '螺絲', 'PCS', 1)");
                // The insert does not set barcodeId, so it is read back by item number.
                barcodeId = db.Query<int>("select barcodeId from items where itemno = 'A001'").Single();
            }
            frm = Open<frmAdj>();
        }

        /// <summary>調整單存檔時數量記入預設儲位(apsettings DFBinCode)</summary>
        CRM.Models.stock StockOfDefaultBin()
        {
            CRM.Models.stock stock = new stockBLL().GetstockByBarcodeId(barcodeId);
            Assert.Equal(new stockbinBLL().GetstockbinBybincode("A").binId, stock.binId);
            return stock;
        }

        void SaveNewAdjustment()
        {
            frm.btnAddNew_Click(null, EventArgs.Empty);
            ((MaskedTextBox)Call(frm, "txtAdjDate")).Text = "2024/05/06";
            ((TextBox)Call(frm, "txtAdjType")).Text = "IN";
            frm.sd.SetText(0, frmAdj.sdCCols.itemno, "A001");
            frm.sd.SetText(0, frmAdj.sdCCols.qty, "5");
            frm.btnSaveChange_Click(null, EventArgs.Empty);
        }

        [Fact]
        public void SavingAnAdjustmentPutsTheQuantityIntoTheDefaultBin()
        {
            SaveNewAdjustment();

            Assert.Equal(1, new adj1BLL().GetTotalCount());
            Assert.Equal(5, StockOfDefaultBin().stockqty);
        }

        [Fact]
        public void DeletingItsLinesMovesTheStockBack()
        {
            SaveNewAdjustment();

            frm.btnEdit_Click(null, EventArgs.Empty);
            ((FpSpread)Call(frm, "ssn")).Focus();
            frm.sd.SetActiveCell(0, frmAdj.sdCCols.itemno);
            frm.btnGridDelete_Click(null, EventArgs.Empty);
            frm.btnSaveChange_Click(null, EventArgs.Empty);

            Assert.Equal(0, StockOfDefaultBin().stockqty);
        }
    }
}
