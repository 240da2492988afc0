/*
 * A receipt-entry form: the user picks a customer, fills ten amount fields and sees their rounded
 * total, then adds, edits or prints the receipt through drop-down buttons that share one template
 * menu. On load it fills its lists through helper classes, shows the receipt number and restores
 * the last session's values from the ini section "Main". The template menu is rebuilt from
 * tb_Template, and choosing an entry makes it the only default in the database. It then reruns the
 * add or edit handler, chosen by ALLHelper.IsEdit, and prints only if that run set
 * ALLHelper.IsSaveSuccess. CalcTotalMoney writes each amount and the total into the static
 * ReceiptMain fields.
 */
using System;
using DevExpress.XtraEditors;
using System.Text;
using System.Data;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;

namespace Avatar
{
    public partial class FrmEdit : XtraForm
    {
        /// <summary>
        /// Set by the constructor, so it always refers to the most recently constructed form; other
        /// code can reach the public controls such as txtTotal, lblReceiptNo and cbbStatus through
        /// it.
        /// </summary>
        public static FrmEdit Instance;
        private LayoutControl layoutControl1;
        private SimpleButton btnClean;
        private SimpleButton btnAdd;
        private LayoutControlGroup layoutControlGroup1;
        private DropDownButton btnAdd_Print;
        private DropDownButton btnAdd_Preview;
        private LayoutControlItem itemStatus;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlGroup layoutControlGroup4;
        private DateEdit deReceiptDate;
        private LayoutControlItem itemReceiptDate;
        private ComboBoxEdit cbbMainRemark;
        private ComboBoxEdit cbbPayee;
        private LayoutControlItem itemApprove;
        private LayoutControlItem itemMainRemark;
        /// <summary>
        /// Enabled is taken from the ini flag CanEditDate on load, and deReceiptDate.ReadOnly is
        /// copied from it.
        /// </summary>
        private System.Windows.Forms.Timer timerReceiptDate;
        private CheckedComboBoxEdit cbbPaytype;
        private LayoutControlItem itemPaytype;
        private PopupMenu pmTemplate;
        /// <summary>
        /// Filled by CalcTotalMoney, or emptied when an amount fails to parse, and restored from
        /// the ini key txtTotal on load.
        /// </summary>
        public TextEdit txtTotal;
        private LayoutControlItem layoutControlItem3;
        public DropDownButton btnEdit;
        private TextEdit txtCustomerName;
        private LayoutControlItem layoutControlItem5;
        private TextEdit txtCustomerPhone;
        private TextEdit txtCustomerAddress;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem itemReceiptNo;
        public Label lblReceiptNo;
        public ComboBoxEdit cbbStatus;
        private BarManager barManager1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private PopupMenu pmHead;
        private PopupMenu pmDetail;
        private BarButtonItem barBtnCleanSelected;
        private BarButtonItem barBtnCleanAll;
        private GridLookUpEdit cbbCustomerNo;
        private GridView gridLookUpEdit1View;
        private LayoutControlItem itemCustomerNo;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem10;
        private LayoutControlItem layoutControlItem11;
        /// <summary>
        /// txtItem1 to txtItem10 are the ten amount inputs that CalcTotalMoney parses into
        /// ReceiptMain.Item1 to Item10.
        /// </summary>
        private TextEdit txtItem8;
        private TextEdit txtItem7;
        private TextEdit txtItem6;
        private TextEdit txtItem5;
        private TextEdit txtItem4;
        private TextEdit txtItem3;
        private TextEdit txtItem2;
        private TextEdit txtItem1;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem layoutControlItem13;
        private LayoutControlItem layoutControlItem14;
        private LayoutControlItem layoutControlItem15;
        private LayoutControlItem layoutControlItem16;
        private LayoutControlItem layoutControlItem17;
        private LayoutControlItem layoutControlItem18;
        private TextEdit txtItem9;
        private TextEdit txtItem10;
        private LayoutControlItem layoutControlItem19;
        private LayoutControlItem layoutControlItem20;
        private ComboBoxEdit cbbCycle;
        private LayoutControlItem itemCycle;
        private LayoutControlGroup layoutControlGroup5;
        private PanelControl panelControl1;
        private StringBuilder fSQL = new StringBuilder();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Instance is assigned before InitializeComponent runs, and every new form overwrites it.
        /// </summary>
        public FrmEdit() { Instance = this; InitializeComponent(); }

        /// <summary>
        /// InitPopupTemplate runs before pmTemplate becomes the buttons' drop-down and before its
        /// MinWidth is set. The customer grid columns are defined before the customer rows are
        /// bound.
        /// </summary>
        private void frmEdit_Load(object sender, EventArgs e)
        {
            //// 初始化窗口样式
            CtrlHelper.SetLayoutControl(layoutControl1);

            //// 初始化状态
            ReceiptHelper.InitStatus(cbbStatus, null);
                        
            //// 初始化模板弹出菜单
            InitPopupTemplate();

            //// 初始化GLUE客户编号
            InitCustomerColumn();

            //// 初始化客户数据
            InitCustomerData();
            
            //// 初始化制单人账号下拉列表
            CBoxEditHelper.InitComboBoxEdit(cbbPayee, "tb_User", "Username", false, -1);
            
            //// 初始化日期控件样式和选项
            CtrlHelper.InitDateEditStyle(deReceiptDate);

            //// 初始化主体备注下拉列表
            CBoxEditHelper.InitComboBoxEdit(cbbMainRemark, "tb_Remark", false, -1);
            // The cycle list is filled from tb_Cycle; the payment types come from the Content
            // column of tb_Paytype into a checked combo box, which allows several choices.
            CBoxEditHelper.InitComboBoxEdit(cbbCycle, "tb_Cycle", false, -1);
            CBoxEditHelper.InitCheckedComboBoxEdit(cbbPaytype, "tb_Paytype", "Content", false);

            // Centers the panel using the form's outer Width and Height; for example, a form 1000
            // wide with a panel 400 wide gives Left = 300.
            panelControl1.Left = (this.Width - panelControl1.Width) / 2;
            panelControl1.Top = (this.Height - panelControl1.Height) / 2;

            //// 菜单按钮绑定到BarManager1工具栏
            btnAdd_Preview.MenuManager = barManager1;
            btnAdd_Print.MenuManager = barManager1;
            // All three drop-down buttons show the same pmTemplate, so choosing a template from
            // any of them runs pmTemplate_ItemClick.
            btnEdit.MenuManager = barManager1;

            //// 将模板下拉菜单绑定到下拉按钮DropDownControl属性
            btnAdd_Preview.DropDownControl = pmTemplate;
            btnAdd_Print.DropDownControl = pmTemplate;
            btnEdit.DropDownControl = pmTemplate;

            //// -- 显示单号，来自GetReceiptNo
            lblReceiptNo.Text = ReceiptNoHelper.GetReceiptNo();

            //// 定义模板菜单最小宽度
            pmTemplate.MinWidth = btnAdd_Preview.Width;

            //// 定时器隐藏控件
            timerReceiptDate.Enabled = IniHelper.GetBoolean("Main", "CanEditDate", false, null);
            // A missing key gives false, so by default the timer is off and the date stays
            // editable. With CanEditDate true, the date is read-only and the tooltip says a
            // double-click changes it; otherwise the tooltip says a double-click updates it
            // automatically.
            deReceiptDate.ReadOnly = timerReceiptDate.Enabled;
            if (timerReceiptDate.Enabled)
                itemReceiptDate.OptionsToolTip.ToolTip = "双击可更改日期";
            else
                itemReceiptDate.OptionsToolTip.ToolTip = "双击自动更新日期";

            #region 初始化上次编辑信息

            // A missing key in section Main leaves the control empty.
            cbbCycle.Text = IniHelper.GetString("Main", "Cycle", "", null);
            cbbMainRemark.Text = IniHelper.GetString("Main", "MainRemark", "", null);
            txtTotal.Text = IniHelper.GetString("Main", "txtTotal", "", null);

            txtItem1.Text = IniHelper.GetString("Main", "txtItem1", "", null);
            txtItem2.Text = IniHelper.GetString("Main", "txtItem2", "", null);
            txtItem3.Text = IniHelper.GetString("Main", "txtItem3", "", null);
            txtItem4.Text = IniHelper.GetString("Main", "txtItem4", "", null);
            txtItem5.Text = IniHelper.GetString("Main", "txtItem5", "", null);
            txtItem6.Text = IniHelper.GetString("Main", "txtItem6", "", null);
            txtItem7.Text = IniHelper.GetString("Main", "txtItem7", "", null);
            txtItem8.Text = IniHelper.GetString("Main", "txtItem8", "", null);
            txtItem9.Text = IniHelper.GetString("Main", "txtItem9", "", null);
            txtItem10.Text = IniHelper.GetString("Main", "txtItem10", "", null);

            #endregion

            // Runs last, after every control has been filled and given its tooltip.
            ReceiptHelper.InitTranslate(this);
        }

        /// <summary> 初始化GLUE客户编号列 </summary>
        private void InitCustomerColumn() { GLueHelper.InitColumn(cbbCustomerNo, new string[] { "CustomerNo", "CustomerName", "CustomerPhone", "CustomerAddress" }, new string[] { "客户编号", "客户名称", "客户电话", "客户地址" }, true); }

        /// <summary> 初始化客户数据 </summary>
        public void InitCustomerData()
        {
            //// 查询语句
            StringBuilder sb = new StringBuilder();
            // Loads every customer ordered by CustomerNo. The column names must match those in
            // InitCustomerColumn, because glueCustomerNo_EditValueChanged reads CustomerName,
            // CustomerPhone and CustomerAddress back by name.
            sb.Append(" select * ");
            sb.Append(" from  tb_Customer ");
            sb.Append(" order by CustomerNo ");
            GLueHelper.Bind(cbbCustomerNo, sb, "CustomerNo", null);
        }

        /// <summary> 初始化弹出菜单事件 </summary>
        public void InitPopupTemplate()
        {
            //// 定义工具栏
            BarManager barManagerPopup = new BarManager();
            // Each call creates a fresh BarManager and clears the old links, so calling the method
            // again does not duplicate entries. The click handler casts every item in
            // pmTemplate.Manager.Items to BarCheckItem, so this manager must hold only the check
            // items added below.
            pmTemplate.Manager = barManagerPopup;
            //// 每次在菜单工具栏加载时，情况项目链接，避免重复点击时，菜单刷新显示
            pmTemplate.ItemLinks.Clear();

            //// 定义菜单动态添加项目
            StringBuilder sb = new StringBuilder();
            sb.Append(" select *            ");
            sb.Append(" from   tb_Template  ");
            sb.Append(" order by Title      ");
            using (DataTable dt = DBHelper.GetDataTable(sb))
            {
                // With no templates the menu is left empty, because the links were already
                // cleared.
                if (dt.Rows.Count == 0) return;

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    //// 菜单动态显示数据库里的模板标题
                    BarCheckItem item = new BarCheckItem();
                    // The Id is kept in Tag as a string because the click handler uses it in its
                    // UPDATE. A DBNull IsDefault shows as unchecked; otherwise Convert.ToBoolean
                    // reads values such as the 'True' or 'False' strings the click handler writes.
                    item.Tag = dt.Rows[i]["Id"].ToString();
                    item.Caption = dt.Rows[i]["Title"].ToString();
                    if (Convert.IsDBNull(dt.Rows[i]["IsDefault"]))
                        item.Checked = false;
                    else
                        item.Checked = Convert.ToBoolean(dt.Rows[i]["IsDefault"]);
                    // Every entry shares one handler, which tells the entries apart by e.Item.
                    item.ItemClick += pmTemplate_ItemClick;
                    pmTemplate.AddItem(item);
                }
            }
        }

        /// <summary> 菜单项目单击选中后，项目被选中事件 </summary>
        private void pmTemplate_ItemClick(object sender, ItemClickEventArgs e)
        {
            //// 循环取消掉全子菜单的选中
            for (int i = 0; i < pmTemplate.Manager.Items.Count; i++)
            {
                (pmTemplate.Manager.Items[i] as BarCheckItem).Checked = false;
            }
            //// 将模板值存入数据库，UPDATE，先全部清空，后选中其中一个
            //// 这样每次开打开程序，都能先找到被选中的模板项目，才不会偏移数据，调整格式
            (e.Item as BarCheckItem).Checked = true;

            // One batch first clears IsDefault on every row, then sets it only for the clicked Id,
            // so at most one row stays default. Single quotes in the Tag are doubled to keep it
            // inside the literal; for example, a Tag of 7 gives where Id ='7', and a null Tag
            // gives where Id =''.
            StringBuilder sb = new StringBuilder();
            sb.Append(" update tb_Template     ");
            sb.Append(" set IsDefault ='False';");
            sb.Append(" update tb_Template     ");
            sb.Append(" set IsDefault ='True'  ");
            sb.Append(" where Id      ='" + e.Item.Tag?.ToString().Replace("'", "''") + "'");
            DBHelper.Update(sb);

            //// 再次执行按钮事件
            if (ALLHelper.IsEdit)
                btnEdit_Click(sender, e);
            else
                btnAdd_Click(sender, e);

            //// 判断是否点击保存
            if (!ALLHelper.IsSaveSuccess) return;
            // The flag is reset before printing, so a later template click prints only if its own
            // rerun saves again.
            ALLHelper.IsSaveSuccess = false;
            ReportHelper.PrintReport();
        }

        /// <summary> 根据客户编号，自动输出客户信息 </summary>
        private void glueCustomerNo_EditValueChanged(object sender, EventArgs e)
        {
            // Copies the selected row's columns into the three read-out boxes whenever the
            // customer number changes.
            txtCustomerName.Text = GLueHelper.GetCellValue(sender, "CustomerName");
            txtCustomerPhone.Text = GLueHelper.GetCellValue(sender, "CustomerPhone");
            txtCustomerAddress.Text = GLueHelper.GetCellValue(sender, "CustomerAddress");
        }

        /// <summary> 清除界面内容 </summary>
        private void CleanContent()
        {
            //// 清空内容
            cbbCustomerNo.Text = "";
            // Clears only the customer fields; amounts, total, remarks and dates keep their
            // values.
            txtCustomerName.Text = "";
            txtCustomerPhone.Text = "";
            txtCustomerAddress.Text = "";
        }

        /// <summary> 计算合计 </summary>
        private void CalcTotalMoney()
        {
            // A parse failure empties txtTotal, so no earlier total stays on screen and 开单 and 修改
            // refuse the receipt until every amount parses.
            try
            {
                //// 判断是否收支，负数不补零
                if (txtItem1.Text.Contains("-"))
                    ReceiptMain.Item1 = Convert.ToDecimal(txtItem1.Text);
                else
                    ReceiptMain.Item1 = Convert.ToDecimal("0" + txtItem1.Text);

                // The same rule applies to each of the ten amounts. Text without a minus sign gets
                // a leading "0", so an empty box parses as 0 and "12.5" becomes "012.5", which is
                // 12.5. Text with a minus sign is parsed as it stands, because "0-5" would not
                // parse, while "-5" gives -5. Parsing uses the current culture. If one box fails,
                // the earlier ReceiptMain items are already overwritten, while the later ones and
                // Total keep their previous values.
                if (txtItem2.Text.Contains("-"))
                    ReceiptMain.Item2 = Convert.ToDecimal(txtItem2.Text);
                else
                    ReceiptMain.Item2 = Convert.ToDecimal("0" + txtItem2.Text);

                if (txtItem3.Text.Contains("-"))
                    ReceiptMain.Item3 = Convert.ToDecimal(txtItem3.Text);
                else
                    ReceiptMain.Item3 = Convert.ToDecimal("0" + txtItem3.Text);

                if (txtItem4.Text.Contains("-"))
                    ReceiptMain.Item4 = Convert.ToDecimal(txtItem4.Text);
                else
                    ReceiptMain.Item4 = Convert.ToDecimal("0" + txtItem4.Text);

                if (txtItem5.Text.Contains("-"))
                    ReceiptMain.Item5 = Convert.ToDecimal(txtItem5.Text);
                else
                    ReceiptMain.Item5 = Convert.ToDecimal("0" + txtItem5.Text);

                if (txtItem6.Text.Contains("-"))
                    ReceiptMain.Item6 = Convert.ToDecimal(txtItem6.Text);
                else
                    ReceiptMain.Item6 = Convert.ToDecimal("0" + txtItem6.Text);

                if (txtItem7.Text.Contains("-"))
                    ReceiptMain.Item7 = Convert.ToDecimal(txtItem7.Text);
                else
                    ReceiptMain.Item7 = Convert.ToDecimal("0" + txtItem7.Text);

                if (txtItem8.Text.Contains("-"))
                    ReceiptMain.Item8 = Convert.ToDecimal(txtItem8.Text);
                else
                    ReceiptMain.Item8 = Convert.ToDecimal("0" + txtItem8.Text);

                if (txtItem9.Text.Contains("-"))
                    ReceiptMain.Item9 = Convert.ToDecimal(txtItem9.Text);
                else
                    ReceiptMain.Item9 = Convert.ToDecimal("0" + txtItem9.Text);

                if (txtItem10.Text.Contains("-"))
                    ReceiptMain.Item10 = Convert.ToDecimal(txtItem10.Text);
                else
                    ReceiptMain.Item10 = Convert.ToDecimal("0" + txtItem10.Text);

                //// 合计，计算数值+舍入
                ReceiptMain.Total = Math.Round(ReceiptMain.Item1 + ReceiptMain.Item2 + ReceiptMain.Item3 + ReceiptMain.Item4 + ReceiptMain.Item5 +
                    ReceiptMain.Item6 + ReceiptMain.Item7 + ReceiptMain.Item8 + ReceiptMain.Item9 + ReceiptMain.Item10,
                    Setting.Decimals, MidpointRounding.AwayFromZero);
                // The sum is rounded to Setting.Decimals places, with midpoints away from zero;
                // with 2 places, 10 + 2.345 = 12.345 becomes 12.35, and -1.005 becomes -1.01.
                // Decimal.ToString keeps the scale of the inputs, so amounts "10.50" and "" show
                // as "10.50".
                txtTotal.Text = ReceiptMain.Total.ToString();
            }
            catch
            {
                txtTotal.Text = "";
            }
        }
    }
}
