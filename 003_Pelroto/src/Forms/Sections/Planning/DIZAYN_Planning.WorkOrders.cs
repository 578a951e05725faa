/*
 * Event handlers for the planning form. They create, edit and close work orders, open context
 * menus from the purchase order grid and the voucher labels, and colour grid rows and cells by
 * delivery date or open/closed state. The create and update buttons open
 * DIZAYN_PlanningSaveWorkorder modally and then call PopulateWorkorders, so the work order grid
 * reloads only after the dialog closes. Closing a work order skips the dialog and sends three
 * UPDATE statements through dbt. The label menus reuse the shared pm field and attach it to the
 * form through bm, and most menu actions pass grid or label values to uf methods.
 */
using System;
using System.IO;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraGrid.Views.Grid;
using Pelroto.Classes;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Columns;
using System.Net.Mail;
using System.Diagnostics;
using DevExpress.Utils;

namespace Pelroto.Forms.Sections.Planning
{
    public partial class DIZAYN_Planning : Classes.CustomXtraForm
    {
        private void btnCreateWorkorder_Click(object sender, EventArgs e)
        {
            // Stays empty when no row is focused, the grid has no data rows or the focused row's
            // Stok Kodu is DBNull, so the dialog can still open with an empty code.
            string sp_SelectedOrderNo = "";
            if (gvDIZAYN_Planning_SalesOrders.FocusedRowHandle > -1)
                if (gvDIZAYN_Planning_SalesOrders.DataRowCount > 0)
                    if ((gvDIZAYN_Planning_SalesOrders.GetRowCellValue(gvDIZAYN_Planning_SalesOrders.FocusedRowHandle, "Stok Kodu") != System.DBNull.Value))
                        sp_SelectedOrderNo = (gvDIZAYN_Planning_SalesOrders.GetRowCellValue(gvDIZAYN_Planning_SalesOrders.FocusedRowHandle, "Stok Kodu")).ToString().Trim();

            // Create passes null first and the stock code second, while update passes the MPS
            // number first and null second.
            FormsDIZAYN_Planning.DIZAYN_PlanningSaveWorkorder saveWorkorderForm = new FormsDIZAYN_Planning.DIZAYN_PlanningSaveWorkorder(null, sp_SelectedOrderNo);
            // ShowDialog blocks until the dialog closes.
            saveWorkorderForm.ShowDialog();

            // Runs after every close of the dialog, whatever its result, so the grid also reloads
            // when nothing was saved.
            PopulateWorkorders();
        }

        /// <summary>
        /// Adds items to the row context menu of the purchase order grid, and only when the
        /// right-click lands on a data row.
        /// </summary>
        private void gvDIZAYN_Planning_PurchaseOrders_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;

            // Clicks on headers, footers or empty space add no items.
            if (e.HitInfo.InRow)
            {
                if (e.MenuType == GridMenuType.Row)
                {
                    // The check uses the focused row, but the values below are read from the row
                    // under the cursor (HitInfo.RowHandle), which can differ.
                    if (view.FocusedRowHandle > -1)
                    {
                        // Read once when the menu opens and captured by the Kontakt Kartları
                        // lambda, so that item acts on this row even if focus moves before the
                        // click.
                        string currentCompany = (view.GetRowCellValue(e.HitInfo.RowHandle, "Tedarikçi Cari Hesap Kodu")).ToString().Trim();
                        // The ERP items receive the view and a column name, and the other items
                        // receive the captured stockCode or currentCompany. The first four calls
                        // differ only in column name and module code, and all four use the same
                        // D7APRUN.exe under the company's ERP path. Giriş Kontrol starts its range
                        // on 1 January of the ERP period year: a period of N gives 1 January N up
                        // to now.
                        string stockCode = (view.GetRowCellValue(e.HitInfo.RowHandle, "Stok Kodu")).ToString().Trim();

                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Siparişi", new EventHandler((subsender, sube) => uf.RunERPModule(subsender, sube, view, "Sipariş No", "STOK46", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period))));
                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Stok Kartı", new EventHandler((subsender, sube) => uf.RunERPModule(subsender, sube, view, "Stok Kodu", "STOK00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period))));
                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Hesap Kartı", new EventHandler((subsender, sube) => uf.RunERPModule(subsender, sube, view, "Tedarikçi Cari Hesap Kodu", "CARI00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period))));
                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Ürün Ağacı", new EventHandler((subsender, sube) => uf.RunERPModule(subsender, sube, view, "Ürün Ağacı No", "BOMU01", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period))));
                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Siparişleri", new EventHandler((subsender, sube) => uf.DIZAYN_SalesOrders(subsender, sube, "", stockCode))));
                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Siparişleri", new EventHandler((subsender, sube) => uf.DIZAYN_PurchaseOrders(subsender, sube, "", stockCode))));
                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Ürün Yönetimi", new EventHandler((subsender, sube) => uf.DIZAYN_ProductManagement(subsender, sube, stockCode))));
                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Planlama (Kırılımlı)", new EventHandler((subsender, sube) => uf.DIZAYN_Planning(subsender, sube, stockCode, stockCode, "", "", null, null, true, true))));
                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Üretim Doluluk", new EventHandler((subsender, sube) => uf.DIZAYN_ProductionFullness(subsender, sube, "", "", stockCode, stockCode, "", "", "", "", "", "", "Açık", "", null, null))));
                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Hareketleri", new EventHandler((subsender, sube) => uf.DIZAYN_SalesTransactions(subsender, sube, "", stockCode))));
                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Hareketleri", new EventHandler((subsender, sube) => uf.DIZAYN_PurchaseTransactions(subsender, sube, "", stockCode))));
                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Fiyatlar", new EventHandler((subsender, sube) => uf.DIZAYN_Prices(subsender, sube, "", "", stockCode, stockCode, ""))));
                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Depo Mevcutları", new EventHandler((subsender, sube) => uf.DIZAYN_WarehouseHoldings(subsender, sube, stockCode, stockCode, "", ""))));
                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Final Kontrol", new EventHandler((subsender, sube) => uf.DIZAYN_FinalControl(subsender, sube, "", "", stockCode, stockCode, DateTime.Now, DateTime.Now))));
                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Giriş Kontrol", new EventHandler((subsender, sube) => uf.DIZAYN_IncomingControl(subsender, sube, "", "", stockCode, stockCode, new DateTime(Convert.ToInt32(DBTasks.ERPConnectionInformations.Period), 1, 1), DateTime.Now, ""))));
                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Kontakt Kartları", new EventHandler((subsender, sube) => uf.DIZAYN_ContactCards(subsender, sube, currentCompany, currentCompany, null, null))));
                    }
                }
            }
        }

        /// <summary>
        /// Highlights only the Revize Teslim Tarihi cell, and only when that date falls on a
        /// Sunday.
        /// </summary>
        private void gvDIZAYN_Planning_PurchaseOrdersDetails_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Negative handles belong to group and special rows, which are not styled.
            if (e.RowHandle > -1)
            {
                if (e.Column.FieldName == "Revize Teslim Tarihi")
                {
                    // The time part is ignored, because only the day of week is compared.
                    if (Convert.ToDateTime(e.CellValue).DayOfWeek == DayOfWeek.Sunday)
                    {
                        // Set after the row style, so on a Sunday the cell shows maroon and white
                        // inside a red or yellow row.
                        e.Appearance.BackColor = System.Drawing.Color.Maroon;
                        e.Appearance.ForeColor = System.Drawing.Color.White;
                    }
                }
            }
        }

        /// <summary>
        /// Colours the whole purchase order detail row by its revised delivery date compared with
        /// today.
        /// </summary>
        private void gvDIZAYN_Planning_PurchaseOrdersDetails_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (e.RowHandle > -1)
            {
                // Built from year, month and day, so it holds today at midnight. With a stored
                // date of midnight yesterday the row is red, with midnight today it is yellow, and
                // any later value keeps the default look.
                DateTime dateNow = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);

                GridView view = sender as GridView;

                // Strictly earlier than today means overdue.
                if (Convert.ToDateTime(view.GetRowCellValue(e.RowHandle, "Revize Teslim Tarihi")) < dateNow)
                {
                    e.Appearance.BackColor = System.Drawing.Color.Red;
                    e.Appearance.ForeColor = System.Drawing.Color.White;
                }
                else if (Convert.ToDateTime(view.GetRowCellValue(e.RowHandle, "Revize Teslim Tarihi")) == dateNow)
                    e.Appearance.BackColor = System.Drawing.Color.Yellow;
            }
        }

        /// <summary>
        /// Right-click menu on the sales voucher label with two actions: open the sales invoice in
        /// the ERP, or open the saved e-invoice PDF.
        /// </summary>
        private void lblSalesVoucherNo_MouseClick(object sender, MouseEventArgs e)
        {
            LabelControl l = sender as LabelControl;

            if (e.Button == MouseButtons.Right)
            {
                // An empty or whitespace label shows no menu.
                if (!string.IsNullOrWhiteSpace(l.Text))
                {
                    // Builds a new menu and stores it in the shared pm field on every right-click,
                    // replacing the menu made by any other label handler.
                    pm = new DevExpress.XtraBars.PopupMenu();
                    pm.Manager = this.bm;

                    DevExpress.XtraBars.BarButtonItem salesInvoiceMenuItem = new DevExpress.XtraBars.BarButtonItem(this.bm, "Satış Faturası");
                    salesInvoiceMenuItem.ItemClick += delegate (object o, DevExpress.XtraBars.ItemClickEventArgs args)
                    {
                        // The year passed to the ERP comes from parsing lblSalesDate text with
                        // Convert.ToDateTime, so that label must hold a parseable date when the
                        // item is clicked.
                        uf.RunERPModuleLabel(sender, e, l.Text, "STOK70", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, Convert.ToDateTime(lblSalesDate.Text).Year.ToString());
                    };

                    DevExpress.XtraBars.BarButtonItem salesEInvoiceMenuItem = new DevExpress.XtraBars.BarButtonItem(this.bm, "Satış E-Fatura Dosyası");
                    salesEInvoiceMenuItem.ItemClick += delegate (object o, DevExpress.XtraBars.ItemClickEventArgs args)
                    {
                        // Reads the focused sales order row, not the label. With no focused row
                        // the click does nothing and shows no message.
                        if (gvDIZAYN_Planning_SalesOrders.FocusedRowHandle > -1)
                        {
                            // A DBNull value and a blank number both end in the same "not created"
                            // message.
                            if (!((gvDIZAYN_Planning_SalesOrders.GetRowCellValue(gvDIZAYN_Planning_SalesOrders.FocusedRowHandle, "Son Satış E-Fatura No")) == System.DBNull.Value))
                            {
                                if (string.IsNullOrWhiteSpace((gvDIZAYN_Planning_SalesOrders.GetRowCellValue(gvDIZAYN_Planning_SalesOrders.FocusedRowHandle, "Son Satış E-Fatura No")).ToString()))
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show("E-Fatura Oluşturulmamış.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                else
                                {
                                    // Composes
                                    // ApplicationPath\_Company_Year\EFatura\SatisGorsel\<number>.pdf,
                                    // where Year comes from lblSalesDate. For company C, year Y
                                    // and number N this gives
                                    // ApplicationPath\_C_Y\EFatura\SatisGorsel\N.pdf.
                                    string eInvoice = Login.CurrentCompany.ERP.ApplicationPath + "\\_" + Login.CurrentCompany.CompanyName + "_" + Convert.ToDateTime(lblSalesDate.Text).Year.ToString() + "\\EFatura\\SatisGorsel\\" + (gvDIZAYN_Planning_SalesOrders.GetRowCellValue(gvDIZAYN_Planning_SalesOrders.FocusedRowHandle, "Son Satış E-Fatura No")).ToString() + ".pdf";

                                    // The path is handed to Process.Start only after File.Exists
                                    // confirms it; otherwise an error message is shown.
                                    if (File.Exists(eInvoice))
                                        Process.Start(eInvoice);
                                    else
                                        DevExpress.XtraEditors.XtraMessageBox.Show("E-Fatura Belgesi Bulunamadı.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }
                            else
                                DevExpress.XtraEditors.XtraMessageBox.Show("E-Fatura Oluşturulmamış.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    };

                    pm.AddItems(new DevExpress.XtraBars.BarItem[] { salesInvoiceMenuItem, salesEInvoiceMenuItem });
                    // Registers pm as the form's context menu through bm, then pops it up at the
                    // current mouse position.
                    this.bm.SetPopupContextMenu(this, pm);
                    pm.ShowPopup(Control.MousePosition);
                }
            }
        }

        /// <summary>
        /// Right-click menu on the production voucher label with one item that opens production
        /// analysis.
        /// </summary>
        private void lblProductionVoucherNo_MouseClick(object sender, MouseEventArgs e)
        {
            LabelControl l = sender as LabelControl;

            if (e.Button == MouseButtons.Right)
            {
                if (!string.IsNullOrWhiteSpace(l.Text))
                {
                    pm = new DevExpress.XtraBars.PopupMenu();
                    pm.Manager = this.bm;

                    DevExpress.XtraBars.BarButtonItem lastProductionInvoiceOperation = new DevExpress.XtraBars.BarButtonItem(this.bm, "İlgili Operasyona Ait Üretim Kayıtları");
                    lastProductionInvoiceOperation.ItemClick += delegate (object o, DevExpress.XtraBars.ItemClickEventArgs args)
                    {
                        // The stock code comes from lcStockCode text and the operation code from
                        // the focused sales order row's Son Üretim Operasyon Kodu. The start date
                        // is 1 January two years before the ERP period year: a period of N gives 1
                        // January of N−2 up to now.
                        uf.DIZAYN_ProductionAnalysis("", new DateTime(Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - 2, 1, 1), DateTime.Now, "", "", lcStockCode.Text, (gvDIZAYN_Planning_SalesOrders.GetRowCellValue(gvDIZAYN_Planning_SalesOrders.FocusedRowHandle, "Son Üretim Operasyon Kodu")).ToString(), false, "");
                    };

                    pm.AddItems(new DevExpress.XtraBars.BarItem[] { lastProductionInvoiceOperation });
                    this.bm.SetPopupContextMenu(this, pm);
                    pm.ShowPopup(Control.MousePosition);
                }
            }
        }

        /// <summary>
        /// Same pattern as the sales label, with a single purchase invoice item.
        /// </summary>
        private void lblPurchaseVoucherNo_MouseClick(object sender, MouseEventArgs e)
        {
            LabelControl l = sender as LabelControl;

            if (e.Button == MouseButtons.Right)
            {
                if (!string.IsNullOrWhiteSpace(l.Text))
                {
                    pm = new DevExpress.XtraBars.PopupMenu();
                    pm.Manager = this.bm;

                    DevExpress.XtraBars.BarButtonItem purchaseInvoiceMenuItem = new DevExpress.XtraBars.BarButtonItem(this.bm, "Satınalma Faturası");
                    purchaseInvoiceMenuItem.ItemClick += delegate (object o, DevExpress.XtraBars.ItemClickEventArgs args)
                    {
                        // Takes the voucher number from the label text and the year from parsing
                        // lblPurchaseDate text.
                        uf.RunERPModuleLabel(sender, e, l.Text, "STOK74", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, Convert.ToDateTime(lblPurchaseDate.Text).Year.ToString());
                    };

                    pm.AddItems(new DevExpress.XtraBars.BarItem[] { purchaseInvoiceMenuItem });
                    this.bm.SetPopupContextMenu(this, pm);
                    pm.ShowPopup(Control.MousePosition);
                }
            }
        }

        /// <summary>
        /// Closed work orders (Açık / Kapalı converts to false) are drawn black on white text, and
        /// open ones keep the default look.
        /// </summary>
        private void gvDIZAYN_Planning_Workorders_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView view = sender as GridView;

            if (e.RowHandle > -1)
            {
                if (Convert.ToBoolean((view.GetRowCellValue(e.RowHandle, "Açık / Kapalı"))) == false)
                {
                    e.Appearance.BackColor = System.Drawing.Color.Black;
                    e.Appearance.ForeColor = System.Drawing.Color.White;
                }
            }
        }

        /// <summary>
        /// Opens the save dialog for the focused work order, but only if that work order is open.
        /// An empty grid, no focused row and a closed row all show the same error message.
        /// </summary>
        private void btnUpdateWorkorder_Click(object sender, EventArgs e)
        {
            if (gvDIZAYN_Planning_Workorders.DataRowCount == 0)
                DevExpress.XtraEditors.XtraMessageBox.Show("Açık İş Emirlerinden Birini Seçin.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
                if (gvDIZAYN_Planning_Workorders.FocusedRowHandle > -1)
                {
                    // Convert.ToBoolean of the Açık / Kapalı cell decides whether the order is
                    // open, and false leads to the error branch.
                    if (Convert.ToBoolean(gvDIZAYN_Planning_Workorders.GetRowCellValue(gvDIZAYN_Planning_Workorders.FocusedRowHandle, "Açık / Kapalı")))
                    {
                        // Left empty if MPS No is DBNull, and the dialog then receives an empty
                        // number.
                        string workorderNumber = "";
                        if (gvDIZAYN_Planning_Workorders.DataRowCount > 0)
                            if (!(gvDIZAYN_Planning_Workorders.GetRowCellValue(gvDIZAYN_Planning_Workorders.FocusedRowHandle, "MPS No") == System.DBNull.Value))
                                workorderNumber = (gvDIZAYN_Planning_Workorders.GetRowCellValue(gvDIZAYN_Planning_Workorders.FocusedRowHandle, "MPS No")).ToString();

                        // Passes the MPS number in the first argument and null in the second, the
                        // reverse of the create call.
                        FormsDIZAYN_Planning.DIZAYN_PlanningSaveWorkorder saveWorkorderForm = new FormsDIZAYN_Planning.DIZAYN_PlanningSaveWorkorder(workorderNumber, null);
                        saveWorkorderForm.ShowDialog();

                        // Reloads after the dialog closes, so edits to the open/closed state or
                        // other fields become visible.
                        PopulateWorkorders();
                    }
                    else
                        DevExpress.XtraEditors.XtraMessageBox.Show("Açık İş Emirlerinden Birini Seçin.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                    DevExpress.XtraEditors.XtraMessageBox.Show("Açık İş Emirlerinden Birini Seçin.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Closes the focused open work order in the ERP after a Yes/No confirmation. It uses the
        /// same guards and messages as update.
        /// </summary>
        private void btnCloseWorkorder_Click(object sender, EventArgs e)
        {
            if (gvDIZAYN_Planning_Workorders.DataRowCount == 0)
                DevExpress.XtraEditors.XtraMessageBox.Show("Açık İş Emirlerinden Birini Seçin.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
                if (gvDIZAYN_Planning_Workorders.FocusedRowHandle > -1)
                {
                    if (Convert.ToBoolean(gvDIZAYN_Planning_Workorders.GetRowCellValue(gvDIZAYN_Planning_Workorders.FocusedRowHandle, "Açık / Kapalı")))
                    {
                        string workorderNumber = "";
                        if (gvDIZAYN_Planning_Workorders.DataRowCount > 0)
                            if (!(gvDIZAYN_Planning_Workorders.GetRowCellValue(gvDIZAYN_Planning_Workorders.FocusedRowHandle, "MPS No") == System.DBNull.Value))
                                workorderNumber = (gvDIZAYN_Planning_Workorders.GetRowCellValue(gvDIZAYN_Planning_Workorders.FocusedRowHandle, "MPS No")).ToString();

                        // The prompt shows the untrimmed MPS number, and No returns without
                        // changes or a refresh.
                        DialogResult d = DevExpress.XtraEditors.XtraMessageBox.Show(workorderNumber + " Numaralı İş Emrini Kapatmak İstediğinize Emin misiniz?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (d == DialogResult.Yes)
                        {
                            // Trims the number and doubles each single quote so it can be embedded
                            // between quotes in the SQL text. For example, AB'1 becomes AB''1.
                            string safeWorkorderNumber = workorderNumber.Trim().Replace("'", "''");

                            // Sets ACIK_KAPALI to 'K' in three tables for the same EVRAKNO. The
                            // WHERE clause trims the stored value, so padded numbers still match
                            // the trimmed input.
                            dbt.Run_RunSQLQueryERP("update MMPS10E SET ACIK_KAPALI = 'K' WHERE LTRIM(RTRIM(EVRAKNO)) = '" + safeWorkorderNumber + "'", true);
                            dbt.Run_RunSQLQueryERP("update MMPS10TM SET ACIK_KAPALI = 'K' WHERE LTRIM(RTRIM(EVRAKNO)) = '" + safeWorkorderNumber + "'", true);
                            // This table also gets R_ACIK_KAPALI set to 'K'.
                            dbt.Run_RunSQLQueryERP("update MMPS10T SET ACIK_KAPALI = 'K',R_ACIK_KAPALI = 'K' WHERE LTRIM(RTRIM(EVRAKNO)) = '" + safeWorkorderNumber + "'", true);

                            // The confirmation and refresh follow the three updates in sequence,
                            // and the code does not check their results first.
                            DevExpress.XtraEditors.XtraMessageBox.Show(workorderNumber.Trim() + " Numaralı İş Emri Kapatıldı.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            PopulateWorkorders();
                        }
                    }
                    else
                        DevExpress.XtraEditors.XtraMessageBox.Show("Açık İş Emirlerinden Birini Seçin.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                    DevExpress.XtraEditors.XtraMessageBox.Show("Açık İş Emirlerinden Birini Seçin.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
