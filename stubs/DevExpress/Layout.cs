// Stand-in for DevExpress (commercial, not served) over System.Windows.Forms: the layout control
// (DevExpress.XtraLayout). Pelroto's layouts are groups in table mode: when initialisation ends the
// LayoutControl builds a TableLayoutPanel from Root (column and row definitions as column and row
// styles, each item's control in its cell and span); a group in regular mode places its items at
// their designed bounds.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutMode { Regular, Flow, Table }

    /// <summary>Inner spacing of a layout item, in DevExpress order: left, right, top, bottom.</summary>
    public struct Padding
    {
        public Padding(int all) : this(all, all, all, all) { }
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
        internal System.Windows.Forms.Padding ToWinForms() => new System.Windows.Forms.Padding(Left, Top, Right, Bottom);
    }
}

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }

    public class ColumnDefinition
    {
        public ColumnDefinition() { }
        public ColumnDefinition(double width, SizeType sizeType) { Width = width; SizeType = sizeType; }
        public double Width { get; set; } = 50;
        public SizeType SizeType { get; set; } = SizeType.Percent;
    }

    public class RowDefinition
    {
        public RowDefinition() { }
        public RowDefinition(double height, SizeType sizeType) { Height = height; SizeType = sizeType; }
        public double Height { get; set; } = 50;
        public SizeType SizeType { get; set; } = SizeType.Percent;
    }

    public class ColumnDefinitions : List<ColumnDefinition> { }
    public class RowDefinitions : List<RowDefinition> { }

    public class OptionsTableLayoutGroup
    {
        public ColumnDefinitions ColumnDefinitions { get; } = new ColumnDefinitions();
        public RowDefinitions RowDefinitions { get; } = new RowDefinitions();
    }

    public class OptionsTableLayoutItem
    {
        public int ColumnIndex { get; set; }
        public int RowIndex { get; set; }
        public int ColumnSpan { get; set; } = 1;
        public int RowSpan { get; set; } = 1;
    }

    public class LayoutControlOptionsView
    {
        /// <summary>
        /// This stub only stores ShareLookAndFeelWithChildren and nothing reads it, while
        /// DevExpress passes the layout control's look and feel on to the child editors when it is
        /// true.
        /// </summary>
        public bool ShareLookAndFeelWithChildren { get; set; } = true;
    }

    /// <summary>An item of a layout: a control with an optional caption, or a group of items.</summary>
    public abstract class BaseLayoutItem : Component, ISupportInitialize
    {
        public string Name { get; set; } = "";
        public string Text { get; set; } = "";
        public string CustomizationFormText { get; set; } = "";
        public bool TextVisible { get; set; } = true;
        public Point Location { get; set; }
        public Size Size { get; set; }
        public bool Visible { get; set; } = true;
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        /// <summary>The item's cell when its group is in table mode.</summary>
        public OptionsTableLayoutItem OptionsTableLayoutItem { get; } = new OptionsTableLayoutItem();
        public void BeginInit() { }
        public void EndInit() { }
        /// <summary>The control that shows this item inside its group.</summary>
        internal abstract Control Build();
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        public Control Control { get; set; }
        public Size TextSize { get; set; }
        public Size MinSize { get; set; }
        /// <summary>
        /// This stub never applies MaxSize and ignores SizeConstraintsType, and it always sets
        /// MinSize as the control's minimum; in DevExpress, SizeConstraintsType.Custom is what
        /// keeps an item within MinSize and MaxSize.
        /// </summary>
        public Size MaxSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }

        internal override Control Build()
        {
            var c = Control ?? new Panel();
            c.Dock = DockStyle.Fill;
            if (!MinSize.IsEmpty) c.MinimumSize = MinSize;
            if (!TextVisible || string.IsNullOrEmpty(Text)) return c;
            // A caption: a label at the item's left (TextSize wide) and the control beside it.
            var host = new Panel { Dock = DockStyle.Fill, Margin = System.Windows.Forms.Padding.Empty };
            var label = new Label { Text = Text, Dock = DockStyle.Left, Width = TextSize.Width > 0 ? TextSize.Width + 6 : TextRenderer.MeasureText(Text, c.Font).Width + 6, TextAlign = ContentAlignment.MiddleLeft, AutoSize = false };
            if (AppearanceItemCaption.HasFont) label.Font = AppearanceItemCaption.Font;
            if (!AppearanceItemCaption.ForeColor.IsEmpty) label.ForeColor = AppearanceItemCaption.ForeColor;
            host.Controls.Add(c);
            host.Controls.Add(label);
            return host;
        }
    }

    public class LayoutGroupItemCollection : List<BaseLayoutItem> { }

    /// <summary>A group of items: a table (LayoutMode.Table) or items at their designed bounds.</summary>
    public class LayoutControlGroup : BaseLayoutItem
    {
        public LayoutGroupItemCollection Items { get; } = new LayoutGroupItemCollection();
        public LayoutMode LayoutMode { get; set; }
        public OptionsTableLayoutGroup OptionsTableLayoutGroup { get; } = new OptionsTableLayoutGroup();
        /// <summary>
        /// Build never reads EnableIndentsWithoutBorders in this stub, while in DevExpress it
        /// decides whether a group without borders keeps its indents.
        /// </summary>
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; } = DefaultBoolean.Default;
        public bool GroupBordersVisible { get; set; } = true;
        public Utils.Padding Padding { get; set; }
        public LayoutControlItem AddItem() { var i = new LayoutControlItem(); Items.Add(i); return i; }

        internal override Control Build()
        {
            Control body;
            var visible = Items.Where(i => i.Visible).ToList();
            // Only Table mode gets its own layout here, so a Flow group places its items at their
            // designed bounds like a Regular one, unlike DevExpress, which flows them one after
            // another.
            if (LayoutMode == LayoutMode.Table)
            {
                var t = new TableLayoutPanel { Dock = DockStyle.Fill, Margin = System.Windows.Forms.Padding.Empty };
                var cols = OptionsTableLayoutGroup.ColumnDefinitions;
                var rows = OptionsTableLayoutGroup.RowDefinitions;
                t.ColumnCount = Math.Max(1, cols.Count);
                t.RowCount = Math.Max(1, rows.Count);
                foreach (var c in cols) t.ColumnStyles.Add(new ColumnStyle(c.SizeType, (float)c.Width));
                foreach (var r in rows) t.RowStyles.Add(new RowStyle(r.SizeType, (float)r.Height));
                foreach (var item in visible)
                {
                    var ctl = item.Build();
                    var o = item.OptionsTableLayoutItem;
                    t.Controls.Add(ctl, Math.Min(o.ColumnIndex, t.ColumnCount - 1), Math.Min(o.RowIndex, t.RowCount - 1));
                    if (o.ColumnSpan > 1) t.SetColumnSpan(ctl, o.ColumnSpan);
                    if (o.RowSpan > 1) t.SetRowSpan(ctl, o.RowSpan);
                }
                body = t;
            }
            else
            {
                var p = new Panel { Dock = DockStyle.Fill };
                var origin = visible.Count == 0 ? Point.Empty : new Point(visible.Min(i => i.Location.X), visible.Min(i => i.Location.Y));
                foreach (var item in visible)
                {
                    var ctl = item.Build();
                    ctl.Dock = DockStyle.None;
                    ctl.Bounds = new Rectangle(item.Location.X - origin.X, item.Location.Y - origin.Y, item.Size.Width, item.Size.Height);
                    p.Controls.Add(ctl);
                }
                body = p;
            }
            body.Padding = Padding.ToWinForms();
            if (!GroupBordersVisible || !TextVisible) return body;
            var box = new GroupBox { Text = Text, Dock = DockStyle.Fill };
            box.Controls.Add(body);
            return box;
        }
    }

    /// <summary>Hosts the controls of its Root group, laid out once initialisation ends.</summary>
    public class LayoutControl : Panel, ISupportInitialize, IStyleController
    {
        LayoutControlGroup root;
        bool initializing, arranged;
        Control body;
        public LayoutControl() { }
        public LayoutControlOptionsView OptionsView { get; } = new LayoutControlOptionsView();
        public LayoutControlGroup Root
        {
            get => root ?? (root = new LayoutControlGroup { Name = "Root", GroupBordersVisible = false });
            set { root = value; arranged = false; if (!initializing && IsHandleCreated) Arrange(); }
        }
        static IEnumerable<Control> ItemControls(LayoutControlGroup group)
        {
            foreach (var i in group.Items)
            {
                if (i is LayoutControlItem li && li.Control != null) yield return li.Control;
                else if (i is LayoutControlGroup g) foreach (var c in ItemControls(g)) yield return c;
            }
        }
        public void BeginInit() => initializing = true;
        public void EndInit() { initializing = false; Arrange(); }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); if (!arranged) Arrange(); }

        /// <summary>Moves the items' controls into the layout built from Root.</summary>
        public void Arrange()
        {
            if (root == null) return;
            arranged = true;
            SuspendLayout();
            if (body != null)
            {
                // The items' controls are taken out first: disposing the old layout would dispose them too.
                foreach (var c in ItemControls(root)) c.Parent?.Controls.Remove(c);
                Controls.Remove(body);
                body.Dispose();
                body = null;
            }
            var built = root.Build();
            if (built is GroupBox || root.LayoutMode == LayoutMode.Table || root.Items.Count > 0)
            {
                body = built;
                body.Dock = DockStyle.Fill;
                Controls.Add(body);
            }
            ResumeLayout(true);
        }
    }
}
