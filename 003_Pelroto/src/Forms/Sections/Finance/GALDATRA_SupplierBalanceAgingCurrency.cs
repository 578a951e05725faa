/*
 * Builds a supplier aging report. The constructor fills the account-range, currency and
 * report-type lookups. The filter button runs one database call and splits the returned DataSet:
 * even-indexed tables go to the main grid and odd-indexed tables go to the detail grid, and the
 * main grid's period columns get captions computed from the chosen date. Focusing a main row
 * filters the detail grid, through its hidden auto-filter row, to that row's account code.
 * Focusing a detail row with module code STOK74 loads its PDF into the viewer, and the viewer's
 * double-click and context menu open the same file outside the form.
 */
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPdfViewer;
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
    public partial class GALDATRA_SupplierBalanceAgingCurrency : CustomXtraForm
    {
        /// <summary>
        /// F1 with no modifier opens a Help dialog built from the form's Name. The key is still
        /// handed to the base class afterwards, so normal dialog-key handling runs whether or not
        /// help was shown.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // ModifierKeys is read as a static property, so Ctrl+F1 or Shift+F1 never open help.
            if (ModifierKeys == Keys.None)
            {
                if (keyData == Keys.F1)
                {
                    Help help = new Help(Name);
                    help.ShowDialog();
                }
            }
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// dbt runs the queries and uf supplies the grid and lookup helpers. dtMain and dtDetail
        /// hold the last filter result; each run replaces them with new tables instead of clearing
        /// them.
        /// </summary>
        DBTasks dbt = new DBTasks();
        UsefulFunctions uf = new UsefulFunctions();
        DataTable dtMain = new DataTable();
        DataTable dtDetail = new DataTable();

        /// <summary>
        /// All lookups are filled here, before the user can press the filter button, and the date
        /// defaults to the current moment.
        /// </summary>
        public GALDATRA_SupplierBalanceAgingCurrency()
        {
            InitializeComponent();
            deDate.EditValue = DateTime.Now;
            glueCurrent1.Properties.DataSource = null;
            // Select compares the codes as strings, so it keeps those that sort after "320" and
            // before "321": "320.01" and "3201" pass, while "320" itself and "321" do not.
            // CopyToDataTable throws InvalidOperationException when no row matches, so at least
            // one such account must exist for the form to open.
            glueCurrent1.Properties.DataSource = dbt.List_GetCurrentList().Select("[Cari Hesap Kodu] > '320' and [Cari Hesap Kodu] < '321'").CopyToDataTable();
            uf.PrepareGridLookUpEdit(glueCurrent1, "Cari Hesap Kodu", "Cari Hesap Kodu");

            glueCurrent2.Properties.DataSource = null;
            // The end of the range gets its own query and its own copied table, so the two lookups
            // do not share a data source.
            glueCurrent2.Properties.DataSource = dbt.List_GetCurrentList().Select("[Cari Hesap Kodu] > '320' and [Cari Hesap Kodu] < '321'").CopyToDataTable();
            uf.PrepareGridLookUpEdit(glueCurrent2, "Cari Hesap Kodu", "Cari Hesap Kodu");

            glueCurrency.Properties.DataSource = null;
            glueCurrency.Properties.DataSource = dbt.List_GetCurrencyList();
            uf.PrepareGridLookUpEdit(glueCurrency, "Para Birimi", "Para Birimi");
            // "TL" is preselected here, and btnFilter_Click also falls back to "TL" when the
            // editor value is null.
            glueCurrency.EditValue = "TL";

            // The two report-type strings must match the literals that btnFilter_Click compares
            // against to choose a caption scheme. The same string is also passed to the query
            // unchanged.
            DataTable dt = new DataTable();
            dt.Columns.Add("Kod");
            dt.Rows.Add(new object[] { "Haftalık" });
            dt.Rows.Add(new object[] { "Aylık" });

            glueReportType.Properties.DataSource = null;
            glueReportType.Properties.DataSource = dt;
            uf.PrepareGridLookUpEdit(glueReportType, "Kod", "Kod");
            // Monthly is the default report type.
            glueReportType.EditValue = "Aylık";
        }

        /// <summary>
        /// Validates the report type, shows an overlay, queries, splits the result into the two
        /// tables, binds both grids, labels the period columns and formats the numeric columns. It
        /// ends by refocusing so the detail filter and PDF follow the first main row.
        /// </summary>
        private void btnFilter_Click(object sender, EventArgs e)
        {
            string ReportType = "";
            if (glueReportType.EditValue != null) ReportType = Convert.ToString(glueReportType.EditValue).ToString();
            // An empty report type returns before the overlay is shown, so there is nothing to
            // close on that path.
            if (string.IsNullOrWhiteSpace(ReportType))
            {
                XtraMessageBox.Show("Rapor Türü Seçin.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The overlay is opened outside the try block, and the finally block closes it even
            // when the query or the binding throws.
            IOverlaySplashScreenHandle handle = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions { BackColor = System.Drawing.Color.Black });
            try
            {

            string currDate = "";
            string currentFirst = "";
            string currentLast = "";
            string currency = "TL";
            // The date is formatted with dashes and the dashes are then replaced by slashes. In a
            // custom format string "/" stands for the culture's date separator, so this gives a
            // literal yyyy/MM/dd in every culture.
            if (deDate.EditValue != null) currDate = Convert.ToDateTime(deDate.EditValue).ToString("yyyy-MM-dd").Replace("-", "/");
            if (glueCurrent1.EditValue != null) currentFirst = Convert.ToString(glueCurrent1.EditValue).ToString();
            if (glueCurrent2.EditValue != null) currentLast = Convert.ToString(glueCurrent2.EditValue).ToString();
            if (glueCurrency.EditValue != null) currency = Convert.ToString(glueCurrency.EditValue).ToString();

            // An unset date falls back to today, and an unset end account becomes "ZZZ". An empty
            // range therefore reaches the query as "" up to "ZZZ".
            if (currDate == "") currDate = DateTime.Now.ToString("yyyy-MM-dd").Replace("-", "/");
            if (currentLast == "") currentLast = "ZZZ";

            DataSet ds = dbt.Finance_GALDATRA_SuppliersBalanceAgingCurrency(currentFirst, currentLast, currency, currDate, ReportType, false);

            dtMain = new DataTable();
            dtDetail = new DataTable();
            // Tables alternate between main and detail: with four tables, 0 and 2 are merged into
            // dtMain and 1 and 3 into dtDetail. Merge appends rows and adds any missing columns by
            // name. An empty DataSet leaves both tables without columns.
            for (int i = 0; i < ds.Tables.Count; i++)
            {
                if (i % 2 == 0)
                {
                    dtMain.Merge(ds.Tables[i]);
                }
                else
                {
                    dtDetail.Merge(ds.Tables[i]);
                }
            }

            // Captions use a DateTime rather than the slash string built for the query. It falls
            // back to the current moment when the editor is empty.
            DateTime CurrDate = DateTime.Now;
            if (deDate.EditValue != null) CurrDate = Convert.ToDateTime(deDate.EditValue);
            // Unbinding and clearing the columns before rebinding makes the grid build its columns
            // from the new table. Columns from an earlier result therefore do not linger.
            gcGALDATRA_SupplierBalanceAgingCurrency.DataSource = null;
            gvGALDATRA_SupplierBalanceAgingCurrency.Columns.Clear();
            gcGALDATRA_SupplierBalanceAgingCurrency.DataSource = dtMain;

            // Captions are set for BAKIYE and DONEM0 through DONEM8, so every main table from the
            // query must carry all ten columns.
            int PeriodCount = 8;
            if (dtMain != null)
            {
                if (dtMain.Rows.Count > 0)
                {
                    // Weekly captions: BAKIYE runs from 1 January of the date's year to the day
                    // before the date, and DONEM0 covers the date through date+6. DONEMi covers
                    // date+7i through date+7i+6, so DONEM3 spans days 21 to 27 after the date.
                    // DONEM8 starts at day 56 and has no end.
                    if (ReportType == "Haftalık")
                    {
                        gvGALDATRA_SupplierBalanceAgingCurrency.Columns["BAKIYE"].Caption = "-1. Hafta" + " [" + new DateTime(CurrDate.Year, 1, 1).ToString("dd-MM-yyyy") + " - " + CurrDate.AddDays(-1).ToString("dd-MM-yyyy") + "]";
                        gvGALDATRA_SupplierBalanceAgingCurrency.Columns["DONEM0"].Caption = "Başlangıç" + " [" + CurrDate.ToString("dd-MM-yyyy") + " - " + CurrDate.AddDays(6).ToString("dd-MM-yyyy") + "]";
                        for (int i = 1; i < PeriodCount; i++)
                        {
                            gvGALDATRA_SupplierBalanceAgingCurrency.Columns["DONEM" + i.ToString()].Caption = "+" + i.ToString() + ". Hafta" + " [" + CurrDate.AddDays(i * 7).ToString("dd-MM-yyyy") + " - " + CurrDate.AddDays((i * 7) + 6).ToString("dd-MM-yyyy") + "]";
                        }
                        gvGALDATRA_SupplierBalanceAgingCurrency.Columns["DONEM" + PeriodCount.ToString()].Caption = "+" + PeriodCount.ToString() + ". Hafta" + " [" + CurrDate.AddDays(PeriodCount * 7).ToString("dd-MM-yyyy") + " - ∞" + "]";
                    }

                    // Monthly captions: BAKIYE is the past balance, and DONEM0 runs from the date
                    // to the month's last day. DONEM1 to DONEM7 show the year and Turkish month
                    // name of each following month, and DONEM8 covers everything after.
                    if (ReportType == "Aylık")
                    {
                        gvGALDATRA_SupplierBalanceAgingCurrency.Columns["BAKIYE"].Caption = "Geçmiş Bakiye";
                        // DaysInMonth supplies the month's last day, for example 29 for February
                        // in a leap year.
                        gvGALDATRA_SupplierBalanceAgingCurrency.Columns["DONEM0"].Caption = CurrDate.Year.ToString() + " - " + CurrDate.ToString("MMMM", new CultureInfo("tr-TR")) + "\n[" + CurrDate.ToString("dd-MM-yyyy") + " - " + new DateTime(CurrDate.Year, CurrDate.Month, DateTime.DaysInMonth(CurrDate.Year, CurrDate.Month)).ToString("dd-MM-yyyy") + "]";
                        for (int i = 1; i < PeriodCount; i++)
                        {
                            // AddMonths clamps to the end of a shorter month: the 31st plus one
                            // month can land on the 30th. Only the year and month name are shown,
                            // so the caption is unaffected.
                            gvGALDATRA_SupplierBalanceAgingCurrency.Columns["DONEM" + i.ToString()].Caption = CurrDate.AddMonths(i).Year.ToString() + " - " + CurrDate.AddMonths(i).ToString("MMMM", new CultureInfo("tr-TR"));
                        }
                        gvGALDATRA_SupplierBalanceAgingCurrency.Columns["DONEM" + PeriodCount.ToString()].Caption = "Sonrası";
                    }

                    uf.PrepareGrid(Login.CurrentUser, gcGALDATRA_SupplierBalanceAgingCurrency);
                    gvGALDATRA_SupplierBalanceAgingCurrency.OptionsView.ShowFooter = true;

                    if (gvGALDATRA_SupplierBalanceAgingCurrency.DataRowCount > 0)
                    {
                        for (int i = 0; i < gvGALDATRA_SupplierBalanceAgingCurrency.Columns.Count; i++)
                        {
                            // Only columns whose type is exactly System.Double get the n2 format
                            // and a Sum footer; decimal or integer columns are left as they are.
                            // n2 shows two decimals with group separators.
                            if (gvGALDATRA_SupplierBalanceAgingCurrency.Columns[i].ColumnType.ToString() == "System.Double")
                            {
                                uf.NumericColumn(gvGALDATRA_SupplierBalanceAgingCurrency, gvGALDATRA_SupplierBalanceAgingCurrency.Columns[i].FieldName, "{0:n2}");
                                uf.NumericColumnSummary(gvGALDATRA_SupplierBalanceAgingCurrency, gvGALDATRA_SupplierBalanceAgingCurrency.Columns[i].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                            }
                        }
                    }
                }
            }

            // The detail grid is rebound the same way as the main grid, so its columns come from
            // the new dtDetail.
            gcGALDATRA_SupplierBalanceAgingCurrency_Detail.DataSource = null;
            gvGALDATRA_SupplierBalanceAgingCurrency_Detail.Columns.Clear();
            gcGALDATRA_SupplierBalanceAgingCurrency_Detail.DataSource = dtDetail;
            if (dtDetail != null)
            {
                // A detail table with no columns skips hiding and formatting, since those steps
                // look columns up by name.
                if (dtDetail.Columns.Count > 0)
                {
                    // These columns are hidden but stay in the data, because the auto-filter and
                    // the handlers read them by field name.
                    gvGALDATRA_SupplierBalanceAgingCurrency_Detail.Columns["Modül Kodu"].Visible = false;
                    gvGALDATRA_SupplierBalanceAgingCurrency_Detail.Columns["Cari Hesap Kodu"].Visible = false;
                    gvGALDATRA_SupplierBalanceAgingCurrency_Detail.Columns["Cari Hesap Adı"].Visible = false;

                    gvGALDATRA_SupplierBalanceAgingCurrency_Detail.OptionsView.ShowFooter = true;

                    if (gvGALDATRA_SupplierBalanceAgingCurrency_Detail.DataRowCount > 0)
                    {
                        for (int i = 0; i < gvGALDATRA_SupplierBalanceAgingCurrency_Detail.Columns.Count; i++)
                        {
                            if (gvGALDATRA_SupplierBalanceAgingCurrency_Detail.Columns[i].ColumnType.ToString() == "System.Double")
                            {
                                uf.NumericColumn(gvGALDATRA_SupplierBalanceAgingCurrency_Detail, gvGALDATRA_SupplierBalanceAgingCurrency_Detail.Columns[i].FieldName, "{0:n2}");
                                uf.NumericColumnSummary(gvGALDATRA_SupplierBalanceAgingCurrency_Detail, gvGALDATRA_SupplierBalanceAgingCurrency_Detail.Columns[i].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                            }
                        }
                    }

                    // "Fark (gün)" is shown without decimals. Its footer is a Custom summary, so
                    // the value comes from the CustomSummaryCalculate handler below, prefixed "Ort
                    // :".
                    uf.NumericColumn(gvGALDATRA_SupplierBalanceAgingCurrency_Detail, "Fark (gün)", "{0:n0}");
                    uf.NumericColumnSummary(gvGALDATRA_SupplierBalanceAgingCurrency_Detail, "Fark (gün)", "Ort : {0:n0}", DevExpress.Data.SummaryItemType.Custom);
                }

                uf.PrepareGrid(Login.CurrentUser, gcGALDATRA_SupplierBalanceAgingCurrency_Detail);
                
                // Equals makes the filter row match the account code exactly, so a value of 320.01
                // does not also show 320.011.
                gvGALDATRA_SupplierBalanceAgingCurrency_Detail.Columns["Cari Hesap Kodu"].OptionsFilter.AutoFilterCondition = AutoFilterCondition.Equals;
                // The auto-filter row is hidden from the user, but values set into it by code
                // still filter the detail rows.
                gvGALDATRA_SupplierBalanceAgingCurrency_Detail.OptionsView.ShowAutoFilterRow = false;
                gvGALDATRA_SupplierBalanceAgingCurrency_Detail.ViewCaption = "";
                gvGALDATRA_SupplierBalanceAgingCurrency_Detail.OptionsView.ShowViewCaption = false;
                gvGALDATRA_SupplierBalanceAgingCurrency_Detail.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
                // A single space is the placeholder filter used until a main row supplies a real
                // account code.
                gvGALDATRA_SupplierBalanceAgingCurrency_Detail.SetRowCellValue(GridControl.AutoFilterRowHandle, "Cari Hesap Kodu", " ");
                // Moving focus to the filter row first and then to row 0 guarantees a focus
                // change, so the detail handler runs and loads the PDF even if row 0 was already
                // focused.
                gvGALDATRA_SupplierBalanceAgingCurrency_Detail.FocusedRowHandle = GridControl.AutoFilterRowHandle;
                if (gvGALDATRA_SupplierBalanceAgingCurrency_Detail.DataRowCount > 0) gvGALDATRA_SupplierBalanceAgingCurrency_Detail.FocusedRowHandle = 0;
                // The first main row is focused again now that the detail grid is bound, so the main
                // grid's handler filters the details to it.
                gvGALDATRA_SupplierBalanceAgingCurrency.FocusedRowHandle = GridControl.InvalidRowHandle;
                // For an empty result the main grid is left with no focused data row, and the
                // detail filter keeps the placeholder.
                if (gvGALDATRA_SupplierBalanceAgingCurrency.DataRowCount > 0) gvGALDATRA_SupplierBalanceAgingCurrency.FocusedRowHandle = 0;
            }

            }
            finally
            {
                // Runs on every path out of the try block, including exceptions from the query or
                // the binding.
                SplashScreenManager.CloseOverlayForm(handle);
            }
        }

        /// <summary>
        /// Adds the account statement, account card and previous-year statement items to a data
        /// row's context menu. The account code is read when the menu opens, so each item acts on
        /// the row that was focused at that moment.
        /// </summary>
        private void gvGALDATRA_SupplierBalanceAgingCurrency_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.HitInfo.InRow)
            {
                if (e.MenuType == GridMenuType.Row)
                {
                    if (view.FocusedRowHandle > -1)
                    {
                        string Current = view.GetRowCellValue(view.FocusedRowHandle, "Cari Hesap Kodu").ToString();

                        // The last argument selects the current statement (false) or the item
                        // labelled as previous year (true, at 662).
                        e.Menu.Items.Add(new DXMenuItem("Cari Ekstre", (subsender, sube) => uf.GALDATRA_CurrentExtract(subsender, sube, Current, false)));
                        e.Menu.Items.Add(new DXMenuItem("Cari Hesap Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Cari Hesap Kodu", "CARI00", "\\\\203.0.113.10\\d7000\\d7s\\WX\\D7APRUN.exe", "GALDATRA", DBTasks.ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DXMenuItem("Önceki Yıl Cari Hesap Ekstresi", (subsender, sube) => uf.GALDATRA_CurrentExtract(subsender, sube, Current, true)));
                    }
                }
            }
        }

        /// <summary>
        /// Computes the footer of "Fark (gün)" as an amount-weighted average. For rows (10 days,
        /// 100) and (30 days, 300), the weighted sum is 1000 + 9000 = 10000 and the amount total is
        /// 400, giving 25. Rows with no day value still add their amount to the denominator. A zero
        /// amount total yields 0.
        /// </summary>
        private void gvGALDATRA_SupplierBalanceAgingCurrency_Detail_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            string[] columnNames = { "Fark (gün)" };
            if (columnNames.Contains((e.Item as GridSummaryItem).FieldName))
            {
                // Setting TotalValueReady on the first call tells the grid the value is final. The
                // whole average is then computed in one pass over the table instead of row by row.
                e.TotalValueReady = true;
                GridView view = sender as GridView;
                int result = 0;
                if (view.DataRowCount > 0)
                {
                    DataTable dataSource = uf.GetDataTable(view);
                    double ResultFirst = 0;
                    double ResultLast = 0;
                    foreach (DataRow dr in dataSource.Rows)
                    {
                        if (dr["Fark (gün)"] != DBNull.Value && dr["Tutar"] != DBNull.Value)
                        {
                            ResultFirst += Convert.ToDouble(dr["Fark (gün)"]) * Convert.ToDouble(dr["Tutar"]);
                        }
                        if (dr["Tutar"] != DBNull.Value)
                        {
                            ResultLast += Convert.ToDouble(dr["Tutar"]);
                        }
                    }
                    if (ResultLast != 0)
                    {
                        // Convert.ToInt32 rounds to the nearest integer, sending a midpoint to the
                        // even neighbour: 2.5 becomes 2 and 3.5 becomes 4.
                        result = Convert.ToInt32(ResultFirst / ResultLast);
                    }
                }
                e.TotalValue = result;
                e.TotalValueReady = true;
            }
        }

        /// <summary>
        /// Resets the detail grid to the placeholder filter, clears its caption and closes the PDF
        /// before anything else. A non-data row therefore leaves the detail grid and the viewer
        /// empty.
        /// </summary>
        private void gvGALDATRA_SupplierBalanceAgingCurrency_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            gvGALDATRA_SupplierBalanceAgingCurrency_Detail.SetRowCellValue(GridControl.AutoFilterRowHandle, "Cari Hesap Kodu", " ");
            gvGALDATRA_SupplierBalanceAgingCurrency_Detail.ViewCaption = "";
            gvGALDATRA_SupplierBalanceAgingCurrency_Detail.OptionsView.ShowViewCaption = false;
            // Parking the detail focus on the filter row makes the later move to row 0 a real
            // change, which raises the detail handler and reloads the PDF.
            gvGALDATRA_SupplierBalanceAgingCurrency_Detail.FocusedRowHandle = GridControl.AutoFilterRowHandle;

            pvDocument.CloseDocument();
            pvDocument.Refresh();

            GridView view = sender as GridView;
            // Negative handles are group, filter or invalid rows, which carry no account code.
            if (e.FocusedRowHandle > -1)
            {
                if (view.FocusedRowHandle > -1)
                {
                    string Current = "";
                    string CurrentName = "";
                    if (view.GetRowCellValue(view.FocusedRowHandle, "Cari Hesap Kodu") != DBNull.Value) Current = view.GetRowCellValue(view.FocusedRowHandle, "Cari Hesap Kodu").ToString();
                    if (view.GetRowCellValue(view.FocusedRowHandle, "Cari Hesap Adı") != DBNull.Value) CurrentName = view.GetRowCellValue(view.FocusedRowHandle, "Cari Hesap Adı").ToString();

                    gvGALDATRA_SupplierBalanceAgingCurrency_Detail.ViewCaption = Current + " - " + CurrentName;
                    gvGALDATRA_SupplierBalanceAgingCurrency_Detail.OptionsView.ShowViewCaption = true;

                    // With an empty code the filter keeps the single-space placeholder and the
                    // caption reads " - " plus the name.
                    if (!string.IsNullOrWhiteSpace(Current))
                    {
                        gvGALDATRA_SupplierBalanceAgingCurrency_Detail.SetRowCellValue(GridControl.AutoFilterRowHandle, "Cari Hesap Kodu", Current);
                        if (gvGALDATRA_SupplierBalanceAgingCurrency_Detail.DataRowCount > 0) gvGALDATRA_SupplierBalanceAgingCurrency_Detail.FocusedRowHandle = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Builds the detail row's context menu from values read when the menu opens: account,
        /// module, document number, transaction year and e-invoice number. The transaction date
        /// must be present, because converting DBNull to DateTime throws.
        /// </summary>
        private void gvGALDATRA_SupplierBalanceAgingCurrency_Detail_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.HitInfo.InRow)
            {
                if (e.MenuType == GridMenuType.Row)
                {
                    if (view.FocusedRowHandle > -1)
                    {
                        // Stock stays empty, so the order and transaction items receive only the
                        // account code.
                        string Stock = "";
                        string Current = view.GetRowCellValue(view.FocusedRowHandle, "Cari Hesap Kodu").ToString();
                        string Module = view.GetRowCellValue(view.FocusedRowHandle, "Modül Kodu").ToString();
                        string DocNo = view.GetRowCellValue(view.FocusedRowHandle, "Belge No").ToString();
                        string EInvoiceNo = "";
                        int Year = Convert.ToDateTime(view.GetRowCellValue(view.FocusedRowHandle, "İşlem Tarihi")).Year;
                        if (view.GetRowCellValue(view.FocusedRowHandle, "E-Fatura No") != DBNull.Value) EInvoiceNo = view.GetRowCellValue(view.FocusedRowHandle, "E-Fatura No").ToString();

                        e.Menu.Items.Add(new DXMenuItem("Belgeyi Aç", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Belge No", Module, Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DXMenuItem("Cari Hesap Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, Current, "CARI00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DXMenuItem("Cari Ekstre", (subsender, sube) => uf.GALDATRA_CurrentExtract(subsender, sube, Current, false)));
                        e.Menu.Items.Add(new DXMenuItem("Satış Siparişleri", (subsender, sube) => uf.GALDATRA_SalesOrders(subsender, sube, Current, Stock)));
                        e.Menu.Items.Add(new DXMenuItem("Satınalma Siparişleri", (subsender, sube) => uf.GALDATRA_PurchaseOrders(subsender, sube, Current, Stock)));
                        e.Menu.Items.Add(new DXMenuItem("Kontakt Kartları", (subsender, sube) => uf.GALDATRA_ContactCards(subsender, sube, Current, Current, null, null)));
                        e.Menu.Items.Add(new DXMenuItem("Satış Hareketleri", (subsender, sube) => uf.GALDATRA_SalesTransactions(subsender, sube, Current, Stock)));
                        e.Menu.Items.Add(new DXMenuItem("Satınalma Hareketleri", (subsender, sube) => uf.GALDATRA_PurchaseTransactions(subsender, sube, Current, Stock)));
                        e.Menu.Items.Add(new DXMenuItem("Önceki Yıl Cari Hesap Ekstresi", (subsender, sube) => uf.GALDATRA_CurrentExtract(subsender, sube, Current, true)));
                        // The e-invoice item is added only when the row has an e-invoice number.
                        // Its file path is resolved again on every click, and a missing file shows
                        // an error instead of starting a process.
                        if (!string.IsNullOrWhiteSpace(EInvoiceNo))
                        {
                            DXMenuItem menuItemEInvoice = new DXMenuItem();
                            menuItemEInvoice.Caption = "Satış E-Fatura Dosyasını Aç";
                            menuItemEInvoice.Click += (o, args) =>
                            {
                                string Path = Login.CurrentCompany.ERP.ApplicationPath + "\\_" + Login.CurrentCompany.CompanyName + "_" + Year.ToString() + "\\EFatura\\Alis\\pdf\\" + EInvoiceNo + ".pdf";
                                if (File.Exists(Path)) Process.Start(Path);
                                else XtraMessageBox.Show("Satış E-Fatura Dosyası Bulunamadı.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            };
                            e.Menu.Items.Add(menuItemEInvoice);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Closes any shown PDF first, so moving to a row without a document leaves the viewer
        /// empty. A file is loaded only for a STOK74 row whose e-invoice number is set, whose file
        /// exists and whose file is not locked.
        /// </summary>
        private void gvGALDATRA_SupplierBalanceAgingCurrency_Detail_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            GridView view = sender as GridView;

            pvDocument.CloseDocument();
            if (e.FocusedRowHandle > -1)
            {
                if (view.GetRowCellValue(e.FocusedRowHandle, "Modül Kodu").ToString() == "STOK74")
                {
                    if (view.GetRowCellValue(e.FocusedRowHandle, "E-Fatura No") != DBNull.Value)
                    {
                        string EInvoiceNo = view.GetRowCellValue(e.FocusedRowHandle, "E-Fatura No").ToString();
                        int Year = Convert.ToDateTime(view.GetRowCellValue(e.FocusedRowHandle, "İşlem Tarihi")).Year;
                        string FilePath = Login.CurrentCompany.ERP.ApplicationPath + "\\_" + Login.CurrentCompany.CompanyName + "_" + Year.ToString() + "\\EFatura\\Alis\\pdf\\" + EInvoiceNo + ".pdf";
                        if (File.Exists(FilePath))
                        {
                            if (!uf.IsFileLocked(new FileInfo(FilePath)))
                            {
                                using (FileStream fs = new FileStream(FilePath, FileMode.Open, FileAccess.Read))
                                {
                                    // DetachStreamAfterLoadComplete must be set before
                                    // LoadDocument; it lets the viewer release the stream once
                                    // loading ends, so disposing it at the end of the using block
                                    // does not break the shown document.
                                    pvDocument.DetachStreamAfterLoadComplete = true;
                                    pvDocument.LoadDocument(fs);
                                    pvDocument.Refresh();
                                    // Zoom is applied after the document is loaded so it fits the
                                    // current page width.
                                    pvDocument.ZoomMode = PdfZoomMode.FitToWidth;
                                    fs.Dispose();
                                }
                            }
                            else XtraMessageBox.Show(FilePath + " Yolundaki Dosya Başka Bir Kullanıcı Tarafından Kullanılıyor.");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens the PDF shown in the viewer with the system's default program. It reads the detail
        /// grid's focused row rather than anything from the viewer, so it uses the same checks and
        /// path as the focus handler.
        /// </summary>
        private void pvDocument_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            GridView view = gvGALDATRA_SupplierBalanceAgingCurrency_Detail;
            // Convert.ToString turns a null cell into "", so a missing module code simply fails
            // the comparison.
            if (Convert.ToString(view.GetRowCellValue(view.FocusedRowHandle, "Modül Kodu")) == "STOK74")
            {
                if (view.GetRowCellValue(view.FocusedRowHandle, "E-Fatura No") != DBNull.Value)
                {
                    string EInvoiceNo = view.GetRowCellValue(view.FocusedRowHandle, "E-Fatura No").ToString();
                    int Year = Convert.ToDateTime(view.GetRowCellValue(view.FocusedRowHandle, "İşlem Tarihi")).Year;
                    string FilePath = Login.CurrentCompany.ERP.ApplicationPath + "\\_" + Login.CurrentCompany.CompanyName + "_" + Year.ToString() + "\\EFatura\\Alis\\pdf\\" + EInvoiceNo + ".pdf";
                    if (File.Exists(FilePath))
                    {
                        if (!uf.IsFileLocked(new FileInfo(FilePath)))
                        {
                            Process.Start(FilePath);
                        }
                        else XtraMessageBox.Show(FilePath + " Yolundaki Dosya Başka Bir Kullanıcı Tarafından Kullanılıyor.");
                    }
                }
            }
        }

        /// <summary>
        /// Adds an open-file item to the viewer's context menu each time the menu shows. The file
        /// path is resolved from the focused detail row when the item is clicked, not when the menu
        /// opens.
        /// </summary>
        private void pvDocument_PopupMenuShowing(object sender, PdfPopupMenuShowingEventArgs e)
        {
            BarButtonItem btn = new BarButtonItem();
            btn.Caption = "Dosyayı Aç";
            btn.ItemClick += (o, args) =>
            {
                GridView view = gvGALDATRA_SupplierBalanceAgingCurrency_Detail;
                if (Convert.ToString(view.GetRowCellValue(view.FocusedRowHandle, "Modül Kodu")) == "STOK74")
                {
                    if (view.GetRowCellValue(view.FocusedRowHandle, "E-Fatura No") != DBNull.Value)
                    {
                        string EInvoiceNo = view.GetRowCellValue(view.FocusedRowHandle, "E-Fatura No").ToString();
                        int Year = Convert.ToDateTime(view.GetRowCellValue(view.FocusedRowHandle, "İşlem Tarihi")).Year;
                        string FilePath = Login.CurrentCompany.ERP.ApplicationPath + "\\_" + Login.CurrentCompany.CompanyName + "_" + Year.ToString() + "\\EFatura\\Alis\\pdf\\" + EInvoiceNo + ".pdf";
                        if (File.Exists(FilePath))
                        {
                            if (!uf.IsFileLocked(new FileInfo(FilePath)))
                            {
                                Process.Start(FilePath);
                            }
                            else XtraMessageBox.Show(FilePath + " Yolundaki Dosya Başka Bir Kullanıcı Tarafından Kullanılıyor.");
                        }
                    }
                }
            };
            // Passing true starts a new group, so the item appears after a separator.
            e.ItemLinks.Add(btn, true);
        }

    }
}
