/*
 * Shows the focused stock's details and rebuilds three detail grids of monthly purchase figures,
 * in TL, EURO and quantity, each time focus moves in the stock summary grid. The handler first
 * reads the stock, supplier and product-tree values from the focused row, or from a data row
 * inside a focused group row. It then loads the stock picture and fills the caption labels. Next
 * it builds one month-by-month table from each cached summary table: summed across suppliers for
 * group rows and in non-detailed mode, or filtered to one supplier and stock for a data row in
 * detailed mode. Each table gets yearly totals, per-month percentage shares and year-based
 * captions, and loses its key columns before it is bound to its grid with formats and footer
 * summaries.
 */
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using DevExpress.XtraPrinting;
using Pelroto.Classes;
using static Pelroto.Classes.DBTasks;
using Microsoft.ApplicationBlocks.Data;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;

namespace Pelroto.Forms.Sections.Purchase.FormsGALDATRA_PurchaseAnalysis
{
    public partial class GALDATRA_PurchaseAnalysisStockSummary : CustomXtraForm
    {
        /// <summary>
        /// Every output is rebuilt on each focus change. Labels and picture are reset, the three
        /// detail tables are recomputed from the cached summary tables, and the three detail grids
        /// are rebound. The sender is expected to be the summary GridView, and the sign of the
        /// focused row handle chooses between the group-row and data-row paths.
        /// </summary>
        private void gvGALDATRA_PurchaseAnalysisStockSummary_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            #region FocusRow
            // The cell reads below all go through View, so they depend on the sender being a
            // GridView; any other sender gives null here.
            GridView View = sender as GridView;

            // DevExpress special handles, such as the invalid-row handle, lie far below -10000,
            // while group rows use small negative handles like -1 or -2. The threshold drops the
            // former and lets group rows through to the branches below.
            if (e.FocusedRowHandle < -10000)
                return;

            // Cell values are kept as strings. The optional columns stay empty when their cell
            // holds DBNull, so the labels show blanks rather than stale text.
            string StockCode = "";
            string StockName = "";
            string ProductTree = "";
            string CurrentStockCode = "";
            string CurrentCode = "";
            // Only the detailed data-row path reads a supplier name from the row. Everywhere else
            // this stays empty and clears the supplier-name label after the branches.
            string CurrentName = "";

            // These are the working tables for the three detail grids: forYear2Amount holds the TL
            // figures, forSTG1Amount the EURO figures and forSTG2Amount the quantities. Each
            // branch replaces them with fresh tables before they are edited and bound.
            DataTable forYear2Amount = new DataTable();
            DataTable forSTG1Amount = new DataTable();
            DataTable forSTG2Amount = new DataTable();

            // Yearly totals used as denominators for the percentage shares. Sum2, Sum1 and Sum0
            // belong to the TL table, Sum5, Sum4 and Sum3 to the EURO table, and Sum8, Sum7 and
            // Sum6 to the quantity table; each trio is ordered Year2, Year1, Year0.
            double? Sum2 = 0, Sum1 = 0,Sum0 =0, Sum5 =0, Sum4= 0, Sum3 =0, Sum8 = 0, Sum7 = 0, Sum6 = 0;
            // Labels and picture are cleared up front, so a branch that leaves one of them
            // untouched does not keep showing the previous row's values.
            lblsStockCode.Text = "";
            lblStockName.Text = "";
            lblProductTreeNo.Text = "";
            lblCurrentStockCode.Text = "";
            lblCurrentName.Text = "";
            peStock.Image = null;
            #endregion

            #region Summary Cache
            // In detailed mode a grid row carries a supplier as well as a stock, so group rows and
            // data rows need different aggregation. In any other mode both kinds of row take the
            // same path.
            if (this.Type == "Detailed")
            {
                #region Detailed by Stock
                // A negative handle here is a group row, so the figures are summed over every
                // supplier of the stock rather than taken for one supplier.
                if (e.FocusedRowHandle < 0)
                {
                    // Handle of the data row whose cells stand in for the focused group row.
                    int SrcRowHandle = 0;
                    #region Get Gridview Data
                    // A group row holds no cell values of its own. The stock code, name and
                    // optional codes are therefore read from a data row inside the group, found
                    // through the summary grid view.
                    SrcRowHandle = gvGALDATRA_PurchaseAnalysisStockSummary.GetDataRowHandleByGroupRowHandle(e.FocusedRowHandle);
                    // DBNull in these cells turns into an empty string, which also skips the
                    // picture lookup below.
                    StockCode = View.GetRowCellValue(SrcRowHandle, "Stok Kodu").ToString();
                    StockName = View.GetRowCellValue(SrcRowHandle, "Stok Adı").ToString();
                    // DBNull is a singleton, so comparing the boxed cell value with DBNull.Value
                    // by reference is enough. The product tree number is taken only when the cell
                    // holds a value.
                    if (!(View.GetRowCellValue(SrcRowHandle, "Ürün Ağacı No") == DBNull.Value)) ProductTree = View.GetRowCellValue(SrcRowHandle, "Ürün Ağacı No").ToString();
                    if (!(View.GetRowCellValue(SrcRowHandle, "Tedarikçi Stok Kodu") == DBNull.Value)) CurrentStockCode = View.GetRowCellValue(SrcRowHandle, "Tedarikçi Stok Kodu").ToString();
                    #endregion

                    #region Images
                    peStock.Image = null;
                    // A blank stock code skips the file lookup. Otherwise the picture is looked up
                    // by stock code as a .jpg file in a fixed network image folder.
                    if (!string.IsNullOrWhiteSpace(StockCode))
                    {
                        // File.Exists returns false, rather than throwing, when the folder is
                        // unreachable or the file is missing, which leaves the picture box empty.
                        if (File.Exists("\\\\203.0.113.10\\images\\MAMUL RESİMLERİ\\" + StockCode + ".jpg"))
                            using (Bitmap image = new Bitmap("\\\\203.0.113.10\\images\\MAMUL RESİMLERİ\\" + StockCode + ".jpg"))
                            {
                                // A bitmap loaded from a file keeps that file locked until it is
                                // disposed. The code therefore assigns a copy, and the using block
                                // releases the file straight away.
                                peStock.Image = new Bitmap(image);
                            }
                    }
                    #endregion

                    #region Labels
                    // Labels show the raw cell text. The supplier-name label is set after the
                    // branches.
                    lblsStockCode.Text = StockCode;
                    lblStockName.Text = StockName;
                    lblProductTreeNo.Text = ProductTree;
                    lblCurrentStockCode.Text = CurrentStockCode;
                    // The three grid titles name only the stock here, because this path sums all
                    // suppliers.
                    lblTitleTLItem.Text = "[" + StockCode + "]/[" + StockName + "] (TL)";
                    lblTitleEUROItem.Text = "[" + StockCode + "]/[" + StockName + "] (EURO)";
                    lblTitleQuantityItem.Text = "[" + StockCode + "]/[" + StockName + "] (MİKTAR)";
                    #endregion

                    #region TL
                    // Filters the TL cache to the focused stock and groups by stock code, stock
                    // name, month number and month name, so different suppliers' rows for the same
                    // month collapse into one. Example: two suppliers with Year0Amount 300 and 200
                    // in the same month give one row holding 500.
                    forYear2Amount = dtSummaryCurrentStockMonthTL.AsEnumerable().Where(r => r.Field<string>("Stok Kodu") == StockCode).GroupBy(r => new
                    {
                        Col1 = r["Stok Kodu"],
                        Col2 = r["Stok Adı"],
                        Col3 = r["Ayno"],
                        Col4 = r["Ay"]
                    }).Select(g =>
                    {
                        // NewRow returns a detached row with the cache table's full schema, so the
                        // later rate writes, renames and removals find every column they need. The
                        // cache table itself gains no rows.
                        var row = dtSummaryCurrentStockMonthTL.NewRow();

                        // Only the key and amount columns are filled. Every other column, such as
                        // the supplier and rate columns, keeps the new row's default value.
                        row["Ayno"] = g.Key.Col3;
                        row["Ay"] = g.Key.Col4;
                        row["Stok Kodu"] = g.Key.Col1;
                        row["Stok Adı"] = g.Key.Col2;
                        // Field<double?> reads DBNull as null, and the nullable Sum skips nulls. A
                        // month in which every supplier has DBNull therefore sums to 0, not null.
                        row["Year2Amount"] = g.Sum(r => r.Field<double?>("Year2Amount"));
                        row["Year1Amount"] = g.Sum(r => r.Field<double?>("Year1Amount"));
                        row["Year0Amount"] = g.Sum(r => r.Field<double?>("Year0Amount"));
                        return row;
                    }).CopyToDataTable();


                    // Same per-month grouping as for TL, applied to the EURO cache.
                    forSTG1Amount = dtSummaryCurrentStockMonthEURO.AsEnumerable().Where(r => r.Field<string>("Stok Kodu") == StockCode).GroupBy(r => new
                    {
                        Col1 = r["Stok Kodu"],
                        Col2 = r["Stok Adı"],
                        Col3 = r["Ayno"],
                        Col4 = r["Ay"]
                    }).Select(g =>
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

                    // Same per-month grouping again, applied to the quantity cache.
                    forSTG2Amount = dtSummaryCurrentStockMonthQuantity.AsEnumerable().Where(r => r.Field<string>("Stok Kodu") == StockCode).GroupBy(r => new
                    {
                        Col1 = r["Stok Kodu"],
                        Col2 = r["Stok Adı"],
                        Col3 = r["Ayno"],
                        Col4 = r["Ay"]
                    }).Select(g =>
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

                    // Yearly totals over the grouped monthly rows. Every row already carries this
                    // stock code, so the filter keeps them all, and because a nullable Sum returns
                    // 0 when there are no values, the totals are never null here.
                    Sum2 = forYear2Amount.AsEnumerable().Where(row => row.Field<string>("Stok Kodu") == StockCode).Sum(row => row.Field<double?>("Year2Amount"));
                    Sum1 = forYear2Amount.AsEnumerable().Where(row => row.Field<string>("Stok Kodu") == StockCode).Sum(row => row.Field<double?>("Year1Amount"));
                    Sum0 = forYear2Amount.AsEnumerable().Where(row => row.Field<string>("Stok Kodu") == StockCode).Sum(row => row.Field<double?>("Year0Amount"));

                    // EURO totals; they are the denominators for the EURO rate columns.
                    Sum5 = forSTG1Amount.AsEnumerable().Where(row => row.Field<string>("Stok Kodu") == StockCode).Sum(row => row.Field<double?>("Year2Amount"));
                    Sum4 = forSTG1Amount.AsEnumerable().Where(row => row.Field<string>("Stok Kodu") == StockCode).Sum(row => row.Field<double?>("Year1Amount"));
                    Sum3 = forSTG1Amount.AsEnumerable().Where(row => row.Field<string>("Stok Kodu") == StockCode).Sum(row => row.Field<double?>("Year0Amount"));

                    // Quantity totals; they are the denominators for the quantity rate columns.
                    Sum8 = forSTG2Amount.AsEnumerable().Where(row => row.Field<string>("Stok Kodu") == StockCode).Sum(row => row.Field<double?>("Year2Amount"));
                    Sum7 = forSTG2Amount.AsEnumerable().Where(row => row.Field<string>("Stok Kodu") == StockCode).Sum(row => row.Field<double?>("Year1Amount"));
                    Sum6 = forSTG2Amount.AsEnumerable().Where(row => row.Field<string>("Stok Kodu") == StockCode).Sum(row => row.Field<double?>("Year0Amount"));

                    #endregion
                }
                #endregion
                else
                {
                    // In detailed mode a data row identifies one supplier and one stock, and both
                    // codes and both names are read straight from the focused row.
                    StockCode = View.GetRowCellValue(e.FocusedRowHandle, "Stok Kodu").ToString();
                    StockName = View.GetRowCellValue(e.FocusedRowHandle, "Stok Adı").ToString();
                    CurrentCode = View.GetRowCellValue(e.FocusedRowHandle, "Tedarikçi Cari Hesap Kodu").ToString();
                    CurrentName = View.GetRowCellValue(e.FocusedRowHandle, "Tedarikçi Cari Hesap Adı").ToString();

                    #region GetValues
                    // The optional codes are taken only when present, as in the group-row path.
                    if (!(View.GetRowCellValue(e.FocusedRowHandle, "Ürün Ağacı No") == DBNull.Value)) ProductTree = View.GetRowCellValue(e.FocusedRowHandle, "Ürün Ağacı No").ToString();
                    if (!(View.GetRowCellValue(e.FocusedRowHandle, "Tedarikçi Stok Kodu") == DBNull.Value)) CurrentStockCode = View.GetRowCellValue(e.FocusedRowHandle, "Tedarikçi Stok Kodu").ToString();
                    #endregion

                    #region Images
                    // Picture lookup by stock code, the same as in the group-row path.
                    peStock.Image = null;
                    if (!string.IsNullOrWhiteSpace(StockCode))
                    {
                        if (File.Exists("\\\\203.0.113.10\\images\\MAMUL RESİMLERİ\\" + StockCode + ".jpg"))
                            using (Bitmap image = new Bitmap("\\\\203.0.113.10\\images\\MAMUL RESİMLERİ\\" + StockCode + ".jpg"))
                            {
                                peStock.Image = new Bitmap(image);
                            }
                    }
                    #endregion

                    #region Labels
                    lblsStockCode.Text = StockCode;
                    lblStockName.Text = StockName;
                    lblProductTreeNo.Text = ProductTree;
                    lblCurrentStockCode.Text = CurrentStockCode;
                    // Only this path fills the supplier name, and the assignment after the
                    // branches writes the same value again.
                    lblCurrentName.Text = CurrentName;
                    // The titles here add the supplier code, because these grids cover a single
                    // supplier's purchases of the stock.
                    lblTitleTLItem.Text = "[" + StockCode + "]/[" + StockName + "]/[" + CurrentCode + "] (TL)";
                    lblTitleEUROItem.Text = "[" + StockCode + "]/[" + StockName + "]/[" + CurrentCode + "] (EURO)";
                    lblTitleQuantityItem.Text = "[" + StockCode + "]/[" + StockName + "]/[" + CurrentCode + "] (MİKTAR)";
                    #endregion

                    #region Queries

                    // DataTable.Select filters on supplier code and stock code. Single quotes in
                    // either code are doubled so they stay inside the quoted literals of the
                    // filter expression: a code O'K becomes 'O''K'. The matched rows are copied
                    // into a new table, so the edits below leave the cache untouched, and
                    // CopyToDataTable throws if nothing matches.
                    forYear2Amount = dtSummaryCurrentStockMonthTL.Select("[Tedarikçi Cari Hesap Kodu] = '" + CurrentCode.Replace("'", "''") + "' and [Stok Kodu] = '" + StockCode.Replace("'", "''") + "'").CopyToDataTable();
                    // Same supplier and stock filter on the EURO cache.
                    forSTG1Amount = dtSummaryCurrentStockMonthEURO.Select("[Tedarikçi Cari Hesap Kodu] = '" + CurrentCode.Replace("'", "''") + "' and [Stok Kodu] = '" + StockCode.Replace("'", "''") + "'").CopyToDataTable();
                    // Same supplier and stock filter on the quantity cache.
                    forSTG2Amount = dtSummaryCurrentStockMonthQuantity.Select("[Tedarikçi Cari Hesap Kodu] = '" + CurrentCode.Replace("'", "''") + "' and [Stok Kodu] = '" + StockCode.Replace("'", "''") + "'").CopyToDataTable();

                    // Yearly totals over the supplier's rows. No grouping happens in this path, so
                    // each matching cache row is added as it stands.
                    Sum2 = forYear2Amount.AsEnumerable().Where(row => row.Field<string>("Tedarikçi Cari Hesap Kodu") == CurrentCode && row.Field<string>("Stok Kodu") == StockCode).Sum(row => row.Field<double?>("Year2Amount"));
                    Sum1 = forYear2Amount.AsEnumerable().Where(row => row.Field<string>("Tedarikçi Cari Hesap Kodu") == CurrentCode && row.Field<string>("Stok Kodu") == StockCode).Sum(row => row.Field<double?>("Year1Amount"));
                    Sum0 = forYear2Amount.AsEnumerable().Where(row => row.Field<string>("Tedarikçi Cari Hesap Kodu") == CurrentCode && row.Field<string>("Stok Kodu") == StockCode).Sum(row => row.Field<double?>("Year0Amount"));

                    // EURO totals for the supplier's rows.
                    Sum5 = forSTG1Amount.AsEnumerable().Where(row => row.Field<string>("Tedarikçi Cari Hesap Kodu") == CurrentCode && row.Field<string>("Stok Kodu") == StockCode).Sum(row => row.Field<double?>("Year2Amount"));
                    Sum4 = forSTG1Amount.AsEnumerable().Where(row => row.Field<string>("Tedarikçi Cari Hesap Kodu") == CurrentCode && row.Field<string>("Stok Kodu") == StockCode).Sum(row => row.Field<double?>("Year1Amount"));
                    Sum3 = forSTG1Amount.AsEnumerable().Where(row => row.Field<string>("Tedarikçi Cari Hesap Kodu") == CurrentCode && row.Field<string>("Stok Kodu") == StockCode).Sum(row => row.Field<double?>("Year0Amount"));

                    // Quantity totals for the supplier's rows.
                    Sum8 = forSTG2Amount.AsEnumerable().Where(row => row.Field<string>("Tedarikçi Cari Hesap Kodu") == CurrentCode && row.Field<string>("Stok Kodu") == StockCode).Sum(row => row.Field<double?>("Year2Amount"));
                    Sum7 = forSTG2Amount.AsEnumerable().Where(row => row.Field<string>("Tedarikçi Cari Hesap Kodu") == CurrentCode && row.Field<string>("Stok Kodu") == StockCode).Sum(row => row.Field<double?>("Year1Amount"));
                    Sum6 = forSTG2Amount.AsEnumerable().Where(row => row.Field<string>("Tedarikçi Cari Hesap Kodu") == CurrentCode && row.Field<string>("Stok Kodu") == StockCode).Sum(row => row.Field<double?>("Year0Amount"));

                    #endregion
                }
            }
            else
            {
                #region GetValues
                // Outside detailed mode, group rows and data rows share one path. A group row is
                // mapped to a data row inside it, and a data row is used as it is.
                int FocusedRowHandle = e.FocusedRowHandle < 0 ? View.GetDataRowHandleByGroupRowHandle(e.FocusedRowHandle) : e.FocusedRowHandle;
                // As above, DBNull in these cells becomes an empty string.
                StockCode = View.GetRowCellValue(FocusedRowHandle, "Stok Kodu").ToString();
                StockName = View.GetRowCellValue(FocusedRowHandle, "Stok Adı").ToString();
                // Only the product tree is read here, so the supplier-stock-code label keeps the
                // blank it got at the start.
                if (!(View.GetRowCellValue(FocusedRowHandle, "Ürün Ağacı No") == DBNull.Value)) ProductTree = View.GetRowCellValue(FocusedRowHandle, "Ürün Ağacı No").ToString();
                #endregion

                #region Images
                // Picture lookup by stock code, the same as in the detailed paths.
                peStock.Image = null;
                if (!string.IsNullOrWhiteSpace(StockCode))
                {
                    if (File.Exists("\\\\203.0.113.10\\images\\MAMUL RESİMLERİ\\" + StockCode + ".jpg"))
                        using (Bitmap image = new Bitmap("\\\\203.0.113.10\\images\\MAMUL RESİMLERİ\\" + StockCode + ".jpg"))
                        {
                            peStock.Image = new Bitmap(image);
                        }
                }
                #endregion

                #region Labels
                lblsStockCode.Text = StockCode;
                lblStockName.Text = StockName;
                lblProductTreeNo.Text = ProductTree;
                // The titles carry only the stock, because every row for the stock is summed
                // regardless of supplier.
                lblTitleTLItem.Text = "[" + StockCode + "]/[" + StockName + "] (TL)";
                lblTitleEUROItem.Text = "[" + StockCode + "]/[" + StockName + "] (EURO)";
                lblTitleQuantityItem.Text = "[" + StockCode + "]/[" + StockName + "] (MİKTAR)";
                #endregion

                #region Queries

                // Same per-month grouping as the detailed group-row path, so the grids show the
                // stock's figures summed across all suppliers.
                forYear2Amount = dtSummaryCurrentStockMonthTL.AsEnumerable().Where(r => r.Field<string>("Stok Kodu") == StockCode).GroupBy(r => new
                {
                    Col1 = r["Stok Kodu"],
                    Col2 = r["Stok Adı"],
                    Col3 = r["Ayno"],
                    Col4 = r["Ay"]
                }).Select(g =>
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


                forSTG1Amount = dtSummaryCurrentStockMonthEURO.AsEnumerable().Where(r => r.Field<string>("Stok Kodu") == StockCode).GroupBy(r => new
                {
                    Col1 = r["Stok Kodu"],
                    Col2 = r["Stok Adı"],
                    Col3 = r["Ayno"],
                    Col4 = r["Ay"]
                }).Select(g =>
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

                forSTG2Amount = dtSummaryCurrentStockMonthQuantity.AsEnumerable().Where(r => r.Field<string>("Stok Kodu") == StockCode).GroupBy(r => new
                {
                    Col1 = r["Stok Kodu"],
                    Col2 = r["Stok Adı"],
                    Col3 = r["Ayno"],
                    Col4 = r["Ay"]
                }).Select(g =>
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

                // Totals are computed as in the detailed group-row path: every grouped row matches
                // the stock, and the nullable sums yield 0 rather than null.
                Sum2 = forYear2Amount.AsEnumerable().Where(row => row.Field<string>("Stok Kodu") == StockCode).Sum(row => row.Field<double?>("Year2Amount"));
                Sum1 = forYear2Amount.AsEnumerable().Where(row => row.Field<string>("Stok Kodu") == StockCode).Sum(row => row.Field<double?>("Year1Amount"));
                Sum0 = forYear2Amount.AsEnumerable().Where(row => row.Field<string>("Stok Kodu") == StockCode).Sum(row => row.Field<double?>("Year0Amount"));

                Sum5 = forSTG1Amount.AsEnumerable().Where(row => row.Field<string>("Stok Kodu") == StockCode).Sum(row => row.Field<double?>("Year2Amount"));
                Sum4 = forSTG1Amount.AsEnumerable().Where(row => row.Field<string>("Stok Kodu") == StockCode).Sum(row => row.Field<double?>("Year1Amount"));
                Sum3 = forSTG1Amount.AsEnumerable().Where(row => row.Field<string>("Stok Kodu") == StockCode).Sum(row => row.Field<double?>("Year0Amount"));

                Sum8 = forSTG2Amount.AsEnumerable().Where(row => row.Field<string>("Stok Kodu") == StockCode).Sum(row => row.Field<double?>("Year2Amount"));
                Sum7 = forSTG2Amount.AsEnumerable().Where(row => row.Field<string>("Stok Kodu") == StockCode).Sum(row => row.Field<double?>("Year1Amount"));
                Sum6 = forSTG2Amount.AsEnumerable().Where(row => row.Field<string>("Stok Kodu") == StockCode).Sum(row => row.Field<double?>("Year0Amount"));
                #endregion
            }
        #endregion
        #region Binding
            // Set after the branches, so the supplier-name label ends up blank unless the detailed
            // data-row path read a name.
            lblCurrentName.Text = CurrentName;
            #region Column Types

            // Copied columns keep the cache table's ReadOnly flags. Clearing them lets the zero
            // blanking and rate writes below change the rows without a ReadOnlyException.
            foreach (DataColumn Column in forYear2Amount.Columns)
            {
                Column.ReadOnly = false;
            }

            foreach (DataColumn Column in forSTG1Amount.Columns)
            {
                Column.ReadOnly = false;
            }

            foreach (DataColumn Column in forSTG2Amount.Columns)
            {
                Column.ReadOnly = false;
            }

            #endregion
            // For each monthly TL row, zero amounts become DBNull so the grid shows blank cells.
            // Each remaining amount then gets its share of that year's total as a percentage.
            // Example: months of 1200 and 800 with Sum0 = 2000 give Year0Rate 60 and 40.
            foreach (DataRow TablesValues in forYear2Amount.Rows)
            {
                if (TablesValues["Year2Amount"] != DBNull.Value)
                    if (Convert.ToDouble(TablesValues["Year2Amount"]) == 0)
                        TablesValues["Year2Amount"] = DBNull.Value;

                if (TablesValues["Year1Amount"] != DBNull.Value)
                    if (Convert.ToDouble(TablesValues["Year1Amount"]) == 0)
                        TablesValues["Year1Amount"] = DBNull.Value;

                if (TablesValues["Year0Amount"] != DBNull.Value)
                    if (Convert.ToDouble(TablesValues["Year0Amount"]) == 0)
                        TablesValues["Year0Amount"] = DBNull.Value;
                // A rate is written only when the amount is present and the total is positive,
                // which avoids dividing by zero. When the check fails, the rate keeps the value
                // the row arrived with, which is DBNull for grouped rows.
                if (TablesValues["Year2Amount"] != DBNull.Value && Sum2 > 0)
                    TablesValues["Year2Rate"] = (Convert.ToDouble(TablesValues["Year2Amount"]) / Sum2) * 100;

                if (TablesValues["Year1Amount"] != DBNull.Value && Sum1 > 0)
                    TablesValues["Year1Rate"] = (Convert.ToDouble(TablesValues["Year1Amount"]) / Sum1) * 100;

                if (TablesValues["Year0Amount"] != DBNull.Value && Sum0 > 0)
                    TablesValues["Year0Rate"] = (Convert.ToDouble(TablesValues["Year0Amount"]) / Sum0) * 100;
            }
            // Same blanking and shares for the EURO rows, measured against Sum5, Sum4 and Sum3.
            foreach (DataRow TablesValues in forSTG1Amount.Rows)
            {
                if (TablesValues["Year2Amount"] != DBNull.Value)
                    if (Convert.ToDouble(TablesValues["Year2Amount"]) == 0)
                        TablesValues["Year2Amount"] = DBNull.Value;

                if (TablesValues["Year1Amount"] != DBNull.Value)
                    if (Convert.ToDouble(TablesValues["Year1Amount"]) == 0)
                        TablesValues["Year1Amount"] = DBNull.Value;

                if (TablesValues["Year0Amount"] != DBNull.Value)
                    if (Convert.ToDouble(TablesValues["Year0Amount"]) == 0)
                        TablesValues["Year0Amount"] = DBNull.Value;
                if (TablesValues["Year2Amount"] != DBNull.Value && Sum5 > 0)
                    TablesValues["Year2Rate"] = (Convert.ToDouble(TablesValues["Year2Amount"]) / Sum5) * 100;

                if (TablesValues["Year1Amount"] != DBNull.Value && Sum4 > 0)
                    TablesValues["Year1Rate"] = (Convert.ToDouble(TablesValues["Year1Amount"]) / Sum4) * 100;

                if (TablesValues["Year0Amount"] != DBNull.Value && Sum3 > 0)
                    TablesValues["Year0Rate"] = (Convert.ToDouble(TablesValues["Year0Amount"]) / Sum3) * 100;
            }
            // Same blanking and shares for the quantity rows, measured against Sum8, Sum7 and
            // Sum6.
            foreach (DataRow TablesValues in forSTG2Amount.Rows)
            {
                if (TablesValues["Year2Amount"] != DBNull.Value)
                    if (Convert.ToDouble(TablesValues["Year2Amount"]) == 0)
                        TablesValues["Year2Amount"] = DBNull.Value;

                if (TablesValues["Year1Amount"] != DBNull.Value)
                    if (Convert.ToDouble(TablesValues["Year1Amount"]) == 0)
                        TablesValues["Year1Amount"] = DBNull.Value;

                if (TablesValues["Year0Amount"] != DBNull.Value)
                    if (Convert.ToDouble(TablesValues["Year0Amount"]) == 0)
                        TablesValues["Year0Amount"] = DBNull.Value;
                if (TablesValues["Year2Amount"] != DBNull.Value && Sum8 > 0)
                    TablesValues["Year2Rate"] = (Convert.ToDouble(TablesValues["Year2Amount"]) / Sum8) * 100;

                if (TablesValues["Year1Amount"] != DBNull.Value && Sum7 > 0)
                    TablesValues["Year1Rate"] = (Convert.ToDouble(TablesValues["Year1Amount"]) / Sum7) * 100;

                if (TablesValues["Year0Amount"] != DBNull.Value && Sum6 > 0)
                    TablesValues["Year0Rate"] = (Convert.ToDouble(TablesValues["Year0Amount"]) / Sum6) * 100;
            }
            #region Column Rename
            // Captions come from ERPConnectionInformations.Period, which must parse as an integer.
            // For a period P, the Year2, Year1 and Year0 columns read P-2, P-1 and P followed by
            // the unit; for example, P = 10 gives "8 TL", "9 TL" and "10 TL".
            forYear2Amount.Columns["Year2Amount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " TL";
            forYear2Amount.Columns["Year1Amount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " TL";
            forYear2Amount.Columns["Year0Amount"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " TL";

            // The rate columns use the same three numbers followed by " (%)".
            forYear2Amount.Columns["Year2Rate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " (%)";
            forYear2Amount.Columns["Year1Rate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " (%)";
            forYear2Amount.Columns["Year0Rate"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " (%)";

            // EURO captions use the same offsets with the EURO unit.
            forSTG1Amount.Columns["Year2Amount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " EURO";
            forSTG1Amount.Columns["Year1Amount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " EURO";
            forSTG1Amount.Columns["Year0Amount"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " EURO";

            forSTG1Amount.Columns["Year2Rate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " (%)";
            forSTG1Amount.Columns["Year1Rate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " (%)";
            forSTG1Amount.Columns["Year0Rate"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " (%)";

            // Quantity captions use the same offsets with "Miktar".
            forSTG2Amount.Columns["Year2Amount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " Miktar";
            forSTG2Amount.Columns["Year1Amount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " Miktar";
            forSTG2Amount.Columns["Year0Amount"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " Miktar";

            forSTG2Amount.Columns["Year2Rate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " (%)";
            forSTG2Amount.Columns["Year1Rate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " (%)";
            forSTG2Amount.Columns["Year0Rate"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " (%)";
            #endregion

            #region Column Rename || Delete
            // Key and total columns are dropped so that only month and figure columns reach the
            // grid. Remove(string) throws ArgumentException for an unknown name, so each cache
            // table's schema must contain every column named here. The quantity table is not asked
            // to drop any total columns.
            forYear2Amount.Columns.Remove("Tedarikçi Cari Hesap Kodu");
            forYear2Amount.Columns.Remove("Tedarikçi Cari Hesap Adı");
            forYear2Amount.Columns.Remove("Stok Kodu");
            forYear2Amount.Columns.Remove("Stok Adı");
            forYear2Amount.Columns.Remove("AyNo");
            forYear2Amount.Columns.Remove("Toplam (TL)");
            forYear2Amount.Columns.Remove("Toplam (%)");

            forSTG1Amount.Columns.Remove("Tedarikçi Cari Hesap Kodu");
            forSTG1Amount.Columns.Remove("Tedarikçi Cari Hesap Adı");
            forSTG1Amount.Columns.Remove("Stok Kodu");
            forSTG1Amount.Columns.Remove("Stok Adı");
            forSTG1Amount.Columns.Remove("AyNo");
            forSTG1Amount.Columns.Remove("Toplam (EURO)");
            forSTG1Amount.Columns.Remove("Toplam (%)");

            forSTG2Amount.Columns.Remove("Tedarikçi Cari Hesap Kodu");
            forSTG2Amount.Columns.Remove("Tedarikçi Cari Hesap Adı");
            forSTG2Amount.Columns.Remove("Stok Kodu");
            forSTG2Amount.Columns.Remove("Stok Adı");
            forSTG2Amount.Columns.Remove("AyNo");
            #endregion

            #region Clear and Binding

            // Detaching the data source and clearing the columns makes the grid build its columns
            // afresh from the new table. This keeps formats and summaries from the previous focus
            // from being carried over.
            gcGALDATRA_PurchaseAnalysisStockSummaryTLItem.DataSource = null;
            gvGALDATRA_PurchaseAnalysisStockSummaryTLItem.Columns.Clear();
            gcGALDATRA_PurchaseAnalysisStockSummaryTLItem.DataSource = forYear2Amount;

            uf.PrepareGrid(Login.CurrentUser, gcGALDATRA_PurchaseAnalysisStockSummaryTLItem);
            gvGALDATRA_PurchaseAnalysisStockSummaryTLItem.OptionsView.ShowFooter = true;
            gvGALDATRA_PurchaseAnalysisStockSummaryTLItem.OptionsView.ShowIndicator = false; sumitem = 0;
            // Unsubscribing before subscribing keeps exactly one handler attached, even though
            // this method runs on every focus change. Removing a handler that is not attached does
            // nothing.
            gvGALDATRA_PurchaseAnalysisStockSummaryTLItem.CustomSummaryCalculate -= new CustomSummaryEventHandler(gvGALDATRA_PurchaseAnalysisStockSummaryItem_CustomSummaryCalculate);
            gvGALDATRA_PurchaseAnalysisStockSummaryTLItem.CustomSummaryCalculate += new CustomSummaryEventHandler(gvGALDATRA_PurchaseAnalysisStockSummaryItem_CustomSummaryCalculate);
            // Column formats and footer summaries are set up only when the table has rows.
            if (gvGALDATRA_PurchaseAnalysisStockSummaryTLItem.DataRowCount > 0)
            {
                for (int i = 0; i < gvGALDATRA_PurchaseAnalysisStockSummaryTLItem.Columns.Count; i++)
                {
                    // Columns are told apart by data-type name and field name. Double columns
                    // whose name contains "Rate" get one decimal place, and other Double columns
                    // get whole numbers plus a Sum footer. Every column also receives Custom
                    // summary items, whose values are computed by the handler attached above.
                    if (gvGALDATRA_PurchaseAnalysisStockSummaryTLItem.Columns[i].ColumnType.ToString() == "System.Double")
                    {
                        if (gvGALDATRA_PurchaseAnalysisStockSummaryTLItem.Columns[i].FieldName.Contains("Rate"))
                        {
                            uf.NumericColumn(gvGALDATRA_PurchaseAnalysisStockSummaryTLItem, gvGALDATRA_PurchaseAnalysisStockSummaryTLItem.Columns[i].FieldName, "{0:n1}");
                            gvGALDATRA_PurchaseAnalysisStockSummaryTLItem.Columns[i].Summary.Add(SummaryItemType.Custom, gvGALDATRA_PurchaseAnalysisStockSummaryTLItem.Columns[i].FieldName, "");
                            gvGALDATRA_PurchaseAnalysisStockSummaryTLItem.Columns[i].Summary.Add(SummaryItemType.Custom, gvGALDATRA_PurchaseAnalysisStockSummaryTLItem.Columns[i].FieldName, "");
                        }
                        else
                        {
                            uf.NumericColumn(gvGALDATRA_PurchaseAnalysisStockSummaryTLItem, gvGALDATRA_PurchaseAnalysisStockSummaryTLItem.Columns[i].FieldName, "{0:n0}");
                            uf.NumericColumnSummary(gvGALDATRA_PurchaseAnalysisStockSummaryTLItem, gvGALDATRA_PurchaseAnalysisStockSummaryTLItem.Columns[i].FieldName, "{0:n0}", DevExpress.Data.SummaryItemType.Sum);
                            gvGALDATRA_PurchaseAnalysisStockSummaryTLItem.Columns[i].Summary.Add(SummaryItemType.Custom, gvGALDATRA_PurchaseAnalysisStockSummaryTLItem.Columns[i].FieldName, "{0:n0}");
                        }
                    }
                    else
                    {
                        // Columns that are not Double get only the Custom summary items.
                        gvGALDATRA_PurchaseAnalysisStockSummaryTLItem.Columns[i].Summary.Add(SummaryItemType.Custom, gvGALDATRA_PurchaseAnalysisStockSummaryTLItem.Columns[i].FieldName, "");
                        gvGALDATRA_PurchaseAnalysisStockSummaryTLItem.Columns[i].Summary.Add(SummaryItemType.Custom, gvGALDATRA_PurchaseAnalysisStockSummaryTLItem.Columns[i].FieldName, "");
                    }
                }
            }

            // The EURO grid is rebuilt exactly like the TL grid, bound to forSTG1Amount.
            gcGALDATRA_PurchaseAnalysisStockSummaryEUROItem.DataSource = null;
            gvGALDATRA_PurchaseAnalysisStockSummaryEUROItem.Columns.Clear();
            gcGALDATRA_PurchaseAnalysisStockSummaryEUROItem.DataSource = forSTG1Amount;

            uf.PrepareGrid(Login.CurrentUser, gcGALDATRA_PurchaseAnalysisStockSummaryEUROItem);
            gvGALDATRA_PurchaseAnalysisStockSummaryEUROItem.OptionsView.ShowFooter = true;
            gvGALDATRA_PurchaseAnalysisStockSummaryEUROItem.OptionsView.ShowIndicator = false; sumitem = 0;
            // All three grids share the same custom summary handler, and each keeps a single
            // subscription.
            gvGALDATRA_PurchaseAnalysisStockSummaryEUROItem.CustomSummaryCalculate -= new CustomSummaryEventHandler(gvGALDATRA_PurchaseAnalysisStockSummaryItem_CustomSummaryCalculate);
            gvGALDATRA_PurchaseAnalysisStockSummaryEUROItem.CustomSummaryCalculate += new CustomSummaryEventHandler(gvGALDATRA_PurchaseAnalysisStockSummaryItem_CustomSummaryCalculate);
            if (gvGALDATRA_PurchaseAnalysisStockSummaryEUROItem.DataRowCount > 0)
            {
                for (int i = 0; i < gvGALDATRA_PurchaseAnalysisStockSummaryEUROItem.Columns.Count; i++)
                {
                    if (gvGALDATRA_PurchaseAnalysisStockSummaryEUROItem.Columns[i].ColumnType.ToString() == "System.Double")
                    {
                        if (gvGALDATRA_PurchaseAnalysisStockSummaryEUROItem.Columns[i].FieldName.Contains("Rate"))
                        {
                            uf.NumericColumn(gvGALDATRA_PurchaseAnalysisStockSummaryEUROItem, gvGALDATRA_PurchaseAnalysisStockSummaryEUROItem.Columns[i].FieldName, "{0:n1}");
                            gvGALDATRA_PurchaseAnalysisStockSummaryEUROItem.Columns[i].Summary.Add(SummaryItemType.Custom, gvGALDATRA_PurchaseAnalysisStockSummaryEUROItem.Columns[i].FieldName, "");
                            gvGALDATRA_PurchaseAnalysisStockSummaryEUROItem.Columns[i].Summary.Add(SummaryItemType.Custom, gvGALDATRA_PurchaseAnalysisStockSummaryEUROItem.Columns[i].FieldName, "");
                        }
                        else
                        {
                            uf.NumericColumn(gvGALDATRA_PurchaseAnalysisStockSummaryEUROItem, gvGALDATRA_PurchaseAnalysisStockSummaryEUROItem.Columns[i].FieldName, "{0:n0}");
                            uf.NumericColumnSummary(gvGALDATRA_PurchaseAnalysisStockSummaryEUROItem, gvGALDATRA_PurchaseAnalysisStockSummaryEUROItem.Columns[i].FieldName, "{0:n0}", DevExpress.Data.SummaryItemType.Sum);
                            gvGALDATRA_PurchaseAnalysisStockSummaryEUROItem.Columns[i].Summary.Add(SummaryItemType.Custom, gvGALDATRA_PurchaseAnalysisStockSummaryEUROItem.Columns[i].FieldName, "{0:n0}");
                        }
                    }
                    else
                    {
                        gvGALDATRA_PurchaseAnalysisStockSummaryEUROItem.Columns[i].Summary.Add(SummaryItemType.Custom, gvGALDATRA_PurchaseAnalysisStockSummaryEUROItem.Columns[i].FieldName, "");
                        gvGALDATRA_PurchaseAnalysisStockSummaryEUROItem.Columns[i].Summary.Add(SummaryItemType.Custom, gvGALDATRA_PurchaseAnalysisStockSummaryEUROItem.Columns[i].FieldName, "");
                    }
                }
            }

            // The quantity grid is rebuilt the same way, bound to forSTG2Amount.
            gcGALDATRA_PurchaseAnalysisStockSummaryQuantityItem.DataSource = null;
            gvGALDATRA_PurchaseAnalysisStockSummaryQuantityItem.Columns.Clear();
            gcGALDATRA_PurchaseAnalysisStockSummaryQuantityItem.DataSource = forSTG2Amount;

            uf.PrepareGrid(Login.CurrentUser, gcGALDATRA_PurchaseAnalysisStockSummaryQuantityItem);
            gvGALDATRA_PurchaseAnalysisStockSummaryQuantityItem.OptionsView.ShowFooter = true;
            gvGALDATRA_PurchaseAnalysisStockSummaryQuantityItem.OptionsView.ShowIndicator = false; sumitem = 0;
            gvGALDATRA_PurchaseAnalysisStockSummaryQuantityItem.CustomSummaryCalculate -= new CustomSummaryEventHandler(gvGALDATRA_PurchaseAnalysisStockSummaryItem_CustomSummaryCalculate);
            gvGALDATRA_PurchaseAnalysisStockSummaryQuantityItem.CustomSummaryCalculate += new CustomSummaryEventHandler(gvGALDATRA_PurchaseAnalysisStockSummaryItem_CustomSummaryCalculate);
            // Same empty-table guard as for the other two grids.
            if (gvGALDATRA_PurchaseAnalysisStockSummaryQuantityItem.DataRowCount > 0)
            {
                for (int i = 0; i < gvGALDATRA_PurchaseAnalysisStockSummaryQuantityItem.Columns.Count; i++)
                {
                    if (gvGALDATRA_PurchaseAnalysisStockSummaryQuantityItem.Columns[i].ColumnType.ToString() == "System.Double")
                    {
                        if (gvGALDATRA_PurchaseAnalysisStockSummaryQuantityItem.Columns[i].FieldName.Contains("Rate"))
                        {
                            uf.NumericColumn(gvGALDATRA_PurchaseAnalysisStockSummaryQuantityItem, gvGALDATRA_PurchaseAnalysisStockSummaryQuantityItem.Columns[i].FieldName, "{0:n1}");
                            gvGALDATRA_PurchaseAnalysisStockSummaryQuantityItem.Columns[i].Summary.Add(SummaryItemType.Custom, gvGALDATRA_PurchaseAnalysisStockSummaryQuantityItem.Columns[i].FieldName, "");
                            gvGALDATRA_PurchaseAnalysisStockSummaryQuantityItem.Columns[i].Summary.Add(SummaryItemType.Custom, gvGALDATRA_PurchaseAnalysisStockSummaryQuantityItem.Columns[i].FieldName, "");
                        }
                        else
                        {
                            uf.NumericColumn(gvGALDATRA_PurchaseAnalysisStockSummaryQuantityItem, gvGALDATRA_PurchaseAnalysisStockSummaryQuantityItem.Columns[i].FieldName, "{0:n0}");
                            uf.NumericColumnSummary(gvGALDATRA_PurchaseAnalysisStockSummaryQuantityItem, gvGALDATRA_PurchaseAnalysisStockSummaryQuantityItem.Columns[i].FieldName, "{0:n0}", DevExpress.Data.SummaryItemType.Sum);
                            gvGALDATRA_PurchaseAnalysisStockSummaryQuantityItem.Columns[i].Summary.Add(SummaryItemType.Custom, gvGALDATRA_PurchaseAnalysisStockSummaryQuantityItem.Columns[i].FieldName, "{0:n0}");
                        }
                    }
                    else
                    {
                        gvGALDATRA_PurchaseAnalysisStockSummaryQuantityItem.Columns[i].Summary.Add(SummaryItemType.Custom, gvGALDATRA_PurchaseAnalysisStockSummaryQuantityItem.Columns[i].FieldName, "");
                        gvGALDATRA_PurchaseAnalysisStockSummaryQuantityItem.Columns[i].Summary.Add(SummaryItemType.Custom, gvGALDATRA_PurchaseAnalysisStockSummaryQuantityItem.Columns[i].FieldName, "");
                    }
                }
            }
            #endregion
        #endregion
        }
    }
}
