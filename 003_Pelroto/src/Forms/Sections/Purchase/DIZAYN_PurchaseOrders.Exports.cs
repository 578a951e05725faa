/*
 * Exports the purchase order grid to Excel in two layouts, prepares a mail for one supplier, and
 * drives the grid's tooltip, context menu and cell colours. Both exports copy the grid data
 * through uf.GetDataTable and open the same template workbook with OfficeOpenXml. Each then
 * deletes the sheet it does not use, fills the other, saves the result under a fresh GUID name in
 * the temp folder and opens it with Process.Start. The plain export writes one sheet row per order
 * line. The picture export groups lines by supplier and stock and lays each group out as a tile,
 * two tiles across. The mail handlers stop when the data holds more than one supplier code, and
 * otherwise pass the path from Excel(true) to the send-mail dialog.
 */
using DevExpress.Spreadsheet;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraRichEdit;
using DevExpress.XtraSplashScreen;
using Pelroto.Classes;
using Pelroto.Forms.Sections.Purchase.FormsDIZAYN_PurchaseOrders;
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Pelroto.Forms.Sections.Purchase
{
    public partial class DIZAYN_PurchaseOrders : CustomXtraForm
    {
        #region EXCEL
        /// <summary>
        /// Writes one sheet row per grid row into the "GEÇMİŞ_SİPARİŞ_VERI" sheet of the template,
        /// starting at sheet row 5, with a running number in merged cells B:C and the order fields
        /// in columns D to O.
        /// </summary>
        private void btnExcelDetail_Click(object sender, EventArgs e)
        {
            if (gvDIZAYN_PurchaseOrders.DataRowCount == 0)
                return;

            // Works on a separate copy of the grid data, so the loop below reads a fixed snapshot.
            DataTable dttemp = uf.GetDataTable(gvDIZAYN_PurchaseOrders).AsEnumerable().CopyToDataTable();

            // The template must exist under the ERP application folder. Without it the user gets
            // an error and nothing else runs.
            string dIZAYN_SalesOrders_WithBalance = Login.CurrentCompany.ERP.ApplicationPath + "\\Images\\Sipariş Bakiye Listesi.xlsx";

            if (!File.Exists(dIZAYN_SalesOrders_WithBalance))
            {
                XtraMessageBox.Show(dIZAYN_SalesOrders_WithBalance + "\n\nYukarıda Belirtilen Yoldaki Şablon Dosya Bulunamadı.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The dark overlay covers the form while the workbook is built. It is closed only
            // after the file has been saved.
            IOverlaySplashScreenHandle overlayHandle = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions() { BackColor = Color.Black });

            OfficeOpenXml.ExcelPackage excel = new OfficeOpenXml.ExcelPackage(new System.IO.FileInfo(dIZAYN_SalesOrders_WithBalance));
            OfficeOpenXml.ExcelWorksheet worksheet = excel.Workbook.Worksheets["GEÇMİŞ_SİPARİŞ_VERI"];

            // Data starts at sheet row 5. Row 5's template height is copied to every written row,
            // so rows added below it look the same.
            int rowIndex = 5;
            double RowHeight = worksheet.Row(5).Height;
            int rc = 0;

            // Header cells O2, O3 and O4 receive the export time, the user's full name and the
            // template's "Müşteri" label reworded to "Tedarikçi". G2 gets the "SATINALMA " prefix.
            // Cells O4 and G2 must already hold text in the template for ToString to work.
            worksheet.Cells[2, 15].Value = DateTime.Now;
            worksheet.Cells[3, 15].Value = Login.CurrentUser.Name + " " + Login.CurrentUser.Surname;
            worksheet.Cells[4, 15].Value = worksheet.Cells[4, 15].Value.ToString().Replace("Müşteri", "Tedarikçi");
            worksheet.Cells[2, 7].Value = "SATINALMA " + worksheet.Cells[2, 7].Value.ToString();

            string fCallId = "";

            foreach (DataRow row in dttemp.Rows)
            {
                // rc is the 1-based line number shown in column B. For example, the third grid row
                // gets 3 and lands on sheet row 7.
                rc++;

                worksheet.Row(rowIndex).Height = RowHeight;
                // Every written row gets thin borders and wrap text across B:O, since the template
                // only styles its first data row.
                uf.ExcelCellBorderAllAround(worksheet.Cells[rowIndex, 2, rowIndex, 15], OfficeOpenXml.Style.ExcelBorderStyle.Thin);
                worksheet.Cells[rowIndex, 2, rowIndex, 15].Style.WrapText = true;
                worksheet.Cells[rowIndex, 2].Value = rc;
                OfficeOpenXml.ExcelRange rangeTemp = worksheet.Cells[rowIndex, 2, rowIndex, 3];
                rangeTemp.Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                rangeTemp.Style.VerticalAlignment = OfficeOpenXml.Style.ExcelVerticalAlignment.Center;
                rangeTemp.Merge = true;

                // Each field is written only when it is not DBNull, so a missing value leaves its
                // cell empty rather than holding text such as "".
                if (row["Tedarikçi Cari Hesap Kodu"] != DBNull.Value) fCallId = row["Tedarikçi Cari Hesap Kodu"].ToString();

                if (row["Sipariş No"] != DBNull.Value) worksheet.Cells[rowIndex, 4].Value = row["Sipariş No"].ToString();
                if (row["Sipariş Açılış Tarihi"] != DBNull.Value) worksheet.Cells[rowIndex, 5].Value = Convert.ToDateTime(row["Sipariş Açılış Tarihi"]);
                if (row["Tedarikçi Cari Hesap Adı"] != DBNull.Value) worksheet.Cells[rowIndex, 6].Value = row["Tedarikçi Cari Hesap Adı"].ToString();
                if (row["Tedarikçi Stok Kodu"] != DBNull.Value) worksheet.Cells[rowIndex, 7].Value = row["Tedarikçi Stok Kodu"].ToString();
                if (row["Stok Kodu"] != DBNull.Value) worksheet.Cells[rowIndex, 8].Value = row["Stok Kodu"].ToString();
                if (row["Stok Adı"] != DBNull.Value) worksheet.Cells[rowIndex, 9].Value = row["Stok Adı"].ToString();
                if (row["Revize Teslim Tarihi"] != DBNull.Value) worksheet.Cells[rowIndex, 10].Value = Convert.ToDateTime(row["Revize Teslim Tarihi"]);
                if (row["Sipariş Miktarı"] != DBNull.Value) worksheet.Cells[rowIndex, 11].Value = Convert.ToDouble(row["Sipariş Miktarı"]);
                if (row["Sevk Edilen Miktar"] != DBNull.Value) worksheet.Cells[rowIndex, 12].Value = Convert.ToDouble(row["Sevk Edilen Miktar"]);
                if (row["Bakiye Miktar"] != DBNull.Value) worksheet.Cells[rowIndex, 13].Value = Convert.ToDouble(row["Bakiye Miktar"]);
                if (row["Birim"] != DBNull.Value) worksheet.Cells[rowIndex, 14].Value = row["Birim"].ToString();
                if (row["Model No"] != DBNull.Value) worksheet.Cells[rowIndex, 15].Value = row["Model No"].ToString();

                // Quantity columns K to M use the "#,##" format with thousands separators and no
                // decimals. For example, 1234.6 displays as 1,235.
                rangeTemp = worksheet.Cells[rowIndex, 11, rowIndex, 13];
                rangeTemp.Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Right;
                rangeTemp.Style.VerticalAlignment = OfficeOpenXml.Style.ExcelVerticalAlignment.Center;
                rangeTemp.Style.Numberformat.Format = "#,##";

                rangeTemp = worksheet.Cells[rowIndex, 15, rowIndex, 15];
                rangeTemp.Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Left;
                rangeTemp.Style.VerticalAlignment = OfficeOpenXml.Style.ExcelVerticalAlignment.Center;

                rowIndex++;
            }

            // The picture layout sheet is removed, so the saved workbook contains only the list
            // sheet.
            worksheet.Workbook.Worksheets.Delete(excel.Workbook.Worksheets["FOTOLU"]);

            // A new GUID file name keeps each export separate, so an earlier export still open in
            // Excel does not block saving.
            string excelPath = Path.GetTempPath() + Guid.NewGuid().ToString() + ".xlsx";
            excel.SaveAs(new System.IO.FileInfo(excelPath));
            excel.Dispose();

            SplashScreenManager.CloseOverlayForm(overlayHandle);

            // Opens the saved file with the program associated with .xlsx.
            Process.Start(excelPath);
        }
        /// <summary>
        /// Builds the "FOTOLU" sheet as a grid of tiles. Each tile is 7 columns wide and 13 rows
        /// tall, two tiles per block of rows, and holds one supplier and stock group.
        /// </summary>
        private void btnExcelDetailWithPicture_Click(object sender, EventArgs e)
        {
            if (gvDIZAYN_PurchaseOrders.DataRowCount == 0)
                return;

            DataTable dttemp = uf.GetDataTable(gvDIZAYN_PurchaseOrders).AsEnumerable().CopyToDataTable();

            string dIZAYN_SalesOrders_WithBalance = Login.CurrentCompany.ERP.ApplicationPath + "\\Images\\Sipariş Bakiye Listesi.xlsx";

            if (!File.Exists(dIZAYN_SalesOrders_WithBalance))
            {
                XtraMessageBox.Show(dIZAYN_SalesOrders_WithBalance + "\n\nYukarıda Belirtilen Yoldaki Şablon Dosya Bulunamadı.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            IOverlaySplashScreenHandle overlayHandle = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions() { BackColor = Color.Black });

            //-------------Table------------         
            DataTable dtGroupMain = dttemp.AsEnumerable()
           .GroupBy(r => new
           {
               Col1 = r["Tedarikçi Cari Hesap Kodu"],
               Col2 = r["Tedarikçi Cari Hesap Adı"],
               Col3 = r["Stok Kodu"],
               Col4 = r["Stok Adı"],
               Col6 = r["Malzeme Cinsi"]
           })
           .Select(g =>
           {
               // Each group row is created from dttemp's schema but is never added to dttemp.
               // CopyToDataTable gathers these rows into dtGroupMain, and columns other than the
               // key and balance keep their defaults.
               var row = dttemp.NewRow(); ;
               row["Tedarikçi Cari Hesap Kodu"] = g.Key.Col1;
               row["Tedarikçi Cari Hesap Adı"] = g.Key.Col2;
               row["Stok Kodu"] = g.Key.Col3;
               row["Stok Adı"] = g.Key.Col4;
               row["Malzeme Cinsi"] = g.Key.Col6;
               // The balance is the sum of the group's "Bakiye Miktar" values, with DBNull lines
               // skipped. This needs that column to hold doubles for Field<double?> to cast.
               row["Bakiye Miktar"] = g.Sum(r => r.Field<double?>("Bakiye Miktar"));
               return row;
           }).CopyToDataTable();

            OfficeOpenXml.ExcelPackage excel = new OfficeOpenXml.ExcelPackage(new System.IO.FileInfo(dIZAYN_SalesOrders_WithBalance));
            // The list sheet is deleted, and FOTOLU is selected so it is the active sheet when the
            // file opens.
            excel.Workbook.Worksheets.Delete(excel.Workbook.Worksheets["GEÇMİŞ_SİPARİŞ_VERI"]);
            OfficeOpenXml.ExcelWorksheet worksheet = excel.Workbook.Worksheets["FOTOLU"];
            worksheet.Select();
            // The height of row 4, the first template tile row, is applied to every row of each
            // copied tile block.
            double RowHeight = worksheet.Row(4).Height;

            worksheet.Cells[2, 15].Value = DateTime.Now;
            worksheet.Cells[3, 15].Value = Login.CurrentUser.Name + " " + Login.CurrentUser.Surname;
            // F2 must hold text. Its "SATIŞ" wording is replaced with "SATINALMA".
            worksheet.Cells[2, 6].Value = worksheet.Cells[2, 6].Value.ToString().Replace("SATIŞ", "SATINALMA");

            // First pass: it only counts tiles, to decide how many extra tile blocks to copy from
            // the template block B4:O16. ro counts tiles within a block, and co is the block
            // index.
            int ro = 0;
            int co = 0;
            int rc = 0;

            foreach (DataRow row in dtGroupMain.Rows)
            {
                rc++;
                ro++;

                // After every second tile a new block is started, but only if more groups remain.
                // For example, 5 groups copy blocks to rows 17 and 30, giving slots for 6 tiles.
                if (ro == 2)
                {
                    ro = 0;
                    co++;

                    if (rc < dtGroupMain.Rows.Count)
                    {
                        for (int i = 0; i < 13; i++)
                        {
                            // The full two-tile block B4:O16 is copied to column B of block co,
                            // and the loop sets the heights of that block's 13 rows.
                            worksheet.Cells["B4:O16"].Copy(worksheet.Cells[co * 13 + 4, ro * 7 + 2]);
                            worksheet.Row(co * 13 + 4 + i).Height = RowHeight;
                        }
                    }
                }
            }

            string fCallId = "";
            // Second pass: each group fills slot ro (0 = column B, 1 = column I) of block co. Its
            // top row is co*13+4 and its left column is ro*7+2.
            ro = 0;
            co = 0;
            int ir = 0;
            foreach (DataRow rowMain in dtGroupMain.Rows)
            {
                ir++;
                string fStockCode = "";
                int nc = 0;

                if (rowMain["Tedarikçi Cari Hesap Kodu"] != DBNull.Value) fCallId = rowMain["Tedarikçi Cari Hesap Kodu"].ToString();
                if (rowMain["Stok Kodu"] != DBNull.Value) fStockCode = rowMain["Stok Kodu"].ToString();

                // Cell positions are offsets from the tile origin. For example, the third group
                // (ro 0, co 1) puts the stock code in C17, the stock name in G17, the material in
                // C18 and the supplier name in G18.
                if (rowMain["Stok Kodu"] != DBNull.Value) worksheet.Cells[co * 13 + 4, ro * 7 + 3].Value = rowMain["Stok Kodu"].ToString();
                if (rowMain["Stok Adı"] != DBNull.Value) worksheet.Cells[co * 13 + 4, ro * 7 + 7].Value = rowMain["Stok Adı"].ToString();

                if (rowMain["Malzeme Cinsi"] != DBNull.Value) worksheet.Cells[co * 13 + 5, ro * 7 + 3].Value = rowMain["Malzeme Cinsi"].ToString();
                if (rowMain["Tedarikçi Cari Hesap Adı"] != DBNull.Value) worksheet.Cells[co * 13 + 5, ro * 7 + 7].Value = rowMain["Tedarikçi Cari Hesap Adı"].ToString();

                // The summed balance goes two rows below the tile top in the sixth column after
                // the origin (H19 in the example), prefixed with "BKY:" and formatted with no
                // decimals.
                if (rowMain["Bakiye Miktar"] != DBNull.Value) worksheet.Cells[co * 13 + 6, ro * 7 + 8].Value = "BKY:" + string.Format("{0:n0}", Convert.ToDouble(rowMain["Bakiye Miktar"]));
                if (!string.IsNullOrWhiteSpace(fStockCode))
                {
                    // A picture is added only when a .jpg named after the stock code exists on the
                    // network share. Otherwise the tile has no image.
                    if (File.Exists(@"\\192.168.1.254\dinamo\MAMUL RESİMLERİ\" + fStockCode + ".jpg"))
                    {
                        using (Bitmap img = new Bitmap(@"\\192.168.1.254\dinamo\MAMUL RESİMLERİ\" + fStockCode + ".jpg"))
                        {
                            OfficeOpenXml.Drawing.ExcelPicture add = null;
                            if (img != null)
                            {
                                // The drawing name appends the group counter ir to the stock code,
                                // so tiles that share a stock code still get distinct drawing
                                // names.
                                add = worksheet.Drawings.AddPicture(fStockCode + ir.ToString(), img);
                                // OfficeOpenXml anchors use zero-based indexes, so column ro*7+1
                                // and row co*13+5 are the tile's first column and third row (B19
                                // in the example). 9525 EMU is one pixel, so the image is inset by
                                // 3 pixels.
                                add.From.Column = ro * 7 + 1;
                                add.From.Row = co * 13 + 5;
                                add.SetSize(250, 300);
                                add.From.ColumnOff = Convert.ToInt32(9525 * 3);
                                add.From.RowOff = Convert.ToInt32(9525 * 3);
                            }
                        }
                    }
                }

                // Picks the original lines for this group's supplier code and stock code,
                // comparing DBNull as an empty string on both sides. The sort then orders them by
                // revised delivery date, earliest first.
                DataTable dtsemi = dttemp.AsEnumerable().Where(x => (x.Field<string>("Tedarikçi Cari Hesap Kodu") ?? "") == rowMain["Tedarikçi Cari Hesap Kodu"].ToString() && (x.Field<string>("Stok Kodu") ?? "") == rowMain["Stok Kodu"].ToString()).CopyToDataTable();
                dtsemi.DefaultView.Sort = "[Revize Teslim Tarihi]";
                dtsemi = dtsemi.DefaultView.ToTable();

                int rn = 0;

                foreach (DataRow row in dtsemi.Rows)
                {
                    // Order lines start three rows below the tile top, with order number, date and
                    // balance in the tile's 5th to 7th columns. Ten lines fill rows top+3 to
                    // top+12, the last row of the tile.
                    if (row["Sipariş No"] != DBNull.Value) worksheet.Cells[co * 13 + 7 + rn, ro * 7 + 6].Value = row["Sipariş No"].ToString();
                    if (row["Revize Teslim Tarihi"] != DBNull.Value) worksheet.Cells[co * 13 + 7 + rn, ro * 7 + 7].Value = Convert.ToDateTime(row["Revize Teslim Tarihi"]);
                    if (row["Bakiye Miktar"] != DBNull.Value) worksheet.Cells[co * 13 + 7 + rn, ro * 7 + 8].Value = Convert.ToDouble(row["Bakiye Miktar"]);

                    rn++;

                    // At most 10 order lines (rn 0 to 9) are written per tile. Any further orders
                    // are covered only by the summed balance.
                    if (rn > 9)
                        break;
                }

                // Moves to the next slot, matching the first pass: the second tile of a block is
                // followed by a new block.
                ro++;

                if (ro == 2)
                {
                    ro = 0;
                    co++;
                }
            }

            string excelPath = Path.GetTempPath() + Guid.NewGuid().ToString() + ".xlsx";
            excel.SaveAs(new System.IO.FileInfo(excelPath));
            excel.Dispose();

            SplashScreenManager.CloseOverlayForm(overlayHandle);

            Process.Start(excelPath);
        }
        #endregion EXCEL
        #region MAIL GÖNDER
        /// <summary>
        /// Allows mailing only when every row shares one supplier code, and then opens the
        /// send-mail dialog with the generated file and the row data, with the picture flag set to
        /// false.
        /// </summary>
        private void btnMailBudgetList_Click(object sender, EventArgs e)
        {
            if (gvDIZAYN_PurchaseOrders.DataRowCount == 0)
                return;

            DataTable dttemp = uf.GetDataTable(gvDIZAYN_PurchaseOrders).AsEnumerable().CopyToDataTable();

            //-------------CHECK IF MULTIPLE SUPPLIER--------------         
            DataTable dtGroupMain = dttemp.AsEnumerable()
           .GroupBy(r => new
           {
               Col1 = r["Tedarikçi Cari Hesap Kodu"]
           })
           .Select(g =>
           {
               var row = dttemp.NewRow(); ;
               row["Tedarikçi Cari Hesap Kodu"] = g.Key.Col1;
               return row;
           }).CopyToDataTable();

            // Grouping on the supplier code alone leaves one row per distinct code, with DBNull
            // counted as its own code. More than one row means several suppliers.
            if (dtGroupMain.Rows.Count > 1)
            {
                XtraMessageBox.Show("Sipariş Tablosunda Birden Fazla Tedarikçi Tespit Edildi.\n\nSadece Bir Tedarikçi İçin Mail Gönderimi Gerçekleştirebilirsiniz.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else
            {
                string excelPath = Excel(true);
                new DIZAYN_PurchaseOrdersSendMail(excelPath, dttemp, false).ShowDialog();
            }
        }
        /// <summary>
        /// Same as the plain mail handler, except that the send-mail dialog receives true for its
        /// last argument.
        /// </summary>
        private void btnMailBudgetListWithPicture_Click(object sender, EventArgs e)
        {
            if (gvDIZAYN_PurchaseOrders.DataRowCount == 0)
                return;

            DataTable dttemp = uf.GetDataTable(gvDIZAYN_PurchaseOrders).AsEnumerable().CopyToDataTable();

            //-------------CHECK IF MULTIPLE SUPPLIER--------------         
            DataTable dtGroupMain = dttemp.AsEnumerable()
           .GroupBy(r => new
           {
               Col1 = r["Tedarikçi Cari Hesap Kodu"]
           })
           .Select(g =>
           {
               var row = dttemp.NewRow(); ;
               row["Tedarikçi Cari Hesap Kodu"] = g.Key.Col1;
               return row;
           }).CopyToDataTable();

            if (dtGroupMain.Rows.Count > 1)
            {
                XtraMessageBox.Show("Sipariş Tablosunda Birden Fazla Tedarikçi Tespit Edildi.\n\nSadece Bir Tedarikçi İçin Mail Gönderimi Gerçekleştirebilirsiniz.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else
            {
                string excelPath = Excel(true);
                new DIZAYN_PurchaseOrdersSendMail(excelPath, dttemp, true).ShowDialog();
            }
        }
        #endregion MAIL GÖNDER
        #region ToolTip
        /// <summary>
        /// Shows, for a hovered "Stok Kodu" cell, the accounts starting with 120 in STOK0GT that
        /// have that stock code, with their names and their stock codes for it.
        /// </summary>
        private void ttc_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (e.Info == null && e.SelectedControl == this.gcDIZAYN_PurchaseOrders)
            {
                // The view is the grid's focused view when it is a GridView, otherwise null.
                GridView view = e.SelectedControl as DevExpress.XtraGrid.GridControl ==
                    this.gcDIZAYN_PurchaseOrders ? this.gcDIZAYN_PurchaseOrders.FocusedView as
                    GridView : null;
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info =
                                    view.CalcHitInfo(e.ControlMousePosition);

                // Only data cells qualify. Negative row handles are excluded, and so are empty
                // stock codes.
                if (info.InRowCell)
                    if (info.RowHandle > -1)
                        if (info.Column.FieldName == "Stok Kodu")
                            if (view.GetRowCellValue(info.RowHandle, info.Column.FieldName) != DBNull.Value)
                            {
                                string fStockCode = view.GetRowCellValue(info.RowHandle, "Stok Kodu").ToString().Trim();
                                // The stock code is trimmed and its single quotes are doubled
                                // before it is placed inside the SQL string literal.
                                DataTable dttemp = dbt.Run_RunSQLQueryERP("select ltrim(rtrim(S0GT.KOD)) AS 'Cari Hesap Kodu',ltrim(rtrim(C0.AD)) AS 'Cari Hesap Adı',ltrim(rtrim(S0GT.MSTOKCODE)) AS 'Müşteri Stok Kodu' from STOK0GT S0GT LEFT JOIN CARI00 C0 ON C0.KOD = S0GT.KOD WHERE LTRIM(RTRIM(S0GT.STOKCODE)) = '" + fStockCode.Replace("'", "''") + "' and S0GT.KOD LIKE '120%'", true);
                                if (dttemp.Rows.Count > 0)
                                {
                                    string text = "";

                                    for (int i = 0; i < dttemp.Rows.Count; i++)
                                    {
                                        var words = dttemp.Rows[i]["Cari Hesap Adı"].ToString().Split(' ');
                                        string newText = "";
                                        foreach (var word in words)
                                        {
                                            // Builds a short name of at most about 30 characters.
                                            // A word that does not fit is skipped, but later
                                            // shorter words can still be added. For example, with
                                            // "AAAA" kept, a 28-letter word is skipped and "BB" is
                                            // still added.
                                            if ((word + newText + " ").Length > 30)
                                                continue;
                                            else
                                                newText += word + " ";
                                        }
                                        newText = newText.Trim();
                                        text += (i + 1).ToString() + ") Müşteri : " + newText + "\nMüşteri Stok Kodu : " + dttemp.Rows[i]["Müşteri Stok Kodu"].ToString() + "\n\n";
                                    }

                                    string header = info.RowHandle.ToString() + " - " + info.Column.ToString();
                                    // Each row is numbered from 1 in the text. The header combines
                                    // the row handle with the column.
                                    e.Info = new ToolTipControlInfo(header, text, "Müşteri Stok Kodları");
                                }
                            }
            }
        }
        #endregion ToolTip
        private void gvDIZAYN_PurchaseOrders_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {

        }
        /// <summary>
        /// Adds ERP shortcuts to the row context menu of the focused row. The ERP items pass the
        /// view and a field name, and the sales orders item uses the stock code read when the menu
        /// opened.
        /// </summary>
        private void gvDIZAYN_PurchaseOrdersSalesOrders_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.HitInfo.InRow)
            {
                if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row)
                {
                    if (view.FocusedRowHandle > -1)
                    {
                        // These ToString calls need the three fields to be non-null in the focused
                        // row.
                        string Stock = view.GetRowCellValue(view.FocusedRowHandle, "Stok Kodu").ToString();
                        string MusterCari = view.GetRowCellValue(view.FocusedRowHandle, "Müşteri Cari Hesap Kodu").ToString();
                        string SiparisNo = view.GetRowCellValue(view.FocusedRowHandle, "Sipariş No").ToString();

                        //ERP FONKSİYONLAR
                        e.Menu.Items.Add(new DXMenuItem("ERP Satış Siparişi", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Sipariş No", "STOK40", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DXMenuItem("Cari Hesap Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Müşteri Cari Hesap Kodu", "CARI00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DXMenuItem("Stok Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Stok Kodu", "STOK00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DXMenuItem("Satış Siparişleri", (subsender, sube) => uf.DIZAYN_SalesOrders(subsender, sube, "", Stock)));
                    }
                }
            }
        }
        /// <summary>
        /// Colours the "Seçim" cell dark green when it is checked. Every other cell of the row is
        /// coloured by its "Durum" value: "Geç Kalınmış" is red with white text, "Bugün" is yellow
        /// and "Kapalı" is light grey. Any other value keeps the default.
        /// </summary>
        private void gvDIZAYN_PurchaseOrdersSalesOrders_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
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
                    // "Durum" is read for each non-"Seçim" cell, so a null value would fail on
                    // ToString.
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
        /// Releases the designer's component container when disposing explicitly, then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
