/*
 * Builds a report of received and given cheques: a filter strip (account pair, expiry date, weekly
 * or monthly report type), a summary grid with one row per account, a detail grid, and a tabbed
 * area with cheque images and cheque card movements. The filter button calls the data layer, which
 * returns up to two tables. The first feeds the summary grid, whose percentage columns and period
 * captions are worked out here; the second feeds the detail grid. Focusing a summary row narrows
 * the detail grid to that account through its hidden auto-filter row. The first cheque shown then
 * narrows the card movement grid by card number and loads its two images from a shared folder. The
 * detail buttons and row menus hand the current data or the focused account to other forms and ERP
 * modules.
 */
using DevExpress.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Pelroto.Classes;
using Pelroto.Models;
using Pelroto.Properties;
using Microsoft.ApplicationBlocks.Data;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Pelroto.Forms.Sections.Finance
{
    public partial class GALDATRA_ReceivedAndGivenChecks : Classes.CustomXtraForm
    {
        /// <summary>
        /// All database calls in this form go through this helper: the account list, the report
        /// query, the card movement query and the account check in the card movement menu.
        /// </summary>
        DBTasks dbt = new DBTasks();

        /// <summary>
        /// Shared UI helper: it shapes the lookups and grids, adds number formats and footer
        /// totals, and opens the account reports and ERP modules that the popup menus offer.
        /// </summary>
        UsefulFunctions uf = new UsefulFunctions();

        /// <summary>
        /// Holds the last DataSet returned by the report query and is replaced on each filter run;
        /// only its first two tables are read.
        /// </summary>
        DataSet ds = new DataSet();

        /// <summary>
        /// Summary table bound to the top grid. Before the first filter run it is an empty table,
        /// so handlers that touch it still work. If a run returns no tables, the previous table
        /// stays in place.
        /// </summary>
        private DataTable dtMain = new DataTable();

        /// <summary>
        /// Detail table bound to the lower left grid and also passed whole, not filtered by
        /// account, to the three detail forms. Before any filter run it is empty, so those buttons
        /// open on no rows.
        /// </summary>
        private DataTable dtDetails = new DataTable();

        /// <summary>
        /// Cheque card movements. They are loaded for all accounts once per filter run and then
        /// narrowed to one card through the auto-filter row, never by re-querying.
        /// </summary>
        private DataTable dtCheckCardDetails = new DataTable();

        /// <summary>
        /// Fills both account lookups from the same account list, sets the expiry date to
        /// yesterday, and builds the report type lookup with two fixed entries. It preselects
        /// "Aylık", so a filter run works without any user choice.
        /// </summary>
        public GALDATRA_ReceivedAndGivenChecks()
        {
            InitializeComponent();

            // Each lookup and grid in this form has its data source set to null before the new
            // source is assigned; the same pattern repeats for the second lookup and the report
            // type.
            glueCurrent1.Properties.DataSource = null;
            glueCurrent1.Properties.DataSource = dbt.List_GetCurrentList();
            uf.PrepareGridLookUpEdit(glueCurrent1, "Cari Hesap Kodu", "Cari Hesap Kodu");

            glueCurrent2.Properties.DataSource = null;
            glueCurrent2.Properties.DataSource = dbt.List_GetCurrentList();
            uf.PrepareGridLookUpEdit(glueCurrent2, "Cari Hesap Kodu", "Cari Hesap Kodu");

            // Defaults to the day before the form opens; the time part is kept here, but the
            // filter sends only the date, as yyyy/MM/dd.
            deExpiryDate.EditValue = DateTime.Now.AddDays(-1);

            DataTable dtReportType = new DataTable();
            // A single column named "Kod" holds the two choices; the lookup below is told to use
            // that same column.
            dtReportType.Columns.Add("Kod");
            dtReportType.Rows.Add("Haftalık");
            dtReportType.Rows.Add("Aylık");
            glueReportType.Properties.DataSource = null;
            glueReportType.Properties.DataSource = dtReportType;
            uf.PrepareGridLookUpEdit(glueReportType, "Kod", "Kod");
            // The two strings must match exactly the values the filter method compares against.
            // Any other text typed into the editor passes the empty check but leaves the period
            // columns with their field names as captions.
            glueReportType.EditValue = "Aylık";
        }

        /// <summary>
        /// Runs the report. It checks the report type, shows an overlay, queries both tables,
        /// writes the percentage columns, rebinds the summary, card movement and detail grids with
        /// formats and summaries, and finally refocuses the first summary row. That refocus filters
        /// the detail and card grids to match.
        /// </summary>
        private void btnFilter_Click(object sender, EventArgs e)
        {
            string Current1 = "";
            string Current2 = "";
            string ReportType = "";
            string ExpiryDate = "";

            // A null EditValue leaves ReportType empty, which the next check rejects.
            if (glueReportType.EditValue != null) ReportType = glueReportType.EditValue.ToString();

            // The report type is the only required filter. Returning here happens before the
            // overlay is shown, so nothing is left to close.
            if (String.IsNullOrWhiteSpace(ReportType))
            {
                XtraMessageBox.Show("Rapor Türü Seçin.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The overlay covers the form while the query and grid rebuilds run; the finally block
            // at the end closes it whatever happens.
            var control = DevExpress
                .XtraSplashScreen.SplashScreenManager
                .ShowOverlayForm(this, new DevExpress
                .XtraSplashScreen.OverlayWindowOptions { BackColor = Color.Black });
            try
            {

            // Taken once, so every weekly and monthly caption below is counted from the same
            // instant rather than drifting across calls.
            DateTime currentTime = DateTime.Now;

            if (glueCurrent1.EditValue != null) Current1 = glueCurrent1.EditValue.ToString();
            if (glueCurrent2.EditValue != null) Current2 = glueCurrent2.EditValue.ToString();
            // Formatting as yyyy-MM-dd and swapping dashes for slashes gives a four-digit year,
            // then month, then day, separated by slashes, whatever the machine culture. A null
            // date sends an empty string.
            if (deExpiryDate.EditValue != null) ExpiryDate = Convert.ToDateTime(deExpiryDate.EditValue).ToString("yyyy-MM-dd").Replace("-", "/");
            // An empty second account is replaced by "ZZZ" before the query, matching the "" and
            // "ZZZ" pairs passed to the cheque card movement query further down.
            if (Current2 == "") Current2 = "ZZZ";

            ds = dbt.Finance_GALDATRA_ReceivedAndGivenChecks(Current1, Current2, ExpiryDate, ReportType);
            // Table 0 is the summary and table 1 the detail. A shorter DataSet leaves the matching
            // field unchanged from the last run.
            if (ds.Tables.Count > 0) dtMain = ds.Tables[0];
            if (ds.Tables.Count > 1) dtDetails = ds.Tables[1];

            // Columns are made nullable and writable because the percentage columns are written
            // into existing rows, both here and when the grid filter changes.
            foreach (DataColumn dc in dtMain.Columns)
            {
                dc.AllowDBNull = true;
                dc.ReadOnly = false;
            }

            if (dtMain.Rows.Count > 0)
            {
                // TOPLAM ÇEK GELEN VE VERİLEN TL HESAPLAMALARI
                double? VERILENTOPLAM = dtMain.AsEnumerable().Sum(row => row.Field<double?>("Toplam Çek TL Tutar (Verilen)"));
                double? ALINANTOPLAM = dtMain.AsEnumerable().Sum(row => row.Field<double?>("Toplam Çek TL Tutar (Alınan)"));

                // DÖNEM YÜZDE (%) HESAPLAMALARI
                foreach (DataRow dr in dtMain.Rows)
                {
                    // Each row's share of the grand total, in percent. For example, received
                    // totals of 2,500 and 7,500 give a total of 10,000, so the rows get 25 and 75.
                    // A null amount leaves that row's percentage as returned by the query.
                    if (dr["Toplam Çek TL Tutar (Alınan)"] != DBNull.Value) dr["Alınan (%)"] = ((Convert.ToDouble(dr["Toplam Çek TL Tutar (Alınan)"]) / ALINANTOPLAM) * 100);
                    if (dr["Toplam Çek TL Tutar (Verilen)"] != DBNull.Value) dr["Verilen (%)"] = ((Convert.ToDouble(dr["Toplam Çek TL Tutar (Verilen)"]) / VERILENTOPLAM) * 100);
                }
            }

            // Each side has period columns DONEM0 through DONEM8, nine per side, plus a BAKIYE
            // column. All of them must exist in the result, since a missing name returns no column
            // and setting its caption then throws.
            int iInterval = 8;

            // Clearing the columns before rebinding lets the grid generate columns from the new
            // table's schema instead of keeping the previous run's set.
            gcGALDATRA_ReceivedAndGivenChecks.DataSource = null;
            gvGALDATRA_ReceivedAndGivenChecks.Columns.Clear();
            gcGALDATRA_ReceivedAndGivenChecks.DataSource = dtMain;

            // GRİD EN ALTA HESAPLAMALARI
            if (dtMain != null)
            {
                if (dtMain.Rows.Count > 0)
                {
                    // HAFTALIK TÜRÜ İŞLEMLERİ
                    if (ReportType == "Haftalık")
                    {
                        // In weekly mode the BAKIYE column is labelled as running from 1 January
                        // of the current year up to yesterday.
                        gvGALDATRA_ReceivedAndGivenChecks.Columns["ALINANBAKIYE"].Caption = "-1. Hafta [" + new DateTime(currentTime.Year, 1, 1).ToString("dd-MM-yyyy") + " - " + currentTime.AddDays(-1).ToString("dd-MM-yyyy") + "] (Alınan)";

                        // DONEM0 is labelled as the seven days starting today, day 0 to day 6.
                        gvGALDATRA_ReceivedAndGivenChecks.Columns["ALINANDONEM0"].Caption = "Başlangıç [" + currentTime.ToString("dd-MM-yyyy") + " - " + currentTime.AddDays(6).ToString("dd-MM-yyyy") + "] (Alınan)";

                        for (int i = 1; i < iInterval; i++)
                        {
                            // Week i spans days i*7 to i*7+6 from today; for i = 3 that is days 21
                            // to 27, so the weeks join with no gaps or overlaps.
                            gvGALDATRA_ReceivedAndGivenChecks.Columns["ALINANDONEM" + i.ToString()].Caption = "+" + i.ToString() + ". Hafta [" + currentTime.AddDays(i * 7).ToString("dd-MM-yyyy") + " - " + currentTime.AddDays((i * 7) + 6).ToString("dd-MM-yyyy") + "] (Alınan)";
                        }
                        // The last column, DONEM8, starts at day 56 and is shown open ended with
                        // ∞.
                        gvGALDATRA_ReceivedAndGivenChecks.Columns["ALINANDONEM" + iInterval.ToString()].Caption = "+" + iInterval.ToString() + ". Hafta [" + currentTime.AddDays(iInterval * 7).ToString("dd-MM-yyyy") + " - ∞] (Alınan)";

                        gvGALDATRA_ReceivedAndGivenChecks.Columns["VERILENBAKIYE"].Caption = "-1. Hafta [" + new DateTime(currentTime.Year, 1, 1).ToString("dd-MM-yyyy") + " - " + currentTime.AddDays(-1).ToString("dd-MM-yyyy") + "] (Verilen)";

                        gvGALDATRA_ReceivedAndGivenChecks.Columns["VERILENDONEM0"].Caption = "Başlangıç [" + currentTime.ToString("dd-MM-yyyy") + " - " + currentTime.AddDays(6).ToString("dd-MM-yyyy") + "] (Verilen)";

                        for (int i = 1; i < iInterval; i++)
                        {
                            // Same week captions as the received side, with the "(Verilen)"
                            // suffix, which the style handlers rely on to colour these columns.
                            gvGALDATRA_ReceivedAndGivenChecks.Columns["VERILENDONEM" + i.ToString()].Caption = "+" + i.ToString() + ". Hafta [" + currentTime.AddDays(i * 7).ToString("dd-MM-yyyy") + " - " + currentTime.AddDays((i * 7) + 6).ToString("dd-MM-yyyy") + "] (Verilen)";
                        }
                        gvGALDATRA_ReceivedAndGivenChecks.Columns["VERILENDONEM" + iInterval.ToString()].Caption = "+" + iInterval.ToString() + ". Hafta [" + currentTime.AddDays(iInterval * 7).ToString("dd-MM-yyyy") + " - ∞] (Verilen)";
                    }

                    // AYLIK TÜRÜ İŞLEMLERİ
                    if (ReportType == "Aylık")
                    {
                        // In monthly mode the BAKIYE columns are simply labelled as the past
                        // balance.
                        gvGALDATRA_ReceivedAndGivenChecks.Columns["ALINANBAKIYE"].Caption = "Geçmiş Bakiye (Alınan)";

                        // DONEM0 covers today through the last day of this month, found with
                        // DaysInMonth. The month name is written in Turkish, and the newline puts
                        // the date range on a second caption line.
                        gvGALDATRA_ReceivedAndGivenChecks.Columns["ALINANDONEM0"].Caption = currentTime.Year.ToString() + " - " + currentTime.ToString("MMMM", new System.Globalization.CultureInfo("tr-TR")) + "\n" + "[" + currentTime.ToString("dd-MM-yyyy") + " - " + new DateTime(currentTime.Year, currentTime.Month, DateTime.DaysInMonth(currentTime.Year, currentTime.Month)).ToString("dd-MM-yyyy") + "] (Alınan)";

                        for (int i = 1; i < iInterval; i++)
                        {
                            // The year is taken from the shifted date, so months past December
                            // show the next year. For example, a run in November with i = 2 gives
                            // January of the following year.
                            gvGALDATRA_ReceivedAndGivenChecks.Columns["ALINANDONEM" + i.ToString()].Caption = currentTime.AddMonths(i).Year.ToString() + " - " + currentTime.AddMonths(i).ToString("MMMM", new System.Globalization.CultureInfo("tr-TR")) + " (Alınan)";
                        }
                        // DONEM8 collects everything after the eighth month and is labelled
                        // "Sonrası".
                        gvGALDATRA_ReceivedAndGivenChecks.Columns["ALINANDONEM" + iInterval.ToString()].Caption = "Sonrası (Alınan)";

                        gvGALDATRA_ReceivedAndGivenChecks.Columns["VERILENBAKIYE"].Caption = "Geçmiş Bakiye (Verilen)";

                        gvGALDATRA_ReceivedAndGivenChecks.Columns["VERILENDONEM0"].Caption = currentTime.Year.ToString() + " - " + currentTime.ToString("MMMM", new System.Globalization.CultureInfo("tr-TR")) + "\n" + "[" + currentTime.ToString("dd-MM-yyyy") + " - " + new DateTime(currentTime.Year, currentTime.Month, DateTime.DaysInMonth(currentTime.Year, currentTime.Month)).ToString("dd-MM-yyyy") + "] (Verilen)";

                        for (int i = 1; i < iInterval; i++)
                        {
                            gvGALDATRA_ReceivedAndGivenChecks.Columns["VERILENDONEM" + i.ToString()].Caption = currentTime.AddMonths(i).Year.ToString() + " - " + currentTime.AddMonths(i).ToString("MMMM", new System.Globalization.CultureInfo("tr-TR")) + " (Verilen)";
                        }
                        gvGALDATRA_ReceivedAndGivenChecks.Columns["VERILENDONEM" + iInterval.ToString()].Caption = "Sonrası (Verilen)";
                    }

                    uf.PrepareGrid(Login.CurrentUser, gcGALDATRA_ReceivedAndGivenChecks);

                    // The card movement query is only run when the summary has rows, so after an
                    // empty run the card grid keeps its previous contents.
                    dtCheckCardDetails = dbt.Finance_GALDATRA_CheckTransactions("", "ZZZ", "", "ZZZ");
                    foreach (DataColumn dc in dtCheckCardDetails.Columns) dc.ReadOnly = false;
                    foreach (DataColumn dc in dtCheckCardDetails.Columns)
                    {
                        string Column = dc.ColumnName;
                        dc.ReadOnly = false;
                        // Only double columns are touched: each zero becomes DBNull, so the grid
                        // shows an empty cell instead of 0.00.
                        if (dc.DataType == typeof(double))
                        {
                            foreach (DataRow dr in dtCheckCardDetails.Rows)
                            {
                                if (dr[Column] != DBNull.Value)
                                {
                                    if (Convert.ToDouble(dr[Column]) == 0)
                                    {
                                        dr[Column] = DBNull.Value;
                                    }
                                }
                            }
                        }
                    }

                    gcGALDATRA_ReceivedAndGivenChecksCheckCardDetails.DataSource = null;
                    gvGALDATRA_ReceivedAndGivenChecksCheckCardDetails.Columns.Clear();
                    gcGALDATRA_ReceivedAndGivenChecksCheckCardDetails.DataSource = dtCheckCardDetails;

                    // Precondition: the card movement table must have a "Modül Kodu" column. The
                    // popup menu on this grid still reads it while it is hidden.
                    if (gvGALDATRA_ReceivedAndGivenChecksCheckCardDetails.Columns.Count > 0)
                    {
                        gvGALDATRA_ReceivedAndGivenChecksCheckCardDetails.Columns["Modül Kodu"].Visible = false;
                        for (int i = 0; i < gvGALDATRA_ReceivedAndGivenChecksCheckCardDetails.Columns.Count; i++)
                        {
                            // Every double column gets a two-decimal format and a sum summary.
                            if (gvGALDATRA_ReceivedAndGivenChecksCheckCardDetails.Columns[i].ColumnType == typeof(double))
                            {
                                uf.NumericColumn(gvGALDATRA_ReceivedAndGivenChecksCheckCardDetails, gvGALDATRA_ReceivedAndGivenChecksCheckCardDetails.Columns[i].FieldName, "{0:n2}");
                                uf.NumericColumnSummary(gvGALDATRA_ReceivedAndGivenChecksCheckCardDetails, gvGALDATRA_ReceivedAndGivenChecksCheckCardDetails.Columns[i].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                            }
                        }
                    }

                    uf.PrepareGrid(Login.CurrentUser, gcGALDATRA_ReceivedAndGivenChecksCheckCardDetails);

                    // Movements are matched to one card by an exact Equals filter on "Çek Kart
                    // No", set through the auto-filter row even though that row is hidden on the
                    // next line.
                    gvGALDATRA_ReceivedAndGivenChecksCheckCardDetails.Columns["Çek Kart No"].OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Equals;
                    gvGALDATRA_ReceivedAndGivenChecksCheckCardDetails.OptionsView.ShowAutoFilterRow = false;
                    gvGALDATRA_ReceivedAndGivenChecksCheckCardDetails.OptionsView.ShowFooter = false;
                    gvGALDATRA_ReceivedAndGivenChecksCheckCardDetails.ViewCaption = "";
                    gvGALDATRA_ReceivedAndGivenChecksCheckCardDetails.OptionsView.ShowViewCaption = false;
                    gvGALDATRA_ReceivedAndGivenChecksCheckCardDetails.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
                    // A single space is the starting filter value; both focus handlers write it
                    // again to reset the grid, and a real card number to show one card.
                    gvGALDATRA_ReceivedAndGivenChecksCheckCardDetails.SetRowCellValue(GridControl.AutoFilterRowHandle, "Çek Kart No", " ");

                    // Focusing the first summary row fires its focus handler, but the detail grid
                    // is rebound after this point, so focus is set again at the end of the method.
                    if (gvGALDATRA_ReceivedAndGivenChecks.DataRowCount > 0) gvGALDATRA_ReceivedAndGivenChecks.FocusedRowHandle = 0;

                    gvGALDATRA_ReceivedAndGivenChecks.OptionsView.ShowFooter = true;

                    // GRİD EN ÜST BÖLÜM 
                    if (gvGALDATRA_ReceivedAndGivenChecks.DataRowCount > 0)
                    {
                        // Numeric columns in the summary grid are formatted by name: those with
                        // "%" get a percent format and no total. All others are set to 85 pixels
                        // wide and get a two-decimal format with a sum total.
                        foreach (GridColumn g in gvGALDATRA_ReceivedAndGivenChecks.Columns)
                        {
                            if (g.ColumnType == typeof(double) || g.ColumnType == typeof(decimal) || g.ColumnType == typeof(int))
                            {
                                if (g.FieldName.Contains("%"))
                                {
                                    uf.NumericColumn(gvGALDATRA_ReceivedAndGivenChecks, g.FieldName, "{0:n2}%");
                                }
                                else
                                {
                                    g.Width = 85;
                                    uf.NumericColumn(gvGALDATRA_ReceivedAndGivenChecks, g.FieldName, "{0:n2}");
                                    uf.NumericColumnSummary(gvGALDATRA_ReceivedAndGivenChecks, g.FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                                }
                                // DONEM and BAKIYE columns get a second, custom summary after the
                                // sum. The custom summary handler reads Summary[0] as the sum, so
                                // this order must be kept.
                                if (g.FieldName.Contains("DONEM") || g.FieldName.Contains("BAKIYE"))
                                {
                                    // The custom value shows each period's share of the side's
                                    // total, for example "25.00%".
                                    g.Summary.Add(DevExpress.Data.SummaryItemType.Custom, g.FieldName, "{0:n2}%");
                                }
                            }
                        }
                    }
                }
            }

            // The detail grid is rebuilt on each run. Group summaries are cleared first so the
            // items added below do not pile up across runs.
            gcGALDATRA_ReceivedAndGivenChecksDetails.DataSource = null;
            gvGALDATRA_ReceivedAndGivenChecksDetails.Columns.Clear();
            gvGALDATRA_ReceivedAndGivenChecksDetails.GroupSummary.Clear();
            gcGALDATRA_ReceivedAndGivenChecksDetails.DataSource = dtDetails;

            // GRİD ALTTAKİ BÖLÜM
            if (dtDetails != null)
            {
                if (dtDetails.Rows.Count > 0)
                {
                    foreach (GridColumn g in gvGALDATRA_ReceivedAndGivenChecksDetails.Columns)
                    {
                        // Unlike the summary grid, int columns are not formatted here, only double
                        // and decimal.
                        if (g.ColumnType == typeof(double) || g.ColumnType == typeof(decimal))
                        {
                            uf.NumericColumn(gvGALDATRA_ReceivedAndGivenChecksDetails, g.FieldName, "{0:n2}");
                            uf.NumericColumnSummary(gvGALDATRA_ReceivedAndGivenChecksDetails, g.FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);

                            // Each numeric column also gets a group summary shown in the group
                            // footer under that same column, so each group shows its own totals.
                            DevExpress.XtraGrid.GridGroupSummaryItem item = new DevExpress.XtraGrid.GridGroupSummaryItem();
                            item.FieldName = g.FieldName;
                            item.ShowInGroupColumnFooter = g;
                            item.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                            item.DisplayFormat = "{0:n2}";
                            gvGALDATRA_ReceivedAndGivenChecksDetails.GroupSummary.Add(item);
                        }
                    }
                    // "Cari Hesap Kodu" stays as the Equals filter target for the summary focus
                    // handler even though it is hidden. The other hidden columns are the names the
                    // three detail buttons group by.
                    gvGALDATRA_ReceivedAndGivenChecksDetails.Columns["Cari Hesap Kodu"].OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Equals;
                    gvGALDATRA_ReceivedAndGivenChecksDetails.Columns["Cari Hesap Kodu"].Visible = false;
                    gvGALDATRA_ReceivedAndGivenChecksDetails.Columns["Cari Hesap Adı"].Visible = false;
                    gvGALDATRA_ReceivedAndGivenChecksDetails.Columns["Dönem"].Visible = false;
                    gvGALDATRA_ReceivedAndGivenChecksDetails.Columns["Portföy"].Visible = false;

                    uf.PrepareGrid(Login.CurrentUser, gcGALDATRA_ReceivedAndGivenChecksDetails);

                    // Opens any groups that the grid preparation may have set up, so their footers
                    // are visible at once.
                    gvGALDATRA_ReceivedAndGivenChecksDetails.ExpandAllGroups();
                    gvGALDATRA_ReceivedAndGivenChecksDetails.Appearance.GroupFooter.Font = new System.Drawing.Font("Tahoma", 8, FontStyle.Bold);
                    gvGALDATRA_ReceivedAndGivenChecksDetails.Appearance.GroupRow.ForeColor = System.Drawing.Color.Red;
                    if (gvGALDATRA_ReceivedAndGivenChecksDetails.DataRowCount > 0) gvGALDATRA_ReceivedAndGivenChecksDetails.FocusedRowHandle = 0;
                    gvGALDATRA_ReceivedAndGivenChecksDetails.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
                }
                // Moving focus to the auto-filter row and then back to row 0 makes sure the row
                // handle changes. That fires the summary focus handler against the freshly bound
                // detail grid, even if row 0 was already focused. This runs even when the detail
                // table has no rows.
                gvGALDATRA_ReceivedAndGivenChecks.FocusedRowHandle = GridControl.AutoFilterRowHandle;
                if (gvGALDATRA_ReceivedAndGivenChecks.DataRowCount > 0) gvGALDATRA_ReceivedAndGivenChecks.FocusedRowHandle = 0;
            }

            // The overlay shown at the start is closed here, also when rebuilding a grid throws.
            }
            finally
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(control);
            }
        }

        /// <summary>
        /// Keeps the detail and card grids in step with the focused account. It resets images and
        /// filters, filters the detail grid by the account code, and focuses its first row. It then
        /// shows that row's card movements and images itself, because setting the detail focus to a
        /// row that is already focused does not fire the detail handler.
        /// </summary>
        private void gvGALDATRA_ReceivedAndGivenChecks_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // The images, card filter and caption are cleared first, so a row without a card
            // number, or a group row, leaves the panels empty instead of showing the previous
            // cheque.
            peCheck1.Image = null;
            peCheck2.Image = null;
            gvGALDATRA_ReceivedAndGivenChecksCheckCardDetails.SetRowCellValue(GridControl.AutoFilterRowHandle, "Çek Kart No", " ");
            gvGALDATRA_ReceivedAndGivenChecksCheckCardDetails.ViewCaption = "";
            gvGALDATRA_ReceivedAndGivenChecksCheckCardDetails.OptionsView.ShowViewCaption = false;

            // The detail filter is reset before the handle check, so focusing a group or filter
            // row shows only the rows that match the placeholder.
            gvGALDATRA_ReceivedAndGivenChecksDetails.SetRowCellValue(GridControl.AutoFilterRowHandle, "Cari Hesap Kodu", " ");
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            // Negative handles cover group rows and the auto-filter row; only real data rows drive
            // the filters.
            if (e.FocusedRowHandle > -1)
            {
                // The account code is trimmed and written as the Equals filter. A DBNull code
                // turns into an empty string through ToString.
                gvGALDATRA_ReceivedAndGivenChecksDetails.SetRowCellValue(GridControl.AutoFilterRowHandle, "Cari Hesap Kodu", view.GetRowCellValue(e.FocusedRowHandle, "Cari Hesap Kodu").ToString().Trim());
                // After filtering, the first row left in the detail grid is focused and its card
                // number is read below.
                if (gvGALDATRA_ReceivedAndGivenChecksDetails.DataRowCount > 0) gvGALDATRA_ReceivedAndGivenChecksDetails.FocusedRowHandle = 0;

                if (gvGALDATRA_ReceivedAndGivenChecksDetails.FocusedRowHandle > -1)
                {
                    string CheckCardNumber = "";
                    // A DBNull card number leaves the string empty, and the image and movement
                    // steps are skipped.
                    if (gvGALDATRA_ReceivedAndGivenChecksDetails.GetRowCellValue(gvGALDATRA_ReceivedAndGivenChecksDetails.FocusedRowHandle, "Çek Kart No") != DBNull.Value) CheckCardNumber = gvGALDATRA_ReceivedAndGivenChecksDetails.GetRowCellValue(gvGALDATRA_ReceivedAndGivenChecksDetails.FocusedRowHandle, "Çek Kart No").ToString();
                    if (string.IsNullOrWhiteSpace(CheckCardNumber) == false)
                    {
                        // The card number is shown as the card grid's caption, and the card grid
                        // is filtered to its movements.
                        gvGALDATRA_ReceivedAndGivenChecksCheckCardDetails.ViewCaption = CheckCardNumber + " Numaralı Çek Kartı Hareketleri";
                        gvGALDATRA_ReceivedAndGivenChecksCheckCardDetails.OptionsView.ShowViewCaption = true;
                        gvGALDATRA_ReceivedAndGivenChecksCheckCardDetails.SetRowCellValue(GridControl.AutoFilterRowHandle, "Çek Kart No", CheckCardNumber);

                        // Images are named after the card number with a "-1" or "-2" suffix, for
                        // the left and right picture boxes. A missing file leaves that box empty.
                        if (File.Exists("\\\\192.168.1.254\\paylasim\\ortak\\FİNANS\\ÇEK GÖRSELLERİ\\" + CheckCardNumber + "-1.jpg"))
                        {
                            // The file is opened into a temporary Bitmap, and a copy is kept.
                            // Disposing the temporary frees the file, which GDI+ would otherwise
                            // keep locked while the picture box holds an image loaded straight
                            // from it.
                            using (var bmpTemp = new Bitmap("\\\\192.168.1.254\\paylasim\\ortak\\FİNANS\\ÇEK GÖRSELLERİ\\" + CheckCardNumber + "-1.jpg"))
                            {
                                peCheck1.Image = new Bitmap(bmpTemp);
                            }
                        }
                        if (File.Exists("\\\\192.168.1.254\\paylasim\\ortak\\FİNANS\\ÇEK GÖRSELLERİ\\" + CheckCardNumber + "-2.jpg"))
                        {
                            using (var bmpTemp = new Bitmap("\\\\192.168.1.254\\paylasim\\ortak\\FİNANS\\ÇEK GÖRSELLERİ\\" + CheckCardNumber + "-2.jpg"))
                            {
                                peCheck2.Image = new Bitmap(bmpTemp);
                            }
                        }

                        if (File.Exists("\\\\192.168.1.254\\paylasim\\ortak\\FİNANS\\ÇEK GÖRSELLERİ\\" + CheckCardNumber + "-1.jpg"))
                        {
                            using (var bmpTemp = new Bitmap("\\\\192.168.1.254\\paylasim\\ortak\\FİNANS\\ÇEK GÖRSELLERİ\\" + CheckCardNumber + "-1.jpg"))
                            {
                                peCheck1.Image = new Bitmap(bmpTemp);
                            }
                        }
                        if (File.Exists("\\\\192.168.1.254\\paylasim\\ortak\\FİNANS\\ÇEK GÖRSELLERİ\\" + CheckCardNumber + "-2.jpg"))
                        {
                            using (var bmpTemp = new Bitmap("\\\\192.168.1.254\\paylasim\\ortak\\FİNANS\\ÇEK GÖRSELLERİ\\" + CheckCardNumber + "-2.jpg"))
                            {
                                peCheck2.Image = new Bitmap(bmpTemp);
                            }
                        }

                        if (File.Exists("\\\\192.168.1.254\\paylasim\\ortak\\FİNANS\\ÇEK GÖRSELLERİ\\" + CheckCardNumber + "-1.jpg"))
                        {
                            using (var bmpTemp = new Bitmap("\\\\192.168.1.254\\paylasim\\ortak\\FİNANS\\ÇEK GÖRSELLERİ\\" + CheckCardNumber + "-1.jpg"))
                            {
                                peCheck1.Image = new Bitmap(bmpTemp);
                            }
                        }
                        if (File.Exists("\\\\192.168.1.254\\paylasim\\ortak\\FİNANS\\ÇEK GÖRSELLERİ\\" + CheckCardNumber + "-2.jpg"))
                        {
                            using (var bmpTemp = new Bitmap("\\\\192.168.1.254\\paylasim\\ortak\\FİNANS\\ÇEK GÖRSELLERİ\\" + CheckCardNumber + "-2.jpg"))
                            {
                                peCheck2.Image = new Bitmap(bmpTemp);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds account actions to the summary grid's row menu. The account code is read once when
        /// the menu opens and captured by each item's delegate.
        /// </summary>
        private void gvGALDATRA_ReceivedAndGivenChecks_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            // Only a right click on a data row, with a row menu, gets items; column header and
            // footer menus are left as they are.
            if (e.HitInfo.InRow)
            {
                // ROW MENÜSÜ
                if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row)
                {
                    if (view.FocusedRowHandle > -1)
                    {
                        // Precondition: the focused row must have a "Cari Hesap Kodu" column; a
                        // null value would throw here when the menu opens.
                        string Current = view.GetRowCellValue(view.FocusedRowHandle, "Cari Hesap Kodu").ToString();

                        // The boolean chooses between the current statement, false, and the
                        // statement labelled as the previous year's, true.
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Ekstre", delegate (object subsender, EventArgs sube) { uf.GALDATRA_CurrentExtract(subsender, sube, Current, false); }));
                        // Opens the account card in the ERP. The helper is given the view and the
                        // column to read, the module code and the ERP executable under the
                        // company's application path, along with the company name and the
                        // connected period.
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Hesap Kartı", delegate (object subsender, EventArgs sube) { uf.RunERPModule(subsender, sube, view, "Cari Hesap Kodu", "CARI00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period); }));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Kontakt Kartları", delegate (object subsender, EventArgs sube) { uf.GALDATRA_ContactCards(subsender, sube, Current, Current, null, null); }));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Hareketleri", delegate (object subsender, EventArgs sube) { uf.GALDATRA_SalesTransactions(subsender, sube, Current, ""); }));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Hareketleri", delegate (object subsender, EventArgs sube) { uf.GALDATRA_PurchaseTransactions(subsender, sube, Current, ""); }));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Özet", delegate (object subsender, EventArgs sube) { uf.GALDATRA_CurrentBalanceSummary(subsender, sube, Current); }));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Önceki Yıl Cari Hesap Ekstresi", delegate (object subsender, EventArgs sube) { uf.GALDATRA_CurrentExtract(subsender, sube, Current, true); }));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Mutabakat Maili Gönder", delegate (object subsender, EventArgs sube) { uf.GALDATRA_SendConsensus(subsender, sube, Current); }));
                    }
                }
            }
        }

        /// <summary>
        /// Row menu for the detail grid: the same account items as the summary grid, plus items
        /// that open the focused document and cheque card in the ERP.
        /// </summary>
        private void gvGALDATRA_ReceivedAndGivenChecksDetails_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            if (e.HitInfo.InRow)
            {
                // ROW MENÜSÜ
                if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row)
                {
                    if (view.FocusedRowHandle > -1)
                    {
                        string Current = view.GetRowCellValue(view.FocusedRowHandle, "Cari Hesap Kodu").ToString();

                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Ekstre", delegate (object subsender, EventArgs sube) { uf.GALDATRA_CurrentExtract(subsender, sube, Current, false); }));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Hesap Kartı", delegate (object subsender, EventArgs sube) { uf.RunERPModule(subsender, sube, view, "Cari Hesap Kodu", "CARI00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period); }));
                        // Unlike the account code, "Modül Kodu" is read inside the delegate, so it
                        // comes from the row that is focused when the item is clicked.
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Belgeyi Aç", delegate (object subsender, EventArgs sube) { uf.RunERPModule(subsender, sube, view, "Belge No", view.GetRowCellValue(view.FocusedRowHandle, "Modül Kodu").ToString(), Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period); }));
                        // Opens the cheque card using the "Çek Kart No" value of the focused
                        // detail row.
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Çek Kartı", delegate (object subsender, EventArgs sube) { uf.RunERPModule(subsender, sube, view, "Çek Kart No", "CKSN02", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period); }));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Kontakt Kartları", delegate (object subsender, EventArgs sube) { uf.GALDATRA_ContactCards(subsender, sube, Current, Current, null, null); }));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Hareketleri", delegate (object subsender, EventArgs sube) { uf.GALDATRA_SalesTransactions(subsender, sube, Current, ""); }));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Hareketleri", delegate (object subsender, EventArgs sube) { uf.GALDATRA_PurchaseTransactions(subsender, sube, Current, ""); }));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Özet", delegate (object subsender, EventArgs sube) { uf.GALDATRA_CurrentBalanceSummary(subsender, sube, Current); }));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Önceki Yıl Cari Hesap Ekstresi", delegate (object subsender, EventArgs sube) { uf.GALDATRA_CurrentExtract(subsender, sube, Current, true); }));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Mutabakat Maili Gönder", delegate (object subsender, EventArgs sube) { uf.GALDATRA_SendConsensus(subsender, sube, Current); }));
                    }
                }
            }
        }

        /// <summary>
        /// Opens a modal detail form on the whole detail table, grouped by "Dönem". The other two
        /// detail buttons differ only in the column name passed.
        /// </summary>
        private void btnAllDetails_Click(object sender, EventArgs e)
        {
            new FormsGALDATRA_ReceivedAndGivenChecks.GALDATRA_ReceivedAndGivenChecks_AllDetails(dtDetails,"Dönem").ShowDialog();   
        }

        /// <summary>
        /// Runs when the focused detail row changes. It shows that row's card movements and the two
        /// cheque images, or clears them when the row has no card number or is not a data row.
        /// </summary>
        private void gvGALDATRA_ReceivedAndGivenChecksDetails_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Clearing first means moving to a row without a card never leaves the previous
            // cheque's images or movements on screen.
            peCheck1.Image = null;
            peCheck2.Image = null;
            gvGALDATRA_ReceivedAndGivenChecksCheckCardDetails.SetRowCellValue(GridControl.AutoFilterRowHandle, "Çek Kart No", " ");
            gvGALDATRA_ReceivedAndGivenChecksCheckCardDetails.ViewCaption = "";
            gvGALDATRA_ReceivedAndGivenChecksCheckCardDetails.OptionsView.ShowViewCaption = false;
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            if (e.FocusedRowHandle > -1)
            {
                string CheckCardNumber = "";
                // A DBNull card number leaves the string empty, and nothing is shown.
                if (view.GetRowCellValue(e.FocusedRowHandle, "Çek Kart No") != DBNull.Value) CheckCardNumber = view.GetRowCellValue(e.FocusedRowHandle, "Çek Kart No").ToString();
                if (String.IsNullOrWhiteSpace(CheckCardNumber) == false)
                {
                    gvGALDATRA_ReceivedAndGivenChecksCheckCardDetails.ViewCaption = CheckCardNumber + " Numaralı Çek Kartı Hareketleri";
                    gvGALDATRA_ReceivedAndGivenChecksCheckCardDetails.OptionsView.ShowViewCaption = true;
                    // The movement grid is filtered by the card number through its hidden
                    // auto-filter row, and the caption names the card.
                    gvGALDATRA_ReceivedAndGivenChecksCheckCardDetails.SetRowCellValue(GridControl.AutoFilterRowHandle, "Çek Kart No", CheckCardNumber);

                    // The "-1" file goes to the left box and the "-2" file to the right; each is
                    // loaded through a temporary Bitmap so the file is not left locked.
                    if (File.Exists("\\\\192.168.1.254\\paylasim\\ortak\\FİNANS\\ÇEK GÖRSELLERİ\\" + CheckCardNumber + "-1.jpg"))
                    {
                        using (var bmpTemp = new Bitmap("\\\\192.168.1.254\\paylasim\\ortak\\FİNANS\\ÇEK GÖRSELLERİ\\" + CheckCardNumber + "-1.jpg"))
                        {
                            peCheck1.Image = new Bitmap(bmpTemp);
                        }
                    }
                    if (File.Exists("\\\\192.168.1.254\\paylasim\\ortak\\FİNANS\\ÇEK GÖRSELLERİ\\" + CheckCardNumber + "-2.jpg"))
                    {
                        using (var bmpTemp = new Bitmap("\\\\192.168.1.254\\paylasim\\ortak\\FİNANS\\ÇEK GÖRSELLERİ\\" + CheckCardNumber + "-2.jpg"))
                        {
                            peCheck2.Image = new Bitmap(bmpTemp);
                        }
                    }

                    if (File.Exists("\\\\192.168.1.254\\paylasim\\ortak\\FİNANS\\ÇEK GÖRSELLERİ\\" + CheckCardNumber + "-1.jpg"))
                    {
                        using (var bmpTemp = new Bitmap("\\\\192.168.1.254\\paylasim\\ortak\\FİNANS\\ÇEK GÖRSELLERİ\\" + CheckCardNumber + "-1.jpg"))
                        {
                            peCheck1.Image = new Bitmap(bmpTemp);
                        }
                    }
                    if (File.Exists("\\\\192.168.1.254\\paylasim\\ortak\\FİNANS\\ÇEK GÖRSELLERİ\\" + CheckCardNumber + "-2.jpg"))
                    {
                        using (var bmpTemp = new Bitmap("\\\\192.168.1.254\\paylasim\\ortak\\FİNANS\\ÇEK GÖRSELLERİ\\" + CheckCardNumber + "-2.jpg"))
                        {
                            peCheck2.Image = new Bitmap(bmpTemp);
                        }
                    }

                    if (File.Exists("\\\\192.168.1.254\\paylasim\\ortak\\FİNANS\\ÇEK GÖRSELLERİ\\" + CheckCardNumber + "-1.jpg"))
                    {
                        using (var bmpTemp = new Bitmap("\\\\192.168.1.254\\paylasim\\ortak\\FİNANS\\ÇEK GÖRSELLERİ\\" + CheckCardNumber + "-1.jpg"))
                        {
                            peCheck1.Image = new Bitmap(bmpTemp);
                        }
                    }
                    if (File.Exists("\\\\192.168.1.254\\paylasim\\ortak\\FİNANS\\ÇEK GÖRSELLERİ\\" + CheckCardNumber + "-2.jpg"))
                    {
                        using (var bmpTemp = new Bitmap("\\\\192.168.1.254\\paylasim\\ortak\\FİNANS\\ÇEK GÖRSELLERİ\\" + CheckCardNumber + "-2.jpg"))
                        {
                            peCheck2.Image = new Bitmap(bmpTemp);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens the full-size left image in the shell's default program for .jpg files. The path
        /// is rebuilt from the card number of the focused detail row.
        /// </summary>
        private void peCheck1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            DevExpress.XtraEditors.PictureEdit pic = sender as DevExpress.XtraEditors.PictureEdit;
            // With no image shown there is nothing to open, so a double click on an empty box does
            // nothing.
            if (pic.Image == null) return;

            string Path = "\\\\192.168.1.254\\paylasim\\ortak\\FİNANS\\ÇEK GÖRSELLERİ\\" + gvGALDATRA_ReceivedAndGivenChecksDetails.GetRowCellValue(gvGALDATRA_ReceivedAndGivenChecksDetails.FocusedRowHandle, "Çek Kart No").ToString() + "-1.jpg";
            if (File.Exists(Path) == false)
            {
                Path = "\\\\192.168.1.254\\paylasim\\ortak\\FİNANS\\ÇEK GÖRSELLERİ\\" + gvGALDATRA_ReceivedAndGivenChecksDetails.GetRowCellValue(gvGALDATRA_ReceivedAndGivenChecksDetails.FocusedRowHandle, "Çek Kart No").ToString() + "-1.jpg";
            }
            // The file is checked again before opening because it may have been removed since it
            // was loaded.
            if (File.Exists(Path)) Process.Start(Path);
        }

        /// <summary>
        /// Same as the left image handler, using the "-2" file that fills the right box.
        /// </summary>
        private void peCheck2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            DevExpress.XtraEditors.PictureEdit pic = sender as DevExpress.XtraEditors.PictureEdit;
            if (pic.Image == null) return;

            string Path = "\\\\192.168.1.254\\paylasim\\ortak\\FİNANS\\ÇEK GÖRSELLERİ\\" + gvGALDATRA_ReceivedAndGivenChecksDetails.GetRowCellValue(gvGALDATRA_ReceivedAndGivenChecksDetails.FocusedRowHandle, "Çek Kart No").ToString() + "-2.jpg";
            if (File.Exists(Path) == false)
            {
                Path = "\\\\192.168.1.254\\paylasim\\ortak\\FİNANS\\ÇEK GÖRSELLERİ\\" + gvGALDATRA_ReceivedAndGivenChecksDetails.GetRowCellValue(gvGALDATRA_ReceivedAndGivenChecksDetails.FocusedRowHandle, "Çek Kart No").ToString() + "-2.jpg";
            }
            if (File.Exists(Path)) Process.Start(Path);
        }

        /// <summary>
        /// Row menu for the card movement grid. "Belgeyi Aç" is always offered. Account items are
        /// added only for a column whose name contains "Veren" or "Alan", and only if the ERP check
        /// query finds the account.
        /// </summary>
        private void gvGALDATRA_ReceivedAndGivenChecksCheckCardDetails_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            if (e.HitInfo.InRow)
            {
                // ROW MENÜSÜ
                if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row)
                {
                    if (view.FocusedRowHandle > -1)
                    {
                        // Stock stays empty and is passed as the stock argument to every report
                        // item below that takes one.
                        string Stock = "";

                        // Read when the menu opens, so each document item opens the module of the
                        // row that was right-clicked; a missing "Modül Kodu" column would throw
                        // here.
                        string Module = view.GetRowCellValue(view.FocusedRowHandle, "Modül Kodu").ToString();
                        string DocumentNumber = view.GetRowCellValue(view.FocusedRowHandle, "Belge No").ToString();
                        
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Belgeyi Aç", delegate (object subsender, EventArgs sube) { uf.RunERPModule(subsender, sube, view, "Belge No", Module, Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period); }));

                        // "Veren" is tested first, so a field name containing both words uses the
                        // "Veren Hesap Kodu" column.
                        if (view.FocusedColumn.FieldName.Contains("Veren"))
                        {
                            string Current = view.GetRowCellValue(view.FocusedRowHandle, "Veren Hesap Kodu").ToString();
                            // A single quote in the code is doubled before the value goes into the
                            // literal. The account items appear only if the query returns at least
                            // one row.
                            if (dbt.Run_RunSQLQueryERP("select * from CARI00 where KOD = '" + Current.Replace("'", "''") + "' and AP10 = 1 AND CODETYPE = 'D'", true).Rows.Count > 0)
                            {
                                // Here the account code itself is passed in the slot where the
                                // other menus pass the name of the column to read.
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Hesap Kartı", delegate (object subsender, EventArgs sube) { uf.RunERPModule(subsender, sube, view, Current, "CARI00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period); }));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Ekstre", delegate (object subsender, EventArgs sube) { uf.GALDATRA_CurrentExtract(subsender, sube, Current, false); }));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Siparişleri", delegate (object subsender, EventArgs sube) { uf.GALDATRA_PurchaseOrders(subsender, sube, Current, Stock); }));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Siparişleri", delegate (object subsender, EventArgs sube) { uf.GALDATRA_SalesOrders(subsender, sube, Current, Stock); }));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Kontakt Kartları", delegate (object subsender, EventArgs sube) { uf.GALDATRA_ContactCards(subsender, sube, Current, Current, null, null); }));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Hareketleri", delegate (object subsender, EventArgs sube) { uf.GALDATRA_SalesTransactions(subsender, sube, Current, Stock); }));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Hareketleri", delegate (object subsender, EventArgs sube) { uf.GALDATRA_PurchaseTransactions(subsender, sube, Current, Stock); }));
                                // Runs from 1 January of the year given by the ERP period up to
                                // now; the period must parse as an integer, or the item throws
                                // when clicked.
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Giriş Kontrol", delegate (object subsender, EventArgs sube) { uf.GALDATRA_IncomingControl(subsender, sube, Current, Current, Stock, Stock, new DateTime(Convert.ToInt32(DBTasks.ERPConnectionInformations.Period), 1, 1), DateTime.Now, ""); }));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Özet", delegate (object subsender, EventArgs sube) { uf.GALDATRA_CurrentBalanceSummary(subsender, sube, Current); }));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Önceki Yıl Cari Hesap Ekstresi", delegate (object subsender, EventArgs sube) { uf.GALDATRA_CurrentExtract(subsender, sube, Current, true); }));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Mutabakat Maili Gönder", delegate (object subsender, EventArgs sube) { uf.GALDATRA_SendConsensus(subsender, sube, Current); }));
                            }
                        }
                        else if (view.FocusedColumn.FieldName.Contains("Alan"))
                        {
                            // Mirror of the "Veren" branch, using the "Alan Hesap Kodu" column.
                            string Current = view.GetRowCellValue(view.FocusedRowHandle, "Alan Hesap Kodu").ToString();
                            if (dbt.Run_RunSQLQueryERP("select * from CARI00 where KOD = '" + Current.Replace("'", "''") + "' and AP10 = 1 AND CODETYPE = 'D'", true).Rows.Count > 0)
                            {
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Hesap Kartı", delegate (object subsender, EventArgs sube) { uf.RunERPModule(subsender, sube, view, Current, "CARI00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period); }));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Ekstre", delegate (object subsender, EventArgs sube) { uf.GALDATRA_CurrentExtract(subsender, sube, Current, false); }));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Siparişleri", delegate (object subsender, EventArgs sube) { uf.GALDATRA_PurchaseOrders(subsender, sube, Current, Stock); }));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Siparişleri", delegate (object subsender, EventArgs sube) { uf.GALDATRA_SalesOrders(subsender, sube, Current, Stock); }));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Kontakt Kartları", delegate (object subsender, EventArgs sube) { uf.GALDATRA_ContactCards(subsender, sube, Current, Current, null, null); }));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Hareketleri", delegate (object subsender, EventArgs sube) { uf.GALDATRA_SalesTransactions(subsender, sube, Current, Stock); }));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Hareketleri", delegate (object subsender, EventArgs sube) { uf.GALDATRA_PurchaseTransactions(subsender, sube, Current, Stock); }));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Giriş Kontrol", delegate (object subsender, EventArgs sube) { uf.GALDATRA_IncomingControl(subsender, sube, Current, Current, Stock, Stock, new DateTime(Convert.ToInt32(DBTasks.ERPConnectionInformations.Period), 1, 1), DateTime.Now, ""); }));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Özet", delegate (object subsender, EventArgs sube) { uf.GALDATRA_CurrentBalanceSummary(subsender, sube, Current); }));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Önceki Yıl Cari Hesap Ekstresi", delegate (object subsender, EventArgs sube) { uf.GALDATRA_CurrentExtract(subsender, sube, Current, true); }));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Mutabakat Maili Gönder", delegate (object subsender, EventArgs sube) { uf.GALDATRA_SendConsensus(subsender, sube, Current); }));
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same modal detail form, grouped by "Portföy".
        /// </summary>
        private void btnAllDetailsBank_Click(object sender, EventArgs e)
        {
            new FormsGALDATRA_ReceivedAndGivenChecks.GALDATRA_ReceivedAndGivenChecks_AllDetails(dtDetails, "Portföy").ShowDialog();
        }

        /// <summary>
        /// Same modal detail form, grouped by "Cari Hesap Adı".
        /// </summary>
        private void btnAllDetailsCurrent_Click(object sender, EventArgs e)
        {
            new FormsGALDATRA_ReceivedAndGivenChecks.GALDATRA_ReceivedAndGivenChecks_AllDetails(dtDetails, "Cari Hesap Adı").ShowDialog();
        }

        /// <summary>
        /// Recomputes the percentage columns against the rows left after a column filter. The
        /// totals come from the table the helper returns for the view, and the new shares are
        /// written back into the bound table. For example, a filter that leaves received totals of
        /// 300 and 700 gives 30 and 70.
        /// </summary>
        private void gvGALDATRA_ReceivedAndGivenChecks_ColumnFilterChanged(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            DataTable dt = uf.GetDataTable(view);

            // An empty filtered table leaves the percentages unchanged.
            if (dt.Rows.Count > 0)
            {
                double? VERILENTOPLAM = dt.AsEnumerable().Sum(row => row.Field<double?>("Toplam Çek TL Tutar (Verilen)"));
                double? ALINANTOPLAM = dt.AsEnumerable().Sum(row => row.Field<double?>("Toplam Çek TL Tutar (Alınan)"));
                // The loop uses the visible row handles 0 to DataRowCount-1, so only rows that
                // pass the filter are rewritten; hidden rows keep their last values.
                for (int i = 0; i < view.DataRowCount; i++)
                {
                    if (view.GetRowCellValue(i, "Toplam Çek TL Tutar (Verilen)") != DBNull.Value) view.SetRowCellValue(i, "Verilen (%)", ((Convert.ToDouble(view.GetRowCellValue(i, "Toplam Çek TL Tutar (Verilen)")) / VERILENTOPLAM) * 100));
                    if (view.GetRowCellValue(i, "Toplam Çek TL Tutar (Alınan)") != DBNull.Value) view.SetRowCellValue(i, "Alınan (%)", ((Convert.ToDouble(view.GetRowCellValue(i, "Toplam Çek TL Tutar (Alınan)")) / ALINANTOPLAM) * 100));
                }
            }
            
        }

        /// <summary>
        /// Colours the data cells of detail columns whose field name or caption contains "Verilen",
        /// in maroon with white text. Group and filter rows, with negative handles, keep the
        /// default look.
        /// </summary>
        private void gvGALDATRA_ReceivedAndGivenChecksDetails_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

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
        /// Same colouring for the summary grid. The check is case-sensitive, so upper-case fields
        /// such as VERILENDONEM3 match only through their "(Verilen)" caption, while "Toplam Çek TL
        /// Tutar (Verilen)" matches by field name.
        /// </summary>
        private void gvGALDATRA_ReceivedAndGivenChecks_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            if (e.RowHandle > -1)
            {
                // Columns matching by both name and caption simply get the same colours twice.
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
        /// Colours the summary grid's column headers by the same "Verilen" rule as the cells. The
        /// grid still draws the header itself, since the event is not marked handled.
        /// </summary>
        private void gvGALDATRA_ReceivedAndGivenChecks_CustomDrawColumnHeader(object sender, DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgs e)
        {
            if (e.Column == null) return;

            if (e.Column.FieldName.Contains("Verilen"))
            {
                // AllowColoring lets the header use the back and fore colours set next instead of
                // the skin's own colours.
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
        /// Header colouring for the detail grid, using the same "Verilen" rule as its cells.
        /// </summary>
        private void gvGALDATRA_ReceivedAndGivenChecksDetails_CustomDrawColumnHeader(object sender, DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgs e)
        {
            if (e.Column == null) return;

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

        private void gvGALDATRA_ReceivedAndGivenChecksDetails_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            string[] fields = new[] { "Fark (gün)" };
            if (fields.Contains((e.Item as DevExpress.XtraGrid.GridSummaryItem).FieldName))
            {
            }
        }

        /// <summary>
        /// Computes the percent footer added to the DONEM and BAKIYE columns: the column's sum as a
        /// share of its side's total cheque amount. The side is chosen by "ALINAN" or "VERILEN" in
        /// the field name, and the result is left empty when either sum is missing or the total is
        /// zero.
        /// </summary>
        private void gvGALDATRA_ReceivedAndGivenChecks_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            if ((e.Item as DevExpress.XtraGrid.GridSummaryItem).FieldName.Contains("DONEM") || (e.Item as DevExpress.XtraGrid.GridSummaryItem).FieldName.Contains("BAKIYE"))
            {
                // Marking the total ready at once tells the grid no per-row pass is needed; the
                // value is built only from existing sums.
                e.TotalValueReady = true;
                double? value = null;
                // Summary[0] is the sum added before the custom item, so changing the order in
                // which summaries are added would break this read.
                object T1Value = ((DevExpress.XtraGrid.GridSummaryItem)view.Columns[(e.Item as DevExpress.XtraGrid.GridSummaryItem).FieldName].Summary[0]).SummaryValue;
                object T2Value;
                if ((e.Item as DevExpress.XtraGrid.GridSummaryItem).FieldName.Contains("ALINAN"))
                {
                    T2Value = ((DevExpress.XtraGrid.GridSummaryItem)view.Columns["Toplam Çek TL Tutar (Alınan)"].Summary[0]).SummaryValue;
                    if (T1Value != DBNull.Value && T2Value != DBNull.Value)
                    {
                        if (T1Value != null && T2Value != null)
                        {
                            if(Convert.ToDouble(T2Value) != 0)
                            {
                                // For example, a received period sum of 1,500 against a received
                                // total of 6,000 gives 25, shown as "25.00%".
                                value = Convert.ToDouble(T1Value) / Convert.ToDouble(T2Value) * 100;
                            }
                        }
                    }
                }
                else if ((e.Item as DevExpress.XtraGrid.GridSummaryItem).FieldName.Contains("VERILEN"))
                {
                    T2Value = ((DevExpress.XtraGrid.GridSummaryItem)view.Columns["Toplam Çek TL Tutar (Verilen)"].Summary[0]).SummaryValue;
                    if (T1Value != DBNull.Value && T2Value != DBNull.Value)
                    {
                        if (T1Value != null && T2Value != null)
                        {
                            if (Convert.ToDouble(T2Value) != 0)
                            {
                                value = Convert.ToDouble(T1Value) / Convert.ToDouble(T2Value) * 100;
                            }
                        }
                    }
                }
                // A zero share becomes null, so the footer cell stays blank instead of showing
                // "0.00%".
                if (value == 0) value = null;
                e.TotalValue = value;
            }
        }

        /// <summary>
        /// F1 with no modifier keys opens the help form for this form's Name and waits for it to
        /// close; the key is then still passed on to the base handling.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (ModifierKeys == Keys.None && keyData == (Keys.F1))
            {
                Form frm = new Forms.Help(this.Name);
                frm.ShowDialog();
            }
            return base.ProcessDialogKey(keyData);
        }
    }
}
