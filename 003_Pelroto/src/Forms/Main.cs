/*
 * Main is the MDI shell window shown after login. It builds a left navigation bar from the current
 * user's permitted section and form list, and opens each chosen form as a tabbed MDI child by
 * creating it from its type name. While no child is open, it shows the company's contact card.
 * Main_Load runs in a fixed order: update check, version timer, window size and title, company
 * details, navigation build under an overlay, captions, and finally a database check that may open
 * a single production or terminal form and hide the navigation bar. The public static currentform
 * follows whichever tab is active and falls back to Main, and closing Main shows the login form
 * again.
 */
using Pelroto.Classes;
using Pelroto.Forms.Sections;
using Pelroto.Forms.Sections.General;
using Pelroto.Models;
using Pelroto.Properties;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.XtraNavBar.ViewInfo;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTabbedMdi;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Policy;
using System.Windows.Forms;
using VPV = VirtualPrintEngine;
using VPE = VirtualPrintEngine;

namespace Pelroto.Forms
{
    public class Main : CustomXtraForm
    {
        /// <summary>
        /// Public and static, so one value is shared program-wide. The tab events below keep it
        /// pointing at the active child form, or at Main when no page is selected, and until the
        /// first tab event it holds a blank form created here.
        /// </summary>
        public static CustomXtraForm currentform = new CustomXtraForm();

        /// <summary>
        /// Database helper used for the startup station checks and for logging each form opening.
        /// </summary>
        DBTasks dt = new DBTasks();
        UsefulFunctions uf = new UsefulFunctions();
        List<string> messages = new List<string>();

        DataSet dsSections = new DataSet();
        DataSet dsForms = new DataSet();

        /// <summary>
        /// Created on the first right click and then reused by both context menus. The menu's links
        /// are cleared before each use so items from the other menu do not remain.
        /// </summary>
        private BarManager bm;
        private PopupMenu pm;
        private PictureEdit peLogo;
        private LabelControl lblPhoneNumber;
        private LabelControl lblFaxNumber;
        private LabelControl lblAddress;
        private HyperlinkLabelControl lblWebSite;
        private LabelControl labelControl9;
        private GroupControl gbCurrent;
        private GroupControl groupControl2;
        private LabelControl labelWebSite;
        private LabelControl labelControl5;
        private LabelControl labelControl6;
        private LabelControl labelControl7;
        private LabelControl labelControl8;
        private LabelControl labelAddress;
        private LabelControl labelEMail;
        private LabelControl labelFaxNumber;
        private LabelControl labelPhoneNumber;
        private NavBarControl nbcMain;
        private XtraTabbedMdiManager xtraTabbedMdiManager1;
        private NavBarItem navBarItem1;
        private HyperlinkLabelControl lblEMail;
        private System.Windows.Forms.Timer tmrgeneral;
        private System.Windows.Forms.Timer tmrVersion;
        private System.ComponentModel.IContainer components = null;

        public Main()
        {
            InitializeComponent();
        }

        /// <summary>
        /// After Main closes, the login form instance is shown again.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            Login.GetInstance().Show();
        }

        private void Main_Load(object sender, EventArgs e)
        {
            //sansürümü kontrol edip indirriyor
            uf.CheckUpdate();

            // From here on tmrVersion ticks every 10000 ms (10 s), calling CanAccessServer in
            // tmrVersion_Tick.
            tmrVersion.Start(); 

            bool FormMaximized = false;
            if (FormMaximized)
            {
                this.Height = Convert.ToInt32(Convert.ToDouble(Screen.PrimaryScreen.WorkingArea.Height) * 0.7);
                this.Width = Convert.ToInt32(Convert.ToDouble(Screen.PrimaryScreen.WorkingArea.Width) * 0.7);
                this.StartPosition = FormStartPosition.CenterScreen;
            }
            else
            {
                // Fills the primary screen's working area, which excludes the taskbar.
                this.Height = Screen.PrimaryScreen.WorkingArea.Height;
                this.Width = Screen.PrimaryScreen.WorkingArea.Width;
                this.Location = Screen.PrimaryScreen.WorkingArea.Location;
            }

            // The title joins the resource header, product version, company name, ERP period and
            // the user's full name. All of these come from static login state, so
            // Login.CurrentUser and DBTasks.ERPConnectionInformations must be set before Main
            // loads.
            this.Text = strings.HDR_MAIN + " - (Version : " + System.Windows.Forms.Application.ProductVersion.ToString() + ") - " + Login.CurrentUser.Company.CompanyName + " - " + DBTasks.ERPConnectionInformations.Period + " (" + Login.CurrentUser.Name + " " + Login.CurrentUser.Surname + ")";

            // The contact card inside gbCurrent is filled from the logged-in user's company.
            lblAddress.Text = Login.CurrentUser.Company.Address;
            lblFaxNumber.Text = Login.CurrentUser.Company.FaxNumber;
            lblPhoneNumber.Text = Login.CurrentUser.Company.PhoneNumber;
            lblEMail.Text = Login.CurrentUser.Company.EMail;
            lblWebSite.Text = Login.CurrentUser.Company.WebSite;
            peLogo.Image = Login.CurrentUser.Company.Logo;

            // A black overlay covers the window while PrepareScreen adds the navigation groups and
            // items, and it is closed right after.
            var overlayScreenhandle = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions() { BackColor = Color.Black });
            PrepareScreen();

            SplashScreenManager.CloseOverlayForm(overlayScreenhandle);

            DefineCaptions();

            // The key is the machine name and Windows user joined by an underscore, with single
            // quotes doubled for the SQL literal: machine PC1 and user o'neil give PC1_o''neil. A
            // matching '!DSURETIM' row with AP10 = 1 makes this station open only the production
            // notification form, and the terminal check below runs only when this query returns no
            // rows.
            if (dt.Run_RunSQLQueryERP("select * from GECOUST WHERE EVRAKNO = '!DSURETIM' AND AD = '" + (Environment.MachineName + "_" + Environment.UserName).Replace("'", "''") + "' AND AP10 = 1", true).Rows.Count > 0)
            {
                string TypeString = "Pelroto.Forms.Sections.Production.DIZAYN_ProductionNotification";
                // Same reflective creation as nbi_LinkClicked, but with a fixed type name and a
                // fixed AccessibleName in place of a section id. Hiding nbcMain leaves the station
                // without the navigation menu.
                CustomXtraForm Form2Open = (CustomXtraForm)(Activator.CreateInstance(Type.GetType(TypeString)));
                Form2Open.Text = strings.ResourceManager.GetString("NBI_MAIN_DIZAYN_ProductionNotification");
                Form2Open.MdiParent = this;
                Form2Open.LookAndFeel.UseDefaultLookAndFeel = true;
                Form2Open.AccessibleName = 4.ToString();
                Form2Open.Show();
                nbcMain.Hide();
            }
            else if (dt.Run_RunSQLQueryERP("select * from GECOUST WHERE EVRAKNO = '!DSTERM' AND AD = '" + (Environment.MachineName + "_" + Environment.UserName).Replace("'", "''") + "' AND AP10 = 1", true).Rows.Count > 0)
            {
                // Same path as above for a '!DSTERM' row, opening the terminal main form instead.
                string TypeString = "Pelroto.Forms.Sections.Terminal.DIZAYN_Terminal_Main";
                CustomXtraForm Form2Open = (CustomXtraForm)(Activator.CreateInstance(Type.GetType(TypeString)));
                Form2Open.Text = strings.ResourceManager.GetString("NBI_MAIN_DIZAYN_Terminal_Main");
                Form2Open.MdiParent = this;
                Form2Open.LookAndFeel.UseDefaultLookAndFeel = true;
                Form2Open.AccessibleName = 1013.ToString();
                Form2Open.Show();
                nbcMain.Hide();
            }
        }

        /// <summary>
        /// Builds one NavBarGroup per distinct (SectionId, SectionName, SectionCaption) in the
        /// user's SectionFormList, each holding one NavBarItem per form row of that section. Group
        /// and item captions come from resources keyed NBG_MAIN_ plus the section name and
        /// NBI_MAIN_ plus the form name, and a missing key gives a null caption. The models built
        /// here reach the click handler only through the captured lambda.
        /// </summary>
        private void PrepareScreen()
        {
            List<SectionModel> Sections = new List<SectionModel>();

            // Grouping on all three fields means a section id that appears with two different
            // names or captions yields two groups.
            var joinedList = Login.CurrentUser.SectionFormList.GroupBy(x => new { SectionId = x.SectionId, SectionName = x.SectionName, SectionCaption = x.SectionCaption });

            var goups = from sfl in joinedList
                        select new SectionFormModel
                        {
                            SectionId = sfl.Key.SectionId,
                            SectionName = sfl.Key.SectionName,
                            SectionCaption = sfl.Key.SectionCaption
                        };

            foreach (SectionFormModel group in goups)
            {
                SectionModel Section = new SectionModel();
                Section.SectionId = group.SectionId;
                Section.SectionName = group.SectionName;
                Section.SectionCaption = group.SectionCaption;

                NavBarGroup nbg = new NavBarGroup();
                nbg.Caption = strings.ResourceManager.GetString("NBG_MAIN_" + Section.SectionName);
                // This name is the key used below to find the group again when adding item links.
                nbg.Name = "nbg" + Section.SectionName;

                Section.nbg = nbg;
                nbcMain.Groups.Add(Section.nbg);
                List<FormModel> Forms = new List<FormModel>();

                //
                // KULLANICININ YETKILI OLDUĞU FORMLAR BURADA FORM MODELE ATILMAKTA
                //
                var joinedFormsList = Login.CurrentUser.SectionFormList.Where(x => x.SectionId == Section.SectionId);

                var FormList = from jfl in joinedFormsList.ToList()
                               select new SectionFormModel
                               {
                                   FormId = jfl.FormId,
                                   FormName = jfl.FormName,
                                   FormCaption = jfl.FormCaption
                               };
                // Items are ordered by the FormCaption from the list, not by the resource caption
                // actually shown, so the displayed text can appear out of alphabetical order.
                foreach (SectionFormModel Frm in FormList.OrderBy(y => y.FormCaption).ToArray())
                {
                    FormModel Form = new FormModel();
                    Form.FormId = Frm.FormId;
                    Form.FormName = Frm.FormName;
                    Form.FormCaption = Frm.FormCaption;

                    NavBarItem nbi = new NavBarItem();
                    nbi.Caption = strings.ResourceManager.GetString("NBI_MAIN_" + Form.FormName);
                    nbi.Appearance.BorderColor = System.Drawing.Color.Black;
                    // nbcMain_MouseDown strips the nbi prefix from this name to get back the form
                    // name for the help window.
                    nbi.Name = "nbi" + Form.FormName;
                    nbi.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
                    // Form and Section are declared inside the loops, so each handler captures its
                    // own pair rather than the last one built.
                    nbi.LinkClicked += (object sender, NavBarLinkEventArgs e) => nbi_LinkClicked(sender, e, Form, Section);

                    Form.nbi = nbi;
                    nbcMain.Groups["nbg" + Section.SectionName].ItemLinks.Add(Form.nbi);
                    Forms.Add(Form);
                }

                Section.Forms = Forms;
                Sections.Add(Section);

                // Runs after each section is added and leaves every group collapsed, so after the
                // final section all groups start closed.
                for (int i = 0; i < nbcMain.Groups.Count; i++)
                {
                    NavBarGroup navGroup = nbcMain.Groups[i];
                    navGroup.Expanded = !navGroup.Expanded;
                    navGroup.Expanded = false;
                }
            }
        }

        /// <summary>
        /// Opens the form behind a clicked navigation item, or brings an already open instance to
        /// the front.
        /// </summary>
        private void nbi_LinkClicked(object sender, NavBarLinkEventArgs e, FormModel Form, SectionModel Section)
        {
            bool IsFRMOpen = false;
            int OpenFRMIndex = 0;
            // Compares each child form's Name with FormName; if several match, the last index
            // wins.
            for (int i = 0; i < MdiChildren.Length; i++)
            {
                if (MdiChildren[i].Name == Form.FormName)
                {
                    IsFRMOpen = true;
                    OpenFRMIndex = i;
                }
            }

            // These forms always open a new instance even when one is already open, and any name
            // containing MRPAnalysis is treated the same way.
            if (Form.FormName == "Capacity")
                IsFRMOpen = false;

            if (Form.FormName == "Quote")
                IsFRMOpen = false;

            if (Form.FormName == "RawmaterialProjectDistribution")
                IsFRMOpen = false;

            if (Form.FormName.Contains("MRPAnalysis"))
                IsFRMOpen = false;

            IOverlaySplashScreenHandle overlayScreenhandle = null;
            try
            {
                if (IsFRMOpen == false)
                {
                    overlayScreenhandle = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions() { BackColor = Color.Black });

                    // Each new opening is logged under the user id as section caption, a dot, then
                    // form caption.
                    dt.LogAdd(Login.CurrentUser.UserId, "Form Açılışı", Section.SectionCaption + "." + Form.FormCaption);

                    string TypeString;
                    // Every DocumentManagement variant except DocumentManagementSystem shares the
                    // one General.DocumentManagement type. Other names map to section and form, so
                    // section Production with form Capacity gives
                    // Pelroto.Forms.Sections.Production.Capacity.
                    if (Form.FormName.Contains("DocumentManagement") && Form.FormName!= "DocumentManagementSystem")
                        TypeString = "Pelroto.Forms.Sections.General.DocumentManagement";
                    else
                        TypeString = "Pelroto.Forms.Sections." + Section.SectionName + "." + Form.FormName;

                    // The type name must equal the namespace path
                    // Pelroto.Forms.Sections.<SectionName>.<FormName>. If no such type exists,
                    // Type.GetType returns null and CreateInstance throws, and the catch block
                    // passes the exception on.
                    CustomXtraForm Form2Open = (CustomXtraForm)(Activator.CreateInstance(Type.GetType(TypeString)));
                    Form2Open.Text = strings.ResourceManager.GetString("NBI_MAIN_" + Form.FormName);
                    Form2Open.MdiParent = this;
                    Form2Open.LookAndFeel.UseDefaultLookAndFeel = true;
                    // Child forms opened from the menu carry their section id as a string in
                    // AccessibleName.
                    Form2Open.AccessibleName = Section.SectionId.ToString();
                    Form2Open.Show();

                    SplashScreenManager.CloseOverlayForm(overlayScreenhandle);
                }
                else
                {
                    // Reached only for forms outside the always-new list that were found among the
                    // open children.
                    MdiChildren[OpenFRMIndex].Activate();
                }
            }
            catch (Exception)
            {
                // The overlay exists only when the open path was taken, and it is closed before
                // the exception is rethrown so the window is not left covered.
                if (overlayScreenhandle != null)
                    SplashScreenManager.CloseOverlayForm(overlayScreenhandle);
                throw;
            }
        }

        /// <summary>
        /// When the last tab closes, the company card is shown again.
        /// </summary>
        private void xtraTabbedMdiManager1_PageRemoved(object sender, MdiTabPageEventArgs e)
        {
            if (MdiChildren.Length == 0)
                gbCurrent.Visible = true;
        }

        private void xtraTabbedMdiManager1_PageAdded(object sender, MdiTabPageEventArgs e)
        {
            // Falls back to Main when the page has no child; the as cast also yields null if the
            // child is not a CustomXtraForm.
            currentform = this;
            if (e.Page != null)
            {
                if (e.Page.MdiChild != null)
                {
                    currentform = e.Page.MdiChild as CustomXtraForm;
                }
            }


            // The card hides as soon as any child is open.
            if (MdiChildren.Length != 0)
                gbCurrent.Visible = false;
        }

        private void lblWebSite_Click(object sender, EventArgs e)
        {
            LabelControl lbl = (LabelControl)sender;
            // The label text goes to Process.Start, so the shell opens it with the default
            // handler.
            Process.Start(lbl.Text);
        }

        private void DefineCaptions()
        {
            // Replaces the designer's default field captions with resource strings.
            labelAddress.Text = strings.LBL_MAIN_ADDRESS;
            labelFaxNumber.Text = strings.LBL_MAIN_FAXNUMBER;
            labelPhoneNumber.Text = strings.LBL_MAIN_PHONENUMBER;
            labelEMail.Text = strings.LBL_MAIN_EMAIL;
            labelWebSite.Text = strings.LBL_MAIN_WEBSITE;
        }


        private void lblEMail_Click(object sender, EventArgs e)
        {
            Process mailProcess = new Process();
            // Builds a mailto URI with an empty subject and body, which the shell passes to the
            // default mail program.
            mailProcess.StartInfo.FileName = "mailto:" + lblEMail.Text + "?subject= &body= ";
            mailProcess.Start();
        }

        private void xtraTabbedMdiManager1_MouseUp(object sender, MouseEventArgs e)
        {

            // Right-clicking the tab area offers theme selection and password change. Each choice
            // hides Main while its dialog runs modally and shows Main again when the dialog
            // closes.
            if (e.Button == MouseButtons.Right)
            {
                if (bm == null)
                {
                    bm = new BarManager();
                    bm.Form = this;
                }
                if (pm == null)
                {
                    pm = new PopupMenu(bm);
                }
                // Drops links left by the other menu, since both menus share pm.
                pm.ItemLinks.Clear();

                BarButtonItem bi2 = new BarButtonItem(bm, "Tema Seçimi");
                bi2.ItemClick += (object o, ItemClickEventArgs args) =>
                {
                    Hide();
                    new UserPersonalConfigs().ShowDialog();
                    Show();
                };
                pm.AddItem(bi2);

                BarButtonItem bi3 = new BarButtonItem(bm, "Parola Değiştir");
                bi3.ItemClick += (object o, ItemClickEventArgs args) =>
                {
                    Hide();
                    new PasswordChange().ShowDialog();
                    Show();
                };
                pm.AddItem(bi3);

                pm.ShowPopup(Control.MousePosition);
            }
        }

        private void nbcMain_MouseDown(object sender, MouseEventArgs e)
        {
            // Only clicks on a link continue. The link's bounds come from NavBarControl's
            // non-public viewInfo field read by reflection; if no such field is found, fi is null
            // and GetValue throws.
            NavBarHitInfo hit = nbcMain.CalcHitInfo(e.Location);
            NavLinkInfoArgs arg;
            if (!hit.InLink) return;

            FieldInfo fi = typeof(NavBarControl).GetField("viewInfo",
                       BindingFlags.Instance | BindingFlags.NonPublic);
            var _viewInfo = fi.GetValue(nbcMain) as NavBarViewInfo;
            arg = _viewInfo.GetLinkInfo(hit.Link);
            Point tempEndPoint = new Point(arg.Bounds.X, arg.Bounds.Bottom);

            if (e.Button == MouseButtons.Right)
            {
                if (bm == null)
                {
                    bm = new BarManager();
                    bm.Form = this;
                }
                if (pm == null)
                {
                    pm = new PopupMenu(bm);
                }
                pm.ItemLinks.Clear();

                // Help receives the item name with nbi removed, which is the form name set in
                // PrepareScreen. arg is captured, so the link under the most recent right click is
                // used.
                BarButtonItem bi5 = new BarButtonItem(bm, "Yardım");

                bi5.ItemClick += (object o, ItemClickEventArgs args) =>
                {
                    new Help(arg.Link.ItemName.Replace("nbi", "")).ShowDialog();
                };

                pm.AddItem(bi5);
                pm.ShowPopup(Control.MousePosition);
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            using (VPV.Document doc = new VPV.Document("deneme", 100, 100, VPV.PageOrientation.Portrait, VPV.CoordinateMode.Point))
            {
                string xml = "filename";
                doc.SetFont("Arial", 5);
                doc.Write(10, 10, 50, 50, "örnek deneme metni");
                bool WR = doc.WriteDoc("C:\\Users\\kullanici\\OneDrive\\Masaüstü\\" + xml + ".pdf");
                doc.Preview(-1, -1, 800, 600, VPV.PreviewWindowState.Maximized);
            }
        }

        private void tmrgeneral_Tick(object sender, EventArgs e)
        {
        }

        private void tmrVersion_Tick(object sender, EventArgs e)
        {
            // Called every 10 s once Main_Load starts the timer.
            uf.CanAccessServer();
        }

        private void xtraTabbedMdiManager1_SelectedPageChanged(object sender, EventArgs e)
        {
            // Keeps currentform on the selected tab's form, or on Main when no tab is selected.
            currentform = this;
            if (xtraTabbedMdiManager1.SelectedPage != null)
            {

                currentform = xtraTabbedMdiManager1.SelectedPage.MdiChild as CustomXtraForm;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Disposes the designer components, which include the tab manager and timers,
                // before the base form.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the nav bar is docked left, and the company card gbCurrent uses Anchor
        /// None so it keeps its place relative to the form's center on resize. Both timers use
        /// 10000 ms, the tab manager events are wired to the handlers above, and IsMdiContainer
        /// lets the reflectively created forms become tab pages.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.peLogo = new DevExpress.XtraEditors.PictureEdit();
            this.lblPhoneNumber = new DevExpress.XtraEditors.LabelControl();
            this.lblFaxNumber = new DevExpress.XtraEditors.LabelControl();
            this.lblAddress = new DevExpress.XtraEditors.LabelControl();
            this.lblWebSite = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.gbCurrent = new DevExpress.XtraEditors.GroupControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.lblEMail = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.labelWebSite = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelAddress = new DevExpress.XtraEditors.LabelControl();
            this.labelEMail = new DevExpress.XtraEditors.LabelControl();
            this.labelFaxNumber = new DevExpress.XtraEditors.LabelControl();
            this.labelPhoneNumber = new DevExpress.XtraEditors.LabelControl();
            this.nbcMain = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarItem1 = new DevExpress.XtraNavBar.NavBarItem();
            this.xtraTabbedMdiManager1 = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager(this.components);
            this.tmrgeneral = new System.Windows.Forms.Timer(this.components);
            this.tmrVersion = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.peLogo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbCurrent)).BeginInit();
            this.gbCurrent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbcMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // peLogo
            // 
            this.peLogo.Dock = System.Windows.Forms.DockStyle.Top;
            this.peLogo.Location = new System.Drawing.Point(2, 2);
            this.peLogo.Name = "peLogo";
            this.peLogo.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.peLogo.Properties.Appearance.Options.UseBackColor = true;
            this.peLogo.Properties.ReadOnly = true;
            this.peLogo.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.peLogo.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.peLogo.Size = new System.Drawing.Size(426, 201);
            this.peLogo.TabIndex = 0;
            // 
            // lblPhoneNumber
            // 
            this.lblPhoneNumber.Location = new System.Drawing.Point(93, 17);
            this.lblPhoneNumber.Name = "lblPhoneNumber";
            this.lblPhoneNumber.Size = new System.Drawing.Size(34, 13);
            this.lblPhoneNumber.TabIndex = 17;
            this.lblPhoneNumber.Text = "telefon";
            // 
            // lblFaxNumber
            // 
            this.lblFaxNumber.Location = new System.Drawing.Point(93, 36);
            this.lblFaxNumber.Name = "lblFaxNumber";
            this.lblFaxNumber.Size = new System.Drawing.Size(16, 13);
            this.lblFaxNumber.TabIndex = 16;
            this.lblFaxNumber.Text = "fax";
            // 
            // lblAddress
            // 
            this.lblAddress.Appearance.Options.UseTextOptions = true;
            this.lblAddress.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblAddress.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblAddress.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblAddress.Location = new System.Drawing.Point(93, 55);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(328, 42);
            this.lblAddress.TabIndex = 15;
            this.lblAddress.Text = "adres";
            // 
            // lblWebSite
            // 
            this.lblWebSite.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblWebSite.Location = new System.Drawing.Point(93, 122);
            this.lblWebSite.Name = "lblWebSite";
            this.lblWebSite.Size = new System.Drawing.Size(20, 13);
            this.lblWebSite.TabIndex = 12;
            this.lblWebSite.Text = "web";
            this.lblWebSite.Click += new System.EventHandler(this.lblWebSite_Click);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(69, 122);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(4, 13);
            this.labelControl9.TabIndex = 9;
            this.labelControl9.Text = ":";
            // 
            // gbCurrent
            // 
            this.gbCurrent.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gbCurrent.Controls.Add(this.groupControl2);
            this.gbCurrent.Controls.Add(this.peLogo);
            this.gbCurrent.Location = new System.Drawing.Point(567, 140);
            this.gbCurrent.Name = "gbCurrent";
            this.gbCurrent.ShowCaption = false;
            this.gbCurrent.Size = new System.Drawing.Size(430, 352);
            this.gbCurrent.TabIndex = 3;
            this.gbCurrent.Text = "groupControl1";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.lblEMail);
            this.groupControl2.Controls.Add(this.lblPhoneNumber);
            this.groupControl2.Controls.Add(this.lblFaxNumber);
            this.groupControl2.Controls.Add(this.lblAddress);
            this.groupControl2.Controls.Add(this.lblWebSite);
            this.groupControl2.Controls.Add(this.labelControl9);
            this.groupControl2.Controls.Add(this.labelWebSite);
            this.groupControl2.Controls.Add(this.labelControl5);
            this.groupControl2.Controls.Add(this.labelControl6);
            this.groupControl2.Controls.Add(this.labelControl7);
            this.groupControl2.Controls.Add(this.labelControl8);
            this.groupControl2.Controls.Add(this.labelAddress);
            this.groupControl2.Controls.Add(this.labelEMail);
            this.groupControl2.Controls.Add(this.labelFaxNumber);
            this.groupControl2.Controls.Add(this.labelPhoneNumber);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(2, 203);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.ShowCaption = false;
            this.groupControl2.Size = new System.Drawing.Size(426, 147);
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "groupControl2";
            // 
            // lblEMail
            // 
            this.lblEMail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblEMail.Location = new System.Drawing.Point(93, 103);
            this.lblEMail.Name = "lblEMail";
            this.lblEMail.Size = new System.Drawing.Size(24, 13);
            this.lblEMail.TabIndex = 18;
            this.lblEMail.Text = "email";
            this.lblEMail.Click += new System.EventHandler(this.lblEMail_Click);
            // 
            // labelWebSite
            // 
            this.labelWebSite.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelWebSite.Appearance.Options.UseForeColor = true;
            this.labelWebSite.Location = new System.Drawing.Point(14, 122);
            this.labelWebSite.Name = "labelWebSite";
            this.labelWebSite.Size = new System.Drawing.Size(22, 13);
            this.labelWebSite.TabIndex = 8;
            this.labelWebSite.Text = "Web";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(69, 55);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(4, 13);
            this.labelControl5.TabIndex = 7;
            this.labelControl5.Text = ":";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(69, 103);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(4, 13);
            this.labelControl6.TabIndex = 6;
            this.labelControl6.Text = ":";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(69, 36);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(4, 13);
            this.labelControl7.TabIndex = 5;
            this.labelControl7.Text = ":";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(69, 17);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(4, 13);
            this.labelControl8.TabIndex = 4;
            this.labelControl8.Text = ":";
            // 
            // labelAddress
            // 
            this.labelAddress.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelAddress.Appearance.Options.UseForeColor = true;
            this.labelAddress.Location = new System.Drawing.Point(14, 55);
            this.labelAddress.Name = "labelAddress";
            this.labelAddress.Size = new System.Drawing.Size(28, 13);
            this.labelAddress.TabIndex = 3;
            this.labelAddress.Text = "Adres";
            // 
            // labelEMail
            // 
            this.labelEMail.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelEMail.Appearance.Options.UseForeColor = true;
            this.labelEMail.Location = new System.Drawing.Point(14, 103);
            this.labelEMail.Name = "labelEMail";
            this.labelEMail.Size = new System.Drawing.Size(37, 13);
            this.labelEMail.TabIndex = 2;
            this.labelEMail.Text = "E-Posta";
            // 
            // labelFaxNumber
            // 
            this.labelFaxNumber.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelFaxNumber.Appearance.Options.UseForeColor = true;
            this.labelFaxNumber.Location = new System.Drawing.Point(14, 36);
            this.labelFaxNumber.Name = "labelFaxNumber";
            this.labelFaxNumber.Size = new System.Drawing.Size(18, 13);
            this.labelFaxNumber.TabIndex = 1;
            this.labelFaxNumber.Text = "Fax";
            // 
            // labelPhoneNumber
            // 
            this.labelPhoneNumber.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelPhoneNumber.Appearance.Options.UseForeColor = true;
            this.labelPhoneNumber.Location = new System.Drawing.Point(14, 17);
            this.labelPhoneNumber.Name = "labelPhoneNumber";
            this.labelPhoneNumber.Size = new System.Drawing.Size(36, 13);
            this.labelPhoneNumber.TabIndex = 0;
            this.labelPhoneNumber.Text = "Telefon";
            // 
            // nbcMain
            // 
            this.nbcMain.Appearance.Item.Options.UseTextOptions = true;
            this.nbcMain.Appearance.Item.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.nbcMain.Dock = System.Windows.Forms.DockStyle.Left;
            this.nbcMain.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.navBarItem1});
            this.nbcMain.Location = new System.Drawing.Point(0, 0);
            this.nbcMain.Name = "nbcMain";
            this.nbcMain.OptionsNavPane.ExpandedWidth = 134;
            this.nbcMain.Size = new System.Drawing.Size(134, 654);
            this.nbcMain.TabIndex = 2;
            this.nbcMain.Text = "navBarControl1";
            this.nbcMain.MouseDown += new System.Windows.Forms.MouseEventHandler(this.nbcMain_MouseDown);
            // 
            // navBarItem1
            // 
            this.navBarItem1.Appearance.Options.UseTextOptions = true;
            this.navBarItem1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.navBarItem1.Caption = "deneme dleıa ılfa lşıf asılşf aslnı fas as fasoi mlfasm asmşmşfas";
            this.navBarItem1.Name = "navBarItem1";
            // 
            // xtraTabbedMdiManager1
            // 
            this.xtraTabbedMdiManager1.MdiParent = this;
            this.xtraTabbedMdiManager1.SelectedPageChanged += new System.EventHandler(this.xtraTabbedMdiManager1_SelectedPageChanged);
            this.xtraTabbedMdiManager1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.xtraTabbedMdiManager1_MouseUp);
            this.xtraTabbedMdiManager1.PageAdded += new DevExpress.XtraTabbedMdi.MdiTabPageEventHandler(this.xtraTabbedMdiManager1_PageAdded);
            this.xtraTabbedMdiManager1.PageRemoved += new DevExpress.XtraTabbedMdi.MdiTabPageEventHandler(this.xtraTabbedMdiManager1_PageRemoved);
            // 
            // tmrgeneral
            // 
            this.tmrgeneral.Interval = 10000;
            this.tmrgeneral.Tick += new System.EventHandler(this.tmrgeneral_Tick);
            // 
            // tmrVersion
            // 
            this.tmrVersion.Interval = 10000;
            this.tmrVersion.Tick += new System.EventHandler(this.tmrVersion_Tick);
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1324, 654);
            this.Controls.Add(this.gbCurrent);
            this.Controls.Add(this.nbcMain);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("Main.IconOptions.Icon")));
            this.IsMdiContainer = true;
            this.Name = "Main";
            this.Text = "Pelroto";
            this.Load += new System.EventHandler(this.Main_Load);
            ((System.ComponentModel.ISupportInitialize)(this.peLogo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbCurrent)).EndInit();
            this.gbCurrent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbcMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
