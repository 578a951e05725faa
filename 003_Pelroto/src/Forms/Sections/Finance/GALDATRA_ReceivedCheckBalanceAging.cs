/*
 * Builds a received-check aging report. The filter button sends the account code pair, the expiry
 * date and the weekly or monthly report type to one database call. The first returned table is
 * shown as one row per account with period columns, and the second as per-check detail rows.
 * Focusing a summary row narrows the detail grid to that account through its auto-filter row;
 * focusing a detail row narrows a preloaded check-transaction grid to its check card number and
 * loads up to two check images from a shared folder. Percent shares, a percent-of-total footer for
 * each period column and a weighted average of days are all computed here on the client, while the
 * three detail buttons and the row menus hand the current data or codes to other forms and ERP
 * modules.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using Pelroto.Classes;
using Pelroto.Forms.Sections.Finance.FormsGALDATRA_ReceivedCheckBalanceAging;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Pelroto.Forms.Sections.Finance
{
    public partial class GALDATRA_ReceivedCheckBalanceAging : CustomXtraForm
    {
        /// <summary>
        /// Database helper; every query this form runs goes through it, including the lookup lists,
        /// the report itself, the check transactions and the account check behind the check-card
        /// menu.
        /// </summary>
        DBTasks dbt = new DBTasks();
        /// <summary>
        /// Helper for lookup and grid setup, numeric formats and summaries, reading a view back as
        /// a DataTable, and the actions behind every popup menu item.
        /// </summary>
        UsefulFunctions uf = new UsefulFunctions();
        /// <summary>
        /// Result set of the last report query; only its first two tables are read.
        /// </summary>
        DataSet ds = new DataSet();
        /// <summary>
        /// Summary rows, one per account, bound to the top grid; btnFilter_Click replaces it with a
        /// copy sorted by share.
        /// </summary>
        DataTable dtMain = new DataTable();
        /// <summary>
        /// Detail rows of the last run; the lower-left grid and all three detail buttons read this
        /// table, so before the first run the buttons get an empty table.
        /// </summary>
        DataTable dtDetails = new DataTable();
        /// <summary>
        /// Check-card transactions, fetched in full on each run and narrowed only through the
        /// grid's auto-filter row by the focus handlers.
        /// </summary>
        DataTable dtCheckCardDetails = new DataTable();
        public GALDATRA_ReceivedCheckBalanceAging()
        {
            // InitializeComponent has to run first because it creates every control that the lines
            // below configure.
            InitializeComponent();

            // CURRENT 1
            glueCurrent1.Properties.DataSource = null;
            // btnFilter_Click reads each lookup's EditValue as text, so whatever value column
            // PrepareGridLookUpEdit sets here decides which string reaches the report query.
            glueCurrent1.Properties.DataSource = dbt.List_GetCurrentList();
            uf.PrepareGridLookUpEdit(glueCurrent1, "Cari Hesap Kodu", "Cari Hesap Kodu");

            // CURRENT 2
            glueCurrent2.Properties.DataSource = null;
            glueCurrent2.Properties.DataSource = dbt.List_GetCurrentList();
            uf.PrepareGridLookUpEdit(glueCurrent2, "Cari Hesap Kodu", "Cari Hesap Kodu");
            // The default is one day before the current clock time; btnFilter_Click sends only its
            // date part, formatted year, month, day with slashes.
            deExpiryDate.EditValue = DateTime.Now.AddDays(-1);


            // The report-type list is built in code with a single "Kod" column; its two strings
            // must match the literals compared in btnFilter_Click exactly, or that run sets no
            // period captions.
            DataTable dtAgingType = new DataTable();
            dtAgingType.Columns.Add("Kod");
            dtAgingType.Rows.Add(new object[] { "Haftalık" });
            dtAgingType.Rows.Add(new object[] { "Aylık" });

            glueReportType.Properties.DataSource = null;
            glueReportType.Properties.DataSource = dtAgingType;
            uf.PrepareGridLookUpEdit(glueReportType, "Kod", "Kod");
            // With "Aylık" preselected, the empty-type check in btnFilter_Click only stops a run
            // if the user clears the field.
            glueReportType.EditValue = "Aylık";
        }

        /// <summary>
        /// F1 without modifier keys opens a modal help dialog built from the form's Name; the key
        /// is still passed to the base handler afterwards, so normal dialog-key handling is kept.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        { if (ModifierKeys == Keys.None && keyData == Keys.F1) { new Help(Name).ShowDialog(); } return base.ProcessDialogKey(keyData); }
        /// <summary>
        /// Runs the report: queries the main and detail tables, computes each account's share and
        /// total risk, captions the period columns by report type, and binds the three grids. The
        /// overlay opened below is closed at the end of this method, on every path.
        /// </summary>
        private void btnFilter_Click(object sender, EventArgs e)
        {
            string currentCode1 = "";
            string currentCode2 = "";
            string reportType = "";
            string expiryDate = "";
            // The report type is checked before the overlay is shown, so the early return with a
            // message never leaves an overlay on the form.
            if (glueReportType.EditValue != null) { reportType = Convert.ToString(glueReportType.EditValue).ToString(); }
            if (String.IsNullOrWhiteSpace(reportType)) { XtraMessageBox.Show("Rapor Türü Seçin.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Hand); return; }
            IOverlaySplashScreenHandle handle = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions() { BackColor = Color.Black });
            try
            {
            // One clock reading feeds every caption so they share the same "today"; the captions
            // follow this clock, not the expiry date chosen in the editor.
            DateTime DateTimeNow = DateTime.Now;


            // An empty lookup leaves its code as an empty string.
            if (glueCurrent1.EditValue != null) { currentCode1 = Convert.ToString(glueCurrent1.EditValue).ToString(); }
            if (glueCurrent2.EditValue != null) { currentCode2 = Convert.ToString(glueCurrent2.EditValue).ToString(); }
            // The date is formatted as yyyy-MM-dd and its dashes are then replaced, giving a
            // year/month/day string with slashes; an empty date editor sends an empty string.
            if (deExpiryDate.EditValue != null) { expiryDate = Convert.ToDateTime(deExpiryDate.EditValue).ToString("yyyy-MM-dd").Replace("-", "/"); }
            // An empty second account code is sent as "ZZZ" instead of an empty string, while the
            // first code may still go out empty.
            if (currentCode2 == "") { currentCode2 = "ZZZ"; }

            // The returned set is expected to hold the per-account summary in table 0 and the
            // per-check details in table 1.
            ds = dbt.Finance_GALDATRA_ReceivedCheckBalanceAging(currentCode1, currentCode2, expiryDate, reportType);

            if (ds.Tables.Count > 0) { dtMain = ds.Tables[0]; }
            if (ds.Tables.Count > 1) { dtDetails = ds.Tables[1]; }

            // Opening every column lets the loop below write "(%)" and "Toplam Risk" into query
            // results, and lets those cells stay DBNull where nothing is written.
            foreach (DataColumn column in dtMain.Columns) { column.AllowDBNull = true; column.ReadOnly = false; }
            if (dtMain.Rows.Count > 0)
            {
                // Field<double> needs every "Toplam Çek TL Tutar" value to be a non-null double,
                // otherwise the sum throws before any row is processed.
                double Total = dtMain.AsEnumerable().Sum(row => row.Field<double>("Toplam Çek TL Tutar"));
                foreach (DataRow dr in dtMain.Rows)
                {
                    double Current = 0;
                    double Checks = Convert.ToDouble(dr["Toplam Çek TL Tutar"]);
                    // Share of the grand total: check amounts of 300 and 100 give a total of 400,
                    // so those rows get 75 and 25.
                    dr["(%)"] = Convert.ToDouble(dr["Toplam Çek TL Tutar"]) / Total * 100;
                    // A missing debt balance counts as zero in the risk sum.
                    if (dr["C/H Borç Bakiye"] != System.DBNull.Value) { Current = Convert.ToDouble(dr["C/H Borç Bakiye"]); }
                    // Risk is written only when positive: debt 100 plus checks 200 gives 300,
                    // while debt -500 plus checks 200 gives -300 and leaves the cell as the query
                    // returned it.
                    if (Current + Checks > 0) { dr["Toplam Risk"] = Current + Checks; }
                }
            }

            if (dtMain.Rows.Count > 0)
            {
                // CopyToDataTable throws on an empty sequence, which is why the row count is
                // checked; Field<Double>("(%)") is safe to read here only because the loop above
                // filled "(%)" on every row.
                dtMain = dtMain.AsEnumerable().OrderByDescending(x => x.Field<Double>("(%)")).CopyToDataTable();
            }

            // The captions below expect columns BAKIYE and DONEM0 through DONEM8 in the result,
            // DONEM8 being the last, open-ended bucket; a missing column makes Columns[...] return
            // null and the caption assignment throws.
            int ColumnPeriod = 8;
            // Clearing the source and the columns before rebinding makes the grid build its
            // columns from the new table instead of keeping those of the previous run.
            gcGALDATRA_ReceivedCheckBalanceAging.DataSource = null;
            gvGALDATRA_ReceivedCheckBalanceAging.Columns.Clear();
            gcGALDATRA_ReceivedCheckBalanceAging.DataSource = dtMain;

            if (dtMain != null)
            {
                if (dtMain.Rows.Count > 0)
                {
                    if (reportType == "Haftalık")
                    {
                        // Weekly mode: BAKIYE covers January 1 of the current year up to
                        // yesterday, and DONEM0 covers today plus the next six days.
                        gvGALDATRA_ReceivedCheckBalanceAging.Columns["BAKIYE"].Caption = "-1. Hafta [" + new DateTime(DateTimeNow.Year, 1, 1).ToString("dd-MM-yyyy") + " - " + DateTimeNow.AddDays(-1).ToString("dd-MM-yyyy") + "]";
                        gvGALDATRA_ReceivedCheckBalanceAging.Columns["DONEM0"].Caption = "Başlangıç [" + DateTimeNow.ToString("dd-MM-yyyy") + " - " + DateTimeNow.AddDays(6).ToString("dd-MM-yyyy") + "]";
                        for (int i = 1; i < ColumnPeriod; i++)
                        {
                            // For i = 2 this caption spans today + 14 through today + 20 days;
                            // weeks start on today's weekday, not at a calendar week boundary.
                            gvGALDATRA_ReceivedCheckBalanceAging.Columns["DONEM" + i.ToString()].Caption = "+" + i.ToString() + ". Hafta [" + DateTimeNow.AddDays(i * 7).ToString("dd-MM-yyyy") + " - " + DateTimeNow.AddDays(i * 7 + 6).ToString("dd-MM-yyyy") + "]";
                        }
                        // DONEM8 starts at today + 56 days and has no end date.
                        gvGALDATRA_ReceivedCheckBalanceAging.Columns["DONEM" + ColumnPeriod.ToString()].Caption = "+" + ColumnPeriod.ToString() + ". Hafta [" + DateTimeNow.AddDays(ColumnPeriod * 7).ToString("dd-MM-yyyy") + " - ∞]";

                    }

                    if (reportType == "Aylık")
                    {
                        gvGALDATRA_ReceivedCheckBalanceAging.Columns["BAKIYE"].Caption = "Geçmiş Bakiye";
                        // Monthly mode: DONEM0 runs from today to the last day of this month (via
                        // DaysInMonth), with the month named in Turkish culture, and the "\n"
                        // splits the caption over two lines.
                        gvGALDATRA_ReceivedCheckBalanceAging.Columns["DONEM0"].Caption = DateTimeNow.Year.ToString() + " - " + DateTimeNow.ToString("MMMM", new CultureInfo("tr-TR")) + "\n[" + DateTimeNow.ToString("dd-MM-yyyy") + " - " + new DateTime(DateTimeNow.Year, DateTimeNow.Month, DateTime.DaysInMonth(DateTimeNow.Year, DateTimeNow.Month)).ToString("dd-MM-yyyy") + "]";
                        for (int i = 1; i < ColumnPeriod; i++)
                        {
                            // AddMonths handles the year rollover, so in December, i = 1 gives
                            // next year's January.
                            gvGALDATRA_ReceivedCheckBalanceAging.Columns["DONEM" + i.ToString()].Caption = DateTimeNow.AddMonths(i).Year.ToString() + " - " + DateTimeNow.AddMonths(i).ToString("MMMM", new CultureInfo("tr-TR"));
                        }
                        // The last period column is captioned without a date range.
                        gvGALDATRA_ReceivedCheckBalanceAging.Columns["DONEM" + ColumnPeriod.ToString()].Caption = "Sonrası";
                    }

                    uf.PrepareGrid(Login.CurrentUser, gcGALDATRA_ReceivedCheckBalanceAging);
                    // The whole check-transaction list is fetched with empty and "ZZZ" arguments,
                    // and only when the summary has rows; per-card narrowing happens later through
                    // the auto-filter row.
                    dtCheckCardDetails = dbt.Finance_GALDATRA_CheckTransactions("", "ZZZ", "", "ZZZ");
                    foreach (DataColumn column in dtCheckCardDetails.Columns) { column.ReadOnly = false; }
                    // Zero values in double columns are replaced with DBNull so those cells show
                    // blank; ReadOnly is cleared first so the writes are allowed.
                    foreach (DataColumn column in dtCheckCardDetails.Columns)
                    {
                        column.ReadOnly = false;
                        if (column.DataType == typeof(double))
                        {
                            foreach (DataRow row in dtCheckCardDetails.Rows)
                            {
                                if (row[column.ColumnName] != System.DBNull.Value)
                                {
                                    if (Convert.ToDouble(row[column.ColumnName]) == 0) { row[column.ColumnName] = System.DBNull.Value; }
                                }
                            }
                        }
                    }

                    gcGALDATRA_ReceivedCheckBalanceAgingCheckCardDetails.DataSource = null;
                    gvGALDATRA_ReceivedCheckBalanceAgingCheckCardDetails.Columns.Clear();
                    gcGALDATRA_ReceivedCheckBalanceAgingCheckCardDetails.DataSource = dtCheckCardDetails;
                    if (gvGALDATRA_ReceivedCheckBalanceAgingCheckCardDetails.Columns.Count > 0)
                    {
                        // "Modül Kodu" is hidden but kept in the data source, because this grid's
                        // popup menu reads it to open the document.
                        gvGALDATRA_ReceivedCheckBalanceAgingCheckCardDetails.Columns["Modül Kodu"].Visible = false;
                        for (int i = 0; i < gvGALDATRA_ReceivedCheckBalanceAgingCheckCardDetails.Columns.Count; i++)
                        {
                            if (gvGALDATRA_ReceivedCheckBalanceAgingCheckCardDetails.Columns[i].ColumnType == typeof(double))
                            {
                                // Every double column gets two-decimal formatting and a summary
                                // item from the shared helpers.
                                uf.NumericColumn(gvGALDATRA_ReceivedCheckBalanceAgingCheckCardDetails, gvGALDATRA_ReceivedCheckBalanceAgingCheckCardDetails.Columns[i].FieldName, "{0:n2}");
                                uf.NumericColumnSummary(gvGALDATRA_ReceivedCheckBalanceAgingCheckCardDetails, gvGALDATRA_ReceivedCheckBalanceAgingCheckCardDetails.Columns[i].FieldName, "{0:n2}");
                            }
                        }
                    }
                    uf.PrepareGrid(Login.CurrentUser, gcGALDATRA_ReceivedCheckBalanceAgingCheckCardDetails);
                    // Equals makes the auto-filter row match the card number exactly rather than
                    // by the default condition.
                    gvGALDATRA_ReceivedCheckBalanceAgingCheckCardDetails.Columns["Çek Kart No"].OptionsFilter.AutoFilterCondition = AutoFilterCondition.Equals;
                    // The auto-filter row, footer, caption and filter panel are hidden, so the
                    // filter that the focus handlers set is neither shown nor editable.
                    gvGALDATRA_ReceivedCheckBalanceAgingCheckCardDetails.OptionsView.ShowAutoFilterRow = false;
                    gvGALDATRA_ReceivedCheckBalanceAgingCheckCardDetails.OptionsView.ShowFooter = false;
                    gvGALDATRA_ReceivedCheckBalanceAgingCheckCardDetails.ViewCaption = "";
                    gvGALDATRA_ReceivedCheckBalanceAgingCheckCardDetails.OptionsView.ShowViewCaption = false;
                    gvGALDATRA_ReceivedCheckBalanceAgingCheckCardDetails.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
                    // The filter starts at the same single-space value the focus handlers use when
                    // no card is selected.
                    gvGALDATRA_ReceivedCheckBalanceAgingCheckCardDetails.SetRowCellValue(DevExpress.XtraGrid.GridControl.AutoFilterRowHandle, "Çek Kart No", " ");

                    // Focusing the first row here can raise FocusedRowChanged before the detail
                    // grid is rebound below, which is why focus is set once more at the end of the
                    // method.
                    if (gvGALDATRA_ReceivedCheckBalanceAging.DataRowCount > 0) { gvGALDATRA_ReceivedCheckBalanceAging.FocusedRowHandle = 0; }
                    // The footer must be visible for the sum and percent summaries added below to
                    // show.
                    gvGALDATRA_ReceivedCheckBalanceAging.OptionsView.ShowFooter = true;
                    if (gvGALDATRA_ReceivedCheckBalanceAging.DataRowCount > 0)
                    {
                        foreach (GridColumn column in gvGALDATRA_ReceivedCheckBalanceAging.Columns)
                        {
                            if (column.ColumnType == typeof(double) || column.ColumnType == typeof(decimal) || column.ColumnType == typeof(int))
                            {
                                // Columns whose name holds "%" get a percent format and no sum;
                                // other numeric columns get a width of 85 and a summed footer.
                                if (column.FieldName.Contains("%"))
                                {
                                    uf.NumericColumn(gvGALDATRA_ReceivedCheckBalanceAging, column.FieldName, "{0:n2}%");
                                }
                                else
                                {
                                    column.Width = 85;
                                    uf.NumericColumn(gvGALDATRA_ReceivedCheckBalanceAging, column.FieldName, "{0:n2}");
                                    uf.NumericColumnSummary(gvGALDATRA_ReceivedCheckBalanceAging, column.FieldName, "{0:n2}");
                                }
                                if (column.FieldName.Contains("DONEM") || column.FieldName.Contains("BAKIYE"))
                                {
                                    // The percent item is added after NumericColumnSummary because
                                    // gvGALDATRA_ReceivedCheckBalanceAging_CustomSummaryCalculate
                                    // reads Summary[0] of each column as its sum; adding it first
                                    // would make it read itself.
                                    column.Summary.Add(DevExpress.Data.SummaryItemType.Custom, column.FieldName, "{0:n2}%");
                                }
                            }
                        }
                    }
                }
            }

            gcGALDATRA_ReceivedCheckBalanceAgingDetails.DataSource = null;
            gvGALDATRA_ReceivedCheckBalanceAgingDetails.Columns.Clear();
            // Group summaries are cleared along with the columns so repeated runs do not stack
            // duplicate group footer items.
            gvGALDATRA_ReceivedCheckBalanceAgingDetails.GroupSummary.Clear();
            gcGALDATRA_ReceivedCheckBalanceAgingDetails.DataSource = dtDetails;
            if (dtDetails != null)
            {
                if (dtDetails.Rows.Count > 0)
                {
                    foreach (GridColumn column in gvGALDATRA_ReceivedCheckBalanceAgingDetails.Columns)
                    {
                        if (column.ColumnType == typeof(double) || column.ColumnType == typeof(decimal) || column.ColumnType == typeof(int))
                        {

                            uf.NumericColumn(gvGALDATRA_ReceivedCheckBalanceAgingDetails, column.FieldName, "{0:n2}");
                            uf.NumericColumnSummary(gvGALDATRA_ReceivedCheckBalanceAgingDetails, column.FieldName, "{0:n2}");
                            // Each numeric detail column also gets a per-group sum shown in the
                            // group footer under that same column.
                            DevExpress.XtraGrid.GridGroupSummaryItem item1 = new DevExpress.XtraGrid.GridGroupSummaryItem();
                            item1.FieldName = column.FieldName;
                            item1.ShowInGroupColumnFooter = column;
                            item1.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                            item1.DisplayFormat = "{0:n2}";
                            gvGALDATRA_ReceivedCheckBalanceAgingDetails.GroupSummary.Add(item1);
                        }
                    }

                    // "Cari Hesap Kodu" is hidden but stays the exact-match key the summary grid's
                    // focus handler filters on.
                    gvGALDATRA_ReceivedCheckBalanceAgingDetails.Columns["Cari Hesap Kodu"].OptionsFilter.AutoFilterCondition = AutoFilterCondition.Equals;
                    gvGALDATRA_ReceivedCheckBalanceAgingDetails.Columns["Cari Hesap Kodu"].Visible = false;
                    // The hidden "Cari Hesap Adı", "Dönem" and "Portföy" are the column names the
                    // three detail buttons pass to the detail form.
                    gvGALDATRA_ReceivedCheckBalanceAgingDetails.Columns["Cari Hesap Adı"].Visible = false;
                    gvGALDATRA_ReceivedCheckBalanceAgingDetails.Columns["Dönem"].Visible = false;
                    gvGALDATRA_ReceivedCheckBalanceAgingDetails.Columns["Portföy"].Visible = false;
                    uf.PrepareGrid(Login.CurrentUser, gcGALDATRA_ReceivedCheckBalanceAgingDetails);
                    gvGALDATRA_ReceivedCheckBalanceAgingDetails.ExpandAllGroups();
                    gvGALDATRA_ReceivedCheckBalanceAgingDetails.Appearance.GroupFooter.Font = new Font("Tahoma", 8, FontStyle.Bold);
                    gvGALDATRA_ReceivedCheckBalanceAgingDetails.Appearance.GroupRow.ForeColor = Color.Red;
                    // The generic loop above gave "Fark (gün)" two decimals; it is re-formatted
                    // here as a whole number.
                    uf.NumericColumn(gvGALDATRA_ReceivedCheckBalanceAgingDetails, "Fark (gün)", "{0:n0}");
                    // The custom "Fark (gün)" footer is an amount-weighted average of days rather
                    // than a sum. It is computed in
                    // gvGALDATRA_ReceivedCheckBalanceAgingDetails_CustomSummaryCalculate.
                    uf.NumericColumnSummary(gvGALDATRA_ReceivedCheckBalanceAgingDetails, "Fark (gün)", "Ort : {0:n0}", DevExpress.Data.SummaryItemType.Custom);
                    // Same single-space reset as the check-card grid, kept until a summary row is
                    // focused.
                    gvGALDATRA_ReceivedCheckBalanceAgingDetails.SetRowCellValue(DevExpress.XtraGrid.GridControl.AutoFilterRowHandle, "Cari Hesap Kodu", " ");
                    if (gvGALDATRA_ReceivedCheckBalanceAgingDetails.DataRowCount > 0) { gvGALDATRA_ReceivedCheckBalanceAgingDetails.FocusedRowHandle = 0; }
                    gvGALDATRA_ReceivedCheckBalanceAgingDetails.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
                }
                // Moving focus to the auto-filter row and back to row 0 forces a real focus
                // change, so the summary focus handler runs with the detail grid already bound.
                gvGALDATRA_ReceivedCheckBalanceAging.FocusedRowHandle = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;
                if (gvGALDATRA_ReceivedCheckBalanceAging.DataRowCount > 0) { gvGALDATRA_ReceivedCheckBalanceAging.FocusedRowHandle = 0; }
            }

            }
            finally
            {
                SplashScreenManager.CloseOverlayForm(handle);
            }

        }

        /// <summary>
        /// Labels, images, caption and both filters are reset first, so a group row or an empty
        /// grid leaves nothing from the previous account on screen.
        /// </summary>
        private void gvGALDATRA_ReceivedCheckBalanceAging_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            lblTotalRisk.Text = "";
            lblCheckBalance.Text = "";
            lblCurrentDebtBalance.Text = "";
            lblCurrentReceiveBalance.Text = "";
            peCheck1.Image = null;
            peCheck2.Image = null;
            gvGALDATRA_ReceivedCheckBalanceAgingCheckCardDetails.SetRowCellValue(DevExpress.XtraGrid.GridControl.AutoFilterRowHandle, "Çek Kart No", " ");
            gvGALDATRA_ReceivedCheckBalanceAgingCheckCardDetails.ViewCaption = "";
            gvGALDATRA_ReceivedCheckBalanceAgingCheckCardDetails.OptionsView.ShowViewCaption = false;
            gvGALDATRA_ReceivedCheckBalanceAgingDetails.SetRowCellValue(DevExpress.XtraGrid.GridControl.AutoFilterRowHandle, "Cari Hesap Kodu", " ");

            GridView view = sender as GridView;
            // Negative handles are group rows or special rows such as the auto-filter row; only
            // data rows fill the panel.
            if (e.FocusedRowHandle > -1)
            {
                // The account code is trimmed before it goes into the Equals filter, so padded
                // codes from the summary still match the detail rows.
                gvGALDATRA_ReceivedCheckBalanceAgingDetails.SetRowCellValue(DevExpress.XtraGrid.GridControl.AutoFilterRowHandle, "Cari Hesap Kodu", view.GetRowCellValue(e.FocusedRowHandle, "Cari Hesap Kodu").ToString().Trim());
                if (gvGALDATRA_ReceivedCheckBalanceAgingDetails.DataRowCount > 0) { gvGALDATRA_ReceivedCheckBalanceAgingDetails.FocusedRowHandle = 0; }
                // Each label is filled only for non-null values, as two decimals plus "TL" in the
                // current culture, e.g. 1234.5 becomes "1,234.50 TL" under en-US.
                if (view.GetRowCellValue(e.FocusedRowHandle, "C/H Borç Bakiye") != System.DBNull.Value) { lblCurrentDebtBalance.Text = string.Format("{0:n2} TL", Convert.ToDouble(view.GetRowCellValue(e.FocusedRowHandle, "C/H Borç Bakiye"))); }
                if (view.GetRowCellValue(e.FocusedRowHandle, "C/H Alacak Bakiye") != System.DBNull.Value) { lblCurrentReceiveBalance.Text = string.Format("{0:n2} TL", Convert.ToDouble(view.GetRowCellValue(e.FocusedRowHandle, "C/H Alacak Bakiye"))); }
                if (view.GetRowCellValue(e.FocusedRowHandle, "Toplam Çek TL Tutar") != System.DBNull.Value) { lblCheckBalance.Text = string.Format("{0:n2} TL", Convert.ToDouble(view.GetRowCellValue(e.FocusedRowHandle, "Toplam Çek TL Tutar"))); }
                if (view.GetRowCellValue(e.FocusedRowHandle, "Toplam Risk") != System.DBNull.Value) { lblTotalRisk.Text = string.Format("{0:n2} TL", Convert.ToDouble(view.GetRowCellValue(e.FocusedRowHandle, "Toplam Risk"))); }

                // Check details and images are loaded here too, since setting the detail focus to
                // 0 raises no detail focus event when that grid is already on row 0.
                if (gvGALDATRA_ReceivedCheckBalanceAgingDetails.FocusedRowHandle > -1)
                {
                    string checkCardNumber = "";
                    if (gvGALDATRA_ReceivedCheckBalanceAgingDetails.GetRowCellValue(gvGALDATRA_ReceivedCheckBalanceAgingDetails.FocusedRowHandle, "Çek Kart No") != System.DBNull.Value) { checkCardNumber = gvGALDATRA_ReceivedCheckBalanceAgingDetails.GetRowCellValue(gvGALDATRA_ReceivedCheckBalanceAgingDetails.FocusedRowHandle, "Çek Kart No").ToString(); }
                    if (!String.IsNullOrWhiteSpace(checkCardNumber))
                    {
                        gvGALDATRA_ReceivedCheckBalanceAgingCheckCardDetails.ViewCaption = checkCardNumber + " Numaralı Çek Kartı Hareketleri";
                        gvGALDATRA_ReceivedCheckBalanceAgingCheckCardDetails.OptionsView.ShowViewCaption = true;
                        gvGALDATRA_ReceivedCheckBalanceAgingCheckCardDetails.SetRowCellValue(DevExpress.XtraGrid.GridControl.AutoFilterRowHandle, "Çek Kart No", checkCardNumber);
                        // Images are looked up in a shared network folder as "<card number>-1.jpg"
                        // and "-2.jpg"; a missing file leaves its picture box empty.
                        if (File.Exists(@"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + checkCardNumber + "-1.jpg"))
                        {
                            // The file bitmap is copied and disposed right away, because a Bitmap
                            // built from a file keeps that file open for as long as it lives.
                            using (Bitmap bmpTemp = new Bitmap(@"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + checkCardNumber + "-1.jpg"))
                            {
                                Image image = new Bitmap(bmpTemp);
                                peCheck1.Image = image;
                            }
                        }
                        if (File.Exists(@"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + checkCardNumber + "-2.jpg"))
                        {
                            using (Bitmap bmpTemp = new Bitmap(@"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + checkCardNumber + "-2.jpg"))
                            {
                                Image image = new Bitmap(bmpTemp);
                                peCheck2.Image = image;
                            }
                        }
                    }
                }
            }
        }

        private void gvGALDATRA_ReceivedCheckBalanceAging_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;
            // Items are added only for a row menu on a focused data row, so header, footer and
            // group-row menus stay unchanged.
            if (e.HitInfo.InRow)
            {
                if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row)
                {
                    if (view.FocusedRowHandle > -1)
                    {
                        // The code is captured once when the menu opens, so every item works on
                        // the account that was focused at that moment.
                        string Current = view.GetRowCellValue(view.FocusedRowHandle, "Cari Hesap Kodu").ToString();
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Ekstre", (object subsender, EventArgs sube) => uf.GALDATRA_CurrentExtract(subsender, sube, Current, false)));
                        // RunERPModule gets the view and a field name rather than the captured
                        // code, plus the executable under the company's ERP application path, the
                        // company name and the ERP period.
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Hesap Kartı", (object subsender, EventArgs sube) => uf.RunERPModule(subsender, sube, view, "Cari Hesap Kodu", "CARI00", Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Kontakt Kartları", (object subsender, EventArgs sube) => uf.GALDATRA_ContactCards(subsender, sube, Current, Current)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Hareketleri", (object subsender, EventArgs sube) => uf.GALDATRA_SalesTransactions(subsender, sube, Current, "")));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Hareketleri", (object subsender, EventArgs sube) => uf.GALDATRA_PurchaseTransactions(subsender, sube, Current, "")));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Özet", (object subsender, EventArgs sube) => uf.GALDATRA_CurrentBalanceSummary(subsender, sube, Current)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Önceki Yıl Cari Hesap Ekstresi", (object subsender, EventArgs sube) => uf.GALDATRA_CurrentExtract(subsender, sube, Current, true)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Mutabakat Maili Gönder", (object subsender, EventArgs sube) => uf.GALDATRA_SendConsensus(subsender, sube, Current)));
                    }
                }
            }
        }

        private void gvGALDATRA_ReceivedCheckBalanceAgingDetails_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.HitInfo.InRow)
            {
                if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row)
                {
                    if (view.FocusedRowHandle > -1)
                    {
                        string Current = view.GetRowCellValue(view.FocusedRowHandle, "Cari Hesap Kodu").ToString();
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Ekstre", (object subsender, EventArgs sube) => uf.GALDATRA_CurrentExtract(subsender, sube, Current, false)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Hesap Kartı", (object subsender, EventArgs sube) => uf.RunERPModule(subsender, sube, view, "Cari Hesap Kodu", "CARI00", Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
                        // The "Modül Kodu" cell is read inside the handler, so it is taken at
                        // click time from whichever row is focused then.
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Belgeyi Aç", (object subsender, EventArgs sube) => uf.RunERPModule(subsender, sube, view, "Belge No", view.GetRowCellValue(view.FocusedRowHandle, "Modül Kodu").ToString(), Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Çek Kartı", (object subsender, EventArgs sube) => uf.RunERPModule(subsender, sube, view, "Çek Kart No", "CKSN02", Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Kontakt Kartları", (object subsender, EventArgs sube) => uf.GALDATRA_ContactCards(subsender, sube, Current, Current)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Hareketleri", (object subsender, EventArgs sube) => uf.GALDATRA_SalesTransactions(subsender, sube, Current, "")));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Hareketleri", (object subsender, EventArgs sube) => uf.GALDATRA_PurchaseTransactions(subsender, sube, Current, "")));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Özet", (object subsender, EventArgs sube) => uf.GALDATRA_CurrentBalanceSummary(subsender, sube, Current)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Önceki Yıl Cari Hesap Ekstresi", (object subsender, EventArgs sube) => uf.GALDATRA_CurrentExtract(subsender, sube, Current, true)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Mutabakat Maili Gönder", (object subsender, EventArgs sube) => uf.GALDATRA_SendConsensus(subsender, sube, Current)));
                    }
                }
            }
        }

        /// <summary>
        /// Passes the whole detail table, not the filtered view, with "Dönem" as the column name;
        /// the bank and account buttons differ only by passing "Portföy" and "Cari Hesap Adı".
        /// </summary>
        private void btnAllDetails_Click(object sender, EventArgs e)
        {
            GALDATRA_ReceivedCheckBalanceAging_AllDetails fMain = new GALDATRA_ReceivedCheckBalanceAging_AllDetails(dtDetails, "Dönem");
            fMain.ShowDialog();
        }

        /// <summary>
        /// Also runs when the summary filter changes the focused detail row; the card filter,
        /// caption and images are cleared first so a row without a card number shows none.
        /// </summary>
        private void gvGALDATRA_ReceivedCheckBalanceAgingDetails_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            peCheck1.Image = null;
            peCheck2.Image = null;
            gvGALDATRA_ReceivedCheckBalanceAgingCheckCardDetails.SetRowCellValue(DevExpress.XtraGrid.GridControl.AutoFilterRowHandle, "Çek Kart No", " ");
            gvGALDATRA_ReceivedCheckBalanceAgingCheckCardDetails.ViewCaption = "";
            gvGALDATRA_ReceivedCheckBalanceAgingCheckCardDetails.OptionsView.ShowViewCaption = false;

            GridView view = sender as GridView;
            if (e.FocusedRowHandle > -1)
            {
                string checkCardNumber = "";
                // A DBNull card number leaves the string empty, and an empty or whitespace number
                // skips the caption, filter and images.
                if (view.GetRowCellValue(e.FocusedRowHandle, "Çek Kart No") != System.DBNull.Value) { checkCardNumber = view.GetRowCellValue(e.FocusedRowHandle, "Çek Kart No").ToString(); }
                if (!String.IsNullOrWhiteSpace(checkCardNumber))
                {
                    gvGALDATRA_ReceivedCheckBalanceAgingCheckCardDetails.ViewCaption = checkCardNumber + " Numaralı Çek Kartı Hareketleri";
                    gvGALDATRA_ReceivedCheckBalanceAgingCheckCardDetails.OptionsView.ShowViewCaption = true;
                    gvGALDATRA_ReceivedCheckBalanceAgingCheckCardDetails.SetRowCellValue(DevExpress.XtraGrid.GridControl.AutoFilterRowHandle, "Çek Kart No", checkCardNumber);
                    if (File.Exists(@"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + checkCardNumber + "-1.jpg"))
                    {
                        using (Bitmap bmpTemp = new Bitmap(@"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + checkCardNumber + "-1.jpg"))
                        {
                            Image image = new Bitmap(bmpTemp);
                            peCheck1.Image = image;
                        }
                    }
                    if (File.Exists(@"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + checkCardNumber + "-2.jpg"))
                    {
                        using (Bitmap bmpTemp = new Bitmap(@"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + checkCardNumber + "-2.jpg"))
                        {
                            Image image = new Bitmap(bmpTemp);
                            peCheck2.Image = image;
                        }
                    }
                }
            }
        }

        private void peCheck1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            DevExpress.XtraEditors.PictureEdit view = sender as DevExpress.XtraEditors.PictureEdit;
            // An empty picture box does nothing; otherwise the image file is opened with the
            // shell's default program.
            if (view.Image == null) { return; }
            else
            {
                // The path is rebuilt from the detail row focused at double-click time rather than
                // kept from when the image was loaded.
                string filePath = @"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + gvGALDATRA_ReceivedCheckBalanceAgingDetails.GetRowCellValue(gvGALDATRA_ReceivedCheckBalanceAgingDetails.FocusedRowHandle, "Çek Kart No").ToString() + "-1.jpg";
                if (File.Exists(filePath)) { System.Diagnostics.Process.Start(filePath); }
            }
        }

        private void peCheck2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            DevExpress.XtraEditors.PictureEdit view = sender as DevExpress.XtraEditors.PictureEdit;
            if (view.Image == null) { return; }
            else
            {
                string filePath = @"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + gvGALDATRA_ReceivedCheckBalanceAgingDetails.GetRowCellValue(gvGALDATRA_ReceivedCheckBalanceAgingDetails.FocusedRowHandle, "Çek Kart No").ToString() + "-2.jpg";
                if (File.Exists(filePath)) { System.Diagnostics.Process.Start(filePath); }
            }
        }

        private void gvGALDATRA_ReceivedCheckBalanceAgingCheckCardDetails_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.HitInfo.InRow)
            {
                if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row)
                {
                    // As in the other menus, items are added only for a row menu on a focused data
                    // row.
                    if (view.FocusedRowHandle > -1)
                    {
                        // Stock stays empty, so every stock argument of the report actions below
                        // receives an empty string.
                        string Stock = "";
                        // Module is read when the menu opens, so "Belgeyi Aç" opens the module of
                        // the row focused at that time.
                        string Module = view.GetRowCellValue(view.FocusedRowHandle, "Modül Kodu").ToString();
                        string DocumentNumber = view.GetRowCellValue(view.FocusedRowHandle, "Belge No").ToString();
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Belgeyi Aç", (object subsender, EventArgs sube) => uf.RunERPModule(subsender, sube, view, "Belge No", Module, Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));

                        // The focused column picks the account: a field name containing "Veren"
                        // uses "Veren Hesap Kodu", one containing "Alan" uses "Alan Hesap Kodu",
                        // and any other column gets only "Belgeyi Aç".
                        if (view.FocusedColumn.FieldName.Contains("Veren"))
                        {
                            string Current = view.GetRowCellValue(view.FocusedRowHandle, "Veren Hesap Kodu").ToString();
                            // Account items are added only if CARI00 returns a row for the code
                            // with AP10 = 1 and CODETYPE = 'D'; quotes in the code are doubled to
                            // stay inside the SQL literal, and this query runs each time the menu
                            // opens.
                            if (dbt.Run_RunSQLQueryERP("select * from CARI00 where KOD = '" + Current.Replace("'", "''") + "' and AP10 = 1 AND CODETYPE = 'D'", true).Rows.Count > 0)
                            {
                                // Unlike the other menus, RunERPModule receives the account code
                                // itself in place of a field name.
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Hesap Kartı", (object subsender, EventArgs sube) => uf.RunERPModule(subsender, sube, view, Current, "CARI00", Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Ekstre", (object subsender, EventArgs sube) => uf.GALDATRA_CurrentExtract(subsender, sube, Current, false)));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Siparişleri", (object subsender, EventArgs sube) => uf.GALDATRA_SalesOrders(subsender, sube, Current, Stock)));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Siparişleri", (object subsender, EventArgs sube) => uf.GALDATRA_PurchaseOrders(subsender, sube, Current, Stock)));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Kontakt Kartları", (object subsender, EventArgs sube) => uf.GALDATRA_ContactCards(subsender, sube, Current, Current)));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Hareketleri", (object subsender, EventArgs sube) => uf.GALDATRA_SalesTransactions(subsender, sube, Current, Stock)));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Hareketleri", (object subsender, EventArgs sube) => uf.GALDATRA_PurchaseTransactions(subsender, sube, Current, Stock)));
                                // The range starts on January 1 of the ERP period year, parsed
                                // with Convert.ToInt32 at click time, and ends now; a non-numeric
                                // period throws when the item is clicked.
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Giriş Kontrol", (object subsender, EventArgs sube) => uf.GALDATRA_IncomingControl(subsender, sube, Current, Current, Stock, Stock, new DateTime(Convert.ToInt32(DBTasks.ERPConnectionInformations.Period), 1, 1), DateTime.Now)));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Özet", (object subsender, EventArgs sube) => uf.GALDATRA_CurrentBalanceSummary(subsender, sube, Current)));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Önceki Yıl Cari Hesap Ekstresi", (object subsender, EventArgs sube) => uf.GALDATRA_CurrentExtract(subsender, sube, Current, true)));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Mutabakat Maili Gönder", (object subsender, EventArgs sube) => uf.GALDATRA_SendConsensus(subsender, sube, Current)));
                            }
                        }
                        else if (view.FocusedColumn.FieldName.Contains("Alan"))
                        {
                            // Same checks and items as the "Veren" branch, using the receiving
                            // account's code instead.
                            string Current = view.GetRowCellValue(view.FocusedRowHandle, "Alan Hesap Kodu").ToString();
                            if (dbt.Run_RunSQLQueryERP("select * from CARI00 where KOD = '" + Current.Replace("'", "''") + "' and AP10 = 1 AND CODETYPE = 'D'", true).Rows.Count > 0)
                            {
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Hesap Kartı", (object subsender, EventArgs sube) => uf.RunERPModule(subsender, sube, view, Current, "CARI00", Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Ekstre", (object subsender, EventArgs sube) => uf.GALDATRA_CurrentExtract(subsender, sube, Current, false)));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Siparişleri", (object subsender, EventArgs sube) => uf.GALDATRA_PurchaseOrders(subsender, sube, Current, Stock)));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Siparişleri", (object subsender, EventArgs sube) => uf.GALDATRA_SalesOrders(subsender, sube, Current, Stock)));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Kontakt Kartları", (object subsender, EventArgs sube) => uf.GALDATRA_ContactCards(subsender, sube, Current, Current)));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Hareketleri", (object subsender, EventArgs sube) => uf.GALDATRA_SalesTransactions(subsender, sube, Current, Stock)));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Hareketleri", (object subsender, EventArgs sube) => uf.GALDATRA_PurchaseTransactions(subsender, sube, Current, Stock)));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Giriş Kontrol", (object subsender, EventArgs sube) => uf.GALDATRA_IncomingControl(subsender, sube, Current, Current, Stock, Stock, new DateTime(Convert.ToInt32(DBTasks.ERPConnectionInformations.Period), 1, 1), DateTime.Now)));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Özet", (object subsender, EventArgs sube) => uf.GALDATRA_CurrentBalanceSummary(subsender, sube, Current)));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Önceki Yıl Cari Hesap Ekstresi", (object subsender, EventArgs sube) => uf.GALDATRA_CurrentExtract(subsender, sube, Current, true)));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Mutabakat Maili Gönder", (object subsender, EventArgs sube) => uf.GALDATRA_SendConsensus(subsender, sube, Current)));
                            }
                        }
                    }
                }
            }
        }

        private void btnAllDetailsBank_Click(object sender, EventArgs e)
        {
            GALDATRA_ReceivedCheckBalanceAging_AllDetails fMain = new GALDATRA_ReceivedCheckBalanceAging_AllDetails(dtDetails, "Portföy");
            fMain.ShowDialog();
        }

        private void btnAllDetailsCurrent_Click(object sender, EventArgs e)
        {
            GALDATRA_ReceivedCheckBalanceAging_AllDetails fMain = new GALDATRA_ReceivedCheckBalanceAging_AllDetails(dtDetails, "Cari Hesap Adı");
            fMain.ShowDialog();
        }

        private void gvGALDATRA_ReceivedCheckBalanceAging_ColumnFilterChanged(object sender, EventArgs e)
        {
            GridView view = sender as GridView;
            // The total is taken from the table uf.GetDataTable returns for the view after the
            // filter change.
            DataTable dt = uf.GetDataTable(view);
            if (dt.Rows.Count > 0)
            {
                // Example: if that table holds amounts 200 and 100, a row of 200 gets 66.67 and a
                // row of 100 gets 33.33.
                double Total = dt.AsEnumerable().Sum(row => row.Field<double>("Toplam Çek TL Tutar"));
                for (int i = 0; i < view.DataRowCount; i++)
                {
                    // Written through the view, so the new shares land in the bound dtMain rows
                    // and show at once in the "(%)" column.
                    view.SetRowCellValue(i, "(%)", Convert.ToDouble(view.GetRowCellValue(i, "Toplam Çek TL Tutar")) / Total * 100);
                }
            }
        }

        private void gvGALDATRA_ReceivedCheckBalanceAgingDetails_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            string[] lstFieldName = { "Fark (gün)"};
            // Only the "Fark (gün)" custom item is handled; other custom items on this view get no
            // value from here.
            if (lstFieldName.Contains(((DevExpress.XtraGrid.GridSummaryItem)e.Item).FieldName))
            {
                e.TotalValueReady = true;
                GridView view = (sender as GridView);
                Int32 calculatedValue = 0;
                if (view.DataRowCount > 0)
                {
                    DataTable dt = uf.GetDataTable(view);
                    double total = 0;
                    double totalQuantity = 0;
                    foreach (DataRow dr in dt.Rows)
                    {
                        // Rows with a day count but no amount add nothing to the weighted total,
                        // while rows with an amount but no day count still add to the divisor.
                        if (dr["Fark (gün)"] != System.DBNull.Value && dr["TL Tutar"] != System.DBNull.Value)
                        {
                            total = total + (Convert.ToDouble(dr["Fark (gün)"]) * Convert.ToDouble(dr["TL Tutar"]));
                        }
                        if (dr["TL Tutar"] != System.DBNull.Value)
                        {
                            totalQuantity = totalQuantity + Convert.ToDouble(dr["TL Tutar"]);
                        }
                    }
                    // Example: rows of (10 days, 100 TL) and (40 days, 300 TL) give 13000 / 400 =
                    // 32.5, which Convert.ToInt32 rounds to the even 32; no rows or a zero amount
                    // total leave 0.
                    if (totalQuantity != 0) { calculatedValue = Convert.ToInt32(total / totalQuantity); }
                }
                e.TotalValue = calculatedValue;
                e.TotalValueReady = true;
            }
        }

        private void gvGALDATRA_ReceivedCheckBalanceAging_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            GridView view = sender as GridView;
            // Only the custom items that btnFilter_Click added to DONEM and BAKIYE columns are
            // computed here.
            if (((DevExpress.XtraGrid.GridSummaryItem)e.Item).FieldName.Contains("DONEM") || ((DevExpress.XtraGrid.GridSummaryItem)e.Item).FieldName.Contains("BAKIYE"))
            {
                e.TotalValueReady = true;
                double? PercentValue = null;
                // Summary[0] of each column is the sum item NumericColumnSummary added first in
                // btnFilter_Click; the custom item handled here sits after it.
                object TLTutar = ((DevExpress.XtraGrid.GridSummaryItem)view.Columns["Toplam Çek TL Tutar"].Summary[0]).SummaryValue;
                object SummaryValue = ((DevExpress.XtraGrid.GridSummaryItem)view.Columns[((DevExpress.XtraGrid.GridSummaryItem)e.Item).FieldName].Summary[0]).SummaryValue;
                // Either sum missing, null or a zero total leaves the percent null.
                if (SummaryValue != System.DBNull.Value && TLTutar != System.DBNull.Value)
                {
                    if (SummaryValue != null && TLTutar != null)
                    {
                        if (Convert.ToDouble(TLTutar) != 0)
                        {
                            // Example: a period sum of 250 against a check total of 1000 gives 25,
                            // shown as "25.00%".
                            PercentValue = Convert.ToDouble(SummaryValue) / Convert.ToDouble(TLTutar) * 100;
                        }
                    }
                }
                // A zero percent is turned into null as well, so an empty period shows no footer
                // value instead of 0.00%.
                if (PercentValue == 0) { PercentValue = null; }
                e.TotalValue = PercentValue;
            }
        }
    }
}
