// Stand-in for DevExpress (commercial, not served) over System.Windows.Forms: tab control, tree
// list layout files, and the namespaces Pelroto names in using directives without calling into them.
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        public XtraTabControl()
        {
            AppearancePage.Header.Changed += (s, e) => UseOwnerDraw();
            AppearancePage.HeaderActive.Changed += (s, e) => UseOwnerDraw();
        }
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        /// <summary>Colours of the control (the tab strip's background).</summary>
        public new AppearanceObject Appearance { get; } = new AppearanceObject();
        public XtraTabControlAppearance AppearancePage { get; } = new XtraTabControlAppearance();
        DefaultBoolean headerAutoFill = DefaultBoolean.Default;
        /// <summary>True stretches the tab headers over the whole strip.</summary>
        public DefaultBoolean HeaderAutoFill
        {
            get => headerAutoFill;
            set { headerAutoFill = value; if (SizeMode != TabSizeMode.Fixed || ItemSize.Height > 1) SizeMode = value == DefaultBoolean.True ? TabSizeMode.FillToRight : TabSizeMode.Normal; }
        }
        void UseOwnerDraw() { DrawMode = TabDrawMode.OwnerDrawFixed; Invalidate(); }
        /// <summary>Tab headers in the header appearance (the selected one in HeaderActive).</summary>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            base.OnDrawItem(e);
            if (e.Index < 0 || e.Index >= TabPages.Count) return;
            var a = new AppearanceObject();
            a.Assign(AppearancePage.Header);
            if (e.Index == SelectedIndex)
            {
                var act = AppearancePage.HeaderActive;
                if (act.HasFont) a.Font = act.Font;
                if (!act.BackColor.IsEmpty) a.BackColor = act.BackColor;
                if (!act.ForeColor.IsEmpty) a.ForeColor = act.ForeColor;
            }
            using (var b = new System.Drawing.SolidBrush(a.BackColor.IsEmpty ? System.Drawing.SystemColors.Control : a.BackColor)) e.Graphics.FillRectangle(b, e.Bounds);
            TextRenderer.DrawText(e.Graphics, TabPages[e.Index].Text, a.GetFont(Font), e.Bounds, a.ForeColor.IsEmpty ? System.Drawing.SystemColors.ControlText : a.ForeColor,
                a.TextOptions.ToFlags(HorzAlignment.Center) | TextFormatFlags.EndEllipsis);
        }
        public DefaultBoolean MultiLine { get => Multiline ? DefaultBoolean.True : DefaultBoolean.False; set => Multiline = value == DefaultBoolean.True; }
        /// <summary>False hides the tab strip (the pages stay and are switched in code).</summary>
        public DefaultBoolean ShowTabHeader
        {
            get => SizeMode == TabSizeMode.Fixed && ItemSize.Height <= 1 ? DefaultBoolean.False : DefaultBoolean.True;
            set { if (value == DefaultBoolean.False) { base.Appearance = TabAppearance.FlatButtons; ItemSize = new System.Drawing.Size(0, 1); SizeMode = TabSizeMode.Fixed; } }
        }
        public XtraTabPage SelectedTabPage { get => SelectedTab as XtraTabPage; set => SelectedTab = value; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class XtraTabControlAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject HeaderActive { get; } = new AppearanceObject();
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }

    public class XtraTabPageAppearance
    {
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }

    public class XtraTabPage : TabPage
    {
        TabControl hiddenFrom;
        // Pelroto paints with skins, where the page's BackColor (Appearance.PageClient) is not in effect: the page keeps the skin's colour.
        public XtraTabPageAppearance Appearance { get; } = new XtraTabPageAppearance();
        public bool AllowTouchScroll { get; set; }
        public bool FireScrollEventOnMouseWheel { get; set; }
        /// <summary>False takes the page out of its tab control; true puts it back at the end.</summary>
        public bool PageVisible
        {
            get => hiddenFrom == null;
            set
            {
                if (!value && hiddenFrom == null && Parent is TabControl t) { hiddenFrom = t; t.TabPages.Remove(this); }
                else if (value && hiddenFrom != null) { hiddenFrom.TabPages.Add(this); hiddenFrom = null; }
            }
        }
    }
}

namespace DevExpress.XtraTreeList
{
    /// <summary>A tree list: Pelroto only saves and restores its column layout (the visible tree nodes' column widths).</summary>
    public class TreeList : TreeView
    {
        public void SaveLayoutToXml(string xmlFile) => new XElement("TreeListLayout", new XAttribute("Name", Name ?? ""), new XAttribute("Width", Width)).Save(xmlFile);
        public void RestoreLayoutFromXml(string xmlFile)
        {
            var w = (int?)XElement.Load(xmlFile).Attribute("Width");
            if (w > 0 && Dock == DockStyle.None) Width = w.Value;
        }
    }
}

namespace DevExpress.XtraLayout.Helpers { internal static class NamespaceMarker { } }
namespace DevExpress.XtraPivotGrid { internal static class NamespaceMarker { } }
namespace DevExpress.XtraReports.Parameters { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.SearchLookUpEdit { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.Drawing { internal static class NamespaceMarker { } }
