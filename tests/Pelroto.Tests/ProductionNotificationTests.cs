using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using Pelroto.Forms;
using Pelroto.Forms.Sections.Production;
using Pelroto.Forms.Sections.Production.FormsDIZAYN_ProductionNotification;
using Xunit;

namespace Pelroto.Tests
{
    /// <summary>
    /// The production notification terminal (DIZAYN_ProductionNotification): opened from the nav
    /// bar or as the fixed screen of a workstation flagged '!DSURETIM', it posts its jobs to the
    /// ERP services stand-in, which writes them on the ERP tables read back here.
    /// </summary>
    [Collection("Pelroto")]
    public class ProductionNotificationTests
    {
        private readonly TestEnvironment env;
        public ProductionNotificationTests(TestEnvironment env) { this.env = env; }

        private void Erp(string sql, params object[] nameValues) => env.Execute(TestEnvironment.ErpDatabase, sql, nameValues);
        private object ErpValue(string sql, params object[] nameValues) => env.Execute(TestEnvironment.ErpDatabase, sql, nameValues);


        /// <summary>
        /// A press p-C, a product p-S made on it by operation p-O from the raw material p-H, work
        /// order p-W (1000 ordered, 400 produced, boxes of 50) with its job p-J, operator p-OP, and
        /// the work p-E that p-OP runs on it since 08:00; a second open work p-E2 of the operator.
        /// </summary>
        private void SeedWork(string p, string jobNo = null)
        {
            string today = DateTime.Now.ToString("yyyy/MM/dd");
            jobNo = jobNo ?? p + "-J";
            Erp("INSERT INTO IMLT00 (KOD, AD, AP10) VALUES (@c, 'Pres', 1)", "@c", p + "-C");
            Erp("INSERT INTO IMLT01 (KOD, AD) VALUES (@o, 'Baskı')", "@o", p + "-O");
            Erp("INSERT INTO STOK00 (KOD, AD, AP10, IUNIT) VALUES (@s, 'Conta', 1, 'AD'), (@h, 'Kauçuk', 1, 'KG')", "@s", p + "-S", "@h", p + "-H");
            Erp("INSERT INTO PERS00 (KOD, AD) VALUES (@o, 'Ali Usta')", "@o", p + "-OP");
            Erp("INSERT INTO MMPS10E (EVRAKNO, ACIK_KAPALI, MAMULSTOKKODU, REVURETIMDENTESTARIH, SF_TOPLAMMIKTAR, SF_URETILEN, SF_BAKIYEMIKTAR, SF_PAKETICERIGI, SF_SF_UNIT) VALUES (@w, 'A', @s, @t, 1000, 400, 600, 50, 'AD')",
                "@w", p + "-W", "@s", p + "-S", "@t", today);
            Erp("INSERT INTO MMPS10T (EVRAKNO, SRNUM, JOBNO, R_KAYNAKTYPE, R_KAYNAKKODU, R_OPERASYON) VALUES (@w, 10, @j, 'I', @c, @o), (@w, 20, '', 'H', @h, '')",
                "@w", p + "-W", "@j", p + "-J", "@c", p + "-C", "@h", p + "-H", "@o", p + "-O");
            Erp(@"INSERT INTO SFDC32E (EVRAKNO, TARIH, MPSNO, JOBNO, STOK_CODE, X_T_ISMERKEZI, OPERASYON, RECTARIH1, RECTIME1, RECTARIH2, RECTIME2, SF_MIKTAR, SF_SF_UNIT) VALUES
                  (@e, @t, @w, @j, @s, @c, @o, @t, '08:00:00', '', '', 0, 'AD'), (@e2, @t, '', '', @s, @c, @o, @t, '09:00:00', '', '', 0, 'AD')",
                "@e", p + "-E", "@e2", p + "-E2", "@t", today, "@w", p + "-W", "@j", jobNo, "@s", p + "-S", "@c", p + "-C", "@o", p + "-O");
            Erp("INSERT INTO SFDC32O (EVRAKNO, SRNUM, OPERATOR) VALUES (@e, 1, @o), (@e2, 1, @o)", "@e", p + "-E", "@e2", p + "-E2", "@o", p + "-OP");
        }

        /// <summary>
        /// Starts the ERP services stand-in on the terminal's ports (8188-8193), waiting while
        /// another run still holds them.
        /// </summary>
        private Process StartServices()
        {
            string exe = Path.Combine(TestEnvironment.Root, "stubs", "ErpServices", "bin", "Debug", "net48", "ErpServices.exe");
            for (var watch = Stopwatch.StartNew(); ; Thread.Sleep(1000))
            {
                Process services = Process.Start(new ProcessStartInfo("mono", $"\"{exe}\" --sql \"{env.ConnectionString(TestEnvironment.ErpDatabase)}\" --ports 8188-8193") { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
                if (services.StandardOutput.ReadLine()?.StartsWith("ERP services stand-in") == true) return services;
                services.WaitForExit();
                if (watch.Elapsed > TimeSpan.FromSeconds(90)) throw new TimeoutException(services.StandardError.ReadToEnd());
            }
        }

        /// <summary>
        /// Opens the terminal from the nav bar for a user allowed it and drives it, with the ERP
        /// services answering; the dialogs it opens go to onDialog.
        /// </summary>
        private void OnTerminal(string username, Action<DIZAYN_ProductionNotification> drive, Func<Form, DialogResult> onDialog = null)
        {
            Process services = StartServices();
            TestEnvironment.SetHost("203.0.113.10", "127.0.0.1");
            try
            {
                NavBar.InForm<DIZAYN_ProductionNotification>(env, "Production", "DIZAYN_ProductionNotification", username, (main, form) =>
                {
                    try { drive(form); }
                    finally { Ui.Field<System.Windows.Forms.Timer>(form, "timer1").Stop(); form.Close(); }
                }, onDialog);
            }
            finally
            {
                if (!services.HasExited) { services.Kill(); services.WaitForExit(10000); }
            }
        }

        /// <summary>Runs a handler that posts to the ERP services, then waits for the reply to be handled.</summary>
        private static void Post(Action handler, Func<bool> replied)
        {
            handler();
            for (var watch = Stopwatch.StartNew(); !replied() && watch.Elapsed < TimeSpan.FromSeconds(30);) Ui.Pump(100);
        }

        private static string Label(Form form, string name) => Ui.Field<LabelControl>(form, name).Text;

        private static void Scan(DIZAYN_ProductionNotification form, string workNo) =>
            Ui.Field<GridLookUpEdit>(form, "glueWorkNo").EditValue = workNo;

        /// <summary>
        /// A workstation flagged '!DSURETIM' logs in by itself as URETIM; Main opens the terminal
        /// as its only screen (nav bar hidden). The terminal refuses a stoppage before a work is
        /// read; a scanned work shows its figures, its work order's box and the operator's other
        /// open work.
        /// </summary>
        [Fact]
        public void AFlaggedWorkstationOpensTheTerminalWhichShowsTheScannedWork()
        {
            string p = "PNF";
            SeedWork(p);
            LoginTests.ForgetRegistry();
            int company = Seed.Company(env, "DIZAYN");
            if (env.Execute("Pelroto", "SELECT Id FROM USERS WHERE Username = 'URETIM'") == null) Seed.User(env, company, "URETIM", "123");
            string key = Environment.MachineName + "_" + Environment.UserName;
            Erp("INSERT INTO GECOUST (EVRAKNO, KOD, AD, AP10) VALUES ('!DSURETIM', 'U1', @k, 1)", "@k", key);
            bool fixedScreen = false;
            string[] shown = null;
            try
            {
                Ui.Reset(form =>
                {
                    if (!(form is Main main)) return DialogResult.OK;
                    DIZAYN_ProductionNotification screen = main.MdiChildren.OfType<DIZAYN_ProductionNotification>().SingleOrDefault();
                    fixedScreen = screen != null && !Ui.Field<NavBarControl>(main, "nbcMain").Visible;
                    if (fixedScreen) LoginTests.Nested(() =>
                    {
                        Ui.Call(screen, "btnStartStoppage_Click", null, EventArgs.Empty);
                        Scan(screen, p + "-E");
                        shown = new[] { "lblInstruction", "lblWorkorderNo", "lblWorkorderBalanceQuantity", "lblQuantityInBox", "lblOperatorName", "lblStockName", "lblOtherWorkNo1", "lblOtherWorkNo2" }
                            .Select(n => Label(screen, n)).ToArray();
                        Ui.Field<System.Windows.Forms.Timer>(screen, "timer1").Stop();
                    });
                    return DialogResult.OK;
                });
                Ui.Run(() => { Login login = LoginTests.OpenLogin(); login.Close(); });
            }
            finally
            {
                Erp("DELETE FROM GECOUST WHERE EVRAKNO = '!DSURETIM' AND AD = @k", "@k", key);
            }
            Assert.True(fixedScreen, string.Join("|", Ui.Messages));
            Assert.Contains(Ui.Messages, m => m.Contains("Çalışma Başlatın."));
            Assert.Equal(new[] { "İŞ DEVAM EDİYOR", p + "-W", "600", "50", "Ali Usta", "Conta", p + "-E", p + "-E2" }, shown);
        }

        /// <summary>
        /// İŞ BAŞLAT: the start dialog refuses a start without a stock, then starts a work of the
        /// chosen stock, press, operation and operator through the ERP service; the terminal then
        /// shows the new work running.
        /// </summary>
        [Fact]
        public void TheTerminalStartsAWorkOfTheChosenStockPressAndOperator()
        {
            string p = "PNS";
            SeedWork(p);
            string started = null, instruction = null;
            OnTerminal("pn_start", form =>
            {
                Ui.Call(form, "btnStartWork_Click", null, EventArgs.Empty);
                started = Ui.Field<GridLookUpEdit>(form, "glueWorkNo").Text;
                instruction = Label(form, "lblInstruction");
            }, dialog =>
            {
                if (dialog is DIZAYN_ProductionNotification_StartWork start) LoginTests.Nested(() =>
                {
                    Ui.Call(start, "btnStart_Click", Ui.Field<SimpleButton>(start, "btnStart"), EventArgs.Empty);
                    Ui.Field<GridLookUpEdit>(start, "glueStockCode").EditValue = p + "-S";
                    Ui.Field<GridLookUpEdit>(start, "glueClientCode").EditValue = p + "-C";
                    Ui.Field<GridLookUpEdit>(start, "glueOperationCode").EditValue = p + "-O";
                    Ui.Field<GridLookUpEdit>(start, "glueEmployeeCode").EditValue = p + "-OP";
                    Post(() => Ui.Call(start, "btnStart_Click", Ui.Field<SimpleButton>(start, "btnStart"), EventArgs.Empty), () => start.IsDisposed || !start.Visible);
                });
                return DialogResult.OK;
            });
            Assert.Contains(Ui.Messages, m => m.Contains("Stok Kodu Seçin."));
            Assert.False(string.IsNullOrEmpty(started), string.Join("|", Ui.Messages));
            Assert.Equal("İŞ DEVAM EDİYOR", instruction);
            Assert.Equal(p + "-OP", ErpValue("SELECT LTRIM(RTRIM(O.OPERATOR)) FROM SFDC32E E JOIN SFDC32O O ON O.EVRAKNO = E.EVRAKNO WHERE LTRIM(RTRIM(E.EVRAKNO)) = @n AND E.STOK_CODE = @s AND E.X_T_ISMERKEZI = @c",
                "@n", started, "@s", p + "-S", "@c", p + "-C"));
        }

        /// <summary>
        /// İŞ BAŞLAT: focusing one of the operator's works fills the start fields with that work's
        /// own job, also when its press has a lower job on the same work order (p-E runs job p-J3
        /// on the second press p-C2, whose first job is p-J2).
        /// </summary>
        [Fact]
        public void TheStartDialogTakesTheFocusedWorksOwnJob()
        {
            string p = "PNJ";
            SeedWork(p, p + "-J3");
            Erp("INSERT INTO IMLT00 (KOD, AD, AP10) VALUES (@c, 'Pres 2', 1)", "@c", p + "-C2");
            Erp("INSERT INTO MMPS10T (EVRAKNO, SRNUM, JOBNO, R_KAYNAKTYPE, R_KAYNAKKODU, R_OPERASYON) VALUES (@w, 30, @j2, 'I', @c, @o), (@w, 40, @j3, 'I', @c, @o)",
                "@w", p + "-W", "@j2", p + "-J2", "@j3", p + "-J3", "@c", p + "-C2", "@o", p + "-O");
            Erp("UPDATE SFDC32E SET X_T_ISMERKEZI = @c WHERE EVRAKNO = @e", "@c", p + "-C2", "@e", p + "-E");
            string job = null;
            OnTerminal("pn_job", form => Ui.Call(form, "btnStartWork_Click", null, EventArgs.Empty), dialog =>
            {
                if (dialog is DIZAYN_ProductionNotification_StartWork start) LoginTests.Nested(() =>
                {
                    Ui.Field<GridLookUpEdit>(start, "glueEmployeeCode").EditValue = p + "-OP";
                    Ui.Call(start, "btnOperatorsWorks_Click", null, EventArgs.Empty);
                    GridView works = Ui.Field<GridView>(start, "gvDIZAYN_ProductionNotification_StartWork");
                    works.FocusedRowHandle = Array.IndexOf(NavBar.Column(works, "Çalışma Bildirimi No"), p + "-E2");
                    works.FocusedRowHandle = Array.IndexOf(NavBar.Column(works, "Çalışma Bildirimi No"), p + "-E");
                    job = Ui.Field<TextEdit>(start, "teJobNo").Text;
                });
                return DialogResult.OK;
            });
            Assert.Equal(p + "-J3", job);
        }

        /// <summary>
        /// DURUŞ BAŞLAT / BİTİR: ending a stoppage that was never started is refused; a factory
        /// maintenance stoppage (D04) asks for the problem and the request text (typed on the
        /// on-screen keyboard) and starts through the ERP service, the terminal shows the work
        /// stopped and refuses a second one; ending it sets the stoppage's end and the work runs.
        /// </summary>
        [Fact]
        public void AMaintenanceStoppageStartsOnItsCauseAndEndsAgain()
        {
            string p = "PND";
            SeedWork(p);
            Erp("INSERT INTO GECOUST (EVRAKNO, SRNUM, KOD, AD, AP10) VALUES ('DURMAS', 1, 'D04', 'Fabrika Bakım', 1), ('SRVBPRI', 1, 'PR-1', 'Hidrolik Kaçak', 1), ('SRVBPRI', 2, 'PR-2', 'Elektrik Arızası', 1)");
            string[] problems = null;
            string stopped = null, running = null;
            OnTerminal("pn_stop", form =>
            {
                Scan(form, p + "-E");
                Ui.Call(form, "btnEndStoppage_Click", null, EventArgs.Empty);
                Ui.Call(form, "btnStartStoppage_Click", null, EventArgs.Empty);
                stopped = Label(form, "lblInstruction");
                Ui.Call(form, "btnStartStoppage_Click", null, EventArgs.Empty);
                Post(() => Ui.Call(form, "btnEndStoppage_Click", null, EventArgs.Empty), () => Label(form, "lblInstruction") == "İŞ DEVAM EDİYOR");
                running = Label(form, "lblInstruction");
            }, dialog =>
            {
                if (dialog is DIZAYN_ProductionNotification_StartStoppage stoppage) LoginTests.Nested(() =>
                    Post(() => Ui.Call(stoppage, "btnLevel1StoppageCauseCode_Click", Ui.Field<SimpleButton>(stoppage, "btnLevel1StoppageCauseCode1"), EventArgs.Empty),
                        () => stoppage.IsDisposed || !stoppage.Visible));
                else if (dialog is DIZAYN_ProductionNotification_StartFactoryMaintenance maintenance) LoginTests.Nested(() =>
                {
                    GridView view = Ui.Field<GridView>(maintenance, "gvDIZAYN_ProductionNotification_StartFactoryMaintenance");
                    problems = Enumerable.Range(0, view.DataRowCount).Select(i => view.GetRowCellValue(i, "Problem Kodu").ToString()).ToArray();
                    view.FocusedRowHandle = 1;
                    Ui.Call(maintenance, "teRequestText_MouseUp", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                    Ui.Call(maintenance, "btnApprove_Click", null, EventArgs.Empty);
                });
                else if (dialog is DIZAYN_ProductionNotification_KeyBoard keyboard)
                {
                    Ui.Field<TextEdit>(keyboard, "teSearch").Text = "Pompa sızdırıyor";
                    Ui.Call(keyboard, "btnApprove_Click", null, EventArgs.Empty);
                }
                return DialogResult.OK;
            });
            Assert.Contains(Ui.Messages, m => m.Contains("Duruş Başlatmadan Duruş Bitiremezsiniz."));
            Assert.Equal(new[] { "PR-1", "PR-2" }, problems);
            Assert.Equal("PR-2", DIZAYN_ProductionNotification_StartFactoryMaintenance.ProblemFaultCode);
            Assert.Equal("Pompa sızdırıyor", DIZAYN_ProductionNotification_StartFactoryMaintenance.RequestText);
            Assert.Equal("DURUŞTA (D04 - Fabrika Bakım)", stopped);
            Assert.Contains(Ui.Messages, m => m.Contains("Zaten Duruştasınız."));
            Assert.Equal("İŞ DEVAM EDİYOR", running);
            Assert.NotEqual("", ErpValue("SELECT LTRIM(RTRIM(BITIS_SAAT)) FROM SFDC32D WHERE LTRIM(RTRIM(EVRAKNO)) = @e AND DURMA_SEBEBI = 'D04'", "@e", p + "-E"));
        }

        /// <summary>
        /// A stoppage started and ended on the terminal is booked by the ERP service in hours, as
        /// the terminal reads it; the production analysis, opened from the nav bar, lists the work
        /// still running and counts the stoppage in its minutes: twenty minutes show as 20.
        /// </summary>
        [Fact]
        public void AStoppageOfTheTerminalCountsInTheProductionAnalysisInItsMinutes()
        {
            string p = "PNM";
            SeedWork(p);
            Erp("INSERT INTO GECOUST (EVRAKNO, SRNUM, KOD, AD, AP10) VALUES ('DURMAS', 9, 'D09', 'Malzeme Bekleme', 1)");
            DateTime began = DateTime.Now.AddMinutes(-20);
            OnTerminal("pn_minutes", form =>
            {
                Scan(form, p + "-E");
                Ui.Call(form, "btnStartStoppage_Click", null, EventArgs.Empty);
                Erp("UPDATE SFDC32D SET BASLANGIC_TARIH = @d, BASLANGIC_SAAT = @t WHERE LTRIM(RTRIM(EVRAKNO)) = @e", "@d", began.ToString("yyyy/MM/dd"), "@t", began.ToString("HH:mm:ss"), "@e", p + "-E");
                Post(() => Ui.Call(form, "btnEndStoppage_Click", null, EventArgs.Empty), () => Label(form, "lblInstruction") == "İŞ DEVAM EDİYOR");
            }, dialog =>
            {
                if (dialog is DIZAYN_ProductionNotification_StartStoppage stoppage) LoginTests.Nested(() =>
                {
                    SimpleButton cause = Enumerable.Range(1, 29).Select(i => Ui.Field<SimpleButton>(stoppage, "btnLevel1StoppageCauseCode" + i)).First(b => b.Text.StartsWith("D09"));
                    Post(() => Ui.Call(stoppage, "btnLevel1StoppageCauseCode_Click", cause, EventArgs.Empty), () => stoppage.IsDisposed || !stoppage.Visible);
                });
                return DialogResult.OK;
            });
            object minutes = null;
            Exception failure = null;
            NavBar.InForm<DIZAYN_ProductionAnalysis>(env, "Production", "DIZAYN_ProductionAnalysis", "pn_analysis", (main, form) =>
            {
                try
                {
                    Ui.Field<DateEdit>(form, "deDate1").EditValue = DateTime.Today;
                    Ui.Field<DateEdit>(form, "deDate2").EditValue = DateTime.Today;
                    Ui.Field<GridLookUpEdit>(form, "glueClient1").EditValue = p + "-C";
                    Ui.Field<GridLookUpEdit>(form, "glueClient2").EditValue = p + "-C";
                    Ui.Call(form, "btnFilter_Click", null, EventArgs.Empty);
                    GridView view = Ui.Field<GridView>(form, "gvDIZAYN_ProductionAnalysis");
                    minutes = Enumerable.Range(0, view.DataRowCount).Where(i => Equals(view.GetRowCellValue(i, "Çalışma Bildirimi No"), p + "-E")).Select(i => view.GetRowCellValue(i, "Toplam Duruş Süresi (Dakika)")).FirstOrDefault();
                }
                catch (Exception ex) { failure = ex; }
                finally { form.Close(); }
            });
            Assert.Null(failure);
            Assert.Equal(20.0, Math.Round(Convert.ToDouble(minutes)));
        }

        /// <summary>
        /// ISKARTA GİRİŞ: a save with no material and quantity is refused; a scrap of the work
        /// order's raw material on the chosen cause, with its count and weight, is booked on the
        /// work through the ERP service and the terminal shows the work's scrap.
        /// </summary>
        [Fact]
        public void ScrapOfTheWorksRawMaterialIsBookedOnTheChosenCause()
        {
            string p = "PNI";
            SeedWork(p);
            Erp("INSERT INTO GECOUST (EVRAKNO, SRNUM, KOD, AD, AP10) VALUES ('SFDC20SEBP', 1, 'IS-01', 'Çapak', 1)");
            string scrap = null;
            string[] materials = null;
            OnTerminal("pn_scrap", form =>
            {
                Scan(form, p + "-E");
                Ui.Call(form, "btnScrapInput_Click", null, EventArgs.Empty);
                scrap = Label(form, "lblWorkScrapQuantity");
            }, dialog =>
            {
                if (dialog is DIZAYN_ProductionNotification_NotificateScrap notice) LoginTests.Nested(() =>
                {
                    Ui.Call(notice, "btnSave_Click", null, EventArgs.Empty);
                    Ui.Call(notice, "btnLevel1ScrapCauseCode_Click", Ui.Field<SimpleButton>(notice, "btnLevel1ScrapCauseCode1"), EventArgs.Empty);
                    materials = Enumerable.Range(1, 2).Select(i => Ui.Field<SimpleButton>(notice, "btnMaterialCode" + i).Text).ToArray();
                    Ui.Call(notice, "btnMaterialCode_Click", Ui.Field<SimpleButton>(notice, "btnMaterialCode1"), EventArgs.Empty);
                    Ui.Field<TextEdit>(notice, "teQuantity").EditValue = 3;
                    Ui.Field<TextEdit>(notice, "teWeight").EditValue = 1.5;
                    Post(() => Ui.Call(notice, "btnSave_Click", null, EventArgs.Empty), () => notice.IsDisposed || !notice.Visible);
                });
                return DialogResult.OK;
            });
            Assert.Contains(Ui.Messages, m => m.Contains("Miktar Girin."));
            Assert.Equal(new[] { p + "-H - Kauçuk", "" }, materials);
            Assert.Equal("3", scrap);
            Assert.Equal("IS-01", ErpValue("SELECT LTRIM(RTRIM(SEBEP)) FROM SFDC20S WHERE LTRIM(RTRIM(EVRAKNO)) = @e AND LTRIM(RTRIM(KOD)) = @h AND SF_MIKTAR = 3", "@e", p + "-E", "@h", p + "-H"));
        }

        /// <summary>
        /// ÜRETİM BİLDİR: the box quantity of the work order is offered; a zero quantity is
        /// refused; the quantity typed on the keypad is booked on the work through the ERP
        /// service and the terminal shows the work's total.
        /// </summary>
        [Fact]
        public void AProductionNoticeBooksTheTypedQuantityOnTheWork()
        {
            string p = "PNP";
            SeedWork(p);
            string offered = null, total = null;
            OnTerminal("pn_notice", form =>
            {
                Scan(form, p + "-E");
                Ui.Call(form, "btnPrintLabel_Click", null, EventArgs.Empty);
                total = Label(form, "lblWorkTotalQuantity");
            }, dialog =>
            {
                if (dialog is DIZAYN_ProductionNotification_NotificateProduction notice) LoginTests.Nested(() =>
                {
                    TextEdit quantity = Ui.Field<TextEdit>(notice, "teQuantity");
                    offered = quantity.Text;
                    quantity.EditValue = "0";
                    Ui.Call(notice, "btnSave_Click", null, EventArgs.Empty);
                    quantity.EditValue = "";
                    foreach (string key in new[] { "btn4", "btn5" })
                        Ui.Call(notice, "btnnum_Click", Ui.Field<SimpleButton>(notice, key), EventArgs.Empty);
                    Post(() => Ui.Call(notice, "btnSave_Click", null, EventArgs.Empty), () => notice.IsDisposed || !notice.Visible);
                });
                return DialogResult.OK;
            });
            Assert.Equal("50", offered);
            Assert.Contains(Ui.Messages, m => m.Contains("Miktar Girin."));
            Assert.Equal("45", total);
            Assert.Equal(45.0, ErpValue("SELECT SF_MIKTAR FROM SFDC32E WHERE LTRIM(RTRIM(EVRAKNO)) = @e", "@e", p + "-E"));
        }

        /// <summary>
        /// İŞ BİTİR: on operation 20 with a measurement plan, a work running for five hours needs
        /// two process measurements; a work with no job needs output or scrap; once both stand
        /// the work ends through the ERP service, its net output is booked on the work order and
        /// the terminal offers the operator's other open work.
        /// </summary>
        [Fact]
        public void EndingAWorkNeedsItsMeasurementsAndOutputThenBooksItOnTheWorkOrder()
        {
            string p = "PNE";
            SeedWork(p, "");
            DateTime began = DateTime.Now.AddHours(-5).AddMinutes(-10);
            Erp("UPDATE SFDC32E SET OPERASYON = '20', RECTARIH1 = @d, RECTIME1 = @t WHERE EVRAKNO = @e", "@d", began.ToString("yyyy/MM/dd"), "@t", began.ToString("HH:mm:ss"), "@e", p + "-E");
            Erp("INSERT INTO QVAL10T (EVRAKNO, SRNUM, MATERIALCODE, B_OPERASYON, REFNUM01) VALUES (@q, 1, @s, '20', 1)", "@q", p + "-Q", "@s", p + "-S");
            Erp("INSERT INTO QVAL10E (EVRAKNO, MATERIALCODE, AP10) VALUES (@q, @s, 1)", "@q", p + "-Q", "@s", p + "-S");
            string instruction = null, otherWork = null;
            OnTerminal("pn_end", form =>
            {
                Scan(form, p + "-E");
                Ui.Call(form, "btnEndWork_Click", null, EventArgs.Empty);
                Erp("INSERT INTO QVAL02E (EVRAKNO, W_EVRAKNO_KOD, CONTAINER_1) VALUES (@m, @e, 'PROSES (OPERATÖR)')", "@m", p + "-M", "@e", p + "-E");
                Erp("INSERT INTO QVAL02T (EVRAKNO, SRNUM, QS_DVALUE_001, QS_DVALUE_002) VALUES (@m, 1, 4.1, 4.2)", "@m", p + "-M");
                Ui.Call(form, "btnEndWork_Click", null, EventArgs.Empty);
                Erp("UPDATE SFDC32E SET SF_MIKTAR = 40 WHERE EVRAKNO = @e", "@e", p + "-E");
                Ui.Call(form, "LoadWork", p + "-E");
                Post(() => Ui.Call(form, "btnEndWork_Click", null, EventArgs.Empty), () => Label(form, "lblInstruction").StartsWith("İŞ BARKODU"));
                instruction = Label(form, "lblInstruction");
                otherWork = Label(form, "lblOtherWorkNo1");
            });
            Assert.Contains(Ui.Messages, m => m.Contains("2 Adet Proses Ölçümü Yapmadan İşi Bitiremezsiniz."));
            Assert.Contains(Ui.Messages, m => m.Contains("Üretim veya Iskarta Bildirmeden İşi Bitiremezsiniz."));
            Assert.Equal("İŞ BARKODU OKUTUNUZ VEYA AÇIK İŞLERDEN BİRİNİ SEÇİN.", instruction);
            Assert.Equal(p + "-E2", otherWork);
            Assert.NotEqual("", ErpValue("SELECT LTRIM(RTRIM(RECTIME2)) FROM SFDC32E WHERE EVRAKNO = @e", "@e", p + "-E"));
            Assert.Equal(440.0, ErpValue("SELECT SF_URETILEN FROM MMPS10E WHERE EVRAKNO = @w", "@w", p + "-W"));
        }

        /// <summary>
        /// PROSES KONTROL: for the operator the work's operator measurement record opens with its
        /// lines; for the process control responsible, who has no record on the work yet, a new
        /// record on the work's data opens.
        /// </summary>
        [Fact]
        public void TheProcessControlOpensTheOperatorsRecordOrANewOneForTheResponsible()
        {
            string p = "PNK";
            SeedWork(p);
            Erp("INSERT INTO QVAL02E (EVRAKNO, SERINO, CONTAINER_1) VALUES (@m, @e, 'PROSES (OPERATÖR)')", "@m", p + "-M", "@e", p + "-E");
            Erp("INSERT INTO QVAL02T (EVRAKNO, SRNUM, QS_VARCODE, QS_DVALUE_001) VALUES (@m, 1, 'Çap', 12.1), (@m, 2, 'Boy', 40.2)", "@m", p + "-M");
            bool responsible = false;
            var opened = new System.Collections.Generic.List<string>();
            OnTerminal("pn_control", form =>
            {
                Scan(form, p + "-E");
                Ui.Call(form, "btnProcessControl_Click", null, EventArgs.Empty);
                responsible = true;
                Ui.Call(form, "btnProcessControl_Click", null, EventArgs.Empty);
            }, dialog =>
            {
                if (dialog is DIZAYN_ProductionNotification_ProcessControlSelect select)
                    Ui.Call(select, responsible ? "btnProcessControlResponsible_Click" : "btnOperator_Click", null, EventArgs.Empty);
                else if (dialog is Pelroto.Forms.Sections.Quality.DIZAYN_ProcessControlInput input)
                {
                    GridView view = Ui.Field<GridView>(input, "gv");
                    string key = view.Columns.ColumnByFieldName("Karakteristik") != null ? "Karakteristik" : "SourceMeasurementType";
                    opened.Add(string.Join(",", Enumerable.Range(0, view.DataRowCount).Select(i => view.GetRowCellValue(i, key))));
                }
                return DialogResult.OK;
            });
            Assert.Equal(new[] { "Çap,Boy", "PROSES (KALİTE)" }, opened);
        }

        /// <summary>
        /// İŞ EMRİ and KONTROL PLANI print the loaded work's work order and its stock's control
        /// plan (Turkish when asked so); with no work read nothing prints.
        /// </summary>
        [Fact]
        public void TheTerminalPrintsTheWorkOrderAndTheControlPlanOfTheLoadedWork()
        {
            string p = "PNR";
            SeedWork(p);
            string folder = Path.Combine(env.DataFolder, "print-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string tmp = Environment.GetEnvironmentVariable("TMPDIR");
            Environment.SetEnvironmentVariable("TMPDIR", folder);
            try
            {
                OnTerminal("pn_print", form =>
                {
                    Ui.Call(form, "btnWorkorderPrint_Click", null, EventArgs.Empty);
                    Scan(form, p + "-E");
                    Ui.Call(form, "btnWorkorderPrint_Click", null, EventArgs.Empty);
                    Ui.Call(form, "btnControlPlanPrint_Click", null, EventArgs.Empty);
                }, dialog => Ui.AllText(dialog).Contains("Rapor Türkçe mi Hazırlansın?") ? DialogResult.Yes : DialogResult.OK);
            }
            finally { Environment.SetEnvironmentVariable("TMPDIR", tmp); }
            string[] previews = Directory.GetFiles(folder, "vpep3273-preview-*.txt").OrderBy(File.GetLastWriteTime).Select(File.ReadAllText).ToArray();
            Assert.Equal(2, previews.Length);
            Assert.Contains("\": " + p + "-W\"", previews[0]);
            Assert.Contains(p + "-S", previews[1]);
        }
    }
}
