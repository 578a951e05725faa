// Stand-in for DevExpress (commercial, not served) over System.Windows.Forms: the bar manager,
// popup menus and bar buttons (DevExpress.XtraBars). A PopupMenu is shown as a ContextMenuStrip.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    /// <summary>Owner of bar items and popup menus of a form.</summary>
    public class BarManager : Component, ISupportInitialize
    {
        public BarManager() { }
        public BarManager(IContainer container) { container?.Add(this); }
        public Control Form { get; set; }
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public int MaxItemId { get; set; }
        /// <summary>Shows the popup menu on a right click of the control.</summary>
        public void SetPopupContextMenu(Control control, PopupMenu menu)
        {
            if (control == null) return;
            control.MouseUp += (s, e) => { if (e.Button == MouseButtons.Right && menu != null) menu.ShowPopup(control.PointToScreen(e.Location)); };
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A docking strip of the bar manager; Pelroto's forms use no bars, so it stays empty.</summary>
    public class BarDockControl : Control
    {
        public BarDockControl() { Size = Size.Empty; }
        public BarManager Manager { get; set; }
    }

    public class BarItem : Component
    {
        public BarManager Manager { get; set; }
        public string Caption { get; set; } = "";
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public bool Enabled { get; set; } = true;
        public event ItemClickEventHandler ItemClick;
        internal void PerformClick(BarItemLink link) => ItemClick?.Invoke(this, new ItemClickEventArgs(this, link));
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) { Manager = manager; Caption = caption; }
    }

    public class BarItemLink
    {
        internal BarItemLink(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
    }

    public class BarItemLinkCollection : List<BarItemLink>
    {
        public BarItemLink Add(BarItem item) => Add(item, false);
        public BarItemLink Add(BarItem item, bool beginGroup) { var l = new BarItemLink(item, beginGroup); base.Add(l); return l; }
    }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>A context menu of bar items, shown as a ContextMenuStrip at a screen point.</summary>
    public class PopupMenu : Component
    {
        ContextMenuStrip strip;
        public PopupMenu() { }
        public PopupMenu(BarManager manager) { Manager = manager; }
        public BarManager Manager { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);
        public void AddItems(BarItem[] items) { foreach (var i in items) AddItem(i); }

        internal static ContextMenuStrip BuildStrip(IEnumerable<BarItemLink> links)
        {
            var m = new ContextMenuStrip();
            foreach (var link in links)
            {
                if (link.BeginGroup && m.Items.Count > 0) m.Items.Add(new ToolStripSeparator());
                var l = link;
                var t = new ToolStripMenuItem(l.Item.Caption, l.Item.ImageOptions.Image) { Enabled = l.Item.Enabled };
                t.Click += (s, e) => l.Item.PerformClick(l);
                m.Items.Add(t);
            }
            return m;
        }

        public void ShowPopup(Point screenPoint)
        {
            HidePopup();
            if (ItemLinks.Count == 0) return;
            var shown = strip = BuildStrip(ItemLinks);
            // Disposed once closed, after the clicked item's handler has run.
            shown.Closed += (s, e) => shown.BeginInvoke((Action)shown.Dispose);
            shown.Show(screenPoint);
        }
        public void HidePopup() { if (strip != null && !strip.IsDisposed) strip.Close(); strip = null; }
    }
}
