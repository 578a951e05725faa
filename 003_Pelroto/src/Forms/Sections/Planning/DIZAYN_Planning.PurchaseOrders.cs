/*
 * Handles events on the planning form's purchase-order tab. It adds row commands to the
 * right-click menus of the sales and purchase transaction grids, and it colors the purchase-order
 * grid's column headers. It also opens the sub-stock picture's file on double-click. When the
 * focused purchase-order row changes, it refreshes the side panel and the detail grids. The menu
 * handlers read codes from the grid when the menu opens and capture them in click lambdas that
 * call the shared uf helper. The focus handler blanks its labels, pictures and detail stock-code
 * cells before refilling them, so missing values in the new row do not leave the previous row's
 * data visible.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Pelroto.Classes;
using static Pelroto.Classes.DBTasks;
using DevExpress.Utils.Menu;
using System.Diagnostics;

namespace Pelroto.Forms.Sections.Planning
{
    public partial class DIZAYN_Planning : CustomXtraForm
    {
        /// <summary>
        /// Adds commands to the sales transactions grid's context menu, but only when the
        /// right-click is on a row, the menu type is Row and a data row is focused; otherwise the
        /// menu keeps only what DevExpress put in it.
        /// </summary>
        void gvDIZAYN_Planning_SalesTransactions_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.HitInfo.InRow)
            if (e.MenuType == GridMenuType.Row)
            {
                // Group and special rows have negative handles, so only real data rows, with
                // handle 0 or higher, get the commands.
                if (view.FocusedRowHandle > -1)
                {
                    string TreeNo = view.GetRowCellValue(view.FocusedRowHandle, "Ürün Ağacı No").ToString();
                    // The codes are read once, when the menu opens, and the lambdas below capture
                    // them, so each command uses the row that was focused at that moment rather
                    // than at click time.
                    string Stock = view.GetRowCellValue(view.FocusedRowHandle, "Stok Kodu").ToString();
                    // The customer code goes to both order commands, both extracts and the contact
                    // cards; the stock code goes to both order commands and to every stock query.
                    string Current = view.GetRowCellValue(view.FocusedRowHandle, "Müşteri Cari Hesap Kodu").ToString();
                    // The e-invoice number and the date come from the row under the pointer
                    // (e.HitInfo.RowHandle), while the codes above come from the focused row.
                    string EInvoiceNo = view.GetRowCellValue(e.HitInfo.RowHandle, "E-Fatura No").ToString();
                    // The row's year, for example 2023, is used as the period of the sales invoice
                    // command and in the e-invoice folder path, while the other module commands
                    // use ERPConnectionInformations.Period.
                    int Year = Convert.ToDateTime(view.GetRowCellValue(e.HitInfo.RowHandle, "Tarih")).Year;
                    ((DXSubMenuItem)e.Menu).Items.Add(new DXMenuItem("Stok Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Stok Kodu", "STOK00", Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, ERPConnectionInformations.Period)));
                    ((DXSubMenuItem)e.Menu).Items.Add(new DXMenuItem("Ürün Ağacı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Ürün Ağacı No", "BOMU01", Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, ERPConnectionInformations.Period)));
                    ((DXSubMenuItem)e.Menu).Items.Add(new DXMenuItem("Satış Faturası", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Fatura No", "STOK70", Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, Year.ToString())));
                    ((DXSubMenuItem)e.Menu).Items.Add(new DXMenuItem("Cari Hesap Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Müşteri Cari Hesap Kodu", "CARI00", Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, ERPConnectionInformations.Period)));
                    ((DXSubMenuItem)e.Menu).Items.Add(new DXMenuItem("Satış Siparişleri", (subsender, sube) => uf.DIZAYN_SalesOrders(subsender, sube, Current, Stock)));
                    ((DXSubMenuItem)e.Menu).Items.Add(new DXMenuItem("Satınalma Siparişleri", (subsender, sube) => uf.DIZAYN_PurchaseOrders(subsender, sube, Current, Stock)));
                    ((DXSubMenuItem)e.Menu).Items.Add(new DXMenuItem("Cari Ekstre", (subsender, sube) => uf.DIZAYN_CurrentExtract(subsender, sube, Current, false)));

                    // The e-invoice command appears only for a non-blank number; a DBNull cell
                    // turns into an empty string through ToString and so hides the item.
                    if (!string.IsNullOrWhiteSpace(EInvoiceNo))
                    {
                        DXMenuItem item = new DXMenuItem("E-Fatura Dosyası");
                        // The path is built and checked only when the item is clicked, so a
                        // missing file shows the error box then instead of hiding the command.
                        item.Click += (o, args) =>
                        {
                            // Example: with year 2023 and number INV1, the file looked up is
                            // ApplicationPath\_<company name>_2023\EFatura\SatisGorsel\INV1.pdf.
                            string fullPath = Login.CurrentCompany.ERP.ApplicationPath + @"\_" + Login.CurrentCompany.CompanyName + @"_" + Year + @"\EFatura\SatisGorsel\" + EInvoiceNo + @".pdf";
                            // Process.Start on a document path opens it with the program Windows
                            // associates with .pdf files.
                            if (File.Exists(fullPath))
                                Process.Start(fullPath);
                            else
                                XtraMessageBox.Show("E-Fatura Belgesi Bulunamadı.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        };
                        ((DXSubMenuItem)e.Menu).Items.Add(item);
                    }

                    ((DXSubMenuItem)e.Menu).Items.Add(new DXMenuItem("Nerede Kullanılıyor?", (subsender, sube) => uf.DIZAYN_UsingWhere(subsender, sube, Stock)));
                    ((DXSubMenuItem)e.Menu).Items.Add(new DXMenuItem("Satış Hareketleri", (subsender, sube) => uf.DIZAYN_SalesTransactions(subsender, sube, "", Stock)));
                    ((DXSubMenuItem)e.Menu).Items.Add(new DXMenuItem("Satınalma Hareketleri", (subsender, sube) => uf.DIZAYN_PurchaseTransactions(subsender, sube, "", Stock)));
                    ((DXSubMenuItem)e.Menu).Items.Add(new DXMenuItem("Fiyatlar", (subsender, sube) => uf.DIZAYN_Prices(subsender, sube, "", "", Stock, Stock, "")));
                    ((DXSubMenuItem)e.Menu).Items.Add(new DXMenuItem("Depo Mevcutları", (subsender, sube) => uf.DIZAYN_WarehouseHoldings(subsender, sube, Stock, Stock, "", "")));
                    ((DXSubMenuItem)e.Menu).Items.Add(new DXMenuItem("Final Kontrol", (subsender, sube) => uf.DIZAYN_FinalControl(subsender, sube, "", "", Stock, Stock, DateTime.Now, DateTime.Now)));
                    ((DXSubMenuItem)e.Menu).Items.Add(new DXMenuItem("Giriş Kontrol", (subsender, sube) => uf.DIZAYN_IncomingControl(subsender, sube, "", "", Stock, Stock, new DateTime(Convert.ToInt32(ERPConnectionInformations.Period), 1, 1), DateTime.Now, "")));
                    ((DXSubMenuItem)e.Menu).Items.Add(new DXMenuItem("Kontakt Kartları", (subsender, sube) => uf.DIZAYN_ContactCards(subsender, sube, Current, Current, null, null)));
                    ((DXSubMenuItem)e.Menu).Items.Add(new DXMenuItem("Önceki Yıl Cari Hesap Ekstresi", (subsender, sube) => uf.DIZAYN_CurrentExtract(subsender, sube, Current, true)));
                }
            }
        }

        /// <summary>
        /// Uses the same pattern as the sales handler, this time for the purchase transactions
        /// grid. The account code comes from the supplier column, and the purchase invoice command
        /// takes ERPConnectionInformations.Period instead of a row year.
        /// </summary>
        void gvDIZAYN_Planning_PurchaseTransactions_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.HitInfo.InRow)
                if (e.MenuType == GridMenuType.Row)
                {
                    // As in the sales handler, a negative focused handle adds no commands.
                    if (view.FocusedRowHandle > -1)
                    {
                        string TreeNo = view.GetRowCellValue(view.FocusedRowHandle, "Ürün Ağacı No").ToString();
                        // Both handlers start the incoming-control range on 1 January of the year
                        // in ERPConnectionInformations.Period, so that value must parse as an
                        // integer such as 2024; the final-control command gets the current moment
                        // for both ends.
                        string Stock = view.GetRowCellValue(view.FocusedRowHandle, "Stok Kodu").ToString();
                        // The supplier code reaches the previous-year extract and the contact
                        // cards. The current-year extract gets an empty account code, and the
                        // order commands get an empty one alongside the stock code.
                        string Current = view.GetRowCellValue(view.FocusedRowHandle, "Tedarikçi Cari Hesap Kodu").ToString();
                        ((DXSubMenuItem)e.Menu).Items.Add(new DXMenuItem("Stok Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Stok Kodu", "STOK00", Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, ERPConnectionInformations.Period)));
                        ((DXSubMenuItem)e.Menu).Items.Add(new DXMenuItem("Ürün Ağacı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Ürün Ağacı No", "BOMU01", Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, ERPConnectionInformations.Period)));
                        ((DXSubMenuItem)e.Menu).Items.Add(new DXMenuItem("Satınalma Faturası", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Fatura No", "STOK74", Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, ERPConnectionInformations.Period)));
                        ((DXSubMenuItem)e.Menu).Items.Add(new DXMenuItem("Cari Hesap Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Tedarikçi Cari Hesap Kodu", "CARI00", Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, ERPConnectionInformations.Period)));
                        ((DXSubMenuItem)e.Menu).Items.Add(new DXMenuItem("Satınalma Siparişleri", (subsender, sube) => uf.DIZAYN_PurchaseOrders(subsender, sube, "", Stock)));
                        ((DXSubMenuItem)e.Menu).Items.Add(new DXMenuItem("Satış Siparişleri", (subsender, sube) => uf.DIZAYN_SalesOrders(subsender, sube, "", Stock)));
                        ((DXSubMenuItem)e.Menu).Items.Add(new DXMenuItem("Cari Ekstre", (subsender, sube) => uf.DIZAYN_CurrentExtract(subsender, sube, "", false)));
                        ((DXSubMenuItem)e.Menu).Items.Add(new DXMenuItem("Önceki Yıl Cari Hesap Ekstresi", (subsender, sube) => uf.DIZAYN_CurrentExtract(subsender, sube, Current, true)));
                        string VoucherNo = "";
                        if (view.GetRowCellValue(view.FocusedRowHandle, "Fatura No") != DBNull.Value) VoucherNo = view.GetRowCellValue(view.FocusedRowHandle, "Fatura No").ToString();

                        ((DXSubMenuItem)e.Menu).Items.Add(new DXMenuItem("Nerede Kullanılıyor?", (subsender, sube) => uf.DIZAYN_UsingWhere(subsender, sube, Stock)));
                        ((DXSubMenuItem)e.Menu).Items.Add(new DXMenuItem("Satış Hareketleri", (subsender, sube) => uf.DIZAYN_SalesTransactions(subsender, sube, "", Stock)));
                        ((DXSubMenuItem)e.Menu).Items.Add(new DXMenuItem("Satınalma Hareketleri", (subsender, sube) => uf.DIZAYN_PurchaseTransactions(subsender, sube, "", Stock)));
                        ((DXSubMenuItem)e.Menu).Items.Add(new DXMenuItem("Fiyatlar", (subsender, sube) => uf.DIZAYN_Prices(subsender, sube, "", "", Stock, Stock, "")));
                        ((DXSubMenuItem)e.Menu).Items.Add(new DXMenuItem("Depo Mevcutları", (subsender, sube) => uf.DIZAYN_WarehouseHoldings(subsender, sube, Stock, Stock, "", "")));
                        ((DXSubMenuItem)e.Menu).Items.Add(new DXMenuItem("Final Kontrol", (subsender, sube) => uf.DIZAYN_FinalControl(subsender, sube, "", "", Stock, Stock, DateTime.Now, DateTime.Now)));
                        ((DXSubMenuItem)e.Menu).Items.Add(new DXMenuItem("Giriş Kontrol", (subsender, sube) => uf.DIZAYN_IncomingControl(subsender, sube, "", "", Stock, Stock, new DateTime(Convert.ToInt32(ERPConnectionInformations.Period), 1, 1), DateTime.Now, "")));
                        ((DXSubMenuItem)e.Menu).Items.Add(new DXMenuItem("Kontakt Kartları", (subsender, sube) => uf.DIZAYN_ContactCards(subsender, sube, Current, Current, null, null)));
                    }
                }
        }

        /// <summary>
        /// Opens the image file behind the sub-stock picture box on double-click; nothing happens
        /// when the box shows no image or the file does not exist.
        /// </summary>
        void peSubStock_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            PictureEdit picture = sender as PictureEdit;
            if (picture.Image == null) return;
            // The picture's Tag supplies the file name, with .jpg appended; a null Tag gives a
            // path ending in \.jpg, which then goes through the same existence check.
            string FullPath = @"\\192.168.1.254\dinamo\MAMUL RESİMLERİ\" + picture.Tag?.ToString() + ".jpg";
            if (File.Exists(FullPath)) Process.Start(FullPath);
        }

        /// <summary>
        /// Colors the purchase-order grid's headers by column group and marks the day columns D0 to
        /// D13, which cover two weeks starting on the Monday of the current week.
        /// </summary>
        void gvDIZAYN_Planning_PurchaseOrders_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            // Calls with no column are skipped, because every test below reads the column's field
            // name or caption.
            if (e.Column == null) return;
            // The else-if chain gives each header at most one group color, and the first matching
            // test wins; a D column whose caption contains Bugün gets the caption color, which is
            // the same as the D0 to D6 color.
            if (new[] { "Toplam İhtiyaç Miktarı" }.Contains(e.Column.FieldName))
            {
                // AllowColoring lets the header painter use the BackColor assigned on the next
                // line.
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 242, 215, 213);
            }
            else if (new[] { "Geçmiş Bakiye" }.Contains(e.Column.FieldName))
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 235, 222, 240);
            }
            else if (e.Column.Caption.Contains("Bugün"))
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 253, 235, 208);
            }
            else if (new[] { "D0", "D1", "D2", "D3", "D4", "D5", "D6" }.Contains(e.Column.FieldName))
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 253, 235, 208);
            }
            else if (new[] { "D7", "D8", "D9", "D10", "D11", "D12", "D13" }.Contains(e.Column.FieldName))
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 212, 230, 241);
            }
            else if (e.Column.Caption.StartsWith("H"))
            {
                // The caption test beginning with H is reached only after every field-name test
                // before it has failed.
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 212, 239, 223);
            }

            // The day-column block runs after the group colors and overrides them for Sundays and
            // for today.
            if (new[] { "D0", "D1", "D2", "D3", "D4", "D5", "D6", "D7", "D8", "D9", "D10", "D11", "D12", "D13" }.Contains(e.Column.FieldName))
            {
                // Example: on a Wednesday DayOfWeek is 3, so Now minus 2 days is Monday; on a
                // Sunday DayOfWeek is 0, so the result is the following Monday. The value keeps
                // the current time of day, which is why the today test uses .Date.
                DateTime FirstDayOfTheWeek = DateTime.Now.AddDays(-(int)DateTime.Now.DayOfWeek + 1); // DayOfWeek 0 -> Pazar, 1 -> Pazartesi 
                // The number after D is the offset from that Monday, so D9 is the Wednesday of the
                // second week.
                DateTime CalculatedDay = FirstDayOfTheWeek.AddDays(Convert.ToInt32(e.Column.FieldName.Replace("D", "")));
                // With a Monday start, D6 and D13 are the Sundays and get a dark red header with
                // white text.
                if (CalculatedDay.DayOfWeek == DayOfWeek.Sunday)
                {
                    e.Appearance.BackColor = Color.Maroon;
                    e.Appearance.ForeColor = Color.White;
                }
                // Today's offset from Monday picks the column: on a Thursday it is 3, so D3 turns
                // yellow. On a Sunday the start is the next Monday, the offset is -1, and no
                // column matches.
                if ("D" + (DateTime.Today - FirstDayOfTheWeek.Date).Days.ToString() == e.Column.FieldName)
                {
                    e.Appearance.BackColor = Color.Yellow;
                    e.Appearance.ForeColor = Color.Black;
                }
            }
        }

        /// <summary>
        /// Refreshes the detail panel for the newly focused purchase-order row. It resets
        /// everything first, so null columns or a negative handle leave fields empty instead of
        /// showing the previous row's values.
        /// </summary>
        void gvDIZAYN_Planning_PurchaseOrders_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // All of these labels and the three pictures are cleared here; only the last-purchase
            // and stock labels are refilled below.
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
            // A single space goes into the stock code cell of each detail grid's new-item row,
            // replacing the previous product's code before the new row is examined.
            gvDIZAYN_Planning_SalesOrdersDetails.SetRowCellValue(GridControl.NewItemRowHandle, "Stok Kodu", " ");
            gvDIZAYN_Planning_PurchaseOrdersDetails.SetRowCellValue(GridControl.NewItemRowHandle, "Stok Kodu", " ");
            gvDIZAYN_Planning_Workorders.SetRowCellValue(GridControl.NewItemRowHandle, "Stok Kodu", " ");
            gvDIZAYN_Planning_RawMaterials.SetRowCellValue(GridControl.NewItemRowHandle, "Mamul Stok Kodu", " ");
            gvDIZAYN_Planning_SalesTransactions.SetRowCellValue(GridControl.NewItemRowHandle, "Stok Kodu", " ");
            gvDIZAYN_Planning_PurchaseTransactions.SetRowCellValue(GridControl.NewItemRowHandle, "Stok Kodu", " ");

            // A negative handle, meaning no data row, stops the handler after the reset.
            GridView view = sender as GridView;
            if (e.FocusedRowHandle > -1)
            {
                // Each value is copied only when the cell is not DBNull; dates are shown as
                // day.month.four-digit year.
                if (view.GetRowCellValue(e.FocusedRowHandle, "Son Alış Tarihi") != DBNull.Value) lblPurchaseDate.Text = Convert.ToDateTime(view.GetRowCellValue(e.FocusedRowHandle, "Son Alış Tarihi")).ToString("dd.MM.yyyy");
                if (view.GetRowCellValue(e.FocusedRowHandle, "Son Alış Belge No") != DBNull.Value) lblPurchaseVoucherNo.Text = view.GetRowCellValue(e.FocusedRowHandle, "Son Alış Belge No").ToString();
                if (view.GetRowCellValue(e.FocusedRowHandle, "Son Alış Cari Hesap Adı") != DBNull.Value) lblPurchaseCurrentName.Text = view.GetRowCellValue(e.FocusedRowHandle, "Son Alış Cari Hesap Adı").ToString();
                // {0:n0} rounds to a whole number with the current culture's group separator;
                // 1234.6 becomes 1,235 under an English culture and 1.235 under Turkish.
                if (view.GetRowCellValue(e.FocusedRowHandle, "Son Alış Miktarı") != DBNull.Value) lblPurchaseQuantity.Text = string.Format("{0:n0}", Convert.ToDouble(view.GetRowCellValue(e.FocusedRowHandle, "Son Alış Miktarı")));
                // The unit is shown only when a last-purchase quantity exists, and it is read from
                // the Birim column without a DBNull check of its own.
                if (view.GetRowCellValue(e.FocusedRowHandle, "Son Alış Miktarı") != DBNull.Value) lblPurchaseUnit.Text = view.GetRowCellValue(e.FocusedRowHandle, "Birim").ToString();

                // The stock code is trimmed here and again before it goes to the detail grids, so
                // surrounding spaces reach neither.
                if (view.GetRowCellValue(e.FocusedRowHandle, "Stok Kodu") != DBNull.Value) lcStockCode.Text = view.GetRowCellValue(e.FocusedRowHandle, "Stok Kodu").ToString().Trim();
                if (view.GetRowCellValue(e.FocusedRowHandle, "Stok Adı") != DBNull.Value) lcStockName.Text = view.GetRowCellValue(e.FocusedRowHandle, "Stok Adı").ToString();

                // The trimmed code is written into five detail grids, with raw materials receiving
                // it in their Mamul Stok Kodu column; the sales-order details grid keeps the blank
                // set above.
                gvDIZAYN_Planning_PurchaseOrdersDetails.SetRowCellValue(GridControl.NewItemRowHandle, "Stok Kodu", view.GetRowCellValue(e.FocusedRowHandle, "Stok Kodu").ToString().Trim());
                gvDIZAYN_Planning_Workorders.SetRowCellValue(GridControl.NewItemRowHandle, "Stok Kodu", view.GetRowCellValue(e.FocusedRowHandle, "Stok Kodu").ToString().Trim());
                gvDIZAYN_Planning_RawMaterials.SetRowCellValue(GridControl.NewItemRowHandle, "Mamul Stok Kodu", view.GetRowCellValue(e.FocusedRowHandle, "Stok Kodu").ToString().Trim());
                gvDIZAYN_Planning_SalesTransactions.SetRowCellValue(GridControl.NewItemRowHandle, "Stok Kodu", view.GetRowCellValue(e.FocusedRowHandle, "Stok Kodu").ToString().Trim());
                gvDIZAYN_Planning_PurchaseTransactions.SetRowCellValue(GridControl.NewItemRowHandle, "Stok Kodu", view.GetRowCellValue(e.FocusedRowHandle, "Stok Kodu").ToString().Trim());
            }
        }
    }
}
