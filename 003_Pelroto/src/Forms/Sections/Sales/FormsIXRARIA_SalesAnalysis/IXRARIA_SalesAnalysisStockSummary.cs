/*
 * Rebuilds the stock sales summary grid from the form's table dtSummaryCurrentStock, showing an
 * overlay while it works and refocusing the previously selected stock afterwards. It first sums
 * the year and total columns per stock code and name into a helper table. It then writes each
 * row's share of its stock's total into the rate columns of the original table. Finally it sets
 * year-based captions from the ERP period, rebinds the grid, groups it by product, and adds number
 * formats, footer sums and group summaries.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;

using Pelroto.Classes;

using System;
using System.Data;
using System.Linq;
using static Pelroto.Classes.DBTasks;

namespace Pelroto.Forms.Sections.Sales.FormsDIZAYN_SalesAnalysis
{
    public partial class DIZAYN_SalesAnalysisStockSummary : CustomXtraForm
    {
        /// <summary>
        /// Works on dtSummaryCurrentStock in place: the rate values and captions it writes stay in
        /// that table, and the grid is bound to it rather than to the grouped copy.
        /// </summary>
        private void FillDetailed()
        {
            // Stays empty when no data row is focused, and then the refocus step at the end is
            // skipped.
            string StokKodu = "";
            // The overlay covers the form while the table and grid are rebuilt; the finally block
            // below closes it even if a step throws.
            IOverlaySplashScreenHandle s_od = SplashScreenManager.ShowOverlayForm(this, new DevExpress.XtraSplashScreen.OverlayWindowOptions() { BackColor = System.Drawing.Color.Black });
            try
            {
            // Only handles above -1 are data rows. Group rows have negative handles, so a focused
            // group row leaves StokKodu empty.
            if (gvDIZAYN_SalesAnalysisStockSummary.FocusedRowHandle > -1)
                StokKodu = gvDIZAYN_SalesAnalysisStockSummary.GetRowCellValue(gvDIZAYN_SalesAnalysisStockSummary.FocusedRowHandle, "Stok Kodu").ToString();

            // Combined dtSummaryCurrentStock1 and grouped
            DataTable dtSummaryCurrentStock1 = dtSummaryCurrentStock.Rows.Count == 0 ? dtSummaryCurrentStock.Clone() : dtSummaryCurrentStock.AsEnumerable()
                .GroupBy(r => new { Col1 = r["Stok Kodu"], Col2 = r["Stok Adı"] })
                .Select(g =>
                {
                    // NewRow only builds a row with the source table's schema and never adds it to
                    // dtSummaryCurrentStock; CopyToDataTable gathers these rows into a new table.
                    // An empty source is replaced by Clone because CopyToDataTable throws on an
                    // empty sequence.
                    var row = dtSummaryCurrentStock.NewRow();
                    row["Stok Kodu"] = g.Key.Col1;
                    row["Stok Adı"] = g.Key.Col2;
                    // Sum over double? skips null cells, so a group holding 5, null and 3 gets 8.
                    row["Year2Quantity"] = g.Sum(r => r.Field<double?>("Year2Quantity")) ?? 0;
                    row["Year2TLAmount"] = g.Sum(r => r.Field<double?>("Year2TLAmount")) ?? 0;
                    row["Year2EUROAmount"] = g.Sum(r => r.Field<double?>("Year2EUROAmount")) ?? 0;
                    row["Year1Quantity"] = g.Sum(r => r.Field<double?>("Year1Quantity")) ?? 0;
                    row["Year1TLAmount"] = g.Sum(r => r.Field<double?>("Year1TLAmount")) ?? 0;
                    row["Year1EUROAmount"] = g.Sum(r => r.Field<double?>("Year1EUROAmount")) ?? 0;
                    row["Year0Quantity"] = g.Sum(r => r.Field<double?>("Year0Quantity")) ?? 0;
                    row["Year0TLAmount"] = g.Sum(r => r.Field<double?>("Year0TLAmount")) ?? 0;
                    row["Year0EUROAmount"] = g.Sum(r => r.Field<double?>("Year0EUROAmount")) ?? 0;
                    row["Toplam Miktar"] = g.Sum(r => r.Field<double?>("Toplam Miktar")) ?? 0;
                    row["Toplam TL Tutar"] = g.Sum(r => r.Field<double?>("Toplam TL Tutar")) ?? 0;
                    row["Toplam EURO Tutar"] = g.Sum(r => r.Field<double?>("Toplam EURO Tutar")) ?? 0;

                    return row;
                }).CopyToDataTable();

            // Calculate percentages
            foreach (DataRow row in dtSummaryCurrentStock.Rows)
            {

                // The grouping key includes the stock name, so one stock code can yield several
                // grouped rows. Each total adds all of them for the current row's code.
                var totals = dtSummaryCurrentStock1.AsEnumerable()
                    .Where(rowx => rowx.Field<string>("Stok Kodu") == row["Stok Kodu"].ToString())
                    .Sum(rowx => rowx.Field<double?>("Year2TLAmount"));

                var totals2 = dtSummaryCurrentStock1.AsEnumerable()
                    .Where(rowx => rowx.Field<string>("Stok Kodu") == row["Stok Kodu"].ToString())
                    .Sum(rowx => rowx.Field<double?>("Year1TLAmount"));

                var totals3 = dtSummaryCurrentStock1.AsEnumerable()
                    .Where(rowx => rowx.Field<string>("Stok Kodu") == row["Stok Kodu"].ToString())
                    .Sum(rowx => rowx.Field<double?>("Year0TLAmount"));

                var totals4 = dtSummaryCurrentStock1.AsEnumerable()
                    .Where(rowx => rowx.Field<string>("Stok Kodu") == row["Stok Kodu"].ToString())
                    .Sum(rowx => rowx.Field<double?>("Year2EUROAmount"));

                var totals5 = dtSummaryCurrentStock1.AsEnumerable()
                    .Where(rowx => rowx.Field<string>("Stok Kodu") == row["Stok Kodu"].ToString())
                    .Sum(rowx => rowx.Field<double?>("Year1EUROAmount"));

                var totals6 = dtSummaryCurrentStock1.AsEnumerable()
                    .Where(rowx => rowx.Field<string>("Stok Kodu") == row["Stok Kodu"].ToString())
                    .Sum(rowx => rowx.Field<double?>("Year0EUROAmount"));

                var totals7 = dtSummaryCurrentStock1.AsEnumerable()
                    .Where(rowx => rowx.Field<string>("Stok Kodu") == row["Stok Kodu"].ToString())
                    .Sum(rowx => rowx.Field<double?>("Toplam TL Tutar"));

                var totals8 = dtSummaryCurrentStock1.AsEnumerable()
                    .Where(rowx => rowx.Field<string>("Stok Kodu") == row["Stok Kodu"].ToString())
                    .Sum(rowx => rowx.Field<double?>("Toplam EURO Tutar"));

                // Each rate is the row's percentage share of its stock code's total. For example,
                // two rows of one code with amounts 30 and 70 give a total of 100 and rates of 30
                // and 70. A total of zero or below, or a null amount, leaves the rate cell as it
                // was, so no division by zero occurs.
                if (totals > 0 && row["Year2TLAmount"] != DBNull.Value) row["Year2TLRate"] = (Convert.ToDouble(row["Year2TLAmount"]) / totals) * 100;
                if (totals2 > 0 && row["Year1TLAmount"] != DBNull.Value) row["Year1TLRate"] = (Convert.ToDouble(row["Year1TLAmount"]) / totals2) * 100;
                if (totals3 > 0 && row["Year0TLAmount"] != DBNull.Value) row["Year0TLRate"] = (Convert.ToDouble(row["Year0TLAmount"]) / totals3) * 100;
                if (totals7 > 0 && row["Toplam TL Tutar"] != DBNull.Value) row["Toplam TL (%)"] = (Convert.ToDouble(row["Toplam TL Tutar"]) / totals7) * 100;
                if (totals4 > 0 && row["Year2EUROAmount"] != DBNull.Value) row["Year2EURORate"] = (Convert.ToDouble(row["Year2EUROAmount"]) / totals4) * 100;
                if (totals5 > 0 && row["Year1EUROAmount"] != DBNull.Value) row["Year1EURORate"] = (Convert.ToDouble(row["Year1EUROAmount"]) / totals5) * 100;
                if (totals6 > 0 && row["Year0EUROAmount"] != DBNull.Value) row["Year0EURORate"] = (Convert.ToDouble(row["Year0EUROAmount"]) / totals6) * 100;
                if (totals8 > 0 && row["Toplam EURO Tutar"] != DBNull.Value) row["Toplam EURO (%)"] = (Convert.ToDouble(row["Toplam EURO Tutar"]) / totals8) * 100;
            }

            // Rename columns
            dtSummaryCurrentStock.Columns["Year2Quantity"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " Miktar";
            // Year0 columns take the ERP period, Year1 one less and Year2 two less, so a period of
            // P captions the Year2 columns with P-2. Period must convert to an integer, or
            // Convert.ToInt32 throws.
            dtSummaryCurrentStock.Columns["Year2TLAmount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " TL Tutar";
            dtSummaryCurrentStock.Columns["Year2TLRate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " TL (%)";
            dtSummaryCurrentStock.Columns["Year2EUROAmount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " EURO Tutar";
            dtSummaryCurrentStock.Columns["Year2EURORate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " EURO (%)";
            dtSummaryCurrentStock.Columns["Year1Quantity"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " Miktar";
            dtSummaryCurrentStock.Columns["Year1TLAmount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " TL Tutar";
            dtSummaryCurrentStock.Columns["Year1TLRate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " TL (%)";
            dtSummaryCurrentStock.Columns["Year1EUROAmount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " EURO Tutar";
            dtSummaryCurrentStock.Columns["Year1EURORate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " EURO (%)";
            dtSummaryCurrentStock.Columns["Year0Quantity"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " Miktar";
            dtSummaryCurrentStock.Columns["Year0TLAmount"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " TL Tutar";
            dtSummaryCurrentStock.Columns["Year0TLRate"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " TL (%)";
            dtSummaryCurrentStock.Columns["Year0EUROAmount"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " EURO Tutar";
            dtSummaryCurrentStock.Columns["Year0EURORate"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " EURO (%)";

            // Grid setup
            gcDIZAYN_SalesAnalysisStockSummary.DataSource = null;
            // Clearing the data source and the columns first makes the view recreate its columns
            // from the table's current schema instead of keeping the previous layout.
            gvDIZAYN_SalesAnalysisStockSummary.Columns.Clear();
            gcDIZAYN_SalesAnalysisStockSummary.DataSource = dtSummaryCurrentStock;

            uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_SalesAnalysisStockSummary);
            gvDIZAYN_SalesAnalysisStockSummary.OptionsView.ShowFooter = true;
            // Both this hidden column and the grouping column "Ürün" must exist in the bound
            // table.
            gvDIZAYN_SalesAnalysisStockSummary.Columns["Ürün Ağacı No"].Visible = false;

            // BeginSort and EndSort wrap the grouping change so the view regroups once, after
            // "Ürün" becomes the only group column.
            gvDIZAYN_SalesAnalysisStockSummary.BeginSort();
            gvDIZAYN_SalesAnalysisStockSummary.ClearGrouping();
            gvDIZAYN_SalesAnalysisStockSummary.Columns["Ürün"].GroupIndex = 0;
            gvDIZAYN_SalesAnalysisStockSummary.EndSort();
            // Expanding comes after EndSort so that it applies to the groups just built.
            gvDIZAYN_SalesAnalysisStockSummary.ExpandAllGroups();

            // Formats and summaries are added only when the view has data rows.
            if (gvDIZAYN_SalesAnalysisStockSummary.DataRowCount > 0)
            {
                for (int i = 0; i < gvDIZAYN_SalesAnalysisStockSummary.Columns.Count; i++)
                {
                    // The type check by name selects only double columns; other numeric types get
                    // no format and no sums.
                    if (gvDIZAYN_SalesAnalysisStockSummary.Columns[i].ColumnType.ToString() == "System.Double")
                    {
                        // Percentage columns get one decimal place and no sums, because adding
                        // shares across stocks gives no meaningful figure.
                        if (gvDIZAYN_SalesAnalysisStockSummary.Columns[i].FieldName.Contains("Rate") ||
                            gvDIZAYN_SalesAnalysisStockSummary.Columns[i].FieldName.Contains("%"))
                        {
                            uf.NumericColumn(gvDIZAYN_SalesAnalysisStockSummary, gvDIZAYN_SalesAnalysisStockSummary.Columns[i].FieldName, "{0:n1}");
                        }
                        else
                        {
                            // Quantity and amount columns are shown as whole numbers and passed to
                            // uf.NumericColumnSummary with a Sum type.
                            uf.NumericColumn(gvDIZAYN_SalesAnalysisStockSummary, gvDIZAYN_SalesAnalysisStockSummary.Columns[i].FieldName, "{0:n0}");
                            uf.NumericColumnSummary(gvDIZAYN_SalesAnalysisStockSummary, gvDIZAYN_SalesAnalysisStockSummary.Columns[i].FieldName, "{0:n0}", DevExpress.Data.SummaryItemType.Sum);
                            // This item sums the column within each "Ürün" group and, through
                            // ShowInGroupColumnFooter, shows the result in the group footer under
                            // that same column.
                            DevExpress.XtraGrid.GridGroupSummaryItem item = new DevExpress.XtraGrid.GridGroupSummaryItem();
                            item.FieldName = gvDIZAYN_SalesAnalysisStockSummary.Columns[i].FieldName;
                            item.ShowInGroupColumnFooter = gvDIZAYN_SalesAnalysisStockSummary.Columns[i];
                            item.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                            item.DisplayFormat = "{0:n0}";
                            gvDIZAYN_SalesAnalysisStockSummary.GroupSummary.Add(item);
                        }
                    }
                }

                // Custom summary items have no built-in aggregate; the view fills their values
                // through its custom summary calculation event. They appear in the group footers
                // of the stock code and name columns.
                DevExpress.XtraGrid.GridGroupSummaryItem item1 = new DevExpress.XtraGrid.GridGroupSummaryItem();
                item1.FieldName = "Stok Kodu";
                item1.ShowInGroupColumnFooter = gvDIZAYN_SalesAnalysisStockSummary.Columns["Stok Kodu"];
                item1.SummaryType = DevExpress.Data.SummaryItemType.Custom;
                gvDIZAYN_SalesAnalysisStockSummary.GroupSummary.Add(item1);

                DevExpress.XtraGrid.GridGroupSummaryItem item2 = new DevExpress.XtraGrid.GridGroupSummaryItem();
                item2.FieldName = "Stok Adı";
                item2.ShowInGroupColumnFooter = gvDIZAYN_SalesAnalysisStockSummary.Columns["Stok Adı"];
                item2.SummaryType = DevExpress.Data.SummaryItemType.Custom;
                gvDIZAYN_SalesAnalysisStockSummary.GroupSummary.Add(item2);
            }

            }
            finally
            {
                // Closes the overlay opened at the start, whether the rebuild finished or threw.
                SplashScreenManager.CloseOverlayForm(s_od);
            }

            // Refocusing runs after the grid is rebuilt and regrouped, because row handles change
            // when the data source and grouping change.
            if (!string.IsNullOrWhiteSpace(StokKodu))
            {
                // LocateByValue returns the handle of the first row with the saved stock code, or
                // an invalid handle if none matches. MakeRowVisible then scrolls to that row,
                // expanding its group if needed.
                gvDIZAYN_SalesAnalysisStockSummary.FocusedRowHandle = gvDIZAYN_SalesAnalysisStockSummary.LocateByValue("Stok Kodu", StokKodu);
                gvDIZAYN_SalesAnalysisStockSummary.MakeRowVisible(gvDIZAYN_SalesAnalysisStockSummary.FocusedRowHandle);
            }

        }

    }
}
