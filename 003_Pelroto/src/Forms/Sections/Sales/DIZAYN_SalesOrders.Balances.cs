/*
 * Builds an Excel report of open balances on firm orders from the grid whose revised delivery date
 * falls before the day seven days from today. Rows are marked overdue or soon due, grouped by
 * stock code, customer stock code and status, and summed. The results are then written into a
 * template, three blocks per sheet row, each with a colour, the product picture when one exists,
 * and the quantity. The workbook is saved to a temp file and opened. The form's Dispose override
 * also lives here.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views.Widget;
using Pelroto.Classes;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using System.IO;
using DevExpress.XtraSplashScreen;
using System.Data.OleDb;
using OfficeOpenXml;
using System.Linq.Expressions;
using OfficeOpenXml.Style;
using OfficeOpenXml.Drawing;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors.Repository;
using System.Net.Http;
using System.Diagnostics.Eventing.Reader;

namespace Pelroto.Forms.Sections.Sales
{
    public partial class DIZAYN_SalesOrders : Classes.CustomXtraForm
    {

        private void btnBalances_Click(object sender, EventArgs e)
        {
            // An empty grid produces no report.
            if (gvDIZAYN_SalesOrders.DataRowCount == 0)
                return;



            string template = Login.CurrentCompany.ERP.ApplicationPath + @"\Images\SATIŞ SİPARİŞİ BAKİYE KALANLAR.xlsx";
            // The template must exist under the ERP application path, or an error is shown and
            // nothing else runs.
            if (!File.Exists(template))
            {
                XtraMessageBox.Show(template + "\n\nYukarıda Belirtilen Yoldaki Şablon Dosya Bulunamadı.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Returns silently when no row qualifies; this check also matters because
            // CopyToDataTable throws on an empty sequence.
            if (!uf.GetDataTable(gvDIZAYN_SalesOrders).AsEnumerable().Where(x => x.Field<DateTime>("Revize Teslim Tarihi") < DateTime.Now.AddDays(7).Date &&
                x.Field<string>("Sipariş Türü") == "Kesin Sipariş").Any())
                return;

            var dttemp = uf.GetDataTable(gvDIZAYN_SalesOrders).AsEnumerable().Where(x => x.Field<DateTime>("Revize Teslim Tarihi") < DateTime.Now.AddDays(7).Date &&
            x.Field<string>("Sipariş Türü") == "Kesin Sipariş").CopyToDataTable();

            dttemp.Columns.Add("Bakiye Durumu");

            foreach (DataRow r in dttemp.Rows)
            {
                // Worked example with today the 10th: a revised date of the 9th becomes BAKİYE
                // (overdue), the 12th becomes BAKİYE KALACAK, and the 17th was already dropped by
                // the seven-day filter.
                if (Convert.ToDateTime(r["Revize Teslim Tarihi"]) < DateTime.Now.Date)
                    r["Bakiye Durumu"] = "BAKİYE";
                else
                    r["Bakiye Durumu"] = "BAKİYE KALACAK";
            }

            // Grouped rows come from dttemp.NewRow, so they share its schema, with columns other
            // than the key and the sum left at their defaults; Sum over double? ignores null
            // quantities.
            var dtgroup = dttemp.AsEnumerable().GroupBy(r => new { Col1 = r["Stok Kodu"], Col2 = r["Müşteri Stok Kodu"], Col3 = r["Bakiye Durumu"] }).Select(g =>
            {
                var row = dttemp.NewRow();

                row["Stok Kodu"] = g.Key.Col1;
                row["Müşteri Stok Kodu"] = g.Key.Col2;
                row["Bakiye Durumu"] = g.Key.Col3;
                row["Bakiye Miktar"] = g.Sum(r => r.Field<double?>("Bakiye Miktar"));
                return row;
            }).OrderBy(x => x.Field<string>("Stok Kodu")).ThenBy(x => x.Field<string>("Bakiye Durumu")).CopyToDataTable();

            // An overlay covers the form while the workbook is built and is closed only after
            // saving.
            IOverlaySplashScreenHandle m = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions() { BackColor = Color.Black });
            ExcelPackage package = new ExcelPackage(new System.IO.FileInfo(template));
            ExcelWorksheet worksheet = package.Workbook.Worksheets["Sayfa 1"];
            int rowptr = 3;
            double orginalrowheight = worksheet.Row(3).Height;

            int c = 0; int cnt = 0;
            foreach (DataRow r in dtgroup.Rows)
            {
                cnt++;
                // Each sheet row holds three blocks of five columns (c*5+2 to c*5+5): c=0 is B–E,
                // c=1 is G–J, c=2 is L–O, and a fourth item wraps to the next row at c=0.
                if (c == 3)
                {
                    c = 0;
                    rowptr++;
                }


                uf.ExcelCellBorderAllAround(worksheet.Cells[rowptr, c * 5 + 2, rowptr, c * 5 + 5], ExcelBorderStyle.Thin);

                // Overdue blocks are filled red, the others yellow.
                if (r["Bakiye Durumu"].ToString() == "BAKİYE")
                {
                    uf.ExcelCellBackColor(worksheet.Cells[rowptr, c * 5 + 2, rowptr, c * 5 + 5], Color.FromArgb(255, 255, 50, 50));

                }
                else
                {
                    uf.ExcelCellBackColor(worksheet.Cells[rowptr, c * 5 + 2, rowptr, c * 5 + 5], Color.FromArgb(255, 255, 255, 0));

                }

                string stkkod = "";
                if (r["Stok Kodu"] != DBNull.Value)
                    stkkod = r["Stok Kodu"].ToString();

                if (!string.IsNullOrWhiteSpace(stkkod))
                {
                    // Pictures are looked up on a network share as the stock code plus .jpg, and a
                    // missing file just leaves the block without an image.
                    if (File.Exists(@"\\192.168.1.254\dinamo\MAMUL RESİMLERİ\" + stkkod + ".jpg"))
                    {
                        using (Bitmap resim = new Bitmap(@"\\192.168.1.254\dinamo\MAMUL RESİMLERİ\" + stkkod + ".jpg"))
                        {
                            ExcelPicture p = null;

                            if (resim != null)
                            {
                                // The running counter keeps drawing names unique when one stock
                                // code appears twice, once per status.
                                p = worksheet.Drawings.AddPicture(stkkod + cnt.ToString(), resim);
                                // Drawing anchors are zero-based, so rowptr-1 places the picture
                                // on sheet row rowptr.
                                p.From.Column = c * 5 + 2; p.From.Row = rowptr - 1;
                                p.SetSize(120, 70);
                                // 9525 EMU is one pixel at 96 DPI, so the picture is nudged 3
                                // pixels right and down.
                                p.From.ColumnOff = 3 * 9525;
                                p.From.RowOff = 3 * 9525;

                            }
                        }
                    }
                }




                if (r["Müşteri Stok Kodu"] != DBNull.Value)
                    stkkod = stkkod + Environment.NewLine + r["Müşteri Stok Kodu"].ToString();
                // The first cell of a block shows the stock code, with the customer stock code on
                // a second line when present.
                worksheet.Cells[rowptr, c * 5 + 2].Value = stkkod;

                if (r["Bakiye Miktar"] != DBNull.Value)
                    worksheet.Cells[rowptr, c * 5 + 4].Value = Convert.ToDouble(r["Bakiye Miktar"]);

                if (r["Bakiye Durumu"] != DBNull.Value)
                    worksheet.Cells[rowptr, c * 5 + 5].Value = r["Bakiye Durumu"].ToString();

                c++;
            }





            // A new GUID name in the temp folder keeps each run from overwriting an earlier report
            // that may still be open.
            string excelfile = Path.GetTempPath() + Guid.NewGuid().ToString() + ".xlsx";
            package.SaveAs(new System.IO.FileInfo(excelfile));
            package.Dispose();
            SplashScreenManager.CloseOverlayForm(m);

            // Opens the file with whatever application the system associates with .xlsx.
            Process.Start(excelfile);
        }

        private void peStock_EditValueChanged(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer-created components before the base form disposes itself.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
