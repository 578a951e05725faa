/*
 * Builds charts from three item grids (TLItem, EUROItem, QuantityItem) of the customer sales
 * summary form, and custom-draws parts of the summary grid. Each chart handler gets a DataTable
 * from uf.GetDataTable for one grid. It either sums it into one total per year or renames its
 * three YearNAmount columns to year numbers. It then sets DBNull in double columns to 0 and opens
 * a ChartForm modally. All year labels come from ERPConnectionInformations.Period and the two
 * years before it, so Period must convert to an integer. The remaining handlers restyle footer and
 * group rows of the summary grid and enlarge a picture on double-click.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraNavBar;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPivotGrid.Customization;
using DevExpress.XtraPivotGrid.Data;
using DevExpress.XtraPrinting;
using DevExpress.XtraTreeList;
using Microsoft.ApplicationBlocks.Data;
using Microsoft.Win32;
using Pelroto.Classes;
using Pelroto.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using EPPlus = OfficeOpenXml;
using System.Data.SqlClient;
using System.Net.NetworkInformation;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using static Pelroto.Classes.DBTasks;


namespace Pelroto.Forms.Sections.Sales.FormsDIZAYN_SalesAnalysis
{
    public partial class DIZAYN_SalesAnalysisCustomerSummary : CustomXtraForm
    {
        #region 2 - Butonlar
        #region 2.1 - Grafik

        /// <summary>
        /// Builds a two-column table of yearly totals, one row per year, from the TLItem grid and
        /// shows it in a ChartForm. Sum over Field&lt;double?&gt; skips null cells and yields 0 for
        /// an empty table, so each Tutar is a number. Field&lt;double?&gt; throws if a YearNAmount
        /// column is missing or is not double-typed.
        /// </summary>
        private void btnTLItemYear_Click(object sender, EventArgs e)
        {
            #region 2.1.1 - Yıllık Stok Seviyelerinde TL Cinsinden Satışları Gösteren Pasta Grafiği

            DataTable dt = uf.GetDataTable(gvDIZAYN_SalesAnalysisCustomerSummaryTLItem);

            DataTable YearData = new DataTable();

            // Yıl is added without a type, so it is a string column and the DBNull loop below
            // skips it; only Tutar is double.
            YearData.Columns.Add("Yıl");
            YearData.Columns.Add("Tutar", typeof(double));

            // Example: with Period 10 the rows are labelled [8], [9] and [10], in that order,
            // oldest first. They take the sums of Year2Amount, Year1Amount and Year0Amount
            // respectively.
            YearData.Rows.Add("[" + (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + "]",
            dt.AsEnumerable().Sum(row => row.Field<double?>("Year2Amount")));

            YearData.Rows.Add("[" + (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + "]",
            dt.AsEnumerable().Sum(row => row.Field<double?>("Year1Amount")));

            YearData.Rows.Add("[" + Convert.ToInt32(ERPConnectionInformations.Period).ToString() + "]",
            dt.AsEnumerable().Sum(row => row.Field<double?>("Year0Amount")));

            #region 2.1.1.1 - Grafik

            string axisXName = "Yıl";
            string[] seriesNamesArraySales = new string[1];
            string[] titleNamesArraySales = new string[1];
            string[] rowFilterArray = new string[] { };

            seriesNamesArraySales[0] = "Tutar";
            titleNamesArraySales[0] = lblTitleTLItem.Text + " - (Yıl)";

            // Every double cell holding DBNull is set to 0 before the table is handed to
            // ChartForm.
            foreach (DataRow dr in YearData.Rows)
            {
                foreach (DataColumn dc in YearData.Columns)
                {
                    if (dc.DataType == typeof(Double))
                    {
                        if (dr[dc.ColumnName] == DBNull.Value)
                            dr[dc.ColumnName] = 0;
                    }
                }
            }

            // The yearly handlers pass the title array second and the series name array fourth.
            // The monthly handlers use those slots for their series array and year strings.
            // ShowDialog blocks until the chart window closes.
            new ChartForm(YearData, titleNamesArraySales, axisXName, seriesNamesArraySales, rowFilterArray, 120, new List<KeyValuePair<string, double>>(), false, "{V:#,#.##}").ShowDialog();
            #endregion
            #endregion
        }


        /// <summary>
        /// Charts the EUROItem grid rows themselves rather than totals. The three YearNAmount
        /// columns are renamed so their names equal the year strings in axisXValuesArray.
        /// </summary>
        private void btnEUROItem_Click(object sender, EventArgs e)
        {
            #region 2.1.5 - Stok Seviyelerinde EURO Cinsinden Satışları Gösteren Çizgi Grafiği

            string axisXName = "Ay";
            string[] axisXValuesArray = new string[3];
            string[] seriesArray = new string[1];
            string[] rowFilterArray = new string[] { };

            // Oldest first and without brackets, unlike the yearly labels: with Period 10 the
            // array is 8, 9, 10.
            axisXValuesArray[0] = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString();
            axisXValuesArray[1] = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString();
            axisXValuesArray[2] = Convert.ToInt32(ERPConnectionInformations.Period).ToString();

            seriesArray[0] = lblTitleEUROItem.Text + " - (Ay)";

            DataTable dt = uf.GetDataTable(gvDIZAYN_SalesAnalysisCustomerSummaryEUROItem);

            // The indexer returns null if a YearNAmount column is absent, and the assignment then
            // throws. Renaming also throws if another column already has that year name.
            // Year2Amount becomes Period minus 2, and Year0Amount becomes Period itself.
            dt.Columns["Year2Amount"].ColumnName = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString();
            dt.Columns["Year1Amount"].ColumnName = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString();
            dt.Columns["Year0Amount"].ColumnName = Convert.ToInt32(ERPConnectionInformations.Period).ToString();

            // Every double column in every row, not only the renamed ones, gets DBNull replaced by
            // 0.
            foreach (DataRow dr in dt.Rows)
            {
                foreach (DataColumn dc in dt.Columns)
                {
                    if (dc.DataType == typeof(Double))
                    {
                        if (dr[dc.ColumnName] == DBNull.Value)
                            dr[dc.ColumnName] = 0;
                    }
                }
            }
            
            // Here the second argument is the series name built from the label text, and the
            // fourth is the array of year strings matching the renamed columns.
            new ChartForm(dt, seriesArray, axisXName, axisXValuesArray, rowFilterArray, 120, new List<KeyValuePair<string, double>>(), false, "{V:#,#.##}").ShowDialog();
            #endregion
        }

        /// <summary>
        /// Same shaping as the TLItem yearly handler, but reads the EUROItem grid and takes the
        /// title from lblTitleEUROItem.
        /// </summary>
        private void btnEUROItemYear_Click(object sender, EventArgs e)
        {
            #region 2.1.1.2.1 - Yıllık Stok Seviyelerinde EURO Cinsinden Satışları Gösteren Pasta Grafiği

            DataTable dt = uf.GetDataTable(gvDIZAYN_SalesAnalysisCustomerSummaryEUROItem);

            DataTable YearData = new DataTable();

            YearData.Columns.Add("Yıl");
            YearData.Columns.Add("Tutar", typeof(double));

            YearData.Rows.Add("[" + (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + "]",
            dt.AsEnumerable().Sum(row => row.Field<double?>("Year2Amount")));

            YearData.Rows.Add("[" + (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + "]",
            dt.AsEnumerable().Sum(row => row.Field<double?>("Year1Amount")));

            YearData.Rows.Add("[" + Convert.ToInt32(ERPConnectionInformations.Period).ToString() + "]",
            dt.AsEnumerable().Sum(row => row.Field<double?>("Year0Amount")));

            #region 2.1.1.2.1.1 - Grafik

            string axisXName = "Yıl";
            string[] seriesNamesArraySales = new string[1];
            string[] titleNamesArraySales = new string[1];
            string[] rowFilterArray = new string[] { };

            seriesNamesArraySales[0] = "Tutar";
            titleNamesArraySales[0] = lblTitleEUROItem.Text + " - (Yıl)";

            foreach (DataRow dr in YearData.Rows)
            {
                foreach (DataColumn dc in YearData.Columns)
                {
                    if (dc.DataType == typeof(Double))
                    {
                        if (dr[dc.ColumnName] == DBNull.Value)
                            dr[dc.ColumnName] = 0;
                    }
                }
            }

            new ChartForm(YearData, titleNamesArraySales, axisXName, seriesNamesArraySales, rowFilterArray, 120, new List<KeyValuePair<string, double>>(), false, "{V:#,#.##}").ShowDialog();
            #endregion
            #endregion
        }

        /// <summary>
        /// Same as the EUROItem monthly handler, fed from the QuantityItem grid. The quantities are
        /// passed with the same {V:#,#.##} value pattern.
        /// </summary>
        private void btnQuantityItem_Click(object sender, EventArgs e)
        {
            #region 2.1.1.3.1 - Stok Seviyelerinde Stok Miktarı Cinsinden Satışları Gösteren Çizgi Grafiği

            string axisXName = "Ay";
            string[] axisXValuesArray = new string[3];
            string[] seriesArray = new string[1];
            string[] rowFilterArray = new string[] { };

            axisXValuesArray[0] = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString();
            axisXValuesArray[1] = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString();
            axisXValuesArray[2] = Convert.ToInt32(ERPConnectionInformations.Period).ToString();

            seriesArray[0] = lblTitleQuantityItem.Text + " - (Ay)";

            DataTable dt = uf.GetDataTable(gvDIZAYN_SalesAnalysisCustomerSummaryQuantityItem);

            dt.Columns["Year2Amount"].ColumnName = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString();
            dt.Columns["Year1Amount"].ColumnName = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString();
            dt.Columns["Year0Amount"].ColumnName = Convert.ToInt32(ERPConnectionInformations.Period).ToString();

            foreach (DataRow dr in dt.Rows)
            {
                foreach (DataColumn dc in dt.Columns)
                {
                    if (dc.DataType == typeof(Double))
                    {
                        if (dr[dc.ColumnName] == DBNull.Value)
                            dr[dc.ColumnName] = 0;
                    }
                }
            }

            new ChartForm(dt, seriesArray, axisXName, axisXValuesArray, rowFilterArray, 120, new List<KeyValuePair<string, double>>(), false, "{V:#,#.##}").ShowDialog();
            #endregion
        }

        /// <summary>
        /// Same yearly totals as the other two yearly handlers, summed from the QuantityItem grid;
        /// the value column is still named Tutar.
        /// </summary>
        private void btnQuantityItemYear_Click(object sender, EventArgs e)
        {
            #region 2.1.1.3.2 - Yıllık Stok Seviyelerinde Stok Miktarı Cinsinden Satışları Gösteren Pasta Grafiği

            DataTable dt = uf.GetDataTable(gvDIZAYN_SalesAnalysisCustomerSummaryQuantityItem);

            DataTable YearData = new DataTable();

            YearData.Columns.Add("Yıl");
            YearData.Columns.Add("Tutar", typeof(double));

            YearData.Rows.Add("[" + (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + "]",
            dt.AsEnumerable().Sum(row => row.Field<double?>("Year2Amount")));

            YearData.Rows.Add("[" + (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + "]",
            dt.AsEnumerable().Sum(row => row.Field<double?>("Year1Amount")));

            YearData.Rows.Add("[" + Convert.ToInt32(ERPConnectionInformations.Period).ToString() + "]",
            dt.AsEnumerable().Sum(row => row.Field<double?>("Year0Amount")));

            #region 2.1.1.3.2.1 - Grafik

            string axisXName = "Yıl";
            string[] seriesNamesArraySales = new string[1];
            string[] titleNamesArraySales = new string[1];
            string[] rowFilterArray = new string[] { };

            seriesNamesArraySales[0] = "Tutar";
            titleNamesArraySales[0] = lblTitleQuantityItem.Text + " - (Yıl)";

            foreach (DataRow dr in YearData.Rows)
            {
                foreach (DataColumn dc in YearData.Columns)
                {
                    if (dc.DataType == typeof(Double))
                    {
                        if (dr[dc.ColumnName] == DBNull.Value)
                            dr[dc.ColumnName] = 0;
                    }
                }
            }

            new ChartForm(YearData, titleNamesArraySales, axisXName, seriesNamesArraySales, rowFilterArray, 120, new List<KeyValuePair<string, double>>(), false, "{V:#,#.##}").ShowDialog();
            #endregion

            #endregion
        }
        #endregion

        #endregion

        #region 6 - GridView Event
        #region 6.1 - gvDIZAYN_SalesAnalysisCustomerSummary
        #region 6.1.11 - CustomDrawRowFooterCell
        /// <summary>
        /// Draws each row footer cell of the summary grid by hand. The grid first draws the default
        /// cell, then a light yellow rectangle is painted over it and the chosen text is written in
        /// bold black Tahoma 9.
        /// </summary>
        private void gvDIZAYN_SalesAnalysisCustomerSummary_CustomDrawRowFooterCell(object sender, DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgs e)
        {
            string stValue = e.Info.DisplayText;

            // For the customer code and name columns, the footer shows the underlying row's own
            // value, left aligned, instead of the summary display text; a group footer uses the
            // group's first data row, and a handle with no DataRowView behind it keeps the summary text.
            if (e.Column.FieldName == "Müşteri Cari Hesap Kodu" || e.Column.FieldName == "Müşteri Cari Hesap Adı")
            {
                DataRowView rv = gvDIZAYN_SalesAnalysisCustomerSummary.GetRow(gvDIZAYN_SalesAnalysisCustomerSummary.IsGroupRow(e.RowHandle) ? gvDIZAYN_SalesAnalysisCustomerSummary.GetDataRowHandleByGroupRowHandle(e.RowHandle) : e.RowHandle) as DataRowView;
                // Left alignment applies to these two columns even when rv is null and the summary
                // text is kept.
                e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                if (rv != null)
                    stValue = rv.Row[e.Column.FieldName].ToString();
            }

            e.Appearance.ForeColor = Color.Black;
            e.Appearance.Font = new Font("Tahoma", 9, FontStyle.Bold);
            // DefaultDraw renders the standard cell first. The fill that follows, shrunk by one
            // pixel on each side, covers its interior and leaves the outer border showing.
            e.DefaultDraw();

            Rectangle rct = e.Bounds;
            rct.Inflate(-1, -1);
            e.Graphics.FillRectangle(new SolidBrush(Color.LightYellow), rct);
            // Shrinking by four more pixels horizontally keeps the text off the left and right
            // edges of the fill.
            rct.Inflate(-4, 0);
            e.Appearance.DrawString(e.Cache, stValue, rct);
            // Handled tells the grid the cell is finished, so it does not draw its own output over
            // this one.
            e.Handled = true;
        }
        #endregion
        #region 6.1.12 - CustomDrawGroupRowCell
        /// <summary>
        /// Sets every group row cell bold. Groups on customer code or name show only the group's
        /// value, left aligned in red, in place of the default group text. All other groups keep
        /// their text in black.
        /// </summary>
        private void gvDIZAYN_SalesAnalysisCustomerSummary_CustomDrawGroupRowCell(object sender, RowGroupRowCellEventArgs e)
        {
            e.Appearance.Font = new Font("Tahoma", 9, FontStyle.Bold);

            if (e.GroupRow.Column.FieldName == "Müşteri Cari Hesap Kodu" || e.GroupRow.Column.FieldName == "Müşteri Cari Hesap Adı")
            {
                // GetGroupRowValue returns an object, and Convert.ToString turns a null value into
                // an empty string instead of throwing.
                e.DisplayText = Convert.ToString(gvDIZAYN_SalesAnalysisCustomerSummary.GetGroupRowValue(e.GroupRow.RowHandle));
                e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                e.Appearance.ForeColor = Color.Red;
            }
            else
            {
                e.Appearance.ForeColor = Color.Black;
            }
        }
        #endregion
        #region 6.1.10 - MouseDoubleClick
        /// <summary>
        /// Opens the double-clicked picture modally in a LargePictureForm. Other mouse buttons, a
        /// sender that is not a PictureEdit, and an empty picture all do nothing.
        /// </summary>
        private void peStock_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            PictureEdit picEdit = sender as PictureEdit;

            if (e.Button == MouseButtons.Left)
            {
                if (picEdit != null)
                {
                    if (picEdit.Image != null)
                    {
                        LargePictureForm largePictureForm = new LargePictureForm(picEdit.Image);
                        largePictureForm.ShowDialog();
                    }
                }
            }
        }
        #endregion
        #endregion
        #endregion
    }
}
