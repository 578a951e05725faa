/*
 * Builds the detailed supplier purchase view from the form's detail table,
 * `dtSummaryCurrentStock`, and shows it in the supplier summary grid behind a dark overlay.
 * `FillDetailed` first sums each supplier's year and total amounts into a temporary grouped table.
 * Then, for every detail row, it writes that row's percentage share of its supplier's total into
 * the rate columns. Next it captions the three year-column sets from the ERP period and rebinds
 * the grid. Finally it sets up grouping, number formats and summaries, and refocuses the supplier
 * that was focused before the refresh.
 */
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraEditors;
using DevExpress.XtraSpreadsheet.Model;
using Pelroto.Classes;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraSplashScreen;
namespace Pelroto.Forms.Sections.Purchase.FormsGALDATRA_PurchaseAnalysis
{
    public partial class GALDATRA_PurchaseAnalysisSupplierSummary : CustomXtraForm
    {
        /// <summary>
        /// Rebuilds the grid contents in place from `dtSummaryCurrentStock`, which must already
        /// hold the detail rows and the quantity, amount, rate and "%" columns used below; `uf` and
        /// `DBTasks` supply grid styling and the ERP period.
        /// </summary>
        void FillDetailed()
        {
            // Stays empty when no row is focused, and in that case the focus-restore step at the
            // end is skipped.
            string selectedValue = "";
            // The overlay covers the form while the table is recomputed and the grid is rebuilt,
            // and the finally block closes it.
            IOverlaySplashScreenHandle ovfrm = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions() { BackColor = Color.Black });
            try
            {
            // Reads the supplier code before the grid is unbound, because clearing the data source
            // below would lose the focused row.
            if (gvGALDATRA_PurchaseAnalysisSupplierSummary.FocusedRowHandle > -1)
            {
                selectedValue = gvGALDATRA_PurchaseAnalysisSupplierSummary.GetRowCellValue(gvGALDATRA_PurchaseAnalysisSupplierSummary.FocusedRowHandle, "Tedarikçi Cari Hesap Kodu").ToString();
            }
            // `Clone` copies only the schema, so `groupedTable` starts empty but accepts rows
            // built from `dtSummaryCurrentStock.NewRow()`.
            DataTable groupedTable = dtSummaryCurrentStock.Clone();
            // Groups on the code and name together, so one code that appears with two different
            // names gives two grouped rows; the totals lookup below sums across both of them.
            dtSummaryCurrentStock.AsEnumerable().GroupBy(r => new { Col1 = r["Tedarikçi Cari Hesap Kodu"], Col2 = r["Tedarikçi Cari Hesap Adı"] }).Select(g =>
            {
                // A row made by the source table's `NewRow` is detached and never added to the
                // source table; `CopyToDataTable` copies its values into `groupedTable`.
                var row = dtSummaryCurrentStock.NewRow();
                row["Tedarikçi Cari Hesap Kodu"] = g.Key.Col1;
                row["Tedarikçi Cari Hesap Adı"] = g.Key.Col2;
                // Nullable `Sum` skips null cells and gives 0 when every value in the group is
                // null, so a supplier with no Year2 data gets 0 here rather than DBNull.
                row["Year2Quantity"] = g.Sum(r => r.Field<double?>("Year2Quantity"));
                row["Year2TLAmount"] = g.Sum(r => r.Field<double?>("Year2TLAmount"));
                row["Year2EUROAmount"] = g.Sum(r => r.Field<double?>("Year2EUROAmount"));
                row["Year1Quantity"] = g.Sum(r => r.Field<double?>("Year1Quantity"));
                row["Year1TLAmount"] = g.Sum(r => r.Field<double?>("Year1TLAmount"));
                row["Year1EUROAmount"] = g.Sum(r => r.Field<double?>("Year1EUROAmount"));
                row["Year0Quantity"] = g.Sum(r => r.Field<double?>("Year0Quantity"));
                row["Year0TLAmount"] = g.Sum(r => r.Field<double?>("Year0TLAmount"));
                row["Year0EUROAmount"] = g.Sum(r => r.Field<double?>("Year0EUROAmount"));

                // The "Toplam" columns are summed the same way, so each supplier's overall TL and
                // EURO totals feed the overall "%" columns.
                row["Toplam Miktar"] = g.Sum(r => r.Field<double?>("Toplam Miktar"));
                row["Toplam TL Tutar"] = g.Sum(r => r.Field<double?>("Toplam TL Tutar"));
                row["Toplam EURO Tutar"] = g.Sum(r => r.Field<double?>("Toplam EURO Tutar"));
                return row;
            }).CopyToDataTable(groupedTable, LoadOption.OverwriteChanges);
            // Rates are written onto the detail rows, not onto the grouped rows, so each rate is
            // one row's share within its own supplier. For example, rows of 300 and 100 TL under
            // one supplier give a total of 400 and rates of 75 and 25.
            foreach (DataRow row in dtSummaryCurrentStock.Rows)
            {
                // Each total re-scans `groupedTable` by supplier code, so the cost grows with the
                // number of detail rows times the number of suppliers.
                var totalYear2TLAmount = groupedTable.AsEnumerable().Where(rowx => rowx.Field<string>("Tedarikçi Cari Hesap Kodu") == row["Tedarikçi Cari Hesap Kodu"].ToString()).Sum(rowx => rowx.Field<double?>("Year2TLAmount"));
                var totalYear1TLAmount = groupedTable.AsEnumerable().Where(rowx => rowx.Field<string>("Tedarikçi Cari Hesap Kodu") == row["Tedarikçi Cari Hesap Kodu"].ToString()).Sum(rowx => rowx.Field<double?>("Year1TLAmount"));
                var totalYear0TLAmount = groupedTable.AsEnumerable().Where(rowx => rowx.Field<string>("Tedarikçi Cari Hesap Kodu") == row["Tedarikçi Cari Hesap Kodu"].ToString()).Sum(rowx => rowx.Field<double?>("Year0TLAmount"));
                var totalYear2EUROAmount = groupedTable.AsEnumerable().Where(rowx => rowx.Field<string>("Tedarikçi Cari Hesap Kodu") == row["Tedarikçi Cari Hesap Kodu"].ToString()).Sum(rowx => rowx.Field<double?>("Year2EUROAmount"));
                var totalYear1EUROAmount = groupedTable.AsEnumerable().Where(rowx => rowx.Field<string>("Tedarikçi Cari Hesap Kodu") == row["Tedarikçi Cari Hesap Kodu"].ToString()).Sum(rowx => rowx.Field<double?>("Year1EUROAmount"));
                var totalYear0EUROAmount = groupedTable.AsEnumerable().Where(rowx => rowx.Field<string>("Tedarikçi Cari Hesap Kodu") == row["Tedarikçi Cari Hesap Kodu"].ToString()).Sum(rowx => rowx.Field<double?>("Year0EUROAmount"));
                var totalTLAmount = groupedTable.AsEnumerable().Where(rowx => rowx.Field<string>("Tedarikçi Cari Hesap Kodu") == row["Tedarikçi Cari Hesap Kodu"].ToString()).Sum(rowx => rowx.Field<double?>("Toplam TL Tutar"));
                var totalEUROAmount = groupedTable.AsEnumerable().Where(rowx => rowx.Field<string>("Tedarikçi Cari Hesap Kodu") == row["Tedarikçi Cari Hesap Kodu"].ToString()).Sum(rowx => rowx.Field<double?>("Toplam EURO Tutar"));
                #region Year2TLRate
                // Each rate is written only when the supplier total is positive and the row has a
                // value; otherwise the rate cell keeps whatever it held before, which avoids
                // dividing by zero.
                if (totalYear2TLAmount > 0 && row["Year2TLAmount"] != DBNull.Value)
                    row["Year2TLRate"] = (Convert.ToDouble(row["Year2TLAmount"]) / totalYear2TLAmount) * 100;
                #endregion
                #region Year1TLRate
                if (totalYear1TLAmount > 0 && row["Year1TLAmount"] != DBNull.Value)
                    row["Year1TLRate"] = (Convert.ToDouble(row["Year1TLAmount"]) / totalYear1TLAmount) * 100;
                #endregion
                #region Year0TLRate
                if (totalYear0TLAmount > 0 && row["Year0TLAmount"] != DBNull.Value)
                    row["Year0TLRate"] = (Convert.ToDouble(row["Year0TLAmount"]) / totalYear0TLAmount) * 100;
                #endregion
                #region TotalTLRate
                // The overall shares go into the "(%)" columns instead of "Rate" columns, and the
                // formatting loop below checks for that name difference.
                if (totalTLAmount > 0 && row["Toplam TL Tutar"] != DBNull.Value)
                    row["Toplam TL (%)"] = (Convert.ToDouble(row["Toplam TL Tutar"]) / totalTLAmount) * 100;
                #endregion
                #region Year2EURORate
                if (totalYear2EUROAmount > 0 && row["Year2EUROAmount"] != DBNull.Value)
                    row["Year2EURORate"] = (Convert.ToDouble(row["Year2EUROAmount"]) / totalYear2EUROAmount) * 100;
                #endregion
                #region Year1EURORate
                if (totalYear1EUROAmount > 0 && row["Year1EUROAmount"] != DBNull.Value)
                    row["Year1EURORate"] = (Convert.ToDouble(row["Year1EUROAmount"]) / totalYear1EUROAmount) * 100;
                #endregion
                #region Year0EURORate
                if (totalYear0EUROAmount > 0 && row["Year0EUROAmount"] != DBNull.Value)
                    row["Year0EURORate"] = (Convert.ToDouble(row["Year0EUROAmount"]) / totalYear0EUROAmount) * 100;
                #endregion
                #region TotalEUROAmount
                if (totalEUROAmount > 0 && row["Toplam EURO Tutar"] != DBNull.Value)
                    row["Toplam EURO (%)"] = (Convert.ToDouble(row["Toplam EURO Tutar"]) / totalEUROAmount) * 100;
                #endregion
            }
            // `Period` is converted to a year number, so with a period of 2024 the Year2, Year1
            // and Year0 sets read 2022, 2023 and 2024. A value that is not numeric throws here,
            // and the finally block still closes the overlay.
            dtSummaryCurrentStock.Columns["Year2Quantity"].Caption = (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - 2).ToString() + " Miktar";
            dtSummaryCurrentStock.Columns["Year2TLAmount"].Caption = (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - 2).ToString() + " TL Tutar";
            dtSummaryCurrentStock.Columns["Year2TLRate"].Caption = (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - 2).ToString() + " TL (%)";
            dtSummaryCurrentStock.Columns["Year2EUROAmount"].Caption = (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - 2).ToString() + " EURO Tutar";
            dtSummaryCurrentStock.Columns["Year2EURORate"].Caption = (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - 2).ToString() + " EURO (%)";

            dtSummaryCurrentStock.Columns["Year1Quantity"].Caption = (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - 1).ToString() + " Miktar";
            dtSummaryCurrentStock.Columns["Year1TLAmount"].Caption = (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - 1).ToString() + " TL Tutar";
            dtSummaryCurrentStock.Columns["Year1TLRate"].Caption = (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - 1).ToString() + " TL (%)";
            dtSummaryCurrentStock.Columns["Year1EUROAmount"].Caption = (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - 1).ToString() + " EURO Tutar";
            dtSummaryCurrentStock.Columns["Year1EURORate"].Caption = (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - 1).ToString() + " EURO (%)";

            // Year0 is the period year itself, with no offset.
            dtSummaryCurrentStock.Columns["Year0Quantity"].Caption = Convert.ToInt32(DBTasks.ERPConnectionInformations.Period).ToString() + " Miktar";
            dtSummaryCurrentStock.Columns["Year0TLAmount"].Caption = Convert.ToInt32(DBTasks.ERPConnectionInformations.Period).ToString() + " TL Tutar";
            dtSummaryCurrentStock.Columns["Year0TLRate"].Caption = Convert.ToInt32(DBTasks.ERPConnectionInformations.Period).ToString() + " TL (%)";
            dtSummaryCurrentStock.Columns["Year0EUROAmount"].Caption = Convert.ToInt32(DBTasks.ERPConnectionInformations.Period).ToString() + " EURO Tutar";
            dtSummaryCurrentStock.Columns["Year0EURORate"].Caption = Convert.ToInt32(DBTasks.ERPConnectionInformations.Period).ToString() + " EURO (%)";

            // Setting the source to null and clearing the columns before rebinding makes the grid
            // create its columns again from the current table, so they pick up the new captions.
            gcGALDATRA_PurchaseAnalysisSupplierSummary.DataSource = null;
            gvGALDATRA_PurchaseAnalysisSupplierSummary.Columns.Clear();
            gcGALDATRA_PurchaseAnalysisSupplierSummary.DataSource = dtSummaryCurrentStock;

            // `PrepareGrid` runs before the column options below, so the footer, hidden-column and
            // grouping settings that follow are applied after it.
            uf.PrepareGrid(Login.CurrentUser, gcGALDATRA_PurchaseAnalysisSupplierSummary);
            gvGALDATRA_PurchaseAnalysisSupplierSummary.OptionsView.ShowFooter = true;
            gvGALDATRA_PurchaseAnalysisSupplierSummary.Columns["Ürün Ağacı No"].Visible = false;
            // Wrapping `ClearGrouping` and the new group index in `BeginSort`/`EndSort` regroups
            // the view once instead of after each change.
            gvGALDATRA_PurchaseAnalysisSupplierSummary.BeginSort();
            gvGALDATRA_PurchaseAnalysisSupplierSummary.ClearGrouping();
            gvGALDATRA_PurchaseAnalysisSupplierSummary.Columns["Tedarikçi"].GroupIndex = 0;
            gvGALDATRA_PurchaseAnalysisSupplierSummary.EndSort();
            // All supplier groups open expanded, so the detail rows show without any clicks.
            gvGALDATRA_PurchaseAnalysisSupplierSummary.ExpandAllGroups();
            // With no data rows, no formats or summaries are added, and the grid shows the bare
            // bound columns.
            if (gvGALDATRA_PurchaseAnalysisSupplierSummary.DataRowCount > 0)
            {
                for (int i = 0; i < gvGALDATRA_PurchaseAnalysisSupplierSummary.Columns.Count; i++)
                {
                    // Only double columns get number formats; the check compares the type name as
                    // a string.
                    if (gvGALDATRA_PurchaseAnalysisSupplierSummary.Columns[i].ColumnType.ToString() == "System.Double")
                    {
                        // Percentage columns get one decimal and no sum, because adding up shares
                        // would not give a meaningful number.
                        if (gvGALDATRA_PurchaseAnalysisSupplierSummary.Columns[i].FieldName.Contains("Rate") || gvGALDATRA_PurchaseAnalysisSupplierSummary.Columns[i].FieldName.Contains("%"))
                        {
                            uf.NumericColumn(gvGALDATRA_PurchaseAnalysisSupplierSummary, gvGALDATRA_PurchaseAnalysisSupplierSummary.Columns[i].FieldName, "{0:n1}");
                        }
                        else
                        {
                            // Quantity and amount columns get whole-number formatting, a
                            // grand-total footer sum and, in the next statement, a per-group sum
                            // shown under the same column.
                            uf.NumericColumn(gvGALDATRA_PurchaseAnalysisSupplierSummary, gvGALDATRA_PurchaseAnalysisSupplierSummary.Columns[i].FieldName, "{0:n0}");
                            uf.NumericColumnSummary(gvGALDATRA_PurchaseAnalysisSupplierSummary, gvGALDATRA_PurchaseAnalysisSupplierSummary.Columns[i].FieldName, "{0:n0}", DevExpress.Data.SummaryItemType.Sum);
                            gvGALDATRA_PurchaseAnalysisSupplierSummary.GroupSummary.Add(new DevExpress.XtraGrid.GridGroupSummaryItem
                            {
                                FieldName = gvGALDATRA_PurchaseAnalysisSupplierSummary.Columns[i].FieldName,
                                ShowInGroupColumnFooter = gvGALDATRA_PurchaseAnalysisSupplierSummary.Columns[i],
                                SummaryType = DevExpress.Data.SummaryItemType.Sum,
                                DisplayFormat = "{0:n0}"
                            });
                        }
                    }
                }
                // Custom group summaries on the code and name columns take no built-in aggregate,
                // so their footer values depend on a custom-summary handler for this view.
                gvGALDATRA_PurchaseAnalysisSupplierSummary.GroupSummary.Add(new DevExpress.XtraGrid.GridGroupSummaryItem
                {
                    FieldName = "Tedarikçi Cari Hesap Kodu",
                    ShowInGroupColumnFooter = gvGALDATRA_PurchaseAnalysisSupplierSummary.Columns["Tedarikçi Cari Hesap Kodu"],
                    SummaryType = DevExpress.Data.SummaryItemType.Custom
                });
                gvGALDATRA_PurchaseAnalysisSupplierSummary.GroupSummary.Add(new DevExpress.XtraGrid.GridGroupSummaryItem
                {
                    FieldName = "Tedarikçi Cari Hesap Adı",
                    ShowInGroupColumnFooter = gvGALDATRA_PurchaseAnalysisSupplierSummary.Columns["Tedarikçi Cari Hesap Adı"],
                    SummaryType = DevExpress.Data.SummaryItemType.Custom
                });
            }
            }
            finally
            {
                // The overlay is closed before focus is restored, also when anything above throws.
                SplashScreenManager.CloseOverlayForm(ovfrm);
            }
            // Focus is restored only after the overlay is closed and the grid has been rebuilt,
            // using the code saved at the start.
            if (!string.IsNullOrWhiteSpace(selectedValue))
            {
                // The saved code is looked up in the new data instead of reusing the old row
                // handle, because grouping and rebinding change the handles.
                gvGALDATRA_PurchaseAnalysisSupplierSummary.FocusedRowHandle = gvGALDATRA_PurchaseAnalysisSupplierSummary.LocateByValue("Tedarikçi Cari Hesap Kodu", selectedValue);
                gvGALDATRA_PurchaseAnalysisSupplierSummary.MakeRowVisible(gvGALDATRA_PurchaseAnalysisSupplierSummary.FocusedRowHandle);
            }
        }
    }
}
