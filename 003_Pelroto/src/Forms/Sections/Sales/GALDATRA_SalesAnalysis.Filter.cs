/*
 * Runs the sales analysis when the filter button is clicked. It reads up to three date periods and
 * stock and account ranges from the form's editors, fills in defaults from
 * ERPConnectionInformations.Period, and passes ten strings to dbt.Sales_GALDATRA_SalesAnalysis.
 * The returned DataSet is split by table position into class fields. Percentage share columns are
 * then computed in C# for the monthly summaries and the top-account and top-stock tables, and
 * column captions are rewritten with real years. Four grids are rebound and their numeric columns
 * formatted, while an overlay covers the form from the start until the last grid is configured.
 */
#region

using System;
using System.Data;
using System.Linq;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using Pelroto.Classes;
using DevExpress.XtraSplashScreen;
using static Pelroto.Classes.DBTasks;

#endregion

namespace Pelroto.Forms.Sections.Sales
{
    public partial class GALDATRA_SalesAnalysis : CustomXtraForm
    {
        /// <summary>
        /// Runs synchronously from start to end, so the form stays covered by the overlay while the
        /// database call and all grid setup run.
        /// </summary>
        private void btnFilter_Click(object sender, EventArgs e)
        {
            DateTime startTime = DateTime.Now;
            // The overlay handle is kept so that this same overlay can be closed with
            // CloseOverlayForm at the end of the method.
            IOverlaySplashScreenHandle frmOv = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions { BackColor = System.Drawing.Color.Black });

            #region Tarih Değerleri

            // Default ranges are whole calendar years counted back from
            // ERPConnectionInformations.Period, which must parse as an integer year. With Period
            // "2024", period 0 runs 2024-01-01 to 2024-12-31, period 1 covers 2023 and period 2
            // covers 2022. These DateTime values feed only the day counts below; the query gets
            // separately built strings.
            DateTime StartDatePeriod2cm1Init = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period) - 2, 1, 1);
            DateTime StartDatePeriod1m1Init = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period) - 1, 1, 1);
            DateTime StartDatePeriod0cy1Init = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period), 1, 1);

            DateTime EndDatePeriod2cy2Init = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period) - 2, 12, 31);
            DateTime EndDatePeriod1m2Init = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period) - 1, 12, 31);
            DateTime EndDatePeriod0cy2Init = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period), 12, 31);

            // A date editor with a value overrides the matching default. An empty editor (null
            // EditValue) leaves the whole-year bound in place.
            if (deStartDatePeriod0.EditValue != null)
                StartDatePeriod0cy1Init = Convert.ToDateTime(deStartDatePeriod0.EditValue);

            if (deStartDatePeriod1.EditValue != null)
                StartDatePeriod1m1Init = Convert.ToDateTime(deStartDatePeriod1.EditValue);

            if (deStartDatePeriod2.EditValue != null)
                StartDatePeriod2cm1Init = Convert.ToDateTime(deStartDatePeriod2.EditValue);



            if (deEndDatePeriod0.EditValue != null)
                EndDatePeriod0cy2Init = Convert.ToDateTime(deEndDatePeriod0.EditValue);

            if (deEndDatePeriod1.EditValue != null)
                EndDatePeriod1m2Init = Convert.ToDateTime(deEndDatePeriod1.EditValue);

            if (deEndDatePeriod2.EditValue != null)
                EndDatePeriod2cy2Init = Convert.ToDateTime(deEndDatePeriod2.EditValue);

            // Only period 0's end is held at the current moment, so a current-year range counts
            // days up to now rather than to December 31. This affects only the day count; the
            // end-date string sent to the query is built from the editor value or the year end.
            if (EndDatePeriod0cy2Init > DateTime.Now)
                EndDatePeriod0cy2Init = DateTime.Now;

            // The check boxes decide which periods get a recomputed day count and which get date
            // strings. An unchecked period's date strings stay empty.
            bool IsPeriod0 = cePeriod0.Checked;
            bool IsPeriod1 = cePeriod1.Checked;
            bool IsPeriod2 = cePeriod2.Checked;

            // The difference of two DateTimes is rounded by Convert.ToInt32 to whole days. For
            // example, 2024-01-01 to 2024-03-15 14:00 is 74.58 days and becomes 75.
            // DatediffPeriod0/1/2 are class fields, so each is reassigned here only when its
            // period is checked.
            if (IsPeriod0)
                DatediffPeriod0 = Convert.ToInt32(((TimeSpan)(EndDatePeriod0cy2Init - StartDatePeriod0cy1Init)).TotalDays);

            if (IsPeriod1)
                DatediffPeriod1 = Convert.ToInt32(((TimeSpan)(EndDatePeriod1m2Init - StartDatePeriod1m1Init)).TotalDays);

            if (IsPeriod2)
                DatediffPeriod2 = Convert.ToInt32(((TimeSpan)(EndDatePeriod2cy2Init - StartDatePeriod2cm1Init)).TotalDays);

            // Day counts are held within 0 to 360. A full year of 365 days becomes 360, and an end
            // before its start gives a negative difference that becomes 0. These limits apply to
            // all three fields whether or not the period is checked.
            if (DatediffPeriod0 > 360)
                DatediffPeriod0 = 360;

            if (DatediffPeriod1 > 360)
                DatediffPeriod1 = 360;

            if (DatediffPeriod2 > 360)
                DatediffPeriod2 = 360;

            if (DatediffPeriod0 < 0)
                DatediffPeriod0 = 0;

            if (DatediffPeriod1 < 0)
                DatediffPeriod1 = 0;

            if (DatediffPeriod2 < 0)
                DatediffPeriod2 = 0;
            #endregion


            #region Filtreler
            // Date strings start empty, and the query receives an empty string for every period
            // whose check box is cleared.
            string StartDatePeriod0 = "";
            string StartDatePeriod1 = "";
            string StartDatePeriod2 = "";

            string EndDatePeriod0 = "";
            string EndDatePeriod1 = "";
            string EndDatePeriod2 = "";

            // When no account is picked, the lower bound stays an empty string and the upper bound
            // stays "ZZZ".
            string StockAccount1 = "";
            string StockAccount2 = "ZZZ";

            string CurrentAccount1 = "";
            string CurrentAccount2 = "ZZZ";

            if (glueStock1.EditValue != null)
                StockAccount1 = Convert.ToString(glueStock1.EditValue).ToString();

            if (glueStock2.EditValue != null)
                StockAccount2 = Convert.ToString(glueStock2.EditValue).ToString();

            if (glueCurrent1.EditValue != null)
                CurrentAccount1 = Convert.ToString(glueCurrent1.EditValue).ToString();

            if (glueCurrent2.EditValue != null)
                CurrentAccount2 = Convert.ToString(glueCurrent2.EditValue).ToString();


            // An editor that yields an empty string rather than null is reset to "ZZZ" here, so an
            // empty upper bound never reaches the query. The lower bounds keep an empty string.
            if (StockAccount2 == "")
                StockAccount2 = "ZZZ";

            if (CurrentAccount2 == "")
                CurrentAccount2 = "ZZZ";

            // Dates are formatted with a custom pattern in which '-' is a literal, and each '-' is
            // then replaced by '/'. So 15 March 2024 becomes "2024/03/15" whatever the culture's
            // date separator is. Editor values take precedence, and missing ones fall back to the
            // whole-year bounds of Period.
            if (cePeriod0.Checked)
            {
                if (deStartDatePeriod0.EditValue != null)
                    StartDatePeriod0 = Convert.ToDateTime(deStartDatePeriod0.EditValue).ToString("yyyy-MM-dd").Replace("-", "/");

                if (deEndDatePeriod0.EditValue != null)
                    EndDatePeriod0 = Convert.ToDateTime(deEndDatePeriod0.EditValue).ToString("yyyy-MM-dd").Replace("-", "/");

                if (StartDatePeriod0 == "")
                    StartDatePeriod0 = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period), 1, 1).ToString("yyyy-MM-dd").Replace("-", "/");

                if (EndDatePeriod0 == "")
                    EndDatePeriod0 = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period), 12, 31).ToString("yyyy-MM-dd").Replace("-", "/");
            }

            if (cePeriod1.Checked)
            {
                if (deStartDatePeriod1.EditValue != null)
                    StartDatePeriod1 = Convert.ToDateTime(deStartDatePeriod1.EditValue).ToString("yyyy-MM-dd").Replace("-", "/");

                if (deEndDatePeriod1.EditValue != null)
                    EndDatePeriod1 = Convert.ToDateTime(deEndDatePeriod1.EditValue).ToString("yyyy-MM-dd").Replace("-", "/");

                if (StartDatePeriod1 == "")
                    StartDatePeriod1 = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period) - 1, 1, 1).ToString("yyyy-MM-dd").Replace("-", "/");

                if (EndDatePeriod1 == "")
                    EndDatePeriod1 = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period) - 1, 12, 31).ToString("yyyy-MM-dd").Replace("-", "/");

            }

            // Period 2 fills in the defaults first and then lets editor values overwrite them, the
            // reverse order of periods 0 and 1. The resulting strings are the same either way.
            if (cePeriod2.Checked)
            {
                if (StartDatePeriod2 == "")
                    StartDatePeriod2 = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period) - 2, 1, 1).ToString("yyyy-MM-dd").Replace("-", "/");

                if (EndDatePeriod2 == "")
                    EndDatePeriod2 = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period) - 2, 12, 31).ToString("yyyy-MM-dd").Replace("-", "/");

                if (deStartDatePeriod2.EditValue != null)
                    StartDatePeriod2 = Convert.ToDateTime(deStartDatePeriod2.EditValue).ToString("yyyy-MM-dd").Replace("-", "/");

                if (deEndDatePeriod2.EditValue != null)
                    EndDatePeriod2 = Convert.ToDateTime(deEndDatePeriod2.EditValue).ToString("yyyy-MM-dd").Replace("-", "/");
            }
            #endregion

            // The ten arguments go in this order: the stock range, the account range, the three
            // start dates, then the three end dates.
            DataSet ds = dbt.Sales_GALDATRA_SalesAnalysis(StockAccount1, StockAccount2, CurrentAccount1, CurrentAccount2, StartDatePeriod0, StartDatePeriod1, StartDatePeriod2, EndDatePeriod0, EndDatePeriod1, EndDatePeriod2);

            // Result tables are taken by position: 0 is the details, 1 and 2 are the two cross
            // summaries, 3 and 4 are the monthly TL and EURO summaries, 5 to 7 are the
            // account-stock monthly TL, EURO and quantity tables, 8 is top accounts and 9 is top
            // stocks. A missing table leaves its field as it was, but the steps below read tables
            // 3, 4, 8 and 9 without a count check.
            if (ds.Tables.Count > 0)
                dtDetails = ds.Tables[0]; // Detay

            if (ds.Tables.Count > 1)
                dtSummaryStockCurrent = ds.Tables[1]; // Cari Stok

            if (ds.Tables.Count > 2)
                dtSummaryCurrentStock = ds.Tables[2]; // Stok Cari

            if (ds.Tables.Count > 3)
                dtSummaryMonthTL = ds.Tables[3];


            if (ds.Tables.Count > 4)
                dtSummaryMonthEURO = ds.Tables[4];


            if (ds.Tables.Count > 5)
                dtSummaryCurrentStockMonthTL = ds.Tables[5];

            if (ds.Tables.Count > 6)
                dtSummaryCurrentStockMonthEURO = ds.Tables[6];

            if (ds.Tables.Count > 7)
                dtSummaryCurrentStockMonthQuantity = ds.Tables[7];

            if (ds.Tables.Count > 8)
                dtTopCurrents = ds.Tables[8];

            if (ds.Tables.Count > 9)
                dtTopStocks = ds.Tables[9];



            #region Genel Toplam Sütunları
            // Column totals feed the share percentages. Field<double?> reads DBNull cells as null
            // and Enumerable.Sum skips them, so an all-null column totals 0. Field<double?>
            // requires these columns to hold doubles.
            double? Year2SubTotal = dtSummaryMonthTL.AsEnumerable().Sum(row => row.Field<double?>("Year2Amount"));
            double? Year1SubTotal = dtSummaryMonthTL.AsEnumerable().Sum(row => row.Field<double?>("Year1Amount"));
            double? Year0SubTotal = dtSummaryMonthTL.AsEnumerable().Sum(row => row.Field<double?>("Year0Amount"));
            double? TotalSubTotal = dtSummaryMonthTL.AsEnumerable().Sum(row => row.Field<double?>("Toplam (TL)"));

            double? Year2SubTotalEURO = dtSummaryMonthEURO.AsEnumerable().Sum(row => row.Field<double?>("Year2Amount"));
            double? Year1SubTotalEURO = dtSummaryMonthEURO.AsEnumerable().Sum(row => row.Field<double?>("Year1Amount"));
            double? Year0SubTotalEURO = dtSummaryMonthEURO.AsEnumerable().Sum(row => row.Field<double?>("Year0Amount"));
            double? TotalSubTotalEURO = dtSummaryMonthEURO.AsEnumerable().Sum(row => row.Field<double?>("Toplam (EURO)"));

            // Rate cells are written below, and assigning into a read-only DataColumn throws, so
            // every column of both monthly tables is unlocked first.
            foreach (DataColumn dc in dtSummaryMonthEURO.Columns)
                dc.ReadOnly = false;

            foreach (DataColumn dc in dtSummaryMonthTL.Columns)
                dc.ReadOnly = false;

            // Each row's share is its amount divided by the column total, times 100. For example,
            // amounts 300 and 700 give a total of 1000 and rates of 30 and 70. Rows with DBNull
            // amounts keep their existing rate, and a zero or negative total skips the whole
            // column, so nothing divides by zero.
            foreach (DataRow dr in dtSummaryMonthTL.Rows)
            {

                if (dr["Year2Amount"] != DBNull.Value && Year2SubTotal > 0)
                    dr["Year2Rate"] = (Convert.ToDouble(dr["Year2Amount"]) / Year2SubTotal) * 100;

                if (dr["Year1Amount"] != DBNull.Value && Year1SubTotal > 0)
                    dr["Year1Rate"] = (Convert.ToDouble(dr["Year1Amount"]) / Year1SubTotal) * 100;

                if (dr["Year0Amount"] != DBNull.Value && Year0SubTotal > 0)
                    dr["Year0Rate"] = (Convert.ToDouble(dr["Year0Amount"]) / Year0SubTotal) * 100;


                if (dr["Toplam (TL)"] != DBNull.Value && TotalSubTotal > 0)
                    dr["Toplam (%)"] = (Convert.ToDouble(dr["Toplam (TL)"]) / TotalSubTotal) * 100;



            }

            // The EURO table gets the same share calculation, against the EURO totals and the
            // "Toplam (EURO)" column.
            foreach (DataRow dr in dtSummaryMonthEURO.Rows)
            {

                if (dr["Year2Amount"] != DBNull.Value && Year2SubTotalEURO > 0)
                    dr["Year2Rate"] = (Convert.ToDouble(dr["Year2Amount"]) / Year2SubTotalEURO) * 100;

                if (dr["Year1Amount"] != DBNull.Value && Year1SubTotalEURO > 0)
                    dr["Year1Rate"] = (Convert.ToDouble(dr["Year1Amount"]) / Year1SubTotalEURO) * 100;

                if (dr["Year0Amount"] != DBNull.Value && Year0SubTotalEURO > 0)
                    dr["Year0Rate"] = (Convert.ToDouble(dr["Year0Amount"]) / Year0SubTotalEURO) * 100;


                if (dr["Toplam (EURO)"] != DBNull.Value && TotalSubTotalEURO > 0)
                    dr["Toplam (%)"] = (Convert.ToDouble(dr["Toplam (EURO)"]) / TotalSubTotalEURO) * 100;
            }
            #endregion


            #region Grid - Genel

            #region Column Captions
            // Captions replace the generic YearN names with real years. With Period "2024",
            // Year2Amount gets "2022 TL" and Year0Rate gets "2024 (%)". Only Caption changes; the
            // field names used throughout this method stay the same.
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
            #endregion

            // The data source and the grid's column collection are cleared before rebinding. This
            // lets the grid build its columns from the new table, so columns from a previous run
            // do not remain.
            gcGALDATRA_SalesAnalysisTLGeneral.DataSource = null;
            gvGALDATRA_SalesAnalysisTLGeneral.Columns.Clear();
            gcGALDATRA_SalesAnalysisTLGeneral.DataSource = dtSummaryMonthTL;
            uf.PrepareGrid(Login.CurrentUser, gcGALDATRA_SalesAnalysisTLGeneral);
            gvGALDATRA_SalesAnalysisTLGeneral.OptionsView.ShowFooter = true;
            gvGALDATRA_SalesAnalysisTLGeneral.OptionsView.ShowIndicator = false;
            // Removing the handler before adding it keeps exactly one subscription however often
            // the button is clicked. Without the removal, each click would add another invocation
            // of gvGALDATRA_SalesAnalysis_CustomSummaryCalculate.
            gvGALDATRA_SalesAnalysisTLGeneral.CustomSummaryCalculate -= new DevExpress.Data.CustomSummaryEventHandler(gvGALDATRA_SalesAnalysis_CustomSummaryCalculate);
            gvGALDATRA_SalesAnalysisTLGeneral.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(gvGALDATRA_SalesAnalysis_CustomSummaryCalculate);

            // Formatting runs only when the grid has rows. Columns are sorted by CLR type name and
            // field name: doubles whose name contains "Rate" or "%" get one decimal (12.345 shows
            // as 12.3), and other doubles get no decimals plus a Sum footer. Every column also
            // receives custom summary items, whose values come from the CustomSummaryCalculate
            // handler.
            if (gvGALDATRA_SalesAnalysisTLGeneral.DataRowCount > 0)
            {
                for (int i = 0; i < gvGALDATRA_SalesAnalysisTLGeneral.Columns.Count; i++)
                {
                    if (gvGALDATRA_SalesAnalysisTLGeneral.Columns[i].ColumnType.ToString() == "System.Double")
                    {
                        if (gvGALDATRA_SalesAnalysisTLGeneral.Columns[i].FieldName.Contains("Rate") || gvGALDATRA_SalesAnalysisTLGeneral.Columns[i].FieldName.Contains("%"))
                        {
                            uf.NumericColumn(gvGALDATRA_SalesAnalysisTLGeneral, gvGALDATRA_SalesAnalysisTLGeneral.Columns[i].FieldName, "{0:n1}");
                            // Two custom summary items are added per rate column, both with an
                            // empty format string, so what they display is left entirely to the
                            // handler.
                            gvGALDATRA_SalesAnalysisTLGeneral.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvGALDATRA_SalesAnalysisTLGeneral.Columns[i].FieldName, "");
                            gvGALDATRA_SalesAnalysisTLGeneral.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvGALDATRA_SalesAnalysisTLGeneral.Columns[i].FieldName, "");
                        }
                        else
                        {
                            uf.NumericColumn(gvGALDATRA_SalesAnalysisTLGeneral, gvGALDATRA_SalesAnalysisTLGeneral.Columns[i].FieldName, "{0:n0}");
                            // Amount columns end up with two footer items: the standard Sum from
                            // uf.NumericColumnSummary and a custom item formatted "{0:n0}". For
                            // example, 1234.6 shows as 1,235, with the current culture's group
                            // separator.
                            uf.NumericColumnSummary(gvGALDATRA_SalesAnalysisTLGeneral, gvGALDATRA_SalesAnalysisTLGeneral.Columns[i].FieldName, "{0:n0}", DevExpress.Data.SummaryItemType.Sum);
                            gvGALDATRA_SalesAnalysisTLGeneral.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvGALDATRA_SalesAnalysisTLGeneral.Columns[i].FieldName, "{0:n0}");
                        }
                    }
                    else
                    {
                        // Columns that are not doubles, such as text columns, also get two custom
                        // items with empty formats.
                        gvGALDATRA_SalesAnalysisTLGeneral.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvGALDATRA_SalesAnalysisTLGeneral.Columns[i].FieldName, "");
                        gvGALDATRA_SalesAnalysisTLGeneral.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvGALDATRA_SalesAnalysisTLGeneral.Columns[i].FieldName, "");
                    }
                }
            }

            // The EURO grid goes through the same rebinding, handler wiring and formatting steps
            // as the TL grid, using dtSummaryMonthEURO.
            gcGALDATRA_SalesAnalysisEUROGeneral.DataSource = null;
            gvGALDATRA_SalesAnalysisEUROGeneral.Columns.Clear();
            gcGALDATRA_SalesAnalysisEUROGeneral.DataSource = dtSummaryMonthEURO;
            uf.PrepareGrid(Login.CurrentUser, gcGALDATRA_SalesAnalysisEUROGeneral);
            gvGALDATRA_SalesAnalysisEUROGeneral.OptionsView.ShowFooter = true;
            gvGALDATRA_SalesAnalysisEUROGeneral.OptionsView.ShowIndicator = false;
            gvGALDATRA_SalesAnalysisEUROGeneral.CustomSummaryCalculate -= new DevExpress.Data.CustomSummaryEventHandler(gvGALDATRA_SalesAnalysis_CustomSummaryCalculate);
            gvGALDATRA_SalesAnalysisEUROGeneral.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(gvGALDATRA_SalesAnalysis_CustomSummaryCalculate);

            if (gvGALDATRA_SalesAnalysisEUROGeneral.DataRowCount > 0)
            {
                for (int i = 0; i < gvGALDATRA_SalesAnalysisEUROGeneral.Columns.Count; i++)
                {
                    if (gvGALDATRA_SalesAnalysisEUROGeneral.Columns[i].ColumnType.ToString() == "System.Double")
                    {
                        if (gvGALDATRA_SalesAnalysisEUROGeneral.Columns[i].FieldName.Contains("Rate") || gvGALDATRA_SalesAnalysisEUROGeneral.Columns[i].FieldName.Contains("%"))
                        {
                            uf.NumericColumn(gvGALDATRA_SalesAnalysisEUROGeneral, gvGALDATRA_SalesAnalysisEUROGeneral.Columns[i].FieldName, "{0:n1}");
                            gvGALDATRA_SalesAnalysisEUROGeneral.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvGALDATRA_SalesAnalysisEUROGeneral.Columns[i].FieldName, "");
                            gvGALDATRA_SalesAnalysisEUROGeneral.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvGALDATRA_SalesAnalysisEUROGeneral.Columns[i].FieldName, "");
                        }
                        else
                        {
                            uf.NumericColumn(gvGALDATRA_SalesAnalysisEUROGeneral, gvGALDATRA_SalesAnalysisEUROGeneral.Columns[i].FieldName, "{0:n0}");
                            uf.NumericColumnSummary(gvGALDATRA_SalesAnalysisEUROGeneral, gvGALDATRA_SalesAnalysisEUROGeneral.Columns[i].FieldName, "{0:n0}", DevExpress.Data.SummaryItemType.Sum);
                            gvGALDATRA_SalesAnalysisEUROGeneral.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvGALDATRA_SalesAnalysisEUROGeneral.Columns[i].FieldName, "{0:n0}");
                        }
                    }
                    else
                    {
                        gvGALDATRA_SalesAnalysisEUROGeneral.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvGALDATRA_SalesAnalysisEUROGeneral.Columns[i].FieldName, "");
                        gvGALDATRA_SalesAnalysisEUROGeneral.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvGALDATRA_SalesAnalysisEUROGeneral.Columns[i].FieldName, "");
                    }
                }
            }


            #endregion

            #region Grid - En Çok Satış Yapılan Carilere Göre Alınan Büyük Kalemler
            // Totals are summed over the whole table inside the row loop, so every row is divided
            // by the same column totals. TotalSubTotal and TotalSubTotalEURO are reused here and
            // now hold this table's totals instead of the monthly ones.
            foreach (DataRow dr in dtTopCurrents.Rows)
            {
                double? Year2TLSubTotal = dtTopCurrents.AsEnumerable().Sum(rowx => rowx.Field<double?>("Year2TLAmount"));
                double? Year1TLSubTotal = dtTopCurrents.AsEnumerable().Sum(rowx => rowx.Field<double?>("Year1TLAmount"));
                double? Year0TLSubTotal = dtTopCurrents.AsEnumerable().Sum(rowx => rowx.Field<double?>("Year0TLAmount"));

                double? Year2EUROSubTotal = dtTopCurrents.AsEnumerable().Sum(rowx => rowx.Field<double?>("Year2EUROAmount"));
                double? Year1EUROSubTotal = dtTopCurrents.AsEnumerable().Sum(rowx => rowx.Field<double?>("Year1EUROAmount"));
                double? Year0EUROSubTotal = dtTopCurrents.AsEnumerable().Sum(rowx => rowx.Field<double?>("Year0EUROAmount"));

                TotalSubTotal = dtTopCurrents.AsEnumerable().Sum(rowx => rowx.Field<double?>("Toplam TL Tutar"));
                TotalSubTotalEURO = dtTopCurrents.AsEnumerable().Sum(rowx => rowx.Field<double?>("Toplam EURO Tutar"));


                // The total is checked before the cell, so a null, zero or negative total skips
                // the division. With TL amounts of 250 and 750, the rates become 25 and 75.
                if (Year2TLSubTotal > 0 && dr["Year2TLAmount"] != DBNull.Value)
                    dr["Year2TLRate"] = (Convert.ToDouble(dr["Year2TLAmount"]) / Year2TLSubTotal) * 100;

                if (Year1TLSubTotal > 0 && dr["Year1TLAmount"] != DBNull.Value)
                    dr["Year1TLRate"] = (Convert.ToDouble(dr["Year1TLAmount"]) / Year1TLSubTotal) * 100;

                if (Year0TLSubTotal > 0 && dr["Year0TLAmount"] != DBNull.Value)
                    dr["Year0TLRate"] = (Convert.ToDouble(dr["Year0TLAmount"]) / Year0TLSubTotal) * 100;

                if (TotalSubTotal > 0 && dr["Toplam TL Tutar"] != DBNull.Value)
                    dr["Toplam TL (%)"] = (Convert.ToDouble(dr["Toplam TL Tutar"]) / TotalSubTotal) * 100;




                // EURO shares follow the same rule, against the EURO totals.
                if (Year2EUROSubTotal > 0 && dr["Year2EUROAmount"] != DBNull.Value)
                    dr["Year2EURORate"] = (Convert.ToDouble(dr["Year2EUROAmount"]) / Year2EUROSubTotal) * 100;

                if (Year1EUROSubTotal > 0 && dr["Year1EUROAmount"] != DBNull.Value)
                    dr["Year1EURORate"] = (Convert.ToDouble(dr["Year1EUROAmount"]) / Year1EUROSubTotal) * 100;

                if (Year0EUROSubTotal > 0 && dr["Year0EUROAmount"] != DBNull.Value)
                    dr["Year0EURORate"] = (Convert.ToDouble(dr["Year0EUROAmount"]) / Year0EUROSubTotal) * 100;

                if (TotalSubTotalEURO > 0 && dr["Toplam EURO Tutar"] != DBNull.Value)
                    dr["Toplam EURO (%)"] = (Convert.ToDouble(dr["Toplam EURO Tutar"]) / TotalSubTotalEURO) * 100;
            }

            #region Column Captions
            // Captions combine the year with the measure, so with Period "2024", Year1TLRate gets
            // "2023 TL (%)". Every named column must exist in the result, because indexing a
            // missing name in DataColumnCollection returns null and setting Caption on it throws.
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
            #endregion


            gcGALDATRA_SalesAnalysisTopCurrents.DataSource = null;
            gvGALDATRA_SalesAnalysisTopCurrents.Columns.Clear();
            gcGALDATRA_SalesAnalysisTopCurrents.DataSource = dtTopCurrents;

            // No custom summary handler or custom items are attached to this grid, unlike the two
            // monthly grids. Only the Sum footers on amount columns appear.
            uf.PrepareGrid(Login.CurrentUser, gcGALDATRA_SalesAnalysisTopCurrents);
            gvGALDATRA_SalesAnalysisTopCurrents.OptionsView.ShowFooter = true;

            // Rate and percent doubles get one decimal and no footer. The remaining doubles get
            // whole-number formatting and a Sum footer.
            if (gvGALDATRA_SalesAnalysisTopCurrents.DataRowCount > 0)
            {
                for (int i = 0; i < gvGALDATRA_SalesAnalysisTopCurrents.Columns.Count; i++)
                {
                    if (gvGALDATRA_SalesAnalysisTopCurrents.Columns[i].ColumnType.ToString() == "System.Double")
                    {
                        if (gvGALDATRA_SalesAnalysisTopCurrents.Columns[i].FieldName.Contains("Rate") || gvGALDATRA_SalesAnalysisTopCurrents.Columns[i].FieldName.Contains("%"))
                            uf.NumericColumn(gvGALDATRA_SalesAnalysisTopCurrents, gvGALDATRA_SalesAnalysisTopCurrents.Columns[i].FieldName, "{0:n1}");
                        else
                        {
                            uf.NumericColumn(gvGALDATRA_SalesAnalysisTopCurrents, gvGALDATRA_SalesAnalysisTopCurrents.Columns[i].FieldName, "{0:n0}");
                            uf.NumericColumnSummary(gvGALDATRA_SalesAnalysisTopCurrents, gvGALDATRA_SalesAnalysisTopCurrents.Columns[i].FieldName, "{0:n0}", DevExpress.Data.SummaryItemType.Sum);
                        }
                    }

                }

                // Bu alanlar rapor için gerekli olsa ghrid de gözükmesin
                gvGALDATRA_SalesAnalysisTopCurrents.Columns["Sıra No"].Visible = false;
                // Both names must match columns of dtTopCurrents, and they are hidden only when
                // the grid has rows.
                gvGALDATRA_SalesAnalysisTopCurrents.Columns["Main Sıra No"].Visible = false;
            }
            #endregion

            #region Grid - En Çok Satış Yapılan Stoklara Göre Alınan Büyük Kalemler

            // The same per-row share calculation runs over dtTopStocks. TotalSubTotal and
            // TotalSubTotalEURO are overwritten again with this table's totals.
            foreach (DataRow dr in dtTopStocks.Rows)
            {
                double? Year2TLSubTotal = dtTopStocks.AsEnumerable().Sum(rowx => rowx.Field<double?>("Year2TLAmount"));
                double? Year1TLSubTotal = dtTopStocks.AsEnumerable().Sum(rowx => rowx.Field<double?>("Year1TLAmount"));
                double? Year0TLSubTotal = dtTopStocks.AsEnumerable().Sum(rowx => rowx.Field<double?>("Year0TLAmount"));

                double? Year2EUROSubTotal = dtTopStocks.AsEnumerable().Sum(rowx => rowx.Field<double?>("Year2EUROAmount"));
                double? Year1EUROSubTotal = dtTopStocks.AsEnumerable().Sum(rowx => rowx.Field<double?>("Year1EUROAmount"));
                double? Year0EUROSubTotal = dtTopStocks.AsEnumerable().Sum(rowx => rowx.Field<double?>("Year0EUROAmount"));

                TotalSubTotal = dtTopStocks.AsEnumerable().Sum(rowx => rowx.Field<double?>("Toplam TL Tutar"));
                TotalSubTotalEURO = dtTopStocks.AsEnumerable().Sum(rowx => rowx.Field<double?>("Toplam EURO Tutar"));


                if (Year2TLSubTotal > 0 && dr["Year2TLAmount"] != DBNull.Value)
                    dr["Year2TLRate"] = (Convert.ToDouble(dr["Year2TLAmount"]) / Year2TLSubTotal) * 100;

                if (Year1TLSubTotal > 0 && dr["Year1TLAmount"] != DBNull.Value)
                    dr["Year1TLRate"] = (Convert.ToDouble(dr["Year1TLAmount"]) / Year1TLSubTotal) * 100;

                if (Year0TLSubTotal > 0 && dr["Year0TLAmount"] != DBNull.Value)
                    dr["Year0TLRate"] = (Convert.ToDouble(dr["Year0TLAmount"]) / Year0TLSubTotal) * 100;

                if (TotalSubTotal > 0 && dr["Toplam TL Tutar"] != DBNull.Value)
                    dr["Toplam TL (%)"] = (Convert.ToDouble(dr["Toplam TL Tutar"]) / TotalSubTotal) * 100;


                if (Year2EUROSubTotal > 0 && dr["Year2EUROAmount"] != DBNull.Value)
                    dr["Year2EURORate"] = (Convert.ToDouble(dr["Year2EUROAmount"]) / Year2EUROSubTotal) * 100;

                if (Year1EUROSubTotal > 0 && dr["Year1EUROAmount"] != DBNull.Value)
                    dr["Year1EURORate"] = (Convert.ToDouble(dr["Year1EUROAmount"]) / Year1EUROSubTotal) * 100;

                if (Year0EUROSubTotal > 0 && dr["Year0EUROAmount"] != DBNull.Value)
                    dr["Year0EURORate"] = (Convert.ToDouble(dr["Year0EUROAmount"]) / Year0EUROSubTotal) * 100;

                if (TotalSubTotalEURO > 0 && dr["Toplam EURO Tutar"] != DBNull.Value)
                    dr["Toplam EURO (%)"] = (Convert.ToDouble(dr["Toplam EURO Tutar"]) / TotalSubTotalEURO) * 100;
            }


            #region Column Captions
            // These are the same year-based captions as in the top-accounts table, so both tables
            // need the same set of Year0, Year1 and Year2 columns.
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
            #endregion

            gcGALDATRA_SalesAnalysisTopStocks.DataSource = null;
            gvGALDATRA_SalesAnalysisTopStocks.Columns.Clear();
            gcGALDATRA_SalesAnalysisTopStocks.DataSource = dtTopStocks;
            uf.PrepareGrid(Login.CurrentUser, gcGALDATRA_SalesAnalysisTopStocks);
            gvGALDATRA_SalesAnalysisTopStocks.OptionsView.ShowFooter = true;

            // This grid is gated on column count rather than row count, so an empty result that
            // still has columns gets formatted and has its columns hidden.
            if (gvGALDATRA_SalesAnalysisTopStocks.Columns.Count > 0)
            {
                // The customer account code and name stay in dtTopStocks but are hidden in this
                // grid, and both names must exist there.
                gvGALDATRA_SalesAnalysisTopStocks.Columns["Müşteri Cari Hesap Kodu"].Visible = false;
                gvGALDATRA_SalesAnalysisTopStocks.Columns["Müşteri Cari Hesap Adı"].Visible = false;

                for (int i = 0; i < gvGALDATRA_SalesAnalysisTopStocks.Columns.Count; i++)
                {

                    if (gvGALDATRA_SalesAnalysisTopStocks.Columns[i].ColumnType.ToString() == "System.Double")
                    {
                        if (gvGALDATRA_SalesAnalysisTopStocks.Columns[i].FieldName.Contains("Rate") || gvGALDATRA_SalesAnalysisTopStocks.Columns[i].FieldName.Contains("%"))
                            uf.NumericColumn(gvGALDATRA_SalesAnalysisTopStocks, gvGALDATRA_SalesAnalysisTopStocks.Columns[i].FieldName, "{0:n1}");
                        else
                        {
                            uf.NumericColumn(gvGALDATRA_SalesAnalysisTopStocks, gvGALDATRA_SalesAnalysisTopStocks.Columns[i].FieldName, "{0:n0}");
                            uf.NumericColumnSummary(gvGALDATRA_SalesAnalysisTopStocks, gvGALDATRA_SalesAnalysisTopStocks.Columns[i].FieldName, "{0:n0}", DevExpress.Data.SummaryItemType.Sum);
                        }
                    }
                }

                // Bu alanlar rapor için gerekli olsa ghrid de gözükmesin
                gvGALDATRA_SalesAnalysisTopStocks.Columns["Sıra No"].Visible = false;
                // As with top accounts, both names must match columns of dtTopStocks.
                gvGALDATRA_SalesAnalysisTopStocks.Columns["Main Sıra No"].Visible = false;
            }
            #endregion


            // The overlay is closed only after the last grid is configured, so the user sees the
            // form again with all four grids rebound together.
            SplashScreenManager.CloseOverlayForm(frmOv);
            DateTime endTime = DateTime.Now;

        }

    }
}
