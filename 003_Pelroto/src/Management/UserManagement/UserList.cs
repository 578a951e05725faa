/*
 * Shows a full-screen grid of users, limited to the logged-in manager's company unless the
 * manager's authority is "Admin". Load fetches the list on the UI thread behind an overlay.
 * Double-clicking a data row opens the edit dialog for that row's UserId, and afterwards the
 * background worker fetches the list again and its completion handler rebinds the grid. Both
 * binding paths clear the columns, rebind, drop the Company and Section columns, then apply the
 * shared grid preparation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSplashScreen;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraEditors.SearchLookUpEdit;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraBars;
using Pelroto.Classes;
using Pelroto.Models;
using Pelroto.Properties;



namespace Pelroto.Management.UserManagement
{
    public partial class UserList : CustomXtraForm
    {
        DBTasks dbt = new DBTasks();
        UsefulFunctions uf = new UsefulFunctions();
        /// <summary>
        /// The rows currently bound to the grid; replaced on each reload.
        /// </summary>
        List<UserModel> List;

        public UserList()
        {
            InitializeComponent();
        }

        private void UserList_Load(object sender, EventArgs e)
        {
            // Fills the primary screen's working area, overriding the designer size and
            // CenterParent position.
            Height = Screen.PrimaryScreen.WorkingArea.Height;
            Width = Screen.PrimaryScreen.WorkingArea.Width;
            this.Location = Screen.PrimaryScreen.WorkingArea.Location;

            IOverlaySplashScreenHandle overlayHandle = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions() { BackColor = System.Drawing.Color.Black });

            if (ManagementLogin.Manager.Authority != "Admin")
            {
                // The company id is passed for both arguments, while admins pass Int32.MinValue
                // and Int32.MaxValue.
                List = dbt.GetUsers(ManagementLogin.Manager.Company.CompanyId, ManagementLogin.Manager.Company.CompanyId);
            }
            else
            {
                List = dbt.GetUsers(Int32.MinValue, Int32.MaxValue);
            }

            // Unbinding and clearing columns first lets the grid rebuild its columns from the new
            // data source, so the two removals below find them again.
            gcUserList.DataSource = null;
            gvUserList.Columns.Clear();
            gcUserList.DataSource = List;
            gvUserList.Columns.Remove(gvUserList.Columns["Company"]);
            gvUserList.Columns.Remove(gvUserList.Columns["Section"]);
            uf.PrepareGrid(ManagementLogin.Manager, gcUserList);
            gvUserList.OptionsView.ShowFooter = false;

            SplashScreenManager.CloseOverlayForm(overlayHandle);
            DefineCaptions();
        }

        /// <summary>
        /// Reads the users again after an edit, with the same company limits as Load; the grid is
        /// rebound on the UI thread when the worker completes.
        /// </summary>
        private void bwUserList_DoWork(object sender, DoWorkEventArgs e)
        {
            if (ManagementLogin.Manager.Authority != "Admin")
                e.Result = dbt.GetUsers(ManagementLogin.Manager.Company.CompanyId, ManagementLogin.Manager.Company.CompanyId);
            else
                e.Result = dbt.GetUsers(Int32.MinValue, Int32.MaxValue);
        }

        private void bwUserList_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On a failed fetch the grid keeps showing the previous list.
            if (e.Error != null)
                return;
            // DoWork always stores a List<UserModel>, so this cast matches it.
            List = (List<UserModel>)e.Result;
            gcUserList.DataSource = null;
            gvUserList.Columns.Clear();
            gcUserList.DataSource = List;
            gvUserList.Columns.Remove(gvUserList.Columns["Company"]);
            gvUserList.Columns.Remove(gvUserList.Columns["Section"]);
            uf.PrepareGrid(ManagementLogin.Manager, gcUserList);
            gvUserList.OptionsView.ShowFooter = false;
        }

        private void gvUserList_DoubleClick(object sender, EventArgs e)
        {
            // The location from the mouse arguments tells which part of the grid was clicked.
            DXMouseEventArgs ev = e as DXMouseEventArgs;
            var view = sender as GridView;
            GridHitInfo hi = view.CalcHitInfo(ev.Location);
            // Only clicks on rows open the editor; headers and empty space are ignored.
            if (hi.InRow == true || hi.InRowCell == true || hi.InDataRow == true)
            {
                // The filter row has no user behind it, so it is skipped.
                if (!view.IsFilterRow(view.FocusedRowHandle))
                {
                    // ShowDialog blocks until the editor closes, so the list reappears and reloads
                    // only afterwards.
                    Hide();
                    UserUpdate uup = new UserUpdate(Convert.ToInt32(view.GetFocusedRowCellValue("UserId")));
                    uup.ShowDialog();
                    Show();
                    // RunWorkerAsync throws if the worker is still running, so a reload already in
                    // progress is not restarted.
                    if (!bwUserList.IsBusy)
                        bwUserList.RunWorkerAsync();
                }
            }
        }

        private void DefineCaptions()
        {
            // The resource caption replaces the designer's title.
            Text = strings.HDR_USERLIST;
        }
    }
}
