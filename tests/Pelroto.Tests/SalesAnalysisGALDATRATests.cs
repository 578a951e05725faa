/*
 * Tests the sales analysis form and the summaries opened from it. SeedSales clears and reinserts
 * fixed customers, stocks, prices, a EUR rate and invoice lines dated relative to Seed.Period, so
 * each test starts from the same figures. Filter sets the stock and customer ranges and runs the
 * filter handler. Cell, RowMenu and Series read a grid cell by key, build a row's right-click menu
 * through the form's own handler, and take a chart series' values. Forms shown as dialogs reach
 * the second callback of NavBar.InForm, which tells them apart by type, so one callback also
 * serves the charts and lists a summary opens.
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
using Xunit;

namespace Pelroto.Tests
{
    [Collection("Pelroto")]
    public class SalesAnalysisGALDATRATests
    {
        private readonly TestEnvironment env;
        public SalesAnalysisGALDATRATests(TestEnvironment env) { this.env = env; }

        private static readonly int Year = int.Parse(Seed.Period);

        /// <summary>
        /// Every statement is given all three year parameters, whether it uses them or not.
        /// </summary>
        private void Erp(string sql) =>
            env.Execute(TestEnvironment.ErpDatabase, sql, "@y", Year.ToString(), "@y1", (Year - 1).ToString(), "@y2", (Year - 2).ToString());

        /// <summary>
        /// Pul (2 EUR, 40 TL a EUR: 80 TL a piece) and Mil (50 TL) sold to two customers over three
        /// years: SG-M1 10 Pul this June and 5 last June; SG-M2 4 Mil this July and 1 Pul two Junes ago.
        /// </summary>
        private void SeedSales()
        {
            // Deleting this seed's own codes first lets every test call SeedSales without
            // duplicating rows.
            Erp("DELETE FROM STOK63T WHERE KOD LIKE 'SG-S%'; DELETE FROM CARI00 WHERE KOD LIKE 'SG-M%'; DELETE FROM STOK00 WHERE KOD LIKE 'SG-S%'; DELETE FROM STOK48T WHERE KOD LIKE 'SG-S%'");
            Erp("INSERT INTO CARI00 (KOD, AD, AP10) VALUES ('SG-M1', 'Alıcı Bir', 1), ('SG-M2', 'Alıcı İki', 1)");
            Erp("INSERT INTO STOK00 (KOD, AD, AP10, IUNIT) VALUES ('SG-S1', 'Pul', 1, 'AD'), ('SG-S2', 'Mil', 1, 'AD')");
            // Both prices are valid from two years ago to the end of this year: SG-S1 at 2 EUR,
            // SG-S2 at 50 TL.
            Erp("INSERT INTO STOK48T (KOD, KRI_TARIH_1, KRI_TARIH_2, PRICE, PRICEUNIT) VALUES ('SG-S1', @y2 + '/01/01', @y + '/12/31', 2, 'EUR'), ('SG-S2', @y2 + '/01/01', @y + '/12/31', 50, 'TL')");
            // IF NOT EXISTS keeps repeated seeding from adding a second EUR rate for that date. At
            // 40 TL a EUR, SG-S1 costs 2 × 40 = 80 TL.
            Erp("IF NOT EXISTS (SELECT 1 FROM EXCRATT WHERE CODEFROM = 'EUR' AND EVRAKNOTARIH = @y2 + '/01/01') INSERT INTO EXCRATT (EVRAKNOTARIH, CODEFROM, KURS_1) VALUES (@y2 + '/01/01', 'EUR', 40)");
            // In TL: 10 × 80 = 800 this June, 5 × 80 = 400 last June, 4 × 50 = 200 this July, and
            // 1 × 80 = 80 two Junes ago.
            Erp(@"INSERT INTO STOK63T (EVRAKNO, TARIH, CARIHESAPKODU, EIRSALIYENO, SRNUM, KOD, SF_MIKTAR) VALUES
                  ('SGF1', @y + '/06/05', 'SG-M1', '', 1, 'SG-S1', 10), ('SGF2', @y1 + '/06/07', 'SG-M1', '', 1, 'SG-S1', 5),
                  ('SGF3', @y + '/07/09', 'SG-M2', '', 1, 'SG-S2', 4), ('SGF4', @y2 + '/06/09', 'SG-M2', '', 1, 'SG-S1', 1)");
        }

        private static void Filter(Form form, string stock1, string stock2, string current1, string current2)
        {
            Ui.Field<GridLookUpEdit>(form, "glueStock1").EditValue = stock1;
            Ui.Field<GridLookUpEdit>(form, "glueStock2").EditValue = stock2;
            Ui.Field<GridLookUpEdit>(form, "glueCurrent1").EditValue = current1;
            Ui.Field<GridLookUpEdit>(form, "glueCurrent2").EditValue = current2;
            Ui.Call(form, "btnFilter_Click", null, EventArgs.Empty);
        }

        /// <summary>
        /// Finds the single row whose keyColumn equals key and returns its column value; Single
        /// throws if no row or several rows match.
        /// </summary>
        private static object Cell(GridView view, string keyColumn, object key, string column) =>
            view.GetRowCellValue(Enumerable.Range(0, view.DataRowCount).Single(i => Equals(view.GetRowCellValue(i, keyColumn), key)), column);

        /// <summary>Right-clicks the focused row of the view and returns the menu the form's handler built.</summary>
        private static DXPopupMenu RowMenu(Form form, GridView view)
        {
            // Builds a hit on a cell of the focused row, setting HitTest and RowHandle through
            // reflection.
            var hit = new GridHitInfo();
            typeof(GridHitInfo).GetProperty("HitTest").SetValue(hit, GridHitTest.RowCell);
            typeof(GridHitInfo).GetProperty("RowHandle").SetValue(hit, view.FocusedRowHandle);
            var e = new PopupMenuShowingEventArgs(GridMenuType.Row, new GridViewMenu(view), hit, System.Drawing.Point.Empty);
            // Calls the form's handler named after the view, such as gvX_PopupMenuShowing, which
            // fills e.Menu with the row's items.
            Ui.Call(form, view.Name + "_PopupMenuShowing", view, e);
            return e.Menu;
        }

        /// <summary>
        /// The first value of each point of the named series, one per month in the charts read
        /// here.
        /// </summary>
        private static double[] Series(Form chart, string name) =>
            Ui.Field<ChartControl>(chart, "chart").Series.Single(s => s.Name == name).Points.Select(p => p.Values[0]).ToArray();

        /// <summary>
        /// GALDATRA_SalesAnalysis puts each period's invoices in TL and EURO into their months with the
        /// month's share of the year and a 30-day average in the footer, and ranks the customers and
        /// stocks; an unchecked period stays empty; a customer range with no sales leaves the grids empty
        /// and both summaries unopened.
        /// </summary>
        [Fact]
        public void SalesAnalysisSumsThreePeriodsByMonthCustomerAndStock()
        {
            SeedSales();
            object haziran0 = null, haziran1 = null, haziran2 = null, temmuzRate = null, average1 = null, euro0 = null, haziran1Unchecked = null;
            object[] customers = null, customerTl = null, customerShare = null, stocks = null, buyers = null;
            int emptyCustomers = -1;
            var dialogs = new System.Collections.Generic.List<string>();
            NavBar.InForm<GALDATRA_SalesAnalysis>(env, "Sales", "GALDATRA_SalesAnalysis", "sag_user1", (main, form) =>
            {
                Filter(form, "SG-S1", "SG-S2", "SG-M1", "SG-M2");
                GridView tl = Ui.Field<GridView>(form, "gvGALDATRA_SalesAnalysisTLGeneral");
                haziran0 = Cell(tl, "Ay", "Haziran", "Year0Amount");
                haziran1 = Cell(tl, "Ay", "Haziran", "Year1Amount");
                haziran2 = Cell(tl, "Ay", "Haziran", "Year2Amount");
                // July's 200 is 20% of this year's 1000 (800 + 200).
                temmuzRate = Cell(tl, "Ay", "Temmuz", "Year0Rate");
                // The column's second summary item, the 30-day average shown in the footer.
                average1 = ((GridSummaryItem)tl.Columns["Year1Amount"].Summary[1]).SummaryValue;
                euro0 = Cell(Ui.Field<GridView>(form, "gvGALDATRA_SalesAnalysisEUROGeneral"), "Ay", "Temmuz", "Year0Amount");
                GridView top = Ui.Field<GridView>(form, "gvGALDATRA_SalesAnalysisTopCurrents");
                customers = NavBar.Column(top, "Müşteri Cari Hesap Kodu");
                customerTl = NavBar.Column(top, "Toplam TL Tutar");
                customerShare = NavBar.Column(top, "Toplam TL (%)");
                GridView topStocks = Ui.Field<GridView>(form, "gvGALDATRA_SalesAnalysisTopStocks");
                stocks = NavBar.Column(topStocks, "Stok Kodu");
                buyers = NavBar.Column(topStocks, "Müşteri Cari Hesap Adı");

                // With the first period unchecked, last year's column comes back as DBNull.
                Ui.Field<CheckEdit>(form, "cePeriod1").Checked = false;
                Filter(form, "SG-S1", "SG-S2", "SG-M1", "SG-M2");
                haziran1Unchecked = Cell(Ui.Field<GridView>(form, "gvGALDATRA_SalesAnalysisTLGeneral"), "Ay", "Haziran", "Year1Amount");

                // A customer code with no sales empties the grids; the two summary buttons should
                // then open no dialog.
                Filter(form, "SG-S1", "SG-S2", "SG-YOK", "SG-YOK");
                emptyCustomers = top.DataRowCount;
                Ui.Call(form, "btnStockSummary_Click", null, EventArgs.Empty);
                Ui.Call(form, "btnCustomerSummary_Click", null, EventArgs.Empty);
            }, dialog => { dialogs.Add(dialog.GetType().Name); return DialogResult.OK; });
            Assert.Equal(800.0, haziran0);
            Assert.Equal(400.0, haziran1);
            Assert.Equal(80.0, haziran2);
            Assert.Equal(200.0 / 1000 * 100, (double)temmuzRate, 6);
            // Last year ran 364 or 365 days, counted as 360: 400 / 360 * 30.
            Assert.Equal(400.0 / 12, Convert.ToDouble(average1), 6);
            // July's 200 TL at 40 TL a EUR is 5 EUR.
            Assert.Equal(5.0, euro0);
            Assert.Equal(new object[] { "SG-M1", "SG-M2" }, customers);
            // SG-M1: 800 + 400 = 1200; SG-M2: 200 + 80 = 280; together 1480.
            Assert.Equal(new object[] { 1200.0, 280.0 }, customerTl);
            Assert.Equal(1200.0 / 1480 * 100, (double)customerShare[0], 6);
            Assert.Equal(new object[] { "SG-S1", "SG-S2" }, stocks);
            Assert.Equal(new object[] { "Alıcı Bir", "Alıcı İki" }, buyers);
            Assert.Equal(DBNull.Value, haziran1Unchecked);
            Assert.Equal(0, emptyCustomers);
            // No dialog reached the callback, so neither summary button opened one.
            Assert.Empty(dialogs);
        }

        /// <summary>
        /// A focused top stock names itself and its main buyer; "Stok Kodu Analiz" on it opens the stock
        /// summary on that stock: each stock's customers with their share, the focused pair's months, the
        /// per-stock summary, the monthly TL chart, and a row menu that opens the pair's sales transactions.
        /// </summary>
        [Fact]
        public void StockSummaryOpensOnTheChosenStockAndDrillsDown()
        {
            SeedSales();
            string focused = null;
            object[] pairs = null, shares = null, summaryStocks = null, itemJune = null;
            double[] chartThisYear = null;
            string transactionsStock = null;
            string[] stockLabels = null;
            NavBar.InForm<GALDATRA_SalesAnalysis>(env, "Sales", "GALDATRA_SalesAnalysis", "sag_user2", (main, form) =>
            {
                Filter(form, "SG-S1", "SG-S2", "SG-M1", "SG-M2");
                GridView top = Ui.Field<GridView>(form, "gvGALDATRA_SalesAnalysisTopStocks");
                // Row 1 of the top stocks is SG-S2 (200 TL), ranked after SG-S1 (800 + 400 + 80 =
                // 1280).
                top.FocusedRowHandle = 1;
                stockLabels = new[] { "lblsStockCode", "lblStockName", "lblCurrentName" }.Select(l => Ui.Field<LabelControl>(form, l).Text).ToArray();
                RowMenu(form, top).Items.Single(i => i.Caption == "Stok Kodu Analiz").OnClick();
            }, dialog =>
            {
                // The callback also receives the chart and the transactions list opened from
                // inside the summary, so those are told apart by type first and answered at once.
                if (dialog is ChartForm chart) { chartThisYear = Series(chart, Year.ToString()); return DialogResult.OK; }
                if (dialog is GALDATRA_SalesTransactions transactions) { transactionsStock = (string)Ui.Field<GridLookUpEdit>(transactions, "glueStock1").EditValue; return DialogResult.OK; }
                GridView view = Ui.Field<GridView>(dialog, "gvGALDATRA_SalesAnalysisStockSummary");
                focused = (string)view.GetRowCellValue(view.FocusedRowHandle, "Stok Kodu");
                pairs = Enumerable.Range(0, view.DataRowCount).Select(i => view.GetRowCellValue(i, "Stok Kodu") + "/" + view.GetRowCellValue(i, "Müşteri Cari Hesap Kodu")).ToArray();
                shares = NavBar.Column(view, "Toplam TL (%)");
                // Focuses SG-S1/SG-M1, so the item grid and the row menu work on that pair.
                view.FocusedRowHandle = Enumerable.Range(0, view.DataRowCount).Single(i => (string)pairs[i] == "SG-S1/SG-M1");
                GridView item = Ui.Field<GridView>(dialog, "gvGALDATRA_SalesAnalysisStockSummaryTLItem");
                // The pair's June: 5 × 80 = 400 last year and 10 × 80 = 800 this year.
                itemJune = new[] { Cell(item, "Ay", "Haziran", "Year1Amount"), Cell(item, "Ay", "Haziran", "Year0Amount") };
                RowMenu(dialog, view).Items.Single(i => i.Caption == "Satış Hareketleri").OnClick();
                // Switches the summary to one row per stock.
                Ui.Call(dialog, "btnSummaryDetailed_Click", null, EventArgs.Empty);
                summaryStocks = NavBar.Column(view, "Stok Kodu");
                // Opens the monthly TL chart, answered in the ChartForm branch above.
                Ui.Call(dialog, "btnTLGeneral_Click", null, EventArgs.Empty);
                return DialogResult.OK;
            });
            Assert.Equal(new[] { "SG-S2", "Mil", "Alıcı İki" }, stockLabels);
            Assert.Equal("SG-S2", focused);
            Assert.Equal(new object[] { "SG-S1/SG-M1", "SG-S1/SG-M2", "SG-S2/SG-M2" }, pairs);
            // SG-M1's 1200 out of SG-S1's 1280.
            Assert.Equal(1200.0 / 1280 * 100, (double)shares[0], 6);
            Assert.Equal(new object[] { 400.0, 800.0 }, itemJune);
            Assert.Equal("SG-S1", transactionsStock);
            Assert.Equal(new object[] { "SG-S1", "SG-S2" }, summaryStocks);
            // This year's 800 in June and 200 in July.
            Assert.Equal(new[] { 0, 0, 0, 0, 0, 800.0, 200.0, 0, 0, 0, 0, 0 }, chartThisYear);
        }

        /// <summary>
        /// "Müşteri Analiz" on a top customer opens the customer summary on that customer; its menu opens
        /// the customer's statement; it shows the months of each year with their share, switches to one
        /// row per customer and to quantities, and charts the EURO months of the focused customer; grouped
        /// by customer code, a focused group row titles its customer and each group row shows its code.
        /// </summary>
        [Fact]
        public void CustomerSummaryOpensOnTheChosenCustomer()
        {
            SeedSales();
            string focused = null, title = null, groupTitle = null;
            var groupTexts = new System.Collections.Generic.List<string>();
            object[] summaryCustomers = null;
            object julyShare = null;
            bool quantityShown = false;
            double[] chartThisYear = null;
            string extract = null;
            NavBar.InForm<GALDATRA_SalesAnalysis>(env, "Sales", "GALDATRA_SalesAnalysis", "sag_user3", (main, form) =>
            {
                Filter(form, "SG-S1", "SG-S2", "SG-M1", "SG-M2");
                GridView top = Ui.Field<GridView>(form, "gvGALDATRA_SalesAnalysisTopCurrents");
                // Row 1 of the top customers is SG-M2 (280 TL), ranked after SG-M1 (1200).
                top.FocusedRowHandle = 1;
                RowMenu(form, top).Items.Single(i => i.Caption == "Müşteri Analiz").OnClick();
            }, dialog =>
            {
                if (dialog is ChartForm chart) { chartThisYear = Series(chart, Year.ToString()); return DialogResult.OK; }
                if (dialog is Forms.Sections.Finance.GALDATRA_CurrentExtract) { extract = dialog.GetType().Name; return DialogResult.OK; }
                GridView view = Ui.Field<GridView>(dialog, "gvGALDATRA_SalesAnalysisCustomerSummary");
                focused = (string)view.GetRowCellValue(view.FocusedRowHandle, "Müşteri Cari Hesap Kodu");
                // Cari Ekstre opens the customer statement, which the GALDATRA_CurrentExtract
                // branch above answers.
                RowMenu(dialog, view).Items.Single(i => i.Caption == "Cari Ekstre").OnClick();
                title = Ui.Field<LabelControl>(dialog, "lblTitleTLItem").Text;
                // July's 200 is 20% of this year's 1000.
                julyShare = Cell(Ui.Field<GridView>(dialog, "gvGALDATRA_SalesAnalysisCustomerSummaryTLGeneral"), "Ay", "Temmuz", "Year0Rate");
                // Switches the summary to one row per customer.
                Ui.Call(dialog, "btnChartClient_Click", null, EventArgs.Empty);
                summaryCustomers = NavBar.Column(view, "Müşteri Cari Hesap Kodu");
                Ui.Call(dialog, "btnQuantityAmount_Click", null, EventArgs.Empty);
                quantityShown = Ui.Field<GridControl>(dialog, "gcGALDATRA_SalesAnalysisCustomerSummaryQuantityItem").Visible
                    && !Ui.Field<GridControl>(dialog, "gcGALDATRA_SalesAnalysisCustomerSummaryTLItem").Visible;
                // Focuses SG-M2 for the EURO chart: its July 200 TL is 5 EUR.
                view.FocusedRowHandle = 1;
                Ui.Call(dialog, "btnEUROItem_Click", null, EventArgs.Empty);
                // Records each group row's text as it is drawn.
                view.CustomDrawGroupRow += (s, a) => groupTexts.Add(((GridGroupRowInfo)a.Info).GroupText);
                view.Columns["Müşteri Cari Hesap Kodu"].GroupIndex = 0;
                view.ExpandAllGroups();
                // A negative handle is a group row; -1 is the first group, SG-M1's.
                view.FocusedRowHandle = -1;
                groupTitle = Ui.Field<LabelControl>(dialog, "lblTitleTLItem").Text;
                view.GridControl.Controls.OfType<DataGridView>().Single().Refresh();
                return DialogResult.OK;
            });
            Assert.StartsWith("[SG-M1]/[Alıcı Bir]", groupTitle);
            Assert.Contains("Müşteri Cari Hesap Kodu: SG-M1", groupTexts);
            Assert.Equal("SG-M2", focused);
            Assert.Equal("GALDATRA_CurrentExtract", extract);
            Assert.StartsWith("[SG-M2]/[Alıcı İki]", title);
            Assert.Equal(200.0 / 1000 * 100, (double)julyShare, 6);
            Assert.Equal(new object[] { "SG-M1", "SG-M2" }, summaryCustomers);
            Assert.True(quantityShown);
            Assert.Equal(new[] { 0, 0, 0, 0, 0, 0, 5.0, 0, 0, 0, 0, 0 }, chartThisYear);
        }

        /// <summary>
        /// Past the tenth customer the rest are summed in one "Diğer" row at the end of the list.
        /// </summary>
        [Fact]
        public void CustomersPastTheTenthAreSummedAsOthers()
        {
            // Clears only this test's stock, so the twelve customers below are its only sales.
            Erp("DELETE FROM STOK63T WHERE KOD = 'SGD-S1'; DELETE FROM STOK48T WHERE KOD = 'SGD-S1'");
            Erp("INSERT INTO STOK48T (KOD, KRI_TARIH_1, KRI_TARIH_2, PRICE, PRICEUNIT) VALUES ('SGD-S1', @y + '/01/01', @y + '/12/31', 10, 'TL')");
            // Customer SGD-Mnn buys nn pieces at 10 TL, so SGD-M12 is worth 120 and SGD-M01 is
            // worth 10.
            Erp("INSERT INTO STOK63T (EVRAKNO, TARIH, CARIHESAPKODU, EIRSALIYENO, SRNUM, KOD, SF_MIKTAR) VALUES " +
                string.Join(", ", Enumerable.Range(1, 12).Select(i => $"('SGD{i:00}', @y + '/02/01', 'SGD-M{i:00}', '', 1, 'SGD-S1', {i})")));
            object[] ranked = null, tl = null;
            NavBar.InForm<GALDATRA_SalesAnalysis>(env, "Sales", "GALDATRA_SalesAnalysis", "sag_user4", (main, form) =>
            {
                Filter(form, "SGD-S1", "SGD-S1", "", "");
                GridView top = Ui.Field<GridView>(form, "gvGALDATRA_SalesAnalysisTopCurrents");
                ranked = NavBar.Column(top, "Müşteri Cari Hesap Kodu");
                tl = NavBar.Column(top, "Toplam TL Tutar");
            });
            // The ten largest are SGD-M12 down to SGD-M03. Diğer then sums SGD-M02 and SGD-M01: 20
            // + 10 = 30.
            Assert.Equal(Enumerable.Range(3, 10).Reverse().Select(i => (object)$"SGD-M{i:00}").Concat(new object[] { "Diğer" }), ranked);
            Assert.Equal(30.0, tl.Last());
        }
    }
}
