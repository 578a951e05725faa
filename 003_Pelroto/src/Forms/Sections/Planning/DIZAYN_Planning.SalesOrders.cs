/*
 * Keeps the planning form's detail area in step with the sales-order planning grid. When the
 * focused row changes, the form clears every detail label and picture, fills them again from that
 * row's cells, loads a product image from a shared images folder, and narrows six dependent grids
 * by typing the row's stock code into their auto-filter rows. Double-clicking a picture opens the
 * image file behind it. A right-click on a data row adds menu items that open related screens or
 * ERP modules for the clicked row's stock code. Toolbar buttons open the same screens using the
 * stock code already shown in lcStockCode.
 */
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using Microsoft.CSharp.RuntimeBinder;
using Pelroto.Classes;
using static Pelroto.Classes.DBTasks;
using Pelroto.Properties;
using System;
using System.Drawing;
using System.Dynamic;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Pelroto.Forms.Sections.Planning
{
    public partial class DIZAYN_Planning : CustomXtraForm
    {
        private void gvDIZAYN_Planning_SalesOrders_FocusedRowChanged(
          object sender,
          FocusedRowChangedEventArgs e)
        {
            // The handler reads every value from the sending view, so it must only be attached to
            // a GridView.
            GridView sender1 = sender as GridView;
            // Every label and picture is blanked first, so any field that is DBNull in the new row
            // shows empty rather than the previous row's value.
            lcStockCode.Text = "";
            lcStockName.Text = "";
            lcExpirationDate.Text = "";
            lcMaterialType.Text = "";
            lcMouldLocation.Text = "";
            lcNetWeight.Text = "";
            lcShore.Text = "";
            lcSector.Text = "";
            lcWeightConfirm.Text = "";
            lcWittnessSampleLocationDate.Text = "";
            // Of these pictures, only peStock is filled again below, so the mould and sub-stock
            // pictures stay empty after any row change.
            peStock.Image = null;
            peMould1.Image = null;
            peSubStock.Image = null;
            lblProductionCurrentName.Text = "";
            lblProductionDate.Text = "";
            lblProductionQuantity.Text = "";
            lblProductionUnit.Text = "";
            lblProductionVoucherNo.Text = "";
            lblSalesCurrentName.Text = "";
            lblSalesDate.Text = "";
            lblSalesQuantity.Text = "";
            lblSalesUnit.Text = "";
            lblSalesVoucherNo.Text = "";
            lblPurchaseCurrentName.Text = "";
            lblPurchaseDate.Text = "";
            lblPurchaseQuantity.Text = "";
            lblPurchaseUnit.Text = "";
            lblPurchaseVoucherNo.Text = "";
            // The auto-filter cells are reset before the early return below, so a stale stock-code
            // filter from the previous row does not stay on the dependent grids when no data row
            // is focused.
            gvDIZAYN_Planning_SalesOrdersDetails.SetRowCellValue(GridControl.AutoFilterRowHandle, "Stok Kodu", " ");
            gvDIZAYN_Planning_PurchaseOrdersDetails.SetRowCellValue(GridControl.AutoFilterRowHandle, "Stok Kodu", " ");
            gvDIZAYN_Planning_Workorders.SetRowCellValue(GridControl.AutoFilterRowHandle, "Stok Kodu", " ");
            gvDIZAYN_Planning_RawMaterials.SetRowCellValue(GridControl.AutoFilterRowHandle, "Mamul Stok Kodu", " ");
            gvDIZAYN_Planning_SalesTransactions.SetRowCellValue(GridControl.AutoFilterRowHandle, "Stok Kodu", " ");
            gvDIZAYN_Planning_PurchaseTransactions.SetRowCellValue(GridControl.AutoFilterRowHandle, "Stok Kodu", " ");
            // DevExpress uses negative handles for group rows, the auto-filter row and the invalid
            // handle, so only real data rows get past this point.
            if (e.FocusedRowHandle <= -1)
                return;
            if (sender1.GetRowCellValue(e.FocusedRowHandle, "Son Üretim Tarihi") != DBNull.Value)
                lblProductionDate.Text = Convert.ToDateTime(sender1.GetRowCellValue(e.FocusedRowHandle, "Son Üretim Tarihi")).ToString("dd.MM.yyyy");
            if (sender1.GetRowCellValue(e.FocusedRowHandle, "Son Üretim Belge No") != DBNull.Value)
                lblProductionVoucherNo.Text = sender1.GetRowCellValue(e.FocusedRowHandle, "Son Üretim Belge No").ToString();
            if (sender1.GetRowCellValue(e.FocusedRowHandle, "Son Üretim Cari Hesap Adı") != DBNull.Value)
                lblProductionCurrentName.Text = sender1.GetRowCellValue(e.FocusedRowHandle, "Son Üretim Cari Hesap Adı").ToString();
            // The n0 format rounds to whole numbers with the current culture's group separator;
            // for example, 12345.6 shows as 12,346 under an en-US culture.
            if (sender1.GetRowCellValue(e.FocusedRowHandle, "Son Üretim Miktarı") != DBNull.Value)
                lblProductionQuantity.Text = string.Format("{0:n0}", Convert.ToDouble(sender1.GetRowCellValue(e.FocusedRowHandle, "Son Üretim Miktarı")));
            // The production, sales and purchase unit labels all read the single "Birim" column,
            // and each is shown only when its matching quantity exists.
            if (sender1.GetRowCellValue(e.FocusedRowHandle, "Son Üretim Miktarı") != DBNull.Value)
                lblProductionUnit.Text = sender1.GetRowCellValue(e.FocusedRowHandle, "Birim").ToString();
            if (sender1.GetRowCellValue(e.FocusedRowHandle, "Son Satış Tarihi") != DBNull.Value)
                lblSalesDate.Text = Convert.ToDateTime(sender1.GetRowCellValue(e.FocusedRowHandle, "Son Satış Tarihi")).ToString("dd.MM.yyyy");
            if (sender1.GetRowCellValue(e.FocusedRowHandle, "Son Satış Belge No") != DBNull.Value)
                lblSalesVoucherNo.Text = sender1.GetRowCellValue(e.FocusedRowHandle, "Son Satış Belge No").ToString();
            if (sender1.GetRowCellValue(e.FocusedRowHandle, "Son Satış Cari Hesap Adı") != DBNull.Value)
                lblSalesCurrentName.Text = sender1.GetRowCellValue(e.FocusedRowHandle, "Son Satış Cari Hesap Adı").ToString();
            if (sender1.GetRowCellValue(e.FocusedRowHandle, "Son Satış Miktarı") != DBNull.Value)
                lblSalesQuantity.Text = string.Format("{0:n0}", Convert.ToDouble(sender1.GetRowCellValue(e.FocusedRowHandle, "Son Satış Miktarı")));
            if (sender1.GetRowCellValue(e.FocusedRowHandle, "Son Satış Miktarı") != DBNull.Value)
                lblSalesUnit.Text = sender1.GetRowCellValue(e.FocusedRowHandle, "Birim").ToString();
            if (sender1.GetRowCellValue(e.FocusedRowHandle, "Son Alış Tarihi") != DBNull.Value)
                lblPurchaseDate.Text = Convert.ToDateTime(sender1.GetRowCellValue(e.FocusedRowHandle, "Son Alış Tarihi")).ToString("dd.MM.yyyy");
            if (sender1.GetRowCellValue(e.FocusedRowHandle, "Son Alış Belge No") != DBNull.Value)
                lblPurchaseVoucherNo.Text = sender1.GetRowCellValue(e.FocusedRowHandle, "Son Alış Belge No").ToString();
            if (sender1.GetRowCellValue(e.FocusedRowHandle, "Son Alış Cari Hesap Adı") != DBNull.Value)
                lblPurchaseCurrentName.Text = sender1.GetRowCellValue(e.FocusedRowHandle, "Son Alış Cari Hesap Adı").ToString();
            if (sender1.GetRowCellValue(e.FocusedRowHandle, "Son Alış Miktarı") != DBNull.Value)
                lblPurchaseQuantity.Text = string.Format("{0:n0}", Convert.ToDouble(sender1.GetRowCellValue(e.FocusedRowHandle, "Son Alış Miktarı")));
            if (sender1.GetRowCellValue(e.FocusedRowHandle, "Son Alış Miktarı") != DBNull.Value)
                lblPurchaseUnit.Text = sender1.GetRowCellValue(e.FocusedRowHandle, "Birim").ToString();
            // The stock code is trimmed here and again wherever it is used as a filter value or a
            // file name, so padded codes from the database still match.
            if (sender1.GetRowCellValue(e.FocusedRowHandle, "Stok Kodu") != DBNull.Value)
                lcStockCode.Text = sender1.GetRowCellValue(e.FocusedRowHandle, "Stok Kodu").ToString().Trim();
            if (sender1.GetRowCellValue(e.FocusedRowHandle, "Stok Adı") != DBNull.Value)
                lcStockName.Text = sender1.GetRowCellValue(e.FocusedRowHandle, "Stok Adı").ToString();
            if (sender1.GetRowCellValue(e.FocusedRowHandle, "Sektör") != DBNull.Value)
                lcSector.Text = sender1.GetRowCellValue(e.FocusedRowHandle, "Sektör").ToString();
            // The warranty duration is a whole-number count followed by the literal suffix "Gün".
            if (sender1.GetRowCellValue(e.FocusedRowHandle, "Ürün Garanti Süresi") != DBNull.Value)
                lcExpirationDate.Text = string.Format("{0:n0} Gün", Convert.ToDouble(sender1.GetRowCellValue(e.FocusedRowHandle, "Ürün Garanti Süresi")));
            if (sender1.GetRowCellValue(e.FocusedRowHandle, "Malzeme Cinsi") != DBNull.Value)
                lcMaterialType.Text = sender1.GetRowCellValue(e.FocusedRowHandle, "Malzeme Cinsi").ToString();
            string mouldLocation = "";
            if (sender1.GetRowCellValue(e.FocusedRowHandle, "Kalıp Lokasyonu") != DBNull.Value)
                mouldLocation = sender1.GetRowCellValue(e.FocusedRowHandle, "Kalıp Lokasyonu").ToString();
            if (sender1.GetRowCellValue(e.FocusedRowHandle, "Kalıp Lokasyonu") != DBNull.Value)
                lcMouldLocation.Text = mouldLocation;
            // Net weight keeps two decimals, so 12.5 shows as 12.50 gr.
            if (sender1.GetRowCellValue(e.FocusedRowHandle, "Net Ağırlık (gr)") != DBNull.Value)
                lcNetWeight.Text = string.Format("{0:n2} gr", Convert.ToDouble(sender1.GetRowCellValue(e.FocusedRowHandle, "Net Ağırlık (gr)")));
            if (sender1.GetRowCellValue(e.FocusedRowHandle, "Shore") != DBNull.Value)
                lcShore.Text = sender1.GetRowCellValue(e.FocusedRowHandle, "Shore").ToString();
            // A DBNull approval flag leaves the label blank, which is distinct from the "HAYIR"
            // shown for false.
            if (sender1.GetRowCellValue(e.FocusedRowHandle, "Gramaj Onaylı mı?") != DBNull.Value)
            {
                if (Convert.ToBoolean(sender1.GetRowCellValue(e.FocusedRowHandle, "Gramaj Onaylı mı?")))
                    lcWeightConfirm.Text = "EVET";
                else
                    lcWeightConfirm.Text = "HAYIR";
            }
            // Location and date are joined with " / " only when a non-blank location comes first,
            // so a date alone shows without a separator; the label is always assigned, even when
            // the result is empty.
            string witnessSample = "";
            if (sender1.GetRowCellValue(e.FocusedRowHandle, "Şahit Numune Lokasyonu") != DBNull.Value)
                witnessSample += sender1.GetRowCellValue(e.FocusedRowHandle, "Şahit Numune Lokasyonu").ToString();
            if (sender1.GetRowCellValue(e.FocusedRowHandle, "Şahit Numune Tarihi") != DBNull.Value)
            {
                if (!string.IsNullOrWhiteSpace(witnessSample))
                    witnessSample += " / ";
                witnessSample += Convert.ToDateTime(sender1.GetRowCellValue(e.FocusedRowHandle, "Şahit Numune Tarihi")).ToString("dd.MM.yyyy");
            }
            lcWittnessSampleLocationDate.Text = witnessSample;
            if (sender1.GetRowCellValue(e.FocusedRowHandle, "Stok Kodu") != DBNull.Value)
            {
                string text = sender1.GetRowCellValue(e.FocusedRowHandle, "Stok Kodu").ToString().Trim();
                // The image file name is the trimmed stock code plus .jpg, and the existence check
                // means a missing image just leaves the picture blank.
                if (System.IO.File.Exists("\\\\203.0.113.10\\images\\MAMUL RESİMLERİ\\" + text + ".jpg"))
                {
                    // The picture gets a copy, and the loaded source bitmap is disposed. A Bitmap
                    // built from a file keeps that file locked while it lives, so the copy
                    // releases the shared file right away.
                    using (var src = new Bitmap("\\\\203.0.113.10\\images\\MAMUL RESİMLERİ\\" + text + ".jpg"))
                    {
                        peStock.Image = new Bitmap((Image)src);
                        // Tag records which stock code the shown image belongs to;
                        // peStock_MouseDoubleClick rebuilds the file path from it.
                        peStock.Tag = text;
                    }
                }
            }

            // This runs after the stock-code image, so when both files exist the main-stock-code
            // image and its code replace the first one in peStock and its Tag.
            if (sender1.GetRowCellValue(e.FocusedRowHandle, "Ana Stok Kodu") != DBNull.Value)
            {
                string text = sender1.GetRowCellValue(e.FocusedRowHandle, "Ana Stok Kodu").ToString().Trim();
                if (System.IO.File.Exists("\\\\203.0.113.10\\images\\MAMUL RESİMLERİ\\" + text + ".jpg"))
                {
                    using (var src = new Bitmap("\\\\203.0.113.10\\images\\MAMUL RESİMLERİ\\" + text + ".jpg"))
                    {
                        peStock.Image = new Bitmap((Image)src);
                        peStock.Tag = text;
                    }
                }
            }

            // Only level-0 rows filter the sales-order details grid; for other levels that grid
            // keeps the blank value set at the start of the method.
            if (Convert.ToInt32(sender1.GetRowCellValue(e.FocusedRowHandle, "Seviye")) == 0)
                gvDIZAYN_Planning_SalesOrdersDetails.SetRowCellValue(GridControl.AutoFilterRowHandle, "Stok Kodu", sender1.GetRowCellValue(e.FocusedRowHandle, "Stok Kodu").ToString().Trim());
            // The other five grids are always filtered. The raw-materials grid matches this stock
            // code against its own "Mamul Stok Kodu" column.
            gvDIZAYN_Planning_PurchaseOrdersDetails.SetRowCellValue(GridControl.AutoFilterRowHandle, "Stok Kodu", sender1.GetRowCellValue(e.FocusedRowHandle, "Stok Kodu").ToString().Trim());
            gvDIZAYN_Planning_Workorders.SetRowCellValue(GridControl.AutoFilterRowHandle, "Stok Kodu", sender1.GetRowCellValue(e.FocusedRowHandle, "Stok Kodu").ToString().Trim());
            gvDIZAYN_Planning_RawMaterials.SetRowCellValue(GridControl.AutoFilterRowHandle, "Mamul Stok Kodu", sender1.GetRowCellValue(e.FocusedRowHandle, "Stok Kodu").ToString().Trim());
            gvDIZAYN_Planning_SalesTransactions.SetRowCellValue(GridControl.AutoFilterRowHandle, "Stok Kodu", sender1.GetRowCellValue(e.FocusedRowHandle, "Stok Kodu").ToString().Trim());
            gvDIZAYN_Planning_PurchaseTransactions.SetRowCellValue(GridControl.AutoFilterRowHandle, "Stok Kodu", sender1.GetRowCellValue(e.FocusedRowHandle, "Stok Kodu").ToString().Trim());
        }
        private void peStock_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Nothing happens when no image was loaded for the focused row.
            PictureEdit sender1 = sender as PictureEdit;
            if (sender1.Image == null)
                return;
            // The path is rebuilt from the Tag set when the image was loaded, so it opens the file
            // that is actually shown, whichever of the two stock codes supplied it.
            string text = "\\\\203.0.113.10\\images\\MAMUL RESİMLERİ\\" + ((Control)sender1).Tag?.ToString() + ".jpg";
            if (System.IO.File.Exists(text))
                System.Diagnostics.Process.Start(text);
        }
        private void peMould1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            PictureEdit sender1 = sender as PictureEdit;
            if (sender1.Image == null)
                return;
            // The focused row's "Kalıp Kodu" value is used as-is as the file path to check and
            // pass to Process.Start.
            string text = gvDIZAYN_Planning_SalesOrders.GetRowCellValue(gvDIZAYN_Planning_SalesOrders.FocusedRowHandle, "Kalıp Kodu").ToString();
            if (System.IO.File.Exists(text))
                System.Diagnostics.Process.Start(text);
        }
        private void peTechnicalDrawing_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }
        private void gvDIZAYN_Planning_SalesOrders_PopupMenuShowing(
          object sender,
          PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;
            // Clicks outside a row keep the grid's default menu unchanged.
            if (!e.HitInfo.InRow)
                return;
            GridMenuType menuType = e.MenuType;
            // The menu is extended only for right-clicks on a data row.
            if (menuType != GridMenuType.Row || e.HitInfo.RowHandle <= -1)
                return;
            // This empty string is passed as the first two arguments of the contact-cards item at
            // the end.
            string empty = string.Empty;
            // The stock code is taken once, from the row under the mouse rather than the focused
            // row, and every lambda below captures that value for when its item is clicked.
            string Stock = view.GetRowCellValue(e.HitInfo.RowHandle, "Stok Kodu").ToString().Trim();
            // These two items reuse the existing button handlers, passing on the menu item's own
            // sender and arguments.
            e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Yeni İş Emri Oluştur", (EventHandler)((subsender, sube) => this.btnCreateWorkorder_Click(subsender, sube))));
            e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Seçilen Satırlar İçin Satınalma Siparişi Oluştur", (EventHandler)((subsender, sube) => this.btnCreatePurchaseOrder_Click(subsender, sube))));
            // Both ERP items pass the view and a column name to RunERPModule, plus a module code,
            // the D7APRUN.exe path under the current company's ERP application folder, the company
            // name and the ERP period.
            e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Stok Kartı", (EventHandler)((subsender, sube) => uf.RunERPModule(subsender, sube, view, "Stok Kodu", "STOK00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, ERPConnectionInformations.Period))));
            e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Ürün Ağacı", (EventHandler)((subsender, sube) => uf.RunERPModule(subsender, sube, view, "Ürün Ağacı No", "BOMU01", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, ERPConnectionInformations.Period))));
            e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Siparişleri", (EventHandler)((subsender, sube) => uf.DIZAYN_SalesOrders(subsender, sube, "", Stock))));
            e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Siparişleri", (EventHandler)((subsender, sube) => uf.DIZAYN_PurchaseOrders(subsender, sube, "", Stock))));
            e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Ürün Yönetimi", (EventHandler)((subsender, sube) => uf.DIZAYN_ProductManagement(subsender, sube, Stock))));
            // The full DateTime.MinValue to MaxValue range applies no date limit. The later item
            // with the same label passes DateTime.Now for both ends.
            e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Final Kontrol", (EventHandler)((subsender, sube) => uf.DIZAYN_FinalControl(subsender, sube, "", "", Stock, Stock, DateTime.MinValue, DateTime.MaxValue))));
            e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Depo Mevcutları", (EventHandler)((subsender, sube) => uf.DIZAYN_WarehouseHoldings(subsender, sube, Stock, Stock, "", ""))));
            // The stock code is passed as both ends of the stock range, so these screens open
            // limited to the one clicked item.
            e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Planlama (Kırılımlı)", (EventHandler)((subsender, sube) => uf.DIZAYN_Planning(subsender, sube, Stock, Stock, "", "", new DateTime?(), new DateTime?(), true, true))));
            // new DateTime() equals DateTime.MinValue, so the start date is the earliest possible
            // value and the end date is left null.
            e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Üretim Doluluk", (EventHandler)((subsender, sube) => uf.DIZAYN_ProductionFullness(subsender, sube, "", "", Stock, Stock, "", "", "", "", "", "", "Açık", "", new DateTime?(new DateTime()), new DateTime?()))));
            e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Nerede Kullanılıyor?", (EventHandler)((subsender, sube) => uf.DIZAYN_UsingWhere(subsender, sube, Stock))));
            e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Hareketleri", (EventHandler)((subsender, sube) => uf.DIZAYN_SalesTransactions(subsender, sube, "", Stock))));
            e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Hareketleri", (EventHandler)((subsender, sube) => uf.DIZAYN_PurchaseTransactions(subsender, sube, "", Stock))));
            e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Fiyatlar", (EventHandler)((subsender, sube) => uf.DIZAYN_Prices(subsender, sube, "", "", Stock, Stock, ""))));
            e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Depo Mevcutları", (EventHandler)((subsender, sube) => uf.DIZAYN_WarehouseHoldings(subsender, sube, Stock, Stock, "", ""))));
            e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Final Kontrol", (EventHandler)((subsender, sube) => uf.DIZAYN_FinalControl(subsender, sube, "", "", Stock, Stock, DateTime.Now, DateTime.Now))));
            // The range runs from 1 January of the ERP period to now;
            // ERPConnectionInformations.Period must parse as an integer year, or Convert.ToInt32
            // throws when the item is clicked.
            e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Giriş Kontrol", (EventHandler)((subsender, sube) => uf.DIZAYN_IncomingControl(subsender, sube, "", "", Stock, Stock, new DateTime(Convert.ToInt32(ERPConnectionInformations.Period), 1, 1), DateTime.Now, ""))));
            e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Kontakt Kartları", (EventHandler)((subsender, sube) => uf.DIZAYN_ContactCards(subsender, sube, empty, empty, null, null))));
        }
        /// <summary>
        /// These buttons use lcStockCode.Text, which holds the focused row's trimmed stock code, or
        /// an empty string when no data row is focused.
        /// </summary>
        private void btnSalesTransactions_Click(object sender, EventArgs e) => uf.DIZAYN_SalesTransactions(sender, e, "", lcStockCode.Text);
        private void btnSalesOrders_Click(object sender, EventArgs e) => uf.DIZAYN_SalesOrders(sender, e, "", lcStockCode.Text);
        private void btnPurchaseTransactions_Click(object sender, EventArgs e) => uf.DIZAYN_PurchaseTransactions(sender, e, "", lcStockCode.Text);
        private void btnPurchaseOrders_Click(object sender, EventArgs e) => uf.DIZAYN_PurchaseOrders(sender, e, "", lcStockCode.Text);
        private void btnWorkStatement_Click(object sender, EventArgs e)
        {
            // The analysis starts on 1 January two years before the ERP period year; with a period
            // of N, the range runs from 1 January of N−2 to now.
            uf.DIZAYN_ProductionAnalysis("", new DateTime(Convert.ToInt32(ERPConnectionInformations.Period) - 2, 1, 1), DateTime.Now, "", "", lcStockCode.Text, "", false, "");
        }
        private void btnProductManagement_Click(object sender, EventArgs e) => uf.DIZAYN_ProductManagement(sender, e, lcStockCode.Text);
    }
}
