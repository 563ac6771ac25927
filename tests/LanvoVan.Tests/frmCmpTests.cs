/*
 * Tests frmCmp on companies saved through the form or inserted directly. A company filled in
 * through the form must be stored with its type, terms and payment codes turned into their ids,
 * and TBStatus must drop back to 0. A duplicate code must be reported, not stored a second time,
 * and leave the form at TBStatus 1. The business-date buttons are checked against one company with
 * a recent sales order and another with only an old purchase order.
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
    /// <summary>客戶/供應商 (frmCmp): add and save, the duplicate-code check, the business-date filter of the query.</summary>
    public class frmCmpTests : AppTest
    {
        /// <summary>
        /// Sets the Text of any private control found by its field name, whatever its control type.
        /// </summary>
        static void Fill(frmCmp frm, string name, string text) => ((Control)Call(frm, name)).Text = text;

        static void Exec(string sql, object param = null)
        {
            using (var db = new OleDbConnection(DB.strcnndapper)) db.Execute(sql, param);
        }

        /// <summary>
        /// Inserts a company whose code, name and short name are all the given code, and returns
        /// the cmpId it was given.
        /// </summary>
        static int NewCmp(string code)
        {
            Exec("insert into cmp (cmpcode, cmpname, cmpsname) values (@code, @code, @code)", new { code });
            return new cmpBLL().GetItemByCode(code).cmpId;
        }

        [Fact]
        public void AddFillSaveReadBack()
        {
            var frm = Open<frmCmp>();

            frm.btnAddNew_Click(null, EventArgs.Empty);
            Fill(frm, "txtCmpCode", "A001");
            Fill(frm, "txtCmpName", "大同貿易");
            Fill(frm, "txtCmpType", "C");
            Fill(frm, "txtTerms", "M30");
            Fill(frm, "txtPayType", "CASH");
            Fill(frm, "txtPhone", "02-2345-6789");
            Fill(frm, "txtAddress", "台北市中山路1號");
            frm.btnSaveChange_Click(null, EventArgs.Empty);

            var cmp = new cmpBLL().GetItemByCode("A001");
            Assert.NotNull(cmp);
            // cmpsname was not filled, yet it is expected to carry the name that was typed.
            Assert.Equal("大同貿易", cmp.cmpsname);
            Assert.Equal("02-2345-6789", cmp.phone);
            Assert.Equal(new cmptypeBLL().GetItemByCode("C").cmptypeId, cmp.cmptypeId);
            Assert.Equal(new termsBLL().GetItemByCode("M30").termsId, cmp.termsId);
            Assert.Equal(new paytypeBLL().GetItemByCode("CASH").paytypeId, cmp.paytypeId);
            Assert.Equal(0, frm.myform.TBStatus);
        }

        [Fact]
        public void DuplicateCodeIsRefused()
        {
            NewCmp("A001");
            var frm = Open<frmCmp>();

            frm.btnAddNew_Click(null, EventArgs.Empty);
            Fill(frm, "txtCmpCode", "A001");
            Fill(frm, "txtCmpName", "另一家公司");
            Fill(frm, "txtCmpType", "C");
            frm.btnSaveChange_Click(null, EventArgs.Empty);

            Assert.Contains(Messages, m => m.Contains("代碼已存在"));
            Assert.Equal(1, new cmpBLL().GetItemCountByCode("A001"));
            Assert.Equal(1, frm.myform.TBStatus);
        }

        [Fact]
        public void QueryFiltersByBusinessDate()
        {
            int recent = NewCmp("RECENT"), old = NewCmp("OLD");
            // The sales order is 10 days old and the purchase order 8 months old. The one-month
            // button must list only RECENT and the six-month button only OLD.
            Exec("insert into so1 (cmpId, orderdate) values (@cmpId, @orderdate)", new { cmpId = recent, orderdate = DateTime.Today.AddDays(-10) });
            Exec("insert into po1 (cmpId, orderdate) values (@cmpId, @orderdate)", new { cmpId = old, orderdate = DateTime.Today.AddMonths(-8) });
            var frm = Open<frmCmp>();
            var sdQry = (SheetView)Call(frm, "sdQry");
            Func<string[]> codes = () => Enumerable.Range(0, sdQry.RowCount).Select(r => sdQry.GetText(r, frmCmp.sdQCols.cmpcode)).ToArray();

            // The click handlers are private, so Call invokes them with a null sender; codes
            // re-reads sdQry after each click.
            Call(frm, "btnBiz1Mth_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { "RECENT" }, codes());

            Call(frm, "btnNoBiz6Mth_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { "OLD" }, codes());
        }
    }
}
