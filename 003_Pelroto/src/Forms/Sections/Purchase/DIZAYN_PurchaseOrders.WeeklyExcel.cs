/*
 * Builds a weekly purchase-balance report from the rows in gvDIZAYN_PurchaseOrders and writes it
 * into a copy of an Excel template. Each row is put into a period by its revised delivery date,
 * and quantities are summed per supplier, stock code, name, unit and period. The periods are then
 * turned into separate columns, summed again per item and totalled. The result is written from row
 * 5 of sheet "Sayfa1" and saved under a new name in the temp folder. That file is either opened
 * for the user or, for mail, exported to PDF through Excel, with a splash overlay covering the
 * form meanwhile.
 */
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using Pelroto.Classes;
using Microsoft.ApplicationBlocks.Data;
using OfficeOpenXml;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GridView = DevExpress.XtraGrid.Views.Grid.GridView;

namespace Pelroto.Forms.Sections.Purchase
{
    public partial class DIZAYN_PurchaseOrders : CustomXtraForm
    {
        /// <summary>
        /// Returns the temp path without an extension, so the caller appends ".xlsx" or, when
        /// forMail is true, ".pdf". It returns "" and writes nothing when the grid has no data rows
        /// or the template is missing. When forMail is true the sort question is not asked.
        /// </summary>
        string Excel(Boolean forMail)

        {
            // Besides skipping an empty report, this keeps CopyToDataTable on the next steps from
            // throwing, since it throws on a sequence with no rows.
            if (gvDIZAYN_PurchaseOrders.DataRowCount == 0) return "";

            //OBJELER
            DataTable dttemp;
            DataTable dtExcel;

            //DOSYA YOLLARI
            string TempFile;   //EXCELIN GECICI OLARAK YEDEGININ ALINACAGI DOSYA
            // The template itself is never changed, because the filled package is written
            // elsewhere with SaveAs.
            string ExcelFile = Login.CurrentCompany.ERP.ApplicationPath + @"\Images\Bakiye_Hafta_Raporu.xlsx";

            if (!File.Exists(ExcelFile)) { XtraMessageBox.Show(ExcelFile + "\n\nYukarıda Belirtilen Yoldaki Şablon Dosya Bulunamadı.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error); return ""; }

            // The overlay is closed when the method leaves, whether it returns or throws.
            IOverlaySplashScreenHandle splash = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions() { BackColor = Color.Black });
            try
            {

            // The copy gives the method its own table that it can add a column to and reshape.
            dttemp = uf.GetDataTable(gvDIZAYN_PurchaseOrders).AsEnumerable().CopyToDataTable();

            // Dönem gets one of nine labels, and each label is exactly the name of a numeric
            // column in dtExcel, which the pivot step relies on.
            dttemp.Columns.Add("Dönem");
            // Each reference date is midnight of today plus 0, 7, … 42 days, so the time of day
            // plays no part. Example: if today is Wednesday the 10th, a delivery on Monday the 8th
            // of the same week is before thisWeek and so lands in Geçmiş Bakiye, not H0.
            DateTime thisWeek = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            DateTime nextWeek = new DateTime(DateTime.Now.AddDays(7).Year, DateTime.Now.AddDays(7).Month, DateTime.Now.AddDays(7).Day);
            DateTime secondWeek = new DateTime(DateTime.Now.AddDays(14).Year, DateTime.Now.AddDays(14).Month, DateTime.Now.AddDays(14).Day);
            DateTime thirdWeek = new DateTime(DateTime.Now.AddDays(21).Year, DateTime.Now.AddDays(21).Month, DateTime.Now.AddDays(21).Day);
            DateTime fourthWeek = new DateTime(DateTime.Now.AddDays(28).Year, DateTime.Now.AddDays(28).Month, DateTime.Now.AddDays(28).Day);
            DateTime fifthWeek = new DateTime(DateTime.Now.AddDays(35).Year, DateTime.Now.AddDays(35).Month, DateTime.Now.AddDays(35).Day);
            DateTime sixthWeek = new DateTime(DateTime.Now.AddDays(42).Year, DateTime.Now.AddDays(42).Month, DateTime.Now.AddDays(42).Day);

            // This Monday is used only for the column headings, not for sorting rows into periods.
            DateTime firstDayofThisWeek = thisWeek.StartOfWeek(DayOfWeek.Monday);

            foreach (DataRow r in dttemp.Rows)
            {
                // The first matching branch wins, in order: anything before today is past due,
                // then the ISO week of today and of each date 7 to 42 days ahead, and everything
                // else goes to Sonrası. The week check also needs the date within seven days of
                // the reference date, so a date in the same ISO week but in the other calendar
                // year, around New Year, still matches that week.
                DateTime tarih = Convert.ToDateTime(r["Revize Teslim Tarihi"]);

                if (tarih < thisWeek) r["Dönem"] = "Geçmiş Bakiye";
                else if (uf.GetIso8601WeekOfYear(tarih) == uf.GetIso8601WeekOfYear(thisWeek) && Math.Abs((tarih - thisWeek).TotalDays) < 7)
                    r["Dönem"] = "H0";
                else if (uf.GetIso8601WeekOfYear(tarih) == uf.GetIso8601WeekOfYear(nextWeek) && Math.Abs((tarih - nextWeek).TotalDays) < 7)
                    r["Dönem"] = "H1";
                else if (uf.GetIso8601WeekOfYear(tarih) == uf.GetIso8601WeekOfYear(secondWeek) && Math.Abs((tarih - secondWeek).TotalDays) < 7)
                    r["Dönem"] = "H2";
                else if (uf.GetIso8601WeekOfYear(tarih) == uf.GetIso8601WeekOfYear(thirdWeek) && Math.Abs((tarih - thirdWeek).TotalDays) < 7)
                    r["Dönem"] = "H3";
                else if (uf.GetIso8601WeekOfYear(tarih) == uf.GetIso8601WeekOfYear(fourthWeek) && Math.Abs((tarih - fourthWeek).TotalDays) < 7)
                    r["Dönem"] = "H4";
                else if (uf.GetIso8601WeekOfYear(tarih) == uf.GetIso8601WeekOfYear(fifthWeek) && Math.Abs((tarih - fifthWeek).TotalDays) < 7)
                    r["Dönem"] = "H5";
                else if (uf.GetIso8601WeekOfYear(tarih) == uf.GetIso8601WeekOfYear(sixthWeek) && Math.Abs((tarih - sixthWeek).TotalDays) < 7)
                    r["Dönem"] = "H6";
                else
                    r["Dönem"] = "Sonrası";
            }

            // The first grouping includes the period in its key, so several order lines for the
            // same supplier, item and period merge into one row. Example: lines of 100 and 50 in
            // H2 become one row with 150.
            var results = dttemp
            .AsEnumerable()
            .GroupBy(r => new
            {
                Col1 = r["Tedarikçi Cari Hesap Adı"],
                Col2 = r["Stok Kodu"],
                Col3 = r["Stok Adı"],
                Col4 = r["Birim"],
                Col5 = r["Dönem"]
            })
            .Select(g =>
            {
                // NewRow only borrows dttemp's schema and does not add the row to it;
                // CopyToDataTable below builds a fresh table from the grouped rows.
                var row = dttemp.NewRow();

                row["Tedarikçi Cari Hesap Adı"] = g.Key.Col1;
                row["Stok Kodu"] = g.Key.Col2;
                row["Stok Adı"] = g.Key.Col3;
                row["Birim"] = g.Key.Col4;
                row["Dönem"] = g.Key.Col5;
                // The nullable Sum skips null quantities.
                row["Bakiye Miktar"] = g.Sum(r => r.Field<double?>("Bakiye Miktar"));

                return row;
            });

            dttemp = results.CopyToDataTable();

            // dtExcel has one double column per period so the per-period quantities can sit side
            // by side on one row.
            dtExcel = new DataTable();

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

            foreach (DataRow r in dttemp.Rows)
            {
                DataRow rowExcel = dtExcel.NewRow();

                rowExcel["Tedarikçi Cari Hesap Adı"] = r["Tedarikçi Cari Hesap Adı"];
                rowExcel["Stok Kodu"] = r["Stok Kodu"];
                rowExcel["Stok Adı"] = r["Stok Adı"];
                rowExcel["Birim"] = r["Birim"];
                // The quantity goes into the column named by the row's period, and the other
                // period columns stay DBNull, so each row here has exactly one filled period.
                rowExcel[r["Dönem"].ToString()] = r["Bakiye Miktar"];

                dtExcel.Rows.Add(rowExcel);
            }
            // The second grouping drops the period from the key, folding the one-period rows into
            // one row per supplier and item. Example: a row with H0 = 150 and one with Sonrası =
            // 30 become a single row holding both. The flag is set to "" so it is never null when
            // sorting, while Bakiye Miktar is left unset here.
            var results2 = dtExcel
            .AsEnumerable()
            .GroupBy(r => new
            {
                Col1 = r["Tedarikçi Cari Hesap Adı"],
                Col2 = r["Stok Kodu"],
                Col3 = r["Stok Adı"],
                Col4 = r["Birim"],
            })
            .Select(g =>
            {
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
                row["Geçmiş Bakiye Var mı?"] = "";

                return row;
            });

            dtExcel = results2.CopyToDataTable();

            ///SUMDAKI NULL HATASI YUZUNDEN DOUBLECOLUMN NULL OLANLARA 0 ATANIYOR
            foreach (DataColumn col in dtExcel.Columns)
            {
                if (col.DataType == typeof(double))
                {
                    foreach (DataRow row in dtExcel.Rows)
                    {
                        if (row[col.ColumnName] == DBNull.Value)
                            row[col.ColumnName] = 0;
                    }
                }
            }

            foreach (DataRow r in dtExcel.Rows)
            {
                // The total is rebuilt from the period columns. Example: Geçmiş Bakiye 20, H0 150
                // and Sonrası 30 give 200.
                r["Bakiye Miktar"] = Convert.ToDouble(r["Geçmiş Bakiye"]) + Convert.ToDouble(r["H0"]) + Convert.ToDouble(r["H1"])
                    + Convert.ToDouble(r["H2"]) + Convert.ToDouble(r["H3"]) + Convert.ToDouble(r["H4"]) + Convert.ToDouble(r["H5"])
                    + Convert.ToDouble(r["H6"]) + Convert.ToDouble(r["Sonrası"]);
                // Only a positive past-due amount sets "Evet"; otherwise the flag stays "" from
                // the grouping.
                if (Convert.ToDouble(r["Geçmiş Bakiye"]) > 0) r["Geçmiş Bakiye Var mı?"] = "Evet";
                // This copy of the stock code is the key the sorts below use.
                r["Yeni Stok Kodu"] = r["Stok Kodu"];
            }




            //EXCEL
            ExcelPackage ExcelPkg = new ExcelPackage(new System.IO.FileInfo(ExcelFile));
            // The template must contain a sheet named Sayfa1 for the cell writes below to work.
            ExcelWorksheet worksheet = ExcelPkg.Workbook.Worksheets["Sayfa1"];

            worksheet.Cells[2, 15].Value = DateTime.Now.ToString("dd.MM.yyyy");
            // Padding to two characters and turning the space into "0" zero-pads single digits.
            // Example: Monday 3 March gives "Bu Hafta\n(03-03 / 09-03)".
            worksheet.Cells[4, 8].Value = "Bu Hafta\n(" + firstDayofThisWeek.Day.ToString().PadLeft(2).Replace(" ", "0") + "-" + firstDayofThisWeek.Month.ToString().PadLeft(2).Replace(" ", "0") + " / " + firstDayofThisWeek.AddDays(6).Day.ToString().PadLeft(2).Replace(" ", "0") + "-" + firstDayofThisWeek.AddDays(6).Month.ToString().PadLeft(2).Replace(" ", "0") + ")";
            // Cell D2 of the template must already hold a value, otherwise ToString here fails.
            // The prefix lands only in the saved copy.
            worksheet.Cells[2, 4].Value = "SATINALMA " + worksheet.Cells[2, 4].Value.ToString();
            for (int k = 1; k <= 6; k++)
            {
                // Headings for H1 to H6 go into columns 9 to 14, each spanning Monday to Sunday k
                // weeks after this Monday. Example: k = 1 with this Monday on 3 March gives the
                // value from uf.GetIso8601WeekOfYear followed by ". Hafta\n(10-03 / 17-03)"… more
                // exactly 10-03 / 16-03.
                worksheet.Cells[4, 8 + k].Value = uf.GetIso8601WeekOfYear(firstDayofThisWeek.AddDays(k * 7)) + ". Hafta\n(" + firstDayofThisWeek.AddDays(k * 7).Day.ToString().PadLeft(2).Replace(" ", "0") + "-" + firstDayofThisWeek.AddDays(k * 7).Month.ToString().PadLeft(2).Replace(" ", "0") +
                " / " + firstDayofThisWeek.AddDays(k * 7 + 6).Day.ToString().PadLeft(2).Replace(" ", "0") + "-" + firstDayofThisWeek.AddDays(k * 7 + 6).Month.ToString().PadLeft(2).Replace(" ", "0") + ")";
            }


            if (!forMail)
            {
                DialogResult result2 = XtraMessageBox.Show("Geçmiş Sipariş Bakiye Miktarı Olan Parçalar Öncelikli Olarak Raporlansın mı?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                // Sorting descending puts "Evet" before "", so items with past-due quantities come
                // first, then by stock code and supplier.
                if (result2 == DialogResult.Yes) dtExcel = dtExcel
                .AsEnumerable()
                .OrderByDescending(r => r.Field<string>("Geçmiş Bakiye Var mı?"))
                .ThenBy(r => r.Field<string>("Yeni Stok Kodu"))
                .ThenBy(r => r.Field<string>("Tedarikçi Cari Hesap Adı"))
                .CopyToDataTable();
                else dtExcel = dtExcel
                .AsEnumerable()
                .OrderBy(r => r.Field<string>("Yeni Stok Kodu"))
                .ThenBy(r => r.Field<string>("Tedarikçi Cari Hesap Adı"))
                .CopyToDataTable();
            }
            else
            {
                // The mail path never shows the dialog and always sorts by stock code, then
                // supplier.
                dtExcel = dtExcel
                .AsEnumerable()
                .OrderBy(r => r.Field<string>("Yeni Stok Kodu"))
                .ThenBy(r => r.Field<string>("Tedarikçi Cari Hesap Adı"))
                .CopyToDataTable();
            }

            // Row 5 is the first data row, and its template height is copied to every row written.
            int index = 5;
            double heightholder = worksheet.Row(5).Height;
            foreach (DataRow r in dtExcel.Rows)
            {

                worksheet.Row(index).Height = heightholder;
                // The border and wrapping cover columns B to P, one column wider than the last
                // value written.
                uf.ExcelCellBorderAllAround(worksheet.Cells[index, 2, index, 16], OfficeOpenXml.Style.ExcelBorderStyle.Thin);
                worksheet.Cells[index, 2, index, 16].Style.WrapText = true;

                worksheet.Cells[index, 2].Value = r["Tedarikçi Cari Hesap Adı"].ToString();
                worksheet.Cells[index, 3].Value = r["Stok Kodu"].ToString();
                worksheet.Cells[index, 4].Value = r["Stok Adı"].ToString();
                // A zero or negative amount leaves the cell empty and greys it, here and in each
                // period column below.
                if (Convert.ToDouble(r["Bakiye Miktar"]) > 0) worksheet.Cells[index, 5].Value = Convert.ToDouble(r["Bakiye Miktar"]);
                else uf.ExcelCellBackColor(worksheet.Cells[index, 5], Color.FromArgb(255, 190, 190, 190));
                worksheet.Cells[index, 6].Value = r["Birim"].ToString();
                if (Convert.ToDouble(r["Geçmiş Bakiye"]) > 0) worksheet.Cells[index, 7].Value = Convert.ToDouble(r["Geçmiş Bakiye"]);
                else uf.ExcelCellBackColor(worksheet.Cells[index, 7], Color.FromArgb(255, 190, 190, 190));
                if (Convert.ToDouble(r["H0"]) > 0) worksheet.Cells[index, 8].Value = Convert.ToDouble(r["H0"]);
                else uf.ExcelCellBackColor(worksheet.Cells[index, 8], Color.FromArgb(255, 190, 190, 190));
                if (Convert.ToDouble(r["H1"]) > 0) worksheet.Cells[index, 9].Value = Convert.ToDouble(r["H1"]);
                else uf.ExcelCellBackColor(worksheet.Cells[index, 9], Color.FromArgb(255, 190, 190, 190));
                if (Convert.ToDouble(r["H2"]) > 0) worksheet.Cells[index, 10].Value = Convert.ToDouble(r["H2"]);
                else uf.ExcelCellBackColor(worksheet.Cells[index, 10], Color.FromArgb(255, 190, 190, 190));
                if (Convert.ToDouble(r["H3"]) > 0) worksheet.Cells[index, 11].Value = Convert.ToDouble(r["H3"]);
                else uf.ExcelCellBackColor(worksheet.Cells[index, 11], Color.FromArgb(255, 190, 190, 190));
                if (Convert.ToDouble(r["H4"]) > 0) worksheet.Cells[index, 12].Value = Convert.ToDouble(r["H4"]);
                else uf.ExcelCellBackColor(worksheet.Cells[index, 12], Color.FromArgb(255, 190, 190, 190));
                if (Convert.ToDouble(r["H5"]) > 0) worksheet.Cells[index, 13].Value = Convert.ToDouble(r["H5"]);
                else uf.ExcelCellBackColor(worksheet.Cells[index, 13], Color.FromArgb(255, 190, 190, 190));
                if (Convert.ToDouble(r["H6"]) > 0) worksheet.Cells[index, 14].Value = Convert.ToDouble(r["H6"]);
                else uf.ExcelCellBackColor(worksheet.Cells[index, 14], Color.FromArgb(255, 190, 190, 190));
                if (Convert.ToDouble(r["Sonrası"]) > 0) worksheet.Cells[index, 15].Value = Convert.ToDouble(r["Sonrası"]);
                else uf.ExcelCellBackColor(worksheet.Cells[index, 15], Color.FromArgb(255, 190, 190, 190));

                // The number format covers columns 7 to 15 only, so column 5 keeps the template's
                // format.
                worksheet.Cells[index, 7, index, 15].Style.Numberformat.Format = "#,##";
                worksheet.Cells[index, 7, index, 15].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Right;
                worksheet.Cells[index, 7, index, 15].Style.VerticalAlignment = OfficeOpenXml.Style.ExcelVerticalAlignment.Center;

                index++;
            }

            // A new GUID gives each run its own file name in the temp folder. The name without an
            // extension is what the method returns.
            string TempFileName = Path.GetTempPath() + Guid.NewGuid().ToString();
            TempFile = TempFileName + @".xlsx";

            ExcelPkg.SaveAs(new System.IO.FileInfo(TempFile));
            // Disposing right after SaveAs releases the package before Excel or the shell opens
            // the file.
            ExcelPkg.Dispose();

            if (forMail)
            {
                // This path needs Excel installed, since it drives an Excel instance to make the
                // PDF.
                Microsoft.Office.Interop.Excel.Application excelApp = new Microsoft.Office.Interop.Excel.Application();

                Microsoft.Office.Interop.Excel.Workbook workbook_ = excelApp.Workbooks.Open(TempFile);

                // The PDF is written next to the xlsx with the same base name, which is why the
                // returned extensionless path works for both.
                TempFile = TempFile.Replace(".xlsx", ".pdf");


                workbook_.ExportAsFixedFormat(Microsoft.Office.Interop.Excel.XlFixedFormatType.xlTypePDF, TempFile);

                //closing workbook
                workbook_.Close(false);
                // The workbook is closed without saving, then that Excel instance is shut down.
                excelApp.Quit();
            }
            else
            {
                //OPENNING EXCEL
                Process.Start(TempFile);
            }

            return TempFileName;
            }
            finally
            {
                SplashScreenManager.CloseOverlayForm(splash);
            }
        }

        /// <summary>
        /// The returned path is ignored here, because the non-mail path already opens the file for
        /// the user.
        /// </summary>
        private void btnExcelWeekly_Click(object sender, EventArgs e)
        {
            Excel(false);
        }
    }

}
