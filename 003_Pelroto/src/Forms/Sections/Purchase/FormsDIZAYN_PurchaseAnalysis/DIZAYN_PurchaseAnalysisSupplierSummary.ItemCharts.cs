/*
 * Turns the rows of three item grids (quantity, EURO, TL) into modal ChartForm dialogs, and
 * custom-paints the supplier summary grid's row footers and group rows. Each item grid has two
 * handlers. The monthly one charts the grid's own rows after renaming the three yearly amount
 * columns to year numbers. The yearly one sums each amount column into a new three-row table. Both
 * derive the years from ERPConnectionInformations.Period as an integer, minus 2 and minus 1. A
 * double-click handler enlarges a picture.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Pelroto.Classes;
using static Pelroto.Classes.DBTasks;
using Microsoft.ApplicationBlocks.Data;
using Microsoft.CSharp.RuntimeBinder;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Design;
using System.IO.Ports;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
namespace Pelroto.Forms.Sections.Purchase.FormsDIZAYN_PurchaseAnalysis
{
    public partial class DIZAYN_PurchaseAnalysisSupplierSummary : CustomXtraForm
    {



        #region QuantityItem Butonları

        /// <summary>
        /// Copies the quantity grid into a table via uf.GetDataTable and renames Year2Amount,
        /// Year1Amount and Year0Amount to plain year strings. Those names then match the periods
        /// array passed to ChartForm; with Period "2024" both become "2022", "2023", "2024", oldest
        /// first. Convert.ToInt32 throws FormatException if Period is not numeric. A missing amount
        /// column makes the indexer return null, so the rename throws.
        /// </summary>
        private void btnQuantityItem_Click(object sender, EventArgs e)
        {
            SimpleButton btn = sender as SimpleButton;

            string group = "Ay";
            string[] periods = new string[3];
            // These three entries are built from the same Period arithmetic as the renames below,
            // so each array entry names an existing column. Changing one side without the other
            // breaks that match.
            periods[0] = ((Convert.ToInt32(ERPConnectionInformations.Period)) - 2).ToString();
            periods[1] = ((Convert.ToInt32(ERPConnectionInformations.Period)) - 1).ToString();
            periods[2] = (Convert.ToInt32(ERPConnectionInformations.Period)).ToString();
            string[] columnNames = new string[1];
            columnNames[0] = lblTitleQuantityItem.Text + " - (Ay)";

            DataTable dtMain = uf.GetDataTable(gvDIZAYN_PurchaseAnalysisSupplierSummaryQuantityItem);
            dtMain.Columns["Year2Amount"].ColumnName = ((Convert.ToInt32(ERPConnectionInformations.Period)) - 2).ToString();
            dtMain.Columns["Year1Amount"].ColumnName = ((Convert.ToInt32(ERPConnectionInformations.Period)) - 1).ToString();
            dtMain.Columns["Year0Amount"].ColumnName = (Convert.ToInt32(ERPConnectionInformations.Period)).ToString();
            // Only columns typed double are touched; DBNull cells become 0, while nulls in columns
            // of any other type stay as they are.
            foreach (DataRow row in dtMain.Rows)
            {
                foreach (DataColumn column in dtMain.Columns)
                {
                    if (column.DataType == typeof(double))
                    {
                        if (row[column.ColumnName] == DBNull.Value)
                            row[column.ColumnName] = 0;
                    }
                }
            }

            string[] horizontalLines = new string[0];

            new ChartForm(
                    dtMain,
                    columnNames,
                    group,
                    periods,
                    horizontalLines,
                    120,
                    new List<KeyValuePair<string, double>>(),
                    false,
                    "{V:#,#.##}"
                ).ShowDialog();
        }

        /// <summary>
        /// Sums each yearly amount column over every grid row into a two-column table of bracketed
        /// year labels and totals. Field&lt;double?&gt; skips nulls in the sum and throws
        /// InvalidCastException if a column is not double. For example, with Period 2024 and
        /// Year2Amount values 10, null and 5, the first row is "[2022]", 15.
        /// </summary>
        private void btnQuantityItemYear_Click(object sender, EventArgs e)
        {
            DataTable dt = uf.GetDataTable(gvDIZAYN_PurchaseAnalysisSupplierSummaryQuantityItem);

            DataTable dtGroupedByYear = new DataTable();
            dtGroupedByYear.Columns.Add("Yıl");
            dtGroupedByYear.Columns.Add("Tutar", typeof(double));

            // Rows go oldest year first, so the chart's category order follows row order: "[P-2]",
            // "[P-1]", "[P]".
            dtGroupedByYear.Rows.Add("[" + ((Convert.ToInt32(ERPConnectionInformations.Period)) - 2).ToString() + "]", dt.AsEnumerable().Sum(row => row.Field<double?>("Year2Amount")));
            dtGroupedByYear.Rows.Add("[" + ((Convert.ToInt32(ERPConnectionInformations.Period)) - 1).ToString() + "]", dt.AsEnumerable().Sum(row => row.Field<double?>("Year1Amount")));
            dtGroupedByYear.Rows.Add("[" + (Convert.ToInt32(ERPConnectionInformations.Period)).ToString() + "]", dt.AsEnumerable().Sum(row => row.Field<double?>("Year0Amount")));

            // Unlike the monthly handler, the title-based text goes in the second ChartForm
            // argument and the "Tutar" column name in the fourth. So the yearly chart plots the
            // single "Tutar" column across the "Yıl" labels.
            string group = "Yıl";
            string[] columnNames = new string[1];
            string[] legends = new string[1];
            string[] horizontalLines = new string[0];
            columnNames[0] = "Tutar";
            legends[0] = lblTitleQuantityItem.Text + " - (Yıl)";


            foreach (DataRow row in dtGroupedByYear.Rows)
            {
                foreach (DataColumn column in dtGroupedByYear.Columns)
                {
                    if (column.DataType == typeof(double))
                    {
                        if (row[column.ColumnName] == DBNull.Value)
                            row[column.ColumnName] = 0;
                    }
                }
            }
            new ChartForm(
                    dtGroupedByYear,
                    legends,
                    group,
                    columnNames,
                    horizontalLines,
                    120,
                    new List<KeyValuePair<string, double>>(),
                    false,
                    "{V:#,#.##}"
                ).ShowDialog();
        }
        #endregion

        #region EUROItem Butonları

        /// <summary>
        /// Same steps as the quantity monthly chart, but it reads the EURO item grid and takes its
        /// title from lblTitleEUROItem. It has the same Period and column-name preconditions.
        /// </summary>
        private void btnEUROItem_Click(object sender, EventArgs e)
        {
            SimpleButton btn = sender as SimpleButton;

            string group = "Ay";
            string[] periods = new string[3];
            periods[0] = ((Convert.ToInt32(ERPConnectionInformations.Period)) - 2).ToString();
            periods[1] = ((Convert.ToInt32(ERPConnectionInformations.Period)) - 1).ToString();
            periods[2] = (Convert.ToInt32(ERPConnectionInformations.Period)).ToString();
            string[] columnNames = new string[1];
            columnNames[0] = lblTitleEUROItem.Text + " - (Ay)";

            DataTable dtMain = uf.GetDataTable(gvDIZAYN_PurchaseAnalysisSupplierSummaryEUROItem);
            // The renamed column names must equal periods[0..2] above; both come from the same
            // Period value.
            dtMain.Columns["Year2Amount"].ColumnName = ((Convert.ToInt32(ERPConnectionInformations.Period)) - 2).ToString();
            dtMain.Columns["Year1Amount"].ColumnName = ((Convert.ToInt32(ERPConnectionInformations.Period)) - 1).ToString();
            dtMain.Columns["Year0Amount"].ColumnName = (Convert.ToInt32(ERPConnectionInformations.Period)).ToString();
            foreach (DataRow row in dtMain.Rows)
            {
                foreach (DataColumn column in dtMain.Columns)
                {
                    if (column.DataType == typeof(double))
                    {
                        if (row[column.ColumnName] == DBNull.Value)
                            row[column.ColumnName] = 0;
                    }
                }
            }

            string[] horizontalLines = new string[0];

            new ChartForm(
                    dtMain,
                    columnNames,
                    group,
                    periods,
                    horizontalLines,
                    120,
                    new List<KeyValuePair<string, double>>(),
                    false,
                    "{V:#,#.##}"
                ).ShowDialog();
        }

        /// <summary>
        /// Same yearly totalling as the quantity version, applied to the EURO item grid. An empty
        /// grid yields three rows with total 0, because a sum of nullable doubles over no values is
        /// 0.
        /// </summary>
        private void btnEUROItemYear_Click(object sender, EventArgs e)
        {
            DataTable dt = uf.GetDataTable(gvDIZAYN_PurchaseAnalysisSupplierSummaryEUROItem);

            DataTable dtGroupedByYear = new DataTable();
            dtGroupedByYear.Columns.Add("Yıl");
            dtGroupedByYear.Columns.Add("Tutar", typeof(double));

            dtGroupedByYear.Rows.Add("[" + ((Convert.ToInt32(ERPConnectionInformations.Period)) - 2).ToString() + "]", dt.AsEnumerable().Sum(row => row.Field<double?>("Year2Amount")));
            dtGroupedByYear.Rows.Add("[" + ((Convert.ToInt32(ERPConnectionInformations.Period)) - 1).ToString() + "]", dt.AsEnumerable().Sum(row => row.Field<double?>("Year1Amount")));
            dtGroupedByYear.Rows.Add("[" + (Convert.ToInt32(ERPConnectionInformations.Period)).ToString() + "]", dt.AsEnumerable().Sum(row => row.Field<double?>("Year0Amount")));

            string group = "Yıl";
            string[] columnNames = new string[1];
            string[] legends = new string[1];
            string[] horizontalLines = new string[0];
            columnNames[0] = "Tutar";
            legends[0] = lblTitleEUROItem.Text + " - (Yıl)";


            foreach (DataRow row in dtGroupedByYear.Rows)
            {
                foreach (DataColumn column in dtGroupedByYear.Columns)
                {
                    if (column.DataType == typeof(double))
                    {
                        if (row[column.ColumnName] == DBNull.Value)
                            row[column.ColumnName] = 0;
                    }
                }
            }
            new ChartForm(
                    dtGroupedByYear,
                    legends,
                    group,
                    columnNames,
                    horizontalLines,
                    120,
                    new List<KeyValuePair<string, double>>(),
                    false,
                    "{V:#,#.##}"
                ).ShowDialog();
        }
        #endregion

        #region TLItem Butonları

        /// <summary>
        /// Same steps as the quantity monthly chart, applied to the TL item grid and titled from
        /// lblTitleTLItem.
        /// </summary>
        private void btnTLItem_Click(object sender, EventArgs e)
        {
            SimpleButton btn = sender as SimpleButton;

            string group = "Ay";
            string[] periods = new string[3];
            periods[0] = ((Convert.ToInt32(ERPConnectionInformations.Period)) - 2).ToString();
            periods[1] = ((Convert.ToInt32(ERPConnectionInformations.Period)) - 1).ToString();
            periods[2] = (Convert.ToInt32(ERPConnectionInformations.Period)).ToString();
            string[] columnNames = new string[1];
            columnNames[0] = lblTitleTLItem.Text + " - (Ay)";

            DataTable dtMain = uf.GetDataTable(gvDIZAYN_PurchaseAnalysisSupplierSummaryTLItem);
            // Renames must stay in step with the periods array, which is built from the same
            // Period arithmetic.
            dtMain.Columns["Year2Amount"].ColumnName = ((Convert.ToInt32(ERPConnectionInformations.Period)) - 2).ToString();
            dtMain.Columns["Year1Amount"].ColumnName = ((Convert.ToInt32(ERPConnectionInformations.Period)) - 1).ToString();
            dtMain.Columns["Year0Amount"].ColumnName = (Convert.ToInt32(ERPConnectionInformations.Period)).ToString();
            foreach (DataRow row in dtMain.Rows)
            {
                foreach (DataColumn column in dtMain.Columns)
                {
                    if (column.DataType == typeof(double))
                    {
                        if (row[column.ColumnName] == DBNull.Value)
                            row[column.ColumnName] = 0;
                    }
                }
            }

            string[] horizontalLines = new string[0];

            new ChartForm(
                    dtMain,
                    columnNames,
                    group,
                    periods,
                    horizontalLines,
                    120,
                    new List<KeyValuePair<string, double>>(),
                    false,
                    "{V:#,#.##}"
                ).ShowDialog();
        }

        /// <summary>
        /// Same yearly totalling as the quantity version, applied to the TL item grid. Non-double
        /// amount columns throw in Field&lt;double?&gt;.
        /// </summary>
        private void btnTLItemYear_Click(object sender, EventArgs e)
        {
            DataTable dt = uf.GetDataTable(gvDIZAYN_PurchaseAnalysisSupplierSummaryTLItem);

            DataTable dtGroupedByYear = new DataTable();
            dtGroupedByYear.Columns.Add("Yıl");
            dtGroupedByYear.Columns.Add("Tutar", typeof(double));

            dtGroupedByYear.Rows.Add("[" + ((Convert.ToInt32(ERPConnectionInformations.Period)) - 2).ToString() + "]", dt.AsEnumerable().Sum(row => row.Field<double?>("Year2Amount")));
            dtGroupedByYear.Rows.Add("[" + ((Convert.ToInt32(ERPConnectionInformations.Period)) - 1).ToString() + "]", dt.AsEnumerable().Sum(row => row.Field<double?>("Year1Amount")));
            dtGroupedByYear.Rows.Add("[" + (Convert.ToInt32(ERPConnectionInformations.Period)).ToString() + "]", dt.AsEnumerable().Sum(row => row.Field<double?>("Year0Amount")));

            string group = "Yıl";
            string[] columnNames = new string[1];
            string[] legends = new string[1];
            string[] horizontalLines = new string[0];
            columnNames[0] = "Tutar";
            legends[0] = lblTitleTLItem.Text + " - (Yıl)";


            foreach (DataRow row in dtGroupedByYear.Rows)
            {
                foreach (DataColumn column in dtGroupedByYear.Columns)
                {
                    if (column.DataType == typeof(double))
                    {
                        if (row[column.ColumnName] == DBNull.Value)
                            row[column.ColumnName] = 0;
                    }
                }
            }
            new ChartForm(
                    dtGroupedByYear,
                    legends,
                    group,
                    columnNames,
                    horizontalLines,
                    120,
                    new List<KeyValuePair<string, double>>(),
                    false,
                    "{V:#,#.##}"
                ).ShowDialog();
        }
        #endregion

        /// <summary>
        /// Paints each row footer cell by hand. The text starts as the grid's own summary display
        /// text and is swapped for the supplier value in the two supplier columns. The cell is
        /// drawn in a fixed order: default drawing, a light yellow fill, then the text.
        /// </summary>
        private void gvDIZAYN_PurchaseAnalysisSupplierSummary_CustomDrawRowFooterCell(object sender, DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgs e)
        {
            string text = e.Info.DisplayText;

            // For the two supplier columns, the footer shows that row's own supplier value instead
            // of a summary; a group footer uses the group's first data row. A handle that does not
            // resolve to a DataRowView keeps the summary text.
            if (e.Column.FieldName == "Tedarikçi Cari Hesap Kodu" || e.Column.FieldName == "Tedarikçi Cari Hesap Adı")
            {
                // For a group row handle, GetDataRowHandleByGroupRowHandle picks a data row inside
                // the group, so the footer shows a supplier value from that group.
                DataRowView row = gvDIZAYN_PurchaseAnalysisSupplierSummary.GetRow(gvDIZAYN_PurchaseAnalysisSupplierSummary.IsGroupRow(e.RowHandle) ? gvDIZAYN_PurchaseAnalysisSupplierSummary.GetDataRowHandleByGroupRowHandle(e.RowHandle) : e.RowHandle) as DataRowView;
                e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                if (row != null)
                    text = row.Row[e.Column.FieldName].ToString();
            }

            e.Appearance.ForeColor = Color.Black;
            e.Appearance.Font = new Font("Tahoma", 9, FontStyle.Bold);
            // DefaultDraw paints the cell first using the bold black appearance. The fill below
            // then covers all but a 1-pixel edge, so only the default border remains visible under
            // the custom text.
            e.DefaultDraw();

            Rectangle bounds = e.Bounds;
            bounds.Inflate(-1, -1);
            e.Graphics.FillRectangle(new SolidBrush(Color.LightYellow), bounds);

            // The text rectangle is narrowed by 4 pixels on each side but keeps the filled height.
            // For example, a 100×20 cell gives a 98×18 fill and a 90×18 text area.
            bounds.Inflate(-4, 0);
            e.Appearance.DrawString(e.Cache, text, bounds);

            // Prohibit the default painting
            e.Handled = true;
        }

        /// <summary>
        /// Every group row gets bold Tahoma 9. Rows grouped by any other column keep the grid's
        /// default text in black.
        /// </summary>
        private void gvDIZAYN_PurchaseAnalysisSupplierSummary_CustomDrawGroupRowCell(object sender, DevExpress.XtraGrid.Views.Base.RowGroupRowCellEventArgs e)
        {
            e.Appearance.Font = new Font("Tahoma", 9, FontStyle.Bold);
            // Grouping by supplier code or name shows the group's value, centred in red.
            if (e.GroupRow.Column.FieldName == "Tedarikçi Cari Hesap Kodu" || e.GroupRow.Column.FieldName == "Tedarikçi Cari Hesap Adı")
            {
                // Replaces the default group text with just the group value. Convert.ToString
                // turns a null group value into an empty string rather than throwing.
                e.DisplayText = Convert.ToString(gvDIZAYN_PurchaseAnalysisSupplierSummary.GetGroupRowValue(e.GroupRow.RowHandle));
                e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                e.Appearance.ForeColor = Color.Red;
            }
            else
            {
                e.Appearance.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Opens a LargePictureForm modally with the clicked picture, but only for a left
        /// double-click on a PictureEdit that holds an image. Any other button, sender type or
        /// empty picture does nothing.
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
                        LargePictureForm f1 = new LargePictureForm(pe.Image);

                        f1.ShowDialog();
                    }
                }
            }
        }
    }
}
