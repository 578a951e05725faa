/*
 * Event handlers for the sales orders form. Each handler returns at once when gvDIZAYN_SalesOrders
 * has no data rows, and otherwise works on a DataTable built from that grid through
 * uf.GetDataTable. Two handlers check the rows first, for a single customer or for ticked rows,
 * and then open a modal dialog: one to mail a workbook, one to close orders. After a close, the
 * grid is reloaded through the filter button. The shipments grid's right-click menu offers ERP
 * modules and related reports for the clicked row. The detail export fills a copy of an Excel
 * template and opens it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using Pelroto.Classes;
using static Pelroto.Classes.DBTasks;
using System.IO;
using OfficeOpenXml;
using System.Diagnostics;
using Pelroto.Forms.Sections.Sales.FormsDIZAYN_SalesOrders;
using DevExpress.Utils.Menu;
using Microsoft.ApplicationBlocks.Data;
using DevExpress.XtraSplashScreen;

namespace Pelroto.Forms.Sections.Sales
{
    public partial class DIZAYN_SalesOrders : CustomXtraForm
    {
        /// <summary>
        /// Mails the order list only when every row belongs to one customer. The file path from
        /// Excel(true) and the full row table are passed to the send-mail dialog.
        /// </summary>
        void btnMailBudgetListWithPicture_Click(object sender, EventArgs e)
        {
            if (gvDIZAYN_SalesOrders.DataRowCount == 0)
                return;

            // CopyToDataTable throws on an empty sequence, so the early return on an empty grid
            // above is needed before this call.
            DataTable SourceTable = uf.GetDataTable(gvDIZAYN_SalesOrders).AsEnumerable().CopyToDataTable();

            // Groups rows by customer code and makes one detached row per group, using
            // SourceTable's schema, with only the key filled. For example, codes A, A, B give two
            // rows. DBNull codes form a single group of their own.
            DataTable TempSource = SourceTable.AsEnumerable().GroupBy(r => new { Col1 = r["Müşteri Cari Hesap Kodu"] }).Select(g =>
            {
                DataRow row = SourceTable.NewRow();

                row["Müşteri Cari Hesap Kodu"] = g.Key.Col1;

                return row;
            }).CopyToDataTable();

            // More than one distinct customer stops the mail with an error, and no workbook is
            // built.
            if (TempSource.Rows.Count > 1)
            {
                XtraMessageBox.Show("Sipariş Tablosunda Birden Fazla Müşteri Tespit Edildi." + "\n\n" + "Sadece Bir Müşteri İçin Mail Gönderimi Gerçekleştirebilirsiniz.",
                    "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // The workbook file, the full source table and true go to the send-mail dialog,
                // which is shown modally.
                string file = Excel(true);

                DIZAYN_SalesOrdersSendMail form = new DIZAYN_SalesOrdersSendMail(file, SourceTable, true);
                form.ShowDialog();
            }
        }

        /// <summary>
        /// Sends the ticked rows to the close-orders dialog and refreshes the list if that dialog
        /// reports a close.
        /// </summary>
        void btnCloseSelecteds_Click(object sender, EventArgs e)
        {
            if (gvDIZAYN_SalesOrders.DataRowCount == 0)
                return;

            // Checks whether any row has its "Seçim" column set to true before building the
            // selection table.
            bool any = uf.GetDataTable(gvDIZAYN_SalesOrders).AsEnumerable().Where(x => x.Field<bool>("Seçim")).Any();

            if (!any)
            {
                XtraMessageBox.Show("Seçim Yapınız.",
                    "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // Only ticked rows are copied. The check above guarantees at least one, so
                // CopyToDataTable cannot fail on an empty set here.
                DataTable SelectedsDataSource = uf.GetDataTable(gvDIZAYN_SalesOrders).AsEnumerable().Where(x => x.Field<bool>("Seçim")).CopyToDataTable();

                DIZAYN_SalesOrdersCloseOrders form = new DIZAYN_SalesOrdersCloseOrders(SelectedsDataSource);
                form.ShowDialog();

                // isclosed is a static flag on the dialog class. After a close, the filter button
                // reloads the grid, and the flag is reset so a later dialog that closes nothing
                // does not trigger another reload.
                if (DIZAYN_SalesOrdersCloseOrders.isclosed)
                {
                    btnFilter.PerformClick();
                    DIZAYN_SalesOrdersCloseOrders.isclosed = false;
                }
            }
        }

        /// <summary>
        /// Builds the right-click menu for a data row of the shipments grid. Each item captures
        /// values from the clicked row when the menu is built.
        /// </summary>
        void gvSalesOrdersShipments_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;

            if (e.HitInfo.InRow)
            {
                if (e.MenuType == GridMenuType.Row)
                {
                    view.FocusedRowHandle = e.HitInfo.RowHandle;

                    // Negative handles are not data rows, so no menu items are added for them.
                    if (view.FocusedRowHandle > -1)
                    {

                        // Stock and customer codes come from the focused row, while the dates and
                        // e-invoice number are read from the row under the mouse. The clicked row
                        // is focused above, so both refer to the same row.
                        string Stock = view.GetRowCellValue(view.FocusedRowHandle, "Stok Kodu").ToString();

                        string Current = view.GetRowCellValue(view.FocusedRowHandle, "Müşteri Cari Hesap Kodu").ToString();

                        // A year stays 0 when its date cell is DBNull. Zero hides the matching
                        // document menu item below.
                        int ShipmentYear = 0;

                        int InvoiceYear = 0;

                        // Only the year of the dispatch date is kept. It is passed as a string to
                        // open the document in that year's ERP data.
                        if (view.GetRowCellValue(e.HitInfo.RowHandle, "İrsaliye Tarihi") != System.DBNull.Value)
                            ShipmentYear = Convert.ToDateTime(view.GetRowCellValue(e.HitInfo.RowHandle, "İrsaliye Tarihi")).Year;

                        if (view.GetRowCellValue(e.HitInfo.RowHandle, "Fatura Tarihi") != System.DBNull.Value)
                            InvoiceYear = Convert.ToDateTime(view.GetRowCellValue(e.HitInfo.RowHandle, "Fatura Tarihi")).Year;

                        // The dispatch note item appears only when the row has a dispatch date.
                        if (ShipmentYear != 0)
                            e.Menu.Items.Add(new DXMenuItem("Sevk İrsaliyesi", new EventHandler((subsender, sube) => uf.RunERPModule(subsender, sube, view, "İrsaliye No", "STOK60",
                                Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe",
                                Login.CurrentCompany.CompanyName, ShipmentYear.ToString()))));

                        // The sales invoice item appears only when the row has an invoice date.
                        if (InvoiceYear != 0)
                            e.Menu.Items.Add(new DXMenuItem("Satış Faturası", new EventHandler((subsender, sube) => uf.RunERPModule(subsender, sube, view, "Fatura No", "STOK70",
                                Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe",
                                Login.CurrentCompany.CompanyName, InvoiceYear.ToString()))));

                        string EInvoiceNo = "";

                        // A DBNull e-invoice number leaves EInvoiceNo empty, which hides the
                        // e-invoice file item further down.
                        if (view.GetRowCellValue(e.HitInfo.RowHandle, "E-Fatura No") != System.DBNull.Value)
                            EInvoiceNo = view.GetRowCellValue(e.HitInfo.RowHandle, "E-Fatura No").ToString();

                        // The customer and stock cards use ERPConnectionInformations.Period rather
                        // than a document year.
                        e.Menu.Items.Add(new DXMenuItem("Cari Hesap Kartı", new EventHandler((subsender, sube) => uf.RunERPModule(subsender, sube, view, "Müşteri Cari Hesap Kodu", "CARI00",
                            Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe",
                            Login.CurrentCompany.CompanyName, ERPConnectionInformations.Period))));

                        e.Menu.Items.Add(new DXMenuItem("Stok Kartı", new EventHandler((subsender, sube) => uf.RunERPModule(subsender, sube, view, "Stok Kodu", "STOK00",
                            Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe",
                            Login.CurrentCompany.CompanyName, ERPConnectionInformations.Period))));

                        // Current and Stock were read when the menu was built, so each report
                        // opens for the row that was clicked.
                        e.Menu.Items.Add(new DXMenuItem("Satış Hareketleri", new EventHandler((subsender, sube) => uf.DIZAYN_SalesTransactions(subsender, sube, Current, Stock))));

                        e.Menu.Items.Add(new DXMenuItem("Satınalma Siparişleri", new EventHandler((subsender, sube) => uf.DIZAYN_PurchaseOrders(subsender, sube, "", Stock))));

                        e.Menu.Items.Add(new DXMenuItem("Satınalma Hareketleri", new EventHandler((subsender, sube) => uf.DIZAYN_PurchaseTransactions(subsender, sube, "", Stock))));

                        e.Menu.Items.Add(new DXMenuItem("Cari Ekstre", new EventHandler((subsender, sube) => uf.DIZAYN_CurrentExtract(subsender, sube, Current, false))));

                        // Final control is opened with Stock as both ends of the stock range and
                        // the current time as both the start and the end date.
                        e.Menu.Items.Add(new DXMenuItem("Final Kontrol", new EventHandler((subsender, sube) => uf.DIZAYN_FinalControl(subsender, sube, "", "", Stock, Stock, DateTime.Now, DateTime.Now))));

                        // Incoming control runs from January 1 of the year parsed from Period up
                        // to now. For example, a Period of 2024 gives January 1, 2024 as the
                        // start.
                        e.Menu.Items.Add(new DXMenuItem("Giriş Kontrol", new EventHandler((subsender, sube) => uf.DIZAYN_IncomingControl(subsender, sube, "", "", Stock, Stock, new DateTime(Convert.ToInt32(ERPConnectionInformations.Period), 1, 1), DateTime.Now, ""))));

                        e.Menu.Items.Add(new DXMenuItem("Ürün Yönetimi", new EventHandler((subsender, sube) => uf.DIZAYN_ProductManagement(subsender, sube, Stock))));

                        e.Menu.Items.Add(new DXMenuItem("Depo Mevcutları", new EventHandler((subsender, sube) => uf.DIZAYN_WarehouseHoldings(subsender, sube, Stock, Stock, "", ""))));

                        // Planning is opened for the single stock code, passing null for both
                        // dates.
                        e.Menu.Items.Add(new DXMenuItem("Planlama (Kırılımlı)", new EventHandler((subsender, sube) => uf.DIZAYN_Planning(subsender, sube, Stock, Stock, "", "", null, null, true, true))));

                        e.Menu.Items.Add(new DXMenuItem("Nerede Kullanılıyor?", new EventHandler((subsender, sube) => uf.DIZAYN_UsingWhere(subsender, sube, Stock))));

                        e.Menu.Items.Add(new DXMenuItem("Kontakt Kartları", new EventHandler((subsender, sube) => uf.DIZAYN_ContactCards(subsender, sube, Current, Current, null, null))));

                        e.Menu.Items.Add(new DXMenuItem("Önceki Yıl Cari Hesap Ekstresi", new EventHandler((subsender, sube) => uf.DIZAYN_CurrentExtract(subsender, sube, Current, true))));

                        // The e-invoice item is added only when the row has a non-blank e-invoice
                        // number.
                        if (!string.IsNullOrWhiteSpace(EInvoiceNo))
                        {
                            DXMenuItem item = new DXMenuItem("E-Fatura Dosyası");

                            item.Click += (object o, EventArgs args) =>
                            {
                                // The PDF path is built when the item is clicked: ApplicationPath,
                                // then _Company_Year, then EFatura\SatisGorsel, then the number
                                // plus .pdf. If the row had no invoice date, the year segment is
                                // 0.
                                string _EInvoiceFile = Login.CurrentCompany.ERP.ApplicationPath + "\\_" + Login.CurrentCompany.CompanyName + "_" + InvoiceYear.ToString() + "\\EFatura\\SatisGorsel\\" + EInvoiceNo + ".pdf";

                                // An existing file is opened with the application Windows
                                // associates with .pdf. Otherwise an error is shown.
                                if (File.Exists(_EInvoiceFile))
                                    Process.Start(_EInvoiceFile);
                                else
                                    XtraMessageBox.Show("E-Fatura Belgesi Bulunamadı.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            };

                            e.Menu.Items.Add(item);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes every grid row into a copy of the order balance template and opens the result.
        /// </summary>
        void btnExcelDetail_Click(object sender, EventArgs e)
        {
            if (gvDIZAYN_SalesOrders.DataRowCount == 0)
                return;

            DataTable dttemp = uf.GetDataTable(gvDIZAYN_SalesOrders).AsEnumerable().CopyToDataTable();

            // The template is read from the Images folder under the ERP application path. If it is
            // missing, nothing is exported.
            string filepath = Login.CurrentCompany.ERP.ApplicationPath + @"\Images\Sipariş Bakiye Listesi.xlsx";

            if (!File.Exists(filepath))
            {
                XtraMessageBox.Show(filepath + "\n\n" + "Yukarıda Belirtilen Yoldaki Şablon Dosya Bulunamadı.",
                    "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // The overlay covers the form while the workbook is filled and saved, and is
                // closed just before the file is opened.
                IOverlaySplashScreenHandle progress = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions() { BackColor = Color.Black });


                // The package is opened on the template, but it is saved under a new path, so the
                // template file on disk stays unchanged.
                ExcelPackage package = new ExcelPackage(new System.IO.FileInfo(filepath));

                // Data rows start at row 5 of this sheet. Row 2 and row 3 hold header fields
                // filled below.
                ExcelWorksheet worksheet = package.Workbook.Worksheets["GEÇMİŞ_SİPARİŞ_VERI"];

                int rows = 5;
                // The height of template row 5 is reused for every data row, so rows added past
                // the template keep the same look.
                double calisan = worksheet.Row(5).Height;
                int siraNo = 0;

                // Column O of row 2 gets the export time, row 3 the current user's full name, and
                // the title in G2 is prefixed with "SATIŞ ".
                worksheet.Cells[2, 15].Value = DateTime.Now;
                worksheet.Cells[3, 15].Value = Login.CurrentUser.Name + " " + Login.CurrentUser.Surname;
                worksheet.Cells[2, 7].Value = "SATIŞ " + worksheet.Cells[2, 7].Value.ToString();

                string Current = "";

                foreach (DataRow row in dttemp.Rows)
                {
                    siraNo++;
                    worksheet.Row(rows).Height = calisan;
                    // The border covers columns B to N. Column O, the customer order number, gets
                    // wrapping and alignment but no border.
                    uf.ExcelCellBorderAllAround(worksheet.Cells[rows, 2, rows, 14], OfficeOpenXml.Style.ExcelBorderStyle.Thin);
                    worksheet.Cells[rows, 2, rows, 15].Style.WrapText = true;
                    worksheet.Cells[rows, 2].Value = siraNo;
                    worksheet.Cells[rows, 2, rows, 3].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                    worksheet.Cells[rows, 2, rows, 3].Style.VerticalAlignment = OfficeOpenXml.Style.ExcelVerticalAlignment.Center;
                    // Columns B and C are merged to hold the centred running number, which starts
                    // at 1.
                    worksheet.Cells[rows, 2, rows, 3].Merge = true;

                    if (row["Müşteri Cari Hesap Kodu"] != DBNull.Value)
                        Current = row["Müşteri Cari Hesap Kodu"].ToString();

                    // A DBNull source value leaves the template cell as it was, so that column
                    // stays empty for the row.
                    if (row["Sipariş No"] != DBNull.Value)
                        worksheet.Cells[rows, 4].Value = row["Sipariş No"].ToString();

                    if (row["Sipariş Açılış Tarihi"] != DBNull.Value)
                        worksheet.Cells[rows, 5].Value = Convert.ToDateTime(row["Sipariş Açılış Tarihi"]);

                    if (row["Müşteri Cari Hesap Adı"] != DBNull.Value)
                        worksheet.Cells[rows, 6].Value = row["Müşteri Cari Hesap Adı"].ToString();

                    if (row["Müşteri Stok Kodu"] != DBNull.Value)
                        worksheet.Cells[rows, 7].Value = row["Müşteri Stok Kodu"].ToString();

                    if (row["Stok Kodu"] != DBNull.Value)
                        worksheet.Cells[rows, 8].Value = row["Stok Kodu"].ToString();

                    if (row["Stok Adı"] != DBNull.Value)
                        worksheet.Cells[rows, 9].Value = row["Stok Adı"].ToString();

                    if (row["Revize Teslim Tarihi"] != DBNull.Value)
                        worksheet.Cells[rows, 10].Value = Convert.ToDateTime(row["Revize Teslim Tarihi"]);

                    if (row["Sipariş Miktarı"] != DBNull.Value)
                        worksheet.Cells[rows, 11].Value = Convert.ToDouble(row["Sipariş Miktarı"]);

                    if (row["Sevk Edilen Miktar"] != DBNull.Value)
                        worksheet.Cells[rows, 12].Value = Convert.ToDouble(row["Sevk Edilen Miktar"]);

                    if (row["Bakiye Miktar"] != DBNull.Value)
                        worksheet.Cells[rows, 13].Value = Convert.ToDouble(row["Bakiye Miktar"]);

                    if (row["Birim"] != DBNull.Value)
                        worksheet.Cells[rows, 14].Value = row["Birim"].ToString();

                    if (row["Müşteri Sipariş No"] != DBNull.Value)
                        worksheet.Cells[rows, 15].Value = row["Müşteri Sipariş No"].ToString();

                    worksheet.Cells[rows, 11, rows, 13].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Right;
                    worksheet.Cells[rows, 11, rows, 13].Style.VerticalAlignment = OfficeOpenXml.Style.ExcelVerticalAlignment.Center;
                    // The format groups thousands and shows no decimals. For example, 1234.6 is
                    // shown as 1,235, and a zero quantity is shown as an empty cell.
                    worksheet.Cells[rows, 11, rows, 13].Style.Numberformat.Format = "#,##";
                    worksheet.Cells[rows, 15, rows, 15].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Left;
                    worksheet.Cells[rows, 15, rows, 15].Style.VerticalAlignment = OfficeOpenXml.Style.ExcelVerticalAlignment.Center;
                    rows++;
                }

                package.Workbook.Worksheets.Delete(package.Workbook.Worksheets["FOTOLU"]);

                // The FOTOLU sheet is removed just above, so the output has no photo sheet. A GUID
                // file name in the temp folder keeps repeated exports from overwriting each other.
                string path = Path.GetTempPath() + Guid.NewGuid().ToString() + ".xlsx";

                package.SaveAs(new System.IO.FileInfo(path));

                package.Dispose();

                // The overlay is closed before the workbook is opened in the application
                // associated with .xlsx.
                SplashScreenManager.CloseOverlayForm(progress);

                Process.Start(path);
            }
        }
    }
}
