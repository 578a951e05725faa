/*
 * Builds a per-customer sales summary and two monthly TL and EURO grids for the form, and sets the
 * form up when it loads. FillSummary groups dtSummaryCurrentStock rows by customer code and name,
 * sums each year's quantity and amounts, and works out each customer's percentage of every yearly
 * total before rebinding the summary grid. The Load handler sizes and skins the form, then calls
 * init. init wires cell colouring and calls FillDetailed, then computes monthly shares in
 * dtSummaryMonthTL and dtSummaryMonthEURO and binds them with a total footer and a custom average
 * footer. The custom summary handler keeps its running sum in the shared field sumitem, and
 * divides it by the DatediffPeriod fields.
 */
#region Includes

using DevExpress.XtraReports.UI;
using Pelroto.Classes;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraGrid.Views.Grid;
using static Pelroto.Classes.DBTasks;
#endregion

namespace Pelroto.Forms.Sections.Sales.FormsGALDATRA_SalesAnalysis
{
    public partial class GALDATRA_SalesAnalysisCustomerSummary : Classes.CustomXtraForm
    {
        #region Functions

        private void FillSummary()
        {

            // The focused customer code is read before the grid is rebound, so the same customer
            // can be refocused once the new table is shown.
            string Current = "";
            if (gvGALDATRA_SalesAnalysisCustomerSummary.FocusedRowHandle > -1)
            {
                Current = gvGALDATRA_SalesAnalysisCustomerSummary.GetRowCellValue(gvGALDATRA_SalesAnalysisCustomerSummary.FocusedRowHandle, "Müşteri Cari Hesap Kodu")
                    .ToString();
            }
            // The dark overlay covers the form while the table is regrouped, and is closed only
            // after the grid is rebound and formatted.
            IOverlaySplashScreenHandle ScreenHandle = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions()
            {
                BackColor = Color.Black,
            }
            );
            // Each customer code and name pair becomes one row. Rows are made from
            // dtSummaryCurrentStock's schema but are not added to it, so the source table is
            // unchanged. Stock-level columns stay empty and are removed later.
            var dtCustomerStockGroup = dtSummaryCurrentStock.AsEnumerable()
              .GroupBy(r => new { Col1 = r["Müşteri Cari Hesap Kodu"], Col2 = r["Müşteri Cari Hesap Adı"] })
              .Select(g =>
              {
                  var row = dtSummaryCurrentStock.NewRow();

                  row["Müşteri Cari Hesap Kodu"] = g.Key.Col1;
                  row["Müşteri Cari Hesap Adı"] = g.Key.Col2;
                  // Sum over double? skips nulls, and gives 0 when every value in the group is
                  // null. For example, amounts 100, null and 50 give 150, while a group of only
                  // nulls gives 0, which the loop below then clears.
                  row["Year2Quantity"] = g.Sum(r => r.Field<double?>("Year2Quantity"));
                  row["Year2TLAmount"] = g.Sum(r => r.Field<double?>("Year2TLAmount"));
                  row["Year2EUROAmount"] = g.Sum(r => r.Field<double?>("Year2EUROAmount"));
                  row["Year1Quantity"] = g.Sum(r => r.Field<double?>("Year1Quantity"));
                  row["Year1TLAmount"] = g.Sum(r => r.Field<double?>("Year1TLAmount"));
                  row["Year1EUROAmount"] = g.Sum(r => r.Field<double?>("Year1EUROAmount"));
                  row["Year0Quantity"] = g.Sum(r => r.Field<double?>("Year0Quantity"));
                  row["Year0TLAmount"] = g.Sum(r => r.Field<double?>("Year0TLAmount"));
                  row["Year0EUROAmount"] = g.Sum(r => r.Field<double?>("Year0EUROAmount"));
                  row["Toplam Miktar"] = g.Sum(r => r.Field<double?>("Toplam Miktar"));
                  row["Toplam TL Tutar"] = g.Sum(r => r.Field<double?>("Toplam TL Tutar"));
                  row["Toplam EURO Tutar"] = g.Sum(r => r.Field<double?>("Toplam EURO Tutar"));
                  return row;
              }).ToArray();

            // CopyToDataTable throws InvalidOperationException when the sequence is empty, so an
            // empty dtSummaryCurrentStock uses an empty copy of its schema instead.
            DataTable dtGrouped = dtCustomerStockGroup.Length > 0 ? dtCustomerStockGroup.CopyToDataTable() : dtSummaryCurrentStock.Clone();


            // Grand totals are taken from the grouped rows before any zero is cleared. Clearing
            // zeros would not change these sums, because Sum skips nulls anyway.
            var Year2TLTotal = dtGrouped.AsEnumerable().Sum(row => row.Field<double?>("Year2TLAmount"));
            var Year1TLTotal = dtGrouped.AsEnumerable().Sum(row => row.Field<double?>("Year1TLAmount"));
            var Year0TLTotal = dtGrouped.AsEnumerable().Sum(row => row.Field<double?>("Year0TLAmount"));

            var Year2EUROTotal = dtGrouped.AsEnumerable().Sum(row => row.Field<double?>("Year2EUROAmount"));
            var Year1EUROTotal = dtGrouped.AsEnumerable().Sum(row => row.Field<double?>("Year1EUROAmount"));
            var Year0EUROTotal = dtGrouped.AsEnumerable().Sum(row => row.Field<double?>("Year0EUROAmount"));

            var GTLTotal = dtGrouped.AsEnumerable().Sum(row => row.Field<double?>("Toplam TL Tutar"));
            var GEUROTotal = dtGrouped.AsEnumerable().Sum(row => row.Field<double?>("Toplam EURO Tutar"));

            // Zero amounts are set to DBNull so that the grid shows a blank cell. Because this
            // happens before the rates are computed, a cleared amount gets no rate either.
            foreach (DataRow row in dtGrouped.Rows)
            {
                if (row["Year2TLAmount"] != DBNull.Value)
                    if (Convert.ToDouble(row["Year2TLAmount"]) == 0) row["Year2TLAmount"] = DBNull.Value;
                if (row["Year1TLAmount"] != DBNull.Value)
                    if (Convert.ToDouble(row["Year1TLAmount"]) == 0) row["Year1TLAmount"] = DBNull.Value;
                if (row["Year0TLAmount"] != DBNull.Value)
                    if (Convert.ToDouble(row["Year0TLAmount"]) == 0) row["Year0TLAmount"] = DBNull.Value;
                if (row["Toplam TL Tutar"] != DBNull.Value)
                    if (Convert.ToDouble(row["Toplam TL Tutar"]) == 0) row["Toplam TL Tutar"] = DBNull.Value;
                if (row["Year2EUROAmount"] != DBNull.Value)
                    if (Convert.ToDouble(row["Year2EUROAmount"]) == 0) row["Year2EUROAmount"] = DBNull.Value;
                if (row["Year1EUROAmount"] != DBNull.Value)
                    if (Convert.ToDouble(row["Year1EUROAmount"]) == 0) row["Year1EUROAmount"] = DBNull.Value;
                if (row["Year0EUROAmount"] != DBNull.Value)
                    if (Convert.ToDouble(row["Year0EUROAmount"]) == 0) row["Year0EUROAmount"] = DBNull.Value;
                if (row["Toplam EURO Tutar"] != DBNull.Value)
                    if (Convert.ToDouble(row["Toplam EURO Tutar"]) == 0) row["Toplam EURO Tutar"] = DBNull.Value;

                // A rate is the customer's share of the column total as a percentage. For example,
                // Year2TLAmount 250 against a Year2TLTotal of 1000 gives Year2TLRate 25. When a
                // total is 0, that whole rate column is left untouched, so nothing is divided by
                // zero.
                if(Year2TLTotal>0){
                if (row["Year2TLAmount"] != DBNull.Value) row["Year2TLRate"] = (Convert.ToDouble(row["Year2TLAmount"]) / Year2TLTotal) * 100; }
                if (Year1TLTotal > 0){

                if (row["Year1TLAmount"] != DBNull.Value) row["Year1TLRate"] = (Convert.ToDouble(row["Year1TLAmount"]) / Year1TLTotal) * 100; }
                 if (Year0TLTotal > 0){

                if (row["Year0TLAmount"] != DBNull.Value) row["Year0TLRate"] = (Convert.ToDouble(row["Year0TLAmount"]) / Year0TLTotal) * 100;}
                if (GTLTotal > 0)

                { if(row["Toplam TL Tutar"] != DBNull.Value) row["Toplam TL (%)"] = (Convert.ToDouble(row["Toplam TL Tutar"]) / GTLTotal) * 100; }

                 if (Year2EUROTotal > 0) {                if (row["Year2EUROAmount"] != DBNull.Value) row["Year2EURORate"] = (Convert.ToDouble(row["Year2EUROAmount"]) / Year2EUROTotal) * 100; } 
                 if (Year1EUROTotal > 0){

                if (row["Year1EUROAmount"] != DBNull.Value) row["Year1EURORate"] = (Convert.ToDouble(row["Year1EUROAmount"]) / Year1EUROTotal) * 100; } 
                  if (Year0EUROTotal > 0)  {                 if (row["Year0EUROAmount"] != DBNull.Value) row["Year0EURORate"] = (Convert.ToDouble(row["Year0EUROAmount"]) / Year0EUROTotal) * 100; }  
                 if (GEUROTotal > 0) {                if (row["Toplam EURO Tutar"] != DBNull.Value) row["Toplam EURO (%)"] = (Convert.ToDouble(row["Toplam EURO Tutar"]) / GEUROTotal) * 100; }


            }
            // Captions count back from the period number P: Year2 columns show P-2, Year1 columns
            // show P-1 and Year0 columns show P. This needs ERPConnectionInformations.Period to
            // parse as an integer, or Convert.ToInt32 throws.
            dtGrouped.Columns["Year2Quantity"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " Miktar";
            dtGrouped.Columns["Year2TLAmount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " TL Tutar";
            dtGrouped.Columns["Year2TLRate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " TL (%)";
            dtGrouped.Columns["Year2EUROAmount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " EURO Tutar";
            dtGrouped.Columns["Year2EURORate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " EURO (%)";


            dtGrouped.Columns["Year1Quantity"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period)- 1).ToString() + " Miktar";
            dtGrouped.Columns["Year1TLAmount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " TL Tutar";
            dtGrouped.Columns["Year1TLRate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " TL (%)";
            dtGrouped.Columns["Year1EUROAmount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " EURO Tutar";
            dtGrouped.Columns["Year1EURORate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " EURO (%)";
            

            dtGrouped.Columns["Year0Quantity"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " Miktar";
            dtGrouped.Columns["Year0TLAmount"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " TL Tutar";
            dtGrouped.Columns["Year0TLRate"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " TL (%)";
            dtGrouped.Columns["Year0EUROAmount"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " EURO Tutar";
            dtGrouped.Columns["Year0EURORate"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " EURO (%)";



            // These stock-level columns have no meaning once rows are grouped by customer.
            // Columns.Remove throws ArgumentException if any of these names is missing from the
            // schema.
            dtGrouped.Columns.Remove("Müşteri");
            dtGrouped.Columns.Remove("Stok Kodu");
            dtGrouped.Columns.Remove("Stok Adı");
            dtGrouped.Columns.Remove("Müşteri Stok Kodu");
            // Clearing the data source, the columns and the group summaries first lets the grid
            // build its columns again from dtGrouped, instead of keeping those of an earlier
            // binding.
            gcGALDATRA_SalesAnalysisCustomerSummary.DataSource = null;
            gvGALDATRA_SalesAnalysisCustomerSummary.Columns.Clear();
            gvGALDATRA_SalesAnalysisCustomerSummary.GroupSummary.Clear();
            gcGALDATRA_SalesAnalysisCustomerSummary.DataSource = dtGrouped;
            uf.PrepareGrid(Login.CurrentUser, gcGALDATRA_SalesAnalysisCustomerSummary);

            gvGALDATRA_SalesAnalysisCustomerSummary.OptionsView.ShowFooter = true;
            // Formatting runs only when the grid has rows. The "Ürün Ağacı No" column is taken to
            // exist in the bound table.
            if (gvGALDATRA_SalesAnalysisCustomerSummary.DataRowCount > 0)
            {
                gvGALDATRA_SalesAnalysisCustomerSummary.Columns["Ürün Ağacı No"].Visible = false;

                for (int i = 0; i < gvGALDATRA_SalesAnalysisCustomerSummary.Columns.Count; i++)
                {
                    // Double columns whose field name holds "Rate" or "%" show one decimal and get
                    // no footer sum, because adding up shares would be meaningless. All other
                    // double columns show whole numbers and get a Sum footer.
                    if (gvGALDATRA_SalesAnalysisCustomerSummary.Columns[i].ColumnType.ToString() == "System.Double")

                    {

                        if (gvGALDATRA_SalesAnalysisCustomerSummary.Columns[i].FieldName.Contains("Rate") || gvGALDATRA_SalesAnalysisCustomerSummary.Columns[i].FieldName.Contains("%"))
                        {
                            uf.NumericColumn(gvGALDATRA_SalesAnalysisCustomerSummary, gvGALDATRA_SalesAnalysisCustomerSummary.Columns[i].FieldName, "{0:n1}");
                        }
                        else
                        {
                            uf.NumericColumn(gvGALDATRA_SalesAnalysisCustomerSummary, gvGALDATRA_SalesAnalysisCustomerSummary.Columns[i].FieldName, "{0:n0}");
                            uf.NumericColumnSummary(gvGALDATRA_SalesAnalysisCustomerSummary, gvGALDATRA_SalesAnalysisCustomerSummary.Columns[i].FieldName, "{0:n0}", DevExpress.Data.SummaryItemType.Sum);

                        }

                    }
                }

            }
            SplashScreenManager.CloseOverlayForm(ScreenHandle);
            // LocateByValue returns a negative handle when the saved customer code is no longer in
            // the new table.
            if (!string.IsNullOrWhiteSpace(Current))
            {
                gvGALDATRA_SalesAnalysisCustomerSummary.FocusedRowHandle = gvGALDATRA_SalesAnalysisCustomerSummary.LocateByValue("Müşteri Cari Hesap Kodu", Current);

                gvGALDATRA_SalesAnalysisCustomerSummary.MakeRowVisible(gvGALDATRA_SalesAnalysisCustomerSummary.FocusedRowHandle);
            }


        }

        #endregion
        #region Events

        private void GALDATRA_SalesAnalysisCustomerSummary_Load(object sender, EventArgs e)
        {
            StartPosition = FormStartPosition.Manual;
            Location = Location;
            // The form takes 85% of the primary screen's working area in each direction. For
            // example, a working height of 1000 gives 1000 - 150 = 850.
            Height = Screen.PrimaryScreen.WorkingArea.Height - Convert.ToInt32(Screen.PrimaryScreen.WorkingArea.Height * 0.15);

            Width = Screen.PrimaryScreen.WorkingArea.Width - Convert.ToInt32(Screen.PrimaryScreen.WorkingArea.Width * 0.15);
            LookAndFeel.UseDefaultLookAndFeel = false;
            // The user's own skin is used when one is set; otherwise "DevExpress Style" is used.
            if (!string.IsNullOrWhiteSpace(Login.CurrentUser.LookAndFeelStyleSub))
                LookAndFeel.SetSkinStyle(Login.CurrentUser.LookAndFeelStyleSub);
            else
                LookAndFeel.SetSkinStyle("DevExpress Style");
            init();
            // AccessibleDescription carries a customer code to focus when the form opens, once init()
            // has filled the grid.
            if (!string.IsNullOrWhiteSpace(AccessibleDescription))
            {
                gvGALDATRA_SalesAnalysisCustomerSummary.FocusedRowHandle = gvGALDATRA_SalesAnalysisCustomerSummary.LocateByValue("Müşteri Cari Hesap Kodu", AccessibleDescription);

                gvGALDATRA_SalesAnalysisCustomerSummary.MakeRowVisible(gvGALDATRA_SalesAnalysisCustomerSummary.FocusedRowHandle);

            }
        }
        #endregion
        #region Grid Events
        /// <summary>
        /// Only the "Ay" column's footer is drawn by hand. Its first summary item (index 0) is
        /// labelled "Toplam" and the second "Ay Ort.", matching the two footer rows that init adds.
        /// Setting Handled stops the default text from being drawn over the label.
        /// </summary>
        private void gvGALDATRA_SalesAnalysisCustomerSummaryItem_CustomDrawFooterCell(object sender, DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgs e)
        {
                if (e.Column.FieldName == "Ay")
                {
                    DevExpress.XtraGrid.GridSummaryItem item = e.Info.SummaryItem;

                    e.Appearance.ForeColor = Color.Maroon;
                    e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    if (item.Index == 0)
                        e.Appearance.DrawString(e.Cache, ("Toplam"), e.Bounds);
                    else
                        e.Appearance.DrawString(e.Cache, ("Ay Ort."), e.Bounds);
                    e.Handled = true;
                }
        }

        /// <summary>
        /// Only total summaries on the YearNAmount fields with summary index 1 are handled, which
        /// is the second, custom item that init adds under the Sum. Every other custom item gets no
        /// value from here.
        /// </summary>
        private void gvGALDATRA_SalesAnalysisCustomerSummaryItem_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            GridView gv = sender as GridView;

            if (e.IsTotalSummary && new string[] { "Year0Amount", "Year1Amount", "Year2Amount"}.Contains((e.Item as DevExpress.XtraGrid.GridSummaryItem).FieldName))
            {
                DevExpress.XtraGrid.GridSummaryItem item = e.Item as DevExpress.XtraGrid.GridSummaryItem;
                if (item.Index == 1)
                {
                    switch (e.SummaryProcess)
                    {
                        case DevExpress.Data.CustomSummaryProcess.Start:
                            // sumitem is a form field shared by every column and both grids, so
                            // Start must reset it before each column's pass.
                            sumitem = 0;
                            break;
                        // Null and DBNull values add nothing to the sum; any other value is cast
                        // straight to double.
                        case DevExpress.Data.CustomSummaryProcess.Calculate:
                            if (e.FieldValue != null && e.FieldValue != DBNull.Value)
                                sumitem += (double)e.FieldValue;
                            else
                                sumitem += 0;
                            break;
                        // The sum is scaled to a 30-day month. For example, 9000 over a
                        // DatediffPeriod of 90 gives 9000 / 90 * 30 = 3000. When the matching
                        // period is 0 or less, TotalValue is not set, which avoids dividing by
                        // zero.
                        case DevExpress.Data.CustomSummaryProcess.Finalize:
                            if ((item.FieldName == "Year2Amount") && (DatediffPeriod2 > 0))
                                e.TotalValue = (sumitem / DatediffPeriod2) * 30;

                            if ((item.FieldName == "Year1Amount") && (DatediffPeriod1 > 0))
                                e.TotalValue = (sumitem / DatediffPeriod1) * 30;

                            if ((item.FieldName == "Year0Amount") && (DatediffPeriod0 > 0))
                                e.TotalValue = (sumitem / DatediffPeriod0) * 30;
                            break;
                    }
                }
            }

        }
        private void gv_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView gv = sender as GridView;
            // Group and other special rows have negative handles, so only data rows are shaded.
            if (e.RowHandle > -1)
            {
                // Share columns, found by "Rate" or "%" in the field name, get a light grey
                // background that sets them apart from the amounts.
                if (e.Column.FieldName.Contains("Rate") || e.Column.FieldName.Contains("%"))
                {
                    e.Appearance.BackColor = Color.FromArgb(255, 240, 240, 240);
                }
            }
        }
        /// <summary>
        /// SalesOrders and SalesTransactions pass the customer code and stock code straight on to
        /// the matching uf routines.
        /// </summary>
        void SalesOrders(object sender, EventArgs e, string Current, string Stock)
        {
            uf.GALDATRA_SalesOrders(sender, e, Current, Stock);
        }

        void SalesTransactions(object sender, EventArgs e, string Current, string Stock)
        {
            uf.GALDATRA_SalesTransactions(sender, e, Current, Stock);

        }

        /// <summary>
        /// Opens the customer's statement for the current period (the previous-year flag off).
        /// </summary>
        void CurrentExtract(object sender, EventArgs e, string Current)
        {
            uf.GALDATRA_CurrentExtract(sender, e, Current, false);
        }

        /// <summary>
        /// Wires the share colouring to the five views, fills the customer grid, then works out each
        /// month's share of its year and binds the two monthly grids, as the stock summary does.
        /// </summary>
        private void init()
        {
            // Each call to init adds the colouring handler to these five views once more.
            foreach (GridView view in new[] { gvGALDATRA_SalesAnalysisCustomerSummaryEUROGeneral, gvGALDATRA_SalesAnalysisCustomerSummaryEUROItem, gvGALDATRA_SalesAnalysisCustomerSummaryTLGeneral, gvGALDATRA_SalesAnalysisCustomerSummaryTLItem, gvGALDATRA_SalesAnalysisCustomerSummaryQuantityItem })
                view.RowCellStyle += gv_RowCellStyle;
            FillDetailed();

            // The period is parsed once here and used for every caption below.
            int period = Convert.ToInt32(ERPConnectionInformations.Period);
            foreach (var (gc, gv, dt, unit) in new[] { (gcGALDATRA_SalesAnalysisCustomerSummaryTLGeneral, gvGALDATRA_SalesAnalysisCustomerSummaryTLGeneral, dtSummaryMonthTL, "TL"), (gcGALDATRA_SalesAnalysisCustomerSummaryEUROGeneral, gvGALDATRA_SalesAnalysisCustomerSummaryEUROGeneral, dtSummaryMonthEURO, "EURO") })
            {
                // Columns are made writable so that the rate cells can be assigned. Writing to a
                // read-only DataColumn throws ReadOnlyException.
                foreach (DataColumn column in dt.Columns)
                    column.ReadOnly = false;
                // Years 0 to 2 match the Year0, Year1 and Year2 column groups of each monthly
                // table.
                for (int year = 0; year < 3; year++)
                {
                    // Each month's share of its year's total; a null amount or an empty year keeps its rate.
                    double? total = dt.AsEnumerable().Sum(row => row.Field<double?>("Year" + year + "Amount"));
                    foreach (DataRow dr in dt.Rows)
                        if (dr["Year" + year + "Amount"] != DBNull.Value && total > 0)
                            dr["Year" + year + "Rate"] = Convert.ToDouble(dr["Year" + year + "Amount"]) / total * 100;
                    // With period P, year 1 in the TL table is captioned "P-1 TL" for its amount
                    // and "P-1 (%)" for its rate.
                    dt.Columns["Year" + year + "Amount"].Caption = (period - year).ToString() + " " + unit;
                    dt.Columns["Year" + year + "Rate"].Caption = (period - year).ToString() + " (%)";
                }

                // Unbinding and clearing the columns makes the grid generate columns again from
                // the table.
                gc.DataSource = null;
                gv.Columns.Clear();
                gc.DataSource = dt;
                uf.PrepareGrid(Login.CurrentUser, gc);
                gv.OptionsView.ShowFooter = true;
                gv.OptionsView.ShowIndicator = false;
                // Removing the handler before adding it leaves exactly one subscription, even if
                // init runs more than once.
                gv.CustomSummaryCalculate -= gvGALDATRA_SalesAnalysisCustomerSummaryItem_CustomSummaryCalculate;
                gv.CustomSummaryCalculate += gvGALDATRA_SalesAnalysisCustomerSummaryItem_CustomSummaryCalculate;
                if (gv.DataRowCount > 0)
                {
                    // The "Toplam (TL)" or "Toplam (EURO)" column and the "Toplam (%)" column must
                    // exist once there are rows, or the indexer gives no column to hide.
                    gv.Columns["Toplam (" + unit + ")"].Visible = false;
                    gv.Columns["Toplam (%)"].Visible = false;
                    for (int i = 0; i < gv.Columns.Count; i++)
                    {
                        // Footer row 0 is the total, row 1 the monthly average (custom summary).
                        if (gv.Columns[i].ColumnType.ToString() == "System.Double" && !gv.Columns[i].FieldName.Contains("Rate"))
                        {
                            uf.NumericColumn(gv, gv.Columns[i].FieldName, "{0:n0}");
                            uf.NumericColumnSummary(gv, gv.Columns[i].FieldName, "{0:n0}", DevExpress.Data.SummaryItemType.Sum);
                            // This custom item becomes index 1 under the Sum item, and
                            // CustomSummaryCalculate fills it with the monthly average.
                            gv.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gv.Columns[i].FieldName, "{0:n0}");
                        }
                        else
                        {
                            if (gv.Columns[i].ColumnType.ToString() == "System.Double")
                                uf.NumericColumn(gv, gv.Columns[i].FieldName, "{0:n1}");
                            // Two empty custom items give the non-amount columns the same two
                            // footer rows. For the "Ay" column, these are the cells that the
                            // footer draw handler labels.
                            gv.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gv.Columns[i].FieldName, "");
                            gv.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gv.Columns[i].FieldName, "");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Switches the item grids between amounts (TL and EURO) and quantities; the caption names
        /// the view the next click shows.
        /// </summary>
        private void btnQuantityAmount_Click(object sender, EventArgs e)
        {
            // Any value other than "Amount" or "Quantity" leaves the button and grids as they are.
            if (QuantityAmount != "Amount" && QuantityAmount != "Quantity")
                return;
            // quantity is true when the grids are switching from amounts to quantities. The button
            // then turns green and reads "Tutar", the view a second click would return to.
            bool quantity = QuantityAmount == "Amount";
            QuantityAmount = quantity ? "Quantity" : "Amount";
            btnQuantityAmount.Appearance.BackColor = quantity ? Color.DarkGreen : Color.Sienna;
            btnQuantityAmount.Text = quantity ? "Tutar" : "Miktar";

            // The TL and EURO item grids, their buttons and their titles are shown only for
            // amounts, and the quantity grid only for quantities, so exactly one of the two sets
            // is visible.
            gcGALDATRA_SalesAnalysisCustomerSummaryTLItem.Visible = btnTLItem.Visible = btnTLItemYear.Visible = lblTitleTLItem.Visible = !quantity;
            gcGALDATRA_SalesAnalysisCustomerSummaryEUROItem.Visible = btnEUROItem.Visible = btnEUROItemYear.Visible = lblTitleEUROItem.Visible = !quantity;
            gcGALDATRA_SalesAnalysisCustomerSummaryQuantityItem.Visible = btnQuantityItem.Visible = btnQuantityItemYear.Visible = lblTitleQuantityItem.Visible = quantity;
        }
        #endregion
    }


}
