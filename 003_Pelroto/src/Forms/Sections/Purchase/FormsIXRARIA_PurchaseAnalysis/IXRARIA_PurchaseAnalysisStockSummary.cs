/*
 * Builds a per-stock purchase summary from the rows of dtSummaryCurrentStock and shows it in the
 * stock summary grid, together with a custom footer total handler and a button that opens a chart.
 * FillSummary groups the source rows by stock code, name and "Ürün Ağacı No" and sums the quantity
 * and TL/EURO amount columns for three years and their totals. It then blanks zero amounts, adds
 * each stock's percentage share of every amount column, and captions the year columns from
 * ERPConnectionInformations.Period. Last, it rebinds the grid and puts focus back on the stock
 * that was focused before. The summary handler keeps a running total in the field sumitem across
 * its Start, Calculate and Finalize calls. The button copies the EURO general view's data, renames
 * its year columns to year numbers and passes it to ChartForm.
 */
using DevExpress.Data.Filtering;
using DevExpress.Utils.Svg;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraExport;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using Microsoft.ApplicationBlocks.Data;
using Pelroto.Classes;
using static Pelroto.Classes.DBTasks;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Pelroto.Forms.Sections.Purchase.FormsDIZAYN_PurchaseAnalysis
{
    public partial class DIZAYN_PurchaseAnalysisStockSummary : Classes.CustomXtraForm
    {
        private void FillSummary()
        {
            // Keeps the focused row's stock code so the same stock can be refocused once the grid
            // has been rebound; it stays empty when no data row is focused.
            string SelectedItem = "";
            // Klavuze üzerinde bir satır seçilmiş mi? (focused)
            if (gvDIZAYN_PurchaseAnalysisStockSummary.FocusedRowHandle > -1)
            {
                SelectedItem = gvDIZAYN_PurchaseAnalysisStockSummary.GetRowCellValue(gvDIZAYN_PurchaseAnalysisStockSummary.FocusedRowHandle, "Stok Kodu").ToString();
            }

            //Splash Screen Start
            DevExpress.XtraSplashScreen.IOverlaySplashScreenHandle SplashHandle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this, new DevExpress.XtraSplashScreen.OverlayWindowOptions()
            {
                BackColor = System.Drawing.Color.Black
            });
            // The finally block closes the overlay even if grouping, captioning or binding throws;
            // focus is restored only after the overlay is closed.
            try
            {
            // Each distinct (Stok Kodu, Stok Adı, Ürün Ağacı No) triple becomes one output row.
            // The query is deferred and runs when Any and CopyToDataTable enumerate it below.
            var groupedData = dtSummaryCurrentStock.AsEnumerable()
                            .GroupBy(r => new { Col1 = r["Stok Kodu"], Col2 = r["Stok Adı"], Col3 = r["Ürün Ağacı No"] })
                            .Select(g =>
                            {
                                // NewRow creates a detached row with the source schema without
                                // adding it to the source table. Columns not set here, such as the
                                // rate and supplier columns, keep their defaults until the loop
                                // below or the column removal.
                                var row = dtSummaryCurrentStock.NewRow();
                                row["Stok Kodu"] = g.Key.Col1;
                                row["Stok Adı"] = g.Key.Col2;
                                row["Ürün Ağacı No"] = g.Key.Col3;
                                // Sum over double? skips nulls, so values 5, null and 3 give 8,
                                // and a group whose values are all null gives 0 rather than null;
                                // the loop below turns such zeros into empty cells.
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
                            });
            // CopyToDataTable needs at least one row. It throws on an empty sequence, so an
            // empty result uses an empty copy of the source schema instead.
            DataTable dtSummarygroupedData = groupedData.Any() ? groupedData.CopyToDataTable() : dtSummaryCurrentStock.Clone();
            // Column grand totals are taken before zeros are blanked and are the denominators for
            // the percentage columns; they equal the sums over the ungrouped source rows.
            var TotalYear2TLAmount = dtSummarygroupedData.AsEnumerable().Sum(row => row.Field<double?>("Year2TLAmount"));
            var TotalYear1TLAmount = dtSummarygroupedData.AsEnumerable().Sum(row => row.Field<double?>("Year1TLAmount"));
            var TotalYear0TLAmount = dtSummarygroupedData.AsEnumerable().Sum(row => row.Field<double?>("Year0TLAmount"));

            var TotalYear2EUROAmount = dtSummarygroupedData.AsEnumerable().Sum(row => row.Field<double?>("Year2EUROAmount"));
            var TotalYear1EUROAmount = dtSummarygroupedData.AsEnumerable().Sum(row => row.Field<double?>("Year1EUROAmount"));
            var TotalYear0EUROAmount = dtSummarygroupedData.AsEnumerable().Sum(row => row.Field<double?>("Year0EUROAmount"));

            var ToplamTLTutarTotal = dtSummarygroupedData.AsEnumerable().Sum(row => row.Field<double?>("Toplam TL Tutar"));
            var ToplamEUROTutarTotal = dtSummarygroupedData.AsEnumerable().Sum(row => row.Field<double?>("Toplam EURO Tutar"));

            // Zero amounts are set to DBNull first, so the rate checks below skip them and a stock
            // with no amount shows an empty rate cell instead of 0%. Quantity columns are not
            // blanked.
            foreach (DataRow row in dtSummarygroupedData.Rows)
            {
                if (!row["Year2TLAmount"].Equals(DBNull.Value))
                    if (Convert.ToDouble(row["Year2TLAmount"]) == 0)
                        row["Year2TLAmount"] = DBNull.Value;

                if (!row["Year1TLAmount"].Equals(DBNull.Value))
                    if (Convert.ToDouble(row["Year1TLAmount"]) == 0)
                        row["Year1TLAmount"] = DBNull.Value;

                if (!row["Year0TLAmount"].Equals(DBNull.Value))
                    if (Convert.ToDouble(row["Year0TLAmount"]) == 0)
                        row["Year0TLAmount"] = DBNull.Value;

                if (!row["Toplam TL Tutar"].Equals(DBNull.Value))
                    if (Convert.ToDouble(row["Toplam TL Tutar"]) == 0)
                        row["Toplam TL Tutar"] = DBNull.Value;

                if (!row["Year2EUROAmount"].Equals(DBNull.Value))
                    if (Convert.ToDouble(row["Year2EUROAmount"]) == 0)
                        row["Year2EUROAmount"] = DBNull.Value;

                if (!row["Year1EUROAmount"].Equals(DBNull.Value))
                    if (Convert.ToDouble(row["Year1EUROAmount"]) == 0)
                        row["Year1EUROAmount"] = DBNull.Value;

                if (!row["Year0EUROAmount"].Equals(DBNull.Value))
                    if (Convert.ToDouble(row["Year0EUROAmount"]) == 0)
                        row["Year0EUROAmount"] = DBNull.Value;

                if (!row["Toplam EURO Tutar"].Equals(DBNull.Value))
                    if (Convert.ToDouble(row["Toplam EURO Tutar"]) == 0)
                        row["Toplam EURO Tutar"] = DBNull.Value;

                // Share of the column total in percent: an amount of 250 against a total of 1000
                // gives 25.0. If the total is zero or negative, no rate is set for any row in that
                // column.
                if (TotalYear2TLAmount > 0.0 && !row["Year2TLAmount"].Equals(DBNull.Value))
                    row["Year2TLRate"] = Convert.ToDouble(row["Year2TLAmount"]) / TotalYear2TLAmount * 100;

                if (TotalYear1TLAmount > 0.0 && !row["Year1TLAmount"].Equals(DBNull.Value))
                    row["Year1TLRate"] = Convert.ToDouble(row["Year1TLAmount"]) / TotalYear1TLAmount * 100;

                if (TotalYear0TLAmount > 0.0 && !row["Year0TLAmount"].Equals(DBNull.Value))
                    row["Year0TLRate"] = Convert.ToDouble(row["Year0TLAmount"]) / TotalYear0TLAmount * 100;


                // The combined TL total uses the same rule and writes to the "Toplam TL (%)"
                // column.
                if (ToplamTLTutarTotal > 0.0 && !row["Toplam TL Tutar"].Equals(DBNull.Value))
                    row["Toplam TL (%)"] = Convert.ToDouble(row["Toplam TL Tutar"]) / ToplamTLTutarTotal * 100;

                if (TotalYear2EUROAmount > 0.0 && !row["Year2EUROAmount"].Equals(DBNull.Value))
                    row["Year2EURORate"] = Convert.ToDouble(row["Year2EUROAmount"]) / TotalYear2EUROAmount * 100;

                if (TotalYear1EUROAmount > 0.0 && !row["Year1EUROAmount"].Equals(DBNull.Value))
                    row["Year1EURORate"] = Convert.ToDouble(row["Year1EUROAmount"]) / TotalYear1EUROAmount * 100;

                if (TotalYear0EUROAmount > 0.0 && !row["Year0EUROAmount"].Equals(DBNull.Value))
                    row["Year0EURORate"] = Convert.ToDouble(row["Year0EUROAmount"]) / TotalYear0EUROAmount * 100;


                // The combined EURO total uses the same rule and writes to the "Toplam EURO (%)"
                // column.
                if (ToplamEUROTutarTotal > 0.0 && !row["Toplam EURO Tutar"].Equals(DBNull.Value))
                    row["Toplam EURO (%)"] = Convert.ToDouble(row["Toplam EURO Tutar"]) / ToplamEUROTutarTotal * 100;

            }
            // Period must convert to an integer, or Convert.ToInt32 throws. Year2 columns are
            // labelled Period minus 2, Year1 Period minus 1 and Year0 Period itself, so Period
            // 2024 gives "2022 Miktar", "2023 TL Tutar" and "2024 EURO (%)".
            dtSummarygroupedData.Columns["Year2Quantity"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " Miktar";
            dtSummarygroupedData.Columns["Year2TLAmount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " TL Tutar";
            dtSummarygroupedData.Columns["Year2TLRate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " TL (%)";
            dtSummarygroupedData.Columns["Year2EUROAmount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " EURO Tutar";
            dtSummarygroupedData.Columns["Year2EURORate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " EURO (%)";

            dtSummarygroupedData.Columns["Year1Quantity"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " Miktar";
            dtSummarygroupedData.Columns["Year1TLAmount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " TL Tutar";
            dtSummarygroupedData.Columns["Year1TLRate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " TL (%)";
            dtSummarygroupedData.Columns["Year1EUROAmount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " EURO Tutar";
            dtSummarygroupedData.Columns["Year1EURORate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " EURO (%)";

            dtSummarygroupedData.Columns["Year0Quantity"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " Miktar";
            dtSummarygroupedData.Columns["Year0TLAmount"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " TL Tutar";
            dtSummarygroupedData.Columns["Year0TLRate"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " TL (%)";
            dtSummarygroupedData.Columns["Year0EUROAmount"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " EURO Tutar";
            dtSummarygroupedData.Columns["Year0EURORate"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " EURO (%)";
            // These columns are not grouping keys and are never set on the grouped rows, so they
            // are dropped from the summary table.
            dtSummarygroupedData.Columns.Remove("Ürün");
            dtSummarygroupedData.Columns.Remove("Tedarikçi Cari Hesap Kodu");
            dtSummarygroupedData.Columns.Remove("Tedarikçi Cari Hesap Adı");
            dtSummarygroupedData.Columns.Remove("Tedarikçi Stok Kodu");
            // Clearing the data source, the columns and the group summaries before rebinding lets
            // the view rebuild its columns from the new table, so it does not keep columns or
            // summaries from an earlier fill.
            gcDIZAYN_PurchaseAnalysisStockSummary.DataSource = null;
            gvDIZAYN_PurchaseAnalysisStockSummary.Columns.Clear();
            gvDIZAYN_PurchaseAnalysisStockSummary.GroupSummary.Clear();
            gcDIZAYN_PurchaseAnalysisStockSummary.DataSource = dtSummarygroupedData;
            uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_PurchaseAnalysisStockSummary);
            // ShowFooter is set after PrepareGrid, so its value here holds whatever that call
            // sets.
            gvDIZAYN_PurchaseAnalysisStockSummary.OptionsView.ShowFooter = true;
            // Column formatting runs only when rows exist. With an empty result, "Ürün Ağacı No"
            // stays visible and the numeric columns keep their default format.
            if (gvDIZAYN_PurchaseAnalysisStockSummary.DataRowCount > 0)
            {
                gvDIZAYN_PurchaseAnalysisStockSummary.Columns["Ürün Ağacı No"].Visible = false;
                for (int i = 0; i < gvDIZAYN_PurchaseAnalysisStockSummary.Columns.Count; i++)
                {
                    // Columns are picked by the name of their type. Double columns whose field
                    // name contains "Rate" or "%" get one decimal and no NumericColumnSummary
                    // call. Other double columns (quantities and amounts) get a whole-number
                    // format and that call.
                    if (gvDIZAYN_PurchaseAnalysisStockSummary.Columns[i].ColumnType.ToString() == "System.Double")
                    {
                        if (gvDIZAYN_PurchaseAnalysisStockSummary.Columns[i].FieldName.Contains("Rate") ||
                            gvDIZAYN_PurchaseAnalysisStockSummary.Columns[i].FieldName.Contains("%"))
                        {
                            uf.NumericColumn(gvDIZAYN_PurchaseAnalysisStockSummary, gvDIZAYN_PurchaseAnalysisStockSummary.Columns[i].FieldName, "{0:n1}");
                        }
                        else
                        {

                            uf.NumericColumn(gvDIZAYN_PurchaseAnalysisStockSummary, gvDIZAYN_PurchaseAnalysisStockSummary.Columns[i].FieldName, "{0:n0}");
                            uf.NumericColumnSummary(gvDIZAYN_PurchaseAnalysisStockSummary, gvDIZAYN_PurchaseAnalysisStockSummary.Columns[i].FieldName, "{0:n0}");

                        }
                    }
                }
            }

            }
            finally
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(SplashHandle);
            }

            // Lookup is by Stok Kodu rather than row handle, so the same stock is refocused and
            // scrolled into view even if rebinding moved it to another position.
            if (!string.IsNullOrWhiteSpace(SelectedItem))
            {
                gvDIZAYN_PurchaseAnalysisStockSummary.FocusedRowHandle = gvDIZAYN_PurchaseAnalysisStockSummary.LocateByValue("Stok Kodu", SelectedItem);
                gvDIZAYN_PurchaseAnalysisStockSummary.MakeRowVisible(gvDIZAYN_PurchaseAnalysisStockSummary.FocusedRowHandle);
            }
        }

        /// <summary>
        /// Acts only on total summaries, not group summaries, of the Year0Amount, Year1Amount and
        /// Year2Amount fields whose summary item has Index 1. It sums the column and scales the sum
        /// by the matching DatediffPeriod field.
        /// </summary>
        private void gvDIZAYN_PurchaseAnalysisStockSummaryItem_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as GridView;
            if (e.IsTotalSummary && new[] { "Year0Amount", "Year1Amount", "Year2Amount" }.Contains((e.Item as GridSummaryItem).FieldName))
            {
                GridSummaryItem item = e.Item as GridSummaryItem;
                // Any other summary item on these fields is left to the grid's default handling by
                // this method.
                if (item.Index == 1)
                {
                    switch (e.SummaryProcess)
                    {
                        case DevExpress.Data.CustomSummaryProcess.Start:
                            // sumitem is a class field, so Start must reset it before each summary
                            // or totals from an earlier pass would carry over.
                            sumitem = 0.0;
                            break;
                        case DevExpress.Data.CustomSummaryProcess.Calculate:
                            // Null and DBNull cells count as zero, so every row still passes
                            // through Calculate without changing the running total.
                            if (e.FieldValue != null && e.FieldValue != DBNull.Value)
                                sumitem += (double)e.FieldValue;
                            else
                                sumitem += 0.0;
                            break;
                        case DevExpress.Data.CustomSummaryProcess.Finalize:
                            // Divides the sum by the period's DatediffPeriod value and multiplies
                            // by 30: a sum of 9000 over a DatediffPeriod0 of 90 gives 3000. If
                            // that value is zero or less, TotalValue is not set here, which also
                            // avoids dividing by zero.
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

        private void btnEUROGeneral_Click(object sender, EventArgs e)
        {

            // ReportPeriod, groupBy, sumColumns and rates are passed unchanged to the ChartForm
            // constructor below.
            string ReportPeriod = "Ay";
            // The three year labels match the names the Year columns are given below, from Period
            // minus 2 up to Period.
            string[] groupBy = new string[3] {(Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString(),
                                    (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString(),
                                                                             Convert.ToInt32(ERPConnectionInformations.Period).ToString()  };
            string[] sumColumns = new string[1] { "Genel Ciro (EURO) - (Ay)" };
            string[] rates = new string[0];
            // The three renames below need columns named Year2Amount, Year1Amount and Year0Amount
            // in this table. A missing name makes the column indexer return null, and the rename
            // then throws.
            DataTable dtSum = uf.GetDataTable(gvDIZAYN_PurchaseAnalysisStockSummaryEUROGeneral);
                // Period 2024 renames Year2Amount to "2022", Year1Amount to "2023" and Year0Amount
                // to "2024", matching the strings in groupBy.
                dtSum.Columns["Year2Amount"].ColumnName = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString();
                dtSum.Columns["Year1Amount"].ColumnName = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString();
                dtSum.Columns["Year0Amount"].ColumnName = Convert.ToInt32(ERPConnectionInformations.Period).ToString();
                // Every DBNull in a double column becomes 0, so the chart gets a number for every
                // year and row. Columns of other types keep their nulls.
                foreach (DataRow dr in dtSum.Rows)
                {
                    foreach (DataColumn dc in dtSum.Columns)
                    {
                        if (dc.DataType == typeof(double))
                        {
                            if (dr[dc.ColumnName] == DBNull.Value)
                                dr[dc.ColumnName] = 0;
                        }
                    }
                }

            // ShowDialog blocks until the chart form is closed. The table passed in holds the
            // renamed columns and the zero-filled values.
            ChartForm frm = new ChartForm(dtSum, sumColumns, ReportPeriod, groupBy, rates, 120, new List<KeyValuePair<string, double>>(),false,"{V:#,#.##}");
            frm.ShowDialog();

        }
    }
}
