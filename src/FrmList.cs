/*
 * Lists receipts from tb_ReceiptMain in a read-only grid, newest first, and passes the chosen rows
 * on to the edit form or to printing. BindReceiptMain fills the grid when the form loads. The edit
 * button and a double-click on a data row both go through btnEdit_Click, which uses only the
 * current row. Preview and print both go through PrintSelected, which uses every selected row.
 * Each path writes its choice into the static ReceiptMain.Id just before it calls the edit form or
 * ReportHelper.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Avatar
{
    /// <summary> 开单记录：列出单据（新的在前），从这里修改、预览和打印 </summary>
    public class FrmList : XtraForm
    {
        /// <summary>
        /// Set by the constructor so other forms, such as FrmMain, can reach this single list form.
        /// </summary>
        public static FrmList Instance;
        private DataGridView gridReceipt;
        private FlowLayoutPanel panelButtons;
        private SimpleButton btnEdit;
        private SimpleButton btnPreview;
        private SimpleButton btnPrint;

        public FrmList() { Instance = this; InitializeComponent(); }

        private void InitializeComponent()
        {
            gridReceipt = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells };
            gridReceipt.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) btnEdit_Click(s, e); };
            btnEdit = new SimpleButton { Name = "btnEdit", Text = "修改单据", Size = new Size(120, 34) };
            btnEdit.Click += btnEdit_Click;
            btnPreview = new SimpleButton { Name = "btnPreview", Text = "预览", Size = new Size(120, 34) };
            btnPreview.Click += (s, e) => PrintSelected(true);
            btnPrint = new SimpleButton { Name = "btnPrint", Text = "打印", Size = new Size(120, 34) };
            btnPrint.Click += (s, e) => PrintSelected(false);
            panelButtons = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 44, Padding = new Padding(4) };
            panelButtons.Controls.AddRange(new Control[] { btnEdit, btnPreview, btnPrint });
            Controls.Add(gridReceipt);
            Controls.Add(panelButtons);
            ControlBox = false;
            ClientSize = new Size(1100, 700);
            Text = "开单记录";
            Load += (s, e) => BindReceiptMain();
        }

        /// <summary> 重新载入单据列表 </summary>
        public void BindReceiptMain()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(" select Id, ReceiptNo 单据编号, ReceiptDate 开单日期, CustomerNo 客户编号, CustomerName 客户名称, ");
            sb.Append("        Total 合计金额, TotalBig 大写金额, Status 单据状态, Paytype 收款方式, Payee 收款人员, ");
            sb.Append("        Creator 开单人, CreateDate 开单时间, DataEditCount 修改次数 ");
            sb.Append(" from   tb_ReceiptMain ");
            sb.Append(" order by CreateDate desc, ReceiptNo desc ");
            gridReceipt.DataSource = DBHelper.GetDataTable(sb);
            // Id stays in the data source because SelectedIds and btnEdit_Click read it, but it is
            // hidden from view. The Contains check is needed because a failed query gives an empty
            // table with no columns.
            if (gridReceipt.Columns.Contains("Id")) gridReceipt.Columns["Id"].Visible = false;
        }

        /// <summary> 选中单据的 Id，以逗号连接 </summary>
        private string SelectedIds()
        {
            List<string> ids = new List<string>();
            // Fully selected rows come first. If nothing is selected, the current row is used, and
            // if there is none the result is "".
            foreach (DataGridViewRow row in gridReceipt.SelectedRows) ids.Add(row.Cells["Id"].Value.ToString());
            if (ids.Count == 0 && gridReceipt.CurrentRow != null) ids.Add(gridReceipt.CurrentRow.Cells["Id"].Value.ToString());
            return string.Join(",", ids);
        }

        /// <summary> 在新开单据界面修改当前单据 </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (gridReceipt.CurrentRow == null)
            {
                MT.Error("请先选择要修改的单据");
                return;
            }
            // Editing always takes a single Id, even when several rows are selected.
            ReceiptMain.Id = gridReceipt.CurrentRow.Cells["Id"].Value.ToString();
            FrmEdit.Instance.btnEdit.Tag = ReceiptMain.Id;
            // BeginEdit runs before ShowReceipt, and both work from the Id stored just above.
            FrmEdit.Instance.BeginEdit();
            FrmEdit.Instance.ShowReceipt();
        }

        private void PrintSelected(bool preview)
        {
            string ids = SelectedIds();
            if (ids == "")
            {
                MT.Error("请先选择要打印的单据");
                return;
            }
            // This may be a comma-separated list, for example "3,7", which ReportHelper splits
            // into one page per receipt.
            ReceiptMain.Id = ids;
            ALLHelper.IsPreview = preview;
            ReportHelper.PrintReport();
        }
    }
}
