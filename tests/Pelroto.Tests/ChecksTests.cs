/*
 * Seeds "T9" accounts, account movements, cheque cards and cheque movements into the ERP database
 * in the constructor, and removes them in Dispose. Each test drives one cheque screen of Main's
 * Finance group through its private fields and handlers with Ui.Field and Ui.Call. The first
 * lambda of FromNavBar works on the opened form and copies grid columns and label texts into
 * locals. The second acts only on the all-details dialog of that screen and answers OK to every
 * other dialog. Assertions run after the form is done, on the copied values.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Pelroto.Forms;
using Xunit;

namespace Pelroto.Tests
{
    /// <summary>
    /// The cheque screens (received and given cheque balance aging, received and given
    /// cheques side by side, and their detail screens), opened from Main's nav bar and driven
    /// through their handlers.
    /// </summary>
    [Collection("Pelroto")]
    public class ChecksTests : IDisposable
    {
        /// <summary>
        /// Shared environment from the "Pelroto" collection; Erp and FromNavBar reach the database
        /// and the application through it.
        /// </summary>
        private readonly TestEnvironment env;
        /// <summary>
        /// Date text relative to today in the yyyy/MM/dd pattern: Due(-60) is sixty days ago and
        /// Due(20) twenty days ahead. Because the seed moves with the run date, each cheque stays
        /// in the same aging period whatever day the tests run.
        /// </summary>
        private static string Due(int days) => DateTime.Today.AddDays(days).ToString("yyyy/MM/dd");

        public ChecksTests(TestEnvironment env)
        {
            this.env = env;
            // Two customers and one supplier. Every code holds "T9", so Dispose finds them again.
            Erp("INSERT INTO CARI00 (KOD, AD, AP10, CODETYPE) VALUES ('T9-C1', 'Müşteri T9-1', 1, 'D'), ('T9-C2', 'Müşteri T9-2', 1, 'D'), ('T9-S1', 'Tedarikçi T9', 1, 'D')");
            // Balances the screens add: T9-C1 owes 1500 (debit), T9-C2 has a 200 credit and T9-S1
            // an 800 credit. The asserted risks and labels below rest on these amounts.
            Erp($@"INSERT INTO CARI01T (EVRAKNO, TARIH, KOD, ACIKLAMA, MODUL, BORC, ALACAK, PARABIRIMI, KUR) VALUES
                ('T9-F1', '{Due(-60)}', 'T9-C1', 'Satış faturası', 'STOK70', 1500, 0, 'TL', 1),
                ('T9-T1', '{Due(-50)}', 'T9-C2', 'Tahsilat', 'CARI02', 0, 200, 'TL', 1),
                ('T9-F2', '{Due(-40)}', 'T9-S1', 'Alış faturası', 'STOK74', 0, 800, 'TL', 1)");
            // Cheques from T9-C1 due in 20 and 100 days, from T9-C2 due in 3 days and one that fell
            // due a year ago (left out by the due-date filter); CK2 was handed on to the bank; our own
            // cheque CK5 went to the supplier T9-S1.
            Erp($@"INSERT INTO CKSN02E (KOD, CEKNO, BANKA, VADETARIHI, TUTAR, PARABIRIMI, KUR) VALUES
                ('T9-CK1', '900001', 'Ziraat', '{Due(20)}', 3000, 'TL', 1), ('T9-CK2', '900002', 'Garanti', '{Due(100)}', 100, 'EUR', 30),
                ('T9-CK3', '900003', 'Akbank', '{Due(3)}', 1000, 'TL', 1), ('T9-CK4', '900004', 'Akbank', '{Due(-365)}', 700, 'TL', 1),
                ('T9-CK5', '900005', 'Halkbank', '{Due(40)}', 2500, 'TL', 1)");
            // The VERENKOD → ALANKOD pair moves each cheque. CK1–CK4 go from their customer into
            // portfolio 101.T9, B3 moves CK2 on to 102.T9, and B6 moves our CK5 from 101.T9 to
            // T9-S1. The details asserting CK2 under 102.T9 show that the latest movement sets a
            // cheque's portfolio.
            Erp($@"INSERT INTO CKSN02T (EVRAKNO, TARIH, KOD, ISLEM, VERENKOD, ALANKOD, MODUL) VALUES
                ('T9-B1', '{Due(-10)}', 'T9-CK1', 'Müşteriden Alınan', 'T9-C1', '101.T9', 'CKSN03'),
                ('T9-B2', '{Due(-9)}', 'T9-CK2', 'Müşteriden Alınan', 'T9-C1', '101.T9', 'CKSN03'),
                ('T9-B3', '{Due(-2)}', 'T9-CK2', 'Bankaya Tahsile', '101.T9', '102.T9', 'CKSN05'),
                ('T9-B4', '{Due(-8)}', 'T9-CK3', 'Müşteriden Alınan', 'T9-C2', '101.T9', 'CKSN03'),
                ('T9-B5', '{Due(-400)}', 'T9-CK4', 'Müşteriden Alınan', 'T9-C2', '101.T9', 'CKSN03'),
                ('T9-B6', '{Due(-1)}', 'T9-CK5', 'Tedarikçiye Verilen', '101.T9', 'T9-S1', 'CKSN04')");
        }

        /// <summary>The rows these tests made (codes holding "T9") go.</summary>
        public void Dispose()
        {
            // Each entry is "table.column", split on the dot. LIKE '%T9%' also removes rows a
            // single test adds (T9-S2, T9-CK50, T9-B7), along with any other row whose value in
            // that column holds T9.
            foreach (string table in new[] { "CARI00.KOD", "CARI01T.EVRAKNO", "CKSN02E.KOD", "CKSN02T.KOD" })
                Erp($"DELETE FROM {table.Split('.')[0]} WHERE {table.Split('.')[1]} LIKE '%T9%'");
        }

        /// <summary>
        /// Runs one SQL statement on the ERP database.
        /// </summary>
        private void Erp(string sql) => env.Execute(TestEnvironment.ErpDatabase, sql);

        /// <summary>
        /// Always opens the form from the "Finance" group. With no onDialog, the helper is left to
        /// answer dialogs itself.
        /// </summary>
        private void FromNavBar(string company, string form, Action<Form> inForm, Func<Form, DialogResult> onDialog = null) =>
            NavBar.FromNavBar(env, company, "Finance", form, inForm, onDialog);

        /// <summary>
        /// Reads one column over data rows 0 to DataRowCount−1 in display order, as boxed values.
        /// Group rows have negative handles and are left out.
        /// </summary>
        private static object[] Column(GridView view, string column) =>
            Enumerable.Range(0, view.DataRowCount).Select(h => view.GetRowCellValue(h, column)).ToArray();

        [Fact]
        public void TheGaldatraReceivedCheckAgingRanksTheAccountsByChequesWithRiskAndOpensTheDetailsByAccount()
        {
            // Locals filled inside the form lambda and checked only after the form is closed.
            object[] accounts = null, shares = null, risks = null, month0 = null, cards = null, portfolios = null;
            string riskLabel = null;
            object[] detailGroups = null, portfolioAverage = null;
            FromNavBar("GALDATRA", "GALDATRA_ReceivedCheckBalanceAging", form =>
            {
                var type = Ui.Field<GridLookUpEdit>(form, "glueReportType");
                // Filtering with no report type must be refused. The message is checked after the
                // form closes.
                type.EditValue = null;
                Ui.Call(form, "btnFilter_Click", null, EventArgs.Empty);
                type.EditValue = "Haftalık";
                // The range runs from T9-C1 to T9-C2 by code, so T9-S1 falls outside it.
                Ui.Field<GridLookUpEdit>(form, "glueCurrent1").EditValue = "T9-C1";
                Ui.Field<GridLookUpEdit>(form, "glueCurrent2").EditValue = "T9-C2";
                Ui.Call(form, "btnFilter_Click", null, EventArgs.Empty);
                var gv = Ui.Field<GridView>(form, "gvGALDATRA_ReceivedCheckBalanceAging");
                accounts = Column(gv, "Cari Hesap Kodu");
                // Shares are rounded to two decimals so they can be compared with 85.71 and 14.29.
                shares = Column(gv, "(%)").Select(v => (object)Math.Round(Convert.ToDouble(v), 2)).ToArray();
                risks = Column(gv, "Toplam Risk");
                month0 = Column(gv, "DONEM0");
                // Focusing row 1 and then row 0 makes the focus really change to T9-C1. The
                // focused-row handling then fills the details grid and the risk label, which a
                // single set to the current row might not trigger.
                gv.FocusedRowHandle = 1;
                gv.FocusedRowHandle = 0;
                // Pumped before reading, so the label and the details reflect the focus change.
                Ui.Pump(50);
                riskLabel = Ui.Field<LabelControl>(form, "lblTotalRisk").Text;
                var details = Ui.Field<GridView>(form, "gvGALDATRA_ReceivedCheckBalanceAgingDetails");
                // T9-C1's cheques in order: CK1 still in 101.T9, and CK2 in 102.T9 after its bank
                // movement.
                cards = Column(details, "Çek Kart No");
                portfolios = Column(details, "Portföy");
                Ui.Call(form, "btnAllDetailsCurrent_Click", null, EventArgs.Empty);
            }, dialog =>
            {
                // Only the received all-details dialog is inspected; any other dialog is closed
                // with OK as it is.
                if (dialog.GetType().Name != "GALDATRA_ReceivedCheckBalanceAging_AllDetails") return DialogResult.OK;
                var all = Ui.Field<GridView>(dialog, "gvGALDATRA_ReceivedCheckBalanceAging_AllDetails");
                detailGroups = Enumerable.Range(0, all.DataRowCount).Select(h => all.GetRowCellValue(h, "Cari Hesap Adı")).Distinct().ToArray();
                // Grouped under the account by portfolio too: T9-C1's 101.T9 group averages its one cheque's days.
                all.Columns["Portföy"].GroupIndex = 1;
                // Group row handles are −1, −2, … so the first ten are scanned for the 101.T9
                // group whose first data row belongs to Müşteri T9-1. First throws if no such
                // group is found, which fails the test.
                int group = Enumerable.Range(1, 10).Select(i => -i).First(h => all.IsGroupRow(h) && (string)all.GetGroupRowValue(h) == "101.T9"
                    && (string)all.GetRowCellValue(all.GetDataRowHandleByGroupRowHandle(h), "Cari Hesap Adı") == "Müşteri T9-1");
                // The custom-summary arguments for the "Fark (gün)" group summary of that group
                // are built by hand. The handler is then called directly, and its result lands in
                // TotalValue.
                var average = new DevExpress.Data.CustomSummaryEventArgs { Item = all.GroupSummary.Single(i => i.FieldName == "Fark (gün)"), IsGroupSummary = true, GroupRowHandle = group };
                Ui.Call(dialog, "gvGALDATRA_ReceivedCheckBalanceAging_AllDetails_CustomSummaryCalculate", all, average);
                // The group holds only CK1, so its average must equal that one row's Fark (gün),
                // converted to int for comparison.
                portfolioAverage = new[] { average.TotalValue, Convert.ToInt32(all.GetRowCellValue(all.GetDataRowHandleByGroupRowHandle(group), "Fark (gün)")) };
                return DialogResult.OK;
            });
            Assert.Contains(Ui.Messages, m => m.Contains("Rapor Türü Seçin."));
            // T9-C1: 3000 TL + 100 EUR at 30 = 6000 of 7000; T9-C2: 1000 (its year-old cheque is out).
            Assert.Equal(new object[] { "T9-C1", "T9-C2" }, accounts);
            // 6000 / 7000 = 85.714… → 85.71 and 1000 / 7000 = 14.285… → 14.29.
            Assert.Equal(new object[] { 85.71, 14.29 }, shares);
            // Risk adds the debit balance 1500 of T9-C1; T9-C2 owes nothing.
            Assert.Equal(new object[] { 7500.0, 1000.0 }, risks);
            // The label shows the focused T9-C1 row's risk in n2 format under the current culture,
            // followed by "TL".
            Assert.Equal(string.Format("{0:n2} TL", 7500.0), riskLabel);
            // Only T9-C2's cheque falls due in the first week.
            Assert.Equal(new object[] { 0.0, 1000.0 }, month0);
            // Only T9-C1's cheques, because the focus was left on row 0.
            Assert.Equal(new object[] { "T9-CK1", "T9-CK2" }, cards);
            Assert.Equal(new object[] { "101.T9", "102.T9" }, portfolios);
            // The dialog lists both accounts of the range, each once after Distinct.
            Assert.Equal(new object[] { "Müşteri T9-1", "Müşteri T9-2" }, detailGroups);
            Assert.Equal(portfolioAverage[1], portfolioAverage[0]);
        }

        [Fact]
        public void TheDizaynReceivedCheckAgingAgesTheChequesByMonthAndOpensTheDetailsByPortfolio()
        {
            object[] accounts = null, later = null, cheques = null;
            string balance = null;
            object[] portfolios = null;
            int[] sums = null;
            FromNavBar("DIZAYN", "DIZAYN_ReceivedCheckBalanceAging", form =>
            {
                Ui.Field<GridLookUpEdit>(form, "glueCurrent1").EditValue = "T9-C1";
                Ui.Field<GridLookUpEdit>(form, "glueCurrent2").EditValue = "T9-C2";
                // The second filter checks that filtering again adds no group summaries on top of
                // those already there (see the last assertion).
                Ui.Call(form, "btnFilter_Click", null, EventArgs.Empty);
                Ui.Call(form, "btnFilter_Click", null, EventArgs.Empty);
                var gv = Ui.Field<GridView>(form, "gvDIZAYN_ReceivedCheckBalanceAging");
                sums = GroupSums(gv, Ui.Field<GridView>(form, "gvDIZAYN_ReceivedCheckBalanceAgingDetails"));
                accounts = Column(gv, "Cari Hesap Kodu");
                // Index of the calendar month that lies 100 days ahead, counted from this month
                // and capped at 8, the last period. For example, 15 January + 100 days is 25
                // April: 0·12 + 4 − 1 = 3 → "DONEM3".
                later = Column(gv, "DONEM" + Math.Min(8, (DateTime.Today.AddDays(100).Year - DateTime.Today.Year) * 12 + DateTime.Today.AddDays(100).Month - DateTime.Today.Month));
                // Focus moves from row 0 to T9-C2, so the balance label and the cheque numbers
                // below are T9-C2's.
                gv.FocusedRowHandle = 1;
                Ui.Pump(50);
                balance = Ui.Field<LabelControl>(form, "lblCurrentReceiveBalance").Text;
                // Only 900003: T9-C2's year-old cheque 900004 is left out by the due-date filter.
                cheques = Column(Ui.Field<GridView>(form, "gvDIZAYN_ReceivedCheckBalanceAgingDetails"), "Çek No");
                Ui.Call(form, "btnAllDetailsBank_Click", null, EventArgs.Empty);
            }, dialog =>
            {
                if (dialog.GetType().Name != "DIZAYN_ReceivedCheckBalanceAging_AllDetails") return DialogResult.OK;
                var all = Ui.Field<GridView>(dialog, "gvDIZAYN_ReceivedCheckBalanceAging_AllDetails");
                // Distinct portfolios, sorted so the comparison does not depend on row order.
                portfolios = Enumerable.Range(0, all.DataRowCount).Select(h => all.GetRowCellValue(h, "Portföy")).Distinct().OrderBy(p => p).ToArray();
                return DialogResult.OK;
            });
            Assert.Equal(new object[] { "T9-C1", "T9-C2" }, accounts);
            // The 100-day cheque (100 EUR at 30: 3000 TL) lands in its calendar month counted from this one.
            Assert.Equal(new object[] { 3000.0, 0.0 }, later);
            // T9-C2 holds a credit balance of 200 and its one open cheque.
            Assert.Equal(string.Format("{0:n2} TL", 200.0), balance);
            Assert.Equal(new object[] { "900003" }, cheques);
            Assert.Equal(new object[] { "101.T9", "102.T9" }, portfolios);
            // After two filters, the main grid has no group summaries, and the details grid has
            // exactly one per numeric column.
            Assert.Equal(new[] { 0, sums[2] }, sums.Take(2));
        }

        /// <summary>
        /// After a second filter: the main grid's group sums, the details grid's, and the details
        /// grid's numeric columns, which each have one.
        /// </summary>
        private static int[] GroupSums(GridView main, GridView details) => new[] { main.GroupSummary.Count, details.GroupSummary.Count,
            details.Columns.Count(c => c.ColumnType == typeof(double) || c.ColumnType == typeof(decimal) || c.ColumnType == typeof(int)) };

        [Fact]
        public void TheGaldatraGivenCheckAgingAddsTheCreditBalanceToTheRiskAndOpensAllDetails()
        {
            object[] accounts = null, risks = null, cards = null;
            int detailRows = -1;
            FromNavBar("GALDATRA", "GALDATRA_GivenCheckBalanceAging", form =>
            {
                Ui.Field<GridLookUpEdit>(form, "glueCurrent1").EditValue = "T9-C1";
                // The range covers all three accounts, but only T9-S1 has a cheque given by us.
                Ui.Field<GridLookUpEdit>(form, "glueCurrent2").EditValue = "T9-S1";
                Ui.Call(form, "btnFilter_Click", null, EventArgs.Empty);
                var gv = Ui.Field<GridView>(form, "gvGALDATRA_GivenCheckBalanceAging");
                accounts = Column(gv, "Cari Hesap Kodu");
                risks = Column(gv, "Toplam Risk");
                cards = Column(Ui.Field<GridView>(form, "gvGALDATRA_GivenCheckBalanceAgingDetails"), "Çek Kart No");
                Ui.Call(form, "btnAllDetails_Click", null, EventArgs.Empty);
            }, dialog =>
            {
                if (dialog.GetType().Name != "GALDATRA_GivenCheckBalanceAging_AllDetails") return DialogResult.OK;
                // One row: CK5 is the only cheque given.
                detailRows = Ui.Field<GridView>(dialog, "gvGALDATRA_GivenCheckBalanceAging_AllDetails").DataRowCount;
                return DialogResult.OK;
            });
            // Only T9-S1 took a cheque from us: 2500 plus its credit balance 800.
            Assert.Equal(new object[] { "T9-S1" }, accounts);
            // 2500 for CK5 plus the 800 credit balance of T9-S1.
            Assert.Equal(new object[] { 3300.0 }, risks);
            Assert.Equal(new object[] { "T9-CK5" }, cards);
            Assert.Equal(1, detailRows);
        }

        [Fact]
        public void TheGaldatraReceivedAndGivenChecksShowBothSidesWithTheirSharesAndOpenTheDetailsByMonth()
        {
            object[] accounts = null, received = null, given = null, receivedShares = null, givenShares = null;
            int detailRows = -1;
            FromNavBar("GALDATRA", "GALDATRA_ReceivedAndGivenChecks", form =>
            {
                Ui.Field<GridLookUpEdit>(form, "glueCurrent1").EditValue = "T9-C1";
                // The range T9-C1 to T9-S1 brings in both customers and the supplier, so both
                // sides appear in one grid.
                Ui.Field<GridLookUpEdit>(form, "glueCurrent2").EditValue = "T9-S1";
                Ui.Call(form, "btnFilter_Click", null, EventArgs.Empty);
                var gv = Ui.Field<GridView>(form, "gvGALDATRA_ReceivedAndGivenChecks");
                accounts = Column(gv, "Cari Hesap Kodu");
                received = Column(gv, "Toplam Çek TL Tutar (Alınan)");
                given = Column(gv, "Toplam Çek TL Tutar (Verilen)");
                // DBNull passes through unrounded, because an account with no received cheques
                // holds DBNull in this column.
                receivedShares = Column(gv, "Alınan (%)").Select(v => v is DBNull ? v : Math.Round(Convert.ToDouble(v), 2)).ToArray();
                givenShares = Column(gv, "Verilen (%)");
                // With a cheque's picture shown, a double-click looks for the focused cheque's image file.
                Ui.Pump(50);
                var picture = Ui.Field<PictureEdit>(form, "peCheck1");
                // A 1×1 bitmap makes the picture edit hold an image, so the double-click handler
                // goes on to look up the focused cheque's file.
                picture.Image = new System.Drawing.Bitmap(1, 1);
                Ui.Call(form, "peCheck1_MouseDoubleClick", picture, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
                Ui.Call(form, "btnAllDetails_Click", null, EventArgs.Empty);
            }, dialog =>
            {
                if (dialog.GetType().Name != "GALDATRA_ReceivedAndGivenChecks_AllDetails") return DialogResult.OK;
                detailRows = Ui.Field<GridView>(dialog, "gvGALDATRA_ReceivedAndGivenChecks_AllDetails").DataRowCount;
                return DialogResult.OK;
            });
            Assert.Equal(new object[] { "T9-C1", "T9-C2", "T9-S1" }, accounts);
            // T9-C1: 3000 + 100 EUR × 30 = 6000. T9-C2: 1000. T9-S1 received nothing.
            Assert.Equal(new object[] { 6000.0, 1000.0, DBNull.Value }, received);
            Assert.Equal(new object[] { DBNull.Value, DBNull.Value, 2500.0 }, given);
            Assert.Equal(new object[] { 85.71, 14.29, DBNull.Value }, receivedShares);
            // T9-S1 is the only account with given cheques, so its share is exactly 100 and needs
            // no rounding.
            Assert.Equal(new object[] { DBNull.Value, DBNull.Value, 100.0 }, givenShares);
            // Four rows: CK1, CK2, CK3 and CK5. CK4 is left out by the due-date filter.
            Assert.Equal(4, detailRows);
        }

        [Fact]
        public void TheDizaynReceivedAndGivenChecksRefuseAnEmptyReportTypeAndAgeBothSidesByWeek()
        {
            object[] received0 = null, given = null, portfolios = null;
            string[] items = null;
            FromNavBar("DIZAYN", "DIZAYN_ReceivedAndGivenChecks", form =>
            {
                var type = Ui.Field<GridLookUpEdit>(form, "glueReportType");
                type.EditValue = null;
                // Refused first with the report type cleared, as on the other weekly screen.
                Ui.Call(form, "btnFilter_Click", null, EventArgs.Empty);
                type.EditValue = "Haftalık";
                // The range T9-C2 to T9-S1 holds one received account and one given account.
                Ui.Field<GridLookUpEdit>(form, "glueCurrent1").EditValue = "T9-C2";
                Ui.Field<GridLookUpEdit>(form, "glueCurrent2").EditValue = "T9-S1";
                Ui.Call(form, "btnFilter_Click", null, EventArgs.Empty);
                var gv = Ui.Field<GridView>(form, "gvDIZAYN_ReceivedAndGivenChecks");
                received0 = Column(gv, "ALINANDONEM0");
                // Integer division: 40 / 7 = 5 → "VERILENDONEM5", the sixth week (days 35–41),
                // which holds day 40.
                given = Column(gv, "VERILENDONEM" + (40 / 7));
                // A right-click on an account row offers its current-account items.
                var hit = new DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo();
                // The hit info's HitTest and RowHandle are set by reflection. The result reads as
                // a right-click on a cell of the focused row, the case the handler fills with row
                // items.
                typeof(DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo).GetProperty("HitTest").SetValue(hit, DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell);
                typeof(DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo).GetProperty("RowHandle").SetValue(hit, gv.FocusedRowHandle);
                var menu = new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs(DevExpress.XtraGrid.Views.Grid.GridMenuType.Row, new DevExpress.XtraGrid.Views.Grid.GridViewMenu(gv), hit, System.Drawing.Point.Empty);
                Ui.Call(form, "gvDIZAYN_ReceivedAndGivenChecks_PopupMenuShowing", gv, menu);
                // Captions of the menu items the handler added to the row menu.
                items = menu.Menu.Items.Select(i => i.Caption).ToArray();
                Ui.Call(form, "btnAllDetailsBank_Click", null, EventArgs.Empty);
            }, dialog =>
            {
                if (dialog.GetType().Name != "DIZAYN_ReceivedAndGivenChecks_AllDetails") return DialogResult.OK;
                var all = Ui.Field<GridView>(dialog, "gvDIZAYN_ReceivedAndGivenChecks_AllDetails");
                portfolios = Enumerable.Range(0, all.DataRowCount).Select(h => all.GetRowCellValue(h, "Portföy")).Distinct().OrderBy(p => p).ToArray();
                return DialogResult.OK;
            });
            Assert.Contains(Ui.Messages, m => m.Contains("Rapor Türü Seçin."));
            // T9-C2's cheque falls due in the first week; ours to T9-S1 in the sixth (day 40).
            Assert.Equal(new object[] { 1000.0, 0.0 }, received0);
            Assert.Equal(new object[] { 0.0, 2500.0 }, given);
            // CK3 is held in 101.T9, and CK5's holder is T9-S1. The two are sorted for comparison.
            Assert.Equal(new object[] { "101.T9", "T9-S1" }, portfolios);
            Assert.Contains("Cari Ekstre", items);
        }

        [Fact]
        public void TheDizaynGivenCheckAgingShowsTheFocusedAccountsRiskAndTheChequesHistory()
        {
            string risk = null;
            object[] history = null;
            int detailRows = -1;
            int[] sums = null;
            // Our cheque CK50, whose number holds CK5's, went to another supplier.
            Erp("INSERT INTO CARI00 (KOD, AD, AP10, CODETYPE) VALUES ('T9-S2', 'Tedarikçi T9-2', 1, 'D')");
            Erp($"INSERT INTO CKSN02E (KOD, CEKNO, BANKA, VADETARIHI, TUTAR, PARABIRIMI, KUR) VALUES ('T9-CK50', '900050', 'Halkbank', '{Due(50)}', 100, 'TL', 1)");
            Erp($"INSERT INTO CKSN02T (EVRAKNO, TARIH, KOD, ISLEM, VERENKOD, ALANKOD, MODUL) VALUES ('T9-B7', '{Due(-1)}', 'T9-CK50', 'Tedarikçiye Verilen', '101.T9', 'T9-S2', 'CKSN04')");
            FromNavBar("DIZAYN", "DIZAYN_GivenCheckBalanceAging", form =>
            {
                // No range is set, so the filter spans every account; it runs twice for the
                // group-summary check.
                Ui.Call(form, "btnFilter_Click", null, EventArgs.Empty);
                Ui.Call(form, "btnFilter_Click", null, EventArgs.Empty);
                var gv = Ui.Field<GridView>(form, "gvDIZAYN_GivenCheckBalanceAging");
                sums = GroupSums(gv, Ui.Field<GridView>(form, "gvDIZAYN_GivenCheckBalanceAgingDetails"));
                // T9-S1's row is found by code, because its position depends on the other accounts
                // in the database.
                int row = Enumerable.Range(0, gv.DataRowCount).First(h => (string)gv.GetRowCellValue(h, "Cari Hesap Kodu") == "T9-S1");
                // Another row is focused first, so the next assignment is a real focus change even
                // when T9-S1 is row 0.
                gv.FocusedRowHandle = row == 0 ? 1 : 0;
                gv.FocusedRowHandle = row;
                Ui.Pump(50);
                risk = Ui.Field<LabelControl>(form, "lblTotalRisk").Text;
                // The cheque-card history of the focused account's cheque: only CK5's movement B6,
                // not CK50's B7.
                history = Column(Ui.Field<GridView>(form, "gvDIZAYN_GivenCheckBalanceAgingCheckCardDetails"), "Belge No");
                Ui.Call(form, "btnAllDetails_Click", null, EventArgs.Empty);
            }, dialog =>
            {
                if (dialog.GetType().Name != "DIZAYN_GivenCheckBalanceAging_AllDetails") return DialogResult.OK;
                var all = Ui.Field<GridView>(dialog, "gvDIZAYN_GivenCheckBalanceAging_AllDetails");
                // Only T9-S1's rows are counted; rows of other accounts are ignored.
                detailRows = Enumerable.Range(0, all.DataRowCount).Count(h => (string)all.GetRowCellValue(h, "Cari Hesap Kodu") == "T9-S1");
                return DialogResult.OK;
            });
            // 2500 for CK5 plus the 800 credit balance, in n2 format followed by "TL".
            Assert.Equal(string.Format("{0:n2} TL", 3300.0), risk);
            Assert.Equal(new object[] { "T9-B6" }, history);
            Assert.Equal(1, detailRows);
            Assert.Equal(new[] { 0, sums[2] }, sums.Take(2));
        }
    }
}
