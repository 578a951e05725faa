// Stand-in for DevExpress (commercial, not served) over System.Windows.Forms: DevExpress.Utils,
// DevExpress.Utils.Menu, DevExpress.Data and the small shared types; only the members Pelroto calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseBorderColor { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }

        /// <summary>Flags for TextRenderer from the alignment and wrap settings.</summary>
        public TextFormatFlags ToFlags(HorzAlignment defaultH = HorzAlignment.Near)
        {
            var h = HAlignment == HorzAlignment.Default ? defaultH : HAlignment;
            TextFormatFlags f = h == HorzAlignment.Center ? TextFormatFlags.HorizontalCenter : h == HorzAlignment.Far ? TextFormatFlags.Right : TextFormatFlags.Left;
            f |= VAlignment == VertAlignment.Top ? TextFormatFlags.Top : VAlignment == VertAlignment.Bottom ? TextFormatFlags.Bottom : TextFormatFlags.VerticalCenter;
            f |= WordWrap == WordWrap.Wrap ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis;
            return f;
        }
    }

    /// <summary>Colours, font and text layout of a control part; Changed lets the owner repaint.</summary>
    public class AppearanceObject
    {
        Color backColor = Color.Empty, backColor2 = Color.Empty, foreColor = Color.Empty, borderColor = Color.Empty;
        Font font;
        float fontSizeDelta;
        FontStyle fontStyleDelta;
        public event EventHandler Changed;
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        public Color BackColor { get => backColor; set { backColor = value; Options.UseBackColor = true; OnChanged(); } }
        public Color BackColor2 { get => backColor2; set { backColor2 = value; OnChanged(); } }
        public Color ForeColor { get => foreColor; set { foreColor = value; Options.UseForeColor = true; OnChanged(); } }
        public Color BorderColor { get => borderColor; set { borderColor = value; Options.UseBorderColor = true; OnChanged(); } }
        public Font Font { get => font ?? Control.DefaultFont; set { font = value; Options.UseFont = true; OnChanged(); } }
        public float FontSizeDelta { get => fontSizeDelta; set { fontSizeDelta = value; OnChanged(); } }
        public FontStyle FontStyleDelta { get => fontStyleDelta; set { fontStyleDelta = value; OnChanged(); } }
        public bool HasFont => font != null;

        /// <summary>The font with the size and style deltas applied on top of the given base.</summary>
        public Font GetFont(Font baseFont)
        {
            Font f = font ?? baseFont ?? Control.DefaultFont;
            if (fontSizeDelta == 0 && fontStyleDelta == FontStyle.Regular) return f;
            return new Font(f.FontFamily, Math.Max(1f, f.Size + fontSizeDelta), f.Style | fontStyleDelta);
        }

        protected void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);

        public void Assign(AppearanceObject other)
        {
            if (other == null) return;
            backColor = other.backColor; backColor2 = other.backColor2; foreColor = other.foreColor; borderColor = other.borderColor;
            font = other.font; fontSizeDelta = other.fontSizeDelta; fontStyleDelta = other.fontStyleDelta;
            // Assign copies the colours, font, deltas and alignment but leaves this object's
            // Options flags as they were, whereas DevExpress's Assign copies the options as well.
            TextOptions.HAlignment = other.TextOptions.HAlignment; TextOptions.VAlignment = other.TextOptions.VAlignment; TextOptions.WordWrap = other.TextOptions.WordWrap;
            OnChanged();
        }

        public void FillRectangle(Drawing.GraphicsCache cache, Rectangle bounds)
        {
            // Only BackColor is filled and BackColor2 is ignored, while DevExpress paints a
            // gradient from BackColor to BackColor2 when the second colour is set.
            if (backColor.IsEmpty) return;
            using (var b = new SolidBrush(backColor)) cache.Graphics.FillRectangle(b, bounds);
        }

        public void DrawString(Drawing.GraphicsCache cache, string text, Rectangle bounds)
        {
            TextRenderer.DrawText(cache.Graphics, text, GetFont(null), bounds, foreColor.IsEmpty ? SystemColors.ControlText : foreColor, TextOptions.ToFlags());
        }
    }

    /// <summary>The appearance type designers create for editor buttons; the same as AppearanceObject.</summary>
    public class SerializableAppearanceObject : AppearanceObject { }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    public enum ToolTipAnchor { Default, Object, Cursor }
    public enum ToolTipType { Default, Standard, SuperTip, Flyout }

    public class DXMouseEventArgs : MouseEventArgs
    {
        public DXMouseEventArgs(MouseButtons buttons, int clicks, int x, int y, int delta) : base(buttons, clicks, x, y, delta) { }
        public bool Handled { get; set; }
    }

    /// <summary>The tool tip of an object under the mouse: its text and title.</summary>
    public class ToolTipControlInfo
    {
        public ToolTipControlInfo(object obj, string text) : this(obj, text, "") { }
        public ToolTipControlInfo(object obj, string text, string title) { Object = obj; Text = text; Title = title; }
        public object Object { get; }
        public string Text { get; set; }
        public string Title { get; set; }
    }

    public class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
    {
        public ToolTipControllerGetActiveObjectInfoEventArgs(Control control, Point position) { SelectedControl = control; ControlMousePosition = position; }
        public Control SelectedControl { get; }
        public Point ControlMousePosition { get; }
        public ToolTipControlInfo Info { get; set; }
    }
    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);

    /// <summary>
    /// Tool tips of the controls that name it (a grid's ToolTipController): while the mouse moves over
    /// such a control, GetActiveObjectInfo is asked for the object under it and its text is shown.
    /// </summary>
    public class ToolTipController : Component
    {
        readonly ToolTip tip = new ToolTip();
        object shownFor;
        public ToolTipController() { }
        public ToolTipController(IContainer container) { container?.Add(this); }
        /// <summary>
        /// Appearance, AppearanceTitle, Rounded, RoundRadius, ShowBeak and ToolTipType are only
        /// stored and never change the shown tip, which is a plain Windows Forms ToolTip, whereas
        /// DevExpress draws its tool tips with these settings.
        /// </summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceTitle { get; } = new AppearanceObject();
        public int AutoPopDelay { get => tip.AutoPopDelay; set => tip.AutoPopDelay = value; }
        public int InitialDelay { get => tip.InitialDelay; set => tip.InitialDelay = value; }
        public int ReshowDelay { get => tip.ReshowDelay; set => tip.ReshowDelay = value; }
        public bool Rounded { get; set; }
        public int RoundRadius { get; set; }
        public bool ShowBeak { get; set; }
        public ToolTipType ToolTipType { get; set; }
        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;

        /// <summary>Called by a control on mouse move at a point of its own.</summary>
        public void HandleMouseMove(Control control, Point p)
        {
            var e = new ToolTipControllerGetActiveObjectInfoEventArgs(control, p);
            GetActiveObjectInfo?.Invoke(this, e);
            if (e.Info == null) { if (shownFor != null) { tip.Hide(control); shownFor = null; } return; }
            if (Equals(e.Info.Object, shownFor)) return;
            shownFor = e.Info.Object;
            tip.ToolTipTitle = e.Info.Title ?? "";
            tip.Show(e.Info.Text ?? "", control, p.X + 12, p.Y + 18, tip.AutoPopDelay > 0 ? tip.AutoPopDelay : 5000);
        }
        protected override void Dispose(bool disposing) { if (disposing) tip.Dispose(); base.Dispose(disposing); }
    }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
        /// <summary>"{0:n2} Kişi" style strings are composite formats; "n2" alone is a plain format.</summary>
        public string Format(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            // FormatType is never read, so a non-empty FormatString is applied even when
            // FormatType is None, whereas DevExpress leaves the format string unused for None.
            if (string.IsNullOrEmpty(FormatString)) return Convert.ToString(value, CultureInfo.CurrentCulture);
            if (FormatString.Contains("{0")) return string.Format(CultureInfo.CurrentCulture, FormatString, value);
            return value is IFormattable f ? f.ToString(FormatString, CultureInfo.CurrentCulture) : value.ToString();
        }
    }
    public enum FormatType { None, Numeric, DateTime, Custom }

    public class ImageOptions
    {
        public Image Image { get; set; }
    }
}

namespace DevExpress.Utils.Drawing
{
    public enum IndicatorKind { Header, Row, Footer, Band, Filter, NewItemRow, Group }

    /// <summary>Drawing surface handed to custom-draw handlers.</summary>
    public class GraphicsCache : IDisposable
    {
        public GraphicsCache(Graphics g) { Graphics = g; }
        public Graphics Graphics { get; }
        public void FillRectangle(Brush brush, Rectangle rect) => Graphics.FillRectangle(brush, rect);
        public void FillRectangle(Color color, Rectangle rect) { using (var b = new SolidBrush(color)) Graphics.FillRectangle(b, rect); }
        public void Dispose() { }
    }
}

namespace DevExpress.Utils.Menu
{
    /// <summary>A menu entry; turned into a ToolStripMenuItem when its menu is shown.</summary>
    public class DXMenuItem
    {
        public DXMenuItem() { }
        public DXMenuItem(string caption) { Caption = caption; }
        public DXMenuItem(string caption, EventHandler click) : this(caption) { if (click != null) Click += click; }
        public DXMenuItem(string caption, EventHandler click, Image image) : this(caption, click) { ImageOptions.Image = image; }
        public string Caption { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool BeginGroup { get; set; }
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public event EventHandler Click;
        public void OnClick() => Click?.Invoke(this, EventArgs.Empty);

        public virtual ToolStripItem ToToolStripItem()
        {
            var t = new ToolStripMenuItem(Caption, ImageOptions.Image) { Enabled = Enabled, Visible = Visible, Tag = this };
            t.Click += (s, e) => OnClick();
            return t;
        }
    }

    public class DXMenuItemCollection : List<DXMenuItem> { }

    public class DXSubMenuItem : DXMenuItem
    {
        public DXSubMenuItem() { }
        public DXSubMenuItem(string caption) : base(caption) { }
        public DXMenuItemCollection Items { get; } = new DXMenuItemCollection();

        public override ToolStripItem ToToolStripItem()
        {
            var t = (ToolStripMenuItem)base.ToToolStripItem();
            // BeginGroup adds a separator only among the top-level items in ToContextMenu; items
            // nested in a submenu get none, unlike DevExpress, which starts a group at any menu
            // level.
            foreach (var i in Items) t.DropDownItems.Add(i.ToToolStripItem());
            return t;
        }

        /// <summary>Builds a ContextMenuStrip of the items.</summary>
        public ContextMenuStrip ToContextMenu()
        {
            var m = new ContextMenuStrip();
            foreach (var i in Items)
            {
                if (i.BeginGroup && m.Items.Count > 0) m.Items.Add(new ToolStripSeparator());
                m.Items.Add(i.ToToolStripItem());
            }
            return m;
        }

        /// <summary>Shows the items at a point of the control; returns at once.</summary>
        public void ShowAt(Control control, Point p)
        {
            if (Items.Count == 0) return;
            var m = ToContextMenu();
            m.Closed += (s, e) => control.BeginInvoke((Action)(() => m.Dispose()));
            m.Show(control, p);
        }
    }

    public class DXPopupMenu : DXSubMenuItem
    {
        public DXPopupMenu() { }
    }
}

namespace DevExpress.Utils.Behaviors { internal static class NamespaceMarker { } }

namespace DevExpress.Utils.Svg
{
    /// <summary>Names of built-in vector images; Pelroto imports the rounded set but uses none of them.</summary>
    public static class CommonSvgImages
    {
        public static class Rounded { }
    }
}

namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
    public enum CustomSummaryProcess { Start, Calculate, Finalize }
    public enum ColumnSortOrder { None, Ascending, Descending }

    public class CustomSummaryEventArgs : EventArgs
    {
        public CustomSummaryProcess SummaryProcess { get; set; }
        public object FieldValue { get; set; }
        public object TotalValue { get; set; }
        public bool TotalValueReady { get; set; }
        public int RowHandle { get; set; }
        public int GroupRowHandle { get; set; }
        public bool IsGroupSummary { get; set; }
        public bool IsTotalSummary => !IsGroupSummary;
        public object Item { get; set; }
    }
    public delegate void CustomSummaryEventHandler(object sender, CustomSummaryEventArgs e);

    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs(CollectionChangeAction action, int controllerRow) { Action = action; ControllerRow = controllerRow; }
        public CollectionChangeAction Action { get; }
        public int ControllerRow { get; }
    }
    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
}

namespace DevExpress.Data.Mask
{
    /// <summary>Mask managers are chosen by the mask settings; designers name the numeric one.</summary>
    public class NumericMaskManager { }
}

namespace DevExpress.Data.Filtering { internal static class NamespaceMarker { } }

namespace DevExpress.Drawing.Printing
{
    /// <summary>
    /// These kinds are numbered from zero here, so A4 is 0 and Custom is 4, while DevExpress gives
    /// them the numbers of System.Drawing.Printing.PaperKind (Custom 0, Letter 1, A4 9); a stored
    /// or cast number therefore does not name the same paper in both.
    /// </summary>
    public enum DXPaperKind { A4, A3, A5, Letter, Custom }
}
