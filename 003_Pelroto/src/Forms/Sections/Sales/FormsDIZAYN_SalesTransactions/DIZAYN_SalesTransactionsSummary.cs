/*
 * Shows a caller-supplied DataTable in a grid, turning year-indexed field names into captions
 * based on the numeric ERP period. The constructor binds the table, renames the columns, and then
 * applies number formats and footer sums. Cell colouring depends on the view caption: captions
 * containing "GÜNLÜK" get weekend shading, and captions containing "AYLIK" get Rate-column
 * highlighting. Rate column headers are tinted under any caption, and Escape closes the form.
 */
using Pelroto.Forms;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using Pelroto.Classes;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;

namespace Pelroto.Forms.Sections.Sales.FormsDIZAYN_SalesTransactions
{
    public partial class DIZAYN_SalesTransactionsSummary : CustomXtraForm
    {   
        /// <summary>
        /// Clearing the columns before binding lets the grid build one column per DataTable column
        /// when dt is assigned, so the rename loop below sees exactly the table's fields.
        /// </summary>
        public DIZAYN_SalesTransactionsSummary(DataTable dt, string Caption)
        {
            InitializeComponent();
            this.dt = dt;
            gcDIZAYN_SalesTransactionsSummary.DataSource = null;
            gvDIZAYN_SalesTransactionsSummary.Columns.Clear();

            gvDIZAYN_SalesTransactionsSummary.ViewCaption = Caption;
            // A blank or whitespace caption hides the caption bar instead of showing an empty
            // strip.
            if (String.IsNullOrWhiteSpace(Caption)) gvDIZAYN_SalesTransactionsSummary.OptionsView.ShowViewCaption = false;
            gcDIZAYN_SalesTransactionsSummary.DataSource = dt;

            // The order of the tests matters because "Year0TLRate" also contains "Year0TL", so the
            // Rate tests must run first to get the "(%)" caption. For example, with Period "2024",
            // Year1EURO becomes "2023 EURO Tutar" and Year2TLRate becomes "2022 TL Tutar (%)".
            // Period must parse as an integer or Convert.ToInt32 throws.
            foreach (GridColumn dr in gvDIZAYN_SalesTransactionsSummary.Columns)
            {
                if (dr.FieldName.Contains("Year0TLRate")) dr.Caption = Convert.ToInt32(DBTasks.ERPConnectionInformations.Period).ToString() + " TL Tutar (%)";
                else if (dr.FieldName.Contains("Year1TLRate")) dr.Caption = (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - 1).ToString() + " TL Tutar (%)";
                else if (dr.FieldName.Contains("Year2TLRate")) dr.Caption = (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - 2).ToString() + " TL Tutar (%)";

                else if (dr.FieldName.Contains("Year0EURORate")) dr.Caption = Convert.ToInt32(DBTasks.ERPConnectionInformations.Period).ToString() + " EURO Tutar (%)";
                else if (dr.FieldName.Contains("Year1EURORate")) dr.Caption = (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - 1).ToString() + " EURO Tutar (%)";
                else if (dr.FieldName.Contains("Year2EURORate")) dr.Caption = (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - 2).ToString() + " EURO Tutar (%)";

                else if (dr.FieldName.Contains("Year0TL")) dr.Caption = Convert.ToInt32(DBTasks.ERPConnectionInformations.Period).ToString() + " TL Tutar";
                else if (dr.FieldName.Contains("Year1TL")) dr.Caption = (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - 1).ToString() + " TL Tutar";
                else if (dr.FieldName.Contains("Year2TL")) dr.Caption = (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - 2).ToString() + " TL Tutar";

                else if (dr.FieldName.Contains("Year0EURO")) dr.Caption = Convert.ToInt32(DBTasks.ERPConnectionInformations.Period).ToString() + " EURO Tutar";
                else if (dr.FieldName.Contains("Year1EURO")) dr.Caption = (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - 1).ToString() + " EURO Tutar";
                else if (dr.FieldName.Contains("Year2EURO")) dr.Caption = (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - 2).ToString() + " EURO Tutar";

                else if (dr.FieldName.Contains("Year0Miktar")) dr.Caption = Convert.ToInt32(DBTasks.ERPConnectionInformations.Period).ToString() + " Miktar";
                else if (dr.FieldName.Contains("Year1Miktar")) dr.Caption = (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - 1).ToString() + " Miktar";
                else if (dr.FieldName.Contains("Year2Miktar")) dr.Caption = (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - 2).ToString() + " Miktar";
            }
            // The user grid preparation runs after the captions are set, so it works on the
            // renamed columns.
            uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_SalesTransactionsSummary);
            // The footer and numeric formats are applied only when the table has rows, so an empty
            // table keeps the default column display.
            if (gvDIZAYN_SalesTransactionsSummary.DataRowCount > 0)
            {
                gvDIZAYN_SalesTransactionsSummary.OptionsView.ShowFooter = true;
                foreach (GridColumn item in gvDIZAYN_SalesTransactionsSummary.Columns)
                {
                    // Only double and int columns are formatted, so decimal or text columns keep
                    // their default display.
                    if (item.ColumnType == typeof(double) || item.ColumnType == typeof(int))
                    {
                        // Rate columns show two decimals with a percent sign and get no footer
                        // total, since summing percentages has no meaning. Other numeric columns
                        // show whole numbers with a summed footer.
                        if (item.FieldName.Contains("Rate"))
                        {
                            uf.NumericColumn(gvDIZAYN_SalesTransactionsSummary, item.FieldName, "{0:n2}%");
                        }
                        else
                        {
                            uf.NumericColumn(gvDIZAYN_SalesTransactionsSummary, item.FieldName, "{0:n0}");
                            uf.NumericColumnSummary(gvDIZAYN_SalesTransactionsSummary, item.FieldName, "{0:n0}", DevExpress.Data.SummaryItemType.Sum);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Escape with no modifier keys closes the form and reports the key as handled. F1 opens
        /// the help dialog for this form's Name and then still passes the key to the base handler.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (Control.ModifierKeys == Keys.None && keyData == Keys.Escape)
            {
                this.Close();
                return true;
            }
            if (Control.ModifierKeys == Keys.None && keyData == Keys.F1) (new Help(this.Name)).ShowDialog();

            return base.ProcessDialogKey(keyData);
        }

        private UsefulFunctions uf = new UsefulFunctions();
        private DataTable dt;

        /// <summary>
        /// Sizes the form to 85% of the primary screen's working area. For example, a
        /// 1080-pixel-high area gives 1080 - 162 = 918.
        /// </summary>
        private void DIZAYN_SalesTransactionsSummary_Load(object sender, EventArgs e)
        {
            StartPosition = FormStartPosition.Manual;
            this.Location = this.Location;
            this.Height = Screen.PrimaryScreen.WorkingArea.Height - Convert.ToInt32(Screen.PrimaryScreen.WorkingArea.Height * 0.15);
            this.Width = Screen.PrimaryScreen.WorkingArea.Width - Convert.ToInt32(Screen.PrimaryScreen.WorkingArea.Width * 0.15);

            LookAndFeel.UseDefaultLookAndFeel = false;
            // Uses the user's sub-skin when one is set and falls back to "DevExpress Style"
            // otherwise.
            if (!String.IsNullOrWhiteSpace(Login.CurrentUser.LookAndFeelStyleSub)) LookAndFeel.SetSkinStyle(Login.CurrentUser.LookAndFeelStyleSub);
            else LookAndFeel.SetSkinStyle("DevExpress Style");
        }

        /// <summary>
        /// Row handles of -1 and below belong to non-data rows such as group rows, so only data
        /// rows are styled.
        /// </summary>
        private void gvDIZAYN_SalesTransactionsSummary_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (e.RowHandle > -1)
            {
                if (View.ViewCaption.Contains("GÜNLÜK"))
                {
                    if (e.Column.ColumnType == typeof(double))
                    {
                        // The field name is expected to reduce to a year offset once "TL", "EURO"
                        // and "Year" are stripped. With Period 2024, "Year2EURO" leaves "2", which
                        // gives the year 2022.
                        int GelecekYil = Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - Convert.ToInt32(e.Column.FieldName.Replace("TL", "").Replace("EURO", "").Replace("Year", ""));
                        DateTime Dt;
                        // The year is prefixed to the row's Tarih text and the result is parsed as
                        // a date. If parsing fails, the cell is left unstyled instead of throwing.
                        if (DateTime.TryParse(GelecekYil.ToString() + "-" + View.GetRowCellValue(e.RowHandle, "Tarih").ToString(), out Dt))
                        {
                            DateTime Dt2 = Convert.ToDateTime(GelecekYil.ToString() + "-" + View.GetRowCellValue(e.RowHandle, "Tarih").ToString());
                            // Saturdays are shaded orange and Sundays maroon, both with white
                            // text, so weekends stand out in the daily view.
                            if (Dt2.DayOfWeek == DayOfWeek.Saturday)
                            {
                                e.Appearance.BackColor = Color.FromArgb(255, 204, 102, 0);
                                e.Appearance.ForeColor = Color.White;
                            }
                            else if (Dt2.DayOfWeek == DayOfWeek.Sunday)
                            {
                                e.Appearance.BackColor = Color.Maroon;
                                e.Appearance.ForeColor = Color.White;
                            }
                        }
                    }
                }
                else if (View.ViewCaption.Contains("AYLIK"))
                {
                    if (e.Column == null) return;
                    // In monthly mode, Rate cells get the same powder-blue fill as their headers.
                    if (e.Column.FieldName.Contains("Rate"))
                    {
                        e.Appearance.BackColor = Color.PowderBlue;
                        e.Appearance.ForeColor = Color.Black;
                    }
                }
            }
        }

        /// <summary>
        /// Rate headers are tinted powder blue whatever the caption. AllowColoring lets the header
        /// paint these appearance colours over the active skin.
        /// </summary>
        private void gvDIZAYN_SalesTransactionsSummary_CustomDrawColumnHeader(object sender, DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgs e)
        {
            if (e.Column == null) return;
            if (e.Column.FieldName.Contains("Rate"))
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.PowderBlue;
                e.Appearance.ForeColor = Color.Black;
            }
        }
    }
}
