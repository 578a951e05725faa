/*
 * Rebuilds the detailed stock summary grid from dtSummaryCurrentStock while an overlay covers the
 * form. Rows are first totalled per stock code and name into a separate table, which serves only
 * as a lookup of per-code totals. Each source row then gets its TL and EURO amounts as a
 * percentage of those totals. The source table itself, with year-based captions, is bound to the
 * grid, grouped by product, and given number formats and sums. The focused stock code is read
 * before the rebuild and focused again once the overlay is closed.
 */
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraSplashScreen;
using Pelroto.Classes;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Pelroto.Forms.Sections.Purchase.FormsGALDATRA_PurchaseAnalysis
{
    public partial class GALDATRA_PurchaseAnalysisStockSummary : Classes.CustomXtraForm
    {
        private void FillDetailed()
        {
            // Stays empty when no data row is focused, and then the refocus step at the end is
            // skipped.
            string selectedStockCodeID = "";
            // The overlay is closed in the finally block, so a failure anywhere in the rebuild
            // still releases the form.
            IOverlaySplashScreenHandle ovr = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions() { BackColor = Color.Black });
            try
            {
            // Group rows and the no-focus state have negative handles, so only a focused data row
            // supplies a stock code.
            if (gvGALDATRA_PurchaseAnalysisStockSummary.FocusedRowHandle > -1)
            {
                selectedStockCodeID = gvGALDATRA_PurchaseAnalysisStockSummary.GetRowCellValue(gvGALDATRA_PurchaseAnalysisStockSummary.FocusedRowHandle, "Stok Kodu").ToString();
            }

            // Totals per stock code and name, one row per pair. The rows come from NewRow, so they
            // share the source schema but are never added to it. CopyToDataTable throws when the
            // source table has no rows, so an empty source gives an empty copy of its schema.
            DataTable dt = dtSummaryCurrentStock.Rows.Count == 0 ? dtSummaryCurrentStock.Clone() : dtSummaryCurrentStock.AsEnumerable()
                                                .GroupBy(r => new { Col1 = r["Stok Kodu"], Col2 = r["Stok Adı"] })
                                                .Select(g =>
                                                {
                                                    // NewRow gives the grouped row every column of the
                                                    // source, so rate and other columns not set here
                                                    // stay at their column defaults.
                                                    var row = dtSummaryCurrentStock.NewRow();

                                                    row["Stok Kodu"] = g.Key.Col1;
                                                    row["Stok Adı"] = g.Key.Col2;
                                                    // A Sum over double? skips nulls and yields 0 when
                                                    // every value in the group is null, so none of these
                                                    // totals is ever null.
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

            // Each source row's amounts become percentages of the total for its stock code. If a
            // code has two rows with Year2TLAmount 30 and 70, x2 is 100 and the rows get
            // Year2TLRate 30 and 70. The source rows are changed in place, and they are what the
            // grid shows.
            foreach (DataRow row in dtSummaryCurrentStock.Rows)
            {
                // Filtering by code alone sums across every name listed under that code, so each
                // total equals the sum over all source rows with this code. Each of the eight
                // totals repeats the same scan of dt.
                double? x2 = dt.AsEnumerable().Where(rowx => rowx.Field<string>("Stok Kodu") == row["Stok Kodu"].ToString()).Sum(rowx => rowx.Field<double?>("Year2TLAmount"));
                double? x1 = dt.AsEnumerable().Where(rowx => rowx.Field<string>("Stok Kodu") == row["Stok Kodu"].ToString()).Sum(rowx => rowx.Field<double?>("Year1TLAmount"));
                double? x0 = dt.AsEnumerable().Where(rowx => rowx.Field<string>("Stok Kodu") == row["Stok Kodu"].ToString()).Sum(rowx => rowx.Field<double?>("Year0TLAmount"));
                double? s2 = dt.AsEnumerable().Where(rowx => rowx.Field<string>("Stok Kodu") == row["Stok Kodu"].ToString()).Sum(rowx => rowx.Field<double?>("Year2EUROAmount"));
                double? s1 = dt.AsEnumerable().Where(rowx => rowx.Field<string>("Stok Kodu") == row["Stok Kodu"].ToString()).Sum(rowx => rowx.Field<double?>("Year1EUROAmount"));
                double? s0 = dt.AsEnumerable().Where(rowx => rowx.Field<string>("Stok Kodu") == row["Stok Kodu"].ToString()).Sum(rowx => rowx.Field<double?>("Year0EUROAmount"));
                double? tltotal = dt.AsEnumerable().Where(rowx => rowx.Field<string>("Stok Kodu") == row["Stok Kodu"].ToString()).Sum(rowx => rowx.Field<double?>("Toplam TL Tutar"));
                double? eurototal = dt.AsEnumerable().Where(rowx => rowx.Field<string>("Stok Kodu") == row["Stok Kodu"].ToString()).Sum(rowx => rowx.Field<double?>("Toplam EURO Tutar"));
                // A null total compares as false, and a zero total is skipped, which avoids
                // dividing by zero. In those cases, or when this row's amount is null, the rate
                // column keeps the value it already had.
                if (x2 > 0 && row["Year2TLAmount"] != DBNull.Value)
                {
                    row["Year2TLRate"] = Convert.ToDouble(row["Year2TLAmount"]) / x2 * 100;
                }
                if (x1 > 0 && row["Year1TLAmount"] != DBNull.Value)
                {
                    row["Year1TLRate"] = Convert.ToDouble(row["Year1TLAmount"]) / x1 * 100;
                }
                if (x0 > 0 && row["Year0TLAmount"] != DBNull.Value)
                {
                    row["Year0TLRate"] = Convert.ToDouble(row["Year0TLAmount"]) / x0 * 100;
                }
                if (tltotal > 0 && row["Toplam TL Tutar"] != DBNull.Value)
                {
                    row["Toplam TL (%)"] = Convert.ToDouble(row["Toplam TL Tutar"]) / tltotal * 100;
                }
                if (s2 > 0 && row["Year2EUROAmount"] != DBNull.Value)
                {
                    row["Year2EURORate"] = Convert.ToDouble(row["Year2EUROAmount"]) / s2 * 100;
                }
                if (s1 > 0 && row["Year1EUROAmount"] != DBNull.Value)
                {
                    row["Year1EURORate"] = Convert.ToDouble(row["Year1EUROAmount"]) / s1 * 100;
                }
                if (s0 > 0 && row["Year0EUROAmount"] != DBNull.Value)
                {
                    row["Year0EURORate"] = Convert.ToDouble(row["Year0EUROAmount"]) / s0 * 100;
                }
                if (eurototal > 0 && row["Toplam EURO Tutar"] != DBNull.Value)
                {
                    row["Toplam EURO (%)"] = Convert.ToDouble(row["Toplam EURO Tutar"]) / eurototal * 100;
                }
            }
            // Year2, Year1 and Year0 captions use the period minus two, the period minus one and
            // the period itself, so a period of 10 gives 8, 9 and 10 before the unit text.
            // Convert.ToInt32 throws on a non-numeric period, which stops the rebuild after the
            // overlay is closed.
            dtSummaryCurrentStock.Columns["Year2Quantity"].Caption = (Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period) - 2).ToString() + " Miktar";
            dtSummaryCurrentStock.Columns["Year2TLAmount"].Caption = (Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period) - 2).ToString() + " TL Tutar";
            dtSummaryCurrentStock.Columns["Year2TLRate"].Caption = (Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period) - 2).ToString() + " TL (%)";
            dtSummaryCurrentStock.Columns["Year2EUROAmount"].Caption = (Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period) - 2).ToString() + " EURO Tutar";
            dtSummaryCurrentStock.Columns["Year2EURORate"].Caption = (Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period) - 2).ToString() + " EURO (%)";
            dtSummaryCurrentStock.Columns["Year1Quantity"].Caption = (Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period) - 1).ToString() + " Miktar";
            dtSummaryCurrentStock.Columns["Year1TLAmount"].Caption = (Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period) - 1).ToString() + " TL Tutar";
            dtSummaryCurrentStock.Columns["Year1TLRate"].Caption = (Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period) - 1).ToString() + " TL (%)";
            dtSummaryCurrentStock.Columns["Year1EUROAmount"].Caption = (Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period) - 1).ToString() + " EURO Tutar";
            dtSummaryCurrentStock.Columns["Year1EURORate"].Caption = (Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period) - 1).ToString() + " EURO (%)";
            dtSummaryCurrentStock.Columns["Year0Quantity"].Caption = Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period).ToString() + " Miktar";
            dtSummaryCurrentStock.Columns["Year0TLAmount"].Caption = Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period).ToString() + " TL Tutar";
            dtSummaryCurrentStock.Columns["Year0TLRate"].Caption = Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period).ToString() + " TL (%)";
            dtSummaryCurrentStock.Columns["Year0EUROAmount"].Caption = Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period).ToString() + " EURO Tutar";
            dtSummaryCurrentStock.Columns["Year0EURORate"].Caption = Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period).ToString() + " EURO (%)";

            // Unbinding and clearing the columns first makes the view create its columns again
            // from the table, and those columns carry the captions just set.
            gcGALDATRA_PurchaseAnalysisStockSummary.DataSource = null;
            gvGALDATRA_PurchaseAnalysisStockSummary.Columns.Clear();
            gcGALDATRA_PurchaseAnalysisStockSummary.DataSource = dtSummaryCurrentStock;
            uf.PrepareGrid(Login.CurrentUser, gcGALDATRA_PurchaseAnalysisStockSummary);
            gvGALDATRA_PurchaseAnalysisStockSummary.OptionsView.ShowFooter = true;
            // This lookup by name needs the bound table to have an Ürün Ağacı No column, just as
            // the grouping below needs an Ürün column.
            gvGALDATRA_PurchaseAnalysisStockSummary.Columns["Ürün Ağacı No"].Visible = false;
            // Grouping changes are made between BeginSort and EndSort, so the view regroups only
            // once, at EndSort.
            gvGALDATRA_PurchaseAnalysisStockSummary.BeginSort();
            gvGALDATRA_PurchaseAnalysisStockSummary.ClearGrouping();
            gvGALDATRA_PurchaseAnalysisStockSummary.Columns["Ürün"].GroupIndex = 0;
            gvGALDATRA_PurchaseAnalysisStockSummary.EndSort();
            gvGALDATRA_PurchaseAnalysisStockSummary.ExpandAllGroups();

            // Formats and summaries are set up only when the view has data rows.
            if (gvGALDATRA_PurchaseAnalysisStockSummary.DataRowCount > 0)
            {
                for (int i = 0; i < gvGALDATRA_PurchaseAnalysisStockSummary.Columns.Count; i++)
                {
                    // The test compares the column's .NET type name, so only double columns
                    // qualify. Integer or decimal columns get no format or summary.
                    if (gvGALDATRA_PurchaseAnalysisStockSummary.Columns[i].ColumnType.ToString() == "System.Double")
                    {
                        // Rate and percentage columns show one decimal place and get no footer or
                        // group sums.
                        if (gvGALDATRA_PurchaseAnalysisStockSummary.Columns[i].FieldName.Contains("Rate") || gvGALDATRA_PurchaseAnalysisStockSummary.Columns[i].FieldName.Contains("%"))
                        {
                            uf.NumericColumn(gvGALDATRA_PurchaseAnalysisStockSummary, gvGALDATRA_PurchaseAnalysisStockSummary.Columns[i].FieldName, "{0:n1}");
                        }
                        else
                        {
                            // Amount and quantity columns show whole numbers, with a footer total
                            // and a group sum placed under the same column in each group footer.
                            uf.NumericColumn(gvGALDATRA_PurchaseAnalysisStockSummary, gvGALDATRA_PurchaseAnalysisStockSummary.Columns[i].FieldName, "{0:n0}");
                            uf.NumericColumnSummary(gvGALDATRA_PurchaseAnalysisStockSummary, gvGALDATRA_PurchaseAnalysisStockSummary.Columns[i].FieldName, "{0:n0}", SummaryItemType.Sum);
                            DevExpress.XtraGrid.GridGroupSummaryItem item = new DevExpress.XtraGrid.GridGroupSummaryItem();
                            item.FieldName = gvGALDATRA_PurchaseAnalysisStockSummary.Columns[i].FieldName;
                            item.ShowInGroupColumnFooter = gvGALDATRA_PurchaseAnalysisStockSummary.Columns[i];
                            item.SummaryType = SummaryItemType.Sum;
                            item.DisplayFormat = "{0:n0}";
                            gvGALDATRA_PurchaseAnalysisStockSummary.GroupSummary.Add(item);
                        }
                    }
                }

                // These two Custom items place stock code and name cells in each group footer.
                // With SummaryType Custom the grid computes no value itself, and the text comes
                // from the view's custom summary event.
                DevExpress.XtraGrid.GridGroupSummaryItem itemStockCode = new DevExpress.XtraGrid.GridGroupSummaryItem();
                itemStockCode.FieldName = "Stok Kodu";
                itemStockCode.ShowInGroupColumnFooter = gvGALDATRA_PurchaseAnalysisStockSummary.Columns["Stok Kodu"];
                itemStockCode.SummaryType = SummaryItemType.Custom;
                gvGALDATRA_PurchaseAnalysisStockSummary.GroupSummary.Add(itemStockCode);

                DevExpress.XtraGrid.GridGroupSummaryItem itemStockName = new DevExpress.XtraGrid.GridGroupSummaryItem();
                itemStockName.FieldName = "Stok Adı";
                itemStockName.ShowInGroupColumnFooter = gvGALDATRA_PurchaseAnalysisStockSummary.Columns["Stok Adı"];
                itemStockName.SummaryType = SummaryItemType.Custom;
                gvGALDATRA_PurchaseAnalysisStockSummary.GroupSummary.Add(itemStockName);
            }

            }
            finally
            {
                SplashScreenManager.CloseOverlayForm(ovr);
            }
            // Refocusing runs after the overlay is gone, and only when a stock code was captured
            // before the rebuild.
            if (!string.IsNullOrWhiteSpace(selectedStockCodeID))
            {
                // LocateByValue searches the rebound rows for the first row with that stock code,
                // which may now sit inside a product group.
                gvGALDATRA_PurchaseAnalysisStockSummary.FocusedRowHandle = gvGALDATRA_PurchaseAnalysisStockSummary.LocateByValue("Stok Kodu", selectedStockCodeID);
                // MakeRowVisible scrolls the grid so the refocused row is in view.
                gvGALDATRA_PurchaseAnalysisStockSummary.MakeRowVisible(gvGALDATRA_PurchaseAnalysisStockSummary.FocusedRowHandle);
            }
        }
    }
}
