/*
 * Filters education records by employee, competence and date ranges and shows them in a DevExpress
 * grid. The constructor fills the four range lookups and stores an education code. Load sizes the
 * form and clicks the filter button, so the grid is filled once on opening. The filter handler
 * reads the ranges, fills empty upper bounds, fetches a table through DBTasks, rebuilds the grid
 * and writes the stored code into the auto-filter row. The grid's cell style colours achieved
 * scores against targets, and its row menu opens ERP modules for the focused row.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using Pelroto.Classes;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Pelroto.Forms.Sections.HumanResources.FormsIXRARIA_Educations
{
    public class IXRARIA_Educations_Details : CustomXtraForm
    {
        /// <summary>
        /// With no modifier held, F1 opens the Help dialog modally for this form's Name. The key is
        /// still passed to the base handler afterwards.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData) //Public Keys
        {
            if (ModifierKeys == Keys.None && keyData == Keys.F1) //Call Help Form
            {
                Help frm = new Help(Name);
                frm.ShowDialog();
            }
            return base.ProcessDialogKey(keyData);
        }
        DBTasks dbt = new DBTasks();
        UsefulFunctions uf = new UsefulFunctions();
        DataTable dt = new DataTable();
        /// <summary>
        /// Set once by the constructor. After each filter that returns rows, it is written into the
        /// auto-filter row's "Eğitim Kodu" cell.
        /// </summary>
        string EducationCode;

        private System.ComponentModel.IContainer components = null;
        private GridView gvIXRARIA_Educations_Details;
        private GridControl gcIXRARIA_Educations_Details;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private GridView gridView5;
        private GridLookUpEdit glueEmployee2;
        private GridView gridView1;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private GridLookUpEdit glueEmployee1;
        private GridView gridView3;
        private GridLookUpEdit glueCompetence2;
        private GridView gridView2;
        private DateEdit deDate1;
        private DateEdit deDate2;
        private LabelControl labelControl5;
        private LabelControl labelControl6;
        private GridLookUpEdit glueCompetence1;
        private GroupControl groupControl1;
        private SimpleButton btnFilter;

        /// <summary>
        /// Each lookup's DataSource is cleared before it is assigned. The competence query runs
        /// once per editor and returns trimmed code and name columns ordered by code.
        /// </summary>
        public IXRARIA_Educations_Details(string EducationCode) //Form Constructor
        {
            InitializeComponent();
            this.glueEmployee1.Properties.DataSource = null;
            this.glueEmployee1.Properties.DataSource = dbt.List_GetEmployeeList();
            uf.PrepareGridLookUpEdit(glueEmployee1, "Personel Kodu", "Personel Kodu");
            this.glueEmployee2.Properties.DataSource = null;
            this.glueEmployee2.Properties.DataSource = dbt.List_GetEmployeeList();
            uf.PrepareGridLookUpEdit(glueEmployee2, "Personel Kodu", "Personel Kodu");
            this.glueCompetence1.Properties.DataSource = null;
            this.glueCompetence1.Properties.DataSource = dbt.Run_RunSQLQueryERP("select LTRIM(RTRIM(EVRAKNO)) AS 'Yetkinlik Kodu',LTRIM(RTRIM(ACIKLAMA)) as 'Yetkinlik Adı' from PERSM02E order by EVRAKNO", true);
            uf.PrepareGridLookUpEdit(glueCompetence1, "Yetkinlik Kodu", "Yetkinlik Kodu");
            this.glueCompetence2.Properties.DataSource = null;
            this.glueCompetence2.Properties.DataSource = dbt.Run_RunSQLQueryERP("select LTRIM(RTRIM(EVRAKNO)) AS 'Yetkinlik Kodu',LTRIM(RTRIM(ACIKLAMA)) as 'Yetkinlik Adı' from PERSM02E order by EVRAKNO", true);
            uf.PrepareGridLookUpEdit(glueCompetence2, "Yetkinlik Kodu", "Yetkinlik Kodu");
            this.EducationCode = EducationCode;
        }
        private void btnFilter_Click(object sender, EventArgs e)
        {
            //Process Started
            IOverlaySplashScreenHandle handle = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions { BackColor = Color.Black });

            // An empty string stands for "no value" in every bound.
            string Employee1 = "";
            string Employee2 = "";
            string Competence1 = "";
            string Competence2 = "";
            string Date1 = "";
            string Date2 = "";
            if (glueEmployee1.EditValue != null)
                Employee1 = glueEmployee1.EditValue.ToString();
            if (glueEmployee2.EditValue != null)
                Employee2 = glueEmployee2.EditValue.ToString();
            if (glueCompetence1.EditValue != null)
                Competence1 = glueCompetence1.EditValue.ToString();
            if (glueCompetence2.EditValue != null)
                Competence2 = glueCompetence2.EditValue.ToString();
            // The date is formatted with dashes, which are then swapped for slashes, so the query
            // gets a date as yyyy/MM/dd.
            if (deDate1.EditValue != null)
                Date1 = Convert.ToDateTime(deDate1.EditValue).ToString("yyyy-MM-dd").Replace("-", "/"); ;
            if (deDate2.EditValue != null)
                Date2 = Convert.ToDateTime(deDate2.EditValue).ToString("yyyy-MM-dd").Replace("-", "/"); ;

            // Only the upper bounds are replaced with "ZZZ"; an empty lower bound stays empty. How
            // DBTasks applies these bounds is decided inside that call.
            if (Employee2 == "")
                Employee2 = "ZZZ";
            if (Competence2 == "")
                Competence2 = "ZZZ";
            if (Date2 == "")
                Date2 = "ZZZ";

            DataTable dt = dbt.HumanResources_IXRARIA_Educations_Details(Employee1, Employee2, Competence1, Competence2, Date1, Date2);

            // Clearing the source and removing the columns before rebinding makes the grid build
            // its columns from the new table's schema. PrepareGrid then runs on those fresh
            // columns.
            gcIXRARIA_Educations_Details.DataSource = null;
            gvIXRARIA_Educations_Details.Columns.Clear();
            gcIXRARIA_Educations_Details.DataSource = dt;
            uf.PrepareGrid(Login.CurrentUser, gcIXRARIA_Educations_Details);

            gvIXRARIA_Educations_Details.OptionsView.ShowFooter = true;
            // The auto-filter and the score formats are applied only when rows came back. With the
            // "{0:n2}%" format, a score of 85 shows as 85.00%.
            if (gvIXRARIA_Educations_Details.RowCount > 0)
            {
                gvIXRARIA_Educations_Details.SetRowCellValue(GridControl.AutoFilterRowHandle, "Eğitim Kodu", EducationCode);
                uf.NumericColumn(gvIXRARIA_Educations_Details, "Hedef Puan", "{0:n2}%");
                uf.NumericColumn(gvIXRARIA_Educations_Details, "Alınan Puan", "{0:n2}%");
            }
            SplashScreenManager.CloseOverlayForm(handle);
        }
        /// <summary>
        /// Items are added only for a right-click on a data row while a row has focus. Each item
        /// passes RunERPModule the view and the column that identifies the record. It also passes a
        /// module code, the D7APRUN.exe path under the company's ERP folder, the company name and
        /// the ERP period.
        /// </summary>
        private void gvIXRARIA_Educations_Details_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.HitInfo.InRow == true)
            {
                if (e.MenuType == GridMenuType.Row)
                {
                    if (view.FocusedRowHandle > -1)
                    {
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Eğitim Kaydı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Eğitim Kodu", "PERSM10", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Personel Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Personel Kodu", "PERSM0", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
                    }
                }
            }
        }
        /// <summary>
        /// Only data rows are styled, since their handles are zero or above. Group and auto-filter
        /// rows have negative handles and are skipped.
        /// </summary>
        private void gvIXRARIA_Educations_Details_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView view = sender as GridView;

            if (e.RowHandle > -1)
            {
                if (e.Column.FieldName == "Alınan Puan")
                {
                    double Current = 0;
                    double Target = 0;
                    if (!(view.GetRowCellValue(e.RowHandle, "Hedef Puan") == DBNull.Value))
                        Target = Convert.ToDouble(view.GetRowCellValue(e.RowHandle, "Hedef Puan"));
                    if (!(view.GetRowCellValue(e.RowHandle, "Alınan Puan") == DBNull.Value))
                        Current = Convert.ToDouble(view.GetRowCellValue(e.RowHandle, "Alınan Puan"));
                    // Green when the score reaches or passes the target, red when below. The
                    // values are compared unrounded, so 79.9 against a target of 80 shows red.
                    // A missing value counts as 0, so a row with no target always shows green.
                    if (!(Current < Target))
                        e.Appearance.BackColor = Color.FromArgb(255, 100, 255, 100);
                    else
                        e.Appearance.BackColor = Color.FromArgb(255, 255, 100, 100);
                }
            }
        }

        /// <summary>
        /// Width and height are set to 85% of the primary screen's working area. For example, a
        /// height of 1040 gives 1040 - 156 = 884. Assigning Location to itself leaves the position
        /// unchanged. The user's sub-skin is used if one is set, and "DevExpress Style" otherwise.
        /// PerformClick runs the filter, so the grid is filled when the form opens.
        /// </summary>
        private void IXRARIA_Educations_Details_Load(object sender, EventArgs e)
        {
            this.StartPosition = FormStartPosition.Manual;
            this.Location = this.Location;
            this.Height = Screen.PrimaryScreen.WorkingArea.Height - Convert.ToInt32(Screen.PrimaryScreen.WorkingArea.Height * 0.15);
            this.Width = Screen.PrimaryScreen.WorkingArea.Width - Convert.ToInt32(Screen.PrimaryScreen.WorkingArea.Width * 0.15);
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            if (!string.IsNullOrWhiteSpace(Login.CurrentUser.LookAndFeelStyleSub))
                this.LookAndFeel.SetSkinStyle(Login.CurrentUser.LookAndFeelStyleSub);
            else
                this.LookAndFeel.SetSkinStyle("DevExpress Style");
            btnFilter.PerformClick();
        }

        /// <summary>
        /// The designer container is disposed only on an explicit dispose, before the base cleanup
        /// runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a filter panel docked at the top and a grid filling the rest of the form. The
        /// panel holds three "--&gt;" range pairs (employee, competence, date), with masked
        /// d.MM.yyyy date editors, and the filter button. This method also wires the grid's
        /// cell-style and menu events, the button click and Load. BeginInit/EndInit and
        /// Suspend/ResumeLayout bracket all of the setup.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gvIXRARIA_Educations_Details = new GridView();
            this.gcIXRARIA_Educations_Details = new GridControl();
            this.labelControl3 = new LabelControl();
            this.labelControl4 = new LabelControl();
            this.gridView5 = new GridView();
            this.glueEmployee2 = new GridLookUpEdit();
            this.gridView1 = new GridView();
            this.labelControl1 = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.glueEmployee1 = new GridLookUpEdit();
            this.gridView3 = new GridView();
            this.glueCompetence2 = new GridLookUpEdit();
            this.gridView2 = new GridView();
            this.deDate1 = new DateEdit();
            this.deDate2 = new DateEdit();
            this.labelControl5 = new LabelControl();
            this.labelControl6 = new LabelControl();
            this.glueCompetence1 = new GridLookUpEdit();
            this.groupControl1 = new GroupControl();
            this.btnFilter = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gvIXRARIA_Educations_Details)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcIXRARIA_Educations_Details)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueEmployee2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueEmployee1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueCompetence2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueCompetence1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gvIXRARIA_Educations_Details
            // 
            this.gvIXRARIA_Educations_Details.GridControl = this.gcIXRARIA_Educations_Details;
            this.gvIXRARIA_Educations_Details.Name = "gvIXRARIA_Educations_Details";
            this.gvIXRARIA_Educations_Details.RowCellStyle += new RowCellStyleEventHandler(this.gvIXRARIA_Educations_Details_RowCellStyle);
            this.gvIXRARIA_Educations_Details.PopupMenuShowing += new PopupMenuShowingEventHandler(this.gvIXRARIA_Educations_Details_PopupMenuShowing);
            // 
            // gcIXRARIA_Educations_Details
            // 
            this.gcIXRARIA_Educations_Details.Dock = DockStyle.Fill;
            this.gcIXRARIA_Educations_Details.Location = new Point(0, 111);
            this.gcIXRARIA_Educations_Details.MainView = this.gvIXRARIA_Educations_Details;
            this.gcIXRARIA_Educations_Details.Name = "gcIXRARIA_Educations_Details";
            this.gcIXRARIA_Educations_Details.Size = new Size(969, 415);
            this.gcIXRARIA_Educations_Details.TabIndex = 12;
            this.gcIXRARIA_Educations_Details.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvIXRARIA_Educations_Details});
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new Point(9, 30);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(41, 13);
            this.labelControl3.TabIndex = 18;
            this.labelControl3.Text = "Personel";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new Point(194, 28);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new Size(16, 13);
            this.labelControl4.TabIndex = 17;
            this.labelControl4.Text = "-->";
            // 
            // gridView5
            // 
            this.gridView5.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView5.OptionsView.ShowGroupPanel = false;
            // 
            // glueEmployee2
            // 
            this.glueEmployee2.EditValue = "";
            this.glueEmployee2.Location = new Point(222, 28);
            this.glueEmployee2.Name = "glueEmployee2";
            this.glueEmployee2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 0, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.glueEmployee2.Properties.NullText = "";
            this.glueEmployee2.Properties.PopupView = this.gridView5;
            this.glueEmployee2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.glueEmployee2.Size = new Size(112, 20);
            this.glueEmployee2.TabIndex = 16;
            // 
            // gridView1
            // 
            this.gridView1.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new Point(9, 56);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(38, 13);
            this.labelControl1.TabIndex = 22;
            this.labelControl1.Text = "Yetkinlik";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new Point(194, 54);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(16, 13);
            this.labelControl2.TabIndex = 21;
            this.labelControl2.Text = "-->";
            // 
            // glueEmployee1
            // 
            this.glueEmployee1.EditValue = "";
            this.glueEmployee1.Location = new Point(71, 28);
            this.glueEmployee1.Name = "glueEmployee1";
            this.glueEmployee1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 0, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.glueEmployee1.Properties.NullText = "";
            this.glueEmployee1.Properties.PopupView = this.gridView1;
            this.glueEmployee1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.glueEmployee1.Size = new Size(112, 20);
            this.glueEmployee1.TabIndex = 15;
            // 
            // gridView3
            // 
            this.gridView3.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // glueCompetence2
            // 
            this.glueCompetence2.EditValue = "";
            this.glueCompetence2.Location = new Point(222, 54);
            this.glueCompetence2.Name = "glueCompetence2";
            this.glueCompetence2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 0, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.glueCompetence2.Properties.NullText = "";
            this.glueCompetence2.Properties.PopupView = this.gridView3;
            this.glueCompetence2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.glueCompetence2.Size = new Size(112, 20);
            this.glueCompetence2.TabIndex = 20;
            // 
            // gridView2
            // 
            this.gridView2.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // deDate1
            // 
            this.deDate1.EditValue = null;
            this.deDate1.Location = new Point(71, 80);
            this.deDate1.Name = "deDate1";
            this.deDate1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDate1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDate1.Properties.Mask.EditMask = "d.MM.yyyy";
            this.deDate1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.deDate1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.deDate1.Properties.NullValuePromptShowForEmptyValue = true;
            this.deDate1.Size = new Size(112, 20);
            this.deDate1.TabIndex = 134;
            // 
            // deDate2
            // 
            this.deDate2.EditValue = null;
            this.deDate2.Location = new Point(222, 80);
            this.deDate2.Name = "deDate2";
            this.deDate2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDate2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDate2.Properties.Mask.EditMask = "d.MM.yyyy";
            this.deDate2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.deDate2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.deDate2.Properties.NullValuePromptShowForEmptyValue = true;
            this.deDate2.Size = new Size(112, 20);
            this.deDate2.TabIndex = 135;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.ForeColor = Color.Black;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Location = new Point(194, 81);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new Size(16, 13);
            this.labelControl5.TabIndex = 136;
            this.labelControl5.Text = "-->";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.ForeColor = Color.Black;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Location = new Point(9, 83);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new Size(24, 13);
            this.labelControl6.TabIndex = 133;
            this.labelControl6.Text = "Tarih";
            // 
            // glueCompetence1
            // 
            this.glueCompetence1.EditValue = "";
            this.glueCompetence1.Location = new Point(71, 54);
            this.glueCompetence1.Name = "glueCompetence1";
            this.glueCompetence1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 0, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.glueCompetence1.Properties.NullText = "";
            this.glueCompetence1.Properties.PopupView = this.gridView2;
            this.glueCompetence1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.glueCompetence1.Size = new Size(112, 20);
            this.glueCompetence1.TabIndex = 19;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.deDate1);
            this.groupControl1.Controls.Add(this.deDate2);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.glueCompetence1);
            this.groupControl1.Controls.Add(this.glueCompetence2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.glueEmployee1);
            this.groupControl1.Controls.Add(this.glueEmployee2);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.btnFilter);
            this.groupControl1.Dock = DockStyle.Top;
            this.groupControl1.Location = new Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new Size(969, 111);
            this.groupControl1.TabIndex = 13;
            // 
            // btnFilter
            // 
            this.btnFilter.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnFilter.ImageOptions.Image = Pelroto.Properties.Resources.filterdata64;
            this.btnFilter.Location = new Point(882, 23);
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new Size(75, 69);
            this.btnFilter.TabIndex = 7;
            this.btnFilter.Click += new EventHandler(this.btnFilter_Click);
            // 
            // IXRARIA_Educations_Details
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(969, 526);
            this.Controls.Add(this.gcIXRARIA_Educations_Details);
            this.Controls.Add(this.groupControl1);
            this.Name = "IXRARIA_Educations_Details";
            this.Text = "IXRARIA_Educations_Details";
            this.Load += new EventHandler(this.IXRARIA_Educations_Details_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gvIXRARIA_Educations_Details)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcIXRARIA_Educations_Details)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueEmployee2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueEmployee1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueCompetence2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueCompetence1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
