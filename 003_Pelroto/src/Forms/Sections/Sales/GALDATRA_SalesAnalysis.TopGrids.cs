/*
 * Drives the two top-ranking grids of the sales analysis form: the stock grid bound to dtTopStocks
 * and the customer-account grid bound to dtTopCurrents. When the user sorts either grid, the
 * handler re-sorts the matching DataTable in memory. Rows stay grouped by "Main Sıra No", and the
 * user's column becomes only the second key. The handler then rewrites the year-based captions
 * from ERPConnectionInformations.Period and rebinds the grid. Row-style handlers color "Diğer"
 * rows, and popup-menu handlers build right-click menus from the clicked row's code. The summary
 * handlers turn the period date editors into three date ranges and open modal summary dialogs over
 * shared summary tables.
 */
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Pelroto.Classes;
using Pelroto.Forms.Sections.Sales.FormsGALDATRA_SalesAnalysis;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using static Pelroto.Classes.DBTasks;

namespace Pelroto.Forms.Sections.Sales
{
    public partial class GALDATRA_SalesAnalysis : CustomXtraForm
    {
        #region Methods
        #region gv Events 
        /// <summary>
        /// Runs after the grid's own sort finishes and replaces dtTopStocks with a reordered copy.
        /// "Main Sıra No" always stays the first key, so a user sort can only reorder rows that
        /// share the same "Main Sıra No" value. The grid's sort state is only read to pick the
        /// second key.
        /// </summary>
        private void gvGALDATRA_SalesAnalysisTopStocks_EndSorting(object sender, EventArgs e)
        {
            // Stay at None and null when no column is sorted, which sends control to the "Main
            // Sıra No"-only branch below.
            DevExpress.Data.ColumnSortOrder columnSortOrder = DevExpress.Data.ColumnSortOrder.None;
            GridColumn primaryColumn = null;

            // With no visible rows, the handler leaves the table, its captions and the binding
            // unchanged.
            if (gvGALDATRA_SalesAnalysisTopStocks.RowCount > 0)
            {
                // Hangi sütunun sıralanmış olduğunu bul
                foreach (GridColumn col in gvGALDATRA_SalesAnalysisTopStocks.Columns)
                {
                    // The loop keeps overwriting, so with a multi-column sort the last sorted
                    // column in Columns order becomes the second key, not the first one the user
                    // clicked.
                    if (col.SortOrder != DevExpress.Data.ColumnSortOrder.None)
                    {
                        // The direction is taken from the same column as primaryColumn, so key and
                        // direction always match.
                        columnSortOrder = col.SortOrder;
                        primaryColumn = col;
                    }
                }

                // A null here means the user cleared sorting, so rows fall back to plain "Main
                // Sıra No" order.
                if (primaryColumn != null)
                {
                    // Gelen veri tipine göre sıralama işlemi
                    if (primaryColumn.ColumnType == typeof(string))
                    {
                        // String columns compare as strings. Every other column type is read as
                        // double?, so a non-string sort column must hold double values or DBNull,
                        // and Field would fail on any other type. Ascending puts null values
                        // first. CopyToDataTable builds a new table, which is why the captions are
                        // assigned again below.
                        if (columnSortOrder == DevExpress.Data.ColumnSortOrder.Ascending)
                            dtTopStocks = dtTopStocks.AsEnumerable().OrderBy(r => r.Field<string>("Main Sıra No")).ThenBy(r => r.Field<string>(primaryColumn.FieldName)).CopyToDataTable();
                        else
                            dtTopStocks = dtTopStocks.AsEnumerable().OrderBy(r => r.Field<string>("Main Sıra No")).ThenByDescending(r => r.Field<string>(primaryColumn.FieldName)).CopyToDataTable();
                    }
                    else
                    {
                        // Numeric branch: null amounts or rates sort before every number when
                        // ascending and after every number when descending.
                        if (columnSortOrder == DevExpress.Data.ColumnSortOrder.Ascending)
                            dtTopStocks = dtTopStocks.AsEnumerable().OrderBy(r => r.Field<string>("Main Sıra No")).ThenBy(r => r.Field<double?>(primaryColumn.FieldName)).CopyToDataTable();
                        else
                            dtTopStocks = dtTopStocks.AsEnumerable().OrderBy(r => r.Field<string>("Main Sıra No")).ThenByDescending(r => r.Field<double?>(primaryColumn.FieldName)).CopyToDataTable();
                    }
                }
                else
                {
                    // Sort cleared: only the grouping key applies, so rows return to their "Main
                    // Sıra No" order.
                    dtTopStocks = dtTopStocks.AsEnumerable().OrderBy(r => r.Field<string>("Main Sıra No")).CopyToDataTable();
                }

                // Captions are built from the integer value of Period. For example, Period "2024"
                // gives "2022 Miktar" for Year2, "2023 ..." for Year1 and "2024 ..." for Year0. A
                // non-numeric Period makes Convert.ToInt32 throw here.
                dtTopStocks.Columns["Year2Quantity"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " Miktar";
                dtTopStocks.Columns["Year2TLAmount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " TL Tutar";
                dtTopStocks.Columns["Year2TLRate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " TL (%)";
                dtTopStocks.Columns["Year2EUROAmount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " EURO Tutar";
                dtTopStocks.Columns["Year2EURORate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " EURO (%)";

                // Year1 columns are the year before Period, with the same five suffixes as Year2.
                dtTopStocks.Columns["Year1Quantity"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " Miktar";
                dtTopStocks.Columns["Year1TLAmount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " TL Tutar";
                dtTopStocks.Columns["Year1TLRate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " TL (%)";
                dtTopStocks.Columns["Year1EUROAmount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " EURO Tutar";
                dtTopStocks.Columns["Year1EURORate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " EURO (%)";

                // Year0 columns carry Period itself.
                dtTopStocks.Columns["Year0Quantity"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " Miktar";
                dtTopStocks.Columns["Year0TLAmount"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " TL Tutar";
                dtTopStocks.Columns["Year0TLRate"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " TL (%)";
                dtTopStocks.Columns["Year0EUROAmount"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " EURO Tutar";
                dtTopStocks.Columns["Year0EURORate"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " EURO (%)";

                // Binds the grid to the new table object, because the sort produced a separate
                // DataTable and the old binding still points at the previous one.
                gcGALDATRA_SalesAnalysisTopStocks.DataSource = dtTopStocks;
                // The two ordering-key columns are hidden after every rebind so the user sees only
                // the data columns.
                gvGALDATRA_SalesAnalysisTopStocks.Columns["Sıra No"].Visible = false;
                gvGALDATRA_SalesAnalysisTopStocks.Columns["Main Sıra No"].Visible = false;
            }
        }

        /// <summary>
        /// Mirrors the stock handler step for step for dtTopCurrents. A change to the sort keys,
        /// caption text or hidden columns in one handler has to be repeated in the other to keep
        /// the two grids consistent.
        /// </summary>
        private void gvGALDATRA_SalesAnalysisTopCurrents_EndSorting(object sender, EventArgs e)
        {
            // Defaults used when no column in the customer grid is sorted.
            DevExpress.Data.ColumnSortOrder columnSortOrder = DevExpress.Data.ColumnSortOrder.None;
            GridColumn primaryColumn = null;

            // An empty grid leaves dtTopCurrents and its binding untouched.
            if (gvGALDATRA_SalesAnalysisTopCurrents.RowCount > 0)
            {
                // Hangi sütunun sıralanmış olduğunu bul
                foreach (GridColumn col in gvGALDATRA_SalesAnalysisTopCurrents.Columns)
                {
                    // As in the stock grid, the last sorted column found in Columns order wins.
                    if (col.SortOrder != DevExpress.Data.ColumnSortOrder.None)
                    {
                        columnSortOrder = col.SortOrder;
                        primaryColumn = col;
                    }
                }

                // Null means sorting was cleared, so only "Main Sıra No" orders the rows.
                if (primaryColumn != null)
                {
                    // Veri tipine göre sıralama
                    if (primaryColumn.ColumnType == typeof(string))
                    {
                        // String sort column within each "Main Sıra No" group. Any other column
                        // type must hold double values or DBNull for the double? read in the next
                        // branch.
                        if (columnSortOrder == DevExpress.Data.ColumnSortOrder.Ascending)
                            dtTopCurrents = dtTopCurrents.AsEnumerable().OrderBy(r => r.Field<string>("Main Sıra No")).ThenBy(r => r.Field<string>(primaryColumn.FieldName)).CopyToDataTable();
                        else
                            dtTopCurrents = dtTopCurrents.AsEnumerable().OrderBy(r => r.Field<string>("Main Sıra No")).ThenByDescending(r => r.Field<string>(primaryColumn.FieldName)).CopyToDataTable();
                    }
                    else
                    {
                        // Numeric sort column: nulls come first when ascending.
                        if (columnSortOrder == DevExpress.Data.ColumnSortOrder.Ascending)
                            dtTopCurrents = dtTopCurrents.AsEnumerable().OrderBy(r => r.Field<string>("Main Sıra No")).ThenBy(r => r.Field<double?>(primaryColumn.FieldName)).CopyToDataTable();
                        else
                            dtTopCurrents = dtTopCurrents.AsEnumerable().OrderBy(r => r.Field<string>("Main Sıra No")).ThenByDescending(r => r.Field<double?>(primaryColumn.FieldName)).CopyToDataTable();
                    }
                }
                else
                {
                    // No sorted column: rows are restored to plain "Main Sıra No" order.
                    dtTopCurrents = dtTopCurrents.AsEnumerable().OrderBy(r => r.Field<string>("Main Sıra No")).CopyToDataTable();
                }

                // Başlıkları Güncelleme
                dtTopCurrents.Columns["Year2Quantity"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " Miktar";
                // Captions are set on the new table produced by the sort. With Period "2024", the
                // Year2 columns read "2022 ...".
                dtTopCurrents.Columns["Year2TLAmount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " TL Tutar";
                dtTopCurrents.Columns["Year2TLRate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " TL (%)";
                dtTopCurrents.Columns["Year2EUROAmount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " EURO Tutar";
                dtTopCurrents.Columns["Year2EURORate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " EURO (%)";

                // Year1 captions use Period minus one.
                dtTopCurrents.Columns["Year1Quantity"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " Miktar";
                dtTopCurrents.Columns["Year1TLAmount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " TL Tutar";
                dtTopCurrents.Columns["Year1TLRate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " TL (%)";
                dtTopCurrents.Columns["Year1EUROAmount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " EURO Tutar";
                dtTopCurrents.Columns["Year1EURORate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " EURO (%)";

                // Year0 captions use Period unchanged.
                dtTopCurrents.Columns["Year0Quantity"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " Miktar";
                dtTopCurrents.Columns["Year0TLAmount"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " TL Tutar";
                dtTopCurrents.Columns["Year0TLRate"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " TL (%)";
                dtTopCurrents.Columns["Year0EUROAmount"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " EURO Tutar";
                dtTopCurrents.Columns["Year0EURORate"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " EURO (%)";

                // Rebinds to the re-sorted copy and hides the two ordering keys again.
                gcGALDATRA_SalesAnalysisTopCurrents.DataSource = dtTopCurrents;
                gvGALDATRA_SalesAnalysisTopCurrents.Columns["Sıra No"].Visible = false;
                gvGALDATRA_SalesAnalysisTopCurrents.Columns["Main Sıra No"].Visible = false;
            }
        }

        /// <summary>
        /// Colors rows whose "Müşteri Cari Hesap Kodu" is exactly "Diğer" dark blue. All other rows
        /// keep the default appearance.
        /// </summary>
        private void gvGALDATRA_SalesAnalysisTopCurrents_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView view = sender as GridView;

            // Negative handles are skipped, so only data rows are styled.
            if (e.RowHandle > -1)
            {
                // Every data row needs a non-null value in this column, because ToString is called
                // on it without a check.
                if (view.GetRowCellValue(e.RowHandle, "Müşteri Cari Hesap Kodu").ToString() == "Diğer")
                {
                    e.Appearance.ForeColor = System.Drawing.Color.DarkBlue;
                }
            }
        }
        /// <summary>
        /// Same styling rule for the stock grid, keyed on "Stok Kodu" equal to "Diğer".
        /// </summary>
        private void gvGALDATRA_SalesAnalysisTopStocks_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView view = sender as GridView;

            // Only data rows with non-negative handles are checked.
            if (e.RowHandle > -1)
            {
                // A null "Stok Kodu" cell would throw here, since the value is converted to string
                // directly.
                if (view.GetRowCellValue(e.RowHandle, "Stok Kodu").ToString() == "Diğer")
                {
                    e.Appearance.ForeColor = System.Drawing.Color.DarkBlue;
                }
            }
        }
        /// <summary>
        /// The row under the cursor is focused first, and the menu is built from that focused row.
        /// The customer filter stays empty, so the order and transaction screens filter by stock
        /// only.
        /// </summary>
        private void gvGALDATRA_SalesAnalysisTopStocks_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;

            // The menu is extended only for right-clicks on a data row. Clicks on headers, empty
            // space or other menu types keep the default menu.
            if (e.HitInfo.InRow)
            {
                if (e.MenuType == GridMenuType.Row)
                {
                    view.FocusedRowHandle = e.HitInfo.RowHandle;
                    if (view.FocusedRowHandle > -1)
                    {
                        // Stock is captured as a string now, so later menu clicks use this row's
                        // code even if focus moves afterwards.
                        string Stock = view.GetRowCellValue(view.FocusedRowHandle, "Stok Kodu").ToString();
                        string Current = "";

                        // The lambdas read Login.CurrentCompany and
                        // ERPConnectionInformations.Period when the item is clicked, not when the
                        // menu is built. RunERPModule receives the view and a column name, plus a
                        // module code and the D7APRUN.exe path under the company's ERP
                        // ApplicationPath.
                        e.Menu.Items.Add(new DXMenuItem("Stok Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Stok Kodu", "STOK00", Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DXMenuItem("Ürün Ağacı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Ürün Ağacı No", "BOMU01", Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DXMenuItem("Satış Siparişleri", (subsender, sube) => uf.GALDATRA_SalesOrders(subsender, sube, Current, Stock)));
                        e.Menu.Items.Add(new DXMenuItem("Satış Hareketleri", (subsender, sube) => uf.GALDATRA_SalesTransactions(subsender, sube, Current, Stock)));
                        e.Menu.Items.Add(new DXMenuItem("Stok Kodu Analiz", (subsender, sube) => StockSummary(subsender, sube, Stock)));
                    }
                }
            }
        }
        /// <summary>
        /// Builds the customer-row menu from "Müşteri Cari Hesap Kodu". Here Stock stays empty, so
        /// the order and transaction screens receive only the account code.
        /// </summary>
        private void gvGALDATRA_SalesAnalysisTopCurrents_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;

            if (e.HitInfo.InRow)
            {
                if (e.MenuType == GridMenuType.Row)
                {
                    // The clicked row is focused before any value is read. The handle check below
                    // then filters out rows that cannot be focused as data rows.
                    view.FocusedRowHandle = e.HitInfo.RowHandle;
                    if (view.FocusedRowHandle > -1)
                    {
                        string Stock = "";
                        // The code is captured once for every item in this menu, and a null cell
                        // would throw before the menu is built.
                        string Current = view.GetRowCellValue(view.FocusedRowHandle, "Müşteri Cari Hesap Kodu").ToString();

                        // The ERP module is opened with the view and the column name, together
                        // with the company and period read at click time.
                        e.Menu.Items.Add(new DXMenuItem("Cari Hesap Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Müşteri Cari Hesap Kodu", "CARI00", Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DXMenuItem("Satış Siparişleri", (subsender, sube) => uf.GALDATRA_SalesOrders(subsender, sube, Current, Stock)));
                        e.Menu.Items.Add(new DXMenuItem("Satış Hareketleri", (subsender, sube) => uf.GALDATRA_SalesTransactions(subsender, sube, Current, Stock)));
                        // The two extract items call the same method with the same account and
                        // differ only in the boolean passed.
                        e.Menu.Items.Add(new DXMenuItem("Cari Ekstre", (subsender, sube) => uf.GALDATRA_CurrentExtract(subsender, sube, Current, false)));
                        e.Menu.Items.Add(new DXMenuItem("Müşteri Analiz", (subsender, sube) => CustomerSummary(subsender, sube, Current)));
                        e.Menu.Items.Add(new DXMenuItem("Önceki Yıl Cari Hesap Ekstresi", (subsender, sube) => uf.GALDATRA_CurrentExtract(subsender, sube, Current, true)));
                    }
                }
            }
        }
        #endregion

        #region Summary Buttons
        /// <summary>
        /// Opens the stock summary dialog for the current data, and does nothing while dtDetails
        /// has no rows.
        /// </summary>
        private void btnStockSummary_Click(object sender, EventArgs e)
        {
            if (dtDetails.Rows.Count == 0)
                return;

            // Default ranges are whole calendar years. With Period 2024, period 2 runs from 1 Jan
            // 2022 to 31 Dec 2022 and period 0 from 1 Jan 2024 to 31 Dec 2024.
            DateTime start2 = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period) - 2, 1, 1);
            DateTime start1 = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period) - 1, 1, 1);
            DateTime start0 = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period), 1, 1);

            DateTime end2 = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period) - 2, 12, 31);
            DateTime end1 = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period) - 1, 12, 31);
            DateTime end0 = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period), 12, 31);

            // Each non-null date editor overrides its default independently, so one range can come
            // from the editors while the others stay as full years.
            if (deStartDatePeriod0.EditValue != null) start0 = Convert.ToDateTime(deStartDatePeriod0.EditValue);
            if (deStartDatePeriod1.EditValue != null) start1 = Convert.ToDateTime(deStartDatePeriod1.EditValue);
            if (deStartDatePeriod2.EditValue != null) start2 = Convert.ToDateTime(deStartDatePeriod2.EditValue);

            if (deEndDatePeriod0.EditValue != null) end0 = Convert.ToDateTime(deEndDatePeriod0.EditValue);
            if (deEndDatePeriod1.EditValue != null) end1 = Convert.ToDateTime(deEndDatePeriod1.EditValue);
            if (deEndDatePeriod2.EditValue != null) end2 = Convert.ToDateTime(deEndDatePeriod2.EditValue);

            // Only the period 0 end date is clamped to the present moment, including the time of
            // day. For example, a 31 Dec end in a year still in progress becomes now. Ends for
            // earlier periods are not clamped.
            if (end0 > DateTime.Now)
                end0 = DateTime.Now;

            // The dialog receives dtSummaryStockCurrent, where the customer dialog receives
            // dtSummaryCurrentStock. It also gets the shared month tables, all six dates in period
            // 2, 1, 0 order and the three period checkboxes. ShowDialog blocks this form until the
            // dialog closes.
            GALDATRA_SalesAnalysisStockSummary GALDATRA_SalesAnalysisStockSummary = new GALDATRA_SalesAnalysisStockSummary(dtSummaryStockCurrent, dtSummaryMonthEURO, dtSummaryMonthTL, dtSummaryCurrentStockMonthTL, dtSummaryCurrentStockMonthEURO, dtSummaryCurrentStockMonthQuantity, start2, start1, start0, end2, end1, end0, cePeriod2.Checked, cePeriod1.Checked, cePeriod0.Checked);
            GALDATRA_SalesAnalysisStockSummary.ShowDialog();
        }
        /// <summary>
        /// Reached from the customer grid's "Müşteri Analiz" menu item with the clicked account
        /// code. It builds the same three date ranges as the stock summary button.
        /// </summary>
        private void CustomerSummary(object sender, EventArgs e, string Current)
        {
            // With no detail rows, the dialog is not opened.
            if (dtDetails.Rows.Count == 0)
                return;

            // Same whole-year defaults as the stock summary. Keep the two in step when changing
            // the period rules.
            DateTime start2 = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period) - 2, 1, 1);
            DateTime start1 = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period) - 1, 1, 1);
            DateTime start0 = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period), 1, 1);

            DateTime end2 = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period) - 2, 12, 31);
            DateTime end1 = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period) - 1, 12, 31);
            DateTime end0 = new DateTime(Convert.ToInt32(ERPConnectionInformations.Period), 12, 31);

            // Date editors with a value replace the matching default.
            if (deStartDatePeriod0.EditValue != null) start0 = Convert.ToDateTime(deStartDatePeriod0.EditValue);
            if (deStartDatePeriod1.EditValue != null) start1 = Convert.ToDateTime(deStartDatePeriod1.EditValue);
            if (deStartDatePeriod2.EditValue != null) start2 = Convert.ToDateTime(deStartDatePeriod2.EditValue);

            if (deEndDatePeriod0.EditValue != null) end0 = Convert.ToDateTime(deEndDatePeriod0.EditValue);
            if (deEndDatePeriod1.EditValue != null) end1 = Convert.ToDateTime(deEndDatePeriod1.EditValue);
            if (deEndDatePeriod2.EditValue != null) end2 = Convert.ToDateTime(deEndDatePeriod2.EditValue);

            // Caps the current period at the present moment so the range does not extend past it.
            if (end0 > DateTime.Now)
                end0 = DateTime.Now;

            // Same argument order as the stock dialog, with Current added last. The dialog opens
            // modally over this form.
            GALDATRA_SalesAnalysisCustomerSummary GALDATRA_SalesAnalysisCustomerSummary = new GALDATRA_SalesAnalysisCustomerSummary(dtSummaryCurrentStock, dtSummaryMonthEURO, dtSummaryMonthTL, dtSummaryCurrentStockMonthTL, dtSummaryCurrentStockMonthEURO, dtSummaryCurrentStockMonthQuantity, start2, start1, start0, end2, end1, end0, cePeriod2.Checked, cePeriod1.Checked, cePeriod0.Checked, Current);
            GALDATRA_SalesAnalysisCustomerSummary.ShowDialog();
        }
        #endregion
        #endregion
    }
}
