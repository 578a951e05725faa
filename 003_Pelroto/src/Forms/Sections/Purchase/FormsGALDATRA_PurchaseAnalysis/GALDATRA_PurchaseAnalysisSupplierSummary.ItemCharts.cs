/*
 * Builds chart dialogs from three item grids (TLItem, EUROItem and QuantityItem) and custom-draws
 * the footer and group cells of the main supplier grid. Each item grid has two button handlers.
 * One reads the grid into a table, renames its Year2Amount, Year1Amount and Year0Amount columns to
 * the year numbers Period-2, Period-1 and Period, writes 0 into null double cells and opens a
 * modal ChartForm. The other sums each of those three columns over all rows into a two-column
 * year/amount table and opens the same kind of dialog. ERPConnectionInformations.Period must
 * convert to an int in every handler, and every grid table must carry the three YearNAmount
 * columns.
 */
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using Pelroto.Classes;
using static Pelroto.Classes.DBTasks;
using Pelroto.Properties;
using Microsoft.ApplicationBlocks.Data;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;

namespace Pelroto.Forms.Sections.Purchase.FormsGALDATRA_PurchaseAnalysis
{
    public partial class GALDATRA_PurchaseAnalysisSupplierSummary : CustomXtraForm
    {
        #region btnTLItem_Click
        /// <summary>
        /// Charts the TLItem grid row by row, with one value column per year. The year labels built
        /// here and the renamed columns below use the same offsets (2, 1, 0), so changing one
        /// without the other breaks the match between labels and columns.
        /// </summary>
        private void btnTLItem_Click(object sender, EventArgs e)
        {
            SimpleButton btnChart = sender as SimpleButton;

            #region Parammeter
            // Used both as the suffix of the title text and as the axis argument passed to
            // ChartForm.
            string xAxisValue = "Ay";

            string[] lblArgumentName = new string[3];
            string[] lblValueName = new string[1];
            string[] lblTitle = new string[0];
            #endregion

            // Convert.ToInt32 throws if Period is not numeric. If Period converts to 5, the labels
            // are "3", "4" and "5", oldest first.
            lblArgumentName[0] = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString();
            lblArgumentName[1] = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString();
            lblArgumentName[2] = Convert.ToInt32(ERPConnectionInformations.Period).ToString();

            lblValueName[0] = lblTitleTLItem.Text + " - (" + xAxisValue + ")";

            // The DataColumnCollection string indexer returns null for a missing name, so if this
            // table lacks any YearNAmount column, the renames below throw NullReferenceException.
            DataTable dt = uf.GetDataTable(gvGALDATRA_PurchaseAnalysisSupplierSummaryTLItem);


            // Renaming makes the column names equal the year labels in lblArgumentName, in the
            // same order. A rename throws DuplicateNameException if the table already has a column
            // with that year name.
            dt.Columns["Year2Amount"].ColumnName = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString();
            dt.Columns["Year1Amount"].ColumnName = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString();
            dt.Columns["Year0Amount"].ColumnName = Convert.ToInt32(ERPConnectionInformations.Period).ToString();


            // Nulls become 0 only in columns whose DataType is exactly double. Decimal or int
            // columns keep DBNull, and the string columns are not touched.
            foreach (DataRow row in dt.Rows)
            {
                foreach (DataColumn col in dt.Columns)
                {
                    if (col.DataType == typeof(double)) // Sadece double türündeki kolonları kontrol et
                    {
                        if (row[col.ColumnName] == DBNull.Value) row[col.ColumnName] = 0;
                    }
                }
            }

            // The format string "#,#.##" groups thousands and shows at most two decimals, so
            // 1234.5 displays as "1,234.5" with the current culture's separators. ShowDialog
            // blocks until the chart is closed.
            ChartForm f = new ChartForm(dt, lblValueName, xAxisValue, lblArgumentName, lblTitle, 120, new List<KeyValuePair<string, double>>(), false, "{V:#,#.##}");
            f.ShowDialog();
        }
        #endregion
        #region btnTLItemYear_Click
        /// <summary>
        /// Charts the TLItem grid as one total per year, so the chart has three points instead of
        /// one series per row.
        /// </summary>
        private void btnTLItemYear_Click(object sender, EventArgs e)
        {
            DataTable dtValue = uf.GetDataTable(gvGALDATRA_PurchaseAnalysisSupplierSummaryTLItem);

            DataTable dtd = new DataTable();

            // "Yıl" gets the default string type; only "Tutar" is double, so only its cells are
            // candidates for the null-to-0 pass.
            dtd.Columns.Add("Yıl");
            dtd.Columns.Add("Tutar", typeof(double));

            // Sum over double? skips nulls, so row values 100, null and 50 give 150, and an empty
            // grid gives 0. Field<double?> throws InvalidCastException if YearNAmount is not a
            // double column. Labels are bracketed, for example "[3]" when Period is 5.
            dtd.Rows.Add("[" + (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + "]", dtValue.AsEnumerable().Sum(row => row.Field<double?>("Year2Amount")));
            dtd.Rows.Add("[" + (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + "]", dtValue.AsEnumerable().Sum(row => row.Field<double?>("Year1Amount")));
            dtd.Rows.Add("[" + Convert.ToInt32(ERPConnectionInformations.Period).ToString() + "]", dtValue.AsEnumerable().Sum(row => row.Field<double?>("Year0Amount")));


            #region Parammeter
            string xAxisValue = "Yıl";

            string[] lblValueName = new string[1];
            string[] lblArgumentName = new string[1];
            string[] lblTitle = new string[0];
            #endregion

            lblValueName[0] = "Tutar";

            lblArgumentName[0] = lblTitleTLItem.Text + " - (" + xAxisValue + ")";

            #region Value yerine 0 basma
            foreach (DataRow row in dtd.Rows)
            {
                foreach (DataColumn col in dtd.Columns)
                {
                    if (col.DataType == typeof(double)) // Sadece double türündeki kolonları kontrol et
                    {
                        if (row[col.ColumnName] == DBNull.Value) row[col.ColumnName] = 0;
                    }
                }
            }
            #endregion

            // Here the title text goes in the second argument and "Tutar" in the fourth. These are
            // the same positions that the per-row handler uses for its title and year labels.
            ChartForm f = new ChartForm(dtd, lblArgumentName, xAxisValue, lblValueName, lblTitle, 120, new List<KeyValuePair<string, double>>(), false, "{V:#,#.##}");
            f.ShowDialog();
        }
        #endregion

        #region btnEUROItem_Click
        /// <summary>
        /// Same steps as btnTLItem_Click, but it reads the EUROItem grid and takes its title from
        /// lblTitleEUROItem. Keep the two handlers in step when changing the year offsets or the
        /// ChartForm arguments.
        /// </summary>
        private void btnEUROItem_Click(object sender, EventArgs e)
        {
            SimpleButton btnChart = sender as SimpleButton;

            #region Parammeter
            string xAxisValue = "Ay";

            string[] lblArgumentName = new string[3];
            string[] lblValueName = new string[1];
            string[] lblTitle = new string[0];
            #endregion

            lblArgumentName[0] = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString();
            lblArgumentName[1] = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString();
            lblArgumentName[2] = Convert.ToInt32(ERPConnectionInformations.Period).ToString();

            lblValueName[0] = lblTitleEUROItem.Text + " - (" + xAxisValue + ")";

            DataTable dt = uf.GetDataTable(gvGALDATRA_PurchaseAnalysisSupplierSummaryEUROItem);


            dt.Columns["Year2Amount"].ColumnName = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString();
            dt.Columns["Year1Amount"].ColumnName = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString();
            dt.Columns["Year0Amount"].ColumnName = Convert.ToInt32(ERPConnectionInformations.Period).ToString();


            foreach (DataRow row in dt.Rows)
            {
                foreach (DataColumn col in dt.Columns)
                {
                    if (col.DataType == typeof(double)) // Sadece double türündeki kolonları kontrol et
                    {
                        if (row[col.ColumnName] == DBNull.Value) row[col.ColumnName] = 0;
                    }
                }
            }

            ChartForm f = new ChartForm(dt, lblValueName, xAxisValue, lblArgumentName, lblTitle, 120, new List<KeyValuePair<string, double>>(), false, "{V:#,#.##}");
            f.ShowDialog();
        }
        #endregion
        #region btnEUROItemYear_Click
        /// <summary>
        /// Same yearly totals as btnTLItemYear_Click, taken from the EUROItem grid and titled with
        /// lblTitleEUROItem.
        /// </summary>
        private void btnEUROItemYear_Click(object sender, EventArgs e)
        {
            DataTable dtValue = uf.GetDataTable(gvGALDATRA_PurchaseAnalysisSupplierSummaryEUROItem);

            DataTable dtd = new DataTable();

            dtd.Columns.Add("Yıl");
            dtd.Columns.Add("Tutar", typeof(double));

            // Each total covers every row in the table returned for the EUROItem grid; the three
            // Sum calls read it three times.
            dtd.Rows.Add("[" + (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + "]", dtValue.AsEnumerable().Sum(row => row.Field<double?>("Year2Amount")));
            dtd.Rows.Add("[" + (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + "]", dtValue.AsEnumerable().Sum(row => row.Field<double?>("Year1Amount")));
            dtd.Rows.Add("[" + Convert.ToInt32(ERPConnectionInformations.Period).ToString() + "]", dtValue.AsEnumerable().Sum(row => row.Field<double?>("Year0Amount")));


            #region Parammeter
            string xAxisValue = "Yıl";

            string[] lblValueName = new string[1];
            string[] lblArgumentName = new string[1];
            string[] lblTitle = new string[0];
            #endregion

            lblValueName[0] = "Tutar";

            lblArgumentName[0] = lblTitleEUROItem.Text + " - (" + xAxisValue + ")";


            #region Value yerine 0 basma
            foreach (DataRow row in dtd.Rows)
            {
                foreach (DataColumn col in dtd.Columns)
                {
                    if (col.DataType == typeof(double)) // Sadece double türündeki kolonları kontrol et
                    {
                        if (row[col.ColumnName] == DBNull.Value) row[col.ColumnName] = 0;
                    }
                }
            }
            #endregion

            // The argument order matches btnTLItemYear_Click, with the title array second and the
            // "Tutar" array fourth.
            ChartForm f = new ChartForm(dtd, lblArgumentName, xAxisValue, lblValueName, lblTitle, 120, new List<KeyValuePair<string, double>>(), false, "{V:#,#.##}");
            f.ShowDialog();
        }
        #endregion

        #region btnQuantityItem_Click
        /// <summary>
        /// Same per-row chart as btnTLItem_Click, built from the QuantityItem grid and titled with
        /// lblTitleQuantityItem. It uses the same column names, year offsets and number format.
        /// </summary>
        private void btnQuantityItem_Click(object sender, EventArgs e)
        {
            SimpleButton btnChart = sender as SimpleButton;

            #region Parammeter
            string xAxisValue = "Ay";

            string[] lblArgumentName = new string[3];
            string[] lblValueName = new string[1];
            string[] lblTitle = new string[0];
            #endregion

            lblArgumentName[0] = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString();
            lblArgumentName[1] = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString();
            lblArgumentName[2] = Convert.ToInt32(ERPConnectionInformations.Period).ToString();

            lblValueName[0] = lblTitleQuantityItem.Text + " - (" + xAxisValue + ")";

            DataTable dt = uf.GetDataTable(gvGALDATRA_PurchaseAnalysisSupplierSummaryQuantityItem);


            dt.Columns["Year2Amount"].ColumnName = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString();
            dt.Columns["Year1Amount"].ColumnName = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString();
            dt.Columns["Year0Amount"].ColumnName = Convert.ToInt32(ERPConnectionInformations.Period).ToString();


            foreach (DataRow row in dt.Rows)
            {
                foreach (DataColumn col in dt.Columns)
                {
                    if (col.DataType == typeof(double)) // Sadece double türündeki kolonları kontrol et
                    {
                        if (row[col.ColumnName] == DBNull.Value) row[col.ColumnName] = 0;
                    }
                }
            }

            ChartForm f = new ChartForm(dt, lblValueName, xAxisValue, lblArgumentName, lblTitle, 120, new List<KeyValuePair<string, double>>(), false, "{V:#,#.##}");
            f.ShowDialog();
        }
        #endregion
        #region btnQuantityItemYear_Click
        /// <summary>
        /// Same yearly totals as btnTLItemYear_Click for the QuantityItem grid. The value column is
        /// still named "Tutar" and uses the same "#,#.##" format.
        /// </summary>
        private void btnQuantityItemYear_Click(object sender, EventArgs e)
        {
            DataTable dtValue = uf.GetDataTable(gvGALDATRA_PurchaseAnalysisSupplierSummaryQuantityItem);

            DataTable dtd = new DataTable();

            dtd.Columns.Add("Yıl");
            dtd.Columns.Add("Tutar", typeof(double));

            // With no rows in the QuantityItem table, all three years total 0 rather than null.
            dtd.Rows.Add("[" + (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + "]", dtValue.AsEnumerable().Sum(row => row.Field<double?>("Year2Amount")));
            dtd.Rows.Add("[" + (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + "]", dtValue.AsEnumerable().Sum(row => row.Field<double?>("Year1Amount")));
            dtd.Rows.Add("[" + Convert.ToInt32(ERPConnectionInformations.Period).ToString() + "]", dtValue.AsEnumerable().Sum(row => row.Field<double?>("Year0Amount")));


            #region Parammeter
            string xAxisValue = "Yıl";

            string[] lblValueName = new string[1];
            string[] lblArgumentName = new string[1];
            string[] lblTitle = new string[0];
            #endregion

            lblValueName[0] = "Tutar";

            lblArgumentName[0] = lblTitleQuantityItem.Text + " - (" + xAxisValue + ")";

            #region Value yerine 0 basma
            foreach (DataRow row in dtd.Rows)
            {
                foreach (DataColumn col in dtd.Columns)
                {
                    if (col.DataType == typeof(double)) // Sadece double türündeki kolonları kontrol et
                    {
                        if (row[col.ColumnName] == DBNull.Value) row[col.ColumnName] = 0;
                    }
                }
            }
            #endregion

            ChartForm f = new ChartForm(dtd, lblArgumentName, xAxisValue, lblValueName, lblTitle, 120, new List<KeyValuePair<string, double>>(), false, "{V:#,#.##}");
            f.ShowDialog();
        }
        #endregion

        #region gvGALDATRA_PurchaseAnalysisSupplierSummary_CustomDrawRowFooterCell
        /// <summary>
        /// Draws every row footer cell in bold black on a light yellow fill. For the two supplier
        /// columns it shows the row's own value (for a group footer, the group's first data row's),
        /// centred, instead of the summary text.
        /// </summary>
        private void gvGALDATRA_PurchaseAnalysisSupplierSummary_CustomDrawRowFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            string s = e.Info.DisplayText;

            // The field names must match the grid's column FieldName strings exactly, Turkish
            // characters included, or these columns fall through to the summary text.
            if (e.Column.FieldName == "Tedarikçi Cari Hesap Kodu" || e.Column.FieldName == "Tedarikçi Cari Hesap Adı")
            {
                // A group footer uses the group's first data row; a handle that does not resolve
                // to a DataRowView keeps the summary text.
                DataRowView row = gvGALDATRA_PurchaseAnalysisSupplierSummary.GetRow(gvGALDATRA_PurchaseAnalysisSupplierSummary.IsGroupRow(e.RowHandle) ? gvGALDATRA_PurchaseAnalysisSupplierSummary.GetDataRowHandleByGroupRowHandle(e.RowHandle) : e.RowHandle) as DataRowView;
                // Alignment is set before the null check, so a supplier cell is centred even when
                // it keeps the summary text.
                e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                if (row != null)
                    s = row.Row[e.Column.FieldName].ToString();
            }

            // Colour and font are set before DefaultDraw, so the default pass and the DrawString
            // call below share the same appearance.
            e.Appearance.ForeColor = Color.Black;
            e.Appearance.Font = new Font("Tahoma", 9, FontStyle.Bold);
            // The grid's own footer is drawn first and then covered by the yellow fill, so only
            // the string s drawn afterwards is visible inside the inset area.
            e.DefaultDraw();
            Rectangle r = e.Bounds;
            // For 100×20 bounds, the fill covers 98×18, and after the second Inflate the text area
            // is 90×18, a 4-pixel margin on each side.
            r.Inflate(-1, -1);
            e.Graphics.FillRectangle(new SolidBrush(Color.LightYellow), r);
            r.Inflate(-4, 0);
            e.Appearance.DrawString(e.Cache, s, r);
            // Handled stops the grid from drawing this footer cell again over the custom output.
            e.Handled = true;
        }
        #endregion

        #region gvGALDATRA_PurchaseAnalysisSupplierSummary_CustomDrawGroupRowCell
        /// <summary>
        /// Every group row is bold. Group rows on the two supplier columns show the group's value
        /// centred in red, and all other group rows stay black.
        /// </summary>
        private void gvGALDATRA_PurchaseAnalysisSupplierSummary_CustomDrawGroupRowCell(object sender, RowGroupRowCellEventArgs e)
        {
            e.Appearance.Font = new Font("Tahoma", 9, FontStyle.Bold);

            // As in the footer handler, these literal names decide which group rows get the red,
            // centred style.
            if (e.GroupRow.Column.FieldName == "Tedarikçi Cari Hesap Kodu" || e.GroupRow.Column.FieldName == "Tedarikçi Cari Hesap Adı")
            {
                // Convert.ToString turns a null group value into an empty string, so the cell
                // shows blank text instead of throwing. This text replaces the grid's default
                // group row text for these columns.
                e.DisplayText = Convert.ToString(gvGALDATRA_PurchaseAnalysisSupplierSummary.GetGroupRowValue(e.GroupRow.RowHandle));
                e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                e.Appearance.ForeColor = Color.Red;
            }
            else
            {
                // The colour is set explicitly on each call, so rows outside the two supplier
                // columns never keep the red colour.
                e.Appearance.ForeColor = Color.Black;
            }
        }
        #endregion

        /// <summary>
        /// Opens the image in a modal LargePictureForm on a left-button double-click. Nothing
        /// happens if the sender is not a PictureEdit, the button is another one, or no image is
        /// loaded.
        /// </summary>
        private void peStock_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            PictureEdit peStock = sender as PictureEdit;
            if (e.Button == MouseButtons.Left)
            {
                if (peStock != null)
                {
                    if (peStock.Image != null)
                    {
                        LargePictureForm lpf = new LargePictureForm(peStock.Image);
                        lpf.ShowDialog();
                    }
                }
            }
        }
    }
}
