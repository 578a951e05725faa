// Stand-in for DevExpress (commercial, not served) over System.Windows.Forms: the navigation bar
// (DevExpress.XtraNavBar). Groups are drawn as header bars that expand to list their item links;
// clicking a link raises the item's LinkClicked.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraNavBar.ViewInfo;

namespace DevExpress.XtraNavBar
{
    public class NavBarItem : Component
    {
        public string Caption { get; set; } = "";
        public string Name { get; set; } = "";
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public event NavBarLinkEventHandler LinkClicked;
        internal void RaiseLinkClicked(NavBarControl bar, NavBarItemLink link) => LinkClicked?.Invoke(bar, new NavBarLinkEventArgs(link));
    }

    public class NavBarItemLink
    {
        internal NavBarItemLink(NavBarItem item, NavBarGroup group) { Item = item; Group = group; }
        public NavBarItem Item { get; }
        public NavBarGroup Group { get; }
        public string ItemName => Item.Name;
        public string Caption => Item.Caption;
    }

    public class NavLinkCollection : List<NavBarItemLink>
    {
        readonly NavBarGroup group;
        internal NavLinkCollection(NavBarGroup group) { this.group = group; }
        public NavBarItemLink Add(NavBarItem item)
        {
            var l = new NavBarItemLink(item, group);
            base.Add(l);
            group.Owner?.LayoutChangedInternal();
            return l;
        }
    }

    public class NavBarGroup : Component
    {
        bool expanded;
        public NavBarGroup() { ItemLinks = new NavLinkCollection(this); }
        internal NavBarControl Owner { get; set; }
        public string Caption { get; set; } = "";
        public string Name { get; set; } = "";
        public NavLinkCollection ItemLinks { get; }
        public bool Expanded { get => expanded; set { expanded = value; Owner?.LayoutChangedInternal(); } }
    }

    public class NavBarGroupCollection : List<NavBarGroup>
    {
        readonly NavBarControl owner;
        internal NavBarGroupCollection(NavBarControl owner) { this.owner = owner; }
        public new NavBarGroup Add(NavBarGroup group) { group.Owner = owner; base.Add(group); owner.LayoutChangedInternal(); return group; }
        public NavBarGroup this[string name] => this.FirstOrDefault(g => g.Name == name);
    }

    public class NavBarItemCollection : List<NavBarItem> { }

    public class NavBarAppearances
    {
        /// <summary>
        /// Only TextOptions.WordWrap of this appearance is read, by ItemFlags, and its font and
        /// colors are ignored in this stub. DevExpress draws item links with them.
        /// </summary>
        public AppearanceObject Item { get; } = new AppearanceObject();
    }

    public class OptionsNavPane
    {
        /// <summary>
        /// In this stub the width is only stored and Calc never reads it. In DevExpress it sets the
        /// width of the expanded pane in the navigation pane view.
        /// </summary>
        public int ExpandedWidth { get; set; }
    }

    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link) { Link = link; }
        public NavBarItemLink Link { get; }
    }
    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    public class NavBarHitInfo
    {
        public Point HitPoint { get; internal set; }
        public NavBarGroup Group { get; internal set; }
        public NavBarItemLink Link { get; internal set; }
        public bool InLink => Link != null;
    }

    /// <summary>The navigation bar; groups and their links are laid out by its viewInfo.</summary>
    public class NavBarControl : ScrollableControl, ISupportInitialize
    {
        private readonly NavBarViewInfo viewInfo;
        NavBarItemLink hot;
        public NavBarControl()
        {
            viewInfo = new NavBarViewInfo(this);
            Groups = new NavBarGroupCollection(this);
            AutoScroll = true;
           
            BackColor = SystemColors.Window;
            SetStyle(ControlStyles.ResizeRedraw, true);
        }
        public NavBarGroupCollection Groups { get; }
        public NavBarItemCollection Items { get; } = new NavBarItemCollection();
        public NavBarAppearances Appearance { get; } = new NavBarAppearances();
        public OptionsNavPane OptionsNavPane { get; } = new OptionsNavPane();
        /// <summary>
        /// BeginInit does nothing in this stub, unlike DevExpress, where it holds layout updates
        /// until EndInit. Here every group add, link add and Expanded change recalculates the
        /// layout at once, and EndInit just recalculates it once more.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() => LayoutChangedInternal();

        internal void LayoutChangedInternal()
        {
            viewInfo.Calc();
            AutoScrollMinSize = new Size(0, viewInfo.TotalHeight);
            Invalidate();
        }
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); LayoutChangedInternal(); }

        /// <summary>The group header or link under a point of the control.</summary>
        public NavBarHitInfo CalcHitInfo(Point pt)
        {
            var p = new Point(pt.X - AutoScrollPosition.X, pt.Y - AutoScrollPosition.Y);
            var info = new NavBarHitInfo { HitPoint = pt };
            foreach (var g in viewInfo.Groups)
            {
                if (g.Value.Contains(p)) { info.Group = g.Key; return info; }
            }
            foreach (var l in viewInfo.Links)
                if (l.Value.Contains(p)) { info.Group = l.Key.Group; info.Link = l.Key; return info; }
            return info;
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Button != MouseButtons.Left) return;
            var hit = CalcHitInfo(e.Location);
            if (hit.InLink)
            {
                hit.Link.Item.RaiseLinkClicked(this, hit.Link);
            }
            else if (hit.Group != null) hit.Group.Expanded = !hit.Group.Expanded;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            var link = CalcHitInfo(e.Location).Link;
            Cursor = link != null || CalcHitInfo(e.Location).Group != null ? Cursors.Hand : Cursors.Default;
            if (link != hot) { hot = link; Invalidate(); }
        }
        protected override void OnMouseLeave(EventArgs e) { base.OnMouseLeave(e); hot = null; Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            g.TranslateTransform(AutoScrollPosition.X, AutoScrollPosition.Y);
            var headerFont = new Font(Font, FontStyle.Bold);
            foreach (var kv in viewInfo.Groups)
            {
                var r = kv.Value;
                using (var b = new System.Drawing.Drawing2D.LinearGradientBrush(r, SystemColors.ControlLightLight, SystemColors.ControlDark, 90f)) g.FillRectangle(b, r);
                g.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - 1);
                TextRenderer.DrawText(g, (kv.Key.Expanded ? "▾ " : "▸ ") + kv.Key.Caption, headerFont, Rectangle.Inflate(r, -6, 0), SystemColors.ControlText, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            }
            foreach (var kv in viewInfo.Links)
            {
                var item = kv.Key.Item;
                var font = kv.Key == hot ? new Font(Font, FontStyle.Underline) : Font;
                // Only the item appearance's ForeColor is used, and the font is always the
                // control's own. DevExpress also applies the item appearance's font and back
                // color.
                var color = kv.Key == hot ? Color.Blue : item.Appearance.ForeColor.IsEmpty ? SystemColors.ControlText : item.Appearance.ForeColor;
                TextRenderer.DrawText(g, item.Caption ?? "", font, kv.Value, color, viewInfo.ItemFlags(item));
            }
        }
    }
}

namespace DevExpress.XtraNavBar.ViewInfo
{
    public class NavLinkInfoArgs
    {
        internal NavLinkInfoArgs(NavBarItemLink link, Rectangle bounds) { Link = link; Bounds = bounds; }
        public NavBarItemLink Link { get; }
        public Rectangle Bounds { get; }
    }

    /// <summary>Positions of the group headers and links of a NavBarControl.</summary>
    public class NavBarViewInfo
    {
        readonly NavBarControl bar;
        internal readonly List<KeyValuePair<NavBarGroup, Rectangle>> Groups = new List<KeyValuePair<NavBarGroup, Rectangle>>();
        internal readonly List<KeyValuePair<NavBarItemLink, Rectangle>> Links = new List<KeyValuePair<NavBarItemLink, Rectangle>>();
        internal int TotalHeight { get; private set; }
        internal NavBarViewInfo(NavBarControl bar) { this.bar = bar; }

        internal TextFormatFlags ItemFlags(NavBarItem item)
        {
            bool wrap = item.Appearance.TextOptions.WordWrap == WordWrap.Wrap || bar.Appearance.Item.TextOptions.WordWrap == WordWrap.Wrap;
            return TextFormatFlags.Left | TextFormatFlags.Top | (wrap ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
        }

        internal void Calc()
        {
            Groups.Clear(); Links.Clear();
            int width = Math.Max(20, bar.ClientSize.Width - (bar.VerticalScroll.Visible ? 0 : SystemInformation.VerticalScrollBarWidth));
            int y = 0, header = bar.Font.Height + 10;
            foreach (var g in bar.Groups)
            {
                Groups.Add(new KeyValuePair<NavBarGroup, Rectangle>(g, new Rectangle(0, y, width, header)));
                y += header + 1;
                if (!g.Expanded) continue;
                y += 3;
                foreach (var l in g.ItemLinks)
                {
                    int textWidth = width - 16;
                    int h = TextRenderer.MeasureText(l.Item.Caption ?? "", bar.Font, new Size(textWidth, int.MaxValue), ItemFlags(l.Item)).Height;
                    Links.Add(new KeyValuePair<NavBarItemLink, Rectangle>(l, new Rectangle(12, y, textWidth, h)));
                    y += h + 6;
                }
            }
            TotalHeight = y;
        }

        public NavLinkInfoArgs GetLinkInfo(NavBarItemLink link)
        {
            foreach (var l in Links) if (l.Key == link) return new NavLinkInfoArgs(link, l.Value);
            return new NavLinkInfoArgs(link, Rectangle.Empty);
        }
    }
}
