/*
 * Builds Excel workbooks from the rows shown in the purchase order grid, using a template under
 * the ERP application path. One export is a flat balance list and the other is a sheet of photo
 * cards grouped by supplier and stock. Each is saved under a unique temp file name and opened. The
 * mail buttons first check that the grid holds only one supplier, then pass the path from
 * Excel(true) and the copied rows to GALDATRA_PurchaseOrdersSendMail. The grid handlers add a
 * tooltip of customer stock codes looked up in the ERP database, a context menu of ERP shortcuts,
 * and row colors based on order status.
 */
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTab;
using Microsoft.ApplicationBlocks.Data;
using Pelroto.Classes;
using Pelroto.Forms.Sections.Purchase.FormsGALDATRA_PurchaseOrders;
using Pelroto.Forms.Sections;
using OfficeOpenXml;
using OfficeOpenXml.Drawing;
using OfficeOpenXml.Style;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Pelroto.Forms.Sections.Purchase
{
    public partial class GALDATRA_PurchaseOrders : Classes.CustomXtraForm
    {
        #region Button Events

        /// <summary>
        /// Fills the list sheet of the template with one row per grid row and removes the photo
        /// sheet, so the saved workbook holds only the list.
        /// </summary>
        private void btnExcelDetail_Click(object sender, EventArgs e)
        {
            // An empty grid returns here, before any template is opened or temp file is written.
            if (gvGALDATRA_PurchaseOrders.DataRowCount == 0) return;

            // Copies the grid's rows into a detached table, so the loop below reads a snapshot
            // rather than the live view.
            DataTable dttemp = uf.GetDataTable(gvGALDATRA_PurchaseOrders).AsEnumerable().CopyToDataTable();
            string path = Login.CurrentCompany.ERP.ApplicationPath + "\\Images\\Sipariş Bakiye Listesi.xlsx";

            if (!File.Exists(path))
                XtraMessageBox.Show(path + "\n\nYukarıda Belirtilen Yoldaki Şablon Dosya Bulunamadı.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
            {
                // The overlay covers the form while the workbook is built and is closed only after
                // SaveAs, just before the file is opened.
                var f = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions() { BackColor = Color.Black });

                ExcelPackage excel = new ExcelPackage(new System.IO.FileInfo(path));

                ExcelWorksheet ws = excel.Workbook.Worksheets["GEÇMİŞ_SİPARİŞ_VERI"];
                // Data starts at row 5, directly under the header block. The height of row 5 is
                // read before the loop and applied to every data row, so rows added further down
                // match the template's first data row.
                int rowStart = 5;
                double rowHeight = ws.Row(5).Height;
                int rowLong = 0;

                // The header cells in column O (15) receive the print time and the current user's
                // full name. The text in O4 is adapted from customer wording to supplier wording.
                ws.Cells[2, 15].Value = DateTime.Now;
                ws.Cells[3, 15].Value = Login.CurrentUser.Name + " " + Login.CurrentUser.Surname;
                ws.Cells[4, 15].Value = ws.Cells[4, 15].Value.ToString().Replace("Müşteri", "Tedarikçi");

                // Prefixes the template's title in G2, so the same template serves both sales and
                // purchase lists.
                ws.Cells[2, 7].Value = "SATINALMA " + ws.Cells[2, 7].Value.ToString();

                string supplierCode = "";

                // Each grid row fills columns B to O of one sheet row. Columns B and C are merged
                // to hold a 1-based running number, so the first row written is numbered 1 at row
                // 5 and the third is numbered 3 at row 7.
                foreach (DataRow row in dttemp.Rows)
                {
                    rowLong++;
                    ws.Row(rowStart).Height = rowHeight;

                    uf.ExcelCellBorderAllAround(ws.Cells[rowStart, 2, rowStart, 15], ExcelBorderStyle.Thin);
                    ws.Cells[rowStart, 2, rowStart, 15].Style.WrapText = true;

                    ws.Cells[rowStart, 2].Value = rowLong;
                    var c = ws.Cells[rowStart, 2, rowStart, 3]; c.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    c.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                    c.Merge = true;

                    // Every field is written only when it is not DBNull, so null grid values leave
                    // the template cell as it was. Dates and quantities are converted so Excel
                    // stores them as dates and numbers, not text.
                    if (row["Tedarikçi Cari Hesap Kodu"] != DBNull.Value) supplierCode = row["Tedarikçi Cari Hesap Kodu"].ToString();
                    if (row["Sipariş No"] != DBNull.Value) ws.Cells[rowStart, 4].Value = row["Sipariş No"].ToString();
                    if (row["Sipariş Açılış Tarihi"] != DBNull.Value) ws.Cells[rowStart, 5].Value = Convert.ToDateTime(row["Sipariş Açılış Tarihi"]); 
                    if (row["Tedarikçi Cari Hesap Adı"] != DBNull.Value) ws.Cells[rowStart, 6].Value = row["Tedarikçi Cari Hesap Adı"].ToString();
                    if (row["Tedarikçi Stok Kodu"] != DBNull.Value) ws.Cells[rowStart, 7].Value = row["Tedarikçi Stok Kodu"].ToString();
                    if (row["Stok Kodu"] != DBNull.Value) ws.Cells[rowStart, 8].Value = row["Stok Kodu"].ToString();
                    if (row["Stok Adı"] != DBNull.Value) ws.Cells[rowStart, 9].Value = row["Stok Adı"].ToString();
                    if (row["Revize Teslim Tarihi"] != DBNull.Value) ws.Cells[rowStart, 10].Value = Convert.ToDateTime(row["Revize Teslim Tarihi"]);
                    if (row["Sipariş Miktarı"] != DBNull.Value) ws.Cells[rowStart, 11].Value = Convert.ToDouble(row["Sipariş Miktarı"]);
                    if (row["Sevk Edilen Miktar"] != DBNull.Value) ws.Cells[rowStart, 12].Value = Convert.ToDouble(row["Sevk Edilen Miktar"]);
                    if (row["Bakiye Miktar"] != DBNull.Value) ws.Cells[rowStart, 13].Value = Convert.ToDouble(row["Bakiye Miktar"]);
                    if (row["Birim"] != DBNull.Value) ws.Cells[rowStart, 14].Value = row["Birim"].ToString();
                    if (row["Model No"] != DBNull.Value) ws.Cells[rowStart, 15].Value = row["Model No"].ToString();

                    // The three quantity columns K to M (ordered, shipped, balance) are
                    // right-aligned and shown with thousands separators and no decimals.
                    c = ws.Cells[rowStart, 11, rowStart, 13];
                    c.Style.HorizontalAlignment = ExcelHorizontalAlignment.Right;
                    c.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                    c.Style.Numberformat.Format = "#,##";

                    c = ws.Cells[rowStart, 15, rowStart, 15];
                    c.Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;
                    c.Style.VerticalAlignment = ExcelVerticalAlignment.Center;

                    rowStart++;
                }

                // Removing the photo sheet leaves only the list sheet in the output.
                excel.Workbook.Worksheets.Delete(excel.Workbook.Worksheets["FOTOLU"]);

                // A new GUID name in the temp folder means repeated exports never collide. The
                // template itself is never overwritten, because SaveAs writes to this new path.
                string pathSave = Path.GetTempPath() + Guid.NewGuid().ToString() + ".xlsx";

                excel.SaveAs(new System.IO.FileInfo(pathSave));
                excel.Dispose();

                SplashScreenManager.CloseOverlayForm(f);

                // Opens the saved file with the shell's default handler for .xlsx.
                Process.Start(pathSave);
            }
        }

        /// <summary>
        /// Builds the photo sheet. It groups rows into one card per supplier, stock, name and
        /// material combination. Each card shows a stock image when one exists, plus up to ten open
        /// orders sorted by revised delivery date.
        /// </summary>
        private void btnExcelDetailWithPicture_Click(object sender, EventArgs e)
        {
            if (gvGALDATRA_PurchaseOrders.DataRowCount == 0) return;

            DataTable dttemp = uf.GetDataTable(gvGALDATRA_PurchaseOrders).AsEnumerable().CopyToDataTable();

            string path = Login.CurrentCompany.ERP.ApplicationPath + "\\Images\\Sipariş Bakiye Listesi.xlsx";

            if (!File.Exists(path))
                XtraMessageBox.Show(path + "\n\nYukarıda Belirtilen Yoldaki Şablon Dosya Bulunamadı.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
            {
                var f = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions() { BackColor = Color.Black });


                // Groups by supplier code and name, stock code and name, and material kind. Each
                // group's balances are summed, and Sum over double? skips nulls. For example, two
                // rows with balances 100 and 250 for the same key give one card showing a total of
                // 350.
                DataTable dtStockShort = (from r in dttemp.AsEnumerable()
                                                 group r by new
                                                 {
                                                     Col1 = r["Tedarikçi Cari Hesap Kodu"],
                                                     Col2 = r["Tedarikçi Cari Hesap Adı"], 
                                                     Col3 = r["Stok Kodu"],
                                                     Col4 = r["Stok Adı"],
                                                     Col6 = r["Malzeme Cinsi"]
                                                 }
                                    ).Select(g =>
                                    {
                                        var row = dttemp.NewRow();
                                        row["Tedarikçi Cari Hesap Kodu"] = g.Key.Col1;
                                        row["Tedarikçi Cari Hesap Adı"] = g.Key.Col2;
                                        row["Stok Kodu"] = g.Key.Col3;
                                        row["Stok Adı"] = g.Key.Col4;
                                        row["Malzeme Cinsi"] = g.Key.Col6;
                                        row["Bakiye Miktar"] = g.Sum(r => r.Field<double?>("Bakiye Miktar"));

                                        return row;
                                    }).CopyToDataTable();

                ExcelPackage excel = new ExcelPackage(new System.IO.FileInfo(path));

                // The list sheet is removed here, the reverse of the plain export, so the output
                // holds only the photo sheet.
                excel.Workbook.Worksheets.Delete(excel.Workbook.Worksheets["GEÇMİŞ_SİPARİŞ_VERI"]);

                ExcelWorksheet ws = excel.Workbook.Worksheets["FOTOLU"];
                ws.Select();

                // The height of row 4, the top row of the template cards, is reused for every row
                // of the copied blocks.
                double rowHeight = ws.Row(4).Height;

                // Fills the header with the print time and the user's name, and changes the title
                // in F2 from the sales wording to the purchase wording.
                ws.Cells[2, 15].Value = DateTime.Now;
                ws.Cells[3, 15].Value = Login.CurrentUser.Name + " " + Login.CurrentUser.Surname;
                ws.Cells[2, 6].Value = ws.Cells[2, 6].Value.ToString().Replace("SATIŞ", "SATINALMA");

                // The first pass only lays out space. Cards come two to a band: one band is 13
                // rows tall, and one card is 7 columns wide.
                int collong = 0;
                int rowlong = 0;
                int tablelong = 0;

                // Each time a pair fills a band and more items remain, the template block B4:O16
                // (two cards side by side) is copied into the next band. With 5 items, copies land
                // at rows 17 and 30, and the fifth card uses the left half of the band at row 30.
                // With 4 items, no copy is made after the second band.
                foreach (DataRow row in dtStockShort.Rows)
                {
                    tablelong++;
                    collong++;

                    if (collong == 2)
                    {
                        collong = 0;

                        rowlong++;

                        if (tablelong < dtStockShort.Rows.Count)
                        {
                            for (int i = 0; i < 13; i++)
                            {
                                // The target column is always 2 here, because collong has just
                                // been reset to 0, so the whole two-card block starts at column B.
                                ws.Cells[4, 2, 16, 15].Copy(ws.Cells[(rowlong * 13) + 4, (collong * 7) + 2]);
                                ws.Row((rowlong * 13) + 4 + i).Height = rowHeight;
                            }
                        }
                    }
                }

                // The second pass places card k at band k/2 and half k%2. Its top row is
                // (k/2)*13+4 and its left column is (k%2)*7+2. The counters are reset so the
                // positions match the blocks laid out above.
                string supplierCode = "";
                collong = 0;
                rowlong = 0;
                int p = 0;

                foreach (DataRow rowMain in dtStockShort.Rows)
                {
                    // The 1-based counter p keeps each picture name in the drawings collection
                    // unique, even when the same stock image appears on more than one card.
                    p++;

                    // Despite its name, this variable holds the stock code, which names the image
                    // file.
                    string orderNumber = "";
                    int mainLong = 0;

                    if (rowMain["Tedarikçi Cari Hesap Kodu"] != DBNull.Value)
                        supplierCode = rowMain["Tedarikçi Cari Hesap Kodu"].ToString();

                    if (rowMain["Stok Kodu"] != DBNull.Value)
                        orderNumber = rowMain["Stok Kodu"].ToString();

                    // Inside the card, the first row holds the stock code and stock name, and the
                    // next row holds the material kind and supplier name. The summed balance is
                    // written with a "BKY:" prefix and no decimals, two rows below the top.
                    if (rowMain["Stok Kodu"] != DBNull.Value)
                        ws.Cells[(rowlong * 13) + 4, (collong * 7) + 3].Value = rowMain["Stok Kodu"].ToString();

                    if (rowMain["Stok Adı"] != DBNull.Value)
                        ws.Cells[(rowlong * 13) + 4, (collong * 7) + 7].Value = rowMain["Stok Adı"].ToString();

                    if (rowMain["Malzeme Cinsi"] != DBNull.Value)
                        ws.Cells[(rowlong * 13) + 5, (collong * 7) + 3].Value = rowMain["Malzeme Cinsi"].ToString();

                    if (rowMain["Tedarikçi Cari Hesap Adı"] != DBNull.Value)
                        ws.Cells[(rowlong * 13) + 5, (collong * 7) + 7].Value = rowMain["Tedarikçi Cari Hesap Adı"].ToString();

                    if (rowMain["Bakiye Miktar"] != DBNull.Value)
                        ws.Cells[(rowlong * 13) + 6, (collong * 7) + 8].Value = "BKY:" + string.Format("{0:n0}", Convert.ToDouble(rowMain["Bakiye Miktar"]));


                    // An image is added only when a stock code exists and a .jpg with that name is
                    // in the shared image folder. Without a file, the card simply has no picture.
                    if (!string.IsNullOrWhiteSpace(orderNumber))
                        if (File.Exists(@"\\192.168.1.254\dinamo\MAMUL RESİMLERİ\" + orderNumber + ".jpg"))
                        {
                            using (var objImage = new Bitmap(@"\\192.168.1.254\dinamo\MAMUL RESİMLERİ\" + orderNumber + ".jpg"))
                            {
                                ExcelPicture picture = null;

                                if (objImage != null)
                                {
                                    picture = ws.Drawings.AddPicture(orderNumber + p.ToString(), objImage);
                                    // The picture's anchor positions are zero-based. Column
                                    // (collong*7)+1 is therefore the card's left column, and row
                                    // (rowlong*13)+5 is the third row of the card.
                                    picture.From.Column = (collong * 7) + 1;
                                    picture.From.Row = (rowlong * 13) + 5;

                                    // The picture is sized to 250 by 300 pixels. The offsets of
                                    // 28575 EMU (3 pixels at 9525 EMU per pixel) move it slightly
                                    // in from the cell corner.
                                    picture.SetSize(250, 300);

                                    picture.From.ColumnOff = 28575;
                                    picture.From.RowOff = 28575;
                                }
                            }
                        }

                    // Selects the detail rows for the card by supplier code and stock code only.
                    // Null codes compare as empty strings on both sides, matching
                    // DBNull.ToString(). The rows are then sorted by revised delivery date, so the
                    // earliest orders fill the card first.
                    DataTable dtnew = dttemp.AsEnumerable().Where(x => (x.Field<string>("Tedarikçi Cari Hesap Kodu") ?? "") == rowMain["Tedarikçi Cari Hesap Kodu"].ToString() && (x.Field<string>("Stok Kodu") ?? "") == rowMain["Stok Kodu"].ToString()).CopyToDataTable();
                    dtnew.DefaultView.Sort = "[Revize Teslim Tarihi]";
                    dtnew = dtnew.DefaultView.ToTable();

                    foreach (DataRow row in dtnew.Rows)
                    {
                        // Each order uses one row, starting three rows below the card top. The
                        // order number, revised delivery date and balance go in the card's 5th,
                        // 6th and 7th columns.
                        if (row["Sipariş No"] != DBNull.Value)
                            ws.Cells[(rowlong * 13) + 7 + mainLong, (collong * 7) + 6].Value = row["Sipariş No"].ToString();

                        if (row["Revize Teslim Tarihi"] != DBNull.Value)
                            ws.Cells[(rowlong * 13) + 7 + mainLong, (collong * 7) + 7].Value = Convert.ToDateTime(row["Revize Teslim Tarihi"]);

                        if (row["Bakiye Miktar"] != DBNull.Value)
                            ws.Cells[(rowlong * 13) + 7 + mainLong, (collong * 7) + 8].Value = Convert.ToDouble(row["Bakiye Miktar"]);
                        
                        mainLong++;

                        // At most 10 order lines fit in a card (rows +7 to +16 of its block);
                        // further orders for the same item are not shown.
                        if (mainLong > 9) break;
                    }

                    // Moves to the right half of the band, or wraps to the left half of the next
                    // band after the second card.
                    collong++;

                    if (collong == 2)
                    {
                        collong = 0;
                        rowlong++;
                    }
                }

                // The result is saved and opened in the same way as the list export, with the
                // overlay closed first.
                string pathSave = Path.GetTempPath() + Guid.NewGuid().ToString() + ".xlsx";

                excel.SaveAs(new System.IO.FileInfo(pathSave));
                excel.Dispose();

                SplashScreenManager.CloseOverlayForm(f);

                Process.Start(pathSave);
            }
        }

        /// <summary>
        /// Mails the balance list. It refuses when the grid spans more than one supplier, because
        /// one message goes to one supplier.
        /// </summary>
        private void btnMailBudgetList_Click(object sender, EventArgs e)
        {
            if (gvGALDATRA_PurchaseOrders.DataRowCount == 0) return;

            DataTable dttemp = uf.GetDataTable(gvGALDATRA_PurchaseOrders).AsEnumerable().CopyToDataTable();

            // Grouping on supplier code alone counts distinct suppliers. Rows with a null code
            // form their own group, so a mix of null and one code also counts as two.
            DataTable dctemp = (from r in dttemp.AsEnumerable()
                                group r by new
                                {
                                    Col1 = r["Tedarikçi Cari Hesap Kodu"]
                                }
                    ).Select(g =>
                    {
                        var row = dttemp.NewRow();
                        row["Tedarikçi Cari Hesap Kodu"] = g.Key.Col1;

                        return row;
                    }).CopyToDataTable();

            if (dctemp.Rows.Count > 1)
                XtraMessageBox.Show("Sipariş Tablosunda Birden Fazla Tedarikçi Tespit Edildi.\n\nSadece Bir Tedarikçi İçin Mail Gönderimi Gerçekleştirebilirsiniz.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
            {
                // The same Excel(true) call is used by both mail buttons. The third argument given
                // to the mail dialog is the only difference between the two handlers.
                string excelLocation = Excel(true);

                new GALDATRA_PurchaseOrdersSendMail(excelLocation, dttemp, false).ShowDialog();
            }
        }

        /// <summary>
        /// The same check as the plain mail handler, but it opens the mail dialog with true as its
        /// third argument.
        /// </summary>
        private void btnMailBudgetListWithPicture_Click(object sender, EventArgs e)
        {
            if (gvGALDATRA_PurchaseOrders.DataRowCount == 0) return;

            DataTable dttemp = uf.GetDataTable(gvGALDATRA_PurchaseOrders).AsEnumerable().CopyToDataTable();

            DataTable dctemp = (from r in dttemp.AsEnumerable()
                                group r by new
                                {
                                    Col1 = r["Tedarikçi Cari Hesap Kodu"]
                                }
                    ).Select(g =>
                    {
                        var row = dttemp.NewRow();
                        row["Tedarikçi Cari Hesap Kodu"] = g.Key.Col1;

                        return row;
                    }).CopyToDataTable();

            if (dctemp.Rows.Count > 1)
                XtraMessageBox.Show("Sipariş Tablosunda Birden Fazla Tedarikçi Tespit Edildi.\n\nSadece Bir Tedarikçi İçin Mail Gönderimi Gerçekleştirebilirsiniz.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
            {
                string excelLocation = Excel(true);

                new GALDATRA_PurchaseOrdersSendMail(excelLocation, dttemp, true).ShowDialog();
            }
        }

        #endregion

        #region Grid Events

        /// <summary>
        /// Supplies a tooltip only when no other info is set and the pointer is over the purchase
        /// order grid. The tooltip appears only for a data cell in the stock code column.
        /// </summary>
        private void ttc_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (e.Info == null && e.SelectedControl == gcGALDATRA_PurchaseOrders)
            {
                GridView view = (GridView)((GridControl)e.SelectedControl).FocusedView;
                GridHitInfo hi = view.CalcHitInfo(e.ControlMousePosition);
                if (hi.InRowCell)
                {
                    // Negative row handles are not data rows, so they get no tooltip.
                    if (hi.RowHandle > -1)
                    {
                        if (hi.Column.FieldName == "Stok Kodu")
                            if (view.GetRowCellValue(hi.RowHandle, hi.Column.FieldName) != DBNull.Value)
                            { 
                                string sCode = view.GetRowCellValue(hi.RowHandle, "Stok Kodu").ToString().Trim();

                                // Lists the accounts linked to the stock code whose account code
                                // starts with 120. Each has its name from CARI00 and its own stock
                                // code. Single quotes are doubled so the code can sit inside the
                                // SQL string literal.
                                DataTable dtProduction = dbt.Run_RunSQLQueryERP("select ltrim(rtrim(S0GT.KOD)) AS 'Cari Hesap Kodu',ltrim(rtrim(C0.AD)) AS 'Cari Hesap Adı',ltrim(rtrim(S0GT.MSTOKCODE)) AS 'Müşteri Stok Kodu' from STOK0GT S0GT LEFT JOIN CARI00 C0 ON C0.KOD = S0GT.KOD WHERE LTRIM(RTRIM(S0GT.STOKCODE)) = '" + sCode.Replace("'", "''") + "' and S0GT.KOD LIKE '120%'", true);

                                if (dtProduction.Rows.Count > 0)
                                {
                                    string tooltipText = "";

                                    for (int i = 0; i < dtProduction.Rows.Count; i++)
                                    {
                                        // Shortens each account name word by word, keeping a word
                                        // only if the result stays within 30 characters. For a
                                        // 20-character word followed by a 12-character word, the
                                        // first is kept (21 characters with its space) and the
                                        // second is skipped (12+21+1=34). A later 5-character word
                                        // would still fit (27).
                                        string[] dKeys = dtProduction.Rows[i]["Cari Hesap Adı"].ToString().Split(' ');
                                        string custmcar = "";
                                        foreach (var dKey in dKeys)
                                            if (!((dKey + custmcar + " ").Length > 30))
                                                custmcar += dKey + " ";

                                        custmcar = custmcar.Trim();

                                        tooltipText += (i + 1).ToString() + ") Müşteri : " + custmcar + "\nMüşteri Stok Kodu : " + dtProduction.Rows[i]["Müşteri Stok Kodu"].ToString() + "\n\n";
                                    }

                                    // Uses the row handle and column as the tooltip's object key,
                                    // so moving to another cell produces a new tooltip.
                                    string stockTooltipInfo = hi.RowHandle.ToString() + " - " + hi.Column.ToString();
                                    e.Info = new ToolTipControlInfo(stockTooltipInfo, tooltipText, "Müşteri Stok Kodları");
                                }

                            }
                    }
                }
            }
        }

        private void gvGALDATRA_PurchaseOrders_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
        }

        /// <summary>
        /// Adds shortcuts to the row context menu for a focused data row. Three items pass a grid
        /// field and an ERP module code to uf.RunERPModule, with the ERP launcher path, the company
        /// and the period. The fourth passes the stock code to uf.GALDATRA_SalesOrders.
        /// </summary>
        private void gvGALDATRA_PurchaseOrdersSalesOrders_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;

            if (e.HitInfo.InRow)
                if (e.MenuType == GridMenuType.Row)
                {
                    if (view.FocusedRowHandle > -1)
                    {
                        // These values are read when the menu opens, so the sales orders item uses
                        // the row that was focused at that moment.
                        string Stock = view.GetRowCellValue(view.FocusedRowHandle, "Stok Kodu").ToString();
                        string Custmr = view.GetRowCellValue(view.FocusedRowHandle, "Müşteri Cari Hesap Kodu").ToString();
                        string OrderNumber = view.GetRowCellValue(view.FocusedRowHandle, "Sipariş No").ToString();

                        e.Menu.Items.Add(new DXMenuItem("ERP Satış Siparişi", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Sipariş No", "STOK40", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DXMenuItem("Cari Hesap Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Müşteri Cari Hesap Kodu", "CARI00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DXMenuItem("Stok Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Stok Kodu", "STOK00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DXMenuItem("Satış Siparişleri", (subsender, sube) => uf.GALDATRA_SalesOrders(subsender, sube, "", Stock)));

                    }
                }
        }

        /// <summary>
        /// Colors cells in data rows. A checked selection cell turns dark green. All other cells
        /// take their color from the row's status text, so the selection column keeps its own
        /// color.
        /// </summary>
        private void gvGALDATRA_PurchaseOrdersSalesOrders_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView view = sender as GridView;

            if (e.RowHandle > -1)
            {
                if (e.Column.FieldName == "Seçim")
                {
                    if (Convert.ToBoolean(e.CellValue))
                    {
                        e.Appearance.BackColor = Color.DarkGreen;
                    }
                }
                else
                {
                    // The status text selects the color: late rows get a red background with white
                    // text, rows due today are yellow, and closed rows are light gray. Any other
                    // status keeps the default appearance.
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

        #endregion

        #region Designer

        /// <summary>
        /// Frees designer components only on an explicit dispose. The base class is always disposed
        /// last.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
