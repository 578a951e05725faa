/*
 * Exports the sales-order grid's current rows into two Excel reports and styles and equips a
 * purchase-order grid. The reports are built from workbook templates in the ERP application's
 * Images folder. Each export copies the grid data with uf.GetDataTable, loads the template into an
 * ExcelPackage and fills cells in memory. It then saves the result under a new GUID name in the
 * temp folder and opens it, so the template file itself is never saved over. The picture report
 * merges lines into cards laid out two per 13-row band, while the shipment plan lists every line
 * in date sections.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System.Data.SqlClient;
using DevExpress.Utils.Serializing;
using Pelroto.Classes;
using static Pelroto.Classes.DBTasks;
using Microsoft.ApplicationBlocks.Data;
using System.IO;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout.Utils;
using DevExpress.Utils;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors.Repository;
using TableLayoutPanel = System.Windows.Forms.TableLayoutPanel;
using ListBox = System.Windows.Forms.ListBox;
using OfficeOpenXml;
using OfficeOpenXml.Drawing;
using TextBox = System.Windows.Forms.TextBox;
using DevExpress.XtraGrid.Views.Printing;
using DevExpress.XtraGrid.Views.Card;
using OfficeOpenXml.Table.PivotTable;

using Pelroto.Forms.Sections.Finance;

namespace Pelroto.Forms.Sections.Sales
{
    public partial class DIZAYN_SalesOrders : CustomXtraForm
    {
        /// <summary>
        /// The picture report fills the sheet in two passes over the same grouped table. The first
        /// pass copies the template card block down the sheet once per extra band, and the second
        /// writes each group's values, picture and order lines into its card. Both passes step
        /// through positions the same way: the k-th group (from 0) sits in band k / 2 on side k %
        /// 2, with its top row at band × 13 + 4 and its columns shifted by side × 7.
        /// </summary>
        private void btnExcelDetailWithPicture_Click(object sender, EventArgs e)
        {
            // An empty grid produces no file and no message.
            if (gvDIZAYN_SalesOrders.DataRowCount == 0) return;

            // CopyToDataTable gives a separate table, so the grouping and filtering below do not
            // act on the grid's source rows.
            DataTable dttemp = uf.GetDataTable(gvDIZAYN_SalesOrders).AsEnumerable().CopyToDataTable();
            
            string fileTemplate = Login.CurrentCompany.ERP.ApplicationPath + "\\Images\\Sipariş Bakiye Listesi.xlsx";
            // The template is checked before the overlay is shown, so this early return leaves the
            // form untouched.
            if (!File.Exists(fileTemplate))
            {
                XtraMessageBox.Show(fileTemplate + "\n\nYukarıda Belirtilen Yoldaki Şablon Dosya Bulunamadı.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // The overlay stays up until the workbook is saved and is closed just before the file
            // is opened.
            IOverlaySplashScreenHandle handle = SplashScreenManager.ShowOverlayForm(this, new DevExpress.XtraSplashScreen.OverlayWindowOptions { BackColor = Color.Black });



            // Lines that share customer code and name, stock code and name, raw material code and
            // quantity, and customer stock code become one card, and their Bakiye Miktar values
            // are added up. For example, two lines of 100 and 50 with the same seven values give
            // one row of 150; null balances are skipped by Sum. Rows come from dttemp.NewRow so
            // the result has the full column set, with the other columns left at their defaults.
            DataTable dt = dttemp.AsEnumerable().GroupBy(r => new { Col1 = r["Müşteri Cari Hesap Kodu"], Col2 = r["Müşteri Cari Hesap Adı"], Col3 = r["Stok Kodu"], Col7 = r["Stok Adı"], Col4 = r["Hammadde Stok Kodu"], Col5 = r["Hammadde Stok Miktarı"], Col6 = r["Müşteri Stok Kodu"] })
                             .Select(g =>
                             {
                                 var row = dttemp.NewRow();
                                 row["Müşteri Cari Hesap Kodu"] = g.Key.Col1;
                                 row["Müşteri Cari Hesap Adı"] = g.Key.Col2;
                                 row["Stok Kodu"] = g.Key.Col3;
                                 row["Stok Adı"] = g.Key.Col7;
                                 row["Hammadde Stok Kodu"] = g.Key.Col4;
                                 row["Hammadde Stok Miktarı"] = g.Key.Col5;
                                 row["Müşteri Stok Kodu"] = g.Key.Col6;
                                 row["Bakiye Miktar"] = g.Sum(r => r.Field<double?>("Bakiye Miktar"));
                                 return row;
                             }).CopyToDataTable();
            
            // All changes stay in memory until SaveAs writes them to the temp path.
            ExcelPackage Pck = new ExcelPackage(new System.IO.FileInfo(fileTemplate));
            // The GEÇMİŞ_SİPARİŞ_VERI sheet is removed so the delivered workbook does not carry
            // it.
            Pck.Workbook.Worksheets.Delete(Pck.Workbook.Worksheets["GEÇMİŞ_SİPARİŞ_VERI"]);
            ExcelWorksheet ExcelWorksheetFOTOLU = Pck.Workbook.Worksheets["FOTOLU"];
            // Marks FOTOLU as the selected sheet of the saved workbook.
            ExcelWorksheetFOTOLU.Select();
            // The height of the template block's first row is applied to every row of the copied
            // blocks.
            double height = ExcelWorksheetFOTOLU.Row(4).Height;

            // The report time and the current user's full name go into column O of rows 2 and 3,
            // above the first block.
            ExcelWorksheetFOTOLU.Cells[2, 15].Value = DateTime.Now;
            ExcelWorksheetFOTOLU.Cells[3, 15].Value = Login.CurrentUser.Name + " " + Login.CurrentUser.Surname;

            int i = 0;
            int topla = 0;
            int sayac = 0;
            // After every second group a new band starts at band × 13 + 4, and the template range
            // B4:O16 (13 rows, two cards of 7 columns) is copied there only if more groups remain.
            // With 5 groups, band 1 is copied to row 17 after the 2nd group and band 2 to row 30
            // after the 4th, which holds the 5th. With 4 groups the last check is 4 < 4, so only
            // bands 0 and 1 exist.
            foreach (DataRow row in dt.Rows)
            {
                sayac++;
                i++;
                if (i == 2)
                {
                    i = 0;
                    topla++;

                    if (sayac < dt.Rows.Count)
                        for (int j = 0; j < 13; j++)
                        {
                            ExcelWorksheetFOTOLU.Cells[4, 2, 16, 15].Copy(ExcelWorksheetFOTOLU.Cells[topla * 13 + 4, i * 7 + 2]);
                            // Each of the 13 rows of the new band gets the template row height.
                            ExcelWorksheetFOTOLU.Row(topla * 13 + 4 + j).Height = height;
                        }
                }
            }




            string customer = "";

            // The same counters restart so each group lands in the band the first pass prepared;
            // say numbers the groups from 1 for the picture names.
            i = 0;
            topla = 0;
            int say = 0;
            foreach (DataRow rowMain in dt.Rows)
            {
                say++;
                string stok = "";
                if (rowMain["Müşteri Cari Hesap Kodu"] != DBNull.Value)
                    customer = rowMain["Müşteri Cari Hesap Kodu"].ToString();
                if (rowMain["Stok Kodu"] != DBNull.Value)
                    stok = rowMain["Stok Kodu"].ToString();


                if (rowMain["Müşteri Stok Kodu"] != DBNull.Value)
                {
                    // On the card's top row, column C or J holds the stock code followed by the
                    // customer stock code when there is one, and column G or N holds the stock
                    // name.
                    ExcelWorksheetFOTOLU.Cells[topla * 13 + 4, i * 7 + 3].Value = rowMain["Stok Kodu"].ToString() + " / " + rowMain["Müşteri Stok Kodu"].ToString();
                }
                else
                {
                    // DBNull.Value.ToString() is an empty string, so a group without a stock code
                    // leaves this cell blank.
                    ExcelWorksheetFOTOLU.Cells[topla * 13 + 4, i * 7 + 3].Value = rowMain["Stok Kodu"].ToString();
                }
                if (rowMain["Stok Adı"] != DBNull.Value)
                    ExcelWorksheetFOTOLU.Cells[topla * 13 + 4, i * 7 + 7].Value = rowMain["Stok Adı"].ToString();

                // On the card's second row, column C or J holds the raw material code, E or L its
                // quantity, and G or N the customer name.
                if (rowMain["Hammadde Stok Kodu"] != DBNull.Value)
                    ExcelWorksheetFOTOLU.Cells[topla * 13 + 5, i * 7 + 3].Value = rowMain["Hammadde Stok Kodu"].ToString();
                if (rowMain["Hammadde Stok Miktarı"] != DBNull.Value)
                    ExcelWorksheetFOTOLU.Cells[topla * 13 + 5, i * 7 + 5].Value = Convert.ToDouble(rowMain["Hammadde Stok Miktarı"]);

                if (rowMain["Müşteri Cari Hesap Adı"] != DBNull.Value)
                    ExcelWorksheetFOTOLU.Cells[topla * 13 + 5, i * 7 + 7].Value = rowMain["Müşteri Cari Hesap Adı"].ToString();

                // On the third row, column H or O shows the summed balance prefixed with BKY:,
                // formatted with group separators and no decimals in the current culture, so
                // 1234.6 shows as 1,235 under an English culture.
                if (rowMain["Bakiye Miktar"] != DBNull.Value)
                    ExcelWorksheetFOTOLU.Cells[topla * 13 + 6, i * 7 + 8].Value = "BKY:" + string.Format("{0:n0}", (Convert.ToDouble(rowMain["Bakiye Miktar"])));

                // A picture is looked for only when the group has a stock code. The file name is
                // that code plus .jpg in the product image share, and a missing file leaves the
                // card without a picture.
                if (!string.IsNullOrWhiteSpace(stok))
                {
                    if (File.Exists("\\\\192.168.1.254\\dinamo\\MAMUL RESİMLERİ\\" + stok + ".jpg"))
                    {
                        using (Bitmap imageMain = new Bitmap("\\\\192.168.1.254\\dinamo\\MAMUL RESİMLERİ\\" + stok + ".jpg"))
                        {
                            ExcelPicture picMain = null;
                            if (imageMain != null)
                            {

                                // The drawing name includes the running group number because one
                                // stock code can appear in several groups, and drawing names
                                // within a sheet must be distinct.
                                picMain = ExcelWorksheetFOTOLU.Drawings.AddPicture(stok + say.ToString(), imageMain);
                                // From positions are zero-based, so column i*7+1 is sheet column B
                                // or I, and row topla*13+5 is the card's third row (topla*13+6),
                                // the same row as the balance.
                                picMain.From.Column = i * 7 + 1;
                                picMain.From.Row = topla * 13 + 5;
                                // The picture is sized to 250 by 300 pixels and moved in from its
                                // anchor corner by 28575 EMU on each axis, which is 3 pixels at
                                // 9525 EMU per pixel.
                                picMain.SetSize(250, 300);
                                picMain.From.ColumnOff = 28575;
                                picMain.From.RowOff = 28575;
                            }
                        }
                    }
                }


                // Gets the individual order lines behind this grouped row so their order numbers
                // and due dates can be listed. The match uses only customer and stock code, so
                // lines for other raw materials with the same pair are included too. A null
                // customer or stock code is compared as an empty string on both sides.
                DataTable _dt = dttemp.AsEnumerable().Where(x => (x.Field<string>("Müşteri Cari Hesap Kodu") ?? "") == rowMain["Müşteri Cari Hesap Kodu"].ToString() && (x.Field<string>("Stok Kodu") ?? "") == rowMain["Stok Kodu"].ToString()).CopyToDataTable();

                // Order lines are listed by ascending revised due date, with undated lines first
                // because the DataView sorts nulls before values. ToTable is needed because
                // setting the sort alone does not reorder Rows.
                _dt.DefaultView.Sort = "[Revize Teslim Tarihi]";
                _dt = _dt.DefaultView.ToTable();


                int j = 0;
                foreach (DataRow row in _dt.Rows)
                {

                    // A line whose due date is before today is late, and its three cells are
                    // filled red with white text. A line without a date is not marked late.
                    if (row["Revize Teslim Tarihi"] != DBNull.Value && Convert.ToDateTime(row["Revize Teslim Tarihi"]) < DateTime.Now.Date)
                    {
                        // The late marking covers the order number, date and balance cells of that
                        // line, in columns F to H or M to O.
                        uf.ExcelCellBackColor(ExcelWorksheetFOTOLU.Cells[topla * 13 + 7 + j, i * 7 + 6, topla * 13 + 7 + j, i * 7 + 8], Color.Red);
                        ExcelWorksheetFOTOLU.Cells[topla * 13 + 7 + j, i * 7 + 6, topla * 13 + 7 + j, i * 7 + 8].Style.Font.Color.SetColor(Color.White);
                    }

                    // Order lines start on the card's fourth row (topla*13+7) and go one row down
                    // per line.
                    if (row["Sipariş No"] != DBNull.Value)
                        ExcelWorksheetFOTOLU.Cells[topla * 13 + 7 + j, i * 7 + 6].Value = row["Sipariş No"].ToString();

                    if (row["Revize Teslim Tarihi"] != DBNull.Value)
                        ExcelWorksheetFOTOLU.Cells[topla * 13 + 7 + j, i * 7 + 7].Value = Convert.ToDateTime(row["Revize Teslim Tarihi"]);

                    if (row["Bakiye Miktar"] != DBNull.Value)
                        ExcelWorksheetFOTOLU.Cells[topla * 13 + 7 + j, i * 7 + 8].Value = Convert.ToDouble(row["Bakiye Miktar"]);

                    j++;
                    // Each block has room for 10 order lines (3 to 12 rows below its start row),
                    // and later lines are left out.
                    if (j > 9)
                    {
                        break;
                    }
                }

                // Moves to the next card position exactly as the first pass did, so the bands
                // filled here match the bands copied there.
                i++;
                if (i == 2)
                {
                    i = 0;
                    topla++;
                }
            }

            // A GUID file name in the temp folder keeps each export from clashing with an earlier
            // one that may still be open.
            string _filePath = Path.GetTempPath() + Guid.NewGuid().ToString() + ".xlsx";
            Pck.SaveAs(new System.IO.FileInfo(_filePath));
            // The package is released only after SaveAs has written the file.
            Pck.Dispose();


            SplashScreenManager.CloseOverlayForm(handle);
            Process.Start(_filePath);
        }

        /// <summary>
        /// Builds the purchase-order grid's row context menu, with links into ERP modules and
        /// DIZAYN forms for the focused row's stock code and supplier account. Nothing is added for
        /// clicks outside rows, for menus other than the row menu, or when no data row is focused.
        /// </summary>
        private void gvSalesOrdersPurchaseOrders_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.HitInfo.InRow)
            {
                if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row)
                {
                    // Negative handles are not data rows, so only a real data row supplies values.
                    if (view.FocusedRowHandle > -1)
                    {
                        // Stock and Current are read once when the menu opens and are captured by
                        // the handlers below.
                        string Stock = view.GetRowCellValue(view.FocusedRowHandle, "Stok Kodu").ToString();
                        string Current = view.GetRowCellValue(view.FocusedRowHandle, "Tedarikçi Cari Hesap Kodu").ToString();
                        // The first three items pass the view and a field name instead of a value,
                        // together with the ERP run program path, company name and period, so
                        // uf.RunERPModule receives the column to read.
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Siparişi", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Sipariş No", "STOK46", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Hesap Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Tedarikçi Cari Hesap Kodu", "CARI00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Stok Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Stok Kodu", "STOK00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Siparişleri", new EventHandler((subsender, sube) => uf.DIZAYN_SalesOrders(subsender, sube, "", Stock))));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Hareketleri", new EventHandler((subsender, sube) => uf.DIZAYN_SalesTransactions(subsender, sube, "", Stock))));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Ekstre", new EventHandler((subsender, sube) => uf.DIZAYN_CurrentExtract(subsender, sube, Current, false))));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Hareketleri", new EventHandler((subsender, sube) => uf.DIZAYN_PurchaseTransactions(subsender, sube, Current, Stock))));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Final Kontrol", new EventHandler((subsender, sube) => uf.DIZAYN_FinalControl(subsender, sube, "", "", Stock, Stock, DateTime.Now, DateTime.Now))));
                        // The incoming control range runs from January 1 of the period's year up
                        // to now, so Period must convert to an integer year.
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Giriş Kontrol", new EventHandler((subsender, sube) => uf.DIZAYN_IncomingControl(subsender, sube, "", "", Stock, Stock, new DateTime(Convert.ToInt32(ERPConnectionInformations.Period), 1, 1), DateTime.Now, ""))));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Ürün Yönetimi", new EventHandler((subsender, sube) => uf.DIZAYN_ProductManagement(subsender, sube, Stock))));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Depo Mevcutları", new EventHandler((subsender, sube) => uf.DIZAYN_WarehouseHoldings(subsender, sube, Stock, Stock, "", ""))));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Planlama (Kırılımlı)", new EventHandler((subsender, sube) => uf.DIZAYN_Planning(subsender, sube, Stock, Stock, "", "", null, null, true, true))));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Nerede Kullanılıyor?", new EventHandler((subsender, sube) => uf.DIZAYN_UsingWhere(subsender, sube, Stock))));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Kontakt Kartları", new EventHandler((subsender, sube) => uf.DIZAYN_ContactCards(subsender, sube, Current, Current, null, null))));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Önceki Yıl Cari Hesap Ekstresi", new EventHandler((subsender, sube) => uf.DIZAYN_CurrentExtract(subsender, sube, Current, true))));
                    }
                }
            }

        }

        /// <summary>
        /// Colours each cell of a data row by its Durum text: Geç Kalınmış is red with white text,
        /// Bugün is yellow and Kapalı is light gray, while other values keep the default look. The
        /// Seçim column keeps its normal appearance on every row.
        /// </summary>
        private void gvSalesOrdersPurchaseOrders_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.RowHandle > -1)
            {
                if (e.Column.FieldName == "Seçim")
                {


                }
                else
                {


                    if (view.GetRowCellValue(e.RowHandle, "Durum").ToString() == "Geç Kalınmış")
                    {
                        e.Appearance.BackColor = Color.Red;
                        e.Appearance.ForeColor = Color.White;
                    }
                    else if (view.GetRowCellValue(e.RowHandle, "Durum").ToString() == "Bugün")
                    {
                        e.Appearance.BackColor = Color.Yellow;

                    }
                    else if (view.GetRowCellValue(e.RowHandle, "Durum").ToString() == "Kapalı")
                    {
                        e.Appearance.BackColor = Color.LightGray;
                    }
                }
            }

        }

        /// <summary>
        /// The shipment plan writes every grid line to its own row on the Sayfa1 sheet, grouped
        /// into sections by revised due date, with a gray separator row between sections. Unlike
        /// the picture report, lines are not merged.
        /// </summary>
        private void btnShipmentPlan_Click(object sender, EventArgs e)
        {
            if (gvDIZAYN_SalesOrders.DataRowCount == 0) return;
            string fileTemplate = Login.CurrentCompany.ERP.ApplicationPath + "\\Images\\Sevkiyat Planı.xlsx";
            if (!File.Exists(fileTemplate))
            {
                XtraMessageBox.Show(fileTemplate + "\n\nYukarıda Belirtilen Yoldaki Şablon Dosya Bulunamadı.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }



            DataTable dttemp = uf.GetDataTable(gvDIZAYN_SalesOrders).AsEnumerable().CopyToDataTable();
            // Sorting the copy first makes the date groups below come out in date order.
            dttemp.DefaultView.Sort = "[Revize Teslim Tarihi]";
            dttemp = dttemp.DefaultView.ToTable();
            // Creates one row per distinct revised due date, including one for lines without a
            // date; DBNull keys compare equal, so all undated lines share a group. Sorting the
            // groups again keeps undated lines first.
            DataTable dtDate = dttemp.AsEnumerable().GroupBy(r => new { Col1 = r["Revize Teslim Tarihi"] })
            .Select(g =>
            {
                var row = dttemp.NewRow();
                row["Revize Teslim Tarihi"] = g.Key.Col1;
                return row;
            })
            .CopyToDataTable();

            dtDate.DefaultView.Sort = "[Revize Teslim Tarihi]";
            dtDate = dtDate.DefaultView.ToTable();

            IOverlaySplashScreenHandle handle = SplashScreenManager.ShowOverlayForm(this, new DevExpress.XtraSplashScreen.OverlayWindowOptions { BackColor = Color.Black });

            ExcelPackage Pck = new ExcelPackage(new System.IO.FileInfo(fileTemplate));
            ExcelWorksheet ExcelWorksheetMain = Pck.Workbook.Worksheets["Sayfa1"];


            // Writing starts on sheet row 2, and that row's height is copied to every written row.
            int row = 2;
            int i = 0;
            int j = 0;
            double artir = ExcelWorksheetMain.Row(2).Height;

            foreach (DataRow rowDate in dtDate.Rows)
            {
                j++;
                // Every section after the first is preceded by a bordered, gray-filled row over
                // columns A to P. For example, two lines on the first date fill rows 2 and 3, row
                // 4 becomes the separator, and a single line on the next date goes to row 5.
                if (j > 1)
                {
                    uf.ExcelCellBorderAllAround(ExcelWorksheetMain.Cells[row, 1, row, 16], OfficeOpenXml.Style.ExcelBorderStyle.Thin);
                    uf.ExcelCellBackColor(ExcelWorksheetMain.Cells[row, 1, row, 16], System.Drawing.Color.FromArgb(255, 220, 220, 220));

                    row += 1;
                }

                // Lines without a revised due date are listed together in their own section.
                DataTable _dt = dttemp.AsEnumerable().Where(x => x.Field<DateTime?>("Revize Teslim Tarihi") == rowDate.Field<DateTime?>("Revize Teslim Tarihi")).CopyToDataTable();
                // Within a date section, lines are ordered by stock code.
                _dt.DefaultView.Sort = "[Stok Kodu]";
                _dt = _dt.DefaultView.ToTable();

                foreach (DataRow rowMain in _dt.Rows)
                {
                    i++;
                    // Each line gets the template row height and a thin border around columns A to
                    // P, so rows look alike even when cells stay empty.
                    ExcelWorksheetMain.Row(row).Height = artir;
                    uf.ExcelCellBorderAllAround(ExcelWorksheetMain.Cells[row, 1, row, 16], OfficeOpenXml.Style.ExcelBorderStyle.Thin);


                    // Columns A to P hold, in order: customer name, customer stock code, stock
                    // code and name, location, order, shipped and balance quantities, unit, four
                    // stock quantities, revised date, raw material code and quantity. Null source
                    // values are not written.
                    if (rowMain["Müşteri Cari Hesap Adı"] != DBNull.Value)
                        ExcelWorksheetMain.Cells[row, 1].Value = rowMain["Müşteri Cari Hesap Adı"].ToString();

                    if (rowMain["Müşteri Stok Kodu"] != DBNull.Value)
                        ExcelWorksheetMain.Cells[row, 2].Value = rowMain["Müşteri Stok Kodu"].ToString();

                    if (rowMain["Stok Kodu"] != DBNull.Value)
                        ExcelWorksheetMain.Cells[row, 3].Value = rowMain["Stok Kodu"].ToString();

                    if (rowMain["Stok Adı"] != DBNull.Value)
                        ExcelWorksheetMain.Cells[row, 4].Value = rowMain["Stok Adı"].ToString();

                    if (rowMain["Stok Adı"] != DBNull.Value)
                        ExcelWorksheetMain.Cells[row, 5].Value = rowMain["Lokasyon"].ToString();


                    if (rowMain["Sipariş Miktarı"] != DBNull.Value)
                        ExcelWorksheetMain.Cells[row, 6].Value = Convert.ToDouble(rowMain["Sipariş Miktarı"]);

                    if (rowMain["Sevk Edilen Miktar"] != DBNull.Value)
                        ExcelWorksheetMain.Cells[row, 7].Value = Convert.ToDouble(rowMain["Sevk Edilen Miktar"]);

                    if (rowMain["Bakiye Miktar"] != DBNull.Value)
                        ExcelWorksheetMain.Cells[row, 8].Value = Convert.ToDouble(rowMain["Bakiye Miktar"]);

                    if (rowMain["Birim"] != DBNull.Value)
                        ExcelWorksheetMain.Cells[row, 9].Value = rowMain["Birim"].ToString();

                    if (rowMain["Sevkiyat Stok Miktarı"] != DBNull.Value)
                        ExcelWorksheetMain.Cells[row, 10].Value = Convert.ToDouble(rowMain["Sevkiyat Stok Miktarı"]);

                    if (rowMain["Fason Stok Miktarı"] != DBNull.Value)
                        ExcelWorksheetMain.Cells[row, 11].Value = Convert.ToDouble(rowMain["Fason Stok Miktarı"]);

                    if (rowMain["Isıl İşlem Stok Miktarı"] != DBNull.Value)
                        ExcelWorksheetMain.Cells[row, 12].Value = Convert.ToDouble(rowMain["Isıl İşlem Stok Miktarı"]);

                    if (rowMain["Kaplama Stok Miktarı"] != DBNull.Value)
                        ExcelWorksheetMain.Cells[row, 13].Value = Convert.ToDouble(rowMain["Kaplama Stok Miktarı"]);

                    if (rowMain["Revize Teslim Tarihi"] != DBNull.Value)
                        ExcelWorksheetMain.Cells[row, 14].Value = Convert.ToDateTime(rowMain["Revize Teslim Tarihi"]);

                    if (rowMain["Hammadde Stok Kodu"] != DBNull.Value)
                        ExcelWorksheetMain.Cells[row, 15].Value = rowMain["Hammadde Stok Kodu"].ToString();

                    if (rowMain["Hammadde Stok Miktarı"] != DBNull.Value)
                        ExcelWorksheetMain.Cells[row, 16].Value = Convert.ToDouble(rowMain["Hammadde Stok Miktarı"]);

                    row++;

                }

            }
            // Saving works as in the picture report: a GUID-named temp file is written, the
            // package is disposed after the save, the overlay is closed and the file is opened.
            string _filePath = Path.GetTempPath() + Guid.NewGuid().ToString() + ".xlsx";
            Pck.SaveAs(new System.IO.FileInfo(_filePath));
            Pck.Dispose();



            SplashScreenManager.CloseOverlayForm(handle);
            Process.Start(_filePath);
        }

    }
}
