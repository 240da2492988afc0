/*
 * Prints or previews receipts, one page each, using the default template. GetPages loads the
 * template and the receipts listed in ReceiptMain.Id, then fills the template's [field] markers
 * from each row. PrintReport checks that a printer is installed, builds the pages, and either
 * shows a preview dialog or prints, depending on ALLHelper.IsPreview.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Avatar
{
    /// <summary> 按默认模板打印 ReceiptMain.Id（逗号分隔）中的单据，每张一页 </summary>
    public static class ReportHelper
    {
        /// <summary> 每张单据一页的文字：默认模板中的 [字段] 换成该单据的值 </summary>
        public static List<string> GetPages()
        {
            List<string> pages = new List<string>();
            StringBuilder sb = new StringBuilder();
            sb.Append(" select Content     ");
            sb.Append(" from   tb_Template ");
            sb.Append(" where  IsDefault = @p0 ");
            string template;
            // IsDefault is compared to the text "True".
            using (DataTable dt = DBHelper.GetDataTable(sb, "True"))
            {
                // No default template or no Ids gives no pages. Only the first default row is
                // used.
                if (dt.Rows.Count == 0 || string.IsNullOrEmpty(ReceiptMain.Id)) return pages;
                template = dt.Rows[0]["Content"].ToString();
            }

            // One parameter per Id. For example, "3,7" produces "Id in (@p0,@p1)".
            string[] ids = ReceiptMain.Id.Split(',');
            string[] names = new string[ids.Length];
            for (int i = 0; i < ids.Length; i++) names[i] = "@p" + i;
            sb.Clear();
            sb.Append(" select *              ");
            sb.Append(" from   tb_ReceiptMain ");
            sb.Append(" where  Id in (" + string.Join(",", names) + ") ");
            sb.Append(" order by ReceiptNo    ");
            // The string array is passed as the parameter values, so each Id binds to the @p name
            // at the same position.
            using (DataTable dt = DBHelper.GetDataTable(sb, ids))
            {
                foreach (DataRow row in dt.Rows)
                    pages.Add(Regex.Replace(template, @"\[(\w+)\]", m => dt.Columns.Contains(m.Groups[1].Value) ? row[m.Groups[1].Value].ToString() : m.Value));
            }
            return pages;
        }

        public static void PrintReport()
        {
            // Preview also needs an installed printer, so the check comes first for both paths.
            if (PrinterSettings.InstalledPrinters.Count == 0)
            {
                MT.Error("没有安装打印机，无法预览或打印");
                return;
            }
            List<string> pages = GetPages();
            if (pages.Count == 0)
            {
                MT.Error("没有默认模板或要打印的单据");
                return;
            }

            int page = 0;
            using (Font font = new Font(FontFamily.GenericSansSerif, 11F))
            using (PrintDocument document = new PrintDocument { DocumentName = "收据" })
            {
                // page resets at each start of printing, so printing again from the preview dialog
                // starts from the first page.
                document.BeginPrint += (s, e) => page = 0;
                document.PrintPage += (s, e) =>
                {
                    // Each page draws one receipt's full text inside the page margins.
                    e.Graphics.DrawString(pages[page], font, Brushes.Black, e.MarginBounds);
                    page++;
                    // Printing stops after the last receipt's page.
                    e.HasMorePages = page < pages.Count;
                };
                if (ALLHelper.IsPreview)
                {
                    using (PrintPreviewDialog dialog = new PrintPreviewDialog { Document = document, Width = 900, Height = 700 })
                        dialog.ShowDialog();
                }
                else
                    document.Print();
            }
        }
    }
}
