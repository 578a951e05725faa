/*
 * Checks the printed work order, control plan and process control reports by reading the text of
 * the preview each print writes into TMPDIR. Every test seeds its ERP rows under unique T5 codes
 * and starts the print through Printed. Printed points TMPDIR at a fresh folder for the run and
 * returns the one preview found there, and the test then asserts on quoted field values and page
 * markers. The constructor sets the logged-in state the print forms read from Login and DBTasks.
 * Records a form cannot find are checked separately, from the exceptions Ui.Run wraps.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using DevExpress.XtraGrid.Views.Grid;
using Pelroto.Classes;
using Pelroto.Forms;
using Pelroto.PrintForms;
using Xunit;

namespace Pelroto.Tests
{
    /// <summary>
    /// The print forms, started as their screens start them (new …(number).Print(), or the screen's
    /// button where the screen is in the build), draw from ERP rows; the vpep3273 stand-in writes
    /// each preview's pages as text into $TMPDIR, read here.
    /// </summary>
    [Collection("Pelroto")]
    public class PrintTests
    {
        private readonly TestEnvironment env;

        /// <summary>
        /// xUnit builds a new instance per test, so this setup runs before each one.
        /// </summary>
        public PrintTests(TestEnvironment env)
        {
            this.env = env;
            // What the login leaves behind: the company, its ERP connection and the user.
            int company = Seed.Company(env, "DIZAYN");
            var dbt = new DBTasks();
            Login.CurrentCompany = dbt.GetCompany(company);
            // Static, like CurrentCompany and CurrentUser, so the values stay set for every later
            // test in the process.
            DBTasks.ERPConnectionInformations = dbt.GetCompanyConnectionInformation(company, Seed.Period);
            object user = env.Execute("Pelroto", "SELECT Id FROM USERS WHERE Username = 'yazici'");
            // The user row persists in the shared database, so it is created only when the lookup
            // finds none.
            Login.CurrentUser = dbt.GetUser(user != null ? Convert.ToInt32(user) : Seed.User(env, company, "yazici", "x"));
            // Every test starts from a reset Ui; a test that must answer a dialog resets it again
            // with a handler.
            Ui.Reset();
        }

        /// <summary>
        /// ERP SQL without parameters; the loops below call env.Execute directly when they need @
        /// parameters.
        /// </summary>
        private void Erp(string sql) => env.Execute(TestEnvironment.ErpDatabase, sql);

        /// <summary>Runs the print on the UI thread and returns the text of the previews it opened.</summary>
        private string Printed(Action print)
        {
            // A new folder per print, so only this run's preview can be found there.
            string folder = Path.Combine(env.DataFolder, "print-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string tmp = Environment.GetEnvironmentVariable("TMPDIR");
            // The preview writer reads TMPDIR, so it is pointed at the run's folder and restored
            // in finally, even when the print throws.
            Environment.SetEnvironmentVariable("TMPDIR", folder);
            try { Ui.Run(print); }
            finally { Environment.SetEnvironmentVariable("TMPDIR", tmp); }
            string[] previews = Directory.GetFiles(folder, "vpep3273-preview-*.txt");
            // Each print must open exactly one preview.
            Assert.Single(previews);
            return File.ReadAllText(previews[0]);
        }

        [Fact]
        public void WorkOrderPrintShowsTheOrderItsOperationAndEachRawMaterial()
        {
            // The header's 2026/03/14 date should print as 14.03.2026.
            Erp("INSERT INTO MMPS10E (EVRAKNO, GRUPEVRAKNO, MAMULSTOKKODU, REVURETIMDENTESTARIH, SF_TOPLAMMIKTAR) VALUES ('IE-T5-001', 'LOT-77-1', 'DP-T5-100', '2026/03/14', 2400)");
            Erp(@"INSERT INTO MMPS10T (EVRAKNO, SRNUM, JOBNO, R_KAYNAKTYPE, R_KAYNAKKODU, R_OPERASYON, R_MIKTAR0, R_MIKTART, KALIPKODU) VALUES
                ('IE-T5-001', 10, 'JOB-T5-10', 'I', 'ENJ-05', 'OP20', 8, 0, 'KLP-31'),
                ('IE-T5-001', 20, '', 'H', 'H-T5-PP', '', 0, 55, ''),
                ('IE-T5-001', 30, '', 'H', 'H-T5-BOYA', '', 0, 2, '')");
            Erp(@"INSERT INTO STOK00 (KOD, AD, IUNIT, REFTEXT01) VALUES ('DP-T5-100', 'Kapak Sağ', 'AD', 'MUS-9911'),
                ('H-T5-PP', 'Polipropilen Granül', 'KG', ''), ('H-T5-BOYA', 'Siyah Masterbatch', 'KG', '')");
            Erp("INSERT INTO IMLT00 (KOD, AD) VALUES ('ENJ-05', 'Enjeksiyon Makinesi 5')");
            Erp("INSERT INTO IMLT01 (KOD, AD) VALUES ('OP20', 'Baskı')");
            // The mould's rack location is printed after its code, as 'KLP-31 / Raf No: RAF-4'.
            Erp("INSERT INTO SRVPC0 (KOD, LOCATION1, OB_FREKANSI) VALUES ('KLP-31', 'RAF-4', 5000)");

            string text = Printed(() => new DIZAYN_WorkOrder("IE-T5-001").Print());

            Assert.Empty(Ui.Messages);

            // Values appear in the preview as quoted strings, most after a ': ' label separator;
            // the job number stands alone.
            foreach (string value in new[] { "\": IE-T5-001\"", "\": 14.03.2026\"", "\": DP-T5-100\"", "\": Kapak Sağ\"", "\": LOT-77-1\"",
                "\": ENJ-05 - Enjeksiyon Makinesi 5\"", "\": OP20 - Baskı\"", "\": KLP-31 / Raf No: RAF-4\"", "\": MUS-9911\"",
                "\": H-T5-PP\"", "\": Polipropilen Granül\"", "\": H-T5-BOYA\"", "\": Siyah Masterbatch\"", "\"JOB-T5-10\"" })
                Assert.Contains(value, text);
        }

        [Fact]
        public void WorkOrderWithOneRawMaterialShowsItsLocationAndTheNamedMouldPeriod()
        {
            Erp("INSERT INTO MMPS10E (EVRAKNO, GRUPEVRAKNO, MAMULSTOKKODU, REVURETIMDENTESTARIH) VALUES ('IE-T5-006', 'LOT-99', 'DK-T5-600', '2026/04/01')");
            Erp(@"INSERT INTO MMPS10T (EVRAKNO, SRNUM, JOBNO, R_KAYNAKTYPE, R_KAYNAKKODU, KALIPKODU, R_MIKTART) VALUES
                ('IE-T5-006', 10, 'JOB-T5-60', 'I', 'ENJ-05', 'KLP-32', 0), ('IE-T5-006', 20, '', 'H', 'H-T5-PA', '', 40)");
            // The product's own card has no customer code: it is read from the DP card.
            Erp(@"INSERT INTO STOK00 (KOD, AD, REFTEXT01, B_B_TECH_2, B_B_TECH_3, DEFAULT_LOCATION1, DEFAULT_LOCATION2) VALUES
                ('DK-T5-600', 'Kulp', '', 850, 12, '', ''), ('DP-T5-600', 'Kulp Boyalı', 'MUS-7777', 0, 0, '', ''), ('H-T5-PA', 'Poliamid', '', 0, 0, 'A1', '-03')");
            // A mould with no numeric period prints the named one.
            Erp("INSERT INTO SRVPC0 (KOD, GK_4, OB_FREKANSI) VALUES ('KLP-32', 'AY', 0)");
            // OB_FREKANSI is 0, so the period comes from GK_4 'AY', whose name 'Aylık' is read
            // from GECOUST under SRVPCGK4.
            Erp("INSERT INTO GECOUST (EVRAKNO, KOD, AD) VALUES ('SRVPCGK4', 'AY', 'Aylık')");

            string text = Printed(() => new DIZAYN_WorkOrder("IE-T5-006").Print());

            Assert.Empty(Ui.Messages);
            // 850 mm and 12 dk come from B_B_TECH_2 and B_B_TECH_3 of DK-T5-600. The location
            // joins 'A1' and '-03' into A1-03.
            foreach (string value in new[] { "\"BAKIM PERİYODU\"", "\": Aylık\"", "\": H-T5-PA / A1-03\"", "\": Poliamid\"", "\": 850 mm\"", "\": 12 dk\"", "\": MUS-7777\"" })
                Assert.Contains(value, text);
        }

        [Fact]
        public void ControlPlanPrintShowsTheChosenCustomerAndEachCharacteristic()
        {
            // The print is asked for DP-T5-200, but the part's data sits under DK-T5-200. The raw
            // material's GK_4 'Naturel' is printed beside it.
            Erp("INSERT INTO STOK00 (KOD, AD, GK_4) VALUES ('DK-T5-200', 'Kapak Sol Komple', ''), ('H-T5-PE', 'Polietilen', 'Naturel')");
            // Plan number and revision are user-field values on the part's stock card.
            Erp("INSERT INTO UFLD02E (TABLE1, KRITER, QS_VARCODE, QS_VALUE) VALUES ('STOK00', 'DK-T5-200', 'PLAN_NO', 'KP-0042'), ('STOK00', 'DK-T5-200', 'REV_NO', '3')");
            // Two customer codes for the part make the form ask which customer to print.
            Erp("INSERT INTO STOK0GT (KOD, STOKCODE, MSTOKCODE) VALUES ('C-T5-01', 'DK-T5-200', 'MUS-PN-01'), ('C-T5-02', 'DK-T5-200', 'MUS-PN-02')");
            Erp("INSERT INTO CARI00 (KOD, AD) VALUES ('C-T5-01', 'Birinci Otomotiv'), ('C-T5-02', 'İkinci Otomotiv')");
            Erp("INSERT INTO _RECETE (BOMREC_CODE, BOMREC_INPUTTYPE, BOMREC_KAYNAKCODE) VALUES ('DK-T5-200', 'H', 'H-T5-PE')");
            // Two route lines share sequence 10 and operation OP25 on different presses, and both
            // presses are expected in the print.
            Erp(@"INSERT INTO BOMU01T (BOMREC_CODE, SRNUM, BOMREC_SIRANO, BOMREC_OPERASYON, BOMREC_INPUTTYPE, BOMREC_KAYNAKCODE, BOMREC_FO_OPTION_DEF, AKTIF_PASIF) VALUES
                ('DK-T5-200', 10, '10', 'OP25', 'I', 'ENJ-06', '1', '*'), ('DK-T5-200', 11, '10', 'OP25', 'I', 'ENJ-09', '2', '*')");
            Erp("INSERT INTO IMLT01 (KOD, AD, REFTEXT01, REFTEXT02, REFTEXT03) VALUES ('OP25', 'Enjeksiyon Baskı', 'SPC Kartı', 'Operatör', 'Ayır ve bildir')");
            Erp("INSERT INTO IMLT00 (KOD, AD) VALUES ('ENJ-06', 'Enjeksiyon Makinesi 6')");
            // Characteristics by material: one for the raw material H-T5-PE and two for the part.
            // KK-T5-2's row has no material and is matched through its QVAL10E criterion OKOD =
            // 70.
            Erp(@"INSERT INTO QVAL10T (EVRAKNO, SRNUM, MATERIALCODE, B_OPERASYON, GK1, REFTEXT01, REFTEXT02, OLCME_NOTLARI, KONTROL_METOD, NUMUNE_FREKANS) VALUES
                ('KK-T5-1', 1, 'H-T5-PE', '10', 'SC', 'MFI 10-12', 'Akış', 'Plastometre', '1 adet', 'Her lot'),
                ('KK-T5-1', 2, 'DK-T5-200', 'OP25', 'CC', 'Boy 120 ± 0,2', 'Boyut', 'Kumpas', '5 adet', 'Her vardiya'),
                ('KK-T5-1', 3, 'DK-T5-200', 'OP25', '', 'Çapaksız yüzey', 'Görünüş', 'Gözle', '5 adet', 'Saatlik'),
                ('KK-T5-2', 1, '', '70', '', 'Ambalaj etiketi', 'Etiket', 'Gözle', 'Tümü', 'Her koli')");
            Erp("INSERT INTO QVAL10E (EVRAKNO, KRITERCODE_1, KRITERVALUE_1) VALUES ('KK-T5-2', 'OKOD', '70')");

            // Two customers: the customer choice opens; the second customer is picked by double click.
            Ui.Reset(form =>
            {
                // In the chooser's grid, C-T5-02's row is focused and double-clicked to pick it.
                var gv = Ui.Field<GridView>(form, "gvSelectScreen");
                gv.FocusedRowHandle = Enumerable.Range(0, gv.RowCount).First(r => gv.GetRowCellValue(r, "Cari Hesap Kodu").ToString() == "C-T5-02");
                Ui.Call(form, "gvSelectScreen_DoubleClick", gv, EventArgs.Empty);
                return System.Windows.Forms.DialogResult.OK;
            });
            string text = Printed(() => new DIZAYN_ControlPlan("DP-T5-200", "TR").Print());

            // The only message is the chooser's caption. The first customer must then be absent
            // from the print.
            Assert.Contains("FİRMA SEÇİN", Assert.Single(Ui.Messages));

            // '1 / 1': everything fits on one page.
            foreach (string value in new[] { "KONTROL PLANI", "\"KP-0042\"", "\"MUS-PN-02\"", "\"İkinci Otomotiv\"", "\"Kapak Sol Komple\"", "\"DK-T5-200\"",
                "\"H-T5-PE\"", "\"Naturel\"", "\"MFI 10-12\"", "\"OP25\"", "\"Enjeksiyon Baskı\"", "\"ENJ-06\"", "\"ENJ-09\"", "\"Boy 120 ± 0,2\"", "\"Kumpas\"",
                "\"Çapaksız yüzey\"", "\"SPC Kartı\"", "\"Ayır ve bildir\"", "\"Ambalaj etiketi\"", "1 / 1" })
                Assert.Contains(value, text);
            Assert.DoesNotContain("Birinci Otomotiv", text);
        }

        [Fact]
        public void ControlPlanBreaksThePageAfterSixteenRowsAndNumbersEachPage()
        {
            Erp("INSERT INTO STOK00 (KOD, AD) VALUES ('DK-T5-400', 'Menteşe')");
            Erp("INSERT INTO STOK0GT (KOD, STOKCODE, MSTOKCODE) VALUES ('C-T5-03', 'DK-T5-400', 'MUS-PN-03')");
            Erp("INSERT INTO CARI00 (KOD, AD) VALUES ('C-T5-03', 'Üçüncü Otomotiv')");
            Erp("INSERT INTO BOMU01T (BOMREC_CODE, SRNUM, BOMREC_SIRANO, BOMREC_OPERASYON, BOMREC_INPUTTYPE, BOMREC_KAYNAKCODE, BOMREC_FO_OPTION_DEF, AKTIF_PASIF) VALUES ('DK-T5-400', 10, '10', 'OP45', 'I', 'ENJ-06', '1', '*')");
            // 17 characteristics, one more than a page holds, so Ölçü 17 moves to page 2.
            for (int n = 1; n <= 17; n++)
                env.Execute(TestEnvironment.ErpDatabase, "INSERT INTO QVAL10T (EVRAKNO, SRNUM, MATERIALCODE, B_OPERASYON, REFTEXT01) VALUES ('KK-T5-4', @n, 'DK-T5-400', 'OP45', @t)", "@n", n, "@t", "Ölçü " + n);

            // One customer needs no choice; the English header is drawn on each page.
            string text = Printed(() => new DIZAYN_ControlPlan("DK-T5-400", "ENG").Print());

            Assert.Empty(Ui.Messages);
            // The preview marks each new page with a 'page N' line; splitting there gives the two
            // pages.
            int second = text.IndexOf("\npage 2\n");
            Assert.True(second > 0, text);
            string page1 = text.Substring(0, second), page2 = text.Substring(second);
            // Header, customer and operation repeat on both pages.
            foreach (string page in new[] { page1, page2 })
                foreach (string value in new[] { "CONTROL PLAN", "\"MUS-PN-03\"", "\"Üçüncü Otomotiv\"", "\"OP45\"" })
                    Assert.Contains(value, page);
            Assert.Contains("\"Ölçü 16\"", page1);
            Assert.Contains("\"1 / 2\"", page1);
            Assert.Contains("\"Ölçü 17\"", page2);
            Assert.Contains("\"2 / 2\"", page2);
            Assert.DoesNotContain("page 3", text);
        }

        [Fact]
        public void VirtualPrintEngineWritesTheDocumentAsPelrotoCallsIt()
        {
            // As the main window's sample button: a point-mode page, one line of text, WriteDoc; and a
            // Turkish RTF text in Windows-1254 escapes. The constructor's licence call is refused.
            string path = Path.Combine(env.DataFolder, "deneme-" + Guid.NewGuid().ToString("N") + ".pdf");
            using (var doc = new VirtualPrintEngine.Document("deneme", 100, 100, VirtualPrintEngine.PageOrientation.Portrait, VirtualPrintEngine.CoordinateMode.Point))
            {
                // Set again as the sample button does, although the constructor was already given
                // Point.
                doc.CoordinateMode = VirtualPrintEngine.CoordinateMode.Point;
                doc.SetFont("Arial", 5);
                // Rectangle from (10, 10) to (50, 50); the preview records it as l, t, r, b with
                // the font and an align of 0.
                doc.Write(10, 10, 50, 50, "örnek deneme metni");
                // RTF text in Windows-1254 escapes; it must come out as the Turkish letters
                // asserted below.
                doc.WriteRTF(60, 10, 10, 80, @"{\rtf1\ansi\ansicpg1254 \'e7\'fe\'fd\'f0 \'c7\'de\'dd\'d0}");
                Assert.True(doc.WriteDoc(path));
            }
            string text = File.ReadAllText(path);
            Assert.Contains("l=10 t=10 r=50 b=50 font=\"Arial\" 5 align=0 \"örnek deneme metni\"", text);
            Assert.Contains("\"çşığ ÇŞİĞ\"", text);
            // The refused licence shows at the end of the document's first line.
            Assert.EndsWith(", unlicensed", text.Split('\n')[0]);
        }

        [Fact]
        public void ProcessControlPrintShowsTheWorkReportAndEachMeasurement()
        {
            // Inserted only when absent, because CUSTOM rows persist between tests sharing the
            // database.
            Erp("IF NOT EXISTS (SELECT 1 FROM CUSTOM WHERE KOD = '!LOGO') INSERT INTO CUSTOM (KOD, D_TEXT) VALUES ('!LOGO', 'IMAGES\\LOGO.jpg')");
            // Measuring record PK-T5-001 points at work report CB-T5-001, whose row below supplies
            // the order, press and operation. Its 2026/03/15 date prints as 15.03.2026.
            Erp("INSERT INTO QVAL02E (EVRAKNO, KOD, CONTAINER_1, W_EVRAKNO_KOD, W_TARIH, PERS00_KONTROL) VALUES ('PK-T5-001', 'DP-T5-300', 'PROSES (KALİTE)', 'CB-T5-001', '2026/03/15', 'P-T5-07')");
            // The G01 row holds the measuring times in seconds; the others are characteristics.
            // Six slots make three columns: the first-off, an intermediate and the last measuring.
            Erp(@"INSERT INTO QVAL02T (EVRAKNO, SRNUM, QS_VARCODE, QS_VARSIG, QS_VARTYPE, QS_GK1, QS_VERIFIKASYONTEXT1, QS_VERIFIKASYONTEXT2, REFTEXT01, QS_DVALUE_001, QS_DVALUE_002, QS_DVALUE_003, QS_DVALUE_004, QS_DVALUE_005, QS_DVALUE_006) VALUES
                ('PK-T5-001', 1, 'G01', '0', 'N', '', '', '', '', 3725, 0, 7200, 0, 10800, 0),
                ('PK-T5-001', 2, 'K01', '1', 'N', 'KK', '10', '14', 'Çap Ölçümü', 12, 13, 12, 15, 11, 12),
                ('PK-T5-001', 3, 'K02', '0', 'T', 'SC', '', '', 'Görsel Kontrol', 1, 1, 2, 1, 1, 1)");
            // Work report, then order IE-T5-002, then lot LOT-88 and its raw material H-T5-ABS.
            Erp("INSERT INTO SFDC32E (EVRAKNO, MPSNO, STOK_CODE, X_T_ISMERKEZI, OPERASYON) VALUES ('CB-T5-001', 'IE-T5-002', 'DP-T5-300', 'ENJ-07', 'OP30')");
            Erp("INSERT INTO MMPS10E (EVRAKNO, GRUPEVRAKNO, MAMULSTOKKODU) VALUES ('IE-T5-002', 'LOT-88', 'DP-T5-300')");
            Erp("INSERT INTO MMPS10T (EVRAKNO, SRNUM, R_KAYNAKTYPE, R_KAYNAKKODU) VALUES ('IE-T5-002', 20, 'H', 'H-T5-ABS')");
            Erp("INSERT INTO STOK00 (KOD, AD) VALUES ('DP-T5-300', 'Tutamak'), ('H-T5-ABS', 'ABS Granül')");
            Erp("INSERT INTO PERS00 (KOD, AD) VALUES ('P-T5-07', 'Mehmet Kalite')");

            // As the product management screen prints it: the DK code's DP record, then the form.
            string text = Printed(() =>
            {
                // Built without being shown; the button handler takes the stock code from the
                // label.
                using (var screen = new Pelroto.Forms.Sections.Project.DIZAYN_ProductManagement())
                {
                    // A DK code: the screen prints the process control of the matching DP-T5-300
                    // record.
                    Ui.Field<DevExpress.XtraEditors.LabelControl>(screen, "lblStockCode").Text = "DK-T5-300";
                    Ui.Call(screen, "btnProcessControl_Click", null, EventArgs.Empty);
                }
            });

            Assert.Empty(Ui.Messages);

            // 3725 s is 1 h 2 min 5 s, hence 01:02:05; 7200 s and 10800 s give 02:00:00 and
            // 03:00:00. K01's 15 lies above its 14 limit, and RED and NOK are expected somewhere
            // in the report.
            foreach (string value in new[] { "PROSES KONTROL RAPORU", "\"PK-T5-001\"", "\"IE-T5-002\"", "\"ENJ-07\"", "\"DP-T5-300 / Tutamak\"",
                "\"H-T5-ABS / ABS Granül\"", "\"LOT-88\"", "\"15.03.2026\"", "\"OP30\"", "\"Mehmet Kalite\"", "\"yazici Test\"",
                "\"Çap Ölçümü\"", "\"Karakteristik : KK\"", "\"Görsel Kontrol\"", "\"01:02:05\"", "\"02:00:00\"", "\"03:00:00\"", "\"RED\"", "\"NOK\"",
                "\"ÖN SERİ\"", "\"ARA\"", "\"SON\"" })
                Assert.Contains(value, text);
        }

        [Fact]
        public void ProcessControlStartsANewPageAfterElevenCharacteristics()
        {
            Erp("IF NOT EXISTS (SELECT 1 FROM CUSTOM WHERE KOD = '!LOGO') INSERT INTO CUSTOM (KOD, D_TEXT) VALUES ('!LOGO', 'IMAGES\\LOGO.jpg')");
            Erp("INSERT INTO QVAL02E (EVRAKNO, W_EVRAKNO_KOD, W_TARIH) VALUES ('PK-T5-004', 'CB-T5-004', '2026/03/16')");
            Erp("INSERT INTO SFDC32E (EVRAKNO, MPSNO, STOK_CODE, X_T_ISMERKEZI) VALUES ('CB-T5-004', 'IE-T5-004', 'DP-T5-500', 'ENJ-08')");
            // Twelve characteristics, K01 to K12: page 1 takes eleven and the twelfth starts page
            // 2.
            for (int n = 1; n <= 12; n++)
                env.Execute(TestEnvironment.ErpDatabase, @"INSERT INTO QVAL02T (EVRAKNO, SRNUM, QS_VARCODE, QS_VARSIG, QS_VARTYPE, REFTEXT01, QS_DVALUE_001, QS_DVALUE_002)
                    VALUES ('PK-T5-004', @n, 'K' + @c, '0', 'N', @t, 5, 6)", "@n", n, "@c", n.ToString("00"), "@t", "Ölçüm " + n);

            string text = Printed(() => new DIZAYN_ProcessControl("PK-T5-004").Print());

            Assert.Empty(Ui.Messages);
            int second = text.IndexOf("\npage 2\n");
            Assert.True(second > 0, text);
            string page1 = text.Substring(0, second), page2 = text.Substring(second);
            // The title, record, press and first column heading repeat on both pages.
            foreach (string page in new[] { page1, page2 })
                foreach (string value in new[] { "PROSES KONTROL RAPORU", "\"PK-T5-004\"", "\"ENJ-08\"", "\"ÖN SERİ\"" })
                    Assert.Contains(value, page);
            Assert.Contains("\"Ölçüm 11\"", page1);
            Assert.DoesNotContain("\"Ölçüm 12\"", page1);
            Assert.Contains("\"Ölçüm 12\"", page2);
        }

        [Fact]
        public void PrintFormsReportARecordThatDoesNotExist()
        {
            // Ui.Run wraps what the started code throws in TargetInvocationException, and the
            // form's own message is the inner exception's.
            string Reported(Action start)
            {
                var e = Assert.Throws<TargetInvocationException>(() => Ui.Run(start));
                return e.InnerException.Message;
            }
            // The constructor alone fails for a missing record, before any print starts.
            Assert.Equal("İş Emri Bulunamadı.", Reported(() => new DIZAYN_WorkOrder("IE-T5-YOK")));
            Assert.Equal("Stok Kartı Bulunamadı.", Reported(() => new DIZAYN_ControlPlan("DK-T5-YOK", "TR")));
            Assert.Equal("PK-T5-YOK Numaralı Proses Kontrol Ölçüm Belgesi Bulunamadı.", Reported(() => new DIZAYN_ProcessControl("PK-T5-YOK")));
            // A measuring record without measurements, and one whose work report is missing.
            Erp("INSERT INTO QVAL02E (EVRAKNO, W_EVRAKNO_KOD) VALUES ('PK-T5-002', 'CB-T5-YOK'), ('PK-T5-003', 'CB-T5-YOK')");
            Erp("INSERT INTO QVAL02T (EVRAKNO, QS_VARCODE) VALUES ('PK-T5-003', 'K01')");
            // PK-T5-002 lacks both measurements and a work report and is refused for the
            // measurements, so that check comes first. PK-T5-003 has one measurement, so its
            // missing work report is what gets reported.
            Assert.Equal("PK-T5-002 Numaralı Proses Kontrol Ölçüm Kayıtları Bulunamadı.", Reported(() => new DIZAYN_ProcessControl("PK-T5-002")));
            Assert.Equal("CB-T5-YOK Numaralı Çalışma Bildirimi Bulunamadı.", Reported(() => new DIZAYN_ProcessControl("PK-T5-003")));
            // These failures come back as exceptions, not as message boxes.
            Assert.Empty(Ui.Messages);
        }
    }
}
