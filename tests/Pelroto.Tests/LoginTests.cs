/*
 * Tests the login window and holds helpers that other test classes also use: seeding a section
 * with forms and rights, opening Login the way the program does, typing credentials and capturing
 * the Main that opens, clicking a popup menu item, running dialog-raising code inside a modal
 * handler, and removing the Pelroto registry key. The tests check which nav bar links each user
 * sees and that closing Main shows Login again. They also check the refusal messages,
 * DBTasks.CheckLogin's company and status checks, and the choices remembered in the registry. The
 * last two cover a terminal that logs in by itself and the password toggle with the right-click
 * menu.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Microsoft.Win32;
using Pelroto.Classes;
using Pelroto.Forms;
using Pelroto.Models;
using Xunit;

namespace Pelroto.Tests
{
    [Collection("Pelroto")]
    public class LoginTests
    {
        private readonly TestEnvironment env;
        public LoginTests(TestEnvironment env) { this.env = env; }

        /// <summary>A section with its forms, allowed to the company; returns the form ids.</summary>
        internal static int[] Section(TestEnvironment env, int companyId, string sectionName, params string[] formNames)
        {
            env.Execute("Pelroto", "INSERT INTO SECTIONS (Status, SectionName, SectionCaption) VALUES (1, @n, @n)", "@n", sectionName);
            // The newest Id is taken as the row just inserted; this relies on tests of the
            // collection running one at a time.
            int sectionId = Convert.ToInt32(env.Execute("Pelroto", "SELECT MAX(Id) FROM SECTIONS"));
            // ToArray runs the lazy Select at once, so the inserts happen here. Form ids come back
            // in the order the names were given.
            return formNames.Select(name =>
            {
                env.Execute("Pelroto", "INSERT INTO FORMS (Status, FormName, FormCaption, SectionId, CompanyId) VALUES (1, @n, @n, @s, @c)", "@n", name, "@s", sectionId, "@c", companyId);
                // Each form row is tied to the section and company and also gets a
                // COMPANY_FORM_AUTHORITIES row.
                int formId = Convert.ToInt32(env.Execute("Pelroto", "SELECT MAX(Id) FROM FORMS"));
                env.Execute("Pelroto", "INSERT INTO COMPANY_FORM_AUTHORITIES (CompanyId, FormId) VALUES (@c, @f)", "@c", companyId, "@f", formId);
                return formId;
            }).ToArray();
        }

        /// <summary>
        /// Adds one USER_FORM_AUTHORITIES row per form with all of A, C, W and D set to 1.
        /// </summary>
        internal static void Allow(TestEnvironment env, int userId, params int[] formIds)
        {
            foreach (int formId in formIds)
                env.Execute("Pelroto", "INSERT INTO USER_FORM_AUTHORITIES (UserId, FormId, A, C, W, D) VALUES (@u, @f, 1, 1, 1, 1)", "@u", userId, "@f", formId);
        }

        /// <summary>Opens the login window as the program does: the one instance that Main brings back.</summary>
        internal static Login OpenLogin()
        {
            // A fresh UserModel keeps the user of an earlier test from carrying over.
            Login.CurrentUser = new UserModel();
            var login = new Login();
            // _login is set to this window and cleared when it closes, so code that looks up the
            // single login instance finds this one.
            FieldInfo instance = typeof(Login).GetField("_login", BindingFlags.Static | BindingFlags.NonPublic);
            instance.SetValue(null, login);
            login.FormClosed += (s, e) => instance.SetValue(null, null);
            login.Show();
            Ui.Pump(200);
            return login;
        }

        /// <summary>Types the credentials and presses the login button; returns the window that opened (Main) or null.</summary>
        internal static Main LogIn(Login login, string username, string password, Action<Main> inMain = null)
        {
            Main opened = null;
            // Every modal is answered OK; a Main is kept and passed to inMain. If no Main shows
            // during the click, null is returned.
            Ui.Reset(form =>
            {
                if (form is Main main) { opened = main; inMain?.Invoke(main); }
                return DialogResult.OK;
            });
            Ui.Field<TextEdit>(login, "txtUsername").Text = username;
            Ui.Field<TextEdit>(login, "txtPassword").Text = password;
            Ui.Call(login, "btnLogin_Click", null, EventArgs.Empty);
            return opened;
        }

        /// <summary>Clicks an item of the popup menu that the program has just shown.</summary>
        internal static void ClickMenu(PopupMenu menu, string caption)
        {
            // PopupMenu keeps its ContextMenuStrip in the non-public strip field. First throws
            // when no item has the caption.
            var strip = (ContextMenuStrip)typeof(PopupMenu).GetField("strip", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(menu);
            strip.Items.Cast<ToolStripItem>().First(i => i.Text == caption).PerformClick();
        }

        /// <summary>
        /// Runs code that opens dialogs from inside a modal window's handler: mono's timer does not
        /// tick again while its own tick runs, so a fresh timer hands these dialogs to Ui.OnModal.
        /// </summary>
        internal static void Nested(Action action)
        {
            // Ui's non-public Watch is the tick handler that passes modal windows to Ui.OnModal;
            // the new 100 ms timer calls it while action runs, and the timer is disposed
            // afterwards.
            MethodInfo watch = typeof(Ui).GetMethod("Watch", BindingFlags.Static | BindingFlags.NonPublic);
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) => watch.Invoke(null, new[] { s, e });
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
        }

        internal static void ForgetRegistry()
        {
            // Removes HKCU\Software\Pelroto if it exists, so remembered credentials and choices
            // from one test don't reach the next.
            using (RegistryKey software = Registry.CurrentUser.OpenSubKey("Software", true))
                if (software.OpenSubKey("Pelroto") != null) software.DeleteSubKeyTree("Pelroto");
        }

        [Fact]
        public void EachUserLogsInAndSeesExactlyTheirFormsAndClosingMainBringsBackTheLogin()
        {
            ForgetRegistry();
            int company = Seed.Company(env, "DIZAYN");
            int[] accounting = Section(env, company, "Accounting", "DocumentManagementAccounting", "DIZAYN_AccountExtract");
            int[] finance = Section(env, company, "Finance", "DIZAYN_CurrentBalance");
            int ayse = Seed.User(env, company, "ayse", "a1");
            int mehmet = Seed.User(env, company, "mehmet", "m1");
            Allow(env, ayse, accounting);
            // mehmet gets the finance form and the second accounting form only, so the two users'
            // link lists overlap by one link.
            Allow(env, mehmet, finance[0], accounting[1]);

            var seen = new Dictionary<string, string[]>();
            string title = null, address = null;
            bool loginHiddenWhileMain = false, loginBack = false;
            Ui.Run(() =>
            {
                Login login = OpenLogin();
                foreach (string user in new[] { "ayse", "mehmet" })
                {
                    // The password is the username's first letter plus "1": "a1", then "m1".
                    Main main = LogIn(login, user, user[0] + "1", m =>
                    {
                        // Read inside Main: Login must be hidden while Main shows, and visible
                        // again once LogIn returns.
                        loginHiddenWhileMain = !login.Visible;
                        var nav = Ui.Field<DevExpress.XtraNavBar.NavBarControl>(m, "nbcMain");
                        // Each link is written as "group/item=caption" and the list is sorted, so
                        // the comparison does not depend on nav bar order.
                        seen[user] = nav.Groups.SelectMany(g => g.ItemLinks.Select(l => g.Name + "/" + l.ItemName + "=" + l.Caption)).OrderBy(s => s).ToArray();
                        title = m.Text;
                        address = Ui.Field<LabelControl>(m, "lblAddress").Text;
                    });
                    Assert.NotNull(main);
                    loginBack = login.Visible;
                }
                login.Close();
            });
            // Only messages that contain "Pelroto" may appear during the two logins.
            Assert.Empty(Ui.Messages.Where(m => !m.Contains("Pelroto")));
            Assert.Equal(new[] { "nbgAccounting/nbiDIZAYN_AccountExtract=" + Properties.strings.NBI_MAIN_DIZAYN_AccountExtract,
                                 "nbgAccounting/nbiDocumentManagementAccounting=" + Properties.strings.NBI_MAIN_DocumentManagementAccounting }, seen["ayse"]);
            Assert.Equal(new[] { "nbgAccounting/nbiDIZAYN_AccountExtract=" + Properties.strings.NBI_MAIN_DIZAYN_AccountExtract,
                                 "nbgFinance/nbiDIZAYN_CurrentBalance=" + Properties.strings.NBI_MAIN_DIZAYN_CurrentBalance }, seen["mehmet"]);
            Assert.Contains("DIZAYN - " + Seed.Period + " (mehmet Test)", title);
            Assert.Equal("Bursa", address);
            Assert.True(loginHiddenWhileMain && loginBack);
            // Each successful login writes one log row, so two users give two rows.
            Assert.Equal(2, Convert.ToInt32(env.Execute("Pelroto", "SELECT COUNT(*) FROM LOGS WHERE Process = N'Kullanıcı Girişi' AND UserId IN (@a, @m)", "@a", ayse, "@m", mehmet)));
        }

        [Fact]
        public void WrongPasswordAndEmptyFieldsAreRefusedWithTheProgramsMessages()
        {
            int company = Seed.Company(env, "DIZAYN");
            Seed.User(env, company, "refused", "right");
            var said = new List<string>();
            Ui.Run(() =>
            {
                Login login = OpenLogin();
                // Covers an empty username, an empty password and a wrong password. The messages
                // after each attempt are joined and kept in this order.
                foreach (var (user, password) in new[] { ("", "right"), ("refused", ""), ("refused", "wrong") })
                {
                    Assert.Null(LogIn(login, user, password));
                    said.Add(string.Join("|", Ui.Messages));
                }
                login.Close();
            });
            Assert.Contains(Properties.strings.MSG_LOGIN_00001, said[0]);
            Assert.Contains("Kullanıcı adı ve parolayı girin.", said[1]);
            Assert.Contains("Kullanıcı adı veya parola hatalı.", said[2]);
        }

        [Fact]
        public void CheckLoginRefusesAnotherCompanysUserAndAPassiveUser()
        {
            int dizayn = Seed.Company(env, "DIZAYN");
            int galdatra = Seed.Company(env, "GALDATRA");
            Seed.User(env, galdatra, "galuser", "g1");
            int passive = Seed.User(env, dizayn, "passive", "p1");
            env.Execute("Pelroto", "UPDATE USERS SET Status = 0 WHERE Id = @i", "@i", passive);
            var dbt = new DBTasks();
            // Calls CheckLogin directly with culture "tr-TR", so the result strings are in
            // Turkish.
            ResultModel Check(string user, string password, int companyId) =>
                dbt.CheckLogin(new UserModel { Username = user, Password = password, Company = new CompanyModel { CompanyId = companyId } }, "tr-TR");

            Assert.Equal("Kullanıcı adı veya parola hatalı.", Check("galuser", "g1", dizayn).ResultStr);
            Assert.Equal("Kullanıcı aktif değil.", Check("passive", "p1", dizayn).ResultStr);
            // "G1" is refused where "g1" is accepted, so the password check is case-sensitive.
            Assert.False(Check("galuser", "G1", galdatra).ResultBit);
            Assert.True(Check("galuser", "g1", galdatra).ResultBit);
        }

        [Fact]
        public void TheChoicesAndRememberedCredentialsComeBackAtTheNextStart()
        {
            ForgetRegistry();
            int company = Seed.Company(env, "DIZAYN");
            Seed.User(env, company, "remember", "r1");
            string username = null, password = null, language = null;
            bool english = false;
            Ui.Run(() =>
            {
                Login login = OpenLogin();
                Ui.Field<CheckEdit>(login, "ceRememberMe").Checked = true;
                Ui.Field<ComboBoxEdit>(login, "cbeLanguage").EditValue = Properties.strings.LNG_ENGLISH;
                // The selection handler is called directly, because setting EditValue from code is
                // not relied on to raise it.
                Ui.Call(login, "cbeLanguage_SelectedIndexChanged", null, EventArgs.Empty);
                // The title must match the en-US resource after the switch.
                english = login.Text == Properties.strings.ResourceManager.GetString("HDR_LOGIN", System.Globalization.CultureInfo.GetCultureInfo("en-US"));
                Assert.NotNull(LogIn(login, "remember", "r1"));
                login.Close();
                // A second Login reads back what the first one remembered.
                Login again = OpenLogin();
                username = Ui.Field<TextEdit>(again, "txtUsername").Text;
                password = Ui.Field<TextEdit>(again, "txtPassword").Text;
                language = Ui.Field<ComboBoxEdit>(again, "cbeLanguage").Text;
                again.Close();
                // The UI culture is set back to tr-TR so later tests see Turkish texts.
                System.Threading.Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.GetCultureInfo("tr-TR");
            });
            Assert.True(english);
            Assert.Equal("remember", username);
            Assert.Equal("r1", password);
            Assert.Equal("English", language);
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\Pelroto"))
            {
                Assert.Equal(company, Convert.ToInt32(key.GetValue("CompanyId")));
                // The remembered password must not be stored in the registry as typed.
                Assert.NotEqual("r1", key.GetValue("Password"));
            }
            ForgetRegistry();
        }

        [Fact]
        public void AFlaggedTerminalLogsInByItselfAndMainShowsOnlyTheTerminalScreen()
        {
            ForgetRegistry();
            int company = Seed.Company(env, "DIZAYN");
            int term = Seed.User(env, company, "TERM", "123");
            // A GECOUST row with EVRAKNO '!DSTERM' and this machine and user name flags this
            // machine as a terminal; just opening Login then logs in without any typing.
            string key = Environment.MachineName + "_" + Environment.UserName;
            env.Execute(TestEnvironment.ErpDatabase, "INSERT INTO GECOUST (EVRAKNO, AD, AP10) VALUES ('!DSTERM', @k, 1)", "@k", key);
            string child = null;
            bool navHidden = false;
            try
            {
                // The handler is installed before the login opens, because the automatic login
                // happens while Login is shown.
                Ui.Reset(form =>
                {
                    if (form is Main main)
                    {
                        child = main.MdiChildren.FirstOrDefault()?.GetType().Name;
                        navHidden = !Ui.Field<DevExpress.XtraNavBar.NavBarControl>(main, "nbcMain").Visible;
                    }
                    return DialogResult.OK;
                });
                Ui.Run(() => { Login login = OpenLogin(); login.Close(); });
            }
            finally
            {
                // The flag row is always removed, so other tests' logins on this machine are not
                // treated as a terminal.
                env.Execute(TestEnvironment.ErpDatabase, "DELETE FROM GECOUST WHERE EVRAKNO = '!DSTERM' AND AD = @k", "@k", key);
            }
            Assert.Equal("DIZAYN_Terminal_Main", child);
            Assert.True(navHidden);
            Assert.Equal(1, Convert.ToInt32(env.Execute("Pelroto", "SELECT COUNT(*) FROM LOGS WHERE Process = N'Kullanıcı Girişi' AND UserId = @u", "@u", term)));
        }

        [Fact]
        public void ThePasswordShowsAndHidesAndTheRightClickMenuOpensTheManagerLogin()
        {
            Seed.Company(env, "DIZAYN");
            Form opened = null;
            char shown = 'x', hidden = 'x';
            Ui.Run(() =>
            {
                Login login = OpenLogin();
                var password = Ui.Field<TextEdit>(login, "txtPassword");
                // The first press shows the password ('\0'), the second hides it again ('*').
                Ui.Call(login, "btnShowHidePassword_Click", null, EventArgs.Empty);
                shown = password.Properties.PasswordChar;
                Ui.Call(login, "btnShowHidePassword_Click", null, EventArgs.Empty);
                hidden = password.Properties.PasswordChar;
                // Records the window the menu opens and cancels it, so the test goes on with Login
                // still open.
                Ui.Reset(form => { opened = form; return DialogResult.Cancel; });
                // A right mouse-up on the window shows its popup menu, whose management item is
                // then clicked.
                Ui.Call(login, "Login_MouseUp", login, new MouseEventArgs(MouseButtons.Right, 1, 10, 10, 0));
                ClickMenu(Ui.Field<PopupMenu>(login, "pm"), Properties.strings.BBI_MANAGEMENT);
                Assert.True(login.Visible);
                login.Close();
            });
            Assert.Equal('\0', shown);
            Assert.Equal('*', hidden);
            Assert.IsType<Management.ManagementLogin>(opened);
        }
    }
}
