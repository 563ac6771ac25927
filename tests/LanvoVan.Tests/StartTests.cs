/*
 * Checks that the main window is an MDI container and that each drop-down entry of its menus,
 * except the System menu, opens exactly one new visible MDI child without any message box. The
 * failing entry is named by its text.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LanvoVan.Tests
{
    public class StartTests : AppTest
    {
        [Fact]
        public void TheMainWindowOpensEveryFormOfItsMenu()
        {
            Assert.True(Main.IsMdiContainer);
            var entries = Main.menuMain.Items.Cast<ToolStripMenuItem>().Where(m => m != Main.menuSystem).SelectMany(m => m.DropDownItems.Cast<ToolStripItem>()).ToList();
            Assert.NotEmpty(entries);
            foreach (ToolStripItem entry in entries)
            {
                int before = Main.MdiChildren.Length;
                entry.PerformClick();
                Application.DoEvents();
                Assert.True(Main.MdiChildren.Length == before + 1, entry.Text);
                Assert.True(Main.ActiveMdiChild.Visible, entry.Text);
            }
            Assert.Empty(Messages);
        }
    }
}
