/*
 * MDI main window whose menu switches between the two resident child windows, the receipt editor
 * and the receipt list, and opens the batch window. On load, both resident children are created
 * and shown maximized. KeepOpen then stops the user from closing them, so their static Instance
 * fields stay usable by other forms. The batch window is only created again when it is missing or
 * disposed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Avatar
{
    /// <summary> 主窗口：新开单据、开单记录、批量开单都是其中的子窗口 </summary>
    public class FrmMain : XtraForm
    {
        public static FrmMain Instance;
        private MenuStrip menuMain;

        public FrmMain() { Instance = this; InitializeComponent(); }

        private void InitializeComponent()
        {
            menuMain = new MenuStrip();
            menuMain.Items.Add("新开单据", null, (s, e) => ChangeActiveTab(true));
            menuMain.Items.Add("开单记录", null, (s, e) => ChangeActiveTab(false));
            menuMain.Items.Add("批量开单", null, menuBatchCreate_Click);
            Controls.Add(menuMain);
            MainMenuStrip = menuMain;
            IsMdiContainer = true;
            ClientSize = new Size(1240, 860);
            Text = "收据 - " + CurrentUser.Username;
            Load += FrmMain_Load;
        }

        private void FrmMain_Load(object sender, EventArgs e)
        {
            // Each constructor sets its form's static Instance, which the next two lines depend
            // on.
            ShowChild(new FrmList());
            ShowChild(new FrmEdit());
            FrmList.Instance.FormClosing += KeepOpen;
            FrmEdit.Instance.FormClosing += KeepOpen;
        }

        /// <summary> 新开单据、开单记录常驻：用户关闭时保持打开，随主窗口一起关闭 </summary>
        private void KeepOpen(object sender, FormClosingEventArgs e)
        {
            // Only a close by the user is cancelled, so the children still close when the main
            // window closes.
            if (e.CloseReason == CloseReason.UserClosing) e.Cancel = true;
        }

        private void ShowChild(Form form)
        {
            form.MdiParent = this;
            form.WindowState = FormWindowState.Maximized;
            form.Show();
        }

        /// <summary> true 切换到新开单据，false 切换到开单记录 </summary>
        public void ChangeActiveTab(bool edit)
        {
            if (edit) FrmEdit.Instance.Activate();
            else FrmList.Instance.Activate();
        }

        private void menuBatchCreate_Click(object sender, EventArgs e)
        {
            // A disposed instance cannot be activated, so a new window replaces it.
            if (FrmBatchCreate.Instance == null || FrmBatchCreate.Instance.IsDisposed) ShowChild(new FrmBatchCreate());
            else FrmBatchCreate.Instance.Activate();
        }
    }
}
