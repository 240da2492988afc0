// Stand-in for DevExpress.Spreadsheet / DevExpress.XtraSpreadsheet: a spreadsheet control that reads and
// writes .xls and .xlsx through NPOI and shows each sheet in an editable grid. The sheet, row, column
// and comment events are declared for the designer; nothing here raises them.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.Spreadsheet;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace DevExpress.Spreadsheet
{
    public class CellValue
    {
        internal CellValue(string text, bool isNumeric, double number) { TextValue = text; IsNumeric = isNumeric; NumericValue = number; }
        /// <summary> 文本单元格的文字，其它为 null </summary>
        public string TextValue { get; }
        public bool IsNumeric { get; }
        /// <summary> 数值单元格的值，其它为 0 </summary>
        public double NumericValue { get; }
    }

    public class CellRange
    {
        internal CellRange(int rowCount) { RowCount = rowCount; }
        public int RowCount { get; }
    }

    public class Worksheet
    {
        internal Worksheet(ISheet sheet) { Sheet = sheet; }
        internal ISheet Sheet { get; }
        public string Name { get { return Sheet.SheetName; } }

        /// <summary> 行数 = 最后使用的行 + 1 </summary>
        public CellRange GetDataRange()
        {
            return new CellRange(Sheet.PhysicalNumberOfRows == 0 ? 0 : Sheet.LastRowNum + 1);
        }

        public CellValue GetCellValue(int column, int row)
        {
            ICell cell = Sheet.GetRow(row)?.GetCell(column);
            CellType type = cell == null ? CellType.Blank : cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType;
            // Boolean and error cells come back as neither text nor number, because this stub's
            // CellValue has no members for them; DevExpress's CellValue reports them through
            // IsBoolean, BooleanValue, IsError and ErrorValue.
            return new CellValue(type == CellType.String ? cell.StringCellValue : null, type == CellType.Numeric, type == CellType.Numeric ? cell.NumericCellValue : 0);
        }
    }

    public class SpreadsheetInvalidFormatExceptionEventArgs : EventArgs
    {
        public SpreadsheetInvalidFormatExceptionEventArgs(string sourceUri) { SourceUri = sourceUri; }
        public string SourceUri { get; }
    }

    public class SheetRenamedEventArgs : EventArgs { }
    public class SheetRemovedEventArgs : EventArgs { }
    public class SheetInsertedEventArgs : EventArgs { }
    public class RowsChangedEventArgs : EventArgs { }
    public class ColumnsChangedEventArgs : EventArgs { }
    public class CommentChangedEventArgs : EventArgs { }

    public delegate void InvalidFormatExceptionEventHandler(object sender, SpreadsheetInvalidFormatExceptionEventArgs e);
    public delegate void SheetRenamedEventHandler(object sender, SheetRenamedEventArgs e);
    public delegate void SheetRemovedEventHandler(object sender, SheetRemovedEventArgs e);
    public delegate void SheetInsertedEventHandler(object sender, SheetInsertedEventArgs e);
    public delegate void RowsRemovedEventHandler(object sender, RowsChangedEventArgs e);
    public delegate void RowsInsertedEventHandler(object sender, RowsChangedEventArgs e);
    public delegate void ColumnsRemovedEventHandler(object sender, ColumnsChangedEventArgs e);
    public delegate void ColumnsInsertedEventHandler(object sender, ColumnsChangedEventArgs e);
    public delegate void CommentChangedEventHandler(object sender, CommentChangedEventArgs e);
}

namespace DevExpress.XtraSpreadsheet
{
    public class CellValueChangedEventArgs : EventArgs { }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class EncodingOptions
    {
        public Encoding Encoding { get; set; }
    }

    public class ImportOptions
    {
        public EncodingOptions Csv { get; } = new EncodingOptions();
        public EncodingOptions Txt { get; } = new EncodingOptions();
    }

    public class SaveOptions
    {
        public string CurrentFileName { get; set; }
    }

    public class SpreadsheetOptions
    {
        public ImportOptions Import { get; } = new ImportOptions();
        public SaveOptions Save { get; } = new SaveOptions();
    }

    public class SpreadsheetControl : UserControl
    {
        const int MinColumns = 26, MinRows = 100;
        readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill, Alignment = TabAlignment.Bottom };
        readonly List<Worksheet> sheets = new List<Worksheet>();
        IWorkbook workbook;
        bool modified, loading;

        public SpreadsheetControl()
        {
            Controls.Add(tabs);
            XSSFWorkbook empty = new XSSFWorkbook();
            empty.CreateSheet("Sheet1");
            SetWorkbook(empty);
        }

        public SpreadsheetOptions Options { get; } = new SpreadsheetOptions();
        public object MenuManager { get; set; }
        public Worksheet ActiveSheet { get { return sheets[Math.Max(0, tabs.SelectedIndex)]; } }
        public Worksheet ActiveWorksheet { get { return ActiveSheet; } }
        public bool Modified { get { return modified; } }

#pragma warning disable 67
        public event InvalidFormatExceptionEventHandler InvalidFormatException;
        public event CancelEventHandler DocumentClosing;
        public event EventHandler DocumentSaved;
        public event EventHandler ModifiedChanged;
        public event EventHandler ContentChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event SheetRenamedEventHandler SheetRenamed;
        public event SheetRemovedEventHandler SheetRemoved;
        public event SheetInsertedEventHandler SheetInserted;
        public event RowsRemovedEventHandler RowsRemoved;
        public event RowsInsertedEventHandler RowsInserted;
        public event ColumnsRemovedEventHandler ColumnsRemoved;
        public event ColumnsInsertedEventHandler ColumnsInserted;
        public event CommentChangedEventHandler CommentRemoved;
        public event CommentChangedEventHandler CommentInserted;
#pragma warning restore 67

        /// <summary> 打开文件；有未保存的修改时先触发 DocumentClosing，格式无效时触发 InvalidFormatException </summary>
        public void LoadDocument(string fileName)
        {
            byte[] data = File.ReadAllBytes(fileName);
            if (modified)
            {
                CancelEventArgs closing = new CancelEventArgs();
                DocumentClosing?.Invoke(this, closing);
                if (closing.Cancel) return;
            }
            IWorkbook loaded;
            try
            {
                // Only .xls and .xlsx content opens here, since WorkbookFactory reads nothing
                // else, and the Csv and Txt encodings in Options.Import are never read. DevExpress
                // also loads CSV and text files using those encodings; here any such file raises
                // InvalidFormatException.
                loaded = WorkbookFactory.Create(new MemoryStream(data));
            }
            catch (Exception)
            {
                InvalidFormatException?.Invoke(this, new SpreadsheetInvalidFormatExceptionEventArgs(fileName));
                return;
            }
            Options.Save.CurrentFileName = fileName;
            SetWorkbook(loaded);
            SetModified(false);
        }

        /// <summary> 保存到当前文件，没有文件名时先询问 </summary>
        public void SaveDocument()
        {
            string fileName = Options.Save.CurrentFileName;
            if (string.IsNullOrEmpty(fileName))
            {
                using (SaveFileDialog dialog = new SaveFileDialog { Filter = "Excel文件(*.xlsx)|*.xlsx|Excel 97-2003(*.xls)|*.xls", DefaultExt = ".xlsx" })
                {
                    if (dialog.ShowDialog() != DialogResult.OK) return;
                    fileName = dialog.FileName;
                }
            }
            SaveDocument(fileName);
        }

        /// <summary> 按扩展名保存为 .xls 或 .xlsx </summary>
        public void SaveDocument(string fileName)
        {
            // Any extension other than .xls, .csv included, is written as .xlsx, unlike
            // DevExpress, which picks the save format from the extension.
            bool toXls = string.Equals(Path.GetExtension(fileName), ".xls", StringComparison.OrdinalIgnoreCase);
            IWorkbook target = toXls == (workbook is HSSFWorkbook) ? workbook : CopyWorkbook(workbook, toXls);
            using (FileStream stream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            {
                target.Write(stream);
            }
            if (target != workbook) SetWorkbook(target);
            Options.Save.CurrentFileName = fileName;
            SetModified(false);
            DocumentSaved?.Invoke(this, EventArgs.Empty);
        }

        static IWorkbook CopyWorkbook(IWorkbook source, bool toXls)
        {
            // Converting keeps only values: formulas become their cached results, and styles,
            // merged cells and column widths are dropped. The control then shows this copy.
            // DevExpress keeps formulas and formatting when it saves to the other format.
            IWorkbook copy = toXls ? (IWorkbook)new HSSFWorkbook() : new XSSFWorkbook();
            for (int s = 0; s < source.NumberOfSheets; s++)
            {
                ISheet from = source.GetSheetAt(s), to = copy.CreateSheet(from.SheetName);
                foreach (IRow row in (System.Collections.IEnumerable)from)
                {
                    IRow newRow = to.CreateRow(row.RowNum);
                    foreach (ICell cell in row.Cells)
                    {
                        CellType type = cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType;
                        if (type == CellType.Numeric) newRow.CreateCell(cell.ColumnIndex).SetCellValue(cell.NumericCellValue);
                        else if (type == CellType.String) newRow.CreateCell(cell.ColumnIndex).SetCellValue(cell.StringCellValue);
                        else if (type == CellType.Boolean) newRow.CreateCell(cell.ColumnIndex).SetCellValue(cell.BooleanCellValue);
                    }
                }
            }
            return copy;
        }

        void SetModified(bool value)
        {
            if (modified == value) return;
            modified = value;
            ModifiedChanged?.Invoke(this, EventArgs.Empty);
        }

        void SetWorkbook(IWorkbook book)
        {
            workbook = book;
            sheets.Clear();
            tabs.TabPages.Clear();
            for (int s = 0; s < book.NumberOfSheets; s++)
            {
                Worksheet sheet = new Worksheet(book.GetSheetAt(s));
                sheets.Add(sheet);
                TabPage page = new TabPage(sheet.Name);
                page.Controls.Add(CreateGrid(sheet));
                tabs.TabPages.Add(page);
            }
            tabs.SelectedIndex = Math.Min(book.ActiveSheetIndex, book.NumberOfSheets - 1);
        }

        DataGridView CreateGrid(Worksheet sheet)
        {
            DataGridView grid = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, RowHeadersWidth = 50 };
            int columns = MinColumns;
            foreach (IRow row in (System.Collections.IEnumerable)sheet.Sheet) columns = Math.Max(columns, row.LastCellNum);
            for (int c = 0; c < columns; c++)
                grid.Columns.Add(ColumnName(c), ColumnName(c));
            loading = true;
            // The grid holds only the used rows plus 20 (at least 100) and at least 26 columns, so
            // cells beyond it cannot be edited, unlike DevExpress, which shows the whole sheet.
            grid.Rows.Add(Math.Max(MinRows, sheet.GetDataRange().RowCount + 20));
            for (int r = 0; r < grid.Rows.Count; r++)
            {
                grid.Rows[r].HeaderCell.Value = (r + 1).ToString();
                IRow row = sheet.Sheet.GetRow(r);
                if (row == null) continue;
                foreach (ICell cell in row.Cells) grid[cell.ColumnIndex, r].Value = DisplayText(cell);
            }
            loading = false;
            grid.CellValueChanged += (s, e) =>
            {
                if (loading || e.RowIndex < 0) return;
                WriteCell(sheet.Sheet, e.ColumnIndex, e.RowIndex, Convert.ToString(grid[e.ColumnIndex, e.RowIndex].Value));
                SetModified(true);
                CellValueChanged?.Invoke(this, new CellValueChangedEventArgs());
                ContentChanged?.Invoke(this, EventArgs.Empty);
            };
            return grid;
        }

        static string ColumnName(int index)
        {
            string name = "";
            for (index++; index > 0; index = (index - 1) / 26) name = (char)('A' + (index - 1) % 26) + name;
            return name;
        }

        static string DisplayText(ICell cell)
        {
            CellType type = cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType;
            // Numbers are shown without the cell's number format, so a date appears as its serial
            // number, unlike DevExpress, which formats displayed values.
            if (type == CellType.Numeric) return cell.NumericCellValue.ToString(CultureInfo.CurrentCulture);
            if (type == CellType.String) return cell.StringCellValue;
            if (type == CellType.Boolean) return cell.BooleanCellValue ? "TRUE" : "FALSE";
            return "";
        }

        /// <summary> 文本格式（@）的单元格和以 ' 开头的输入存为文本，其它能转成数字的存为数值 </summary>
        static void WriteCell(ISheet sheet, int column, int rowIndex, string text)
        {
            IRow row = sheet.GetRow(rowIndex) ?? sheet.CreateRow(rowIndex);
            ICell cell = row.GetCell(column) ?? row.CreateCell(column);
            double number;
            // Input that begins with "=" is stored as text here, not turned into a formula as
            // DevExpress does.
            if (string.IsNullOrEmpty(text))
                row.RemoveCell(cell);
            else if (text.StartsWith("'"))
                cell.SetCellValue(text.Substring(1));
            else if (cell.CellStyle.GetDataFormatString() != "@" && double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out number))
                cell.SetCellValue(number);
            else
                cell.SetCellValue(text);
        }
    }
}
