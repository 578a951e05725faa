/*
 * Runs the filter for a purchase analysis form: it reads up to three period date ranges and two
 * pairs of selector values, passes them to one database call that returns a set of tables, and
 * shows four of those tables in grids. Before binding, it fills the percentage columns of each
 * shown table with each row's share of that column's total. It also captions the year columns with
 * real years taken from ERPConnectionInformations.Period. Results are kept in fields of the form
 * rather than in locals. Footer items marked Custom on the two monthly grids get their contents
 * from gvGALDATRA_PurchaseAnalysis_CustomSummaryCalculate. The work runs under a dark overlay that
 * is closed in a finally block.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraSpreadsheet.Commands;
using DevExpress.XtraRichEdit;
using DevExpress.XtraCharts;
using DevExpress.XtraPrinting;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit.Layout;
using DevExpress.XtraPdfViewer;
using DevExpress.XtraBars;
using DevExpress.Spreadsheet;
using DevExpress.XtraGrid.Views.Layout;
using System.Net.Http;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using Pelroto.Classes;
using static Pelroto.Classes.DBTasks;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTreeList;
using Masking = DevExpress.XtraEditors.Mask;
namespace Pelroto.Forms.Sections.Purchase
{
    public partial class GALDATRA_PurchaseAnalysis : Pelroto.Classes.CustomXtraForm
    {
        /// <summary>
        /// The work goes in a fixed order: resolve the dates and selector values, run the query,
        /// spread the returned tables into fields, compute rates and captions on those tables, then
        /// rebind each grid. Rates and captions must be set before binding, because the grids read
        /// the tables as they stand at that point.
        /// </summary>
        private void btnFilter_Click(object sender, EventArgs e)
        {
            DateTime dtx_start = DateTime.Now;

            // The overlay covers this form with a black backdrop while the query and grid setup
            // run. Its handle is kept so the finally block can close that same overlay.
            var ssh_Fileter = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions() { BackColor = Color.Black });
            try
            {

            // These are the default whole-year ranges, built from the Period year. For Period
            // "2024", StartDateTime0/EndDateTime0 span 2022-01-01 to 2022-12-31, suffix 1 spans
            // 2023, and suffix 2 spans 2024 itself. If Period is not a whole number,
            // Convert.ToInt32 throws here, before any query runs.
            DateTime StartDateTime0 = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period) - 2, 1, 1);
            DateTime StartDateTime1 = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period) - 1, 1, 1);
            DateTime StartDateTime2 = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period), 1, 1);
            DateTime EndDateTime0 = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period) - 2, 12, 31);
            DateTime EndDateTime1 = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period) - 1, 12, 31);
            DateTime EndDateTime2 = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period), 12, 31);

            // The picker index runs opposite to the local suffix. deStartDatePeriod0 overrides
            // StartDateTime2, which is the Period year, and deStartDatePeriod2 overrides
            // StartDateTime0, which is two years back. A null EditValue keeps the whole-year
            // default.
            if (deStartDatePeriod0.EditValue != null) StartDateTime2 = Convert.ToDateTime(deStartDatePeriod0.EditValue);
            if (deStartDatePeriod1.EditValue != null) StartDateTime1 = Convert.ToDateTime(deStartDatePeriod1.EditValue);
            if (deStartDatePeriod2.EditValue != null) StartDateTime0 = Convert.ToDateTime(deStartDatePeriod2.EditValue);

            if (deEndDatePeriod0.EditValue != null) EndDateTime2 = Convert.ToDateTime(deEndDatePeriod0.EditValue);
            if (deEndDatePeriod1.EditValue != null) EndDateTime1 = Convert.ToDateTime(deEndDatePeriod1.EditValue);
            if (deEndDatePeriod2.EditValue != null) EndDateTime0 = Convert.ToDateTime(deEndDatePeriod2.EditValue);

            // Only the end of the Period-year range is capped at the current moment. This way the
            // day count for an unfinished year covers only the days that have already passed.
            if (EndDateTime2 > DateTime.Now) EndDateTime2 = DateTime.Now;

            bool is_Period0 = cePeriod0.Checked;
            bool is_Period1 = cePeriod1.Checked;
            bool is_Period2 = cePeriod2.Checked;

            // Day counts are written to fields, and only for periods whose check box is ticked. An
            // unticked period leaves its field at whatever value it already held. TotalDays keeps
            // the time of day, so Jan 1 to Jun 15 10:00 gives 166.4, which Convert.ToInt32 rounds
            // to 166 (exact halves round to the even number).
            if (is_Period0) DatediffPeriod0 = Convert.ToInt32((EndDateTime2 - StartDateTime2).TotalDays);
            if (is_Period1) DatediffPeriod1 = Convert.ToInt32((EndDateTime1 - StartDateTime1).TotalDays);
            if (is_Period2) DatediffPeriod2 = Convert.ToInt32((EndDateTime0 - StartDateTime0).TotalDays);

            // The counts are kept between 0 and 360. A full year from Jan 1 to Dec 31 gives 364
            // (365 in a leap year) and is cut to 360. An end date before the start date gives a
            // negative count and becomes 0.
            if (DatediffPeriod0 > 360) DatediffPeriod0 = 360;
            if (DatediffPeriod1 > 360) DatediffPeriod1 = 360;
            if (DatediffPeriod2 > 360) DatediffPeriod2 = 360;

            if (DatediffPeriod0 < 0) DatediffPeriod0 = 0;
            if (DatediffPeriod1 < 0) DatediffPeriod1 = 0;
            if (DatediffPeriod2 < 0) DatediffPeriod2 = 0;

            // These strings stay empty for an unticked period, so the query receives "" for both
            // ends of that period.
            string DateStart0 = "";
            string DateStart1 = "";
            string DateStart2 = "";

            string DateEnd0 = "";
            string DateEnd1 = "";
            string DateEnd2 = "";

            // When nothing is selected, the pairs sent to the query are "" and "ZZZ". Only the
            // second value of each pair gets a non-empty default.
            string Custumer1 = "";
            string Custumer2 = "ZZZ";
            string Current1 = "";
            string Current2 = "ZZZ";

            // Convert.ToString turns the editor value into text. The trailing ToString on that
            // string returns the same text.
            if (glueStock1.EditValue != null) Custumer1 = Convert.ToString(glueStock1.EditValue).ToString();
            if (glueStock2.EditValue != null) Custumer2 = Convert.ToString(glueStock2.EditValue).ToString();
            if (glueCurrent1.EditValue != null) Current1 = Convert.ToString(glueCurrent1.EditValue).ToString();
            if (glueCurrent2.EditValue != null) Current2 = Convert.ToString(glueCurrent2.EditValue).ToString();

            // A selector that holds an empty string rather than null would otherwise send "" as
            // the second value. It is replaced by "ZZZ" so it matches the unselected case. The
            // first value is left as it is.
            if (Custumer2 == "") Custumer2 = "ZZZ";
            if (Current2 == "") Current2 = "ZZZ";

            // A picker value is formatted as yyyy-MM-dd and the dashes are swapped for slashes, so
            // 5 March 2024 becomes "2024/03/05". A missing picker value falls back to the full
            // Period year, for example "2024/01/01" to "2024/12/31".
            if (cePeriod0.Checked)
            {
                if (deStartDatePeriod0.EditValue != null) DateStart0 = Convert.ToDateTime(deStartDatePeriod0.EditValue).ToString("yyyy-MM-dd").Replace("-", "/");
                if (deEndDatePeriod0.EditValue != null) DateEnd0 = Convert.ToDateTime(deEndDatePeriod0.EditValue).ToString("yyyy-MM-dd").Replace("-", "/");
                if (DateStart0 == "") DateStart0 = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period), 1, 1).ToString("yyyy-MM-dd").Replace("-", "/");
                if (DateEnd0 == "") DateEnd0 = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period), 12, 31).ToString("yyyy-MM-dd").Replace("-", "/");
            }

            // The same steps are applied for the middle period, whose fallback is the year before
            // Period.
            if (cePeriod1.Checked)
            {
                if (deStartDatePeriod1.EditValue != null) DateStart1 = Convert.ToDateTime(deStartDatePeriod1.EditValue).ToString("yyyy-MM-dd").Replace("-", "/");
                if (deEndDatePeriod1.EditValue != null) DateEnd1 = Convert.ToDateTime(deEndDatePeriod1.EditValue).ToString("yyyy-MM-dd").Replace("-", "/");
                if (DateStart1 == "") DateStart1 = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period) - 1, 1, 1).ToString("yyyy-MM-dd").Replace("-", "/");
                if (DateEnd1 == "") DateEnd1 = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period) - 1, 12, 31).ToString("yyyy-MM-dd").Replace("-", "/");
            }

            // This block sets its fallbacks first and then overwrites them with any picker value.
            // The result matches the other two blocks: a picker value wins, and otherwise the
            // whole year two before Period is used.
            if (cePeriod2.Checked)
            {
                if (DateStart2 == "") DateStart2 = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period) - 2, 1, 1).ToString("yyyy-MM-dd").Replace("-", "/");
                if (DateEnd2 == "") DateEnd2 = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period) - 2, 12, 31).ToString("yyyy-MM-dd").Replace("-", "/");

                if (deStartDatePeriod2.EditValue != null) DateStart2 = Convert.ToDateTime(deStartDatePeriod2.EditValue).ToString("yyyy-MM-dd").Replace("-", "/");
                if (deEndDatePeriod2.EditValue != null) DateEnd2 = Convert.ToDateTime(deEndDatePeriod2.EditValue).ToString("yyyy-MM-dd").Replace("-", "/");
            }

            // All ten strings go to a single call. The returned tables are told apart only by
            // their position in the DataSet, so the order below must match the order in which the
            // query returns them.
            DataSet dsx = dbt.Purchase_GALDATRA_PurchaseAnalysis(Custumer1, Custumer2, Current1, Current2, DateStart0, DateStart1, DateStart2, DateEnd0, DateEnd1, DateEnd2);

            // Each field is replaced only when the DataSet holds that many tables. When fewer
            // tables come back, the later fields keep the tables from an earlier click, or their
            // initial value.
            if (dsx.Tables.Count > 0) dtDetails = dsx.Tables[0];
            if (dsx.Tables.Count > 1) dtSummaryStockCurrent = dsx.Tables[1];
            if (dsx.Tables.Count > 2) dtSummaryCurrentStock = dsx.Tables[2];
            if (dsx.Tables.Count > 3) dtSummaryMonthTL = dsx.Tables[3];
            if (dsx.Tables.Count > 4) dtSummaryMonthEURO = dsx.Tables[4];
            if (dsx.Tables.Count > 5) dtSummaryCurrentStockMonthTL = dsx.Tables[5];
            if (dsx.Tables.Count > 6) dtSummaryCurrentStockMonthEURO = dsx.Tables[6];
            if (dsx.Tables.Count > 7) dtSummaryCurrentStockMonthQuantity = dsx.Tables[7];
            if (dsx.Tables.Count > 8) dtTopCurrents = dsx.Tables[8];
            if (dsx.Tables.Count > 9) dtTopStocks = dsx.Tables[9];

            // Summing double? values skips nulls, and an empty table sums to 0. The "> 0" checks
            // below therefore skip the division when a column has no positive total.
            double? TLTotal2 = dtSummaryMonthTL.AsEnumerable().Sum(row => row.Field<double?>("Year2Amount"));
            double? TLTotal1 = dtSummaryMonthTL.AsEnumerable().Sum(row => row.Field<double?>("Year1Amount"));
            double? TLTotal0 = dtSummaryMonthTL.AsEnumerable().Sum(row => row.Field<double?>("Year0Amount"));
            double? TLTotal = dtSummaryMonthTL.AsEnumerable().Sum(row => row.Field<double?>("Toplam (TL)"));

            double? EuroTotal2 = dtSummaryMonthEURO.AsEnumerable().Sum(row => row.Field<double?>("Year2Amount"));
            double? EuroTotal1 = dtSummaryMonthEURO.AsEnumerable().Sum(row => row.Field<double?>("Year1Amount"));
            double? EuroTotal0 = dtSummaryMonthEURO.AsEnumerable().Sum(row => row.Field<double?>("Year0Amount"));
            double? EuroTotal = dtSummaryMonthEURO.AsEnumerable().Sum(row => row.Field<double?>("Toplam (EURO)"));

            // The columns are made writable so the Rate and % cells can be assigned below.
            // Assigning to a read-only DataColumn throws.
            foreach (DataColumn dc in dtSummaryMonthEURO.Columns) dc.ReadOnly = false;
            foreach (DataColumn dc in dtSummaryMonthTL.Columns) dc.ReadOnly = false;

            // Each rate is the row's share of its column total, multiplied by 100. For example, a
            // month with 250,000 out of a 1,000,000 total gets 25. A row with a DBNull amount
            // keeps its rate cell as returned, and so does every row when the total is 0 or less.
            foreach (DataRow dr in dtSummaryMonthTL.Rows)
            {
                if (dr["Year2Amount"] != DBNull.Value && TLTotal2 > 0) dr["Year2Rate"] = Convert.ToDouble(dr["Year2Amount"]) / TLTotal2 * 100;
                if (dr["Year1Amount"] != DBNull.Value && TLTotal1 > 0) dr["Year1Rate"] = Convert.ToDouble(dr["Year1Amount"]) / TLTotal1 * 100;
                if (dr["Year0Amount"] != DBNull.Value && TLTotal0 > 0) dr["Year0Rate"] = Convert.ToDouble(dr["Year0Amount"]) / TLTotal0 * 100;

                if (dr["Toplam (TL)"] != DBNull.Value && TLTotal > 0) dr["Toplam (%)"] = Convert.ToDouble(dr["Toplam (TL)"]) / TLTotal * 100;
            }

            // The same share calculation is applied to the EURO table, which uses its own totals
            // and its "Toplam (EURO)" column.
            foreach (DataRow dr in dtSummaryMonthEURO.Rows)
            {
                if (dr["Year2Amount"] != DBNull.Value && EuroTotal2 > 0) dr["Year2Rate"] = Convert.ToDouble(dr["Year2Amount"]) / EuroTotal2 * 100;
                if (dr["Year1Amount"] != DBNull.Value && EuroTotal1 > 0) dr["Year1Rate"] = Convert.ToDouble(dr["Year1Amount"]) / EuroTotal1 * 100;
                if (dr["Year0Amount"] != DBNull.Value && EuroTotal0 > 0) dr["Year0Rate"] = Convert.ToDouble(dr["Year0Amount"]) / EuroTotal0 * 100;

                if (dr["Toplam (EURO)"] != DBNull.Value && EuroTotal > 0) dr["Toplam (%)"] = Convert.ToDouble(dr["Toplam (EURO)"]) / EuroTotal * 100;
            }

            // The column names stay fixed while their captions take the actual year. With Period
            // 2024, Year2Amount is captioned "2022 TL" and Year0Rate "2024 (%)".
            dtSummaryMonthTL.Columns["Year2Amount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " TL";
            dtSummaryMonthTL.Columns["Year1Amount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " TL";
            dtSummaryMonthTL.Columns["Year0Amount"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " TL";

            dtSummaryMonthTL.Columns["Year2Rate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " (%)";
            dtSummaryMonthTL.Columns["Year1Rate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " (%)";
            dtSummaryMonthTL.Columns["Year0Rate"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " (%)";

            dtSummaryMonthEURO.Columns["Year2Amount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " EURO";
            dtSummaryMonthEURO.Columns["Year1Amount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " EURO";
            dtSummaryMonthEURO.Columns["Year0Amount"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " EURO";

            dtSummaryMonthEURO.Columns["Year2Rate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " (%)";
            dtSummaryMonthEURO.Columns["Year1Rate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " (%)";
            dtSummaryMonthEURO.Columns["Year0Rate"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " (%)";

            // The grid is unbound and its columns are cleared before rebinding. The view then
            // starts with no columns, so the summary items added below are not stacked on top of
            // those from an earlier click.
            gcGALDATRA_PurchaseAnalysisTLGeneral.DataSource = null;
            gvGALDATRA_PurchaseAnalysisTLGeneral.Columns.Clear();
            gcGALDATRA_PurchaseAnalysisTLGeneral.DataSource = dtSummaryMonthTL;
            uf.PrepareGrid(Login.CurrentUser, gcGALDATRA_PurchaseAnalysisTLGeneral);

            gvGALDATRA_PurchaseAnalysisTLGeneral.OptionsView.ShowFooter = true;
            gvGALDATRA_PurchaseAnalysisTLGeneral.OptionsView.ShowIndicator = false;

            // The handler is detached first and then attached. This leaves exactly one
            // subscription however many times the filter is run.
            gvGALDATRA_PurchaseAnalysisTLGeneral.CustomSummaryCalculate -= gvGALDATRA_PurchaseAnalysis_CustomSummaryCalculate;
            gvGALDATRA_PurchaseAnalysisTLGeneral.CustomSummaryCalculate += gvGALDATRA_PurchaseAnalysis_CustomSummaryCalculate;

            // Formatting and footer items are set up only when the table has rows. An empty result
            // is shown without them.
            if (gvGALDATRA_PurchaseAnalysisTLGeneral.DataRowCount > 0)
            {
                for (int i = 0; i < gvGALDATRA_PurchaseAnalysisTLGeneral.Columns.Count; i++)
                {
                    // Columns are sorted by their full CLR type name. Only System.Double columns
                    // get numeric formats, and other types such as integer or decimal fall to the
                    // else branch.
                    if (gvGALDATRA_PurchaseAnalysisTLGeneral.Columns[i].ColumnType.ToString() == "System.Double")
                    {
                        if (gvGALDATRA_PurchaseAnalysisTLGeneral.Columns[i].FieldName.Contains("Rate") || gvGALDATRA_PurchaseAnalysisTLGeneral.Columns[i].FieldName.Contains("%"))
                        {
                            uf.NumericColumn(gvGALDATRA_PurchaseAnalysisTLGeneral, gvGALDATRA_PurchaseAnalysisTLGeneral.Columns[i].FieldName, "{0:n1}");
                            // Percentage columns get two custom footer items with no format. Their
                            // contents come from gvGALDATRA_PurchaseAnalysis_CustomSummaryCalculate,
                            // since adding up the percentages would not be a meaningful total.
                            gvGALDATRA_PurchaseAnalysisTLGeneral.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvGALDATRA_PurchaseAnalysisTLGeneral.Columns[i].FieldName, "");
                            gvGALDATRA_PurchaseAnalysisTLGeneral.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvGALDATRA_PurchaseAnalysisTLGeneral.Columns[i].FieldName, "");
                        }
                        else
                        {
                            // Amount columns get the "{0:n0}" format, a Sum passed to
                            // uf.NumericColumnSummary, and one custom footer item formatted
                            // "{0:n0}". The value of that custom item comes from the
                            // CustomSummaryCalculate handler.
                            uf.NumericColumn(gvGALDATRA_PurchaseAnalysisTLGeneral, gvGALDATRA_PurchaseAnalysisTLGeneral.Columns[i].FieldName, "{0:n0}");
                            uf.NumericColumnSummary(gvGALDATRA_PurchaseAnalysisTLGeneral, gvGALDATRA_PurchaseAnalysisTLGeneral.Columns[i].FieldName, "{0:n0}", DevExpress.Data.SummaryItemType.Sum);
                            gvGALDATRA_PurchaseAnalysisTLGeneral.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvGALDATRA_PurchaseAnalysisTLGeneral.Columns[i].FieldName, "{0:n0}");
                        }
                    }
                    else
                    {
                        // Columns that are not double each get two unformatted custom footer
                        // items, which are filled by the same handler.
                        gvGALDATRA_PurchaseAnalysisTLGeneral.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvGALDATRA_PurchaseAnalysisTLGeneral.Columns[i].FieldName, "");
                        gvGALDATRA_PurchaseAnalysisTLGeneral.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvGALDATRA_PurchaseAnalysisTLGeneral.Columns[i].FieldName, "");
                    }
                }
            }

            // The EURO grid repeats the TL grid's steps on dtSummaryMonthEURO. A change to one
            // block usually has to be repeated in the other.
            gcGALDATRA_PurchaseAnalysisEUROGeneral.DataSource = null;
            gvGALDATRA_PurchaseAnalysisEUROGeneral.Columns.Clear();
            gcGALDATRA_PurchaseAnalysisEUROGeneral.DataSource = dtSummaryMonthEURO;
            uf.PrepareGrid(Login.CurrentUser, gcGALDATRA_PurchaseAnalysisEUROGeneral);

            gvGALDATRA_PurchaseAnalysisEUROGeneral.OptionsView.ShowFooter = true;
            gvGALDATRA_PurchaseAnalysisEUROGeneral.OptionsView.ShowIndicator = false;

            gvGALDATRA_PurchaseAnalysisEUROGeneral.CustomSummaryCalculate -= gvGALDATRA_PurchaseAnalysis_CustomSummaryCalculate;
            gvGALDATRA_PurchaseAnalysisEUROGeneral.CustomSummaryCalculate += gvGALDATRA_PurchaseAnalysis_CustomSummaryCalculate;

            if (gvGALDATRA_PurchaseAnalysisEUROGeneral.DataRowCount > 0)
            {
                for (int i = 0; i < gvGALDATRA_PurchaseAnalysisEUROGeneral.Columns.Count; i++)
                {
                    if (gvGALDATRA_PurchaseAnalysisEUROGeneral.Columns[i].ColumnType.ToString() == "System.Double")
                    {
                        if (gvGALDATRA_PurchaseAnalysisEUROGeneral.Columns[i].FieldName.Contains("Rate") || gvGALDATRA_PurchaseAnalysisEUROGeneral.Columns[i].FieldName.Contains("%"))
                        {
                            uf.NumericColumn(gvGALDATRA_PurchaseAnalysisEUROGeneral, gvGALDATRA_PurchaseAnalysisEUROGeneral.Columns[i].FieldName, "{0:n1}");
                            gvGALDATRA_PurchaseAnalysisEUROGeneral.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvGALDATRA_PurchaseAnalysisEUROGeneral.Columns[i].FieldName, "");
                            gvGALDATRA_PurchaseAnalysisEUROGeneral.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvGALDATRA_PurchaseAnalysisEUROGeneral.Columns[i].FieldName, "");
                        }
                        else
                        {
                            uf.NumericColumn(gvGALDATRA_PurchaseAnalysisEUROGeneral, gvGALDATRA_PurchaseAnalysisEUROGeneral.Columns[i].FieldName, "{0:n0}");
                            uf.NumericColumnSummary(gvGALDATRA_PurchaseAnalysisEUROGeneral, gvGALDATRA_PurchaseAnalysisEUROGeneral.Columns[i].FieldName, "{0:n0}", DevExpress.Data.SummaryItemType.Sum);
                            gvGALDATRA_PurchaseAnalysisEUROGeneral.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvGALDATRA_PurchaseAnalysisEUROGeneral.Columns[i].FieldName, "{0:n0}");
                        }
                    }
                    else
                    {
                        gvGALDATRA_PurchaseAnalysisEUROGeneral.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvGALDATRA_PurchaseAnalysisEUROGeneral.Columns[i].FieldName, "");
                        gvGALDATRA_PurchaseAnalysisEUROGeneral.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvGALDATRA_PurchaseAnalysisEUROGeneral.Columns[i].FieldName, "");
                    }
                }
            }

            // The column totals are computed again inside the loop for each row. Writing the rate
            // cells does not touch the amount columns, so the totals are the same on every pass.
            // For example, a row with 40 of a 200 TL total gets 20 in its TL rate column.
            foreach (DataRow dr in dtTopCurrents.Rows)
            {
                double? TLTotalX2 = dtTopCurrents.AsEnumerable().Sum(rowx => rowx.Field<double?>("Year2TLAmount"));
                double? TLTotalX1 = dtTopCurrents.AsEnumerable().Sum(rowx => rowx.Field<double?>("Year1TLAmount"));
                double? TLTotalX0 = dtTopCurrents.AsEnumerable().Sum(rowx => rowx.Field<double?>("Year0TLAmount"));

                double? EuroTotalX2 = dtTopCurrents.AsEnumerable().Sum(rowx => rowx.Field<double?>("Year2EUROAmount"));
                double? EuroTotalX1 = dtTopCurrents.AsEnumerable().Sum(rowx => rowx.Field<double?>("Year1EUROAmount"));
                double? EuroTotalX0 = dtTopCurrents.AsEnumerable().Sum(rowx => rowx.Field<double?>("Year0EUROAmount"));

                double? TLTotalX = dtTopCurrents.AsEnumerable().Sum(rowx => rowx.Field<double?>("Toplam TL Tutar"));
                double? EuroTotalX = dtTopCurrents.AsEnumerable().Sum(rowx => rowx.Field<double?>("Toplam EURO Tutar"));

                // Each rate is written only when its total is positive and the row's amount is not
                // DBNull. Otherwise the cell keeps the value the query returned.
                if (TLTotalX2 > 0 && dr["Year2TLAmount"] != DBNull.Value) dr["Year2TLRate"] = Convert.ToDouble(dr["Year2TLAmount"]) / TLTotalX2 * 100;
                if (TLTotalX1 > 0 && dr["Year1TLAmount"] != DBNull.Value) dr["Year1TLRate"] = Convert.ToDouble(dr["Year1TLAmount"]) / TLTotalX1 * 100;
                if (TLTotalX0 > 0 && dr["Year0TLAmount"] != DBNull.Value) dr["Year0TLRate"] = Convert.ToDouble(dr["Year0TLAmount"]) / TLTotalX0 * 100;
                if (TLTotalX > 0 && dr["Toplam TL Tutar"] != DBNull.Value) dr["Toplam TL (%)"] = Convert.ToDouble(dr["Toplam TL Tutar"]) / TLTotalX * 100;

                if (EuroTotalX2 > 0 && dr["Year2EUROAmount"] != DBNull.Value) dr["Year2EURORate"] = Convert.ToDouble(dr["Year2EUROAmount"]) / EuroTotalX2 * 100;
                if (EuroTotalX1 > 0 && dr["Year1EUROAmount"] != DBNull.Value) dr["Year1EURORate"] = Convert.ToDouble(dr["Year1EUROAmount"]) / EuroTotalX1 * 100;
                if (EuroTotalX0 > 0 && dr["Year0EUROAmount"] != DBNull.Value) dr["Year0EURORate"] = Convert.ToDouble(dr["Year0EUROAmount"]) / EuroTotalX0 * 100;
                if (EuroTotalX > 0 && dr["Toplam EURO Tutar"] != DBNull.Value) dr["Toplam EURO (%)"] = Convert.ToDouble(dr["Toplam EURO Tutar"]) / EuroTotalX * 100;
            }

            // The year columns of this table are captioned with the actual year and a label. With
            // Period 2024, Year2Quantity reads "2022 Miktar" and Year0EURORate reads "2024 EURO
            // (%)".
            dtTopCurrents.Columns["Year2Quantity"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " Miktar";
            dtTopCurrents.Columns["Year2TLAmount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " TL Tutar";
            dtTopCurrents.Columns["Year2TLRate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " TL (%)";
            dtTopCurrents.Columns["Year2EUROAmount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " EURO Tutar";
            dtTopCurrents.Columns["Year2EURORate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " EURO (%)";

            dtTopCurrents.Columns["Year1Quantity"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " Miktar";
            dtTopCurrents.Columns["Year1TLAmount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " TL Tutar";
            dtTopCurrents.Columns["Year1TLRate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " TL (%)";
            dtTopCurrents.Columns["Year1EUROAmount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " EURO Tutar";
            dtTopCurrents.Columns["Year1EURORate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " EURO (%)";

            dtTopCurrents.Columns["Year0Quantity"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " Miktar";
            dtTopCurrents.Columns["Year0TLAmount"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " TL Tutar";
            dtTopCurrents.Columns["Year0TLRate"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " TL (%)";
            dtTopCurrents.Columns["Year0EUROAmount"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " EURO Tutar";
            dtTopCurrents.Columns["Year0EURORate"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " EURO (%)";

            // The grid is rebound the same way as the monthly grids, but no custom summary handler
            // is attached here. The row indicator setting is also left unchanged.
            gcGALDATRA_PurchaseAnalysisTopCurrents.DataSource = null;
            gvGALDATRA_PurchaseAnalysisTopCurrents.Columns.Clear();
            gcGALDATRA_PurchaseAnalysisTopCurrents.DataSource = dtTopCurrents;
            uf.PrepareGrid(Login.CurrentUser, gcGALDATRA_PurchaseAnalysisTopCurrents);

            gvGALDATRA_PurchaseAnalysisTopCurrents.OptionsView.ShowFooter = true;

            // Rate and % double columns get the "{0:n1}" format and no footer item. Amount double
            // columns get "{0:n0}" and a Sum. Columns of other types are not touched.
            if (gvGALDATRA_PurchaseAnalysisTopCurrents.DataRowCount > 0)
            {
                for (int i = 0; i < gvGALDATRA_PurchaseAnalysisTopCurrents.Columns.Count; i++)
                {
                    if (gvGALDATRA_PurchaseAnalysisTopCurrents.Columns[i].ColumnType.ToString() == "System.Double")
                    {
                        if (gvGALDATRA_PurchaseAnalysisTopCurrents.Columns[i].FieldName.Contains("Rate") || gvGALDATRA_PurchaseAnalysisTopCurrents.Columns[i].FieldName.Contains("%"))
                        {
                            uf.NumericColumn(gvGALDATRA_PurchaseAnalysisTopCurrents, gvGALDATRA_PurchaseAnalysisTopCurrents.Columns[i].FieldName, "{0:n1}");
                        }
                        else
                        {
                            uf.NumericColumn(gvGALDATRA_PurchaseAnalysisTopCurrents, gvGALDATRA_PurchaseAnalysisTopCurrents.Columns[i].FieldName, "{0:n0}");
                            uf.NumericColumnSummary(gvGALDATRA_PurchaseAnalysisTopCurrents, gvGALDATRA_PurchaseAnalysisTopCurrents.Columns[i].FieldName, "{0:n0}", DevExpress.Data.SummaryItemType.Sum);
                        }
                    }
                }

                // These two columns are hidden only when there are rows. With an empty result they
                // keep their default visibility.
                gvGALDATRA_PurchaseAnalysisTopCurrents.Columns["Sıra No"].Visible = false;
                gvGALDATRA_PurchaseAnalysisTopCurrents.Columns["Main Sıra No"].Visible = false;
            }

            // The top stocks table goes through the same per-row share calculation as the currents
            // table, using its own column totals.
            foreach (DataRow dr in dtTopStocks.Rows)
            {
                double? TLTotalX2 = dtTopStocks.AsEnumerable().Sum(rowx => rowx.Field<double?>("Year2TLAmount"));
                double? TLTotalX1 = dtTopStocks.AsEnumerable().Sum(rowx => rowx.Field<double?>("Year1TLAmount"));
                double? TLTotalX0 = dtTopStocks.AsEnumerable().Sum(rowx => rowx.Field<double?>("Year0TLAmount"));

                double? EuroTotalX2 = dtTopStocks.AsEnumerable().Sum(rowx => rowx.Field<double?>("Year2EUROAmount"));
                double? EuroTotalX1 = dtTopStocks.AsEnumerable().Sum(rowx => rowx.Field<double?>("Year1EUROAmount"));
                double? EuroTotalX0 = dtTopStocks.AsEnumerable().Sum(rowx => rowx.Field<double?>("Year0EUROAmount"));

                double? TLTotalX = dtTopStocks.AsEnumerable().Sum(rowx => rowx.Field<double?>("Toplam TL Tutar"));
                double? EuroTotalX = dtTopStocks.AsEnumerable().Sum(rowx => rowx.Field<double?>("Toplam EURO Tutar"));

                if (TLTotalX2 > 0 && dr["Year2TLAmount"] != DBNull.Value) dr["Year2TLRate"] = Convert.ToDouble(dr["Year2TLAmount"]) / TLTotalX2 * 100;
                if (TLTotalX1 > 0 && dr["Year1TLAmount"] != DBNull.Value) dr["Year1TLRate"] = Convert.ToDouble(dr["Year1TLAmount"]) / TLTotalX1 * 100;
                if (TLTotalX0 > 0 && dr["Year0TLAmount"] != DBNull.Value) dr["Year0TLRate"] = Convert.ToDouble(dr["Year0TLAmount"]) / TLTotalX0 * 100;
                if (TLTotalX > 0 && dr["Toplam TL Tutar"] != DBNull.Value) dr["Toplam TL (%)"] = Convert.ToDouble(dr["Toplam TL Tutar"]) / TLTotalX * 100;

                if (EuroTotalX2 > 0 && dr["Year2EUROAmount"] != DBNull.Value) dr["Year2EURORate"] = Convert.ToDouble(dr["Year2EUROAmount"]) / EuroTotalX2 * 100;
                if (EuroTotalX1 > 0 && dr["Year1EUROAmount"] != DBNull.Value) dr["Year1EURORate"] = Convert.ToDouble(dr["Year1EUROAmount"]) / EuroTotalX1 * 100;
                if (EuroTotalX0 > 0 && dr["Year0EUROAmount"] != DBNull.Value) dr["Year0EURORate"] = Convert.ToDouble(dr["Year0EUROAmount"]) / EuroTotalX0 * 100;
                if (EuroTotalX > 0 && dr["Toplam EURO Tutar"] != DBNull.Value) dr["Toplam EURO (%)"] = Convert.ToDouble(dr["Toplam EURO Tutar"]) / EuroTotalX * 100;
            }

            // The captions follow the same scheme as the currents table, so Period 2024 gives
            // "2023 TL Tutar" for Year1TLAmount.
            dtTopStocks.Columns["Year2Quantity"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " Miktar";
            dtTopStocks.Columns["Year2TLAmount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " TL Tutar";
            dtTopStocks.Columns["Year2TLRate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " TL (%)";
            dtTopStocks.Columns["Year2EUROAmount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " EURO Tutar";
            dtTopStocks.Columns["Year2EURORate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " EURO (%)";

            dtTopStocks.Columns["Year1Quantity"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " Miktar";
            dtTopStocks.Columns["Year1TLAmount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " TL Tutar";
            dtTopStocks.Columns["Year1TLRate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " TL (%)";
            dtTopStocks.Columns["Year1EUROAmount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " EURO Tutar";
            dtTopStocks.Columns["Year1EURORate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " EURO (%)";

            dtTopStocks.Columns["Year0Quantity"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " Miktar";
            dtTopStocks.Columns["Year0TLAmount"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " TL Tutar";
            dtTopStocks.Columns["Year0TLRate"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " TL (%)";
            dtTopStocks.Columns["Year0EUROAmount"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " EURO Tutar";
            dtTopStocks.Columns["Year0EURORate"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " EURO (%)";

            // The stocks grid is rebound the same way, with a footer and no custom summary items.
            gcGALDATRA_PurchaseAnalysisTopStocks.DataSource = null;
            gvGALDATRA_PurchaseAnalysisTopStocks.Columns.Clear();
            gcGALDATRA_PurchaseAnalysisTopStocks.DataSource = dtTopStocks;
            uf.PrepareGrid(Login.CurrentUser, gcGALDATRA_PurchaseAnalysisTopStocks);

            gvGALDATRA_PurchaseAnalysisTopStocks.OptionsView.ShowFooter = true;

            // The column formats follow the currents grid: "{0:n1}" for rates, and "{0:n0}" with a
            // Sum for amounts.
            if (gvGALDATRA_PurchaseAnalysisTopStocks.DataRowCount > 0)
            {
                for (int i = 0; i < gvGALDATRA_PurchaseAnalysisTopStocks.Columns.Count; i++)
                {
                    if (gvGALDATRA_PurchaseAnalysisTopStocks.Columns[i].ColumnType.ToString() == "System.Double")
                    {
                        if (gvGALDATRA_PurchaseAnalysisTopStocks.Columns[i].FieldName.Contains("Rate") || gvGALDATRA_PurchaseAnalysisTopStocks.Columns[i].FieldName.Contains("%"))
                        {
                            uf.NumericColumn(gvGALDATRA_PurchaseAnalysisTopStocks, gvGALDATRA_PurchaseAnalysisTopStocks.Columns[i].FieldName, "{0:n1}");
                        }
                        else
                        {
                            uf.NumericColumn(gvGALDATRA_PurchaseAnalysisTopStocks, gvGALDATRA_PurchaseAnalysisTopStocks.Columns[i].FieldName, "{0:n0}");
                            uf.NumericColumnSummary(gvGALDATRA_PurchaseAnalysisTopStocks, gvGALDATRA_PurchaseAnalysisTopStocks.Columns[i].FieldName, "{0:n0}", DevExpress.Data.SummaryItemType.Sum);
                        }
                    }
                }

                // As with the currents grid, these columns are hidden only when rows are present.
                gvGALDATRA_PurchaseAnalysisTopStocks.Columns["Sıra No"].Visible = false;
                gvGALDATRA_PurchaseAnalysisTopStocks.Columns["Main Sıra No"].Visible = false;
            }

            }
            finally
            {
                // The overlay is closed when the method ends, whether it succeeds or an exception is
                // thrown.
                SplashScreenManager.CloseOverlayForm(ssh_Fileter);
            }

            // This line runs only when the try block finishes without an exception. An exception
            // leaves the method once the finally block has closed the overlay.
            DateTime dtx_End = DateTime.Now;
        }
    }

}
