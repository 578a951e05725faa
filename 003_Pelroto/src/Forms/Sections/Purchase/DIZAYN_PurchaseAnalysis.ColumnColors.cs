/*
 * Part of a purchase analysis form that opens a stock summary dialog for three yearly periods and
 * colors grid headers and cells by year and measure. StockSummary builds default
 * whole-calendar-year ranges for the ERP period year and the two years before it. It lets any
 * filled date editor replace its bound, stops the current period's end at the present moment, and
 * passes the ranges to a modal dialog along with the form's summary tables and period check boxes.
 * Two header-draw handlers and one cell-style handler match column field names against fixed
 * colors, one hue family per year. Cells reuse the exact header colors so each column reads as one
 * colored band.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraPivotGrid;

using static Pelroto.Classes.DBTasks;
using Pelroto.Classes;
using Pelroto.Forms.Sections.Purchase.FormsDIZAYN_PurchaseAnalysis;

namespace Pelroto.Forms.Sections.Purchase
{
    public partial class DIZAYN_PurchaseAnalysis : CustomXtraForm
    {
        /// <summary>
        /// Takes sender and e like a handler but never reads them. Stock is handed unchanged to the
        /// dialog as its last argument.
        /// </summary>
        private void StockSummary(object sender, EventArgs e,string Stock)
        {
            // No dialog opens when the details table is empty. The summary tables passed below are
            // not checked here.
            if (dtDetails.Rows.Count==0)
                return;

            // Period 0 is the ERP period year, period 1 the year before and period 2 two years
            // before. For a Period of 2024, period 2 runs from 1 Jan 2022 to 31 Dec 2022 and
            // period 0 from 1 Jan 2024 to 31 Dec 2024. Convert.ToInt32 throws if Period cannot be
            // converted.
            DateTime launchDate2 = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period) - 2, 1, 1);
            DateTime launchDate1 = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period) - 1, 1, 1);
            DateTime launchDate0 = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period), 1, 1);
            DateTime exitDate2 = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period) - 2, 12, 31);
            DateTime exitDate1 = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period) - 1, 12, 31);
            DateTime exitDate0 = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period), 12, 31);

            // Each editor replaces only its own bound, and starts and ends are replaced
            // independently. Nothing here compares a start with its end.
            if (deStartDatePeriod0.EditValue!=null)
                launchDate0 = Convert.ToDateTime(deStartDatePeriod0.EditValue);

            if (deStartDatePeriod1.EditValue != null)
                launchDate1 = Convert.ToDateTime(deStartDatePeriod1.EditValue);

            if (deStartDatePeriod2.EditValue != null)
                launchDate2 = Convert.ToDateTime(deStartDatePeriod2.EditValue);

            if (deEndDatePeriod0.EditValue != null)
                exitDate0 = Convert.ToDateTime(deEndDatePeriod0.EditValue);

            if (deEndDatePeriod1.EditValue != null)
                exitDate1 = Convert.ToDateTime(deEndDatePeriod1.EditValue);

            if (deEndDatePeriod2.EditValue != null)
                exitDate2 = Convert.ToDateTime(deEndDatePeriod2.EditValue);

            // Only period 0 is capped. A range ending in the future is cut to now, so the current
            // year stops at today. The cap keeps the time of day, while the other dates are at
            // midnight.
            if (exitDate0 > DateTime.Now)
                exitDate0 = DateTime.Now;
            
            // Argument order must match the dialog constructor. It is six summary tables, then the
            // start dates oldest first, then the end dates oldest first, then the three period
            // check states in the same order, then Stock.
            DIZAYN_PurchaseAnalysisStockSummary frm = new DIZAYN_PurchaseAnalysisStockSummary(dtSummaryStockCurrent, dtSummaryMonthEURO, dtSummaryMonthTL, dtSummaryCurrentStockMonthTL, dtSummaryCurrentStockMonthEURO, dtSummaryCurrentStockMonthQuantity,launchDate2, launchDate1, launchDate0,exitDate2, exitDate1, exitDate0, cePeriod2.Checked, cePeriod1.Checked, cePeriod0.Checked,
               Stock);

            // Modal, so this method returns only after the dialog is closed.
            frm.ShowDialog();
        }
        /// <summary>
        /// Colors the Amount and Rate headers of each year in the gv grid. Within a year the Rate
        /// shade is lighter than the Amount shade. Any other field name keeps the default header
        /// look.
        /// </summary>
        private void gv_CustomDrawColumnHeader(object sender, DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgs e)
        {
            // Column is null when the header area being drawn belongs to no column.
            if (e.Column == null)
                return;

            if (e.Column.FieldName == "Year2Amount")
            {
                // Without AllowColoring the skin paints the header and ignores
                // Appearance.BackColor.
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 217, 136, 128);
            }
            else if (e.Column.FieldName == "Year2Rate")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 241, 148, 138);
            }
            else if (e.Column.FieldName == "Year1Amount")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 84, 153, 199);
            }
            else if (e.Column.FieldName == "Year1Rate")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 127, 179, 213);
            }
            else if (e.Column.FieldName == "Year0Amount")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 72, 201, 176);
            }
            else if (e.Column.FieldName == "Year0Rate")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 118, 215, 196);
            }
        }

        /// <summary>
        /// Colors the gvTop headers for Quantity, TL Amount, TL Rate, EURO Amount and EURO Rate of
        /// each year. Shades get lighter in that order, and the TL colors match the gv Amount and
        /// Rate colors of the same year.
        /// </summary>
        private void gvTop_CustomDrawColumnHeader(object sender, DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgs e)
        {
            if (e.Column == null)
                return;

            if (e.Column.FieldName == "Year2Quantity")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 205, 97, 85);
            }
            else if (e.Column.FieldName == "Year2TLAmount")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 217, 136, 128);
            }
            else if (e.Column.FieldName == "Year2TLRate")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 241, 148, 138);
            }

            // A new if chain starts here, but a column has only one field name, so at most one
            // branch across all the chains applies.
            if (e.Column.FieldName == "Year2EUROAmount")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 230, 176, 170);
            }
            else if (e.Column.FieldName == "Year2EURORate")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 245, 183, 177);
            }
            else if (e.Column.FieldName == "Year1Quantity")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 41, 128, 185);
            }
            else if (e.Column.FieldName == "Year1TLAmount")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 84, 153, 199);
            }
            else if (e.Column.FieldName == "Year1TLRate")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 127, 179, 213);
            }

            // Same split as above. Year1EUROAmount and Year1EURORate are tested apart from the
            // chain before them.
            if (e.Column.FieldName == "Year1EUROAmount")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 133, 193, 233);
            }
            else if (e.Column.FieldName == "Year1EURORate")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 174, 214, 241);
            }
            else if (e.Column.FieldName == "Year0Quantity")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 26, 188, 156);
            }
            else if (e.Column.FieldName == "Year0TLAmount")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255,72, 201, 176);
            }
            else if (e.Column.FieldName == "Year0TLRate")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 118, 215, 196);
            }

            if (e.Column.FieldName == "Year0EUROAmount")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255,163, 228, 215);
            }
            else if (e.Column.FieldName == "Year0EURORate")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 212, 239, 223);
            }
        }

        /// <summary>
        /// Paints gvTop data cells in the same colors as their headers, so cell colors must be kept
        /// in step with gvTop_CustomDrawColumnHeader when either changes. Cells need no
        /// AllowColoring flag.
        /// </summary>
        private void gvTop_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Only data rows have handles of zero or more. Group rows and other special rows have
            // negative handles and keep the default style.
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

                // As in the header handler, splitting the chains does not change the result,
                // because field names are distinct.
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

        /// <summary>
        /// Disposes the designer components container only on an explicit dispose. When called with
        /// disposing false, managed components are skipped and only the base cleanup runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Base disposal runs in every case, after the components container.
            base.Dispose(disposing);
        }
    }
}
