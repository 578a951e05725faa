/*
 * Runs a purchase analysis over up to three yearly periods when the filter button is clicked. It
 * reads period dates and stock and current codes from the form's editors and passes them to one
 * call that returns a DataSet. The tables in that DataSet are stored in form fields. It then works
 * out percentage-share columns for the monthly TL and EURO summaries and for the top-currents and
 * top-stocks tables, and captions their columns with years counted back from the ERP period.
 * Finally it rebinds four grids and sets their number formats and footer summaries, all while an
 * overlay covers the form.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraPivotGrid;
using Microsoft.ApplicationBlocks.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.Pdf.Native;
using DevExpress.XtraReports.UI;
using DevExpress.Data.PivotGrid;
using DevExpress.Data;
using DevExpress.XtraCharts;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
namespace Pelroto.Forms.Sections.Purchase
{
    public partial class DIZAYN_PurchaseAnalysis : Pelroto.Classes.CustomXtraForm
    {
        /// <summary>
        /// All the work runs synchronously in this handler on the calling thread. Every step from
        /// reading the editors to formatting the last grid happens inside the try block, so the
        /// overlay stays up until the top-stocks grid is configured or an exception escapes.
        /// </summary>
        private void btnFilter_Click(object sender, EventArgs e)
        {
            DateTime d1 = DateTime.Now;
            // The overlay is shown over this form with a black background, and its handle is kept
            // so the finally block can close it.
            IOverlaySplashScreenHandle handle = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions { BackColor = Color.Black });
            try
            {
            // Each period defaults to a full calendar year counted back from the ERP period year:
            // period 0 is that year, period 1 the year before and period 2 two years before. For a
            // period of 2024 the defaults are 2022-01-01..2022-12-31, 2023-01-01..2023-12-31 and
            // 2024-01-01..2024-12-31. A Period that is not numeric makes Convert.ToInt32 throw.
            DateTime startDate2 = new DateTime(Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period) - 2, 1, 1);
            DateTime startDate1 = new DateTime(Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period) - 1, 1, 1);
            DateTime startDate0 = new DateTime(Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period), 1, 1);

            DateTime finishDate2 = new DateTime(Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period) - 2, 12, 31);
            DateTime finishDate1 = new DateTime(Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period) - 1, 12, 31);
            DateTime finishDate0 = new DateTime(Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period), 12, 31);

            // A date editor with a non-null EditValue replaces the matching yearly default. Start
            // and end are taken independently, so a period can combine a chosen start with the
            // default 31 December end.
            if (deStartDatePeriod0.EditValue != null) startDate0 = Convert.ToDateTime(deStartDatePeriod0.EditValue);
            if (deStartDatePeriod1.EditValue != null) startDate1 = Convert.ToDateTime(deStartDatePeriod1.EditValue);
            if (deStartDatePeriod2.EditValue != null) startDate2 = Convert.ToDateTime(deStartDatePeriod2.EditValue);

            if (deEndDatePeriod0.EditValue != null) finishDate0 = Convert.ToDateTime(deEndDatePeriod0.EditValue);
            if (deEndDatePeriod1.EditValue != null) finishDate1 = Convert.ToDateTime(deEndDatePeriod1.EditValue);
            if (deEndDatePeriod2.EditValue != null) finishDate2 = Convert.ToDateTime(deEndDatePeriod2.EditValue);

            // Only period 0 is capped at the current moment, so a period that ends in the future
            // is counted up to now. The date strings sent to the query below are built from the
            // editors and defaults, not from this capped value, so the cap affects only
            // DatediffPeriod0.
            if (finishDate0 > DateTime.Now) finishDate0 = DateTime.Now;
            bool selected0 = cePeriod0.Checked;
            bool selected1 = cePeriod1.Checked;
            bool selected2 = cePeriod2.Checked;

            // Day counts are updated only for checked periods; an unchecked period keeps whatever
            // its field already held. TotalDays is fractional, and Convert.ToInt32 rounds to the
            // nearest integer. For example, 2024-01-01 to 2024-03-15 10:00 is about 74.4 days,
            // giving 74.
            if (selected0) DatediffPeriod0 = Convert.ToInt32((finishDate0 - startDate0).TotalDays);
            if (selected1) DatediffPeriod1 = Convert.ToInt32((finishDate1 - startDate1).TotalDays);
            if (selected2) DatediffPeriod2 = Convert.ToInt32((finishDate2 - startDate2).TotalDays);

            // Each count is clamped to the range 0..360. A full year such as
            // 2023-01-01..2023-12-31 gives 364 days and becomes 360. An end date before its start
            // gives a negative count and becomes 0.
            if (DatediffPeriod0 > 360) DatediffPeriod0 = 360;
            if (DatediffPeriod1 > 360) DatediffPeriod1 = 360;
            if (DatediffPeriod2 > 360) DatediffPeriod2 = 360;

            if (DatediffPeriod0 < 0) DatediffPeriod0 = 0;
            if (DatediffPeriod1 < 0) DatediffPeriod1 = 0;
            if (DatediffPeriod2 < 0) DatediffPeriod2 = 0;

            // These strings stay empty for any unchecked period, and in that case the empty string
            // is what gets passed to the analysis call.
            string CPeriod0StartDate = "";
            string CPeriod1StartDate = "";
            string CPeriod2StartDate = "";

            string CPeriod0FinishDate = "";
            string CPeriod1FinishDate = "";
            string CPeriod2FinishDate = "";

            // When the code editors are blank, an empty first value and "ZZZ" as second value are
            // sent for both stock codes and current codes.
            string TStockCode1 = "";
            string TStockCode2 = "ZZZ";
            string TCurrents1 = "";
            string TCurrents2 = "ZZZ";


            if (glueStock1.EditValue != null) TStockCode1 = Convert.ToString(glueStock1.EditValue).ToString();
            if (glueStock2.EditValue != null) TStockCode2 = Convert.ToString(glueStock2.EditValue).ToString();
            if (glueCurrent1.EditValue != null) TCurrents1 = Convert.ToString(glueCurrent1.EditValue).ToString();
            if (glueCurrent2.EditValue != null) TCurrents2 = Convert.ToString(glueCurrent2.EditValue).ToString();

            // An editor can hold an empty value rather than null. Mapping an empty result back to
            // "ZZZ" keeps the second code from being sent as an empty string.
            if (TStockCode2 == "") TStockCode2 = "ZZZ";
            if (TCurrents2 == "") TCurrents2 = "ZZZ";

            if (cePeriod0.Checked)
            {
                // Dates are formatted with dashes and then turned into slashes, so 31 January 2024
                // is sent as "2024/01/31".
                if (deStartDatePeriod0.EditValue != null) CPeriod0StartDate = Convert.ToDateTime(deStartDatePeriod0.EditValue).ToString("yyyy-MM-dd").Replace("-", "/");
                if (deEndDatePeriod0.EditValue != null) CPeriod0FinishDate = Convert.ToDateTime(deEndDatePeriod0.EditValue).ToString("yyyy-MM-dd").Replace("-", "/");
                // Any side the editor left empty falls back to the same calendar-year default used
                // for the DateTime values above, formatted the same way.
                if (CPeriod0StartDate == "") CPeriod0StartDate = new DateTime(Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period), 1, 1).ToString("yyyy-MM-dd").Replace("-", "/");
                if (CPeriod0FinishDate == "") CPeriod0FinishDate = new DateTime(Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period), 12, 31).ToString("yyyy-MM-dd").Replace("-", "/");
            }

            if (cePeriod1.Checked)
            {
                if (deStartDatePeriod1.EditValue != null) CPeriod1StartDate = Convert.ToDateTime(deStartDatePeriod1.EditValue).ToString("yyyy-MM-dd").Replace("-", "/");
                if (deEndDatePeriod1.EditValue != null) CPeriod1FinishDate = Convert.ToDateTime(deEndDatePeriod1.EditValue).ToString("yyyy-MM-dd").Replace("-", "/");
                if (CPeriod1StartDate == "") CPeriod1StartDate = new DateTime(Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period) - 1, 1, 1).ToString("yyyy-MM-dd").Replace("-", "/");
                if (CPeriod1FinishDate == "") CPeriod1FinishDate = new DateTime(Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period) - 1, 12, 31).ToString("yyyy-MM-dd").Replace("-", "/");
            }

            if (cePeriod2.Checked)
            {
                // Period 2 sets its defaults first and then lets non-null editor values overwrite
                // them. This gives the same strings as the check order used for periods 0 and 1.
                if (CPeriod2StartDate == "") CPeriod2StartDate = new DateTime(Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period) - 2, 1, 1).ToString("yyyy-MM-dd").Replace("-", "/");
                if (CPeriod2FinishDate == "") CPeriod2FinishDate = new DateTime(Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period) - 2, 12, 31).ToString("yyyy-MM-dd").Replace("-", "/");
                if (deStartDatePeriod2.EditValue != null) CPeriod2StartDate = Convert.ToDateTime(deStartDatePeriod2.EditValue).ToString("yyyy-MM-dd").Replace("-", "/");
                if (deEndDatePeriod2.EditValue != null) CPeriod2FinishDate = Convert.ToDateTime(deEndDatePeriod2.EditValue).ToString("yyyy-MM-dd").Replace("-", "/");
            }

            // Arguments go in this order: the two stock codes, the two current codes, the three
            // start dates for periods 0, 1 and 2, and then the three finish dates in the same
            // period order.
            DataSet ds = dbt.Purchase_IXRARIA_PurchaseAnalysis(TStockCode1, TStockCode2, TCurrents1, TCurrents2, CPeriod0StartDate, CPeriod1StartDate, CPeriod2StartDate, CPeriod0FinishDate, CPeriod1FinishDate, CPeriod2FinishDate);

            // Result tables are assigned by position, from index 0 to index 9. If the DataSet has
            // fewer tables, the remaining fields keep whatever they held before, and the code
            // below uses dtSummaryMonthTL, dtSummaryMonthEURO, dtTopCurrents and dtTopStocks
            // directly.
            if (ds.Tables.Count > 0) dtDetails = ds.Tables[0];
            if (ds.Tables.Count > 1) dtSummaryStockCurrent = ds.Tables[1];
            if (ds.Tables.Count > 2) dtSummaryCurrentStock = ds.Tables[2];
            if (ds.Tables.Count > 3) dtSummaryMonthTL = ds.Tables[3];
            if (ds.Tables.Count > 4) dtSummaryMonthEURO = ds.Tables[4];
            if (ds.Tables.Count > 5) dtSummaryCurrentStockMonthTL = ds.Tables[5];
            if (ds.Tables.Count > 6) dtSummaryCurrentStockMonthEURO = ds.Tables[6];
            if (ds.Tables.Count > 7) dtSummaryCurrentStockMonthQuantity = ds.Tables[7];
            if (ds.Tables.Count > 8) dtTopCurrents = ds.Tables[8];
            if (ds.Tables.Count > 9) dtTopStocks = ds.Tables[9];

            // Totals are taken over every row of the TL monthly table. Field<double?> turns DBNull
            // into null, and Sum over nullable values skips nulls and gives 0 for an empty table.
            // Field<double?> also requires each of these columns to hold doubles, or the cast
            // throws.
            var GROUP_Year2Amount = dtSummaryMonthTL.AsEnumerable().Sum(row => row.Field<double?>("Year2Amount"));
            var GROUP_Year1Amount = dtSummaryMonthTL.AsEnumerable().Sum(row => row.Field<double?>("Year1Amount"));
            var GROUP_Year0Amount = dtSummaryMonthTL.AsEnumerable().Sum(row => row.Field<double?>("Year0Amount"));
            var GROUP_AmountTL = dtSummaryMonthTL.AsEnumerable().Sum(row => row.Field<double?>("Toplam (TL)"));


            var GROUP_Year2AmountEURO = dtSummaryMonthEURO.AsEnumerable().Sum(row => row.Field<double?>("Year2Amount"));
            var GROUP_Year1AmountEURO = dtSummaryMonthEURO.AsEnumerable().Sum(row => row.Field<double?>("Year1Amount"));
            var GROUP_Year0AmountEURO = dtSummaryMonthEURO.AsEnumerable().Sum(row => row.Field<double?>("Year0Amount"));
            var GROUP_AmountEURO = dtSummaryMonthEURO.AsEnumerable().Sum(row => row.Field<double?>("Toplam (EURO)"));


            // Read-only is cleared on every column of both monthly tables, because the rate loops
            // below write values into columns of these tables, and writing to a read-only
            // DataColumn throws.
            foreach (DataColumn column in dtSummaryMonthEURO.Columns)
            {
                column.ReadOnly = false;
            }

            foreach (DataColumn column in dtSummaryMonthTL.Columns)
            {
                column.ReadOnly = false;
            }

            //TL

            foreach (DataRow row in dtSummaryMonthTL.Rows)
            {
                // Each rate is the row's share of its column total, as a percentage. With
                // Year2Amount values of 300 and 700, the total is 1000 and the rates are 30 and
                // 70. A null amount, or a total that is not positive, leaves the row's existing
                // rate untouched.
                if (row["Year2Amount"] != DBNull.Value && GROUP_Year2Amount > 0) row["Year2Rate"] = (Convert.ToDouble(row["Year2Amount"]) / GROUP_Year2Amount) * 100;

                if (row["Year1Amount"] != DBNull.Value && GROUP_Year1Amount > 0) row["Year1Rate"] = (Convert.ToDouble(row["Year1Amount"]) / GROUP_Year1Amount) * 100;

                if (row["Year0Amount"] != DBNull.Value && GROUP_Year0Amount > 0) row["Year0Rate"] = (Convert.ToDouble(row["Year0Amount"]) / GROUP_Year0Amount) * 100;
                // The overall percentage follows the same rule, using the "Toplam (TL)" column and
                // its own total. It is written into "Toplam (%)".
                if (row["Toplam (TL)"] != DBNull.Value && GROUP_AmountTL > 0) row["Toplam (%)"] = (Convert.ToDouble(row["Toplam (TL)"]) / GROUP_AmountTL) * 100;
            }

            //EURO

            foreach (DataRow row in dtSummaryMonthEURO.Rows)
            {
                // The EURO table uses its own totals, so its percentages are shares of EURO
                // amounts and are independent of the TL figures.
                if (row["Year2Amount"] != DBNull.Value && GROUP_Year2AmountEURO > 0) row["Year2Rate"] = (Convert.ToDouble(row["Year2Amount"]) / GROUP_Year2AmountEURO) * 100;

                if (row["Year1Amount"] != DBNull.Value && GROUP_Year1AmountEURO > 0) row["Year1Rate"] = (Convert.ToDouble(row["Year1Amount"]) / GROUP_Year1AmountEURO) * 100;

                if (row["Year0Amount"] != DBNull.Value && GROUP_Year0AmountEURO > 0) row["Year0Rate"] = (Convert.ToDouble(row["Year0Amount"]) / GROUP_Year0AmountEURO) * 100;

                if (row["Toplam (EURO)"] != DBNull.Value && GROUP_AmountEURO > 0) row["Toplam (%)"] = (Convert.ToDouble(row["Toplam (EURO)"]) / GROUP_AmountEURO) * 100;
            }

            // Captions use the ERP period year. For a period of 2024, Year2Amount is captioned
            // "2022 TL" and Year0Rate "2024 (%)". They are set on the DataColumns before the
            // tables are bound below.
            dtSummaryMonthTL.Columns["Year2Amount"].Caption = (Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period) - 2).ToString() + " TL";
            dtSummaryMonthTL.Columns["Year1Amount"].Caption = (Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period) - 1).ToString() + " TL";
            dtSummaryMonthTL.Columns["Year0Amount"].Caption = (Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period)).ToString() + " TL";
            dtSummaryMonthTL.Columns["Year2Rate"].Caption = (Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period) - 2).ToString() + " (%)";
            dtSummaryMonthTL.Columns["Year1Rate"].Caption = (Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period) - 1).ToString() + " (%)";
            dtSummaryMonthTL.Columns["Year0Rate"].Caption = (Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period)).ToString() + " (%)";

            dtSummaryMonthEURO.Columns["Year2Amount"].Caption = (Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period) - 2).ToString() + " EURO";
            dtSummaryMonthEURO.Columns["Year1Amount"].Caption = (Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period) - 1).ToString() + " EURO";
            dtSummaryMonthEURO.Columns["Year0Amount"].Caption = (Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period)).ToString() + " EURO";
            dtSummaryMonthEURO.Columns["Year2Rate"].Caption = (Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period) - 2).ToString() + " (%)";
            dtSummaryMonthEURO.Columns["Year1Rate"].Caption = (Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period) - 1).ToString() + " (%)";
            dtSummaryMonthEURO.Columns["Year0Rate"].Caption = (Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period)).ToString() + " (%)";


            // Setting the data source to null and clearing the columns before rebinding rebuilds
            // the columns from the new table on each click. As a result, the summary items added
            // further down do not pile up across runs.
            gcDIZAYN_PurchaseAnalysisTLGeneral.DataSource = null;
            gvDIZAYN_PurchaseAnalysisTLGeneral.Columns.Clear();
            gcDIZAYN_PurchaseAnalysisTLGeneral.DataSource = dtSummaryMonthTL; uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_PurchaseAnalysisTLGeneral);
            gvDIZAYN_PurchaseAnalysisTLGeneral.OptionsView.ShowFooter = true; gvDIZAYN_PurchaseAnalysisTLGeneral.OptionsView.ShowIndicator = false;
            // The handler is removed and then added again, which leaves exactly one subscription
            // however many times the filter is run. Removing a handler that is not subscribed does
            // nothing. The Custom summary items added below are computed through this event.
            gvDIZAYN_PurchaseAnalysisTLGeneral.CustomSummaryCalculate -= new DevExpress.Data.CustomSummaryEventHandler(gvDIZAYN_PurchaseAnalysis_CustomSummaryCalculate);
            gvDIZAYN_PurchaseAnalysisTLGeneral.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(gvDIZAYN_PurchaseAnalysis_CustomSummaryCalculate);
            // Formatting and footer summaries are applied only when the grid has data rows. An
            // empty result is shown with the default columns and no summaries.
            if (gvDIZAYN_PurchaseAnalysisTLGeneral.DataRowCount > 0)
            {
                for (int i = 0; i < gvDIZAYN_PurchaseAnalysisTLGeneral.Columns.Count; i++)
                {
                    // Columns are classified by the full name of their type, so only columns typed
                    // System.Double get number formats. Integer or decimal columns fall into the
                    // else branch.
                    if (gvDIZAYN_PurchaseAnalysisTLGeneral.Columns[i].ColumnType.ToString() == "System.Double")
                    {
                        // A double column whose field name contains "Rate" or "%" is treated as a
                        // percentage. It gets the one-decimal "{0:n1}" format and two Custom
                        // summary items with an empty format string.
                        if (gvDIZAYN_PurchaseAnalysisTLGeneral.Columns[i].FieldName.Contains("Rate") || gvDIZAYN_PurchaseAnalysisTLGeneral.Columns[i].FieldName.Contains("%"))
                        {
                            uf.NumericColumn(gvDIZAYN_PurchaseAnalysisTLGeneral, gvDIZAYN_PurchaseAnalysisTLGeneral.Columns[i].FieldName, "{0:n1}");
                            gvDIZAYN_PurchaseAnalysisTLGeneral.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvDIZAYN_PurchaseAnalysisTLGeneral.Columns[i].FieldName, "");
                            gvDIZAYN_PurchaseAnalysisTLGeneral.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvDIZAYN_PurchaseAnalysisTLGeneral.Columns[i].FieldName, "");
                        }
                        else
                        {
                            // All other double columns are treated as amounts. They get the
                            // "{0:n0}" format and a Sum summary through the shared helper, plus
                            // one Custom summary item formatted "{0:n0}".
                            uf.NumericColumn(gvDIZAYN_PurchaseAnalysisTLGeneral, gvDIZAYN_PurchaseAnalysisTLGeneral.Columns[i].FieldName, "{0:n0}");
                            uf.NumericColumnSummary(gvDIZAYN_PurchaseAnalysisTLGeneral, gvDIZAYN_PurchaseAnalysisTLGeneral.Columns[i].FieldName, "{0:n0}", SummaryItemType.Sum);
                            gvDIZAYN_PurchaseAnalysisTLGeneral.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvDIZAYN_PurchaseAnalysisTLGeneral.Columns[i].FieldName, "{0:n0}");
                        }
                    }
                    else
                    {
                        // Non-double columns, such as month or text columns, still get two Custom
                        // summary items with an empty format. Their footer text therefore comes
                        // entirely from the custom summary handler.
                        gvDIZAYN_PurchaseAnalysisTLGeneral.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvDIZAYN_PurchaseAnalysisTLGeneral.Columns[i].FieldName, "");
                        gvDIZAYN_PurchaseAnalysisTLGeneral.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvDIZAYN_PurchaseAnalysisTLGeneral.Columns[i].FieldName, "");
                    }
                }
            }



            // The EURO grid repeats the TL grid's steps against dtSummaryMonthEURO: rebinding,
            // footer and indicator settings, the single handler subscription, and column
            // formatting.
            gcDIZAYN_PurchaseAnalysisEUROGeneral.DataSource = null;
            gvDIZAYN_PurchaseAnalysisEUROGeneral.Columns.Clear();
            gcDIZAYN_PurchaseAnalysisEUROGeneral.DataSource = dtSummaryMonthEURO; uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_PurchaseAnalysisEUROGeneral);
            gvDIZAYN_PurchaseAnalysisEUROGeneral.OptionsView.ShowFooter = true; gvDIZAYN_PurchaseAnalysisEUROGeneral.OptionsView.ShowIndicator = false;
            gvDIZAYN_PurchaseAnalysisEUROGeneral.CustomSummaryCalculate -= new DevExpress.Data.CustomSummaryEventHandler(gvDIZAYN_PurchaseAnalysis_CustomSummaryCalculate);
            gvDIZAYN_PurchaseAnalysisEUROGeneral.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(gvDIZAYN_PurchaseAnalysis_CustomSummaryCalculate);
            if (gvDIZAYN_PurchaseAnalysisEUROGeneral.DataRowCount > 0)
            {
                for (int i = 0; i < gvDIZAYN_PurchaseAnalysisEUROGeneral.Columns.Count; i++)
                {
                    if (gvDIZAYN_PurchaseAnalysisEUROGeneral.Columns[i].ColumnType.ToString() == "System.Double")
                    {
                        if (gvDIZAYN_PurchaseAnalysisEUROGeneral.Columns[i].FieldName.Contains("Rate") || gvDIZAYN_PurchaseAnalysisEUROGeneral.Columns[i].FieldName.Contains("%"))
                        {
                            uf.NumericColumn(gvDIZAYN_PurchaseAnalysisEUROGeneral, gvDIZAYN_PurchaseAnalysisEUROGeneral.Columns[i].FieldName, "{0:n1}");
                            gvDIZAYN_PurchaseAnalysisEUROGeneral.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvDIZAYN_PurchaseAnalysisEUROGeneral.Columns[i].FieldName, "");
                            gvDIZAYN_PurchaseAnalysisEUROGeneral.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvDIZAYN_PurchaseAnalysisEUROGeneral.Columns[i].FieldName, "");
                        }
                        else
                        {
                            uf.NumericColumn(gvDIZAYN_PurchaseAnalysisEUROGeneral, gvDIZAYN_PurchaseAnalysisEUROGeneral.Columns[i].FieldName, "{0:n0}");
                            uf.NumericColumnSummary(gvDIZAYN_PurchaseAnalysisEUROGeneral, gvDIZAYN_PurchaseAnalysisEUROGeneral.Columns[i].FieldName, "{0:n0}", SummaryItemType.Sum);
                            gvDIZAYN_PurchaseAnalysisEUROGeneral.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvDIZAYN_PurchaseAnalysisEUROGeneral.Columns[i].FieldName, "{0:n0}");
                        }
                    }
                    else
                    {
                        gvDIZAYN_PurchaseAnalysisEUROGeneral.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvDIZAYN_PurchaseAnalysisEUROGeneral.Columns[i].FieldName, "");
                        gvDIZAYN_PurchaseAnalysisEUROGeneral.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvDIZAYN_PurchaseAnalysisEUROGeneral.Columns[i].FieldName, "");
                    }
                }
            }


            //dtTopCurrents
            foreach (DataRow row in dtTopCurrents.Rows)
            {
                // Each iteration computes the eight column totals again over the whole table, so
                // every row's rate is a share of the full column total. TL and EURO totals are
                // kept separate.
                var GROUP_Year2Amount1 = dtTopCurrents.AsEnumerable().Sum(rowx => rowx.Field<double?>("Year2TLAmount"));
                var GROUP_Year1Amount1 = dtTopCurrents.AsEnumerable().Sum(rowx => rowx.Field<double?>("Year1TLAmount"));
                var GROUP_Year0Amount1 = dtTopCurrents.AsEnumerable().Sum(rowx => rowx.Field<double?>("Year0TLAmount"));

                var GROUP_Year2Amount2 = dtTopCurrents.AsEnumerable().Sum(rowx => rowx.Field<double?>("Year2EUROAmount"));
                var GROUP_Year1Amount2 = dtTopCurrents.AsEnumerable().Sum(rowx => rowx.Field<double?>("Year1EUROAmount"));
                var GROUP_Year0Amount2 = dtTopCurrents.AsEnumerable().Sum(rowx => rowx.Field<double?>("Year0EUROAmount"));


                var GROUP_Amount1 = dtTopCurrents.AsEnumerable().Sum(rowx => rowx.Field<double?>("Toplam TL Tutar"));
                var GROUP_Amount2 = dtTopCurrents.AsEnumerable().Sum(rowx => rowx.Field<double?>("Toplam EURO Tutar"));

                // Rates are percentages of the matching column total. With Year2TLAmount values of
                // 200, 300 and 500, the total is 1000 and the rates are 20, 30 and 50. Rows with a
                // null amount, or a column total that is not positive, keep their existing rate.
                if (GROUP_Year2Amount1 > 0 && row["Year2TLAmount"] != DBNull.Value) row["Year2TLRate"] = (Convert.ToDouble(row["Year2TLAmount"]) / GROUP_Year2Amount1) * 100;

                if (GROUP_Year1Amount1 > 0 && row["Year1TLAmount"] != DBNull.Value) row["Year1TLRate"] = (Convert.ToDouble(row["Year1TLAmount"]) / GROUP_Year1Amount1) * 100;

                if (GROUP_Year0Amount1 > 0 && row["Year0TLAmount"] != DBNull.Value) row["Year0TLRate"] = (Convert.ToDouble(row["Year0TLAmount"]) / GROUP_Year0Amount1) * 100;

                if (GROUP_Amount1 > 0 && row["Toplam TL Tutar"] != DBNull.Value) row["Toplam TL (%)"] = (Convert.ToDouble(row["Toplam TL Tutar"]) / GROUP_Amount1) * 100;

                if (GROUP_Year2Amount2 > 0 && row["Year2EUROAmount"] != DBNull.Value) row["Year2EURORate"] = (Convert.ToDouble(row["Year2EUROAmount"]) / GROUP_Year2Amount2) * 100;

                if (GROUP_Year1Amount2 > 0 && row["Year1EUROAmount"] != DBNull.Value) row["Year1EURORate"] = (Convert.ToDouble(row["Year1EUROAmount"]) / GROUP_Year1Amount2) * 100;

                if (GROUP_Year0Amount2 > 0 && row["Year0EUROAmount"] != DBNull.Value) row["Year0EURORate"] = (Convert.ToDouble(row["Year0EUROAmount"]) / GROUP_Year0Amount2) * 100;

                if (GROUP_Amount2 > 0 && row["Toplam EURO Tutar"] != DBNull.Value) row["Toplam EURO (%)"] = (Convert.ToDouble(row["Toplam EURO Tutar"]) / GROUP_Amount2) * 100;
            }

            // Quantity, amount and rate columns are captioned with the year and a label. For a
            // period of 2024, the Year2 columns read "2022 Miktar", "2022 TL Tutar", "2022 TL
            // (%)", "2022 EURO Tutar" and "2022 EURO (%)". Quantities get captions but no computed
            // rate.
            dtTopCurrents.Columns["Year2Quantity"].Caption = (Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period) - 2).ToString() + " Miktar";
            dtTopCurrents.Columns["Year2TLAmount"].Caption = (Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period) - 2).ToString() + " TL Tutar";
            dtTopCurrents.Columns["Year2TLRate"].Caption = (Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period) - 2).ToString() + " TL (%)";
            dtTopCurrents.Columns["Year2EUROAmount"].Caption = (Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period) - 2).ToString() + " EURO Tutar";
            dtTopCurrents.Columns["Year2EURORate"].Caption = (Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period) - 2).ToString() + " EURO (%)";


            dtTopCurrents.Columns["Year1Quantity"].Caption = (Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period) - 1).ToString() + " Miktar";
            dtTopCurrents.Columns["Year1TLAmount"].Caption = (Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period) - 1).ToString() + " TL Tutar";
            dtTopCurrents.Columns["Year1TLRate"].Caption = (Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period) - 1).ToString() + " TL (%)";
            dtTopCurrents.Columns["Year1EUROAmount"].Caption = (Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period) - 1).ToString() + " EURO Tutar";
            dtTopCurrents.Columns["Year1EURORate"].Caption = (Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period) - 1).ToString() + " EURO (%)";

            dtTopCurrents.Columns["Year0Quantity"].Caption = (Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period)).ToString() + " Miktar";
            dtTopCurrents.Columns["Year0TLAmount"].Caption = (Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period)).ToString() + " TL Tutar";
            dtTopCurrents.Columns["Year0TLRate"].Caption = (Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period)).ToString() + " TL (%)";
            dtTopCurrents.Columns["Year0EUROAmount"].Caption = (Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period)).ToString() + " EURO Tutar";
            dtTopCurrents.Columns["Year0EURORate"].Caption = (Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period)).ToString() + " EURO (%)";


            // Unlike the monthly grids, this grid has no custom summary handler attached, and its
            // row indicator setting is left as it is. Only a footer with Sum summaries is added.
            gcDIZAYN_PurchaseAnalysisTopCurrents.DataSource = null;
            gvDIZAYN_PurchaseAnalysisTopCurrents.Columns.Clear();
            gcDIZAYN_PurchaseAnalysisTopCurrents.DataSource = dtTopCurrents; uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_PurchaseAnalysisTopCurrents);
            gvDIZAYN_PurchaseAnalysisTopCurrents.OptionsView.ShowFooter = true;
            if (gvDIZAYN_PurchaseAnalysisTopCurrents.DataRowCount > 0)
            {
                for (int i = 0; i < gvDIZAYN_PurchaseAnalysisTopCurrents.Columns.Count; i++)
                {
                    if (gvDIZAYN_PurchaseAnalysisTopCurrents.Columns[i].ColumnType.ToString() == "System.Double")
                    {
                        // Percentage columns only get the one-decimal format and no footer
                        // summary. Amount and quantity columns of type double get "{0:n0}" plus a
                        // Sum summary.
                        if (gvDIZAYN_PurchaseAnalysisTopCurrents.Columns[i].FieldName.Contains("Rate") || gvDIZAYN_PurchaseAnalysisTopCurrents.Columns[i].FieldName.Contains("%"))
                        {
                            uf.NumericColumn(gvDIZAYN_PurchaseAnalysisTopCurrents, gvDIZAYN_PurchaseAnalysisTopCurrents.Columns[i].FieldName, "{0:n1}");
                        }
                        else
                        {
                            uf.NumericColumn(gvDIZAYN_PurchaseAnalysisTopCurrents, gvDIZAYN_PurchaseAnalysisTopCurrents.Columns[i].FieldName, "{0:n0}");
                            uf.NumericColumnSummary(gvDIZAYN_PurchaseAnalysisTopCurrents, gvDIZAYN_PurchaseAnalysisTopCurrents.Columns[i].FieldName, "{0:n0}", SummaryItemType.Sum);
                        }
                    }
                }
                // The code assumes the result always contains both ordering columns whenever there
                // are rows, and hides them from view.
                gvDIZAYN_PurchaseAnalysisTopCurrents.Columns["Sıra No"].Visible = false;
                gvDIZAYN_PurchaseAnalysisTopCurrents.Columns["Main Sıra No"].Visible = false;
            }

            //dtTopStocks

            foreach (DataRow row in dtTopStocks.Rows)
            {
                // The top-stocks table gets the same per-row share calculation as the top-currents
                // table, with TL and EURO totals over the whole table.
                var GROUP_Year2Amount1 = dtTopStocks.AsEnumerable().Sum(rowx => rowx.Field<double?>("Year2TLAmount"));
                var GROUP_Year1Amount1 = dtTopStocks.AsEnumerable().Sum(rowx => rowx.Field<double?>("Year1TLAmount"));
                var GROUP_Year0Amount1 = dtTopStocks.AsEnumerable().Sum(rowx => rowx.Field<double?>("Year0TLAmount"));

                var GROUP_Year2Amount2 = dtTopStocks.AsEnumerable().Sum(rowx => rowx.Field<double?>("Year2EUROAmount"));
                var GROUP_Year1Amount2 = dtTopStocks.AsEnumerable().Sum(rowx => rowx.Field<double?>("Year1EUROAmount"));
                var GROUP_Year0Amount2 = dtTopStocks.AsEnumerable().Sum(rowx => rowx.Field<double?>("Year0EUROAmount"));


                var GROUP_Amount1 = dtTopStocks.AsEnumerable().Sum(rowx => rowx.Field<double?>("Toplam TL Tutar"));
                var GROUP_Amount2 = dtTopStocks.AsEnumerable().Sum(rowx => rowx.Field<double?>("Toplam EURO Tutar"));

                if (GROUP_Year2Amount1 > 0 && row["Year2TLAmount"] != DBNull.Value) row["Year2TLRate"] = (Convert.ToDouble(row["Year2TLAmount"]) / GROUP_Year2Amount1) * 100;

                if (GROUP_Year1Amount1 > 0 && row["Year1TLAmount"] != DBNull.Value) row["Year1TLRate"] = (Convert.ToDouble(row["Year1TLAmount"]) / GROUP_Year1Amount1) * 100;

                if (GROUP_Year0Amount1 > 0 && row["Year0TLAmount"] != DBNull.Value) row["Year0TLRate"] = (Convert.ToDouble(row["Year0TLAmount"]) / GROUP_Year0Amount1) * 100;

                if (GROUP_Amount1 > 0 && row["Toplam TL Tutar"] != DBNull.Value) row["Toplam TL (%)"] = (Convert.ToDouble(row["Toplam TL Tutar"]) / GROUP_Amount1) * 100;

                if (GROUP_Year2Amount2 > 0 && row["Year2EUROAmount"] != DBNull.Value) row["Year2EURORate"] = (Convert.ToDouble(row["Year2EUROAmount"]) / GROUP_Year2Amount2) * 100;

                if (GROUP_Year1Amount2 > 0 && row["Year1EUROAmount"] != DBNull.Value) row["Year1EURORate"] = (Convert.ToDouble(row["Year1EUROAmount"]) / GROUP_Year1Amount2) * 100;

                if (GROUP_Year0Amount2 > 0 && row["Year0EUROAmount"] != DBNull.Value) row["Year0EURORate"] = (Convert.ToDouble(row["Year0EUROAmount"]) / GROUP_Year0Amount2) * 100;

                if (GROUP_Amount2 > 0 && row["Toplam EURO Tutar"] != DBNull.Value) row["Toplam EURO (%)"] = (Convert.ToDouble(row["Toplam EURO Tutar"]) / GROUP_Amount2) * 100;
            }

            // Captions follow the same year-plus-label pattern as the top-currents table, counted
            // back from the ERP period.
            dtTopStocks.Columns["Year2Quantity"].Caption = (Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period) - 2).ToString() + " Miktar";
            dtTopStocks.Columns["Year2TLAmount"].Caption = (Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period) - 2).ToString() + " TL Tutar";
            dtTopStocks.Columns["Year2TLRate"].Caption = (Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period) - 2).ToString() + " TL (%)";
            dtTopStocks.Columns["Year2EUROAmount"].Caption = (Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period) - 2).ToString() + " EURO Tutar";
            dtTopStocks.Columns["Year2EURORate"].Caption = (Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period) - 2).ToString() + " EURO (%)";


            dtTopStocks.Columns["Year1Quantity"].Caption = (Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period) - 1).ToString() + " Miktar";
            dtTopStocks.Columns["Year1TLAmount"].Caption = (Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period) - 1).ToString() + " TL Tutar";
            dtTopStocks.Columns["Year1TLRate"].Caption = (Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period) - 1).ToString() + " TL (%)";
            dtTopStocks.Columns["Year1EUROAmount"].Caption = (Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period) - 1).ToString() + " EURO Tutar";
            dtTopStocks.Columns["Year1EURORate"].Caption = (Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period) - 1).ToString() + " EURO (%)";

            dtTopStocks.Columns["Year0Quantity"].Caption = (Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period)).ToString() + " Miktar";
            dtTopStocks.Columns["Year0TLAmount"].Caption = (Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period)).ToString() + " TL Tutar";
            dtTopStocks.Columns["Year0TLRate"].Caption = (Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period)).ToString() + " TL (%)";
            dtTopStocks.Columns["Year0EUROAmount"].Caption = (Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period)).ToString() + " EURO Tutar";
            dtTopStocks.Columns["Year0EURORate"].Caption = (Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period)).ToString() + " EURO (%)";


            // The top-stocks grid is rebuilt and formatted the same way as the top-currents grid:
            // a Sum footer for amounts and no custom summaries.
            gcDIZAYN_PurchaseAnalysisTopStocks.DataSource = null;
            gvDIZAYN_PurchaseAnalysisTopStocks.Columns.Clear();
            gcDIZAYN_PurchaseAnalysisTopStocks.DataSource = dtTopStocks; uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_PurchaseAnalysisTopStocks);
            gvDIZAYN_PurchaseAnalysisTopStocks.OptionsView.ShowFooter = true;
            if (gvDIZAYN_PurchaseAnalysisTopStocks.DataRowCount > 0)
            {
                for (int i = 0; i < gvDIZAYN_PurchaseAnalysisTopStocks.Columns.Count; i++)
                {
                    if (gvDIZAYN_PurchaseAnalysisTopStocks.Columns[i].ColumnType.ToString() == "System.Double")
                    {
                        if (gvDIZAYN_PurchaseAnalysisTopStocks.Columns[i].FieldName.Contains("Rate") || gvDIZAYN_PurchaseAnalysisTopStocks.Columns[i].FieldName.Contains("%"))
                        {
                            uf.NumericColumn(gvDIZAYN_PurchaseAnalysisTopStocks, gvDIZAYN_PurchaseAnalysisTopStocks.Columns[i].FieldName, "{0:n1}");
                        }
                        else
                        {
                            uf.NumericColumn(gvDIZAYN_PurchaseAnalysisTopStocks, gvDIZAYN_PurchaseAnalysisTopStocks.Columns[i].FieldName, "{0:n0}");
                            uf.NumericColumnSummary(gvDIZAYN_PurchaseAnalysisTopStocks, gvDIZAYN_PurchaseAnalysisTopStocks.Columns[i].FieldName, "{0:n0}", SummaryItemType.Sum);
                        }
                    }
                }
                // As with the top-currents grid, both ordering columns are expected in the result
                // and are hidden whenever the grid has rows.
                gvDIZAYN_PurchaseAnalysisTopStocks.Columns["Sıra No"].Visible = false;
                gvDIZAYN_PurchaseAnalysisTopStocks.Columns["Main Sıra No"].Visible = false;
            }

            }
            finally
            {
                // The overlay is closed on every path, including when an exception is thrown above.
                SplashScreenManager.CloseOverlayForm(handle);
            }

            // This time is taken after the overlay has been closed, so together with d1 it spans
            // the whole run, including the analysis call.
            DateTime d2 = DateTime.Now;
        }
    }
}
