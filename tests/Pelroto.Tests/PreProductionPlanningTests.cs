/*
 * Tests the weekly pre-production plan form against seeded ERP data and plan rows written straight
 * into the application database. Each test seeds its own product prefix, inserts saved plan rows
 * keyed by the current week's RecordNo, opens the form through the nav bar, and works the grid or
 * modal dialogs inside the callbacks. The captured values are asserted only after the form has
 * closed. All tests share one RecordNo, so each seed first empties that week's plan; otherwise
 * rows from another test would show up in the grid.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSpreadsheet;
using OfficeOpenXml;
using Pelroto.Forms.Sections.Planning;
using Pelroto.Forms.Sections.Planning.FormsDIZAYN_PreProductionPlanning;
using Xunit;

namespace Pelroto.Tests
{
    /// <summary>
    /// The xUnit collection runs these tests one after another with the shared TestEnvironment
    /// fixture, which matters because they all write the same week's plan.
    /// </summary>
    [Collection("Pelroto")]
    public class PreProductionPlanningTests
    {
        private readonly TestEnvironment env;
        public PreProductionPlanningTests(TestEnvironment env) { this.env = env; }

        /// <summary>
        /// (DayOfWeek + 6) % 7 counts days since Monday: Monday gives 0 and Sunday gives 6. On a
        /// Sunday this steps back six days. RecordNo uses Monday plus three, the Thursday, whose
        /// calendar year is the week's ISO year, and whose FirstFourDayWeek/Monday week number is
        /// the ISO week, padded so that week 3 reads "-03".
        /// </summary>
        private static readonly DateTime Monday = DateTime.Today.AddDays(-(((int)DateTime.Today.DayOfWeek + 6) % 7));
        /// <summary>The week's plan number: ISO year and week, as the form saves it.</summary>
        private static readonly string RecordNo = Monday.AddDays(3).Year + "-" + CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(Monday.AddDays(3), CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday).ToString("00");

        /// <summary>
        /// ERP master and transaction data go through here, while plan and lock tables are written
        /// to the "Pelroto" database directly with env.Execute.
        /// </summary>
        private void Erp(string sql, params object[] nameValues) => env.Execute(TestEnvironment.ErpDatabase, sql, nameValues);

        /// <summary>
        /// Products p-1 (36 s on press p-P1: 700 a shift; 250 g of raw material Hp) and p-2 (72 s on
        /// p-P2: 350 a shift; 100 g), operation p-OP, customer p-M whose codes for them are MK-p1 and
        /// MK-p2, an open sales order of p-1 due yesterday; this week's plan emptied.
        /// </summary>
        private void SeedProducts(string p)
        {
            // One name-value list is passed to every insert below, and each statement uses only
            // the names it needs. The raw material code is "H" plus the prefix, e.g. "HPA".
            object[] codes = { "@a", p + "-1", "@b", p + "-2", "@h", "H" + p, "@c1", p + "-P1", "@c2", p + "-P2", "@o", p + "-OP", "@t1", p + "-UA1", "@t2", p + "-UA2", "@m", p + "-M" };
            Erp("INSERT INTO STOK00 (KOD, AD, IUNIT, GK_3) VALUES (@a, 'Conta A', 'AD', 'EPDM'), (@b, 'Conta B', 'AD', 'NBR'), (@h, 'Hamur', 'KG', '')", codes);
            // Recipe usage 0.25 and 0.1 are the per-piece raw-material figures behind the 250 g
            // and 100 g gross weights the grid shows.
            Erp("INSERT INTO _RECETE (BOMREC_CODE, BOMREC_INPUTTYPE, BOMREC_KAYNAKCODE, BOMREC_KAYNAK0) VALUES (@a, 'H', @h, 0.25), (@b, 'H', @h, 0.1)", codes);
            Erp("INSERT INTO IMLT00 (KOD, AD, AP10) VALUES (@c1, 'Pres 1', 1), (@c2, 'Pres 2', 1)", codes);
            Erp("INSERT INTO IMLT01 (KOD, AD) VALUES (@o, 'Vulkanizasyon')", codes);
            Erp("INSERT INTO BOMU01E (EVRAKNO, MAMULCODE, AKTIF_PASIF) VALUES (@t1, @a, '*'), (@t2, @b, '*')", codes);
            // Resource figures 0.01 and 0.02 correspond to the 36 s and 72 s cycles. At 700 and
            // 350 pieces a shift, both work out to a 25200 s shift (700 × 36).
            Erp("INSERT INTO BOMU01T (EVRAKNO, BOMREC_INPUTTYPE, BOMREC_KAYNAKCODE, BOMREC_OPERASYON, BOMREC_KAYNAK0) VALUES (@t1, 'I', @c1, @o, 0.01), (@t2, 'I', @c2, @o, 0.02)", codes);
            Erp("INSERT INTO CARI00 (KOD, AD) VALUES (@m, 'Müşteri A')", codes);
            Erp("INSERT INTO STOK0GT (KOD, SRNUM, STOKCODE, MSTOKCODE) VALUES (@m, 1, @a, @k1), (@m, 2, @b, @k2)", "@m", p + "-M", "@a", p + "-1", "@b", p + "-2", "@k1", "MK-" + p + "1", "@k2", "MK-" + p + "2");
            // 1000 ordered less 200 closed leaves the 800 balance that the sales-order pool shows.
            // The date is formatted invariantly so the "/" in the pattern stays a slash whatever
            // the culture's date separator is.
            Erp("INSERT INTO STOK40T (EVRAKNO, ARTNO, KOD, MUSTERIKODU, REV_RTESTARIH, SF_MIKTAR, SF_NETKAPANANMIK, ACIKKAPALI) VALUES (@s, '1', @a, @m, @d, 1000, 200, 'A')",
                "@s", p + "-S1", "@a", p + "-1", "@m", p + "-M", "@d", DateTime.Today.AddDays(-1).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture));
            // Both the header and detail rows of this week's plan are removed, so each test starts
            // from an empty week whatever earlier tests saved.
            env.Execute("Pelroto", "DELETE FROM PRE_PRODUCTION_PLAN_MAIN WHERE RecordNo = @r; DELETE FROM PRE_PRODUCTION_PLAN_DETAIL WHERE RecordNo = @r", "@r", RecordNo);
        }

        /// <summary>
        /// Values are objects so a test can pass DBNull.Value for an empty cell. CurrentCode is
        /// derived from the stock prefix ("PE-1" gives "PE-M"), which is the customer that
        /// SeedProducts inserted.
        /// </summary>
        private void SavedRow(int number, string stock, string client, string operation, object total, object start, object end, object shifts, object perShift)
        {
            env.Execute("Pelroto", @"INSERT INTO PRE_PRODUCTION_PLAN_DETAIL (RecordNo, RowNumber, StockCode, ClientCode, OperationCode, TotalProductionQuantity, StartDate, EndDate, ShiftCount, ShiftProductionQuantity, Notes, CurrentCode)
                VALUES (@r, @n, @s, @c, @o, @t, @sd, @ed, @sh, @ps, '', @m)",
                "@r", RecordNo, "@n", number, "@s", stock, "@c", client, "@o", operation, "@t", total, "@sd", start, "@ed", end, "@sh", shifts, "@ps", perShift, "@m", stock.Split('-')[0] + "-M");
        }

        /// <summary>
        /// Rows are found by their "Satır No" value rather than by handle, since the grid order
        /// need not follow the row numbers. Single throws when no row, or more than one row,
        /// carries that number.
        /// </summary>
        private static int Row(GridView view, int number) =>
            Enumerable.Range(0, view.DataRowCount).Single(i => Convert.ToInt32(view.GetRowCellValue(i, "Satır No")) == number);

        /// <summary>
        /// The nav bar opens this week's saved plan with the ERP's names, cycle, gross weight and the
        /// customer's stock code beside it and the open sales-order pool below; a new quantity
        /// recomputes shifts, end date and weight, a deleted row goes, and Kaydet writes the plan back
        /// with its notes.
        /// </summary>
        [Fact]
        public void WeekPlanListsSavedRowsAndSavesEdits()
        {
            SeedProducts("PA");
            // The header row carries the notes that the form loads into teNotes and later
            // overwrites on save.
            env.Execute("Pelroto", "INSERT INTO PRE_PRODUCTION_PLAN_MAIN (RecordNo, Notes, StartDate, EndDate) VALUES (@r, 'Kalıp değişimi', @s, @e)", "@r", RecordNo, "@s", Monday, "@e", Monday.AddDays(6));
            SavedRow(1, "PA-1", "PA-P1", "PA-OP", 1400.0, Monday, Monday.AddDays(1), 2.0, 700.0);
            SavedRow(2, "PA-2", "PA-P2", "PA-OP", 350.0, Monday.AddDays(3), Monday.AddDays(3), 1.0, 350.0);
            object[] loaded = null, edited = null;
            object notes = null, pool = null, week = null;
            // Clearing the messages leaves only this test's dialog texts for the Contains
            // assertions below.
            Ui.Messages.Clear();
            NavBar.InForm<DIZAYN_PreProductionPlanning>(env, "Planning", "DIZAYN_PreProductionPlanning", "ppa_user", (main, form) =>
            {
                GridView plan = Ui.Field<GridView>(form, "gvDIZAYN_PreProductionPlanning_Plan");
                // Expected values: Toplam KG is 1400 × 0.25 = 350, and the cycle is 36 s on press
                // PA-P1.
                loaded = new[] { "Stok Adı", "Tezgah Adı", "Operasyon Adı", "Müşteri Cari Hesap Adı", "Müşteri Stok Kodu", "Brüt Ağırlık", "Çevrim Süresi", "Toplam KG" }.Select(f => plan.GetRowCellValue(0, f)).ToArray();
                notes = Ui.Field<MemoEdit>(form, "teNotes").EditValue;
                week = Ui.Field<LabelControl>(form, "lcRecordNo").Text;
                GridView orders = Ui.Field<GridView>(form, "gvDIZAYN_PreProductionPlanning_SalesOrdersPool");
                // The pool's balance for PA-1 should be 1000 − 200 = 800.
                pool = orders.GetRowCellValue(Array.IndexOf(NavBar.Column(orders, "Stok Kodu"), "PA-1"), "Bakiye Miktar");

                // With 700 a shift, 2000 needs 2.86 shifts, rounded up to 3. From Monday at one
                // shift a day the row ends on Wednesday (Monday + 2), and the weight becomes 2000
                // × 0.25 = 500.
                plan.SetRowCellValue(0, "Toplam Üretilecek Miktar", 2000.0);
                edited = new[] { "Çalışılacak Vardiya", "Bitiş Tarihi", "Toplam KG" }.Select(f => plan.GetRowCellValue(0, f)).ToArray();
                plan.FocusedRowHandle = Row(plan, 2);
                // Deleting row 2 asks for confirmation. The dialog callback below answers Yes to
                // it, which is why only one detail row is left after saving.
                Ui.Call(form, "btnDeleteRecord_Click", null, EventArgs.Empty);
                Ui.Field<MemoEdit>(form, "teNotes").EditValue = "Pres 1 bakımda";
                Ui.Call(form, "btnSave_Click", null, EventArgs.Empty);
            }, dialog => Ui.AllText(dialog).Contains("Silinecek") ? DialogResult.Yes : DialogResult.OK);
            Assert.Equal(new object[] { "Conta A", "Pres 1", "Vulkanizasyon", "Müşteri A", "MK-PA1", 250.0, 36.0, 350.0 }, loaded);
            Assert.Equal("Kalıp değişimi", notes);
            Assert.Equal(RecordNo, week);
            Assert.Equal(800.0, pool);
            Assert.Equal(new object[] { 3.0, Monday.AddDays(2), 500.0 }, edited);
            Assert.Contains(Ui.Messages, m => m.Contains("Kayıt Başarılı."));
            Assert.Equal(2000.0, env.Execute("Pelroto", "SELECT TotalProductionQuantity FROM PRE_PRODUCTION_PLAN_DETAIL WHERE RecordNo = @r AND RowNumber = 1", "@r", RecordNo));
            Assert.Equal(Monday.AddDays(2), env.Execute("Pelroto", "SELECT EndDate FROM PRE_PRODUCTION_PLAN_DETAIL WHERE RecordNo = @r", "@r", RecordNo));
            Assert.Equal(1, Convert.ToInt32(env.Execute("Pelroto", "SELECT COUNT(*) FROM PRE_PRODUCTION_PLAN_DETAIL WHERE RecordNo = @r", "@r", RecordNo)));
            Assert.Equal("Pres 1 bakımda", env.Execute("Pelroto", "SELECT Notes FROM PRE_PRODUCTION_PLAN_MAIN WHERE RecordNo = @r", "@r", RecordNo));
        }

        /// <summary>
        /// Typing another product and press into a plan row fills its name, customer code, cycle and
        /// per-shift quantity from the ERP, and the end date counts one shift a day past Sunday.
        /// </summary>
        [Fact]
        public void TypedProductAndPressFillTheRowAndSkipSunday()
        {
            SeedProducts("PB");
            SavedRow(1, "PB-1", "PB-P1", "PB-OP", 700.0, Monday, Monday, 1.0, 700.0);
            object[] row = null;
            NavBar.InForm<DIZAYN_PreProductionPlanning>(env, "Planning", "DIZAYN_PreProductionPlanning", "ppb_user", (main, form) =>
            {
                GridView plan = Ui.Field<GridView>(form, "gvDIZAYN_PreProductionPlanning_Plan");
                // The product and press are replaced before the quantity, so the per-shift figure
                // is already PB-2's 350 on PB-P2 when the quantity is recomputed.
                plan.SetRowCellValue(0, "Stok Kodu", "PB-2");
                plan.SetRowCellValue(0, "Tezgah Kodu", "PB-P2");
                // 2450 / 350 = 7 shifts. From Monday that is Monday through Saturday (six days),
                // Sunday is skipped, and the seventh shift falls on the next Monday, Monday + 7.
                plan.SetRowCellValue(0, "Toplam Üretilecek Miktar", 2450.0);
                row = new[] { "Stok Adı", "Müşteri Stok Kodu", "Tezgah Adı", "Çevrim Süresi", "Vardiyada Üretilecek Miktar", "Çalışılacak Vardiya", "Bitiş Tarihi" }.Select(f => plan.GetRowCellValue(0, f)).ToArray();
            });
            Assert.Equal(new object[] { "Conta B", "MK-PB2", "Pres 2", 72.0, 350.0, 7.0, Monday.AddDays(7) }, row);
        }

        /// <summary>
        /// Yeni Kayıt opens the record dialog: the product picked fills its figures and customer,
        /// the resource-usage grid keeps that product's productions, and Kaydet adds the row.
        /// </summary>
        [Fact]
        public void RecordDialogAddsAFilledRow()
        {
            SeedProducts("PC");
            // The format is invariant so the "/" separators survive any current culture, matching
            // the ERP's date text.
            string today = DateTime.Today.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);
            // Production records exist for both products on their presses. The dialog's
            // resource-usage grid should keep only PC-1's record.
            Erp("INSERT INTO SFDC32E (EVRAKNO, TARIH, STOK_CODE, X_T_ISMERKEZI, OPERASYON, SF_MIKTAR, SURE) VALUES ('PC-CB1', @d, 'PC-1', 'PC-P1', 'PC-OP', 500, 420), ('PC-CB2', @d, 'PC-2', 'PC-P2', 'PC-OP', 300, 420)", "@d", today);
            object[] added = null;
            // The value starts at −1 so the assertion fails if the record dialog never opens.
            int usage = -1;
            NavBar.InForm<DIZAYN_PreProductionPlanning>(env, "Planning", "DIZAYN_PreProductionPlanning", "ppc_user", (main, form) =>
            {
                Ui.Call(form, "btnAddRecord_Click", null, EventArgs.Empty);
                GridView plan = Ui.Field<GridView>(form, "gvDIZAYN_PreProductionPlanning_Plan");
                // Row 0 is read because the week is empty after seeding, so the dialog's row is
                // the only one and gets number 1.
                added = new[] { "Satır No", "Stok Kodu", "Stok Adı", "Tezgah Kodu", "Müşteri Cari Hesap Kodu", "Müşteri Stok Kodu", "Brüt Ağırlık", "Başlangıç Tarihi" }.Select(f => plan.GetRowCellValue(0, f)).ToArray();
            }, dialog =>
            {
                if (!(dialog is DIZAYN_PreProductionPlanningAddRecord record)) return DialogResult.OK;
                Ui.Field<GridLookUpEdit>(record, "glueStockCode").EditValue = "PC-1";
                Ui.Field<GridLookUpEdit>(record, "glueClientCode").EditValue = "PC-P1";
                Ui.Field<TextEdit>(record, "teTotalProductionQuantity").EditValue = 1500;
                Ui.Field<DateEdit>(record, "deStartDate").EditValue = Monday;
                GridView productions = Ui.Field<GridView>(record, "gvDIZAYN_PreProductionPlanningAddRecord_Productions");
                // The result is the row count, positive when every production row is PC-1's and
                // negative otherwise. An expected 1 means exactly one row remains, PC-1's.
                usage = NavBar.Column(productions, "Stok Kodu").Count(s => (string)s == "PC-1") == productions.DataRowCount ? productions.DataRowCount : -productions.DataRowCount;
                Ui.Call(record, "btnSave_Click", null, EventArgs.Empty);
                return DialogResult.OK;
            });
            Assert.Equal(new object[] { 1, "PC-1", "Conta A", "PC-P1", "PC-M", "MK-PC1", 250.0, Monday }, added);
            Assert.Equal(1, usage);
        }

        /// <summary>
        /// The weekly summary spreads each row over its workdays, one shift's quantity a day, in one
        /// grid per press, and its Excel export writes the same blocks; going to a record there
        /// focuses its row in the plan.
        /// </summary>
        [Fact]
        public void WeeklySummarySpreadsThePlanPerPressAndExports()
        {
            SeedProducts("PD");
            // Row 1 needs 1500 at 700 a shift: 700 Monday, 700 Tuesday, and the remaining 100 on
            // Wednesday, with Thursday empty.
            SavedRow(1, "PD-1", "PD-P1", "PD-OP", 1500.0, Monday, Monday.AddDays(2), 3.0, 700.0);
            // Row 2 starts on Friday: 350 Friday and 350 Saturday use up its 700, and Sunday stays
            // empty.
            SavedRow(2, "PD-2", "PD-P2", "PD-OP", 700.0, Monday.AddDays(4), Monday.AddDays(7), 2.0, 350.0);
            string[] grids = null;
            object[] press1 = null, press2 = null;
            // The second of slack keeps a workbook written at once from being filtered out by
            // timestamp rounding.
            DateTime started = DateTime.Now.AddSeconds(-1);
            object focused = null;
            NavBar.InForm<DIZAYN_PreProductionPlanning>(env, "Planning", "DIZAYN_PreProductionPlanning", "ppd_user", (main, form) =>
            {
                Ui.Call(form, "btnSummary_Click", null, EventArgs.Empty);
                GridView plan = Ui.Field<GridView>(form, "gvDIZAYN_PreProductionPlanning_Plan");
                // The focused row is read after the summary dialog has closed, so it reflects the
                // "go to record" click made inside it.
                focused = plan.GetRowCellValue(plan.FocusedRowHandle, "Satır No");
            },
            dialog =>
            {
                if (!(dialog is DIZAYN_PreProductionPlanningSummary summary)) return DialogResult.OK;
                // There is one grid per press in the flow panel, in press order. The caption of
                // each grid is the press code.
                GridControl[] controls = Ui.Field<FlowLayoutPanel>(summary, "flpMain").Controls.OfType<GridControl>().ToArray();
                grids = controls.Select(g => ((GridView)g.MainView).ViewCaption).ToArray();
                GridView first = (GridView)controls[0].MainView, second = (GridView)controls[1].MainView;
                press1 = new[] { "Stok Kodu", "Pazartesi", "Salı", "Çarşamba", "Perşembe" }.Select(f => first.GetRowCellValue(0, f)).ToArray();
                press2 = new[] { "Stok Kodu", "Cuma", "Cumartesi", "Pazar" }.Select(f => second.GetRowCellValue(0, f)).ToArray();
                // The workbook is written before it is handed to the program that opens .xlsx
                // files, which mono cannot start here.
                try { Ui.Call(summary, "btnExcel_Click", null, EventArgs.Empty); }
                catch (System.ComponentModel.Win32Exception) { }
                // Right-click on PD-2 in its press's grid, then go to its row in the plan.
                GridHitInfo hit = new GridHitInfo();
                // This builds a hit on a row cell of row 0 (PD-2's row) as a right-click there
                // would report, without a real mouse event.
                typeof(GridHitInfo).GetProperty("HitTest").SetValue(hit, GridHitTest.RowCell);
                typeof(GridHitInfo).GetProperty("RowHandle").SetValue(hit, 0);
                // Focus is put on the same row handle that the hit names.
                second.FocusedRowHandle = 0;
                PopupMenuShowingEventArgs menu = new PopupMenuShowingEventArgs(GridMenuType.Row, new GridViewMenu(second), hit, System.Drawing.Point.Empty);
                // The handler fills the row menu. Clicking its item should focus plan row 2, the
                // one for PD-2.
                Ui.Call(summary, "gv_PopupMenuShowing", second, menu);
                menu.Menu.Items.Single(i => i.Caption == "Üretim Planında İlgili Kayda Git").OnClick();
                return DialogResult.OK;
            });
            Assert.Equal(new[] { "PD-P1", "PD-P2" }, grids);
            Assert.Equal(new object[] { "PD-1", 700.0, 700.0, 100.0, DBNull.Value }, press1);
            Assert.Equal(new object[] { "PD-2", 350.0, 350.0, DBNull.Value }, press2);
            Assert.Equal(2, focused);
            // The export's temporary workbook: the newest one with the weekly sheet of these presses.
            ExcelPackage excel = new DirectoryInfo(Path.GetTempPath()).GetFiles("*.xlsx").Where(f => f.LastWriteTime >= started).OrderByDescending(f => f.LastWriteTime)
                .Select(f => new ExcelPackage(f)).First(x => (string)x.Workbook.Worksheets["Haftalık Tezgah Planı"]?.Cells[1, 1].Value == "PD-P1");
            using (excel)
            {
                ExcelWorksheet sheet = excel.Workbook.Worksheets["Haftalık Tezgah Planı"];
                // Press PD-P1's block starts at column 1 and PD-P2's at column 12. Each block has
                // its press in row 1 and its first product in row 3.
                Assert.Equal(new object[] { "PD-P1", "PD-1", 700.0, 100.0, "PD-P2", "PD-2", 350.0 },
                    new[] { sheet.Cells[1, 1].Value, sheet.Cells[3, 1].Value, sheet.Cells[3, 4].Value, sheet.Cells[13, 6].Value, sheet.Cells[1, 12].Value, sheet.Cells[3, 12].Value, sheet.Cells[3, 19].Value });
            }
        }

        /// <summary>A plan whose only dated row falls on a Sunday spreads to no day: the summary opens with no press.</summary>
        [Fact]
        public void WeeklySummaryOfASundayOnlyPlanOpensEmpty()
        {
            SeedProducts("PS");
            SavedRow(1, "PS-1", "PS-P1", "PS-OP", 700.0, Monday.AddDays(6), Monday.AddDays(6), 1.0, 700.0);
            // The value starts at −1 so the assertion fails if the summary never opens. A
            // Sunday-only row must give 0 grids, not a missing dialog.
            int presses = -1;
            NavBar.InForm<DIZAYN_PreProductionPlanning>(env, "Planning", "DIZAYN_PreProductionPlanning", "pps_user", (main, form) =>
                Ui.Call(form, "btnSummary_Click", null, EventArgs.Empty),
            dialog =>
            {
                if (dialog is DIZAYN_PreProductionPlanningSummary summary)
                    presses = Ui.Field<FlowLayoutPanel>(summary, "flpMain").Controls.OfType<GridControl>().Count();
                return DialogResult.OK;
            });
            Assert.Equal(0, presses);
        }

        /// <summary>
        /// Notlar opens the shared notes workbook editable and locked for the others; closing it saves
        /// what was written and frees the lock; while another user holds the lock it opens read only.
        /// </summary>
        [Fact]
        public void NotesWorkbookIsSavedUnderALock()
        {
            SeedProducts("PN");
            // This is the LOCKS key of the shared notes workbook. Deleting it first keeps a lock
            // left from an earlier run out of the count.
            const string key = "EXCELNOTES_DIZAYN_PreProductionPlanning";
            env.Execute("Pelroto", "DELETE FROM LOCKS WHERE LockKey = @k", "@k", key);
            // A null readOnlyOwn tells the dialog callback that it is handling the first window,
            // opened under this user's own lock.
            bool? readOnlyOwn = null, readOnlyOther = null;
            object locksWhileOpen = null, note = null;
            Ui.Messages.Clear();
            NavBar.InForm<DIZAYN_PreProductionPlanning>(env, "Planning", "DIZAYN_PreProductionPlanning", "ppn_user", (main, form) =>
            {
                Ui.Call(form, "btnNotes_Click", null, EventArgs.Empty);
                // The other user's lock is inserted only after the first window has closed and
                // saved, so the second open finds the workbook held by "diger".
                env.Execute("Pelroto", "INSERT INTO LOCKS (LockKey, ItemNo, FormName, UserId, Username, ComputerName, IsERP, LockDate, LockTime) VALUES (@k, '', 'Notlar', 0, 'diger', 'PC2', 0, GETDATE(), CONVERT(TIME(0), GETDATE()))", "@k", key);
                Ui.Call(form, "btnNotes_Click", null, EventArgs.Empty);
            }, dialog =>
            {
                if (!(dialog is DIZAYN_PreProductionPlanningNotesExcel notes)) return DialogResult.OK;
                SpreadsheetControl sheet = Ui.Field<SpreadsheetControl>(notes, "sscNotesExcel");
                // The sheet's cells are reached through the DataTable bound to its DataGridView. A
                // row added here is what closing the window saves.
                DataTable cells = (DataTable)sheet.Controls.OfType<DataGridView>().Single().DataSource;
                if (readOnlyOwn == null)
                {
                    readOnlyOwn = sheet.ReadOnly;
                    // Exactly one lock row should exist while the editable window is open.
                    locksWhileOpen = env.Execute("Pelroto", "SELECT COUNT(*) FROM LOCKS WHERE LockKey = @k", "@k", key);
                    cells.Rows.Add("Pres 2 kalıp bekliyor");
                }
                else
                {
                    readOnlyOther = sheet.ReadOnly;
                    // Reading the note back in the second, read-only window shows that the first
                    // window's close wrote it to the file.
                    note = cells.Rows[0][0];
                }
                return DialogResult.OK;
            });
            Assert.False(readOnlyOwn);
            Assert.Equal(1, Convert.ToInt32(locksWhileOpen));
            Assert.True(readOnlyOther);
            Assert.Equal("Pres 2 kalıp bekliyor", note);
            Assert.Contains(Ui.Messages, m => m.Contains("diger"));
            // Either path form is accepted, since DataFolder may be joined with the platform's
            // separator or with backslashes.
            Assert.True(File.Exists(Path.Combine(env.DataFolder, "Notes", "DIZAYN_PreProductionPlanning.xlsx")) || File.Exists(env.DataFolder + @"\Notes\DIZAYN_PreProductionPlanning.xlsx"));
            // Only the other user's lock is left: the read-only window took none.
            Assert.Equal("diger", env.Execute("Pelroto", "SELECT Username FROM LOCKS WHERE LockKey = @k", "@k", key));
        }

        /// <summary>
        /// A date range ending before it starts is refused and cleared; a row whose days clash with
        /// another row of the same product is cleared when the planner answers No. A start moved past
        /// the old end is kept and the end recomputed from it.
        /// </summary>
        [Fact]
        public void ClashingOrReversedDatesAreRefused()
        {
            SeedProducts("PE");
            SavedRow(1, "PE-1", "PE-P1", "PE-OP", 1400.0, Monday, Monday.AddDays(1), 2.0, 700.0);
            // Row 2 has PE-1 on another press but no quantity or dates yet. Giving it a start date
            // checks it against row 1's days.
            SavedRow(2, "PE-1", "PE-P2", "PE-OP", DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value);
            SavedRow(3, "PE-2", "PE-P2", "PE-OP", 700.0, Monday, Monday.AddDays(1), 2.0, 350.0);
            object reversedEnd = null, clashedStock = null, clashedStart = null;
            object[] moved = null;
            Ui.Messages.Clear();
            NavBar.InForm<DIZAYN_PreProductionPlanning>(env, "Planning", "DIZAYN_PreProductionPlanning", "ppe_user", (main, form) =>
            {
                GridView plan = Ui.Field<GridView>(form, "gvDIZAYN_PreProductionPlanning_Plan");
                // Row 3 needs 700 / 350 = 2 shifts, so a Thursday start gives a Friday end (Monday
                // + 4), even though the old end was Tuesday.
                plan.SetRowCellValue(Row(plan, 3), "Başlangıç Tarihi", Monday.AddDays(3));
                moved = new[] { "Başlangıç Tarihi", "Bitiş Tarihi" }.Select(f => plan.GetRowCellValue(Row(plan, 3), f)).ToArray();
                // A Tuesday start clashes with row 1, which still spans Monday–Tuesday at this
                // point. The No answer clears the row's stock and start.
                plan.SetRowCellValue(Row(plan, 2), "Başlangıç Tarihi", Monday.AddDays(1));
                clashedStock = plan.GetRowCellValue(Row(plan, 2), "Stok Kodu");
                clashedStart = plan.GetRowCellValue(Row(plan, 2), "Başlangıç Tarihi");
                // An end of last Sunday falls before row 1's Monday start. The form refuses it and
                // the cell is left empty.
                plan.SetRowCellValue(Row(plan, 1), "Bitiş Tarihi", Monday.AddDays(-1));
                reversedEnd = plan.GetRowCellValue(Row(plan, 1), "Bitiş Tarihi");
            }, dialog => dialog.Text.Contains("Zaten") || Ui.AllText(dialog).Contains("Zaten") ? DialogResult.No : DialogResult.OK);
            Assert.Contains(Ui.Messages, m => m.Contains("Başlangıç Tarihi Bitiş Tarihinden Büyük Olamaz"));
            Assert.Equal(DBNull.Value, reversedEnd);
            Assert.Contains(Ui.Messages, m => m.Contains("PE-1 Kodlu Ürün İçin " + Monday.AddDays(1).ToString("dd.MM.yyyy") + " Tarihine Zaten Bir İş Planlanmış"));
            Assert.Equal(DBNull.Value, clashedStock);
            Assert.Equal(DBNull.Value, clashedStart);
            Assert.Equal(new object[] { Monday.AddDays(3), Monday.AddDays(4) }, moved);
        }
    }
}
