/*
 * Builds the right-click row menus for three grids on the workorder planning form, sets row
 * colours for two other grids, and resets the form for a new entry. Each menu handler reads key
 * cells such as stock code, customer account code and invoice number from a row when the menu
 * opens. It then adds menu items whose click delegates capture those values and pass them to the
 * shared helper object uf. uf either launches an ERP module or opens another screen of the
 * program. The row style handlers run for each row as the grid paints and change only its
 * appearance, and btnNew_Click clears every editor and grid before restoring default values.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Pelroto.Classes;
using static Pelroto.Classes.DBTasks;
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace Pelroto.Forms.Sections.Planning.FormsDIZAYN_Planning
{
	public partial class DIZAYN_PlanningSaveWorkorder : CustomXtraForm
	{
		/// <summary>
		/// Adds items only for a row menu on a data row while the focused handle is non-negative,
		/// since negative handles are not data rows. Cell values are read once here and captured by
		/// the delegates, so a later click acts on the row that was clicked, not on whatever row is
		/// focused by then.
		/// </summary>
		private void gvDIZAYN_PlanningSaveWorkorder_SalesTransactions_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
		{
			GridView gridView = sender as GridView;
			if (e.HitInfo.InRow && e.MenuType == GridMenuType.Row && gridView.FocusedRowHandle > -1)
			{
				string Stock = gridView.GetRowCellValue(e.HitInfo.RowHandle, "Ürün Ağacı No").ToString();
				string Stock2 = gridView.GetRowCellValue(e.HitInfo.RowHandle, "Stok Kodu").ToString();
				string Current = gridView.GetRowCellValue(e.HitInfo.RowHandle, "Müşteri Cari Hesap Kodu").ToString();
				string EInvoiceNo = gridView.GetRowCellValue(e.HitInfo.RowHandle, "E-Fatura No").ToString();
				// The row's year feeds two places: the invoice module call, which uses it in place
				// of the ERP period, and the folder of the e-invoice PDF. A row dated in 2021
				// passes "2021" to both.
				int _Year = Convert.ToDateTime(gridView.GetRowCellValue(e.HitInfo.RowHandle, "Tarih")).Year;
				e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Stok Kartı", delegate(object subsender, EventArgs sube)
				{
					// The ERP launcher path is the company's ERP application folder plus
					// \WX\D7APRUN.exe. The grid and a column name go to RunERPModule along with
					// the module code, the company name and the period string.
					uf.RunERPModule(subsender, sube, gridView, "Stok Kodu", "STOK00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, ERPConnectionInformations.Period);
				}));
				e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Ürün Ağacı", delegate(object subsender, EventArgs sube)
				{
					uf.RunERPModule(subsender, sube, gridView, "Ürün Ağacı No", "BOMU01", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, ERPConnectionInformations.Period);
				}));
				e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Faturası", delegate(object subsender, EventArgs sube)
				{
					// Unlike the other ERP items, this one reads the "Fatura No" column, not
					// "E-Fatura No", and passes the row's year instead of
					// ERPConnectionInformations.Period.
					uf.RunERPModule(subsender, sube, gridView, "Fatura No", "STOK70", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, _Year.ToString());
				}));
				e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Hesap Kartı", delegate(object subsender, EventArgs sube)
				{
					uf.RunERPModule(subsender, sube, gridView, "Müşteri Cari Hesap Kodu", "CARI00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, ERPConnectionInformations.Period);
				}));
				e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Ürün Yönetimi", delegate(object subsender, EventArgs sube)
				{
					uf.DIZAYN_ProductManagement(subsender, sube, Stock2);
				}));
				e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Siparişleri", delegate(object subsender, EventArgs sube)
				{
					uf.DIZAYN_SalesOrders(subsender, sube, Current, Stock2);
				}));
				e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Siparişleri", delegate(object subsender, EventArgs sube)
				{
					uf.DIZAYN_PurchaseOrders(subsender, sube, Current, Stock2);
				}));
				e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Ekstre", delegate(object subsender, EventArgs sube)
				{
					uf.DIZAYN_CurrentExtract(subsender, sube, Current, false);
				}));
				// The e-invoice item appears only when the row has a non-blank e-invoice number,
				// so an empty cell never produces a path ending in "\.pdf".
				if (!string.IsNullOrWhiteSpace(EInvoiceNo))
				{
					DevExpress.Utils.Menu.DXMenuItem dXMenuItem = new DevExpress.Utils.Menu.DXMenuItem("E-Fatura Dosyası");
					dXMenuItem.Click += delegate
					{
						// The path is
						// ApplicationPath\_<company>_<year>\EFatura\SatisGorsel\<number>.pdf,
						// built from the year captured when the menu opened. If the file is
						// missing, an error box is shown and nothing is started.
						string text = Login.CurrentCompany.ERP.ApplicationPath + "\\_" + Login.CurrentCompany.CompanyName + "_" + _Year + "\\EFatura\\SatisGorsel\\" + EInvoiceNo + ".pdf";
						if (File.Exists(text))
						{
							Process.Start(text);
						}
						else
						{
							XtraMessageBox.Show("E-Fatura Belgesi Bulunamadı.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						}
					};
					e.Menu.Items.Add(dXMenuItem);
				}
				e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Nerede Kullanılıyor?", delegate(object subsender, EventArgs sube)
				{
					uf.DIZAYN_UsingWhere(subsender, sube, Stock2);
				}));
				e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Kontakt Kartları", delegate(object subsender, EventArgs sube)
				{
					// The customer account code is passed twice, and the last two arguments are
					// null.
					uf.DIZAYN_ContactCards(subsender, sube, Current, Current, null, null);
				}));
				e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Hareketleri", delegate(object subsender, EventArgs sube)
				{
					uf.DIZAYN_SalesTransactions(subsender, sube, "", Stock2);
				}));
				e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Hareketleri", delegate(object subsender, EventArgs sube)
				{
					uf.DIZAYN_PurchaseTransactions(subsender, sube, "", Stock2);
				}));
				e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Fiyatlar", delegate(object subsender, EventArgs sube)
				{
					uf.DIZAYN_Prices(subsender, sube, "", "", Stock2, Stock2, "");
				}));
				e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Depo Mevcutları", delegate(object subsender, EventArgs sube)
				{
					uf.DIZAYN_WarehouseHoldings(subsender, sube, Stock2, Stock2, "", "");
				}));
				e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Final Kontrol", delegate(object subsender, EventArgs sube)
				{
					// The final control screen opens with a range that starts and ends at the
					// current moment.
					uf.DIZAYN_FinalControl(subsender, sube, "", "", Stock2, Stock2, DateTime.Now, DateTime.Now);
				}));
				e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Giriş Kontrol", delegate(object subsender, EventArgs sube)
				{
					// The range starts on 1 January of the ERP period year and ends now. A period
					// of "2024" gives 1 Jan 2024. Convert.ToInt32 throws if the period string is
					// not an integer.
					uf.DIZAYN_IncomingControl(subsender, sube, "", "", Stock2, Stock2, new DateTime(Convert.ToInt32(ERPConnectionInformations.Period), 1, 1), DateTime.Now, "");
				}));
				e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Önceki Yıl Cari Hesap Ekstresi", delegate(object subsender, EventArgs sube)
				{
					uf.DIZAYN_CurrentExtract(subsender, sube, Current, true);
				}));
			}
		}

		/// <summary>
		/// Runs as each row paints. Rows whose "Açık / Kapalı" value converts to false get a black
		/// background and white text. Rows where it is true, and non-data rows with negative
		/// handles, keep their default look.
		/// </summary>
		private void gvDIZAYN_PlanningSaveWorkorder_Workorders_RowStyle(object sender, RowStyleEventArgs e)
		{
			GridView gridView = sender as GridView;
			if (e.RowHandle > -1 && !Convert.ToBoolean(gridView.GetRowCellValue(e.RowHandle, "Açık / Kapalı")))
			{
				e.Appearance.BackColor = System.Drawing.Color.Black;
				e.Appearance.ForeColor = System.Drawing.Color.White;
			}
		}

		/// <summary>
		/// Uses the same guard as the sales grid but returns early. All captured cell values are
		/// trimmed before use.
		/// </summary>
		private void gvDIZAYN_PlanningSaveWorkorder_Workorders_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
		{
			GridView gridView = sender as GridView;
			if (!e.HitInfo.InRow || e.MenuType != GridMenuType.Row || gridView.FocusedRowHandle <= -1)
			{
				return;
			}
			// Current stays empty here, so the order screens below receive a blank account code
			// together with the stock code.
			string Current = "";
			string Stock = gridView.GetRowCellValue(e.HitInfo.RowHandle, "Stok Kodu").ToString().Trim();
			string mpsNo = gridView.GetRowCellValue(e.HitInfo.RowHandle, "MPS No").ToString().Trim();
			string machineCode = gridView.GetRowCellValue(e.HitInfo.RowHandle, "Tezgah Kodu").ToString().Trim();
			string operationCode = gridView.GetRowCellValue(e.HitInfo.RowHandle, "Operasyon Kodu").ToString().Trim();
			e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Stok Kartı", delegate(object subsender, EventArgs sube)
			{
				uf.RunERPModule(subsender, sube, gridView, "Stok Kodu", "STOK00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, ERPConnectionInformations.Period);
			}));
			e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Ürün Ağacı", delegate(object subsender, EventArgs sube)
			{
				uf.RunERPModule(subsender, sube, gridView, "Ürün Ağacı No", "BOMU01", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, ERPConnectionInformations.Period);
			}));
			DevExpress.Utils.Menu.DXMenuItem dXMenuItem = new DevExpress.Utils.Menu.DXMenuItem("İş Emrine Ait Üretim Kayıtları");
			dXMenuItem.Click += delegate
			{
				// This delegate reads "MPS No" again at click time through the captured hit row
				// handle, and it does not pass the menu sender or args. The range starts two years
				// before the ERP period year: a period of "2024" gives 1 Jan 2022.
				uf.DIZAYN_ProductionAnalysis("", new DateTime(Convert.ToInt32(ERPConnectionInformations.Period) - 2, 1, 1), DateTime.Now, gridView.GetRowCellValue(e.HitInfo.RowHandle, "MPS No").ToString().Trim(), "", "", "", false, "");
			};
			e.Menu.Items.Add(dXMenuItem);
			e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Siparişleri", delegate(object subsender, EventArgs sube)
			{
				uf.DIZAYN_SalesOrders(subsender, sube, Current, Stock);
			}));
			e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Siparişleri", delegate(object subsender, EventArgs sube)
			{
				uf.DIZAYN_PurchaseOrders(subsender, sube, Current, Stock);
			}));
			e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Ürün Yönetimi", delegate(object subsender, EventArgs sube)
			{
				uf.DIZAYN_ProductManagement(subsender, sube, Stock);
			}));
			e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Planlama (Kırılımlı)", delegate(object subsender, EventArgs sube)
			{
				// Both ends of the stock range are the same code. The last two named flags ask the
				// planning screen for all filters and the breakdown view.
				uf.DIZAYN_Planning(subsender, sube, Stock, Stock, "", "", null, null, IsAllFilter: true, IsBreakdown: true);
			}));
			e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Hareketleri", delegate(object subsender, EventArgs sube)
			{
				uf.DIZAYN_SalesTransactions(subsender, sube, "", Stock);
			}));
			e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Hareketleri", delegate(object subsender, EventArgs sube)
			{
				uf.DIZAYN_PurchaseTransactions(subsender, sube, "", Stock);
			}));
			e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Fiyatlar", delegate(object subsender, EventArgs sube)
			{
				uf.DIZAYN_Prices(subsender, sube, "", "", Stock, Stock, "");
			}));
			e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Depo Mevcutları", delegate(object subsender, EventArgs sube)
			{
				uf.DIZAYN_WarehouseHoldings(subsender, sube, Stock, Stock, "", "");
			}));
			e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Final Kontrol", delegate(object subsender, EventArgs sube)
			{
				uf.DIZAYN_FinalControl(subsender, sube, "", "", Stock, Stock, DateTime.Now, DateTime.Now);
			}));
			e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Giriş Kontrol", delegate(object subsender, EventArgs sube)
			{
				uf.DIZAYN_IncomingControl(subsender, sube, "", "", Stock, Stock, new DateTime(Convert.ToInt32(ERPConnectionInformations.Period), 1, 1), DateTime.Now, "");
			}));
		}

		/// <summary>
		/// Unlike the other two menus, this one reads the stock code from the focused row rather
		/// than the hit row, and it does not trim it.
		/// </summary>
		private void gvDIZAYN_PlanningSaveWorkorder_RawMaterials_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
		{
			GridView gridView = sender as GridView;
			if (e.HitInfo.InRow && e.MenuType == GridMenuType.Row && gridView.FocusedRowHandle > -1)
			{
				string Stock = gridView.GetRowCellValue(gridView.FocusedRowHandle, "Stok Kodu").ToString();
				e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Stok Kartı", delegate(object subsender, EventArgs sube)
				{
					uf.RunERPModule(subsender, sube, gridView, "Stok Kodu", "STOK00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, ERPConnectionInformations.Period);
				}));
				e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Siparişleri", delegate(object subsender, EventArgs sube)
				{
					// A blank account code is passed, so purchase orders are filtered only by
					// stock code.
					uf.DIZAYN_PurchaseOrders(subsender, sube, "", Stock);
				}));
				e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Ürün Yönetimi", delegate(object subsender, EventArgs sube)
				{
					uf.DIZAYN_ProductManagement(subsender, sube, Stock);
				}));
				e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Planlama (Kırılımlı)", delegate(object subsender, EventArgs sube)
				{
					uf.DIZAYN_Planning(subsender, sube, Stock, Stock, "", "", null, null, IsAllFilter: true, IsBreakdown: true);
				}));
				e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Nerede Kullanılıyor?", delegate(object subsender, EventArgs sube)
				{
					uf.DIZAYN_UsingWhere(subsender, sube, Stock);
				}));
				e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Hareketleri", delegate(object subsender, EventArgs sube)
				{
					uf.DIZAYN_SalesTransactions(subsender, sube, "", Stock);
				}));
				e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Hareketleri", delegate(object subsender, EventArgs sube)
				{
					uf.DIZAYN_PurchaseTransactions(subsender, sube, "", Stock);
				}));
				e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Fiyatlar", delegate(object subsender, EventArgs sube)
				{
					uf.DIZAYN_Prices(subsender, sube, "", "", Stock, Stock, "");
				}));
				e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Depo Mevcutları", delegate(object subsender, EventArgs sube)
				{
					uf.DIZAYN_WarehouseHoldings(subsender, sube, Stock, Stock, "", "");
				}));
				e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Final Kontrol", delegate(object subsender, EventArgs sube)
				{
					uf.DIZAYN_FinalControl(subsender, sube, "", "", Stock, Stock, DateTime.Now, DateTime.Now);
				}));
				e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Giriş Kontrol", delegate(object subsender, EventArgs sube)
				{
					uf.DIZAYN_IncomingControl(subsender, sube, "", "", Stock, Stock, new DateTime(Convert.ToInt32(ERPConnectionInformations.Period), 1, 1), DateTime.Now, "");
				}));
			}
		}
		/// <summary>
		/// Clears every input editor and both picture boxes, detaches each of the seven grids from
		/// its data, then restores default dates and batch quantity.
		/// </summary>
		private void btnNew_Click(object sender, EventArgs e)
		{
            this.glueWorkorderNo.EditValue = null;
            this.glueStockCode.EditValue = null;
            this.deDate.EditValue = null;
            this.deStartDate.EditValue = null;
            this.deEndDate.EditValue = null;
            this.teBatchQuantity.EditValue = null;
            this.teBatchSize.EditValue = null;
            this.glueOperatorCode.EditValue = null;
            this.teGroupVoucherNo.EditValue = null;
            this.teCycleTime.EditValue = null;
            this.teCycleTimeUnit.EditValue = null;
            this.teShiftProductionQuantity.EditValue = null;
            this.teOperationCode.EditValue = null;
            this.teOperationName.EditValue = null;
            this.teClientCode.EditValue = null;
            this.teClientName.EditValue = null;
            this.teOrderNo.EditValue = null;
            this.teRawmaterialCode.EditValue = null;
            this.peMould.Image = null;
            this.peClient.Image = null;

            //Boş bir datasource atanırsa GridList'in içindeki kolonlar silinir sadece null atanırsa olmuyor.
            GridLookUpEdit glue = sender as GridLookUpEdit;
            // Setting DataSource to null alone leaves the view's columns in place. Clearing them
            // afterwards means the view keeps no columns from the previous binding, and the same
            // pair of steps repeats for every grid.
            this.gcDIZAYN_PlanningSaveWorkorder_Operations.DataSource = null;
            this.gvDIZAYN_PlanningSaveWorkorder_Operations.Columns.Clear();
            this.gcDIZAYN_PlanningSaveWorkorder_Productions.DataSource = null;
            this.gvDIZAYN_PlanningSaveWorkorder_Productions.Columns.Clear();
            this.gcDIZAYN_PlanningSaveWorkorder_RawMaterials.DataSource = null;
            this.gvDIZAYN_PlanningSaveWorkorder_RawMaterials.Columns.Clear();
            this.gcDIZAYN_PlanningSaveWorkorder_SalesOrders.DataSource = null;
            this.gvDIZAYN_PlanningSaveWorkorder_SalesOrders.Columns.Clear();
            this.gcDIZAYN_PlanningSaveWorkorder_SalesTransactions.DataSource = null;
            this.gvDIZAYN_PlanningSaveWorkorder_SalesTransactions.Columns.Clear();
            this.gcDIZAYN_PlanningSaveWorkorder_Workorders.DataSource = null;
            this.gvDIZAYN_PlanningSaveWorkorder_Workorders.Columns.Clear();
            this.gcDIZAYN_PlanningSaveWorkorder_DoughProductions.DataSource = null;
            this.gvDIZAYN_PlanningSaveWorkorder_DoughProductions.Columns.Clear();

            // These defaults come after the clearing above, so they override the nulls set
            // earlier. All three dates become the current moment and the batch quantity becomes 1.
            this.deDate.EditValue = DateTime.Now;
            this.deStartDate.EditValue = DateTime.Now;
            this.deEndDate.EditValue = DateTime.Now;
            this.teBatchQuantity.EditValue = 1;
        }
		/// <summary>
		/// Colours each data row by its "Hedef (%)" value. The tests run from the highest band
		/// down, so the first match wins: 90 or more is light green, 80 up to just under 90 is
		/// light yellow, and anything lower is LightPink. For example, 85 fails the first test and
		/// passes the second, giving yellow, while 79.9 gives pink.
		/// </summary>
		private void gvDIZAYN_PlanningSaveWorkorder_DoughProductions_RowStyle(object sender, RowStyleEventArgs e)
		{
			GridView gridView = sender as GridView;
			if (e.RowHandle > -1)
			{
				// The cell is read and converted again in the else-if branch, not cached, so both
				// comparisons use a fresh read of the same cell.
				if (Convert.ToDouble(gridView.GetRowCellValue(e.RowHandle, "Hedef (%)")) >= 90.0)
				{
					e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 204, 255, 204);
				}
				else if (Convert.ToDouble(gridView.GetRowCellValue(e.RowHandle, "Hedef (%)")) >= 80.0)
				{
					e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 204);
				}
				else
				{
					e.Appearance.BackColor = System.Drawing.Color.LightPink;
				}
			}
		}
	}
}
