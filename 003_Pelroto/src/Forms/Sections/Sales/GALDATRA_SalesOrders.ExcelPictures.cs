/*
 * Builds two Excel reports from the rows of the sales-order grid, and sets the popup menu and row
 * colours of the purchase-order grid. Both export handlers follow the same path. They take the
 * grid's data into a DataTable and check that a template workbook exists under the ERP
 * application's Images folder. Behind a dark overlay they open the template with EPPlus and fill
 * cells, then save the result under a new GUID name in the temp folder and open that file, so the
 * template itself is not rewritten. The picture report lays out one card per grouped customer and
 * stock row, two cards side by side in 13-row bands, with a photo when one is found and up to ten
 * order lines. The shipment plan lists every line in date order, with a shaded separator row
 * between dates.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using Microsoft.ApplicationBlocks.Data;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraReports.UI;
using System.Windows.Forms;
using System.Data.OleDb;
//Classes
using Pelroto.Classes;
using static Pelroto.Classes.DBTasks;
using DevExpress.Utils.Menu;
using DevExpress.XtraCharts;
using OfficeOpenXml;
using System.IO;
using OfficeOpenXml.Style;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.Handler;
using System.Drawing.Drawing2D;
using OfficeOpenXml.Drawing;
using System.Diagnostics;
using System.Runtime.InteropServices.ComTypes;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System.Runtime.InteropServices;
using DevExpress.XtraPdfViewer;
//Classes

namespace Pelroto.Forms.Sections.Sales
{
    public partial class GALDATRA_SalesOrders : CustomXtraForm
    {
        /// <summary>
        /// Cards are placed by two counters: j (0 or 1) chooses the left or right card and shifts
        /// columns by 7, and j2 counts bands and shifts rows by 13. Card n (counting from 0)
        /// therefore starts at row (n / 2) * 13 + 4 and column (n % 2) * 7 + 2, so the fifth card
        /// (n = 4) starts at row 30, column 2.
        /// </summary>
        private void btnExcelDetailWithPicture_Click(object sender, EventArgs e)
        {
            // With no data rows the export stops before the template lookup, so no message
            // appears.
            if (gvGALDATRA_SalesOrders.DataRowCount == 0) return;
            // This table is the source of the grouped cards and, later, of each card's own order
            // lines.
            System.Data.DataTable dttemp = uf.GetDataTable(gvGALDATRA_SalesOrders).AsEnumerable().CopyToDataTable();
            string excelfilename = Login.CurrentCompany.ERP.ApplicationPath + "\\" + "Images" + "\\" + "Sipariş Bakiye Listesi" + ".xlsx";
            // A missing template ends the export with the full path in an error box; this happens
            // before the overlay is shown, so nothing is left open.
            if (!File.Exists(excelfilename))
            {
                XtraMessageBox.Show(excelfilename + "\n\nYukarıda Belirtilen Yoldaki Şablon Dosya Bulunamadı.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            IOverlaySplashScreenHandle handlemain = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions { BackColor = System.Drawing.Color.Black });
            // Rows that share all seven key columns become one card, and groups keep the order in
            // which their first row appears in the grid. Order number and delivery date are not in
            // the key, so several orders for the same customer and stock collapse into one card.
            var groupedRows = dttemp.AsEnumerable()
                        .GroupBy(r => new { Col1 = r["Müşteri Cari Hesap Kodu"], Col2 = r["Müşteri Cari Hesap Adı"], Col3 = r["Stok Kodu"], Col4 = r["Stok Adı"], Col6 = r["Hammadde Stok Kodu"], Col7 = r["Hammadde Stok Miktarı"], Col8 = r["Müşteri Stok Kodu"] })
                        .Select(g =>
                        {
                            // NewRow gives a detached row with dttemp's schema, so the grouped
                            // table has the same columns; columns outside the key stay empty in
                            // it.
                            var row = dttemp.NewRow();
                            row["Müşteri Cari Hesap Kodu"] = g.Key.Col1;
                            row["Müşteri Cari Hesap Adı"] = g.Key.Col2;
                            row["Stok Kodu"] = g.Key.Col3;
                            row["Stok Adı"] = g.Key.Col4;
                            row["Hammadde Stok Kodu"] = g.Key.Col6;
                            row["Hammadde Stok Miktarı"] = g.Key.Col7;
                            row["Müşteri Stok Kodu"] = g.Key.Col8;
                            // Null balances are skipped by the nullable Sum: lines of 100, null
                            // and 250 give 350, and a group whose balances are all null sums to 0
                            // rather than null.
                            row["Bakiye Miktar"] = g.Sum(r => r.Field<double?>("Bakiye Miktar"));
                            return row;
                        }).CopyToDataTable();


            // The template is only read here; everything written goes to the temp file through
            // SaveAs at the end.
            ExcelPackage pck = new ExcelPackage(new System.IO.FileInfo(excelfilename));
            pck.Workbook.Worksheets.Delete(pck.Workbook.Worksheets["GEÇMİŞ_SİPARİŞ_VERI"]);
            ExcelWorksheet workSheetbase = pck.Workbook.Worksheets["FOTOLU"];
            workSheetbase.Select();
            //Base Excel Property
            double trHeight2 = workSheetbase.Row(4).Height;

            //Header
            workSheetbase.Cells[2, 15].Value = DateTime.Now;
            workSheetbase.Cells[3, 15].Value = Login.CurrentUser.Name + " " + Login.CurrentUser.Surname;

            // First pass: copies enough template bands for all cards. j and j2 follow the same
            // positions the second pass uses, and i2 counts cards from 1.
            int j = 0; int j2 = 0;
            int i2 = 0;
            foreach (var row in groupedRows.Rows)
            {
                i2++;
                j++;
                // Every second card moves to a new band. The block at rows 4-16, columns 2-15
                // holds two card templates side by side, and it is pasted only while more cards
                // follow. With 5 cards, bands are pasted at rows 17 and 30; with 4 cards only row
                // 17 is pasted, because i2 equals the count at the fourth card.
                if (j == 2)
                {
                    j = 0;
                    j2++;
                    if (i2 < groupedRows.Rows.Count)
                    {
                        //Copy Paste
                        for (int k = 0; k < 13; k++)
                        {
                            // j is 0 here, so the paste always lands at column 2. Each pass also
                            // sets one of the 13 rows of the new band to the template height.
                            workSheetbase.Cells[4, 2, 16, 15].Copy(workSheetbase.Cells[(j2 * 13) + 4, (j * 7) + 2]);
                            workSheetbase.Row((j2 * 13) + 4 + k).Height = trHeight2;
                        }
                    }
                }
            }
            string stokkod = "";
            // Second pass: the counters restart so each card is written into the band the first
            // pass prepared. x numbers cards from 1.
            j = 0;
            j2 = 0;
            int x = 0;

            foreach (DataRow rowMain in groupedRows.Rows)
            {
                x++;
                string stokkod2 = "";
                if (rowMain["Müşteri Cari Hesap Kodu"] != DBNull.Value) stokkod = rowMain["Müşteri Cari Hesap Kodu"].ToString();
                // stokkod2 stays empty when the stock code is null, which skips the photo lookup
                // below.
                if (rowMain["Stok Kodu"] != DBNull.Value) stokkod2 = rowMain["Stok Kodu"].ToString();

                // The card's first row shows the stock code, joined with the customer's stock code
                // when there is one, for example "A100 / C-7"; the stock name goes four columns to
                // the right.
                if (rowMain["Müşteri Stok Kodu"] != DBNull.Value)
                {
                    workSheetbase.Cells[(j2 * 13) + 4, (j * 7) + 3].Value = rowMain["Stok Kodu"].ToString() + " / " + rowMain["Müşteri Stok Kodu"].ToString();
                }
                else
                {
                    workSheetbase.Cells[(j2 * 13) + 4, (j * 7) + 3].Value = rowMain["Stok Kodu"].ToString();
                }

                if (rowMain["Stok Adı"] != DBNull.Value) workSheetbase.Cells[(j2 * 13) + 4, (j * 7) + 7].Value = rowMain["Stok Adı"].ToString();
                // The card's second row holds the raw material code, its quantity and the customer
                // name.
                if (rowMain["Hammadde Stok Kodu"] != DBNull.Value) workSheetbase.Cells[(j2 * 13) + 5, (j * 7) + 3].Value = rowMain["Hammadde Stok Kodu"].ToString();
                if (rowMain["Hammadde Stok Miktarı"] != DBNull.Value) workSheetbase.Cells[(j2 * 13) + 5, (j * 7) + 5].Value = Convert.ToDouble(rowMain["Hammadde Stok Miktarı"]);
                if (rowMain["Müşteri Cari Hesap Adı"] != DBNull.Value) workSheetbase.Cells[(j2 * 13) + 5, (j * 7) + 7].Value = rowMain["Müşteri Cari Hesap Adı"].ToString();
                // The "n0" format rounds to whole numbers with the current culture's group
                // separators, so 12500.6 shows as "BKY:12,501" in an English culture.
                if (rowMain["Bakiye Miktar"] != DBNull.Value) workSheetbase.Cells[(j2 * 13) + 6, (j * 7) + 8].Value = "BKY:" + string.Format("{0:n0}", Convert.ToDouble(rowMain["Bakiye Miktar"]));

                // Photos are looked up by stock code as a .jpg file in a shared folder; cards
                // without a matching file get no picture.
                if (!string.IsNullOrWhiteSpace(stokkod2))
                {
                    //Fotolu Load
                    if (File.Exists(@"\\192.168.1.254\dinamo\MAMUL RESİMLERİ\" + stokkod2 + ".jpg"))
                    {
                        using (System.Drawing.Bitmap image = new System.Drawing.Bitmap(@"\\192.168.1.254\dinamo\MAMUL RESİMLERİ\" + stokkod2 + ".jpg"))
                        {
                            ExcelPicture picture = null;
                            if (image != null)
                            {
                                // Appending the card number keeps drawing names distinct when the
                                // same stock code appears on more than one card.
                                picture = workSheetbase.Drawings.AddPicture(stokkod2 + x.ToString(), image);
                                // EPPlus anchor positions are zero-based, so the picture's
                                // top-left corner lies in sheet column j*7+2 and row j2*13+6, just
                                // under the card's first row.
                                picture.From.Column = (j * 7) + 1;
                                picture.From.Row = (j2 * 13) + 5;

                                // Sets the picture to 250 pixels wide and 300 pixels high.
                                picture.SetSize(250, 300);

                                picture.From.ColumnOff = 28575;
                                picture.From.RowOff = 28575;
                            }
                        }
                    }
                }


                // Order lines are matched on customer code and stock code only, so cards that
                // share those two values list the same lines. A null code compares as an empty
                // string on both sides.
                DataTable dtSub = dttemp.AsEnumerable()
            .Where(r => (r.Field<string>("Müşteri Cari Hesap Kodu") ?? "") == rowMain["Müşteri Cari Hesap Kodu"].ToString() &&
                        (r.Field<string>("Stok Kodu") ?? "") == rowMain["Stok Kodu"].ToString())
            .CopyToDataTable();
                // Sorting through the DefaultView and rebuilding the table puts the earliest
                // delivery dates at the top of the card.
                dtSub.DefaultView.Sort = "[Revize Teslim Tarihi]";
                dtSub = dtSub.DefaultView.ToTable();

                // l is the line offset: lines go to rows j2*13+7 to j2*13+16, the last ten rows of
                // the 13-row card.
                int l = 0;
                foreach (DataRow rowSub in dtSub.Rows)
                {

                    // Teslim tarihi geçmişse kırmızı olsun
                    if (rowSub["Revize Teslim Tarihi"] != DBNull.Value && Convert.ToDateTime(rowSub["Revize Teslim Tarihi"]) < DateTime.Now.Date)
                    {

                        uf.ExcelCellBackColor(workSheetbase.Cells[(j2 * 13) + 7 + l, (j * 7) + 6, (j2 * 13) + 7 + l, (j * 7) + 8], System.Drawing.Color.Red);
                        workSheetbase.Cells[(j2 * 13) + 7 + l, (j * 7) + 6, (j2 * 13) + 7 + l, (j * 7) + 8].Style.Font.Color.SetColor(System.Drawing.Color.White);

                    }
                    // Each line fills three columns of the card: order number, delivery date and
                    // balance.
                    if (rowSub["Sipariş No"] != DBNull.Value) workSheetbase.Cells[(j2 * 13) + 7 + l, (j * 7) + 6].Value = rowSub["Sipariş No"].ToString();
                    if (rowSub["Revize Teslim Tarihi"] != DBNull.Value) workSheetbase.Cells[(j2 * 13) + 7 + l, (j * 7) + 7].Value = Convert.ToDateTime(rowSub["Revize Teslim Tarihi"]);
                    if (rowSub["Bakiye Miktar"] != DBNull.Value) workSheetbase.Cells[(j2 * 13) + 7 + l, (j * 7) + 8].Value = Convert.ToDouble(rowSub["Bakiye Miktar"]);
                    l++;
                    // At most 10 lines are written per card; later lines are left out of the
                    // sheet.
                    if (l > 9)
                    {
                        break;
                    }
                }

                // After a right-hand card the next card starts a new band, matching the bands
                // pasted in the first pass.
                j++;
                if (j == 2)
                {
                    j = 0;
                    j2++;
                }
            }

            // A GUID name gives each export its own file, so earlier exports still open in Excel
            // are not overwritten.
            string exfilename = System.IO.Path.GetTempPath() + Guid.NewGuid().ToString() + ".xlsx";

            pck.SaveAs(new System.IO.FileInfo(exfilename));
            pck.Dispose();

            // The overlay is closed only after the workbook is saved and the package released.
            SplashScreenManager.CloseOverlayForm(handlemain);
            System.Diagnostics.Process.Start(exfilename);
        }

        /// <summary>
        /// Adds shortcut items to the row menu of the purchase-order grid, only when a data row is
        /// right-clicked and a row is focused.
        /// </summary>
        private void gvSalesOrdersPurchaseOrders_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.HitInfo.InRow)
            {
                if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row)
                {
                    if (view.FocusedRowHandle > -1)
                    {
                        // The stock code and supplier code are read once when the menu opens and
                        // are captured by the item handlers below.
                        string Stock = view.GetRowCellValue(view.FocusedRowHandle, "Stok Kodu").ToString();
                        string Current = view.GetRowCellValue(view.FocusedRowHandle, "Tedarikçi Cari Hesap Kodu").ToString();
                        string erpPath = Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe";

                        // These three items pass the view and a column name instead of a captured
                        // value, together with the ERP executable path, company name and period.
                        e.Menu.Items.Add(new DXMenuItem("Satınalma Siparişi", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Sipariş No", "STOK46", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DXMenuItem("Cari Hesap Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Tedarikçi Cari Hesap Kodu", "CARI00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DXMenuItem("Stok Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Stok Kodu", "STOK00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DXMenuItem("Satış Siparişleri", (subsender, sube) => uf.GALDATRA_SalesOrders(subsender, sube, "", Stock)));
                        e.Menu.Items.Add(new DXMenuItem("Satış Hareketleri", (subsender, sube) => uf.GALDATRA_SalesTransactions(subsender, sube, "", Stock)));
                        e.Menu.Items.Add(new DXMenuItem("Cari Ekstre", (subsender, sube) => uf.GALDATRA_CurrentExtract(subsender, sube, Current, false)));
                        e.Menu.Items.Add(new DXMenuItem("Satınalma Hareketleri", (subsender, sube) => uf.GALDATRA_PurchaseTransactions(subsender, sube, Current, Stock)));
                        // Both dates are the moment the menu opens.
                        e.Menu.Items.Add(new DXMenuItem("Final Kontrol", (subsender, sube) => uf.GALDATRA_FinalControl(subsender, sube, "", "", Stock, Stock, DateTime.Now, DateTime.Now)));
                        // The period is converted to an integer and used as the year of a January
                        // 1 start date.
                        e.Menu.Items.Add(new DXMenuItem("Giriş Kontrol", (subsender, sube) => uf.GALDATRA_IncomingControl(subsender, sube, "", "", Stock, Stock, new DateTime(Convert.ToInt32(ERPConnectionInformations.Period), 1, 1), DateTime.Now, "")));
                        e.Menu.Items.Add(new DXMenuItem("Ürün Yönetimi", (subsender, sube) => uf.GALDATRA_ProductManagement(subsender, sube, Stock)));
                        e.Menu.Items.Add(new DXMenuItem("Depo Mevcutları", (subsender, sube) => uf.GALDATRA_WarehouseHoldings(subsender, sube, Stock, Stock, "", "")));
                        e.Menu.Items.Add(new DXMenuItem("Planlama (Kırılımlı)", (subsender, sube) => uf.GALDATRA_Planning(subsender, sube, Stock, Stock, "", "", null, null, true, true)));
                        e.Menu.Items.Add(new DXMenuItem("Nerede Kullanılıyor?", (subsender, sube) => uf.GALDATRA_UsingWhere(subsender, sube, Stock)));
                        e.Menu.Items.Add(new DXMenuItem("Kontakt Kartları", (subsender, sube) => uf.GALDATRA_ContactCards(subsender, sube, Current, Current, null, null)));
                        e.Menu.Items.Add(new DXMenuItem("Önceki Yıl Cari Hesap Ekstresi", (subsender, sube) => uf.GALDATRA_CurrentExtract(subsender, sube, Current, true)));
                    }
                }
            }
        }

        /// <summary>
        /// Colours purchase-order grid cells by the row's "Durum" value; the "Seçim" column and
        /// rows with negative handles keep their default look.
        /// </summary>
        private void gvSalesOrdersPurchaseOrders_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.RowHandle > -1)
            {
                if (e.Column.FieldName == "Seçim")
                {
                    return;
                }
                else
                {
                    // "Geç Kalınmış" gives red with white text, "Bugün" yellow and "Kapalı" light
                    // gray; any other status leaves the cell unchanged.
                    if (view.GetRowCellValue(e.RowHandle, "Durum").ToString() == "Geç Kalınmış")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Red;
                        e.Appearance.ForeColor = System.Drawing.Color.White;
                    }
                    else if (view.GetRowCellValue(e.RowHandle, "Durum").ToString() == "Bugün")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Yellow;
                    }
                    else if (view.GetRowCellValue(e.RowHandle, "Durum").ToString() == "Kapalı")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.LightGray;
                    }
                }
            }
        }

        /// <summary>
        /// Writes one sheet row per grid line from row 2 down, grouped by delivery date. A shaded,
        /// bordered blank row separates each date from the previous one.
        /// </summary>
        private void btnShipmentPlan_Click(object sender, EventArgs e)
        {

            if (gvGALDATRA_SalesOrders.DataRowCount == 0) return;
            string excelfilename = Login.CurrentCompany.ERP.ApplicationPath + "\\" + "Images" + "\\" + "Sevkiyat Planı" + ".xlsx";
            if (!File.Exists(excelfilename))
            {
                XtraMessageBox.Show(excelfilename + "\n\nYukarıda Belirtilen Yoldaki Şablon Dosya Bulunamadı.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Sorting by delivery date first means the distinct dates below come out in ascending
            // order.
            DataTable dttemp = uf.GetDataTable(gvGALDATRA_SalesOrders).AsEnumerable().CopyToDataTable();
            dttemp.DefaultView.Sort = "[Revize Teslim Tarihi]";
            dttemp = dttemp.DefaultView.ToTable();

            // Grouping on the boxed date value gives one row per distinct date; DBNull values fall
            // into a single group.
            DataTable dtDates = dttemp.AsEnumerable()
      .GroupBy(r => new { Col1 = r["Revize Teslim Tarihi"] })
       .Select(g =>
       {
           var dateRow = dttemp.NewRow();
           dateRow["Revize Teslim Tarihi"] = g.Key.Col1;
           return dateRow;
       }).CopyToDataTable();
            dtDates.DefaultView.Sort = "[Revize Teslim Tarihi]";
            dtDates = dtDates.DefaultView.ToTable();
            IOverlaySplashScreenHandle handlemain = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions { BackColor = System.Drawing.Color.Black });
            ExcelPackage pck = new ExcelPackage(new System.IO.FileInfo(excelfilename));
            ExcelWorksheet workSheetbase = pck.Workbook.Worksheets["Sayfa1"];

            // row is the next sheet row to write. A group of two lines on the first date and one
            // on the second fills rows 2 and 3, puts the separator at row 4 and the next line at
            // row 5.
            int row = 2;
            int z = 0;
            int t = 0;

            //Base Excel Property
            double trHeight2 = workSheetbase.Row(2).Height;
            foreach (DataRow rowDate in dtDates.Rows)
            {
                t++;
                // No separator is written before the first date.
                if (t > 1)
                {
                    uf.ExcelCellBorderAllAround(workSheetbase.Cells[row, 1, row, 16], ExcelBorderStyle.Thin);
                    uf.ExcelCellBackColor(workSheetbase.Cells[row, 1, row, 16], System.Drawing.Color.FromArgb(255, 220, 220, 220));
                    row++;
                }
                // Lines due on this date, ordered by stock code within the date; lines without a
                // date form their own group.
                DataTable dtSub = dttemp.AsEnumerable()
                       .Where(x => x.Field<DateTime?>("Revize Teslim Tarihi") == rowDate.Field<DateTime?>("Revize Teslim Tarihi"))
                       .CopyToDataTable();
                dtSub.DefaultView.Sort = "[Stok Kodu]";
                dtSub = dtSub.DefaultView.ToTable();

                // Each line gets the template's row-2 height and a thin border across columns 1 to
                // 16; separator rows keep their own height.
                foreach (DataRow rowSub in dtSub.Rows)
                {
                    z++;
                    //Basedata yazma işlemi
                    workSheetbase.Row(row).Height = trHeight2;
                    uf.ExcelCellBorderAllAround(workSheetbase.Cells[row, 1, row, 16], ExcelBorderStyle.Thin);

                    if (rowSub["Müşteri Cari Hesap Adı"] != DBNull.Value) workSheetbase.Cells[row, 1].Value = rowSub["Müşteri Cari Hesap Adı"].ToString();
                    if (rowSub["Müşteri Stok Kodu"] != DBNull.Value) workSheetbase.Cells[row, 2].Value = rowSub["Müşteri Stok Kodu"].ToString();
                    if (rowSub["Stok Kodu"] != DBNull.Value) workSheetbase.Cells[row, 3].Value = rowSub["Stok Kodu"].ToString();
                    if (rowSub["Stok Adı"] != DBNull.Value) workSheetbase.Cells[row, 4].Value = rowSub["Stok Adı"].ToString();
                    if (rowSub["Stok Adı"] != DBNull.Value) workSheetbase.Cells[row, 5].Value = rowSub["Lokasyon"].ToString();
                    // The quantity columns are written as numbers, not text, so Excel can total
                    // and format them.
                    if (rowSub["Sipariş Miktarı"] != DBNull.Value) workSheetbase.Cells[row, 6].Value = Convert.ToDouble(rowSub["Sipariş Miktarı"]);
                    if (rowSub["Sevk Edilen Miktar"] != DBNull.Value) workSheetbase.Cells[row, 7].Value = Convert.ToDouble(rowSub["Sevk Edilen Miktar"]);
                    if (rowSub["Bakiye Miktar"] != DBNull.Value) workSheetbase.Cells[row, 8].Value = Convert.ToDouble(rowSub["Bakiye Miktar"]);
                    if (rowSub["Birim"] != DBNull.Value) workSheetbase.Cells[row, 9].Value = rowSub["Birim"].ToString();
                    if (rowSub["Sevkiyat Stok Miktarı"] != DBNull.Value) workSheetbase.Cells[row, 10].Value = Convert.ToDouble(rowSub["Sevkiyat Stok Miktarı"]);
                    if (rowSub["Fason Stok Miktarı"] != DBNull.Value) workSheetbase.Cells[row, 11].Value = Convert.ToDouble(rowSub["Fason Stok Miktarı"]);
                    if (rowSub["Isıl İşlem Stok Miktarı"] != DBNull.Value) workSheetbase.Cells[row, 12].Value = Convert.ToDouble(rowSub["Isıl İşlem Stok Miktarı"]);
                    if (rowSub["Kaplama Stok Miktarı"] != DBNull.Value) workSheetbase.Cells[row, 13].Value = Convert.ToDouble(rowSub["Kaplama Stok Miktarı"]);
                    // The date is written as a DateTime value.
                    if (rowSub["Revize Teslim Tarihi"] != DBNull.Value) workSheetbase.Cells[row, 14].Value = Convert.ToDateTime(rowSub["Revize Teslim Tarihi"]);
                    if (rowSub["Hammadde Stok Kodu"] != DBNull.Value) workSheetbase.Cells[row, 15].Value = rowSub["Hammadde Stok Kodu"].ToString();
                    if (rowSub["Hammadde Stok Miktarı"] != DBNull.Value) workSheetbase.Cells[row, 16].Value = Convert.ToDouble(rowSub["Hammadde Stok Miktarı"]);
                    row++;
                }
            }
            // As in the picture report, the result goes to a new GUID-named file in the temp
            // folder and the template is left as it was.
            string exfilename = System.IO.Path.GetTempPath() + Guid.NewGuid().ToString() + ".xlsx";

            pck.SaveAs(new System.IO.FileInfo(exfilename));
            pck.Dispose();

            SplashScreenManager.CloseOverlayForm(handlemain);
            System.Diagnostics.Process.Start(exfilename);
        }
    }
}
