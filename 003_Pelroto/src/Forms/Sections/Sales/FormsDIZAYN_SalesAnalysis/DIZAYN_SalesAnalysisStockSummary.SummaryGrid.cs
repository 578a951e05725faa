/*
 * Builds the stock summary grid of the sales analysis form and handles several grid and button
 * events. FillSummary merges the rows of dtSummaryCurrentStock by stock code, stock name and
 * product tree number, adding up three yearly periods and the totals. It then works out each row's
 * share of every TL and EURO total and rebinds the summary grid while an overlay covers the form.
 * Two footer handlers work as a pair: the custom summary turns the second total item of each
 * YearNAmount column into a 30-scaled figure, and the footer draw labels the two summary rows.
 * Other handlers switch between amount and quantity grids, shade share columns and open a chart of
 * the EURO general grid.
 */
using DevExpress.Data;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using DevExpress.XtraSplashScreen;
using Pelroto.Classes;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using XtraChart = DevExpress.XtraCharts;
using static Pelroto.Classes.DBTasks;

namespace Pelroto.Forms.Sections.Sales.FormsDIZAYN_SalesAnalysis
{
    public partial class DIZAYN_SalesAnalysisStockSummary : CustomXtraForm
    {
        /// <summary>
        /// Rebuilds the summary grid from dtSummaryCurrentStock and then refocuses the stock code
        /// that had focus before. dtSummaryCurrentStock must already hold every Year, Toplam and
        /// customer column that the method reads or removes.
        /// </summary>
        private void FillSummary()
        {
            string Stokcode = "";
            // FocusedRowHandle is negative when no data row has focus, for example on an empty
            // grid. Stokcode then stays empty and focus is not restored at the end.
            if (gvDIZAYN_SalesAnalysisStockSummary.FocusedRowHandle > -1)
            {
                Stokcode = gvDIZAYN_SalesAnalysisStockSummary.GetRowCellValue(gvDIZAYN_SalesAnalysisStockSummary.FocusedRowHandle, "Stok Kodu").ToString();
            }

            // The overlay is shown before the try block, so the finally block always has a form to
            // close.
            var form = SplashScreenManager.ShowOverlayForm(this, options:
  new OverlayWindowOptions()
  {
      BackColor = System.Drawing.Color.Black
  });
            try
            {

            // Clone copies only the schema, so mergedRows starts with no rows but with every
            // source column, including the customer columns removed further down.
            var mergedRows = dtSummaryCurrentStock.Clone();
            // Produces one output row for each distinct stock code, stock name and product tree
            // number. Rows that differ only in customer fields collapse into one: two rows with
            // Year0Quantity 5 and 7 give a single row with 12.
            dtSummaryCurrentStock.AsEnumerable()
    .GroupBy(r => new {
        Col1 = r["Stok Kodu"],
        Col2 = r["Stok Adı"],
        Col3 = r["Ürün Ağacı No"]
    })
    .Select(g => {
        // NewRow does not add the row to dtSummaryCurrentStock. CopyToDataTable loads the values
        // of the built rows into mergedRows instead.
        var row = dtSummaryCurrentStock.NewRow();

        // Group key values
        row["Stok Kodu"] = g.Key.Col1;
        row["Stok Adı"] = g.Key.Col2;
        row["Ürün Ağacı No"] = g.Key.Col3;



        // Sum over double? skips nulls and returns 0 when every value in the group is null, so
        // these columns are never null at this point. Zero amounts are turned back into DBNull
        // further down, but zero quantities are not.
        row[$"Year2Quantity"] = g.Sum(r => r.Field<double?>($"Year2Quantity"));
        row[$"Year2TLAmount"] = g.Sum(r => r.Field<double?>($"Year2TLAmount"));
        row[$"Year2EUROAmount"] = g.Sum(r => r.Field<double?>($"Year2EUROAmount"));

        row[$"Year1Quantity"] = g.Sum(r => r.Field<double?>($"Year1Quantity"));
        row[$"Year1TLAmount"] = g.Sum(r => r.Field<double?>($"Year1TLAmount"));
        row[$"Year1EUROAmount"] = g.Sum(r => r.Field<double?>($"Year1EUROAmount"));

        row[$"Year0Quantity"] = g.Sum(r => r.Field<double?>($"Year0Quantity"));
        row[$"Year0TLAmount"] = g.Sum(r => r.Field<double?>($"Year0TLAmount"));
        row[$"Year0EUROAmount"] = g.Sum(r => r.Field<double?>($"Year0EUROAmount"));

        row[$"Toplam Miktar"] = g.Sum(r => r.Field<double?>($"Toplam Miktar"));
        row[$"Toplam TL Tutar"] = g.Sum(r => r.Field<double?>($"Toplam TL Tutar"));
        row[$"Toplam EURO Tutar"] = g.Sum(r => r.Field<double?>($"Toplam EURO Tutar"));


        return row;
    })
    .CopyToDataTable(mergedRows, LoadOption.OverwriteChanges);


            // These column totals are the denominators of the share columns. They are taken before
            // zero amounts become DBNull, which would not change them anyway.
            double? Total2TLAmount = mergedRows.AsEnumerable().Sum(row => row.Field<double?>($"Year2TLAmount"));
            double? Total1TLAmount = mergedRows.AsEnumerable().Sum(row => row.Field<double?>($"Year1TLAmount"));
            double? Total0TLAmount = mergedRows.AsEnumerable().Sum(row => row.Field<double?>($"Year0TLAmount"));

            double? Total2EUROAmount = mergedRows.AsEnumerable().Sum(row => row.Field<double?>($"Year2EUROAmount"));
            double? Total1EUROAmount = mergedRows.AsEnumerable().Sum(row => row.Field<double?>($"Year1EUROAmount"));
            double? Total0EUROAmount = mergedRows.AsEnumerable().Sum(row => row.Field<double?>($"Year0EUROAmount"));

            double? TotalTAmount = mergedRows.AsEnumerable().Sum(row => row.Field<double?>("Toplam TL Tutar"));
            double? TotalEAmount = mergedRows.AsEnumerable().Sum(row => row.Field<double?>("Toplam EURO Tutar"));

            foreach (DataRow row in mergedRows.Rows)
            {
                // A zero amount becomes DBNull, so the grid shows an empty cell and the share test
                // below skips that row. Quantity columns are left alone, so a zero quantity still
                // shows 0.
                if (row["Year2TLAmount"] != DBNull.Value) { if (Convert.ToDouble(row["Year2TLAmount"]) == 0) row["Year2TLAmount"] = DBNull.Value; }
                if (row["Year1TLAmount"] != DBNull.Value) { if (Convert.ToDouble(row["Year1TLAmount"]) == 0) row["Year1TLAmount"] = DBNull.Value; }
                if (row["Year0TLAmount"] != DBNull.Value) { if (Convert.ToDouble(row["Year0TLAmount"]) == 0) row["Year0TLAmount"] = DBNull.Value; }
                if (row["Toplam TL Tutar"] != DBNull.Value) { if (Convert.ToDouble(row["Toplam TL Tutar"]) == 0) row["Toplam TL Tutar"] = DBNull.Value; }

                if (row["Year2EUROAmount"] != DBNull.Value) { if (Convert.ToDouble(row["Year2EUROAmount"]) == 0) row["Year2EUROAmount"] = DBNull.Value; }
                if (row["Year1EUROAmount"] != DBNull.Value) { if (Convert.ToDouble(row["Year1EUROAmount"]) == 0) row["Year1EUROAmount"] = DBNull.Value; }
                if (row["Year0EUROAmount"] != DBNull.Value) { if (Convert.ToDouble(row["Year0EUROAmount"]) == 0) row["Year0EUROAmount"] = DBNull.Value; }
                if (row["Toplam EURO Tutar"] != DBNull.Value) { if (Convert.ToDouble(row["Toplam EURO Tutar"]) == 0) row["Toplam EURO Tutar"] = DBNull.Value; }
                

                // Share of the period total in percent: 250 out of a 1000 total gives 25. A null,
                // zero or negative total fails the double? comparison, so the rate cell stays
                // unset and no division by zero happens.
                if (Total2TLAmount > 0 && row["Year2TLAmount"] != DBNull.Value)
                    row["Year2TLRate"] = Convert.ToDouble(row["Year2TLAmount"]) / Total2TLAmount * 100;
                if (Total1TLAmount > 0 && row["Year1TLAmount"] != DBNull.Value)
                    row["Year1TLRate"] = Convert.ToDouble(row["Year1TLAmount"]) / Total1TLAmount * 100;
                if (Total0TLAmount > 0 && row["Year0TLAmount"] != DBNull.Value)
                    row["Year0TLRate"] = Convert.ToDouble(row["Year0TLAmount"]) / Total0TLAmount * 100;
                if (TotalTAmount > 0 && row["Toplam TL Tutar"] != DBNull.Value)
                    row["Toplam TL (%)"] = Convert.ToDouble(row["Toplam TL Tutar"]) / TotalTAmount * 100;

                if (Total2EUROAmount > 0 && row["Year2EUROAmount"] != DBNull.Value)
                    row["Year2EURORate"] = Convert.ToDouble(row["Year2EUROAmount"]) / Total2EUROAmount * 100;
                if (Total1EUROAmount > 0 && row["Year1EUROAmount"] != DBNull.Value)
                    row["Year1EURORate"] = Convert.ToDouble(row["Year1EUROAmount"]) / Total1EUROAmount * 100;
                if (Total0EUROAmount > 0 && row["Year0EUROAmount"] != DBNull.Value)
                    row["Year0EURORate"] = Convert.ToDouble(row["Year0EUROAmount"]) / Total0EUROAmount * 100;
                if (TotalEAmount > 0 && row["Toplam EURO Tutar"] != DBNull.Value)
                    row["Toplam EURO (%)"] = Convert.ToDouble(row["Toplam EURO Tutar"]) / TotalEAmount * 100;

            }

            #region yıl, TL Tutar, TL % formatlama
            //Yıl,Miktar,Tutar,Oran formatlarının hepsi aynı olacak. Eğer farklı olursa manuel müdahale eklememiz gerekmektedir.
            mergedRows.Columns[$"Year2Quantity"].Caption = $"{Convert.ToInt32(ERPConnectionInformations.Period) - 2} Miktar";
            // Each year caption is derived from ERPConnectionInformations.Period: Year2 is Period
            // minus 2, Year1 is Period minus 1, and Year0 is the period itself.
            mergedRows.Columns[$"Year2TLAmount"].Caption = $"{Convert.ToInt32(ERPConnectionInformations.Period) - 2} TL Tutar";
            mergedRows.Columns[$"Year2TLRate"].Caption = $"{Convert.ToInt32(ERPConnectionInformations.Period) - 2} TL (%)";
            mergedRows.Columns[$"Year2EUROAmount"].Caption = $"{Convert.ToInt32(ERPConnectionInformations.Period) - 2} EURO Tutar";
            mergedRows.Columns[$"Year2EURORate"].Caption = $"{Convert.ToInt32(ERPConnectionInformations.Period) - 2} EURO (%)";

            mergedRows.Columns[$"Year1Quantity"].Caption = $"{Convert.ToInt32(ERPConnectionInformations.Period) - 1} Miktar";
            mergedRows.Columns[$"Year1TLAmount"].Caption = $"{Convert.ToInt32(ERPConnectionInformations.Period) - 1} TL Tutar";
            mergedRows.Columns[$"Year1TLRate"].Caption = $"{Convert.ToInt32(ERPConnectionInformations.Period) - 1} TL (%)";
            mergedRows.Columns[$"Year1EUROAmount"].Caption = $"{Convert.ToInt32(ERPConnectionInformations.Period) - 1} EURO Tutar";
            mergedRows.Columns[$"Year1EURORate"].Caption = $"{Convert.ToInt32(ERPConnectionInformations.Period) - 1} EURO (%)";

            mergedRows.Columns[$"Year0Quantity"].Caption = $"{Convert.ToInt32(ERPConnectionInformations.Period) - 0} Miktar";
            mergedRows.Columns[$"Year0TLAmount"].Caption = $"{Convert.ToInt32(ERPConnectionInformations.Period) - 0} TL Tutar";
            mergedRows.Columns[$"Year0TLRate"].Caption = $"{Convert.ToInt32(ERPConnectionInformations.Period) - 0} TL (%)";
            mergedRows.Columns[$"Year0EUROAmount"].Caption = $"{Convert.ToInt32(ERPConnectionInformations.Period) - 0} EURO Tutar";
            mergedRows.Columns[$"Year0EURORate"].Caption = $"{Convert.ToInt32(ERPConnectionInformations.Period) - 0} EURO (%)";
            #endregion


            // The customer columns are dropped before binding. DataColumnCollection.Remove throws
            // when a name is missing, so the source table must contain all four.
            mergedRows.Columns.Remove("Ürün");
            mergedRows.Columns.Remove("Müşteri Cari Hesap Kodu");
            mergedRows.Columns.Remove("Müşteri Cari Hesap Adı");
            mergedRows.Columns.Remove("Müşteri Stok Kodu");
            // Clearing the data source, the columns and the group summaries first makes the grid
            // build its columns afresh from mergedRows instead of keeping those of the previous
            // binding.
            gcDIZAYN_SalesAnalysisStockSummary.DataSource = null;
            gvDIZAYN_SalesAnalysisStockSummary.Columns.Clear();
            gvDIZAYN_SalesAnalysisStockSummary.GroupSummary.Clear();
            gcDIZAYN_SalesAnalysisStockSummary.DataSource = mergedRows;
            uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_SalesAnalysisStockSummary);
            // The footer carries the Sum summaries added below for the amount and quantity
            // columns.
            gvDIZAYN_SalesAnalysisStockSummary.OptionsView.ShowFooter = true;

            // Formatting and hiding the product tree number column happen only when the grid has
            // data rows.
            if (gvDIZAYN_SalesAnalysisStockSummary.DataRowCount > 0)
            {
                gvDIZAYN_SalesAnalysisStockSummary.Columns["Ürün Ağacı No"].Visible = false;
                for (int i = 0; i < gvDIZAYN_SalesAnalysisStockSummary.Columns.Count; i++)
                {
                    // The type is compared by its full name, so only double columns are formatted;
                    // the text key columns are skipped.
                    if (gvDIZAYN_SalesAnalysisStockSummary.Columns[i].ColumnType.ToString() == "System.Double")
                    {
                        // Share columns (names containing Rate or %) get one decimal place and no
                        // footer summary. All other double columns get whole numbers and a footer
                        // Sum.
                        if (gvDIZAYN_SalesAnalysisStockSummary.Columns[i].FieldName.Contains("Rate") || gvDIZAYN_SalesAnalysisStockSummary.Columns[i].FieldName.Contains("%"))
                        {
                            uf.NumericColumn(gvDIZAYN_SalesAnalysisStockSummary, gvDIZAYN_SalesAnalysisStockSummary.Columns[i].FieldName, "{0:n1}");
                        }
                        else
                        {
                            uf.NumericColumn(gvDIZAYN_SalesAnalysisStockSummary, gvDIZAYN_SalesAnalysisStockSummary.Columns[i].FieldName, "{0:n0}");
                            uf.NumericColumnSummary(gvDIZAYN_SalesAnalysisStockSummary, gvDIZAYN_SalesAnalysisStockSummary.Columns[i].FieldName, "{0:n0}", SummaryItemType.Sum);
                        }
                    }
                }
            }
            }
            finally
            {
                // The overlay is closed here, also when an exception occurs earlier in the method.
                SplashScreenManager.CloseOverlayForm(form);
            }

            // Runs after the overlay has closed. If the remembered stock code is not among the
            // merged rows, LocateByValue finds no data row and nothing usable gets focus.
            if (!string.IsNullOrWhiteSpace(Stokcode))
            {
                gvDIZAYN_SalesAnalysisStockSummary.FocusedRowHandle = gvDIZAYN_SalesAnalysisStockSummary.LocateByValue("Stok Kodu", Stokcode);
                gvDIZAYN_SalesAnalysisStockSummary.MakeRowVisible(gvDIZAYN_SalesAnalysisStockSummary.FocusedRowHandle);
            }
        }
        
        /// <summary>
        /// For the summary item with Index 1, turns the footer total of each YearNAmount column
        /// into a 30-scaled value. Values are summed into the sumitem field during Start and
        /// Calculate, then divided by the matching DatediffPeriod in Finalize.
        /// </summary>
        private void gvDIZAYN_SalesAnalysisStockSummaryItem_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            GridView view = sender as GridView;

            // Only total (footer) summaries of the three amount fields are handled here; group
            // summaries and other fields are ignored.
            if (e.IsTotalSummary &&
                (new[] { "Year0Amount", "Year1Amount", "Year2Amount" }).Contains((e.Item as GridSummaryItem).FieldName))
            {
                GridSummaryItem item = e.Item as GridSummaryItem;
                // The item with Index 0 is not touched. The footer draw handler labels Index 0 as
                // Toplam and any other index as Ay Ort.
                if (item.Index == 1)
                {
                    switch (e.SummaryProcess)
                    {
                        case CustomSummaryProcess.Start:
                            {
                                // sumitem is a form field used for all three fields, so it is
                                // reset at the start of each summary pass.
                                sumitem = 0;
                                break;
                            }
                        case CustomSummaryProcess.Calculate:
                            {
                                // Null and DBNull cells add nothing to the running sum.
                                if (e.FieldValue != null && e.FieldValue != DBNull.Value)
                                    sumitem = Convert.ToDouble(e.FieldValue) + sumitem;
                                else
                                    sumitem = 0 + sumitem;
                                break;
                            }
                        case CustomSummaryProcess.Finalize:
                            {
                                // Example: a sum of 6000 with DatediffPeriod2 of 180 gives 6000 /
                                // 180 * 30 = 1000. When the matching period is zero or negative,
                                // TotalValue is left unset and no division happens.
                                if (item.FieldName == "Year2Amount" && DatediffPeriod2 > 0)
                                    e.TotalValue = sumitem/DatediffPeriod2* 30;
                                else if (item.FieldName == "Year1Amount" && DatediffPeriod1 > 0)
                                    e.TotalValue = sumitem / DatediffPeriod1 * 30;
                                else if (item.FieldName == "Year0Amount" && DatediffPeriod0 > 0)
                                    e.TotalValue = sumitem / DatediffPeriod0 * 30;
                                break;
                            }
                    }
                }
            }
        }

        /// <summary>
        /// Switches the item tabs between amounts (TL and EURO) and quantities; the caption names
        /// the view the next click shows.
        /// </summary>
        private void btnQuantityAmount_Click(object sender, EventArgs e)
        {
            // Any value other than Amount or Quantity makes the click do nothing, so
            // QuantityAmount must start as one of the two.
            if (QuantityAmount != "Amount" && QuantityAmount != "Quantity")
                return;
            // quantity is true when the view is switching from amounts to quantities.
            bool quantity = QuantityAmount == "Amount";
            QuantityAmount = quantity ? "Quantity" : "Amount";
            btnQuantityAmount.Appearance.BackColor = quantity ? System.Drawing.Color.DarkGreen : System.Drawing.Color.Sienna;
            btnQuantityAmount.Text = quantity ? "Tutar" : "Miktar";

            // Chained assignment: each grid, its two buttons and its title share one visibility.
            // The TL and EURO groups are always the opposite of the quantity group.
            gcDIZAYN_SalesAnalysisStockSummaryTLItem.Visible = btnTLItem.Visible = btnTLItemYear.Visible = lblTitleTLItem.Visible = !quantity;
            gcDIZAYN_SalesAnalysisStockSummaryEUROItem.Visible = btnEUROItem.Visible = btnEUROItemYear.Visible = lblTitleEUROItem.Visible = !quantity;
            gcDIZAYN_SalesAnalysisStockSummaryQuantityItem.Visible = btnQuantityItem.Visible = btnQuantityItemYear.Visible = lblTitleQuantityItem.Visible = quantity;
        }

        /// <summary>
        /// The "Ay" column's footer labels the summary rows: the total, then the monthly average.
        /// </summary>
        private void gvDIZAYN_SalesAnalysisStockSummaryItem_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            // Only the Ay column's footer cells are drawn here. Setting Handled stops the grid
            // from drawing its own content in those cells.
            if (e.Column.FieldName == "Ay")
            {
                GridSummaryItem item = e.Info.SummaryItem;
                e.Appearance.ForeColor = System.Drawing.Color.Maroon;
                e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                // Any index other than 0 gets the Ay Ort. label, which matches the Index 1 item
                // computed in CustomSummaryCalculate.
                e.Appearance.DrawString(e.Cache, item.Index == 0 ? "Toplam" : "Ay Ort.", e.Bounds);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Share columns of data rows get a light grey background.
        /// </summary>
        private void gv_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Negative row handles are not data rows, so those rows keep their colour. The Rate
            // and % test matches the share columns that FillSummary formats with one decimal
            // place.
            if (e.RowHandle > -1 && (e.Column.FieldName.Contains("Rate") || e.Column.FieldName.Contains("%")))
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 240, 240, 240);
        }

        /// <summary>
        /// Charts the EURO general grid. Its three YearNAmount columns are renamed to their year
        /// numbers, empty double cells become 0, and the chart opens as a modal dialog.
        /// </summary>
        private void btnEUROGeneral_Click(object sender, EventArgs e)
        {
            #region GRAFİKLERDE Yer alan sütunlar içeriği
            string GrpText = "Ay";
            // Uses the same year arithmetic as the captions in FillSummary, oldest year first.
            // These strings must equal the column names set below.
            string[] Columns = { (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString(), (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString(), (Convert.ToInt32(ERPConnectionInformations.Period) - 0).ToString() };
            string[] Title = { "Genel Ciro (EURO) - (Ay)" };
            string[] BlockId = { };
            #endregion

            #region GRAFİĞE VERİ AKTARILAN KOD İÇERİĞİ
            DataTable dtreport = (DataTable)uf.GetDataTable(gvDIZAYN_SalesAnalysisStockSummaryEUROGeneral);
            // Renaming throws if the table lacks any of the three YearNAmount columns.
            dtreport.Columns["Year2Amount"].ColumnName = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString();
            dtreport.Columns["Year1Amount"].ColumnName = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString();
            dtreport.Columns["Year0Amount"].ColumnName = (Convert.ToInt32(ERPConnectionInformations.Period) - 0).ToString();

            foreach (DataRow dr in dtreport.Rows)
            {
                foreach (DataColumn column in dtreport.Columns)
                {
                    if (column.DataType == typeof(double)) // Sadece double kolonlar için
                    {
                        // Nulls become 0 in every double column of every row, so each chart point
                        // gets a number; non-double columns keep their nulls.
                        if (dr[column.ColumnName] == DBNull.Value) dr[column.ColumnName] = 0;
                    }
                }
            }
            // ShowDialog blocks until the chart form is closed.
            ChartForm frm = new ChartForm(dtreport, Title, GrpText, Columns, BlockId, 120, new List<KeyValuePair<string, double>> { }, false, "{V:#,#.##}");
            frm.ShowDialog();
            #endregion
        }
    }
}
