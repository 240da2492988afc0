using System.Windows.Forms;
using System.Drawing;

namespace Avatar
{
	public partial class FrmEdit : DevExpress.XtraEditors.XtraForm
	{

		//Windows 窗体设计器所必需的
		
		//注意: 以下过程是 Windows 窗体设计器所必需的
		//可以使用 Windows 窗体设计器修改此过程。
		//不要使用代码编辑器修改它。
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEdit));
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            cbbCycle = new DevExpress.XtraEditors.ComboBoxEdit();
            barManager1 = new DevExpress.XtraBars.BarManager();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            barBtnCleanSelected = new DevExpress.XtraBars.BarButtonItem();
            barBtnCleanAll = new DevExpress.XtraBars.BarButtonItem();
            txtItem9 = new DevExpress.XtraEditors.TextEdit();
            txtItem10 = new DevExpress.XtraEditors.TextEdit();
            txtItem8 = new DevExpress.XtraEditors.TextEdit();
            txtItem7 = new DevExpress.XtraEditors.TextEdit();
            txtItem6 = new DevExpress.XtraEditors.TextEdit();
            txtItem5 = new DevExpress.XtraEditors.TextEdit();
            txtItem4 = new DevExpress.XtraEditors.TextEdit();
            txtItem3 = new DevExpress.XtraEditors.TextEdit();
            txtItem2 = new DevExpress.XtraEditors.TextEdit();
            txtItem1 = new DevExpress.XtraEditors.TextEdit();
            cbbCustomerNo = new DevExpress.XtraEditors.GridLookUpEdit();
            gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            txtCustomerAddress = new DevExpress.XtraEditors.TextEdit();
            txtCustomerPhone = new DevExpress.XtraEditors.TextEdit();
            txtCustomerName = new DevExpress.XtraEditors.TextEdit();
            txtTotal = new DevExpress.XtraEditors.TextEdit();
            btnEdit = new DevExpress.XtraEditors.DropDownButton();
            cbbPaytype = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            cbbMainRemark = new DevExpress.XtraEditors.ComboBoxEdit();
            cbbPayee = new DevExpress.XtraEditors.ComboBoxEdit();
            deReceiptDate = new DevExpress.XtraEditors.DateEdit();
            cbbStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            btnAdd_Print = new DevExpress.XtraEditors.DropDownButton();
            btnAdd_Preview = new DevExpress.XtraEditors.DropDownButton();
            btnClean = new DevExpress.XtraEditors.SimpleButton();
            btnAdd = new DevExpress.XtraEditors.SimpleButton();
            lblReceiptNo = new System.Windows.Forms.Label();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            itemReceiptNo = new DevExpress.XtraLayout.LayoutControlItem();
            itemPaytype = new DevExpress.XtraLayout.LayoutControlItem();
            itemApprove = new DevExpress.XtraLayout.LayoutControlItem();
            itemStatus = new DevExpress.XtraLayout.LayoutControlItem();
            itemReceiptDate = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            itemCustomerNo = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            itemMainRemark = new DevExpress.XtraLayout.LayoutControlItem();
            itemCycle = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            timerReceiptDate = new System.Windows.Forms.Timer();
            pmTemplate = new DevExpress.XtraBars.PopupMenu();
            pmHead = new DevExpress.XtraBars.PopupMenu();
            pmDetail = new DevExpress.XtraBars.PopupMenu();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cbbCycle.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtItem9.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtItem10.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtItem8.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtItem7.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtItem6.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtItem5.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtItem4.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtItem3.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtItem2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtItem1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbbCustomerNo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridLookUpEdit1View).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCustomerAddress.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCustomerPhone.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCustomerName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtTotal.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbbPaytype.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbbMainRemark.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbbPayee.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deReceiptDate.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deReceiptDate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbbStatus.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem14).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem15).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemReceiptNo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemPaytype).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemApprove).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemStatus).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemReceiptDate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemCustomerNo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemMainRemark).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemCycle).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem16).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem17).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem18).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem20).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem19).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pmTemplate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pmHead).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pmDetail).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(cbbCycle);
            layoutControl1.Controls.Add(txtItem9);
            layoutControl1.Controls.Add(txtItem10);
            layoutControl1.Controls.Add(txtItem8);
            layoutControl1.Controls.Add(txtItem7);
            layoutControl1.Controls.Add(txtItem6);
            layoutControl1.Controls.Add(txtItem5);
            layoutControl1.Controls.Add(txtItem4);
            layoutControl1.Controls.Add(txtItem3);
            layoutControl1.Controls.Add(txtItem2);
            layoutControl1.Controls.Add(txtItem1);
            layoutControl1.Controls.Add(cbbCustomerNo);
            layoutControl1.Controls.Add(txtCustomerAddress);
            layoutControl1.Controls.Add(txtCustomerPhone);
            layoutControl1.Controls.Add(txtCustomerName);
            layoutControl1.Controls.Add(txtTotal);
            layoutControl1.Controls.Add(btnEdit);
            layoutControl1.Controls.Add(cbbPaytype);
            layoutControl1.Controls.Add(cbbMainRemark);
            layoutControl1.Controls.Add(cbbPayee);
            layoutControl1.Controls.Add(deReceiptDate);
            layoutControl1.Controls.Add(cbbStatus);
            layoutControl1.Controls.Add(btnAdd_Print);
            layoutControl1.Controls.Add(btnAdd_Preview);
            layoutControl1.Controls.Add(btnClean);
            layoutControl1.Controls.Add(btnAdd);
            layoutControl1.Controls.Add(lblReceiptNo);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new Point(22, 22);
            layoutControl1.Margin = new Padding(0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(457, 425, 1022, 500);
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new Size(1066, 706);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // cbbCycle
            // 
            cbbCycle.Location = new Point(95, 284);
            cbbCycle.MenuManager = barManager1;
            cbbCycle.Name = "cbbCycle";
            cbbCycle.Properties.Appearance.Font = new Font("Tahoma", 15F);
            cbbCycle.Properties.Appearance.Options.UseFont = true;
            cbbCycle.Properties.AppearanceDropDown.Font = new Font("Tahoma", 15F);
            cbbCycle.Properties.AppearanceDropDown.Options.UseFont = true;
            cbbCycle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbbCycle.Size = new Size(414, 36);
            cbbCycle.StyleController = layoutControl1;
            cbbCycle.TabIndex = 70;
            cbbCycle.SelectedIndexChanged += cbbCycle_SelectedIndexChanged;
            // 
            // barManager1
            // 
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { barBtnCleanSelected, barBtnCleanAll });
            barManager1.MaxItemId = 7;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = DockStyle.Top;
            barDockControlTop.Location = new Point(10, 10);
            barDockControlTop.Manager = barManager1;
            barDockControlTop.Size = new Size(1162, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = DockStyle.Bottom;
            barDockControlBottom.Location = new Point(10, 745);
            barDockControlBottom.Manager = barManager1;
            barDockControlBottom.Size = new Size(1162, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = DockStyle.Left;
            barDockControlLeft.Location = new Point(10, 10);
            barDockControlLeft.Manager = barManager1;
            barDockControlLeft.Size = new Size(0, 735);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = DockStyle.Right;
            barDockControlRight.Location = new Point(1172, 10);
            barDockControlRight.Manager = barManager1;
            barDockControlRight.Size = new Size(0, 735);
            // 
            // barBtnCleanSelected
            // 
            barBtnCleanSelected.Caption = "清空选中明细";
            barBtnCleanSelected.Id = 5;
            barBtnCleanSelected.ImageOptions.Image = (Image)resources.GetObject("barBtnCleanSelected.ImageOptions.Image");
            barBtnCleanSelected.Name = "barBtnCleanSelected";
            // 
            // barBtnCleanAll
            // 
            barBtnCleanAll.Caption = "清空全部明细";
            barBtnCleanAll.Id = 6;
            barBtnCleanAll.ImageOptions.Image = (Image)resources.GetObject("barBtnCleanAll.ImageOptions.Image");
            barBtnCleanAll.Name = "barBtnCleanAll";
            // 
            // txtItem9
            // 
            txtItem9.EditValue = "0";
            txtItem9.Location = new Point(636, 582);
            txtItem9.MenuManager = barManager1;
            txtItem9.Name = "txtItem9";
            txtItem9.Properties.Appearance.Font = new Font("Tahoma", 15F);
            txtItem9.Properties.Appearance.Options.UseFont = true;
            txtItem9.Properties.Appearance.Options.UseTextOptions = true;
            txtItem9.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txtItem9.Size = new Size(411, 36);
            txtItem9.StyleController = layoutControl1;
            txtItem9.TabIndex = 68;
            txtItem9.EditValueChanged += txtItem1_EditValueChanged;
            txtItem9.Click += txtItem1_Click;
            // 
            // txtItem10
            // 
            txtItem10.EditValue = "0";
            txtItem10.Location = new Point(636, 626);
            txtItem10.MenuManager = barManager1;
            txtItem10.Name = "txtItem10";
            txtItem10.Properties.Appearance.Font = new Font("Tahoma", 15F);
            txtItem10.Properties.Appearance.Options.UseFont = true;
            txtItem10.Properties.Appearance.Options.UseTextOptions = true;
            txtItem10.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txtItem10.Size = new Size(411, 36);
            txtItem10.StyleController = layoutControl1;
            txtItem10.TabIndex = 67;
            txtItem10.EditValueChanged += txtItem1_EditValueChanged;
            txtItem10.Click += txtItem1_Click;
            // 
            // txtItem8
            // 
            txtItem8.EditValue = "0";
            txtItem8.Location = new Point(636, 538);
            txtItem8.MenuManager = barManager1;
            txtItem8.Name = "txtItem8";
            txtItem8.Properties.Appearance.Font = new Font("Tahoma", 15F);
            txtItem8.Properties.Appearance.Options.UseFont = true;
            txtItem8.Properties.Appearance.Options.UseTextOptions = true;
            txtItem8.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txtItem8.Size = new Size(411, 36);
            txtItem8.StyleController = layoutControl1;
            txtItem8.TabIndex = 66;
            txtItem8.EditValueChanged += txtItem1_EditValueChanged;
            txtItem8.Click += txtItem1_Click;
            // 
            // txtItem7
            // 
            txtItem7.EditValue = "0";
            txtItem7.Location = new Point(636, 494);
            txtItem7.MenuManager = barManager1;
            txtItem7.Name = "txtItem7";
            txtItem7.Properties.Appearance.Font = new Font("Tahoma", 15F);
            txtItem7.Properties.Appearance.Options.UseFont = true;
            txtItem7.Properties.Appearance.Options.UseTextOptions = true;
            txtItem7.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txtItem7.Size = new Size(411, 36);
            txtItem7.StyleController = layoutControl1;
            txtItem7.TabIndex = 65;
            txtItem7.EditValueChanged += txtItem1_EditValueChanged;
            txtItem7.Click += txtItem1_Click;
            // 
            // txtItem6
            // 
            txtItem6.EditValue = "0";
            txtItem6.Location = new Point(636, 450);
            txtItem6.MenuManager = barManager1;
            txtItem6.Name = "txtItem6";
            txtItem6.Properties.Appearance.Font = new Font("Tahoma", 15F);
            txtItem6.Properties.Appearance.Options.UseFont = true;
            txtItem6.Properties.Appearance.Options.UseTextOptions = true;
            txtItem6.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txtItem6.Size = new Size(411, 36);
            txtItem6.StyleController = layoutControl1;
            txtItem6.TabIndex = 64;
            txtItem6.EditValueChanged += txtItem1_EditValueChanged;
            txtItem6.Click += txtItem1_Click;
            // 
            // txtItem5
            // 
            txtItem5.EditValue = "0";
            txtItem5.Location = new Point(98, 626);
            txtItem5.MenuManager = barManager1;
            txtItem5.Name = "txtItem5";
            txtItem5.Properties.Appearance.Font = new Font("Tahoma", 15F);
            txtItem5.Properties.Appearance.Options.UseFont = true;
            txtItem5.Properties.Appearance.Options.UseTextOptions = true;
            txtItem5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txtItem5.Size = new Size(411, 36);
            txtItem5.StyleController = layoutControl1;
            txtItem5.TabIndex = 63;
            txtItem5.EditValueChanged += txtItem1_EditValueChanged;
            txtItem5.Click += txtItem1_Click;
            // 
            // txtItem4
            // 
            txtItem4.EditValue = "0";
            txtItem4.Location = new Point(98, 582);
            txtItem4.MenuManager = barManager1;
            txtItem4.Name = "txtItem4";
            txtItem4.Properties.Appearance.Font = new Font("Tahoma", 15F);
            txtItem4.Properties.Appearance.Options.UseFont = true;
            txtItem4.Properties.Appearance.Options.UseTextOptions = true;
            txtItem4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txtItem4.Size = new Size(411, 36);
            txtItem4.StyleController = layoutControl1;
            txtItem4.TabIndex = 62;
            txtItem4.EditValueChanged += txtItem1_EditValueChanged;
            txtItem4.Click += txtItem1_Click;
            // 
            // txtItem3
            // 
            txtItem3.EditValue = "0";
            txtItem3.Location = new Point(98, 538);
            txtItem3.MenuManager = barManager1;
            txtItem3.Name = "txtItem3";
            txtItem3.Properties.Appearance.Font = new Font("Tahoma", 15F);
            txtItem3.Properties.Appearance.Options.UseFont = true;
            txtItem3.Properties.Appearance.Options.UseTextOptions = true;
            txtItem3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txtItem3.Size = new Size(411, 36);
            txtItem3.StyleController = layoutControl1;
            txtItem3.TabIndex = 61;
            txtItem3.EditValueChanged += txtItem1_EditValueChanged;
            txtItem3.Click += txtItem1_Click;
            // 
            // txtItem2
            // 
            txtItem2.EditValue = "0";
            txtItem2.Location = new Point(98, 494);
            txtItem2.MenuManager = barManager1;
            txtItem2.Name = "txtItem2";
            txtItem2.Properties.Appearance.Font = new Font("Tahoma", 15F);
            txtItem2.Properties.Appearance.Options.UseFont = true;
            txtItem2.Properties.Appearance.Options.UseTextOptions = true;
            txtItem2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txtItem2.Size = new Size(411, 36);
            txtItem2.StyleController = layoutControl1;
            txtItem2.TabIndex = 60;
            txtItem2.EditValueChanged += txtItem1_EditValueChanged;
            txtItem2.Click += txtItem1_Click;
            // 
            // txtItem1
            // 
            txtItem1.EditValue = "0";
            txtItem1.Location = new Point(98, 450);
            txtItem1.MenuManager = barManager1;
            txtItem1.Name = "txtItem1";
            txtItem1.Properties.Appearance.Font = new Font("Tahoma", 15F);
            txtItem1.Properties.Appearance.Options.UseFont = true;
            txtItem1.Properties.Appearance.Options.UseTextOptions = true;
            txtItem1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txtItem1.Size = new Size(411, 36);
            txtItem1.StyleController = layoutControl1;
            txtItem1.TabIndex = 59;
            txtItem1.EditValueChanged += txtItem1_EditValueChanged;
            txtItem1.Click += txtItem1_Click;
            // 
            // cbbCustomerNo
            // 
            cbbCustomerNo.Location = new Point(95, 108);
            cbbCustomerNo.MenuManager = barManager1;
            cbbCustomerNo.MinimumSize = new Size(0, 26);
            cbbCustomerNo.Name = "cbbCustomerNo";
            cbbCustomerNo.Properties.Appearance.Font = new Font("Tahoma", 15F);
            cbbCustomerNo.Properties.Appearance.Options.UseFont = true;
            cbbCustomerNo.Properties.AppearanceDropDown.Font = new Font("Tahoma", 15F);
            cbbCustomerNo.Properties.AppearanceDropDown.Options.UseFont = true;
            cbbCustomerNo.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            cbbCustomerNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbbCustomerNo.Properties.NullText = "";
            cbbCustomerNo.Properties.PopupView = gridLookUpEdit1View;
            cbbCustomerNo.Size = new Size(414, 36);
            cbbCustomerNo.StyleController = layoutControl1;
            cbbCustomerNo.TabIndex = 58;
            cbbCustomerNo.EditValueChanged += glueCustomerNo_EditValueChanged;
            // 
            // gridLookUpEdit1View
            // 
            gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridLookUpEdit1View.OptionsView.BestFitMode = DevExpress.XtraGrid.Views.Grid.GridBestFitMode.Full;
            gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // txtCustomerAddress
            // 
            txtCustomerAddress.Location = new Point(95, 240);
            txtCustomerAddress.MinimumSize = new Size(0, 26);
            txtCustomerAddress.Name = "txtCustomerAddress";
            txtCustomerAddress.Properties.Appearance.Font = new Font("Tahoma", 15F);
            txtCustomerAddress.Properties.Appearance.Options.UseFont = true;
            txtCustomerAddress.Size = new Size(414, 36);
            txtCustomerAddress.StyleController = layoutControl1;
            txtCustomerAddress.TabIndex = 55;
            // 
            // txtCustomerPhone
            // 
            txtCustomerPhone.Location = new Point(95, 196);
            txtCustomerPhone.MinimumSize = new Size(0, 26);
            txtCustomerPhone.Name = "txtCustomerPhone";
            txtCustomerPhone.Properties.Appearance.Font = new Font("Tahoma", 15F);
            txtCustomerPhone.Properties.Appearance.Options.UseFont = true;
            txtCustomerPhone.Size = new Size(414, 36);
            txtCustomerPhone.StyleController = layoutControl1;
            txtCustomerPhone.TabIndex = 28;
            // 
            // txtCustomerName
            // 
            txtCustomerName.Location = new Point(95, 152);
            txtCustomerName.MinimumSize = new Size(0, 26);
            txtCustomerName.Name = "txtCustomerName";
            txtCustomerName.Properties.Appearance.Font = new Font("Tahoma", 15F);
            txtCustomerName.Properties.Appearance.Options.UseFont = true;
            txtCustomerName.Size = new Size(414, 36);
            txtCustomerName.StyleController = layoutControl1;
            txtCustomerName.TabIndex = 54;
            // 
            // txtTotal
            // 
            txtTotal.EditValue = "0";
            txtTotal.Location = new Point(636, 328);
            txtTotal.MinimumSize = new Size(0, 26);
            txtTotal.Name = "txtTotal";
            txtTotal.Properties.Appearance.BackColor = SystemColors.Info;
            txtTotal.Properties.Appearance.Font = new Font("Tahoma", 15F);
            txtTotal.Properties.Appearance.ForeColor = Color.Red;
            txtTotal.Properties.Appearance.Options.UseBackColor = true;
            txtTotal.Properties.Appearance.Options.UseFont = true;
            txtTotal.Properties.Appearance.Options.UseForeColor = true;
            txtTotal.Properties.Appearance.Options.UseTextOptions = true;
            txtTotal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txtTotal.Size = new Size(411, 36);
            txtTotal.StyleController = layoutControl1;
            txtTotal.TabIndex = 52;
            txtTotal.EditValueChanged += txtItem1_EditValueChanged;
            txtTotal.Click += txtItem1_Click;
            // 
            // btnEdit
            // 
            btnEdit.Appearance.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            btnEdit.Appearance.Options.UseFont = true;
            btnEdit.Enabled = false;
            btnEdit.ImageOptions.Image = (Image)resources.GetObject("btnEdit.ImageOptions.Image");
            btnEdit.Location = new Point(217, 4);
            btnEdit.Name = "btnEdit";
            btnEdit.Size = new Size(205, 38);
            btnEdit.StyleController = layoutControl1;
            btnEdit.TabIndex = 42;
            btnEdit.Text = "修改";
            btnEdit.ShowDropDownControl += btnEdit_ShowDropDownControl;
            btnEdit.Click += btnEdit_Click;
            // 
            // cbbPaytype
            // 
            cbbPaytype.Location = new Point(636, 240);
            cbbPaytype.MinimumSize = new Size(0, 26);
            cbbPaytype.Name = "cbbPaytype";
            cbbPaytype.Properties.Appearance.Font = new Font("Tahoma", 15F);
            cbbPaytype.Properties.Appearance.ForeColor = SystemColors.WindowText;
            cbbPaytype.Properties.Appearance.Options.UseFont = true;
            cbbPaytype.Properties.Appearance.Options.UseForeColor = true;
            cbbPaytype.Properties.AppearanceDropDown.Font = new Font("Tahoma", 15F);
            cbbPaytype.Properties.AppearanceDropDown.Options.UseFont = true;
            cbbPaytype.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbbPaytype.Size = new Size(411, 36);
            cbbPaytype.StyleController = layoutControl1;
            cbbPaytype.TabIndex = 39;
            // 
            // cbbMainRemark
            // 
            cbbMainRemark.Location = new Point(95, 328);
            cbbMainRemark.MinimumSize = new Size(0, 26);
            cbbMainRemark.Name = "cbbMainRemark";
            cbbMainRemark.Properties.Appearance.Font = new Font("Tahoma", 15F);
            cbbMainRemark.Properties.Appearance.ForeColor = SystemColors.WindowText;
            cbbMainRemark.Properties.Appearance.Options.UseFont = true;
            cbbMainRemark.Properties.Appearance.Options.UseForeColor = true;
            cbbMainRemark.Properties.AppearanceDropDown.Font = new Font("Tahoma", 15F);
            cbbMainRemark.Properties.AppearanceDropDown.Options.UseFont = true;
            cbbMainRemark.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbbMainRemark.Size = new Size(414, 36);
            cbbMainRemark.StyleController = layoutControl1;
            cbbMainRemark.TabIndex = 38;
            cbbMainRemark.SelectedIndexChanged += cbbMainRemark_SelectedIndexChanged;
            // 
            // cbbPayee
            // 
            cbbPayee.Location = new Point(636, 284);
            cbbPayee.MinimumSize = new Size(0, 26);
            cbbPayee.Name = "cbbPayee";
            cbbPayee.Properties.Appearance.Font = new Font("Tahoma", 15F);
            cbbPayee.Properties.Appearance.ForeColor = SystemColors.WindowText;
            cbbPayee.Properties.Appearance.Options.UseFont = true;
            cbbPayee.Properties.Appearance.Options.UseForeColor = true;
            cbbPayee.Properties.AppearanceDropDown.Font = new Font("Tahoma", 15F);
            cbbPayee.Properties.AppearanceDropDown.Options.UseFont = true;
            cbbPayee.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbbPayee.Size = new Size(411, 36);
            cbbPayee.StyleController = layoutControl1;
            cbbPayee.TabIndex = 34;
            // 
            // deReceiptDate
            // 
            deReceiptDate.EditValue = null;
            deReceiptDate.Location = new Point(636, 152);
            deReceiptDate.MinimumSize = new Size(0, 26);
            deReceiptDate.Name = "deReceiptDate";
            deReceiptDate.Properties.Appearance.Font = new Font("Tahoma", 15F);
            deReceiptDate.Properties.Appearance.ForeColor = SystemColors.WindowText;
            deReceiptDate.Properties.Appearance.Options.UseFont = true;
            deReceiptDate.Properties.Appearance.Options.UseForeColor = true;
            deReceiptDate.Properties.AppearanceDropDown.Font = new Font("Tahoma", 15F);
            deReceiptDate.Properties.AppearanceDropDown.Options.UseFont = true;
            deReceiptDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            deReceiptDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            deReceiptDate.Size = new Size(411, 36);
            deReceiptDate.StyleController = layoutControl1;
            deReceiptDate.TabIndex = 30;
            // 
            // cbbStatus
            // 
            cbbStatus.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            cbbStatus.Location = new Point(636, 196);
            cbbStatus.MinimumSize = new Size(0, 26);
            cbbStatus.Name = "cbbStatus";
            cbbStatus.Properties.Appearance.Font = new Font("Tahoma", 15F);
            cbbStatus.Properties.Appearance.ForeColor = SystemColors.WindowText;
            cbbStatus.Properties.Appearance.Options.UseFont = true;
            cbbStatus.Properties.Appearance.Options.UseForeColor = true;
            cbbStatus.Properties.AppearanceDropDown.Font = new Font("Tahoma", 15F);
            cbbStatus.Properties.AppearanceDropDown.Options.UseFont = true;
            cbbStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbbStatus.Size = new Size(411, 36);
            cbbStatus.StyleController = layoutControl1;
            cbbStatus.TabIndex = 20;
            cbbStatus.SelectedIndexChanged += cbbStatus_SelectedIndexChanged;
            // 
            // btnAdd_Print
            // 
            btnAdd_Print.Appearance.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            btnAdd_Print.Appearance.Options.UseFont = true;
            btnAdd_Print.ImageOptions.Image = (Image)resources.GetObject("btnAdd_Print.ImageOptions.Image");
            btnAdd_Print.Location = new Point(856, 4);
            btnAdd_Print.MaximumSize = new Size(0, 38);
            btnAdd_Print.MinimumSize = new Size(0, 38);
            btnAdd_Print.Name = "btnAdd_Print";
            btnAdd_Print.Size = new Size(208, 38);
            btnAdd_Print.StyleController = layoutControl1;
            btnAdd_Print.TabIndex = 19;
            btnAdd_Print.Text = "开单并打印";
            btnAdd_Print.ShowDropDownControl += btnAdd_Print_ShowDropDownControl;
            btnAdd_Print.Click += btnAdd_Print_Click;
            // 
            // btnAdd_Preview
            // 
            btnAdd_Preview.Appearance.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            btnAdd_Preview.Appearance.Options.UseFont = true;
            btnAdd_Preview.ImageOptions.Image = (Image)resources.GetObject("btnAdd_Preview.ImageOptions.Image");
            btnAdd_Preview.Location = new Point(644, 4);
            btnAdd_Preview.MaximumSize = new Size(0, 38);
            btnAdd_Preview.MinimumSize = new Size(0, 38);
            btnAdd_Preview.Name = "btnAdd_Preview";
            btnAdd_Preview.Size = new Size(204, 38);
            btnAdd_Preview.StyleController = layoutControl1;
            btnAdd_Preview.TabIndex = 18;
            btnAdd_Preview.Text = "开单并预览";
            btnAdd_Preview.ShowDropDownControl += btnAdd_Preview_ShowDropDownControl;
            btnAdd_Preview.Click += btnAdd_Preview_Click;
            // 
            // btnClean
            // 
            btnClean.Appearance.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            btnClean.Appearance.Options.UseFont = true;
            btnClean.ImageOptions.Image = (Image)resources.GetObject("btnClean.ImageOptions.Image");
            btnClean.Location = new Point(2, 4);
            btnClean.MaximumSize = new Size(0, 38);
            btnClean.MinimumSize = new Size(0, 38);
            btnClean.Name = "btnClean";
            btnClean.Size = new Size(207, 38);
            btnClean.StyleController = layoutControl1;
            btnClean.TabIndex = 16;
            btnClean.Text = "清空";
            btnClean.Click += btnClean_Click;
            // 
            // btnAdd
            // 
            btnAdd.Appearance.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            btnAdd.Appearance.Options.UseFont = true;
            btnAdd.ImageOptions.Image = (Image)resources.GetObject("btnAdd.ImageOptions.Image");
            btnAdd.Location = new Point(430, 4);
            btnAdd.MaximumSize = new Size(0, 38);
            btnAdd.MinimumSize = new Size(0, 38);
            btnAdd.Name = "btnAdd";
            btnAdd.Size = new Size(206, 38);
            btnAdd.StyleController = layoutControl1;
            btnAdd.TabIndex = 11;
            btnAdd.Text = "开单";
            btnAdd.Click += btnAdd_Click;
            // 
            // lblReceiptNo
            // 
            lblReceiptNo.Font = new Font("Tahoma", 15F, FontStyle.Bold, GraphicsUnit.Point, 134);
            lblReceiptNo.ForeColor = Color.Red;
            lblReceiptNo.Location = new Point(636, 108);
            lblReceiptNo.MinimumSize = new Size(0, 26);
            lblReceiptNo.Name = "lblReceiptNo";
            lblReceiptNo.Size = new Size(411, 36);
            lblReceiptNo.TabIndex = 40;
            lblReceiptNo.Text = "000001";
            lblReceiptNo.TextAlign = ContentAlignment.MiddleRight;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlGroup3, layoutControlItem8, layoutControlItem2, layoutControlItem4, layoutControlItem10, layoutControlItem11, layoutControlGroup4, layoutControlGroup2, layoutControlGroup5 });
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new Size(1066, 706);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            layoutControlGroup3.CaptionImageOptions.Image = (Image)resources.GetObject("layoutControlGroup3.CaptionImageOptions.Image");
            layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, layoutControlItem12, layoutControlItem13, layoutControlItem14, layoutControlItem15 });
            layoutControlGroup3.Location = new Point(0, 388);
            layoutControlGroup3.Name = "layoutControlGroup3";
            layoutControlGroup3.Size = new Size(533, 318);
            layoutControlGroup3.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 10, 10, 10);
            layoutControlGroup3.Text = "收费项目";
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = txtItem1;
            layoutControlItem1.Location = new Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.OptionsToolTip.ToolTip = "打开菜单的【数据字典】修改收费项目名称";
            layoutControlItem1.Size = new Size(498, 44);
            layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            layoutControlItem1.Text = "收费项目1";
            layoutControlItem1.TextSize = new Size(76, 18);
            // 
            // layoutControlItem12
            // 
            layoutControlItem12.Control = txtItem2;
            layoutControlItem12.Location = new Point(0, 44);
            layoutControlItem12.Name = "layoutControlItem12";
            layoutControlItem12.OptionsToolTip.ToolTip = "打开菜单的【数据字典】修改收费项目名称";
            layoutControlItem12.Size = new Size(498, 44);
            layoutControlItem12.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            layoutControlItem12.Text = "收费项目2";
            layoutControlItem12.TextSize = new Size(76, 18);
            // 
            // layoutControlItem13
            // 
            layoutControlItem13.Control = txtItem3;
            layoutControlItem13.Location = new Point(0, 88);
            layoutControlItem13.Name = "layoutControlItem13";
            layoutControlItem13.OptionsToolTip.ToolTip = "打开菜单的【数据字典】修改收费项目名称";
            layoutControlItem13.Size = new Size(498, 44);
            layoutControlItem13.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            layoutControlItem13.Text = "收费项目3";
            layoutControlItem13.TextSize = new Size(76, 18);
            // 
            // layoutControlItem14
            // 
            layoutControlItem14.Control = txtItem4;
            layoutControlItem14.Location = new Point(0, 132);
            layoutControlItem14.Name = "layoutControlItem14";
            layoutControlItem14.OptionsToolTip.ToolTip = "打开菜单的【数据字典】修改收费项目名称";
            layoutControlItem14.Size = new Size(498, 44);
            layoutControlItem14.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            layoutControlItem14.Text = "收费项目4";
            layoutControlItem14.TextSize = new Size(76, 18);
            // 
            // layoutControlItem15
            // 
            layoutControlItem15.Control = txtItem5;
            layoutControlItem15.Location = new Point(0, 176);
            layoutControlItem15.Name = "layoutControlItem15";
            layoutControlItem15.OptionsToolTip.ToolTip = "打开菜单的【数据字典】修改收费项目名称";
            layoutControlItem15.Size = new Size(498, 64);
            layoutControlItem15.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            layoutControlItem15.Text = "收费项目5";
            layoutControlItem15.TextSize = new Size(76, 18);
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.Control = btnClean;
            layoutControlItem8.Location = new Point(0, 0);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new Size(213, 46);
            layoutControlItem8.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 2, 2, 2);
            layoutControlItem8.Text = "清空输入";
            layoutControlItem8.TextSize = new Size(0, 0);
            layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = btnEdit;
            layoutControlItem2.Location = new Point(213, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(213, 46);
            layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            layoutControlItem2.Text = "修改";
            layoutControlItem2.TextSize = new Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = btnAdd;
            layoutControlItem4.Location = new Point(426, 0);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new Size(214, 46);
            layoutControlItem4.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            layoutControlItem4.Text = "保存单据";
            layoutControlItem4.TextSize = new Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            layoutControlItem10.Control = btnAdd_Preview;
            layoutControlItem10.Location = new Point(640, 0);
            layoutControlItem10.Name = "layoutControlItem10";
            layoutControlItem10.Size = new Size(212, 46);
            layoutControlItem10.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            layoutControlItem10.Text = "开单并预览";
            layoutControlItem10.TextSize = new Size(0, 0);
            layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            layoutControlItem11.Control = btnAdd_Print;
            layoutControlItem11.Location = new Point(852, 0);
            layoutControlItem11.Name = "layoutControlItem11";
            layoutControlItem11.Size = new Size(214, 46);
            layoutControlItem11.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 0, 2, 2);
            layoutControlItem11.Text = "开单并打印";
            layoutControlItem11.TextSize = new Size(0, 0);
            layoutControlItem11.TextVisible = false;
            // 
            // layoutControlGroup4
            // 
            layoutControlGroup4.CaptionImageOptions.Image = (Image)resources.GetObject("layoutControlGroup4.CaptionImageOptions.Image");
            layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { itemReceiptNo, itemPaytype, itemApprove, itemStatus, itemReceiptDate, layoutControlItem3 });
            layoutControlGroup4.Location = new Point(533, 46);
            layoutControlGroup4.Name = "layoutControlGroup4";
            layoutControlGroup4.Size = new Size(533, 342);
            layoutControlGroup4.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 5, 10, 10);
            layoutControlGroup4.Text = "单据信息";
            // 
            // itemReceiptNo
            // 
            itemReceiptNo.Control = lblReceiptNo;
            itemReceiptNo.CustomizationFormText = "单据编号";
            itemReceiptNo.Location = new Point(0, 0);
            itemReceiptNo.Name = "itemReceiptNo";
            itemReceiptNo.Size = new Size(498, 44);
            itemReceiptNo.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            itemReceiptNo.Text = "单据编号";
            itemReceiptNo.TextSize = new Size(76, 18);
            itemReceiptNo.DoubleClick += itemReceiptNo_DoubleClick;
            // 
            // itemPaytype
            // 
            itemPaytype.Control = cbbPaytype;
            itemPaytype.Location = new Point(0, 132);
            itemPaytype.Name = "itemPaytype";
            itemPaytype.Size = new Size(498, 44);
            itemPaytype.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            itemPaytype.Text = "收款方式";
            itemPaytype.TextSize = new Size(76, 18);
            // 
            // itemApprove
            // 
            itemApprove.Control = cbbPayee;
            itemApprove.Location = new Point(0, 176);
            itemApprove.Name = "itemApprove";
            itemApprove.Size = new Size(498, 44);
            itemApprove.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            itemApprove.Text = "收款人员";
            itemApprove.TextSize = new Size(76, 18);
            // 
            // itemStatus
            // 
            itemStatus.Control = cbbStatus;
            itemStatus.ControlAlignment = ContentAlignment.MiddleCenter;
            itemStatus.Location = new Point(0, 88);
            itemStatus.Name = "itemStatus";
            itemStatus.Size = new Size(498, 44);
            itemStatus.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            itemStatus.Text = "单据状态";
            itemStatus.TextSize = new Size(76, 18);
            // 
            // itemReceiptDate
            // 
            itemReceiptDate.Control = deReceiptDate;
            itemReceiptDate.Location = new Point(0, 44);
            itemReceiptDate.Name = "itemReceiptDate";
            itemReceiptDate.Size = new Size(498, 44);
            itemReceiptDate.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            itemReceiptDate.Text = "开单日期";
            itemReceiptDate.TextSize = new Size(76, 18);
            itemReceiptDate.DoubleClick += itemReceiptDate_DoubleClick;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = txtTotal;
            layoutControlItem3.ControlAlignment = ContentAlignment.BottomCenter;
            layoutControlItem3.Location = new Point(0, 220);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new Size(498, 44);
            layoutControlItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            layoutControlItem3.Text = "合计金额";
            layoutControlItem3.TextSize = new Size(76, 18);
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.CaptionImageOptions.Image = (Image)resources.GetObject("layoutControlGroup2.CaptionImageOptions.Image");
            layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem7, itemCustomerNo, layoutControlItem5, layoutControlItem9, itemMainRemark, itemCycle });
            layoutControlGroup2.Location = new Point(0, 46);
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Size = new Size(533, 342);
            layoutControlGroup2.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 10, 10, 10);
            layoutControlGroup2.Text = "客户信息";
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = txtCustomerPhone;
            layoutControlItem7.Location = new Point(0, 88);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new Size(501, 44);
            layoutControlItem7.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            layoutControlItem7.Text = "客户电话";
            layoutControlItem7.TextSize = new Size(76, 18);
            // 
            // itemCustomerNo
            // 
            itemCustomerNo.AppearanceItemCaption.ForeColor = Color.Red;
            itemCustomerNo.AppearanceItemCaption.Options.UseForeColor = true;
            itemCustomerNo.Control = cbbCustomerNo;
            itemCustomerNo.Location = new Point(0, 0);
            itemCustomerNo.Name = "itemCustomerNo";
            itemCustomerNo.OptionsToolTip.ToolTip = "点击刷新列表数据";
            itemCustomerNo.Size = new Size(501, 44);
            itemCustomerNo.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            itemCustomerNo.Text = "客户编号";
            itemCustomerNo.TextSize = new Size(76, 18);
            itemCustomerNo.Click += itemCustomerNo_Click;
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = txtCustomerName;
            layoutControlItem5.Location = new Point(0, 44);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new Size(501, 44);
            layoutControlItem5.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            layoutControlItem5.Text = "客户名称";
            layoutControlItem5.TextSize = new Size(76, 18);
            // 
            // layoutControlItem9
            // 
            layoutControlItem9.Control = txtCustomerAddress;
            layoutControlItem9.Location = new Point(0, 132);
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem9.Size = new Size(501, 44);
            layoutControlItem9.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            layoutControlItem9.Text = "客户地址";
            layoutControlItem9.TextSize = new Size(76, 18);
            // 
            // itemMainRemark
            // 
            itemMainRemark.Control = cbbMainRemark;
            itemMainRemark.Location = new Point(0, 220);
            itemMainRemark.Name = "itemMainRemark";
            itemMainRemark.OptionsToolTip.ToolTip = "点击刷新列表数据";
            itemMainRemark.Size = new Size(501, 44);
            itemMainRemark.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            itemMainRemark.Text = "收据备注";
            itemMainRemark.TextSize = new Size(76, 18);
            itemMainRemark.Click += itemMainRemark_Click;
            // 
            // itemCycle
            // 
            itemCycle.AppearanceItemCaption.ForeColor = Color.Red;
            itemCycle.AppearanceItemCaption.Options.UseForeColor = true;
            itemCycle.Control = cbbCycle;
            itemCycle.Location = new Point(0, 176);
            itemCycle.Name = "itemCycle";
            itemCycle.OptionsToolTip.ToolTip = "点击刷新列表数据";
            itemCycle.Size = new Size(501, 44);
            itemCycle.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            itemCycle.Text = "收费周期";
            itemCycle.TextSize = new Size(76, 18);
            itemCycle.Click += itemCycle_Click;
            // 
            // layoutControlGroup5
            // 
            layoutControlGroup5.CaptionImageOptions.Image = (Image)resources.GetObject("layoutControlGroup5.CaptionImageOptions.Image");
            layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem16, layoutControlItem17, layoutControlItem18, layoutControlItem20, layoutControlItem19 });
            layoutControlGroup5.Location = new Point(533, 388);
            layoutControlGroup5.Name = "layoutControlGroup5";
            layoutControlGroup5.Size = new Size(533, 318);
            layoutControlGroup5.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 5, 10, 10);
            layoutControlGroup5.Text = "收费项目";
            // 
            // layoutControlItem16
            // 
            layoutControlItem16.Control = txtItem6;
            layoutControlItem16.Location = new Point(0, 0);
            layoutControlItem16.Name = "layoutControlItem16";
            layoutControlItem16.OptionsToolTip.ToolTip = "打开菜单的【数据字典】修改收费项目名称";
            layoutControlItem16.Size = new Size(498, 44);
            layoutControlItem16.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            layoutControlItem16.Text = "收费项目6";
            layoutControlItem16.TextSize = new Size(76, 18);
            // 
            // layoutControlItem17
            // 
            layoutControlItem17.Control = txtItem7;
            layoutControlItem17.Location = new Point(0, 44);
            layoutControlItem17.Name = "layoutControlItem17";
            layoutControlItem17.OptionsToolTip.ToolTip = "打开菜单的【数据字典】修改收费项目名称";
            layoutControlItem17.Size = new Size(498, 44);
            layoutControlItem17.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            layoutControlItem17.Text = "收费项目7";
            layoutControlItem17.TextSize = new Size(76, 18);
            // 
            // layoutControlItem18
            // 
            layoutControlItem18.Control = txtItem8;
            layoutControlItem18.Location = new Point(0, 88);
            layoutControlItem18.Name = "layoutControlItem18";
            layoutControlItem18.OptionsToolTip.ToolTip = "打开菜单的【数据字典】修改收费项目名称";
            layoutControlItem18.Size = new Size(498, 44);
            layoutControlItem18.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            layoutControlItem18.Text = "收费项目8";
            layoutControlItem18.TextSize = new Size(76, 18);
            // 
            // layoutControlItem20
            // 
            layoutControlItem20.Control = txtItem9;
            layoutControlItem20.Location = new Point(0, 132);
            layoutControlItem20.Name = "layoutControlItem20";
            layoutControlItem20.OptionsToolTip.ToolTip = "打开菜单的【数据字典】修改收费项目名称";
            layoutControlItem20.Size = new Size(498, 44);
            layoutControlItem20.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            layoutControlItem20.Text = "收费项目9";
            layoutControlItem20.TextSize = new Size(76, 18);
            // 
            // layoutControlItem19
            // 
            layoutControlItem19.Control = txtItem10;
            layoutControlItem19.Location = new Point(0, 176);
            layoutControlItem19.Name = "layoutControlItem19";
            layoutControlItem19.OptionsToolTip.ToolTip = "打开菜单的【数据字典】修改收费项目名称";
            layoutControlItem19.Size = new Size(498, 64);
            layoutControlItem19.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            layoutControlItem19.Text = "收费项目10";
            layoutControlItem19.TextSize = new Size(76, 18);
            // 
            // timerReceiptDate
            // 
            timerReceiptDate.Interval = 1000;
            timerReceiptDate.Tick += timerReceiptDate_Tick;
            // 
            // pmTemplate
            // 
            pmTemplate.Manager = barManager1;
            pmTemplate.MenuCaption = "选择模板";
            pmTemplate.Name = "pmTemplate";
            pmTemplate.ShowCaption = true;
            // 
            // pmHead
            // 
            pmHead.Manager = barManager1;
            pmHead.Name = "pmHead";
            // 
            // pmDetail
            // 
            pmDetail.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(barBtnCleanSelected), new DevExpress.XtraBars.LinkPersistInfo(barBtnCleanAll) });
            pmDetail.Manager = barManager1;
            pmDetail.Name = "pmDetail";
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(layoutControl1);
            panelControl1.Location = new Point(16, 16);
            panelControl1.Name = "panelControl1";
            panelControl1.Padding = new Padding(20);
            panelControl1.Size = new Size(1110, 750);
            panelControl1.TabIndex = 5;
            // 
            // FrmEdit
            // 
            ClientSize = new Size(1182, 755);
            ControlBox = false;
            Controls.Add(panelControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "FrmEdit";
            Padding = new Padding(10);
            Text = "新开单据";
            Load += frmEdit_Load;
            Resize += FrmEdit_Resize;
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)cbbCycle.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtItem9.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtItem10.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtItem8.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtItem7.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtItem6.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtItem5.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtItem4.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtItem3.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtItem2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtItem1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbbCustomerNo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridLookUpEdit1View).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCustomerAddress.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCustomerPhone.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCustomerName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtTotal.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbbPaytype.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbbMainRemark.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbbPayee.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)deReceiptDate.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)deReceiptDate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbbStatus.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem12).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem13).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem14).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem15).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem11).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup4).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemReceiptNo).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemPaytype).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemApprove).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemStatus).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemReceiptDate).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemCustomerNo).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemMainRemark).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemCycle).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup5).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem16).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem17).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem18).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem20).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem19).EndInit();
            ((System.ComponentModel.ISupportInitialize)pmTemplate).EndInit();
            ((System.ComponentModel.ISupportInitialize)pmHead).EndInit();
            ((System.ComponentModel.ISupportInitialize)pmDetail).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
