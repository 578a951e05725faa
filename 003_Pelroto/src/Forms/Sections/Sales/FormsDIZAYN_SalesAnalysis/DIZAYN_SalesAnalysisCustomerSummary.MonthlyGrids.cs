/*
 * Rebuilds three monthly breakdown grids (TL, EURO and quantity) when the focused row of the
 * customer summary grid changes. The handler reads the customer code and name from the focused
 * row. In "Detailed" mode on a data row it also reads the stock code and narrows the selection to
 * that customer and stock. The rows come from dtSummaryCurrentStockMonthTL,
 * dtSummaryCurrentStockMonthEURO and dtSummaryCurrentStockMonthQuantity: customer-level views sum
 * the amounts per month across stocks, while stock-level views copy the matching rows unchanged.
 * Each result table then has zero amounts cleared, gets each month's percentage share of its
 * yearly total, is captioned from ERPConnectionInformations.Period, loses its key columns and is
 * rebound to its grid. Each grid's footer summaries are wired to
 * gvDIZAYN_SalesAnalysisCustomerSummaryItem_CustomSummaryCalculate, and the sumitem field is reset
 * to 0 before each grid is set up.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using Pelroto.Classes;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using static Pelroto.Classes.DBTasks;

namespace Pelroto.Forms.Sections.Sales.FormsDIZAYN_SalesAnalysis
{
    public partial class DIZAYN_SalesAnalysisCustomerSummary : CustomXtraForm 
    {
        /// <summary>
        /// Runs the whole refresh in one pass: select rows, compute totals, clean the amounts and
        /// compute rates, set captions, drop columns, then bind and configure the three grids.
        /// These steps must stay in this order, because the rates need the totals and the captions
        /// and removals need the final table schema.
        /// </summary>
        private void gvDIZAYN_SalesAnalysisCustomerSummary_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // The rest of the handler reads cells through gridView, so it relies on sender being a
            // GridView; any other sender leaves gridView null and the first cell read throws.
            DevExpress.XtraGrid.Views.Grid.GridView gridView = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // Data rows have handles of 0 or more and group rows have negative handles from -1
            // downward. Handles below -10000, such as the grid's invalid-row handle, skip the
            // refresh entirely and leave the item grids as they were.
            if (e.FocusedRowHandle >= -10000)
            {
                string CurrentCode = "";
                string CurrentName = "";

                // These empty tables are placeholders only: every branch below replaces all three
                // before they are read.
                DataTable selitem1 = new DataTable();
                DataTable selitem2 = new DataTable();
                DataTable selitem3 = new DataTable();

                // The totals are nullable and start as null. Each branch assigns them through Sum
                // over double?, which returns 0 rather than null when there are no non-null
                // values. So after the branches a total is a number, and the "> 0" checks below
                // treat 0 as "no rate".
                double? Year2AmountTOTAL = null;
                double? Year1AmountTOTAL = null;
                double? Year0AmountTOTAL = null;
                double? Year2AmountTOTALITEM = null;
                double? Year1AmountTOTALITEM = null;
                double? Year0AmountTOTALITEM = null;
                double? Year2AmountTOTALITEM1 = null;
                double? Year1AmountTOTALITEM1 = null;
                double? Year0AmountTOTALITEM1 = null;

                // Stock details are cleared first because only the stock-level branch refills
                // them. A customer-level view would otherwise keep showing the previously focused
                // stock's code, name and picture.
                lblsStockCode.Text = "";
                lblStockName.Text = "";
                lblProductTreeNo.Text = "";
                lblCurrentStockCode.Text = "";
                peStock.Image = null;

                // Type is compared as an exact, case-sensitive string. Any other value takes the
                // customer-level path further down.
                if (Type == "Detailed")
                {
                    // A negative handle here means a group row. The group has no stock of its own,
                    // so the grids show customer totals summed across stocks.
                    if (e.FocusedRowHandle < 0)
                    {
                        // GetDataRowHandleByGroupRowHandle gives the first data row inside the
                        // group, and the customer code and name are read from that row.
                        int rowhandle = gvDIZAYN_SalesAnalysisCustomerSummary.GetDataRowHandleByGroupRowHandle(e.FocusedRowHandle);
                        // A DBNull cell becomes an empty string through ToString. An empty code
                        // then matches only rows whose code column holds an empty string.
                        CurrentCode = gridView.GetRowCellValue(rowhandle, "Müşteri Cari Hesap Kodu").ToString();
                        CurrentName = gridView.GetRowCellValue(rowhandle, "Müşteri Cari Hesap Adı").ToString();
                        // Example: customer code C01 with name X gives "[C01]/[X] (TL)". The EURO
                        // and quantity titles differ only in their suffix.
                        lblTitleTLItem.Text = "[" + CurrentCode + "]" + "/" + "[" + CurrentName + "] (TL)";
                        lblTitleEUROItem.Text = "[" + CurrentCode + "]" + "/" + "[" + CurrentName + "] (EURO)";
                        lblTitleQuantityItem.Text = "[" + CurrentCode + "]" + "/" + "[" + CurrentName + "] (MİKTAR)";

                        // Sums one customer's rows per month across all stocks. Example: stock S1
                        // has 100 and stock S2 has 50 for month 3, giving a single row for month 3
                        // with 150. The name is part of the key, so one code carrying two
                        // different names yields two rows per month. If no row matches,
                        // CopyToDataTable throws because the sequence is empty.
                        selitem1 = dtSummaryCurrentStockMonthTL.AsEnumerable()
                        .Where(r => r.Field<string>("Müşteri Cari Hesap Kodu") == CurrentCode)
                        .GroupBy(r => new { Col1 = r["Müşteri Cari Hesap Kodu"], Col2 = r["Müşteri Cari Hesap Adı"], Col3 = r["Ayno"], Col4 = r["Ay"] })
                        .Select(g =>
                        {
                            // NewRow gives the result row the full source schema. Columns not set
                            // below, such as stock code, totals and rates, start as DBNull or as
                            // their column defaults. The row is never added to the source table;
                            // CopyToDataTable copies it into a new table that has the same
                            // columns.
                            var row = dtSummaryCurrentStockMonthTL.NewRow();

                            row["Ayno"] = g.Key.Col3;
                            row["Ay"] = g.Key.Col4;
                            row["Müşteri Cari Hesap Kodu"] = g.Key.Col1;
                            row["Müşteri Cari Hesap Adı"] = g.Key.Col2;
                            // Sum over double? skips nulls. A month whose values are all null
                            // therefore becomes 0 here, and the cleanup loop later turns that 0
                            // back into DBNull.
                            row["Year2Amount"] = g.Sum(r => r.Field<double?>("Year2Amount"));
                            row["Year1Amount"] = g.Sum(r => r.Field<double?>("Year1Amount"));
                            row["Year0Amount"] = g.Sum(r => r.Field<double?>("Year0Amount"));

                            return row;
                        })
                        .CopyToDataTable();

                        // Same per-month grouping as the TL table, applied to the EURO source.
                        selitem2 = dtSummaryCurrentStockMonthEURO.AsEnumerable()
                        .Where(r => r.Field<string>("Müşteri Cari Hesap Kodu") == CurrentCode)
                        .GroupBy(r => new { Col1 = r["Müşteri Cari Hesap Kodu"], Col2 = r["Müşteri Cari Hesap Adı"], Col3 = r["Ayno"], Col4 = r["Ay"] })
                        .Select(g =>
                        {
                            var row = dtSummaryCurrentStockMonthEURO.NewRow();

                            row["Ayno"] = g.Key.Col3;
                            row["Ay"] = g.Key.Col4;
                            row["Müşteri Cari Hesap Kodu"] = g.Key.Col1;
                            row["Müşteri Cari Hesap Adı"] = g.Key.Col2;
                            row["Year2Amount"] = g.Sum(r => r.Field<double?>("Year2Amount"));
                            row["Year1Amount"] = g.Sum(r => r.Field<double?>("Year1Amount"));
                            row["Year0Amount"] = g.Sum(r => r.Field<double?>("Year0Amount"));

                            return row;
                        })
                        .CopyToDataTable();

                        // Same per-month grouping, applied to the quantity source.
                        selitem3 = dtSummaryCurrentStockMonthQuantity.AsEnumerable()
                        .Where(r => r.Field<string>("Müşteri Cari Hesap Kodu") == CurrentCode)
                        .GroupBy(r => new { Col1 = r["Müşteri Cari Hesap Kodu"], Col2 = r["Müşteri Cari Hesap Adı"], Col3 = r["Ayno"], Col4 = r["Ay"] })
                        .Select(g =>
                        {
                            var row = dtSummaryCurrentStockMonthQuantity.NewRow();

                            row["Ayno"] = g.Key.Col3;
                            row["Ay"] = g.Key.Col4;
                            row["Müşteri Cari Hesap Kodu"] = g.Key.Col1;
                            row["Müşteri Cari Hesap Adı"] = g.Key.Col2;
                            row["Year2Amount"] = g.Sum(r => r.Field<double?>("Year2Amount"));
                            row["Year1Amount"] = g.Sum(r => r.Field<double?>("Year1Amount"));
                            row["Year0Amount"] = g.Sum(r => r.Field<double?>("Year0Amount"));

                            return row;
                        })
                        .CopyToDataTable();

                        // Yearly totals per source are the sum of the grouped monthly rows. Every
                        // row already has CurrentCode, so the filter keeps them all. TOTAL belongs
                        // to the TL table, TOTALITEM to EURO and TOTALITEM1 to quantity.
                        Year2AmountTOTAL = selitem1.AsEnumerable().Where(row => row.Field<string>("Müşteri Cari Hesap Kodu") == CurrentCode).Sum(row => row.Field<double?>("Year2Amount"));
                        Year1AmountTOTAL = selitem1.AsEnumerable().Where(row => row.Field<string>("Müşteri Cari Hesap Kodu") == CurrentCode).Sum(row => row.Field<double?>("Year1Amount"));
                        Year0AmountTOTAL = selitem1.AsEnumerable().Where(row => row.Field<string>("Müşteri Cari Hesap Kodu") == CurrentCode).Sum(row => row.Field<double?>("Year0Amount"));
                        Year2AmountTOTALITEM = selitem2.AsEnumerable().Where(row => row.Field<string>("Müşteri Cari Hesap Kodu") == CurrentCode).Sum(row => row.Field<double?>("Year2Amount"));
                        Year1AmountTOTALITEM = selitem2.AsEnumerable().Where(row => row.Field<string>("Müşteri Cari Hesap Kodu") == CurrentCode).Sum(row => row.Field<double?>("Year1Amount"));
                        Year0AmountTOTALITEM = selitem2.AsEnumerable().Where(row => row.Field<string>("Müşteri Cari Hesap Kodu") == CurrentCode).Sum(row => row.Field<double?>("Year0Amount"));
                        Year2AmountTOTALITEM1 = selitem3.AsEnumerable().Where(row => row.Field<string>("Müşteri Cari Hesap Kodu") == CurrentCode).Sum(row => row.Field<double?>("Year2Amount"));
                        Year1AmountTOTALITEM1 = selitem3.AsEnumerable().Where(row => row.Field<string>("Müşteri Cari Hesap Kodu") == CurrentCode).Sum(row => row.Field<double?>("Year1Amount"));
                        Year0AmountTOTALITEM1 = selitem3.AsEnumerable().Where(row => row.Field<string>("Müşteri Cari Hesap Kodu") == CurrentCode).Sum(row => row.Field<double?>("Year0Amount"));

                    }
                    else
                    {
                        // A data row in Detailed mode identifies one customer and one stock, so
                        // everything below is narrowed to that pair.
                        CurrentCode = gridView.GetRowCellValue(e.FocusedRowHandle, "Müşteri Cari Hesap Kodu").ToString();
                        CurrentName = gridView.GetRowCellValue(e.FocusedRowHandle, "Müşteri Cari Hesap Adı").ToString();

                        // The stock code keys the row selection, the titles and the picture lookup
                        // below.
                        string StockCode = gridView.GetRowCellValue(e.FocusedRowHandle, "Stok Kodu").ToString();
                        string StockName = gridView.GetRowCellValue(e.FocusedRowHandle, "Stok Adı").ToString();

                        string ProductTreeNo = "";
                        string CurrentStockCode = "";

                        // Each value is read only when it is not DBNull; otherwise its label stays
                        // empty.
                        if (gridView.GetRowCellValue(e.FocusedRowHandle, "Ürün Ağacı No") != DBNull.Value)
                            ProductTreeNo = gridView.GetRowCellValue(e.FocusedRowHandle, "Ürün Ağacı No").ToString();
                        if (gridView.GetRowCellValue(e.FocusedRowHandle, "Müşteri Stok Kodu") != DBNull.Value)
                            CurrentStockCode = gridView.GetRowCellValue(e.FocusedRowHandle, "Müşteri Stok Kodu").ToString();

                        peStock.Image = null;
                        // A blank or whitespace stock code skips the picture lookup, leaving
                        // peStock empty.
                        if (!string.IsNullOrWhiteSpace(StockCode))
                        {
                            // The picture is looked up as "<stock code>.jpg" in a fixed network
                            // folder; if the file is missing, peStock stays empty.
                            if (File.Exists(@"\\192.168.1.254\dinamo\MAMUL RESİMLERİ\" + StockCode + ".jpg"))
                            {
                                // A Bitmap opened from a file keeps that file locked while it
                                // lives. Copying it into a second Bitmap and disposing the first
                                // inside the using block releases the file, while peStock keeps
                                // the in-memory copy.
                                using (var bmpTemp = new Bitmap(@"\\192.168.1.254\dinamo\MAMUL RESİMLERİ\" + StockCode + ".jpg"))
                                {
                                    peStock.Image = new Bitmap(bmpTemp);
                                }
                            }
                        }

                        // These labels are filled only on this path; the other paths leave them
                        // cleared from the top of the handler.
                        lblsStockCode.Text = StockCode;
                        lblStockName.Text = StockName;
                        lblProductTreeNo.Text = ProductTreeNo;
                        lblCurrentStockCode.Text = CurrentStockCode;

                        // Example: customer C01, name X and stock S1 give "[C01]/[X]/[S1] (TL)".
                        lblTitleTLItem.Text = "[" + CurrentCode + "]" + "/" + "[" + CurrentName + "]" + "/" + "[" + StockCode + "] (TL)";
                        lblTitleEUROItem.Text = "[" + CurrentCode + "]" + "/" + "[" + CurrentName + "]" + "/" + "[" + StockCode + "] (EURO)";
                        lblTitleQuantityItem.Text = "[" + CurrentCode + "]" + "/" + "[" + CurrentName + "]" + "/" + "[" + StockCode + "] (MİKTAR)";

                        // Single quotes are doubled so that a code containing a quote stays inside
                        // the filter literal: code A'B becomes 'A''B'. The rows are copied as they
                        // are, without grouping, so they keep their existing rate and total
                        // columns. If nothing matches, CopyToDataTable throws on the empty array.
                        selitem1 = dtSummaryCurrentStockMonthTL.Select("[Müşteri Cari Hesap Kodu] = '" + CurrentCode.Replace("'", "''") + "' and [Stok Kodu] = '" + StockCode.Replace("'", "''") + "'").CopyToDataTable();
                        selitem2 = dtSummaryCurrentStockMonthEURO.Select("[Müşteri Cari Hesap Kodu] = '" + CurrentCode.Replace("'", "''") + "' and [Stok Kodu] = '" + StockCode.Replace("'", "''") + "'").CopyToDataTable();
                        selitem3 = dtSummaryCurrentStockMonthQuantity.Select("[Müşteri Cari Hesap Kodu] = '" + CurrentCode.Replace("'", "''") + "' and [Stok Kodu] = '" + StockCode.Replace("'", "''") + "'").CopyToDataTable();

                        // These totals cover only the chosen customer–stock pair. Each month's
                        // rate below is therefore a share of that pair's yearly total, not of the
                        // customer's total.
                        Year2AmountTOTAL = selitem1.AsEnumerable().Where(row => row.Field<string>("Müşteri Cari Hesap Kodu") == CurrentCode && row.Field<string>("Stok Kodu") == StockCode).Sum(row => row.Field<double?>("Year2Amount"));
                        Year1AmountTOTAL = selitem1.AsEnumerable().Where(row => row.Field<string>("Müşteri Cari Hesap Kodu") == CurrentCode && row.Field<string>("Stok Kodu") == StockCode).Sum(row => row.Field<double?>("Year1Amount"));
                        Year0AmountTOTAL = selitem1.AsEnumerable().Where(row => row.Field<string>("Müşteri Cari Hesap Kodu") == CurrentCode && row.Field<string>("Stok Kodu") == StockCode).Sum(row => row.Field<double?>("Year0Amount"));
                        Year2AmountTOTALITEM = selitem2.AsEnumerable().Where(row => row.Field<string>("Müşteri Cari Hesap Kodu") == CurrentCode && row.Field<string>("Stok Kodu") == StockCode).Sum(row => row.Field<double?>("Year2Amount"));
                        Year1AmountTOTALITEM = selitem2.AsEnumerable().Where(row => row.Field<string>("Müşteri Cari Hesap Kodu") == CurrentCode && row.Field<string>("Stok Kodu") == StockCode).Sum(row => row.Field<double?>("Year1Amount"));
                        Year0AmountTOTALITEM = selitem2.AsEnumerable().Where(row => row.Field<string>("Müşteri Cari Hesap Kodu") == CurrentCode && row.Field<string>("Stok Kodu") == StockCode).Sum(row => row.Field<double?>("Year0Amount"));
                        Year2AmountTOTALITEM1 = selitem3.AsEnumerable().Where(row => row.Field<string>("Müşteri Cari Hesap Kodu") == CurrentCode && row.Field<string>("Stok Kodu") == StockCode).Sum(row => row.Field<double?>("Year2Amount"));
                        Year1AmountTOTALITEM1 = selitem3.AsEnumerable().Where(row => row.Field<string>("Müşteri Cari Hesap Kodu") == CurrentCode && row.Field<string>("Stok Kodu") == StockCode).Sum(row => row.Field<double?>("Year1Amount"));
                        Year0AmountTOTALITEM1 = selitem3.AsEnumerable().Where(row => row.Field<string>("Müşteri Cari Hesap Kodu") == CurrentCode && row.Field<string>("Stok Kodu") == StockCode).Sum(row => row.Field<double?>("Year0Amount"));
                    }
                }
                else
                {
                    // Outside Detailed mode, data rows and group rows both show customer-level
                    // data. A group row is resolved to its first data row, and a data row is used
                    // directly.
                    int FocusedRowHandle = e.FocusedRowHandle < 0 ? gridView.GetDataRowHandleByGroupRowHandle(e.FocusedRowHandle) : e.FocusedRowHandle;
                    CurrentCode = gridView.GetRowCellValue(FocusedRowHandle, "Müşteri Cari Hesap Kodu").ToString();
                    CurrentName = gridView.GetRowCellValue(FocusedRowHandle, "Müşteri Cari Hesap Adı").ToString();

                    lblTitleTLItem.Text = "[" + CurrentCode + "]" + "/" + "[" + CurrentName + "] (TL)";
                    lblTitleEUROItem.Text = "[" + CurrentCode + "]" + "/" + "[" + CurrentName + "] (EURO)";
                    lblTitleQuantityItem.Text = "[" + CurrentCode + "]" + "/" + "[" + CurrentName + "] (MİKTAR)";

                    // Same per-month grouping across stocks as the Detailed group-row path: one
                    // summed row per customer month.
                    selitem1 = dtSummaryCurrentStockMonthTL.AsEnumerable()
                    .Where(r => r.Field<string>("Müşteri Cari Hesap Kodu") == CurrentCode)
                    .GroupBy(r => new { Col1 = r["Müşteri Cari Hesap Kodu"], Col2 = r["Müşteri Cari Hesap Adı"], Col3 = r["Ayno"], Col4 = r["Ay"] })
                    .Select(g =>
                    {
                        var row = dtSummaryCurrentStockMonthTL.NewRow();

                        row["Ayno"] = g.Key.Col3;
                        row["Ay"] = g.Key.Col4;
                        row["Müşteri Cari Hesap Kodu"] = g.Key.Col1;
                        row["Müşteri Cari Hesap Adı"] = g.Key.Col2;
                        row["Year2Amount"] = g.Sum(r => r.Field<double?>("Year2Amount"));
                        row["Year1Amount"] = g.Sum(r => r.Field<double?>("Year1Amount"));
                        row["Year0Amount"] = g.Sum(r => r.Field<double?>("Year0Amount"));

                        return row;
                    })
                    .CopyToDataTable();

                    selitem2 = dtSummaryCurrentStockMonthEURO.AsEnumerable()
                    .Where(r => r.Field<string>("Müşteri Cari Hesap Kodu") == CurrentCode)
                    .GroupBy(r => new { Col1 = r["Müşteri Cari Hesap Kodu"], Col2 = r["Müşteri Cari Hesap Adı"], Col3 = r["Ayno"], Col4 = r["Ay"] })
                    .Select(g =>
                    {
                        var row = dtSummaryCurrentStockMonthEURO.NewRow();

                        row["Ayno"] = g.Key.Col3;
                        row["Ay"] = g.Key.Col4;
                        row["Müşteri Cari Hesap Kodu"] = g.Key.Col1;
                        row["Müşteri Cari Hesap Adı"] = g.Key.Col2;
                        row["Year2Amount"] = g.Sum(r => r.Field<double?>("Year2Amount"));
                        row["Year1Amount"] = g.Sum(r => r.Field<double?>("Year1Amount"));
                        row["Year0Amount"] = g.Sum(r => r.Field<double?>("Year0Amount"));

                        return row;
                    })
                    .CopyToDataTable();

                    selitem3 = dtSummaryCurrentStockMonthQuantity.AsEnumerable()
                    .Where(r => r.Field<string>("Müşteri Cari Hesap Kodu") == CurrentCode)
                    .GroupBy(r => new { Col1 = r["Müşteri Cari Hesap Kodu"], Col2 = r["Müşteri Cari Hesap Adı"], Col3 = r["Ayno"], Col4 = r["Ay"] })
                    .Select(g =>
                    {
                        var row = dtSummaryCurrentStockMonthQuantity.NewRow();

                        row["Ayno"] = g.Key.Col3;
                        row["Ay"] = g.Key.Col4;
                        row["Müşteri Cari Hesap Kodu"] = g.Key.Col1;
                        row["Müşteri Cari Hesap Adı"] = g.Key.Col2;
                        row["Year2Amount"] = g.Sum(r => r.Field<double?>("Year2Amount"));
                        row["Year1Amount"] = g.Sum(r => r.Field<double?>("Year1Amount"));
                        row["Year0Amount"] = g.Sum(r => r.Field<double?>("Year0Amount"));

                        return row;
                    })
                    .CopyToDataTable();

                    // As in the other customer-level path, these totals sum the grouped monthly
                    // rows for each of the three tables.
                    Year2AmountTOTAL = selitem1.AsEnumerable().Where(row => row.Field<string>("Müşteri Cari Hesap Kodu") == CurrentCode).Sum(row => row.Field<double?>("Year2Amount"));
                    Year1AmountTOTAL = selitem1.AsEnumerable().Where(row => row.Field<string>("Müşteri Cari Hesap Kodu") == CurrentCode).Sum(row => row.Field<double?>("Year1Amount"));
                    Year0AmountTOTAL = selitem1.AsEnumerable().Where(row => row.Field<string>("Müşteri Cari Hesap Kodu") == CurrentCode).Sum(row => row.Field<double?>("Year0Amount"));
                    Year2AmountTOTALITEM = selitem2.AsEnumerable().Where(row => row.Field<string>("Müşteri Cari Hesap Kodu") == CurrentCode).Sum(row => row.Field<double?>("Year2Amount"));
                    Year1AmountTOTALITEM = selitem2.AsEnumerable().Where(row => row.Field<string>("Müşteri Cari Hesap Kodu") == CurrentCode).Sum(row => row.Field<double?>("Year1Amount"));
                    Year0AmountTOTALITEM = selitem2.AsEnumerable().Where(row => row.Field<string>("Müşteri Cari Hesap Kodu") == CurrentCode).Sum(row => row.Field<double?>("Year0Amount"));
                    Year2AmountTOTALITEM1 = selitem3.AsEnumerable().Where(row => row.Field<string>("Müşteri Cari Hesap Kodu") == CurrentCode).Sum(row => row.Field<double?>("Year2Amount"));
                    Year1AmountTOTALITEM1 = selitem3.AsEnumerable().Where(row => row.Field<string>("Müşteri Cari Hesap Kodu") == CurrentCode).Sum(row => row.Field<double?>("Year1Amount"));
                    Year0AmountTOTALITEM1 = selitem3.AsEnumerable().Where(row => row.Field<string>("Müşteri Cari Hesap Kodu") == CurrentCode).Sum(row => row.Field<double?>("Year0Amount"));
                }

                // The customer name label is set on every path, while the stock labels are set
                // only on the stock path.
                lblCurrentName.Text = CurrentName;

                // Columns copied from the source schema may be read-only. Clearing that flag lets
                // the loops below overwrite amounts and rates.
                foreach (DataColumn dc in selitem1.Columns) dc.ReadOnly = false;
                foreach (DataColumn dc in selitem2.Columns) dc.ReadOnly = false;
                foreach (DataColumn dc in selitem3.Columns) dc.ReadOnly = false;

                // The three loops share one pattern and differ only in which table's yearly totals
                // they divide by.
                foreach (System.Data.DataRow dr in selitem1.Rows)
                {
                    if (dr["Year2Amount"] != DBNull.Value) if (Convert.ToDouble(dr["Year2Amount"]) == 0) dr["Year2Amount"] = DBNull.Value;
                    if (dr["Year1Amount"] != DBNull.Value) if (Convert.ToDouble(dr["Year1Amount"]) == 0) dr["Year1Amount"] = DBNull.Value;
                    if (dr["Year0Amount"] != DBNull.Value) if (Convert.ToDouble(dr["Year0Amount"]) == 0) dr["Year0Amount"] = DBNull.Value;

                    // Rate is the month's share of the year as a percentage. Example: 250 with a
                    // yearly total of 1000 gives 250 / 1000 * 100 = 25. A total of 0 or less skips
                    // the division, and the rate keeps whatever the row already held.
                    if (dr["Year2Amount"] != DBNull.Value && Year2AmountTOTAL > 0)
                        dr["Year2Rate"] = (double?)(Convert.ToDouble(dr["Year2Amount"]) / Year2AmountTOTAL) * 100;

                    if (dr["Year1Amount"] != DBNull.Value && Year1AmountTOTAL > 0)
                        dr["Year1Rate"] = (double?)(Convert.ToDouble(dr["Year1Amount"]) / Year1AmountTOTAL) * 100;

                    if (dr["Year0Amount"] != DBNull.Value && Year0AmountTOTAL > 0)
                        dr["Year0Rate"] = (double?)(Convert.ToDouble(dr["Year0Amount"]) / Year0AmountTOTAL) * 100;
                }

                // EURO rows divide by the totals taken from the EURO table.
                foreach (System.Data.DataRow dr in selitem2.Rows)
                {
                    if (dr["Year2Amount"] != DBNull.Value) if (Convert.ToDouble(dr["Year2Amount"]) == 0) dr["Year2Amount"] = DBNull.Value;
                    if (dr["Year1Amount"] != DBNull.Value) if (Convert.ToDouble(dr["Year1Amount"]) == 0) dr["Year1Amount"] = DBNull.Value;
                    if (dr["Year0Amount"] != DBNull.Value) if (Convert.ToDouble(dr["Year0Amount"]) == 0) dr["Year0Amount"] = DBNull.Value;

                    if (dr["Year2Amount"] != DBNull.Value && Year2AmountTOTALITEM > 0)
                        dr["Year2Rate"] = (double?)(Convert.ToDouble(dr["Year2Amount"]) / Year2AmountTOTALITEM) * 100;

                    if (dr["Year1Amount"] != DBNull.Value && Year1AmountTOTALITEM > 0)
                        dr["Year1Rate"] = (double?)(Convert.ToDouble(dr["Year1Amount"]) / Year1AmountTOTALITEM) * 100;

                    if (dr["Year0Amount"] != DBNull.Value && Year0AmountTOTALITEM > 0)
                        dr["Year0Rate"] = (double?)(Convert.ToDouble(dr["Year0Amount"]) / Year0AmountTOTALITEM) * 100;
                }

                // Quantity rows divide by the totals taken from the quantity table.
                foreach (System.Data.DataRow dr in selitem3.Rows)
                {
                    if (dr["Year2Amount"] != DBNull.Value) if (Convert.ToDouble(dr["Year2Amount"]) == 0) dr["Year2Amount"] = DBNull.Value;
                    if (dr["Year1Amount"] != DBNull.Value) if (Convert.ToDouble(dr["Year1Amount"]) == 0) dr["Year1Amount"] = DBNull.Value;
                    if (dr["Year0Amount"] != DBNull.Value) if (Convert.ToDouble(dr["Year0Amount"]) == 0) dr["Year0Amount"] = DBNull.Value;

                    if (dr["Year2Amount"] != DBNull.Value && Year2AmountTOTALITEM1 > 0)
                        dr["Year2Rate"] = (double?)(Convert.ToDouble(dr["Year2Amount"]) / Year2AmountTOTALITEM1) * 100;

                    if (dr["Year1Amount"] != DBNull.Value && Year1AmountTOTALITEM1 > 0)
                        dr["Year1Rate"] = (double?)(Convert.ToDouble(dr["Year1Amount"]) / Year1AmountTOTALITEM1) * 100;

                    if (dr["Year0Amount"] != DBNull.Value && Year0AmountTOTALITEM1 > 0)
                        dr["Year0Rate"] = (double?)(Convert.ToDouble(dr["Year0Amount"]) / Year0AmountTOTALITEM1) * 100;
                }

                // Period is converted to an int on every caption, which throws if it is not
                // numeric. With Period P, Year0 is captioned P, Year1 is P - 1 and Year2 is P - 2,
                // each followed by the unit.
                selitem1.Columns["Year2Amount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " TL";
                selitem1.Columns["Year1Amount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " TL";
                selitem1.Columns["Year0Amount"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " TL";
                // Rate captions use the same " (%)" suffix in all three grids; only the amount
                // captions carry the unit.
                selitem1.Columns["Year2Rate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " (%)";
                selitem1.Columns["Year1Rate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " (%)";
                selitem1.Columns["Year0Rate"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " (%)";

                // EURO captions follow the same year offsets with the EURO suffix.
                selitem2.Columns["Year2Amount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " EURO";
                selitem2.Columns["Year1Amount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " EURO";
                selitem2.Columns["Year0Amount"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " EURO";
                selitem2.Columns["Year2Rate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " (%)";
                selitem2.Columns["Year1Rate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " (%)";
                selitem2.Columns["Year0Rate"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " (%)";

                // Quantity captions follow the same year offsets with the Miktar suffix.
                selitem3.Columns["Year2Amount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " Miktar";
                selitem3.Columns["Year1Amount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " Miktar";
                selitem3.Columns["Year0Amount"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " Miktar";
                selitem3.Columns["Year2Rate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " (%)";
                selitem3.Columns["Year1Rate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " (%)";
                selitem3.Columns["Year0Rate"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " (%)";

                // Key and stock columns are removed after they were used for filtering, so the
                // grids show only month, amounts and rates. The grouped tables still contain these
                // columns because their rows were created from the source schema. Remove throws if
                // a named column is missing.
                selitem1.Columns.Remove("Müşteri Cari Hesap Kodu");
                selitem1.Columns.Remove("Müşteri Cari Hesap Adı");
                selitem1.Columns.Remove("Stok Kodu");
                selitem1.Columns.Remove("Stok Adı");
                // DataColumnCollection falls back to a case-insensitive match when no exact name
                // exists, so "AyNo" can match the Ayno column used in the grouping. The Ay column
                // stays as the visible month label.
                selitem1.Columns.Remove("AyNo");
                // The TL and EURO tables drop their total columns, while the quantity table
                // removes none.
                selitem1.Columns.Remove("Toplam (TL)");
                selitem1.Columns.Remove("Toplam (%)");

                selitem2.Columns.Remove("Müşteri Cari Hesap Kodu");
                selitem2.Columns.Remove("Müşteri Cari Hesap Adı");
                selitem2.Columns.Remove("Stok Kodu");
                selitem2.Columns.Remove("Stok Adı");
                selitem2.Columns.Remove("AyNo");
                selitem2.Columns.Remove("Toplam (EURO)");
                selitem2.Columns.Remove("Toplam (%)");

                selitem3.Columns.Remove("Müşteri Cari Hesap Kodu");
                selitem3.Columns.Remove("Müşteri Cari Hesap Adı");
                selitem3.Columns.Remove("Stok Kodu");
                selitem3.Columns.Remove("Stok Adı");
                selitem3.Columns.Remove("AyNo");

                // Clearing the data source and the columns before rebinding makes the view build
                // its columns from the new table. Otherwise it could keep columns left over from
                // the previous selection.
                gcDIZAYN_SalesAnalysisCustomerSummaryTLItem.DataSource = null;
                gvDIZAYN_SalesAnalysisCustomerSummaryTLItem.Columns.Clear();
                gcDIZAYN_SalesAnalysisCustomerSummaryTLItem.DataSource = selitem1;
                // The grid is prepared after binding, so it works on the freshly generated
                // columns.
                uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_SalesAnalysisCustomerSummaryTLItem);
                gvDIZAYN_SalesAnalysisCustomerSummaryTLItem.OptionsView.ShowFooter = true;
                gvDIZAYN_SalesAnalysisCustomerSummaryTLItem.OptionsView.ShowIndicator = false;
                // sumitem is a form field reset before each grid is set up, so each grid's custom
                // summaries start from 0.
                sumitem = 0;
                // Detaching before attaching keeps exactly one subscription, however many times
                // the focus changes. Removing a handler that is not attached does nothing.
                gvDIZAYN_SalesAnalysisCustomerSummaryTLItem.CustomSummaryCalculate -= new DevExpress.Data.CustomSummaryEventHandler(gvDIZAYN_SalesAnalysisCustomerSummaryItem_CustomSummaryCalculate);
                gvDIZAYN_SalesAnalysisCustomerSummaryTLItem.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(gvDIZAYN_SalesAnalysisCustomerSummaryItem_CustomSummaryCalculate);
                // Column formats and footer summaries are added only when the table has rows.
                if (gvDIZAYN_SalesAnalysisCustomerSummaryTLItem.DataRowCount > 0)
                {
                    for (int i = 0; i < gvDIZAYN_SalesAnalysisCustomerSummaryTLItem.Columns.Count; i++)
                    {
                        // The column type is matched by its full name, so only double columns get
                        // numeric formatting. Columns of any other type fall to the last branch.
                        if (gvDIZAYN_SalesAnalysisCustomerSummaryTLItem.Columns[i].ColumnType.ToString() == "System.Double")
                        {
                            // Rate columns are picked by "Rate" appearing in the field name.
                            if (gvDIZAYN_SalesAnalysisCustomerSummaryTLItem.Columns[i].FieldName.Contains("Rate"))
                            {
                                // Rates show one decimal place, so 25 displays as 25.0.
                                uf.NumericColumn(gvDIZAYN_SalesAnalysisCustomerSummaryTLItem, gvDIZAYN_SalesAnalysisCustomerSummaryTLItem.Columns[i].FieldName, "{0:n1}");
                                // Each rate column gets two Custom summary items with an empty
                                // format; their values come from the custom summary handler
                                // attached above.
                                gvDIZAYN_SalesAnalysisCustomerSummaryTLItem.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvDIZAYN_SalesAnalysisCustomerSummaryTLItem.Columns[i].FieldName, "");
                                gvDIZAYN_SalesAnalysisCustomerSummaryTLItem.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvDIZAYN_SalesAnalysisCustomerSummaryTLItem.Columns[i].FieldName, "");
                            }
                            else
                            {
                                // Amounts are shown rounded to whole numbers with culture-specific
                                // group separators. After the uf calls, a Custom summary in the
                                // same format is added and filled by the handler.
                                uf.NumericColumn(gvDIZAYN_SalesAnalysisCustomerSummaryTLItem, gvDIZAYN_SalesAnalysisCustomerSummaryTLItem.Columns[i].FieldName, "{0:n0}");
                                uf.NumericColumnSummary(gvDIZAYN_SalesAnalysisCustomerSummaryTLItem, gvDIZAYN_SalesAnalysisCustomerSummaryTLItem.Columns[i].FieldName, "{0:n0}", DevExpress.Data.SummaryItemType.Sum);
                                gvDIZAYN_SalesAnalysisCustomerSummaryTLItem.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvDIZAYN_SalesAnalysisCustomerSummaryTLItem.Columns[i].FieldName, "{0:n0}");
                            }
                        }
                        else
                        {
                            // Every other column also gets two Custom summary items, whose values
                            // also come from the handler.
                            gvDIZAYN_SalesAnalysisCustomerSummaryTLItem.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvDIZAYN_SalesAnalysisCustomerSummaryTLItem.Columns[i].FieldName, "");
                            gvDIZAYN_SalesAnalysisCustomerSummaryTLItem.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvDIZAYN_SalesAnalysisCustomerSummaryTLItem.Columns[i].FieldName, "");
                        }
                    }
                }

                // The EURO grid repeats the TL binding and summary steps on selitem2, with the
                // same handler and sumitem reset.
                gcDIZAYN_SalesAnalysisCustomerSummaryEUROItem.DataSource = null;
                gvDIZAYN_SalesAnalysisCustomerSummaryEUROItem.Columns.Clear();
                gcDIZAYN_SalesAnalysisCustomerSummaryEUROItem.DataSource = selitem2;
                uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_SalesAnalysisCustomerSummaryEUROItem);
                gvDIZAYN_SalesAnalysisCustomerSummaryEUROItem.OptionsView.ShowFooter = true;
                gvDIZAYN_SalesAnalysisCustomerSummaryEUROItem.OptionsView.ShowIndicator = false;
                sumitem = 0;
                gvDIZAYN_SalesAnalysisCustomerSummaryEUROItem.CustomSummaryCalculate -= new DevExpress.Data.CustomSummaryEventHandler(gvDIZAYN_SalesAnalysisCustomerSummaryItem_CustomSummaryCalculate);
                gvDIZAYN_SalesAnalysisCustomerSummaryEUROItem.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(gvDIZAYN_SalesAnalysisCustomerSummaryItem_CustomSummaryCalculate);
                if (gvDIZAYN_SalesAnalysisCustomerSummaryEUROItem.DataRowCount > 0)
                {
                    for (int i = 0; i < gvDIZAYN_SalesAnalysisCustomerSummaryEUROItem.Columns.Count; i++)
                    {
                        if (gvDIZAYN_SalesAnalysisCustomerSummaryEUROItem.Columns[i].ColumnType.ToString() == "System.Double")
                        {
                            if (gvDIZAYN_SalesAnalysisCustomerSummaryEUROItem.Columns[i].FieldName.Contains("Rate"))
                            {
                                uf.NumericColumn(gvDIZAYN_SalesAnalysisCustomerSummaryEUROItem, gvDIZAYN_SalesAnalysisCustomerSummaryEUROItem.Columns[i].FieldName, "{0:n1}");
                                gvDIZAYN_SalesAnalysisCustomerSummaryEUROItem.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvDIZAYN_SalesAnalysisCustomerSummaryEUROItem.Columns[i].FieldName, "");
                                gvDIZAYN_SalesAnalysisCustomerSummaryEUROItem.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvDIZAYN_SalesAnalysisCustomerSummaryEUROItem.Columns[i].FieldName, "");
                            }
                            else
                            {
                                uf.NumericColumn(gvDIZAYN_SalesAnalysisCustomerSummaryEUROItem, gvDIZAYN_SalesAnalysisCustomerSummaryEUROItem.Columns[i].FieldName, "{0:n0}");
                                uf.NumericColumnSummary(gvDIZAYN_SalesAnalysisCustomerSummaryEUROItem, gvDIZAYN_SalesAnalysisCustomerSummaryEUROItem.Columns[i].FieldName, "{0:n0}", DevExpress.Data.SummaryItemType.Sum);
                                gvDIZAYN_SalesAnalysisCustomerSummaryEUROItem.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvDIZAYN_SalesAnalysisCustomerSummaryEUROItem.Columns[i].FieldName, "{0:n0}");
                            }
                        }
                        else
                        {
                            gvDIZAYN_SalesAnalysisCustomerSummaryEUROItem.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvDIZAYN_SalesAnalysisCustomerSummaryEUROItem.Columns[i].FieldName, "");
                            gvDIZAYN_SalesAnalysisCustomerSummaryEUROItem.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvDIZAYN_SalesAnalysisCustomerSummaryEUROItem.Columns[i].FieldName, "");
                        }
                    }
                }

                // The quantity grid repeats the same steps on selitem3.
                gcDIZAYN_SalesAnalysisCustomerSummaryQuantityItem.DataSource = null;
                gvDIZAYN_SalesAnalysisCustomerSummaryQuantityItem.Columns.Clear();
                gcDIZAYN_SalesAnalysisCustomerSummaryQuantityItem.DataSource = selitem3;
                uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_SalesAnalysisCustomerSummaryQuantityItem);
                gvDIZAYN_SalesAnalysisCustomerSummaryQuantityItem.OptionsView.ShowFooter = true;
                gvDIZAYN_SalesAnalysisCustomerSummaryQuantityItem.OptionsView.ShowIndicator = false;
                sumitem = 0;
                gvDIZAYN_SalesAnalysisCustomerSummaryQuantityItem.CustomSummaryCalculate -= new DevExpress.Data.CustomSummaryEventHandler(gvDIZAYN_SalesAnalysisCustomerSummaryItem_CustomSummaryCalculate);
                gvDIZAYN_SalesAnalysisCustomerSummaryQuantityItem.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(gvDIZAYN_SalesAnalysisCustomerSummaryItem_CustomSummaryCalculate);
                // As with the other grids, formats and summaries are set up only when rows are
                // bound.
                if (gvDIZAYN_SalesAnalysisCustomerSummaryQuantityItem.DataRowCount > 0)
                {
                    for (int i = 0; i < gvDIZAYN_SalesAnalysisCustomerSummaryQuantityItem.Columns.Count; i++)
                    {
                        if (gvDIZAYN_SalesAnalysisCustomerSummaryQuantityItem.Columns[i].ColumnType.ToString() == "System.Double")
                        {
                            if (gvDIZAYN_SalesAnalysisCustomerSummaryQuantityItem.Columns[i].FieldName.Contains("Rate"))
                            {
                                uf.NumericColumn(gvDIZAYN_SalesAnalysisCustomerSummaryQuantityItem, gvDIZAYN_SalesAnalysisCustomerSummaryQuantityItem.Columns[i].FieldName, "{0:n1}");
                                gvDIZAYN_SalesAnalysisCustomerSummaryQuantityItem.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvDIZAYN_SalesAnalysisCustomerSummaryQuantityItem.Columns[i].FieldName, "");
                                gvDIZAYN_SalesAnalysisCustomerSummaryQuantityItem.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvDIZAYN_SalesAnalysisCustomerSummaryQuantityItem.Columns[i].FieldName, "");
                            }
                            else
                            {
                                uf.NumericColumn(gvDIZAYN_SalesAnalysisCustomerSummaryQuantityItem, gvDIZAYN_SalesAnalysisCustomerSummaryQuantityItem.Columns[i].FieldName, "{0:n0}");
                                uf.NumericColumnSummary(gvDIZAYN_SalesAnalysisCustomerSummaryQuantityItem, gvDIZAYN_SalesAnalysisCustomerSummaryQuantityItem.Columns[i].FieldName, "{0:n0}", DevExpress.Data.SummaryItemType.Sum);
                                gvDIZAYN_SalesAnalysisCustomerSummaryQuantityItem.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvDIZAYN_SalesAnalysisCustomerSummaryQuantityItem.Columns[i].FieldName, "{0:n0}");
                            }
                        }
                        else
                        {
                            gvDIZAYN_SalesAnalysisCustomerSummaryQuantityItem.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvDIZAYN_SalesAnalysisCustomerSummaryQuantityItem.Columns[i].FieldName, "");
                            gvDIZAYN_SalesAnalysisCustomerSummaryQuantityItem.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvDIZAYN_SalesAnalysisCustomerSummaryQuantityItem.Columns[i].FieldName, "");
                        }
                    }
                }
            }
        }
    }
}
