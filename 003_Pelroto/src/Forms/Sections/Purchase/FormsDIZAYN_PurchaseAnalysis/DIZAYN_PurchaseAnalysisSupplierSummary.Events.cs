/*
 * Handles the events of a supplier-level purchase analysis form. A row context menu opens ERP
 * modules and related reports for the clicked supplier and stock. Several handlers colour group
 * rows, footers, cells and headers, giving each of the three year blocks its own shade family. A
 * toggle button switches the shared Type field between "Detailed" and "Summary" and refills the
 * grid, and Type also decides which menu items appear. Four chart buttons read the EURO and TL
 * general views and open a ChartForm, where Year2, Year1 and Year0 stand for Period-2, Period-1
 * and Period.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using Pelroto.Classes;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraPdfViewer.Bookmarks;
using DevExpress.XtraExport;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.BandedGrid.Drawing;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraSpreadsheet.Commands;
using System.Timers;
using System.Security.Cryptography;
using DevExpress.XtraGrid.Scrolling;
using Microsoft.Win32;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraEditors.Repository;
using static Pelroto.Classes.DBTasks;

namespace Pelroto.Forms.Sections.Purchase.FormsDIZAYN_PurchaseAnalysis
{
    public partial class DIZAYN_PurchaseAnalysisSupplierSummary : CustomXtraForm
    {
        #region Events
        /// <summary>
        /// Builds the right-click menu for a data row, adding report and ERP shortcuts for that
        /// row's supplier and, in the detailed layout, its stock.
        /// </summary>
        private void gvDIZAYN_PurchaseAnalysisSupplierSummary_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;

            // Clicks on column headers, footers or empty space fall through, so they get no row
            // items.
            if (e.HitInfo.InRow)
            {
                if (e.MenuType == GridMenuType.Row)
                {
                    // Focusing before reading cells makes every GetRowCellValue call below read
                    // the row that was right-clicked rather than the row focused earlier.
                    view.FocusedRowHandle = e.HitInfo.RowHandle;
                    // The clicked row is focused first. A negative handle means a group row or no
                    // row at all, so the row menu is only built for real data rows.
                    if (view.FocusedRowHandle > -1)
                    {
                        // Both stay empty in the summary layout, so there the sales and purchase
                        // items receive an empty stock code.
                        string NestingNumber = "";
                        string Stock = "";
                        // The lambdas below capture Current, Stock and NestingNumber as they are
                        // when the menu opens, so every item acts on the clicked row. This
                        // assumes the clicked row has a supplier code, because
                        // the value is converted to a string without a check.
                        string Current = view.GetRowCellValue(view.FocusedRowHandle, "Tedarikçi Cari Hesap Kodu").ToString();

                        // Only the detailed layout gets the stock card and bill-of-materials items
                        // and reads the stock and tree columns.
                        if (Type == "Detailed")
                        {
                            // Each ERP item passes the same things to RunERPModule: the view, the
                            // grid column to use, a module code, the ERP executable under the
                            // company's application path, the company name and the period.
                            e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Stok Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Stok Kodu", "STOK00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, ERPConnectionInformations.Period)));
                            e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Ürün Ağacı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Ürün Ağacı No", "BOMU01", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, ERPConnectionInformations.Period)));

                            // Read after the menu items are created but before the menu shows, so
                            // the lambdas added further down pick up this stock code.
                            Stock = view.GetRowCellValue(view.FocusedRowHandle, "Stok Kodu").ToString();
                            NestingNumber = view.GetRowCellValue(view.FocusedRowHandle, "Ürün Ağacı No").ToString();
                        }

                        // The supplier card item is added in both layouts, because the supplier
                        // column is read for every row.
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Hesap Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Tedarikçi Cari Hesap Kodu", "CARI00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, ERPConnectionInformations.Period)));
                        // These four items differ only in the uf method called, and each receives
                        // the captured supplier and stock codes.
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Siparişleri", (subsender, sube) => uf.DIZAYN_SalesOrders(subsender, sube, Current, Stock)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Hareketleri", (subsender, sube) => uf.DIZAYN_SalesTransactions(subsender, sube, Current, Stock)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Siparişleri", (subsender, sube) => uf.DIZAYN_PurchaseOrders(subsender, sube, Current, Stock)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Hareketleri", (subsender, sube) => uf.DIZAYN_PurchaseTransactions(subsender, sube, Current, Stock)));
                        // The two extract items differ only in the boolean; true goes with the
                        // item labelled as the previous year's extract.
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Ekstre", (subsender, sube) => uf.DIZAYN_CurrentExtract(subsender, sube, Current, false)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Önceki Yıl Cari Hesap Ekstresi", (subsender, sube) => uf.DIZAYN_CurrentExtract(subsender, sube, Current, true)));
                    }
                }
            }
        }
        /// <summary>
        /// Group rows have negative handles, so only they get the maroon-on-light-gray Tahoma 12
        /// bold style, and data rows keep their normal look.
        /// </summary>
        private void gvDIZAYN_PurchaseAnalysisSupplierSummary_CustomDrawGroupRow(object sender, RowObjectCustomDrawEventArgs e)
        {
            if (e.RowHandle < 0)
            {
                e.Appearance.ForeColor = Color.Maroon;
                e.Appearance.BackColor = Color.LightGray;
                e.Appearance.Font = new Font("Tahoma", 12, FontStyle.Bold);
            }
        }

        /// <summary>
        /// Flips Type between the two layouts and reloads the grid. If Type holds any other value,
        /// nothing happens.
        /// </summary>
        private void btnChartClient_Click(object sender, EventArgs e)
        {
            if (Type == "Detailed")
            {
                // Type is changed before the refill, so later popup menus already match the new
                // layout.
                Type = "Summary";
                btnSummaryDetailed.Appearance.BackColor = Color.Maroon;
                // The button text names the layout the next click switches to: after moving to
                // Summary it offers the broken-down table.
                btnSummaryDetailed.Text = "Kırılımlı Tablo";
                FillSummary();
            }
            else if (Type == "Summary")
            {
                Type = "Detailed";
                btnSummaryDetailed.Appearance.BackColor = Color.Blue;
                // After moving to Detailed, the label offers the supplier-based summary instead.
                btnSummaryDetailed.Text = "Firma Bazında Özet Tablo";
                FillDetailed();
            }
        }
        /// <summary>
        /// Draws every footer cell as bold black text on a yellow background in place of the grid's
        /// own footer look.
        /// </summary>
        private void gvDIZAYN_PurchaseAnalysisSupplierSummary_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            e.Appearance.ForeColor = Color.Black;
            e.Appearance.Font = new Font("Tahoma", 9, FontStyle.Bold);

            // The default footer is drawn first and then painted over. The yellow fill covers it
            // and the text is drawn again on top, so the text stays visible.
            e.DefaultDraw();
            Rectangle newBounds = e.Bounds;
            e.Graphics.FillRectangle(new SolidBrush(Color.Yellow), newBounds);
            e.Appearance.DrawString(e.Cache, e.Info.DisplayText, newBounds);
            // Handled stops the grid from drawing the cell again over the custom painting.
            e.Handled = true;
        }

        /// <summary>
        /// Colours data cells by year block: Year2 columns in reds, Year1 in blues and Year0 in
        /// greens. Within each block the shade grows lighter from Quantity through TL to EURO.
        /// </summary>
        private void gvDIZAYN_PurchaseAnalysisSupplierSummary_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Group, footer and other negative-handle rows are skipped, so only data cells are
            // tinted.
            if (e.RowHandle > -1)
            {

                if (e.Column.FieldName == "Year2Quantity")
                {
                    e.Appearance.BackColor = Color.FromArgb(255, 205, 97, 85);
                }
                else if (e.Column.FieldName == "Year2TLAmount")
                {
                    e.Appearance.BackColor = Color.FromArgb(255, 217, 136, 128);
                }
                else if (e.Column.FieldName == "Year2TLRate")
                {
                    e.Appearance.BackColor = Color.FromArgb(255, 241, 148, 138);
                }

                // The chain restarts here, and again for Year1EURO and Year0EURO. Every field name
                // is distinct, so at most one branch matches any column and the split does not
                // change the result. Columns not listed keep their default colour.
                if (e.Column.FieldName == "Year2EUROAmount")
                {
                    e.Appearance.BackColor = Color.FromArgb(255, 230, 176, 170);
                }
                else if (e.Column.FieldName == "Year2EURORate")
                {
                    e.Appearance.BackColor = Color.FromArgb(255, 245, 183, 177);
                }

                else if (e.Column.FieldName == "Year1Quantity")
                {
                    e.Appearance.BackColor = Color.FromArgb(255, 41, 128, 185);
                }
                else if (e.Column.FieldName == "Year1TLAmount")
                {
                    e.Appearance.BackColor = Color.FromArgb(255, 84, 153, 199);
                }
                else if (e.Column.FieldName == "Year1TLRate")
                {
                    e.Appearance.BackColor = Color.FromArgb(255, 127, 179, 213);
                }

                if (e.Column.FieldName == "Year1EUROAmount")
                {
                    e.Appearance.BackColor = Color.FromArgb(255, 133, 193, 233);
                }
                else if (e.Column.FieldName == "Year1EURORate")
                {
                    e.Appearance.BackColor = Color.FromArgb(255, 174, 214, 241);
                }

                else if (e.Column.FieldName == "Year0Quantity")
                {
                    e.Appearance.BackColor = Color.FromArgb(255, 26, 188, 156);
                }
                else if (e.Column.FieldName == "Year0TLAmount")
                {
                    e.Appearance.BackColor = Color.FromArgb(255, 72, 201, 176);
                }
                else if (e.Column.FieldName == "Year0TLRate")
                {
                    e.Appearance.BackColor = Color.FromArgb(255, 118, 215, 196);
                }

                if (e.Column.FieldName == "Year0EUROAmount")
                {
                    e.Appearance.BackColor = Color.FromArgb(255, 163, 228, 215);
                }
                else if (e.Column.FieldName == "Year0EURORate")
                {
                    e.Appearance.BackColor = Color.FromArgb(255, 212, 239, 223);
                }
            }
        }

        /// <summary>
        /// Gives each coloured column header the same back colour as its cells in the row style
        /// handler, so headers and cells line up by year and measure.
        /// </summary>
        private void gvDIZAYN_PurchaseAnalysisSupplierSummary_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            // A null column means the header area that belongs to no column, so it is left to
            // default drawing.
            if (e.Column == null) return;

            if (e.Column.FieldName == "Year2Quantity")
            {
                // AllowColoring is set so the header is painted with the appearance back colour
                // instead of only the skin's own colour.
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 205, 97, 85);
            }
            else if (e.Column.FieldName == "Year2TLAmount")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 217, 136, 128);
            }
            else if (e.Column.FieldName == "Year2TLRate")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 241, 148, 138);
            }

            // As in the cell handler, the chains split at the EURO fields. The distinct names mean
            // each header still matches at most one branch.
            if (e.Column.FieldName == "Year2EUROAmount")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 230, 176, 170);
            }
            else if (e.Column.FieldName == "Year2EURORate")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 245, 183, 177);
            }

            else if (e.Column.FieldName == "Year1Quantity")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 41, 128, 185);
            }
            else if (e.Column.FieldName == "Year1TLAmount")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 84, 153, 199);
            }
            else if (e.Column.FieldName == "Year1TLRate")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 127, 179, 213);
            }

            if (e.Column.FieldName == "Year1EUROAmount")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 133, 193, 233);
            }
            else if (e.Column.FieldName == "Year1EURORate")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 174, 214, 241);
            }

            else if (e.Column.FieldName == "Year0Quantity")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 26, 188, 156);
            }
            else if (e.Column.FieldName == "Year0TLAmount")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 72, 201, 176);
            }
            else if (e.Column.FieldName == "Year0TLRate")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 118, 215, 196);
            }

            if (e.Column.FieldName == "Year0EUROAmount")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 163, 228, 215);
            }
            else if (e.Column.FieldName == "Year0EURORate")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 212, 239, 223);
            }
        }
        /// <summary>
        /// Header colouring for views whose columns are named Year{n}Amount and Year{n}Rate. It
        /// reuses the TLAmount and TLRate shades of each year block, so these headers match the
        /// main grid.
        /// </summary>
        private void gv_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            if (e.Column == null) return;

            if (e.Column.FieldName == "Year2Amount")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 217, 136, 128);
            }
            else if (e.Column.FieldName == "Year2Rate")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 241, 148, 138);
            }

            else if (e.Column.FieldName == "Year1Amount")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 84, 153, 199);
            }
            else if (e.Column.FieldName == "Year1Rate")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 127, 179, 213);
            }

            else if (e.Column.FieldName == "Year0Amount")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 72, 201, 176);
            }
            else if (e.Column.FieldName == "Year0Rate")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.FromArgb(255, 118, 215, 196);
            }

        }
        /// <summary>
        /// Opens a chart of the EURO general view with one series per year. BaseDate "Ay" is passed
        /// as the category axis name.
        /// </summary>
        private void btnEUROGeneral_Click(object sender, EventArgs e)
        {
            string BaseDate = "Ay";
            // Period must parse as an integer or Convert.ToInt32 throws. For a Period of "10", the
            // array is "8", "9", "10".
            string[] Period = { (Convert.ToInt32(ERPConnectionInformations.Period) - 2) + "", (Convert.ToInt32(ERPConnectionInformations.Period) - 1) + "", Convert.ToInt32(ERPConnectionInformations.Period) + "" };
            string[] Title = { "Genel Ciro (EURO) - (Ay)" };
            string[] year = { };

            DataTable Data = uf.GetDataTable(gvDIZAYN_PurchaseAnalysisSupplierSummaryEUROGeneral);

            // The amount columns are renamed to the same year strings as in Period, so the data
            // columns and the series list passed to ChartForm use matching names. Year2 maps to
            // Period-2, as in the example, "8".
            Data.Columns["Year2Amount"].ColumnName = (Convert.ToInt32(ERPConnectionInformations.Period) - 2) + "";
            Data.Columns["Year1Amount"].ColumnName = (Convert.ToInt32(ERPConnectionInformations.Period) - 1) + "";
            Data.Columns["Year0Amount"].ColumnName = Convert.ToInt32(ERPConnectionInformations.Period) + "";

            // Every empty double cell is set to 0 so each series has a numeric value in every row.
            // Columns of other types are left as they are.
            foreach (var row in Data.Rows.Cast<DataRow>())
            {
                foreach (DataColumn column in Data.Columns)
                {
                    if (column.DataType == typeof(double))
                    {
                        if (row[column.ColumnName] == DBNull.Value)
                            row[column.ColumnName] = 0;
                    }
                }
            }

            // The format string shows values with a thousands separator and up to two decimals.
            // For example, 1234.5 is shown as 1,234.5, with separators that depend on the culture.
            // ShowDialog keeps the chart modal.
            ChartForm ReportForm = new ChartForm(Data, Title, BaseDate, Period, year, 120, new List<KeyValuePair<string, double>>(), false, "{V:#,#.##}");
            ReportForm.ShowDialog();
        }
        /// <summary>
        /// Charts yearly EURO totals: one row per year, each holding the sum of that year's amount
        /// column over all rows of the EURO general view.
        /// </summary>
        private void btnEUROGeneralYear_Click(object sender, EventArgs e)
        {
            DataTable Datas = uf.GetDataTable(gvDIZAYN_PurchaseAnalysisSupplierSummaryEUROGeneral);

            DataTable dt = new DataTable();
            // The label column has no type given, so it holds strings, and only Tutar is a double
            // series for the chart.
            dt.Columns.Add("Yıl");
            dt.Columns.Add("Tutar", typeof(double));

            // Field<double?> needs the Year columns to hold doubles or DBNull. Nulls are skipped
            // in the sum, so amounts of 100, null and 50 total 150 under the label "[8]" when
            // Period is 10.
            dt.Rows.Add("[" + (Convert.ToInt32(ERPConnectionInformations.Period) - 2) + "]", Datas.AsEnumerable().Sum(row => row.Field<double?>("Year2Amount")));
            dt.Rows.Add("[" + (Convert.ToInt32(ERPConnectionInformations.Period) - 1) + "]", Datas.AsEnumerable().Sum(row => row.Field<double?>("Year1Amount")));
            dt.Rows.Add("[" + Convert.ToInt32(ERPConnectionInformations.Period) + "]", Datas.AsEnumerable().Sum(row => row.Field<double?>("Year0Amount")));

            string BaseDate = "Yıl";
            // The single entry names the Tutar column as the only series, with the year labels as
            // categories.
            string[] Dates = { "Tutar" };
            string[] Titles = { "Genel Ciro (EURO) - (Yıl)" };
            string[] year = { };

            // Same DBNull-to-zero pass as in the monthly chart, applied only to the double Tutar
            // column.
            foreach (var row in dt.Rows.Cast<DataRow>())
            {
                foreach (DataColumn column in dt.Columns)
                {
                    if (column.DataType == typeof(double))
                    {
                        if (row[column.ColumnName] == DBNull.Value)
                            row[column.ColumnName] = 0;
                    }
                }
            }

            ChartForm ReportForm = new ChartForm(dt, Titles, BaseDate, Dates, year, 120, new List<KeyValuePair<string, double>>(), false, "{V:#,#.##}");
            ReportForm.ShowDialog();
        }
        /// <summary>
        /// TL counterpart of btnEUROGeneral_Click. It has the same column renaming, zero filling
        /// and chart call, but reads the TL general view and uses a TL title.
        /// </summary>
        private void btnTLGeneral_Click(object sender, EventArgs e)
        {
            string BaseDate = "Ay";
            string[] Period = { (Convert.ToInt32(ERPConnectionInformations.Period) - 2) + "", (Convert.ToInt32(ERPConnectionInformations.Period) - 1) + "", Convert.ToInt32(ERPConnectionInformations.Period) + "" };
            string[] Title = { "Genel Ciro (TL) - (Ay)" };
            string[] year = { };

            DataTable Data = uf.GetDataTable(gvDIZAYN_PurchaseAnalysisSupplierSummaryTLGeneral);

            // The columns are renamed to "P-2", "P-1" and "P" to match the Period array, as in the
            // EURO chart.
            Data.Columns["Year2Amount"].ColumnName = (Convert.ToInt32(ERPConnectionInformations.Period) - 2) + "";
            Data.Columns["Year1Amount"].ColumnName = (Convert.ToInt32(ERPConnectionInformations.Period) - 1) + "";
            Data.Columns["Year0Amount"].ColumnName = Convert.ToInt32(ERPConnectionInformations.Period) + "";

            foreach (var row in Data.Rows.Cast<DataRow>())
            {
                foreach (DataColumn column in Data.Columns)
                {
                    if (column.DataType == typeof(double))
                    {
                        if (row[column.ColumnName] == DBNull.Value)
                            row[column.ColumnName] = 0;
                    }
                }
            }

            ChartForm ReportForm = new ChartForm(Data, Title, BaseDate, Period, year, 120, new List<KeyValuePair<string, double>>(), false, "{V:#,#.##}");
            ReportForm.ShowDialog();
        }
        /// <summary>
        /// TL counterpart of the yearly EURO chart: it sums the TL general view's Year2, Year1 and
        /// Year0 amounts into three labelled rows.
        /// </summary>
        private void btnTLGeneralYear_Click(object sender, EventArgs e)
        {
            DataTable Datas = uf.GetDataTable(gvDIZAYN_PurchaseAnalysisSupplierSummaryTLGeneral);

            DataTable dt = new DataTable();
            dt.Columns.Add("Yıl");
            dt.Columns.Add("Tutar", typeof(double));

            // Each sum skips null cells, so a year with no amounts at all totals 0 rather than
            // being left out.
            dt.Rows.Add("[" + (Convert.ToInt32(ERPConnectionInformations.Period) - 2) + "]", Datas.AsEnumerable().Sum(row => row.Field<double?>("Year2Amount")));
            dt.Rows.Add("[" + (Convert.ToInt32(ERPConnectionInformations.Period) - 1) + "]", Datas.AsEnumerable().Sum(row => row.Field<double?>("Year1Amount")));
            dt.Rows.Add("[" + Convert.ToInt32(ERPConnectionInformations.Period) + "]", Datas.AsEnumerable().Sum(row => row.Field<double?>("Year0Amount")));

            string BaseDate = "Yıl";
            string[] Dates = { "Tutar" };
            string[] Titles = { "Genel Ciro (TL) - (Yıl)" };
            string[] year = { };

            foreach (var row in dt.Rows.Cast<DataRow>())
            {
                foreach (DataColumn column in dt.Columns)
                {
                    if (column.DataType == typeof(double))
                    {
                        if (row[column.ColumnName] == DBNull.Value)
                            row[column.ColumnName] = 0;
                    }
                }
            }

            ChartForm ReportForm = new ChartForm(dt, Titles, BaseDate, Dates, year, 120, new List<KeyValuePair<string, double>>(), false, "{V:#,#.##}");
            ReportForm.ShowDialog();
        }
        #endregion
    }
}
