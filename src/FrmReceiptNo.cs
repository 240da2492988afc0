/*
 * Edits the receipt-number rule and shows a live preview of the next number. On load,
 * ReceiptNoHelper.GetReceiptNo reads the rule into the static ReceiptNo fields, and the controls
 * are filled from them. Each later change writes the controls back into ReceiptNo and rebuilds
 * NewReceiptNo for the preview. Saving writes the rule to the INI file, refreshes the number on
 * the edit form and switches to that form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Avatar
{
    /// <summary> 单号规则：前缀、流水号位数、当前流水号、每天重新开始 </summary>
    public class FrmReceiptNo : XtraForm
    {
        private TableLayoutPanel tableMain;
        private TextEdit txtPrefix;
        private NumericUpDown numNumLong;
        private NumericUpDown numCurrNum;
        private CheckBox chkOverAgain;
        private LabelControl lblNewReceiptNo;
        private SimpleButton btnSave;

        public FrmReceiptNo() { InitializeComponent(); }

        private void InitializeComponent()
        {
            txtPrefix = new TextEdit { Dock = DockStyle.Fill };
            numNumLong = new NumericUpDown { Minimum = 1, Maximum = 20, Dock = DockStyle.Fill };
            numCurrNum = new NumericUpDown { Minimum = 1, Maximum = 999999999, Dock = DockStyle.Fill };
            chkOverAgain = new CheckBox { Text = "每天从1开始，单号含日期", AutoSize = true };
            lblNewReceiptNo = new LabelControl { ForeColor = Color.Red, Dock = DockStyle.Fill };
            btnSave = new SimpleButton { Name = "btnSave", Text = "保存", Size = new Size(120, 34) };
            btnSave.Click += btnSave_Click;
            tableMain = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(12) };
            tableMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110));
            tableMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            string[] captions = { "单号前缀", "流水号位数", "当前流水号", "重新开始", "下一单号", "" };
            Control[] controls = { txtPrefix, numNumLong, numCurrNum, chkOverAgain, lblNewReceiptNo, btnSave };
            for (int i = 0; i < controls.Length; i++)
            {
                tableMain.Controls.Add(new Label { Text = captions[i], TextAlign = ContentAlignment.MiddleLeft, Dock = DockStyle.Fill }, 0, i);
                tableMain.Controls.Add(controls[i], 1, i);
            }
            Controls.Add(tableMain);
            ClientSize = new Size(420, 260);
            Text = "单号规则";
            Load += FrmReceiptNo_Load;
        }

        private void FrmReceiptNo_Load(object sender, EventArgs e)
        {
            ReceiptNoHelper.GetReceiptNo();
            txtPrefix.Text = ReceiptNo.Prefix;
            numNumLong.Value = ReceiptNo.NumLong;
            numCurrNum.Value = ReceiptNo.CurrNum;
            chkOverAgain.Checked = ReceiptNo.OverAgain;
            // Handlers are attached only after the controls are filled, so filling them does not
            // trigger previews one by one. A single preview is then made on the next lines.
            txtPrefix.EditValueChanged += (s, args) => ShowNewReceiptNo();
            numNumLong.ValueChanged += (s, args) => ShowNewReceiptNo();
            numCurrNum.ValueChanged += (s, args) => ShowNewReceiptNo();
            chkOverAgain.CheckedChanged += (s, args) => ShowNewReceiptNo();
            ShowNewReceiptNo();
        }

        /// <summary> 按界面上的规则显示单号 </summary>
        private void ShowNewReceiptNo()
        {
            // This overwrites the shared ReceiptNo fields even when the change is never saved.
            ReceiptNo.Prefix = txtPrefix.Text;
            ReceiptNo.NumLong = (int)numNumLong.Value;
            ReceiptNo.CurrNum = (int)numCurrNum.Value;
            ReceiptNo.OverAgain = chkOverAgain.Checked;
            ReceiptNoHelper.CreateNewReceiptNo();
            lblNewReceiptNo.Text = ReceiptNo.NewReceiptNo;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            IniHelper.WriteString("ReceiptNo", "Prefix", txtPrefix.Text);
            IniHelper.WriteInt("ReceiptNo", "NumLong", (int)numNumLong.Value);
            IniHelper.WriteInt("ReceiptNo", "CurrNum", (int)numCurrNum.Value);
            IniHelper.WriteBoolean("ReceiptNo", "OverAgain", chkOverAgain.Checked);
            // GetReceiptNo re-reads the INI values just written and skips any number already used.
            // For example, with current number 5 and receipts 5 and 6 existing, the label shows
            // the number for 7.
            FrmEdit.Instance.lblReceiptNo.Text = ReceiptNoHelper.GetReceiptNo();
            MT.Ok("单号规则已保存");
            Close();
            // The form closes before the switch, which makes the edit form active.
            FrmMain.Instance.ChangeActiveTab(true);
        }
    }
}
