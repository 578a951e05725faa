/*
 * Builds an aging report of customer balances in one currency, shown as a summary grid, a detail
 * grid and a PDF viewer. The filter button sends the customer range, currency, date and report
 * type to the database, and gets back a DataSet whose tables alternate between summary rows and
 * detail rows. The shared fields dtMain and dtDetail hold these tables, and each run replaces
 * them. Focusing a summary row filters the detail grid to that customer through the detail grid's
 * hidden auto-filter cell for "Cari Hesap Kodu". Focusing a detail row loads its sales e-invoice
 * PDF into the viewer, and context menus open related reports or ERP screens.
 */
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using DevExpress.XtraSplashScreen;
using Pelroto.Classes;
using System;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Pelroto.Forms.Sections.Finance
{
    public partial class GALDATRA_CustomerBalanceAgingCurrency : CustomXtraForm
    {
        /// <summary>
        /// Fills every lookup before the user can filter and sets the defaults: today's date,
        /// currency "TL" and report type "Aylık". The customer list is fetched once for each of the
        /// two customer editors, so glueCurrent1 and glueCurrent2 each get their own result from
        /// List_GetCurrentList.
        /// </summary>
        public GALDATRA_CustomerBalanceAgingCurrency()
        {
            InitializeComponent();
            deDate.EditValue = DateTime.Now;

            glueCurrent1.Properties.DataSource = null;
            glueCurrent1.Properties.DataSource = dbt.List_GetCurrentList();
            uf.PrepareGridLookUpEdit(glueCurrent1, "Cari Hesap Kodu", "Cari Hesap Kodu");

            glueCurrent2.Properties.DataSource = null;
            glueCurrent2.Properties.DataSource = dbt.List_GetCurrentList();
            uf.PrepareGridLookUpEdit(glueCurrent2, "Cari Hesap Kodu", "Cari Hesap Kodu");

            glueCurrency.Properties.DataSource = null;
            glueCurrency.Properties.DataSource = dbt.List_GetCurrencyList();
            uf.PrepareGridLookUpEdit(glueCurrency, "Para Birimi", "Para Birimi");
            // btnFilter_Click also falls back to "TL" when this editor's EditValue is null, so the
            // two defaults must stay the same.
            glueCurrency.EditValue = "TL";

            // The report-type list is one "Kod" column with two rows. btnFilter_Click compares the
            // selected value to these exact strings to choose the caption scheme, so renaming a
            // row here stops its captions from being set.
            DataTable dtReport = new DataTable();
            dtReport.Columns.Add("Kod");
            var data_row = dtReport.Rows.Add(new[] { "Haftalık" });
            var data_row2 = dtReport.Rows.Add(new[] { "Aylık" });

            glueReportType.Properties.DataSource = null;
            glueReportType.Properties.DataSource = dtReport;
            uf.PrepareGridLookUpEdit(glueReportType, "Kod", "Kod");
            glueReportType.EditValue = "Aylık";

            // Starts the viewer empty. A document appears only after a detail row with a sales
            // e-invoice is focused.
            pvDocument.CloseDocument();
        }

        /// <summary>
        /// Stops early with an error if no report type is chosen. Otherwise it queries the data and
        /// binds the summary grid, then the detail grid, and then refocuses the summary grid. That
        /// order matters: the summary grid's FocusedRowChanged handler filters the detail grid, so
        /// the detail grid must already be bound when the refocus happens.
        /// </summary>
        private void btnFilter_Click(object sender, EventArgs e)
        {
            string ReportType = ""; 
            if (glueReportType.EditValue != null)
                ReportType = Convert.ToString(glueReportType.EditValue).ToString();

            // The designer sets this editor's EditValue to an empty string, so a cleared selection
            // comes through as "" or null. Either case stops here without querying.
            if (string.IsNullOrWhiteSpace(ReportType))
            {
                XtraMessageBox.Show("Rapor Türü Seçin.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // The overlay covers the form for the whole query and binding. The finally block
                // closes it even if the database call or a column lookup throws.
                IOverlaySplashScreenHandle handle = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions { BackColor = System.Drawing.Color.Black });
                try
                {

                string Date = "";
                string Current1 = "";
                string Current2 = "";
                string Currency = "TL";

                // Formats with dashes and then swaps them for slashes, which gives four-digit
                // year, month and day joined by literal slashes whatever the current culture's
                // date separator is.
                if (deDate.EditValue != null)
                    Date = Convert.ToDateTime(deDate.EditValue).ToString("yyyy-MM-dd").Replace("-", "/");

                if (glueCurrent1.EditValue != null)
                    Current1 = Convert.ToString(glueCurrent1.EditValue).ToString();

                if (glueCurrent2.EditValue != null)
                    Current2 = Convert.ToString(glueCurrent2.EditValue).ToString();

                if (glueCurrency.EditValue != null)
                    Currency = Convert.ToString(glueCurrency.EditValue).ToString();

                // An empty date editor sends today's date in the same slash format.
                if(Date == "")
                    Date = DateTime.Now.ToString("yyyy-MM-dd").Replace("-", "/");

                // An unselected upper customer code is sent as "ZZZ". An unselected lower code is
                // sent as an empty string.
                if (Current2 == "")
                    Current2 = "ZZZ";

                // The returned tables are interleaved: even indexes go to dtMain and odd indexes
                // to dtDetail. Merge folds several tables of the same role into one. For example,
                // four tables give 0 and 2 to the summary and 1 and 3 to the detail.
                DataSet dsReport = dbt.Finance_GALDATRA_CustomersBalanceAgingCurrency(Current1, Current2, Currency, Date, ReportType, false);
                // Fresh tables for each run, so that Merge does not add rows to the previous run's
                // results.
                dtMain = new DataTable();
                dtDetail = new DataTable();
                for (int i = 0; i < dsReport.Tables.Count; i++)
                {
                    if (i % 2 == 0)
                    {
                        dtMain.Merge(dsReport.Tables[i]);
                    }
                    else
                    {
                        dtDetail.Merge(dsReport.Tables[i]);
                    }
                }

                // BalanceDate is used only to build column captions. The query uses the separate
                // Date string.
                DateTime BalanceDate = DateTime.Now;
                if (deDate.EditValue != null)
                    BalanceDate = Convert.ToDateTime(deDate.EditValue);

                // Unbinding and clearing the columns before rebinding makes the grid regenerate
                // its columns from the new dtMain schema. The caption code below looks columns up
                // by name, so whenever rows exist it needs BAKIYE and DONEM0 through DONEM8.
                gcGALDATRA_CustomerBalanceAgingCurrency.DataSource = null;
                gvGALDATRA_CustomerBalanceAgingCurrency.Columns.Clear();
                gcGALDATRA_CustomerBalanceAgingCurrency.DataSource = dtMain;
                // With 8 periods, the loops caption DONEM1 through DONEM7 and DONEM8 is captioned
                // as the open-ended last bucket.
                int Period = 8;
                if (dtMain != null)
                {
                    if (dtMain.Rows.Count > 0)
                    {
                        if (ReportType == "Haftalık")
                        {
                            // In the weekly scheme, BAKIYE runs from January 1 of the balance year
                            // to the day before the balance date. DONEM0 is the 7 days starting on
                            // the balance date.
                            gvGALDATRA_CustomerBalanceAgingCurrency.Columns["BAKIYE"].Caption = "-1. Hafta [" + new DateTime(BalanceDate.Year, 01, 01).ToString("dd-MM-yyyy") + " - " + BalanceDate.AddDays(-1).ToString("dd-MM-yyyy") + "]";
                            gvGALDATRA_CustomerBalanceAgingCurrency.Columns["DONEM0"].Caption = "Başlangıç [" + BalanceDate.ToString("dd-MM-yyyy") + " - " + BalanceDate.AddDays(6).ToString("dd-MM-yyyy") + "]";

                            for (int day = 1; day < Period; day++)
                            {
                                // Week n runs from 7n to 7n+6 days after the balance date. For
                                // example, day = 2 covers days 14 through 20.
                                gvGALDATRA_CustomerBalanceAgingCurrency.Columns["DONEM" + day.ToString()].Caption = "+" + day.ToString() + ". Hafta [" + BalanceDate.AddDays(day * 7).ToString("dd-MM-yyyy") + " - " + BalanceDate.AddDays(day * 7 + 6).ToString("dd-MM-yyyy") + "]";
                            }

                            // DONEM8 starts 56 days after the balance date and has no end, shown
                            // as ∞.
                            gvGALDATRA_CustomerBalanceAgingCurrency.Columns["DONEM" + Period.ToString()].Caption = "+" + Period.ToString() + ". Hafta [" + BalanceDate.AddDays((Period * 7)).ToString("dd-MM-yyyy") + " - ∞]";

                        }

                        if (ReportType == "Aylık")
                        {
                            gvGALDATRA_CustomerBalanceAgingCurrency.Columns["BAKIYE"].Caption = "Geçmiş Bakiye";
                            // DONEM0 shows the year and the Turkish month name. After a line break
                            // it shows the range from the balance date to the month's last day,
                            // found with DaysInMonth. For example, day 10 of a 30-day month gives
                            // days 10 to 30.
                            gvGALDATRA_CustomerBalanceAgingCurrency.Columns["DONEM0"].Caption = BalanceDate.Year.ToString() + " - " + BalanceDate.ToString("MMMM", new CultureInfo("tr-TR")) + "\n[" + BalanceDate.ToString("dd-MM-yyyy") + " - " + new DateTime(BalanceDate.Year, BalanceDate.Month, DateTime.DaysInMonth(BalanceDate.Year, BalanceDate.Month)).ToString("dd-MM-yyyy") + "]";

                            for (int month = 1; month < Period; month++)
                            {
                                 // AddMonths can move into the next year. For example, a balance
                                 // month of November with month = 3 is captioned with the
                                 // following year and February. Only the year and month name are
                                 // printed, so day clamping by AddMonths does not matter.
                                 gvGALDATRA_CustomerBalanceAgingCurrency.Columns["DONEM" + month.ToString()].Caption = BalanceDate.AddMonths(month).Year.ToString() + " - " + BalanceDate.AddMonths(month).ToString("MMMM", new CultureInfo("tr-TR"));
                            }

                            // DONEM8 collects everything after the seventh month.
                            gvGALDATRA_CustomerBalanceAgingCurrency.Columns["DONEM" + Period.ToString()].Caption = "Sonrası"; 
                        }

                        uf.PrepareGrid(Login.CurrentUser, gcGALDATRA_CustomerBalanceAgingCurrency);
                        gvGALDATRA_CustomerBalanceAgingCurrency.OptionsView.ShowFooter = true;
                        // Only columns whose type is exactly System.Double get two-decimal
                        // formatting and a footer summary. Columns of other numeric types keep
                        // their default display.
                        if (gvGALDATRA_CustomerBalanceAgingCurrency.DataRowCount > 0)
                        {
                            for (int col = 0; col < gvGALDATRA_CustomerBalanceAgingCurrency.Columns.Count; col++)
                            {
                                if (gvGALDATRA_CustomerBalanceAgingCurrency.Columns[col].ColumnType.ToString() == "System.Double")
                                {
                                    uf.NumericColumn(gvGALDATRA_CustomerBalanceAgingCurrency, gvGALDATRA_CustomerBalanceAgingCurrency.Columns[col].FieldName, "{0:n2}");
                                    uf.NumericColumnSummary(gvGALDATRA_CustomerBalanceAgingCurrency, gvGALDATRA_CustomerBalanceAgingCurrency.Columns[col].FieldName, "{0:n2}");
                                }
                            }
                        }
                    }
                }

                // The detail grid is rebound in the same way, so its columns also come from the
                // new dtDetail schema.
                gcGALDATRA_CustomerBalanceAgingCurrency_Detail.DataSource = null;
                gvGALDATRA_CustomerBalanceAgingCurrency_Detail.Columns.Clear();
                gcGALDATRA_CustomerBalanceAgingCurrency_Detail.DataSource = dtDetail;
                if (dtDetail != null)
                {
                    // When the query returns no odd-indexed tables, dtDetail has no columns and
                    // this block is skipped.
                    if (dtDetail.Columns.Count > 0)
                    {
                        // Customer code and name are hidden because the view caption, set by the
                        // summary grid's focus handler, shows them. Module code is hidden but
                        // still read by the detail focus handler and the context menus.
                        gvGALDATRA_CustomerBalanceAgingCurrency_Detail.Columns["Modül Kodu"].Visible = false;
                        gvGALDATRA_CustomerBalanceAgingCurrency_Detail.Columns["Cari Hesap Kodu"].Visible = false;
                        gvGALDATRA_CustomerBalanceAgingCurrency_Detail.Columns["Cari Hesap Adı"].Visible = false;

                        gvGALDATRA_CustomerBalanceAgingCurrency_Detail.OptionsView.ShowFooter = true;
                        if (gvGALDATRA_CustomerBalanceAgingCurrency_Detail.DataRowCount > 0)
                        {
                            for (int col = 0; col < gvGALDATRA_CustomerBalanceAgingCurrency_Detail.Columns.Count; col++)
                            {
                                if (gvGALDATRA_CustomerBalanceAgingCurrency_Detail.Columns[col].ColumnType.ToString() == "System.Double")
                                {
                                    uf.NumericColumn(gvGALDATRA_CustomerBalanceAgingCurrency_Detail, gvGALDATRA_CustomerBalanceAgingCurrency_Detail.Columns[col].FieldName, "{0:n2}");
                                    uf.NumericColumnSummary(gvGALDATRA_CustomerBalanceAgingCurrency_Detail, gvGALDATRA_CustomerBalanceAgingCurrency_Detail.Columns[col].FieldName, "{0:n2}");
                                }
                            }
                        }

                        // "Fark (gün)" is shown with no decimals. Its footer summary is Custom, so
                        // gvGALDATRA_CustomerBalanceAging_Detail_CustomSummaryCalculate fills it
                        // with an amount-weighted average prefixed "Ort :".
                        uf.NumericColumn(gvGALDATRA_CustomerBalanceAgingCurrency_Detail, "Fark (gün)", "{0:n0}");
                        uf.NumericColumnSummary(gvGALDATRA_CustomerBalanceAgingCurrency_Detail, "Fark (gün)", "Ort : {0:n0}", SummaryItemType.Custom);
                    }
                    uf.PrepareGrid(Login.CurrentUser, gcGALDATRA_CustomerBalanceAgingCurrency_Detail);

                    // Customer filtering works by writing into the auto-filter cell of this
                    // column. Equals makes it an exact match, so one code does not also match
                    // other codes that begin with it.
                    gvGALDATRA_CustomerBalanceAgingCurrency_Detail.Columns["Cari Hesap Kodu"].OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Equals;
                    // The auto-filter row and the filter panel are hidden, so the filter that the
                    // focus handler writes can be neither seen nor cleared by the user.
                    gvGALDATRA_CustomerBalanceAgingCurrency_Detail.OptionsView.ShowAutoFilterRow =  false;
                    gvGALDATRA_CustomerBalanceAgingCurrency_Detail.ViewCaption = "";
                    gvGALDATRA_CustomerBalanceAgingCurrency_Detail.OptionsView.ShowViewCaption = false;
                    gvGALDATRA_CustomerBalanceAgingCurrency_Detail.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
                    // Replaces the previous run's customer filter with a single space before any
                    // summary row is focused.
                    gvGALDATRA_CustomerBalanceAgingCurrency_Detail.SetRowCellValue(DevExpress.XtraGrid.GridControl.AutoFilterRowHandle, "Cari Hesap Kodu", " ");
                    gvGALDATRA_CustomerBalanceAgingCurrency_Detail.FocusedRowHandle = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;

                    if (gvGALDATRA_CustomerBalanceAgingCurrency_Detail.DataRowCount > 0)
                        gvGALDATRA_CustomerBalanceAgingCurrency_Detail.FocusedRowHandle = 0;
                    // The first main row is focused again now that the detail grid is bound, so the main
                    // grid's handler filters the details to it.
                    gvGALDATRA_CustomerBalanceAgingCurrency.FocusedRowHandle = DevExpress.XtraGrid.GridControl.InvalidRowHandle;
                    // Focusing InvalidRowHandle first makes the move to row 0 a real change, so
                    // FocusedRowChanged fires even if row 0 was already focused before the rebind.
                    if (gvGALDATRA_CustomerBalanceAgingCurrency.DataRowCount > 0)
                        gvGALDATRA_CustomerBalanceAgingCurrency.FocusedRowHandle = 0;
                }

                }
                finally
                {
                    // Runs whether or not the query and binding succeeded.
                    SplashScreenManager.CloseOverlayForm(handle);
                }
            }
        }

        /// <summary>
        /// Adds menu items only for a right-click on a data row while the focused row handle is
        /// non-negative. The customer code is read from the focused row when the menu is built, and
        /// each item's lambda keeps that value.
        /// </summary>
        private void gvGALDATRA_CustomerBalanceAgingCurrency_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.HitInfo.InRow)
            {
                if (e.MenuType == GridMenuType.Row)
                {
                    if (view.FocusedRowHandle > -1)
                    {
                        string Current = view.GetRowCellValue(view.FocusedRowHandle, "Cari Hesap Kodu").ToString();

                        #region Cari Ekstre
                        // The last argument false requests the customer extract, and the later
                        // "Önceki Yıl" item passes true.
                        e.Menu.Items.Add
                       (
                           new DevExpress.Utils.Menu.DXMenuItem("Cari Ekstre", (subsender, sube) => uf.GALDATRA_CurrentExtract(subsender, sube, Current, false))
                       );
                        #endregion

                        #region Ilgili Modülün Ekranı Açmaya Özellik verildi
                        // Passes the view and the column name "Cari Hesap Kodu" to RunERPModule
                        // with module "CARI00". The detail grid's card item passes the code value
                        // itself in that position.
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Hesap Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view,
                            "Cari Hesap Kodu", "CARI00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
                        #endregion

                        #region Contextten Ilgiliyil belgeleri getirmesi icin eklenmistir.
                        e.Menu.Items.Add
                        (
                            new DevExpress.Utils.Menu.DXMenuItem("Önceki Yıl Cari Hesap Ekstresi", (subsender, sube) => uf.GALDATRA_CurrentExtract(subsender, sube, Current, true))
                        );
                        #endregion
                    }
                }
            }
        }

        /// <summary>
        /// Computes the "Fark (gün)" footer as the amount-weighted average of days: sum(days ×
        /// Tutar) / sum(Tutar), converted with Convert.ToInt32, which rounds halves to even. For
        /// example, rows (10 days, 100) and (40 days, 300) give 13000 / 400 = 32.5, which becomes
        /// 32. A total amount of zero, or no rows, gives 0. TotalValueReady is set before the loop,
        /// so the value is marked final at once.
        /// </summary>
        private void gvGALDATRA_CustomerBalanceAging_Detail_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            // Only the "Fark (gün)" item is handled. Any other custom summary on this view is left
            // unset.
            if (new[] { "Fark (gün)" }.Contains((e.Item as DevExpress.XtraGrid.GridSummaryItem).FieldName))
            {
                e.TotalValueReady = true;
                GridView view = sender as GridView;
                int weight = 0;

                if(view.DataRowCount > 0)
                {
                    DataTable dt = uf.GetDataTable(view);

                    double Day  = 0;
                    double Qty  = 0;

                    foreach (DataRow row in dt.Rows)
                    {
                        // A row with an amount but no day count still adds its amount to Qty
                        // below, which pulls the average down. For example, (10 days, 100) and
                        // (null, 100) give 1000 / 200 = 5.
                        if(row["Fark (gün)"] != DBNull.Value && row["Tutar"] != DBNull.Value)
                        {
                            Day += Convert.ToDouble(row["Fark (gün)"]) * Convert.ToDouble(row["Tutar"]);
                        }

                        if (row["Tutar"] != DBNull.Value)
                        {
                            Qty += Convert.ToDouble(row["Tutar"]);
                        }

                    }

                    if (Qty != 0)
                    {
                        weight = Convert.ToInt32(Day / Qty);
                    }
                }

                e.TotalValue = weight;
                e.TotalValueReady = true;
            }
        }

        /// <summary>
        /// First resets the detail grid to the space filter with no caption and focuses its
        /// auto-filter row. Then, for a real data row, it shows "code - name" as the caption and
        /// filters the details to that code. Negative handles, such as the invalid handle set
        /// during rebinding, leave the detail grid in the reset state.
        /// </summary>
        private void gvGALDATRA_CustomerBalanceAging_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            gvGALDATRA_CustomerBalanceAgingCurrency_Detail.SetRowCellValue(DevExpress.XtraGrid.GridControl.AutoFilterRowHandle, "Cari Hesap Kodu", " ");
            gvGALDATRA_CustomerBalanceAgingCurrency_Detail.ViewCaption = "";
            gvGALDATRA_CustomerBalanceAgingCurrency_Detail.OptionsView.ShowViewCaption = false;
            gvGALDATRA_CustomerBalanceAgingCurrency_Detail.FocusedRowHandle = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;

            GridView view = sender as GridView;
            if (e.FocusedRowHandle > -1)
            {
                if (view.FocusedRowHandle > -1)
                {
                    string      CurrentCode = ""; 
                    string      CurrentName = ""; 

                    // A DBNull code or name leaves an empty string. The caption then still shows
                    // the " - " separator.
                    if (view.GetRowCellValue(view.FocusedRowHandle, "Cari Hesap Kodu") != DBNull.Value)
                        CurrentCode = view.GetRowCellValue(view.FocusedRowHandle, "Cari Hesap Kodu").ToString();

                    if (view.GetRowCellValue(view.FocusedRowHandle, "Cari Hesap Adı") != DBNull.Value)
                        CurrentName = view.GetRowCellValue(view.FocusedRowHandle, "Cari Hesap Adı").ToString();

                    gvGALDATRA_CustomerBalanceAgingCurrency_Detail.ViewCaption = CurrentCode + " - " + CurrentName;
                    gvGALDATRA_CustomerBalanceAgingCurrency_Detail.OptionsView.ShowViewCaption = true;

                    // An empty or whitespace code keeps the space filter set at the top of this
                    // handler.
                    if (!string.IsNullOrWhiteSpace(CurrentCode))
                    {
                        gvGALDATRA_CustomerBalanceAgingCurrency_Detail.SetRowCellValue(DevExpress.XtraGrid.GridControl.AutoFilterRowHandle, "Cari Hesap Kodu", CurrentCode);
                        // Focusing detail row 0 fires the detail FocusedRowChanged handler, which
                        // loads that row's e-invoice PDF if one exists.
                        if (gvGALDATRA_CustomerBalanceAgingCurrency_Detail.DataRowCount > 0)
                            gvGALDATRA_CustomerBalanceAgingCurrency_Detail.FocusedRowHandle = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Builds the detail row's menu from its customer code, module code and transaction date.
        /// Stock stays empty and is passed as-is to the order and transaction reports along with
        /// the customer code. Calling ToString on the code cells requires them to be non-null on
        /// every detail row.
        /// </summary>
        private void gvGALDATRA_CustomerBalanceAging_Detail_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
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
                        string Module  = view.GetRowCellValue(view.FocusedRowHandle, "Modül Kodu").ToString();
                        string Slip    = view.GetRowCellValue(view.FocusedRowHandle, "Belge No").ToString();
                        string EInvoiceNo = "";
                        // The transaction year selects the yearly folder that the e-invoice path
                        // is built from.
                        DateTime dt2 = Convert.ToDateTime(view.GetRowCellValue(view.FocusedRowHandle, "İşlem Tarihi"));
                        int Year = dt2.Year;

                        if (view.GetRowCellValue(view.FocusedRowHandle, "E-Fatura No") != DBNull.Value)
                            EInvoiceNo = view.GetRowCellValue(view.FocusedRowHandle, "E-Fatura No").ToString();

                        #region Ilgili Modülün Ekranı Açmaya Özellik verildi
                        // The row's own module code selects the ERP screen, and "Belge No" names
                        // the column that RunERPModule receives with the view.
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Belgeyi Aç", (subsender, sube) => uf.RunERPModule(subsender, sube, view,
                            "Belge No", Module, Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));

                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Hesap Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view,
                            Current, "CARI00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
                        #endregion

                        #region Cari Ekstre
                        e.Menu.Items.Add
                       (
                           new DevExpress.Utils.Menu.DXMenuItem("Cari Ekstre", (subsender, sube) => uf.GALDATRA_CurrentExtract(subsender, sube, Current, false))
                       );
                        #endregion

                        #region Siparişler Bölümü
                        e.Menu.Items.Add
                        (
                            new DevExpress.Utils.Menu.DXMenuItem("Satış Siparişleri", (subsender, sube) => uf.GALDATRA_SalesOrders(subsender, sube, Current, Stock))
                        );

                        e.Menu.Items.Add
                        (
                            new DevExpress.Utils.Menu.DXMenuItem("Satınalma Siparişleri", (subsender, sube) => uf.GALDATRA_PurchaseOrders(subsender, sube, Current, Stock))
                        );
                        #endregion

                        #region Contextten Kontakt Kartları Raporunu Getirmesi İçin Eklendi
                        // The same customer code is given as both of the first two code arguments,
                        // and the last two are null.
                        e.Menu.Items.Add
                       (
                           new DevExpress.Utils.Menu.DXMenuItem("Kontakt Kartları", (subsender, sube) => uf.GALDATRA_ContactCards(subsender, sube, Current, Current, null, null))
                       );
                        #endregion

                        #region Contextten Satış Faturaları ve Satınalma Faturaları Raporunu Getirmesi İçin Eklendi
                        e.Menu.Items.Add
                        (
                            new DevExpress.Utils.Menu.DXMenuItem("Satış Hareketleri", (subsender, sube) => uf.GALDATRA_SalesTransactions(subsender, sube, Current, Stock))
                        );

                        e.Menu.Items.Add
                        (
                           new DevExpress.Utils.Menu.DXMenuItem("Satınalma Hareketleri", (subsender, sube) => uf.GALDATRA_PurchaseTransactions(subsender, sube, Current, Stock))
                        );
                        #endregion

                        #region Stok Modülü => EInvoice Giden E Fatura Açmak Icin Eklendi
                        // Offered only when the row has an e-invoice number. The path is
                        // ApplicationPath\_CompanyName_Year\EFatura\SATIS\number.pdf. Unlike the
                        // double-click, this item does not check whether the file is locked before
                        // Process.Start opens it. A missing file shows an error instead.
                        if (!string.IsNullOrWhiteSpace(EInvoiceNo))
                        {
                            DevExpress.Utils.Menu.DXMenuItem item1 = new DevExpress.Utils.Menu.DXMenuItem();
                            item1.Caption = "Satış E-Fatura Dosyasını Aç";
                            item1.Click += (o, args) =>
                            {
                                string Path = Login.CurrentCompany.ERP.ApplicationPath + "\\_" + Login.CurrentCompany.CompanyName + "_" + Year.ToString() + "\\EFatura\\SATIS\\" + EInvoiceNo + ".pdf";

                                if (File.Exists(Path))
                                    Process.Start(Path);
                                else
                                    XtraMessageBox.Show("Satış E-Fatura Dosyası Bulunamadı.", "HATA", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                            };
                            e.Menu.Items.Add(item1);
                        }
                        #endregion

                        #region Contextten Ilgiliyil belgeleri getirmesi icin eklenmistir.
                        e.Menu.Items.Add
                        (
                            new DevExpress.Utils.Menu.DXMenuItem("Önceki Yıl Cari Hesap Ekstresi", (subsender, sube) => uf.GALDATRA_CurrentExtract(subsender, sube, Current, true))
                        );
                        #endregion
                    }
                }
            }
        }

        /// <summary>
        /// Closes the current document first, so any row without a usable invoice leaves the viewer
        /// empty. Only rows with module code "STOK70" and an e-invoice number are loaded, from the
        /// same yearly folder path the context menu uses. A locked file is reported in a message
        /// and not loaded.
        /// </summary>
        private void gvGALDATRA_CustomerBalanceAging_Detail_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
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
                        DateTime dt2 = Convert.ToDateTime(view.GetRowCellValue(e.FocusedRowHandle, "İşlem Tarihi"));
                        int Year = dt2.Year;

                        string Path = Login.CurrentCompany.ERP.ApplicationPath + "\\_" + Login.CurrentCompany.CompanyName + "_" + Year.ToString() + "\\EFatura\\SATIS\\" + EInvoiceNo + ".pdf";

                        if (File.Exists(Path))
                        {
                            if (!uf.IsFileLocked(new FileInfo(Path)))
                            {
                                using (FileStream stream = new FileStream(Path, FileMode.Open, FileAccess.Read))
                                {
                                    // With DetachStreamAfterLoadComplete set, the viewer does not
                                    // hold on to the stream once loading ends. The using block can
                                    // then close the file while the document stays displayed.
                                    pvDocument.DetachStreamAfterLoadComplete = true;
                                    pvDocument.LoadDocument(stream);
                                    pvDocument.Refresh();
                                    //4 --> Zoom otomatik ayarlansin diye
                                    pvDocument.ZoomMode = DevExpress.XtraPdfViewer.PdfZoomMode.FitToVisible;

                                    stream.Dispose();
                                }
                            }
                            else
                                XtraMessageBox.Show(Path + " Yolundaki Dosya Başka Bir Kullanıcı Tarafından Kullanılıyor.");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens the focused detail row's invoice in the system's default PDF program. The path is
        /// rebuilt from the grid row rather than taken from the viewer, and the same STOK70,
        /// e-invoice and lock checks apply as when loading into the viewer.
        /// </summary>
        private void pvDocument_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            GridView view = gvGALDATRA_CustomerBalanceAgingCurrency_Detail;

            if (view.FocusedRowHandle > -1 && view.GetRowCellValue(view.FocusedRowHandle, "Modül Kodu").ToString() == "STOK70")
            {
                if (view.GetRowCellValue(view.FocusedRowHandle, "E-Fatura No") != DBNull.Value)
                {
                    string EInvoiceNo = view.GetRowCellValue(view.FocusedRowHandle, "E-Fatura No").ToString();
                    DateTime dt2 = Convert.ToDateTime(view.GetRowCellValue(view.FocusedRowHandle, "İşlem Tarihi"));
                    int Year = dt2.Year;

                    string Path = Login.CurrentCompany.ERP.ApplicationPath + "\\_" + Login.CurrentCompany.CompanyName + "_" + Year.ToString() + "\\EFatura\\SATIS\\" + EInvoiceNo + ".pdf";

                    if (File.Exists(Path))
                    {
                        if (!uf.IsFileLocked(new FileInfo(Path)))
                        {
                                Process.Start(Path);
                        }
                        else
                            XtraMessageBox.Show(Path + " Yolundaki Dosya Başka Bir Kullanıcı Tarafından Kullanılıyor.");
                    }
                }
            }
        }

        /// <summary>
        /// Creates a new "Dosyayı Aç" item each time the viewer's menu opens. Passing true to Add
        /// starts a new group for it, which separates it from the viewer's own items.
        /// </summary>
        private void pvDocument_PopupMenuShowing(object sender, DevExpress.XtraPdfViewer.PdfPopupMenuShowingEventArgs e)
        {
            BarButtonItem item2 = new BarButtonItem();
            item2.Caption = "Dosyayı Aç";

            // Reads the focused detail row when the item is clicked, not when the menu was built.
            // It opens the file only if it exists and is not locked.
            item2.ItemClick += (o, args) =>
            {
                GridView view = gvGALDATRA_CustomerBalanceAgingCurrency_Detail;

                if (view.FocusedRowHandle > -1 && view.GetRowCellValue(view.FocusedRowHandle, "Modül Kodu").ToString() == "STOK70")
                {
                    if (view.GetRowCellValue(view.FocusedRowHandle, "E-Fatura No") != DBNull.Value)
                    {
                        string EInvoiceNo = view.GetRowCellValue(view.FocusedRowHandle, "E-Fatura No").ToString();
                        DateTime dt2 = Convert.ToDateTime(view.GetRowCellValue(view.FocusedRowHandle, "İşlem Tarihi"));
                        int Year = dt2.Year;

                        string Path = Login.CurrentCompany.ERP.ApplicationPath + "\\_" + Login.CurrentCompany.CompanyName + "_" + Year.ToString() + "\\EFatura\\SATIS\\" + EInvoiceNo + ".pdf";

                        if (File.Exists(Path))
                        {
                            if (!uf.IsFileLocked(new FileInfo(Path)))
                            {
                                Process.Start(Path);
                            }
                            else
                                XtraMessageBox.Show(Path + " Yolundaki Dosya Başka Bir Kullanıcı Tarafından Kullanılıyor.");
                        }
                    }
                }
            };

            e.ItemLinks.Add(item2, true);
        }
    }
}
