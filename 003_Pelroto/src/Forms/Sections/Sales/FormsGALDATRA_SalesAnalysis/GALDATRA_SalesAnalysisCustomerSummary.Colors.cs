/*
 * Code-behind for the sales-analysis customer summary form. It builds the grid's row context menu
 * and draws the grids' group rows, footer cells, column headers and per-year cells in fixed
 * colours. It switches the main grid between its Detailed and Summary layouts and turns the
 * general and item grids into tables that open in a ChartForm dialog. The shared field Type
 * controls both the layout toggle and which menu entries appear. The chart handlers rename or sum
 * each grid's YearNAmount columns using the numeric ERPConnectionInformations.Period, where Year2
 * is Period minus 2, Year1 is Period minus 1 and Year0 is Period itself.
 */
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.ViewInfo;
using Pelroto.Classes;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using static Pelroto.Classes.DBTasks;

namespace Pelroto.Forms.Sections.Sales.FormsGALDATRA_SalesAnalysis
{
    public partial class GALDATRA_SalesAnalysisCustomerSummary : CustomXtraForm
    {
        /// <summary>
        /// Builds the right-click menu for data rows only. Group rows, headers and empty space get
        /// the grid's default menu because of the two guards below.
        /// </summary>
        private void gvGALDATRA_SalesAnalysisCustomerSummary_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.HitInfo.InRow)
            {
                if (e.MenuType == GridMenuType.Row)
                {
                    // Right-clicking does not move focus by itself, so the clicked row is focused
                    // first. The menu actions read their values from this row.
                    view.FocusedRowHandle = e.HitInfo.RowHandle;
                    // Group rows have negative handles and are excluded here, so the menu entries
                    // are added only for real data rows.
                    if (view.FocusedRowHandle > -1)
                    {
                        // o and Stock keep their empty defaults in Summary mode. In that mode the
                        // order and transaction entries below receive an empty stock code.
                        string o = "";
                        string Stock = "";
                        // The customer code is read once and captured by the lambdas, so every
                        // menu entry acts on the row that was clicked even if focus moves before
                        // one is chosen. GetRowCellValue returns null for a column the view does
                        // not have, and calling ToString on it would throw. A DBNull cell turns
                        // into an empty string instead.
                        string Current = view.GetRowCellValue(view.FocusedRowHandle, "Müşteri Cari Hesap Kodu").ToString();
                        // The stock card and bill-of-materials entries, and the reads of Stok Kodu
                        // and Ürün Ağacı No, happen only in the Detailed layout.
                        if (Type == "Detailed")
                        {
                            // The ERP entries pass the view and a column name rather than a
                            // captured value. Each also passes the executable path built from the
                            // current company's ERP application path, the company name and the
                            // period.
                            e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Stok Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Stok Kodu", "STOK00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, ERPConnectionInformations.Period)));
                            e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Ürün Ağacı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Ürün Ağacı No", "BOMU01", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, ERPConnectionInformations.Period)));
                            Stock = view.GetRowCellValue(view.FocusedRowHandle, "Stok Kodu").ToString();
                            o = view.GetRowCellValue(view.FocusedRowHandle, "Ürün Ağacı No").ToString();
                        }
                        // Cari Hesap Kartı is added in both layouts and keys on the customer-code
                        // column.
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Hesap Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Müşteri Cari Hesap Kodu", "CARI00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, ERPConnectionInformations.Period)));
                        // The sales and purchase entries get the captured customer code and stock
                        // code. In Summary mode the stock code is empty.
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Siparişleri", (subsender, sube) => SalesOrders(subsender, sube, Current, Stock)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Hareketleri", (subsender, sube) => SalesTransactions(subsender, sube, Current, Stock)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Ekstre", (subsender, sube) => CurrentExtract(subsender, sube, Current)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Siparişleri", (subsender, sube) => uf.GALDATRA_PurchaseOrders(subsender, sube, Current, Stock)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Hareketleri", (subsender, sube) => uf.GALDATRA_PurchaseTransactions(subsender, sube, Current, Stock)));
                    }
                }
            }
        }

        /// <summary>
        /// Group rows are the only rows with a negative handle, so only they get the maroon-on-grey
        /// bold 12pt Tahoma look. Data rows keep their normal appearance.
        /// </summary>
        private void gvGALDATRA_SalesAnalysisCustomerSummary_CustomDrawGroupRow(object sender, DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventArgs e)
        {
            if (e.RowHandle < 0)
            {
                e.Appearance.ForeColor = Color.Maroon;
                e.Appearance.BackColor = Color.LightGray;
                // A new Font object is created on every draw call for a group row.
                e.Appearance.Font = new Font("Tahoma", 12, FontStyle.Bold);
            }
        }

        /// <summary>
        /// Toggles Type between Detailed and Summary and refills the grid with the matching method.
        /// Any other value of Type leaves everything unchanged.
        /// </summary>
        private void btnChartClient_Click(object sender, EventArgs e)
        {
            if (Type == "Detailed")
            {
                Type = "Summary";
                // After the switch, the button's colour and caption describe the layout the next
                // click will load. Summary shows Kırılımlı Tablo and Detailed shows Firma Bazında
                // Özet Tablo.
                btnSummaryDetailed.Appearance.BackColor = Color.Maroon;
                btnSummaryDetailed.Text = "Kırılımlı Tablo";
                // FillSummary runs after Type is set, so the new value is already in place while
                // the grid is refilled.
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
        /// Paints every footer cell with a yellow background and bold black 9pt Tahoma text.
        /// </summary>
        private void gvGALDATRA_SalesAnalysisCustomerSummary_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            e.Appearance.ForeColor = Color.Black;
            e.Appearance.Font = new Font("Tahoma", 9, FontStyle.Bold);
            // The default drawing runs first. The yellow fill then covers it entirely, which is
            // why the text has to be drawn again afterwards.
            e.DefaultDraw();
            Rectangle cell = e.Bounds;
            e.Graphics.FillRectangle(new SolidBrush(Color.Yellow), cell);
            e.Appearance.DrawString(e.Cache, e.Info.DisplayText, cell);
            // Handled stops the grid from painting the cell a second time over the custom result.
            e.Handled = true;
        }

        /// <summary>
        /// Sets cell backgrounds for the per-year quantity, TL and EURO columns of data rows. It
        /// uses the same ARGB values as the header handler, so each column's cells match its
        /// header.
        /// </summary>
        private void gvGALDATRA_SalesAnalysisCustomerSummary_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Group rows and other negative handles keep their default background.
            if (e.RowHandle > -1)
            {
                // The field names are split across four if/else chains. Every name is distinct, so
                // at most one colour is applied to a cell, and columns not listed keep their
                // default look.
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

        private void gvGALDATRA_SalesAnalysisCustomerSummary_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            // The event also fires for header areas that belong to no column. For those, e.Column
            // is null and the default drawing is kept.
            if (e.Column == null) return;
            if (e.Column.FieldName == "Year2Quantity")
            {
                // AllowColoring must be set, otherwise the skinned header ignores
                // Appearance.BackColor. Each branch therefore sets it together with the colour.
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
            // This starts a new if chain rather than continuing with else-if. The field names are
            // mutually exclusive, so the result is the same.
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
        /// Header colouring for grids that use the combined YearNAmount and YearNRate columns
        /// instead of separate TL and EURO ones. The Amount and Rate headers of each year reuse
        /// that year's TLAmount and TLRate colours from the handler above.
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
        /// Charts the EURO general grid as one series per year, with the x-axis grouped by month
        /// (the Ay setting).
        /// </summary>
        private void btnEUROGeneral_Click(object sender, EventArgs e)
        {
            string Efficiency = "Ay";
            string[] xColumnNames = new string[3];
            string[] yColumnNames = new string[1];
            string[] secondSeriesData = new string[0];
            // The three x-column names are the years derived from Period. For example, a Period of
            // 10 gives 8, 9 and 10, and these must equal the names the columns are renamed to
            // below. Convert.ToInt32 throws if Period is not an integer string.
            xColumnNames[0] = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString();
            xColumnNames[1] = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString();
            xColumnNames[2] = Convert.ToInt32(ERPConnectionInformations.Period).ToString();
            yColumnNames[0] = "Genel Ciro (EURO) - (Ay)";
            // The table must contain Year2Amount, Year1Amount and Year0Amount. The name indexer
            // returns null for a missing column, and setting ColumnName on it would throw.
            DataTable dataTable = uf.GetDataTable(gvGALDATRA_SalesAnalysisCustomerSummaryEUROGeneral);
            // Renaming must happen before ChartForm is built, because xColumnNames refers to the
            // year names and not to the original field names. A new name that clashes with an
            // existing column throws DuplicateNameException.
            dataTable.Columns["Year2Amount"].ColumnName = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString();
            dataTable.Columns["Year1Amount"].ColumnName = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString();
            dataTable.Columns["Year0Amount"].ColumnName = Convert.ToInt32(ERPConnectionInformations.Period).ToString();
            // Only double-typed columns are checked, and DBNull cells in them are replaced with 0.
            // Text or other numeric column types are left as they are.
            foreach (DataRow x in dataTable.Rows)
            {
                foreach (DataColumn column in dataTable.Columns)
                {
                    if (column.DataType == typeof(double))
                    {
                        if (x[column.ColumnName] == DBNull.Value) x[column.ColumnName] = 0;
                    }
                }
            }
            // The chart uses the renamed table, a single title and no second series. The format
            // pattern shows values with group separators and at most two decimals.
            ChartForm f = new ChartForm(dataTable, yColumnNames, Efficiency, xColumnNames, secondSeriesData, 120, new List<KeyValuePair<string, double>>(), false, "{V:#,#.##}");
            f.ShowDialog();
        }

        /// <summary>
        /// Charts EURO totals per year as three bars, one row each for Period minus 2, Period minus
        /// 1 and Period, in that order.
        /// </summary>
        private void btnEUROGeneralYear_Click(object sender, EventArgs e)
        {
            // Each year's total is the sum of that year's Amount column over all rows of the
            // grid's table. Field<double?> requires the column to hold double values, or the cast
            // throws.
            DataTable temp = uf.GetDataTable(gvGALDATRA_SalesAnalysisCustomerSummaryEUROGeneral);
            DataTable dataTable = new DataTable();
            // Yıl is added without a type, so it is a string column holding the bracketed year
            // labels. Only Tutar is double and can be visited by the DBNull loop.
            dataTable.Columns.Add("Yıl");
            dataTable.Columns.Add("Tutar", typeof(double));
            // Sum over double? skips null cells. For example, amounts of 100, null and 50 give a
            // Tutar of 150, and an empty table gives 0.
            dataTable.Rows.Add("[" + (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + "]", temp.AsEnumerable().Sum(row => row.Field<double?>("Year2Amount")));
            dataTable.Rows.Add("[" + (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + "]", temp.AsEnumerable().Sum(row => row.Field<double?>("Year1Amount")));
            dataTable.Rows.Add("[" + Convert.ToInt32(ERPConnectionInformations.Period).ToString() + "]", temp.AsEnumerable().Sum(row => row.Field<double?>("Year0Amount")));
            string Efficiency = "Yıl";
            string[] xColumnNames = new string[1];
            string[] yColumnNames = new string[1];
            string[] secondSeriesData = new string[0];
            // The single x-column is Tutar, so the chart draws one series whose points are the
            // three year rows.
            xColumnNames[0] = "Tutar";
            yColumnNames[0] = "Genel Ciro (EURO) - (Yıl)";
            foreach (DataRow x in dataTable.Rows)
            {
                foreach (DataColumn column in dataTable.Columns)
                {
                    if (column.DataType == typeof(double))
                    {
                        if (x[column.ColumnName] == DBNull.Value) x[column.ColumnName] = 0;
                    }
                }
            }
            ChartForm f = new ChartForm(dataTable, yColumnNames, Efficiency, xColumnNames, secondSeriesData, 120, new List<KeyValuePair<string, double>>(), false, "{V:#,#.##}");
            f.ShowDialog();
        }

        /// <summary>
        /// Same steps as the EURO monthly chart, applied to the TL general grid. The same
        /// Period-derived column names and renaming preconditions apply.
        /// </summary>
        private void btnTLGeneral_Click(object sender, EventArgs e)
        {
            string Efficiency = "Ay";
            string[] xColumnNames = new string[3];
            string[] yColumnNames = new string[1];
            string[] secondSeriesData = new string[0];
            xColumnNames[0] = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString();
            xColumnNames[1] = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString();
            xColumnNames[2] = Convert.ToInt32(ERPConnectionInformations.Period).ToString();
            yColumnNames[0] = "Genel Ciro (TL) - (Ay)";
            // The renamed year columns must match xColumnNames exactly, or ChartForm gets names
            // that the table does not contain.
            DataTable dataTable = uf.GetDataTable(gvGALDATRA_SalesAnalysisCustomerSummaryTLGeneral);
            dataTable.Columns["Year2Amount"].ColumnName = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString();
            dataTable.Columns["Year1Amount"].ColumnName = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString();
            dataTable.Columns["Year0Amount"].ColumnName = Convert.ToInt32(ERPConnectionInformations.Period).ToString();
            // DBNull cells in double columns become 0 before charting, as in the EURO version.
            foreach (DataRow x in dataTable.Rows)
            {
                foreach (DataColumn column in dataTable.Columns)
                {
                    if (column.DataType == typeof(double))
                    {
                        if (x[column.ColumnName] == DBNull.Value) x[column.ColumnName] = 0;
                    }
                }
            }
            ChartForm f = new ChartForm(dataTable, yColumnNames, Efficiency, xColumnNames, secondSeriesData, 120, new List<KeyValuePair<string, double>>(), false, "{V:#,#.##}");
            f.ShowDialog();
        }

        /// <summary>
        /// Yearly TL totals, built the same way as btnEUROGeneralYear_Click but from the TL general
        /// grid.
        /// </summary>
        private void btnTLGeneralYear_Click(object sender, EventArgs e)
        {
            DataTable temp = uf.GetDataTable(gvGALDATRA_SalesAnalysisCustomerSummaryTLGeneral);
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add("Yıl");
            dataTable.Columns.Add("Tutar", typeof(double));
            // Rows are added oldest year first. The bracketed labels keep that left-to-right order
            // on the chart.
            dataTable.Rows.Add("[" + (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + "]", temp.AsEnumerable().Sum(row => row.Field<double?>("Year2Amount")));
            dataTable.Rows.Add("[" + (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + "]", temp.AsEnumerable().Sum(row => row.Field<double?>("Year1Amount")));
            dataTable.Rows.Add("[" + Convert.ToInt32(ERPConnectionInformations.Period).ToString() + "]", temp.AsEnumerable().Sum(row => row.Field<double?>("Year0Amount")));
            string Efficiency = "Yıl";
            string[] xColumnNames = new string[1];
            string[] yColumnNames = new string[1];
            string[] secondSeriesData = new string[0];
            xColumnNames[0] = "Tutar";
            yColumnNames[0] = "Genel Ciro (TL) - (Yıl)";
            // Sum never returns null here, so this loop only acts if a Tutar cell is DBNull for
            // some other reason.
            foreach (DataRow x in dataTable.Rows)
            {
                foreach (DataColumn column in dataTable.Columns)
                {
                    if (column.DataType == typeof(double))
                    {
                        if (x[column.ColumnName] == DBNull.Value) x[column.ColumnName] = 0;
                    }
                }
            }
            ChartForm f = new ChartForm(dataTable, yColumnNames, Efficiency, xColumnNames, secondSeriesData, 120, new List<KeyValuePair<string, double>>(), false, "{V:#,#.##}");
            f.ShowDialog();
        }

        /// <summary>
        /// Monthly chart for the TL item grid. The title comes from lblTitleTLItem, so the chart is
        /// labelled with whatever the label shows at click time.
        /// </summary>
        private void btnTLItem_Click(object sender, EventArgs e)
        {
            SimpleButton s = sender as SimpleButton;
            string Efficiency = "Ay";
            string[] xColumnNames = new string[3];
            string[] yColumnNames = new string[1];
            string[] secondSeriesData = new string[0];
            xColumnNames[0] = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString();
            xColumnNames[1] = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString();
            xColumnNames[2] = Convert.ToInt32(ERPConnectionInformations.Period).ToString();
            yColumnNames[0] = lblTitleTLItem.Text + " - (Ay)";
            // Like the general charts, this requires Year2Amount, Year1Amount and Year0Amount in
            // the grid's table before they are renamed to the Period-derived years.
            DataTable dataTable = uf.GetDataTable(gvGALDATRA_SalesAnalysisCustomerSummaryTLItem);
            dataTable.Columns["Year2Amount"].ColumnName = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString();
            dataTable.Columns["Year1Amount"].ColumnName = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString();
            dataTable.Columns["Year0Amount"].ColumnName = Convert.ToInt32(ERPConnectionInformations.Period).ToString();
            // DBNull cells in double-typed columns are set to 0 before the table is passed on.
            foreach (DataRow x in dataTable.Rows)
            {
                foreach (DataColumn column in dataTable.Columns)
                {
                    if (column.DataType == typeof(double))
                    {
                        if (x[column.ColumnName] == DBNull.Value) x[column.ColumnName] = 0;
                    }
                }
            }
            // The dialog is modal, so this handler returns only after the chart window is closed.
            ChartForm f = new ChartForm(dataTable, yColumnNames, Efficiency, xColumnNames, secondSeriesData, 120, new List<KeyValuePair<string, double>>(), false, "{V:#,#.##}");
            f.ShowDialog();
        }
    }
}
