/*
 * Builds the inputs for a stock summary dialog and colors two grid views by year. StockSummary
 * turns ERPConnectionInformations.Period into three calendar-year ranges and lets the date editors
 * override any bound. It then caps the current range at the present moment and opens
 * GALDATRA_SalesAnalysisStockSummary modally with the ranges and the form's summary tables. The
 * header and cell handlers match columns by FieldName and give each year and measure its own
 * background, so gvTop's headers and cells share one shade per column.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Pelroto.Classes;
using Pelroto.Forms.Sections.Sales.FormsGALDATRA_SalesAnalysis;
using System;
using System.Drawing;
using System.Windows.Forms;
using static Pelroto.Classes.DBTasks;

namespace Pelroto.Forms.Sections.Sales
{
    public partial class GALDATRA_SalesAnalysis : Pelroto.Classes.CustomXtraForm
    {
        /// <summary>
        /// Opens the stock summary dialog for the given Stock value over three periods labelled 2,
        /// 1 and 0, where 0 is the base year and 2 is two years before it.
        /// </summary>
        private void StockSummary(object sender, EventArgs e, string Stock)
        {
            
            // With no detail rows nothing is computed and no dialog appears.
            if (dtDetails.Rows.Count == 0)
                return;
            
            // Defaults span whole calendar years: if Period converts to Y, period 2 runs from
            // January 1 to December 31 of Y-2, period 1 covers Y-1 and period 0 covers Y.
            // Convert.ToInt32 throws if Period is not a valid integer, before any editor is read.
            DateTime PeriodStart2 = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period) - 2, 1, 1);
            DateTime PeriodStart1 = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period) - 1, 1, 1);
            DateTime PeriodStart0 = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period), 1, 1);

            DateTime PeriodEnd2 = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period) - 2, 12, 31);
            DateTime PeriodEnd1 = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period) - 1, 12, 31);
            DateTime PeriodEnd0 = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period), 12, 31);

            // Each date editor that holds a value replaces only its own bound, and an empty editor
            // keeps the calendar-year default, so a range can mix a chosen start with a default
            // end.
            if (deStartDatePeriod0.EditValue != null)
                PeriodStart0 = Convert.ToDateTime(deStartDatePeriod0.EditValue);

            if (deStartDatePeriod1.EditValue != null)
                PeriodStart1 = Convert.ToDateTime(deStartDatePeriod1.EditValue);

            if (deStartDatePeriod2.EditValue != null)
                PeriodStart2 = Convert.ToDateTime(deStartDatePeriod2.EditValue);

            if (deEndDatePeriod0.EditValue != null)
                PeriodEnd0 = Convert.ToDateTime(deEndDatePeriod0.EditValue);

            if (deEndDatePeriod1.EditValue != null)
                PeriodEnd1 = Convert.ToDateTime(deEndDatePeriod1.EditValue);

            if (deEndDatePeriod2.EditValue != null)
                PeriodEnd2 = Convert.ToDateTime(deEndDatePeriod2.EditValue);

            // This runs after the editor overrides, so even a user-chosen end for period 0 is cut
            // back to the current moment, including its time of day; the ends for periods 1 and 2
            // are never capped.
            if (PeriodEnd0 > DateTime.Now)
                PeriodEnd0 = DateTime.Now;
            
            // The period check boxes go along as flags next to the ranges, and ShowDialog blocks
            // until the summary window closes.
            new GALDATRA_SalesAnalysisStockSummary(dtSummaryStockCurrent,dtSummaryMonthEURO,dtSummaryMonthTL, dtSummaryCurrentStockMonthTL, dtSummaryCurrentStockMonthEURO, dtSummaryCurrentStockMonthQuantity, PeriodStart2, PeriodStart1, PeriodStart0, PeriodEnd2, PeriodEnd1, PeriodEnd0,cePeriod2.Checked,cePeriod1.Checked,cePeriod0.Checked,Stock).ShowDialog();

        }

        /// <summary>
        /// Colors the headers of the Amount and Rate columns in gv for each year; columns with
        /// other field names keep the default header look.
        /// </summary>
        private void gv_CustomDrawColumnHeader(object sender, DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgs e)
        {
            // e.Column can be null for header areas not tied to a column, so there is no field
            // name to match.
            if (e.Column == null)
                return;
            // These six shades equal gvTop's TLAmount and TLRate shades for the same year, so both
            // grids show a year's amount and rate in matching colors.
            if (e.Column.FieldName == "Year2Amount")
            {
                // Without AllowColoring the header is painted by the skin and the BackColor set
                // next is ignored.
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
        /// Does the same header coloring for gvTop, which handles Quantity, TL and EURO field names
        /// for each of the three years, fifteen in all.
        /// </summary>
        private void gvTop_CustomDrawColumnHeader(object sender, DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgs e)
        {
            if (e.Column == null)
                return;

            // The chain is split into several if statements, but a field name can match at most
            // one branch, so each header still gets at most one color.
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
        /// Repeats gvTop's header colors on the data cells so every value sits on the same shade as
        /// its column header.
        /// </summary>
        private void gvTop_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Data rows have non-negative handles, while group rows and other special rows have
            // negative handles and keep their default style.
            if (e.RowHandle > -1)
            {
                // The field names and ARGB values here must stay in step with
                // gvTop_CustomDrawColumnHeader, or a column's cells and header would show
                // different colors.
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

                // As in the header handler, only one field name can match, so splitting the chain
                // does not let a later branch overwrite an earlier one.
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
        /// The only Dispose override for the partial form: it frees the designer's component
        /// container, then lets the base form run its own disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check covers a form with no components container. When disposing is false
            // the call comes from a finalizer, and managed objects are left alone.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            // Runs in both cases so the base form always completes its own cleanup.
            base.Dispose(disposing);
        }
    }
}
