// Stand-in for DevExpress (commercial, not served) over System.Windows.Forms: tabbed MDI
// (DevExpress.XtraTabbedMdi). A tab strip over the MDI area gets one tab per child form; the
// children are shown maximised and selecting a tab activates its form.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraTabbedMdi
{
    public class XtraMdiTabPage
    {
        internal XtraMdiTabPage(Form child) { MdiChild = child; }
        public Form MdiChild { get; }
    }

    public class MdiTabPageEventArgs : EventArgs
    {
        public MdiTabPageEventArgs(XtraMdiTabPage page) { Page = page; }
        public XtraMdiTabPage Page { get; }
    }
    public delegate void MdiTabPageEventHandler(object sender, MdiTabPageEventArgs e);

    public class XtraTabbedMdiManager : Component, ISupportInitialize
    {
        Form mdiParent;
        MdiClient client;
        readonly TabControl strip = new TabControl { Dock = DockStyle.Top, Height = 24, Visible = false };
        readonly List<XtraMdiTabPage> pages = new List<XtraMdiTabPage>();
        bool syncing;

        public XtraTabbedMdiManager() { Init(); }
        public XtraTabbedMdiManager(IContainer container) { container?.Add(this); Init(); }
        void Init()
        {
            strip.SelectedIndexChanged += (s, e) => { if (!syncing && strip.SelectedIndex >= 0 && strip.SelectedIndex < pages.Count) pages[strip.SelectedIndex].MdiChild.Activate(); };
            strip.MouseUp += (s, e) =>
            {
                if (e.Button == MouseButtons.Middle) { for (int i = 0; i < strip.TabCount; i++) if (strip.GetTabRect(i).Contains(e.Location)) pages[i].MdiChild.Close(); return; }
                MouseUp?.Invoke(this, e);
            };
            strip.MouseDoubleClick += (s, e) => { for (int i = 0; i < strip.TabCount; i++) if (strip.GetTabRect(i).Contains(e.Location)) pages[i].MdiChild.Close(); };
        }

        public Form MdiParent
        {
            get => mdiParent;
            set
            {
                if (mdiParent != null) mdiParent.ControlAdded -= Parent_ControlAdded;
                mdiParent = value;
                if (value == null) return;
                value.ControlAdded += Parent_ControlAdded;
                value.MdiChildActivate += (s, e) => SyncSelection();
                AttachClient();
            }
        }
        /// <summary>
        /// SelectedPage here is read-only and is always the page of the parent's active MDI child,
        /// looked up on each read; the DevExpress property can also be set to select a page.
        /// </summary>
        public XtraMdiTabPage SelectedPage => pages.FirstOrDefault(p => p.MdiChild == mdiParent?.ActiveMdiChild);

        public event MdiTabPageEventHandler PageAdded;
        public event MdiTabPageEventHandler PageRemoved;
        public event EventHandler SelectedPageChanged;
        public event MouseEventHandler MouseUp;

        void Parent_ControlAdded(object sender, ControlEventArgs e) { if (e.Control is MdiClient) AttachClient(); }

        void AttachClient()
        {
            var c = mdiParent?.Controls.OfType<MdiClient>().FirstOrDefault();
            if (c == null || c == client) return;
            client = c;
            client.ControlAdded += (s, e) => { if (e.Control is Form f) AddPage(f); };
            if (!mdiParent.Controls.Contains(strip)) { mdiParent.Controls.Add(strip); strip.BringToFront(); client.BringToFront(); }
        }

        void AddPage(Form child)
        {
            var page = new XtraMdiTabPage(child);
            pages.Add(page);
            syncing = true;
            strip.TabPages.Add(new TabPage(child.Text));
            syncing = false;
            strip.Visible = true;
            child.WindowState = FormWindowState.Maximized;
            child.TextChanged += (s, e) => { int i = pages.IndexOf(page); if (i >= 0) strip.TabPages[i].Text = child.Text; };
            child.FormClosed += (s, e) => RemovePage(page);
            PageAdded?.Invoke(this, new MdiTabPageEventArgs(page));
            SyncSelection();
        }

        void RemovePage(XtraMdiTabPage page)
        {
            int i = pages.IndexOf(page);
            if (i < 0) return;
            pages.RemoveAt(i);
            syncing = true;
            strip.TabPages.RemoveAt(i);
            syncing = false;
            strip.Visible = pages.Count > 0;
            PageRemoved?.Invoke(this, new MdiTabPageEventArgs(page));
            SyncSelection();
        }

        XtraMdiTabPage lastSelected;
        void SyncSelection()
        {
            var sel = SelectedPage;
            int i = sel == null ? -1 : pages.IndexOf(sel);
            syncing = true;
            if (i >= 0 && strip.SelectedIndex != i) strip.SelectedIndex = i;
            syncing = false;
            if (sel == lastSelected) return;
            lastSelected = sel;
            SelectedPageChanged?.Invoke(this, EventArgs.Empty);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
