/*
 * Builds a weekly balance report from the sales-order grid and fills an Excel template with it.
 * Each order row is placed in a bucket by its revised delivery date: past, this week, one of the
 * six following weeks, or later. The rows are then summed per item and bucket and pivoted into one
 * row per item, with a column for each bucket. The filled template is saved to the temp folder,
 * then either opened or exported to PDF through Excel interop. The mail button allows a single
 * customer only, calls Excel(true) and hands the returned base path plus the grid data to the
 * send-mail dialog.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using Excel = Microsoft.Office.Interop.Excel;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Pelroto.Classes;
using Pelroto.Forms.Sections.Sales.FormsGALDATRA_SalesOrders;
using OfficeOpenXml;
using OfficeOpenXml.Style;

namespace Pelroto.Forms.Sections.Sales
{
    public partial class GALDATRA_SalesOrders : CustomXtraForm
    {
        #region Functions

        string Excel(bool forMail)
        {
            // An empty grid returns "" before the template check and before the overlay opens, so
            // no cleanup is needed on this path.
            if (gvGALDATRA_SalesOrders.DataRowCount == 0)
                return "";

            // The template is only read from here; all output is written to a temp file, so the
            // template itself never changes.
            var path = Login.CurrentCompany.ERP.ApplicationPath + "\\Images\\Bakiye_Hafta_Raporu.xlsx";
            if (!File.Exists(path))
            {
                XtraMessageBox.Show(path + "\n\nYukarıda Belirtilen Yoldaki Şablon Dosya Bulunamadı.", "HATA", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return "";
            }

            #region Splash Screen open...

            // Shown only after both early returns, so the one close call near the end of the
            // method is enough.
            IOverlaySplashScreenHandle overlayHandle = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions()
            {
                BackColor = Color.Black
            });

            #endregion


            // Working copy of the grid rows. Each "Dönem" value must exactly match a column name
            // added to dtExcel further down, because the pivot step uses it as a column index.
            DataTable dttemp = uf.GetDataTable(gvGALDATRA_SalesOrders).AsEnumerable().CopyToDataTable();
            dttemp.Columns.Add("Dönem");



            // h0 is today at midnight, and h1 to h6 are midnight 7, 14 … 42 days later. pdgStart
            // is the Monday of the current week and is used only for the header date ranges.
            DateTime h0 = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day),
                h1 = new DateTime(DateTime.Now.AddDays(7).Year, DateTime.Now.AddDays(7).Month, DateTime.Now.AddDays(7).Day),
                h2 = new DateTime(DateTime.Now.AddDays(14).Year, DateTime.Now.AddDays(14).Month, DateTime.Now.AddDays(14).Day),
                h3 = new DateTime(DateTime.Now.AddDays(21).Year, DateTime.Now.AddDays(21).Month, DateTime.Now.AddDays(21).Day),
                h4 = new DateTime(DateTime.Now.AddDays(28).Year, DateTime.Now.AddDays(28).Month, DateTime.Now.AddDays(28).Day),
                h5 = new DateTime(DateTime.Now.AddDays(35).Year, DateTime.Now.AddDays(35).Month, DateTime.Now.AddDays(35).Day),
                h6 = new DateTime(DateTime.Now.AddDays(42).Year, DateTime.Now.AddDays(42).Month, DateTime.Now.AddDays(42).Day),
                pdgStart = h0.StartOfWeek(DayOfWeek.Monday);

            foreach (DataRow row in dttemp.Rows)
            {
                DateTime bitisTarihi = Convert.ToDateTime(row["Revize Teslim Tarihi"]);
                // Any date before midnight today is past, even if it falls in the current week. A
                // bucket matches when the week number is equal and the date is under 7 days away;
                // the distance check stops equal week numbers from other years from matching.
                // Example: today is Wednesday the 10th. Friday the 12th is in the same week, 2
                // days away, so it gets H0. Monday the 15th is in h1's week, 2 days from Wednesday
                // the 17th, so it gets H1. Dates past the h6 week get "Sonrası".
                if (bitisTarihi < h0)
                    row["Dönem"] = "Geçmiş Bakiye";
                else if (uf.GetIso8601WeekOfYear(bitisTarihi) == uf.GetIso8601WeekOfYear(h0) &&
                         Math.Abs((bitisTarihi - h0).TotalDays) < 7)
                    row["Dönem"] = "H0";
                else if (uf.GetIso8601WeekOfYear(bitisTarihi) == uf.GetIso8601WeekOfYear(h1) &&
                         Math.Abs((bitisTarihi - h1).TotalDays) < 7)
                    row["Dönem"] = "H1";
                else if (uf.GetIso8601WeekOfYear(bitisTarihi) == uf.GetIso8601WeekOfYear(h2) &&
                         Math.Abs((bitisTarihi - h2).TotalDays) < 7)
                    row["Dönem"] = "H2";
                else if (uf.GetIso8601WeekOfYear(bitisTarihi) == uf.GetIso8601WeekOfYear(h3) &&
                         Math.Abs((bitisTarihi - h3).TotalDays) < 7)
                    row["Dönem"] = "H3";
                else if (uf.GetIso8601WeekOfYear(bitisTarihi) == uf.GetIso8601WeekOfYear(h4) &&
                         Math.Abs((bitisTarihi - h4).TotalDays) < 7)
                    row["Dönem"] = "H4";
                else if (uf.GetIso8601WeekOfYear(bitisTarihi) == uf.GetIso8601WeekOfYear(h5) &&
                         Math.Abs((bitisTarihi - h5).TotalDays) < 7)
                    row["Dönem"] = "H5";
                else if (uf.GetIso8601WeekOfYear(bitisTarihi) == uf.GetIso8601WeekOfYear(h6) &&
                         Math.Abs((bitisTarihi - h6).TotalDays) < 7)
                    row["Dönem"] = "H6";
                else
                    row["Dönem"] = "Sonrası";
            }

            // Merges order lines that share customer, stock, name, unit, bucket and customer stock
            // code, and sums their balance. Nullable Sum skips nulls. NewRow runs on the table as
            // it was before this reassignment, because the query runs inside CopyToDataTable.
            dttemp = dttemp.AsEnumerable()
                .GroupBy(r => new
                {
                    Col1 = r["Müşteri Cari Hesap Adı"],
                    Col2 = r["Stok Kodu"],
                    Col3 = r["Stok Adı"],
                    Col4 = r["Birim"],
                    Col5 = r["Dönem"],
                    Col6 = r["Müşteri Stok Kodu"]
                })
                .Select(g =>
                {
                    var row = dttemp.NewRow();
                    row["Müşteri Cari Hesap Adı"] = g.Key.Col1;
                    row["Stok Kodu"] = g.Key.Col2;
                    row["Stok Adı"] = g.Key.Col3;
                    row["Birim"] = g.Key.Col4;
                    row["Dönem"] = g.Key.Col5;
                    row["Bakiye Miktar"] = g.Sum(r => r.Field<double?>("Bakiye Miktar"));
                    row["Müşteri Stok Kodu"] = g.Key.Col6;

                    return row;
                }).CopyToDataTable();



            // Pivot schema. The bucket columns are typed double so the later Field<double?> reads
            // and the zero-fill both work on them.
            DataTable dtExcel = new DataTable();
            dtExcel.Columns.Add("Müşteri Cari Hesap Adı");
            dtExcel.Columns.Add("Müşteri Stok Kodu");
            dtExcel.Columns.Add("Stok Kodu");
            dtExcel.Columns.Add("Stok Adı");
            dtExcel.Columns.Add("Bakiye Miktar", typeof(double));
            dtExcel.Columns.Add("Birim");
            dtExcel.Columns.Add("Geçmiş Bakiye", typeof(double));
            dtExcel.Columns.Add("H0", typeof(double));
            dtExcel.Columns.Add("H1", typeof(double));
            dtExcel.Columns.Add("H2", typeof(double));
            dtExcel.Columns.Add("H3", typeof(double));
            dtExcel.Columns.Add("H4", typeof(double));
            dtExcel.Columns.Add("H5", typeof(double));
            dtExcel.Columns.Add("H6", typeof(double));
            dtExcel.Columns.Add("Sonrası", typeof(double));
            dtExcel.Columns.Add("Geçmiş Bakiye Var mı?");
            dtExcel.Columns.Add("Yeni Stok Kodu");

            foreach (DataRow row in dttemp.Rows)
            {
                DataRow newRow = dtExcel.NewRow();
                newRow["Müşteri Cari Hesap Adı"] = row["Müşteri Cari Hesap Adı"];
                newRow["Müşteri Stok Kodu"] = row["Müşteri Stok Kodu"];
                newRow["Stok Kodu"] = row["Stok Kodu"];
                newRow["Stok Adı"] = row["Stok Adı"];
                newRow["Birim"] = row["Birim"];
                // Puts the summed quantity into the column named by the row's bucket and leaves
                // the other bucket columns DBNull. Example: a row with Dönem "H2" and quantity 50
                // sets only H2 = 50.
                newRow[row["Dönem"].ToString()] = row["Bakiye Miktar"];

                dtExcel.Rows.Add(newRow);
            }

            // Folds the one-bucket rows of the same item into one row. Example: rows with H0 = 10
            // and H2 = 50 become a single row with both values. Bakiye Miktar and Yeni Stok Kodu
            // are not set here and are filled in below.
            dtExcel = dtExcel.AsEnumerable()
                .GroupBy(r => new
                {
                    Col1 = r["Müşteri Cari Hesap Adı"],
                    Col2 = r["Stok Kodu"],
                    Col3 = r["Stok Adı"],
                    Col4 = r["Birim"],
                    Col5 = r["Müşteri Stok Kodu"]
                })
                .Select(g =>
                {
                    var row = dtExcel.NewRow();
                    row["Müşteri Cari Hesap Adı"] = g.Key.Col1;
                    row["Stok Kodu"] = g.Key.Col2;
                    row["Stok Adı"] = g.Key.Col3;
                    row["Birim"] = g.Key.Col4;
                    row["Geçmiş Bakiye"] = g.Sum(r => r.Field<double?>("Geçmiş Bakiye"));
                    row["H0"] = g.Sum(r => r.Field<double?>("H0"));
                    row["H1"] = g.Sum(r => r.Field<double?>("H1"));
                    row["H2"] = g.Sum(r => r.Field<double?>("H2"));
                    row["H3"] = g.Sum(r => r.Field<double?>("H3"));
                    row["H4"] = g.Sum(r => r.Field<double?>("H4"));
                    row["H5"] = g.Sum(r => r.Field<double?>("H5"));
                    row["H6"] = g.Sum(r => r.Field<double?>("H6"));
                    row["Sonrası"] = g.Sum(r => r.Field<double?>("Sonrası"));
                    row["Geçmiş Bakiye Var mı?"] = "";
                    row["Müşteri Stok Kodu"] = g.Key.Col5;

                    return row;
                }).CopyToDataTable();

            foreach (DataColumn column in dtExcel.Columns)
            {
                if (column.DataType == typeof(double))
                {
                    foreach (DataRow row in dtExcel.Rows)
                    {
                        if (row[column.ColumnName] == DBNull.Value)
                            row[column.ColumnName] = 0;
                    }
                }
            }

            foreach (DataRow row in dtExcel.Rows)
            {
                // The total is recomputed as the sum of all buckets. In the example above it is 10
                // + 50 = 60.
                row["Bakiye Miktar"] = Convert.ToDouble(row["Geçmiş Bakiye"]) + Convert.ToDouble(row["H0"])+
                                       Convert.ToDouble(row["H1"]) + Convert.ToDouble(row["H2"]) +
                                       Convert.ToDouble(row["H3"]) + Convert.ToDouble(row["H4"]) +
                                       Convert.ToDouble(row["H5"]) + Convert.ToDouble(row["H6"])+
                                       Convert.ToDouble(row["Sonrası"]);

                // "Evet" marks items that have a past balance. All other rows keep the "" set
                // during grouping, which is what the priority sort depends on.
                if (Convert.ToDouble(row["Geçmiş Bakiye"]) > 0)
                    row["Geçmiş Bakiye Var mı?"] = "Evet";

                // A copy of the stock code that serves as the main sort key.
                row["Yeni Stok Kodu"] = row["Stok Kodu"];
            }

            ExcelPackage excelPackage = new ExcelPackage(new System.IO.FileInfo(path));
            var excelWorksheet = excelPackage.Workbook.Worksheets["Sayfa1"];

            // EPPlus cells are addressed as (row, column) starting at 1. Header cells are written
            // into the fixed layout of the template.
            excelWorksheet.Cells[2, 15].Value = DateTime.Now.ToString("dd.MM.yyyy");
            // The header of the H0 column shows this week's Monday to Sunday as dd-MM. PadLeft(2)
            // followed by Replace gives a leading zero. Example: a Monday of 8 March gives "Bu
            // Hafta\n(08-03 / 14-03)".
            excelWorksheet.Cells[4, 8].Value = "Bu Hafta\n(" + pdgStart.Day.ToString().PadLeft(2).Replace(" ", "0") + "-" + pdgStart.Month.ToString().PadLeft(2).Replace(" ", "0") +
                                 " / " + pdgStart.AddDays(6).Day.ToString().PadLeft(2).Replace(" ", "0") + "-" + pdgStart.AddDays(6).Month.ToString().PadLeft(2).Replace(" ", "0") + ")";
            // Adds a prefix to the text already in the template cell instead of replacing it.
            excelWorksheet.Cells[2, 4].Value = "SATIŞ " + excelWorksheet.Cells[2, 4].Value;

            // Columns 9 to 14 hold H1 to H6. Each header is the week number of pdgStart + 7·i plus
            // that week's Monday–Sunday range. Example: for i = 1 the range runs from pdgStart + 7
            // to pdgStart + 13.
            for (int i = 1; i <= 6; i++)
            {
                excelWorksheet.Cells[4, 8 + i].Value = uf.GetIso8601WeekOfYear(pdgStart.AddDays(i * 7)) + ". Hafta\n(" +
                                       pdgStart.AddDays(i * 7).Day.ToString().PadLeft(2).Replace(" ", "0") + "-" +
                                       pdgStart.AddDays(i * 7).Month.ToString().PadLeft(2).Replace(" ", "0") + " / " +
                                       pdgStart.AddDays(i * 7 + 6).Day.ToString().PadLeft(2).Replace(" ", "0") + "-" +
                                       pdgStart.AddDays(i * 7 + 6).Month.ToString().PadLeft(2).Replace(" ", "0") + ")";
            }

            // Only the interactive report asks about priority. The mail report always sorts by
            // stock code, then by customer.
            if (!forMail)
            {
                var frm = XtraMessageBox.Show("Geçmiş Sipariş Bakiye Miktarı Olan Parçalar Öncelikli Olarak Raporlansın mı?", "",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                // A descending string sort puts "Evet" ahead of "", so items with a past balance
                // come first. Within each group, rows sort by stock code and then customer.
                if (frm == DialogResult.Yes)
                    dtExcel = dtExcel.AsEnumerable()
                        .OrderByDescending(r => r.Field<string>("Geçmiş Bakiye Var mı?"))
                        .ThenBy(r => r.Field<string>("Yeni Stok Kodu"))
                        .ThenBy(r => r.Field<string>("Müşteri Cari Hesap Adı")).CopyToDataTable();
                else
                    dtExcel = dtExcel.AsEnumerable()
                        .OrderBy(r => r.Field<string>("Yeni Stok Kodu"))
                        .ThenBy(r => r.Field<string>("Müşteri Cari Hesap Adı")).CopyToDataTable();
            }
            else
            {
                dtExcel = dtExcel.AsEnumerable()
                    .OrderBy(r => r.Field<string>("Yeni Stok Kodu"))
                    .ThenBy(r => r.Field<string>("Müşteri Cari Hesap Adı")).CopyToDataTable();
            }
            
            // Data starts at row 5, under the headers. Each written row copies row 5's height from
            // the template so that appended rows match it.
            int j = 5;
            double defaultHeight = excelWorksheet.Row(5).Height;
            foreach (DataRow row in dtExcel.Rows)
            {
                excelWorksheet.Row(j).Height = defaultHeight;

                // Columns 2 to 16 get a thin border and wrapped text on every data row.
                uf.ExcelCellBorderAllAround(excelWorksheet.Cells[j, 2, j, 16], ExcelBorderStyle.Thin);
                excelWorksheet.Cells[j, 2, j, 16].Style.WrapText = true;

                excelWorksheet.Cells[j, 2].Value = row["Müşteri Cari Hesap Adı"].ToString();

                // DBNull is checked before ToString, so a missing or blank customer stock code
                // shows only the stock code. Otherwise the cell reads "stock / customer stock".
                if (!string.IsNullOrWhiteSpace(row["Müşteri Stok Kodu"]!=DBNull.Value?row["Müşteri Stok Kodu"].ToString():""))
                {
                    excelWorksheet.Cells[j, 3].Value = row["Stok Kodu"].ToString() + " / " + row["Müşteri Stok Kodu"].ToString();
                }
                else
                {
                    excelWorksheet.Cells[j, 3].Value = row["Stok Kodu"].ToString();
                }
                excelWorksheet.Cells[j, 4].Value = row["Stok Adı"].ToString();

                // Columns 5 to 15 follow the same rule: a value above zero is written, and zero or
                // negative leaves the cell empty and grey. The layout is 5 = total, 6 = unit, 7 =
                // past, 8–14 = H0–H6, 15 = later.
                if (Convert.ToDouble(row["Bakiye Miktar"]) > 0)
                    excelWorksheet.Cells[j, 5].Value = Convert.ToDouble(row["Bakiye Miktar"]);
                else
                    uf.ExcelCellBackColor(excelWorksheet.Cells[j, 5], Color.FromArgb(255, 190, 190, 190));
                excelWorksheet.Cells[j, 6].Value = row["Birim"].ToString();
                
                if (Convert.ToDouble(row["Geçmiş Bakiye"]) > 0)
                    excelWorksheet.Cells[j, 7].Value = Convert.ToDouble(row["Geçmiş Bakiye"]);
                else
                    uf.ExcelCellBackColor(excelWorksheet.Cells[j, 7], Color.FromArgb(255, 190, 190, 190));
                if (Convert.ToDouble(row["H0"]) > 0)
                    excelWorksheet.Cells[j, 8].Value = Convert.ToDouble(row["H0"]);
                else
                    uf.ExcelCellBackColor(excelWorksheet.Cells[j, 8], Color.FromArgb(255, 190, 190, 190));
                if (Convert.ToDouble(row["H1"]) > 0)
                    excelWorksheet.Cells[j, 9].Value = Convert.ToDouble(row["H1"]);
                else
                    uf.ExcelCellBackColor(excelWorksheet.Cells[j, 9], Color.FromArgb(255, 190, 190, 190));
                if (Convert.ToDouble(row["H2"]) > 0)
                    excelWorksheet.Cells[j, 10].Value = Convert.ToDouble(row["H2"]);
                else
                    uf.ExcelCellBackColor(excelWorksheet.Cells[j, 10], Color.FromArgb(255, 190, 190, 190));
                if (Convert.ToDouble(row["H3"]) > 0)
                    excelWorksheet.Cells[j, 11].Value = Convert.ToDouble(row["H3"]);
                else
                    uf.ExcelCellBackColor(excelWorksheet.Cells[j, 11], Color.FromArgb(255, 190, 190, 190));
                if (Convert.ToDouble(row["H4"]) > 0)
                    excelWorksheet.Cells[j, 12].Value = Convert.ToDouble(row["H4"]);
                else
                    uf.ExcelCellBackColor(excelWorksheet.Cells[j, 12], Color.FromArgb(255, 190, 190, 190));
                if (Convert.ToDouble(row["H5"]) > 0)
                    excelWorksheet.Cells[j, 13].Value = Convert.ToDouble(row["H5"]);
                else
                    uf.ExcelCellBackColor(excelWorksheet.Cells[j, 13], Color.FromArgb(255, 190, 190, 190));
                if (Convert.ToDouble(row["H6"]) > 0)
                    excelWorksheet.Cells[j, 14].Value = Convert.ToDouble(row["H6"]);
                else
                    uf.ExcelCellBackColor(excelWorksheet.Cells[j, 14], Color.FromArgb(255, 190, 190, 190));
                
                if (Convert.ToDouble(row["Sonrası"]) > 0)
                    excelWorksheet.Cells[j, 15].Value = Convert.ToDouble(row["Sonrası"]);
                else
                    uf.ExcelCellBackColor(excelWorksheet.Cells[j, 15], Color.FromArgb(255, 190, 190, 190));
                
                // The "#,##" format, right alignment and vertical centring apply to the quantity
                // columns 7 to 15.
                excelWorksheet.Cells[j, 7, j, 15].Style.Numberformat.Format = "#,##";
                excelWorksheet.Cells[j, 7, j, 15].Style.HorizontalAlignment = ExcelHorizontalAlignment.Right;
                excelWorksheet.Cells[j, 7, j, 15].Style.VerticalAlignment = ExcelVerticalAlignment.Center;

                j++;
            }

            // A GUID gives a unique name in the temp folder. This base path has no extension and
            // is what the method returns.
            var filePath = Path.GetTempPath() + Guid.NewGuid();
            var newFile = filePath + ".xlsx";

            excelPackage.SaveAs(new System.IO.FileInfo(newFile));
            // Disposing after SaveAs releases the package built from the template.
            excelPackage.Dispose();

            if (forMail)
            {
                // Needs an installed Excel. The PDF goes next to the .xlsx under the same base
                // name, and Close(false) closes the workbook without saving changes.
                var x = new Excel.Application();
                var wd = x.Workbooks.Open(newFile);
                newFile = newFile.Replace(".xlsx", ".pdf");
                wd.ExportAsFixedFormat(Microsoft.Office.Interop.Excel.XlFixedFormatType.xlTypePDF, newFile);
                wd.Close(false);
                x.Quit();
            }
            else
            {
                // Opens the saved .xlsx with the program the shell links to that extension.
                System.Diagnostics.Process.Start(newFile);
            }

            #region Splash Screen close...

            SplashScreenManager.CloseOverlayForm(overlayHandle);

            #endregion


            // Callers get the base path without an extension. On the mail path the matching files
            // are that path plus ".xlsx" and ".pdf".
            return filePath;
        }

        #endregion

        #region Events

        /// <summary>
        /// Sends the report for the single customer in the grid. It stops silently on an empty grid
        /// and shows an error if more than one customer is present.
        /// </summary>
        private void btnMailBudgetList_Click(object sender, EventArgs e)
        {
            if (gvGALDATRA_SalesOrders.DataRowCount == 0)
                return;

            DataTable dttemp = uf.GetDataTable(gvGALDATRA_SalesOrders).AsEnumerable().CopyToDataTable();
            // One row per distinct customer account code. A count above 1 means the grid mixes
            // customers.
            DataTable dtMailCustomer = dttemp.AsEnumerable()
                .GroupBy(r => new
                {
                    Col1 = r["Müşteri Cari Hesap Kodu"]
                })
                .Select(g =>
                {
                    var row = dttemp.NewRow();
                    row["Müşteri Cari Hesap Kodu"] = g.Key.Col1;

                    return row;
                }).CopyToDataTable();

            if (dtMailCustomer.Rows.Count > 1)
            {
                XtraMessageBox.Show("Sipariş Tablosunda Birden Fazla Müşteri Tespit Edildi.\n\nSadece Bir Müşteri İçin Mail Gönderimi Gerçekleştirebilirsiniz.", "HATA", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }

            // Excel(true) skips the priority prompt and produces the PDF. The returned base path
            // and the full grid copy go to the mail dialog, which is shown modally.
            string filePath = Excel(true);
            GALDATRA_SalesOrdersSendMail sendMail = new GALDATRA_SalesOrdersSendMail(filePath, dttemp, false);
            sendMail.ShowDialog();
        }
        #endregion
    }
}
