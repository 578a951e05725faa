/*
 * Builds a per-item purchase summary from the in-memory table dtSummaryCurrentStock and rebinds it
 * to the summary grid. Source rows are grouped by item code, name and tree number, and their
 * yearly quantities and TL and EURO amounts are summed. Zero amounts are blanked, each row's
 * percentage share of its column total is computed, and the columns get year-based captions and
 * number formats. The previously focused item is refocused afterwards. A custom total-summary
 * handler keeps a running sum in the sumitem field from Start through Calculate to Finalize, and a
 * button handler turns the EURO general grid into a year-named table shown as a chart dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010.Customization;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using Microsoft.ApplicationBlocks.Data;
using OfficeOpenXml;
using OfficeOpenXml.Drawing.Chart;
using Pelroto.Classes;
using static Pelroto.Classes.DBTasks;
using System.Drawing;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;

namespace Pelroto.Forms.Sections.Purchase.FormsGALDATRA_PurchaseAnalysis
{
    public partial class GALDATRA_PurchaseAnalysisStockSummary : CustomXtraForm
    {
        /// <summary>
        /// Rebuilds the summary grid from scratch, so it can be called again whenever
        /// dtSummaryCurrentStock changes; the old columns and group summaries are cleared before
        /// the new table is bound.
        /// </summary>
        private void FillSummary()
        {
            // The focused item code is read before the grid is rebound, because clearing the data
            // source drops the focus; an empty string means nothing is restored at the end.
            string focusedItemCode = "";

            // Negative handles mean no data row is focused, so only a real data row supplies an
            // item code.
            if (gvGALDATRA_PurchaseAnalysisStockSummary.FocusedRowHandle > -1)
            {
                focusedItemCode = gvGALDATRA_PurchaseAnalysisStockSummary.GetRowCellValue(gvGALDATRA_PurchaseAnalysisStockSummary.FocusedRowHandle, "Stok Kodu").ToString();
            }

            // The overlay blocks the form while the table is rebuilt; the finally block closes it
            // even if grouping or binding throws.
            var progressPanel = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions { BackColor = System.Drawing.Color.Black });
            try
            {


            // Rows with the same code, name and tree number collapse into one; rows that differ
            // only in the supplier columns are merged here, which is why those columns are dropped
            // further down. CopyToDataTable throws on an empty sequence, so an empty source gives
            // an empty copy of its schema.
            DataTable dtgroupedCurrentStockByItemTree = dtSummaryCurrentStock.Rows.Count == 0 ? dtSummaryCurrentStock.Clone() : dtSummaryCurrentStock
           .AsEnumerable()
           .GroupBy(r => new { Col1 = r["Stok Kodu"], Col2 = r["Stok Adı"], Col3 = r["Ürün Ağacı No"] })
           .Select(g =>
           {
               // NewRow takes the source schema without adding the row to dtSummaryCurrentStock,
               // so the grouped table keeps every source column, including the rate columns filled
               // in below and the supplier columns removed later.
               var row = dtSummaryCurrentStock.NewRow();
               row["Stok Kodu"] = g.Key.Col1;
               row["Stok Adı"] = g.Key.Col2;
               row["Ürün Ağacı No"] = g.Key.Col3;
               // The nullable Sum skips nulls and returns 0 when every value in the group is null.
               // For example, values 100, null and 50 give 150, and an all-null group gives 0,
               // which the loop below turns into an empty cell.
               row["Year2Quantity"] = g.Sum(r => r.Field<double?>("Year2Quantity"));
               row["Year2TLAmount"] = g.Sum(r => r.Field<double?>("Year2TLAmount"));
               row["Year2EUROAmount"] = g.Sum(r => r.Field<double?>("Year2EUROAmount"));
               row["Year1Quantity"] = g.Sum(r => r.Field<double?>("Year1Quantity"));
               row["Year1TLAmount"] = g.Sum(r => r.Field<double?>("Year1TLAmount"));
               row["Year1EUROAmount"] = g.Sum(r => r.Field<double?>("Year1EUROAmount"));
               row["Year0Quantity"] = g.Sum(r => r.Field<double?>("Year0Quantity"));
               row["Year0TLAmount"] = g.Sum(r => r.Field<double?>("Year0TLAmount"));
               row["Year0EUROAmount"] = g.Sum(r => r.Field<double?>("Year0EUROAmount"));

               // Totals are summed from the source's own total columns rather than added up from
               // the three year columns, so they follow whatever the source put there.
               row["Toplam Miktar"] = g.Sum(r => r.Field<double?>("Toplam Miktar"));
               row["Toplam TL Tutar"] = g.Sum(r => r.Field<double?>("Toplam TL Tutar"));
               row["Toplam EURO Tutar"] = g.Sum(r => r.Field<double?>("Toplam EURO Tutar"));

               return row;
           })
           .CopyToDataTable();

            // Column totals are taken before zeros are blanked; blanking zeros cannot change a
            // sum, and the nullable Sum never returns null here, so the > 0 checks below only
            // reject zero or negative totals.
            double? SUMYear2TotalAmount = dtgroupedCurrentStockByItemTree.AsEnumerable().Sum(row => row.Field<double?>("Year2TLAmount"));
            double? SUMYear1TotalAmount = dtgroupedCurrentStockByItemTree.AsEnumerable().Sum(row => row.Field<double?>("Year1TLAmount"));
            double? SUMYear0TotalAmount = dtgroupedCurrentStockByItemTree.AsEnumerable().Sum(row => row.Field<double?>("Year0TLAmount"));

            double? SUMummYear2EUROTotalAmount = dtgroupedCurrentStockByItemTree.AsEnumerable().Sum(row => row.Field<double?>("Year2EUROAmount"));
            double? SUMYear1EUROTotalAmount = dtgroupedCurrentStockByItemTree.AsEnumerable().Sum(row => row.Field<double?>("Year1EUROAmount"));
            double? SUMYear0EUROTotalAmount = dtgroupedCurrentStockByItemTree.AsEnumerable().Sum(row => row.Field<double?>("Year0EUROAmount"));
            double? SUMTotalTLAmount = dtgroupedCurrentStockByItemTree.AsEnumerable().Sum(row => row.Field<double?>("Toplam TL Tutar"));
            double? SUMTotalEUROAmount = dtgroupedCurrentStockByItemTree.AsEnumerable().Sum(row => row.Field<double?>("Toplam EURO Tutar"));

            // Zero amounts become DBNull so the grid shows an empty cell instead of 0, and the
            // rate checks below then leave that row's rate unset.
            foreach (DataRow row in dtgroupedCurrentStockByItemTree.Rows)
            {
                if (row["Year2TLAmount"] != DBNull.Value)
                    if (Convert.ToDouble(row["Year2TLAmount"]) == 0)
                        row["Year2TLAmount"] = DBNull.Value;

                if (row["Year1TLAmount"] != DBNull.Value)
                    if (Convert.ToDouble(row["Year1TLAmount"]) == 0)
                        row["Year1TLAmount"] = DBNull.Value;

                if (row["Year0TLAmount"] != DBNull.Value)
                    if (Convert.ToDouble(row["Year0TLAmount"]) == 0)
                        row["Year0TLAmount"] = DBNull.Value;

                if (row["Toplam TL Tutar"] != DBNull.Value)
                    if (Convert.ToDouble(row["Toplam TL Tutar"]) == 0)
                        row["Toplam TL Tutar"] = DBNull.Value;

                if (row["Year2EUROAmount"] != DBNull.Value)
                    if (Convert.ToDouble(row["Year2EUROAmount"]) == 0)
                        row["Year2EUROAmount"] = DBNull.Value;

                if (row["Year1EUROAmount"] != DBNull.Value)
                    if (Convert.ToDouble(row["Year1EUROAmount"]) == 0)
                        row["Year1EUROAmount"] = DBNull.Value;

                if (row["Year0EUROAmount"] != DBNull.Value)
                    if (Convert.ToDouble(row["Year0EUROAmount"]) == 0)
                        row["Year0EUROAmount"] = DBNull.Value;

                if (row["Toplam EURO Tutar"] != DBNull.Value)
                    if (Convert.ToDouble(row["Toplam EURO Tutar"]) == 0)
                        row["Toplam EURO Tutar"] = DBNull.Value;

                // Each rate is the row's percentage share of its column total. For example, a row
                // amount of 250 against a total of 1000 gives 25. The > 0 guard avoids dividing by
                // zero when a year has no TL amounts.
                if (SUMYear2TotalAmount > 0 && row["Year2TLAmount"] != DBNull.Value)
                    row["Year2TLRate"] = (Convert.ToDouble(row["Year2TLAmount"]) / SUMYear2TotalAmount) * 100;
                if (SUMYear1TotalAmount > 0 && row["Year1TLAmount"] != DBNull.Value)
                    row["Year1TLRate"] = (Convert.ToDouble(row["Year1TLAmount"]) / SUMYear1TotalAmount) * 100;
                if (SUMYear0TotalAmount > 0 && row["Year0TLAmount"] != DBNull.Value)
                    row["Year0TLRate"] = (Convert.ToDouble(row["Year0TLAmount"]) / SUMYear0TotalAmount) * 100;

                if (SUMTotalTLAmount > 0 && row["Toplam TL Tutar"] != DBNull.Value)
                    row["Toplam TL (%)"] = (Convert.ToDouble(row["Toplam TL Tutar"]) / SUMTotalTLAmount) * 100;

                // The EURO rates follow the same rule against the EURO totals, so a year can have
                // TL shares but no EURO shares, or the reverse.
                if (SUMummYear2EUROTotalAmount > 0 && row["Year2EUROAmount"] != DBNull.Value)
                    row["Year2EURORate"] = (Convert.ToDouble(row["Year2EUROAmount"]) / SUMummYear2EUROTotalAmount) * 100;
                if (SUMYear1EUROTotalAmount > 0 && row["Year1EUROAmount"] != DBNull.Value)
                    row["Year1EURORate"] = (Convert.ToDouble(row["Year1EUROAmount"]) / SUMYear1EUROTotalAmount) * 100;
                if (SUMYear0EUROTotalAmount > 0 && row["Year0EUROAmount"] != DBNull.Value)
                    row["Year0EURORate"] = (Convert.ToDouble(row["Year0EUROAmount"]) / SUMYear0EUROTotalAmount) * 100;
                if (SUMTotalEUROAmount > 0 && row["Toplam EURO Tutar"] != DBNull.Value)
                    row["Toplam EURO (%)"] = (Convert.ToDouble(row["Toplam EURO Tutar"]) / SUMTotalEUROAmount) * 100;
            }


            // Captions are computed from the period, with Year2 meaning two years before it. A
            // period of 2024 gives "2022 Miktar", "2023 Miktar" and "2024 Miktar". Convert.ToInt32
            // throws if the period is not numeric.
            dtgroupedCurrentStockByItemTree.Columns["Year2Quantity"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " Miktar";
            dtgroupedCurrentStockByItemTree.Columns["Year2TLAmount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " TL Tutar";
            dtgroupedCurrentStockByItemTree.Columns["Year2TLRate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " TL (%)";
            dtgroupedCurrentStockByItemTree.Columns["Year2EUROAmount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " EURO Tutar";
            dtgroupedCurrentStockByItemTree.Columns["Year2EURORate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " EURO (%)";

            dtgroupedCurrentStockByItemTree.Columns["Year1Quantity"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " Miktar";
            dtgroupedCurrentStockByItemTree.Columns["Year1TLAmount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " TL Tutar";
            dtgroupedCurrentStockByItemTree.Columns["Year1TLRate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " TL (%)";
            dtgroupedCurrentStockByItemTree.Columns["Year1EUROAmount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " EURO Tutar";
            dtgroupedCurrentStockByItemTree.Columns["Year1EURORate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " EURO (%)";


            dtgroupedCurrentStockByItemTree.Columns["Year0Quantity"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " Miktar";
            dtgroupedCurrentStockByItemTree.Columns["Year0TLAmount"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " TL Tutar";
            dtgroupedCurrentStockByItemTree.Columns["Year0TLRate"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " TL (%)";
            dtgroupedCurrentStockByItemTree.Columns["Year0EUROAmount"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " EURO Tutar";
            dtgroupedCurrentStockByItemTree.Columns["Year0EURORate"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " EURO (%)";


            // After grouping, these columns carry no values of their own because the grouped rows
            // never set them, so they are dropped before binding.
            dtgroupedCurrentStockByItemTree.Columns.Remove("Ürün");
            dtgroupedCurrentStockByItemTree.Columns.Remove("Tedarikçi Cari Hesap Kodu");
            dtgroupedCurrentStockByItemTree.Columns.Remove("Tedarikçi Cari Hesap Adı");
            dtgroupedCurrentStockByItemTree.Columns.Remove("Tedarikçi Stok Kodu");

            // Clearing the data source and columns first makes the grid generate its columns from
            // the new table rather than keep those of a previous call.
            gcGALDATRA_PurchaseAnalysisStockSummary.DataSource = null;
            gvGALDATRA_PurchaseAnalysisStockSummary.Columns.Clear();
            // Cleared so that repeated calls do not stack another set of group summaries on top of
            // the old ones.
            gvGALDATRA_PurchaseAnalysisStockSummary.GroupSummary.Clear();


            gcGALDATRA_PurchaseAnalysisStockSummary.DataSource = dtgroupedCurrentStockByItemTree;

            // Called after the new table is bound, so it acts on the freshly generated columns.
            uf.PrepareGrid(Login.CurrentUser, gcGALDATRA_PurchaseAnalysisStockSummary);

            // The footer has to be on for the Sum summaries added below to be displayed.
            gvGALDATRA_PurchaseAnalysisStockSummary.OptionsView.ShowFooter = true;

        


            // Formatting runs only when rows exist, so with an empty table the tree-number column
            // stays visible and no formats or footer sums are set.
            if (gvGALDATRA_PurchaseAnalysisStockSummary.DataRowCount > 0)
            {
                gvGALDATRA_PurchaseAnalysisStockSummary.Columns["Ürün Ağacı No"].Visible = false;

                for (int r = 0; r < gvGALDATRA_PurchaseAnalysisStockSummary.Columns.Count; r++)
                {
                    // Only double columns are formatted. Columns whose field name contains "Rate"
                    // or "%" are shares, shown with one decimal and given no footer sum. The
                    // remaining quantity and amount columns show whole numbers with a Sum footer.
                    if (gvGALDATRA_PurchaseAnalysisStockSummary.Columns[r].ColumnType.ToString() == "System.Double")
                    {
                        if (gvGALDATRA_PurchaseAnalysisStockSummary.Columns[r].FieldName.Contains("Rate") || gvGALDATRA_PurchaseAnalysisStockSummary.Columns[r].FieldName.Contains("%"))
                        {
                            uf.NumericColumn(gvGALDATRA_PurchaseAnalysisStockSummary, gvGALDATRA_PurchaseAnalysisStockSummary.Columns[r].FieldName, "{0:n1}");
                        }
                        else
                        {
                            uf.NumericColumn(gvGALDATRA_PurchaseAnalysisStockSummary, gvGALDATRA_PurchaseAnalysisStockSummary.Columns[r].FieldName, "{0:n0}");
                            uf.NumericColumnSummary(gvGALDATRA_PurchaseAnalysisStockSummary, gvGALDATRA_PurchaseAnalysisStockSummary.Columns[r].FieldName, "{0:n0}", DevExpress.Data.SummaryItemType.Sum);
                        }
                    }
                }
            }

            }
            finally
            {
                SplashScreenManager.CloseOverlayForm(progressPanel);
            }

            // Seçili kaydı bulup orda kalmak için:
            if (!string.IsNullOrWhiteSpace(focusedItemCode))
            {
                // If the item is no longer in the rebuilt table, LocateByValue does not return a
                // valid row handle, so no row ends up focused.
                gvGALDATRA_PurchaseAnalysisStockSummary.FocusedRowHandle = gvGALDATRA_PurchaseAnalysisStockSummary.LocateByValue("Stok Kodu", focusedItemCode);
                gvGALDATRA_PurchaseAnalysisStockSummary.MakeRowVisible(gvGALDATRA_PurchaseAnalysisStockSummary.FocusedRowHandle);
            }
        }

        /// <summary>
        /// Handles the custom total summary for the three yearly amount fields, and only for the
        /// summary item at Index 1. The sumitem field carries the running sum between the three
        /// phases, so it is reset on Start and read on Finalize.
        /// </summary>
        private void gvGALDATRA_PurchaseAnalysisStockSummaryItem_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            GridView grid = sender as GridView;

            if (e.IsTotalSummary && (new string[] { "Year0Amount", "Year1Amount", "Year2Amount" }).Contains((e.Item as GridSummaryItem).FieldName))
            {
                GridSummaryItem item = e.Item as GridSummaryItem;
                if (item.Index == 1)
                {
                    switch (e.SummaryProcess)
                    {
                        case DevExpress.Data.CustomSummaryProcess.Start:
                            sumitem = 0;
                            break;
                        case DevExpress.Data.CustomSummaryProcess.Calculate:

                            // Null or DBNull cells count as zero. Any other value must be a boxed
                            // double for the cast to succeed.
                            if (e.FieldValue != null && e.FieldValue != DBNull.Value)
                                sumitem += (double)e.FieldValue;
                            else
                                sumitem += 0;
                            break;
                        case DevExpress.Data.CustomSummaryProcess.Finalize:
                            // The total becomes an average per 30 days of that year's period. For
                            // example, a sum of 9000 over a DatediffPeriod0 of 90 gives 3000. When
                            // the day count is not positive, TotalValue is left unset.
                            if (item.FieldName == "Year2Amount" && DatediffPeriod2 > 0)
                                e.TotalValue = (double)(sumitem / DatediffPeriod2 * 30);
                            else if (item.FieldName == "Year1Amount" && DatediffPeriod1 > 0)
                                e.TotalValue = (double)(sumitem / DatediffPeriod1 * 30);
                            else if (item.FieldName == "Year0Amount" && DatediffPeriod0 > 0)
                                e.TotalValue = (double)(sumitem / DatediffPeriod0 * 30);
                            break;
                    }
                }

            }
        }

        /// <summary>
        /// Copies the EURO general grid into a table and opens it as a chart, using the three years
        /// as categories.
        /// </summary>
        private void btnEUROGeneral_Click(object sender, EventArgs e)
        {
            string type = "Ay";
            // Category names are year strings such as "2022", "2023" and "2024" for a period of
            // 2024, and they must match the column names set by the renames below.
            string[] categoryColumns = new string[3]
            {
                (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString(),
                (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString(),
                Convert.ToInt32(ERPConnectionInformations.Period).ToString()
            };
            string[] serietitles = new string[1] { "Genel Ciro (EURO) - (Ay)" };
            string[] targetTitle = new string[] { };

            DataTable dt = uf.GetDataTable(gvGALDATRA_PurchaseAnalysisStockSummaryEUROGeneral);
            // The renames have to come after the copy and before the null fill, so the chart sees
            // year-named columns matching categoryColumns.
            dt.Columns["Year2Amount"].ColumnName = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString();
            dt.Columns["Year1Amount"].ColumnName = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString();
            dt.Columns["Year0Amount"].ColumnName = Convert.ToInt32(ERPConnectionInformations.Period).ToString();

            // Empty double cells are set to 0 in every row so the chart gets numbers rather than
            // DBNull for missing months or years.
            foreach (DataRow row in dt.Rows)
            {
                foreach (DataColumn column in dt.Columns)
                {
                    if (column.DataType == typeof(double))
                    {
                        if (row[column.ColumnName] == DBNull.Value) row[column.ColumnName] = 0;
                    }
                }
            }

            // The target titles and the key-value list are passed empty, and ShowDialog keeps this
            // form blocked until the chart is closed.
            ChartForm chF = new ChartForm(dt, serietitles, type, categoryColumns, targetTitle, 120, new List<KeyValuePair<string, double>>(), false, "{V:#,#.##}");
            chF.ShowDialog();
        }
    }

}
