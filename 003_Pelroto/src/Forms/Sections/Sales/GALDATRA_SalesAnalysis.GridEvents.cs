/*
 * Event handlers for the sales analysis form's grids and controls. A double-click enlarges the
 * stock picture, and a button collects three date periods and opens a customer summary dialog. A
 * row context menu launches external ERP modules for the clicked row, and focus changes in two
 * grids refresh the stock image and the caption labels. Cell styling highlights the extremes of
 * amount columns. For the footers, CustomSummaryCalculate turns the second total summary of each
 * YearNAmount column into a 30-day average through the shared sumitem field, and
 * CustomDrawFooterCell reads those averages back to print growth percentages.
 */
#region

using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Spreadsheet;
using DevExpress.Utils;
using DevExpress.Utils.Export;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Pelroto.Classes;
using Pelroto.Forms.Sections.Sales.FormsGALDATRA_SalesAnalysis;
using static Pelroto.Classes.DBTasks;

#endregion

namespace Pelroto.Forms.Sections.Sales {
    public partial class GALDATRA_SalesAnalysis : CustomXtraForm {
        /// <summary>
        /// Acts only on a left-button double-click over a PictureEdit that already holds an image;
        /// any other case does nothing.
        /// </summary>
        private void peStock_MouseDoubleClick(object sender, MouseEventArgs e) {
            PictureEdit pe = sender as PictureEdit;

            if (e.Button == MouseButtons.Left) {
                if (pe is not null) {
                    if (pe.Image is not null) new LargePictureForm(pe.Image).ShowDialog();
                }
            }
        }

        /// <summary>
        /// With no detail rows the dialog is not opened at all.
        /// </summary>
        private void btnCustomerSummary_Click(object sender, EventArgs e) {
            if (dtDetails.Rows.Count == 0)
                return;
            // The defaults are three full calendar years counted back from Period, so Period
            // "2024" gives 2022, 2023 and 2024. Convert.ToInt32 throws if Period is not numeric
            // text.
            DateTime ThisYearBegin = new(Convert.ToInt32(ERPConnectionInformations.Period) - 2, 1, 1);
            DateTime ThisYearEnd = new(Convert.ToInt32(ERPConnectionInformations.Period) - 2, 12, 31);
            DateTime LastYearBegin = new(Convert.ToInt32(ERPConnectionInformations.Period) - 1, 1, 1);
            DateTime LastYearEnd = new(Convert.ToInt32(ERPConnectionInformations.Period) - 1, 12, 31);
            DateTime CurrentYearBegin = new(Convert.ToInt32(ERPConnectionInformations.Period), 1, 1);
            DateTime CurrentYearEnd = new(Convert.ToInt32(ERPConnectionInformations.Period), 12, 31);
            // Each date editor that has a value replaces only its own bound, so a period can mix a
            // typed start date with a default end date.
            if (deStartDatePeriod0.EditValue is not null) CurrentYearBegin = Convert.ToDateTime(deStartDatePeriod0.EditValue);
            if (deStartDatePeriod1.EditValue is not null) LastYearBegin = Convert.ToDateTime(deStartDatePeriod1.EditValue);
            if (deStartDatePeriod2.EditValue is not null) ThisYearBegin = Convert.ToDateTime(deStartDatePeriod2.EditValue);
            if (deEndDatePeriod0.EditValue is not null) CurrentYearEnd = Convert.ToDateTime(deEndDatePeriod0.EditValue);
            if (deEndDatePeriod1.EditValue is not null) LastYearEnd = Convert.ToDateTime(deEndDatePeriod1.EditValue);
            if (deEndDatePeriod2.EditValue is not null) ThisYearEnd = Convert.ToDateTime(deEndDatePeriod2.EditValue);
            // Capping the current period's end at the present moment keeps future days out of it.
            if (CurrentYearEnd > DateTime.Now) CurrentYearEnd = DateTime.Now;
            new GALDATRA_SalesAnalysisCustomerSummary(dtSummaryCurrentStock, dtSummaryMonthEURO, dtSummaryMonthTL, dtSummaryCurrentStockMonthTL,
                dtSummaryCurrentStockMonthEURO, dtSummaryCurrentStockMonthQuantity, ThisYearBegin, LastYearBegin, CurrentYearBegin, ThisYearEnd, LastYearEnd,
                CurrentYearEnd, cePeriod2.Checked, cePeriod1.Checked, cePeriod0.Checked).ShowDialog();
        }

        /// <summary>
        /// The menu is built only for a right-click on a row. The clicked row is focused first, so
        /// the row the items act on is the one under the cursor.
        /// </summary>
        private void gvGALDATRA_SalesAnalysis_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e) {
            GridView view = sender as GridView;

            if (e.HitInfo.InRow) {
                if (e.MenuType == GridMenuType.Row) {
                    view.FocusedRowHandle = e.HitInfo.RowHandle;
                    // Group rows have negative handles, so they get no menu items.
                    if (view.FocusedRowHandle > -1) {
                        string IBOMTREENO_ = view.GetRowCellValue(view.FocusedRowHandle, "Ürün Ağacı No").ToString();
                        string INVENNO_ = view.GetRowCellValue(view.FocusedRowHandle, "Stok Kodu").ToString();
                        string ARP_CODE_ = view.GetRowCellValue(view.FocusedRowHandle, "Müşteri Cari Hesap Kodu").ToString();
                        // Each item passes uf.RunERPModule the view, a column name and a module
                        // code, together with the ERP executable under the company's application
                        // path, the company name and Period. The three values read above are not
                        // passed on.
                        e.Menu.Items.Add(new DXMenuItem("Stok Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view,
                            "Stok Kodu", "STOK00",
                            Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DXMenuItem("Ürün Ağacı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Ürün Ağacı No", "BOMU01",
                            Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DXMenuItem("Satış Faturası", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Fatura No", "STOK70",
                            Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DXMenuItem("Cari Hesap Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view,
                            "Müşteri Cari Hesap Kodu", "CARI00",
                            Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, ERPConnectionInformations.Period)));
                    }
                }
            }
        }


        /// <summary>
        /// Refreshes the stock picture and the three caption labels from the newly focused row of
        /// the top-stocks grid.
        /// </summary>
        private void gvGALDATRA_SalesAnalysisTopStocks_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e) {
            GridView view = sender as GridView;
            if (e.FocusedRowHandle > -1) {
                string INVENNO_ = view.GetRowCellValue(e.FocusedRowHandle, "Stok Kodu").ToString();
                string STOKNAME_ = view.GetRowCellValue(e.FocusedRowHandle, "Stok Adı").ToString();
                string CURRDEF_ = view.GetRowCellValue(e.FocusedRowHandle, "Müşteri Cari Hesap Adı").ToString();

                // The old image is cleared first, so a stock with no matching jpg shows an empty
                // picture instead of the previous one.
                peStock.Image = null;
                if (!string.IsNullOrWhiteSpace(INVENNO_)) {
                    if (File.Exists(@"\\192.168.1.254\dinamo\MAMUL RESİMLERİ\" + INVENNO_ + ".jpg")) {
                        using Bitmap bFile = new(@"\\192.168.1.254\dinamo\MAMUL RESİMLERİ\" + INVENNO_ + ".jpg");
                        Image img = new Bitmap(bFile);
                        peStock.Image = img;
                    }
                }

                lblsStockCode.Text = INVENNO_;
                lblStockName.Text = STOKNAME_;
                lblCurrentName.Text = CURRDEF_;
            }
        }

        /// <summary>
        /// The top-customers grid carries no stock, so only the customer name is shown and the
        /// stock labels are blanked.
        /// </summary>
        private void gvGALDATRA_SalesAnalysisTopCurrents_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e) {
            GridView view = sender as GridView;
            if (e.FocusedRowHandle > -1) {
                string CURRDEF_ = view.GetRowCellValue(e.FocusedRowHandle, "Müşteri Cari Hesap Adı").ToString();
                lblCurrentName.Text = CURRDEF_;
                lblStockName.Text = "";
                lblsStockCode.Text = "";
            }
        }

        /// <summary>
        /// Colouring runs for every painted data cell. Columns named with "Rate" or "%" get a light
        /// grey background. Amount columns mark their largest value in maroon and their smallest in
        /// dark blue.
        /// </summary>
        private void gv_RowCellStyle(object sender, RowCellStyleEventArgs e) {
            GridView view = sender as GridView;
            string ViewName = view.Name;
            if (e.RowHandle > -1) {
                if (e.Column.FieldName.Contains("Rate") || e.Column.FieldName.Contains("%")) {
                    e.Appearance.BackColor = Color.FromArgb(255, 240, 240, 240);
                } else if (e.Column.FieldName.Contains("Amount")) {
                    // The extremes are computed over the whole DataTable behind the view on each
                    // call, not just the visible rows.
                    double? SelectedRowsMaxValue = 0;
                    double? SelectedRowsMinValue = 0;
                    string monthstr = "";
                    // The current month's name is compared with each row's "Ay" text in the
                    // Year0Amount branch.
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
                    // For Year0Amount the row whose "Ay" matches the current month is not counted
                    // when finding the extremes. A current-month value can still be coloured if it
                    // equals the maximum or minimum of the other months.
                    if (e.Column.FieldName == "Year0Amount") {
                        SelectedRowsMaxValue = uf.GetDataTable(view).AsEnumerable()
                            .Where(x => x.Field<double?>(e.Column.FieldName).HasValue && x.Field<string>("Ay") != monthstr)
                            .Max(x => x.Field<double?>(e.Column.FieldName));

                        SelectedRowsMinValue = uf.GetDataTable(view).AsEnumerable()
                            .Where(x => x.Field<double?>(e.Column.FieldName).HasValue && x.Field<string>("Ay") != monthstr)
                            .Min(x => x.Field<double?>(e.Column.FieldName));
                    } else {
                        // If no row has a value, Max and Min over nullable doubles return null,
                        // and the comparisons below never match.
                        SelectedRowsMaxValue = uf.GetDataTable(view).AsEnumerable()
                            .Where(x => x.Field<double?>(e.Column.FieldName).HasValue)
                            .Max(x => x.Field<double?>(e.Column.FieldName));

                        SelectedRowsMinValue = uf.GetDataTable(view).AsEnumerable()
                            .Where(x => x.Field<double?>(e.Column.FieldName).HasValue)
                            .Min(x => x.Field<double?>(e.Column.FieldName));
                    }

                    if (e.CellValue != DBNull.Value) {
                        if (SelectedRowsMaxValue == Convert.ToDouble(e.CellValue)) {
                            e.Appearance.BackColor = Color.Maroon;
                            e.Appearance.ForeColor = Color.White;
                        }

                        // The minimum check runs after the maximum check. When a column has a
                        // single value, that cell ends up dark blue.
                        if (SelectedRowsMinValue == Convert.ToDouble(e.CellValue)) {
                            e.Appearance.BackColor = Color.DarkBlue;
                            e.Appearance.ForeColor = Color.White;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handles only the total summary at index 1 of the three YearNAmount columns. Start resets
        /// sumitem, Calculate adds each non-null value, and Finalize turns the sum into a 30-day
        /// rate. For example, a sum of 90,000 with DatediffPeriod0 of 90 gives (90,000 / 90) * 30 =
        /// 30,000. All three columns share sumitem, so each summary's Start, Calculate and Finalize
        /// must run in sequence.
        /// </summary>
        private void gvGALDATRA_SalesAnalysis_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e) {
            GridView view = sender as GridView;
            if (e.IsTotalSummary) {
                if (new string[] { "Year0Amount" , "Year1Amount", "Year2Amount" }.Contains((e.Item as GridSummaryItem).FieldName)) {
                    GridSummaryItem item = e.Item as GridSummaryItem;
                    if (item.Index == 1) {
                        switch (e.SummaryProcess) {
                            case CustomSummaryProcess.Start:
                                this.sumitem = 0;
                                break;
                            case CustomSummaryProcess.Calculate:
                                // The unboxing cast requires the field's values to be boxed
                                // doubles.
                                if (e.FieldValue != null && e.FieldValue != DBNull.Value) sumitem += (double)e.FieldValue; else sumitem += 0;
                                break;
                            case CustomSummaryProcess.Finalize:
                                // When the period's day count is zero or less, Finalize sets no
                                // TotalValue.
                                if (item.FieldName == "Year2Amount" && DatediffPeriod2 > 0) e.TotalValue = (this.sumitem / DatediffPeriod2) * 30;
                                else if (item.FieldName == "Year1Amount" && DatediffPeriod1 > 0) e.TotalValue = (this.sumitem / DatediffPeriod1) * 30;
                                else if (item.FieldName == "Year0Amount" && DatediffPeriod0 > 0) e.TotalValue = (this.sumitem / DatediffPeriod0) * 30;
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the default footer drawing for three columns; setting Handled stops the grid
        /// from painting over the custom text. Under "Ay" it writes "Toplam" for summary index 0
        /// and "Ay Ort." for the other row, labelling the two footer rows.
        /// </summary>
        private void gvGALDATRA_SalesAnalysis_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e) {
            GridView view = sender as GridView;
            if (e.Column.FieldName == "Ay") {
                GridSummaryItem item = e.Info.SummaryItem;
                e.Appearance.ForeColor = Color.Maroon;
                e.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
                if (item.Index == 0) e.Appearance.DrawString(e.Cache, "Toplam", e.Bounds); else e.Appearance.DrawString(e.Cache, "Ay Ort.", e.Bounds);
                e.Handled = true;
            } else if (e.Column.FieldName == "Year0Rate") {
                GridSummaryItem item = e.Info.SummaryItem;
                e.Appearance.ForeColor = Color.Black;
                e.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
                // The rectangle is filled white before drawing so the cell background is cleared.
                e.Graphics.FillRectangle(Brushes.White, e.Bounds);
                // Summary[1] relies on each amount column having at least two summary items, with
                // index 1 being the averaged item from CustomSummaryCalculate. A null SummaryValue
                // converts to 0.
                double? c = Convert.ToDouble(((GridSummaryItem)view.Columns["Year0Amount"].Summary[1]).SummaryValue);
                double? c1 = Convert.ToDouble(((GridSummaryItem)view.Columns["Year1Amount"].Summary[1]).SummaryValue);
                double? c2 = Convert.ToDouble(((GridSummaryItem)view.Columns["Year2Amount"].Summary[1]).SummaryValue);
                string c1Rate = "";
                // A zero Year1 average leaves the text empty instead of dividing by zero.
                if (c1 != 0) {
                    c1Rate = string.Format("{0:n1}%", ((c - c1) / c1) * 100);
                }
                // Only the second footer row shows the percentage; the total row stays blank.
                if (item.Index == 0) e.Appearance.DrawString(e.Cache, "", e.Bounds); else e.Appearance.DrawString(e.Cache, c1Rate, e.Bounds);
                e.Handled = true;
            } else if (e.Column.FieldName == "Year1Rate") {
                GridSummaryItem item = e.Info.SummaryItem;
                e.Appearance.ForeColor = Color.Black;
                e.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
                e.Graphics.FillRectangle(Brushes.White, e.Bounds);
                double? c = Convert.ToDouble(((GridSummaryItem)view.Columns["Year0Amount"].Summary[1]).SummaryValue);
                double? c1 = Convert.ToDouble(((GridSummaryItem)view.Columns["Year1Amount"].Summary[1]).SummaryValue);
                double? c2 = Convert.ToDouble(((GridSummaryItem)view.Columns["Year2Amount"].Summary[1]).SummaryValue);
                string c2Rate = "";
                // A zero Year2 average likewise leaves the cell empty.
                if (c2 != 0) {
                    c2Rate = string.Format("{0:n1}%", ((c1 - c2) / c2) * 100);
                }
                if (item.Index == 0) e.Appearance.DrawString(e.Cache, "", e.Bounds); else e.Appearance.DrawString(e.Cache, c2Rate, e.Bounds);
                e.Handled = true;
            }
        }
    }
}
