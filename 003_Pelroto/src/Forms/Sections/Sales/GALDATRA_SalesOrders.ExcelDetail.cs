/*
 * Event handlers for the sales-orders form. They mail the grid's orders for a single customer,
 * close the checked orders through a dialog and refresh the grid, build a right-click menu on
 * shipment rows that opens ERP modules and related report forms for that row's stock and customer
 * codes, and export the grid rows into a copy of an Excel template. Each handler first copies the
 * grid's current rows into a DataTable with `uf.GetDataTable`, so it works on the rows as they are
 * at the moment of the click.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using Pelroto.Classes;
using Pelroto.Forms.Sections.Sales.FormsGALDATRA_SalesOrders;
using OfficeOpenXml;
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Pelroto.Forms.Sections.Sales
{
    public partial class GALDATRA_SalesOrders : CustomXtraForm
    {
        /// <summary>
        /// Groups the grid rows by customer code, so `f` gets one row per distinct code. With codes
        /// A, A, B, `f` has two rows and the mail is refused. With only A, the full table `dttemp`
        /// and the path returned by `Excel(true)` go to the mail dialog.
        /// </summary>
        private void btnMailBudgetListWithPicture_Click(object sender, EventArgs e)
        {
            if (gvGALDATRA_SalesOrders.DataRowCount == 0)
                return;

            DataTable dttemp = uf.GetDataTable(gvGALDATRA_SalesOrders).AsEnumerable().CopyToDataTable();
            var d = dttemp.AsEnumerable()
                .GroupBy(r => new { Col1 = r["Müşteri Cari Hesap Kodu"] })
                .Select(g =>
                {
                    // NewRow gives a row with `dttemp`'s columns but does not add it to `dttemp`.
                    // Each grouped row carries only the customer code, and the full table passed
                    // to the dialog stays unchanged.
                    DataRow r = dttemp.NewRow();
                    r["Müşteri Cari Hesap Kodu"] = g.Key.Col1;
                    return r;
                });

            DataTable f = d.CopyToDataTable();

            if (f.Rows.Count > 1)
            {
                XtraMessageBox.Show("Sipariş Tablosunda Birden Fazla Müşteri Tespit Edildi.\n\nSadece Bir Müşteri İçin Mail Gönderimi Gerçekleştirebilirsiniz.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            string xlsPath = Excel(true);
            GALDATRA_SalesOrdersSendMail p = new GALDATRA_SalesOrdersSendMail(xlsPath, dttemp, true);
            p.ShowDialog();
        }

        /// <summary>
        /// Only rows whose "Seçim" checkbox is ticked go to the close dialog. If none are ticked, a
        /// warning is shown and nothing opens.
        /// </summary>
        private void btnCloseSelecteds_Click(object sender, EventArgs e)
        {
            if (gvGALDATRA_SalesOrders.DataRowCount == 0)
                return;

            if (!uf.GetDataTable(gvGALDATRA_SalesOrders).AsEnumerable().Where(x => x.Field<bool>("Seçim")).Any())
            {
                XtraMessageBox.Show("Seçim Yapınız.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            DataTable dt = uf.GetDataTable(gvGALDATRA_SalesOrders).AsEnumerable().Where(x => x.Field<bool>("Seçim")).CopyToDataTable();

            GALDATRA_SalesOrdersCloseOrders get = new GALDATRA_SalesOrdersCloseOrders(dt);
            get.ShowDialog();

            // `isclosed` is a static flag on the dialog class. After a close it triggers a reload
            // through the filter button, and it is reset here so the next dialog starts from
            // false.
            if (GALDATRA_SalesOrdersCloseOrders.isclosed == true)
            {
                btnFilter.PerformClick();
                GALDATRA_SalesOrdersCloseOrders.isclosed = false;
            }
        }

        /// <summary>
        /// Fills the context menu only for right-clicks on a data row. Group rows and other
        /// negative handles are excluded. Customer and stock codes, document years and the
        /// e-invoice number are read once here and captured by the item lambdas.
        /// </summary>
        private void gvSalesOrdersShipments_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.HitInfo.InRow)
            {
                if (e.MenuType == GridMenuType.Row)
                {
                    if (e.HitInfo.RowHandle > -1)
                    {
                        // The clicked row is focused, so the ERP items, which read the focused
                        // row, open the same row's documents.
                        view.FocusedRowHandle = e.HitInfo.RowHandle;
                        // The lambdas capture these strings, so each item acts on the row that was
                        // clicked even if the focus moves later.
                        string Stock = view.GetRowCellValue(e.HitInfo.RowHandle, "Stok Kodu").ToString();
                        string Current = view.GetRowCellValue(e.HitInfo.RowHandle, "Müşteri Cari Hesap Kodu").ToString();
                        // A year of 0 marks a missing date. Then the shipment or invoice item is
                        // not added, because the ERP module is opened with that year.
                        int ShipmentYear = 0;
                        int InvoiceYear = 0;
                        if (view.GetRowCellValue(e.HitInfo.RowHandle, "İrsaliye Tarihi") != DBNull.Value)
                            ShipmentYear = Convert.ToDateTime(view.GetRowCellValue(e.HitInfo.RowHandle, "İrsaliye Tarihi")).Year;
                        if (view.GetRowCellValue(e.HitInfo.RowHandle, "Fatura Tarihi") != DBNull.Value)
                            InvoiceYear = Convert.ToDateTime(view.GetRowCellValue(e.HitInfo.RowHandle, "Fatura Tarihi")).Year;

                        if (ShipmentYear != 0)
                            e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Sevk İrsaliyesi", (object subsender, EventArgs sube) => uf.RunERPModule(subsender, sube, view, "İrsaliye No", "STOK60", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, ShipmentYear.ToString())));

                        if (InvoiceYear != 0)
                            e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Faturası", (object subsender, EventArgs sube) => uf.RunERPModule(subsender, sube, view, "Fatura No", "STOK70", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, InvoiceYear.ToString())));

                        // Stays empty when the cell is DBNull, and then the e-invoice file item is
                        // left out.
                        string EInvoiceNo = "";
                        if (view.GetRowCellValue(e.HitInfo.RowHandle, "E-Fatura No") != DBNull.Value)
                            EInvoiceNo = view.GetRowCellValue(e.HitInfo.RowHandle, "E-Fatura No").ToString();

                        // The account card and stock card open in the ERP period from the
                        // connection settings, not in a year taken from the row.
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Hesap Kartı", (object subsender, EventArgs sube) => uf.RunERPModule(subsender, sube, view, "Müşteri Cari Hesap Kodu", "CARI00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Stok Kartı", (object subsender, EventArgs sube) => uf.RunERPModule(subsender, sube, view, "Stok Kodu", "STOK00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Hareketleri", (object subsender, EventArgs sube) => uf.GALDATRA_SalesTransactions(subsender, sube, Current, Stock)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Siparişleri", (object subsender, EventArgs sube) => uf.GALDATRA_PurchaseOrders(subsender, sube, "", Stock)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Hareketleri", (object subsender, EventArgs sube) => uf.GALDATRA_PurchaseTransactions(subsender, sube, "", Stock)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Ekstre", (object subsender, EventArgs sube) => uf.GALDATRA_CurrentExtract(subsender, sube, Current, false)));
                        // Final control is limited to this single stock code, with today as both
                        // the start and end date.
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Final Kontrol", (object subsender, EventArgs sube) => uf.GALDATRA_FinalControl(subsender, sube, "", "", Stock, Stock, DateTime.Now, DateTime.Now)));
                        // Incoming control runs from January 1 of the ERP period year up to now,
                        // so Period must parse as an integer.
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Giriş Kontrol", (object subsender, EventArgs sube) => uf.GALDATRA_IncomingControl(subsender, sube, "", "", Stock, Stock, new DateTime(Convert.ToInt32(DBTasks.ERPConnectionInformations.Period), 1, 1), DateTime.Now, "")));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Ürün Yönetimi", (object subsender, EventArgs sube) => uf.GALDATRA_ProductManagement(subsender, sube, Stock)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Depo Mevcutları", (object subsender, EventArgs sube) => uf.GALDATRA_WarehouseHoldings(subsender, sube, Stock, Stock, "", "")));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Planlama (Kırılımlı)", (object subsender, EventArgs sube) => uf.GALDATRA_Planning(subsender, sube, Stock, Stock, "", "", null, null, true, true)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Nerede Kullanılıyor?", (object subsender, EventArgs sube) => uf.GALDATRA_UsingWhere(subsender, sube, Stock)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Kontakt Kartları", (object subsender, EventArgs sube) => uf.GALDATRA_ContactCards(subsender, sube, Current, Current, null, null)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Önceki Yıl Cari Hesap Ekstresi", (object subsender, EventArgs sube) => uf.GALDATRA_CurrentExtract(subsender, sube, Current, true)));

                        if (!String.IsNullOrWhiteSpace(EInvoiceNo))
                        {
                            DevExpress.Utils.Menu.DXMenuItem bm = new DevExpress.Utils.Menu.DXMenuItem("E-Fatura Dosyası");
                            bm.Click += (object o, EventArgs args) => {
                                // The PDF path is built from the ERP application path, the company
                                // name, the invoice year and the e-invoice number, under
                                // EFatura\SATIS.
                                string p = Login.CurrentCompany.ERP.ApplicationPath + "\\_" + Login.CurrentCompany.CompanyName + "_" + InvoiceYear.ToString() + "\\EFatura\\SATIS\\" + EInvoiceNo + ".pdf";
                                // If the file is missing, an error message is shown instead of
                                // starting a process.
                                if (File.Exists(p))
                                    Process.Start(p);
                                else
                                    XtraMessageBox.Show("E-Fatura Belgesi Bulunamadı.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            };
                            e.Menu.Items.Add(bm);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fills the "GEÇMİŞ_SİPARİŞ_VERI" sheet of the order-balance template with one row per
        /// grid row. It saves the result as a new temporary workbook and opens it, so the template
        /// file itself is never written.
        /// </summary>
        private void btnExcelDetail_Click(object sender, EventArgs e)
        {
            if (gvGALDATRA_SalesOrders.DataRowCount == 0)
                return;


            DataTable dttemp = uf.GetDataTable(gvGALDATRA_SalesOrders).AsEnumerable().CopyToDataTable();

            // The template has to exist in the Images folder under the ERP application path,
            // otherwise the export stops with a message.
            string xlsFile = Login.CurrentCompany.ERP.ApplicationPath + "\\Images\\Sipariş Bakiye Listesi.xlsx";

            if (!File.Exists(xlsFile))
            {
                XtraMessageBox.Show(xlsFile + "\n\nYukarıda Belirtilen Yoldaki Şablon Dosya Bulunamadı.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // A dark overlay covers the form while the workbook is built. It is closed just before
            // the finished file is opened.
            IOverlaySplashScreenHandle splashHandle = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions { BackColor = Color.Black });

            #region EXCEL

            ExcelPackage package2 = new ExcelPackage(new System.IO.FileInfo(xlsFile));

            ExcelWorksheet worksheet2 = package2.Workbook.Worksheets["GEÇMİŞ_SİPARİŞ_VERI"];

            // Data starts at sheet row 5, and every written row gets row 5's template height, so
            // all rows match the formatted first row.
            int i = 5;
            double rowheight = worksheet2.Row(5).Height;

            // Running number written into column B. The first data row gets 1, the second 2, and
            // so on.
            int rs = 0;

            // Column O of rows 2 and 3 receives the export time and the current user's full name.
            worksheet2.Cells[2, 15].Value = DateTime.Now;
            worksheet2.Cells[3, 15].Value = Login.CurrentUser.Name + " " + Login.CurrentUser.Surname;
            // Prefixes "SATIŞ " to the title already in cell G2 of the template.
            worksheet2.Cells[2, 7].Value = "SATIŞ " + worksheet2.Cells[2, 7].Value.ToString();

            foreach (DataRow row in dttemp.Rows)
            {
                rs++;

                worksheet2.Row(i).Height = rowheight;

                // Borders cover columns B–N, while wrapping also covers column O, which holds the
                // customer order number.
                uf.ExcelCellBorderAllAround(worksheet2.Cells[i, 2, i, 14], OfficeOpenXml.Style.ExcelBorderStyle.Thin);
                worksheet2.Cells[i, 2, i, 15].Style.WrapText = true;

                worksheet2.Cells[i, 2].Value = rs;
                // Columns B and C are merged into one centred cell holding the running number.
                var rng01 = worksheet2.Cells[i, 2, i, 3];
                rng01.Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                rng01.Style.VerticalAlignment = OfficeOpenXml.Style.ExcelVerticalAlignment.Center;
                rng01.Merge = true;

                string cr = "";

                if (row["Müşteri Cari Hesap Kodu"] != DBNull.Value)
                    cr = row["Müşteri Cari Hesap Kodu"].ToString();
                // Each cell is written only when its source value is not DBNull, so missing values
                // leave the template cell as it is.
                if (row["Sipariş No"] != DBNull.Value)
                    worksheet2.Cells[i, 4].Value = row["Sipariş No"].ToString();
                if (row["Sipariş Açılış Tarihi"] != DBNull.Value)
                    worksheet2.Cells[i, 5].Value = Convert.ToDateTime(row["Sipariş Açılış Tarihi"]);
                if (row["Müşteri Cari Hesap Adı"] != DBNull.Value)
                    worksheet2.Cells[i, 6].Value = row["Müşteri Cari Hesap Adı"].ToString();
                if (row["Müşteri Stok Kodu"] != DBNull.Value)
                    worksheet2.Cells[i, 7].Value = row["Müşteri Stok Kodu"].ToString();
                if (row["Stok Kodu"] != DBNull.Value)
                    worksheet2.Cells[i, 8].Value = row["Stok Kodu"].ToString();
                if (row["Stok Adı"] != DBNull.Value)
                    worksheet2.Cells[i, 9].Value = row["Stok Adı"].ToString();
                if (row["Revize Teslim Tarihi"] != DBNull.Value)
                    worksheet2.Cells[i, 10].Value = Convert.ToDateTime(row["Revize Teslim Tarihi"]);
                if (row["Sipariş Miktarı"] != DBNull.Value)
                    worksheet2.Cells[i, 11].Value = Convert.ToDouble(row["Sipariş Miktarı"]);
                if (row["Sevk Edilen Miktar"] != DBNull.Value)
                    worksheet2.Cells[i, 12].Value = Convert.ToDouble(row["Sevk Edilen Miktar"]);
                if (row["Bakiye Miktar"] != DBNull.Value)
                    worksheet2.Cells[i, 13].Value = Convert.ToDouble(row["Bakiye Miktar"]);
                if (row["Birim"] != DBNull.Value)
                    worksheet2.Cells[i, 14].Value = row["Birim"].ToString();
                if (row["Müşteri Sipariş No"] != DBNull.Value)
                    worksheet2.Cells[i, 15].Value = row["Müşteri Sipariş No"].ToString();

                // Ordered, shipped and balance quantities in columns K–M are right-aligned with
                // the "#,##" thousands format.
                var rng02 = worksheet2.Cells[i, 11, i, 13];
                rng02.Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Right;
                rng02.Style.VerticalAlignment = OfficeOpenXml.Style.ExcelVerticalAlignment.Center;
                rng02.Style.Numberformat.Format = "#,##";

                var rng03 = worksheet2.Cells[i, 15, i, 15];
                rng03.Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Left;
                rng03.Style.VerticalAlignment = OfficeOpenXml.Style.ExcelVerticalAlignment.Center;

                i++;
            }

            // Removes the "FOTOLU" sheet from the copy before saving.
            package2.Workbook.Worksheets.Delete(package2.Workbook.Worksheets["FOTOLU"]);

            // A GUID file name in the temp folder keeps repeated exports from overwriting each
            // other.
            string temppath = Path.GetTempPath() + Guid.NewGuid().ToString() + ".xlsx";
            package2.SaveAs(new System.IO.FileInfo(temppath));
            package2.Dispose();
            SplashScreenManager.CloseOverlayForm(splashHandle);
            // Starting the .xlsx path opens it in the application registered for that file type.
            Process.Start(temppath);
            #endregion
        }
    }
}
