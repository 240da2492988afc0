/*
 * Small style helpers for DevExpress layout controls and date editors.
 */
using System;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace Avatar
{
    public static class CtrlHelper
    {
        /// <summary> 界面统一样式 </summary>
        public static void SetLayoutControl(LayoutControl layoutControl)
        {
            layoutControl.BackColor = Color.White;
        }

        /// <summary> 日期显示到秒，初值为当前时间 </summary>
        public static void InitDateEditStyle(DateEdit dateEdit)
        {
            // This format only changes what is displayed. The value is set to the current time,
            // seconds included.
            dateEdit.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            dateEdit.DateTime = DateTime.Now;
        }
    }
}
