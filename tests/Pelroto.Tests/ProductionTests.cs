/*
 * Drives the two production screens end to end. Each test seeds ERP rows under its own code prefix
 * through Erp, then opens the form from the nav bar with NavBar.InForm. It sets the filter fields,
 * calls click handlers by name through Ui, and reads the grids or the board's Clients list into
 * pipe-joined strings. The strings are captured inside the form callback and asserted only after
 * InForm returns, so the callback closes what it opened before leaving. The analysis test catches
 * any exception in the callback into a variable; the form is then closed in finally, and the
 * failure surfaces through Assert.Null.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Pelroto.Forms.Sections.Production;
using Xunit;

namespace Pelroto.Tests
{
    /// <summary>
    /// Being in the Pelroto collection, these tests share the TestEnvironment fixture and do not
    /// run in parallel with the collection's other tests.
    /// </summary>
    [Collection("Pelroto")]
    public class ProductionTests
    {
        private readonly TestEnvironment env;
        public ProductionTests(TestEnvironment env) { this.env = env; }

        private void Erp(string sql, params object[] nameValues) => env.Execute(TestEnvironment.ErpDatabase, sql, nameValues);

        /// <summary>
        /// Three presses of department p-D: p-C1 runs a work notification with an open stoppage
        /// (cause p-ARIZA, 'Makine Arızası'), p-C2 runs one with 90 good and 10 scrapped parts, p-C3
        /// is idle. Durations in hours, as the ERP books them.
        /// </summary>
        private void SeedClients(string p)
        {
            // Every code carries the prefix p (LB here), which keeps this test's rows apart from
            // other tests'. The second row is the stoppage cause whose name the board shows.
            Erp("INSERT INTO GECOUST (EVRAKNO, KOD, AD, AP10) VALUES ('I00GK6', @d, 'Presler', 1), ('DURMAS', @a, 'Makine Arızası', 1)", "@d", p + "-D", "@a", p + "-ARIZA");
            // All three presses belong to department p-D.
            Erp("INSERT INTO IMLT00 (KOD, AD, AP10, GK_6) VALUES (@c1, 'Pres 1', 1, @d), (@c2, 'Pres 2', 1, @d), (@c3, 'Pres 3', 1, @d)",
                "@c1", p + "-C1", "@c2", p + "-C2", "@c3", p + "-C3", "@d", p + "-D");
            Erp("INSERT INTO STOK00 (KOD, AD, AP10) VALUES (@s, 'Conta', 1)", "@s", p + "-S");
            // SURE is in hours: 2 for C1 and 1 for C2; C3 gets no notification and so stays idle.
            Erp(@"INSERT INTO SFDC32E (EVRAKNO, MPSNO, STOK_CODE, X_T_ISMERKEZI, OPERASYON, RECTARIH1, RECTIME1, SF_MIKTAR, SURE) VALUES
                  (@e1, @w, @s, @c1, 'OP10', '2026/12/15', '08:00:00', 40, 2), (@e2, @w, @s, @c2, 'OP10', '2026/12/15', '08:30:00', 90, 1)",
                "@e1", p + "-E1", "@e2", p + "-E2", "@w", p + "-W", "@s", p + "-S", "@c1", p + "-C1", "@c2", p + "-C2");
            // An empty BITIS_TARIH leaves the stoppage open from 09:15, which puts C1 in
            // 'Duruşta'. Its 0.25 hours come off C1's 2 hours: 1.75 hours, or 6300 seconds.
            Erp("INSERT INTO SFDC32D (EVRAKNO, SRNUM, DURMA_SEBEBI, BASLANGIC_TARIH, BASLANGIC_SAAT, BITIS_TARIH, SURE) VALUES (@e1, 1, @a, '2026/12/15', '09:15:00', '', 0.25)", "@e1", p + "-E1", "@a", p + "-ARIZA");
            Erp("INSERT INTO SFDC32O (EVRAKNO, SRNUM, OPERATOR) VALUES (@e1, 1, 'OP-1'), (@e2, 1, 'OP-2')", "@e1", p + "-E1", "@e2", p + "-E2");
            // These ten scrapped parts add to C2's 90 good ones for a total of 100.
            Erp("INSERT INTO SFDC20S (EVRAKNO, SUBSRNUM, KOD, SEBEP, SF_MIKTAR) VALUES (@e2, 1, @s, 'CAPAK', 10)", "@e2", p + "-E2", "@s", p + "-S");
        }

        /// <summary>
        /// Sets the client range C1 to C3 and runs the form's filter handler, so all three seeded
        /// presses fall in range.
        /// </summary>
        private static void Filter(DIZAYN_LiveClientStatus form, string p)
        {
            Ui.Field<GridLookUpEdit>(form, "glueClient1").EditValue = p + "-C1";
            Ui.Field<GridLookUpEdit>(form, "glueClient2").EditValue = p + "-C3";
            Ui.Call(form, "btnFilter_Click", null, EventArgs.Empty);
        }

        /// <summary>
        /// Reads the form's Clients collection and joins six properties of each box with '|'.
        /// string.Join writes a null as empty, which is why a box with no stoppage has '||' where
        /// the name would be.
        /// </summary>
        private static string[] Boxes(DIZAYN_LiveClientStatus form) =>
            ((IEnumerable)Ui.Field<object>(form, "Clients")).Cast<object>()
                .Select(c => string.Join("|", new[] { "ClientCode", "Status", "StoppageName", "TotalQty", "Performance", "WorkDuration" }
                    .Select(n => c.GetType().GetProperty(n).GetValue(c)))).ToArray();

        /// <summary>
        /// The live board, opened from the nav bar, shows one box per press of the range: the one
        /// with an open stoppage as 'Duruşta' with its start and its cause's name, the running one
        /// with its good and scrapped total and performance, the idle one as 'İş Yok', durations
        /// in seconds; with every status unchecked no box is filled.
        /// </summary>
        [Fact]
        public void LiveBoardShowsEachPressWithItsStatusAndFigures()
        {
            string p = "LB";
            SeedClients(p);
            string[] all = null, none = null;
            string shown = null;
            NavBar.InForm<DIZAYN_LiveClientStatus>(env, "Production", "DIZAYN_LiveClientStatus", "lcs_user", (main, form) =>
            {
                Filter(form, p);
                all = Boxes(form);
                // The board's text is taken while the boxes are filled, before the statuses are
                // unchecked.
                shown = Ui.AllText(form);
                // With every status unchecked, the second filter should leave no box at all.
                foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in Ui.Field<CheckedListBoxControl>(form, "clbStatus").Items)
                    item.CheckState = CheckState.Unchecked;
                Filter(form, p);
                none = Boxes(form);
                // Both timers are stopped before the form is closed, so neither can tick on the
                // closing form.
                Ui.Field<Timer>(form, "tmrRefresh").Stop();
                Ui.Field<Timer>(form, "tmrRemainingSecond").Stop();
                form.Close();
            });
            // C1 works 2 − 0.25 = 1.75 h = 6300 s. C2 totals 90 + 10 = 100 parts over 1 h = 3600
            // s. C3 has nothing booked.
            Assert.Equal(new[]
            {
                p + "-C1|Duruşta|Makine Arızası|40|100|6300",
                p + "-C2|Üretim Devam Ediyor||100|90|3600",
                p + "-C3|İş Yok||0|0|0",
            }, all);
            Assert.Contains("Duruşta - 09:15:00 / Makine Arızası", shown);
            // 6300 seconds written as hh:mm:ss.
            Assert.Contains("01:45:00", shown);
            Assert.Empty(none);
        }

        /// <summary>
        /// The production analysis, opened from the nav bar, lists the work notifications of the
        /// date and workstation ranges with their figures (produced with scrap, production time
        /// less stoppages, efficiency against the planned unit time, unquality); the employee
        /// analysis sums them per operator; the product analysis per product and mould with the
        /// scrap's value; the scraps-and-stoppages drill-down lists a notification's stoppages, the
        /// scrap and stoppage reports the list's by cause; a date range with no notification lists
        /// nothing. Durations are booked in hours and shown in minutes.
        /// </summary>
        [Fact]
        public void ProductionAnalysisListsNotificationsWithTheirFiguresAndSumsThemPerOperator()
        {
            string p = "PA";
            // In a custom format '/' would become the current culture's date separator, so dashes
            // are written literally and swapped for slashes. This gives the yyyy/MM/dd form the
            // seeded dates use.
            string today = DateTime.Today.ToString("yyyy-MM-dd").Replace("-", "/");
            // An empty GK_6 leaves both presses without a department.
            Erp("INSERT INTO IMLT00 (KOD, AD, AP10, GK_6) VALUES (@c1, 'Pres 1', 1, ''), (@c2, 'Pres 2', 1, '')", "@c1", p + "-C1", "@c2", p + "-C2");
            // PA-E2 follows PA-E1 in its chain of notifications.
            Erp(@"INSERT INTO SFDC32E (EVRAKNO, TARIH, MPSNO, STOK_CODE, X_T_ISMERKEZI, OPERASYON, KALIPKODU, RECTARIH1, RECTARIH2, SF_MIKTAR, SURE, NREF04, JOBNO) VALUES
                  (@e1, @t, 'PA-W', 'PA-S', @c1, 'OP10', 'PA-K1', @t, @t, 40, 2, 60, @e2), (@e2, @t, 'PA-W', 'PA-S', @c2, 'OP10', 'PA-K2', @t, @t, 90, 1, 30, '')",
                "@e1", p + "-E1", "@e2", p + "-E2", "@t", today, "@c1", p + "-C1", "@c2", p + "-C2");
            // PA-E1 gets two stoppages of 0.25 h (15 min) and 0.5 h (30 min). REFNUM01 0 and 1
            // show in the drill-down as affecting Verimlilik and Kapasite.
            Erp("INSERT INTO SFDC32D (EVRAKNO, SRNUM, DURMA_SEBEBI, BITIS_TARIH, SURE, REFNUM01) VALUES (@e1, 1, 'ARIZA', @t, 0.25, 0), (@e1, 2, 'MOLA', @t, 0.5, 1)", "@e1", p + "-E1", "@t", today);
            Erp("INSERT INTO SFDC32O (EVRAKNO, SRNUM, OPERATOR) VALUES (@e1, 1, 'PA-OP'), (@e2, 1, 'PA-OP')", "@e1", p + "-E1", "@e2", p + "-E2");
            Erp("INSERT INTO SFDC20S (EVRAKNO, SUBSRNUM, KOD, SEBEP, SF_MIKTAR) VALUES (@e2, 1, 'PA-S', 'CAPAK', 10)", "@e2", p + "-E2");
            // A TL price of 2.5 for PA-S, valid over a range covering today, values the 10
            // scrapped parts at 25.
            Erp("INSERT INTO STOK48T (KOD, KRI_TARIH_1, KRI_TARIH_2, PRICE, PRICEUNIT) VALUES ('PA-S', '2000/01/01', '2999/12/31', 2.5, 'TL')");
            string[] rows = null, perOperator = null, perProduct = null, stoppageRows = null, scrapReport = null, stoppageReport = null;
            // Starts at -1, so a callback that fails before reading the count cannot pass as 0.
            int emptyCount = -1;
            // Kept here and asserted after InForm returns, once the finally block has closed the
            // form.
            Exception failure = null;
            string[] chain = null;
            NavBar.InForm<DIZAYN_ProductionAnalysis>(env, "Production", "DIZAYN_ProductionAnalysis", "pa_user", (main, form) =>
            {
                try
                {
                    GridView view = Ui.Field<GridView>(form, "gvDIZAYN_ProductionAnalysis");
                    // A range three years back holds no notification, so this first filter should
                    // list nothing.
                    Ui.Field<DateEdit>(form, "deDate1").EditValue = DateTime.Today.AddYears(-3);
                    Ui.Field<DateEdit>(form, "deDate2").EditValue = DateTime.Today.AddYears(-3);
                    Ui.Call(form, "btnFilter_Click", null, EventArgs.Empty);
                    emptyCount = view.DataRowCount;
                    Ui.Field<DateEdit>(form, "deDate1").EditValue = DateTime.Today;
                    Ui.Field<DateEdit>(form, "deDate2").EditValue = DateTime.Today;
                    Ui.Field<GridLookUpEdit>(form, "glueClient1").EditValue = p + "-C1";
                    Ui.Field<GridLookUpEdit>(form, "glueClient2").EditValue = p + "-C2";
                    Ui.Call(form, "btnFilter_Click", null, EventArgs.Empty);
                    // Cells are converted with the invariant culture, so decimals come out with a
                    // point, as in 44.44.
                    rows = Enumerable.Range(0, view.DataRowCount).Select(i => string.Join("|", new[] { "Çalışma Bildirimi No", "Toplam Üretilen Miktar", "Fire Miktarı", "Üretim Süresi (Dakika)", "Planlanan Miktar", "Verimlilik (%)", "Kapasite (%)", "Kalitesizlik (%)" }
                        .Select(c => Convert.ToString(view.GetRowCellValue(i, c), System.Globalization.CultureInfo.InvariantCulture)))).ToArray();
                    Ui.Call(form, "btnEmployeeAnalysis_Click", null, EventArgs.Empty);
                    // The employee analysis opens as a separate form and is found by type name.
                    // The assert message carries the listed rows in case it is missing.
                    Form analysis = Application.OpenForms.OfType<Form>().FirstOrDefault(f => f.GetType().Name == "DIZAYN_ProductionAnalysisEmployeeAnalysis");
                    Assert.True(analysis != null, string.Join(";", rows));
                    GridView gv = Ui.Field<GridView>(analysis, "gv");
                    perOperator = Enumerable.Range(0, gv.DataRowCount).Select(i => gv.GetRowCellValue(i, "Operatör Kodu") + "|" + gv.GetRowCellValue(i, "Çalışma Bildirimi Sayısı") + "|" + gv.GetRowCellValue(i, "Net Üretilen Miktar") + "|" + gv.GetRowCellValue(i, "Fire Miktarı")).ToArray();
                    analysis.Close();
                    Ui.Call(form, "btnProductAnalysis_Click", null, EventArgs.Empty);
                    Form products = Application.OpenForms.OfType<Form>().First(f => f.GetType().Name == "DIZAYN_ProductionAnalysisStockAnalysis");
                    GridView gvProducts = Ui.Field<GridView>(products, "gvDIZAYN_ProductionAnalysisStockAnalysis");
                    perProduct = Enumerable.Range(0, gvProducts.DataRowCount).Select(i => string.Join("|", new[] { "Stok Kodu", "Kalıp Kodu", "Fire Miktarı", "Fire Tutarı (TL)", "Toplam Süre (Dakika)" }.Select(c => gvProducts.GetRowCellValue(i, c)))).ToArray();
                    products.Close();
                    // The drill-down works on the focused notification. Row 0 is PA-E1, the one
                    // with the stoppages.
                    view.FocusedRowHandle = 0;
                    Ui.Call(form, "btnScrapStoppageDetails_Click", null, EventArgs.Empty);
                    Form details = Application.OpenForms.OfType<Form>().First(f => f.GetType().Name == "DIZAYN_ProductionAnalysisScrapsAndStoppages");
                    GridView stoppages = Ui.Field<GridView>(details, "gvDIZAYN_ProductionAnalysisScrapsAndStoppagesStoppages");
                    stoppageRows = Enumerable.Range(0, stoppages.DataRowCount).Select(i => stoppages.GetRowCellValue(i, "Duruş Kodu") + "|" + stoppages.GetRowCellValue(i, "Etkilediği") + "|" + stoppages.GetRowCellValue(i, "Duruş Süresi (Dakika)")).ToArray();
                    details.Close();
                    Ui.Call(form, "btnScrapReport_Click", null, EventArgs.Empty);
                    Form scraps = Application.OpenForms.OfType<Form>().First(f => f.GetType().Name == "DIZAYN_ProductionAnalysisScraps");
                    GridView gvScraps = Ui.Field<GridView>(scraps, "gvDIZAYN_ProductionAnalysisScraps");
                    scrapReport = Enumerable.Range(0, gvScraps.DataRowCount).Select(i => gvScraps.GetRowCellValue(i, "Fire Kodu") + "|" + gvScraps.GetRowCellValue(i, "Fire Miktarı") + "|" + gvScraps.GetRowCellValue(i, "Hata Yüzdesi (%)") + "|" + gvScraps.GetRowCellValue(i, "Fire Tutarı (TL)")).ToArray();
                    scraps.Close();
                    Ui.Call(form, "btnStoppageReport_Click", null, EventArgs.Empty);
                    Form stoppageForm = Application.OpenForms.OfType<Form>().First(f => f.GetType().Name == "DIZAYN_ProductionAnalysisStoppages");
                    GridView gvStoppages = Ui.Field<GridView>(stoppageForm, "gvDIZAYN_ProductionAnalysisStoppages");
                    // The share is rounded to at most two decimals, so 66.666… compares as 66.67.
                    stoppageReport = Enumerable.Range(0, gvStoppages.DataRowCount).Select(i => gvStoppages.GetRowCellValue(i, "Duruş Kodu") + "|" + gvStoppages.GetRowCellValue(i, "Duruş Süresi (Dakika)") + "|" + Convert.ToDouble(gvStoppages.GetRowCellValue(i, "Duruş Yüzdesi (%)")).ToString("0.##", System.Globalization.CultureInfo.InvariantCulture)).ToArray();
                    stoppageForm.Close();
                    view.FocusedRowHandle = 0;
                    // Opens an analysis of the focused PA-E1. It arrives as a dialog in the
                    // callback below.
                    Ui.Call(form, "btnRefractive_Click", null, EventArgs.Empty);
                }
                catch (Exception ex) { failure = ex; }
                finally { form.Close(); }
            }, dialog =>
            {
                // PA-E1's own analysis lists its chain, also when filtered again.
                if (dialog is DIZAYN_ProductionAnalysis copy) LoginTests.Nested(() =>
                {
                    GridView view = Ui.Field<GridView>(copy, "gvDIZAYN_ProductionAnalysis");
                    Func<string> listed = () => string.Join(",", Enumerable.Range(0, view.DataRowCount).Select(i => view.GetRowCellValue(i, "Çalışma Bildirimi No")));
                    // The copy's list as it opens, before its own filter is run again.
                    string first = listed();
                    Ui.Call(copy, "btnFilter_Click", null, EventArgs.Empty);
                    chain = new[] { first, listed() };
                });
                // Answering OK lets the dialog return.
                return DialogResult.OK;
            });
            Assert.Null(failure);
            // PA-E1: 120 minutes less 15 and 30 of stoppage gives 75, and 40 against 90 planned is
            // 44.44%. PA-E2: 90 good plus 10 scrap gives 100, 100 against 120 planned is 83.33%,
            // and 10 of 100 is 10% unquality.
            Assert.Equal(new[]
            {
                p + "-E1|40|0|75|90|44.44|75|0",
                p + "-E2|100|10|60|120|83.33|100|10",
            }, rows);
            // One operator on both notifications: net 40 + 90 = 130, with 10 scrapped.
            Assert.Equal(new[] { "PA-OP|2|130|10" }, perOperator);
            // Total time is SURE in minutes with no stoppage taken off (120 and 60). The scrap
            // value is 10 × 2.5 = 25.
            Assert.Equal(new[] { "PA-S|PA-K1|0|0|120", "PA-S|PA-K2|10|25|60" }, perProduct);
            // The 0.25 h and 0.5 h stoppages become 15 and 30 minutes.
            Assert.Equal(new[] { "ARIZA|Verimlilik|15", "MOLA|Kapasite|30" }, stoppageRows);
            // The list's scrap (10) and stoppages (45 minutes) by cause, with their shares.
            Assert.Equal(new[] { "CAPAK|10|100|25" }, scrapReport);
            // MOLA's 30 of the 45 minutes is 66.67% and ARIZA's 15 is 33.33%, listed largest
            // first.
            Assert.Equal(new[] { "MOLA|30|66.67", "ARIZA|15|33.33" }, stoppageReport);
            Assert.Equal(0, emptyCount);
            // JOBNO on PA-E1 points to PA-E2, so both listings of the copy give the chain PA-E1,
            // PA-E2.
            Assert.Equal(new[] { p + "-E1," + p + "-E2", p + "-E1," + p + "-E2" }, chain);
        }
    }
}
