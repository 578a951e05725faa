/*
 * Reloads the purchase-order screen from the selection fields, binds three grids and keeps them
 * and the totals labels in sync as the user moves through orders. btnFilter_Click turns the
 * selection editors into string bounds and queries dbt. It binds the first result table to the
 * main order grid, the second to the shipments grid and the third to the sales-order grid, then
 * formats their numeric columns and calls CalculateSummaries. When a main-grid row gets focus, the
 * two detail grids are narrowed through their auto-filter rows, and the row's stock picture is
 * loaded from a network share.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraRichEdit.Commands.IndentAndSpacing;
using DevExpress.XtraRichEdit.Commands;
using DevExpress.XtraSplashScreen;
using Pelroto.Classes;
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using System.Linq;
using System.IO;

namespace Pelroto.Forms.Sections.Purchase
{
    public partial class DIZAYN_PurchaseOrders : CustomXtraForm
    {
        #region Methods
        /// <summary>
        /// Runs one full reload: reads the filters, runs the query, rebinds and formats the three
        /// grids, then recomputes the totals labels.
        /// </summary>
        void btnFilter_Click(object sender, EventArgs e)
        {
            // The overlay covers the form during the query and binding; the same handle closes it
            // at the end of the method.
            IOverlaySplashScreenHandle overlayHandle = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions { BackColor = Color.Black });
            // Each lower bound defaults to an empty string and each upper bound to the literal
            // "ZZZ", so an empty editor leaves that side of the range open. The three sales
            // parameters are always passed empty from here.
            string ODTarih1 = "",
                ODTarih2 = "ZZZ",
                TSTarih1 = "",
                TSTarih2 = "ZZZ",
                StokKodu1 = "",
                StokKodu2 = "ZZZ",
                TedarikciKodu1 = "",
                TedarikciKodu2 = "ZZZ",
                SatisAltLimiti = "", SatisUstLimiti = "", SatisOzelKodu = "",
                Durum = "";

            #region Tarihler
            // The custom pattern has literal dashes, which Replace turns into slashes, so every
            // date reaches the query as yyyy/MM/dd whatever the culture.
            if (deOrderDate1.EditValue != null) ODTarih1 = Convert.ToDateTime(deOrderDate1.EditValue).ToString("yyyy-MM-dd").Replace("-", "/");
            if (deOrderDate2.EditValue != null) ODTarih2 = Convert.ToDateTime(deOrderDate2.EditValue).ToString("yyyy-MM-dd").Replace("-", "/");
            if (deDeliveryDate1.EditValue != null) TSTarih1 = Convert.ToDateTime(deDeliveryDate1.EditValue).ToString("yyyy-MM-dd").Replace("-", "/");
            if (deDeliveryDate2.EditValue != null) TSTarih2 = Convert.ToDateTime(deDeliveryDate2.EditValue).ToString("yyyy-MM-dd").Replace("-", "/");
            // Stock and supplier codes pass through as the editors' values converted to strings; a
            // null EditValue keeps the default bound.
            if (glueStock1.EditValue != null) StokKodu1 = Convert.ToString(glueStock1.EditValue).ToString();
            if (glueStock2.EditValue != null) StokKodu2 = Convert.ToString(glueStock2.EditValue).ToString();
            if (glueCurrent1.EditValue != null) TedarikciKodu1 = Convert.ToString(glueCurrent1.EditValue).ToString();
            if (glueCurrent2.EditValue != null) TedarikciKodu2 = Convert.ToString(glueCurrent2.EditValue).ToString();
            #endregion

            #region Durum
            // An empty Durum string is sent when no open/closed choice is made.
            if (glueOpenClose.EditValue != null) Durum = glueOpenClose.EditValue.ToString();
            #endregion

            // A selected upper-bound editor can still convert to an empty string, so empty upper
            // bounds are set back to "ZZZ" to keep the range open.
            if (StokKodu2 == "") StokKodu2 = "ZZZ";
            if (TedarikciKodu2 == "") TedarikciKodu2 = "ZZZ";
            if (ODTarih2 == "") ODTarih2 = "ZZZ";
            if (TSTarih2 == "") TSTarih2 = "ZZZ";

            // The returned DataSet is read by position: table 0 holds orders, table 1 shipments
            // and table 2 sales orders.
            DataSet ds = dbt.Purchase_IXRARIA_PurchaseOrders(StokKodu1, StokKodu2, TedarikciKodu1, TedarikciKodu2, ODTarih1, ODTarih2, TSTarih1, TSTarih2, Durum, SatisAltLimiti, SatisUstLimiti, SatisOzelKodu);
            // When the result has fewer tables, the matching field keeps the table from the
            // previous reload.
            if (ds.Tables.Count > 0) { dt = ds.Tables[0]; }
            if (ds.Tables.Count > 1) { dtShipments = ds.Tables[1]; }
            if (ds.Tables.Count > 2) { dtSalesOrders = ds.Tables[2]; }

            // The data source is cleared and the columns removed before rebinding, so the grid
            // builds a new column set from the new table's schema instead of reusing old columns.
            gcDIZAYN_PurchaseOrders.DataSource = null;
            gvDIZAYN_PurchaseOrders.Columns.Clear();
            gcDIZAYN_PurchaseOrders.DataSource = dt;
            uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_PurchaseOrders);

            #region Summaries && Formating
            gvDIZAYN_PurchaseOrders.OptionsView.ShowFooter = true;
            // The view is made editable, but the loop below turns editing off for every column
            // except "Seçim", so only that column takes input.
            gvDIZAYN_PurchaseOrders.OptionsBehavior.Editable = true;

            foreach (GridColumn item in gvDIZAYN_PurchaseOrders.Columns)
            {


                if (!new string[] { "Seçim" }.Contains(item.FieldName))
                {
                    item.OptionsColumn.AllowEdit = false;
                }
            }

            // Formatting only runs when rows were returned. Only double columns are changed, and
            // the first name match wins in the order Miktar, Fiyat, Kur, Tutar. For example, a
            // field containing both "Miktar" and "Tutar" gets the Miktar format.
            if (gvDIZAYN_PurchaseOrders.DataRowCount > 0)
            {
                for (int i = 0; i < gvDIZAYN_PurchaseOrders.Columns.Count; i++)
                {
                    if (gvDIZAYN_PurchaseOrders.Columns[i].ColumnType.ToString() == "System.Double")
                    {
                        // Quantities and amounts get a sum in the footer; prices and rates get a
                        // display format only.
                        if (gvDIZAYN_PurchaseOrders.Columns[i].FieldName.Contains("Miktar"))
                        {
                            uf.NumericColumn(gvDIZAYN_PurchaseOrders, gvDIZAYN_PurchaseOrders.Columns[i].FieldName, "{0:n2}");
                            uf.NumericColumnSummary(gvDIZAYN_PurchaseOrders, gvDIZAYN_PurchaseOrders.Columns[i].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                        }
                        else if (gvDIZAYN_PurchaseOrders.Columns[i].FieldName.Contains("Fiyat"))
                        {
                            // Prices show four decimals, while all other numeric columns show two.
                            uf.NumericColumn(gvDIZAYN_PurchaseOrders, gvDIZAYN_PurchaseOrders.Columns[i].FieldName, "{0:n4}");
                        }
                        else if (gvDIZAYN_PurchaseOrders.Columns[i].FieldName.Contains("Kur"))
                        {
                            uf.NumericColumn(gvDIZAYN_PurchaseOrders, gvDIZAYN_PurchaseOrders.Columns[i].FieldName, "{0:n2}");
                        }
                        else if (gvDIZAYN_PurchaseOrders.Columns[i].FieldName.Contains("Tutar"))
                        {
                            uf.NumericColumn(gvDIZAYN_PurchaseOrders, gvDIZAYN_PurchaseOrders.Columns[i].FieldName, "{0:n2}");
                            uf.NumericColumnSummary(gvDIZAYN_PurchaseOrders, gvDIZAYN_PurchaseOrders.Columns[i].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                        }
                    }
                }
            }
            #endregion

            #region Header Detail

            // The shipments grid is rebuilt the same way as the main grid: clear, drop columns,
            // rebind, prepare.
            gcDIZAYN_PurchaseOrdersShipments.DataSource = null;
            gvDIZAYN_PurchaseOrdersShipments.Columns.Clear();
            gcDIZAYN_PurchaseOrdersShipments.DataSource = dtShipments;
            uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_PurchaseOrdersShipments);

            gvDIZAYN_PurchaseOrdersShipments.OptionsView.ShowFooter = true;



            if (gvDIZAYN_PurchaseOrdersShipments.DataRowCount > 0)
            {
                // "Sipariş Artikel No" is hidden but stays the filter key. Its auto-filter uses
                // Equals, so FocusedRowChanged matches the whole value and not a prefix or
                // substring.
                gvDIZAYN_PurchaseOrdersShipments.Columns["Sipariş Artikel No"].OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Equals;
                gvDIZAYN_PurchaseOrdersShipments.Columns["Sipariş Artikel No"].Visible = false;

                foreach (GridColumn item in gvDIZAYN_PurchaseOrdersShipments.Columns)
                {
                    // The same name-match order applies here. Price and amount columns whose names
                    // contain "TL" or "EURO" also get a currency sign, followed by U+200E
                    // (left-to-right mark) so the sign stays after the number.
                    if (item.ColumnType == typeof(double))
                    {
                        if (item.FieldName.Contains("Miktar"))
                        {
                            uf.NumericColumn(gvDIZAYN_PurchaseOrdersShipments, item.FieldName, "{0:n2}");
                            uf.NumericColumnSummary(gvDIZAYN_PurchaseOrdersShipments, item.FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                        }
                        else if (item.FieldName.Contains("Fiyat"))
                        {
                            if (item.FieldName.Contains("TL"))
                            {
                                uf.NumericColumn(gvDIZAYN_PurchaseOrdersShipments, item.FieldName, "{0:n4} ₺\u200E");
                            }
                            else if (item.FieldName.Contains("EURO"))
                            {
                                uf.NumericColumn(gvDIZAYN_PurchaseOrdersShipments, item.FieldName, "{0:n4} €\u200E");
                            }
                            else
                            {
                                uf.NumericColumn(gvDIZAYN_PurchaseOrdersShipments, item.FieldName, "{0:n4}");
                            }
                        }
                        else if (item.FieldName.Contains("Kur"))
                        {
                            uf.NumericColumn(gvDIZAYN_PurchaseOrdersShipments, item.FieldName, "{0:n2}");
                        }
                        else if (item.FieldName.Contains("Tutar"))
                        {
                            if (item.FieldName.Contains("TL"))
                            {
                                uf.NumericColumn(gvDIZAYN_PurchaseOrdersShipments, item.FieldName, "{0:n2} ₺\u200E");
                                uf.NumericColumnSummary(gvDIZAYN_PurchaseOrdersShipments, item.FieldName, "{0:n2} ₺\u200E", DevExpress.Data.SummaryItemType.Sum);
                            }
                            else if (item.FieldName.Contains("EURO"))
                            {
                                uf.NumericColumn(gvDIZAYN_PurchaseOrdersShipments, item.FieldName, "{0:n2} €\u200E");
                                uf.NumericColumnSummary(gvDIZAYN_PurchaseOrdersShipments, item.FieldName, "{0:n2} €\u200E", DevExpress.Data.SummaryItemType.Sum);
                            }
                            else
                            {
                                uf.NumericColumn(gvDIZAYN_PurchaseOrdersShipments, item.FieldName, "{0:n2}");
                                uf.NumericColumnSummary(gvDIZAYN_PurchaseOrdersShipments, item.FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                            }
                        }
                    }
                }

                // The auto-filter cell is set to a single space and not cleared, so the list is
                // filtered on that value until a purchase-order row gets focus and supplies a real
                // article number.
                gvDIZAYN_PurchaseOrdersShipments.SetRowCellValue(GridControl.AutoFilterRowHandle, "Sipariş Artikel No", " ");

            }
            #endregion

            #region Header Detail

            // The sales-order grid is rebuilt with the same clear-and-rebind sequence, keyed on
            // "Stok Kodu" instead of the article number.
            gcDIZAYN_PurchaseOrdersSalesOrders.DataSource = null;
            gvDIZAYN_PurchaseOrdersSalesOrders.Columns.Clear();
            gcDIZAYN_PurchaseOrdersSalesOrders.DataSource = dtSalesOrders;
            uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_PurchaseOrdersSalesOrders);

            gvDIZAYN_PurchaseOrdersSalesOrders.OptionsView.ShowFooter = true;

            if (gvDIZAYN_PurchaseOrdersSalesOrders.DataRowCount > 0)
            {
                // Equals matching means that when an order row gets focus, only sales orders with
                // exactly that stock code stay visible.
                gvDIZAYN_PurchaseOrdersSalesOrders.Columns["Stok Kodu"].OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Equals;

                for (int i = 0; i < gvDIZAYN_PurchaseOrdersSalesOrders.Columns.Count; i++)
                {
                    // The formatting here adds one case over the shipments grid: a double column
                    // whose name contains "%" shows two decimals with a percent sign. It is
                    // checked last, so a name that also contains Miktar, Fiyat, Kur or Tutar takes
                    // that branch instead.
                    if (gvDIZAYN_PurchaseOrdersSalesOrders.Columns[i].ColumnType.ToString() == "System.Double")
                    {
                        if (gvDIZAYN_PurchaseOrdersSalesOrders.Columns[i].FieldName.Contains("Miktar"))
                        {
                            uf.NumericColumn(gvDIZAYN_PurchaseOrdersSalesOrders, gvDIZAYN_PurchaseOrdersSalesOrders.Columns[i].FieldName, "{0:n2}");
                            uf.NumericColumnSummary(gvDIZAYN_PurchaseOrdersSalesOrders, gvDIZAYN_PurchaseOrdersSalesOrders.Columns[i].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                        }
                        else if (gvDIZAYN_PurchaseOrdersSalesOrders.Columns[i].FieldName.Contains("Fiyat"))
                        {
                            if (gvDIZAYN_PurchaseOrdersSalesOrders.Columns[i].FieldName.Contains("TL"))
                            {
                                uf.NumericColumn(gvDIZAYN_PurchaseOrdersSalesOrders, gvDIZAYN_PurchaseOrdersSalesOrders.Columns[i].FieldName, "{0:n4} ₺\u200E");
                            }
                            else if (gvDIZAYN_PurchaseOrdersSalesOrders.Columns[i].FieldName.Contains("EURO"))
                            {
                                uf.NumericColumn(gvDIZAYN_PurchaseOrdersSalesOrders, gvDIZAYN_PurchaseOrdersSalesOrders.Columns[i].FieldName, "{0:n4} €\u200E");
                            }
                            else
                            {
                                uf.NumericColumn(gvDIZAYN_PurchaseOrdersSalesOrders, gvDIZAYN_PurchaseOrdersSalesOrders.Columns[i].FieldName, "{0:n4}");
                            }
                        }
                        else if (gvDIZAYN_PurchaseOrdersSalesOrders.Columns[i].FieldName.Contains("Kur"))
                        {
                            uf.NumericColumn(gvDIZAYN_PurchaseOrdersSalesOrders, gvDIZAYN_PurchaseOrdersSalesOrders.Columns[i].FieldName, "{0:n2}");
                        }
                        else if (gvDIZAYN_PurchaseOrdersSalesOrders.Columns[i].FieldName.Contains("Tutar"))
                        {
                            if (gvDIZAYN_PurchaseOrdersSalesOrders.Columns[i].FieldName.Contains("TL"))
                            {
                                uf.NumericColumn(gvDIZAYN_PurchaseOrdersSalesOrders, gvDIZAYN_PurchaseOrdersSalesOrders.Columns[i].FieldName, "{0:n2} ₺\u200E");
                                uf.NumericColumnSummary(gvDIZAYN_PurchaseOrdersSalesOrders, gvDIZAYN_PurchaseOrdersSalesOrders.Columns[i].FieldName, "{0:n2} ₺\u200E", DevExpress.Data.SummaryItemType.Sum);
                            }
                            else if (gvDIZAYN_PurchaseOrdersSalesOrders.Columns[i].FieldName.Contains("EURO"))
                            {
                                uf.NumericColumn(gvDIZAYN_PurchaseOrdersSalesOrders, gvDIZAYN_PurchaseOrdersSalesOrders.Columns[i].FieldName, "{0:n2} €\u200E");
                                uf.NumericColumnSummary(gvDIZAYN_PurchaseOrdersSalesOrders, gvDIZAYN_PurchaseOrdersSalesOrders.Columns[i].FieldName, "{0:n2} €\u200E", DevExpress.Data.SummaryItemType.Sum);
                            }
                            else
                            {
                                uf.NumericColumn(gvDIZAYN_PurchaseOrdersSalesOrders, gvDIZAYN_PurchaseOrdersSalesOrders.Columns[i].FieldName, "{0:n2}");
                                uf.NumericColumnSummary(gvDIZAYN_PurchaseOrdersSalesOrders, gvDIZAYN_PurchaseOrdersSalesOrders.Columns[i].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                            }
                        }
                        else if (gvDIZAYN_PurchaseOrdersSalesOrders.Columns[i].FieldName.Contains("%"))
                        {
                            uf.NumericColumn(gvDIZAYN_PurchaseOrdersSalesOrders, gvDIZAYN_PurchaseOrdersSalesOrders.Columns[i].FieldName, "{0:n2}%");
                        }
                    }
                }

                // The same single-space placeholder as the shipments grid, replaced on the next
                // focus change in the main grid.
                gvDIZAYN_PurchaseOrdersSalesOrders.SetRowCellValue(GridControl.AutoFilterRowHandle, "Stok Kodu", " ");

            }
            #endregion

            // Totals are computed only after the main grid is bound, because CalculateSummaries
            // reads its data back from that grid view.
            CalculateSummaries();

            SplashScreenManager.CloseOverlayForm(overlayHandle);
        }
        #endregion

        private void gvDIZAYN_PurchaseOrders_RowStyle(object sender, RowStyleEventArgs e)
        {

        }

        /// <summary>
        /// Moves both detail grids to the focused order, reloads the stock picture and fills the
        /// three header labels.
        /// </summary>
        private void gvDIZAYN_PurchaseOrders_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            GridView view = sender as GridView;
            // Both detail filters and the picture are reset first, so a focus change to a non-data
            // row does not leave the previous order's details showing.
            gvDIZAYN_PurchaseOrdersShipments.SetRowCellValue(GridControl.AutoFilterRowHandle, "Sipariş Artikel No", " ");
            gvDIZAYN_PurchaseOrdersSalesOrders.SetRowCellValue(GridControl.AutoFilterRowHandle, "Stok Kodu", " ");
            peStock.Image = null;

            // Negative row handles, such as group rows, skip the lookup and leave the reset state
            // in place.
            if (e.FocusedRowHandle > -1)
            {
                // Each of these cells is converted with ToString, so the main table must contain
                // these three columns.
                string stockCode = view.GetRowCellValue(e.FocusedRowHandle, "Stok Kodu").ToString();
                string stockName = view.GetRowCellValue(e.FocusedRowHandle, "Stok Adı").ToString();
                string currentName = view.GetRowCellValue(e.FocusedRowHandle, "Tedarikçi Cari Hesap Adı").ToString();

                if (!string.IsNullOrWhiteSpace(stockCode))
                {
                    // The picture file is named after the stock code plus ".jpg" on a fixed
                    // network share; a missing file simply leaves the picture empty.
                    if (File.Exists(@"\\192.168.1.254\dinamo\MAMUL RESİMLERİ\" + stockCode + ".jpg"))
                    {
                        // The image is copied into a new Bitmap and the one built from the file is
                        // disposed, because a Bitmap loaded from a file keeps that file locked for
                        // as long as it lives.
                        using (Bitmap bmp = new Bitmap(@"\\192.168.1.254\dinamo\MAMUL RESİMLERİ\" + stockCode + ".jpg"))
                        {
                            Image img = new Bitmap(bmp);
                            peStock.Image = img;
                        }
                    }
                }

                lblsStockCode.Text = stockCode;
                lblStockName.Text = stockName;
                lblCurrentName.Text = currentName;

                // Trimmed values are written to the detail grids' auto-filter cells, so padding in
                // the main table does not stop Equals from matching.
                gvDIZAYN_PurchaseOrdersShipments.SetRowCellValue(GridControl.AutoFilterRowHandle, "Sipariş Artikel No", view.GetRowCellValue(e.FocusedRowHandle, "Artikel No").ToString().Trim());
                gvDIZAYN_PurchaseOrdersSalesOrders.SetRowCellValue(GridControl.AutoFilterRowHandle, "Stok Kodu", view.GetRowCellValue(e.FocusedRowHandle, "Stok Kodu").ToString().Trim());
            }

        }

        /// <summary>
        /// Opens the full-size stock picture in its default program; nothing happens when no
        /// picture is shown.
        /// </summary>
        private void peStock_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            var picEditor = sender as DevExpress.XtraEditors.PictureEdit;
            if (picEditor.Image == null) return;

            // The path is rebuilt from lblsStockCode, which FocusedRowChanged sets, so it points
            // at the same file shown in the picture editor.
            string stockPictureFullPath = @"\\192.168.1.254\dinamo\MAMUL RESİMLERİ\" + lblsStockCode.Text + ".jpg";
            if (File.Exists(stockPictureFullPath)) Process.Start(stockPictureFullPath);
        }
        /// <summary>
        /// Fills the header totals from the main grid's current data. It runs after each reload and
        /// each column-filter change.
        /// </summary>
        private void CalculateSummaries()
        {
            // Every label is blanked first, so if the computation below fails, the labels stay
            // empty instead of showing stale totals.
            lblBudgetAmountEURO.Text = "";
            lblBudgetAmountTL.Text = "";
            lblBudgetQuantity.Text = "";
            lblRateAmountEURO.Text = "";
            lblRateAmountTL.Text = "";
            lblRateQuantity.Text = "";
            lblShippedAmountEURO.Text = "";
            lblShippedAmountTL.Text = "";
            lblShippedQuantity.Text = "";
            lblTotalAmountEURO.Text = "";
            lblTotalAmountTL.Text = "";
            lblTotalQuantity.Text = "";
            lblLateAmountTL.Text = "";
            lblTodayAmountTL.Text = "";
            lblNextAmountTL.Text = "";
            lblTotalBudgetAmountTL.Text = "";


            // All sums read this table by column name, so it must contain each named column.
            DataTable dt = uf.GetDataTable(gvDIZAYN_PurchaseOrders);

            double toplamBakiyeEuro = dt.AsEnumerable().Sum(row => row.Field<double>("EURO Bakiye Tutar"));
            double toplamBakiyeTL = dt.AsEnumerable().Sum(row => row.Field<double>("TL Bakiye Tutar"));
            double toplamBakiyeMiktarı = dt.AsEnumerable().Sum(row => row.Field<double>("Bakiye Miktar"));

            double yuzdeEuro = 0;
            double yuzdeTL = 0;
            double yuzdeMiktar = 0;

            // Shipped, ordered and balance amounts are summed separately in EURO, in TL and as
            // quantities.
            double toplamSevkEdilenTutarEuro = dt.AsEnumerable().Sum(row => row.Field<double>("EURO Sevk Edilen Tutar"));
            double toplamSevkEdilenTutarTL = dt.AsEnumerable().Sum(row => row.Field<double>("TL Sevk Edilen Tutar"));
            double toplamSevkMiktari = dt.AsEnumerable().Sum(row => row.Field<double>("Sevk Edilen Miktar"));

            double toplamSiparisTutarEuro = dt.AsEnumerable().Sum(row => row.Field<double>("EURO Toplam Tutar"));
            double toplamSiparisTutarTL = dt.AsEnumerable().Sum(row => row.Field<double>("TL Toplam Tutar"));
            double toplamSiparisMiktari = dt.AsEnumerable().Sum(row => row.Field<double>("Sipariş Miktarı"));

            // The TL balance is split by the Durum text into late, today and upcoming buckets.
            // Rows with any other Durum value count in none of the three, but they still count in
            // the overall TL balance.
            double toplamGecKalanSiparisTL = dt.AsEnumerable().Where(row => row.Field<string>("Durum") == "Geç Kalınmış").Sum(row => row.Field<double>("TL Bakiye Tutar"));
            double toplamBugunSiparisTL = dt.AsEnumerable().Where(row => row.Field<string>("Durum") == "Bugün").Sum(row => row.Field<double>("TL Bakiye Tutar"));
            double toplamGelecekSiparisTL = dt.AsEnumerable().Where(row => row.Field<string>("Durum") == "Gelecek Sevkiyat").Sum(row => row.Field<double>("TL Bakiye Tutar"));

            // Each rate is the shipped share of the ordered total in percent, left at 0 when the
            // divisor is zero. For example, 50 shipped of 200 ordered gives 25, shown as 25.0.
            if (toplamSiparisMiktari != 0) yuzdeMiktar = (toplamSevkMiktari / toplamSiparisMiktari) * 100;
            if (toplamSiparisTutarEuro != 0) yuzdeEuro = (toplamSevkEdilenTutarEuro / toplamSiparisTutarEuro) * 100;
            if (toplamSiparisTutarTL != 0) yuzdeTL = (toplamSevkEdilenTutarTL / toplamSiparisTutarTL) * 100;

            // Amounts and quantities are rounded to whole numbers with group separators, so
            // 1234.56 shows as 1,235 in a culture that uses commas.
            lblBudgetAmountEURO.Text = string.Format("{0:n0}", toplamBakiyeEuro);
            lblBudgetAmountTL.Text = string.Format("{0:n0}", toplamBakiyeTL);
            lblBudgetQuantity.Text = string.Format("{0:n0}", toplamBakiyeMiktarı);
            lblRateAmountEURO.Text = string.Format("{0:n1}", yuzdeEuro);
            lblRateAmountTL.Text = string.Format("{0:n1}", yuzdeTL);
            lblRateQuantity.Text = string.Format("{0:n1}", yuzdeMiktar);
            lblShippedAmountEURO.Text = string.Format("{0:n0}", toplamSevkEdilenTutarEuro);
            lblShippedAmountTL.Text = string.Format("{0:n0}", toplamSevkEdilenTutarTL);
            lblShippedQuantity.Text = string.Format("{0:n0}", toplamSevkMiktari);
            lblTotalAmountEURO.Text = string.Format("{0:n0}", toplamSiparisTutarEuro);
            lblTotalAmountTL.Text = string.Format("{0:n0}", toplamSiparisTutarTL);
            lblTotalQuantity.Text = string.Format("{0:n0}", toplamSiparisMiktari);
            lblLateAmountTL.Text = string.Format("{0:n0}", toplamGecKalanSiparisTL);
            lblTodayAmountTL.Text = string.Format("{0:n0}", toplamBugunSiparisTL);
            lblNextAmountTL.Text = string.Format("{0:n0}", toplamGelecekSiparisTL);
            // The total-balance label repeats the TL balance already shown in lblBudgetAmountTL.
            lblTotalBudgetAmountTL.Text = string.Format("{0:n0}", toplamBakiyeTL);
        }

        /// <summary>
        /// Recomputes the totals whenever a column filter in the main grid changes.
        /// </summary>
        private void gvDIZAYN_PurchaseOrders_ColumnFilterChanged(object sender, EventArgs e)
        {
            CalculateSummaries();
        }
    }
}
