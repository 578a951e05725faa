/*
 * Shows the ledger statement of one accounting account up to a chosen date in a DevExpress grid.
 * The constructors fill the account lookup, and one of them also preselects an account; picking an
 * account shows its name in a label. The filter button checks the selection, fetches a table from
 * DBTasks, blanks zero-valued double cells, rebinds the grid, adds per-group sums and groups the
 * rows by "Ekstre Grubu". The field dt keeps the last fetched table between runs. A row context
 * menu starts the ERP executable for the focused row's document or for the selected account.
 */
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Printing.Core;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraReports.UI;
using DevExpress.XtraSplashScreen;
using Pelroto.Classes;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Pelroto.Forms.Sections.Accounting
{
    public partial class DIZAYN_AccountExtract : CustomXtraForm
    {
        public DIZAYN_AccountExtract()
        {
            InitializeComponent();

            deDate.EditValue = DateTime.Now;

            glueAccount.Properties.DataSource = null;
            glueAccount.Properties.DataSource = dbt.List_GetAccountList();
            uf.PrepareGridLookUpEdit(glueAccount, "Muhasebe Hesap Kodu", "Muhasebe Hesap Kodu");

            gvDIZAYN_AccountExtract.ViewCaption = "Muhasebe Hesap Ekstresi";
        }
        /// <summary>
        /// Same setup as the default constructor, then selects Account. Because the value is set
        /// after the lookup's DataSource, EditValueChanged can find a matching row and fill the
        /// name label; a code that is not in the list leaves the label empty.
        /// </summary>
        public DIZAYN_AccountExtract(string Account)
        {
            InitializeComponent();

            deDate.EditValue = DateTime.Now;

            glueAccount.Properties.DataSource = null;
            glueAccount.Properties.DataSource = dbt.List_GetAccountList();
            uf.PrepareGridLookUpEdit(glueAccount, "Muhasebe Hesap Kodu", "Muhasebe Hesap Kodu");

            gvDIZAYN_AccountExtract.ViewCaption = "Muhasebe Hesap Ekstresi";

            glueAccount.EditValue = Account;
        }

        DBTasks dbt = new DBTasks();
        UsefulFunctions uf = new UsefulFunctions();

        /// <summary>
        /// Empty until the first filter run; each run replaces it with a new table instead of
        /// merging into it.
        /// </summary>
        DataTable dt = new DataTable();


        private void glueAccount_EditValueChanged(object sender, EventArgs e)
        {
            // Cleared first so that a cleared or unmatched value leaves the label blank rather
            // than showing the previous account's name.
            lblAccountName.Text = "";

            GridLookUpEdit gle = sender as GridLookUpEdit;
            DataRowView rowView = (gle.GetSelectedDataRow() as DataRowView);
            if (rowView != null)
            {
                lblAccountName.Text = rowView.Row["Muhasebe Hesap Adı"].ToString();
            }
        }

        /// <summary>
        /// Runs in this order: validate, read the date, fetch the table, set the caption, null out
        /// zeros, rebind, add summaries, group, then expand.
        /// </summary>
        private void btnFilter_Click(object sender, EventArgs e)
        {
            string AccountCode = "";
            if (glueAccount.EditValue != null)
                AccountCode = Convert.ToString(glueAccount.EditValue).ToString();

            // A null, empty or whitespace-only code is rejected before the overlay is shown, so
            // nothing is left open on this early return.
            if (string.IsNullOrWhiteSpace(AccountCode))
            {
                XtraMessageBox.Show("Muhasebe Hesap Seçin", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The overlay is closed at the end of this method, also when an exception is thrown
            // before that point.
            IOverlaySplashScreenHandle overlayHandle = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions { BackColor = System.Drawing.Color.Black });
            try
            {

            string Date = "";
            if (glueAccount.EditValue != null)
                AccountCode = Convert.ToString(glueAccount.EditValue).ToString();
            if (deDate.EditValue != null)
                Date = Convert.ToDateTime(deDate.EditValue).ToString("yyyy-MM-dd").Replace("-", "/");
            // Date is still empty only when the date editor holds null, and it then falls back to
            // today.
            if (Date == "")
                Date = DateTime.Now.ToString("yyyy-MM-dd").Replace("-", "/");


            dt = dbt.Accounting_DIZAYN_AccountExtract(AccountCode, Date);

            DataRowView rowView = (glueAccount.GetSelectedDataRow() as DataRowView);
            if (rowView != null)
                gvDIZAYN_AccountExtract.ViewCaption = rowView.Row["Muhasebe Hesap Adı"].ToString() + " / Muhasebe Hesap Ekstresi";
            else
                gvDIZAYN_AccountExtract.ViewCaption = "Muhasebe Hesap Ekstresi";

            // ReadOnly is cleared because columns of a query result may be read-only, and writing
            // DBNull would then throw. Zero doubles become blank cells, but group sums skip nulls,
            // so a group holding 100, 0 and 50 still totals 150.
            foreach (DataColumn dc in dt.Columns)
            {
                dc.ReadOnly = false;
                if (dc.DataType == typeof(double))
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr[dc.ColumnName] != DBNull.Value)
                        {
                            if (Convert.ToDouble(dr[dc.ColumnName]) == 0) { dr[dc.ColumnName] = DBNull.Value; }
                        }
                    }
                }
            }

            // The old columns and group summaries are removed before binding. Otherwise columns
            // from a previous table would linger, and each run would add another set of summary
            // items.
            gcDIZAYN_AccountExtract.DataSource = null;
            gvDIZAYN_AccountExtract.Columns.Clear();
            gvDIZAYN_AccountExtract.GroupSummary.Clear();
            gcDIZAYN_AccountExtract.DataSource = dt;

            // Summaries are built only when the new table has rows, and only for double columns.
            if (gvDIZAYN_AccountExtract.DataRowCount > 0)
            {
                for (int i = 0; i < gvDIZAYN_AccountExtract.Columns.Count; i++)
                {
                    if (gvDIZAYN_AccountExtract.Columns[i].ColumnType == typeof(double))
                    {
                        uf.NumericColumn(gvDIZAYN_AccountExtract, gvDIZAYN_AccountExtract.Columns[i].FieldName, "{0:n2}");

                        // Columns whose field name contains "Bakiye" or "Kur" get no group sum.
                        // Every other double column gets a Sum shown under its own column in the
                        // group footer.
                        if (!gvDIZAYN_AccountExtract.Columns[i].FieldName.Contains("Bakiye") && !gvDIZAYN_AccountExtract.Columns[i].FieldName.Contains("Kur"))
                        {
                            GridGroupSummaryItem gridGroupSummaryItem = new GridGroupSummaryItem();

                            gridGroupSummaryItem.FieldName = gvDIZAYN_AccountExtract.Columns[i].FieldName;
                            gridGroupSummaryItem.ShowInGroupColumnFooter = gvDIZAYN_AccountExtract.Columns[i];
                            gridGroupSummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                            gridGroupSummaryItem.DisplayFormat = "{0:n2}";
                            gvDIZAYN_AccountExtract.GroupSummary.Add(gridGroupSummaryItem);
                        }
                    }
                }

                uf.NumericColumnSummary(gvDIZAYN_AccountExtract, "TL Alacak Tutarı", "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                uf.NumericColumnSummary(gvDIZAYN_AccountExtract, "TL Borç Tutarı", "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
            }

            // BeginSort/EndSort apply the regrouping as one update. ClearGrouping removes grouping
            // left from an earlier run before the new group column is set.
            gvDIZAYN_AccountExtract.BeginSort();
            gvDIZAYN_AccountExtract.ClearGrouping();
            // Grouping by "Ekstre Grubu" assumes the returned table always has that column. If it
            // is missing, the indexer gives null and this line throws.
            gvDIZAYN_AccountExtract.Columns["Ekstre Grubu"].GroupIndex = 0;
            gvDIZAYN_AccountExtract.EndSort();

            uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_AccountExtract);

            // Called after the grouping is set; otherwise the groups would start collapsed and
            // hide their rows.
            gvDIZAYN_AccountExtract.ExpandAllGroups();

            gvDIZAYN_AccountExtract.Appearance.GroupFooter.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            gvDIZAYN_AccountExtract.Appearance.GroupRow.ForeColor = System.Drawing.Color.Red;

            }
            finally
            {
                SplashScreenManager.CloseOverlayForm(overlayHandle);
            }
        }

        private void DIZAYN_AccountExtract_Load(object sender, EventArgs e)
        {
            int Width = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width;

            // When AccessibleDescription is "copy", the statement is loaded right away with
            // whatever account and date the constructor set, and the form is given its own skin
            // instead of the default look and feel.
            if (this.AccessibleDescription == "copy")
            {
                btnFilter.PerformClick();

                LookAndFeel.UseDefaultLookAndFeel = false;

                if (!string.IsNullOrWhiteSpace(Login.CurrentUser.LookAndFeelStyleSub))
                    LookAndFeel.SetSkinStyle(Login.CurrentUser.LookAndFeelStyleSub);
                else
                    LookAndFeel.SetSkinStyle("DevExpress Style");
            }

            this.StartPosition = FormStartPosition.Manual;
            this.Location = this.Location;
            // The form takes 85% of the working area in each direction. For example, a height of
            // 1080 gives 1080 - 162 = 918. Convert.ToInt32 rounds halves to the nearest even
            // number.
            this.Height = Screen.PrimaryScreen.WorkingArea.Height - Convert.ToInt32(Screen.PrimaryScreen.WorkingArea.Height * 0.15);
            this.Width = Screen.PrimaryScreen.WorkingArea.Width - Convert.ToInt32(Screen.PrimaryScreen.WorkingArea.Width * 0.15);
        }

        private void gvDIZAYN_AccountExtract_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView View = sender as GridView;

            // Only group rows get the larger font; data rows keep the view's appearance.
            if (View.IsGroupRow(e.RowHandle))
            {
                e.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
                e.Appearance.FontSizeDelta = 2;
            }
        }

        private void gvDIZAYN_AccountExtract_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;

            if (e.HitInfo.InRow)
            { if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row)
                {
                    // Negative handles, such as group rows, get no items, so the menu is built
                    // only for a focused data row.
                    if (view.FocusedRowHandle > -1)
                    {
                        // The lambdas read the "Modül" cell and the focused row when an item is
                        // clicked, not when the menu opens. The second item uses glueAccount.Text,
                        // the account chosen in the filter, and not a value from the row.
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Belgeyi Aç", (object subsender, EventArgs sube) => uf.RunERPModule(subsender, sube, view, "Belge No", view.GetRowCellValue(view.FocusedRowHandle, "Modül").ToString(), Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Muhasebe Hesap Kartı", (object subsender, EventArgs sube) => uf.RunERPModuleLabel (subsender, sube, glueAccount.Text, "MUHA00", Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
                    }
                }
            }
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            // F1 with no modifier keys opens a modal help form keyed by this form's Name. The key
            // is still passed on to the base handler afterwards.
            if (Control.ModifierKeys == Keys.None && keyData == Keys.F1)
                new Pelroto.Forms.Help(this.Name).ShowDialog();
            return base.ProcessDialogKey(keyData);
        }
    }
}
