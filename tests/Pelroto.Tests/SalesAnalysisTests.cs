/*
 * Seeds a small set of invoice lines into the ERP database and drives the DIZAYN_SalesAnalysis
 * form and the dialogs it opens. The tests check the TL amounts by month, the customer and stock
 * rankings and the drill-down summaries. Every test calls SeedSales first, which wipes and
 * rewrites the SN- rows, so the expected numbers hold on each run. Values are captured into locals
 * inside the form callback and asserted only after it returns, while the second callback answers
 * each dialog the form opens. Filter, Cell, RowMenu and Series set the filter, read one grid cell
 * by key, build a row context menu and read one chart series.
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
using Pelroto.Forms.Sections.Sales;
using Pelroto.Forms.Sections.Sales.FormsDIZAYN_SalesAnalysis;
using Xunit;

namespace Pelroto.Tests
{
    /// <summary>
    /// Being in the Pelroto collection keeps these tests from running in parallel with the other
    /// classes of that collection, which all rewrite the same ERP rows.
    /// </summary>
    [Collection("Pelroto")]
    public class SalesAnalysisTests
    {
        private readonly TestEnvironment env;
        public SalesAnalysisTests(TestEnvironment env) { this.env = env; }

        /// <summary>
        /// The current year, so every seeded date and every Year0, Year1 and Year2 column is
        /// relative to the day the test runs.
        /// </summary>
        private static readonly int Year = int.Parse(Seed.Period);

        /// <summary>
        /// Kapak (3 EUR, 40 TL a EUR) and Gövde (100 TL) sold to two customers over three years:
        /// SN-M1 10 Kapak this April and 5 last April; SN-M2 2 Gövde this May and 1 Kapak two Januaries ago.
        /// </summary>
        private void SeedSales()
        {
            // Each statement gets @y, @y1 and @y2 as year strings, and the SQL appends '/MM/DD' to
            // them to form the date texts stored in the ERP tables.
            Action<string> erp = sql => env.Execute(TestEnvironment.ErpDatabase, sql, "@y", Year.ToString(), "@y1", (Year - 1).ToString(), "@y2", (Year - 2).ToString());
            // Removes earlier SN- rows first, so a rerun against the same database doesn't add its
            // sales on top and double every expected sum.
            erp("DELETE FROM STOK63T WHERE KOD LIKE 'SN-S%'; DELETE FROM CARI00 WHERE KOD LIKE 'SN-M%'; DELETE FROM STOK00 WHERE KOD LIKE 'SN-S%'; DELETE FROM STOK48T WHERE KOD LIKE 'SN-S%'");
            erp("INSERT INTO CARI00 (KOD, AD, AP10) VALUES ('SN-M1', 'Müşteri Bir', 1), ('SN-M2', 'Müşteri İki', 1)");
            erp("INSERT INTO STOK00 (KOD, AD, AP10, IUNIT) VALUES ('SN-S1', 'Kapak', 1, 'AD'), ('SN-S2', 'Gövde', 1, 'AD')");
            // Both prices are valid from the first day two years back through the end of this
            // year, so the invoices of all three periods find a price.
            erp("INSERT INTO STOK48T (KOD, KRI_TARIH_1, KRI_TARIH_2, PRICE, PRICEUNIT) VALUES ('SN-S1', @y2 + '/01/01', @y + '/12/31', 3, 'EUR'), ('SN-S2', @y2 + '/01/01', @y + '/12/31', 100, 'TL')");
            // The single rate is dated the start of two years back and is added only when that
            // date has none yet, so SN-S1 comes to 3 × 40 = 120 TL a unit in every period.
            erp("IF NOT EXISTS (SELECT 1 FROM EXCRATT WHERE CODEFROM = 'EUR' AND EVRAKNOTARIH = @y2 + '/01/01') INSERT INTO EXCRATT (EVRAKNOTARIH, CODEFROM, KURS_1) VALUES (@y2 + '/01/01', 'EUR', 40)");
            // In TL: SN-M1 1200 this year and 600 last year, and SN-M2 200 this year and 120 two
            // years back.
            erp(@"INSERT INTO STOK63T (EVRAKNO, TARIH, CARIHESAPKODU, EIRSALIYENO, SRNUM, KOD, SF_MIKTAR) VALUES
                  ('SNF1', @y + '/04/05', 'SN-M1', '', 1, 'SN-S1', 10), ('SNF2', @y1 + '/04/07', 'SN-M1', '', 1, 'SN-S1', 5),
                  ('SNF3', @y + '/05/09', 'SN-M2', '', 1, 'SN-S2', 2), ('SNF4', @y2 + '/01/09', 'SN-M2', '', 1, 'SN-S1', 1)");
        }

        /// <summary>Filters the analysis on the seeded stocks and the customer range.</summary>
        private static void Filter(Form form, string current1, string current2)
        {
            // The stock range runs from SN-S1 to SN-S2 and takes in both seeded stocks, while the
            // customer range is the caller's.
            Ui.Field<GridLookUpEdit>(form, "glueStock1").EditValue = "SN-S1";
            Ui.Field<GridLookUpEdit>(form, "glueStock2").EditValue = "SN-S2";
            Ui.Field<GridLookUpEdit>(form, "glueCurrent1").EditValue = current1;
            Ui.Field<GridLookUpEdit>(form, "glueCurrent2").EditValue = current2;
            Ui.Call(form, "btnFilter_Click", null, EventArgs.Empty);
        }

        /// <summary>
        /// Finds the one data row whose keyColumn equals key and returns its column value. Single
        /// throws when the key is missing or repeated, so a month row that never appears fails the
        /// test here. Equals compares the boxed values, so a string key matches a string cell.
        /// </summary>
        private static object Cell(GridView view, string keyColumn, object key, string column) =>
            view.GetRowCellValue(Enumerable.Range(0, view.DataRowCount).Single(i => Equals(view.GetRowCellValue(i, keyColumn), key)), column);

        /// <summary>Right-clicks the focused row of the view and returns the menu the form's handler built.</summary>
        private static DXPopupMenu RowMenu(Form form, GridView view)
        {
            // No mouse click happens, so the hit info is built by hand. Filling HitTest and
            // RowHandle through reflection makes it describe a right-click on a cell of the
            // focused row.
            var hit = new GridHitInfo();
            typeof(GridHitInfo).GetProperty("HitTest").SetValue(hit, GridHitTest.RowCell);
            typeof(GridHitInfo).GetProperty("RowHandle").SetValue(hit, view.FocusedRowHandle);
            // The args carry a row menu for the view at point zero. The form's handler, named
            // view.Name + "_PopupMenuShowing", receives them and its menu is returned from e.Menu.
            var e = new PopupMenuShowingEventArgs(GridMenuType.Row, new GridViewMenu(view), hit, System.Drawing.Point.Empty);
            Ui.Call(form, view.Name + "_PopupMenuShowing", view, e);
            return e.Menu;
        }

        /// <summary>
        /// Returns the first value of each point of the named series, in the order the chart holds
        /// them. Single requires exactly one series with that name.
        /// </summary>
        private static double[] Series(Form chart, string name) =>
            Ui.Field<ChartControl>(chart, "chart").Series.Single(s => s.Name == name).Points.Select(p => p.Values[0]).ToArray();

        /// <summary>
        /// DIZAYN_SalesAnalysis puts each period's invoices in TL into its month with the month's share
        /// of the year and a 30-day average in the footer, and ranks the customers and stocks; an unchecked
        /// period is left out; a customer range with no sales leaves the grids empty and the stock summary unopened.
        /// </summary>
        [Fact]
        public void SalesAnalysisSumsThreePeriodsByMonthCustomerAndStock()
        {
            SeedSales();
            object nisan0 = null, nisan1 = null, ocak2 = null, ocak2Off = null, mayisRate = null, average1 = null;
            object[] customers = null, customerTl = null, customerShare = null, stocks = null, buyers = null;
            // -1 rather than 0, so a row count that was never read can't pass the check for an
            // empty grid.
            int emptyCustomers = -1;
            // Records the type name of every dialog shown, and the form is expected to open none
            // in this test.
            var dialogs = new System.Collections.Generic.List<string>();
            NavBar.InForm<DIZAYN_SalesAnalysis>(env, "Sales", "DIZAYN_SalesAnalysis", "san_user1", (main, form) =>
            {
                // The range SN-M1 through SN-M2 takes in both seeded customers.
                Filter(form, "SN-M1", "SN-M2");
                GridView tl = Ui.Field<GridView>(form, "gvDIZAYN_SalesAnalysisTLGeneral");
                nisan0 = Cell(tl, "Ay", "Nisan", "Year0Amount");
                nisan1 = Cell(tl, "Ay", "Nisan", "Year1Amount");
                ocak2 = Cell(tl, "Ay", "Ocak", "Year2Amount");
                mayisRate = Cell(tl, "Ay", "Mayıs", "Year0Rate");
                // Summary[1] is the column's second summary item, the 30-day average of last
                // year's amounts in the footer.
                average1 = ((GridSummaryItem)tl.Columns["Year1Amount"].Summary[1]).SummaryValue;
                GridView top = Ui.Field<GridView>(form, "gvDIZAYN_SalesAnalysisTopCurrents");
                customers = NavBar.Column(top, "Müşteri Cari Hesap Kodu");
                customerTl = NavBar.Column(top, "Toplam TL Tutar");
                customerShare = NavBar.Column(top, "Toplam TL (%)");
                GridView topStocks = Ui.Field<GridView>(form, "gvDIZAYN_SalesAnalysisTopStocks");
                stocks = NavBar.Column(topStocks, "Stok Kodu");
                buyers = NavBar.Column(topStocks, "Müşteri Cari Hesap Adı");

                // Unchecking the oldest period and filtering again must drop the values of the
                // two-years-back column.
                Ui.Field<CheckEdit>(form, "cePeriod2").Checked = false;
                Filter(form, "SN-M1", "SN-M2");
                ocak2Off = Cell(tl, "Ay", "Ocak", "Year2Amount");
                // A range with no customer in it, so the grids then hold no rows.
                Filter(form, "SN-YOK", "SN-YOK");
                emptyCustomers = top.DataRowCount;
                // Asked on an empty result, the stock summary button must open nothing, which the
                // empty dialogs list checks.
                Ui.Call(form, "btnStockSummary_Click", null, EventArgs.Empty);
            }, dialog => { dialogs.Add(dialog.GetType().Name); return DialogResult.OK; });
            // 10 units × 3 EUR × 40 TL = 1200.
            Assert.Equal(1200.0, nisan0);
            // 5 × 120 TL = 600 last year.
            Assert.Equal(600.0, nisan1);
            // SN-M2's one SN-S1 two years back: 1 × 120 TL.
            Assert.Equal(120.0, ocak2);
            // With the period unchecked the cell is DBNull rather than zero.
            Assert.Equal(DBNull.Value, ocak2Off);
            // May holds 2 × 100 TL = 200 of this year's 1200 + 200 = 1400, about 14.29 %.
            Assert.Equal(200.0 / 1400 * 100, (double)mayisRate, 6);
            // Last year ran 364 or 365 days, counted as 360: 600 / 360 * 30.
            Assert.Equal(50.0, Convert.ToDouble(average1), 6);
            // Ranked by total TL, SN-M1 comes before SN-M2.
            Assert.Equal(new object[] { "SN-M1", "SN-M2" }, customers);
            // SN-M1 has 1200 + 600 = 1800 and SN-M2 has 200 + 120 = 320, so both totals span the
            // three periods.
            Assert.Equal(new object[] { 1800.0, 320.0 }, customerTl);
            // The share is of the 2120 TL total of all customers, about 84.91 % for SN-M1.
            Assert.Equal(1800.0 / 2120 * 100, (double)customerShare[0], 6);
            Assert.Equal(new object[] { "SN-S1", "SN-S2" }, stocks);
            // The names line up with the stocks: Müşteri Bir with SN-S1 and Müşteri İki with
            // SN-S2.
            Assert.Equal(new object[] { "Müşteri Bir", "Müşteri İki" }, buyers);
            Assert.Equal(0, emptyCustomers);
            Assert.Empty(dialogs);
        }

        /// <summary>
        /// Past the ten best customers the rest are summed in one "Diğer" row that stays below them.
        /// </summary>
        [Fact]
        public void SalesAnalysisSumsCustomersPastTheTenBestAsOthers()
        {
            SeedSales();
            // Eleven more customer codes, SN-MA through SN-MK.
            string[] more = "ABCDEFGHIJK".Select(c => "SN-M" + c).ToArray();
            // Each buys one SN-S2 this June for 100 TL apiece, which ranks them all below SN-M1
            // (1800) and SN-M2 (320).
            foreach (string current in more)
                env.Execute(TestEnvironment.ErpDatabase, "INSERT INTO STOK63T (EVRAKNO, TARIH, CARIHESAPKODU, EIRSALIYENO, SRNUM, KOD, SF_MIKTAR) VALUES ('SNF' + @c, @d, @c, '', 1, 'SN-S2', 1)",
                    "@c", current, "@d", Year + "/06/01");
            object[] customers = null, tl = null, groups = null;
            NavBar.InForm<DIZAYN_SalesAnalysis>(env, "Sales", "DIZAYN_SalesAnalysis", "san_user4", (main, form) =>
            {
                // '1' sorts before the letters, so the range SN-M1 to SN-MZ takes in SN-M1, SN-M2
                // and all eleven new codes.
                Filter(form, "SN-M1", "SN-MZ");
                GridView top = Ui.Field<GridView>(form, "gvDIZAYN_SalesAnalysisTopCurrents");
                customers = NavBar.Column(top, "Müşteri Cari Hesap Kodu");
                tl = NavBar.Column(top, "Toplam TL Tutar");
                groups = NavBar.Column(top, "Main Sıra No");
            });
            // Of thirteen customers the ten best are SN-M1, SN-M2 and SN-MA to SN-MH, with the
            // equal 100 TL totals coming in code order. SN-MI, SN-MJ and SN-MK fall into Diğer.
            Assert.Equal(new object[] { "SN-M1", "SN-M2" }.Concat(more.Take(8)).Concat(new object[] { "Diğer" }), customers);
            // Diğer sums the three left out, 3 × 100 = 300. That is more than any of the 100 TL
            // rows above it, yet it stays last.
            Assert.Equal(300.0, tl.Last());
            // Main Sıra No is "1" for the ten ranked rows and "2" for Diğer, which keeps it below
            // them.
            Assert.Equal(Enumerable.Repeat<object>("1", 10).Concat(new object[] { "2" }), groups);
        }

        /// <summary>
        /// "Stok Kodu Analiz" on a top stock opens the stock summary on that stock.
        /// </summary>
        [Fact]
        public void StockSummaryFromTheMenuOpensOnTheChosenStock()
        {
            SeedSales();
            string focused = null;
            NavBar.InForm<DIZAYN_SalesAnalysis>(env, "Sales", "DIZAYN_SalesAnalysis", "san_user5", (main, form) =>
            {
                Filter(form, "SN-M1", "SN-M2");
                GridView top = Ui.Field<GridView>(form, "gvDIZAYN_SalesAnalysisTopStocks");
                // Row 1 of the stock ranking is SN-S2, behind SN-S1's 1920 TL.
                top.FocusedRowHandle = 1;
                // The menu item opens the stock summary dialog, which the second callback answers.
                RowMenu(form, top).Items.Single(i => i.Caption == "Stok Kodu Analiz").OnClick();
            }, dialog =>
            {
                GridView view = Ui.Field<GridView>(dialog, "gvDIZAYN_SalesAnalysisStockSummary");
                // The dialog is expected to open with the chosen stock focused.
                focused = (string)view.GetRowCellValue(view.FocusedRowHandle, "Stok Kodu");
                return DialogResult.OK;
            });
            Assert.Equal("SN-S2", focused);
        }

        /// <summary>
        /// The stock summary lists each stock's customers with their share of the stock, the focused
        /// pair's months, the per-stock summary, and charts the monthly TL of the three years.
        /// </summary>
        [Fact]
        public void StockSummaryDrillsIntoStockCustomerMonthsAndCharts()
        {
            SeedSales();
            object[] pairs = null, shares = null, summaryStocks = null, itemApril = null;
            double[] chartThisYear = null;
            NavBar.InForm<DIZAYN_SalesAnalysis>(env, "Sales", "DIZAYN_SalesAnalysis", "san_user2", (main, form) =>
            {
                Filter(form, "SN-M1", "SN-M2");
                // Opens the stock summary with no stock chosen beforehand.
                Ui.Call(form, "btnStockSummary_Click", null, EventArgs.Empty);
            }, dialog =>
            {
                // The same callback also answers the chart form opened from the summary, tells it
                // apart by type and reads this year's series.
                if (dialog is ChartForm chart) { chartThisYear = Series(chart, Year.ToString()); return DialogResult.OK; }
                GridView view = Ui.Field<GridView>(dialog, "gvDIZAYN_SalesAnalysisStockSummary");
                // Each row's stock and customer codes joined as one "stock/customer" text.
                pairs = Enumerable.Range(0, view.DataRowCount).Select(i => view.GetRowCellValue(i, "Stok Kodu") + "/" + view.GetRowCellValue(i, "Müşteri Cari Hesap Kodu")).ToArray();
                shares = NavBar.Column(view, "Toplam TL (%)");
                // Focusing a pair makes the item grid show that pair's months.
                view.FocusedRowHandle = Enumerable.Range(0, view.DataRowCount).Single(i => (string)pairs[i] == "SN-S1/SN-M1");
                GridView item = Ui.Field<GridView>(dialog, "gvDIZAYN_SalesAnalysisStockSummaryTLItem");
                // SN-M1's SN-S1 in April: 600 TL last year and 1200 TL this year.
                itemApril = new[] { Cell(item, "Ay", "Nisan", "Year1Amount"), Cell(item, "Ay", "Nisan", "Year0Amount") };
                // Switches the summary to one row per stock, which is read next.
                Ui.Call(dialog, "btnSummaryDetailed_Click", null, EventArgs.Empty);
                summaryStocks = NavBar.Column(view, "Stok Kodu");
                // Opens the chart form that is answered at the top of this callback.
                Ui.Call(dialog, "btnTLGeneral_Click", null, EventArgs.Empty);
                return DialogResult.OK;
            });
            // Pairs sort by stock, then customer, and SN-M1 bought no SN-S2.
            Assert.Equal(new object[] { "SN-S1/SN-M1", "SN-S1/SN-M2", "SN-S2/SN-M2" }, pairs);
            // SN-M1's share of SN-S1's 1800 + 120 = 1920 TL, which is 93.75 %.
            Assert.Equal(1800.0 / 1920 * 100, (double)shares[0], 6);
            Assert.Equal(new object[] { 600.0, 1200.0 }, itemApril);
            Assert.Equal(new object[] { "SN-S1", "SN-S2" }, summaryStocks);
            // Twelve months from the first: April (index 3) has 1200 TL and May (index 4) has 200
            // TL.
            Assert.Equal(new[] { 0, 0, 0, 1200.0, 200.0, 0, 0, 0, 0, 0, 0, 0 }, chartThisYear);
        }

        /// <summary>
        /// "Müşteri Analiz" on a top customer opens the customer summary on that customer; it shows the
        /// customer's stocks, switches to one row per customer and to quantities, and charts the EURO months.
        /// </summary>
        [Fact]
        public void CustomerSummaryOpensOnTheChosenCustomer()
        {
            SeedSales();
            string focused = null, title = null;
            object[] summaryCustomers = null;
            bool quantityShown = false;
            double[] chartLastYear = null;
            NavBar.InForm<DIZAYN_SalesAnalysis>(env, "Sales", "DIZAYN_SalesAnalysis", "san_user3", (main, form) =>
            {
                Filter(form, "SN-M1", "SN-M2");
                GridView top = Ui.Field<GridView>(form, "gvDIZAYN_SalesAnalysisTopCurrents");
                // Row 1 of the customer ranking is SN-M2, after SN-M1's 1800 TL.
                top.FocusedRowHandle = 1;
                RowMenu(form, top).Items.Single(i => i.Caption == "Müşteri Analiz").OnClick();
            }, dialog =>
            {
                if (dialog is ChartForm chart) { chartLastYear = Series(chart, (Year - 1).ToString()); return DialogResult.OK; }
                GridView view = Ui.Field<GridView>(dialog, "gvDIZAYN_SalesAnalysisCustomerSummary");
                focused = (string)view.GetRowCellValue(view.FocusedRowHandle, "Müşteri Cari Hesap Kodu");
                // The item title names the focused customer as [code]/[name].
                title = Ui.Field<LabelControl>(dialog, "lblTitleTLItem").Text;
                // Switches the summary to one row per customer.
                Ui.Call(dialog, "btnChartClient_Click", null, EventArgs.Empty);
                summaryCustomers = NavBar.Column(view, "Müşteri Cari Hesap Kodu");
                // The quantity button must show the quantity item grid and hide the TL one.
                Ui.Call(dialog, "btnQuantityAmount_Click", null, EventArgs.Empty);
                quantityShown = Ui.Field<GridControl>(dialog, "gcDIZAYN_SalesAnalysisCustomerSummaryQuantityItem").Visible
                    && !Ui.Field<GridControl>(dialog, "gcDIZAYN_SalesAnalysisCustomerSummaryTLItem").Visible;
                // Focuses SN-M1 before charting its EURO months.
                view.FocusedRowHandle = 0;
                Ui.Call(dialog, "btnEUROItem_Click", null, EventArgs.Empty);
                return DialogResult.OK;
            });
            Assert.Equal("SN-M2", focused);
            Assert.StartsWith("[SN-M2]/[Müşteri İki]", title);
            Assert.Equal(new object[] { "SN-M1", "SN-M2" }, summaryCustomers);
            Assert.True(quantityShown);
            // Last year SN-M1 bought 5 × 3 EUR = 15 EUR, all in April (index 3).
            Assert.Equal(new[] { 0, 0, 0, 15.0, 0, 0, 0, 0, 0, 0, 0, 0 }, chartLastYear);
        }
    }
}
