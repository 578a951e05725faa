/*
 * Builds a customer balance aging report for one currency, with a main grid of per-account
 * balances split into periods, and a detail grid of transactions shown beside a PDF viewer. The
 * filter button reads the account range, currency, date and report type, then calls the database
 * method. It sends the even-indexed result tables to the main grid and the odd-indexed ones to the
 * detail grid, and captions the period columns. Focusing a main row filters the detail grid to
 * that account through its hidden auto filter row. Focusing a detail row with an e-invoice loads
 * that invoice's PDF into the viewer. Context menus pass the focused account or document to ERP
 * modules and other report windows.
 */
#region Using directives

using Pelroto.Classes;

using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Data;
using DevExpress.Drawing;
using DevExpress.PivotGrid;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraRichEdit;
using DevExpress.XtraSpreadsheet;
using DevExpress.XtraSplashScreen;

#endregion
namespace Pelroto.Forms.Sections.Finance
{
    public partial class DIZAYN_CustomerBalanceAgingCurrency : CustomXtraForm
    {
        #region Fields

        /// <summary>
        /// Shared helpers: dbt supplies the lookup lists and the report data, and uf formats the
        /// grids and opens the related windows.
        /// </summary>
        DBTasks dbt = new DBTasks();
        UsefulFunctions uf = new UsefulFunctions();

        /// <summary>
        /// Both tables are replaced with new instances on every filter click, so each grid is
        /// always bound to the latest result only.
        /// </summary>
        DataTable dtMain = new DataTable();
        DataTable dtDetail = new DataTable();

        #endregion

        /// <summary>
        /// Fills the four lookups and sets their defaults, so the first filter click works without
        /// any input beyond the report type, which itself defaults to monthly.
        /// </summary>
        public DIZAYN_CustomerBalanceAgingCurrency()
        {
            InitializeComponent();

            // Defaults the report date to today, and btnFilter_Click uses this date as the start
            // of the first period.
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
            // "TL" matches the fallback currency that btnFilter_Click uses when the lookup is
            // empty.
            glueCurrency.EditValue = "TL";

            // Builds the report type list in memory with one "Kod" column. Its two values are the
            // exact strings that btnFilter_Click compares when it chooses weekly or monthly
            // captions.
            DataTable dt = new DataTable();
            dt.Columns.Add("Kod");

            dt.Rows.Add(new object[] {"Haftalık"});
            dt.Rows.Add(new object[] {"Aylık"});

            glueReportType.Properties.DataSource = null;
            glueReportType.Properties.DataSource = dt;
            uf.PrepareGridLookUpEdit(glueReportType, "Kod", "Kod");

            // This default must equal one of the two rows above. Any other text would pass the
            // blank check in btnFilter_Click but would match neither caption branch.
            glueReportType.EditValue = "Aylık";

            // Starts the viewer empty until a detail row with an e-invoice file is focused.
            pvDocument.CloseDocument();
        }

        #region Methods

        /// <summary>
        /// Opens the help window for this form's Name when F1 is pressed with no modifier keys. The
        /// key is still passed to the base method afterwards.
        /// </summary>
        protected override bool ProcessDialogKey ( Keys keyData )
        {
            // Control.ModifierKeys reads the live keyboard state, so Shift+F1 or Ctrl+F1 does not
            // open help.
            if (Control.ModifierKeys == Keys.None && keyData == Keys.F1)
                new Help(Name).ShowDialog();

            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Runs the whole report: it checks the input, queries the data, splits the result, binds
        /// both grids, sets the captions and formats, and then re-triggers the master-detail link.
        /// The overlay covers the form until all of this finishes.
        /// </summary>
        private void btnFilter_Click ( object sender, EventArgs e )
        {
            string ReportType = "";

            // A null EditValue leaves ReportType empty, and the blank check below then stops the
            // method before the overlay is shown.
            if (glueReportType.EditValue != null)
            {
                ReportType = Convert.ToString(glueReportType.EditValue).ToString();
            }

            // Only the report type is required, because every other filter has a fallback value
            // further down.
            if (string.IsNullOrWhiteSpace(ReportType))
            {
                XtraMessageBox.Show("Rapor Türü Seçin.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The overlay is closed at the end of the method, also when an exception is thrown in
            // between.
            IOverlaySplashScreenHandle handle = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions() { BackColor = Color.Black });
            try
            {

            // These locals are the query parameters. Each one keeps its default unless its editor
            // holds a value.
            string FirstDate = "";
            string CurrentCode01 = "";
            string CurrentCode02 = "";
            string Currency = "TL";

            // The date is sent as text in the yyyy-MM-dd pattern with its dashes replaced by
            // slashes, so it has the shape yyyy/MM/dd.
            if (deDate.EditValue != null)
                FirstDate = Convert.ToDateTime(deDate.EditValue).ToString("yyyy-MM-dd").Replace("-", "/");

            if (glueCurrent1.EditValue != null)
                CurrentCode01 = Convert.ToString(glueCurrent1.EditValue).ToString();

            if (glueCurrent2.EditValue != null)
                CurrentCode02 = Convert.ToString(glueCurrent2.EditValue).ToString();

            if (glueCurrency.EditValue != null)
                Currency = Convert.ToString(glueCurrency.EditValue).ToString();

            // When the date editor is empty, today's date in the same slash format is sent, so the
            // query never gets an empty date.
            if (FirstDate == "")
                FirstDate = DateTime.Now.ToString("yyyy-MM-dd").Replace("-", "/");

            // An empty second account code is replaced with "ZZZ" before the call, so this
            // parameter is never blank. The first account code may still be empty.
            if (CurrentCode02 == "")
                CurrentCode02 = "ZZZ";

            // The final argument is always false from this form.
            DataSet dtSet = dbt.Finance_DIZAYN_CustomersBalanceAgingCurrency(CurrentCode01, CurrentCode02, Currency, FirstDate, ReportType, false);

            // Fresh tables are used so that Merge does not add this run's rows to the previous
            // run's rows.
            dtMain = new DataTable();
            dtDetail = new DataTable();

            // The tables alternate between main and detail. With four result tables, indexes 0 and
            // 2 are merged into dtMain and indexes 1 and 3 into dtDetail. Merging into an empty
            // table takes on the first source table's columns.
            for (int i = 0; i < dtSet.Tables.Count; i++)
            {
                if (i % 2 == 0)
                {
                    dtMain.Merge(dtSet.Tables[i]);
                }
                else
                {
                    dtDetail.Merge(dtSet.Tables[i]);
                }
            }

            // This date drives the column captions. It comes from the same editor as FirstDate, so
            // the captions line up with the query, apart from the fallback to the current time
            // when the editor is empty.
            var date = DateTime.Now;
            if (deDate.EditValue != null)
                date = Convert.ToDateTime(deDate.EditValue);

            // Clearing the columns before rebinding lets the grid build its columns from the new
            // table's schema instead of keeping the old ones.
            gcDIZAYN_CustomerBalanceAgingCurrency.DataSource = null;
            gvDIZAYN_CustomerBalanceAgingCurrency.Columns.Clear();
            gcDIZAYN_CustomerBalanceAgingCurrency.DataSource = dtMain;

            // There are eight periods after the start period, so the result must contain the
            // columns BAKIYE and DONEM0 through DONEM8 for the caption code to find them.
            var total = 8;

            if (dtMain != null)
            {
                if (dtMain.Rows.Count > 0)
                {
                    // Weekly captions: BAKIYE covers January 1 of the report year up to the day
                    // before the report date, and DONEM0 covers the report date plus six days.
                    if (ReportType == "Haftalık")
                    {
                        gvDIZAYN_CustomerBalanceAgingCurrency.Columns["BAKIYE"].Caption = "-1. Hafta [" + new DateTime(date.Year, 1, 1).ToString("dd-MM-yyyy") + " - " + date.AddDays(-1).ToString("dd-MM-yyyy") + "]";
                        gvDIZAYN_CustomerBalanceAgingCurrency.Columns["DONEM0"].Caption = "Başlangıç [" + date.ToString("dd-MM-yyyy") + " - " + date.AddDays(6).ToString("dd-MM-yyyy") + "]";

                        // Each column DONEM{i} covers days i*7 to i*7+6 from the report date. For
                        // i = 3 that means offsets 21 to 27, shown as "+3. Hafta [...]".
                        for (int i = 1; i < total; i++)
                        {
                            gvDIZAYN_CustomerBalanceAgingCurrency.Columns["DONEM" + i.ToString()].Caption = "+" + i.ToString() + ". Hafta [" + date.AddDays(i * 7).ToString("dd-MM-yyyy") + " - " + date.AddDays(i * 7 + 6).ToString("dd-MM-yyyy") + "]";
                        }

                        // The last period, DONEM8, starts at day offset 56 and is open-ended,
                        // which the caption shows with ∞.
                        gvDIZAYN_CustomerBalanceAgingCurrency.Columns["DONEM" + total.ToString()].Caption = "+" + total.ToString() + ". Hafta [" + date.AddDays(total * 7).ToString("dd-MM-yyyy") + " - ∞]";
                    }

                    // Monthly captions: BAKIYE holds the balance from before the report date, and
                    // the later columns step forward one calendar month at a time.
                    if (ReportType == "Aylık")
                    {
                        gvDIZAYN_CustomerBalanceAgingCurrency.Columns["BAKIYE"].Caption = "Geçmiş Bakiye";
                        // DONEM0 runs from the report date to the last day of its month, found
                        // with DaysInMonth. For the 10th day of a 30-day month, the range is the
                        // 10th to the 30th. The month name is written in Turkish through the tr-TR
                        // culture.
                        gvDIZAYN_CustomerBalanceAgingCurrency.Columns["DONEM0"].Caption = date.Year.ToString() + " - " + date.ToString("MMMM", new CultureInfo("tr-TR")) + "\n[" + date.ToString("dd-MM-yyyy") + " - " + new DateTime(date.Year, date.Month, DateTime.DaysInMonth(date.Year, date.Month)).ToString("dd-MM-yyyy") + "]";

                        for (int i = 1; i < total; i++)
                        {
                            // AddMonths(i) handles the change of year, so a report dated late in
                            // the year gives the next year's number for the columns that roll
                            // over.
                            gvDIZAYN_CustomerBalanceAgingCurrency.Columns["DONEM" + i.ToString()].Caption = date.AddMonths(i).Year.ToString() + " - " + date.AddMonths(i).ToString("MMMM", new CultureInfo("tr-TR"));
                        }

                        // DONEM8 collects everything after the seventh month ahead.
                        gvDIZAYN_CustomerBalanceAgingCurrency.Columns["DONEM" + total.ToString()].Caption = "Sonrası";
                    }

                    // PrepareGrid runs after the captions are set. The Double columns are then
                    // formatted with two decimals and given a Sum footer.
                    uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_CustomerBalanceAgingCurrency);

                    gvDIZAYN_CustomerBalanceAgingCurrency.OptionsView.ShowFooter = true;
                    if (gvDIZAYN_CustomerBalanceAgingCurrency.DataRowCount > 0)
                    {
                        // Columns are picked by their runtime type, so any numeric column that the
                        // query returns as double gets a total without being listed by name.
                        for (int i = 0; i < gvDIZAYN_CustomerBalanceAgingCurrency.Columns.Count; i++)
                        {
                            if (gvDIZAYN_CustomerBalanceAgingCurrency.Columns[i].ColumnType.ToString() == "System.Double")
                            {
                                uf.NumericColumn(gvDIZAYN_CustomerBalanceAgingCurrency, gvDIZAYN_CustomerBalanceAgingCurrency.Columns[i].FieldName, "{0:n2}");
                                uf.NumericColumnSummary(gvDIZAYN_CustomerBalanceAgingCurrency, gvDIZAYN_CustomerBalanceAgingCurrency.Columns[i].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                            }
                        }
                    }
                }
            }

            // The detail grid is rebound in the same way, with its columns cleared so they match
            // the new dtDetail schema.
            gcDIZAYN_CustomerBalanceAgingCurrency_Detail.DataSource = null;
            gvDIZAYN_CustomerBalanceAgingCurrency_Detail.Columns.Clear();
            gcDIZAYN_CustomerBalanceAgingCurrency_Detail.DataSource = dtDetail;

            // The formatting here is keyed on column count, not row count. An empty detail result
            // that still has its schema gets its columns set up, so the filtering below has
            // columns to work with.
            if (dtDetail != null)
            {
                if (dtDetail.Columns.Count > 0)
                {
                    // These three columns are hidden from view but stay in the grid. "Cari Hesap
                    // Kodu" is still needed as the filter column that the main grid's focus
                    // handler sets, and "Modül Kodu" is still read by the focus and menu handlers.
                    gvDIZAYN_CustomerBalanceAgingCurrency_Detail.Columns["Modül Kodu"].Visible = false;
                    gvDIZAYN_CustomerBalanceAgingCurrency_Detail.Columns["Cari Hesap Kodu"].Visible = false;
                    gvDIZAYN_CustomerBalanceAgingCurrency_Detail.Columns["Cari Hesap Adı"].Visible = false;

                    gvDIZAYN_CustomerBalanceAgingCurrency_Detail.OptionsView.ShowFooter = true;
                    if (gvDIZAYN_CustomerBalanceAgingCurrency_Detail.DataRowCount > 0)
                    {
                        for (int i = 0; i < gvDIZAYN_CustomerBalanceAgingCurrency_Detail.Columns.Count; i++)
                        {
                            if(gvDIZAYN_CustomerBalanceAgingCurrency_Detail.Columns[i].ColumnType.ToString() == "System.Double")
                            {
                                uf.NumericColumn(gvDIZAYN_CustomerBalanceAgingCurrency_Detail, gvDIZAYN_CustomerBalanceAgingCurrency_Detail.Columns[i].FieldName, "{0:n2}");
                                uf.NumericColumnSummary(gvDIZAYN_CustomerBalanceAgingCurrency_Detail, gvDIZAYN_CustomerBalanceAgingCurrency_Detail.Columns[i].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                            }
                        }
                    }

                    // "Fark (gün)" is formatted as a whole number. Its footer shows the
                    // amount-weighted average computed in the CustomSummaryCalculate handler, not
                    // a sum.
                    uf.NumericColumn(gvDIZAYN_CustomerBalanceAgingCurrency_Detail, "Fark (gün)", "{0:n0}");
                    // SummaryItemType.Custom sends this footer through
                    // gvIXRARIA_CustomerBalanceAging_Detail_CustomSummaryCalculate.
                    uf.NumericColumnSummary(gvDIZAYN_CustomerBalanceAgingCurrency_Detail, "Fark (gün)", "Ort : {0:n0}", SummaryItemType.Custom);
                }

                // PrepareGrid runs before the filter row is set up, so the hidden filter row and
                // the caption settings below take effect after any per-user layout it applies.
                uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_CustomerBalanceAgingCurrency_Detail);

                // Equals makes the hidden filter match the whole account code, not codes that
                // merely contain it.
                gvDIZAYN_CustomerBalanceAgingCurrency_Detail.Columns["Cari Hesap Kodu"].OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Equals;
                gvDIZAYN_CustomerBalanceAgingCurrency_Detail.OptionsView.ShowAutoFilterRow = false;

                gvDIZAYN_CustomerBalanceAgingCurrency_Detail.ViewCaption = "";
                gvDIZAYN_CustomerBalanceAgingCurrency_Detail.OptionsView.ShowViewCaption = false;
                gvDIZAYN_CustomerBalanceAgingCurrency_Detail.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;

                // The handle int.MinValue + 2 is the grid's auto filter row. Writing a single
                // space into its account cell replaces the previous account filter until a main
                // row is focused and writes a real code.
                gvDIZAYN_CustomerBalanceAgingCurrency_Detail.SetRowCellValue(int.MinValue + 2, "Cari Hesap Kodu", " ");
                // Focus passes through the filter row before moving to the first data row, which
                // is focused only when rows are left.
                gvDIZAYN_CustomerBalanceAgingCurrency_Detail.FocusedRowHandle = int.MinValue + 2;
                if (gvDIZAYN_CustomerBalanceAgingCurrency_Detail.DataRowCount > 0)
                    gvDIZAYN_CustomerBalanceAgingCurrency_Detail.FocusedRowHandle = 0;
                // The first main row is focused again now that the detail grid is bound, so the main
                // grid's handler filters the details to it.
                gvDIZAYN_CustomerBalanceAgingCurrency.FocusedRowHandle = GridControl.InvalidRowHandle;
                // Setting InvalidRowHandle first makes the move to row 0 a real change of focus.
                // FocusedRowChanged therefore fires even when row 0 was already focused before the
                // rebind.
                if (gvDIZAYN_CustomerBalanceAgingCurrency.DataRowCount > 0)
                    gvDIZAYN_CustomerBalanceAgingCurrency.FocusedRowHandle = 0;
            }

            }
            finally
            {
                SplashScreenManager.CloseOverlayForm(handle);
            }
        }

        /// <summary>
        /// Adds the statement, account card and previous-year statement entries when the user
        /// right-clicks a data row of the main grid. The account code is read once, when the menu
        /// opens.
        /// </summary>
        private void gvDIZAYN_CustomerBalanceAgingCurrency_PopupMenuShowing ( object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e )
        {
            GridView view = sender as GridView;

            if (e.HitInfo.InRow)
            {
                if (e.MenuType == GridMenuType.Row)
                {
                    // Group rows and other special rows have negative handles, so they get no menu
                    // entries.
                    if (view.FocusedRowHandle > -1)
                    {
                        // Current is captured in the lambdas, so each menu item acts on the row
                        // that was focused when the menu opened, even if the focus changes later.
                        string Current = view.GetRowCellValue(view.FocusedRowHandle, "Cari Hesap Kodu").ToString();

                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Ekstre", (subsender, sube) => uf.IXRARIA_CurrentExtract(subsender, sube, Current, false)));

                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Hesap Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Cari Hesap Kodu", "CARI00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));

                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Önceki Yıl Cari Hesap Ekstresi", (subsender, sube) => uf.IXRARIA_CurrentExtract(subsender, sube, Current, true)));
                    }
                }
            }
        }

        /// <summary>
        /// Computes the "Fark (gün)" footer as an average weighted by "Tutar". Rows (10 days, 100)
        /// and (30 days, 300) give (1000 + 9000) / 400 = 25.
        /// </summary>
        private void gvIXRARIA_CustomerBalanceAging_Detail_CustomSummaryCalculate ( object sender, DevExpress.Data.CustomSummaryEventArgs e )
        {
            // Only the "Fark (gün)" summary is handled here, and any other custom summary is left
            // untouched.
            if (new[] { "Fark (gün)" }.Contains((e.Item as GridSummaryItem).FieldName))
            {
                e.TotalValueReady = true;

                GridView view = sender as GridView;

                // With no rows, or when the amounts total zero, the footer shows 0 and no division
                // takes place.
                int Total = 0;

                if (view.DataRowCount > 0)
                {
                    DataTable dt = uf.GetDataTable(view);

                    double TotalRow = 0;
                    double TotalPrice = 0;
                    foreach (DataRow item in dt.Rows)
                    {
                        // A row adds to the numerator only when both values are present.
                        if (!(item["Fark (gün)"] == DBNull.Value || item["Tutar"] == DBNull.Value))
                        {
                            TotalRow += Convert.ToDouble(item["Fark (gün)"]) * Convert.ToDouble(item["Tutar"]);
                        }

                        // A row with an amount but no day difference still adds to the
                        // denominator, which pulls the average toward zero.
                        if(!(item["Tutar"] == DBNull.Value))
                        {
                            TotalPrice += Convert.ToDouble(item["Tutar"]);
                        }
                    }

                    // Convert.ToInt32 rounds the quotient to the nearest integer, and a value
                    // exactly halfway goes to the even neighbour.
                    if (TotalPrice != 0)
                    {
                        Total = Convert.ToInt32(TotalRow / TotalPrice);
                    }
                }

                e.TotalValue = Total;

                e.TotalValueReady = true;
            }
        }

        /// <summary>
        /// Links the detail grid to the focused main row. It first clears the account filter and
        /// the caption, then sets the caption to "code - name" and filters the details to that
        /// account code.
        /// </summary>
        private void gvIXRARIA_CustomerBalanceAging_FocusedRowChanged ( object sender, FocusedRowChangedEventArgs e )
        {
            // The reset runs before the handle check, so focusing a group row or no row leaves the
            // details filtered by a single space and without a caption.
            gvDIZAYN_CustomerBalanceAgingCurrency_Detail.SetRowCellValue(int.MinValue+2, "Cari Hesap Kodu", " ");
            gvDIZAYN_CustomerBalanceAgingCurrency_Detail.ViewCaption = "";
            gvDIZAYN_CustomerBalanceAgingCurrency_Detail.OptionsView.ShowViewCaption = false;
            gvDIZAYN_CustomerBalanceAgingCurrency_Detail.FocusedRowHandle = int.MinValue + 2;

            GridView view = sender as GridView;

            // Both the event's handle and the view's handle must be data rows, meaning zero or
            // greater.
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

                    gvDIZAYN_CustomerBalanceAgingCurrency_Detail.ViewCaption = Current + " - " + CurrentName;
                    gvDIZAYN_CustomerBalanceAgingCurrency_Detail.OptionsView.ShowViewCaption = true;

                    // A row with an empty or null account code keeps the blank filter, so no
                    // account's details are shown for it.
                    if (!string.IsNullOrWhiteSpace(Current))
                    {
                        gvDIZAYN_CustomerBalanceAgingCurrency_Detail.SetRowCellValue(int.MinValue + 2, "Cari Hesap Kodu", Current);
                        if (gvDIZAYN_CustomerBalanceAgingCurrency_Detail.DataRowCount > 0)
                            gvDIZAYN_CustomerBalanceAgingCurrency_Detail.FocusedRowHandle = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Builds the detail grid's context menu from the focused transaction: open the document,
        /// the account card, the statement, orders, contacts, transactions and, when one exists,
        /// the e-invoice PDF.
        /// </summary>
        private void gvIXRARIA_CustomerBalanceAging_Detail_PopupMenuShowing ( object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e )
        {
            GridView view = sender as GridView;

            if (e.HitInfo.InRow)
            {
                if (e.MenuType == GridMenuType.Row)
                {
                    if (view.FocusedRowHandle > -1)
                    {
                        // Stock is always empty here, so the order and transaction windows receive
                        // only the account code.
                        string Stock = "";
                        string Current = view.GetRowCellValue(view.FocusedRowHandle, "Cari Hesap Kodu").ToString();

                        string Module = view.GetRowCellValue(view.FocusedRowHandle, "Modül Kodu").ToString();
                        string DocumentNo = view.GetRowCellValue(view.FocusedRowHandle, "Belge No").ToString();
                        string EInvoiceNo = "";

                        // The transaction year chooses the per-year ERP folder in the e-invoice
                        // path below.
                        int Year = Convert.ToDateTime(view.GetRowCellValue(view.FocusedRowHandle, "İşlem Tarihi")).Year;

                        if (view.GetRowCellValue(view.FocusedRowHandle, "E-Fatura No") != DBNull.Value)
                            EInvoiceNo = view.GetRowCellValue(view.FocusedRowHandle, "E-Fatura No").ToString();

                        // "Belgeyi Aç" opens the ERP module named by the row's "Modül Kodu" and
                        // passes the "Belge No" column.
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Belgeyi Aç", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Belge No", Module, Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));

                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Hesap Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, Current, "CARI00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));

                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Ekstre", (subsender, sube) => uf.IXRARIA_CurrentExtract(subsender, sube, Current, false)));

                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Siparişleri", (subsender, sube) => uf.IXRARIA_SalesOrders(subsender, sube, Current, Stock)));

                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Siparişleri", (subsender, sube) => uf.IXRARIA_PurchaseOrders(subsender, sube, Current, Stock)));

                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Kontakt Kartları", (subsender, sube) => uf.IXRARIA_ContactCards(subsender, sube, Current, Current, null, null)));

                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Hareketleri", (subsender, sube) => uf.IXRARIA_SalesTransactions(subsender, sube, Current, Stock)));

                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Hareketleri", (subsender, sube) => uf.IXRARIA_PurchaseTransactions(subsender, sube, Current, Stock)));

                        // The e-invoice entry is added only when the row has an e-invoice number.
                        if (!string.IsNullOrWhiteSpace(EInvoiceNo))
                        {
                            DevExpress.Utils.Menu.DXMenuItem item = new DevExpress.Utils.Menu.DXMenuItem();
                            item.Caption = "Satış E-Fatura Dosyasını Aç";
                            item.Click += (o, args) => {
                                // The path has the form
                                // ApplicationPath\_<company>_<year>\EFatura\SatisGorsel\<e-invoice
                                // number>.pdf. The detail focus handler and the viewer handlers
                                // build the same path.
                                string FilePath = Login.CurrentCompany.ERP.ApplicationPath + "\\_" + Login.CurrentCompany.CompanyName + "_" + Year.ToString() + "\\EFatura\\SatisGorsel\\" + EInvoiceNo + ".pdf";

                                if (File.Exists(FilePath))
                                    Process.Start(FilePath);
                                else
                                    XtraMessageBox.Show("Satış E-Fatura Dosyası Bulunamadı.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            };

                            e.Menu.Items.Add(item);
                        }

                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Önceki Yıl Cari Hesap Ekstresi", (subsender, sube) => uf.IXRARIA_CurrentExtract(subsender, sube, Current, true)));

                    }
                }
            }
        }

        /// <summary>
        /// Shows the e-invoice PDF of the focused detail row in the viewer. This happens only for
        /// rows whose "Modül Kodu" is STOK70 and that have an e-invoice number and a file on disk.
        /// </summary>
        private void gvIXRARIA_CustomerBalanceAging_Detail_FocusedRowChanged ( object sender, FocusedRowChangedEventArgs e )
        {
            GridView view = sender as GridView;
            // The viewer is closed first, so a row without a matching file leaves it empty instead
            // of showing the previous invoice.
            pvDocument.CloseDocument();

            if (e.FocusedRowHandle > -1)
            {
                // Other module codes never load a document.
                if (view.GetRowCellValue(e.FocusedRowHandle, "Modül Kodu").ToString() == "STOK70")
                {
                    if (view.GetRowCellValue(e.FocusedRowHandle, "E-Fatura No") != DBNull.Value)
                    {
                        string EInvoiceNo = view.GetRowCellValue(e.FocusedRowHandle, "E-Fatura No").ToString();

                        int Year = Convert.ToDateTime(view.GetRowCellValue(e.FocusedRowHandle, "İşlem Tarihi")).Year;

                        string FilePath = Login.CurrentCompany.ERP.ApplicationPath + "\\_" + Login.CurrentCompany.CompanyName + "_" + Year.ToString() + "\\EFatura\\SatisGorsel\\" + EInvoiceNo + ".pdf";
                        if (File.Exists(FilePath))
                        {
                            // When the file is locked, a message is shown and the viewer stays
                            // empty.
                            if (!uf.IsFileLocked(new FileInfo(FilePath)))
                            {
                                using (FileStream fileStream = new FileStream(FilePath, FileMode.Open, FileAccess.Read))
                                {
                                    // DetachStreamAfterLoadComplete lets the viewer release the
                                    // stream once loading is done, so the using block can close
                                    // the file while the document stays displayed.
                                    pvDocument.DetachStreamAfterLoadComplete = true;
                                    pvDocument.LoadDocument(fileStream);
                                    this.pvDocument.Refresh();
                                    this.pvDocument.ZoomMode = DevExpress.XtraPdfViewer.PdfZoomMode.PageLevel;
                                    fileStream.Dispose();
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
        /// On a double-click, opens the focused detail row's e-invoice PDF in the system's default
        /// application. It applies the same module, number, existence and lock checks as the focus
        /// handler.
        /// </summary>
        private void pvDocument_MouseDoubleClick ( object sender, MouseEventArgs e )
        {
            // This acts on whatever detail row is focused, not on the file shown. A group row or an
            // empty focus gives a null cell value, which matches no module code.
            GridView view = gvDIZAYN_CustomerBalanceAgingCurrency_Detail;

            // Convert.ToString turns a null cell into an empty string, so when no row is focused
            // the comparison simply fails instead of throwing.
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
                            // Process.Start on a file path hands it to the application registered
                            // for .pdf.
                            Process.Start(FilePath);
                        }
                        else
                            XtraMessageBox.Show(FilePath + " Yolundaki Dosya Başka Bir Kullanıcı Tarafından Kullanılıyor.");
                    }
                }
            }
        }

        /// <summary>
        /// Adds an "Dosyayı Aç" item to the viewer's context menu that opens the focused detail
        /// row's e-invoice PDF with the same checks as the double-click handler. The row is read
        /// when the item is clicked, not when the menu opens.
        /// </summary>
        private void pvDocument_PopupMenuShowing ( object sender, DevExpress.XtraPdfViewer.PdfPopupMenuShowingEventArgs e )
        {
            DevExpress.XtraBars.BarButtonItem item = new DevExpress.XtraBars.BarButtonItem();
            item.Caption = "Dosyayı Aç";

            item.ItemClick += (o, args) => {
                GridView view = gvDIZAYN_CustomerBalanceAgingCurrency_Detail;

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

            // The true argument starts a new group, so the item appears after a separator from the
            // viewer's built-in entries.
            e.ItemLinks.Add(item, true);
        }

        #endregion
    }
}
