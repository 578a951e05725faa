using System;

namespace Pelroto.Forms.Sections.Purchase
{
    public partial class GALDATRA_PurchaseAnalysis
    {
        #region Private Methods & Events

        private void StockSummary(object sender, EventArgs e, string Stock)
        {
            if (dtDetails.Rows.Count == 0)
                return;

            DateTime Pre2Start = new DateTime(Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period) - 2, 1, 1);
            DateTime Pre1Start = new DateTime(Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period) - 1, 1, 1);
            DateTime YearStart = new DateTime(Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period), 1, 1);
            DateTime Pre2EndDate = new DateTime(Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period) - 2, 12, 31);
            DateTime Pre1EndDate = new DateTime(Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period) - 1, 12, 31);
            DateTime YearEndDate = new DateTime(Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period), 12, 31);

            if (deStartDatePeriod0.EditValue != null)
                YearStart = Convert.ToDateTime(deStartDatePeriod0.EditValue);

            if (deStartDatePeriod1.EditValue != null)
                Pre1Start = Convert.ToDateTime(deStartDatePeriod1.EditValue);

            if (deStartDatePeriod2.EditValue != null)
                Pre2Start = Convert.ToDateTime(deStartDatePeriod2.EditValue);

            if (deEndDatePeriod0.EditValue != null)
                YearEndDate = Convert.ToDateTime(deEndDatePeriod0.EditValue);

            if (deEndDatePeriod1.EditValue != null)
                Pre1EndDate = Convert.ToDateTime(deEndDatePeriod1.EditValue);

            if (deEndDatePeriod2.EditValue != null)
                Pre2EndDate = Convert.ToDateTime(deEndDatePeriod2.EditValue);

            if (YearEndDate > DateTime.Now)
                YearEndDate = DateTime.Now;

            new FormsGALDATRA_PurchaseAnalysis.GALDATRA_PurchaseAnalysisStockSummary(
                dtSummaryStockCurrent
                , dtSummaryMonthEURO
                , dtSummaryMonthTL
                , dtSummaryCurrentStockMonthTL
                , dtSummaryCurrentStockMonthEURO
                , dtSummaryCurrentStockMonthQuantity
                , Pre2Start
                , Pre1Start
                , YearStart
                , Pre2EndDate
                , Pre1EndDate
                , YearEndDate
                , cePeriod2.Checked
                , cePeriod1.Checked
                , cePeriod0.Checked
                , Stock
                ).ShowDialog();
        }

        private void gv_CustomDrawColumnHeader(object sender, DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgs e)
        {
            if (e.Column == null)
                return;

            if (e.Column.FieldName == "Year2Amount")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 217, 136, 128);
            }
            else if (e.Column.FieldName == "Year2Rate")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 241, 148, 138);

            }
            else if (e.Column.FieldName == "Year1Amount")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 84, 153, 199);
            }
            else if (e.Column.FieldName == "Year1Rate")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 127, 179, 213);
            }
            else if (e.Column.FieldName == "Year0Amount")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 72, 201, 176);
            }
            else if (e.Column.FieldName == "Year0Rate")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 118, 215, 196);
            }
        }

        private void gvTop_CustomDrawColumnHeader(object sender, DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgs e)
        {
            if (e.Column == null)
                return;

            if (e.Column.FieldName == "Year2Quantity")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 205, 97, 85);
            }
            else if (e.Column.FieldName == "Year2TLAmount")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 217, 136, 128);
            }
            else if (e.Column.FieldName == "Year2TLRate")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 241, 148, 138);
            }

            if (e.Column.FieldName == "Year2EUROAmount")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 230, 176, 170);
            }
            else if (e.Column.FieldName == "Year2EURORate")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 245, 183, 177);
            }
            else if (e.Column.FieldName == "Year1Quantity")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 41, 128, 185);
            }
            else if (e.Column.FieldName == "Year1TLAmount")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 84, 153, 199);
            }
            else if (e.Column.FieldName == "Year1TLRate")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 127, 179, 213);
            }

            if (e.Column.FieldName == "Year1EUROAmount")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 133, 193, 233);
            }
            else if (e.Column.FieldName == "Year1EURORate")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 174, 214, 241);
            }
            else if (e.Column.FieldName == "Year0Quantity")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 26, 188, 156);
            }
            else if (e.Column.FieldName == "Year0TLAmount")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 72, 201, 176);
            }
            else if (e.Column.FieldName == "Year0TLRate")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 118, 215, 196);
            }

            if (e.Column.FieldName == "Year0EUROAmount")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 163, 228, 215);
            }
            else if (e.Column.FieldName == "Year0EURORate")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 212, 239, 223);
            }
        }

        private void gvTop_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (e.RowHandle > -1)
            {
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
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
