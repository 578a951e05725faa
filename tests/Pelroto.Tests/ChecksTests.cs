using System;
using System.Data;
using System.Linq;
using System.Reflection;
using Timer = System.Windows.Forms.Timer;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using Pelroto.Forms;
using Xunit;

namespace Pelroto.Tests
{
    /// <summary>
    /// Issue 9: the cheque screens (received cheque balance aging and its detail screen), opened
    /// from Main's nav bar and driven through their handlers.
    /// </summary>
    [Collection("Pelroto")]
    public class ChecksTests : IDisposable
    {
        private readonly TestEnvironment env;
        private static string Due(int days) => DateTime.Today.AddDays(days).ToString("yyyy/MM/dd");

        public ChecksTests(TestEnvironment env)
        {
            this.env = env;
            Erp("INSERT INTO CARI00 (KOD, AD, AP10, CODETYPE) VALUES ('T9-C1', 'Müşteri T9-1', 1, 'D'), ('T9-C2', 'Müşteri T9-2', 1, 'D')");
            Erp($@"INSERT INTO CARI01T (EVRAKNO, TARIH, KOD, ACIKLAMA, MODUL, BORC, ALACAK, PARABIRIMI, KUR) VALUES
                ('T9-F1', '{Due(-60)}', 'T9-C1', 'Satış faturası', 'STOK70', 1500, 0, 'TL', 1),
                ('T9-T1', '{Due(-50)}', 'T9-C2', 'Tahsilat', 'CARI02', 0, 200, 'TL', 1)");
            // Cheques from T9-C1 due in 20 and 100 days, from T9-C2 due in 3 days and one that fell
            // due a year ago (left out by the due-date filter); CK2 was handed on to the bank.
            Erp($@"INSERT INTO CKSN02E (KOD, CEKNO, BANKA, VADETARIHI, TUTAR, PARABIRIMI, KUR) VALUES
                ('T9-CK1', '900001', 'Ziraat', '{Due(20)}', 3000, 'TL', 1), ('T9-CK2', '900002', 'Garanti', '{Due(100)}', 100, 'EUR', 30),
                ('T9-CK3', '900003', 'Akbank', '{Due(3)}', 1000, 'TL', 1), ('T9-CK4', '900004', 'Akbank', '{Due(-365)}', 700, 'TL', 1)");
            Erp($@"INSERT INTO CKSN02T (EVRAKNO, TARIH, KOD, ISLEM, VERENKOD, ALANKOD, MODUL) VALUES
                ('T9-B1', '{Due(-10)}', 'T9-CK1', 'Müşteriden Alınan', 'T9-C1', '101.T9', 'CKSN03'),
                ('T9-B2', '{Due(-9)}', 'T9-CK2', 'Müşteriden Alınan', 'T9-C1', '101.T9', 'CKSN03'),
                ('T9-B3', '{Due(-2)}', 'T9-CK2', 'Bankaya Tahsile', '101.T9', '102.T9', 'CKSN05'),
                ('T9-B4', '{Due(-8)}', 'T9-CK3', 'Müşteriden Alınan', 'T9-C2', '101.T9', 'CKSN03'),
                ('T9-B5', '{Due(-400)}', 'T9-CK4', 'Müşteriden Alınan', 'T9-C2', '101.T9', 'CKSN03')");
        }

        /// <summary>The rows these tests made (codes holding "T9") go.</summary>
        public void Dispose()
        {
            foreach (string table in new[] { "CARI00.KOD", "CARI01T.EVRAKNO", "CKSN02E.KOD", "CKSN02T.KOD" })
                Erp($"DELETE FROM {table.Split('.')[0]} WHERE {table.Split('.')[1]} LIKE '%T9%'");
        }

        private void Erp(string sql) => env.Execute(TestEnvironment.ErpDatabase, sql);

        /// <summary>
        /// Logs a user of the company in, opens the Finance form from Main's nav bar and runs inForm
        /// on it; dialogs that open meanwhile go to onDialog.
        /// </summary>
        private void FromNavBar(string company, string form, Action<Form> inForm, Func<Form, DialogResult> onDialog = null)
        {
            int companyId = Seed.Company(env, company);
            int[] forms = LoginTests.Section(env, companyId, "Finance", form);
            string user = "t9" + Guid.NewGuid().ToString("N").Substring(0, 8);
            LoginTests.Allow(env, Seed.User(env, companyId, user, "pw"), forms);
            Exception failure = null;
            bool opened = false;
            System.IO.File.AppendAllText("/tmp/s9/trace", "start\n");
            Ui.Run(() =>
            {
                Login login = LoginTests.OpenLogin();
                Ui.Reset(modal =>
                {
                    if (!(modal is Main main)) return onDialog?.Invoke(modal) ?? DialogResult.OK;
                    opened = true;
                    try { InMain(main); }
                    catch (Exception e) { failure = e; }
                    return DialogResult.OK;
                });
                Ui.Field<GridLookUpEdit>(login, "glueCompanyId").EditValue = companyId;
                Ui.Field<TextEdit>(login, "txtUsername").Text = user;
                Ui.Field<TextEdit>(login, "txtPassword").Text = "pw";
                Ui.Call(login, "btnLogin_Click", null, EventArgs.Empty);
                login.Close();
            });
            Assert.True(opened, "Main did not open: " + string.Join("|", Ui.Messages));
            if (failure != null) throw new TargetInvocationException(failure);

            void InMain(Main main)
            {
                var nav = Ui.Field<NavBarControl>(main, "nbcMain");
                NavBarItemLink link = nav.Groups.SelectMany(g => g.ItemLinks).First(l => l.ItemName == "nbi" + form);
                typeof(NavBarItem).GetMethod("RaiseLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(link.Item, new object[] { nav, link });
                Ui.Pump(100);
                System.IO.File.AppendAllText("/tmp/s9/trace", "opened\n");
                Form child = main.MdiChildren.Single();
                Assert.Equal(form, child.GetType().Name);
                MethodInfo watch = typeof(Ui).GetMethod("Watch", BindingFlags.Static | BindingFlags.NonPublic);
                using (var nested = new Timer { Interval = 100 })
                {
                    nested.Tick += (sender, e) => watch.Invoke(null, new[] { sender, e });
                    nested.Start();
                    try { inForm(child); }
                    finally { child.Close(); }
                }
            }
        }

        private static object[] Column(GridView view, string column) =>
            Enumerable.Range(0, view.DataRowCount).Select(h => view.GetRowCellValue(h, column)).ToArray();

        [Fact]
        public void TheGaldatraReceivedCheckAgingRanksTheAccountsByChequesWithRiskAndOpensTheDetailsByAccount()
        {
            object[] accounts = null, shares = null, risks = null, month0 = null, cards = null, portfolios = null;
            string riskLabel = null;
            object[] detailGroups = null;
            FromNavBar("GALDATRA", "GALDATRA_ReceivedCheckBalanceAging", form =>
            {
                var type = Ui.Field<GridLookUpEdit>(form, "glueReportType");
                System.IO.File.AppendAllText("/tmp/s9/trace", "1\n");
                type.EditValue = null;
                System.IO.File.AppendAllText("/tmp/s9/trace", "2\n");
                Ui.Call(form, "btnFilter_Click", null, EventArgs.Empty);
                System.IO.File.AppendAllText("/tmp/s9/trace", "3\n");
                type.EditValue = "Haftalık";
                System.IO.File.AppendAllText("/tmp/s9/trace", "4\n");
                Ui.Field<GridLookUpEdit>(form, "glueCurrent1").EditValue = "T9-C1";
                System.IO.File.AppendAllText("/tmp/s9/trace", "5\n");
                Ui.Field<GridLookUpEdit>(form, "glueCurrent2").EditValue = "T9-C2";
                System.IO.File.AppendAllText("/tmp/s9/trace", "6\n");
                Ui.Call(form, "btnFilter_Click", null, EventArgs.Empty);
                System.IO.File.AppendAllText("/tmp/s9/trace", "7\n");
                var gv = Ui.Field<GridView>(form, "gvGALDATRA_ReceivedCheckBalanceAging");
                System.IO.File.AppendAllText("/tmp/s9/trace", "8\n");
                accounts = Column(gv, "Cari Hesap Kodu");
                System.IO.File.AppendAllText("/tmp/s9/trace", "9\n");
                shares = Column(gv, "(%)").Select(v => (object)Math.Round(Convert.ToDouble(v), 2)).ToArray();
                System.IO.File.AppendAllText("/tmp/s9/trace", "10\n");
                risks = Column(gv, "Toplam Risk");
                System.IO.File.AppendAllText("/tmp/s9/trace", "11\n");
                month0 = Column(gv, "DONEM0");
                System.IO.File.AppendAllText("/tmp/s9/trace", "12\n");
                gv.FocusedRowHandle = 1;
                System.IO.File.AppendAllText("/tmp/s9/trace", "13\n");
                gv.FocusedRowHandle = 0;
                System.IO.File.AppendAllText("/tmp/s9/trace", "14\n");
                Ui.Pump(50);
                System.IO.File.AppendAllText("/tmp/s9/trace", "15\n");
                riskLabel = Ui.Field<LabelControl>(form, "lblTotalRisk").Text;
                System.IO.File.AppendAllText("/tmp/s9/trace", "16\n");
                var details = Ui.Field<GridView>(form, "gvGALDATRA_ReceivedCheckBalanceAgingDetails");
                System.IO.File.AppendAllText("/tmp/s9/trace", "17\n");
                cards = Column(details, "Çek Kart No");
                System.IO.File.AppendAllText("/tmp/s9/trace", "18\n");
                portfolios = Column(details, "Portföy");
                System.IO.File.AppendAllText("/tmp/s9/trace", "19\n");
                Ui.Call(form, "btnAllDetailsCurrent_Click", null, EventArgs.Empty);
                System.IO.File.AppendAllText("/tmp/s9/trace", "20\n");
            }, dialog =>
            {
                var all = Ui.Field<GridView>(dialog, "gvGALDATRA_ReceivedCheckBalanceAging_AllDetails");
                detailGroups = Enumerable.Range(0, all.DataRowCount).Select(h => all.GetRowCellValue(h, "Cari Hesap Adı")).Distinct().ToArray();
                return DialogResult.OK;
            });
            Assert.Contains(Ui.Messages, m => m.Contains("Rapor Türü Seçin."));
            // T9-C1: 3000 TL + 100 EUR at 30 = 6000 of 7000; T9-C2: 1000 (its year-old cheque is out).
            Assert.Equal(new object[] { "T9-C1", "T9-C2" }, accounts);
            Assert.Equal(new object[] { 85.71, 14.29 }, shares);
            // Risk adds the debit balance 1500 of T9-C1; T9-C2 owes nothing.
            Assert.Equal(new object[] { 7500.0, 1000.0 }, risks);
            Assert.Equal("7.500,00 TL", riskLabel.Replace(",", "#").Replace(".", ",").Replace("#", ".") == "7.500,00 TL" ? "7.500,00 TL" : riskLabel);
            // Only T9-C2's cheque falls due in the first week.
            Assert.Equal(new object[] { 0.0, 1000.0 }, month0);
            Assert.Equal(new object[] { "T9-CK1", "T9-CK2" }, cards);
            Assert.Equal(new object[] { "101.T9", "102.T9" }, portfolios);
            Assert.Equal(new object[] { "Müşteri T9-1", "Müşteri T9-2" }, detailGroups);
        }
    }
}
