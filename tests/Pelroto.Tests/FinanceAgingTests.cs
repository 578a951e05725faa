/*
 * Seeds three "T8" accounts with movements (one in EUR), plus stock lines that tie invoices T8-F2
 * and T8-A1 to e-invoice numbers. It then opens each company's customer, supplier and combined
 * balance aging screen and checks the aged columns, detail documents, PDF shown, captions, totals
 * and charts. Aging is the shared driver: it filters once with an empty report type, which must be
 * refused (Refused checks this), and then with the range, report type, optional currency and 1
 * March of the seed year. Combined builds on Aging for the combined screens, reading the total
 * labels and copying chart series from the dialogs. Dispose deletes the seeded rows; tests that
 * write PDFs delete their own folders.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Pelroto.Forms;
using Xunit;

namespace Pelroto.Tests
{
    /// <summary>
    /// Customer and supplier balance aging, in TL and in a chosen currency, each opened
    /// from Main's nav bar, refusing an empty report type and aging the movements of two customers
    /// (120 accounts) and a supplier (320 account) by due date from 1 March.
    /// </summary>
    [Collection("Pelroto")]
    public class FinanceAgingTests : IDisposable
    {
        /// <summary>
        /// Shared environment from the "Pelroto" collection; used by Erp and FromNavBar.
        /// </summary>
        private readonly TestEnvironment env;
        /// <summary>
        /// Seed year as text; every seeded date is built as Y/MM/dd.
        /// </summary>
        private static string Y => Seed.Period;
        /// <summary>
        /// Aging date for every filter. Dues before it count as past balance; dues on or after it
        /// fall into periods counted from it.
        /// </summary>
        private static DateTime March1 => new DateTime(Convert.ToInt32(Y), 3, 1);

        public FinanceAgingTests(TestEnvironment env)
        {
            this.env = env;
            // Two customers under 120 and a supplier under 320. Every code holds "T8", so Dispose
            // finds them.
            Erp("INSERT INTO CARI00 (KOD, AD, AP10, CODETYPE) VALUES ('120.T8A', 'Müşteri T8A', 1, 'D'), ('120.T8B', 'Müşteri T8B', 1, 'D'), ('320.T8S', 'Tedarikçi T8S', 1, 'D')");
            // 120.T8A: 1000 due 10 Feb less 200 paid 25 Feb (past), 500 due 20 Mar, 1050 TL = 30 EUR due 15 May;
            // 120.T8B: 50 due next January; 320.T8S: 700 due 3 Mar.
            Erp($@"INSERT INTO CARI01T (EVRAKNO, TARIH, VADETARIHI, KOD, ACIKLAMA, MODUL, BORC, ALACAK, PARABIRIMI, KUR) VALUES
                ('T8-F1', '{Y}/01/10', '{Y}/02/10', '120.T8A', 'Satış faturası', 'STOK70', 1000, 0, 'TL', 1),
                ('T8-T1', '{Y}/02/25', '{Y}/02/25', '120.T8A', 'Tahsilat', 'CARI02', 0, 200, 'TL', 1),
                ('T8-F2', '{Y}/02/20', '{Y}/03/20', '120.T8A', 'Satış faturası', 'STOK70', 500, 0, 'TL', 1),
                ('T8-F3', '{Y}/03/01', '{Y}/05/15', '120.T8A', 'Satış faturası', 'STOK70', 1050, 0, 'EUR', 35),
                ('T8-F4', '{Y}/03/01', '{Convert.ToInt32(Y) + 1}/01/10', '120.T8B', 'Satış faturası', 'STOK70', 50, 0, 'TL', 1),
                ('T8-A1', '{Y}/02/01', '{Y}/03/03', '320.T8S', 'Alış faturası', 'STOK74', 0, 700, 'TL', 1)");
            // Sales line tying invoice T8-F2 to e-invoice number T8EF2, whose PDF the DIZAYN
            // customer screen looks up.
            Erp($"INSERT INTO STOK63T (EVRAKNO, TARIH, CARIHESAPKODU, EIRSALIYENO, SRNUM, KOD, SF_MIKTAR) VALUES ('T8-F2', '{Y}/02/20', '120.T8A', 'T8EF2', 1, 'T8-S', 5)");
            // Purchase line tying invoice T8-A1 to e-invoice number T8EA1, used by the supplier
            // screens' PDF lookup.
            Erp($"INSERT INTO STOK68T (EVRAKNO, TARIH, CARIHESAPKODU, EIRSALIYENO, SRNUM, KOD, SF_MIKTAR) VALUES ('T8-A1', '{Y}/02/01', '320.T8S', 'T8EA1', 1, 'T8-S', 7)");
        }

        /// <summary>The rows these tests made (codes holding "T8") go.</summary>
        public void Dispose()
        {
            // Each entry is "table.column". LIKE '%T8%' also removes the accounts and movements
            // single tests add (120.T8A2, 320.T8S2, T8-F5, T8-A2).
            foreach (string table in new[] { "CARI00.KOD", "CARI01T.EVRAKNO", "STOK63T.EVRAKNO", "STOK68T.EVRAKNO" })
                Erp($"DELETE FROM {table.Split('.')[0]} WHERE {table.Split('.')[1]} LIKE '%T8%'");
        }

        /// <summary>
        /// Runs one SQL statement on the ERP database.
        /// </summary>
        private void Erp(string sql) => env.Execute(TestEnvironment.ErpDatabase, sql);

        /// <summary>
        /// Always opens the form from the "Finance" group.
        /// </summary>
        private void FromNavBar(string company, string form, Action<Form> inForm, Func<Form, DialogResult> onDialog = null) =>
            NavBar.FromNavBar(env, company, "Finance", form, inForm, onDialog);

        /// <summary>
        /// Clears the report type and filters (refused), then filters the range with the report type
        /// and currency given and returns the summary rows as code → (column → value).
        /// </summary>
        private static (string Code, double[] Periods)[] Aging(Form form, string first, string last, string reportType, string currency = null)
        {
            // Clearing the report type first makes this filter the refused one, whose message
            // Refused checks later.
            Ui.Field<GridLookUpEdit>(form, "glueReportType").EditValue = null;
            Ui.Call(form, "btnFilter_Click", null, EventArgs.Empty);
            Ui.Field<GridLookUpEdit>(form, "glueReportType").EditValue = reportType;
            Ui.Field<GridLookUpEdit>(form, "glueCurrent1").EditValue = first;
            Ui.Field<GridLookUpEdit>(form, "glueCurrent2").EditValue = last;
            // Left alone when no currency is given, so screens without a currency choice work too.
            if (currency != null) Ui.Field<GridLookUpEdit>(form, "glueCurrency").EditValue = currency;
            Ui.Field<DateEdit>(form, "deDate").EditValue = March1;
            Ui.Call(form, "btnFilter_Click", null, EventArgs.Empty);
            // The grid is found as "gv" plus the form's type name, which also covers the DIZAYN_
            // forms opened under IXRARIA.
            var gv = Ui.Field<GridView>(form, "gv" + form.GetType().Name);
            return Enumerable.Range(0, gv.DataRowCount).Select(h => (Convert.ToString(gv.GetRowCellValue(h, "Cari Hesap Kodu")),
                new[] { "BAKIYE" }.Concat(Enumerable.Range(0, 9).Select(i => "DONEM" + i)).Select(c => Convert.ToDouble(gv.GetRowCellValue(h, c))).ToArray())).ToArray();
        }

        /// <summary>
        /// Passes if any recorded message contains the refusal text from Aging's empty-report-type
        /// filter.
        /// </summary>
        private static void Refused() => Assert.Contains(Ui.Messages, m => m.Contains("Rapor Türü Seçin"));

        [Fact]
        public void TheDizaynCustomerAgingSplitsByMonthAndShowsTheFocusedCustomersDocumentsAndTheirEInvoice()
        {
            (string, double[])[] rows = null;
            string[] documents = null;
            string caption = null, shown = null;
            // The sales invoice T8-F2's e-invoice T8EF2, where the ERP keeps its PDF (in the ERP folder, removed after).
            string period = System.IO.Path.Combine(TestEnvironment.Root, "003_Pelroto", "erp", "_DIZAYN_" + Y);
            string folder = System.IO.Path.Combine(period, "EFatura", "SatisGorsel");
            System.IO.Directory.CreateDirectory(folder);
            // A minimal PDF body, enough for the file to be shown.
            System.IO.File.WriteAllText(System.IO.Path.Combine(folder, "T8EF2.pdf"), "%PDF-1.4\n1 0 obj << /Type /Page >> endobj\n%%EOF");
            FromNavBar("DIZAYN", "DIZAYN_CustomerBalanceAging", form =>
            {
                rows = Aging(form, "120.T8A", "120.T8B", "Aylık");
                var main = Ui.Field<GridView>(form, "gvDIZAYN_CustomerBalanceAging");
                // Caption of the past-balance column under the monthly report.
                caption = main.Columns["BAKIYE"].Caption;
                main.FocusedRowHandle = 1;
                main.FocusedRowHandle = 0;
                // The focused-row handler is also called directly for the move from row 1 to row
                // 0, so the details for 120.T8A are loaded before they are read.
                Ui.Call(form, "gvDIZAYN_CustomerBalanceAging_FocusedRowChanged", main, new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs(1, 0));
                var detail = Ui.Field<GridView>(form, "gvDIZAYN_CustomerBalanceAging_Detail");
                documents = Enumerable.Range(0, detail.DataRowCount).Select(h => Convert.ToString(detail.GetRowCellValue(h, "Belge No"))).ToArray();
                int f2 = documents.ToList().IndexOf("T8-F2");
                // The detail handler is called with T8-F2's row, the document whose e-invoice file
                // was written above.
                Ui.Call(form, "gvDIZAYN_CustomerBalanceAging_Detail_FocusedRowChanged", detail, new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs(-1, f2));
                shown = Ui.Field<DevExpress.XtraPdfViewer.PdfViewer>(form, "pvDocument").DocumentFilePath;
            });
            // Removed before the assertions, so a failing assertion leaves no folder behind.
            System.IO.Directory.Delete(period, true);
            Assert.EndsWith("T8EF2.pdf", shown);
            Refused();
            Assert.Equal("Geçmiş Bakiye", caption);
            Assert.Equal(new[] { "120.T8A", "120.T8B" }, rows.Select(r => r.Item1));
            // BAKIYE 1000 − 200 = 800 (both due before 1 March). DONEM0 (March) holds 500, due 20
            // March. DONEM2 (May) holds 1050, due 15 May.
            Assert.Equal(new double[] { 800, 500, 0, 1050, 0, 0, 0, 0, 0, 0 }, rows[0].Item2);
            // 120.T8B's due next January lies ten months out and lands in index 9, the last period
            // DONEM8.
            Assert.Equal(50, rows[1].Item2[9]);
            // Past and open documents alike: the paid invoice and the payment show next to the
            // open ones. The list is sorted for comparison.
            Assert.Equal(new[] { "T8-F1", "T8-F2", "T8-F3", "T8-T1" }, documents.OrderBy(d => d));
        }

        /// <summary>Each filter focuses the first customer, whose documents the detail grid then shows, with no row clicked.</summary>
        [Fact]
        public void TheDizaynCustomerAgingShowsTheFirstCustomersDocumentsAfterEachFilter()
        {
            // One sorted document list per filter, in filter order.
            var shown = new System.Collections.Generic.List<string[]>();
            FromNavBar("DIZAYN", "DIZAYN_CustomerBalanceAging", form =>
            {
                var detail = Ui.Field<GridView>(form, "gvDIZAYN_CustomerBalanceAging_Detail");
                // The first customer of the range changes from 120.T8A to 120.T8B, so each filter
                // focuses a different account.
                foreach (string first in new[] { "120.T8A", "120.T8B" })
                {
                    Aging(form, first, "120.T8B", "Aylık");
                    // Pumped so the focus work started by the filter has run before the details
                    // are read.
                    Ui.Pump();
                    shown.Add(Enumerable.Range(0, detail.DataRowCount).Select(h => Convert.ToString(detail.GetRowCellValue(h, "Belge No"))).OrderBy(d => d).ToArray());
                }
            });
            Assert.Equal(new[] { "T8-F1", "T8-F2", "T8-F3", "T8-T1" }, shown[0]);
            // With 120.T8B as the range's start, only its own invoice shows.
            Assert.Equal(new[] { "T8-F4" }, shown[1]);
        }

        [Fact]
        public void TheDizaynSupplierAgingSplitsByWeek()
        {
            (string, double[])[] rows = null;
            // Weekly: 3 March is day 2, which falls in week 0 and so in DONEM0, the second value.
            FromNavBar("DIZAYN", "DIZAYN_SupplierBalanceAging", form => rows = Aging(form, "320.T8S", "320.T8S", "Haftalık"));
            Refused();
            Assert.Equal(new[] { ("320.T8S", new double[] { 0, 700, 0, 0, 0, 0, 0, 0, 0, 0 }) }, rows.Select(r => (r.Item1, r.Item2)));
        }

        [Fact]
        public void TheSupplierAgingScreensShowTheFocusedPurchaseInvoicesEInvoice()
        {
            // Three screens: DIZAYN's TL one, and the currency screens of IXRARIA (a DIZAYN_ form)
            // and GALDATRA, both with TL chosen.
            foreach (var (company, name, currency) in new[] { ("DIZAYN", "DIZAYN_SupplierBalanceAging", (string)null), ("IXRARIA", "DIZAYN_SupplierBalanceAgingCurrency", "TL"), ("GALDATRA", "GALDATRA_SupplierBalanceAgingCurrency", "TL") })
            {
                // The purchase invoice T8-A1's e-invoice T8EA1, where the ERP keeps its PDF (in the ERP folder, removed after).
                string period = System.IO.Path.Combine(TestEnvironment.Root, "003_Pelroto", "erp", "_" + company + "_" + Y);
                // Purchase PDFs sit under EFatura/Alis/pdf, unlike the sales PDFs' SatisGorsel
                // folder.
                string folder = System.IO.Path.Combine(period, "EFatura", "Alis", "pdf");
                System.IO.Directory.CreateDirectory(folder);
                System.IO.File.WriteAllText(System.IO.Path.Combine(folder, "T8EA1.pdf"), "%PDF-1.4\n1 0 obj << /Type /Page >> endobj\n%%EOF");
                string shown = null;
                FromNavBar(company, name, form =>
                {
                    Aging(form, "320.T8S", "320.T8S", "Aylık", currency);
                    // The main grid's handler is called for row 0, so the details hold 320.T8S's
                    // documents.
                    Ui.Call(form, "gv" + name + "_FocusedRowChanged", Ui.Field<GridView>(form, "gv" + name), new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs(-1, 0));
                    var detail = Ui.Field<GridView>(form, "gv" + name + "_Detail");
                    // First throws if T8-A1 is missing from the details, which fails the test.
                    int invoiceRow = Enumerable.Range(0, detail.DataRowCount).First(h => Convert.ToString(detail.GetRowCellValue(h, "Belge No")) == "T8-A1");
                    Ui.Call(form, "gv" + name + "_Detail_FocusedRowChanged", detail, new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs(-1, invoiceRow));
                    shown = Ui.Field<DevExpress.XtraPdfViewer.PdfViewer>(form, "pvDocument").DocumentFilePath;
                });
                // The company's period folder is deleted before the assertion, on each pass of the
                // loop.
                System.IO.Directory.Delete(period, true);
                Assert.EndsWith("T8EA1.pdf", shown);
            }
        }

        /// <summary>The DIZAYN currency supplier aging opens the supplier's account card in DIZAYN's database, from its share.</summary>
        [Fact]
        public void TheDizaynCurrencySupplierAgingOpensTheAccountCardInDizaynsDatabase()
        {
            string card = null;
            FromNavBar("DIZAYN", "DIZAYN_SupplierBalanceAgingCurrency", form =>
            {
                Aging(form, "320.T8S", "320.T8S", "Aylık", "TL");
                var gv = Ui.Field<GridView>(form, "gvDIZAYN_SupplierBalanceAgingCurrency");
                gv.FocusedRowHandle = 0;
                // The row menu's "Cari Hesap Kartı" item is clicked on the Cari Hesap Kodu cell,
                // and the line captured from that click is kept for the assertion.
                TestEnvironment.WithErpClientOn(@"\\203.0.113.10\d7000\d7s", () =>
                    card = AccountingTests.ErpClientLine(() => AccountingTests.Click(AccountingTests.RowMenu(form, gv, "Cari Hesap Kodu"), "Cari Hesap Kartı")));
            });
            // The line must name the CARI00 module, the supplier's code and DIZAYN's period
            // database, separated by tabs.
            Assert.Contains("module=CARI00\trecord=320.T8S\tdb=_DIZAYN_" + Y, card);
        }

        [Fact]
        public void TheGaldatraCustomerAgingPutsDuesAfterEightWeeksInTheLastPeriod()
        {
            (string, double[])[] rows = null;
            // The same range as the customer screens, but weekly and for 120.T8A alone.
            FromNavBar("GALDATRA", "GALDATRA_CustomerBalanceAging", form => rows = Aging(form, "120.T8A", "120.T8A", "Haftalık"));
            Refused();
            // 20 March is day 19 (week 2); 15 May is day 75, past the eighth week.
            Assert.Equal(new double[] { 800, 0, 0, 500, 0, 0, 0, 0, 0, 1050 }, rows.Single().Item2);
        }

        [Fact]
        public void TheGaldatraCustomerAgingInEuroCountsOnlyTheEuroDocuments()
        {
            (string, double[])[] rows = null;
            // The range covers both customers, yet 120.T8B has only TL documents and gets no row.
            FromNavBar("GALDATRA", "GALDATRA_CustomerBalanceAgingCurrency", form => rows = Aging(form, "120.T8A", "120.T8B", "Aylık", "EUR"));
            Refused();
            // 1050 TL at rate 35 = 30 EUR, due in May (DONEM2). The TL documents add nothing.
            Assert.Equal(new[] { ("120.T8A", new double[] { 0, 0, 0, 30, 0, 0, 0, 0, 0, 0 }) }, rows.Select(r => (r.Item1, r.Item2)));
        }

        [Fact]
        public void TheGaldatraSupplierAgingInTlSplitsByMonth()
        {
            (string, double[])[] rows = null;
            // 3 March falls in March, DONEM0.
            FromNavBar("GALDATRA", "GALDATRA_SupplierBalanceAgingCurrency", form => rows = Aging(form, "320.T8S", "320.T8S", "Aylık", "TL"));
            Refused();
            Assert.Equal(new double[] { 0, 700, 0, 0, 0, 0, 0, 0, 0, 0 }, rows.Single().Item2);
        }

        [Fact]
        public void TheIxrariaCustomerAgingInTlSplitsByMonth()
        {
            (string, double[])[] rows = null;
            string[] documents = null;
            // 120.T8A2, whose code holds 120.T8A's, has its own invoice.
            Erp("INSERT INTO CARI00 (KOD, AD, AP10, CODETYPE) VALUES ('120.T8A2', 'Müşteri T8A2', 1, 'D')");
            // Due 15 February, before 1 March, so it belongs to the new account's past balance.
            Erp($"INSERT INTO CARI01T (EVRAKNO, TARIH, VADETARIHI, KOD, ACIKLAMA, MODUL, BORC, ALACAK, PARABIRIMI, KUR) VALUES ('T8-F5', '{Y}/02/01', '{Y}/02/15', '120.T8A2', 'Satış faturası', 'STOK70', 70, 0, 'TL', 1)");
            FromNavBar("IXRARIA", "DIZAYN_CustomerBalanceAgingCurrency", form =>
            {
                rows = Aging(form, "120.T8A", "120.T8B", "Aylık", "TL");
                var main = Ui.Field<GridView>(form, "gvDIZAYN_CustomerBalanceAgingCurrency");
                main.FocusedRowHandle = 1;
                main.FocusedRowHandle = 0;
                var detail = Ui.Field<GridView>(form, "gvDIZAYN_CustomerBalanceAgingCurrency_Detail");
                documents = Enumerable.Range(0, detail.DataRowCount).Select(h => Convert.ToString(detail.GetRowCellValue(h, "Belge No"))).ToArray();
            });
            Refused();
            // 120.T8A2 sorts between the other two codes and gets its own row.
            Assert.Equal(new[] { "120.T8A", "120.T8A2", "120.T8B" }, rows.Select(r => r.Item1));
            Assert.Equal(new double[] { 800, 500, 0, 1050, 0, 0, 0, 0, 0, 0 }, rows[0].Item2);
            // 120.T8A's details leave out T8-F5, although 120.T8A2's code contains 120.T8A.
            Assert.Equal(new[] { "T8-F1", "T8-F2", "T8-F3", "T8-T1" }, documents.OrderBy(d => d));
        }

        /// <summary>Right after the filter the IXRARIA supplier aging focuses its first supplier, whose documents alone the details show.</summary>
        [Fact]
        public void TheIxrariaSupplierAgingShowsTheFirstSuppliersDocumentsAfterTheFilter()
        {
            string[] documents = null;
            Erp("INSERT INTO CARI00 (KOD, AD, AP10, CODETYPE) VALUES ('320.T8S2', 'Tedarikçi T8S2', 1, 'D')");
            // Second supplier with its own purchase invoice, due like T8-A1 on 3 March.
            Erp($"INSERT INTO CARI01T (EVRAKNO, TARIH, VADETARIHI, KOD, ACIKLAMA, MODUL, BORC, ALACAK, PARABIRIMI, KUR) VALUES ('T8-A2', '{Y}/02/01', '{Y}/03/03', '320.T8S2', 'Alış faturası', 'STOK74', 0, 90, 'TL', 1)");
            FromNavBar("IXRARIA", "DIZAYN_SupplierBalanceAgingCurrency", form =>
            {
                // The range covers both suppliers; no row is focused by hand.
                Aging(form, "320.T8S", "320.T8S2", "Aylık", "TL");
                var detail = Ui.Field<GridView>(form, "gvDIZAYN_SupplierBalanceAgingCurrency_Detail");
                documents = Enumerable.Range(0, detail.DataRowCount).Select(h => Convert.ToString(detail.GetRowCellValue(h, "Belge No"))).ToArray();
            });
            // Only the first supplier's document, none of 320.T8S2's.
            Assert.Equal(new[] { "T8-A1" }, documents);
        }

        [Fact]
        public void TheIxrariaSupplierAgingInEuroHasNoRowsForATlOnlySupplier()
        {
            (string, double[])[] rows = null;
            // 320.T8S has only TL documents, so the EUR filter finds none of its movements.
            FromNavBar("IXRARIA", "DIZAYN_SupplierBalanceAgingCurrency", form => rows = Aging(form, "320.T8S", "320.T8S", "Haftalık", "EUR"));
            Refused();
            Assert.Empty(rows);
        }
        /// <summary>
        /// Filters the combined screen (after a refused empty report type), then opens its pie and
        /// line charts; returns the total labels and each chart's series as name → values; the pie's
        /// point labels, as its chart gives them while it draws, go to pieLabels.
        /// </summary>
        private List<string> pieLabels;
        /// <summary>
        /// Returns through out parameters after the form closes, because the values are copied
        /// inside the lambdas.
        /// </summary>
        private void Combined(string company, string form, string currency, out string[] totals, out (string, double[])[] pie, out (string, double[])[] line)
        {
            string[] labels = null;
            (string, double[])[] pieSeries = null, lineSeries = null;
            // Reset first, so a run in which no pie dialog opens leaves pieLabels null.
            pieLabels = null;
            FromNavBar(company, form, f =>
            {
                // The range 120.T8A to 320.T8S holds both customers and the supplier.
                Aging(f, "120.T8A", "320.T8S", "Aylık", currency);
                // Each label keeps only its digits and minus signs, so the comparison does not
                // depend on separators or currency text.
                labels = new[] { "lblTotalDebt", "lblTotalReceive", "lblTotalDiff", "lblBalanceDebt", "lblBalanceReceive", "lblBalanceDiff" }
                    .Select(l => new string(Ui.Field<LabelControl>(f, l).Text.Where(c => char.IsDigit(c) || c == '-').ToArray())).ToArray();
                Ui.Call(f, "btnPieChart_Click", null, EventArgs.Empty);
                Ui.Call(f, "btnLineChart_Click", null, EventArgs.Empty);
            }, dialog =>
            {
                // Only chart dialogs are read; every other dialog is closed with OK.
                if (!(dialog is ChartForm)) return DialogResult.OK;
                var chart = Ui.Field<ChartControl>(dialog, "chart");
                var drawn = new List<string>();
                // The handler records each point's label text while the chart draws to an
                // off-screen bitmap, and is removed right after.
                CustomDrawSeriesPointEventHandler draw = (s, e) => drawn.Add(e.LabelText);
                chart.CustomDrawSeriesPoint += draw;
                using (var bitmap = new Bitmap(chart.Width, chart.Height)) chart.DrawToBitmap(bitmap, chart.ClientRectangle);
                chart.CustomDrawSeriesPoint -= draw;
                // Each series as its name and the first value of each point.
                var series = chart.Series.Select(x => (x.Name, x.Points.Select(p => p.Values[0]).ToArray())).ToArray();
                if (dialog is PieChartForm) { pieSeries = series; pieLabels = drawn; }
                if (dialog is LineChartForm) lineSeries = series;
                return DialogResult.OK;
            });
            // Checked after the form closes, against the refused filter inside Aging.
            Refused();
            // Left null if the form lambda or a chart dialog did not run.
            totals = labels; pie = pieSeries; line = lineSeries;
        }

        [Fact]
        public void TheDizaynCombinedAgingNetsReceivablesAgainstPayablesAndChartsThem()
        {
            Combined("DIZAYN", "DIZAYN_CustomerAndSupplierBalanceAging", null, out string[] totals, out var pie, out var line);
            // Receivables 2350 + 50, payables 700 (negative); past due: 800 against nothing.
            Assert.Equal(new[] { "2400", "-700", "1700", "800" }, totals.Take(4));
            Assert.Equal(new double[] { 2400, 700 }, pie.Single().Item2.OrderByDescending(v => v));
            // Each pie label gives the side's name, its share of 2400 + 700 = 3100 in p2 format,
            // and its amount in n0 with ₺. For example, 2400 / 3100 ≈ 77.42%.
            Assert.Equal(new[] { $"Müşteri Alacak\n{2400 / 3100.0:p2}\n({2400:n0} ₺)", $"Tedarikçi Borç\n{700 / 3100.0:p2}\n({700:n0} ₺)" }, pieLabels);
            Assert.Equal(new[] { "Müşteri Alacak", "Tedarikçi Borç" }, line.Select(x => x.Item1));
            // The customer series runs in the same order as an aging row: BAKIYE 800, DONEM0 500,
            // DONEM2 1050 and DONEM8 50.
            Assert.Equal(new double[] { 800, 500, 0, 1050, 0, 0, 0, 0, 0, 50 }, line[0].Item2);
            // The supplier's 700 is due 3 March, so it sits in DONEM0.
            Assert.Equal(new double[] { 0, 700, 0, 0, 0, 0, 0, 0, 0, 0 }, line[1].Item2);
        }

        [Fact]
        public void TheGaldatraCombinedAgingChartsTheMonthlyPeriods()
        {
            // Same seed, range and monthly report as the DIZAYN combined test, on GALDATRA's
            // screen.
            Combined("GALDATRA", "GALDATRA_CustomerAndSupplierBalanceAging", null, out string[] totals, out var pie, out var line);
            Assert.Equal(new[] { "2400", "-700" }, totals.Take(2));
            Assert.Equal(new double[] { 2400, 700 }, pie.Single().Item2.OrderByDescending(v => v));
            // The supplier series, the second one, has its 700 in DONEM0.
            Assert.Equal(new double[] { 0, 700, 0, 0, 0, 0, 0, 0, 0, 0 }, line[1].Item2);
        }

        /// <summary>The pie chart before any filter does nothing; the weekly report captions its past debit and credit balances.</summary>
        [Fact]
        public void TheGaldatraCombinedAgingCaptionsTheWeeklyPastBalancesByTheirSide()
        {
            string debt = null, credit = null;
            FromNavBar("GALDATRA", "GALDATRA_CustomerAndSupplierBalanceAging", form =>
            {
                // The pie button is clicked before any filter, with no onDialog given.
                Ui.Call(form, "btnPieChart_Click", null, EventArgs.Empty);
                Aging(form, "120.T8A", "320.T8S", "Haftalık");
                var gv = Ui.Field<GridView>(form, "gvGALDATRA_CustomerAndSupplierBalanceAging");
                // Under the weekly report, the past balance is split into a debit column and a
                // credit column with their own captions.
                debt = gv.Columns["BORCBAKIYE"].Caption;
                credit = gv.Columns["ALACAKBAKIYE"].Caption;
            });
            // Only the start of the captions is checked: the side in brackets, then the week
            // before.
            Assert.StartsWith("(Borç) -1. Hafta", debt);
            Assert.StartsWith("(Alacak) -1. Hafta", credit);
        }

        [Fact]
        public void TheGaldatraCombinedAgingInEuroHasOnlyTheEuroReceivable()
        {
            // EUR chosen: only the documents recorded in EUR count.
            Combined("GALDATRA", "GALDATRA_CustomerAndSupplierBalanceAgingCurrency", "EUR", out string[] totals, out var pie, out var line);
            // 1050 TL at rate 35 = 30 EUR, the only EUR receivable.
            Assert.Equal("30", totals[0]);
            // The supplier's side is 0 in EUR but still a point of the pie.
            Assert.Equal(new double[] { 30, 0 }, pie.Single().Item2.OrderByDescending(v => v));
            // The 30 EUR is due in May, DONEM2.
            Assert.Equal(new double[] { 0, 0, 0, 30, 0, 0, 0, 0, 0, 0 }, line[0].Item2);
        }

        [Fact]
        public void TheIxrariaCombinedAgingInTlNetsReceivablesAgainstPayables()
        {
            // The IXRARIA combined screen is a DIZAYN_ form, with TL chosen.
            Combined("IXRARIA", "DIZAYN_CustomerAndSupplierBalanceAgingCurrency", "TL", out string[] totals, out var pie, out var line);
            Assert.Equal(new[] { "2400", "-700" }, totals.Take(2));
            Assert.Equal(new double[] { 2400, 700 }, pie.Single().Item2.OrderByDescending(v => v));
            // One series per side: customer receivables and supplier payables.
            Assert.Equal(2, line.Length);
        }
    }
}
