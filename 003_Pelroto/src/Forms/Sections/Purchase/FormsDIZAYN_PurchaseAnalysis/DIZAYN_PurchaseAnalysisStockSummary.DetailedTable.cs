/*
 * Recomputes each stock row's share of its stock code's yearly TL and EURO totals, labels the year
 * columns from the ERP period, and rebinds the summary grid grouped by "Ürün", with sums in the
 * footers. FillDetailed works in place on the shared dtSummaryCurrentStock table. It first builds
 * per-code totals in a separate table, then writes each row's percentage of those totals into the
 * rate columns, then sets captions and rebuilds the grid's columns and summaries. The focused
 * stock code is read before the rebind and focused again afterwards, once the black overlay shown
 * during the work is closed. The table must already hold every year, total, rate, "Ürün" and "Ürün
 * Ağacı No" column named here.
 */
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraSplashScreen;
using Pelroto.Classes;
using static Pelroto.Classes.DBTasks;
using System;
using System.Data;
using System.Linq;

namespace Pelroto.Forms.Sections.Purchase.FormsDIZAYN_PurchaseAnalysis
{
    public partial class DIZAYN_PurchaseAnalysisStockSummary : CustomXtraForm
    {
        /// <summary>
        /// Meant to run after dtSummaryCurrentStock has been filled. Calling it again rebuilds the
        /// grid's columns, but any rows already in the table keep their earlier rate values unless
        /// a new total replaces them.
        /// </summary>
        void FillDetailed()
        {
            // An empty code means no row is focused again at the end.
            string productCode = "";
            IOverlaySplashScreenHandle iOverlaySplashScreenHandle = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions { BackColor = System.Drawing.Color.Black });
            try
            {
            // Group rows have negative handles and no focus gives a negative handle, so only a
            // focused data row supplies a code.
            if (gvDIZAYN_PurchaseAnalysisStockSummary.FocusedRowHandle > -1)
                productCode = gvDIZAYN_PurchaseAnalysisStockSummary.GetRowCellValue(gvDIZAYN_PurchaseAnalysisStockSummary.FocusedRowHandle, "Stok Kodu").ToString();

            // CopyToDataTable throws InvalidOperationException on an empty sequence, so an empty
            // source is replaced by Clone, an empty table with the same schema.
            var aggregatedTable = dtSummaryCurrentStock.Rows.Count == 0 ? dtSummaryCurrentStock.Clone() : dtSummaryCurrentStock.AsEnumerable()
               .GroupBy(r => new { Col1 = r["Stok Kodu"], Col2 = r["Stok Adı"] })
               .Select(g =>
               {
                   // The row takes dtSummaryCurrentStock's schema but is never added to it; it
                   // ends up only in aggregatedTable.
                   var row = dtSummaryCurrentStock.NewRow();
                   row["Stok Kodu"] = g.Key.Col1;
                   row["Stok Adı"] = g.Key.Col2;
                   // Sum over double? skips null values and gives 0 when every value in the group
                   // is null, so aggregated cells are never DBNull.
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
               })
               .CopyToDataTable();
            // Example: code A has two rows with Year0TLAmount 300 and 100, so the total is 400,
            // and the rows get Year0TLRate 75 and 25.
            foreach (DataRow row in dtSummaryCurrentStock.Rows)
            {
                // aggregatedTable holds one row per code and name pair. Summing every row with the
                // code therefore still gives one total when a code appears under several names.
                // Each of these lines rescans the whole aggregated table for that code.
                var Year2TLAmount = aggregatedTable.AsEnumerable().Where(rowx => rowx.Field<string>("Stok Kodu") == row["Stok Kodu"].ToString()).Sum(r => r.Field<double?>("Year2TLAmount"));
                var Year1TLAmount = aggregatedTable.AsEnumerable().Where(rowx => rowx.Field<string>("Stok Kodu") == row["Stok Kodu"].ToString()).Sum(r => r.Field<double?>("Year1TLAmount"));
                var Year0TLAmount = aggregatedTable.AsEnumerable().Where(rowx => rowx.Field<string>("Stok Kodu") == row["Stok Kodu"].ToString()).Sum(r => r.Field<double?>("Year0TLAmount"));
                var Year2EUROAmount = aggregatedTable.AsEnumerable().Where(rowx => rowx.Field<string>("Stok Kodu") == row["Stok Kodu"].ToString()).Sum(r => r.Field<double?>("Year2EUROAmount"));
                var Year1EUROAmount = aggregatedTable.AsEnumerable().Where(rowx => rowx.Field<string>("Stok Kodu") == row["Stok Kodu"].ToString()).Sum(r => r.Field<double?>("Year1EUROAmount"));
                var Year0EUROAmount = aggregatedTable.AsEnumerable().Where(rowx => rowx.Field<string>("Stok Kodu") == row["Stok Kodu"].ToString()).Sum(r => r.Field<double?>("Year0EUROAmount"));
                var ToplamTLTutar = aggregatedTable.AsEnumerable().Where(rowx => rowx.Field<string>("Stok Kodu") == row["Stok Kodu"].ToString()).Sum(r => r.Field<double?>("Toplam TL Tutar"));
                var ToplamEUROTutar = aggregatedTable.AsEnumerable().Where(rowx => rowx.Field<string>("Stok Kodu") == row["Stok Kodu"].ToString()).Sum(r => r.Field<double?>("Toplam EURO Tutar"));

                // A rate is written only when the total is above zero, which rules out division by
                // zero, and the row's own amount is not DBNull. Otherwise the rate cell keeps
                // whatever value it already had.
                if (Year2TLAmount > 0 && row["Year2TLAmount"] != DBNull.Value) row["Year2TLRate"] = Convert.ToDouble(row["Year2TLAmount"]) / Year2TLAmount * 100;
                if (Year1TLAmount > 0 && row["Year1TLAmount"] != DBNull.Value) row["Year1TLRate"] = Convert.ToDouble(row["Year1TLAmount"]) / Year1TLAmount * 100;
                if (Year0TLAmount > 0 && row["Year0TLAmount"] != DBNull.Value) row["Year0TLRate"] = Convert.ToDouble(row["Year0TLAmount"]) / Year0TLAmount * 100;
                if (ToplamTLTutar > 0 && row["Toplam TL Tutar"] != DBNull.Value) row["Toplam TL (%)"] = Convert.ToDouble(row["Toplam TL Tutar"]) / ToplamTLTutar * 100;
                if (Year2EUROAmount > 0 && row["Year2EUROAmount"] != DBNull.Value) row["Year2EURORate"] = Convert.ToDouble(row["Year2EUROAmount"]) / Year2EUROAmount * 100;
                if (Year1EUROAmount > 0 && row["Year1EUROAmount"] != DBNull.Value) row["Year1EURORate"] = Convert.ToDouble(row["Year1EUROAmount"]) / Year1EUROAmount * 100;
                if (Year0EUROAmount > 0 && row["Year0EUROAmount"] != DBNull.Value) row["Year0EURORate"] = Convert.ToDouble(row["Year0EUROAmount"]) / Year0EUROAmount * 100;
                if (ToplamEUROTutar > 0 && row["Toplam EURO Tutar"] != DBNull.Value) row["Toplam EURO (%)"] = Convert.ToDouble(row["Toplam EURO Tutar"]) / ToplamEUROTutar * 100;
            }

            // Period must parse as an integer, or Convert.ToInt32 throws and the overlay still
            // closes in the finally block. For example, a period of "2024" gives the caption "2022
            // Miktar" here.
            dtSummaryCurrentStock.Columns["Year2Quantity"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " Miktar";
            dtSummaryCurrentStock.Columns["Year2TLAmount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " TL Tutar";
            dtSummaryCurrentStock.Columns["Year2TLRate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " TL (%)";
            dtSummaryCurrentStock.Columns["Year2EUROAmount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " EURO Tutar";
            dtSummaryCurrentStock.Columns["Year2EURORate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " EURO (%)";

            // Year1 columns are captioned with the period minus one, for example "2023 TL Tutar"
            // for period 2024.
            dtSummaryCurrentStock.Columns["Year1Quantity"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " Miktar";
            dtSummaryCurrentStock.Columns["Year1TLAmount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " TL Tutar";
            dtSummaryCurrentStock.Columns["Year1TLRate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " TL (%)";
            dtSummaryCurrentStock.Columns["Year1EUROAmount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " EURO Tutar";
            dtSummaryCurrentStock.Columns["Year1EURORate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " EURO (%)";

            // Year0 columns carry the period year itself.
            dtSummaryCurrentStock.Columns["Year0Quantity"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " Miktar";
            dtSummaryCurrentStock.Columns["Year0TLAmount"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " TL Tutar";
            dtSummaryCurrentStock.Columns["Year0TLRate"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " TL (%)";
            dtSummaryCurrentStock.Columns["Year0EUROAmount"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " EURO Tutar";
            dtSummaryCurrentStock.Columns["Year0EURORate"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " EURO (%)";

            // Clearing the data source and the columns makes the grid build its columns again from
            // the table's current schema, so the new captions appear.
            gcDIZAYN_PurchaseAnalysisStockSummary.DataSource = null;
            gvDIZAYN_PurchaseAnalysisStockSummary.Columns.Clear();
            gcDIZAYN_PurchaseAnalysisStockSummary.DataSource = dtSummaryCurrentStock;
            uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_PurchaseAnalysisStockSummary);
            gvDIZAYN_PurchaseAnalysisStockSummary.OptionsView.ShowFooter = true;
            // Hiding and grouping come after PrepareGrid and depend on both columns existing in
            // the table.
            gvDIZAYN_PurchaseAnalysisStockSummary.Columns["Ürün Ağacı No"].Visible = false;
            // BeginSort and EndSort wrap the grouping change so the view sorts only once, when
            // EndSort runs.
            gvDIZAYN_PurchaseAnalysisStockSummary.BeginSort();
            gvDIZAYN_PurchaseAnalysisStockSummary.ClearGrouping();
            gvDIZAYN_PurchaseAnalysisStockSummary.Columns["Ürün"].GroupIndex = 0;
            gvDIZAYN_PurchaseAnalysisStockSummary.EndSort();
            gvDIZAYN_PurchaseAnalysisStockSummary.ExpandAllGroups();
            // Formats and summaries are added only when the view has data rows. An empty table
            // gets bare columns.
            if (gvDIZAYN_PurchaseAnalysisStockSummary.DataRowCount > 0)
            {
                for (int i = 0; i < gvDIZAYN_PurchaseAnalysisStockSummary.Columns.Count; i++)
                {
                    // Only double columns are formatted, identified by comparing the type's full
                    // name.
                    if (gvDIZAYN_PurchaseAnalysisStockSummary.Columns[i].ColumnType.ToString() == "System.Double")
                    {
                        // Percentage columns get one decimal place and no summaries, because
                        // adding up shares of different totals gives no meaningful figure.
                        if (gvDIZAYN_PurchaseAnalysisStockSummary.Columns[i].FieldName.Contains("Rate") || gvDIZAYN_PurchaseAnalysisStockSummary.Columns[i].FieldName.Contains("%"))
                        {
                            uf.NumericColumn(gvDIZAYN_PurchaseAnalysisStockSummary, gvDIZAYN_PurchaseAnalysisStockSummary.Columns[i].FieldName, "{0:n1}");
                        }
                        else
                        {
                            // Quantity and amount columns show whole numbers, with a sum in the
                            // view footer and a matching sum in each group footer.
                            uf.NumericColumn(gvDIZAYN_PurchaseAnalysisStockSummary, gvDIZAYN_PurchaseAnalysisStockSummary.Columns[i].FieldName, "{0:n0}");
                            uf.NumericColumnSummary(gvDIZAYN_PurchaseAnalysisStockSummary, gvDIZAYN_PurchaseAnalysisStockSummary.Columns[i].FieldName, "{0:n0}", SummaryItemType.Sum);
                            // Each group summary is shown in its own column's group footer, so
                            // every "Ürün" group shows its per-column sums.
                            DevExpress.XtraGrid.GridGroupSummaryItem item = new DevExpress.XtraGrid.GridGroupSummaryItem();
                            item.FieldName = gvDIZAYN_PurchaseAnalysisStockSummary.Columns[i].FieldName;
                            item.ShowInGroupColumnFooter = gvDIZAYN_PurchaseAnalysisStockSummary.Columns[i];
                            item.SummaryType = SummaryItemType.Sum;
                            item.DisplayFormat = "{0:n0}";
                            gvDIZAYN_PurchaseAnalysisStockSummary.GroupSummary.Add(item);
                        }
                    }
                }

                // Custom summaries on the code and name columns get no value from CustomSummaryCalculate;
                // CustomDrawRowFooterCell draws the group's first code and name there.
                DevExpress.XtraGrid.GridGroupSummaryItem item2 = new DevExpress.XtraGrid.GridGroupSummaryItem();
                item2.FieldName = "Stok Kodu";
                item2.ShowInGroupColumnFooter = gvDIZAYN_PurchaseAnalysisStockSummary.Columns["Stok Kodu"];
                item2.SummaryType = SummaryItemType.Custom;
                gvDIZAYN_PurchaseAnalysisStockSummary.GroupSummary.Add(item2);

                // The same variable is reused for the name column's custom summary, added after
                // the code column's.
                item2 = new DevExpress.XtraGrid.GridGroupSummaryItem();
                item2.FieldName = "Stok Adı";
                item2.ShowInGroupColumnFooter = gvDIZAYN_PurchaseAnalysisStockSummary.Columns["Stok Adı"];
                item2.SummaryType = SummaryItemType.Custom;
                gvDIZAYN_PurchaseAnalysisStockSummary.GroupSummary.Add(item2);
            }

            }
            finally
            {
                // Closed before the focus is restored, also when an exception is thrown above.
                SplashScreenManager.CloseOverlayForm(iOverlaySplashScreenHandle);
            }
            // This step sits after the finally block, so it runs only when nothing above threw.
            // LocateByValue finds the row by code, because regrouping may have changed the old row
            // handle.
            if (!string.IsNullOrWhiteSpace(productCode))
            {
                gvDIZAYN_PurchaseAnalysisStockSummary.FocusedRowHandle = gvDIZAYN_PurchaseAnalysisStockSummary.LocateByValue("Stok Kodu", productCode);
                // Scrolls so the refocused row is on screen, since ExpandAllGroups may have pushed
                // it out of view.
                gvDIZAYN_PurchaseAnalysisStockSummary.MakeRowVisible(gvDIZAYN_PurchaseAnalysisStockSummary.FocusedRowHandle);
            }
        }
    }
}
