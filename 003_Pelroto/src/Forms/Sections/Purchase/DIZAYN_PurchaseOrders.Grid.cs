/*
 * Gives the purchase-order grid its row colours and a right-click menu for shipment rows. The
 * style handler colours every cell except the "Seçim" column according to the row's "Durum" value.
 * The menu handler reads stock, supplier and date values from the clicked row and adds items that
 * call uf.RunERPModule or uf.DIZAYN_SalesOrders.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Pelroto.Classes;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace Pelroto.Forms.Sections.Purchase
    {
    public partial class DIZAYN_PurchaseOrders : CustomXtraForm
        {
        /// <summary>
        /// The colour depends only on the row's "Durum" text, so all styled cells in a row share
        /// the same colour.
        /// </summary>
        private void gvDIZAYN_PurchaseOrders_RowCellStyle(object sender, RowCellStyleEventArgs e)
            {
            // Negative handles mark rows that are not data rows, such as group rows, so they keep
            // their default look.
            if (e.RowHandle > -1)
                {
                // The "Seçim" column is left out so it keeps its default appearance.
                if (e.Column.FieldName == "Seçim")
                { }
                else
                    {
                    // The checks are exclusive and run in order, so a row matches at most one
                    // value; any other "Durum" value leaves the default colours.
                    if (gvDIZAYN_PurchaseOrders.GetRowCellValue(e.RowHandle, "Durum").ToString() == "Geç Kalınmış")
                        {
                        e.Appearance.BackColor = Color.Red;
                        e.Appearance.ForeColor = Color.White;
                        }
                    else if (gvDIZAYN_PurchaseOrders.GetRowCellValue(e.RowHandle, "Durum").ToString() == "Bugün")
                        {
                        e.Appearance.BackColor = Color.Yellow;
                        }
                    else if (gvDIZAYN_PurchaseOrders.GetRowCellValue(e.RowHandle, "Durum").ToString() == "Kapalı")
                        {
                        e.Appearance.BackColor = Color.LightGray;
                        }
                    }

                }
            }
        /// <summary>
        /// Builds the row menu each time it opens, so the items always reflect the clicked row.
        /// </summary>
        private void gvDIZAYN_PurchaseOrdersShipments_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
            {
            // The view is taken from the sender rather than a named field, so the items act on
            // whichever grid raised the event.
            GridView view = sender as GridView;

            if (e.HitInfo.InRow == true)
                {
                if (e.MenuType == GridMenuType.Row)
                    {
                    // Stock and supplier codes and the dates all come from the row that was
                    // clicked.
                    if (e.HitInfo.RowHandle > -1)
                        {
                        string Stock = view.GetRowCellValue(e.HitInfo.RowHandle, "Stok Kodu").ToString();
                        string CurrentAccount = view.GetRowCellValue(e.HitInfo.RowHandle, "Tedarikçi Cari Hesap Kodu").ToString();

                        // A zero year means the date cell held DBNull, and the matching document
                        // item is then left off the menu.
                        int ShipmentYear = 0, InvoiceYear = 0;
                        if (view.GetRowCellValue(e.HitInfo.RowHandle, "İrsaliye Tarihi") != DBNull.Value)
                            ShipmentYear = Convert.ToDateTime(view.GetRowCellValue(e.HitInfo.RowHandle, "İrsaliye Tarihi")).Year;
                        if (view.GetRowCellValue(e.HitInfo.RowHandle, "Fatura Tarihi") != DBNull.Value)
                            InvoiceYear = Convert.ToDateTime(view.GetRowCellValue(e.HitInfo.RowHandle, "Fatura Tarihi")).Year;
                        // For example, a row with an invoice date but a DBNull shipment date gets
                        // "Satınalma Faturası" but not "Satınalma İrsaliyesi".
                        if (ShipmentYear != 0)
                            e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma İrsaliyesi", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "İrsaliye No", "STOK29", Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, ShipmentYear.ToString())));
                        if (InvoiceYear != 0)
                            e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Faturası", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Fatura No", "STOK74", Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, InvoiceYear.ToString())));
                        //Bunlar Direk Gelecek 
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Hesap Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Tedarikçi Cari Hesap Kodu", "CARI00", Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Stok Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Stok Kodu", "STOK00", Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
                        // Stock is read when the menu opens and captured by the lambda, so this
                        // item uses the clicked row's stock code.
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Siparişleri", (subsender, sube) => uf.DIZAYN_SalesOrders(subsender, sube, "", Stock)));
                        }
                    }
                }
            }


        }
    }
