/*
 * Rebuilds the detailed stock grid from dtSummaryCurrentStock and keeps the user's place in it.
 * FillDetailed first sums the table per stock code and name, then writes each row's share of its
 * code's yearly lira, euro and total amounts back into that row's rate columns. It then captions
 * the year columns from Period and rebinds the grid. After rebinding, it groups the grid by
 * product, formats the columns and adds the summaries. Last, it focuses again the stock code that
 * was selected before the rebuild.
 */
namespace Pelroto.Forms.Sections.Sales.FormsGALDATRA_SalesAnalysis
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Grid;
    using Pelroto.Classes;
    using static Pelroto.Classes.DBTasks;

    public partial class GALDATRA_SalesAnalysisStockSummary : CustomXtraForm
    {
        private void FillDetailed()
        {
            // Stays empty when no data row is focused, which skips the refocus at the end.
            var itemCode = "";
            // The overlay dims the form during the rebuild and is closed by handle before the
            // refocus step.
            var sh = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this, new DevExpress.XtraSplashScreen.OverlayWindowOptions { BackColor = Color.Black });
            // Group rows and the no-focus state have negative handles, so only a focused data row
            // supplies a code.
            if (this.gvGALDATRA_SalesAnalysisStockSummary.FocusedRowHandle > -1)
                itemCode = this.gvGALDATRA_SalesAnalysisStockSummary.GetRowCellValue(this.gvGALDATRA_SalesAnalysisStockSummary.FocusedRowHandle, "Stok Kodu").ToString();
            // CopyToDataTable throws InvalidOperationException on an empty sequence, so an empty
            // source is replaced by an empty clone with the same schema. Otherwise there is one
            // row per distinct stock code and name pair.
            System.Data.DataTable newTable = dtSummaryCurrentStock.Rows.Count == 0 ? dtSummaryCurrentStock.Clone() : dtSummaryCurrentStock.AsEnumerable()
                .GroupBy(r => new { Col1 = r["Stok Kodu"], Col2 = r["Stok Adı"] }).Select(g =>
                {
                    // NewRow only borrows the source schema; the row is never added to
                    // dtSummaryCurrentStock.
                    var row = dtSummaryCurrentStock.NewRow();
                    row["Stok Kodu"] = g.Key.Col1;
                    row["Stok Adı"] = g.Key.Col2;
                    // Summing double? skips null cells and gives 0 when every cell in the group is
                    // null. Field<double?> throws InvalidCastException if the column holds another
                    // type.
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
                }).CopyToDataTable();
            // The percentages are written into the source rows, not into newTable, which only
            // supplies the per-code denominators.
            foreach (System.Data.DataRow row in dtSummaryCurrentStock.Rows)
            {
                // Filtering newTable by code alone adds up every name listed under that code. For
                // example, a code with rows of 300 and 100 gives a total of 400. Field<string>
                // requires the code column to hold strings.
                double? Year2TLAmountTotal = newTable.AsEnumerable().Where(rowx => rowx.Field<string>("Stok Kodu") == row["Stok Kodu"].ToString()).Sum(rowx => rowx.Field<double?>("Year2TLAmount"));
                double? Year1TLAmountTotal = newTable.AsEnumerable().Where(rowx => rowx.Field<string>("Stok Kodu") == row["Stok Kodu"].ToString()).Sum(rowx => rowx.Field<double?>("Year1TLAmount"));
                double? Year0TLAmountTotal = newTable.AsEnumerable().Where(rowx => rowx.Field<string>("Stok Kodu") == row["Stok Kodu"].ToString()).Sum(rowx => rowx.Field<double?>("Year0TLAmount"));
                double? Year2EUROAmountTotal = newTable.AsEnumerable().Where(rowx => rowx.Field<string>("Stok Kodu") == row["Stok Kodu"].ToString()).Sum(rowx => rowx.Field<double?>("Year2EUROAmount"));
                double? Year1EUROAmountTotal = newTable.AsEnumerable().Where(rowx => rowx.Field<string>("Stok Kodu") == row["Stok Kodu"].ToString()).Sum(rowx => rowx.Field<double?>("Year1EUROAmount"));
                double? Year0EUROAmountTotal = newTable.AsEnumerable().Where(rowx => rowx.Field<string>("Stok Kodu") == row["Stok Kodu"].ToString()).Sum(rowx => rowx.Field<double?>("Year0EUROAmount"));
                double? Year0TotalAmountTL = newTable.AsEnumerable().Where(rowx => rowx.Field<string>("Stok Kodu") == row["Stok Kodu"].ToString()).Sum(rowx => rowx.Field<double?>("Toplam TL Tutar"));
                double? Year0TotalAmountEURO = newTable.AsEnumerable().Where(rowx => rowx.Field<string>("Stok Kodu") == row["Stok Kodu"].ToString()).Sum(rowx => rowx.Field<double?>("Toplam EURO Tutar"));
                // A null, zero or negative total fails the lifted comparison, and so does a null
                // amount. In those cases the rate cell keeps its previous value. Continuing the
                // example, the rows get 75 and 25.
                if (Year2TLAmountTotal > 0 && row["Year2TLAmount"] != DBNull.Value)
                    row["Year2TLRate"] = (Convert.ToDouble(row["Year2TLAmount"]) / Year2TLAmountTotal) * 100;
                if (Year1TLAmountTotal > 0 && row["Year1TLAmount"] != DBNull.Value)
                    row["Year1TLRate"] = (Convert.ToDouble(row["Year1TLAmount"]) / Year1TLAmountTotal) * 100;
                if (Year0TLAmountTotal > 0 && row["Year0TLAmount"] != DBNull.Value)
                    row["Year0TLRate"] = (Convert.ToDouble(row["Year0TLAmount"]) / Year0TLAmountTotal) * 100;
                // The total-column share is computed the same way, using the summed total columns
                // as the denominator.
                if (Year0TotalAmountTL > 0 && row["Toplam TL Tutar"] != DBNull.Value)
                    row["Toplam TL (%)"] = (Convert.ToDouble(row["Toplam TL Tutar"]) / Year0TotalAmountTL) * 100;
                if (Year2EUROAmountTotal > 0 && row["Year2EUROAmount"] != DBNull.Value)
                    row["Year2EURORate"] = (Convert.ToDouble(row["Year2EUROAmount"]) / Year2EUROAmountTotal) * 100;
                if (Year1EUROAmountTotal > 0 && row["Year1EUROAmount"] != DBNull.Value)
                    row["Year1EURORate"] = (Convert.ToDouble(row["Year1EUROAmount"]) / Year1EUROAmountTotal) * 100;
                if (Year0EUROAmountTotal > 0 && row["Year0EUROAmount"] != DBNull.Value)
                    row["Year0EURORate"] = (Convert.ToDouble(row["Year0EUROAmount"]) / Year0EUROAmountTotal) * 100;
                if (Year0TotalAmountEURO > 0 && row["Toplam EURO Tutar"] != DBNull.Value)
                    row["Toplam EURO (%)"] = (Convert.ToDouble(row["Toplam EURO Tutar"]) / Year0TotalAmountEURO) * 100;
            }
            // Only captions change; field names stay as Year2… so the rate test further down still
            // matches them. A Period of "2024" gives "2022 Miktar". A non-numeric Period throws
            // FormatException.
            dtSummaryCurrentStock.Columns["Year2Quantity"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " Miktar";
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

            // Detaching the source and clearing the columns makes the view build its columns
            // afresh from the table, so the new captions appear.
            this.gcGALDATRA_SalesAnalysisStockSummary.DataSource = null;
            this.gvGALDATRA_SalesAnalysisStockSummary.Columns.Clear();
            this.gcGALDATRA_SalesAnalysisStockSummary.DataSource = dtSummaryCurrentStock;
            this.uf.PrepareGrid(Login.CurrentUser, this.gcGALDATRA_SalesAnalysisStockSummary);
            this.gvGALDATRA_SalesAnalysisStockSummary.OptionsView.ShowFooter = true;
            // The indexer returns null for a missing field name, so this line and the grouping
            // line below require those columns to exist.
            this.gvGALDATRA_SalesAnalysisStockSummary.Columns["Ürün Ağacı No"].Visible = false;
            // BeginSort and EndSort apply the grouping reset and the new group column as one
            // re-sort.
            this.gvGALDATRA_SalesAnalysisStockSummary.BeginSort();
            this.gvGALDATRA_SalesAnalysisStockSummary.ClearGrouping();
            this.gvGALDATRA_SalesAnalysisStockSummary.Columns["Ürün"].GroupIndex = 0;
            this.gvGALDATRA_SalesAnalysisStockSummary.EndSort();
            // Expanding every group lets the refocused row be shown even when it sits inside a
            // group.
            this.gvGALDATRA_SalesAnalysisStockSummary.ExpandAllGroups();
            // Formats and summaries are added only when the grid has at least one data row.
            if (this.gvGALDATRA_SalesAnalysisStockSummary.DataRowCount > 0)
            {
                for (int i = 0; i < this.gvGALDATRA_SalesAnalysisStockSummary.Columns.Count; i++)
                {
                    // The column type is matched by its full type name, so only double columns are
                    // formatted.
                    if (this.gvGALDATRA_SalesAnalysisStockSummary.Columns[i].ColumnType.ToString() == "System.Double")
                    {
                        // Percentage columns get one decimal and no sums, since adding up shares
                        // would give no meaningful figure.
                        if (this.gvGALDATRA_SalesAnalysisStockSummary.Columns[i].FieldName.Contains("Rate") || this.gvGALDATRA_SalesAnalysisStockSummary.Columns[i].FieldName.Contains("%"))
                        {
                            this.uf.NumericColumn(this.gvGALDATRA_SalesAnalysisStockSummary, gvGALDATRA_SalesAnalysisStockSummary.Columns[i].FieldName, "{0:n1}");
                        }
                        else
                        {
                            // Amount and quantity columns show whole numbers, with a footer sum
                            // and a group sum placed under the same column.
                            this.uf.NumericColumn(this.gvGALDATRA_SalesAnalysisStockSummary, gvGALDATRA_SalesAnalysisStockSummary.Columns[i].FieldName, "{0:n0}");
                            this.uf.NumericColumnSummary(this.gvGALDATRA_SalesAnalysisStockSummary, gvGALDATRA_SalesAnalysisStockSummary.Columns[i].FieldName, "{0:n0}", DevExpress.Data.SummaryItemType.Sum);
                            DevExpress.XtraGrid.GridGroupSummaryItem item1 = new DevExpress.XtraGrid.GridGroupSummaryItem
                            {
                                FieldName = this.gvGALDATRA_SalesAnalysisStockSummary.Columns[i].FieldName,
                                ShowInGroupColumnFooter = this.gvGALDATRA_SalesAnalysisStockSummary.Columns[i],
                                SummaryType = DevExpress.Data.SummaryItemType.Sum,
                                DisplayFormat = "{0:n0}"
                            };
                            this.gvGALDATRA_SalesAnalysisStockSummary.GroupSummary.Add(item1);
                        }
                    }
                }
                // Each group also shows how many rows it holds, under both the code and the name
                // columns.
                DevExpress.XtraGrid.GridGroupSummaryItem counterItem1 = new DevExpress.XtraGrid.GridGroupSummaryItem();
                counterItem1.FieldName = "Stok Kodu";
                counterItem1.ShowInGroupColumnFooter = this.gvGALDATRA_SalesAnalysisStockSummary.Columns["Stok Kodu"];
                counterItem1.SummaryType = DevExpress.Data.SummaryItemType.Count;
                this.gvGALDATRA_SalesAnalysisStockSummary.GroupSummary.Add(counterItem1);

                DevExpress.XtraGrid.GridGroupSummaryItem counterItem2 = new DevExpress.XtraGrid.GridGroupSummaryItem();
                counterItem2.FieldName = "Stok Adı";
                counterItem2.ShowInGroupColumnFooter = this.gvGALDATRA_SalesAnalysisStockSummary.Columns["Stok Adı"];
                counterItem2.SummaryType = DevExpress.Data.SummaryItemType.Count;
                this.gvGALDATRA_SalesAnalysisStockSummary.GroupSummary.Add(counterItem2);


            }
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(sh);
            if (!string.IsNullOrWhiteSpace(itemCode))
            {
                // LocateByValue returns the first row with that code. If no row has it, it returns
                // a negative handle, which leaves no data row focused.
                this.gvGALDATRA_SalesAnalysisStockSummary.FocusedRowHandle = this.gvGALDATRA_SalesAnalysisStockSummary.LocateByValue("Stok Kodu", itemCode);
                this.gvGALDATRA_SalesAnalysisStockSummary.MakeRowVisible(this.gvGALDATRA_SalesAnalysisStockSummary.FocusedRowHandle);
            }
        }
    }
}
