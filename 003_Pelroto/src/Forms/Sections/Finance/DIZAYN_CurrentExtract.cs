/*
 * Shows a statement grid for one account code picked in the lookup, as of the date in the date
 * editor. Both constructors fill the lookup from dbt.List_GetCurrentList; the two-argument one
 * also preselects a code and sets IsPrevYear, which is passed on to the query. btnFilter_Click
 * checks the code, fetches a DataTable from dbt.Finance_DIZAYN_CurrentExtract, blanks zero
 * amounts, rebinds the grid, adds number formats and sums, and groups by "Ekstre Grubu". When
 * AccessibleDescription is "copy", Load runs that filter at once, and the row context menu opens
 * ERP modules or a previous-year statement through uf.
 */
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Pelroto.Classes;
using Pelroto.Properties;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Pelroto.Forms.Sections.Finance
{
    public partial class DIZAYN_CurrentExtract : CustomXtraForm
    {
        /// <summary>
        /// F1 with no modifier key opens the Help dialog for this form's Name. The key still goes
        /// to the base method, so normal dialog-key handling continues.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (Control.ModifierKeys == 0 && keyData == Keys.F1)
                (new Help(this.Name)).ShowDialog();

            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Only the two-argument constructor sets this, so a form made with the default constructor
        /// queries with false.
        /// </summary>
        private bool IsPrevYear;

        DBTasks dbt = new DBTasks();
        UsefulFunctions uf = new UsefulFunctions();
        /// <summary>
        /// Replaced by the query result on every filter run and then bound to the grid.
        /// </summary>
        DataTable dt = new DataTable();

        public DIZAYN_CurrentExtract()
        {
            InitializeComponent();
            deDate.EditValue = DateTime.Now;
            glueCurrent.Properties.DataSource = null;
            // The data source is set to null first, then to the account list, so the lookup is
            // rebound from the new table.
            glueCurrent.Properties.DataSource = this.dbt.List_GetCurrentList();
            uf.PrepareGridLookUpEdit(this.glueCurrent, "Cari Hesap Kodu", "Cari Hesap Kodu");
            gvDIZAYN_CurrentExtract.ViewCaption = "Cari Hesap Ekstresi";
        }

        public DIZAYN_CurrentExtract(string Current, bool IsPrevYear)
        {
            InitializeComponent();
            deDate.EditValue = DateTime.Now;
            glueCurrent.Properties.DataSource = null;
            glueCurrent.Properties.DataSource = this.dbt.List_GetCurrentList();
            uf.PrepareGridLookUpEdit(this.glueCurrent, "Cari Hesap Kodu", "Cari Hesap Kodu");
            gvDIZAYN_CurrentExtract.ViewCaption = "Cari Hesap Ekstresi";
            // Assigned after the lookup has its data source, so the code can be matched to a row
            // of the list.
            glueCurrent.EditValue = Current;
            this.IsPrevYear = IsPrevYear;
        }

        private void glueCurrent_EditValueChanged(object sender, EventArgs e)
        {
            // Cleared first so the label stays empty when the value matches no row in the lookup's
            // list, for example a typed code that is not in it.
            lblCurrentName.Text = "";
            GridLookUpEdit glueitem = (sender as GridLookUpEdit);
            DataRowView rowData = glueitem.GetSelectedDataRow() as DataRowView;
            if (rowData != null)
            {
                lblCurrentName.Text = rowData.Row["Cari Hesap Adı"].ToString();
            }
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            string CurrentCode = "";

            if (glueCurrent.EditValue != null)
                CurrentCode = Convert.ToString(glueCurrent.EditValue).ToString();

            // A null, empty or whitespace code shows an error and returns before the overlay is
            // shown, so no query runs.
            if (String.IsNullOrWhiteSpace(CurrentCode))
            {
                XtraMessageBox.Show("Cari Hesap Seçin", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The overlay covers the form while the query and grid setup run. The finally block
            // closes it even if any of those steps throws.
            DevExpress.XtraSplashScreen.IOverlaySplashScreenHandle ssHandle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this, new DevExpress.XtraSplashScreen.OverlayWindowOptions() { BackColor = Color.Black });
            try
            {
            string Date = "";

            if (glueCurrent.EditValue != null)
                CurrentCode = Convert.ToString(glueCurrent.EditValue).ToString();

            // The custom format uses literal hyphens, which are then swapped for slashes, giving a
            // four-digit year, month and day joined by "/".
            if (deDate.EditValue != null)
                Date = Convert.ToDateTime(deDate.EditValue).ToString("yyyy-MM-dd").Replace("-", "/");

            // With no date chosen, today's date is sent in the same form.
            if (Date == "")
                Date = DateTime.Now.ToString("yyyy-MM-dd").Replace("-", "/");

            dt = dbt.Finance_DIZAYN_CurrentExtract(CurrentCode, Date, IsPrevYear);

            // The caption uses the "Cari Hesap Adı" of the selected lookup row, or the plain title
            // when no row matches.
            DataRowView rowData = glueCurrent.GetSelectedDataRow() as DataRowView;
            if (rowData != null)
                gvDIZAYN_CurrentExtract.ViewCaption = rowData.Row["Cari Hesap Adı"].ToString() + " / Cari Hesap Ekstresi";
            else
                gvDIZAYN_CurrentExtract.ViewCaption = "Cari Hesap Ekstresi";

            // Every column is made writable, then in double columns each non-null value equal to 0
            // becomes DBNull, so that cell shows blank. For example, 0.0 becomes empty and 12.5 is
            // kept.
            foreach (DataColumn column in dt.Columns)
            {
                column.ReadOnly = false;
                if (column.DataType == typeof(double))
                {
                    foreach (DataRow item in dt.Rows)
                    {
                        if (item[column.ColumnName] != System.DBNull.Value)
                        {
                            if (Convert.ToDouble(item[column.ColumnName]) == 0)
                            {
                                item[column.ColumnName] = DBNull.Value;
                            }
                        }
                    }
                }
            }

            // Unbinding and clearing the columns lets the grid build its columns from the new
            // table's schema. Clearing GroupSummary stops repeated clicks from stacking duplicate
            // summary items.
            gcDIZAYN_CurrentExtract.DataSource = null;
            gvDIZAYN_CurrentExtract.Columns.Clear();
            gvDIZAYN_CurrentExtract.GroupSummary.Clear();
            gcDIZAYN_CurrentExtract.DataSource = dt;

            // Number formats and summaries are added only when rows came back. Group summary
            // items from an earlier run are cleared above before new ones are added.
            if (gvDIZAYN_CurrentExtract.DataRowCount > 0)
            {
                // Each double column gets the n2 format. All except those whose field name
                // contains "Bakiye" or "Kur" also get a group Sum shown in that column's group
                // footer.
                for (int i = 0; i < gvDIZAYN_CurrentExtract.Columns.Count; i++)
                {
                    if (gvDIZAYN_CurrentExtract.Columns[i].ColumnType == typeof(double))
                    {
                        this.uf.NumericColumn(this.gvDIZAYN_CurrentExtract, gvDIZAYN_CurrentExtract.Columns[i].FieldName, "{0:n2}");
                        if (!gvDIZAYN_CurrentExtract.Columns[i].FieldName.Contains("Bakiye") && !gvDIZAYN_CurrentExtract.Columns[i].FieldName.Contains("Kur"))
                        {
                            DevExpress.XtraGrid.GridGroupSummaryItem item = new DevExpress.XtraGrid.GridGroupSummaryItem();
                            item.FieldName = gvDIZAYN_CurrentExtract.Columns[i].FieldName;
                            item.ShowInGroupColumnFooter = gvDIZAYN_CurrentExtract.Columns[i];
                            item.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                            item.DisplayFormat = "{0:n2}";
                            gvDIZAYN_CurrentExtract.GroupSummary.Add(item);
                        }
                    }
                }

                // Adds n2 Sum summaries for these two named columns, which the result is expected
                // to contain.
                this.uf.NumericColumnSummary(this.gvDIZAYN_CurrentExtract, "TL Alacak Tutarı", "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                this.uf.NumericColumnSummary(this.gvDIZAYN_CurrentExtract, "TL Borç Tutarı", "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
            }

            // BeginSort and EndSort wrap the regrouping so it is applied once. The result must
            // have an "Ekstre Grubu" column for this indexer to find.
            gvDIZAYN_CurrentExtract.BeginSort();
            gvDIZAYN_CurrentExtract.ClearGrouping();
            gvDIZAYN_CurrentExtract.Columns["Ekstre Grubu"].GroupIndex = 0;
            gvDIZAYN_CurrentExtract.EndSort();

            // Groups are expanded after PrepareGrid, so every group shows its rows once the grid
            // is prepared.
            uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_CurrentExtract);
            gvDIZAYN_CurrentExtract.ExpandAllGroups();
            gvDIZAYN_CurrentExtract.Appearance.GroupFooter.Font = new Font("Tahoma", 8, FontStyle.Bold);
            gvDIZAYN_CurrentExtract.Appearance.GroupRow.ForeColor = Color.Red;
            }
            finally
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(ssHandle);
            }
        }

        private void DIZAYN_CurrentExtract_Load(object sender, EventArgs e)
        {
            // A "copy" form loads its data during Load by clicking the filter button, then uses
            // the user's LookAndFeelStyleSub skin, or "DevExpress Style" when that is blank.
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
            Location = Location;
            // The form takes 85% of the primary screen's working area. For example, a height of
            // 1040 gives 1040 - 156 = 884.
            Height = Screen.PrimaryScreen.WorkingArea.Height - Convert.ToInt32(Screen.PrimaryScreen.WorkingArea.Height * 0.15);
            Width = Screen.PrimaryScreen.WorkingArea.Width - Convert.ToInt32(Screen.PrimaryScreen.WorkingArea.Width * 0.15);
        }

        private void gvDIZAYN_CurrentExtract_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // Read when the menu opens, so the previous-year item uses the lookup text as it was
            // at that moment.
            string Current = glueCurrent.Text.Trim();

            GridView View = sender as GridView;

            // Items are added only for a right-click on a data row while a row with a handle of 0
            // or more has focus.
            if (e.HitInfo.InRow)
            {
                if (e.MenuType == GridMenuType.Row)
                {
                    if (View.FocusedRowHandle > -1)
                    {
                        // These handlers read the focused row's "Belge No" and "Modül" cells and
                        // the lookup text when clicked. The last item opens the statement again
                        // with the previous-year flag set to true.
                        e.Menu.Items.Add(new DXMenuItem("Belgeyi Aç", (subsender, sube) => this.uf.RunERPModule(subsender, sube, View, "Belge No", ((View.GetRowCellValue(View.FocusedRowHandle, "Modül")).ToString()), @"\\203.0.113.10\dinamo\WX\D7APRUN.exe", "DIZAYN", DBTasks.ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DXMenuItem("Cari Hesap Kartı", (subsender, sube) => this.uf.RunERPModuleLabel(subsender, sube, glueCurrent.Text, "CARI00", @"\\203.0.113.10\dinamo\WX\D7APRUN.exe", "DIZAYN", DBTasks.ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DXMenuItem("Önceki Yıl Cari Hesap Ekstresi", (subsender, sube) => this.uf.DIZAYN_CurrentExtract(subsender, sube, Current, true)));

                    }
                }
            }
        }
        private void gvDIZAYN_CurrentExtract_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView view = sender as GridView;
            // Group rows get a bold Tahoma font with a size delta of 2, and other rows keep the
            // default style.
            if (view.IsGroupRow(e.RowHandle))
            {
                e.Appearance.Font = new Font("Tahoma", 20, FontStyle.Bold);
                e.Appearance.FontSizeDelta = 2;
            }
        }
    }
}
