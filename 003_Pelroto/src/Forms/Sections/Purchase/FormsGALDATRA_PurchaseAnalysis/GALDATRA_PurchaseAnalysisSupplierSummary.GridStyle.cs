/*
 * Handles display and interaction for the supplier summary grid. A row context menu passes the
 * clicked row's supplier code, and in the detailed layout its stock code, to report and ERP
 * actions on uf. Draw and style handlers colour group rows, footers, cells and headers, with each
 * year column's header and cells sharing one colour. A button switches between the summary and
 * detailed layouts through the shared Type field, which the menu handler also reads. Four chart
 * buttons copy a general grid into a DataTable, relabel its values with years counted back from
 * ERPConnectionInformations.Period, and show a ChartForm dialog.
 */
using DevExpress.XtraPrinting;
using static Pelroto.Classes.DBTasks;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Card;
using Pelroto.Classes;
using System.Data;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils.Drawing;
using DevExpress.Charts.Native;
using DevExpress.XtraGrid.Views.Card.Drawing;
using DevExpress.Spreadsheet;
using DevExpress.CodeParser;
using Font = System.Drawing.Font;
using DevExpress.XtraCharts.Designer.Native;
using DevExpress.DashboardCommon;

namespace Pelroto.Forms.Sections.Purchase.FormsGALDATRA_PurchaseAnalysis
{
    public partial class GALDATRA_PurchaseAnalysisSupplierSummary : CustomXtraForm

    {
        #region Report
        /// <summary>
        /// Builds the right-click menu from scratch on each opening, so the items always match the
        /// row under the cursor and the current layout.
        /// </summary>
        private void gvGALDATRA_PurchaseAnalysisSupplierSummary_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;
            // Only a click on a row continues. Clicks on headers, the footer or empty space leave
            // the default menu untouched.
            if (e.HitInfo.InRow)
            {

                // Other menu types, such as column or footer menus, are ignored even inside a row.
                if (e.MenuType == GridMenuType.Row)
                {
                    view.FocusedRowHandle = e.HitInfo.RowHandle;

                    // The clicked row is focused first. XtraGrid gives group rows negative
                    // handles, so this check limits the menu to a data row.
                    if (view.FocusedRowHandle > -1)
                    {
                        string ProductNumber = "";
                        string Stock = "";
                        // The supplier code is read once, when the menu opens, and the report
                        // lambdas below capture it. A report therefore opens for the row that was
                        // clicked when the menu appeared. The column must exist and hold a
                        // non-null value, or ToString throws before any item is added.
                        string Current = view.GetRowCellValue(view.FocusedRowHandle, "Tedarikçi Cari Hesap Kodu").ToString();

                        // The two ERP items are added only in the detailed layout, because only
                        // that layout has the stock and product tree columns. These items pass the
                        // view and a column name instead of a captured value.
                        if (Type == "Detailed")
                        {
                            // The executable path is the company's ERP application path plus a WX
                            // subfolder. The module code, company name and period go along with
                            // it.
                            e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Stok Kartı", new EventHandler((subsender, sube) => uf.RunERPModule(subsender, sube, view, "Stok Kodu", "STOK00",
                                Login.CurrentCompany.ERP.ApplicationPath + @"\WX\" + "D7APRUN.exe", Login.CurrentCompany.CompanyName, ERPConnectionInformations.Period))));
                            e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Ürün Ağacı", new EventHandler((subsender, sube) => uf.RunERPModule(subsender, sube, view, "Ürün Ağacı No", "BOMU01",
                                Login.CurrentCompany.ERP.ApplicationPath + @"\WX\" + "D7APRUN.exe", Login.CurrentCompany.CompanyName, ERPConnectionInformations.Period))));
                            // Both columns exist only in the detailed layout. A null cell
                            // leaves the value empty.
                            Stock = view.GetRowCellValue(view.FocusedRowHandle, "Stok Kodu")?.ToString() ?? "";
                            ProductNumber = view.GetRowCellValue(view.FocusedRowHandle, "Ürün Ağacı No")?.ToString() ?? "";

                        }
                        // This item and the report items below are added in both layouts because
                        // the supplier code column is present in each.
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Hesap Kartı", new EventHandler((subsender, sube) => uf.RunERPModule(subsender, sube, view, "Tedarikçi Cari Hesap Kodu", "CARI00",
                            Login.CurrentCompany.ERP.ApplicationPath + @"\WX\" + "D7APRUN.exe", Login.CurrentCompany.CompanyName, ERPConnectionInformations.Period))));

                        // In the summary layout Stock stays empty, so these four items pass only
                        // the supplier code with an empty stock code.
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Siparişleri", new EventHandler((subsender, sube) => uf.GALDATRA_SalesOrders(subsender, sube, Current, Stock))));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Hareketleri", new EventHandler((subsender, sube) => uf.GALDATRA_SalesTransactions(subsender, sube, Current, Stock))));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Siparişleri", new EventHandler((subsender, sube) => uf.GALDATRA_PurchaseOrders(subsender, sube, Current, Stock))));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Hareketleri", new EventHandler((subsender, sube) => uf.GALDATRA_PurchaseTransactions(subsender, sube, Current, Stock))));
                        // The two extract items differ only in the final flag: false for this
                        // item, true for the previous-year item below.
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Ekstre", new EventHandler((subsender, sube) => uf.GALDATRA_CurrentExtract(subsender, sube, Current, false))));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Önceki Yıl Cari Hesap Ekstresi", new EventHandler((subsender, sube) => uf.GALDATRA_CurrentExtract(subsender, sube, Current, true))));
                    }
                }
            }
        }
        /// <summary>
        /// Group rows have negative handles, so only they get maroon bold 12-point text on light
        /// grey. Data rows keep their normal look.
        /// </summary>
        private void gvGALDATRA_PurchaseAnalysisSupplierSummary_CustomDrawGroupRow(object sender, DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventArgs e)
        {
            if (e.RowHandle < 0)
            {
                e.Appearance.ForeColor = Color.Maroon;
                e.Appearance.BackColor = Color.LightGray;
                e.Appearance.Font = new Font("Tahoma", 12, FontStyle.Bold);
            }
        }
        /// <summary>
        /// Toggles the layout. Type is updated before the fill runs, so later menu openings see the
        /// new layout. A Type value other than the two handled leaves everything unchanged.
        /// </summary>
        private void btnChartClient_Click(object sender, EventArgs e)
        {
            // The button caption and colour are set for the layout that the next click will load.
            if (Type == "Detailed")
            {
                Type = "Summary";
                btnSummaryDetailed.Appearance.BackColor = Color.Maroon;
                btnSummaryDetailed.Text = "Kırılımlı Tablo";
                FillSummary();
            }
            else if (Type == "Summary")
            {
                Type = "Detailed";
                btnSummaryDetailed.Appearance.BackColor = Color.Blue;
                btnSummaryDetailed.Text = "Firma Bazında Özet Tablo";
                FillDetailed();
            }
        }
        /// <summary>
        /// Every footer cell is drawn as black bold text on a yellow fill.
        /// </summary>
        private void gvGALDATRA_PurchaseAnalysisSupplierSummary_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            e.Appearance.ForeColor = Color.Black;
            e.Appearance.Font = new Font("Tahoma", 9, FontStyle.Bold);
            // The default drawing runs first, and the yellow rectangle then covers it completely.
            // Only the text drawn after the fill stays visible.
            e.DefaultDraw();
            Rectangle r = e.Bounds;
            e.Graphics.FillRectangle(new SolidBrush(Color.Yellow), r);
            // The text is drawn again over the fill with the black bold appearance set above.
            e.Appearance.DrawString(e.Cache, e.Info.DisplayText, r);
            // Handled stops the grid from drawing the cell again over this output.
            e.Handled = true;
        }
        /// <summary>
        /// Colours data-row cells by field name, grouped by year: Year2, Year1 and Year0 columns
        /// each use their own set of shades. Each value matches the header colour for the same
        /// column in the header handler below, so a change in one place must be repeated in the
        /// other.
        /// </summary>
        private void gvGALDATRA_PurchaseAnalysisSupplierSummary_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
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
                // A new if chain starts here. Field names are distinct, though, so at most one
                // branch in the method sets the colour for a given column.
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
        /// Header colours for the same year columns as the cell handler, with the same ARGB values
        /// column for column.
        /// </summary>
        private void gvGALDATRA_PurchaseAnalysisSupplierSummary_CustomDrawColumnHeader(object sender, DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgs e)
        {
            // Column is null for header areas that have no column, such as the empty space to the
            // right of the last header.
            if (e.Column == null) return;
            if (e.Column.FieldName == "Year2Quantity")
            {
                // AllowColoring lets the BackColor set here appear over the skin's header
                // painting. Without it the colour would not show.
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
        /// Header colours for views whose columns are named Year?Amount and Year?Rate. Each amount
        /// header reuses that year's TL amount shade and each rate header reuses its TL rate shade.
        /// </summary>
        private void gv_CustomDrawColumnHeader(object sender, DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgs e)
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
        #endregion
        #region Chart
        /// <summary>
        /// Charts the EURO general grid with one series per year. Period must parse as an integer,
        /// or Convert.ToInt32 throws before any chart is built.
        /// </summary>
        private void btnEUROGeneral_Click(object sender, EventArgs e)
        {
            string TypeName = "Ay";
            // For a period P the labels are P-2, P-1 and P. They are used both as chart arguments
            // and as the new column names below, so the two must match.
            string[] Arguments = { (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString(), (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString(), Convert.ToInt32(ERPConnectionInformations.Period).ToString() };
            string[] Args = new string[] { "Genel Ciro (EURO) - (Ay)" };
            string[] pBizTargetforMonth = new string[] { };
            DataTable dt = uf.GetDataTable(gvGALDATRA_PurchaseAnalysisSupplierSummaryEUROGeneral);
            // Renaming the three amount columns to their year labels lets ChartForm find values
            // under the names in Arguments. A missing column here throws a null reference.
            dt.Columns["Year2Amount"].ColumnName = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString();
            dt.Columns["Year1Amount"].ColumnName = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString();
            dt.Columns["Year0Amount"].ColumnName = Convert.ToInt32(ERPConnectionInformations.Period).ToString();
            // Only double columns are checked. A null amount becomes 0, so the chart gets a number
            // for every cell.
            foreach (DataRow row in dt.Rows)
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
            // The fourth parameter gets the names of value columns in the table: here the year
            // columns, and in the yearly handlers the single Tutar column. The format string shows
            // values with group separators and up to two decimals. ShowDialog blocks until the
            // chart closes.
            ChartForm chart = new ChartForm(dt, Args, TypeName, Arguments, pBizTargetforMonth, 120,
               new List<KeyValuePair<string, double>>(), false, "{V:#,#.##}"
                );
            chart.ShowDialog();
        }
        /// <summary>
        /// Reduces the EURO general grid to one total per year and charts those three totals.
        /// </summary>
        private void btnEUROGeneralYear_Click(object sender, EventArgs e)
        {
            DataTable dt = uf.GetDataTable(gvGALDATRA_PurchaseAnalysisSupplierSummaryEUROGeneral);
            DataTable yearList = new DataTable();
            // Yıl is added without a type, so it is a string column holding labels like [P-2].
            yearList.Columns.Add("Yıl");
            yearList.Columns.Add("Tutar", typeof(double));
            // Field<double?> reads null cells as null. Sum skips nulls and yields 0 for an empty
            // grid, so every total is a number.
            yearList.Rows.Add("[" + (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + "]", dt.AsEnumerable().Sum(row => row.Field<double?>("Year2Amount")));
            yearList.Rows.Add("[" + (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + "]", dt.AsEnumerable().Sum(row => row.Field<double?>("Year1Amount")));
            yearList.Rows.Add("[" + (Convert.ToInt32(ERPConnectionInformations.Period)).ToString() + "]", dt.AsEnumerable().Sum(row => row.Field<double?>("Year0Amount")));

            string[] Args = new string[] { "Tutar" };
            string[] pBizTargetforMonth = new string[] { };
            string TypeName = "Yıl";
            string[] Arguments = new string[] { "Genel Ciro (EURO) - (Yıl)" };
            // The same null-to-zero pass as in the per-row charts, applied here to the Tutar
            // column.
            foreach (DataRow row in yearList.Rows)
            {
                foreach (DataColumn column in yearList.Columns)
                {
                    if (column.DataType == typeof(double))
                    {
                        if (row[column.ColumnName] == DBNull.Value)
                            row[column.ColumnName] = 0;
                    }
                }
            }
            // Arguments and Args swap positions compared with the per-row handler. The single
            // label array goes second, and the value column name Tutar goes fourth.
            ChartForm chart = new ChartForm(yearList, Arguments, TypeName, Args, pBizTargetforMonth, 120,
               new List<KeyValuePair<string, double>>(), false, "{V:#,#.##}"
                );
            chart.ShowDialog();
        }
        /// <summary>
        /// Same steps as the EURO per-row chart but reading the TL general grid. The renamed
        /// columns must again match the year labels in Arguments.
        /// </summary>
        private void btnTLGeneral_Click(object sender, EventArgs e)
        {
            string TypeName = "Ay";
            string[] Arguments = { (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString(), (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString(), Convert.ToInt32(ERPConnectionInformations.Period).ToString() };
            string[] Args = new string[] { "Genel Ciro (TL) - (Ay)" };
            string[] pBizTargetforMonth = new string[] { };
            DataTable dt = uf.GetDataTable(gvGALDATRA_PurchaseAnalysisSupplierSummaryTLGeneral);
            dt.Columns["Year2Amount"].ColumnName = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString();
            dt.Columns["Year1Amount"].ColumnName = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString();
            dt.Columns["Year0Amount"].ColumnName = Convert.ToInt32(ERPConnectionInformations.Period).ToString();
            foreach (DataRow row in dt.Rows)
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
            ChartForm chart = new ChartForm(dt, Args, TypeName, Arguments, pBizTargetforMonth, 120,
               new List<KeyValuePair<string, double>>(), false, "{V:#,#.##}"
                );
            chart.ShowDialog();
        }
        /// <summary>
        /// Same steps as the EURO yearly chart but summing the TL general grid.
        /// </summary>
        private void btnTLGeneralYear_Click(object sender, EventArgs e)
        {
            DataTable dt = uf.GetDataTable(gvGALDATRA_PurchaseAnalysisSupplierSummaryTLGeneral);
            DataTable yearList = new DataTable();
            yearList.Columns.Add("Yıl");
            yearList.Columns.Add("Tutar", typeof(double));
            // For period P this produces three rows: [P-2], [P-1] and [P]. Each holds the sum of
            // that year's amount column across all grid rows.
            yearList.Rows.Add("[" + (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + "]", dt.AsEnumerable().Sum(row => row.Field<double?>("Year2Amount")));
            yearList.Rows.Add("[" + (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + "]", dt.AsEnumerable().Sum(row => row.Field<double?>("Year1Amount")));
            yearList.Rows.Add("[" + (Convert.ToInt32(ERPConnectionInformations.Period)).ToString() + "]", dt.AsEnumerable().Sum(row => row.Field<double?>("Year0Amount")));

            string[] Args = new string[] { "Tutar" };
            string[] pBizTargetforMonth = new string[] { };
            string TypeName = "Yıl";
            string[] Arguments = new string[] { "Genel Ciro (TL) - (Yıl)" };
            foreach (DataRow row in yearList.Rows)
            {
                foreach (DataColumn column in yearList.Columns)
                {
                    if (column.DataType == typeof(double))
                    {
                        if (row[column.ColumnName] == DBNull.Value)
                            row[column.ColumnName] = 0;
                    }
                }
            }
            // Opens the yearly TL chart as a modal dialog with the same size value, flag and
            // number format as the other three charts.
            ChartForm chart = new ChartForm(yearList, Arguments, TypeName, Args, pBizTargetforMonth, 120,
               new List<KeyValuePair<string, double>>(), false, "{V:#,#.##}"
                );
            chart.ShowDialog();
        }
        #endregion
    }
}
