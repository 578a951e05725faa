#region USINGS
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using Pelroto.Classes;
using Pelroto.Forms.Sections.Finance.FormsDIZAYN_ReceivedAndGivenChecks;
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
#endregion



namespace Pelroto.Forms.Sections.Finance
{
    public partial class DIZAYN_ReceivedAndGivenChecks : Classes.CustomXtraForm
    {
        /// <summary>
        /// F1 with no modifier keys opens the help dialog for this form's Name. The key still goes
        /// to the base class afterwards, so normal dialog-key handling is not suppressed.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (Control.ModifierKeys == Keys.None && keyData == Keys.F1) { new Help(base.Name).ShowDialog(); }
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Database access for the account lookups, the report query, the transaction list and the
        /// ERP account check in the transaction popup menu.
        /// </summary>
        Classes.DBTasks dbt = new Classes.DBTasks();
        /// <summary>
        /// Shared helpers that format grids, columns and summaries and open the related ERP and
        /// report screens from the popup menus.
        /// </summary>
        Classes.UsefulFunctions uf = new Classes.UsefulFunctions();
        /// <summary>
        /// Result set of the last report query; table 0 feeds dtMain and table 1 feeds dtDetails.
        /// </summary>
        DataSet ds = new DataSet();
        /// <summary>
        /// Backing table of the main grid. It is replaced on each filter run when the result has at
        /// least one table; otherwise the previous table stays.
        /// </summary>
        DataTable dtMain = new DataTable();
        /// <summary>
        /// Detail rows for every account of the last run. It starts as an empty table, so the
        /// detail buttons open the dialog with no rows until a filter has run. Filtering the grid
        /// does not remove rows from this table.
        /// </summary>
        DataTable dtDetails = new DataTable();
        /// <summary>
        /// All check-card transactions, loaded once per filter run and narrowed in the grid by card
        /// number rather than queried again for each focused row.
        /// </summary>
        DataTable dtCheckCardDetails = new DataTable();

        /// <summary>
        /// Fills both account lookups from the account list, defaults the expiry date to the day
        /// before today and offers the two report types whose names btnFilter_Click switches on.
        /// </summary>
        public DIZAYN_ReceivedAndGivenChecks()
        {
            InitializeComponent();

            glueCurrent1.Properties.DataSource = null;
            glueCurrent1.Properties.DataSource = (dbt.List_GetCurrentList());
            uf.PrepareGridLookUpEdit(glueCurrent1, "Cari Hesap Kodu", "Cari Hesap Kodu");
            // The second editor holds the upper end of the account range and is filled by its own
            // call to the same list query.
            glueCurrent2.Properties.DataSource = null;
            glueCurrent2.Properties.DataSource = (dbt.List_GetCurrentList());
            uf.PrepareGridLookUpEdit(glueCurrent2, "Cari Hesap Kodu", "Cari Hesap Kodu");

            // Only the date part of this value reaches the query (it is formatted in
            // btnFilter_Click), so the time of day it carries does not matter.
            deExpiryDate.EditValue = DateTime.Now.AddDays(-1);

            // The two row values must equal the case labels "Haftalık" and "Aylık" in
            // btnFilter_Click exactly. Any other value leaves the period columns with their
            // default captions.
            DataTable dtRaporTuru = new DataTable();
            dtRaporTuru.Columns.Add("Kod");
            dtRaporTuru.Rows.Add("Haftalık");
            dtRaporTuru.Rows.Add("Aylık");
            glueReportType.Properties.DataSource = null;
            glueReportType.Properties.DataSource = (dtRaporTuru);
            uf.PrepareGridLookUpEdit(glueReportType, "Kod", "Kod");
            // Monthly is preselected, so the report-type check in btnFilter_Click passes unless
            // the user clears the editor.
            glueReportType.EditValue = "Aylık";
        }

        /// <summary>
        /// Runs the report for the chosen account range, expiry date and report type, then rebuilds
        /// all three grids. Order matters: the main grid is bound and captioned first and the
        /// transaction table is loaded next. The detail grid is bound last, after which focus is
        /// forced back onto the first main row so its focus handler filters the newly bound detail
        /// grid.
        /// </summary>
        private void btnFilter_Click(object sender, EventArgs e)
        {
            String Current1 = "";
            String Current2 = "";
            String ReportType = "";
            String ExpiryDate = "";

            // EditValue starts as an empty string and is empty again after the user clears the
            // editor. Both cases leave ReportType empty and stop at the check below.
            if (glueReportType.EditValue != null) { ReportType = Convert.ToString(glueReportType.EditValue).ToString(); }

            // Validation runs before the overlay is shown, so returning here needs no cleanup.
            if (string.IsNullOrWhiteSpace(ReportType))
            {
                XtraMessageBox.Show("Rapor Türü Seçin.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // The overlay blocks the form during the query. The finally block closes it even when
            // the query or the grid setup throws.
            IOverlaySplashScreenHandle ovl = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions
            {
                BackColor = Color.Black
            });
            try
            {

            // Captured once so every weekly or monthly caption is computed from the same moment.
            // Despite its name it is a DateTime, not a table.
            DateTime dtMain1 = DateTime.Now;

            if (glueCurrent1.EditValue != null) { Current1 = Convert.ToString(glueCurrent1.EditValue).ToString(); }
            if (glueCurrent2.EditValue != null) { Current2 = Convert.ToString(glueCurrent2.EditValue).ToString(); }
            // The format uses "-" because a "/" in a .NET date format is replaced by the culture's
            // date separator. Writing dashes and then replacing them always yields yyyy/MM/dd. An
            // empty date editor leaves ExpiryDate empty.
            if (deExpiryDate.EditValue != null) { ExpiryDate = Convert.ToDateTime(deExpiryDate.EditValue).ToString("yyyy-MM-dd").Replace("-", "/"); }

            // An empty upper account bound becomes "ZZZ", the same upper value later passed to
            // Finance_DIZAYN_CheckTransactions. An empty lower bound is sent as an empty string.
            if (Current2 == "") { Current2 = "ZZZ"; }

            ds = dbt.Finance_DIZAYN_ReceivedAndGivenChecks(Current1, Current2, ExpiryDate, ReportType);
            // If the query returns no table, dtMain keeps the previous run's table; likewise
            // dtDetails keeps its old table when there is no second table.
            if (ds.Tables.Count > 0) { dtMain = ds.Tables[0]; }
            if (ds.Tables.Count > 1) { dtDetails = ds.Tables[1]; }

            // The percentage columns are written below and again by the ColumnFilterChanged
            // handler through the grid, so every column is first made writable and nullable. A
            // read-only or non-null column from the query would make those assignments throw.
            foreach (DataColumn item in dtMain.Columns)
            {
                item.AllowDBNull = true;
                item.ReadOnly = false;
            }

            if (dtMain.Rows.Count > 0)
            { 
                // Sum over double? skips null cells and yields 0 when all are null, and
                // Field<double?> needs the column to hold doubles. Example: received amounts 200,
                // 300 and 500 give a total of 1000, so the first row's "Alınan (%)" becomes 200 /
                // 1000 * 100 = 20.
                var releasedAmount = dtMain.AsEnumerable().Sum(row => row.Field<double?>("Toplam Çek TL Tutar (Verilen)"));
                var receivedAmount = dtMain.AsEnumerable().Sum(row => row.Field<double?>("Toplam Çek TL Tutar (Alınan)"));

                foreach (DataRow row in dtMain.Rows)
                {
                    // Rows with no amount on a side are skipped, so that side's share cell keeps
                    // the value the query returned.
                    if (row["Toplam Çek TL Tutar (Alınan)"] != DBNull.Value)
                    {
                        row["Alınan (%)"] =  (Convert.ToDouble(row["Toplam Çek TL Tutar (Alınan)"]) / receivedAmount) * 100;
                    }

                    if (row["Toplam Çek TL Tutar (Verilen)"] != DBNull.Value)
                    {
                        row["Verilen (%)"] = (Convert.ToDouble(row["Toplam Çek TL Tutar (Verilen)"]) / releasedAmount) * 100;
                    }
                }
            }

            // The result must hold period columns DONEM0 through DONEM8 for both sides: 0 is the
            // current period, 1 to 7 are the following periods and 8 is the open-ended remainder.
            // A missing column makes the Columns lookup return null, and the caption assignment
            // then throws.
            int DifferencePeriodNumber = 8;
            // Detaching the source and clearing the columns makes the grid regenerate them from
            // the new dtMain. This drops captions, widths and summaries left by the previous run.
            gcDIZAYN_ReceivedAndGivenChecks.DataSource = null;
            gvDIZAYN_ReceivedAndGivenChecks.Columns.Clear();
            gcDIZAYN_ReceivedAndGivenChecks.DataSource = dtMain;

            if (dtMain != null)
            {
                if (dtMain.Rows.Count > 0)
                {
                    switch (ReportType)
                    {
                        // Weekly captions: BAKIYE spans the first of January of the current year
                        // up to yesterday, DONEM0 spans today plus six days, and DONEM n spans
                        // days 7n to 7n+6 from today. For index 2 that is days 14 to 20; DONEM8
                        // starts at day 56 and is shown as open-ended.
                        case "Haftalık":

                            gvDIZAYN_ReceivedAndGivenChecks.Columns["ALINANBAKIYE"].Caption = "-1. Hafta [" + new DateTime(dtMain1.Year, 1, 1).ToString("dd-MM-yyyy") + " - " + dtMain1.AddDays(-1).ToString("dd-MM-yyyy") + "] (Alınan)";
                            gvDIZAYN_ReceivedAndGivenChecks.Columns["ALINANDONEM0"].Caption = "Başlangıç [" + dtMain1.ToString("dd-MM-yyyy") + " - " + dtMain1.AddDays(6).ToString("dd-MM-yyyy") + "] (Alınan)";

                            for (int index = 1; index < DifferencePeriodNumber; ++index)
                            {
                                gvDIZAYN_ReceivedAndGivenChecks.Columns["ALINANDONEM" + index.ToString()].Caption = "+" + index.ToString() + ". Hafta [" + dtMain1.AddDays(index * 7).ToString("dd-MM-yyyy") + " - " + dtMain1.AddDays((index * 7) + 6).ToString("dd-MM-yyyy") + "] (Alınan)";
                            }

                            gvDIZAYN_ReceivedAndGivenChecks.Columns["ALINANDONEM" + DifferencePeriodNumber.ToString()].Caption = "+" + DifferencePeriodNumber.ToString() + ". Hafta [" + dtMain1.AddDays(DifferencePeriodNumber * 7).ToString("dd-MM-yyyy") + " - ∞] (Alınan)";
                            gvDIZAYN_ReceivedAndGivenChecks.Columns["VERILENBAKIYE"].Caption = "-1. Hafta [" + new DateTime(dtMain1.Year, 1, 1).ToString("dd-MM-yyyy") + " - " + dtMain1.AddDays(-1).ToString("dd-MM-yyyy") + "] (Verilen)";
                            gvDIZAYN_ReceivedAndGivenChecks.Columns["VERILENDONEM0"].Caption = "Başlangıç [" + dtMain1.ToString("dd-MM-yyyy") + " - " + dtMain1.AddDays(6).ToString("dd-MM-yyyy") + "] (Verilen)";

                            for (int index = 1; index < DifferencePeriodNumber; ++index)
                            {
                                gvDIZAYN_ReceivedAndGivenChecks.Columns["VERILENDONEM" + index.ToString()].Caption = "+" + index.ToString() + ". Hafta [" + dtMain1.AddDays(index * 7).ToString("dd-MM-yyyy") + " - " + dtMain1.AddDays((index * 7) + 6).ToString("dd-MM-yyyy") + "] (Verilen)";
                            }

                            gvDIZAYN_ReceivedAndGivenChecks.Columns["VERILENDONEM" + DifferencePeriodNumber.ToString()].Caption = "+" + DifferencePeriodNumber.ToString() + ". Hafta [" + dtMain1.AddDays(DifferencePeriodNumber * 7).ToString("dd-MM-yyyy") + " - ∞] (Verilen)";

                            break;

                        // Monthly captions: BAKIYE is the past balance, and DONEM0 runs from today
                        // to the last day of this month, with DaysInMonth supplying that day.
                        // DONEM1 to DONEM7 are named by Turkish month name and year, and DONEM8 is
                        // everything after. AddMonths carries the year over, so in November index
                        // 2 is labelled January of the next year.
                        case "Aylık":

                            gvDIZAYN_ReceivedAndGivenChecks.Columns["ALINANBAKIYE"].Caption = $"Geçmiş Bakiye (Alınan)";
                            gvDIZAYN_ReceivedAndGivenChecks.Columns["ALINANDONEM0"].Caption = dtMain1.Year.ToString() + " - " + dtMain1.ToString("MMMM", new CultureInfo("tr-TR")) + "\n[" + dtMain1.ToString("dd-MM-yyyy") + " - " + new DateTime(dtMain1.Year, dtMain1.Month, DateTime.DaysInMonth(dtMain1.Year, dtMain1.Month)).ToString("dd-MM-yyyy") + "] (Alınan)";

                            for (int index = 1; index < DifferencePeriodNumber; ++index)
                            {
                                gvDIZAYN_ReceivedAndGivenChecks.Columns["ALINANDONEM" + index.ToString()].Caption = dtMain1.AddMonths(index).Year.ToString() + " - " + dtMain1.AddMonths(index).ToString("MMMM", new CultureInfo("tr-TR")) + " (Alınan)";
                            }

                            gvDIZAYN_ReceivedAndGivenChecks.Columns["ALINANDONEM" + DifferencePeriodNumber.ToString()].Caption = $"Sonrası (Alınan)";

                            gvDIZAYN_ReceivedAndGivenChecks.Columns["VERILENBAKIYE"].Caption = $"Geçmiş Bakiye (Verilen)";
                            gvDIZAYN_ReceivedAndGivenChecks.Columns["VERILENDONEM0"].Caption = dtMain1.Year.ToString() + " - " + dtMain1.ToString("MMMM", new CultureInfo("tr-TR")) + "\n[" + dtMain1.ToString("dd-MM-yyyy") + " - " + new DateTime(dtMain1.Year, dtMain1.Month, DateTime.DaysInMonth(dtMain1.Year, dtMain1.Month)).ToString("dd-MM-yyyy") + "] (Verilen)";

                            for (int index = 1; index < DifferencePeriodNumber; ++index)
                            {
                                gvDIZAYN_ReceivedAndGivenChecks.Columns["VERILENDONEM" + index.ToString()].Caption = dtMain1.AddMonths(index).Year.ToString() + " - " + dtMain1.AddMonths(index).ToString("MMMM", new CultureInfo("tr-TR")) + " (Verilen)";
                            }

                            gvDIZAYN_ReceivedAndGivenChecks.Columns["VERILENDONEM" + DifferencePeriodNumber.ToString()].Caption = $"Sonrası (Verilen)";

                            break;
                    }

                    uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_ReceivedAndGivenChecks);

                    // Empty lower bounds and "ZZZ" upper bounds for both ranges load the
                    // transactions of every check card in a single call.
                    dtCheckCardDetails = dbt.Finance_DIZAYN_CheckTransactions("", "ZZZ", "", "ZZZ");

                    foreach (DataColumn item in dtCheckCardDetails.Columns) { item.ReadOnly = false; }

                    // Zero values in double columns are replaced with DBNull so the cells show
                    // blank instead of 0.00. Column sums are unchanged because only zeros are
                    // removed.
                    foreach (DataColumn dc in dtCheckCardDetails.Columns)
                    {
                        dc.ReadOnly = false;

                        if (dc.DataType == typeof(double))
                        {
                            foreach (DataRow dr in dtCheckCardDetails.Rows)
                            {
                                if (dr[dc.ColumnName] != DBNull.Value)
                                {
                                    if (Convert.ToDouble(dr[dc.ColumnName]) == 0)
                                    {
                                        dr[dc.ColumnName] = DBNull.Value;
                                    }
                                }
                            }
                        }
                    }

                    gcDIZAYN_ReceivedAndGivenChecksCheckCardDetails.DataSource = null;
                    gvDIZAYN_ReceivedAndGivenChecksCheckCardDetails.Columns.Clear();
                    gcDIZAYN_ReceivedAndGivenChecksCheckCardDetails.DataSource = dtCheckCardDetails;

                    // Guards against a result with no columns, where the column lookups below
                    // would return null.
                    if (gvDIZAYN_ReceivedAndGivenChecksCheckCardDetails.Columns.Count > 0)
                    {
                        // Hidden but still bound; the transaction popup menu reads "Modül Kodu"
                        // from the focused row to open the document.
                        gvDIZAYN_ReceivedAndGivenChecksCheckCardDetails.Columns["Modül Kodu"].Visible = false;

                        for (int index = 0; index < gvDIZAYN_ReceivedAndGivenChecksCheckCardDetails.Columns.Count; ++index)
                        {
                            if (gvDIZAYN_ReceivedAndGivenChecksCheckCardDetails.Columns[index].ColumnType == typeof(double))
                            {
                                uf.NumericColumn(gvDIZAYN_ReceivedAndGivenChecksCheckCardDetails, gvDIZAYN_ReceivedAndGivenChecksCheckCardDetails.Columns[index].FieldName, "{0:n2}");
                                uf.NumericColumnSummary(gvDIZAYN_ReceivedAndGivenChecksCheckCardDetails, gvDIZAYN_ReceivedAndGivenChecksCheckCardDetails.Columns[index].FieldName, "{0:n2}", SummaryItemType.Sum);
                            }
                        }
                    }

                    uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_ReceivedAndGivenChecksCheckCardDetails);

                    // The card-number filter must match exactly, so one card number does not also
                    // show other cards that only partly match it. The filter row, footer, caption
                    // and filter panel are then hidden, so this filter is set only by the focus
                    // handlers. A single space as the value leaves only rows whose card number
                    // equals a space, so the grid starts empty until a check is focused.
                    gvDIZAYN_ReceivedAndGivenChecksCheckCardDetails.Columns["Çek Kart No"].OptionsFilter.AutoFilterCondition = AutoFilterCondition.Equals;
                    gvDIZAYN_ReceivedAndGivenChecksCheckCardDetails.OptionsView.ShowAutoFilterRow = false;
                    gvDIZAYN_ReceivedAndGivenChecksCheckCardDetails.OptionsView.ShowFooter = false;
                    gvDIZAYN_ReceivedAndGivenChecksCheckCardDetails.ViewCaption = "";
                    gvDIZAYN_ReceivedAndGivenChecksCheckCardDetails.OptionsView.ShowViewCaption = false;
                    gvDIZAYN_ReceivedAndGivenChecksCheckCardDetails.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
                    gvDIZAYN_ReceivedAndGivenChecksCheckCardDetails.SetRowCellValue(GridControl.AutoFilterRowHandle, "Çek Kart No", " ");

                    // Focusing row 0 raises the main grid's focus handler here, but the detail
                    // grid is still bound to the previous run's table. The handler runs again at
                    // the end, once dtDetails is bound.
                    if (gvDIZAYN_ReceivedAndGivenChecks.DataRowCount > 0) { gvDIZAYN_ReceivedAndGivenChecks.FocusedRowHandle = 0; }

                    gvDIZAYN_ReceivedAndGivenChecks.OptionsView.ShowFooter = true;

                    if (gvDIZAYN_ReceivedAndGivenChecks.DataRowCount > 0)
                    {
                        // Percent columns get a "%" format and no sum; other numeric columns get
                        // width 85, a two-decimal format and a Sum summary. CustomSummaryCalculate
                        // reads Summary[0] of a column as its sum, so the summary set up here must
                        // come before the custom item added below.
                        foreach (GridColumn item in gvDIZAYN_ReceivedAndGivenChecks.Columns)
                        {
                            if (item.ColumnType == typeof(double) || item.ColumnType == typeof(decimal) || item.ColumnType == typeof(int))
                            {
                                if(item.FieldName.Contains("%")) 
                                {
                                    uf.NumericColumn(gvDIZAYN_ReceivedAndGivenChecks, item.FieldName, "{0:n2}%");
                                }
                                else
                                {
                                    item.Width = 85;
                                    uf.NumericColumn(gvDIZAYN_ReceivedAndGivenChecks, item.FieldName, "{0:n2}");
                                    uf.NumericColumnSummary(gvDIZAYN_ReceivedAndGivenChecks, item.FieldName, "{0:n2}", SummaryItemType.Sum);
                                }

                                if (item.FieldName.Contains("DONEM") || item.FieldName.Contains("BAKIYE"))
                                {
                                    // The extra footer item shows the column's share of its side's
                                    // total, computed in
                                    // gvDIZAYN_ReceivedAndGivenChecks_CustomSummaryCalculate.
                                    item.Summary.Add(SummaryItemType.Custom, item.FieldName, "{0:n2}%");
                                }
                            }
                        }
                    }
                }
            }

            // Group summary items are added again on every run below, so the old ones are cleared
            // together with the columns before rebinding.
            gcDIZAYN_ReceivedAndGivenChecksDetails.DataSource = null;
            gvDIZAYN_ReceivedAndGivenChecksDetails.Columns.Clear();
            gvDIZAYN_ReceivedAndGivenChecksDetails.GroupSummary.Clear();
            gcDIZAYN_ReceivedAndGivenChecksDetails.DataSource = dtDetails;

            if (dtDetails != null)
            {
                if (dtDetails.Rows.Count > 0)
                {
                    foreach (GridColumn item in gvDIZAYN_ReceivedAndGivenChecksDetails.Columns)
                    {
                        if (item.ColumnType == typeof(double) || item.ColumnType == typeof(decimal))
                        {
                            uf.NumericColumn(gvDIZAYN_ReceivedAndGivenChecksDetails, item.FieldName, "{0:n2}");
                            uf.NumericColumnSummary(gvDIZAYN_ReceivedAndGivenChecksDetails, item.FieldName, "{0:n2}", SummaryItemType.Sum);

                            // Adds a group footer sum under the same column, so each group shows
                            // its own two-decimal totals alongside the overall footer.
                            GridGroupSummaryItem gsi = new GridGroupSummaryItem();

                            gsi.FieldName = item.FieldName;
                            gsi.ShowInGroupColumnFooter = item;
                            gsi.SummaryType = SummaryItemType.Sum;
                            gsi.DisplayFormat = "{0:n2}";
                            gvDIZAYN_ReceivedAndGivenChecksDetails.GroupSummary.Add(gsi);
                        }
                    }


                    // Exact match, so focusing an account in the main grid shows only that
                    // account's detail rows and not accounts whose code merely begins with or
                    // contains it.
                    gvDIZAYN_ReceivedAndGivenChecksDetails.Columns["Cari Hesap Kodu"].OptionsFilter.AutoFilterCondition = AutoFilterCondition.Equals;

                    // Hidden columns stay in dtDetails. "Cari Hesap Kodu" carries the account
                    // filter, and "Dönem", "Portföy" and "Cari Hesap Adı" are the column names the
                    // three detail buttons pass to the dialog.
                    gvDIZAYN_ReceivedAndGivenChecksDetails.Columns["Cari Hesap Kodu"].Visible = false;
                    gvDIZAYN_ReceivedAndGivenChecksDetails.Columns["Cari Hesap Adı"].Visible = false;

                    gvDIZAYN_ReceivedAndGivenChecksDetails.Columns["Dönem"].Visible = false;
                    gvDIZAYN_ReceivedAndGivenChecksDetails.Columns["Portföy"].Visible = false;

                    uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_ReceivedAndGivenChecksDetails);

                    gvDIZAYN_ReceivedAndGivenChecksDetails.ExpandAllGroups();

                    gvDIZAYN_ReceivedAndGivenChecksDetails.Appearance.GroupFooter.Font = new Font("Tahoma", 8F, FontStyle.Bold);
                    gvDIZAYN_ReceivedAndGivenChecksDetails.Appearance.GroupRow.ForeColor = Color.Red;
                    if (gvDIZAYN_ReceivedAndGivenChecksDetails.DataRowCount > 0) { gvDIZAYN_ReceivedAndGivenChecksDetails.FocusedRowHandle = 0; }

                    gvDIZAYN_ReceivedAndGivenChecksDetails.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
                }

                // Moving focus to the filter row and back to row 0 changes the focused row even if
                // row 0 was already focused, so the focus handler now runs against the newly bound
                // detail grid. On an empty grid focus stays on the filter row, which the handler
                // ignores because its handle is negative.
                gvDIZAYN_ReceivedAndGivenChecks.FocusedRowHandle = GridControl.AutoFilterRowHandle;

                if (gvDIZAYN_ReceivedAndGivenChecks.DataRowCount > 0) { gvDIZAYN_ReceivedAndGivenChecks.FocusedRowHandle = 0; }
            }

            }
            finally
            {
                SplashScreenManager.CloseOverlayForm(ovl);
            }
        }

        /// <summary>
        /// Keeps the lower panels in step with the focused account. It clears both images and the
        /// card filter, filters the detail grid to the account and focuses its first row, then
        /// shows that row's card transactions and images. The card work is done here directly
        /// because setting the detail grid's focused row to 0 raises no event when row 0 is already
        /// focused.
        /// </summary>
        private void gvDIZAYN_ReceivedAndGivenChecks_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            peCheck1.Image = null;
            peCheck2.Image = null;

            // Resetting to a single space empties the transaction grid until a card number is
            // found below.
            gvDIZAYN_ReceivedAndGivenChecksCheckCardDetails.SetRowCellValue(GridControl.AutoFilterRowHandle, "Çek Kart No", " ");

            gvDIZAYN_ReceivedAndGivenChecksCheckCardDetails.ViewCaption = "";
            gvDIZAYN_ReceivedAndGivenChecksCheckCardDetails.OptionsView.ShowViewCaption = false;

            // The account filter is reset first, so a group row or the filter row focused in the
            // main grid clears the previous account's rows from view.
            gvDIZAYN_ReceivedAndGivenChecksDetails.SetRowCellValue(GridControl.AutoFilterRowHandle, "Cari Hesap Kodu", " ");

            GridView gridView = (sender as GridView);

            // Negative handles are group rows and the auto-filter row, which carry no account
            // code.
            if (e.FocusedRowHandle > -1)
            {
                // The trimmed code of the focused account goes into the hidden filter row. With
                // the Equals condition set in btnFilter_Click, this narrows the detail grid to
                // that account.
                gvDIZAYN_ReceivedAndGivenChecksDetails.SetRowCellValue(GridControl.AutoFilterRowHandle, "Cari Hesap Kodu", gridView.GetRowCellValue(e.FocusedRowHandle, "Cari Hesap Kodu").ToString().Trim());
                if (gvDIZAYN_ReceivedAndGivenChecksDetails.DataRowCount > 0) { gvDIZAYN_ReceivedAndGivenChecksDetails.FocusedRowHandle = 0; }
                if (gvDIZAYN_ReceivedAndGivenChecksDetails.FocusedRowHandle > -1)
                {
                    string CheckCardNo = "";
                    // A missing card number reads as DBNull and leaves CheckCardNo empty, so no
                    // transactions or images are shown.
                    if (gvDIZAYN_ReceivedAndGivenChecksDetails.GetRowCellValue(gvDIZAYN_ReceivedAndGivenChecksDetails.FocusedRowHandle, "Çek Kart No") != DBNull.Value) { CheckCardNo = gvDIZAYN_ReceivedAndGivenChecksDetails.GetRowCellValue(gvDIZAYN_ReceivedAndGivenChecksDetails.FocusedRowHandle, "Çek Kart No").ToString(); }
                    if (!(string.IsNullOrWhiteSpace(CheckCardNo)))
                    {
                        gvDIZAYN_ReceivedAndGivenChecksCheckCardDetails.ViewCaption = CheckCardNo + " Numaralı Çek Kartı Hareketleri";
                        gvDIZAYN_ReceivedAndGivenChecksCheckCardDetails.OptionsView.ShowViewCaption = true;
                        gvDIZAYN_ReceivedAndGivenChecksCheckCardDetails.SetRowCellValue(GridControl.AutoFilterRowHandle, "Çek Kart No", CheckCardNo);

                        // Images are looked up in a shared network folder as the card number plus
                        // "-1.jpg" or "-2.jpg", and a missing file leaves its picture empty. Each
                        // file is read into a temporary Bitmap and copied, so disposing the
                        // temporary one at the end of the using block releases the file instead of
                        // keeping it locked while shown.
                        if(File.Exists($"\\\\192.168.1.254\\paylasim\\ortak\\FİNANS\\ÇEK GÖRSELLERİ\\{CheckCardNo}-1.jpg"))
                        {
                            using (Bitmap img = new Bitmap($"\\\\192.168.1.254\\paylasim\\ortak\\FİNANS\\ÇEK GÖRSELLERİ\\{CheckCardNo}-1.jpg")) { peCheck1.Image = new Bitmap(img); }
                        }
                        if (File.Exists($"\\\\192.168.1.254\\paylasim\\ortak\\FİNANS\\ÇEK GÖRSELLERİ\\{CheckCardNo}-2.jpg"))
                        {
                            using (Bitmap img = new Bitmap($"\\\\192.168.1.254\\paylasim\\ortak\\FİNANS\\ÇEK GÖRSELLERİ\\{CheckCardNo}-2.jpg")) { peCheck2.Image = new Bitmap(img); }
                        }

                        if (File.Exists($"\\\\192.168.1.254\\paylasim\\ortak\\FİNANS\\ÇEK GÖRSELLERİ\\{CheckCardNo}-1.jpg"))
                        {
                            using (Bitmap img = new Bitmap($"\\\\192.168.1.254\\paylasim\\ortak\\FİNANS\\ÇEK GÖRSELLERİ\\{CheckCardNo}-1.jpg")) { peCheck1.Image = new Bitmap(img); }
                        }
                        if (File.Exists($"\\\\192.168.1.254\\paylasim\\ortak\\FİNANS\\ÇEK GÖRSELLERİ\\{CheckCardNo}-2.jpg"))
                        {
                            using (Bitmap img = new Bitmap($"\\\\192.168.1.254\\paylasim\\ortak\\FİNANS\\ÇEK GÖRSELLERİ\\{CheckCardNo}-2.jpg")) { peCheck2.Image = new Bitmap(img); }
                        }


                        if (File.Exists($"\\\\192.168.1.254\\paylasim\\ortak\\FİNANS\\ÇEK GÖRSELLERİ\\{CheckCardNo}-1.jpg"))
                        {
                            using (Bitmap img = new Bitmap($"\\\\192.168.1.254\\paylasim\\ortak\\FİNANS\\ÇEK GÖRSELLERİ\\{CheckCardNo}-1.jpg")) { peCheck1.Image = new Bitmap(img); }
                        }
                        if (File.Exists($"\\\\192.168.1.254\\paylasim\\ortak\\FİNANS\\ÇEK GÖRSELLERİ\\{CheckCardNo}-2.jpg"))
                        {
                            using (Bitmap img = new Bitmap($"\\\\192.168.1.254\\paylasim\\ortak\\FİNANS\\ÇEK GÖRSELLERİ\\{CheckCardNo}-2.jpg")) { peCheck2.Image = new Bitmap(img); }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Row menu for the main grid: account items appear only for a right-click inside a row
        /// while a data row is focused. The account code is read once when the menu opens and
        /// captured by every item.
        /// </summary>
        private void gvDIZAYN_ReceivedAndGivenChecks_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            GridView View = (sender as GridView);

            if (e.HitInfo.InRow)
            {
                if (e.MenuType == GridMenuType.Row)
                {
                    if (View.FocusedRowHandle > -1)
                    {
                        string Current = View.GetRowCellValue(View.FocusedRowHandle, "Cari Hesap Kodu").ToString();

                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Ekstre", (subsender, sube) => uf.DIZAYN_CurrentExtract(subsender, sube, Current, false)));
                        // Instead of a captured code, this item passes the view and column name so
                        // RunERPModule reads the value itself. The program started lies under the
                        // company's ERP application path and receives the company name and the
                        // current ERP period.
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Hesap Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, View, "Cari Hesap Kodu", "CARI00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Kontakt Kartları", (subsender, sube) => uf.DIZAYN_ContactCards(subsender, sube, Current, Current, null, null)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Hareketleri", (subsender, sube) => uf.DIZAYN_SalesTransactions(subsender, sube, Current, "")));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Hareketleri", (subsender, sube) => uf.DIZAYN_PurchaseTransactions(subsender, sube, Current, "")));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Özet", (subsender, sube) => uf.DIZAYN_CurrentBalanceSummary(subsender, sube, Current)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Önceki Yıl Cari Hesap Ekstresi", (subsender, sube) => uf.DIZAYN_CurrentExtract(subsender, sube, Current, true)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Mutabakat Maili Gönder", (subsender, sube) => uf.DIZAYN_SendConsensus(subsender, sube, Current)));
                    }
                }
            }
        }

        /// <summary>
        /// Row menu for the detail grid: the same account items as the main grid, plus items for
        /// the row's document and its check card.
        /// </summary>
        private void gvDIZAYN_ReceivedAndGivenChecksDetails_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            GridView View = (sender as GridView);

            if (e.HitInfo.InRow)
            {
                if (e.MenuType == GridMenuType.Row)
                {
                    if (View.FocusedRowHandle > -1)
                    {
                        string Current = View.GetRowCellValue(View.FocusedRowHandle, "Cari Hesap Kodu").ToString();

                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Ekstre", (subsender, sube) => uf.DIZAYN_CurrentExtract(subsender, sube, Current, false)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Hesap Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, View, "Cari Hesap Kodu", "CARI00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
                        // The module code comes from the hidden "Modül Kodu" column and is read
                        // when the item is clicked, not when the menu opens, unlike the account
                        // code captured above.
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Belgeyi Aç", (subsender, sube) => uf.RunERPModule(subsender, sube, View, "Belge No", View.GetRowCellValue(View.FocusedRowHandle, "Modül Kodu").ToString(), Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Çek Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, View, "Çek Kart No", "CKSN02", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Kontakt Kartları", (subsender, sube) => uf.DIZAYN_ContactCards(subsender, sube, Current, Current, null, null)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Hareketleri", (subsender, sube) => uf.DIZAYN_SalesTransactions(subsender, sube, Current, "")));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Hareketleri", (subsender, sube) => uf.DIZAYN_PurchaseTransactions(subsender, sube, Current, "")));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Özet", (subsender, sube) => uf.DIZAYN_CurrentBalanceSummary(subsender, sube, Current)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Önceki Yıl Cari Hesap Ekstresi", (subsender, sube) => uf.DIZAYN_CurrentExtract(subsender, sube, Current, true)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Mutabakat Maili Gönder", (subsender, sube) => uf.DIZAYN_SendConsensus(subsender, sube, Current)));
                    }
                }
            }
        }

        /// <summary>
        /// Opens the dialog with the whole dtDetails table of the last run, covering every account
        /// regardless of the grids' filters, together with the column name "Dönem".
        /// </summary>
        private void btnAllDetails_Click(object sender, EventArgs e)
        {
            DIZAYN_ReceivedAndGivenChecks_AllDetails AllDetails = new DIZAYN_ReceivedAndGivenChecks_AllDetails(dtDetails, "Dönem");
            AllDetails.ShowDialog();
        }

        /// <summary>
        /// Shows the focused detail row's card transactions and check images. It runs on user
        /// navigation in the detail grid and when the main grid's handler moves focus to a
        /// different detail row.
        /// </summary>
        private void gvDIZAYN_ReceivedAndGivenChecksDetails_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            peCheck1.Image = null;
            peCheck2.Image = null;

            // Cleared first, so a row without a card number leaves the transaction grid empty and
            // both images blank.
            gvDIZAYN_ReceivedAndGivenChecksCheckCardDetails.SetRowCellValue(GridControl.AutoFilterRowHandle, "Çek Kart No", " ");

            gvDIZAYN_ReceivedAndGivenChecksCheckCardDetails.ViewCaption = "";
            gvDIZAYN_ReceivedAndGivenChecksCheckCardDetails.OptionsView.ShowViewCaption = false;

            GridView gridView = (sender as GridView);

            if (e.FocusedRowHandle > -1)
            {
                string CheckCardNo = "";
                // Only data rows get here. A DBNull or blank card number stops at the next check,
                // with the panels already cleared.
                if (gridView.GetRowCellValue(e.FocusedRowHandle, "Çek Kart No") != DBNull.Value) { CheckCardNo = gridView.GetRowCellValue(e.FocusedRowHandle, "Çek Kart No").ToString(); }
                if (!(string.IsNullOrWhiteSpace(CheckCardNo)))
                {
                    gvDIZAYN_ReceivedAndGivenChecksCheckCardDetails.ViewCaption = CheckCardNo + " Numaralı Çek Kartı Hareketleri";
                    gvDIZAYN_ReceivedAndGivenChecksCheckCardDetails.OptionsView.ShowViewCaption = true;
                    gvDIZAYN_ReceivedAndGivenChecksCheckCardDetails.SetRowCellValue(GridControl.AutoFilterRowHandle, "Çek Kart No", CheckCardNo);

                    // Same file naming as in the main grid's handler, the card number plus
                    // "-1.jpg" or "-2.jpg", copied into a new Bitmap so the file is not held open.
                    if (File.Exists($"\\\\192.168.1.254\\paylasim\\ortak\\FİNANS\\ÇEK GÖRSELLERİ\\{CheckCardNo}-1.jpg"))
                    {
                        using (Bitmap img = new Bitmap($"\\\\192.168.1.254\\paylasim\\ortak\\FİNANS\\ÇEK GÖRSELLERİ\\{CheckCardNo}-1.jpg")) { peCheck1.Image = new Bitmap(img); }
                    }
                    if (File.Exists($"\\\\192.168.1.254\\paylasim\\ortak\\FİNANS\\ÇEK GÖRSELLERİ\\{CheckCardNo}-2.jpg"))
                    {
                        using (Bitmap img = new Bitmap($"\\\\192.168.1.254\\paylasim\\ortak\\FİNANS\\ÇEK GÖRSELLERİ\\{CheckCardNo}-2.jpg")) { peCheck2.Image = new Bitmap(img); }
                    }

                    if (File.Exists($"\\\\192.168.1.254\\paylasim\\ortak\\FİNANS\\ÇEK GÖRSELLERİ\\{CheckCardNo}-1.jpg"))
                    {
                        using (Bitmap img = new Bitmap($"\\\\192.168.1.254\\paylasim\\ortak\\FİNANS\\ÇEK GÖRSELLERİ\\{CheckCardNo}-1.jpg")) { peCheck1.Image = new Bitmap(img); }
                    }
                    if (File.Exists($"\\\\192.168.1.254\\paylasim\\ortak\\FİNANS\\ÇEK GÖRSELLERİ\\{CheckCardNo}-2.jpg"))
                    {
                        using (Bitmap img = new Bitmap($"\\\\192.168.1.254\\paylasim\\ortak\\FİNANS\\ÇEK GÖRSELLERİ\\{CheckCardNo}-2.jpg")) { peCheck2.Image = new Bitmap(img); }
                    }


                    if (File.Exists($"\\\\192.168.1.254\\paylasim\\ortak\\FİNANS\\ÇEK GÖRSELLERİ\\{CheckCardNo}-1.jpg"))
                    {
                        using (Bitmap img = new Bitmap($"\\\\192.168.1.254\\paylasim\\ortak\\FİNANS\\ÇEK GÖRSELLERİ\\{CheckCardNo}-1.jpg")) { peCheck1.Image = new Bitmap(img); }
                    }
                    if (File.Exists($"\\\\192.168.1.254\\paylasim\\ortak\\FİNANS\\ÇEK GÖRSELLERİ\\{CheckCardNo}-2.jpg"))
                    {
                        using (Bitmap img = new Bitmap($"\\\\192.168.1.254\\paylasim\\ortak\\FİNANS\\ÇEK GÖRSELLERİ\\{CheckCardNo}-2.jpg")) { peCheck2.Image = new Bitmap(img); }
                    }
                }
            }
        }

        /// <summary>
        /// Opens the first check image file, suffix "-1", in the program Windows has registered for
        /// .jpg files.
        /// </summary>
        private void peCheck1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            PictureEdit pe = sender as PictureEdit;

            // Double-click only opens the file when an image is already shown. The path is built
            // from the card number on the focused row of the details grid.
            if (pe.Image == null) return;

            string PicturePath = @"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + gvDIZAYN_ReceivedAndGivenChecksDetails.GetRowCellValue(gvDIZAYN_ReceivedAndGivenChecksDetails.FocusedRowHandle, "Çek Kart No").ToString() + "-1.jpg";

            if (!File.Exists(PicturePath)) PicturePath = @"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + gvDIZAYN_ReceivedAndGivenChecksDetails.GetRowCellValue(gvDIZAYN_ReceivedAndGivenChecksDetails.FocusedRowHandle, "Çek Kart No").ToString() + "-1.jpg";

            // Process.Start with a file path opens the file through the shell with its registered
            // viewer. The existence check keeps a missing file from raising an exception.
            if (File.Exists(PicturePath)) System.Diagnostics.Process.Start(PicturePath);
        }

        /// <summary>
        /// Same as the first image's handler, for the second image file with suffix "-2".
        /// </summary>
        private void peCheck2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            PictureEdit pe = sender as PictureEdit;

            // An empty picture means no file was found for the focused card, so the double-click
            // does nothing.
            if (pe.Image == null) return;

            string PicturePath = @"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + gvDIZAYN_ReceivedAndGivenChecksDetails.GetRowCellValue(gvDIZAYN_ReceivedAndGivenChecksDetails.FocusedRowHandle, "Çek Kart No").ToString() + "-2.jpg";

            if (!File.Exists(PicturePath)) PicturePath = @"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + gvDIZAYN_ReceivedAndGivenChecksDetails.GetRowCellValue(gvDIZAYN_ReceivedAndGivenChecksDetails.FocusedRowHandle, "Çek Kart No").ToString() + "-2.jpg";

            if (File.Exists(PicturePath)) System.Diagnostics.Process.Start(PicturePath);
        }

        /// <summary>
        /// Row menu for the transaction grid. "Belgeyi Aç" is always offered; account items are
        /// added only when the focused column belongs to the giving ("Veren") or receiving ("Alan")
        /// side. That side's code must also exist in the ERP account table under the conditions in
        /// the query.
        /// </summary>
        private void gvDIZAYN_ReceivedAndGivenChecksCheckCardDetails_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            GridView View = (sender as GridView);

            if (e.HitInfo.InRow)
            {
                if (e.MenuType == GridMenuType.Row)
                {
                    if (View.FocusedRowHandle > -1)
                    {
                        // Stays empty, so the order, transaction and incoming-control screens
                        // receive no stock code.
                        string Stock = "";

                        // Module and document number are read when the menu opens. A DBNull value
                        // becomes an empty string through ToString.
                        string Module = View.GetRowCellValue(View.FocusedRowHandle, "Modül Kodu").ToString();
                        string TransactionNumber = View.GetRowCellValue(View.FocusedRowHandle, "Belge No").ToString();

                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Belgeyi Aç", (subsender, sube) => uf.RunERPModule(subsender, sube, View, "Belge No", Module, Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));

                        // Field names are matched case-sensitively and "Veren" is tested first, so
                        // a column whose name contained both words would use the giving side.
                        if (View.FocusedColumn.FieldName.Contains("Veren"))
                        {
                            string Current = View.GetRowCellValue(View.FocusedRowHandle, "Veren Hesap Kodu").ToString();

                            // The code is placed in a SQL string literal with each single quote
                            // doubled. The account items appear only when the query returns at
                            // least one row.
                            if (dbt.Run_RunSQLQueryERP($"select * from CARI00 where KOD = '{Current.Replace("'", "''")}' and AP10 = 1 AND CODETYPE = 'D'", true).Rows.Count > 0)
                            {
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Hesap Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, View, Current, "CARI00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Ekstre", (subsender, sube) => uf.DIZAYN_CurrentExtract(subsender, sube, Current, false)));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Siparişleri", (subsender, sube) => uf.DIZAYN_PurchaseOrders(subsender, sube, Current, Stock)));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Siparişleri", (subsender, sube) => uf.DIZAYN_SalesOrders(subsender, sube, Current, Stock)));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Kontakt Kartları", (subsender, sube) => uf.DIZAYN_ContactCards(subsender, sube, Current, Current, null, null)));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Hareketleri", (subsender, sube) => uf.DIZAYN_SalesTransactions(subsender, sube, Current, Stock)));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Hareketleri", (subsender, sube) => uf.DIZAYN_PurchaseTransactions(subsender, sube, Current, Stock)));
                                // The incoming-control range runs from the first of January of the
                                // ERP period year up to now. The period must convert to an integer
                                // year when the item is clicked.
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Giriş Kontrol", (subsender, sube) => uf.DIZAYN_IncomingControl(subsender, sube, Current, Current, Stock, Stock, new DateTime(Convert.ToInt32(DBTasks.ERPConnectionInformations.Period), 1, 1), DateTime.Now, "")));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Özet", (subsender, sube) => uf.DIZAYN_CurrentBalanceSummary(subsender, sube, Current)));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Önceki Yıl Cari Hesap Ekstresi", (subsender, sube) => uf.DIZAYN_CurrentExtract(subsender, sube, Current, true)));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Mutabakat Maili Gönder", (subsender, sube) => uf.DIZAYN_SendConsensus(subsender, sube, Current)));
                            }
                        }
                        else if (View.FocusedColumn.FieldName.Contains("Alan"))
                        {
                            // Same menu for the receiving side, built from "Alan Hesap Kodu".
                            string Current = View.GetRowCellValue(View.FocusedRowHandle, "Alan Hesap Kodu").ToString();

                            if (dbt.Run_RunSQLQueryERP($"select * from CARI00 where KOD = '{Current.Replace("'", "''")}' and AP10 = 1 AND CODETYPE = 'D'", true).Rows.Count > 0)
                            {
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Hesap Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, View, Current, "CARI00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Ekstre", (subsender, sube) => uf.DIZAYN_CurrentExtract(subsender, sube, Current, false)));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Siparişleri", (subsender, sube) => uf.DIZAYN_PurchaseOrders(subsender, sube, Current, Stock)));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Siparişleri", (subsender, sube) => uf.DIZAYN_SalesOrders(subsender, sube, Current, Stock)));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Kontakt Kartları", (subsender, sube) => uf.DIZAYN_ContactCards(subsender, sube, Current, Current, null, null)));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Hareketleri", (subsender, sube) => uf.DIZAYN_SalesTransactions(subsender, sube, Current, Stock)));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Hareketleri", (subsender, sube) => uf.DIZAYN_PurchaseTransactions(subsender, sube, Current, Stock)));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Giriş Kontrol", (subsender, sube) => uf.DIZAYN_IncomingControl(subsender, sube, Current, Current, Stock, Stock, new DateTime(Convert.ToInt32(DBTasks.ERPConnectionInformations.Period), 1, 1), DateTime.Now, "")));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Özet", (subsender, sube) => uf.DIZAYN_CurrentBalanceSummary(subsender, sube, Current)));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Önceki Yıl Cari Hesap Ekstresi", (subsender, sube) => uf.DIZAYN_CurrentExtract(subsender, sube, Current, true)));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Mutabakat Maili Gönder", (subsender, sube) => uf.DIZAYN_SendConsensus(subsender, sube, Current)));
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same dialog as the monthly button, given the "Portföy" column name.
        /// </summary>
        private void btnAllDetailsBank_Click(object sender, EventArgs e)
        {
            DIZAYN_ReceivedAndGivenChecks_AllDetails AllDetails = new DIZAYN_ReceivedAndGivenChecks_AllDetails(dtDetails, "Portföy");
            AllDetails.ShowDialog();
        }

        /// <summary>
        /// Same dialog, given the "Cari Hesap Adı" column name.
        /// </summary>
        private void btnAllDetailsCurrent_Click(object sender, EventArgs e)
        {
            DIZAYN_ReceivedAndGivenChecks_AllDetails AllDetails = new DIZAYN_ReceivedAndGivenChecks_AllDetails(dtDetails, "Cari Hesap Adı");
            AllDetails.ShowDialog();
        }

        /// <summary>
        /// Recomputes each row's received and given share whenever a column filter changes. The
        /// totals come from the table uf.GetDataTable returns for the view rather than from the
        /// whole result. The new values are written into the bound rows of dtMain, which is why
        /// btnFilter_Click makes its columns writable.
        /// </summary>
        private void gvDIZAYN_ReceivedAndGivenChecks_ColumnFilterChanged(object sender, EventArgs e)
        {
            GridView gvTable = (sender as GridView);
            DataTable dtTable = uf.GetDataTable(gvTable);

            if (dtTable.Rows.Count > 0)
            {
                var releasedAmount = dtTable.AsEnumerable().Sum(row => row.Field<double?>("Toplam Çek TL Tutar (Verilen)"));
                var receivedAmount = dtTable.AsEnumerable().Sum(row => row.Field<double?>("Toplam Çek TL Tutar (Alınan)"));

                // Loops over the view's data row handles 0 to DataRowCount - 1. Example: if the
                // table holds two rows with given amounts 300 and 100, their "Verilen (%)" values
                // become 75 and 25.
                for (int i = 0; i < gvTable.DataRowCount; i++)
                {
                    if (gvTable.GetRowCellValue(i, "Toplam Çek TL Tutar (Verilen)") != DBNull.Value)
                    {
                        gvTable.SetRowCellValue(i, "Verilen (%)", (Convert.ToDouble(gvTable.GetRowCellValue(i, "Toplam Çek TL Tutar (Verilen)")) / releasedAmount) * 100);
                    }

                    if (gvTable.GetRowCellValue(i, "Toplam Çek TL Tutar (Alınan)") != DBNull.Value)
                    {
                        gvTable.SetRowCellValue(i, "Alınan (%)", (Convert.ToDouble(gvTable.GetRowCellValue(i, "Toplam Çek TL Tutar (Alınan)")) / receivedAmount) * 100);
                    }
                }
            }
        }

        /// <summary>
        /// Colours given-side cells maroon with white text in data rows only; negative handles such
        /// as group rows and the filter row keep the default look. A column matches by field name
        /// or by caption.
        /// </summary>
        private void gvDIZAYN_ReceivedAndGivenChecksDetails_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView gridView = (sender as GridView);

            if (e.RowHandle > -1)
            {
                if (e.Column.FieldName.Contains("Verilen"))
                {
                    e.Appearance.BackColor = System.Drawing.Color.Maroon;
                    e.Appearance.ForeColor = System.Drawing.Color.White;
                }
                if (e.Column.Caption.Contains("Verilen"))
                {
                    e.Appearance.BackColor = System.Drawing.Color.Maroon;
                    e.Appearance.ForeColor = System.Drawing.Color.White;
                }
            }
        }

        /// <summary>
        /// Period field names are upper case (VERILENDONEM..., VERILENBAKIYE) and Contains is
        /// case-sensitive. Those columns therefore match only through the "(Verilen)" captions set
        /// in btnFilter_Click, while "Toplam Çek TL Tutar (Verilen)" matches by field name. If both
        /// tests match, the same colours are set twice.
        /// </summary>
        private void gvDIZAYN_ReceivedAndGivenChecks_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView gridView = (sender as GridView);

            if (e.RowHandle > -1)
            {
                if (e.Column.FieldName.Contains("Verilen"))
                {
                    e.Appearance.BackColor = System.Drawing.Color.Maroon;
                    e.Appearance.ForeColor = System.Drawing.Color.White;
                }
                if (e.Column.Caption.Contains("Verilen"))
                {
                    e.Appearance.BackColor = System.Drawing.Color.Maroon;
                    e.Appearance.ForeColor = System.Drawing.Color.White;
                }
            }
        }

        /// <summary>
        /// Header counterpart of the cell colouring: given-side headers are drawn maroon with white
        /// text. e.Column is null for header areas that belong to no column, and AllowColoring lets
        /// the skinned header use the custom back colour.
        /// </summary>
        private void gvDIZAYN_ReceivedAndGivenChecks_CustomDrawColumnHeader(object sender, DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgs e)
        {
            if (e.Column == null)
                return;

            if (e.Column.FieldName.Contains("Verilen"))
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = System.Drawing.Color.Maroon;
                e.Appearance.ForeColor = System.Drawing.Color.White;
            }
            else if (e.Column.Caption.Contains("Verilen"))
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = System.Drawing.Color.Maroon;
                e.Appearance.ForeColor = System.Drawing.Color.White;
            }
        }

        /// <summary>
        /// Same header colouring for the detail grid.
        /// </summary>
        private void gvDIZAYN_ReceivedAndGivenChecksDetails_CustomDrawColumnHeader(object sender, DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgs e)
        {
            if (e.Column == null)
                return;

            if (e.Column.FieldName.Contains("Verilen"))
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = System.Drawing.Color.Maroon;
                e.Appearance.ForeColor = System.Drawing.Color.White;
            }
            else if (e.Column.Caption.Contains("Verilen"))
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = System.Drawing.Color.Maroon;
                e.Appearance.ForeColor = System.Drawing.Color.White;
            }
        }

        private void gvDIZAYN_ReceivedAndGivenChecksDetails_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            string[] fieldNames = { "Fark (gün)" };

            if (fieldNames.Contains((e.Item as GridSummaryItem).FieldName))
            {
                
            }
        }

        /// <summary>
        /// Computes the custom footer of each DONEM and BAKIYE column as that column's sum divided
        /// by the sum of its side's total column, times 100. ALINAN columns divide by "Toplam Çek
        /// TL Tutar (Alınan)" and VERILEN columns by "Toplam Çek TL Tutar (Verilen)". Example: a
        /// received period column summing to 150 against a received total of 600 shows 25.00%.
        /// </summary>
        private void gvDIZAYN_ReceivedAndGivenChecks_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            GridView gridView = (sender as GridView);

            if ((e.Item as GridSummaryItem).FieldName.Contains("DONEM") || (e.Item as GridSummaryItem).FieldName.Contains("BAKIYE"))
            {
                // Setting TotalValueReady marks the value as final, so the grid skips the per-row
                // calculation stages for this item.
                e.TotalValueReady = true;

                double? customSummaryValue = null;
                // Summary[0] is taken as the column's Sum item, set up before the custom item in
                // btnFilter_Click.
                object actualSummaryValue1 = gridView.Columns[(e.Item as GridSummaryItem).FieldName].Summary[0].SummaryValue;
                object actualSummaryValue2;

                if ((e.Item as GridSummaryItem).FieldName.Contains("ALINAN"))
                {
                    actualSummaryValue2 = gridView.Columns["Toplam Çek TL Tutar (Alınan)"].Summary[0].SummaryValue;

                    // Any DBNull or null sum, or a zero total, leaves the value null, so the
                    // footer is blank instead of throwing or dividing by zero.
                    if (actualSummaryValue1 != DBNull.Value)
                        if (actualSummaryValue2 != DBNull.Value)
                            if (actualSummaryValue1 != null)
                                if (actualSummaryValue2 != null)
                                    if (Convert.ToDouble(actualSummaryValue2) != 0)
                                    {
                                        customSummaryValue = (Convert.ToDouble(actualSummaryValue1) / Convert.ToDouble(actualSummaryValue2)) * 100;
                                    }
                }
                else if ((e.Item as GridSummaryItem).FieldName.Contains("VERILEN"))
                {
                    actualSummaryValue2 = gridView.Columns["Toplam Çek TL Tutar (Verilen)"].Summary[0].SummaryValue;

                    if (actualSummaryValue1 != DBNull.Value)
                        if (actualSummaryValue2 != DBNull.Value)
                            if (actualSummaryValue1 != null)
                                if (actualSummaryValue2 != null)
                                    if (Convert.ToDouble(actualSummaryValue2) != 0)
                                    {
                                        customSummaryValue = (Convert.ToDouble(actualSummaryValue1) / Convert.ToDouble(actualSummaryValue2)) * 100;
                                    }
                }

                // A zero share is also shown as a blank footer rather than 0.00%.
                if(customSummaryValue == 0) { customSummaryValue = null; }

                e.TotalValue = customSummaryValue;
            }
        }
    }
}
