/*
 * Exercises the company-settings form frmMyCmp by calling its public edit, save and grid-delete
 * handlers directly, then reading back through the BLL classes and Messages. The first test saves
 * twice on one form: first a name change with the terms grid untouched, then a new terms row typed
 * into the grid's last row. The second test seeds a term that a cmp row refers to and checks that
 * the form refuses to delete it.
 */
using System.Windows.Forms;
using CRM;
using Dapper;
using FarPoint.Win.Spread;
using Xunit;

namespace LanvoVan.Tests
{
    public class frmMyCmpTests : AppTest
    {
        [Fact]
        public void ChangedNameSavesWithNoGridRowTypedThenAnAddedTermSaves()
        {
            var frm = Open<frmMyCmp>();
            frm.btnEdit_Click(null, null);
            ((TextBox)Call(frm, "txtMyCmpName")).Text = "藍沃凡貿易";
            frm.btnSaveChange_Click(null, null);

            // The message list must equal exactly this one entry, so no other prompt was raised by
            // the save.
            Assert.Equal(new[] { "存檔成功!" }, Messages);   // no refusal of an empty terms / pay-type row
            Assert.Equal("藍沃凡貿易", new mycmpBLL().GetMyCmp().cmpname);

            frm.btnEdit_Click(null, null);
            var sd = (SheetView)Call(frm, "sd");
            // New terms are typed into the grid's last row, with code, title and flag in the
            // columns that sdCCols names.
            int row = sd.RowCount - 1;
            sd.SetText(row, frmMyCmp.sdCCols.Code, "M60");
            sd.SetText(row, frmMyCmp.sdCCols.Title, "月結60天");
            sd.SetText(row, frmMyCmp.sdCCols.Flag, "Y");
            frm.btnSaveChange_Click(null, null);

            Assert.Equal("月結60天", new termsBLL().GetItemByCode("M60").termsd);
        }

        [Fact]
        public void TermUsedByACompanyIsNotDeleted()
        {
            using (var db = new OleDbConnection(DB.strcnndapper))
            {
                // The cmp row below points at this term's termsId, creating the reference that
                // must block the delete.
                db.Execute("insert into terms (termscode, termsd, isUse) values ('C60', '貨到60天', 1)");
                db.Execute("insert into cmp (cmpcode, cmpname, termsId) values ('A001', '甲公司', @id)",
                    new { id = new termsBLL().GetItemByCode("C60").termsId });
            }
            var frm = Open<frmMyCmp>();
            frm.btnEdit_Click(null, null);
            ((TabControl)Call(frm, "TabControlMain")).SelectedTab = (TabPage)Call(frm, "tabPageTerms");
            var sd = (SheetView)Call(frm, "sd");
            // Row 0 is where C60 sits; the final assertion reads it from there.
            sd.ActiveRowIndex = 0;

            frm.btnGridDelete_Click(null, null);

            Assert.Contains("已有客戶/供應商對應此付款條件。", Messages);
            // After the refusal, the term is still in the grid row.
            Assert.Equal("C60", sd.GetText(0, frmMyCmp.sdCCols.Code));
        }
    }
}
