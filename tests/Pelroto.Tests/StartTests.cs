/*
 * Exercises program startup and the login window against the database shared through the Pelroto
 * collection fixture. The first test invokes the non-public static Program.Main by reflection on
 * its own thread, polls for a visible Login form with a WinForms timer, and closes that form so
 * Main returns. It then checks that the form is the Login singleton and that the company and
 * period were preselected. The second test points the host setting at an unused port, opens a
 * login, and restores the setting in finally so later tests still reach the database.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Pelroto.Forms;
using Xunit;

namespace Pelroto.Tests
{
    [Collection("Pelroto")]
    public class StartTests
    {
        private readonly TestEnvironment env;
        public StartTests(TestEnvironment env) { this.env = env; }

        [Fact]
        public void ProgramStartOpensTheLoginWindowWithTheCompanies()
        {
            int company = Seed.Company(env, "DIZAYN");
            Login shown = null;
            Exception failure = null;
            var thread = new Thread(() =>
            {
                var timer = new System.Windows.Forms.Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    shown = Application.OpenForms.OfType<Login>().FirstOrDefault(f => f.Visible);
                    if (shown == null) return;
                    timer.Stop();
                    Ui.Pump(500);
                    shown.Close();
                };
                timer.Start();
                try { typeof(Login).Assembly.GetType("Pelroto.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null); }
                catch (TargetInvocationException e) { failure = e.InnerException; }
            });
            // WinForms forms and the message loop that Main starts need a single-threaded
            // apartment, and the 60-second Join keeps a login that never appears from hanging the
            // run.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromSeconds(60)), "the login window did not open and close");
            Assert.Null(failure);
            Assert.Same(Login.GetInstance(), shown);
            Assert.Equal(company, Convert.ToInt32(Ui.Field<DevExpress.XtraEditors.GridLookUpEdit>(shown, "glueCompanyId").EditValue));
            Assert.Equal(DateTime.Now.Year.ToString(), Ui.Field<DevExpress.XtraEditors.ComboBoxEdit>(shown, "cbePeriod").Text);
        }

        [Fact]
        public void WithNoDatabaseTheLoginReportsItThroughItsOwnMessage()
        {
            Ui.Reset();
            // FreePort hands back a port it has just released, so nothing listens there and the
            // login's connection attempt fails.
            TestEnvironment.SetHost("192.168.1.254", "127.0.0.1," + TestEnvironment.FreePort());
            try
            {
                Ui.Run(() => { var login = new Login(); login.Show(); Ui.Pump(); login.Close(); });
            }
            finally
            {
                TestEnvironment.SetHost("192.168.1.254", "127.0.0.1," + env.SqlPort);
            }
            Assert.NotEmpty(Ui.Messages);
        }
    }
}
