/*
 * Opens the main window and checks that it is an MDI container whose main menu strip has the two
 * expected captions among its top-level items.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace IS.DaldeNia.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowIsMdiContainerWithItsMenu()
        {
            using (var form = new MainForm())
            {
                Assert.True(form.IsMdiContainer);
                var captions = form.MainMenuStrip.Items.Cast<ToolStripItem>().Select(i => i.Text).ToList();
                Assert.Contains("Справочники", captions);
                Assert.Contains("Реестры", captions);
            }
        }
    }
}
