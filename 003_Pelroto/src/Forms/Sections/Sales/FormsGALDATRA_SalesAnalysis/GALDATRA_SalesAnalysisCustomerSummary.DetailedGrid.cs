/*
 * Builds the customer sales summary grid from the rows already in dtSummaryCurrentStock.
 * FillDetailed first remembers which customer code is focused. It then writes, into each source
 * row, that row's TL and EURO share of its customer's total for each year and overall, and sets
 * the year captions from the ERP period. Finally it rebinds the grid, grouped by customer with sum
 * footers, and puts focus back on the remembered customer. An overlay covers the form while this
 * runs and is closed in a finally block, so it also goes away when an exception is thrown.
 */
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Data;
using System.Linq;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using DevExpress.Data;
using static Pelroto.Classes.DBTasks;

namespace Pelroto.Forms.Sections.Sales.FormsGALDATRA_SalesAnalysis
{
    public partial class GALDATRA_SalesAnalysisCustomerSummary : Pelroto.Classes.CustomXtraForm
    {
        /// <summary>
        /// Rebuilds the grid in place and is meant to be called whenever dtSummaryCurrentStock
        /// changes. It needs every column named below to exist in that table, since DataRow and
        /// DataColumnCollection indexers throw on an unknown column name.
        /// </summary>
        private void FillDetailed()
        {
            // Stays empty when no data row is focused, which later skips the refocus step.
            string bomCariCode = "";
            // The overlay handle must be passed to CloseOverlayForm, which the finally block does.
            var overlayHandle = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions
            {
                BackColor = System.Drawing.Color.Black
            });
            try
            {
            // Group rows in a grouped GridView have negative handles, so this reads the code only
            // when a real data row is focused.
            if (gvGALDATRA_SalesAnalysisCustomerSummary.FocusedRowHandle > -1)
            {
                bomCariCode = gvGALDATRA_SalesAnalysisCustomerSummary.GetRowCellValue(gvGALDATRA_SalesAnalysisCustomerSummary.FocusedRowHandle, "Müşteri Cari Hesap Kodu").ToString();
            }
            // Groups the source rows by customer code and name. A Sum over double? skips nulls and
            // gives 0 when every value is null, so no summed cell is ever null. An empty
            // dtSummaryCurrentStock gives an empty table with the same columns.
            System.Data.DataTable dt = dtSummaryCurrentStock.Rows.Count == 0 ? dtSummaryCurrentStock.Clone() : dtSummaryCurrentStock.AsEnumerable()
      .GroupBy(r => new { Col1 = r["Müşteri Cari Hesap Kodu"], Col2 = r["Müşteri Cari Hesap Adı"] })
      .Select(g =>
      {
          // NewRow only borrows the source schema and does not add the row to
          // dtSummaryCurrentStock. The rate columns are never set here, so they stay DBNull in dt.
          // The Clone branch above is needed because CopyToDataTable throws on an empty sequence.
          var row = dtSummaryCurrentStock.NewRow();
          row["Müşteri Cari Hesap Kodu"] = g.Key.Col1;
          row["Müşteri Cari Hesap Adı"] = g.Key.Col2;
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
            // Writes into the source rows, not dt. The rows of dt only supply per-customer
            // subtotals.
            foreach (DataRow row in dtSummaryCurrentStock.Rows)
            {


                // Sums across every dt row with this row's code, so a code that appears with two
                // names still yields one subtotal for the whole code. Each source row scans all of
                // dt eight times, so the cost grows with source rows times customers.
                double? allSubTotal = dt.AsEnumerable().Where(rowx => rowx.Field<string>("Müşteri Cari Hesap Kodu") == row["Müşteri Cari Hesap Kodu"].ToString()).Sum(rowx => rowx.Field<double?>("Year2TLAmount"));
                double? allPreviousSubTotal = dt.AsEnumerable().Where(rowx => rowx.Field<string>("Müşteri Cari Hesap Kodu") == row["Müşteri Cari Hesap Kodu"].ToString()).Sum(rowx => rowx.Field<double?>("Year1TLAmount"));
                double? year0TLSubTotal = dt.AsEnumerable().Where(rowx => rowx.Field<string>("Müşteri Cari Hesap Kodu") == row["Müşteri Cari Hesap Kodu"].ToString()).Sum(rowx => rowx.Field<double?>("Year0TLAmount"));
                double? year2EUROSubTotal = dt.AsEnumerable().Where(rowx => rowx.Field<string>("Müşteri Cari Hesap Kodu") == row["Müşteri Cari Hesap Kodu"].ToString()).Sum(rowx => rowx.Field<double?>("Year2EUROAmount"));
                double? year1EUROSubTotal = dt.AsEnumerable().Where(rowx => rowx.Field<string>("Müşteri Cari Hesap Kodu") == row["Müşteri Cari Hesap Kodu"].ToString()).Sum(rowx => rowx.Field<double?>("Year1EUROAmount"));
                double? year0EUROSubTotal = dt.AsEnumerable().Where(rowx => rowx.Field<string>("Müşteri Cari Hesap Kodu") == row["Müşteri Cari Hesap Kodu"].ToString()).Sum(rowx => rowx.Field<double?>("Year0EUROAmount"));
                double? totalTLSubTotal = dt.AsEnumerable().Where(rowx => rowx.Field<string>("Müşteri Cari Hesap Kodu") == row["Müşteri Cari Hesap Kodu"].ToString()).Sum(rowx => rowx.Field<double?>("Toplam TL Tutar"));
                double? totalEUROSubTotal = dt.AsEnumerable().Where(rowx => rowx.Field<string>("Müşteri Cari Hesap Kodu") == row["Müşteri Cari Hesap Kodu"].ToString()).Sum(rowx => rowx.Field<double?>("Toplam EURO Tutar"));


                // Each rate is this row's share of its customer, in percent. For example, if a
                // customer has two rows with Year2TLAmount 300 and 100, the subtotal is 400 and
                // the rates are 75 and 25. A subtotal of 0 or below skips the division, leaving
                // that rate cell as it was.
                if (allSubTotal > 0 && row["Year2TLAmount"] != DBNull.Value) row["Year2TLRate"] = ((Convert.ToDouble(row["Year2TLAmount"])) / allSubTotal) * 100;
                if (allPreviousSubTotal > 0 && row["Year1TLAmount"] != DBNull.Value) row["Year1TLRate"] = ((Convert.ToDouble(row["Year1TLAmount"])) / allPreviousSubTotal) * 100;
                if (year0TLSubTotal > 0 && row["Year0TLAmount"] != DBNull.Value) row["Year0TLRate"] = ((Convert.ToDouble(row["Year0TLAmount"])) / year0TLSubTotal) * 100;
                if (totalTLSubTotal > 0 && row["Toplam TL Tutar"] != DBNull.Value) row["Toplam TL (%)"] = Convert.ToDouble(row["Toplam TL Tutar"]) / totalTLSubTotal * 100;


                // The EURO shares follow the same rule as the TL shares above, each divided by the
                // customer's own EURO subtotal for the same year.
                if (year2EUROSubTotal > 0 && row["Year2EUROAmount"] != DBNull.Value) row["Year2EURORate"] = ((Convert.ToDouble(row["Year2EUROAmount"])) / year2EUROSubTotal) * 100;
                if (year1EUROSubTotal > 0 && row["Year1EUROAmount"] != DBNull.Value) row["Year1EURORate"] = ((Convert.ToDouble(row["Year1EUROAmount"])) / year1EUROSubTotal) * 100;
                if (year0EUROSubTotal > 0 && row["Year0EUROAmount"] != DBNull.Value) row["Year0EURORate"] = ((Convert.ToDouble(row["Year0EUROAmount"])) / year0EUROSubTotal) * 100;
                if (totalEUROSubTotal > 0 && row["Toplam EURO Tutar"] != DBNull.Value) row["Toplam EURO (%)"] = Convert.ToDouble(row["Toplam EURO Tutar"]) / totalEUROSubTotal * 100;

            }
            // Year2 columns are captioned with the period minus two, Year1 with minus one and
            // Year0 with the period itself, so a period of P gives "P-2 Miktar". Convert.ToInt32
            // throws a FormatException if Period is not numeric text.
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


            dtSummaryCurrentStock.Columns["Year0Quantity"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " Miktar";
            dtSummaryCurrentStock.Columns["Year0TLAmount"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " TL Tutar";
            dtSummaryCurrentStock.Columns["Year0TLRate"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " TL (%)";
            dtSummaryCurrentStock.Columns["Year0EUROAmount"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " EURO Tutar";
            dtSummaryCurrentStock.Columns["Year0EURORate"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " EURO (%)";

            // Clearing the data source, the columns and the group summaries before rebinding makes
            // the view regenerate its columns from the table. It also keeps summaries from piling
            // up across repeated calls.
            gcGALDATRA_SalesAnalysisCustomerSummary.DataSource = null;
            gvGALDATRA_SalesAnalysisCustomerSummary.Columns.Clear();
            gvGALDATRA_SalesAnalysisCustomerSummary.GroupSummary.Clear();
            gcGALDATRA_SalesAnalysisCustomerSummary.DataSource = dtSummaryCurrentStock;
            uf.PrepareGrid(Pelroto.Forms.Login.CurrentUser, this.gcGALDATRA_SalesAnalysisCustomerSummary);
            gvGALDATRA_SalesAnalysisCustomerSummary.OptionsView.ShowFooter = true;
            // Indexing Columns by field name depends on PrepareGrid and the table leaving these
            // columns in place.
            gvGALDATRA_SalesAnalysisCustomerSummary.Columns["Ürün Ağacı No"].Visible = false;
            // BeginSort and EndSort batch the grouping change so that the view re-sorts once.
            gvGALDATRA_SalesAnalysisCustomerSummary.BeginSort();
            gvGALDATRA_SalesAnalysisCustomerSummary.ClearGrouping();
            gvGALDATRA_SalesAnalysisCustomerSummary.Columns["Müşteri"].GroupIndex = 0;
            gvGALDATRA_SalesAnalysisCustomerSummary.EndSort();
            // Groups start collapsed unless expanded here, which would hide the data rows that the
            // refocus step below looks for.
            gvGALDATRA_SalesAnalysisCustomerSummary.ExpandAllGroups();

            // Formats and summaries are added only when there is data. An empty table still gets
            // the cleared summaries and default formats.
            if (gvGALDATRA_SalesAnalysisCustomerSummary.DataRowCount > 0)
            {
                for (int i = 0; i < gvGALDATRA_SalesAnalysisCustomerSummary.Columns.Count; i++)
                {
                    // Only double columns get number formats, so the text columns and any
                    // non-double numeric columns keep their defaults.
                    if (gvGALDATRA_SalesAnalysisCustomerSummary.Columns[i].ColumnType.ToString() == "System.Double")
                    {
                        // Percentage columns get one decimal and no sums, since adding up shares
                        // of different customers would be meaningless.
                        if (gvGALDATRA_SalesAnalysisCustomerSummary.Columns[i].FieldName.Contains("Rate") || gvGALDATRA_SalesAnalysisCustomerSummary.Columns[i].FieldName.Contains("%"))
                        {

                            uf.NumericColumn(gvGALDATRA_SalesAnalysisCustomerSummary, gvGALDATRA_SalesAnalysisCustomerSummary.Columns[i].FieldName, "{0:n1}");

                        }
                        else
                        {
                            // Amount and quantity columns get whole-number display, a total in the
                            // view footer and a matching sum in each customer group footer.
                            uf.NumericColumn(gvGALDATRA_SalesAnalysisCustomerSummary, gvGALDATRA_SalesAnalysisCustomerSummary.Columns[i].FieldName, "{0:n0}");
                            uf.NumericColumnSummary(gvGALDATRA_SalesAnalysisCustomerSummary, gvGALDATRA_SalesAnalysisCustomerSummary.Columns[i].FieldName, "{0:n0}", SummaryItemType.Sum);
                            var summaryItem = new DevExpress.XtraGrid.GridGroupSummaryItem();
                            summaryItem.FieldName = gvGALDATRA_SalesAnalysisCustomerSummary.Columns[i].FieldName;
                            summaryItem.ShowInGroupColumnFooter = gvGALDATRA_SalesAnalysisCustomerSummary.Columns[i];
                            summaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                            summaryItem.DisplayFormat = "{0:n0}";
                            gvGALDATRA_SalesAnalysisCustomerSummary.GroupSummary.Add(summaryItem);


                        }
                    }
                }
                // The code and name summaries use the Custom type, so their footer text comes from
                // the view's custom-summary event rather than from a built-in aggregate.
                var summaryItem1 = new DevExpress.XtraGrid.GridGroupSummaryItem();
                summaryItem1.FieldName = "Müşteri Cari Hesap Kodu";
                summaryItem1.ShowInGroupColumnFooter = gvGALDATRA_SalesAnalysisCustomerSummary.Columns["Müşteri Cari Hesap Kodu"];
                summaryItem1.SummaryType = DevExpress.Data.SummaryItemType.Custom;

                gvGALDATRA_SalesAnalysisCustomerSummary.GroupSummary.Add(summaryItem1);
                var summaryItem2 = new DevExpress.XtraGrid.GridGroupSummaryItem();
                summaryItem2.FieldName = "Müşteri Cari Hesap Adı";
                summaryItem2.ShowInGroupColumnFooter = gvGALDATRA_SalesAnalysisCustomerSummary.Columns["Müşteri Cari Hesap Adı"];
                summaryItem2.SummaryType = DevExpress.Data.SummaryItemType.Custom;
                gvGALDATRA_SalesAnalysisCustomerSummary.GroupSummary.Add(summaryItem2);
              




            }
            }
            finally
            {
                // Runs even when the rebuild throws, so the form is never left covered by the
                // overlay.
                SplashScreenManager.CloseOverlayForm(overlayHandle);
            }
            // Refocusing runs after the overlay closes and only when a data row was focused before
            // the rebuild.
            if (!string.IsNullOrWhiteSpace(bomCariCode))
            {
                // LocateByValue finds a row handle by the customer code, and MakeRowVisible
                // scrolls that row into view after the rebind.
                gvGALDATRA_SalesAnalysisCustomerSummary.FocusedRowHandle = gvGALDATRA_SalesAnalysisCustomerSummary.LocateByValue("Müşteri Cari Hesap Kodu", bomCariCode);
                gvGALDATRA_SalesAnalysisCustomerSummary.MakeRowVisible(gvGALDATRA_SalesAnalysisCustomerSummary.FocusedRowHandle);
            }
        }
    }
}
