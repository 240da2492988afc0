/*
 * Drives the receipt edit form and the receipt list through the UI helpers on the UI thread. Each
 * test starts fresh, adds receipts on FrmEdit, chooses rows in the list grid, then edits or
 * previews. It checks the forms, the open tips, the database rows and the report pages.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;

namespace Avatar.Tests
{
    public class FrmListTests
    {
        /// <summary>
        /// Looked up by reflection on every use; read its rows only inside UI.Run, since the grid
        /// belongs to the UI thread.
        /// </summary>
        static DataGridView Grid { get { return UI.Get<DataGridView>(FrmList.Instance, "gridReceipt"); } }

        /// <summary>
        /// Filling both texts and clicking in one UI.Run means the click sees the values just set.
        /// </summary>
        static void AddReceipt(string customerName, string amount)
        {
            UI.Run(() =>
            {
                UI.Get<TextEdit>(FrmEdit.Instance, "txtCustomerName").Text = customerName;
                UI.Get<TextEdit>(FrmEdit.Instance, "txtItem1").Text = amount;
                UI.Get<Button>(FrmEdit.Instance, "btnAdd").PerformClick();
            });
        }

        [Fact]
        public void EditChosenReceipt_UpdatesRowAndReturnsToNewReceipt()
        {
            UI.Start();
            AddReceipt("张三", "10");
            UI.Run(() =>
            {
                // After a fresh start the only receipt is 000001, so the list's edit button loads
                // that row into FrmEdit and enables its edit button.
                UI.Get<Button>(FrmList.Instance, "btnEdit").PerformClick();
                Assert.True(FrmEdit.Instance.btnEdit.Enabled);
                Assert.Equal("张三", UI.Get<TextEdit>(FrmEdit.Instance, "txtCustomerName").Text);
                Assert.Equal("000001", FrmEdit.Instance.lblReceiptNo.Text);
                // "5x" is not a number, so this click is refused, the edit button stays enabled
                // and the format tip is checked below.
                UI.Get<TextEdit>(FrmEdit.Instance, "txtItem1").Text = "5x";
                FrmEdit.Instance.btnEdit.PerformClick();
                Assert.True(FrmEdit.Instance.btnEdit.Enabled);
                UI.Get<TextEdit>(FrmEdit.Instance, "txtItem1").Text = "25";
            });
            Assert.Contains("收费项目金额格式不正确", UI.Tips());
            // A failed update keeps the receipt open and reports no success.
            Assert.True(DBHelper.Update(new System.Text.StringBuilder("create trigger NoEdit before update on tb_ReceiptMain begin select raise(abort, 'locked'); end")));
            // The trigger aborts any update of tb_ReceiptMain, so this click fails in the database
            // rather than in the form.
            UI.Run(() => FrmEdit.Instance.btnEdit.PerformClick());
            Assert.DoesNotContain("修改成功！", UI.Tips());
            Assert.True(UI.Run(() => FrmEdit.Instance.btnEdit.Enabled));
            Assert.True(DBHelper.Update(new System.Text.StringBuilder("drop trigger NoEdit")));
            UI.Run(() =>
            {
                // With the trigger gone the update goes through, the edit button turns off and the
                // first grid row shows the new total of 25.
                FrmEdit.Instance.btnEdit.PerformClick();
                Assert.False(FrmEdit.Instance.btnEdit.Enabled);
                Assert.Equal("25", Grid.Rows[0].Cells["合计金额"].Value);
            });
            Assert.Contains("修改成功！", UI.Tips());
            DataRow row = UI.Query("select * from tb_ReceiptMain").Rows.Cast<DataRow>().Single();
            Assert.Equal("贰拾伍元整", row["TotalBig"]);
            // Only this successful update counts: the refused "5x" attempt and the aborted one
            // leave the edit count at 1.
            Assert.Equal(1L, row["DataEditCount"]);
            // After a successful edit the form goes back to a new receipt, which takes the next
            // number.
            Assert.Equal("000002", UI.Run(() => FrmEdit.Instance.lblReceiptNo.Text));
        }

        [Fact]
        public void PreviewChosenRows_PrintsOnePagePerReceiptWithItsOwnValues()
        {
            UI.Start();
            AddReceipt("张三", "10");
            AddReceipt("李四", "20");
            UI.Run(() =>
            {
                // The newest receipt is listed first in the grid.
                Assert.Equal("000002", Grid.Rows[0].Cells["单据编号"].Value);
                Grid.SelectAll();
                UI.Get<Button>(FrmList.Instance, "btnPreview").PerformClick();
            });
            Assert.True(ALLHelper.IsPreview);
            // ReceiptMain.Id holds the chosen receipt ids joined by commas.
            Assert.Equal(2, ReceiptMain.Id.Split(',').Length);
            var pages = ReportHelper.GetPages();
            Assert.Equal(2, pages.Count);
            // Page 0 is receipt 000001, so the pages run oldest first while the grid runs newest
            // first.
            Assert.Contains("单据编号：000001", pages[0]);
            Assert.Contains("客户名称：张三", pages[0]);
            Assert.Contains("大写：贰拾元整", pages[1]);
            Assert.DoesNotContain("[", pages[1]);
            // With no printer available the preview ends with this tip instead of a modal window,
            // yet the pages are still built.
            Assert.Contains("没有安装打印机，无法预览或打印", UI.Tips());
        }
    }
}
