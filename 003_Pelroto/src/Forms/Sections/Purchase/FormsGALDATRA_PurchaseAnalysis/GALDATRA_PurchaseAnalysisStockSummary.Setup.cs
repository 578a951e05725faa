/*
 * Builds the stock summary grids of the purchase analysis form. init loads the data, then writes
 * each row's share of its yearly column total as a percentage into the TL and EURO month-summary
 * tables. It captions the year columns from the ERP period and rebinds the two General grids with
 * number formats and footer summaries. The custom footer values come from a CustomSummaryCalculate
 * handler hooked here. The two drawing handlers below repaint footer cells bold on yellow and tint
 * data cells by year and measure.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraGrid.Views.Printing;
using DevExpress.XtraReports.UI;
using Pelroto.Classes;
using Microsoft.ApplicationBlocks.Data;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;



namespace Pelroto.Forms.Sections.Purchase.FormsGALDATRA_PurchaseAnalysis
{
  public partial class GALDATRA_PurchaseAnalysisStockSummary : CustomXtraForm
  {
    /// <summary>
    /// Runs the whole setup in a fixed order: hook styles, load data, compute rates, set captions,
    /// and only then bind the grids, so the generated columns pick up the new values and captions.
    /// </summary>
    private void init()
    {
      // The five views share one style handler. Unlike the summary handler further down, these are
      // added without being removed first, so each extra call to init adds one more subscription.
      gvGALDATRA_PurchaseAnalysisStockSummaryEUROGeneral.RowCellStyle += new RowCellStyleEventHandler(gv_RowCellStyle);
      gvGALDATRA_PurchaseAnalysisStockSummaryEUROItem.RowCellStyle += new RowCellStyleEventHandler(gv_RowCellStyle);
      gvGALDATRA_PurchaseAnalysisStockSummaryTLGeneral.RowCellStyle += new RowCellStyleEventHandler(gv_RowCellStyle);
      gvGALDATRA_PurchaseAnalysisStockSummaryTLItem.RowCellStyle += new RowCellStyleEventHandler(gv_RowCellStyle);
      gvGALDATRA_PurchaseAnalysisStockSummaryQuantityItem.RowCellStyle += new RowCellStyleEventHandler(gv_RowCellStyle);
      
      // The totals and rates below read dtSummaryMonthTL and dtSummaryMonthEURO as they stand once
      // this call returns.
      FillDetailed();

      // The euroTotal values are sums over dtSummaryMonthTL and serve as divisors for that same
      // table's rates; the tlTotal values do the same for dtSummaryMonthEURO. Summing double?
      // skips null cells and yields 0 for an empty table or an all-null column.
      double? euroTotal1 = dtSummaryMonthTL.AsEnumerable().Sum(row => row.Field<double?>("Year2Amount"));
      double? euroTotal2 = dtSummaryMonthTL.AsEnumerable().Sum(row => row.Field<double?>("Year1Amount"));
      double? euroTotal3 = dtSummaryMonthTL.AsEnumerable().Sum(row => row.Field<double?>("Year0Amount"));

      double? tlTotal1 = dtSummaryMonthEURO.AsEnumerable().Sum(row => row.Field<double?>("Year2Amount"));
      double? tlTotal2 = dtSummaryMonthEURO.AsEnumerable().Sum(row => row.Field<double?>("Year1Amount"));
      double? tlTotal3 = dtSummaryMonthEURO.AsEnumerable().Sum(row => row.Field<double?>("Year0Amount"));

      // Columns are made writable because the Rate cells are assigned below; writing to a
      // read-only DataColumn throws ReadOnlyException.
      foreach (DataColumn col in dtSummaryMonthEURO.Columns)
      {
        col.ReadOnly = false;
      }

      foreach (DataColumn col in dtSummaryMonthTL.Columns)
      {
        col.ReadOnly = false;
      }

      // Each rate is amount / column total * 100, e.g. 250 out of a total of 1000 gives 25. A row
      // with a DBNull amount keeps its existing rate. When a total is 0 or negative, the whole
      // column is skipped, which avoids dividing by zero. If every amount in a column is set and
      // positive, that column's rates add up to 100.
      foreach (DataRow row in dtSummaryMonthTL.Rows)
      {
        if (row["Year2Amount"] != DBNull.Value && euroTotal1 > 0)
        {
          row["Year2Rate"] = ((Convert.ToDouble(row["Year2Amount"]) / euroTotal1) * 100);
        }
        if (row["Year1Amount"] != DBNull.Value && euroTotal2 > 0)
        {
          row["Year1Rate"] = ((Convert.ToDouble(row["Year1Amount"]) / euroTotal2) * 100);
        }
        if (row["Year0Amount"] != DBNull.Value && euroTotal3 > 0)
        {
          row["Year0Rate"] = ((Convert.ToDouble(row["Year0Amount"]) / euroTotal3) * 100);
        }
      }

      // Same rate calculation for the EURO table, divided by the sums taken from it.
      foreach (DataRow row in dtSummaryMonthEURO.Rows)
      {
        if (row["Year2Amount"] != DBNull.Value && tlTotal1 > 0)
        {
          row["Year2Rate"] = ((Convert.ToDouble(row["Year2Amount"]) / tlTotal1) * 100);
        }
        if (row["Year1Amount"] != DBNull.Value && tlTotal2 > 0)
        {
          row["Year1Rate"] = ((Convert.ToDouble(row["Year1Amount"]) / tlTotal2) * 100);
        }
        if (row["Year0Amount"] != DBNull.Value && tlTotal3 > 0)
        {
          row["Year0Rate"] = ((Convert.ToDouble(row["Year0Amount"]) / tlTotal3) * 100);
        }
      }



      // Captions are counted back from the ERP period: Year2 is Period minus 2, Year1 is Period
      // minus 1, and Year0 is Period itself, so a Period of 10 gives "8 TL", "9 TL" and "10 TL".
      // Convert.ToInt32 throws if Period is not integer text.
      dtSummaryMonthTL.Columns["Year2Amount"].Caption = (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - 2) + " TL";
      dtSummaryMonthTL.Columns["Year1Amount"].Caption = (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - 1) + " TL";
      dtSummaryMonthTL.Columns["Year0Amount"].Caption = Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) + " TL";

      dtSummaryMonthTL.Columns["Year2Rate"].Caption = (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - 2) + " (%)";
      dtSummaryMonthTL.Columns["Year1Rate"].Caption = (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - 1) + " (%)";
      dtSummaryMonthTL.Columns["Year0Rate"].Caption = Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) + " (%)";

      dtSummaryMonthEURO.Columns["Year2Amount"].Caption = (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - 2) + " EURO";
      dtSummaryMonthEURO.Columns["Year1Amount"].Caption = (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - 1) + " EURO";
      dtSummaryMonthEURO.Columns["Year0Amount"].Caption = Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) + " EURO";

      dtSummaryMonthEURO.Columns["Year2Rate"].Caption = (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - 2) + " (%)";
      dtSummaryMonthEURO.Columns["Year1Rate"].Caption = (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - 1) + " (%)";
      dtSummaryMonthEURO.Columns["Year0Rate"].Caption = Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) + " (%)";

      // Unbinding and clearing the columns before rebinding makes the grid regenerate its columns
      // from the table's current schema and captions, instead of keeping columns from an earlier
      // binding.
      gcGALDATRA_PurchaseAnalysisStockSummaryTLGeneral.DataSource = null;
      gvGALDATRA_PurchaseAnalysisStockSummaryTLGeneral.Columns.Clear();
      gcGALDATRA_PurchaseAnalysisStockSummaryTLGeneral.DataSource = dtSummaryMonthTL;
      uf.PrepareGrid(Login.CurrentUser, gcGALDATRA_PurchaseAnalysisStockSummaryTLGeneral);

      // The footer must be visible for the summary items added below to show.
      gvGALDATRA_PurchaseAnalysisStockSummaryTLGeneral.OptionsView.ShowFooter = true;
      gvGALDATRA_PurchaseAnalysisStockSummaryTLGeneral.OptionsView.ShowIndicator = false;
      // Removing the handler before adding it leaves exactly one subscription however often init
      // runs, so custom summaries are not calculated twice.
      gvGALDATRA_PurchaseAnalysisStockSummaryTLGeneral.CustomSummaryCalculate -= new CustomSummaryEventHandler(gvGALDATRA_PurchaseAnalysisStockSummaryItem_CustomSummaryCalculate);
      gvGALDATRA_PurchaseAnalysisStockSummaryTLGeneral.CustomSummaryCalculate += new CustomSummaryEventHandler(gvGALDATRA_PurchaseAnalysisStockSummaryItem_CustomSummaryCalculate);

      // Formats and summaries are set only when the grid has rows; an empty table leaves plain
      // columns with no footer items. The two Toplam columns are looked up by field name, so the
      // table must contain both whenever rows exist.
      if (gvGALDATRA_PurchaseAnalysisStockSummaryTLGeneral.DataRowCount > 0)
      {
        gvGALDATRA_PurchaseAnalysisStockSummaryTLGeneral.Columns["Toplam (TL)"].Visible = false;
        gvGALDATRA_PurchaseAnalysisStockSummaryTLGeneral.Columns["Toplam (%)"].Visible = false;
        for (int i = 0; i <= gvGALDATRA_PurchaseAnalysisStockSummaryTLGeneral.Columns.Count - 1; i++)
        {
          // Columns are sorted by type name: double columns are either rates or amounts, and every
          // other column goes to the else branch.
          if (gvGALDATRA_PurchaseAnalysisStockSummaryTLGeneral.Columns[i].ColumnType.ToString() == "System.Double")
          {
            // Rate columns show one decimal. Their two custom items have an empty format, so
            // whatever their footer shows comes only from the custom summary handler.
            if (gvGALDATRA_PurchaseAnalysisStockSummaryTLGeneral.Columns[i].FieldName.Contains("Rate"))
            {
              uf.NumericColumn(gvGALDATRA_PurchaseAnalysisStockSummaryTLGeneral, gvGALDATRA_PurchaseAnalysisStockSummaryTLGeneral.Columns[i].FieldName, "{0:n1}");
              gvGALDATRA_PurchaseAnalysisStockSummaryTLGeneral.Columns[i].Summary.Add(SummaryItemType.Custom, gvGALDATRA_PurchaseAnalysisStockSummaryTLGeneral.Columns[i].FieldName, "");
              gvGALDATRA_PurchaseAnalysisStockSummaryTLGeneral.Columns[i].Summary.Add(SummaryItemType.Custom, gvGALDATRA_PurchaseAnalysisStockSummaryTLGeneral.Columns[i].FieldName, "");
            }
            else
            {
              // Amount columns show whole numbers and get a Sum item through
              // uf.NumericColumnSummary plus a custom item, both formatted with no decimals.
              uf.NumericColumn(gvGALDATRA_PurchaseAnalysisStockSummaryTLGeneral, gvGALDATRA_PurchaseAnalysisStockSummaryTLGeneral.Columns[i].FieldName, "{0:n0}");
              uf.NumericColumnSummary(gvGALDATRA_PurchaseAnalysisStockSummaryTLGeneral, gvGALDATRA_PurchaseAnalysisStockSummaryTLGeneral.Columns[i].FieldName, "{0:n0}", SummaryItemType.Sum);
              gvGALDATRA_PurchaseAnalysisStockSummaryTLGeneral.Columns[i].Summary.Add(SummaryItemType.Custom, gvGALDATRA_PurchaseAnalysisStockSummaryTLGeneral.Columns[i].FieldName, "{0:n0}");
            }
          }
          else
          {
            // Non-double columns also get two custom items, filled only by the custom summary
            // handler.
            gvGALDATRA_PurchaseAnalysisStockSummaryTLGeneral.Columns[i].Summary.Add(SummaryItemType.Custom, gvGALDATRA_PurchaseAnalysisStockSummaryTLGeneral.Columns[i].FieldName, "");
            gvGALDATRA_PurchaseAnalysisStockSummaryTLGeneral.Columns[i].Summary.Add(SummaryItemType.Custom, gvGALDATRA_PurchaseAnalysisStockSummaryTLGeneral.Columns[i].FieldName, "");
          }
        }
      }

      // Same binding and column setup for the EURO grid, where the hidden total column is "Toplam
      // (EURO)" instead of "Toplam (TL)".
      gcGALDATRA_PurchaseAnalysisStockSummaryEUROGeneral.DataSource = null;
      gvGALDATRA_PurchaseAnalysisStockSummaryEUROGeneral.Columns.Clear();
      gcGALDATRA_PurchaseAnalysisStockSummaryEUROGeneral.DataSource = dtSummaryMonthEURO;
      uf.PrepareGrid(Login.CurrentUser, gcGALDATRA_PurchaseAnalysisStockSummaryEUROGeneral);


      gvGALDATRA_PurchaseAnalysisStockSummaryEUROGeneral.OptionsView.ShowFooter = true;
      gvGALDATRA_PurchaseAnalysisStockSummaryEUROGeneral.OptionsView.ShowIndicator = false;
      gvGALDATRA_PurchaseAnalysisStockSummaryEUROGeneral.CustomSummaryCalculate -= new CustomSummaryEventHandler(gvGALDATRA_PurchaseAnalysisStockSummaryItem_CustomSummaryCalculate);
      gvGALDATRA_PurchaseAnalysisStockSummaryEUROGeneral.CustomSummaryCalculate += new CustomSummaryEventHandler(gvGALDATRA_PurchaseAnalysisStockSummaryItem_CustomSummaryCalculate);

      if (gvGALDATRA_PurchaseAnalysisStockSummaryEUROGeneral.DataRowCount > 0)
      {
        gvGALDATRA_PurchaseAnalysisStockSummaryEUROGeneral.Columns["Toplam (EURO)"].Visible = false;
        gvGALDATRA_PurchaseAnalysisStockSummaryEUROGeneral.Columns["Toplam (%)"].Visible = false;
        for (int i = 0; i <= gvGALDATRA_PurchaseAnalysisStockSummaryEUROGeneral.Columns.Count - 1; i++)
        {
          if (gvGALDATRA_PurchaseAnalysisStockSummaryEUROGeneral.Columns[i].ColumnType.ToString() == "System.Double")
          {
            if (gvGALDATRA_PurchaseAnalysisStockSummaryEUROGeneral.Columns[i].FieldName.Contains("Rate"))
            {
              uf.NumericColumn(gvGALDATRA_PurchaseAnalysisStockSummaryEUROGeneral, gvGALDATRA_PurchaseAnalysisStockSummaryEUROGeneral.Columns[i].FieldName, "{0:n1}");
              gvGALDATRA_PurchaseAnalysisStockSummaryEUROGeneral.Columns[i].Summary.Add(SummaryItemType.Custom, gvGALDATRA_PurchaseAnalysisStockSummaryEUROGeneral.Columns[i].FieldName, "");
              gvGALDATRA_PurchaseAnalysisStockSummaryEUROGeneral.Columns[i].Summary.Add(SummaryItemType.Custom, gvGALDATRA_PurchaseAnalysisStockSummaryEUROGeneral.Columns[i].FieldName, "");
            }
            else
            {
              uf.NumericColumn(gvGALDATRA_PurchaseAnalysisStockSummaryEUROGeneral, gvGALDATRA_PurchaseAnalysisStockSummaryEUROGeneral.Columns[i].FieldName, "{0:n0}");
              uf.NumericColumnSummary(gvGALDATRA_PurchaseAnalysisStockSummaryEUROGeneral, gvGALDATRA_PurchaseAnalysisStockSummaryEUROGeneral.Columns[i].FieldName, "{0:n0}", SummaryItemType.Sum);
              gvGALDATRA_PurchaseAnalysisStockSummaryEUROGeneral.Columns[i].Summary.Add(SummaryItemType.Custom, gvGALDATRA_PurchaseAnalysisStockSummaryEUROGeneral.Columns[i].FieldName, "{0:n0}");
            }
          }
          else
          {
            gvGALDATRA_PurchaseAnalysisStockSummaryEUROGeneral.Columns[i].Summary.Add(SummaryItemType.Custom, gvGALDATRA_PurchaseAnalysisStockSummaryEUROGeneral.Columns[i].FieldName, "");
            gvGALDATRA_PurchaseAnalysisStockSummaryEUROGeneral.Columns[i].Summary.Add(SummaryItemType.Custom, gvGALDATRA_PurchaseAnalysisStockSummaryEUROGeneral.Columns[i].FieldName, "");
          }
        }
      }


    }
    /// <summary>
    /// Repaints every footer cell it handles as bold black text on a yellow background.
    /// </summary>
    private void gvGALDATRA_PurchaseAnalysisStockSummary_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
    {
      e.Appearance.ForeColor = Color.Black;
      e.Appearance.Font = new Font("Tahoma", 9, FontStyle.Bold);
      // DefaultDraw paints the standard cell first, and the yellow fill then covers it, so only
      // the text drawn afterwards stays visible, in the font and color set above. Setting Handled
      // stops the grid from painting the cell again over this.
      e.DefaultDraw();
      Rectangle r = e.Bounds;

      e.Graphics.FillRectangle(new SolidBrush(Color.Yellow), r);
      e.Appearance.DrawString(e.Cache, e.Info.DisplayText, r);

      e.Handled = true;
    }
    /// <summary>
    /// Colors cells by column so each year's quantity, amount and rate columns read as one block.
    /// </summary>
    private void gvGALDATRA_PurchaseAnalysisStockSummary_RowCellStyle(object sender, RowCellStyleEventArgs e)
    {
      // Only data rows are tinted, since group rows and other special rows have negative handles
      // and keep the default look.
      if (e.RowHandle > -1)
      {
        // Year2 fields get red shades, Year1 blue and Year0 green-teal, roughly lightening from
        // Quantity through TL to EURO. The three if/else chains test different names, so at most
        // one color applies to a cell, and any other column keeps its back color.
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
  }
}
