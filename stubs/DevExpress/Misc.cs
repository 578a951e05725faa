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
        public DefaultBoolean MultiLine { get => Multiline ? DefaultBoolean.True : DefaultBoolean.False; set => Multiline = value == DefaultBoolean.True; }
        /// <summary>False hides the tab strip (the pages stay and are switched in code).</summary>
        public DefaultBoolean ShowTabHeader
        {
            get => SizeMode == TabSizeMode.Fixed && ItemSize.Height <= 1 ? DefaultBoolean.False : DefaultBoolean.True;
            set { if (value == DefaultBoolean.False) { Appearance = TabAppearance.FlatButtons; ItemSize = new System.Drawing.Size(0, 1); SizeMode = TabSizeMode.Fixed; } }
        }
        public XtraTabPage SelectedTabPage { get => SelectedTab as XtraTabPage; set => SelectedTab = value; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class XtraTabPageAppearance
    {
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }

    public class XtraTabPage : TabPage
    {
        TabControl hiddenFrom;
        public XtraTabPage() { Appearance.PageClient.Changed += (s, e) => { if (!Appearance.PageClient.BackColor.IsEmpty) BackColor = Appearance.PageClient.BackColor; }; }
        public XtraTabPageAppearance Appearance { get; } = new XtraTabPageAppearance();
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

namespace DevExpress.XtraLayout { internal static class NamespaceMarker { } }
namespace DevExpress.XtraLayout.Helpers { internal static class NamespaceMarker { } }
namespace DevExpress.XtraPivotGrid { internal static class NamespaceMarker { } }
namespace DevExpress.XtraReports.UI { internal static class NamespaceMarker { } }
namespace DevExpress.XtraReports.Parameters { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.SearchLookUpEdit { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.Drawing { internal static class NamespaceMarker { } }
