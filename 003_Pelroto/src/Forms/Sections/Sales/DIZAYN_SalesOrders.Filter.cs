/*
 * Loads sales orders for the filter ranges the user chose and shows them in three linked grids,
 * with the focused order's product image. btnFilter_Click turns the editor values into range
 * strings, makes one query call that returns up to three tables, and keeps them in dt, dtShipments
 * and dtPurchaseOrders. It rebinds each grid and formats its Double columns by fragments of their
 * field names. When the focus moves in the orders grid, gvSalesOrders_FocusedRowChanged writes the
 * row's Artikel No and Stok Kodu into the hidden auto-filter cells of the shipment and
 * purchase-order grids, so those grids follow the focused order. gvSalesOrders_RowCellStyle
 * colours the order cells, and peStock_MouseDoubleClick opens the image that the focus handler
 * loaded.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPivotGrid.Data;
using DevExpress.XtraSplashScreen;
using Pelroto.Classes;
using Pelroto.Forms.Sections.Purchase;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Pelroto.Forms.Sections.Sales
{
    public partial class DIZAYN_SalesOrders : CustomXtraForm
    {
        /// <summary>
        /// Runs the whole load as one pass: it builds the filter values, queries, rebinds all three
        /// grids and then calls CalculateSummaries, all inside the try so the overlay is always
        /// released.
        /// </summary>
        private void btnFilter_Click(object sender, EventArgs e)
        {
            // The black overlay covers this form while the query and grid setup run.
            IOverlaySplashScreenHandle overlaySplashScreenHandle = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions() { BackColor = Color.Black });
            try
            {

            // Lower bounds default to an empty string and upper bounds to "ZZZ", so an editor left
            // blank passes the open-range default for its end of the range.
            string sOrderDate1 = "";
            string sOrderDate2 = "ZZZ";
            string sDeliveryDate1 = "";
            string sDeliveryDate2 = "ZZZ";

            string sStock1 = "";
            string sStock2 = "ZZZ";

            string sCurrent1 = "";
            string sCurrent2 = "ZZZ";

            // The three not-current values and the foresight and open/close values have no "ZZZ"
            // default; when their editors are empty they stay empty.
            string sNotCurrent1 = "";
            string sNotCurrent2 = "";
            string sNotCurrent3 = "";

            // sForesight and sOpenClose carry single selections, not ranges.
            string sForesight = "";
            string sOpenClose = "";

            // A date is formatted with '-' and the dashes are then replaced. In a .NET format
            // string '/' stands for the culture's date separator, so writing "yyyy/MM/dd" directly
            // could give another separator. This way the result is always year/month/day with
            // literal slashes.
            if (deOrderDate1.EditValue != null)
                sOrderDate1 = Convert.ToDateTime(deOrderDate1.EditValue).ToString("yyyy-MM-dd").Replace("-", "/");
            if (deOrderDate2.EditValue != null)
                sOrderDate2 = Convert.ToDateTime(deOrderDate2.EditValue).ToString("yyyy-MM-dd").Replace("-", "/");
            if (deDeliveryDate1.EditValue != null)
                sDeliveryDate1 = Convert.ToDateTime(deDeliveryDate1.EditValue).ToString("yyyy-MM-dd").Replace("-", "/");
            if (deDeliveryDate2.EditValue != null)
                sDeliveryDate2 = Convert.ToDateTime(deDeliveryDate2.EditValue).ToString("yyyy-MM-dd").Replace("-", "/");

            // Lookup values are passed as their string form. A null EditValue keeps the default
            // set above.
            if (glueStock1.EditValue !=null)
                sStock1 = Convert.ToString(glueStock1.EditValue).ToString();
            if (glueStock2.EditValue !=null)
                sStock2 = Convert.ToString(glueStock2.EditValue).ToString();

            if (glueCurrent1.EditValue !=null)
                sCurrent1 = Convert.ToString(glueCurrent1.EditValue).ToString();
            if (glueCurrent2.EditValue !=null)
                sCurrent2 = Convert.ToString(glueCurrent2.EditValue).ToString();

            if (glueNotCurrent1.EditValue !=null)
                sNotCurrent1 = Convert.ToString(glueNotCurrent1.EditValue).ToString();
            if (glueNotCurrent2.EditValue !=null)
                sNotCurrent2 = Convert.ToString(glueNotCurrent2.EditValue).ToString();
            if (glueNotCurrent3.EditValue !=null)
                sNotCurrent3 = Convert.ToString(glueNotCurrent3.EditValue).ToString();

            if (glueOrderForesight.EditValue !=null)
                sForesight = Convert.ToString(glueOrderForesight.EditValue).ToString();
            // The open/close value is converted with ToString directly. It is only reached when
            // EditValue is not null.
            if (glueOpenClose.EditValue !=null)
                sOpenClose = glueOpenClose.EditValue.ToString();

            // An editor can hold a value whose string form is empty. These checks turn such an
            // upper bound back into "ZZZ", so it behaves like an unselected editor. Lower bounds
            // are left empty.
            if (sStock2 == "") sStock2 = "ZZZ";
            if (sCurrent2 == "") sCurrent2 = "ZZZ";
            if (sOrderDate2 == "") sOrderDate2 = "ZZZ";
            if (sDeliveryDate2 == "") sDeliveryDate2 = "ZZZ";

            DataSet ds = new DataSet();
            // The arguments follow the query's order, which differs from the declaration order
            // above: stock, current, order dates, delivery dates, open/close, the three
            // not-current values, then foresight.
            ds = dbt.Sales_IXRARIA_SalesOrders(sStock1, sStock2, sCurrent1, sCurrent2, sOrderDate1, sOrderDate2, sDeliveryDate1, sDeliveryDate2, sOpenClose, sNotCurrent1, sNotCurrent2, sNotCurrent3, sForesight);
            // The tables are taken by position: orders, then shipments, then purchase orders. If
            // fewer tables come back, the missing fields keep the value they already had.
            if (ds.Tables.Count > 0)
                dt = ds.Tables[0];
            if (ds.Tables.Count > 1)
                dtShipments = ds.Tables[1];
            if (ds.Tables.Count > 2)
                dtPurchaseOrders = ds.Tables[2];

            // Açıklama and Seçim are made writable in dt so that grid edits in those two columns
            // can be stored. The step is skipped when the first table has no columns.
            if(dt.Columns.Count > 0)
            {
                dt.Columns["Açıklama"].ReadOnly = false;
                dt.Columns["Seçim"].ReadOnly = false;
            }

            // Unbinding and clearing the columns before rebinding lets the view build its columns
            // afresh from the new table's schema.
            gcDIZAYN_SalesOrders.DataSource = null;
            gvDIZAYN_SalesOrders.Columns.Clear();
            gcDIZAYN_SalesOrders.DataSource = dt;

            uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_SalesOrders);
            gvDIZAYN_SalesOrders.OptionsView.ShowFooter = true;
            gvDIZAYN_SalesOrders.OptionsBehavior.Editable = true;

            // Editable is switched on for the whole view, so every column except Açıklama and
            // Seçim has its own AllowEdit turned off.
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in gvDIZAYN_SalesOrders.Columns)
            {
                if(!(new string[] { "Açıklama", "Seçim" }.Contains(column.FieldName)))
                    column.OptionsColumn.AllowEdit = false;
            }
            //Diğer sütunların düzenlenmemesi gerekiyor.

            if (gvDIZAYN_SalesOrders.DataRowCount > 0)
            {
                // Formatting runs only when rows came back. With an empty result the rebuilt
                // columns keep their default display.
                for (int iC = 0; iC < gvDIZAYN_SalesOrders.Columns.Count; iC++)
                {
                    // Only Double columns are formatted. A Double column that matches none of the
                    // name fragments below is left as it is.
                    if (gvDIZAYN_SalesOrders.Columns[iC].ColumnType.ToString() == "System.Double")
                    {
                        // Branch order matters because the first matching fragment wins. This name
                        // also contains "Miktar", so it is tested first; it gets six decimals and
                        // no footer sum instead of the Miktar format.
                        if (gvDIZAYN_SalesOrders.Columns[iC].FieldName.Contains("Birim Hammadde Kullanım Miktarı"))
                        {
                            uf.NumericColumn(gvDIZAYN_SalesOrders, gvDIZAYN_SalesOrders.Columns[iC].FieldName, "{0:n6}");
                        }
                        else if (gvDIZAYN_SalesOrders.Columns[iC].FieldName.Contains("Miktar"))
                        {
                            // Miktar columns get two decimals and a Sum total in the footer that
                            // ShowFooter turned on.
                            uf.NumericColumn(gvDIZAYN_SalesOrders, gvDIZAYN_SalesOrders.Columns[iC].FieldName, "{0:n2}");
                            uf.NumericColumnSummary(gvDIZAYN_SalesOrders, gvDIZAYN_SalesOrders.Columns[iC].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                        }
                        else if (gvDIZAYN_SalesOrders.Columns[iC].FieldName.Contains("Fiyat"))
                        {
                            // Example: a Double column named "Birim Fiyat TL" fails the two tests
                            // above, matches "Fiyat" and then "TL", and is shown with four
                            // decimals and the lira sign. It never reaches the "Birim" branch.
                            if (gvDIZAYN_SalesOrders.Columns[iC].FieldName.Contains("TL"))
                            {
                                uf.NumericColumn(gvDIZAYN_SalesOrders, gvDIZAYN_SalesOrders.Columns[iC].FieldName, "{0:n4} ₺‎");
                            }
                            else if (gvDIZAYN_SalesOrders.Columns[iC].FieldName.Contains("EURO"))
                            {
                                uf.NumericColumn(gvDIZAYN_SalesOrders, gvDIZAYN_SalesOrders.Columns[iC].FieldName, "{0:n4} €‎");
                            }
                            else
                            {
                                uf.NumericColumn(gvDIZAYN_SalesOrders, gvDIZAYN_SalesOrders.Columns[iC].FieldName, "{0:n6}");
                            }
                        }
                        else if (gvDIZAYN_SalesOrders.Columns[iC].FieldName.Contains("Birim"))
                        {
                            // This branch only gets Birim columns whose names contain neither
                            // Miktar nor Fiyat.
                            uf.NumericColumn(gvDIZAYN_SalesOrders, gvDIZAYN_SalesOrders.Columns[iC].FieldName, "{0:n4}");
                        }
                        else if (gvDIZAYN_SalesOrders.Columns[iC].FieldName.Contains("Kur"))
                        {
                            uf.NumericColumn(gvDIZAYN_SalesOrders, gvDIZAYN_SalesOrders.Columns[iC].FieldName, "{0:n2}");
                        }
                        else if (gvDIZAYN_SalesOrders.Columns[iC].FieldName.Contains("Tutar"))
                        {
                            if (gvDIZAYN_SalesOrders.Columns[iC].FieldName.Contains("TL"))
                            {
                                uf.NumericColumn(gvDIZAYN_SalesOrders, gvDIZAYN_SalesOrders.Columns[iC].FieldName, "{0:n2} ₺‎");
                                uf.NumericColumnSummary(gvDIZAYN_SalesOrders, gvDIZAYN_SalesOrders.Columns[iC].FieldName, "{0:n2} ₺‎", DevExpress.Data.SummaryItemType.Sum);
                            }
                            else if (gvDIZAYN_SalesOrders.Columns[iC].FieldName.Contains("EURO"))
                            {
                                uf.NumericColumn(gvDIZAYN_SalesOrders, gvDIZAYN_SalesOrders.Columns[iC].FieldName, "{0:n2} €‎");
                                uf.NumericColumnSummary(gvDIZAYN_SalesOrders, gvDIZAYN_SalesOrders.Columns[iC].FieldName, "{0:n2} €‎", DevExpress.Data.SummaryItemType.Sum);
                            }
                            else
                            {
                                uf.NumericColumn(gvDIZAYN_SalesOrders, gvDIZAYN_SalesOrders.Columns[iC].FieldName, "{0:n2}");
                                uf.NumericColumnSummary(gvDIZAYN_SalesOrders, gvDIZAYN_SalesOrders.Columns[iC].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                            }
                        }
                        else if (gvDIZAYN_SalesOrders.Columns[iC].FieldName.Contains("%"))
                        {
                            // The percent sign sits outside the format item, so it is appended as
                            // literal text and the value is not scaled. For example, 12.5 shows as
                            // 12.50%, with culture separators.
                            uf.NumericColumn(gvDIZAYN_SalesOrders, gvDIZAYN_SalesOrders.Columns[iC].FieldName, "{0:n2}%");
                        }
                    }
                }
            }

            //İrsaliye Satırları
            gcDIZAYN_SalesOrdersShipments.DataSource = null;
            // The shipment grid is rebuilt in the same way from dtShipments.
            gvDIZAYN_SalesOrdersShipments.Columns.Clear();
            gcDIZAYN_SalesOrdersShipments.DataSource = dtShipments;

            uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_SalesOrdersShipments);
            gvDIZAYN_SalesOrdersShipments.OptionsView.ShowFooter = true;

            if (gvDIZAYN_SalesOrdersShipments.DataRowCount > 0)
            {
                // Artikel No is matched with Equals rather than the default auto-filter match. It
                // is hidden but still filters, and it is what links the shipments to the focused
                // order.
                gvDIZAYN_SalesOrdersShipments.Columns["Artikel No"].OptionsFilter.AutoFilterCondition = AutoFilterCondition.Equals;
                gvDIZAYN_SalesOrdersShipments.Columns["Artikel No"].Visible = false;

                foreach (DevExpress.XtraGrid.Columns.GridColumn column in gvDIZAYN_SalesOrdersShipments.Columns)
                {
                    // The shipment grid has no Birim or percent branches, and its Fiyat columns
                    // always get four decimals.
                    if (column.ColumnType == typeof(Double))
                    {
                        if (column.FieldName.Contains("Miktar"))
                        {
                            uf.NumericColumn(gvDIZAYN_SalesOrdersShipments, column.FieldName, "{0:n2}");
                            uf.NumericColumnSummary(gvDIZAYN_SalesOrdersShipments, column.FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                        }
                        else if (column.FieldName.Contains("Fiyat"))
                        {
                            if (column.FieldName.Contains("TL"))
                            {
                                uf.NumericColumn(gvDIZAYN_SalesOrdersShipments, column.FieldName, "{0:n4} ₺‎");
                            }
                            else if (column.FieldName.Contains("EURO"))
                            {
                                uf.NumericColumn(gvDIZAYN_SalesOrdersShipments, column.FieldName, "{0:n4} €‎");
                            }
                            else
                            {
                                uf.NumericColumn(gvDIZAYN_SalesOrdersShipments, column.FieldName, "{0:n4}");
                            }
                        }
                        else if (column.FieldName.Contains("Kur"))
                        {
                            uf.NumericColumn(gvDIZAYN_SalesOrdersShipments, column.FieldName, "{0:n2}");
                        }
                        else if (column.FieldName.Contains("Tutar"))
                        {
                            if (column.FieldName.Contains("TL"))
                            {
                                uf.NumericColumn(gvDIZAYN_SalesOrdersShipments, column.FieldName, "{0:n2} ₺‎");
                                uf.NumericColumnSummary(gvDIZAYN_SalesOrdersShipments, column.FieldName, "{0:n2} ₺‎", DevExpress.Data.SummaryItemType.Sum);
                            }
                            else if (column.FieldName.Contains("EURO"))
                            {
                                uf.NumericColumn(gvDIZAYN_SalesOrdersShipments, column.FieldName, "{0:n2} €‎");
                                uf.NumericColumnSummary(gvDIZAYN_SalesOrdersShipments, column.FieldName, "{0:n2} €‎", DevExpress.Data.SummaryItemType.Sum);
                            }
                            else
                            {
                                uf.NumericColumn(gvDIZAYN_SalesOrdersShipments, column.FieldName, "{0:n2}");
                                uf.NumericColumnSummary(gvDIZAYN_SalesOrdersShipments, column.FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                            }
                        }
                    }
                }
                // The hidden Artikel No filter cell is set to a single space.
                // gvSalesOrders_FocusedRowChanged later writes the focused order's value there.
                gvDIZAYN_SalesOrdersShipments.SetRowCellValue(GridControl.AutoFilterRowHandle, "Artikel No", " ");
            }

            //Hedef Ambar Siparis Satırları
            gcDIZAYN_SalesOrdersPurchaseOrders.DataSource = null;
            // The purchase-order grid is rebuilt the same way from dtPurchaseOrders and is linked
            // through Stok Kodu.
            gvDIZAYN_SalesOrdersPurchaseOrders.Columns.Clear();
            gcDIZAYN_SalesOrdersPurchaseOrders.DataSource = dtPurchaseOrders;

            uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_SalesOrdersPurchaseOrders);
            gvDIZAYN_SalesOrdersPurchaseOrders.OptionsView.ShowFooter = true;

            if (gvDIZAYN_SalesOrdersPurchaseOrders.DataRowCount > 0)
            {
                gvDIZAYN_SalesOrdersPurchaseOrders.Columns["Stok Kodu"].OptionsFilter.AutoFilterCondition = AutoFilterCondition.Equals;
                gvDIZAYN_SalesOrdersPurchaseOrders.Columns["Stok Kodu"].Visible = false;

                foreach (DevExpress.XtraGrid.Columns.GridColumn column in gvDIZAYN_SalesOrdersPurchaseOrders.Columns)
                {
                    for (int iC = 0; iC < gvDIZAYN_SalesOrdersPurchaseOrders.Columns.Count; iC++)
                    {
                        // In this grid, Fiyat and Tutar columns get no currency sign, whatever
                        // their names contain.
                        if (gvDIZAYN_SalesOrdersPurchaseOrders.Columns[iC].ColumnType.ToString() == "System.Double")
                        {
                            if (gvDIZAYN_SalesOrdersPurchaseOrders.Columns[iC].FieldName.Contains("Miktar"))
                            {
                                uf.NumericColumn(gvDIZAYN_SalesOrdersPurchaseOrders, gvDIZAYN_SalesOrdersPurchaseOrders.Columns[iC].FieldName, "{0:n2}");
                                uf.NumericColumnSummary(gvDIZAYN_SalesOrdersPurchaseOrders, gvDIZAYN_SalesOrdersPurchaseOrders.Columns[iC].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                            }
                            else if (gvDIZAYN_SalesOrdersPurchaseOrders.Columns[iC].FieldName.Contains("Fiyat"))
                            {
                                uf.NumericColumn(gvDIZAYN_SalesOrdersPurchaseOrders, gvDIZAYN_SalesOrdersPurchaseOrders.Columns[iC].FieldName, "{0:n4}");
                            }
                            else if (gvDIZAYN_SalesOrdersPurchaseOrders.Columns[iC].FieldName.Contains("Kur"))
                            {
                                uf.NumericColumn(gvDIZAYN_SalesOrdersPurchaseOrders, gvDIZAYN_SalesOrdersPurchaseOrders.Columns[iC].FieldName, "{0:n2}");
                            }
                            else if (gvDIZAYN_SalesOrdersPurchaseOrders.Columns[iC].FieldName.Contains("Tutar"))
                            {
                                uf.NumericColumn(gvDIZAYN_SalesOrdersPurchaseOrders, gvDIZAYN_SalesOrdersPurchaseOrders.Columns[iC].FieldName, "{0:n2}");
                                uf.NumericColumnSummary(gvDIZAYN_SalesOrdersPurchaseOrders, gvDIZAYN_SalesOrdersPurchaseOrders.Columns[iC].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                            }
                        }
                    }
                }
                gvDIZAYN_SalesOrdersPurchaseOrders.SetRowCellValue(GridControl.AutoFilterRowHandle, "Stok Kodu", " ");
            }

            // This runs only after all three grids have been rebound and formatted.
            CalculateSummaries();
            }
            finally
            {
                // The overlay shown at the start is closed here, once all the grids are filled or
                // the filter fails.
                SplashScreenManager.CloseOverlayForm(overlaySplashScreenHandle);
            }
        }

        private void gvSalesOrders_RowStyle(object sender, RowStyleEventArgs e)
        {
        }

        /// <summary>
        /// Colours single cells of the orders grid. Seçim and U/S/O have their own rules, and every
        /// other cell takes its colour from the row's Durum value.
        /// </summary>
        private void gvSalesOrders_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Only data rows are styled. Group rows and the auto-filter row have negative handles
            // and keep the default look.
            if (e.RowHandle > -1)
            {
                // A ticked Seçim cell turns dark green, and an unticked one keeps the row's
                // default colour. Seçim never gets the Durum colour.
                if (e.Column.FieldName == "Seçim")
                {
                    if(Convert.ToBoolean(e.CellValue))
                    {
                        e.Appearance.BackColor = Color.DarkGreen;
                    }
                }
                else if (e.Column.FieldName == "U/S/O")
                {
                    // U, S and O each get their own colour. Any other value, or DBNull, is left
                    // unstyled.
                    if(e.CellValue != DBNull.Value)
                    {
                        if (e.CellValue.ToString() == "U")
                            e.Appearance.BackColor = System.Drawing.Color.LightYellow;
                        else if (e.CellValue.ToString() == "S")
                            e.Appearance.BackColor = System.Drawing.Color.LightBlue;
                        else if (e.CellValue.ToString() == "O")
                            e.Appearance.BackColor = System.Drawing.Color.LightGreen;
                    }
                }
                else
                {
                    // Durum is read from gvDIZAYN_SalesOrders rather than from sender, so the row
                    // handle must belong to that view.
                    if (gvDIZAYN_SalesOrders.GetRowCellValue(e.RowHandle, "Durum").ToString() == "Geç Kalınmış")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Red;
                        e.Appearance.ForeColor = System.Drawing.Color.White;
                    }
                    else if (gvDIZAYN_SalesOrders.GetRowCellValue(e.RowHandle, "Durum").ToString() == "Bugün")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Yellow;
                    }
                    else if (gvDIZAYN_SalesOrders.GetRowCellValue(e.RowHandle, "Durum").ToString() == "Kapalı")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.LightGray;
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the image, the labels and the two detail grids in step with the focused order.
        /// </summary>
        private void gvSalesOrders_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Both filters and the image are reset first, so a move to a negative handle leaves
            // the detail grids and the picture cleared.
            gvDIZAYN_SalesOrdersShipments.SetRowCellValue(GridControl.AutoFilterRowHandle, "Artikel No", " ");
            gvDIZAYN_SalesOrdersPurchaseOrders.SetRowCellValue(GridControl.AutoFilterRowHandle, "Stok Kodu", " ");
            peStock.Image = null;
            
            // The row values are read from the view that raised the event.
            GridView view = sender as GridView;
            
            if (e.FocusedRowHandle > -1)
            {
                // A DBNull cell turns into an empty string here, so a row without a stock code
                // skips the image lookup.
                string stockcode = view.GetRowCellValue(e.FocusedRowHandle, "Stok Kodu").ToString();
                string stockname = view.GetRowCellValue(e.FocusedRowHandle, "Stok Adı").ToString();
                string currentname = view.GetRowCellValue(e.FocusedRowHandle, "Müşteri Cari Hesap Adı").ToString();

                peStock.Image = null;
                // The image is looked for as <stock code>.jpg in the product-image folder on the
                // network share.
                if (!string.IsNullOrWhiteSpace(stockcode))
                {
                    if (System.IO.File.Exists(@"\\192.168.1.254\dinamo\MAMUL RESİMLERİ\" + stockcode + ".jpg"))
                    {
                        // The file is copied into a new Bitmap and the temporary one is disposed.
                        // A Bitmap opened from a file keeps that file locked until it is disposed,
                        // so the copy leaves the file on the share unlocked.
                        using (var bmpTemp = new System.Drawing.Bitmap(@"\\192.168.1.254\dinamo\MAMUL RESİMLERİ\" + stockcode + ".jpg"))
                        {
                            peStock.Image = new System.Drawing.Bitmap(bmpTemp);
                        }
                    }
                }

                // lblsStockCode also supplies the path that peStock_MouseDoubleClick uses.
                lblsStockCode.Text = stockcode;
                lblStockName.Text = stockname;
                lblCurrentName.Text = currentname;

                // The values are trimmed because both detail filters use Equals. A padded code
                // would match no rows.
                gvDIZAYN_SalesOrdersShipments.SetRowCellValue(GridControl.AutoFilterRowHandle, "Artikel No", view.GetRowCellValue(e.FocusedRowHandle, "Artikel No").ToString().Trim());
                gvDIZAYN_SalesOrdersPurchaseOrders.SetRowCellValue(GridControl.AutoFilterRowHandle, "Stok Kodu", view.GetRowCellValue(e.FocusedRowHandle, "Stok Kodu").ToString().Trim());
            }
        }

        /// <summary>
        /// Opens the shown product image with Process.Start.
        /// </summary>
        private void peStock_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            DevExpress.XtraEditors.PictureEdit Control = sender as DevExpress.XtraEditors.PictureEdit;

            // With no picture loaded, either because no row was focused or because the file was
            // missing, nothing is opened.
            if (Control.Image == null)
                return;

            // The path is rebuilt from the stock code label, so it names the same file the focus
            // handler loaded.
            string ImageNamePath = @"\\192.168.1.254\dinamo\MAMUL RESİMLERİ\" + lblsStockCode.Text + ".jpg";

            // The existence check is repeated because the file may have changed since it was
            // loaded.
            if (System.IO.File.Exists(ImageNamePath))
                System.Diagnostics.Process.Start(ImageNamePath);
        }
    }
}
