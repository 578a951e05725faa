/*
 * Recomputes percentage shares in the form's stock summary table and binds the table to the
 * supplier summary grid in a grouped, detailed layout. FillDetailed remembers the focused supplier
 * code and shows an overlay. It then totals each supplier's quantity and amount columns and writes
 * every row's TL and EURO amounts as a percentage of its supplier's total. Next it labels the year
 * columns from ERPConnectionInformations.Period, regenerates the grid columns, groups them by
 * "Tedarikçi" and adds number formats with footer and group sums. The overlay closes in finally,
 * and only after that is the remembered supplier focused again.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using Pelroto.Classes;
using static Pelroto.Classes.DBTasks;
using System;
using System.Data;
using System.Drawing;
using System.Linq;

namespace Pelroto.Forms.Sections.Purchase.FormsDIZAYN_PurchaseAnalysis
{
    public partial class DIZAYN_PurchaseAnalysisSupplierSummary : CustomXtraForm
    {
        #region Tasks

        void FillDetailed()
        {
            // Holds the focused row's supplier account code, not a grid handle. It stays empty
            // when no data row was focused, and that skips the refocus at the end.
            var rowHandle = "";
            // The overlay covers the form while the table is recalculated and the grid is rebuilt.
            // The finally block closes it through this same reference.
            var formSplash = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions()
            { BackColor = Color.Black });
            try
            {

            // Data row handles are zero or more, while group rows and the no-focus state have
            // negative handles, so only a real data row supplies a code.
            if (gvDIZAYN_PurchaseAnalysisSupplierSummary.FocusedRowHandle > -1)
            {
                rowHandle = gvDIZAYN_PurchaseAnalysisSupplierSummary.GetRowCellValue(gvDIZAYN_PurchaseAnalysisSupplierSummary.FocusedRowHandle, "Tedarikçi Cari Hesap Kodu").ToString();
            }

            // One row per code/name pair holding that supplier's totals; these are the
            // denominators for the share columns below. An empty source table yields an empty
            // table with the same columns.
            DataTable grouptedTable = dtSummaryCurrentStock.Rows.Count == 0 ? dtSummaryCurrentStock.Clone() : dtSummaryCurrentStock.AsEnumerable()
                .GroupBy(r => new { Col1 = r["Tedarikçi Cari Hesap Kodu"], Col2 = r["Tedarikçi Cari Hesap Adı"] })
                .Select(g =>
                {
                    // NewRow gives the row the source table's schema without adding it to
                    // dtSummaryCurrentStock, so CopyToDataTable builds a new table with the same
                    // columns. Columns not set here, such as the rate columns, stay DBNull. The
                    // Clone branch is needed because CopyToDataTable throws on an empty sequence.
                    var row = dtSummaryCurrentStock.NewRow();
                    row["Tedarikçi Cari Hesap Kodu"] = g.Key.Col1;
                    row["Tedarikçi Cari Hesap Adı"] = g.Key.Col2;
                    // Sum over nullable doubles skips nulls and returns 0 when every value in the
                    // group is null, so no supplier total is null.
                    row["Year2Quantity"] = g.Sum(r => r.Field<double?>("Year2Quantity"));
                    row["Year2TLAmount"] = g.Sum(r => r.Field<double?>("Year2TLAmount"));
                    row["Year2EUROAmount"] = g.Sum(r => r.Field<double?>("Year2EUROAmount"));
                    row["Year1Quantity"] = g.Sum(r => r.Field<double?>("Year1Quantity"));
                    row["Year1TLAmount"] = g.Sum(r => r.Field<double?>("Year1TLAmount"));
                    row["Year1EUROAmount"] = g.Sum(r => r.Field<double?>("Year1EUROAmount"));
                    row["Year0Quantity"] = g.Sum(r => r.Field<double?>("Year0Quantity"));
                    row["Year0TLAmount"] = g.Sum(r => r.Field<double?>("Year0TLAmount"));
                    row["Year0EUROAmount"] = g.Sum(r => r.Field<double?>("Year0EUROAmount"));
                    row["Toplam Miktar"] = g.Sum(r => r.Field<double?>("Toplam Miktar"));
                    row["Toplam TL Tutar"] = g.Sum(r => r.Field<double?>("Toplam TL Tutar"));
                    row["Toplam EURO Tutar"] = g.Sum(r => r.Field<double?>("Toplam EURO Tutar"));
                    return row;
                }).CopyToDataTable();

            // Rows are changed in place in dtSummaryCurrentStock, so the grid bound below shows
            // the new rate values.
            foreach (DataRow row in dtSummaryCurrentStock.Rows)
            {
                // The lookup matches on the code alone, so when one code appears with several
                // names, all its grouped rows add into one denominator. Example: a supplier with
                // rows of 300 and 100 in Year2TLAmount gives sum1 = 400, and the rows get rates of
                // 75 and 25.
                double? sum1 = grouptedTable.AsEnumerable().Where(rowx => rowx.Field<string>("Tedarikçi Cari Hesap Kodu") == row["Tedarikçi Cari Hesap Kodu"].ToString()).Sum(rowx => rowx.Field<double?>("Year2TLAmount"));
                double? sum2 = grouptedTable.AsEnumerable().Where(rowx => rowx.Field<string>("Tedarikçi Cari Hesap Kodu") == row["Tedarikçi Cari Hesap Kodu"].ToString()).Sum(rowx => rowx.Field<double?>("Year1TLAmount"));
                double? sum3 = grouptedTable.AsEnumerable().Where(rowx => rowx.Field<string>("Tedarikçi Cari Hesap Kodu") == row["Tedarikçi Cari Hesap Kodu"].ToString()).Sum(rowx => rowx.Field<double?>("Year0TLAmount"));
                double? sum4 = grouptedTable.AsEnumerable().Where(rowx => rowx.Field<string>("Tedarikçi Cari Hesap Kodu") == row["Tedarikçi Cari Hesap Kodu"].ToString()).Sum(rowx => rowx.Field<double?>("Year2EUROAmount"));
                double? sum5 = grouptedTable.AsEnumerable().Where(rowx => rowx.Field<string>("Tedarikçi Cari Hesap Kodu") == row["Tedarikçi Cari Hesap Kodu"].ToString()).Sum(rowx => rowx.Field<double?>("Year1EUROAmount"));
                double? sum6 = grouptedTable.AsEnumerable().Where(rowx => rowx.Field<string>("Tedarikçi Cari Hesap Kodu") == row["Tedarikçi Cari Hesap Kodu"].ToString()).Sum(rowx => rowx.Field<double?>("Year0EUROAmount"));
                double? sum7 = grouptedTable.AsEnumerable().Where(rowx => rowx.Field<string>("Tedarikçi Cari Hesap Kodu") == row["Tedarikçi Cari Hesap Kodu"].ToString()).Sum(rowx => rowx.Field<double?>("Toplam TL Tutar"));
                double? sum8 = grouptedTable.AsEnumerable().Where(rowx => rowx.Field<string>("Tedarikçi Cari Hesap Kodu") == row["Tedarikçi Cari Hesap Kodu"].ToString()).Sum(rowx => rowx.Field<double?>("Toplam EURO Tutar"));
                //Year Rates
                if (sum1 > 0 && row["Year2TLAmount"] != DBNull.Value) row["Year2TLRate"] = (Convert.ToDouble(row["Year2TLAmount"]) / sum1) * 100;
                // A zero or negative total fails the > 0 test, so no division by zero happens, and
                // the rate cell is then left unchanged. A DBNull amount is skipped in the same
                // way.
                if (sum2 > 0 && row["Year1TLAmount"] != DBNull.Value) row["Year1TLRate"] = (Convert.ToDouble(row["Year1TLAmount"]) / sum2) * 100;
                if (sum3 > 0 && row["Year0TLAmount"] != DBNull.Value) row["Year0TLRate"] = (Convert.ToDouble(row["Year0TLAmount"]) / sum3) * 100;
                if (sum7 > 0 && row["Toplam TL Tutar"] != DBNull.Value) row["Toplam TL (%)"] = Convert.ToDouble(row["Toplam TL Tutar"]) / sum7 * 100;
                if (sum4 > 0 && row["Year2EUROAmount"] != DBNull.Value) row["Year2EURORate"] = (Convert.ToDouble(row["Year2EUROAmount"]) / sum4) * 100;
                if (sum5 > 0 && row["Year1EUROAmount"] != DBNull.Value) row["Year1EURORate"] = (Convert.ToDouble(row["Year1EUROAmount"]) / sum5) * 100;
                if (sum6 > 0 && row["Year0EUROAmount"] != DBNull.Value) row["Year0EURORate"] = (Convert.ToDouble(row["Year0EUROAmount"]) / sum6) * 100;
                if (sum8 > 0 && row["Toplam EURO Tutar"] != DBNull.Value) row["Toplam EURO (%)"] = Convert.ToDouble(row["Toplam EURO Tutar"]) / sum8 * 100;
            }

            // Period is parsed as an integer for every caption, so a non-numeric value throws here
            // and the finally block still closes the overlay. Year2 captions use Period minus 2:
            // with Period 50 they read "48 Miktar", "48 TL Tutar" and so on.
            dtSummaryCurrentStock.Columns["Year2Quantity"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " Miktar";
            dtSummaryCurrentStock.Columns["Year2TLAmount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " TL Tutar";
            dtSummaryCurrentStock.Columns["Year2TLRate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " TL (%)";
            dtSummaryCurrentStock.Columns["Year2EUROAmount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " EURO Tutar";
            dtSummaryCurrentStock.Columns["Year2EURORate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " EURO (%)";

            dtSummaryCurrentStock.Columns["Year1Quantity"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " Miktar";
            dtSummaryCurrentStock.Columns["Year1TLAmount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " TL Tutar";
            dtSummaryCurrentStock.Columns["Year1TLRate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " TL (%)";
            dtSummaryCurrentStock.Columns["Year1EUROAmount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " EURO Tutar";
            dtSummaryCurrentStock.Columns["Year1EURORate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " EURO (%)";

            // Year0 columns carry Period itself and Year1 columns carry Period minus 1, so the
            // three column sets span Period minus 2 up to Period.
            dtSummaryCurrentStock.Columns["Year0Quantity"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " Miktar";
            dtSummaryCurrentStock.Columns["Year0TLAmount"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " TL Tutar";
            dtSummaryCurrentStock.Columns["Year0TLRate"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " TL (%)";
            dtSummaryCurrentStock.Columns["Year0EUROAmount"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " EURO Tutar";
            dtSummaryCurrentStock.Columns["Year0EURORate"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " EURO (%)";

            // Unbinding and clearing the columns makes the grid regenerate its columns from the
            // table when it is bound again. That is how the new captions and rate columns reach
            // the view.
            gcDIZAYN_PurchaseAnalysisSupplierSummary.DataSource = null;
            gvDIZAYN_PurchaseAnalysisSupplierSummary.Columns.Clear();
            gcDIZAYN_PurchaseAnalysisSupplierSummary.DataSource = dtSummaryCurrentStock;
            // PrepareGrid runs on the freshly generated columns. The visibility, grouping and
            // formatting below are applied after it.
            uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_PurchaseAnalysisSupplierSummary);
            gvDIZAYN_PurchaseAnalysisSupplierSummary.OptionsView.ShowFooter = true;
            // This line and the "Tedarikçi" grouping below find columns by field name, so both
            // fields must exist in dtSummaryCurrentStock.
            gvDIZAYN_PurchaseAnalysisSupplierSummary.Columns["Ürün Ağacı No"].Visible = false;

            // BeginSort and EndSort batch the regrouping into a single re-sort. ClearGrouping
            // drops any earlier group column before "Tedarikçi" becomes the only group level.
            gvDIZAYN_PurchaseAnalysisSupplierSummary.BeginSort();
            gvDIZAYN_PurchaseAnalysisSupplierSummary.ClearGrouping();
            gvDIZAYN_PurchaseAnalysisSupplierSummary.Columns["Tedarikçi"].GroupIndex = 0;
            gvDIZAYN_PurchaseAnalysisSupplierSummary.EndSort();
            // Every supplier's rows show without the user opening each group.
            gvDIZAYN_PurchaseAnalysisSupplierSummary.ExpandAllGroups();

            // With no data rows, no formats or summaries are added.
            if (gvDIZAYN_PurchaseAnalysisSupplierSummary.DataRowCount > 0)
            {
                for (int i = 0; i < gvDIZAYN_PurchaseAnalysisSupplierSummary.Columns.Count; i++)
                {
                    // The type is compared by its full name, so only double columns are formatted
                    // here. Other column types keep whatever PrepareGrid gave them.
                    if (gvDIZAYN_PurchaseAnalysisSupplierSummary.Columns[i].ColumnType.ToString() == "System.Double")
                    {
                        // Any field whose name contains "Rate" or "%" is treated as a percentage:
                        // it shows one decimal and gets no footer or group sum. All other double
                        // columns are treated as quantities or amounts.
                        if (gvDIZAYN_PurchaseAnalysisSupplierSummary.Columns[i].FieldName.Contains("Rate") || gvDIZAYN_PurchaseAnalysisSupplierSummary.Columns[i].FieldName.Contains("%"))
                        {
                            uf.NumericColumn(gvDIZAYN_PurchaseAnalysisSupplierSummary, gvDIZAYN_PurchaseAnalysisSupplierSummary.Columns[i].FieldName, "{0:n1}");
                        }
                        else
                        {
                            // Quantities and amounts show as whole numbers. They get a grand total
                            // in the view footer and, through item4, a per-supplier total in each
                            // group footer under the same column.
                            uf.NumericColumn(gvDIZAYN_PurchaseAnalysisSupplierSummary, gvDIZAYN_PurchaseAnalysisSupplierSummary.Columns[i].FieldName, "{0:n0}");
                            uf.NumericColumnSummary(gvDIZAYN_PurchaseAnalysisSupplierSummary, gvDIZAYN_PurchaseAnalysisSupplierSummary.Columns[i].FieldName, "{0:n0}", SummaryItemType.Sum);
                            GridGroupSummaryItem item4 = new GridGroupSummaryItem();
                            item4.FieldName = gvDIZAYN_PurchaseAnalysisSupplierSummary.Columns[i].FieldName;
                            item4.ShowInGroupColumnFooter = gvDIZAYN_PurchaseAnalysisSupplierSummary.Columns[i];
                            item4.SummaryType = SummaryItemType.Sum;
                            item4.DisplayFormat = "{0:n0}";
                            gvDIZAYN_PurchaseAnalysisSupplierSummary.GroupSummary.Add(item4);
                        }
                    }
                }

                // The two Custom items put a value under the code and name columns in each group
                // footer. With SummaryType.Custom the grid computes nothing itself and takes the
                // value from the view's CustomSummaryCalculate event.
                GridGroupSummaryItem item1 = new GridGroupSummaryItem();
                item1.FieldName = "Tedarikçi Cari Hesap Kodu";
                item1.ShowInGroupColumnFooter = gvDIZAYN_PurchaseAnalysisSupplierSummary.Columns["Tedarikçi Cari Hesap Kodu"];
                item1.SummaryType = SummaryItemType.Custom;
                gvDIZAYN_PurchaseAnalysisSupplierSummary.GroupSummary.Add(item1);
                GridGroupSummaryItem item2 = new GridGroupSummaryItem();
                item2.FieldName = "Tedarikçi Cari Hesap Adı";
                item2.ShowInGroupColumnFooter = gvDIZAYN_PurchaseAnalysisSupplierSummary.Columns["Tedarikçi Cari Hesap Adı"];
                item2.SummaryType = SummaryItemType.Custom;
                gvDIZAYN_PurchaseAnalysisSupplierSummary.GroupSummary.Add(item2);
            }
            }
            finally
            {
                // The overlay is closed before refocusing, also when anything above throws.
                SplashScreenManager.CloseOverlayForm(formSplash);
            }

            // This runs after the overlay has closed, and only when the work above finished
            // without an exception.
            if (!string.IsNullOrWhiteSpace(rowHandle))
            {
                // LocateByValue returns the handle of the first row with the remembered code, or a
                // negative handle when that supplier is no longer in the table. MakeRowVisible
                // then scrolls to that row.
                gvDIZAYN_PurchaseAnalysisSupplierSummary.FocusedRowHandle = gvDIZAYN_PurchaseAnalysisSupplierSummary.LocateByValue("Tedarikçi Cari Hesap Kodu", rowHandle);
                gvDIZAYN_PurchaseAnalysisSupplierSummary.MakeRowVisible(gvDIZAYN_PurchaseAnalysisSupplierSummary.FocusedRowHandle);
            }
        }
        #endregion
    }
}
