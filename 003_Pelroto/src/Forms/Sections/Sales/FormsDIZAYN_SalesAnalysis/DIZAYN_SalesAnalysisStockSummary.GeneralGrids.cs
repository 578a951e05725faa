/*
 * Builds the month-by-month TL and EURO summary grids of the stock sales analysis form, then
 * styles their footers and data cells. init reads dtSummaryMonthTL and dtSummaryMonthEURO right
 * after calling FillDetailed, so both tables must be filled by that call. It turns each row's
 * yearly amounts into percentage shares of the yearly total and captions the year columns from the
 * ERP period. It then rebinds the two general grids so their columns and footer summaries are
 * rebuilt from those tables. The other two handlers paint footer cells and pick cell background
 * colours by field name.
 */
namespace Pelroto.Forms.Sections.Sales.FormsDIZAYN_SalesAnalysis
{
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.Utils.Controls;
    using DevExpress.Utils.Drawing;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using Microsoft.ApplicationBlocks.Data;
    using Pelroto.Classes;
    using static Pelroto.Classes.DBTasks;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    public partial class DIZAYN_SalesAnalysisStockSummary : CustomXtraForm
    {
        /// <summary>
        /// Prepares the general TL and EURO grids in a fixed order: hook cell styling, fill the
        /// data, derive the Rate columns from the Amount columns, set captions, then bind and
        /// configure each grid. The captions and rates must be on the tables before binding,
        /// because the grid columns are regenerated from the table at that point.
        /// </summary>
        void init()
        {
            // Five views share one cell-style handler; these lines add a subscription each time
            // init runs.
            gvDIZAYN_SalesAnalysisStockSummaryEUROGeneral.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gv_RowCellStyle);
            gvDIZAYN_SalesAnalysisStockSummaryEUROItem.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gv_RowCellStyle);
            gvDIZAYN_SalesAnalysisStockSummaryTLGeneral.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gv_RowCellStyle);
            gvDIZAYN_SalesAnalysisStockSummaryTLItem.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gv_RowCellStyle);
            gvDIZAYN_SalesAnalysisStockSummaryQuantityItem.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gv_RowCellStyle);
            FillDetailed();
            // Sum over double? skips DBNull rows and returns 0 when no row has a value, so each
            // total is 0 rather than null for an empty table. Field<double?> requires these
            // columns to hold doubles; any other stored type makes the cast throw.
            var totalTLAmount2 = dtSummaryMonthTL.AsEnumerable().Sum(row => row.Field<double?>("Year2Amount"));
            var totalTLAmount1 = dtSummaryMonthTL.AsEnumerable().Sum(row => row.Field<double?>("Year1Amount"));
            var totalTLAmount0 = dtSummaryMonthTL.AsEnumerable().Sum(row => row.Field<double?>("Year0Amount"));
            var totalEUROAmount2 = dtSummaryMonthEURO.AsEnumerable().Sum(row => row.Field<double?>("Year2Amount"));
            var totalEUROAmount1 = dtSummaryMonthEURO.AsEnumerable().Sum(row => row.Field<double?>("Year1Amount"));
            var totalEUROAmount0 = dtSummaryMonthEURO.AsEnumerable().Sum(row => row.Field<double?>("Year0Amount"));
            // Columns filled from a query can come back read-only; clearing the flag on every
            // column lets the loops below write the Rate fields.
            foreach (DataColumn dcSummaryMonthEURO in dtSummaryMonthEURO.Columns)
                dcSummaryMonthEURO.ReadOnly = false;
            foreach (DataColumn dcSummaryMonthTL in dtSummaryMonthTL.Columns)
                dcSummaryMonthTL.ReadOnly = false;
            // Each Rate is the row's share of that year's total in percent. For example, an amount
            // of 250 against a year total of 1000 gives 25.
            foreach (DataRow dr in dtSummaryMonthTL.Rows)
            {
                // A null amount leaves the Rate cell as it was, and a zero or negative total skips
                // the division, so the code never divides by zero.
                if (dr["Year2Amount"] != DBNull.Value && totalTLAmount2 > 0)
                    dr["Year2Rate"] = (Convert.ToDouble(dr["Year2Amount"]) / totalTLAmount2) * 100;
                if (dr["Year1Amount"] != DBNull.Value && totalTLAmount1 > 0)
                    dr["Year1Rate"] = (Convert.ToDouble(dr["Year1Amount"]) / totalTLAmount1) * 100;
                if (dr["Year0Amount"] != DBNull.Value && totalTLAmount0 > 0)
                    dr["Year0Rate"] = (Convert.ToDouble(dr["Year0Amount"]) / totalTLAmount0) * 100;
            }
            // The EURO table uses its own totals, so TL and EURO shares are computed independently
            // of each other.
            foreach (DataRow dr in dtSummaryMonthEURO.Rows)
            {
                if (dr["Year2Amount"] != DBNull.Value && totalEUROAmount2 > 0)
                    dr["Year2Rate"] = (Convert.ToDouble(dr["Year2Amount"]) / totalEUROAmount2) * 100;
                if (dr["Year1Amount"] != DBNull.Value && totalEUROAmount1 > 0)
                    dr["Year1Rate"] = (Convert.ToDouble(dr["Year1Amount"]) / totalEUROAmount1) * 100;
                if (dr["Year0Amount"] != DBNull.Value && totalEUROAmount0 > 0)
                    dr["Year0Rate"] = (Convert.ToDouble(dr["Year0Amount"]) / totalEUROAmount0) * 100;
            }
            // Period must convert to an integer. If it converts to N, the captions read N-2, N-1
            // and N followed by the currency or "(%)". The Year2, Year1 and Year0 prefixes
            // therefore stand for two years back, one year back and the period year.
            dtSummaryMonthTL.Columns["Year2Amount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " TL";
            dtSummaryMonthTL.Columns["Year1Amount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " TL";
            dtSummaryMonthTL.Columns["Year0Amount"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " TL";
            dtSummaryMonthTL.Columns["Year2Rate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " (%)";
            dtSummaryMonthTL.Columns["Year1Rate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " (%)";
            dtSummaryMonthTL.Columns["Year0Rate"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " (%)";
            dtSummaryMonthEURO.Columns["Year2Amount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " EURO";
            dtSummaryMonthEURO.Columns["Year1Amount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " EURO";
            dtSummaryMonthEURO.Columns["Year0Amount"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " EURO";
            dtSummaryMonthEURO.Columns["Year2Rate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " (%)";
            dtSummaryMonthEURO.Columns["Year1Rate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " (%)";
            dtSummaryMonthEURO.Columns["Year0Rate"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " (%)";

            // Clearing the data source and the columns before rebinding makes the view create
            // fresh columns from the current table. Otherwise columns and summaries left from an
            // earlier call would remain.
            gcDIZAYN_SalesAnalysisStockSummaryTLGeneral.DataSource = null;
            gvDIZAYN_SalesAnalysisStockSummaryTLGeneral.Columns.Clear();
            gcDIZAYN_SalesAnalysisStockSummaryTLGeneral.DataSource = dtSummaryMonthTL;
            uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_SalesAnalysisStockSummaryTLGeneral);
            gvDIZAYN_SalesAnalysisStockSummaryTLGeneral.OptionsView.ShowFooter = true;
            gvDIZAYN_SalesAnalysisStockSummaryTLGeneral.OptionsView.ShowIndicator = false;
            // Removing the handler before adding it keeps exactly one subscription, even when init
            // runs more than once.
            this.gvDIZAYN_SalesAnalysisStockSummaryTLGeneral.CustomSummaryCalculate -= new DevExpress.Data.CustomSummaryEventHandler(this.gvDIZAYN_SalesAnalysisStockSummaryItem_CustomSummaryCalculate);
            this.gvDIZAYN_SalesAnalysisStockSummaryTLGeneral.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gvDIZAYN_SalesAnalysisStockSummaryItem_CustomSummaryCalculate);
            // The column setup only runs when the table has rows. An empty table leaves the grid
            // with its default columns and no footer summaries.
            if (gvDIZAYN_SalesAnalysisStockSummaryTLGeneral.DataRowCount > 0)
            {
                // Looking up a column by name returns null if the table has no such field, so
                // these two lines assume the query supplies the "Toplam (TL)" and "Toplam (%)"
                // columns.
                gvDIZAYN_SalesAnalysisStockSummaryTLGeneral.Columns["Toplam (TL)"].Visible = false;
                gvDIZAYN_SalesAnalysisStockSummaryTLGeneral.Columns["Toplam (%)"].Visible = false;
                // Each column's footer gets its summary items according to its data type and name,
                // and these items stack in the footer. The Custom items get their values from the
                // CustomSummaryCalculate handler attached above.
                for (int i = 0; i < gvDIZAYN_SalesAnalysisStockSummaryTLGeneral.Columns.Count; i++)
                {
                    // The test compares the type name as a string, so only columns typed exactly
                    // as double take this branch. Integer or decimal columns fall to the else
                    // branch.
                    if (gvDIZAYN_SalesAnalysisStockSummaryTLGeneral.Columns[i].ColumnType.ToString() == "System.Double")
                    {
                        if (gvDIZAYN_SalesAnalysisStockSummaryTLGeneral.Columns[i].FieldName.Contains("Rate"))
                        {
                            // Percentage columns show one decimal place, while amount columns
                            // below show none.
                            uf.NumericColumn(gvDIZAYN_SalesAnalysisStockSummaryTLGeneral, gvDIZAYN_SalesAnalysisStockSummaryTLGeneral.Columns[i].FieldName, "{0:n1}");
                            // Two Custom items with an empty format are added; their displayed
                            // text depends entirely on what the custom summary handler returns.
                            gvDIZAYN_SalesAnalysisStockSummaryTLGeneral.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvDIZAYN_SalesAnalysisStockSummaryTLGeneral.Columns[i].FieldName, "");
                            gvDIZAYN_SalesAnalysisStockSummaryTLGeneral.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvDIZAYN_SalesAnalysisStockSummaryTLGeneral.Columns[i].FieldName, "");
                        }
                        else
                        {
                            uf.NumericColumn(gvDIZAYN_SalesAnalysisStockSummaryTLGeneral, gvDIZAYN_SalesAnalysisStockSummaryTLGeneral.Columns[i].FieldName, "{0:n0}");
                            // Amount columns get a plain Sum footer followed by a Custom item.
                            // Both are formatted as whole numbers.
                            uf.NumericColumnSummary(gvDIZAYN_SalesAnalysisStockSummaryTLGeneral, gvDIZAYN_SalesAnalysisStockSummaryTLGeneral.Columns[i].FieldName, "{0:n0}", DevExpress.Data.SummaryItemType.Sum);
                            gvDIZAYN_SalesAnalysisStockSummaryTLGeneral.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvDIZAYN_SalesAnalysisStockSummaryTLGeneral.Columns[i].FieldName, "{0:n0}");
                        }
                    }
                    else
                    {
                        // Non-numeric columns, such as the month label, still get two Custom items
                        // so their footer rows line up with the numeric columns.
                        gvDIZAYN_SalesAnalysisStockSummaryTLGeneral.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvDIZAYN_SalesAnalysisStockSummaryTLGeneral.Columns[i].FieldName, "");
                        gvDIZAYN_SalesAnalysisStockSummaryTLGeneral.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvDIZAYN_SalesAnalysisStockSummaryTLGeneral.Columns[i].FieldName, "");
                    }
                }
            }
            // Same binding and footer setup as the TL grid, applied to the EURO table. Here
            // "Toplam (EURO)" replaces "Toplam (TL)" as the hidden total column.
            gcDIZAYN_SalesAnalysisStockSummaryEUROGeneral.DataSource = null;
            gvDIZAYN_SalesAnalysisStockSummaryEUROGeneral.Columns.Clear();
            gcDIZAYN_SalesAnalysisStockSummaryEUROGeneral.DataSource = dtSummaryMonthEURO;
            uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_SalesAnalysisStockSummaryEUROGeneral);
            gvDIZAYN_SalesAnalysisStockSummaryEUROGeneral.OptionsView.ShowFooter = true;
            gvDIZAYN_SalesAnalysisStockSummaryEUROGeneral.OptionsView.ShowIndicator = false;
            this.gvDIZAYN_SalesAnalysisStockSummaryEUROGeneral.CustomSummaryCalculate -= new DevExpress.Data.CustomSummaryEventHandler(this.gvDIZAYN_SalesAnalysisStockSummaryItem_CustomSummaryCalculate);
            this.gvDIZAYN_SalesAnalysisStockSummaryEUROGeneral.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gvDIZAYN_SalesAnalysisStockSummaryItem_CustomSummaryCalculate);
            if (gvDIZAYN_SalesAnalysisStockSummaryEUROGeneral.DataRowCount > 0)
            {
                gvDIZAYN_SalesAnalysisStockSummaryEUROGeneral.Columns["Toplam (EURO)"].Visible = false;
                gvDIZAYN_SalesAnalysisStockSummaryEUROGeneral.Columns["Toplam (%)"].Visible = false;
                for (int i = 0; i < gvDIZAYN_SalesAnalysisStockSummaryEUROGeneral.Columns.Count; i++)
                {
                    if (gvDIZAYN_SalesAnalysisStockSummaryEUROGeneral.Columns[i].ColumnType.ToString() == "System.Double")
                    {
                        if (gvDIZAYN_SalesAnalysisStockSummaryEUROGeneral.Columns[i].FieldName.Contains("Rate"))
                        {
                            uf.NumericColumn(gvDIZAYN_SalesAnalysisStockSummaryEUROGeneral, gvDIZAYN_SalesAnalysisStockSummaryEUROGeneral.Columns[i].FieldName, "{0:n1}");
                            gvDIZAYN_SalesAnalysisStockSummaryEUROGeneral.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvDIZAYN_SalesAnalysisStockSummaryEUROGeneral.Columns[i].FieldName, "");
                            gvDIZAYN_SalesAnalysisStockSummaryEUROGeneral.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvDIZAYN_SalesAnalysisStockSummaryEUROGeneral.Columns[i].FieldName, "");
                        }
                        else
                        {
                            uf.NumericColumn(gvDIZAYN_SalesAnalysisStockSummaryEUROGeneral, gvDIZAYN_SalesAnalysisStockSummaryEUROGeneral.Columns[i].FieldName, "{0:n0}");
                            uf.NumericColumnSummary(gvDIZAYN_SalesAnalysisStockSummaryEUROGeneral, gvDIZAYN_SalesAnalysisStockSummaryEUROGeneral.Columns[i].FieldName, "{0:n0}", DevExpress.Data.SummaryItemType.Sum);
                            gvDIZAYN_SalesAnalysisStockSummaryEUROGeneral.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvDIZAYN_SalesAnalysisStockSummaryEUROGeneral.Columns[i].FieldName, "{0:n0}");
                        }
                    }
                    else
                    {
                        gvDIZAYN_SalesAnalysisStockSummaryEUROGeneral.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvDIZAYN_SalesAnalysisStockSummaryEUROGeneral.Columns[i].FieldName, "");
                        gvDIZAYN_SalesAnalysisStockSummaryEUROGeneral.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvDIZAYN_SalesAnalysisStockSummaryEUROGeneral.Columns[i].FieldName, "");
                    }
                }
            }
        }
        /// <summary>
        /// Draws a footer cell with a yellow background and bold black text.
        /// </summary>
        private void gvDIZAYN_SalesAnalysisStockSummary_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            // The colour and font are set before DefaultDraw so that both the default pass and the
            // redraw below use them.
            e.Appearance.ForeColor = Color.Black;
            e.Appearance.Font = new Font("Tahoma", 9f, FontStyle.Bold);
            // The default drawing runs first and is then painted over by the yellow fill. The text
            // is drawn again on top of the fill, so only the fill and the text remain visible.
            e.DefaultDraw();
            Rectangle r = e.Bounds;
            e.Graphics.FillRectangle(new SolidBrush(Color.Yellow), r);
            e.Appearance.DrawString(e.Cache, e.Info.DisplayText, r);
            // Setting Handled stops the grid from drawing the cell again over this result.
            e.Handled = true;
        }

        /// <summary>
        /// Colours cells by field name, giving each year's Quantity, TL and EURO columns their own
        /// set of background colours. Cells in any other column keep their normal appearance.
        /// </summary>
        private void gvDIZAYN_SalesAnalysisStockSummary_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Only data rows have non-negative handles, so group rows and other special rows are
            // skipped.
            if (e.RowHandle > -1)
            {
                if (e.Column.FieldName == "Year2Quantity")
                {
                    e.Appearance.BackColor = Color.FromArgb(255, 205, 97, 85);
                }
                else if (e.Column.FieldName == "Year2TLAmount")
                {
                    e.Appearance.BackColor = Color.FromArgb(255, 217, 136, 128);
                }
                else if (e.Column.FieldName == "Year2TLRate")
                {
                    e.Appearance.BackColor = Color.FromArgb(255, 241, 148, 138);
                }
                // The colours are split over four separate if/else chains. A field name can equal
                // only one of the strings, so at most one BackColor is set per cell.
                if (e.Column.FieldName == "Year2EUROAmount")
                {
                    e.Appearance.BackColor = Color.FromArgb(255, 230, 176, 170);
                }
                else if (e.Column.FieldName == "Year2EURORate")
                {
                    e.Appearance.BackColor = Color.FromArgb(255, 245, 183, 177);
                }
                else if (e.Column.FieldName == "Year1Quantity")
                {
                    e.Appearance.BackColor = Color.FromArgb(255, 41, 128, 185);
                }
                else if (e.Column.FieldName == "Year1TLAmount")
                {
                    e.Appearance.BackColor = Color.FromArgb(255, 84, 153, 199);
                }
                else if (e.Column.FieldName == "Year1TLRate")
                {
                    e.Appearance.BackColor = Color.FromArgb(255, 127, 179, 213);
                }
                // The Year1 EURO columns start a new chain, which the Year0 Quantity and Year0 TL
                // checks then continue.
                if (e.Column.FieldName == "Year1EUROAmount")
                {
                    e.Appearance.BackColor = Color.FromArgb(255, 133, 193, 233);
                }
                else if (e.Column.FieldName == "Year1EURORate")
                {
                    e.Appearance.BackColor = Color.FromArgb(255, 174, 214, 241);
                }
                else if (e.Column.FieldName == "Year0Quantity")
                {
                    e.Appearance.BackColor = Color.FromArgb(255, 26, 188, 156);
                }
                else if (e.Column.FieldName == "Year0TLAmount")
                {
                    e.Appearance.BackColor = Color.FromArgb(255, 72, 201, 176);
                }
                else if (e.Column.FieldName == "Year0TLRate")
                {
                    e.Appearance.BackColor = Color.FromArgb(255, 118, 215, 196);
                }
                // The last chain covers the Year0 EURO amount and rate. A column whose field
                // matches none of these names is left untouched.
                if (e.Column.FieldName == "Year0EUROAmount")
                {
                    e.Appearance.BackColor = Color.FromArgb(255, 163, 228, 215);
                }
                else if (e.Column.FieldName == "Year0EURORate")
                {
                    e.Appearance.BackColor = Color.FromArgb(255, 212, 239, 223);
                }
            }
        }
    }
}
