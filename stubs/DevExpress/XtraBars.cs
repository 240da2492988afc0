// Stand-in for DevExpress.XtraBars: bar manager, bar items and the popup menu that the forms fill with
// print templates. The popup menu shows its items in a ContextMenuStrip.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItemLink
    {
        public BarItemLink(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }

    public class BarItem
    {
        public string Caption { get; set; }
        public int Id { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public event ItemClickEventHandler ItemClick;

        public void PerformClick() { ItemClick?.Invoke(this, new ItemClickEventArgs(this, new BarItemLink(this))); }
    }

    public class BarButtonItem : BarItem
    {
    }

    /// <summary>
    /// A click only raises ItemClick and leaves Checked as it was, unlike DevExpress, where
    /// clicking a check item toggles it.
    /// </summary>
    public class BarCheckItem : BarItem
    {
        public bool Checked { get; set; }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public class BarManager : Component, ISupportInitialize
    {
        public BarManager() { }
        public BarManager(IContainer container) { container.Add(this); }

        public List<BarItem> Items { get; } = new List<BarItem>();
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public Control Form { get; set; }
        public int MaxItemId { get; set; }
        public bool AllowCustomization { get; set; }
        public bool AllowQuickCustomization { get; set; }
        public bool AllowShowToolbarsPopup { get; set; }
        public bool DockingEnabled { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class BarDockControl : Control
    {
        public BarManager Manager { get; set; }
    }

    public class OptionsBar
    {
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
    }

    /// <summary>
    /// A Bar here is only a set of properties and is never displayed, unlike DevExpress, where a
    /// BarManager's bars dock on its form.
    /// </summary>
    public class Bar
    {
        public string BarName { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public OptionsBar OptionsBar { get; } = new OptionsBar();
        public string Text { get; set; }
    }

    public class PopupMenu : Component, ISupportInitialize
    {
        public PopupMenu() { }
        public PopupMenu(IContainer container) { container.Add(this); }

        public BarManager Manager { get; set; }
        public string MenuCaption { get; set; }
        public string Name { get; set; }
        public bool ShowCaption { get; set; }
        public int MinWidth { get; set; }
        /// <summary>
        /// ShowPopup lists ItemLinks only, so items given through LinksPersistInfo alone never
        /// appear, unlike DevExpress, which turns persisted links into item links.
        /// </summary>
        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();
        public List<BarItemLink> ItemLinks { get; } = new List<BarItemLink>();
        public void BeginInit() { }
        public void EndInit() { }

        /// <summary> 加入菜单项目，并登记到 Manager.Items </summary>
        public BarItemLink AddItem(BarItem item)
        {
            if (Manager != null && !Manager.Items.Contains(item)) Manager.Items.Add(item);
            BarItemLink link = new BarItemLink(item);
            ItemLinks.Add(link);
            return link;
        }

        public void ShowPopup(Point screenPoint)
        {
            ContextMenuStrip menu = new ContextMenuStrip { MinimumSize = new Size(MinWidth, 0) };
            if (ShowCaption && !string.IsNullOrEmpty(MenuCaption))
            {
                menu.Items.Add(new ToolStripLabel(MenuCaption) { Font = new Font(menu.Font, FontStyle.Bold) });
                menu.Items.Add(new ToolStripSeparator());
            }
            foreach (BarItemLink link in ItemLinks)
            {
                BarItem item = link.Item;
                ToolStripMenuItem menuItem = new ToolStripMenuItem(item.Caption) { Checked = (item as BarCheckItem)?.Checked ?? false };
                menuItem.Click += (s, e) => item.PerformClick();
                menu.Items.Add(menuItem);
            }
            menu.Show(screenPoint);
        }
    }
}
