/*
 * Builds a weekly sales-order balance report from the rows of gvDIZAYN_SalesOrders and sends it
 * either to the user or to a mail dialog. Excel splits each order's balance by revised delivery
 * date into a past bucket, seven weekly buckets and a later bucket. It then pivots these into one
 * row per customer and stock item and writes the rows into a copy of an Excel template saved under
 * the temp folder. With forMail false the saved workbook is opened; with forMail true it is
 * exported to PDF through Excel interop. btnMailBudgetList_Click allows mailing only when the grid
 * holds a single customer code, and it passes the returned file base name to the mail form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using Pelroto.Classes;
using DevExpress.XtraSplashScreen;
using System.IO;
using System.Runtime.InteropServices;
using System.Net.Mail;
using DevExpress.Utils.DragDrop;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;

namespace Pelroto.Forms.Sections.Sales
{
    public partial class DIZAYN_SalesOrders : Pelroto.Classes.CustomXtraForm
    {
        
        #region FONKSIYONLAR 

        /// <summary>
        /// Returns a temp-folder path with a GUID file name but no extension, so the caller adds
        /// .xlsx or .pdf. Returns an empty string when the grid has no rows or the template is
        /// missing; in those cases no overlay is shown and no file is written.
        /// </summary>
        private string Excel(bool forMail)
        {
            if (this.gvDIZAYN_SalesOrders.DataRowCount == 0) return "";

            // The template must contain a worksheet named Sayfa1 with title cells in row 2, week
            // headers in row 4 and a sample data row 5, because those cells are read or written
            // below.
            string templatePath = Login.CurrentCompany.ERP.ApplicationPath + @"\Images\Bakiye_Hafta_Raporu.xlsx";

            if (!File.Exists(templatePath))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(
                    templatePath + "\n\nYukarıda Belirtilen Yoldaki Şablon Dosya Bulunamadı.",
                    "HATA",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);

                return "";
            }

            // Overlay aç (bekleme ekranı)
            var screen = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions { BackColor = Color.Black });


            string tempFilePath = "";


            // Verileri al
            DataTable dttemp = uf.GetDataTable(gvDIZAYN_SalesOrders).AsEnumerable().CopyToDataTable();
            // Dönem holds the bucket label of each source row. Its values later become column
            // names in dtExcel, so every label assigned below must match a column added there.
            dttemp.Columns.Add("Dönem");



            #region DÖNEM KIRILIM BİLGİSİ

            // thisWeek is today's date at midnight, and the other six are the same weekday 7 to 42
            // days ahead; each is an anchor whose week a delivery date is matched against.
            // Example: on a Wednesday, a delivery date five days later (the next Monday) shares a
            // week number with nextWeek and is two days from it, so it becomes H1.
            var thisWeek = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            var nextWeek = new DateTime(DateTime.Now.AddDays(7).Year, DateTime.Now.AddDays(7).Month, DateTime.Now.AddDays(7).Day);
            var secondWeek = new DateTime(DateTime.Now.AddDays(14).Year, DateTime.Now.AddDays(14).Month, DateTime.Now.AddDays(14).Day);
            var thirdWeek = new DateTime(DateTime.Now.AddDays(21).Year, DateTime.Now.AddDays(21).Month, DateTime.Now.AddDays(21).Day);
            var fourthWeek = new DateTime(DateTime.Now.AddDays(28).Year, DateTime.Now.AddDays(28).Month, DateTime.Now.AddDays(28).Day);
            var fifthWeek = new DateTime(DateTime.Now.AddDays(35).Year, DateTime.Now.AddDays(35).Month, DateTime.Now.AddDays(35).Day);
            var sixthWeek = new DateTime(DateTime.Now.AddDays(42).Year, DateTime.Now.AddDays(42).Month, DateTime.Now.AddDays(42).Day);
            var startOfCurrentWeek = thisWeek.StartOfWeek(DayOfWeek.Monday);

            foreach (DataRow dr in dttemp.Rows)
            {
                // Convert.ToDateTime fails on DBNull, so every grid row needs a revised delivery
                // date. A date earlier than today's midnight counts as past balance, while any
                // time later today can still reach H0.
                DateTime tarih = Convert.ToDateTime(dr["Revize Teslim Tarihi"]);
                // The first matching branch wins. A bucket needs the same ISO week within seven
                // days, and anything past the sixth week falls into "Sonrası".
                if (tarih < thisWeek)
                    dr["Dönem"] = "Geçmiş Bakiye";
                else if (uf.GetIso8601WeekOfYear(tarih) == uf.GetIso8601WeekOfYear(thisWeek) && Math.Abs((tarih - thisWeek).TotalDays) < 7)
                    dr["Dönem"] = "H0";
                else if (uf.GetIso8601WeekOfYear(tarih) == uf.GetIso8601WeekOfYear(nextWeek) && Math.Abs((tarih - nextWeek).TotalDays) < 7)
                    dr["Dönem"] = "H1";
                else if (uf.GetIso8601WeekOfYear(tarih) == uf.GetIso8601WeekOfYear(secondWeek) && Math.Abs((tarih - secondWeek).TotalDays) < 7)
                    dr["Dönem"] = "H2";
                else if (uf.GetIso8601WeekOfYear(tarih) == uf.GetIso8601WeekOfYear(thirdWeek) && Math.Abs((tarih - thirdWeek).TotalDays) < 7)
                    dr["Dönem"] = "H3";
                else if (uf.GetIso8601WeekOfYear(tarih) == uf.GetIso8601WeekOfYear(fourthWeek) && Math.Abs((tarih - fourthWeek).TotalDays) < 7)
                    dr["Dönem"] = "H4";
                else if (uf.GetIso8601WeekOfYear(tarih) == uf.GetIso8601WeekOfYear(fifthWeek) && Math.Abs((tarih - fifthWeek).TotalDays) < 7)
                    dr["Dönem"] = "H5";
                else if (uf.GetIso8601WeekOfYear(tarih) == uf.GetIso8601WeekOfYear(sixthWeek) && Math.Abs((tarih - sixthWeek).TotalDays) < 7)
                    dr["Dönem"] = "H6";
                else
                    dr["Dönem"] = "Sonrası";
            }

            // First aggregation: rows sharing customer, stock code, name, unit, bucket and
            // customer stock code collapse into one, with Bakiye Miktar summed and nulls skipped
            // by the nullable Sum. The rows come from dttemp.NewRow, so they keep the source
            // schema, but every column not set here is left empty.
            dttemp = dttemp.AsEnumerable()
                .GroupBy(r => new
                {
                    Col1 = r["Müşteri Cari Hesap Adı"],
                    Col2 = r["Stok Kodu"],
                    Col3 = r["Stok Adı"],
                    Col4 = r["Birim"],
                    Col5 = r["Dönem"],
                    Col6 = r["Müşteri Stok Kodu"],
                }).Select(g =>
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



            // dtExcel is the pivoted layout. It has one double column per bucket, named exactly
            // like the Dönem labels, plus a text flag and a sort key that are filled in later.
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

            foreach (DataRow dr in dttemp.Rows)
            {
                DataRow drfind = dtExcel.NewRow();
                drfind["Müşteri Cari Hesap Adı"] = dr["Müşteri Cari Hesap Adı"];
                drfind["Müşteri Stok Kodu"] = dr["Müşteri Stok Kodu"];
                drfind["Stok Kodu"] = dr["Stok Kodu"];
                drfind["Stok Adı"] = dr["Stok Adı"];
                drfind["Birim"] = dr["Birim"];
                // Pivot step: the bucket label picks the target column, so each row carries its
                // amount in exactly one bucket column and nulls elsewhere. Example: a row with
                // Dönem H2 and 40 units writes 40 into H2 only.
                drfind[dr["Dönem"].ToString()] = dr["Bakiye Miktar"];
                dtExcel.Rows.Add(drfind);
            }
            // The second aggregation merges the single-bucket rows of one customer and stock item
            // into one row holding all the bucket sums. Bakiye Miktar is not set here; it is
            // recomputed below after nulls are turned into zeros.
            dtExcel = dtExcel.AsEnumerable()
            .GroupBy(r => new
            {
                Col1 = r["Müşteri Cari Hesap Adı"],
                Col2 = r["Stok Kodu"],
                Col3 = r["Stok Adı"],
                Col4 = r["Birim"],
                Col5 = r["Müşteri Stok Kodu"],
            }).Select(g =>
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

            #endregion

            #region Header Ve Genel Yazı Düzeni

            foreach (DataColumn dc in dtExcel.Columns)
            {
                if (dc.DataType == typeof(Double))
                {
                    foreach (DataRow dr in dtExcel.Rows)
                    {
                        if (dr[dc.ColumnName] == DBNull.Value)
                            dr[dc.ColumnName] = 0;
                    }
                }
            }
            foreach (DataRow dr in dtExcel.Rows)
            {
                // The total is rebuilt as the sum of the nine bucket columns. For example, past
                // 10, H1 40 and Sonrası 5 give 55.
                dr["Bakiye Miktar"] =
                Convert.ToDouble(dr["Geçmiş Bakiye"]) +
                Convert.ToDouble(dr["H0"]) +
                Convert.ToDouble(dr["H1"]) +
                Convert.ToDouble(dr["H2"]) +
                Convert.ToDouble(dr["H3"]) +
                Convert.ToDouble(dr["H4"]) +
                Convert.ToDouble(dr["H5"]) +
                Convert.ToDouble(dr["H6"]) +
                Convert.ToDouble(dr["Sonrası"]);

                // Only a positive past balance sets Evet. Otherwise the flag keeps the empty
                // string set during aggregation, which the descending sort below places after
                // Evet.
                if (Convert.ToDouble(dr["Geçmiş Bakiye"]) > 0) dr["Geçmiş Bakiye Var mı?"] = "Evet";
                // Yeni Stok Kodu is a copy of Stok Kodu that serves as the sort key in both
                // orderings below.
                dr["Yeni Stok Kodu"] = dr["Stok Kodu"];
            }

            // Excel paket aç
            var pck = new OfficeOpenXml.ExcelPackage(new System.IO.FileInfo(templatePath));
            // The package is opened on the template file itself, and the filled workbook is
            // written only through SaveAs to a temp path.
            var ws = pck.Workbook.Worksheets["Sayfa1"];
            ws.Cells[2, 15].Value = DateTime.Now.ToString("dd.MM.yyyy");
            // Header for the current-week column 8: the span from startOfCurrentWeek to six days
            // later as day-month pairs. PadLeft(2) followed by Replace turns a single digit such
            // as 5 into 05.
            ws.Cells[4, 8].Value = "Bu Hafta\n(" + startOfCurrentWeek.Day.ToString().PadLeft(2).Replace(" ", "0") + "-" + startOfCurrentWeek.Month.ToString().PadLeft(2).Replace(" ", "0") + " / " + startOfCurrentWeek.AddDays(6).Day.ToString().PadLeft(2).Replace(" ", "0") + "-" + startOfCurrentWeek.AddDays(6).Month.ToString().PadLeft(2).Replace(" ", "0") + ")";
            // Prefixes the title already present in the template cell. That cell must hold a
            // value, because ToString is called on it.
            ws.Cells[2, 4].Value = "SATIŞ " + ws.Cells[2, 4].Value.ToString();

            // Columns 9 to 14 get the headers for H1 to H6, each a week number followed by the
            // span of the week starting i * 7 days after startOfCurrentWeek. Example: i = 2 labels
            // column 10 with the span that starts 14 days after startOfCurrentWeek.
            for (int i = 1; i <= 6; i++)
            {
                ws.Cells[4, 8 + i].Value = uf.GetIso8601WeekOfYear(startOfCurrentWeek.AddDays(i * 7)).ToString() + ". Hafta\n(" + startOfCurrentWeek.AddDays(i * 7).Day.ToString().PadLeft(2).Replace(" ", "0") + "-" + startOfCurrentWeek.AddDays(i * 7).Month.ToString().PadLeft(2).Replace(" ", "0") + " / " + startOfCurrentWeek.AddDays((i * 7) + 6).Day.ToString().PadLeft(2).Replace(" ", "0") + "-" + startOfCurrentWeek.AddDays((i * 7) + 6).Month.ToString().PadLeft(2).Replace(" ", "0") + ")";
            }

            if (!forMail)
            {
                // Only the interactive export asks whether rows with a past balance should come
                // first.
                DialogResult frm = DevExpress.XtraEditors.XtraMessageBox.Show("Geçmiş Sipariş Bakiye Miktarı Olan Parçalar Öncelikli Olarak Raporlansın mı?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                // Descending order on the flag puts Evet before the empty string; ties are then
                // ordered by stock code and customer name.
                if (frm == DialogResult.Yes) dtExcel = dtExcel.AsEnumerable().OrderByDescending(r => r.Field<string>("Geçmiş Bakiye Var mı?")).ThenBy(r => r.Field<string>("Yeni Stok Kodu")).ThenBy(r => r.Field<string>("Müşteri Cari Hesap Adı")).CopyToDataTable();
                else dtExcel = dtExcel.AsEnumerable().OrderBy(r => r.Field<string>("Yeni Stok Kodu")).ThenBy(r => r.Field<string>("Müşteri Cari Hesap Adı")).CopyToDataTable();
            }
            else
            {
                // The mail version always sorts by stock code and then customer name, without
                // asking.
                dtExcel = dtExcel.AsEnumerable().OrderBy(r => r.Field<string>("Yeni Stok Kodu")).ThenBy(r => r.Field<string>("Müşteri Cari Hesap Adı")).CopyToDataTable();
            }

            #endregion


            #region YAZDIRMA 

            // Data starts at row 5, and the height of that template row is applied to every
            // written row so the added rows match the sample row.
            int rowIndex = 5;
            double height = ws.Row(5).Height;
            foreach (DataRow dr in dtExcel.Rows)
            {
                ws.Row(rowIndex).Height = height;
                uf.ExcelCellBorderAllAround(ws.Cells[rowIndex, 2, rowIndex, 16], OfficeOpenXml.Style.ExcelBorderStyle.Thin);
                ws.Cells[rowIndex, 2, rowIndex, 16].Style.WrapText = true;
                ws.Cells[rowIndex, 2].Value = dr["Müşteri Cari Hesap Adı"].ToString();
                // The customer stock code is appended after a slash only when it is not blank;
                // DBNull is treated as blank.
                if (!String.IsNullOrWhiteSpace((dr["Müşteri Stok Kodu"] != DBNull.Value ? dr["Müşteri Stok Kodu"].ToString() : "")))
                {
                    ws.Cells[rowIndex, 3].Value = dr["Stok Kodu"].ToString() + " / " + dr["Müşteri Stok Kodu"].ToString();
                }
                else
                {
                    ws.Cells[rowIndex, 3].Value = dr["Stok Kodu"].ToString();
                }
                ws.Cells[rowIndex, 4].Value = dr["Stok Adı"].ToString();

                // A zero or negative amount leaves the cell empty and shades it gray. The same
                // rule applies to columns 7 to 15, which hold past balance, H0 to H6 and Sonrası
                // in that order.
                if (Convert.ToDouble(dr["Bakiye Miktar"]) > 0) ws.Cells[rowIndex, 5].Value = Convert.ToDouble(dr["Bakiye Miktar"]);
                else uf.ExcelCellBackColor(ws.Cells[rowIndex, 5], Color.FromArgb(255, 190, 190, 190));

                ws.Cells[rowIndex, 6].Value = dr["Birim"].ToString();


                if (Convert.ToDouble(dr["Geçmiş Bakiye"]) > 0) ws.Cells[rowIndex, 7].Value = Convert.ToDouble(dr["Geçmiş Bakiye"]);
                else uf.ExcelCellBackColor(ws.Cells[rowIndex, 7], Color.FromArgb(255, 190, 190, 190));

                if (Convert.ToDouble(dr["H0"]) > 0) ws.Cells[rowIndex, 8].Value = Convert.ToDouble(dr["H0"]);
                else uf.ExcelCellBackColor(ws.Cells[rowIndex, 8], Color.FromArgb(255, 190, 190, 190));

                if (Convert.ToDouble(dr["H1"]) > 0) ws.Cells[rowIndex, 9].Value = Convert.ToDouble(dr["H1"]);
                else uf.ExcelCellBackColor(ws.Cells[rowIndex, 9], Color.FromArgb(255, 190, 190, 190));

                if (Convert.ToDouble(dr["H2"]) > 0) ws.Cells[rowIndex, 10].Value = Convert.ToDouble(dr["H2"]);
                else uf.ExcelCellBackColor(ws.Cells[rowIndex, 10], Color.FromArgb(255, 190, 190, 190));

                if (Convert.ToDouble(dr["H3"]) > 0) ws.Cells[rowIndex, 11].Value = Convert.ToDouble(dr["H3"]);
                else uf.ExcelCellBackColor(ws.Cells[rowIndex, 11], Color.FromArgb(255, 190, 190, 190));

                if (Convert.ToDouble(dr["H4"]) > 0) ws.Cells[rowIndex, 12].Value = Convert.ToDouble(dr["H4"]);
                else uf.ExcelCellBackColor(ws.Cells[rowIndex, 12], Color.FromArgb(255, 190, 190, 190));

                if (Convert.ToDouble(dr["H5"]) > 0) ws.Cells[rowIndex, 13].Value = Convert.ToDouble(dr["H5"]);
                else uf.ExcelCellBackColor(ws.Cells[rowIndex, 13], Color.FromArgb(255, 190, 190, 190));

                if (Convert.ToDouble(dr["H6"]) > 0) ws.Cells[rowIndex, 14].Value = Convert.ToDouble(dr["H6"]);
                else uf.ExcelCellBackColor(ws.Cells[rowIndex, 14], Color.FromArgb(255, 190, 190, 190));

                if (Convert.ToDouble(dr["Sonrası"]) > 0) ws.Cells[rowIndex, 15].Value = Convert.ToDouble(dr["Sonrası"]);
                else uf.ExcelCellBackColor(ws.Cells[rowIndex, 15], Color.FromArgb(255, 190, 190, 190));

                var nums = ws.Cells[rowIndex, 7, rowIndex, 15];
                // The number format and alignment cover columns 7 to 15 only, so the total in
                // column 5 keeps the template's format.
                nums.Style.Numberformat.Format = "#,##";
                nums.Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Right;
                nums.Style.VerticalAlignment = OfficeOpenXml.Style.ExcelVerticalAlignment.Center;

                rowIndex++;
            }

            #endregion

            // Geçici dosya yolu
            string randomname = System.IO.Path.GetTempPath() + Guid.NewGuid().ToString();
            // The GUID gives each export a new file name, and randomname without its extension is
            // what the method returns.
            tempFilePath = randomname + ".xlsx";
            pck.SaveAs(new System.IO.FileInfo(tempFilePath));
            pck.Dispose();

            if (forMail)
            {
                // PDF dönüşümü
                Microsoft.Office.Interop.Excel.Application excelApp = new Microsoft.Office.Interop.Excel.Application();
                // Excel interop reopens the saved xlsx, so the PDF carries the same cell
                // formatting and shading.
                Microsoft.Office.Interop.Excel.Workbook wb = excelApp.Workbooks.Open(tempFilePath);

                // tempFilePath now names the PDF next to the xlsx, so both files share the
                // returned base name.
                tempFilePath = tempFilePath.Replace(".xlsx", ".pdf");

                wb.ExportAsFixedFormat(
                    Microsoft.Office.Interop.Excel.XlFixedFormatType.xlTypePDF,
                    tempFilePath);

                // Close(0) closes the workbook without saving, and Quit ends the Excel instance
                // started above.
                wb.Close(0);
                excelApp.Quit();
            }
            else
            {
                // Opens the xlsx with the program the system associates with that extension.
                System.Diagnostics.Process.Start(tempFilePath);
            }

            // The overlay is closed only here, after the file has been written and either opened
            // or converted.
            SplashScreenManager.CloseOverlayForm(screen);
            return randomname;
        }
        /// <summary>
        /// Mailing is allowed for one customer only: the grid rows are grouped by customer code,
        /// and more than one group stops with an error. Otherwise the PDF is built, and its base
        /// name, the unaggregated grid rows and false are passed to the send-mail dialog, which is
        /// shown modally.
        /// </summary>
        private void btnMailBudgetList_Click(object sender, EventArgs e)
        {
            if (this.gvDIZAYN_SalesOrders.DataRowCount == 0) return;

            DataTable dttemp = uf.GetDataTable(gvDIZAYN_SalesOrders).AsEnumerable().CopyToDataTable();
            // The grouping yields one row per distinct customer code, so its row count is the
            // number of customers in the grid.
            DataTable diffvendorcodelist = dttemp.AsEnumerable()
                .GroupBy(r => new
                {
                    Col1 = r["Müşteri Cari Hesap Kodu"],
                }).Select(g =>
                {
                    var row = dttemp.NewRow();
                    row["Müşteri Cari Hesap Kodu"] = g.Key.Col1;
                    return row;
                }).CopyToDataTable();

            if (diffvendorcodelist.Rows.Count > 1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Sipariş Tablosunda Birden Fazla Müşteri Tespit Edildi.\n\nSadece Bir Müşteri İçin Mail Gönderimi Gerçekleştirebilirsiniz.", "HATA", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            else
            {
                string randomname = Excel(true);

                FormsDIZAYN_SalesOrders.DIZAYN_SalesOrdersSendMail sendMail = new FormsDIZAYN_SalesOrders.DIZAYN_SalesOrdersSendMail(randomname, dttemp, false);
                sendMail.ShowDialog();
            }
        }
        #endregion
    }
}
