/*
 * Turns the rows currently held by the sales summary grids into chart data and opens a modal
 * ChartForm for each button. Handlers come in pairs per grid. The monthly variant takes the grid's
 * table and renames its Year2Amount, Year1Amount and Year0Amount columns to the three years ending
 * at ERPConnectionInformations.Period, so each year becomes a series. The yearly variant sums
 * those same columns into a new two-column table with one bar per year. Both set DBNull cells in
 * double columns to zero, then pass the same fixed options and number format to ChartForm, while
 * Dispose releases the designer's component container.
 */
using DevExpress.LookAndFeel;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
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
        /// Builds a three-row year and total table from the EURO general grid and charts it. Period
        /// must parse as an integer, or Convert.ToInt32 throws before any chart is built.
        /// </summary>
        private void btnEUROGeneralYear_Click(object sender, EventArgs e)
        {
            // uf.GetDataTable supplies the grid's rows. The year columns read below must exist and
            // hold doubles, because Field<double?> casts each value and throws on any other type.
            System.Data.DataTable dt = uf.GetDataTable(gvGALDATRA_SalesAnalysisStockSummaryEUROGeneral);
            var dataTable = new DataTable();
            // Added without a type, so the bracketed year labels are stored as strings. Tutar is
            // typed double so the zero-fill loop below recognizes it.
            dataTable.Columns.Add("Yıl");
            dataTable.Columns.Add("Tutar", typeof(double));

            // Rows run from oldest to newest. With Period 25 the labels are [23], [24] and [25],
            // and each amount is its column's sum. Sum over double? skips nulls, so an empty grid
            // yields 0 rather than null.
            dataTable.Rows.Add("[" + (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + "]", dt.AsEnumerable().Sum(row => row.Field<double?>("Year2Amount")));
            dataTable.Rows.Add("[" + (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + "]", dt.AsEnumerable().Sum(row => row.Field<double?>("Year1Amount")));
            dataTable.Rows.Add("[" + Convert.ToInt32(ERPConnectionInformations.Period).ToString() + "]", dt.AsEnumerable().Sum(row => row.Field<double?>("Year0Amount")));
            string YatayEksenAdi = "Yıl";
            string[] dikeyEksenAdi = new string[] { "Tutar" };
            string[] Title = new string[] { "Genel Ciro (EURO) - (Yıl)" };
            string[] MaliyetInformationColumns = Array.Empty<string>();

            // Walks every cell and sets empty double cells to 0.0 so the chart receives only
            // numbers. The string Yıl column is left untouched.
            foreach (DataRow row in dataTable.Rows)
            {
                foreach (DataColumn column in dataTable.Columns)
                {
                    if (column.DataType == typeof(double))
                    {
                        if (row[column.ColumnName] == DBNull.Value)
                            row[column.ColumnName] = default(double);
                    }
                }
            }

            // ShowDialog blocks until the chart window closes. The 120, the empty list and false
            // are passed identically by every handler here. The format string shows values with
            // thousands separators and at most two decimals.
            new ChartForm(dataTable, Title, YatayEksenAdi, dikeyEksenAdi, MaliyetInformationColumns, 120, new List<KeyValuePair<string, double>>(), false, "{V:#,#.##}").ShowDialog();
        }

        /// <summary>
        /// Charts the TL general grid month by month, with one series per year. The strings in
        /// yaxisTitle are built the same way as the column names assigned below, which keeps each
        /// series matched to its year.
        /// </summary>
        private void btnTLGeneral_Click(object sender, EventArgs e)
        {
            string xaxisTitle = "Ay";
            string[] yaxisTitle = { (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString(), (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString(), Convert.ToInt32(ERPConnectionInformations.Period).ToString() };
            string[] Title = { "Genel Ciro (TL) - (Ay)" };
            string[] MaliyetInformationColumns = { };
            // The three column renames below are applied to this returned table.
            var data = uf.GetDataTable(gvGALDATRA_SalesAnalysisStockSummaryTLGeneral);

            // The column must exist, because a missing name returns null and the assignment then
            // throws, and the new name must not clash with another column. With Period 25 the
            // columns become 23, 24 and 25.
            data.Columns["Year2Amount"].ColumnName = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString();
            data.Columns["Year1Amount"].ColumnName = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString();
            data.Columns["Year0Amount"].ColumnName = Convert.ToInt32(ERPConnectionInformations.Period).ToString();

            // Blank amounts become 0 so that each series has a value on every row. Only
            // double-typed columns are changed, so text columns keep their contents.
            foreach (DataRow row in data.Rows)
            {
                foreach (DataColumn column in data.Columns)
                {
                    if (column.DataType == typeof(double))
                    {
                        if (row[column.ColumnName] == DBNull.Value)
                            row[column.ColumnName] = default(double);
                    }
                }
            }

            // Uses the same options as the yearly charts, but with Ay as the horizontal axis title
            // and three value series instead of one.
            new ChartForm(data, Title, xaxisTitle, yaxisTitle, MaliyetInformationColumns, 120, new List<KeyValuePair<string, double>>(), false, "{V:#,#.##}").ShowDialog();
        }

        /// <summary>
        /// Yearly totals for the TL general grid, built exactly like the EURO yearly chart but fed
        /// from the TL grid.
        /// </summary>
        private void btnTLGeneralYear_Click(object sender, EventArgs e)
        {
            System.Data.DataTable dt = uf.GetDataTable(gvGALDATRA_SalesAnalysisStockSummaryTLGeneral);
            var dataTable = new DataTable();
            dataTable.Columns.Add("Yıl");
            dataTable.Columns.Add("Tutar", typeof(double));

            // Each total covers every row returned for the grid, so each bar equals the column sum
            // behind the matching monthly series.
            dataTable.Rows.Add("[" + (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + "]", dt.AsEnumerable().Sum(row => row.Field<double?>("Year2Amount")));
            dataTable.Rows.Add("[" + (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + "]", dt.AsEnumerable().Sum(row => row.Field<double?>("Year1Amount")));
            dataTable.Rows.Add("[" + Convert.ToInt32(ERPConnectionInformations.Period).ToString() + "]", dt.AsEnumerable().Sum(row => row.Field<double?>("Year0Amount")));
            string YatayEksenAdi = "Yıl";
            string[] dikeyEksenAdi = new string[] { "Tutar" };
            string[] Title = new string[] { "Genel Ciro (TL) - (Yıl)" };
            string[] MaliyetInformationColumns = Array.Empty<string>();

            // Keeps the same DBNull-to-zero pass as the other handlers, so ChartForm gets the same
            // kind of input from all of them.
            foreach (DataRow row in dataTable.Rows)
            {
                foreach (DataColumn column in dataTable.Columns)
                {
                    if (column.DataType == typeof(double))
                    {
                        if (row[column.ColumnName] == DBNull.Value)
                            row[column.ColumnName] = default(double);
                    }
                }
            }

            // Opens with the same options and format as the monthly chart of the same grid.
            new ChartForm(dataTable, Title, YatayEksenAdi, dikeyEksenAdi, MaliyetInformationColumns, 120, new List<KeyValuePair<string, double>>(), false, "{V:#,#.##}").ShowDialog();
        }

        /// <summary>
        /// Monthly chart of the TL item grid. The title is read from lblTitleTLItem at click time,
        /// so it follows whatever that label currently shows.
        /// </summary>
        private void btnTLItem_Click(object sender, EventArgs e)
        {
            string xaxisTitle = "Ay";
            string[] yaxisTitle = { (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString(), (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString(), Convert.ToInt32(ERPConnectionInformations.Period).ToString() };
            string[] Title = { lblTitleTLItem.Text + " - (Ay)" };
            string[] MaliyetInformationColumns = { };
            // Source table for this chart; the renames below assume it has the same three year
            // columns as the general grids.
            var data = uf.GetDataTable(gvGALDATRA_SalesAnalysisStockSummaryTLItem);

            // Same renaming rule as the general monthly chart: Year2Amount is two periods back,
            // and Year0Amount is the period itself.
            data.Columns["Year2Amount"].ColumnName = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString();
            data.Columns["Year1Amount"].ColumnName = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString();
            data.Columns["Year0Amount"].ColumnName = Convert.ToInt32(ERPConnectionInformations.Period).ToString();

            // Blank double cells become 0 before charting.
            foreach (DataRow row in data.Rows)
            {
                foreach (DataColumn column in data.Columns)
                {
                    if (column.DataType == typeof(double))
                    {
                        if (row[column.ColumnName] == DBNull.Value)
                            row[column.ColumnName] = default(double);
                    }
                }
            }

            // Blocks until the chart closes, so no other handler of this form runs meanwhile.
            new ChartForm(data, Title, xaxisTitle, yaxisTitle, MaliyetInformationColumns, 120, new List<KeyValuePair<string, double>>(), false, "{V:#,#.##}").ShowDialog();
        }

        /// <summary>
        /// Yearly totals for the TL item grid, titled from the same label with (Yıl) appended
        /// instead of (Ay).
        /// </summary>
        private void btnTLItemYear_Click(object sender, EventArgs e)
        {
            System.Data.DataTable dt = uf.GetDataTable(gvGALDATRA_SalesAnalysisStockSummaryTLItem);
            var dataTable = new DataTable();
            dataTable.Columns.Add("Yıl");
            dataTable.Columns.Add("Tutar", typeof(double));

            // Totals are taken over all rows the grid supplies, oldest year first, so the bar
            // order matches the monthly series order.
            dataTable.Rows.Add("[" + (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + "]", dt.AsEnumerable().Sum(row => row.Field<double?>("Year2Amount")));
            dataTable.Rows.Add("[" + (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + "]", dt.AsEnumerable().Sum(row => row.Field<double?>("Year1Amount")));
            dataTable.Rows.Add("[" + Convert.ToInt32(ERPConnectionInformations.Period).ToString() + "]", dt.AsEnumerable().Sum(row => row.Field<double?>("Year0Amount")));
            string YatayEksenAdi = "Yıl";
            string[] dikeyEksenAdi = new string[] { "Tutar" };
            string[] Title = new string[] { lblTitleTLItem.Text + " - (Yıl)" };
            string[] MaliyetInformationColumns = Array.Empty<string>();

            foreach (DataRow row in dataTable.Rows)
            {
                foreach (DataColumn column in dataTable.Columns)
                {
                    if (column.DataType == typeof(double))
                    {
                        if (row[column.ColumnName] == DBNull.Value)
                            row[column.ColumnName] = default(double);
                    }
                }
            }

            // Same chart options as every other handler in this class.
            new ChartForm(dataTable, Title, YatayEksenAdi, dikeyEksenAdi, MaliyetInformationColumns, 120, new List<KeyValuePair<string, double>>(), false, "{V:#,#.##}").ShowDialog();
        }

        /// <summary>
        /// Monthly chart of the EURO item grid, titled from lblTitleEUROItem. It shares its source
        /// grid with the yearly handler below.
        /// </summary>
        private void btnEUROItem_Click(object sender, EventArgs e)
        {
            string xaxisTitle = "Ay";
            string[] yaxisTitle = { (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString(), (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString(), Convert.ToInt32(ERPConnectionInformations.Period).ToString() };
            string[] Title = { lblTitleEUROItem.Text + " - (Ay)" };
            string[] MaliyetInformationColumns = { };
            var data = uf.GetDataTable(gvGALDATRA_SalesAnalysisStockSummaryEUROItem);

            // The renamed columns are the series names, so with Period 25 the legend reads 23, 24
            // and 25.
            data.Columns["Year2Amount"].ColumnName = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString();
            data.Columns["Year1Amount"].ColumnName = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString();
            data.Columns["Year0Amount"].ColumnName = Convert.ToInt32(ERPConnectionInformations.Period).ToString();

            // Cells that are DBNull in double columns are set to 0.
            foreach (DataRow row in data.Rows)
            {
                foreach (DataColumn column in data.Columns)
                {
                    if (column.DataType == typeof(double))
                    {
                        if (row[column.ColumnName] == DBNull.Value)
                            row[column.ColumnName] = default(double);
                    }
                }
            }

            // Shown modally with the shared options and format string.
            new ChartForm(data, Title, xaxisTitle, yaxisTitle, MaliyetInformationColumns, 120, new List<KeyValuePair<string, double>>(), false, "{V:#,#.##}").ShowDialog();
        }

        /// <summary>
        /// Yearly totals for the EURO item grid, built like the other yearly charts.
        /// </summary>
        private void btnEUROItemYear_Click(object sender, EventArgs e)
        {
            System.Data.DataTable dt = uf.GetDataTable(gvGALDATRA_SalesAnalysisStockSummaryEUROItem);
            var dataTable = new DataTable();
            dataTable.Columns.Add("Yıl");
            dataTable.Columns.Add("Tutar", typeof(double));

            // Each column's sum becomes one row; Sum over double? skips null cells.
            dataTable.Rows.Add("[" + (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + "]", dt.AsEnumerable().Sum(row => row.Field<double?>("Year2Amount")));
            dataTable.Rows.Add("[" + (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + "]", dt.AsEnumerable().Sum(row => row.Field<double?>("Year1Amount")));
            dataTable.Rows.Add("[" + Convert.ToInt32(ERPConnectionInformations.Period).ToString() + "]", dt.AsEnumerable().Sum(row => row.Field<double?>("Year0Amount")));
            string YatayEksenAdi = "Yıl";
            string[] dikeyEksenAdi = new string[] { "Tutar" };
            string[] Title = new string[] { lblTitleEUROItem.Text + " - (Yıl)" };
            string[] MaliyetInformationColumns = Array.Empty<string>();

            foreach (DataRow row in dataTable.Rows)
            {
                foreach (DataColumn column in dataTable.Columns)
                {
                    if (column.DataType == typeof(double))
                    {
                        if (row[column.ColumnName] == DBNull.Value)
                            row[column.ColumnName] = default(double);
                    }
                }
            }

            // Shown modally with the same options as the monthly EURO item chart.
            new ChartForm(dataTable, Title, YatayEksenAdi, dikeyEksenAdi, MaliyetInformationColumns, 120, new List<KeyValuePair<string, double>>(), false, "{V:#,#.##}").ShowDialog();
        }

        /// <summary>
        /// Monthly chart of the quantity item grid. It reads the same three year columns and uses
        /// the same number format as the amount charts.
        /// </summary>
        private void btnQuantityItem_Click(object sender, EventArgs e)
        {
            string xaxisTitle = "Ay";
            string[] yaxisTitle = { (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString(), (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString(), Convert.ToInt32(ERPConnectionInformations.Period).ToString() };
            string[] Title = { lblTitleQuantityItem.Text + " - (Ay)" };
            string[] MaliyetInformationColumns = { };
            var data = uf.GetDataTable(gvGALDATRA_SalesAnalysisStockSummaryQuantityItem);

            // The same three columns are required here; if one is absent, the rename throws before
            // any chart opens.
            data.Columns["Year2Amount"].ColumnName = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString();
            data.Columns["Year1Amount"].ColumnName = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString();
            data.Columns["Year0Amount"].ColumnName = Convert.ToInt32(ERPConnectionInformations.Period).ToString();

            // Blank quantities become 0 so each month has a value in every series.
            foreach (DataRow row in data.Rows)
            {
                foreach (DataColumn column in data.Columns)
                {
                    if (column.DataType == typeof(double))
                    {
                        if (row[column.ColumnName] == DBNull.Value)
                            row[column.ColumnName] = default(double);
                    }
                }
            }

            // Shown modally with the shared options.
            new ChartForm(data, Title, xaxisTitle, yaxisTitle, MaliyetInformationColumns, 120, new List<KeyValuePair<string, double>>(), false, "{V:#,#.##}").ShowDialog();
        }

        /// <summary>
        /// Yearly totals for the quantity item grid. It uses the same Tutar column and vertical
        /// axis name as the amount charts.
        /// </summary>
        private void btnQuantityItemYear_Click(object sender, EventArgs e)
        {
            System.Data.DataTable dt = uf.GetDataTable(gvGALDATRA_SalesAnalysisStockSummaryQuantityItem);
            var dataTable = new DataTable();
            dataTable.Columns.Add("Yıl");
            dataTable.Columns.Add("Tutar", typeof(double));

            // With Period 25 this yields rows [23], [24] and [25], each holding that year's summed
            // quantity.
            dataTable.Rows.Add("[" + (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + "]", dt.AsEnumerable().Sum(row => row.Field<double?>("Year2Amount")));
            dataTable.Rows.Add("[" + (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + "]", dt.AsEnumerable().Sum(row => row.Field<double?>("Year1Amount")));
            dataTable.Rows.Add("[" + Convert.ToInt32(ERPConnectionInformations.Period).ToString() + "]", dt.AsEnumerable().Sum(row => row.Field<double?>("Year0Amount")));
            string YatayEksenAdi = "Yıl";
            string[] dikeyEksenAdi = new string[] { "Tutar" };
            string[] Title = new string[] { lblTitleQuantityItem.Text + " - (Yıl)" };
            string[] MaliyetInformationColumns = Array.Empty<string>();

            foreach (DataRow row in dataTable.Rows)
            {
                foreach (DataColumn column in dataTable.Columns)
                {
                    if (column.DataType == typeof(double))
                    {
                        if (row[column.ColumnName] == DBNull.Value)
                            row[column.ColumnName] = default(double);
                    }
                }
            }

            // Shown modally with the shared options and format string.
            new ChartForm(dataTable, Title, YatayEksenAdi, dikeyEksenAdi, MaliyetInformationColumns, 120, new List<KeyValuePair<string, double>>(), false, "{V:#,#.##}").ShowDialog();
        }

        /// <summary>
        /// When disposing is true, releases the designer-created component container and then lets
        /// the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components can be null when the form holds no designer components, so the check
            // avoids calling Dispose on null.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Runs whether or not components exist, so the base form's cleanup is not skipped.
            base.Dispose(disposing);
        }
    }
}
