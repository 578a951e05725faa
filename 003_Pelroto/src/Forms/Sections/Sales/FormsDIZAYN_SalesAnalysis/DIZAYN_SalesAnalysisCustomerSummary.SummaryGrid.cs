/*
 * Builds the per-customer sales summary and prepares the monthly TL and EURO grids of the customer
 * summary form. FillSummary collapses the item-level rows of dtSummaryCurrentStock into one row
 * per customer account, blanks zero amounts, and works out each customer's percentage share per
 * year and currency. It then rebinds the summary grid and keeps the customer that was focused. On
 * load the form sizes itself, applies the user's skin and calls init, which computes monthly
 * shares and sets up two footer rows: the custom summary handler fills the second row and the
 * footer draw handler labels both. The quantity/amount button swaps which item grids are visible,
 * and the cell style handler shades rate columns in the views it is attached to.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSplashScreen;
using Pelroto.Classes;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static Pelroto.Classes.DBTasks;

namespace Pelroto.Forms.Sections.Sales.FormsDIZAYN_SalesAnalysis
{
    public partial class DIZAYN_SalesAnalysisCustomerSummary : CustomXtraForm
    {
        private void FillSummary()
        {
            // The focused account code is captured before the grid is rebound, because resetting
            // DataSource loses the focus; it is looked up again at the end. It stays empty when no
            // data row is focused.
            string customerAccountCode = "";
            if (gvDIZAYN_SalesAnalysisCustomerSummary.FocusedRowHandle > -1)
                customerAccountCode = gvDIZAYN_SalesAnalysisCustomerSummary.GetRowCellValue(gvDIZAYN_SalesAnalysisCustomerSummary.FocusedRowHandle, "Müşteri Cari Hesap Kodu").ToString();

            // The overlay covers the form during the regrouping and stays until CloseOverlayForm
            // after the formatting loop.
            IOverlaySplashScreenHandle h = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions { BackColor = Color.Black });
            // Rows are grouped by account code and name together, so the same code under two
            // different names would give two summary rows.
            var summaryRows = dtSummaryCurrentStock.AsEnumerable()
                          .GroupBy(r => new
                          {
                              Col1 = r["Müşteri Cari Hesap Kodu"],
                              Col2 = r["Müşteri Cari Hesap Adı"],
                          })
                          .Select(g =>
                          {
                              // NewRow makes a detached row with the source table's schema and
                              // does not add it to dtSummaryCurrentStock; columns not set here
                              // keep their default values.
                              var row = dtSummaryCurrentStock.NewRow();

                              row["Müşteri Cari Hesap Kodu"] = g.Key.Col1;
                              row["Müşteri Cari Hesap Adı"] = g.Key.Col2;
                              // Sum over double? skips nulls, so 100, null and 50 give 150, and a
                              // customer whose values are all null gets 0 rather than null.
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
                          })
                          .ToList();
            // CopyToDataTable throws on an empty sequence, so with no source rows an empty clone
            // with the same columns is used, and the caption and Remove steps below still find
            // their columns.
            DataTable dt_summary = summaryRows.Count > 0 ? summaryRows.CopyToDataTable() : dtSummaryCurrentStock.Clone();

            // Grand totals per year and currency, used as the denominators of the share columns;
            // zeros blanked later add nothing to them anyway.
            var TotalYear2TLAmount = dt_summary.AsEnumerable().Sum(row => row.Field<double?>("Year2TLAmount"));
            var TotalYear1TLAmount = dt_summary.AsEnumerable().Sum(row => row.Field<double?>("Year1TLAmount"));
            var TotalYear0TLAmount = dt_summary.AsEnumerable().Sum(row => row.Field<double?>("Year0TLAmount"));
            var TotalYear2EUROAmount = dt_summary.AsEnumerable().Sum(row => row.Field<double?>("Year2EUROAmount"));
            var TotalYear1EUROAmount = dt_summary.AsEnumerable().Sum(row => row.Field<double?>("Year1EUROAmount"));
            var TotalYear0EUROAmount = dt_summary.AsEnumerable().Sum(row => row.Field<double?>("Year0EUROAmount"));
            var TotalToplamTLTutar = dt_summary.AsEnumerable().Sum(row => row.Field<double?>("Toplam TL Tutar"));
            var TotalToplamEUROTutar = dt_summary.AsEnumerable().Sum(row => row.Field<double?>("Toplam EURO Tutar"));

            foreach (DataRow dr in dt_summary.Rows)
            {
                // Zero amounts become DBNull so the grid shows an empty cell instead of 0, and the
                // share step below then skips them, leaving their rate empty too.
                if (dr["Year2TLAmount"] != DBNull.Value) if (Convert.ToDouble(dr["Year2TLAmount"]) == 0) dr["Year2TLAmount"] = DBNull.Value;
                if (dr["Year1TLAmount"] != DBNull.Value) if (Convert.ToDouble(dr["Year1TLAmount"]) == 0) dr["Year1TLAmount"] = DBNull.Value;
                if (dr["Year0TLAmount"] != DBNull.Value) if (Convert.ToDouble(dr["Year0TLAmount"]) == 0) dr["Year0TLAmount"] = DBNull.Value;
                if (dr["Toplam TL Tutar"] != DBNull.Value) if (Convert.ToDouble(dr["Toplam TL Tutar"]) == 0) dr["Toplam TL Tutar"] = DBNull.Value;

                if (dr["Year2EUROAmount"] != DBNull.Value) if (Convert.ToDouble(dr["Year2EUROAmount"]) == 0) dr["Year2EUROAmount"] = DBNull.Value;
                if (dr["Year1EUROAmount"] != DBNull.Value) if (Convert.ToDouble(dr["Year1EUROAmount"]) == 0) dr["Year1EUROAmount"] = DBNull.Value;
                if (dr["Year0EUROAmount"] != DBNull.Value) if (Convert.ToDouble(dr["Year0EUROAmount"]) == 0) dr["Year0EUROAmount"] = DBNull.Value;
                if (dr["Toplam EURO Tutar"] != DBNull.Value) if (Convert.ToDouble(dr["Toplam EURO Tutar"]) == 0) dr["Toplam EURO Tutar"] = DBNull.Value;

                // Share of the grand total in percent: amounts 300 and 700 with a total of 1000
                // give 30 and 70. The total > 0 test prevents division by zero and also skips
                // shares when the total is negative.
                if (TotalYear2TLAmount > 0 && dr["Year2TLAmount"] != DBNull.Value)
                    dr["Year2TLRate"] = (Convert.ToDouble(dr["Year2TLAmount"]) / TotalYear2TLAmount) * 100;
                if (TotalYear1TLAmount > 0 && dr["Year1TLAmount"] != DBNull.Value)
                    dr["Year1TLRate"] = (Convert.ToDouble(dr["Year1TLAmount"]) / TotalYear1TLAmount) * 100;
                if (TotalYear0TLAmount > 0 && dr["Year0TLAmount"] != DBNull.Value)
                    dr["Year0TLRate"] = (Convert.ToDouble(dr["Year0TLAmount"]) / TotalYear0TLAmount) * 100;
                if (TotalToplamTLTutar > 0 && dr["Toplam TL Tutar"] != DBNull.Value)
                    dr["Toplam TL (%)"] = (Convert.ToDouble(dr["Toplam TL Tutar"]) / TotalToplamTLTutar) * 100;

                if (TotalYear2EUROAmount > 0 && dr["Year2EUROAmount"] != DBNull.Value)
                    dr["Year2EURORate"] = (Convert.ToDouble(dr["Year2EUROAmount"]) / TotalYear2EUROAmount) * 100;
                if (TotalYear1EUROAmount > 0 && dr["Year1EUROAmount"] != DBNull.Value)
                    dr["Year1EURORate"] = (Convert.ToDouble(dr["Year1EUROAmount"]) / TotalYear1EUROAmount) * 100;
                if (TotalYear0EUROAmount > 0 && dr["Year0EUROAmount"] != DBNull.Value)
                    dr["Year0EURORate"] = (Convert.ToDouble(dr["Year0EUROAmount"]) / TotalYear0EUROAmount) * 100;
                if (TotalToplamEUROTutar > 0 && dr["Toplam EURO Tutar"] != DBNull.Value)
                    dr["Toplam EURO (%)"] = (Convert.ToDouble(dr["Toplam EURO Tutar"]) / TotalToplamEUROTutar) * 100;
            }

            // Year0 columns carry the ERP period itself, Year1 one less and Year2 two less, so a
            // period of P captions Year2Quantity as "P-2 Miktar"; Period must parse as an integer
            // or Convert.ToInt32 throws.
            dt_summary.Columns["Year2Quantity"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " Miktar";
            dt_summary.Columns["Year2TLAmount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " TL Tutar";
            dt_summary.Columns["Year2TLRate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " TL (%)";
            dt_summary.Columns["Year2EUROAmount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " EURO Tutar";
            dt_summary.Columns["Year2EURORate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " EURO (%)";
            dt_summary.Columns["Year1Quantity"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " Miktar";
            dt_summary.Columns["Year1TLAmount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " TL Tutar";
            dt_summary.Columns["Year1TLRate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " TL (%)";
            dt_summary.Columns["Year1EUROAmount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " EURO Tutar";
            dt_summary.Columns["Year1EURORate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " EURO (%)";
            dt_summary.Columns["Year0Quantity"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period)).ToString() + " Miktar";
            dt_summary.Columns["Year0TLAmount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period)).ToString() + " TL Tutar";
            dt_summary.Columns["Year0TLRate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period)).ToString() + " TL (%)";
            dt_summary.Columns["Year0EUROAmount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period)).ToString() + " EURO Tutar";
            dt_summary.Columns["Year0EURORate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period)).ToString() + " EURO (%)";

            // These item-level columns mean nothing after grouping; DataColumnCollection.Remove
            // throws ArgumentException for a missing name, so the source table must contain all
            // four.
            dt_summary.Columns.Remove("Müşteri");
            dt_summary.Columns.Remove("Stok Kodu");
            dt_summary.Columns.Remove("Stok Adı");
            dt_summary.Columns.Remove("Müşteri Stok Kodu");

            // Unbinding and clearing columns and group summaries makes the view build its columns
            // from the new table, so no column or summary from the previous binding is left
            // behind.
            gcDIZAYN_SalesAnalysisCustomerSummary.DataSource = null;
            gvDIZAYN_SalesAnalysisCustomerSummary.Columns.Clear();
            gvDIZAYN_SalesAnalysisCustomerSummary.GroupSummary.Clear();
            gcDIZAYN_SalesAnalysisCustomerSummary.DataSource = dt_summary;

            uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_SalesAnalysisCustomerSummary);
            gvDIZAYN_SalesAnalysisCustomerSummary.OptionsView.ShowFooter = true;

            // With rows present, "Ürün Ağacı No" must exist in the view, because its Visible
            // property is set without a check.
            if (gvDIZAYN_SalesAnalysisCustomerSummary.DataRowCount > 0)
            {
                gvDIZAYN_SalesAnalysisCustomerSummary.Columns["Ürün Ağacı No"].Visible = false;
                for (int i = 0; i < gvDIZAYN_SalesAnalysisCustomerSummary.Columns.Count; i++)
                {
                    // Only double columns are formatted: names containing "Rate" or "%" get one
                    // decimal and no footer, all other doubles get whole numbers and a footer sum.
                    if (gvDIZAYN_SalesAnalysisCustomerSummary.Columns[i].ColumnType.ToString() == "System.Double")
                    {
                        if (gvDIZAYN_SalesAnalysisCustomerSummary.Columns[i].FieldName.Contains("Rate") || gvDIZAYN_SalesAnalysisCustomerSummary.Columns[i].FieldName.Contains("%"))
                        {
                            uf.NumericColumn(gvDIZAYN_SalesAnalysisCustomerSummary, gvDIZAYN_SalesAnalysisCustomerSummary.Columns[i].FieldName, "{0:n1}");
                        }
                        else
                        {
                            uf.NumericColumn(gvDIZAYN_SalesAnalysisCustomerSummary, gvDIZAYN_SalesAnalysisCustomerSummary.Columns[i].FieldName, "{0:n0}");
                            uf.NumericColumnSummary(gvDIZAYN_SalesAnalysisCustomerSummary, gvDIZAYN_SalesAnalysisCustomerSummary.Columns[i].FieldName, "{0:n0}", SummaryItemType.Sum);
                        }
                    }
                }
            }
            SplashScreenManager.CloseOverlayForm(h);

            // The rebound grid is searched for the captured code and the matching row is scrolled
            // into view.
            if (!string.IsNullOrWhiteSpace(customerAccountCode))
            {
                gvDIZAYN_SalesAnalysisCustomerSummary.FocusedRowHandle = gvDIZAYN_SalesAnalysisCustomerSummary.LocateByValue("Müşteri Cari Hesap Kodu", customerAccountCode);
                gvDIZAYN_SalesAnalysisCustomerSummary.MakeRowVisible(gvDIZAYN_SalesAnalysisCustomerSummary.FocusedRowHandle);
            }
        }
        private void DIZAYN_SalesAnalysisCustomerSummary_Load(object sender, EventArgs e)
        {
            // A manual start position keeps the form at its current Location instead of letting
            // Windows choose a place.
            this.StartPosition = FormStartPosition.Manual;
            this.Location = this.Location;
            // The form takes 85% of the primary screen's working area; a working height of 1000
            // gives 1000 - 150 = 850.
            this.Height = Screen.PrimaryScreen.WorkingArea.Height - Convert.ToInt32(Screen.PrimaryScreen.WorkingArea.Height * 0.15);
            this.Width = Screen.PrimaryScreen.WorkingArea.Width - Convert.ToInt32(Screen.PrimaryScreen.WorkingArea.Width * 0.15);

            // Turning off the default look and feel lets this form use its own skin: the user's
            // sub style when set, otherwise "DevExpress Style".
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            if (!string.IsNullOrWhiteSpace(Login.CurrentUser.LookAndFeelStyleSub))
                this.LookAndFeel.SetSkinStyle(Login.CurrentUser.LookAndFeelStyleSub);
            else
                this.LookAndFeel.SetSkinStyle("DevExpress Style");

            // init binds the grids first, because the LocateByValue call below searches the bound
            // data.
            init();

            // AccessibleDescription carries an account code to focus on opening; when it is blank
            // the grid keeps its default focus.
            if (!string.IsNullOrWhiteSpace(this.AccessibleDescription))
            {
                gvDIZAYN_SalesAnalysisCustomerSummary.FocusedRowHandle = gvDIZAYN_SalesAnalysisCustomerSummary.LocateByValue("Müşteri Cari Hesap Kodu", this.AccessibleDescription);
                gvDIZAYN_SalesAnalysisCustomerSummary.MakeRowVisible(gvDIZAYN_SalesAnalysisCustomerSummary.FocusedRowHandle);
            }
        }
        /// <summary>
        /// Wires the share colouring to the five views, fills the customer grid, then works out each
        /// month's share of its year and binds the two monthly grids (as the stock summary does).
        /// </summary>
        void init()
        {
            foreach (GridView view in new[] { gvDIZAYN_SalesAnalysisCustomerSummaryEUROGeneral, gvDIZAYN_SalesAnalysisCustomerSummaryEUROItem, gvDIZAYN_SalesAnalysisCustomerSummaryTLGeneral, gvDIZAYN_SalesAnalysisCustomerSummaryTLItem, gvDIZAYN_SalesAnalysisCustomerSummaryQuantityItem })
                view.RowCellStyle += gv_RowCellStyle;
            FillDetailed();

            int period = Convert.ToInt32(ERPConnectionInformations.Period);
            // The same steps run for the TL and EURO monthly tables; the unit text feeds both the
            // captions and the name of the hidden total column, "Toplam (TL)" or "Toplam (EURO)".
            foreach (var (gc, gv, dt, unit) in new[] { (gcDIZAYN_SalesAnalysisCustomerSummaryTLGeneral, gvDIZAYN_SalesAnalysisCustomerSummaryTLGeneral, dtSummaryMonthTL, "TL"), (gcDIZAYN_SalesAnalysisCustomerSummaryEUROGeneral, gvDIZAYN_SalesAnalysisCustomerSummaryEUROGeneral, dtSummaryMonthEURO, "EURO") })
            {
                // Columns are made writable because the rate cells below are assigned in place,
                // and writing to a read-only column throws.
                foreach (DataColumn column in dt.Columns)
                    column.ReadOnly = false;
                for (int year = 0; year < 3; year++)
                {
                    // Each month's share of its year's total; a null amount or an empty year keeps its rate.
                    double? total = dt.AsEnumerable().Sum(row => row.Field<double?>("Year" + year + "Amount"));
                    foreach (DataRow dr in dt.Rows)
                        if (dr["Year" + year + "Amount"] != DBNull.Value && total > 0)
                            dr["Year" + year + "Rate"] = Convert.ToDouble(dr["Year" + year + "Amount"]) / total * 100;
                    // For a period P, Year1Amount in the TL table is captioned "P-1 TL" and
                    // Year1Rate "P-1 (%)".
                    dt.Columns["Year" + year + "Amount"].Caption = (period - year).ToString() + " " + unit;
                    dt.Columns["Year" + year + "Rate"].Caption = (period - year).ToString() + " (%)";
                }

                // Same unbind and clear as FillSummary, so the view rebuilds its columns from dt.
                gc.DataSource = null;
                gv.Columns.Clear();
                gc.DataSource = dt;
                uf.PrepareGrid(Login.CurrentUser, gc);
                gv.OptionsView.ShowFooter = true;
                gv.OptionsView.ShowIndicator = false;
                // Removing the handler before adding it keeps a single subscription even if init
                // runs more than once.
                gv.CustomSummaryCalculate -= gvDIZAYN_SalesAnalysisCustomerSummaryItem_CustomSummaryCalculate;
                gv.CustomSummaryCalculate += gvDIZAYN_SalesAnalysisCustomerSummaryItem_CustomSummaryCalculate;
                // With rows present, the columns "Toplam (unit)" and "Toplam (%)" must exist,
                // since they are hidden without a check.
                if (gv.DataRowCount > 0)
                {
                    gv.Columns["Toplam (" + unit + ")"].Visible = false;
                    gv.Columns["Toplam (%)"].Visible = false;
                    for (int i = 0; i < gv.Columns.Count; i++)
                    {
                        // Footer row 0 is the total, row 1 the monthly average (custom summary).
                        if (gv.Columns[i].ColumnType.ToString() == "System.Double" && !gv.Columns[i].FieldName.Contains("Rate"))
                        {
                            uf.NumericColumn(gv, gv.Columns[i].FieldName, "{0:n0}");
                            uf.NumericColumnSummary(gv, gv.Columns[i].FieldName, "{0:n0}", SummaryItemType.Sum);
                            // This custom item is added after the Sum item, and the custom summary
                            // handler recognises it by Index 1.
                            gv.Columns[i].Summary.Add(SummaryItemType.Custom, gv.Columns[i].FieldName, "{0:n0}");
                        }
                        else
                        {
                            if (gv.Columns[i].ColumnType.ToString() == "System.Double")
                                uf.NumericColumn(gv, gv.Columns[i].FieldName, "{0:n1}");
                            // Two empty custom items give every other column, the month column
                            // included, the same two footer rows as the amount columns; the
                            // handler leaves their values empty.
                            gv.Columns[i].Summary.Add(SummaryItemType.Custom, gv.Columns[i].FieldName, "");
                            gv.Columns[i].Summary.Add(SummaryItemType.Custom, gv.Columns[i].FieldName, "");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Switches the item tabs between amounts (TL and EURO) and quantities; the caption names
        /// the view the next click shows.
        /// </summary>
        private void btnQuantityAmount_Click(object sender, EventArgs e)
        {
            // Any other value of QuantityAmount leaves the screen unchanged.
            if (QuantityAmount != "Amount" && QuantityAmount != "Quantity")
                return;
            // quantity is true when switching from amounts to quantities.
            bool quantity = QuantityAmount == "Amount";
            QuantityAmount = quantity ? "Quantity" : "Amount";
            btnQuantityAmount.Appearance.BackColor = quantity ? Color.DarkGreen : Color.Sienna;
            btnQuantityAmount.Text = quantity ? "Tutar" : "Miktar";

            // Each chained assignment gives every control on the line the same value, so the TL
            // and EURO item sets show together and the quantity set shows only when they are
            // hidden.
            gcDIZAYN_SalesAnalysisCustomerSummaryTLItem.Visible = btnTLItem.Visible = btnTLItemYear.Visible = lblTitleTLItem.Visible = !quantity;
            gcDIZAYN_SalesAnalysisCustomerSummaryEUROItem.Visible = btnEUROItem.Visible = btnEUROItemYear.Visible = lblTitleEUROItem.Visible = !quantity;
            gcDIZAYN_SalesAnalysisCustomerSummaryQuantityItem.Visible = btnQuantityItem.Visible = btnQuantityItemYear.Visible = lblTitleQuantityItem.Visible = quantity;
        }

        private void gvDIZAYN_SalesAnalysisCustomerSummaryItem_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            // Only the month column's footer is drawn by hand: item index 0 is labelled as the
            // total row and any other index as the monthly average row.
            if (e.Column.FieldName == "Ay")
            {
                GridSummaryItem item = e.Info.SummaryItem;

                e.Appearance.ForeColor = Color.Maroon;
                e.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
                if (item.Index == 0)
                    e.Appearance.DrawString(e.Cache, "Toplam", e.Bounds);
                else
                    e.Appearance.DrawString(e.Cache, "Ay Ort.", e.Bounds);
                // Handled stops the grid from drawing its own text over the label.
                e.Handled = true;
            }
        }

        private void gvDIZAYN_SalesAnalysisCustomerSummaryItem_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            GridView view = sender as GridView;

            // Only total footer items on the three yearly amount columns are handled; other fields
            // and group summaries get no value here.
            if (e.IsTotalSummary && new string[] { "Year0Amount", "Year1Amount", "Year2Amount" }.Contains((e.Item as GridSummaryItem).FieldName))
            {
                GridSummaryItem item = e.Item as GridSummaryItem;
                // Index 1 is the custom item added in init after the Sum item.
                if (item.Index == 1)
                {
                    switch (e.SummaryProcess)
                    {
                        case CustomSummaryProcess.Start:
                            // sumitem is a field shared by all items and views, so the reset at
                            // Start keeps one item's sum from carrying into the next.
                            sumitem = 0;
                            break;
                        case CustomSummaryProcess.Calculate:
                            // Null and DBNull values add nothing; the cast expects the column to
                            // hold doubles.
                            if (e.FieldValue != null && e.FieldValue != DBNull.Value) sumitem = sumitem + (double)e.FieldValue; else sumitem = sumitem + 0;
                            break;
                        case CustomSummaryProcess.Finalize:
                            // Turns the year's sum into an average per 30 days using that year's
                            // day count: 90,000 over DatediffPeriod0 = 90 gives 90,000 / 90 * 30 =
                            // 30,000. With a day count of 0 or less, TotalValue is not set and the
                            // cell stays empty.
                            if (item.FieldName == "Year2Amount" && DatediffPeriod2 > 0) e.TotalValue = (sumitem / DatediffPeriod2) * 30;
                            else if (item.FieldName == "Year1Amount" && DatediffPeriod1 > 0) e.TotalValue = (sumitem / DatediffPeriod1) * 30;
                            else if (item.FieldName == "Year0Amount" && DatediffPeriod0 > 0) e.TotalValue = (sumitem / DatediffPeriod0) * 30;
                            break;
                    }
                }
            }
        }

        private void gv_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView view = sender as GridView;
            // Negative handles are not data rows, so group and other special rows keep their
            // normal style.
            if (e.RowHandle > -1)
            {
                // Rate columns are matched by name with the same test FillSummary uses to give
                // them one decimal.
                if (e.Column.FieldName.Contains("Rate") || e.Column.FieldName.Contains("%"))
                {
                    e.Appearance.BackColor = Color.FromArgb(255, 240, 240, 240); // Açık gri arka plan
                }
            }
        }
    }
}
