/*
 * Rebuilds the customer summary grid from dtSummaryCurrentStock. Each row gets its share of its
 * customer's yearly and overall TL and EURO totals, and the year columns are captioned from the
 * ERP period. The grid is then rebound, grouped by the "Müşteri" column, and given numeric formats
 * plus footer and group summaries. An overlay covers the form while this runs and is closed in a
 * finally block. The focused customer code is saved before rebinding and located again afterward,
 * so the user's place survives the refresh.
 */
using System;
using System.Data;
using System.Linq;

namespace Pelroto.Forms.Sections.Sales.FormsDIZAYN_SalesAnalysis
{
    public partial class DIZAYN_SalesAnalysisCustomerSummary : Pelroto.Classes.CustomXtraForm
    {
        /// <summary>
        /// Changes dtSummaryCurrentStock in place, filling its rate columns and captions before
        /// binding it. The table must already hold the Year0 to Year2 amount and rate columns, the
        /// "Toplam" columns, and the customer code and name columns named here. Otherwise the
        /// column indexers below throw.
        /// </summary>
        private void FillDetailed()
        {
            // Holds the focused customer code. It stays empty when nothing usable is focused,
            // which skips the refocus step at the end.
            string s = "";
            // The overlay is shown before the try so that the finally block can always close it,
            // even when a missing column or a bad period throws partway through.
            DevExpress.XtraSplashScreen.IOverlaySplashScreenHandle overlayHandle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this, overlayOptions: new DevExpress.XtraSplashScreen.OverlayWindowOptions { BackColor = System.Drawing.Color.Black });
            try
            {
            // Negative handles mean no focused data row (DevExpress group rows also have negative
            // handles), so only a real detail row records a code.
            if (gvDIZAYN_SalesAnalysisCustomerSummary.FocusedRowHandle > -1) { s = gvDIZAYN_SalesAnalysisCustomerSummary.GetRowCellValue(gvDIZAYN_SalesAnalysisCustomerSummary.FocusedRowHandle, "Müşteri Cari Hesap Kodu").ToString(); }
            // Builds one total row per customer code and name pair; these totals are the
            // denominators for every share below. Sum over double? skips nulls, so a customer
            // whose values are all null gets 0, not null. An empty dtSummaryCurrentStock
            // gives an empty table with the same columns.
            System.Data.DataTable dtBPWCurrentStock2 = dtSummaryCurrentStock.Rows.Count == 0 ? dtSummaryCurrentStock.Clone() : dtSummaryCurrentStock.AsEnumerable().GroupBy(r => new { Col1 = r["Müşteri Cari Hesap Kodu"], Col2 = r["Müşteri Cari Hesap Adı"] }).Select(g =>
            { var row = dtSummaryCurrentStock.NewRow(); row["Müşteri Cari Hesap Kodu"] = g.Key.Col1; row["Müşteri Cari Hesap Adı"] = g.Key.Col2; row["Year2Quantity"] = g.Sum(r => r.Field<double?>("Year2Quantity")); row["Year2TLAmount"] = g.Sum(r => r.Field<double?>("Year2TLAmount")); row["Year2EUROAmount"] = g.Sum(r => r.Field<double?>("Year2EUROAmount")); row["Year1Quantity"] = g.Sum(r => r.Field<double?>("Year1Quantity")); row["Year1TLAmount"] = g.Sum(r => r.Field<double?>("Year1TLAmount")); row["Year1EUROAmount"] = g.Sum(r => r.Field<double?>("Year1EUROAmount")); row["Year0Quantity"] = g.Sum(r => r.Field<double?>("Year0Quantity")); row["Year0TLAmount"] = g.Sum(r => r.Field<double?>("Year0TLAmount")); row["Year0EUROAmount"] = g.Sum(r => r.Field<double?>("Year0EUROAmount")); row["Toplam Miktar"] = g.Sum(r => r.Field<double?>("Toplam Miktar")); row["Toplam TL Tutar"] = g.Sum(r => r.Field<double?>("Toplam TL Tutar")); row["Toplam EURO Tutar"] = g.Sum(r => r.Field<double?>("Toplam EURO Tutar")); return row; }).CopyToDataTable();
            // Each detail row is divided by its customer's totals. For example, if a row has
            // Year2TLAmount 50 and its customer's rows sum to 200, Year2TLRate becomes 50 / 200 *
            // 100 = 25.
            foreach (System.Data.DataRow row in dtSummaryCurrentStock.Rows)
            { double? Year2TLAmount = dtBPWCurrentStock2.AsEnumerable().Where(rowx => rowx.Field<string>("Müşteri Cari Hesap Kodu") == row["Müşteri Cari Hesap Kodu"].ToString()).Sum(rowx => rowx.Field<double?>("Year2TLAmount"));
                double? Year1TLAmount = dtBPWCurrentStock2.AsEnumerable().Where(rowx => rowx.Field<string>("Müşteri Cari Hesap Kodu") == row["Müşteri Cari Hesap Kodu"].ToString()).Sum(rowx => rowx.Field<double?>("Year1TLAmount"));
                double? Year0TLAmount = dtBPWCurrentStock2.AsEnumerable().Where(rowx => rowx.Field<string>("Müşteri Cari Hesap Kodu") == row["Müşteri Cari Hesap Kodu"].ToString()).Sum(rowx => rowx.Field<double?>("Year0TLAmount"));
                double? Year2EUROAmount = dtBPWCurrentStock2.AsEnumerable().Where(rowx => rowx.Field<string>("Müşteri Cari Hesap Kodu") == row["Müşteri Cari Hesap Kodu"].ToString()).Sum(rowx => rowx.Field<double?>("Year2EUROAmount"));
                double? Year1EUROAmount = dtBPWCurrentStock2.AsEnumerable().Where(rowx => rowx.Field<string>("Müşteri Cari Hesap Kodu") == row["Müşteri Cari Hesap Kodu"].ToString()).Sum(rowx => rowx.Field<double?>("Year1EUROAmount"));
                double? Year0EUROAmount = dtBPWCurrentStock2.AsEnumerable().Where(rowx => rowx.Field<string>("Müşteri Cari Hesap Kodu") == row["Müşteri Cari Hesap Kodu"].ToString()).Sum(rowx => rowx.Field<double?>("Year0EUROAmount"));
                double? ToplamTLAmount = dtBPWCurrentStock2.AsEnumerable().Where(rowx => rowx.Field<string>("Müşteri Cari Hesap Kodu") == row["Müşteri Cari Hesap Kodu"].ToString()).Sum(rowx => rowx.Field<double?>("Toplam TL Tutar"));
                double? ToplamEUROAmount = dtBPWCurrentStock2.AsEnumerable().Where(rowx => rowx.Field<string>("Müşteri Cari Hesap Kodu") == row["Müşteri Cari Hesap Kodu"].ToString()).Sum(rowx => rowx.Field<double?>("Toplam EURO Tutar"));
                if (Year2TLAmount > 0 && row["Year2TLAmount"] is not System.DBNull)
                { row["Year2TLRate"] = (Convert.ToDouble(row["Year2TLAmount"]) / Year2TLAmount) * 100; }
                if (Year1TLAmount > 0 && row["Year1TLAmount"] is not System.DBNull)
                { row["Year1TLRate"] = (Convert.ToDouble(row["Year1TLAmount"]) / Year1TLAmount) * 100; }
                if (Year0TLAmount > 0 && row["Year0TLAmount"] is not System.DBNull)
                { row["Year0TLRate"] = (Convert.ToDouble(row["Year0TLAmount"]) / Year0TLAmount) * 100; }
                // The overall shares go to "%"-named columns rather than "Rate" ones. The
                // formatting loop below recognises them by that "%" sign.
                if (ToplamTLAmount > 0 && row["Toplam TL Tutar"] is not System.DBNull)
                { row["Toplam TL (%)"] = (Convert.ToDouble(row["Toplam TL Tutar"]) / ToplamTLAmount) * 100; }
                if (Year2EUROAmount > 0 && row["Year2EUROAmount"] is not System.DBNull)
                { row["Year2EURORate"] = (Convert.ToDouble(row["Year2EUROAmount"]) / Year2EUROAmount) * 100; }
                if (Year1EUROAmount > 0 && row["Year1EUROAmount"] is not System.DBNull)
                { row["Year1EURORate"] = (Convert.ToDouble(row["Year1EUROAmount"]) / Year1EUROAmount) * 100; }
                if (Year0EUROAmount > 0 && row["Year0EUROAmount"] is not System.DBNull)
                { row["Year0EURORate"] = (Convert.ToDouble(row["Year0EUROAmount"]) / Year0EUROAmount) * 100; }
                if (ToplamEUROAmount > 0 && row["Toplam EURO Tutar"] is not System.DBNull)
                { row["Toplam EURO (%)"] = (Convert.ToDouble(row["Toplam EURO Tutar"]) / ToplamEUROAmount) * 100; }
            }
            // Year0 is the period itself, Year1 is one less and Year2 is two less. With a period
            // of 2024, this caption reads "2022 Miktar". Convert.ToInt32 throws if the period is
            // not numeric. All captions are set before the grid is rebound below.
            dtSummaryCurrentStock.Columns["Year2Quantity"].Caption = (Convert.ToInt32(Pelroto.Classes.DBTasks.ERPConnectionInformations.Period) - 2).ToString() + " Miktar";
            dtSummaryCurrentStock.Columns["Year2TLAmount"].Caption = (Convert.ToInt32(Pelroto.Classes.DBTasks.ERPConnectionInformations.Period) - 2).ToString() + " TL Tutar";
            dtSummaryCurrentStock.Columns["Year2TLRate"].Caption = (Convert.ToInt32(Pelroto.Classes.DBTasks.ERPConnectionInformations.Period) - 2).ToString() + " TL (%)";
            dtSummaryCurrentStock.Columns["Year2EUROAmount"].Caption = (Convert.ToInt32(Pelroto.Classes.DBTasks.ERPConnectionInformations.Period) - 2).ToString() + " EURO Tutar";
            dtSummaryCurrentStock.Columns["Year2EURORate"].Caption = (Convert.ToInt32(Pelroto.Classes.DBTasks.ERPConnectionInformations.Period) - 2).ToString() + " EURO (%)";
            dtSummaryCurrentStock.Columns["Year1Quantity"].Caption = (Convert.ToInt32(Pelroto.Classes.DBTasks.ERPConnectionInformations.Period) - 1).ToString() + " Miktar";
            dtSummaryCurrentStock.Columns["Year1TLAmount"].Caption = (Convert.ToInt32(Pelroto.Classes.DBTasks.ERPConnectionInformations.Period) - 1).ToString() + " TL Tutar";
            dtSummaryCurrentStock.Columns["Year1TLRate"].Caption = (Convert.ToInt32(Pelroto.Classes.DBTasks.ERPConnectionInformations.Period) - 1).ToString() + " TL (%)";
            dtSummaryCurrentStock.Columns["Year1EUROAmount"].Caption = (Convert.ToInt32(Pelroto.Classes.DBTasks.ERPConnectionInformations.Period) - 1).ToString() + " EURO Tutar";
            dtSummaryCurrentStock.Columns["Year1EURORate"].Caption = (Convert.ToInt32(Pelroto.Classes.DBTasks.ERPConnectionInformations.Period) - 1).ToString() + " EURO (%)";
            dtSummaryCurrentStock.Columns["Year0Quantity"].Caption = Convert.ToInt32(Pelroto.Classes.DBTasks.ERPConnectionInformations.Period).ToString() + " Miktar";
            dtSummaryCurrentStock.Columns["Year0TLAmount"].Caption = Convert.ToInt32(Pelroto.Classes.DBTasks.ERPConnectionInformations.Period).ToString() + " TL Tutar";
            dtSummaryCurrentStock.Columns["Year0TLRate"].Caption = Convert.ToInt32(Pelroto.Classes.DBTasks.ERPConnectionInformations.Period).ToString() + " TL (%)";
            dtSummaryCurrentStock.Columns["Year0EUROAmount"].Caption = Convert.ToInt32(Pelroto.Classes.DBTasks.ERPConnectionInformations.Period).ToString() + " EURO Tutar";
            dtSummaryCurrentStock.Columns["Year0EURORate"].Caption = Convert.ToInt32(Pelroto.Classes.DBTasks.ERPConnectionInformations.Period).ToString() + " EURO (%)";
            // Clearing the data source and the columns before reassigning makes the view build its
            // columns fresh from the current table, rather than keeping columns from an earlier
            // binding.
            gcDIZAYN_SalesAnalysisCustomerSummary.DataSource = null;
            gvDIZAYN_SalesAnalysisCustomerSummary.Columns.Clear();
            gcDIZAYN_SalesAnalysisCustomerSummary.DataSource = dtSummaryCurrentStock;
            uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_SalesAnalysisCustomerSummary);
            gvDIZAYN_SalesAnalysisCustomerSummary.OptionsView.ShowFooter = true;
            // The indexer returns null for an unknown field name, so this line requires the table
            // to have that column.
            gvDIZAYN_SalesAnalysisCustomerSummary.Columns["Ürün Ağacı No"].Visible = false;

            // Grouping changes sit between BeginSort and EndSort so the view re-sorts once.
            // ClearGrouping drops any grouping left from a previous fill before "Müşteri" becomes
            // the only group level.
            gvDIZAYN_SalesAnalysisCustomerSummary.BeginSort();
            gvDIZAYN_SalesAnalysisCustomerSummary.ClearGrouping();
            gvDIZAYN_SalesAnalysisCustomerSummary.Columns["Müşteri"].GroupIndex = 0;
            gvDIZAYN_SalesAnalysisCustomerSummary.EndSort();
            // Groups are expanded so the detail rows show without the user opening each customer.
            gvDIZAYN_SalesAnalysisCustomerSummary.ExpandAllGroups();

            // Formats and summaries are added only when there are data rows, so an empty result
            // gets a plain grid with none of them.
            if (gvDIZAYN_SalesAnalysisCustomerSummary.DataRowCount > 0)
            {
                for (int i = 0; i < gvDIZAYN_SalesAnalysisCustomerSummary.Columns.Count; i++)
                {
                    // The type is compared as a string, so only double columns are formatted.
                    // Integer or decimal columns keep their default look and get no totals.
                    if (gvDIZAYN_SalesAnalysisCustomerSummary.Columns[i].ColumnType.ToString() == "System.Double")
                    {
                        // Share columns get one decimal place and no totals. Every other double
                        // gets whole-number formatting, a footer sum over all rows, and a
                        // per-customer sum in each group footer.
                        if (gvDIZAYN_SalesAnalysisCustomerSummary.Columns[i].FieldName.Contains("Rate") == true || gvDIZAYN_SalesAnalysisCustomerSummary.Columns[i].FieldName.Contains("%"))
                        { uf.NumericColumn(gvDIZAYN_SalesAnalysisCustomerSummary, gvDIZAYN_SalesAnalysisCustomerSummary.Columns[i].FieldName, "{0:n1}"); }
                        else
                        {
                            uf.NumericColumn(gvDIZAYN_SalesAnalysisCustomerSummary, gvDIZAYN_SalesAnalysisCustomerSummary.Columns[i].FieldName, "{0:n0}");
                            uf.NumericColumnSummary(gvDIZAYN_SalesAnalysisCustomerSummary, gvDIZAYN_SalesAnalysisCustomerSummary.Columns[i].FieldName, "{0:n0}", DevExpress.Data.SummaryItemType.Sum);
                            // This group summary is tied to its own column, so each customer's
                            // total appears under that column in the group footer rather than in
                            // the group row text.
                            DevExpress.XtraGrid.GridGroupSummaryItem gridGroupSummary = new();
                            gridGroupSummary.FieldName = gvDIZAYN_SalesAnalysisCustomerSummary.Columns[i].FieldName;
                            gridGroupSummary.ShowInGroupColumnFooter = gvDIZAYN_SalesAnalysisCustomerSummary.Columns[i];
                            gridGroupSummary.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                            gridGroupSummary.DisplayFormat = "{0:n0}";
                            gvDIZAYN_SalesAnalysisCustomerSummary.GroupSummary.Add(gridGroupSummary);
                        }
                    }
                }
                // Custom summaries make the grid compute no value itself. Their values have to be
                // supplied through the view's custom summary event for the code and name columns
                // to show anything in group footers.
                DevExpress.XtraGrid.GridGroupSummaryItem gridGroupSummaryCount = new();
                gridGroupSummaryCount.FieldName = "Müşteri Cari Hesap Kodu";
                gridGroupSummaryCount.ShowInGroupColumnFooter = gvDIZAYN_SalesAnalysisCustomerSummary.Columns["Müşteri Cari Hesap Kodu"];
                gridGroupSummaryCount.SummaryType = DevExpress.Data.SummaryItemType.Custom;
                gvDIZAYN_SalesAnalysisCustomerSummary.GroupSummary.Add(gridGroupSummaryCount);
                // This is the same custom summary as above, here for the name column, so both
                // identity columns show a footer value in each customer group.
                DevExpress.XtraGrid.GridGroupSummaryItem gridGroupSummaryCountName = new();
                gridGroupSummaryCountName.FieldName = "Müşteri Cari Hesap Adı";
                gridGroupSummaryCountName.ShowInGroupColumnFooter = gvDIZAYN_SalesAnalysisCustomerSummary.Columns["Müşteri Cari Hesap Adı"];
                gridGroupSummaryCountName.SummaryType = DevExpress.Data.SummaryItemType.Custom;
                gvDIZAYN_SalesAnalysisCustomerSummary.GroupSummary.Add(gridGroupSummaryCountName);
            }
            }
            finally
            {
                // Closing in finally keeps the overlay from staying over the form after an
                // exception.
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(overlayHandle);
            }
            // Refocusing happens after the overlay is gone and the grid is fully rebuilt. It uses
            // the code saved before the data source was replaced, because the old row handles no
            // longer apply.
            if (!string.IsNullOrWhiteSpace(s))
            {
                // LocateByValue searches the regrouped view, so the handle found reflects the
                // row's new position under its customer group.
                gvDIZAYN_SalesAnalysisCustomerSummary.FocusedRowHandle = gvDIZAYN_SalesAnalysisCustomerSummary.LocateByValue("Müşteri Cari Hesap Kodu", s);
                // MakeRowVisible scrolls the grid, expanding the row's group if needed, so the
                // refocused customer is on screen.
                gvDIZAYN_SalesAnalysisCustomerSummary.MakeRowVisible(gvDIZAYN_SalesAnalysisCustomerSummary.FocusedRowHandle);
            }
        }
    }
}
