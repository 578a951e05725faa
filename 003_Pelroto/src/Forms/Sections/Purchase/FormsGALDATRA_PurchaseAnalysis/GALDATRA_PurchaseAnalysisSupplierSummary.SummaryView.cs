/*
 * Builds the supplier purchase summary grid. Per-stock rows in dtSummaryCurrentStock are collapsed
 * into one row per supplier code and name, summing quantity and TL/EURO amounts for the period and
 * the two before it. Each supplier also gets its percentage share of every column total. init
 * hooks a shared shading handler, calls FillDetailed, and turns dtSummaryMonthTL and
 * dtSummaryMonthEURO into monthly grids; their footers show a total and a 30-day average, filled
 * in by CustomSummaryCalculate. Year captions in both places count back from
 * ERPConnectionInformations.Period, while Load sizes the form and the quantity/amount button swaps
 * which item grids are visible.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using Pelroto.Classes;
using static Pelroto.Classes.DBTasks;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Pelroto.Forms.Sections.Purchase.FormsGALDATRA_PurchaseAnalysis
{
    public partial class GALDATRA_PurchaseAnalysisSupplierSummary : CustomXtraForm
    {

        /// <summary>
        /// Rebuilds the supplier grid from dtSummaryCurrentStock on each run and keeps the focused
        /// supplier across the rebuild. The supplier code is read before the data source is
        /// replaced and looked up again by value afterwards, because row handles from the old data
        /// source do not carry over to the new one.
        /// </summary>
        private void FillSummary()
        {
            // Stays empty when no row is focused, which skips the refocus step at the end.
            string focusedrow = "";
            if (gvGALDATRA_PurchaseAnalysisSupplierSummary.FocusedRowHandle > -1)
            {
                focusedrow = gvGALDATRA_PurchaseAnalysisSupplierSummary.GetRowCellValue(gvGALDATRA_PurchaseAnalysisSupplierSummary.FocusedRowHandle, "Tedarikçi Cari Hesap Kodu").ToString();
            }
            // The overlay is closed in the finally block, so an exception in between does not
            // leave it shown.
            var handle = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions { BackColor = System.Drawing.Color.Black });
            try
            {

            // Clone copies the schema but no rows, so the grouped rows land in a table holding
            // every source column, including the rate and stock columns that are filled or dropped
            // further down.
            DataTable joinedTable = dtSummaryCurrentStock.Clone();
            // Rows sharing both supplier code and name fold into one; two rows with the same code
            // but different names stay separate. Nullable Sum skips nulls and yields 0 when a
            // group has only nulls, so values of 100, null and 50 give 150. Columns not assigned
            // in the lambda, such as the rates, stay null.
            dtSummaryCurrentStock.AsEnumerable()
    .GroupBy(r => new { Col1 = r["Tedarikçi Cari Hesap Kodu"], Col2 = r["Tedarikçi Cari Hesap Adı"] }) // Group by both keys
    .Select(g =>
    {
        // Create a new row
        var row = dtSummaryCurrentStock.NewRow();

        // Assign the group keys
        row["Tedarikçi Cari Hesap Kodu"] = g.Key.Col1;
        row["Tedarikçi Cari Hesap Adı"] = g.Key.Col2;

        // Calculate the SUM for the yearly columns
        row["Year2Quantity"] = g.Sum(r => r.Field<double?>("Year2Quantity"));
        row["Year2TLAmount"] = g.Sum(r => r.Field<double?>("Year2TLAmount"));
        row["Year2EUROAmount"] = g.Sum(r => r.Field<double?>("Year2EUROAmount"));
        row["Year1Quantity"] = g.Sum(r => r.Field<double?>("Year1Quantity"));
        row["Year1TLAmount"] = g.Sum(r => r.Field<double?>("Year1TLAmount"));
        row["Year1EUROAmount"] = g.Sum(r => r.Field<double?>("Year1EUROAmount"));
        row["Year0Quantity"] = g.Sum(r => r.Field<double?>("Year0Quantity"));
        row["Year0TLAmount"] = g.Sum(r => r.Field<double?>("Year0TLAmount"));
        row["Year0EUROAmount"] = g.Sum(r => r.Field<double?>("Year0EUROAmount"));

        // Calculate the SUM for the summary columns
        row["Toplam Miktar"] = g.Sum(r => r.Field<double?>("Toplam Miktar"));
        row["Toplam TL Tutar"] = g.Sum(r => r.Field<double?>("Toplam TL Tutar"));
        row["Toplam EURO Tutar"] = g.Sum(r => r.Field<double?>("Toplam EURO Tutar"));

        // NewRow only builds a detached row with the source schema; it is never added to
        // dtSummaryCurrentStock, and CopyToDataTable copies it into joinedTable. With no source
        // rows, joinedTable simply stays empty.
        return row;
    })
    .CopyToDataTable(joinedTable, LoadOption.OverwriteChanges); // Copy grouped results to a DataTable


            // These column totals across all suppliers are the denominators for the share columns.
            // They are never null, since nullable Sum returns 0 when there are no values, and
            // taking them before zeros are blanked changes nothing because zeros add nothing.
            var year2amount = joinedTable.AsEnumerable().Sum(row => row.Field<double?>("Year2TLAmount"));
            var year1amount = joinedTable.AsEnumerable().Sum(row => row.Field<double?>("Year1TLAmount"));
            var year0amount = joinedTable.AsEnumerable().Sum(row => row.Field<double?>("Year0TLAmount"));
            var year2amountEURO = joinedTable.AsEnumerable().Sum(row => row.Field<double?>("Year2EUROAmount"));
            var year1amountEURO = joinedTable.AsEnumerable().Sum(row => row.Field<double?>("Year1EUROAmount"));
            var year0amountEURO = joinedTable.AsEnumerable().Sum(row => row.Field<double?>("Year0EUROAmount"));
            var totalamount = joinedTable.AsEnumerable().Sum(row => row.Field<double?>("Toplam TL Tutar"));
            var totalamountEURO = joinedTable.AsEnumerable().Sum(row => row.Field<double?>("Toplam EURO Tutar"));

            foreach (DataRow dr in joinedTable.Rows)
            {
                // Zero amounts become DBNull so the grid shows an empty cell, and the DBNull
                // checks below then skip computing a share for them, leaving that rate null as
                // well.
                if (dr["Year2TLAmount"] != DBNull.Value) if (Convert.ToDouble(dr["Year2TLAmount"]) == 0) dr["Year2TLAmount"] = DBNull.Value;
                if (dr["Year1TLAmount"] != DBNull.Value) if (Convert.ToDouble(dr["Year1TLAmount"]) == 0) dr["Year1TLAmount"] = DBNull.Value;
                if (dr["Year0TLAmount"] != DBNull.Value) if (Convert.ToDouble(dr["Year0TLAmount"]) == 0) dr["Year0TLAmount"] = DBNull.Value;
                if (dr["Toplam TL Tutar"] != DBNull.Value) if (Convert.ToDouble(dr["Toplam TL Tutar"]) == 0) dr["Toplam TL Tutar"] = DBNull.Value;
                if (dr["Year2EUROAmount"] != DBNull.Value) if (Convert.ToDouble(dr["Year2EUROAmount"]) == 0) dr["Year2EUROAmount"] = DBNull.Value;
                if (dr["Year1EUROAmount"] != DBNull.Value) if (Convert.ToDouble(dr["Year1EUROAmount"]) == 0) dr["Year1EUROAmount"] = DBNull.Value;
                if (dr["Year0EUROAmount"] != DBNull.Value) if (Convert.ToDouble(dr["Year0EUROAmount"]) == 0) dr["Year0EUROAmount"] = DBNull.Value;
                if (dr["Toplam EURO Tutar"] != DBNull.Value) if (Convert.ToDouble(dr["Toplam EURO Tutar"]) == 0) dr["Toplam EURO Tutar"] = DBNull.Value;

                // A share is the row's amount over the column total times 100: amounts of 300 and
                // 100 against a total of 400 give 75 and 25. The total > 0 test avoids dividing by
                // a zero total, so a column with no amounts leaves every rate null.
                if (year2amount > 0 && dr["Year2TLAmount"] != DBNull.Value) dr["Year2TLRate"] = (Convert.ToDouble(dr["Year2TLAmount"]) / year2amount) * 100;
                if (year1amount > 0 && dr["Year1TLAmount"] != DBNull.Value) dr["Year1TLRate"] = (Convert.ToDouble(dr["Year1TLAmount"]) / year1amount) * 100;
                if (year0amount > 0 && dr["Year0TLAmount"] != DBNull.Value) dr["Year0TLRate"] = (Convert.ToDouble(dr["Year0TLAmount"]) / year0amount) * 100;
                if (totalamount > 0 && dr["Toplam TL Tutar"] != DBNull.Value) dr["Toplam TL (%)"] = (Convert.ToDouble(dr["Toplam TL Tutar"]) / totalamount) * 100;
                if (year2amountEURO > 0 && dr["Year2EUROAmount"] != DBNull.Value) dr["Year2EURORate"] = (Convert.ToDouble(dr["Year2EUROAmount"]) / year2amountEURO) * 100;
                if (year1amountEURO > 0 && dr["Year1EUROAmount"] != DBNull.Value) dr["Year1EURORate"] = (Convert.ToDouble(dr["Year1EUROAmount"]) / year1amountEURO) * 100;
                if (year0amountEURO > 0 && dr["Year0EUROAmount"] != DBNull.Value) dr["Year0EURORate"] = (Convert.ToDouble(dr["Year0EUROAmount"]) / year0amountEURO) * 100;
                if (totalamountEURO > 0 && dr["Toplam EURO Tutar"] != DBNull.Value) dr["Toplam EURO (%)"] = (Convert.ToDouble(dr["Toplam EURO Tutar"]) / totalamountEURO) * 100;

            }

            // Captions carry the actual year: with Period 2024 the Year2 columns read "2022
            // Miktar", "2022 TL Tutar" and so on, Year1 uses 2023 and Year0 2024. Period must
            // parse as an integer or Convert.ToInt32 throws here.
            joinedTable.Columns["Year2Quantity"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " Miktar";
            joinedTable.Columns["Year2TLAmount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " TL Tutar";
            joinedTable.Columns["Year2TLRate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " TL (%)";
            joinedTable.Columns["Year2EUROAmount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " EURO Tutar";
            joinedTable.Columns["Year2EURORate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " EURO (%)";

            joinedTable.Columns["Year1Quantity"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " Miktar";
            joinedTable.Columns["Year1TLAmount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " TL Tutar";
            joinedTable.Columns["Year1TLRate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " TL (%)";
            joinedTable.Columns["Year1EUROAmount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " EURO Tutar";
            joinedTable.Columns["Year1EURORate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " EURO (%)";

            joinedTable.Columns["Year0Quantity"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " Miktar";
            joinedTable.Columns["Year0TLAmount"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " TL Tutar";
            joinedTable.Columns["Year0TLRate"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " TL (%)";
            joinedTable.Columns["Year0EUROAmount"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " EURO Tutar";
            joinedTable.Columns["Year0EURORate"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " EURO (%)";

            // These stock-level columns are dropped before binding so they never become grid
            // columns. DataColumnCollection.Remove throws if a name is missing from the schema.
            joinedTable.Columns.Remove("Tedarikçi");
            joinedTable.Columns.Remove("Stok Kodu");
            joinedTable.Columns.Remove("Stok Adı");
            joinedTable.Columns.Remove("Tedarikçi Stok Kodu");

            // Clearing the data source, columns and group summaries before rebinding makes the
            // view build its columns again from joinedTable's new schema, so columns, footer items
            // and group summaries from an earlier run don't carry over.
            gcGALDATRA_PurchaseAnalysisSupplierSummary.DataSource = null;
            gvGALDATRA_PurchaseAnalysisSupplierSummary.Columns.Clear();
            gvGALDATRA_PurchaseAnalysisSupplierSummary.GroupSummary.Clear();

            gcGALDATRA_PurchaseAnalysisSupplierSummary.DataSource = joinedTable;

            uf.PrepareGrid(Login.CurrentUser, gcGALDATRA_PurchaseAnalysisSupplierSummary);

            gvGALDATRA_PurchaseAnalysisSupplierSummary.OptionsView.ShowFooter = true;
            // With no rows, the column hiding and formatting are skipped, and an empty result
            // shows plain columns with an empty footer.
            if (gvGALDATRA_PurchaseAnalysisSupplierSummary.DataRowCount > 0)
            {

                gvGALDATRA_PurchaseAnalysisSupplierSummary.Columns["Ürün Ağacı No"].Visible = false;

                // Only double columns get formats. Share columns, whose names contain "Rate" or
                // "%", get one decimal and no footer. Amount and quantity columns get whole
                // numbers and a Sum footer.
                for (int day = 0; day < gvGALDATRA_PurchaseAnalysisSupplierSummary.Columns.Count; day++)
                {
                    if (gvGALDATRA_PurchaseAnalysisSupplierSummary.Columns[day].ColumnType.ToString() == "System.Double")
                    {
                        if (gvGALDATRA_PurchaseAnalysisSupplierSummary.Columns[day].FieldName.Contains("Rate") || gvGALDATRA_PurchaseAnalysisSupplierSummary.Columns[day].FieldName.Contains("%")) //rate
                        {
                            uf.NumericColumn(gvGALDATRA_PurchaseAnalysisSupplierSummary, gvGALDATRA_PurchaseAnalysisSupplierSummary.Columns[day].FieldName, "{0:n1}");
                        }
                        else
                        {
                            uf.NumericColumn(gvGALDATRA_PurchaseAnalysisSupplierSummary, gvGALDATRA_PurchaseAnalysisSupplierSummary.Columns[day].FieldName, "{0:n0}");
                            uf.NumericColumnSummary(gvGALDATRA_PurchaseAnalysisSupplierSummary, gvGALDATRA_PurchaseAnalysisSupplierSummary.Columns[day].FieldName, "{0:n0}", DevExpress.Data.SummaryItemType.Sum);
                        }
                    }
                }
            }
            }
            finally
            {
                SplashScreenManager.CloseOverlayForm(handle);
            }

            // The refocus runs after the overlay closes and only when no exception left the try
            // block; LocateByValue returns an invalid handle when the supplier is no longer in the
            // result.
            if (!string.IsNullOrWhiteSpace(focusedrow))
            {
                gvGALDATRA_PurchaseAnalysisSupplierSummary.FocusedRowHandle = gvGALDATRA_PurchaseAnalysisSupplierSummary.LocateByValue("Tedarikçi Cari Hesap Kodu", focusedrow);
                gvGALDATRA_PurchaseAnalysisSupplierSummary.MakeRowVisible(gvGALDATRA_PurchaseAnalysisSupplierSummary.FocusedRowHandle);
            }




        }

        /// <summary>
        /// Sizes the form to 85% of the primary screen's working area: a working area 1080 pixels
        /// high gives 1080 − 162 = 918. Convert.ToInt32 rounds the 15% to a whole pixel.
        /// </summary>
        private void GALDATRA_PurchaseAnalysisSupplierSummary_Load(object sender, EventArgs e)
        {


            this.StartPosition = FormStartPosition.Manual;
            this.Location = this.Location;
            this.Height = Screen.PrimaryScreen.WorkingArea.Height - Convert.ToInt32((Screen.PrimaryScreen.WorkingArea.Height * 0.15));
            this.Width = Screen.PrimaryScreen.WorkingArea.Width - Convert.ToInt32((Screen.PrimaryScreen.WorkingArea.Width * 0.15));


            // When AccessibleDescription is set, it is matched as a supplier code against the
            // "Tedarikçi Cari Hesap Kodu" column, so it only finds a row if the supplier grid
            // already holds data when Load runs.
            if (!string.IsNullOrWhiteSpace(this.AccessibleDescription))
            {
                gvGALDATRA_PurchaseAnalysisSupplierSummary.FocusedRowHandle = gvGALDATRA_PurchaseAnalysisSupplierSummary.LocateByValue("Tedarikçi Cari Hesap Kodu", this.AccessibleDescription);
                gvGALDATRA_PurchaseAnalysisSupplierSummary.MakeRowVisible(gvGALDATRA_PurchaseAnalysisSupplierSummary.FocusedRowHandle);
            }

            // Turning off the default look-and-feel lets the form use the user's own sub style,
            // with "DevExpress Style" as the fallback when the user has none.
            LookAndFeel.UseDefaultLookAndFeel = false;

            if (!string.IsNullOrWhiteSpace(Login.CurrentUser.LookAndFeelStyleSub))
                LookAndFeel.SetSkinStyle(Login.CurrentUser.LookAndFeelStyleSub);
            else
                LookAndFeel.SetSkinStyle("DevExpress Style");


        }



        /// <summary>
        /// Runs once from the constructors, after InitializeComponent: wires the rate shading,
        /// fills the supplier grid, then the monthly TL and EURO grids with each month's share of
        /// its year (months of 250 and 750 give 25 and 75) and a total and a 30-day average
        /// footer row, as the stock summary does.
        /// </summary>
        private void init()
        {
            // The five TL, EURO and quantity views share one shading handler; the supplier summary
            // view is not in this list.
            foreach (GridView view in new GridView[] { gvGALDATRA_PurchaseAnalysisSupplierSummaryTLGeneral, gvGALDATRA_PurchaseAnalysisSupplierSummaryEUROGeneral, gvGALDATRA_PurchaseAnalysisSupplierSummaryTLItem, gvGALDATRA_PurchaseAnalysisSupplierSummaryEUROItem, gvGALDATRA_PurchaseAnalysisSupplierSummaryQuantityItem })
                view.RowCellStyle += gv_RowCellStyle;

            FillDetailed();

            // Period is parsed once here and reused for every caption in the loop below.
            int period = Convert.ToInt32(ERPConnectionInformations.Period);
            // The TL and EURO month grids go through identical steps. Each tuple pairs a grid
            // control and view with its table and with the currency word used both in captions and
            // in the name of the hidden total column.
            foreach (var (gc, gv, dt, currency) in new[] { (gcGALDATRA_PurchaseAnalysisSupplierSummaryTLGeneral, gvGALDATRA_PurchaseAnalysisSupplierSummaryTLGeneral, dtSummaryMonthTL, "TL"), (gcGALDATRA_PurchaseAnalysisSupplierSummaryEUROGeneral, gvGALDATRA_PurchaseAnalysisSupplierSummaryEUROGeneral, dtSummaryMonthEURO, "EURO") })
            {
                // Columns are made writable first because rate cells are assigned below, and
                // writing to a read-only DataColumn throws.
                foreach (DataColumn col in dt.Columns) col.ReadOnly = false;
                // year runs from 0 to 2, matching the column names Year0 to Year2, and captions
                // count back from Period: with 2024, Year1Amount reads "2023 TL" and Year1Rate
                // "2023 (%)".
                for (int year = 0; year < 3; year++)
                {
                    string amount = "Year" + year + "Amount", rate = "Year" + year + "Rate";
                    // The total > 0 check leaves rates null when a year has no amounts, avoiding a
                    // division by zero.
                    double? total = dt.AsEnumerable().Sum(row => row.Field<double?>(amount));
                    foreach (DataRow row in dt.Rows)
                        if (row[amount] != DBNull.Value && total > 0) row[rate] = Convert.ToDouble(row[amount]) / total * 100;
                    dt.Columns[amount].Caption = (period - year) + " " + currency;
                    dt.Columns[rate].Caption = (period - year) + " (%)";
                }

                // Same rebind as in FillSummary, so the view's columns come from the updated
                // table.
                gc.DataSource = null;
                gv.Columns.Clear();
                gc.DataSource = dt;
                uf.PrepareGrid(Login.CurrentUser, gc);
                gv.OptionsView.ShowFooter = true;
                gv.OptionsView.ShowIndicator = false;
                // Removing the handler before adding it keeps it attached only once, even if this
                // code runs again for the same view.
                gv.CustomSummaryCalculate -= gvGALDATRA_PurchaseAnalysisSupplierSummaryItem_CustomSummaryCalculate;
                gv.CustomSummaryCalculate += gvGALDATRA_PurchaseAnalysisSupplierSummaryItem_CustomSummaryCalculate;

                if (gv.DataRowCount > 0)
                {
                    // These names are built from the currency, so the tables must hold "Toplam
                    // (TL)" or "Toplam (EURO)" and "Toplam (%)"; otherwise the indexer returns
                    // null and setting Visible throws.
                    gv.Columns["Toplam (" + currency + ")"].Visible = false;
                    gv.Columns["Toplam (%)"].Visible = false;
                    for (int i = 0; i < gv.Columns.Count; i++)
                    {
                        // Every column gets two footer items, so the total and average rows line up.
                        if (gv.Columns[i].ColumnType.ToString() == "System.Double" && !gv.Columns[i].FieldName.Contains("Rate"))
                        {
                            // The Custom item is added after the NumericColumnSummary call.
                            // CustomSummaryCalculate only fills the item at index 1 of Year0Amount
                            // to Year2Amount, so the order of these adds matters.
                            uf.NumericColumn(gv, gv.Columns[i].FieldName, "{0:n0}");
                            uf.NumericColumnSummary(gv, gv.Columns[i].FieldName, "{0:n0}", SummaryItemType.Sum);
                            gv.Columns[i].Summary.Add(SummaryItemType.Custom, gv.Columns[i].FieldName, "{0:n0}");
                        }
                        else
                        {
                            // Rate and non-numeric columns get two blank custom items; for the
                            // "Ay" column, the footer draw handler writes the row labels into
                            // them.
                            if (gv.Columns[i].ColumnType.ToString() == "System.Double") uf.NumericColumn(gv, gv.Columns[i].FieldName, "{0:n1}");
                            gv.Columns[i].Summary.Add(SummaryItemType.Custom, gv.Columns[i].FieldName, "");
                            gv.Columns[i].Summary.Add(SummaryItemType.Custom, gv.Columns[i].FieldName, "");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Switches the item area between the TL/EURO amount grids and the quantity grid. The
        /// button caption names the view the next click switches to.
        /// </summary>
        private void btnQuantityAmount_Click(object sender, EventArgs e)
        {
            // QuantityAmount holds "Amount" or "Quantity". Any other value falls through both
            // branches, and the visibility below then treats it as amount mode.
            if (QuantityAmount == "Amount")
            {
                QuantityAmount = "Quantity";
                btnQuantityAmount.Appearance.BackColor = System.Drawing.Color.DarkGreen;
                btnQuantityAmount.Text = "Tutar";
            }
            else if (QuantityAmount == "Quantity")
            {
                QuantityAmount = "Amount";
                btnQuantityAmount.Appearance.BackColor = System.Drawing.Color.Sienna;
                btnQuantityAmount.Text = "Miktar";
            }
            // Visibility is set from the final state on every click. Amount mode shows the TL and
            // EURO item grids with their buttons and titles; quantity mode shows only the quantity
            // grid set.
            bool quantity = QuantityAmount == "Quantity";
            gcGALDATRA_PurchaseAnalysisSupplierSummaryTLItem.Visible = !quantity;
            gcGALDATRA_PurchaseAnalysisSupplierSummaryEUROItem.Visible = !quantity;
            btnTLItem.Visible = btnTLItemYear.Visible = lblTitleTLItem.Visible = !quantity;
            btnEUROItem.Visible = btnEUROItemYear.Visible = lblTitleEUROItem.Visible = !quantity;
            gcGALDATRA_PurchaseAnalysisSupplierSummaryQuantityItem.Visible = quantity;
            btnQuantityItem.Visible = btnQuantityItemYear.Visible = lblTitleQuantityItem.Visible = quantity;
        }

        /// <summary>
        /// For the "Ay" column only, draws footer labels in place of values: the item at index 0 is
        /// labelled "Toplam" and any later item "Ay Ort.", matching the total and average rows set
        /// up in init. Setting Handled stops the default drawing of the blank values.
        /// </summary>
        private void gvGALDATRA_PurchaseAnalysisSupplierSummaryItem_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {

            if (e.Column.FieldName == "Ay")
            {
                GridSummaryItem item = e.Info.SummaryItem;
                e.Appearance.ForeColor = System.Drawing.Color.Maroon;
                e.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
                if (item.Index == 0) e.Appearance.DrawString(e.Cache, "Toplam", e.Bounds);
                else e.Appearance.DrawString(e.Cache, "Ay Ort.", e.Bounds);
                e.Handled = true;
            }
        }
        /// <summary>
        /// Computes the second footer row for the three yearly amount columns. It sums the column
        /// into sumitem, then scales that sum to a 30-day figure by dividing by DatediffPeriod0, 1
        /// or 2. Other items and group summaries pass through untouched.
        /// </summary>
        private void gvGALDATRA_PurchaseAnalysisSupplierSummaryItem_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.IsTotalSummary)
            {
                if (new string[] { "Year0Amount", "Year1Amount", "Year2Amount" }.Contains((e.Item as GridSummaryItem).FieldName))
                {
                    GridSummaryItem item = e.Item as GridSummaryItem;
                    if (item.Index == 1)
                    {

                        switch (e.SummaryProcess)
                        {
                            case DevExpress.Data.CustomSummaryProcess.Start:
                                {
                                    // Start resets the sumitem field, which otherwise keeps its
                                    // value from the last calculation.
                                    sumitem = 0;
                                    break;
                                }
                            case DevExpress.Data.CustomSummaryProcess.Calculate:
                                {
                                    // The cast unboxes, so the field must hold a double; null and
                                    // DBNull values add nothing.
                                    if (e.FieldValue != null && e.FieldValue != DBNull.Value) sumitem += (double)e.FieldValue;
                                    else sumitem += 0;
                                    break;
                                }
                            case DevExpress.Data.CustomSummaryProcess.Finalize:
                                {
                                    // The average is sum / days × 30: a sum of 9000 over a
                                    // DatediffPeriod0 of 90 gives 3000. When the day count is zero
                                    // or less, TotalValue is left unset, avoiding a division by
                                    // zero.
                                    if (item.FieldName == "Year2Amount" && DatediffPeriod2 > 0) e.TotalValue = (sumitem / DatediffPeriod2) * 30;
                                    else if (item.FieldName == "Year1Amount" && DatediffPeriod1 > 0) e.TotalValue = (sumitem / DatediffPeriod1) * 30;
                                    else if (item.FieldName == "Year0Amount" && DatediffPeriod0 > 0) e.TotalValue = (sumitem / DatediffPeriod0) * 30;
                                    break;
                                }
                        }

                    }
                }
            }
        }

        private void gv_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView gv = sender as GridView;
            // Negative handles are group or other non-data rows. Only data cells in share columns,
            // whose names contain "Rate" or "%", get the light gray background.
            if (e.RowHandle > -1)
            {
                if (e.Column.FieldName.Contains("Rate") || e.Column.FieldName.Contains("%"))
                {
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 240, 240, 240);
                }
            }

        }

        /// <summary>
        /// Disposes the designer components only when disposing is true and components exist, then
        /// lets the base form dispose itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
