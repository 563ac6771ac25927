/*
 * Tests envelope printing in frmEnvelop. A query by part of a company name fills the list, and
 * each print fills the preview sheet sdDetailClone from the chosen company and from the program's
 * own company record. The preview's non-blank texts are then compared in order. AssertNothingCut
 * measures each cell's text in the detail font and requires it to fit the columns the cell spans.
 */
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CRM;
using Dapper;
using FarPoint.Win.Spread;
using Xunit;

namespace LanvoVan.Tests
{
    public class frmEnvelopTests : AppTest
    {
        frmEnvelop Query(string text)
        {
            var frm = Open<frmEnvelop>();
            ((TextBox)Call(frm, "txtQryCmpMix")).Text = text;
            frm.btnQry_Click(null, null);
            return frm;
        }

        static string[] Texts(SheetView sd)
        {
            // Reads the sheet row by row, left to right, dropping blank cells, so the result is
            // the printed texts in reading order.
            return Enumerable.Range(0, sd.RowCount).SelectMany(r => Enumerable.Range(0, sd.ColumnCount).Select(c => sd.GetText(r, c))).Where(t => t != "").ToArray();
        }

        /// <summary>Each line's text, as wide as it prints (hundredths of an inch), fits the columns its cell spans: nothing is cut.</summary>
        static void AssertNothingCut(frmEnvelop frm, SheetView preview)
        {
            // Pixel width times 100 divided by DpiX gives hundredths of an inch, the unit compared
            // with the summed column widths, and 4 is added as a margin. The 1×1 bitmap only
            // supplies a Graphics to measure with.
            using (var g = Graphics.FromImage(new Bitmap(1, 1)))
                for (int r = 0; r < preview.RowCount; r++)
                    for (int c = 0; c < preview.ColumnCount; c++)
                        Assert.True(g.MeasureString(preview.GetText(r, c), ((Control)Call(frm, "ssnDetailClone")).Font).Width * 100 / g.DpiX + 4
                            <= Enumerable.Range(c, preview.Cells[r, c].ColumnSpan).Sum(i => preview.Columns[i].Width), preview.GetText(r, c));
        }

        [Fact]
        public void EachChosenCompanyIsPrintedInFullOnTheTemplateWithTheReturnAddress()
        {
            var db = new OleDbConnection(DB.strcnndapper);
            // Both company names contain 公司, so the query lists E001 and then E002. mycmp row 1
            // supplies the return address.
            db.Execute("insert into cmp (cmpcode, cmpname, receiverinvoice, zipcodeinvoice, addressinvoice) values"
                + " ('E001', '竹北科技股份有限公司', '竹北科技股份有限公司', '302', '新竹縣竹北市縣政九路66號'), ('E002', '乙公司', '乙公司', '200', '基隆市中正區中正路88號')");
            db.Execute("update mycmp set zipcode = '114', address = '台北市內湖區瑞光路300號' where cmpId = 1");
            frmEnvelop frm = Query("公司");
            var preview = (SheetView)Call(frm, "sdDetailClone");

            frm.btnPrint_Click(null, null);
            string[] first = Texts(preview);
            AssertNothingCut(frm, preview);
            // the user moves down to the second company
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Call(frm, "ssnQry"), new object[] { new KeyEventArgs(Keys.Down) });
            frm.btnPrint_Click(null, null);
            string[] second = Texts(preview);
            AssertNothingCut(frm, preview);

            Assert.Equal(new[] { "114", "掛號函件", "我的公司", "台北市內湖區瑞光路300號", "302", "新竹縣竹北市縣政九路66號", "竹北科技股份有限公司" }, first);
            Assert.Equal(new[] { "114", "掛號函件", "我的公司", "台北市內湖區瑞光路300號", "200", "基隆市中正區中正路88號", "乙公司" }, second);
            Assert.Equal(new[] { "", "" }, Messages); // the two (untitled) print previews, no message box
        }

        [Fact]
        public void PrintingWithNoCompanyChosenIsStopped()
        {
            // No company matches, so nothing is chosen: the only message is the instruction, with
            // no untitled preview before it.
            frmEnvelop frm = Query("沒有這家");

            frm.btnPrint_Click(null, null);

            Assert.Equal(new[] { "請於左邊資料點選要列印之客戶／供應商代號，再點選「F8 列印」" }, Messages);
        }
    }
}
