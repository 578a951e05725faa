/*
 * Builds an Excel sheet of sales order balances from the rows in the sales order grid and opens it
 * for the user. Firm orders due within the next week are tagged by whether their revised date has
 * already passed, then grouped per stock code, customer stock code and tag with quantities summed.
 * Each group becomes a bordered, colour-coded card on a copy of a template workbook, three cards
 * to a row, with a product picture when one exists. The result is saved to a temporary file so the
 * template itself is never written.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.IO;

using Pelroto.Classes;
using Pelroto.Forms.Sections;
using Pelroto.Forms.Sections.Sales;

using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraSpreadsheet;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraCharts;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using VirtualPrintEngine;

using OfficeOpenXml;
using OfficeOpenXml.Style;
using OfficeOpenXml.Drawing;
using OfficeOpenXml.Style.XmlAccess;
using System.Linq;

namespace Pelroto.Forms.Sections.Sales
{
    public partial class GALDATRA_SalesOrders : CustomXtraForm
    {
        private void btnBalances_Click(object sender, EventArgs e)
        {
            // An empty grid ends the click before the template path is even checked.
            if (gvGALDATRA_SalesOrders.DataRowCount == 0) return;
            string url = Login.CurrentCompany.ERP.ApplicationPath + @"\Images\SATIŞ SİPARİŞİ BAKİYE KALANLAR.xlsx";
            if (!File.Exists(url))
            {
                XtraMessageBox.Show(url + "\n\nYukarıda Belirtilen Yoldaki Şablon Dosya Bulunamadı.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // CopyToDataTable throws on an empty sequence, so this guard leaves when no row passes
            // the filter. The cutoff is midnight seven days ahead: on the 10th it is the 17th at
            // 00:00, so dates up to the end of the 16th pass.
            if (!uf.GetDataTable(gvGALDATRA_SalesOrders).AsEnumerable().Where(x => x.Field<DateTime>("Revize Teslim Tarihi") < DateTime.Now.AddDays(7).Date && x.Field<string>("Sipariş Türü") == "Kesin Sipariş").Any()) return;
            DataTable dttemp = uf.GetDataTable(gvGALDATRA_SalesOrders).AsEnumerable().Where(x => x.Field<DateTime>("Revize Teslim Tarihi") < DateTime.Now.AddDays(7).Date && x.Field<string>("Sipariş Türü") == "Kesin Sipariş").CopyToDataTable();
            dttemp.Columns.Add("Bakiye Durumu");
            foreach (DataRow row in dttemp.Rows)
            {
                // Past dates are tagged "BAKİYE", while today through the sixth day ahead are
                // tagged "BAKİYE KALACAK", which drives the card colour below.
                if (Convert.ToDateTime(row["Revize Teslim Tarihi"]) < DateTime.Now.Date) row["Bakiye Durumu"] = "BAKİYE";
                else row["Bakiye Durumu"] = "BAKİYE KALACAK";
            }
            // New rows take dttemp's schema, so columns other than the three keys and the summed
            // quantity stay empty. Sum over nullable doubles skips nulls and gives 0 when every
            // value is null.
            DataTable dttemp1 = dttemp.AsEnumerable()
                      .GroupBy(r => new { Col1 = r["Stok Kodu"], Col2 = r["Müşteri Stok Kodu"], Col3 = r["Bakiye Durumu"] })
                      .Select(g => {
                          var row = dttemp.NewRow();
                          row["Stok Kodu"] = g.Key.Col1;
                          row["Müşteri Stok Kodu"] = g.Key.Col2;
                          row["Bakiye Durumu"] = g.Key.Col3;
                          row["Bakiye Miktar"] = g.Sum(r => r.Field<double?>("Bakiye Miktar"));
                          return row;
                      }).OrderBy(x => x.Field<string>("Stok Kodu")).ThenBy(x => x.Field<string>("Bakiye Durumu")).CopyToDataTable();


            
            IOverlaySplashScreenHandle q = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions() { BackColor = Color.Black });
            ExcelPackage excel = new ExcelPackage(new System.IO.FileInfo(url));
            var worksheet = excel.Workbook.Worksheets["Sayfa 1"];
            // Cards start on row 3 and take five columns each, so slot tkc 0, 1 and 2 cover
            // columns 2–5, 7–10 and 12–15.
            int rno = 3;
            double rheight = worksheet.Row(rno).Height;
            int tkc = 0;
            int fno = 0;
            foreach (DataRow row in dttemp1.Rows)
            {
                fno++;
                // After the third card in a row the slot resets and output moves down one row.
                if (tkc == 3)
                {
                    tkc = 0;
                    rno++;
                }

                uf.ExcelCellBorderAllAround(worksheet.Cells[rno, tkc * 5 + 2, rno, tkc * 5 + 5], ExcelBorderStyle.Thin);
                if (row["Bakiye Durumu"].ToString() == "BAKİYE") {
                
                    // Overdue groups get a red fill and the rest a yellow fill, each covering the
                    // card's four cells.
                    uf.ExcelCellBackColor(worksheet.Cells[rno, tkc * 5 + 2, rno, tkc * 5 + 5], Color.FromArgb(255, 255, 50, 50));
                }
                else
                {
                    uf.ExcelCellBackColor(worksheet.Cells[rno, tkc * 5 + 2, rno, tkc * 5 + 5], Color.FromArgb(255, 255, 255, 0));
                }
                string stkkod = "";
                if (row["Stok Kodu"] != DBNull.Value) stkkod = row["Stok Kodu"].ToString();
                if (!string.IsNullOrWhiteSpace(stkkod))
                {
                    if (File.Exists(@"\\192.168.1.254\dinamo\MAMUL RESİMLERİ\" + stkkod + ".jpg"))
                    {
                        using (Bitmap bm = new Bitmap(@"\\192.168.1.254\dinamo\MAMUL RESİMLERİ\" + stkkod + ".jpg"))
                        {
                            ExcelPicture pic = null;
                            if (bm != null)
                            {
                                // fno grows once per group, so appending it keeps the drawing name
                                // distinct when one stock code appears under both tags. From.Row
                                // is zero-based, so rno - 1 anchors the picture on the card's own
                                // row.
                                pic = worksheet.Drawings.AddPicture(stkkod + fno.ToString(), bm);
                                pic.From.Column = tkc * 5 + 2;
                                pic.From.Row = rno - 1;
                                pic.SetSize(120, 70);
                                pic.From.ColumnOff = 28575;
                                pic.From.RowOff = 28575;
                            }
                        }
                    }
                }
                // The customer stock code is appended only after the picture lookup, so the image
                // file name uses the plain stock code alone.
                if (row["Müşteri Stok Kodu"] != DBNull.Value) stkkod += Environment.NewLine + row["Müşteri Stok Kodu"].ToString();

                worksheet.Cells[rno, tkc * 5 + 2].Value = stkkod;


                // Quantity goes three columns into the card and the tag four columns in, beside
                // the code text in the card's first column.
                if (row["Bakiye Miktar"] != DBNull.Value) worksheet.Cells[rno, tkc * 5 + 4].Value = Convert.ToDouble(row["Bakiye Miktar"]);
                if (row["Bakiye Durumu"] != DBNull.Value) worksheet.Cells[rno, tkc * 5 + 5].Value = row["Bakiye Durumu"].ToString();
                tkc++;
            }
            // Saving under a new GUID name leaves the template unchanged, and Process.Start opens
            // the copy with the system's default handler for .xlsx.
            string tempPath = Path.GetTempPath() + Guid.NewGuid().ToString() + ".xlsx";
            excel.SaveAs(new System.IO.FileInfo(tempPath));
            excel.Dispose();
            SplashScreenManager.CloseOverlayForm(q);
            System.Diagnostics.Process.Start(tempPath);
        }
        private void peStock_EditValueChanged(object sender, EventArgs e)
        {

        }
        protected override void Dispose(bool disposing)
        {
            // Releases the designer-created components before the base form disposes.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
