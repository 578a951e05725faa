/*
 * Builds the weekly purchase-order balance report from the rows of gvGALDATRA_PurchaseOrders by
 * filling an Excel template, then either opens the result or converts it to PDF. Excel copies the
 * grid rows and tags each one with a delivery period taken from its revised delivery date. It sums
 * balances per supplier, stock and period, turns the periods into columns and merges them into one
 * row per item. The merged table is written under the template's header rows, and the period
 * headers are relabeled for the current week and the six after it. btnExcelWeekly_Click runs the
 * on-screen mode, while forMail exports a PDF.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraSpreadsheet.Services;
using Pelroto.Classes;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Linq;
using DevExpress.XtraSpreadsheet;
using DevExpress.Utils.Extensions;
using System.Diagnostics;


namespace Pelroto.Forms.Sections.Purchase
{
    public partial class GALDATRA_PurchaseOrders : CustomXtraForm
    {
        /// <summary>
        /// Returns "" when the grid is empty or the template is missing. Otherwise it returns the
        /// temp file path without an extension: the workbook is at that path plus ".xlsx", and when
        /// forMail is true a PDF is also written at that path plus ".pdf". With forMail false the
        /// user is asked about sort order and the workbook is opened instead.
        /// </summary>
        string Excel(bool forMail)
        {
          

            string path;

            if (gvGALDATRA_PurchaseOrders.DataRowCount == 0) return "";

            // The template is only loaded, never overwritten, because the filled report is saved
            // to a separate temp file further down.
            path = Login.CurrentCompany.ERP.ApplicationPath + "\\Images\\Bakiye_Hafta_Raporu.xlsx";

            if (File.Exists(path) == false)
            {
                XtraMessageBox.Show(path + "\n\nYukarıda Belirtilen Yoldaki Şablon Dosya Bulunamadı.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return "";
            }

            // The overlay is closed when the method leaves, whether it returns or throws.
            IOverlaySplashScreenHandle overlayHandle = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions() { BackColor = Color.Black });
            try
            {


            // Works on a copy, so the grid's own data is untouched. CopyToDataTable throws on an
            // empty sequence, so this relies on the row-count check above.
            DataTable dttemp = uf.GetDataTable(gvGALDATRA_PurchaseOrders).AsEnumerable().CopyToDataTable();
            dttemp.Columns.Add("Dönem");

            // H0 is today at midnight, and H1 to H6 are the days 7, 14 and so on up to 42 days
            // later, also at midnight, so comparisons with delivery dates work on whole days.
            DateTime H0 = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);   
            DateTime H1 = new DateTime(DateTime.Now.AddDays(7).Year, DateTime.Now.AddDays(7).Month, DateTime.Now.AddDays(7).Day); 
            DateTime H2 = new DateTime(DateTime.Now.AddDays(14).Year, DateTime.Now.AddDays(14).Month, DateTime.Now.AddDays(14).Day); 
            DateTime H3 = new DateTime(DateTime.Now.AddDays(21).Year , DateTime.Now.AddDays(21).Month, DateTime.Now.AddDays(21).Day ); 
            DateTime H4 = new DateTime(DateTime.Now.AddDays(28).Year  , DateTime.Now.AddDays(28).Month, DateTime.Now.AddDays(28).Day  ); 
            DateTime H5 = new DateTime(DateTime.Now.AddDays(35).Year , DateTime.Now.AddDays(35).Month, DateTime.Now.AddDays(35).Day ); 
            DateTime H6 = new DateTime(DateTime.Now.AddDays(42).Year , DateTime.Now.AddDays(42).Month, DateTime.Now.AddDays( 42).Day ); 

            // weekStart is used only to label the header cells, never to assign periods.
            DateTime weekStart = H0.StartOfWeek(DayOfWeek.Monday);


            foreach (DataRow row in dttemp.Rows) {
                
                // Convert.ToDateTime throws for a DBNull value, so every row needs a revised
                // delivery date.
                DateTime dm = Convert.ToDateTime(row["Revize Teslim Tarihi"]);

                // Anything before today's midnight counts as past balance, including earlier days
                // of the current week. For example, if today is a Wednesday, a delivery on this
                // week's Monday lands in Geçmiş Bakiye, not H0.
                if (dm < H0) { row["Dönem"] = "Geçmiş Bakiye"; continue; }

                // A date matches a week only when its ISO week number equals that of the reference
                // day and it lies within seven days of it. A delivery
                // in the same ISO week but in the other calendar year, around New Year, still
                // matches this bucket.
                if (uf.GetIso8601WeekOfYear(dm) == uf.GetIso8601WeekOfYear(H0) && Math.Abs((dm - H0).TotalDays) < 7) { row["Dönem"] = "H0"; continue; }

                // The checks run in order and the first match wins. Example: if today is a
                // Wednesday, a delivery next Monday is five days after H0 but in a different week,
                // so it falls through to H1, where the week matches and the gap is two days.
                if (uf.GetIso8601WeekOfYear(dm) == uf.GetIso8601WeekOfYear(H1) && Math.Abs((dm - H1).TotalDays) < 7) { row["Dönem"] = "H1"; continue; }

                if (uf.GetIso8601WeekOfYear(dm) == uf.GetIso8601WeekOfYear(H2) && Math.Abs((dm - H2).TotalDays) < 7) { row["Dönem"] = "H2"; continue; }

                if (uf.GetIso8601WeekOfYear(dm) == uf.GetIso8601WeekOfYear(H3) && Math.Abs((dm - H3).TotalDays) < 7) { row["Dönem"] = "H3"; continue; }

                if (uf.GetIso8601WeekOfYear(dm) == uf.GetIso8601WeekOfYear(H4) && Math.Abs((dm - H4).TotalDays) < 7) { row["Dönem"] = "H4"; continue; }

                if (uf.GetIso8601WeekOfYear(dm) == uf.GetIso8601WeekOfYear(H5) && Math.Abs((dm - H5).TotalDays) < 7) { row["Dönem"] = "H5"; continue; }
                
                if (uf.GetIso8601WeekOfYear(dm) == uf.GetIso8601WeekOfYear(H6) && Math.Abs((dm - H6).TotalDays) < 7) { row["Dönem"] = "H6"; continue; }

                // Dates beyond the H6 week end up here.
                row["Dönem"] = "Sonrası";                

            }


            // Collapses rows so each supplier, stock code, name, unit and period has one row with
            // its summed balance. Sum over double? skips nulls, so a group whose balances are all
            // null yields 0. Field<double?> throws if Bakiye Miktar is not a double column.
            dttemp = dttemp.AsEnumerable().GroupBy(r => new
            {
                Col1 = r["Tedarikçi Cari Hesap Adı"],
                Col2 = r["Stok Kodu"],
                Col3 = r["Stok Adı"],
                Col4 = r["Birim"],
                Col5 = r["Dönem"]

            }).Select(g => {
                // NewRow gives the row the full schema of dttemp, and CopyToDataTable takes its
                // columns from that schema. Columns not set here stay empty.
                var row = dttemp.NewRow();
                row["Tedarikçi Cari Hesap Adı"] = g.Key.Col1;
                row["Stok Kodu"] = g.Key.Col2;
                row["Stok Adı"] = g.Key.Col3;
                row["Birim"] = g.Key.Col4;
                row["Dönem"] = g.Key.Col5;
                row["Bakiye Miktar"] = g.Sum(r => r.Field<double?>("Bakiye Miktar"));
                return row;
            }).CopyToDataTable();


            DataTable dtExcel = new DataTable();
            dtExcel.Columns.Add("Tedarikçi Cari Hesap Adı");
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
                DataRow rowExcel = dtExcel.NewRow();

                rowExcel["Tedarikçi Cari Hesap Adı"] = row["Tedarikçi Cari Hesap Adı"];
                rowExcel["Stok Kodu"] = row["Stok Kodu"];
                rowExcel["Stok Adı"] = row["Stok Adı"];
                rowExcel["Birim"] = row["Birim"];
                // The period label is used as the column name, so every label set in the tagging
                // loop needs an identically named column in dtExcel; a label without one would
                // throw here. Each row fills only its own period column and the others stay
                // DBNull.
                rowExcel[row["Dönem"].ToString()] = row["Bakiye Miktar"]; //Geçmiş Bakiye ,H0, H1 ...Sonrası

                dtExcel.Rows.Add(rowExcel);
                           
            }



            // Merges the per-period rows of one item into a single row. For example, rows with
            // Geçmiş Bakiye 10 and H2 5 for the same supplier and stock become one row holding 10
            // and 5 in those columns. Bakiye Miktar is not set here; it is recomputed below.
            dtExcel = dtExcel.AsEnumerable().GroupBy(r => new
            {                
                Col1 = r["Tedarikçi Cari Hesap Adı"],
                Col2 = r["Stok Kodu"],
                Col3 = r["Stok Adı"],
                Col4 = r["Birim"]                

            }).Select(g => {
                var row = dtExcel.NewRow();                
                row["Tedarikçi Cari Hesap Adı"] = g.Key.Col1;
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
                // The flag starts as an empty string and becomes "Evet" below when there is a past
                // balance. The Yes sort relies on "" ordering before "Evet".
                row["Geçmiş Bakiye Var mı?"] = "";

                return row;
            }).CopyToDataTable();

            
            foreach(DataColumn column in dtExcel.Columns)
            {
                if (column.DataType != typeof(double)) continue;

                foreach(DataRow row in dtExcel.Rows)
                {
                    if(row[column.ColumnName] == DBNull.Value) row[column.ColumnName] = 0;
                }   

            }


            foreach(DataRow row in dtExcel.Rows)
            {
                // The total is the sum of all nine period columns, so 10 past plus 5 in H2 gives
                // 15.
                row["Bakiye Miktar"] =  Convert.ToDouble(row["Geçmiş Bakiye"]) 
                                        + Convert.ToDouble(row["H0"])
                                        + Convert.ToDouble(row["H1"])
                                        + Convert.ToDouble(row["H2"]) 
                                        + Convert.ToDouble(row["H3"])
                                        + Convert.ToDouble(row["H4"])
                                        + Convert.ToDouble(row["H5"])                                                
                                        + Convert.ToDouble(row["H6"])
                                        + Convert.ToDouble(row["Sonrası"]);

                if (Convert.ToDouble(row["Geçmiş Bakiye"]) > 0) row["Geçmiş Bakiye Var mı?"] = "Evet";
                // Yeni Stok Kodu is a copy of Stok Kodu and serves as the sort key below.
                row["Yeni Stok Kodu"] = row["Stok Kodu"];

            }

            

            // Loads the template's worksheet named Sayfa1. All writes go to this in-memory package
            // until SaveAs.
            ExcelPackage excelPackage = new ExcelPackage(new System.IO.FileInfo(path));
            ExcelWorksheet excelWrkSheet = excelPackage.Workbook.Worksheets["Sayfa1"];            

            // Row 2, column 15 gets today's date as the report date.
            excelWrkSheet.Cells[2, 15].Value = DateTime.Now.ToString("dd.MM.yyyy");
            // Labels the H0 column with weekStart's seven-day range as dd-MM / dd-MM. PadLeft(2)
            // followed by Replace turns a one-digit value into two digits, so 5 becomes " 5" and
            // then "05".
            excelWrkSheet.Cells[4, 8].Value = "Bu Hafta\n(" +
                                                                weekStart.Day.ToString().PadLeft(2).Replace(" ", "0") + "-" + 
                                                                weekStart.Month.ToString().PadLeft(2).Replace(" ", "0") + " / " +
                                                                weekStart.AddDays(6).Day.ToString().PadLeft(2).Replace(" ", "0") + "-" + 
                                                                weekStart.AddDays(6).Month.ToString().PadLeft(2).Replace(" ", "0") + ")";

            // Prefixes the existing title in row 2, column 4. The template must hold a value
            // there, because ToString on a null Value throws.
            excelWrkSheet.Cells[2, 4].Value = "SATINALMA " + excelWrkSheet.Cells[2, 4].Value.ToString();
            // Columns 9 to 14 get the headers for H1 to H6: the week number of weekStart plus i
            // weeks, followed by that week's seven-day range in the same padded format.
            for (int i  = 1; i <= 6; i++)
            {
                excelWrkSheet.Cells[4, 8 + i] .Value=   uf.GetIso8601WeekOfYear(weekStart.AddDays(i * 7)) + 
                                                        ". Hafta\n(" +
                                                        weekStart.AddDays(i * 7).Day.ToString().PadLeft(2).Replace(" ", "0") + "-" +
                                                        weekStart.AddDays(i * 7).Month.ToString().PadLeft(2).Replace(" ", "0") + " / " +
                                                        weekStart.AddDays(i * 7 + 6).Day.ToString().PadLeft(2).Replace(" ", "0") + "-" +
                                                        weekStart.AddDays(i*7 + 6).Month.ToString().PadLeft(2).Replace(" ", "0") + ")";
            }



            // On-screen use asks the user. Yes sorts rows with a past balance first (descending
            // puts "Evet" before ""), then by stock code and supplier. Mail mode always uses the
            // plain stock-code-then-supplier order.
            if (forMail == false)
            {
                DialogResult dr = XtraMessageBox.Show("Geçmiş Sipariş Bakiye Miktarı Olan Parçalar Öncelikli Olarak Raporlansın mı?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (dr == DialogResult.Yes) dtExcel = dtExcel.AsEnumerable().OrderByDescending(r => r.Field<string>("Geçmiş Bakiye Var mı?")).ThenBy(r => r.Field<string>("Yeni Stok Kodu")).ThenBy(r => r.Field<string>("Tedarikçi Cari Hesap Adı")).CopyToDataTable();
                else dtExcel = dtExcel.AsEnumerable().OrderBy(r => r.Field<string>("Yeni Stok Kodu")).ThenBy(r => r.Field<string>("Tedarikçi Cari Hesap Adı")).CopyToDataTable();
            }
            else
            {
                dtExcel = dtExcel.AsEnumerable().OrderBy(r => r.Field<string>("Yeni Stok Kodu")).ThenBy(r => r.Field<string>("Tedarikçi Cari Hesap Adı")).CopyToDataTable();                
            }
           

            // Data starts at template row 5. Its height is read once and copied to every written
            // row so all rows match the template.
            int i2 = 5;
            double rowHeight = excelWrkSheet.Row(5).Height;
            foreach (DataRow row in dtExcel.Rows)
            {   
                excelWrkSheet.Row(i2).Height = rowHeight;
                uf.ExcelCellBorderAllAround(excelWrkSheet.Cells[i2, 2, i2, 16], ExcelBorderStyle.Thin);
                excelWrkSheet.Cells[i2, 2, i2, 16].Style.WrapText = true;                
                            
                // Columns 2 to 6 hold supplier, stock code, stock name, total and unit; column 7
                // holds past balance, 8 to 14 hold H0 to H6, and 15 holds Sonrası. An amount of
                // zero or less is not written, and its cell goes to uf.ExcelCellBackColor with a
                // gray color instead.
                excelWrkSheet.Cells[i2, 2].Value = row["Tedarikçi Cari Hesap Adı"].ToString();
                excelWrkSheet.Cells[i2, 3].Value = row["Stok Kodu"].ToString();
                excelWrkSheet.Cells[i2, 4].Value = row["Stok Adı"].ToString();

                // Bakiye Miktar 
                if (Convert.ToDouble(row["Bakiye Miktar"]) > 0) excelWrkSheet.Cells[i2, 5].Value = Convert.ToDouble(row["Bakiye Miktar"]);
                else uf.ExcelCellBackColor(excelWrkSheet.Cells[i2, 5], Color.FromArgb(255, 190, 190, 190));

                excelWrkSheet.Cells[i2, 6].Value = row["Birim"].ToString();
                
                // Geçmiş Bakiye
                if (Convert.ToDouble(row["Geçmiş Bakiye"]) > 0) excelWrkSheet.Cells[i2, 7].Value = Convert.ToDouble(row["Geçmiş Bakiye"]);
                else uf.ExcelCellBackColor(excelWrkSheet.Cells[i2, 7], Color.FromArgb(255, 190, 190, 190));

                //H0
                if (Convert.ToDouble(row["H0"]) > 0) excelWrkSheet.Cells[i2, 8].Value = Convert.ToDouble(row["H0"]);
                else uf.ExcelCellBackColor(excelWrkSheet.Cells[i2, 8], Color.FromArgb(255, 190, 190, 190));

                //H1
                if (Convert.ToDouble(row["H1"]) > 0) excelWrkSheet.Cells[i2, 9].Value = Convert.ToDouble(row["H1"]);
                else uf.ExcelCellBackColor(excelWrkSheet.Cells[i2, 9], Color.FromArgb(255, 190, 190, 190));

                //H2
                if (Convert.ToDouble(row["H2"]) > 0) excelWrkSheet.Cells[i2, 10].Value = Convert.ToDouble(row["H2"]);
                else uf.ExcelCellBackColor(excelWrkSheet.Cells[i2, 10], Color.FromArgb(255, 190, 190, 190));

                //H3
                if (Convert.ToDouble(row["H3"]) > 0) excelWrkSheet.Cells[i2, 11].Value = Convert.ToDouble(row["H3"]);
                else uf.ExcelCellBackColor(excelWrkSheet.Cells[i2, 11], Color.FromArgb(255, 190, 190, 190));

                //H4
                if (Convert.ToDouble(row["H4"]) > 0) excelWrkSheet.Cells[i2, 12].Value = Convert.ToDouble(row["H4"]);
                else uf.ExcelCellBackColor(excelWrkSheet.Cells[i2, 12], Color.FromArgb(255, 190, 190, 190));

                //H5
                if (Convert.ToDouble(row["H5"]) > 0) excelWrkSheet.Cells[i2, 13].Value = Convert.ToDouble(row["H5"]);
                else uf.ExcelCellBackColor(excelWrkSheet.Cells[i2, 13], Color.FromArgb(255, 190, 190, 190));

                //H6
                if (Convert.ToDouble(row["H6"]) > 0) excelWrkSheet.Cells[i2, 14].Value = Convert.ToDouble(row["H6"]);
                else uf.ExcelCellBackColor(excelWrkSheet.Cells[i2, 14], Color.FromArgb(255, 190, 190, 190));

                //Sonrası
                if (Convert.ToDouble(row["Sonrası"]) > 0) excelWrkSheet.Cells[i2, 15].Value = Convert.ToDouble(row["Sonrası"]);
                else uf.ExcelCellBackColor(excelWrkSheet.Cells[i2, 15], Color.FromArgb(255, 190, 190, 190));


                // "#,##" shows thousands separators with no decimals on columns 7 to 15.
                excelWrkSheet.Cells[i2, 7,i2, 15].Style.Numberformat.Format = "#,##";
                excelWrkSheet.Cells[i2, 7,i2, 15].Style.HorizontalAlignment = ExcelHorizontalAlignment.Right;
                excelWrkSheet.Cells[i2, 7,i2, 15].Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                

                i2++;
            }







            // The filled report is saved under a new GUID name in the temp folder, which keeps
            // each run's output separate and leaves the template as it was. tempPath keeps no
            // extension because it is the return value.
            string tempPath = System.IO.Path.GetTempPath() + Guid.NewGuid().ToString();
            path = tempPath + ".xlsx";

            excelPackage.SaveAs(new System.IO.FileInfo(path));
            // The package is disposed before Excel opens the saved file below.
            excelPackage.Dispose();


            if(forMail == true)
            {
                // Needs Microsoft Excel installed. It opens the saved workbook, exports a PDF
                // beside it under the same base name, closes the workbook without saving (0 for
                // SaveChanges) and quits Excel.
                Microsoft.Office.Interop.Excel.Application excelApp = new Microsoft.Office.Interop.Excel.Application();
                Microsoft.Office.Interop.Excel.Workbook wb = excelApp.Workbooks.Open(path);
                // Only the extension changes, since the GUID part of the name never contains
                // ".xlsx".
                path = path.Replace(".xlsx", ".pdf");

                wb.ExportAsFixedFormat(
                       Microsoft.Office.Interop.Excel.XlFixedFormatType.xlTypePDF, path);

                wb.Close(0);
                excelApp.Quit();
            }
            else
            {
                Process.Start(path);
            }            
            

            // Both modes return the same base path; a caller adds ".xlsx" or, in mail mode, ".pdf"
            // to reach the file.
            return tempPath;
            }
            finally
            {
                SplashScreenManager.CloseOverlayForm(overlayHandle);
            }
        }

        /// <summary>
        /// Runs the on-screen mode and ignores the returned path.
        /// </summary>
        private void btnExcelWeekly_Click(object sender, EventArgs e)
        {
            Excel(false);
        }
    }
}
