/*
 * xUnit tests that drive the human-resources screens through the same path a user takes. Seed rows
 * go into the ERP database, a user is granted the screen's nav entry, and the login window is
 * filled and submitted. When Main appears, the nav link is clicked by reflection, and the test
 * body runs against the MDI child that opens. Dialogs opened along the way go to a callback, which
 * reads their grids and answers them. Each test then asserts on grid columns, label texts, cell
 * colours, saved rows, shown messages and the newest .xlsx file in the temp folder.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using Pelroto.Forms;
using Xunit;

namespace Pelroto.Tests
{
    /// <summary>Opens a section's screen from Main's nav bar, as a user allowed the form does.</summary>
    internal static class NavBar
    {
        /// <summary>
        /// Opens formName as the MDI child of type T and runs act on it. Every form shown modally
        /// meanwhile, other than Main, goes to onDialog, or gets OK when onDialog is null. The user
        /// name is fixed by the caller, so two calls with one name reuse it.
        /// </summary>
        public static void InForm<T>(TestEnvironment env, string section, string formName, string username, Action<Main, T> act, Func<Form, DialogResult> onDialog = null) where T : Form
        {
            int company = Seed.Company(env, "DIZAYN");
            // The ids returned here are the nav rows that the finally block removes again, whether
            // or not the login succeeds.
            int[] forms = LoginTests.Section(env, company, section, formName);
            LoginTests.Allow(env, Seed.User(env, company, username, "p1"), forms);
            // Set only from inside the modal callback; the assert after cleanup reports a login
            // that never reached Main, with the collected messages.
            bool opened = false;
            try
            {
                Ui.Run(() =>
                {
                    Login login = LoginTests.OpenLogin();
                    Ui.Reset(form =>
                    {
                        // Main is the one form handled here; any other form, such as a message box
                        // or a details dialog, is answered by onDialog or with OK.
                        if (!(form is Main main)) return onDialog?.Invoke(form) ?? DialogResult.OK;
                        opened = true;
                        NavBarControl nbc = Ui.Field<NavBarControl>(main, "nbcMain");
                        // First throws when the user's nav bar has no link named "nbi" plus the
                        // form name, e.g. "nbiDIZAYN_Polyvalence".
                        NavBarItemLink link = nbc.Groups.SelectMany(g => g.ItemLinks).First(l => l.ItemName == "nbi" + formName);
                        // RaiseLinkClicked is non-public, so reflection raises the same click that
                        // a mouse click on the link would.
                        typeof(NavBarItem).GetMethod("RaiseLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(link.Item, new object[] { nbc, link });
                        // Messages are pumped so that the child form opened by the click exists
                        // before MdiChildren is read.
                        Ui.Pump(200);
                        // Single fails unless exactly one open child is of type T.
                        LoginTests.Nested(() => act(main, main.MdiChildren.OfType<T>().Single()));
                        return DialogResult.OK;
                    });
                    Ui.Field<GridLookUpEdit>(login, "glueCompanyId").EditValue = company;
                    Ui.Field<TextEdit>(login, "txtUsername").Text = username;
                    Ui.Field<TextEdit>(login, "txtPassword").Text = "p1";
                    // The click handler is called directly; Main is shown from inside it, so the
                    // callback above runs before this call returns.
                    Ui.Call(login, "btnLogin_Click", null, EventArgs.Empty);
                    login.Close();
                });
            }
            finally
            {
                // The nav rows go again, so that other tests see only their own forms of that name.
                foreach (int form in forms)
                {
                    // Sections go first, because the subquery finds the section through the FORMS
                    // row, which the next statement deletes.
                    env.Execute("Pelroto", "DELETE FROM SECTIONS WHERE Id IN (SELECT SectionId FROM FORMS WHERE Id = @f)", "@f", form);
                    // Both authority tables are cleared before the FORMS row they point at.
                    env.Execute("Pelroto", "DELETE FROM USER_FORM_AUTHORITIES WHERE FormId = @f; DELETE FROM COMPANY_FORM_AUTHORITIES WHERE FormId = @f; DELETE FROM FORMS WHERE Id = @f", "@f", form);
                }
            }
            Assert.True(opened, "Main did not open: " + string.Join("|", Ui.Messages));
        }

        /// <summary>
        /// Logs a new user of the company in through the login window, opens the form from Main's
        /// nav bar (it must be Main's one child) and runs inForm on it; dialogs that open meanwhile
        /// go to onDialog.
        /// </summary>
        public static void FromNavBar(TestEnvironment env, string company, string section, string form, Action<Form> inForm, Func<Form, DialogResult> onDialog = null)
        {
            // The company is passed by name here, and the user name gets a fresh eight-character
            // suffix, so repeated calls never share a login.
            int companyId = Seed.Company(env, company);
            int[] forms = LoginTests.Section(env, companyId, section, form);
            string user = "nb" + Guid.NewGuid().ToString("N").Substring(0, 8);
            LoginTests.Allow(env, Seed.User(env, companyId, user, "pw"), forms);
            Exception failure = null;
            bool opened = false;
            Ui.Run(() =>
            {
                Login login = LoginTests.OpenLogin();
                Ui.Reset(modal =>
                {
                    if (!(modal is Main main)) return onDialog?.Invoke(modal) ?? DialogResult.OK;
                    opened = true;
                    // An exception thrown in the callback is kept rather than thrown, so that the
                    // login run can finish and Main's callback still returns OK.
                    try { InMain(main); }
                    catch (Exception e) { failure = e; }
                    return DialogResult.OK;
                });
                Ui.Field<GridLookUpEdit>(login, "glueCompanyId").EditValue = companyId;
                Ui.Field<TextEdit>(login, "txtUsername").Text = user;
                Ui.Field<TextEdit>(login, "txtPassword").Text = "pw";
                Ui.Call(login, "btnLogin_Click", null, EventArgs.Empty);
                login.Close();
            });
            Assert.True(opened, "Main did not open: " + string.Join("|", Ui.Messages));
            // The kept failure is raised only after the Main check, wrapped so that its original
            // stack trace stays as the inner exception.
            if (failure != null) throw new TargetInvocationException(failure);

            void InMain(Main main)
            {
                var nav = Ui.Field<NavBarControl>(main, "nbcMain");
                // FirstOrDefault and the assert below lists all link names in the failure message
                // when the link is missing.
                NavBarItemLink link = nav.Groups.SelectMany(g => g.ItemLinks).FirstOrDefault(l => l.ItemName == "nbi" + form);
                Assert.True(link != null, string.Join(", ", nav.Groups.SelectMany(g => g.ItemLinks).Select(l => l.ItemName)));
                typeof(NavBarItem).GetMethod("RaiseLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(link.Item, new object[] { nav, link });
                Ui.Pump(100);
                Form child = main.MdiChildren.Single();
                Assert.Equal(form, child.GetType().Name);
                LoginTests.Nested(() =>
                {
                    // The child is closed even when inForm throws, so no child stays open for the
                    // next run inside the same Main.
                    try { inForm(child); }
                    finally { child.Close(); }
                });
            }
        }

        public static object[] Column(GridView view, string field) =>
            Enumerable.Range(0, view.DataRowCount).Select(i => view.GetRowCellValue(i, field)).ToArray();
    }

    /// <summary>
    /// Tests in one xUnit collection run one after another; the shared TestEnvironment comes in
    /// through the constructor.
    /// </summary>
    [Collection("Pelroto")]
    public class HumanResourcesTests
    {
        private readonly TestEnvironment env;
        public HumanResourcesTests(TestEnvironment env) { this.env = env; }

        /// <summary>
        /// Used as a four-digit year: int.Parse reads it, and SQL appends '/01/15' to it to build a
        /// date in that year.
        /// </summary>
        private static readonly string Year = Seed.Period;

        private void Erp(string sql, params object[] nameValues) => env.Execute(TestEnvironment.ErpDatabase, sql, nameValues);

        /// <summary>Two employees, a competence, a task with two competences, trainings this year and last year.</summary>
        private void SeedEmployees(string p)
        {
            // The prefix p keeps each test's codes apart: department pD, task pT, employees p1 and
            // p2, competences pC1 and pC2, trainings pE0, pE1 and pE2.
            Erp("INSERT INTO GECOUST (EVRAKNO, KOD, AD, AP10) VALUES ('I00GK6', @d, 'Üretim', 1), ('GOREV', @t, 'Pres Operatörü', 1)", "@d", p + "D", "@t", p + "T");
            Erp(@"INSERT INTO PERSM0 (KOD, AD_SOYAD, GOREV, AP10, DEPARTMAN, YAKA, ISEGIRISTARIHI, POLIVALANSTARIHI) VALUES
                  (@a, 'Ali Veli', @t, 1, @d, 'Mavi Yaka', '2020/03/05', @y + '/01/15'), (@b, 'Ayşe Kaya', @t, 1, @d, 'Mavi Yaka', '2022/06/01', @y + '/01/15')",
                "@a", p + "1", "@b", p + "2", "@t", p + "T", "@d", p + "D", "@y", Year);
            // GROUP_CODE_01 is empty, so neither competence counts as an 'İÇ TETKİK' column in the
            // auditor matrix.
            Erp("INSERT INTO PERSM02E (EVRAKNO, ACIKLAMA, GROUP_CODE_01) VALUES (@c1, 'Kalıp Bağlama', ''), (@c2, 'Kalite Kontrol', '')", "@c1", p + "C1", "@c2", p + "C2");
            Erp("INSERT INTO PERSM05T (EVRAKNO, SRNUM, YETKINLIKKODU, HEDEFPUAN) VALUES (@t, 1, @c1, 3), (@t, 2, @c2, 2)", "@t", p + "T", "@c1", p + "C1", "@c2", p + "C2");
            // Employee 1 holds the task as ASLI and employee 2 as TALI.
            Erp("INSERT INTO PERSM0G (KOD, GOREVKODU, ASLITALI, YENI) VALUES (@a, @t, 'ASLI', 0), (@b, @t, 'TALI', 1)", "@a", p + "1", "@b", p + "2", "@t", p + "T");
            Erp("INSERT INTO PERSM0Y (KOD, YETKINLIKKODU, PUAN) VALUES (@a, @c1, 4), (@a, @c2, 1)", "@a", p + "1", "@c1", p + "C1", "@c2", p + "C2");
            // E1 falls in the current year, E0 in 2000, before any range starting this year, and
            // E2 in 2999, a planned training.
            Erp("INSERT INTO PERSM10E (EVRAKNO, TARIH, ACIKLAMA, YETKINLIKKODU) VALUES (@e1, @y + '/01/01', 'Kalıp Eğitimi', @c1), (@e0, '2000/05/05', 'Eski Eğitim', @c1), (@e2, '2999/01/01', 'Planlı Eğitim', @c2)",
                "@e1", p + "E1", "@e0", p + "E0", "@e2", p + "E2", "@c1", p + "C1", "@c2", p + "C2", "@y", Year);
            // The achieved scores set the colours: E1 gives 90 against 80 for employee 1 and 60
            // against 80 for employee 2; E0 gives 70 against 50; E2 has 0 against 70.
            Erp(@"INSERT INTO PERSM10T (EVRAKNO, SRNUM, PERSONELKODU, HEDEFPUAN, ALINANPUAN) VALUES
                  (@e1, 1, @a, 80, 90), (@e1, 2, @b, 80, 60), (@e0, 1, @a, 50, 70), (@e2, 1, @a, 70, 0)",
                "@e1", p + "E1", "@e0", p + "E0", "@e2", p + "E2", "@a", p + "1", "@b", p + "2");
        }

        /// <summary>
        /// DIZAYN_Educations lists the training lines from the start date on (an empty end is open) with target and achieved scores; the
        /// achieved cell is green when it reaches the target and red below it, a fraction below too;
        /// DETAY opens the details screen, which filters at once, narrows by employee and colours alike.
        /// </summary>
        [Fact]
        public void EducationsListTheTrainingsOfTheRangeAndTheirDetails()
        {
            SeedEmployees("HE");
            // 79.9 against the target of 80 checks that a fraction below the target still counts
            // as below.
            Erp("UPDATE PERSM10T SET ALINANPUAN = 79.9 WHERE EVRAKNO = 'HEE1' AND SRNUM = 2");
            System.Drawing.Color[] colours = null;
            System.Drawing.Color detailColour = default;
            object[] employees = null, detailEmployees = null, narrowed = null;
            NavBar.InForm<Forms.Sections.HumanResources.DIZAYN_Educations>(env, "HumanResources", "DIZAYN_Educations", "hr_edu", (main, form) =>
            {
                Ui.Field<DateEdit>(form, "deDate1").EditValue = new DateTime(int.Parse(Year), 1, 1);
                // A null end date leaves the range open, so E2 in 2999 is listed while E0 in 2000
                // falls before the start.
                Ui.Field<DateEdit>(form, "deDate2").EditValue = null;
                Ui.Call(form, "btnFilter_Click", null, EventArgs.Empty);
                GridView view = Ui.Field<GridView>(form, "gvDIZAYN_Educations");
                // Rows from other tests' data are dropped by the training-code prefix; the index i
                // matches Column's row order.
                employees = NavBar.Column(view, "Personel Kodu").Where((v, i) => view.GetRowCellValue(i, "Eğitim Kodu").ToString().StartsWith("HE")).ToArray();
                // The style handler is called directly with a fresh AppearanceObject for each HEE1
                // row, and the BackColor it sets is read back.
                colours = Enumerable.Range(0, view.DataRowCount).Where(i => view.GetRowCellValue(i, "Eğitim Kodu").ToString() == "HEE1").Select(i =>
                {
                    var args = new RowCellStyleEventArgs(i, view.Columns["Alınan Puan"], view.GetRowCellValue(i, "Alınan Puan"), new DevExpress.Utils.AppearanceObject());
                    Ui.Call(form, "gvDIZAYN_Educations_RowCellStyle", view, args);
                    return args.Appearance.BackColor;
                }).ToArray();
                // The details screen opens as a dialog, so its checks run in the onDialog callback
                // below.
                Ui.Call(form, "btnDetails_Click", null, EventArgs.Empty);
            }, dialog =>
            {
                if (!(dialog is Forms.Sections.HumanResources.FormsIXRARIA_Educations.IXRARIA_Educations_Details)) return DialogResult.OK;
                GridView details = Ui.Field<GridView>(dialog, "gvIXRARIA_Educations_Details");
                detailEmployees = NavBar.Column(details, "Personel Kodu").Where(v => v.ToString().StartsWith("HE")).ToArray();
                // Setting both employee bounds to HE2 narrows the details to that one employee.
                Ui.Field<GridLookUpEdit>(dialog, "glueEmployee1").EditValue = "HE2";
                Ui.Field<GridLookUpEdit>(dialog, "glueEmployee2").EditValue = "HE2";
                Ui.Call(dialog, "btnFilter_Click", null, EventArgs.Empty);
                narrowed = NavBar.Column(details, "Eğitim Kodu");
                // After narrowing, only row 0 remains: HE2's line at 79.9.
                var args = new RowCellStyleEventArgs(0, details.Columns["Alınan Puan"], details.GetRowCellValue(0, "Alınan Puan"), new DevExpress.Utils.AppearanceObject());
                Ui.Call(dialog, "gvIXRARIA_Educations_Details_RowCellStyle", details, args);
                detailColour = args.Appearance.BackColor;
                return DialogResult.OK;
            });
            // HE1 in E1, HE2 in E1, and HE1 in E2; E0 is left out by the start date.
            Assert.Equal(new object[] { "HE1", "HE2", "HE1" }, employees);
            // Row 1 has 90 ≥ 80, which gives green (100, 255, 100); row 2 has 79.9 < 80, which
            // gives red (255, 100, 100).
            Assert.Equal(new[] { System.Drawing.Color.FromArgb(255, 100, 255, 100), System.Drawing.Color.FromArgb(255, 255, 100, 100) }, colours);
            // All four seeded lines come back in the details, E0's as well, before any narrowing.
            Assert.Equal(new object[] { "HE1", "HE1", "HE2", "HE1" }, detailEmployees);
            Assert.Equal(new object[] { "HEE1" }, narrowed);
            Assert.Equal(System.Drawing.Color.FromArgb(255, 255, 100, 100), detailColour);
        }

        /// <summary>
        /// DIZAYN_Polyvalence filters employees by task; focusing one fills its trainings (passed or
        /// not, and planned), its tasks, the task's competences with current against target, the
        /// others appointed to the task and the employee card.
        /// </summary>
        [Fact]
        public void PolyvalenceShowsAnEmployeesTasksCompetencesTrainingsAndCard()
        {
            SeedEmployees("HP");
            object[] employees = null, received = null, status = null, planned = null, tasks = null, enough = null, appointed = null;
            string card = null, seniority = null, competenceStatus = null, withoutLogo = null;
            int overlays = -1;
            NavBar.InForm<Forms.Sections.HumanResources.DIZAYN_Polyvalence>(env, "HumanResources", "DIZAYN_Polyvalence", "hr_poly", (main, form) =>
            {
                // Filtering by task HPT lists both employees; the values read next come from the
                // first employee, HP1.
                Ui.Field<GridLookUpEdit>(form, "glueTask").EditValue = "HPT";
                Ui.Call(form, "btnFilter_Click", null, EventArgs.Empty);
                employees = NavBar.Column(Ui.Field<GridView>(form, "gvEmployees"), "Personel Kodu");
                // E0 (70 against 50) and E1 (90 against 80) both count as passed, and E2 in 2999
                // shows only among the planned trainings.
                received = NavBar.Column(Ui.Field<GridView>(form, "gvReceivedEducations"), "Eğitim Kodu");
                status = NavBar.Column(Ui.Field<GridView>(form, "gvReceivedEducations"), "Durum");
                planned = NavBar.Column(Ui.Field<GridView>(form, "gvPlannedEducations"), "Eğitim Kodu");
                tasks = NavBar.Column(Ui.Field<GridView>(form, "gvTasks"), "Asli / Tali");
                enough = NavBar.Column(Ui.Field<GridView>(form, "gvCompetences"), "Yeterli mi?");
                // HP1 is focused, so only the other holder of the task, HP2, is listed.
                appointed = NavBar.Column(Ui.Field<GridView>(form, "gvAppointedEmployees"), "Personel Kodu");
                card = Ui.Field<LabelControl>(form, "lcEmployeeName").Text + "|" + Ui.Field<LabelControl>(form, "lcDepartment").Text + "|" + Ui.Field<LabelControl>(form, "lcStartOfJobDate").Text;
                seniority = Ui.Field<LabelControl>(form, "lcSeniority").Text;
                competenceStatus = Ui.Field<LabelControl>(form, "lcCompetenceStatus").Text;
                // The Excel form carries the company's logo, when it has one; the workbook is saved,
                // then handed to the program that opens .xlsx files, which this machine may lack.
                Login.CurrentUser.Company.Logo = null;
                // A Win32Exception is swallowed because it can only come from opening the saved
                // workbook.
                try { Ui.Call(form, "btnExcel_Click", null, EventArgs.Empty); }
                catch (System.ComponentModel.Win32Exception) { }
                overlays = main.OwnedForms.Count(f => f.Visible);
                // Taken right after the first export, so the newest .xlsx in the temp folder is
                // the workbook made without a logo.
                withoutLogo = new System.IO.DirectoryInfo(System.IO.Path.GetTempPath()).GetFiles("*.xlsx").OrderByDescending(f => f.LastWriteTime).First().FullName;
                using (var png = new System.IO.MemoryStream())
                {
                    // A blank 20 by 10 bitmap goes through PNG bytes and back into a Bitmap, to
                    // act as the company logo.
                    new System.Drawing.Bitmap(20, 10).Save(png, System.Drawing.Imaging.ImageFormat.Png);
                    Login.CurrentUser.Company.Logo = (System.Drawing.Bitmap)new System.Drawing.ImageConverter().ConvertFrom(png.ToArray());
                }
                try { Ui.Call(form, "btnExcel_Click", null, EventArgs.Empty); }
                catch (System.ComponentModel.Win32Exception) { }
            });
            // The first workbook has no drawings on the "HPT Polivalans" sheet.
            using (var package = new OfficeOpenXml.ExcelPackage(new System.IO.FileInfo(withoutLogo)))
                Assert.Empty(package.Workbook.Worksheets["HPT Polivalans"].Drawings);
            // The newest file now is the second export, which was made with the logo.
            var workbook = new System.IO.DirectoryInfo(System.IO.Path.GetTempPath()).GetFiles("*.xlsx").OrderByDescending(f => f.LastWriteTime).First();
            using (var package = new OfficeOpenXml.ExcelPackage(workbook))
            {
                var sheet = package.Workbook.Worksheets["HPT Polivalans"];
                Assert.Equal("POLİVALANS ( OPERASYONEL BECERİ SEVİYE  ) TABLOSU", sheet.Cells["F2"].Text);
                // The single drawing is the logo.
                Assert.Single(sheet.Drawings);
                Assert.Contains(sheet.Cells.Select(c => c.Text), t => t == "Ali Veli");
            }
            // The workbook's opening failed here, and the overlay went with the export.
            Assert.Equal(0, overlays);
            Assert.Equal(new object[] { "HP1", "HP2" }, employees);
            Assert.Equal(new object[] { "HPE0", "HPE1" }, received);
            Assert.Equal(new object[] { "Başarılı", "Başarılı" }, status);
            Assert.Equal(new object[] { "HPE2" }, planned);
            Assert.Equal(new object[] { "Asli" }, tasks);
            // C1 is 4 against a target of 3, so it gives Evet; C2 is 1 against a target of 2, so
            // it gives Hayır.
            Assert.Equal(new object[] { "Evet", "Hayır" }, enough);
            Assert.Equal(new object[] { "HP2" }, appointed);
            // Name, the department text 'Üretim' from GECOUST, and the start date 2020/03/05 shown
            // as 05.03.2020.
            Assert.Equal("Ali Veli|Üretim|05.03.2020", card);
            Assert.EndsWith("Yıl", seniority);
            Assert.Equal("Tanımlanan Görevi Gerçekleştirebilir, Başka Personele Eğitim Verebilir", competenceStatus);
        }

        /// <summary>
        /// The internal-auditor matrix shows the saved marks as one checkbox column per
        /// 'İÇ TETKİK' competence, and saving writes the edited marks back; the Excel form says
        /// so when its template on the \\203.0.113.254 share can't be found, and fills a copy of
        /// the template when it is there (the share path as mono maps it on this machine).
        /// </summary>
        [Fact]
        public void InternalAuditorMatrixSavesTheMarksItShows()
        {
            SeedEmployees("HI");
            Erp("INSERT INTO PERSM02E (EVRAKNO, ACIKLAMA, GROUP_CODE_01) VALUES ('HIA1', 'Proses Tetkiki', 'İÇ TETKİK'), ('HIA2', 'Ürün Tetkiki', 'İÇ TETKİK')");
            // The table is emptied so that the matrix shows only the four marks inserted next.
            env.Execute("Pelroto", "DELETE FROM HUMANRESOURCES_POLYVALENCE_INTERNALAUDITOR_DETAIL");
            env.Execute("Pelroto", "INSERT INTO HUMANRESOURCES_POLYVALENCE_INTERNALAUDITOR_DETAIL (RowNumber, EmployeeCode, CompetenceCode, Value) VALUES (1, 'HI1', 'HIA1', 1), (1, 'HI1', 'HIA2', 0), (2, 'HI2', 'HIA1', 0), (2, 'HI2', 'HIA2', 0)");
            string[] columns = null;
            object[] names = null;
            // GetFullPath turns the UNC path into this machine's local form, and three
            // GetDirectoryName calls climb from the file to the share's top folder.
            string template = System.IO.Path.GetFullPath(@"\\203.0.113.254\shared\Images\FRM.068 İç Tetkikçi Nitelik Tablosu_R05.xlsx");
            string share = System.IO.Path.GetDirectoryName(System.IO.Path.GetDirectoryName(System.IO.Path.GetDirectoryName(template)));
            // The start script links the template onto the share; here the share starts without it.
            if (System.IO.Directory.Exists(share)) System.IO.Directory.Delete(share, true);
            // The form loads its marks when it opens, so the grid already shows the inserted
            // values when the callback runs.
            NavBar.InForm<Forms.Sections.HumanResources.DIZAYN_Polyvalence_InternalAuditor>(env, "HumanResources", "DIZAYN_Polyvalence_InternalAuditor", "hr_audit", (main, form) =>
            {
                GridView view = Ui.Field<GridView>(form, "gvIXRARIA_Polyvalence_InternalAuditor");
                // Fixed columns come first, then one per 'İÇ TETKİK' competence, named as
                // code|description.
                columns = view.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Select(c => c.FieldName).ToArray();
                names = NavBar.Column(view, "Personel Adı");
                // Row 1 is HI2, so this checks HIA2 for HI2, which was stored as 0.
                view.SetRowCellValue(1, "HIA2|Ürün Tetkiki", true);
                Ui.Call(form, "btnSave_Click", null, EventArgs.Empty);
                Ui.Call(form, "btnExcel_Click", null, EventArgs.Empty);
                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(template));
                // The template is copied from the environment's Root into the share path, so the
                // next export can find it.
                System.IO.File.Copy(System.IO.Path.Combine(TestEnvironment.Root, "003_Pelroto", "erp", "Images", System.IO.Path.GetFileName(template)), template);
                try { Ui.Call(form, "btnExcel_Click", null, EventArgs.Empty); }
                catch (System.ComponentModel.Win32Exception) { }
                finally { System.IO.Directory.Delete(share, true); }
            });
            var filled = new System.IO.DirectoryInfo(System.IO.Path.GetTempPath()).GetFiles("*.xlsx").OrderByDescending(f => f.LastWriteTime).First();
            using (var package = new OfficeOpenXml.ExcelPackage(filled))
            {
                var sheet = package.Workbook.Worksheets["REV05"];
                // Row 4, columns 3 and 4, hold the competence names in column order.
                Assert.Equal(new[] { "Proses Tetkiki", "Ürün Tetkiki" }, new[] { sheet.Cells[4, 3].Text, sheet.Cells[4, 4].Text });
                // Rows 6 and 7, columns 1 to 4: row number, name, and X per mark. HI2's X under
                // HIA2 comes from the mark saved above.
                Assert.Equal(new[] { "1", "Ali Veli", "X", "", "2", "Ayşe Kaya", "", "X" },
                    new[] { 6, 7 }.SelectMany(r => Enumerable.Range(1, 4).Select(c => sheet.Cells[r, c].Text)).ToArray());
            }
            Assert.Equal(new[] { "Satır No", "Personel Kodu", "Personel Adı", "HIA1|Proses Tetkiki", "HIA2|Ürün Tetkiki" }, columns);
            Assert.Equal(new object[] { "Ali Veli", "Ayşe Kaya" }, names);
            Assert.Contains(Ui.Messages, m => m.Contains("Kayıt İşlemi Gerçekleşti."));
            Assert.Contains(Ui.Messages, m => m.Contains("Şablon Dosya Bulunamadı"));
            // HI2's HIA2 mark is now stored as true.
            Assert.Equal(true, env.Execute("Pelroto", "SELECT Value FROM HUMANRESOURCES_POLYVALENCE_INTERNALAUDITOR_DETAIL WHERE EmployeeCode = 'HI2' AND CompetenceCode = 'HIA2'"));
            // The count stays at 4, so saving updated the existing rows instead of adding new
            // ones.
            Assert.Equal(4, Convert.ToInt32(env.Execute("Pelroto", "SELECT COUNT(*) FROM HUMANRESOURCES_POLYVALENCE_INTERNALAUDITOR_DETAIL")));
        }

        /// <summary>
        /// Choosing an employee in the matrix's code cell and leaving the cell takes the code
        /// (the editor's validation commits the row) and fills the employee's name.
        /// </summary>
        [Fact]
        public void InternalAuditorMatrixTakesAnEmployeeChosenInItsCell()
        {
            SeedEmployees("HC");
            Erp("INSERT INTO PERSM02E (EVRAKNO, ACIKLAMA, GROUP_CODE_01) VALUES ('HCA1', 'Proses Tetkiki', 'İÇ TETKİK')");
            env.Execute("Pelroto", "DELETE FROM HUMANRESOURCES_POLYVALENCE_INTERNALAUDITOR_DETAIL");
            env.Execute("Pelroto", "INSERT INTO HUMANRESOURCES_POLYVALENCE_INTERNALAUDITOR_DETAIL (RowNumber, EmployeeCode, CompetenceCode, Value) VALUES (1, 'HC1', 'HCA1', 1)");
            object[] row = null;
            NavBar.InForm<Forms.Sections.HumanResources.DIZAYN_Polyvalence_InternalAuditor>(env, "HumanResources", "DIZAYN_Polyvalence_InternalAuditor", "hr_audit_pick", (main, form) =>
            {
                GridView view = Ui.Field<GridView>(form, "gvIXRARIA_Polyvalence_InternalAuditor");
                // The private boundGrid field holds the DataGridView behind the view, so the edit
                // goes through its real combo editing control.
                var grid = (DataGridView)typeof(GridView).GetField("boundGrid", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(view);
                // Mono makes the window's binding context on its first use, the combo editor's, and
                // rebinds the grid then, which moves its current cell: it is made before the click.
                Assert.NotNull(grid.BindingContext);
                // Row 0's code cell is made current before BeginEdit, so the editor opens on HC1's
                // code.
                view.FocusedRowHandle = 0;
                view.FocusedColumn = view.Columns["Personel Kodu"];
                grid.BeginEdit(true);
                ((ComboBox)grid.EditingControl).SelectedValue = "HC2";
                // EndEdit commits the choice; the row then holds HC2 together with its seeded
                // employee name.
                grid.EndEdit();
                row = new[] { view.GetRowCellValue(0, "Personel Kodu"), view.GetRowCellValue(0, "Personel Adı") };
            });
            Assert.Equal(new object[] { "HC2", "Ayşe Kaya" }, row);
        }
    }
}
