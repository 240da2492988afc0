/*
 * Checks that login refuses unknown names and loads the known user's power, and that the main
 * window holds the edit and list forms as MDI children, switches between them and opens batch
 * creation from its menu.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Avatar.Tests
{
    public class StartTests
    {
        [Fact]
        public void Login_RefusesUnknownNameAndLoadsPowerOfKnownOne()
        {
            UI.Start();
            Assert.False(Program.Login("nobody"));
            // A quoted name that would match every row if pasted into SQL text is still refused.
            Assert.False(Program.Login("' or ''='"));
            Assert.True(Program.Login("user"));
            Assert.Equal("操作员", CurrentUser.Power);
        }

        [Fact]
        public void MainWindow_HoldsEditAndListAndOpensBatchFromMenu()
        {
            FrmMain main = UI.Start();
            UI.Run(() =>
            {
                Assert.Same(main, FrmEdit.Instance.MdiParent);
                Assert.Same(main, FrmList.Instance.MdiParent);
                // false makes the list the active child; true makes the edit form active again.
                main.ChangeActiveTab(false);
                Assert.Same(FrmList.Instance, main.ActiveMdiChild);
                main.MainMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == "批量开单").PerformClick();
                Assert.Same(main, FrmBatchCreate.Instance.MdiParent);
                Assert.True(FrmBatchCreate.Instance.Visible);
                // A user's close of 新开单据 or 开单记录 leaves it to its menu entry; the main window's close ends all.
                FrmEdit.Instance.Close();
                FrmList.Instance.Close();
                main.ChangeActiveTab(true);
                // After its close the edit form can still be made active, so a user's close did
                // not dispose it.
                Assert.Same(FrmEdit.Instance, main.ActiveMdiChild);
                main.Close();
                Assert.True(FrmEdit.Instance.IsDisposed && FrmList.Instance.IsDisposed && main.IsDisposed);
            });
        }
    }
}
