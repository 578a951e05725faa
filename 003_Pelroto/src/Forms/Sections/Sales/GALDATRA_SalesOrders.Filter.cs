/*
 * Loads sales orders with their related shipments and purchase orders into three grids based on
 * the filter controls. It then keeps the two detail grids and a product picture in step with the
 * focused order row. The filter button collects range bounds and exclusion values, makes one data
 * call that can return up to three tables, rebinds each grid from scratch and formats its double
 * columns by keywords in their field names. The form fields dt, dtShipments and dtPurchaseOrders
 * hold those tables between calls. Focusing an order row writes its key values into hidden
 * auto-filter cells of the detail grids and loads the matching picture, which a double click
 * opens.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using DevExpress.XtraReports.UI;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;

using Pelroto.Classes;

namespace Pelroto.Forms.Sections.Sales
{
	public partial class GALDATRA_SalesOrders : Pelroto.Classes.CustomXtraForm
    {
		/// <summary>
		/// Runs the whole search while an overlay covers the form; the handle returned here is what
		/// the finally block closes.
		/// </summary>
		private void btnFilter_Click(object sender, EventArgs e)
		{
			IOverlaySplashScreenHandle splashScreen = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions() { BackColor = Color.Black });
			try
			{

			// Start bounds default to empty and end bounds to "ZZZ", so a bound left blank in the
			// form still reaches the data call as a string.
			string startOrderDate = "";
			string endOrderDate = "ZZZ";

			string startDeliveryDate = "";
			string endDeliveryDate = "ZZZ";

			string startStockCode = "";
			string endStockCode = "ZZZ";

			string startCurrentCode = "";
			string endCurrentCode = "ZZZ";

			string dateType = "";

			string notCurrent1 = "";
			string notCurrent2 = "";
			string notCurrent3 = "";
			string orderForesight = "";

			// Dates are passed as text in year/month/day order with slashes instead of dashes
			// ("yyyy/MM/dd"); only the date part is kept, so any time of day is dropped.
			if (deOrderDate1.EditValue != null) startOrderDate = Convert.ToDateTime(deOrderDate1.EditValue).ToString("yyyy-MM-dd").Replace("-", "/");

			if (deOrderDate2.EditValue != null) endOrderDate = Convert.ToDateTime(deOrderDate2.EditValue).ToString("yyyy-MM-dd").Replace("-", "/");

			if (deDeliveryDate1.EditValue != null) startDeliveryDate = Convert.ToDateTime(deDeliveryDate1.EditValue).ToString("yyyy-MM-dd").Replace("-", "/");

			if (deDeliveryDate2.EditValue != null) endDeliveryDate = Convert.ToDateTime(deDeliveryDate2.EditValue).ToString("yyyy-MM-dd").Replace("-", "/");

			if (glueStock1.EditValue != null) startStockCode = Convert.ToString(glueStock1.EditValue).ToString();
			if (glueStock2.EditValue != null) endStockCode = Convert.ToString(glueStock2.EditValue).ToString();

			if (glueCurrent1.EditValue != null) startCurrentCode = Convert.ToString(glueCurrent1.EditValue).ToString();
			if (glueCurrent2.EditValue != null) endCurrentCode = Convert.ToString(glueCurrent2.EditValue).ToString();

			if (glueNotCurrent1.EditValue != null) notCurrent1 = Convert.ToString(glueNotCurrent1.EditValue).ToString();
			if (glueNotCurrent2.EditValue != null) notCurrent2 = Convert.ToString(glueNotCurrent2.EditValue).ToString();
			if (glueNotCurrent3.EditValue != null) notCurrent3 = Convert.ToString(glueNotCurrent3.EditValue).ToString();
			if (glueOrderForesight.EditValue != null) orderForesight = Convert.ToString(glueOrderForesight.EditValue).ToString();

			// dateType takes the open/close selector's value as text; with no selection it stays
			// empty.
			if (glueOpenClose.EditValue != null) dateType = glueOpenClose.EditValue.ToString();

			// An editor can hold an empty string rather than null, which gets past the null checks
			// above; these lines restore the "ZZZ" default so an end bound is never empty, while
			// start bounds keep empty as their default.
			if (endStockCode == "") endStockCode = "ZZZ";
			if (endCurrentCode == "") endCurrentCode = "ZZZ";
			if (endOrderDate == "") endOrderDate = "ZZZ";
			if (endDeliveryDate == "") endDeliveryDate = "ZZZ";

			// One call returns all result sets; the argument order is stock range, account range,
			// order-date range, delivery-date range, then dateType, the three exclusion values and
			// orderForesight.
			DataSet ds = dbt.Sales_GALDATRA_SalesOrders(startStockCode, endStockCode, startCurrentCode, endCurrentCode, startOrderDate, endOrderDate, startDeliveryDate, endDeliveryDate, dateType, notCurrent1, notCurrent2, notCurrent3, orderForesight);
			// Each table is taken only if the call returned it, so a missing table leaves its
			// field holding what it had before.
			if (ds.Tables.Count > 0) dt = ds.Tables[0];
			if (ds.Tables.Count > 1) dtShipments = ds.Tables[1];
			if (ds.Tables.Count > 2) dtPurchaseOrders = ds.Tables[2];

			// ReadOnly is cleared on the two user-editable columns so values typed into the grid
			// can be stored back in the DataTable; this expects both columns whenever the table
			// has any columns.
			if (dt.Columns.Count > 0)
            {
				dt.Columns["Açıklama"].ReadOnly = false;
				dt.Columns["Seçim"].ReadOnly = false;
			}

			// Detaching the source and clearing columns before rebinding makes the view build its
			// columns from the new table's schema instead of keeping those of the previous search.
			gcGALDATRA_SalesOrders.DataSource = null;
			gvGALDATRA_SalesOrders.Columns.Clear();
			gcGALDATRA_SalesOrders.DataSource = dt;
			uf.PrepareGrid(Login.CurrentUser, gcGALDATRA_SalesOrders);
			// The footer is switched on so the Sum summaries added below have a row to appear in.
			gvGALDATRA_SalesOrders.OptionsView.ShowFooter = true;
			gvGALDATRA_SalesOrders.OptionsBehavior.Editable = true;

			// The view is editable as a whole, but this loop locks every column except "Açıklama"
			// and "Seçim".
			foreach (GridColumn gc in gvGALDATRA_SalesOrders.Columns)
				if (!new string[] { "Açıklama", "Seçim" }.Contains(gc.FieldName)) gc.OptionsColumn.AllowEdit = false;

			if (gvGALDATRA_SalesOrders.DataRowCount > 0)
			{
				for (int i = 0; i < gvGALDATRA_SalesOrders.Columns.Count; i++)
				{
					// Only double columns are formatted, by the first keyword test their field
					// name passes, so the order of these tests decides the format. "Birim Hammadde
					// Kullanım Miktarı" is checked first because it also contains "Miktar" and
					// "Birim"; a name like "Birim Fiyat TL" passes the "Fiyat" test before
					// reaching "Birim" and gets four decimals with ₺.
					if (gvGALDATRA_SalesOrders.Columns[i].ColumnType.ToString() == "System.Double")
					{
						if (gvGALDATRA_SalesOrders.Columns[i].FieldName.Contains("Birim Hammadde Kullanım Miktarı"))
						{
							uf.NumericColumn(gvGALDATRA_SalesOrders, gvGALDATRA_SalesOrders.Columns[i].FieldName, "{0:n6}");
						}
						else if (gvGALDATRA_SalesOrders.Columns[i].FieldName.Contains("Miktar"))
						{
							// Quantity columns get two decimals plus a Sum in the footer.
							uf.NumericColumn(gvGALDATRA_SalesOrders, gvGALDATRA_SalesOrders.Columns[i].FieldName, "{0:n2}");
							uf.NumericColumnSummary(gvGALDATRA_SalesOrders, gvGALDATRA_SalesOrders.Columns[i].FieldName, "{0:n2}", SummaryItemType.Sum);
						}
						else if (gvGALDATRA_SalesOrders.Columns[i].FieldName.Contains("Fiyat"))
						{
							if (gvGALDATRA_SalesOrders.Columns[i].FieldName.Contains("TL"))
							{
								uf.NumericColumn(gvGALDATRA_SalesOrders, gvGALDATRA_SalesOrders.Columns[i].FieldName, "{0:n4} ₺\u200E");
							}
							else if (gvGALDATRA_SalesOrders.Columns[i].FieldName.Contains("EURO"))
							{
								uf.NumericColumn(gvGALDATRA_SalesOrders, gvGALDATRA_SalesOrders.Columns[i].FieldName, "{0:n4} €\u200E");
							}
							else
							{
								uf.NumericColumn(gvGALDATRA_SalesOrders, gvGALDATRA_SalesOrders.Columns[i].FieldName, "{0:n6}");
							}
						}
						else if (gvGALDATRA_SalesOrders.Columns[i].FieldName.Contains("Birim"))
						{
							// Reached only by "Birim" columns that contain neither "Miktar" nor
							// "Fiyat".
							uf.NumericColumn(gvGALDATRA_SalesOrders, gvGALDATRA_SalesOrders.Columns[i].FieldName, "{0:n4}");
						}
						else if (gvGALDATRA_SalesOrders.Columns[i].FieldName.Contains("Kur"))
						{
							uf.NumericColumn(gvGALDATRA_SalesOrders, gvGALDATRA_SalesOrders.Columns[i].FieldName, "{0:n2}");
						}
						else if (gvGALDATRA_SalesOrders.Columns[i].FieldName.Contains("Tutar"))
						{
							// Amount columns get footer sums whose format matches the cell format,
							// so totals read like the cells.
							if (gvGALDATRA_SalesOrders.Columns[i].FieldName.Contains("TL"))
							{
								uf.NumericColumn(gvGALDATRA_SalesOrders, gvGALDATRA_SalesOrders.Columns[i].FieldName, "{0:n2} ₺\u200E");
								uf.NumericColumnSummary(gvGALDATRA_SalesOrders, gvGALDATRA_SalesOrders.Columns[i].FieldName, "{0:n2} ₺\u200E", SummaryItemType.Sum);
							}
							else if (gvGALDATRA_SalesOrders.Columns[i].FieldName.Contains("EURO"))
							{
								uf.NumericColumn(gvGALDATRA_SalesOrders, gvGALDATRA_SalesOrders.Columns[i].FieldName, "{0:n2} €\u200E");
								uf.NumericColumnSummary(gvGALDATRA_SalesOrders, gvGALDATRA_SalesOrders.Columns[i].FieldName, "{0:n2} €\u200E", SummaryItemType.Sum);
							}
							else
							{
								uf.NumericColumn(gvGALDATRA_SalesOrders, gvGALDATRA_SalesOrders.Columns[i].FieldName, "{0:n2}");
								uf.NumericColumnSummary(gvGALDATRA_SalesOrders, gvGALDATRA_SalesOrders.Columns[i].FieldName, "{0:n2}", SummaryItemType.Sum);
							}
						}
						else if (gvGALDATRA_SalesOrders.Columns[i].FieldName.Contains("%"))
						{
							// The % sits outside the placeholder, so it is appended as text: a
							// stored 12.5 shows as 12.50%, not scaled by 100.
							uf.NumericColumn(gvGALDATRA_SalesOrders, gvGALDATRA_SalesOrders.Columns[i].FieldName, "{0:n2}%");
						}
					}
				}
			}

			// Rebuilt the same way as the orders grid, from dtShipments.
			gcGALDATRA_SalesOrdersShipments.DataSource = null;
			gvGALDATRA_SalesOrdersShipments.Columns.Clear();
			gcGALDATRA_SalesOrdersShipments.DataSource = dtShipments;
			uf.PrepareGrid(Login.CurrentUser, gcGALDATRA_SalesOrdersShipments);
			gvGALDATRA_SalesOrdersShipments.OptionsView.ShowFooter = true;

			if (gvGALDATRA_SalesOrdersShipments.DataRowCount > 0)
			{
				// "Artikel No" is hidden but filtered by equality; FocusedRowChanged writes the
				// focused order's "Artikel No" into this auto-filter cell, so the grid follows the
				// selected order. The single space written below is the same reset value
				// FocusedRowChanged uses.
				gvGALDATRA_SalesOrdersShipments.Columns["Artikel No"].OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Equals;
				gvGALDATRA_SalesOrdersShipments.Columns["Artikel No"].Visible = false;

				foreach (GridColumn gc1 in gvGALDATRA_SalesOrdersShipments.Columns)
				{
					// typeof(double) selects the same columns as the type-name string test used
					// for the orders grid.
					if (gc1.ColumnType == typeof(double))
					{
						if (gc1.FieldName.Contains("Miktar"))
						{
							uf.NumericColumn(gvGALDATRA_SalesOrdersShipments, gc1.FieldName, "{0:n2}");
							uf.NumericColumnSummary(gvGALDATRA_SalesOrdersShipments, gc1.FieldName, "{0:n2}", SummaryItemType.Sum);
						}
						else if (gc1.FieldName.Contains("Fiyat"))
						{
							if (gc1.FieldName.Contains("TL"))
							{
								uf.NumericColumn(gvGALDATRA_SalesOrdersShipments, gc1.FieldName, "{0:n4} ₺\u200E");
							}
							else if (gc1.FieldName.Contains("EURO"))
							{
								uf.NumericColumn(gvGALDATRA_SalesOrdersShipments, gc1.FieldName, "{0:n4} €\u200E");
							}
							else
							{
								uf.NumericColumn(gvGALDATRA_SalesOrdersShipments, gc1.FieldName, "{0:n4}");
							}
						}
						else if (gc1.FieldName.Contains("Kur"))
						{
							uf.NumericColumn(gvGALDATRA_SalesOrdersShipments, gc1.FieldName, "{0:n2}");
						}
						else if (gc1.FieldName.Contains("Tutar"))
						{
							if (gc1.FieldName.Contains("TL"))
							{
								uf.NumericColumn(gvGALDATRA_SalesOrdersShipments, gc1.FieldName, "{0:n2} ₺\u200E");
								uf.NumericColumnSummary(gvGALDATRA_SalesOrdersShipments, gc1.FieldName, "{0:n2} ₺\u200E", SummaryItemType.Sum);
							}
							else if (gc1.FieldName.Contains("EURO"))
							{
								uf.NumericColumn(gvGALDATRA_SalesOrdersShipments, gc1.FieldName, "{0:n2} €\u200E");
								uf.NumericColumnSummary(gvGALDATRA_SalesOrdersShipments, gc1.FieldName, "{0:n2} €\u200E", SummaryItemType.Sum);
							}
							else
							{
								uf.NumericColumn(gvGALDATRA_SalesOrdersShipments, gc1.FieldName, "{0:n2}");
								uf.NumericColumnSummary(gvGALDATRA_SalesOrdersShipments, gc1.FieldName, "{0:n2}", SummaryItemType.Sum);
							}
						}
					}
				}

				gvGALDATRA_SalesOrdersShipments.SetRowCellValue(GridControl.AutoFilterRowHandle, "Artikel No", " ");
			}

			gcGALDATRA_SalesOrdersPurchaseOrders.DataSource = null;
			gvGALDATRA_SalesOrdersPurchaseOrders.Columns.Clear();
			gcGALDATRA_SalesOrdersPurchaseOrders.DataSource = dtPurchaseOrders;
			uf.PrepareGrid(Login.CurrentUser, gcGALDATRA_SalesOrdersPurchaseOrders);
			gvGALDATRA_SalesOrdersPurchaseOrders.OptionsView.ShowFooter = true;

			if (gvGALDATRA_SalesOrdersPurchaseOrders.DataRowCount > 0)
			{
				// Same pattern as shipments on "Stok Kodu": hidden, equality filter, value set
				// from the focused order row in FocusedRowChanged.
				gvGALDATRA_SalesOrdersPurchaseOrders.Columns["Stok Kodu"].OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Equals;
				gvGALDATRA_SalesOrdersPurchaseOrders.Columns["Stok Kodu"].Visible = false;

				foreach (GridColumn gc2 in gvGALDATRA_SalesOrdersPurchaseOrders.Columns)
				{
					// Double columns are formatted by name: "Miktar" and "Tutar" get two decimals
					// with a Sum, "Fiyat" four decimals, "Kur" two; no currency symbols are added
					// in this grid.
					for (int i = 0; i < gvGALDATRA_SalesOrdersPurchaseOrders.Columns.Count; i++)
					{
						if (gvGALDATRA_SalesOrdersPurchaseOrders.Columns[i].ColumnType.ToString() == "System.Double")
						{
							if (gvGALDATRA_SalesOrdersPurchaseOrders.Columns[i].FieldName.Contains("Miktar"))
							{
								uf.NumericColumn(gvGALDATRA_SalesOrdersPurchaseOrders, gvGALDATRA_SalesOrdersPurchaseOrders.Columns[i].FieldName, "{0:n2}");
								uf.NumericColumnSummary(gvGALDATRA_SalesOrdersPurchaseOrders, gvGALDATRA_SalesOrdersPurchaseOrders.Columns[i].FieldName, "{0:n2}", SummaryItemType.Sum);
							}
							else if (gvGALDATRA_SalesOrdersPurchaseOrders.Columns[i].FieldName.Contains("Fiyat"))
							{
								uf.NumericColumn(gvGALDATRA_SalesOrdersPurchaseOrders, gvGALDATRA_SalesOrdersPurchaseOrders.Columns[i].FieldName, "{0:n4}");
							}
							else if (gvGALDATRA_SalesOrdersPurchaseOrders.Columns[i].FieldName.Contains("Kur"))
							{
								uf.NumericColumn(gvGALDATRA_SalesOrdersPurchaseOrders, gvGALDATRA_SalesOrdersPurchaseOrders.Columns[i].FieldName, "{0:n2}");
							}
							else if (gvGALDATRA_SalesOrdersPurchaseOrders.Columns[i].FieldName.Contains("Tutar"))
							{
								uf.NumericColumn(gvGALDATRA_SalesOrdersPurchaseOrders, gvGALDATRA_SalesOrdersPurchaseOrders.Columns[i].FieldName, "{0:n2}");
								uf.NumericColumnSummary(gvGALDATRA_SalesOrdersPurchaseOrders, gvGALDATRA_SalesOrdersPurchaseOrders.Columns[i].FieldName, "{0:n2}", SummaryItemType.Sum);
							}
						}
					}
				}

				gvGALDATRA_SalesOrdersPurchaseOrders.SetRowCellValue(GridControl.AutoFilterRowHandle, "Stok Kodu", " ");
			}

			// Runs only after all three grids are bound, so it works on the new data.
			CalculateSummaries();
			}
			finally
			{
				// Closing in finally keeps the overlay from staying over the form when any step
				// above throws.
				SplashScreenManager.CloseOverlayForm(splashScreen);
			}
		}

		private void gvSalesOrders_RowStyle(object sender, RowStyleEventArgs e)
        {
			
		}

		/// <summary>
		/// Negative row handles, such as the auto-filter row and group rows, are skipped, so only
		/// data rows are painted.
		/// </summary>
		private void gvSalesOrders_RowCellStyle(object sender, RowCellStyleEventArgs e)
		{
			if (e.RowHandle > -1)
			{
				// "Seçim" and "U/S/O" cells get their own colors and are never painted by "Durum";
				// every other cell takes its row's "Durum" color, so a late row turns red across
				// all columns but those two.
				if (e.Column.FieldName == "Seçim")
				{
					if (Convert.ToBoolean(e.CellValue))
					{
						e.Appearance.BackColor = Color.DarkGreen;
					}
				}
				else if (e.Column.FieldName == "U/S/O")
				{
					// DBNull is tested first because the cell may be empty; letters other than U,
					// S and O keep the default color.
					if (e.CellValue != DBNull.Value)
					{
						if (e.CellValue.ToString() == "U") e.Appearance.BackColor = Color.LightYellow;
						else if (e.CellValue.ToString() == "S") e.Appearance.BackColor = Color.LightBlue;
						else if (e.CellValue.ToString() == "O") e.Appearance.BackColor = Color.LightGreen;
					}
				}
				else
				{
					// "Geç Kalınmış" gives red with white text, "Bugün" yellow, "Kapalı" light
					// gray; any other "Durum" text keeps the default look.
					if (gvGALDATRA_SalesOrders.GetRowCellValue(e.RowHandle, "Durum").ToString() == "Geç Kalınmış")
					{
						e.Appearance.BackColor = Color.Red;
						e.Appearance.ForeColor = Color.White;
					}
					else if (gvGALDATRA_SalesOrders.GetRowCellValue(e.RowHandle, "Durum").ToString() == "Bugün")
					{
						e.Appearance.BackColor = Color.Yellow;
					}
					else if (gvGALDATRA_SalesOrders.GetRowCellValue(e.RowHandle, "Durum").ToString() == "Kapalı")
					{
						e.Appearance.BackColor = Color.LightGray;
					}
				}
			}
		}

		private void gvSalesOrders_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
			// Both detail filters and the picture are reset first, so when focus lands on no data
			// row (negative handle) the details no longer follow the previous order.
			gvGALDATRA_SalesOrdersShipments.SetRowCellValue(GridControl.AutoFilterRowHandle, "Artikel No", " ");
			gvGALDATRA_SalesOrdersPurchaseOrders.SetRowCellValue(GridControl.AutoFilterRowHandle, "Stok Kodu", " ");

			peStock.Image = null;

			GridView gv = sender as GridView;
			if (e.FocusedRowHandle > -1)
            {
				// These values feed the labels; "Stok Kodu" also names the picture file.
				string artikelKodu = gv.GetRowCellValue(e.FocusedRowHandle, "Stok Kodu").ToString();
				string artikelAdi = gv.GetRowCellValue(e.FocusedRowHandle, "Stok Adı").ToString();
				string cariAdi = gv.GetRowCellValue(e.FocusedRowHandle, "Müşteri Cari Hesap Adı").ToString();

				peStock.Image = null;

				// A blank code skips the file lookup, leaving the picture empty.
				if (!string.IsNullOrWhiteSpace(artikelKodu))
				{
					if (System.IO.File.Exists(@"\\192.168.1.254\dinamo\MAMUL RESİMLERİ\" + artikelKodu + ".jpg"))
					{
						// The file is opened in a temporary Bitmap and copied, so disposing the
						// original releases its hold on the file while the copy stays in the
						// picture editor.
						using (Bitmap bm = new Bitmap(@"\\192.168.1.254\dinamo\MAMUL RESİMLERİ\" + artikelKodu + ".jpg"))
						{
							Image newImage = new Bitmap(bm);
							peStock.Image = newImage;
						}
					}
				}

				// lblsStockCode also carries the code that peStock_MouseDoubleClick uses to
				// rebuild the picture path.
				lblsStockCode.Text = artikelKodu;
				lblStockName.Text = artikelAdi;
				lblCurrentName.Text = cariAdi;

				// The trimmed values become equality filters: shipments show rows whose "Artikel
				// No" equals the focused order's, purchase orders rows whose "Stok Kodu" equals
				// it.
				gvGALDATRA_SalesOrdersShipments.SetRowCellValue(GridControl.AutoFilterRowHandle, "Artikel No", gv.GetRowCellValue(e.FocusedRowHandle, "Artikel No").ToString().Trim());
				gvGALDATRA_SalesOrdersPurchaseOrders.SetRowCellValue(GridControl.AutoFilterRowHandle, "Stok Kodu", gv.GetRowCellValue(e.FocusedRowHandle, "Stok Kodu").ToString().Trim());
			}
		}

        private void peStock_MouseDoubleClick(object sender, MouseEventArgs e)
        {
			PictureEdit pe = sender as PictureEdit;

			// Returns early when no picture is shown, which covers rows with a blank code or no
			// image file.
			if (pe.Image == null) return;

			// The path is rebuilt from the label's code, the same code used to load the picture,
			// and passed to Process.Start only if the file still exists.
			string path = @"\\192.168.1.254\dinamo\MAMUL RESİMLERİ\" + lblsStockCode.Text + ".jpg";
			if (System.IO.File.Exists(path)) System.Diagnostics.Process.Start(path);
		}
	}
}
