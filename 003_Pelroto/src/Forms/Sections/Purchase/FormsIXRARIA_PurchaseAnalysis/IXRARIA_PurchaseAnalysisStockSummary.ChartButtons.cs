/*
 * Turns the rows held by the stock-summary grids into chart data and shows it in a modal
 * ChartForm, with one click handler per grid and view. Two table shapes are built. The monthly
 * shape keeps every grid row and renames the columns Year2Amount, Year1Amount and Year0Amount to
 * the year numbers derived from ERPConnectionInformations.Period. The yearly shape sums each of
 * those columns into one row per year. Both shapes set DBNull cells in Double columns to 0 before
 * the table is passed to ChartForm. Each handler reads its grid, its title label and the period
 * anew on every click.
 */
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using Pelroto.Classes;
using static Pelroto.Classes.DBTasks;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Pelroto.Forms.Sections.Purchase.FormsDIZAYN_PurchaseAnalysis
{
    public partial class DIZAYN_PurchaseAnalysisStockSummary : CustomXtraForm
    {
        /// <summary>
        /// Yearly totals for the EURO general grid. The chart table has three rows, one per year,
        /// and each row holds that year's column sum across all rows of the grid table.
        /// </summary>
        private void btnEUROGeneralYear_Click(object sender, EventArgs e)
        {
            // The table must have Year2Amount, Year1Amount and Year0Amount as double columns.
            // Field<Double?> throws if a column is missing or holds values of another type.
            var sourceData = uf.GetDataTable(gvDIZAYN_PurchaseAnalysisStockSummaryEUROGeneral);

            var newDataTable = new System.Data.DataTable();
            // No type is given, so this is a string column and holds the bracketed year text.
            newDataTable.Columns.Add("Yıl");
            newDataTable.Columns.Add("Tutar", typeof(Double));
            // Rows run from oldest to newest, so Period 2024 gives "[2022]", "[2023]" and
            // "[2024]". Sum over Double? skips null cells and returns 0 for an empty table, so a
            // year with no data gets 0 rather than no value.
            newDataTable.Rows.Add(
                $"[{(Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString()}]",
                sourceData.AsEnumerable().Sum(row => row.Field<Double?>("Year2Amount")));
            newDataTable.Rows.Add(
                $"[{(Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString()}]",
                sourceData.AsEnumerable().Sum(row => row.Field<Double?>("Year1Amount")));
            newDataTable.Rows.Add(
                $"[{Convert.ToInt32(ERPConnectionInformations.Period).ToString()}]",
                sourceData.AsEnumerable().Sum(row => row.Field<Double?>("Year0Amount")));
            var seriesHeader = "Yıl";
            var series = new string[] { "Tutar" };
            var labels = new string[] { "Genel Ciro (EURO) - (Yıl)" };
            var xExcludes = new string[] { };

            // Walks every cell and writes 0 where a Double column holds DBNull. Columns of other
            // types, such as the string "Yıl" column, are left unchanged.
            foreach (System.Data.DataRow row in newDataTable.Rows)
            {
                foreach (System.Data.DataColumn column in newDataTable.Columns)
                {
                    if (column.DataType == typeof(Double))
                    {
                        if (row[column.ColumnName] == System.DBNull.Value) row[column.ColumnName] = 0;
                    }
                }
            }

            // The pattern #,#.## groups thousands and shows at most two decimals. Under a culture
            // that groups with commas, 1234567.891 displays as 1,234,567.89. The other constant
            // arguments are the same in every handler here.
            var _c = new ChartForm(newDataTable, labels, seriesHeader, series, xExcludes, 120, new List<KeyValuePair<string, double>>(), false, "{V:#,#.##}"); 
            // ShowDialog blocks this handler until the chart window is closed.
            _c.ShowDialog();
        }
        /// <summary>
        /// Monthly chart for the TL general grid. Every grid row stays a row, and each of the three
        /// year columns becomes its own series.
        /// </summary>
        private void btnTLGeneral_Click(object sender, EventArgs e)
        {
            var _seriesHeader = "Ay";
            // These series names must equal the column names set below, and both are computed with
            // the same Period arithmetic. With Period 2024 the series are "2022", "2023" and
            // "2024". The click fails with an exception if Period does not convert to an integer.
            var _series = new string[] {
                (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString(),
                (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString(),
                Convert.ToInt32(ERPConnectionInformations.Period).ToString()
            };
            var _xExcludes = new string[] { };
            var _labels = new string[] { "Genel Ciro (TL) - (Ay)" };

            // The columns are renamed in place on the table that uf.GetDataTable returns for this
            // grid.
            var dataTableSource = uf.GetDataTable(gvDIZAYN_PurchaseAnalysisStockSummaryTLGeneral);
            // Columns[name] yields null for an absent column, so a table without Year2Amount ends
            // in a NullReferenceException here. A rename onto a name another column already has
            // throws DuplicateNameException.
            dataTableSource.Columns["Year2Amount"].ColumnName = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString();
            dataTableSource.Columns["Year1Amount"].ColumnName = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString();
            dataTableSource.Columns["Year0Amount"].ColumnName = Convert.ToInt32(ERPConnectionInformations.Period).ToString();

            // Only Double-typed columns are zeroed. A year column of any other type keeps its
            // DBNull cells.
            foreach (System.Data.DataRow row in dataTableSource.Rows)
            {
                foreach (System.Data.DataColumn column in dataTableSource.Columns)
                {
                    if (column.DataType == typeof(Double))
                    {
                        if (row[column.ColumnName] == System.DBNull.Value) row[column.ColumnName] = 0;
                    }

                }
            }
            // The display arguments match the yearly charts. Only the table shape, the series list
            // and the header column name differ.
            var _c = new ChartForm(dataTableSource, _labels, _seriesHeader, _series, _xExcludes, 120, new List<KeyValuePair<string, double>>(), false, "{V:#,#.##}"); _c.ShowDialog();

        }
        /// <summary>
        /// TL counterpart of the EURO yearly handler, reading the TL general grid instead. The rows
        /// follow the same oldest-to-newest order.
        /// </summary>
        private void btnTLGeneralYear_Click(object sender, EventArgs e)
        {
            var sourceData = uf.GetDataTable(gvDIZAYN_PurchaseAnalysisStockSummaryTLGeneral);

            var newDataTable = new System.Data.DataTable();
            newDataTable.Columns.Add("Yıl");
            newDataTable.Columns.Add("Tutar", typeof(Double));
            // Example: if Year2Amount holds 100, null and 250.5 in three grid rows, this row gets
            // 350.5.
            newDataTable.Rows.Add(
                $"[{(Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString()}]",
                sourceData.AsEnumerable().Sum(row => row.Field<Double?>("Year2Amount")));
            newDataTable.Rows.Add(
                $"[{(Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString()}]",
                sourceData.AsEnumerable().Sum(row => row.Field<Double?>("Year1Amount")));
            newDataTable.Rows.Add(
                $"[{Convert.ToInt32(ERPConnectionInformations.Period).ToString()}]",
                sourceData.AsEnumerable().Sum(row => row.Field<Double?>("Year0Amount")));
            var seriesHeader = "Yıl";
            var series = new string[] { "Tutar" };
            var labels = new string[] { "Genel Ciro (TL) - (Yıl)" };
            var xExcludes = new string[] { };

            // Sum never yields null here, so this pass only matters if a DBNull reaches the Double
            // column some other way.
            foreach (System.Data.DataRow row in newDataTable.Rows)
            {
                foreach (System.Data.DataColumn column in newDataTable.Columns)
                {
                    if (column.DataType == typeof(Double))
                    {
                        if (row[column.ColumnName] == System.DBNull.Value) row[column.ColumnName] = 0;
                    }
                }
            }

            // Same modal display as the other handlers. The title is fixed text rather than taken
            // from a label.
            var _c = new ChartForm(newDataTable, labels, seriesHeader, series, xExcludes, 120, new List<KeyValuePair<string, double>>(), false, "{V:#,#.##}"); _c.ShowDialog();
        }
        /// <summary>
        /// Monthly chart for the TL item grid. It matches the TL general handler except that the
        /// title comes from lblTitleTLItem, so the chart is headed by whatever text that label
        /// shows when clicked.
        /// </summary>
        private void btnTLItem_Click(object sender, EventArgs e)
        {
            var _seriesHeader = "Ay";
            var _series = new string[] { 
                (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString(),
                (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString(),
                Convert.ToInt32(ERPConnectionInformations.Period).ToString()
            };
            var _xExcludes = new string[] { };
            // The suffix distinguishes this monthly chart from the yearly chart built from the
            // same label.
            var _labels = new string[] { lblTitleTLItem.Text + " - (Ay)" };

            var dataTableSource = uf.GetDataTable(gvDIZAYN_PurchaseAnalysisStockSummaryTLItem);
            // Each rename targets a different original name, so the three steps can run in any
            // order. The new year names differ from one another because they come from Period,
            // Period-1 and Period-2.
            dataTableSource.Columns["Year2Amount"].ColumnName = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString();
            dataTableSource.Columns["Year1Amount"].ColumnName = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString();
            dataTableSource.Columns["Year0Amount"].ColumnName = Convert.ToInt32(ERPConnectionInformations.Period).ToString();

            foreach (System.Data.DataRow row in dataTableSource.Rows)
            {
                foreach (System.Data.DataColumn column in dataTableSource.Columns)
                {
                    if (column.DataType == typeof(Double))
                    {
                        if (row[column.ColumnName] == System.DBNull.Value) row[column.ColumnName] = 0;
                    }
                }
            }

            // The whole renamed grid table is charted, including any non-year columns it carries.
            var _c = new ChartForm(dataTableSource, _labels, _seriesHeader, _series, _xExcludes, 120, new List<KeyValuePair<string, double>>(), false, "{V:#,#.##}"); _c.ShowDialog();

        }
        /// <summary>
        /// Yearly totals for the TL item grid, titled from lblTitleTLItem with a "(Yıl)" suffix.
        /// </summary>
        private void btnTLItemYear_Click(object sender, EventArgs e)
        {
            var sourceData = uf.GetDataTable(gvDIZAYN_PurchaseAnalysisStockSummaryTLItem);

            // A new table is built on each click, so the grid table is only read in this handler
            // and its columns keep their original names.
            var newDataTable = new System.Data.DataTable();
            newDataTable.Columns.Add("Yıl");
            newDataTable.Columns.Add("Tutar", typeof(Double));
            newDataTable.Rows.Add(
                $"[{(Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString()}]",
                sourceData.AsEnumerable().Sum(row => row.Field<Double?>("Year2Amount")));
            newDataTable.Rows.Add(
                $"[{(Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString()}]",
                sourceData.AsEnumerable().Sum(row => row.Field<Double?>("Year1Amount")));
            newDataTable.Rows.Add(
                $"[{Convert.ToInt32(ERPConnectionInformations.Period).ToString()}]",
                sourceData.AsEnumerable().Sum(row => row.Field<Double?>("Year0Amount")));
            var seriesHeader = "Yıl";
            var series = new string[] {"Tutar"};
            // Label text is read at click time, so a later change to the label is reflected in the
            // next chart opened.
            var labels = new string[] { lblTitleTLItem.Text + " - (Yıl)" };
            var xExcludes = new string[] { };

            foreach (System.Data.DataRow row in newDataTable.Rows)
            {
                foreach (System.Data.DataColumn column in newDataTable.Columns)
                {
                    if (column.DataType == typeof(Double))
                    {
                        if (row[column.ColumnName] == System.DBNull.Value) row[column.ColumnName] = 0;
                    }
                }
            }

            var _c = new ChartForm(newDataTable, labels, seriesHeader, series, xExcludes, 120, new List<KeyValuePair<string, double>>(), false, "{V:#,#.##}"); _c.ShowDialog();
        }
        /// <summary>
        /// Monthly chart for the EURO item grid, following the same rename-then-zero steps as the
        /// other monthly handlers.
        /// </summary>
        private void btnEUROItem_Click(object sender, EventArgs e)
        {
            var _seriesHeader = "Ay";
            var _series = new string[] {
                (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString(),
                (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString(),
                Convert.ToInt32(ERPConnectionInformations.Period).ToString()
            };
            var _xExcludes = new string[] { };
            var _labels = new string[] { lblTitleEUROItem.Text + " - (Ay)" };

            // Same column contract as the other item grids: the three Year…Amount columns must
            // exist, or the renames below fail.
            var dataTableSource = uf.GetDataTable(gvDIZAYN_PurchaseAnalysisStockSummaryEUROItem);
            dataTableSource.Columns["Year2Amount"].ColumnName = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString();
            dataTableSource.Columns["Year1Amount"].ColumnName = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString();
            dataTableSource.Columns["Year0Amount"].ColumnName = Convert.ToInt32(ERPConnectionInformations.Period).ToString();

            // Zeroing runs after the rename, so it sees the year-number column names. It checks
            // types, not names, so the order does not change which cells are set to 0.
            foreach (System.Data.DataRow row in dataTableSource.Rows)
            {
                foreach (System.Data.DataColumn column in dataTableSource.Columns)
                {
                    if (column.DataType == typeof(Double))
                    {
                        if (row[column.ColumnName] == System.DBNull.Value) row[column.ColumnName] = 0;
                    }
                }
            }

            var _c = new ChartForm(dataTableSource, _labels, _seriesHeader, _series, _xExcludes, 120, new List<KeyValuePair<string, double>>(), false, "{V:#,#.##}"); _c.ShowDialog();

        }
        /// <summary>
        /// Yearly totals for the EURO item grid, titled from lblTitleEUROItem.
        /// </summary>
        private void btnEUROItemYear_Click(object sender, EventArgs e)
        {
            var sourceData = uf.GetDataTable(gvDIZAYN_PurchaseAnalysisStockSummaryEUROItem);

            var newDataTable = new System.Data.DataTable();
            newDataTable.Columns.Add("Yıl");
            newDataTable.Columns.Add("Tutar", typeof(Double));
            // Same year order and null-skipping sums as the other yearly handlers. With Period
            // 2024 the first row is "[2022]" with the sum of Year2Amount.
            newDataTable.Rows.Add(
                $"[{(Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString()}]",
                sourceData.AsEnumerable().Sum(row => row.Field<Double?>("Year2Amount")));
            newDataTable.Rows.Add(
                $"[{(Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString()}]",
                sourceData.AsEnumerable().Sum(row => row.Field<Double?>("Year1Amount")));
            newDataTable.Rows.Add(
                $"[{Convert.ToInt32(ERPConnectionInformations.Period).ToString()}]",
                sourceData.AsEnumerable().Sum(row => row.Field<Double?>("Year0Amount")));
            var seriesHeader = "Yıl";
            var series = new string[] { "Tutar" };
            var labels = new string[] { lblTitleEUROItem.Text + " - (Yıl)" };
            var xExcludes = new string[] { };

            foreach (System.Data.DataRow row in newDataTable.Rows)
            {
                foreach (System.Data.DataColumn column in newDataTable.Columns)
                {
                    if (column.DataType == typeof(Double))
                    {
                        if (row[column.ColumnName] == System.DBNull.Value) row[column.ColumnName] = 0;
                    }
                }
            }

            var _c = new ChartForm(newDataTable, labels, seriesHeader, series, xExcludes, 120, new List<KeyValuePair<string, double>>(), false, "{V:#,#.##}"); _c.ShowDialog();
        }
        /// <summary>
        /// Monthly chart for the quantity item grid. The charted values are whatever the
        /// Year…Amount columns of that grid hold, shown with the same two-decimal pattern as the
        /// money charts.
        /// </summary>
        private void btnQuantityItem_Click(object sender, EventArgs e)
        {
            var _seriesHeader = "Ay";
            var _series = new string[] {
                (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString(),
                (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString(),
                Convert.ToInt32(ERPConnectionInformations.Period).ToString()
            };
            var _xExcludes = new string[] { };
            var _labels = new string[] { lblTitleQuantityItem.Text + " - (Ay)" };

            // The quantity grid must use the same Year2Amount, Year1Amount and Year0Amount column
            // names as the money grids for the renames to succeed.
            var dataTableSource = uf.GetDataTable(gvDIZAYN_PurchaseAnalysisStockSummaryQuantityItem);
            dataTableSource.Columns["Year2Amount"].ColumnName = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString();
            dataTableSource.Columns["Year1Amount"].ColumnName = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString();
            dataTableSource.Columns["Year0Amount"].ColumnName = Convert.ToInt32(ERPConnectionInformations.Period).ToString();

            foreach (System.Data.DataRow row in dataTableSource.Rows)
            {
                foreach (System.Data.DataColumn column in dataTableSource.Columns)
                {
                    if (column.DataType == typeof(Double))
                    {
                        if (row[column.ColumnName] == System.DBNull.Value) row[column.ColumnName] = 0;
                    }
                }
            }

            var _c = new ChartForm(dataTableSource, _labels, _seriesHeader, _series, _xExcludes, 120, new List<KeyValuePair<string, double>>(), false, "{V:#,#.##}"); _c.ShowDialog();

        }
        /// <summary>
        /// Yearly totals for the quantity item grid. The value column is still named "Tutar" and
        /// the series still refers to it, as in every yearly chart.
        /// </summary>
        private void btnQuantityItemYear_Click(object sender, EventArgs e)
        {
            // Sums are taken over the grid table's Year…Amount columns, so those columns must be
            // double-typed here as well.
            var sourceData = uf.GetDataTable(gvDIZAYN_PurchaseAnalysisStockSummaryQuantityItem);

            var newDataTable = new System.Data.DataTable();
            newDataTable.Columns.Add("Yıl");
            newDataTable.Columns.Add("Tutar", typeof(Double));
            newDataTable.Rows.Add(
                $"[{(Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString()}]",
                sourceData.AsEnumerable().Sum(row => row.Field<Double?>("Year2Amount")));
            newDataTable.Rows.Add(
                $"[{(Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString()}]",
                sourceData.AsEnumerable().Sum(row => row.Field<Double?>("Year1Amount")));
            newDataTable.Rows.Add(
                $"[{Convert.ToInt32(ERPConnectionInformations.Period).ToString()}]",
                sourceData.AsEnumerable().Sum(row => row.Field<Double?>("Year0Amount")));
            var seriesHeader = "Yıl";
            var series = new string[] { "Tutar" };
            var labels = new string[] { lblTitleQuantityItem.Text + " - (Yıl)" };
            var xExcludes = new string[] { };

            foreach (System.Data.DataRow row in newDataTable.Rows)
            {
                foreach (System.Data.DataColumn column in newDataTable.Columns)
                {
                    if (column.DataType == typeof(Double))
                    {
                        if (row[column.ColumnName] == System.DBNull.Value) row[column.ColumnName] = 0;
                    }
                }
            }

            var _c = new ChartForm(newDataTable, labels, seriesHeader, series, xExcludes, 120, new List<KeyValuePair<string, double>>(), false, "{V:#,#.##}"); _c.ShowDialog();
        }

        /// <summary>
        /// On an explicit dispose the components container is released before the base form
        /// disposes. When disposing is false, only the base call runs.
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
