/*
 * Rebuilds three monthly breakdown grids (TL amounts, EURO amounts and quantities) each time focus
 * moves in the supplier summary grid. The handler reads the supplier, and for a stock row in
 * Detailed mode also the stock, from the focused row. It then cuts matching rows out of the three
 * form-level month tables: by supplier and stock when a stock row is focused, otherwise by
 * supplier with all stocks summed per month. Each cut table has its zero amounts blanked, gets
 * each month's percentage share of the year total, receives year captions taken from
 * ERPConnectionInformations.Period and loses its key columns. The table is then bound to its item
 * grid, which is re-formatted and given footer items. Those footer items are computed by a
 * CustomSummaryCalculate handler that all three grids share, together with the sumitem field.
 */
#region Using directives

using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Pelroto.Classes;
using static Pelroto.Classes.DBTasks;
using Microsoft.ApplicationBlocks.Data;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

#endregion Using directives

namespace Pelroto.Forms.Sections.Purchase.FormsDIZAYN_PurchaseAnalysis
{
    public partial class DIZAYN_PurchaseAnalysisSupplierSummary : CustomXtraForm
    {
        /// <summary>
        /// Runs on every focus change and rebuilds the labels, the picture and all three item grids
        /// each time. It reads the Type field and the three month tables, so these must be filled
        /// before focus first moves.
        /// </summary>
        private void gvDIZAYN_PurchaseAnalysisSupplierSummary_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {


            // sender is the supplier summary view, and every cell value below is read through it.
            GridView view = sender as GridView;
            // Group rows use small negative handles such as -1 and -2. A handle far below this
            // bound stands for no row at all, and in that case the form is left exactly as it was.
            if (e.FocusedRowHandle < -10000)
                return;


            // These stay empty unless a branch below reads them from the focused row. CurrentName
            // ends up in lblCurrentName after the branches.
            string CurrentCode = "";
            string CurrentName = "";

            // Each branch replaces these tables. They end as the data sources of the TL, EURO and
            // quantity item grids.
            DataTable _dtTL = new DataTable();
            DataTable _dtEURO = new DataTable();
            DataTable _dtQuantity = new DataTable();

            // These are per-year totals over all months of the selection and serve as the
            // denominators of the Rate columns. Enumerable.Sum over double? skips nulls and
            // returns 0 for an all-null or empty sequence, so every branch leaves them holding
            // numbers.
            double? _year2_amount_tl_total = null;
            double? _year1_amount_tl_total = null;
            double? _year0_amount_tl_total = null;

            double? _year2_amount_euro_total = null;
            double? _year1_amount_euro_total = null;
            double? _year0_amount_euro_total = null;

            double? _year2_amount_quantity_total = null;
            double? _year1_amount_quantity_total = null;
            double? _year0_amount_quantity_total = null;

            // The labels are cleared first so that a group row, or a row outside Detailed mode,
            // shows no stock details left over from the previous focus.
            lblsStockCode.Text = "";
            lblStockName.Text = "";
            lblProductTreeNo.Text = "";
            lblCurrentStockCode.Text = "";

            // The picture is dropped here because only the stock-row branch loads a new one.
            peStock.Image = null;

            // In Detailed mode, data rows are supplier-and-stock rows and negative handles are
            // group rows. Any other Type value takes the supplier-only path in the else branch.
            if (Type == "Detailed")
            {
                // A negative handle here is a group row, so the breakdown covers every stock of
                // the supplier read from that group.
                if (e.FocusedRowHandle < 0)
                {
                    // The group row is mapped to its first data row, and the supplier code and
                    // name are read from that data row.
                    int currentRowHandle = gvDIZAYN_PurchaseAnalysisSupplierSummary.GetDataRowHandleByGroupRowHandle(e.FocusedRowHandle);

                    CurrentCode = view.GetRowCellValue(currentRowHandle, "Tedarikçi Cari Hesap Kodu").ToString();
                    CurrentName = view.GetRowCellValue(currentRowHandle, "Tedarikçi Cari Hesap Adı").ToString();

                    // Titles without a stock code mark the breakdown as covering the whole
                    // supplier.
                    lblTitleTLItem.Text = "[" + CurrentCode + "]/[" + CurrentName + "] (TL)";
                    lblTitleEUROItem.Text = "[" + CurrentCode + "]/[" + CurrentName + "] (EURO)";
                    lblTitleQuantityItem.Text = "[" + CurrentCode + "]/[" + CurrentName + "] (MİKTAR)";

                    // Keeps this supplier's TL rows and merges all stocks month by month. Rows
                    // sharing code, name, Ayno and Ay form one group, and their three year amounts
                    // are summed. For example, two month-3 rows with Year0Amount 100 and DBNull
                    // give 100, while a group that is all DBNull gives 0, which is blanked further
                    // down. CopyToDataTable throws on an empty sequence, so the supplier must have
                    // at least one row in the table.
                    _dtTL = dtSummaryCurrentStockMonthTL.AsEnumerable().Where(r => r.Field<string>("Tedarikçi Cari Hesap Kodu") == CurrentCode).GroupBy(r => new { Col1 = r["Tedarikçi Cari Hesap Kodu"], Col2 = r["Tedarikçi Cari Hesap Adı"], Col3 = r["Ayno"], Col4 = r["Ay"] }).Select(g =>
                     {
                         // NewRow gives each merged row the source table's full schema, so stock,
                         // total and rate columns exist but are left at their defaults. The stock
                         // and total columns are removed later, and the rate columns are filled in
                         // later.
                         DataRow row = dtSummaryCurrentStockMonthTL.NewRow();
                         row["Ayno"] = g.Key.Col3;
                         row["Ay"] = g.Key.Col4;
                         row["Tedarikçi Cari Hesap Kodu"] = g.Key.Col1;
                         row["Tedarikçi Cari Hesap Adı"] = g.Key.Col2;
                         row["Year2Amount"] = g.Sum(r => r.Field<double?>("Year2Amount"));
                         row["Year1Amount"] = g.Sum(r => r.Field<double?>("Year1Amount"));
                         row["Year0Amount"] = g.Sum(r => r.Field<double?>("Year0Amount"));
                         return row;
                     }).CopyToDataTable();

                    // The same month grouping is applied to the EURO table, so the EURO grid lines
                    // up month for month with the TL grid.
                    _dtEURO = dtSummaryCurrentStockMonthEURO.AsEnumerable().Where(r => r.Field<string>("Tedarikçi Cari Hesap Kodu") == CurrentCode).GroupBy(r => new { Col1 = r["Tedarikçi Cari Hesap Kodu"], Col2 = r["Tedarikçi Cari Hesap Adı"], Col3 = r["Ayno"], Col4 = r["Ay"] }).Select(g =>
                    {
                        DataRow row = dtSummaryCurrentStockMonthEURO.NewRow();
                        row["Ayno"] = g.Key.Col3;
                        row["Ay"] = g.Key.Col4;
                        row["Tedarikçi Cari Hesap Kodu"] = g.Key.Col1;
                        row["Tedarikçi Cari Hesap Adı"] = g.Key.Col2;
                        row["Year2Amount"] = g.Sum(r => r.Field<double?>("Year2Amount"));
                        row["Year1Amount"] = g.Sum(r => r.Field<double?>("Year1Amount"));
                        row["Year0Amount"] = g.Sum(r => r.Field<double?>("Year0Amount"));
                        return row;
                    }).CopyToDataTable();

                    // The same month grouping again, this time summing quantities instead of
                    // money.
                    _dtQuantity = dtSummaryCurrentStockMonthQuantity.AsEnumerable().Where(r => r.Field<string>("Tedarikçi Cari Hesap Kodu") == CurrentCode).GroupBy(r => new { Col1 = r["Tedarikçi Cari Hesap Kodu"], Col2 = r["Tedarikçi Cari Hesap Adı"], Col3 = r["Ayno"], Col4 = r["Ay"] }).Select(g =>
                    {
                        DataRow row = dtSummaryCurrentStockMonthQuantity.NewRow();
                        row["Ayno"] = g.Key.Col3;
                        row["Ay"] = g.Key.Col4;
                        row["Tedarikçi Cari Hesap Kodu"] = g.Key.Col1;
                        row["Tedarikçi Cari Hesap Adı"] = g.Key.Col2;
                        row["Year2Amount"] = g.Sum(r => r.Field<double?>("Year2Amount"));
                        row["Year1Amount"] = g.Sum(r => r.Field<double?>("Year1Amount"));
                        row["Year0Amount"] = g.Sum(r => r.Field<double?>("Year0Amount"));
                        return row;
                    }).CopyToDataTable();

                    // TL
                    _year2_amount_tl_total = _dtTL.AsEnumerable().Where(row => row.Field<string>("Tedarikçi Cari Hesap Kodu") == CurrentCode).Sum(row => row.Field<double?>("Year2Amount"));
                    // The filtered table holds only this supplier, so each total is the sum of one
                    // year column over every merged month. That sum is the 100 percent base for
                    // that year's rates.
                    _year1_amount_tl_total = _dtTL.AsEnumerable().Where(row => row.Field<string>("Tedarikçi Cari Hesap Kodu") == CurrentCode).Sum(row => row.Field<double?>("Year1Amount"));
                    _year0_amount_tl_total = _dtTL.AsEnumerable().Where(row => row.Field<string>("Tedarikçi Cari Hesap Kodu") == CurrentCode).Sum(row => row.Field<double?>("Year0Amount"));
                    // EURO
                    _year2_amount_euro_total = _dtEURO.AsEnumerable().Where(row => row.Field<string>("Tedarikçi Cari Hesap Kodu") == CurrentCode).Sum(row => row.Field<double?>("Year2Amount"));
                    // EURO totals, the denominators for the EURO rate columns.
                    _year1_amount_euro_total = _dtEURO.AsEnumerable().Where(row => row.Field<string>("Tedarikçi Cari Hesap Kodu") == CurrentCode).Sum(row => row.Field<double?>("Year1Amount"));
                    _year0_amount_euro_total = _dtEURO.AsEnumerable().Where(row => row.Field<string>("Tedarikçi Cari Hesap Kodu") == CurrentCode).Sum(row => row.Field<double?>("Year0Amount"));
                    // MİKTAR
                    _year2_amount_quantity_total = _dtQuantity.AsEnumerable().Where(row => row.Field<string>("Tedarikçi Cari Hesap Kodu") == CurrentCode).Sum(row => row.Field<double?>("Year2Amount"));
                    // Quantity totals, the denominators for the quantity rate columns.
                    _year1_amount_quantity_total = _dtQuantity.AsEnumerable().Where(row => row.Field<string>("Tedarikçi Cari Hesap Kodu") == CurrentCode).Sum(row => row.Field<double?>("Year1Amount"));
                    _year0_amount_quantity_total = _dtQuantity.AsEnumerable().Where(row => row.Field<string>("Tedarikçi Cari Hesap Kodu") == CurrentCode).Sum(row => row.Field<double?>("Year0Amount"));

                }
                else
                {
                    // A non-negative handle is a single supplier-stock row, so its cells are read
                    // directly and no grouping is needed.
                    CurrentCode = view.GetRowCellValue(e.FocusedRowHandle, "Tedarikçi Cari Hesap Kodu").ToString();
                    CurrentName = view.GetRowCellValue(e.FocusedRowHandle, "Tedarikçi Cari Hesap Adı").ToString();

                    // ToString on these cells assumes they are never null; a DBNull value would
                    // give an empty string here.
                    string StockCode = view.GetRowCellValue(e.FocusedRowHandle, "Stok Kodu").ToString();
                    string StockName = view.GetRowCellValue(e.FocusedRowHandle, "Stok Adı").ToString();

                    string ProductTreeNo = "";
                    string CurrentStockCode = "";

                    // The product tree number and supplier stock code may be DBNull. In that case
                    // they stay as empty strings rather than being read.
                    if (!(view.GetRowCellValue(e.FocusedRowHandle, "Ürün Ağacı No") == DBNull.Value))
                        ProductTreeNo = view.GetRowCellValue(e.FocusedRowHandle, "Ürün Ağacı No").ToString();
                    if (!(view.GetRowCellValue(e.FocusedRowHandle, "Tedarikçi Stok Kodu") == DBNull.Value))
                        CurrentStockCode = view.GetRowCellValue(e.FocusedRowHandle, "Tedarikçi Stok Kodu").ToString();

                    peStock.Image = null;

                    // The product picture is looked up on a network share, named as the stock code
                    // followed by .jpg. If there is no stock code or no such file, the picture box
                    // stays empty.
                    if (!string.IsNullOrWhiteSpace(StockCode))
                    {
                        if (File.Exists(@"\\192.168.1.254\dinamo\MAMUL RESİMLERİ\" + StockCode + ".jpg"))
                        {
                            // The file is loaded into a temporary Bitmap and copied into a new
                            // one. Disposing the temporary bitmap at the end of the using block
                            // then releases the image file, while the copy remains shown in the
                            // picture box.
                            using (var bmpTemp = new Bitmap(@"\\192.168.1.254\dinamo\MAMUL RESİMLERİ\" + StockCode + ".jpg"))
                            {
                                var bmp = new Bitmap(bmpTemp);
                                peStock.Image = bmp;
                            }
                        }
                    }

                    // These labels are filled only on this path; every other path leaves them
                    // cleared from the top of the method.
                    lblsStockCode.Text = StockCode;
                    lblStockName.Text = StockName;
                    lblProductTreeNo.Text = ProductTreeNo;
                    lblCurrentStockCode.Text = CurrentStockCode;

                    // Adding the stock code to the titles marks the breakdown as covering one
                    // stock of the supplier.
                    lblTitleTLItem.Text = "[" + CurrentCode + "]/[" + CurrentName + "]/[" + StockCode + "] (TL)";
                    lblTitleEUROItem.Text = "[" + CurrentCode + "]/[" + CurrentName + "]/[" + StockCode + "] (EURO)";
                    lblTitleQuantityItem.Text = "[" + CurrentCode + "]/[" + CurrentName + "]/[" + StockCode + "] (MİKTAR)";

                    // Single quotes are doubled so that codes containing them stay valid
                    // DataTable.Select literals. For example, the code A'B becomes 'A''B'.
                    string filter = "[Tedarikçi Cari Hesap Kodu] = '" + CurrentCode.Replace("'", "''") + "' and [Stok Kodu] = '" + StockCode.Replace("'", "''") + "'";

                    // Select returns the source rows that match supplier and stock, and
                    // CopyToDataTable turns them into new tables holding the source schema and
                    // values, including any rate values already present. Each table needs at least
                    // one matching row, because an empty result makes CopyToDataTable throw.
                    _dtTL = dtSummaryCurrentStockMonthTL.Select(filter).CopyToDataTable();
                    _dtEURO = dtSummaryCurrentStockMonthEURO.Select(filter).CopyToDataTable();
                    _dtQuantity = dtSummaryCurrentStockMonthQuantity.Select(filter).CopyToDataTable();

                    // TL
                    _year2_amount_tl_total = _dtTL.AsEnumerable().Where(row => row.Field<string>("Tedarikçi Cari Hesap Kodu") == CurrentCode && row.Field<string>("Stok Kodu") == StockCode).Sum(row => row.Field<double?>("Year2Amount"));
                    // These totals cover every month for this supplier and stock, and they become
                    // the rate denominators below.
                    _year1_amount_tl_total = _dtTL.AsEnumerable().Where(row => row.Field<string>("Tedarikçi Cari Hesap Kodu") == CurrentCode && row.Field<string>("Stok Kodu") == StockCode).Sum(row => row.Field<double?>("Year1Amount"));
                    _year0_amount_tl_total = _dtTL.AsEnumerable().Where(row => row.Field<string>("Tedarikçi Cari Hesap Kodu") == CurrentCode && row.Field<string>("Stok Kodu") == StockCode).Sum(row => row.Field<double?>("Year0Amount"));
                    // EURO
                    _year2_amount_euro_total = _dtEURO.AsEnumerable().Where(row => row.Field<string>("Tedarikçi Cari Hesap Kodu") == CurrentCode && row.Field<string>("Stok Kodu") == StockCode).Sum(row => row.Field<double?>("Year2Amount"));
                    // EURO totals for the same supplier-stock pair.
                    _year1_amount_euro_total = _dtEURO.AsEnumerable().Where(row => row.Field<string>("Tedarikçi Cari Hesap Kodu") == CurrentCode && row.Field<string>("Stok Kodu") == StockCode).Sum(row => row.Field<double?>("Year1Amount"));
                    _year0_amount_euro_total = _dtEURO.AsEnumerable().Where(row => row.Field<string>("Tedarikçi Cari Hesap Kodu") == CurrentCode && row.Field<string>("Stok Kodu") == StockCode).Sum(row => row.Field<double?>("Year0Amount"));
                    // MİKTAR
                    _year2_amount_quantity_total = _dtQuantity.AsEnumerable().Where(row => row.Field<string>("Tedarikçi Cari Hesap Kodu") == CurrentCode && row.Field<string>("Stok Kodu") == StockCode).Sum(row => row.Field<double?>("Year2Amount"));
                    // Quantity totals for the same supplier-stock pair.
                    _year1_amount_quantity_total = _dtQuantity.AsEnumerable().Where(row => row.Field<string>("Tedarikçi Cari Hesap Kodu") == CurrentCode && row.Field<string>("Stok Kodu") == StockCode).Sum(row => row.Field<double?>("Year1Amount"));
                    _year0_amount_quantity_total = _dtQuantity.AsEnumerable().Where(row => row.Field<string>("Tedarikçi Cari Hesap Kodu") == CurrentCode && row.Field<string>("Stok Kodu") == StockCode).Sum(row => row.Field<double?>("Year0Amount"));
                }
            }
            else
            {
                // Outside Detailed mode, a group row is mapped to its first data row so the
                // supplier can be read, and a data row is used as it is. No stock is involved, so
                // the stock labels stay cleared.
                int FocusedRowHandle = e.FocusedRowHandle < 0 ? view.GetDataRowHandleByGroupRowHandle(e.FocusedRowHandle) : e.FocusedRowHandle;
                CurrentCode = view.GetRowCellValue(FocusedRowHandle, "Tedarikçi Cari Hesap Kodu").ToString();
                CurrentName = view.GetRowCellValue(FocusedRowHandle, "Tedarikçi Cari Hesap Adı").ToString();

                // These titles show only the supplier, just as the Detailed group-row path does.
                lblTitleTLItem.Text = "[" + CurrentCode + "]/[" + CurrentName + "] (TL)";
                lblTitleEUROItem.Text = "[" + CurrentCode + "]/[" + CurrentName + "] (EURO)";
                lblTitleQuantityItem.Text = "[" + CurrentCode + "]/[" + CurrentName + "] (MİKTAR)";

                // This uses the same month grouping as the Detailed group-row path, so several
                // rows of one supplier in one month are summed into one row. For example, two
                // January rows with Year1Amount 40 and 60 become one January row holding 100.
                _dtTL = dtSummaryCurrentStockMonthTL.AsEnumerable().Where(r => r.Field<string>("Tedarikçi Cari Hesap Kodu") == CurrentCode).GroupBy(r => new { Col1 = r["Tedarikçi Cari Hesap Kodu"], Col2 = r["Tedarikçi Cari Hesap Adı"], Col3 = r["Ayno"], Col4 = r["Ay"] }).Select(g =>
                {
                    DataRow row = dtSummaryCurrentStockMonthTL.NewRow();
                    row["Ayno"] = g.Key.Col3;
                    row["Ay"] = g.Key.Col4;
                    row["Tedarikçi Cari Hesap Kodu"] = g.Key.Col1;
                    row["Tedarikçi Cari Hesap Adı"] = g.Key.Col2;
                    row["Year2Amount"] = g.Sum(r => r.Field<double?>("Year2Amount"));
                    row["Year1Amount"] = g.Sum(r => r.Field<double?>("Year1Amount"));
                    row["Year0Amount"] = g.Sum(r => r.Field<double?>("Year0Amount"));
                    return row;
                }).CopyToDataTable();

                // EURO rows are grouped in the same way.
                _dtEURO = dtSummaryCurrentStockMonthEURO.AsEnumerable().Where(r => r.Field<string>("Tedarikçi Cari Hesap Kodu") == CurrentCode).GroupBy(r => new { Col1 = r["Tedarikçi Cari Hesap Kodu"], Col2 = r["Tedarikçi Cari Hesap Adı"], Col3 = r["Ayno"], Col4 = r["Ay"] }).Select(g =>
                {
                    DataRow row = dtSummaryCurrentStockMonthEURO.NewRow();
                    row["Ayno"] = g.Key.Col3;
                    row["Ay"] = g.Key.Col4;
                    row["Tedarikçi Cari Hesap Kodu"] = g.Key.Col1;
                    row["Tedarikçi Cari Hesap Adı"] = g.Key.Col2;
                    row["Year2Amount"] = g.Sum(r => r.Field<double?>("Year2Amount"));
                    row["Year1Amount"] = g.Sum(r => r.Field<double?>("Year1Amount"));
                    row["Year0Amount"] = g.Sum(r => r.Field<double?>("Year0Amount"));
                    return row;
                }).CopyToDataTable();

                // Quantity rows are grouped in the same way.
                _dtQuantity = dtSummaryCurrentStockMonthQuantity.AsEnumerable().Where(r => r.Field<string>("Tedarikçi Cari Hesap Kodu") == CurrentCode).GroupBy(r => new { Col1 = r["Tedarikçi Cari Hesap Kodu"], Col2 = r["Tedarikçi Cari Hesap Adı"], Col3 = r["Ayno"], Col4 = r["Ay"] }).Select(g =>
                {
                    DataRow row = dtSummaryCurrentStockMonthQuantity.NewRow();
                    row["Ayno"] = g.Key.Col3;
                    row["Ay"] = g.Key.Col4;
                    row["Tedarikçi Cari Hesap Kodu"] = g.Key.Col1;
                    row["Tedarikçi Cari Hesap Adı"] = g.Key.Col2;
                    row["Year2Amount"] = g.Sum(r => r.Field<double?>("Year2Amount"));
                    row["Year1Amount"] = g.Sum(r => r.Field<double?>("Year1Amount"));
                    row["Year0Amount"] = g.Sum(r => r.Field<double?>("Year0Amount"));
                    return row;
                }).CopyToDataTable();

                // TL
                _year2_amount_tl_total = _dtTL.AsEnumerable().Where(row => row.Field<string>("Tedarikçi Cari Hesap Kodu") == CurrentCode).Sum(row => row.Field<double?>("Year2Amount"));
                // These totals run over the grouped months of the supplier.
                _year1_amount_tl_total = _dtTL.AsEnumerable().Where(row => row.Field<string>("Tedarikçi Cari Hesap Kodu") == CurrentCode).Sum(row => row.Field<double?>("Year1Amount"));
                _year0_amount_tl_total = _dtTL.AsEnumerable().Where(row => row.Field<string>("Tedarikçi Cari Hesap Kodu") == CurrentCode).Sum(row => row.Field<double?>("Year0Amount"));
                // EURO
                _year2_amount_euro_total = _dtEURO.AsEnumerable().Where(row => row.Field<string>("Tedarikçi Cari Hesap Kodu") == CurrentCode).Sum(row => row.Field<double?>("Year2Amount"));
                // EURO totals over the grouped months.
                _year1_amount_euro_total = _dtEURO.AsEnumerable().Where(row => row.Field<string>("Tedarikçi Cari Hesap Kodu") == CurrentCode).Sum(row => row.Field<double?>("Year1Amount"));
                _year0_amount_euro_total = _dtEURO.AsEnumerable().Where(row => row.Field<string>("Tedarikçi Cari Hesap Kodu") == CurrentCode).Sum(row => row.Field<double?>("Year0Amount"));
                // MİKTAR
                _year2_amount_quantity_total = _dtQuantity.AsEnumerable().Where(row => row.Field<string>("Tedarikçi Cari Hesap Kodu") == CurrentCode).Sum(row => row.Field<double?>("Year2Amount"));
                // Quantity totals over the grouped months.
                _year1_amount_quantity_total = _dtQuantity.AsEnumerable().Where(row => row.Field<string>("Tedarikçi Cari Hesap Kodu") == CurrentCode).Sum(row => row.Field<double?>("Year1Amount"));
                _year0_amount_quantity_total = _dtQuantity.AsEnumerable().Where(row => row.Field<string>("Tedarikçi Cari Hesap Kodu") == CurrentCode).Sum(row => row.Field<double?>("Year0Amount"));
            }

            // The supplier name label is set on every path that gets past the invalid-handle
            // check.
            lblCurrentName.Text = CurrentName;

            // CopyToDataTable carries over column settings such as ReadOnly. Clearing ReadOnly
            // lets the blanking and rate writes below succeed.
            foreach (DataColumn col in _dtTL.Columns)
                col.ReadOnly = false;
            foreach (DataColumn col in _dtEURO.Columns)
                col.ReadOnly = false;
            foreach (DataColumn col in _dtQuantity.Columns)
                col.ReadOnly = false;

            // Zero amounts become DBNull so the grid shows an empty cell for that month and the
            // rate step below skips it. Zeros from all-null groups are also caught here.
            foreach (DataRow rw in _dtTL.Rows)
            {
                if (rw["Year2Amount"] != DBNull.Value)
                {
                    if (Convert.ToDouble(rw["Year2Amount"]) == 0)
                        rw["Year2Amount"] = DBNull.Value;
                }
                if (rw["Year1Amount"] != DBNull.Value)
                {
                    if (Convert.ToDouble(rw["Year1Amount"]) == 0)
                        rw["Year1Amount"] = DBNull.Value;
                }
                if (rw["Year0Amount"] != DBNull.Value)
                {
                    if (Convert.ToDouble(rw["Year0Amount"]) == 0)
                        rw["Year0Amount"] = DBNull.Value;
                }

                // The rate is the month's share of the year total, in percent. For example,
                // Year2Amount 250 with a Year2 total of 1000 gives Year2Rate 25. If the amount is
                // DBNull or the total is not above zero, the rate cell keeps whatever it held
                // before.
                if (rw["Year2Amount"] != DBNull.Value && _year2_amount_tl_total > 0)
                    rw["Year2Rate"] = (Convert.ToDouble(rw["Year2Amount"]) / _year2_amount_tl_total) * 100;
                if (rw["Year1Amount"] != DBNull.Value && _year1_amount_tl_total > 0)
                    rw["Year1Rate"] = (Convert.ToDouble(rw["Year1Amount"]) / _year1_amount_tl_total) * 100;
                if (rw["Year0Amount"] != DBNull.Value && _year0_amount_tl_total > 0)
                    rw["Year0Rate"] = (Convert.ToDouble(rw["Year0Amount"]) / _year0_amount_tl_total) * 100;
            }

            // The EURO rows get the same blanking and share calculation, measured against the EURO
            // totals.
            foreach (DataRow rw in _dtEURO.Rows)
            {
                if (rw["Year2Amount"] != DBNull.Value)
                {
                    if (Convert.ToDouble(rw["Year2Amount"]) == 0)
                        rw["Year2Amount"] = DBNull.Value;
                }
                if (rw["Year1Amount"] != DBNull.Value)
                {
                    if (Convert.ToDouble(rw["Year1Amount"]) == 0)
                        rw["Year1Amount"] = DBNull.Value;
                }
                if (rw["Year0Amount"] != DBNull.Value)
                {
                    if (Convert.ToDouble(rw["Year0Amount"]) == 0)
                        rw["Year0Amount"] = DBNull.Value;
                }

                // The EURO shares are computed in the same way, for example 30 out of a total of
                // 120 gives 25.
                if (rw["Year2Amount"] != DBNull.Value && _year2_amount_euro_total > 0)
                    rw["Year2Rate"] = (Convert.ToDouble(rw["Year2Amount"]) / _year2_amount_euro_total) * 100;
                if (rw["Year1Amount"] != DBNull.Value && _year1_amount_euro_total > 0)
                    rw["Year1Rate"] = (Convert.ToDouble(rw["Year1Amount"]) / _year1_amount_euro_total) * 100;
                if (rw["Year0Amount"] != DBNull.Value && _year0_amount_euro_total > 0)
                    rw["Year0Rate"] = (Convert.ToDouble(rw["Year0Amount"]) / _year0_amount_euro_total) * 100;
            }

            // The quantity rows get the same blanking and share calculation, measured against the
            // quantity totals.
            foreach (DataRow rw in _dtQuantity.Rows)
            {
                if (rw["Year2Amount"] != DBNull.Value)
                {
                    if (Convert.ToDouble(rw["Year2Amount"]) == 0)
                        rw["Year2Amount"] = DBNull.Value;
                }
                if (rw["Year1Amount"] != DBNull.Value)
                {
                    if (Convert.ToDouble(rw["Year1Amount"]) == 0)
                        rw["Year1Amount"] = DBNull.Value;
                }
                if (rw["Year0Amount"] != DBNull.Value)
                {
                    if (Convert.ToDouble(rw["Year0Amount"]) == 0)
                        rw["Year0Amount"] = DBNull.Value;
                }

                // Quantity shares follow the same rule; a total of zero leaves every rate of that
                // year unset.
                if (rw["Year2Amount"] != DBNull.Value && _year2_amount_quantity_total > 0)
                    rw["Year2Rate"] = (Convert.ToDouble(rw["Year2Amount"]) / _year2_amount_quantity_total) * 100;
                if (rw["Year1Amount"] != DBNull.Value && _year1_amount_quantity_total > 0)
                    rw["Year1Rate"] = (Convert.ToDouble(rw["Year1Amount"]) / _year1_amount_quantity_total) * 100;
                if (rw["Year0Amount"] != DBNull.Value && _year0_amount_quantity_total > 0)
                    rw["Year0Rate"] = (Convert.ToDouble(rw["Year0Amount"]) / _year0_amount_quantity_total) * 100;
            }

            // The year captions come from the period: if Period converts to N, Year2 reads N-2,
            // Year1 reads N-1 and Year0 reads N. Convert.ToInt32 throws if Period is not numeric.
            _dtTL.Columns["Year2Amount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " TL";
            _dtTL.Columns["Year1Amount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " TL";
            _dtTL.Columns["Year0Amount"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " TL";

            // The rate captions use the same years with a percent suffix, so each rate column can
            // be matched to its amount column.
            _dtTL.Columns["Year2Rate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " (%)";
            _dtTL.Columns["Year1Rate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " (%)";
            _dtTL.Columns["Year0Rate"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " (%)";

            // EURO captions follow the TL pattern.
            _dtEURO.Columns["Year2Amount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " EURO";
            _dtEURO.Columns["Year1Amount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " EURO";
            _dtEURO.Columns["Year0Amount"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " EURO";

            _dtEURO.Columns["Year2Rate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " (%)";
            _dtEURO.Columns["Year1Rate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " (%)";
            _dtEURO.Columns["Year0Rate"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " (%)";

            // Quantity captions follow the TL pattern.
            _dtQuantity.Columns["Year2Amount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " Miktar";
            _dtQuantity.Columns["Year1Amount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " Miktar";
            _dtQuantity.Columns["Year0Amount"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " Miktar";

            _dtQuantity.Columns["Year2Rate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " (%)";
            _dtQuantity.Columns["Year1Rate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " (%)";
            _dtQuantity.Columns["Year0Rate"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " (%)";

            // Key columns are removed, which leaves the month name beside the amount and rate
            // columns. Remove throws if a named column is absent, so the source tables must carry
            // all of these columns. "AyNo" still finds the Ayno column because DataTable column
            // lookup falls back to a case-insensitive match.
            _dtTL.Columns.Remove("Tedarikçi Cari Hesap Kodu");
            _dtTL.Columns.Remove("Tedarikçi Cari Hesap Adı");
            _dtTL.Columns.Remove("Stok Kodu");
            _dtTL.Columns.Remove("Stok Adı");
            _dtTL.Columns.Remove("AyNo");
            _dtTL.Columns.Remove("Toplam (TL)");
            _dtTL.Columns.Remove("Toplam (%)");

            _dtEURO.Columns.Remove("Tedarikçi Cari Hesap Kodu");
            _dtEURO.Columns.Remove("Tedarikçi Cari Hesap Adı");
            _dtEURO.Columns.Remove("Stok Kodu");
            _dtEURO.Columns.Remove("Stok Adı");
            _dtEURO.Columns.Remove("AyNo");
            _dtEURO.Columns.Remove("Toplam (EURO)");
            _dtEURO.Columns.Remove("Toplam (%)");

            // The quantity table drops only the key columns and the month-number column.
            _dtQuantity.Columns.Remove("Tedarikçi Cari Hesap Kodu");
            _dtQuantity.Columns.Remove("Tedarikçi Cari Hesap Adı");
            _dtQuantity.Columns.Remove("Stok Kodu");
            _dtQuantity.Columns.Remove("Stok Adı");
            _dtQuantity.Columns.Remove("AyNo");

            //TL---------------------------------------------------------------------------
            
            gcDIZAYN_PurchaseAnalysisSupplierSummaryTLItem.DataSource = null;
            // The data source is cleared and the columns removed so that the grid builds its
            // columns again from the new table. Clearing the columns also discards the footer
            // items added on the previous focus change, so footer items do not pile up.
            gvDIZAYN_PurchaseAnalysisSupplierSummaryTLItem.Columns.Clear();
            gcDIZAYN_PurchaseAnalysisSupplierSummaryTLItem.DataSource = _dtTL;

            // uf.PrepareGrid is called after binding, so it sees the columns just generated from
            // the table.
            uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_PurchaseAnalysisSupplierSummaryTLItem);

            gvDIZAYN_PurchaseAnalysisSupplierSummaryTLItem.OptionsView.ShowFooter = true;
            gvDIZAYN_PurchaseAnalysisSupplierSummaryTLItem.OptionsView.ShowIndicator = false;

            // sumitem is reset to zero before this grid's summaries are attached. The same field
            // and handler serve all three item grids.
            sumitem = 0;
            // Removing the handler before adding it keeps exactly one subscription however often
            // focus changes. Otherwise each custom item would be calculated once more for every
            // earlier focus change.
            gvDIZAYN_PurchaseAnalysisSupplierSummaryTLItem.CustomSummaryCalculate -= gvDIZAYN_PurchaseAnalysisSupplierSummaryItem_CustomSummaryCalculate;
            gvDIZAYN_PurchaseAnalysisSupplierSummaryTLItem.CustomSummaryCalculate += gvDIZAYN_PurchaseAnalysisSupplierSummaryItem_CustomSummaryCalculate;

            // Footer items are added only when the new table has data rows.
            if (gvDIZAYN_PurchaseAnalysisSupplierSummaryTLItem.DataRowCount > 0)
            {
                for (int i = 0; i < gvDIZAYN_PurchaseAnalysisSupplierSummaryTLItem.Columns.Count; i++)
                {
                    // Rate columns get one-decimal formatting and two custom footer items with no
                    // format text. Other double columns get whole-number formatting, a Sum footer
                    // through uf.NumericColumnSummary and one custom item. Non-double columns,
                    // such as the month name, get two custom items. The values of the custom items
                    // come from the CustomSummaryCalculate handler attached above.
                    if (gvDIZAYN_PurchaseAnalysisSupplierSummaryTLItem.Columns[i].ColumnType.ToString() == "System.Double")
                    {
                        if (gvDIZAYN_PurchaseAnalysisSupplierSummaryTLItem.Columns[i].FieldName.Contains("Rate"))
                        {
                            uf.NumericColumn(gvDIZAYN_PurchaseAnalysisSupplierSummaryTLItem, gvDIZAYN_PurchaseAnalysisSupplierSummaryTLItem.Columns[i].FieldName, "{0:n1}");

                            gvDIZAYN_PurchaseAnalysisSupplierSummaryTLItem.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvDIZAYN_PurchaseAnalysisSupplierSummaryTLItem.Columns[i].FieldName, "");
                            gvDIZAYN_PurchaseAnalysisSupplierSummaryTLItem.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvDIZAYN_PurchaseAnalysisSupplierSummaryTLItem.Columns[i].FieldName, "");
                        }
                        else
                        {
                            uf.NumericColumn(gvDIZAYN_PurchaseAnalysisSupplierSummaryTLItem, gvDIZAYN_PurchaseAnalysisSupplierSummaryTLItem.Columns[i].FieldName, "{0:n0}");
                            uf.NumericColumnSummary(gvDIZAYN_PurchaseAnalysisSupplierSummaryTLItem, gvDIZAYN_PurchaseAnalysisSupplierSummaryTLItem.Columns[i].FieldName, "{0:n0}", DevExpress.Data.SummaryItemType.Sum);

                            gvDIZAYN_PurchaseAnalysisSupplierSummaryTLItem.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvDIZAYN_PurchaseAnalysisSupplierSummaryTLItem.Columns[i].FieldName, "{0:n0}");
                        }
                    }
                    else
                    {
                        gvDIZAYN_PurchaseAnalysisSupplierSummaryTLItem.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvDIZAYN_PurchaseAnalysisSupplierSummaryTLItem.Columns[i].FieldName, "");
                        gvDIZAYN_PurchaseAnalysisSupplierSummaryTLItem.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvDIZAYN_PurchaseAnalysisSupplierSummaryTLItem.Columns[i].FieldName, "");
                    }
                }
            }

            //EURO---------------------------------------------------------------------------

            gcDIZAYN_PurchaseAnalysisSupplierSummaryEUROItem.DataSource = null;
            // The EURO grid is rebuilt in the same order as the TL grid: unbind, clear the
            // columns, then bind the new table.
            gvDIZAYN_PurchaseAnalysisSupplierSummaryEUROItem.Columns.Clear();
            gcDIZAYN_PurchaseAnalysisSupplierSummaryEUROItem.DataSource = _dtEURO;

            // As with the TL grid, preparation comes after binding.
            uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_PurchaseAnalysisSupplierSummaryEUROItem);

            gvDIZAYN_PurchaseAnalysisSupplierSummaryEUROItem.OptionsView.ShowFooter = true;
            gvDIZAYN_PurchaseAnalysisSupplierSummaryEUROItem.OptionsView.ShowIndicator = false;

            // The counter is reset again so the EURO grid's custom items start from zero.
            sumitem = 0;
            // A single subscription is kept on the EURO view as well.
            gvDIZAYN_PurchaseAnalysisSupplierSummaryEUROItem.CustomSummaryCalculate -= gvDIZAYN_PurchaseAnalysisSupplierSummaryItem_CustomSummaryCalculate;
            gvDIZAYN_PurchaseAnalysisSupplierSummaryEUROItem.CustomSummaryCalculate += gvDIZAYN_PurchaseAnalysisSupplierSummaryItem_CustomSummaryCalculate;

            if (gvDIZAYN_PurchaseAnalysisSupplierSummaryEUROItem.DataRowCount > 0)
            {
                for (int i = 0; i < gvDIZAYN_PurchaseAnalysisSupplierSummaryEUROItem.Columns.Count; i++)
                {
                    // The EURO columns get the same formatting and footer layout as the TL
                    // columns.
                    if (gvDIZAYN_PurchaseAnalysisSupplierSummaryEUROItem.Columns[i].ColumnType.ToString() == "System.Double")
                    {
                        if (gvDIZAYN_PurchaseAnalysisSupplierSummaryEUROItem.Columns[i].FieldName.Contains("Rate"))
                        {
                            uf.NumericColumn(gvDIZAYN_PurchaseAnalysisSupplierSummaryEUROItem, gvDIZAYN_PurchaseAnalysisSupplierSummaryEUROItem.Columns[i].FieldName, "{0:n1}");

                            gvDIZAYN_PurchaseAnalysisSupplierSummaryEUROItem.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvDIZAYN_PurchaseAnalysisSupplierSummaryEUROItem.Columns[i].FieldName, "");
                            gvDIZAYN_PurchaseAnalysisSupplierSummaryEUROItem.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvDIZAYN_PurchaseAnalysisSupplierSummaryEUROItem.Columns[i].FieldName, "");
                        }
                        else
                        {
                            uf.NumericColumn(gvDIZAYN_PurchaseAnalysisSupplierSummaryEUROItem, gvDIZAYN_PurchaseAnalysisSupplierSummaryEUROItem.Columns[i].FieldName, "{0:n0}");
                            uf.NumericColumnSummary(gvDIZAYN_PurchaseAnalysisSupplierSummaryEUROItem, gvDIZAYN_PurchaseAnalysisSupplierSummaryEUROItem.Columns[i].FieldName, "{0:n0}", DevExpress.Data.SummaryItemType.Sum);

                            gvDIZAYN_PurchaseAnalysisSupplierSummaryEUROItem.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvDIZAYN_PurchaseAnalysisSupplierSummaryEUROItem.Columns[i].FieldName, "{0:n0}");
                        }
                    }
                    else
                    {
                        gvDIZAYN_PurchaseAnalysisSupplierSummaryEUROItem.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvDIZAYN_PurchaseAnalysisSupplierSummaryEUROItem.Columns[i].FieldName, "");
                        gvDIZAYN_PurchaseAnalysisSupplierSummaryEUROItem.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvDIZAYN_PurchaseAnalysisSupplierSummaryEUROItem.Columns[i].FieldName, "");
                    }
                }
            }

            //Quantity---------------------------------------------------------------------------

            gcDIZAYN_PurchaseAnalysisSupplierSummaryQuantityItem.DataSource = null;
            // The quantity grid is rebuilt in the same order as the other two grids.
            gvDIZAYN_PurchaseAnalysisSupplierSummaryQuantityItem.Columns.Clear();
            gcDIZAYN_PurchaseAnalysisSupplierSummaryQuantityItem.DataSource = _dtQuantity;

            // As with the other grids, preparation comes after binding.
            uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_PurchaseAnalysisSupplierSummaryQuantityItem);

            gvDIZAYN_PurchaseAnalysisSupplierSummaryQuantityItem.OptionsView.ShowFooter = true;
            gvDIZAYN_PurchaseAnalysisSupplierSummaryQuantityItem.OptionsView.ShowIndicator = false;

            // The counter is reset for the quantity grid's custom items.
            sumitem = 0;
            // A single subscription is kept on the quantity view.
            gvDIZAYN_PurchaseAnalysisSupplierSummaryQuantityItem.CustomSummaryCalculate -= gvDIZAYN_PurchaseAnalysisSupplierSummaryItem_CustomSummaryCalculate;
            gvDIZAYN_PurchaseAnalysisSupplierSummaryQuantityItem.CustomSummaryCalculate += gvDIZAYN_PurchaseAnalysisSupplierSummaryItem_CustomSummaryCalculate;

            if (gvDIZAYN_PurchaseAnalysisSupplierSummaryQuantityItem.DataRowCount > 0)
            {
                for (int i = 0; i < gvDIZAYN_PurchaseAnalysisSupplierSummaryQuantityItem.Columns.Count; i++)
                {
                    // The quantity columns get the same layout: one decimal for rates, whole
                    // numbers with a Sum footer for amounts.
                    if (gvDIZAYN_PurchaseAnalysisSupplierSummaryQuantityItem.Columns[i].ColumnType.ToString() == "System.Double")
                    {
                        if (gvDIZAYN_PurchaseAnalysisSupplierSummaryQuantityItem.Columns[i].FieldName.Contains("Rate"))
                        {
                            uf.NumericColumn(gvDIZAYN_PurchaseAnalysisSupplierSummaryQuantityItem, gvDIZAYN_PurchaseAnalysisSupplierSummaryQuantityItem.Columns[i].FieldName, "{0:n1}");

                            gvDIZAYN_PurchaseAnalysisSupplierSummaryQuantityItem.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvDIZAYN_PurchaseAnalysisSupplierSummaryQuantityItem.Columns[i].FieldName, "");
                            gvDIZAYN_PurchaseAnalysisSupplierSummaryQuantityItem.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvDIZAYN_PurchaseAnalysisSupplierSummaryQuantityItem.Columns[i].FieldName, "");
                        }
                        else
                        {
                            uf.NumericColumn(gvDIZAYN_PurchaseAnalysisSupplierSummaryQuantityItem, gvDIZAYN_PurchaseAnalysisSupplierSummaryQuantityItem.Columns[i].FieldName, "{0:n0}");
                            uf.NumericColumnSummary(gvDIZAYN_PurchaseAnalysisSupplierSummaryQuantityItem, gvDIZAYN_PurchaseAnalysisSupplierSummaryQuantityItem.Columns[i].FieldName, "{0:n0}", DevExpress.Data.SummaryItemType.Sum);

                            gvDIZAYN_PurchaseAnalysisSupplierSummaryQuantityItem.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvDIZAYN_PurchaseAnalysisSupplierSummaryQuantityItem.Columns[i].FieldName, "{0:n0}");
                        }
                    }
                    else
                    {
                        gvDIZAYN_PurchaseAnalysisSupplierSummaryQuantityItem.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvDIZAYN_PurchaseAnalysisSupplierSummaryQuantityItem.Columns[i].FieldName, "");
                        gvDIZAYN_PurchaseAnalysisSupplierSummaryQuantityItem.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvDIZAYN_PurchaseAnalysisSupplierSummaryQuantityItem.Columns[i].FieldName, "");
                    }
                }
            }
        }

    }
}
