/*
 * Chart and view-toggle handlers for the purchase stock summary form. Each "Year" handler reads
 * one grid's rows through uf.GetDataTable and sums the Year2Amount, Year1Amount and Year0Amount
 * columns into a new three-row table labelled with the bracketed years Period-2, Period-1 and
 * Period. Each monthly handler instead renames those three columns to the bare year numbers so
 * they match the values array it passes, and it passes "Ay" where the year handlers pass "Yıl".
 * Both kinds of handler replace DBNull in double columns with 0 and open a modal ChartForm. The
 * toggle handler flips the shared QuantityAmount string and shows either the TL and EURO item
 * grids or the quantity grid; the last handlers style footer and data cells.
 */
using Pelroto.Classes;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using static Pelroto.Classes.DBTasks;

namespace Pelroto.Forms.Sections.Purchase.FormsGALDATRA_PurchaseAnalysis
{
    public partial class GALDATRA_PurchaseAnalysisStockSummary : Classes.CustomXtraForm
    {
        /// <summary>
        /// Builds the yearly EURO general chart: one row per year, holding the sum of that year's
        /// column over every row of the EURO general grid.
        /// </summary>
        private void btnEUROGeneralYear_Click(object sender, EventArgs e)
        {
            // The returned table must carry Year2Amount, Year1Amount and Year0Amount as double
            // columns, because Field<double?> throws InvalidCastException for a value of any other
            // type and returns null for DBNull.
            var data = uf.GetDataTable(gvGALDATRA_PurchaseAnalysisStockSummaryEUROGeneral);
            DataTable dt = new DataTable();
            // Added without a type, so it is a string column; it holds the bracketed year label,
            // and "Tutar" holds the total that the values array points at.
            dt.Columns.Add("Yıl");
            dt.Columns.Add("Tutar", typeof(double));
            // With Period "2024" this row reads "[2022]" plus the Year2Amount total;
            // Convert.ToInt32 throws if Period is not numeric. Summing double? skips nulls, and an
            // empty grid yields 0 rather than null.
            dt.Rows.Add(
            "[" + (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + "]",
            data.AsEnumerable().Sum(row => row.Field<double?>("Year2Amount"))
            );
            dt.Rows.Add(
            "[" + (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + "]",
            data.AsEnumerable().Sum(row => row.Field<double?>("Year1Amount"))
            );
            dt.Rows.Add(
            "[" + Convert.ToInt32(ERPConnectionInformations.Period).ToString() + "]",
            data.AsEnumerable().Sum(row => row.Field<double?>("Year0Amount"))
            );
            // Names the label column; the yearly and monthly handlers differ here ("Yıl" against
            // "Ay").
            string months = "Yıl";
            string[] values = { "Tutar" };
            string[] colors = { };
            string[] series = { "Genel Ciro (EURO) - (Yıl)" };
            // Walks every double column of every row and writes 0 over DBNull; in this table only
            // "Tutar" is double.
            foreach (System.Data.DataRow row in dt.Rows)
            {
                foreach (System.Data.DataColumn column in dt.Columns)
                {
                    if (column.DataType == typeof(double))
                    {
                        if (row[column.ColumnName] == DBNull.Value)
                        {
                            row[column.ColumnName] = 0;
                        }
                    }
                }
            }
            // ShowDialog is modal, so the handler returns only after the chart window closes; the
            // pattern string groups thousands and keeps at most two decimals.
            new ChartForm(dt, series, months, values, colors, 120, new List<KeyValuePair<string, double>>(), false, "{V:#,#.##}").ShowDialog();
        }

        /// <summary>
        /// Monthly TL general chart: the grid rows are kept as they are, and each year column
        /// becomes one series of values.
        /// </summary>
        private void btnTLGeneral_Click(object sender, EventArgs e)
        {
            string months = "Ay";
            // These three strings must equal the names given to the renamed columns below, or the
            // values array would point at columns that do not exist.
            string[] values = { (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString(), (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString(), Convert.ToInt32(ERPConnectionInformations.Period).ToString() };
            string[] series = { "Genel Ciro (TL) - (Ay)" };
            string[] colors = { };
            var data = uf.GetDataTable(gvGALDATRA_PurchaseAnalysisStockSummaryTLGeneral);
            // Columns[...] returns null for a missing name, so a table without Year2Amount fails
            // here with NullReferenceException; a table that already has a column named like the
            // target year throws DuplicateNameException.
            data.Columns["Year2Amount"].ColumnName = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString();
            data.Columns["Year1Amount"].ColumnName = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString();
            data.Columns["Year0Amount"].ColumnName = Convert.ToInt32(ERPConnectionInformations.Period).ToString();
            // Covers every double column, the three renamed year columns included, so blank month
            // cells chart as 0.
            foreach (System.Data.DataRow row in data.Rows)
            {
                foreach (System.Data.DataColumn column in data.Columns)
                {
                    if (column.DataType == typeof(double))
                    {
                        if (row[column.ColumnName] == DBNull.Value)
                        {
                            row[column.ColumnName] = 0;
                        }
                    }
                }
            }
            // Receives the whole grid table rather than a summary, with values selecting the three
            // year columns.
            new ChartForm(data, series, months, values, colors, 120, new List<KeyValuePair<string, double>>(), false, "{V:#,#.##}").ShowDialog();
        }

        /// <summary>
        /// Yearly TL general chart; it follows the same steps as the EURO yearly handler but reads
        /// the TL general grid.
        /// </summary>
        private void btnTLGeneralYear_Click(object sender, EventArgs e)
        {
            // Subject to the same rule as the EURO yearly handler: the three YearNAmount columns
            // must hold doubles.
            var data = uf.GetDataTable(gvGALDATRA_PurchaseAnalysisStockSummaryTLGeneral);
            DataTable dt = new DataTable();
            dt.Columns.Add("Yıl");
            dt.Columns.Add("Tutar", typeof(double));
            dt.Rows.Add(
            "[" + (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + "]",
            data.AsEnumerable().Sum(row => row.Field<double?>("Year2Amount"))
            );
            dt.Rows.Add(
            "[" + (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + "]",
            data.AsEnumerable().Sum(row => row.Field<double?>("Year1Amount"))
            );
            dt.Rows.Add(
            "[" + Convert.ToInt32(ERPConnectionInformations.Period).ToString() + "]",
            data.AsEnumerable().Sum(row => row.Field<double?>("Year0Amount"))
            );
            string months = "Yıl";
            string[] values = { "Tutar" };
            string[] colors = { };
            // Series title is fixed text, unlike the item charts, which take theirs from a label.
            string[] series = { "Genel Ciro (TL) - (Yıl)" };
            foreach (System.Data.DataRow row in dt.Rows)
            {
                foreach (System.Data.DataColumn column in dt.Columns)
                {
                    if (column.DataType == typeof(double))
                    {
                        if (row[column.ColumnName] == DBNull.Value)
                        {
                            row[column.ColumnName] = 0;
                        }
                    }
                }
            }
            new ChartForm(dt, series, months, values, colors, 120, new List<KeyValuePair<string, double>>(), false, "{V:#,#.##}").ShowDialog();
        }

        /// <summary>
        /// Monthly chart of the TL item grid; the steps match the TL general monthly handler except
        /// for the grid and the series title.
        /// </summary>
        private void btnTLItem_Click(object sender, EventArgs e)
        {
            var btn = sender as DevExpress.XtraEditors.SimpleButton;
            string months = "Ay";
            string[] values = { (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString(), (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString(), Convert.ToInt32(ERPConnectionInformations.Period).ToString() };
            // The series title follows whatever lblTitleTLItem currently shows, so changing that
            // label changes the chart caption.
            string[] series = { lblTitleTLItem.Text + " - (Ay)" };
            string[] colors = { };
            var data = uf.GetDataTable(gvGALDATRA_PurchaseAnalysisStockSummaryTLItem);
            // Renames on the table returned by GetDataTable, using the same year strings as the
            // values array above.
            data.Columns["Year2Amount"].ColumnName = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString();
            data.Columns["Year1Amount"].ColumnName = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString();
            data.Columns["Year0Amount"].ColumnName = Convert.ToInt32(ERPConnectionInformations.Period).ToString();
            foreach (System.Data.DataRow row in data.Rows)
            {
                foreach (System.Data.DataColumn column in data.Columns)
                {
                    if (column.DataType == typeof(double))
                    {
                        if (row[column.ColumnName] == DBNull.Value)
                        {
                            row[column.ColumnName] = 0;
                        }
                    }
                }
            }
            // The chart shows the per-row (per-month) figures for the three years, formatted like
            // the other charts.
            new ChartForm(data, series, months, values, colors, 120, new List<KeyValuePair<string, double>>(), false, "{V:#,#.##}").ShowDialog();
        }

        /// <summary>
        /// Yearly totals of the TL item grid, built like the other yearly handlers and titled from
        /// lblTitleTLItem.
        /// </summary>
        private void btnTLItemYear_Click(object sender, EventArgs e)
        {
            // Requires the TL item grid's table to have double Year2Amount, Year1Amount and
            // Year0Amount columns.
            var data = uf.GetDataTable(gvGALDATRA_PurchaseAnalysisStockSummaryTLItem);
            DataTable dt = new DataTable();
            dt.Columns.Add("Yıl");
            dt.Columns.Add("Tutar", typeof(double));
            dt.Rows.Add(
            "[" + (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + "]",
            data.AsEnumerable().Sum(row => row.Field<double?>("Year2Amount"))
            );
            dt.Rows.Add(
            "[" + (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + "]",
            data.AsEnumerable().Sum(row => row.Field<double?>("Year1Amount"))
            );
            dt.Rows.Add(
            "[" + Convert.ToInt32(ERPConnectionInformations.Period).ToString() + "]",
            data.AsEnumerable().Sum(row => row.Field<double?>("Year0Amount"))
            );
            string months = "Yıl";
            string[] values = { "Tutar" };
            string[] colors = { };
            // Uses the same label text as the monthly TL item chart, with " - (Yıl)" in place of "
            // - (Ay)".
            string[] series = { lblTitleTLItem.Text + " - (Yıl)" };
            foreach (System.Data.DataRow row in dt.Rows)
            {
                foreach (System.Data.DataColumn column in dt.Columns)
                {
                    if (column.DataType == typeof(double))
                    {
                        if (row[column.ColumnName] == DBNull.Value)
                        {
                            row[column.ColumnName] = 0;
                        }
                    }
                }
            }
            new ChartForm(dt, series, months, values, colors, 120, new List<KeyValuePair<string, double>>(), false, "{V:#,#.##}").ShowDialog();
        }

        /// <summary>
        /// Monthly chart of the EURO item grid; it repeats the TL item steps with the EURO grid and
        /// lblTitleEUROItem.
        /// </summary>
        private void btnEUROItem_Click(object sender, EventArgs e)
        {
            var btn = sender as DevExpress.XtraEditors.SimpleButton;
            string months = "Ay";
            string[] values = { (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString(), (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString(), Convert.ToInt32(ERPConnectionInformations.Period).ToString() };
            // The caption comes from lblTitleEUROItem at click time.
            string[] series = { lblTitleEUROItem.Text + " - (Ay)" };
            string[] colors = { };
            var data = uf.GetDataTable(gvGALDATRA_PurchaseAnalysisStockSummaryEUROItem);
            // Column renames must stay in step with the values array; with Period "2024" the
            // columns become "2022", "2023" and "2024".
            data.Columns["Year2Amount"].ColumnName = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString();
            data.Columns["Year1Amount"].ColumnName = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString();
            data.Columns["Year0Amount"].ColumnName = Convert.ToInt32(ERPConnectionInformations.Period).ToString();
            foreach (System.Data.DataRow row in data.Rows)
            {
                foreach (System.Data.DataColumn column in data.Columns)
                {
                    if (column.DataType == typeof(double))
                    {
                        if (row[column.ColumnName] == DBNull.Value)
                        {
                            row[column.ColumnName] = 0;
                        }
                    }
                }
            }
            new ChartForm(data, series, months, values, colors, 120, new List<KeyValuePair<string, double>>(), false, "{V:#,#.##}").ShowDialog();
        }

        /// <summary>
        /// Yearly totals of the EURO item grid, titled from lblTitleEUROItem.
        /// </summary>
        private void btnEUROItemYear_Click(object sender, EventArgs e)
        {
            // The three YearNAmount columns are read through Field<double?>, so they must hold
            // doubles or DBNull.
            var data = uf.GetDataTable(gvGALDATRA_PurchaseAnalysisStockSummaryEUROItem);
            DataTable dt = new DataTable();
            dt.Columns.Add("Yıl");
            dt.Columns.Add("Tutar", typeof(double));
            dt.Rows.Add(
            "[" + (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + "]",
            data.AsEnumerable().Sum(row => row.Field<double?>("Year2Amount"))
            );
            dt.Rows.Add(
            "[" + (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + "]",
            data.AsEnumerable().Sum(row => row.Field<double?>("Year1Amount"))
            );
            dt.Rows.Add(
            "[" + Convert.ToInt32(ERPConnectionInformations.Period).ToString() + "]",
            data.AsEnumerable().Sum(row => row.Field<double?>("Year0Amount"))
            );
            string months = "Yıl";
            string[] values = { "Tutar" };
            string[] colors = { };
            string[] series = { lblTitleEUROItem.Text + " - (Yıl)" };
            foreach (System.Data.DataRow row in dt.Rows)
            {
                foreach (System.Data.DataColumn column in dt.Columns)
                {
                    if (column.DataType == typeof(double))
                    {
                        if (row[column.ColumnName] == DBNull.Value)
                        {
                            row[column.ColumnName] = 0;
                        }
                    }
                }
            }
            new ChartForm(dt, series, months, values, colors, 120, new List<KeyValuePair<string, double>>(), false, "{V:#,#.##}").ShowDialog();
        }

        /// <summary>
        /// Monthly chart of the quantity grid; "Tutar" is not used here because the grid's own
        /// renamed year columns supply the series.
        /// </summary>
        private void btnQuantityItem_Click(object sender, EventArgs e)
        {
            var btn = sender as DevExpress.XtraEditors.SimpleButton;
            string months = "Ay";
            string[] values = { (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString(), (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString(), Convert.ToInt32(ERPConnectionInformations.Period).ToString() };
            // Title comes from lblTitleQuantityItem, the label that the toggle shows only in
            // quantity mode.
            string[] series = { lblTitleQuantityItem.Text + " - (Ay)" };
            string[] colors = { };
            // The quantity table needs the same YearNAmount column names as the amount grids for
            // the renames to succeed.
            var data = uf.GetDataTable(gvGALDATRA_PurchaseAnalysisStockSummaryQuantityItem);
            data.Columns["Year2Amount"].ColumnName = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString();
            data.Columns["Year1Amount"].ColumnName = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString();
            data.Columns["Year0Amount"].ColumnName = Convert.ToInt32(ERPConnectionInformations.Period).ToString();
            foreach (System.Data.DataRow row in data.Rows)
            {
                foreach (System.Data.DataColumn column in data.Columns)
                {
                    if (column.DataType == typeof(double))
                    {
                        if (row[column.ColumnName] == DBNull.Value)
                        {
                            row[column.ColumnName] = 0;
                        }
                    }
                }
            }
            // Same number pattern as the money charts, so quantities also show up to two decimals.
            new ChartForm(data, series, months, values, colors, 120, new List<KeyValuePair<string, double>>(), false, "{V:#,#.##}").ShowDialog();
        }

        /// <summary>
        /// Yearly totals of the quantity grid; the summed quantities still go into the column named
        /// "Tutar".
        /// </summary>
        private void btnQuantityItemYear_Click(object sender, EventArgs e)
        {
            // Field<double?> requires these quantity columns to hold doubles as well.
            var data = uf.GetDataTable(gvGALDATRA_PurchaseAnalysisStockSummaryQuantityItem);
            DataTable dt = new DataTable();
            dt.Columns.Add("Yıl");
            dt.Columns.Add("Tutar", typeof(double));
            dt.Rows.Add(
            "[" + (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + "]",
            data.AsEnumerable().Sum(row => row.Field<double?>("Year2Amount"))
            );
            dt.Rows.Add(
            "[" + (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + "]",
            data.AsEnumerable().Sum(row => row.Field<double?>("Year1Amount"))
            );
            dt.Rows.Add(
            "[" + Convert.ToInt32(ERPConnectionInformations.Period).ToString() + "]",
            data.AsEnumerable().Sum(row => row.Field<double?>("Year0Amount"))
            );
            string months = "Yıl";
            string[] values = { "Tutar" };
            string[] colors = { };
            string[] series = { lblTitleQuantityItem.Text + " - (Yıl)" };
            foreach (System.Data.DataRow row in dt.Rows)
            {
                foreach (System.Data.DataColumn column in dt.Columns)
                {
                    if (column.DataType == typeof(double))
                    {
                        if (row[column.ColumnName] == DBNull.Value)
                        {
                            row[column.ColumnName] = 0;
                        }
                    }
                }
            }
            // Uses the same chart arguments as the other yearly handlers, with only the table and
            // title differing.
            new ChartForm(dt, series, months, values, colors, 120, new List<KeyValuePair<string, double>>(), false, "{V:#,#.##}").ShowDialog();
        }

        /// <summary>
        /// Switches the item area between the TL/EURO amount grids and the quantity grid. The
        /// button caption names the view the next click switches to.
        /// </summary>
        private void btnQuantityAmount_Click(object sender, EventArgs e)
        {
            // Only the exact strings "Amount" and "Quantity" flip the mode; any other value leaves
            // it as it is, and the visibility lines below then show the amount view.
            if (QuantityAmount == "Amount")
            {
                QuantityAmount = "Quantity";
                // Dark green marks quantity mode; the caption "Tutar" names the amount view that
                // the next click returns to.
                btnQuantityAmount.Appearance.BackColor = System.Drawing.Color.DarkGreen;
                btnQuantityAmount.Text = "Tutar";
            }
            else if (QuantityAmount == "Quantity")
            {
                QuantityAmount = "Amount";
                // Sienna marks amount mode, with "Miktar" as the caption for the quantity view.
                btnQuantityAmount.Appearance.BackColor = System.Drawing.Color.Sienna;
                btnQuantityAmount.Text = "Miktar";
            }
            // Every control below is set from this one flag, so the amount controls and the
            // quantity controls are never visible at the same time.
            bool quantity = QuantityAmount == "Quantity";
            gcGALDATRA_PurchaseAnalysisStockSummaryTLItem.Visible = !quantity;
            gcGALDATRA_PurchaseAnalysisStockSummaryEUROItem.Visible = !quantity;
            // Chained assignment: the chart buttons and the title hide together with their grid,
            // so no chart can be opened for a hidden grid.
            btnTLItem.Visible = btnTLItemYear.Visible = lblTitleTLItem.Visible = !quantity;
            btnEUROItem.Visible = btnEUROItemYear.Visible = lblTitleEUROItem.Visible = !quantity;
            gcGALDATRA_PurchaseAnalysisStockSummaryQuantityItem.Visible = quantity;
            // The quantity grid, its two chart buttons and its title follow the flag directly.
            btnQuantityItem.Visible = btnQuantityItemYear.Visible = lblTitleQuantityItem.Visible = quantity;
        }

        /// <summary>
        /// The "Ay" column's footer shows labels: "Toplam" on the total row (index 0) and "Ay Ort."
        /// on the monthly average row.
        /// </summary>
        private void gvGALDATRA_PurchaseAnalysisStockSummaryItem_CustomDrawFooterCell(object sender, DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgs e)
        {
            // Only the "Ay" footer cell is replaced; all other footer cells keep their default
            // summary drawing.
            if (e.Column.FieldName == "Ay")
            {
                DevExpress.XtraGrid.GridSummaryItem item = e.Info.SummaryItem;
                e.Appearance.ForeColor = System.Drawing.Color.Maroon;
                e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                // Any summary item past index 0, not just the second one, is drawn as "Ay Ort.".
                if (item.Index == 0) e.Appearance.DrawString(e.Cache, "Toplam", e.Bounds);
                else e.Appearance.DrawString(e.Cache, "Ay Ort.", e.Bounds);
                // Marking the event handled stops the grid from drawing its own summary value on
                // top of the label.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Rate and percentage cells of the monthly grids get a light grey background.
        /// </summary>
        private void gv_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Negative handles, which DevExpress uses for group and other special rows, are left
            // unstyled.
            if (e.RowHandle > -1)
            {
                // The check is a case-sensitive substring match, so any field name containing
                // "Rate" or "%" is shaded, but "rate" in lower case is not.
                if (e.Column.FieldName.Contains("Rate") || e.Column.FieldName.Contains("%"))
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 240, 240, 240);
            }
        }

        /// <summary>
        /// Releases the designer components container only on explicit disposal; base.Dispose runs
        /// in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
