// Stand-in for DevExpress.XtraEditors: the editors, buttons, labels and panels of the project's forms,
// built on plain WinForms controls with only the members that the project's files call.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary> 列表项目，变动时通知所属编辑器 </summary>
    public class ItemCollection : Collection<object>
    {
        internal event Action Changed;
        public void AddRange(IEnumerable<object> items) { foreach (object item in items) Add(item); }
        protected override void InsertItem(int index, object item) { base.InsertItem(index, item); Changed?.Invoke(); }
        protected override void SetItem(int index, object item) { base.SetItem(index, item); Changed?.Invoke(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(); }
    }

    public class FormatInfo
    {
        string formatString;
        internal event Action Changed;
        public string FormatString { get { return formatString; } set { formatString = value; Changed?.Invoke(); } }
    }

    /// <summary> 编辑器的属性集合（所有编辑器共用一个类型） </summary>
    public class RepositoryItem : ISupportInitialize
    {
        RepositoryItem calendarTimeProperties;
        internal event Action Applied;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
        public List<EditorButton> Buttons { get; } = new List<EditorButton>();
        public ItemCollection Items { get; } = new ItemCollection();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public string NullText { get; set; }
        public BestFitMode BestFitMode { get; set; }
        public object DataSource { get; set; }
        public string ValueMember { get; set; }
        public string DisplayMember { get; set; }
        public GridView PopupView { get; set; } = new GridView();
        public RepositoryItem CalendarTimeProperties { get { return calendarTimeProperties ?? (calendarTimeProperties = new RepositoryItem()); } }
        public void BeginInit() { }
        /// <summary>
        /// The appearance reaches a control only when EndInit runs, and later changes to Appearance
        /// are ignored, unlike DevExpress, which applies them at once.
        /// </summary>
        public void EndInit() { Applied?.Invoke(); }

        /// <summary> 把外观应用到控件 </summary>
        internal void ApplyTo(Control control)
        {
            if (Appearance.Options.UseFont && Appearance.Font != null) control.Font = Appearance.Font;
            if (Appearance.Options.UseForeColor) control.ForeColor = Appearance.ForeColor;
            if (Appearance.Options.UseBackColor) control.BackColor = Appearance.BackColor;
            TextBox box = control as TextBox;
            if (box != null && Appearance.Options.UseTextOptions && Appearance.TextOptions.HAlignment == HorzAlignment.Far)
                box.TextAlign = HorizontalAlignment.Right;
        }
    }
}

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public PanelControl() { BorderStyle = BorderStyle.FixedSingle; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class TextEdit : TextBox
    {
        public TextEdit()
        {
            Properties.Applied += () => Properties.ApplyTo(this);
        }

        public RepositoryItem Properties { get; } = new RepositoryItem();
        public object MenuManager { get; set; }
        public object StyleController { get; set; }
        public event EventHandler EditValueChanged;

        /// <summary>
        /// This always returns the text as a string, whatever was assigned; ComboBoxEdit below does
        /// the same. In DevExpress, assigning a decimal to EditValue reads back a decimal.
        /// </summary>
        public object EditValue
        {
            get { return Text; }
            set { Text = Convert.ToString(value); }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            EditValueChanged?.Invoke(this, e);
        }
    }

    public class ComboBoxEdit : ComboBox
    {
        public ComboBoxEdit()
        {
            Properties.Applied += () => Properties.ApplyTo(this);
            Properties.Items.Changed += () =>
            {
                Items.Clear();
                foreach (object item in Properties.Items) Items.Add(item);
            };
        }

        public RepositoryItem Properties { get; } = new RepositoryItem();
        public object MenuManager { get; set; }
        public object StyleController { get; set; }
        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get { return Text; }
            set { Text = Convert.ToString(value); }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            EditValueChanged?.Invoke(this, e);
        }
    }

    public class DateEdit : DateTimePicker
    {
        public DateEdit()
        {
            Format = DateTimePickerFormat.Custom;
            Properties.Applied += () => Properties.ApplyTo(this);
            Properties.DisplayFormat.Changed += () => CustomFormat = Properties.DisplayFormat.FormatString;
        }

        public RepositoryItem Properties { get; } = new RepositoryItem();
        public object StyleController { get; set; }

        public System.DateTime DateTime
        {
            get { return Value; }
            set { Value = value; }
        }

        public object EditValue
        {
            get { return Value; }
            // A null or non-date value is ignored and the old date stays, unlike DevExpress, where
            // null clears the editor and shows NullText.
            set { if (value is System.DateTime) Value = (System.DateTime)value; }
        }

        /// <summary> 只读时不可编辑 </summary>
        public bool ReadOnly
        {
            get { return !Enabled; }
            set { Enabled = !value; }
        }
    }

    /// <summary> 带下拉按钮的文本编辑器，下拉部分由子类提供 </summary>
    public abstract class PopupBaseEdit : UserControl
    {
        protected readonly TextBox Box = new TextBox { Dock = DockStyle.Fill, BorderStyle = BorderStyle.None };
        /// <summary>
        /// Properties.Buttons is never read, so this single arrow is always shown, while DevExpress
        /// draws the buttons listed there.
        /// </summary>
        readonly Button arrow = new Button { Dock = DockStyle.Right, Width = 24, Text = "▼", FlatStyle = FlatStyle.Flat };
        ToolStripDropDown dropDown;

        protected PopupBaseEdit()
        {
            BorderStyle = BorderStyle.FixedSingle;
            BackColor = SystemColors.Window;
            Controls.Add(Box);
            Controls.Add(arrow);
            arrow.Click += (s, e) => ShowPopup();
            Box.TextChanged += (s, e) => OnBoxTextChanged();
            Box.Click += (s, e) => OnClick(e);
            Properties.Applied += () => Properties.ApplyTo(Box);
        }

        public RepositoryItem Properties { get; } = new RepositoryItem();
        public object MenuManager { get; set; }
        public object StyleController { get; set; }
        public event EventHandler EditValueChanged;

        [Browsable(true)]
        public override string Text
        {
            get { return Box.Text; }
            set { Box.Text = value; }
        }

        protected void RaiseEditValueChanged() { EditValueChanged?.Invoke(this, EventArgs.Empty); }

        protected virtual void OnBoxTextChanged() { RaiseEditValueChanged(); }

        /// <summary> 下拉部分的字体 </summary>
        protected Font DropDownFont { get { return Properties.AppearanceDropDown.Font ?? Font; } }

        /// <summary> 下拉部分的内容 </summary>
        protected abstract Control CreatePopupContent();

        public void ShowPopup()
        {
            Control content = CreatePopupContent();
            dropDown = new ToolStripDropDown { Padding = Padding.Empty };
            dropDown.Items.Add(new ToolStripControlHost(content) { AutoSize = false, Size = content.Size, Margin = Padding.Empty, Padding = Padding.Empty });
            dropDown.Show(this, new Point(0, Height));
        }

        public void ClosePopup()
        {
            if (dropDown != null) dropDown.Close();
        }
    }

    public class CheckedComboBoxEdit : PopupBaseEdit
    {
        /// <summary> 选中项目以 ", " 连接；设置文字时勾选对应项目 </summary>
        public object EditValue
        {
            get { return Text; }
            set { Text = Convert.ToString(value); }
        }

        protected override Control CreatePopupContent()
        {
            List<string> chosen = new List<string>(Text.Split(','));
            chosen = chosen.ConvertAll(s => s.Trim());
            CheckedListBox list = new CheckedListBox { CheckOnClick = true, BorderStyle = BorderStyle.None, Width = Width, Font = DropDownFont };
            foreach (object item in Properties.Items) list.Items.Add(item, chosen.Contains(Convert.ToString(item)));
            list.Height = Math.Max(1, Math.Min(list.Items.Count, 10)) * (list.ItemHeight + 4) + 4;
            list.ItemCheck += (s, e) => list.BeginInvoke((Action)(() =>
            {
                List<string> names = new List<string>();
                foreach (object item in list.CheckedItems) names.Add(Convert.ToString(item));
                Text = string.Join(", ", names);
            }));
            return list;
        }
    }

    public class GridLookUpEdit : PopupBaseEdit
    {
        object editValue;
        bool showingValue;

        /// <summary> 选中行的 ValueMember 值；也可直接输入新值 </summary>
        public object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                DataRowView row = GetSelectedDataRow() as DataRowView;
                string display = row != null && !string.IsNullOrEmpty(Properties.DisplayMember) ? Convert.ToString(row[Properties.DisplayMember]) : Convert.ToString(value);
                showingValue = true;
                Box.Text = display;
                showingValue = false;
                RaiseEditValueChanged();
            }
        }

        protected override void OnBoxTextChanged()
        {
            // Any typed text becomes the EditValue even when no row matches, whereas DevExpress by
            // default accepts only values found in the data source.
            if (!showingValue) EditValue = Box.Text;
        }

        /// <summary> 数据源中 ValueMember 等于 EditValue 的行，没有则为 null </summary>
        public object GetSelectedDataRow()
        {
            // Only a DataTable source is read; a DataView, BindingSource or list gives no rows
            // here, while DevExpress binds any list source.
            DataTable table = Properties.DataSource as DataTable;
            if (table == null || editValue == null || string.IsNullOrEmpty(Properties.ValueMember)) return null;
            foreach (DataRowView row in table.DefaultView)
                if (Convert.ToString(row[Properties.ValueMember]) == Convert.ToString(editValue)) return row;
            return null;
        }

        protected override Control CreatePopupContent()
        {
            DataGridView grid = new DataGridView
            {
                ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells, Font = DropDownFont
            };
            // Only columns listed in PopupView appear, so an empty PopupView gives an empty grid,
            // unlike DevExpress, which then creates columns from the data source.
            List<string> fields = new List<string>();
            foreach (XtraGrid.Columns.GridColumn column in Properties.PopupView.Columns)
            {
                if (!column.Visible) continue;
                grid.Columns.Add(column.FieldName, column.Caption);
                fields.Add(column.FieldName);
            }
            DataTable table = Properties.DataSource as DataTable;
            if (table != null)
                foreach (DataRowView row in table.DefaultView)
                    grid.Rows[grid.Rows.Add(fields.ConvertAll(f => row[f]).ToArray())].Tag = row;
            grid.Size = new Size(Math.Max(Width, 500), Math.Min(300, grid.ColumnHeadersHeight + (grid.Rows.Count + 1) * grid.RowTemplate.Height));
            grid.CellClick += (s, e) =>
            {
                if (e.RowIndex < 0) return;
                // The chosen value is stored as a string, so an int key reads back as "5", not as
                // the int 5 that DevExpress would return.
                EditValue = Convert.ToString(((DataRowView)grid.Rows[e.RowIndex].Tag)[Properties.ValueMember]);
                ClosePopup();
            };
            return grid;
        }
    }

    public class SimpleButton : Button
    {
        readonly ToolTip toolTip = new ToolTip();

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public object StyleController { get; set; }
        public SuperToolTip SuperTip { get; set; }

        /// <summary>
        /// Appearance, image and tooltip are applied once, when the control is first created, so
        /// later changes do not show, unlike DevExpress.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (Appearance.Options.UseFont && Appearance.Font != null) Font = Appearance.Font;
            if (ImageOptions.Image != null)
            {
                Image = ImageOptions.Image;
                ImageAlign = ContentAlignment.MiddleLeft;
                TextImageRelation = TextImageRelation.ImageBeforeText;
            }
            if (SuperTip != null) toolTip.SetToolTip(this, SuperTip.ToString());
        }
    }

    public class ShowDropDownControlEventArgs : EventArgs
    {
    }

    public delegate void ShowDropDownControlEventHandler(object sender, ShowDropDownControlEventArgs e);

    /// <summary> 右侧箭头部分先触发 ShowDropDownControl 再弹出菜单，其余部分是普通按钮 </summary>
    public class DropDownButton : SimpleButton
    {
        const int ArrowWidth = 22;
        bool arrowPressed;

        public PopupMenu DropDownControl { get; set; }
        public object MenuManager { get; set; }
        public event ShowDropDownControlEventHandler ShowDropDownControl;

        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            arrowPressed = mevent.X >= Width - ArrowWidth;
            base.OnMouseDown(mevent);
        }

        protected override void OnClick(EventArgs e)
        {
            if (!arrowPressed)
            {
                base.OnClick(e);
                return;
            }
            arrowPressed = false;
            ShowDropDownControl?.Invoke(this, new ShowDropDownControlEventArgs());
            if (DropDownControl != null) DropDownControl.ShowPopup(PointToScreen(new Point(0, Height)));
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            int x = Width - ArrowWidth;
            pevent.Graphics.DrawLine(SystemPens.ControlDark, x, 4, x, Height - 5);
            int cx = x + ArrowWidth / 2, cy = Height / 2;
            pevent.Graphics.FillPolygon(Enabled ? Brushes.Black : Brushes.Gray, new[] { new Point(cx - 4, cy - 2), new Point(cx + 4, cy - 2), new Point(cx, cy + 3) });
        }
    }

    /// <summary> AllowHtmlString 时按 &lt;color=...&gt; 标记分段着色显示 </summary>
    public class LabelControl : Label
    {
        readonly ToolTip toolTip = new ToolTip();

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool AllowHtmlString { get; set; }
        public object StyleController { get; set; }
        public SuperToolTip SuperTip { get; set; }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (Appearance.Options.UseForeColor) ForeColor = Appearance.ForeColor;
            if (Appearance.Options.UseFont && Appearance.Font != null) Font = Appearance.Font;
            if (SuperTip != null) toolTip.SetToolTip(this, SuperTip.ToString());
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (!AllowHtmlString)
            {
                base.OnPaint(e);
                return;
            }
            float x = 0;
            Color color = ForeColor;
            using (StringFormat format = new StringFormat(StringFormat.GenericTypographic) { FormatFlags = StringFormatFlags.MeasureTrailingSpaces })
            {
                foreach (string part in Regex.Split(Text, "(<[^>]*>)"))
                {
                    if (part.StartsWith("<"))
                    {
                        // Only <color=name> tags work here. Any other tag, <b> included, resets
                        // the colour to ForeColor. A name that Color.FromName does not know, such
                        // as a hex code, gives a colour with all ARGB parts zero, so the text is
                        // invisible. DevExpress also handles bold, italic, size, and hex or RGB
                        // colours.
                        Match m = Regex.Match(part, "^<color=([^>]+)>$", RegexOptions.IgnoreCase);
                        color = m.Success ? Color.FromName(m.Groups[1].Value.Trim()) : ForeColor;
                        continue;
                    }
                    using (Brush brush = new SolidBrush(color))
                        e.Graphics.DrawString(part, Font, brush, x, 0, format);
                    x += e.Graphics.MeasureString(part, Font, int.MaxValue, format).Width;
                }
            }
        }
    }
}
