/*
 * Shows all sections in a grid that fills the primary screen's working area and opens the editor
 * for a section when its row is double-clicked. Loading reads the sections through DBTasks under a
 * black overlay, rebinds the grid so its columns are generated afresh, drops the Forms and nbg
 * columns, and then applies the shared grid setup. A double-click hides this form while
 * SectionUpdate is open for the focused row's SectionId, then shows the form again and reloads the
 * list.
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
using System.Windows.Forms;

namespace Pelroto.Management.SectionManagement
{
    /// <summary>
    /// Lists every section; a double-click on a row opens SectionUpdate for it and the list is read
    /// again when that dialog closes.
    /// </summary>
    public partial class SectionList : CustomXtraForm
    {
        /// <summary>
        /// The sections from the last read; every reload replaces the whole list the grid is bound
        /// to.
        /// </summary>
        private List<SectionModel> List;
        private DBTasks dbt = new DBTasks();
        private UsefulFunctions uf = new UsefulFunctions();

        public SectionList()
        {
            InitializeComponent();
        }

        private void SectionList_Load(object sender, EventArgs e)
        {
            this.Height = Screen.PrimaryScreen.WorkingArea.Height;
            this.Width = Screen.PrimaryScreen.WorkingArea.Width;
            this.Location = Screen.PrimaryScreen.WorkingArea.Location;

            LoadSections();

            DefineCaptions();
        }

        private void LoadSections()
        {
            IOverlaySplashScreenHandle ovSplash = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions() { BackColor = System.Drawing.Color.Black });

            List = dbt.GetSections();
            // Unbinding and clearing the columns makes the grid create them again from
            // SectionModel when the new list is bound, so the removals below find freshly made
            // Forms and nbg columns.
            gcSectionList.DataSource = null;
            gvSectionList.Columns.Clear();
            gcSectionList.DataSource = List;

            // The form list and nav-bar group of a section are not shown in the list.
            if (gvSectionList.Columns["Forms"] != null)
                gvSectionList.Columns.Remove(gvSectionList.Columns["Forms"]);
            if (gvSectionList.Columns["nbg"] != null)
                gvSectionList.Columns.Remove(gvSectionList.Columns["nbg"]);
            uf.PrepareGrid(ManagementLogin.Manager, gcSectionList);
            // These two settings come after PrepareGrid, so they hold whatever it configures.
            gvSectionList.OptionsView.ShowFooter = false;
            gvSectionList.OptionsView.ColumnAutoWidth = true;

            SplashScreenManager.CloseOverlayForm(ovSplash);
        }

        private void gvSectionList_DoubleClick(object sender, EventArgs e)
        {
            DXMouseEventArgs ea = e as DXMouseEventArgs;
            GridView view = sender as GridView;
            GridHitInfo info = view.CalcHitInfo(ea.Location);
            // The hit test keeps double-clicks on column headers or empty space from opening a
            // section.
            if (info.InRow || info.InRowCell || info.InDataRow)
            {
                // The auto filter row counts as a row, so it is excluded here.
                if (!view.IsFilterRow(view.FocusedRowHandle))
                {
                    // The list is read again after the modal editor closes, so changes made there
                    // are shown.
                    this.Hide();
                    SectionUpdate section_Update = new SectionUpdate(Convert.ToInt32(view.GetFocusedRowCellValue("SectionId")));
                    section_Update.ShowDialog();
                    this.Show();
                    LoadSections();
                    return;
                }
            }
        }

        private void DefineCaptions()
        {
            this.Text = strings.HDR_SECTIONLIST;
        }
    }
}
