using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Xunit;

namespace Avatar.Tests
{
    public class FrmReceiptNoTests
    {
        [Fact]
        public void SavedRule_GivesNextNumberOnNewReceipt()
        {
            UI.Start();
            UI.Run(() =>
            {
                UI.Raise(UI.Get<LayoutControlItem>(FrmEdit.Instance, "itemReceiptNo"), "DoubleClick", EventArgs.Empty);
                FrmReceiptNo rule = Application.OpenForms.OfType<FrmReceiptNo>().Single();
                UI.Get<TextEdit>(rule, "txtPrefix").Text = "SJ";
                UI.Get<NumericUpDown>(rule, "numNumLong").Value = 4;
                UI.Get<NumericUpDown>(rule, "numCurrNum").Value = 7;
                UI.Get<CheckBox>(rule, "chkOverAgain").Checked = true;
                UI.Get<Button>(rule, "btnSave").PerformClick();
                Assert.True(rule.IsDisposed);
            });
            Assert.Equal("SJ" + DateTime.Now.ToString("yyyyMMdd") + "0007", UI.Run(() => FrmEdit.Instance.lblReceiptNo.Text));
            Assert.Equal("4", IniHelper.GetString("ReceiptNo", "NumLong", "", null));
        }
    }
}
