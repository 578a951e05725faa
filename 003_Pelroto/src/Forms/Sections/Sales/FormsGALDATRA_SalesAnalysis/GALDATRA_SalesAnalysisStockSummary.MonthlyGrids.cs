/*
 * Rebuilds three month-by-month item grids (local currency, euro and quantity) each time the focus
 * moves in the main stock grid. The handler reads the stock, and in the detailed layout also the
 * customer, from the focused row or from a data row inside a focused group. It fills the header
 * labels and loads the stock picture. It then copies matching rows out of the form-level tables
 * dtSummaryCurrentStockMonthTL, dtSummaryCurrentStockMonthEURO and
 * dtSummaryCurrentStockMonthQuantity, either merged per month for the whole stock or filtered to
 * one customer, blanks zero amounts and writes each month's percentage of its period total.
 * Finally it captions the columns from ERPConnectionInformations.Period, drops the identifying
 * columns and rebinds each grid with number formats and two footer summary lines; the form-level
 * Type value picks the branch, "Detailed" for the per-customer logic and any other value for the
 * stock-only logic.
 */
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Pelroto.Classes;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using static Pelroto.Classes.DBTasks;

namespace Pelroto.Forms.Sections.Sales.FormsGALDATRA_SalesAnalysis
{
    public partial class GALDATRA_SalesAnalysisStockSummary : CustomXtraForm
    {
        /// <summary>
        /// Every focus change recomputes the three tables and rebinds all three item grids from
        /// scratch, so nothing from the previously focused row is reused.
        /// </summary>
        private void gvGALDATRA_SalesAnalysisStockSummary_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // The cast expects the handler to be attached to a GridView. Cell values are read
            // through this view, while the detailed group branch resolves the group handle through
            // the named main view.
            GridView focused = sender as GridView;

            // Group rows carry small negative handles (-1, -2, …), which must still pass here.
            // DevExpress special rows such as the new-item, auto-filter and invalid handles sit
            // near int.MinValue, so this bound lets group rows through and returns on those.
            if (e.FocusedRowHandle < -10000)

                return;

            // Each branch overwrites only the fields it needs. A field a branch never sets stays
            // empty and clears its label.
            string StockCode = "";
            string Name = "";
            string ProductTreeNo = "";
            string CurrentStockCode = "";
            string CurrentCode = "";
            string CurrentName = "";

            // data tables
            DataTable dt1 = new DataTable();
            // These start empty, but every branch replaces all three with copied data before they
            // are read.
            DataTable dt2 = new DataTable();
            DataTable dt3 = new DataTable();

            // sum variables
            double? oct1 = null, oct2 = null, oct3 = null;
            // As with the TL sums, suffix 2 holds Year2, 1 holds Year1 and 3 holds Year0. They
            // start null, but every branch assigns them from Sum, which never returns null.
            double? euro1 = null, euro2 = null, euro3 = null;
            double? qty1 = null, qty2 = null, qty3 = null;

            // Labels are cleared up front, so a field the active branch does not fill, such as the
            // customer stock code in the summary layout, never shows the previous row's value.
            lblsStockCode.Text = ""; lblStockName.Text = "";
            lblProductTreeNo.Text = ""; lblCurrentStockCode.Text = "";
            lblCurrentName.Text = "";

            // reset picture
            peStock.Image = null;

            // DETAILED
            if (Type == "Detailed")
            {
                // grup satırı
                if (e.FocusedRowHandle < 0)
                {
                    // For a group row this resolves to a data row inside the group, so the stock
                    // fields shown are read from that row.
                    int handle = gvGALDATRA_SalesAnalysisStockSummary.GetDataRowHandleByGroupRowHandle(e.FocusedRowHandle);

                    // Only this row's stock code drives the tables below. They are filtered by
                    // stock alone, so a group row shows the stock's monthly figures across all
                    // customers, not just the rows inside the group.
                    StockCode = focused.GetRowCellValue(handle, "Stok Kodu").ToString();
                    Name = focused.GetRowCellValue(handle, "Stok Adı").ToString();

                    // Absent values come back as DBNull and are skipped, so the label stays empty
                    // instead of showing DBNull's text.
                    if (focused.GetRowCellValue(handle, "Ürün Ağacı No") != DBNull.Value)
                        ProductTreeNo = focused.GetRowCellValue(handle, "Ürün Ağacı No").ToString();
                    // The customer stock code comes from a single data row of the group, so when
                    // the group spans several customers the label shows that one row's value.
                    if (focused.GetRowCellValue(handle, "Müşteri Stok Kodu") != DBNull.Value)
                        CurrentStockCode = focused.GetRowCellValue(handle, "Müşteri Stok Kodu").ToString();
                    peStock.Image = null;
                    // A blank stock code skips the file lookup and leaves the picture empty.
                    if (!string.IsNullOrWhiteSpace(StockCode))
                    {
                        // The file name is the stock code plus ".jpg", so a code with characters
                        // not allowed in a path cannot match a file.
                        if (System.IO.File.Exists(@"\\192.168.1.254\dinamo\MAMUL RESİMLERİ\" + StockCode + ".jpg"))
                        {
                            // A Bitmap opened from a file keeps that file locked while it lives.
                            // The copy on the next line is what gets displayed, so the file is
                            // released as soon as the using block disposes the temporary.
                            using (var bmpTemp = new System.Drawing.Bitmap(@"\\192.168.1.254\dinamo\MAMUL RESİMLERİ\" + StockCode + ".jpg"))
                            {
                                System.Drawing.Image img = new System.Drawing.Bitmap(bmpTemp);
                                peStock.Image = img;
                            }
                        }
                    }
                    lblsStockCode.Text = StockCode;
                    lblStockName.Text = Name;
                    lblProductTreeNo.Text = ProductTreeNo;
                    lblCurrentStockCode.Text = CurrentStockCode;

                    // Example: stock code S-100 named Bolt gives "[S-100]/[Bolt] (TL)". Group
                    // titles carry no customer code, matching the all-customer totals.
                    lblTitleTLItem.Text = "[" + StockCode + "]/[" + Name + "] (TL)";
                    lblTitleEUROItem.Text = "[" + StockCode + "]/[" + Name + "] (EURO)";
                    lblTitleQuantityItem.Text = "[" + StockCode + "]/[" + Name + "] (MİKTAR)";

                    // TL
                    // Stok bazında: aynı stok için farklı satırlar varsa gruplayıp topla (OCT2/OCT1/OCT0)
                    dt1 = dtSummaryCurrentStockMonthTL.AsEnumerable()
                        .Where(r => r.Field<string>("Stok Kodu") == StockCode)
                        .GroupBy(r => new { A = r["Stok Kodu"], B = r["Stok Adı"], C = r["Ayno"], D = r["Ay"] })
                        .Select(g =>
                        {
                            // NewRow on the source table gives each grouped row the full source
                            // schema, including the customer, rate and total columns. Those
                            // columns must exist, because they are edited and removed by name
                            // further down. The new rows are never added to the source table.
                            DataRow nr = dtSummaryCurrentStockMonthTL.NewRow();
                            // The key members are boxed objects, but anonymous-type equality calls
                            // Equals, so equal codes and month values still fall into one group.
                            // Example: customer X with 100 and customer Y with 50 in the same
                            // month of Year0 become one row with Year0Amount 150.
                            nr["Ayno"] = g.Key.C;
                            nr["Ay"] = g.Key.D;
                            nr["Stok Kodu"] = g.Key.A;
                            nr["Stok Adı"] = g.Key.B;
                            // Sum over double? skips nulls and returns 0, not null, when every
                            // value in the group is null. A month with no sales therefore becomes
                            // 0 here and is turned into DBNull further down.
                            nr["Year2Amount"] = g.Sum(r => r.Field<double?>("Year2Amount"));
                            nr["Year1Amount"] = g.Sum(r => r.Field<double?>("Year1Amount"));
                            nr["Year0Amount"] = g.Sum(r => r.Field<double?>("Year0Amount"));
                            return nr;
                        }).CopyToDataTable();

                    // EURO
                    dt2 = dtSummaryCurrentStockMonthEURO.AsEnumerable()
                        .Where(r => r.Field<string>("Stok Kodu") == StockCode)
                        .GroupBy(r => new { A = r["Stok Kodu"], B = r["Stok Adı"], C = r["Ayno"], D = r["Ay"] })
                        .Select(g =>
                        {
                            // Same grouping as the TL table, applied to the euro source. As with
                            // every CopyToDataTable call here, an empty match throws
                            // InvalidOperationException, so each source table must hold at least
                            // one row for the stock.
                            DataRow nr = dtSummaryCurrentStockMonthEURO.NewRow();
                            nr["Ayno"] = g.Key.C;
                            nr["Ay"] = g.Key.D;
                            nr["Stok Kodu"] = g.Key.A;
                            nr["Stok Adı"] = g.Key.B;
                            nr["Year2Amount"] = g.Sum(r => r.Field<double?>("Year2Amount"));
                            nr["Year1Amount"] = g.Sum(r => r.Field<double?>("Year1Amount"));
                            nr["Year0Amount"] = g.Sum(r => r.Field<double?>("Year0Amount"));
                            return nr;
                        }).CopyToDataTable();

                    // MİKTAR
                    dt3 = dtSummaryCurrentStockMonthQuantity.AsEnumerable()
                        .Where(r => r.Field<string>("Stok Kodu") == StockCode)
                        .GroupBy(r => new { A = r["Stok Kodu"], B = r["Stok Adı"], C = r["Ayno"], D = r["Ay"] })
                        .Select(g =>
                        {
                            // Same grouping again. Here the Year columns carry quantities, as the
                            // captions set further down show.
                            DataRow nr = dtSummaryCurrentStockMonthQuantity.NewRow();
                            nr["Ayno"] = g.Key.C;
                            nr["Ay"] = g.Key.D;
                            nr["Stok Kodu"] = g.Key.A;
                            nr["Stok Adı"] = g.Key.B;
                            nr["Year2Amount"] = g.Sum(r => r.Field<double?>("Year2Amount"));
                            nr["Year1Amount"] = g.Sum(r => r.Field<double?>("Year1Amount"));
                            nr["Year0Amount"] = g.Sum(r => r.Field<double?>("Year0Amount"));
                            return nr;
                        }).CopyToDataTable();

                    // sum TL
                    oct2 = dt1.AsEnumerable().Where(row => row.Field<string>("Stok Kodu") == StockCode).Sum(row => row.Field<double?>("Year2Amount"));
                    // dt1 already holds only this stock's rows, so the Where keeps every row and
                    // the result is the plain column total. Example: monthly values 100, 0 and 150
                    // give 250, and zeros add nothing, so summing before the zeros are blanked
                    // gives the same total.
                    oct1 = dt1.AsEnumerable().Where(row => row.Field<string>("Stok Kodu") == StockCode).Sum(row => row.Field<double?>("Year1Amount"));
                    oct3 = dt1.AsEnumerable().Where(row => row.Field<string>("Stok Kodu") == StockCode).Sum(row => row.Field<double?>("Year0Amount"));

                    // sum EURO
                    euro2 = dt2.AsEnumerable().Where(row => row.Field<string>("Stok Kodu") == StockCode).Sum(row => row.Field<double?>("Year2Amount"));
                    // Euro totals come from dt2 in the same way and are used only for the euro
                    // rates.
                    euro1 = dt2.AsEnumerable().Where(row => row.Field<string>("Stok Kodu") == StockCode).Sum(row => row.Field<double?>("Year1Amount"));
                    euro3 = dt2.AsEnumerable().Where(row => row.Field<string>("Stok Kodu") == StockCode).Sum(row => row.Field<double?>("Year0Amount"));

                    // sum quantity
                    qty2 = dt3.AsEnumerable().Where(row => row.Field<string>("Stok Kodu") == StockCode).Sum(row => row.Field<double?>("Year2Amount"));
                    // Quantity totals are used only for the quantity rates. A total of 0 or below
                    // means no quantity rate is written for that period.
                    qty1 = dt3.AsEnumerable().Where(row => row.Field<string>("Stok Kodu") == StockCode).Sum(row => row.Field<double?>("Year1Amount"));
                    qty3 = dt3.AsEnumerable().Where(row => row.Field<string>("Stok Kodu") == StockCode).Sum(row => row.Field<double?>("Year0Amount"));
                }
                else
                {
                    // detay satırı
                    StockCode = focused.GetRowCellValue(e.FocusedRowHandle, "Stok Kodu").ToString();
                    // In a detail row the customer is known, so the three tables below are limited
                    // to this customer and this stock.
                    Name = focused.GetRowCellValue(e.FocusedRowHandle, "Stok Adı").ToString();
                    CurrentCode = focused.GetRowCellValue(e.FocusedRowHandle, "Müşteri Cari Hesap Kodu").ToString();
                    CurrentName = focused.GetRowCellValue(e.FocusedRowHandle, "Müşteri Cari Hesap Adı").ToString();

                    if (focused.GetRowCellValue(e.FocusedRowHandle, "Ürün Ağacı No") != DBNull.Value)
                        ProductTreeNo = focused.GetRowCellValue(e.FocusedRowHandle, "Ürün Ağacı No").ToString();
                    if (focused.GetRowCellValue(e.FocusedRowHandle, "Müşteri Stok Kodu") != DBNull.Value)
                        CurrentStockCode = focused.GetRowCellValue(e.FocusedRowHandle, "Müşteri Stok Kodu").ToString();
                    peStock.Image = null;
                    if (!string.IsNullOrWhiteSpace(StockCode))
                    {
                        if (System.IO.File.Exists(@"\\192.168.1.254\dinamo\MAMUL RESİMLERİ\" + StockCode + ".jpg"))
                        {
                            using (var bmpTemp = new System.Drawing.Bitmap(@"\\192.168.1.254\dinamo\MAMUL RESİMLERİ\" + StockCode + ".jpg"))
                            {
                                // Same copy-then-dispose pattern as the group branch, so the
                                // picture file is not held open.
                                System.Drawing.Image img = new System.Drawing.Bitmap(bmpTemp);
                                peStock.Image = img;
                            }
                        }
                    }
                    // Unlike the group branch, this one also fills the customer name, which the
                    // reset after the branches leaves in place.
                    lblsStockCode.Text = StockCode;
                    lblStockName.Text = Name;
                    lblProductTreeNo.Text = ProductTreeNo;
                    lblCurrentStockCode.Text = CurrentStockCode;
                    lblCurrentName.Text = CurrentName;

                    // Example: stock S-100 named Bolt for customer C-01 gives
                    // "[S-100]/[Bolt]/[C-01] (TL)".
                    lblTitleTLItem.Text = "[" + StockCode + "]/[" + Name + "]/[" + CurrentCode + "] (TL)";
                    lblTitleEUROItem.Text = "[" + StockCode + "]/[" + Name + "]/[" + CurrentCode + "] (EURO)";
                    lblTitleQuantityItem.Text = "[" + StockCode + "]/[" + Name + "]/[" + CurrentCode + "] (MİKTAR)";

                    // Quotes are doubled because DataTable.Select parses a string expression. A
                    // code containing an apostrophe would otherwise end the literal early and
                    // break the filter.
                    string filterCurrentCode = CurrentCode.Replace("'", "''");
                    string filterStockCode = StockCode.Replace("'", "''");

                    // TL dataset filtrelenmiş
                    dt1 = dtSummaryCurrentStockMonthTL.Select("[Müşteri Cari Hesap Kodu] = '" + filterCurrentCode + "' and [Stok Kodu] = '" + filterStockCode + "'").CopyToDataTable();
                    // EURO
                    dt2 = dtSummaryCurrentStockMonthEURO.Select("[Müşteri Cari Hesap Kodu] = '" + filterCurrentCode + "' and [Stok Kodu] = '" + filterStockCode + "'").CopyToDataTable();
                    // MİKTAR
                    dt3 = dtSummaryCurrentStockMonthQuantity.Select("[Müşteri Cari Hesap Kodu] = '" + filterCurrentCode + "' and [Stok Kodu] = '" + filterStockCode + "'").CopyToDataTable();

                    // sum TL
                    oct2 = dt1.AsEnumerable().Where(row => row.Field<string>("Müşteri Cari Hesap Kodu") == CurrentCode && row.Field<string>("Stok Kodu") == StockCode).Sum(row => row.Field<double?>("Year2Amount"));
                    // After the Select every row already matches both codes, so these Where
                    // clauses keep all rows. The totals cover this customer's months only, so the
                    // rates below are shares of that customer's yearly total for the stock.
                    oct1 = dt1.AsEnumerable().Where(row => row.Field<string>("Müşteri Cari Hesap Kodu") == CurrentCode && row.Field<string>("Stok Kodu") == StockCode).Sum(row => row.Field<double?>("Year1Amount"));
                    oct3 = dt1.AsEnumerable().Where(row => row.Field<string>("Müşteri Cari Hesap Kodu") == CurrentCode && row.Field<string>("Stok Kodu") == StockCode).Sum(row => row.Field<double?>("Year0Amount"));

                    // sum EURO
                    euro2 = dt2.AsEnumerable().Where(row => row.Field<string>("Müşteri Cari Hesap Kodu") == CurrentCode && row.Field<string>("Stok Kodu") == StockCode).Sum(row => row.Field<double?>("Year2Amount"));
                    // Euro totals for the same customer and stock, used only for the euro rates.
                    euro1 = dt2.AsEnumerable().Where(row => row.Field<string>("Müşteri Cari Hesap Kodu") == CurrentCode && row.Field<string>("Stok Kodu") == StockCode).Sum(row => row.Field<double?>("Year1Amount"));
                    euro3 = dt2.AsEnumerable().Where(row => row.Field<string>("Müşteri Cari Hesap Kodu") == CurrentCode && row.Field<string>("Stok Kodu") == StockCode).Sum(row => row.Field<double?>("Year0Amount"));

                    // sum quantity
                    qty2 = dt3.AsEnumerable().Where(row => row.Field<string>("Müşteri Cari Hesap Kodu") == CurrentCode && row.Field<string>("Stok Kodu") == StockCode).Sum(row => row.Field<double?>("Year2Amount"));
                    // Quantity totals for the same customer and stock, used only for the quantity
                    // rates.
                    qty1 = dt3.AsEnumerable().Where(row => row.Field<string>("Müşteri Cari Hesap Kodu") == CurrentCode && row.Field<string>("Stok Kodu") == StockCode).Sum(row => row.Field<double?>("Year1Amount"));
                    qty3 = dt3.AsEnumerable().Where(row => row.Field<string>("Müşteri Cari Hesap Kodu") == CurrentCode && row.Field<string>("Stok Kodu") == StockCode).Sum(row => row.Field<double?>("Year0Amount"));
                }
            }
            else
            {
                // In the non-detailed view there is no customer, so the customer labels are not
                // filled. CurrentName stays empty and clears its label below.
                int FocusedRowHandle = e.FocusedRowHandle < 0 ? focused.GetDataRowHandleByGroupRowHandle(e.FocusedRowHandle) : e.FocusedRowHandle;
                // Here the view itself resolves a group handle to a data row, and a data row
                // handle is used as it is. No customer column is read in this layout.
                StockCode = focused.GetRowCellValue(FocusedRowHandle, "Stok Kodu").ToString();
                Name = focused.GetRowCellValue(FocusedRowHandle, "Stok Adı").ToString();

                // Müşteri Stok Kodu is not read in this layout, so its label keeps the empty text
                // set at the start.
                if (focused.GetRowCellValue(FocusedRowHandle, "Ürün Ağacı No") != DBNull.Value)
                    ProductTreeNo = focused.GetRowCellValue(FocusedRowHandle, "Ürün Ağacı No").ToString();

                // Cleared again right before the optional load, so a stock without a matching file
                // shows no picture.
                peStock.Image = null;
                if (!string.IsNullOrWhiteSpace(StockCode))
                {
                    if (System.IO.File.Exists(@"\\192.168.1.254\dinamo\MAMUL RESİMLERİ\" + StockCode + ".jpg"))
                    {
                        using (var bmpTemp = new System.Drawing.Bitmap(@"\\192.168.1.254\dinamo\MAMUL RESİMLERİ\" + StockCode + ".jpg"))
                        {
                            System.Drawing.Image img = new System.Drawing.Bitmap(bmpTemp);
                            peStock.Image = img;
                        }
                    }
                }
                lblsStockCode.Text = StockCode;
                lblStockName.Text = Name;
                lblProductTreeNo.Text = ProductTreeNo;

                // Titles name no customer, matching the stock-wide figures built below.
                lblTitleTLItem.Text = "[" + StockCode + "]/[" + Name + "] (TL)";
                lblTitleEUROItem.Text = "[" + StockCode + "]/[" + Name + "] (EURO)";
                lblTitleQuantityItem.Text = "[" + StockCode + "]/[" + Name + "] (MİKTAR)";

                // NOT: Stock bazında gruplamada mükerrerliği önlemek için LINQ ile gruplanmış datatable kullanıyoruz
                dt1 = dtSummaryCurrentStockMonthTL.AsEnumerable()
                    .Where(r => r.Field<string>("Stok Kodu") == StockCode)
                    .GroupBy(r => new { A = r["Stok Kodu"], B = r["Stok Adı"], C = r["Ayno"], D = r["Ay"] })
                    .Select(g =>
                    {
                        // This grouping is the same as in the detailed group branch, so a stock
                        // shows the same monthly figures whether it is reached from a group row or
                        // from the summary layout.
                        DataRow nr = dtSummaryCurrentStockMonthTL.NewRow();
                        nr["Ayno"] = g.Key.C;
                        nr["Ay"] = g.Key.D;
                        nr["Stok Kodu"] = g.Key.A;
                        nr["Stok Adı"] = g.Key.B;
                        nr["Year2Amount"] = g.Sum(r => r.Field<double?>("Year2Amount"));
                        nr["Year1Amount"] = g.Sum(r => r.Field<double?>("Year1Amount"));
                        nr["Year0Amount"] = g.Sum(r => r.Field<double?>("Year0Amount"));
                        return nr;
                    }).CopyToDataTable();

                // EURO
                dt2 = dtSummaryCurrentStockMonthEURO.AsEnumerable()
                    .Where(r => r.Field<string>("Stok Kodu") == StockCode)
                    .GroupBy(r => new { A = r["Stok Kodu"], B = r["Stok Adı"], C = r["Ayno"], D = r["Ay"] })
                    .Select(g =>
                    {
                        // Euro rows are merged per month in the same way.
                        DataRow nr = dtSummaryCurrentStockMonthEURO.NewRow();
                        nr["Ayno"] = g.Key.C;
                        nr["Ay"] = g.Key.D;
                        nr["Stok Kodu"] = g.Key.A;
                        nr["Stok Adı"] = g.Key.B;
                        nr["Year2Amount"] = g.Sum(r => r.Field<double?>("Year2Amount"));
                        nr["Year1Amount"] = g.Sum(r => r.Field<double?>("Year1Amount"));
                        nr["Year0Amount"] = g.Sum(r => r.Field<double?>("Year0Amount"));
                        return nr;
                    }).CopyToDataTable();

                // MİKTAR
                dt3 = dtSummaryCurrentStockMonthQuantity.AsEnumerable()
                    .Where(r => r.Field<string>("Stok Kodu") == StockCode)
                    .GroupBy(r => new { A = r["Stok Kodu"], B = r["Stok Adı"], C = r["Ayno"], D = r["Ay"] })
                    .Select(g =>
                    {
                        // Quantity rows are merged per month in the same way.
                        DataRow nr = dtSummaryCurrentStockMonthQuantity.NewRow();
                        nr["Ayno"] = g.Key.C;
                        nr["Ay"] = g.Key.D;
                        nr["Stok Kodu"] = g.Key.A;
                        nr["Stok Adı"] = g.Key.B;
                        nr["Year2Amount"] = g.Sum(r => r.Field<double?>("Year2Amount"));
                        nr["Year1Amount"] = g.Sum(r => r.Field<double?>("Year1Amount"));
                        nr["Year0Amount"] = g.Sum(r => r.Field<double?>("Year0Amount"));
                        return nr;
                    }).CopyToDataTable();

                // sum TL
                oct2 = dt1.AsEnumerable().Where(row => row.Field<string>("Stok Kodu") == StockCode).Sum(row => row.Field<double?>("Year2Amount"));
                // As in the other stock-wide branch, these totals span every customer's rows for
                // the stock.
                oct1 = dt1.AsEnumerable().Where(row => row.Field<string>("Stok Kodu") == StockCode).Sum(row => row.Field<double?>("Year1Amount"));
                oct3 = dt1.AsEnumerable().Where(row => row.Field<string>("Stok Kodu") == StockCode).Sum(row => row.Field<double?>("Year0Amount"));

                // sum EURO
                euro2 = dt2.AsEnumerable().Where(row => row.Field<string>("Stok Kodu") == StockCode).Sum(row => row.Field<double?>("Year2Amount"));
                euro1 = dt2.AsEnumerable().Where(row => row.Field<string>("Stok Kodu") == StockCode).Sum(row => row.Field<double?>("Year1Amount"));
                euro3 = dt2.AsEnumerable().Where(row => row.Field<string>("Stok Kodu") == StockCode).Sum(row => row.Field<double?>("Year0Amount"));

                // sum MİKTAR
                qty2 = dt3.AsEnumerable().Where(row => row.Field<string>("Stok Kodu") == StockCode).Sum(row => row.Field<double?>("Year2Amount"));
                qty1 = dt3.AsEnumerable().Where(row => row.Field<string>("Stok Kodu") == StockCode).Sum(row => row.Field<double?>("Year1Amount"));
                qty3 = dt3.AsEnumerable().Where(row => row.Field<string>("Stok Kodu") == StockCode).Sum(row => row.Field<double?>("Year0Amount"));
            }

            // CurrentName is filled only for a detail row of the detailed view; everywhere else
            // this resets the label to empty.
            lblCurrentName.Text = CurrentName;

            // CopyToDataTable clones column settings such as ReadOnly from the source. Any
            // read-only column would make the zero-to-DBNull and rate writes below throw, so all
            // columns are made writable first.
            foreach (DataColumn column in dt1.Columns)
            {
                // Without this, the first write of DBNull or a rate into a copied read-only column
                // would stop the whole handler.
                column.ReadOnly = false;
            }
            // read only disable
            foreach (DataColumn column in dt2.Columns)
            {
                column.ReadOnly = false;
            }
            // read only disable
            foreach (DataColumn column in dt3.Columns)
            {
                column.ReadOnly = false;
            }

            // TL rows rate hesaplama
            #region TL rows
            foreach (DataRow row in dt1.Rows)
            {
                // A zero amount is replaced by DBNull so the cell shows blank instead of 0, and so
                // no 0 % rate is written for that month.
                if (row["Year2Amount"] != DBNull.Value)
                {
                    // The comparison is exact, so only a true zero is blanked. A tiny value such
                    // as 0.001 is kept and gets its own small rate.
                    if (Convert.ToDouble(row["Year2Amount"]) == 0)
                    {
                        row["Year2Amount"] = DBNull.Value;
                    }
                }
                if (row["Year1Amount"] != DBNull.Value)
                {
                    if (Convert.ToDouble(row["Year1Amount"]) == 0)
                    {
                        row["Year1Amount"] = DBNull.Value;
                    }
                }
                if (row["Year0Amount"] != DBNull.Value)
                {
                    if (Convert.ToDouble(row["Year0Amount"]) == 0)
                    {
                        row["Year0Amount"] = DBNull.Value;
                    }
                }
                // The rate is the month's share of the year total. For example, 250 out of a total
                // of 1000 gives 25. It is skipped when the total is 0 or below, which avoids
                // dividing by zero and leaves the rate cell empty.
                if (row["Year2Amount"] != DBNull.Value && oct2 > 0)
                {
                    // oct2 is double?, so the quotient is double?. The guard has proved oct2 > 0,
                    // so the value is non-null and is stored as a plain double. A negative month
                    // against a positive total gives a negative rate: -50 of 1000 gives -5. A year
                    // whose net total is 0 or below gets no rates at all, even for months with
                    // positive amounts.
                    row["Year2Rate"] = (Convert.ToDouble(row["Year2Amount"]) / oct2) * 100;
                }
                // Each period is checked on its own, so a month can carry a Year0 rate while its
                // Year2 cells stay blank.
                if (row["Year1Amount"] != DBNull.Value && oct1 > 0)
                {
                    row["Year1Rate"] = (Convert.ToDouble(row["Year1Amount"]) / oct1) * 100;
                }
                if (row["Year0Amount"] != DBNull.Value && oct3 > 0)
                {
                    // When a rate is skipped, the cell keeps what the row already held: the source
                    // value for rows copied by Select in the customer branch, or the new row's
                    // default for grouped rows.
                    row["Year0Rate"] = (Convert.ToDouble(row["Year0Amount"]) / oct3) * 100;
                }
            }
            #endregion

            // EURO rows rate hesaplama
            #region EURO rows
            foreach (DataRow row in dt2.Rows)
            {
                // Same treatment as the TL rows: zero amounts are blanked and rates are taken
                // against the EURO year totals.
                if (row["Year2Amount"] != DBNull.Value)
                {
                    if (Convert.ToDouble(row["Year2Amount"]) == 0)
                    {
                        row["Year2Amount"] = DBNull.Value;
                    }
                }
                if (row["Year1Amount"] != DBNull.Value)
                {
                    if (Convert.ToDouble(row["Year1Amount"]) == 0)
                    {
                        row["Year1Amount"] = DBNull.Value;
                    }
                }
                if (row["Year0Amount"] != DBNull.Value)
                {
                    if (Convert.ToDouble(row["Year0Amount"]) == 0)
                    {
                        row["Year0Amount"] = DBNull.Value;
                    }
                }
                // The euro totals were summed before the zeros were blanked. Blanking does not
                // change them, because zeros add nothing.
                if (row["Year2Amount"] != DBNull.Value && euro2 > 0)
                {
                    row["Year2Rate"] = (Convert.ToDouble(row["Year2Amount"]) / euro2) * 100;
                }
                if (row["Year1Amount"] != DBNull.Value && euro1 > 0)
                {
                    row["Year1Rate"] = (Convert.ToDouble(row["Year1Amount"]) / euro1) * 100;
                }
                if (row["Year0Amount"] != DBNull.Value && euro3 > 0)
                {
                    row["Year0Rate"] = (Convert.ToDouble(row["Year0Amount"]) / euro3) * 100;
                }
            }
            #endregion

            // MİKTAR rows rate hesaplama
            #region MİKTAR rows
            foreach (DataRow row in dt3.Rows)
            {
                // Same treatment for quantities, with rates taken against the quantity year
                // totals.
                if (row["Year2Amount"] != DBNull.Value)
                {
                    if (Convert.ToDouble(row["Year2Amount"]) == 0)
                    {
                        row["Year2Amount"] = DBNull.Value;
                    }
                }
                if (row["Year1Amount"] != DBNull.Value)
                {
                    if (Convert.ToDouble(row["Year1Amount"]) == 0)
                    {
                        row["Year1Amount"] = DBNull.Value;
                    }
                }
                if (row["Year0Amount"] != DBNull.Value)
                {
                    if (Convert.ToDouble(row["Year0Amount"]) == 0)
                    {
                        row["Year0Amount"] = DBNull.Value;
                    }
                }
                // Quantities follow the same percentage rule. Example: 30 pieces out of a
                // 120-piece year give 25.
                if (row["Year2Amount"] != DBNull.Value && qty2 > 0)
                {
                    row["Year2Rate"] = (Convert.ToDouble(row["Year2Amount"]) / qty2) * 100;
                }
                if (row["Year1Amount"] != DBNull.Value && qty1 > 0)
                {
                    row["Year1Rate"] = (Convert.ToDouble(row["Year1Amount"]) / qty1) * 100;
                }
                if (row["Year0Amount"] != DBNull.Value && qty3 > 0)
                {
                    row["Year0Rate"] = (Convert.ToDouble(row["Year0Amount"]) / qty3) * 100;
                }
            }
            #endregion

            // Year0 is the current period and Year1 and Year2 are one and two periods back. With
            // Period 10 the captions read "8 TL", "9 TL" and "10 TL". Period must parse as an
            // integer or Convert.ToInt32 throws.
            dt1.Columns["Year2Amount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " TL";
            // Each of the eighteen captions across the three tables parses the same Period value;
            // only the offset and the unit suffix change.
            dt1.Columns["Year1Amount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " TL";
            dt1.Columns["Year0Amount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period)).ToString() + " TL";

            // Rate captions show only the period and "(%)", so the TL, euro and quantity rate
            // columns look alike and are told apart only by the grid they sit in.
            dt1.Columns["Year2Rate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " (%)";
            dt1.Columns["Year1Rate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " (%)";
            dt1.Columns["Year0Rate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period)).ToString() + " (%)";

            dt2.Columns["Year2Amount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " EURO";
            dt2.Columns["Year1Amount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " EURO";
            dt2.Columns["Year0Amount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period)).ToString() + " EURO";

            dt2.Columns["Year2Rate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " (%)";
            dt2.Columns["Year1Rate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " (%)";
            dt2.Columns["Year0Rate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period)).ToString() + " (%)";

            dt3.Columns["Year2Amount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " Miktar";
            dt3.Columns["Year1Amount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " Miktar";
            dt3.Columns["Year0Amount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period)).ToString() + " Miktar";

            dt3.Columns["Year2Rate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " (%)";
            dt3.Columns["Year1Rate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " (%)";
            dt3.Columns["Year0Rate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period)).ToString() + " (%)";

            // TL sütunlarını kaldır
            #region Remove
            dt1.Columns.Remove("Müşteri Cari Hesap Kodu");
            // Removing the identifying columns leaves the month name plus the amount and rate
            // columns for the item grid. Remove throws ArgumentException for a name that is not in
            // the table, so each named column must exist in the copied schema.
            dt1.Columns.Remove("Müşteri Cari Hesap Adı");
            dt1.Columns.Remove("Stok Kodu");
            dt1.Columns.Remove("Stok Adı");
            dt1.Columns.Remove("AyNo");
            dt1.Columns.Remove("Toplam (TL)");
            dt1.Columns.Remove("Toplam (%)");
            // euro
            dt2.Columns.Remove("Müşteri Cari Hesap Kodu");
            dt2.Columns.Remove("Müşteri Cari Hesap Adı");
            dt2.Columns.Remove("Stok Kodu");
            dt2.Columns.Remove("Stok Adı");
            dt2.Columns.Remove("AyNo");
            // The euro table drops its own euro-named total column along with the rate total.
            dt2.Columns.Remove("Toplam (EURO)");
            dt2.Columns.Remove("Toplam (%)");
            // miktar
            dt3.Columns.Remove("Müşteri Cari Hesap Kodu");
            dt3.Columns.Remove("Müşteri Cari Hesap Adı");
            // Only the five identifying columns are removed from the quantity table; no total
            // columns are named for it.
            dt3.Columns.Remove("Stok Kodu");
            dt3.Columns.Remove("Stok Adı");
            dt3.Columns.Remove("AyNo");
            #endregion

            // TL (TOTAL)
            gcGALDATRA_SalesAnalysisStockSummaryTLItem.DataSource = null;
            // Clearing the columns also drops the previous row's column summary items, so the
            // items added below do not pile up across focus changes. With no columns left, the
            // view builds fresh ones from the new table when it is bound.
            gvGALDATRA_SalesAnalysisStockSummaryTLItem.Columns.Clear();
            gcGALDATRA_SalesAnalysisStockSummaryTLItem.DataSource = dt1;

            // PrepareGrid runs after binding, so it works on the columns created from the new
            // table. The formats and summaries added below are applied on top of it.
            uf.PrepareGrid(Login.CurrentUser, gcGALDATRA_SalesAnalysisStockSummaryTLItem);

            // ShowFooter is needed for the summary items added below to appear. The row indicator
            // is hidden.
            gvGALDATRA_SalesAnalysisStockSummaryTLItem.OptionsView.ShowFooter = true;
            gvGALDATRA_SalesAnalysisStockSummaryTLItem.OptionsView.ShowIndicator = false;

            // sumitem is reset before each grid is bound, because the same custom summary handler
            // is attached to all three grids.
            sumitem = 0;
            // Removing the handler before adding it keeps exactly one subscription. This event
            // runs on every focus change, and repeated += would otherwise make the handler run
            // several times per summary.
            gvGALDATRA_SalesAnalysisStockSummaryTLItem.CustomSummaryCalculate -= new CustomSummaryEventHandler(gvGALDATRA_SalesAnalysisStockSummaryItem_CustomSummaryCalculate);
            gvGALDATRA_SalesAnalysisStockSummaryTLItem.CustomSummaryCalculate += new CustomSummaryEventHandler(gvGALDATRA_SalesAnalysisStockSummaryItem_CustomSummaryCalculate);

            // Summaries and formats are set only when the table has rows. An empty grid gets no
            // footer items.
            if (gvGALDATRA_SalesAnalysisStockSummaryTLItem.DataRowCount > 0)
            {
                for (int i = 0; i < gvGALDATRA_SalesAnalysisStockSummaryTLItem.Columns.Count; i++)
                {
                    // Column types are compared by name. Amount and rate columns are double, while
                    // the month column falls to the else branch.
                    if (gvGALDATRA_SalesAnalysisStockSummaryTLItem.Columns[i].ColumnType.ToString() == "System.Double")
                    {
                        // Formatting is chosen by name. Any double column whose field name
                        // contains "Rate" is treated as a percentage.
                        if (gvGALDATRA_SalesAnalysisStockSummaryTLItem.Columns[i].FieldName.Contains("Rate"))
                        {
                            // Rates are shown with one decimal and get two empty custom summary
                            // items. Amount columns also get two items (a sum and a custom one),
                            // and text columns get two empty ones. This gives every column the
                            // same number of footer lines.
                            uf.NumericColumn(gvGALDATRA_SalesAnalysisStockSummaryTLItem, gvGALDATRA_SalesAnalysisStockSummaryTLItem.Columns[i].FieldName, "{0:n1}");
                            gvGALDATRA_SalesAnalysisStockSummaryTLItem.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvGALDATRA_SalesAnalysisStockSummaryTLItem.Columns[i].FieldName, "");
                            gvGALDATRA_SalesAnalysisStockSummaryTLItem.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvGALDATRA_SalesAnalysisStockSummaryTLItem.Columns[i].FieldName, "");
                        }
                        else
                        {
                            // Amounts show no decimals. Example: 1234.6 displays as 1,235, with
                            // the separator following the current culture, while the stored value
                            // keeps its decimals.
                            uf.NumericColumn(gvGALDATRA_SalesAnalysisStockSummaryTLItem, gvGALDATRA_SalesAnalysisStockSummaryTLItem.Columns[i].FieldName, "{0:n0}");
                            // The first footer line is the column's plain sum. The second is a
                            // custom item filled by the CustomSummaryCalculate handler.
                            uf.NumericColumnSummary(gvGALDATRA_SalesAnalysisStockSummaryTLItem, gvGALDATRA_SalesAnalysisStockSummaryTLItem.Columns[i].FieldName, "{0:n0}", DevExpress.Data.SummaryItemType.Sum);
                            // The "{0:n0}" format applies to whatever value the item summary
                            // handler sets for this custom item.
                            gvGALDATRA_SalesAnalysisStockSummaryTLItem.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvGALDATRA_SalesAnalysisStockSummaryTLItem.Columns[i].FieldName, "{0:n0}");
                        }
                    }
                    else
                    {
                        // Two empty items keep non-double columns, such as the month name, the
                        // same footer height as the numeric columns.
                        gvGALDATRA_SalesAnalysisStockSummaryTLItem.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvGALDATRA_SalesAnalysisStockSummaryTLItem.Columns[i].FieldName, "");
                        gvGALDATRA_SalesAnalysisStockSummaryTLItem.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvGALDATRA_SalesAnalysisStockSummaryTLItem.Columns[i].FieldName, "");
                    }
                }
            }

            // EURO (TOTAL)
            gcGALDATRA_SalesAnalysisStockSummaryEUROItem.DataSource = null;
            // The euro grid is rebuilt in the same order as the TL grid: unbind, clear, bind dt2,
            // then PrepareGrid, which must follow the binding.
            gvGALDATRA_SalesAnalysisStockSummaryEUROItem.Columns.Clear();
            gcGALDATRA_SalesAnalysisStockSummaryEUROItem.DataSource = dt2;

            uf.PrepareGrid(Login.CurrentUser, gcGALDATRA_SalesAnalysisStockSummaryEUROItem);

            gvGALDATRA_SalesAnalysisStockSummaryEUROItem.OptionsView.ShowFooter = true;
            gvGALDATRA_SalesAnalysisStockSummaryEUROItem.OptionsView.ShowIndicator = false;

            sumitem = 0;
            // As for the TL grid, removing before adding leaves exactly one subscription however
            // often the focus changes.
            gvGALDATRA_SalesAnalysisStockSummaryEUROItem.CustomSummaryCalculate -= new CustomSummaryEventHandler(gvGALDATRA_SalesAnalysisStockSummaryItem_CustomSummaryCalculate);
            gvGALDATRA_SalesAnalysisStockSummaryEUROItem.CustomSummaryCalculate += new CustomSummaryEventHandler(gvGALDATRA_SalesAnalysisStockSummaryItem_CustomSummaryCalculate);

            // An empty euro table leaves only this grid without footer items; the other two grids
            // are unaffected.
            if (gvGALDATRA_SalesAnalysisStockSummaryEUROItem.DataRowCount > 0)
            {
                for (int i = 0; i < gvGALDATRA_SalesAnalysisStockSummaryEUROItem.Columns.Count; i++)
                {
                    if (gvGALDATRA_SalesAnalysisStockSummaryEUROItem.Columns[i].ColumnType.ToString() == "System.Double")
                    {
                        // Euro rate columns get the same one-decimal format and two empty items as
                        // the TL rates.
                        if (gvGALDATRA_SalesAnalysisStockSummaryEUROItem.Columns[i].FieldName.Contains("Rate"))
                        {
                            uf.NumericColumn(gvGALDATRA_SalesAnalysisStockSummaryEUROItem, gvGALDATRA_SalesAnalysisStockSummaryEUROItem.Columns[i].FieldName, "{0:n1}");
                            gvGALDATRA_SalesAnalysisStockSummaryEUROItem.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvGALDATRA_SalesAnalysisStockSummaryEUROItem.Columns[i].FieldName, "");
                            gvGALDATRA_SalesAnalysisStockSummaryEUROItem.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvGALDATRA_SalesAnalysisStockSummaryEUROItem.Columns[i].FieldName, "");
                        }
                        else
                        {
                            uf.NumericColumn(gvGALDATRA_SalesAnalysisStockSummaryEUROItem, gvGALDATRA_SalesAnalysisStockSummaryEUROItem.Columns[i].FieldName, "{0:n0}");
                            // Euro amounts get the same plain sum on the first footer line and a
                            // custom item on the second.
                            uf.NumericColumnSummary(gvGALDATRA_SalesAnalysisStockSummaryEUROItem, gvGALDATRA_SalesAnalysisStockSummaryEUROItem.Columns[i].FieldName, "{0:n0}", DevExpress.Data.SummaryItemType.Sum);
                            gvGALDATRA_SalesAnalysisStockSummaryEUROItem.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvGALDATRA_SalesAnalysisStockSummaryEUROItem.Columns[i].FieldName, "{0:n0}");
                        }
                    }
                    else
                    {
                        gvGALDATRA_SalesAnalysisStockSummaryEUROItem.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvGALDATRA_SalesAnalysisStockSummaryEUROItem.Columns[i].FieldName, "");
                        gvGALDATRA_SalesAnalysisStockSummaryEUROItem.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvGALDATRA_SalesAnalysisStockSummaryEUROItem.Columns[i].FieldName, "");
                    }
                }
            }

            // MİKTAR (TOTAL)
            gcGALDATRA_SalesAnalysisStockSummaryQuantityItem.DataSource = null;
            // The quantity grid follows the same rebuild steps with dt3.
            gvGALDATRA_SalesAnalysisStockSummaryQuantityItem.Columns.Clear();
            gcGALDATRA_SalesAnalysisStockSummaryQuantityItem.DataSource = dt3;

            uf.PrepareGrid(Login.CurrentUser, gcGALDATRA_SalesAnalysisStockSummaryQuantityItem);

            gvGALDATRA_SalesAnalysisStockSummaryQuantityItem.OptionsView.ShowFooter = true;
            gvGALDATRA_SalesAnalysisStockSummaryQuantityItem.OptionsView.ShowIndicator = false;

            sumitem = 0;
            // A single subscription again, so the quantity grid's custom items are calculated once
            // per pass.
            gvGALDATRA_SalesAnalysisStockSummaryQuantityItem.CustomSummaryCalculate -= new CustomSummaryEventHandler(gvGALDATRA_SalesAnalysisStockSummaryItem_CustomSummaryCalculate);
            gvGALDATRA_SalesAnalysisStockSummaryQuantityItem.CustomSummaryCalculate += new CustomSummaryEventHandler(gvGALDATRA_SalesAnalysisStockSummaryItem_CustomSummaryCalculate);

            if (gvGALDATRA_SalesAnalysisStockSummaryQuantityItem.DataRowCount > 0)
            {
                for (int i = 0; i < gvGALDATRA_SalesAnalysisStockSummaryQuantityItem.Columns.Count; i++)
                {
                    if (gvGALDATRA_SalesAnalysisStockSummaryQuantityItem.Columns[i].ColumnType.ToString() == "System.Double")
                    {
                        // Quantity rate columns are matched by name in the same way as the other
                        // two grids.
                        if (gvGALDATRA_SalesAnalysisStockSummaryQuantityItem.Columns[i].FieldName.Contains("Rate"))
                        {
                            uf.NumericColumn(gvGALDATRA_SalesAnalysisStockSummaryQuantityItem, gvGALDATRA_SalesAnalysisStockSummaryQuantityItem.Columns[i].FieldName, "{0:n1}");
                            gvGALDATRA_SalesAnalysisStockSummaryQuantityItem.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvGALDATRA_SalesAnalysisStockSummaryQuantityItem.Columns[i].FieldName, "");
                            gvGALDATRA_SalesAnalysisStockSummaryQuantityItem.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvGALDATRA_SalesAnalysisStockSummaryQuantityItem.Columns[i].FieldName, "");
                        }
                        else
                        {
                            // Quantities are shown as whole numbers too. A fractional quantity
                            // such as 2.6 displays as 3, but only in display.
                            uf.NumericColumn(gvGALDATRA_SalesAnalysisStockSummaryQuantityItem, gvGALDATRA_SalesAnalysisStockSummaryQuantityItem.Columns[i].FieldName, "{0:n0}");
                            uf.NumericColumnSummary(gvGALDATRA_SalesAnalysisStockSummaryQuantityItem, gvGALDATRA_SalesAnalysisStockSummaryQuantityItem.Columns[i].FieldName, "{0:n0}", DevExpress.Data.SummaryItemType.Sum);
                            gvGALDATRA_SalesAnalysisStockSummaryQuantityItem.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvGALDATRA_SalesAnalysisStockSummaryQuantityItem.Columns[i].FieldName, "{0:n0}");
                        }
                    }
                    else
                    {
                        // The month column and any other non-double column get two empty items,
                        // keeping the footer two lines tall across the whole grid.
                        gvGALDATRA_SalesAnalysisStockSummaryQuantityItem.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvGALDATRA_SalesAnalysisStockSummaryQuantityItem.Columns[i].FieldName, "");
                        gvGALDATRA_SalesAnalysisStockSummaryQuantityItem.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvGALDATRA_SalesAnalysisStockSummaryQuantityItem.Columns[i].FieldName, "");
                    }
                }
            }
        }
    }
}
