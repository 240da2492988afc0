// Stand-in for DevExpress.XtraLayout: the layout control keeps each control where the designer put it,
// shows each item's caption left of its control and draws the group frames with their captions.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraLayout
{
    public class OptionsToolTip
    {
        public string ToolTip { get; set; }
    }

    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    public abstract class BaseLayoutItem : ISupportInitialize
    {
        public string Name { get; set; }
        public string CustomizationFormText { get; set; }
        public virtual string Text { get; set; }
        public bool TextVisible { get; set; } = true;
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Utils.Padding Spacing { get; set; }
        public Utils.Padding Padding { get; set; }
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        public OptionsToolTip OptionsToolTip { get; } = new OptionsToolTip();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        string text;
        internal Label Caption;

        public Control Control { get; set; }
        public ContentAlignment ControlAlignment { get; set; }
        public Size TextSize { get; set; }
        public event EventHandler Click;
        public event EventHandler DoubleClick;

        public override string Text
        {
            get { return text; }
            set
            {
                text = value;
                if (Caption != null) Caption.Text = value;
            }
        }

        internal void RaiseClick(EventArgs e) { Click?.Invoke(this, e); }
        internal void RaiseDoubleClick(EventArgs e) { DoubleClick?.Invoke(this, e); }
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        public List<BaseLayoutItem> Items { get; } = new List<BaseLayoutItem>();
        public bool GroupBordersVisible { get; set; } = true;
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public ImageOptions CaptionImageOptions { get; } = new ImageOptions();
    }

    /// <summary>
    /// Unlike DevExpress, whose LayoutControl sizes and places every item's control from the Root
    /// layout tree, this one leaves each control at its own Location and Size. It only adds caption
    /// labels at EndInit and paints group frames.
    /// </summary>
    public class LayoutControl : Panel, ISupportInitialize
    {
        const int HeaderHeight = 26;
        readonly ToolTip toolTip = new ToolTip();

        public LayoutControl() { DoubleBuffered = true; }

        public LayoutControlGroup Root { get; set; }
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();

        public void BeginInit() { }

        /// <summary> 为每个显示文字的项目在其控件左侧加上标题 </summary>
        public void EndInit()
        {
            if (Root != null) AddCaptions(Root);
        }

        void AddCaptions(LayoutControlGroup group)
        {
            foreach (BaseLayoutItem item in group.Items)
            {
                LayoutControlGroup child = item as LayoutControlGroup;
                if (child != null) AddCaptions(child);
                LayoutControlItem layoutItem = item as LayoutControlItem;
                // Items that already have a caption are skipped, so calling EndInit again adds no
                // duplicate labels.
                if (layoutItem == null || !layoutItem.TextVisible || layoutItem.Control == null || layoutItem.Caption != null) continue;
                Control control = layoutItem.Control;
                // The label ends 2 pixels left of its control. With control.Left 200 and
                // TextSize.Width 80, it spans X 114 to 198, top-aligned with the control and as
                // tall as it.
                Label caption = new Label
                {
                    Text = layoutItem.Text,
                    TextAlign = ContentAlignment.MiddleLeft,
                    BackColor = Color.Transparent,
                    Location = new Point(control.Left - layoutItem.TextSize.Width - 6, control.Top),
                    Size = new Size(layoutItem.TextSize.Width + 4, control.Height)
                };
                if (layoutItem.AppearanceItemCaption.Options.UseForeColor) caption.ForeColor = layoutItem.AppearanceItemCaption.ForeColor;
                caption.MouseEnter += (s, e) => toolTip.SetToolTip(caption, layoutItem.OptionsToolTip.ToolTip);
                caption.Click += (s, e) => layoutItem.RaiseClick(e);
                caption.DoubleClick += (s, e) => layoutItem.RaiseDoubleClick(e);
                layoutItem.Caption = caption;
                Controls.Add(caption);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Root != null) PaintGroup(e.Graphics, Root, Point.Empty);
        }

        void PaintGroup(Graphics g, LayoutControlGroup group, Point offset)
        {
            Point at = new Point(offset.X + group.Location.X, offset.Y + group.Location.Y);
            if (group.GroupBordersVisible)
            {
                Rectangle frame = new Rectangle(at.X + 2, at.Y + 2, group.Size.Width - 5, group.Size.Height - 5);
                if (group.TextVisible)
                {
                    Rectangle header = new Rectangle(frame.X, frame.Y, frame.Width, HeaderHeight);
                    g.FillRectangle(SystemBrushes.ControlLight, header);
                    TextRenderer.DrawText(g, group.Text, Font, new Rectangle(header.X + 8, header.Y, header.Width - 8, header.Height), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
                }
                g.DrawRectangle(SystemPens.ControlDark, frame);
            }
            foreach (BaseLayoutItem item in group.Items)
            {
                LayoutControlGroup child = item as LayoutControlGroup;
                if (child != null) PaintGroup(g, child, at);
            }
        }
    }
}
