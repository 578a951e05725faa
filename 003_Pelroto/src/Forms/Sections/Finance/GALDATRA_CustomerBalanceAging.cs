/*
 * Shows a customer balance-aging report. The filter button sends a customer code range, a date and
 * a weekly or monthly report type to one database call, then splits the returned tables into a
 * summary grid and a transaction detail grid. The detail grid's auto-filter row links the two
 * grids: focusing a summary row writes that customer's code into it, so only that customer's
 * transactions show. Focusing a detail row of module STOK70 loads its sales e-invoice PDF from
 * under the company's ERP application path into the viewer beside the grid. The grids and the
 * viewer offer context menus that open ERP modules, related lists or that PDF, and each filter run
 * rebinds both grids.
 */
using System;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using Pelroto.Classes;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using System.IO;
using System.Diagnostics;
using System.Globalization;
using DevExpress.XtraSplashScreen;
using Microsoft.ApplicationBlocks.Data;
using DevExpress.XtraPrinting;
using System.Data.OleDb;
using DevExpress.Printing;

namespace Pelroto.Forms.Sections.Finance
{
    public partial class GALDATRA_CustomerBalanceAging : CustomXtraForm
    {
        /// <summary>
        /// Supplies the customer list for both lookups and runs the aging query.
        /// </summary>
        DBTasks dbt = new DBTasks();
        /// <summary>
        /// Helper used for grid layout, column formats and summaries, the ERP launch and the
        /// related-list menus.
        /// </summary>
        UsefulFunctions uf = new UsefulFunctions();
        /// <summary>
        /// Holds the even-indexed result tables of the last filter run. It is replaced, not
        /// cleared, on each run.
        /// </summary>
        DataTable dtMain = new DataTable();

        /// <summary>
        /// F1 pressed without Ctrl, Alt or Shift opens the help dialog for this form's Name. The
        /// key is still passed on to the base handler afterwards, so normal dialog-key handling is
        /// not lost.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (ModifierKeys == Keys.None && keyData == Keys.F1)
                new Help(Name).ShowDialog();
            return base.ProcessDialogKey(keyData);
        }
        /// <summary>
        /// Holds the odd-indexed result tables of the last run. Its rows are filtered per customer
        /// through the detail grid's auto-filter row rather than by re-querying.
        /// </summary>
        DataTable dtDetail = new DataTable();

        public GALDATRA_CustomerBalanceAging()
        {
            InitializeComponent();
            // The date editor starts at today, so a filter run without edits ages balances from
            // the current moment.
            deDate.EditValue = DateTime.Now;
            #region Current
            glueCurrent1.Properties.DataSource = null;
            // Each customer lookup gets its own result from List_GetCurrentList, so the two
            // editors do not share one data source object. Both show and return "Cari Hesap Kodu".
            glueCurrent1.Properties.DataSource = dbt.List_GetCurrentList();
            uf.PrepareGridLookUpEdit(glueCurrent1, "Cari Hesap Kodu", "Cari Hesap Kodu");
            #endregion
            #region Current1
            glueCurrent2.Properties.DataSource = null;
            glueCurrent2.Properties.DataSource = dbt.List_GetCurrentList();
            uf.PrepareGridLookUpEdit(glueCurrent2, "Cari Hesap Kodu", "Cari Hesap Kodu");
            #endregion

            // The report-type list is built locally with one "Kod" column. Its two values,
            // "Haftalık" and "Aylık", are the exact strings btnFilter_Click compares against to
            // choose weekly or monthly captions.
            DataTable glueDT = new DataTable();
            glueDT.Columns.Add("Kod");
            glueDT.Rows.Add(new object[] { "Haftalık" });
            glueDT.Rows.Add(new object[] { "Aylık" });
            glueReportType.Properties.DataSource = null;
            glueReportType.Properties.DataSource = glueDT;
            uf.PrepareGridLookUpEdit(glueReportType, "Kod", "Kod");
            // Monthly is preselected, so the report-type check in btnFilter_Click passes unless
            // the user clears the editor.
            glueReportType.EditValue = "Aylık";
            // The viewer starts empty. A PDF appears only once a detail row is focused.
            pvDocument.CloseDocument();

        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            // The report type is checked before the overlay is shown, so the early return leaves
            // no overlay open.
            string reportType = "";
            if (glueReportType.EditValue != null)
                reportType = Convert.ToString(glueReportType.EditValue);
            if (string.IsNullOrWhiteSpace(reportType))
            {
                XtraMessageBox.Show("Rapor Türü Seçin.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The overlay is closed at the end of the method, also when the query or column setup
            // throws.
            IOverlaySplashScreenHandle ossHandle = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions() { BackColor = Color.Black });
            try
            {
            // myCurrent and myCurrent1 are the two ends of the customer range from the two
            // lookups. An empty lower code is passed through as an empty string.
            string myCurrent = "";
            string myCurrent1 = "";
            string myDate = "";
            if (deDate.EditValue != null)
                myDate = Convert.ToDateTime(deDate.EditValue).ToString("yyyy-MM-dd").Replace("-", "/");
            if (glueCurrent1.EditValue != null)
                myCurrent = Convert.ToString(glueCurrent1.EditValue);
            if (glueCurrent2.EditValue != null)
                myCurrent1 = Convert.ToString(glueCurrent2.EditValue);
            if (myDate == "")
                myDate = DateTime.Now.ToString("yyyy-MM-dd").Replace("-", "/");
            // An empty upper customer code is replaced by the fixed string "ZZZ" before the call,
            // so the query always receives a non-empty upper value.
            if (myCurrent1 == "")
                myCurrent1 = "ZZZ";
            // One call returns all tables. The report type is passed through, so the period
            // columns returned must match the captions set below.
            DataSet dsOld = dbt.Finance_GALDATRA_CustomersBalanceAging(myCurrent, myCurrent1, myDate, reportType);
            dtMain = new DataTable();
            dtDetail = new DataTable();
            // Tables alternate: even indexes are merged into the summary table and odd ones into
            // the detail table. With four tables, 0 and 2 go to dtMain and 1 and 3 go to dtDetail.
            // Merge adds rows and any new columns, so the tables of one kind are expected to share
            // a schema.
            for (int i = 0; i < dsOld.Tables.Count; i++)
            {
                if (i % 2 == 0)
                {
                    dtMain.Merge(dsOld.Tables[i]);
                }
                else
                {
                    dtDetail.Merge(dsOld.Tables[i]);
                }
            }
            // The caption date is read from the same editor as the query date, with the same
            // fall-back to now, so the column headers describe the periods the query used.
            DateTime my_Date = DateTime.Now;
            if (deDate.EditValue != null)
                my_Date = Convert.ToDateTime(deDate.EditValue);
            // Eight means the summary table must contain BAKIYE and DONEM0 through DONEM8. DONEM1
            // to DONEM7 get loop captions and DONEM8 gets the open-ended last one. Indexing a
            // missing column name returns no column, and setting its Caption then throws.
            int period_count = 8;
            //MAIN
            #region MAIN
            gcGALDATRA_CustomerBalanceAging.DataSource = null;
            // The columns are cleared before rebinding so the view rebuilds them from dtMain.
            // Columns from a run with a different report type therefore do not linger.
            gvGALDATRA_CustomerBalanceAging.Columns.Clear();
            gcGALDATRA_CustomerBalanceAging.DataSource = dtMain;
            if (dtMain != null)
            {
                if (dtMain.Rows.Count > 0)
                {
                    // Weekly captions count from the chosen day D. BAKIYE covers 1 January of D's
                    // year to D-1, and DONEM0 covers D to D+6. DONEMi covers D+7i to D+7i+6, so
                    // i=3 gives D+21 to D+27. DONEM8 starts at D+56 and has no end.
                    if (reportType == "Haftalık")
                    {
                        gvGALDATRA_CustomerBalanceAging.Columns["BAKIYE"].Caption = "-1. Hafta [" + new DateTime(my_Date.Year, 1, 1).ToString("dd-MM-yyyy") + " - " + my_Date.AddDays(-1).ToString("dd-MM-yyyy") + "]";
                        gvGALDATRA_CustomerBalanceAging.Columns["DONEM0"].Caption = "Başlangıç [" + my_Date.ToString("dd-MM-yyyy") + " - " + my_Date.AddDays(6).ToString("dd-MM-yyyy") + "]";
                        for (int i = 1; i < period_count; i++)
                        {
                            gvGALDATRA_CustomerBalanceAging.Columns["DONEM" + i.ToString()].Caption = "+" + i.ToString() + ". Hafta [" + my_Date.AddDays((i * 7)).ToString("dd-MM-yyyy") + " - " + my_Date.AddDays((i * 7) + 6).ToString("dd-MM-yyyy") + "]";
                        }
                        gvGALDATRA_CustomerBalanceAging.Columns["DONEM" + period_count.ToString()].Caption = "+" + period_count.ToString() + ". Hafta [" + my_Date.AddDays(period_count * 7).ToString("dd-MM-yyyy") + " - ∞]";
                    }
                    // Monthly captions show DONEM0 as D's year and Turkish month name, with a
                    // second line running from D to the last day of that month. DONEM1 to DONEM7
                    // name the next seven months via AddMonths, which also rolls the year. DONEM8
                    // covers everything after.
                    if (reportType == "Aylık")
                    {
                        gvGALDATRA_CustomerBalanceAging.Columns["BAKIYE"].Caption = "Geçmiş Bakiye";
                        // DaysInMonth handles month length and leap years, so a February in a leap
                        // year ends on the 29th.
                        gvGALDATRA_CustomerBalanceAging.Columns["DONEM0"].Caption = my_Date.Year.ToString() + " - " + my_Date.ToString("MMMM", new CultureInfo("tr-TR")) + "\n[" + my_Date.ToString("dd-MM-yyyy") + " - " + new DateTime(my_Date.Year, my_Date.Month, DateTime.DaysInMonth(my_Date.Year, my_Date.Month)).ToString("dd-MM-yyyy") + "]";
                        for (int i = 1; i < period_count; i++)
                        {
                            gvGALDATRA_CustomerBalanceAging.Columns["DONEM" + i.ToString()].Caption = my_Date.AddMonths(i).Year.ToString() + " - " + my_Date.AddMonths(i).ToString("MMMM", new CultureInfo("tr-TR"));
                        }
                        gvGALDATRA_CustomerBalanceAging.Columns["DONEM" + period_count.ToString()].Caption = "Sonrası";
                    }
                    uf.PrepareGrid(Login.CurrentUser, gcGALDATRA_CustomerBalanceAging);
                    gvGALDATRA_CustomerBalanceAging.OptionsView.ShowFooter = true;
                    if (gvGALDATRA_CustomerBalanceAging.DataRowCount > 0)
                    {
                        // Only columns typed System.Double get the two-decimal format and a Sum
                        // footer. Numeric columns of other types keep their default display.
                        for (int i = 0; i < gvGALDATRA_CustomerBalanceAging.Columns.Count; i++)
                        {
                            if (gvGALDATRA_CustomerBalanceAging.Columns[i].ColumnType.ToString() == "System.Double")
                            {
                                uf.NumericColumn(gvGALDATRA_CustomerBalanceAging, gvGALDATRA_CustomerBalanceAging.Columns[i].FieldName, "{0:n2}");
                                uf.NumericColumnSummary(gvGALDATRA_CustomerBalanceAging, gvGALDATRA_CustomerBalanceAging.Columns[i].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                            }
                        }

                    }
                }
            }
            #endregion


            //DETAIL
            #region DETAIL
            gcGALDATRA_CustomerBalanceAging_Detail.DataSource = null;
            gvGALDATRA_CustomerBalanceAging_Detail.Columns.Clear();
            gcGALDATRA_CustomerBalanceAging_Detail.DataSource = dtDetail;
            if (dtDetail != null)
            {
                if (dtDetail.Columns.Count > 0)
                {
                    // These three columns are hidden but not removed. The auto-filter, the
                    // summary-row handler and the detail menus read them by name.
                    gvGALDATRA_CustomerBalanceAging_Detail.Columns["Modül Kodu"].Visible = false;
                    gvGALDATRA_CustomerBalanceAging_Detail.Columns["Cari Hesap Kodu"].Visible = false;
                    gvGALDATRA_CustomerBalanceAging_Detail.Columns["Cari Hesap Adı"].Visible = false;
                    gvGALDATRA_CustomerBalanceAging_Detail.OptionsView.ShowFooter = true;
                    if (gvGALDATRA_CustomerBalanceAging_Detail.DataRowCount > 0)
                    {
                        for (int i = 0; i < gvGALDATRA_CustomerBalanceAging_Detail.Columns.Count; i++)
                        {
                            if (gvGALDATRA_CustomerBalanceAging_Detail.Columns[i].ColumnType.ToString() == "System.Double")
                            {
                                uf.NumericColumn(gvGALDATRA_CustomerBalanceAging_Detail, gvGALDATRA_CustomerBalanceAging_Detail.Columns[i].FieldName, "{0:n2}");
                                uf.NumericColumnSummary(gvGALDATRA_CustomerBalanceAging_Detail, gvGALDATRA_CustomerBalanceAging_Detail.Columns[i].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                            }
                        }
                    }
                    // "Fark (gün)" gets a whole-number format and a Custom footer. The Custom
                    // footer makes the grid call the CustomSummaryCalculate handler for its value.
                    uf.NumericColumn(gvGALDATRA_CustomerBalanceAging_Detail, "Fark (gün)", "{0:n0}");
                    uf.NumericColumnSummary(gvGALDATRA_CustomerBalanceAging_Detail, "Fark (gün)", "Ort : {0:n0}", DevExpress.Data.SummaryItemType.Custom);
                }
                // This runs even when the detail table has no columns. The lines after it need a
                // "Cari Hesap Kodu" column to exist.
                uf.PrepareGrid(Login.CurrentUser, gcGALDATRA_CustomerBalanceAging_Detail);
                gvGALDATRA_CustomerBalanceAging_Detail.Columns["Cari Hesap Kodu"].OptionsFilter.AutoFilterCondition = AutoFilterCondition.Equals;
                // The auto-filter row is hidden from the user but still applies. The code drives
                // it as a hidden link between the two grids.
                gvGALDATRA_CustomerBalanceAging_Detail.OptionsView.ShowAutoFilterRow = false;
                gvGALDATRA_CustomerBalanceAging_Detail.ViewCaption = "";
                gvGALDATRA_CustomerBalanceAging_Detail.OptionsView.ShowViewCaption = false;
                gvGALDATRA_CustomerBalanceAging_Detail.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
                // AutoFilterRowHandle is the grid's auto-filter row. Writing a customer code into
                // that row's "Cari Hesap Kodu" cell filters the detail grid to that customer, and
                // a single space shows nothing until a main row is focused. The column's filter
                // condition is set to Equals just above so that one code does not also match
                // longer codes that start with it.
                gvGALDATRA_CustomerBalanceAging_Detail.SetRowCellValue(GridControl.AutoFilterRowHandle, "Cari Hesap Kodu", " ");
                // Focus goes to the auto-filter row first, so moving it to row 0 afterwards is a
                // real focus change. That change fires the detail handler and refreshes the PDF
                // viewer.
                gvGALDATRA_CustomerBalanceAging_Detail.FocusedRowHandle = GridControl.AutoFilterRowHandle;
                if (gvGALDATRA_CustomerBalanceAging_Detail.DataRowCount > 0)
                    gvGALDATRA_CustomerBalanceAging_Detail.FocusedRowHandle = 0;
                // The first main row is focused again now that the detail grid is bound, so the main
                // grid's handler filters the details to it.
                gvGALDATRA_CustomerBalanceAging.FocusedRowHandle = GridControl.InvalidRowHandle;
                // Setting InvalidRowHandle first makes focusing row 0 a change even when row 0 was
                // already focused before the rebind, so the summary handler is raised.
                if (gvGALDATRA_CustomerBalanceAging.DataRowCount > 0)
                    gvGALDATRA_CustomerBalanceAging.FocusedRowHandle = 0;
            }
            #endregion
            }
            finally
            {
                SplashScreenManager.CloseOverlayForm(ossHandle);
            }
        }

        #region Main Grid Events

        private void gvGALDATRA_CustomerBalanceAging_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // The menu gets items only for a right-click on a data row. Group and filter rows have
            // negative handles and are skipped.
            var view = sender as GridView;
            if (e.HitInfo.InRow)
            {
                if (e.MenuType == GridMenuType.Row)
                {
                    if (view.FocusedRowHandle > -1)
                    {
                        // The customer code is read when the menu opens. Each lambda keeps that
                        // value even if focus moves before an item is clicked.
                        string Current = view.GetRowCellValue(view.FocusedRowHandle, "Cari Hesap Kodu").ToString();
                        e.Menu.Items.Add(new DXMenuItem("Cari Ekstre", (subsender, sube) => uf.GALDATRA_CurrentExtract(subsender, sube, Current, false)));
                        e.Menu.Items.Add(new DXMenuItem("Cari Hesap Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Cari Hesap Kodu",
                                    "CARI00",
                                    Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe",
                                    Login.CurrentCompany.CompanyName,
                                    DBTasks.ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DXMenuItem("Önceki Yıl Cari Hesap Ekstresi", (subsender, sube) => uf.GALDATRA_CurrentExtract(subsender, sube, Current, true)));

                    }
                }
            }
        }
        private void gvGALDATRA_CustomerBalanceAging_Detail_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            // Only the "Fark (gün)" footer is computed here. Its value is an amount-weighted
            // average of days, sum(days × amount) / sum(amount). Rows (10 days, 100) and (30 days,
            // 300) give 10000 / 400 = 25.
            if (new[] { "Fark (gün)" }.Contains((e.Item as GridSummaryItem).FieldName))
            {
                e.TotalValueReady = true;
                var view = sender as GridView;
                int txt = 0;
                if (view.DataRowCount > 0)
                {
                    // The rows to average come from uf.GetDataTable for this view.
                    DataTable dt = uf.GetDataTable(view);
                    double total_dif_gun = 0;
                    double total = 0;
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["Fark (gün)"] != System.DBNull.Value && dr["Tutar (TL)"] != System.DBNull.Value)
                        {
                            total_dif_gun = total_dif_gun + (Convert.ToDouble(dr["Fark (gün)"]) * Convert.ToDouble(dr["Tutar (TL)"]));
                        }
                        // The amount is added to the divisor whenever it is present, even if that
                        // row's day count is missing. Such rows lower the average.
                        if (dr["Tutar (TL)"] != System.DBNull.Value)
                        {
                            total = total + Convert.ToDouble(dr["Tutar (TL)"]);
                        }
                    }
                    // A zero total, including positive and negative amounts that cancel out,
                    // leaves the footer at 0 and avoids a division by zero.
                    if (total != 0)
                    {
                        // Convert.ToInt32 rounds to the nearest integer, with halves going to the
                        // even value. For example, 24.5 becomes 24 and 25.5 becomes 26.
                        txt = Convert.ToInt32(total_dif_gun / total);
                    }
                }
                e.TotalValue = txt;
                e.TotalValueReady = true;

            }
        }
        private void gvGALDATRA_CustomerBalanceAging_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // The detail filter and caption are reset first. Any case below that finds no
            // customer, such as a group row or a row with no code, then leaves the detail grid
            // empty and untitled.
            gvGALDATRA_CustomerBalanceAging_Detail.SetRowCellValue(GridControl.AutoFilterRowHandle, "Cari Hesap Kodu", " ");
            gvGALDATRA_CustomerBalanceAging_Detail.ViewCaption = "";
            gvGALDATRA_CustomerBalanceAging_Detail.OptionsView.ShowViewCaption = false;
            gvGALDATRA_CustomerBalanceAging_Detail.FocusedRowHandle = GridControl.AutoFilterRowHandle;
            var view = sender as GridView;
            if (e.FocusedRowHandle > -1)
            {
                if (view.FocusedRowHandle > -1)
                {
                    string Current = "";
                    string CurrentName = "";
                    // DBNull cells leave the code or name empty. An empty code still gets a
                    // caption but keeps the " " filter, so no transactions show.
                    if (view.GetRowCellValue(view.FocusedRowHandle, "Cari Hesap Kodu") != System.DBNull.Value)
                        Current = view.GetRowCellValue(view.FocusedRowHandle, "Cari Hesap Kodu").ToString();
                    if (view.GetRowCellValue(view.FocusedRowHandle, "Cari Hesap Adı") != System.DBNull.Value)
                        CurrentName = view.GetRowCellValue(view.FocusedRowHandle, "Cari Hesap Adı").ToString();
                    gvGALDATRA_CustomerBalanceAging_Detail.ViewCaption = Current + " - " + CurrentName;
                    gvGALDATRA_CustomerBalanceAging_Detail.OptionsView.ShowViewCaption = true;
                    if (!string.IsNullOrWhiteSpace(Current))
                    {
                        // Writing the code into the auto-filter cell applies an Equals filter on
                        // the hidden column. Focusing row 0 afterwards makes the detail handler
                        // load the first transaction's PDF.
                        gvGALDATRA_CustomerBalanceAging_Detail.SetRowCellValue(GridControl.AutoFilterRowHandle, "Cari Hesap Kodu", Current);
                        if (gvGALDATRA_CustomerBalanceAging_Detail.DataRowCount > 0)
                            gvGALDATRA_CustomerBalanceAging_Detail.FocusedRowHandle = 0;
                    }
                }
            }
        }
        #endregion
        #region Detail Grid Events

        private void gvGALDATRA_CustomerBalanceAging_Detail_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            var view = sender as GridView;
            if (e.HitInfo.InRow)
            {
                if (e.MenuType == GridMenuType.Row)
                {
                    if (view.FocusedRowHandle > -1)
                    {
                        // Stock is never set, so the order and transaction menu items always
                        // receive an empty stock value with the customer code.
                        string Stock = "";
                        string Current = view.GetRowCellValue(view.FocusedRowHandle, "Cari Hesap Kodu").ToString();
                        string Module = view.GetRowCellValue(view.FocusedRowHandle, "Modül Kodu").ToString();
                        string myDocumentNo = view.GetRowCellValue(view.FocusedRowHandle, "Belge No").ToString();
                        string EInvoiceNo = "";
                        // The year comes from the transaction date and selects the yearly company
                        // folder the e-invoice PDF is looked up in.
                        int Year = Convert.ToDateTime(view.GetRowCellValue(view.FocusedRowHandle, "İşlem Tarihi")).Year;
                        if (view.GetRowCellValue(view.FocusedRowHandle, "E-Fatura No") != System.DBNull.Value)
                            EInvoiceNo = view.GetRowCellValue(view.FocusedRowHandle, "E-Fatura No").ToString();
                        // "Belgeyi Aç" opens the document in the ERP module named by the row's
                        // "Modül Kodu", keyed by the "Belge No" column.
                        e.Menu.Items.Add(new DXMenuItem("Belgeyi Aç", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Belge No",
                                    Module,
                                    Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe",
                                    Login.CurrentCompany.CompanyName,
                                    DBTasks.ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DXMenuItem("Cari Hesap Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, Current,
                                    "CARI00",
                                    Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe",
                                    Login.CurrentCompany.CompanyName,
                                    DBTasks.ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DXMenuItem("Cari Ekstre", (subsender, sube) => uf.GALDATRA_CurrentExtract(subsender, sube, Current, false)));
                        e.Menu.Items.Add(new DXMenuItem("Satış Siparişleri", (subsender, sube) => uf.GALDATRA_SalesOrders(subsender, sube, Current, Stock)));
                        e.Menu.Items.Add(new DXMenuItem("Satınalma Siparişleri", (subsender, sube) => uf.GALDATRA_PurchaseOrders(subsender, sube, Current, Stock)));
                        e.Menu.Items.Add(new DXMenuItem("Kontakt Kartları", (subsender, sube) => uf.GALDATRA_ContactCards(subsender, sube, Current, Current, null, null)));
                        e.Menu.Items.Add(new DXMenuItem("Satış Hareketleri", (subsender, sube) => uf.GALDATRA_SalesTransactions(subsender, sube, Current, Stock)));
                        e.Menu.Items.Add(new DXMenuItem("Satınalma Hareketleri", (subsender, sube) => uf.GALDATRA_PurchaseTransactions(subsender, sube, Current, Stock)));
                        e.Menu.Items.Add(new DXMenuItem("Önceki Yıl Cari Hesap Ekstresi", (subsender, sube) => uf.GALDATRA_CurrentExtract(subsender, sube, Current, true)));
                        // The e-invoice item is added only when the row has an e-invoice number.
                        // The PDF path is built when the item is clicked, from the number and year
                        // captured when the menu opened.
                        if (!string.IsNullOrWhiteSpace(EInvoiceNo))
                        {
                            DXMenuItem EFaturaDosyasiniAc = new DevExpress.Utils.Menu.DXMenuItem();
                            EFaturaDosyasiniAc.Caption = "Satış E-Fatura Dosyasını Aç";
                            EFaturaDosyasiniAc.Click += (o, args) =>
                            {
                                // The path is
                                // ApplicationPath\_<company>_<year>\EFatura\SATIS\<number>.pdf.
                                // The detail focus handler and both viewer handlers build the same
                                // path, so a layout change must be made in all four places.
                                var path = Login.CurrentCompany.ERP.ApplicationPath + "\\_" + Login.CurrentCompany.CompanyName + "_" + Year.ToString() + "\\EFatura\\SATIS\\" + EInvoiceNo + ".pdf";
                                if (File.Exists(path))
                                    Process.Start(path);
                                else
                                    XtraMessageBox.Show("Satış E-Fatura Dosyası Bulunamadı.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            };
                            e.Menu.Items.Add(EFaturaDosyasiniAc);
                        }
                    }
                }
            }

        }

        private void gvGALDATRA_CustomerBalanceAging_Detail_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            var view = sender as GridView;
            // The viewer is cleared on every focus change. A row that is not STOK70, has no
            // e-invoice number or has no file on disk therefore shows an empty viewer instead of
            // the previous PDF.
            pvDocument.CloseDocument();
            if (e.FocusedRowHandle > -1)
            {
                var currentTransactionType = view.GetRowCellValue(e.FocusedRowHandle, "Modül Kodu").ToString();
                if (currentTransactionType == "STOK70")
                {
                    #region E-Fatura
                    if (view.GetRowCellValue(e.FocusedRowHandle, "E-Fatura No") != System.DBNull.Value)
                    {
                        string EInvoiceNo = view.GetRowCellValue(e.FocusedRowHandle, "E-Fatura No").ToString();
                        int Year = Convert.ToDateTime(view.GetRowCellValue(e.FocusedRowHandle, "İşlem Tarihi")).Year;
                        var path = Login.CurrentCompany.ERP.ApplicationPath + "\\_" + Login.CurrentCompany.CompanyName + "_" + Year.ToString() + "\\EFatura\\SATIS\\" + EInvoiceNo + ".pdf";
                        if (File.Exists(path))
                        {
                            // A file another process holds is reported by message instead of being
                            // loaded.
                            if (!uf.IsFileLocked(new FileInfo(path)))
                            {
                                using (FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read))
                                {
                                    // DetachStreamAfterLoadComplete lets the viewer let go of the
                                    // stream once loading ends. The using block can then close the
                                    // file, and no handle stays open on the invoice.
                                    pvDocument.DetachStreamAfterLoadComplete = true;
                                    pvDocument.LoadDocument(stream);
                                    pvDocument.Refresh();
                                    // Page-level zoom fits a whole page into the half-width
                                    // viewer.
                                    pvDocument.ZoomMode = DevExpress.XtraPdfViewer.PdfZoomMode.PageLevel;
                                    stream.Dispose();
                                }
                            }
                            else
                            {
                                XtraMessageBox.Show(path + " Yolundaki Dosya Başka Bir Kullanıcı Tarafından Kullanılıyor.");
                            }
                        }
                    }
                    #endregion
                }
            }
        }
        /// <summary>
        /// A double-click uses the focused detail row, not the viewer's contents, to find the file.
        /// Process.Start with a file path opens it in the application associated with PDF files.
        /// </summary>
        private void pvDocument_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            var view = gvGALDATRA_CustomerBalanceAging_Detail;
            // Convert.ToString turns a missing or null module value into an empty string, so a
            // double-click with no focused row does nothing.
            var currentTransactionType = Convert.ToString(view.GetRowCellValue(view.FocusedRowHandle, "Modül Kodu"));
            if (currentTransactionType == "STOK70")
            {
                #region E-Fatura
                if (view.GetRowCellValue(view.FocusedRowHandle, "E-Fatura No") != System.DBNull.Value)
                {
                    string EInvoiceNo = view.GetRowCellValue(view.FocusedRowHandle, "E-Fatura No").ToString();
                    int Year = Convert.ToDateTime(view.GetRowCellValue(view.FocusedRowHandle, "İşlem Tarihi")).Year;
                    var path = Login.CurrentCompany.ERP.ApplicationPath + "\\_" + Login.CurrentCompany.CompanyName + "_" + Year.ToString() + "\\EFatura\\SATIS\\" + EInvoiceNo + ".pdf";
                    if (File.Exists(path))
                    {
                        if (!uf.IsFileLocked(new FileInfo(path)))
                        {
                            Process.Start(path);
                        }
                        else
                        {
                            XtraMessageBox.Show(path + " Yolundaki Dosya Başka Bir Kullanıcı Tarafından Kullanılıyor.");
                        }
                    }
                }
                #endregion
            }
        }

        private void pvDocument_PopupMenuShowing(object sender, DevExpress.XtraPdfViewer.PdfPopupMenuShowingEventArgs e)
        {
            // A new "Dosyayı Aç" item is created each time the viewer's menu opens. The true
            // argument starts a new group, drawing a separator above it.
            BarButtonItem bbtnSaver = new BarButtonItem();
            bbtnSaver.Caption = "Dosyayı Aç";
            // The click reads the detail grid's focused row at click time, then opens the same
            // e-invoice file the viewer loaded for that row.
            bbtnSaver.ItemClick += (o, args) =>
            {
                var view = gvGALDATRA_CustomerBalanceAging_Detail;
                var currentTransactionType = Convert.ToString(view.GetRowCellValue(view.FocusedRowHandle, "Modül Kodu"));
                if (currentTransactionType == "STOK70")
                {
                    #region E-Fatura
                    if (view.GetRowCellValue(view.FocusedRowHandle, "E-Fatura No") != System.DBNull.Value)
                    {
                        string EInvoiceNo = view.GetRowCellValue(view.FocusedRowHandle, "E-Fatura No").ToString();
                        int Year = Convert.ToDateTime(view.GetRowCellValue(view.FocusedRowHandle, "İşlem Tarihi")).Year;
                        var path = Login.CurrentCompany.ERP.ApplicationPath + "\\_" + Login.CurrentCompany.CompanyName + "_" + Year.ToString() + "\\EFatura\\SATIS\\" + EInvoiceNo + ".pdf";
                        if (File.Exists(path))
                        {
                            if (!uf.IsFileLocked(new FileInfo(path)))
                            {
                                Process.Start(path);
                            }
                            else
                            {
                                XtraMessageBox.Show(path + " Yolundaki Dosya Başka Bir Kullanıcı Tarafından Kullanılıyor.");
                            }
                        }
                    }
                    #endregion
                }
            };
            e.ItemLinks.Add(bbtnSaver, true);
        }
        #endregion
    }
}
