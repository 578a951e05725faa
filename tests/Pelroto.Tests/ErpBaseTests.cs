/*
 * Tests the ERP-facing services that the screens share, against real ERP, PDKS and Pelroto
 * databases. Each test logs a user in through DBTasks, which sets the static current company and
 * ERP connection that later DBTasks calls read. It then seeds rows whose codes contain "T6", calls
 * the lookup, lock, launcher, mail or HTTP service, and checks the tables, files or replies that
 * come back. Dispose deletes every "T6" row afterwards. Because the login state is static, LogIn
 * must run before any DBTasks lookup in a test.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Pelroto.Classes;
using Pelroto.Forms;
using Pelroto.Models;
using Xunit;

namespace Pelroto.Tests
{
    /// <summary>
    /// What the ERP screens share: the lookups, the ERP-side locks, the ERP client, mail and the ERP
    /// HTTP services.
    /// </summary>
    [Collection("Pelroto")]
    public class ErpBaseTests : IDisposable
    {
        /// <summary>
        /// Supplied by the "Pelroto" collection, so every test class in that collection shares one
        /// database environment and runs one at a time.
        /// </summary>
        private readonly TestEnvironment env;
        /// <summary>
        /// A fresh DBTasks for each test instance; its calls read the static login and ERP
        /// connection state that LogIn sets.
        /// </summary>
        private readonly DBTasks dbt = new DBTasks();
        public ErpBaseTests(TestEnvironment env) { this.env = env; }

        /// <summary>The rows these tests made (codes holding "T6") go, so other tests see the tables as they left them.</summary>
        public void Dispose()
        {
            // Each pair is a table and the column holding the test's code. LIKE '%T6%' also
            // matches the values seeded with leading spaces, such as '    T6-0001' and '
            // T6-PL1'.
            foreach (var (table, code) in new[] { ("CARI00", "KOD"), ("STOK00", "KOD"), ("EXCRATT", "CODEFROM"), ("IMLT00", "KOD"), ("SRVPC0", "KOD"), ("IMLT01", "KOD"),
                ("PERS00", "KOD"), ("PERSM0", "KOD"), ("PERSM02E", "EVRAKNO"), ("KONTAKT0", "EVRAKNO"), ("STOK01", "KOD"), ("MMPS10E", "EVRAKNO"), ("GECOUST", "KOD"),
                ("D7WLOCK", "LOCKVOUCHER"), ("SATINALMA_TALEP", "KOD") })
                Erp($"DELETE FROM {table} WHERE {code} LIKE '%T6%'");
            // The record type lives in the PDKS database and the lock in Pelroto's, so they are
            // deleted outside the ERP loop.
            env.Execute("PDKS", "DELETE FROM RECORD_TYPES WHERE Code LIKE '%T6%'");
            env.Execute("Pelroto", "DELETE FROM LOCKS WHERE LockKey LIKE '%T6%'");
        }

        private void Erp(string sql, params object[] nameValues) => env.Execute(TestEnvironment.ErpDatabase, sql, nameValues);

        /// <summary>Logs the user in as the login window does: current user, company and ERP connection.</summary>
        private void LogIn(string username)
        {
            // The company is seeded or found first, because both the user row and the connection
            // lookup need its id.
            int company = Seed.Company(env, "DIZAYN");
            // A null scalar means no user row, so the user is created only once and reruns reuse
            // it.
            if (env.Execute("Pelroto", "SELECT Id FROM USERS WHERE Username = @u", "@u", username) == null)
                Seed.User(env, company, username, "pw");
            var user = new UserModel { Username = username, Password = "pw", Company = new CompanyModel { CompanyId = company } };
            // CheckLogin must succeed with the same password Seed.User stored; a false ResultBit
            // stops the test here, before any static state is set.
            Assert.True(dbt.CheckLogin(user, "tr-TR").ResultBit);
            // Setting these two statics is what points every later DBTasks ERP call at this
            // company's database for Seed.Period.
            Login.CurrentCompany = dbt.GetCompany(company);
            DBTasks.ERPConnectionInformations = dbt.GetCompanyConnectionInformation(company, Seed.Period);
        }

        /// <summary>
        /// Passes when at least one row's column, read as text, equals value exactly; DBNull reads
        /// as an empty string.
        /// </summary>
        private static void HasRow(DataTable table, string column, string value)
        {
            Assert.NotNull(table);
            // Checking the column first gives a failure that lists the real column names when a
            // caller-bound caption changes, instead of an empty Contains failure.
            Assert.True(table.Columns.Contains(column), column + " is not among " + string.Join(", ", table.Columns.Cast<DataColumn>().Select(c => c.ColumnName)));
            Assert.Contains(table.Rows.Cast<DataRow>(), r => Convert.ToString(r[column]) == value);
        }

        /// <summary>
        /// Seeds one "T6" row in every ERP table a lookup reads, then checks that each lookup
        /// returns it under the caption its screens bind.
        /// </summary>
        [Fact]
        public void EachLookupReturnsTheRowsOfItsErpTableUnderTheColumnsItsCallersBind()
        {
            LogIn("lookups");
            // The account code contains a space ('120 T6'), so the customer lookup is checked on a
            // code with inner whitespace.
            Erp("INSERT INTO CARI00 (KOD, AD, AP10) VALUES ('120 T6', 'Müşteri T6', 1)");
            Erp("INSERT INTO STOK00 (KOD, AD, AP10, IUNIT) VALUES ('T6-STOK', 'Stok T6', 1, 'ADET')");
            Erp("INSERT INTO EXCRATT (EVRAKNOTARIH, CODEFROM, KURS_1) VALUES ('2026/01/02', 'T6X', 35.5)");
            Erp("INSERT INTO IMLT00 (KOD, AD, AP10, GK_6) VALUES ('T6-TZG', 'Tezgah T6', 1, 'T6-DEP')");
            // The same code is seeded in IMLT00 and SRVPC0, so the client, machine and
            // maintenance-client lookups can all find T6-TZG.
            Erp("INSERT INTO SRVPC0 (KOD) VALUES ('T6-TZG')");
            Erp("INSERT INTO SRVPC0 (KOD) VALUES ('152T6')");
            Erp("INSERT INTO IMLT01 (KOD, AD) VALUES ('T6-OP', 'Operasyon T6')");
            Erp("INSERT INTO PERS00 (KOD, AD) VALUES ('T6-OPR', 'Operatör T6')");
            Erp("INSERT INTO PERSM0 (KOD, AD_SOYAD, GOREV, AP10) VALUES ('T6-PRS', 'Personel T6', 'T6-GRV', 1)");
            Erp("INSERT INTO PERSM02E (EVRAKNO, ACIKLAMA) VALUES ('T6-YTK', 'Yetkinlik T6')");
            Erp("INSERT INTO KONTAKT0 (EVRAKNO, SIRKET_CH_KODU, AP10) VALUES ('T6-KNT', '120 T6', 1)");
            Erp("INSERT INTO STOK01 (KOD, AMBCODE, SF_MIKTAR) VALUES ('T6-STOK', 'T6-DEPO', 5)");
            // The work-order number is stored with leading spaces, and three lookups are later
            // expected to return it as "T6-0001" without them.
            Erp("INSERT INTO MMPS10E (EVRAKNO, MAMULSTOKKODU, ACIK_KAPALI, SF_BAKIYEMIKTAR) VALUES ('    T6-0001', 'T6-STOK', '', 10)");
            env.Execute("PDKS", "INSERT INTO RECORD_TYPES (Code, Name, Status) VALUES ('T6-GIR', 'Giriş', 1)");

            // Code lists kept as GECOUST rows: list key, the DBTasks call and the code column its callers bind.
            var lists = new (string Key, Func<DataTable> List, string Column)[]
            {
                ("MASRAFTABLO", dbt.List_GetExpenseTableList, "Masraf Tablosu Kodu"),
                ("PERS00GK1", dbt.List_GetOperatorGroup1List, "Operatör Grup Kodu"),
                ("MUHGK9", dbt.List_GetAccountingGroup9List, "Muhasebe Grup Kodu"),
                ("CARI00GK9", dbt.List_GetCurrentGroup9List, "Cari Grup Kodu"),
                ("STOK00GK2", dbt.List_GetStockGroup2List, "Stok Grup Kodu"),
                ("STOK00GK10", dbt.List_GetStockGroup10List, "Stok Grup Kodu"),
                ("I00GK6", dbt.List_GetDepartmentList, "Departman Kodu"),
                ("GOREV", dbt.List_GetTaskList, "Görev Kodu"),
                ("KASA", dbt.List_GetCaseList, "Kasa Kodu"),
                ("MUHHESAP", dbt.List_GetAccountList, "Muhasebe Hesap Kodu"),
                ("ISEMRIHAFTA", dbt.List_GetWorkOrderWeekList, "Hafta"),
                ("ONGORU", dbt.List_GetForesightList, "Öngörü Kodu"),
                ("SRVPCBOLUM", dbt.List_GetMaintenanceClientSectionList, "Bölüm Kodu"),
                ("DURMAS", dbt.List_GetStoppageCauseList, "Duruş Kodu"),
                ("OLCUMKODU", dbt.List_GetMeasureCodeList, "Ölçüm Kodu"),
                ("KRITERYETKI", dbt.List_GetUsersAuthorizedToCriteriaList, "Kullanıcı Kodu"),
                ("VARDIYA", dbt.List_GetShiftList, "Vardiya Kodu"),
                ("MASRAFMERKEZI", dbt.List_GetCostCenterList, "Masraf Merkezi Kodu"),
                ("AKSIYONKAT", dbt.List_GetActionCategoryList, "Kategori Kodu"),
                ("MRP", dbt.List_GetMRPList, "MRP No"),
                ("URUNAGACINOT", dbt.List_GetProductTreeNotesList, "Not Kodu"),
                ("CIHAZ", dbt.List_GetDeviceList, "Cihaz Kodu"),
                ("!ASLITALI", () => dbt.List_GetCustomGroupList("!ASLITALI"), "Kod"),
            };
            // Each list gets one GECOUST row keyed by its EVRAKNO, with KOD 'T6-' + key; for
            // example "GOREV" yields KOD "T6-GOREV", the value checked below.
            foreach (var list in lists)
                Erp("INSERT INTO GECOUST (EVRAKNO, KOD, AD, AP10) VALUES (@k, 'T6-' + @k, 'Ad ' + @k, 1)", "@k", list.Key);
            Erp("INSERT INTO GECOUST (EVRAKNO, KOD, AD, AP10) VALUES ('ETIKETTIP', 'T6-ETK', 'Etiket', 1)");
            Erp("INSERT INTO GECOUST (EVRAKNO, KOD, AD, AP10) VALUES ('SFDC20SEBP', 'T6-S1', 'Sebep', 1)");
            // AD_L2 holds the parent code, which chains the scrap causes: T6-S1 is top level,
            // T6-S2 sits under T6-S1, and T6-S3 sits under T6-S2.
            Erp("INSERT INTO GECOUST (EVRAKNO, KOD, AD, AD_L2, AP10) VALUES ('SFDC20SGK1', 'T6-S2', 'Alt Sebep', 'T6-S1', 1)");
            Erp("INSERT INTO GECOUST (EVRAKNO, KOD, AD, AD_L2, AP10) VALUES ('SFDC20SGK2', 'T6-S3', 'Detay', 'T6-S2', 1)");

            // Checks every list in the table under the code column its callers bind.
            foreach (var list in lists)
                HasRow(list.List(), list.Column, "T6-" + list.Key);
            string erp = dbt.GetConnectionStringERP();
            // These overloads take an explicit ERP connection string; they are given the same one
            // the logged-in company uses, so they must find the same rows.
            HasRow(dbt.List_GetDepartmentList(erp), "Departman Kodu", "T6-I00GK6");
            HasRow(dbt.List_GetCustomGroupList(erp, "!ASLITALI"), "Kod", "T6-!ASLITALI");
            Assert.Contains("T6-ETK", dbt.List_GetLabelDocumentTypeList());
            // With (null, null) the top-level causes come back, with (T6-S1, null) the children of
            // T6-S1, and with (T6-S1, T6-S2) the children of T6-S2. One seeded row is checked at
            // each level.
            HasRow(dbt.List_GetScrapCauseList(null, null), "Iskarta Kodu", "T6-S1");
            HasRow(dbt.List_GetScrapCauseList("T6-S1", null), "Iskarta Kodu", "T6-S2");
            HasRow(dbt.List_GetScrapCauseList("T6-S1", "T6-S2"), "Iskarta Kodu", "T6-S3");

            HasRow(dbt.List_GetCurrentList(), "Cari Hesap Kodu", "120 T6");
            HasRow(dbt.List_GetCurrentList(), "Cari Hesap Adı", "Müşteri T6");
            HasRow(dbt.List_GetAccountList(), "Muhasebe Hesap Adı", "Ad MUHHESAP");
            HasRow(dbt.List_GetStockList(), "Stok Kodu", "T6-STOK");
            HasRow(dbt.List_GetStockList(), "Birim", "ADET");
            // This test inserts no EXCRATT row for TL, while T6X comes only from the EXCRATT row
            // above; both must appear in the currency list.
            HasRow(dbt.List_GetCurrencyList(), "Para Birimi", "TL");
            HasRow(dbt.List_GetCurrencyList(), "Para Birimi", "T6X");
            HasRow(dbt.List_GetClientList(), "Tezgah Kodu", "T6-TZG");
            HasRow(dbt.GetMachineList(), "Tezgah Kodu", "T6-TZG");
            HasRow(dbt.List_GetMaintenanceClientList(), "Tezgah Kodu", "T6-TZG");
            HasRow(dbt.List_GetMouldList(), "Kalıp Kodu", "152T6");
            HasRow(dbt.List_GetOperationList(), "Operasyon Kodu", "T6-OP");
            HasRow(dbt.List_GetOperatorList(), "Personel Kodu", "T6-OPR");
            HasRow(dbt.List_GetEmployeeList(), "Personel Kodu", "T6-PRS");
            HasRow(dbt.List_GetEmployeeList(erp), "Personel Kodu", "T6-PRS");
            HasRow(dbt.List_GetCompetenceList(), "Yetkinlik Kodu", "T6-YTK");
            HasRow(dbt.List_GetContactList(), "Kontak No", "T6-KNT");
            HasRow(dbt.List_GetWarehouseList(), "Depo Kodu", "T6-DEPO");
            // The three work-order lookups all read the padded MMPS10E number and must return it
            // trimmed.
            HasRow(dbt.List_GetMPSList(), "İş Emri No", "T6-0001");
            HasRow(dbt.List_GetWorkOrderList(), "İş Emri No", "T6-0001");
            HasRow(dbt.List_GetWorkorderList(), "İş Emri No", "T6-0001");
            HasRow(dbt.List_GetPDKSRecordTypeList(), "Kayıt Tipi Kodu", "T6-GIR");
            // Select_GetRow takes a table and a WHERE condition and returns a row indexed by the
            // ERP column name rather than a caption.
            Assert.Equal("Stok T6", Convert.ToString(dbt.Select_GetRow("STOK00", "KOD = 'T6-STOK'")["AD"]));
        }

        /// <summary>
        /// Checks that ERP-side locks in D7WLOCK are reported with who holds them, and that
        /// Lock_AddLock_ERP records a Pelroto lock flagged as ERP.
        /// </summary>
        [Fact]
        public void ErpLocksAreReportedWithTheirHolderAndAddedAsErpLocks()
        {
            LogIn("erplock");
            // With no D7WLOCK row, the document is free and ResultBit is true.
            Assert.True(dbt.Lock_CheckLock_ERP("STOK19E", "T6-PL1").ResultBit);
            // The voucher is stored padded with leading spaces, yet the message below must show it
            // trimmed, and the slash date must come back with dashes.
            Erp("INSERT INTO D7WLOCK (LOCKDOC, LOCKVOUCHER, USERNAME, COMPUTER_NAME, LOCKTARIH, LOCKTIME) VALUES ('STOK19E', '    T6-PL1', 'AHMET', 'PC01', '2026/03/04', '10:20:30')");
            ResultModel locked = dbt.Lock_CheckLock_ERP("STOK19E", "T6-PL1");
            Assert.False(locked.ResultBit);
            Assert.Contains("Belge No : T6-PL1", locked.ResultStr);
            Assert.Contains("Kullanıcı : AHMET", locked.ResultStr);
            Assert.Contains("Tarih : 2026-03-04", locked.ResultStr);

            // The lock is written under the logged-in username, which is why the query below
            // filters on 'erplock'.
            Assert.True(dbt.Lock_AddLock_ERP("T6-ERPLOCK", "T6-PL1", "DIZAYN_Terminal_OrderList").ResultBit, "Lock_AddLock_ERP");
            Assert.Equal(true, env.Execute("Pelroto", "SELECT IsERP FROM LOCKS WHERE LockKey = 'T6-ERPLOCK' AND Username = 'erplock'"));
            // Once added, the key reads as held, so the ordinary check returns false.
            Assert.False(dbt.Lock_CheckLock("T6-ERPLOCK").ResultBit);
        }

        /// <summary>
        /// Checks that RunERPModule starts the ERP client on the focused grid row's record, passing
        /// the module, database and user but not the password.
        /// </summary>
        [Fact]
        public void RunERPModuleStartsTheErpClientOnTheFocusedRowsRecord()
        {
            LogIn("erpmodule");
            string log = Path.Combine(env.DataFolder, "D7APRUN.log");
            // The launched program inherits this variable and writes its command line to the file
            // it names. The finally block clears it so later launches do not log here.
            Environment.SetEnvironmentVariable("D7APRUN_LOG", log);
            // Ui.Reset clears the collected messages, so the Assert.Empty below sees only what
            // this launch produced.
            Ui.Reset();
            try
            {
                Ui.Run(() =>
                {
                    var table = new DataTable();
                    table.Columns.Add("Stok Kodu");
                    table.Rows.Add("T6-A");
                    // The trailing spaces check that the record value passed on is trimmed to
                    // "T6-B".
                    table.Rows.Add("T6-B  ");
                    var grid = new GridControl { Dock = DockStyle.Fill };
                    var view = new GridView();
                    grid.MainView = view;
                    grid.DataSource = table;
                    var form = new Form();
                    form.Controls.Add(grid);
                    form.Show();
                    // Row 1 is focused so that the check proves the focused row is used, not the
                    // first row.
                    view.FocusedRowHandle = 1;
                    // As the production analysis menu item "Stok Kartı" calls it.
                    new UsefulFunctions().RunERPModule(null, EventArgs.Empty, view, "Stok Kodu", "STOK00",
                        Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period);
                    form.Close();
                });
                // The program is started without being waited for, so the log file is polled every
                // 100 ms, for up to 30 seconds.
                var watch = Stopwatch.StartNew();
                while (!File.Exists(log) && watch.Elapsed < TimeSpan.FromSeconds(30)) Thread.Sleep(100);
            }
            finally
            {
                Environment.SetEnvironmentVariable("D7APRUN_LOG", null);
            }
            Assert.Empty(Ui.Messages);
            // Single fails on zero or several lines, so exactly one launch must have been logged.
            string line = File.ReadAllLines(log).Single();
            // The database name is built as _company_period, and the user comes from the company's
            // ERP connection.
            Assert.Contains("module=STOK00\trecord=T6-B\tdb=_DIZAYN_" + Seed.Period + "\tuser=erpuser", line);
            Assert.DoesNotContain("erppass", line);
        }

        /// <summary>
        /// The callers send through smtp.mail.example:465 with SSL; the host setting names the mail
        /// stand-in's port, and STARTTLS runs before the login.
        /// </summary>
        [Fact]
        public void SendMailDeliversTheMessageToTheMailServerOfTheHostSetting()
        {
            // StartMail returns the folder where the mail server saves each received message as an
            // .eml file.
            string dir = env.StartMail();
            string attachment = Path.Combine(env.DataFolder, "Degerlendirme.xlsx");
            File.WriteAllText(attachment, "T6");
            Ui.Reset();
            // The blank recipient " " must be skipped: the envelope below lists only the real To
            // address followed by the second list's address.
            bool sent = Ui.Run(() => new UsefulFunctions().SendMail("smtp.mail.example", 465, true, "erp@mail.example", "x", "erp@mail.example",
                new[] { "tedarikci@firma.example", " " }, new[] { "satinalma@mail.example" }, "Mart Ayı Tedarikçi Değerlendirmesi (T6)", "Değerlendirme ektedir.",
                new[] { attachment }, false, null));
            Assert.True(sent, string.Join("\n", Ui.Messages));
            // The folder may hold mail from other tests, so this test's message is picked by its
            // attachment name, and Single requires exactly one.
            string mail = Directory.GetFiles(dir, "*.eml").Select(File.ReadAllText).Single(m => m.Contains("Degerlendirme.xlsx"));
            Assert.Contains("X-Envelope-To: tedarikci@firma.example, satinalma@mail.example", mail);
        }

        /// <summary>
        /// IXRARIA_Planning posts its purchase suggestions as the "Order" DataSet's XML; the ERP
        /// services stand-in writes one purchase requisition and answers Success and Message.
        /// </summary>
        [Fact]
        public void SavePurchaseRequisitionWritesTheRequisitionTheScreenPosts()
        {
            // The company and a stock item with unit KG are seeded. The posted row carries no
            // unit, so the KG checked at the end can only come from STOK00.
            Seed.Company(env, "DIZAYN");
            Erp("INSERT INTO STOK00 (KOD, AD, AP10, IUNIT) VALUES ('T6-HAM', 'Hammadde T6', 1, 'KG')");
            int port = TestEnvironment.FreePort();
            string exe = Path.Combine(TestEnvironment.Root, "stubs", "ErpServices", "bin", "Debug", "net48", "ErpServices.exe");
            // The services run as a separate process against the ERP database on a free port.
            // StartAndWait returns only once that port accepts connections.
            Process services = StartAndWait("mono", $"\"{exe}\" --sql \"{env.ConnectionString(TestEnvironment.ErpDatabase)}\" --port {port}", port);
            try
            {
                // The DataSet name "Order" and the table name "InsertDetail" become the XML
                // element names of the posted body.
                var dsInsert = new DataSet("Order");
                var detail = new DataTable { TableName = "InsertDetail" };
                detail.Columns.Add("KOD");
                detail.Columns.Add("RTALEPEDILENTESTARIH");
                detail.Columns.Add("SF_MIKTAR", typeof(double));
                dsInsert.Tables.Add(detail);
                detail.Rows.Add("T6-HAM", "2026/04/10", 12.5);
                string xml;
                // WriteXml writes the rows without a schema, so the body holds only the Order and
                // InsertDetail elements with their values.
                using (var sw = new StringWriter()) { dsInsert.WriteXml(sw); xml = sw.ToString(); }

                string reply;
                using (var client = new WebClient { Encoding = Encoding.UTF8 })
                    reply = client.UploadString($"http://127.0.0.1:{port}/savepurchaserequisition", xml);
                var doc = new XmlDocument();
                doc.LoadXml(reply);
                // The reply is XML, and its first Success element must parse as true. The whole
                // reply is the failure message, so an error text shows up in the test output.
                Assert.True(Convert.ToBoolean(doc.GetElementsByTagName("Success")[0].InnerText.Trim()), reply);
                Assert.Contains("İç Satınalma Talebi", doc.GetElementsByTagName("Message")[0].InnerText);
            }
            finally
            {
                // The process is killed even if the request or an assertion fails, so the port and
                // process do not outlive the test.
                services.Kill();
            }
            // The saved quantity, the date text and the unit taken from STOK00 must all match the
            // single posted row.
            Assert.Equal(12.5, env.Execute(TestEnvironment.ErpDatabase, "SELECT SF_MIKTAR FROM SATINALMA_TALEP WHERE KOD = 'T6-HAM' AND SF_SF_UNIT = 'KG' AND RTALEPEDILENTESTARIH = '2026/04/10'"));
        }

        private static Process StartAndWait(string program, string arguments, int port)
        {
            // Output is redirected so that it does not mix into the test run.
            Process process = Process.Start(new ProcessStartInfo(program, arguments) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            // Empty handlers with asynchronous reading keep draining both pipes, so a chatty
            // program never blocks on a full buffer.
            process.OutputDataReceived += (s, e) => { };
            process.ErrorDataReceived += (s, e) => { };
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
            var watch = Stopwatch.StartNew();
            while (watch.Elapsed < TimeSpan.FromSeconds(30))
            {
                if (process.HasExited) throw new InvalidOperationException(program + " " + arguments + " stopped with " + process.ExitCode);
                // A connect that succeeds means the program is listening; the probe connection is
                // closed at once and the process is returned.
                try { using (new TcpClient("127.0.0.1", port)) return process; }
                catch (SocketException) { Thread.Sleep(100); }
            }
            // The program is killed before throwing, so a program that never listens does not keep
            // running after the test.
            process.Kill();
            throw new TimeoutException(program + " did not listen on " + port);
        }
    }
}
