using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Pelroto.Forms.Sections.Planning;
using Pelroto.Forms.Sections.Planning.FormsDIZAYN_Planning;
using Pelroto.Forms.Sections.Project;
using Xunit;

namespace Pelroto.Tests
{
    [Collection("Pelroto")]
    public class PlanningTests
    {
        private readonly TestEnvironment env;
        public PlanningTests(TestEnvironment env) { this.env = env; }

        /// <summary>
        /// Until the DevExpress stand-in lays out a vertically auto-sized LabelControl in a table
        /// cell without resizing it forever, and batches SelectRow/ClearSelection between
        /// BeginSelection and EndSelection into one SelectionChanged, these screens hang or recurse
        /// (both pass with those two changes).
        /// </summary>

        private static readonly DateTime Monday = DateTime.Today.AddDays(-(((int)DateTime.Today.DayOfWeek + 6) % 7));
        private static string ErpDate(DateTime d) => d.ToString("yyyy-MM-dd").Replace("-", "/");

        private void Erp(string sql, params object[] nameValues) => env.Execute(TestEnvironment.ErpDatabase, sql, nameValues);

        /// <summary>
        /// Two products of prefix p on two presses, each with raw material p-H in its product tree;
        /// open sales orders due today (p-1), in two weeks (p-1) and last week (p-2); an open work
        /// order of p-1 and an open purchase order of the raw material.
        /// </summary>
        private void SeedProducts(string p)
        {
            Erp("INSERT INTO STOK00 (KOD, AD, AP10, CODETYPE, IUNIT, GK_2, GK_3, B_AGIRLIK, B_B_TECH_1) VALUES (@a, 'Conta A', 1, 'D', 'AD', 'OTOMOTIV', 'EPDM', 12.5, 1), (@b, 'Conta B', 1, 'D', 'AD', 'BEYAZ ESYA', 'NBR', 8, 0), (@h, 'EPDM Hamur', 1, 'H', 'KG', '', '', 0, 0)",
                "@a", p + "-1", "@b", p + "-2", "@h", p + "-H");
            Erp("INSERT INTO IMLT00 (KOD, AD, AP10) VALUES (@c1, 'Pres 1', 1), (@c2, 'Pres 2', 1)", "@c1", p + "-P1", "@c2", p + "-P2");
            Erp("INSERT INTO BOMU01E (EVRAKNO, MAMULCODE, MAMULMIKTAR, AKTIF_PASIF) VALUES (@t1, @a, 1, '*'), (@t2, @b, 1, '*')", "@t1", p + "-UA1", "@t2", p + "-UA2", "@a", p + "-1", "@b", p + "-2");
            Erp(@"INSERT INTO BOMU01T (EVRAKNO, SRNUM, BOMREC_SIRANO, BOMREC_OPERASYON, BOMREC_CODE, BOMREC_INPUTTYPE, BOMREC_KAYNAKCODE, BOMREC_KAYNAK0, KALIPKODU, AKTIF_PASIF) VALUES
                  (@t1, 1, '10', 'OP10', @a, 'I', @c1, 0.01, 'K-1', '*'), (@t1, 2, '10', 'OP10', @a, 'H', @h, 0.02, '', '*'),
                  (@t2, 1, '10', 'OP10', @b, 'I', @c2, 0.02, '', '*'), (@t2, 2, '10', 'OP10', @b, 'H', @h, 0.05, '', '*')",
                "@t1", p + "-UA1", "@t2", p + "-UA2", "@a", p + "-1", "@b", p + "-2", "@h", p + "-H", "@c1", p + "-P1", "@c2", p + "-P2");
            Erp("INSERT INTO CARI00 (KOD, AD) VALUES (@m, 'Müşteri A'), (@s, 'Tedarikçi A')", "@m", p + "-M", "@s", p + "-S");
            Erp(@"INSERT INTO STOK40T (EVRAKNO, ARTNO, KOD, MUSTERIKODU, REV_RTESTARIH, SF_MIKTAR, SF_NETKAPANANMIK, ACIKKAPALI) VALUES
                  (@o1, '1', @a, @m, @d0, 1000, 200, 'A'), (@o2, '1', @a, @m, @d15, 500, 0, 'A'), (@o3, '1', @b, @m, @dp, 300, 0, 'A'), (@o4, '1', @b, @m, @d0, 100, 0, 'K')",
                "@o1", p + "-S1", "@o2", p + "-S2", "@o3", p + "-S3", "@o4", p + "-S4", "@a", p + "-1", "@b", p + "-2", "@m", p + "-M",
                "@d0", ErpDate(DateTime.Today), "@d15", ErpDate(Monday.AddDays(15)), "@dp", ErpDate(Monday.AddDays(-3)));
            Erp(@"INSERT INTO MMPS10E (EVRAKNO, ACIK_KAPALI, MAMULSTOKKODU, REVURETIMDENTESTARIH, REFTARIH1, REFTARIH2, SF_TOPLAMMIKTAR, SF_URETILEN, SF_BAKIYEMIKTAR) VALUES
                  (@w, 'A', @a, @d0, @d0, @d0, 600, 100, 500)", "@w", p + "-W1", "@a", p + "-1", "@d0", ErpDate(DateTime.Today));
            Erp("INSERT INTO MMPS10T (EVRAKNO, SRNUM, R_SIRANO, R_KAYNAKTYPE, R_OPERASYON, R_KAYNAKKODU) VALUES (@w, 1, '10', 'I', 'OP10', @c1)", "@w", p + "-W1", "@c1", p + "-P1");
            Erp("INSERT INTO STOK46T (EVRAKNO, ARTNO, KOD, CH_KODU, REV_RTESTARIH, SF_MIKTAR, SF_NETKAPANANMIK, ACIKKAPALI) VALUES (@o, '1', @h, @s, @d0, 10, 0, 'A')",
                "@o", p + "-SA1", "@h", p + "-H", "@s", p + "-S", "@d0", ErpDate(DateTime.Today));
        }

        /// <summary>Runs act with the ERP HTTP services listening on port (the URL's fixed port) at this machine.</summary>
        private void WithErpServices(int port, Action act)
        {
            string exe = Path.Combine(TestEnvironment.Root, "stubs", "ErpServices", "bin", "Debug", "net48", "ErpServices.exe");
            Process services = Process.Start(new ProcessStartInfo("mono", $"\"{exe}\" --sql \"{env.ConnectionString(TestEnvironment.ErpDatabase)}\" --port {port}") { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            try
            {
                for (var watch = Stopwatch.StartNew(); ; Thread.Sleep(100))
                {
                    try { using (new TcpClient("127.0.0.1", port)) break; }
                    catch (SocketException) { if (watch.Elapsed > TimeSpan.FromSeconds(30)) throw; }
                }
                Thread.Sleep(300);
                // Another process on the port would take the posts to another database.
                Assert.False(services.HasExited, "port " + port + " is taken");
                act();
            }
            finally { if (!services.HasExited) services.Kill(); }
        }

        /// <summary>
        /// Runs post with the ERP services' addresses at this machine, until reply is seen.
        /// </summary>
        private void Post(Action post, Func<bool> replied)
        {
            TestEnvironment.SetHost("203.0.113.1", "127.0.0.1");
            post();
            for (var watch = Stopwatch.StartNew(); !replied() && watch.Elapsed < TimeSpan.FromSeconds(30);) Ui.Pump(100);
        }

        /// <summary>
        /// The planning board lists each product with open sales-order balance, less its open work
        /// order, by day (D0-D13) and by week (H1-H50), its raw material below it; a workstation
        /// picked narrows it to the products running there, and the material's purchase need goes
        /// to the ERP as an internal purchase requisition. A product whose tree has a second mould
        /// line (a third press), that has a second active tree, or two productions, sales or
        /// purchases on its last date, counts once.
        /// </summary>
        [Fact]
        public void PlanningBoardShowsDemandByDayAndWeekAndRequestsPurchase()
        {
            string p = "PB";
            SeedProducts(p);
            Erp("INSERT INTO BOMU01T (EVRAKNO, SRNUM, BOMREC_SIRANO, BOMREC_OPERASYON, BOMREC_CODE, BOMREC_INPUTTYPE, BOMREC_KAYNAKCODE, BOMREC_KAYNAK0, KALIPKODU, AKTIF_PASIF) VALUES (@t, 3, '20', 'OP20', @a, 'I', @c, 0.01, 'K-2', '*')",
                "@t", p + "-UA1", "@a", p + "-1", "@c", p + "-P3");
            // A second active tree, and two presses, two sales lines and two purchase lines on the product's last date.
            Erp("INSERT INTO BOMU01E (EVRAKNO, MAMULCODE, MAMULMIKTAR, AKTIF_PASIF) VALUES (@t, @a, 1, '*')", "@t", p + "-UA3", "@a", p + "-1");
            Erp("INSERT INTO BOMU01T (EVRAKNO, SRNUM, BOMREC_SIRANO, BOMREC_OPERASYON, BOMREC_CODE, BOMREC_INPUTTYPE, BOMREC_KAYNAKCODE, BOMREC_KAYNAK0, KALIPKODU, AKTIF_PASIF) VALUES (@t, 1, '10', 'OP10', @a, 'H', @h, 0.02, '', '*')",
                "@t", p + "-UA3", "@a", p + "-1", "@h", p + "-H");
            foreach (string table in new[] { "SFDC32E (EVRAKNO, TARIH, STOK_CODE, SF_MIKTAR)", "STOK63T (EVRAKNO, TARIH, KOD, SF_MIKTAR)", "STOK68T (EVRAKNO, TARIH, KOD, SF_MIKTAR)" })
                Erp($"INSERT INTO {table} VALUES (@e1, '2026/11/20', @a, 100), (@e2, '2026/11/20', @a, 200)", "@e1", p + "-E1", "@e2", p + "-E2", "@a", p + "-1");
            int today = ((int)DateTime.Today.DayOfWeek + 6) % 7;
            object[] codes = null, narrowed = null;
            object day = null, week = null, past = null, material = null;
            string label = null;
            bool replied = false;
            WithErpServices(8187, () =>
                NavBar.InForm<DIZAYN_Planning>(env, "Planning", "DIZAYN_Planning", "pl_user", (main, form) =>
                {
                    GridView board = Ui.Field<GridView>(form, "gvDIZAYN_Planning_SalesOrders");
                    Ui.Field<GridLookUpEdit>(form, "glueStock1").EditValue = p + "-1";
                    Ui.Field<GridLookUpEdit>(form, "glueStock2").EditValue = p + "-2";
                    Ui.Field<CheckEdit>(form, "ceIsWorkordersIncluded").Checked = true;
                    Ui.Call(form, "btnFilter_Click", null, EventArgs.Empty);
                    codes = NavBar.Column(board, "Stok Kodu");
                    int row = Array.IndexOf(codes, p + "-1");
                    day = board.GetRowCellValue(row, "D" + today);
                    week = board.GetRowCellValue(row, "H1");
                    past = board.GetRowCellValue(Array.IndexOf(codes, p + "-2"), "Geçmiş Bakiye");
                    board.FocusedRowHandle = row;
                    label = Ui.Field<LabelControl>(form, "lcStockCode").Text;

                    DataTable needs = Ui.Field<DataTable>(form, "dtPurchaseSuggestions");
                    material = needs.AsEnumerable().Single(r => r.Field<string>("Stok Kodu") == p + "-H")["Toplam İhtiyaç Miktarı"];
                    needs.AsEnumerable().Single(r => r.Field<string>("Stok Kodu") == p + "-H")["..."] = true;
                    Ui.Reset(f => { if (Ui.AllText(f).Contains("Talebi Oluşturuldu")) replied = true; return DialogResult.Yes; });
                    Post(() => Ui.Call(form, "btnCreatePurchaseRequisition_Click", null, EventArgs.Empty), () => replied);

                    Ui.Field<DevExpress.XtraEditors.PopupContainerEdit>(form, "pceClients").Text = "[" + p + "-P2]";
                    Ui.Call(form, "btnFilter_Click", null, EventArgs.Empty);
                    narrowed = NavBar.Column(board, "Stok Kodu");
                }));
            Assert.Equal(new object[] { p + "-1", p + "-H", p + "-2", p + "-H" }, codes);
            Assert.Equal(300.0, Convert.ToDouble(day));      // 800 due today less the work order's 500
            Assert.Equal(500.0, Convert.ToDouble(week));     // due in the week after next
            Assert.Equal(300.0, Convert.ToDouble(past));     // overdue since last week
            Assert.Equal(p + "-1", label);
            Assert.Equal(800 * 0.02 + 300 * 0.05, Convert.ToDouble(material), 6);  // purchase orders not counted as supply
            Assert.True(replied, string.Join("|", Ui.Messages));
            Assert.Equal(1, Convert.ToInt32(env.Execute(TestEnvironment.ErpDatabase, "SELECT COUNT(*) FROM SATINALMA_TALEP WHERE LTRIM(RTRIM(KOD)) = @k", "@k", p + "-H")));
            Assert.Equal(new object[] { p + "-2", p + "-H" }, narrowed);
        }

        /// <summary>Whether a click at the middle of a field reaches it: no panel covers it, no parent clips it.</summary>
        private static bool Reachable(Form form, Control field)
        {
            Point at = field.PointToScreen(new Point(field.Width / 2, field.Height / 2));
            Control hit = form;
            for (Control next; (next = hit.GetChildAtPoint(hit.PointToClient(at))) != null;) hit = next;
            return field == hit || field.Contains(hit);
        }

        /// <summary>
        /// The board's weekly Excel fills the ERP folder's template (Images\Bakiye_Hafta_Raporu_Kırılımlı.xlsx):
        /// each product with its raw material indented below it, this week's demand less the work
        /// order and the week after next's.
        /// </summary>
        [Fact]
        public void PlanningBoardWeeklyExcelFillsTheErpFoldersTemplate()
        {
            string p = "PX";
            SeedProducts(p);
            string[] rows = null;
            NavBar.InForm<DIZAYN_Planning>(env, "Planning", "DIZAYN_Planning", "px_user", (main, form) =>
            {
                Ui.Field<GridLookUpEdit>(form, "glueStock1").EditValue = p + "-1";
                Ui.Field<GridLookUpEdit>(form, "glueStock2").EditValue = p + "-1";
                Ui.Field<CheckEdit>(form, "ceIsWorkordersIncluded").Checked = true;
                Ui.Call(form, "btnFilter_Click", null, EventArgs.Empty);
                try { Ui.Call(form, "btnExcelWeekly_Click", null, EventArgs.Empty); }
                catch (System.ComponentModel.Win32Exception) { }
                var workbook = new DirectoryInfo(Path.GetTempPath()).GetFiles("*.xlsx").OrderByDescending(f => f.LastWriteTime).First();
                using (var package = new OfficeOpenXml.ExcelPackage(workbook))
                {
                    var ws = package.Workbook.Worksheets["Sayfa1"];
                    rows = Enumerable.Range(5, 2).Select(r => ws.Cells[r, 2].Text + "|" + ws.Cells[r, 8].Text + "|" + ws.Cells[r, 10].Text).ToArray();
                }
            });
            Assert.DoesNotContain(Ui.Messages, m => m.Contains("Şablon Dosya Bulunamadı"));
            Assert.Equal(new[] { p + "-1|300|500", " " + p + "-H|6|10" }, rows);
        }

        /// <summary>
        /// The board's work-order and order buttons, lower than their captions' line, draw their
        /// captions (clipped), as DevExpress does: each paints pixels of its caption colour.
        /// </summary>
        [Fact]
        public void PlanningBoardButtonsDrawTheirCaptions()
        {
            int[] inked = null;
            NavBar.InForm<DIZAYN_Planning>(env, "Planning", "DIZAYN_Planning", "pc_user", (main, form) =>
                inked = new[] { "btnCreateWorkorder", "btnUpdateWorkorder", "btnCloseWorkorder", "btnPrintWorkorder", "btnSalesTransactions", "btnSalesOrders", "btnPurchaseTransactions", "btnPurchaseOrders" }
                    .Select(name => Inked(Ui.Field<SimpleButton>(form, name))).ToArray());
            Assert.All(inked, n => Assert.True(n > 10, string.Join(", ", inked)));
        }

        /// <summary>The pixels near the control's caption colour that it draws inside its border.</summary>
        private static int Inked(Control control)
        {
            using (var bitmap = new System.Drawing.Bitmap(control.Width, control.Height))
            {
                control.DrawToBitmap(bitmap, new System.Drawing.Rectangle(0, 0, control.Width, control.Height));
                System.Drawing.Color ink = control.ForeColor;
                int n = 0;
                for (int x = 3; x < bitmap.Width - 3; x++)
                    for (int y = 3; y < bitmap.Height - 3; y++)
                    {
                        System.Drawing.Color c = bitmap.GetPixel(x, y);
                        if (Math.Abs(c.R - ink.R) + Math.Abs(c.G - ink.G) + Math.Abs(c.B - ink.B) < 120) n++;
                    }
                return n;
            }
        }

        /// <summary>
        /// The work-order editor, opened from the board for the focused product, shows its open
        /// sales orders with the order customer's stock code, refuses a save with no operation row,
        /// then saves the work order with the operator, dates and lot number given in its second
        /// column (each field in reach) through the ERP service and closes it. The chosen
        /// operation's past productions show their target as produced (scrap included) over planned.
        /// </summary>
        [Fact]
        public void WorkOrderEditorSavesAndClosesWorkOrder()
        {
            string p = "PW";
            SeedProducts(p);
            Erp("INSERT INTO SFDC32E (EVRAKNO, TARIH, STOK_CODE, OPERASYON, RECTARIH1, RECTIME1, RECTARIH2, RECTIME2, SF_MIKTAR, NREF05) VALUES (@c, @d, @a, 'OP10', @d, '08:00', @d, '16:00', 100, 100)",
                "@c", p + "-CB1", "@d", ErpDate(DateTime.Today.AddDays(-1)), "@a", p + "-1");
            Erp("INSERT INTO SFDC20S (EVRAKNO, SUBSRNUM, SF_MIKTAR) VALUES (@c, 1, 10)", "@c", p + "-CB1");
            Erp("INSERT INTO STOK0GT (KOD, SRNUM, STOKCODE, MSTOKCODE) VALUES (@m, 1, @a, 'MS-4711'), (@x, 1, @a, 'MS-9999')", "@m", p + "-M", "@x", p + "-X", "@a", p + "-1");
            Erp("INSERT INTO PERS00 (KOD, AD) VALUES (@o, 'Operatör PW')", "@o", p + "-OP");
            DateTime start = DateTime.Today.AddDays(1).AddHours(8), end = start.AddDays(2).AddHours(8);
            bool replied = false, reachable = false;
            string saved = null;
            object[] customerStock = null, target = null;
            WithErpServices(8181, () =>
                NavBar.InForm<DIZAYN_Planning>(env, "Planning", "DIZAYN_Planning", "pw_user", (main, form) =>
                {
                    Ui.Field<GridLookUpEdit>(form, "glueStock1").EditValue = p + "-1";
                    Ui.Field<GridLookUpEdit>(form, "glueStock2").EditValue = p + "-1";
                    Ui.Call(form, "btnFilter_Click", null, EventArgs.Empty);
                    Ui.Reset(f =>
                    {
                        if (f is DIZAYN_PlanningSaveWorkorder editor)
                        {
                            customerStock = NavBar.Column(Ui.Field<GridView>(editor, "gvDIZAYN_PlanningSaveWorkorder_SalesOrders"), "Müşteri Stok Kodu");
                            Ui.Call(editor, "btnSave_Click", null, EventArgs.Empty);
                            Ui.Field<GridView>(editor, "gvDIZAYN_PlanningSaveWorkorder_Operations").SelectRow(0);
                            target = NavBar.Column(Ui.Field<GridView>(editor, "gvDIZAYN_PlanningSaveWorkorder_Productions"), "Hedef (%)");
                            // On this 1600×1000 screen, as it opens (no window manager maximizes it here) and maximized, the
                            // window fits and each field scrolls into view in its group.
                            var fields = Ui.Field<ScrollableControl>(editor, "groupControl3");
                            Func<bool> all = () => Screen.PrimaryScreen.WorkingArea.Contains(editor.Bounds) && Reachable(editor, Ui.Field<Control>(editor, "btnSave"))
                                && new[] { "glueOperatorCode", "deStartDate", "deEndDate", "teGroupVoucherNo" }.All(n => { fields.ScrollControlIntoView(Ui.Field<Control>(editor, n)); return Reachable(editor, Ui.Field<Control>(editor, n)); });
                            reachable = all();
                            editor.Bounds = Screen.PrimaryScreen.WorkingArea;
                            Ui.Pump();
                            reachable &= all();
                            Ui.Field<GridLookUpEdit>(editor, "glueOperatorCode").EditValue = p + "-OP";
                            Ui.Field<DateEdit>(editor, "deStartDate").EditValue = start;
                            Ui.Field<DateEdit>(editor, "deEndDate").EditValue = end;
                            Ui.Field<TextEdit>(editor, "teGroupVoucherNo").EditValue = p + "-LOT";
                            Ui.Field<TextEdit>(editor, "teBatchSize").EditValue = 400;
                            Post(() => Ui.Call(editor, "btnSave_Click", null, EventArgs.Empty), () => replied);
                            saved = Ui.Field<GridLookUpEdit>(editor, "glueWorkorderNo").Text;
                            if (!string.IsNullOrEmpty(saved)) Ui.Call(editor, "btnCloseWorkorder_Click", null, EventArgs.Empty);
                        }
                        else if (Ui.AllText(f).Contains("İş Emri Oluşturuldu")) replied = true;
                        return DialogResult.Yes;
                    });
                    Ui.Call(form, "btnCreateWorkorder_Click", null, EventArgs.Empty);
                }));
            Assert.Equal(new object[] { "MS-4711", "MS-4711" }, customerStock);
            Assert.Equal(new object[] { 100.0 }, target);
            Assert.Contains(Ui.Messages, m => m.Contains("Operasyon Satırı Seçin."));
            Assert.True(replied, string.Join("|", Ui.Messages));
            Assert.False(string.IsNullOrEmpty(saved));
            Assert.True(reachable);
            Assert.Equal($"{p}-OP|{ErpDate(start)} {start:HH:mm}|{ErpDate(end)} {end:HH:mm}|{p}-LOT", Convert.ToString(env.Execute(TestEnvironment.ErpDatabase,
                "SELECT LTRIM(RTRIM(REFTEXT01)) + '|' + REFTARIH1 + ' ' + REFTEXT02 + '|' + REFTARIH2 + ' ' + REFTEXT03 + '|' + LTRIM(RTRIM(GRUPEVRAKNO)) FROM MMPS10E WHERE LTRIM(RTRIM(EVRAKNO)) = @n", "@n", saved)));
            Assert.Equal(p + "-1", Convert.ToString(env.Execute(TestEnvironment.ErpDatabase, "SELECT LTRIM(RTRIM(MAMULSTOKKODU)) FROM MMPS10E WHERE LTRIM(RTRIM(EVRAKNO)) = @n", "@n", saved)));
            Assert.Equal("K", Convert.ToString(env.Execute(TestEnvironment.ErpDatabase, "SELECT ACIK_KAPALI FROM MMPS10E WHERE LTRIM(RTRIM(EVRAKNO)) = @n", "@n", saved)));
        }

        /// <summary>
        /// Editing an open work order from the board lists its raw materials; with a work-order
        /// total of 0 their per-unit usage stays empty.
        /// </summary>
        [Fact]
        public void WorkOrderEditorListsTheRawMaterialsOfAWorkOrderWithNoTotal()
        {
            string p = "PZ";
            SeedProducts(p);
            Erp("UPDATE MMPS10E SET ACIK_KAPALI = '', SF_TOPLAMMIKTAR = 0 WHERE EVRAKNO = @w", "@w", p + "-W1");
            Erp("INSERT INTO MMPS10T (EVRAKNO, SRNUM, R_KAYNAKTYPE, R_KAYNAKKODU, R_MIKTAR0) VALUES (@w, 2, 'H', @h, 12)", "@w", p + "-W1", "@h", p + "-H");
            object[] materials = null, perUnit = null;
            NavBar.InForm<DIZAYN_Planning>(env, "Planning", "DIZAYN_Planning", "pz_user", (main, form) =>
            {
                Ui.Field<GridLookUpEdit>(form, "glueStock1").EditValue = p + "-1";
                Ui.Field<GridLookUpEdit>(form, "glueStock2").EditValue = p + "-1";
                Ui.Call(form, "btnFilter_Click", null, EventArgs.Empty);
                Ui.Pump();
                GridView orders = Ui.Field<GridView>(form, "gvDIZAYN_Planning_Workorders");
                orders.FocusedRowHandle = Array.IndexOf(NavBar.Column(orders, "MPS No"), p + "-W1");
                Ui.Reset(f =>
                {
                    if (f is DIZAYN_PlanningSaveWorkorder editor)
                    {
                        GridView raw = Ui.Field<GridView>(editor, "gvDIZAYN_PlanningSaveWorkorder_RawMaterials");
                        materials = NavBar.Column(raw, "Stok Kodu");
                        perUnit = NavBar.Column(raw, "Birim Kullanım Miktarı");
                    }
                    return DialogResult.OK;
                });
                Ui.Call(form, "btnUpdateWorkorder_Click", null, EventArgs.Empty);
            });
            Assert.Equal(new object[] { p + "-H" }, materials);
            Assert.Equal(new object[] { DBNull.Value }, perUnit);
        }

        /// <summary>
        /// The product cockpit shows a product's card with its customer's stock code and customer,
        /// its tree, where its raw material is used, and saves the machines it must not run on.
        /// </summary>
        [Fact]
        public void ProductManagementShowsTreeAndSavesNotWorkingMachines()
        {
            string p = "PM";
            SeedProducts(p);
            // A second customer's code sorts after and its stock code before the first's: one customer's row is shown.
            Erp("INSERT INTO CARI00 (KOD, AD) VALUES (@n, 'Müşteri B')", "@n", p + "-N");
            Erp("INSERT INTO STOK0GT (KOD, SRNUM, STOKCODE, MSTOKCODE) VALUES (@m, 1, @a, 'MS-4711'), (@n, 2, @a, 'MS-0001')", "@m", p + "-M", "@n", p + "-N", "@a", p + "-1");
            object[] tree = null, usedIn = null;
            string name = null, customer = null;
            NavBar.InForm<DIZAYN_ProductManagement>(env, "Project", "DIZAYN_ProductManagement", "pm_user", (main, form) =>
            {
                GridLookUpEdit stock = Ui.Field<GridLookUpEdit>(form, "glueStock");
                stock.EditValue = p + "-H";
                usedIn = NavBar.Column(Ui.Field<GridView>(form, "gvDIZAYN_ProductManagementUsingWhereMultiLevel"), "Stok Kodu");
                stock.EditValue = p + "-1";
                name = Ui.Field<LabelControl>(form, "lblStockName").Text;
                customer = Ui.Field<TextEdit>(form, "teCurrentStockCode").Text + " / " + Ui.Field<LabelControl>(form, "lblCustomerCode").Text + " / " + Ui.Field<LabelControl>(form, "lblCustomerName").Text;
                tree = NavBar.Column(Ui.Field<GridView>(form, "gvDIZAYN_ProductManagementProductTree"), "Kaynak Kodu");
                DataTable machines = Ui.Field<DataTable>(form, "dtNotWorkingClients");
                machines.Rows.Add(1, p + "-P2");
                Ui.Call(form, "btnSave_Click", null, EventArgs.Empty);
            });
            Assert.Equal("Conta A", name);
            Assert.Equal("MS-4711 / " + p + "-M / Müşteri A", customer);
            Assert.Equal(new object[] { p + "-P1", p + "-H" }, tree);
            Assert.Equal(new object[] { p + "-1", p + "-2" }, usedIn);
            Assert.Contains(Ui.Messages, m => m.Contains("Kayıt İşlemi Tamamlandı."));
            Assert.Equal(p + "-P2", Convert.ToString(env.Execute(TestEnvironment.ErpDatabase, "SELECT LTRIM(RTRIM(TEZGAHKOD)) FROM _UA_CALISMAYAN_TEZGAHLAR WHERE LTRIM(RTRIM(KOD)) = @k", "@k", p + "-1")));
        }
    }
}
