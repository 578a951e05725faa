/*
 * Drives the main window end to end: each test seeds companies, users and form rights through the
 * shared environment, logs in through InMain and then works Main's nav bar, tab menu and child
 * forms by their private fields and handlers. InMain routes each form that appears to one
 * callback. Main goes to the test body, and any other form goes to an optional dialog callback
 * whose DialogResult is returned. Values seen inside the callbacks are copied into locals and
 * asserted only after InMain returns. The database, the data folder and the collected messages are
 * then checked against them.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using Pelroto.Forms;
using Xunit;

namespace Pelroto.Tests
{
    /// <summary>
    /// Tests in one xUnit collection run one after another, not in parallel, and the constructor
    /// receives the TestEnvironment the collection supplies.
    /// </summary>
    [Collection("Pelroto")]
    public class MainTests
    {
        /// <summary>
        /// Database and data folder that every test here seeds and then queries with Execute.
        /// </summary>
        private readonly TestEnvironment env;
        public MainTests(TestEnvironment env) { this.env = env; }

        /// <summary>Logs the user in through the login window and runs inMain while Main is open; other dialogs go to onDialog.</summary>
        private static void InMain(string username, string password, Action<Main> inMain, Func<Form, DialogResult> onDialog = null)
        {
            Ui.Run(() =>
            {
                Login login = LoginTests.OpenLogin();
                // Stays false unless the callback sees a Main. The assert at the end then turns a
                // refused login into a failure message that joins every collected message with
                // '|'.
                bool opened = false;
                Ui.Reset(form =>
                {
                    // Main is answered OK only after the test body has run against it, so the body
                    // sees Main while it is still open.
                    if (form is Main main) { opened = true; LoginTests.Nested(() => inMain(main)); return DialogResult.OK; }
                    // Without an onDialog, every form other than Main is answered OK.
                    DialogResult answer = DialogResult.OK;
                    // answer is captured by the closure, so the value onDialog returns inside the
                    // Nested call is what the callback hands back.
                    if (onDialog != null) LoginTests.Nested(() => answer = onDialog(form));
                    return answer;
                });
                // The field names must match the login window's private fields, and the click
                // handler is invoked by name with a null sender.
                Ui.Field<TextEdit>(login, "txtUsername").Text = username;
                Ui.Field<TextEdit>(login, "txtPassword").Text = password;
                Ui.Call(login, "btnLogin_Click", null, EventArgs.Empty);
                // The login window is closed here whether or not Main opened, so a failed login
                // still leaves no window behind.
                login.Close();
                Assert.True(opened, "Main did not open: " + string.Join("|", Ui.Messages));
            });
        }

        /// <summary>
        /// Searches the links of every nav group for the item named "nbi" plus the form name. First
        /// throws when the user has no such link, which fails the test before any click.
        /// </summary>
        private static NavBarItemLink Link(Main main, string formName) =>
            Ui.Field<NavBarControl>(main, "nbcMain").Groups.SelectMany(g => g.ItemLinks).First(l => l.ItemName == "nbi" + formName);

        private static void Click(Main main, string formName)
        {
            NavBarItemLink link = Link(main, formName);
            // RaiseLinkClicked is non-public in NavBarItem, so it is called through reflection
            // with the nav control and the link. This raises the item's link-clicked event, and
            // Main's own nav handling then runs.
            typeof(NavBarItem).GetMethod("RaiseLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(link.Item, new object[] { Ui.Field<NavBarControl>(main, "nbcMain"), link });
        }

        private static void TabMenu(Main main, string caption)
        {
            // A right-button mouse-up at (5, 5) is handed straight to Main's tabbed MDI handler;
            // the test then relies on the popup menu pm holding the item that ClickMenu picks by
            // caption.
            Ui.Call(main, "xtraTabbedMdiManager1_MouseUp", main, new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
            LoginTests.ClickMenu(Ui.Field<PopupMenu>(main, "pm"), caption);
        }

        [Fact]
        public void ANavItemOpensItsFormAsATabOnceLogsItAndHidesTheCompanyCard()
        {
            // A Sales section holding one form, and a user allowed only that form, so the nav bar
            // shows just this link.
            int company = Seed.Company(env, "DIZAYN");
            int[] forms = LoginTests.Section(env, company, "Sales", "DocumentManagementSales");
            int user = Seed.User(env, company, "tabuser", "t1");
            LoginTests.Allow(env, user, forms);
            int tabs = -1, tabsAgain = -1;
            bool cardHidden = false, cardBack = false;
            string child = null, section = null;
            InMain("tabuser", "t1", main =>
            {
                Click(main, "DocumentManagementSales");
                // Gives the new MDI child time to be shown and the company card time to be hidden
                // before they are read.
                Ui.Pump(200);
                tabs = main.MdiChildren.Length;
                child = main.MdiChildren[0].GetType().FullName;
                section = main.MdiChildren[0].AccessibleName;
                cardHidden = !Ui.Field<GroupControl>(main, "gbCurrent").Visible;
                // Giving the child the nav form's name sets up the already-open case. The second
                // click must then leave the tab count at 1 instead of opening a second tab.
                main.MdiChildren[0].Name = "DocumentManagementSales";
                Click(main, "DocumentManagementSales");
                tabsAgain = main.MdiChildren.Length;
                // Closing the last child must bring the company card gbCurrent back, which
                // cardBack records.
                main.MdiChildren[0].Close();
                Ui.Pump(200);
                cardBack = Ui.Field<GroupControl>(main, "gbCurrent").Visible;
            });
            // The Sales nav item opens the general DocumentManagement type. The section it serves
            // is carried in the child's AccessibleName as the SectionId stored for the form in
            // FORMS.
            Assert.Equal("Pelroto.Forms.Sections.General.DocumentManagement", child);
            Assert.Equal(env.Execute("Pelroto", "SELECT SectionId FROM FORMS WHERE Id = @f", "@f", forms[0]).ToString(), section);
            Assert.Equal(1, tabs);
            Assert.Equal(1, tabsAgain);
            Assert.True(cardHidden && cardBack);
            // Exactly one 'Form Açılışı' log row for the user shows that the second click did not
            // log another opening.
            Assert.Equal(1, Convert.ToInt32(env.Execute("Pelroto", "SELECT COUNT(*) FROM LOGS WHERE Process = N'Form Açılışı' AND UserId = @u", "@u", user)));
        }

        [Fact]
        public void ANavItemWhoseFormThisBuildLacksLeavesNoOverlayOverMain()
        {
            int company = Seed.Company(env, "DIZAYN");
            // The section lists a form name for which the click is expected to throw, which the
            // assert on error checks.
            int[] forms = LoginTests.Section(env, company, "Sales", "DIZAYN_Kaizen");
            int user = Seed.User(env, company, "overlay", "o1");
            LoginTests.Allow(env, user, forms);
            Exception error = null;
            int overlays = -1;
            InMain("overlay", "o1", main =>
            {
                // Record.Exception catches what the click throws so the body can go on and count
                // Main's windows.
                error = Record.Exception(() => Click(main, "DIZAYN_Kaizen"));
                Ui.Pump(200);
                // Counts Main's owned windows still visible after the failed opening. The test
                // requires none, so any window shown while trying to open the form must be closed
                // again.
                overlays = main.OwnedForms.Count(f => f.Visible);
            });
            Assert.NotNull(error);
            Assert.Equal(0, overlays);
        }

        /// <summary>Chooses the value in the lookup cell of the row, as a click in its list does, and leaves the cell.</summary>
        private static void Choose(GridView view, int row, string column, object value)
        {
            // The view's rows live in a DataGridView held in the view's private boundGrid field.
            // Editing through that grid uses the cell's real combo editor, as a user's pick would.
            var grid = (DataGridView)typeof(GridView).GetField("boundGrid", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(view);
            // The window's binding context is made before the combo editor's first use (see HumanResourcesTests).
            Assert.NotNull(grid.BindingContext);
            // Focusing the row and the named column makes that cell the grid's current cell, which
            // BeginEdit then opens.
            view.FocusedRowHandle = row;
            view.FocusedColumn = view.Columns[column];
            // BeginEdit(true) creates the editing control. The cast to ComboBox requires the
            // column to be a combo column, or the cast throws.
            grid.BeginEdit(true);
            ((ComboBox)grid.EditingControl).SelectedValue = value;
            // EndEdit writes the chosen value from the editor into the row; without it the value
            // stays in the combo and the save handler does not see it.
            grid.EndEdit();
        }

        /// <summary>
        /// A document saved with a linked document chosen in its cell and two approval steps comes
        /// back with both; the step's manager ticks it, saves, and the tick and its date are kept.
        /// </summary>
        [Fact]
        public void ADocumentKeepsItsLinkedDocumentAndApprovalStepsAndTheManagersApproval()
        {
            int company = Seed.Company(env, "DIZAYN");
            int[] forms = LoginTests.Section(env, company, "Sales", "DocumentManagementSales");
            // The section id of the Sales form, used both for the document rights rows and as the
            // value chosen in each approval step's SectionId cell.
            int section = Convert.ToInt32(env.Execute("Pelroto", "SELECT SectionId FROM FORMS WHERE Id = @f", "@f", forms[0]));
            int writer = Seed.User(env, company, "docwriter", "d1"), manager = Seed.User(env, company, "docmanager", "d2");
            foreach (int user in new[] { writer, manager })
            {
                LoginTests.Allow(env, user, forms);
                // Each user gets a document-rights row for the section that grants CanSave and
                // nothing else.
                env.Execute("Pelroto", "INSERT INTO USER_DOCUMENT_AUTHORITIES (UserId, SectionId, SectionCaption, FullAuthority, CanSave, CanDelete, CanAccessFile, CanAccessFolder) VALUES (@u, @s, 'Sales', 0, 1, 0, 0, 0)", "@u", user, "@s", section);
            }
            // The linked document is inserted directly, so it is already in the linked-document
            // lookup when the form opens.
            env.Execute("Pelroto", "INSERT INTO DOCUMENT_MAIN (DocumentNo, DocumentName, ActivePassive) VALUES ('MUH-001', 'Muhasebe Prosedürü', 1)");
            int linked = Convert.ToInt32(env.Execute("Pelroto", "SELECT Id FROM DOCUMENT_MAIN WHERE DocumentNo = 'MUH-001'"));
            InMain("docwriter", "d1", main =>
            {
                Click(main, "DocumentManagementSales");
                Ui.Pump(200);
                Form form = main.MdiChildren[0];
                Ui.Field<TextEdit>(form, "txtDocumentNo").Text = "SAT-010";
                Ui.Field<TextEdit>(form, "txtDocumentName").Text = "Teklif Prosedürü";
                // Adds the empty linked-document row at index 0 that Choose then fills.
                Ui.Call(form, "btnAddLink_Click", null, EventArgs.Empty);
                Ui.Pump(100);
                Choose(Ui.Field<GridView>(form, "gvLinkedDocuments"), 0, "LinkedDocumentId", linked);
                var approves = Ui.Field<GridView>(form, "gvApproves");
                // Manager first, then writer, so row 0 is the manager's step and row 1 the
                // writer's; the values read back into shown and the final asserts depend on this
                // order.
                foreach (int user in new[] { manager, writer })
                {
                    Ui.Call(form, "btnAddApprove_Click", null, EventArgs.Empty);
                    Ui.Pump(100);
                    // DataRowCount - 1 is the row btnAddApprove_Click has just appended, so each
                    // pass fills only its own new step.
                    Choose(approves, approves.DataRowCount - 1, "SectionId", section);
                    Choose(approves, approves.DataRowCount - 1, "ManagerUserId", user);
                }
                // The form is closed after saving so the next login opens it fresh.
                Ui.Call(form, "btnSave_Click", null, EventArgs.Empty);
                form.Close();
            });
            // The saved document is looked up by its number to get the id the link and approval
            // tables key on.
            int id = Convert.ToInt32(env.Execute("Pelroto", "SELECT Id FROM DOCUMENT_MAIN WHERE DocumentNo = 'SAT-010'"));
            Assert.Equal(linked, Convert.ToInt32(env.Execute("Pelroto", "SELECT LinkedDocumentId FROM DOCUMENT_LINKED_DOCUMENTS WHERE DocumentId = @d", "@d", id)));
            Assert.Equal(2, Convert.ToInt32(env.Execute("Pelroto", "SELECT COUNT(*) FROM DOCUMENT_APPROVES WHERE DocumentId = @d", "@d", id)));
            object[] shown = null;
            InMain("docmanager", "d2", main =>
            {
                Click(main, "DocumentManagementSales");
                Ui.Pump(200);
                Form form = main.MdiChildren[0];
                var documents = Ui.Field<GridView>(form, "gvDocuments");
                // LocateByValue turns the saved document's id into a row handle; the double-click
                // handler then loads that row's document into the editors.
                documents.FocusedRowHandle = documents.LocateByValue("Id", id);
                Ui.Call(form, "gvDocuments_DoubleClick", documents, EventArgs.Empty);
                Ui.Pump(100);
                var approves = Ui.Field<GridView>(form, "gvApproves");
                // Reads the linked document's name, row 0's manager username and row 1's section
                // name as loaded from the database, to compare against what the writer entered.
                shown = new[] { Ui.Field<GridView>(form, "gvLinkedDocuments").GetRowCellValue(0, "DocumentName"), approves.GetRowCellValue(0, "ManagerUsername"), approves.GetRowCellValue(1, "SectionName") };
                var grid = (DataGridView)typeof(GridView).GetField("boundGrid", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(approves);
                approves.FocusedRowHandle = 0;
                approves.FocusedColumn = approves.Columns["Approve"];
                grid.BeginEdit(true);
                // A check box cell has no editing control. Marking the cell dirty and setting
                // EditingCellFormattedValue is what lets EndEdit commit the tick to the row.
                grid.NotifyCurrentCellDirty(true);
                ((DataGridViewCheckBoxCell)grid.CurrentCell).EditingCellFormattedValue = true;
                grid.EndEdit();
                Ui.Call(form, "btnSave_Click", null, EventArgs.Empty);
                form.Close();
            });
            Assert.Equal(new object[] { "Muhasebe Prosedürü", "docmanager", "Sales" }, shown);
            // The manager's step must be stored ticked and with an ApproveDate, so the save stamps
            // the date along with the tick.
            Assert.Equal(1, Convert.ToInt32(env.Execute("Pelroto", "SELECT COUNT(*) FROM DOCUMENT_APPROVES WHERE DocumentId = @d AND ManagerUserId = @m AND Approve = 1 AND ApproveDate IS NOT NULL", "@d", id, "@m", manager)));
            // The writer's step in row 1 must stay unticked, showing the tick in row 0 changed
            // only that row.
            Assert.Equal(0, Convert.ToInt32(env.Execute("Pelroto", "SELECT COUNT(*) FROM DOCUMENT_APPROVES WHERE DocumentId = @d AND ManagerUserId = @m AND Approve = 1", "@d", id, "@m", writer)));
        }

        [Fact]
        public void APasswordChangedFromTheTabMenuHoldsAtTheNextLogin()
        {
            int company = Seed.Company(env, "DIZAYN");
            Seed.User(env, company, "changer", "old1");
            var said = new System.Collections.Generic.List<string>();
            // The tab menu's 'Parola Değiştir' item opens the password dialog, and the dialog
            // callback below drives it.
            InMain("changer", "old1", main => TabMenu(main, "Parola Değiştir"), form =>
            {
                // Any other form is just answered OK.
                if (!(form is PasswordChange change)) return DialogResult.OK;
                // The first save uses a wrong old password and must be refused with a message. The
                // second save on the same dialog, with the right old password, completes the
                // change.
                Ui.Field<TextEdit>(change, "teOldPassword").Text = "wrong";
                Ui.Field<TextEdit>(change, "teNewPassword").Text = "new1";
                Ui.Field<TextEdit>(change, "teNewPasswordCheck").Text = "new1";
                Ui.Call(change, "btnSave_Click", null, EventArgs.Empty);
                Ui.Field<TextEdit>(change, "teOldPassword").Text = "old1";
                Ui.Call(change, "btnSave_Click", null, EventArgs.Empty);
                return DialogResult.OK;
            });
            Assert.Contains(Ui.Messages, m => m.Contains("Aktif Olan Parolanızı Hatalı Girdiniz."));
            Assert.Contains(Ui.Messages, m => m.Contains("Parola Değiştirme İşlemi Tamamlandı."));
            // InMain asserts that Main opens, so this empty body checks that the new password now
            // logs in.
            InMain("changer", "new1", main => { });
            Ui.Run(() =>
            {
                Login login = LoginTests.OpenLogin();
                // LogIn returning null shows the old password is refused after the change.
                Assert.Null(LoginTests.LogIn(login, "changer", "old1"));
                login.Close();
            });
        }

        [Fact]
        public void TheThemeChosenFromTheTabMenuIsStoredAndApplied()
        {
            int company = Seed.Company(env, "DIZAYN");
            int user = Seed.User(env, company, "themer", "th1");
            string[] skins = null;
            InMain("themer", "th1", main => TabMenu(main, "Tema Seçimi"), form =>
            {
                if (!(form is UserPersonalConfigs configs)) return DialogResult.OK;
                var main = Ui.Field<ComboBoxEdit>(configs, "cbeLookAndFeelStyleMain");
                // Every skin offered by the main combo, as strings. The main style gets the last
                // skin and the sub style the first, so with more than one skin the two stored
                // values differ.
                skins = main.Properties.Items.Cast<object>().Select(o => o.ToString()).ToArray();
                main.Text = skins.Last();
                Ui.Field<ComboBoxEdit>(configs, "cbeLookAndFeelStyleSub").Text = skins.First();
                Ui.Call(configs, "btnSave_Click", null, EventArgs.Empty);
                return DialogResult.OK;
            });
            Assert.True(skins.Length > 1);
            // The default look and feel already carries the main skin after saving, so the choice
            // is applied, not only stored.
            Assert.Equal(skins.Last(), UserLookAndFeel.Default.SkinName);
            Assert.Equal(skins.Last(), env.Execute("Pelroto", "SELECT LookAndFeelStyleMain FROM USERS WHERE Id = @u", "@u", user));
            Assert.Equal(skins.First(), env.Execute("Pelroto", "SELECT LookAndFeelStyleSub FROM USERS WHERE Id = @u", "@u", user));
        }

        [Fact]
        public void TheHelpOfANavItemIsEditedByAManagerAndReadOnlyForAUser()
        {
            int company = Seed.Company(env, "DIZAYN");
            int[] forms = LoginTests.Section(env, company, "Purchase", "DIZAYN_MonthlyPurchaseQuantitiesAmounts");
            int admin = Seed.User(env, company, "helpadmin", "h1", "CompanyAdmin");
            int user = Seed.User(env, company, "helpuser", "h2");
            LoginTests.Allow(env, admin, forms);
            LoginTests.Allow(env, user, forms);
            bool? readOnly = null;
            string text = null;
            // Opens the help through the nav link's right-click menu, as a user would, so the same
            // steps serve both logins.
            Action<Main> openHelp = main =>
            {
                var nav = Ui.Field<NavBarControl>(main, "nbcMain");
                // Every group is expanded and the layout pumped so the link has on-screen bounds
                // for GetLinkInfo to return.
                foreach (NavBarGroup g in nav.Groups) g.Expanded = true;
                Ui.Pump(100);
                // The nav control's private viewInfo field holds the layout that maps a link to
                // its rectangle.
                var viewInfo = (DevExpress.XtraNavBar.ViewInfo.NavBarViewInfo)typeof(NavBarControl).GetField("viewInfo", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(nav);
                Rectangle r = viewInfo.GetLinkInfo(Link(main, "DIZAYN_MonthlyPurchaseQuantitiesAmounts")).Bounds;
                // The right button goes down 5 pixels inside the link's left edge, halfway down,
                // so Main's handler finds this link under the mouse before the 'Yardım' item is
                // picked from pm.
                Ui.Call(main, "nbcMain_MouseDown", nav, new MouseEventArgs(MouseButtons.Right, 1, r.X + 5, r.Y + r.Height / 2, 0));
                LoginTests.ClickMenu(Ui.Field<PopupMenu>(main, "pm"), "Yardım");
            };
            // Builds a dialog callback that records the editor's ReadOnly state and text, and
            // types the given text when it is not null. The admin's pass types the help and the
            // plain user's pass only reads it.
            Func<string, Func<Form, DialogResult>> inHelp = typed => form =>
            {
                if (!(form is Pelroto.Forms.Help help)) return DialogResult.OK;
                var editor = Ui.Field<DevExpress.XtraRichEdit.RichEditControl>(help, "recHelp");
                readOnly = editor.ReadOnly;
                text = editor.Text;
                // The typed text must end up in the help file checked below, and in the text the
                // plain user later reads.
                if (typed != null) editor.Text = typed;
                return DialogResult.OK;
            };
            InMain("helpadmin", "h1", openHelp, inHelp("Aylık alım miktarları yardımı"));
            Assert.False(readOnly);
            // The admin's help is stored as a .docx named after the form, in a Help folder under
            // the data folder.
            Assert.True(File.Exists(Path.Combine(env.DataFolder, "Help", "DIZAYN_MonthlyPurchaseQuantitiesAmounts.docx")));
            InMain("helpuser", "h2", openHelp, inHelp(null));
            // The plain user gets a read-only editor that still shows the admin's text.
            Assert.True(readOnly);
            Assert.Contains("Aylık alım miktarları yardımı", text);
        }

        [Fact]
        public void TheServerCheckTimerWarnsOnceWhenThePelrotoServerStops()
        {
            // A SQL Server stand-in of this test's own, stopped under the open Main.
            var own = new TestEnvironment();
            // Stays false when the body never runs, so a failed login also fails the started
            // check.
            bool started = false;
            try
            {
                // The company and user are seeded in the test's own environment, so Main connects
                // to the server the test later stops.
                Seed.User(own, Seed.Company(own, "DIZAYN"), "timer", "ti1");
                InMain("timer", "ti1", main =>
                {
                    var timer = Ui.Field<Timer>(main, "tmrVersion");
                    // The version timer must already run with a 10 second interval when Main
                    // opens. It is then cut to 100 ms so that ticks fall within the pumps below.
                    started = timer.Enabled && timer.Interval == 10000;
                    timer.Interval = 100;
                    Ui.Pump(500);
                    // Stops this test's server while Main is open and its timer keeps ticking.
                    own.Dispose();
                    // At 100 ms a tick, 1500 ms gives the timer many ticks after the stop. The
                    // Single assert therefore proves the warning is shown once, not on every tick.
                    Ui.Pump(1500);
                });
            }
            finally
            {
                // Also disposes when the body threw before its own Dispose; on the normal path
                // this is a second Dispose.
                own.Dispose();
                // The second host argument points back at the shared environment's SQL port, so
                // later tests in the collection connect to it again.
                TestEnvironment.SetHost("192.168.1.254", "127.0.0.1," + env.SqlPort);
            }
            Assert.True(started);
            // Exactly one collected message may carry the server-check warning text.
            Assert.Single(Ui.Messages, m => m.Contains(Properties.strings.TXT_USEFULLFUNCTIONS_00003));
        }

        [Fact]
        public void AnErrorOutOfAClickShowsTheExceptionDialogAndMainStaysOpen()
        {
            // A plain user is enough, since the company card's e-mail link is what gets clicked.
            int company = Seed.Company(env, "DIZAYN");
            Seed.User(env, company, "clicker", "c1");
            // The program's handler, as Program.Main sets it.
            var handler = (System.Threading.ThreadExceptionEventHandler)Delegate.CreateDelegate(typeof(System.Threading.ThreadExceptionEventHandler),
                typeof(Main).Assembly.GetType("Pelroto.Program").GetMethod("ShowThreadException", BindingFlags.Static | BindingFlags.NonPublic));
            string shown = null;
            bool open = false;
            // Exceptions thrown while a Windows Forms message loop handles a message are raised
            // through Application.ThreadException. The handler is attached only for this test and
            // detached in finally so later tests keep their own handling.
            Application.ThreadException += handler;
            try
            {
                InMain("clicker", "c1", main =>
                {
                    // The company card's e-mail link, clicked through the message loop: mono refuses the mailto.
                    Control mail = Ui.Field<HyperlinkLabelControl>(main, "lblEMail");
                    // Msg and XplatUI are internal types of the Windows Forms assembly, so both
                    // the message enum and PostMessage are found through reflection.
                    Type msg = typeof(Control).Assembly.GetType("System.Windows.Forms.Msg");
                    MethodInfo post = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI").GetMethod("PostMessage", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public,
                        null, new[] { typeof(IntPtr), msg, typeof(IntPtr), typeof(IntPtr) }, null);
                    // Posts a left button down (0x201) and up (0x202). wParam 1 marks the left
                    // button as held, and lParam 0x10001 packs x = 1 in its low word and y = 1 in
                    // its high word. Posting queues the click, so it arrives through the message
                    // loop rather than a direct call.
                    foreach (int button in new[] { 0x201, 0x202 })
                        post.Invoke(null, new object[] { mail.Handle, Enum.ToObject(msg, button), (IntPtr)1, (IntPtr)0x10001 });
                    // The second of pumping lets the queued messages be handled and the exception
                    // dialog come and go before Main's state is read.
                    Ui.Pump(1000);
                    open = main.Visible && !main.IsDisposed;
                }, form =>
                {
                    // Records every text the exception dialog shows; Ignore then lets the
                    // application carry on as a user's Ignore would.
                    if (form is ThreadExceptionDialog) shown = Ui.AllText(form);
                    return DialogResult.Ignore;
                });
            }
            finally { Application.ThreadException -= handler; }
            // The dialog's text must carry the error of the refused e-mail link, and Main must
            // still be open after it.
            Assert.Contains("Cannot find the specified file", shown);
            Assert.True(open);
        }

        [Fact]
        public void TheSharedFormsOpenAsTheirCallersUseThem()
        {
            int company = Seed.Company(env, "DIZAYN");
            Seed.User(env, company, "shared", "s1");
            // Two rows whose Tutar values sum to 10.5 + 2.0 = 12.5, the total the grid form's
            // summary must show.
            var table = new DataTable();
            table.Columns.Add("Stok Kodu", typeof(string));
            table.Columns.Add("Tutar", typeof(double));
            table.Rows.Add("A", 10.5);
            table.Rows.Add("B", 2.0);
            string text = Path.Combine(env.DataFolder, "not.txt");
            File.WriteAllText(text, "belge metni");
            string picture = Path.Combine(env.DataFolder, "resim.gif");
            // A 20 by 10 GIF the viewer must show as a picture.
            using (var b = new Bitmap(20, 10)) b.Save(picture, System.Drawing.Imaging.ImageFormat.Gif);
            // A Photoshop file is listed as a picture but GDI+ cannot decode it.
            string photoshop = Path.Combine(env.DataFolder, "kapak.psd");
            File.WriteAllBytes(photoshop, new byte[] { 0x38, 0x42, 0x50, 0x53, 0, 1, 0, 0, 0, 0, 0, 0, 0, 3, 0, 0, 0, 10, 0, 0, 0, 20, 0, 8, 0, 3 });
            // A text file the body keeps open exclusively while the viewer tries to open it.
            string inUse = Path.Combine(env.DataFolder, "acik.txt");
            File.WriteAllText(inUse, "kilitli");
            object total = null;
            int rows = 0;
            string typed = null, alert = null, viewed = null;
            bool pictureShown = false;
            Exception photoshopError = null, inUseError = null;
            InMain("shared", "s1", main =>
            {
                // Each shared form is shown modally in turn, and the dialog callback below reads
                // it while it is open.
                new GridForm(table, "SATIŞ SİPARİŞLERİ - (STOK KODU ÖZET)").ShowDialog();
                var chart = new ChartControl();
                var series = new Series("Satış", ViewType.Bar);
                series.Points.Add(new SeriesPoint("Ocak", 5));
                chart.Series.Add(series);
                new ChartForm(chart).ShowDialog();
                new DocumentViewer(text).ShowDialog();
                // The Photoshop file and the locked file must each be handled inside the viewer
                // without an exception reaching the caller.
                photoshopError = Record.Exception(() => new DocumentViewer(photoshop).ShowDialog());
                // FileShare.None keeps the file open with no sharing for as long as the viewer
                // call lasts, so the viewer cannot open it.
                using (new FileStream(inUse, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                    inUseError = Record.Exception(() => new DocumentViewer(inUse).ShowDialog());
                // On the users' Turkish Windows, where "i" upper-cases to "İ".
                var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
                // Under tr-TR, upper-casing ".gif" gives ".GİF", not ".GIF", so the picture viewer
                // runs in that culture. The old culture is restored in finally so the rest of the
                // thread keeps it.
                System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.GetCultureInfo("tr-TR");
                try { new DocumentViewer(picture).ShowDialog(); }
                finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }
                new Alert("Makine durdu").ShowDialog();
                new KeyBoard("ara", "Stok Kodu").ShowDialog();
                // TypedText is static, so it is read after the keyboard dialog has closed.
                typed = KeyBoard.TypedText;
            }, form =>
            {
                // Forms are told apart by type. The shared forms are shown in a fixed order, which
                // the viewer cases below rely on.
                switch (form)
                {
                    case GridForm grid:
                        var view = Ui.Field<GridView>(grid, "gv");
                        rows = view.RowCount;
                        // The first summary of the Tutar column holds the total that the assert
                        // expects to be 12.5.
                        total = view.Columns["Tutar"].Summary[0].SummaryValue;
                        break;
                    case ChartForm chartForm:
                        Assert.Single(Ui.Field<ChartControl>(chartForm, "chart").Series);
                        break;
                    // Only the first viewer, the text file shown at the start, fills viewed.
                    case DocumentViewer viewer when viewed == null:
                        viewed = Ui.Field<DevExpress.XtraRichEdit.RichEditControl>(viewer, "recDocument").Text;
                        break;
                    // Each later viewer overwrites pictureShown. The GIF viewer is shown last, so
                    // its result is the one asserted.
                    case DocumentViewer viewer:
                        pictureShown = Ui.Field<PictureEdit>(viewer, "peDocument").Image != null;
                        break;
                    case Alert a:
                        // Pumps before reading the label, then closes the alert through its own
                        // button.
                        Ui.Pump(300);
                        alert = Ui.Field<LabelControl>(a, "lblMessage").Text;
                        Ui.Call(a, "btnClose_Click", null, EventArgs.Empty);
                        break;
                    case KeyBoard k:
                        // The search box starts with "ara" and is changed to "ara 42" before
                        // approving, so TypedText must return the text the box holds at approval.
                        Ui.Field<TextEdit>(k, "teSearch").Text = "ara 42";
                        Ui.Call(k, "btnApprove_Click", null, EventArgs.Empty);
                        break;
                }
                return DialogResult.OK;
            });
            Assert.Equal(2, rows);
            Assert.Equal(12.5, Convert.ToDouble(total));
            Assert.Contains("belge metni", viewed);
            Assert.True(pictureShown);
            Assert.Null(photoshopError);
            Assert.Null(inUseError);
            // The locked file must produce the message that it is in use by another user.
            Assert.Contains(Ui.Messages, m => m.Contains("Başka Bir Kullanıcı Tarafından Kullanılıyor"));
            Assert.Equal("Makine durdu", alert);
            Assert.Equal("ara 42", typed);
        }
    }
}
