/*
 * Shows the focused stock's details and picture when the focus moves in the summary grid, then
 * rebuilds three item grids (TL, EURO, quantity) with monthly amounts for three years and each
 * month's percentage of its year total. All figures come from the form-level tables
 * dtSummaryCurrentStockMonthTL, dtSummaryCurrentStockMonthEURO and
 * dtSummaryCurrentStockMonthQuantity, which must be filled before focus changes. The Type field
 * and the kind of focused row decide whether the figures are merged across suppliers per month or
 * limited to one supplier and stock pair. Each of the three tables then goes the same way: zeros
 * blanked, rates computed, captions set from ERPConnectionInformations.Period, identity and total
 * columns dropped, and finally bound to its grid. The three grids share one CustomSummaryCalculate
 * handler and the sumitem field, which is reset before each grid is bound.
 */
using DevExpress.XtraGrid.Blending;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Card.Drawing;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.WinExplorer.ViewInfo;
using DevExpress.Utils;
using Pelroto.Classes;
using static Pelroto.Classes.DBTasks;
using Pelroto.Forms.Sections.Purchase.FormsDIZAYN_PurchaseAnalysis;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;


namespace Pelroto.Forms.Sections.Purchase.FormsDIZAYN_PurchaseAnalysis
{
    public partial class DIZAYN_PurchaseAnalysisStockSummary : CustomXtraForm
    {

        /// <summary>
        /// Runs on every focus change of the summary view and rebuilds all three item grids from
        /// scratch, so nothing from the previously focused stock is carried over. Group rows and
        /// data rows both lead to a full rebuild; only very negative handles are ignored.
        /// </summary>
        private void gvDIZAYN_PurchaseAnalysisStockSummary_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // The sender is the summary view itself, so cell values are read from whatever row the
            // user moved to, including rows reached through grouping.
            GridView grid = sender as GridView;
            // Group rows have small negative handles such as -1 or -2, and those are handled
            // below; special handles far below zero, such as the grid's invalid row handle, carry
            // no stock and end the handler before any label is cleared.
            if (e.FocusedRowHandle < -10000) return;

            // These stay empty when the grid cell holds DBNull, so the labels and titles show a
            // blank instead of failing.
            string StockCode = "";
            string StockName = "";
            string ProductTreeNo = "";
            string CurrentCode = "";
            string CurrentName = "";
            string CurrentStockCode = "";

            // Every branch below replaces these three tables; the empty ones only give the
            // variables a starting value.
            DataTable dt = new DataTable();
            DataTable dte = new DataTable();
            DataTable dtq = new DataTable();

            // The year totals are nullable so they can come straight from Sum over nullable
            // fields; a comparison such as null > 0 is false, so a null total leaves its rate
            // column unset.
            double? LastYearAmount = null;
            double? ThisYearAmount = null;
            double? LastLastYearAmount = null;

            double? LastYearAmount_e = null;
            double? ThisYearAmount_e = null;
            double? LastLastYearAmount_e = null;

            double? LastYearAmount_q = null;
            double? ThisYearAmount_q = null;
            double? LastLastYearAmount_q = null;

            // Clearing the labels and picture first keeps the previous stock's text and image from
            // showing if a branch leaves one of them unset.
            lblsStockCode.Text = "";
            lblStockName.Text = "";
            lblProductTreeNo.Text = "";
            lblCurrentStockCode.Text = "";
            lblCurrentName.Text = "";
            peStock.Image = null;

            #region KONDİSYON KISMI
            // In Detailed mode the summary grid has supplier columns, so a data row is narrowed to
            // one supplier; in any other mode, and for group rows in Detailed mode, the figures
            // are merged per stock and month.
            if (Type == "Detailed")
            {
                // A group row has no cells of its own, so its values are read from a data row
                // inside the group.
                if (e.FocusedRowHandle < 0)
                {
                    // The returned handle is the first data row of the group, which supplies the
                    // stock code, name and tree number shown for the whole group.
                    int rowHandle = gvDIZAYN_PurchaseAnalysisStockSummary.GetDataRowHandleByGroupRowHandle(e.FocusedRowHandle);

                    // A DBNull cell turns into an empty string through ToString, so an empty stock
                    // code leads to no picture and to grouping rows whose code equals the empty
                    // string.
                    StockCode = grid.GetRowCellValue(rowHandle, "Stok Kodu").ToString();
                    StockName = grid.GetRowCellValue(rowHandle, "Stok Adı").ToString();
                    // Optional columns are only read when not DBNull, leaving the empty default
                    // otherwise.
                    if (grid.GetRowCellValue(rowHandle, "Ürün Ağacı No") != DBNull.Value)
                        ProductTreeNo = grid.GetRowCellValue(rowHandle, "Ürün Ağacı No").ToString();
                    if (grid.GetRowCellValue(rowHandle, "Tedarikçi Stok Kodu") !=  DBNull.Value)
                        CurrentStockCode = grid.GetRowCellValue(rowHandle, "Tedarikçi Stok Kodu").ToString();


                    // The picture file is named after the stock code with a .jpg extension in a
                    // fixed network share folder; when the file is absent, the picture box stays
                    // empty.
                    peStock.Image = null;
                    // Skipping blank codes avoids probing a file named only ".jpg".
                    if (!string.IsNullOrWhiteSpace(StockCode))
                    {
                        // Resim yolunu oluştur
                        if (System.IO.File.Exists(@"\\192.168.1.254\dinamo\MAMUL RESİMLERİ\" + StockCode + ".jpg"))
                        {
                            // Image.FromFile keeps the file locked while the image lives, so a
                            // copy is drawn into a new Bitmap and the loaded one is disposed at
                            // once, releasing the file on the share.
                            using (Bitmap bmpTemp = (Bitmap)System.Drawing.Image.FromFile(@"\\192.168.1.254\dinamo\MAMUL RESİMLERİ\" + StockCode + ".jpg"))
                                peStock.Image = new Bitmap(bmpTemp);
                        }
                    }




                    lblsStockCode.Text = StockCode;
                    lblStockName.Text = StockName;
                    lblProductTreeNo.Text = ProductTreeNo;
                    lblCurrentStockCode.Text = CurrentStockCode;

                    // On a group row the titles carry only stock code and name, since the figures
                    // below cover every supplier of that stock.
                    lblTitleTLItem.Text = string.Format("[{0}]/[{1}] (TL)", StockCode, StockName);
                    lblTitleEUROItem.Text = string.Format("[{0}]/[{1}] (EURO)", StockCode, StockName);
                    lblTitleQuantityItem.Text = string.Format("[{0}]/[{1}] (MİKTAR)", StockCode, StockName);

              

                    // Rows of this stock are merged per month: a source row per supplier and month
                    // is grouped on stock code, stock name, Ayno and Ay, and the year amounts are
                    // summed. For example two suppliers with Year1Amount 100 and 50 in the same
                    // month give one month row with 150.
                    dt = dtSummaryCurrentStockMonthTL.AsEnumerable()
                        .Where(r => r.Field<string>("Stok Kodu") == StockCode)
                        .GroupBy(r => new
                        {
                            Col1 = r["Stok Kodu"],
                            Col2 = r["Stok Adı"],
                            Col3 = r["Ayno"],
                            Col4 = r["Ay"]
                        })
                        .Select(g =>
                        {
                            // NewRow on the source table gives the new row the same columns as the
                            // source, which the captions and Columns.Remove calls later in the
                            // handler rely on; columns not set here, such as the supplier columns,
                            // stay DBNull.
                            var newRow = dtSummaryCurrentStockMonthTL.NewRow();
                            newRow["Ayno"] = g.Key.Col3;
                            newRow["Ay"] = g.Key.Col4;
                            newRow["Stok Kodu"] = g.Key.Col1;
                            newRow["Stok Adı"] = g.Key.Col2;
                            // Sum over double? ignores null entries, and when every entry in the
                            // group is null the result is 0, which the zero-blanking loop below
                            // turns back into DBNull.
                            newRow["Year2Amount"] = g.Sum(r => r.Field<double?>("Year2Amount"));
                            newRow["Year1Amount"] = g.Sum(r => r.Field<double?>("Year1Amount"));
                            newRow["Year0Amount"] = g.Sum(r => r.Field<double?>("Year0Amount"));

                            return newRow;
                        })
                        .CopyToDataTable(); 

                    // The same month grouping for the EURO source table, so the EURO grid lists
                    // the same months as the TL grid.
                    dte = dtSummaryCurrentStockMonthEURO.AsEnumerable()
                        .Where(r => r.Field<string>("Stok Kodu") == StockCode)
                        .GroupBy(r => new
                        {
                            Col1 = r["Stok Kodu"],
                            Col2 = r["Stok Adı"],
                            Col3 = r["Ayno"],
                            Col4 = r["Ay"]
                        })
                        .Select(g =>
                        {
                            var newRow = dtSummaryCurrentStockMonthEURO.NewRow();
                            newRow["Ayno"] = g.Key.Col3;
                            newRow["Ay"] = g.Key.Col4;
                            newRow["Stok Kodu"] = g.Key.Col1;
                            newRow["Stok Adı"] = g.Key.Col2;
                            newRow["Year2Amount"] = g.Sum(r => r.Field<double?>("Year2Amount"));
                            newRow["Year1Amount"] = g.Sum(r => r.Field<double?>("Year1Amount"));
                            newRow["Year0Amount"] = g.Sum(r => r.Field<double?>("Year0Amount"));

                            return newRow;
                        })
                        .CopyToDataTable(); 

                    // The same month grouping for the quantity source table; its amounts are
                    // quantities, not money, but go through the same sums and rates.
                    dtq = dtSummaryCurrentStockMonthQuantity.AsEnumerable()
                        .Where(r => r.Field<string>("Stok Kodu") == StockCode)
                        .GroupBy(r => new
                        {
                            Col1 = r["Stok Kodu"],
                            Col2 = r["Stok Adı"],
                            Col3 = r["Ayno"],
                            Col4 = r["Ay"]
                        })
                        .Select(g =>
                        {
                            var newRow = dtSummaryCurrentStockMonthQuantity.NewRow();
                            newRow["Ayno"] = g.Key.Col3;
                            newRow["Ay"] = g.Key.Col4;
                            newRow["Stok Kodu"] = g.Key.Col1;
                            newRow["Stok Adı"] = g.Key.Col2;
                            newRow["Year2Amount"] = g.Sum(r => r.Field<double?>("Year2Amount"));
                            newRow["Year1Amount"] = g.Sum(r => r.Field<double?>("Year1Amount"));
                            newRow["Year0Amount"] = g.Sum(r => r.Field<double?>("Year0Amount"));

                            return newRow;
                        })
                        .CopyToDataTable(); 



                    #region TL
                    // The grouped table holds only this stock already, so the filter keeps every
                    // row and each total is the sum of all months for one year column.
                    LastYearAmount = dt.AsEnumerable().Where(row =>
                        row.Field<string>("Stok Kodu") == StockCode)
                        .Sum(row => row.Field<double?>("Year2Amount"));

                    ThisYearAmount = dt.AsEnumerable().Where(row =>
                        row.Field<string>("Stok Kodu") == StockCode)
                        .Sum(row => row.Field<double?>("Year1Amount"));

                    LastLastYearAmount = dt.AsEnumerable().Where(row =>
                        row.Field<string>("Stok Kodu") == StockCode)
                        .Sum(row => row.Field<double?>("Year0Amount"));
                    #endregion

                    #region EUROValues
                    // EURO year totals, later used as the divisors for the EURO rates.
                    LastYearAmount_e = dte.AsEnumerable().Where(row =>
                       row.Field<string>("Stok Kodu") == StockCode)
                       .Sum(row => row.Field<double?>("Year2Amount"));

                    ThisYearAmount_e = dte.AsEnumerable().Where(row =>
                        row.Field<string>("Stok Kodu") == StockCode)
                        .Sum(row => row.Field<double?>("Year1Amount"));

                    LastLastYearAmount_e = dte.AsEnumerable().Where(row =>
                        row.Field<string>("Stok Kodu") == StockCode)
                        .Sum(row => row.Field<double?>("Year0Amount"));
                    #endregion

                    #region QuantityValues
                    // Quantity year totals, the divisors for the quantity rates.
                    LastYearAmount_q = dtq.AsEnumerable().Where(row =>
                       row.Field<string>("Stok Kodu") == StockCode)
                       .Sum(row => row.Field<double?>("Year2Amount"));

                    ThisYearAmount_q = dtq.AsEnumerable().Where(row =>
                        row.Field<string>("Stok Kodu") == StockCode)
                        .Sum(row => row.Field<double?>("Year1Amount"));

                    LastLastYearAmount_q = dtq.AsEnumerable().Where(row =>
                        row.Field<string>("Stok Kodu") == StockCode)
                        .Sum(row => row.Field<double?>("Year0Amount"));
                    #endregion

                }
                else
                {
                    // A data row in Detailed mode stands for one supplier and stock pair, so the
                    // supplier code and name are read too and the figures below are limited to
                    // that pair.
                    StockCode = grid.GetRowCellValue(e.FocusedRowHandle, "Stok Kodu").ToString();
                    StockName = grid.GetRowCellValue(e.FocusedRowHandle, "Stok Adı").ToString();
                    // The supplier code is read without a DBNull check, so this column is expected
                    // to hold a value on every data row in Detailed mode.
                    CurrentCode = grid.GetRowCellValue(e.FocusedRowHandle, "Tedarikçi Cari Hesap Kodu").ToString();
                    CurrentName = grid.GetRowCellValue(e.FocusedRowHandle, "Tedarikçi Cari Hesap Adı").ToString();
                    if (grid.GetRowCellValue(e.FocusedRowHandle, "Ürün Ağacı No") != DBNull.Value)
                        ProductTreeNo = grid.GetRowCellValue(e.FocusedRowHandle, "Ürün Ağacı No").ToString();
                    if (grid.GetRowCellValue(e.FocusedRowHandle, "Tedarikçi Stok Kodu") !=  DBNull.Value)
                        CurrentStockCode = grid.GetRowCellValue(e.FocusedRowHandle, "Tedarikçi Stok Kodu").ToString();


                    peStock.Image = null;
                    if (!string.IsNullOrWhiteSpace(StockCode))
                    {
                        // Resim yolunu oluştur
                        if (System.IO.File.Exists(@"\\192.168.1.254\dinamo\MAMUL RESİMLERİ\" + StockCode + ".jpg"))
                        {
                            using (Bitmap bmpTemp = (Bitmap)System.Drawing.Image.FromFile(@"\\192.168.1.254\dinamo\MAMUL RESİMLERİ\" + StockCode + ".jpg"))
                                peStock.Image = new Bitmap(bmpTemp);
                        }
                    }
                    lblsStockCode.Text = StockCode;
                    lblStockName.Text = StockName;
                    lblProductTreeNo.Text = ProductTreeNo;
                    lblCurrentStockCode.Text = CurrentStockCode;
                    lblCurrentName.Text = CurrentName;

                    // Here the titles add the supplier code, matching the narrower data in the
                    // grids.
                    lblTitleTLItem.Text = string.Format("[{0}]/[{1}]/[{2}] (TL)", StockCode, StockName, CurrentCode);
                    lblTitleEUROItem.Text = string.Format("[{0}]/[{1}]/[{2}] (EURO)", StockCode, StockName, CurrentCode);
                    lblTitleQuantityItem.Text = string.Format("[{0}]/[{1}]/[{2}] (MİKTAR)", StockCode, StockName, CurrentCode);

                    // Single quotes inside the codes are doubled because DataTable.Select treats a
                    // quote as the end of a string literal; a code written A'B becomes 'A''B' in
                    // the expression.
                    string filter = "[Tedarikçi Cari Hesap Kodu] = '" + CurrentCode.Replace("'", "''") + "' and [Stok Kodu] = '" + StockCode.Replace("'", "''") + "'";
                    // Select copies the matching rows as stored, without merging by month, so each
                    // month row here belongs to the single supplier and stock pair.
                    dt = dtSummaryCurrentStockMonthTL.Select(filter).CopyToDataTable();
                    dte = dtSummaryCurrentStockMonthEURO.Select(filter).CopyToDataTable();
                    dtq = dtSummaryCurrentStockMonthQuantity.Select(filter).CopyToDataTable();

                    #region TL
                    // The copied table holds only the chosen pair, so the conditions match every
                    // row and each total is that year column summed over all rows.
                    LastYearAmount = dt.AsEnumerable().Where(row =>
                    row.Field<string>("Tedarikçi Cari Hesap Kodu") == CurrentCode && row.Field<string>("Stok Kodu") == StockCode)
                    .Sum(row => row.Field<double?>("Year2Amount"));

                    ThisYearAmount = dt.AsEnumerable().Where(row =>
                        row.Field<string>("Tedarikçi Cari Hesap Kodu") == CurrentCode && row.Field<string>("Stok Kodu") == StockCode)
                        .Sum(row => row.Field<double?>("Year1Amount"));

                    LastLastYearAmount = dt.AsEnumerable().Where(row =>
                        row.Field<string>("Tedarikçi Cari Hesap Kodu") == CurrentCode && row.Field<string>("Stok Kodu") == StockCode)
                        .Sum(row => row.Field<double?>("Year0Amount"));
                    #endregion

                    #region EUROValues
                    // EURO totals for the same supplier and stock pair.
                    LastYearAmount_e = dte.AsEnumerable().Where(row =>
                    row.Field<string>("Tedarikçi Cari Hesap Kodu") == CurrentCode && row.Field<string>("Stok Kodu") == StockCode)
                    .Sum(row => row.Field<double?>("Year2Amount"));

                    ThisYearAmount_e = dte.AsEnumerable().Where(row =>
                        row.Field<string>("Tedarikçi Cari Hesap Kodu") == CurrentCode && row.Field<string>("Stok Kodu") == StockCode)
                        .Sum(row => row.Field<double?>("Year1Amount"));

                    LastLastYearAmount_e = dte.AsEnumerable().Where(row =>
                        row.Field<string>("Tedarikçi Cari Hesap Kodu") == CurrentCode && row.Field<string>("Stok Kodu") == StockCode)
                        .Sum(row => row.Field<double?>("Year0Amount"));
                    #endregion

                    #region QuantityValues
                    // Quantity totals for the same supplier and stock pair.
                    LastYearAmount_q = dtq.AsEnumerable().Where(row =>
                    row.Field<string>("Tedarikçi Cari Hesap Kodu") == CurrentCode && row.Field<string>("Stok Kodu") == StockCode)
                    .Sum(row => row.Field<double?>("Year2Amount"));

                    ThisYearAmount_q = dtq.AsEnumerable().Where(row =>
                        row.Field<string>("Tedarikçi Cari Hesap Kodu") == CurrentCode && row.Field<string>("Stok Kodu") == StockCode)
                        .Sum(row => row.Field<double?>("Year1Amount"));

                    LastLastYearAmount_q = dtq.AsEnumerable().Where(row =>
                        row.Field<string>("Tedarikçi Cari Hesap Kodu") == CurrentCode && row.Field<string>("Stok Kodu") == StockCode)
                        .Sum(row => row.Field<double?>("Year0Amount"));
                    #endregion

                }

            }
            else
            {
                // Outside Detailed mode a group row is mapped to its first data row and a data row
                // is used as it is, and both cases are merged per stock and month like a group row
                // in Detailed mode.
                int FocusedRowHandle = e.FocusedRowHandle < 0 ? grid.GetDataRowHandleByGroupRowHandle(e.FocusedRowHandle) : e.FocusedRowHandle;
                StockCode = grid.GetRowCellValue(FocusedRowHandle, "Stok Kodu").ToString();
                StockName = grid.GetRowCellValue(FocusedRowHandle, "Stok Adı").ToString();
                if (grid.GetRowCellValue(FocusedRowHandle, "Ürün Ağacı No") != DBNull.Value)
                    ProductTreeNo = grid.GetRowCellValue(FocusedRowHandle, "Ürün Ağacı No").ToString();

                // Same picture lookup as in the Detailed branches, keyed only by the stock code.
                peStock.Image = null;
                if (!string.IsNullOrWhiteSpace(StockCode))
                {
                    // Resim yolunu oluştur
                    if (System.IO.File.Exists(@"\\192.168.1.254\dinamo\MAMUL RESİMLERİ\" + StockCode + ".jpg"))
                    {
                        using (Bitmap bmpTemp = (Bitmap)System.Drawing.Image.FromFile(@"\\192.168.1.254\dinamo\MAMUL RESİMLERİ\" + StockCode + ".jpg"))
                            peStock.Image = new Bitmap(bmpTemp);
                    }
                }

                // No supplier details are shown in this mode, so the supplier stock code label
                // stays cleared.
                lblsStockCode.Text = StockCode;
                lblStockName.Text = StockName;
                lblProductTreeNo.Text = ProductTreeNo;

                lblTitleTLItem.Text = string.Format("[{0}]/[{1}] (TL)", StockCode, StockName);
                lblTitleEUROItem.Text = string.Format("[{0}]/[{1}] (EURO)", StockCode, StockName);
                lblTitleQuantityItem.Text = string.Format("[{0}]/[{1}] (MİKTAR)", StockCode, StockName);


                // Month grouping for TL, identical to the Detailed group-row case, so both paths
                // give the TL grid the same shape.
                dt = dtSummaryCurrentStockMonthTL.AsEnumerable()
                       .Where(r => r.Field<string>("Stok Kodu") == StockCode)
                       .GroupBy(r => new
                       {
                           Col1 = r["Stok Kodu"],
                           Col2 = r["Stok Adı"],
                           Col3 = r["Ayno"],
                           Col4 = r["Ay"]
                       })
                       .Select(g =>
                       {
                           var newRow = dtSummaryCurrentStockMonthTL.NewRow();
                           newRow["Ayno"] = g.Key.Col3;
                           newRow["Ay"] = g.Key.Col4;
                           newRow["Stok Kodu"] = g.Key.Col1;
                           newRow["Stok Adı"] = g.Key.Col2;
                           newRow["Year2Amount"] = g.Sum(r => r.Field<double?>("Year2Amount"));
                           newRow["Year1Amount"] = g.Sum(r => r.Field<double?>("Year1Amount"));
                           newRow["Year0Amount"] = g.Sum(r => r.Field<double?>("Year0Amount"));

                           return newRow;
                       })
                       .CopyToDataTable();

                // Month grouping for EURO, merging every supplier of the stock.
                dte = dtSummaryCurrentStockMonthEURO.AsEnumerable()
                    .Where(r => r.Field<string>("Stok Kodu") == StockCode)
                    .GroupBy(r => new
                    {
                        Col1 = r["Stok Kodu"],
                        Col2 = r["Stok Adı"],
                        Col3 = r["Ayno"],
                        Col4 = r["Ay"]
                    })
                    .Select(g =>
                    {
                        var newRow = dtSummaryCurrentStockMonthEURO.NewRow();
                        newRow["Ayno"] = g.Key.Col3;
                        newRow["Ay"] = g.Key.Col4;
                        newRow["Stok Kodu"] = g.Key.Col1;
                        newRow["Stok Adı"] = g.Key.Col2;
                        newRow["Year2Amount"] = g.Sum(r => r.Field<double?>("Year2Amount"));
                        newRow["Year1Amount"] = g.Sum(r => r.Field<double?>("Year1Amount"));
                        newRow["Year0Amount"] = g.Sum(r => r.Field<double?>("Year0Amount"));

                        return newRow;
                    })
                    .CopyToDataTable();

                // Month grouping for quantity, merging every supplier of the stock.
                dtq = dtSummaryCurrentStockMonthQuantity.AsEnumerable()
                    .Where(r => r.Field<string>("Stok Kodu") == StockCode)
                    .GroupBy(r => new
                    {
                        Col1 = r["Stok Kodu"],
                        Col2 = r["Stok Adı"],
                        Col3 = r["Ayno"],
                        Col4 = r["Ay"]
                    })
                    .Select(g =>
                    {
                        var newRow = dtSummaryCurrentStockMonthQuantity.NewRow();
                        newRow["Ayno"] = g.Key.Col3;
                        newRow["Ay"] = g.Key.Col4;
                        newRow["Stok Kodu"] = g.Key.Col1;
                        newRow["Stok Adı"] = g.Key.Col2;
                        newRow["Year2Amount"] = g.Sum(r => r.Field<double?>("Year2Amount"));
                        newRow["Year1Amount"] = g.Sum(r => r.Field<double?>("Year1Amount"));
                        newRow["Year0Amount"] = g.Sum(r => r.Field<double?>("Year0Amount"));

                        return newRow;
                    })
                    .CopyToDataTable();


                #region TL
                // Year totals over the merged month rows, the divisors for the TL rates.
                LastYearAmount = dt.AsEnumerable().Where(row =>
                        row.Field<string>("Stok Kodu") == StockCode)
                        .Sum(row => row.Field<double?>("Year2Amount"));

                ThisYearAmount = dt.AsEnumerable().Where(row =>
                        row.Field<string>("Stok Kodu") == StockCode)
                        .Sum(row => row.Field<double?>("Year1Amount"));

                LastLastYearAmount = dt.AsEnumerable().Where(row =>
                        row.Field<string>("Stok Kodu") == StockCode)
                        .Sum(row => row.Field<double?>("Year0Amount"));
                #endregion

                #region EUROValues
                // EURO year totals for this stock over all suppliers.
                LastYearAmount_e = dte.AsEnumerable().Where(row =>
                row.Field<string>("Stok Kodu") == StockCode)
                .Sum(row => row.Field<double?>("Year2Amount"));

                ThisYearAmount_e = dte.AsEnumerable().Where(row =>
                    row.Field<string>("Stok Kodu") == StockCode)
                    .Sum(row => row.Field<double?>("Year1Amount"));

                LastLastYearAmount_e = dte.AsEnumerable().Where(row =>
                    row.Field<string>("Stok Kodu") == StockCode)
                    .Sum(row => row.Field<double?>("Year0Amount"));
                #endregion

                #region QuantityValues
                // Quantity year totals for this stock over all suppliers.
                LastYearAmount_q = dtq.AsEnumerable().Where(row =>
                    row.Field<string>("Stok Kodu") == StockCode)
                    .Sum(row => row.Field<double?>("Year2Amount"));

                ThisYearAmount_q = dtq.AsEnumerable().Where(row =>
                    row.Field<string>("Stok Kodu") == StockCode)
                    .Sum(row => row.Field<double?>("Year1Amount"));

                LastLastYearAmount_q = dtq.AsEnumerable().Where(row =>
                    row.Field<string>("Stok Kodu") == StockCode)
                    .Sum(row => row.Field<double?>("Year0Amount"));
                #endregion
            }

            // CurrentName is filled only on a Detailed data row, so in every other case this
            // clears the supplier name label.
            lblCurrentName.Text = CurrentName;
            #endregion

            #region Oran Hesaplama Kısmı
            //Her satir için yil tutarinin ilgili yil toplamina orani (%) hesaplanir.
            foreach (DataColumn item in dt.Columns)
                item.ReadOnly = false;
            // ReadOnly is cleared on every column of all three tables before the row loops write
            // amounts and rates, since the copied columns keep the source table's settings and a
            // read-only column would reject those writes.
            foreach (DataColumn item in dte.Columns)
                item.ReadOnly = false;
            foreach (DataColumn item in dtq.Columns)
                item.ReadOnly = false;

            // For each month row, zero amounts are first turned into DBNull and only the remaining
            // non-empty amounts get a rate, so a blank month shows neither 0 nor 0 %.
            foreach (DataRow row in dt.Rows)
            {
                // Sum yields 0 for months with no values, and months with an actual zero also
                // become 0; both are shown as blank cells.
                if (row["Year2Amount"] != DBNull.Value) if (Convert.ToDouble(row["Year2Amount"]) == 0) row["Year2Amount"] = DBNull.Value;
                if (row["Year1Amount"] != DBNull.Value) if (Convert.ToDouble(row["Year1Amount"]) == 0) row["Year1Amount"] = DBNull.Value;
                if (row["Year0Amount"] != DBNull.Value) if (Convert.ToDouble(row["Year0Amount"]) == 0) row["Year0Amount"] = DBNull.Value;

            // The rate is the month's share of the year total in percent, for example an amount of
            // 150 against a total of 600 gives 150 / 600 * 100 = 25; a null or non-positive total
            // leaves the rate unset, which also avoids dividing by zero.
            if (row["Year2Amount"] != DBNull.Value && LastYearAmount > 0)
                    row["Year2Rate"] = Convert.ToDouble(row["Year2Amount"]) / LastYearAmount * 100;

                // Year1 amounts are divided by the Year1Amount total computed above.
                if (row["Year1Amount"] != DBNull.Value && ThisYearAmount > 0)
                    row["Year1Rate"] = Convert.ToDouble(row["Year1Amount"]) / ThisYearAmount * 100;

                // Year0 amounts are divided by the Year0Amount total.
                if (row["Year0Amount"] != DBNull.Value && LastLastYearAmount > 0)
                    row["Year0Rate"] = Convert.ToDouble(row["Year0Amount"]) / LastLastYearAmount * 100;
            }

            // EURO rows are divided by the EURO totals, so each currency's rates add up within
            // their own table.
            foreach (DataRow row in dte.Rows)
            {
                if (row["Year2Amount"] != DBNull.Value) if (Convert.ToDouble(row["Year2Amount"]) == 0) row["Year2Amount"] = DBNull.Value;
                if (row["Year1Amount"] != DBNull.Value) if (Convert.ToDouble(row["Year1Amount"]) == 0) row["Year1Amount"] = DBNull.Value;
                if (row["Year0Amount"] != DBNull.Value) if (Convert.ToDouble(row["Year0Amount"]) == 0) row["Year0Amount"] = DBNull.Value;

                // A month with a positive EURO amount gets its share of the Year2 EURO total.
                if (row["Year2Amount"] != DBNull.Value && LastYearAmount_e > 0)
                    row["Year2Rate"] = Convert.ToDouble(row["Year2Amount"]) / LastYearAmount_e * 100;

                if (row["Year1Amount"] != DBNull.Value && ThisYearAmount_e > 0)
                    row["Year1Rate"] = Convert.ToDouble(row["Year1Amount"]) / ThisYearAmount_e * 100;

                if (row["Year0Amount"] != DBNull.Value && LastLastYearAmount_e > 0)
                    row["Year0Rate"] = Convert.ToDouble(row["Year0Amount"]) / LastLastYearAmount_e * 100;
            }

            // Quantity rows use the quantity totals; within a year column, the non-blank rates add
            // up to 100 when all amounts are positive.
            foreach (DataRow row in dtq.Rows)
            {
                if (row["Year2Amount"] != DBNull.Value) if (Convert.ToDouble(row["Year2Amount"]) == 0) row["Year2Amount"] = DBNull.Value;
                if (row["Year1Amount"] != DBNull.Value) if (Convert.ToDouble(row["Year1Amount"]) == 0) row["Year1Amount"] = DBNull.Value;
                if (row["Year0Amount"] != DBNull.Value) if (Convert.ToDouble(row["Year0Amount"]) == 0) row["Year0Amount"] = DBNull.Value;

                // Same rule as for TL: a blank amount or a null or non-positive total leaves the
                // rate unset.
                if (row["Year2Amount"] != DBNull.Value && LastYearAmount_q > 0)
                    row["Year2Rate"] = Convert.ToDouble(row["Year2Amount"]) / LastYearAmount_q * 100;

                if (row["Year1Amount"] != DBNull.Value && ThisYearAmount_q > 0)
                    row["Year1Rate"] = Convert.ToDouble(row["Year1Amount"]) / ThisYearAmount_q * 100;

                if (row["Year0Amount"] != DBNull.Value && LastLastYearAmount_q > 0)
                    row["Year0Rate"] = Convert.ToDouble(row["Year0Amount"]) / LastLastYearAmount_q * 100;
            }


            // Captions follow ERPConnectionInformations.Period, which must convert to an integer:
            // with Period P the Year2, Year1 and Year0 columns are headed P-2, P-1 and P, so Year0
            // is the period itself.
            dt.Columns["Year2Amount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " TL";
            dt.Columns["Year1Amount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " TL";
            dt.Columns["Year0Amount"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " TL";


            // Rate captions use the same years with a percent sign, so each rate column sits
            // beside the year it is computed from.
            dt.Columns["Year2Rate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " (%)";
            dt.Columns["Year1Rate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " (%)";
            dt.Columns["Year0Rate"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " (%)";

            // EURO captions use the same year mapping as TL with a EURO suffix.
            dte.Columns["Year2Amount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " EURO";
            dte.Columns["Year1Amount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " EURO";
            dte.Columns["Year0Amount"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " EURO";

            dte.Columns["Year2Rate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " (%)";
            dte.Columns["Year1Rate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " (%)";
            dte.Columns["Year0Rate"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " (%)";

            // Quantity captions use the same year mapping with a Miktar suffix.
            dtq.Columns["Year2Amount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " Miktar";
            dtq.Columns["Year1Amount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " Miktar";
            dtq.Columns["Year0Amount"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " Miktar";

            dtq.Columns["Year2Rate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " (%)";
            dtq.Columns["Year1Rate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " (%)";
            dtq.Columns["Year0Rate"].Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " (%)";


            // Supplier and stock identity columns are dropped before binding because the titles
            // already name the stock and, where relevant, the supplier.
            dt.Columns.Remove("Tedarikçi Cari Hesap Kodu");
            dt.Columns.Remove("Tedarikçi Cari Hesap Adı");

            dt.Columns.Remove("Stok Kodu");
            dt.Columns.Remove("Stok Adı");

            // The month number column is removed, so the month shows through the remaining Ay
            // column; the total columns are removed because the footer summaries provide totals.
            dt.Columns.Remove("AyNo");
            dt.Columns.Remove("Toplam (TL)");
            dt.Columns.Remove("Toplam (%)");

            // The EURO table loses the same identity columns as the TL table.
            dte.Columns.Remove("Tedarikçi Cari Hesap Kodu");
            dte.Columns.Remove("Tedarikçi Cari Hesap Adı");

            dte.Columns.Remove("Stok Kodu");
            dte.Columns.Remove("Stok Adı");

            dte.Columns.Remove("AyNo");
            // The EURO table has its own total column name, removed here alongside the shared
            // percentage total.
            dte.Columns.Remove("Toplam (EURO)");
            dte.Columns.Remove("Toplam (%)");

            // The quantity table loses the supplier and stock columns as well.
            dtq.Columns.Remove("Tedarikçi Cari Hesap Kodu");
            dtq.Columns.Remove("Tedarikçi Cari Hesap Adı");

            dtq.Columns.Remove("Stok Kodu");
            dtq.Columns.Remove("Stok Adı");

            // For the quantity table only the month number is removed among the remaining columns.
            dtq.Columns.Remove("AyNo");
            #endregion

           //TL Grid
            {
                // Clearing the data source and the columns before rebinding makes the view build
                // its columns from the new table, so the column loop below sees only the current
                // layout.
                gcDIZAYN_PurchaseAnalysisStockSummaryTLItem.DataSource = null;//para gridlerini oluşturmadan hemen önce datasource silinir.
                (gvDIZAYN_PurchaseAnalysisStockSummaryTLItem.Columns).Clear();//kolonlar temizlenir.
                gcDIZAYN_PurchaseAnalysisStockSummaryTLItem.DataSource = dt;//yeni bir datasource set edilir.
                uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_PurchaseAnalysisStockSummaryTLItem);//yükleme yapılır
                // The footer is needed because the summaries added below are shown there.
                gvDIZAYN_PurchaseAnalysisStockSummaryTLItem.OptionsView.ShowFooter = true;//para gridi altında footer fonksiyonu aktif edilir.
                gvDIZAYN_PurchaseAnalysisStockSummaryTLItem.OptionsView.ShowIndicator = false;
                // sumitem is shared with the custom summary handler and is reset before this
                // grid's summaries are computed, so a value left from the previous grid is not
                // carried over.
                sumitem = 0;
                // Removing and then adding the handler keeps exactly one subscription, since this
                // code runs on every focus change and a plain += would add another call each time.
                gvDIZAYN_PurchaseAnalysisStockSummaryTLItem.CustomSummaryCalculate -= gvDIZAYN_PurchaseAnalysisStockSummaryItem_CustomSummaryCalculate;
                gvDIZAYN_PurchaseAnalysisStockSummaryTLItem.CustomSummaryCalculate += gvDIZAYN_PurchaseAnalysisStockSummaryItem_CustomSummaryCalculate;

                
                // Summary items are added only when the grid has data rows; with an empty table
                // the footer stays without items.
                if (gvDIZAYN_PurchaseAnalysisStockSummaryTLItem.DataRowCount > 0)
                {
                    // Columns are set up by type and name: rate columns, other numeric columns,
                    // and everything else each get their own format and summaries.
                    for (int i = 0; i <  gvDIZAYN_PurchaseAnalysisStockSummaryTLItem.Columns.Count; i++)//gridde bulunan sütunlara tek tek bakılır.
                    {
                        // The type is compared by its full name, so only columns typed as double
                        // count as numeric here; other numeric types go to the last branch.
                        if (gvDIZAYN_PurchaseAnalysisStockSummaryTLItem.Columns[i].ColumnType.ToString() == "System.Double")//sütun double ise
                        {
                            // Any double column whose field name contains "Rate" is a percentage
                            // and is shown with one decimal.
                            if (gvDIZAYN_PurchaseAnalysisStockSummaryTLItem.Columns[i].FieldName.Contains("Rate"))//isminde rate var ise
                            {
                                uf.NumericColumn(gvDIZAYN_PurchaseAnalysisStockSummaryTLItem, gvDIZAYN_PurchaseAnalysisStockSummaryTLItem.Columns[i].FieldName, "{0:n1}");
                                // Rate columns get two custom footer items with no format text,
                                // whose values come from the shared CustomSummaryCalculate handler
                                // rather than a built-in sum.
                                gvDIZAYN_PurchaseAnalysisStockSummaryTLItem.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom,
                                     gvDIZAYN_PurchaseAnalysisStockSummaryTLItem.Columns[i].FieldName, "");
                                gvDIZAYN_PurchaseAnalysisStockSummaryTLItem.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom,
                                    gvDIZAYN_PurchaseAnalysisStockSummaryTLItem.Columns[i].FieldName, "");
                            }
                            else
                            {
                                // Amount columns are shown as whole numbers with a built-in Sum in
                                // the footer, plus one custom item for the shared handler.
                                uf.NumericColumn(gvDIZAYN_PurchaseAnalysisStockSummaryTLItem, gvDIZAYN_PurchaseAnalysisStockSummaryTLItem.Columns[i].FieldName, "{0:n0}");
                                uf.NumericColumnSummary(gvDIZAYN_PurchaseAnalysisStockSummaryTLItem,
                                    gvDIZAYN_PurchaseAnalysisStockSummaryTLItem.Columns[i].FieldName, "{0:n0}", DevExpress.Data.SummaryItemType.Sum);
                                gvDIZAYN_PurchaseAnalysisStockSummaryTLItem.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom,
                                    gvDIZAYN_PurchaseAnalysisStockSummaryTLItem.Columns[i].FieldName, "{0:n0}");
                            }
                        }
                        else
                        {
                            // Non-double columns, such as the month column, get two custom footer
                            // items, so every column has footer items that the shared handler
                            // fills.
                            gvDIZAYN_PurchaseAnalysisStockSummaryTLItem.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom,
                                gvDIZAYN_PurchaseAnalysisStockSummaryTLItem.Columns[i].FieldName, "");
                            gvDIZAYN_PurchaseAnalysisStockSummaryTLItem.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom,
                                gvDIZAYN_PurchaseAnalysisStockSummaryTLItem.Columns[i].FieldName, "");
                        }
                    }

                }
            }
                

            //EURO Grid
            {
                // The EURO grid is rebuilt the same way as the TL grid, bound to the EURO table.
                gcDIZAYN_PurchaseAnalysisStockSummaryEUROItem.DataSource = null;//para gridlerini oluşturmadan hemen önce datasource silinir.
                (gvDIZAYN_PurchaseAnalysisStockSummaryEUROItem.Columns).Clear();//kolonlar temizlenir.
                gcDIZAYN_PurchaseAnalysisStockSummaryEUROItem.DataSource = dte;//yeni bir datasource set edilir.
                uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_PurchaseAnalysisStockSummaryEUROItem);//yükleme yapılır
                gvDIZAYN_PurchaseAnalysisStockSummaryEUROItem.OptionsView.ShowFooter = true;//para gridi altında footer fonksiyonu aktif edilir.
                gvDIZAYN_PurchaseAnalysisStockSummaryEUROItem.OptionsView.ShowIndicator = false;
                // sumitem is reset again so the EURO grid's custom summaries start from zero and
                // do not continue from the TL grid's run.
                sumitem = 0;
                // The same handler method serves all three views, so one method computes the
                // custom footer values for every grid.
                gvDIZAYN_PurchaseAnalysisStockSummaryEUROItem.CustomSummaryCalculate -= gvDIZAYN_PurchaseAnalysisStockSummaryItem_CustomSummaryCalculate;
                gvDIZAYN_PurchaseAnalysisStockSummaryEUROItem.CustomSummaryCalculate += gvDIZAYN_PurchaseAnalysisStockSummaryItem_CustomSummaryCalculate;
                // With no EURO rows no summary items are added, even when the TL grid has rows.
                if (gvDIZAYN_PurchaseAnalysisStockSummaryEUROItem.DataRowCount > 0)
                {
                    for (int i = 0; i < gvDIZAYN_PurchaseAnalysisStockSummaryEUROItem.Columns.Count; i++)//gridde bulunan sütunlara tek tek bakılır.
                    {
                        // Typing rules match the TL grid, so EURO amount and rate columns get the
                        // same formats.
                        if (gvDIZAYN_PurchaseAnalysisStockSummaryEUROItem.Columns[i].ColumnType.ToString() == "System.Double")//sütun double ise
                        {
                            if (gvDIZAYN_PurchaseAnalysisStockSummaryEUROItem.Columns[i].FieldName.Contains("Rate"))//isminde rate var ise
                            {
                                uf.NumericColumn(gvDIZAYN_PurchaseAnalysisStockSummaryEUROItem, gvDIZAYN_PurchaseAnalysisStockSummaryEUROItem.Columns[i].FieldName, "{0:n1}");
                                gvDIZAYN_PurchaseAnalysisStockSummaryEUROItem.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom,
                                     gvDIZAYN_PurchaseAnalysisStockSummaryEUROItem.Columns[i].FieldName, "");
                                gvDIZAYN_PurchaseAnalysisStockSummaryEUROItem.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom,
                                    gvDIZAYN_PurchaseAnalysisStockSummaryEUROItem.Columns[i].FieldName, "");
                            }
                            else
                            {
                                // EURO amount columns are shown without decimals, with a Sum
                                // footer and a custom footer item.
                                uf.NumericColumn(gvDIZAYN_PurchaseAnalysisStockSummaryEUROItem, gvDIZAYN_PurchaseAnalysisStockSummaryEUROItem.Columns[i].FieldName, "{0:n0}");
                                uf.NumericColumnSummary(gvDIZAYN_PurchaseAnalysisStockSummaryEUROItem,
                                    gvDIZAYN_PurchaseAnalysisStockSummaryEUROItem.Columns[i].FieldName, "{0:n0}", DevExpress.Data.SummaryItemType.Sum);
                                gvDIZAYN_PurchaseAnalysisStockSummaryEUROItem.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom,
                                    gvDIZAYN_PurchaseAnalysisStockSummaryEUROItem.Columns[i].FieldName, "{0:n0}");
                            }
                        }
                        else
                        {
                            // Non-numeric EURO columns get empty custom footer items like their TL
                            // counterparts.
                            gvDIZAYN_PurchaseAnalysisStockSummaryEUROItem.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom,
                                gvDIZAYN_PurchaseAnalysisStockSummaryEUROItem.Columns[i].FieldName, "");
                            gvDIZAYN_PurchaseAnalysisStockSummaryEUROItem.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom,
                                gvDIZAYN_PurchaseAnalysisStockSummaryEUROItem.Columns[i].FieldName, "");
                        }
                    }

                }
            }

            //MİKTAR Grid
            {
                // The quantity grid is rebuilt last, bound to the quantity table.
                gcDIZAYN_PurchaseAnalysisStockSummaryQuantityItem.DataSource = null;//gridi oluşturmadan hemen önce datasource silinir.
                (gvDIZAYN_PurchaseAnalysisStockSummaryQuantityItem.Columns).Clear();//kolonlar temizlenir.
                gcDIZAYN_PurchaseAnalysisStockSummaryQuantityItem.DataSource = dtq;//yeni bir datasource set edilir.
                uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_PurchaseAnalysisStockSummaryQuantityItem);//yükleme yapılır
                gvDIZAYN_PurchaseAnalysisStockSummaryQuantityItem.OptionsView.ShowFooter = true;//grid altında footer fonksiyonu aktif edilir.
                gvDIZAYN_PurchaseAnalysisStockSummaryQuantityItem.OptionsView.ShowIndicator = false;
                // Reset once more before the quantity grid, for the same reason as for the other
                // two grids.
                sumitem = 0;
                gvDIZAYN_PurchaseAnalysisStockSummaryQuantityItem.CustomSummaryCalculate -= gvDIZAYN_PurchaseAnalysisStockSummaryItem_CustomSummaryCalculate;
                gvDIZAYN_PurchaseAnalysisStockSummaryQuantityItem.CustomSummaryCalculate += gvDIZAYN_PurchaseAnalysisStockSummaryItem_CustomSummaryCalculate;
                // The quantity summaries are set up only when the quantity table produced rows.
                if (gvDIZAYN_PurchaseAnalysisStockSummaryQuantityItem.DataRowCount > 0)
                {
                    for (int i = 0; i < gvDIZAYN_PurchaseAnalysisStockSummaryQuantityItem.Columns.Count; i++)//gridde bulunan sütunlara tek tek bakılır.
                    {
                        // Quantity amounts are doubles too, so they take the whole-number format
                        // and Sum footer of the money grids.
                        if (gvDIZAYN_PurchaseAnalysisStockSummaryQuantityItem.Columns[i].ColumnType.ToString() == "System.Double")//sütun double ise
                        {
                            if (gvDIZAYN_PurchaseAnalysisStockSummaryQuantityItem.Columns[i].FieldName.Contains("Rate"))//isminde rate var ise
                            {
                                uf.NumericColumn(gvDIZAYN_PurchaseAnalysisStockSummaryQuantityItem, gvDIZAYN_PurchaseAnalysisStockSummaryQuantityItem.Columns[i].FieldName, "{0:n1}");
                                gvDIZAYN_PurchaseAnalysisStockSummaryQuantityItem.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom,
                                     gvDIZAYN_PurchaseAnalysisStockSummaryQuantityItem.Columns[i].FieldName, "");
                                gvDIZAYN_PurchaseAnalysisStockSummaryQuantityItem.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom,
                                    gvDIZAYN_PurchaseAnalysisStockSummaryQuantityItem.Columns[i].FieldName, "");
                            }
                            else
                            {
                                // Quantities are shown as whole numbers, and fractional values are
                                // rounded for display by this format.
                                uf.NumericColumn(gvDIZAYN_PurchaseAnalysisStockSummaryQuantityItem, gvDIZAYN_PurchaseAnalysisStockSummaryQuantityItem.Columns[i].FieldName, "{0:n0}");
                                uf.NumericColumnSummary(gvDIZAYN_PurchaseAnalysisStockSummaryQuantityItem,
                                    gvDIZAYN_PurchaseAnalysisStockSummaryQuantityItem.Columns[i].FieldName, "{0:n0}", DevExpress.Data.SummaryItemType.Sum);
                                gvDIZAYN_PurchaseAnalysisStockSummaryQuantityItem.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom,
                                    gvDIZAYN_PurchaseAnalysisStockSummaryQuantityItem.Columns[i].FieldName, "{0:n0}");
                            }
                        }
                        else
                        {
                            // Non-numeric quantity columns also get two empty custom footer items,
                            // matching the other grids' layout.
                            gvDIZAYN_PurchaseAnalysisStockSummaryQuantityItem.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom,
                                gvDIZAYN_PurchaseAnalysisStockSummaryQuantityItem.Columns[i].FieldName, "");
                            gvDIZAYN_PurchaseAnalysisStockSummaryQuantityItem.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Custom,
                                gvDIZAYN_PurchaseAnalysisStockSummaryQuantityItem.Columns[i].FieldName, "");
                        }
                    }

                }
            }


        }

    }
}
