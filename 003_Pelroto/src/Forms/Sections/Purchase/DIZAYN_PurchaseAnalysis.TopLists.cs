/*
 * Keeps the form's two ranking grids, top stocks and top suppliers, ordered and labelled, and
 * opens related ERP screens, reports and summary dialogs from them. When a grid finishes sorting,
 * its DataTable is rebuilt in the new order with "Main Sıra No" as the primary key, its year
 * captions are set again from the ERP period, and it is bound back to the grid. Row-style handlers
 * colour the "Diğer" row, and the context-menu handlers pass the clicked row's stock or supplier
 * code into report calls on uf. The two summary methods turn the period and the date editors into
 * three date ranges and open a modal summary dialog.
 */
using System;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraReports.UI;
using System.Data.SqlClient;
using System.Reflection.Emit;
using DevExpress.DashboardWin;
using System.Net.Http;
using Microsoft.ApplicationBlocks.Data;
using Pelroto.Classes;
using DevExpress.XtraBars;
using DevExpress.XtraReports.Serialization;
using static Pelroto.Classes.DBTasks;

namespace Pelroto.Forms.Sections.Purchase
{
    public partial class DIZAYN_PurchaseAnalysis : Pelroto.Classes.CustomXtraForm
    {
        /// <summary>
        /// Runs after the user sorts the top-stocks grid. It re-sorts dtTopStocks itself so that
        /// rows stay grouped by "Main Sıra No" while the user's column orders rows only within each
        /// group. The table is rebuilt with CopyToDataTable, so dtTopStocks is replaced by a new
        /// table on each call.
        /// </summary>
        private void gvDIZAYN_PurchaseAnalysisTopStocks_EndSorting(object sender, EventArgs e)
        {
            DevExpress.Data.ColumnSortOrder order = DevExpress.Data.ColumnSortOrder.None;
            GridColumn column = null;

            // CopyToDataTable throws on an empty sequence. This check stops the rebuild when the
            // grid shows no rows.
            if (gvDIZAYN_PurchaseAnalysisTopStocks.RowCount > 0)
            {
                // If several columns have a sort order, the last one in the column collection
                // wins, because every match overwrites order and column.
                foreach (GridColumn col in gvDIZAYN_PurchaseAnalysisTopStocks.Columns)
                {
                    if (col.SortOrder != DevExpress.Data.ColumnSortOrder.None)
                    {
                        order = col.SortOrder;
                        column = col;
                    }
                }

                // With no sorted column, rows are ordered by "Main Sıra No" alone. That key is
                // compared as text, so "10" sorts before "2".
                if (column != null)
                {
                    // String columns are compared as text. Every other column type is read as a
                    // nullable double, so empty cells come first in ascending order and last in
                    // descending order.
                    if (column.ColumnType == typeof(string))
                    {
                        if (order == DevExpress.Data.ColumnSortOrder.Ascending)
                            dtTopStocks = dtTopStocks.AsEnumerable().OrderBy(r => r.Field<string>("Main Sıra No")).ThenBy(r => r.Field<string>(column.FieldName)).CopyToDataTable();
                        else
                            dtTopStocks = dtTopStocks.AsEnumerable().OrderBy(r => r.Field<string>("Main Sıra No")).ThenByDescending(r => r.Field<string>(column.FieldName)).CopyToDataTable();
                    }
                    else
                    {
                        // Any order other than Ascending, Descending included, takes the
                        // ThenByDescending branch.
                        if (order == DevExpress.Data.ColumnSortOrder.Ascending)
                            dtTopStocks = dtTopStocks.AsEnumerable().OrderBy(r => r.Field<string>("Main Sıra No")).ThenBy(r => r.Field<Nullable<double>>(column.FieldName)).CopyToDataTable();
                        else
                            dtTopStocks = dtTopStocks.AsEnumerable().OrderBy(r => r.Field<string>("Main Sıra No")).ThenByDescending(r => r.Field<Nullable<double>>(column.FieldName)).CopyToDataTable();
                    }
                }
                else
                    dtTopStocks = dtTopStocks.AsEnumerable().OrderBy(r => r.Field<string>("Main Sıra No")).CopyToDataTable();

                // Captions label the three year blocks relative to the ERP period. For example,
                // Period "2024" gives Year2 columns "2022 Miktar"…, Year1 "2023 …" and Year0 "2024
                // …". A Period that is not an integer string makes Convert.ToInt32 throw here.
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

                // Binding the rebuilt table replaces the grid's data. The two ordering columns are
                // hidden again afterwards so they stay out of view once the new source is bound.
                gcDIZAYN_PurchaseAnalysisTopStocks.DataSource = dtTopStocks;

                // "Sıra No" and "Main Sıra No" exist only to drive the ordering. Hiding them keeps
                // them in the table for the sort above.
                gvDIZAYN_PurchaseAnalysisTopStocks.Columns["Sıra No"].Visible = false;
                gvDIZAYN_PurchaseAnalysisTopStocks.Columns["Main Sıra No"].Visible = false;
            }
        }

        /// <summary>
        /// Works the same way as the top-stocks sort handler, but on dtTopCurrents and the
        /// suppliers grid. Rows keep their "Main Sıra No" grouping, and the user's column orders
        /// rows within each group.
        /// </summary>
        private void gvDIZAYN_PurchaseAnalysisTopCurrents_EndSorting(object sender, EventArgs e)
        {
            DevExpress.Data.ColumnSortOrder order = DevExpress.Data.ColumnSortOrder.None;
            GridColumn column = null;

            if (gvDIZAYN_PurchaseAnalysisTopCurrents.RowCount > 0)
            {
                foreach (GridColumn col in gvDIZAYN_PurchaseAnalysisTopCurrents.Columns)
                {
                    if (col.SortOrder != DevExpress.Data.ColumnSortOrder.None)
                    {
                        order = col.SortOrder;
                        column = col;
                    }
                }

                if (column != null)
                {
                    if (column.ColumnType == typeof(string))
                    {
                        if (order == DevExpress.Data.ColumnSortOrder.Ascending)
                            dtTopCurrents = dtTopCurrents.AsEnumerable().OrderBy(r => r.Field<string>("Main Sıra No")).ThenBy(r => r.Field<string>(column.FieldName)).CopyToDataTable();
                        else
                            dtTopCurrents = dtTopCurrents.AsEnumerable().OrderBy(r => r.Field<string>("Main Sıra No")).ThenByDescending(r => r.Field<string>(column.FieldName)).CopyToDataTable();
                    }
                    else
                    {
                        if (order == DevExpress.Data.ColumnSortOrder.Ascending)
                            dtTopCurrents = dtTopCurrents.AsEnumerable().OrderBy(r => r.Field<string>("Main Sıra No")).ThenBy(r => r.Field<Nullable<double>>(column.FieldName)).CopyToDataTable();
                        else
                            dtTopCurrents = dtTopCurrents.AsEnumerable().OrderBy(r => r.Field<string>("Main Sıra No")).ThenByDescending(r => r.Field<Nullable<double>>(column.FieldName)).CopyToDataTable();
                    }
                }
                else
                    dtTopCurrents = dtTopCurrents.AsEnumerable().OrderBy(r => r.Field<string>("Main Sıra No")).CopyToDataTable();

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

                gcDIZAYN_PurchaseAnalysisTopCurrents.DataSource = dtTopCurrents;

                gvDIZAYN_PurchaseAnalysisTopCurrents.Columns["Sıra No"].Visible = false;
                gvDIZAYN_PurchaseAnalysisTopCurrents.Columns["Main Sıra No"].Visible = false;
            }
        }

        /// <summary>
        /// Draws the suppliers grid's "Diğer" row, the one whose supplier account code cell holds
        /// that text, in dark blue so it stands apart from the ranked suppliers.
        /// </summary>
        private void gvDIZAYN_PurchaseAnalysisTopCurrents_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView view = sender as GridView;

            // Negative row handles belong to rows that are not data rows, so only real data rows
            // are checked.
            if (e.RowHandle > -1)
            {
                // The cell value is converted with ToString, so the comparison is an exact,
                // case-sensitive match on "Diğer".
                if (view.GetRowCellValue(e.RowHandle, "Tedarikçi Cari Hesap Kodu").ToString() == "Diğer")
                {
                    e.Appearance.ForeColor = Color.DarkBlue;
                }
            }
        }

        /// <summary>
        /// Works like the supplier row style, but checks the "Stok Kodu" cell of the stocks grid.
        /// </summary>
        private void gvDIZAYN_PurchaseAnalysisTopStocks_RowStyle(object sender, RowStyleEventArgs e)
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
        /// Builds the right-click menu for a stock row. Each item runs an ERP module or a report,
        /// filtered by the clicked row's stock code.
        /// </summary>
        private void gvDIZAYN_PurchaseAnalysisTopStocks_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;

            // Menus opened outside a data row get no extra items.
            if (e.HitInfo.InRow)
            {
                // Focusing the clicked row first makes both the code read below and the view
                // handed to RunERPModule refer to the row under the cursor, not the row focused
                // before.
                view.FocusedRowHandle = e.HitInfo.RowHandle;
                if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row)
                {
                    if (view.FocusedRowHandle > -1)
                    {
                        // The stock code is read once, when the menu is built. Each lambda
                        // captures that value, so the items act on this row even if focus changes
                        // before one is clicked.
                        string Stock = view.GetRowCellValue(view.FocusedRowHandle, "Stok Kodu").ToString();
                        // An empty supplier code is passed with the stock code, so the order and
                        // transaction reports are filtered only by stock.
                        string Current = "";

                        // RunERPModule gets the view and a field name, the row value to send,
                        // together with a module code string, the ERP executable path built under
                        // ApplicationPath\WX, the company name and the period.
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Stok Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Stok Kodu", "STOK00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Ürün Ağacı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Ürün Ağacı No", "BOMU01", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, ERPConnectionInformations.Period)));
                        // These report items all take the same (Current, Stock) pair, here an
                        // empty supplier and the row's stock code.
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Siparişleri", (subsender, sube) => uf.DIZAYN_PurchaseOrders(subsender, sube, Current, Stock)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Hareketleri", (subsender, sube) => uf.DIZAYN_PurchaseTransactions(subsender, sube, Current, Stock)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Stok Kodu Analiz", (subsender, sube) => StockSummary(subsender, sube, Stock)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Siparişleri", (subsender, sube) => uf.DIZAYN_SalesOrders(subsender, sube, Current, Stock)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Hareketleri", (subsender, sube) => uf.DIZAYN_SalesTransactions(subsender, sube, Current, Stock)));
                    }
                }
            }
        }

        /// <summary>
        /// Builds the right-click menu for a supplier row. It mirrors the stock menu, but the
        /// supplier code is filled in and the stock code is left empty.
        /// </summary>
        private void gvDIZAYN_PurchaseAnalysisTopCurrents_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;

            if (e.HitInfo.InRow)
            {
                view.FocusedRowHandle = e.HitInfo.RowHandle;
                if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row)
                {
                    if (view.FocusedRowHandle > -1)
                    {
                        // An empty stock code means the shared report calls are filtered by
                        // supplier alone.
                        string Stock = "";
                        string Current = view.GetRowCellValue(view.FocusedRowHandle, "Tedarikçi Cari Hesap Kodu").ToString();

                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Hesap Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Tedarikçi Cari Hesap Kodu", "CARI00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Siparişleri", (subsender, sube) => uf.DIZAYN_PurchaseOrders(subsender, sube, Current, Stock)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Hareketleri", (subsender, sube) => uf.DIZAYN_PurchaseTransactions(subsender, sube, Current, Stock)));
                        // The last argument is the only difference between this statement item and
                        // the last menu item. False is passed here and true for "Önceki Yıl Cari
                        // Hesap Ekstresi".
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Ekstre", (subsender, sube) => uf.DIZAYN_CurrentExtract(subsender, sube, Current, false)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Tedarikçi Analiz", (subsender, sube) => SupplierSummary(subsender, sube, Current)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Siparişleri", (subsender, sube) => uf.DIZAYN_SalesOrders(subsender, sube, Current, Stock)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Hareketleri", (subsender, sube) => uf.DIZAYN_SalesTransactions(subsender, sube, Current, Stock)));
                        // Same call as "Cari Ekstre", with the flag set to true.
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Önceki Yıl Cari Hesap Ekstresi", (subsender, sube) => uf.DIZAYN_CurrentExtract(subsender, sube, Current, true)));
                    }
                }
            }
        }

        /// <summary>
        /// Opens the stock summary dialog for the whole data set. Nothing is opened while dtDetails
        /// has no rows.
        /// </summary>
        private void btnStockSummary_Click(object sender, EventArgs e)
        {
            // An empty detail table means no analysis has been loaded yet, so the dialog is not
            // opened.
            if (dtDetails.Rows.Count == 0)
                return;

            // Each period defaults to a full calendar year counted back from the ERP period. With
            // Period "2024", pp2 covers 1 Jan–31 Dec 2022, pp1 covers 2023 and p0 covers 2024.
            DateTime pp2StartDate = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period) - 2, 1, 1);
            DateTime pp1StartDate = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period) - 1, 1, 1);
            DateTime p0StartDate = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period), 1, 1);
            DateTime pp2EndDate = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period) - 2, 12, 31);
            DateTime pp1EndDate = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period) - 1, 12, 31);
            DateTime p0EndDate = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period), 12, 31);

            // A date editor with a value overrides the matching default. One left empty keeps the
            // calendar-year bound.
            if (deStartDatePeriod0.EditValue != null) p0StartDate = Convert.ToDateTime(deStartDatePeriod0.EditValue);
            if (deStartDatePeriod1.EditValue != null) pp1StartDate = Convert.ToDateTime(deStartDatePeriod1.EditValue);
            if (deStartDatePeriod2.EditValue != null) pp2StartDate = Convert.ToDateTime(deStartDatePeriod2.EditValue);
            if (deEndDatePeriod0.EditValue != null) p0EndDate = Convert.ToDateTime(deEndDatePeriod0.EditValue);
            if (deEndDatePeriod1.EditValue != null) pp1EndDate = Convert.ToDateTime(deEndDatePeriod1.EditValue);
            if (deEndDatePeriod2.EditValue != null) pp2EndDate = Convert.ToDateTime(deEndDatePeriod2.EditValue);

            // Only the current period's end is capped at the present moment, time of day included.
            // The two earlier periods keep their end dates.
            if (p0EndDate > DateTime.Now) p0EndDate = DateTime.Now;

            // The summary tables, the six bounds and the three period checkboxes go to the dialog
            // in the order pp2, pp1, p0. ShowDialog blocks this form until the dialog closes.
            var StockSummary = new FormsDIZAYN_PurchaseAnalysis.DIZAYN_PurchaseAnalysisStockSummary(dtSummaryStockCurrent, dtSummaryMonthEURO, dtSummaryMonthTL, dtSummaryCurrentStockMonthTL, dtSummaryCurrentStockMonthEURO, dtSummaryCurrentStockMonthQuantity, pp2StartDate, pp1StartDate, p0StartDate, pp2EndDate, pp1EndDate, p0EndDate, cePeriod2.Checked, cePeriod1.Checked, cePeriod0.Checked);
            StockSummary.ShowDialog();
        }

        /// <summary>
        /// Called from the supplier menu with the clicked row's supplier code. Its date ranges are
        /// built the same way as in the stock summary: calendar-year defaults, editor overrides,
        /// and p0's end capped at now.
        /// </summary>
        private void SupplierSummary(object sender, EventArgs e, string Current)
        {
            if (dtDetails.Rows.Count == 0)
                return;

            DateTime pp2StartDate = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period) - 2, 1, 1);
            DateTime pp1StartDate = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period) - 1, 1, 1);
            DateTime p0StartDate = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period), 1, 1);
            DateTime pp2EndDate = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period) - 2, 12, 31);
            DateTime pp1EndDate = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period) - 1, 12, 31);
            DateTime p0EndDate = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period), 12, 31);

            if (deStartDatePeriod0.EditValue != null) p0StartDate = Convert.ToDateTime(deStartDatePeriod0.EditValue);
            if (deStartDatePeriod1.EditValue != null) pp1StartDate = Convert.ToDateTime(deStartDatePeriod1.EditValue);
            if (deStartDatePeriod2.EditValue != null) pp2StartDate = Convert.ToDateTime(deStartDatePeriod2.EditValue);
            if (deEndDatePeriod0.EditValue != null) p0EndDate = Convert.ToDateTime(deEndDatePeriod0.EditValue);
            if (deEndDatePeriod1.EditValue != null) pp1EndDate = Convert.ToDateTime(deEndDatePeriod1.EditValue);
            if (deEndDatePeriod2.EditValue != null) pp2EndDate = Convert.ToDateTime(deEndDatePeriod2.EditValue);

            if (p0EndDate > DateTime.Now) p0EndDate = DateTime.Now;

            // Unlike the stock summary, this passes dtSummaryCurrentStock rather than
            // dtSummaryStockCurrent, and it adds the supplier code as the last argument so the
            // dialog is limited to one supplier.
            var supplierSummary = new FormsDIZAYN_PurchaseAnalysis.DIZAYN_PurchaseAnalysisSupplierSummary(dtSummaryCurrentStock, dtSummaryMonthEURO, dtSummaryMonthTL, dtSummaryCurrentStockMonthTL, dtSummaryCurrentStockMonthEURO, dtSummaryCurrentStockMonthQuantity, pp2StartDate, pp1StartDate, p0StartDate, pp2EndDate, pp1EndDate, p0EndDate, cePeriod2.Checked, cePeriod1.Checked, cePeriod0.Checked, Current);
            supplierSummary.ShowDialog();
        }
    }
}
