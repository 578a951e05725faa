/*
 * Builds a weekly Excel report from the sales-order grid and opens it. The grid's rows are copied
 * into a DataTable, and empty numeric cells are set to zero. The daily columns D0–D13 and the
 * periodic columns H1–H49 are then folded into eight buckets: W0–W6 and SONRASI. Those buckets
 * fill a template workbook through EPPlus, starting at row 5, with styling by the row's Seviye
 * level. The workbook is saved under a new temp name and launched. The same partial class also
 * sizes and skins the form on load, and forwards the current stock code to
 * uf.DIZAYN_ProductionFullness.
 */
using DevExpress.Data;
using DevExpress.Export;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSpreadsheet.Export;
using DevExpress.XtraSplashScreen;
using Pelroto.Classes;
using Microsoft.ApplicationBlocks.Data;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Resources;
using System.Windows.Forms;

namespace Pelroto.Forms.Sections.Planning
{
    public partial class DIZAYN_Planning : CustomXtraForm
    {
        private void btnExcelWeekly_Click(object sender, EventArgs e)
        {
            // An empty grid exits before the template is touched or the overlay is shown, so
            // nothing is left to close.
            if (gvDIZAYN_Planning_SalesOrders.DataRowCount == 0) return;

            // The template is read from the company's ERP application path; a missing file only
            // shows an error box and ends the handler.
            string temp = Login.CurrentCompany.ERP.ApplicationPath + @"\Images\Bakiye_Hafta_Raporu_Kırılımlı.xlsx";
            if (File.Exists(temp) == false)
            {
                XtraMessageBox.Show(temp + "\n\nYukarıda Belirtilen Yoldaki Şablon Dosya Bulunamadı.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                IOverlaySplashScreenHandle handle = null;
                // The overlay covers the form while the report is built and is closed only after
                // the file has been launched.
                handle = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions { BackColor = Color.Black });

                // CopyToDataTable gives a detached table, so the helper columns and edits below
                // never alter the grid's own data.
                DataTable dt = uf.GetDataTable(gvDIZAYN_Planning_SalesOrders).AsEnumerable().CopyToDataTable();
                dt.Columns.Add("Geçmiş Bakiye Var mı?");
                dt.Columns.Add("Yeni Stok Kodu");

                // W0–W6 hold the current week plus six more, and SONRASI holds everything after
                // that; they are typed Double so the zero-fill pass below covers them too.
                dt.Columns.Add("W0", typeof(Double));
                dt.Columns.Add("W1", typeof(Double));
                dt.Columns.Add("W2", typeof(Double));
                dt.Columns.Add("W3", typeof(Double));
                dt.Columns.Add("W4", typeof(Double));
                dt.Columns.Add("W5", typeof(Double));
                dt.Columns.Add("W6", typeof(Double));
                dt.Columns.Add("SONRASI", typeof(Double));

                foreach (DataColumn dc in dt.Columns)
                {
                    if (dc.DataType == typeof(Double))
                    {
                        foreach (DataRow dr in dt.Rows)
                        {
                            if (dr[dc.ColumnName] == DBNull.Value)
                            {
                                dr[dc.ColumnName] = 0;
                            }
                        }
                    }
                }

                // Strips the time part so the week dates computed from it fall on midnight.
                DateTime nowPlus0 = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);

                DateTime weekStart = nowPlus0.StartOfWeek(DayOfWeek.Monday);

                foreach (DataRow dr in dt.Rows)
                {
                    // Marks "Evet" for any row whose Geçmiş Bakiye is not DBNull at this point;
                    // otherwise the helper column stays empty.
                    if (!(dr["Geçmiş Bakiye"] is DBNull)) dr["Geçmiş Bakiye Var mı?"] = "Evet";

                    // The unindented code is saved in Yeni Stok Kodu before Stok Kodu is padded,
                    // so the plain value survives.
                    string tmp = dr["Stok Kodu"].ToString();
                    dr["Yeni Stok Kodu"] = tmp;

                    int lvl = Convert.ToInt32(dr["Seviye"]);
                    dr["W0"] = 0;

                    // Prefixes one space per level as visual indentation. For example, Seviye 2
                    // and code "ABC" give "  ABC"; level 0 leaves the code unchanged.
                    for (int i = 0; i < lvl; i++) dr["Stok Kodu"] = " " + dr["Stok Kodu"].ToString();

                    // W0 is the sum of the seven daily columns D0–D6. For example, values
                    // 1,0,2,0,0,3,0 give W0 = 6.
                    dr["W0"] = Convert.ToDouble(dr["W0"]) + Convert.ToDouble(dr["D0"]);
                    dr["W0"] = Convert.ToDouble(dr["W0"]) + Convert.ToDouble(dr["D1"]);
                    dr["W0"] = Convert.ToDouble(dr["W0"]) + Convert.ToDouble(dr["D2"]);
                    dr["W0"] = Convert.ToDouble(dr["W0"]) + Convert.ToDouble(dr["D3"]);
                    dr["W0"] = Convert.ToDouble(dr["W0"]) + Convert.ToDouble(dr["D4"]);
                    dr["W0"] = Convert.ToDouble(dr["W0"]) + Convert.ToDouble(dr["D5"]);
                    dr["W0"] = Convert.ToDouble(dr["W0"]) + Convert.ToDouble(dr["D6"]);

                    // W1 sums the next seven daily columns, D7–D13. It starts from the 0 set by
                    // the zero-fill pass.
                    dr["W1"] = Convert.ToDouble(dr["W1"]) + Convert.ToDouble(dr["D7"]);
                    dr["W1"] = Convert.ToDouble(dr["W1"]) + Convert.ToDouble(dr["D8"]);
                    dr["W1"] = Convert.ToDouble(dr["W1"]) + Convert.ToDouble(dr["D9"]);
                    dr["W1"] = Convert.ToDouble(dr["W1"]) + Convert.ToDouble(dr["D10"]);
                    dr["W1"] = Convert.ToDouble(dr["W1"]) + Convert.ToDouble(dr["D11"]);
                    dr["W1"] = Convert.ToDouble(dr["W1"]) + Convert.ToDouble(dr["D12"]);
                    dr["W1"] = Convert.ToDouble(dr["W1"]) + Convert.ToDouble(dr["D13"]);

                    // Weeks two through six are not summed; each takes a single H column directly,
                    // H1 through H5.
                    dr["W2"] = Convert.ToDouble(dr["H1"]);
                    dr["W3"] = Convert.ToDouble(dr["H2"]);
                    dr["W4"] = Convert.ToDouble(dr["H3"]);
                    dr["W5"] = Convert.ToDouble(dr["H4"]);
                    dr["W6"] = Convert.ToDouble(dr["H5"]);

                    // SONRASI accumulates the 44 columns H6–H49 into one total for everything
                    // beyond the sixth week.
                    dr["SONRASI"] = Convert.ToDouble(dr["SONRASI"]) + Convert.ToDouble(dr["H6"]);
                    dr["SONRASI"] = Convert.ToDouble(dr["SONRASI"]) + Convert.ToDouble(dr["H7"]);
                    dr["SONRASI"] = Convert.ToDouble(dr["SONRASI"]) + Convert.ToDouble(dr["H8"]);
                    dr["SONRASI"] = Convert.ToDouble(dr["SONRASI"]) + Convert.ToDouble(dr["H9"]);
                    dr["SONRASI"] = Convert.ToDouble(dr["SONRASI"]) + Convert.ToDouble(dr["H10"]);
                    dr["SONRASI"] = Convert.ToDouble(dr["SONRASI"]) + Convert.ToDouble(dr["H11"]);
                    dr["SONRASI"] = Convert.ToDouble(dr["SONRASI"]) + Convert.ToDouble(dr["H12"]);
                    dr["SONRASI"] = Convert.ToDouble(dr["SONRASI"]) + Convert.ToDouble(dr["H13"]);
                    dr["SONRASI"] = Convert.ToDouble(dr["SONRASI"]) + Convert.ToDouble(dr["H14"]);
                    dr["SONRASI"] = Convert.ToDouble(dr["SONRASI"]) + Convert.ToDouble(dr["H15"]);
                    dr["SONRASI"] = Convert.ToDouble(dr["SONRASI"]) + Convert.ToDouble(dr["H16"]);
                    dr["SONRASI"] = Convert.ToDouble(dr["SONRASI"]) + Convert.ToDouble(dr["H17"]);
                    dr["SONRASI"] = Convert.ToDouble(dr["SONRASI"]) + Convert.ToDouble(dr["H18"]);
                    dr["SONRASI"] = Convert.ToDouble(dr["SONRASI"]) + Convert.ToDouble(dr["H19"]);
                    dr["SONRASI"] = Convert.ToDouble(dr["SONRASI"]) + Convert.ToDouble(dr["H20"]);
                    dr["SONRASI"] = Convert.ToDouble(dr["SONRASI"]) + Convert.ToDouble(dr["H21"]);
                    dr["SONRASI"] = Convert.ToDouble(dr["SONRASI"]) + Convert.ToDouble(dr["H22"]);
                    dr["SONRASI"] = Convert.ToDouble(dr["SONRASI"]) + Convert.ToDouble(dr["H23"]);
                    dr["SONRASI"] = Convert.ToDouble(dr["SONRASI"]) + Convert.ToDouble(dr["H24"]);
                    dr["SONRASI"] = Convert.ToDouble(dr["SONRASI"]) + Convert.ToDouble(dr["H25"]);
                    dr["SONRASI"] = Convert.ToDouble(dr["SONRASI"]) + Convert.ToDouble(dr["H26"]);
                    dr["SONRASI"] = Convert.ToDouble(dr["SONRASI"]) + Convert.ToDouble(dr["H27"]);
                    dr["SONRASI"] = Convert.ToDouble(dr["SONRASI"]) + Convert.ToDouble(dr["H28"]);
                    dr["SONRASI"] = Convert.ToDouble(dr["SONRASI"]) + Convert.ToDouble(dr["H29"]);
                    dr["SONRASI"] = Convert.ToDouble(dr["SONRASI"]) + Convert.ToDouble(dr["H30"]);
                    dr["SONRASI"] = Convert.ToDouble(dr["SONRASI"]) + Convert.ToDouble(dr["H31"]);
                    dr["SONRASI"] = Convert.ToDouble(dr["SONRASI"]) + Convert.ToDouble(dr["H32"]);
                    dr["SONRASI"] = Convert.ToDouble(dr["SONRASI"]) + Convert.ToDouble(dr["H33"]);
                    dr["SONRASI"] = Convert.ToDouble(dr["SONRASI"]) + Convert.ToDouble(dr["H34"]);
                    dr["SONRASI"] = Convert.ToDouble(dr["SONRASI"]) + Convert.ToDouble(dr["H35"]);
                    dr["SONRASI"] = Convert.ToDouble(dr["SONRASI"]) + Convert.ToDouble(dr["H36"]);
                    dr["SONRASI"] = Convert.ToDouble(dr["SONRASI"]) + Convert.ToDouble(dr["H37"]);
                    dr["SONRASI"] = Convert.ToDouble(dr["SONRASI"]) + Convert.ToDouble(dr["H38"]);
                    dr["SONRASI"] = Convert.ToDouble(dr["SONRASI"]) + Convert.ToDouble(dr["H39"]);
                    dr["SONRASI"] = Convert.ToDouble(dr["SONRASI"]) + Convert.ToDouble(dr["H40"]);
                    dr["SONRASI"] = Convert.ToDouble(dr["SONRASI"]) + Convert.ToDouble(dr["H41"]);
                    dr["SONRASI"] = Convert.ToDouble(dr["SONRASI"]) + Convert.ToDouble(dr["H42"]);
                    dr["SONRASI"] = Convert.ToDouble(dr["SONRASI"]) + Convert.ToDouble(dr["H43"]);
                    dr["SONRASI"] = Convert.ToDouble(dr["SONRASI"]) + Convert.ToDouble(dr["H44"]);
                    dr["SONRASI"] = Convert.ToDouble(dr["SONRASI"]) + Convert.ToDouble(dr["H45"]);
                    dr["SONRASI"] = Convert.ToDouble(dr["SONRASI"]) + Convert.ToDouble(dr["H46"]);
                    dr["SONRASI"] = Convert.ToDouble(dr["SONRASI"]) + Convert.ToDouble(dr["H47"]);
                    dr["SONRASI"] = Convert.ToDouble(dr["SONRASI"]) + Convert.ToDouble(dr["H48"]);
                    dr["SONRASI"] = Convert.ToDouble(dr["SONRASI"]) + Convert.ToDouble(dr["H49"]);
                }

                // EPPlus opens the template in memory; the original file is never written, because
                // the result is saved elsewhere below.
                ExcelPackage excelPackage = new ExcelPackage(new System.IO.FileInfo(temp));
                ExcelWorksheet worksheet = excelPackage.Workbook.Worksheets["Sayfa1"];

                // The report date goes into row 2, column 15, as day.month.year.
                worksheet.Cells[2, 15].Value = DateTime.Now.ToString("dd.MM.yyyy");
                // The current-week header in column 8 shows the Monday and the Sunday six days
                // later as day-month pairs. PadLeft(2) and Replace turn a single digit into a
                // leading zero, so day 7 becomes "07".
                worksheet.Cells[4, 8].Value = "Bu Hafta" + "\n(" + (weekStart.Day.ToString().PadLeft(2).Replace(" ", "0")) + "-" + (weekStart.Month.ToString().PadLeft(2).Replace(" ", "0")) + " / " + (weekStart.AddDays(6).Day.ToString().PadLeft(2).Replace(" ", "0")) + "-" + (weekStart.AddDays(6).Month.ToString().PadLeft(2).Replace(" ", "0")) + ")";
                for (int i = 1; i <= 6; i++)
                {
                    // Columns 9–14 get the headers for weeks i = 1..6, each offset by 7·i days.
                    // Each label is prefixed with the value from uf.GetIso8601WeekOfYear for that
                    // week's Monday and ends with the Monday–Sunday day-month range.
                    worksheet.Cells[4, 8 + i].Value = uf.GetIso8601WeekOfYear(weekStart.AddDays(i * 7)).ToString() + ". Hafta" + "\n(" + (weekStart.AddDays(i * 7).Day.ToString().PadLeft(2).Replace(" ", "0")) + "-" + (weekStart.AddDays(i * 7).Month.ToString().PadLeft(2).Replace(" ", "0")) + " / " + (weekStart.AddDays(i * 7 + 6).Day.ToString().PadLeft(2).Replace(" ", "0")) + "-" + (weekStart.AddDays(i * 7 + 6).Month.ToString().PadLeft(2).Replace(" ", "0")) + ")";
                }

                // Data starts at row 5, and row 5's template height is captured once so every
                // written row gets the same height.
                int excelrowindex = 5;
                double origRowHeight = worksheet.Row(5).Height;
                foreach (DataRow dr in dt.Rows)
                {
                    // For every row, columns B–C are merged for the stock code, and a border and
                    // wrapping are applied across B–P.
                    worksheet.Cells[excelrowindex, 2, excelrowindex, 3].Merge = true;
                    uf.ExcelCellBorderAllAround(worksheet.Cells[excelrowindex, 2, excelrowindex, 16], ExcelBorderStyle.Medium);
                    worksheet.Row(excelrowindex).Height = origRowHeight;
                    worksheet.Cells[excelrowindex, 2, excelrowindex, 16].Style.WrapText = true;

                    worksheet.Cells[excelrowindex, 2].Value = dr["Stok Kodu"].ToString();
                    worksheet.Cells[excelrowindex, 4].Value = dr["Stok Adı"].ToString();
                    // Quantity cells are written only when greater than zero, so zeros and
                    // negatives leave the template cell blank.
                    if (Convert.ToDouble(dr["Toplam İhtiyaç Miktarı"]) > 0) worksheet.Cells[excelrowindex, 5].Value = Convert.ToDouble(dr["Toplam İhtiyaç Miktarı"]);
                    worksheet.Cells[excelrowindex, 6].Value = dr["Birim"].ToString();
                    if (Convert.ToDouble(dr["Geçmiş Bakiye"]) > 0) worksheet.Cells[excelrowindex, 7].Value = Convert.ToDouble(dr["Geçmiş Bakiye"]);

                    if (Convert.ToDouble(dr["W0"]) > 0) worksheet.Cells[excelrowindex, 8].Value = Convert.ToDouble(dr["W0"]);
                    if (Convert.ToDouble(dr["W1"]) > 0) worksheet.Cells[excelrowindex, 9].Value = Convert.ToDouble(dr["W1"]);
                    if (Convert.ToDouble(dr["W2"]) > 0) worksheet.Cells[excelrowindex, 10].Value = Convert.ToDouble(dr["W2"]);
                    if (Convert.ToDouble(dr["W3"]) > 0) worksheet.Cells[excelrowindex, 11].Value = Convert.ToDouble(dr["W3"]);
                    if (Convert.ToDouble(dr["W4"]) > 0) worksheet.Cells[excelrowindex, 12].Value = Convert.ToDouble(dr["W4"]);
                    if (Convert.ToDouble(dr["W5"]) > 0) worksheet.Cells[excelrowindex, 13].Value = Convert.ToDouble(dr["W5"]);
                    if (Convert.ToDouble(dr["W6"]) > 0) worksheet.Cells[excelrowindex, 14].Value = Convert.ToDouble(dr["W6"]);
                    if (Convert.ToDouble(dr["SONRASI"]) > 0) worksheet.Cells[excelrowindex, 15].Value = Convert.ToDouble(dr["SONRASI"]);

                    // Level-0 rows get a grey fill only on their zero-valued quantity cells,
                    // highlighting which periods have no demand.
                    if (Convert.ToInt32(dr["Seviye"]) == 0)
                    {
                        if (Convert.ToDouble(dr["Toplam İhtiyaç Miktarı"]) == 0) uf.ExcelCellBackColor(worksheet.Cells[excelrowindex, 5], Color.FromArgb(255, 190, 190, 190));
                        if (Convert.ToDouble(dr["Geçmiş Bakiye"]) == 0) uf.ExcelCellBackColor(worksheet.Cells[excelrowindex, 7], Color.FromArgb(255, 190, 190, 190));
                        if (Convert.ToDouble(dr["W0"]) == 0) uf.ExcelCellBackColor(worksheet.Cells[excelrowindex, 8], Color.FromArgb(255, 190, 190, 190));
                        if (Convert.ToDouble(dr["W1"]) == 0) uf.ExcelCellBackColor(worksheet.Cells[excelrowindex, 9], Color.FromArgb(255, 190, 190, 190));
                        if (Convert.ToDouble(dr["W2"]) == 0) uf.ExcelCellBackColor(worksheet.Cells[excelrowindex, 10], Color.FromArgb(255, 190, 190, 190));
                        if (Convert.ToDouble(dr["W3"]) == 0) uf.ExcelCellBackColor(worksheet.Cells[excelrowindex, 11], Color.FromArgb(255, 190, 190, 190));
                        if (Convert.ToDouble(dr["W4"]) == 0) uf.ExcelCellBackColor(worksheet.Cells[excelrowindex, 12], Color.FromArgb(255, 190, 190, 190));
                        if (Convert.ToDouble(dr["W5"]) == 0) uf.ExcelCellBackColor(worksheet.Cells[excelrowindex, 13], Color.FromArgb(255, 190, 190, 190));
                        if (Convert.ToDouble(dr["W6"]) == 0) uf.ExcelCellBackColor(worksheet.Cells[excelrowindex, 14], Color.FromArgb(255, 190, 190, 190));
                        if (Convert.ToDouble(dr["SONRASI"]) == 0) uf.ExcelCellBackColor(worksheet.Cells[excelrowindex, 15], Color.FromArgb(255, 190, 190, 190));
                    }
                    else if (Convert.ToInt32(dr["Seviye"]) == 1)
                        uf.ExcelCellBackColor(worksheet.Cells[excelrowindex, 2, excelrowindex, 15], Color.FromArgb(255, 254, 249, 231));
                    else if (Convert.ToInt32(dr["Seviye"]) == 2)
                        uf.ExcelCellBackColor(worksheet.Cells[excelrowindex, 2, excelrowindex, 15], Color.FromArgb(255, 252, 243, 207));
                    else if (Convert.ToInt32(dr["Seviye"]) == 3)
                        uf.ExcelCellBackColor(worksheet.Cells[excelrowindex, 2, excelrowindex, 15], Color.FromArgb(255, 249, 231, 159));
                    else if (Convert.ToInt32(dr["Seviye"]) == 4)
                        uf.ExcelCellBackColor(worksheet.Cells[excelrowindex, 2, excelrowindex, 15], Color.FromArgb(255, 247, 220, 111));

                    // Past balance and all period columns (G–O) get a thousands-grouped format and
                    // are centred in both directions.
                    ExcelRange range = worksheet.Cells[excelrowindex, 7, excelrowindex, 15];
                    range.Style.Numberformat.Format = "#,##";
                    range.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    range.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                    excelrowindex++;
                }

                // A GUID file name in the user's temp folder gives each export a distinct file, so
                // repeated exports do not collide.
                string savePath = System.IO.Path.GetTempPath() + Guid.NewGuid().ToString() + ".xlsx";
                excelPackage.SaveAs(new System.IO.FileInfo(savePath));
                excelPackage.Dispose();
                // Process.Start on the .xlsx path opens it with whatever application the system
                // associates with that extension.
                Process.Start(savePath);

                SplashScreenManager.CloseOverlayForm(handle);
            }
        }

        private void DIZAYN_Planning_Load(object sender, EventArgs e)
        {
            // The form is shrunk to 85% of the primary screen's working area. For example, a
            // 1000-pixel working height gives 1000 − 150 = 850.
            this.StartPosition = FormStartPosition.Manual;
            this.Location = this.Location;
            this.Height = Screen.PrimaryScreen.WorkingArea.Height - Convert.ToInt32(Screen.PrimaryScreen.WorkingArea.Height * 0.15);
            this.Width = Screen.PrimaryScreen.WorkingArea.Width - Convert.ToInt32(Screen.PrimaryScreen.WorkingArea.Width * 0.15);

            // When AccessibleDescription is "copy", the filter is run immediately. The form then
            // drops the default look and feel in favour of the user's sub-skin, falling back to
            // "DevExpress Style" when that setting is blank.
            if (this.AccessibleDescription == "copy")
            {
                this.btnFilter.PerformClick();
                this.LookAndFeel.UseDefaultLookAndFeel = false;
                if (!string.IsNullOrWhiteSpace(Login.CurrentUser.LookAndFeelStyleSub))
                    this.LookAndFeel.SetSkinStyle(Login.CurrentUser.LookAndFeelStyleSub);
                else
                    this.LookAndFeel.SetSkinStyle("DevExpress Style");
            }
        }

        private void btnProductionFullness_Click(object sender, EventArgs e)
        {
            // Passes the stock code label's text in two argument positions and the literal "Açık",
            // leaving the other arguments empty or null.
            uf.DIZAYN_ProductionFullness(sender, e, "", "", lcStockCode.Text, lcStockCode.Text, "", "", "", "", "", "", "Açık", "", null, null);
        }

        private void btnPreProductionDIZAYN_Planning_Click(object sender, EventArgs e)
        {

        }
    }
}
