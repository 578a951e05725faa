/*
 * Click handlers that chart the rows of one of the summary grids in a modal ChartForm dialog,
 * either month by month or as one total per year, across three consecutive years. Monthly handlers
 * take the table that uf.GetDataTable returns for a grid view, rename Year2Amount, Year1Amount and
 * Year0Amount to the year numbers derived from ERPConnectionInformations.Period, and zero any
 * DBNull double cells. Yearly handlers instead sum each of those three columns over all rows into
 * a new two-column table. Every handler reads the grid and Period at click time, so the chart
 * reflects whatever the grid holds then.
 */
using DevExpress.XtraEditors;
using Pelroto.Classes;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using static Pelroto.Classes.DBTasks;


namespace Pelroto.Forms.Sections.Sales.FormsDIZAYN_SalesAnalysis
{
    public partial class DIZAYN_SalesAnalysisStockSummary : CustomXtraForm
    {
        /// <summary>
        /// Builds a three-row table of yearly EURO totals from the EURO general grid. If Period
        /// converts to 20, the rows are labelled "[18]", "[19]" and "[20]", holding the sums of
        /// Year2Amount, Year1Amount and Year0Amount. Convert.ToInt32 throws a FormatException if
        /// Period is not an integer string.
        /// </summary>
        private void btnEUROGeneralYear_Click(object sender, EventArgs e)
        {
            DataTable dt = uf.GetDataTable(gvDIZAYN_SalesAnalysisStockSummaryEUROGeneral);

            DataTable derp = new DataTable();
            // Added without a type, so this column holds strings; only the "Tutar" column is typed
            // double and matters to the zeroing loop below.
            derp.Columns.Add("Yıl");
            derp.Columns.Add("Tutar", typeof(double));

            // Field<double?> turns DBNull into null, and the nullable Sum skips nulls and returns
            // 0 for no rows, so cells of 5, DBNull and 7 give 12. The grid table must have a
            // Year2Amount column typed double, or Field throws.
            derp.Rows.Add("[" + (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + "]", dt.AsEnumerable().Sum(row => row.Field<double?>("Year2Amount")));
            derp.Rows.Add("[" + (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + "]", dt.AsEnumerable().Sum(row => row.Field<double?>("Year1Amount")));
            derp.Rows.Add("[" + Convert.ToInt32(ERPConnectionInformations.Period).ToString() + "]", dt.AsEnumerable().Sum(row => row.Field<double?>("Year0Amount")));

            string xTitle = "Yıl";
            string[] yTitles = new string[] { "Tutar" };
            string[] parameters = new string[] { "Genel Ciro (EURO) - (Yıl)" };
            string[] legend = new string[] { };


            // Replaces DBNull with 0 in each double-typed column; string columns such as "Yıl" are
            // left as they are.
            foreach (DataRow r in derp.Rows)
            {
                foreach (DataColumn c in derp.Columns)
                {
                    if (c.DataType == typeof(Double))
                    {
                        if (r[c.ColumnName] == DBNull.Value)
                            r[c.ColumnName] = 0;
                    }
                }
            }

            // "{V:#,#.##}" is a DevExpress label pattern: the value V is shown with group
            // separators and at most two decimals, so 1234.567 shows as 1,234.57 in a culture
            // using those separators. ShowDialog blocks until the chart window closes.
            ChartForm chart = new ChartForm(derp, parameters, xTitle, yTitles, legend, 120, new List<KeyValuePair<string, double>>(), false, "{V:#,#.##}");
            chart.ShowDialog();
        }

        /// <summary>
        /// Charts the TL general grid with one series per year across its rows. The year strings
        /// used as axis headers are the same strings the three amount columns are renamed to, which
        /// lets each header find its column in the table.
        /// </summary>
        private void btnTLGeneral_Click(object sender, EventArgs e)
        {
            string chartTitle = "Ay";

            // Ordered oldest to newest, matching Year2Amount, Year1Amount and Year0Amount. With
            // Period 20 the headers are "18", "19" and "20".
            string[] axisHeaders = new string[3];
            axisHeaders[0] = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString();
            axisHeaders[1] = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString();
            axisHeaders[2] = Convert.ToInt32(ERPConnectionInformations.Period).ToString();

            string[] legendTitles = new string[1];
            legendTitles[0] = "Genel Ciro (TL) - (Ay)";

            string[] yDataHeaders = new string[] { };

            DataTable dt = uf.GetDataTable(gvDIZAYN_SalesAnalysisStockSummaryTLGeneral);
            // The rename has to happen before ChartForm is built, because the headers above name
            // these columns. If a column is missing, the indexer returns null and setting
            // ColumnName throws.
            dt.Columns["Year2Amount"].ColumnName = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString();
            dt.Columns["Year1Amount"].ColumnName = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString();
            dt.Columns["Year0Amount"].ColumnName = Convert.ToInt32(ERPConnectionInformations.Period).ToString();


            // Zeroes DBNull cells in every double column of the grid table, including the renamed
            // year columns, so the chart gets a number for each month.
            foreach (DataRow r in dt.Rows)
            {
                foreach (DataColumn c in dt.Columns)
                {
                    if (c.DataType == typeof(Double))
                    {
                        if (r[c.ColumnName] == DBNull.Value)
                            r[c.ColumnName] = 0;
                    }
                }
            }

            // The argument order differs from the yearly handlers: here the legend array comes
            // second and the year headers fourth. The same pattern and value 120 are passed.
            ChartForm chart = new ChartForm(dt, legendTitles, chartTitle, axisHeaders, yDataHeaders, 120, new List<KeyValuePair<string, double>>(), false, "{V:#,#.##}");
            chart.ShowDialog();
        }

        /// <summary>
        /// Same as the EURO yearly chart, but it sums the TL general grid and labels the chart as
        /// TL.
        /// </summary>
        private void btnTLGeneralYear_Click(object sender, EventArgs e)
        {
            DataTable dt = uf.GetDataTable(gvDIZAYN_SalesAnalysisStockSummaryTLGeneral);

            DataTable derp = new DataTable();
            derp.Columns.Add("Yıl");
            derp.Columns.Add("Tutar", typeof(double));

            // Each sum covers every row of the TL grid, so the three bars are grand totals per
            // year, not per-row values.
            derp.Rows.Add("[" + (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + "]", dt.AsEnumerable().Sum(row => row.Field<double?>("Year2Amount")));
            derp.Rows.Add("[" + (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + "]", dt.AsEnumerable().Sum(row => row.Field<double?>("Year1Amount")));
            derp.Rows.Add("[" + Convert.ToInt32(ERPConnectionInformations.Period).ToString() + "]", dt.AsEnumerable().Sum(row => row.Field<double?>("Year0Amount")));

            string xTitle = "Yıl";
            string[] yTitles = new string[] { "Tutar" };
            string[] parameters = new string[] { "Genel Ciro (TL) - (Yıl)" };
            string[] legend = new string[] { };


            foreach (DataRow r in derp.Rows)
            {
                foreach (DataColumn c in derp.Columns)
                {
                    if (c.DataType == typeof(Double))
                    {
                        if (r[c.ColumnName] == DBNull.Value)
                            r[c.ColumnName] = 0;
                    }
                }
            }

            ChartForm chart = new ChartForm(derp, parameters, xTitle, yTitles, legend, 120, new List<KeyValuePair<string, double>>(), false, "{V:#,#.##}");
            chart.ShowDialog();
        }

        /// <summary>
        /// Monthly chart of the TL item grid. Its legend comes from lblTitleTLItem's current text
        /// with " - (Ay)" appended, so the title follows whatever that label shows at click time.
        /// </summary>
        private void btnTLItem_Click(object sender, EventArgs e)
        {
            SimpleButton button = sender as SimpleButton;
            string chartTitle = "Ay";

            string[] axisHeaders = new string[3];
            axisHeaders[0] = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString();
            axisHeaders[1] = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString();
            axisHeaders[2] = Convert.ToInt32(ERPConnectionInformations.Period).ToString();

            string[] legendTitles = new string[1];
            legendTitles[0] = lblTitleTLItem.Text + " - (Ay)";

            string[] yDataHeaders = new string[] { };

            // Same rename as the general chart: the three amount columns must exist under these
            // names in the TL item grid's table.
            DataTable dt = uf.GetDataTable(gvDIZAYN_SalesAnalysisStockSummaryTLItem);
            dt.Columns["Year2Amount"].ColumnName = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString();
            dt.Columns["Year1Amount"].ColumnName = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString();
            dt.Columns["Year0Amount"].ColumnName = Convert.ToInt32(ERPConnectionInformations.Period).ToString();


            // Zeroes DBNull cells in the double columns only; other columns keep their values.
            foreach (DataRow r in dt.Rows)
            {
                foreach (DataColumn c in dt.Columns)
                {
                    if (c.DataType == typeof(Double))
                    {
                        if (r[c.ColumnName] == DBNull.Value)
                            r[c.ColumnName] = 0;
                    }
                }
            }

            ChartForm chart = new ChartForm(dt, legendTitles, chartTitle, axisHeaders, yDataHeaders, 120, new List<KeyValuePair<string, double>>(), false, "{V:#,#.##}");
            chart.ShowDialog();
        }

        /// <summary>
        /// Yearly totals of the TL item grid, titled from lblTitleTLItem's text plus " - (Yıl)".
        /// The year labels and sums are built exactly as in the EURO yearly handler.
        /// </summary>
        private void btnTLItemYear_Click(object sender, EventArgs e)
        {
            DataTable dt = uf.GetDataTable(gvDIZAYN_SalesAnalysisStockSummaryTLItem);

            DataTable derp = new DataTable();
            derp.Columns.Add("Yıl");
            derp.Columns.Add("Tutar", typeof(double));

            // An empty TL item grid still yields three rows, each holding 0, because the nullable
            // Sum returns 0 for no rows.
            derp.Rows.Add("[" + (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + "]", dt.AsEnumerable().Sum(row => row.Field<double?>("Year2Amount")));
            derp.Rows.Add("[" + (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + "]", dt.AsEnumerable().Sum(row => row.Field<double?>("Year1Amount")));
            derp.Rows.Add("[" + Convert.ToInt32(ERPConnectionInformations.Period).ToString() + "]", dt.AsEnumerable().Sum(row => row.Field<double?>("Year0Amount")));

            string xTitle = "Yıl";
            string[] yTitles = new string[] { "Tutar" };
            string[] parameters = new string[] { lblTitleTLItem.Text + " - (Yıl)" };
            string[] legend = new string[] { };


            foreach (DataRow r in derp.Rows)
            {
                foreach (DataColumn c in derp.Columns)
                {
                    if (c.DataType == typeof(Double))
                    {
                        if (r[c.ColumnName] == DBNull.Value)
                            r[c.ColumnName] = 0;
                    }
                }
            }

            ChartForm chart = new ChartForm(derp, parameters, xTitle, yTitles, legend, 120, new List<KeyValuePair<string, double>>(), false, "{V:#,#.##}");
            chart.ShowDialog();
        }

        /// <summary>
        /// Monthly chart of the EURO item grid. The legend is taken from lblTitleEUROItem, and the
        /// columns are renamed and zeroed as in the TL item handler.
        /// </summary>
        private void btnEUROItem_Click(object sender, EventArgs e)
        {
            SimpleButton button = sender as SimpleButton;

            string chartTitle = "Ay";

            string[] axisHeaders = new string[3];
            axisHeaders[0] = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString();
            axisHeaders[1] = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString();
            axisHeaders[2] = Convert.ToInt32(ERPConnectionInformations.Period).ToString();

            string[] legendTitles = new string[1];
            legendTitles[0] = lblTitleEUROItem.Text + " - (Ay)";

            string[] yDataHeaders = new string[] { };

            // The table comes from the EURO item grid view, so its columns must also carry the
            // three YearNAmount names.
            DataTable dt = uf.GetDataTable(gvDIZAYN_SalesAnalysisStockSummaryEUROItem);
            dt.Columns["Year2Amount"].ColumnName = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString();
            dt.Columns["Year1Amount"].ColumnName = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString();
            dt.Columns["Year0Amount"].ColumnName = Convert.ToInt32(ERPConnectionInformations.Period).ToString();


            foreach (DataRow r in dt.Rows)
            {
                foreach (DataColumn c in dt.Columns)
                {
                    if (c.DataType == typeof(Double))
                    {
                        if (r[c.ColumnName] == DBNull.Value)
                            r[c.ColumnName] = 0;
                    }
                }
            }

            ChartForm chart = new ChartForm(dt, legendTitles, chartTitle, axisHeaders, yDataHeaders, 120, new List<KeyValuePair<string, double>>(), false, "{V:#,#.##}");
            chart.ShowDialog();
        }

        /// <summary>
        /// Yearly totals of the EURO item grid, titled from lblTitleEUROItem's text.
        /// </summary>
        private void btnEUROItemYear_Click(object sender, EventArgs e)
        {
            DataTable dt = uf.GetDataTable(gvDIZAYN_SalesAnalysisStockSummaryEUROItem);

            DataTable derp = new DataTable();
            derp.Columns.Add("Yıl");
            derp.Columns.Add("Tutar", typeof(double));

            // Sums run over every row of the EURO item grid; with rows holding 10, DBNull and 2.5
            // in Year2Amount, the first bar is 12.5.
            derp.Rows.Add("[" + (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + "]", dt.AsEnumerable().Sum(row => row.Field<double?>("Year2Amount")));
            derp.Rows.Add("[" + (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + "]", dt.AsEnumerable().Sum(row => row.Field<double?>("Year1Amount")));
            derp.Rows.Add("[" + Convert.ToInt32(ERPConnectionInformations.Period).ToString() + "]", dt.AsEnumerable().Sum(row => row.Field<double?>("Year0Amount")));

            string xTitle = "Yıl";
            string[] yTitles = new string[] { "Tutar" };
            string[] parameters = new string[] { lblTitleEUROItem.Text + " - (Yıl)" };
            string[] legend = new string[] { };


            foreach (DataRow r in derp.Rows)
            {
                foreach (DataColumn c in derp.Columns)
                {
                    if (c.DataType == typeof(Double))
                    {
                        if (r[c.ColumnName] == DBNull.Value)
                            r[c.ColumnName] = 0;
                    }
                }
            }

            ChartForm chart = new ChartForm(derp, parameters, xTitle, yTitles, legend, 120, new List<KeyValuePair<string, double>>(), false, "{V:#,#.##}");
            chart.ShowDialog();
        }

        /// <summary>
        /// Monthly chart of the quantity item grid. Only the data source and the legend label
        /// differ from the TL and EURO item handlers; the same monetary-style "{V:#,#.##}" pattern
        /// formats the quantities.
        /// </summary>
        private void btnQuantityItem_Click(object sender, EventArgs e)
        {
            SimpleButton button = sender as SimpleButton;

            string chartTitle = "Ay";

            string[] axisHeaders = new string[3];
            axisHeaders[0] = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString();
            axisHeaders[1] = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString();
            axisHeaders[2] = Convert.ToInt32(ERPConnectionInformations.Period).ToString();

            string[] legendTitles = new string[1];
            legendTitles[0] = lblTitleQuantityItem.Text + " - (Ay)";

            string[] yDataHeaders = new string[] { };

            // The quantity grid's table must expose Year2Amount, Year1Amount and Year0Amount as
            // well, or the renames below throw.
            DataTable dt = uf.GetDataTable(gvDIZAYN_SalesAnalysisStockSummaryQuantityItem);
            dt.Columns["Year2Amount"].ColumnName = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString();
            dt.Columns["Year1Amount"].ColumnName = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString();
            dt.Columns["Year0Amount"].ColumnName = Convert.ToInt32(ERPConnectionInformations.Period).ToString();


            foreach (DataRow r in dt.Rows)
            {
                foreach (DataColumn c in dt.Columns)
                {
                    if (c.DataType == typeof(Double))
                    {
                        if (r[c.ColumnName] == DBNull.Value)
                            r[c.ColumnName] = 0;
                    }
                }
            }

            ChartForm chart = new ChartForm(dt, legendTitles, chartTitle, axisHeaders, yDataHeaders, 120, new List<KeyValuePair<string, double>>(), false, "{V:#,#.##}");
            chart.ShowDialog();
        }

        /// <summary>
        /// Yearly totals of the quantity item grid. The value column keeps the name "Tutar" used by
        /// the other yearly charts, and the title comes from lblTitleQuantityItem.
        /// </summary>
        private void btnQuantityItemYear_Click(object sender, EventArgs e)
        {
            DataTable dt = uf.GetDataTable(gvDIZAYN_SalesAnalysisStockSummaryQuantityItem);

            DataTable derp = new DataTable();
            derp.Columns.Add("Yıl");
            derp.Columns.Add("Tutar", typeof(double));

            // For this grid, each bar is the sum of quantities over all rows for that year, with
            // DBNull cells counted as nothing.
            derp.Rows.Add("[" + (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + "]", dt.AsEnumerable().Sum(row => row.Field<double?>("Year2Amount")));
            derp.Rows.Add("[" + (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + "]", dt.AsEnumerable().Sum(row => row.Field<double?>("Year1Amount")));
            derp.Rows.Add("[" + Convert.ToInt32(ERPConnectionInformations.Period).ToString() + "]", dt.AsEnumerable().Sum(row => row.Field<double?>("Year0Amount")));

            string xTitle = "Yıl";
            string[] yTitles = new string[] { "Tutar" };
            string[] parameters = new string[] { lblTitleQuantityItem.Text + " - (Yıl)" };
            string[] legend = new string[] { };


            foreach (DataRow r in derp.Rows)
            {
                foreach (DataColumn c in derp.Columns)
                {
                    if (c.DataType == typeof(Double))
                    {
                        if (r[c.ColumnName] == DBNull.Value)
                            r[c.ColumnName] = 0;
                    }
                }
            }

            ChartForm chart = new ChartForm(derp, parameters, xTitle, yTitles, legend, 120, new List<KeyValuePair<string, double>>(), false, "{V:#,#.##}");
            chart.ShowDialog();
        }

        /// <summary>
        /// Disposes the form's components container only when called with disposing true, then lets
        /// the base class release the rest. The null check covers a form that has no components
        /// container.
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
