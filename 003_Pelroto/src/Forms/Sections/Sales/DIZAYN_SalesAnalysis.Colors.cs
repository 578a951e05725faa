/*
 * Colours the column headers and data cells of two grid views by year, opens a modal stock summary
 * dialog for one stock over three date ranges, and releases designer components on dispose.
 * StockSummary builds the three ranges from the configured period year, lets any filled date
 * editor replace a default, and hands them to the dialog with summary tables held by the form.
 * gvTop_CustomDrawColumnHeader and gvTop_RowCellStyle use the same field-to-colour pairs, so each
 * header matches its cells. gv_CustomDrawColumnHeader reuses several of those shades for its
 * Amount and Rate columns.
 */
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraPivotGrid;
using Pelroto.Classes;
using Pelroto.Forms.Sections.Sales.FormsDIZAYN_SalesAnalysis;
using Microsoft.ApplicationBlocks.Data;

using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using static Pelroto.Classes.DBTasks;

namespace Pelroto.Forms.Sections.Sales
{
    public partial class DIZAYN_SalesAnalysis : CustomXtraForm
    {
        /// <summary>
        /// Shows the summary dialog for Stock. When dtDetails has no rows it returns before any
        /// date is built, so no dialog opens.
        /// </summary>
        private void StockSummary(object sender, EventArgs e, string Stock)
        {
            if (dtDetails.Rows.Count == 0) return;

            // Defaults: index 0 is two years before the configured period, index 1 the year
            // before, and index 2 the period year, each running from 1 January to 31 December. For
            // example, Period "2024" gives periodstart0 2022-01-01, periodend1 2023-12-31 and
            // periodend2 2024-12-31.
            DateTime periodstart0 = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period) - 2, 1, 1);
            DateTime periodstart1 = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period) - 1, 1, 1);
            DateTime periodstart2 = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period), 1, 1);
            DateTime periodend0 = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period) - 2, 12, 31);
            DateTime periodend1 = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period) - 1, 12, 31);
            DateTime periodend2 = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period), 12, 31);
            // Numbering runs opposite ways here: editors numbered 0 fill the variables numbered 2,
            // and editors numbered 2 fill the variables numbered 0. A null EditValue keeps the
            // default computed above.
            if (deStartDatePeriod0.EditValue != null) periodstart2 = Convert.ToDateTime(deStartDatePeriod0.EditValue);
            if (deStartDatePeriod1.EditValue != null) periodstart1 = Convert.ToDateTime(deStartDatePeriod1.EditValue);
            if (deStartDatePeriod2.EditValue != null) periodstart0 = Convert.ToDateTime(deStartDatePeriod2.EditValue);
            if (deEndDatePeriod0.EditValue != null) periodend2 = Convert.ToDateTime(deEndDatePeriod0.EditValue);
            if (deEndDatePeriod1.EditValue != null) periodend1 = Convert.ToDateTime(deEndDatePeriod1.EditValue);
            if (deEndDatePeriod2.EditValue != null) periodend0 = Convert.ToDateTime(deEndDatePeriod2.EditValue);
            // Clamping runs after the overrides, so the last range never ends later than the
            // current date and time, whether its end came from the default or from an editor. For
            // example, a 2024-12-31 end becomes the current moment when this runs during 2024.
            if (periodend2 > DateTime.Now) periodend2 = DateTime.Now;

            // The dialog receives all start dates, then all end dates, then the checkboxes. The
            // checkboxes are passed with cePeriod2 first, the same reversed numbering the date
            // editors use. ShowDialog is modal, so this method returns only after the dialog is
            // closed.
            new DIZAYN_SalesAnalysisStockSummary(dtSummaryStockCurrent, dtSummaryMonthEURO, dtSummaryMonthTL, dtSummaryCurrentStockMonthTL, dtSummaryCurrentStockMonthEURO, dtSummaryCurrentStockMonthQuantity, periodstart0, periodstart1, periodstart2, periodend0, periodend1, periodend2, cePeriod2.Checked, cePeriod1.Checked, cePeriod0.Checked, Stock).ShowDialog();
        }

        /// <summary>
        /// Colours six Amount and Rate headers of gv, two per year. Every other header keeps its
        /// default look. AllowColoring is switched on next to each BackColor so the painted header
        /// uses that colour.
        /// </summary>
        private void gv_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            // The event can also fire for header space that belongs to no column. There Column is
            // null, and the FieldName checks below would throw.
            if (e.Column == null) return;

            if (e.Column.FieldName == "Year2Amount")
            {
                e.Info.AllowColoring = true;
                // This shade is the same as Year2TLAmount in gvTop. The Rate and Year1/Year0
                // colours in this method also match their TL counterparts there.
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
        /// Each year has five columns here: Quantity, TL amount and rate, and EURO amount and rate.
        /// Within one year the shades get lighter from Quantity to EURO rate. The checks are split
        /// into several if-chains, but every field name is distinct, so at most one branch sets the
        /// colour for a given header.
        /// </summary>
        private void gvTop_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            if (e.Column == null) return;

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

            // This is a fresh if-chain rather than an else-if. That is harmless because a name
            // that matched above cannot match here.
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
                e.Appearance.BackColor = Color.FromArgb(255, 72, 201, 176);
            }
            else if (e.Column.FieldName == "Year0TLRate")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 118, 215, 196);
            }

            if (e.Column.FieldName == "Year0EUROAmount")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 163, 228, 215);
            }
            else if (e.Column.FieldName == "Year0EURORate")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 212, 239, 223);
            }


        }

        /// <summary>
        /// Paints the cells of gvTop with the header colours of the same field, so a column reads
        /// as one block. Any colour change must be made in both methods. Columns not listed keep
        /// their default appearance.
        /// </summary>
        private void gvTop_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // A negative RowHandle marks a group or other non-data row, so only real data rows are
            // coloured.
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

        #region Dispose
        /// <summary>
        /// Standard designer dispose. When called with disposing true, it releases the
        /// designer-created components, then lets the base form release its own resources. When
        /// disposing is false, the managed components are left alone.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
