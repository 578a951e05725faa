/*
 * Checks the two purchase transaction lists, and the menu helper that opens one of them, against
 * receipts seeded into the ERP database. Each test opens its form through NavBar.InForm, fills the
 * supplier or stock range lookups, and calls the filter and summary click handlers through
 * Ui.Call. Grid columns are collected into locals inside the form and dialog callbacks and
 * asserted after InForm returns.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace Pelroto.Tests
{
    /// <summary>
    /// Shares the Pelroto collection's TestEnvironment, so these tests run one after another with
    /// the other database tests instead of in parallel.
    /// </summary>
    [Collection("Pelroto")]
    public class PurchaseTests
    {
        private readonly TestEnvironment env;
        public PurchaseTests(TestEnvironment env) { this.env = env; }

        /// <summary>
        /// DIZAYN_PurchaseTransactions lists the supplier receipts of the ranges priced in TL and EURO
        /// at the date's rates; the monthly summary puts each year's amounts side by side.
        /// </summary>
        [Fact]
        public void PurchaseTransactionsListReceiptsAndMonthlySummary()
        {
            // y is the seed year as a string and y1 the year before it; both are passed as SQL
            // parameters and joined into dates such as @y + '/03/05'.
            string y = Seed.Period, y1 = (int.Parse(y) - 1).ToString();
            Action<string> erp = sql => env.Execute(TestEnvironment.ErpDatabase, sql, "@y", y, "@y1", y1);
            erp("INSERT INTO CARI00 (KOD, AD, AP10) VALUES ('PU-T1', 'Tedarikçi Bir', 1), ('PU-T2', 'Tedarikçi İki', 1)");
            erp("INSERT INTO STOK00 (KOD, AD, AP10, IUNIT) VALUES ('PU-S1', 'Pul', 1, 'AD')");
            erp("INSERT INTO STOK48T (KOD, KRI_TARIH_1, KRI_TARIH_2, PRICE, PRICEUNIT) VALUES ('PU-S1', @y1 + '/01/01', @y + '/12/31', 2, 'EUR')");
            // Rates are stored on the receipt dates themselves: 2 EUR × 40 makes one Pul 80 TL.
            erp("INSERT INTO EXCRATT (EVRAKNOTARIH, CODEFROM, KURS_1) VALUES (@y + '/03/05', 'EUR', 40), (@y1 + '/03/07', 'EUR', 40)");
            // PUG001 is 10 × 2 = 20 EUR or 800 TL this March, and PUG002 is 5 × 2 = 10 EUR or 400
            // TL last March; PUG003 belongs to PU-T2 and stays outside the PU-T1 to PU-T1 range.
            erp(@"INSERT INTO STOK68T (EVRAKNO, TARIH, CARIHESAPKODU, SRNUM, KOD, SF_MIKTAR) VALUES
                  ('PUG001', @y + '/03/05', 'PU-T1', 1, 'PU-S1', 10), ('PUG002', @y1 + '/03/07', 'PU-T1', 1, 'PU-S1', 5),
                  ('PUG003', @y + '/03/09', 'PU-T2', 1, 'PU-S1', 1)");
            object[] docs = null, tl = null, euro = null, months = null, thisYear = null, lastYear = null;
            NavBar.InForm<Forms.Sections.Purchase.DIZAYN_PurchaseTransactions>(env, "Purchase", "DIZAYN_PurchaseTransactions", "pu_user", (main, form) =>
            {
                GridView view = Ui.Field<GridView>(form, "gvPurchaseAnalysisDetails");
                // Both ends of the supplier range are PU-T1, so only that supplier's receipts are
                // listed.
                Ui.Field<GridLookUpEdit>(form, "glueCurrent1").EditValue = "PU-T1";
                Ui.Field<GridLookUpEdit>(form, "glueCurrent2").EditValue = "PU-T1";
                Ui.Call(form, "btnFilter_Click", null, EventArgs.Empty);
                docs = NavBar.Column(view, "Fatura No");
                tl = NavBar.Column(view, "TL Toplam Tutar");
                euro = NavBar.Column(view, "EURO Toplam Tutar");
                Ui.Call(form, "btnMonthlySummary_Click", null, EventArgs.Empty);
            }, dialog =>
            {
                // Dialogs other than the monthly summary are answered OK without being read.
                if (!(dialog is Forms.Sections.Purchase.FormsDIZAYN_PurchaseTransactions.DIZAYN_PurchaseTransactionsSummary)) return DialogResult.OK;
                GridView summary = Ui.Field<GridView>(dialog, "gvDIZAYN_PurchaseTransactionsSummary");
                // Both listed receipts fall in March, so the summary has one Mart row holding this
                // year's 800 TL and last year's 10 EUR side by side.
                months = NavBar.Column(summary, "Ay");
                thisYear = NavBar.Column(summary, "Year0TL");
                lastYear = NavBar.Column(summary, "Year1EURO");
                return DialogResult.OK;
            });
            Assert.Equal(new object[] { "PUG001", "PUG002" }, docs);
            Assert.Equal(new object[] { 800.0, 400.0 }, tl);
            Assert.Equal(new object[] { 20.0, 10.0 }, euro);
            Assert.Equal(new object[] { "Mart" }, months);
            Assert.Equal(new object[] { 800.0 }, thisYear);
            Assert.Equal(new object[] { 10.0 }, lastYear);
        }

        /// <summary>
        /// GALDATRA_PurchaseTransactions lists the receipts of a stock range; the parts summary puts
        /// each year's quantity side by side; before any rows are listed no summary opens.
        /// </summary>
        [Fact]
        public void GaldatraPurchaseTransactionsPartsSummary()
        {
            string y = Seed.Period, y1 = (int.Parse(y) - 1).ToString();
            Action<string> erp = sql => env.Execute(TestEnvironment.ErpDatabase, sql, "@y", y, "@y1", y1);
            erp("INSERT INTO CARI00 (KOD, AD, AP10) VALUES ('PG-T1', 'Tedarikçi Üç', 1)");
            erp("INSERT INTO STOK00 (KOD, AD, AP10, IUNIT) VALUES ('PG-S1', 'Somun', 1, 'AD'), ('PG-S2', 'Vida', 1, 'AD')");
            // No prices are seeded because only quantities are checked. PG-S1 has 7 this February,
            // 3 this April and 4 last May; PG-S2's 9 lies outside the PG-S1 range filtered below.
            erp(@"INSERT INTO STOK68T (EVRAKNO, TARIH, CARIHESAPKODU, SRNUM, KOD, SF_MIKTAR) VALUES
                  ('PGG001', @y + '/02/01', 'PG-T1', 1, 'PG-S1', 7), ('PGG002', @y + '/04/01', 'PG-T1', 1, 'PG-S1', 3),
                  ('PGG003', @y1 + '/05/01', 'PG-T1', 1, 'PG-S1', 4), ('PGG004', @y + '/02/01', 'PG-T1', 2, 'PG-S2', 9)");
            object[] docs = null, stocks = null, year0 = null, year1 = null;
            // Counts only the parts summary dialogs, so the click before filtering must add none
            // for the final check to see exactly one.
            int dialogs = 0;
            NavBar.InForm<Forms.Sections.Purchase.GALDATRA_PurchaseTransactions>(env, "Purchase", "GALDATRA_PurchaseTransactions", "pg_user", (main, form) =>
            {
                GridView view = Ui.Field<GridView>(form, "gvPurchaseAnalysisDetails");
                // This click happens while the grid is still empty, so no summary may open.
                Ui.Call(form, "btnStockSummary_Click", null, EventArgs.Empty);
                Ui.Field<GridLookUpEdit>(form, "glueStock1").EditValue = "PG-S1";
                Ui.Field<GridLookUpEdit>(form, "glueStock2").EditValue = "PG-S1";
                Ui.Call(form, "btnFilter_Click", null, EventArgs.Empty);
                docs = NavBar.Column(view, "Fatura No");
                Ui.Call(form, "btnStockSummary_Click", null, EventArgs.Empty);
            }, dialog =>
            {
                if (!(dialog is Forms.Sections.Purchase.FormsGALDATRA_PurchaseTransactions.GALDATRA_PurchaseTransactionsSummary)) return DialogResult.OK;
                dialogs++;
                GridView summary = Ui.Field<GridView>(dialog, "gvGALDATRA_PurchaseTransactionsSummary");
                stocks = NavBar.Column(summary, "Stok Kodu");
                year0 = NavBar.Column(summary, "Year0Miktar");
                year1 = NavBar.Column(summary, "Year1Miktar");
                return DialogResult.OK;
            });
            // The expected order is by date, newest first: this April, then this February, then
            // last May.
            Assert.Equal(new object[] { "PGG002", "PGG001", "PGG003" }, docs);
            Assert.Equal(new object[] { "PG-S1" }, stocks);
            // Year0 sums this year's 7 + 3 = 10, and Year1 holds last year's 4.
            Assert.Equal(new object[] { 10.0 }, year0);
            Assert.Equal(new object[] { 4.0 }, year1);
            // Ui.Messages is joined into the failure text, so a wrong count shows what the form
            // reported.
            Assert.True(1 == dialogs, string.Join("|", Ui.Messages));
        }

        /// <summary>
        /// Other screens' "Satınalma Hareketleri" menus (uf) open the purchase transactions as a
        /// dialog with the row's supplier and stock in both ends of the ranges.
        /// </summary>
        [Fact]
        public void MenuHelperOpensPurchaseTransactionsForSupplierAndStock()
        {
            object[] opened = null;
            // The helper is called like an event handler with no sender and the codes PM-T1 and
            // PM-S1; nothing is seeded because only the opened form's range editors are read.
            NavBar.InForm<Forms.Sections.Purchase.DIZAYN_PurchaseTransactions>(env, "Purchase", "DIZAYN_PurchaseTransactions", "pm_user",
                (main, form) => new Classes.UsefulFunctions().IXRARIA_PurchaseTransactions(null, EventArgs.Empty, "PM-T1", "PM-S1"),
                dialog =>
                {
                    // The helper's form is a second DIZAYN_PurchaseTransactions shown as a dialog;
                    // each of its ranges should hold the given code at both ends.
                    if (dialog is Forms.Sections.Purchase.DIZAYN_PurchaseTransactions copy)
                        opened = new[] { "glueCurrent1", "glueCurrent2", "glueStock1", "glueStock2" }.Select(f => Ui.Field<GridLookUpEdit>(copy, f).EditValue).ToArray();
                    return DialogResult.OK;
                });
            Assert.Equal(new object[] { "PM-T1", "PM-T1", "PM-S1", "PM-S1" }, opened);
        }
    }
}
