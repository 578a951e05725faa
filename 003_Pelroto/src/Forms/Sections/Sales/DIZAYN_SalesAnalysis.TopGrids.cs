/*
 * Handles the events of the sales analysis form's two top grids: the stock grid backed by
 * dtTopStocks and the customer account grid backed by dtTopCurrents. After the user sorts a
 * column, the EndSorting handlers reorder the backing DataTable themselves. They keep rows grouped
 * by "Main Sıra No" and apply the chosen column only inside each group. They then set year
 * captions derived from ERPConnectionInformations.Period, rebind the grid and hide the two order
 * columns. Row style handlers draw "Diğer" rows in dark blue, and context-menu handlers add
 * actions driven by the clicked row's code. The two summary methods build three yearly date
 * ranges, override them from the date editors and open modal summary dialogs with the form's
 * shared summary tables.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Spreadsheet;
using DevExpress.Utils.Menu;
using Pelroto.Classes;
using Pelroto.Forms.Sections.Sales.FormsDIZAYN_SalesAnalysis;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using static Pelroto.Classes.DBTasks;

namespace Pelroto.Forms.Sections.Sales
{
    public partial class DIZAYN_SalesAnalysis : CustomXtraForm
    {
        #region Events
        /// <summary>
        /// Runs once the grid has finished a sort and replaces dtTopStocks with a newly ordered
        /// copy built by CopyToDataTable. "Main Sıra No" is always the primary key and the sorted
        /// column only breaks ties, so rows can never move across groups. That key is compared as a
        /// string, so "10" sorts before "2". The captions are then set on the new table's columns
        /// before it is bound.
        /// </summary>
        private void gvDIZAYN_SalesAnalysisTopStocks_EndSorting(object sender, EventArgs e)
        {
            ColumnSortOrder sortOrder = ColumnSortOrder.None;
            GridColumn sortColumn = null;

            // With no visible rows, the table is left untouched and nothing is rebound.
            // CopyToDataTable throws on an empty row sequence.
            if (gvDIZAYN_SalesAnalysisTopStocks.RowCount > 0)
            {
                // If several columns carry a sort order, each match overwrites the previous one.
                // The last sorted column in the Columns collection becomes the secondary key, and
                // the others are ignored.
                foreach (DevExpress.XtraGrid.Columns.GridColumn column in gvDIZAYN_SalesAnalysisTopStocks.Columns)
                {
                    if (column.SortOrder != ColumnSortOrder.None)
                    {
                        sortOrder = column.SortOrder;
                        sortColumn = column;
                    }
                }

                if (sortColumn != null)
                {
                    // String columns are compared as text. Every other column type is read with
                    // Field<double?>, so such columns must hold double values or DBNull. DBNull
                    // becomes null, which sorts before any number in ascending order.
                    if (sortColumn.ColumnType == typeof(string))
                    {
                        // sortOrder is only assigned from a column whose order is not None. Here
                        // it is therefore either Ascending or Descending, and the else branch
                        // covers Descending.
                        if (sortOrder == ColumnSortOrder.Ascending)
                            dtTopStocks = dtTopStocks.AsEnumerable().OrderBy(r => r.Field<string>("Main Sıra No")).ThenBy(r => r.Field<string>(sortColumn.FieldName)).CopyToDataTable();
                        else
                            dtTopStocks = dtTopStocks.AsEnumerable().OrderBy(r => r.Field<string>("Main Sıra No")).ThenByDescending(r => r.Field<string>(sortColumn.FieldName)).CopyToDataTable();
                    }
                    else
                    {
                        if (sortOrder == ColumnSortOrder.Ascending)
                            dtTopStocks = dtTopStocks.AsEnumerable().OrderBy(r => r.Field<string>("Main Sıra No")).ThenBy(r => r.Field<double?>(sortColumn.FieldName)).CopyToDataTable();
                        else
                            dtTopStocks = dtTopStocks.AsEnumerable().OrderBy(r => r.Field<string>("Main Sıra No")).ThenByDescending(r => r.Field<double?>(sortColumn.FieldName)).CopyToDataTable();
                    }
                }
                else
                    dtTopStocks = dtTopStocks.AsEnumerable().OrderBy(r => r.Field<string>("Main Sıra No")).CopyToDataTable();

                // Each caption pairs a year with a label. With Period "2024", the Year2 columns
                // read "2022 Miktar" and so on, Year1 reads "2023 …" and Year0 reads "2024 …".
                // Convert.ToInt32 throws if Period is not numeric.
                dtTopStocks.Columns["Year2Quantity"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " Miktar";
                dtTopStocks.Columns["Year2TLAmount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " TL Tutar";
                dtTopStocks.Columns["Year2TLRate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " TL (%)";
                dtTopStocks.Columns["Year2EUROAmount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " EURO Tutar";
                dtTopStocks.Columns["Year2EURORate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " EURO (%)";
                
                dtTopStocks.Columns["Year1Quantity"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " Miktar";
                dtTopStocks.Columns["Year1TLAmount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " TL Tutar";
                dtTopStocks.Columns["Year1TLRate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " TL (%)";
                dtTopStocks.Columns["Year1EUROAmount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " EURO Tutar";
                dtTopStocks.Columns["Year1EURORate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " EURO (%)";

                dtTopStocks.Columns["Year0Quantity"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " Miktar";
                dtTopStocks.Columns["Year0TLAmount"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " TL Tutar";
                dtTopStocks.Columns["Year0TLRate"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " TL (%)";
                dtTopStocks.Columns["Year0EUROAmount"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " EURO Tutar";
                dtTopStocks.Columns["Year0EURORate"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " EURO (%)";

                // Binding the reordered table shows the new order. The order columns are hidden
                // after binding so they stay out of view.
                gcDIZAYN_SalesAnalysisTopStocks.DataSource = dtTopStocks;
                
                gvDIZAYN_SalesAnalysisTopStocks.Columns["Sıra No"].Visible = false;
                gvDIZAYN_SalesAnalysisTopStocks.Columns["Main Sıra No"].Visible = false;
            }
        }

        /// <summary>
        /// Mirrors the stock handler for dtTopCurrents, step for step. A change to the ordering
        /// rule or the captions has to be made in both handlers to keep the grids consistent.
        /// </summary>
        private void gvDIZAYN_SalesAnalysisTopCurrents_EndSorting(object sender, EventArgs e)
        {
            ColumnSortOrder sortOrder = ColumnSortOrder.None;
            GridColumn sortColumn = null;

            // An empty grid skips the reorder, which also keeps CopyToDataTable away from an empty
            // sequence.
            if (gvDIZAYN_SalesAnalysisTopCurrents.RowCount > 0)
            {
                // The last sorted column found wins. Any earlier sorted columns are not used.
                foreach (DevExpress.XtraGrid.Columns.GridColumn column in gvDIZAYN_SalesAnalysisTopCurrents.Columns)
                {
                    if (column.SortOrder != ColumnSortOrder.None)
                    {
                        sortOrder = column.SortOrder;
                        sortColumn = column;
                    }
                }

                if (sortColumn != null)
                {
                    // Non-string columns are read as double?, and a cell of another numeric
                    // storage type would fail the cast.
                    if (sortColumn.ColumnType == typeof(string))
                    {
                        if (sortOrder == ColumnSortOrder.Ascending)
                            dtTopCurrents = dtTopCurrents.AsEnumerable().OrderBy(r => r.Field<string>("Main Sıra No")).ThenBy(r => r.Field<string>(sortColumn.FieldName)).CopyToDataTable();
                        else
                            dtTopCurrents = dtTopCurrents.AsEnumerable().OrderBy(r => r.Field<string>("Main Sıra No")).ThenByDescending(r => r.Field<string>(sortColumn.FieldName)).CopyToDataTable();
                    }
                    else
                    {
                        if (sortOrder == ColumnSortOrder.Ascending)
                            dtTopCurrents = dtTopCurrents.AsEnumerable().OrderBy(r => r.Field<string>("Main Sıra No")).ThenBy(r => r.Field<double?>(sortColumn.FieldName)).CopyToDataTable();
                        else
                            dtTopCurrents = dtTopCurrents.AsEnumerable().OrderBy(r => r.Field<string>("Main Sıra No")).ThenByDescending(r => r.Field<double?>(sortColumn.FieldName)).CopyToDataTable();
                    }
                }
                else
                    dtTopCurrents = dtTopCurrents.AsEnumerable().OrderBy(r => r.Field<string>("Main Sıra No")).CopyToDataTable();

                // Same year captions as the stock grid, counted back from Period for Year2 and
                // Year1.
                dtTopCurrents.Columns["Year2Quantity"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " Miktar";
                dtTopCurrents.Columns["Year2TLAmount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " TL Tutar";
                dtTopCurrents.Columns["Year2TLRate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " TL (%)";
                dtTopCurrents.Columns["Year2EUROAmount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " EURO Tutar";
                dtTopCurrents.Columns["Year2EURORate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " EURO (%)";

                dtTopCurrents.Columns["Year1Quantity"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " Miktar";
                dtTopCurrents.Columns["Year1TLAmount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " TL Tutar";
                dtTopCurrents.Columns["Year1TLRate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " TL (%)";
                dtTopCurrents.Columns["Year1EUROAmount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " EURO Tutar";
                dtTopCurrents.Columns["Year1EURORate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " EURO (%)";

                dtTopCurrents.Columns["Year0Quantity"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " Miktar";
                dtTopCurrents.Columns["Year0TLAmount"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " TL Tutar";
                dtTopCurrents.Columns["Year0TLRate"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " TL (%)";
                dtTopCurrents.Columns["Year0EUROAmount"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " EURO Tutar";
                dtTopCurrents.Columns["Year0EURORate"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " EURO (%)";

                // Rebinds the grid and then hides the two order columns.
                gcDIZAYN_SalesAnalysisTopCurrents.DataSource = dtTopCurrents;

                gvDIZAYN_SalesAnalysisTopCurrents.Columns["Sıra No"].Visible = false;
                gvDIZAYN_SalesAnalysisTopCurrents.Columns["Main Sıra No"].Visible = false;
            }
        }

        /// <summary>
        /// Colours the customer grid's row in dark blue when its account code cell is exactly
        /// "Diğer".
        /// </summary>
        private void gvDIZAYN_SalesAnalysisTopCurrents_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView view = sender as GridView;
            // Only non-negative handles are data rows. Group and other special rows have negative
            // handles and are skipped.
            if (e.RowHandle > -1)
            {
                if (view.GetRowCellValue(e.RowHandle, "Müşteri Cari Hesap Kodu").ToString() == "Diğer")
                {
                    e.Appearance.ForeColor = Color.DarkBlue;
                }
            }
        }

        /// <summary>
        /// Same styling as the customer grid, keyed on the "Stok Kodu" cell equal to "Diğer".
        /// </summary>
        private void gvDIZAYN_SalesAnalysisTopStocks_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.RowHandle > -1)
            {
                if (view.GetRowCellValue(e.RowHandle, "Stok Kodu").ToString() == "Diğer")
                {
                    e.Appearance.ForeColor = Color.DarkBlue;
                }
            }
        }

        /// <summary>
        /// Builds the stock grid's row context menu. Stock is read from the clicked row when the
        /// menu opens, and Current is passed as an empty string. The customer grid passes the two
        /// values the other way round. The ERP items receive the view and a column name, plus a
        /// module code, the D7APRUN.exe path under the company's ERP application folder, the
        /// company name and the period.
        /// </summary>
        private void gvDIZAYN_SalesAnalysisTopStocks_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;

            // The menu is only added for a right-click on a data row. The hit row is focused
            // first, so the values read from the focused row belong to the clicked row.
            if (e.HitInfo.InRow)
            {
                view.FocusedRowHandle = e.HitInfo.RowHandle;
                // Items are only added to the row menu, not to column-header or group-panel menus.
                if (e.MenuType == GridMenuType.Row)
                {
                    // Excludes negative handles, such as group rows, so the cell read below has a
                    // data row to read.
                    if (view.FocusedRowHandle > -1)
                    {
                        // The lambdas capture this local, which is never reassigned. Each menu
                        // item therefore acts on the code of the row that was clicked.
                        string Stock = view.GetRowCellValue(view.FocusedRowHandle, "Stok Kodu").ToString();
                        string Current = "";
                        // Opens the stock card module with the "Stok Kodu" column.
                        e.Menu.Items.Add(new DXMenuItem("Stok Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Stok Kodu", "STOK00", Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe"
                                                                                  , Login.CurrentCompany.CompanyName, ERPConnectionInformations.Period)));
                        // Same launcher, but it uses the "Ürün Ağacı No" column with the
                        // bill-of-materials module code.
                        e.Menu.Items.Add(new DXMenuItem("Ürün Ağacı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Ürün Ağacı No", "BOMU01", Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe"
                                                                                  , Login.CurrentCompany.CompanyName, ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DXMenuItem("Satış Siparişleri", (subsender, sube) => uf.DIZAYN_SalesOrders(subsender, sube, Current, Stock)));
                        e.Menu.Items.Add(new DXMenuItem("Satış Hareketleri", (subsender, sube) => uf.DIZAYN_SalesTransactions(subsender, sube, Current, Stock)));
                        // Runs the form's own stock analysis with the clicked stock code.
                        e.Menu.Items.Add(new DXMenuItem("Stok Kodu Analiz", (subsender, sube) => this.StockSummary(subsender, sube, Stock)));
                    }
                }
            }
        }

        /// <summary>
        /// Builds the customer grid's row context menu. Current holds the clicked row's account
        /// code, and Stock is empty for the order and transaction items.
        /// </summary>
        private void gvDIZAYN_SalesAnalysisTopCurrents_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;

            if (e.HitInfo.InRow)
            {
                // Focuses the hit row first so the focused-row read below matches the clicked row.
                view.FocusedRowHandle = e.HitInfo.RowHandle;
                if (e.MenuType == GridMenuType.Row)
                {
                    if (view.FocusedRowHandle > -1)
                    {
                        string Stock = "";
                        // Captured once while the menu opens and then shared by every item's
                        // lambda.
                        string Current = view.GetRowCellValue(view.FocusedRowHandle, "Müşteri Cari Hesap Kodu").ToString();
                        e.Menu.Items.Add(new DXMenuItem("Cari Hesap Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Müşteri Cari Hesap Kodu", "CARI00", Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe"
                                                                                  , Login.CurrentCompany.CompanyName, ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DXMenuItem("Satış Siparişleri", (subsender, sube) => uf.DIZAYN_SalesOrders(subsender, sube, Current, Stock)));
                        e.Menu.Items.Add(new DXMenuItem("Satış Hareketleri", (subsender, sube) => uf.DIZAYN_SalesTransactions(subsender, sube, Current, Stock)));
                        // The two extract items differ only in the final flag. This item passes
                        // false, and the item labelled for the previous year passes true.
                        e.Menu.Items.Add(new DXMenuItem("Cari Ekstre", (subsender, sube) => uf.DIZAYN_CurrentExtract(subsender, sube, Current, false)));
                        // Opens CustomerSummary for this account, which uses the same date logic
                        // as the stock summary button.
                        e.Menu.Items.Add(new DXMenuItem("Müşteri Analiz", (subsender, sube) => this.CustomerSummary(subsender, sube, Current)));
                        e.Menu.Items.Add(new DXMenuItem("Önceki Yıl Cari Hesap Ekstresi", (subsender, sube) => uf.DIZAYN_CurrentExtract(subsender, sube, Current, true)));
                    }
                }
            }
        }

        /// <summary>
        /// Opens the stock summary dialog for three yearly windows. Each window defaults to the
        /// full calendar year counted back from Period. A filled date editor overrides its own
        /// start or end independently.
        /// </summary>
        private void btnStockSummary_Click(object sender, EventArgs e)
        {
            // With no detail rows, nothing is shown and no dialog opens.
            if (dtDetails.Rows.Count == 0)
                return;

            // Example: with Period 2024 and empty editors, the ranges are 2022-01-01..2022-12-31,
            // 2023-01-01..2023-12-31 and 2024-01-01..2024-12-31.
            DateTime DateStartPeriod2 = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period) - 2, 1, 1);
            DateTime DateStartPeriod1 = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period) - 1, 1, 1);
            DateTime DateStartPeriod0 = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period), 1, 1);

            DateTime DateEndPeriod2 = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period) - 2, 12, 31);
            DateTime DateEndPeriod1 = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period) - 1, 12, 31);
            DateTime DateEndPeriod0 = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period), 12, 31);

            // A null EditValue keeps the calendar-year default. Any other value goes through
            // Convert.ToDateTime.
            if (deStartDatePeriod0.EditValue != null)
                DateStartPeriod0 = Convert.ToDateTime(deStartDatePeriod0.EditValue);

            if (deStartDatePeriod1.EditValue != null)
                DateStartPeriod1 = Convert.ToDateTime(deStartDatePeriod1.EditValue);

            if (deStartDatePeriod2.EditValue != null)
                DateStartPeriod2 = Convert.ToDateTime(deStartDatePeriod2.EditValue);

            if (deEndDatePeriod0.EditValue != null)
                DateEndPeriod0 = Convert.ToDateTime(deEndDatePeriod0.EditValue);

            if (deEndDatePeriod1.EditValue != null)
                DateEndPeriod1 = Convert.ToDateTime(deEndDatePeriod1.EditValue);

            if (deEndDatePeriod2.EditValue != null)
                DateEndPeriod2 = Convert.ToDateTime(deEndDatePeriod2.EditValue);
            
            // Only the current period's end is clamped. If it lies in the future, it becomes
            // DateTime.Now, including the time of day. The two earlier periods' ends are passed
            // unchanged.
            if(DateEndPeriod0 > DateTime.Now)
                DateEndPeriod0 = DateTime.Now;

            // Passes the shared summary tables, the six dates and the three period check boxes.
            // The first table is dtSummaryStockCurrent, while the customer summary passes
            // dtSummaryCurrentStock instead.
            DIZAYN_SalesAnalysisStockSummary dIZAYN_SalesAnalysisStockSummary = new DIZAYN_SalesAnalysisStockSummary(dtSummaryStockCurrent, dtSummaryMonthEURO, dtSummaryMonthTL
                                                                                                                    , dtSummaryCurrentStockMonthTL, dtSummaryCurrentStockMonthEURO, dtSummaryCurrentStockMonthQuantity
                                                                                                                    , DateStartPeriod2, DateStartPeriod1, DateStartPeriod0
                                                                                                                    , DateEndPeriod2, DateEndPeriod1, DateEndPeriod0
                                                                                                                    , cePeriod2.Checked, cePeriod1.Checked, cePeriod0.Checked);
            // ShowDialog is modal, so this handler does not return until the dialog is closed.
            dIZAYN_SalesAnalysisStockSummary.ShowDialog();
        }

        /// <summary>
        /// Called from the customer grid's menu with the clicked account code. The date defaults,
        /// editor overrides and end-date clamp repeat btnStockSummary_Click exactly, so both
        /// methods must be changed together.
        /// </summary>
        private void CustomerSummary(object sender, EventArgs e, string Current)
        {
            // An empty detail table stops here, so the menu item then does nothing.
            if (dtDetails.Rows.Count == 0)
                return;

            DateTime DateStartPeriod2 = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period) - 2, 1, 1);
            DateTime DateStartPeriod1 = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period) - 1, 1, 1);
            DateTime DateStartPeriod0 = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period), 1, 1);

            DateTime DateEndPeriod2 = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period) - 2, 12, 31);
            DateTime DateEndPeriod1 = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period) - 1, 12, 31);
            DateTime DateEndPeriod0 = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period), 12, 31);

            if (deStartDatePeriod0.EditValue != null)
                DateStartPeriod0 = Convert.ToDateTime(deStartDatePeriod0.EditValue);

            if (deStartDatePeriod1.EditValue != null)
                DateStartPeriod1 = Convert.ToDateTime(deStartDatePeriod1.EditValue);

            if (deStartDatePeriod2.EditValue != null)
                DateStartPeriod2 = Convert.ToDateTime(deStartDatePeriod2.EditValue);

            if (deEndDatePeriod0.EditValue != null)
                DateEndPeriod0 = Convert.ToDateTime(deEndDatePeriod0.EditValue);

            if (deEndDatePeriod1.EditValue != null)
                DateEndPeriod1 = Convert.ToDateTime(deEndDatePeriod1.EditValue);

            if (deEndDatePeriod2.EditValue != null)
                DateEndPeriod2 = Convert.ToDateTime(deEndDatePeriod2.EditValue);

            // As in the stock summary, only the current period's end is limited to the present
            // moment.
            if (DateEndPeriod0 > DateTime.Now)
                DateEndPeriod0 = DateTime.Now;

            // Same arguments as the stock dialog, except that the first table is
            // dtSummaryCurrentStock and the account code Current is appended last.
            DIZAYN_SalesAnalysisCustomerSummary dIZAYN_SalesAnalysisCustomerSummary = new DIZAYN_SalesAnalysisCustomerSummary(dtSummaryCurrentStock, dtSummaryMonthEURO, dtSummaryMonthTL
                                                                                                                                , dtSummaryCurrentStockMonthTL, dtSummaryCurrentStockMonthEURO, dtSummaryCurrentStockMonthQuantity
                                                                                                                                , DateStartPeriod2, DateStartPeriod1, DateStartPeriod0
                                                                                                                                , DateEndPeriod2, DateEndPeriod1, DateEndPeriod0
                                                                                                                                , cePeriod2.Checked, cePeriod1.Checked, cePeriod0.Checked
                                                                                                                                , Current);
            dIZAYN_SalesAnalysisCustomerSummary.ShowDialog();
        }
        #endregion
    }
}
