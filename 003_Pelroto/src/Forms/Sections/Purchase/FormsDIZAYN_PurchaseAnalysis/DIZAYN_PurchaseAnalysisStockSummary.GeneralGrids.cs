/*
 * Builds the TL and EURO general summary grids for the stock summary form and styles their cells
 * and footers. init runs FillDetailed, then derives each row's percentage share of every year
 * column's total in dtSummaryMonthTL and dtSummaryMonthEURO. It then titles those columns with
 * years counted back from ERPConnectionInformations.Period and rebinds each grid to its table.
 * Next it formats numeric columns and adds footer summaries whose custom values come from the
 * shared CustomSummaryCalculate handler. The two remaining handlers paint footer cells and give
 * year-specific fields fixed background colors.
 */
using DevExpress.XtraGrid.Views.Grid;
using Pelroto.Classes;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Layout.Events;
using DevExpress.XtraGrid.Columns;
using Pelroto.Forms.Sections.Purchase.FormsDIZAYN_PurchaseAnalysis;
using static Pelroto.Classes.DBTasks;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
//DIZAYN_PurchaseAnalysisStockSummary
namespace Pelroto.Forms.Sections.Purchase.FormsDIZAYN_PurchaseAnalysis
{
    public partial class DIZAYN_PurchaseAnalysisStockSummary : CustomXtraForm
    {
        /// <summary>
        /// Must run after the tables exist and before the grids are shown, because it both computes
        /// the Rate values and rebuilds the grid columns that display them.
        /// </summary>
        void init()
        {

            // All five views share one handler for cell styling.
            gvDIZAYN_PurchaseAnalysisStockSummaryEUROGeneral.RowCellStyle += gv_RowCellStyle;
            gvDIZAYN_PurchaseAnalysisStockSummaryEUROItem.RowCellStyle += gv_RowCellStyle;
            gvDIZAYN_PurchaseAnalysisStockSummaryTLGeneral.RowCellStyle += gv_RowCellStyle;
            gvDIZAYN_PurchaseAnalysisStockSummaryTLItem.RowCellStyle += gv_RowCellStyle;
            gvDIZAYN_PurchaseAnalysisStockSummaryQuantityItem.RowCellStyle += gv_RowCellStyle;

            // Runs first because the sums and rate loops below read dtSummaryMonthTL and
            // dtSummaryMonthEURO as they stand after this call.
            FillDetailed();
            // Null cells count as 0 in these totals. Despite the EURO in their names, these three
            // totals come from the TL table and are only used as denominators for that same
            // table's rows.
            double topYear2EURO = dtSummaryMonthTL.AsEnumerable().Sum(row => row.Field<double?>("Year2Amount") ?? 0);
            double topYear1EURO = dtSummaryMonthTL.AsEnumerable().Sum(row => row.Field<double?>("Year1Amount") ?? 0);
            double topYear0EURO = dtSummaryMonthTL.AsEnumerable().Sum(row => row.Field<double?>("Year0Amount") ?? 0);

            // Likewise these TL-named totals are sums of the EURO table and divide only its own
            // rows, so each table's rates are shares of its own column totals.
            double topYear2TL = dtSummaryMonthEURO.AsEnumerable().Sum(row => row.Field<double?>("Year2Amount") ?? 0);
            double topYear1TL = dtSummaryMonthEURO.AsEnumerable().Sum(row => row.Field<double?>("Year1Amount") ?? 0);
            double topYear0TL = dtSummaryMonthEURO.AsEnumerable().Sum(row => row.Field<double?>("Year0Amount") ?? 0);

            // Cleared on every column so the Rate assignments below can be written; writing to a
            // read-only DataColumn throws ReadOnlyException.
            foreach (DataColumn dc in dtSummaryMonthEURO.Columns) { dc.ReadOnly = false; }
            foreach (DataColumn dc in dtSummaryMonthTL.Columns) { dc.ReadOnly = false; }

            // Rate is the row's amount as a percentage of the column total. For example, with
            // Year0Amount values 25 and 75, the total is 100 and the rates become 25 and 75.
            foreach (DataRow dr in dtSummaryMonthTL.Rows)
            {
                // A null amount or a total of zero or less leaves the Rate cell unchanged, which
                // avoids dividing by zero. A negative total is skipped as well.
                if (dr["Year2Amount"] != DBNull.Value && topYear2EURO > 0) { dr["Year2Rate"] = (double)(Convert.ToDouble(dr["Year2Amount"]) / topYear2EURO) * 100; }
                if (dr["Year1Amount"] != DBNull.Value && topYear1EURO > 0) { dr["Year1Rate"] = (double)(Convert.ToDouble(dr["Year1Amount"]) / topYear1EURO) * 100; }
                if (dr["Year0Amount"] != DBNull.Value && topYear0EURO > 0) { dr["Year0Rate"] = (double)(Convert.ToDouble(dr["Year0Amount"]) / topYear0EURO) * 100; }
            }

            // Same share calculation for the EURO table, using the totals taken from that table.
            foreach (DataRow dr in dtSummaryMonthEURO.Rows)
            {
                if (dr["Year2Amount"] != DBNull.Value && topYear2TL > 0) { dr["Year2Rate"] = (double)(Convert.ToDouble(dr["Year2Amount"]) / topYear2TL) * 100; }
                if (dr["Year1Amount"] != DBNull.Value && topYear1TL > 0) { dr["Year1Rate"] = (double)(Convert.ToDouble(dr["Year1Amount"]) / topYear1TL) * 100; }
                if (dr["Year0Amount"] != DBNull.Value && topYear0TL > 0) { dr["Year0Rate"] = (double)(Convert.ToDouble(dr["Year0Amount"]) / topYear0TL) * 100; }
            }

            // Captions count back from the period. If Period converts to 100, the Year2, Year1 and
            // Year0 columns read "98 TL", "99 TL" and "100 TL". Convert.ToInt32 throws if Period
            // cannot be converted to an integer.
            dtSummaryMonthTL.Columns["Year2Amount"].Caption = (Convert.ToInt32((ERPConnectionInformations.Period)) - 2).ToString() + " TL";
            dtSummaryMonthTL.Columns["Year1Amount"].Caption = (Convert.ToInt32((ERPConnectionInformations.Period)) - 1).ToString() + " TL";
            dtSummaryMonthTL.Columns["Year0Amount"].Caption = (Convert.ToInt32((ERPConnectionInformations.Period))).ToString() + " TL";

            // Rate columns get the same year number with a percent suffix.
            dtSummaryMonthTL.Columns["Year2Rate"].Caption = (Convert.ToInt32((ERPConnectionInformations.Period)) - 2).ToString() + " (%)";
            dtSummaryMonthTL.Columns["Year1Rate"].Caption = (Convert.ToInt32((ERPConnectionInformations.Period)) - 1).ToString() + " (%)";
            dtSummaryMonthTL.Columns["Year0Rate"].Caption = (Convert.ToInt32((ERPConnectionInformations.Period))).ToString() + " (%)";

            dtSummaryMonthEURO.Columns["Year2Amount"].Caption = (Convert.ToInt32((ERPConnectionInformations.Period)) - 2).ToString() + " EURO";
            dtSummaryMonthEURO.Columns["Year1Amount"].Caption = (Convert.ToInt32((ERPConnectionInformations.Period)) - 1).ToString() + " EURO";
            dtSummaryMonthEURO.Columns["Year0Amount"].Caption = (Convert.ToInt32((ERPConnectionInformations.Period))).ToString() + " EURO";

            dtSummaryMonthEURO.Columns["Year2Rate"].Caption = (Convert.ToInt32((ERPConnectionInformations.Period)) - 2).ToString() + " (%)";
            dtSummaryMonthEURO.Columns["Year1Rate"].Caption = (Convert.ToInt32((ERPConnectionInformations.Period)) - 1).ToString() + " (%)";
            dtSummaryMonthEURO.Columns["Year0Rate"].Caption = (Convert.ToInt32((ERPConnectionInformations.Period))).ToString() + " (%)";


            // Detaching the source and clearing the columns makes the view regenerate its columns
            // from the current table. Because the columns are removed, summaries added on an
            // earlier run go away with them rather than piling up.
            gcDIZAYN_PurchaseAnalysisStockSummaryTLGeneral.DataSource = null;
            gvDIZAYN_PurchaseAnalysisStockSummaryTLGeneral.Columns.Clear();
            gcDIZAYN_PurchaseAnalysisStockSummaryTLGeneral.DataSource = dtSummaryMonthTL;
            uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_PurchaseAnalysisStockSummaryTLGeneral);
            gvDIZAYN_PurchaseAnalysisStockSummaryTLGeneral.OptionsView.ShowFooter = true;
            gvDIZAYN_PurchaseAnalysisStockSummaryTLGeneral.OptionsView.ShowIndicator = false;

            // Removing the handler before adding it keeps a single subscription when init runs
            // more than once.
            gvDIZAYN_PurchaseAnalysisStockSummaryTLGeneral.CustomSummaryCalculate -= new DevExpress.Data.CustomSummaryEventHandler(gvDIZAYN_PurchaseAnalysisStockSummaryItem_CustomSummaryCalculate);
            gvDIZAYN_PurchaseAnalysisStockSummaryTLGeneral.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(gvDIZAYN_PurchaseAnalysisStockSummaryItem_CustomSummaryCalculate);
            // With no data rows, the columns are left unhidden, unformatted and without footer
            // summaries.
            if (gvDIZAYN_PurchaseAnalysisStockSummaryTLGeneral.DataRowCount > 0)
            {
                // These columns are looked up by name, so the table must contain them whenever it
                // has rows.
                gvDIZAYN_PurchaseAnalysisStockSummaryTLGeneral.Columns["Toplam (TL)"].Visible = false;
                gvDIZAYN_PurchaseAnalysisStockSummaryTLGeneral.Columns["Toplam (%)"].Visible = false;

                // Columns are split by type name. Double columns whose field name contains "Rate"
                // get one decimal, other doubles get whole numbers, and any non-double type, such
                // as int or decimal, falls to the last branch.
                for (int i = 0; i < gvDIZAYN_PurchaseAnalysisStockSummaryTLGeneral.Columns.Count; i++)
                {
                    if (gvDIZAYN_PurchaseAnalysisStockSummaryTLGeneral.Columns[i].ColumnType.ToString() == "System.Double")
                    {
                        if (gvDIZAYN_PurchaseAnalysisStockSummaryTLGeneral.Columns[i].FieldName.Contains("Rate"))
                        {
                            uf.NumericColumn(gvDIZAYN_PurchaseAnalysisStockSummaryTLGeneral, gvDIZAYN_PurchaseAnalysisStockSummaryTLGeneral.Columns[i].FieldName, "{0:n1}");
                            // Two custom footer items with no format string. Their values come
                            // from the CustomSummaryCalculate handler wired above.
                            gvDIZAYN_PurchaseAnalysisStockSummaryTLGeneral.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvDIZAYN_PurchaseAnalysisStockSummaryTLGeneral.Columns[i].FieldName, "");
                            gvDIZAYN_PurchaseAnalysisStockSummaryTLGeneral.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvDIZAYN_PurchaseAnalysisStockSummaryTLGeneral.Columns[i].FieldName, "");
                        }
                        else
                        {
                            // Amount columns get a Sum summary through NumericColumnSummary, plus
                            // one custom item formatted as a whole number.
                            uf.NumericColumn(gvDIZAYN_PurchaseAnalysisStockSummaryTLGeneral, gvDIZAYN_PurchaseAnalysisStockSummaryTLGeneral.Columns[i].FieldName, "{0:n0}");
                            uf.NumericColumnSummary(gvDIZAYN_PurchaseAnalysisStockSummaryTLGeneral, gvDIZAYN_PurchaseAnalysisStockSummaryTLGeneral.Columns[i].FieldName, "{0:n0}", DevExpress.Data.SummaryItemType.Sum);
                            gvDIZAYN_PurchaseAnalysisStockSummaryTLGeneral.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvDIZAYN_PurchaseAnalysisStockSummaryTLGeneral.Columns[i].FieldName, "{0:n0}");
                        }
                    }
                    else
                    {
                        // Non-numeric columns also get two custom items with empty formats, filled
                        // by the same handler.
                        gvDIZAYN_PurchaseAnalysisStockSummaryTLGeneral.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvDIZAYN_PurchaseAnalysisStockSummaryTLGeneral.Columns[i].FieldName, "");
                        gvDIZAYN_PurchaseAnalysisStockSummaryTLGeneral.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvDIZAYN_PurchaseAnalysisStockSummaryTLGeneral.Columns[i].FieldName, "");
                    }
                }
            }


            // Same rebinding and footer setup as the TL grid, using the EURO table and its own
            // hidden total column.
            gcDIZAYN_PurchaseAnalysisStockSummaryEUROGeneral.DataSource = null;
            gvDIZAYN_PurchaseAnalysisStockSummaryEUROGeneral.Columns.Clear();
            gcDIZAYN_PurchaseAnalysisStockSummaryEUROGeneral.DataSource = dtSummaryMonthEURO;
            uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_PurchaseAnalysisStockSummaryEUROGeneral);
            gvDIZAYN_PurchaseAnalysisStockSummaryEUROGeneral.OptionsView.ShowFooter = true;
            gvDIZAYN_PurchaseAnalysisStockSummaryEUROGeneral.OptionsView.ShowIndicator = false;

            gvDIZAYN_PurchaseAnalysisStockSummaryEUROGeneral.CustomSummaryCalculate -= new DevExpress.Data.CustomSummaryEventHandler(gvDIZAYN_PurchaseAnalysisStockSummaryItem_CustomSummaryCalculate);
            gvDIZAYN_PurchaseAnalysisStockSummaryEUROGeneral.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(gvDIZAYN_PurchaseAnalysisStockSummaryItem_CustomSummaryCalculate);
            if (gvDIZAYN_PurchaseAnalysisStockSummaryEUROGeneral.DataRowCount > 0)
            {
                // The EURO grid hides "Toplam (EURO)" instead of "Toplam (TL)"; the percent total
                // column keeps the same name.
                gvDIZAYN_PurchaseAnalysisStockSummaryEUROGeneral.Columns["Toplam (EURO)"].Visible = false;
                gvDIZAYN_PurchaseAnalysisStockSummaryEUROGeneral.Columns["Toplam (%)"].Visible = false;
                for (int i = 0; i < gvDIZAYN_PurchaseAnalysisStockSummaryEUROGeneral.Columns.Count; i++)
                {
                    if (gvDIZAYN_PurchaseAnalysisStockSummaryEUROGeneral.Columns[i].ColumnType.ToString() == "System.Double")
                    {
                        if (gvDIZAYN_PurchaseAnalysisStockSummaryEUROGeneral.Columns[i].FieldName.Contains("Rate"))
                        {
                            uf.NumericColumn(gvDIZAYN_PurchaseAnalysisStockSummaryEUROGeneral, gvDIZAYN_PurchaseAnalysisStockSummaryEUROGeneral.Columns[i].FieldName, "{0:n1}");
                            gvDIZAYN_PurchaseAnalysisStockSummaryEUROGeneral.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvDIZAYN_PurchaseAnalysisStockSummaryEUROGeneral.Columns[i].FieldName, "");
                            gvDIZAYN_PurchaseAnalysisStockSummaryEUROGeneral.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvDIZAYN_PurchaseAnalysisStockSummaryEUROGeneral.Columns[i].FieldName, "");
                        }
                        else
                        {
                            uf.NumericColumn(gvDIZAYN_PurchaseAnalysisStockSummaryEUROGeneral, gvDIZAYN_PurchaseAnalysisStockSummaryEUROGeneral.Columns[i].FieldName, "{0:n0}");
                            uf.NumericColumnSummary(gvDIZAYN_PurchaseAnalysisStockSummaryEUROGeneral, gvDIZAYN_PurchaseAnalysisStockSummaryEUROGeneral.Columns[i].FieldName, "{0:n0}", DevExpress.Data.SummaryItemType.Sum);
                            gvDIZAYN_PurchaseAnalysisStockSummaryEUROGeneral.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvDIZAYN_PurchaseAnalysisStockSummaryEUROGeneral.Columns[i].FieldName, "{0:n0}");
                        }
                    }
                    else
                    {
                        gvDIZAYN_PurchaseAnalysisStockSummaryEUROGeneral.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvDIZAYN_PurchaseAnalysisStockSummaryEUROGeneral.Columns[i].FieldName, "");
                        gvDIZAYN_PurchaseAnalysisStockSummaryEUROGeneral.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvDIZAYN_PurchaseAnalysisStockSummaryEUROGeneral.Columns[i].FieldName, "");
                    }
                }
            }
        }

        /// <summary>
        /// Paints each footer cell with bold black Tahoma 9 text on a yellow background.
        /// </summary>
        private void gvDIZAYN_PurchaseAnalysisStockSummary_CustomDrawFooterCell(object sender, DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgs e)
        {
            // Set before DefaultDraw so the default pass and the redraw use the same font and
            // color.
            e.Appearance.ForeColor = System.Drawing.Color.Black;
            e.Appearance.Font = new System.Drawing.Font("Tahoma", 9, System.Drawing.FontStyle.Bold);
            // The default pass draws first. The yellow fill then covers it completely, so the text
            // has to be drawn again on top.
            e.DefaultDraw();
            System.Drawing.Rectangle rect = e.Bounds;
            // Fills the whole cell bounds, hiding the default background and text that were just
            // drawn.
            e.Graphics.FillRectangle(new System.Drawing.SolidBrush(System.Drawing.Color.Yellow), rect);
            e.Appearance.DrawString(e.Cache, e.Info.DisplayText, rect);
            // Handled stops the grid from painting the cell again over this result.
            e.Handled = true;
        }

        /// <summary>
        /// Gives each Year2, Year1 and Year0 Quantity, TLAmount, TLRate, EUROAmount and EURORate
        /// field a fixed, fully opaque background color. Any other column keeps its current
        /// appearance.
        /// </summary>
        private void gvDIZAYN_PurchaseAnalysisStockSummary_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Negative row handles, such as those of group rows, are skipped, so only data rows
            // are colored.
            if (e.RowHandle > -1)
            {
                #region -2

                // Within each year group, each field has its own color. The region markers follow
                // the Year2, Year1 and Year0 field prefixes.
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

                // The region boundaries cut across these if/else chains, so a chain that starts
                // with a Year2 field continues into Year1 fields. Each branch tests a different
                // field name, so at most one color is set per cell.
                if (e.Column.FieldName == "Year2EUROAmount")
                {
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 230, 176, 170);
                }
                else if (e.Column.FieldName == "Year2EURORate")
                {
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 245, 183, 177);
                }
                #endregion
                #region -1

                else if (e.Column.FieldName == "Year1Quantity")
                {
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

                // A new chain starts here and runs on into the Year0 Quantity and TL fields.
                if (e.Column.FieldName == "Year1EUROAmount")
                {
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 133, 193, 233);
                }
                else if (e.Column.FieldName == "Year1EURORate")
                {
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 174, 214, 241);
                }
                #endregion
                #region 0
                else if (e.Column.FieldName == "Year0Quantity")
                {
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

                // The last chain covers only the two Year0 EURO fields.
                if (e.Column.FieldName == "Year0EUROAmount")
                {
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 163, 228, 215);
                }
                else if (e.Column.FieldName == "Year0EURORate")
                {
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 212, 239, 223);
                }
                #endregion

            }
        }
    }
}
