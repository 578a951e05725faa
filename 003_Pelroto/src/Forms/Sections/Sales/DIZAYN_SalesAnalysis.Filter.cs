/*
 * Runs a sales analysis for up to three yearly periods. It reads each period's start and end
 * dates, the two stock selections and the two current selections from the form's editors. Blank
 * dates fall back to whole calendar years counted back from ERPConnectionInformations.Period. The
 * filters go to dbt.Sales_DIZAYN_SalesAnalysis, and the returned tables are stored by position
 * into DataTable fields the partial class shares. Percentage-share columns are then computed
 * against column totals, and year-based captions are set. Four grids are rebuilt and formatted,
 * with footer summaries, while a black overlay covers the form.
 */
using DevExpress.Pdf.Native;
using DevExpress.XtraEditors;
using DevExpress.XtraPdfViewer;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Wizards;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraSpreadsheet.Model;
using DevExpress.XtraVerticalGrid.Rows;
using Pelroto.Classes;
using System;
using System.ComponentModel.Design;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using static Pelroto.Classes.DBTasks;

namespace Pelroto.Forms.Sections.Sales
{
	public partial class DIZAYN_SalesAnalysis : CustomXtraForm
	{
		#region null
	

		/// <summary>
		/// Click handler that runs the whole pipeline synchronously on the UI thread, so each click
		/// queries the database again and replaces the shared tables and every grid's columns,
		/// formats and summaries.
		/// </summary>
		private void btnFilter_Click(object sender, EventArgs e)
		{
			DateTime baslangicx = DateTime.Now;
			// The overlay is shown first and closed only after the last grid is configured, so the
			// form is covered while the query and grid setup run.
			IOverlaySplashScreenHandle handleOverlayd= SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions() { BackColor = System.Drawing.Color.Black });
			// Default start dates are January 1 of three consecutive years counted back from
			// Period. For example, a Period of "2024" gives 2022-01-01, 2023-01-01 and 2024-01-01.
			// Period must be a numeric year string for Convert.ToInt32 to succeed.
			DateTime dEndDatePeriod2x000 = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period) - 2, 1, 1);
			DateTime dEndDatePeriod1x000 = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period) - 1, 1, 1);
			DateTime dEndDatePeriod0x000 = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period), 1, 1);

			// Default end dates are December 31 of the same three years, so an untouched period
			// covers its whole calendar year.
			DateTime dEndDatePeriod2x = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period) - 2, 12, 31);
			DateTime dEndDatePeriod1x = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period) - 1, 12, 31);
			DateTime dEndDatePeriod0x = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period), 12, 31);
			// A null EditValue means the date editor was left blank, in which case the yearly
			// default above is kept. Any value that is set replaces the default.
			if (deStartDatePeriod0.EditValue != null)
				dEndDatePeriod0x000 = Convert.ToDateTime(deStartDatePeriod0.EditValue);
			if (deStartDatePeriod1.EditValue != null)
				dEndDatePeriod1x000 = Convert.ToDateTime(deStartDatePeriod1.EditValue);
			if (deStartDatePeriod2.EditValue != null)
				dEndDatePeriod2x000 = Convert.ToDateTime(deStartDatePeriod2.EditValue);

			if (deEndDatePeriod0.EditValue != null)
				dEndDatePeriod0x = Convert.ToDateTime(deEndDatePeriod0.EditValue);
			if (deEndDatePeriod1.EditValue != null)
				dEndDatePeriod1x = Convert.ToDateTime(deEndDatePeriod1.EditValue);
			if (deEndDatePeriod2.EditValue != null)
				dEndDatePeriod2x = Convert.ToDateTime(deEndDatePeriod2.EditValue);
			
			
			// Only period 0's end is capped at the current moment. For example, with Period 2024
			// and today 2024-03-15 14:30, the end becomes that moment rather than 2024-12-31, so
			// its day count does not run into the future.
			if (dEndDatePeriod0x > DateTime.Now)
				dEndDatePeriod0x = DateTime.Now;

			// The checkbox states are read once here, and the later date-string blocks read the
			// same checkboxes again.
			bool cePeriod0x = cePeriod0.Checked;
			bool cePeriod1x = cePeriod1.Checked;
			bool cePeriod2x = cePeriod2.Checked;
			// The day span is only recalculated for checked periods. An unchecked period keeps
			// whatever value its DatediffPeriod field already held. Convert.ToInt32 rounds the
			// fractional TotalDays to the nearest whole number. For example, 2024-01-01 00:00 to
			// 2024-03-15 14:30 is about 74.6 days, which becomes 75.
			if (cePeriod0x)
			{
				DatediffPeriod0 = Convert.ToInt32((dEndDatePeriod0x - dEndDatePeriod0x000).TotalDays);
			}

			if (cePeriod1x)
			{
				DatediffPeriod1 = Convert.ToInt32((dEndDatePeriod1x - dEndDatePeriod1x000).TotalDays);
			}

			if (cePeriod2x)
			{
				DatediffPeriod2 = Convert.ToInt32((dEndDatePeriod2x - dEndDatePeriod2x000).TotalDays);
			}

			// Each span is clamped to the range 0 to 360. A full year of 365 days becomes 360, and
			// an end date earlier than its start date, which gives a negative span, becomes 0.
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

			// These strings are the date parameters actually sent to the query. They stay empty
			// for any unchecked period, so an unchecked period reaches the database as an empty
			// start and end.
			string sd0 = "";
			string sd1 = "";
			string sd2 = "";

			string ed0 = "";
			string ed1 = "";
			string ed2 = "";

			// The stock and current selections are passed in pairs. The first of each pair
			// defaults to an empty string and the second defaults to "ZZZ".
			string s1 = "";

			string s2 = "ZZZ";

			string c1 = "";
			string c2 = "ZZZ";



			// Each lookup's EditValue is converted to a string. A null value leaves the default
			// above in place.
			if (glueStock1.EditValue != null)
				s1 = Convert.ToString(glueStock1.EditValue).ToString();

			if (glueStock2.EditValue != null)
				s2 = Convert.ToString(glueStock2.EditValue).ToString();

			if (glueCurrent1.EditValue != null)
				c1 = Convert.ToString(glueCurrent1.EditValue).ToString();

			if (glueCurrent2.EditValue != null)
				c2 = Convert.ToString(glueCurrent2.EditValue).ToString();

			// A lookup that returns an empty string rather than null would otherwise blank the
			// second value of the pair, so it is forced back to "ZZZ". The first value of each
			// pair is allowed to stay empty.
			if (s2=="")
				s2 = "ZZZ";

			if (c2 == "")
				c2 = "ZZZ";

			// Period 0's dates are formatted as year/month/day with slashes. For example, 15 March
			// 2024 becomes "2024/03/15": the "-" in the pattern is a literal separator and is then
			// replaced. A blank editor falls back to January 1 or December 31 of Period. The cap
			// to now applied earlier is not used here, so the string keeps the editor's date or
			// December 31.
			if (cePeriod0.Checked)
			{
				if (deStartDatePeriod0.EditValue != null)
					sd0 = Convert.ToDateTime(deStartDatePeriod0.EditValue).ToString("yyyy-MM-dd").Replace("-", "/");

				if (deEndDatePeriod0.EditValue != null)
					ed0 = Convert.ToDateTime(deEndDatePeriod0.EditValue).ToString("yyyy-MM-dd").Replace("-", "/");

				if (sd0 == "")
					sd0 = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period), 1, 1).ToString("yyyy-MM-dd").Replace("-", "/");

				if (ed0 == "")
					ed0 = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period), 12, 31).ToString("yyyy-MM-dd").Replace("-", "/");
			}

			// Same as period 0, but the fallback year is Period minus 1.
			if (cePeriod1.Checked)
			{
				if (deStartDatePeriod1.EditValue != null)
					sd1 = Convert.ToDateTime(deStartDatePeriod1.EditValue).ToString("yyyy-MM-dd").Replace("-", "/");

				if (deEndDatePeriod1.EditValue != null)
					ed1 = Convert.ToDateTime(deEndDatePeriod1.EditValue).ToString("yyyy-MM-dd").Replace("-", "/");


				if (sd1 == "")
					sd1 = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period)-1, 1, 1).ToString("yyyy-MM-dd").Replace("-", "/");

				if (ed1 == "")
					ed1 = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period) - 1, 12, 31).ToString("yyyy-MM-dd").Replace("-", "/");
			}

			// Period 2 sets its fallbacks before reading the editors instead of after. Because sd2
			// and ed2 always start empty, the fallback is always written and then overwritten by
			// any editor value, so the result matches the other two blocks.
			if (cePeriod2.Checked)
			{
				if (sd2 == "")
					sd2 = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period) - 2, 1, 1).ToString("yyyy-MM-dd").Replace("-", "/");

				if (ed2 == "")
					ed2 = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period) - 2, 12, 31).ToString("yyyy-MM-dd").Replace("-", "/");

				if (deStartDatePeriod2.EditValue != null)
					sd2 = Convert.ToDateTime(deStartDatePeriod2.EditValue).ToString("yyyy-MM-dd").Replace("-", "/");

				if (deEndDatePeriod2.EditValue != null)
					ed2 = Convert.ToDateTime(deEndDatePeriod2.EditValue).ToString("yyyy-MM-dd").Replace("-", "/");
			}


			// The arguments are positional: the stock pair, then the current pair, then the three
			// start dates, then the three end dates, each set ordered period 0, 1, 2.
			DataSet dataSetDIZAYN_SalesAnalysis = dbt.Sales_DIZAYN_SalesAnalysis(s1,s2,c1,c2,  sd0, sd1, sd2, ed0, ed1, ed2);

			// Tables are mapped by index, so the order of the result sets decides which field
			// receives which table. When fewer tables come back, the fields for the missing
			// indexes keep the tables from the previous click or their initial values.
			if (dataSetDIZAYN_SalesAnalysis.Tables.Count > 0)
				dtDetails = dataSetDIZAYN_SalesAnalysis.Tables[0];

			if (dataSetDIZAYN_SalesAnalysis.Tables.Count > 1)
				dtSummaryStockCurrent = dataSetDIZAYN_SalesAnalysis.Tables[1];

			if (dataSetDIZAYN_SalesAnalysis.Tables.Count > 2)
				dtSummaryCurrentStock = dataSetDIZAYN_SalesAnalysis.Tables[2];

			if (dataSetDIZAYN_SalesAnalysis.Tables.Count > 3)
				dtSummaryMonthTL = dataSetDIZAYN_SalesAnalysis.Tables[3];

			if (dataSetDIZAYN_SalesAnalysis.Tables.Count > 4)
				dtSummaryMonthEURO = dataSetDIZAYN_SalesAnalysis.Tables[4];

			if (dataSetDIZAYN_SalesAnalysis.Tables.Count > 5)
				dtSummaryCurrentStockMonthTL = dataSetDIZAYN_SalesAnalysis.Tables[5];

			if (dataSetDIZAYN_SalesAnalysis.Tables.Count > 6)
				dtSummaryCurrentStockMonthEURO = dataSetDIZAYN_SalesAnalysis.Tables[6];

			if (dataSetDIZAYN_SalesAnalysis.Tables.Count > 7)
				dtSummaryCurrentStockMonthQuantity = dataSetDIZAYN_SalesAnalysis.Tables[7];

			if (dataSetDIZAYN_SalesAnalysis.Tables.Count > 8)
				dtTopCurrents = dataSetDIZAYN_SalesAnalysis.Tables[8];

			if (dataSetDIZAYN_SalesAnalysis.Tables.Count > 9)
				dtTopStocks = dataSetDIZAYN_SalesAnalysis.Tables[9];


			// Sum over double? ignores null cells and returns 0 for a table with no rows, never
			// null. These totals serve as the divisors for the share columns, row by row, below.
			double? Year2GenelToplam = dtSummaryMonthTL.AsEnumerable().Sum(row => row.Field<double?>("Year2Amount"));
			double? Year1GenelToplam = dtSummaryMonthTL.AsEnumerable().Sum(row => row.Field<double?>("Year1Amount"));
			double? Year0GenelToplam = dtSummaryMonthTL.AsEnumerable().Sum(row => row.Field<double?>("Year0Amount"));
			double? ToplamGenelToplam = dtSummaryMonthTL.AsEnumerable().Sum(row => row.Field<double?>("Toplam (TL)"));

			double? Year2Euro = dtSummaryMonthEURO.AsEnumerable().Sum(row => row.Field<double?>("Year2Amount"));
			double? Year1Euro = dtSummaryMonthEURO.AsEnumerable().Sum(row => row.Field<double?>("Year1Amount"));
			double? Year0Euro = dtSummaryMonthEURO.AsEnumerable().Sum(row => row.Field<double?>("Year0Amount"));
			double? ToplamEuro = dtSummaryMonthEURO.AsEnumerable().Sum(row => row.Field<double?>("Toplam (EURO)"));

			// Columns filled from the query can arrive read-only. Clearing the flag lets the loops
			// below write the Rate and percent columns without a ReadOnlyException.
			foreach (System.Data.DataColumn item in dtSummaryMonthEURO.Columns)
				item.ReadOnly = false;
			foreach (System.Data.DataColumn item in dtSummaryMonthTL.Columns)
				item.ReadOnly = false;

			// Each row's share is its amount divided by the column total, times 100. For example,
			// 250 out of a total of 1000 gives 25. Null amounts are skipped, and so are totals of
			// 0 or less, which also avoids dividing by zero. When every amount is present, the
			// shares in a column add up to 100.
			foreach (DataRow row in dtSummaryMonthTL.Rows)
			{

				if (row["Year2Amount"] != DBNull.Value && Year2GenelToplam > 0)
				{
					row["Year2Rate"] = Convert.ToDouble(row["Year2Amount"]) / Year2GenelToplam * 100;
				}

				if (row["Year1Amount"] != DBNull.Value && Year1GenelToplam > 0)
				{
					row["Year1Rate"] = Convert.ToDouble(row["Year1Amount"]) / Year1GenelToplam * 100;
				}
				if (row["Year0Amount"] != DBNull.Value && Year0GenelToplam > 0)
				{
					row["Year0Rate"] = Convert.ToDouble(row["Year0Amount"]) / Year0GenelToplam *100;
				}

				if (row["Toplam (TL)"] != DBNull.Value && ToplamGenelToplam > 0)
				{
					row["Toplam (%)"] = Convert.ToDouble(row["Toplam (TL)"]) / ToplamGenelToplam *100;
				}

			}

			// The same share calculation as the TL table, applied to the EURO table against its
			// own totals.
			foreach (DataRow row in dtSummaryMonthEURO.Rows)
			{

				if (row["Year2Amount"] != DBNull.Value && Year2Euro > 0)
				{
					row["Year2Rate"] = Convert.ToDouble(row["Year2Amount"]) / Year2Euro *100;
				}

				if (row["Year1Amount"] != DBNull.Value && Year1Euro > 0)
				{
					row["Year1Rate"] = Convert.ToDouble(row["Year1Amount"]) / Year1Euro*100;
				}

				if (row["Year0Amount"] != DBNull.Value && Year0Euro > 0)
				{
					row["Year0Rate"] = Convert.ToDouble(row["Year0Amount"]) / Year0Euro * 100;
				}

				if (row["Toplam (EURO)"] != DBNull.Value && ToplamEuro > 0)
				{
					row["Toplam (%)"] = Convert.ToDouble(row["Toplam (EURO)"]) / ToplamEuro *100;
				}
			}

			// Captions use the actual years rather than relative names. For example, a Period of
			// 2024 labels Year2Amount, Year1Amount and Year0Amount as "2022 TL", "2023 TL" and
			// "2024 TL".
			dtSummaryMonthTL.Columns["Year2Amount"].Caption = Convert.ToString(Convert.ToInt32(ERPConnectionInformations.Period) - 2)+" TL";
			dtSummaryMonthTL.Columns["Year1Amount"].Caption = Convert.ToString(Convert.ToInt32(ERPConnectionInformations.Period) - 1) + " TL";
			dtSummaryMonthTL.Columns["Year0Amount"].Caption = Convert.ToString(Convert.ToInt32(ERPConnectionInformations.Period)) + " TL";

			dtSummaryMonthTL.Columns["Year2Rate"].Caption = Convert.ToString(Convert.ToInt32(ERPConnectionInformations.Period) - 2) + " (%)";
			dtSummaryMonthTL.Columns["Year1Rate"].Caption = Convert.ToString(Convert.ToInt32(ERPConnectionInformations.Period) - 1) + " (%)";
			dtSummaryMonthTL.Columns["Year0Rate"].Caption = Convert.ToString(Convert.ToInt32(ERPConnectionInformations.Period)) + " (%)";

			dtSummaryMonthEURO.Columns["Year2Amount"].Caption = Convert.ToString(Convert.ToInt32(ERPConnectionInformations.Period) - 2) + " EURO";
			dtSummaryMonthEURO.Columns["Year1Amount"].Caption = Convert.ToString(Convert.ToInt32(ERPConnectionInformations.Period) - 1) + " EURO";
			dtSummaryMonthEURO.Columns["Year0Amount"].Caption = Convert.ToString(Convert.ToInt32(ERPConnectionInformations.Period)) + " EURO";

			dtSummaryMonthEURO.Columns["Year2Rate"].Caption = Convert.ToString(Convert.ToInt32(ERPConnectionInformations.Period) - 2) + " (%)";
			dtSummaryMonthEURO.Columns["Year1Rate"].Caption = Convert.ToString(Convert.ToInt32(ERPConnectionInformations.Period) - 1) + " (%)";
			dtSummaryMonthEURO.Columns["Year0Rate"].Caption = Convert.ToString(Convert.ToInt32(ERPConnectionInformations.Period)) + " (%)";

			// Clearing the DataSource and the columns before rebinding makes the grid regenerate
			// its columns from the new table. This drops the formats and summaries added on the
			// previous click, which would otherwise pile up.
			gcDIZAYN_SalesAnalysisTLGeneral.DataSource = null;
			gvDIZAYN_SalesAnalysisTLGeneral.Columns.Clear();

			gcDIZAYN_SalesAnalysisTLGeneral.DataSource = dtSummaryMonthTL;
			uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_SalesAnalysisTLGeneral);
			gvDIZAYN_SalesAnalysisTLGeneral.OptionsView.ShowFooter = true;
			gvDIZAYN_SalesAnalysisTLGeneral.OptionsView.ShowIndicator = false;

			// Removing the handler before adding it keeps exactly one subscription per view, no
			// matter how many times the button is clicked.
			gvDIZAYN_SalesAnalysisTLGeneral.CustomSummaryCalculate -= gvDIZAYN_SalesAnalysis_CustomSummaryCalculate;
			gvDIZAYN_SalesAnalysisTLGeneral.CustomSummaryCalculate += gvDIZAYN_SalesAnalysis_CustomSummaryCalculate;


			// Formatting depends on the column type and name, and is only applied when the grid
			// has rows. Double columns whose name contains "Rate" or "%" get one decimal place and
			// custom summaries. Other double columns get no decimals, a Sum footer and a custom
			// summary. Non-double columns get custom summaries only.
			if (gvDIZAYN_SalesAnalysisTLGeneral.DataRowCount > 0)
			{
				for (int i = 0; i < gvDIZAYN_SalesAnalysisTLGeneral.Columns.Count; i++)
				{
					if (gvDIZAYN_SalesAnalysisTLGeneral.Columns[i].ColumnType.ToString() == "System.Double")
					{
						if (gvDIZAYN_SalesAnalysisTLGeneral.Columns[i].FieldName.Contains("Rate") || gvDIZAYN_SalesAnalysisTLGeneral.Columns[i].FieldName.Contains("%"))
						{
							uf.NumericColumn(gvDIZAYN_SalesAnalysisTLGeneral, gvDIZAYN_SalesAnalysisTLGeneral.Columns[i].FieldName, "{0:n1}");
							// Custom summary items hold no value of their own. Their text is
							// produced by gvDIZAYN_SalesAnalysis_CustomSummaryCalculate, which was
							// attached above.
							gvDIZAYN_SalesAnalysisTLGeneral.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvDIZAYN_SalesAnalysisTLGeneral.Columns[i].FieldName, "");
							gvDIZAYN_SalesAnalysisTLGeneral.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvDIZAYN_SalesAnalysisTLGeneral.Columns[i].FieldName, "");
						}
						else
						{
							uf.NumericColumn(gvDIZAYN_SalesAnalysisTLGeneral, gvDIZAYN_SalesAnalysisTLGeneral.Columns[i].FieldName, "{0:n0}");
							uf.NumericColumnSummary(gvDIZAYN_SalesAnalysisTLGeneral, gvDIZAYN_SalesAnalysisTLGeneral.Columns[i].FieldName, "{0:n0}", DevExpress.Data.SummaryItemType.Sum);
							gvDIZAYN_SalesAnalysisTLGeneral.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvDIZAYN_SalesAnalysisTLGeneral.Columns[i].FieldName, "{0:n0}");

						}
					}
					else
					{
						// Text and other non-double columns also receive two custom summary items,
						// so the custom handler can write into their footers too.
						gvDIZAYN_SalesAnalysisTLGeneral.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvDIZAYN_SalesAnalysisTLGeneral.Columns[i].FieldName, "");
						gvDIZAYN_SalesAnalysisTLGeneral.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvDIZAYN_SalesAnalysisTLGeneral.Columns[i].FieldName, "");
					}
				}
			}

			// The EURO summary grid is set up exactly like the TL grid, using the same shared
			// custom-summary handler and the same formatting rules.
			gcDIZAYN_SalesAnalysisEUROGeneral.DataSource = null;
			gvDIZAYN_SalesAnalysisEUROGeneral.Columns.Clear();
			
			gcDIZAYN_SalesAnalysisEUROGeneral.DataSource = dtSummaryMonthEURO;
			uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_SalesAnalysisEUROGeneral);
			gvDIZAYN_SalesAnalysisEUROGeneral.OptionsView.ShowFooter = true;
			gvDIZAYN_SalesAnalysisEUROGeneral.OptionsView.ShowIndicator = false;

			gvDIZAYN_SalesAnalysisEUROGeneral.CustomSummaryCalculate -= gvDIZAYN_SalesAnalysis_CustomSummaryCalculate;
			gvDIZAYN_SalesAnalysisEUROGeneral.CustomSummaryCalculate += gvDIZAYN_SalesAnalysis_CustomSummaryCalculate;

			if (gvDIZAYN_SalesAnalysisEUROGeneral.DataRowCount > 0)
			{
				for (int i = 0; i < gvDIZAYN_SalesAnalysisEUROGeneral.Columns.Count; i++)
				{
					if (gvDIZAYN_SalesAnalysisEUROGeneral.Columns[i].ColumnType.ToString() == "System.Double")
					{
						if (gvDIZAYN_SalesAnalysisEUROGeneral.Columns[i].FieldName.Contains("Rate") || gvDIZAYN_SalesAnalysisEUROGeneral.Columns[i].FieldName.Contains("%"))
						{
							uf.NumericColumn(gvDIZAYN_SalesAnalysisEUROGeneral, gvDIZAYN_SalesAnalysisEUROGeneral.Columns[i].FieldName, "{0:n1}");
							gvDIZAYN_SalesAnalysisEUROGeneral.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvDIZAYN_SalesAnalysisEUROGeneral.Columns[i].FieldName, "");
							gvDIZAYN_SalesAnalysisEUROGeneral.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvDIZAYN_SalesAnalysisEUROGeneral.Columns[i].FieldName, "");
						}
						else
						{
							uf.NumericColumn(gvDIZAYN_SalesAnalysisEUROGeneral, gvDIZAYN_SalesAnalysisEUROGeneral.Columns[i].FieldName, "{0:n0}");
							uf.NumericColumnSummary(gvDIZAYN_SalesAnalysisEUROGeneral, gvDIZAYN_SalesAnalysisEUROGeneral.Columns[i].FieldName, "{0:n0}", DevExpress.Data.SummaryItemType.Sum);
							gvDIZAYN_SalesAnalysisEUROGeneral.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvDIZAYN_SalesAnalysisEUROGeneral.Columns[i].FieldName, "{0:n0}");

						}
					}
					else
					{
						gvDIZAYN_SalesAnalysisEUROGeneral.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvDIZAYN_SalesAnalysisEUROGeneral.Columns[i].FieldName, "");
						gvDIZAYN_SalesAnalysisEUROGeneral.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvDIZAYN_SalesAnalysisEUROGeneral.Columns[i].FieldName, "");
					}
				}
			}


			// These totals start at 0 and are reused for both the top-current table and the
			// top-stock table. Each table overwrites them with its own sums.
			double? Year2TLAmount = 0;
			double? Year1TLAmount = 0;
			double? Year0TLAmount = 0;

			double? Year2EUROAmount = 0;
			double? Year1EUROAmount = 0;
			double? Year0EUROAmount = 0;

			double? ToplamTL = 0;
			double? ToplamEURO = 0;

			// Every pass sums the whole table again, so every row in dtTopCurrents is divided by
			// the same column totals. The totals are only assigned when the table has at least one
			// row.
			foreach (DataRow row in dtTopCurrents.Rows)
			{
				Year2TLAmount = dtTopCurrents.AsEnumerable().Sum(rowx => rowx.Field<double?>("Year2TLAmount"));
				Year1TLAmount = dtTopCurrents.AsEnumerable().Sum(rowx => rowx.Field<double?>("Year1TLAmount"));
				Year0TLAmount = dtTopCurrents.AsEnumerable().Sum(rowx => rowx.Field<double?>("Year0TLAmount"));

				Year2EUROAmount = dtTopCurrents.AsEnumerable().Sum(rowx => rowx.Field<double?>("Year2EUROAmount"));
				Year1EUROAmount = dtTopCurrents.AsEnumerable().Sum(rowx => rowx.Field<double?>("Year1EUROAmount"));
				Year0EUROAmount = dtTopCurrents.AsEnumerable().Sum(rowx => rowx.Field<double?>("Year0EUROAmount"));

				ToplamTL = dtTopCurrents.AsEnumerable().Sum(rowx => rowx.Field<double?>("Toplam TL Tutar"));
				ToplamEURO = dtTopCurrents.AsEnumerable().Sum(rowx => rowx.Field<double?>("Toplam EURO Tutar"));

				// A row gets a share only when the column total is positive and its own amount is
				// not null. Any other row keeps the value that came from the query.
				if (Year2TLAmount > 0 && row["Year2TLAmount"] != DBNull.Value)
					row["Year2TLRate"] = Convert.ToDouble(row["Year2TLAmount"]) / Year2TLAmount*100;

				if (Year1TLAmount > 0 && row["Year1TLAmount"] != DBNull.Value)
					row["Year1TLRate"] = Convert.ToDouble(row["Year1TLAmount"]) / Year1TLAmount * 100;

				if (Year0TLAmount > 0 && row["Year0TLAmount"] != DBNull.Value)
					row["Year0TLRate"] = Convert.ToDouble(row["Year0TLAmount"]) / Year0TLAmount * 100;

				if (ToplamTL > 0 && row["Toplam TL Tutar"] != DBNull.Value)
					row["Toplam TL (%)"] = Convert.ToDouble(row["Toplam TL Tutar"]) / ToplamTL * 100;

				if (Year2EUROAmount > 0 && row["Year2EUROAmount"] != DBNull.Value)
					row["Year2EURORate"] = Convert.ToDouble(row["Year2EUROAmount"]) / Year2EUROAmount * 100;

				if (Year1EUROAmount > 0 && row["Year1EUROAmount"] != DBNull.Value)
					row["Year1EURORate"] = Convert.ToDouble(row["Year1EUROAmount"]) / Year1EUROAmount * 100;

				if (Year0EUROAmount > 0 && row["Year0EUROAmount"] != DBNull.Value)
					row["Year0EURORate"] = Convert.ToDouble(row["Year0EUROAmount"]) / Year0EUROAmount * 100;

				if (ToplamEURO > 0 && row["Toplam EURO Tutar"] != DBNull.Value)
					row["Toplam EURO (%)"] = Convert.ToDouble(row["Toplam EURO Tutar"]) / ToplamEURO * 100;

			}

			// The captions combine the actual year with a fixed suffix for quantity, amount or
			// share. For example, a Period of 2024 gives Year2Quantity the caption "2022 Miktar".
			dtTopCurrents.Columns["Year2Quantity"].Caption = Convert.ToString(Convert.ToInt32(ERPConnectionInformations.Period) - 2) + " Miktar";
			dtTopCurrents.Columns["Year2TLAmount"].Caption = Convert.ToString(Convert.ToInt32(ERPConnectionInformations.Period) - 2) + " TL Tutar";
			dtTopCurrents.Columns["Year2TLRate"].Caption = Convert.ToString(Convert.ToInt32(ERPConnectionInformations.Period) - 2) + " TL (%)";
			dtTopCurrents.Columns["Year2EUROAmount"].Caption = Convert.ToString(Convert.ToInt32(ERPConnectionInformations.Period) - 2) + " EURO Tutar";
			dtTopCurrents.Columns["Year2EURORate"].Caption = Convert.ToString(Convert.ToInt32(ERPConnectionInformations.Period) - 2) + " EURO (%)";

			dtTopCurrents.Columns["Year1Quantity"].Caption = Convert.ToString(Convert.ToInt32(ERPConnectionInformations.Period) - 1) + " Miktar";
			dtTopCurrents.Columns["Year1TLAmount"].Caption = Convert.ToString(Convert.ToInt32(ERPConnectionInformations.Period) - 1) + " TL Tutar";
			dtTopCurrents.Columns["Year1TLRate"].Caption = Convert.ToString(Convert.ToInt32(ERPConnectionInformations.Period) - 1) + " TL (%)";
			dtTopCurrents.Columns["Year1EUROAmount"].Caption = Convert.ToString(Convert.ToInt32(ERPConnectionInformations.Period) - 1) + " EURO Tutar";
			dtTopCurrents.Columns["Year1EURORate"].Caption = Convert.ToString(Convert.ToInt32(ERPConnectionInformations.Period) - 1) + " EURO (%)";

			dtTopCurrents.Columns["Year0Quantity"].Caption = Convert.ToString(Convert.ToInt32(ERPConnectionInformations.Period) ) + " Miktar";
			dtTopCurrents.Columns["Year0TLAmount"].Caption = Convert.ToString(Convert.ToInt32(ERPConnectionInformations.Period)) + " TL Tutar";
			dtTopCurrents.Columns["Year0TLRate"].Caption = Convert.ToString(Convert.ToInt32(ERPConnectionInformations.Period)) + " TL (%)";
			dtTopCurrents.Columns["Year0EUROAmount"].Caption = Convert.ToString(Convert.ToInt32(ERPConnectionInformations.Period)) + " EURO Tutar";
			dtTopCurrents.Columns["Year0EURORate"].Caption = Convert.ToString(Convert.ToInt32(ERPConnectionInformations.Period)) + " EURO (%)";


			// Unlike the summary grids, this grid gets no indicator change and no custom-summary
			// handler. Its footers come only from the Sum summaries added below.
			gcDIZAYN_SalesAnalysisTopCurrents.DataSource = null;
			gvDIZAYN_SalesAnalysisTopCurrents.Columns.Clear();

			gcDIZAYN_SalesAnalysisTopCurrents.DataSource = dtTopCurrents;
			uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_SalesAnalysisTopCurrents);
			gvDIZAYN_SalesAnalysisTopCurrents.OptionsView.ShowFooter = true;
		
				// Formatting, and the hiding of the two ordering columns, happens only when the
				// grid has rows. With an empty result, those columns stay visible and unformatted.
				if (gvDIZAYN_SalesAnalysisTopCurrents.DataRowCount > 0)
				{
				for (int i = 0; i < gvDIZAYN_SalesAnalysisTopCurrents.Columns.Count; i++)
				{
					if (gvDIZAYN_SalesAnalysisTopCurrents.Columns[i].ColumnType.ToString() == "System.Double")
					{
						if (gvDIZAYN_SalesAnalysisTopCurrents.Columns[i].FieldName.Contains("Rate") || gvDIZAYN_SalesAnalysisTopCurrents.Columns[i].FieldName.Contains("%"))
						{
							uf.NumericColumn(gvDIZAYN_SalesAnalysisTopCurrents, gvDIZAYN_SalesAnalysisTopCurrents.Columns[i].FieldName, "{0:n1}");
						}
						else
						{
							uf.NumericColumn(gvDIZAYN_SalesAnalysisTopCurrents, gvDIZAYN_SalesAnalysisTopCurrents.Columns[i].FieldName, "{0:n0}");
							uf.NumericColumnSummary(gvDIZAYN_SalesAnalysisTopCurrents, gvDIZAYN_SalesAnalysisTopCurrents.Columns[i].FieldName, "{0:n0}", DevExpress.Data.SummaryItemType.Sum);

						}
					}
				}

				gvDIZAYN_SalesAnalysisTopCurrents.Columns["Sıra No"].Visible=false;
				gvDIZAYN_SalesAnalysisTopCurrents.Columns["Main Sıra No"].Visible= false;
				}

			// Same share calculation as for dtTopCurrents. The reused totals are replaced on the
			// first row of dtTopStocks, so its shares never use the other table's sums.
			foreach (DataRow row in dtTopStocks.Rows)
			{
				Year2TLAmount = dtTopStocks.AsEnumerable().Sum(rowx => rowx.Field<double?>("Year2TLAmount"));
				Year1TLAmount = dtTopStocks.AsEnumerable().Sum(rowx => rowx.Field<double?>("Year1TLAmount"));
				Year0TLAmount = dtTopStocks.AsEnumerable().Sum(rowx => rowx.Field<double?>("Year0TLAmount"));

				Year2EUROAmount = dtTopStocks.AsEnumerable().Sum(rowx => rowx.Field<double?>("Year2EUROAmount"));
				Year1EUROAmount = dtTopStocks.AsEnumerable().Sum(rowx => rowx.Field<double?>("Year1EUROAmount"));
				Year0EUROAmount = dtTopStocks.AsEnumerable().Sum(rowx => rowx.Field<double?>("Year0EUROAmount"));

				ToplamTL = dtTopStocks.AsEnumerable().Sum(rowx => rowx.Field<double?>("Toplam TL Tutar"));
				ToplamEURO = dtTopStocks.AsEnumerable().Sum(rowx => rowx.Field<double?>("Toplam EURO Tutar"));

				if (Year2TLAmount > 0 && row["Year2TLAmount"] != DBNull.Value)
					row["Year2TLRate"] = Convert.ToDouble(row["Year2TLAmount"]) / Year2TLAmount*100;

				if (Year1TLAmount > 0 && row["Year1TLAmount"] != DBNull.Value)
					row["Year1TLRate"] = Convert.ToDouble(row["Year1TLAmount"]) / Year1TLAmount * 100;

				if (Year0TLAmount > 0 && row["Year0TLAmount"] != DBNull.Value)
					row["Year0TLRate"] = Convert.ToDouble(row["Year0TLAmount"]) / Year0TLAmount * 100;

				if (ToplamTL > 0 && row["Toplam TL Tutar"] != DBNull.Value)
					row["Toplam TL (%)"] = Convert.ToDouble(row["Toplam TL Tutar"]) / ToplamTL * 100;



				if (Year2EUROAmount > 0 && row["Year2EUROAmount"] != DBNull.Value)
					row["Year2EURORate"] = Convert.ToDouble(row["Year2EUROAmount"]) / Year2EUROAmount * 100;

				if (Year1EUROAmount > 0 && row["Year1EUROAmount"] != DBNull.Value)
					row["Year1EURORate"] = Convert.ToDouble(row["Year1EUROAmount"]) / Year1EUROAmount * 100;

				if (Year0EUROAmount > 0 && row["Year0EUROAmount"] != DBNull.Value)
					row["Year0EURORate"] = Convert.ToDouble(row["Year0EUROAmount"]) / Year0EUROAmount * 100;

				if (ToplamEURO > 0 && row["Toplam EURO Tutar"] != DBNull.Value)
					row["Toplam EURO (%)"] = Convert.ToDouble(row["Toplam EURO Tutar"]) / ToplamEURO * 100;

			}

			dtTopStocks.Columns["Year2Quantity"].Caption = Convert.ToString(Convert.ToInt32(ERPConnectionInformations.Period) - 2) + " Miktar";
			dtTopStocks.Columns["Year2TLAmount"].Caption = Convert.ToString(Convert.ToInt32(ERPConnectionInformations.Period) - 2) + " TL Tutar";
			dtTopStocks.Columns["Year2TLRate"].Caption = Convert.ToString(Convert.ToInt32(ERPConnectionInformations.Period) - 2) + " TL (%)";
			dtTopStocks.Columns["Year2EUROAmount"].Caption = Convert.ToString(Convert.ToInt32(ERPConnectionInformations.Period) - 2) + " EURO Tutar";
			dtTopStocks.Columns["Year2EURORate"].Caption = Convert.ToString(Convert.ToInt32(ERPConnectionInformations.Period) - 2) + " EURO (%)";

			dtTopStocks.Columns["Year1Quantity"].Caption = Convert.ToString(Convert.ToInt32(ERPConnectionInformations.Period) - 1) + " Miktar";
			dtTopStocks.Columns["Year1TLAmount"].Caption = Convert.ToString(Convert.ToInt32(ERPConnectionInformations.Period) - 1) + " TL Tutar";
			dtTopStocks.Columns["Year1TLRate"].Caption = Convert.ToString(Convert.ToInt32(ERPConnectionInformations.Period) - 1) + " TL (%)";
			dtTopStocks.Columns["Year1EUROAmount"].Caption = Convert.ToString(Convert.ToInt32(ERPConnectionInformations.Period) - 1) + " EURO Tutar";
			dtTopStocks.Columns["Year1EURORate"].Caption = Convert.ToString(Convert.ToInt32(ERPConnectionInformations.Period) - 1) + " EURO (%)";

			dtTopStocks.Columns["Year0Quantity"].Caption = Convert.ToString(Convert.ToInt32(ERPConnectionInformations.Period)) + " Miktar";
			dtTopStocks.Columns["Year0TLAmount"].Caption = Convert.ToString(Convert.ToInt32(ERPConnectionInformations.Period)) + " TL Tutar";
			dtTopStocks.Columns["Year0TLRate"].Caption = Convert.ToString(Convert.ToInt32(ERPConnectionInformations.Period)) + " TL (%)";
			dtTopStocks.Columns["Year0EUROAmount"].Caption = Convert.ToString(Convert.ToInt32(ERPConnectionInformations.Period)) + " EURO Tutar";
			dtTopStocks.Columns["Year0EURORate"].Caption = Convert.ToString(Convert.ToInt32(ERPConnectionInformations.Period)) + " EURO (%)";


			gcDIZAYN_SalesAnalysisTopStocks.DataSource = null;
			gvDIZAYN_SalesAnalysisTopStocks.Columns.Clear();

			gcDIZAYN_SalesAnalysisTopStocks.DataSource = dtTopStocks;
			uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_SalesAnalysisTopStocks);
			gvDIZAYN_SalesAnalysisTopStocks.OptionsView.ShowFooter = true;

			// This block runs whenever columns were generated, even with zero rows, because it
			// tests the column count rather than the row count as the top-currents block does.
			if (gvDIZAYN_SalesAnalysisTopStocks.Columns.Count > 0)
			{
				
				// The customer code and name columns are hidden in the top-stock grid, along with
				// the two ordering columns hidden after the loop.
				gvDIZAYN_SalesAnalysisTopStocks.Columns["Müşteri Cari Hesap Kodu"].Visible = false;
				gvDIZAYN_SalesAnalysisTopStocks.Columns["Müşteri Cari Hesap Adı"].Visible = false;

				for (int i = 0; i < gvDIZAYN_SalesAnalysisTopStocks.Columns.Count; i++)
				{
					if (gvDIZAYN_SalesAnalysisTopStocks.Columns[i].ColumnType.ToString() == "System.Double")
					{
						if (gvDIZAYN_SalesAnalysisTopStocks.Columns[i].FieldName.Contains("Rate") || gvDIZAYN_SalesAnalysisTopStocks.Columns[i].FieldName.Contains("%"))
						{
							uf.NumericColumn(gvDIZAYN_SalesAnalysisTopStocks, gvDIZAYN_SalesAnalysisTopStocks.Columns[i].FieldName, "{0:n1}");
						}
						else
						{
							uf.NumericColumn(gvDIZAYN_SalesAnalysisTopStocks, gvDIZAYN_SalesAnalysisTopStocks.Columns[i].FieldName, "{0:n0}");
							uf.NumericColumnSummary(gvDIZAYN_SalesAnalysisTopStocks, gvDIZAYN_SalesAnalysisTopStocks.Columns[i].FieldName, "{0:n0}", DevExpress.Data.SummaryItemType.Sum);

						}
					}
				}
				gvDIZAYN_SalesAnalysisTopStocks.Columns["Sıra No"].Visible = false;
				gvDIZAYN_SalesAnalysisTopStocks.Columns["Main Sıra No"].Visible = false;
			}


			// Closing the overlay hands the form back to the user once all four grids have been
			// rebuilt.
			SplashScreenManager.CloseOverlayForm(handleOverlayd);
			DateTime bitis = DateTime.Now;

		}
		#endregion

	}
}
