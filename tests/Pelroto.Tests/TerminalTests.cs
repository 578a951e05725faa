/*
 * Drives the terminal workstation screens end to end: each test seeds ERP tables, starts the ERP
 * services program as a child process and logs in through OnTerminal. OnTerminal registers this
 * machine and user as a terminal row. It then installs a dialog handler that presses the requested
 * button once the main window holds the terminal screen, and passes every other dialog to the
 * test's own callback. The callbacks script scans and saves inside nested dialogs and record what
 * they see in captured locals. After OnTerminal returns, the asserts check those locals and the
 * rows the service wrote.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using Pelroto.Forms;
using Pelroto.Forms.Sections.Terminal;
using Pelroto.Forms.Sections.Terminal.FormsDIZAYN_Terminal_OrderList;
using Xunit;

namespace Pelroto.Tests
{
    [Collection("Pelroto")]
    public class TerminalTests
    {
        private readonly TestEnvironment env;
        public TerminalTests(TestEnvironment env) { this.env = env; }

        /// <summary>
        /// The nameValues alternate parameter name and value, as Execute reads them.
        /// </summary>
        private void Erp(string sql, params object[] nameValues) => env.Execute(TestEnvironment.ErpDatabase, sql, nameValues);


        /// <summary>
        /// Logs a user in on a workstation flagged '!DSTERM' (Main opens the terminal screen and
        /// hides its nav bar), presses a terminal button, and hands the dialogs that open to
        /// onDialog, with the ERP services stand-in answering on port.
        /// </summary>
        private void OnTerminal(string username, string button, int port, Func<Form, DialogResult> onDialog)
        {
            int company = Seed.Company(env, "DIZAYN");
            Seed.User(env, company, username, "p1");
            // The services start before the login, and the finally block kills the process even
            // when the login throws.
            Process services = StartServices(port);
            bool terminal = false;
            try
            {
                // The row's name joins machine name and user name with an underscore, matching the
                // account running the tests; the finally block deletes it so other tests get the
                // normal main window.
                Erp("INSERT INTO GECOUST (EVRAKNO, KOD, AD, AP10) VALUES ('!DSTERM', 'T1', @a, 1)", "@a", Environment.MachineName + "_" + Environment.UserName);
                Ui.Run(() =>
                {
                    // A window that the login opens by itself goes to the plain handler, not to
                    // the last test's.
                    Ui.Reset();
                    Login login = LoginTests.OpenLogin();
                    // Forms other than Main go to onDialog; for Main, terminal is set only when it
                    // holds a terminal child screen and its nav bar is hidden, and only then is
                    // the button pressed.
                    Ui.Reset(form =>
                    {
                        if (!(form is Main main)) return onDialog(form);
                        DIZAYN_Terminal_Main screen = main.MdiChildren.OfType<DIZAYN_Terminal_Main>().SingleOrDefault();
                        terminal = screen != null && !Ui.Field<NavBarControl>(main, "nbcMain").Visible;
                        if (terminal) LoginTests.Nested(() => Ui.Call(screen, button, null, EventArgs.Empty));
                        return DialogResult.OK;
                    });
                    Ui.Field<GridLookUpEdit>(login, "glueCompanyId").EditValue = company;
                    Ui.Field<TextEdit>(login, "txtUsername").Text = username;
                    Ui.Field<TextEdit>(login, "txtPassword").Text = "p1";
                    Ui.Call(login, "btnLogin_Click", null, EventArgs.Empty);
                    login.Close();
                });
            }
            finally
            {
                Erp("DELETE FROM GECOUST WHERE EVRAKNO = '!DSTERM'");
                if (!services.HasExited) services.Kill();
            }
            // Messages joined with '|' become the failure text, so a failed login shows what was
            // reported.
            Assert.True(terminal, string.Join("|", Ui.Messages));
        }

        /// <summary>
        /// Starts the ERP services stand-in on the screens' fixed port, waiting while another run
        /// still holds it.
        /// </summary>
        private Process StartServices(int port)
        {
            string exe = Path.Combine(TestEnvironment.Root, "stubs", "ErpServices", "bin", "Debug", "net48", "ErpServices.exe");
            // Retries once a second: a process that exits without printing the banner line is
            // treated as having found the port busy, and after 90 seconds its error output becomes
            // the TimeoutException message.
            for (var watch = Stopwatch.StartNew(); ; Thread.Sleep(1000))
            {
                Process services = Process.Start(new ProcessStartInfo("mono", $"\"{exe}\" --sql \"{env.ConnectionString(TestEnvironment.ErpDatabase)}\" --port {port}") { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
                // Only the first output line is read; a null line from a process that closed its
                // output fails the check through the null-conditional and == true.
                if (services.StandardOutput.ReadLine()?.StartsWith("ERP services stand-in") == true) return services;
                services.WaitForExit();
                if (watch.Elapsed > TimeSpan.FromSeconds(90)) throw new TimeoutException("port " + port + ": " + services.StandardError.ReadToEnd());
            }
        }

        private static void WaitFor(Func<bool> replied)
        {
            // Calls Ui.Pump(100) between checks and gives up without throwing after 30 seconds,
            // leaving the caller's asserts to report a missing reply.
            for (var watch = Stopwatch.StartNew(); !replied() && watch.Elapsed < TimeSpan.FromSeconds(30);) Ui.Pump(100);
        }

        private static void Scan(Form form, string label)
        {
            Ui.Field<TextEdit>(form, "teBarcode").Text = label;
            Ui.Call(form, "teBarcode_KeyDown", null, new KeyEventArgs(Keys.Enter));
        }

        /// <summary>
        /// The terminal's label-combining job refuses an empty list, takes two scanned labels of
        /// one item and posts them to the ERP service, which writes one label with their summed
        /// quantity.
        /// </summary>
        [Fact]
        public void TerminalWorkstationCombinesTwoScannedLabels()
        {
            // The item has 50 in stock in lot LOT7, and the two labels hold 20 and 15 of it, so
            // the combined label should carry 35 and both source labels should drop to 0.
            Erp("INSERT INTO STOK00 (KOD, AD, AP10, B_B_TECH_1) VALUES ('TM-1', 'Kapak', 1, 100)");
            Erp("INSERT INTO STOK01 (KOD, AMBCODE, LOTNUMBER, SF_MIKTAR) VALUES ('TM-1', 'SVK', 'LOT7', 50)");
            Erp("INSERT INTO D7KIDSLB (KOD, SKOD, LOTNUMBER, AMBCODE1, SF_MIKTAR) VALUES ('7700001', 'TM-1', 'LOT7', 'SVK', 20), ('7700002', 'TM-1', 'LOT7', 'SVK', 15)");
            bool replied = false;
            int scanned = -1;
            OnTerminal("term_combine", "btnCombineLabel_Click", 8198, form =>
            {
                if (form is DIZAYN_Terminal_CombineLabel combine) LoginTests.Nested(() =>
                {
                    // Saving before any scan should produce the empty-list message asserted below.
                    Ui.Call(combine, "btnSave_Click", null, EventArgs.Empty);
                    Scan(combine, "7700001");
                    Scan(combine, "7700002");
                    // A count of 2 means each scanned label was added once.
                    scanned = Ui.Field<DataTable>(combine, "dtAdded").Rows.Count;
                    Ui.Call(combine, "btnSave_Click", null, EventArgs.Empty);
                    WaitFor(() => replied);
                });
                // Runs for every dialog, including the reply box that opens while WaitFor pumps,
                // so replied becomes true inside the nested call.
                replied |= Ui.AllText(form).Contains("Etiket Birleştirildi");
                return DialogResult.OK;
            });
            Assert.Contains(Ui.Messages, m => m.Contains("Birleştirilecek Etiket Bulunamadı."));
            Assert.Equal(2, scanned);
            Assert.True(replied, string.Join("|", Ui.Messages));
            // The only positive label left for the item is the combined one: 20 + 15 = 35.
            Assert.Equal(35.0, env.Execute(TestEnvironment.ErpDatabase, "SELECT SF_MIKTAR FROM D7KIDSLB WHERE SKOD = 'TM-1' AND SF_MIKTAR > 0"));
            Assert.Equal(0.0, env.Execute(TestEnvironment.ErpDatabase, "SELECT SUM(SF_MIKTAR) FROM D7KIDSLB WHERE KOD IN ('7700001', '7700002')"));
        }

        /// <summary>
        /// The terminal's packing-list job: a new list for a customer and day picked on the select
        /// screens shows the customer's open order lines due by then; a scanned label is booked to
        /// its order line and the list is saved through the ERP service; the row picked on the
        /// keyboard screen is deleted again.
        /// </summary>
        [Fact]
        public void TerminalPackingListBooksAScannedLabelToItsOrderLine()
        {
            string today = DateTime.Now.ToString("yyyy/MM/dd");
            Erp("INSERT INTO CARI00 (KOD, AD, AP10) VALUES ('TO-C1', 'Sevk Müşterisi', 1)");
            Erp("INSERT INTO STOK00 (KOD, AD, AP10) VALUES ('TO-S1', 'Mil', 1)");
            // The open order line is for 30 units and due today; scanning the 20-unit label should
            // book 20 to it, which reads back as "TOS001:20".
            Erp("INSERT INTO STOK40T (EVRAKNO, ARTNO, KOD, MUSTERIKODU, REV_RTESTARIH, SF_MIKTAR, SF_NETKAPANANMIK, SF_SF_UNIT, ACIKKAPALI) VALUES ('TOS001', '1', 'TO-S1', 'TO-C1', @d, 30, 0, 'AD', 'A')", "@d", today);
            Erp("INSERT INTO STOK01 (KOD, AMBCODE, LOTNUMBER, SF_MIKTAR) VALUES ('TO-S1', 'SVK', 'LOT9', 100)");
            Erp("INSERT INTO D7KIDSLB (KOD, SKOD, LOTNUMBER, AMBCODE1, SF_MIKTAR) VALUES ('7710001', 'TO-S1', 'LOT9', 'SVK', 20)");
            string record = null;
            object[] orders = null, booked = null;
            bool replied = false;
            OnTerminal("term_pack", "btnOrderList_Click", 8196, form =>
            {
                if (form is DIZAYN_Terminal_OrderList list) LoginTests.Nested(() =>
                {
                    // btnNew opens the select screens handled in the branch below; WaitFor then
                    // waits for the requirement grid to fill.
                    Ui.Call(list, "btnNew_Click", null, EventArgs.Empty);
                    GridView requirements = Ui.Field<GridView>(list, "gvDIZAYN_Terminal_OrderList");
                    WaitFor(() => requirements.DataRowCount > 0);
                    // The record number is kept to look up the saved header and lines in the
                    // database afterwards.
                    record = Ui.Field<LabelControl>(list, "lblRecordNo").Text;
                    orders = NavBar.Column(requirements, "Sipariş No");
                    Scan(list, "7710001");
                    Ui.Call(list, "btnSave_Click", null, EventArgs.Empty);
                    WaitFor(() => replied);
                    Ui.Pump(300);
                    // Captured before the row delete, so it reflects what the save booked.
                    booked = Ui.Field<DataTable>(list, "dtAdded").AsEnumerable().Select(r => r["Sipariş No"] + ":" + r["Miktar"]).ToArray();
                    // The delete asks for a row number on the keyboard screen, which the KeyBoard
                    // branch answers with 1.
                    Ui.Call(list, "btnDeleteRow_Click", null, EventArgs.Empty);
                });
                else if (form is DIZAYN_Terminal_OrderList_SelectScreen select)
                {
                    GridView view = Ui.Field<GridView>(select, "gvDIZAYN_Terminal_OrderList_SelectScreen");
                    // One select screen lists dates and the other lists customer codes, and the
                    // grid's columns decide which row to focus: today's date or customer TO-C1;
                    // First throws if neither is present.
                    string key = view.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Any(c => c.FieldName == "Tarih") ? "Tarih" : "Cari Hesap Kodu";
                    view.FocusedRowHandle = Enumerable.Range(0, view.DataRowCount).First(i => key == "Tarih"
                        ? Convert.ToDateTime(view.GetRowCellValue(i, key)).Date == DateTime.Today : view.GetRowCellValue(i, key).ToString() == "TO-C1");
                    Ui.Call(select, "gvDIZAYN_ProductionNotification_StartWork_DoubleClick", view, EventArgs.Empty);
                }
                else if (form is KeyBoard keyboard)
                {
                    Ui.Field<TextEdit>(keyboard, "teSearch").Text = "1";
                    Ui.Call(keyboard, "btnApprove_Click", null, EventArgs.Empty);
                }
                replied |= Ui.AllText(form).Contains("Paketleme Listesi Kaydedildi");
                // Only the untitled prompt containing "Yeni Bir Paketleme" gets Yes; every other
                // dialog is confirmed with OK.
                return form.Text == "" && Ui.AllText(form).Contains("Yeni Bir Paketleme") ? DialogResult.Yes : DialogResult.OK;
            });
            // Only order numbers starting with TOS are compared, which leaves out rows from other
            // seeded orders.
            Assert.Equal(new object[] { "TOS001" }, orders.Where(o => o.ToString().StartsWith("TOS")).ToArray());
            Assert.True(replied, string.Join("|", Ui.Messages));
            Assert.Equal(new object[] { "TOS001:20" }, booked);
            Assert.Equal("TO-C1", env.Execute(TestEnvironment.ErpDatabase, "SELECT LTRIM(RTRIM(CHKODU)) FROM STOK19E WHERE LTRIM(RTRIM(EVRAKNO)) = @n", "@n", record));
            // The saved list keeps its header for the customer but has no lines left after the row
            // delete.
            Assert.Equal(0, Convert.ToInt32(env.Execute(TestEnvironment.ErpDatabase, "SELECT COUNT(*) FROM STOK19T WHERE LTRIM(RTRIM(EVRAKNO)) = @n", "@n", record)));
            Assert.Contains(Ui.Messages, m => m.Contains("Satır Silme İşlemi Gerçekleşti."));
        }
    }
}
