/*
 * UI tests for the two sales-transaction screens, run against rows seeded into the ERP database.
 * SeedInvoices clears and re-inserts two customers, one stock with a euro price and rate, and
 * three invoice lines. Each test then opens a screen through NavBar.InForm. The first callback
 * drives the form, and the second answers every dialog the form opens. Values read from the grids
 * are kept in locals and asserted after the screen closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace Pelroto.Tests
{
    /// <summary>
    /// Tests in the same xUnit collection run one at a time and share the TestEnvironment fixture,
    /// so they can safely rewrite the same ERP tables.
    /// </summary>
    [Collection("Pelroto")]
    public class SalesTests
    {
        private readonly TestEnvironment env;
        public SalesTests(TestEnvironment env) { this.env = env; }

        /// <summary>Two customers' invoice lines of one stock, priced 3 EUR at 40 TL a EUR.</summary>
        private void SeedInvoices()
        {
            // Period is parsed as a year, and the year before it is bound as @y1 so the rows can
            // fall in two different years.
            string y = Seed.Period, y1 = (int.Parse(y) - 1).ToString();
            Action<string> erp = sql => env.Execute(TestEnvironment.ErpDatabase, sql, "@y", y, "@y1", y1);
            // Old rows with these codes are deleted first, so a rerun does not add duplicate
            // invoice lines or master records.
            erp("DELETE FROM STOK63T WHERE KOD = 'SA-S1'; DELETE FROM CARI00 WHERE KOD LIKE 'SA-M%'; DELETE FROM STOK00 WHERE KOD = 'SA-S1'; DELETE FROM STOK48T WHERE KOD = 'SA-S1'");
            erp("INSERT INTO CARI00 (KOD, AD, AP10) VALUES ('SA-M1', 'Müşteri Bir', 1), ('SA-M2', 'Müşteri İki', 1)");
            erp("INSERT INTO STOK00 (KOD, AD, AP10, IUNIT) VALUES ('SA-S1', 'Kapak', 1, 'AD')");
            // The price is valid only from January 1 of the previous year to December 31 of
            // Period, so a line dated outside that window is priced at zero.
            erp("INSERT INTO STOK48T (KOD, KRI_TARIH_1, KRI_TARIH_2, PRICE, PRICEUNIT) VALUES ('SA-S1', @y1 + '/01/01', @y + '/12/31', 3, 'EUR')");
            // The rate is inserted only when no EUR rate exists for that date, so an existing rate
            // in the database is kept.
            erp("IF NOT EXISTS (SELECT 1 FROM EXCRATT WHERE CODEFROM = 'EUR' AND EVRAKNOTARIH = @y1 + '/01/01') INSERT INTO EXCRATT (EVRAKNOTARIH, CODEFROM, KURS_1) VALUES (@y1 + '/01/01', 'EUR', 40)");
            erp(@"INSERT INTO STOK63T (EVRAKNO, TARIH, CARIHESAPKODU, EIRSALIYENO, SRNUM, KOD, SF_MIKTAR) VALUES
                  ('SAF001', @y + '/04/05', 'SA-M1', 'EFT001', 1, 'SA-S1', 10), ('SAF002', @y1 + '/04/07', 'SA-M1', 'EFT002', 1, 'SA-S1', 5),
                  ('SAF003', @y + '/04/09', 'SA-M2', '', 1, 'SA-S1', 1)");
        }

        /// <summary>
        /// Setting both ends of the customer range to the same code limits the filter to that one
        /// customer before the click handler runs.
        /// </summary>
        private static void FilterCustomer(Form form, string current)
        {
            Ui.Field<GridLookUpEdit>(form, "glueCurrent1").EditValue = current;
            Ui.Field<GridLookUpEdit>(form, "glueCurrent2").EditValue = current;
            Ui.Call(form, "btnFilter_Click", null, EventArgs.Empty);
        }

        /// <summary>
        /// DIZAYN_SalesTransactions lists the customer's invoice lines in TL and EURO, newest first; the
        /// monthly summary puts each year's amounts side by side. A range reaching back past Period-2
        /// still opens the daily, part and monthly summaries, without that older invoice.
        /// </summary>
        [Fact]
        public void SalesTransactionsListInvoicesAndMonthlySummary()
        {
            SeedInvoices();
            // Period minus 3 is older than the Period-2 limit the summaries cover, so this invoice
            // appears in the list but not in the monthly summary.
            int y3 = int.Parse(Seed.Period) - 3;
            env.Execute(TestEnvironment.ErpDatabase, "INSERT INTO STOK63T (EVRAKNO, TARIH, CARIHESAPKODU, EIRSALIYENO, SRNUM, KOD, SF_MIKTAR) VALUES ('SAF000', @d, 'SA-M1', '', 1, 'SA-S1', 2)", "@d", y3 + "/05/02");
            object[] docs = null, tl = null, euro = null, months = null, thisYear = null, lastYear = null;
            var titles = new List<string>();
            NavBar.InForm<Forms.Sections.Sales.DIZAYN_SalesTransactions>(env, "Sales", "DIZAYN_SalesTransactions", "sa_user", (main, form) =>
            {
                GridView view = Ui.Field<GridView>(form, "gvDIZAYN_SalesTransactions");
                // Moving the start date back to January 1 of that year keeps SAF000 inside the
                // filtered range.
                Ui.Field<DateEdit>(form, "deDate1").EditValue = new DateTime(y3, 1, 1);
                FilterCustomer(form, "SA-M1");
                docs = NavBar.Column(view, "Fatura No");
                tl = NavBar.Column(view, "TL Toplam Tutar");
                euro = NavBar.Column(view, "EURO Toplam Tutar");
                Ui.Call(form, "btnDailiySummary_Click", null, EventArgs.Empty);
                Ui.Call(form, "btnStockSummary_Click", null, EventArgs.Empty);
                Ui.Call(form, "btnMonthlySummary_Click", null, EventArgs.Empty);
            }, dialog =>
            {
                GridView summary = Ui.Field<GridView>(dialog, "gvDIZAYN_SalesTransactionsSummary");
                titles.Add(summary.ViewCaption);
                months = NavBar.Column(summary, "Ay");
                thisYear = NavBar.Column(summary, "Year0TL");
                lastYear = NavBar.Column(summary, "Year1EURO");
                return DialogResult.OK;
            });
            Assert.Equal(new object[] { "SAF001", "SAF002", "SAF000" }, docs);
            // 10 pieces × 3 EUR × 40 gives 1200 TL, and 5 pieces give 600 TL. SAF000 falls before
            // the price window, so it gets 0.
            Assert.Equal(new object[] { 1200.0, 600.0, 0.0 }, tl);
            Assert.Equal(new object[] { 30.0, 15.0, 0.0 }, euro);
            Assert.Equal(new[] { "GÜNLÜK SATIŞ ÖZETİ", "PARÇA SATIŞ ÖZETİ", "AYLIK SATIŞ ÖZETİ" }, titles);
            // Only the April row is expected, because the May invoice of Period-3 is left out of
            // the summary.
            Assert.Equal(new object[] { "Nisan" }, months);
            Assert.Equal(new object[] { 1200.0 }, thisYear);
            Assert.Equal(new object[] { 15.0 }, lastYear);
        }

        /// <summary>
        /// GALDATRA_SalesTransactions shows the other customer's line; a customer with no sales leaves
        /// the grid empty and the summaries open nothing.
        /// </summary>
        [Fact]
        public void GaldatraSalesTransactionsFilterAndEmptySummary()
        {
            SeedInvoices();
            object[] docs = null, names = null; int emptyRows = -1;
            var dialogs = new List<string>();
            NavBar.InForm<Forms.Sections.Sales.GALDATRA_SalesTransactions>(env, "Sales", "GALDATRA_SalesTransactions", "sa_user2", (main, form) =>
            {
                GridView view = Ui.Field<GridView>(form, "gvGALDATRA_SalesTransactions");
                FilterCustomer(form, "SA-M2");
                docs = NavBar.Column(view, "Fatura No");
                names = NavBar.Column(view, "Müşteri Cari Hesap Adı");
                // No customer SA-YOK is seeded, so the grid empties. The summary clicks that
                // follow must then open no dialog, which the empty dialogs list confirms.
                FilterCustomer(form, "SA-YOK");
                emptyRows = view.DataRowCount;
                Ui.Call(form, "btnMonthlySummary_Click", null, EventArgs.Empty);
                Ui.Call(form, "btnStockSummary_Click", null, EventArgs.Empty);
            }, dialog => { dialogs.Add(dialog.GetType().Name); return DialogResult.OK; });
            Assert.Equal(new object[] { "SAF003" }, docs);
            Assert.Equal(new object[] { "Müşteri İki" }, names);
            Assert.Equal(0, emptyRows);
            Assert.Empty(dialogs);
        }
    }
}
