/*
 * Switches a sales stock summary screen between an amount layout (the TL and EURO grids with their
 * buttons and titles) and a quantity layout (the quantity grid with its own). It also
 * custom-paints grid footers and cells. The QuantityAmount field holds the current mode; each
 * click reads it, then flips it. The footer handler replaces the default footer text with fixed
 * labels on one column. The cell-style handler shades rate and percentage columns on data rows.
 */
using Pelroto.Classes;
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace Pelroto.Forms.Sections.Sales.FormsGALDATRA_SalesAnalysis
{
    public partial class GALDATRA_SalesAnalysisStockSummary : CustomXtraForm
    {
        /// <summary>
        /// Flips QuantityAmount between "Amount" and "Quantity". Any other value, including null,
        /// matches neither branch, so the click leaves the form unchanged.
        /// </summary>
        private void btnQuantityAmount_Click(object sender, EventArgs e)
        {
            if (QuantityAmount == "Amount")
            {
                QuantityAmount = "Quantity";

                // The caption and colour are set per mode, so the button shows which branch the
                // next click will run.
                btnQuantityAmount.Appearance.BackColor = Color.DarkGreen;
                btnQuantityAmount.Text = "Tutar"; 

                // Only one set of grids is visible at a time. The quantity mode hides the TL and
                // EURO grids, and the amount mode reverses this.
                gcGALDATRA_SalesAnalysisStockSummaryEUROItem.Visible = false;
                gcGALDATRA_SalesAnalysisStockSummaryTLItem.Visible = false;
                gcGALDATRA_SalesAnalysisStockSummaryQuantityItem.Visible = true;


                // Each button pair and title takes the same visibility as its grid, so a visible
                // control always sits beside a visible grid.
                SimpleButton btnTLItem = this.btnTLItem;
                btnTLItem.Visible = false;
                SimpleButton btnTLItemYear = this.btnTLItemYear;
                btnTLItemYear.Visible = false;
                LabelControl lblTitleTLItem = this.lblTitleTLItem;
                lblTitleTLItem.Visible = false;

                SimpleButton btnEUROItem = this.btnEUROItem;
                btnEUROItem.Visible = false;
                SimpleButton btnEUROItemYear = this.btnEUROItemYear;
                btnEUROItemYear.Visible = false;
                LabelControl lblTitleEUROItem = this.lblTitleEUROItem;
                lblTitleEUROItem.Visible = false;

                SimpleButton btnQuantityItem = this.btnQuantityItem;
                btnQuantityItem.Visible = true;
                SimpleButton btnQuantityItemYear = this.btnQuantityItemYear;
                btnQuantityItemYear.Visible = true;
                LabelControl lblTitleQuantityItem = this.lblTitleQuantityItem;
                lblTitleQuantityItem.Visible = true;


            }
            else if (QuantityAmount == "Quantity")
            {
                // Mirrors the branch above with every visibility inverted, so two clicks bring
                // back the starting layout.
                QuantityAmount = "Amount";

                btnQuantityAmount.Appearance.BackColor = Color.Sienna;
                btnQuantityAmount.Text = "Miktar";

                gcGALDATRA_SalesAnalysisStockSummaryEUROItem.Visible = true;
                gcGALDATRA_SalesAnalysisStockSummaryTLItem.Visible = true;
                gcGALDATRA_SalesAnalysisStockSummaryQuantityItem.Visible = false;


                SimpleButton btnTLItem = this.btnTLItem;
                btnTLItem.Visible = true;
                SimpleButton btnTLItemYear = this.btnTLItemYear;
                btnTLItemYear.Visible = true;
                LabelControl lblTitleTLItem = this.lblTitleTLItem;
                lblTitleTLItem.Visible = true;

                SimpleButton btnEUROItem = this.btnEUROItem;
                btnEUROItem.Visible = true;
                SimpleButton btnEUROItemYear = this.btnEUROItemYear;
                btnEUROItemYear.Visible = true;
                LabelControl lblTitleEUROItem = this.lblTitleEUROItem;
                lblTitleEUROItem.Visible = true;

                SimpleButton btnQuantityItem = this.btnQuantityItem;
                btnQuantityItem.Visible = false;
                SimpleButton btnQuantityItemYear = this.btnQuantityItemYear;
                btnQuantityItemYear.Visible = false;
                LabelControl lblTitleQuantityItem = this.lblTitleQuantityItem;
                lblTitleQuantityItem.Visible = false;
            }
        }

        private void gvGALDATRA_SalesAnalysisStockSummaryItem_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            // Only footer cells of the "Ay" column are repainted; other columns keep the grid's
            // default summary drawing.
            if (e.Column.FieldName == "Ay")
            {
                GridSummaryItem item = e.Info.SummaryItem;
                e.Appearance.ForeColor = Color.Maroon;
                e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                // The summary item with Index 0 is labelled "Toplam", and any later summary item
                // on this column is labelled "Ay Ort."; the computed summary value is not drawn
                // here.
                if (item.Index == 0) e.Appearance.DrawString(e.Cache, "Toplam", e.Bounds);
                else e.Appearance.DrawString(e.Cache, "Ay Ort.", e.Bounds);
                // Setting Handled stops the grid from painting its default footer text over the
                // label.
                e.Handled = true;
            }
        }

		void gv_RowCellStyle(object sender, RowCellStyleEventArgs e)
		{
			GridView view = sender as GridView;
			// Negative row handles, such as those of group rows, are skipped, so only data cells
			// are shaded.
			if (e.RowHandle > -1)
			{
				// The match is a case-sensitive substring test, so a field such as "SalesRate" or
				// "Profit%" gets the light grey background, but "salesrate" does not.
				if (e.Column.FieldName.Contains("Rate") || e.Column.FieldName.Contains("%"))
				{
					e.Appearance.BackColor = Color.FromArgb(255, 240, 240, 240);
				}						
			}
		}
	}
}
