/*
 * Works the management screens through their private fields and click handlers, starting at the
 * manager login and then the dashboard and the section, form, company, connection, user and lock
 * pages. Screens sends each form that appears to the first step registered for its exact type, and
 * that step can open further screens whose forms are routed the same way. Steps fill editors
 * through Text, tick grid rows with Tick, and open rows with DoubleClick or ClickAt, which rebuild
 * mouse coordinates from the grid's own layout. After the run, tests count collected messages and
 * query the database to check what the screens stored.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using Pelroto.Classes;
using Pelroto.Forms;
using Pelroto.Management;
using Pelroto.Management.CompanyManagement;
using Pelroto.Management.ConnectionManagement;
using Pelroto.Management.FormManagement;
using Pelroto.Management.SectionManagement;
using Pelroto.Management.UserManagement;
using Pelroto.Models;
using Xunit;

namespace Pelroto.Tests
{
    /// <summary>
    /// Shares the collection's one-at-a-time runs and its TestEnvironment with the main-window
    /// tests.
    /// </summary>
    [Collection("Pelroto")]
    public class ManagementTests
    {
        private readonly TestEnvironment env;
        public ManagementTests(TestEnvironment env) { this.env = env; }

        /// <summary>
        /// Pairs a form type with a driver that casts the form to it. Screens compares exact types,
        /// so a driver registered for T never receives a subclass of T.
        /// </summary>
        private static (Type, Action<Form>) On<T>(Action<T> drive) where T : Form => (typeof(T), f => drive((T)f));

        /// <summary>
        /// Runs start on the UI thread; each dialog that opens is driven by the step for its type,
        /// and a message box is answered Yes.
        /// </summary>
        private static void Screens(Action start, params (Type type, Action<Form> drive)[] steps)
        {
            Ui.Run(() =>
            {
                Ui.Reset(form =>
                {
                    // FirstOrDefault on an array of tuples yields a default tuple with a null
                    // drive when no step matches, so an unmatched form is only answered. If two
                    // steps share a type, only the first one runs.
                    var step = steps.FirstOrDefault(s => s.type == form.GetType());
                    if (step.drive != null) LoginTests.Nested(() => step.drive(form));
                    // A form whose exact type is XtraForm is answered Yes, so yes/no prompts such
                    // as a delete confirmation go ahead; every other form gets OK.
                    return form.GetType() == typeof(XtraForm) ? DialogResult.Yes : DialogResult.OK;
                });
                start();
            });
        }

        /// <summary>Logs in on the manager login window, as the login window's right-click menu opens it.</summary>
        private static void ManagerLogin(string username, string password, params (Type, Action<Form>)[] steps) =>
            Screens(() =>
            {
                // The manager login window is created and shown directly, without going through
                // the login window's menu.
                var login = new ManagementLogin();
                login.Show();
                Ui.Field<TextEdit>(login, "txtUsername").Text = username;
                Ui.Field<TextEdit>(login, "txtPassword").Text = password;
                Ui.Call(login, "btnLogin_Click", null, EventArgs.Empty);
                login.Close();
            }, steps);

        private static void Click(Form form, string handler) => Ui.Call(form, handler, null, EventArgs.Empty);

        /// <summary>
        /// Sets EditValue, not Text, so a lookup receives the id it stores and a text box the
        /// string.
        /// </summary>
        private static void Text(Form form, string field, object value) => Ui.Field<BaseEdit>(form, field).EditValue = value;

        /// <summary>Ticks the rows whose column holds one of the values.</summary>
        private static void Tick(Form form, string view, string column, params object[] values)
        {
            var gv = Ui.Field<GridView>(form, view);
            // Each value is turned into a row handle by searching the column, and that row is
            // selected, which is how the grid shows it ticked.
            foreach (object value in values) gv.SelectRow(gv.LocateByValue(column, value));
        }

        /// <summary>Double-clicks the grid row whose column holds the value.</summary>
        private static void DoubleClick(Form form, string view, string column, object value)
        {
            var gv = Ui.Field<GridView>(form, view);
            // Focusing the row makes one of its cells the DataGridView's current cell, whose
            // rectangle then gives the click point.
            gv.FocusedRowHandle = gv.LocateByValue(column, value);
            var grid = (DataGridView)typeof(GridView).GetField("boundGrid", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(gv);
            Rectangle r = grid.GetCellDisplayRectangle(grid.CurrentCell.ColumnIndex, grid.CurrentCell.RowIndex, false);
            // The cell rectangle is relative to the DataGridView, so the grid's Left and Top are
            // added to get a point in the view's control. The extra 2 pixels land inside the cell,
            // and the click count is 2.
            Ui.Call(form, view + "_DoubleClick", gv, new DevExpress.Utils.DXMouseEventArgs(MouseButtons.Left, 2, grid.Left + r.X + 2, grid.Top + r.Y + 2, 0));
        }

        /// <summary>A left click at the point, on the control the mouse meets there (the innermost visible child).</summary>
        private static void ClickAt(Control control, Point p)
        {
            // Walks down GetChildAtPoint while a child lies under the point. At each step the
            // point is converted from the parent's client coordinates to the child's through
            // screen coordinates, so the loop ends on the innermost child with the point in its
            // own coordinates.
            for (Control child; (child = control.GetChildAtPoint(p)) != null; control = child) p = child.PointToClient(control.PointToScreen(p));
            var e = new MouseEventArgs(MouseButtons.Left, 1, p.X, p.Y, 0);
            // Calls the protected handlers in the order a real click raises them, passing the same
            // MouseEventArgs to each, OnClick included.
            foreach (string on in new[] { "OnMouseDown", "OnClick", "OnMouseClick", "OnMouseUp" })
                typeof(Control).GetMethod(on, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
        }

        /// <summary>
        /// A missing row gives null from Execute, which becomes 0. The delete tests use this to
        /// check that a row is gone, and table and column are only ever test constants.
        /// </summary>
        private int Id(string table, string column, string value) =>
            Convert.ToInt32(env.Execute("Pelroto", $"SELECT Id FROM {table} WHERE {column} = @v", "@v", value) ?? 0);

        [Fact]
        public void ThroughTheScreensAManagerSetsUpACompanyWhoseUsersSeeExactlyTheirForms()
        {
            int dizayn = Seed.Company(env, "DIZAYN");
            Seed.User(env, dizayn, "yonetici", "y1", "Admin");
            // The first two forms are placed in section CRM and the third in Lab (i < 2 below),
            // and the users below split them the same way.
            string[] forms = { "DIZAYN_LiveClientStatus", "DIZAYN_PastInventoryCost", "DIZAYN_NoncosumedMaterialsProduction" };
            // The dashboard step clicks all five management buttons in turn. Each opens its page,
            // and the steps below route the page's forms.
            ManagerLogin("yonetici", "y1", On<Dashboard>(d =>
            {
                Click(d, "btnSectionManagement_Click");
                Click(d, "btnFormManagement_Click");
                Click(d, "btnCompanyManagement_Click");
                Click(d, "btnConnectionManagement_Click");
                Click(d, "btnUserManagement_Click");
            }),
            On<DashboardSectionManagement>(m => Click(m, "btnSectionAdd_Click")),
            On<SectionAdd>(f =>
            {
                // Both sections are saved from one Add Section form, which is refilled after each
                // save.
                foreach (var (name, caption) in new[] { ("CRM", "Müşteri İlişkileri"), ("Lab", "Laboratuvar") })
                {
                    Text(f, "txtSectionName", name);
                    Text(f, "txtSectionCaption", caption);
                    Ui.Field<CheckEdit>(f, "ceStatus").Checked = true;
                    Click(f, "btnSave_Click");
                }
            }),
            On<DashboardFormManagement>(m => Click(m, "btnSectionAdd_Click")),
            On<FormAdd>(f =>
            {
                for (int i = 0; i < forms.Length; i++)
                {
                    Text(f, "txtFormName", forms[i]);
                    Text(f, "txtFormCaption", forms[i]);
                    Ui.Field<CheckEdit>(f, "ceStatus").Checked = true;
                    Text(f, "glueSectionId", Id("SECTIONS", "SectionName", i < 2 ? "CRM" : "Lab"));
                    Click(f, "btnSave_Click");
                }
            }),
            On<DashboardCompanyManagement>(m => Click(m, "btnCompanyAdd_Click")),
            On<CompanyAdd>(f =>
            {
                Text(f, "txtCompanyName", "KUZEY");
                Text(f, "txtCompanyCaption", "Kuzey A.Ş.");
                Text(f, "txtApplicationPath", env.DataFolder);
                Ui.Field<CheckEdit>(f, "ceStatus").Checked = true;
                // Ticks all three new forms in the new company's form rights, giving the three
                // rows COMPANY_FORM_AUTHORITIES is checked for.
                Tick(f, "gvSectionFormList", "FormName", forms);
                Click(f, "btnSave_Click");
            }),
            On<ConnectionUpdate>(f =>
            {
                Text(f, "glueCompanyId", Id("COMPANIES", "CompanyName", "KUZEY"));
                // The connection points at the test's SQL Server on its port and the ERP database,
                // with Seed.Period as the period the later assert looks up.
                Text(f, "txtServerName", "127.0.0.1," + env.SqlPort);
                Text(f, "cbeDatabaseName", TestEnvironment.ErpDatabase);
                Text(f, "txtUsername", "sa");
                Text(f, "txtPassword", "erp");
                Click(f, "btnSave_Click");
            }),
            On<DashBoardUserManagement>(m => Click(m, "btnUserAdd_Click")),
            On<UserAdd>(f =>
            {
                Text(f, "glueCompanyId", Id("COMPANIES", "CompanyName", "KUZEY"));
                Text(f, "glueSectionId", Id("SECTIONS", "SectionName", "CRM"));
                // Both users get section CRM. The first, not an admin, gets the first two forms,
                // and the second, a company admin, gets only the third.
                foreach (var (user, admin, ticked) in new[] { ("elif", false, forms.Take(2).ToArray()), ("kerem", true, forms.Skip(2).ToArray()) })
                {
                    Text(f, "txtUsername", user);
                    Text(f, "txtPassword", user + "1");
                    Text(f, "txtName", user);
                    Text(f, "txtSurname", "Yılmaz");
                    Ui.Field<CheckEdit>(f, "ceStatus").Checked = true;
                    Ui.Field<CheckEdit>(f, "ceCompanyAdmin").Checked = admin;
                    Tick(f, "gvSectionFormList", "FormName", ticked);
                    Click(f, "btnSave_Click");
                }
            }));

            int Said(string text) => Ui.Messages.Count(m => m.Contains(text));
            // Expected counts follow the saves above: 2 sections, 3 forms, 1 company, 1 connection
            // and 2 users.
            Assert.Equal(new[] { 2, 3, 1, 1, 2 }, new[] { Said(Properties.strings.MSG_SECTIONADD_00003), Said(Properties.strings.MSG_FORMADD_00001),
                Said(Properties.strings.MSG_COMPANYADD_00003), Said(Properties.strings.MSG_CONNECTIONUPDATE_00007), Said("Kayıt İşlemi Gerçekleştirildi.") });
            int company = Id("COMPANIES", "CompanyName", "KUZEY");
            Assert.Equal(3, Convert.ToInt32(env.Execute("Pelroto", "SELECT COUNT(*) FROM COMPANY_FORM_AUTHORITIES WHERE CompanyId = @c", "@c", company)));
            Assert.Equal(TestEnvironment.ErpDatabase, env.Execute("Pelroto", "SELECT DatabaseName FROM COMPANY_CONNECTIONS WHERE CompanyId = @c AND Period = @p", "@c", company, "@p", Seed.Period));
            Assert.Equal("CompanyAdmin", env.Execute("Pelroto", "SELECT Authority FROM USERS WHERE Username = 'kerem'"));
            // Exactly one 'Yönetici Girişi' log row for the manager who logged in.
            Assert.Equal(1, Convert.ToInt32(env.Execute("Pelroto", "SELECT COUNT(*) FROM LOGS WHERE Process = N'Yönetici Girişi' AND UserId = @u", "@u", Id("USERS", "Username", "yonetici"))));

            var seen = new Dictionary<string, string[]>();
            Ui.Run(() =>
            {
                Login login = LoginTests.OpenLogin();
                // Picks the new company in the login window's company lookup before both users log
                // in.
                Ui.Field<GridLookUpEdit>(login, "glueCompanyId").EditValue = company;
                foreach (string user in new[] { "elif", "kerem" })
                    Assert.NotNull(LoginTests.LogIn(login, user, user + "1", main =>
                        seen[user] = Ui.Field<NavBarControl>(main, "nbcMain").Groups.SelectMany(g => g.ItemLinks.Select(l => g.Name + "/" + l.ItemName)).OrderBy(s => s).ToArray()));
                login.Close();
            });
            Assert.Equal(new[] { "nbgCRM/nbiDIZAYN_LiveClientStatus", "nbgCRM/nbiDIZAYN_PastInventoryCost" }, seen["elif"]);
            // The admin flag adds no forms: the company admin sees only the Lab form ticked for
            // them.
            Assert.Equal(new[] { "nbgLab/nbiDIZAYN_NoncosumedMaterialsProduction" }, seen["kerem"]);
            LoginTests.ForgetRegistry();
        }

        /// <summary>The Add Form page's section and company lookups, which have only a clear button, drop down on a click in their box.</summary>
        [Fact]
        public void TheAddFormPageOpensItsSectionAndCompanyLookupsOnAClick()
        {
            int dizayn = Seed.Company(env, "DIZAYN");
            Seed.User(env, dizayn, "acilanyonetici", "a1", "Admin");
            bool[] opened = null;
            ManagerLogin("acilanyonetici", "a1",
                On<Dashboard>(d => Click(d, "btnFormManagement_Click")),
                On<DashboardFormManagement>(m => Click(m, "btnSectionAdd_Click")),
                On<FormAdd>(f => opened = new[] { "glueSectionId", "glueCompanyId" }.Select(name =>
                {
                    var lookup = Ui.Field<GridLookUpEdit>(f, name);
                    // Clicks 20 pixels into the box at half its height. ClickAt lands the click on
                    // the innermost control there, as a real mouse would.
                    ClickAt(lookup, new Point(20, lookup.Height / 2));
                    bool open = lookup.IsPopupOpen;
                    // Closing the popup again leaves the page as it was before the second lookup
                    // is clicked.
                    lookup.ClosePopup();
                    return open;
                }).ToArray()));
            Assert.Equal(new[] { true, true }, opened);
        }

        /// <summary>In the company's form rights, ticking one section's group box and then another's keeps both sections ticked.</summary>
        [Fact]
        public void TwoSectionsTickedByTheirGroupBoxesStayTickedInTheCompanyFormRights()
        {
            int dizayn = Seed.Company(env, "DIZAYN");
            Seed.User(env, dizayn, "grupyonetici", "g1", "Admin");
            LoginTests.Section(env, dizayn, "GrupA", "GrupA_Form");
            LoginTests.Section(env, dizayn, "GrupB", "GrupB_Form");
            bool[] ticked = null;
            ManagerLogin("grupyonetici", "g1",
                On<Dashboard>(d => Click(d, "btnCompanyManagement_Click")),
                On<DashboardCompanyManagement>(m => Click(m, "btnCompanyAdd_Click")),
                On<CompanyAdd>(f =>
                {
                    // Pumps so the grid is laid out before row rectangles are read.
                    Ui.Pump();
                    var gv = Ui.Field<GridView>(f, "gvSectionFormList");
                    var grid = Ui.Field<DevExpress.XtraGrid.GridControl>(f, "gcSectionFormList").Controls.OfType<DataGridView>().Single();
                    // Keeps only rows with a visible height. Each row's centre, moved into the
                    // GridControl's coordinates by the grid's offset, is hit-tested, and the first
                    // two group rows found are kept.
                    var groups = Enumerable.Range(0, grid.RowCount).Select(r => grid.GetRowDisplayRectangle(r, false)).Where(r => r.Height > 0)
                        .Select(r => (Row: r, Hit: gv.CalcHitInfo(new Point(grid.Left + r.X + r.Width / 2, grid.Top + r.Y + r.Height / 2)))).Where(g => g.Hit.InGroupRow).Take(2).ToList();
                    // The group row's box, at its left.
                    foreach (var g in groups) ClickAt(grid, new Point(grid.RowHeadersWidth + 10, g.Row.Y + g.Row.Height / 2));
                    // Both group rows must still be selected after the second click, so ticking
                    // one group must not clear the other.
                    ticked = groups.Select(g => gv.IsRowSelected(g.Hit.RowHandle)).ToArray();
                }));
            Assert.Equal(new[] { true, true }, ticked);
        }

        /// <summary>The company list shows no column for the companies' collections, and their logo as a picture.</summary>
        [Fact]
        public void TheCompanyListShowsTheLogoAsAPictureAndNoCollectionColumns()
        {
            int logo = Seed.Company(env, "LOGOLU");
            Seed.User(env, logo, "logoyonetici", "l1", "Admin");
            using (var bitmap = new Bitmap(8, 8))
            using (var png = new System.IO.MemoryStream())
            {
                bitmap.Save(png, System.Drawing.Imaging.ImageFormat.Png);
                // The company's logo is an 8 by 8 PNG written straight into the table.
                env.Execute("Pelroto", "UPDATE COMPANIES SET Logo = @l WHERE Id = @c", "@l", png.ToArray(), "@c", logo);
            }
            string[] headers = null;
            object shown = null;
            ManagerLogin("logoyonetici", "l1",
                On<Dashboard>(d => Click(d, "btnCompanyManagement_Click")),
                On<DashboardCompanyManagement>(m => Click(m, "btnCompanyUpdate_Click")),
                On<CompanyList>(l =>
                {
                    Ui.Pump();
                    var gv = Ui.Field<GridView>(l, "gvCompanyList");
                    var grid = Ui.Field<DevExpress.XtraGrid.GridControl>(l, "gcCompanyList").Controls.OfType<DataGridView>().Single();
                    // Reads every column's header text as the user sees it.
                    headers = grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText).ToArray();
                    // Finds the name and logo columns by their captions in the view, since the
                    // DataGridView's column order is read from the headers, not assumed.
                    int nameColumn = headers.ToList().IndexOf(gv.Columns["CompanyName"].Caption), pictureColumn = headers.ToList().IndexOf(gv.Columns["Logo"].Caption);
                    shown = grid.Rows.Cast<DataGridViewRow>().Single(r => Equals(r.Cells[nameColumn].FormattedValue, "LOGOLU")).Cells[pictureColumn].FormattedValue;
                }));
            // No header may be a type name starting with "System." or one of the company's
            // collection properties.
            Assert.DoesNotContain(headers, h => h.StartsWith("System.") || h == "SectionFormList" || h == "SubCompanies");
            // The logo cell's formatted value must be an image of the stored 8 by 8 size, not
            // text.
            Assert.Equal(new Size(8, 8), Assert.IsAssignableFrom<Image>(shown).Size);
        }

        /// <summary>The Add User page keeps the skin's page colour, on which its labels show.</summary>
        [Fact]
        public void TheAddUserPageIsNotBlackOnBlack()
        {
            int dizayn = Seed.Company(env, "DIZAYN");
            Seed.User(env, dizayn, "renkyonetici", "r1", "Admin");
            Color page = Color.Empty, label = Color.Empty;
            ManagerLogin("renkyonetici", "r1",
                On<Dashboard>(d => Click(d, "btnUserManagement_Click")),
                On<DashBoardUserManagement>(m => Click(m, "btnUserAdd_Click")),
                On<UserAdd>(f =>
                {
                    page = Ui.Field<DevExpress.XtraTab.XtraTabPage>(f, "xtpMain").BackColor;
                    label = Ui.Field<LabelControl>(f, "labelUsername").ForeColor;
                }));
            Assert.NotEqual(Color.Black.ToArgb(), page.ToArgb());
            // The labels must differ from the page colour, or they would not show on it.
            Assert.NotEqual(label.ToArgb(), page.ToArgb());
        }

        [Fact]
        public void ManagementRefusesAPlainUserAndHidesTheAdminScreensFromACompanyAdmin()
        {
            int company = Seed.Company(env, "DIZAYN");
            Seed.User(env, company, "plainuser", "p1");
            // Attempts from earlier tests are counted first, so the later check looks only for the
            // one this login adds.
            int attempts = Convert.ToInt32(env.Execute("Pelroto", "SELECT COUNT(*) FROM LOGS WHERE Process = N'Yönetici Girişi Denemesi'"));
            Seed.User(env, company, "firmayonetici", "f1", "CompanyAdmin");
            bool dashboard = false;
            // The plain user must never reach the dashboard.
            ManagerLogin("plainuser", "p1", On<Dashboard>(d => dashboard = true));
            Assert.False(dashboard);
            Assert.Contains(Ui.Messages, m => m.Contains("Kullanıcı adı veya parola hatalı ya da kullanıcı yönetici değil."));
            Assert.Equal(attempts + 1, Convert.ToInt32(env.Execute("Pelroto", "SELECT COUNT(*) FROM LOGS WHERE Process = N'Yönetici Girişi Denemesi'")));

            bool[] visible = null;
            ManagerLogin("firmayonetici", "f1", On<Dashboard>(d => visible = new[] { "btnCompanyManagement", "btnSectionManagement", "btnFormManagement", "btnUserManagement", "btnLocks" }
                .Select(b => Ui.Field<SimpleButton>(d, b).Visible).ToArray()));
            // A company admin sees only the user management and lock buttons.
            Assert.Equal(new[] { false, false, false, true, true }, visible);
        }

        [Fact]
        public void TheCompanyListOpensACompanyToUpdateAndDelete()
        {
            int dizayn = Seed.Company(env, "DIZAYN");
            Seed.User(env, dizayn, "listeyonetici", "l1", "Admin");
            int galdatra = Seed.Company(env, "GALDATRA");
            // The company to be deleted is inserted directly, taking its ERPId from a lookup in
            // ERPS.
            env.Execute("Pelroto", "INSERT INTO COMPANIES (CompanyName, CompanyCaption, Status, ApplicationPath, ERPId) SELECT 'SILINECEK', 'Silinecek', 1, '', Id FROM ERPS WHERE ERPName = 'NETSIS'");
            ManagerLogin("listeyonetici", "l1",
                On<Dashboard>(d => Click(d, "btnCompanyManagement_Click")),
                On<DashboardCompanyManagement>(m => Click(m, "btnCompanyUpdate_Click")),
                On<CompanyList>(l => { DoubleClick(l, "gvCompanyList", "CompanyName", "GALDATRA"); DoubleClick(l, "gvCompanyList", "CompanyName", "SILINECEK"); }),
                On<CompanyUpdate>(u =>
                {
                    // Both companies open the same update form type, so the step tells them apart
                    // by name: one is deleted and the other renamed.
                    if (Ui.Field<TextEdit>(u, "txtCompanyName").Text == "SILINECEK") { Click(u, "btnDelete_Click"); return; }
                    Text(u, "txtCompanyCaption", "GALDATRA Yeni Ünvan");
                    Click(u, "btnUpdate_Click");
                }));
            Assert.Equal("GALDATRA Yeni Ünvan", env.Execute("Pelroto", "SELECT CompanyCaption FROM COMPANIES WHERE Id = @c", "@c", galdatra));
            Assert.Equal(0, Id("COMPANIES", "CompanyName", "SILINECEK"));
        }

        [Fact]
        public void SectionsAndFormsAreListedUpdatedAndDeleted()
        {
            int dizayn = Seed.Company(env, "DIZAYN");
            Seed.User(env, dizayn, "bolumyonetici", "b1", "Admin");
            LoginTests.Section(env, dizayn, "Education", "DIZAYN_Educations", "SilinecekForm");
            // The Investment section is created with no forms, and it is the one the test deletes.
            LoginTests.Section(env, dizayn, "Investment");
            ManagerLogin("bolumyonetici", "b1",
                On<Dashboard>(d => { Click(d, "btnSectionManagement_Click"); Click(d, "btnFormManagement_Click"); }),
                On<DashboardSectionManagement>(m => Click(m, "btnSectionList_Click")),
                On<SectionList>(l => { DoubleClick(l, "gvSectionList", "SectionName", "Education"); DoubleClick(l, "gvSectionList", "SectionName", "Investment"); }),
                On<SectionUpdate>(u =>
                {
                    // As with companies, one driver serves both opened sections and branches on
                    // the name.
                    if (Ui.Field<TextEdit>(u, "txtSectionName").Text == "Investment") { Click(u, "btnDelete_Click"); return; }
                    Text(u, "txtSectionCaption", "Eğitim");
                    Click(u, "btnUpdate_Click");
                }),
                On<DashboardFormManagement>(m => Click(m, "btnSectionList_Click")),
                On<FormList>(l => { DoubleClick(l, "gvFormList", "FormName", "DIZAYN_Educations"); DoubleClick(l, "gvFormList", "FormName", "SilinecekForm"); }),
                On<FormUpdate>(u =>
                {
                    if (Ui.Field<TextEdit>(u, "txtFormName").Text == "SilinecekForm") { Click(u, "btnDelete_Click"); return; }
                    Text(u, "txtFormCaption", "Eğitimler");
                    Click(u, "btnUpdate_Click");
                }));
            Assert.Equal("Eğitim", env.Execute("Pelroto", "SELECT SectionCaption FROM SECTIONS WHERE SectionName = 'Education'"));
            Assert.Equal(0, Id("SECTIONS", "SectionName", "Investment"));
            Assert.Equal("Eğitimler", env.Execute("Pelroto", "SELECT FormCaption FROM FORMS WHERE FormName = 'DIZAYN_Educations'"));
            Assert.Equal(0, Id("FORMS", "FormName", "SilinecekForm"));
        }

        [Fact]
        public void TheUserListOfACompanyAdminHoldsItsOwnCompanyAndOpensAUserToUpdateAndDelete()
        {
            int dizayn = Seed.Company(env, "DIZAYN");
            int galdatra = Seed.Company(env, "GALDATRA");
            Seed.User(env, dizayn, "kullaniciyonetici", "k1", "CompanyAdmin");
            int changed = Seed.User(env, dizayn, "degisecek", "d1");
            Seed.User(env, dizayn, "silinecek", "s1");
            Seed.User(env, galdatra, "baskafirma", "b1");
            string[] listed = null;
            ManagerLogin("kullaniciyonetici", "k1",
                On<Dashboard>(d => Click(d, "btnUserManagement_Click")),
                On<DashBoardUserManagement>(m => Click(m, "btnUserUpdate_Click")),
                On<UserList>(l =>
                {
                    var gv = Ui.Field<GridView>(l, "gvUserList");
                    // Collects every username in the company admin's list before rows are opened.
                    listed = Enumerable.Range(0, gv.RowCount).Select(i => Convert.ToString(gv.GetRowCellValue(i, "Username"))).ToArray();
                    DoubleClick(l, "gvUserList", "Username", "degisecek");
                    DoubleClick(l, "gvUserList", "Username", "silinecek");
                }),
                On<UserUpdate>(u =>
                {
                    if (Ui.Field<TextEdit>(u, "txtUsername").Text == "silinecek") { Click(u, "btnDelete_Click"); return; }
                    Text(u, "txtSurname", "Değişti");
                    Click(u, "btnUpdate_Click");
                }));
            Assert.Contains("degisecek", listed);
            // A user of another company must not be listed for a company admin.
            Assert.DoesNotContain("baskafirma", listed);
            Assert.Equal("Değişti", env.Execute("Pelroto", "SELECT Surname FROM USERS WHERE Id = @u", "@u", changed));
            Assert.Equal(0, Id("USERS", "Username", "silinecek"));
        }

        /// <summary>
        /// Sub-companies ticked for a company of the ERP that has them (ERPId 2) are not stored when
        /// the user is then moved to a company without them, on the Add and the Update page alike.
        /// </summary>
        [Fact]
        public void SubCompaniesOfTheCompanyLeftAreNotStoredForTheUser()
        {
            int dizayn = Seed.Company(env, "DIZAYN");
            Seed.User(env, dizayn, "altyonetici", "a1", "Admin");
            // The ERP with Id 2 is created only when missing, and the company is switched to it so
            // its user pages offer sub-companies.
            env.Execute("Pelroto", "IF NOT EXISTS (SELECT Id FROM ERPS WHERE Id = 2) INSERT INTO ERPS (ERPName, ERPCaption, ApplicationPath) VALUES ('SIMINT', 'Simint', '')");
            int simint = Seed.Company(env, "ALTFIRMALI");
            env.Execute("Pelroto", "UPDATE COMPANIES SET ERPId = 2 WHERE Id = @c", "@c", simint);
            env.Execute(TestEnvironment.ErpDatabase, "IF OBJECT_ID('MC_GetSubCompanies') IS NOT NULL DROP PROCEDURE MC_GetSubCompanies");
            // The ERP database's sub-company procedure is replaced with one returning two fixed
            // rows, 01 and 02.
            env.Execute(TestEnvironment.ErpDatabase, "CREATE PROCEDURE MC_GetSubCompanies AS SELECT '01' AS Id, 'Merkez' AS SubCompanyName, 'Merkez A.Ş.' AS SubCompanyCaption, 'tr' AS SubCompanyLanguage UNION ALL SELECT '02', 'Şube', 'Şube A.Ş.', 'tr'");
            int moved = Seed.User(env, simint, "tasinacak", "t1");
            // The user to be moved already has sub-company 01 stored.
            env.Execute("Pelroto", "INSERT INTO USER_SUBCOMPANY_AUTHORITIES (UserId, SubCompanyId, SubCompanyName, SubCompanyCaption, SubCompanyLanguage) VALUES (@u, '01', 'Merkez', 'Merkez A.Ş.', 'tr')", "@u", moved);
            LoginTests.Section(env, dizayn, "AltFirmaBolum");
            ManagerLogin("altyonetici", "a1",
                On<Dashboard>(d => Click(d, "btnUserManagement_Click")),
                On<DashBoardUserManagement>(m => { Click(m, "btnUserAdd_Click"); Click(m, "btnUserUpdate_Click"); }),
                On<UserAdd>(f =>
                {
                    // Ticks sub-company 01 while the company with sub-companies is chosen, then
                    // switches to a company without them before saving.
                    Text(f, "glueCompanyId", simint);
                    Tick(f, "gvSubCompanies", "SubCompanyId", "01");
                    Text(f, "glueCompanyId", dizayn);
                    Text(f, "glueSectionId", Id("SECTIONS", "SectionName", "AltFirmaBolum"));
                    Text(f, "txtUsername", "eklenecek");
                    Text(f, "txtPassword", "e1");
                    Text(f, "txtName", "eklenecek");
                    Text(f, "txtSurname", "Yılmaz");
                    Click(f, "btnSave_Click");
                }),
                On<UserList>(l => DoubleClick(l, "gvUserList", "Username", "tasinacak")),
                On<UserUpdate>(u =>
                {
                    // Moving the stored user to a company without sub-companies must also drop the
                    // stored row.
                    Text(u, "glueCompanyId", dizayn);
                    Click(u, "btnUpdate_Click");
                }));
            Assert.Equal(dizayn, Convert.ToInt32(env.Execute("Pelroto", "SELECT CompanyId FROM USERS WHERE Id = @u", "@u", moved)));
            Assert.NotEqual(0, Id("USERS", "Username", "eklenecek"));
            // Neither the added nor the moved user may keep a sub-company row.
            Assert.Equal(0, Convert.ToInt32(env.Execute("Pelroto", "SELECT COUNT(*) FROM USER_SUBCOMPANY_AUTHORITIES WHERE UserId IN (@a, @u)", "@a", Id("USERS", "Username", "eklenecek"), "@u", moved)));
        }

        [Fact]
        public void ALockIsListedAndDeleted()
        {
            int company = Seed.Company(env, "DIZAYN");
            Seed.User(env, company, "kilityonetici", "k1", "Admin");
            int holder = Seed.User(env, company, "kilitsahibi", "k2");
            // The lock is recorded for the current user, so the holder is made current before it
            // is added.
            Login.CurrentUser = new DBTasks().GetUser(holder);
            new DBTasks().Lock_AddLock("SIPARIS-0001", "0001", "DIZAYN_SalesOrders");
            string[] keys = null, after = null;
            ManagerLogin("kilityonetici", "k1",
                On<Dashboard>(d => Click(d, "btnLocks_Click")),
                On<Management.Locks.Locks>(l =>
                {
                    var gv = Ui.Field<GridView>(l, "gvLocks");
                    // Reads the lock keys through the grid's 'Kilit Anahtarı' column before and
                    // after the delete.
                    keys = Enumerable.Range(0, gv.RowCount).Select(i => Convert.ToString(gv.GetRowCellValue(i, "Kilit Anahtarı"))).ToArray();
                    Tick(l, "gvLocks", "Kilit Anahtarı", "SIPARIS-0001");
                    Click(l, "btnDelete_Click");
                    after = Enumerable.Range(0, gv.RowCount).Select(i => Convert.ToString(gv.GetRowCellValue(i, "Kilit Anahtarı"))).ToArray();
                }));
            Assert.Contains("SIPARIS-0001", keys);
            Assert.DoesNotContain("SIPARIS-0001", after);
            // The lock must be gone from the LOCKS table, not only from the grid.
            Assert.Null(env.Execute("Pelroto", "SELECT Id FROM LOCKS WHERE LockKey = 'SIPARIS-0001'"));
        }

        [Fact]
        public void ADuplicateCompanyAndAConnectionThatDoesNotOpenAreRefused()
        {
            int company = Seed.Company(env, "DIZAYN");
            Seed.User(env, company, "hatayonetici", "h1", "Admin");
            ManagerLogin("hatayonetici", "h1",
                On<Dashboard>(d => { Click(d, "btnCompanyManagement_Click"); Click(d, "btnConnectionManagement_Click"); }),
                On<DashboardCompanyManagement>(m => Click(m, "btnCompanyAdd_Click")),
                On<CompanyAdd>(f =>
                {
                    // A company with the name the seeded one already has must be refused.
                    Text(f, "txtCompanyName", "DIZAYN");
                    Text(f, "txtCompanyCaption", "Kopya");
                    Click(f, "btnSave_Click");
                }),
                On<ConnectionUpdate>(f =>
                {
                    Text(f, "glueCompanyId", company);
                    Text(f, "cbePeriod", "2013");
                    Text(f, "txtServerName", "127.0.0.1," + env.SqlPort);
                    // The database named here is not expected to exist on the test server, so the
                    // connection cannot open and must be refused.
                    Text(f, "cbeDatabaseName", "YOKDB");
                    Text(f, "txtUsername", "sa");
                    Text(f, "txtPassword", "x");
                    Click(f, "btnSave_Click");
                }));
            // Still only one company of that name after the refused save.
            Assert.Equal(1, Convert.ToInt32(env.Execute("Pelroto", "SELECT COUNT(*) FROM COMPANIES WHERE CompanyName = 'DIZAYN'")));
            Assert.Contains(Ui.Messages, m => m.Contains(Properties.strings.MSG_CONNECTIONUPDATE_00008));
            // No connection row is stored for the refused period.
            Assert.Null(env.Execute("Pelroto", "SELECT Id FROM COMPANY_CONNECTIONS WHERE CompanyId = @c AND Period = '2013'", "@c", company));
        }
    }
}
