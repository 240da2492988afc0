/*
 * Sets up DevExpress GridLookUpEdit controls: popup columns, the data source with its value and
 * display members, and reading a field from the selected row.
 */
using System;
using System.Data;
using System.Text;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

namespace Avatar
{
    /// <summary> GridLookUpEdit 的列、数据和选中行 </summary>
    public static class GLueHelper
    {
        public static void InitColumn(GridLookUpEdit glue, string[] fields, string[] captions, bool isVisible)
        {
            // Columns are replaced, not added to. fields and captions are paired by index, and
            // every column gets the same visibility.
            glue.Properties.PopupView.Columns.Clear();
            for (int i = 0; i < fields.Length; i++)
                glue.Properties.PopupView.Columns.Add(new GridColumn { FieldName = fields[i], Caption = captions[i], Visible = isVisible });
        }

        /// <summary> displayMember 为 null 时显示 valueMember </summary>
        public static void Bind(GridLookUpEdit glue, StringBuilder sql, string valueMember, string displayMember)
        {
            // A failed query leaves the editor bound to an empty table.
            glue.Properties.DataSource = DBHelper.GetDataTable(sql);
            glue.Properties.ValueMember = valueMember;
            glue.Properties.DisplayMember = displayMember ?? valueMember;
        }

        /// <summary> 选中行的字段值，没有选中行时为 "" </summary>
        public static string GetCellValue(object sender, string field)
        {
            // A sender that is not a GridLookUpEdit, or has no selected row, gives null here and
            // then "". Convert.ToString turns DBNull into "".
            DataRowView row = (sender as GridLookUpEdit)?.GetSelectedDataRow() as DataRowView;
            return row == null ? "" : Convert.ToString(row[field]);
        }
    }
}
