/*
 * Fills DevExpress dropdown item lists with the distinct values of one table column. All three
 * public methods go through FillItems. The ComboBoxEdit versions then either select a given index
 * or put back the text the editor held before filling.
 */
using System.Data;
using System.Text;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace Avatar
{
    /// <summary> 用数据表的一列填充下拉列表 </summary>
    public static class CBoxEditHelper
    {
        /// <summary> 用表中该列的值重新填充，isAll 时第一项为“全部” </summary>
        static void FillItems(ItemCollection items, string table, string field, bool isAll)
        {
            StringBuilder sb = new StringBuilder();
            // The single selected column is why the loop below reads row[0].
            sb.Append(" select distinct " + field);
            sb.Append(" from   " + table);
            items.Clear();
            // With isAll, every data item sits one index later than its row.
            if (isAll) items.Add("全部");
            using (DataTable dt = DBHelper.GetDataTable(sb))
            {
                foreach (DataRow row in dt.Rows) items.Add(row[0].ToString());
            }
        }

        public static void InitComboBoxEdit(ComboBoxEdit cbb, string table, bool isAll, int selectedIndex = -1)
        {
            // This overload always reads the column named Content.
            InitComboBoxEdit(cbb, table, "Content", isAll, selectedIndex);
        }

        public static void InitComboBoxEdit(ComboBoxEdit cbb, string table, string field, bool isAll, int selectedIndex = -1)
        {
            // The text is saved before the items are cleared.
            string text = cbb.Text;
            FillItems(cbb.Properties.Items, table, field, isAll);
            // The default index of -1, or an index past the end, restores the earlier text
            // instead.
            if (selectedIndex >= 0 && selectedIndex < cbb.Properties.Items.Count) cbb.SelectedIndex = selectedIndex;
            else cbb.Text = text;
        }

        public static void InitCheckedComboBoxEdit(CheckedComboBoxEdit cbb, string table, string field, bool isAll)
        {
            FillItems(cbb.Properties.Items, table, field, isAll);
        }
    }
}
