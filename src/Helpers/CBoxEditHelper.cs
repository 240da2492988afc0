using System.Data;
using System.Text;
using DevExpress.XtraEditors;

namespace Avatar
{
    /// <summary> 用数据表的一列填充下拉列表 </summary>
    public static class CBoxEditHelper
    {
        static DataTable GetItems(string table, string field)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(" select distinct " + field);
            sb.Append(" from   " + table);
            return DBHelper.GetDataTable(sb);
        }

        public static void InitComboBoxEdit(ComboBoxEdit cbb, string table, bool isAll, int selectedIndex = -1)
        {
            InitComboBoxEdit(cbb, table, "Content", isAll, selectedIndex);
        }

        /// <summary> isAll 时第一项为“全部” </summary>
        public static void InitComboBoxEdit(ComboBoxEdit cbb, string table, string field, bool isAll, int selectedIndex = -1)
        {
            string text = cbb.Text;
            cbb.Properties.Items.Clear();
            if (isAll) cbb.Properties.Items.Add("全部");
            using (DataTable dt = GetItems(table, field))
            {
                foreach (DataRow row in dt.Rows) cbb.Properties.Items.Add(row[0].ToString());
            }
            if (selectedIndex >= 0 && selectedIndex < cbb.Properties.Items.Count) cbb.SelectedIndex = selectedIndex;
            else cbb.Text = text;
        }

        public static void InitCheckedComboBoxEdit(CheckedComboBoxEdit cbb, string table, string field, bool isAll)
        {
            cbb.Properties.Items.Clear();
            if (isAll) cbb.Properties.Items.Add("全部");
            using (DataTable dt = GetItems(table, field))
            {
                foreach (DataRow row in dt.Rows) cbb.Properties.Items.Add(row[0].ToString());
            }
        }
    }
}
