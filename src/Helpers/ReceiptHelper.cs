/*
 * Helpers for receipt editing. They fill the status dropdown and restore the last chosen index,
 * rename layout item captions from tb_Translate, check the total and status on the edit form, and
 * build SQL that copies missing customers. AddCustomer returns that SQL as text without running
 * it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace Avatar
{
    public static class ReceiptHelper
    {
        /// <summary> 填入单据状态，并选中上次的状态（INI Main/StatusIndex） </summary>
        public static void InitStatus(ComboBoxEdit cbb, string file)
        {
            CBoxEditHelper.InitComboBoxEdit(cbb, "tb_Status", false, -1);
            // The stored index is used only if it is below the number of items loaded.
            int index = Convert.ToInt32(IniHelper.GetString("Main", "StatusIndex", "0", file));
            if (index < cbb.Properties.Items.Count) cbb.SelectedIndex = index;
        }

        /// <summary> 按数据字典 tb_Translate 把界面项目的标题换成自定义名称 </summary>
        public static void InitTranslate(Form form)
        {
            Dictionary<string, string> names = new Dictionary<string, string>();
            StringBuilder sb = new StringBuilder();
            sb.Append(" select Source, Target ");
            sb.Append(" from   tb_Translate   ");
            using (DataTable dt = DBHelper.GetDataTable(sb))
            {
                // If a Source appears more than once, the last row read wins.
                foreach (DataRow row in dt.Rows) names[row["Source"].ToString()] = row["Target"].ToString();
            }
            Translate(form.Controls, names);
        }

        /// <summary>
        /// Layout items are not controls, so each LayoutControl's Root group is walked as well as
        /// its child controls.
        /// </summary>
        static void Translate(Control.ControlCollection controls, Dictionary<string, string> names)
        {
            foreach (Control control in controls)
            {
                LayoutControl layout = control as LayoutControl;
                if (layout != null && layout.Root != null) Translate(layout.Root, names);
                Translate(control.Controls, names);
            }
        }

        static void Translate(LayoutControlGroup group, Dictionary<string, string> names)
        {
            foreach (BaseLayoutItem item in group.Items)
            {
                // Groups are only descended into. Their own captions are not renamed.
                if (item is LayoutControlGroup) Translate((LayoutControlGroup)item, names);
                else if (item.Text != null && names.ContainsKey(item.Text)) item.Text = names[item.Text];
            }
        }

        /// <summary> 合计金额不能为空或零，单据状态不能为空 </summary>
        public static bool IsCanAddReceipt()
        {
            decimal total;
            // Text that does not parse as a number, or that parses to zero, such as "0.00", is
            // rejected.
            if (!decimal.TryParse(FrmEdit.Instance.txtTotal.Text, out total) || total == 0)
            {
                MT.Error("合计金额不能为空或为零");
                return false;
            }
            if (string.IsNullOrEmpty(FrmEdit.Instance.cbbStatus.Text))
            {
                MT.Error("单据状态不能为空");
                return false;
            }
            return true;
        }

        /// <summary> 把单据里有、客户表里没有的客户编号加入客户表（取该编号最后一张单据的客户信息） </summary>
        public static string AddCustomer()
        {
            // Only the emptiness of Customer.CustomerNo is checked here. The SQL itself covers
            // every customer number in the receipts.
            if (string.IsNullOrEmpty(Customer.CustomerNo)) return "";
            StringBuilder sb = new StringBuilder();
            sb.Append(" insert into tb_Customer (CustomerNo, CustomerName, CustomerPhone, CustomerAddress) ");
            sb.Append(" select CustomerNo, CustomerName, CustomerPhone, CustomerAddress ");
            sb.Append(" from   tb_ReceiptMain ");
            // max(rowid) picks the most recently inserted row for each customer number, and blank
            // numbers are left out.
            sb.Append(" where  rowid in (select max(rowid) from tb_ReceiptMain where CustomerNo <> '' group by CustomerNo) ");
            // Numbers already in tb_Customer are skipped, so running the statement again inserts
            // nothing twice.
            sb.Append(" and    CustomerNo not in (select CustomerNo from tb_Customer); ");
            return sb.ToString();
        }
    }
}
