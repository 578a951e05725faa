/*
 * Lists every form in a grid that fills the primary screen's working area. The first load happens
 * synchronously under an overlay. Double-clicking a data row hides the list and opens FormUpdate
 * modally for that row's FormId. When that dialog closes, the list is shown again and the forms
 * are read again on a BackgroundWorker. Its completion handler rebinds the grid on the UI thread
 * with the same column setup as the first load, so the two setups must stay identical.
 */
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSplashScreen;
using Pelroto.Classes;
using Pelroto.Models;
using Pelroto.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Pelroto.Management.FormManagement
{
    public partial class FormList : CustomXtraForm
    {
        /// <summary>
        /// Holds the list currently bound to the grid, and it is replaced on every reload.
        /// </summary>
        private List<FormModel> List;
        private DBTasks dbt = new DBTasks();
        private UsefulFunctions uf = new UsefulFunctions();

        public FormList()
        {
            InitializeComponent();
        }

        private void FormList_Load(object sender, EventArgs e)
        {
            // Ekran boyutuna göre pencere oluşturma
            this.Height = Screen.PrimaryScreen.WorkingArea.Height;
            this.Width = Screen.PrimaryScreen.WorkingArea.Width;
            this.Location = Screen.PrimaryScreen.WorkingArea.Location;

            IOverlaySplashScreenHandle ovSplash = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions() { BackColor = System.Drawing.Color.Black });

            List = dbt.GetForms();
            // Clearing the data source and the columns makes the grid build its columns anew from
            // the FormModel properties when the list is bound.
            gcFormList.DataSource = null;
            gvFormList.Columns.Clear();
            gcFormList.DataSource = List;

            // The nbi, Company and Section columns are removed after binding, so they never appear
            // in the grid.
            gvFormList.Columns.Remove(gvFormList.Columns["nbi"]);
            gvFormList.Columns.Remove(gvFormList.Columns["Company"]);
            gvFormList.Columns.Remove(gvFormList.Columns["Section"]);
            uf.PrepareGrid(ManagementLogin.Manager, gcFormList);
            // These options are set after PrepareGrid, so these values are the ones that take
            // effect.
            gvFormList.OptionsView.ShowFooter = false;
            gvFormList.OptionsView.ColumnAutoWidth = true;

            SplashScreenManager.CloseOverlayForm(ovSplash);

            DefineCaptions();
        }

        /// <summary>
        /// Reads the forms again after an edit; the grid is rebound on the UI thread when the
        /// worker completes.
        /// </summary>
        private void bwFormList_DoWork(object sender, DoWorkEventArgs e)
        {
            e.Result = dbt.GetForms();
        }

        private void bwFormList_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // When the read fails, the grid keeps showing the previous list.
            if (e.Error != null)
                return;
            List = (List<FormModel>)e.Result;
            gcFormList.DataSource = null;
            gvFormList.Columns.Clear();
            gcFormList.DataSource = List;
            gvFormList.Columns.Remove(gvFormList.Columns["nbi"]);
            gvFormList.Columns.Remove(gvFormList.Columns["Company"]);
            gvFormList.Columns.Remove(gvFormList.Columns["Section"]);
            uf.PrepareGrid(ManagementLogin.Manager, gcFormList);
            gvFormList.OptionsView.ShowFooter = false;
            gvFormList.OptionsView.ColumnAutoWidth = true;
        }

        private void gvFormList_DoubleClick(object sender, EventArgs e)
        {
            DXMouseEventArgs ea = e as DXMouseEventArgs;
            GridView view = sender as GridView;
            // Hit testing limits the action to rows and cells, so a double-click on a header or on
            // an empty area does nothing.
            GridHitInfo info = view.CalcHitInfo(ea.Location);
            if (info.InRow || info.InRowCell || info.InDataRow)
            {
                // The filter row is skipped because it has no FormId to edit.
                if (!view.IsFilterRow(view.FocusedRowHandle))
                {
                    // ShowDialog blocks here until the update dialog closes, and only then is the
                    // list shown again and the reload started.
                    this.Hide();
                    FormUpdate form_Update = new FormUpdate(Convert.ToInt32(view.GetFocusedRowCellValue("FormId")));
                    form_Update.ShowDialog();
                    this.Show();
                    // Calling RunWorkerAsync while the worker is still busy would throw, so in
                    // that case the reload is skipped.
                    if (!bwFormList.IsBusy)
                    {
                        bwFormList.RunWorkerAsync();
                    }
                    return;
                }
            }
        }

        private void DefineCaptions()
        {
            this.Text = strings.HDR_FORMLIST;
        }
    }
}
