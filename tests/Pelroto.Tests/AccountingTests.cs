/*
 * Drives the accounting and finance forms end to end against seeded ERP rows. The constructor
 * inserts accounts, ledger and current-account lines, cheques with their movements, inspections
 * and contacts, all with codes holding T7, and Dispose deletes them by that marker, so each test
 * starts from the same data. Each test opens a form through FromNavBar, sets its filter editors,
 * calls btnFilter_Click, then reads grid columns and clicks row popup menus built by RowMenu. Menu
 * items that start the ERP client are observed through ErpClientLine, and dialogs the forms open
 * are answered by the onDialog callback, which also records their grid data.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Pelroto.Forms;
using Xunit;

namespace Pelroto.Tests
{
    /// <summary>
    /// The ledger and current-account statements, the cheque movements and the
    /// current-account menus, each opened from Main's nav bar and driven through its handlers.
    /// </summary>
    [Collection("Pelroto")]
    public class AccountingTests : IDisposable
    {
        private readonly TestEnvironment env;
        /// <summary>
        /// Y is the seeded period and is used both as the year in the "{Y}/MM/DD" dates and inside
        /// database names.
        /// </summary>
        private static string Y => Seed.Period;
        /// <summary>
        /// Replaces the year in the ERP database name with the year before, so this relies on Y
        /// appearing in that name; if Y were 2025, the name holding 2025 becomes the one holding
        /// 2024.
        /// </summary>
        private static string PrevYearDb => TestEnvironment.ErpDatabase.Replace(Y, (Convert.ToInt32(Y) - 1).ToString());

        public AccountingTests(TestEnvironment env)
        {
            this.env = env;
            // T7-C1 is the customer that the sales lines and cheques belong to, and T7-C2 is the
            // supplier with the single purchase line.
            Erp("INSERT INTO CARI00 (KOD, AD, AP10, CODETYPE) VALUES ('T7-C1', 'Müşteri T7', 1, 'D'), ('T7-C2', 'Tedarikçi T7', 1, 'D')");
            // Registers ledger account 120.T7 under MUHHESAP alongside its name.
            Erp("INSERT INTO GECOUST (EVRAKNO, KOD, AD, AP10) VALUES ('MUHHESAP', '120.T7', 'Alıcılar T7', 1)");
            // The same five lines go into the ledger and the current-account table; the column
            // list is split so the third column is the ledger account or the current code, and the
            // first letter of the entry picks 120.T7/320.T7 or T7-C1/T7-C2.
            foreach (string table in new[] { "MUHA01T (EVRAKNO, TARIH, HESAPKODU", "CARI01T (EVRAKNO, TARIH, KOD" })
                Erp($@"INSERT INTO {table}, ACIKLAMA, MODUL, BORC, ALACAK, PARABIRIMI, KUR) VALUES
                    ('T7-F1', '{Y}/01/10', '{(table.StartsWith("M") ? "120.T7" : "T7-C1")}', 'Satış faturası', 'STOK70', 1000, 0, 'TL', 1),
                    ('T7-T1', '{Y}/01/20', '{(table.StartsWith("M") ? "120.T7" : "T7-C1")}', 'Tahsilat', 'CARI02', 0, 400, 'TL', 1),
                    ('T7-F2', '{Y}/02/05', '{(table.StartsWith("M") ? "120.T7" : "T7-C1")}', 'Satış faturası', 'STOK70', 250, 0, 'EUR', 35),
                    ('T7-F3', '{Y}/03/01', '{(table.StartsWith("M") ? "120.T7" : "T7-C1")}', 'Satış faturası', 'STOK70', 90, 0, 'TL', 1),
                    ('T7-F4', '{Y}/01/12', '{(table.StartsWith("M") ? "320.T7" : "T7-C2")}', 'Alış faturası', 'STOK74', 0, 700, 'TL', 1)");
            // Only T7-F1 gets a due date, before year end, so its 1000 is what the summary test
            // expects as the overdue balance.
            Erp($"UPDATE CARI01T SET VADETARIHI = '{Y}/02/10' WHERE EVRAKNO = 'T7-F1'");
            // Two cheque cards; CK2 is 1000 EUR at rate 30, which makes its TL weight 30000 in the
            // average-days check.
            Erp($@"INSERT INTO CKSN02E (KOD, CEKNO, BANKA, VADETARIHI, TUTAR, PARABIRIMI, KUR) VALUES
                ('T7-CK1', '100001', 'Ziraat', '{Y}/03/16', 5000, 'TL', 1), ('T7-CK2', '100002', 'Garanti', '{Y}/04/30', 1000, 'EUR', 30)");
            // B1 and B2 take both cheques from T7-C1 in January, B3 passes CK1 on to the supplier
            // in February, so CK1's history is B1 then B3.
            Erp($@"INSERT INTO CKSN02T (EVRAKNO, TARIH, KOD, ISLEM, VERENKOD, ALANKOD, MODUL) VALUES
                ('T7-B1', '{Y}/01/15', 'T7-CK1', 'Müşteriden Alınan', 'T7-C1', '101.T7', 'CKSN03'),
                ('T7-B2', '{Y}/01/31', 'T7-CK2', 'Müşteriden Alınan', 'T7-C1', '101.T7', 'CKSN03'),
                ('T7-B3', '{Y}/02/10', 'T7-CK1', 'Tedarikçiye Verilen', '101.T7', 'T7-C2', 'CKSN04')");
            // One inspection per current account, so filtering by T7-C1 leaves only waybill
            // T7-IRS1.
            Erp($@"INSERT INTO QVAL02E (EVRAKNO, KOD, CONTAINER_1, W_EVRAKNO_KOD, W_TARIH, CARIHESAPKODU) VALUES
                ('T7-GK1', 'T7-STK', 'GİRİŞ KONTROL', 'T7-IRS1', '{Y}/01/20', 'T7-C1'), ('T7-GK2', 'T7-STK', 'GİRİŞ KONTROL', 'T7-IRS2', '{Y}/01/21', 'T7-C2')");
            // One contact per current account, so the contact grid for T7-C1 has a single row.
            Erp("INSERT INTO KONTAKT0 (EVRAKNO, SIRKET_CH_KODU, MESLEK, SIRKET_EMAIL_1, AP10) VALUES ('T7-K1', 'T7-C1', 'Muhasebe', 'muhasebe@musteri.example', 1), ('T7-K2', 'T7-C2', 'Satış', 'satis@tedarikci.example', 1)");
        }

        /// <summary>The rows these tests made (codes holding "T7") go.</summary>
        public void Dispose()
        {
            // Each entry is "table.column"; splitting on the dot gives the table to delete from
            // and the key column matched against '%T7%'.
            foreach (string table in new[] { "CARI00.KOD", "GECOUST.KOD", "MUHA01T.EVRAKNO", "CARI01T.EVRAKNO", "CKSN02E.KOD", "CKSN02T.KOD", "KONTAKT0.EVRAKNO", "QVAL02E.EVRAKNO" })
                Erp($"DELETE FROM {table.Split('.')[0]} WHERE {table.Split('.')[1]} LIKE '%T7%'");
        }

        private void Erp(string sql) => env.Execute(TestEnvironment.ErpDatabase, sql);

        /// <summary>
        /// Forms whose name contains _AccountExtract sit under Accounting in the nav bar; all other
        /// forms sit under Finance.
        /// </summary>
        private void FromNavBar(string company, string form, Action<Form> inForm, Func<Form, DialogResult> onDialog = null) =>
            NavBar.FromNavBar(env, company, form.Contains("_AccountExtract") ? "Accounting" : "Finance", form, inForm, onDialog);

        /// <summary>Right-clicks the focused row on the column and returns the menu the form's handler built.</summary>
        internal static DXPopupMenu RowMenu(Form form, GridView view, string column)
        {
            // The handler reads the focused column to decide which items the menu gets, so it is
            // set before the event fires.
            view.FocusedColumn = view.Columns[column];
            var hit = new GridHitInfo();
            // The hit info's properties are set through reflection so it looks like a hit on a
            // cell of the focused row.
            typeof(GridHitInfo).GetProperty("HitTest").SetValue(hit, GridHitTest.RowCell);
            typeof(GridHitInfo).GetProperty("RowHandle").SetValue(hit, view.FocusedRowHandle);
            // A row menu at an empty point; the form's handler fills e.Menu, which is what this
            // method returns.
            var e = new PopupMenuShowingEventArgs(GridMenuType.Row, new GridViewMenu(view), hit, System.Drawing.Point.Empty);
            // The handler is found by name, the view's name plus _PopupMenuShowing.
            Ui.Call(form, view.Name + "_PopupMenuShowing", view, e);
            return e.Menu;
        }

        /// <summary>
        /// Single throws when the caption is missing or appears twice, failing the test on a wrong
        /// menu.
        /// </summary>
        internal static void Click(DXPopupMenu menu, string caption) => menu.Items.Single(i => i.Caption == caption).OnClick();

        /// <summary>
        /// Handles 0 to DataRowCount-1 are data rows, so group rows are left out and the values
        /// come in display order.
        /// </summary>
        private static object[] Column(GridView view, string column) =>
            Enumerable.Range(0, view.DataRowCount).Select(h => view.GetRowCellValue(h, column)).ToArray();

        /// <summary>Runs the ERP client stand-in through the action and returns the line it logged.</summary>
        internal static string ErpClientLine(Action action)
        {
            // A unique log name per call keeps two clicks from reading each other's line.
            string log = Path.Combine(Path.GetTempPath(), "D7APRUN-" + Guid.NewGuid().ToString("N") + ".log");
            // The variable is set on the test process, from which the ERP client started inside
            // the action can read it.
            Environment.SetEnvironmentVariable("D7APRUN_LOG", log);
            // The finally block clears the variable and deletes the log even when the action or
            // the read throws.
            try
            {
                action();
                var watch = Stopwatch.StartNew();
                while (!File.Exists(log) && watch.Elapsed < TimeSpan.FromSeconds(30)) Thread.Sleep(100);
                return File.ReadAllText(log);
            }
            finally { Environment.SetEnvironmentVariable("D7APRUN_LOG", null); File.Delete(log); }
        }

        [Fact]
        public void TheAccountExtractListsTheLedgerLinesUpToTheDateByMonthAndOpensTheDocument()
        {
            GridView gv = null;
            string line = null;
            object[] groups = null, balances = null;
            int groupIndex = -1;
            FromNavBar("DIZAYN", "DIZAYN_AccountExtract", form =>
            {
                // Filtering before an account is chosen must raise the message asserted below.
                Ui.Call(form, "btnFilter_Click", null, EventArgs.Empty);
                Ui.Field<GridLookUpEdit>(form, "glueAccount").EditValue = "120.T7";
                // February 28 leaves out T7-F3 of March 1, and T7-F4 is on another account, so
                // three rows remain.
                Ui.Field<DateEdit>(form, "deDate").EditValue = new DateTime(Convert.ToInt32(Y), 2, 28);
                Ui.Call(form, "btnFilter_Click", null, EventArgs.Empty);
                gv = Ui.Field<GridView>(form, "gvDIZAYN_AccountExtract");
                groups = Column(gv, "Ekstre Grubu");
                balances = Column(gv, "TL Bakiye");
                groupIndex = gv.Columns["Ekstre Grubu"].GroupIndex;
                gv.FocusedRowHandle = 0;
                // Row 0 is T7-F1, so its document opens with module STOK70 in the DIZAYN database
                // of year Y.
                line = ErpClientLine(() => Click(RowMenu(form, gv, "Belge No"), "Belgeyi Aç"));
            });
            Assert.Contains(Ui.Messages, m => m.Contains("Muhasebe Hesap Seçin"));
            Assert.Equal(new object[] { Y + "/01", Y + "/01", Y + "/02" }, groups);
            // Running balance: 1000, then 1000 - 400 = 600, then 600 + 250 = 850.
            Assert.Equal(new object[] { 1000.0, 600.0, 850.0 }, balances);
            Assert.Equal(0, groupIndex);
            Assert.Contains("module=STOK70\trecord=T7-F1\tdb=_DIZAYN_" + Y, line);
        }

        [Fact]
        public void TheGaldatraAccountExtractListsTheYearAndOpensTheAccountCard()
        {
            string line = null;
            int rows = -1;
            FromNavBar("GALDATRA", "GALDATRA_AccountExtract", form =>
            {
                Ui.Field<GridLookUpEdit>(form, "glueAccount").EditValue = "120.T7";
                // A year-end date keeps all four 120.T7 lines.
                Ui.Field<DateEdit>(form, "deDate").EditValue = new DateTime(Convert.ToInt32(Y), 12, 31);
                Ui.Call(form, "btnFilter_Click", null, EventArgs.Empty);
                var gv = Ui.Field<GridView>(form, "gvGALDATRA_AccountExtract");
                rows = gv.DataRowCount;
                gv.FocusedRowHandle = 0;
                // The account card opens module MUHA00 with the ledger code as the record.
                line = ErpClientLine(() => Click(RowMenu(form, gv, "Belge No"), "Muhasebe Hesap Kartı"));
            });
            Assert.Equal(4, rows);
            Assert.Contains("module=MUHA00\trecord=120.T7\tdb=_GALDATRA_" + Y, line);
        }

        [Fact]
        public void TheCurrentExtractListsTheAccountAndItsMenuOpensThePreviousYearsExtract()
        {
            // A null result from the lookup is taken to mean the previous year's database is
            // absent.
            if (env.Execute("master", "SELECT name FROM sys.databases WHERE name = @n", "@n", PrevYearDb) == null)
                env.Execute("master", "CREATE DATABASE " + PrevYearDb);
            // The schema scripts are split into batches on lines holding only GO, and empty
            // batches are skipped before each is run.
            foreach (string file in new[] { "10_tables.sql", "37_accounting.sql" })
                foreach (string batch in Regex.Split(File.ReadAllText(Path.Combine(TestEnvironment.Root, "003_Pelroto", "db", "erp", file)), @"^GO\s*$", RegexOptions.Multiline).Where(b => b.Trim().Length > 0))
                    env.Execute(PrevYearDb, batch);
            // A single prior-year line, which is all the previous year's extract is expected to
            // list.
            env.Execute(PrevYearDb, $"INSERT INTO CARI01T (EVRAKNO, TARIH, KOD, ACIKLAMA, MODUL, BORC, ALACAK) VALUES ('T7-OLD', '{Convert.ToInt32(Y) - 1}/12/20', 'T7-C1', 'Devir', 'STOK70', 300, 0)");
            object[] documents = null, previous = null;
            int[] groupSums = null;
            FromNavBar("DIZAYN", "DIZAYN_CurrentExtract", form =>
            {
                Ui.Field<GridLookUpEdit>(form, "glueCurrent").EditValue = "T7-C1";
                Ui.Field<DateEdit>(form, "deDate").EditValue = new DateTime(Convert.ToInt32(Y), 12, 31);
                Ui.Call(form, "btnFilter_Click", null, EventArgs.Empty);
                var gv = Ui.Field<GridView>(form, "gvDIZAYN_CurrentExtract");
                // The group summary count before a second filter, compared afterwards to see that
                // re-filtering adds none.
                int once = gv.GroupSummary.Count;
                Ui.Call(form, "btnFilter_Click", null, EventArgs.Empty);
                groupSums = new[] { once, gv.GroupSummary.Count };
                documents = Column(gv, "Belge No");
                gv.FocusedRowHandle = 0;
                // This item opens another DIZAYN_CurrentExtract as a dialog, whose grid the
                // callback reads.
                Click(RowMenu(form, gv, "Belge No"), "Önceki Yıl Cari Hesap Ekstresi");
            }, dialog =>
            {
                // Only the extract dialog is recorded; any other dialog is just answered OK.
                if (dialog.GetType().Name == "DIZAYN_CurrentExtract")
                    previous = Column(Ui.Field<GridView>(dialog, "gvDIZAYN_CurrentExtract"), "Belge No");
                return DialogResult.OK;
            });
            Assert.Equal(new object[] { "T7-F1", "T7-T1", "T7-F2", "T7-F3" }, documents);
            // A second filter keeps one group sum per column.
            Assert.Equal(groupSums[0], groupSums[1]);
            Assert.Equal(new object[] { "T7-OLD" }, previous);
        }

        /// <summary>
        /// The current extract's "Belgeyi Aç" and "Cari Hesap Kartı" start the ERP client from the
        /// share the code names (\\203.0.113.10\dinamo), where the start script lays the ERP folder's
        /// client stand-in.
        /// </summary>
        [Fact]
        public void TheCurrentExtractOpensTheDocumentAndTheAccountCardInTheErpClientOnItsShare()
        {
            string document = null, card = null;
            FromNavBar("DIZAYN", "DIZAYN_CurrentExtract", form =>
            {
                Ui.Field<GridLookUpEdit>(form, "glueCurrent").EditValue = "T7-C1";
                Ui.Field<DateEdit>(form, "deDate").EditValue = new DateTime(Convert.ToInt32(Y), 12, 31);
                Ui.Call(form, "btnFilter_Click", null, EventArgs.Empty);
                var gv = Ui.Field<GridView>(form, "gvDIZAYN_CurrentExtract");
                gv.FocusedRowHandle = 0;
                // The clicks run while the ERP client is set up on the share the form's code
                // names.
                TestEnvironment.WithErpClientOn(@"\\203.0.113.10\dinamo", () =>
                {
                    // Each click gets its own log file, so the document and the card lines are
                    // kept apart.
                    document = ErpClientLine(() => Click(RowMenu(form, gv, "Belge No"), "Belgeyi Aç"));
                    card = ErpClientLine(() => Click(RowMenu(form, gv, "Belge No"), "Cari Hesap Kartı"));
                });
            });
            Assert.DoesNotContain(Ui.Messages, m => m.Contains("ERP Modülü Açılamadı"));
            Assert.Contains("module=STOK70\trecord=T7-F1\tdb=_DIZAYN_" + Y, document);
            Assert.Contains("module=CARI00\trecord=T7-C1", card);
        }

        [Fact]
        public void TheGaldatraCurrentExtractRefusesAnEmptyAccountAndShowsTheRunningBalance()
        {
            object[] balances = null;
            int[] groupSums = null;
            FromNavBar("GALDATRA", "GALDATRA_CurrentExtract", form =>
            {
                // An empty current account must raise the message asserted below before the real
                // filter.
                Ui.Call(form, "btnFilter_Click", null, EventArgs.Empty);
                Ui.Field<GridLookUpEdit>(form, "glueCurrent").EditValue = "T7-C2";
                Ui.Field<DateEdit>(form, "deDate").EditValue = new DateTime(Convert.ToInt32(Y), 12, 31);
                Ui.Call(form, "btnFilter_Click", null, EventArgs.Empty);
                var gv = Ui.Field<GridView>(form, "gvGALDATRA_CurrentExtract");
                int once = gv.GroupSummary.Count;
                Ui.Call(form, "btnFilter_Click", null, EventArgs.Empty);
                groupSums = new[] { once, gv.GroupSummary.Count };
                balances = Column(gv, "TL Bakiye");
            });
            Assert.Contains(Ui.Messages, m => m.Contains("Cari Hesap Seçin"));
            // T7-C2 has only the 700 credit of T7-F4, so its single running balance is -700.
            Assert.Equal(new object[] { -700.0 }, balances);
            Assert.Equal(groupSums[0], groupSums[1]);
        }

        [Fact]
        public void TheCheckTransactionsGroupTheMovementsByPeriodAndShowTheFocusedCardsHistory()
        {
            object[] cards = null, periods = null, history = null, days = null;
            object average = null;
            FromNavBar("DIZAYN", "DIZAYN_CheckTransactions", form =>
            {
                Ui.Field<GridLookUpEdit>(form, "glueCurrent1").EditValue = "T7-C1";
                // January 1 to 31 takes B1 (15th) and B2 (31st) but not B3 of February 10.
                Ui.Field<DateEdit>(form, "deDate1").EditValue = new DateTime(Convert.ToInt32(Y), 1, 1);
                Ui.Field<DateEdit>(form, "deDate2").EditValue = new DateTime(Convert.ToInt32(Y), 1, 31);
                Ui.Call(form, "btnFilter_Click", null, EventArgs.Empty);
                var gv = Ui.Field<GridView>(form, "gvDIZAYN_CheckTransactions");
                cards = Column(gv, "Çek Kart No");
                periods = Column(gv, "Dönem");
                // Days from each movement date to its cheque's due date.
                days = Column(gv, "Fark (gün)");
                // The summary event is raised by hand with the column's summary item, and the
                // handler sets TotalValue.
                var total = new DevExpress.Data.CustomSummaryEventArgs { Item = gv.Columns["Fark (gün)"].SummaryItem };
                Ui.Call(form, "gvDIZAYN_CheckTransactions_CustomSummaryCalculate", gv, total);
                average = total.TotalValue;
                gv.FocusedRowHandle = Enumerable.Range(0, gv.DataRowCount).First(h => (string)gv.GetRowCellValue(h, "Çek Kart No") == "T7-CK1");
                // Pumping messages lets the focus change fill the detail grid with the focused
                // card's movements.
                Ui.Pump(100);
                history = Column(Ui.Field<GridView>(form, "gvDIZAYN_CheckTransactionsCheckCardDetails"), "Belge No");
            });
            Assert.Equal(new object[] { "T7-CK1", "T7-CK2" }, cards);
            Assert.Equal(new object[] { Y + "/01", Y + "/01" }, periods);
            int y = Convert.ToInt32(Y);
            // In a non-leap year these are 60 and 89 days, and the weighted average (60*5000 +
            // 89*30000) / 35000 = 84.86 rounds to 85.
            int days1 = (new DateTime(y, 3, 16) - new DateTime(y, 1, 15)).Days, days2 = (new DateTime(y, 4, 30) - new DateTime(y, 1, 31)).Days;
            Assert.Equal(new object[] { days1, days2 }, days);
            // Weighted by the TL amounts 5000 and 1000 EUR at 30.
            Assert.Equal(Convert.ToInt32((days1 * 5000.0 + days2 * 30000.0) / 35000), average);
            Assert.Equal(new object[] { "T7-B1", "T7-B3" }, history);
        }

        [Fact]
        public void TheCurrentAccountMenuOfAChequeShowsContactsBalanceInspectionsAndSendsTheConsensusMail()
        {
            // Mail sent during the test lands as .eml files in the returned folder.
            string mailFolder = env.StartMail();
            DataTable contacts = null, balance = null, inspections = null;
            string[] items = null;
            FromNavBar("GALDATRA", "GALDATRA_CheckTransactions", form =>
            {
                Ui.Call(form, "btnFilter_Click", null, EventArgs.Empty);
                var gv = Ui.Field<GridView>(form, "gvGALDATRA_CheckTransactions");
                // T7-B1's giving code is T7-C1 and its receiving code is 101.T7, so the two
                // columns can be checked separately.
                gv.FocusedRowHandle = Enumerable.Range(0, gv.DataRowCount).First(h => (string)gv.GetRowCellValue(h, "Belge No") == "T7-B1");
                // The menu depends on the clicked column: the receiving-code column offers only
                // the document.
                Assert.Equal(new[] { "Belgeyi Aç" }, RowMenu(form, gv, "Alan Hesap Kodu").Items.Select(i => i.Caption));
                DXPopupMenu menu = RowMenu(form, gv, "Veren Hesap Kodu");
                items = menu.Items.Select(i => i.Caption).ToArray();
                // Each click opens a dialog that the callback below sorts by its columns.
                Click(menu, "Kontakt Kartları");
                Click(menu, "Cari Özet");
                Click(menu, "Giriş Kontrol");
                Click(menu, "Mutabakat Maili Gönder");
            }, dialog =>
            {
                // Grid dialogs are told apart by a column only they have; the one with neither
                // column is the balance summary.
                if (dialog is GridForm grid)
                {
                    DataTable table = (DataTable)Ui.Field<GridControl>(grid, "gc").DataSource;
                    if (table.Columns.Contains("E-Posta")) contacts = table;
                    else if (table.Columns.Contains("Giriş Kontrol No")) inspections = table;
                    else balance = table;
                }
                // Yes also answers the mail confirmation question, so the consensus mail is sent.
                return DialogResult.Yes;
            });
            Assert.Equal(new[] { "Belgeyi Aç", "Cari Hesap Kartı", "Cari Ekstre", "Satınalma Siparişleri", "Satış Siparişleri", "Kontakt Kartları", "Satış Hareketleri",
                "Satınalma Hareketleri", "Giriş Kontrol", "Cari Özet", "Önceki Yıl Cari Hesap Ekstresi", "Mutabakat Maili Gönder" }, items);
            Assert.Equal("muhasebe@musteri.example", contacts.Rows.Cast<DataRow>().Single()["E-Posta"]);
            // T7-C1's lines give 1000 - 400 + 250 + 90 = 940 in TL.
            Assert.Equal(850.0 + 90.0, Convert.ToDouble(balance.Rows[0]["TL Bakiye"]));
            // Only T7-F1 carries a due date that has passed, so 1000 is overdue.
            Assert.Equal(1000.0, Convert.ToDouble(balance.Rows[0]["Vadesi Geçmiş TL Bakiye"]));
            Assert.Equal("T7-IRS1", inspections.Rows.Cast<DataRow>().Single()["İrsaliye No"]);
            Assert.Contains(Ui.Messages, m => m.Contains("Müşteri T7 için muhasebe@musteri.example adresine mutabakat maili gönderilsin mi?"));
            Assert.Contains(Ui.Messages, m => m.Contains("Mutabakat maili gönderildi."));
            // The sent mail is picked out by its envelope recipient among any other .eml files in
            // the folder.
            string mail = Directory.GetFiles(mailFolder, "*.eml").Select(File.ReadAllText).Single(m => m.Contains("X-Envelope-To: muhasebe@musteri.example"));
            Assert.Contains("X-Envelope-From: erp@mail.example", mail);
        }
    }
}
