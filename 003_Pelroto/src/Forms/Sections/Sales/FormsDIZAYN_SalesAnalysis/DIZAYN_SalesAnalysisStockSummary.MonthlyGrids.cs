/*
 * Builds the three monthly breakdown grids (TL, EURO and quantity) for whichever row the user
 * focuses in the main stock summary grid. The focus handler works out one stock code, and in
 * detailed mode also one customer code, from the focused data row or from the first data row of a
 * focused group. It fills the header labels and loads a product picture from a network share. It
 * then cuts per-month rows for that selection out of the three form-level monthly tables and adds
 * each month's share of the yearly total. Finally it binds each result to its grid and attaches
 * the shared custom-summary handler.
 */
using DevExpress.Data.ExpressionEditor;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using XtraSpreadsheetCommandId = DevExpress.XtraSpreadsheet.Commands.XtraSpreadsheetCommandId;
using static Pelroto.Classes.DBTasks;
using Pelroto.Classes;
using DevExpress.XtraGrid;
 
namespace Pelroto.Forms.Sections.Sales.FormsDIZAYN_SalesAnalysis
{
    public partial class DIZAYN_SalesAnalysisStockSummary : CustomXtraForm
    {
        /// <summary>
        /// Runs on every focus change in the main summary view and rebuilds all three item grids
        /// from scratch, so nothing from the earlier selection carries over. In detailed mode a
        /// group row sums all customers of a stock per month, while a data row shows one customer's
        /// months for that stock. In any other mode the stock is always summed across customers.
        /// Every path ends in the same post-processing, which blanks zero amounts, computes
        /// percentage rates, sets year captions, drops identity columns and binds the grids.
        /// </summary>
        private void gvDIZAYN_SalesAnalysisStockSummary_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // The sender is the main grid view, so cell values are read from the view that raised
            // the event.
            GridView view = sender as GridView;
            // Group rows have small negative handles, but the grid's special handles, such as the
            // invalid-row handle, are large negative numbers. Those special handles have no data
            // row behind them, so the handler stops before any label or grid is touched.
            if (e.FocusedRowHandle < -10000)
                return;

            // These start empty, so when a nullable cell holds DBNull the matching label is
            // cleared rather than keeping the text of the previously focused row.
            string StockCode = "";
            string StockName = "";
            string ProductTreeNoItem = "";
            string CurrentStockCodeItem = "";
            string CurrentCode = "";
            string CurrentName = "";

            // Each branch below replaces these tables, and the shared code after the branches
            // edits and binds whatever the chosen branch produced.
            DataTable dataTLItem = new DataTable();
            DataTable dataEUROItem = new DataTable();
            DataTable dataQuantityItem = new DataTable();

            // The totals per year and measure start at zero. They are later the denominators for
            // the monthly percentage, and a total of zero makes the code skip the rate.
            double? SummaryYear2AmountTL = 0;
            double? SummaryYear1AmountTL = 0;
            double? SummaryYear0AmountTL = 0;

            double? SummaryYear2AmountEURO = 0;
            double? SummaryYear1AmountEURO = 0;
            double? SummaryYear0AmountEURO = 0;

            double? SummaryYear2AmountQuantity = 0;
            double? SummaryYear1AmountQuantity = 0;
            double? SummaryYear0AmountQuantity = 0;

            // The header labels are cleared first, so a branch that does not set a label, such as
            // the customer name outside the detailed data-row case, leaves it blank instead of
            // stale.
            lblsStockCode.Text = "";
            lblStockName.Text = "";
            lblProductTreeNo.Text = "";

            lblCurrentStockCode.Text = "";
            lblCurrentName.Text = "";

            // The picture is removed before the lookup, so a stock without an image file shows
            // nothing instead of the previous product.
            peStock.Image = null;

            // The mode string picks how selection maps to data. The "Detailed" layout has customer
            // columns per row, so a focused data row can be narrowed to one customer. Any other
            // value treats the selection as a stock only.
            if (Type == "Detailed")
            {
                // A negative handle at this point is a group row. The code then has no single
                // customer and aggregates all customers of the stock.
                if (e.FocusedRowHandle < 0)
                {
                    // This translates the group handle into the handle of a data row inside that
                    // group. Stock code, name and the other fields are then read from that row,
                    // since a group row carries no cell values of its own.
                    int rowhandle = gvDIZAYN_SalesAnalysisStockSummary.GetDataRowHandleByGroupRowHandle(e.FocusedRowHandle);

                    // Stock code and name are converted with ToString without a DBNull check,
                    // unlike the two optional fields below, which are read only when they hold a
                    // value.
                    StockCode = view.GetRowCellValue(rowhandle, "Stok Kodu").ToString();
                    StockName = view.GetRowCellValue(rowhandle, "Stok Adı").ToString();

                    // The product tree number and the customer stock code are optional. When the
                    // cell is DBNull, the empty string from above stays in place and the label
                    // shows nothing.
                    if (view.GetRowCellValue(rowhandle, "Ürün Ağacı No") != DBNull.Value)
                        ProductTreeNoItem = view.GetRowCellValue(rowhandle, "Ürün Ağacı No").ToString();

                    if (view.GetRowCellValue(rowhandle, "Müşteri Stok Kodu") != DBNull.Value)
                        CurrentStockCodeItem = view.GetRowCellValue(rowhandle, "Müşteri Stok Kodu").ToString();



                    peStock.Image = null;
                    // A blank stock code would point to a file named just ".jpg", so the picture
                    // lookup runs only when there is a real code.
                    if (!string.IsNullOrWhiteSpace(StockCode))
                    {
                        // The picture is expected as a JPEG named after the stock code in a fixed
                        // network folder. When no such file exists, the picture box stays empty.
                        if (File.Exists(@"\\192.168.1.254\dinamo\MAMUL RESİMLERİ\" + StockCode + ".jpg"))
                            using (Image image = new Bitmap(@"\\192.168.1.254\dinamo\MAMUL RESİMLERİ\" + StockCode + ".jpg"))
                            {
                                // A new Bitmap is copied from the loaded one before the using
                                // block disposes the original. A Bitmap opened from a file keeps
                                // that file locked for its lifetime, so the copy lets the picture
                                // box hold an image with no tie to the file.
                                Image img = new Bitmap(image);
                                peStock.Image = img;
                            }
                    }

                    // The customer name label is left untouched here because a group spans several
                    // customers.
                    lblsStockCode.Text = StockCode;
                    lblStockName.Text = StockName;
                    lblProductTreeNo.Text = ProductTreeNoItem;
                    lblCurrentStockCode.Text = CurrentStockCodeItem;

                    // The three grid titles show stock code and name, with the measure in
                    // parentheses, so the user can see which stock the monthly figures belong to.
                    lblTitleTLItem.Text = "[" + StockCode + "]/[" + StockName + "] (TL)";
                    lblTitleEUROItem.Text = "[" + StockCode + "]/[" + StockName + "] (EURO)";
                    lblTitleQuantityItem.Text = "[" + StockCode + "]/[" + StockName + "] (MİKTAR)";

                    // The rows of this stock are grouped by stock, name, month number and month
                    // name, and each year column is summed, which folds all customers into one row
                    // per month. For example, two customer rows for month 3 with Year0Amount 100
                    // and 50 become one month-3 row with 150. Sum over double? skips nulls, so a
                    // month where every customer is null sums to 0.
                    dataTLItem = dtSummaryCurrentStockMonthTL.AsEnumerable()
                   .Where(r => r.Field<string>("Stok Kodu") == StockCode)
                   .GroupBy(r => new { Col1 = r["Stok Kodu"], Col2 = r["Stok Adı"], Col3 = r["Ayno"], Col4 = r["Ay"] })
                   .Select(g =>
                   {
                       // The row is created from the source table so it has the full source
                       // schema, including the rate and customer columns, which stay null here.
                       // NewRow does not add the row to the source table; CopyToDataTable gathers
                       // the new rows into a separate table.
                       var row = dtSummaryCurrentStockMonthTL.NewRow();

                       row["Ayno"] = g.Key.Col3;
                       row["Ay"] = g.Key.Col4;
                       row["Stok Kodu"] = g.Key.Col1;
                       row["Stok Adı"] = g.Key.Col2;
                       row["Year2Amount"] = g.Sum(r => r.Field<double?>("Year2Amount"));
                       row["Year1Amount"] = g.Sum(r => r.Field<double?>("Year1Amount"));
                       row["Year0Amount"] = g.Sum(r => r.Field<double?>("Year0Amount"));

                       return row;

                   }).CopyToDataTable();

                    // This is the same per-month aggregation as the TL table, applied to the EURO
                    // monthly table, so both grids line up month by month.
                    dataEUROItem = dtSummaryCurrentStockMonthEURO.AsEnumerable()
                   .Where(r => r.Field<string>("Stok Kodu") == StockCode)
                   .GroupBy(r => new { Col1 = r["Stok Kodu"], Col2 = r["Stok Adı"], Col3 = r["Ayno"], Col4 = r["Ay"] })
                   .Select(g =>
                   {
                       var row = dtSummaryCurrentStockMonthEURO.NewRow();

                       row["Ayno"] = g.Key.Col3;
                       row["Ay"] = g.Key.Col4;
                       row["Stok Kodu"] = g.Key.Col1;
                       row["Stok Adı"] = g.Key.Col2;
                       row["Year2Amount"] = g.Sum(r => r.Field<double?>("Year2Amount"));
                       row["Year1Amount"] = g.Sum(r => r.Field<double?>("Year1Amount"));
                       row["Year0Amount"] = g.Sum(r => r.Field<double?>("Year0Amount"));

                       return row;

                   }).CopyToDataTable();

                    // This is the same per-month aggregation for the quantity table. Its sums are
                    // unit counts rather than currency, but the rate logic later treats them the
                    // same way.
                    dataQuantityItem = dtSummaryCurrentStockMonthQuantity.AsEnumerable()
                   .Where(r => r.Field<string>("Stok Kodu") == StockCode)
                   .GroupBy(r => new { Col1 = r["Stok Kodu"], Col2 = r["Stok Adı"], Col3 = r["Ayno"], Col4 = r["Ay"] })
                   .Select(g =>
                   {
                       var row = dtSummaryCurrentStockMonthQuantity.NewRow();

                       row["Ayno"] = g.Key.Col3;
                       row["Ay"] = g.Key.Col4;
                       row["Stok Kodu"] = g.Key.Col1;
                       row["Stok Adı"] = g.Key.Col2;
                       row["Year2Amount"] = g.Sum(r => r.Field<double?>("Year2Amount"));
                       row["Year1Amount"] = g.Sum(r => r.Field<double?>("Year1Amount"));
                       row["Year0Amount"] = g.Sum(r => r.Field<double?>("Year0Amount"));

                       return row;

                   }).CopyToDataTable();

                    // The yearly totals add the month rows of the new table. They are the
                    // denominators of the percentage rates, so each month's rate is its share of
                    // that year. Enumerable.Sum over double? returns 0 when every value is null,
                    // so the totals themselves are never null.
                    SummaryYear2AmountTL = dataTLItem.AsEnumerable()
                           .Where(row => row.Field<string>("Stok Kodu") == StockCode)
                           .Sum(row => row.Field<double?>("Year2Amount"));

                    SummaryYear1AmountTL = dataTLItem.AsEnumerable()
                        .Where(row => row.Field<string>("Stok Kodu") == StockCode)
                        .Sum(row => row.Field<double?>("Year1Amount"));

                    SummaryYear0AmountTL = dataTLItem.AsEnumerable()
                        .Where(row => row.Field<string>("Stok Kodu") == StockCode)
                        .Sum(row => row.Field<double?>("Year0Amount"));

                    SummaryYear2AmountEURO = dataEUROItem.AsEnumerable()
                          .Where(row => row.Field<string>("Stok Kodu") == StockCode)
                          .Sum(row => row.Field<double?>("Year2Amount"));

                    SummaryYear1AmountEURO = dataEUROItem.AsEnumerable()
                        .Where(row => row.Field<string>("Stok Kodu") == StockCode)
                        .Sum(row => row.Field<double?>("Year1Amount"));

                    SummaryYear0AmountEURO = dataEUROItem.AsEnumerable()
                        .Where(row => row.Field<string>("Stok Kodu") == StockCode)
                        .Sum(row => row.Field<double?>("Year0Amount"));

                    SummaryYear2AmountQuantity = dataQuantityItem.AsEnumerable()
                       .Where(row => row.Field<string>("Stok Kodu") == StockCode)
                       .Sum(row => row.Field<double?>("Year2Amount"));

                    SummaryYear1AmountQuantity = dataQuantityItem.AsEnumerable()
                        .Where(row => row.Field<string>("Stok Kodu") == StockCode)
                        .Sum(row => row.Field<double?>("Year1Amount"));

                    SummaryYear0AmountQuantity = dataQuantityItem.AsEnumerable()
                        .Where(row => row.Field<string>("Stok Kodu") == StockCode)
                        .Sum(row => row.Field<double?>("Year0Amount"));
                }
                else
                {
                    // A non-negative handle is a real data row, which in detailed mode belongs to
                    // one customer and one stock. Its cells are read directly.
                    StockCode = view.GetRowCellValue(e.FocusedRowHandle, "Stok Kodu").ToString();
                    StockName = view.GetRowCellValue(e.FocusedRowHandle, "Stok Adı").ToString();

                    // The customer code is needed for the filter below. Code and name are
                    // converted without a DBNull check, so they are taken as always present in
                    // detailed rows.
                    CurrentCode = view.GetRowCellValue(e.FocusedRowHandle, "Müşteri Cari Hesap Kodu").ToString();
                    CurrentName = view.GetRowCellValue(e.FocusedRowHandle, "Müşteri Cari Hesap Adı").ToString();
                    if (view.GetRowCellValue(e.FocusedRowHandle, "Ürün Ağacı No") != DBNull.Value)
                        ProductTreeNoItem = view.GetRowCellValue(e.FocusedRowHandle, "Ürün Ağacı No").ToString();

                    if (view.GetRowCellValue(e.FocusedRowHandle, "Müşteri Stok Kodu") != DBNull.Value)
                        CurrentStockCodeItem = view.GetRowCellValue(e.FocusedRowHandle, "Müşteri Stok Kodu").ToString();



                    // This is the same picture lookup as for group rows, again keyed only by stock
                    // code, because pictures are per product and not per customer.
                    peStock.Image = null;
                    if (!string.IsNullOrWhiteSpace(StockCode))
                    {
                        if (File.Exists(@"\\192.168.1.254\dinamo\MAMUL RESİMLERİ\" + StockCode + ".jpg"))
                            using (Image image = new Bitmap(@"\\192.168.1.254\dinamo\MAMUL RESİMLERİ\" + StockCode + ".jpg"))
                            {
                                Image img = new Bitmap(image);
                                peStock.Image = img;
                            }
                    }


                    // Only this branch fills the customer name label. The assignment after the
                    // branches repeats the same value here and clears the label in every other
                    // case.
                    lblsStockCode.Text = StockCode;
                    lblStockName.Text = StockName;
                    lblProductTreeNo.Text = ProductTreeNoItem;
                    lblCurrentStockCode.Text = CurrentStockCodeItem;
                    lblCurrentName.Text = CurrentName;

                    // The customer code is added to the titles because these grids show one
                    // customer's purchases of the stock, not the whole stock.
                    lblTitleTLItem.Text = "[" + StockCode + "]/[" + StockName + "]/[" + CurrentCode + "] (TL)";
                    lblTitleEUROItem.Text = "[" + StockCode + "]/[" + StockName + "]/[" + CurrentCode + "] (EURO)";
                    lblTitleQuantityItem.Text = "[" + StockCode + "]/[" + StockName + "]/[" + CurrentCode + "] (MİKTAR)";


                    // DataTable.Select takes a filter expression in which string literals are
                    // delimited by single quotes. Each quote inside a code is therefore doubled,
                    // so a code like O'K becomes 'O''K' and stays one literal. The matching rows
                    // are copied as they are, without regrouping by month.
                    dataTLItem = (from row in dtSummaryCurrentStockMonthTL.Select("[Müşteri Cari Hesap Kodu] = '" + CurrentCode.Replace("'", "''") + "' and [Stok Kodu] = '" + StockCode.Replace("'", "''") + "'")
                                       select row).CopyToDataTable();
                    dataEUROItem = (from row in dtSummaryCurrentStockMonthEURO.Select("[Müşteri Cari Hesap Kodu] = '" + CurrentCode.Replace("'", "''") + "' and [Stok Kodu] = '" + StockCode.Replace("'", "''") + "'")
                                       select row).CopyToDataTable();
                    dataQuantityItem = (from row in dtSummaryCurrentStockMonthQuantity.Select("[Müşteri Cari Hesap Kodu] = '" + CurrentCode.Replace("'", "''") + "' and [Stok Kodu] = '" + StockCode.Replace("'", "''") + "'")
                                       select row).CopyToDataTable();

                    // Totals are computed with the same customer-and-stock condition as the
                    // filter, over the copied rows, giving per-customer yearly totals as
                    // denominators for that customer's monthly rates.
                    SummaryYear2AmountTL = dataTLItem.AsEnumerable()
                            .Where(row => row.Field<string>("Müşteri Cari Hesap Kodu") == CurrentCode && row.Field<string>("Stok Kodu") == StockCode)
                            .Sum(row => row.Field<double?>("Year2Amount"));

                    SummaryYear1AmountTL = dataTLItem.AsEnumerable()
                            .Where(row => row.Field<string>("Müşteri Cari Hesap Kodu") == CurrentCode && row.Field<string>("Stok Kodu") == StockCode)
                            .Sum(row => row.Field<double?>("Year1Amount"));

                    SummaryYear0AmountTL = dataTLItem.AsEnumerable()
                           .Where(row => row.Field<string>("Müşteri Cari Hesap Kodu") == CurrentCode && row.Field<string>("Stok Kodu") == StockCode)
                           .Sum(row => row.Field<double?>("Year0Amount"));

                    SummaryYear2AmountEURO = dataEUROItem.AsEnumerable()
                           .Where(row => row.Field<string>("Müşteri Cari Hesap Kodu") == CurrentCode && row.Field<string>("Stok Kodu") == StockCode)
                           .Sum(row => row.Field<double?>("Year2Amount"));

                    SummaryYear1AmountEURO = dataEUROItem.AsEnumerable()
                           .Where(row => row.Field<string>("Müşteri Cari Hesap Kodu") == CurrentCode && row.Field<string>("Stok Kodu") == StockCode)
                           .Sum(row => row.Field<double?>("Year1Amount"));

                    SummaryYear0AmountEURO = dataEUROItem.AsEnumerable()
                           .Where(row => row.Field<string>("Müşteri Cari Hesap Kodu") == CurrentCode && row.Field<string>("Stok Kodu") == StockCode)
                           .Sum(row => row.Field<double?>("Year0Amount"));


                    SummaryYear2AmountQuantity = dataQuantityItem.AsEnumerable()
                        .Where(row => row.Field<string>("Müşteri Cari Hesap Kodu") == CurrentCode && row.Field<string>("Stok Kodu") == StockCode)
                        .Sum(row => row.Field<double?>("Year2Amount"));

                    SummaryYear1AmountQuantity = dataQuantityItem.AsEnumerable()
                            .Where(row => row.Field<string>("Müşteri Cari Hesap Kodu") == CurrentCode && row.Field<string>("Stok Kodu") == StockCode)
                            .Sum(row => row.Field<double?>("Year1Amount"));

                    SummaryYear0AmountQuantity = dataQuantityItem.AsEnumerable()
                            .Where(row => row.Field<string>("Müşteri Cari Hesap Kodu") == CurrentCode && row.Field<string>("Stok Kodu") == StockCode)
                            .Sum(row => row.Field<double?>("Year0Amount"));

                }
            }
            else
            {
                // Outside detailed mode, group rows and data rows are handled alike: a group
                // handle is first turned into a data row inside the group, and then the same
                // fields are read.
                int FocusedRowHandle = e.FocusedRowHandle < 0 ? view.GetDataRowHandleByGroupRowHandle(e.FocusedRowHandle) : e.FocusedRowHandle;
                // Only stock-level fields are read here. The customer stock code label therefore
                // stays empty in this mode.
                StockCode = view.GetRowCellValue(FocusedRowHandle, "Stok Kodu").ToString();
                StockName = view.GetRowCellValue(FocusedRowHandle, "Stok Adı").ToString();
                if (view.GetRowCellValue(FocusedRowHandle, "Ürün Ağacı No") != DBNull.Value)
                    ProductTreeNoItem = view.GetRowCellValue(FocusedRowHandle, "Ürün Ağacı No").ToString();

                // The picture is loaded from the same share and file naming as in the detailed
                // branches.
                peStock.Image = null;
                if (!string.IsNullOrWhiteSpace(StockCode))
                {
                    if (File.Exists(@"\\192.168.1.254\dinamo\MAMUL RESİMLERİ\" + StockCode + ".jpg"))
                        using (Image image = new Bitmap(@"\\192.168.1.254\dinamo\MAMUL RESİMLERİ\" + StockCode + ".jpg"))
                        {
                            Image img = new Bitmap(image);
                            peStock.Image = img;
                        }
                }

                // No customer-specific label is set here, because the data below is aggregated
                // over all customers of the stock.
                lblsStockCode.Text = StockCode;
                lblStockName.Text = StockName;
                lblProductTreeNo.Text = ProductTreeNoItem;

                // The titles carry stock code and name only, matching the all-customer aggregation
                // below.
                lblTitleTLItem.Text = "[" + StockCode + "]/[" + StockName + "] (TL)";
                lblTitleEUROItem.Text = "[" + StockCode + "]/[" + StockName + "] (EURO)";
                lblTitleQuantityItem.Text = "[" + StockCode + "]/[" + StockName + "] (MİKTAR)";

                // This is the same group-by-month aggregation as for detailed group rows. Each
                // month's year amounts are summed over every customer row of the focused stock.
                dataTLItem = dtSummaryCurrentStockMonthTL.AsEnumerable()
                  .Where(r => r.Field<string>("Stok Kodu") == StockCode)
                  .GroupBy(r => new { Col1 = r["Stok Kodu"], Col2 = r["Stok Adı"], Col3 = r["Ayno"], Col4 = r["Ay"] })
                  .Select(g =>
                  {
                      var row = dtSummaryCurrentStockMonthTL.NewRow();

                      row["Ayno"] = g.Key.Col3;
                      row["Ay"] = g.Key.Col4;
                      row["Stok Kodu"] = g.Key.Col1;
                      row["Stok Adı"] = g.Key.Col2;
                      row["Year2Amount"] = g.Sum(r => r.Field<double?>("Year2Amount"));
                      row["Year1Amount"] = g.Sum(r => r.Field<double?>("Year1Amount"));
                      row["Year0Amount"] = g.Sum(r => r.Field<double?>("Year0Amount"));

                      return row;

                  }).CopyToDataTable();

                dataEUROItem = dtSummaryCurrentStockMonthEURO.AsEnumerable()
               .Where(r => r.Field<string>("Stok Kodu") == StockCode)
               .GroupBy(r => new { Col1 = r["Stok Kodu"], Col2 = r["Stok Adı"], Col3 = r["Ayno"], Col4 = r["Ay"] })
               .Select(g =>
               {
                   var row = dtSummaryCurrentStockMonthEURO.NewRow();

                   row["Ayno"] = g.Key.Col3;
                   row["Ay"] = g.Key.Col4;
                   row["Stok Kodu"] = g.Key.Col1;
                   row["Stok Adı"] = g.Key.Col2;
                   row["Year2Amount"] = g.Sum(r => r.Field<double?>("Year2Amount"));
                   row["Year1Amount"] = g.Sum(r => r.Field<double?>("Year1Amount"));
                   row["Year0Amount"] = g.Sum(r => r.Field<double?>("Year0Amount"));

                   return row;

               }).CopyToDataTable();

                dataQuantityItem = dtSummaryCurrentStockMonthQuantity.AsEnumerable()
               .Where(r => r.Field<string>("Stok Kodu") == StockCode)
               .GroupBy(r => new { Col1 = r["Stok Kodu"], Col2 = r["Stok Adı"], Col3 = r["Ayno"], Col4 = r["Ay"] })
               .Select(g =>
               {
                   var row = dtSummaryCurrentStockMonthQuantity.NewRow();

                   row["Ayno"] = g.Key.Col3;
                   row["Ay"] = g.Key.Col4;
                   row["Stok Kodu"] = g.Key.Col1;
                   row["Stok Adı"] = g.Key.Col2;
                   row["Year2Amount"] = g.Sum(r => r.Field<double?>("Year2Amount"));
                   row["Year1Amount"] = g.Sum(r => r.Field<double?>("Year1Amount"));
                   row["Year0Amount"] = g.Sum(r => r.Field<double?>("Year0Amount"));

                   return row;

               }).CopyToDataTable();

                // These are the yearly totals over the aggregated months and serve as rate
                // denominators. For example, if Year1Amount across all months adds up to 400, a
                // month with 100 later gets a Year1Rate of 25.
                SummaryYear2AmountTL = dataTLItem.AsEnumerable()
                       .Where(row => row.Field<string>("Stok Kodu") == StockCode)
                       .Sum(row => row.Field<double?>("Year2Amount"));

                SummaryYear1AmountTL = dataTLItem.AsEnumerable()
                    .Where(row => row.Field<string>("Stok Kodu") == StockCode)
                    .Sum(row => row.Field<double?>("Year1Amount"));

                SummaryYear0AmountTL = dataTLItem.AsEnumerable()
                    .Where(row => row.Field<string>("Stok Kodu") == StockCode)
                    .Sum(row => row.Field<double?>("Year0Amount"));

                SummaryYear2AmountEURO = dataEUROItem.AsEnumerable()
                      .Where(row => row.Field<string>("Stok Kodu") == StockCode)
                      .Sum(row => row.Field<double?>("Year2Amount"));

                SummaryYear1AmountEURO = dataEUROItem.AsEnumerable()
                    .Where(row => row.Field<string>("Stok Kodu") == StockCode)
                    .Sum(row => row.Field<double?>("Year1Amount"));

                SummaryYear0AmountEURO = dataEUROItem.AsEnumerable()
                    .Where(row => row.Field<string>("Stok Kodu") == StockCode)
                    .Sum(row => row.Field<double?>("Year0Amount"));

                SummaryYear2AmountQuantity = dataQuantityItem.AsEnumerable()
                   .Where(row => row.Field<string>("Stok Kodu") == StockCode)
                   .Sum(row => row.Field<double?>("Year2Amount"));

                SummaryYear1AmountQuantity = dataQuantityItem.AsEnumerable()
                    .Where(row => row.Field<string>("Stok Kodu") == StockCode)
                    .Sum(row => row.Field<double?>("Year1Amount"));

                SummaryYear0AmountQuantity = dataQuantityItem.AsEnumerable()
                    .Where(row => row.Field<string>("Stok Kodu") == StockCode)
                    .Sum(row => row.Field<double?>("Year0Amount"));

            }

            // CurrentName is only non-empty after a detailed data row, so this line clears the
            // label after group rows and in non-detailed mode.
            lblCurrentName.Text = CurrentName;

            // Every column of the copied tables is made writable, because the loops below
            // overwrite amounts with DBNull and write rate values. A column still read-only would
            // make those assignments throw.
            foreach (DataColumn dc in dataTLItem.Columns)
            {
                dc.ReadOnly = false; //Readonly to false
            }

            foreach (DataColumn dc in dataEUROItem.Columns)
            {
                dc.ReadOnly = false; //Readonly to false
            }

            foreach (DataColumn dc in dataQuantityItem.Columns)
            {
                dc.ReadOnly = false; //Readonly to false
            }

            //TL

            foreach (DataRow item in dataTLItem.Rows)
            {
                // Zero amounts are replaced with DBNull so that months without sales show as empty
                // cells rather than 0, and so that the rate step below skips them. For example, a
                // Year2Amount of 0 becomes DBNull and its Year2Rate stays unset.
                if (item["Year2Amount"] != DBNull.Value)
                    if (Convert.ToDouble(item["Year2Amount"]) == 0)
                        item["Year2Amount"] = DBNull.Value;
                if (item["Year1Amount"] != DBNull.Value)
                    if (Convert.ToDouble(item["Year1Amount"]) == 0)
                        item["Year1Amount"] = DBNull.Value;
                if (item["Year0Amount"] != DBNull.Value)
                    if (Convert.ToDouble(item["Year0Amount"]) == 0)
                        item["Year0Amount"] = DBNull.Value;

                // The rate is the month's percentage of that year's total. With a total of 400 and
                // a month amount of 100, the result is 100 / 400 * 100 = 25. The check on a total
                // above 0 avoids division by zero, and a null total compares as false.
                if (item["Year2Amount"] != DBNull.Value && SummaryYear2AmountTL > 0)
                    item["Year2Rate"] =
                        (Convert.ToDouble(item["Year2Amount"]) / SummaryYear2AmountTL) * 100;
                if (item["Year1Amount"] != DBNull.Value && SummaryYear1AmountTL > 0)
                    item["Year1Rate"] =
                        (Convert.ToDouble(item["Year1Amount"]) / SummaryYear1AmountTL) * 100;
                if (item["Year0Amount"] != DBNull.Value && SummaryYear0AmountTL > 0)
                    item["Year0Rate"] =
                        (Convert.ToDouble(item["Year0Amount"]) / SummaryYear0AmountTL) * 100;

            }

            //EURO

            foreach (DataRow item in dataEUROItem.Rows)
            {
                // The EURO rows get the same zero blanking, so empty months match across the TL
                // and EURO grids.
                if (item["Year2Amount"] != DBNull.Value)
                    if (Convert.ToDouble(item["Year2Amount"]) == 0)
                        item["Year2Amount"] = DBNull.Value;
                if (item["Year1Amount"] != DBNull.Value)
                    if (Convert.ToDouble(item["Year1Amount"]) == 0)
                        item["Year1Amount"] = DBNull.Value;
                if (item["Year0Amount"] != DBNull.Value)
                    if (Convert.ToDouble(item["Year0Amount"]) == 0)
                        item["Year0Amount"] = DBNull.Value;

                // EURO rates use the EURO yearly totals. Each grid's percentages therefore add up
                // to 100 within their own measure.
                if (item["Year2Amount"] != DBNull.Value && SummaryYear2AmountEURO > 0)
                    item["Year2Rate"] =
                        (Convert.ToDouble(item["Year2Amount"]) / SummaryYear2AmountEURO) * 100;
                if (item["Year1Amount"] != DBNull.Value && SummaryYear1AmountEURO > 0)
                    item["Year1Rate"] =
                        (Convert.ToDouble(item["Year1Amount"]) / SummaryYear1AmountEURO) * 100;
                if (item["Year0Amount"] != DBNull.Value && SummaryYear0AmountEURO > 0)
                    item["Year0Rate"] =
                        (Convert.ToDouble(item["Year0Amount"]) / SummaryYear0AmountEURO) * 100;

            }

            //Quantity

            foreach (DataRow item in dataQuantityItem.Rows)
            {
                // The quantity rows get the same zero blanking as the currency tables.
                if (item["Year2Amount"] != DBNull.Value)
                    if (Convert.ToDouble(item["Year2Amount"]) == 0)
                        item["Year2Amount"] = DBNull.Value;
                if (item["Year1Amount"] != DBNull.Value)
                    if (Convert.ToDouble(item["Year1Amount"]) == 0)
                        item["Year1Amount"] = DBNull.Value;
                if (item["Year0Amount"] != DBNull.Value)
                    if (Convert.ToDouble(item["Year0Amount"]) == 0)
                        item["Year0Amount"] = DBNull.Value;

                // Quantity rates express each month's share of the units sold in that year, with
                // the same guard against a zero or missing total.
                if (item["Year2Amount"] != DBNull.Value && SummaryYear2AmountQuantity > 0)
                    item["Year2Rate"] =
                        (Convert.ToDouble(item["Year2Amount"]) / SummaryYear2AmountQuantity) * 100;
                if (item["Year1Amount"] != DBNull.Value && SummaryYear1AmountQuantity > 0)
                    item["Year1Rate"] =
                        (Convert.ToDouble(item["Year1Amount"]) / SummaryYear1AmountQuantity) * 100;
                if (item["Year0Amount"] != DBNull.Value && SummaryYear0AmountQuantity > 0)
                    item["Year0Rate"] =
                        (Convert.ToDouble(item["Year0Amount"]) / SummaryYear0AmountQuantity) * 100;

            }


            // The period value from the connection settings is parsed as an integer year and
            // becomes the newest of the three years. With a period P, Year0 is captioned P, Year1
            // is P-1 and Year2 is P-2, each followed by the currency.
            dataTLItem.Columns["Year2Amount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " " + "TL";
            dataTLItem.Columns["Year1Amount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " " + "TL";
            dataTLItem.Columns["Year0Amount"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " " + "TL";

            // The rate columns get the same year numbers with a percent marker, so each rate sits
            // under its own year.
            dataTLItem.Columns["Year2Rate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " " + "(%)";
            dataTLItem.Columns["Year1Rate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " " + "(%)";
            dataTLItem.Columns["Year0Rate"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " " + "(%)";


            // The EURO captions follow the same year numbering as the TL table, with EURO as the
            // suffix.
            dataEUROItem.Columns["Year2Amount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " " + "EURO";
            dataEUROItem.Columns["Year1Amount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " " + "EURO";
            dataEUROItem.Columns["Year0Amount"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " " + "EURO";

            dataEUROItem.Columns["Year2Rate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " " + "(%)";
            dataEUROItem.Columns["Year1Rate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " " + "(%)";
            dataEUROItem.Columns["Year0Rate"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " " + "(%)";


            // The quantity captions use the same year offsets, with the quantity word as the
            // suffix.
            dataQuantityItem.Columns["Year2Amount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " " + "Miktar";
            dataQuantityItem.Columns["Year1Amount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " " + "Miktar";
            dataQuantityItem.Columns["Year0Amount"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " " + "Miktar";

            dataQuantityItem.Columns["Year2Rate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " " + "(%)";
            dataQuantityItem.Columns["Year1Rate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " " + "(%)";
            dataQuantityItem.Columns["Year0Rate"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " " + "(%)";

            // Customer, stock and month-number columns, along with the total columns, are removed
            // after the rate step, because that step needed stock and customer data. What remains
            // is the month name plus the per-year amount and rate columns shown in the grid.
            dataTLItem.Columns.Remove("Müşteri Cari Hesap Kodu");
            dataTLItem.Columns.Remove("Müşteri Cari Hesap Adı");
            dataTLItem.Columns.Remove("Stok Kodu");
            dataTLItem.Columns.Remove("Stok Adı");
            dataTLItem.Columns.Remove("AyNo");
            dataTLItem.Columns.Remove("Toplam (TL)");
            dataTLItem.Columns.Remove("Toplam (%)");

            // The EURO table drops the same identity columns plus its own total and
            // total-percentage columns.
            dataEUROItem.Columns.Remove("Müşteri Cari Hesap Kodu");
            dataEUROItem.Columns.Remove("Müşteri Cari Hesap Adı");
            dataEUROItem.Columns.Remove("Stok Kodu");
            dataEUROItem.Columns.Remove("Stok Adı");
            dataEUROItem.Columns.Remove("AyNo");
            dataEUROItem.Columns.Remove("Toplam (EURO)");
            dataEUROItem.Columns.Remove("Toplam (%)");

            // The quantity table removes only the customer, stock and month-number columns.
            dataQuantityItem.Columns.Remove("Müşteri Cari Hesap Kodu");
            dataQuantityItem.Columns.Remove("Müşteri Cari Hesap Adı");
            dataQuantityItem.Columns.Remove("Stok Kodu");
            dataQuantityItem.Columns.Remove("Stok Adı");
            dataQuantityItem.Columns.Remove("AyNo");

            // The data source is set to null and the columns are cleared before rebinding. The
            // grid then builds a fresh column set from the new table's schema and captions instead
            // of keeping columns from the previous selection.
            gcDIZAYN_SalesAnalysisStockSummaryTLItem.DataSource = null;
            gvDIZAYN_SalesAnalysisStockSummaryTLItem.Columns.Clear();
            gcDIZAYN_SalesAnalysisStockSummaryTLItem.DataSource = dataTLItem;
            // The grid is passed with the current user to the shared uf.PrepareGrid helper right
            // after binding, before the footer and indicator options are set.
            uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_SalesAnalysisStockSummaryTLItem);
            gvDIZAYN_SalesAnalysisStockSummaryTLItem.OptionsView.ShowFooter = true;
            gvDIZAYN_SalesAnalysisStockSummaryTLItem.OptionsView.ShowIndicator = false;

            // sumitem is a form field shared with the custom summary handler, and it is reset to
            // zero before each grid's summaries are set up.
            sumitem = 0;
            // The handler is detached before it is attached. Focus changes run this method
            // repeatedly, and this keeps it subscribed once instead of gaining one more
            // subscription per focus change.
            gvDIZAYN_SalesAnalysisStockSummaryTLItem.CustomSummaryCalculate -= new DevExpress.Data.CustomSummaryEventHandler(gvDIZAYN_SalesAnalysisStockSummaryItem_CustomSummaryCalculate);
            gvDIZAYN_SalesAnalysisStockSummaryTLItem.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(gvDIZAYN_SalesAnalysisStockSummaryItem_CustomSummaryCalculate);


            // Summaries and number formats are configured only when the bound table has data rows.
            if (gvDIZAYN_SalesAnalysisStockSummaryTLItem.DataRowCount > 0)
            {
                for (int i = 0; i < gvDIZAYN_SalesAnalysisStockSummaryTLItem.Columns.Count; i++)
                {
                    // The column type is compared by full type name, so only columns of type
                    // double get numeric formatting.
                    if (gvDIZAYN_SalesAnalysisStockSummaryTLItem.Columns[i].ColumnType.ToString() ==
                        "System.Double")
                    {
                        // Rate columns show one decimal place. Both summary items are custom with
                        // an empty format, so their footer values come from the shared custom
                        // summary handler.
                        if (gvDIZAYN_SalesAnalysisStockSummaryTLItem.Columns[i].FieldName.Contains("Rate"))
                        {
                            uf.NumericColumn(gvDIZAYN_SalesAnalysisStockSummaryTLItem,
                                gvDIZAYN_SalesAnalysisStockSummaryTLItem.Columns[i].FieldName, @"{0:n1}");
                            gvDIZAYN_SalesAnalysisStockSummaryTLItem.Columns[i].Summary.Add(
                                DevExpress.Data.SummaryItemType.Custom,
                                gvDIZAYN_SalesAnalysisStockSummaryTLItem.Columns[i].FieldName, "");
                            gvDIZAYN_SalesAnalysisStockSummaryTLItem.Columns[i].Summary.Add(
                                DevExpress.Data.SummaryItemType.Custom,
                                gvDIZAYN_SalesAnalysisStockSummaryTLItem.Columns[i].FieldName, "");
                        }
                        else
                        {
                            // Amount columns show whole numbers. They get a plain Sum summary
                            // through the uf helper plus one custom summary formatted the same
                            // way, which the shared handler fills.
                            uf.NumericColumn(gvDIZAYN_SalesAnalysisStockSummaryTLItem,
                                gvDIZAYN_SalesAnalysisStockSummaryTLItem.Columns[i].FieldName, @"{0:n0}");
                            uf.NumericColumnSummary(gvDIZAYN_SalesAnalysisStockSummaryTLItem,
                                gvDIZAYN_SalesAnalysisStockSummaryTLItem.Columns[i].FieldName, "{0:n0}", DevExpress.Data.SummaryItemType.Sum);
                            gvDIZAYN_SalesAnalysisStockSummaryTLItem.Columns[i].Summary.Add(
                                DevExpress.Data.SummaryItemType.Custom,
                                gvDIZAYN_SalesAnalysisStockSummaryTLItem.Columns[i].FieldName, "{0:n0}");
                        }
                    }
                    else
                    {
                        // Non-numeric columns, such as the month name, get two custom summaries
                        // with an empty format, and the handler fills those footer cells.
                        gvDIZAYN_SalesAnalysisStockSummaryTLItem.Columns[i].Summary.Add(
                            DevExpress.Data.SummaryItemType.Custom,
                            gvDIZAYN_SalesAnalysisStockSummaryTLItem.Columns[i].FieldName, "");
                        gvDIZAYN_SalesAnalysisStockSummaryTLItem.Columns[i].Summary.Add(
                            DevExpress.Data.SummaryItemType.Custom,
                            gvDIZAYN_SalesAnalysisStockSummaryTLItem.Columns[i].FieldName, "");
                    }
                }
            }

            // The EURO grid is rebound and configured with the same steps as the TL grid, in the
            // same order.
            gcDIZAYN_SalesAnalysisStockSummaryEUROItem.DataSource = null;
            gvDIZAYN_SalesAnalysisStockSummaryEUROItem.Columns.Clear();
            gcDIZAYN_SalesAnalysisStockSummaryEUROItem.DataSource = dataEUROItem;
            uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_SalesAnalysisStockSummaryEUROItem);
            gvDIZAYN_SalesAnalysisStockSummaryEUROItem.OptionsView.ShowFooter = true;
            gvDIZAYN_SalesAnalysisStockSummaryEUROItem.OptionsView.ShowIndicator = false;

            // The counter is reset again so the EURO grid's custom summaries start from zero, as
            // the TL grid's did.
            sumitem = 0;
            gvDIZAYN_SalesAnalysisStockSummaryEUROItem.CustomSummaryCalculate -= new DevExpress.Data.CustomSummaryEventHandler(gvDIZAYN_SalesAnalysisStockSummaryItem_CustomSummaryCalculate);
            gvDIZAYN_SalesAnalysisStockSummaryEUROItem.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(gvDIZAYN_SalesAnalysisStockSummaryItem_CustomSummaryCalculate);


            // The EURO grid uses the same per-column rules: one decimal for rates, whole numbers
            // with a Sum for amounts, and custom items everywhere.
            if (gvDIZAYN_SalesAnalysisStockSummaryEUROItem.DataRowCount > 0)
            {
                for (int i = 0; i < gvDIZAYN_SalesAnalysisStockSummaryEUROItem.Columns.Count; i++)
                {
                    if (gvDIZAYN_SalesAnalysisStockSummaryEUROItem.Columns[i].ColumnType.ToString() ==
                        "System.Double")
                    {
                        if (gvDIZAYN_SalesAnalysisStockSummaryEUROItem.Columns[i].FieldName.Contains("Rate"))
                        {
                            uf.NumericColumn(gvDIZAYN_SalesAnalysisStockSummaryEUROItem,
                                gvDIZAYN_SalesAnalysisStockSummaryEUROItem.Columns[i].FieldName, @"{0:n1}");
                            gvDIZAYN_SalesAnalysisStockSummaryEUROItem.Columns[i].Summary.Add(
                                DevExpress.Data.SummaryItemType.Custom,
                                gvDIZAYN_SalesAnalysisStockSummaryEUROItem.Columns[i].FieldName, "");
                            gvDIZAYN_SalesAnalysisStockSummaryEUROItem.Columns[i].Summary.Add(
                                DevExpress.Data.SummaryItemType.Custom,
                                gvDIZAYN_SalesAnalysisStockSummaryEUROItem.Columns[i].FieldName, "");
                        }
                        else
                        {
                            uf.NumericColumn(gvDIZAYN_SalesAnalysisStockSummaryEUROItem,
                                 gvDIZAYN_SalesAnalysisStockSummaryEUROItem.Columns[i].FieldName, @"{0:n0}");
                            uf.NumericColumnSummary(gvDIZAYN_SalesAnalysisStockSummaryEUROItem,
                            gvDIZAYN_SalesAnalysisStockSummaryEUROItem.Columns[i].FieldName, "{0:n0}", DevExpress.Data.SummaryItemType.Sum);
                            gvDIZAYN_SalesAnalysisStockSummaryEUROItem.Columns[i].Summary.Add(
                                DevExpress.Data.SummaryItemType.Custom,
                                gvDIZAYN_SalesAnalysisStockSummaryEUROItem.Columns[i].FieldName, "{0:n0}");



                        }
                    }
                    else
                    {
                        gvDIZAYN_SalesAnalysisStockSummaryEUROItem.Columns[i].Summary.Add(
                            DevExpress.Data.SummaryItemType.Custom,
                            gvDIZAYN_SalesAnalysisStockSummaryEUROItem.Columns[i].FieldName, "");
                        gvDIZAYN_SalesAnalysisStockSummaryEUROItem.Columns[i].Summary.Add(
                            DevExpress.Data.SummaryItemType.Custom,
                            gvDIZAYN_SalesAnalysisStockSummaryEUROItem.Columns[i].FieldName, "");
                    }
                }
            }

            // The quantity grid follows the same rebind sequence so its columns come from the
            // reduced quantity table.
            gcDIZAYN_SalesAnalysisStockSummaryQuantityItem.DataSource = null;
            gvDIZAYN_SalesAnalysisStockSummaryQuantityItem.Columns.Clear();
            gcDIZAYN_SalesAnalysisStockSummaryQuantityItem.DataSource = dataQuantityItem;
            uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_SalesAnalysisStockSummaryQuantityItem);
            gvDIZAYN_SalesAnalysisStockSummaryQuantityItem.OptionsView.ShowFooter = true;
            gvDIZAYN_SalesAnalysisStockSummaryQuantityItem.OptionsView.ShowIndicator = false;

            // The shared counter is reset before the quantity grid's custom summaries are
            // evaluated.
            sumitem = 0;
            gvDIZAYN_SalesAnalysisStockSummaryQuantityItem.CustomSummaryCalculate -= new DevExpress.Data.CustomSummaryEventHandler(gvDIZAYN_SalesAnalysisStockSummaryItem_CustomSummaryCalculate);
            gvDIZAYN_SalesAnalysisStockSummaryQuantityItem.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(gvDIZAYN_SalesAnalysisStockSummaryItem_CustomSummaryCalculate);


            // The quantity grid gets the same formatting rules as the currency grids. Its amounts
            // are whole-number unit counts and its rates have one decimal place.
            if (gvDIZAYN_SalesAnalysisStockSummaryQuantityItem.DataRowCount > 0)
            {
                for (int i = 0; i < gvDIZAYN_SalesAnalysisStockSummaryQuantityItem.Columns.Count; i++)
                {
                    if (gvDIZAYN_SalesAnalysisStockSummaryQuantityItem.Columns[i].ColumnType.ToString() ==
                        "System.Double")
                    {
                        if (gvDIZAYN_SalesAnalysisStockSummaryQuantityItem.Columns[i].FieldName.Contains("Rate"))
                        {
                            uf.NumericColumn(gvDIZAYN_SalesAnalysisStockSummaryQuantityItem,
                                gvDIZAYN_SalesAnalysisStockSummaryQuantityItem.Columns[i].FieldName, @"{0:n1}");
                            gvDIZAYN_SalesAnalysisStockSummaryQuantityItem.Columns[i].Summary.Add(
                                DevExpress.Data.SummaryItemType.Custom,
                                gvDIZAYN_SalesAnalysisStockSummaryQuantityItem.Columns[i].FieldName, "");
                            gvDIZAYN_SalesAnalysisStockSummaryQuantityItem.Columns[i].Summary.Add(
                                DevExpress.Data.SummaryItemType.Custom,
                                gvDIZAYN_SalesAnalysisStockSummaryQuantityItem.Columns[i].FieldName, "");
                        }
                        else
                        {
                            uf.NumericColumn(gvDIZAYN_SalesAnalysisStockSummaryQuantityItem,
                                gvDIZAYN_SalesAnalysisStockSummaryQuantityItem.Columns[i].FieldName, @"{0:n0}");
                            uf.NumericColumnSummary(gvDIZAYN_SalesAnalysisStockSummaryQuantityItem,
                                gvDIZAYN_SalesAnalysisStockSummaryQuantityItem.Columns[i].FieldName, "{0:n0}", DevExpress.Data.SummaryItemType.Sum);
                            gvDIZAYN_SalesAnalysisStockSummaryQuantityItem.Columns[i].Summary.Add(
                                DevExpress.Data.SummaryItemType.Custom,
                                gvDIZAYN_SalesAnalysisStockSummaryQuantityItem.Columns[i].FieldName, "{0:n0}");
                        }
                    }
                    else
                    {
                        gvDIZAYN_SalesAnalysisStockSummaryQuantityItem.Columns[i].Summary.Add(
                            DevExpress.Data.SummaryItemType.Custom,
                            gvDIZAYN_SalesAnalysisStockSummaryQuantityItem.Columns[i].FieldName, "");
                        gvDIZAYN_SalesAnalysisStockSummaryQuantityItem.Columns[i].Summary.Add(
                            DevExpress.Data.SummaryItemType.Custom,
                            gvDIZAYN_SalesAnalysisStockSummaryQuantityItem.Columns[i].FieldName, "");
                    }
                }
            }
        }
    }
}
