/*
 * Shows the companies returned by DBTasks in a grid on a form that fills the primary screen's
 * working area. On load the list is read on the UI thread under a dark overlay. Double-clicking a
 * data row hides the list, opens CompanyUpdate for that row's CompanyId, then shows the list again
 * and reloads it through the background worker. Both load paths rebind the grid the same way.
 */
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSplashScreen;
using Pelroto.Classes;
using Pelroto.Models;
using Pelroto.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Pelroto.Management.CompanyManagement
{
    public partial class CompanyList : CustomXtraForm
    {
        private DBTasks dbt = new DBTasks();
        private UsefulFunctions uf = new UsefulFunctions();
        /// <summary>
        /// Current grid data source; replaced on each load or reload.
        /// </summary>
        private List<CompanyModel> List;

        public CompanyList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads the companies again after an edit; the grid is rebound on the UI thread when the
        /// worker completes.
        /// </summary>
        private void bwCompanyList_DoWork(object sender, DoWorkEventArgs e)
        {
            e.Result = dbt.GetCompanies();
        }

        private void bwCompanyList_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // If the reload failed, the grid keeps its previous rows and no error is shown.
            if (e.Error != null)
                return;
            List = (List<CompanyModel>)e.Result;
            gcCompanyList.DataSource = null;
            // Clearing columns before rebinding makes the grid build its columns again from the
            // new list.
            gvCompanyList.Columns.Clear();
            gcCompanyList.DataSource = List;
            // The ERP column is removed from the view only; the value stays in each CompanyModel.
            gvCompanyList.Columns.Remove(gvCompanyList.Columns["ERP"]);
            uf.PrepareGrid(Pelroto.Management.ManagementLogin.Manager, gcCompanyList);
            gvCompanyList.OptionsView.ShowFooter = false;
        }

        private void CompanyList_Load(object sender, EventArgs e)
        {
            Height = Screen.PrimaryScreen.WorkingArea.Height;
            Width = Screen.PrimaryScreen.WorkingArea.Width;
            Location = Screen.PrimaryScreen.WorkingArea.Location;
            // The overlay covers the form while GetCompanies blocks the UI thread; it is closed
            // after the grid is set up.
            IOverlaySplashScreenHandle OverlaySplashScreenHandle = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions() { BackColor = Color.Black });

            List = dbt.GetCompanies();
            gcCompanyList.DataSource = null;
            gvCompanyList.Columns.Clear();
            gcCompanyList.DataSource = List;
            gvCompanyList.Columns.Remove(gvCompanyList.Columns["ERP"]);
            uf.PrepareGrid(Pelroto.Management.ManagementLogin.Manager, gcCompanyList);
            gvCompanyList.OptionsView.ShowFooter = false;
            SplashScreenManager.CloseOverlayForm(OverlaySplashScreenHandle);

            DefineCaptions();
        }

        private void gvCompanyList_DoubleClick(object sender, EventArgs e)
        {
            DevExpress.Utils.DXMouseEventArgs ea = e as DevExpress.Utils.DXMouseEventArgs;
            GridView view = sender as GridView;
            GridHitInfo info = view.CalcHitInfo(ea.Location);
            // Clicks on headers or empty grid space do not open the editor.
            if (info.InRow || info.InRowCell || info.InDataRow)
            {
                // The filter row has no CompanyId, so it is skipped.
                if (!view.IsFilterRow(view.FocusedRowHandle))
                {
                    Hide();
                    // ShowDialog blocks until the editor closes, so Show and the reload run only
                    // afterwards.
                    new CompanyUpdate(Convert.ToInt32(view.GetFocusedRowCellValue("CompanyId"))).ShowDialog();
                    Show();

                    // RunWorkerAsync throws if the worker is already running, so the reload is
                    // skipped in that case.
                    if (!bwCompanyList.IsBusy) { bwCompanyList.RunWorkerAsync(); }
                }
            }
        }

        private void DefineCaptions()//Form texts get defined according to the current culture
        {
            Text = strings.HDR_COMPANYLIST;
        }
    }
}
