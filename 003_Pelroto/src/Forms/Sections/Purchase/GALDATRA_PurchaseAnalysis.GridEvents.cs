/*
 * Handles the grid and control events of the purchase analysis form. It shows the stock image in a
 * larger dialog, opens the supplier summary dialog with the chosen period dates, and builds a
 * right-click row menu that starts ERP modules and detail forms for the clicked row. It also fills
 * the stock and supplier labels from the focused row, colours the highest and lowest amounts, and
 * draws the custom footer rows. The footer works in two steps: CustomSummaryCalculate turns each
 * Amount column's second summary into a 30-day average, using the shared sumitem field and the
 * DatediffPeriod fields. CustomDrawFooterCell then reads those averages back to print the change
 * between years as a percentage.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Pelroto.Classes;
using Pelroto.Forms.Sections.Purchase.FormsGALDATRA_PurchaseAnalysis;
using Microsoft.ApplicationBlocks.Data;
using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using static Pelroto.Classes.DBTasks;

namespace Pelroto.Forms.Sections.Purchase
{
    public partial class GALDATRA_PurchaseAnalysis : CustomXtraForm
    {
        /// <summary>
        /// Opens a modal preview only on a left double-click, and only when the picture editor
        /// already holds an image. The image is set by the top-stocks focused-row handler.
        /// </summary>
        private void peStock_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            PictureEdit pe = sender as PictureEdit;

            if (e.Button == MouseButtons.Left)
            {
                if (pe != null)
                {
                    if (pe.Image != null)
                    {
                        LargePictureForm largePictureForm = new LargePictureForm(pe.Image);
                        largePictureForm.ShowDialog();
                    }
                }
            }
        }
        private void btnSupplierSummary_Click(object sender, EventArgs e)
        {
            // An empty details table means there is nothing to summarize, so no dialog opens.
            if (dtDetails.Rows.Count == 0) return;

            // Each period defaults to a whole calendar year counted back from Period. For example,
            // Period "2024" gives period 2 as 2022-01-01 to 2022-12-31 and period 0 as 2024-01-01
            // to 2024-12-31. Period must parse as an integer, or Convert.ToInt32 throws.
            DateTime startPeriod2DateTime = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period) - 2, 1, 1), startPeriod1DateTime = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period) - 1, 1, 1), startPeriod0DateTime = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period), 1, 1);
            DateTime endPeriod2DateTime = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period) - 2, 12, 31), endPeriod1DateTime = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period) - 1, 12, 31), endPeriod0DateTime = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period), 12, 31);

            // A filled date editor replaces the default boundary for its period; an empty one
            // keeps the calendar-year default.
            if (deStartDatePeriod0.EditValue != null) startPeriod0DateTime = Convert.ToDateTime(deStartDatePeriod0.EditValue);
            if (deStartDatePeriod1.EditValue != null) startPeriod1DateTime = Convert.ToDateTime(deStartDatePeriod1.EditValue);
            if (deStartDatePeriod2.EditValue != null) startPeriod2DateTime = Convert.ToDateTime(deStartDatePeriod2.EditValue);

            if (deEndDatePeriod0.EditValue != null) endPeriod0DateTime = Convert.ToDateTime(deEndDatePeriod0.EditValue);
            if (deEndDatePeriod1.EditValue != null) endPeriod1DateTime = Convert.ToDateTime(deEndDatePeriod1.EditValue);
            if (deEndDatePeriod2.EditValue != null) endPeriod2DateTime = Convert.ToDateTime(deEndDatePeriod2.EditValue);


            // The current period's end is capped at the present moment, including the time of day,
            // so it never reaches into the future.
            if (endPeriod0DateTime > DateTime.Now) endPeriod0DateTime = DateTime.Now;


            // The summary tables are passed as they stand. The period check boxes tell the dialog
            // which of the three periods are selected.
            GALDATRA_PurchaseAnalysisSupplierSummary frm = new GALDATRA_PurchaseAnalysisSupplierSummary(dtSummaryCurrentStock, dtSummaryMonthEURO, dtSummaryMonthTL, dtSummaryCurrentStockMonthTL,
                dtSummaryCurrentStockMonthEURO, dtSummaryCurrentStockMonthQuantity, startPeriod2DateTime, startPeriod1DateTime, startPeriod0DateTime, endPeriod2DateTime, endPeriod1DateTime, endPeriod0DateTime, cePeriod2.Checked, cePeriod1.Checked, cePeriod0.Checked);

            frm.ShowDialog();
        }
        /// <summary>
        /// Builds the row context menu only for a right-click on a data row.
        /// </summary>
        private void gvGALDATRA_PurchaseAnalysis_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridView View = sender as GridView;

            if (e.HitInfo.InRow)
            {
                if (e.MenuType == GridMenuType.Row)
                {
                    View.FocusedRowHandle = e.HitInfo.RowHandle;
                    // The clicked row is focused first; the menu needs a data row. Negative handles
                    // mean no row or a group row.
                    if (View.FocusedRowHandle > -1)
                    {
                        // These values are read once, when the menu is built, so the lambdas below
                        // use the row that was right-clicked. ToString assumes each of these
                        // columns has a value in that row.
                        string invoiceNo = View.GetRowCellValue(View.FocusedRowHandle, "Ürün Ağacı No").ToString();
                        string stockCode = View.GetRowCellValue(View.FocusedRowHandle, "Stok Kodu").ToString();
                        string currentCode = View.GetRowCellValue(View.FocusedRowHandle, "Tedarikçi Cari Hesap Kodu").ToString();


                        // Each ERP item passes the view, the column whose value identifies the
                        // record, a module code, the launcher path under the company's ERP
                        // application folder, the company name and the period.
                        e.Menu.Items.Add(new DXMenuItem("Stok Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, View, "Stok Kodu", "STOK00", Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DXMenuItem("Ürün Ağacı", (subsender, sube) => uf.RunERPModule(subsender, sube, View, "Ürün Ağacı No", "BOMU01", Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DXMenuItem("Satınalma Faturası", (subsender, sube) => uf.RunERPModule(subsender, sube, View, "Fatura No", "STOK74", Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DXMenuItem("Cari Hesap Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, View, "Tedarikçi Cari Hesap Kodu", "CARI00", Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, ERPConnectionInformations.Period)));
                        // The last argument is false here and true in the final item; that flag is
                        // the only difference between the two extract entries.
                        e.Menu.Items.Add(new DXMenuItem("Cari Ekstre", (subsender, sube) => uf.GALDATRA_CurrentExtract(subsender, sube, currentCode, false)));
                        e.Menu.Items.Add(new DXMenuItem("Satınalma Siparişleri", (subsender, sube) => uf.GALDATRA_PurchaseOrders(subsender, sube, currentCode, stockCode)));
                        e.Menu.Items.Add(new DXMenuItem("Satınalma Hareketleri", (subsender, sube) => uf.GALDATRA_PurchaseTransactions(subsender, sube, currentCode, stockCode)));
                        e.Menu.Items.Add(new DXMenuItem("Satış Siparişleri", (subsender, sube) => uf.GALDATRA_SalesOrders(subsender, sube, currentCode, stockCode)));
                        e.Menu.Items.Add(new DXMenuItem("Satış Hareketleri", (subsender, sube) => uf.GALDATRA_SalesTransactions(subsender, sube, currentCode, stockCode)));

                        e.Menu.Items.Add(new DXMenuItem("Önceki Yıl Cari Hesap Ekstresi", (subsender, sube) => uf.GALDATRA_CurrentExtract(subsender, sube, currentCode, true)));
                    }
                }
            }
        }
        /// <summary>
        /// Shows the focused stock's code and name, and its picture when an image file named after
        /// the stock code exists in the shared picture folder.
        /// </summary>
        private void gvGALDATRA_PurchaseAnalysisTopStocks_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            GridView View = sender as GridView;

            if (e.FocusedRowHandle > -1)
            {
                string stockCode = View.GetRowCellValue(e.FocusedRowHandle, "Stok Kodu").ToString();
                string stockName = View.GetRowCellValue(e.FocusedRowHandle, "Stok Adı").ToString();

                // The old image is cleared first, so a stock without a file shows an empty box
                // instead of the previous stock's picture.
                peStock.Image = null;

                if (!string.IsNullOrWhiteSpace(stockCode))
                {
                    if (File.Exists(@"\\192.168.1.254\dinamo\MAMUL RESİMLERİ\" + stockCode + ".jpg"))
                    {
                        // The file is loaded into a temporary Bitmap and copied before the
                        // temporary one is disposed. A GDI+ bitmap loaded from a file keeps the
                        // file open until it is disposed, so the copy lets the file go.
                        using (Bitmap temp = new Bitmap(@"\\192.168.1.254\dinamo\MAMUL RESİMLERİ\" + stockCode + ".jpg"))
                        {
                            Image img = new Bitmap(temp);
                            peStock.Image = img;
                        }
                    }
                }

                lblsStockCode.Text = stockCode;
                lblStockName.Text = stockName;
            }
        }
        /// <summary>
        /// Copies the focused supplier's name into its label; group rows and empty positions have
        /// negative handles and are ignored.
        /// </summary>
        private void gvGALDATRA_PurchaseAnalysisTopCurrents_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            GridView View = sender as GridView;

            if (e.FocusedRowHandle > -1)
            {
                string currentName = View.GetRowCellValue(e.FocusedRowHandle, "Tedarikçi Cari Hesap Adı").ToString();

                lblCurrentName.Text = currentName;
            }
        }
        /// <summary>
        /// Colours data cells: Rate and percent columns get a light grey background, and each
        /// Amount column marks its highest value in maroon and its lowest in dark blue, both with
        /// white text.
        /// </summary>
        private void gv_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            GridView View = sender as GridView;
            string gridName = View.Name;


            if (e.RowHandle > -1)
            {
                // This test runs before the Amount test, so a field name containing both words
                // only gets the grey background.
                if (e.Column.FieldName.Contains("Rate") || e.Column.FieldName.Contains("%"))
                {
                    e.Appearance.BackColor = Color.FromArgb(255, 240, 240, 240);
                }
                else if (e.Column.FieldName.Contains("Amount"))
                {
                    double? maxValue = 0, minValue = 0;

                    // The current month's name is compared with the "Ay" column below to find the
                    // row of the current month.
                    string monthstr = "";
                    if (DateTime.Now.Month == 1) monthstr = "Ocak";
                    else if (DateTime.Now.Month == 2) monthstr = "Şubat";
                    else if (DateTime.Now.Month == 3) monthstr = "Mart";
                    else if (DateTime.Now.Month == 4) monthstr = "Nisan";
                    else if (DateTime.Now.Month == 5) monthstr = "Mayıs";
                    else if (DateTime.Now.Month == 6) monthstr = "Haziran";
                    else if (DateTime.Now.Month == 7) monthstr = "Temmuz";
                    else if (DateTime.Now.Month == 8) monthstr = "Ağustos";
                    else if (DateTime.Now.Month == 9) monthstr = "Eylül";
                    else if (DateTime.Now.Month == 10) monthstr = "Ekim";
                    else if (DateTime.Now.Month == 11) monthstr = "Kasım";
                    else if (DateTime.Now.Month == 12) monthstr = "Aralık";


                    // For Year0Amount the current month's row is left out of the range, so that
                    // row is highlighted only if its value equals another row's highest or lowest
                    // value. The range is recomputed from the whole bound table each time a cell
                    // is painted.
                    if (e.Column.FieldName == "Year0Amount")
                    {

                        // Max and Min over nullable doubles return null when no row qualifies; the
                        // comparisons below then never match and no cell is marked.
                        maxValue = uf.GetDataTable(View).AsEnumerable().Where(x => x.Field<double?>(e.Column.FieldName) != null && x.Field<string>("Ay") != monthstr).Max(x => x.Field<double?>(e.Column.FieldName));
                        minValue = uf.GetDataTable(View).AsEnumerable().Where(x => x.Field<double?>(e.Column.FieldName) != null && x.Field<string>("Ay") != monthstr).Min(x => x.Field<double?>(e.Column.FieldName));
                    }
                    else
                    {
                        maxValue = uf.GetDataTable(View).AsEnumerable().Where(x => x.Field<double?>(e.Column.FieldName) != null).Max(x => x.Field<double?>(e.Column.FieldName));
                        minValue = uf.GetDataTable(View).AsEnumerable().Where(x => x.Field<double?>(e.Column.FieldName) != null).Min(x => x.Field<double?>(e.Column.FieldName));
                    }

                    if (e.CellValue != DBNull.Value)
                    {
                        if ((double?)maxValue == Convert.ToDouble(e.CellValue))
                        {
                            e.Appearance.BackColor = System.Drawing.Color.Maroon;
                            e.Appearance.ForeColor = Color.White;
                        }
                        // The lowest-value check runs after the highest-value check. When every
                        // value is equal, both match and dark blue wins.
                        if ((double?)minValue == Convert.ToDouble(e.CellValue))
                        {
                            e.Appearance.BackColor = System.Drawing.Color.DarkBlue;
                            e.Appearance.ForeColor = Color.White;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Replaces the second total summary of each Amount column with a 30-day average over its
        /// period.
        /// </summary>
        private void gvGALDATRA_PurchaseAnalysis_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            GridView View = sender as GridView;

            if (e.IsTotalSummary && new string[] { "Year0Amount", "Year1Amount", "Year2Amount" }.Contains((e.Item as GridSummaryItem).FieldName))
            {
                GridSummaryItem item = e.Item as GridSummaryItem;
                // Only the summary item at index 1 is handled; other summary items are left to the
                // grid.
                if (item.Index == 1)
                    switch (e.SummaryProcess)
                    {
                        case CustomSummaryProcess.Start:
                            // sumitem is a form field that holds the running total between the
                            // Start, Calculate and Finalize calls. It must be reset here, or one
                            // column's total would carry into the next.
                            sumitem = 0;
                            break;
                        case CustomSummaryProcess.Calculate:
                            // Null and DBNull cells add nothing; a boxed value of any type other
                            // than double throws at the cast.
                            if (e.FieldValue != null && e.FieldValue != DBNull.Value) sumitem += (double)e.FieldValue;
                            else sumitem += 0;
                            break;
                        case CustomSummaryProcess.Finalize:
                            // Example: a total of 9000 over a DatediffPeriod0 of 90 gives 9000 /
                            // 90 * 30 = 3000. If the day count is zero or less, TotalValue is not
                            // set.
                            if (item.FieldName == "Year2Amount" && DatediffPeriod2 > 0) e.TotalValue = (sumitem / DatediffPeriod2) * 30;
                            else if (item.FieldName == "Year1Amount" && DatediffPeriod1 > 0) e.TotalValue = (sumitem / DatediffPeriod1) * 30;
                            else if (item.FieldName == "Year0Amount" && DatediffPeriod0 > 0) e.TotalValue = (sumitem / DatediffPeriod0) * 30;
                            break;
                    }
            }
        }
        /// <summary>
        /// Draws the footer cells of the Ay and two Rate columns by hand. Setting Handled stops the
        /// grid from drawing its default content in these cells.
        /// </summary>
        private void gvGALDATRA_PurchaseAnalysis_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            GridView gridView = sender as GridView;

            if (e.Column.FieldName == "Ay")
            {
                GridSummaryItem item = e.Info.SummaryItem;
                e.Appearance.ForeColor = System.Drawing.Color.Maroon;
                e.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
                // The footer row at index 0 is labelled as the total and the row at index 1 as the
                // monthly average.
                if (item.Index == 0) e.Appearance.DrawString(e.Cache, "Toplam", e.Bounds);
                else e.Appearance.DrawString(e.Cache, "Ay Ort.", e.Bounds);
                e.Handled = true;
            }
            else if (e.Column.FieldName == "Year0Rate")
            {
                GridSummaryItem item = e.Info.SummaryItem;
                e.Appearance.ForeColor = System.Drawing.Color.Black;
                e.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
                // The cell is painted white first, so the custom text is drawn on a clean
                // background.
                e.Graphics.FillRectangle(Brushes.White, e.Bounds);

                // These are the index 1 summary values, which are the 30-day averages set by
                // CustomSummaryCalculate.
                double summaryvalue = Convert.ToDouble(((GridSummaryItem)gridView.Columns["Year0Amount"].Summary[1]).SummaryValue), summaryvalue2 = Convert.ToDouble(((GridSummaryItem)gridView.Columns["Year1Amount"].Summary[1]).SummaryValue),
                    summaryvalue3 = Convert.ToDouble(((GridSummaryItem)gridView.Columns["Year2Amount"].Summary[1]).SummaryValue);

                string TextValue = "";
                // Year-over-year change of period 0 against period 1. Example: averages of 3000
                // and 2500 give (3000 - 2500) / 2500 * 100 = "20.0%". The text stays empty when
                // the period 1 average is zero.
                if (summaryvalue2 != 0) TextValue = string.Format("{0:n1}%", (summaryvalue - summaryvalue2) / summaryvalue2 * 100);

                // The total footer row stays blank in this column; only the average row shows the
                // percentage.
                if (item.Index == 0) e.Appearance.DrawString(e.Cache, "", e.Bounds);
                else e.Appearance.DrawString(e.Cache, TextValue, e.Bounds);

                e.Handled = true;
            }
            else if (e.Column.FieldName == "Year1Rate")
            {
                GridSummaryItem item = e.Info.SummaryItem;
                e.Appearance.ForeColor = System.Drawing.Color.Black;
                e.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
                e.Graphics.FillRectangle(Brushes.White, e.Bounds);

                double summaryvalue = Convert.ToDouble(((GridSummaryItem)gridView.Columns["Year0Amount"].Summary[1]).SummaryValue), summaryvalue2 = Convert.ToDouble(((GridSummaryItem)gridView.Columns["Year1Amount"].Summary[1]).SummaryValue),
                summaryvalue3 = Convert.ToDouble(((GridSummaryItem)gridView.Columns["Year2Amount"].Summary[1]).SummaryValue);

                string TextValue = "";
                // The same change calculation, comparing period 1 against period 2. The text stays
                // empty when the period 2 average is zero.
                if (summaryvalue3 != 0) TextValue = string.Format("{0:n1}%", (summaryvalue2 - summaryvalue3) / summaryvalue3 * 100);

                if (item.Index == 0) e.Appearance.DrawString(e.Cache, "", e.Bounds);
                else e.Appearance.DrawString(e.Cache, TextValue, e.Bounds);

                e.Handled = true;
            }

        }
    }

}
