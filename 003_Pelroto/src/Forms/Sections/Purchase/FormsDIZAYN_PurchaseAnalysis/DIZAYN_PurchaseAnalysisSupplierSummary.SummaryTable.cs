/*
 * Builds a per-supplier purchase summary grid from a source table of per-item rows, and also holds
 * the form's load setup and two grid event handlers. FillSummary groups the source rows by
 * supplier code and name and sums the three year columns and the totals. It then works out each
 * supplier's percentage share of every TL and EURO total, captions the year columns from the ERP
 * period, drops the item-level columns and rebinds the grid behind an overlay. The custom summary
 * handler keeps its running total in the sumitem field, reset at Start, added to at Calculate and
 * read at Finalize.
 */
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using static Pelroto.Classes.DBTasks;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraSplashScreen;
namespace Pelroto.Forms.Sections.Purchase.FormsDIZAYN_PurchaseAnalysis

{
    public partial class DIZAYN_PurchaseAnalysisSupplierSummary : Classes.CustomXtraForm
    {
        private void FillSummary()
        {
            // The focused supplier code is read before the grid is rebound, because setting
            // DataSource to null and clearing columns loses the focus. Only a non-negative handle
            // is treated as a data row.
            string previousSelection = "";
            if (gvDIZAYN_PurchaseAnalysisSupplierSummary.FocusedRowHandle > -1)
            {
                previousSelection = gvDIZAYN_PurchaseAnalysisSupplierSummary.GetRowCellValue(gvDIZAYN_PurchaseAnalysisSupplierSummary.FocusedRowHandle, "Tedarikçi Cari Hesap Kodu").ToString();
            }
            // The overlay covers the form while the table is rebuilt; the finally block closes it
            // even if building the summary throws, so the form is never left covered.
            IOverlaySplashScreenHandle handle = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions() { BackColor = System.Drawing.Color.Black });
            try
            {

            // One output row per supplier code and name pair. NewRow is taken from the source
            // table, so each summary row has the full source schema, including the rate columns
            // filled below and the item columns removed later. The rows are loaded into a clone of
            // the source schema, so a source table with no rows gives an empty summary table.
            DataTable summaryTable = dtSummaryCurrentStock.Clone();
            // The grouping key is an anonymous object of the code and name values, compared by
            // value, so one code that appears with two different names yields two summary rows.
            dtSummaryCurrentStock.AsEnumerable()
               .GroupBy(r => new { Col1 = r["Tedarikçi Cari Hesap Kodu"], Col2 = r["Tedarikçi Cari Hesap Adı"] })
               .Select(g =>
               {
                   var row = dtSummaryCurrentStock.NewRow();
                   row["Tedarikçi Cari Hesap Kodu"] = g.Key.Col1;
                   row["Tedarikçi Cari Hesap Adı"] = g.Key.Col2;
                   // Sum over double? skips nulls, and a group whose values are all null sums to 0
                   // rather than null; those zeros are turned into DBNull in the loop below.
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
               .CopyToDataTable(summaryTable, LoadOption.OverwriteChanges);

            // Grand totals cover every supplier row and are taken once, before the loop, so each
            // row's share divides by the same fixed total.
            double? totalYear2TLAmount = summaryTable.AsEnumerable().Sum(row => row.Field<double?>("Year2TLAmount"));
            double? totalYear1TLAmount = summaryTable.AsEnumerable().Sum(row => row.Field<double?>("Year1TLAmount"));
            double? totalYear0TLAmount = summaryTable.AsEnumerable().Sum(row => row.Field<double?>("Year0TLAmount"));
            double? totalToplamTLTutar = summaryTable.AsEnumerable().Sum(row => row.Field<double?>("Toplam TL Tutar"));

            double? totalYear2EUROAmount = summaryTable.AsEnumerable().Sum(row => row.Field<double?>("Year2EUROAmount"));
            double? totalYear1EUROAmount = summaryTable.AsEnumerable().Sum(row => row.Field<double?>("Year1EUROAmount"));
            double? totalYear0EUROAmount = summaryTable.AsEnumerable().Sum(row => row.Field<double?>("Year0EUROAmount"));
            double? totalToplamEUROTutar = summaryTable.AsEnumerable().Sum(row => row.Field<double?>("Toplam EURO Tutar"));

            foreach (DataRow dr in summaryTable.Rows)
            {
                // A zero amount is blanked to DBNull, so the grid shows an empty cell and the
                // matching rate below is skipped for that row.
                if (dr["Year2TLAmount"] != DBNull.Value) if (Convert.ToDouble(dr["Year2TLAmount"]) == 0) dr["Year2TLAmount"] = DBNull.Value;
                if (dr["Year1TLAmount"] != DBNull.Value) if (Convert.ToDouble(dr["Year1TLAmount"]) == 0) dr["Year1TLAmount"] = DBNull.Value;
                if (dr["Year0TLAmount"] != DBNull.Value) if (Convert.ToDouble(dr["Year0TLAmount"]) == 0) dr["Year0TLAmount"] = DBNull.Value;
                if (dr["Toplam TL Tutar"] != DBNull.Value) if (Convert.ToDouble(dr["Toplam TL Tutar"]) == 0) dr["Toplam TL Tutar"] = DBNull.Value;

                if (dr["Year2EUROAmount"] != DBNull.Value) if (Convert.ToDouble(dr["Year2EUROAmount"]) == 0) dr["Year2EUROAmount"] = DBNull.Value;
                if (dr["Year1EUROAmount"] != DBNull.Value) if (Convert.ToDouble(dr["Year1EUROAmount"]) == 0) dr["Year1EUROAmount"] = DBNull.Value;
                if (dr["Year0EUROAmount"] != DBNull.Value) if (Convert.ToDouble(dr["Year0EUROAmount"]) == 0) dr["Year0EUROAmount"] = DBNull.Value;
                if (dr["Toplam EURO Tutar"] != DBNull.Value) if (Convert.ToDouble(dr["Toplam EURO Tutar"]) == 0) dr["Toplam EURO Tutar"] = DBNull.Value;

                // A share is the supplier amount over the column total, times 100; for example 250
                // out of a total of 1000 gives 25. If the total is null, zero or negative, the
                // comparison is false and the rate cell stays empty.
                if (totalYear2TLAmount > 0 && dr["Year2TLAmount"] != DBNull.Value) dr["Year2TLRate"] = (Convert.ToDouble(dr["Year2TLAmount"]) / totalYear2TLAmount) * 100;
                if (totalYear1TLAmount > 0 && dr["Year1TLAmount"] != DBNull.Value) dr["Year1TLRate"] = (Convert.ToDouble(dr["Year1TLAmount"]) / totalYear1TLAmount) * 100;
                if (totalYear0TLAmount > 0 && dr["Year0TLAmount"] != DBNull.Value) dr["Year0TLRate"] = (Convert.ToDouble(dr["Year0TLAmount"]) / totalYear0TLAmount) * 100;
                if (totalToplamTLTutar > 0 && dr["Toplam TL Tutar"] != DBNull.Value) dr["Toplam TL (%)"] = (Convert.ToDouble(dr["Toplam TL Tutar"]) / totalToplamTLTutar) * 100;

                if (totalYear2EUROAmount > 0 && dr["Year2EUROAmount"] != DBNull.Value) dr["Year2EURORate"] = (Convert.ToDouble(dr["Year2EUROAmount"]) / totalYear2EUROAmount) * 100;
                if (totalYear1EUROAmount > 0 && dr["Year1EUROAmount"] != DBNull.Value) dr["Year1EURORate"] = (Convert.ToDouble(dr["Year1EUROAmount"]) / totalYear1EUROAmount) * 100;
                if (totalYear0EUROAmount > 0 && dr["Year0EUROAmount"] != DBNull.Value) dr["Year0EURORate"] = (Convert.ToDouble(dr["Year0EUROAmount"]) / totalYear0EUROAmount) * 100;
                if (totalToplamEUROTutar > 0 && dr["Toplam EURO Tutar"] != DBNull.Value) dr["Toplam EURO (%)"] = (Convert.ToDouble(dr["Toplam EURO Tutar"]) / totalToplamEUROTutar) * 100;
            }
            // Captions are derived from the period as a number, so a Period of "2024" gives "2022
            // Miktar" here, "2023" for Year1 and "2024" for Year0. Convert.ToInt32 throws if
            // Period is not numeric.
            summaryTable.Columns["Year2Quantity"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " Miktar";
            summaryTable.Columns["Year2TLAmount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " TL Tutar";
            summaryTable.Columns["Year2TLRate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " TL (%)";
            summaryTable.Columns["Year2EUROAmount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " EURO Tutar";
            summaryTable.Columns["Year2EURORate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " EURO (%)";

            summaryTable.Columns["Year1Quantity"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " Miktar";
            summaryTable.Columns["Year1TLAmount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " TL Tutar";
            summaryTable.Columns["Year1TLRate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " TL (%)";
            summaryTable.Columns["Year1EUROAmount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " EURO Tutar";
            summaryTable.Columns["Year1EURORate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " EURO (%)";
            
            summaryTable.Columns["Year0Quantity"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " Miktar";
            summaryTable.Columns["Year0TLAmount"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " TL Tutar";
            summaryTable.Columns["Year0TLRate"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " TL (%)";
            summaryTable.Columns["Year0EUROAmount"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " EURO Tutar";
            summaryTable.Columns["Year0EURORate"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " EURO (%)";

            // The item columns are removed only after the rows are loaded and the rates set,
            // because the summary rows were built with the full source schema. Remove throws if a
            // named column is not in the table.
            summaryTable.Columns.Remove("Tedarikçi");
            summaryTable.Columns.Remove("Stok Kodu");
            summaryTable.Columns.Remove("Stok Adı");
            summaryTable.Columns.Remove("Tedarikçi Stok Kodu");
            // Unbinding, clearing the view's columns and clearing its group summaries lets the
            // view create its columns again from the new schema, so no column or summary from an
            // earlier fill is left pointing at a removed field.
            gcDIZAYN_PurchaseAnalysisSupplierSummary.DataSource = null;
            gvDIZAYN_PurchaseAnalysisSupplierSummary.Columns.Clear();
            gvDIZAYN_PurchaseAnalysisSupplierSummary.GroupSummary.Clear();
            gcDIZAYN_PurchaseAnalysisSupplierSummary.DataSource = summaryTable;
            // This runs after the new table is bound, so it works on the freshly created columns.
            uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_PurchaseAnalysisSupplierSummary);
            gvDIZAYN_PurchaseAnalysisSupplierSummary.OptionsView.ShowFooter = true;
            // The formatting runs only when there are rows. The "Ürün Ağacı No" column comes from
            // the source schema and must be in the view for this indexer to return a column.
            if (gvDIZAYN_PurchaseAnalysisSupplierSummary.DataRowCount > 0)
            {
                gvDIZAYN_PurchaseAnalysisSupplierSummary.Columns["Ürün Ağacı No"].Visible = false;
                for (int i = 0; i < gvDIZAYN_PurchaseAnalysisSupplierSummary.Columns.Count; i++)
                {
                    // Only double columns are formatted. Fields whose names contain "Rate" or "%"
                    // are the percentage columns and get one decimal. Every other double column is
                    // an amount or quantity, shown without decimals and given a Sum footer.
                    if (gvDIZAYN_PurchaseAnalysisSupplierSummary.Columns[i].ColumnType.ToString() == "System.Double")
                    {
                        if (gvDIZAYN_PurchaseAnalysisSupplierSummary.Columns[i].FieldName.Contains("Rate") || gvDIZAYN_PurchaseAnalysisSupplierSummary.Columns[i].FieldName.Contains("%"))
                        {
                            uf.NumericColumn(gvDIZAYN_PurchaseAnalysisSupplierSummary, gvDIZAYN_PurchaseAnalysisSupplierSummary.Columns[i].FieldName, "{0:n1}");
                        }
                        else
                        {
                            uf.NumericColumn(gvDIZAYN_PurchaseAnalysisSupplierSummary, gvDIZAYN_PurchaseAnalysisSupplierSummary.Columns[i].FieldName, "{0:n0}");
                            uf.NumericColumnSummary(gvDIZAYN_PurchaseAnalysisSupplierSummary, gvDIZAYN_PurchaseAnalysisSupplierSummary.Columns[i].FieldName, "{0:n0}", DevExpress.Data.SummaryItemType.Sum);
                        }
                    }
                }
            }

            }
            finally
            {
                SplashScreenManager.CloseOverlayForm(handle);
            }
            // The earlier supplier is looked up again by code after rebinding. If it is no longer
            // present, LocateByValue returns an invalid handle.
            if (!string.IsNullOrWhiteSpace(previousSelection))
            {
                gvDIZAYN_PurchaseAnalysisSupplierSummary.FocusedRowHandle = gvDIZAYN_PurchaseAnalysisSupplierSummary.LocateByValue("Tedarikçi Cari Hesap Kodu", previousSelection);
                gvDIZAYN_PurchaseAnalysisSupplierSummary.MakeRowVisible(gvDIZAYN_PurchaseAnalysisSupplierSummary.FocusedRowHandle);
            }
        }

        /// <summary>
        /// The form is sized to 85% of the primary screen's working area; for example a 1040-pixel
        /// working height gives 1040 - 156 = 884.
        /// </summary>
        private void DIZAYN_PurchaseAnalysisSupplierSummary_Load(object sender, EventArgs e)
        {
            this.StartPosition = FormStartPosition.Manual;
            this.Location = this.Location;
            this.Height = Screen.PrimaryScreen.WorkingArea.Height - Convert.ToInt32(Screen.PrimaryScreen.WorkingArea.Height * 0.15);
            this.Width = Screen.PrimaryScreen.WorkingArea.Width - Convert.ToInt32(Screen.PrimaryScreen.WorkingArea.Width * 0.15);
            // AccessibleDescription carries a supplier code; when it is set, that supplier's row
            // is focused and scrolled into view as the form opens.
            if (!string.IsNullOrWhiteSpace(this.AccessibleDescription))
            {
                gvDIZAYN_PurchaseAnalysisSupplierSummary.FocusedRowHandle = gvDIZAYN_PurchaseAnalysisSupplierSummary.LocateByValue("Tedarikçi Cari Hesap Kodu", this.AccessibleDescription);
                gvDIZAYN_PurchaseAnalysisSupplierSummary.MakeRowVisible(gvDIZAYN_PurchaseAnalysisSupplierSummary.FocusedRowHandle);
            }
            // Turning off the default look and feel lets the form use the user's own sub style,
            // falling back to "DevExpress Style" when none is set.
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            if (!string.IsNullOrWhiteSpace(Login.CurrentUser.LookAndFeelStyleSub)) this.LookAndFeel.SetSkinStyle(Login.CurrentUser.LookAndFeelStyleSub);
            else this.LookAndFeel.SetSkinStyle("DevExpress Style");
        }

        /// <summary>
        /// For the "Ay" column, the footer cells show labels in place of values. The first summary
        /// item (Index 0) is labeled "Toplam" and every later one "Ay Ort.".
        /// </summary>
        private void gvDIZAYN_PurchaseAnalysisSupplierSummaryItem_CustomDrawFooterCell(object sender, DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName == "Ay")
            {
                DevExpress.XtraGrid.GridSummaryItem item = e.Info.SummaryItem;
                e.Appearance.ForeColor = System.Drawing.Color.Maroon;
                e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                if (item.Index == 0)
                    e.Appearance.DrawString(e.Cache, "Toplam", e.Bounds);
                else
                    e.Appearance.DrawString(e.Cache, "Ay Ort.", e.Bounds);
                e.Handled = true;// do not draw the standard content
            }
        }

        /// <summary>
        /// Handles only total summaries on Year0Amount, Year1Amount and Year2Amount, and only the
        /// second summary item of each. Because sumitem is one shared field, the result depends on
        /// the grid running Start, Calculate and Finalize for one item before it starts the next.
        /// </summary>
        private void gvDIZAYN_PurchaseAnalysisSupplierSummaryItem_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView gridView = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (e.IsTotalSummary && new string[] { "Year0Amount", "Year1Amount", "Year2Amount" }.Contains((e.Item as DevExpress.XtraGrid.GridSummaryItem).FieldName))
            {
                DevExpress.XtraGrid.GridSummaryItem item = e.Item as DevExpress.XtraGrid.GridSummaryItem;
                if (item.Index == 1) // Month Avg.
                {
                    switch (e.SummaryProcess)
                    {
                        case DevExpress.Data.CustomSummaryProcess.Start:
                            // Resetting at Start keeps one item's or one refresh's sum from
                            // carrying into the next.
                            sumitem = 0;
                            break;
                        case DevExpress.Data.CustomSummaryProcess.Calculate:
                            // A null or DBNull value adds nothing. The cast needs the boxed value
                            // to be a double.
                            if (e.FieldValue != null && e.FieldValue != DBNull.Value) sumitem += (double)e.FieldValue; else sumitem += 0;
                            break;
                        case DevExpress.Data.CustomSummaryProcess.Finalize:
                            // The sum is turned into a 30-day monthly average over the period's
                            // day count; for example 6000 over 120 days gives 6000 / 120 * 30 =
                            // 1500. When the day count is not positive, TotalValue is left unset.
                            if (item.FieldName == "Year2Amount" && DatediffPeriod2 > 0) e.TotalValue = (sumitem / DatediffPeriod2) * 30;
                            else if (item.FieldName == "Year1Amount" && DatediffPeriod1 > 0) e.TotalValue = (sumitem / DatediffPeriod1) * 30;
                            else if (item.FieldName == "Year0Amount" && DatediffPeriod0 > 0) e.TotalValue = (sumitem / DatediffPeriod0) * 30;
                            break;
                    }
                }
            }
        }
    }
}
