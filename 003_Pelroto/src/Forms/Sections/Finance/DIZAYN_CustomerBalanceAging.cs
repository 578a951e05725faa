/*
 * Shows aging for a range of customer codes as of a chosen date, in one of two report kinds, with
 * a summary grid above and a per-customer detail grid beside a PDF viewer below. btnFilter_Click
 * runs the aging query, splits the returned tables between dtMain and dtDetail, binds both grids
 * and relabels the period columns with date ranges worked out from the chosen date. Focusing a
 * main row drives the detail grid through its hidden auto-filter row on "Cari Hesap Kodu".
 * Focusing a detail row whose "Modül Kodu" is "STOK70" loads that row's e-invoice PDF into the
 * viewer. Context menus on both grids and on the viewer start related ERP modules and windows, or
 * open the PDF outside the form.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPdfViewer;
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using DevExpress.XtraSplashScreen;
using System.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraReports.UI;
using DevExpress.XtraSpreadsheet.Commands;
using DevExpress.XtraSpreadsheet.Internal;
using DevExpress.XtraCharts;

namespace Pelroto.Forms.Sections.Finance
{
    public partial class DIZAYN_CustomerBalanceAging : Classes.CustomXtraForm
    {
        /// <summary>
        /// Helper instances created with the form and reused by every handler: dbt for the lookup
        /// lists and the aging query, uf for grid setup and the context-menu actions.
        /// </summary>
        Classes.DBTasks dbt = new Classes.DBTasks();
        Classes.UsefulFunctions uf = new Classes.UsefulFunctions();

        /// <summary>
        /// These hold the merged tables of the last query. btnFilter_Click swaps both for new
        /// instances before merging, so rows from an earlier run are never mixed into a new one.
        /// </summary>
        DataTable dtMain = new DataTable();
        DataTable dtDetail = new DataTable();

        /// <summary>
        /// F1 with no modifier keys opens the modal Help dialog for this form's Name. The key is
        /// still passed to the base afterwards, so normal dialog-key handling also runs.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if ((ModifierKeys == Keys.None) && (keyData == Keys.F1))
                new Help(Name).ShowDialog();
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// InitializeComponent must run first, because every control used below is created there.
        /// Each customer lookup is bound to the result of its own List_GetCurrentList call.
        /// </summary>
        public DIZAYN_CustomerBalanceAging()
        {
            InitializeComponent();

            // Defaulting to now means a filter run without touching the date uses today.
            deDate.EditValue = DateTime.Now;

            glueCurrent1.Properties.DataSource = null;
            glueCurrent1.Properties.DataSource = dbt.List_GetCurrentList();
            uf.PrepareGridLookUpEdit(glueCurrent1, "Cari Hesap Kodu", "Cari Hesap Kodu");

            glueCurrent2.Properties.DataSource = null;
            glueCurrent2.Properties.DataSource = dbt.List_GetCurrentList();
            uf.PrepareGridLookUpEdit(glueCurrent2, "Cari Hesap Kodu", "Cari Hesap Kodu");

            // The report-type list is built in memory as a single "Kod" column. btnFilter_Click
            // compares these exact strings, so any change to them must also be made in the caption
            // branches there.
            DataTable dtReport = new DataTable();
            dtReport.Columns.Add("Kod");
            dtReport.Rows.Add(new object[] { "Haftalık" });
            dtReport.Rows.Add(new object[] { "Aylık" });

            glueReportType.Properties.DataSource = null;
            glueReportType.Properties.DataSource = dtReport;
            uf.PrepareGridLookUpEdit(glueReportType, "Kod", "Kod");
            // Preselecting "Aylık" makes the monthly caption branch the default.
            glueReportType.EditValue = "Aylık";

            // The viewer starts empty; only the detail grid's focus handler loads a document into
            // it.
            pvDocument.CloseDocument();
        }

        /// <summary>
        /// Validates the report type, runs the query under an overlay, rebinds both grids, then
        /// focuses the first rows so the chain of focus handlers filters the details and loads a
        /// PDF.
        /// </summary>
        private void btnFilter_Click(object sender, EventArgs e)
        {
            string ReportType = "";
            if (glueReportType.EditValue != null)
                ReportType = Convert.ToString(glueReportType.EditValue).ToString();

            // A null or blank report type returns before the overlay is shown, so no overlay is
            // left open.
            if (string.IsNullOrWhiteSpace(ReportType))
            {
                XtraMessageBox.Show("Rapor Türü Seçin.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The overlay is closed in the finally block, so it goes away even if the query or the
            // grid binding throws.
            IOverlaySplashScreenHandle OverlaySplashScreenHandle = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions { BackColor = Color.Black });
            try
            {

            string DocumentDateS1 = "";
            string CurrentCode1 = "";
            string CurrentCode2 = "";
            // The date is formatted with literal dashes, which are then replaced, giving the
            // pattern yyyy/MM/dd.
            if (deDate.EditValue != null)
                DocumentDateS1 = Convert.ToDateTime(deDate.EditValue).ToString("yyyy-MM-dd").Replace("-", "/");
            if (glueCurrent1.EditValue != null)
                CurrentCode1 = Convert.ToString(glueCurrent1.EditValue).ToString();
            if (glueCurrent2.EditValue != null)
                CurrentCode2 = Convert.ToString(glueCurrent2.EditValue).ToString();

            // An empty date falls back to today. An empty second code is sent as "ZZZ", while an
            // empty first code is sent as an empty string.
            if (DocumentDateS1 == "")
                DocumentDateS1 = DateTime.Now.ToString("yyyy-MM-dd").Replace("-", "/");
            if (CurrentCode2 == "")
                CurrentCode2 = "ZZZ";

            DataSet dsResult = dbt.Finance_DIZAYN_CustomersBalanceAging(CurrentCode1, CurrentCode2, DocumentDateS1, ReportType);

            dtMain = new DataTable();
            dtDetail = new DataTable();

            // The query's tables alternate between summary and detail. With four tables, tables 0
            // and 2 merge into dtMain and tables 1 and 3 into dtDetail. Merging into an empty
            // table takes on the incoming schema. If no tables come back, both tables stay without
            // columns.
            for (int i = 0; i < dsResult.Tables.Count; i++)
            {
                if (i % 2 == 0) // Çift indisli tablolar
                {
                    dtMain.Merge(dsResult.Tables[i]);
                }
                else // Tek indisli tablolar
                {
                    dtDetail.Merge(dsResult.Tables[i]);
                }
            }

            // The date is read again here for the captions; with an empty editor it is
            // DateTime.Now, just like the query string built above.
            DateTime RequestedDate = DateTime.Now;
            if (deDate.EditValue != null)
                RequestedDate = Convert.ToDateTime(deDate.EditValue);

            // The captions below expect the columns BAKIYE and DONEM0 through DONEM8, nine period
            // columns in all. The loops label DONEM1 to DONEM7, and DONEM8 gets its own open-ended
            // caption.
            int DonemCount = 8;

            // Clearing the columns before rebinding lets the grid build its columns again from the
            // new table's schema instead of keeping those of the last run.
            gcDIZAYN_CustomerBalanceAging.DataSource = null;
            gvDIZAYN_CustomerBalanceAging.Columns.Clear();

            gcDIZAYN_CustomerBalanceAging.DataSource = dtMain;

            if (dtMain != null)
            {
                if (dtMain.Rows.Count > 0)
                {
                    // Weekly captions, with D as the chosen date: BAKIYE covers 1 January of D's
                    // year to D-1, DONEM0 covers D to D+6, and DONEMi covers D+7i to D+7i+6 (for
                    // i=3, D+21 to D+27). DONEM8 starts at D+56 and has no end.
                    if (ReportType == "Haftalık")
                    {
                        gvDIZAYN_CustomerBalanceAging.Columns["BAKIYE"].Caption = "-1. Hafta [" + (new DateTime(RequestedDate.Year, 1, 1)).ToString("dd-MM-yyyy") + " - " + RequestedDate.AddDays(-1).ToString("dd-MM-yyyy") + "]";

                        gvDIZAYN_CustomerBalanceAging.Columns["DONEM0"].Caption = "Başlangıç [" + RequestedDate.ToString("dd-MM-yyyy") + " - " + RequestedDate.AddDays(6).ToString("dd-MM-yyyy") + "]";

                        for (int i = 1; i < DonemCount; i++)
                        {
                            gvDIZAYN_CustomerBalanceAging.Columns["DONEM" + i.ToString()].Caption = "+" + i.ToString() + ". Hafta [" + RequestedDate.AddDays(i * 7).ToString("dd-MM-yyyy") + " - " + RequestedDate.AddDays(i * 7 + 6).ToString("dd-MM-yyyy") + "]";
                        }

                        gvDIZAYN_CustomerBalanceAging.Columns["DONEM" + DonemCount.ToString()].Caption = "+" + DonemCount.ToString() + ". Hafta [" + RequestedDate.AddDays(DonemCount * 7).ToString("dd-MM-yyyy") + " - ∞]";
                    }

                    // Monthly captions: DONEM0 shows the year and the tr-TR month name, then on a
                    // new line the range from D to the last day of D's month, found with
                    // DaysInMonth. DONEMi uses AddMonths(i), so from month 11, i=3 gives month 2
                    // and the caption's year moves up by one. Any other report type leaves the
                    // field names as captions.
                    if (ReportType == "Aylık")
                    {
                        gvDIZAYN_CustomerBalanceAging.Columns["BAKIYE"].Caption = "Geçmiş Bakiye";

                        gvDIZAYN_CustomerBalanceAging.Columns["DONEM0"].Caption = RequestedDate.Year.ToString() + " - " + RequestedDate.ToString("MMMM", new CultureInfo("tr-TR")) + "\n[" + RequestedDate.ToString("dd-MM-yyyy") + " - " + (new DateTime(RequestedDate.Year, RequestedDate.Month, DateTime.DaysInMonth(RequestedDate.Year, RequestedDate.Month))).ToString("dd-MM-yyyy") + "]";

                        for (int i = 1; i < DonemCount; i++)
                        {
                            gvDIZAYN_CustomerBalanceAging.Columns["DONEM" + i.ToString()].Caption = RequestedDate.AddMonths(i).Year.ToString() + " - " + RequestedDate.AddMonths(i).ToString("MMMM", new CultureInfo("tr-TR"));
                        }

                        gvDIZAYN_CustomerBalanceAging.Columns["DONEM" + DonemCount.ToString()].Caption = "Sonrası";
                    }

                    uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_CustomerBalanceAging);

                    gvDIZAYN_CustomerBalanceAging.OptionsView.ShowFooter = true;
                    // Only columns whose type name is exactly System.Double get two-decimal
                    // formatting and a Sum footer; columns of other numeric types are left as they
                    // are. This whole block is skipped when dtMain has no rows.
                    if (gvDIZAYN_CustomerBalanceAging.DataRowCount > 0)
                    {
                        for (int i = 0; i < gvDIZAYN_CustomerBalanceAging.Columns.Count; i++)
                        {
                            if (gvDIZAYN_CustomerBalanceAging.Columns[i].ColumnType.ToString() == "System.Double")
                            {
                                uf.NumericColumn(gvDIZAYN_CustomerBalanceAging, gvDIZAYN_CustomerBalanceAging.Columns[i].FieldName, "{0:n2}");
                                uf.NumericColumnSummary(gvDIZAYN_CustomerBalanceAging, gvDIZAYN_CustomerBalanceAging.Columns[i].FieldName, "{0:n2}", SummaryItemType.Sum);
                            }
                        }
                    }
                }
            }

            gcDIZAYN_CustomerBalanceAging_Detail.DataSource = null;
            gvDIZAYN_CustomerBalanceAging_Detail.Columns.Clear();

            gcDIZAYN_CustomerBalanceAging_Detail.DataSource = dtDetail;

            // This block needs only columns, not rows, so an empty detail result still gets its
            // hidden columns and the filter set up. "Cari Hesap Kodu" is hidden but can still be
            // filtered on.
            if (dtDetail != null)
            {
                if (dtDetail.Columns.Count > 0)
                {
                    gvDIZAYN_CustomerBalanceAging_Detail.Columns["Modül Kodu"].Visible = false;
                    gvDIZAYN_CustomerBalanceAging_Detail.Columns["Cari Hesap Kodu"].Visible = false;
                    gvDIZAYN_CustomerBalanceAging_Detail.Columns["Cari Hesap Adı"].Visible = false;

                    gvDIZAYN_CustomerBalanceAging_Detail.OptionsView.ShowFooter = true;
                    if (gvDIZAYN_CustomerBalanceAging_Detail.DataRowCount > 0)
                    {
                        for (int i = 0; i < gvDIZAYN_CustomerBalanceAging_Detail.Columns.Count; i++)
                        {
                            if (gvDIZAYN_CustomerBalanceAging_Detail.Columns[i].ColumnType.ToString() == "System.Double")
                            {
                                uf.NumericColumn(gvDIZAYN_CustomerBalanceAging_Detail, gvDIZAYN_CustomerBalanceAging_Detail.Columns[i].FieldName, "{0:n2}");
                                uf.NumericColumnSummary(gvDIZAYN_CustomerBalanceAging_Detail, gvDIZAYN_CustomerBalanceAging_Detail.Columns[i].FieldName, "{0:n2}", SummaryItemType.Sum);
                            }
                        }
                    }

                    // "Fark (gün)" is shown without decimals, and its footer is a Custom summary
                    // with the "Ort : " prefix whose value comes from the CustomSummaryCalculate
                    // handler.
                    uf.NumericColumn(gvDIZAYN_CustomerBalanceAging_Detail, "Fark (gün)", "{0:n0}");
                    uf.NumericColumnSummary(gvDIZAYN_CustomerBalanceAging_Detail, "Fark (gün)", "Ort : {0:n0}", SummaryItemType.Custom);
                }

                uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_CustomerBalanceAging_Detail);
                // Equals makes the auto-filter match the whole code. Otherwise filtering on a code
                // "120" could also show rows for "1201".
                gvDIZAYN_CustomerBalanceAging_Detail.Columns["Cari Hesap Kodu"].OptionsFilter.AutoFilterCondition = AutoFilterCondition.Equals;

                // The auto-filter row and the filter panel are both hidden, so the user never sees
                // the filtering that the main grid drives.
                gvDIZAYN_CustomerBalanceAging_Detail.OptionsView.ShowAutoFilterRow = false;
                gvDIZAYN_CustomerBalanceAging_Detail.ViewCaption = "";
                gvDIZAYN_CustomerBalanceAging_Detail.OptionsView.ShowViewCaption = false;
                gvDIZAYN_CustomerBalanceAging_Detail.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
                // A single space in the auto-filter cell matches no customer code until a customer
                // row is focused; the first one is focused below.
                gvDIZAYN_CustomerBalanceAging_Detail.SetRowCellValue(GridControl.AutoFilterRowHandle, gvDIZAYN_CustomerBalanceAging_Detail.Columns["Cari Hesap Kodu"], " ");
                // Moving to the auto-filter row first makes the move to row 0 a real focus change,
                // so the detail focus handler runs and refreshes the viewer even if row 0 was
                // focused before.
                gvDIZAYN_CustomerBalanceAging_Detail.FocusedRowHandle = GridControl.AutoFilterRowHandle;
                if (gvDIZAYN_CustomerBalanceAging_Detail.DataRowCount > 0)
                    gvDIZAYN_CustomerBalanceAging_Detail.FocusedRowHandle = 0;
                // The first main row is focused again now that the detail grid is bound, so the main
                // grid's handler filters the details to it.
                gvDIZAYN_CustomerBalanceAging.FocusedRowHandle = GridControl.InvalidRowHandle;
                if (gvDIZAYN_CustomerBalanceAging.DataRowCount > 0)
                    gvDIZAYN_CustomerBalanceAging.FocusedRowHandle = 0;
            }

            }
            finally
            {
                SplashScreenManager.CloseOverlayForm(OverlaySplashScreenHandle);
            }
        }

        /// <summary>
        /// Adds items only for a row menu on a real data row; group rows and the auto-filter row
        /// have negative handles. The customer code is captured when the menu opens, so each item
        /// acts on that customer. The card item passes the view and the column name instead of the
        /// captured code.
        /// </summary>
        private void gvDIZAYN_CustomerBalanceAging_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;

            if (e.HitInfo.InRow)
            {
                if (e.MenuType == GridMenuType.Row)
                {
                    if (view.FocusedRowHandle > -1)
                    {
                        string Current = view.GetRowCellValue(view.FocusedRowHandle, "Cari Hesap Kodu").ToString();

                        e.Menu.Items.Add(new DXMenuItem("Cari Ekstre", (subsender, sube) => uf.DIZAYN_CurrentExtract(subsender, sube, Current, false)));
                        e.Menu.Items.Add(new DXMenuItem("Cari Hesap Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Cari Hesap Kodu", "CARI00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, Classes.DBTasks.ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DXMenuItem("Önceki Yıl Cari Hesap Ekstresi", (subsender, sube) => uf.DIZAYN_CurrentExtract(subsender, sube, Current, true)));
                    }
                }
            }
        }

        /// <summary>
        /// Computes a Tutar-weighted average of "Fark (gün)" over the rows uf.GetDataTable returns
        /// for the view. For rows (10, 100) and (40, 300), FarkTop is 13000 and TutarTop is 400,
        /// giving 32.5, which Math.Round's default to-even rounding turns into 32. Rows with an
        /// empty Fark still add their Tutar to TutarTop. A total Tutar of zero or an empty view
        /// gives 0.
        /// </summary>
        private void gvDIZAYN_CustomerBalanceAging_Detail_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            if (new[] { "Fark (gün)" }.Contains((e.Item as GridSummaryItem).FieldName))
            {
                // Setting TotalValueReady at this stage tells the grid the value is complete, so
                // it does not call the per-row Calculate stage for this summary.
                e.TotalValueReady = true;

                GridView view = sender as GridView;
                int Fark = 0;
                if (view.DataRowCount > 0)
                {
                    DataTable dtSource = uf.GetDataTable(view);
                    double FarkTop = 0;
                    double TutarTop = 0; //TUTAR (TL)
                    foreach (DataRow dr in dtSource.Rows)
                    {
                        if (dr["Fark (gün)"] != DBNull.Value && dr["Tutar (TL)"] != DBNull.Value)
                        {
                            FarkTop += Convert.ToDouble(dr["Fark (gün)"]) * Convert.ToDouble(dr["Tutar (TL)"]);
                        }

                        if (dr["Tutar (TL)"] != DBNull.Value)
                        {
                            TutarTop += Convert.ToDouble(dr["Tutar (TL)"]);
                        }
                    }

                    if (TutarTop != 0)
                    {
                        Fark = Convert.ToInt32(Math.Round(FarkTop / TutarTop, 0));
                    }
                }

                e.TotalValue = Fark;
                e.TotalValueReady = true;
            }
        }

        /// <summary>
        /// Resets the detail grid first: a filter of a single space, a hidden caption and focus on
        /// the filter row. A focus change that reaches no customer code therefore leaves the detail
        /// grid empty. For a data row, the caption becomes "code - name" (for example "C1 - N") and
        /// the filter becomes that exact code.
        /// </summary>
        private void gvDIZAYN_CustomerBalanceAging_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            gvDIZAYN_CustomerBalanceAging_Detail.SetRowCellValue(GridControl.AutoFilterRowHandle, gvDIZAYN_CustomerBalanceAging_Detail.Columns["Cari Hesap Kodu"], " ");
            gvDIZAYN_CustomerBalanceAging_Detail.ViewCaption = "";
            gvDIZAYN_CustomerBalanceAging_Detail.OptionsView.ShowViewCaption = false;
            gvDIZAYN_CustomerBalanceAging_Detail.FocusedRowHandle = GridControl.AutoFilterRowHandle;

            GridView view = sender as GridView;
            if (e.FocusedRowHandle > -1)
            {
                if (view.FocusedRowHandle > -1)
                {
                    string Current = "";
                    string CurrentName = "";
                    if (view.GetRowCellValue(view.FocusedRowHandle, "Cari Hesap Kodu") != DBNull.Value)
                        Current = view.GetRowCellValue(view.FocusedRowHandle, "Cari Hesap Kodu").ToString();
                    if (view.GetRowCellValue(view.FocusedRowHandle, "Cari Hesap Adı") != DBNull.Value)
                        CurrentName = view.GetRowCellValue(view.FocusedRowHandle, "Cari Hesap Adı").ToString();
                    gvDIZAYN_CustomerBalanceAging_Detail.ViewCaption = Current + " - " + CurrentName;
                    gvDIZAYN_CustomerBalanceAging_Detail.OptionsView.ShowViewCaption = true;

                    if (!string.IsNullOrWhiteSpace(Current))
                    {

                        gvDIZAYN_CustomerBalanceAging_Detail.SetRowCellValue(GridControl.AutoFilterRowHandle, gvDIZAYN_CustomerBalanceAging_Detail.Columns["Cari Hesap Kodu"], Current);
                        // Focusing the first filtered detail row raises the detail grid's focus
                        // event, which loads that row's PDF, if it has one, into the viewer.
                        if (gvDIZAYN_CustomerBalanceAging_Detail.DataRowCount > 0)
                            gvDIZAYN_CustomerBalanceAging_Detail.FocusedRowHandle = 0;
                    }
                }
            }
        }

        /// <summary>
        /// All row values are read when the menu opens and are captured by the item lambdas. Stock
        /// stays empty and is passed to the order and transaction items. "Belgeyi Aç" uses the
        /// row's own "Modül Kodu" as the module to start.
        /// </summary>
        private void gvDIZAYN_CustomerBalanceAging_Detail_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;

            if (e.HitInfo.InRow)
            {
                if (e.MenuType == GridMenuType.Row)
                {
                    if (view.FocusedRowHandle > -1)
                    {
                        string Stock = "";

                        string Current = view.GetRowCellValue(view.FocusedRowHandle, "Cari Hesap Kodu").ToString();
                        string Module = view.GetRowCellValue(view.FocusedRowHandle, "Modül Kodu").ToString();
                        string DocumentNo = view.GetRowCellValue(view.FocusedRowHandle, "Belge No").ToString();

                        string EInvoiceNo = "";

                        // Year comes from "İşlem Tarihi" and selects the per-year folder in the
                        // invoice file path.
                        int Year = Convert.ToDateTime(view.GetRowCellValue(view.FocusedRowHandle, "İşlem Tarihi")).Year;

                        if (view.GetRowCellValue(view.FocusedRowHandle, "E-Fatura No") != DBNull.Value)
                            EInvoiceNo = view.GetRowCellValue(view.FocusedRowHandle, "E-Fatura No").ToString();

                        e.Menu.Items.Add(new DXMenuItem("Belgeyi Aç", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Belge No", Module, Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, Classes.DBTasks.ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DXMenuItem("Cari Hesap Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, Current, "CARI00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, Classes.DBTasks.ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DXMenuItem("Cari Ekstre", (subsender, sube) => uf.DIZAYN_CurrentExtract(subsender, sube, Current, false)));
                        e.Menu.Items.Add(new DXMenuItem("Satış Siparişleri", (subsender, sube) => uf.DIZAYN_SalesOrders(subsender, sube, Current, Stock)));
                        e.Menu.Items.Add(new DXMenuItem("Satınalma Siparişleri", (subsender, sube) => uf.DIZAYN_PurchaseOrders(subsender, sube, Current, Stock)));
                        e.Menu.Items.Add(new DXMenuItem("Kontakt Kartları", (subsender, sube) => uf.DIZAYN_ContactCards(subsender, sube, Current, Current, null, null)));
                        e.Menu.Items.Add(new DXMenuItem("Satış Hareketleri", (subsender, sube) => uf.DIZAYN_SalesTransactions(subsender, sube, Current, Stock)));
                        e.Menu.Items.Add(new DXMenuItem("Satınalma Hareketleri", (subsender, sube) => uf.DIZAYN_PurchaseTransactions(subsender, sube, Current, Stock)));
                        e.Menu.Items.Add(new DXMenuItem("Önceki Yıl Cari Hesap Ekstresi", (subsender, sube) => uf.DIZAYN_CurrentExtract(subsender, sube, Current, true)));

                        // The file item is offered only when "E-Fatura No" has a value. For
                        // application path A, company C, year Y and invoice number N, the path is
                        // A\_C_Y\EFatura\SatisGorsel\N.pdf. This item checks that the file exists
                        // but, unlike the viewer's openers, does not check for a lock.
                        if (!string.IsNullOrWhiteSpace(EInvoiceNo))
                        {
                            DXMenuItem FileShow = new DXMenuItem();
                            FileShow.Caption = "Satış E-Fatura Dosyasını Aç";
                            FileShow.Click += (o, args) =>
                            {
                                string FilePath = Login.CurrentCompany.ERP.ApplicationPath + "\\_" + Login.CurrentCompany.CompanyName + "_" + Year.ToString() + "\\EFatura\\SatisGorsel\\" + EInvoiceNo + ".pdf";

                                if (File.Exists(FilePath))
                                    Process.Start(FilePath);
                                else
                                {
                                    XtraMessageBox.Show("Satış E-Fatura Dosyası Bulunamadı.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            };
                            e.Menu.Items.Add(FileShow);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Closing the document first means any row that is not STOK70, has no invoice number, or
        /// has no readable file leaves the viewer blank.
        /// </summary>
        private void gvDIZAYN_CustomerBalanceAging_Detail_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            GridView view = sender as GridView;

            pvDocument.CloseDocument();

            if (e.FocusedRowHandle > -1)
            {
                if (view.GetRowCellValue(e.FocusedRowHandle, "Modül Kodu").ToString() == "STOK70")
                {
                    if (view.GetRowCellValue(e.FocusedRowHandle, "E-Fatura No") != DBNull.Value)
                    {
                        string EInvoiceNo = view.GetRowCellValue(e.FocusedRowHandle, "E-Fatura No").ToString();
                        int Year = Convert.ToDateTime(view.GetRowCellValue(e.FocusedRowHandle, "İşlem Tarihi")).Year;
                        string FilePath = Login.CurrentCompany.ERP.ApplicationPath + "\\_" + Login.CurrentCompany.CompanyName + "_" + Year.ToString() + "\\EFatura\\SatisGorsel\\" + EInvoiceNo + ".pdf";

                        if (File.Exists(FilePath))
                        {
                            // The file is read only when uf.IsFileLocked reports it free;
                            // otherwise a message shows the path.
                            if (!uf.IsFileLocked(new FileInfo(FilePath)))
                            {
                                using (FileStream fs = new FileStream(FilePath, FileMode.Open, FileAccess.Read))
                                {
                                    // This is set before LoadDocument so the viewer lets go of the
                                    // stream after loading. The document stays on screen after the
                                    // using block disposes the stream.
                                    pvDocument.DetachStreamAfterLoadComplete = true;
                                    pvDocument.LoadDocument(fs);
                                    pvDocument.Refresh();
                                    pvDocument.ZoomMode = PdfZoomMode.FitToVisible;
                                    fs.Dispose();
                                }
                            }
                            else
                                XtraMessageBox.Show(FilePath + " Yolundaki Dosya Başka Bir Kullanıcı Tarafından Kullanılıyor.");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens the same PDF outside the form, resolving it from the detail grid's focused row
        /// rather than from the document shown. Convert.ToString turns a null module into "", so
        /// nothing happens. A missing file shows no message here.
        /// </summary>
        private void pvDocument_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            GridView view = gvDIZAYN_CustomerBalanceAging_Detail;
            if (Convert.ToString(view.GetRowCellValue(view.FocusedRowHandle, "Modül Kodu")) == "STOK70")
            {
                if (view.GetRowCellValue(view.FocusedRowHandle, "E-Fatura No") != DBNull.Value)
                {
                    string EInvoiceNo = view.GetRowCellValue(view.FocusedRowHandle, "E-Fatura No").ToString();
                    int Year = Convert.ToDateTime(view.GetRowCellValue(view.FocusedRowHandle, "İşlem Tarihi")).Year;
                    string FilePath = Login.CurrentCompany.ERP.ApplicationPath + "\\_" + Login.CurrentCompany.CompanyName + "_" + Year.ToString() + "\\EFatura\\SatisGorsel\\" + EInvoiceNo + ".pdf";

                    if (File.Exists(FilePath))
                    {
                        if (!uf.IsFileLocked(new FileInfo(FilePath)))
                        {
                            Process.Start(FilePath);
                        }
                        else
                            XtraMessageBox.Show(FilePath + " Yolundaki Dosya Başka Bir Kullanıcı Tarafından Kullanılıyor.");
                    }
                }
            }
        }

        /// <summary>
        /// A new BarButtonItem is created each time the menu opens. The file is resolved from the
        /// detail grid's focused row only when the item is clicked, using the same STOK70, invoice
        /// number, existence and lock checks as the double-click handler.
        /// </summary>
        private void pvDocument_PopupMenuShowing(object sender, PdfPopupMenuShowingEventArgs e)
        {
            BarButtonItem FileShow = new BarButtonItem();
            FileShow.Caption = "Dosyayı Aç";
            FileShow.ItemClick += (o, args) =>
            {
                GridView view = gvDIZAYN_CustomerBalanceAging_Detail;
                if (Convert.ToString(view.GetRowCellValue(view.FocusedRowHandle, "Modül Kodu")) == "STOK70")
                {
                    if (view.GetRowCellValue(view.FocusedRowHandle, "E-Fatura No") != DBNull.Value)
                    {
                        string EInvoiceNo = view.GetRowCellValue(view.FocusedRowHandle, "E-Fatura No").ToString();
                        int Year = Convert.ToDateTime(view.GetRowCellValue(view.FocusedRowHandle, "İşlem Tarihi")).Year;
                        string FilePath = Login.CurrentCompany.ERP.ApplicationPath + "\\_" + Login.CurrentCompany.CompanyName + "_" + Year.ToString() + "\\EFatura\\SatisGorsel\\" + EInvoiceNo + ".pdf";

                        if (File.Exists(FilePath))
                        {
                            if (!uf.IsFileLocked(new FileInfo(FilePath)))
                            {
                                Process.Start(FilePath);
                            }
                            else
                                XtraMessageBox.Show(FilePath + " Yolundaki Dosya Başka Bir Kullanıcı Tarafından Kullanılıyor.");
                        }
                    }
                }
            };
            // The second argument starts a new group, so the item appears after a separator.
            e.ItemLinks.Add(FileShow, true);
        }
    }
}
