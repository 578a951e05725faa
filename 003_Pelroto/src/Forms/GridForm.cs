/*
 * Displays a DataTable in a grid window and formats its numeric columns by keywords in their field
 * names. Both constructors bind the table and pass the grid to UsefulFunctions.PrepareGrid. They
 * then walk the int and double columns, choosing a display format, a footer sum or the shared
 * progress bar editor; the second constructor also groups by one column and expands every group.
 * When grouping ends, gv_EndGrouping adds per-group sums to double columns, and row styling
 * enlarges group rows. Escape closes the form, F1 opens help, and on load the form sizes itself to
 * the screen and applies the user's skin.
 */
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Pelroto;
using Pelroto.Classes;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Pelroto.Forms
{
    public partial class GridForm : CustomXtraForm
    {
        UsefulFunctions uf = new UsefulFunctions();
        private DataTable dt;
        /// <summary>
        /// Shared editor for percentage columns. Maximum is 100, so a value of 45 fills 45% of the
        /// bar while 0.45 fills under 1%. The same instance is reused for every matched column.
        /// </summary>
        private RepositoryItemProgressBar ripb = new RepositoryItemProgressBar();

        public GridForm(DataTable dt, string Caption)
        {
            InitializeComponent();
            ripb.LookAndFeel.Style = LookAndFeelStyle.Flat;
            ripb.ProgressViewStyle = ProgressViewStyle.Broken;
            ripb.Maximum = 100;
            ripb.ShowTitle = true;
            // Blanks the bar's title for empty cells; see Ripb_CustomDisplayText.
            ripb.CustomDisplayText += new CustomDisplayTextEventHandler(Ripb_CustomDisplayText);
            ripb.Appearance.ForeColor = Color.White;

            this.dt = dt;
            // The grid is unbound and its columns cleared, so binding dt starts from no columns.
            gc.DataSource = null;

            gv.Columns.Clear();
            gv.ViewCaption = Caption;
            // A blank caption hides the caption bar instead of showing an empty one.
            if (string.IsNullOrWhiteSpace(Caption))
                gv.OptionsView.ShowViewCaption = false;
            gc.DataSource = dt;

            uf.PrepareGrid(Login.CurrentUser, gc);

            int index = 0;
            // Puts the grid columns in the DataTable's column order. It assumes each DataTable
            // column has a grid column of the same name.
            foreach (DataColumn item in dt.Columns)
            {
                gv.Columns[item.ColumnName].VisibleIndex = index;
                index++;
            }

            // Footer and formats are set only when the table has rows. An empty table gets the
            // plain grid with no footer.
            if (gv.DataRowCount > 0)
            {
                gv.OptionsView.ShowFooter = true;
                foreach (GridColumn item in gv.Columns)
                {
                    // Only exact double and int columns are formatted. Decimal, long or float
                    // columns keep their defaults.
                    if (item.ColumnType == typeof(double) || item.ColumnType == typeof(int))
                    {
                        // The branches are tried in order and the first match wins. This name,
                        // which also contains (%), gets a summed percentage text instead of the
                        // progress bar, and a name holding both Tutar and Fiyat is treated as
                        // Tutar.
                        if (item.FieldName.Contains("Oran Toplam Tezgah Sayısı (%)"))
                        {
                            uf.NumericColumn(gv, item.FieldName, "{0:n2}%");
                            uf.NumericColumnSummary(gv, item.FieldName, "{0:n2}%", SummaryItemType.Sum);
                        }
                        else if (item.FieldName.Contains("Tutar"))
                        {
                            uf.NumericColumn(gv, item.FieldName, "{0:n2}");
                            uf.NumericColumnSummary(gv, item.FieldName, "{0:n2}", SummaryItemType.Sum);
                        }
                        else if (item.FieldName.Contains("(%)"))
                        {
                            // Other (%) columns show as a bar with no footer sum.
                            item.ColumnEdit = ripb;
                        }
                        else if (item.FieldName.Contains("Fiyat"))
                        {
                            // Prices and unit costs get four decimals and no footer sum.
                            uf.NumericColumn(gv, item.FieldName, "{0:n4}");
                        }
                        else if (item.FieldName.Contains("Birim Maliyet"))
                        {
                            uf.NumericColumn(gv, item.FieldName, "{0:n4}");
                        }
                        else if (item.FieldName.Contains("Adam İhtiyacı"))
                        {
                            uf.NumericColumn(gv, item.FieldName, "{0:n2} Kişi");
                            uf.NumericColumnSummary(gv, item.FieldName, "{0:n2} Kişi", SummaryItemType.Sum);
                        }
                        else if (item.FieldName.Contains("Adam Sayısı"))
                        {
                            uf.NumericColumn(gv, item.FieldName, "{0:n2} Kişi");
                            uf.NumericColumnSummary(gv, item.FieldName, "{0:n2} Kişi", SummaryItemType.Sum);
                        }
                        else if (item.FieldName.ToLower().Contains("saat"))
                        {
                            uf.NumericColumn(gv, item.FieldName, "{0:n2}");
                            uf.NumericColumnSummary(gv, item.FieldName, "{0:n2}", SummaryItemType.Sum);
                        }
                        else
                        {
                            // Every other int or double column shows two decimals and is summed in
                            // the footer.
                            uf.NumericColumn(gv, item.FieldName, "{0:n2}");
                            uf.NumericColumnSummary(gv, item.FieldName, "{0:n2}", SummaryItemType.Sum);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same setup as the first constructor, but grouped by the GroupVal column and without
        /// reordering columns to the table's order.
        /// </summary>
        public GridForm(DataTable dt, string Caption, string GroupVal)
        {
            InitializeComponent();
            ripb.LookAndFeel.Style = LookAndFeelStyle.Flat;
            ripb.ProgressViewStyle = ProgressViewStyle.Broken;
            ripb.Maximum = 100;
            ripb.ShowTitle = true;
            ripb.CustomDisplayText += new CustomDisplayTextEventHandler(Ripb_CustomDisplayText);
            ripb.Appearance.ForeColor = Color.White;

            this.dt = dt;
            gc.DataSource = null;

            gv.Columns.Clear();
            gv.ViewCaption = Caption;
            if (string.IsNullOrWhiteSpace(Caption))
                gv.OptionsView.ShowViewCaption = false;
            gc.DataSource = dt;

            uf.PrepareGrid(Login.CurrentUser, gc);

            // BeginSort and EndSort batch the clear and the regroup into one data refresh.
            gv.BeginSort();
            gv.ClearGrouping();
            // GroupVal must name a grid column. It becomes the only grouping level and is hidden,
            // because its value already shows in each group row.
            gv.Columns[GroupVal].GroupIndex = 0;
            gv.Columns[GroupVal].Visible = false;
            gv.EndSort();
            // Groups start expanded so every data row is visible.
            gv.ExpandAllGroups();
            gv.Appearance.GroupFooter.Font = new Font("Tahoma", 8, FontStyle.Bold);
            gv.Appearance.GroupRow.ForeColor = Color.Red;

            if (gv.DataRowCount > 0)
            {
                gv.OptionsView.ShowFooter = true;
                foreach (GridColumn item in gv.Columns)
                {
                    if (item.ColumnType == typeof(double) || item.ColumnType == typeof(int))
                    {
                        if (item.FieldName.Contains("Oran Toplam Tezgah Sayısı (%)"))
                        {
                            uf.NumericColumn(gv, item.FieldName, "{0:n2}%");
                            uf.NumericColumnSummary(gv, item.FieldName, "{0:n2}%", SummaryItemType.Sum);
                        }
                        else if (item.FieldName.Contains("Tutar"))
                        {
                            uf.NumericColumn(gv, item.FieldName, "{0:n2}");
                            uf.NumericColumnSummary(gv, item.FieldName, "{0:n2}", SummaryItemType.Sum);
                        }
                        else if (item.FieldName.Contains("%"))
                        {
                            // Unlike the first constructor, any name containing % here, not only
                            // (%), gets the progress bar.
                            item.ColumnEdit = ripb;
                        }
                        else if (item.FieldName.Contains("Fiyat"))
                        {
                            uf.NumericColumn(gv, item.FieldName, "{0:n4}");
                        }
                        else if (item.FieldName.Contains("Birim Maliyet"))
                        {
                            uf.NumericColumn(gv, item.FieldName, "{0:n4}");
                        }
                        else if (item.FieldName.Contains("Adam İhtiyacı"))
                        {
                            uf.NumericColumn(gv, item.FieldName, "{0:n2} Kişi");
                            uf.NumericColumnSummary(gv, item.FieldName, "{0:n2} Kişi", SummaryItemType.Sum);
                        }
                        else if (item.FieldName.Contains("Adam Sayısı"))
                        {
                            uf.NumericColumn(gv, item.FieldName, "{0:n2} Kişi");
                            uf.NumericColumnSummary(gv, item.FieldName, "{0:n2} Kişi", SummaryItemType.Sum);
                        }
                        else if (item.FieldName.ToLower().Contains("saat"))
                        {
                            uf.NumericColumn(gv, item.FieldName, "{0:n2}");
                            uf.NumericColumnSummary(gv, item.FieldName, "{0:n2}", SummaryItemType.Sum);
                        }
                        else
                        {
                            uf.NumericColumn(gv, item.FieldName, "{0:n2}");
                            uf.NumericColumnSummary(gv, item.FieldName, "{0:n2}", SummaryItemType.Sum);
                        }
                    }
                }
            }
        }
        private void gv_EndGrouping(object sender, EventArgs e)
        {
            // sender is the view whose grouping changed. Nothing is added while no column is
            // grouped.
            GridView view = sender as GridView;
            if (view.GroupedColumns.Count > 0)
            {
                foreach (GridColumn item in gv.Columns)
                {
                    // Compares the type name, so only double columns get group handling here and
                    // int columns are left out.
                    if (item.ColumnType.ToString() == "System.Double")
                    {
                        // Percentage and price columns get a display format but no group sum.
                        if (item.FieldName.Contains("%"))
                            uf.NumericColumn(gv, item.FieldName, "{0:n2}%");
                        else if (item.FieldName.Contains("Fiyat"))
                            uf.NumericColumn(gv, item.FieldName, "{0:n4}");
                        else
                        {
                            // Each other double column gets a Sum shown in its own group footer.
                            GridGroupSummaryItem newGroupItem = new GridGroupSummaryItem() { FieldName = item.FieldName, ShowInGroupColumnFooter = item, SummaryType = SummaryItemType.Sum, DisplayFormat = "{0:n2}" };
                            bool exists = false;
                            // Skips the add when a Sum for the same field and column already
                            // exists, so grouping again does not stack duplicate footers.
                            foreach (GridGroupSummaryItem summary in gv.GroupSummary)
                            {
                                if (summary.FieldName == item.FieldName && summary.ShowInGroupColumnFooter == item && summary.SummaryType == SummaryItemType.Sum)
                                    exists = true;
                            }
                            if (!exists)
                                gv.GroupSummary.Add(newGroupItem);
                        }
                    }
                }
                // Groups are expanded again after each regroup.
                view.ExpandAllGroups();
            }
        }
        private void GridForm_Load(object sender, EventArgs e)
        {
            // Position and size the Form.
            StartPosition = FormStartPosition.Manual;
            Location = Location;
            // Each side shrinks by 15% of the primary screen's working area, rounded by
            // Convert.ToInt32. A 1920-pixel-wide area gives 1920 - 288 = 1632.
            Height = Screen.PrimaryScreen.WorkingArea.Height - Convert.ToInt32(Screen.PrimaryScreen.WorkingArea.Height * 0.15);
            Width = Screen.PrimaryScreen.WorkingArea.Width - Convert.ToInt32(Screen.PrimaryScreen.WorkingArea.Width * 0.15);

            LookAndFeel.UseDefaultLookAndFeel = false;

            // An empty or whitespace user skin falls back to DevExpress Style.
            if (!string.IsNullOrWhiteSpace(Login.CurrentUser.LookAndFeelStyleSub))
                LookAndFeel.SetSkinStyle(Login.CurrentUser.LookAndFeelStyleSub);
            else
                LookAndFeel.SetSkinStyle("DevExpress Style");
        }

        private void gv_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView view = sender as GridView;
            // Group rows get a 20-point bold Tahoma font, and FontSizeDelta raises it by 2 more.
            // Data rows keep the default look.
            if (view.IsGroupRow(e.RowHandle))
            {
                e.Appearance.Font = new Font("Tahoma", 20, FontStyle.Bold);
                e.Appearance.FontSizeDelta = 2;
            }
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Escape without modifiers closes the form and returns true, so the key goes no
            // further.
            if (ModifierKeys == Keys.None && keyData == Keys.Escape)
            {
                Close();
                return true;
            }
            // F1 opens help for this form's Name and still passes the key to the base handler.
            if (ModifierKeys == Keys.None && keyData == Keys.F1)
                new Help(Name).ShowDialog();
            return base.ProcessDialogKey(keyData);
        }

        private void Ripb_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            // Null and DBNull cells, and values whose text is %0, show no title on the bar. Other
            // values keep the editor's default text.
            if (e.Value == null)
                e.DisplayText = null;
            else if (e.Value == DBNull.Value)
                e.DisplayText = null;
            else if (e.Value.ToString() == "%0")
                e.DisplayText = null;
        }
    }
}
