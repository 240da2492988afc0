/*
 * Drives the receipt entry form FrmEdit after UI.Start, which can take a user name and INI lines.
 * Tests set editor values or click buttons found by field name, then check the database, the INI
 * settings, other forms and the tips shown. Caption clicks and double-clicks are sent through
 * UI.Raise on the layout items' events. Field names are strings here, so renaming a designer field
 * breaks these tests only at run time.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Xunit;

namespace Avatar.Tests
{
    public class FrmEditTests
    {
        static FrmEdit Edit { get { return FrmEdit.Instance; } }

        static T Field<T>(string name) { return UI.Get<T>(Edit, name); }

        static void Type(string field, string text) { UI.Run(() => Field<TextEdit>(field).Text = text); }

        static void Click(string button) { UI.Run(() => Field<Button>(button).PerformClick()); }

        static DataTable Receipts() { return UI.Query("select * from tb_ReceiptMain order by ReceiptNo"); }

        [Fact]
        public void Open_FillsListsRestoresLastInputsAndTranslatesCaptions()
        {
            // StatusIndex=1 selects the second status, 未收款, and txtItem1, Cycle and MainRemark
            // come back as saved.
            UI.Start("admin", "[Main]", "txtItem1=12", "Cycle=季付", "MainRemark=感谢惠顾", "StatusIndex=1");
            UI.Run(() =>
            {
                Assert.Equal("未收款", Edit.cbbStatus.Text);
                // The lists come from the seeded tables: two users as payees, three cycles, four
                // pay types, two customers and two templates, the first checked as default.
                Assert.Equal(new object[] { "admin", "user" }, Field<ComboBoxEdit>("cbbPayee").Properties.Items.ToArray());
                Assert.Equal(3, Field<ComboBoxEdit>("cbbCycle").Properties.Items.Count);
                Assert.Equal(4, Field<CheckedComboBoxEdit>("cbbPaytype").Properties.Items.Count);
                Assert.Equal(2, ((DataTable)Field<GridLookUpEdit>("cbbCustomerNo").Properties.DataSource).Rows.Count);
                PopupMenu menu = Field<PopupMenu>("pmTemplate");
                Assert.Equal(new[] { "标准收据", "简易收据" }, menu.ItemLinks.Select(l => l.Item.Caption));
                Assert.True(((BarCheckItem)menu.ItemLinks[0].Item).Checked);
                Assert.Equal("12", Field<TextEdit>("txtItem1").Text);
                Assert.Equal("季付", Field<ComboBoxEdit>("cbbCycle").Text);
                Assert.Equal("感谢惠顾", Field<ComboBoxEdit>("cbbMainRemark").Text);
                // Captions are replaced on open: the first item reads 物业费, while the fourteenth
                // keeps 收费项目4.
                Assert.Equal("物业费", Field<LayoutControlItem>("layoutControlItem1").Text);
                Assert.Equal("收费项目4", Field<LayoutControlItem>("layoutControlItem14").Text);
                // An empty receipt table gives the first number, 000001.
                Assert.Equal("000001", Edit.lblReceiptNo.Text);
            });
        }

        [Fact]
        public void Inputs_AreRememberedForTheNextStart()
        {
            UI.Start();
            // Each change is written to the INI at once, while the form is still open.
            Type("txtItem2", "5.5");
            UI.Run(() =>
            {
                Edit.cbbStatus.SelectedIndex = 1;
                Field<ComboBoxEdit>("cbbCycle").SelectedIndex = 2;
                Field<ComboBoxEdit>("cbbMainRemark").SelectedIndex = 1;
            });
            Assert.Equal("5.5", IniHelper.GetString("Main", "txtItem2", "", null));
            Assert.Equal("1", IniHelper.GetString("Main", "StatusIndex", "", null));
            // Status is stored by index, but cycle and remark by their text: cycle index 2 is
            // saved as 年付.
            Assert.Equal("年付", IniHelper.GetString("Main", "Cycle", "", null));
            Assert.Equal("请妥善保管本收据", IniHelper.GetString("Main", "MainRemark", "", null));
        }

        [Fact]
        public void CaptionClick_ReloadsItsList()
        {
            UI.Start();
            // These rows are added behind the form's back. Clicking a caption must reload its
            // list, giving the 2 seeded customers plus C009, which makes 3.
            Assert.True(DBHelper.Insert(new System.Text.StringBuilder("insert into tb_Cycle values ('半年付'); insert into tb_Customer (CustomerNo) values ('C009')")));
            UI.Run(() =>
            {
                UI.Raise(Field<LayoutControlItem>("itemCycle"), "Click", EventArgs.Empty);
                UI.Raise(Field<LayoutControlItem>("itemCustomerNo"), "Click", EventArgs.Empty);
                Assert.Contains("半年付", Field<ComboBoxEdit>("cbbCycle").Properties.Items);
                Assert.Equal(3, ((DataTable)Field<GridLookUpEdit>("cbbCustomerNo").Properties.DataSource).Rows.Count);
            });
        }

        [Fact]
        public void ChoosingCustomer_FillsNamePhoneAddress()
        {
            UI.Start();
            UI.Run(() =>
            {
                // Setting the customer number fills name, phone and address from that customer's
                // row.
                Field<GridLookUpEdit>("cbbCustomerNo").EditValue = "C002";
                Assert.Equal("李四", Field<TextEdit>("txtCustomerName").Text);
                Assert.Equal("13800000002", Field<TextEdit>("txtCustomerPhone").Text);
                Assert.Equal("上海市浦东新区", Field<TextEdit>("txtCustomerAddress").Text);
            });
        }

        [Fact]
        public void Amounts_UpdateTotalRoundedToSettingDecimals()
        {
            UI.Start("admin", "[Main]", "Decimals=1");
            // 10.26 + (-3) = 7.26, which rounds to 7.3 at Decimals=1; negative amounts are
            // accepted.
            Type("txtItem1", "10.26");
            Type("txtItem2", "-3");
            Assert.Equal("7.3", UI.Run(() => Edit.txtTotal.Text));
        }

        [Fact]
        public void Add_SavesReceiptWithDigitsAndCapitalTotalAndNewCustomer()
        {
            FrmMain main = UI.Start();
            UI.Run(() =>
            {
                // C100 is not a known customer, so Add must create it with the typed name.
                Field<GridLookUpEdit>("cbbCustomerNo").Text = "C100";
                Field<TextEdit>("txtCustomerName").Text = "王五";
            });
            Type("txtItem1", "1001.5");
            Click("btnAdd");

            DataRow row = Receipts().Rows.Cast<DataRow>().Single();
            Assert.Equal("000001", row["ReceiptNo"]);
            Assert.Equal("1001.5", row["Total"]);
            Assert.Equal("壹仟零壹元伍角", row["TotalBig"]);
            // 1001.5 is split into digits: Item14 holds thousands 1, Item13 hundreds 0, Item12
            // tens 0 and Item11 units 1, followed by tenths 5 and two zero places. Item15, above
            // the highest digit, is blank rather than 0.
            Assert.Equal(new[] { "1", "0", "0", "1", "5", "0", "0" }, new[] { "Item14", "Item13", "Item12", "Item11", "Item1_1", "Item1_2", "Item1_3" }.Select(c => row[c]));
            Assert.Equal("", row["Item15"]);
            Assert.Equal("王五", UI.Query("select CustomerName from tb_Customer where CustomerNo = 'C100'").Rows[0][0]);
            // The next number is shown at once, and the list form shows the new row.
            Assert.Equal("000002", UI.Run(() => Edit.lblReceiptNo.Text));
            Assert.Equal(1, UI.Run(() => UI.Get<DataGridView>(FrmList.Instance, "gridReceipt").Rows.Count));
            Assert.Contains("保存成功，可在【开单记录】界面继续打印", UI.Tips());
        }

        [Fact]
        public void Add_RefusesZeroOrUnreadableTotalAndSavesNothing()
        {
            UI.Start();
            // A zero total is refused with a tip, and nothing is saved.
            Type("txtItem1", "0");
            Click("btnAdd");
            Assert.Equal(0, Receipts().Rows.Count);
            Assert.Contains("合计金额不能为空或为零", UI.Tips());

            Type("txtItem1", "10");
            // An unreadable amount blanks the total, and Add refuses that as well.
            Type("txtItem2", "5x");
            Assert.Equal("", UI.Run(() => Edit.txtTotal.Text));
            Click("btnAdd");
            Assert.Equal(0, Receipts().Rows.Count);
        }

        [Fact]
        public void Add_StepsOverANumberTakenMeanwhile()
        {
            UI.Start();
            // 000001 is taken after the form has shown it, so Add must save 000002 and move the
            // label on to 000003.
            Assert.True(DBHelper.Insert(new System.Text.StringBuilder("insert into tb_ReceiptMain (Id, ReceiptNo) values ('1', '000001')")));
            Type("txtItem1", "8");
            Click("btnAdd");
            Assert.Equal(new object[] { "000001", "000002" }, Receipts().Rows.Cast<DataRow>().Select(r => r["ReceiptNo"]));
            Assert.Equal("000003", UI.Run(() => Edit.lblReceiptNo.Text));
        }

        [Fact]
        public void Clean_EmptiesCustomerFields()
        {
            UI.Start();
            UI.Run(() => Field<GridLookUpEdit>("cbbCustomerNo").EditValue = "C001");
            Click("btnClean");
            UI.Run(() =>
            {
                // Clean empties the customer number as well as the name.
                Assert.Equal("", Field<GridLookUpEdit>("cbbCustomerNo").Text);
                Assert.Equal("", Field<TextEdit>("txtCustomerName").Text);
            });
            Assert.Contains("已清空！", UI.Tips());
        }

        [Fact]
        public void ReceiptNoCaption_DoubleClickOpensRuleScreenOnlyForAdmin()
        {
            // Started as the non-admin user, the double-click is refused and no rule screen opens.
            UI.Start("user");
            UI.Run(() => UI.Raise(Field<LayoutControlItem>("itemReceiptNo"), "DoubleClick", EventArgs.Empty));
            Assert.Contains("只有管理员权限才能使用该功能", UI.Tips());
            Assert.False(UI.Run(() => Application.OpenForms.OfType<FrmReceiptNo>().Any()));

            // Restarting as admin opens the rule screen as an MDI child of the main form.
            UI.Start("admin");
            UI.Run(() => UI.Raise(Field<LayoutControlItem>("itemReceiptNo"), "DoubleClick", EventArgs.Empty));
            Assert.True(UI.Run(() => Application.OpenForms.OfType<FrmReceiptNo>().Single().MdiParent == FrmMain.Instance));
        }

        [Fact]
        public void ReceiptDateCaption_DoubleClickSwitchesAutoDateAndRemembersIt()
        {
            UI.Start();
            UI.Run(() =>
            {
                Assert.False(Field<DateEdit>("deReceiptDate").ReadOnly);
                // This switches to the automatic date: the timer runs, the date is locked, the
                // tooltip changes and CanEditDate=true is saved.
                UI.Raise(Field<LayoutControlItem>("itemReceiptDate"), "DoubleClick", EventArgs.Empty);
                Assert.True(Field<Timer>("timerReceiptDate").Enabled);
                Assert.True(Field<DateEdit>("deReceiptDate").ReadOnly);
                Assert.Equal("双击可更改日期", Field<LayoutControlItem>("itemReceiptDate").OptionsToolTip.ToolTip);
                Assert.True(IniHelper.GetBoolean("Main", "CanEditDate", false, null));
            });
        }

        [Fact]
        public void TemplateMenu_MakesChosenTemplateTheOnlyDefaultThenSavesAndPrints()
        {
            UI.Start();
            Type("txtItem1", "30");
            UI.Run(() =>
            {
                // With IsEdit false, picking the second template must make it the only default,
                // save the typed receipt and try to print it.
                ALLHelper.IsEdit = false;
                Field<PopupMenu>("pmTemplate").ItemLinks[1].Item.PerformClick();
            });
            Assert.Equal(new object[] { "False", "True" }, UI.Query("select IsDefault from tb_Template order by Id").Rows.Cast<DataRow>().Select(r => r[0]));
            Assert.Equal(1, Receipts().Rows.Count);
            // ReceiptMain.Id must hold the saved receipt's Id.
            Assert.Equal(Receipts().Rows[0]["Id"], ReceiptMain.Id);
            Assert.Contains("没有安装打印机，无法预览或打印", UI.Tips());
        }

        [Fact]
        public void AddAndPreview_SavesThenPrintsTheNewReceipt()
        {
            UI.Start();
            Type("txtItem1", "9");
            Click("btnAdd_Preview");
            // btnAdd_Preview saves first and sets IsPreview, then hits the same no-printer tip.
            Assert.True(ALLHelper.IsPreview);
            Assert.Equal(Receipts().Rows[0]["Id"], ReceiptMain.Id);
            Assert.Contains("没有安装打印机，无法预览或打印", UI.Tips());
        }
    }
}
