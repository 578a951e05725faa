/*
 * Shows the ledger extract of one accounting account up to a chosen date in a grouped grid. The
 * constructors fill the account lookup, and selecting an account writes its name into the label
 * beside it. The filter button checks the account, queries the extract and blanks zero amounts. It
 * then rebinds the grid, adds sum summaries and groups the rows by "Ekstre Grubu". On load the
 * form may run the filter by itself, and it sizes itself to the screen. The row context menu opens
 * the selected document or the account card in the ERP program.
 */
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using Pelroto.Classes;
using System;
using System.Data;
using System.Windows.Forms;

namespace Pelroto.Forms.Sections.Accounting
{
    public partial class GALDATRA_AccountExtract : CustomXtraForm
    {
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // F1 with no modifier keys opens the help dialog for this form's name; the key is
            // still passed on to the base handling afterwards.
            if (ModifierKeys == Keys.None && keyData == Keys.F1)
                new Help(this.Name).ShowDialog();
            return base.ProcessDialogKey(keyData);
        }

        private DBTasks dbt = new DBTasks();
        private UsefulFunctions uf = new UsefulFunctions();
        /// <summary>
        /// Holds the result of the latest filter run and is replaced on each click.
        /// </summary>
        private DataTable dt = new DataTable();

        public GALDATRA_AccountExtract()
        {
            InitializeComponent();
            deDate.EditValue = DateTime.Now;
            glueAccount.Properties.DataSource = null;
            glueAccount.Properties.DataSource = dbt.List_GetAccountList();
            uf.PrepareGridLookUpEdit(glueAccount, "Muhasebe Hesap Kodu", "Muhasebe Hesap Kodu");
            gvGALDATRA_AccountExtract.ViewCaption = "Muhasebe Hesap Ekstresi";
        }
        /// <summary>
        /// Works like the default constructor and then preselects the given account code.
        /// InitializeComponent has already wired EditValueChanged, so setting EditValue here also
        /// fills the account name label.
        /// </summary>
        public GALDATRA_AccountExtract(string Account)
        {
            InitializeComponent();
            deDate.EditValue = DateTime.Now;
            glueAccount.Properties.DataSource = null;
            glueAccount.Properties.DataSource = dbt.List_GetAccountList();
            uf.PrepareGridLookUpEdit(glueAccount, "Muhasebe Hesap Kodu", "Muhasebe Hesap Kodu");
            gvGALDATRA_AccountExtract.ViewCaption = "Muhasebe Hesap Ekstresi";
            glueAccount.EditValue = Account; 
        }
        private void glueAccount_EditValueChanged(object sender, EventArgs e)
        {
            lblAccountName.Text = "";
            GridLookUpEdit glue = sender as GridLookUpEdit;
            // GetSelectedDataRow gives null when the edit value matches no row in the account
            // list, so the label then stays empty.
            DataRowView row = glue.GetSelectedDataRow() as DataRowView;
            if (row != null)
            {
                lblAccountName.Text = row.Row["Muhasebe Hesap Adı"].ToString();
            }
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            string muhKod = "";
            // The account is checked before the overlay is shown, so an empty selection returns
            // without the overlay and without a query.
            if (glueAccount.EditValue != null)
                muhKod = Convert.ToString(glueAccount.EditValue).ToString();
            if (string.IsNullOrWhiteSpace(muhKod))
            {
                XtraMessageBox.Show("Muhasebe Hesap Seçin", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            IOverlaySplashScreenHandle handle = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions() { BackColor = System.Drawing.Color.Black });
            try
            {

            string Date = "";

            if (glueAccount.EditValue != null)
                muhKod = Convert.ToString(glueAccount.EditValue).ToString();

            if (deDate.EditValue != null)
                Date = Convert.ToDateTime(deDate.EditValue).ToString("yyyy-MM-dd").Replace("-", "/");

            // With no date chosen, today is used.
            if (Date == "")
                Date = DateTime.Now.ToString("yyyy-MM-dd").Replace("-", "/");

            dt = dbt.Accounting_GALDATRA_AccountExtract(muhKod, Date);

            DataRowView row = glueAccount.GetSelectedDataRow() as DataRowView;
            if (row != null)
                gvGALDATRA_AccountExtract.ViewCaption = row.Row["Muhasebe Hesap Adı"].ToString() + " / Muhasebe Hesap Ekstresi";
            else
                gvGALDATRA_AccountExtract.ViewCaption = "Muhasebe Hesap Ekstresi";

            // Every column is made writable, because writing to a read-only DataColumn throws. In
            // Double columns each non-null 0 becomes DBNull, so it shows as an empty cell. Sum
            // summaries skip DBNull, so totals stay the same.
            foreach (DataColumn column in dt.Columns)
            {
                column.ReadOnly = false;

                if (column.DataType == typeof(Double))
                {
                    foreach (DataRow r in dt.Rows)
                    {
                        if (r[column.ColumnName] != DBNull.Value)
                        {
                            if (Convert.ToDouble(r[column.ColumnName]) == 0)
                            {
                                r[column.ColumnName] = DBNull.Value;
                            }
                        }
                    }
                }
            }
            // Belgeyi Aç sonrası ard arda F5 yapıldığında nedense datasource null geliyor. Onu düzenlemek için datasource null yapılıp kolonlar temizlenip tekrar datasource atandı
            gcGALDATRA_AccountExtract.DataSource = null;
            // Clearing the columns lets the grid build them again from the new table. Clearing
            // GroupSummary stops repeated filter runs from stacking duplicate summary items.
            gvGALDATRA_AccountExtract.Columns.Clear();
            gvGALDATRA_AccountExtract.GroupSummary.Clear();
            gcGALDATRA_AccountExtract.DataSource = dt;
            // Number formats and summaries are added only when the result has rows.
            if (gvGALDATRA_AccountExtract.DataRowCount > 0)
            {
                for (int i = 0; i < gvGALDATRA_AccountExtract.Columns.Count; i++)
                {
                    if (gvGALDATRA_AccountExtract.Columns[i].ColumnType == typeof(double))
                    {
                        uf.NumericColumn(gvGALDATRA_AccountExtract, gvGALDATRA_AccountExtract.Columns[i].FieldName, "{0:n2}");
                        // Each double column gets n2 formatting. Columns whose name contains
                        // "Bakiye" or "Kur" get no group sum, and every other double column shows
                        // a Sum in its own group footer.
                        if (!gvGALDATRA_AccountExtract.Columns[i].FieldName.Contains("Bakiye") && !gvGALDATRA_AccountExtract.Columns[i].FieldName.Contains("Kur"))
                        {
                            DevExpress.XtraGrid.GridGroupSummaryItem item = new DevExpress.XtraGrid.GridGroupSummaryItem();
                            item.FieldName = gvGALDATRA_AccountExtract.Columns[i].FieldName;
                            item.ShowInGroupColumnFooter = gvGALDATRA_AccountExtract.Columns[i];
                            item.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                            item.DisplayFormat = "{0:n2}";
                            gvGALDATRA_AccountExtract.GroupSummary.Add(item);
                        }
                    }
                }

                // Grand totals under the grid are added for the two TL amount columns only.
                uf.NumericColumnSummary(gvGALDATRA_AccountExtract, "TL Alacak Tutarı", "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                uf.NumericColumnSummary(gvGALDATRA_AccountExtract, "TL Borç Tutarı", "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
            }

            gvGALDATRA_AccountExtract.BeginSort();
            // Any grouping from an earlier run or made by the user is removed, so "Ekstre Grubu"
            // becomes the only group level. BeginSort/EndSort apply both changes in a single pass.
            gvGALDATRA_AccountExtract.ClearGrouping();
            gvGALDATRA_AccountExtract.Columns["Ekstre Grubu"].GroupIndex = 0;
            gvGALDATRA_AccountExtract.EndSort();

            uf.PrepareGrid(Login.CurrentUser, gcGALDATRA_AccountExtract);

            // Groups are expanded after grouping so every data row is visible at once.
            gvGALDATRA_AccountExtract.ExpandAllGroups();

            gvGALDATRA_AccountExtract.Appearance.GroupFooter.Font = new System.Drawing.Font("Tahoma", 8, System.Drawing.FontStyle.Bold);
            gvGALDATRA_AccountExtract.Appearance.GroupRow.ForeColor = System.Drawing.Color.Red;

            }
            finally
            {
                // The overlay is closed on every path, including when an exception is thrown
                // above.
                SplashScreenManager.CloseOverlayForm(handle);
            }
        }

        private void GALDATRA_AccountExtract_Load(object sender, EventArgs e)
        {
            // When AccessibleDescription is "copy", the extract is loaded at once for the
            // preselected account. The user's sub-skin is applied, or "DevExpress Style" when that
            // skin is blank.
            if (AccessibleDescription == "copy")
            {
                btnFilter.PerformClick();

                LookAndFeel.UseDefaultLookAndFeel = false;
                if (!string.IsNullOrWhiteSpace(Login.CurrentUser.LookAndFeelStyleSub))
                    LookAndFeel.SetSkinStyle(Login.CurrentUser.LookAndFeelStyleSub);
                else
                    LookAndFeel.SetSkinStyle("DevExpress Style");
            }

            StartPosition = FormStartPosition.Manual;
            this.Location = this.Location;
            // The form takes 85% of the primary screen's working area in each direction; for
            // example, a height of 1040 gives 1040 - 156 = 884.
            this.Height = Screen.PrimaryScreen.WorkingArea.Height - Convert.ToInt32(Screen.PrimaryScreen.WorkingArea.Height * 0.15);
            this.Width = Screen.PrimaryScreen.WorkingArea.Width - Convert.ToInt32(Screen.PrimaryScreen.WorkingArea.Width * 0.15);
        }

        private void gvGALDATRA_AccountExtract_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            GridView view = sender as GridView;
            // Only group rows get the larger bold font; data rows keep the view's appearance.
            if (view.IsGroupRow(e.RowHandle))
            {
                e.Appearance.Font = new System.Drawing.Font("Tahoma", 20, System.Drawing.FontStyle.Bold);
                e.Appearance.FontSizeDelta = 2;
            }
        }

        private void gvGALDATRA_AccountExtract_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;
            // Items are added only to a row's context menu when a data row is focused. Group rows
            // have negative handles, so the -1 check leaves them out.
            if (e.HitInfo.InRow)
            {
                if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row)
                {
                    if (view.FocusedRowHandle > -1)
                    {
                        // "Modül" and the row value are read when the item is clicked, from
                        // whichever row is focused then, and the ERP executable runs under the
                        // current company and period.
                        e.Menu.Items.Add(new DXMenuItem("Belgeyi Aç", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Belge No", view.GetRowCellValue(view.FocusedRowHandle, "Modül").ToString(), Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));

                        // Opens the account card under module code "MUHA00" for the account text
                        // shown in the lookup, not for a value taken from the clicked row.
                        e.Menu.Items.Add(new DXMenuItem("Muhasebe Hesap Kartı", (subsender, sube) => uf.RunERPModuleLabel(subsender, sube, glueAccount.Text, "MUHA00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
                    }
                }
            }
        }
    }
}
