/*
 * Shows supplier balances for one currency, aged into weekly or monthly periods, together with a
 * per-supplier document grid and a PDF preview of the focused document's e-invoice. The
 * constructor fills the supplier, currency and report-type lookups. The filter button reads them,
 * asks the data layer for a data set, splits its tables between dtMain and dtDetail, and rebuilds
 * both grids with captions computed from the picked date. Focusing a main row filters the detail
 * grid through its auto-filter row value on "Cari Hesap Kodu", and focusing a detail row loads
 * that row's PDF into the viewer. The double-click handler and the viewer's context menu open the
 * same file outside the form, and all three build its path the same way.
 */
using DevExpress.Utils.Menu;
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
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Pelroto.Forms.Sections.Finance
{
    public partial class DIZAYN_SupplierBalanceAgingCurrency : Pelroto.Classes.CustomXtraForm
    {
        /// <summary>
        /// F1 pressed with no modifier keys opens the help dialog, keyed by the form's Name, as a
        /// modal window; the key is still handed to the base handling afterwards, so this override
        /// does not consume it.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (ModifierKeys == 0 && keyData == Keys.F1)
                new Help(Name).ShowDialog();
            return base.ProcessDialogKey(keyData);
        }
        private Pelroto.Classes.DBTasks dbt = new Pelroto.Classes.DBTasks();
        private Pelroto.Classes.UsefulFunctions uf = new Pelroto.Classes.UsefulFunctions();
        /// <summary>
        /// Both tables are replaced with new instances on every filter run, so no rows or columns
        /// carry over from an earlier query.
        /// </summary>
        private DataTable dtMain = new DataTable();
        private DataTable dtDetail = new DataTable();

        public DIZAYN_SupplierBalanceAgingCurrency()
        {
            InitializeComponent();

            // The default keeps the time of day, but later code only formats the date part, both
            // for the query string and for the column captions.
            deDate.EditValue = DateTime.Now;

            //Current
            glueCurrent1.Properties.DataSource = null;
            // DataTable.Select compares the code column as strings, so this keeps codes that sort
            // after "320" and before "321", such as "320.001", while "320" itself and "3210" fall
            // outside.
            glueCurrent1.Properties.DataSource = dbt.List_GetCurrentList().Select("[Cari Hesap Kodu] > '320' and [Cari Hesap Kodu] < '321'").CopyToDataTable();
            uf.PrepareGridLookUpEdit(glueCurrent1, dtValueColumn: "Cari Hesap Kodu", dtDisplayColumn: "Cari Hesap Kodu");

            //Current
            glueCurrent2.Properties.DataSource = null;
            // CopyToDataTable builds a new table, so the second supplier editor gets its own copy
            // of the same filtered list rather than sharing the first editor's data source.
            glueCurrent2.Properties.DataSource = dbt.List_GetCurrentList().Select("[Cari Hesap Kodu] > '320' and [Cari Hesap Kodu] < '321'").CopyToDataTable();
            uf.PrepareGridLookUpEdit(glueCurrent2, dtValueColumn: "Cari Hesap Kodu", dtDisplayColumn: "Cari Hesap Kodu");

            //Currency
            glueCurrency.Properties.DataSource = null;
            glueCurrency.Properties.DataSource = dbt.List_GetCurrencyList();
            uf.PrepareGridLookUpEdit(glueCurrency, dtValueColumn: "Para Birimi", dtDisplayColumn: "Para Birimi");
            // "TL" is preselected here, and the filter button also falls back to "TL" when this
            // editor's value is null.
            glueCurrency.EditValue = "TL";

            // The two report-type strings are compared literally in btnFilter_Click to choose the
            // caption layout and are also passed to the data layer, so any change to this text has
            // to be made in both places.
            DataTable dtRT = new DataTable();
            dtRT.Columns.Add("Kod");
            dtRT.Rows.Add("Haftalık");
            dtRT.Rows.Add("Aylık");
            glueReportType.Properties.DataSource = null;
            glueReportType.Properties.DataSource = dtRT;
            uf.PrepareGridLookUpEdit(glueReportType, dtValueColumn: "Kod", dtDisplayColumn: "Kod");
            glueReportType.EditValue = "Aylık";
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            string reportType = "";
            if (glueReportType.EditValue != null)
                reportType = Convert.ToString(glueReportType.EditValue).ToString();

            // The report type is checked before the overlay is shown, so an empty choice returns
            // early and leaves no overlay open.
            if (string.IsNullOrWhiteSpace(reportType))
            {
                XtraMessageBox.Show("Rapor Türü Seçin.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The overlay is closed in the finally block, so it goes away even if the query or the
            // grid setup throws.
            IOverlaySplashScreenHandle ssh = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions { BackColor = Color.Black });
            try
            {

            string Date = "";
            string CurrentFirst = "";
            string CurrentFinal = "";
            string Currency = "TL";

            if (deDate.EditValue != null)
                Date = Convert.ToDateTime(deDate.EditValue).ToString("yyyy-MM-dd").Replace("-", "/");

            if (glueCurrent1.EditValue != null)
                CurrentFirst = Convert.ToString(glueCurrent1.EditValue).ToString();

            if (glueCurrent2.EditValue != null)
                CurrentFinal = Convert.ToString(glueCurrent2.EditValue).ToString();

            if (glueCurrency.EditValue != null)
                Currency = Convert.ToString(glueCurrency.EditValue).ToString();

            if (Date == "") Date = DateTime.Now.ToString("yyyy-MM-dd").Replace("-", "/");
            // An empty last supplier becomes "ZZZ", while an empty first supplier stays an empty
            // string; both values go to the query as the first and last supplier.
            if (CurrentFinal == "") CurrentFinal = "ZZZ";

            // The arguments are passed in the order supplier first, supplier last, currency, date
            // string and the report-type text, and the final false is passed as it stands.
            DataSet ds = dbt.Finance_DIZAYN_SuppliersBalanceAgingCurrency(CurrentFirst, CurrentFinal, Currency, Date, reportType, false);

            dtMain = new DataTable();
            dtDetail = new DataTable();

            // Tables alternate between the two grids: even indexes go to dtMain and odd indexes to
            // dtDetail, so a set of four tables gives tables 0 and 2 to the main grid and 1 and 3
            // to the detail grid. Merge adds columns the target lacks, which is how each new,
            // empty table gets its schema.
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

            // Captions use the picked date, or the current date when none is picked, matching the
            // date the query received.
            DateTime currentDate = DateTime.Now;
            if (deDate.EditValue != null)
                currentDate = Convert.ToDateTime(deDate.EditValue);

            gcDIZAYN_SupplierBalanceAgingCurrency.DataSource = null;
            // Columns are cleared before rebinding so the view builds them again from the new
            // table's schema instead of keeping the set left by the previous run.
            gvDIZAYN_SupplierBalanceAgingCurrency.Columns.Clear();
            gcDIZAYN_SupplierBalanceAgingCurrency.DataSource = dtMain;

            // With periodSize 8 the main table must contain BAKIYE and DONEM0 through DONEM8; a
            // missing name makes Columns[...] return null, and setting its caption then throws.
            int periodSize = 8;
            if (dtMain != null)
            {
                if (dtMain.Rows.Count > 0)
                {
                    if (reportType == "Haftalık")
                    {
                        // In the weekly layout BAKIYE spans 1 January of the picked year up to the
                        // day before the picked date, and DONEM0 spans the picked date and the six
                        // days after it.
                        gvDIZAYN_SupplierBalanceAgingCurrency.Columns["BAKIYE"].Caption = "-1. Hafta [" + new DateTime(currentDate.Year, 1, 1).ToString("dd-MM-yyyy") + " - " + currentDate.AddDays(-1).ToString("dd-MM-yyyy") + "]";
                        gvDIZAYN_SupplierBalanceAgingCurrency.Columns["DONEM0"].Caption = "Başlangıç [" + currentDate.ToString("dd-MM-yyyy") + " - " + currentDate.AddDays(6).ToString("dd-MM-yyyy") + "]";
                        int i = 1;
                        for (i = 1; i < periodSize; i++)
                        {
                            // DONEMi covers days 7i through 7i+6 after the picked date; for i = 3
                            // that is days 21 through 27.
                            gvDIZAYN_SupplierBalanceAgingCurrency.Columns["DONEM" + i.ToString()].Caption = "+" + i.ToString() + ". Hafta [" + currentDate.AddDays(i * 7).ToString("dd-MM-yyyy") + " - " + currentDate.AddDays(i * 7 + 6).ToString("dd-MM-yyyy") + "]";
                        }
                        // The last column starts 56 days (8 × 7) after the picked date and has no
                        // end.
                        gvDIZAYN_SupplierBalanceAgingCurrency.Columns["DONEM" + periodSize.ToString()].Caption = "+" + periodSize.ToString() + ". Hafta [" + currentDate.AddDays(periodSize * 7).ToString("dd-MM-yyyy") + " - ∞]";
                    }
                    if (reportType == "Aylık")
                    {
                        gvDIZAYN_SupplierBalanceAgingCurrency.Columns["BAKIYE"].Caption = "Geçmiş Bakiye";
                        // DONEM0 runs from the picked date to the last day of its month, which
                        // DaysInMonth supplies. The caption puts the year and the Turkish month
                        // name on the first line and the date range on the second.
                        gvDIZAYN_SupplierBalanceAgingCurrency.Columns["DONEM0"].Caption = currentDate.Year.ToString() + " - " + currentDate.ToString("MMMM", new CultureInfo("tr-TR")) + "\n[" + currentDate.ToString("dd-MM-yyyy") + " - " + new DateTime(currentDate.Year, currentDate.Month, DateTime.DaysInMonth(currentDate.Year, currentDate.Month)).ToString("dd-MM-yyyy") + "]";
                        for (int i = 1; i < periodSize; i++)
                        {
                            // AddMonths can move the day to the end of a shorter month, but only
                            // the year and the month name are used, so these captions name the
                            // seven months that follow in order.
                            gvDIZAYN_SupplierBalanceAgingCurrency.Columns["DONEM" + i.ToString()].Caption = currentDate.AddMonths(i).Year.ToString() + " - " + currentDate.AddMonths(i).ToString("MMMM", new CultureInfo("tr-TR"));
                        }
                        // DONEM8 collects everything after those seven months.
                        gvDIZAYN_SupplierBalanceAgingCurrency.Columns["DONEM" + periodSize.ToString()].Caption = "Sonrası";
                    }

                    uf.PrepareGrid(currentUser: Login.CurrentUser, gridControl: gcDIZAYN_SupplierBalanceAgingCurrency);

                    gvDIZAYN_SupplierBalanceAgingCurrency.OptionsView.ShowFooter = true;

                    if (gvDIZAYN_SupplierBalanceAgingCurrency.DataRowCount > 0)
                    {
                        for (int i = 0; i < gvDIZAYN_SupplierBalanceAgingCurrency.Columns.Count; i++)
                        {
                            // Only columns whose type name is exactly System.Double get the
                            // two-decimal format and footer summary, and only when the grid has
                            // rows; decimal or integer columns are left as they are.
                            if (gvDIZAYN_SupplierBalanceAgingCurrency.Columns[i].ColumnType.ToString() == "System.Double")
                            {
                                uf.NumericColumn(gvDIZAYN_SupplierBalanceAgingCurrency, gvDIZAYN_SupplierBalanceAgingCurrency.Columns[i].FieldName, "{0:n2}");
                                uf.NumericColumnSummary(gvDIZAYN_SupplierBalanceAgingCurrency, gvDIZAYN_SupplierBalanceAgingCurrency.Columns[i].FieldName, "{0:n2}");
                            }
                        }
                    }
                }
            }

            gcDIZAYN_SupplierBalanceAgingCurrency_Detail.DataSource = null;
            gvDIZAYN_SupplierBalanceAgingCurrency_Detail.Columns.Clear();
            gcDIZAYN_SupplierBalanceAgingCurrency_Detail.DataSource = dtDetail;
            if (dtDetail != null)
            {
                // The detail setup runs only when dtDetail received a schema, which needs at least
                // two tables in the returned data set.
                if (dtDetail.Columns.Count > 0)
                {
                    // The hidden code and name columns stay in the data; the main grid's focus
                    // handler shows the supplier in the view caption instead.
                    gvDIZAYN_SupplierBalanceAgingCurrency_Detail.Columns["Modül Kodu"].Visible = false;
                    gvDIZAYN_SupplierBalanceAgingCurrency_Detail.Columns["Cari Hesap Kodu"].Visible = false;
                    gvDIZAYN_SupplierBalanceAgingCurrency_Detail.Columns["Cari Hesap Adı"].Visible = false;
                    gvDIZAYN_SupplierBalanceAgingCurrency_Detail.OptionsView.ShowFooter = true;

                    if (gvDIZAYN_SupplierBalanceAgingCurrency_Detail.DataRowCount > 0)
                    {
                        for (int i = 0; i < gvDIZAYN_SupplierBalanceAgingCurrency_Detail.Columns.Count; i++)
                        {
                            if (gvDIZAYN_SupplierBalanceAgingCurrency_Detail.Columns[i].ColumnType.ToString() == "System.Double")
                            {
                                uf.NumericColumn(gvDIZAYN_SupplierBalanceAgingCurrency_Detail, gvDIZAYN_SupplierBalanceAgingCurrency_Detail.Columns[i].FieldName, "{0:n2}");
                                uf.NumericColumnSummary(gvDIZAYN_SupplierBalanceAgingCurrency_Detail, gvDIZAYN_SupplierBalanceAgingCurrency_Detail.Columns[i].FieldName, "{0:n2}");
                            }
                        }
                    }

                    // This call comes after the Double loop, so it is the last format applied to
                    // "Fark (gün)". Its Custom summary gets its value from the
                    // CustomSummaryCalculate handler.
                    uf.NumericColumn(gvDIZAYN_SupplierBalanceAgingCurrency_Detail, "Fark (gün)","{0:n0}");
                    uf.NumericColumnSummary(gvDIZAYN_SupplierBalanceAgingCurrency_Detail, "Fark (gün)", "Ort : {0:n0}", DevExpress.Data.SummaryItemType.Custom);
                }

                uf.PrepareGrid(currentUser: Login.CurrentUser, gridControl: gcDIZAYN_SupplierBalanceAgingCurrency_Detail);
                // With Equals matching, the filter value selects only rows with exactly that code;
                // under the default condition a code could also match longer codes that begin with
                // it.
                gvDIZAYN_SupplierBalanceAgingCurrency_Detail.Columns["Cari Hesap Kodu"].OptionsFilter.AutoFilterCondition = AutoFilterCondition.Equals;
                // The auto-filter row is hidden so the user cannot change the supplier filter,
                // while the value set in code still applies.
                gvDIZAYN_SupplierBalanceAgingCurrency_Detail.OptionsView.ShowAutoFilterRow = false;

                gvDIZAYN_SupplierBalanceAgingCurrency_Detail.ViewCaption = "";
                gvDIZAYN_SupplierBalanceAgingCurrency_Detail.OptionsView.ShowViewCaption = false;

                // The filter panel is never shown, so the supplier filter set in code cannot be
                // seen or cleared from the panel.
                gvDIZAYN_SupplierBalanceAgingCurrency_Detail.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
                // The auto-filter row holds the supplier filter for the detail grid, with Equals
                // matching set above. The blank value matches no supplier code; the first supplier
                // row, focused again below, sets its own code.
                gvDIZAYN_SupplierBalanceAgingCurrency_Detail.SetRowCellValue(GridControl.AutoFilterRowHandle, "Cari Hesap Kodu", " ");
                // Moving focus to the invalid handle first means that setting it to 0 raises
                // FocusedRowChanged even when row 0 already had focus.
                gvDIZAYN_SupplierBalanceAgingCurrency_Detail.FocusedRowHandle = GridControl.InvalidRowHandle;
                if (gvDIZAYN_SupplierBalanceAgingCurrency_Detail.DataRowCount > 0)
                    gvDIZAYN_SupplierBalanceAgingCurrency_Detail.FocusedRowHandle = 0;
                // The first main row is focused again now that the detail grid is bound, so the main
                // grid's handler filters the details to it.
                gvDIZAYN_SupplierBalanceAgingCurrency.FocusedRowHandle = GridControl.InvalidRowHandle;
                if (gvDIZAYN_SupplierBalanceAgingCurrency.DataRowCount > 0)
                    gvDIZAYN_SupplierBalanceAgingCurrency.FocusedRowHandle = 0;
            }

            }
            finally
            {
                SplashScreenManager.CloseOverlayForm(ssh);
            }
        }

        private void gvDIZAYN_SupplierBalanceAgingCurrency_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.HitInfo.InRow)
            {
                if (e.MenuType == GridMenuType.Row)
                {
                    if (view.FocusedRowHandle > -1)
                    {
                        // The supplier code is read when the menu opens and is captured by the
                        // item closures, so each item acts on that supplier even if focus later
                        // moves.
                        string Current = view.GetRowCellValue(view.FocusedRowHandle, "Cari Hesap Kodu").ToString();
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Ekstre", (object subsender, EventArgs sube) => uf.IXRARIA_CurrentExtract(subsender, sube, Current, false)));
                        // Unlike the card item in the detail grid's menu, this one passes a fixed
                        // executable path and company value, and it passes the column name rather
                        // than the code itself.
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Hesap Kartı", (object subsender, EventArgs sube) => uf.RunERPModule(subsender, sube, view, "Cari Hesap Kodu", "CARI00", @"\\203.0.113.10\d7000\d7s\WX\D7APRUN.exe", "DIZAYN", Pelroto.Classes.DBTasks.ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Önceki Yıl Cari Hesap Ekstresi", (object subsender, EventArgs sube) => uf.IXRARIA_CurrentExtract(subsender, sube, Current, true)));
                    }
                }
            }
        }

        private void gvDIZAYN_SupplierBalanceAgingCurrency_Detail_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            // Only the "Fark (gün)" summary is calculated here; any other custom summary item is
            // left untouched.
            string[] ColumnNames = new string[] { "Fark (gün)" };

            if (ColumnNames.Contains((e.Item as DevExpress.XtraGrid.GridSummaryItem).FieldName))
            {
                // Setting TotalValueReady at the start stage stops the per-row stage for this
                // item, so the whole value comes from the single pass below.
                e.TotalValueReady = true;

                GridView view = sender as GridView;
                int avgDate = 0;
                if (view.DataRowCount > 0)
                {
                    // The result is the average of "Fark (gün)" weighted by "Tutar", taken over
                    // the table obtained from the view.
                    DataTable dt = uf.GetDataTable(view);
                    double sum = 0;
                    double total = 0;
                    foreach (DataRow row in dt.Rows)
                    {
                        if (row["Fark (gün)"] != DBNull.Value && row["Tutar"] != DBNull.Value)
                        {
                            // Example: rows (10 days, 100) and (40 days, 300) give sum = 1000 +
                            // 12000 = 13000 and total = 400, so the average is 32.5.
                            sum += Convert.ToDouble(row["Fark (gün)"]) * Convert.ToDouble(row["Tutar"]);
                        }

                        // A row with an amount but no day value still adds to the total, which
                        // pulls the average toward zero.
                        if (row["Tutar"] != DBNull.Value)
                        {
                            total += Convert.ToDouble(row["Tutar"]);
                        }
                    }

                    // A zero total leaves the average at 0 instead of dividing by zero; negative
                    // amounts take part in both sums like any other value.
                    if (total != 0)
                    {
                        // Convert.ToInt32 rounds halves to the even number, so 32.5 becomes 32 and
                        // 33.5 becomes 34.
                        avgDate = Convert.ToInt32(sum / total);
                    }
                }

                e.TotalValue = avgDate;
                e.TotalValueReady = true;
            }
        }

        private void gvDIZAYN_SupplierBalanceAgingCurrency_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Everything is reset first, so an invalid handle (an empty grid, or the reset done by
            // the filter button) leaves the detail grid with no rows shown, no caption and no PDF.
            gvDIZAYN_SupplierBalanceAgingCurrency_Detail.SetRowCellValue(GridControl.AutoFilterRowHandle, "Cari Hesap Kodu", " ");
            gvDIZAYN_SupplierBalanceAgingCurrency_Detail.ViewCaption = "";
            gvDIZAYN_SupplierBalanceAgingCurrency_Detail.OptionsView.ShowViewCaption = false;
            // Clearing the detail focus lets the later move to row 0 raise the detail handler
            // again, which loads that row's PDF.
            gvDIZAYN_SupplierBalanceAgingCurrency_Detail.FocusedRowHandle = GridControl.InvalidRowHandle;
            // The viewer is closed here because the detail handler only loads a document for some
            // rows.
            pvDocument.CloseDocument();
            pvDocument.Refresh();
            GridView view = sender as GridView;
            if (e.FocusedRowHandle > -1)
            {
                if (view.FocusedRowHandle > -1)
                {
                    string CurrentCode = "";
                    string CurrentDesc = "";
                    // A DBNull code leaves CurrentCode empty, so the filter stays at the blank
                    // value and no detail rows match.
                    if (view.GetRowCellValue(view.FocusedRowHandle, "Cari Hesap Kodu") != DBNull.Value)
                        CurrentCode = view.GetRowCellValue(view.FocusedRowHandle, "Cari Hesap Kodu").ToString();
                    if (view.GetRowCellValue(view.FocusedRowHandle, "Cari Hesap Adı") != DBNull.Value)
                        CurrentDesc = view.GetRowCellValue(view.FocusedRowHandle, "Cari Hesap Adı").ToString();

                    gvDIZAYN_SupplierBalanceAgingCurrency_Detail.ViewCaption = CurrentCode + " - " + CurrentDesc;
                    gvDIZAYN_SupplierBalanceAgingCurrency_Detail.OptionsView.ShowViewCaption = true;
                    if (!string.IsNullOrWhiteSpace(CurrentCode))
                    {
                        // Once the filter is set, DataRowCount counts only this supplier's rows,
                        // so focusing row 0 selects the supplier's first document.
                        gvDIZAYN_SupplierBalanceAgingCurrency_Detail.SetRowCellValue(GridControl.AutoFilterRowHandle, "Cari Hesap Kodu", CurrentCode);
                        if (gvDIZAYN_SupplierBalanceAgingCurrency_Detail.DataRowCount > 0)
                            gvDIZAYN_SupplierBalanceAgingCurrency_Detail.FocusedRowHandle = 0;
                    }
                }
            }

        }

        private void gvDIZAYN_SupplierBalanceAgingCurrency_Detail_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.HitInfo.InRow)
            {
                if (e.MenuType == GridMenuType.Row)
                {
                    if (view.FocusedRowHandle > -1)
                    {
                        // Stock stays empty, so the order and transaction items receive only the
                        // supplier code.
                        string Stock = "";
                        string Current = view.GetRowCellValue(view.FocusedRowHandle, "Cari Hesap Kodu").ToString();
                        string Module = view.GetRowCellValue(view.FocusedRowHandle, "Modül Kodu").ToString();
                        string DocumentNo = view.GetRowCellValue(view.FocusedRowHandle, "Belge No").ToString();
                        string EInvoiceNo = "";
                        // The transaction year chooses the yearly folder used in the e-invoice PDF
                        // path.
                        int Year = Convert.ToDateTime(view.GetRowCellValue(view.FocusedRowHandle, "İşlem Tarihi")).Year;

                        if (view.GetRowCellValue(view.FocusedRowHandle, "E-Fatura No") != DBNull.Value)
                            EInvoiceNo = view.GetRowCellValue(view.FocusedRowHandle, "E-Fatura No").ToString();

                        // The module code comes from the row, and the current company's ERP path
                        // and name are used; the "Belge No" column is passed by name.
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Belgeyi Aç", (object subsender, EventArgs sube) => uf.RunERPModule(subsender, sube, view, "Belge No", Module, Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, Pelroto.Classes.DBTasks.ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Hesap Kartı", (object subsender, EventArgs sube) => uf.RunERPModule(subsender, sube, view, Current, "CARI00", Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, Pelroto.Classes.DBTasks.ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Ekstre", (object subsender, EventArgs sube) => uf.IXRARIA_CurrentExtract(subsender, sube, Current, false)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Siparişleri", (object subsender, EventArgs sube) => uf.IXRARIA_SalesOrders(subsender, sube, Current, Stock)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Siparişleri", (object subsender, EventArgs sube) => uf.IXRARIA_PurchaseOrders(subsender, sube, Current, Stock)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Kontakt Kartları", (object subsender, EventArgs sube) => uf.IXRARIA_ContactCards(subsender, sube, Current, Current, null, null)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Hareketleri", (object subsender, EventArgs sube) => uf.IXRARIA_SalesTransactions(subsender, sube, Current, Stock)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Hareketleri", (object subsender, EventArgs sube) => uf.IXRARIA_PurchaseTransactions(subsender, sube, Current, Stock)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Önceki Yıl Cari Hesap Ekstresi", (object subsender, EventArgs sube) => uf.IXRARIA_CurrentExtract(subsender, sube, Current, true)));
                        // The e-invoice item appears only when the row has an "E-Fatura No". Its
                        // path has the form
                        // ApplicationPath\_Company_Year\EFatura\Alis\pdf\Number.pdf and is built
                        // when the item is clicked, from the captured year and number.
                        if (!string.IsNullOrWhiteSpace(EInvoiceNo))
                        {
                            DevExpress.Utils.Menu.DXMenuItem itm = new DevExpress.Utils.Menu.DXMenuItem();
                            itm.Caption = "Satış E-Fatura Dosyasını Aç";
                            itm.Click += (o, args) =>
                            {
                                string filePath = Login.CurrentCompany.ERP.ApplicationPath + @"\_" + Login.CurrentCompany.CompanyName + "_" + Year.ToString() + @"\EFatura\Alis\pdf\" + EInvoiceNo + ".pdf";

                                // An existing file is handed to Process.Start; a missing file
                                // shows an error message instead.
                                if (File.Exists(filePath))
                                    Process.Start(filePath);
                                else XtraMessageBox.Show("Satış E-Fatura Dosyası Bulunamadı.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            };
                            e.Menu.Items.Add(itm);
                        }
                    }
                }
            }
        }

        private void gvDIZAYN_SupplierBalanceAgingCurrency_Detail_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            GridView view = sender as GridView;
            // The viewer is closed on every focus change, so a row without a PDF shows an empty
            // viewer rather than the previous document.
            pvDocument.CloseDocument();

            if (e.FocusedRowHandle > -1)
            {
                // Only rows whose "Modül Kodu" is "STOK74" and that have an "E-Fatura No" get a
                // preview.
                if (view.GetRowCellValue(e.FocusedRowHandle, "Modül Kodu").ToString() == "STOK74")
                {
                    if (view.GetRowCellValue(e.FocusedRowHandle, "E-Fatura No") != DBNull.Value)
                    {
                        string EInvoiceNo = view.GetRowCellValue(e.FocusedRowHandle, "E-Fatura No").ToString();
                        int Year = Convert.ToDateTime(view.GetRowCellValue(e.FocusedRowHandle, "İşlem Tarihi")).Year;

                        string path = Login.CurrentCompany.ERP.ApplicationPath + @"\_" + Login.CurrentCompany.CompanyName + "_" + Year.ToString() + @"\EFatura\Alis\pdf\" + EInvoiceNo + ".pdf";

                        if (File.Exists(path))
                        {
                            // A locked file is not opened; the user gets a message naming its path
                            // instead.
                            if (!uf.IsFileLocked(new FileInfo(path)))
                            {
                                using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read))
                                {
                                    // DetachStreamAfterLoadComplete lets the viewer let go of the
                                    // stream once loading is done, so closing the file at the end
                                    // of the using block does not empty the viewer and the file is
                                    // not held open.
                                    pvDocument.DetachStreamAfterLoadComplete = true;
                                    pvDocument.LoadDocument(fs);
                                    pvDocument.Refresh();
                                    // The zoom mode is set after loading so that it applies to the
                                    // document just loaded.
                                    pvDocument.ZoomMode = PdfZoomMode.FitToVisible;
                                    fs.Dispose();
                                }
                            }
                            else XtraMessageBox.Show(path + " Yolundaki Dosya Başka Bir Kullanıcı Tarafından Kullanılıyor.");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The double-click reads the detail grid's focused row rather than the viewer, applies the
        /// same STOK74, number and lock checks as the preview, and opens the file outside the form.
        /// </summary>
        private void pvDocument_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            GridView view = gvDIZAYN_SupplierBalanceAgingCurrency_Detail;

            if (view.FocusedRowHandle > -1 && view.GetRowCellValue(view.FocusedRowHandle, "Modül Kodu").ToString() == "STOK74")
            {
                if (view.GetRowCellValue(view.FocusedRowHandle, "E-Fatura No") != DBNull.Value)
                {
                    string EInvoiceNo = view.GetRowCellValue(view.FocusedRowHandle, "E-Fatura No").ToString();
                    int Year = Convert.ToDateTime(view.GetRowCellValue(view.FocusedRowHandle, "İşlem Tarihi")).Year;

                    string path = Login.CurrentCompany.ERP.ApplicationPath + @"\_" + Login.CurrentCompany.CompanyName + "_" + Year.ToString() + @"\EFatura\Alis\pdf\" + EInvoiceNo + ".pdf";
                    if (File.Exists(path))
                    {
                        if (!uf.IsFileLocked(new FileInfo(path)))
                        {
                            Process.Start(path);
                        }
                        else XtraMessageBox.Show(path + " Yolundaki Dosya Başka Bir Kullanıcı Tarafından Kullanılıyor.");
                    }
                }
            }
        }

        private void pvDocument_PopupMenuShowing(object sender, PdfPopupMenuShowingEventArgs e)
        {
            DevExpress.XtraBars.BarButtonItem bbtnOpenFile = new DevExpress.XtraBars.BarButtonItem();
            bbtnOpenFile.Caption = "Dosyayı Aç";
            // The focused detail row is read when the item is clicked, not when the menu opens, so
            // the file that opens matches the row focused at that moment.
            bbtnOpenFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler((o, args) =>
            {
                GridView view = gvDIZAYN_SupplierBalanceAgingCurrency_Detail;

                if (view.FocusedRowHandle > -1 && view.GetRowCellValue(view.FocusedRowHandle, "Modül Kodu").ToString() == "STOK74")
                {
                    if (view.GetRowCellValue(view.FocusedRowHandle, "E-Fatura No") != DBNull.Value)
                    {
                        string EInvoiceNo = view.GetRowCellValue(view.FocusedRowHandle, "E-Fatura No").ToString();
                        int Year = Convert.ToDateTime(view.GetRowCellValue(view.FocusedRowHandle, "İşlem Tarihi")).Year;

                        string path = Login.CurrentCompany.ERP.ApplicationPath + @"\_" + Login.CurrentCompany.CompanyName + "_" + Year.ToString() + @"\EFatura\Alis\pdf\" + EInvoiceNo + ".pdf";
                        if (File.Exists(path))
                        {
                            if (!uf.IsFileLocked(new FileInfo(path)))
                            {
                                Process.Start(path);
                            }
                            else XtraMessageBox.Show(path + " Yolundaki Dosya Başka Bir Kullanıcı Tarafından Kullanılıyor.");
                        }
                    }
                }
            });
            // The second argument starts a new group, so the item appears after a separator in the
            // viewer's menu.
            e.ItemLinks.Add(bbtnOpenFile, true);
        }
    }
}
