/*
 * Drives the DIZAYN_PurchaseAnalysis form and its stock and supplier summary dialogs against a
 * seeded ERP database, and checks the TL, EURO and quantity figures they show. Each test seeds the
 * same receipts through SeedReceipts and opens the form through NavBar.InForm. It sets the stock
 * and supplier ranges with Filter and presses buttons by calling their click handlers through
 * Ui.Call. Values are captured into locals inside the form and dialog callbacks and asserted only
 * after InForm returns. Cell, RowMenu and Series read a grid row by key, build a row's context
 * menu and read one chart series for those checks.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Pelroto.Forms;
using Pelroto.Forms.Sections.Purchase;
using Pelroto.Forms.Sections.Purchase.FormsDIZAYN_PurchaseAnalysis;
using Xunit;

namespace Pelroto.Tests
{
    /// <summary>
    /// The Pelroto collection shares one TestEnvironment, and xUnit does not run tests of one
    /// collection in parallel, which matters because all of them write to the same ERP tables.
    /// </summary>
    [Collection("Pelroto")]
    public class PurchaseAnalysisTests
    {
        /// <summary>
        /// Database access shared by the collection; Execute on ErpDatabase runs the seeding SQL
        /// with the name and value pairs given after it as parameters.
        /// </summary>
        private readonly TestEnvironment env;
        public PurchaseAnalysisTests(TestEnvironment env) { this.env = env; }

        /// <summary>
        /// Every seeded date and every Year0, Year1 and Year2 column counts back from this year:
        /// Year0 is this year, Year1 last year and Year2 two years ago, as the asserts below show.
        /// </summary>
        private static readonly int Year = int.Parse(Seed.Period);

        /// <summary>
        /// Kapak (3 EUR, 40 TL a EUR) and Gövde (100 TL) bought from two suppliers over three years:
        /// PA-T1 10 Kapak this April and 5 last April; PA-T2 2 Gövde this May and 1 Kapak two Januaries ago.
        /// </summary>
        private void SeedReceipts()
        {
            // The years are passed as strings, so the SQL builds dates by concatenation; for
            // example, @y + '/04/05' gives this year's April 5th.
            Action<string> erp = sql => env.Execute(TestEnvironment.ErpDatabase, sql, "@y", Year.ToString(), "@y1", (Year - 1).ToString(), "@y2", (Year - 2).ToString());
            // Rows left by an earlier run are removed by their PA- prefixes first; otherwise the
            // receipts would be inserted again and every sum below would grow.
            erp("DELETE FROM STOK68T WHERE KOD LIKE 'PA-S%'; DELETE FROM CARI00 WHERE KOD LIKE 'PA-T%'; DELETE FROM STOK00 WHERE KOD LIKE 'PA-S%'; DELETE FROM STOK48T WHERE KOD LIKE 'PA-S%'");
            erp("INSERT INTO CARI00 (KOD, AD, AP10) VALUES ('PA-T1', 'Tedarikçi Bir', 1), ('PA-T2', 'Tedarikçi İki', 1)");
            erp("INSERT INTO STOK00 (KOD, AD, AP10, IUNIT) VALUES ('PA-S1', 'Kapak', 1, 'AD'), ('PA-S2', 'Gövde', 1, 'AD')");
            // Both prices run from January 1st two years ago to the end of this year, so every
            // seeded receipt, the oldest included, falls inside a price period.
            erp("INSERT INTO STOK48T (KOD, KRI_TARIH_1, KRI_TARIH_2, PRICE, PRICEUNIT) VALUES ('PA-S1', @y2 + '/01/01', @y + '/12/31', 3, 'EUR'), ('PA-S2', @y2 + '/01/01', @y + '/12/31', 100, 'TL')");
            // The EUR rate is added only when that date has none, since another test may already
            // have stored it; at 40 TL a EUR, one Kapak costs 3 × 40 = 120 TL.
            erp("IF NOT EXISTS (SELECT 1 FROM EXCRATT WHERE CODEFROM = 'EUR' AND EVRAKNOTARIH = @y2 + '/01/01') INSERT INTO EXCRATT (EVRAKNOTARIH, CODEFROM, KURS_1) VALUES (@y2 + '/01/01', 'EUR', 40)");
            // Worked TL amounts: PAF1 is 10 × 120 = 1200 this April, PAF2 is 5 × 120 = 600 last
            // April, PAF3 is 2 × 100 = 200 this May, and PAF4 is 1 × 120 = 120 two Januaries ago.
            erp(@"INSERT INTO STOK68T (EVRAKNO, TARIH, CARIHESAPKODU, SRNUM, KOD, SF_MIKTAR) VALUES
                  ('PAF1', @y + '/04/05', 'PA-T1', 1, 'PA-S1', 10), ('PAF2', @y1 + '/04/07', 'PA-T1', 1, 'PA-S1', 5),
                  ('PAF3', @y + '/05/09', 'PA-T2', 1, 'PA-S2', 2), ('PAF4', @y2 + '/01/09', 'PA-T2', 1, 'PA-S1', 1)");
        }

        /// <summary>Filters the analysis on the seeded stocks and the supplier range.</summary>
        private static void Filter(Form form, string current1, string current2)
        {
            Ui.Field<GridLookUpEdit>(form, "glueStock1").EditValue = "PA-S1";
            Ui.Field<GridLookUpEdit>(form, "glueStock2").EditValue = "PA-S2";
            Ui.Field<GridLookUpEdit>(form, "glueCurrent1").EditValue = current1;
            Ui.Field<GridLookUpEdit>(form, "glueCurrent2").EditValue = current2;
            // Calling the click handler directly runs the same refresh the button would; every
            // grid read after Filter depends on it.
            Ui.Call(form, "btnFilter_Click", null, EventArgs.Empty);
        }

        /// <summary>
        /// Returns the column value of the row whose keyColumn equals key. Single throws when no
        /// row or more than one row matches, so a missing or repeated month fails the test instead
        /// of reading the wrong row.
        /// </summary>
        private static object Cell(GridView view, string keyColumn, object key, string column) =>
            view.GetRowCellValue(Enumerable.Range(0, view.DataRowCount).Single(i => Equals(view.GetRowCellValue(i, keyColumn), key)), column);

        /// <summary>Right-clicks the focused row of the view and returns the menu the form's handler built.</summary>
        private static DXPopupMenu RowMenu(Form form, GridView view)
        {
            // The hit info is set through reflection to look like a right-click on a cell of the
            // focused row. The handler is then found by the view's name plus _PopupMenuShowing, so
            // renaming either breaks every menu test.
            var hit = new GridHitInfo();
            typeof(GridHitInfo).GetProperty("HitTest").SetValue(hit, GridHitTest.RowCell);
            typeof(GridHitInfo).GetProperty("RowHandle").SetValue(hit, view.FocusedRowHandle);
            var e = new PopupMenuShowingEventArgs(GridMenuType.Row, new GridViewMenu(view), hit, System.Drawing.Point.Empty);
            Ui.Call(form, view.Name + "_PopupMenuShowing", view, e);
            // The handler fills e.Menu; callers pick an item by caption and invoke OnClick as if
            // the user had chosen it.
            return e.Menu;
        }

        /// <summary>
        /// Takes the first value of each point of the series named for a year; in the charts
        /// checked here that is one value per month, January first.
        /// </summary>
        private static double[] Series(Form chart, string name) =>
            Ui.Field<ChartControl>(chart, "chart").Series.Single(s => s.Name == name).Points.Select(p => p.Values[0]).ToArray();

        /// <summary>
        /// DIZAYN_PurchaseAnalysis puts each period's receipts in TL into its month with the month's share
        /// of the year and a 30-day average in the footer, and ranks the suppliers and stocks; a supplier
        /// range with no receipts leaves the grids empty and the summaries unopened; an unchecked period
        /// is left out.
        /// </summary>
        [Fact]
        public void PurchaseAnalysisSumsThreePeriodsByMonthSupplierAndStock()
        {
            SeedReceipts();
            // Locals start as null or -1 so an assertion fails visibly if a callback never reached
            // its read.
            object nisan0 = null, nisan1 = null, ocak2 = null, mayisRate = null, average1 = null, ocak2Unchecked = null;
            object[] suppliers = null, supplierTl = null, supplierShare = null, stocks = null;
            int emptySuppliers = -1;
            var dialogs = new System.Collections.Generic.List<string>();
            // The second lambda answers every dialog with OK and records only its type name, so
            // the Assert.Empty check below covers every dialog this test opens.
            NavBar.InForm<DIZAYN_PurchaseAnalysis>(env, "Purchase", "DIZAYN_PurchaseAnalysis", "pan_user1", (main, form) =>
            {
                Filter(form, "PA-T1", "PA-T2");
                GridView tl = Ui.Field<GridView>(form, "gvDIZAYN_PurchaseAnalysisTLGeneral");
                nisan0 = Cell(tl, "Ay", "Nisan", "Year0Amount");
                nisan1 = Cell(tl, "Ay", "Nisan", "Year1Amount");
                ocak2 = Cell(tl, "Ay", "Ocak", "Year2Amount");
                // This May's share of this year's total: 200 out of 1200 + 200 = 1400, as a
                // percentage.
                mayisRate = Cell(tl, "Ay", "Mayıs", "Year0Rate");
                // Summary[1] is the second footer item of the Year1Amount column, the one checked
                // below as the 30-day average.
                average1 = ((GridSummaryItem)tl.Columns["Year1Amount"].Summary[1]).SummaryValue;
                GridView top = Ui.Field<GridView>(form, "gvDIZAYN_PurchaseAnalysisTopCurrents");
                suppliers = NavBar.Column(top, "Tedarikçi Cari Hesap Kodu");
                supplierTl = NavBar.Column(top, "Toplam TL Tutar");
                supplierShare = NavBar.Column(top, "Toplam TL (%)");
                stocks = NavBar.Column(Ui.Field<GridView>(form, "gvDIZAYN_PurchaseAnalysisTopStocks"), "Stok Kodu");

                // With the third period unchecked, the next filter leaves the two-years-ago
                // January cell as DBNull instead of 120.
                Ui.Field<CheckEdit>(form, "cePeriod2").Checked = false;
                Filter(form, "PA-T1", "PA-T2");
                ocak2Unchecked = Cell(tl, "Ay", "Ocak", "Year2Amount");

                // A supplier range with no receipts leaves the top grid with no rows; both summary
                // buttons are then pressed to show that they open nothing.
                Filter(form, "PA-YOK", "PA-YOK");
                emptySuppliers = top.DataRowCount;
                Ui.Call(form, "btnStockSummary_Click", null, EventArgs.Empty);
                Ui.Call(form, "btnSupplierSummary_Click", null, EventArgs.Empty);
            }, dialog => { dialogs.Add(dialog.GetType().Name); return DialogResult.OK; });
            Assert.Equal(1200.0, nisan0);
            Assert.Equal(600.0, nisan1);
            Assert.Equal(120.0, ocak2);
            Assert.Equal(DBNull.Value, ocak2Unchecked);
            // The shares are computed doubles, so they are compared to six decimal places.
            Assert.Equal(200.0 / 1400 * 100, (double)mayisRate, 6);
            // Last year ran 364 or 365 days, counted as 360: 600 / 360 * 30.
            Assert.Equal(50.0, Convert.ToDouble(average1), 6);
            Assert.Equal(new object[] { "PA-T1", "PA-T2" }, suppliers);
            // PA-T1 is 1200 + 600 = 1800 and PA-T2 is 200 + 120 = 320, so PA-T1's share is 1800 of
            // 2120.
            Assert.Equal(new object[] { 1800.0, 320.0 }, supplierTl);
            Assert.Equal(1800.0 / 2120 * 100, (double)supplierShare[0], 6);
            // PA-S1 totals 1200 + 600 + 120 = 1920 TL against PA-S2's 200.
            Assert.Equal(new object[] { "PA-S1", "PA-S2" }, stocks);
            Assert.Equal(0, emptySuppliers);
            Assert.Empty(dialogs);
        }

        /// <summary>
        /// The stock summary lists each stock's suppliers with their share of the stock, the focused
        /// pair's months, the per-stock summary, and charts the monthly TL of the three years.
        /// </summary>
        [Fact]
        public void StockSummaryDrillsIntoStockSupplierMonthsAndCharts()
        {
            SeedReceipts();
            object[] pairs = null, shares = null, summaryStocks = null, itemApril = null;
            double[] chartThisYear = null;
            NavBar.InForm<DIZAYN_PurchaseAnalysis>(env, "Purchase", "DIZAYN_PurchaseAnalysis", "pan_user2", (main, form) =>
            {
                Filter(form, "PA-T1", "PA-T2");
                Ui.Call(form, "btnStockSummary_Click", null, EventArgs.Empty);
            }, dialog =>
            {
                // btnTLGeneral_Click opens a chart while the summary is still open, and that chart
                // comes back through this callback, so it is matched first; any other dialog is
                // taken to be the stock summary.
                if (dialog is ChartForm chart) { chartThisYear = Series(chart, Year.ToString()); return DialogResult.OK; }
                GridView view = Ui.Field<GridView>(dialog, "gvDIZAYN_PurchaseAnalysisStockSummary");
                // Each summary row is one stock and supplier pair, joined as stock/supplier so the
                // row order can be compared as one array.
                pairs = Enumerable.Range(0, view.DataRowCount).Select(i => view.GetRowCellValue(i, "Stok Kodu") + "/" + view.GetRowCellValue(i, "Tedarikçi Cari Hesap Kodu")).ToArray();
                shares = NavBar.Column(view, "Toplam TL (%)");
                // Focusing the PA-S1/PA-T1 row loads that pair's months into the TL item grid that
                // is read next.
                view.FocusedRowHandle = Enumerable.Range(0, view.DataRowCount).Single(i => (string)pairs[i] == "PA-S1/PA-T1");
                GridView item = Ui.Field<GridView>(dialog, "gvDIZAYN_PurchaseAnalysisStockSummaryTLItem");
                itemApril = new[] { Cell(item, "Ay", "Nisan", "Year1Amount"), Cell(item, "Ay", "Nisan", "Year0Amount") };
                // After btnSummaryDetailed_Click, the same view holds one row per stock, so the
                // column read afterwards lists each stock once.
                Ui.Call(dialog, "btnSummaryDetailed_Click", null, EventArgs.Empty);
                summaryStocks = NavBar.Column(view, "Stok Kodu");
                Ui.Call(dialog, "btnTLGeneral_Click", null, EventArgs.Empty);
                return DialogResult.OK;
            });
            Assert.Equal(new object[] { "PA-S1/PA-T1", "PA-S1/PA-T2", "PA-S2/PA-T2" }, pairs);
            // The share is taken of the stock's own total: PA-S1/PA-T1's 1800 out of PA-S1's 1920.
            Assert.Equal(1800.0 / 1920 * 100, (double)shares[0], 6);
            Assert.Equal(new object[] { 600.0, 1200.0 }, itemApril);
            Assert.Equal(new object[] { "PA-S1", "PA-S2" }, summaryStocks);
            // This year's points by month: April holds 1200 from PAF1, May holds 200 from PAF3,
            // and every other month is zero.
            Assert.Equal(new[] { 0, 0, 0, 1200.0, 200.0, 0, 0, 0, 0, 0, 0, 0 }, chartThisYear);
        }

        /// <summary>
        /// "Tedarikçi Analiz" on a top supplier opens the supplier summary on that supplier; it shows the
        /// supplier's stocks, switches to one row per supplier and to quantities, and charts the EURO months.
        /// </summary>
        [Fact]
        public void SupplierSummaryOpensOnTheChosenSupplier()
        {
            SeedReceipts();
            string focused = null, title = null;
            object[] summarySuppliers = null;
            bool quantityShown = false;
            double[] chartLastYear = null;
            NavBar.InForm<DIZAYN_PurchaseAnalysis>(env, "Purchase", "DIZAYN_PurchaseAnalysis", "pan_user3", (main, form) =>
            {
                Filter(form, "PA-T1", "PA-T2");
                GridView top = Ui.Field<GridView>(form, "gvDIZAYN_PurchaseAnalysisTopCurrents");
                // Row 1 is the second-ranked supplier, PA-T2, whose summary the menu item should
                // open.
                top.FocusedRowHandle = 1;
                RowMenu(form, top).Items.Single(i => i.Caption == "Tedarikçi Analiz").OnClick();
            }, dialog =>
            {
                if (dialog is ChartForm chart) { chartLastYear = Series(chart, (Year - 1).ToString()); return DialogResult.OK; }
                GridView view = Ui.Field<GridView>(dialog, "gvDIZAYN_PurchaseAnalysisSupplierSummary");
                // This value is read before any switch, so it is the row the summary focused on
                // opening.
                focused = (string)view.GetRowCellValue(view.FocusedRowHandle, "Tedarikçi Cari Hesap Kodu");
                title = Ui.Field<LabelControl>(dialog, "lblTitleTLItem").Text;
                // After btnChartClient_Click, the view lists one row per supplier.
                Ui.Call(dialog, "btnChartClient_Click", null, EventArgs.Empty);
                summarySuppliers = NavBar.Column(view, "Tedarikçi Cari Hesap Kodu");
                Ui.Call(dialog, "btnQuantityAmount_Click", null, EventArgs.Empty);
                quantityShown = Ui.Field<GridControl>(dialog, "gcDIZAYN_PurchaseAnalysisSupplierSummaryQuantityItem").Visible
                    && !Ui.Field<GridControl>(dialog, "gcDIZAYN_PurchaseAnalysisSupplierSummaryTLItem").Visible;
                // Row 0 of the per-supplier list is PA-T1, whose EURO months are charted next.
                view.FocusedRowHandle = 0;
                Ui.Call(dialog, "btnEUROItem_Click", null, EventArgs.Empty);
                return DialogResult.OK;
            });
            Assert.Equal("PA-T2", focused);
            Assert.StartsWith("[PA-T2]/[Tedarikçi İki]", title);
            Assert.Equal(new object[] { "PA-T1", "PA-T2" }, summarySuppliers);
            Assert.True(quantityShown);
            // Last April, PA-T1 bought 5 Kapak at 3 EUR, so the last-year EURO series holds 15 in
            // April.
            Assert.Equal(new[] { 0, 0, 0, 15.0, 0, 0, 0, 0, 0, 0, 0, 0 }, chartLastYear);
        }
    }
}
