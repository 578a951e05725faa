/*
 * Drives the stock and supplier top-list grids of the purchase analysis form, and opens the
 * summary dialogs that belong to them. After the user sorts either grid, its EndSorting handler
 * re-sorts the backing DataTable in memory so that "Main Sıra No" stays the primary key. It then
 * rebuilds the year-based captions from the ERP period and rebinds the grid. RowStyle handlers
 * draw rows whose code is "Diğer" in dark blue, and the row context menus hand the clicked row's
 * stock or supplier code to ERP cards and related lists. btnStockSummary_Click and SupplierSummary
 * compute three yearly date ranges from the period and the date editors, then open a modal summary
 * form.
 */
using System;
using System.Data;
using System.Linq;
using DevExpress.XtraGrid.Views.Grid;
using Pelroto.Classes;
using static Pelroto.Classes.DBTasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Pelroto.Forms.Sections.Purchase.FormsGALDATRA_PurchaseAnalysis;
using DevExpress.Utils.Menu;
using DevExpress.Workbook.Utils;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Drawing;

namespace Pelroto.Forms.Sections.Purchase
{
    public partial class GALDATRA_PurchaseAnalysis : CustomXtraForm
    {
        /// <summary>
        /// Replaces the grid's own ordering with an in-memory re-sort of dtTopStocks. Rows are
        /// ordered by "Main Sıra No" first, so the column the user sorted only orders rows that
        /// share the same main number.
        /// </summary>
        private void gvGALDATRA_PurchaseAnalysisTopStocks_EndSorting(object sender, EventArgs e)
        {
            DevExpress.Data.ColumnSortOrder order = DevExpress.Data.ColumnSortOrder.None;
            DevExpress.XtraGrid.Columns.GridColumn sortedColumn = null;


            // When the view shows no rows, nothing is re-sorted, recaptioned or rebound.
            if (gvGALDATRA_PurchaseAnalysisTopStocks.RowCount > 0)
            {
                // The loop keeps overwriting its result, so if several columns are sorted, the
                // last sorted column in the Columns collection wins and the others are ignored.
                foreach (DevExpress.XtraGrid.Columns.GridColumn column in gvGALDATRA_PurchaseAnalysisTopStocks.Columns)
                {
                    if (column.SortOrder != DevExpress.Data.ColumnSortOrder.None)
                    {
                        order = column.SortOrder;
                        sortedColumn = column;
                    }
                }
                // If no column carries a sort order, for example after the user clears sorting,
                // rows fall back to "Main Sıra No" order alone.
                if (sortedColumn != null)
                {
                    // String columns are compared as strings. Every other column type is read as
                    // double?, so null cells sort before any number when ascending. "Main Sıra No"
                    // is itself read as a string, so "10" sorts before "2".
                    if (sortedColumn.ColumnType == typeof(string))
                    {
                        // Worked example: main numbers "1", "1", "2" with amounts 500, 200, 900
                        // sorted ascending give 1/200, 1/500, 2/900. Descending gives 1/500,
                        // 1/200, 2/900, because the main number order never flips.
                        if (order == DevExpress.Data.ColumnSortOrder.Ascending)
                            dtTopStocks = dtTopStocks.AsEnumerable().OrderBy(r => r.Field<string>("Main Sıra No")).ThenBy(r => r.Field<string>(sortedColumn.FieldName)).CopyToDataTable();
                        else
                            dtTopStocks = dtTopStocks.AsEnumerable().OrderBy(r => r.Field<string>("Main Sıra No")).ThenByDescending(r => r.Field<string>(sortedColumn.FieldName)).CopyToDataTable();

                    }
                    else
                    {
                        // Any order other than Ascending takes the descending branch.
                        if (order == DevExpress.Data.ColumnSortOrder.Ascending)
                            dtTopStocks = dtTopStocks.AsEnumerable().OrderBy(r => r.Field<string>("Main Sıra No")).ThenBy(r => r.Field<double?>(sortedColumn.FieldName)).CopyToDataTable();
                        else
                            dtTopStocks = dtTopStocks.AsEnumerable().OrderBy(r => r.Field<string>("Main Sıra No")).ThenByDescending(r => r.Field<double?>(sortedColumn.FieldName)).CopyToDataTable();

                    }
                }
                else
                    dtTopStocks = dtTopStocks.AsEnumerable().OrderBy(r => r.Field<string>("Main Sıra No")).CopyToDataTable();
                // Captions are derived from ERPConnectionInformations.Period: Year2 columns show
                // the period minus two, Year1 the period minus one, and Year0 the period itself.
                // With Period "2024" this gives "2022 Miktar", "2023 TL Tutar" and "2024 EURO
                // (%)". Period must parse as an integer or Convert.ToInt32 throws.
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

                // The grid is bound to the newly built table. The two ordering helper columns are
                // then hidden, so the keys used for sorting never show to the user.
                gcGALDATRA_PurchaseAnalysisTopStocks.DataSource = dtTopStocks;
                gvGALDATRA_PurchaseAnalysisTopStocks.Columns["Sıra No"].Visible = false;
                gvGALDATRA_PurchaseAnalysisTopStocks.Columns["Main Sıra No"].Visible = false;
            }
        }
        /// <summary>
        /// Same re-sort, recaption and rebind as the stock grid's handler, applied to dtTopCurrents
        /// and the supplier grid. A change to either handler normally needs mirroring in the other.
        /// </summary>
        private void gvGALDATRA_PurchaseAnalysisTopCurrents_EndSorting(object sender, EventArgs e)
        {
            DevExpress.Data.ColumnSortOrder order = DevExpress.Data.ColumnSortOrder.None;
            DevExpress.XtraGrid.Columns.GridColumn sortedColumn = null;


            if (gvGALDATRA_PurchaseAnalysisTopCurrents.RowCount > 0)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn column in gvGALDATRA_PurchaseAnalysisTopCurrents.Columns)
                {
                    if (column.SortOrder != DevExpress.Data.ColumnSortOrder.None)
                    {
                        order = column.SortOrder;
                        sortedColumn = column;
                    }
                }
                if (sortedColumn != null)
                {
                    if (sortedColumn.ColumnType == typeof(string))
                    {
                        if (order == DevExpress.Data.ColumnSortOrder.Ascending)
                            dtTopCurrents = dtTopCurrents.AsEnumerable().OrderBy(r => r.Field<string>("Main Sıra No")).ThenBy(r => r.Field<string>(sortedColumn.FieldName)).CopyToDataTable();
                        else
                            dtTopCurrents = dtTopCurrents.AsEnumerable().OrderBy(r => r.Field<string>("Main Sıra No")).ThenByDescending(r => r.Field<string>(sortedColumn.FieldName)).CopyToDataTable();

                    }
                    else
                    {
                        if (order == DevExpress.Data.ColumnSortOrder.Ascending)
                            dtTopCurrents = dtTopCurrents.AsEnumerable().OrderBy(r => r.Field<string>("Main Sıra No")).ThenBy(r => r.Field<double?>(sortedColumn.FieldName)).CopyToDataTable();
                        else
                            dtTopCurrents = dtTopCurrents.AsEnumerable().OrderBy(r => r.Field<string>("Main Sıra No")).ThenByDescending(r => r.Field<double?>(sortedColumn.FieldName)).CopyToDataTable();

                    }
                }
                else
                    dtTopCurrents = dtTopCurrents.AsEnumerable().OrderBy(r => r.Field<string>("Main Sıra No")).CopyToDataTable();

                // Same period-based captions as the stock table: two years back, one year back,
                // then the period year.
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

                // Rebinding replaces the supplier grid's data with the re-sorted table, and the
                // two ordering columns are hidden again afterwards.
                gcGALDATRA_PurchaseAnalysisTopCurrents.DataSource = dtTopCurrents;
                gvGALDATRA_PurchaseAnalysisTopCurrents.Columns["Sıra No"].Visible = false;
                gvGALDATRA_PurchaseAnalysisTopCurrents.Columns["Main Sıra No"].Visible = false;
            }
        }
        /// <summary>
        /// Colors supplier rows whose "Tedarikçi Cari Hesap Kodu" cell reads "Diğer" in dark blue.
        /// Other rows keep their default appearance.
        /// </summary>
        private void gvGALDATRA_PurchaseAnalysisTopCurrents_RowStyle(object sender, RowStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as GridView;
            // Only non-negative row handles are data rows. Group rows and other special rows have
            // negative handles and are skipped.
            if (e.RowHandle > -1)
            {
                if (view.GetRowCellValue(e.RowHandle, "Tedarikçi Cari Hesap Kodu").ToString() == "Diğer")
                {
                    e.Appearance.ForeColor = Color.DarkBlue;
                }
            }
        }
        /// <summary>
        /// Stock grid counterpart: a row whose "Stok Kodu" is "Diğer" gets dark blue text.
        /// </summary>
        private void gvGALDATRA_PurchaseAnalysisTopStocks_RowStyle(object sender, RowStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as GridView;
            if (e.RowHandle > -1)
            {
                if (view.GetRowCellValue(e.RowHandle, "Stok Kodu").ToString() == "Diğer")
                {
                    e.Appearance.ForeColor = Color.DarkBlue;
                }
            }
        }
        /// <summary>
        /// Builds the stock grid's context menu only for a right-click on a data row of the Row
        /// menu type. Header, footer and empty-area clicks add nothing.
        /// </summary>
        private void gvGALDATRA_PurchaseAnalysisTopStocks_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;

            if (e.HitInfo.InRow)
            {
                if (e.MenuType == GridMenuType.Row)
                {
                    // The clicked row is made the focused row before the items are built, so items
                    // that read the view later act on this row.
                    view.FocusedRowHandle = e.HitInfo.RowHandle;
                    if (view.FocusedRowHandle > -1)
                    {
                        // The stock code is read once when the menu opens, so each item acts on
                        // the clicked row, focused above. The ERP card items instead pass the view
                        // and a column name to RunERPModule.
                        string Stock = view.GetRowCellValue(view.FocusedRowHandle, "Stok Kodu").ToString();
                        // The supplier code stays empty. The shared order and transaction helpers
                        // therefore receive only a stock code here, which mirrors the supplier
                        // grid passing an empty stock code.
                        string Current = "";
                        // Both ERP card items start the same executable under the company's ERP
                        // application path. They differ in the module code ("STOK00" or "BOMU01")
                        // and in the grid column they read.
                        e.Menu.Items.Add(new DXMenuItem("Stok Kartı", new EventHandler((object subsender, EventArgs sube) => uf.RunERPModule(subsender, sube, view, "Stok Kodu", "STOK00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, ERPConnectionInformations.Period))));
                        e.Menu.Items.Add(new DXMenuItem("Ürün Ağacı", new EventHandler((object subsender, EventArgs sube) => uf.RunERPModule(subsender, sube, view, "Ürün Ağacı No", "BOMU01", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, ERPConnectionInformations.Period))));
                        e.Menu.Items.Add(new DXMenuItem("Satınalma Siparişleri", new EventHandler((object subsender, EventArgs sube) => uf.GALDATRA_PurchaseOrders(subsender, sube, Current, Stock))));
                        e.Menu.Items.Add(new DXMenuItem("Satınalma Hareketleri", new EventHandler((object subsender, EventArgs sube) => uf.GALDATRA_PurchaseTransactions(subsender, sube, Current, Stock))));
                        // Opens the stock-level analysis for the captured stock code. This is the
                        // menu counterpart of the stock summary path.
                        e.Menu.Items.Add(new DXMenuItem("Stok Kodu Analiz", new EventHandler((object subsender, EventArgs sube) => StockSummary(subsender, sube, Stock))));
                        e.Menu.Items.Add(new DXMenuItem("Satış Siparişleri", new EventHandler((object subsender, EventArgs sube) => uf.GALDATRA_SalesOrders(subsender, sube, Current, Stock))));
                        e.Menu.Items.Add(new DXMenuItem("Satış Hareketleri", new EventHandler((object subsender, EventArgs sube) => uf.GALDATRA_SalesTransactions(subsender, sube, Current, Stock))));
                    }
                }
            }
        }
        /// <summary>
        /// Builds the supplier grid's row context menu. It focuses the clicked row and uses its
        /// supplier code and an empty stock code.
        /// </summary>
        private void gvGALDATRA_PurchaseAnalysisTopCurrents_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;

            if (e.HitInfo.InRow)
            {
                if (e.MenuType == GridMenuType.Row)
                {
                    // As in the stock menu, the clicked row is focused first, so both the captured
                    // code and the ERP card item refer to that row.
                    view.FocusedRowHandle = e.HitInfo.RowHandle;
                    if (view.FocusedRowHandle > -1)
                    {
                        string Stock = "";
                        string Current = view.GetRowCellValue(view.FocusedRowHandle, "Tedarikçi Cari Hesap Kodu").ToString();
                        // Opens the ERP current-account card with module code "CARI00". The code
                        // is read from the supplier column of the focused row.
                        e.Menu.Items.Add(new DXMenuItem("Cari Hesap Kartı", new EventHandler((object subsender, EventArgs sube) => uf.RunERPModule(subsender, sube, view, "Tedarikçi Cari Hesap Kodu", "CARI00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, ERPConnectionInformations.Period))));
                        e.Menu.Items.Add(new DXMenuItem("Satınalma Siparişleri", new EventHandler((object subsender, EventArgs sube) => uf.GALDATRA_PurchaseOrders(subsender, sube, Current, Stock))));
                        e.Menu.Items.Add(new DXMenuItem("Satınalma Hareketleri", new EventHandler((object subsender, EventArgs sube) => uf.GALDATRA_PurchaseTransactions(subsender, sube, Current, Stock))));
                        // The two extract items differ only in the boolean flag. This one passes
                        // false, and the "Önceki Yıl Cari Hesap Ekstresi" item passes true.
                        e.Menu.Items.Add(new DXMenuItem("Cari Ekstre", new EventHandler((object subsender, EventArgs sube) => uf.GALDATRA_CurrentExtract(subsender, sube, Current, false))));
                        // Opens the supplier analysis dialog for the clicked supplier code through
                        // SupplierSummary in this class.
                        e.Menu.Items.Add(new DXMenuItem("Tedarikçi Analiz", new EventHandler((object subsender, EventArgs sube) => SupplierSummary(subsender, sube, Current))));
                        e.Menu.Items.Add(new DXMenuItem("Satış Siparişleri", new EventHandler((object subsender, EventArgs sube) => uf.GALDATRA_SalesOrders(subsender, sube, Current, Stock))));
                        e.Menu.Items.Add(new DXMenuItem("Satış Hareketleri", new EventHandler((object subsender, EventArgs sube) => uf.GALDATRA_SalesTransactions(subsender, sube, Current, Stock))));
                        e.Menu.Items.Add(new DXMenuItem("Önceki Yıl Cari Hesap Ekstresi", new EventHandler((object subsender, EventArgs sube) => uf.GALDATRA_CurrentExtract(subsender, sube, Current, true))));
                    }
                }
            }
        }
        /// <summary>
        /// Opens the stock summary dialog modally. It does nothing while dtDetails holds no rows.
        /// </summary>
        private void btnStockSummary_Click(object sender, EventArgs e)
        {
            if (dtDetails.Rows.Count == 0)
                return;
            // The defaults cover full calendar years. With Period 2024 the ranges are 2022-01-01
            // to 2022-12-31, 2023-01-01 to 2023-12-31 and 2024-01-01 to 2024-12-31.
            DateTime stdtPeriod2 = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period) - 2, 1, 1);
            DateTime stdtPeriod1 = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period) - 1, 1, 1);
            DateTime stdtPeriod0 = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period), 1, 1);
            DateTime endPeriod2 = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period) - 2, 12, 31);
            DateTime endPeriod1 = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period) - 1, 12, 31);
            DateTime endPeriod0 = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period), 12, 31);
            // Each bound is overridden on its own by its date editor whenever that editor has a
            // value. A start date can therefore be replaced while its year's end date stays at the
            // default.
            if (deStartDatePeriod0.EditValue != null)
                stdtPeriod0 = Convert.ToDateTime(deStartDatePeriod0.EditValue);
            if (deStartDatePeriod1.EditValue != null)
                stdtPeriod1 = Convert.ToDateTime(deStartDatePeriod1.EditValue);
            if (deStartDatePeriod2.EditValue != null)
                stdtPeriod2 = Convert.ToDateTime(deStartDatePeriod2.EditValue);
            if (deEndDatePeriod0.EditValue != null)
                endPeriod0 = Convert.ToDateTime(deEndDatePeriod0.EditValue);
            if (deEndDatePeriod1.EditValue != null)
                endPeriod1 = Convert.ToDateTime(deEndDatePeriod1.EditValue);
            if (deEndDatePeriod2.EditValue != null)
                endPeriod2 = Convert.ToDateTime(deEndDatePeriod2.EditValue);
            // Only the current-period end is capped at the present moment. The check runs after
            // the editor overrides, so even a future date chosen by the user is cut back to now.
            // The two earlier periods' ends are never capped.
            if (endPeriod0 > DateTime.Now)
                endPeriod0 = DateTime.Now;

            // Passes the summary tables, the six range bounds and the three period check boxes to
            // the dialog. ShowDialog blocks until the user closes it.
            new GALDATRA_PurchaseAnalysisStockSummary(dtSummaryStockCurrent, dtSummaryMonthEURO, dtSummaryMonthTL, dtSummaryCurrentStockMonthTL, dtSummaryCurrentStockMonthEURO, dtSummaryCurrentStockMonthQuantity, stdtPeriod2, stdtPeriod1, stdtPeriod0, endPeriod2, endPeriod1, endPeriod0, cePeriod2.Checked, cePeriod1.Checked, cePeriod0.Checked).ShowDialog();

        }
        /// <summary>
        /// Supplier counterpart of btnStockSummary_Click, called from the supplier grid's menu with
        /// the clicked supplier code. The date defaults, overrides and cap repeat that method's
        /// steps, so a change to one normally belongs in both.
        /// </summary>
        private void SupplierSummary(object sender, EventArgs e, string Current)
        {
            if (dtDetails.Rows.Count == 0)
                return;
            // Same defaults as the stock summary: full calendar years for the period and the two
            // years before it.
            DateTime stdtPeriod2 = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period) - 2, 1, 1);
            DateTime stdtPeriod1 = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period) - 1, 1, 1);
            DateTime stdtPeriod0 = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period), 1, 1);
            DateTime endPeriod2 = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period) - 2, 12, 31);
            DateTime endPeriod1 = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period) - 1, 12, 31);
            DateTime endPeriod0 = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period), 12, 31);
            if (deStartDatePeriod0.EditValue != null)
                stdtPeriod0 = Convert.ToDateTime(deStartDatePeriod0.EditValue);
            if (deStartDatePeriod1.EditValue != null)
                stdtPeriod1 = Convert.ToDateTime(deStartDatePeriod1.EditValue);
            if (deStartDatePeriod2.EditValue != null)
                stdtPeriod2 = Convert.ToDateTime(deStartDatePeriod2.EditValue);
            if (deEndDatePeriod0.EditValue != null)
                endPeriod0 = Convert.ToDateTime(deEndDatePeriod0.EditValue);
            if (deEndDatePeriod1.EditValue != null)
                endPeriod1 = Convert.ToDateTime(deEndDatePeriod1.EditValue);
            if (deEndDatePeriod2.EditValue != null)
                endPeriod2 = Convert.ToDateTime(deEndDatePeriod2.EditValue);
            // The current-period end is capped at now after any override, exactly as in the stock
            // summary.
            if (endPeriod0 > DateTime.Now)
                endPeriod0 = DateTime.Now;
            // This call differs from the stock summary in two ways: the first table passed is
            // dtSummaryCurrentStock instead of dtSummaryStockCurrent, and the supplier code is
            // appended as the last argument.
            new GALDATRA_PurchaseAnalysisSupplierSummary(dtSummaryCurrentStock, dtSummaryMonthEURO, dtSummaryMonthTL, dtSummaryCurrentStockMonthTL, dtSummaryCurrentStockMonthEURO, dtSummaryCurrentStockMonthQuantity, stdtPeriod2, stdtPeriod1, stdtPeriod0, endPeriod2, endPeriod1, endPeriod0, cePeriod2.Checked, cePeriod1.Checked, cePeriod0.Checked,Current).ShowDialog();

        }
    }
}
