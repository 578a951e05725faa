/*
 * Drives the sales and purchase order forms of Pelroto end to end against an ERP test database and
 * checks what they show, write back, export and mail. Each test first reseeds a fixed set of rows
 * whose codes all start with "OR-", opens a form through NavBar.InForm as its own user, and sets
 * the stock and account filters. It then calls the form's button handlers by name and answers any
 * dialogs in a second callback. Values are only gathered inside those callbacks, and the
 * assertions run after InForm returns. Exports are read back from the newest .xlsx file in the
 * temp folder, and mails are read from the newest .eml file in a drafts folder named by the
 * OUTLOOK_DRAFTS variable.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using OfficeOpenXml;
using Pelroto.Forms.Sections.Sales;
using Pelroto.Forms.Sections.Sales.FormsDIZAYN_SalesOrders;
using Xunit;

namespace Pelroto.Tests
{
    /// <summary>
    /// The xUnit "Pelroto" collection runs its tests one after another and supplies the shared
    /// TestEnvironment to the constructor. This matters because every test deletes and reinserts
    /// the same OR- rows and sets a process-wide environment variable.
    /// </summary>
    [Collection("Pelroto")]
    public class OrdersTests
    {
        /// <summary>
        /// The shared environment gives the ERP database name, the data folder, and Execute, which
        /// the assertions use to read rows back.
        /// </summary>
        private readonly TestEnvironment env;
        public OrdersTests(TestEnvironment env) { this.env = env; }

        private void Erp(string sql) => env.Execute(TestEnvironment.ErpDatabase, sql, "@y", Seed.Period);

        /// <summary>
        /// One stock at 3 EUR (40 TL a EUR): OR-M1 has a late firm order (100, 40 dispatched) and a
        /// forecast order, OR-M2 a firm order due next year; one open purchase order of the stock.
        /// </summary>
        private void SeedOrders()
        {
            // Deletes everything keyed by OR-S1 or an OR- account before inserting, so each test
            // starts from the same rows whatever an earlier test closed or added. STOK68T is
            // cleared separately, on the receipt line further down.
            Erp(@"DELETE FROM STOK40T WHERE KOD = 'OR-S1'; DELETE FROM OTOSP1L WHERE KOD = 'OR-S1'; DELETE FROM STOK63T WHERE KOD = 'OR-S1';
                  DELETE FROM STOK46T WHERE KOD = 'OR-S1'; DELETE FROM CARI00 WHERE KOD LIKE 'OR-%'; DELETE FROM STOK00 WHERE KOD = 'OR-S1';
                  DELETE FROM STOK48T WHERE KOD = 'OR-S1'; DELETE FROM KONTAKT0 WHERE SIRKET_CH_KODU LIKE 'OR-%'; DELETE FROM STOK0GT WHERE STOKCODE = 'OR-S1'");
            // Creates two customers and two suppliers. OR-M2 gives the second customer, which
            // makes the mail buttons refuse an unfiltered list; OR-T2 is the supplier with the
            // late purchase line.
            Erp("INSERT INTO CARI00 (KOD, AD, AP10) VALUES ('OR-M1', 'Müşteri Bir', 1), ('OR-M2', 'Müşteri İki', 1), ('OR-T1', 'Tedarikçi Bir', 1), ('OR-T2', 'Tedarikçi İki', 1)");
            // REFTEXT01 'MK-1' is the text the exports show after the stock code, for example
            // "OR-S1 / MK-1" in the picture card and "OR-S1", a new line, then "MK-1" in the
            // balances workbook.
            Erp("INSERT INTO STOK00 (KOD, AD, AP10, IUNIT, REFTEXT01) VALUES ('OR-S1', 'Kapak', 1, 'AD', 'MK-1')");
            Erp("INSERT INTO STOK0GT (KOD, SRNUM, STOKCODE, MSTOKCODE) VALUES ('OR-M1', 1, 'OR-S1', 'MK-1')");
            Erp("INSERT INTO STOK48T (KOD, KRI_TARIH_1, KRI_TARIH_2, PRICE, PRICEUNIT) VALUES ('OR-S1', '2000/01/01', '2099/12/31', 3, 'EUR')");
            // Only one EUR rate row is kept per date, so reruns do not duplicate it. With this
            // rate of 40 and the 3 EUR price, one unit is worth 120 TL, and every TL figure
            // asserted below is a quantity times 120.
            Erp("IF NOT EXISTS (SELECT 1 FROM EXCRATT WHERE CODEFROM = 'EUR' AND EVRAKNOTARIH = '2000/01/01') INSERT INTO EXCRATT (EVRAKNOTARIH, CODEFROM, KURS_1) VALUES ('2000/01/01', 'EUR', 40)");
            // OR-SIP1 has 100 ordered and 40 closed, leaving a balance of 60. It was due
            // 2001/02/01, so it is late. OR-SIP2 belongs to OR-M2, has a balance of 10 and is due
            // in 2098. The empty ACIKKAPALI keeps both lines open until the close test sets it to
            // 'K'.
            Erp(@"INSERT INTO STOK40T (EVRAKNO, ARTNO, KOD, MUSTERIKODU, TARIH, REV_RTESTARIH, SF_MIKTAR, SF_NETKAPANANMIK, SF_SF_UNIT, ACIKKAPALI) VALUES
                  ('OR-SIP1', 'OR-A1', 'OR-S1', 'OR-M1', '2001/01/05', '2001/02/01', 100, 40, 'AD', ''),
                  ('OR-SIP2', 'OR-A2', 'OR-S1', 'OR-M2', '2001/01/06', '2098/02/01', 10, 0, 'AD', '')");
            // OR-ONG1 is OR-M1's forecast line of 50, due in 2098. It adds 50 × 120 = 6000 TL to
            // that customer's list.
            Erp("INSERT INTO OTOSP1L (EVRAKNO, ARTNO, KOD, MUSTERIKODU, TARIH, TESTARIH, SF_MIKTAR, SF_SF_UNIT) VALUES ('OR-ONG1', 'OR-F1', 'OR-S1', 'OR-M1', '2001/01/07', '2098/03/01', 50, 'AD')");
            // This dispatch of 40 points to line OR-A1 through SIPARTNO. It is what appears under
            // the focused OR-SIP1 line, and its 40 matches that line's closed quantity.
            Erp("INSERT INTO STOK63T (EVRAKNO, TARIH, CARIHESAPKODU, EIRSALIYENO, SRNUM, KOD, SF_MIKTAR, SIPARTNO) VALUES ('OR-IRS1', '2001/01/20', 'OR-M1', 'OR-EF1', 1, 'OR-S1', 40, 'OR-A1')");
            // OR-PO1 has 500 ordered and 100 received, so its balance is 400 (48000 TL), and it is
            // due in 2098. OR-PO2 has a balance of 20 and was due 2001/03/01, so it is the late
            // purchase line.
            Erp(@"INSERT INTO STOK46T (EVRAKNO, ARTNO, KOD, CH_KODU, TARIH, REV_RTESTARIH, SF_MIKTAR, SF_NETKAPANANMIK, ACIKKAPALI) VALUES
                  ('OR-PO1', 'OR-P1', 'OR-S1', 'OR-T1', '2001/01/02', '2098/12/20', 500, 100, ''), ('OR-PO2', 'OR-P2', 'OR-S1', 'OR-T2', '2001/01/03', '2001/03/01', 20, 0, '')");
            // This receipt of 100 points to OR-PO1's line OR-P1. It is the one receipt expected
            // under the focused purchase line.
            Erp("DELETE FROM STOK68T WHERE KOD = 'OR-S1'; INSERT INTO STOK68T (EVRAKNO, TARIH, CARIHESAPKODU, SRNUM, KOD, SF_MIKTAR, SIPARTNO) VALUES ('OR-GRS1', '2001/02/01', 'OR-T1', 1, 'OR-S1', 100, 'OR-P1')");
            // A SATINALMA contact for the customer and a SATIŞ contact for the supplier. Their
            // addresses are what the sales and purchase mail drafts are checked to contain.
            Erp("INSERT INTO KONTAKT0 (EVRAKNO, SIRKET_CH_KODU, MESLEK, SIRKET_EMAIL_1, AP10) VALUES ('OR-K1', 'OR-M1', 'SATINALMA', 'satinalma@musteri.example', 1), ('OR-K2', 'OR-T1', 'SATIŞ', 'satis@tedarikci.example', 1)");
        }

        /// <summary>Filters the test's stock and the given account ("" for all).</summary>
        private static void Filter(Form form, string current)
        {
            // Both stock editors and both account editors get the same value, so the form's range
            // filter reduces to that single stock and account before the filter button handler
            // runs.
            Ui.Field<GridLookUpEdit>(form, "glueStock1").EditValue = "OR-S1";
            Ui.Field<GridLookUpEdit>(form, "glueStock2").EditValue = "OR-S1";
            Ui.Field<GridLookUpEdit>(form, "glueCurrent1").EditValue = current;
            Ui.Field<GridLookUpEdit>(form, "glueCurrent2").EditValue = current;
            Ui.Call(form, "btnFilter_Click", null, EventArgs.Empty);
        }

        /// <summary>
        /// Runs an export handler (Process.Start of the workbook throws here, once it is written)
        /// and reads the sheet of the workbook it wrote.
        /// </summary>
        private static string[] Export(Form form, string handler, string sheet, Func<ExcelWorksheet, string[]> read)
        {
            // Opening the written workbook raises Win32Exception here. It is swallowed because the
            // file is already on disk by then.
            try { Ui.Call(form, handler, null, EventArgs.Empty); }
            catch (System.ComponentModel.Win32Exception) { }
            // The newest .xlsx in the temp folder is taken as the one just written. First throws
            // when the folder holds no .xlsx at all.
            var workbook = new DirectoryInfo(Path.GetTempPath()).GetFiles("*.xlsx").OrderByDescending(f => f.LastWriteTime).First();
            // The package is opened only while read runs, so the returned strings are copied out
            // before the file is released.
            using (var package = new ExcelPackage(workbook))
                return read(package.Workbook.Worksheets[sheet]);
        }

        /// <summary>
        /// These are libc calls, so WithPicture links the share path only where libc can be loaded.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libc")] private static extern int symlink(string target, string link);
        [System.Runtime.InteropServices.DllImport("libc")] private static extern int unlink(string path);

        /// <summary>
        /// Runs <paramref name="act"/> with a picture of the test's stock on the
        /// company's share (as MONO_IOMAP maps it on this machine).
        /// </summary>
        private void WithPicture(Action act)
        {
            // The picture is looked up under this share path, in a picture folder, under the stock
            // code with a .jpg extension.
            const string shared = @"\\192.168.1.254\dinamo\MAMUL RESİMLERİ\OR-S1.jpg";
            string picture = Path.GetFullPath(shared);
            // Three levels up from the picture is the top folder created for the share. Deleting
            // it recursively afterwards removes the picture and every folder made for it.
            string share = Path.GetDirectoryName(Path.GetDirectoryName(Path.GetDirectoryName(picture)));
            Directory.CreateDirectory(Path.GetDirectoryName(picture));
            // An 8×8 image is enough for the workbook to place one drawing per card, which the
            // picture tests count.
            using (var bitmap = new System.Drawing.Bitmap(8, 8)) bitmap.Save(picture, System.Drawing.Imaging.ImageFormat.Png);
            // libgdiplus opens a picture by the name it is given, without MONO_IOMAP: that name,
            // relative to the working folder, links to the picture.
            symlink(picture, shared);
            // The link and the folders are removed even when the form code or an assertion inside
            // act throws, so a later test never sees a left-over picture.
            try { act(); }
            finally { unlink(shared); Directory.Delete(share, true); }
        }

        /// <summary>
        /// DIZAYN_SalesOrders lists a customer's open firm and forecast lines with their state and TL
        /// and EURO balances, totals them in the summary boxes, and shows the focused line's dispatches
        /// and the open purchase orders of its stock.
        /// </summary>
        [Fact]
        public void SalesOrdersListOpenLinesWithBalancesDispatchesAndPurchaseOrders()
        {
            SeedOrders();
            // These are captured by the callback and checked only after the form is closed.
            object[] orders = null, states = null, balances = null, dispatches = null, purchases = null;
            string late = null, total = null;
            NavBar.InForm<DIZAYN_SalesOrders>(env, "Sales", "DIZAYN_SalesOrders", "or_user1", (main, form) =>
            {
                GridView view = Ui.Field<GridView>(form, "gvDIZAYN_SalesOrders");
                // Filtering to OR-M1 leaves the firm line OR-SIP1 and the forecast line OR-ONG1.
                // OR-SIP2 belongs to OR-M2.
                Filter(form, "OR-M1");
                orders = NavBar.Column(view, "Sipariş No");
                states = NavBar.Column(view, "Durum");
                balances = NavBar.Column(view, "TL Bakiye Tutar");
                late = Ui.Field<LabelControl>(form, "lblLateAmountTL").Text;
                total = Ui.Field<LabelControl>(form, "lblTotalBudgetAmountTL").Text;
                // The first line is focused with the rows, no line clicked.
                Ui.Pump();
                // OR-IRS1 is the dispatch whose SIPARTNO is OR-A1, so this proves the detail grid
                // follows the focused first line, OR-SIP1.
                dispatches = NavBar.Column(Ui.Field<GridView>(form, "gvDIZAYN_SalesOrdersShipments"), "İrsaliye No");
                // Both open purchase lines of OR-S1 are expected. OR-PO2, due 2001/03/01, comes
                // before OR-PO1, due 2098/12/20.
                purchases = NavBar.Column(Ui.Field<GridView>(form, "gvDIZAYN_SalesOrdersPurchaseOrders"), "Sipariş No");
            });
            Assert.Equal(new object[] { "OR-SIP1", "OR-ONG1" }, orders);
            Assert.Equal(new object[] { "Geç Kalınmış", "Gelecek Sevkiyat" }, states);
            // 60 left × 3 EUR × 40 = 7200 TL for OR-SIP1. 50 × 120 = 6000 TL for OR-ONG1.
            Assert.Equal(new object[] { 7200.0, 6000.0 }, balances);
            // Only OR-SIP1 is past its date, so the late box shows 7200. Formatting with "n0"
            // follows the same current culture the label uses.
            Assert.Equal(7200.ToString("n0"), late);
            // 7200 + 6000 = 13200: the late and future lines together.
            Assert.Equal(13200.ToString("n0"), total);
            Assert.Equal(new object[] { "OR-IRS1" }, dispatches);
            Assert.Equal(new object[] { "OR-PO2", "OR-PO1" }, purchases);
        }

        /// <summary>A note typed into a line's Açıklama cell is saved on that order line.</summary>
        [Fact]
        public void SalesOrdersNoteIsSavedOnTheOrderLine()
        {
            SeedOrders();
            NavBar.InForm<DIZAYN_SalesOrders>(env, "Sales", "DIZAYN_SalesOrders", "or_user2", (main, form) =>
            {
                GridView view = Ui.Field<GridView>(form, "gvDIZAYN_SalesOrders");
                Filter(form, "OR-M1");
                // Only the grid cell is set here. The assertion reads ACIKLAMA back from STOK40T,
                // so the form itself must store the edit.
                view.SetRowCellValue(0, "Açıklama", "Müşteri erteledi");
            });
            Assert.Equal("Müşteri erteledi", env.Execute(TestEnvironment.ErpDatabase, "SELECT ACIKLAMA FROM STOK40T WHERE ARTNO = 'OR-A1'"));
        }

        /// <summary>
        /// The close dialog refuses lines without a reason; with one it closes the ticked firm and
        /// forecast lines in the ERP after a confirmation, and the list drops them.
        /// </summary>
        [Fact]
        public void SalesOrdersCloseSelectedLinesWithTheirReason()
        {
            SeedOrders();
            object[] after = null;
            int refused = 0;
            NavBar.InForm<DIZAYN_SalesOrders>(env, "Sales", "DIZAYN_SalesOrders", "or_user3", (main, form) =>
            {
                GridView view = Ui.Field<GridView>(form, "gvDIZAYN_SalesOrders");
                Filter(form, "OR-M1");
                // Both rows are ticked: row 0 is the firm line and row 1 the forecast line, so the
                // dialog receives one line from each table.
                view.SetRowCellValue(0, "Seçim", true);
                view.SetRowCellValue(1, "Seçim", true);
                Ui.Call(form, "btnCloseSelecteds_Click", null, EventArgs.Empty);
                after = NavBar.Column(view, "Sipariş No");
            }, dialog =>
            {
                // Any other dialog is a message box. A box asking "Emin misiniz" is confirmed with
                // Yes, and every other box with OK.
                if (!(dialog is DIZAYN_SalesOrdersCloseOrders close))
                    return Ui.AllText(dialog).Contains("Emin misiniz") ? DialogResult.Yes : DialogResult.OK;
                GridView lines = Ui.Field<GridView>(close, "gvSalesOrdersCloseOrders");
                LoginTests.Nested(() =>
                {
                    // The first save runs with no reason typed, so it must add exactly one
                    // "Kapatma Sebebi Girin" message and close nothing.
                    Ui.Call(close, "btnSave_Click", null, EventArgs.Empty);
                    refused = Ui.Messages.Count(m => m.Contains("Kapatma Sebebi Girin"));
                    // Each dialog row gets its own reason, and the assertions check that each
                    // reason ends up on its own line.
                    lines.SetRowCellValue(0, "Siparişin Kapatılma Sebebi", "İptal");
                    lines.SetRowCellValue(1, "Siparişin Kapatılma Sebebi", "Öngörü düştü");
                    Ui.Call(close, "btnSave_Click", null, EventArgs.Empty);
                });
                return DialogResult.OK;
            });
            Assert.Equal(1, refused);
            // Both closed lines drop out of the refreshed list, leaving OR-M1 with no open line.
            Assert.Empty(after);
            // A firm line is closed through ACIKKAPALI in STOK40T, while a forecast line uses
            // ACIKKAPALI2 in OTOSP1L. Both take 'K', and each stores its reason in REFTEXT01.
            Assert.Equal("K|İptal", env.Execute(TestEnvironment.ErpDatabase, "SELECT ACIKKAPALI + '|' + REFTEXT01 FROM STOK40T WHERE ARTNO = 'OR-A1'"));
            Assert.Equal("K|Öngörü düştü", env.Execute(TestEnvironment.ErpDatabase, "SELECT ACIKKAPALI2 + '|' + REFTEXT01 FROM OTOSP1L WHERE ARTNO = 'OR-F1'"));
        }

        /// <summary>
        /// The weekly Excel puts each line's balance under its week (a late one under "Geçmiş
        /// Bakiye"); the balance mail is refused for two customers, and for one it opens the mail
        /// draft to the customer's purchasing contact with the list and its PDF attached.
        /// </summary>
        [Fact]
        public void SalesOrdersWeeklyExcelAndBalanceMailToOneCustomer()
        {
            SeedOrders();
            // Each mail test uses its own drafts folder, so the newest .eml found there was
            // written by this test.
            string drafts = Path.Combine(env.DataFolder, "drafts-orders");
            Directory.CreateDirectory(drafts);
            // The variable is set for the whole process and is not reset. The next mail test
            // overwrites it before use.
            Environment.SetEnvironmentVariable("OUTLOOK_DRAFTS", drafts);
            object[] weekly = null;
            NavBar.InForm<DIZAYN_SalesOrders>(env, "Sales", "DIZAYN_SalesOrders", "or_user4", (main, form) =>
            {
                // An empty account lists both customers. The first mail attempt at this point is
                // the one expected to be refused with "Birden Fazla Müşteri".
                Filter(form, "");
                Ui.Call(form, "btnMailBudgetList_Click", null, EventArgs.Empty);
                try { Ui.Call(form, "btnExcel_Click", null, EventArgs.Empty); }
                catch (System.ComponentModel.Win32Exception) { }
                var workbook = new DirectoryInfo(Path.GetTempPath()).GetFiles("*.xlsx").OrderByDescending(f => f.LastWriteTime).First();
                using (var package = new ExcelPackage(workbook))
                {
                    ExcelWorksheet ws = package.Workbook.Worksheets["Sayfa1"];
                    // Rows 5 and 6, columns 2, 5 and 7. Value is used here, so an empty cell adds
                    // nothing between the bars. Müşteri Bir gets 110 (60 + 50) and 60, the late
                    // OR-SIP1 balance. Müşteri İki gets 10 and no late amount.
                    weekly = Enumerable.Range(5, 2).Select(r => ws.Cells[r, 2].Text + "|" + ws.Cells[r, 5].Value + "|" + ws.Cells[r, 7].Value).ToArray();
                }
                // With only OR-M1 listed, the second mail attempt opens the send dialog instead of
                // refusing.
                Filter(form, "OR-M1");
                Ui.Call(form, "btnMailBudgetList_Click", null, EventArgs.Empty);
            }, dialog =>
            {
                if (dialog is DIZAYN_SalesOrdersSendMail mail)
                    try { LoginTests.Nested(() => Ui.Call(mail, "btnSendMail_Click", null, EventArgs.Empty)); }
                    catch (Exception e) { Ui.Messages.Add("EXC " + e); }
                return DialogResult.OK;
            });
            Assert.Contains(Ui.Messages, m => m.Contains("Birden Fazla Müşteri"));
            Assert.DoesNotContain(Ui.Messages, m => m.StartsWith("EXC"));
            Assert.Equal(new object[] { "Müşteri Bir|110|60", "Müşteri İki|10|" }, weekly);
            // The draft must name the purchasing contact of OR-M1, carry a .pdf attachment and
            // contain the fixed message text.
            string draft = File.ReadAllText(Directory.GetFiles(drafts, "*.eml").OrderByDescending(File.GetLastWriteTime).First());
            Assert.Contains("satinalma@musteri.example", draft);
            Assert.Contains(".pdf", draft);
            Assert.Contains("Güncel Siparişleriniz Ektedir.", draft);
        }
        /// <summary>
        /// The customer summary adds up each customer's lines; the balances workbook lists the firm
        /// balances due within a week by stock, a late one as "BAKİYE".
        /// </summary>
        [Fact]
        public void SalesOrdersCustomerSummaryAndBalancesWorkbook()
        {
            SeedOrders();
            object[] customers = null, totals = null;
            string[] balance = null;
            NavBar.InForm<DIZAYN_SalesOrders>(env, "Sales", "DIZAYN_SalesOrders", "or_user9", (main, form) =>
            {
                Filter(form, "");
                // The customer summary arrives in the dialog callback as a GridForm, whose grid
                // field is named "gv".
                Ui.Call(form, "btnCustomerSummary_Click", null, EventArgs.Empty);
                try { Ui.Call(form, "btnBalances_Click", null, EventArgs.Empty); }
                catch (System.ComponentModel.Win32Exception) { }
                var workbook = new DirectoryInfo(Path.GetTempPath()).GetFiles("*.xlsx").OrderByDescending(f => f.LastWriteTime).First();
                using (var package = new ExcelPackage(workbook))
                {
                    ExcelWorksheet ws = package.Workbook.Worksheets["Sayfa 1"];
                    // Row 3 is the first data row of the balances workbook. The cells read are the
                    // stock with its text, the quantity, the state and column 7.
                    balance = new[] { ws.Cells[3, 2].Text, ws.Cells[3, 4].Text, ws.Cells[3, 5].Text, ws.Cells[3, 7].Text };
                }
            }, dialog =>
            {
                if (dialog is Forms.GridForm grid)
                {
                    GridView view = Ui.Field<GridView>(grid, "gv");
                    customers = NavBar.Column(view, "Müşteri Cari Hesap Kodu");
                    totals = NavBar.Column(view, "TL Bakiye Tutar");
                }
                return DialogResult.OK;
            });
            // The rows are sorted first because only their content is checked, not the order the
            // summary uses.
            Assert.Equal(new object[] { "OR-M1", "OR-M2" }, customers.OrderBy(c => c).ToArray());
            // OR-M1's 13200 plus OR-M2's 10 × 120 = 1200 gives 14400.
            Assert.Equal(14400.0, totals.Sum(t => Convert.ToDouble(t)));
            // Only OR-SIP1 appears: its 60 is past due, so it is marked "BAKİYE" and column 7
            // stays empty. OR-SIP2 is due in 2098 and falls outside the week.
            Assert.Equal(new[] { "OR-S1" + Environment.NewLine + "MK-1", "60", "BAKİYE", "" }, balance);
        }

        /// <summary>
        /// The shipment plan lists the lines by delivery date with the stock's shipping-warehouse
        /// quantity and its product tree's raw material and that material's stock.
        /// </summary>
        [Fact]
        public void SalesOrdersShipmentPlanShowsWarehouseAndRawMaterialStock()
        {
            SeedOrders();
            // OR-S1 gets 30 in warehouse SEVKIYAT and 5 in FASON. An active ('*') product tree
            // gives it one 'H' input, OR-H1, which holds 500 in HAMMADDE.
            Erp(@"DELETE FROM STOK01 WHERE KOD IN ('OR-S1', 'OR-H1'); DELETE FROM BOMU01E WHERE EVRAKNO = 'OR-B1'; DELETE FROM BOMU01T WHERE EVRAKNO = 'OR-B1';
                  INSERT INTO STOK01 (KOD, AMBCODE, SF_MIKTAR) VALUES ('OR-S1', 'SEVKIYAT', 30), ('OR-S1', 'FASON', 5), ('OR-H1', 'HAMMADDE', 500);
                  INSERT INTO BOMU01E (EVRAKNO, MAMULCODE, AKTIF_PASIF) VALUES ('OR-B1', 'OR-S1', '*');
                  INSERT INTO BOMU01T (EVRAKNO, BOMREC_INPUTTYPE, BOMREC_KAYNAKCODE) VALUES ('OR-B1', 'H', 'OR-H1')");
            string[] plan = null;
            NavBar.InForm<DIZAYN_SalesOrders>(env, "Sales", "DIZAYN_SalesOrders", "or_user10", (main, form) =>
            {
                Filter(form, "OR-M1");
                try { Ui.Call(form, "btnShipmentPlan_Click", null, EventArgs.Empty); }
                catch (System.ComponentModel.Win32Exception) { }
                var workbook = new DirectoryInfo(Path.GetTempPath()).GetFiles("*.xlsx").OrderByDescending(f => f.LastWriteTime).First();
                using (var package = new ExcelPackage(workbook))
                {
                    ExcelWorksheet ws = package.Workbook.Worksheets["Sayfa1"];
                    // Row 2 is the first line, OR-SIP1. Columns 3, 8, 10, 11, 15 and 16 should
                    // hold the stock, its balance of 60, the two warehouse quantities 30 and 5,
                    // the raw material and that material's 500.
                    plan = new[] { 3, 8, 10, 11, 15, 16 }.Select(c => ws.Cells[2, c].Text).ToArray();
                }
            });
            Assert.Equal(new[] { "OR-S1", "60", "30", "5", "OR-H1", "500" }, plan);
        }

        /// <summary>
        /// GALDATRA_SalesOrders lists the other customer's line on its own ERP data; closing with no
        /// line ticked is refused.
        /// </summary>
        [Fact]
        public void GaldatraSalesOrdersListAndRefuseClosingWithoutSelection()
        {
            SeedOrders();
            object[] orders = null;
            NavBar.InForm<GALDATRA_SalesOrders>(env, "Sales", "GALDATRA_SalesOrders", "or_user5", (main, form) =>
            {
                // OR-M2 has only the firm line OR-SIP2 and no forecast line, so one row is
                // expected.
                Filter(form, "OR-M2");
                orders = NavBar.Column(Ui.Field<GridView>(form, "gvGALDATRA_SalesOrders"), "Sipariş No");
                // Nothing is ticked here, so the handler must stop with "Seçim Yapınız." instead
                // of opening the close dialog.
                Ui.Call(form, "btnCloseSelecteds_Click", null, EventArgs.Empty);
            });
            Assert.Equal(new object[] { "OR-SIP2" }, orders);
            Assert.Contains(Ui.Messages, m => m.Contains("Seçim Yapınız."));
        }

        /// <summary>
        /// The current-account menu's "Satış Siparişleri" opens DIZAYN_SalesOrders by its type name,
        /// already filtered to the customer and stock.
        /// </summary>
        [Fact]
        public void CurrentAccountMenuOpensTheSalesOrdersOfTheCustomer()
        {
            SeedOrders();
            object[] orders = null;
            NavBar.InForm<Forms.Sections.Finance.DIZAYN_CurrentExtract>(env, "Finance", "DIZAYN_CurrentExtract", "or_user6", (main, form) =>
                new Classes.UsefulFunctions().DIZAYN_SalesOrders(null, EventArgs.Empty, "OR-M1", "OR-S1"),
                dialog =>
                {
                    if (dialog is DIZAYN_SalesOrders copy)
                        orders = NavBar.Column(Ui.Field<GridView>(copy, "gvDIZAYN_SalesOrders"), "Sipariş No");
                    return DialogResult.OK;
                });
            Assert.Equal(new object[] { "OR-SIP1", "OR-ONG1" }, orders);
        }

        /// <summary>
        /// DIZAYN_PurchaseOrders lists a supplier's open lines with their balances, the focused line's
        /// receipts and the sales orders of its stock; a ticked line is closed in the ERP with its
        /// reason and today's date.
        /// </summary>
        [Fact]
        public void PurchaseOrdersListReceiptsAndCloseSelectedLine()
        {
            SeedOrders();
            object[] orders = null, balances = null, receipts = null, sales = null, after = null;
            NavBar.InForm<Forms.Sections.Purchase.DIZAYN_PurchaseOrders>(env, "Purchase", "DIZAYN_PurchaseOrders", "or_user7", (main, form) =>
            {
                GridView view = Ui.Field<GridView>(form, "gvDIZAYN_PurchaseOrders");
                // OR-T1 has only OR-PO1. OR-PO2 belongs to OR-T2.
                Filter(form, "OR-T1");
                orders = NavBar.Column(view, "Sipariş No");
                balances = NavBar.Column(view, "TL Bakiye Tutar");
                // The focus change is raised by hand, from no row to row 0, so the receipt and
                // sales grids load for OR-PO1 before they are read.
                Ui.Call(form, "gvDIZAYN_PurchaseOrders_FocusedRowChanged", view, new FocusedRowChangedEventArgs(GridControl.InvalidRowHandle, 0));
                receipts = NavBar.Column(Ui.Field<GridView>(form, "gvDIZAYN_PurchaseOrdersShipments"), "İrsaliye No");
                sales = NavBar.Column(Ui.Field<GridView>(form, "gvDIZAYN_PurchaseOrdersSalesOrders"), "Sipariş No");
                view.SetRowCellValue(0, "Seçim", true);
                Ui.Call(form, "btnCloseSelecteds_Click", null, EventArgs.Empty);
                after = NavBar.Column(view, "Sipariş No");
            }, dialog =>
            {
                if (!(dialog is Forms.Sections.Purchase.FormsDIZAYN_PurchaseOrders.DIZAYN_PurchaseOrdersCloseOrders close))
                    return Ui.AllText(dialog).Contains("Emin misiniz") ? DialogResult.Yes : DialogResult.OK;
                Ui.Field<GridView>(close, "gvDIZAYN_PurchaseOrdersCloseOrders").SetRowCellValue(0, "Sipariş Kapatma Sebebi", "Tedarikçi iptal etti");
                LoginTests.Nested(() => Ui.Call(close, "btnSave_Click", null, EventArgs.Empty));
                return DialogResult.OK;
            });
            Assert.Equal(new object[] { "OR-PO1" }, orders);
            // 400 left × 3 EUR × 40 = 48000 TL.
            Assert.Equal(new object[] { 48000.0 }, balances);
            Assert.Equal(new object[] { "OR-GRS1" }, receipts);
            // Only the firm lines OR-SIP1 and OR-SIP2 of the stock are expected. The forecast line
            // OR-ONG1 is not among them.
            Assert.Equal(new object[] { "OR-SIP1", "OR-SIP2" }, sales);
            Assert.Empty(after);
            // REFTARIH1 gets the closing date in the yyyy/MM/dd form, compared with the test's own
            // clock.
            Assert.Equal("K|Tedarikçi iptal etti|" + DateTime.Now.ToString("yyyy/MM/dd"),
                env.Execute(TestEnvironment.ErpDatabase, "SELECT ACIKKAPALI + '|' + REFTEXT01 + '|' + REFTARIH1 FROM STOK46T WHERE ARTNO = 'OR-P1'"));
        }

        /// <summary>
        /// GALDATRA_PurchaseOrders' weekly Excel, with late lines not put first, lists the lines by
        /// stock and supplier; it refuses the balance mail for two suppliers, and for one it opens
        /// the mail draft to the supplier's sales contact with the list and its PDF attached.
        /// </summary>
        [Fact]
        public void GaldatraPurchaseOrdersBalanceMailToOneSupplier()
        {
            SeedOrders();
            string drafts = Path.Combine(env.DataFolder, "drafts-purchase");
            Directory.CreateDirectory(drafts);
            Environment.SetEnvironmentVariable("OUTLOOK_DRAFTS", drafts);
            string[] weekly = null;
            NavBar.InForm<Forms.Sections.Purchase.GALDATRA_PurchaseOrders>(env, "Purchase", "GALDATRA_PurchaseOrders", "or_user8", (main, form) =>
            {
                Filter(form, "");
                // Text is read here, so an empty cell gives "" between the bars. The prompt that
                // asks whether to put late lines first is answered No in the callback below.
                weekly = Export(form, "btnExcelWeekly_Click", "Sayfa1", ws => Enumerable.Range(5, 2).Select(r => ws.Cells[r, 2].Text + "|" + ws.Cells[r, 5].Text + "|" + ws.Cells[r, 7].Text).ToArray());
                Ui.Call(form, "btnMailBudgetList_Click", null, EventArgs.Empty);
                Filter(form, "OR-T1");
                Ui.Call(form, "btnMailBudgetList_Click", null, EventArgs.Empty);
            }, dialog =>
            {
                if (dialog is Forms.Sections.Purchase.FormsGALDATRA_PurchaseOrders.GALDATRA_PurchaseOrdersSendMail mail)
                    try { LoginTests.Nested(() => Ui.Call(mail, "btnSendMail_Click", null, EventArgs.Empty)); }
                    catch (Exception e) { Ui.Messages.Add("EXC " + e); }
                // "Öncelikli" marks the late-lines-first question. No keeps the lines in their
                // normal order, and every other dialog gets OK.
                return Ui.AllText(dialog).Contains("Öncelikli") ? DialogResult.No : DialogResult.OK;
            });
            // Tedarikçi Bir comes first with 400 and no late amount. Tedarikçi İki's late OR-PO2
            // shows its 20 in both columns.
            Assert.Equal(new[] { "Tedarikçi Bir|400|", "Tedarikçi İki|20|20" }, weekly);
            // The first mail attempt, with both suppliers listed, must be refused before the
            // filtered attempt opens the send dialog.
            Assert.Contains(Ui.Messages, m => m.Contains("Birden Fazla"));
            Assert.DoesNotContain(Ui.Messages, m => m.StartsWith("EXC"));
            string draft = File.ReadAllText(Directory.GetFiles(drafts, "*.eml").OrderByDescending(File.GetLastWriteTime).First());
            Assert.Contains("satis@tedarikci.example", draft);
            Assert.Contains(".pdf", draft);
        }

        /// <summary>
        /// The stock summary adds up the lines of each stock with its share; the detail workbook
        /// lists each open line with its balance under the "SATIŞ" title.
        /// </summary>
        [Fact]
        public void SalesOrdersStockSummaryAndDetailWorkbook()
        {
            SeedOrders();
            object[] stocks = null, balances = null, shares = null;
            string[] detail = null;
            NavBar.InForm<DIZAYN_SalesOrders>(env, "Sales", "DIZAYN_SalesOrders", "or_user11", (main, form) =>
            {
                Filter(form, "");
                Ui.Call(form, "btnStockSummary_Click", null, EventArgs.Empty);
                Filter(form, "OR-M1");
                // The detail sheet carries the title in row 2, column 7. OR-SIP1 with 60 is in row
                // 5 and OR-ONG1 with 50 in row 6, in columns 4 and 13. The workbook is expected to
                // hold only this one sheet.
                detail = Export(form, "btnExcelDetail_Click", "GEÇMİŞ_SİPARİŞ_VERI", ws => new[] { ws.Cells[2, 7].Text, ws.Cells[5, 4].Text, ws.Cells[5, 13].Text, ws.Cells[6, 4].Text, ws.Cells[6, 13].Text, ws.Workbook.Worksheets.Count.ToString() });
            }, dialog =>
            {
                if (dialog is Forms.GridForm grid)
                {
                    GridView view = Ui.Field<GridView>(grid, "gv");
                    stocks = NavBar.Column(view, "Stok Kodu");
                    balances = NavBar.Column(view, "Bakiye Miktar");
                    shares = NavBar.Column(view, "TL Toplam Tutar Oran (%)");
                }
                return DialogResult.OK;
            });
            Assert.Equal(new object[] { "OR-S1" }, stocks);
            // The stock's balance of 120 is 60 + 50 from OR-M1 plus 10 from OR-M2.
            Assert.Equal(new object[] { 120.0 }, balances);
            // The only stock carries the whole TL total, so its share is 100.
            Assert.Equal(new object[] { 100.0 }, shares);
            Assert.Equal(new[] { "SATIŞ SİPARİŞ BAKİYE LİSTESİ", "OR-SIP1", "60", "OR-ONG1", "50", "1" }, detail);
        }

        /// <summary>A column filter that hides every line gives an empty stock summary.</summary>
        [Fact]
        public void SalesOrdersStockSummaryOfAllLinesFilteredOut()
        {
            SeedOrders();
            // The value stays null if no GridForm dialog appears, and the assertion then fails
            // rather than passing on a default 0.
            int? rows = null;
            NavBar.InForm<DIZAYN_SalesOrders>(env, "Sales", "DIZAYN_SalesOrders", "or_user17", (main, form) =>
            {
                Filter(form, "");
                // Setting the auto-filter row's "Stok Kodu" cell to "YOK" matches no stock, so
                // every line is filtered out of view before the summary is built.
                Ui.Field<GridView>(form, "gvDIZAYN_SalesOrders").SetRowCellValue(GridControl.AutoFilterRowHandle, "Stok Kodu", "YOK");
                Ui.Call(form, "btnStockSummary_Click", null, EventArgs.Empty);
            }, dialog =>
            {
                if (dialog is Forms.GridForm grid)
                    rows = Ui.Field<GridView>(grid, "gv").DataRowCount;
                return DialogResult.OK;
            });
            Assert.Equal(0, rows);
        }

        /// <summary>
        /// The picture workbook puts one block per stock with its picture from the share and its
        /// lines; the picture mail opens the draft with that list, its PDF and the weekly PDF.
        /// </summary>
        [Fact]
        public void SalesOrdersPictureWorkbookAndPictureMail()
        {
            SeedOrders();
            string drafts = Path.Combine(env.DataFolder, "drafts-pictures");
            Directory.CreateDirectory(drafts);
            Environment.SetEnvironmentVariable("OUTLOOK_DRAFTS", drafts);
            string[] block = null;
            // The whole form run sits inside WithPicture, so the picture exists while both the
            // workbook and the mail are built.
            WithPicture(() => NavBar.InForm<DIZAYN_SalesOrders>(env, "Sales", "DIZAYN_SalesOrders", "or_user12", (main, form) =>
            {
                Filter(form, "OR-M1");
                // The cells read are the card's stock text in row 4, the balance in row 6, and the
                // first two lines in rows 7 and 8 of column 6, plus the number of drawings on the
                // sheet.
                block = Export(form, "btnExcelDetailWithPicture_Click", "FOTOLU", ws => new[] { ws.Cells[4, 3].Text, ws.Cells[6, 8].Text, ws.Cells[7, 6].Text, ws.Cells[8, 6].Text, ws.Drawings.Count.ToString() });
                Ui.Call(form, "btnMailBudgetListWithPicture_Click", null, EventArgs.Empty);
            }, dialog =>
            {
                if (dialog is DIZAYN_SalesOrdersSendMail mail)
                    try { LoginTests.Nested(() => Ui.Call(mail, "btnSendMail_Click", null, EventArgs.Empty)); }
                    catch (Exception e) { Ui.Messages.Add("EXC " + e); }
                return DialogResult.OK;
            }));
            Assert.DoesNotContain(Ui.Messages, m => m.StartsWith("EXC"));
            // BKY is 110, the 60 of OR-SIP1 plus the 50 of OR-ONG1, formatted with "n0". Exactly
            // one drawing is expected: the stock's picture.
            Assert.Equal(new[] { "OR-S1 / MK-1", "BKY:" + 110.ToString("n0"), "OR-SIP1", "OR-ONG1", "1" }, block);
            string draft = File.ReadAllText(Directory.GetFiles(drafts, "*.eml").OrderByDescending(File.GetLastWriteTime).First());
            // 14 is the length of "X-Attachment: ", so each kept string is the attached file's
            // path.
            string[] attached = draft.Split('\n').Where(l => l.StartsWith("X-Attachment: ")).Select(l => l.Substring(14).Trim()).ToArray();
            // Four attachments are expected, and the first one is the picture workbook itself.
            Assert.Equal(4, attached.Length);
            Assert.Contains("satinalma@musteri.example", draft);
            // Opening the attached workbook checks that the mailed copy still holds the picture,
            // not just the sheet.
            using (var package = new ExcelPackage(new FileInfo(attached[0])))
                Assert.Equal(1, package.Workbook.Worksheets["FOTOLU"].Drawings.Count);
        }

        /// <summary>
        /// A card of the picture workbook lists its 10 oldest lines; the 11th stays off the row
        /// below the card, where the next band's header starts.
        /// </summary>
        [Fact]
        public void SalesOrdersPictureWorkbookCardListsTenLines()
        {
            SeedOrders();
            // These add 9 one-piece lines to OR-M1, giving 11 open lines. Sorted by due date, they
            // are SIP0 (2001/01/31), SIP1, SIP3 to SIPA (2098/01/03 to 2098/01/10), then ONG1
            // (2098/03/01).
            Erp(@"INSERT INTO STOK40T (EVRAKNO, ARTNO, KOD, MUSTERIKODU, TARIH, REV_RTESTARIH, SF_MIKTAR, SF_NETKAPANANMIK, SF_SF_UNIT, ACIKKAPALI) VALUES
                  ('OR-SIP0', 'OR-A0', 'OR-S1', 'OR-M1', '2001/01/04', '2001/01/31', 1, 0, 'AD', ''), ('OR-SIP3', 'OR-A3', 'OR-S1', 'OR-M1', '2001/01/08', '2098/01/03', 1, 0, 'AD', ''),
                  ('OR-SIP4', 'OR-A4', 'OR-S1', 'OR-M1', '2001/01/08', '2098/01/04', 1, 0, 'AD', ''), ('OR-SIP5', 'OR-A5', 'OR-S1', 'OR-M1', '2001/01/08', '2098/01/05', 1, 0, 'AD', ''),
                  ('OR-SIP6', 'OR-A6', 'OR-S1', 'OR-M1', '2001/01/08', '2098/01/06', 1, 0, 'AD', ''), ('OR-SIP7', 'OR-A7', 'OR-S1', 'OR-M1', '2001/01/08', '2098/01/07', 1, 0, 'AD', ''),
                  ('OR-SIP8', 'OR-A8', 'OR-S1', 'OR-M1', '2001/01/08', '2098/01/08', 1, 0, 'AD', ''), ('OR-SIP9', 'OR-A9', 'OR-S1', 'OR-M1', '2001/01/08', '2098/01/09', 1, 0, 'AD', ''),
                  ('OR-SIPA', 'OR-AA', 'OR-S1', 'OR-M1', '2001/01/08', '2098/01/10', 1, 0, 'AD', '')");
            string[] card = null;
            NavBar.InForm<DIZAYN_SalesOrders>(env, "Sales", "DIZAYN_SalesOrders", "or_user16", (main, form) =>
            {
                Filter(form, "OR-M1");
                // Rows 7 to 16 hold the ten lines, so row 7 is SIP0 and row 16 is SIPA. Row 17
                // must stay empty, leaving ONG1, the 11th line, off the card.
                card = Export(form, "btnExcelDetailWithPicture_Click", "FOTOLU", ws => new[] { ws.Cells[7, 6].Text, ws.Cells[16, 6].Text, ws.Cells[17, 6].Text });
            });
            Assert.Equal(new[] { "OR-SIP0", "OR-SIPA", "" }, card);
        }

        /// <summary>
        /// GALDATRA_SalesOrders' exports: the stock summary, the detail workbook, the picture
        /// workbook with the stock's picture, and the picture mail with that list and the weekly PDF.
        /// </summary>
        [Fact]
        public void GaldatraSalesOrdersStockSummaryDetailAndPictureExports()
        {
            SeedOrders();
            string drafts = Path.Combine(env.DataFolder, "drafts-galdatra-pictures");
            Directory.CreateDirectory(drafts);
            Environment.SetEnvironmentVariable("OUTLOOK_DRAFTS", drafts);
            object[] balances = null;
            string[] detail = null, block = null;
            WithPicture(() => NavBar.InForm<GALDATRA_SalesOrders>(env, "Sales", "GALDATRA_SalesOrders", "or_user14", (main, form) =>
            {
                Filter(form, "");
                Ui.Call(form, "btnStockSummary_Click", null, EventArgs.Empty);
                Filter(form, "OR-M1");
                // GALDATRA_SalesOrders is expected to give the same detail cells as
                // DIZAYN_SalesOrders. The worksheet count is not checked here.
                detail = Export(form, "btnExcelDetail_Click", "GEÇMİŞ_SİPARİŞ_VERI", ws => new[] { ws.Cells[2, 7].Text, ws.Cells[5, 4].Text, ws.Cells[5, 13].Text, ws.Cells[6, 4].Text, ws.Cells[6, 13].Text });
                block = Export(form, "btnExcelDetailWithPicture_Click", "FOTOLU", ws => new[] { ws.Cells[4, 3].Text, ws.Cells[6, 8].Text, ws.Cells[7, 6].Text, ws.Cells[8, 6].Text, ws.Drawings.Count.ToString() });
                Ui.Call(form, "btnMailBudgetListWithPicture_Click", null, EventArgs.Empty);
            }, dialog =>
            {
                // The summary GridForm and the send dialog come through the same callback, so each
                // is matched by its type.
                if (dialog is Forms.GridForm grid)
                    balances = NavBar.Column(Ui.Field<GridView>(grid, "gv"), "Bakiye Miktar");
                if (dialog is Forms.Sections.Sales.FormsGALDATRA_SalesOrders.GALDATRA_SalesOrdersSendMail mail)
                    try { LoginTests.Nested(() => Ui.Call(mail, "btnSendMail_Click", null, EventArgs.Empty)); }
                    catch (Exception e) { Ui.Messages.Add("EXC " + e); }
                return DialogResult.OK;
            }));
            Assert.DoesNotContain(Ui.Messages, m => m.StartsWith("EXC"));
            Assert.Equal(new object[] { 120.0 }, balances);
            Assert.Equal(new[] { "SATIŞ SİPARİŞ BAKİYE LİSTESİ", "OR-SIP1", "60", "OR-ONG1", "50" }, detail);
            Assert.Equal(new[] { "OR-S1 / MK-1", "BKY:" + 110.ToString("n0"), "OR-SIP1", "OR-ONG1", "1" }, block);
            string draft = File.ReadAllText(Directory.GetFiles(drafts, "*.eml").OrderByDescending(File.GetLastWriteTime).First());
            string[] attached = draft.Split('\n').Where(l => l.StartsWith("X-Attachment: ")).Select(l => l.Substring(14).Trim()).ToArray();
            Assert.Contains("satinalma@musteri.example", draft);
            using (var package = new ExcelPackage(new FileInfo(attached[0])))
                Assert.Equal(1, package.Workbook.Worksheets["FOTOLU"].Drawings.Count);
        }

        /// <summary>
        /// DIZAYN_PurchaseOrders' weekly Excel asked to put late lines first lists the late
        /// supplier's balance under "Geçmiş Bakiye" before the other supplier's line.
        /// </summary>
        [Fact]
        public void PurchaseOrdersWeeklyExcelPutsLateLinesFirst()
        {
            SeedOrders();
            string[] weekly = null;
            NavBar.InForm<Forms.Sections.Purchase.DIZAYN_PurchaseOrders>(env, "Purchase", "DIZAYN_PurchaseOrders", "or_user13", (main, form) =>
            {
                Filter(form, "");
                // Cell [2,4] is the workbook title. Rows 5 and 6 follow it and are read as
                // supplier, balance and late amount.
                weekly = Export(form, "btnExcelWeekly_Click", "Sayfa1", ws => new[] { ws.Cells[2, 4].Text }.Concat(Enumerable.Range(5, 2).Select(r => ws.Cells[r, 2].Text + "|" + ws.Cells[r, 5].Text + "|" + ws.Cells[r, 7].Text)).ToArray());
            }, dialog => Ui.AllText(dialog).Contains("Öncelikli") ? DialogResult.Yes : DialogResult.OK);
            Assert.Equal(new[] { "SATINALMA SİPARİŞ BAKİYE LİSTESİ", "Tedarikçi İki|20|20", "Tedarikçi Bir|400|" }, weekly);
        }

        /// <summary>
        /// A card of DIZAYN_PurchaseOrders' picture workbook lists its 10 earliest lines; the 11th
        /// stays off the row below the card, where the next band's header starts.
        /// </summary>
        [Fact]
        public void PurchaseOrdersPictureWorkbookCardListsTenLines()
        {
            SeedOrders();
            // These add ten one-piece OR-T1 lines, due 2098/01/01 to 2098/01/10. With OR-PO1, due
            // 2098/12/20, that makes 11 open lines for the supplier.
            Erp(@"INSERT INTO STOK46T (EVRAKNO, ARTNO, KOD, CH_KODU, TARIH, REV_RTESTARIH, SF_MIKTAR, SF_NETKAPANANMIK, ACIKKAPALI) VALUES
                  ('OR-POA', 'OR-PA', 'OR-S1', 'OR-T1', '2001/01/04', '2098/01/01', 1, 0, ''), ('OR-POB', 'OR-PB', 'OR-S1', 'OR-T1', '2001/01/04', '2098/01/02', 1, 0, ''),
                  ('OR-POC', 'OR-PC', 'OR-S1', 'OR-T1', '2001/01/04', '2098/01/03', 1, 0, ''), ('OR-POD', 'OR-PD', 'OR-S1', 'OR-T1', '2001/01/04', '2098/01/04', 1, 0, ''),
                  ('OR-POE', 'OR-PE', 'OR-S1', 'OR-T1', '2001/01/04', '2098/01/05', 1, 0, ''), ('OR-POF', 'OR-PF', 'OR-S1', 'OR-T1', '2001/01/04', '2098/01/06', 1, 0, ''),
                  ('OR-POG', 'OR-PG', 'OR-S1', 'OR-T1', '2001/01/04', '2098/01/07', 1, 0, ''), ('OR-POH', 'OR-PH', 'OR-S1', 'OR-T1', '2001/01/04', '2098/01/08', 1, 0, ''),
                  ('OR-POI', 'OR-PI', 'OR-S1', 'OR-T1', '2001/01/04', '2098/01/09', 1, 0, ''), ('OR-POJ', 'OR-PJ', 'OR-S1', 'OR-T1', '2001/01/04', '2098/01/10', 1, 0, '')");
            string[] card = null;
            NavBar.InForm<Forms.Sections.Purchase.DIZAYN_PurchaseOrders>(env, "Purchase", "DIZAYN_PurchaseOrders", "or_user18", (main, form) =>
            {
                Filter(form, "OR-T1");
                // Row 7 should be OR-POA and row 16 OR-POJ. Row 17 stays empty, so OR-PO1, the
                // 11th line, is left off.
                card = Export(form, "btnExcelDetailWithPicture_Click", "FOTOLU", ws => new[] { ws.Cells[7, 6].Text, ws.Cells[16, 6].Text, ws.Cells[17, 6].Text });
            });
            Assert.Equal(new[] { "OR-POA", "OR-POJ", "" }, card);
        }

        /// <summary>
        /// DIZAYN_PurchaseOrders' exports: the supplier summary, the detail workbook under the
        /// "SATINALMA" title, the picture workbook with the stock's picture, and the picture mail
        /// to the supplier's sales contact with the cards list.
        /// </summary>
        [Fact]
        public void PurchaseOrdersSupplierSummaryDetailAndPictureExports()
        {
            SeedOrders();
            string drafts = Path.Combine(env.DataFolder, "drafts-purchase-pictures");
            Directory.CreateDirectory(drafts);
            Environment.SetEnvironmentVariable("OUTLOOK_DRAFTS", drafts);
            object[] balances = null;
            string[] detail = null, block = null;
            WithPicture(() => NavBar.InForm<Forms.Sections.Purchase.DIZAYN_PurchaseOrders>(env, "Purchase", "DIZAYN_PurchaseOrders", "or_user15", (main, form) =>
            {
                Filter(form, "");
                Ui.Call(form, "btnSupplierSummary_Click", null, EventArgs.Empty);
                Filter(form, "OR-T1");
                detail = Export(form, "btnExcelDetail_Click", "GEÇMİŞ_SİPARİŞ_VERI", ws => new[] { ws.Cells[2, 7].Text, ws.Cells[5, 4].Text, ws.Cells[5, 13].Text });
                // The picture card also carries the title in row 2, column 6. The purchase card
                // shows the stock code alone in row 4.
                block = Export(form, "btnExcelDetailWithPicture_Click", "FOTOLU", ws => new[] { ws.Cells[2, 6].Text, ws.Cells[4, 3].Text, ws.Cells[6, 8].Text, ws.Cells[7, 6].Text, ws.Drawings.Count.ToString() });
                Ui.Call(form, "btnMailBudgetListWithPicture_Click", null, EventArgs.Empty);
            }, dialog =>
            {
                if (dialog is Forms.GridForm grid)
                    balances = NavBar.Column(Ui.Field<GridView>(grid, "gv"), "Bakiye Miktar");
                if (dialog is Forms.Sections.Purchase.FormsDIZAYN_PurchaseOrders.DIZAYN_PurchaseOrdersSendMail mail)
                    try { LoginTests.Nested(() => Ui.Call(mail, "btnSendMail_Click", null, EventArgs.Empty)); }
                    catch (Exception e) { Ui.Messages.Add("EXC " + e); }
                return DialogResult.OK;
            }));
            Assert.DoesNotContain(Ui.Messages, m => m.StartsWith("EXC"));
            // The supplier summary lists OR-PO1's 400 and then OR-PO2's 20.
            Assert.Equal(new object[] { 400.0, 20.0 }, balances);
            Assert.Equal(new[] { "SATINALMA SİPARİŞ BAKİYE LİSTESİ", "OR-PO1", "400" }, detail);
            Assert.Equal(new[] { "SATINALMA SİPARİŞ BAKİYE LİSTESİ", "OR-S1", "BKY:400", "OR-PO1", "1" }, block);
            string draft = File.ReadAllText(Directory.GetFiles(drafts, "*.eml").OrderByDescending(File.GetLastWriteTime).First());
            string[] attached = draft.Split('\n').Where(l => l.StartsWith("X-Attachment: ")).Select(l => l.Substring(14).Trim()).ToArray();
            Assert.Contains("satis@tedarikci.example", draft);
            using (var package = new ExcelPackage(new FileInfo(attached[0])))
                Assert.Equal("OR-S1|OR-PO1", package.Workbook.Worksheets["FOTOLU"].Cells[4, 3].Text + "|" + package.Workbook.Worksheets["FOTOLU"].Cells[7, 6].Text);
        }
    }
}
