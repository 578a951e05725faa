using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Pelroto.Forms;
using Pelroto.Forms.Sections.Purchase;
using Xunit;

namespace Pelroto.Tests
{
    /// <summary>
    /// DIZAYN_SupplierEvaluation (IXRARIA_SupplierEvaluation.cs): the monthly supplier points from
    /// the ERP's order lines, receipts and evaluation entries, the approvals, the details, the
    /// performance card PDF and the evaluation mail.
    /// </summary>
    [Collection("Pelroto")]
    public class SupplierEvaluationTests
    {
        private readonly TestEnvironment env;
        public SupplierEvaluationTests(TestEnvironment env) { this.env = env; }

        /// <summary>The last finished month, the one the screen opens on (January in January).</summary>
        private static readonly int Month = DateTime.Now.Month > 1 ? DateTime.Now.Month - 1 : 1;
        private static string MM => Month.ToString("00");

        /// <summary>
        /// Supplier 1: two order lines of 100 due in the month, one received in full, 150 received
        /// (MİKTAR 11.25, TERMİN 15) and a contact card: 81.25, B. Supplier 2: a line of 50 received,
        /// one returned at incoming inspection (20,000 PPM: KALİTE 0) and a DÖF (-5): 65, C.
        /// The approval row of each month of the year is the ERP's own.
        /// </summary>
        private void SeedErp()
        {
            string date = Seed.Period + "/" + MM + "/10";
            Action<string> erp = sql => env.Execute(TestEnvironment.ErpDatabase, sql, "@y", Seed.Period, "@d", date, "@m", Month);
            erp(@"DELETE FROM CARI00 WHERE KOD LIKE '320.SE.%'; DELETE FROM STOK46T WHERE CH_KODU LIKE '320.SE.%'; DELETE FROM STOK68T WHERE CARIHESAPKODU LIKE '320.SE.%';
                  DELETE FROM _TEDARIKCI_DEGERLENDIRME WHERE CHKOD LIKE '320.SE.%'; DELETE FROM _TEDARIKCI_DEGERLENDIRME_MAIL WHERE CHKOD LIKE '320.SE.%'; DELETE FROM KONTAKT0 WHERE SIRKET_CH_KODU LIKE '320.SE.%'");
            erp("INSERT INTO CARI00 (KOD, AD, AP10, CODETYPE) VALUES ('320.SE.01', 'Tedarikçi Bir', 1, 'D'), ('320.SE.02', 'Tedarikçi İki', 1, 'D')");
            erp(@"INSERT INTO STOK46T (EVRAKNO, ARTNO, KOD, CH_KODU, REV_RTESTARIH, SF_MIKTAR, SF_NETKAPANANMIK) VALUES
                  ('SES001', '1', 'SE-S1', '320.SE.01', @d, 100, 100), ('SES001', '2', 'SE-S2', '320.SE.01', @d, 100, 50), ('SES002', '1', 'SE-S1', '320.SE.02', @d, 50, 50)");
            erp(@"INSERT INTO STOK68T (EVRAKNO, TARIH, CARIHESAPKODU, SRNUM, KOD, SF_MIKTAR) VALUES
                  ('SEG001', @d, '320.SE.01', 1, 'SE-S1', 100), ('SEG002', @d, '320.SE.01', 1, 'SE-S2', 50), ('SEG003', @d, '320.SE.02', 1, 'SE-S1', 50)");
            erp("INSERT INTO _TEDARIKCI_DEGERLENDIRME (CHKOD, YIL, AY, IADEMIKTAR, HATDURUS, DOF, NAVLUN, EKSIKBELGE) VALUES ('320.SE.02', @y, @m, 1, 0, 1, 0, 0)");
            erp("INSERT INTO KONTAKT0 (EVRAKNO, SIRKET_CH_KODU, MESLEK, SIRKET_EMAIL_1, AP10) VALUES ('SEK001', '320.SE.01', 'TERMİN', 'termin@tedarikci.example', 1)");
            for (int m = 1; m <= 12; m++)
                env.Execute(TestEnvironment.ErpDatabase, @"IF NOT EXISTS (SELECT 1 FROM GECOUST WHERE EVRAKNO = '!TEDDEGONY' AND KOD = @k)
                    INSERT INTO GECOUST (EVRAKNO, KOD, AD) VALUES ('!TEDDEGONY', @k, 'Tedarikçi Değerlendirme Onayı')", "@k", Seed.Period + "-" + m.ToString("00"));
        }

        /// <summary>Opens the screen from the nav bar, lists the two suppliers of the month and runs act.</summary>
        private void Filtered(string user, Action<DIZAYN_SupplierEvaluation, GridView> act, Func<Form, DialogResult> onDialog = null)
        {
            SeedErp();
            InForm(user, form =>
            {
                Ui.Field<GridLookUpEdit>(form, "glueCurrent1").EditValue = "320.SE.01";
                Ui.Field<GridLookUpEdit>(form, "glueCurrent2").EditValue = "320.SE.02";
                Ui.Field<GridLookUpEdit>(form, "glueMonth").EditValue = MM;
                Ui.Call(form, "btnFilter_Click", null, EventArgs.Empty);
                act(form, Ui.Field<GridView>(form, "gvIXRARIA_SupplierEvaluation"));
            }, onDialog);
        }

        /// <summary>Opens the screen from the nav bar and runs act; a failure in act fails the test instead of leaving Main open.</summary>
        private void InForm(string user, Action<DIZAYN_SupplierEvaluation> act, Func<Form, DialogResult> onDialog = null)
        {
            Exception error = null;
            NavBar.InForm<DIZAYN_SupplierEvaluation>(env, "Purchase", "DIZAYN_SupplierEvaluation", user, (main, form) =>
            {
                try { act(form); }
                catch (Exception e) { error = e; }
            }, dialog =>
            {
                try { return onDialog?.Invoke(dialog) ?? DialogResult.OK; }
                catch (Exception e) { error = e; return DialogResult.OK; }
            });
            if (error != null) throw new Exception("in the screen", error);
        }

        /// <summary>
        /// The filter scores each supplier of the range for the month from the ERP rows, shows the
        /// month's columns only (the yearly view each month's points and the averages), and keeps
        /// the last finished month's class on the supplier (GK_1).
        /// </summary>
        [Fact]
        public void FilterScoresSuppliersOfTheMonth()
        {
            object[] codes = null, totals = null, classes = null, quantity = null, contact = null;
            bool monthShown = false, otherMonthShown = true, ppmShown = true;
            string caption = null;
            string[] yearly = null;
            Filtered("se_filter", (form, view) =>
            {
                codes = NavBar.Column(view, "Tedarikçi Cari Hesap Kodu");
                totals = NavBar.Column(view, "08-TOPLAM PUAN (" + MM + ")");
                classes = NavBar.Column(view, "09-TEDARİKÇİ PERFORMANS SINIFI (" + MM + ")");
                quantity = NavBar.Column(view, "03-MİKTAR (" + MM + ")");
                contact = NavBar.Column(view, "Kontakt Kartı Var mı?");
                monthShown = view.Columns["04-TERMİN (" + MM + ")"].Visible;
                caption = view.Columns["04-TERMİN (" + MM + ")"].Caption;
                otherMonthShown = view.Columns["04-TERMİN (" + (Month % 12 + 1).ToString("00") + ")"].Visible;
                ppmShown = view.Columns["PPM (" + MM + ")"].Visible;
                Ui.Field<GridLookUpEdit>(form, "glueMonth").EditValue = "00";
                yearly = new[] { "08-TOPLAM PUAN (01)", "08-TOPLAM PUAN (12)", "10-ORTALAMA PUAN", "04-TERMİN (" + MM + ")" }
                    .Select(c => view.Columns[c].Visible ? view.Columns[c].Caption : null).ToArray();
            });
            Assert.Equal(new object[] { "320.SE.01", "320.SE.02" }, codes);
            Assert.Equal(new object[] { 81.25, 65.0 }, totals);
            Assert.Equal(new object[] { "B", "C" }, classes);
            Assert.Equal(new object[] { 11.25, 15.0 }, quantity);
            Assert.Equal(new object[] { true, false }, contact);
            Assert.True(monthShown && !otherMonthShown && !ppmShown);
            Assert.Equal("TERMİN", caption);
            Assert.Equal(new[] { "TOPLAM PUAN (OCAK)", "TOPLAM PUAN (ARALIK)", "ORTALAMA PUAN", null }, yearly);
            if (DateTime.Now.Month > 1)
                Assert.Equal("B", env.Execute(TestEnvironment.ErpDatabase, "SELECT LTRIM(RTRIM(GK_1)) FROM CARI00 WHERE KOD = '320.SE.01'"));
        }

        /// <summary>
        /// A month's approval boxes show and store the ERP's approval row of the period and month;
        /// a purchase manager may tick only the purchase box; the yearly view shows none and stores nothing.
        /// </summary>
        [Fact]
        public void ApprovalsFollowTheMonthsRowAndTheUsersSection()
        {
            SeedErp();
            string key = Seed.Period + "-" + MM;
            env.Execute(TestEnvironment.ErpDatabase, "UPDATE GECOUST SET REFNUM01 = 0, REFNUM02 = 1, REFNUM03 = 0 WHERE EVRAKNO = '!TEDDEGONY' AND KOD = @k", "@k", key);
            bool[] loaded = null, readOnly = null, yearly = null;
            object stored = null, storedAfterYearly = null;
            InForm("se_approve", form =>
            {
                var boxes = new[] { "ceApprovePurchase", "ceApproveInputQuality", "ceApproveQualityManager" }.Select(n => Ui.Field<CheckEdit>(form, n)).ToArray();
                var month = Ui.Field<GridLookUpEdit>(form, "glueMonth");
                Login.CurrentUser.Section.SectionName = "Purchase";
                Login.CurrentUser.IsSectionManager = true;
                try
                {
                    month.EditValue = "00";
                    month.EditValue = MM;
                    loaded = boxes.Select(b => b.Checked).ToArray();
                    readOnly = boxes.Select(b => b.Properties.ReadOnly).ToArray();
                    boxes[0].Checked = true;
                    stored = env.Execute(TestEnvironment.ErpDatabase, "SELECT REFNUM01 FROM GECOUST WHERE EVRAKNO = '!TEDDEGONY' AND KOD = @k", "@k", key);
                    month.EditValue = "00";
                    yearly = boxes.Select(b => b.Checked || !b.Properties.ReadOnly).ToArray();
                    storedAfterYearly = env.Execute(TestEnvironment.ErpDatabase, "SELECT REFNUM01 + REFNUM02 FROM GECOUST WHERE EVRAKNO = '!TEDDEGONY' AND KOD = @k", "@k", key);
                }
                finally { Login.CurrentUser.IsSectionManager = false; }
            });
            Assert.Equal(new[] { false, true, false }, loaded);
            Assert.Equal(new[] { false, true, true }, readOnly);
            Assert.Equal(1.0, stored);
            Assert.Equal(new[] { false, false, false }, yearly);
            Assert.Equal(2.0, storedAfterYearly);
        }

        /// <summary>
        /// "Detay" on a month's column lists the supplier's order lines due and receipts of that month;
        /// the PDF button opens the supplier's performance card.
        /// </summary>
        [Fact]
        public void DetailsAndPerformanceCard()
        {
            object[] details = null;
            string card = null;
            Filtered("se_details", (form, view) =>
            {
                view.FocusedRowHandle = 0;
                view.FocusedColumn = view.Columns["04-TERMİN (" + MM + ")"];
                var hit = new GridHitInfo();
                typeof(GridHitInfo).GetProperty("HitTest").SetValue(hit, GridHitTest.RowCell);
                typeof(GridHitInfo).GetProperty("RowHandle").SetValue(hit, 0);
                var e = new PopupMenuShowingEventArgs(GridMenuType.Row, new GridViewMenu(view), hit, System.Drawing.Point.Empty);
                Ui.Call(form, "gvIXRARIA_SupplierEvaluation_PopupMenuShowing", view, e);
                e.Menu.Items.Single(i => i.Caption == "Detay").OnClick();
                Ui.Call(form, "btnPDF_Click", null, EventArgs.Empty);
            }, dialog =>
            {
                if (dialog is GridForm grid)
                    details = NavBar.Column(Ui.Field<GridView>(grid, "gv"), "Belge No");
                if (dialog is DocumentViewer)
                {
                    string file = Path.Combine(Path.GetTempPath(), "320.SE.01 - TEDARİKÇİ DEĞERLENDİRME.pdf");
                    card = Encoding.GetEncoding("ISO-8859-1").GetString(File.ReadAllBytes(file));
                }
                return DialogResult.OK;
            });
            Assert.Equal(new object[] { "SES001", "SES001", "SEG001", "SEG002" }, details);
            Assert.Contains("Tedarikçi Bir", card);
            Assert.Contains("Hesaplanan Performans : 81", card);
            Assert.Contains("(11) Tj", card);
        }

        /// <summary>
        /// The mail button refuses an empty selection; of the selected suppliers only those with a
        /// contact card stay selected; each gets its card PDF (GALDATRA's own report for GALDATRA),
        /// mailed to its TERMİN contact, is marked mailed and logged once, and can then no longer
        /// be selected.
        /// </summary>
        [Fact]
        public void MailLogsSuppliersWithContactCard()
        {
            bool flagged = false;
            int selectedAfter = -1;
            string mails = env.StartMail();
            string folder = "\\\\192.168.1.254\\dinamo\\TEDARİKÇİ DEĞERLENDİRME", attachment = folder + "\\320.SE.01 - TEDARİKÇİ DEĞERLENDİRME.pdf";
            // The company's share, as MONO_IOMAP maps it on this machine.
            Directory.CreateDirectory(folder);
            File.Delete(attachment);
            Filtered("se_mail", (form, view) =>
            {
                Ui.Call(form, "btnMail_Click", null, EventArgs.Empty);
                view.BeginSelection();
                view.SelectRow(0);
                view.SelectRow(1);
                view.EndSelection();
                string company = Login.CurrentCompany.CompanyName;
                Login.CurrentCompany.CompanyName = "GALDATRA";
                try { Ui.Call(form, "btnMail_Click", null, EventArgs.Empty); }
                finally { Login.CurrentCompany.CompanyName = company; }
                flagged = Convert.ToBoolean(view.GetRowCellValue(0, "E-Mail Gönderildi mi? (" + MM + ")"));
                view.BeginSelection();
                view.SelectRow(0);
                view.EndSelection();
                selectedAfter = view.GetSelectedRows().Length;
            });
            Assert.Single(Ui.Messages, m => m.Contains("Mail Göndermek İstediğiniz Tedarikçileri Seçin."));
            Assert.Single(Directory.GetFiles(mails, "*.eml").Select(File.ReadAllText), m => m.Contains("X-Envelope-To: termin@tedarikci.example"));
            Assert.Contains("Tedarikçi Bir", Encoding.GetEncoding("ISO-8859-1").GetString(File.ReadAllBytes(attachment)));
            Assert.True(flagged);
            Assert.Equal(0, selectedAfter);
            Assert.Equal("320.SE.01", env.Execute(TestEnvironment.ErpDatabase, "SELECT LTRIM(RTRIM(CHKOD)) FROM _TEDARIKCI_DEGERLENDIRME_MAIL WHERE CHKOD LIKE '320.SE.%' AND AY = @m AND YIL = @y", "@m", Month, "@y", Seed.Period));
            Assert.Equal(1, Convert.ToInt32(env.Execute(TestEnvironment.ErpDatabase, "SELECT COUNT(*) FROM _TEDARIKCI_DEGERLENDIRME_MAIL WHERE CHKOD LIKE '320.SE.%'")));
            File.Delete(attachment);
        }
    }
}
