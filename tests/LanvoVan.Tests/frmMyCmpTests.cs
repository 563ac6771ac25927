using System.Reflection;
using System.Windows.Forms;
using CRM;
using Dapper;
using FarPoint.Win.Spread;
using Xunit;

namespace LanvoVan.Tests
{
    public class frmMyCmpTests : AppTest
    {
        static T Field<T>(frmMyCmp frm, string name) =>
            (T)typeof(frmMyCmp).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm);

        [Fact]
        public void EditNameAndAddTerm_SavesToMyCmpAndTerms()
        {
            var frm = Open<frmMyCmp>();
            frm.btnEdit_Click(null, null);

            Field<TextBox>(frm, "txtMyCmpName").Text = "藍沃凡貿易";
            Field<CheckBox>(frm, "chkTaxType1").Checked = true;
            var sd = Field<SheetView>(frm, "sd");
            int row = sd.RowCount - 1;
            sd.SetText(row, frmMyCmp.sdCCols.Code, "M30");
            sd.SetText(row, frmMyCmp.sdCCols.Title, "月結30天");
            sd.SetText(row, frmMyCmp.sdCCols.Flag, "Y");
            frm.btnSaveChange_Click(null, null);

            Assert.Equal("藍沃凡貿易", new mycmpBLL().GetMyCmp().cmpname);
            Assert.Equal("月結30天", new termsBLL().GetItemByCode("M30").termsd);
        }

        [Fact]
        public void TermUsedByACompany_IsNotDeleted()
        {
            using (var db = new OleDbConnection(DB.strcnndapper))
            {
                db.Execute("insert into terms (termscode, termsd, isUse) values ('C60', '貨到60天', 1)");
                db.Execute("insert into cmp (cmpcode, cmpname, termsId) values ('A001', '甲公司', @id)",
                    new { id = new termsBLL().GetItemByCode("C60").termsId });
            }
            var frm = Open<frmMyCmp>();
            frm.btnEdit_Click(null, null);
            Field<CheckBox>(frm, "chkTaxType1").Checked = true;
            Field<Syncfusion.Windows.Forms.Tools.TabControlAdv>(frm, "TabControlMain").SelectedTab = Field<Syncfusion.Windows.Forms.Tools.TabPageAdv>(frm, "tabPageTerms");
            var sd = Field<SheetView>(frm, "sd");
            sd.ActiveRowIndex = 0;

            frm.btnGridDelete_Click(null, null);
            frm.btnSaveChange_Click(null, null);

            Assert.Contains("已有客戶/供應商對應此付款條件。", Messages);
            Assert.NotNull(new termsBLL().GetItemByCode("C60"));
        }
    }
}
