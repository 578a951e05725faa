/*
 * Builds the two general summary grids of a stock sales analysis, one for TL and one for EURO
 * figures, and supplies cell-coloring and footer-painting handlers. init loads the data through
 * FillDetailed. It then turns each table's per-year amounts into percentage shares of that year's
 * total and sets column captions to years counted back from the ERP period. Only after that does
 * it rebind each grid, so the columns it regenerates show those captions and values. Both grids
 * get the same column formats and summary items and share one custom-summary handler, so their
 * footers are built the same way.
 */
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Pelroto.Classes;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Pelroto.Forms.Sections.Sales.FormsGALDATRA_SalesAnalysis
{
    public partial class GALDATRA_SalesAnalysisStockSummary : CustomXtraForm
    {
        #region Functions
        /// <summary>
        /// Hooks cell styling to five views, loads data, derives rate columns and configures both
        /// general grids. The order matters because the grids read the computed rates and the
        /// captions from the tables when they generate their columns.
        /// </summary>
        private void init()
        {
            gvGALDATRA_SalesAnalysisStockSummaryEUROGeneral.RowCellStyle += gv_RowCellStyle;
            gvGALDATRA_SalesAnalysisStockSummaryEUROItem.RowCellStyle += gv_RowCellStyle;
            gvGALDATRA_SalesAnalysisStockSummaryTLGeneral.RowCellStyle += gv_RowCellStyle;
            gvGALDATRA_SalesAnalysisStockSummaryTLItem.RowCellStyle += gv_RowCellStyle;
            gvGALDATRA_SalesAnalysisStockSummaryQuantityItem.RowCellStyle += gv_RowCellStyle;

            // Must run before the sums below, because dtSummaryMonthTL and dtSummaryMonthEURO are
            // read immediately after it.
            FillDetailed();

            // These are per-year column totals. Field<double?> turns DBNull into null and Sum
            // skips nulls, so an all-empty or row-less column totals 0, not null. Year2 is two
            // years before the period and Year0 is the period itself.
            double? ganalTotalTL = dtSummaryMonthTL.AsEnumerable().Sum(row => row.Field<double?>("Year2Amount"));
            double? danalTotalTL = dtSummaryMonthTL.AsEnumerable().Sum(row => row.Field<double?>("Year1Amount"));
            double? canalTotalTL = dtSummaryMonthTL.AsEnumerable().Sum(row => row.Field<double?>("Year0Amount"));

            double? ganalTotalEURO = dtSummaryMonthEURO.AsEnumerable().Sum(row => row.Field<double?>("Year2Amount"));
            double? danalTotalEURO = dtSummaryMonthEURO.AsEnumerable().Sum(row => row.Field<double?>("Year1Amount"));
            double? canalTotalEURO = dtSummaryMonthEURO.AsEnumerable().Sum(row => row.Field<double?>("Year0Amount"));

            // Columns are made writable so the Rate cells can be assigned below; assigning to a
            // read-only column would throw.
            foreach (DataColumn column in dtSummaryMonthEURO.Columns)
            {
                column.ReadOnly = false;
            }
            foreach (DataColumn column in dtSummaryMonthTL.Columns)
            {
                column.ReadOnly = false;
            }

            // Each amount becomes its percentage share of that year's total. Example: Year0Amount
            // values 200, 300 and 500 give a total of 1000 and rates of 20, 30 and 50. A row with
            // a DBNull amount keeps its existing Rate value. When a year's total is zero or
            // negative, no rate for that year is written, which also avoids a division by zero.
            foreach (DataRow iRow in dtSummaryMonthTL.Rows)
            {
                if (iRow["Year2Amount"] != DBNull.Value && ganalTotalTL > 0)
                {
                    iRow["Year2Rate"] = Convert.ToDouble(iRow["Year2Amount"]) / ganalTotalTL * 100;
                }

                if (iRow["Year1Amount"] != DBNull.Value && danalTotalTL > 0)
                {
                    iRow["Year1Rate"] = Convert.ToDouble(iRow["Year1Amount"]) / danalTotalTL * 100;
                }

                if (iRow["Year0Amount"] != DBNull.Value && canalTotalTL > 0)
                {
                    iRow["Year0Rate"] = Convert.ToDouble(iRow["Year0Amount"]) / canalTotalTL * 100;
                }
            }
            // The same share calculation runs for the EURO table against the EURO totals, so TL
            // and EURO percentages are computed independently of each other.
            foreach (DataRow iRow in dtSummaryMonthEURO.Rows)
            {
                if (iRow["Year2Amount"] != DBNull.Value && ganalTotalEURO > 0)
                {
                    iRow["Year2Rate"] = Convert.ToDouble(iRow["Year2Amount"]) / ganalTotalEURO * 100;
                }

                if (iRow["Year1Amount"] != DBNull.Value && danalTotalEURO > 0)
                {
                    iRow["Year1Rate"] = Convert.ToDouble(iRow["Year1Amount"]) / danalTotalEURO * 100;
                }

                if (iRow["Year0Amount"] != DBNull.Value && canalTotalEURO > 0)
                {
                    iRow["Year0Rate"] = Convert.ToDouble(iRow["Year0Amount"]) / canalTotalEURO * 100;
                }
            }

            // Captions name each year column from the ERP period. With a period P, Year2 reads
            // P-2, Year1 reads P-1 and Year0 reads P, followed by the currency or "(%)". Period
            // must convert to an integer, or Convert.ToInt32 throws.
            dtSummaryMonthTL.Columns["Year2Amount"].Caption = (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - 2).ToString() + " TL";
            dtSummaryMonthTL.Columns["Year1Amount"].Caption = (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - 1).ToString() + " TL";
            dtSummaryMonthTL.Columns["Year0Amount"].Caption = Convert.ToInt32(DBTasks.ERPConnectionInformations.Period).ToString() + " TL";
            dtSummaryMonthTL.Columns["Year2Rate"].Caption = (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - 2).ToString() + " (%)";
            dtSummaryMonthTL.Columns["Year1Rate"].Caption = (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - 1).ToString() + " (%)";
            dtSummaryMonthTL.Columns["Year0Rate"].Caption = Convert.ToInt32(DBTasks.ERPConnectionInformations.Period).ToString() + " (%)";

            dtSummaryMonthEURO.Columns["Year2Amount"].Caption = (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - 2).ToString() + " EURO";
            dtSummaryMonthEURO.Columns["Year1Amount"].Caption = (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - 1).ToString() + " EURO";
            dtSummaryMonthEURO.Columns["Year0Amount"].Caption = Convert.ToInt32(DBTasks.ERPConnectionInformations.Period).ToString() + " EURO";
            dtSummaryMonthEURO.Columns["Year2Rate"].Caption = (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - 2).ToString() + " (%)";
            dtSummaryMonthEURO.Columns["Year1Rate"].Caption = (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - 1).ToString() + " (%)";
            dtSummaryMonthEURO.Columns["Year0Rate"].Caption = Convert.ToInt32(DBTasks.ERPConnectionInformations.Period).ToString() + " (%)";

            // Clearing the data source and the columns before rebinding makes the view generate
            // its columns again from the current table. The new captions then appear, and summary
            // items added on an earlier run are dropped along with the old columns.
            gcGALDATRA_SalesAnalysisStockSummaryTLGeneral.DataSource = null;
            gvGALDATRA_SalesAnalysisStockSummaryTLGeneral.Columns.Clear();
            gcGALDATRA_SalesAnalysisStockSummaryTLGeneral.DataSource = dtSummaryMonthTL;
            uf.PrepareGrid(Login.CurrentUser, gcGALDATRA_SalesAnalysisStockSummaryTLGeneral);
            // The footer has to be visible for the column summaries added below to be shown. The
            // row indicator column is hidden.
            gvGALDATRA_SalesAnalysisStockSummaryTLGeneral.OptionsView.ShowFooter = true;
            gvGALDATRA_SalesAnalysisStockSummaryTLGeneral.OptionsView.ShowIndicator = false;
            // Removing the handler before adding it keeps exactly one subscription when init runs
            // more than once, so custom summaries are not calculated twice.
            gvGALDATRA_SalesAnalysisStockSummaryTLGeneral.CustomSummaryCalculate -= gvGALDATRA_SalesAnalysisStockSummaryItem_CustomSummaryCalculate;
            gvGALDATRA_SalesAnalysisStockSummaryTLGeneral.CustomSummaryCalculate += gvGALDATRA_SalesAnalysisStockSummaryItem_CustomSummaryCalculate;
            // Formats and summaries are applied only when the table has rows; an empty result
            // leaves the generated columns plain.
            if (gvGALDATRA_SalesAnalysisStockSummaryTLGeneral.DataRowCount > 0)
            {
                // Both "Toplam (TL)" and "Toplam (%)" must exist as columns whenever the table has
                // rows, because setting Visible on a missing column fails.
                gvGALDATRA_SalesAnalysisStockSummaryTLGeneral.Columns["Toplam (TL)"].Visible = false;
                gvGALDATRA_SalesAnalysisStockSummaryTLGeneral.Columns["Toplam (%)"].Visible = false;

                // Columns are classified by the full name of their type, so only System.Double
                // columns get numeric formats. Decimal, integer and text columns all fall to the
                // else branch.
                for (int i = 0; i < gvGALDATRA_SalesAnalysisStockSummaryTLGeneral.Columns.Count; i++)
                {
                    if (gvGALDATRA_SalesAnalysisStockSummaryTLGeneral.Columns[i].ColumnType.ToString() == "System.Double")
                    {
                        // A double column counts as a rate if "Rate" appears anywhere in its field
                        // name; rates show one decimal place.
                        if (gvGALDATRA_SalesAnalysisStockSummaryTLGeneral.Columns[i].FieldName.Contains("Rate"))
                        {
                            uf.NumericColumn(gvGALDATRA_SalesAnalysisStockSummaryTLGeneral, gvGALDATRA_SalesAnalysisStockSummaryTLGeneral.Columns[i].FieldName, "{0:n1}");
                            // Each rate column gets two Custom items with an empty format. Their
                            // footer text therefore comes from the CustomSummaryCalculate handler
                            // rather than from adding up percentages.
                            gvGALDATRA_SalesAnalysisStockSummaryTLGeneral.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvGALDATRA_SalesAnalysisStockSummaryTLGeneral.Columns[i].FieldName, "");
                            gvGALDATRA_SalesAnalysisStockSummaryTLGeneral.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvGALDATRA_SalesAnalysisStockSummaryTLGeneral.Columns[i].FieldName, "");
                        }
                        else
                        {
                            // Other double columns show whole numbers. They get a Sum summary
                            // through uf.NumericColumnSummary plus one Custom item in the same
                            // whole-number format.
                            uf.NumericColumn(gvGALDATRA_SalesAnalysisStockSummaryTLGeneral, gvGALDATRA_SalesAnalysisStockSummaryTLGeneral.Columns[i].FieldName, "{0:n0}");
                            uf.NumericColumnSummary(gvGALDATRA_SalesAnalysisStockSummaryTLGeneral, gvGALDATRA_SalesAnalysisStockSummaryTLGeneral.Columns[i].FieldName, "{0:n0}", DevExpress.Data.SummaryItemType.Sum);
                            gvGALDATRA_SalesAnalysisStockSummaryTLGeneral.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvGALDATRA_SalesAnalysisStockSummaryTLGeneral.Columns[i].FieldName, "{0:n0}");
                        }

                    }
                    else
                    {
                        // Non-double columns also receive two Custom items, so the custom handler
                        // has footer entries to fill in every column.
                        gvGALDATRA_SalesAnalysisStockSummaryTLGeneral.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvGALDATRA_SalesAnalysisStockSummaryTLGeneral.Columns[i].FieldName, "");
                        gvGALDATRA_SalesAnalysisStockSummaryTLGeneral.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvGALDATRA_SalesAnalysisStockSummaryTLGeneral.Columns[i].FieldName, "");
                    }
                }
            }

            // The EURO grid repeats the TL setup step for step against dtSummaryMonthEURO. Keeping
            // the two blocks in step keeps both footers built the same way.
            gcGALDATRA_SalesAnalysisStockSummaryEUROGeneral.DataSource = null;
            gvGALDATRA_SalesAnalysisStockSummaryEUROGeneral.Columns.Clear();
            gcGALDATRA_SalesAnalysisStockSummaryEUROGeneral.DataSource = dtSummaryMonthEURO;
            uf.PrepareGrid(Login.CurrentUser, gcGALDATRA_SalesAnalysisStockSummaryEUROGeneral);
            gvGALDATRA_SalesAnalysisStockSummaryEUROGeneral.OptionsView.ShowFooter = true;
            gvGALDATRA_SalesAnalysisStockSummaryEUROGeneral.OptionsView.ShowIndicator = false;
            // The same remove-then-add pattern keeps one subscription per view across repeated
            // init calls.
            gvGALDATRA_SalesAnalysisStockSummaryEUROGeneral.CustomSummaryCalculate -= gvGALDATRA_SalesAnalysisStockSummaryItem_CustomSummaryCalculate;
            gvGALDATRA_SalesAnalysisStockSummaryEUROGeneral.CustomSummaryCalculate += gvGALDATRA_SalesAnalysisStockSummaryItem_CustomSummaryCalculate;
            if (gvGALDATRA_SalesAnalysisStockSummaryEUROGeneral.DataRowCount > 0)
            {
                // Requires the "Toplam (EURO)" and "Toplam (%)" columns whenever the EURO table
                // has rows.
                gvGALDATRA_SalesAnalysisStockSummaryEUROGeneral.Columns["Toplam (EURO)"].Visible = false;
                gvGALDATRA_SalesAnalysisStockSummaryEUROGeneral.Columns["Toplam (%)"].Visible = false;

                for (int i = 0; i < gvGALDATRA_SalesAnalysisStockSummaryEUROGeneral.Columns.Count; i++)
                {
                    if (gvGALDATRA_SalesAnalysisStockSummaryEUROGeneral.Columns[i].ColumnType.ToString() == "System.Double")
                    {
                        if (gvGALDATRA_SalesAnalysisStockSummaryEUROGeneral.Columns[i].FieldName.Contains("Rate"))
                        {
                            uf.NumericColumn(gvGALDATRA_SalesAnalysisStockSummaryEUROGeneral, gvGALDATRA_SalesAnalysisStockSummaryEUROGeneral.Columns[i].FieldName, "{0:n1}");
                            gvGALDATRA_SalesAnalysisStockSummaryEUROGeneral.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvGALDATRA_SalesAnalysisStockSummaryEUROGeneral.Columns[i].FieldName, "");
                            gvGALDATRA_SalesAnalysisStockSummaryEUROGeneral.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvGALDATRA_SalesAnalysisStockSummaryEUROGeneral.Columns[i].FieldName, "");
                        }
                        else
                        {
                            uf.NumericColumn(gvGALDATRA_SalesAnalysisStockSummaryEUROGeneral, gvGALDATRA_SalesAnalysisStockSummaryEUROGeneral.Columns[i].FieldName, "{0:n0}");
                            uf.NumericColumnSummary(gvGALDATRA_SalesAnalysisStockSummaryEUROGeneral, gvGALDATRA_SalesAnalysisStockSummaryEUROGeneral.Columns[i].FieldName, "{0:n0}", DevExpress.Data.SummaryItemType.Sum);
                            gvGALDATRA_SalesAnalysisStockSummaryEUROGeneral.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvGALDATRA_SalesAnalysisStockSummaryEUROGeneral.Columns[i].FieldName, "{0:n0}");
                        }

                    }
                    else
                    {
                        gvGALDATRA_SalesAnalysisStockSummaryEUROGeneral.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvGALDATRA_SalesAnalysisStockSummaryEUROGeneral.Columns[i].FieldName, "");
                        gvGALDATRA_SalesAnalysisStockSummaryEUROGeneral.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvGALDATRA_SalesAnalysisStockSummaryEUROGeneral.Columns[i].FieldName, "");
                    }
                }
            }
        }
        #endregion Functions

        #region GALDATRA_SalesAnalysis SalesAnalysis
        /// <summary>
        /// Paints footer cells in black, bold Tahoma 9 on yellow. Setting Handled to true stops the
        /// grid from drawing the cell again after this handler returns.
        /// </summary>
        private void gvGALDATRA_SalesAnalysisStockSummary_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            e.Appearance.ForeColor = Color.Black;
            e.Appearance.Font = new Font("Tahoma", 9, FontStyle.Bold);
            // The default draw runs first. The yellow fill on the next lines then covers what it
            // painted, including the text, so DrawString repeats the display text over the new
            // background.
            e.DefaultDraw();
            Rectangle r = e.Bounds;
            e.Graphics.FillRectangle(new SolidBrush(Color.Yellow), r);
            e.Appearance.DrawString(e.Cache, e.Info.DisplayText, r);

            e.Handled = true;
        }
        /// <summary>
        /// Colors cells by column field name, and only for data rows: RowHandle above -1 skips the
        /// negative handles that group and other special rows use. Columns not named here keep
        /// their default appearance. Alpha 255 makes every color fully opaque.
        /// </summary>
        private void gvGALDATRA_SalesAnalysisStockSummary_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.RowHandle > -1)
            {
                // Bordo tonu
                if (e.Column.FieldName == "Year2Quantity")
                {
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 205, 97, 85);
                }
                else if (e.Column.FieldName == "Year2TLAmount")
                {
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 217, 136, 128);
                }
                else if (e.Column.FieldName == "Year2TLRate")
                {
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 241, 148, 138);
                }
                // A new if chain starts here, but each field name appears only once across all the
                // chains, so at most one branch sets the color for any cell.
                if (e.Column.FieldName == "Year2EUROAmount")
                {
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 230, 176, 170);
                }
                else if (e.Column.FieldName == "Year2EURORate")
                {
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 245, 183, 177);
                }
                else if (e.Column.FieldName == "Year1Quantity")
                {
                    // Year1 columns use a second set of five shades, in the same Quantity, TL
                    // amount, TL rate, EURO amount and EURO rate order as Year2.
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 41, 128, 185);
                }
                else if (e.Column.FieldName == "Year1TLAmount")
                {
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 84, 153, 199);
                }
                else if (e.Column.FieldName == "Year1TLRate")
                {
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 127, 179, 213);
                }
                if (e.Column.FieldName == "Year1EUROAmount")
                {
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 133, 193, 233);
                }
                else if (e.Column.FieldName == "Year1EURORate")
                {
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 174, 214, 241);
                }
                else if (e.Column.FieldName == "Year0Quantity")
                {
                    // Year0 columns use a third set of five shades, in that same column order.
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 26, 188, 156);
                }
                else if (e.Column.FieldName == "Year0TLAmount")
                {
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 72, 201, 176);
                }
                else if (e.Column.FieldName == "Year0TLRate")
                {
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 118, 215, 196);
                }
                // As with the earlier chains, this if is independent of the ones above; only the
                // two Year0 EURO field names reach these branches.
                if (e.Column.FieldName == "Year0EUROAmount")
                {
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 163, 228, 215);
                }
                else if (e.Column.FieldName == "Year0EURORate")
                {
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 212, 239, 223);
                }
            }
        }
        #endregion GALDATRA_SalesAnalysis SalesAnalysis
    }
}
