/*
 * Opens the receipt-number rule dialog by raising the DoubleClick of FrmEdit's receipt-number
 * layout item, then sets a prefix, a length, a current number and daily restart, and saves. It
 * checks the number that FrmEdit now shows and the value written to Avatar.ini. Reopening the
 * dialog must load the saved values back.
 */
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
                // UI.Raise calls the handlers through the item's private event field, because the
                // layout item offers no method that fires it.
                UI.Raise(UI.Get<LayoutControlItem>(FrmEdit.Instance, "itemReceiptNo"), "DoubleClick", EventArgs.Empty);
                FrmReceiptNo rule = Application.OpenForms.OfType<FrmReceiptNo>().Single();
                // The dialog previews the same number that the edit form shows.
                Assert.Equal(FrmEdit.Instance.lblReceiptNo.Text, UI.Get<LabelControl>(rule, "lblNewReceiptNo").Text);
                UI.Get<TextEdit>(rule, "txtPrefix").Text = "SJ";
                UI.Get<NumericUpDown>(rule, "numNumLong").Value = 4;
                UI.Get<NumericUpDown>(rule, "numCurrNum").Value = 7;
                UI.Get<CheckBox>(rule, "chkOverAgain").Checked = true;
                UI.Get<Button>(rule, "btnSave").PerformClick();
                // Save disposes the dialog, so the later Single() finds only the reopened one.
                Assert.True(rule.IsDisposed);
            });
            // With these settings the number is the prefix, then today's date, then 7 padded to 4
            // digits.
            Assert.Equal("SJ" + DateTime.Now.ToString("yyyyMMdd") + "0007", UI.Run(() => FrmEdit.Instance.lblReceiptNo.Text));
            Assert.Equal("4", IniHelper.GetString("ReceiptNo", "NumLong", "", null));
            UI.Run(() =>
            {
                UI.Raise(UI.Get<LayoutControlItem>(FrmEdit.Instance, "itemReceiptNo"), "DoubleClick", EventArgs.Empty);
                FrmReceiptNo rule = Application.OpenForms.OfType<FrmReceiptNo>().Single();
                Assert.Equal("SJ", UI.Get<TextEdit>(rule, "txtPrefix").Text);
                Assert.Equal(4, UI.Get<NumericUpDown>(rule, "numNumLong").Value);
                Assert.Equal(7, UI.Get<NumericUpDown>(rule, "numCurrNum").Value);
                Assert.True(UI.Get<CheckBox>(rule, "chkOverAgain").Checked);
                Assert.Equal(FrmEdit.Instance.lblReceiptNo.Text, UI.Get<LabelControl>(rule, "lblNewReceiptNo").Text);
            });
        }
    }
}
