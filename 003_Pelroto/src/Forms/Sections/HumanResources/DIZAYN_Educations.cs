/*
 * Lists education records for a chosen date range in a grid and hands single records off to other
 * screens. Pressing the filter button formats the two date editors as yyyy/MM/dd strings, loads
 * the matching table through dbt, rebinds the grid and lets uf apply per-user grid settings. While
 * the grid paints, score cells are coloured by comparing them with the target score. The row
 * context menu launches ERP modules for the focused row. A double-click on a row opens the details
 * dialog for that row's education code, while the DETAY button opens the same dialog with an empty
 * code.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraReports.UI;
using DevExpress.XtraSplashScreen;
using Pelroto.Classes;
using System;
using System.Data;
using System.Windows.Forms;

namespace Pelroto.Forms.Sections.HumanResources
{
    public partial class DIZAYN_Educations : CustomXtraForm
    {
        DBTasks dbt = new DBTasks();
        UsefulFunctions uf = new UsefulFunctions();
        DataTable dt = new DataTable();
        public DIZAYN_Educations()
        {
            InitializeComponent();
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            IOverlaySplashScreenHandle overlaySplashScreenHandle = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions { BackColor = System.Drawing.Color.Black });
            string date1 = "";
            string date2 = "";
            // An empty start editor leaves date1 as an empty string, which is passed to the query
            // unchanged.
            if (deDate1.EditValue != null)
                date1 = Convert.ToDateTime(deDate1.EditValue).ToString("yyyy-MM-dd").Replace("-", "/");
            if (deDate2.EditValue != null)
                date2 = Convert.ToDateTime(deDate2.EditValue).ToString("yyyy-MM-dd").Replace("-", "/");
            // An empty end editor is replaced by the fixed string "ZZZ", so the query always
            // receives a non-empty upper bound.
            if (date2 == "")
                date2 = "ZZZ";
            DataTable dt = dbt.HumanResources_IXRARIA_Educations(date1,date2);
            // The source is cleared and the columns removed before rebinding, so the grid builds
            // its columns from the new table's schema.
            gcDIZAYN_Educations.DataSource = null;
            gvDIZAYN_Educations.Columns.Clear();
            gcDIZAYN_Educations.DataSource = dt;
            // Runs after binding, because it works on the columns that rebinding has just created.
            uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_Educations);
            gvDIZAYN_Educations.OptionsView.ShowFooter = true;
            SplashScreenManager.CloseOverlayForm(overlaySplashScreenHandle);
        }

        private void gvDIZAYN_Educations_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.HitInfo.InRow)
            {
                if (e.MenuType == GridMenuType.Row)
                {
                    // Items are added only when a real data row is focused; each passes a column
                    // name so RunERPModule can read that row's code.
                    if (view.FocusedRowHandle > -1)
                    {
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Eğitim Kaydı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Eğitim Kodu", "PERSM10", Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Personel Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Personel Kodu", "PERSM0", Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
                    }
                }
            }
        }

        private void gvDIZAYN_Educations_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.RowHandle > -1)
            {
                if (e.Column.FieldName == "Alınan Puan")
                {
                    double alinanPuan = 0;
                    double hedefPuan = 0;
                    // A DBNull score counts as 0, so a row with both scores missing is shown green
                    // because 0 >= 0.
                    if (view.GetRowCellValue(e.RowHandle, "Hedef Puan") != DBNull.Value)
                        hedefPuan = Convert.ToDouble(view.GetRowCellValue(e.RowHandle, "Hedef Puan"));
                    if (view.GetRowCellValue(e.RowHandle, "Alınan Puan") != DBNull.Value)
                        alinanPuan = Convert.ToDouble(view.GetRowCellValue(e.RowHandle, "Alınan Puan"));
                    // Example: a target of 70 and a score of 65 gives red, and a score of 70 gives
                    // green.
                    if ((alinanPuan >= hedefPuan))
                        e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 100, 255, 100);
                    else
                        e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 100, 100);
                }
            }
        }

        private void btnDetails_Click(object sender, EventArgs e)
        {
            // The empty code opens the details dialog without a specific education selected.
            FormsIXRARIA_Educations.IXRARIA_Educations_Details frm = new FormsIXRARIA_Educations.IXRARIA_Educations_Details("");
            frm.ShowDialog();
        }

        private void gvDIZAYN_Educations_DoubleClick(object sender, EventArgs e)
        {
            DevExpress.Utils.DXMouseEventArgs ea = e as DevExpress.Utils.DXMouseEventArgs;
            GridView view = sender as GridView;
            GridHitInfo info = view.CalcHitInfo(ea.Location);
            // Rows in the auto filter row are excluded, because they hold no education code to
            // open.
            if (info.InRow || info.InRowCell || info.InDataRow)
                if (!view.IsFilterRow(view.FocusedRowHandle))
                {
                    var result = new Pelroto.Forms.Sections.HumanResources.FormsIXRARIA_Educations.IXRARIA_Educations_Details(view.GetFocusedRowCellValue("Eğitim Kodu").ToString());
                    result.ShowDialog();
                }
        }
    }
}
