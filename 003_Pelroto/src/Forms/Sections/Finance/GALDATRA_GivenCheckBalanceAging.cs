/*
 * Builds a given-check aging report per current account, in weekly or monthly buckets, and keeps
 * three grids in step on one form. The filter button fetches a DataSet through dbt and works out a
 * share and a risk value for each summary row. It captions the period columns from today's date
 * and then binds the summary, detail and check-card-movement grids. After that, focus changes
 * drive the view: a summary row filters the detail grid by account code, and a detail row filters
 * the movement grid by card number and loads two check images from a network folder. The three
 * DataTable fields carry the last run's results between handlers, so the focus, menu and dialog
 * handlers only see data after a filter run.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Reflection;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.Media;
using System.Linq.Expressions;
using System.Drawing.Printing;
using System.Net.Mail;
using System.Net.Http;
using System.Data;
using System.Data.SqlClient;
using Microsoft.ApplicationBlocks.Data;
using Pelroto.Classes;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils;
using DevExpress.Utils.Menu;

namespace Pelroto.Forms.Sections.Finance
{
    /// <summary>
    /// Form for the aging report; all data comes from btnFilter_Click, and every other handler
    /// works on what that run left in the fields and grids.
    /// </summary>
    public class GALDATRA_GivenCheckBalanceAging : Pelroto.Classes.CustomXtraForm
    {
        #region Invisible Methods

        #region F1 Help
        /// <summary>
        /// F1 opens the Help dialog for this form's Name only when no modifier key is held, so
        /// Ctrl+F1, Shift+F1 and the like do not open it.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Ctrl Yoksa
            if (ModifierKeys == Keys.None)
            {
                if (keyData == Keys.F1)
                    new Help(this.Name).ShowDialog();
            }

            // The key is always passed to the base handler, including after the Help dialog has
            // closed, so normal dialog-key processing still runs.
            return base.ProcessDialogKey(keyData);
        }
        #endregion

        #endregion

        #region Objects

        // Objects
        DBTasks dbt = new DBTasks();
        UsefulFunctions uf = new UsefulFunctions();
        #endregion

        #region Variables

        /// <summary>
        /// Holds the whole result of the last report query; its first two tables are copied into
        /// dtMain and dtDetails.
        /// </summary>
        DataSet ds = new DataSet();
        /// <summary>
        /// Summary rows, later replaced by a sorted copy; it starts empty, so handlers that run
        /// before any filter see no rows.
        /// </summary>
        DataTable dtMain = new DataTable();
        /// <summary>
        /// Detail rows for the lower-left grid and the all-details dialog; a later result with
        /// fewer than two tables leaves the previous run's table in place.
        /// </summary>
        DataTable dtDetails = new DataTable();
        /// <summary>
        /// Check-card movements, reloaded on each filter run that returns summary rows and narrowed
        /// to one card through the grid's auto-filter row.
        /// </summary>
        DataTable dtCheckCardDetails = new DataTable();
        #endregion

        #region Constructor
        public GALDATRA_GivenCheckBalanceAging()
        {
            InitializeComponent();

            // Each account lookup gets the result of its own call to dbt.List_GetCurrentList(), so
            // the two lookups do not share one list object.
            glueCurrent1.Properties.DataSource = null;
            glueCurrent1.Properties.DataSource = dbt.List_GetCurrentList();
            uf.PrepareGridLookUpEdit(glueCurrent1, "Cari Hesap Kodu", "Cari Hesap Kodu");

            glueCurrent2.Properties.DataSource = null;
            glueCurrent2.Properties.DataSource = dbt.List_GetCurrentList();
            uf.PrepareGridLookUpEdit(glueCurrent2, "Cari Hesap Kodu", "Cari Hesap Kodu");

            // The due date defaults to yesterday; btnFilter_Click sends it on as year/month/day
            // with slashes.
            deExpiryDate.EditValue = DateTime.Now.AddDays(-1);

            // Builds the two-row report-type list in code; the texts "Haftalık" and "Aylık" must
            // match the literals that btnFilter_Click compares against, or neither caption branch
            // runs.
            DataTable dtTYPE = new DataTable();
            dtTYPE.Columns.Add("Kod");

            DataRowCollection rowCollectionTYPE = dtTYPE.Rows;
            DataRow dtRowTYPE = dtTYPE.NewRow();
            object[] rowValuesTYPE = { "Haftalık" };
            dtRowTYPE.ItemArray = rowValuesTYPE;
            rowCollectionTYPE.Add(rowValuesTYPE);

            DataRowCollection rowCollectionTYPE2 = dtTYPE.Rows;
            DataRow dtRowTYPE2 = dtTYPE.NewRow();
            object[] rowValuesTYPE2 = { "Aylık" };
            dtRowTYPE2.ItemArray = rowValuesTYPE2;
            rowCollectionTYPE2.Add(rowValuesTYPE2);

            glueReportType.Properties.DataSource = null;
            glueReportType.Properties.DataSource = dtTYPE;
            uf.PrepareGridLookUpEdit(glueReportType, "Kod", "Kod");

            // Monthly is preselected, so the missing-type message appears only if the user clears
            // the field.
            glueReportType.EditValue = "Aylık";
        }
        #endregion

        #region btnFilter_Click
        /// <summary>
        /// Runs the report: it checks the type, queries through dbt, adjusts the summary table,
        /// captions and formats three grids, and then forces a focus change so the detail and card
        /// grids follow the first summary row.
        /// </summary>
        private void btnFilter_Click(object sender, EventArgs e)
        {
            string ItemType = "";
            string ItemCode1 = "";
            string ItemCode2 = "";
            string ExpiryDate = "";

            if (glueReportType.EditValue != null)
                ItemType = Convert.ToString(glueReportType.EditValue).ToString();

            // The method returns before the overlay is shown, so a missing type never leaves an
            // overlay open.
            if (string.IsNullOrWhiteSpace(ItemType))
            {
                XtraMessageBox.Show("Rapor Türü Seçin.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // The overlay is closed in the finally block at the end of this method, on every path.
            IOverlaySplashScreenHandle overlayHandle = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions() { BackColor = Color.Black });
            try
            {

            // Captured once, so every period caption below comes from the same instant, even if
            // the run crosses midnight.
            DateTime date = DateTime.Now;

            if (glueCurrent1.EditValue != null)
                ItemCode1 = Convert.ToString(glueCurrent1.EditValue).ToString();
            if (glueCurrent2.EditValue != null)
                ItemCode2 = Convert.ToString(glueCurrent2.EditValue).ToString();
            if (deExpiryDate.EditValue != null)
                ExpiryDate = Convert.ToDateTime(deExpiryDate.EditValue).ToString("yyyy-MM-dd").Replace("-", "/");

            // An empty second account code is sent as "ZZZ", while an empty first code stays an
            // empty string.
            if (ItemCode2 == "")
                ItemCode2 = "ZZZ";

            ds = dbt.Finance_GALDATRA_GivenCheckBalanceAging(ItemCode1, ItemCode2, ExpiryDate, ItemType);

            // A result with no tables leaves dtMain and dtDetails unchanged, so the grids show the
            // previous run's data again.
            if (ds.Tables.Count > 0)
                dtMain = ds.Tables[0];
            if (ds.Tables.Count > 1)
                dtDetails = ds.Tables[1];

            // Columns from the query may be read-only or may refuse nulls; both limits are removed
            // so that the "(%)" and "Toplam Risk" cells can be written below.
            foreach (DataColumn dc in dtMain.Columns)
            {
                dc.AllowDBNull = true;
                dc.ReadOnly = false;
            }

            if (dtMain.Rows.Count > 0)
            {
                // The grand total of check amounts is the denominator for every row's share. For
                // example, two rows of 200 and 800 give a total of 1000 and shares of 20 and 80.
                double toplamCekTLTutar = dtMain.AsEnumerable().Sum(row => row.Field<double>("Toplam Çek TL Tutar"));

                foreach (DataRow dr in dtMain.Rows)
                {
                    double tempCHBakiye = 0;
                    double tempCekToplam = Convert.ToDouble(dr["Toplam Çek TL Tutar"]);

                    dr["(%)"] = Convert.ToDouble(dr["Toplam Çek TL Tutar"]) / toplamCekTLTutar * 100;

                    if (dr["C/H Alacak Bakiye"] != DBNull.Value)
                        tempCHBakiye = Convert.ToDouble(dr["C/H Alacak Bakiye"]);

                    // Toplam Risk is written only when the credit balance plus the check total is
                    // positive. For example, -500 and 300 give -200, so the cell keeps whatever
                    // value came from the query.
                    if (tempCHBakiye + tempCekToplam > 0)
                    {
                        dr["Toplam Risk"] = tempCHBakiye + tempCekToplam;
                    }
                }
            }

            // Rows are sorted by share, largest first; CopyToDataTable returns a new table, so
            // after this step dtMain no longer refers to ds.Tables[0].
            if (dtMain.Rows.Count > 0)
                dtMain = dtMain.AsEnumerable()
                .OrderByDescending(x => x.Field<double>("(%)"))
                .CopyToDataTable();

            // The captions below need columns BAKIYE and DONEM0 through DONEM{Period} in the query
            // result; with 8 that is DONEM0 to DONEM8.
            int Period = 8; // Kaç Hafta/Ay Gösterilecek

            // Columns are cleared before rebinding, so the grid builds them from the new table and
            // drops the previous run's columns and captions.
            gcGALDATRA_GivenCheckBalanceAging.DataSource = null;
            gvGALDATRA_GivenCheckBalanceAging.Columns.Clear();
            gcGALDATRA_GivenCheckBalanceAging.DataSource = dtMain;

            if (dtMain != null)
            {
                if (dtMain.Rows.Count > 0)
                {
                    // Only these two exact texts set captions; any other type leaves the query's
                    // own column names as headers.
                    if (ItemType == "Haftalık")
                    {
                        // In weekly mode BAKIYE spans from January 1 of the current year to
                        // yesterday, DONEM0 covers today to today+6, and each later DONEMi covers
                        // days 7i to 7i+6 from today.
                        gvGALDATRA_GivenCheckBalanceAging.Columns["BAKIYE"].Caption = "-1. Hafta [" + new DateTime(date.Year, 1, 1).ToString("dd-MM-yyyy") + " - " + date.AddDays(-1).ToString("dd-MM-yyyy") + "]";

                        gvGALDATRA_GivenCheckBalanceAging.Columns["DONEM0"].Caption = "Başlangıç [" + date.ToString("dd-MM-yyyy") + " - " + date.AddDays(6).ToString("dd-MM-yyyy") + "]";

                        int i = 1;
                        // For example, i = 3 gives today+21 to today+27; the loop ends at i = 7,
                        // whose range is today+49 to today+55.
                        for (i = 1; i < Period; i++)
                            gvGALDATRA_GivenCheckBalanceAging.Columns["DONEM" + i.ToString()].Caption = "+" + i.ToString() + ". Hafta [" + date.AddDays(i * 7).ToString("dd-MM-yyyy") + " - " + date.AddDays((i * 7) + 6).ToString("dd-MM-yyyy") + "]";

                        // The last bucket has no end: DONEM8 starts at today+56 and its caption
                        // ends in ∞.
                        gvGALDATRA_GivenCheckBalanceAging.Columns["DONEM" + Period.ToString()].Caption = "+" + Period.ToString() + ". Hafta [" + date.AddDays(Period * 7).ToString("dd-MM-yyyy") + " - ∞]";
                    }

                    if (ItemType == "Aylık")
                    {
                        gvGALDATRA_GivenCheckBalanceAging.Columns["BAKIYE"].Caption = "Geçmiş Bakiye";

                        // In monthly mode DONEM0 runs from today to the last day of this month,
                        // found with DaysInMonth; month names always use the tr-TR culture,
                        // whatever the machine's setting.
                        gvGALDATRA_GivenCheckBalanceAging.Columns["DONEM0"].Caption = date.Year.ToString() + " - " + date.ToString("MMMM", new System.Globalization.CultureInfo("tr-TR")) + "\n[" + date.ToString("dd-MM-yyyy") + " - " + new DateTime(date.Year, date.Month, DateTime.DaysInMonth(date.Year, date.Month)).ToString("dd-MM-yyyy") + "]";

                        // DONEM1 to DONEM7 show only the year and month name from AddMonths(i), so
                        // clamping the day to the end of a shorter month has no effect on the
                        // caption.
                        for (int i = 1; i < Period; i++)
                            gvGALDATRA_GivenCheckBalanceAging.Columns["DONEM" + i.ToString()].Caption = date.AddMonths(i).Year.ToString() + " - " + date.AddMonths(i).ToString("MMMM", new System.Globalization.CultureInfo("tr-TR"));

                        // DONEM8 covers everything after the seventh following month.
                        gvGALDATRA_GivenCheckBalanceAging.Columns["DONEM" + Period.ToString()].Caption = "Sonrası";
                    }

                    uf.PrepareGrid(Login.CurrentUser, gcGALDATRA_GivenCheckBalanceAging);

                    // Çek Kart Detaylarını Formu Oluştur
                    dtCheckCardDetails = dbt.Finance_GALDATRA_CheckTransactions("", "ZZZ", "", "ZZZ");

                    // The card-movement call just above passes "" and "ZZZ" for both argument
                    // pairs and runs once per filter; later focus changes only filter its table
                    // and do not call it again.
                    foreach (DataColumn dc in dtCheckCardDetails.Columns)
                        dc.ReadOnly = false;

                    // In every double column, zero amounts become DBNull so those cells show empty
                    // instead of 0,00; cells that are already DBNull are skipped.
                    foreach (DataColumn dc in dtCheckCardDetails.Columns)
                    {
                        dc.ReadOnly = false;

                        // For every DataRow in the DataTable check if value is "0"
                        if (dc.DataType == typeof(double))
                        {
                            foreach (DataRow row in dtCheckCardDetails.Rows)
                            {
                                if (row[dc.ColumnName] != DBNull.Value)
                                {
                                    // The comparison is exact, so a tiny non-zero value such as
                                    // 0.001 stays in the cell and still shows as 0,00 under the n2
                                    // format.
                                    if (Convert.ToDouble(row[dc.ColumnName]) == 0)
                                    {
                                        row[dc.ColumnName] = DBNull.Value;
                                    }
                                }
                            }
                        }
                    }

                    gcGALDATRA_GivenCheckBalanceAgingCheckCardDetails.DataSource = null;
                    gvGALDATRA_GivenCheckBalanceAgingCheckCardDetails.Columns.Clear();
                    gcGALDATRA_GivenCheckBalanceAgingCheckCardDetails.DataSource = dtCheckCardDetails;

                    // The column lookups below need the bound table to have produced columns.
                    if (gvGALDATRA_GivenCheckBalanceAgingCheckCardDetails.Columns.Count > 0)
                    {
                        // Modül Kodu is hidden but stays bound, because the card popup menu reads
                        // it to open the document.
                        gvGALDATRA_GivenCheckBalanceAgingCheckCardDetails.Columns["Modül Kodu"].Visible = false;

                        for (int i = 0; i < gvGALDATRA_GivenCheckBalanceAgingCheckCardDetails.Columns.Count; i++)
                        {
                            if (gvGALDATRA_GivenCheckBalanceAgingCheckCardDetails.Columns[i].ColumnType == typeof(double))
                            {
                                uf.NumericColumn(gvGALDATRA_GivenCheckBalanceAgingCheckCardDetails, gvGALDATRA_GivenCheckBalanceAgingCheckCardDetails.Columns[i].FieldName, "{0:n2}");
                                uf.NumericColumnSummary(gvGALDATRA_GivenCheckBalanceAgingCheckCardDetails, gvGALDATRA_GivenCheckBalanceAgingCheckCardDetails.Columns[i].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                            }
                        }
                    }

                    uf.PrepareGrid(Login.CurrentUser, gcGALDATRA_GivenCheckBalanceAgingCheckCardDetails);

                    // Equals makes the card-number filter an exact match, so card 12 does not also
                    // show cards 120 or 1234.
                    gvGALDATRA_GivenCheckBalanceAgingCheckCardDetails.Columns["Çek Kart No"].OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Equals;

                    // The auto-filter row and the filter panel stay hidden; the filter is set only
                    // from code, through the AutoFilterRowHandle cell.
                    gvGALDATRA_GivenCheckBalanceAgingCheckCardDetails.OptionsView.ShowAutoFilterRow = false;
                    gvGALDATRA_GivenCheckBalanceAgingCheckCardDetails.OptionsView.ShowFooter = false;
                    gvGALDATRA_GivenCheckBalanceAgingCheckCardDetails.ViewCaption = "";
                    gvGALDATRA_GivenCheckBalanceAgingCheckCardDetails.OptionsView.ShowViewCaption = false;
                    gvGALDATRA_GivenCheckBalanceAgingCheckCardDetails.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
                    // A single space is used as the card filter until a detail row supplies a real
                    // card number; both focus handlers write this same value back before setting a
                    // new card.
                    gvGALDATRA_GivenCheckBalanceAgingCheckCardDetails.SetRowCellValue(GridControl.AutoFilterRowHandle, "Çek Kart No", " ");

                    // Focusing row 0 here runs the summary FocusedRowChanged handler while the
                    // detail grid may still hold the previous run's table; the focus reset after
                    // the detail grid is rebound runs it again on the new data.
                    if (gvGALDATRA_GivenCheckBalanceAging.DataRowCount > 0)
                        gvGALDATRA_GivenCheckBalanceAging.FocusedRowHandle = 0;

                    // The footer is turned on so that the sum and percentage summary items added
                    // below are visible.
                    gvGALDATRA_GivenCheckBalanceAging.OptionsView.ShowFooter = true;
                    if (gvGALDATRA_GivenCheckBalanceAging.DataRowCount > 0)
                    {
                        foreach (DevExpress.XtraGrid.Columns.GridColumn col in gvGALDATRA_GivenCheckBalanceAging.Columns)
                        {
                            // Every numeric column gets n2 formatting; columns whose field name
                            // contains "%" get a percent format and no sum footer.
                            if (col.ColumnType == typeof(double) || col.ColumnType == typeof(decimal) || col.ColumnType == typeof(int))
                            {
                                if (col.FieldName.Contains("%"))
                                {
                                    uf.NumericColumn(gvGALDATRA_GivenCheckBalanceAging, col.FieldName, "{0:n2}%");
                                }
                                else
                                {
                                    // The fixed width of 85 is applied only to numeric columns
                                    // that are not percentages.
                                    col.Width = 85;
                                    uf.NumericColumn(gvGALDATRA_GivenCheckBalanceAging, col.FieldName, "{0:n2}");
                                    uf.NumericColumnSummary(gvGALDATRA_GivenCheckBalanceAging, col.FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                                }

                                // Period and BAKIYE columns get a second, custom footer item,
                                // which gvGALDATRA_GivenCheckBalanceAging_CustomSummaryCalculate
                                // fills by reading the column's first summary item as its total.
                                if (col.FieldName.Contains("DONEM") || col.FieldName.Contains("BAKIYE"))
                                {
                                    col.Summary.Add(DevExpress.Data.SummaryItemType.Custom, col.FieldName, "{0:n2}%");
                                }
                            }
                        }
                    }
                }
            }

            // GroupSummary is cleared as well, because the loop below adds one group item per
            // numeric column and repeated runs would otherwise stack them.
            gcGALDATRA_GivenCheckBalanceAgingDetails.DataSource = null;
            gvGALDATRA_GivenCheckBalanceAgingDetails.Columns.Clear();
            gvGALDATRA_GivenCheckBalanceAgingDetails.GroupSummary.Clear();
            gcGALDATRA_GivenCheckBalanceAgingDetails.DataSource = dtDetails;

            if (dtDetails != null)
            {
                if (dtDetails.Rows.Count > 0)
                {
                    foreach (DevExpress.XtraGrid.Columns.GridColumn col in gvGALDATRA_GivenCheckBalanceAgingDetails.Columns)
                    {
                        if (col.ColumnType == typeof(double) || col.ColumnType == typeof(decimal) || col.ColumnType == typeof(int))
                        {
                            uf.NumericColumn(gvGALDATRA_GivenCheckBalanceAgingDetails, col.FieldName, "{0:n2}");
                            uf.NumericColumnSummary(gvGALDATRA_GivenCheckBalanceAgingDetails, col.FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);

                            // Despite its name, each item is a Sum shown in the group footer under
                            // its own column.
                            GridGroupSummaryItem gSummaryItemCount = new GridGroupSummaryItem();
                            gSummaryItemCount.FieldName = col.FieldName;
                            gSummaryItemCount.ShowInGroupColumnFooter = col;
                            gSummaryItemCount.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                            gSummaryItemCount.DisplayFormat = "{0:n2}";
                            gvGALDATRA_GivenCheckBalanceAgingDetails.GroupSummary.Add(gSummaryItemCount);
                        }
                    }

                    // Equals gives an exact account-code match when the summary grid's focus
                    // writes a code into the auto-filter row.
                    gvGALDATRA_GivenCheckBalanceAgingDetails.Columns["Cari Hesap Kodu"].OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Equals;

                    // These four columns are hidden but stay bound; Cari Hesap Kodu still serves
                    // as the filter field and as the source for the popup menu.
                    gvGALDATRA_GivenCheckBalanceAgingDetails.Columns["Cari Hesap Kodu"].Visible = false;
                    gvGALDATRA_GivenCheckBalanceAgingDetails.Columns["Cari Hesap Adı"].Visible = false;
                    gvGALDATRA_GivenCheckBalanceAgingDetails.Columns["Dönem"].Visible = false;
                    gvGALDATRA_GivenCheckBalanceAgingDetails.Columns["Portföy"].Visible = false;

                    uf.PrepareGrid(Login.CurrentUser, gcGALDATRA_GivenCheckBalanceAgingDetails);

                    // Expanding groups matters only when the view is grouped; group rows are drawn
                    // in red and group footers in bold.
                    gvGALDATRA_GivenCheckBalanceAgingDetails.ExpandAllGroups();
                    gvGALDATRA_GivenCheckBalanceAgingDetails.Appearance.GroupFooter.Font = new Font("Tahoma", 8f, FontStyle.Bold);
                    gvGALDATRA_GivenCheckBalanceAgingDetails.Appearance.GroupRow.ForeColor = Color.Red;

                    // Fark (gün) is reformatted with no decimals after the general n2 pass above,
                    // and its summary is switched to Custom.
                    uf.NumericColumn(gvGALDATRA_GivenCheckBalanceAgingDetails, "Fark (gün)", "{0:n0}");
                    // The "Fark (gün)" footer is computed in
                    // gvGALDATRA_GivenCheckBalanceAgingDetails_CustomSummaryCalculate as an
                    // amount-weighted average.
                    uf.NumericColumnSummary(gvGALDATRA_GivenCheckBalanceAgingDetails, "Fark (gün)", "Ort : {0:n0}", DevExpress.Data.SummaryItemType.Custom);

                    if (gvGALDATRA_GivenCheckBalanceAgingDetails.DataRowCount > 0)
                        gvGALDATRA_GivenCheckBalanceAgingDetails.FocusedRowHandle = 0;

                    gvGALDATRA_GivenCheckBalanceAgingDetails.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
                }

                // Moving focus to the auto-filter row and then back to row 0 makes the focus
                // actually change, so the summary FocusedRowChanged handler runs against the newly
                // bound detail grid even when row 0 was already focused.
                gvGALDATRA_GivenCheckBalanceAging.FocusedRowHandle = GridControl.AutoFilterRowHandle;

                if (gvGALDATRA_GivenCheckBalanceAging.DataRowCount > 0)
                    gvGALDATRA_GivenCheckBalanceAging.FocusedRowHandle = 0;
            }

            }
            finally
            {
                SplashScreenManager.CloseOverlayForm(overlayHandle);
            }
        }
        #endregion

        #region gvGALDATRA_GivenCheckBalanceAging_FocusedRowChanged
        /// <summary>
        /// Shows one account's context: it clears the labels, images and both filters, and for a
        /// data row it filters the detail grid to that row's account code, fills the four balance
        /// labels and prepares the first detail row's check card.
        /// </summary>
        private void gvGALDATRA_GivenCheckBalanceAging_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            lblTotalRisk.Text = "";
            lblCheckBalance.Text = "";
            lblCurrentDebtBalance.Text = "";
            lblCurrentReceiveBalance.Text = "";
            peCheck1.Image = null;
            peCheck2.Image = null;
            // Resetting everything first means that a negative handle, such as the auto-filter
            // row, leaves all of it blank.
            gvGALDATRA_GivenCheckBalanceAgingCheckCardDetails.SetRowCellValue(GridControl.AutoFilterRowHandle, "Çek Kart No", " ");
            gvGALDATRA_GivenCheckBalanceAgingCheckCardDetails.ViewCaption = "";
            gvGALDATRA_GivenCheckBalanceAgingCheckCardDetails.OptionsView.ShowViewCaption = false;
            gvGALDATRA_GivenCheckBalanceAgingDetails.SetRowCellValue(GridControl.AutoFilterRowHandle, "Cari Hesap Kodu", " ");

            GridView View = sender as GridView;

            // Negative handles belong to the auto-filter row and to group rows, so only data rows
            // reach this block.
            if (e.FocusedRowHandle > -1)
            {
                // Trim strips padding from the code before it becomes an exact filter value; a
                // DBNull code turns into an empty string here.
                gvGALDATRA_GivenCheckBalanceAgingDetails.SetRowCellValue(GridControl.AutoFilterRowHandle, "Cari Hesap Kodu", View.GetRowCellValue(e.FocusedRowHandle, "Cari Hesap Kodu").ToString().Trim());

                // Focus moves to the first filtered detail row, and the card and images below come
                // from that row.
                if (gvGALDATRA_GivenCheckBalanceAgingDetails.DataRowCount > 0)
                    gvGALDATRA_GivenCheckBalanceAgingDetails.FocusedRowHandle = 0;

                // Each label is filled only for a non-null value, so an account with no debit
                // balance shows an empty label rather than 0,00 TL.
                if (View.GetRowCellValue(e.FocusedRowHandle, "C/H Borç Bakiye") != DBNull.Value)
                    lblCurrentDebtBalance.Text = string.Format("{0:n2} TL", Convert.ToDouble(View.GetRowCellValue(e.FocusedRowHandle, "C/H Borç Bakiye")));

                if (View.GetRowCellValue(e.FocusedRowHandle, "C/H Alacak Bakiye") != DBNull.Value)
                    lblCurrentReceiveBalance.Text = string.Format("{0:n2} TL", Convert.ToDouble(View.GetRowCellValue(e.FocusedRowHandle, "C/H Alacak Bakiye")));

                if (View.GetRowCellValue(e.FocusedRowHandle, "Toplam Çek TL Tutar") != DBNull.Value)
                    lblCheckBalance.Text = string.Format("{0:n2} TL", Convert.ToDouble(View.GetRowCellValue(e.FocusedRowHandle, "Toplam Çek TL Tutar")));

                if (View.GetRowCellValue(e.FocusedRowHandle, "Toplam Risk") != DBNull.Value)
                    lblTotalRisk.Text = string.Format("{0:n2} TL", Convert.ToDouble(View.GetRowCellValue(e.FocusedRowHandle, "Toplam Risk")));

                #region ÇEK KART OKUMAYA HAZIRLA

                // This repeats the detail grid's card lookup, which covers the case where setting
                // the detail focus to 0 does not raise that grid's FocusedRowChanged handler.
                if (gvGALDATRA_GivenCheckBalanceAgingDetails.FocusedRowHandle > -1)
                {
                    string CheckCard = "";

                    if (gvGALDATRA_GivenCheckBalanceAgingDetails.GetRowCellValue(gvGALDATRA_GivenCheckBalanceAgingDetails.FocusedRowHandle, "Çek Kart No") != DBNull.Value)
                        CheckCard = gvGALDATRA_GivenCheckBalanceAgingDetails.GetRowCellValue(gvGALDATRA_GivenCheckBalanceAgingDetails.FocusedRowHandle, "Çek Kart No").ToString();

                    if (!string.IsNullOrWhiteSpace(CheckCard))
                    {
                        gvGALDATRA_GivenCheckBalanceAgingCheckCardDetails.ViewCaption = CheckCard + " Numaralı Çek Kartı Hareketleri";
                        gvGALDATRA_GivenCheckBalanceAgingCheckCardDetails.OptionsView.ShowViewCaption = true;

                        gvGALDATRA_GivenCheckBalanceAgingCheckCardDetails.SetRowCellValue(GridControl.AutoFilterRowHandle, "Çek Kart No", CheckCard);

                        // Images are looked up as the card number plus -1.jpg and -2.jpg in a
                        // fixed network folder; a missing file leaves that picture empty.
                        if (File.Exists(@"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + CheckCard + "-1.jpg"))
                        {
                            // A Bitmap loaded from a file keeps the file locked until it is
                            // disposed; copying it into a new Bitmap and disposing the original
                            // frees the file while the copy stays on screen.
                            using (Bitmap bmp1 = new Bitmap(@"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + CheckCard + "-1.jpg"))
                            {
                                this.peCheck1.Image = new Bitmap(bmp1);
                            }
                        }

                        if (File.Exists(@"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + CheckCard + "-2.jpg"))
                        {
                            using (Bitmap bmp1 = new Bitmap(@"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + CheckCard + "-2.jpg"))
                            {
                                this.peCheck2.Image = new Bitmap(bmp1);
                            }
                        }
                    }
                }
                #endregion
            }
        }
        #endregion

        #region gvGALDATRA_GivenCheckBalanceAging_PopupMenuShowing
        /// <summary>
        /// Context menu for summary rows; the account code is read once when the menu opens and
        /// captured by each item's lambda.
        /// </summary>
        private void gvGALDATRA_GivenCheckBalanceAging_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;

            if (e.HitInfo.InRow)
            {
                if (e.MenuType == GridMenuType.Row)
                {
                    // Items are added only for a right-click on a row with a focused data row;
                    // header or empty-area clicks add nothing.
                    if (view.FocusedRowHandle > -1)
                    {
                        string Current = view.GetRowCellValue(view.FocusedRowHandle, "Cari Hesap Kodu").ToString();

                        e.Menu.Items.Add(new DXMenuItem("Cari Ekstre", (subsender, sube) => uf.GALDATRA_CurrentExtract(subsender, sube, Current, false)));
                        // "Cari Hesap Kartı" passes the view and the field name rather than the
                        // captured code; the executable path is built from the company's ERP
                        // ApplicationPath.
                        e.Menu.Items.Add(new DXMenuItem("Cari Hesap Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Cari Hesap Kodu", "CARI00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DXMenuItem("Kontakt Kartları", (subsender, sube) => uf.GALDATRA_ContactCards(subsender, sube, Current, Current, null, null)));
                        e.Menu.Items.Add(new DXMenuItem("Satış Hareketleri", (subsender, sube) => uf.GALDATRA_SalesTransactions(subsender, sube, Current, "")));
                        e.Menu.Items.Add(new DXMenuItem("Satınalma Hareketleri", (subsender, sube) => uf.GALDATRA_PurchaseTransactions(subsender, sube, Current, "")));
                        e.Menu.Items.Add(new DXMenuItem("Cari Özet", (subsender, sube) => uf.GALDATRA_CurrentBalanceSummary(subsender, sube, Current)));
                        e.Menu.Items.Add(new DXMenuItem("Önceki Yıl Cari Hesap Ekstresi", (subsender, sube) => uf.GALDATRA_CurrentExtract(subsender, sube, Current, true)));
                        e.Menu.Items.Add(new DXMenuItem("Mutabakat Maili Gönder", (subsender, sube) => uf.GALDATRA_SendConsensus(subsender, sube, Current)));
                    }
                }
            }
        }
        #endregion

        #region gvGALDATRA_GivenCheckBalanceAgingDetails_PopupMenuShowing
        /// <summary>
        /// Offers the same menu as the summary grid plus two entries for the detail row's document
        /// and check card.
        /// </summary>
        private void gvGALDATRA_GivenCheckBalanceAgingDetails_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;

            if (e.HitInfo.InRow)
            {
                if (e.MenuType == GridMenuType.Row)
                {
                    if (view.FocusedRowHandle > -1)
                    {
                        string Current = view.GetRowCellValue(view.FocusedRowHandle, "Cari Hesap Kodu").ToString();

                        e.Menu.Items.Add(new DXMenuItem("Cari Ekstre", (subsender, sube) => uf.GALDATRA_CurrentExtract(subsender, sube, Current, false)));
                        e.Menu.Items.Add(new DXMenuItem("Cari Hesap Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Cari Hesap Kodu", "CARI00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
                        // Modül Kodu is read inside the lambda, so the value comes from whichever
                        // row is focused at click time, not when the menu opened.
                        e.Menu.Items.Add(new DXMenuItem("Belgeyi Aç", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Belge No", view.GetRowCellValue(view.FocusedRowHandle, "Modül Kodu").ToString(), Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DXMenuItem("Çek Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Çek Kart No", "CKSN02", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DXMenuItem("Kontakt Kartları", (subsender, sube) => uf.GALDATRA_ContactCards(subsender, sube, Current, Current, null, null)));
                        e.Menu.Items.Add(new DXMenuItem("Satış Hareketleri", (subsender, sube) => uf.GALDATRA_SalesTransactions(subsender, sube, Current, "")));
                        e.Menu.Items.Add(new DXMenuItem("Satınalma Hareketleri", (subsender, sube) => uf.GALDATRA_PurchaseTransactions(subsender, sube, Current, "")));
                        e.Menu.Items.Add(new DXMenuItem("Cari Özet", (subsender, sube) => uf.GALDATRA_CurrentBalanceSummary(subsender, sube, Current)));
                        e.Menu.Items.Add(new DXMenuItem("Önceki Yıl Cari Hesap Ekstresi", (subsender, sube) => uf.GALDATRA_CurrentExtract(subsender, sube, Current, true)));
                        e.Menu.Items.Add(new DXMenuItem("Mutabakat Maili Gönder", (subsender, sube) => uf.GALDATRA_SendConsensus(subsender, sube, Current)));
                    }
                }
            }
        }
        #endregion

        #region btnAllDetails_Click
        /// <summary>
        /// Opens the all-details dialog modally with dtDetails as it stands; before any filter run
        /// that is the empty table created with the form.
        /// </summary>
        private void btnAllDetails_Click(object sender, EventArgs e)
        {
            new FormsGALDATRA_GivenCheckBalanceAging.GALDATRA_GivenCheckBalanceAging_AllDetails(dtDetails).ShowDialog();
        }
        #endregion

        #region gvGALDATRA_GivenCheckBalanceAgingDetails_FocusedRowChanged
        /// <summary>
        /// Shows the focused detail row's check card: it clears the card filter, the caption and
        /// both images, and for a non-blank card number it filters the movement grid to that card
        /// and loads its two images.
        /// </summary>
        private void gvGALDATRA_GivenCheckBalanceAgingDetails_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            gvGALDATRA_GivenCheckBalanceAgingCheckCardDetails.SetRowCellValue(GridControl.AutoFilterRowHandle, "Çek Kart No", " ");
            gvGALDATRA_GivenCheckBalanceAgingCheckCardDetails.ViewCaption = "";
            gvGALDATRA_GivenCheckBalanceAgingCheckCardDetails.OptionsView.ShowViewCaption = false;
            peCheck1.Image = null;
            peCheck2.Image = null;

            GridView View = sender as GridView;

            if (e.FocusedRowHandle > -1)
            {
                #region ÇEK KART OKUMAYA HAZIRLA

                string CheckCard = "";

                if (View.GetRowCellValue(e.FocusedRowHandle, "Çek Kart No") != DBNull.Value)
                    CheckCard = View.GetRowCellValue(e.FocusedRowHandle, "Çek Kart No").ToString();

                // A blank or whitespace card number is treated as no card, so the movement grid
                // keeps the single-space filter and the caption stays hidden.
                if (!string.IsNullOrWhiteSpace(CheckCard))
                {
                    gvGALDATRA_GivenCheckBalanceAgingCheckCardDetails.ViewCaption = CheckCard + " Numaralı Çek Kartı Hareketleri";
                    gvGALDATRA_GivenCheckBalanceAgingCheckCardDetails.OptionsView.ShowViewCaption = true;

                    gvGALDATRA_GivenCheckBalanceAgingCheckCardDetails.SetRowCellValue(GridControl.AutoFilterRowHandle, "Çek Kart No", CheckCard);

                    if (File.Exists(@"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + CheckCard + "-1.jpg"))
                    {
                        using (Bitmap bmp1 = new Bitmap(@"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + CheckCard + "-1.jpg"))
                        {
                            this.peCheck1.Image = new Bitmap(bmp1);
                        }
                    }

                    if (File.Exists(@"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + CheckCard + "-2.jpg"))
                    {
                        using (Bitmap bmp1 = new Bitmap(@"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + CheckCard + "-2.jpg"))
                        {
                            this.peCheck2.Image = new Bitmap(bmp1);
                        }
                    }
                }
                #endregion
            }
        }
        #endregion

        #region peCheck1_MouseDoubleClick
        /// <summary>
        /// Opens the front image file in its associated program; nothing happens when the picture
        /// is empty.
        /// </summary>
        private void peCheck1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            PictureEdit pe = sender as PictureEdit;

            if (pe.Image == null)
                return;

            // The path is rebuilt from the detail grid's focused card number, not from the
            // displayed image; Process.Start on a file path opens it through the shell.
            string path = @"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + gvGALDATRA_GivenCheckBalanceAgingDetails.GetRowCellValue(gvGALDATRA_GivenCheckBalanceAgingDetails.FocusedRowHandle, "Çek Kart No").ToString() + "-1.jpg";

            if (File.Exists(path))
                Process.Start(path);
        }
        #endregion

        #region peCheck2_MouseDoubleClick
        /// <summary>
        /// Works the same way as peCheck1_MouseDoubleClick, but for the -2.jpg image.
        /// </summary>
        private void peCheck2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            PictureEdit pe = sender as PictureEdit;

            if (pe.Image == null)
                return;

            string path = @"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + gvGALDATRA_GivenCheckBalanceAgingDetails.GetRowCellValue(gvGALDATRA_GivenCheckBalanceAgingDetails.FocusedRowHandle, "Çek Kart No").ToString() + "-2.jpg";

            if (File.Exists(path))
                Process.Start(path);
        }
        #endregion

        #region gvGALDATRA_GivenCheckBalanceAgingCheckCardDetails_PopupMenuShowing
        /// <summary>
        /// Context menu for a movement row: "Belgeyi Aç" is always offered, and account actions are
        /// added for the giving or receiving side when the focused column belongs to one and that
        /// side's code is found in CARI00 under the query's conditions.
        /// </summary>
        private void gvGALDATRA_GivenCheckBalanceAgingCheckCardDetails_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;

            if (e.HitInfo.InRow)
            {
                if (e.MenuType == GridMenuType.Row)
                {
                    if (view.FocusedRowHandle > -1)
                    {
                        // Stock stays empty and is passed as-is to every action that takes a stock
                        // argument.
                        string Stock = "";

                        string Module = view.GetRowCellValue(view.FocusedRowHandle, "Modül Kodu").ToString();
                        string DocumentNo = view.GetRowCellValue(view.FocusedRowHandle, "Belge No").ToString();

                        e.Menu.Items.Add(new DXMenuItem("Belgeyi Aç", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Belge No", Module, Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));

                        // The focused column's field name picks the side: a name containing
                        // "Veren" uses Veren Hesap Kodu, otherwise a name containing "Alan" uses
                        // Alan Hesap Kodu. A name containing both counts as Veren, and any other
                        // column gets only "Belgeyi Aç".
                        if (view.FocusedColumn.FieldName.Contains("Veren"))
                        {
                            string Current = view.GetRowCellValue(view.FocusedRowHandle, "Veren Hesap Kodu").ToString();

                            // The ERP query runs every time the menu opens on such a column;
                            // single quotes in the code are doubled inside the SQL literal, and
                            // the account items appear only when at least one row comes back.
                            if (dbt.Run_RunSQLQueryERP("select * from CARI00 where KOD = '" + Current.Replace("'", "''") + "' and AP10 = 1 AND CODETYPE = 'D'", true).Rows.Count > 0)
                            {
                                e.Menu.Items.Add(new DXMenuItem("Cari Hesap Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, Current, "CARI00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
                                e.Menu.Items.Add(new DXMenuItem("Cari Ekstre", (subsender, sube) => uf.GALDATRA_CurrentExtract(subsender, sube, Current, false)));
                                e.Menu.Items.Add(new DXMenuItem("Satış Siparişleri", (subsender, sube) => uf.GALDATRA_SalesOrders(subsender, sube, Current, Stock)));
                                e.Menu.Items.Add(new DXMenuItem("Satınalma Siparişleri", (subsender, sube) => uf.GALDATRA_PurchaseOrders(subsender, sube, Current, Stock)));
                                e.Menu.Items.Add(new DXMenuItem("Kontakt Kartları", (subsender, sube) => uf.GALDATRA_ContactCards(subsender, sube, Current, Current, null, null)));
                                e.Menu.Items.Add(new DXMenuItem("Satış Hareketleri", (subsender, sube) => uf.GALDATRA_SalesTransactions(subsender, sube, Current, Stock)));
                                e.Menu.Items.Add(new DXMenuItem("Satınalma Hareketleri", (subsender, sube) => uf.GALDATRA_PurchaseTransactions(subsender, sube, Current, Stock)));
                                // Giriş Kontrol covers January 1 of the year in
                                // ERPConnectionInformations.Period up to now; Period must parse as
                                // an integer year, or Convert.ToInt32 throws when the item is
                                // clicked.
                                e.Menu.Items.Add(new DXMenuItem("Giriş Kontrol", (subsender, sube) => uf.GALDATRA_IncomingControl(subsender, sube, Current, Current, Stock, Stock, new DateTime(Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period), 1, 1), DateTime.Now, "")));
                                e.Menu.Items.Add(new DXMenuItem("Cari Özet", (subsender, sube) => uf.GALDATRA_CurrentBalanceSummary(subsender, sube, Current)));
                                e.Menu.Items.Add(new DXMenuItem("Önceki Yıl Cari Hesap Ekstresi", (subsender, sube) => uf.GALDATRA_CurrentExtract(subsender, sube, Current, true)));
                                e.Menu.Items.Add(new DXMenuItem("Mutabakat Maili Gönder", (subsender, sube) => uf.GALDATRA_SendConsensus(subsender, sube, Current)));
                            }
                        }
                        else if (view.FocusedColumn.FieldName.Contains("Alan"))
                        {
                            string Current = view.GetRowCellValue(view.FocusedRowHandle, "Alan Hesap Kodu").ToString();

                            if (dbt.Run_RunSQLQueryERP("select * from CARI00 where KOD = '" + Current.Replace("'", "''") + "' and AP10 = 1 AND CODETYPE = 'D'", true).Rows.Count > 0)
                            {
                                e.Menu.Items.Add(new DXMenuItem("Cari Hesap Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, Current, "CARI00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
                                e.Menu.Items.Add(new DXMenuItem("Cari Ekstre", (subsender, sube) => uf.GALDATRA_CurrentExtract(subsender, sube, Current, false)));
                                e.Menu.Items.Add(new DXMenuItem("Satış Siparişleri", (subsender, sube) => uf.GALDATRA_SalesOrders(subsender, sube, Current, Stock)));
                                e.Menu.Items.Add(new DXMenuItem("Satınalma Siparişleri", (subsender, sube) => uf.GALDATRA_PurchaseOrders(subsender, sube, Current, Stock)));
                                e.Menu.Items.Add(new DXMenuItem("Kontakt Kartları", (subsender, sube) => uf.GALDATRA_ContactCards(subsender, sube, Current, Current, null, null)));
                                e.Menu.Items.Add(new DXMenuItem("Satış Hareketleri", (subsender, sube) => uf.GALDATRA_SalesTransactions(subsender, sube, Current, Stock)));
                                e.Menu.Items.Add(new DXMenuItem("Satınalma Hareketleri", (subsender, sube) => uf.GALDATRA_PurchaseTransactions(subsender, sube, Current, Stock)));
                                e.Menu.Items.Add(new DXMenuItem("Giriş Kontrol", (subsender, sube) => uf.GALDATRA_IncomingControl(subsender, sube, Current, Current, Stock, Stock, new DateTime(Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period), 1, 1), DateTime.Now, "")));
                                e.Menu.Items.Add(new DXMenuItem("Cari Özet", (subsender, sube) => uf.GALDATRA_CurrentBalanceSummary(subsender, sube, Current)));
                                e.Menu.Items.Add(new DXMenuItem("Önceki Yıl Cari Hesap Ekstresi", (subsender, sube) => uf.GALDATRA_CurrentExtract(subsender, sube, Current, true)));
                                e.Menu.Items.Add(new DXMenuItem("Mutabakat Maili Gönder", (subsender, sube) => uf.GALDATRA_SendConsensus(subsender, sube, Current)));
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region gvGALDATRA_GivenCheckBalanceAging_ColumnFilterChanged
        /// <summary>
        /// Recomputes each visible row's share against the total of the rows that pass the new
        /// filter, so the visible shares again add up to about 100. For example, filtering down to
        /// rows of 200 and 300 turns their shares into 40 and 60.
        /// </summary>
        private void gvGALDATRA_GivenCheckBalanceAging_ColumnFilterChanged(object sender, EventArgs e)
        {
            GridView View = sender as GridView;

            DataTable dt = uf.GetDataTable(View);

            if (dt.Rows.Count > 0)
            {
                double toplamCekTLTutar = dt.AsEnumerable().Sum(row => row.Field<double>("Toplam Çek TL Tutar"));

                // Row handles 0 to DataRowCount-1 are the visible data rows in display order;
                // SetRowCellValue writes into the bound rows of dtMain.
                for (int i = 0; i < View.DataRowCount; i++)
                {
                    View.SetRowCellValue(i, "(%)", Convert.ToDouble(View.GetRowCellValue(i, "Toplam Çek TL Tutar")) / toplamCekTLTutar * 100);
                }
            }
        }
        #endregion

        #region gvGALDATRA_GivenCheckBalanceAgingDetails_CustomSummaryCalculate
        /// <summary>
        /// Fills the Custom footer of "Fark (gün)" with the TL Tutar-weighted average of that
        /// column over the table from uf.GetDataTable(View); other custom items pass through
        /// untouched.
        /// </summary>
        private void gvGALDATRA_GivenCheckBalanceAgingDetails_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            string[] Addition = { "Fark (gün)" };

            if (Addition.Contains((e.Item as GridSummaryItem).FieldName))
            {
                e.TotalValueReady = true;

                GridView View = sender as GridView;

                // The value stays 0 when the view has no rows or the TL Tutar total is zero, so
                // the footer then reads "Ort : 0".
                int countPaybackMonths = 0;

                if (View.DataRowCount > 0)
                {
                    // This local dtDetails hides the form field of the same name; only the local
                    // table is read here.
                    DataTable dtDetails = uf.GetDataTable(View);
                    double toplamCarpim = 0;
                    double toplamTLTutar = 0;

                    foreach (DataRow dr in dtDetails.Rows)
                    {
                        // A row adds to the numerator only when both values are present, but its
                        // TL Tutar adds to the denominator whenever that value is present.
                        if (dr["Fark (gün)"] != DBNull.Value && dr["TL Tutar"] != DBNull.Value)
                        {
                            toplamCarpim += Convert.ToDouble(dr["Fark (gün)"]) * Convert.ToDouble(dr["TL Tutar"]);
                        }

                        if (dr["TL Tutar"] != DBNull.Value)
                        {
                            toplamTLTutar += Convert.ToDouble(dr["TL Tutar"]);
                        }
                    }

                    if (toplamTLTutar != 0)
                    {
                        // For example, 10 days on 100 TL and 40 days on 300 TL give (1000 + 12000)
                        // / 400 = 32.5, which Convert.ToInt32 rounds half to even, to 32; 33.5
                        // would round to 34.
                        countPaybackMonths = Convert.ToInt32(toplamCarpim / toplamTLTutar);
                    }
                }

                e.TotalValue = countPaybackMonths;
                e.TotalValueReady = true;
            }
        }
        #endregion

        #region gvGALDATRA_GivenCheckBalanceAging_CustomSummaryCalculate
        /// <summary>
        /// Computes the percentage footers of DONEM and BAKIYE columns as the column's first
        /// summary value divided by the first summary value of Toplam Çek TL Tutar, times 100.
        /// </summary>
        private void gvGALDATRA_GivenCheckBalanceAging_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            GridView View = sender as GridView;

            if ((e.Item as GridSummaryItem).FieldName.Contains("DONEM") || (e.Item as GridSummaryItem).FieldName.Contains("BAKIYE"))
            {
                e.TotalValueReady = true;
                double? toplamYuzde = default(double?);

                // Summary[0] is the first item of each column, the one already there before
                // btnFilter_Click adds the custom item; changing the order of the Add calls would
                // change which value this method reads.
                object totalToplamCekTLTutar = (View.Columns["Toplam Çek TL Tutar"].Summary[0] as GridSummaryItem).SummaryValue;
                object total = (View.Columns[(e.Item as GridSummaryItem).FieldName].Summary[0] as GridSummaryItem).SummaryValue;

                // A null or DBNull value, or a zero check total, leaves the result null. For
                // example, a DONEM2 total of 250 against a check total of 1000 gives 25.
                if (total != DBNull.Value && totalToplamCekTLTutar != DBNull.Value)
                    if (total != null && totalToplamCekTLTutar != null)
                        if (Convert.ToDouble(totalToplamCekTLTutar) != 0)
                            toplamYuzde = Convert.ToDouble(total) / Convert.ToDouble(totalToplamCekTLTutar) * 100;

                // A zero share becomes null, so a column with no amounts shows an empty footer
                // rather than 0,00%.
                if (toplamYuzde == 0)
                    toplamYuzde = null;

                e.TotalValue = toplamYuzde;
            }
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container only when called through Dispose(), then
            // lets the base form release its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Designer generated code
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Designer layout: the filter panel is docked at the top, the summary grid fills the
        /// middle, and a bottom table layout puts the detail grid beside a tab control holding the
        /// two check images and the card-movement grid; it also wires the grid, button and picture
        /// event handlers.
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
            this.gcGALDATRA_GivenCheckBalanceAging = new DevExpress.XtraGrid.GridControl();
            this.gvGALDATRA_GivenCheckBalanceAging = new DevExpress.XtraGrid.Views.Grid.GridView();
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
            this.gcGALDATRA_GivenCheckBalanceAgingDetails = new DevExpress.XtraGrid.GridControl();
            this.gvGALDATRA_GivenCheckBalanceAgingDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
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
            this.gcGALDATRA_GivenCheckBalanceAgingCheckCardDetails = new DevExpress.XtraGrid.GridControl();
            this.gvGALDATRA_GivenCheckBalanceAgingCheckCardDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.gcGALDATRA_GivenCheckBalanceAging)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGALDATRA_GivenCheckBalanceAging)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.gcGALDATRA_GivenCheckBalanceAgingDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGALDATRA_GivenCheckBalanceAgingDetails)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.gcGALDATRA_GivenCheckBalanceAgingCheckCardDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGALDATRA_GivenCheckBalanceAgingCheckCardDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // gcGALDATRA_GivenCheckBalanceAging
            // 
            this.gcGALDATRA_GivenCheckBalanceAging.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcGALDATRA_GivenCheckBalanceAging.Location = new System.Drawing.Point(0, 107);
            this.gcGALDATRA_GivenCheckBalanceAging.MainView = this.gvGALDATRA_GivenCheckBalanceAging;
            this.gcGALDATRA_GivenCheckBalanceAging.Name = "gcGALDATRA_GivenCheckBalanceAging";
            this.gcGALDATRA_GivenCheckBalanceAging.Size = new System.Drawing.Size(1382, 237);
            this.gcGALDATRA_GivenCheckBalanceAging.TabIndex = 24;
            this.gcGALDATRA_GivenCheckBalanceAging.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGALDATRA_GivenCheckBalanceAging});
            // 
            // gvGALDATRA_GivenCheckBalanceAging
            // 
            this.gvGALDATRA_GivenCheckBalanceAging.GridControl = this.gcGALDATRA_GivenCheckBalanceAging;
            this.gvGALDATRA_GivenCheckBalanceAging.Name = "gvGALDATRA_GivenCheckBalanceAging";
            this.gvGALDATRA_GivenCheckBalanceAging.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvGALDATRA_GivenCheckBalanceAging_PopupMenuShowing);
            this.gvGALDATRA_GivenCheckBalanceAging.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gvGALDATRA_GivenCheckBalanceAging_CustomSummaryCalculate);
            this.gvGALDATRA_GivenCheckBalanceAging.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvGALDATRA_GivenCheckBalanceAging_FocusedRowChanged);
            this.gvGALDATRA_GivenCheckBalanceAging.ColumnFilterChanged += new System.EventHandler(this.gvGALDATRA_GivenCheckBalanceAging_ColumnFilterChanged);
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
            // gcGALDATRA_GivenCheckBalanceAgingDetails
            // 
            this.gcGALDATRA_GivenCheckBalanceAgingDetails.Location = new System.Drawing.Point(2, 2);
            this.gcGALDATRA_GivenCheckBalanceAgingDetails.MainView = this.gvGALDATRA_GivenCheckBalanceAgingDetails;
            this.gcGALDATRA_GivenCheckBalanceAgingDetails.Name = "gcGALDATRA_GivenCheckBalanceAgingDetails";
            this.gcGALDATRA_GivenCheckBalanceAgingDetails.Size = new System.Drawing.Size(578, 347);
            this.gcGALDATRA_GivenCheckBalanceAgingDetails.TabIndex = 26;
            this.gcGALDATRA_GivenCheckBalanceAgingDetails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGALDATRA_GivenCheckBalanceAgingDetails});
            // 
            // gvGALDATRA_GivenCheckBalanceAgingDetails
            // 
            this.gvGALDATRA_GivenCheckBalanceAgingDetails.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.gvGALDATRA_GivenCheckBalanceAgingDetails.Appearance.ViewCaption.ForeColor = System.Drawing.Color.Maroon;
            this.gvGALDATRA_GivenCheckBalanceAgingDetails.Appearance.ViewCaption.Options.UseFont = true;
            this.gvGALDATRA_GivenCheckBalanceAgingDetails.Appearance.ViewCaption.Options.UseForeColor = true;
            this.gvGALDATRA_GivenCheckBalanceAgingDetails.GridControl = this.gcGALDATRA_GivenCheckBalanceAgingDetails;
            this.gvGALDATRA_GivenCheckBalanceAgingDetails.Name = "gvGALDATRA_GivenCheckBalanceAgingDetails";
            this.gvGALDATRA_GivenCheckBalanceAgingDetails.OptionsView.ShowViewCaption = true;
            this.gvGALDATRA_GivenCheckBalanceAgingDetails.ViewCaption = "DETAY";
            this.gvGALDATRA_GivenCheckBalanceAgingDetails.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvGALDATRA_GivenCheckBalanceAgingDetails_PopupMenuShowing);
            this.gvGALDATRA_GivenCheckBalanceAgingDetails.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gvGALDATRA_GivenCheckBalanceAgingDetails_CustomSummaryCalculate);
            this.gvGALDATRA_GivenCheckBalanceAgingDetails.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvGALDATRA_GivenCheckBalanceAgingDetails_FocusedRowChanged);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.xtraTabControl1);
            this.layoutControl1.Controls.Add(this.gcGALDATRA_GivenCheckBalanceAgingDetails);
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
            this.xtpRawMaterials.Controls.Add(this.gcGALDATRA_GivenCheckBalanceAgingCheckCardDetails);
            this.xtpRawMaterials.Name = "xtpRawMaterials";
            this.xtpRawMaterials.Size = new System.Drawing.Size(790, 319);
            this.xtpRawMaterials.Text = "Çek Kartı Hareketleri";
            // 
            // gcGALDATRA_GivenCheckBalanceAgingCheckCardDetails
            // 
            this.gcGALDATRA_GivenCheckBalanceAgingCheckCardDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcGALDATRA_GivenCheckBalanceAgingCheckCardDetails.Location = new System.Drawing.Point(0, 0);
            this.gcGALDATRA_GivenCheckBalanceAgingCheckCardDetails.MainView = this.gvGALDATRA_GivenCheckBalanceAgingCheckCardDetails;
            this.gcGALDATRA_GivenCheckBalanceAgingCheckCardDetails.Name = "gcGALDATRA_GivenCheckBalanceAgingCheckCardDetails";
            this.gcGALDATRA_GivenCheckBalanceAgingCheckCardDetails.Size = new System.Drawing.Size(790, 319);
            this.gcGALDATRA_GivenCheckBalanceAgingCheckCardDetails.TabIndex = 88;
            this.gcGALDATRA_GivenCheckBalanceAgingCheckCardDetails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGALDATRA_GivenCheckBalanceAgingCheckCardDetails});
            // 
            // gvGALDATRA_GivenCheckBalanceAgingCheckCardDetails
            // 
            this.gvGALDATRA_GivenCheckBalanceAgingCheckCardDetails.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.gvGALDATRA_GivenCheckBalanceAgingCheckCardDetails.Appearance.ViewCaption.ForeColor = System.Drawing.Color.Maroon;
            this.gvGALDATRA_GivenCheckBalanceAgingCheckCardDetails.Appearance.ViewCaption.Options.UseFont = true;
            this.gvGALDATRA_GivenCheckBalanceAgingCheckCardDetails.Appearance.ViewCaption.Options.UseForeColor = true;
            this.gvGALDATRA_GivenCheckBalanceAgingCheckCardDetails.GridControl = this.gcGALDATRA_GivenCheckBalanceAgingCheckCardDetails;
            this.gvGALDATRA_GivenCheckBalanceAgingCheckCardDetails.Name = "gvGALDATRA_GivenCheckBalanceAgingCheckCardDetails";
            this.gvGALDATRA_GivenCheckBalanceAgingCheckCardDetails.OptionsView.ShowViewCaption = true;
            this.gvGALDATRA_GivenCheckBalanceAgingCheckCardDetails.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvGALDATRA_GivenCheckBalanceAgingCheckCardDetails_PopupMenuShowing);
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
            this.layoutControlItem1.Control = this.gcGALDATRA_GivenCheckBalanceAgingDetails;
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
            // GALDATRA_GivenCheckBalanceAging
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1382, 695);
            this.Controls.Add(this.gcGALDATRA_GivenCheckBalanceAging);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.groupControl1);
            this.Name = "GALDATRA_GivenCheckBalanceAging";
            this.Text = "GALDATRA_GivenCheckBalanceAging";
            ((System.ComponentModel.ISupportInitialize)(this.gcGALDATRA_GivenCheckBalanceAging)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGALDATRA_GivenCheckBalanceAging)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.gcGALDATRA_GivenCheckBalanceAgingDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGALDATRA_GivenCheckBalanceAgingDetails)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.gcGALDATRA_GivenCheckBalanceAgingCheckCardDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGALDATRA_GivenCheckBalanceAgingCheckCardDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The three grid/view pairs declared here are the summary, detail and card-movement grids
        /// that btnFilter_Click binds to dtMain, dtDetails and dtCheckCardDetails.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcGALDATRA_GivenCheckBalanceAging;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGALDATRA_GivenCheckBalanceAging;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GridLookUpEdit glueCurrent1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.GridLookUpEdit glueCurrent2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SimpleButton btnFilter;
        private DevExpress.XtraGrid.GridControl gcGALDATRA_GivenCheckBalanceAgingDetails;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGALDATRA_GivenCheckBalanceAgingDetails;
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
        private DevExpress.XtraEditors.DateEdit deExpiryDate;
        private DevExpress.XtraEditors.SimpleButton btnAllDetails;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        /// <summary>
        /// peCheck1 and peCheck2 show the -1 and -2 images of the focused detail row's card and
        /// open the file on double-click.
        /// </summary>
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
        /// The card-movement grid sits on the "Çek Kartı Hareketleri" tab, beside the image tab.
        /// </summary>
        private GridControl gcGALDATRA_GivenCheckBalanceAgingCheckCardDetails;
        private GridView gvGALDATRA_GivenCheckBalanceAgingCheckCardDetails;
        #endregion
    }
}
