/*
 * Event handlers for a purchase analysis form: they react to the main grid, the top-stocks grid
 * and the top-suppliers grid, and open the supplier summary dialog. Focus changes on the top grids
 * fill the stock image and labels. The row context menu hands the focused row's codes to `uf`
 * helpers that launch ERP modules or detail views. Cell styling marks the highest and lowest
 * amount per column. The custom summary turns the second total of each YearNAmount column into a
 * scaled average. The footer drawer labels that row and derives year-over-year rates from it, so
 * it relies on the summary having been computed first.
 */
using DevExpress.Data;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base.Handler;
using DevExpress.XtraGrid.Views.Grid;
using Pelroto.Classes;
using Microsoft.ApplicationBlocks.Data;
using DevExpress.Spreadsheet;
using System;
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using System.Data;
using DevExpress.XtraCharts;

namespace Pelroto.Forms.Sections.Purchase
{
    public partial class DIZAYN_PurchaseAnalysis : CustomXtraForm
    {
        private void peStock_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The `as` cast yields null for a sender that is not a `PictureEdit`, so the null
            // check below also covers other controls wired to this handler.
            PictureEdit pe = sender as PictureEdit;
            // Only a left double-click on a control that already shows an image opens the modal
            // enlarged view; other buttons and an empty picture do nothing.
            if (e.Button == MouseButtons.Left)
                if (pe != null)
                {
                    if (pe.Image != null)
                        new LargePictureForm(pe.Image).ShowDialog();
                }

        }

        private void btnSupplierSummary_Click(object sender, EventArgs e)
        {
            // With no detail rows there is nothing to summarize, so the dialog is not opened.
            if (dtDetails.Rows.Count == 0)
                return;
            //Date Rates
            DateTime Year2StartDate = new DateTime(Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period) - 2, 1, 1);
            // Defaults cover whole calendar years relative to the ERP period year, which must
            // parse as an integer. For period 2024, Year0 is 1 Jan to 31 Dec 2024, Year1 is 2023
            // and Year2 is 2022.
            DateTime Year1StartDate = new DateTime(Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period) - 1, 1, 1);
            DateTime Year0StartDate = new DateTime(Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period), 1, 1);
            DateTime Year2EndDate = new DateTime(Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period) - 2, 12, 31);
            DateTime Year1EndDate = new DateTime(Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period) - 1, 12, 31);
            DateTime Year0EndDate = new DateTime(Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period), 12, 31);
            // Any date editor that holds a value replaces the matching default; an empty editor
            // keeps the calendar-year bound.
            if (deStartDatePeriod0.EditValue != null)
                Year0StartDate = Convert.ToDateTime(deStartDatePeriod0.EditValue);
            if (deStartDatePeriod1.EditValue != null)
                Year1StartDate = Convert.ToDateTime(deStartDatePeriod1.EditValue);
            if (deStartDatePeriod2.EditValue != null)
                Year2StartDate = Convert.ToDateTime(deStartDatePeriod2.EditValue);
            if (deEndDatePeriod0.EditValue != null)
                Year0EndDate = Convert.ToDateTime(deEndDatePeriod0.EditValue);
            if (deEndDatePeriod1.EditValue != null)
                Year1EndDate = Convert.ToDateTime(deEndDatePeriod1.EditValue);
            if (deEndDatePeriod2.EditValue != null)
                Year2EndDate = Convert.ToDateTime(deEndDatePeriod2.EditValue);
            // An end date in the future is cut back to the current moment, so the current period
            // never runs past today.
            if (Year0EndDate > DateTime.Now)
                Year0EndDate = DateTime.Now;
            // The six summary tables are passed as they stand in the form's fields, together with
            // the three date ranges and each period's check box state.
            new FormsDIZAYN_PurchaseAnalysis.DIZAYN_PurchaseAnalysisSupplierSummary(dtSummaryCurrentStock, dtSummaryMonthEURO, dtSummaryMonthTL, dtSummaryCurrentStockMonthTL, dtSummaryCurrentStockMonthEURO, dtSummaryCurrentStockMonthQuantity, Year2StartDate, Year1StartDate, Year0StartDate, Year2EndDate, Year1EndDate, Year0EndDate, cePeriod2.Checked, cePeriod1.Checked, cePeriod0.Checked).ShowDialog();
        }

        private void gvDIZAYN_PurchaseAnalysis_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.HitInfo.InRow)
            {
                // Focusing the right-clicked row makes `FocusedRowHandle` point at it, so the
                // checks and lookups below use the row under the mouse rather than the previously
                // focused one.
                view.FocusedRowHandle = e.HitInfo.RowHandle;
                if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row)
                {
                    // Negative handles mark group or special rows, which get no row menu.
                    if (view.FocusedRowHandle > -1)
                    {
                        // These three values are read once, when the menu opens. The lambdas below
                        // that use `Current` and `Stock` capture these strings, while the
                        // `RunERPModule` items receive the view and a column name instead.
                        string ProductTreeNo = view.GetRowCellValue(view.FocusedRowHandle, "Ürün Ağacı No").ToString();
                        string Stock = view.GetRowCellValue(view.FocusedRowHandle, "Stok Kodu").ToString();
                        string Current = view.GetRowCellValue(view.FocusedRowHandle, "Tedarikçi Cari Hesap Kodu").ToString();
                        // Each ERP item passes a column name and a module code, along with the ERP
                        // executable under the company's application path, the company name and
                        // the period. `RunERPModule` is given the view, so it can look up the row
                        // value itself at click time.
                        e.Menu.Items.Add(new DXMenuItem("Stok Kartı", (object subsender, EventArgs sube) => uf.RunERPModule(subsender, sube, view, "Stok Kodu", "STOK00", Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, Classes.DBTasks.ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DXMenuItem("Ürün Ağacı", (object subsender, EventArgs sube) => uf.RunERPModule(subsender, sube, view, "Ürün Ağacı No", "BOMU01", Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, Classes.DBTasks.ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DXMenuItem("Satınalma Faturası", (object subsender, EventArgs sube) => uf.RunERPModule(subsender, sube, view, "Fatura No", "STOK74", Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, Classes.DBTasks.ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DXMenuItem("Cari Hesap Kartı", (object subsender, EventArgs sube) => uf.RunERPModule(subsender, sube, view, "Tedarikçi Cari Hesap Kodu", "CARI00", Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, Classes.DBTasks.ERPConnectionInformations.Period)));
                        // The two extract items differ only in the final flag: false here, true
                        // for the previous-year entry at the end of the menu.
                        e.Menu.Items.Add(new DXMenuItem("Cari Ekstre", (object subsender, EventArgs sube) => uf.DIZAYN_CurrentExtract(subsender, sube, Current, false)));
                        e.Menu.Items.Add(new DXMenuItem("Satınalma Siparişleri", (object subsender, EventArgs sube) => uf.DIZAYN_PurchaseOrders(subsender, sube, Current, Stock)));
                        e.Menu.Items.Add(new DXMenuItem("Satınalma Hareketleri", (object subsender, EventArgs sube) => uf.DIZAYN_PurchaseTransactions(subsender, sube, Current, Stock)));
                        e.Menu.Items.Add(new DXMenuItem("Satış Siparişleri", (object subsender, EventArgs sube) => uf.DIZAYN_SalesOrders(subsender, sube, Current, Stock)));
                        e.Menu.Items.Add(new DXMenuItem("Satış Hareketleri", (object subsender, EventArgs sube) => uf.DIZAYN_SalesTransactions(subsender, sube, Current, Stock)));
                        e.Menu.Items.Add(new DXMenuItem("Önceki Yıl Cari Hesap Ekstresi", (object subsender, EventArgs sube) => uf.DIZAYN_CurrentExtract(subsender, sube, Current, true)));
                    }
                }
            }
        }
        private void gvDIZAYN_PurchaseAnalysisTopStocks_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.FocusedRowHandle > -1)
            {

                // The code is read first because it is also used to build the image file name.
                string StockCode = view.GetRowCellValue(e.FocusedRowHandle, "Stok Kodu").ToString();
                string StockName = view.GetRowCellValue(e.FocusedRowHandle, "Stok Adı").ToString();
                // Clearing the image first makes sure a stock with no file does not keep showing
                // the previous stock's picture.
                peStock.Image = null;
                if (!string.IsNullOrWhiteSpace(StockCode))
                    if (File.Exists(@"\\192.168.1.254\dinamo\MAMUL RESİMLERİ\" + StockCode + ".jpg"))
                        using (Bitmap tmp = new Bitmap(@"\\192.168.1.254\dinamo\MAMUL RESİMLERİ\" + StockCode + ".jpg"))
                            peStock.Image = new Bitmap(tmp);
                lblsStockCode.Text = StockCode;
                lblStockName.Text = StockName;
            }
        }

        private void gvDIZAYN_PurchaseAnalysisTopCurrents_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.FocusedRowHandle > -1)
            {

                // Only the name label changes here; unlike the stocks grid, no image is loaded.
                string CurrentName = view.GetRowCellValue(e.FocusedRowHandle, "Tedarikçi Cari Hesap Adı").ToString();
                lblCurrentName.Text = CurrentName;
            }
        }

        private void gv_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView gv = sender as GridView;
            string viewName = gv.Name;
            // Styling applies to data rows only; negative handles are skipped.
            if (e.RowHandle > -1)
            {
                // Columns whose field name contains "Rate" or "%" get a light grey background and
                // no min/max marking.
                if (e.Column.FieldName.Contains("Rate")|| e.Column.FieldName.Contains("%"))
                {
                    e.Appearance.BackColor = Color.FromArgb(255, 240, 240, 240);
                }
                else if (e.Column.FieldName.Contains("Amount"))
                {
                    // Both bounds are nullable because `Max` and `Min` over nullable values return
                    // null when no row has a value; a null bound never equals a cell value, so
                    // nothing is highlighted.
                    double? MaxValue = 0;
                    double? MinValue = 0;
                    // The month number is mapped to its Turkish name so it can be compared with
                    // the "Ay" column of the grid's data.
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
                    // For Year0Amount, the row whose "Ay" equals the current month is left out of
                    // the min/max. For example, in March the "Mart" row can never be marked in
                    // that column, while Year1Amount and Year2Amount consider every row.
                    if (e.Column.FieldName == "Year0Amount")
                    {
                        // The bounds are recomputed from the grid's underlying table on every
                        // styled cell, using only rows where this column has a value.
                        MaxValue = uf.GetDataTable(gv).AsEnumerable().Where(x => x.Field<double?>(e.Column.FieldName).HasValue && x.Field<string>("Ay") != monthstr).Max(x => x.Field<double?>(e.Column.FieldName));
                        MinValue = uf.GetDataTable(gv).AsEnumerable().Where(x => x.Field<double?>(e.Column.FieldName).HasValue && x.Field<string>("Ay") != monthstr).Min(x => x.Field<double?>(e.Column.FieldName));
                    }
                    else
                    {
                        MaxValue = uf.GetDataTable(gv).AsEnumerable().Where(x => x.Field<double?>(e.Column.FieldName).HasValue).Max(x => x.Field<double?>(e.Column.FieldName));
                        MinValue = uf.GetDataTable(gv).AsEnumerable().Where(x => x.Field<double?>(e.Column.FieldName).HasValue).Min(x => x.Field<double?>(e.Column.FieldName));
                    }
                    // Empty cells are skipped because converting `DBNull` to double would throw.
                    if (e.CellValue != DBNull.Value)
                    {
                        // When one value is both the maximum and the minimum, as with a single row
                        // or all-equal rows, the minimum check runs second, so dark blue wins.
                        if (MaxValue == Convert.ToDouble(e.CellValue))
                        {
                            e.Appearance.BackColor = Color.Maroon;
                            e.Appearance.ForeColor = Color.White;
                        }
                        if (MinValue == Convert.ToDouble(e.CellValue))
                        {
                            e.Appearance.BackColor = Color.DarkBlue;
                            e.Appearance.ForeColor = Color.White;
                        }
                    }
                }
            }
        }
        private void gvDIZAYN_PurchaseAnalysis_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            GridView gv = sender as GridView;
            // Only total (footer) summaries of the three YearNAmount columns are handled here.
            if (e.IsTotalSummary && (new string[] { "Year0Amount", "Year1Amount", "Year2Amount" }).Contains((e.Item as DevExpress.XtraGrid.GridSummaryItem).FieldName))
            {
                GridSummaryItem item = e.Item as GridSummaryItem;
                // Only the summary item at index 1 is custom. The footer drawer reads index 1 as
                // the average row and leaves index 0 as the plain total.
                if (item.Index == 1)
                {
                    // The three phases share the form field `sumitem`, so a summary must finish
                    // before the next one starts. Start resets it, Calculate accumulates it and
                    // Finalize reads it.
                    switch (e.SummaryProcess)
                    {
                        case CustomSummaryProcess.Start:
                            sumitem = 0;
                            break;

                        case CustomSummaryProcess.Calculate:
                            // Null and `DBNull` values count as zero; any other value is cast
                            // directly to double.
                            if (e.FieldValue != null && e.FieldValue != DBNull.Value)
                                sumitem = sumitem + (double)e.FieldValue;
                            else
                                sumitem = sumitem + 0;
                            break;

                        case CustomSummaryProcess.Finalize:
                            // The running sum is divided by the matching period's
                            // `DatediffPeriodN` and multiplied by 30. For example, a sum of 9000
                            // with a divisor of 90 gives 3000. A divisor of zero or less leaves
                            // `TotalValue` unset.
                            if (item.FieldName == "Year2Amount" && DatediffPeriod2 > 0)
                                e.TotalValue = (sumitem / DatediffPeriod2) * 30;
                            else if (item.FieldName == "Year1Amount" && DatediffPeriod1 > 0)
                                e.TotalValue = ((sumitem / DatediffPeriod1) * 30);
                            else if (item.FieldName == "Year0Amount" && DatediffPeriod0 > 0)
                                e.TotalValue = ((sumitem / DatediffPeriod0) * 30);
                            break;

                        default:
                            break;
                    }
                }
            }
        }

        private void gvDIZAYN_PurchaseAnalysis_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            GridView gv = sender as GridView;
            // The "Ay" column has no numeric total, so its footer cells are drawn as row captions:
            // "Toplam" on the first summary row and "Ay Ort." on the second.
            if (e.Column.FieldName == "Ay")
            {
                var item = e.Info.SummaryItem;
                e.Appearance.ForeColor = Color.Maroon;
                e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                if (item.Index == 0)
                    e.Appearance.DrawString(e.Cache, "Toplam", e.Bounds);
                else
                    e.Appearance.DrawString(e.Cache, "Ay Ort.", e.Bounds);
                // Setting `Handled` stops the grid from drawing its default footer content over
                // the custom text.
                e.Handled = true;
            }
            else if (e.Column.FieldName == "Year0Rate")
            {
                var item = e.Info.SummaryItem;
                e.Appearance.ForeColor = Color.Black;
                e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                // The cell is painted white before the text so the default footer background does
                // not show behind it.
                e.Graphics.FillRectangle(Brushes.White, e.Bounds);
                double year0Value, year1Value, year2Value;
                // The rates use the summary at index 1 of each amount column, the custom value
                // built in `CustomSummaryCalculate`, so the summaries must already be calculated
                // when the footer is drawn.
                year0Value = Convert.ToDouble(((GridSummaryItem)gv.Columns["Year0Amount"].Summary[1]).SummaryValue);
                year1Value = Convert.ToDouble(((GridSummaryItem)gv.Columns["Year1Amount"].Summary[1]).SummaryValue);
                year2Value = Convert.ToDouble(((GridSummaryItem)gv.Columns["Year2Amount"].Summary[1]).SummaryValue);
                string Rate = "";
                // The Year0 rate is the change from Year1 to Year0 as a percentage with one
                // decimal. For example, 110 against 100 gives (110 − 100) / 100 × 100 = "10.0%".
                // When Year1 is zero the text stays empty.
                if (year1Value != 0)
                    Rate = String.Format("{0:n1}%", (year0Value - year1Value) / year1Value * 100);
                // The first footer row stays blank in rate columns; the rate appears only beside
                // the average row.
                if (item.Index == 0)
                    e.Appearance.DrawString(e.Cache, "", e.Bounds);
                else
                    e.Appearance.DrawString(e.Cache, Rate, e.Bounds);
                e.Handled = true;
            }
            else if (e.Column.FieldName == "Year1Rate")
            {
                var item = e.Info.SummaryItem;
                e.Appearance.ForeColor = Color.Black;
                e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                e.Graphics.FillRectangle(Brushes.White, e.Bounds);
                double year0Value, year1Value, year2Value;
                year0Value = Convert.ToDouble(((GridSummaryItem)gv.Columns["Year0Amount"].Summary[1]).SummaryValue);
                year1Value = Convert.ToDouble(((GridSummaryItem)gv.Columns["Year1Amount"].Summary[1]).SummaryValue);
                year2Value = Convert.ToDouble(((GridSummaryItem)gv.Columns["Year2Amount"].Summary[1]).SummaryValue);
                string Rate = "";
                // The Year1 rate uses the same formula one year back, Year1 against Year2. For
                // example, 90 against 120 gives "-25.0%", and a Year2 value of zero leaves the
                // cell empty.
                if (year2Value != 0)
                    Rate = String.Format("{0:n1}%", (year1Value - year2Value) / year2Value * 100);
                if (item.Index == 0)
                    e.Appearance.DrawString(e.Cache, "", e.Bounds);
                else
                    e.Appearance.DrawString(e.Cache, Rate, e.Bounds);
                e.Handled = true;
            }
        }
    }
}
