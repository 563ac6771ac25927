/*
 * Drives the F4 look-up of EEBaseFunction.fQry_Show for a text box named txtIsUse holding N. The
 * OnDialog handler collects column 1 of the look-up's sheet, makes row 0 active and confirms it.
 * Only N may be listed, and the box gets N back with a non-empty id in Tag.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using CRM;
using FarPoint.Win.Spread;
using Xunit;

namespace LanvoVan.Tests
{
    public class LookupTests : AppTest
    {
        [Fact]
        public void F4LookUpListsTheRowsMatchingWhatWasTypedAndHandsBackTheChosenOne()
        {
            var listed = new List<string>();
            OnDialog = f =>
            {
                SheetView sd = (SheetView)Call(f, "sd");
                for (int r = 0; r < sd.RowCount; r++) listed.Add(sd.GetText(r, 1));
                sd.SetActiveCell(0, 1);
                Call(f, "setSelected");
            };
            var txt = new TextBox { Name = "txtIsUse", Text = "N" };

            string id = new EEBaseFunction().fQry_Show(txt);

            Assert.Equal(new[] { "N" }, listed);
            Assert.Equal("N", txt.Text);
            Assert.Equal(id, txt.Tag);
            Assert.NotEmpty(id);
        }
    }
}
