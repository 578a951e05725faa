/*
 * Event handlers for a sales-analysis form that compares sales amounts across three yearly periods
 * in grid views. Focus changes in the top-stocks and top-customers grids fill the name labels and
 * load a product picture, which a left double-click opens enlarged. Cell styling shades rate
 * columns and marks the highest and lowest value in each amount column. Custom summaries turn the
 * second total of each year-amount column into a 30-day average using per-period day counts, and
 * the footer drawing reads those averages back to print year-over-year change. The
 * customer-summary button passes the prepared summary tables and the chosen period ranges to a
 * separate dialog.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Pelroto.Classes;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System.IO;
using System.Drawing.Imaging;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using System.Dynamic;
using DevExpress.Data;
using DevExpress.Export;
using DevExpress.XtraPivotGrid;
using static Pelroto.Classes.UsefulFunctions;
using DevExpress.XtraGrid.Views.Card;
using static Pelroto.Classes.DBTasks;

namespace Pelroto.Forms.Sections.Sales
{
    public partial class DIZAYN_SalesAnalysis : CustomXtraForm
    {
        #region Önemli Metodlar

        #region Resim Fonksiyonu
        /// <summary>
        /// Shows the sender's picture enlarged in a modal form; right or middle clicks, senders
        /// that are not a PictureEdit and editors without an image do nothing.
        /// </summary>
        private void peStock_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            PictureEdit pict = sender as PictureEdit;

            if (e.Button == MouseButtons.Left)
            {
                if (pict != null)
                {
                    if (pict.Image != null)
                    {
                        LargePictureForm lf = new LargePictureForm(pict.Image);
                        lf.ShowDialog();
                    }
                }
            }
        }
        #endregion
        #region CustomerSummary Fonksiyonu
        /// <summary>
        /// Builds start and end dates for the current period and the two periods before it, then
        /// opens the customer summary dialog with the summary tables, these six dates and the three
        /// period checkboxes.
        /// </summary>
        private void btnCustomerSummary_Click(object sender, EventArgs e)
        {
            // Nothing is opened while the details table has no rows.
            if (dtDetails.Rows.Count == 0)
                return;
            // Defaults span whole calendar years counted back from the ERP period: for period year
            // P they run from January 1 to December 31 of P-2, P-1 and P.
            DateTime sd2 = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period) - 2, 1, 1);
            DateTime sd1 = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period) - 1, 1, 1);
            DateTime sd0 = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period), 1, 1);
            DateTime ed2 = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period) - 2, 12, 31);
            DateTime ed1 = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period) - 1, 12, 31);
            DateTime ed0 = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period), 12, 31);
            // Each date editor that holds a value overrides only its own default, so each period
            // can be narrowed or shifted on its own.
            if (deStartDatePeriod0.EditValue != null)
                sd0 = Convert.ToDateTime(deStartDatePeriod0.EditValue);
            if (deStartDatePeriod1.EditValue != null)
                sd1 = Convert.ToDateTime(deStartDatePeriod1.EditValue);
            if (deStartDatePeriod2.EditValue != null)
                sd2 = Convert.ToDateTime(deStartDatePeriod2.EditValue);
            if (deEndDatePeriod0.EditValue != null)
                ed0 = Convert.ToDateTime(deEndDatePeriod0.EditValue);
            if (deEndDatePeriod1.EditValue != null)
                ed1 = Convert.ToDateTime(deEndDatePeriod1.EditValue);
            if (deEndDatePeriod2.EditValue != null)
                ed2 = Convert.ToDateTime(deEndDatePeriod2.EditValue);
            // The current period's end is clipped to the present moment, so it never reaches into
            // the future.
            if (ed0 > DateTime.Now)
                ed0 = DateTime.Now;

            new FormsDIZAYN_SalesAnalysis.DIZAYN_SalesAnalysisCustomerSummary(dtSummaryCurrentStock, dtSummaryMonthEURO, dtSummaryMonthTL,
                dtSummaryCurrentStockMonthTL, dtSummaryCurrentStockMonthEURO, dtSummaryCurrentStockMonthQuantity, sd2, sd1, sd0, ed2, ed1, ed0, cePeriod2.Checked, cePeriod1.Checked, cePeriod0.Checked).ShowDialog();

        }
        #endregion
        #region Geçerli Grid'e Göre Sağ Tık Tasarımını Yapan Fonksiyon
        /// <summary>
        /// Adds ERP shortcuts to the row context menu for the stock card, bill of materials, sales
        /// invoice and customer account. Each item calls uf.RunERPModule with the view, the column
        /// whose value identifies the record, a module code, the launcher path under the company's
        /// ERP application folder, the company name and the period.
        /// </summary>
        private void gvDIZAYN_SalesAnalysis_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.HitInfo.InRow)
            {
                if (e.MenuType == GridMenuType.Row)
                {
                    // The clicked row is focused first so the menu items act on that row rather
                    // than the previously focused one.
                    view.FocusedRowHandle = e.HitInfo.RowHandle;

                    if (view.FocusedRowHandle > -1)
                    {
                        string BOMNO = "";
                        string StockCode = "";
                        string CurrentCode = "";
                        BOMNO = view.GetRowCellValue(view.FocusedRowHandle, "Ürün Ağacı No").ToString();
                        StockCode = view.GetRowCellValue(view.FocusedRowHandle, "Stok Kodu").ToString();
                        CurrentCode = view.GetRowCellValue(view.FocusedRowHandle, "Müşteri Cari Hesap Kodu").ToString();
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Stok Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Stok Kodu", "STOK00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Ürün Ağacı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Ürün Ağacı No", "BOMU01", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Faturası", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Fatura No", "STOK70", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Hesap Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Müşteri Cari Hesap Kodu", "CARI00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, ERPConnectionInformations.Period)));
                    }
                }
            }
        }
        #endregion
        #region GridView'e Akış Değiştiğinde Tetiklenecek GIV'lere Sign'larand Olaylar Oluşturmak İçin Yazılmış Olan Fonksyion
        /// <summary>
        /// When the focused top-stock row changes, shows its stock code, stock name and customer
        /// name in the labels and loads the matching product picture.
        /// </summary>
        private void gvDIZAYN_SalesAnalysisTopStocks_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.FocusedRowHandle > -1)
            {
                string stockcode = view.GetRowCellValue(e.FocusedRowHandle, "Stok Kodu").ToString();
                string stockname = view.GetRowCellValue(e.FocusedRowHandle, "Stok Adı").ToString();
                string currentname = view.GetRowCellValue(e.FocusedRowHandle, "Müşteri Cari Hesap Adı").ToString();
                // The previous picture is cleared first, so a stock without an image file shows an
                // empty editor instead of the last stock's picture.
                peStock.Image = null;
                if (!string.IsNullOrWhiteSpace(stockcode))
                {
                    // Pictures are looked up as a .jpg named after the stock code in a shared
                    // network folder; a blank code or a missing file leaves the picture empty.
                    if (File.Exists("\\\\192.168.1.254\\dinamo\\MAMUL RESİMLERİ\\" + stockcode + ".jpg"))
                    {
                        // The file bitmap is copied into a new in-memory Bitmap and then disposed,
                        // so the editor does not keep the image file open.
                        using (Bitmap bitmap = new Bitmap("\\\\192.168.1.254\\dinamo\\MAMUL RESİMLERİ\\" + stockcode + ".jpg"))
                        {
                            peStock.Image = new Bitmap(bitmap);
                        }
                    }
                }
                lblsStockCode.Text = stockcode;
                lblStockName.Text = stockname;
                lblCurrentName.Text = currentname;
            }
        }



        /// <summary>
        /// Focusing a top-customer row shows only the customer name and clears the stock code and
        /// name labels left from a stock row.
        /// </summary>
        private void gvDIZAYN_SalesAnalysisTopCurrents_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.FocusedRowHandle > -1)
            {
                string currentname = view.GetRowCellValue(e.FocusedRowHandle, "Müşteri Cari Hesap Adı").ToString();
                lblCurrentName.Text = currentname;
                lblStockName.Text = "";
                lblsStockCode.Text = "";
            }
        }
        #endregion
        #region Gridlere Özel Yapılandırmanın Yapıldığı Fonksiyon
        /// <summary>
        /// Styles cells of data rows only: columns whose field name contains "Rate" or "%" get a
        /// light grey background, and columns whose name contains "Amount" have their highest and
        /// lowest values highlighted.
        /// </summary>
        private void gv_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView view = sender as GridView;
            string viewname = view.Name;
            if (e.RowHandle > -1)
            {
                
                if (e.Column.FieldName.Contains("Rate") || e.Column.FieldName.Contains("%"))
                {
                    e.Appearance.BackColor = Color.FromArgb(255, 240, 240, 240);
                }
                else if (e.Column.FieldName.Contains("Amount"))
                {
                    double? max = 0d  ;
                    double? min  = 0d;
                    string monthstr = "";
                    // Name of the current month, compared against the values in the "Ay" column.
                    if (DateTime.Now.Month == 1)
                        monthstr = "Ocak";
                    else if (DateTime.Now.Month == 2)
                        monthstr = "Şubat";
                    else if (DateTime.Now.Month == 3)
                        monthstr = "Mart";
                    else if (DateTime.Now.Month == 4)
                        monthstr = "Nisan";
                    else if (DateTime.Now.Month == 5)
                        monthstr = "Mayıs";
                    else if (DateTime.Now.Month == 6)
                        monthstr = "Haziran";
                    else if (DateTime.Now.Month == 7)
                        monthstr = "Temmuz";
                    else if (DateTime.Now.Month == 8)
                        monthstr = "Ağustos";
                    else if (DateTime.Now.Month == 9)
                        monthstr = "Eylül";
                    else if (DateTime.Now.Month == 10)
                        monthstr = "Ekim";
                    else if (DateTime.Now.Month == 11)
                        monthstr = "Kasım";
                    else if (DateTime.Now.Month == 12)
                        monthstr = "Aralık";
                    // For Year0Amount the row whose Ay equals the current month's name is left out
                    // of the max and min; the other amount columns use every non-null value.
                    if (e.Column.FieldName == "Year0Amount")
                    {
                        // Each styled cell rescans the whole data table twice, so the cost grows
                        // with the row count times the number of amount cells drawn.
                        max = uf.GetDataTable(view).AsEnumerable().Where(x => x.Field<double?>(e.Column.FieldName).HasValue  && x.Field<string>("Ay") != monthstr).Select(x => x.Field<double?>(e.Column.FieldName)).Max();
                        min = uf.GetDataTable(view).AsEnumerable().Where(x => x.Field<double?>(e.Column.FieldName).HasValue && x.Field<string>("Ay") != monthstr).Select(x => x.Field<double?>(e.Column.FieldName)).Min();
                    }
                    else
                    {
                        max = uf.GetDataTable(view).AsEnumerable().Where(x => x.Field<double?>(e.Column.FieldName).HasValue).Select(x => x.Field<double?>(e.Column.FieldName)).Max();
                        min = uf.GetDataTable(view).AsEnumerable().Where(x => x.Field<double?>(e.Column.FieldName).HasValue).Select(x => x.Field<double?>(e.Column.FieldName)).Min();
                    }
                   
                    // Null cells stay unstyled. The max test runs before the min test, so when
                    // both are equal, as in a column with a single value, the cell ends dark blue.
                    // Example: for values 5, 9 and 2, the 9 turns maroon and the 2 dark blue.
                    if (e.CellValue != DBNull.Value)
                    {                     
                        if (max == Convert.ToDouble(e.CellValue))
                        {
                            e.Appearance.BackColor = Color.Maroon; e.Appearance.ForeColor = Color.White;
                        }
                        if (min == Convert.ToDouble(e.CellValue))
                        {
                            e.Appearance.BackColor = Color.DarkBlue;e.Appearance.ForeColor = Color.White;
                        }
                    }
                    
                }
            }
        }
        #endregion
        #region Custom Summeray Olaylarını Gerçekleştirmek İçin Gerekli Kodu Yazan Metodlar
        /// <summary>
        /// Computes the summary item at index 1 of the three year-amount columns as a 30-day
        /// average: rows are summed, then the sum is divided by that period's day count and
        /// multiplied by 30. Example: a sum of 90000 over DatediffPeriod0 = 90 days gives 30000.
        /// </summary>
        private void gvDIZAYN_SalesAnalysis_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.IsTotalSummary && (new string[] { "Year0Amount", "Year1Amount", "Year2Amount" }).Contains((e.Item as GridSummaryItem).FieldName))
            {
                GridSummaryItem item = e.Item as GridSummaryItem;
                if (item.Index == 1)
                {

                    switch (e.SummaryProcess)
                    {
                        case DevExpress.Data.CustomSummaryProcess.Start:
                            // sumitem is a form-level field reset at Start, so it holds the
                            // running total of only one summary item at a time across the Start,
                            // Calculate and Finalize calls.
                            sumitem = 0;
                            break;
                        case DevExpress.Data.CustomSummaryProcess.Calculate:
                            // Null and DBNull add nothing; other values are unboxed as double, so
                            // the column must hold double values.
                            if (e.FieldValue != null && e.FieldValue != DBNull.Value)
                                sumitem += (double)e.FieldValue;
                            else
                                sumitem += 0;
                            break;
                        case DevExpress.Data.CustomSummaryProcess.Finalize:

                            // A total is assigned only when the matching day count is positive.
                            if (item.FieldName == "Year2Amount"&& DatediffPeriod2 > 0)

                                e.TotalValue = ((sumitem / DatediffPeriod2) * 30.0);
                            else if (item.FieldName == "Year1Amount" && DatediffPeriod1 > 0)

                                e.TotalValue = (sumitem / DatediffPeriod1) * 30.0;
                            else if (item.FieldName == "Year0Amount" && DatediffPeriod0 > 0)

                                e.TotalValue = (sumitem / DatediffPeriod0) * 30.0;
                            break;
                    }
                }
            }
        }
        #endregion
        #region Footer Alanlarının Tasarlandığı Metodlar
        /// <summary>
        /// Draws footer cells itself: the "Ay" column labels the first summary row "Toplam" and the
        /// second "Ay Ort.", and the two rate columns show year-over-year change of the 30-day
        /// averages in the second row and nothing in the first.
        /// </summary>
        private void gvDIZAYN_SalesAnalysis_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.Column.FieldName == "Ay")
            {
                GridSummaryItem item = e.Info.SummaryItem;
                e.Appearance.ForeColor = Color.Maroon;
                e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                if (item.Index == 0)
                    e.Appearance.DrawString(e.Cache, "Toplam", e.Bounds);
                else
                    e.Appearance.DrawString(e.Cache, "Ay Ort.", e.Bounds);

                // Setting Handled stops the grid from painting its default footer content over
                // this text.
                e.Handled = true;
            }
            else if (e.Column.FieldName == "Year0Rate")
            {
                GridSummaryItem item = e.Info.SummaryItem;
                e.Appearance.ForeColor = Color.Black;
                e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                // The white fill replaces the default footer background before the text is drawn.
                e.Graphics.FillRectangle(Brushes.White, e.Bounds);
                // Reads the averages produced by CustomSummaryCalculate at summary index 1 of each
                // amount column. Example: a Year0 average of 1100 against a Year1 average of 1000
                // prints "10.0%".
                double x1 = Convert.ToDouble(((GridSummaryItem)view.Columns["Year0Amount"].Summary[1]).SummaryValue);
                double x2 = Convert.ToDouble(((GridSummaryItem)view.Columns["Year1Amount"].Summary[1]).SummaryValue);
                double x3 = Convert.ToDouble(((GridSummaryItem)view.Columns["Year2Amount"].Summary[1]).SummaryValue);
                string res = "";
                // When the previous year's average is zero the text stays empty.
                if (x2 != 0)
                    res = string.Format("{0:n1}%", (((x1 - x2) / x2) * 100));
                if (item.Index == 0)
                    e.Appearance.DrawString(e.Cache, "", e.Bounds);
                else
                    e.Appearance.DrawString(e.Cache, res, e.Bounds);
                e.Handled = true;

            }

            else if (e.Column.FieldName == "Year1Rate")
            {
                GridSummaryItem item = e.Info.SummaryItem;
                e.Appearance.ForeColor = Color.Black;
                e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                e.Graphics.FillRectangle(Brushes.White, e.Bounds);
                // Year1Rate compares the previous year with the year before it: a Year1 average of
                // 800 against a Year2 average of 1000 prints "-20.0%".
                double x1 = Convert.ToDouble(((GridSummaryItem)view.Columns["Year0Amount"].Summary[1]).SummaryValue);
                double x2 = Convert.ToDouble(((GridSummaryItem)view.Columns["Year1Amount"].Summary[1]).SummaryValue);
                double x3 = Convert.ToDouble(((GridSummaryItem)view.Columns["Year2Amount"].Summary[1]).SummaryValue);
                string res = "";
                // When the Year2 average is zero the text stays empty.
                if (x3 != 0)
                    res = string.Format("{0:n1}%", (((x2 - x3) / x3) * 100));
                if (item.Index == 0)
                    e.Appearance.DrawString(e.Cache, "", e.Bounds);
                else
                    e.Appearance.DrawString(e.Cache, res, e.Bounds);
                e.Handled = true;

            }

        }
        #endregion
        #endregion


    }
}
