/*
 * Shows a sales summary DataTable in a DevExpress grid with year-relative column captions, number
 * formats and footer sums. The constructor binds the table, renames columns, lets UsefulFunctions
 * prepare the grid and then formats the numeric columns. Load sizes the form and applies the
 * user's skin. The view caption also picks the cell styling: "GÜNLÜK" colours weekend cells and
 * "AYLIK" colours Rate columns, while Rate headers are coloured whatever the caption.
 */
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.LookAndFeel;
using DevExpress.XtraGrid;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Pelroto.Classes;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Data;

namespace Pelroto.Forms.Sections.Sales.FormsGALDATRA_SalesTransactions
{
    public partial class GALDATRA_SalesTransactionsSummary : CustomXtraForm
    {
        /// <summary>
        /// Holds the table passed to the constructor; the grid is bound to this same instance.
        /// </summary>
        DataTable dt;
        UsefulFunctions uf = new UsefulFunctions();
        public GALDATRA_SalesTransactionsSummary(DataTable dt, string Caption)
        {
            InitializeComponent();

            this.dt = dt;
            // With the data source and columns cleared, the binding below creates a fresh column
            // for each column of dt, and the caption loop relies on those columns.
            gcGALDATRA_SalesTransactionsSummary.DataSource = null;
            gvGALDATRA_SalesTransactionsSummary.Columns.Clear();

            // RowCellStyle reads this caption to choose its styling, so a blank caption turns off
            // both the hiding check's caption bar and the day and month styling.
            gvGALDATRA_SalesTransactionsSummary.ViewCaption = Caption;
            if (string.IsNullOrWhiteSpace(Caption)) gvGALDATRA_SalesTransactionsSummary.OptionsView.ShowViewCaption = false;

            gcGALDATRA_SalesTransactionsSummary.DataSource = dt;


            // Year0, Year1 and Year2 map to Period, Period-1 and Period-2; with Period 2024,
            // "Year1EURO" gets the caption "2023 EURO Tutar". Columns that match no pattern keep
            // their default caption.
            foreach (GridColumn item in gvGALDATRA_SalesTransactionsSummary.Columns)
            {
                // The Rate checks must come before the plain currency checks: "Year0TLRate" also
                // contains "Year0TL", so the other order would drop the "(%)" caption.
                if (item.FieldName.Contains("Year0TLRate")) item.Caption = Convert.ToInt32(DBTasks.ERPConnectionInformations.Period).ToString() + " TL Tutar (%)";
                else if (item.FieldName.Contains("Year1TLRate")) item.Caption = (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - 1).ToString() + " TL Tutar (%)";
                else if (item.FieldName.Contains("Year2TLRate")) item.Caption = (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - 2).ToString() + " TL Tutar (%)";

                else if (item.FieldName.Contains("Year0EURORate")) item.Caption = Convert.ToInt32(DBTasks.ERPConnectionInformations.Period).ToString() + " EURO Tutar (%)";
                else if (item.FieldName.Contains("Year1EURORate")) item.Caption = (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - 1).ToString() + " EURO Tutar (%)";
                else if (item.FieldName.Contains("Year2EURORate")) item.Caption = (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - 2).ToString() + " EURO Tutar (%)";

                else if (item.FieldName.Contains("Year0TL")) item.Caption = Convert.ToInt32(DBTasks.ERPConnectionInformations.Period).ToString() + " TL Tutar";
                else if (item.FieldName.Contains("Year1TL")) item.Caption = (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - 1).ToString() + " TL Tutar";
                else if (item.FieldName.Contains("Year2TL")) item.Caption = (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - 2).ToString() + " TL Tutar";

                else if (item.FieldName.Contains("Year0EURO")) item.Caption = Convert.ToInt32(DBTasks.ERPConnectionInformations.Period).ToString() + " EURO Tutar";
                else if (item.FieldName.Contains("Year1EURO")) item.Caption = (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - 1).ToString() + " EURO Tutar";
                else if (item.FieldName.Contains("Year2EURO")) item.Caption = (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - 2).ToString() + " EURO Tutar";

                else if (item.FieldName.Contains("Year0Miktar")) item.Caption = Convert.ToInt32(DBTasks.ERPConnectionInformations.Period).ToString() + " Miktar";
                else if (item.FieldName.Contains("Year1Miktar")) item.Caption = (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - 1).ToString() + " Miktar";
                else if (item.FieldName.Contains("Year2Miktar")) item.Caption = (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - 2).ToString() + " Miktar";
            }

            uf.PrepareGrid(Login.CurrentUser, gcGALDATRA_SalesTransactionsSummary);

            // An empty table gets no footer and no number formats.
            if (gvGALDATRA_SalesTransactionsSummary.DataRowCount > 0)
            {
                gvGALDATRA_SalesTransactionsSummary.OptionsView.ShowFooter = true;
                foreach (GridColumn col in gvGALDATRA_SalesTransactionsSummary.Columns)
                {
                    // Only double and int columns are formatted; other numeric types such as
                    // decimal or long keep the defaults.
                    if (col.ColumnType == typeof(double) || col.ColumnType == typeof(int))
                    {
                        // Rate columns show two decimals with a percent sign and get no footer
                        // sum. Every other column is rounded to whole numbers and summed in the
                        // footer.
                        if (col.FieldName.Contains("Rate"))
                        {
                            uf.NumericColumn(gvGALDATRA_SalesTransactionsSummary, col.FieldName, "{0:n2}%");
                        }
                        else
                        {
                            uf.NumericColumn(gvGALDATRA_SalesTransactionsSummary, col.FieldName, "{0:n0}");
                            uf.NumericColumnSummary(gvGALDATRA_SalesTransactionsSummary, col.FieldName, "{0:n0}", SummaryItemType.Sum);
                        }


                    }
                }
            }

        }

        /// <summary>
        /// Escape with no modifier keys closes the form and returns true, so the key goes no
        /// further. F1 opens the help dialog for this form's name and then continues to the base
        /// handling.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (Control.ModifierKeys == Keys.None && keyData == Keys.Escape)
            {
                this.Close();
                return true;
            }
            if (Control.ModifierKeys == Keys.None && keyData == Keys.F1) new Help(this.Name).ShowDialog();
            return base.ProcessDialogKey(keyData);
        }

        private void GALDATRA_SalesTransactionsSummary_Load(object sender, EventArgs e)
        {
            // Manual positioning keeps the current location, and the size is cut to 85% of the
            // primary working area; a 1920×1040 area gives 1632×884.
            this.StartPosition = FormStartPosition.Manual;
            this.Location = this.Location;
            this.Height = Screen.PrimaryScreen.WorkingArea.Height - Convert.ToInt32(Screen.PrimaryScreen.WorkingArea.Height * 0.15);
            this.Width = Screen.PrimaryScreen.WorkingArea.Width - Convert.ToInt32(Screen.PrimaryScreen.WorkingArea.Width * 0.15);

            // The default look and feel has to be turned off, or SetSkinStyle would not take
            // effect on this form. The user's sub-style is used when it is set, and "DevExpress
            // Style" otherwise.
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            if (!string.IsNullOrWhiteSpace(Login.CurrentUser.LookAndFeelStyleSub)) this.LookAndFeel.SetSkinStyle(Login.CurrentUser.LookAndFeelStyleSub);
            else this.LookAndFeel.SetSkinStyle("DevExpress Style");
        }

        private void gvGALDATRA_SalesTransactionsSummary_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView views = sender as GridView;
            // Negative row handles are not data rows, so only data cells are styled.
            if (e.RowHandle > -1)
            {
                if (views.ViewCaption.Contains("GÜNLÜK"))
                {
                    if (e.Column.ColumnType == typeof(double))
                    {
                        // The field name is stripped of "TL", "EURO" and "Year" to leave the year
                        // offset, so "Year1EURO" becomes 1, and with Period 2024 that gives 2023.
                        int tmpPeriod = Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - Convert.ToInt32(e.Column.FieldName.Replace("TL", "").Replace("EURO", "").Replace("Year", ""));
                        // The year, a dash and the Tarih text are joined and parsed, so Tarih
                        // "03-16" becomes "2023-03-16". Text that does not parse leaves the cell
                        // unstyled.
                        if (DateTime.TryParse(tmpPeriod.ToString() + "-" + views.GetRowCellValue(e.RowHandle, "Tarih").ToString(), out DateTime dt))
                        {
                            DateTime tmpDate = Convert.ToDateTime(tmpPeriod.ToString() + "-" + views.GetRowCellValue(e.RowHandle, "Tarih").ToString());
                            // Saturdays get an orange background and Sundays maroon, both with
                            // white text.
                            if (tmpDate.DayOfWeek == DayOfWeek.Saturday)
                            {
                                e.Appearance.BackColor = Color.FromArgb(255, 204, 102, 0);
                                e.Appearance.ForeColor = Color.White;
                            }
                            else if (tmpDate.DayOfWeek == DayOfWeek.Sunday)
                            {
                                e.Appearance.BackColor = Color.Maroon;
                                e.Appearance.ForeColor = Color.White;
                            }
                        }
                    }
                }
                else if (views.ViewCaption.Contains("AYLIK"))
                {
                    // In monthly summaries the Rate cells share the powder blue of their headers.
                    if (e.Column == null) return;
                    if (e.Column.FieldName.Contains("Rate"))
                    {
                        e.Appearance.BackColor = Color.PowderBlue;
                        e.Appearance.ForeColor = Color.Black;
                    }
                }
            }

        }

        private void gvGALDATRA_SalesTransactionsSummary_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            if (e.Column == null) return;

            if (e.Column.FieldName.Contains("Rate"))
            {
                // AllowColoring lets the skinned header take the BackColor set below.
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.PowderBlue;
                e.Appearance.ForeColor = Color.Black;
            }
        }
    }
}
