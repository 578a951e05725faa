/*
 * Builds the chart dialogs and custom grid drawing for the customer sales summary form. Three item
 * grids (TL, EURO and quantity) each have two chart buttons. The monthly button renames the grid's
 * Year2Amount, Year1Amount and Year0Amount columns to real year numbers taken from
 * ERPConnectionInformations.Period and passes those years as grouping labels. The yearly button
 * totals each year column into a two-column table. Both kinds replace DBNull in double columns
 * with 0 and open ChartForm modally; the remaining handlers restyle group rows and footers and
 * enlarge a double-clicked picture.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Pelroto.Classes;
using DevExpress.XtraEditors;
using DevExpress.XtraExport.Helpers;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraBars;
using static Pelroto.Classes.DBTasks;

namespace Pelroto.Forms.Sections.Sales.FormsGALDATRA_SalesAnalysis
{
    public partial class GALDATRA_SalesAnalysisCustomerSummary : CustomXtraForm
    {


        /// <summary>
        /// Builds a yearly TL chart with one row per year, each holding the sum of that year's
        /// column over every row of the grid's table. With Period "2024" the rows are "[2022]",
        /// "[2023]" and "[2024]"; nulls are skipped by the nullable Sum, so an empty or all-null
        /// column totals 0.
        /// </summary>
        private void btnTLItemYear_Click(object sender, EventArgs e)
        {
            DataTable dt = uf.GetDataTable(gvGALDATRA_SalesAnalysisCustomerSummaryTLItem);

            DataTable dyt = new DataTable();
            dyt.Columns.Add("Yıl");
            dyt.Columns.Add("Tutar", typeof(double));
            // Convert.ToInt32 throws if Period is not numeric; every year label and column name in
            // this file depends on that conversion.
            dyt.Rows.Add("[" + (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + "]", dt.AsEnumerable().Sum(row => row.Field<double?>("Year2Amount")));
            dyt.Rows.Add("[" + (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + "]", dt.AsEnumerable().Sum(row => row.Field<double?>("Year1Amount")));
            dyt.Rows.Add("[" + Convert.ToInt32(ERPConnectionInformations.Period).ToString() + "]", dt.AsEnumerable().Sum(row => row.Field<double?>("Year0Amount")));
            string BarLabelTextFormat = "Yıl";
            string[] xAxisArray = { "Tutar" };
            string[] yAxisArray = { lblTitleTLItem.Text + " - (Yıl)" };
            string[] groupingLabels = { };

            // Only double-typed columns are touched, so the string "Yıl" column is never
            // overwritten with 0.
            foreach (DataRow iRow in dyt.Rows)
            {
                foreach (DataColumn icolumn in dyt.Columns)
                {
                    if (icolumn.DataType == typeof(double))
                    {
                        if (iRow[icolumn.ColumnName] == DBNull.Value)
                            iRow[icolumn.ColumnName] = 0;
                    }
                }
            }
            // In the yearly charts the fourth argument is {"Tutar"} and the fifth is empty,
            // whereas the monthly handlers pass the three year names fourth and an empty array
            // fifth. The format "{V:#,#.##}" shows values with thousands separators and at most
            // two decimals.
            new ChartForm(dyt, yAxisArray, BarLabelTextFormat, xAxisArray, groupingLabels, 120, new List<KeyValuePair<string, double>>(), false, "{V:#,#.##}").ShowDialog();
        }
        /// <summary>
        /// Monthly EURO chart: the grid's table is charted as it is, with its three year columns
        /// renamed so that each name equals one entry of groupingLabels.
        /// </summary>
        private void btnEUROItem_Click(object sender, EventArgs e)
        {
            SimpleButton btn = sender as SimpleButton;
            string BarLabelTextFormat = "Ay";
            string[] xAxisArray = { };
            string[] groupingLabels = new string[3];
            string[] yAxisArray = new string[1];
            // Labels run oldest to newest; with Period 2024 they are "2022", "2023", "2024",
            // matching the renames below.
            groupingLabels[0] = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString();
            groupingLabels[1] = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString();
            groupingLabels[2] = Convert.ToInt32(ERPConnectionInformations.Period).ToString();
            yAxisArray[0] = lblTitleEUROItem.Text + " - (Ay)";
            DataTable dyt = uf.GetDataTable(gvGALDATRA_SalesAnalysisCustomerSummaryEUROItem);
            // The name indexer returns null for a missing column, so a table without Year2Amount,
            // Year1Amount or Year0Amount makes these lines throw.
            dyt.Columns["Year2Amount"].ColumnName = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString();
            dyt.Columns["Year1Amount"].ColumnName = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString();
            dyt.Columns["Year0Amount"].ColumnName = Convert.ToInt32(ERPConnectionInformations.Period).ToString();

            // Fills DBNull cells of every double column, including the renamed year columns, with
            // 0 before charting.
            foreach (DataRow iRow in dyt.Rows)
            {
                foreach (DataColumn icolumn in dyt.Columns)
                {
                    if (icolumn.DataType == typeof(double))
                    {
                        if (iRow[icolumn.ColumnName] == DBNull.Value)
                            iRow[icolumn.ColumnName] = 0;
                    }
                }
            }
            // Fourth and fifth arguments are in the monthly order: year labels first, then the
            // empty array.
            new ChartForm(dyt, yAxisArray, BarLabelTextFormat, groupingLabels, xAxisArray, 120, new List<KeyValuePair<string, double>>(), false, "{V:#,#.##}").ShowDialog();
        }

        /// <summary>
        /// Yearly EURO chart, built the same way as the TL one from the EURO grid's three year
        /// columns.
        /// </summary>
        private void btnEUROItemYear_Click(object sender, EventArgs e)
        {
            DataTable dt = uf.GetDataTable(gvGALDATRA_SalesAnalysisCustomerSummaryEUROItem);

            DataTable dyt = new DataTable();
            dyt.Columns.Add("Yıl");
            dyt.Columns.Add("Tutar", typeof(double));
            dyt.Rows.Add("[" + (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + "]", dt.AsEnumerable().Sum(row => row.Field<double?>("Year2Amount")));
            dyt.Rows.Add("[" + (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + "]", dt.AsEnumerable().Sum(row => row.Field<double?>("Year1Amount")));
            dyt.Rows.Add("[" + Convert.ToInt32(ERPConnectionInformations.Period).ToString() + "]", dt.AsEnumerable().Sum(row => row.Field<double?>("Year0Amount")));
            string BarLabelTextFormat = "Yıl";
            // The value column keeps the name "Tutar" for every currency, and ChartForm receives
            // it through xAxisArray.
            string[] xAxisArray = { "Tutar" };
            string[] yAxisArray = { lblTitleEUROItem.Text + " - (Yıl)" };
            string[] groupingLabels = { };

            foreach (DataRow iRow in dyt.Rows)
            {
                foreach (DataColumn icolumn in dyt.Columns)
                {
                    if (icolumn.DataType == typeof(double))
                    {
                        if (iRow[icolumn.ColumnName] == DBNull.Value)
                            iRow[icolumn.ColumnName] = 0;
                    }
                }
            }
            new ChartForm(dyt, yAxisArray, BarLabelTextFormat, xAxisArray, groupingLabels, 120, new List<KeyValuePair<string, double>>(), false, "{V:#,#.##}").ShowDialog();
        }

        /// <summary>
        /// Monthly quantity chart; identical to the EURO monthly handler except for the source grid
        /// and the title label.
        /// </summary>
        private void btnQuantityItem_Click(object sender, EventArgs e)
        {
            SimpleButton btn = sender as SimpleButton;
            string BarLabelTextFormat = "Ay";
            string[] xAxisArray = { };
            string[] groupingLabels = new string[3];
            string[] yAxisArray = new string[1];
            groupingLabels[0] = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString();
            groupingLabels[1] = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString();
            groupingLabels[2] = Convert.ToInt32(ERPConnectionInformations.Period).ToString();
            yAxisArray[0] = lblTitleQuantityItem.Text + " - (Ay)";
            DataTable dyt = uf.GetDataTable(gvGALDATRA_SalesAnalysisCustomerSummaryQuantityItem);
            // Renames to year numbers, e.g. Period 2024 turns Year0Amount into "2024", so the
            // chart series match groupingLabels.
            dyt.Columns["Year2Amount"].ColumnName = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString();
            dyt.Columns["Year1Amount"].ColumnName = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString();
            dyt.Columns["Year0Amount"].ColumnName = Convert.ToInt32(ERPConnectionInformations.Period).ToString();

            foreach (DataRow iRow in dyt.Rows)
            {
                foreach (DataColumn icolumn in dyt.Columns)
                {
                    if (icolumn.DataType == typeof(double))
                    {
                        if (iRow[icolumn.ColumnName] == DBNull.Value)
                            iRow[icolumn.ColumnName] = 0;
                    }
                }
            }
            new ChartForm(dyt, yAxisArray, BarLabelTextFormat, groupingLabels, xAxisArray, 120, new List<KeyValuePair<string, double>>(), false, "{V:#,#.##}").ShowDialog();
        }

        /// <summary>
        /// Yearly quantity chart: sums each year's quantities into the bracketed "[year]" rows and
        /// reuses the "Tutar" column name.
        /// </summary>
        private void btnQuantityItemYear_Click(object sender, EventArgs e)
        {
            DataTable dt = uf.GetDataTable(gvGALDATRA_SalesAnalysisCustomerSummaryQuantityItem);

            DataTable dyt = new DataTable();
            dyt.Columns.Add("Yıl");
            dyt.Columns.Add("Tutar", typeof(double));
            dyt.Rows.Add("[" + (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + "]", dt.AsEnumerable().Sum(row => row.Field<double?>("Year2Amount")));
            dyt.Rows.Add("[" + (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + "]", dt.AsEnumerable().Sum(row => row.Field<double?>("Year1Amount")));
            dyt.Rows.Add("[" + Convert.ToInt32(ERPConnectionInformations.Period).ToString() + "]", dt.AsEnumerable().Sum(row => row.Field<double?>("Year0Amount")));
            string BarLabelTextFormat = "Yıl";
            string[] xAxisArray = { "Tutar" };
            string[] yAxisArray = { lblTitleQuantityItem.Text + " - (Yıl)" };
            string[] groupingLabels = { };

            foreach (DataRow iRow in dyt.Rows)
            {
                foreach (DataColumn icolumn in dyt.Columns)
                {
                    if (icolumn.DataType == typeof(double))
                    {
                        if (iRow[icolumn.ColumnName] == DBNull.Value)
                            iRow[icolumn.ColumnName] = 0;
                    }
                }
            }
            new ChartForm(dyt, yAxisArray, BarLabelTextFormat, xAxisArray, groupingLabels, 120, new List<KeyValuePair<string, double>>(), false, "{V:#,#.##}").ShowDialog();
        }

        /// <summary>
        /// Redraws every row footer cell of the summary grid on a light yellow background in bold
        /// black Tahoma. For the two customer columns the summary text is replaced by the customer
        /// value of the row behind the handle, and that text is centred.
        /// </summary>
        private void gvGALDATRA_SalesAnalysisCustomerSummary_CustomDrawRowFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            string txt = e.Info.DisplayText;
            if (e.Column.FieldName == "Müşteri Cari Hesap Kodu" || e.Column.FieldName == "Müşteri Cari Hesap Adı")
            {
                // A group row handle has no DataRowView of its own, so it is mapped to its first
                // data row handle before GetRow is called.
                DataRowView dw = gvGALDATRA_SalesAnalysisCustomerSummary.GetRow(gvGALDATRA_SalesAnalysisCustomerSummary.IsGroupRow(e.RowHandle) ? gvGALDATRA_SalesAnalysisCustomerSummary.GetDataRowHandleByGroupRowHandle(e.RowHandle) : e.RowHandle) as DataRowView;
                e.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
                // A group footer uses the DataRowView of the group's first data row; a handle with
                // none behind it keeps the summary text.
                if (dw != null)
                    txt = dw.Row[e.Column.FieldName].ToString();
            }

            e.Appearance.ForeColor = Color.Black;
            e.Appearance.Font = new Font("Tahoma", 9, FontStyle.Bold);
            // The default drawing runs first so borders and background are painted; the fill and
            // text below are drawn over it.
            e.DefaultDraw();

            // The fill is inset by 1 pixel on each side to leave the default border visible, and
            // the text is inset another 4 pixels horizontally.
            Rectangle r = e.Bounds;
            r.Inflate(-1, -1);
            e.Graphics.FillRectangle(new SolidBrush(Color.LightYellow), r);

            r.Inflate(-4, 0);
            e.Appearance.DrawString(e.Cache, txt, r);

            // Handled stops the grid from drawing the cell again over this custom painting.
            e.Handled = true;
        }

        /// <summary>
        /// Makes every group row bold. Groups on the customer code or name column show only the raw
        /// group value, centred and red, instead of the usual caption; all other groups are black.
        /// </summary>
        private void gvGALDATRA_SalesAnalysisCustomerSummary_CustomDrawGroupRowCell(object sender, DevExpress.XtraGrid.Views.Base.RowGroupRowCellEventArgs e)
        {
            e.Appearance.Font = new Font("Tahoma", 9, FontStyle.Bold);
            if (e.GroupRow.Column.FieldName == "Müşteri Cari Hesap Kodu" || e.GroupRow.Column.FieldName == "Müşteri Cari Hesap Adı")
            {
                // Convert.ToString turns a null group value into an empty string instead of
                // throwing.
                e.DisplayText = Convert.ToString(gvGALDATRA_SalesAnalysisCustomerSummary.GetGroupRowValue(e.GroupRow.RowHandle));
                e.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
                e.Appearance.ForeColor = Color.Red;
            }
            else
            {
                e.Appearance.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Only a left double-click on a PictureEdit that holds an image opens the modal enlarged
        /// view; any other button, sender or an empty picture does nothing.
        /// </summary>
        private void peStock_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            PictureEdit pe = sender as PictureEdit;
            if (e.Button == MouseButtons.Left)
            {
                if (pe != null)
                {
                    if (pe.Image != null)
                    {
                        LargePictureForm form = new LargePictureForm(pe.Image);
                        form.ShowDialog();
                    }
                }
            }
        }
    }
}
