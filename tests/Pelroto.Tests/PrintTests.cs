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
    /// The print forms, started as their screens start them (new …(number).Print()), draw from ERP
    /// rows; the vpep3273 stand-in writes each preview's pages as text into $TMPDIR, read here.
    /// </summary>
    [Collection("Pelroto")]
    public class PrintTests
    {
        private readonly TestEnvironment env;

        public PrintTests(TestEnvironment env)
        {
            this.env = env;
            // What the login leaves behind: the company, its ERP connection and the user.
            int company = Seed.Company(env, "DIZAYN");
            var dbt = new DBTasks();
            Login.CurrentCompany = dbt.GetCompany(company);
            DBTasks.ERPConnectionInformations = dbt.GetCompanyConnectionInformation(company, Seed.Period);
            object user = env.Execute("Pelroto", "SELECT Id FROM USERS WHERE Username = 'yazici'");
            Login.CurrentUser = dbt.GetUser(user != null ? Convert.ToInt32(user) : Seed.User(env, company, "yazici", "x"));
            Ui.Reset();
        }

        private void Erp(string sql) => env.Execute(TestEnvironment.ErpDatabase, sql);

        /// <summary>Runs the print on the UI thread and returns the text of the previews it opened.</summary>
        private string Printed(Action print)
        {
            string folder = Path.Combine(env.DataFolder, "print-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string tmp = Environment.GetEnvironmentVariable("TMPDIR");
            Environment.SetEnvironmentVariable("TMPDIR", folder);
            try { Ui.Run(print); }
            finally { Environment.SetEnvironmentVariable("TMPDIR", tmp); }
            string[] previews = Directory.GetFiles(folder, "vpep3273-preview-*.txt");
            Assert.Single(previews);
            File.Copy(previews[0], "/tmp/t5/" + Path.GetFileName(previews[0]), true); // T5DEBUG
            return File.ReadAllText(previews[0]);
        }

        [Fact]
        public void WorkOrderPrintShowsTheOrderItsOperationAndEachRawMaterial()
        {
            Erp("INSERT INTO MMPS10E (EVRAKNO, GRUPEVRAKNO, MAMULSTOKKODU, REVURETIMDENTESTARIH, SF_TOPLAMMIKTAR) VALUES ('IE-T5-001', 'LOT-77-1', 'DP-T5-100', '2026/03/14', 2400)");
            Erp(@"INSERT INTO MMPS10T (EVRAKNO, SRNUM, JOBNO, R_KAYNAKTYPE, R_KAYNAKKODU, R_OPERASYON, R_MIKTAR0, R_MIKTART, KALIPKODU) VALUES
                ('IE-T5-001', 10, 'JOB-T5-10', 'I', 'ENJ-05', 'OP20', 8, 0, 'KLP-31'),
                ('IE-T5-001', 20, '', 'H', 'H-T5-PP', '', 0, 55, ''),
                ('IE-T5-001', 30, '', 'H', 'H-T5-BOYA', '', 0, 2, '')");
            Erp(@"INSERT INTO STOK00 (KOD, AD, IUNIT, REFTEXT01) VALUES ('DP-T5-100', 'Kapak Sağ', 'AD', 'MUS-9911'),
                ('H-T5-PP', 'Polipropilen Granül', 'KG', ''), ('H-T5-BOYA', 'Siyah Masterbatch', 'KG', '')");
            Erp("INSERT INTO IMLT00 (KOD, AD) VALUES ('ENJ-05', 'Enjeksiyon Makinesi 5')");
            Erp("INSERT INTO IMLT01 (KOD, AD) VALUES ('OP20', 'Baskı')");
            Erp("INSERT INTO SRVPC0 (KOD, LOCATION1, OB_FREKANSI) VALUES ('KLP-31', 'RAF-4', 5000)");

            string text = Printed(() => new DIZAYN_WorkOrder("IE-T5-001").Print());

            Assert.Empty(Ui.Messages);

            foreach (string value in new[] { "\": IE-T5-001\"", "\": 14.03.2026\"", "\": DP-T5-100\"", "\": Kapak Sağ\"", "\": LOT-77-1\"",
                "\": ENJ-05 - Enjeksiyon Makinesi 5\"", "\": OP20 - Baskı\"", "\": KLP-31 / Raf No: RAF-4\"", "\": MUS-9911\"",
                "\": H-T5-PP\"", "\": Polipropilen Granül\"", "\": H-T5-BOYA\"", "\": Siyah Masterbatch\"", "\"JOB-T5-10\"" })
                Assert.Contains(value, text);
        }

        [Fact]
        public void ControlPlanPrintShowsTheChosenCustomerAndEachCharacteristic()
        {
            Erp("INSERT INTO STOK00 (KOD, AD, GK_4) VALUES ('DK-T5-200', 'Kapak Sol Komple', ''), ('H-T5-PE', 'Polietilen', 'Naturel')");
            Erp("INSERT INTO UFLD02E (TABLE1, KRITER, QS_VARCODE, QS_VALUE) VALUES ('STOK00', 'DK-T5-200', 'PLAN_NO', 'KP-0042'), ('STOK00', 'DK-T5-200', 'REV_NO', '3')");
            Erp("INSERT INTO STOK0GT (KOD, STOKCODE, MSTOKCODE) VALUES ('C-T5-01', 'DK-T5-200', 'MUS-PN-01'), ('C-T5-02', 'DK-T5-200', 'MUS-PN-02')");
            Erp("INSERT INTO CARI00 (KOD, AD) VALUES ('C-T5-01', 'Birinci Otomotiv'), ('C-T5-02', 'İkinci Otomotiv')");
            Erp("INSERT INTO _RECETE (BOMREC_CODE, BOMREC_INPUTTYPE, BOMREC_KAYNAKCODE) VALUES ('DK-T5-200', 'H', 'H-T5-PE')");
            Erp(@"INSERT INTO BOMU01T (BOMREC_CODE, SRNUM, BOMREC_SIRANO, BOMREC_OPERASYON, BOMREC_INPUTTYPE, BOMREC_KAYNAKCODE, BOMREC_FO_OPTION_DEF, AKTIF_PASIF) VALUES
                ('DK-T5-200', 10, '10', 'OP25', 'I', 'ENJ-06', '1', '*'), ('DK-T5-200', 11, '10', 'OP25', 'I', 'ENJ-09', '2', '*')");
            Erp("INSERT INTO IMLT01 (KOD, AD, REFTEXT01, REFTEXT02, REFTEXT03) VALUES ('OP25', 'Enjeksiyon Baskı', 'SPC Kartı', 'Operatör', 'Ayır ve bildir')");
            Erp("INSERT INTO IMLT00 (KOD, AD) VALUES ('ENJ-06', 'Enjeksiyon Makinesi 6')");
            Erp(@"INSERT INTO QVAL10T (EVRAKNO, SRNUM, MATERIALCODE, B_OPERASYON, GK1, REFTEXT01, REFTEXT02, OLCME_NOTLARI, KONTROL_METOD, NUMUNE_FREKANS) VALUES
                ('KK-T5-1', 1, 'H-T5-PE', '10', 'SC', 'MFI 10-12', 'Akış', 'Plastometre', '1 adet', 'Her lot'),
                ('KK-T5-1', 2, 'DK-T5-200', 'OP25', 'CC', 'Boy 120 ± 0,2', 'Boyut', 'Kumpas', '5 adet', 'Her vardiya'),
                ('KK-T5-1', 3, 'DK-T5-200', 'OP25', '', 'Çapaksız yüzey', 'Görünüş', 'Gözle', '5 adet', 'Saatlik'),
                ('KK-T5-2', 1, '', '70', '', 'Ambalaj etiketi', 'Etiket', 'Gözle', 'Tümü', 'Her koli')");
            Erp("INSERT INTO QVAL10E (EVRAKNO, KRITERCODE_1, KRITERVALUE_1) VALUES ('KK-T5-2', 'OKOD', '70')");

            // Two customers: the customer choice opens; the second customer is picked by double click.
            Ui.Reset(form =>
            {
                var gv = Ui.Field<GridView>(form, "gvSelectScreen");
                gv.FocusedRowHandle = Enumerable.Range(0, gv.RowCount).First(r => gv.GetRowCellValue(r, "Cari Hesap Kodu").ToString() == "C-T5-02");
                Ui.Call(form, "gvSelectScreen_DoubleClick", gv, EventArgs.Empty);
                return System.Windows.Forms.DialogResult.OK;
            });
            string text = Printed(() => new DIZAYN_ControlPlan("DP-T5-200", "TR").Print());

            Assert.Contains("FİRMA SEÇİN", Assert.Single(Ui.Messages));

            foreach (string value in new[] { "KONTROL PLANI", "\"KP-0042\"", "\"MUS-PN-02\"", "\"İkinci Otomotiv\"", "\"Kapak Sol Komple\"", "\"DK-T5-200\"",
                "\"H-T5-PE\"", "\"Naturel\"", "\"MFI 10-12\"", "\"OP25\"", "\"Enjeksiyon Baskı\"", "\"ENJ-06\"", "\"ENJ-09\"", "\"Boy 120 ± 0,2\"", "\"Kumpas\"",
                "\"Çapaksız yüzey\"", "\"SPC Kartı\"", "\"Ayır ve bildir\"", "\"Ambalaj etiketi\"", "1 / 1" })
                Assert.Contains(value, text);
            Assert.DoesNotContain("Birinci Otomotiv", text);
        }

        [Fact]
        public void ProcessControlPrintShowsTheWorkReportAndEachMeasurement()
        {
            Erp("IF NOT EXISTS (SELECT 1 FROM CUSTOM WHERE KOD = '!LOGO') INSERT INTO CUSTOM (KOD, D_TEXT) VALUES ('!LOGO', 'IMAGES\\LOGO.jpg')");
            Erp("INSERT INTO QVAL02E (EVRAKNO, KOD, CONTAINER_1, W_EVRAKNO_KOD, W_TARIH, PERS00_KONTROL) VALUES ('PK-T5-001', 'DP-T5-300', 'PROSES (KALİTE)', 'CB-T5-001', '2026/03/15', 'P-T5-07')");
            // The G01 row holds the measuring times in seconds; the others are characteristics.
            Erp(@"INSERT INTO QVAL02T (EVRAKNO, SRNUM, QS_VARCODE, QS_VARSIG, QS_VARTYPE, QS_GK1, QS_VERIFIKASYONTEXT1, QS_VERIFIKASYONTEXT2, REFTEXT01, QS_DVALUE_001, QS_DVALUE_002, QS_DVALUE_003, QS_DVALUE_004) VALUES
                ('PK-T5-001', 1, 'G01', '0', 'N', '', '', '', '', 3725, 0, 7200, 0),
                ('PK-T5-001', 2, 'K01', '1', 'N', 'KK', '10', '14', 'Çap Ölçümü', 12, 13, 12, 15),
                ('PK-T5-001', 3, 'K02', '0', 'T', 'SC', '', '', 'Görsel Kontrol', 1, 1, 2, 1)");
            Erp("INSERT INTO SFDC32E (EVRAKNO, MPSNO, STOK_CODE, X_T_ISMERKEZI, OPERASYON) VALUES ('CB-T5-001', 'IE-T5-002', 'DP-T5-300', 'ENJ-07', 'OP30')");
            Erp("INSERT INTO MMPS10E (EVRAKNO, GRUPEVRAKNO, MAMULSTOKKODU) VALUES ('IE-T5-002', 'LOT-88', 'DP-T5-300')");
            Erp("INSERT INTO MMPS10T (EVRAKNO, SRNUM, R_KAYNAKTYPE, R_KAYNAKKODU) VALUES ('IE-T5-002', 20, 'H', 'H-T5-ABS')");
            Erp("INSERT INTO STOK00 (KOD, AD) VALUES ('DP-T5-300', 'Tutamak'), ('H-T5-ABS', 'ABS Granül')");
            Erp("INSERT INTO PERS00 (KOD, AD) VALUES ('P-T5-07', 'Mehmet Kalite')");

            string text = Printed(() => new DIZAYN_ProcessControl("PK-T5-001").Print());

            Assert.Empty(Ui.Messages);

            foreach (string value in new[] { "PROSES KONTROL RAPORU", "\"PK-T5-001\"", "\"IE-T5-002\"", "\"ENJ-07\"", "\"DP-T5-300 / Tutamak\"",
                "\"H-T5-ABS / ABS Granül\"", "\"LOT-88\"", "\"15.03.2026\"", "\"OP30\"", "\"Mehmet Kalite\"", "\"yazici Test\"",
                "\"Çap Ölçümü\"", "\"Karakteristik : KK\"", "\"Görsel Kontrol\"", "\"01:02:05\"", "\"02:00:00\"", "\"RED\"", "\"NOK\"" })
                Assert.Contains(value, text);
        }

        [Fact]
        public void PrintFormsReportARecordThatDoesNotExist()
        {
            string Reported(Action start)
            {
                var e = Assert.Throws<TargetInvocationException>(() => Ui.Run(start));
                return e.InnerException.Message;
            }
            Assert.Equal("İş Emri Bulunamadı.", Reported(() => new DIZAYN_WorkOrder("IE-T5-YOK")));
            Assert.Equal("Stok Kartı Bulunamadı.", Reported(() => new DIZAYN_ControlPlan("DK-T5-YOK", "TR")));
            Assert.Equal("PK-T5-YOK Numaralı Proses Kontrol Ölçüm Belgesi Bulunamadı.", Reported(() => new DIZAYN_ProcessControl("PK-T5-YOK")));
            // A measuring record without measurements, and one whose work report is missing.
            Erp("INSERT INTO QVAL02E (EVRAKNO, W_EVRAKNO_KOD) VALUES ('PK-T5-002', 'CB-T5-YOK'), ('PK-T5-003', 'CB-T5-YOK')");
            Erp("INSERT INTO QVAL02T (EVRAKNO, QS_VARCODE) VALUES ('PK-T5-003', 'K01')");
            Assert.Equal("PK-T5-002 Numaralı Proses Kontrol Ölçüm Kayıtları Bulunamadı.", Reported(() => new DIZAYN_ProcessControl("PK-T5-002")));
            Assert.Equal("CB-T5-YOK Numaralı Çalışma Bildirimi Bulunamadı.", Reported(() => new DIZAYN_ProcessControl("PK-T5-003")));
            Assert.Empty(Ui.Messages);
        }
    }
}
