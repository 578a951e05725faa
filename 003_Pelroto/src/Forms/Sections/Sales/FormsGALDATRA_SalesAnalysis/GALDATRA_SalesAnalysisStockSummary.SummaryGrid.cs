/*
 * Turns the stock-level rows in dtSummaryCurrentStock into one summary row per stock and shows
 * them in the summary grid. Each summary row gets summed quantities and TL/EURO amounts for three
 * years and the overall total, plus each row's percentage share of every amount column. The year
 * columns are captioned from ERPConnectionInformations.Period. A custom summary handler turns
 * summed amounts into per-30-day figures using a shared accumulator and the DatediffPeriod fields.
 * The EURO chart button copies a grid's data, renames its year columns to year numbers, replaces
 * empty cells with zero and opens a modal ChartForm.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using DevExpress.Data;
using DevExpress.Utils.Menu;
using Pelroto.Classes;
using Pelroto.Forms.Sections.Sales.FormsGALDATRA_SalesAnalysis;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using System.Xml.Linq;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System.Net.Http;
using DevExpress.XtraSpreadsheet;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraCharts;
using System.Net.Http.Headers;
using static Pelroto.Classes.DBTasks;

namespace Pelroto.Forms.Sections.Sales.FormsGALDATRA_SalesAnalysis
{
    public partial class GALDATRA_SalesAnalysisStockSummary : Pelroto.Classes.CustomXtraForm
    {
        /// <summary>
        /// Rebuilds the whole summary grid, so it can be called again after the source table
        /// changes. The user's focused stock is carried across the rebind by its code.
        /// </summary>
        private void FillSummary()
        {
            // The code is captured before the grid is rebound, because clearing the columns and
            // resetting DataSource loses the focused row. Only non-negative handles are real data
            // rows, so nothing is captured when no row or a group row is focused.
            string FocusedStockCode = "";
            if (gvGALDATRA_SalesAnalysisStockSummary.FocusedRowHandle > -1)
            {
                FocusedStockCode = gvGALDATRA_SalesAnalysisStockSummary.GetRowCellValue(gvGALDATRA_SalesAnalysisStockSummary.FocusedRowHandle, "Stok Kodu").ToString();
            }

            // The overlay covers the form while the table is rebuilt and is closed just before
            // focus is restored.
            IOverlaySplashScreenHandle handle = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions
            {
                BackColor = Color.Black
            });

            // Grouping uses all three columns, so two source rows with the same stock code but a
            // different name or tree number stay as separate summary rows.
            var AggRows = dtSummaryCurrentStock.AsEnumerable()
                .GroupBy(r => new { Col1 = r["Stok Kodu"], Col2 = r["Stok Adı"], Col3 = r["Ürün Ağacı No"] })
                .Select(g =>
                {
                    // NewRow gives the source schema without adding the row to
                    // dtSummaryCurrentStock. Columns not assigned here, such as the rate columns
                    // and customer columns, keep their column defaults until filled below.
                    var row = dtSummaryCurrentStock.NewRow();

                    row["Stok Kodu"] = g.Key.Col1;
                    row["Stok Adı"] = g.Key.Col2;
                    row["Ürün Ağacı No"] = g.Key.Col3;
                    // Sum over double? skips nulls, and an all-null group yields 0 rather than
                    // null. For example, values 5, null and 3 give 8.
                    row["Year2Quantity"] = g.Sum(r => r.Field<double?>("Year2Quantity"));
                    row["Year2TLAmount"] = g.Sum(r => r.Field<double?>("Year2TLAmount"));
                    row["Year2EUROAmount"] = g.Sum(r => r.Field<double?>("Year2EUROAmount"));
                    row["Year1Quantity"] = g.Sum(r => r.Field<double?>("Year1Quantity"));
                    row["Year1TLAmount"] = g.Sum(r => r.Field<double?>("Year1TLAmount"));
                    row["Year1EUROAmount"] = g.Sum(r => r.Field<double?>("Year1EUROAmount"));
                    row["Year0Quantity"] = g.Sum(r => r.Field<double?>("Year0Quantity"));
                    row["Year0TLAmount"] = g.Sum(r => r.Field<double?>("Year0TLAmount"));
                    row["Year0EUROAmount"] = g.Sum(r => r.Field<double?>("Year0EUROAmount"));
                    row["Toplam Miktar"] = g.Sum(r => r.Field<double?>("Toplam Miktar"));
                    row["Toplam TL Tutar"] = g.Sum(r => r.Field<double?>("Toplam TL Tutar"));
                    row["Toplam EURO Tutar"] = g.Sum(r => r.Field<double?>("Toplam EURO Tutar"));

                    return row;
                }).ToList();
            // CopyToDataTable throws on an empty sequence, so Clone supplies an empty table with
            // the same columns. This lets the caption and Remove calls below still find their
            // columns.
            var Agg = AggRows.Count > 0 ? AggRows.CopyToDataTable() : dtSummaryCurrentStock.Clone();

            // Column totals are the denominators for the percentage columns. They are nullable, so
            // a null total fails the > 0 checks below.
            var TotalSumYear2 = Agg.AsEnumerable().Sum(row => row.Field<double?>("Year2TLAmount"));
            var TotalSumYear1 = Agg.AsEnumerable().Sum(row => row.Field<double?>("Year1TLAmount"));
            var TotalSumYear0 = Agg.AsEnumerable().Sum(row => row.Field<double?>("Year0TLAmount"));
            var TotalSumYear2Euro = Agg.AsEnumerable().Sum(row => row.Field<double?>("Year2EUROAmount"));
            var TotalSumYear1Euro = Agg.AsEnumerable().Sum(row => row.Field<double?>("Year1EUROAmount"));
            var TotalSumYear0Euro = Agg.AsEnumerable().Sum(row => row.Field<double?>("Year0EUROAmount"));
            var TotalSumYear = Agg.AsEnumerable().Sum(row => row.Field<double?>("Toplam TL Tutar"));
            var TotalSumYearEURO = Agg.AsEnumerable().Sum(row => row.Field<double?>("Toplam EURO Tutar"));

            // Zero amounts become DBNull so they show blank and get no percentage. Quantity
            // columns are left as summed.
            foreach (DataRow Row in Agg.Rows)
            {
                if (Row["Year2TLAmount"] != DBNull.Value)if (Convert.ToDouble(Row["Year2TLAmount"]) == 0) Row["Year2TLAmount"] = DBNull.Value;
                if (Row["Year1TLAmount"] != DBNull.Value)if (Convert.ToDouble(Row["Year1TLAmount"]) == 0) Row["Year1TLAmount"] = DBNull.Value;
                if (Row["Year0TLAmount"] != DBNull.Value)if (Convert.ToDouble(Row["Year0TLAmount"]) == 0) Row["Year0TLAmount"] = DBNull.Value;
                if (Row["Toplam TL Tutar"] != DBNull.Value)if (Convert.ToDouble(Row["Toplam TL Tutar"]) == 0) Row["Toplam TL Tutar"] = DBNull.Value;

                if (Row["Year2EUROAmount"] != DBNull.Value)if (Convert.ToDouble(Row["Year2EUROAmount"]) == 0) Row["Year2EUROAmount"] = DBNull.Value;
                if (Row["Year1EUROAmount"] != DBNull.Value)if (Convert.ToDouble(Row["Year1EUROAmount"]) == 0) Row["Year1EUROAmount"] = DBNull.Value;
                if (Row["Year0EUROAmount"] != DBNull.Value)if (Convert.ToDouble(Row["Year0EUROAmount"]) == 0) Row["Year0EUROAmount"] = DBNull.Value;
                if (Row["Toplam EURO Tutar"] != DBNull.Value)if (Convert.ToDouble(Row["Toplam EURO Tutar"]) == 0) Row["Toplam EURO Tutar"] = DBNull.Value;

                // A share is the row amount over the column total times 100; for example, 250 out
                // of a total of 1000 gives 25. The > 0 guard prevents division by zero and skips
                // shares when the total is zero or negative, leaving the rate cell unset.
                if (TotalSumYear2 > 0 && Row["Year2TLAmount"] != DBNull.Value)
                    Row["Year2TLRate"] = (Convert.ToDouble(Row["Year2TLAmount"]) / TotalSumYear2) * 100;
                if (TotalSumYear1 > 0 && Row["Year1TLAmount"] != DBNull.Value)
                    Row["Year1TLRate"] = (Convert.ToDouble(Row["Year1TLAmount"]) / TotalSumYear1) * 100;
                if (TotalSumYear0 > 0 && Row["Year0TLAmount"] != DBNull.Value)
                    Row["Year0TLRate"] = (Convert.ToDouble(Row["Year0TLAmount"]) / TotalSumYear0) * 100;
                if (TotalSumYear > 0 && Row["Toplam TL Tutar"] != DBNull.Value)
                    Row["Toplam TL (%)"] = (Convert.ToDouble(Row["Toplam TL Tutar"]) / TotalSumYear) * 100;

                if (TotalSumYear2Euro > 0 && Row["Year2EUROAmount"] != DBNull.Value)
                    Row["Year2EURORate"] = (Convert.ToDouble(Row["Year2EUROAmount"]) / TotalSumYear2Euro) * 100;
                if (TotalSumYear1Euro > 0 && Row["Year1EUROAmount"] != DBNull.Value)
                    Row["Year1EURORate"] = (Convert.ToDouble(Row["Year1EUROAmount"]) / TotalSumYear1Euro) * 100;
                if (TotalSumYear0Euro > 0 && Row["Year0EUROAmount"] != DBNull.Value)
                    Row["Year0EURORate"] = (Convert.ToDouble(Row["Year0EUROAmount"]) / TotalSumYear0Euro) * 100;
                if (TotalSumYearEURO > 0 && Row["Toplam EURO Tutar"] != DBNull.Value)
                    Row["Toplam EURO (%)"] = (Convert.ToDouble(Row["Toplam EURO Tutar"]) / TotalSumYearEURO) * 100;
            }

            // Year2 columns are captioned with Period minus 2, Year1 with Period minus 1 and Year0
            // with Period itself. For example, a Period of 100 gives "98 Miktar". Period must
            // parse as an integer or Convert.ToInt32 throws.
            Agg.Columns["Year2Quantity"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " Miktar";
            Agg.Columns["Year2TLAmount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " TL Tutar";
            Agg.Columns["Year2TLRate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " TL (%)";
            Agg.Columns["Year2EUROAmount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " EURO Tutar";
            Agg.Columns["Year2EURORate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " EURO (%)";

            Agg.Columns["Year1Quantity"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " Miktar";
            Agg.Columns["Year1TLAmount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " TL Tutar";
            Agg.Columns["Year1TLRate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " TL (%)";
            Agg.Columns["Year1EUROAmount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " EURO Tutar";
            Agg.Columns["Year1EURORate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " EURO (%)";

            Agg.Columns["Year0Quantity"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " Miktar";
            Agg.Columns["Year0TLAmount"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " TL Tutar";
            Agg.Columns["Year0TLRate"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " TL (%)";
            Agg.Columns["Year0EUROAmount"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " EURO Tutar";
            Agg.Columns["Year0EURORate"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " EURO (%)";

            // These customer-level columns were never filled in the aggregated rows, so they are
            // dropped. DataColumnCollection.Remove throws if a name is absent, so the source table
            // must contain all four.
            Agg.Columns.Remove("Ürün");
            Agg.Columns.Remove("Müşteri Cari Hesap Kodu");
            Agg.Columns.Remove("Müşteri Cari Hesap Adı");
            Agg.Columns.Remove("Müşteri Stok Kodu");
            // Detaching the source and clearing the columns and group summaries makes the grid
            // build its columns from Agg's schema. It also stops summary items from an earlier run
            // from piling up.
            gcGALDATRA_SalesAnalysisStockSummary.DataSource = null;
            gvGALDATRA_SalesAnalysisStockSummary.Columns.Clear();
            gvGALDATRA_SalesAnalysisStockSummary.GroupSummary.Clear();

            gcGALDATRA_SalesAnalysisStockSummary.DataSource = Agg;
            uf.PrepareGrid(Login.CurrentUser, gcGALDATRA_SalesAnalysisStockSummary);
            gvGALDATRA_SalesAnalysisStockSummary.OptionsView.ShowFooter = true;
            // Formatting runs only when there are rows. On an empty result, the columns keep
            // default formatting and the tree-number column stays visible.
            if (gvGALDATRA_SalesAnalysisStockSummary.DataRowCount > 0)
            {
                gvGALDATRA_SalesAnalysisStockSummary.Columns["Ürün Ağacı No"].Visible = false;
                for (int i = 0; i < gvGALDATRA_SalesAnalysisStockSummary.Columns.Count; i++)
                {
                    // Only double columns are formatted. Percentage columns, found by "Rate" or
                    // "%" in the field name, get one decimal and no footer. All other double
                    // columns get whole numbers and a footer sum.
                    if (gvGALDATRA_SalesAnalysisStockSummary.Columns[i].ColumnType.ToString() == "System.Double")
                    {
                        if (gvGALDATRA_SalesAnalysisStockSummary.Columns[i].FieldName.Contains("Rate") || gvGALDATRA_SalesAnalysisStockSummary.Columns[i].FieldName.Contains("%"))
                        {
                            uf.NumericColumn(gvGALDATRA_SalesAnalysisStockSummary, gvGALDATRA_SalesAnalysisStockSummary.Columns[i].FieldName, "{0:n1}");
                        }
                        else
                        {
                            uf.NumericColumn(gvGALDATRA_SalesAnalysisStockSummary, gvGALDATRA_SalesAnalysisStockSummary.Columns[i].FieldName, "{0:n0}");
                            uf.NumericColumnSummary(gvGALDATRA_SalesAnalysisStockSummary, gvGALDATRA_SalesAnalysisStockSummary.Columns[i].FieldName, "{0:n0}", SummaryItemType.Sum);
                        }
                    }
                }
            }
            SplashScreenManager.CloseOverlayForm(handle);
            if (!string.IsNullOrWhiteSpace(FocusedStockCode))
            {
                // The stock is found again by value, because row handles change after rebinding.
                // When the code is no longer present, the returned handle matches no data row.
                gvGALDATRA_SalesAnalysisStockSummary.FocusedRowHandle = gvGALDATRA_SalesAnalysisStockSummary.LocateByValue("Stok Kodu", FocusedStockCode);
                gvGALDATRA_SalesAnalysisStockSummary.MakeRowVisible(gvGALDATRA_SalesAnalysisStockSummary.FocusedRowHandle);
            }
        }

        /// <summary>
        /// Only total summaries for the three YearNAmount fields whose summary item sits at Index 1
        /// are handled. The grid calls Start, then Calculate once per row, then Finalize, and the
        /// shared sumitem field carries the running sum between those calls.
        /// </summary>
        private void gvGALDATRA_SalesAnalysisStockSummaryItem_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            GridView gView = sender as GridView;

            if (e.IsTotalSummary && new string[] { "Year0Amount", "Year1Amount", "Year2Amount" }.Contains((e.Item as GridSummaryItem).FieldName))
            {
                GridSummaryItem item = e.Item as GridSummaryItem;
                if (item.Index == 1)
                {
                    switch (e.SummaryProcess)
                    {
                        case CustomSummaryProcess.Start:
                            sumitem = 0;
                            break;

                        case CustomSummaryProcess.Calculate:
                            // Null and DBNull cells add nothing. Any other value must be a boxed
                            // double, or the cast throws.
                            if (e.FieldValue != null && e.FieldValue != DBNull.Value)
                                sumitem += (double)e.FieldValue;
                            else
                                sumitem += 0;

                            break;

                        case CustomSummaryProcess.Finalize:
                            // The sum is scaled to a 30-day figure by dividing by the period's day
                            // count; for example, 900 over 90 days gives 300. When the matching
                            // DatediffPeriod is not positive, TotalValue is left unset.
                            if (item.FieldName == "Year2Amount" && DatediffPeriod2 > 0)
                                e.TotalValue = sumitem / DatediffPeriod2 * 30;
                            else if (item.FieldName == "Year1Amount" && DatediffPeriod1 > 0)
                                e.TotalValue = sumitem / DatediffPeriod1 * 30;
                            else if (item.FieldName == "Year0Amount" && DatediffPeriod0 > 0)
                                e.TotalValue = sumitem / DatediffPeriod0 * 30;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// GraphName, the series names and the Y-axis title are passed to ChartForm. The series
        /// names are the same three year strings the year columns are renamed to below.
        /// </summary>
        private void btnEUROGeneral_Click(object sender, EventArgs e)
        {
            string GraphName = "Ay";
            string[] Series = new string[3] { (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString(), (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString(), Convert.ToInt32(ERPConnectionInformations.Period).ToString() };
            string[] AxisYTitle = new string[1] { "Genel Ciro (EURO) - (Ay)" };
            string[] Formatter = new string[0] { };
            DataTable dtGALDATRA_SalesAnalysisStockSummaryEUROGeneral = uf.GetDataTable(gvGALDATRA_SalesAnalysisStockSummaryEUROGeneral);
            // Renaming Year2/Year1/Year0 to Period-2, Period-1 and Period makes the column names
            // equal the Series entries.
            dtGALDATRA_SalesAnalysisStockSummaryEUROGeneral.Columns["Year2Amount"].ColumnName = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString();
            dtGALDATRA_SalesAnalysisStockSummaryEUROGeneral.Columns["Year1Amount"].ColumnName = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString();
            dtGALDATRA_SalesAnalysisStockSummaryEUROGeneral.Columns["Year0Amount"].ColumnName = Convert.ToInt32(ERPConnectionInformations.Period).ToString();

            // Every DBNull in a double column becomes 0, so each chart point has a numeric value.
            foreach (DataRow row in dtGALDATRA_SalesAnalysisStockSummaryEUROGeneral.Rows)
            {
                foreach (DataColumn column in dtGALDATRA_SalesAnalysisStockSummaryEUROGeneral.Columns)
                {
                    if (column.DataType == typeof(double))
                    {
                        if (row[column.ColumnName] == DBNull.Value) row[column.ColumnName] = 0;
                    }
                }
            }
            // ShowDialog blocks until the chart window is closed.
            new ChartForm(dtGALDATRA_SalesAnalysisStockSummaryEUROGeneral, AxisYTitle, GraphName, Series, Formatter, 120, new List<KeyValuePair<string, double>>(), false, "{V:#,#.##}").ShowDialog();
        }
    }
}
