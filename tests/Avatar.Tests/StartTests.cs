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
                main.ChangeActiveTab(false);
                Assert.Same(FrmList.Instance, main.ActiveMdiChild);
                main.MainMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == "批量开单").PerformClick();
                Assert.Same(main, FrmBatchCreate.Instance.MdiParent);
                Assert.True(FrmBatchCreate.Instance.Visible);
            });
        }
    }
}
