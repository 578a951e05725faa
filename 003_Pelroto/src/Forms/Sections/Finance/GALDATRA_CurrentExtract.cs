/*
 * Shows an account statement for a chosen account, as far as a chosen date, in a grid grouped by
 * "Ekstre Grubu". The constructors fill the account lookup from the account list, and the
 * two-argument one also preselects an account and sets the IsPrevYear flag. btnFilter_Click reads
 * the account, the date and that flag, fetches the statement into the dt field and rebuilds the
 * grid's columns, summaries and grouping on every run. Load runs the filter at once when the form
 * is tagged as a copy. The row context menu takes the lookup's text at the moment it opens.
 */
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using System;
using System.Data;
using System.Windows.Forms;
using Pelroto.Classes;
using DevExpress.Data;
using DevExpress.Utils.Menu;
using System.Linq;
using System.Drawing;

namespace Pelroto.Forms.Sections.Finance
{
    public partial class GALDATRA_CurrentExtract : CustomXtraForm
    {
        /// <summary>
        /// F1 with no modifier keys opens Help for this form's Name, and the key is still passed to
        /// the base class afterwards.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (ModifierKeys == Keys.None && keyData == Keys.F1)
                (new Help(Name)).ShowDialog();

            return base.ProcessDialogKey(keyData);
        }

        DBTasks dbt = new DBTasks();
        UsefulFunctions uf = new UsefulFunctions();
        DataTable dt = new DataTable();

        /// <summary>
        /// Only the two-argument constructor sets this field, so forms built with the parameterless
        /// one always send false.
        /// </summary>
        bool IsPrevYear;

        public GALDATRA_CurrentExtract()
        {
            InitializeComponent();

            deDate.EditValue = DateTime.Now;

            glueCurrent.Properties.DataSource = null;
            glueCurrent.Properties.DataSource = dbt.List_GetCurrentList();
            uf.PrepareGridLookUpEdit(glueCurrent, "Cari Hesap Kodu", "Cari Hesap Kodu");

            gvGALDATRA_CurrentExtract.ViewCaption = "Cari Hesap Ekstresi";
        }

        public GALDATRA_CurrentExtract(string Current, bool IsPrevYear)
        {
            InitializeComponent();

            deDate.EditValue = DateTime.Now;

            glueCurrent.Properties.DataSource = null;
            glueCurrent.Properties.DataSource = dbt.List_GetCurrentList();
            uf.PrepareGridLookUpEdit(glueCurrent, "Cari Hesap Kodu", "Cari Hesap Kodu");

            gvGALDATRA_CurrentExtract.ViewCaption = "Cari Hesap Ekstresi";

            // Setting EditValue here raises EditValueChanged, which fills lblCurrentName with the
            // account's name.
            glueCurrent.EditValue = Current;
            this.IsPrevYear = IsPrevYear;
        }

        private void glueCurrent_EditValueChanged(object sender, EventArgs e)
        {
            // The label is cleared first, so a value with no matching lookup row leaves it empty
            // rather than showing the previous name.
            lblCurrentName.Text = "";
            GridLookUpEdit glueCurrent = (sender as GridLookUpEdit);
            DataRowView row = glueCurrent.GetSelectedDataRow() as DataRowView;
            if (row != null)
            {
                lblCurrentName.Text = row["Cari Hesap Adı"].ToString();
            }
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            string Current = "";
            if (glueCurrent.EditValue != null) Current = Convert.ToString(glueCurrent.EditValue).ToString();

            // Validation comes before the overlay is shown, so an empty or blank account only
            // shows the error box and returns.
            if (string.IsNullOrWhiteSpace(Current))
            {
                XtraMessageBox.Show("Cari Hesap Seçin", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The overlay covers the form until the grid is ready; it is closed at the end of
            // this method, even when an exception occurs before then.
            IOverlaySplashScreenHandle splash = SplashScreenManager.ShowOverlayForm(this, new DevExpress.XtraSplashScreen.OverlayWindowOptions() { BackColor = Color.Black });
            try
            {

            string EDate = "";

            if (glueCurrent.EditValue != null) Current = Convert.ToString(glueCurrent.EditValue).ToString();
            // The date is formatted as yyyy-MM-dd and its dashes are then swapped for slashes,
            // giving yyyy/MM/dd. An empty date editor falls back to today's date in the same form.
            if (deDate.EditValue != null) EDate = Convert.ToDateTime(deDate.EditValue).ToString("yyyy-MM-dd").Replace("-", "/");

            if (EDate == "")
                EDate = DateTime.Now.ToString("yyyy-MM-dd").Replace("-", "/");

            dt = dbt.Finance_GALDATRA_CurrentExtract(Current, EDate, IsPrevYear);

            DataRowView row = glueCurrent.GetSelectedDataRow() as DataRowView;
            if (row != null)
                gvGALDATRA_CurrentExtract.ViewCaption = row.Row["Cari Hesap Adı"].ToString() + " / Cari Hesap Ekstresi";
            else
                gvGALDATRA_CurrentExtract.ViewCaption = "Cari Hesap Ekstresi";

            // ReadOnly is cleared on every column because the loop below writes into rows of the
            // fetched table.
            foreach (DataColumn dCol in dt.Columns)
            {
                dCol.ReadOnly = false;

                if (dCol.DataType == typeof(double))
                {
                    foreach (DataRow row2 in dt.Rows)
                    {
                        if (row2[dCol.ColumnName] != DBNull.Value)
                        {
                            // Zero amounts are stored as DBNull so they show as blank cells. For
                            // example, 0.0 becomes an empty cell, while 12.5 is kept as it is.
                            if (Convert.ToDouble(row2[dCol.ColumnName]) == 0) //Convert decimal values that are 0 as empty
                            {
                                row2[dCol.ColumnName] = DBNull.Value;
                            }
                        }
                    }

                }
            }
            gcGALDATRA_CurrentExtract.DataSource = null;
            // Columns and group summaries are cleared before the new table is bound, so the grid
            // builds its columns from this table and summaries from an earlier run do not pile up.
            gvGALDATRA_CurrentExtract.Columns.Clear();
            gvGALDATRA_CurrentExtract.GroupSummary.Clear();
            gcGALDATRA_CurrentExtract.DataSource = dt;

            // Number formats and summaries are added only when the table has rows, so an empty
            // result gets no summaries.
            if (gvGALDATRA_CurrentExtract.DataRowCount > 0)
            {
                for (int i = 0; i < gvGALDATRA_CurrentExtract.Columns.Count; i++)
                {
                    if (gvGALDATRA_CurrentExtract.Columns[i].ColumnType == typeof(double))
                    {
                        uf.NumericColumn(gvGALDATRA_CurrentExtract, gvGALDATRA_CurrentExtract.Columns[i].FieldName, "{0:n2}");

                        // Any double column whose field name contains "Bakiye" or "Kur" gets the
                        // n2 format but no group-footer sum.
                        if (!gvGALDATRA_CurrentExtract.Columns[i].FieldName.Contains("Bakiye") && !gvGALDATRA_CurrentExtract.Columns[i].FieldName.Contains("Kur"))
                        {
                            // Group summaries are cleared before this loop, so each filter run
                            // holds one set for every summed column.
                            GridGroupSummaryItem item = new GridGroupSummaryItem();
                            item.FieldName = gvGALDATRA_CurrentExtract.Columns[i].FieldName;
                            item.ShowInGroupColumnFooter = gvGALDATRA_CurrentExtract.Columns[i];
                            item.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                            item.DisplayFormat = "{0:n2}";
                            this.gvGALDATRA_CurrentExtract.GroupSummary.Add(item);
                        }
                    }
                }

                uf.NumericColumnSummary(gvGALDATRA_CurrentExtract, "TL Alacak Tutarı", "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                uf.NumericColumnSummary(gvGALDATRA_CurrentExtract, "TL Borç Tutarı", "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
            }

            // BeginSort and EndSort wrap the regrouping so the view applies it as one change.
            gvGALDATRA_CurrentExtract.BeginSort();
            gvGALDATRA_CurrentExtract.ClearGrouping();
            gvGALDATRA_CurrentExtract.Columns["Ekstre Grubu"].GroupIndex = 0; //Grouping by given column
            gvGALDATRA_CurrentExtract.EndSort();

            uf.PrepareGrid(Login.CurrentUser, gcGALDATRA_CurrentExtract);

            // Groups are expanded after PrepareGrid runs, so every group of the new data starts
            // open.
            gvGALDATRA_CurrentExtract.ExpandAllGroups();

            gvGALDATRA_CurrentExtract.Appearance.GroupFooter.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            gvGALDATRA_CurrentExtract.Appearance.GroupRow.ForeColor = System.Drawing.Color.Red;
            }
            finally
            {
                // This line runs even when a step above throws, so the overlay never stays over
                // the form.
                SplashScreenManager.CloseOverlayForm(splash);
            }
        }

        private void GALDATRA_CurrentExtract_Load(object sender, EventArgs e)
        {
            // Only forms tagged "copy" in AccessibleDescription run the filter during Load and
            // apply their own skin. That skin is the user's LookAndFeelStyleSub, or "DevExpress
            // Style" when that setting is blank.
            if (this.AccessibleDescription == "copy")
            {
                btnFilter.PerformClick();
                this.LookAndFeel.UseDefaultLookAndFeel = false;
                if (!string.IsNullOrWhiteSpace(Login.CurrentUser.LookAndFeelStyleSub))
                    this.LookAndFeel.SetSkinStyle(Login.CurrentUser.LookAndFeelStyleSub);
                else
                    this.LookAndFeel.SetSkinStyle("DevExpress Style");
            }


            this.StartPosition = FormStartPosition.Manual;
            this.Location = this.Location;
            // The form is sized to 85% of the primary screen's working area. For example, a
            // working height of 1000 gives 1000 - 150 = 850.
            this.Height = Screen.PrimaryScreen.WorkingArea.Height - Convert.ToInt32((Screen.PrimaryScreen.WorkingArea.Height * 0.15));
            this.Width = Screen.PrimaryScreen.WorkingArea.Width - Convert.ToInt32((Screen.PrimaryScreen.WorkingArea.Width * 0.15));
        }

        private void gvGALDATRA_CurrentExtract_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // The account text is read when the menu opens, so the previous-year item uses the
            // account shown at that moment.
            string Current = glueCurrent.Text.Trim();

            GridView view = sender as GridView;
            if (e.HitInfo.InRow)
            {
                if (e.MenuType == GridMenuType.Row)
                {
                    // Menu items are added only for row menus opened over a row while a data row
                    // is focused, that is, with a handle above -1.
                    if (view.FocusedRowHandle > -1)
                    {
                        // The document item reads the "Modül" cell of the focused row when the
                        // item is clicked.
                        e.Menu.Items.Add(new DXMenuItem("Belgeyi Aç", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Belge No", view.GetRowCellValue(view.FocusedRowHandle, "Modül").ToString(), @"\\192.168.1.254\dinamo\WX\D7APRUN.exe", "GALDATRA", DBTasks.ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DXMenuItem("Cari Hesap Kartı", (subsender, sube) => uf.RunERPModuleLabel(subsender, sube, glueCurrent.Text, "CARI00", @"\\192.168.1.254\dinamo\WX\D7APRUN.exe", "GALDATRA", DBTasks.ERPConnectionInformations.Period)));
                        // The previous-year item passes true for the previous-year flag.
                        e.Menu.Items.Add(new DXMenuItem("Önceki Yıl Cari Hesap Ekstresi", (subsender, sube) => uf.GALDATRA_CurrentExtract(subsender, sube, Current, true)));
                    }
                }
            }
        }

        private void gvGALDATRA_CurrentExtract_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView view = sender as GridView;

            // Only group rows are restyled: they get a 20-point bold Tahoma font plus a
            // FontSizeDelta of 2.
            if (view.IsGroupRow(e.RowHandle))
            {
                e.Appearance.Font = new Font("Tahoma", 20, FontStyle.Bold);
                e.Appearance.FontSizeDelta = 2;
            }
        }
    }
}
