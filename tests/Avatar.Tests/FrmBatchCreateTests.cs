/*
 * Drives the batch receipt form as a user would. OpenBatch clicks the 批量开单 menu item, and
 * WriteSheet and Row build an .xlsx in the temp folder with NPOI. Each test loads that file into
 * the spreadsheet control, edits it through the grid the control shows and presses buttons found
 * by field name. Results are checked in the database, the list form, files on disk and the tips
 * shown.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraSpreadsheet;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Xunit;

namespace Avatar.Tests
{
    public class FrmBatchCreateTests
    {
        static FrmBatchCreate Batch { get { return FrmBatchCreate.Instance; } }

        static SpreadsheetControl Ssc { get { return UI.Get<SpreadsheetControl>(Batch, "ssc"); } }

        /// <summary>
        /// Single throws unless exactly one main-menu item has the text 批量开单.
        /// </summary>
        static FrmBatchCreate OpenBatch()
        {
            UI.Start();
            UI.Run(() => FrmMain.Instance.MainMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == "批量开单").PerformClick());
            return Batch;
        }

        /// <summary> Writes a workbook: a header row, then the given rows (strings as text cells, numbers as numeric cells). </summary>
        static string WriteSheet(string name, params object[][] rows)
        {
            IWorkbook book = new XSSFWorkbook();
            ISheet sheet = book.CreateSheet("Sheet1");
            // Only the first header cell is written, and rows[r] goes to sheet row r + 1.
            sheet.CreateRow(0).CreateCell(0).SetCellValue("客户编号");
            for (int r = 0; r < rows.Length; r++)
            {
                IRow row = sheet.CreateRow(r + 1);
                for (int c = 0; c < rows[r].Length; c++)
                {
                    if (rows[r][c] is string) row.CreateCell(c).SetCellValue((string)rows[r][c]);
                    else if (rows[r][c] != null) row.CreateCell(c).SetCellValue(Convert.ToDouble(rows[r][c]));
                }
            }
            string path = Path.Combine(Path.GetTempPath(), name);
            using (FileStream stream = File.Create(path)) book.Write(stream);
            return path;
        }

        static object[] Row(string no, string name, object item1, object item2)
        {
            // Eighteen cells: customer number and name in columns 0 and 1, the two amounts in
            // columns 5 and 6, columns 7 to 14 empty, and fixed text elsewhere.
            return new object[] { no, name, "139", "地址", "月付", item1, item2, null, null, null, null, null, null, null, null, "现金", "admin", "备注" };
        }

        /// <summary>
        /// The grid is indexed [column, row] and its row 0 is the header, so [1, 1] is the first
        /// data row's name.
        /// </summary>
        static DataGridView Grid() { return Ssc.Controls.OfType<TabControl>().Single().SelectedTab.Controls.OfType<DataGridView>().Single(); }

        [Fact]
        public void BatchCreate_InsertsEachRowUntilAnEmptyNameAndRefreshesList()
        {
            OpenBatch();
            // The fourth row has no name, so import stops there and C205 is never saved, though it
            // is complete. The second row's 0.5 is a text cell, yet it still counts toward the
            // total.
            string path = WriteSheet("batch.xlsx", Row("C201", "甲", 10, 2.5), Row("C202", "乙", "0.5", 7), Row("C203", "丙", 1001.5, null), Row("C204", null, 5, 5), Row("C205", "戊", 5, 5));
            UI.Run(() =>
            {
                Ssc.LoadDocument(path);
                UI.Get<Button>(Batch, "btnAdd_Preview").PerformClick();
            });
            DataRow[] rows = UI.Query("select * from tb_ReceiptMain order by ReceiptNo").Rows.Cast<DataRow>().ToArray();
            Assert.Equal(new[] { "000001", "000002", "000003" }, rows.Select(r => (string)r["ReceiptNo"]));
            Assert.Equal(new[] { "12.5", "7.5", "1001.5" }, rows.Select(r => (string)r["Total"]));
            Assert.Equal(new[] { "壹拾贰元伍角", "柒元伍角", "壹仟零壹元伍角" }, rows.Select(r => (string)r["TotalBig"]));
            Assert.Equal("0.5", rows[1]["Item1"]);
            // Digit columns for 12.5: Total2 holds the tens digit 1, Total1 the units 2 and
            // Total_1 the tenths 5.
            Assert.Equal(new object[] { "1", "2", "5" }, new[] { "Total2", "Total1", "Total_1" }.Select(c => rows[0][c]));
            Assert.All(rows, r => Assert.Equal("批量开单", r["Status"]));
            Assert.Equal("乙", rows[1]["CustomerName"]);
            Assert.Equal(3, UI.Run(() => UI.Get<DataGridView>(FrmList.Instance, "gridReceipt").Rows.Count));
            Assert.Equal(3, ReportHelper.GetPages().Count);
        }

        [Fact]
        public void Spreadsheet_OpensSavesSavesAsXlsAndReloads()
        {
            OpenBatch();
            string path = WriteSheet("edit.xlsx", Row("C301", "甲", 10, null));
            string xls = Path.Combine(Path.GetTempPath(), "edit.xls");
            UI.Run(() =>
            {
                Ssc.LoadDocument(path);
                Assert.Equal("甲", Ssc.ActiveWorksheet.GetCellValue(1, 1).TextValue);
                Grid()[1, 1].Value = "乙";
                // This is typed as text, yet after the .xls round trip below it reads back as the
                // number 12.5.
                Grid()[5, 1].Value = "12.5";
                Assert.True(Ssc.Modified);
                Assert.True(UI.Get<Button>(Batch, "btnSave").Enabled);
                UI.Get<Button>(Batch, "btnSave").PerformClick();
                Assert.False(UI.Get<Button>(Batch, "btnSave").Enabled);
                Ssc.SaveDocument(xls);
                Ssc.LoadDocument(xls);
                Assert.Equal(12.5, Ssc.ActiveWorksheet.GetCellValue(5, 1).NumericValue);
            });
            // btnSave wrote back to the .xlsx that was loaded, before the .xls copy was made.
            using (FileStream stream = File.OpenRead(path))
                Assert.Equal("乙", new XSSFWorkbook(stream).GetSheetAt(0).GetRow(1).GetCell(1).StringCellValue);

            WriteSheet("edit.xlsx", Row("C301", "丁", 10, null));
            UI.Run(() =>
            {
                // The open document is now the .xls copy, so LastFileName is pointed back at the
                // .xlsx. Refresh must reload that file and show the 丁 written meanwhile.
                typeof(FrmBatchCreate).GetField("LastFileName", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(Batch, path);
                UI.Get<Button>(Batch, "btnRefresh").PerformClick();
                Assert.Equal("丁", Ssc.ActiveWorksheet.GetCellValue(1, 1).TextValue);
            });
        }

        [Fact]
        public void OpenNonSpreadsheet_ShowsFormatMessage()
        {
            OpenBatch();
            string path = Path.Combine(Path.GetTempPath(), "notes.xlsx");
            // The file holds plain text under an .xlsx name, so loading must fail with a tip that
            // names the path.
            File.WriteAllText(path, "not a workbook");
            UI.Run(() => Ssc.LoadDocument(path));
            Assert.Contains(UI.Tips(), t => t.StartsWith("无法打开文件‘" + path + "’"));
        }

        [Fact]
        public void OpenByOffice_HandsCurrentFileToXdgOpen()
        {
            OpenBatch();
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "xdg")).FullName;
            string script = Path.Combine(dir, "xdg-open"), got = Path.Combine(dir, "got.txt");
            File.Delete(got);
            // Found first on PATH as xdg-open, this script writes its argument to a .tmp file and
            // then renames it, so the poll never reads half a file.
            File.WriteAllText(script, "#!/bin/sh\necho \"$1\" > '" + got + ".tmp' && mv '" + got + ".tmp' '" + got + "'\n");
            Process.Start("chmod", "+x " + script).WaitForExit();
            Environment.SetEnvironmentVariable("PATH", dir + ":" + Environment.GetEnvironmentVariable("PATH"));
            // The space in the name checks that the path reaches xdg-open as one argument.
            string path = WriteSheet("my batch.xlsx", Row("C401", "甲", 10, null));
            UI.Run(() =>
            {
                typeof(FrmBatchCreate).GetField("LastFileName", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(Batch, path);
                UI.Get<Button>(Batch, "btnOpenByOffice").PerformClick();
            });
            for (int i = 0; i < 100 && !File.Exists(got); i++) Thread.Sleep(50);
            Assert.Equal(path, File.ReadAllText(got).Trim());
            Assert.Empty(UI.Tips());
        }

        [Fact]
        public void ClosingWithUnsavedChanges_AsksToSave()
        {
            OpenBatch();
            UI.Run(() => Grid()[0, 0].Value = "x");
            // Close is posted rather than run, since it opens a modal save prompt that this thread
            // must find and answer.
            UI.Post(() => Batch.Close());
            Form box = null;
            for (int i = 0; i < 100 && box == null; i++)
            {
                Thread.Sleep(50);
                box = UI.Run(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Controls.OfType<Button>().Any()));
            }
            Assert.NotNull(box);
            string text = UI.Run(() =>
            {
                // Answering No lets the form close unsaved. The prompt text is read from its
                // private msgbox_text field.
                box.DialogResult = DialogResult.No;
                return (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
            });
            Assert.Equal("是否要保存更改？", text);
            Thread.Sleep(200);
            Assert.True(UI.Run(() => Batch.IsDisposed));
        }
    }
}
