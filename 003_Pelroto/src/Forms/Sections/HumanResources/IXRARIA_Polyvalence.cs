/*
 * Provides a screen that filters employees by employee, department, task, primary/secondary group
 * and competence, lists the matches, and shows details for the employee whose row has focus. Both
 * constructors fill five grid lookup editors from DBTasks lists and format them with
 * UsefulFunctions. Each lookup's EditValueChanged handler copies the name column of the chosen row
 * into the text box beside it. The filter button turns the non-blank lookup values into code
 * strings, runs the employee query into the shared dt field, rebinds the employee grid and focuses
 * its first row. Moving focus in that grid reloads the received-education, planned-education and
 * task grids and the info card for that employee, and two RowCellStyle handlers colour status
 * cells in the education and task grids.
 */
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSplashScreen;
using Pelroto.Classes;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace Pelroto.Forms.Sections.HumanResources
{
    public partial class DIZAYN_Polyvalence : CustomXtraForm
    {
        /// <summary>
        /// Designer-created controls. Each glue* lookup is paired with a te*Name text box that
        /// shows the name for the selected code. The lc* labels and peEmployee make up the employee
        /// card that gvEmployees_FocusedRowChanged fills.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnFilter;
        private DevExpress.XtraEditors.GridLookUpEdit gluePrimarySecondary;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private Pelroto.Classes.CustomTextEdit tePrimarySecondaryName;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.GridLookUpEdit glueCompetence;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private Pelroto.Classes.CustomTextEdit teCompetenceName;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.GridLookUpEdit glueTask;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private Pelroto.Classes.CustomTextEdit teTaskName;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.GridLookUpEdit glueDepartment;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private Pelroto.Classes.CustomTextEdit teDepartmentName;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.GridLookUpEdit glueEmployee;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private Pelroto.Classes.CustomTextEdit teEmployeeName;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraLayout.LayoutControl lcMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraGrid.GridControl gcEmployees;
        private DevExpress.XtraGrid.Views.Grid.GridView gvEmployees;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.GridControl gcAppointedEmployees;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAppointedEmployees;
        private DevExpress.XtraGrid.GridControl gcCompetences;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCompetences;
        private DevExpress.XtraGrid.GridControl gcTasks;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTasks;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl gcPlannedEducations;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPlannedEducations;
        private DevExpress.XtraGrid.GridControl gcReceivedEducations;
        private DevExpress.XtraGrid.Views.Grid.GridView gvReceivedEducations;
        private DevExpress.XtraLayout.LayoutControl lcCard;
        private DevExpress.XtraLayout.LayoutControlGroup lcgCard;
        private System.ComponentModel.BackgroundWorker bwDIZAYN_Polyvalence;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton btnOpenEmployeeCard;
        private DevExpress.XtraEditors.PictureEdit peEmployee;
        private DevExpress.XtraEditors.LabelControl lcEmployeeStatus;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl lcEmployeeCode;
        private DevExpress.XtraEditors.LabelControl lcEmployeeName;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl lcTask;
        private DevExpress.XtraEditors.LabelControl lcCompetenceCode;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl lcCompetenceStatus;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private System.Windows.Forms.Panel pnlCompetencePoint4;
        private System.Windows.Forms.Panel pnlCompetencePoint3;
        private System.Windows.Forms.Panel pnlCompetencePoint2;
        private System.Windows.Forms.Panel pnlCompetencePoint1;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl lcCollar;
        private DevExpress.XtraEditors.LabelControl lcDepartment;
        private DevExpress.XtraEditors.LabelControl lcSeniority;
        private DevExpress.XtraEditors.LabelControl lcEducationStatus;
        private DevExpress.XtraEditors.LabelControl lcStartOfJobDate;
        private DevExpress.XtraEditors.PictureEdit peEmoji;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.LabelControl lcCompetenceName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraEditors.LabelControl lcCurrentPoint;
        private DevExpress.XtraEditors.LabelControl lcTargetPoint;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraEditors.SimpleButton btnExcel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.PictureEdit peSignature;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;

        /// <summary>
        /// Handles F1 only when no modifier key is held, opening the Help dialog modally for this
        /// form's Name. The key is still passed to the base class afterwards, so normal dialog-key
        /// handling continues whether or not help was shown.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (ModifierKeys == Keys.None && keyData == Keys.F1)
                new Help(this.Name).ShowDialog();

            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Data-access object that supplies every list and query used on this form.
        /// </summary>
        DBTasks dbt = new DBTasks();
        /// <summary>
        /// Helper used to configure the lookup editors and grids and to add the count summary.
        /// </summary>
        UsefulFunctions uf = new UsefulFunctions();
        /// <summary>
        /// Holds the result of the last filter query and is replaced on each click of the filter
        /// button.
        /// </summary>
        DataTable dt = new DataTable();
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// InitializeComponent must run first, because the lookup editors are created there. Each
        /// lookup's DataSource is cleared before its list is assigned, and PrepareGridLookUpEdit
        /// then receives the code column name twice. The primary/secondary lookup is loaded from
        /// the custom group list under the key passed as it stands.
        /// </summary>
        public DIZAYN_Polyvalence()
        {
            InitializeComponent();
            //Çalışanlar
            glueEmployee.Properties.DataSource = null;
            glueEmployee.Properties.DataSource = dbt.List_GetEmployeeList();
            uf.PrepareGridLookUpEdit(glueEmployee, "Personel Kodu", "Personel Kodu");

            //Departmanlar
            glueDepartment.Properties.DataSource = null;
            glueDepartment.Properties.DataSource = dbt.List_GetDepartmentList();
            uf.PrepareGridLookUpEdit(glueDepartment, "Departman Kodu", "Departman Kodu");

            //Görevler
            glueTask.Properties.DataSource = null;
            glueTask.Properties.DataSource = dbt.List_GetTaskList();
            uf.PrepareGridLookUpEdit(glueTask, "Görev Kodu", "Görev Kodu");

            //Yetkinlik
            glueCompetence.Properties.DataSource = null;
            glueCompetence.Properties.DataSource = dbt.List_GetCompetenceList();
            uf.PrepareGridLookUpEdit(glueCompetence, "Yetkinlik Kodu", "Yetkinlik Kodu");

            //Asli/Tali
            gluePrimarySecondary.Properties.DataSource = null;
            gluePrimarySecondary.Properties.DataSource = dbt.List_GetCustomGroupList("!ASLITALI");
            uf.PrepareGridLookUpEdit(gluePrimarySecondary, "Kod", "Kod");
        }

        /// <summary>
        /// Builds the same five lookups as the parameterless constructor, then preselects the given
        /// employee code. It does not run the filter, so every grid stays empty until the filter
        /// button is clicked.
        /// </summary>
        public DIZAYN_Polyvalence(string EmployeeCode)
        {
            InitializeComponent();
            //Çalışanlar
            glueEmployee.Properties.DataSource = null;
            glueEmployee.Properties.DataSource = dbt.List_GetEmployeeList();
            uf.PrepareGridLookUpEdit(glueEmployee, "Personel Kodu", "Personel Kodu");

            //Departmanlar
            glueDepartment.Properties.DataSource = null;
            glueDepartment.Properties.DataSource = dbt.List_GetDepartmentList();
            uf.PrepareGridLookUpEdit(glueDepartment, "Departman Kodu", "Departman Kodu");

            //Görevler
            glueTask.Properties.DataSource = null;
            glueTask.Properties.DataSource = dbt.List_GetTaskList();
            uf.PrepareGridLookUpEdit(glueTask, "Görev Kodu", "Görev Kodu");

            //Yetkinlik
            glueCompetence.Properties.DataSource = null;
            glueCompetence.Properties.DataSource = dbt.List_GetCompetenceList();
            uf.PrepareGridLookUpEdit(glueCompetence, "Yetkinlik Kodu", "Yetkinlik Kodu");

            //Asli/Tali
            gluePrimarySecondary.Properties.DataSource = null;
            gluePrimarySecondary.Properties.DataSource = dbt.List_GetCustomGroupList("!ASLITALI");
            uf.PrepareGridLookUpEdit(gluePrimarySecondary, "Kod", "Kod");

            // Assigning EditValue raises EditValueChanged, and if glueEmployee_EditValueChanged
            // handles that event it fills teEmployeeName. A code that is not in the employee list
            // finds no row there, which leaves the name blank.
            glueEmployee.EditValue = EmployeeCode;
        }

        /// <summary>
        /// GetSelectedDataRow returns the data-source row that matches the current EditValue. The
        /// "as DataRowView" cast gives null when the editor is cleared or holds a code that is not
        /// in the list, and in that case the name box is emptied. The employee list must contain a
        /// "Personel Adı" column.
        /// </summary>
        private void glueEmployee_EditValueChanged(object sender, EventArgs e)
        {
            GridLookUpEdit edit = sender as GridLookUpEdit;
            DataRowView rowView = edit.GetSelectedDataRow() as DataRowView;
            if (rowView != null)
                teEmployeeName.Text = rowView.Row["Personel Adı"].ToString();
            else
                teEmployeeName.Text = "";
        }

        /// <summary>
        /// Follows the same pattern as the employee lookup, reading "Departman Adı" from the
        /// department list row or clearing the box when no row matches.
        /// </summary>
        private void glueDepartment_EditValueChanged(object sender, EventArgs e)
        {
            GridLookUpEdit edit = sender as GridLookUpEdit;
            DataRowView rowView = edit.GetSelectedDataRow() as DataRowView;
            if (rowView != null)
                teDepartmentName.Text = rowView.Row["Departman Adı"].ToString();
            else
                teDepartmentName.Text = "";
        }

        /// <summary>
        /// Follows the same pattern, reading "Görev Adı" from the selected task row or clearing the
        /// box when no row matches.
        /// </summary>
        private void glueTask_EditValueChanged(object sender, EventArgs e)
        {
            GridLookUpEdit edit = sender as GridLookUpEdit;
            DataRowView rowView = edit.GetSelectedDataRow() as DataRowView;
            if (rowView != null)
                teTaskName.Text = rowView.Row["Görev Adı"].ToString();
            else
                teTaskName.Text = "";
        }

        /// <summary>
        /// Follows the same pattern, reading "Yetkinlik Adı" from the selected competence row or
        /// clearing the box when no row matches.
        /// </summary>
        private void glueCompetence_EditValueChanged(object sender, EventArgs e)
        {
            GridLookUpEdit edit = sender as GridLookUpEdit;
            DataRowView rowView = edit.GetSelectedDataRow() as DataRowView;
            if (rowView != null)
                teCompetenceName.Text = rowView.Row["Yetkinlik Adı"].ToString();
            else
                teCompetenceName.Text = "";
        }

        /// <summary>
        /// Follows the same pattern, reading the "Ad" column from the custom group row or clearing
        /// the box when no row matches.
        /// </summary>
        private void gluePrimarySecondary_EditValueChanged(object sender, EventArgs e)
        {
            GridLookUpEdit edit = sender as GridLookUpEdit;
            DataRowView rowView = edit.GetSelectedDataRow() as DataRowView;
            if (rowView != null)
                tePrimarySecondaryName.Text = rowView.Row["Ad"].ToString();
            else
                tePrimarySecondaryName.Text = "";
        }

        /// <summary>
        /// Shows a black overlay over the form while the query runs and the grid is rebuilt, and
        /// closes it at the end of the method.
        /// </summary>
        private void btnFilter_Click(object sender, EventArgs e)
        {
            IOverlaySplashScreenHandle showOverlayForm = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions()
            {
                BackColor = Color.Black
            });

            // Every filter starts as an empty string. It takes the editor's value only when
            // EditValue is non-null and its text is not blank, so a null value or a value such as
            // "   " leaves the filter as "".
            string filter_EmployeeCode = "";
            string filter_DepartmentCode = "";
            string filter_TaskCode = "";
            string filter_CompetenceCode = "";
            string filter_PrimarySecondarCode = "";

            if (glueEmployee.EditValue != null)
            {
                if (!string.IsNullOrWhiteSpace(glueEmployee.EditValue.ToString()))
                {
                    filter_EmployeeCode = glueEmployee.EditValue.ToString();
                }
            }

            if (glueDepartment.EditValue != null)
            {
                if (!string.IsNullOrWhiteSpace(glueDepartment.EditValue.ToString()))
                {
                    filter_DepartmentCode = glueDepartment.EditValue.ToString();
                }
            }

            if (glueTask.EditValue != null)
            {
                if (!string.IsNullOrWhiteSpace(glueTask.EditValue.ToString()))
                {
                    filter_TaskCode = glueTask.EditValue.ToString();
                }
            }

            if (gluePrimarySecondary.EditValue != null)
            {
                if (!string.IsNullOrWhiteSpace(gluePrimarySecondary.EditValue.ToString()))
                {
                    filter_PrimarySecondarCode = gluePrimarySecondary.EditValue.ToString();
                }
            }

            if (glueCompetence.EditValue != null)
            {
                if (!string.IsNullOrWhiteSpace(glueCompetence.EditValue.ToString()))
                {
                    filter_CompetenceCode = glueCompetence.EditValue.ToString();
                }
            }

            // The arguments go in the order employee, department, task, primary/secondary,
            // competence. This is not the order in which the values are read above, so keep this
            // call's order when adding a filter.
            dt = dbt.HumanResources_IXRARIA_Polyvalence_GetEmployeeList(filter_EmployeeCode, filter_DepartmentCode, filter_TaskCode, filter_PrimarySecondarCode, filter_CompetenceCode);

            // The data source is detached and the columns are cleared before the new table is
            // bound. This lets the grid generate columns from the new table's schema instead of
            // keeping columns from an earlier result.
            gcEmployees.DataSource = null;
            gvEmployees.Columns.Clear();
            gcEmployees.DataSource = dt;
            // Applies the shared grid setup for the current user to the employee grid. The lines
            // that follow widen the row indicator to 100 pixels, hide the footer, set a bold
            // 8-point Tahoma header font and make the header 30 pixels tall.
            uf.PrepareGrid(Login.CurrentUser, gcEmployees);
            gvEmployees.IndicatorWidth = 100;
            gvEmployees.OptionsView.ShowFooter = false;
            gvEmployees.Appearance.HeaderPanel.Font = new Font("Tahoma", 8, FontStyle.Bold);
            gvEmployees.ColumnPanelRowHeight = 30;
            // Only a non-empty result gets the count summary and a focused row. The query result
            // must include a "Personel Kodu" column, because the lookup below uses it directly.
            if (gvEmployees.DataRowCount > 0)
            {
                // Adds a count of rows on the code column, formatted with "{0:n0}" so that 1234
                // rows shows as 1234 with the current culture's thousands separator followed by
                // "Adet".
                uf.NumericColumnSummary(gvEmployees, gvEmployees.Columns["Personel Kodu"].FieldName, "{0:n0} Adet", SummaryItemType.Count);
                // Focusing the first row triggers gvEmployees_FocusedRowChanged when focus
                // changes, which loads the detail grids and the card for that employee.
                gvEmployees.FocusedRowHandle = 0;
            }

            SplashScreenManager.CloseOverlayForm(showOverlayForm);
        }

        private void bwDIZAYN_Polyvalence_DoWork(object sender, DoWorkEventArgs e)
        {

        }

        private void bwDIZAYN_Polyvalence_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        /// <summary>
        /// Negative handles, such as the auto-filter row or an empty grid with no focused row, are
        /// ignored, so the detail panes keep their previous content in those cases. The "Personel
        /// Kodu" cell of the focused row must be non-null, because ToString is called on it
        /// directly.
        /// </summary>
        private void gvEmployees_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (e.FocusedRowHandle > -1)
            {
                string EmployeeCode = gvEmployees.GetRowCellValue(e.FocusedRowHandle, "Personel Kodu").ToString();

                // Rebinds the received-education grid with the same clear-then-bind pattern as the
                // employee grid, so its columns follow the schema the query returns. The grid also
                // gets a bold view caption font.
                gcReceivedEducations.DataSource = null;
                gvReceivedEducations.Columns.Clear();
                gcReceivedEducations.DataSource = dbt.HumanResources_IXRARIA_Polyvalence_GetReceivedEducations(EmployeeCode);
                uf.PrepareGrid(Login.CurrentUser, gcReceivedEducations);
                gvReceivedEducations.IndicatorWidth = 100;
                gvReceivedEducations.OptionsView.ShowFooter = false;
                gvReceivedEducations.Appearance.HeaderPanel.Font = new Font("Tahoma", 8, FontStyle.Bold);
                gvReceivedEducations.ColumnPanelRowHeight = 30;
                gvReceivedEducations.Appearance.ViewCaption.Font = new Font("Tahoma", 8, FontStyle.Bold);
                if (gvReceivedEducations.DataRowCount > 0)
                {
                    // Focus is stepped through the auto-filter row handle before row 0. This makes
                    // the assignment of 0 an actual change of focus, so focus-change processing
                    // runs even if row 0 was already focused from the previous employee.
                    gvReceivedEducations.FocusedRowHandle = GridControl.AutoFilterRowHandle;
                    gvReceivedEducations.FocusedRowHandle = 0;
                }

                // Rebinds the planned-education grid with the same pattern and styling as the
                // received-education grid.
                gcPlannedEducations.DataSource = null;
                gvPlannedEducations.Columns.Clear();
                gcPlannedEducations.DataSource = dbt.HumanResources_IXRARIA_Polyvalence_GetPlannedEducations(EmployeeCode);
                uf.PrepareGrid(Login.CurrentUser, gcPlannedEducations);
                gvPlannedEducations.IndicatorWidth = 100;
                gvPlannedEducations.OptionsView.ShowFooter = false;
                gvPlannedEducations.Appearance.HeaderPanel.Font = new Font("Tahoma", 8, FontStyle.Bold);
                gvPlannedEducations.ColumnPanelRowHeight = 30;
                gvPlannedEducations.Appearance.ViewCaption.Font = new Font("Tahoma", 8, FontStyle.Bold);
                if (gvPlannedEducations.DataRowCount > 0)
                {
                    // Focus is stepped through the auto-filter row first for the same reason as
                    // above, so that the move to row 0 is always a real change of focus.
                    gvPlannedEducations.FocusedRowHandle = GridControl.AutoFilterRowHandle;
                    gvPlannedEducations.FocusedRowHandle = 0;
                }

                // Rebinds the task grid with this employee's primary and secondary tasks. Its
                // "Asli / Tali" column is coloured by gvTasks_RowCellStyle.
                gcTasks.DataSource = null;
                gvTasks.Columns.Clear();
                gcTasks.DataSource = dbt.HumanResources_IXRARIA_Polyvalence_GetPrimarySecondaryTasks(EmployeeCode);
                uf.PrepareGrid(Login.CurrentUser, gcTasks);
                gvTasks.IndicatorWidth = 100;
                gvTasks.OptionsView.ShowFooter = false;
                gvTasks.Appearance.HeaderPanel.Font = new Font("Tahoma", 8, FontStyle.Bold);
                gvTasks.ColumnPanelRowHeight = 30;
                gvTasks.Appearance.ViewCaption.Font = new Font("Tahoma", 8, FontStyle.Bold);
                if (gvTasks.DataRowCount > 0)
                {
                    // Focus is stepped through the auto-filter row first, as in the other two
                    // detail grids.
                    gvTasks.FocusedRowHandle = GridControl.AutoFilterRowHandle;
                    gvTasks.FocusedRowHandle = 0;
                }

                // Loads one employee's card data. Only the first row is used if the query returns
                // more than one.
                DataTable dtEmployeeInfos = dbt.HumanResources_IXRARIA_Polyvalence_GetEmployeeInfos(EmployeeCode);

                // Every card field and picture is blanked before filling. If no info row comes
                // back, the card shows empty values instead of the previous employee's data.
                lcCollar.Text = "";
                lcDepartment.Text = "";
                lcEducationStatus.Text = "";
                lcEmployeeCode.Text = "";
                lcEmployeeName.Text = "";
                lcEmployeeStatus.Text = "";
                lcSeniority.Text = "";
                lcStartOfJobDate.Text = "";
                lcTask.Text = "";
                peEmployee.Image = null;
                peSignature.Image = null;
                if (dtEmployeeInfos.Rows.Count > 0)
                {
                    lcCollar.Text = dtEmployeeInfos.Rows[0]["Collar"].ToString();
                    lcDepartment.Text = dtEmployeeInfos.Rows[0]["DepartmentName"].ToString();
                    lcEducationStatus.Text = dtEmployeeInfos.Rows[0]["EducationStatus"].ToString();
                    lcEmployeeCode.Text = dtEmployeeInfos.Rows[0]["EmployeeCode"].ToString();
                    lcEmployeeName.Text = dtEmployeeInfos.Rows[0]["EmployeeName"].ToString();
                    lcEmployeeStatus.Text = dtEmployeeInfos.Rows[0]["EmployeeStatus"].ToString();
                    lcSeniority.Text = dtEmployeeInfos.Rows[0]["Seniority"].ToString();
                    // The start date must convert to a DateTime, so a DBNull value throws here.
                    // The date is shown as two-digit day, two-digit month and four-digit year,
                    // separated by dots.
                    lcStartOfJobDate.Text = Convert.ToDateTime(dtEmployeeInfos.Rows[0]["StartOfJobDate"]).ToString("dd.MM.yyyy");
                    lcTask.Text = dtEmployeeInfos.Rows[0]["TaskName"].ToString();
                    // A missing file, or a path that is empty, fails File.Exists, and peEmployee
                    // then stays without an image.
                    if (System.IO.File.Exists(dtEmployeeInfos.Rows[0]["ImageFilePath"].ToString()))
                    {
                        // The image is loaded through a temporary Bitmap, which GDI+ keeps locked
                        // to the file, and then copied into a new Bitmap. Disposing the first one
                        // at the end of the using block releases the file, while the control keeps
                        // its own copy.
                        using (Bitmap b = new Bitmap(dtEmployeeInfos.Rows[0]["ImageFilePath"].ToString()))
                        {
                            Bitmap nu = new Bitmap(b);
                            peEmployee.Image = nu;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Colours only data-row cells in the "Durum" column. "Başarılı" becomes dark green and
        /// "Başarısız" becomes maroon, both with white text. Any other value keeps the default
        /// look, and the text must match exactly, including case.
        /// </summary>
        private void gvReceivedEducations_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (e.RowHandle > -1)
            {
                if (e.Column.FieldName == "Durum")
                {
                    if (e.CellValue.ToString() == "Başarılı")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.DarkGreen;
                        e.Appearance.ForeColor = System.Drawing.Color.White;
                    }
                    else if (e.CellValue.ToString() == "Başarısız")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Maroon;
                        e.Appearance.ForeColor = System.Drawing.Color.White;
                    }
                }
            }
        }

        private void lcCard_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Colours only data-row cells in the "Asli / Tali" column, whose name includes the spaces
        /// around the slash. "Asli" becomes light green and "Tali" becomes yellow, both with black
        /// text, and other values keep the default appearance.
        /// </summary>
        private void gvTasks_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (e.RowHandle > -1)
            {
                if (e.Column.FieldName == "Asli / Tali")
                {
                    if (e.CellValue.ToString() == "Asli")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.LightGreen;
                        e.Appearance.ForeColor = System.Drawing.Color.Black;
                    }
                    else if (e.CellValue.ToString() == "Tali")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Yellow;
                        e.Appearance.ForeColor = System.Drawing.Color.Black;
                    }
                }
            }
        }
    }
}
