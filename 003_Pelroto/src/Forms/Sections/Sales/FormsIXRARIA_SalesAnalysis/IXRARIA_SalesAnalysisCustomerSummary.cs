/*
 * Handles the display and click events of the customer sales analysis grids on this form. A
 * right-click menu on a data row opens ERP cards and the related sales, purchase and account views
 * for that customer. A button toggles the shared Type field between "Detailed" and "Summary", and
 * that same field decides which menu items appear. Draw events colour group rows, footers, headers
 * and cells. The chart buttons read a grid through uf.GetDataTable and show ChartForm modally:
 * month charts rename the Year2/Year1/Year0 amount columns to the period minus two, the period
 * minus one and the period, and year charts sum those columns into one row per year.
 */
#pragma warning disable 1591

using System;
using System.Data;
using System.Linq;

namespace Pelroto.Forms.Sections.Sales.FormsDIZAYN_SalesAnalysis
{
    public partial class DIZAYN_SalesAnalysisCustomerSummary : Classes.CustomXtraForm
    {
        #region Functions
       
        /// <summary>
        /// Builds the right-click menu for a data row. Items are added only when the click lands
        /// inside a row and the menu type is Row, so column headers, footers and empty grid space
        /// get no extra items.
        /// </summary>
        private void gvDIZAYN_SalesAnalysisCustomerSummary_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            if (e.HitInfo.InRow)
            {
                if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row)
                {
                    // Focusing the clicked row first makes the cell reads below refer to the row
                    // under the pointer, not the row focused before. The ERP items are given the
                    // view and a column name rather than a value, so they also rely on this row.
                    view.FocusedRowHandle = e.HitInfo.RowHandle;
                    // Group rows have negative handles, so only real data rows build the menu; a
                    // right-click on a group header leaves the menu unchanged.
                    if (view.FocusedRowHandle > -1)
                    {
                        // Stock stays an empty string in Summary mode because the summary layout
                        // is not read for a stock code; the sales and purchase items then receive
                        // that empty code.
                        string Ure = "";
                        string Stock = "";
                        // The customer account code is read once here and captured by the lambdas
                        // below. A later click on a menu item therefore uses the row that was
                        // under the pointer when the menu opened.
                        string Current = view.GetRowCellValue(view.FocusedRowHandle, "Müşteri Cari Hesap Kodu").ToString();
                        // The stock card and bill-of-materials items, and the read of the stock
                        // and bill-of-materials columns, happen only in the detailed layout, whose
                        // rows carry those columns.
                        if (Type == "Detailed")
                        {
                            // Each ERP item passes to uf.RunERPModule the view, the column to
                            // read, a module code, the executable under the company's ERP
                            // application path, the company name and the current period.
                            e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Stok Kartı",
                (sub, sube) =>
                uf.RunERPModule(sub, sube, view, "Stok Kodu", "STOK00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, Classes.DBTasks.ERPConnectionInformations.Period)));
                            e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Ürün Ağacı",
                (sub, sube) =>
                uf.RunERPModule(sub, sube, view, "Ürün Ağacı No", "BOMU01", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, Classes.DBTasks.ERPConnectionInformations.Period)));
                            Stock = view.GetRowCellValue(view.FocusedRowHandle, "Stok Kodu").ToString();
                            Ure = view.GetRowCellValue(view.FocusedRowHandle, "Ürün Ağacı No").ToString();

                        }
                        // This item and the ones after it are added in both layouts.
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Hesap Kartı", (sub, sube) =>
                uf.RunERPModule(sub, sube, view, "Müşteri Cari Hesap Kodu", "CARI00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, Classes.DBTasks.ERPConnectionInformations.Period)));
                        // SalesOrders and SalesTransactions take the customer and stock codes,
                        // while CurrentExtract takes only the customer code.
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Siparişleri",
             (sub, sube) =>
             SalesOrders(sub, sube, Current, Stock)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Hareketleri",
             (sub, sube) =>
             SalesTransactions(sub, sube, Current, Stock)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Ekstre",
             (sub, sube) =>
             CurrentExtract(sub, sube, Current)));
                        // The two purchase items go through uf, like the ERP items, and pass the
                        // same two captured codes as the sales items.
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Siparişleri",
             (sub, sube) =>
            uf.DIZAYN_PurchaseOrders(sub, sube, Current, Stock)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Hareketleri",
             (sub, sube) =>
             uf.DIZAYN_PurchaseTransactions(sub, sube, Current, Stock)));
                    }
                }
            }
        }
        /// <summary>
        /// Negative row handles are group rows. They get a fixed foreground, background and bold
        /// 12pt Tahoma font, while data rows keep their default look.
        /// </summary>
        private void gvDIZAYN_SalesAnalysisCustomerSummary_CustomDrawGroupRow(object sender, DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventArgs e)
        {
            if (e.RowHandle < 0)
            {
                e.Appearance.ForeColor = System.Drawing.Color.Maroon;
                e.Appearance.BackColor = System.Drawing.Color.LightGray;
                e.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            }
        }
        /// <summary>
        /// Toggles Type between "Detailed" and "Summary", updates the switch button's label and
        /// colour, and then refills the grid with FillSummary or FillDetailed. Any other Type value
        /// leaves everything unchanged.
        /// </summary>
        private void btnChartClient_Click(object sender, EventArgs e)
        {
            if (Type == "Detailed")
            {
                Type = "Summary";
                btnSummaryDetailed.Appearance.BackColor = System.Drawing.Color.Maroon;
                btnSummaryDetailed.Text = "Kırılımlı Tablo";
                // Type is already "Summary" when this fill runs, so any menu opened afterwards
                // omits the detailed-only items.
                FillSummary();
            }
            else if (Type == "Summary")
            {
                Type = "Detailed";
                btnSummaryDetailed.Appearance.BackColor = System.Drawing.Color.Blue;
                btnSummaryDetailed.Text = "Firma Bazında Özet Tablo";
                // Type is set to "Detailed" first, so menus opened after this fill add the stock
                // card and bill-of-materials items again.
                FillDetailed();
            }
        }
        /// <summary>
        /// Footer cells are drawn in three steps: the default drawing, then a yellow rectangle over
        /// the whole cell bounds, then the display text again in bold black 9pt Tahoma. Setting
        /// Handled stops the grid from drawing the cell a second time over this result.
        /// </summary>
        private void gvDIZAYN_SalesAnalysisCustomerSummary_CustomDrawFooterCell(object sender, DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgs e)
        {
            e.Appearance.ForeColor = System.Drawing.Color.Black;
            e.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            e.DefaultDraw();
            System.Drawing.Rectangle r = e.Bounds;
            // The fill covers everything DefaultDraw painted, which is why the text has to be
            // drawn again on the next line.
            e.Graphics.FillRectangle(new System.Drawing.SolidBrush(System.Drawing.Color.Yellow), r);
            e.Appearance.DrawString(e.Cache, e.Info.DisplayText, r);
            e.Handled = true;
        }

        /// <summary>
        /// Colours the data cells of the per-year quantity, TL amount, TL rate, EURO amount and
        /// EURO rate columns, skipping negative handles (group rows). The colours equal those in
        /// the column header handler, so each column's cells and header share one shade.
        /// </summary>
        private void gvDIZAYN_SalesAnalysisCustomerSummary_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (e.RowHandle > -1)
            {

                // The three if/else chains test distinct field names, so a column matches at most
                // one branch and gets a single colour. Columns not in the list keep the grid's own
                // appearance.
                if (e.Column.FieldName == "Year2Quantity")
                {
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xCD, 0x61, 0x55);
                }
                else if (e.Column.FieldName == "Year2TLAmount")
                {
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xD9, 0x88, 0x80);
                }
                else if (e.Column.FieldName == "Year2TLRate")
                {
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xF1, 0x94, 0x8A);
                }

                if (e.Column.FieldName == "Year2EUROAmount")
                {
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xE6, 0xB0, 0xAA);
                }
                else if (e.Column.FieldName == "Year2EURORate")
                {
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xF5, 0xB7, 0xB1);
                }
                else if (e.Column.FieldName == "Year1Quantity")
                {
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(0xFF, 0x29, 0x80, 0xB9);
                }
                else if (e.Column.FieldName == "Year1TLAmount")
                {
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(0xFF, 0x54, 0x99, 0xC7);
                }
                else if (e.Column.FieldName == "Year1TLRate")
                {
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(0xFF, 0x7F, 0xB3, 0xD5);
                }

                if (e.Column.FieldName == "Year1EUROAmount")
                {
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(0xFF, 0x85, 0xC1, 0xE9);
                }
                else if (e.Column.FieldName == "Year1EURORate")
                {
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xAE, 0xD6, 0xF1);
                }
                else if (e.Column.FieldName == "Year0Quantity")
                {
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(0xFF, 0x1A, 0xBC, 0x9C);
                }
                else if (e.Column.FieldName == "Year0TLAmount")
                {
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(0xFF, 0x48, 0xC9, 0xB0);
                }
                else if (e.Column.FieldName == "Year0TLRate")
                {
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(0xFF, 0x76, 0xD7, 0xC4);
                }

                if (e.Column.FieldName == "Year0EUROAmount")
                {
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xA3, 0xE4, 0xD7);
                }
                else if (e.Column.FieldName == "Year0EURORate")
                {
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xD4, 0xEF, 0xDF);
                }
            }
        }

        /// <summary>
        /// Gives the headers of the year columns the same backgrounds their cells get in the row
        /// style handler. A header with no column, such as the empty area past the last column,
        /// returns early.
        /// </summary>
        private void gvDIZAYN_SalesAnalysisCustomerSummary_CustomDrawColumnHeader(object sender, DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgs e)
        {
            if (e.Column == null) return;
            if (e.Column.FieldName == "Year2Quantity")
            {
                // AllowColoring lets the header draw with the BackColor set here instead of only
                // the skin's own colour.
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xCD, 0x61, 0x55);
            }
            else if (e.Column.FieldName == "Year2TLAmount")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xD9, 0x88, 0x80);
            }
            else if (e.Column.FieldName == "Year2TLRate")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xF1, 0x94, 0x8A);
            }

            if (e.Column.FieldName == "Year2EUROAmount")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xE6, 0xB0, 0xAA);
            }
            else if (e.Column.FieldName == "Year2EURORate")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xF5, 0xB7, 0xB1);
            }
            else if (e.Column.FieldName == "Year1Quantity")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(0xFF, 0x29, 0x80, 0xB9);
            }
            else if (e.Column.FieldName == "Year1TLAmount")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(0xFF, 0x54, 0x99, 0xC7);
            }
            else if (e.Column.FieldName == "Year1TLRate")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(0xFF, 0x7F, 0xB3, 0xD5);
            }

            if (e.Column.FieldName == "Year1EUROAmount")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(0xFF, 0x85, 0xC1, 0xE9);
            }
            else if (e.Column.FieldName == "Year1EURORate")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xAE, 0xD6, 0xF1);
            }
            else if (e.Column.FieldName == "Year0Quantity")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(0xFF, 0x1A, 0xBC, 0x9C);
            }
            else if (e.Column.FieldName == "Year0TLAmount")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(0xFF, 0x48, 0xC9, 0xB0);
            }
            else if (e.Column.FieldName == "Year0TLRate")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(0xFF, 0x76, 0xD7, 0xC4);
            }

            if (e.Column.FieldName == "Year0EUROAmount")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xA3, 0xE4, 0xD7);
            }
            else if (e.Column.FieldName == "Year0EURORate")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xD4, 0xEF, 0xDF);
            }
        }

        /// <summary>
        /// Header colouring for the grids that have plain Amount and Rate columns. Each year reuses
        /// the colour of the matching TLAmount or TLRate column in the main grid.
        /// </summary>
        private void gv_CustomDrawColumnHeader(object sender, DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgs e)
        {
            if (e.Column == null) return;
            if (e.Column.FieldName == "Year2Amount")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xD9, 0x88, 0x80);
            }
            else if (e.Column.FieldName == "Year2Rate")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xF1, 0x94, 0x8A);
            }
            else if (e.Column.FieldName == "Year1Amount")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(0xFF, 0x54, 0x99, 0xC7);
            }
            else if (e.Column.FieldName == "Year1Rate")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(0xFF, 0x7F, 0xB3, 0xD5);
            }
            else if (e.Column.FieldName == "Year0Amount")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(0xFF, 0x48, 0xC9, 0xB0);
            }
            else if (e.Column.FieldName == "Year0Rate")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(0xFF, 0x76, 0xD7, 0xC4);
            }
        }

        /// <summary>
        /// Charts the EURO general grid by month with one series per year. For example, if the
        /// period converts to 10, the series and the renamed columns are "8", "9" and "10".
        /// </summary>
        private void btnEUROGeneral_Click(object sender, EventArgs e)
        {
            string xAxisName = "Ay";
            string[] seriesNames = new string[3];
            string[] chartTitle = new string[1];
            string[] XValue = new string[0];
            // Convert.ToInt32 throws if the period is not numeric text, and in that case no chart
            // opens.
            seriesNames[0] = (Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period) - 2).ToString();
            seriesNames[1] = (Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period) - 1).ToString();
            seriesNames[2] = Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period).ToString();
            chartTitle[0] = $"{"Genel Ciro (EURO)"} - ({"Ay"})";
            System.Data.DataTable dt = uf.GetDataTable(gvDIZAYN_SalesAnalysisCustomerSummaryEUROGeneral);
            // The columns are renamed with the same period arithmetic as the series names above,
            // so each series name is also a column name in the table. If one of the three amount
            // columns is missing, the name indexer returns null and the rename throws.
            dt.Columns["Year2Amount"].ColumnName = (Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period) - 2).ToString();
            dt.Columns["Year1Amount"].ColumnName = (Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period) - 1).ToString();
            dt.Columns["Year0Amount"].ColumnName = Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period).ToString();

            // Empty cells in double-typed columns become 0, so each month and year carries a
            // number rather than DBNull. Columns of other types are left as they are.
            foreach (System.Data.DataRow row in dt.Rows)
            {
                foreach (System.Data.DataColumn column in dt.Columns)
                {
                    if (column.DataType == typeof(double))
                    {
                        if (row[column.ColumnName] == DBNull.Value) row[column.ColumnName] = 0;
                    }
                }
            }
            // The format "{V:#,#.##}" shows values with group separators and at most two decimals;
            // for example, 1234.5 appears as 1,234.5 in a culture that groups with commas.
            // ShowDialog blocks until the chart is closed.
            ChartForm f1 = new ChartForm(dt, chartTitle, xAxisName, seriesNames, XValue, 120, new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, double>>(), false, "{V:#,#.##}");
            f1.ShowDialog();
        }
        /// <summary>
        /// Charts yearly EURO totals. Each of the three rows is labelled with its year in brackets
        /// and holds the sum of that year's amount column over every grid row.
        /// </summary>
        private void btnEUROGeneralYear_Click(object sender, EventArgs e)
        {
            DataTable dtGecici = uf.GetDataTable(gvDIZAYN_SalesAnalysisCustomerSummaryEUROGeneral);
            DataTable dt = new DataTable();
            dt.Columns.Add("Yıl");
            dt.Columns.Add("Tutar", typeof(double));
            // Summing double? values skips null cells, so amounts 5, null and 3 give 8. A year
            // with no non-null amounts sums to 0, not null.
            dt.Rows.Add("[" + (Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period) - 2).ToString() + "]", dtGecici.AsEnumerable().Sum(row => row.Field<double?>("Year2Amount")));
            dt.Rows.Add("[" + (Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period) - 1).ToString() + "]", dtGecici.AsEnumerable().Sum(row => row.Field<double?>("Year1Amount")));
            dt.Rows.Add("[" + Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period).ToString() + "]", dtGecici.AsEnumerable().Sum(row => row.Field<double?>("Year0Amount")));
            string xAxisName = "Yıl";
            string[] seriesNames = new string[1];
            string[] chartTitle = new string[1];
            string[] XValue = new string[0];
            seriesNames[0] = "Tutar";
            chartTitle[0] = $"{"Genel Ciro (EURO)"} - ({"Yıl"})";

            // This pass can only change the double-typed "Tutar" column, because "Yıl" was added
            // without a type and is therefore a string column.
            foreach (System.Data.DataRow row in dt.Rows)
            {
                foreach (System.Data.DataColumn column in dt.Columns)
                {
                    if (column.DataType == typeof(double))
                    {
                        if (row[column.ColumnName] == DBNull.Value) row[column.ColumnName] = 0;
                    }
                }
            }
            ChartForm f1 = new ChartForm(dt, chartTitle, xAxisName, seriesNames, XValue, 120, new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, double>>(), false, "{V:#,#.##}");
            f1.ShowDialog();
        }
        /// <summary>
        /// Follows the same steps as the EURO month chart, applied to the TL general grid.
        /// </summary>
        private void btnTLGeneral_Click(object sender, EventArgs e)
        {
            string xAxisName = "Ay";
            string[] seriesNames = new string[3];
            string[] chartTitle = new string[1];
            string[] XValue = new string[0];
            seriesNames[0] = (Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period) - 2).ToString();
            seriesNames[1] = (Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period) - 1).ToString();
            seriesNames[2] = Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period).ToString();
            chartTitle[0] = $"{"Genel Ciro (TL)"} - ({"Ay"})";
            System.Data.DataTable dt = uf.GetDataTable(gvDIZAYN_SalesAnalysisCustomerSummaryTLGeneral);
            // As in the EURO handler, the renamed columns must match seriesNames. For example, a
            // period of 10 turns Year2Amount, Year1Amount and Year0Amount into "8", "9" and "10".
            dt.Columns["Year2Amount"].ColumnName = (Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period) - 2).ToString();
            dt.Columns["Year1Amount"].ColumnName = (Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period) - 1).ToString();
            dt.Columns["Year0Amount"].ColumnName = Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period).ToString();

            foreach (System.Data.DataRow row in dt.Rows)
            {
                foreach (System.Data.DataColumn column in dt.Columns)
                {
                    if (column.DataType == typeof(double))
                    {
                        if (row[column.ColumnName] == DBNull.Value) row[column.ColumnName] = 0;
                    }
                }
            }
            ChartForm f1 = new ChartForm(dt, chartTitle, xAxisName, seriesNames, XValue, 120, new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, double>>(), false, "{V:#,#.##}");
            f1.ShowDialog();
        }
        /// <summary>
        /// Follows the same totalling as the EURO year chart, applied to the TL general grid.
        /// </summary>
        private void btnTLGeneralYear_Click(object sender, EventArgs e)
        {
            DataTable dtGecici = uf.GetDataTable(gvDIZAYN_SalesAnalysisCustomerSummaryTLGeneral);
            DataTable dt = new DataTable();
            dt.Columns.Add("Yıl");
            dt.Columns.Add("Tutar", typeof(double));
            // The bracketed labels and per-year sums work as in the EURO version; for example, a
            // period of 10 gives the rows "[8]", "[9]" and "[10]".
            dt.Rows.Add("[" + (Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period) - 2).ToString() + "]", dtGecici.AsEnumerable().Sum(row => row.Field<double?>("Year2Amount")));
            dt.Rows.Add("[" + (Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period) - 1).ToString() + "]", dtGecici.AsEnumerable().Sum(row => row.Field<double?>("Year1Amount")));
            dt.Rows.Add("[" + Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period).ToString() + "]", dtGecici.AsEnumerable().Sum(row => row.Field<double?>("Year0Amount")));
            string xAxisName = "Yıl";
            string[] seriesNames = new string[1];
            string[] chartTitle = new string[1];
            string[] XValue = new string[0];
            seriesNames[0] = "Tutar";
            chartTitle[0] = $"{"Genel Ciro (TL)"} - ({"Yıl"})";

            foreach (System.Data.DataRow row in dt.Rows)
            {
                foreach (System.Data.DataColumn column in dt.Columns)
                {
                    if (column.DataType == typeof(double))
                    {
                        if (row[column.ColumnName] == DBNull.Value) row[column.ColumnName] = 0;
                    }
                }
            }
            ChartForm f1 = new ChartForm(dt, chartTitle, xAxisName, seriesNames, XValue, 120, new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, double>>(), false, "{V:#,#.##}");
            f1.ShowDialog();
        }
        /// <summary>
        /// Month chart for the TL item grid. Apart from the source grid and the title, it follows
        /// the same rename, zero-fill and chart steps as the general month charts.
        /// </summary>
        private void btnTLItem_Click(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.SimpleButton btn = sender as DevExpress.XtraEditors.SimpleButton;
            string xAxisName = "Ay";
            string[] seriesNames = new string[3];
            string[] chartTitle = new string[1];
            string[] XValue = new string[0];
            seriesNames[0] = (Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period) - 2).ToString();
            seriesNames[1] = (Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period) - 1).ToString();
            seriesNames[2] = Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period).ToString();
            // The title takes lblTitleTLItem's text at the moment of the click, so it follows
            // whatever that label shows then.
            chartTitle[0] = $"{lblTitleTLItem.Text} - ({"Ay"})";
            System.Data.DataTable dt = uf.GetDataTable(gvDIZAYN_SalesAnalysisCustomerSummaryTLItem);
            // This grid's table must also contain Year2Amount, Year1Amount and Year0Amount, or the
            // rename throws before any chart opens.
            dt.Columns["Year2Amount"].ColumnName = (Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period) - 2).ToString();
            dt.Columns["Year1Amount"].ColumnName = (Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period) - 1).ToString();
            dt.Columns["Year0Amount"].ColumnName = Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period).ToString();

            foreach (System.Data.DataRow row in dt.Rows)
            {
                foreach (System.Data.DataColumn column in dt.Columns)
                {
                    if (column.DataType == typeof(double))
                    {
                        if (row[column.ColumnName] == DBNull.Value) row[column.ColumnName] = 0;
                    }
                }
            }
            ChartForm f1 = new ChartForm(dt, chartTitle, xAxisName, seriesNames, XValue, 120, new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, double>>(), false, "{V:#,#.##}");
            f1.ShowDialog();
        }
        #endregion
        }
}

#pragma warning restore 1591
