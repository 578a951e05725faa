/*
 * Runs the purchase-order query from the filter controls and fills three grids: the main order
 * list, its shipments and its sales orders. It also keeps a summary panel of totals and ratios
 * that follows the main grid. btnFilter_Click turns the editor values into bound strings, calls
 * dbt.Purchase_GALDATRA_PurchaseOrders, and stores up to three result tables in the form fields
 * dt, dtShipments and dtSalesOrders. It then rebinds and formats each grid and calls
 * CalculateSummaries. Moving the focus in the main grid writes that row's keys into the two detail
 * grids and loads a product picture, which a double-click can open.
 */
using DevExpress.XtraBars.Docking2010.Customization;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using Pelroto.Classes;
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Pelroto.Forms.Sections.Purchase
{
    public partial class GALDATRA_PurchaseOrders : CustomXtraForm
    {
        private void btnFilter_Click(object sender, EventArgs e)
        {
            // The overlay covers the form from here until the end of the handler, so the controls
            // cannot be used during the query and grid rebuild.
            IOverlaySplashScreenHandle overlayHandle = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions { BackColor = System.Drawing.Color.Black });

            // Each range starts with "" as its lower bound and "ZZZ" as its upper bound. The three
            // segment values are passed to the query as empty strings.
            string orderDate1 = "";
            string orderDate2 = "ZZZ";

            string deliveryDate1 = "";
            string deliveryDate2 = "ZZZ";

            string stockCode1 = "";
            string stockCode2 = "ZZZ";

            string currentCode1 = "";
            string currentCode2 = "ZZZ";

            string segment1 = "";
            string segment2 = "";
            string segment3 = "";

            string openClose = "";

            // A custom pattern treats "-" as a literal, so the Replace gives a culture-independent
            // yyyy/MM/dd string. Because the year leads, these strings order as text the same way
            // the dates do, and "ZZZ" orders after any of them.
            if (deOrderDate1.EditValue != null)
                orderDate1 = Convert.ToDateTime(deOrderDate1.EditValue).ToString("yyyy-MM-dd").Replace("-", "/");

            if (deOrderDate2.EditValue != null)
                orderDate2 = Convert.ToDateTime(deOrderDate2.EditValue).ToString("yyyy-MM-dd").Replace("-", "/");

            if (deDeliveryDate1.EditValue != null)
                deliveryDate1 = Convert.ToDateTime(deDeliveryDate1.EditValue).ToString("yyyy-MM-dd").Replace("-", "/");

            if (deDeliveryDate2.EditValue != null)
                deliveryDate2 = Convert.ToDateTime(deDeliveryDate2.EditValue).ToString("yyyy-MM-dd").Replace("-", "/");

            // Convert.ToString turns DBNull into "", so an editor that holds DBNull gives an empty
            // code here rather than throwing.
            if (glueStock1.EditValue != null)
                stockCode1 = Convert.ToString(glueStock1.EditValue).ToString();

            if (glueStock2.EditValue != null)
                stockCode2 = Convert.ToString(glueStock2.EditValue).ToString();

            if (glueCurrent1.EditValue != null)
                currentCode1 = Convert.ToString(glueCurrent1.EditValue).ToString();

            if (glueCurrent2.EditValue != null)
                currentCode2 = Convert.ToString(glueCurrent2.EditValue).ToString();

            if (glueOpenClose.EditValue != null)
                openClose = glueOpenClose.EditValue.ToString();

            // A cleared upper bound can come through as "", so each upper bound is reset to the
            // "ZZZ" default. Lower bounds may stay "".
            if (stockCode2 == "")
                stockCode2 = "ZZZ";
            if (currentCode2 == "")
                currentCode2 = "ZZZ";
            if (orderDate2 == "")
                orderDate2 = "ZZZ";
            if (deliveryDate2 == "")
                deliveryDate2 = "ZZZ";

            // The DataSet tables are read by position: 0 is the order list, 1 is shipments and 2
            // is sales orders. If the set holds fewer tables, the matching field keeps what it
            // held from the last run.
            DataSet ds = dbt.Purchase_GALDATRA_PurchaseOrders(stockCode1, stockCode2, currentCode1, currentCode2, orderDate1, orderDate2, deliveryDate1, deliveryDate2, openClose, segment1, segment2, segment3);
            if (ds.Tables.Count > 0)
                dt = ds.Tables[0];
            if (ds.Tables.Count > 1)
                dtShipments = ds.Tables[1];
            if (ds.Tables.Count > 2)
                dtSalesOrders = ds.Tables[2];

            // Unbinding and clearing the columns before rebinding makes the view rebuild its
            // columns from the new table's schema. Without this, old columns and their formats
            // would stay in place.
            gcGALDATRA_PurchaseOrders.DataSource = null;
            gvGALDATRA_PurchaseOrders.Columns.Clear();

            gcGALDATRA_PurchaseOrders.DataSource = dt;
            // PrepareGrid is called after the new DataSource is set, so it works on the columns
            // just created.
            uf.PrepareGrid(Login.CurrentUser, gcGALDATRA_PurchaseOrders);

            gvGALDATRA_PurchaseOrders.OptionsView.ShowFooter = true;

            // Editing is switched on for the whole view and then turned off for every column
            // except "Seçim". That column is the only cell the user can change.
            gvGALDATRA_PurchaseOrders.OptionsBehavior.Editable = true;

            foreach (GridColumn gc in gvGALDATRA_PurchaseOrders.Columns)
                if (!new string[] { "Seçim" }.Contains(gc.FieldName))
                    gc.OptionsColumn.AllowEdit = false;

            // Formats are applied only when rows exist. An empty result keeps the view's default
            // column display.
            if (gvGALDATRA_PurchaseOrders.DataRowCount > 0)
            {
                for (int i = 0; i < gvGALDATRA_PurchaseOrders.Columns.Count; i++)
                {
                    // Only double columns are formatted. The else-if chain picks the first
                    // substring that matches, in the order "Miktar", "Fiyat", "Kur", "Tutar". A
                    // field named with both "Miktar" and "Tutar" therefore gets the "Miktar"
                    // treatment. Only "Miktar" and "Tutar" columns get a footer sum.
                    if (gvGALDATRA_PurchaseOrders.Columns[i].ColumnType.ToString() == "System.Double")
                    {
                        if (gvGALDATRA_PurchaseOrders.Columns[i].FieldName.Contains("Miktar"))
                        {
                            uf.NumericColumn(gvGALDATRA_PurchaseOrders, gvGALDATRA_PurchaseOrders.Columns[i].FieldName, "{0:n2}");
                            uf.NumericColumnSummary(gvGALDATRA_PurchaseOrders, gvGALDATRA_PurchaseOrders.Columns[i].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                        }
                        else if (gvGALDATRA_PurchaseOrders.Columns[i].FieldName.Contains("Fiyat"))
                        {
                            // Fields containing "Fiyat" show four decimals and have no footer
                            // summary.
                            uf.NumericColumn(gvGALDATRA_PurchaseOrders, gvGALDATRA_PurchaseOrders.Columns[i].FieldName, "{0:n4}");
                        }
                        else if (gvGALDATRA_PurchaseOrders.Columns[i].FieldName.Contains("Kur"))
                        {
                            uf.NumericColumn(gvGALDATRA_PurchaseOrders, gvGALDATRA_PurchaseOrders.Columns[i].FieldName, "{0:n2}");
                        }
                        else if (gvGALDATRA_PurchaseOrders.Columns[i].FieldName.Contains("Tutar"))
                        {
                            uf.NumericColumn(gvGALDATRA_PurchaseOrders, gvGALDATRA_PurchaseOrders.Columns[i].FieldName, "{0:n2}");
                            uf.NumericColumnSummary(gvGALDATRA_PurchaseOrders, gvGALDATRA_PurchaseOrders.Columns[i].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                        }
                    }
                }
            }

            gcGALDATRA_PurchaseOrdersShipments.DataSource = null;
            gvGALDATRA_PurchaseOrdersShipments.Columns.Clear();

            gcGALDATRA_PurchaseOrdersShipments.DataSource = dtShipments;
            uf.PrepareGrid(Login.CurrentUser, gcGALDATRA_PurchaseOrdersShipments);

            gvGALDATRA_PurchaseOrdersShipments.OptionsView.ShowFooter = true;

            if (gvGALDATRA_PurchaseOrdersShipments.DataRowCount > 0)
            {
                // This grid needs a "Sipariş Artikel No" column whenever it has rows. The name
                // indexer returns null for a missing column, and the next member access would
                // throw. The column is hidden but still matches by Equals.
                gvGALDATRA_PurchaseOrdersShipments.Columns["Sipariş Artikel No"].OptionsFilter.AutoFilterCondition = AutoFilterCondition.Equals;
                gvGALDATRA_PurchaseOrdersShipments.Columns["Sipariş Artikel No"].Visible = false;

                foreach (GridColumn gc in gvGALDATRA_PurchaseOrdersShipments.Columns)
                {
                    // Same order of substrings as the main grid. Within "Fiyat" and "Tutar", a
                    // "TL" match is checked before "EURO" and picks the currency symbol appended
                    // to the format. Other names get a plain number.
                    if (gc.ColumnType == typeof(double))
                    {
                        if (gc.FieldName.Contains("Miktar"))
                        {
                            uf.NumericColumn(gvGALDATRA_PurchaseOrdersShipments, gc.FieldName, "{0:n2}");
                            uf.NumericColumnSummary(gvGALDATRA_PurchaseOrdersShipments, gc.FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                        }
                        else if (gc.FieldName.Contains("Fiyat"))
                        {
                            if (gc.FieldName.Contains("TL"))
                                uf.NumericColumn(gvGALDATRA_PurchaseOrdersShipments, gc.FieldName, "{0:n4} ₺‎");
                            else if (gc.FieldName.Contains("EURO"))
                                uf.NumericColumn(gvGALDATRA_PurchaseOrdersShipments, gc.FieldName, "{0:n4} €‎");
                            else
                                uf.NumericColumn(gvGALDATRA_PurchaseOrdersShipments, gc.FieldName, "{0:n4}");
                        }
                        else if (gc.FieldName.Contains("Kur"))
                        {
                            uf.NumericColumn(gvGALDATRA_PurchaseOrdersShipments, gc.FieldName, "{0:n2}");
                        }
                        else if (gc.FieldName.Contains("Tutar"))
                        {
                            if (gc.FieldName.Contains("TL"))
                            {
                                uf.NumericColumn(gvGALDATRA_PurchaseOrdersShipments, gc.FieldName, "{0:n2} ₺‎");
                                uf.NumericColumnSummary(gvGALDATRA_PurchaseOrdersShipments, gc.FieldName, "{0:n2} ₺‎", DevExpress.Data.SummaryItemType.Sum);
                            }
                            else if (gc.FieldName.Contains("EURO"))
                            {
                                uf.NumericColumn(gvGALDATRA_PurchaseOrdersShipments, gc.FieldName, "{0:n2} €‎");
                                uf.NumericColumnSummary(gvGALDATRA_PurchaseOrdersShipments, gc.FieldName, "{0:n2} €‎", DevExpress.Data.SummaryItemType.Sum);
                            }
                            else
                            {
                                uf.NumericColumn(gvGALDATRA_PurchaseOrdersShipments, gc.FieldName, "{0:n2}");
                                uf.NumericColumnSummary(gvGALDATRA_PurchaseOrdersShipments, gc.FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                            }
                        }
                    }
                }

                // Puts a single space into the "Sipariş Artikel No" cell at InvalidRowHandle.
                // FocusedRowChanged writes the same handle and column with the focused order's
                // "Artikel No", using the Equals condition set above.
                gvGALDATRA_PurchaseOrdersShipments.SetRowCellValue(DevExpress.XtraGrid.GridControl.InvalidRowHandle, "Sipariş Artikel No", " ");
            }

            gcGALDATRA_PurchaseOrdersSalesOrders.DataSource = null;
            gvGALDATRA_PurchaseOrdersSalesOrders.Columns.Clear();

            gcGALDATRA_PurchaseOrdersSalesOrders.DataSource = dtSalesOrders;
            uf.PrepareGrid(Login.CurrentUser, gcGALDATRA_PurchaseOrdersSalesOrders);

            gvGALDATRA_PurchaseOrdersSalesOrders.OptionsView.ShowFooter = true;

            if (gvGALDATRA_PurchaseOrdersSalesOrders.DataRowCount > 0)
            {
                // The sales-order table needs a "Stok Kodu" column whenever it has rows. Its
                // Equals condition pairs with the value written at InvalidRowHandle below and in
                // FocusedRowChanged.
                gvGALDATRA_PurchaseOrdersSalesOrders.Columns["Stok Kodu"].OptionsFilter.AutoFilterCondition = AutoFilterCondition.Equals;

                for (int i = 0; i < gvGALDATRA_PurchaseOrdersSalesOrders.Columns.Count; i++)
                {
                    if (gvGALDATRA_PurchaseOrdersSalesOrders.Columns[i].ColumnType.ToString() == "System.Double")
                    {
                        if (gvGALDATRA_PurchaseOrdersSalesOrders.Columns[i].FieldName.Contains("Miktar"))
                        {
                            uf.NumericColumn(gvGALDATRA_PurchaseOrdersSalesOrders, gvGALDATRA_PurchaseOrdersSalesOrders.Columns[i].FieldName, "{0:n2}");
                            uf.NumericColumnSummary(gvGALDATRA_PurchaseOrdersSalesOrders, gvGALDATRA_PurchaseOrdersSalesOrders.Columns[i].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                        }
                        else if (gvGALDATRA_PurchaseOrdersSalesOrders.Columns[i].FieldName.Contains("Fiyat"))
                        {
                            if (gvGALDATRA_PurchaseOrdersSalesOrders.Columns[i].FieldName.Contains("TL"))
                                uf.NumericColumn(gvGALDATRA_PurchaseOrdersSalesOrders, gvGALDATRA_PurchaseOrdersSalesOrders.Columns[i].FieldName, "{0:n4} ₺‎");
                            else if (gvGALDATRA_PurchaseOrdersSalesOrders.Columns[i].FieldName.Contains("EURO"))
                                uf.NumericColumn(gvGALDATRA_PurchaseOrdersSalesOrders, gvGALDATRA_PurchaseOrdersSalesOrders.Columns[i].FieldName, "{0:n4} €‎");
                            else
                                uf.NumericColumn(gvGALDATRA_PurchaseOrdersSalesOrders, gvGALDATRA_PurchaseOrdersSalesOrders.Columns[i].FieldName, "{0:n4}");
                        }
                        else if (gvGALDATRA_PurchaseOrdersSalesOrders.Columns[i].FieldName.Contains("Kur"))
                        {
                            uf.NumericColumn(gvGALDATRA_PurchaseOrdersSalesOrders, gvGALDATRA_PurchaseOrdersSalesOrders.Columns[i].FieldName, "{0:n2}");
                        }
                        else if (gvGALDATRA_PurchaseOrdersSalesOrders.Columns[i].FieldName.Contains("Tutar"))
                        {
                            if (gvGALDATRA_PurchaseOrdersSalesOrders.Columns[i].FieldName.Contains("TL"))
                            {
                                uf.NumericColumn(gvGALDATRA_PurchaseOrdersSalesOrders, gvGALDATRA_PurchaseOrdersSalesOrders.Columns[i].FieldName, "{0:n2} ₺‎");
                                uf.NumericColumnSummary(gvGALDATRA_PurchaseOrdersSalesOrders, gvGALDATRA_PurchaseOrdersSalesOrders.Columns[i].FieldName, "{0:n2} ₺‎", DevExpress.Data.SummaryItemType.Sum);
                            }
                            else if (gvGALDATRA_PurchaseOrdersSalesOrders.Columns[i].FieldName.Contains("EURO"))
                            {
                                uf.NumericColumn(gvGALDATRA_PurchaseOrdersSalesOrders, gvGALDATRA_PurchaseOrdersSalesOrders.Columns[i].FieldName, "{0:n2} €‎");
                                uf.NumericColumnSummary(gvGALDATRA_PurchaseOrdersSalesOrders, gvGALDATRA_PurchaseOrdersSalesOrders.Columns[i].FieldName, "{0:n2} €‎", DevExpress.Data.SummaryItemType.Sum);
                            }
                            else
                            {
                                uf.NumericColumn(gvGALDATRA_PurchaseOrdersSalesOrders, gvGALDATRA_PurchaseOrdersSalesOrders.Columns[i].FieldName, "{0:n2}");
                                uf.NumericColumnSummary(gvGALDATRA_PurchaseOrdersSalesOrders, gvGALDATRA_PurchaseOrdersSalesOrders.Columns[i].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                            }
                        }
                        else if (gvGALDATRA_PurchaseOrdersSalesOrders.Columns[i].FieldName.Contains("%"))
                        {
                            // In "{0:n2}%" the percent sign sits outside the format item. It is
                            // therefore appended as text and the value is not multiplied by 100.
                            // For example, 12.5 shows as "12.50%" with "." as the decimal
                            // separator.
                            uf.NumericColumn(gvGALDATRA_PurchaseOrdersSalesOrders, gvGALDATRA_PurchaseOrdersSalesOrders.Columns[i].FieldName, "{0:n2}%");
                        }
                    }
                }

                gvGALDATRA_PurchaseOrdersSalesOrders.SetRowCellValue(DevExpress.XtraGrid.GridControl.InvalidRowHandle, "Stok Kodu", " ");
            }

            // Summaries run only after all three grids are bound, so the labels match the newly
            // loaded main table.
            CalculateSummaries();

            SplashScreenManager.CloseOverlayForm(overlayHandle);
        }

        private void gvGALDATRA_PurchaseOrders_RowStyle(object sender, RowStyleEventArgs e)
        {

        }

        /// <summary>
        /// The focused order drives the detail panel. Both detail cells are reset to a space and
        /// the picture is cleared first, so nothing from the previous row stays when focus moves to
        /// a row handle of -1 or lower.
        /// </summary>
        private void gvGALDATRA_PurchaseOrders_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            GridView view = sender as GridView;

            gvGALDATRA_PurchaseOrdersShipments.SetRowCellValue(DevExpress.XtraGrid.GridControl.InvalidRowHandle, "Sipariş Artikel No", " ");
            gvGALDATRA_PurchaseOrdersSalesOrders.SetRowCellValue(DevExpress.XtraGrid.GridControl.InvalidRowHandle, "Stok Kodu", " ");
            peStock.Image = null;

            // Only handles of 0 or above are read as data rows. ToString on each cell value needs
            // the cell to be non-null, although DBNull gives "".
            if (e.FocusedRowHandle > -1)
            {
                string stockCode = view.GetRowCellValue(e.FocusedRowHandle, "Stok Kodu").ToString();
                string stockName = view.GetRowCellValue(e.FocusedRowHandle, "Stok Adı").ToString();
                // This reads the "Tedarikçi Cari Hesap Adı" cell under the variable name
                // currentCode and later shows it in lblCurrentName.
                string currentCode = view.GetRowCellValue(e.FocusedRowHandle, "Tedarikçi Cari Hesap Adı").ToString();

                if (!string.IsNullOrWhiteSpace(stockCode))
                {
                    // The picture is looked up on the share as the stock code plus ".jpg". If no
                    // file exists, the picture stays cleared.
                    if (File.Exists(@"\\203.0.113.10\products\MAMUL RESİMLERİ\" + stockCode + ".jpg"))
                    {
                        // A Bitmap built from a file keeps that file open until it is disposed.
                        // Copying it into a new Bitmap and disposing the temporary one lets the
                        // picture stay shown without holding the file.
                        using (Bitmap bmpTemp = new Bitmap(@"\\203.0.113.10\products\MAMUL RESİMLERİ\" + stockCode + ".jpg"))
                        {
                            peStock.Image = new Bitmap(bmpTemp);
                        }
                    }
                }

                lblsStockCode.Text = stockCode;
                lblStockName.Text = stockName;
                lblCurrentName.Text = currentCode;

                // The detail cells get trimmed values, so trailing spaces in "Artikel No" or "Stok
                // Kodu" do not stop an Equals match.
                gvGALDATRA_PurchaseOrdersShipments.SetRowCellValue(DevExpress.XtraGrid.GridControl.InvalidRowHandle, "Sipariş Artikel No", view.GetRowCellValue(e.FocusedRowHandle, "Artikel No").ToString().Trim());
                gvGALDATRA_PurchaseOrdersSalesOrders.SetRowCellValue(DevExpress.XtraGrid.GridControl.InvalidRowHandle, "Stok Kodu", view.GetRowCellValue(e.FocusedRowHandle, "Stok Kodu").ToString().Trim());
            }
        }

        /// <summary>
        /// The double-click does nothing when no picture is shown. The path is rebuilt from
        /// lblsStockCode, which FocusedRowChanged filled, and is then checked again before being
        /// handed to Process.Start.
        /// </summary>
        private void peStock_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            PictureEdit pictureEdit = sender as PictureEdit;
            if (pictureEdit.Image == null)
                return;

            string path = @"\\203.0.113.10\products\MAMUL RESİMLERİ\" + lblsStockCode.Text + ".jpg";
            if (File.Exists(path))
                Process.Start(path);
        }

        /// <summary>
        /// Recomputes the summary panel from the rows that uf.GetDataTable returns for the main
        /// view. It runs after each query and on each column filter change.
        /// </summary>
        private void CalculateSummaries()
        {
            // All labels are cleared first, so a failure in the sums below leaves them blank
            // rather than showing figures from earlier rows.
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

            DataTable dt = uf.GetDataTable(gvGALDATRA_PurchaseOrders);
            // Field<double> throws on DBNull and on a column that is not a double, and a missing
            // column name throws as well. Every column summed here must therefore exist and hold a
            // value in every row.
            var budgetTotalAmountEuro = dt.AsEnumerable().Sum(row => row.Field<double>("EURO Bakiye Tutar"));
            var budgetTotalAmountTl = dt.AsEnumerable().Sum(row => row.Field<double>("TL Bakiye Tutar"));
            var budgetTotalQuantity = dt.AsEnumerable().Sum(row => row.Field<double>("Bakiye Miktar"));

            // The ratios start at zero and stay zero when their base total is zero, which avoids
            // dividing by zero.
            var rateTotalAmountEuro = 0.0;
            var rateTotalAmountTl = 0.0;
            var rateTotalQuantity = 0.0;
            var shippedTotalAmountEuro = dt.AsEnumerable().Sum(row => row.Field<double>("EURO Sevk Edilen Tutar"));
            var shippedTotalAmountTl = dt.AsEnumerable().Sum(row => row.Field<double>("TL Sevk Edilen Tutar"));
            var shippedTotalQuantity = dt.AsEnumerable().Sum(row => row.Field<double>("Sevk Edilen Miktar"));

            var totalAmountEuro = dt.AsEnumerable().Sum(row => row.Field<double>("EURO Toplam Tutar"));
            var totalAmountTl = dt.AsEnumerable().Sum(row => row.Field<double>("TL Toplam Tutar"));
            var totalQuantity = dt.AsEnumerable().Sum(row => row.Field<double>("Sipariş Miktarı"));

            // Rows are sorted into buckets by exact string match on "Durum". A row whose value
            // matches none of the three adds to none of these sums but still counts in the other
            // totals.
            var lateAmountTL = dt.AsEnumerable().Where(row => row.Field<string>("Durum") == "Geç Kalınmış").Sum(row => row.Field<double>("TL Bakiye Tutar"));
            var todayAmountTL = dt.AsEnumerable().Where(row => row.Field<string>("Durum") == "Bugün").Sum(row => row.Field<double>("TL Bakiye Tutar"));
            var nextAmountTL = dt.AsEnumerable().Where(row => row.Field<string>("Durum") == "Gelecek Sevkiyat").Sum(row => row.Field<double>("TL Bakiye Tutar"));

            // Each ratio is the shipped share of the total, as a percentage. For example, 250
            // shipped out of 1000 ordered gives 25, which the n1 format shows as "25.0".
            if (totalQuantity != 0) rateTotalQuantity = (shippedTotalQuantity / totalQuantity) * 100;
            if (totalAmountEuro != 0) rateTotalAmountEuro = (shippedTotalAmountEuro / totalAmountEuro) * 100;
            if (totalAmountTl != 0) rateTotalAmountTl = (shippedTotalAmountTl / totalAmountTl) * 100;

            // The amounts are shown rounded to whole numbers, and the ratios are shown with one
            // decimal.
            lblBudgetAmountEURO.Text = string.Format("{0:n0}", budgetTotalAmountEuro);
            lblBudgetAmountTL.Text = string.Format("{0:n0}", budgetTotalAmountTl);
            lblBudgetQuantity.Text = string.Format("{0:n0}", budgetTotalQuantity);
            lblRateAmountEURO.Text = string.Format("{0:n1}", rateTotalAmountEuro);
            lblRateAmountTL.Text = string.Format("{0:n1}", rateTotalAmountTl);
            lblRateQuantity.Text = string.Format("{0:n1}", rateTotalQuantity);
            lblShippedAmountEURO.Text = string.Format("{0:n0}", shippedTotalAmountEuro);
            lblShippedAmountTL.Text = string.Format("{0:n0}", shippedTotalAmountTl);
            lblShippedQuantity.Text = string.Format("{0:n0}", shippedTotalQuantity);
            lblTotalAmountEURO.Text = string.Format("{0:n0}", totalAmountEuro);
            lblTotalAmountTL.Text = string.Format("{0:n0}", totalAmountTl);
            lblTotalQuantity.Text = string.Format("{0:n0}", totalQuantity);

            lblLateAmountTL.Text = string.Format("{0:n0}", lateAmountTL);
            lblTodayAmountTL.Text = string.Format("{0:n0}", todayAmountTL);
            lblNextAmountTL.Text = string.Format("{0:n0}", nextAmountTL);
            // lblTotalBudgetAmountTL shows the same figure as lblBudgetAmountTL.
            lblTotalBudgetAmountTL.Text = string.Format("{0:n0}", budgetTotalAmountTl);
        }

        /// <summary>
        /// Refreshing on filter change keeps the panel in step with the main grid's filtered view.
        /// </summary>
        private void gvGALDATRA_PurchaseOrders_ColumnFilterChanged(object sender, EventArgs e)
        {
            CalculateSummaries();
        }
    }
}
