/*
 * Builds an aging report of given cheques for a range of account codes. A filter run loads a
 * per-account table and a per-cheque details table, then adds each account's share of the cheque
 * total and its total risk. The accounts are sorted by share and bound to the top grid, and the
 * details and all cheque-card movements are bound to the lower grids. The grids are linked only
 * through hidden auto-filter-row values, with a single space as the cleared state. Focusing an
 * account filters the details and fills the balance labels, and focusing a detail filters the
 * movements and loads the cheque's front and back images. Custom footer summaries add each
 * period's percent of the cheque total and an amount-weighted average day count, and the row menus
 * open related account views and ERP modules.
 */
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using Pelroto.Classes;
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Pelroto.Forms.Sections.Finance
{
    /// <summary>
    /// The form holds three data grids whose contents all come from one filter run: accounts on
    /// top, their cheque details bottom left, and cheque-card movements on a tab beside the cheque
    /// images.
    /// </summary>
    public class DIZAYN_GivenCheckBalanceAging : Pelroto.Classes.CustomXtraForm
    {
        /// <summary>
        /// F1 with no modifier opens the help for this form's Name, and the key still goes on to
        /// the base handler.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // ModifierKeys of zero means no Shift, Ctrl or Alt is held, so Ctrl+F1 and similar
            // combinations do not open the help dialog.
            if (keyData == Keys.F1 && ModifierKeys == 0)
                new Help(Name).ShowDialog();
            return base.ProcessDialogKey(keyData);
        }

        #region CUSTOM

        /// <summary>
        /// dbt runs every query this form needs: the account list, the aging result, all
        /// cheque-card transactions and the account lookups behind the cheque-card menu.
        /// </summary>
        DBTasks dbt = new DBTasks();
        UsefulFunctions uf = new UsefulFunctions();
        /// <summary>
        /// ds is replaced on every filter run, and only its first two tables are read.
        /// </summary>
        DataSet ds = new DataSet();
        /// <summary>
        /// dtMain is replaced by the first result table and then by a sorted copy, so the main grid
        /// binds to a new table object on each run.
        /// </summary>
        DataTable dtMain = new DataTable();
        /// <summary>
        /// dtDetails is only reassigned when a run returns at least two tables. Otherwise it keeps
        /// the previous run's rows, and both the details grid and btnAllDetails_Click then show
        /// those rows.
        /// </summary>
        DataTable dtDetails = new DataTable();
        /// <summary>
        /// dtCheckCardDetails holds the cheque-card movements for the full code range. It is
        /// reloaded only on runs that return at least one account row.
        /// </summary>
        DataTable dtCheckCardDetails = new DataTable();
        #endregion

        public DIZAYN_GivenCheckBalanceAging()
        {
            // InitializeComponent must run first, because every line after it uses the editors it
            // creates.
            InitializeComponent();
            //Current Hesap Filtreleri
            glueCurrent1.Properties.DataSource = null;
            // The account list is fetched by a separate call for each editor. Clearing DataSource
            // before assigning it makes the editor drop any earlier binding.
            glueCurrent1.Properties.DataSource = dbt.List_GetCurrentList();
            uf.PrepareGridLookUpEdit(glueCurrent1, "Cari Hesap Kodu", "Cari Hesap Kodu");
            glueCurrent2.Properties.DataSource = null;
            glueCurrent2.Properties.DataSource = dbt.List_GetCurrentList();
            uf.PrepareGridLookUpEdit(glueCurrent2, "Cari Hesap Kodu", "Cari Hesap Kodu");

            // The due-date filter starts at yesterday.
            deExpiryDate.EditValue = DateTime.Now.AddDays(-1);

            // The report types are a one-column table built in code rather than queried. Adding a
            // type means adding a row here and a caption branch in btnFilter_Click, and the query
            // must accept the same string.
            DataTable dt = new DataTable();
            dt.Columns.Add("Kod");
            dt.Rows.Add(new object[] { "Haftalık" });
            dt.Rows.Add(new object[] { "Aylık" });
            glueReportType.Properties.DataSource = null;
            glueReportType.Properties.DataSource = dt;
            uf.PrepareGridLookUpEdit(glueReportType, "Kod", "Kod");
            // Starts on the monthly report. The two codes in this list are compared as literal
            // strings in btnFilter_Click, so their spelling must match there.
            glueReportType.EditValue = "Aylık";
        }

        /// <summary>
        /// Loads the aging result and the per-cheque details for the selected account range and
        /// report type. It then sets up the captions, totals and cheque-card grid, and focuses the
        /// first account.
        /// </summary>
        private void btnFilter_Click(object sender, EventArgs e)
        {
            // All four filter values start as empty strings, so a cleared editor sends "" rather
            // than null to the query.
            string Current = "";
            string Current2 = "";
            string CurrentReportType = "";
            string ExpiryDate = "";

            // The report type is checked before the overlay opens, so this early return never
            // leaves an overlay behind.
            if (glueReportType.EditValue != null)
                CurrentReportType = glueReportType.EditValue.ToString();
            if (String.IsNullOrWhiteSpace(CurrentReportType))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Rapor Türü Seçin.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The overlay covers the form while the queries run. The try/finally below closes it
            // even when a query or a missing column throws part-way through.
            DevExpress.XtraSplashScreen.IOverlaySplashScreenHandle sp = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this, new DevExpress.XtraSplashScreen.OverlayWindowOptions() { BackColor = System.Drawing.Color.Black });
            try
            {

            // today is read once, so every caption below is built from the same moment even if a
            // run crosses midnight.
            DateTime today = DateTime.Now;

            if (glueCurrent1.EditValue != null)
                Current = glueCurrent1.EditValue.ToString();
            if (glueCurrent2.EditValue != null)
                Current2 = glueCurrent2.EditValue.ToString();
            if (deExpiryDate.EditValue != null)
                ExpiryDate = Convert.ToDateTime(deExpiryDate.EditValue).ToString("yyyy-MM-dd").Replace("-", "/");
            // An empty upper account bound becomes "ZZZ", so a missing second code leaves the
            // range open at the top. An empty first code is sent as it is.
            if (Current2 == "")
                Current2 = "ZZZ";

            // The same report-type string is sent to the query and used below to choose the
            // caption scheme. The period columns the query returns must therefore match the weekly
            // or monthly captions.
            ds = dbt.Finance_DIZAYN_GivenCheckBalanceAging(Current, Current2, ExpiryDate, CurrentReportType);
            if (ds.Tables.Count > 0)
                dtMain = ds.Tables[0];
            if (ds.Tables.Count > 1)
                dtDetails = ds.Tables[1];

            // Columns from the query can be read-only or non-nullable. They are opened here so
            // "(%)" and "Toplam Risk" can be written below.
            foreach (DataColumn col in dtMain.Columns)
            {
                col.AllowDBNull = true;
                col.ReadOnly = false;
            }

            if (dtMain.Rows.Count > 0)
            {
                //Yüzde Oranları Toplam Çek TL Tutarına göre hesaplanacak.
                double SumAmountTL = dtMain.AsEnumerable().Sum(row => row.Field<double>("Toplam Çek TL Tutar"));
                // The total just above uses Field<double>, which throws on a DBNull or non-double
                // cell. Every row must therefore carry a non-null double in "Toplam Çek TL Tutar",
                // or the whole run fails.
                foreach (DataRow dr in dtMain.Rows)
                {
                    // The balance is reset for each row, so one account's C/H Alacak Bakiye never
                    // carries into the next row.
                    double currentFineDebtBalanceWithCheckBalanceValue = 0;
                    double checkBalanceValue = Convert.ToDouble(dr["Toplam Çek TL Tutar"]);

                    // For example, rows of 30,000, 50,000 and 20,000 give a total of 100,000 and
                    // shares of 30, 50 and 20. The query result must already contain the "(%)"
                    // column, because setting a cell by name does not add a column.
                    dr["(%)"] = Convert.ToDouble(dr["Toplam Çek TL Tutar"]) / SumAmountTL * 100;
                    // A missing C/H Alacak Bakiye counts as 0 in the risk sum.
                    if (!(dr["C/H Alacak Bakiye"] == DBNull.Value))
                        currentFineDebtBalanceWithCheckBalanceValue = Convert.ToDouble(dr["C/H Alacak Bakiye"]);
                    // Toplam Risk is only overwritten when the sum is positive. Otherwise the row
                    // keeps whatever value the query returned for that column.
                    if ((currentFineDebtBalanceWithCheckBalanceValue + checkBalanceValue) > 0)
                    {
                        // For example, a C/H Alacak Bakiye of 5,000 with cheques of 20,000 gives a
                        // Toplam Risk of 25,000. A balance of -30,000 with the same cheques sums
                        // to -10,000, so the query's own value stays.
                        dr["Toplam Risk"] = currentFineDebtBalanceWithCheckBalanceValue + checkBalanceValue;
                    }
                }
            }

            // The rows are sorted by share, highest first, before binding. CopyToDataTable builds
            // a new table and throws on an empty sequence, which is why the row count is checked
            // first.
            if (dtMain.Rows.Count > 0)
                dtMain = dtMain.AsEnumerable().OrderByDescending(x => x.Field<double>("(%)")).CopyToDataTable();

            // The period columns run from DONEM0 to DONEM8, and the last one is open-ended. The
            // query result must contain all of them plus BAKIYE, or the caption lookups below
            // fail.
            int maxWeekPeriodCount = 8;
            // The grid is unbound and its columns cleared before rebinding. The column list is
            // then regenerated from this run's dtMain, and no caption, width or format from an
            // earlier run carries over.
            gcDIZAYN_GivenCheckBalanceAging.DataSource = null;
            gvDIZAYN_GivenCheckBalanceAging.Columns.Clear();
            gcDIZAYN_GivenCheckBalanceAging.DataSource = dtMain;
            if (dtMain != null)
            {
                if (dtMain.Rows.Count > 0)
                {
                    //Bu hafta başı + her hafta için tarihler.
                    if (CurrentReportType == "Haftalık")
                    {
                        // In weekly mode BAKIYE is captioned from January 1 of this year to
                        // yesterday. DONEMi covers today+7i through today+7i+6. For example,
                        // DONEM2 is days 14 to 20 from today.
                        gvDIZAYN_GivenCheckBalanceAging.Columns["BAKIYE"].Caption = "-1. Hafta [" + new DateTime(today.Year, 1, 1).ToString("dd-MM-yyyy") + " - " + today.AddDays(-1).ToString("dd-MM-yyyy") + "]";
                        gvDIZAYN_GivenCheckBalanceAging.Columns["DONEM0"].Caption = "Başlangıç [" + today.ToString("dd-MM-yyyy") + " - " + today.AddDays(6).ToString("dd-MM-yyyy") + "]";
                        // The loop stops before maxWeekPeriodCount. DONEM1 to DONEM7 get closed
                        // seven-day ranges, and DONEM8 is left for the open-ended caption on the
                        // next line.
                        for (int i = 1; i < maxWeekPeriodCount; i++)
                        {
                            gvDIZAYN_GivenCheckBalanceAging.Columns["DONEM" + i.ToString()].Caption = "+" + i.ToString() + ". Hafta [" + today.AddDays(i * 7).ToString("dd-MM-yyyy") + " - " + today.AddDays(i * 7 + 6).ToString("dd-MM-yyyy") + "]";
                        }
                        // The last weekly column starts at today+56 days and has no end.
                        gvDIZAYN_GivenCheckBalanceAging.Columns["DONEM" + maxWeekPeriodCount.ToString()].Caption = "+" + maxWeekPeriodCount.ToString() + ". Hafta [" + today.AddDays(maxWeekPeriodCount * 7).ToString("dd-MM-yyyy") + " - ∞]";
                    }
                    //Bu ay ve sonraki aylar.
                    if (CurrentReportType == "Aylık")
                    {
                        // In monthly mode BAKIYE gets a fixed caption with no date range, unlike
                        // the weekly caption that spans from January 1 of this year.
                        gvDIZAYN_GivenCheckBalanceAging.Columns["BAKIYE"].Caption = "Geçmiş Bakiye";
                        // In monthly mode DONEM0 runs from today to the last day of this month.
                        // DONEM1 to DONEM7 are the following calendar months, with month names in
                        // Turkish.
                        gvDIZAYN_GivenCheckBalanceAging.Columns["DONEM0"].Caption = today.Year.ToString() + " - " + today.ToString("MMMM", new System.Globalization.CultureInfo("tr-TR")) + "\n[" + today.ToString("dd-MM-yyyy") + " - " + new DateTime(today.Year, today.Month, DateTime.DaysInMonth(today.Year, today.Month)).ToString("dd-MM-yyyy") + "]";
                        // AddMonths carries the year with it. For example, if the current month is
                        // month 11, i = 4 lands on month 3 and the caption shows the following
                        // year.
                        for (int i = 1; i < maxWeekPeriodCount; i++)
                        {
                            // Only the month name is localised through the tr-TR culture. The year
                            // is plain digits, and the caption has no date range, unlike DONEM0.
                            gvDIZAYN_GivenCheckBalanceAging.Columns["DONEM" + i.ToString()].Caption = today.AddMonths(i).Year.ToString() + " - " + today.AddMonths(i).ToString("MMMM", new System.Globalization.CultureInfo("tr-TR"));
                        }
                        // The last monthly column takes everything after the seventh following
                        // month.
                        gvDIZAYN_GivenCheckBalanceAging.Columns["DONEM" + maxWeekPeriodCount.ToString()].Caption = "Sonrası";
                    }

                    // Captions are set before the grid is prepared for the user.
                    uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_GivenCheckBalanceAging);

                    #region CHECK CARD SIMULATION

                    // All cheque-card movements are loaded once for the full code range. Each
                    // cheque is later shown through the auto-filter row on "Çek Kart No", so
                    // nothing is queried again per row.
                    dtCheckCardDetails = dbt.Finance_DIZAYN_CheckTransactions("", "ZZZ", "", "ZZZ");

                    // ReadOnly is cleared so that the zero amounts can be overwritten below.
                    // AllowDBNull is not changed here, so these columns must already accept nulls
                    // or the DBNull assignment throws.
                    foreach (DataColumn col in dtCheckCardDetails.Columns)
                        col.ReadOnly = false;
                    //Tüm decimal alanlarda 0 ve 0.00 değerine sahi olanları null ile değiştir.
                    foreach (DataColumn dc in dtCheckCardDetails.Columns)
                    {
                        dc.ReadOnly = false;
                        // Only double columns are touched, so zeros in decimal or integer columns
                        // stay as they are. Type.GetType("System.Double") gives the same type as
                        // typeof(double).
                        if (dc.DataType == Type.GetType("System.Double"))
                        {
                            foreach (DataRow dr in dtCheckCardDetails.Rows)
                            {
                                if (dr[dc.ColumnName] != DBNull.Value)
                                {
                                    // 0 and 0.00 are the same double, so both become empty cells.
                                    // A small non-zero amount such as 0.001 is kept and shows as
                                    // 0.00 under the n2 format.
                                    if (Convert.ToDouble(dr[dc.ColumnName]) == 0)
                                    {
                                        dr[dc.ColumnName] = DBNull.Value;
                                    }
                                }
                            }
                        }
                    }
                    // The grid is unbound, cleared and rebound in the same order as the main grid,
                    // so its columns come from this run's table only.
                    gcDIZAYN_GivenCheckBalanceAgingCheckCardDetails.DataSource = null;
                    gvDIZAYN_GivenCheckBalanceAgingCheckCardDetails.Columns.Clear();
                    gcDIZAYN_GivenCheckBalanceAgingCheckCardDetails.DataSource = dtCheckCardDetails;
                    // The guard only covers a result with no columns at all. Once any column
                    // exists, the result must also contain "Modül Kodu" and "Çek Kart No", or the
                    // lookups by name below fail.
                    if (gvDIZAYN_GivenCheckBalanceAgingCheckCardDetails.Columns.Count > 0)
                    {
                        // "Modül Kodu" is hidden but kept, because the context menu reads it to
                        // open the document.
                        gvDIZAYN_GivenCheckBalanceAgingCheckCardDetails.Columns["Modül Kodu"].Visible = false;
                        // Every double column gets n2 formatting and a footer sum, although the
                        // footer of this grid is hidden a few lines below.
                        for (int i = 0; i < gvDIZAYN_GivenCheckBalanceAgingCheckCardDetails.Columns.Count; i++)
                        {
                            if (gvDIZAYN_GivenCheckBalanceAgingCheckCardDetails.Columns[i].ColumnType == typeof(System.Double))
                            {
                                uf.NumericColumn(gvDIZAYN_GivenCheckBalanceAgingCheckCardDetails, gvDIZAYN_GivenCheckBalanceAgingCheckCardDetails.Columns[i].FieldName, "{0:n2}");
                                uf.NumericColumnSummary(gvDIZAYN_GivenCheckBalanceAgingCheckCardDetails, gvDIZAYN_GivenCheckBalanceAgingCheckCardDetails.Columns[i].FieldName, "{0:n2}");
                            }
                        }
                    }

                    uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_GivenCheckBalanceAgingCheckCardDetails);

                    // "Equals" matching keeps the focused cheque's movements apart from those of
                    // cheques whose numbers contain it.
                    gvDIZAYN_GivenCheckBalanceAgingCheckCardDetails.Columns["Çek Kart No"].OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Equals;

                    // The filter row and filter panel are hidden, yet the filter value set in code
                    // still applies. A single space stands for the cleared filter throughout this
                    // form.
                    gvDIZAYN_GivenCheckBalanceAgingCheckCardDetails.OptionsView.ShowAutoFilterRow = false;
                    // The footer is switched off after the sums were added, so the summaries exist
                    // on the view but are not drawn.
                    gvDIZAYN_GivenCheckBalanceAgingCheckCardDetails.OptionsView.ShowFooter = false;
                    // The caption starts empty. The focus handlers later fill it with the selected
                    // cheque number and show it.
                    gvDIZAYN_GivenCheckBalanceAgingCheckCardDetails.ViewCaption = "";
                    gvDIZAYN_GivenCheckBalanceAgingCheckCardDetails.OptionsView.ShowViewCaption = false;
                    gvDIZAYN_GivenCheckBalanceAgingCheckCardDetails.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
                    gvDIZAYN_GivenCheckBalanceAgingCheckCardDetails.SetRowCellValue(GridControl.AutoFilterRowHandle, gvDIZAYN_GivenCheckBalanceAgingCheckCardDetails.Columns["Çek Kart No"], " ");
                    #endregion

                    if (gvDIZAYN_GivenCheckBalanceAging.DataRowCount > 0)
                        gvDIZAYN_GivenCheckBalanceAging.FocusedRowHandle = 0;

                    #region SUMMARY TOTAL
                    // Footer totals are only shown for the main grid.
                    gvDIZAYN_GivenCheckBalanceAging.OptionsView.ShowFooter = true;
                    if (gvDIZAYN_GivenCheckBalanceAging.DataRowCount > 0)
                    {
                        foreach (DevExpress.XtraGrid.Columns.GridColumn gc in gvDIZAYN_GivenCheckBalanceAging.Columns)
                        {
                            // Only double, decimal and int columns get formats and summaries, and
                            // columns of any other type are left with their defaults.
                            if (gc.ColumnType == typeof(System.Double) || gc.ColumnType == typeof(System.Decimal) || gc.ColumnType == typeof(System.Int32))
                            {
                                // The share column gets a percent format and no sum, since a total
                                // of shares is not added.
                                if (gc.FieldName.Contains("%"))
                                {
                                    // The share is already a percentage, so the format only
                                    // appends the sign. For example, 12.3456 shows as 12.35%.
                                    uf.NumericColumn(gvDIZAYN_GivenCheckBalanceAging, gc.FieldName, "{0:n2}%");
                                }
                                else
                                {
                                    // The fixed width of 85 applies only to amount columns, and
                                    // the share column keeps its automatic width.
                                    gc.Width = 85;
                                    uf.NumericColumn(gvDIZAYN_GivenCheckBalanceAging, gc.FieldName, "{0:n2}");
                                    uf.NumericColumnSummary(gvDIZAYN_GivenCheckBalanceAging, gc.FieldName, "{0:n2}");
                                }
                                // Period and balance columns get a second, custom footer item
                                // showing their percent of the cheque total. It must be added
                                // after NumericColumnSummary, because the custom calculation reads
                                // Summary[0] as the plain sum.
                                if (gc.FieldName.Contains("DONEM") || gc.FieldName.Contains("BAKIYE"))
                                {
                                    // A Custom summary passes its value to
                                    // gvDIZAYN_GivenCheckBalanceAging_CustomSummaryCalculate,
                                    // which picks the column by its field name. The "(%)" column
                                    // never gets one, because its name contains neither DONEM nor
                                    // BAKIYE.
                                    gc.Summary.Add(DevExpress.Data.SummaryItemType.Custom, gc.FieldName, "{0:n2}%");
                                }
                            }
                        }
                    }
                    #endregion
                }
            }

            gcDIZAYN_GivenCheckBalanceAgingDetails.DataSource = null;
            gvDIZAYN_GivenCheckBalanceAgingDetails.Columns.Clear();
            // The group summaries are cleared along with the columns. Without this, the group-sum
            // items added below would pile up on every filter run.
            gvDIZAYN_GivenCheckBalanceAgingDetails.GroupSummary.Clear();
            gcDIZAYN_GivenCheckBalanceAgingDetails.DataSource = dtDetails;
            if (dtDetails != null)
            {
                if (dtDetails.Rows.Count > 0)
                {
                    #region SUMMARY TOTAL
                    foreach (DevExpress.XtraGrid.Columns.GridColumn gc in gvDIZAYN_GivenCheckBalanceAgingDetails.Columns)
                    {
                        if (gc.ColumnType == typeof(System.Double) || gc.ColumnType == typeof(System.Decimal) || gc.ColumnType == typeof(System.Int32))
                        {
                            uf.NumericColumn(gvDIZAYN_GivenCheckBalanceAgingDetails, gc.FieldName, "{0:n2}");
                            uf.NumericColumnSummary(gvDIZAYN_GivenCheckBalanceAgingDetails, gc.FieldName, "{0:n2}");
                            // Each numeric column gets a group sum shown in its own group footer,
                            // next to the plain footer sum added just above.
                            DevExpress.XtraGrid.GridGroupSummaryItem groupSummaryItemSum = new DevExpress.XtraGrid.GridGroupSummaryItem();
                            groupSummaryItemSum.FieldName = gc.FieldName;
                            groupSummaryItemSum.ShowInGroupColumnFooter = gc;
                            groupSummaryItemSum.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                            groupSummaryItemSum.DisplayFormat = "{0:n2}";
                            gvDIZAYN_GivenCheckBalanceAgingDetails.GroupSummary.Add(groupSummaryItemSum);
                        }
                    }
                    #endregion
                    // These columns are hidden but still filterable. The main grid's focused row
                    // filters the details by "Cari Hesap Kodu".
                    gvDIZAYN_GivenCheckBalanceAgingDetails.Columns["Cari Hesap Kodu"].OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Equals;
                    gvDIZAYN_GivenCheckBalanceAgingDetails.Columns["Cari Hesap Kodu"].Visible = false;
                    gvDIZAYN_GivenCheckBalanceAgingDetails.Columns["Cari Hesap Adı"].Visible = false;
                    gvDIZAYN_GivenCheckBalanceAgingDetails.Columns["Dönem"].Visible = false;
                    gvDIZAYN_GivenCheckBalanceAgingDetails.Columns["Portföy"].Visible = false;

                    uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_GivenCheckBalanceAgingDetails);
                    // Any groups the view has are expanded, so the bold group footers with their
                    // sums are visible without clicking.
                    gvDIZAYN_GivenCheckBalanceAgingDetails.ExpandAllGroups();
                    gvDIZAYN_GivenCheckBalanceAgingDetails.Appearance.GroupFooter.Font = new System.Drawing.Font("Tahoma", 8, System.Drawing.FontStyle.Bold);
                    gvDIZAYN_GivenCheckBalanceAgingDetails.Appearance.GroupRow.ForeColor = System.Drawing.Color.Red;

                    // "Fark (gün)" is shown with no decimals. The call below passes
                    // SummaryItemType.Custom, so its footer value comes from
                    // gvDIZAYN_GivenCheckBalanceAgingDetails_CustomSummaryCalculate and is not a
                    // plain sum.
                    uf.NumericColumn(gvDIZAYN_GivenCheckBalanceAgingDetails, "Fark (gün)", "{0:n0}");
                    // The average day footer is filled in
                    // gvDIZAYN_GivenCheckBalanceAgingDetails_CustomSummaryCalculate.
                    uf.NumericColumnSummary(gvDIZAYN_GivenCheckBalanceAgingDetails, "Fark (gün)", "Ort : {0:n0}", DevExpress.Data.SummaryItemType.Custom);

                    if (gvDIZAYN_GivenCheckBalanceAgingDetails.DataRowCount > 0)
                        gvDIZAYN_GivenCheckBalanceAgingDetails.FocusedRowHandle = 0;

                    gvDIZAYN_GivenCheckBalanceAgingDetails.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
                }
                //Ana Tabloda En yüksek değerdeki (%) oranını Detayda odakla.
                gvDIZAYN_GivenCheckBalanceAging.FocusedRowHandle = GridControl.AutoFilterRowHandle;
                // Moving focus to the filter row and then back to row 0 makes the focused row
                // change even when row 0 was already focused. FocusedRowChanged then runs against
                // the newly bound details and cheque-card grids.
                if (gvDIZAYN_GivenCheckBalanceAging.DataRowCount > 0)
                    gvDIZAYN_GivenCheckBalanceAging.FocusedRowHandle = 0;

            }
            }
            finally
            {
                // The handle returned by ShowOverlayForm identifies the overlay, so only the
                // overlay this run opened is closed.
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(sp);
            }
        }

        /// <summary>
        /// When an account row gets focus, the labels, images, cheque-card filter and details
        /// filter are cleared. They are then refilled for the newly focused account.
        /// </summary>
        private void gvDIZAYN_GivenCheckBalanceAging_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            //Temizle
            lblTotalRisk.Text = "";
            lblCheckBalance.Text = "";
            lblCurrentDebtBalance.Text = "";
            lblCurrentReceiveBalance.Text = "";
            // The images are dropped before any new ones load. An account whose cheque has no
            // image files therefore shows empty boxes, not the previous cheque's images.
            peCheck1.Image = null;
            peCheck2.Image = null;
            if (gvDIZAYN_GivenCheckBalanceAgingCheckCardDetails != null)
            {
                gvDIZAYN_GivenCheckBalanceAgingCheckCardDetails.SetRowCellValue(GridControl.AutoFilterRowHandle, gvDIZAYN_GivenCheckBalanceAgingCheckCardDetails.Columns["Çek Kart No"], " ");
                gvDIZAYN_GivenCheckBalanceAgingCheckCardDetails.ViewCaption = "";
                gvDIZAYN_GivenCheckBalanceAgingCheckCardDetails.OptionsView.ShowViewCaption = false;
            }
            if (gvDIZAYN_GivenCheckBalanceAgingDetails != null)
                gvDIZAYN_GivenCheckBalanceAgingDetails.SetRowCellValue(GridControl.AutoFilterRowHandle, gvDIZAYN_GivenCheckBalanceAgingDetails.Columns["Cari Hesap Kodu"], " ");

            // sender is cast without a check, so this handler only works when it is attached to a
            // GridView.
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // A negative handle, such as the filter row or a group row, leaves everything cleared.
            if (e.FocusedRowHandle > -1)
            {
                //Details Tablosunda Ana tabloda seçili olan veriyi filtrele.
                gvDIZAYN_GivenCheckBalanceAgingDetails.SetRowCellValue(DevExpress.XtraGrid.GridControl.AutoFilterRowHandle, gvDIZAYN_GivenCheckBalanceAgingDetails.Columns["Cari Hesap Kodu"], view.GetRowCellValue(e.FocusedRowHandle, view.Columns["Cari Hesap Kodu"]).ToString().Trim());
                // The account code used as the details filter is trimmed, so a code padded with
                // spaces by the query still matches under the Equals condition. After filtering,
                // the first remaining detail row is focused.
                if (gvDIZAYN_GivenCheckBalanceAgingDetails.DataRowCount > 0)
                    gvDIZAYN_GivenCheckBalanceAgingDetails.FocusedRowHandle = 0;

                // Each label is filled only when its cell is not DBNull, so a null balance leaves
                // that label empty from the clearing above. The values are shown with two decimals
                // and " TL", for example 1234.5 becomes "1,234.50 TL" where the culture groups
                // with commas.
                if (view.GetRowCellValue(e.FocusedRowHandle, view.Columns["C/H Borç Bakiye"]) != DBNull.Value)
                    lblCurrentDebtBalance.Text = string.Format("{0:n2} TL", Convert.ToDouble(view.GetRowCellValue(e.FocusedRowHandle, view.Columns["C/H Borç Bakiye"])));
                if (view.GetRowCellValue(e.FocusedRowHandle, view.Columns["C/H Alacak Bakiye"]) != DBNull.Value)
                    lblCurrentReceiveBalance.Text = string.Format("{0:n2} TL", Convert.ToDouble(view.GetRowCellValue(e.FocusedRowHandle, view.Columns["C/H Alacak Bakiye"])));
                if (view.GetRowCellValue(e.FocusedRowHandle, view.Columns["Toplam Çek TL Tutar"]) != DBNull.Value)
                    lblCheckBalance.Text = string.Format("{0:n2} TL", Convert.ToDouble(view.GetRowCellValue(e.FocusedRowHandle, view.Columns["Toplam Çek TL Tutar"])));
                if (view.GetRowCellValue(e.FocusedRowHandle, view.Columns["Toplam Risk"]) != DBNull.Value)
                    lblTotalRisk.Text = string.Format("{0:n2} TL", Convert.ToDouble(view.GetRowCellValue(e.FocusedRowHandle, view.Columns["Toplam Risk"])));

                //Details Tablosunda seçili odaklı olan çek kart no'yu filtreyle.
                if (gvDIZAYN_GivenCheckBalanceAgingDetails.FocusedRowHandle > -1)
                {
                    // The cheque view is filled here from the detail row focused after filtering.
                    // It therefore follows the account change directly, using the same lookup as
                    // the details focus handler.
                    string CheckNo = "";
                    if (gvDIZAYN_GivenCheckBalanceAgingDetails.GetRowCellValue(gvDIZAYN_GivenCheckBalanceAgingDetails.FocusedRowHandle, gvDIZAYN_GivenCheckBalanceAgingDetails.Columns["Çek Kart No"]) != DBNull.Value)
                        CheckNo = gvDIZAYN_GivenCheckBalanceAgingDetails.GetRowCellValue(gvDIZAYN_GivenCheckBalanceAgingDetails.FocusedRowHandle, gvDIZAYN_GivenCheckBalanceAgingDetails.Columns["Çek Kart No"]).ToString();
                    // Whitespace-only values count as no cheque number, so the " " clearing value
                    // is never applied as a real cheque filter.
                    if (!string.IsNullOrWhiteSpace(CheckNo))
                    {
                        if (gvDIZAYN_GivenCheckBalanceAgingCheckCardDetails != null)
                        {
                            gvDIZAYN_GivenCheckBalanceAgingCheckCardDetails.ViewCaption = CheckNo + " Numaralı Çek Kartı Hareketleri";
                            gvDIZAYN_GivenCheckBalanceAgingCheckCardDetails.OptionsView.ShowViewCaption = true;
                            gvDIZAYN_GivenCheckBalanceAgingCheckCardDetails.SetRowCellValue(GridControl.AutoFilterRowHandle, gvDIZAYN_GivenCheckBalanceAgingCheckCardDetails.Columns["Çek Kart No"], CheckNo);

                            // The front and back images are stored as "<cheque no>-1.jpg" and
                            // "-2.jpg". Each is copied into a new Bitmap before the file-backed
                            // one is disposed, so the file is not held open while it is shown.
                            if (File.Exists("\\\\192.168.1.254\\paylasim\\ortak\\FİNANS\\ÇEK GÖRSELLERİ\\" + CheckNo + "-1.jpg"))
                                using (Bitmap bm = new Bitmap("\\\\192.168.1.254\\paylasim\\ortak\\FİNANS\\ÇEK GÖRSELLERİ\\" + CheckNo + "-1.jpg"))
                                    peCheck1.Image = new Bitmap(bm);
                            // The back image is checked and loaded on its own, so a cheque can
                            // show its front only, its back only, or both.
                            if (File.Exists("\\\\192.168.1.254\\paylasim\\ortak\\FİNANS\\ÇEK GÖRSELLERİ\\" + CheckNo + "-2.jpg"))
                                using (Bitmap bm = new Bitmap("\\\\192.168.1.254\\paylasim\\ortak\\FİNANS\\ÇEK GÖRSELLERİ\\" + CheckNo + "-2.jpg"))
                                    peCheck2.Image = new Bitmap(bm);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Row menu for the main grid. Each entry acts on the account code of the focused row,
        /// captured when the menu opens.
        /// </summary>
        private void gvDIZAYN_GivenCheckBalanceAging_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            // Only row menus over a data row are extended. Menus on column headers, footers and
            // the group panel keep their default items.
            if (e.HitInfo.InRow)
            {
                if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row)
                {
                    if (view.FocusedRowHandle > -1)
                    {
                        string Current = view.GetRowCellValue(view.FocusedRowHandle, "Cari Hesap Kodu").ToString();

                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Ekstre", (subsender, sube) => uf.DIZAYN_CurrentExtract(subsender, sube, Current, false)));
                        // The account-card entry passes the view and the column name instead of
                        // Current. It therefore reads the code from whichever row is focused when
                        // the item is clicked.
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Hesap Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Cari Hesap Kodu", "CARI00", Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Kontakt Kartları", (subsender, sube) => uf.DIZAYN_ContactCards(subsender, sube, Current, Current, null, null)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Hareketleri", (subsender, sube) => uf.DIZAYN_SalesTransactions(subsender, sube, Current, "")));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Hareketleri", (subsender, sube) => uf.DIZAYN_PurchaseTransactions(subsender, sube, Current, "")));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Özet", (subsender, sube) => uf.DIZAYN_CurrentBalanceSummary(subsender, sube, Current)));
                        // The true flag is the only difference from the plain "Cari Ekstre" entry
                        // above, which passes false.
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Önceki Yıl Cari Hesap Ekstresi", (subsender, sube) => uf.DIZAYN_CurrentExtract(subsender, sube, Current, true)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Mutabakat Maili Gönder", (subsender, sube) => uf.DIZAYN_SendConsensus(subsender, sube, Current)));
                    }
                }
            }
        }

        /// <summary>
        /// Same account menu as the main grid. It also adds opening the source document through its
        /// "Modül Kodu", and the cheque card itself.
        /// </summary>
        private void gvDIZAYN_GivenCheckBalanceAgingDetails_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            if (e.HitInfo.InRow)
            {
                if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row)
                {
                    if (view.FocusedRowHandle > -1)
                    {
                        // Current comes from the details row's own account code, which stays in
                        // the view as a hidden column.
                        string Current = view.GetRowCellValue(view.FocusedRowHandle, "Cari Hesap Kodu").ToString();

                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Ekstre", (subsender, sube) => uf.DIZAYN_CurrentExtract(subsender, sube, Current, false)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Hesap Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Cari Hesap Kodu", "CARI00", Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
                        // Unlike Current, the "Modül Kodu" value here is read inside the lambda.
                        // It is taken when the item is clicked, from the row focused at that
                        // moment.
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Belgeyi Aç", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Belge No", view.GetRowCellValue(view.FocusedRowHandle, "Modül Kodu").ToString(), Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
                        // The cheque card is opened the same way the account card is. The column
                        // name "Çek Kart No" and the module "CKSN02" are passed, and the value is
                        // read from the focused row when the item is clicked.
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Çek Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Çek Kart No", "CKSN02", Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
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
        /// Shows the details table from the last filter run. Before any run this is an empty table.
        /// </summary>
        private void btnAllDetails_Click(object sender, EventArgs e)
        {
            // dtDetails is passed as it stands, so the account filter on the details grid has no
            // effect on it. That filter lives in the grid view, not in the table.
            new FormsDIZAYN_GivenCheckBalanceAging.DIZAYN_GivenCheckBalanceAging_AllDetails(dtDetails).ShowDialog();
        }

        /// <summary>
        /// A new detail row clears the cheque-card filter, caption and images, then shows those of
        /// its own cheque number. A row without a cheque number stays cleared.
        /// </summary>
        private void gvDIZAYN_GivenCheckBalanceAgingDetails_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            gvDIZAYN_GivenCheckBalanceAgingCheckCardDetails.SetRowCellValue(GridControl.AutoFilterRowHandle, gvDIZAYN_GivenCheckBalanceAgingCheckCardDetails.Columns["Çek Kart No"], " ");
            gvDIZAYN_GivenCheckBalanceAgingCheckCardDetails.ViewCaption = "";
            gvDIZAYN_GivenCheckBalanceAgingCheckCardDetails.OptionsView.ShowViewCaption = false;
            peCheck1.Image = null;
            peCheck2.Image = null;
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // Group rows and the filter row have negative handles. For them the handler stops here
            // and leaves the cheque views cleared.
            if (e.FocusedRowHandle > -1)
            {
                string CheckNo = "";
                if (!(view.GetRowCellValue(e.FocusedRowHandle, "Çek Kart No") == DBNull.Value))
                    CheckNo = view.GetRowCellValue(e.FocusedRowHandle, "Çek Kart No").ToString();
                if (!string.IsNullOrWhiteSpace(CheckNo))
                {
                    if (gvDIZAYN_GivenCheckBalanceAgingCheckCardDetails != null)
                    {
                        gvDIZAYN_GivenCheckBalanceAgingCheckCardDetails.ViewCaption = CheckNo + " Numaralı Çek Kartı Hareketleri";
                        gvDIZAYN_GivenCheckBalanceAgingCheckCardDetails.OptionsView.ShowViewCaption = true;
                        gvDIZAYN_GivenCheckBalanceAgingCheckCardDetails.SetRowCellValue(GridControl.AutoFilterRowHandle, gvDIZAYN_GivenCheckBalanceAgingCheckCardDetails.Columns["Çek Kart No"], CheckNo);

                        // Each image is read only when File.Exists finds it, so a missing scan
                        // leaves its box empty and raises no error.
                        if (File.Exists("\\\\192.168.1.254\\paylasim\\ortak\\FİNANS\\ÇEK GÖRSELLERİ\\" + CheckNo + "-1.jpg"))
                            using (Bitmap bm = new Bitmap("\\\\192.168.1.254\\paylasim\\ortak\\FİNANS\\ÇEK GÖRSELLERİ\\" + CheckNo + "-1.jpg"))
                                peCheck1.Image = new Bitmap(bm);
                        if (File.Exists("\\\\192.168.1.254\\paylasim\\ortak\\FİNANS\\ÇEK GÖRSELLERİ\\" + CheckNo + "-2.jpg"))
                            using (Bitmap bm = new Bitmap("\\\\192.168.1.254\\paylasim\\ortak\\FİNANS\\ÇEK GÖRSELLERİ\\" + CheckNo + "-2.jpg"))
                                peCheck2.Image = new Bitmap(bm);
                    }
                }
            }
        }

        /// <summary>
        /// Opens the front image in the program registered for .jpg files. The path is rebuilt from
        /// the focused details row, and only an image already on screen allows it.
        /// </summary>
        private void peCheck1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            DevExpress.XtraEditors.PictureEdit pe = sender as DevExpress.XtraEditors.PictureEdit;
            // An empty box means no file was found for the focused cheque, so the double-click
            // does nothing.
            if (pe.Image == null)
                return;
            // The path follows the details row focused now, so it is the cheque whose image the
            // focus handler loaded last.
            string path = "\\\\192.168.1.254\\paylasim\\ortak\\FİNANS\\ÇEK GÖRSELLERİ\\" + (gvDIZAYN_GivenCheckBalanceAgingDetails.GetRowCellValue(gvDIZAYN_GivenCheckBalanceAgingDetails.FocusedRowHandle, gvDIZAYN_GivenCheckBalanceAgingDetails.Columns["Çek Kart No"]).ToString()) + "-1.jpg";
            if (File.Exists(path))
                Process.Start(path);
        }

        /// <summary>
        /// Works like peCheck1_MouseDoubleClick for the back image, using the "-2.jpg" file of the
        /// focused detail row's cheque.
        /// </summary>
        private void peCheck2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            DevExpress.XtraEditors.PictureEdit pe = sender as DevExpress.XtraEditors.PictureEdit;
            if (pe.Image == null)
                return;
            string path = "\\\\192.168.1.254\\paylasim\\ortak\\FİNANS\\ÇEK GÖRSELLERİ\\" + (gvDIZAYN_GivenCheckBalanceAgingDetails.GetRowCellValue(gvDIZAYN_GivenCheckBalanceAgingDetails.FocusedRowHandle, gvDIZAYN_GivenCheckBalanceAgingDetails.Columns["Çek Kart No"]).ToString()) + "-2.jpg";
            if (File.Exists(path))
                Process.Start(path);
        }

        /// <summary>
        /// Row menu for cheque-card movements. "Belgeyi Aç" is always offered. Account entries
        /// appear only when the focused column name contains "Veren" or "Alan", and only when that
        /// account code is found in CARI00 under the conditions in the query.
        /// </summary>
        private void gvDIZAYN_GivenCheckBalanceAgingCheckCardDetails_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            if (e.HitInfo.InRow)
            {
                if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row)
                {
                    if (view.FocusedRowHandle > -1)
                    {
                        // Stock stays empty and is passed as the stock argument to every account
                        // entry below.
                        string Stock = "";
                        // Module is read once, when the menu opens, so "Belgeyi Aç" uses the
                        // module of the row focused at that moment.
                        string Module = view.GetRowCellValue(view.FocusedRowHandle, "Modül Kodu").ToString();
                        string DocNo = view.GetRowCellValue(view.FocusedRowHandle, "Belge No").ToString();
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Belgeyi Aç", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Belge No", Module, Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));

                        // "Veren" is tested first, so a column whose name contains both words goes
                        // to this branch. A right-click on a column matching neither word gets
                        // only "Belgeyi Aç".
                        if (view.FocusedColumn.FieldName.Contains("Veren"))
                        {
                            string Current = view.GetRowCellValue(view.FocusedRowHandle, "Veren Hesap Kodu").ToString();
                            // Single quotes in the code are doubled because the code is placed
                            // inside the SQL literal.
                            if (dbt.Run_RunSQLQueryERP("select * from CARI00 where KOD = '" + Current.Replace("'", "''") + "' and AP10 = 1 AND CODETYPE = 'D'", true).Rows.Count > 0)
                            {
                                // Here the account code itself is passed where the other menus
                                // pass the "Cari Hesap Kodu" column name.
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Hesap Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, Current, "CARI00", Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Ekstre", (subsender, sube) => uf.DIZAYN_CurrentExtract(subsender, sube, Current, false)));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Siparişleri", (subsender, sube) => uf.DIZAYN_SalesOrders(subsender, sube, Current, Stock)));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Siparişleri", (subsender, sube) => uf.DIZAYN_PurchaseOrders(subsender, sube, Current, Stock)));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Kontakt Kartları", (subsender, sube) => uf.DIZAYN_ContactCards(subsender, sube, Current, Current, null, null)));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Hareketleri", (subsender, sube) => uf.DIZAYN_SalesTransactions(subsender, sube, Current, Stock)));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Hareketleri", (subsender, sube) => uf.DIZAYN_PurchaseTransactions(subsender, sube, Current, Stock)));
                                // The incoming-control range runs from January 1 of the ERP period
                                // year to now.
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Giriş Kontrol", (subsender, sube) => uf.DIZAYN_IncomingControl(subsender, sube, Current, Current, Stock, Stock, new DateTime(Convert.ToInt32(DBTasks.ERPConnectionInformations.Period), 1, 1), DateTime.Now, "")));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Özet", (subsender, sube) => uf.DIZAYN_CurrentBalanceSummary(subsender, sube, Current)));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Önceki Yıl Cari Hesap Ekstresi", (subsender, sube) => uf.DIZAYN_CurrentExtract(subsender, sube, Current, true)));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Mutabakat Maili Gönder", (subsender, sube) => uf.DIZAYN_SendConsensus(subsender, sube, Current)));
                            }
                        }
                        else if (view.FocusedColumn.FieldName.Contains("Alan"))
                        {
                            string Current = view.GetRowCellValue(view.FocusedRowHandle, "Alan Hesap Kodu").ToString();
                            // Like the Veren branch, this runs a query against the ERP database
                            // every time the menu opens on such a column, before any item is
                            // chosen. If no account matches, no account entries are added.
                            if (dbt.Run_RunSQLQueryERP("select * from CARI00 where KOD = '" + Current.Replace("'", "''") + "' and AP10 = 1 AND CODETYPE = 'D'", true).Rows.Count > 0)
                            {
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Hesap Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, Current, "CARI00", Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Ekstre", (subsender, sube) => uf.DIZAYN_CurrentExtract(subsender, sube, Current, false)));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Siparişleri", (subsender, sube) => uf.DIZAYN_SalesOrders(subsender, sube, Current, Stock)));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Siparişleri", (subsender, sube) => uf.DIZAYN_PurchaseOrders(subsender, sube, Current, Stock)));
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
        /// After a filter change, the shares are recomputed over the visible rows only, so they add
        /// up to 100 again. For example, with two visible rows of 30,000 and 10,000, the shares
        /// become 75 and 25.
        /// </summary>
        private void gvDIZAYN_GivenCheckBalanceAging_ColumnFilterChanged(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            // The shares are recomputed from scratch on each filter change. Clearing the filter
            // fires this handler again and restores the shares over all rows.
            DataTable dt = uf.GetDataTable(view);
            if (dt.Rows.Count > 0)
            {
                // Field<double> throws on a null amount, the same rule as the total in
                // btnFilter_Click.
                double SumAmountTL = dt.AsEnumerable().Sum(row => row.Field<double>("Toplam Çek TL Tutar"));
                // Row handles 0 to DataRowCount - 1 are the visible data rows. SetRowCellValue
                // writes each share back into its bound dtMain row.
                for (int i = 0; i < view.DataRowCount; i++)
                {
                    // Writing "(%)" changes cell values, not the filter, so this handler does not
                    // trigger itself again.
                    view.SetRowCellValue(i, view.Columns["(%)"], Convert.ToDouble(view.GetRowCellValue(i, "Toplam Çek TL Tutar")) / SumAmountTL * 100);
                }
            }
        }

        /// <summary>
        /// The average day count is weighted by TL amount, as sum(days × amount) / sum(amount). For
        /// example, 10 days on 1,000 and 40 days on 3,000 gives 130,000 / 4,000 = 32.5. Rows with
        /// an amount but no day count still add to the divisor. When there are no rows or the
        /// amount total is zero, the result is 0.
        /// </summary>
        private void gvDIZAYN_GivenCheckBalanceAgingDetails_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            // Only "Fark (gün)" is handled here, and other custom summaries on this view are left
            // untouched.
            if ((new string[] { "Fark (gün)" }).Contains((e.Item as DevExpress.XtraGrid.GridSummaryItem).FieldName))
            {
                // Setting TotalValueReady at the start tells the grid the value is final. The grid
                // then skips the per-row calculation stage and the whole result is computed in
                // this single call.
                e.TotalValueReady = true;
                DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

                // averageDays is an int, so the footer always shows whole days after rounding.
                int averageDays = 0;
                if (view.DataRowCount > 0)
                {
                    DataTable dt = uf.GetDataTable(view);

                    double daysAmountDetailsSum = 0;
                    double daySumAmountDetails = 0;
                    foreach (DataRow dr in dt.Rows)
                    {
                        // A row with a day count but no amount is left out of both sums.
                        if (dr["Fark (gün)"] != DBNull.Value && dr["TL Tutar"] != DBNull.Value)
                        {
                            daysAmountDetailsSum = daysAmountDetailsSum + (Convert.ToDouble(dr["Fark (gün)"]) * Convert.ToDouble(dr["TL Tutar"]));
                        }
                        if (dr["TL Tutar"] != DBNull.Value)
                        {
                            daySumAmountDetails = daySumAmountDetails + Convert.ToDouble(dr["TL Tutar"]);
                        }
                    }
                    if (daySumAmountDetails != 0)
                    {
                        // Convert.ToInt32 rounds halves to the even number, so 32.5 is shown as 32
                        // and 33.5 as 34.
                        averageDays = Convert.ToInt32(daysAmountDetailsSum / daySumAmountDetails);
                    }
                }
                e.TotalValue = averageDays;
                e.TotalValueReady = true;
            }
        }

        /// <summary>
        /// The footer of each period or balance column shows its share of the total cheque amount,
        /// as column sum / "Toplam Çek TL Tutar" sum × 100. For example, 25,000 of 100,000 gives
        /// 25.00%.
        /// </summary>
        private void gvDIZAYN_GivenCheckBalanceAging_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView gv = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            // The Custom items are only added to DONEM and BAKIYE columns in btnFilter_Click, so
            // this check matches exactly the columns that carry a second summary.
            if ((e.Item as DevExpress.XtraGrid.GridSummaryItem).FieldName.Contains("DONEM") || (e.Item as DevExpress.XtraGrid.GridSummaryItem).FieldName.Contains("BAKIYE"))
            {
                e.TotalValueReady = true;

                double? CurrentTotal = null;
                // Summary[0] of each column is taken to be its Sum item, which depends on the
                // order in which the summaries were added in btnFilter_Click.
                var SumAmount = gv.Columns["Toplam Çek TL Tutar"].Summary[0].SummaryValue;
                var CurrentPeriodData = gv.Columns[(e.Item as DevExpress.XtraGrid.GridSummaryItem).FieldName].Summary[0].SummaryValue;

                // If either sum is null or DBNull, CurrentTotal stays null and the footer cell
                // stays empty.
                if (CurrentPeriodData != DBNull.Value && SumAmount != DBNull.Value)
                {
                    if (CurrentPeriodData != null && SumAmount != null)
                    {
                        // A zero total leaves the value null, so nothing is divided by zero.
                        if (Convert.ToDouble(SumAmount) != 0)
                            CurrentTotal = (Convert.ToDouble(CurrentPeriodData) / Convert.ToDouble(SumAmount)) * 100;
                    }
                }

                // A zero share is shown as an empty footer rather than 0.00%.
                if (CurrentTotal == 0)
                    CurrentTotal = null;

                // A null TotalValue is drawn as an empty footer cell. A negative column sum gives
                // a negative share, shown with a minus sign before the percent.
                e.TotalValue = CurrentTotal;
            }
        }

        #region DESIGNER

        /// <summary>
        /// components is used only by Dispose, which checks it for null first.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The per-account grid fills the space between the filter panel at the top and the layout
        /// docked at the bottom.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcDIZAYN_GivenCheckBalanceAging;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDIZAYN_GivenCheckBalanceAging;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GridLookUpEdit glueCurrent1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.GridLookUpEdit glueCurrent2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SimpleButton btnFilter;
        /// <summary>
        /// The details grid sits in the stretching left column of the bottom layout and is filtered
        /// by the account code from the main grid.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcDIZAYN_GivenCheckBalanceAgingDetails;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDIZAYN_GivenCheckBalanceAgingDetails;
        private DevExpress.XtraEditors.LabelControl lblTotalRisk;
        private DevExpress.XtraEditors.LabelControl lblCheckBalance;
        private DevExpress.XtraEditors.LabelControl lblCurrentReceiveBalance;
        private DevExpress.XtraEditors.LabelControl lblCurrentDebtBalance;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.GridLookUpEdit glueReportType;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        /// <summary>
        /// The due-date editor. Its value is sent to the query as year/month/day with slashes.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit deExpiryDate;
        private DevExpress.XtraEditors.SimpleButton btnAllDetails;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.PictureEdit peCheck2;
        private DevExpress.XtraEditors.PictureEdit peCheck1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtpPictures;
        private DevExpress.XtraTab.XtraTabPage xtpRawMaterials;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        /// <summary>
        /// The cheque-card movements grid is on the second tab and is filtered by cheque number
        /// through its hidden filter row.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcDIZAYN_GivenCheckBalanceAgingCheckCardDetails;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDIZAYN_GivenCheckBalanceAgingCheckCardDetails;

        /// <summary>
        /// Only the components container is disposed here. Controls in the Controls collection are
        /// disposed through the base Form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the filter panel docked at the top, the main grid filling the middle,
        /// and a bottom table layout. That layout has the details grid in a stretching column and a
        /// tab control spanning two fixed 400-pixel columns for the cheque images and the
        /// movements. Every grid, button and picture event handler in this form is attached here.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition1 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition2 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition1 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition3 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition4 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition5 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition2 = new DevExpress.XtraLayout.RowDefinition();
            this.gcDIZAYN_GivenCheckBalanceAging = new DevExpress.XtraGrid.GridControl();
            this.gvDIZAYN_GivenCheckBalanceAging = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnAllDetails = new DevExpress.XtraEditors.SimpleButton();
            this.glueReportType = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.deExpiryDate = new DevExpress.XtraEditors.DateEdit();
            this.lblTotalRisk = new DevExpress.XtraEditors.LabelControl();
            this.lblCheckBalance = new DevExpress.XtraEditors.LabelControl();
            this.lblCurrentReceiveBalance = new DevExpress.XtraEditors.LabelControl();
            this.lblCurrentDebtBalance = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.glueCurrent1 = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.glueCurrent2 = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.btnFilter = new DevExpress.XtraEditors.SimpleButton();
            this.gcDIZAYN_GivenCheckBalanceAgingDetails = new DevExpress.XtraGrid.GridControl();
            this.gvDIZAYN_GivenCheckBalanceAgingDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtpPictures = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.peCheck2 = new DevExpress.XtraEditors.PictureEdit();
            this.peCheck1 = new DevExpress.XtraEditors.PictureEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtpRawMaterials = new DevExpress.XtraTab.XtraTabPage();
            this.gcDIZAYN_GivenCheckBalanceAgingCheckCardDetails = new DevExpress.XtraGrid.GridControl();
            this.gvDIZAYN_GivenCheckBalanceAgingCheckCardDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_GivenCheckBalanceAging)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_GivenCheckBalanceAging)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.glueReportType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deExpiryDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deExpiryDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueCurrent1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueCurrent2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_GivenCheckBalanceAgingDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_GivenCheckBalanceAgingDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtpPictures.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.peCheck2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peCheck1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            this.xtpRawMaterials.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_GivenCheckBalanceAgingCheckCardDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_GivenCheckBalanceAgingCheckCardDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // gcDIZAYN_GivenCheckBalanceAging
            // 
            this.gcDIZAYN_GivenCheckBalanceAging.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDIZAYN_GivenCheckBalanceAging.Location = new System.Drawing.Point(0, 107);
            this.gcDIZAYN_GivenCheckBalanceAging.MainView = this.gvDIZAYN_GivenCheckBalanceAging;
            this.gcDIZAYN_GivenCheckBalanceAging.Name = "gcDIZAYN_GivenCheckBalanceAging";
            this.gcDIZAYN_GivenCheckBalanceAging.Size = new System.Drawing.Size(1382, 237);
            this.gcDIZAYN_GivenCheckBalanceAging.TabIndex = 24;
            this.gcDIZAYN_GivenCheckBalanceAging.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDIZAYN_GivenCheckBalanceAging});
            // 
            // gvDIZAYN_GivenCheckBalanceAging
            // 
            this.gvDIZAYN_GivenCheckBalanceAging.GridControl = this.gcDIZAYN_GivenCheckBalanceAging;
            this.gvDIZAYN_GivenCheckBalanceAging.Name = "gvDIZAYN_GivenCheckBalanceAging";
            this.gvDIZAYN_GivenCheckBalanceAging.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvDIZAYN_GivenCheckBalanceAging_PopupMenuShowing);
            this.gvDIZAYN_GivenCheckBalanceAging.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gvDIZAYN_GivenCheckBalanceAging_CustomSummaryCalculate);
            this.gvDIZAYN_GivenCheckBalanceAging.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvDIZAYN_GivenCheckBalanceAging_FocusedRowChanged);
            this.gvDIZAYN_GivenCheckBalanceAging.ColumnFilterChanged += new System.EventHandler(this.gvDIZAYN_GivenCheckBalanceAging_ColumnFilterChanged);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.btnAllDetails);
            this.groupControl1.Controls.Add(this.glueReportType);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.deExpiryDate);
            this.groupControl1.Controls.Add(this.lblTotalRisk);
            this.groupControl1.Controls.Add(this.lblCheckBalance);
            this.groupControl1.Controls.Add(this.lblCurrentReceiveBalance);
            this.groupControl1.Controls.Add(this.lblCurrentDebtBalance);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.glueCurrent1);
            this.groupControl1.Controls.Add(this.glueCurrent2);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.btnFilter);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1382, 107);
            this.groupControl1.TabIndex = 25;
            // 
            // btnAllDetails
            // 
            this.btnAllDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAllDetails.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnAllDetails.Appearance.Options.UseFont = true;
            this.btnAllDetails.Appearance.Options.UseTextOptions = true;
            this.btnAllDetails.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnAllDetails.ImageOptions.Image = global::Pelroto.Properties.Resources.table_64_48x48;
            this.btnAllDetails.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnAllDetails.Location = new System.Drawing.Point(1196, 23);
            this.btnAllDetails.Name = "btnAllDetails";
            this.btnAllDetails.Size = new System.Drawing.Size(84, 78);
            this.btnAllDetails.TabIndex = 76;
            this.btnAllDetails.Text = "Tüm Hareketler";
            this.btnAllDetails.Click += new System.EventHandler(this.btnAllDetails_Click);
            // 
            // glueReportType
            // 
            this.glueReportType.EditValue = "";
            this.glueReportType.Location = new System.Drawing.Point(69, 81);
            this.glueReportType.Name = "glueReportType";
            this.glueReportType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 0, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.glueReportType.Properties.NullText = "";
            this.glueReportType.Properties.PopupView = this.gridView2;
            this.glueReportType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.glueReportType.Size = new System.Drawing.Size(112, 20);
            this.glueReportType.TabIndex = 74;
            // 
            // gridView2
            // 
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(9, 84);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(54, 13);
            this.labelControl8.TabIndex = 75;
            this.labelControl8.Text = "Rapor Türü";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(9, 58);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(53, 13);
            this.labelControl7.TabIndex = 72;
            this.labelControl7.Text = "Vade Tarihi";
            // 
            // deExpiryDate
            // 
            this.deExpiryDate.EditValue = null;
            this.deExpiryDate.Location = new System.Drawing.Point(69, 55);
            this.deExpiryDate.Name = "deExpiryDate";
            this.deExpiryDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deExpiryDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deExpiryDate.Properties.NullValuePromptShowForEmptyValue = true;
            this.deExpiryDate.Size = new System.Drawing.Size(112, 20);
            this.deExpiryDate.TabIndex = 73;
            // 
            // lblTotalRisk
            // 
            this.lblTotalRisk.Appearance.BackColor = System.Drawing.Color.Ivory;
            this.lblTotalRisk.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblTotalRisk.Appearance.Options.UseBackColor = true;
            this.lblTotalRisk.Appearance.Options.UseFont = true;
            this.lblTotalRisk.Appearance.Options.UseTextOptions = true;
            this.lblTotalRisk.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTotalRisk.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblTotalRisk.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTotalRisk.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblTotalRisk.Location = new System.Drawing.Point(694, 64);
            this.lblTotalRisk.Name = "lblTotalRisk";
            this.lblTotalRisk.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.lblTotalRisk.Size = new System.Drawing.Size(106, 21);
            this.lblTotalRisk.TabIndex = 71;
            // 
            // lblCheckBalance
            // 
            this.lblCheckBalance.Appearance.BackColor = System.Drawing.Color.Ivory;
            this.lblCheckBalance.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblCheckBalance.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblCheckBalance.Appearance.Options.UseBackColor = true;
            this.lblCheckBalance.Appearance.Options.UseFont = true;
            this.lblCheckBalance.Appearance.Options.UseForeColor = true;
            this.lblCheckBalance.Appearance.Options.UseTextOptions = true;
            this.lblCheckBalance.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCheckBalance.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblCheckBalance.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCheckBalance.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblCheckBalance.Location = new System.Drawing.Point(694, 37);
            this.lblCheckBalance.Name = "lblCheckBalance";
            this.lblCheckBalance.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.lblCheckBalance.Size = new System.Drawing.Size(106, 21);
            this.lblCheckBalance.TabIndex = 70;
            // 
            // lblCurrentReceiveBalance
            // 
            this.lblCurrentReceiveBalance.Appearance.BackColor = System.Drawing.Color.Ivory;
            this.lblCurrentReceiveBalance.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblCurrentReceiveBalance.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblCurrentReceiveBalance.Appearance.Options.UseBackColor = true;
            this.lblCurrentReceiveBalance.Appearance.Options.UseFont = true;
            this.lblCurrentReceiveBalance.Appearance.Options.UseForeColor = true;
            this.lblCurrentReceiveBalance.Appearance.Options.UseTextOptions = true;
            this.lblCurrentReceiveBalance.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCurrentReceiveBalance.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblCurrentReceiveBalance.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCurrentReceiveBalance.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblCurrentReceiveBalance.Location = new System.Drawing.Point(469, 64);
            this.lblCurrentReceiveBalance.Name = "lblCurrentReceiveBalance";
            this.lblCurrentReceiveBalance.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.lblCurrentReceiveBalance.Size = new System.Drawing.Size(106, 21);
            this.lblCurrentReceiveBalance.TabIndex = 69;
            // 
            // lblCurrentDebtBalance
            // 
            this.lblCurrentDebtBalance.Appearance.BackColor = System.Drawing.Color.Ivory;
            this.lblCurrentDebtBalance.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblCurrentDebtBalance.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblCurrentDebtBalance.Appearance.Options.UseBackColor = true;
            this.lblCurrentDebtBalance.Appearance.Options.UseFont = true;
            this.lblCurrentDebtBalance.Appearance.Options.UseForeColor = true;
            this.lblCurrentDebtBalance.Appearance.Options.UseTextOptions = true;
            this.lblCurrentDebtBalance.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCurrentDebtBalance.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblCurrentDebtBalance.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCurrentDebtBalance.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblCurrentDebtBalance.Location = new System.Drawing.Point(469, 37);
            this.lblCurrentDebtBalance.Name = "lblCurrentDebtBalance";
            this.lblCurrentDebtBalance.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.lblCurrentDebtBalance.Size = new System.Drawing.Size(106, 21);
            this.lblCurrentDebtBalance.TabIndex = 68;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl5.Appearance.Options.UseBackColor = true;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl5.Location = new System.Drawing.Point(582, 64);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl5.Size = new System.Drawing.Size(106, 21);
            this.labelControl5.TabIndex = 67;
            this.labelControl5.Text = "Toplam Risk";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl6.Appearance.Options.UseBackColor = true;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl6.Location = new System.Drawing.Point(582, 37);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl6.Size = new System.Drawing.Size(106, 21);
            this.labelControl6.TabIndex = 66;
            this.labelControl6.Text = "Çek Bakiye";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl2.Appearance.Options.UseBackColor = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl2.Location = new System.Drawing.Point(357, 64);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl2.Size = new System.Drawing.Size(106, 21);
            this.labelControl2.TabIndex = 65;
            this.labelControl2.Text = "C/H Alacak Bakiye";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl1.Appearance.Options.UseBackColor = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl1.Location = new System.Drawing.Point(357, 37);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl1.Size = new System.Drawing.Size(106, 21);
            this.labelControl1.TabIndex = 64;
            this.labelControl1.Text = "C/H Borç Bakiye";
            // 
            // glueCurrent1
            // 
            this.glueCurrent1.EditValue = "";
            this.glueCurrent1.Location = new System.Drawing.Point(69, 29);
            this.glueCurrent1.Name = "glueCurrent1";
            this.glueCurrent1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 0, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.glueCurrent1.Properties.NullText = "";
            this.glueCurrent1.Properties.PopupView = this.gridView1;
            this.glueCurrent1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.glueCurrent1.Size = new System.Drawing.Size(112, 20);
            this.glueCurrent1.TabIndex = 56;
            // 
            // gridView1
            // 
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // glueCurrent2
            // 
            this.glueCurrent2.EditValue = "";
            this.glueCurrent2.Location = new System.Drawing.Point(220, 29);
            this.glueCurrent2.Name = "glueCurrent2";
            this.glueCurrent2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 0, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.glueCurrent2.Properties.NullText = "";
            this.glueCurrent2.Properties.PopupView = this.gridView5;
            this.glueCurrent2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.glueCurrent2.Size = new System.Drawing.Size(112, 20);
            this.glueCurrent2.TabIndex = 57;
            // 
            // gridView5
            // 
            this.gridView5.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView5.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(9, 32);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(52, 13);
            this.labelControl3.TabIndex = 59;
            this.labelControl3.Text = "Cari Hesap";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(192, 29);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(16, 13);
            this.labelControl4.TabIndex = 58;
            this.labelControl4.Text = "-->";
            // 
            // btnFilter
            // 
            this.btnFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFilter.ImageOptions.Image = global::Pelroto.Properties.Resources.filterdata64;
            this.btnFilter.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnFilter.Location = new System.Drawing.Point(1286, 23);
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(84, 78);
            this.btnFilter.TabIndex = 6;
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // gcDIZAYN_GivenCheckBalanceAgingDetails
            // 
            this.gcDIZAYN_GivenCheckBalanceAgingDetails.Location = new System.Drawing.Point(2, 2);
            this.gcDIZAYN_GivenCheckBalanceAgingDetails.MainView = this.gvDIZAYN_GivenCheckBalanceAgingDetails;
            this.gcDIZAYN_GivenCheckBalanceAgingDetails.Name = "gcDIZAYN_GivenCheckBalanceAgingDetails";
            this.gcDIZAYN_GivenCheckBalanceAgingDetails.Size = new System.Drawing.Size(578, 347);
            this.gcDIZAYN_GivenCheckBalanceAgingDetails.TabIndex = 26;
            this.gcDIZAYN_GivenCheckBalanceAgingDetails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDIZAYN_GivenCheckBalanceAgingDetails});
            // 
            // gvDIZAYN_GivenCheckBalanceAgingDetails
            // 
            this.gvDIZAYN_GivenCheckBalanceAgingDetails.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.gvDIZAYN_GivenCheckBalanceAgingDetails.Appearance.ViewCaption.ForeColor = System.Drawing.Color.Maroon;
            this.gvDIZAYN_GivenCheckBalanceAgingDetails.Appearance.ViewCaption.Options.UseFont = true;
            this.gvDIZAYN_GivenCheckBalanceAgingDetails.Appearance.ViewCaption.Options.UseForeColor = true;
            this.gvDIZAYN_GivenCheckBalanceAgingDetails.GridControl = this.gcDIZAYN_GivenCheckBalanceAgingDetails;
            this.gvDIZAYN_GivenCheckBalanceAgingDetails.Name = "gvDIZAYN_GivenCheckBalanceAgingDetails";
            this.gvDIZAYN_GivenCheckBalanceAgingDetails.OptionsView.ShowViewCaption = true;
            this.gvDIZAYN_GivenCheckBalanceAgingDetails.ViewCaption = "DETAY";
            this.gvDIZAYN_GivenCheckBalanceAgingDetails.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvDIZAYN_GivenCheckBalanceAgingDetails_PopupMenuShowing);
            this.gvDIZAYN_GivenCheckBalanceAgingDetails.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gvDIZAYN_GivenCheckBalanceAgingDetails_CustomSummaryCalculate);
            this.gvDIZAYN_GivenCheckBalanceAgingDetails.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvDIZAYN_GivenCheckBalanceAgingDetails_FocusedRowChanged);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.xtraTabControl1);
            this.layoutControl1.Controls.Add(this.gcDIZAYN_GivenCheckBalanceAgingDetails);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.layoutControl1.Location = new System.Drawing.Point(0, 344);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1382, 351);
            this.layoutControl1.TabIndex = 27;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.xtraTabControl1.Appearance.Options.UseBackColor = true;
            this.xtraTabControl1.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.xtraTabControl1.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl1.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtraTabControl1.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.xtraTabControl1.AppearancePage.Header.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.xtraTabControl1.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabControl1.Location = new System.Drawing.Point(584, 2);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtpPictures;
            this.xtraTabControl1.Size = new System.Drawing.Size(796, 347);
            this.xtraTabControl1.TabIndex = 211;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpPictures,
            this.xtpRawMaterials});
            // 
            // xtpPictures
            // 
            this.xtpPictures.Controls.Add(this.layoutControl2);
            this.xtpPictures.Name = "xtpPictures";
            this.xtpPictures.Size = new System.Drawing.Size(790, 319);
            this.xtpPictures.Text = "Çek Görselleri";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.peCheck2);
            this.layoutControl2.Controls.Add(this.peCheck1);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(790, 319);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // peCheck2
            // 
            this.peCheck2.Location = new System.Drawing.Point(397, 2);
            this.peCheck2.Name = "peCheck2";
            this.peCheck2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.peCheck2.Properties.Appearance.Options.UseBackColor = true;
            this.peCheck2.Properties.NullText = " ";
            this.peCheck2.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.peCheck2.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.peCheck2.Size = new System.Drawing.Size(391, 315);
            this.peCheck2.StyleController = this.layoutControl2;
            this.peCheck2.TabIndex = 130;
            this.peCheck2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.peCheck2_MouseDoubleClick);
            // 
            // peCheck1
            // 
            this.peCheck1.Location = new System.Drawing.Point(2, 2);
            this.peCheck1.Name = "peCheck1";
            this.peCheck1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.peCheck1.Properties.Appearance.Options.UseBackColor = true;
            this.peCheck1.Properties.NullText = " ";
            this.peCheck1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.peCheck1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.peCheck1.Size = new System.Drawing.Size(391, 315);
            this.peCheck1.StyleController = this.layoutControl2;
            this.peCheck1.TabIndex = 130;
            this.peCheck1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.peCheck1_MouseDoubleClick);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem4});
            this.layoutControlGroup2.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            columnDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition1.Width = 50D;
            columnDefinition2.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition2.Width = 50D;
            this.layoutControlGroup2.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition1,
            columnDefinition2});
            rowDefinition1.Height = 100D;
            rowDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            this.layoutControlGroup2.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition1});
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(790, 319);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.peCheck1;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(395, 319);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.peCheck2;
            this.layoutControlItem4.Location = new System.Drawing.Point(395, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlItem4.Size = new System.Drawing.Size(395, 319);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // xtpRawMaterials
            // 
            this.xtpRawMaterials.Controls.Add(this.gcDIZAYN_GivenCheckBalanceAgingCheckCardDetails);
            this.xtpRawMaterials.Name = "xtpRawMaterials";
            this.xtpRawMaterials.Size = new System.Drawing.Size(790, 319);
            this.xtpRawMaterials.Text = "Çek Kartı Hareketleri";
            // 
            // gcDIZAYN_GivenCheckBalanceAgingCheckCardDetails
            // 
            this.gcDIZAYN_GivenCheckBalanceAgingCheckCardDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDIZAYN_GivenCheckBalanceAgingCheckCardDetails.Location = new System.Drawing.Point(0, 0);
            this.gcDIZAYN_GivenCheckBalanceAgingCheckCardDetails.MainView = this.gvDIZAYN_GivenCheckBalanceAgingCheckCardDetails;
            this.gcDIZAYN_GivenCheckBalanceAgingCheckCardDetails.Name = "gcDIZAYN_GivenCheckBalanceAgingCheckCardDetails";
            this.gcDIZAYN_GivenCheckBalanceAgingCheckCardDetails.Size = new System.Drawing.Size(790, 319);
            this.gcDIZAYN_GivenCheckBalanceAgingCheckCardDetails.TabIndex = 88;
            this.gcDIZAYN_GivenCheckBalanceAgingCheckCardDetails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDIZAYN_GivenCheckBalanceAgingCheckCardDetails});
            // 
            // gvDIZAYN_GivenCheckBalanceAgingCheckCardDetails
            // 
            this.gvDIZAYN_GivenCheckBalanceAgingCheckCardDetails.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.gvDIZAYN_GivenCheckBalanceAgingCheckCardDetails.Appearance.ViewCaption.ForeColor = System.Drawing.Color.Maroon;
            this.gvDIZAYN_GivenCheckBalanceAgingCheckCardDetails.Appearance.ViewCaption.Options.UseFont = true;
            this.gvDIZAYN_GivenCheckBalanceAgingCheckCardDetails.Appearance.ViewCaption.Options.UseForeColor = true;
            this.gvDIZAYN_GivenCheckBalanceAgingCheckCardDetails.GridControl = this.gcDIZAYN_GivenCheckBalanceAgingCheckCardDetails;
            this.gvDIZAYN_GivenCheckBalanceAgingCheckCardDetails.Name = "gvDIZAYN_GivenCheckBalanceAgingCheckCardDetails";
            this.gvDIZAYN_GivenCheckBalanceAgingCheckCardDetails.OptionsView.ShowViewCaption = true;
            this.gvDIZAYN_GivenCheckBalanceAgingCheckCardDetails.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvDIZAYN_GivenCheckBalanceAgingCheckCardDetails_PopupMenuShowing);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.layoutControlGroup1.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            columnDefinition3.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition3.Width = 100D;
            columnDefinition4.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition4.Width = 400D;
            columnDefinition5.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition5.Width = 400D;
            this.layoutControlGroup1.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition3,
            columnDefinition4,
            columnDefinition5});
            rowDefinition2.Height = 100D;
            rowDefinition2.SizeType = System.Windows.Forms.SizeType.Percent;
            this.layoutControlGroup1.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition2});
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1382, 351);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gcDIZAYN_GivenCheckBalanceAgingDetails;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(582, 351);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.xtraTabControl1;
            this.layoutControlItem2.Location = new System.Drawing.Point(582, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlItem2.OptionsTableLayoutItem.ColumnSpan = 2;
            this.layoutControlItem2.Size = new System.Drawing.Size(800, 351);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // DIZAYN_GivenCheckBalanceAging
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1382, 695);
            this.Controls.Add(this.gcDIZAYN_GivenCheckBalanceAging);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.groupControl1);
            this.Name = "DIZAYN_GivenCheckBalanceAging";
            this.Text = "DIZAYN_GivenCheckBalanceAging";
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_GivenCheckBalanceAging)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_GivenCheckBalanceAging)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.glueReportType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deExpiryDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deExpiryDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueCurrent1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueCurrent2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_GivenCheckBalanceAgingDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_GivenCheckBalanceAgingDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtpPictures.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.peCheck2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peCheck1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            this.xtpRawMaterials.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_GivenCheckBalanceAgingCheckCardDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_GivenCheckBalanceAgingCheckCardDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
