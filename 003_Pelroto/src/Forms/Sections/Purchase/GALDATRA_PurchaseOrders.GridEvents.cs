/*
 * Colors the purchase orders grid by each row's status and builds a right-click menu for the
 * shipments grid. The menu opens ERP modules or the sales orders screen for the clicked row. The
 * menu handler reads the row's dates and stock code when the menu opens, and the item lambdas
 * capture those values. Each ERP item passes the company's ERP application path and company name
 * to uf.RunERPModule.
 */
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPivotGrid.Data;
using Pelroto.Classes;
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Pelroto.Forms.Sections.Purchase
{
    public partial class GALDATRA_PurchaseOrders : CustomXtraForm
    {
        private void gvGALDATRA_PurchaseOrders_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Only data rows, whose handles are zero or above, get colored; group and other
            // special rows have negative handles.
            if (e.RowHandle > -1)
            {
                // The selection column keeps its default look on every row.
                if (e.Column.FieldName == "Seçim") return;

                // Statuses are checked in order: late is red with white text, today is yellow,
                // closed is light gray, and any other value keeps the default appearance.
                if (gvGALDATRA_PurchaseOrders.GetRowCellValue(e.RowHandle, "Durum").ToString() == "Geç Kalınmış")
                {
                    e.Appearance.BackColor = Color.Red;
                    e.Appearance.ForeColor = Color.White;
                }

                else if (gvGALDATRA_PurchaseOrders.GetRowCellValue(e.RowHandle, "Durum").ToString() == "Bugün")
                {
                    e.Appearance.BackColor = Color.Yellow;
                }
                else if (gvGALDATRA_PurchaseOrders.GetRowCellValue(e.RowHandle, "Durum").ToString() == "Kapalı")
                {
                    e.Appearance.BackColor = Color.LightGray;
                }
            }
        }

        private void gvGALDATRA_PurchaseOrdersShipments_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;

            // Items are added only when a data row itself was right-clicked, not a header, group
            // row or empty area.
            if (e.HitInfo.InRow)
            {
                if (e.MenuType == GridMenuType.Row)
                {
                    if (e.HitInfo.RowHandle > -1)
                    {
                        // Read once here so the sales-orders item uses the stock code of the row
                        // that was clicked.
                        string Stock = view.GetRowCellValue(e.HitInfo.RowHandle, "Stok Kodu").ToString();
                        string TedarikçiHesapKodu = view.GetRowCellValue(e.HitInfo.RowHandle, "Tedarikçi Cari Hesap Kodu").ToString();

                        // A year of zero marks a missing date. For example, a row with an invoice
                        // date but no shipment date shows the invoice item and no shipment item.
                        int ShipmentYear = 0;
                        int InvoiceYear = 0;

                        if (view.GetRowCellValue(e.HitInfo.RowHandle, "İrsaliye Tarihi") != DBNull.Value)
                            ShipmentYear = Convert.ToDateTime(view.GetRowCellValue(e.HitInfo.RowHandle, "İrsaliye Tarihi")).Year;

                        if (view.GetRowCellValue(e.HitInfo.RowHandle, "Fatura Tarihi") != DBNull.Value)
                            InvoiceYear = Convert.ToDateTime(view.GetRowCellValue(e.HitInfo.RowHandle, "Fatura Tarihi")).Year;

                        // The document's own year is passed as the period, so the module opens in
                        // the year the shipment was dated.
                        if (ShipmentYear != 0)
                            e.Menu.Items.Add(new DXMenuItem("Satınalma İrsaliyesi", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "İrsaliye No", "STOK29", Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, ShipmentYear.ToString())));

                        if (InvoiceYear != 0)
                            e.Menu.Items.Add(new DXMenuItem("Satınalma Faturası", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Fatura No", "STOK74", Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, InvoiceYear.ToString())));

                        // The account and stock card items use the current ERP connection period
                        // instead of a year taken from the row.
                        e.Menu.Items.Add(new DXMenuItem("Cari Hesap Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Tedarikçi Cari Hesap Kodu", "CARI00", Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DXMenuItem("Stok Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Stok Kodu", "STOK00", Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));

                        // The empty first argument and the captured stock code are passed to the
                        // sales orders screen.
                        e.Menu.Items.Add(new DXMenuItem("Satış Siparişleri", (subsender, sube) => uf.GALDATRA_SalesOrders(subsender, sube, "", Stock)));
                    }
                }
            }
        }
    }
}
