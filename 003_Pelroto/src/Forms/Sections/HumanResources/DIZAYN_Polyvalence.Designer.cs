using DevExpress.XtraEditors;
using Pelroto.Classes;
using System.Drawing;
using System.Windows.Forms;

namespace Pelroto.Forms.Sections.HumanResources
{
    public partial class DIZAYN_Polyvalence : CustomXtraForm
    {
        private void InitializeComponent()
        {
            #region Controls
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            btnExcel = new DevExpress.XtraEditors.SimpleButton();
            gluePrimarySecondary = new DevExpress.XtraEditors.GridLookUpEdit();
            gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            tePrimarySecondaryName = new Classes.CustomTextEdit();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            glueCompetence = new DevExpress.XtraEditors.GridLookUpEdit();
            gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            teCompetenceName = new Classes.CustomTextEdit();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            glueTask = new DevExpress.XtraEditors.GridLookUpEdit();
            gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            teTaskName = new Classes.CustomTextEdit();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            glueDepartment = new DevExpress.XtraEditors.GridLookUpEdit();
            gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            teDepartmentName = new Classes.CustomTextEdit();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            glueEmployee = new DevExpress.XtraEditors.GridLookUpEdit();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            teEmployeeName = new Classes.CustomTextEdit();
            labelControl11 = new DevExpress.XtraEditors.LabelControl();
            btnFilter = new DevExpress.XtraEditors.SimpleButton();
            gcEmployees = new DevExpress.XtraGrid.GridControl();
            gvEmployees = new DevExpress.XtraGrid.Views.Grid.GridView();
            lcMain = new DevExpress.XtraLayout.LayoutControl();
            gcAppointedEmployees = new DevExpress.XtraGrid.GridControl();
            gvAppointedEmployees = new DevExpress.XtraGrid.Views.Grid.GridView();
            gcCompetences = new DevExpress.XtraGrid.GridControl();
            gvCompetences = new DevExpress.XtraGrid.Views.Grid.GridView();
            gcTasks = new DevExpress.XtraGrid.GridControl();
            gvTasks = new DevExpress.XtraGrid.Views.Grid.GridView();
            groupControl2 = new DevExpress.XtraEditors.GroupControl();
            lcCard = new DevExpress.XtraLayout.LayoutControl();
            peSignature = new DevExpress.XtraEditors.PictureEdit();
            lcCurrentPoint = new DevExpress.XtraEditors.LabelControl();
            lcTargetPoint = new DevExpress.XtraEditors.LabelControl();
            lcCompetenceName = new DevExpress.XtraEditors.LabelControl();
            lcEmployeeName = new DevExpress.XtraEditors.LabelControl();
            labelControl8 = new DevExpress.XtraEditors.LabelControl();
            lcTask = new DevExpress.XtraEditors.LabelControl();
            lcCompetenceCode = new DevExpress.XtraEditors.LabelControl();
            labelControl25 = new DevExpress.XtraEditors.LabelControl();
            lcCompetenceStatus = new DevExpress.XtraEditors.LabelControl();
            labelControl23 = new DevExpress.XtraEditors.LabelControl();
            pnlCompetencePoint4 = new Panel();
            pnlCompetencePoint3 = new Panel();
            pnlCompetencePoint2 = new Panel();
            pnlCompetencePoint1 = new Panel();
            labelControl22 = new DevExpress.XtraEditors.LabelControl();
            lcCollar = new DevExpress.XtraEditors.LabelControl();
            lcDepartment = new DevExpress.XtraEditors.LabelControl();
            lcSeniority = new DevExpress.XtraEditors.LabelControl();
            lcEducationStatus = new DevExpress.XtraEditors.LabelControl();
            lcStartOfJobDate = new DevExpress.XtraEditors.LabelControl();
            peEmoji = new DevExpress.XtraEditors.PictureEdit();
            btnOpenEmployeeCard = new DevExpress.XtraEditors.SimpleButton();
            peEmployee = new DevExpress.XtraEditors.PictureEdit();
            lcEmployeeStatus = new DevExpress.XtraEditors.LabelControl();
            labelControl14 = new DevExpress.XtraEditors.LabelControl();
            labelControl13 = new DevExpress.XtraEditors.LabelControl();
            labelControl12 = new DevExpress.XtraEditors.LabelControl();
            labelControl10 = new DevExpress.XtraEditors.LabelControl();
            lcEmployeeCode = new DevExpress.XtraEditors.LabelControl();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            labelControl16 = new DevExpress.XtraEditors.LabelControl();
            lcgCard = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            gcPlannedEducations = new DevExpress.XtraGrid.GridControl();
            gvPlannedEducations = new DevExpress.XtraGrid.Views.Grid.GridView();
            gcReceivedEducations = new DevExpress.XtraGrid.GridControl();
            gvReceivedEducations = new DevExpress.XtraGrid.Views.Grid.GridView();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            bwDIZAYN_Polyvalence = new System.ComponentModel.BackgroundWorker();
            #endregion

            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gluePrimarySecondary.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tePrimarySecondaryName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)glueCompetence.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teCompetenceName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)glueTask.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teTaskName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)glueDepartment.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teDepartmentName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)glueEmployee.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teEmployeeName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcEmployees).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvEmployees).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lcMain).BeginInit();
            lcMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcAppointedEmployees).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvAppointedEmployees).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcCompetences).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvCompetences).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcTasks).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvTasks).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl2).BeginInit();
            groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)lcCard).BeginInit();
            lcCard.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)peSignature.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)peEmoji.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)peEmployee.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lcgCard).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem20).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem16).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem15).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem14).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem18).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem19).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem17).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem22).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem23).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem24).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem25).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem26).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem27).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem32).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem36).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem33).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem34).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem35).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem21).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem28).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem29).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem30).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem31).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem37).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem38).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem39).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcPlannedEducations).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvPlannedEducations).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcReceivedEducations).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvReceivedEducations).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            SuspendLayout();

            #region groupControl1
            groupControl1.Controls.Add(btnExcel);
            groupControl1.Controls.Add(gluePrimarySecondary);
            groupControl1.Controls.Add(tePrimarySecondaryName);
            groupControl1.Controls.Add(labelControl4);
            groupControl1.Controls.Add(glueCompetence);
            groupControl1.Controls.Add(teCompetenceName);
            groupControl1.Controls.Add(labelControl3);
            groupControl1.Controls.Add(glueTask);
            groupControl1.Controls.Add(teTaskName);
            groupControl1.Controls.Add(labelControl2);
            groupControl1.Controls.Add(glueDepartment);
            groupControl1.Controls.Add(teDepartmentName);
            groupControl1.Controls.Add(labelControl1);
            groupControl1.Controls.Add(glueEmployee);
            groupControl1.Controls.Add(teEmployeeName);
            groupControl1.Controls.Add(labelControl11);
            groupControl1.Controls.Add(btnFilter);
            groupControl1.Dock = DockStyle.Top;
            groupControl1.Location = new Point(0, 0);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new Size(1284, 108);
            groupControl1.TabIndex = 24;
            #endregion
            // 
            // btnExcel
            // 
            btnExcel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnExcel.ImageOptions.Image = Properties.Resources.excel64;
            btnExcel.Location = new Point(1117, 26);
            btnExcel.Name = "btnExcel";
            btnExcel.Size = new Size(75, 69);
            btnExcel.TabIndex = 124;
            btnExcel.Click += btnExcel_Click;
            // 
            // gluePrimarySecondary
            // 
            gluePrimarySecondary.EditValue = "";
            gluePrimarySecondary.Location = new Point(488, 49);
            gluePrimarySecondary.Name = "gluePrimarySecondary";
            gluePrimarySecondary.Properties.Appearance.ForeColor = Color.Black;
            gluePrimarySecondary.Properties.Appearance.Options.UseForeColor = true;
            gluePrimarySecondary.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 0, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            gluePrimarySecondary.Properties.NullText = "";
            gluePrimarySecondary.Properties.PopupView = gridView5;
            gluePrimarySecondary.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            gluePrimarySecondary.Size = new Size(93, 20);
            gluePrimarySecondary.TabIndex = 123;
            gluePrimarySecondary.EditValueChanged += gluePrimarySecondary_EditValueChanged;
            // 
            // gridView5
            // 
            gridView5.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView5.Name = "gridView5";
            gridView5.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView5.OptionsView.ShowGroupPanel = false;
            // 
            // tePrimarySecondaryName
            // 
            tePrimarySecondaryName.Location = new Point(587, 49);
            tePrimarySecondaryName.Name = "tePrimarySecondaryName";
            tePrimarySecondaryName.Properties.Appearance.ForeColor = Color.Black;
            tePrimarySecondaryName.Properties.Appearance.Options.UseForeColor = true;
            tePrimarySecondaryName.Properties.ReadOnly = true;
            tePrimarySecondaryName.Size = new Size(252, 20);
            tePrimarySecondaryName.TabIndex = 122;
            // 
            // labelControl4
            // 
            labelControl4.Appearance.ForeColor = Color.Black;
            labelControl4.Appearance.Options.UseForeColor = true;
            labelControl4.Location = new Point(435, 52);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new Size(42, 13);
            labelControl4.TabIndex = 121;
            labelControl4.Text = "Asli / Tali";
            // 
            // glueCompetence
            // 
            glueCompetence.EditValue = "";
            glueCompetence.Location = new Point(67, 75);
            glueCompetence.Name = "glueCompetence";
            glueCompetence.Properties.Appearance.ForeColor = Color.Black;
            glueCompetence.Properties.Appearance.Options.UseForeColor = true;
            glueCompetence.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 0, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            glueCompetence.Properties.NullText = "";
            glueCompetence.Properties.PopupView = gridView4;
            glueCompetence.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            glueCompetence.Size = new Size(93, 20);
            glueCompetence.TabIndex = 120;
            glueCompetence.EditValueChanged += glueCompetence_EditValueChanged;
            // 
            // gridView4
            // 
            gridView4.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView4.Name = "gridView4";
            gridView4.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView4.OptionsView.ShowGroupPanel = false;
            // 
            // teCompetenceName
            // 
            teCompetenceName.Location = new Point(166, 75);
            teCompetenceName.Name = "teCompetenceName";
            teCompetenceName.Properties.Appearance.ForeColor = Color.Black;
            teCompetenceName.Properties.Appearance.Options.UseForeColor = true;
            teCompetenceName.Properties.ReadOnly = true;
            teCompetenceName.Size = new Size(252, 20);
            teCompetenceName.TabIndex = 119;
            // 
            // labelControl3
            // 
            labelControl3.Appearance.ForeColor = Color.Black;
            labelControl3.Appearance.Options.UseForeColor = true;
            labelControl3.Location = new Point(6, 78);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new Size(38, 13);
            labelControl3.TabIndex = 118;
            labelControl3.Text = "Yetkinlik";
            // 
            // glueTask
            // 
            glueTask.EditValue = "";
            glueTask.Location = new Point(488, 23);
            glueTask.Name = "glueTask";
            glueTask.Properties.Appearance.ForeColor = Color.Black;
            glueTask.Properties.Appearance.Options.UseForeColor = true;
            glueTask.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 0, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            glueTask.Properties.NullText = "";
            glueTask.Properties.PopupView = gridView3;
            glueTask.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            glueTask.Size = new Size(93, 20);
            glueTask.TabIndex = 117;
            glueTask.EditValueChanged += glueTask_EditValueChanged;
            // 
            // gridView3
            // 
            gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView3.Name = "gridView3";
            gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // teTaskName
            // 
            teTaskName.Location = new Point(587, 23);
            teTaskName.Name = "teTaskName";
            teTaskName.Properties.Appearance.ForeColor = Color.Black;
            teTaskName.Properties.Appearance.Options.UseForeColor = true;
            teTaskName.Properties.ReadOnly = true;
            teTaskName.Size = new Size(252, 20);
            teTaskName.TabIndex = 116;
            // 
            // labelControl2
            // 
            labelControl2.Appearance.ForeColor = Color.Black;
            labelControl2.Appearance.Options.UseForeColor = true;
            labelControl2.Location = new Point(435, 26);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new Size(29, 13);
            labelControl2.TabIndex = 115;
            labelControl2.Text = "Görev";
            // 
            // glueDepartment
            // 
            glueDepartment.EditValue = "";
            glueDepartment.Location = new Point(67, 49);
            glueDepartment.Name = "glueDepartment";
            glueDepartment.Properties.Appearance.ForeColor = Color.Black;
            glueDepartment.Properties.Appearance.Options.UseForeColor = true;
            glueDepartment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 0, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            glueDepartment.Properties.NullText = "";
            glueDepartment.Properties.PopupView = gridView2;
            glueDepartment.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            glueDepartment.Size = new Size(93, 20);
            glueDepartment.TabIndex = 114;
            glueDepartment.EditValueChanged += glueDepartment_EditValueChanged;
            // 
            // gridView2
            // 
            gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView2.Name = "gridView2";
            gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // teDepartmentName
            // 
            teDepartmentName.Location = new Point(166, 49);
            teDepartmentName.Name = "teDepartmentName";
            teDepartmentName.Properties.Appearance.ForeColor = Color.Black;
            teDepartmentName.Properties.Appearance.Options.UseForeColor = true;
            teDepartmentName.Properties.ReadOnly = true;
            teDepartmentName.Size = new Size(252, 20);
            teDepartmentName.TabIndex = 113;
            // 
            // labelControl1
            // 
            labelControl1.Appearance.ForeColor = Color.Black;
            labelControl1.Appearance.Options.UseForeColor = true;
            labelControl1.Location = new Point(6, 52);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(53, 13);
            labelControl1.TabIndex = 112;
            labelControl1.Text = "Departman";
            // 
            // glueEmployee
            // 
            glueEmployee.EditValue = "";
            glueEmployee.Location = new Point(67, 23);
            glueEmployee.Name = "glueEmployee";
            glueEmployee.Properties.Appearance.ForeColor = Color.Black;
            glueEmployee.Properties.Appearance.Options.UseForeColor = true;
            glueEmployee.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 0, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            glueEmployee.Properties.NullText = "";
            glueEmployee.Properties.PopupView = gridView1;
            glueEmployee.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            glueEmployee.Size = new Size(93, 20);
            glueEmployee.TabIndex = 111;
            glueEmployee.EditValueChanged += glueEmployee_EditValueChanged;
            // 
            // gridView1
            // 
            gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView1.Name = "gridView1";
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // teEmployeeName
            // 
            teEmployeeName.Location = new Point(166, 23);
            teEmployeeName.Name = "teEmployeeName";
            teEmployeeName.Properties.Appearance.ForeColor = Color.Black;
            teEmployeeName.Properties.Appearance.Options.UseForeColor = true;
            teEmployeeName.Properties.ReadOnly = true;
            teEmployeeName.Size = new Size(252, 20);
            teEmployeeName.TabIndex = 110;
            // 
            // labelControl11
            // 
            labelControl11.Appearance.ForeColor = Color.Black;
            labelControl11.Appearance.Options.UseForeColor = true;
            labelControl11.Location = new Point(6, 26);
            labelControl11.Name = "labelControl11";
            labelControl11.Size = new Size(41, 13);
            labelControl11.TabIndex = 109;
            labelControl11.Text = "Personel";
            // 
            // btnFilter
            // 
            btnFilter.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnFilter.ImageOptions.Image = Properties.Resources.filterdata64;
            btnFilter.Location = new Point(1198, 25);
            btnFilter.Name = "btnFilter";
            btnFilter.Size = new Size(75, 69);
            btnFilter.TabIndex = 6;
            btnFilter.Click += btnFilter_Click;
            // 
            // gcEmployees
            // 
            gcEmployees.Location = new Point(2, 2);
            gcEmployees.MainView = gvEmployees;
            gcEmployees.Name = "gcEmployees";
            gcEmployees.Size = new Size(1280, 182);
            gcEmployees.TabIndex = 33;
            gcEmployees.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvEmployees });
            // 
            // gvEmployees
            // 
            gvEmployees.Appearance.ViewCaption.Font = new Font("Tahoma", 11.75F, FontStyle.Bold);
            gvEmployees.Appearance.ViewCaption.ForeColor = Color.Blue;
            gvEmployees.Appearance.ViewCaption.Options.UseFont = true;
            gvEmployees.Appearance.ViewCaption.Options.UseForeColor = true;
            gvEmployees.GridControl = gcEmployees;
            gvEmployees.Name = "gvEmployees";
            gvEmployees.ViewCaption = "Personeller";
            gvEmployees.CustomDrawRowIndicator += gvEmployees_CustomDrawRowIndicator;
            gvEmployees.PopupMenuShowing += gvEmployees_PopupMenuShowing;
            gvEmployees.FocusedRowChanged += gvEmployees_FocusedRowChanged;
            // 
            // lcMain
            // 
            lcMain.Controls.Add(gcAppointedEmployees);
            lcMain.Controls.Add(gcCompetences);
            lcMain.Controls.Add(gcTasks);
            lcMain.Controls.Add(groupControl2);
            lcMain.Controls.Add(gcPlannedEducations);
            lcMain.Controls.Add(gcReceivedEducations);
            lcMain.Controls.Add(gcEmployees);
            lcMain.Dock = DockStyle.Fill;
            lcMain.Location = new Point(0, 108);
            lcMain.Name = "lcMain";
            lcMain.Root = layoutControlGroup1;
            lcMain.Size = new Size(1284, 621);
            lcMain.TabIndex = 34;
            lcMain.Text = "layoutControl1";
            // 
            // gcAppointedEmployees
            // 
            gcAppointedEmployees.Location = new Point(898, 436);
            gcAppointedEmployees.MainView = gvAppointedEmployees;
            gcAppointedEmployees.Name = "gcAppointedEmployees";
            gcAppointedEmployees.Size = new Size(384, 183);
            gcAppointedEmployees.TabIndex = 39;
            gcAppointedEmployees.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvAppointedEmployees });
            // 
            // gvAppointedEmployees
            // 
            gvAppointedEmployees.Appearance.ViewCaption.Font = new Font("Tahoma", 11.75F, FontStyle.Bold);
            gvAppointedEmployees.Appearance.ViewCaption.ForeColor = Color.Blue;
            gvAppointedEmployees.Appearance.ViewCaption.Options.UseFont = true;
            gvAppointedEmployees.Appearance.ViewCaption.Options.UseForeColor = true;
            gvAppointedEmployees.GridControl = gcAppointedEmployees;
            gvAppointedEmployees.Name = "gvAppointedEmployees";
            gvAppointedEmployees.ViewCaption = "Görev / Atanan Kişiler";
            gvAppointedEmployees.CustomDrawRowIndicator += gvAppointedEmployees_CustomDrawRowIndicator;
            gvAppointedEmployees.RowCellStyle += gvAppointedEmployees_RowCellStyle;
            gvAppointedEmployees.PopupMenuShowing += gvAppointedEmployees_PopupMenuShowing;
            // 
            // gcCompetences
            // 
            gcCompetences.Location = new Point(386, 436);
            gcCompetences.MainView = gvCompetences;
            gcCompetences.Name = "gcCompetences";
            gcCompetences.Size = new Size(508, 183);
            gcCompetences.TabIndex = 38;
            gcCompetences.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvCompetences });
            // 
            // gvCompetences
            // 
            gvCompetences.Appearance.ViewCaption.Font = new Font("Tahoma", 11.75F, FontStyle.Bold);
            gvCompetences.Appearance.ViewCaption.ForeColor = Color.Blue;
            gvCompetences.Appearance.ViewCaption.Options.UseFont = true;
            gvCompetences.Appearance.ViewCaption.Options.UseForeColor = true;
            gvCompetences.GridControl = gcCompetences;
            gvCompetences.Name = "gvCompetences";
            gvCompetences.ViewCaption = "Yetkinlikler";
            gvCompetences.CustomDrawRowIndicator += gvCompetences_CustomDrawRowIndicator;
            gvCompetences.RowCellStyle += gvCompetences_RowCellStyle;
            gvCompetences.PopupMenuShowing += gvCompetences_PopupMenuShowing;
            gvCompetences.FocusedRowChanged += gvCompetences_FocusedRowChanged;
            // 
            // gcTasks
            // 
            gcTasks.Location = new Point(2, 436);
            gcTasks.MainView = gvTasks;
            gcTasks.Name = "gcTasks";
            gcTasks.Size = new Size(380, 183);
            gcTasks.TabIndex = 37;
            gcTasks.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvTasks });
            // 
            // gvTasks
            // 
            gvTasks.Appearance.ViewCaption.Font = new Font("Tahoma", 11.75F, FontStyle.Bold);
            gvTasks.Appearance.ViewCaption.ForeColor = Color.Blue;
            gvTasks.Appearance.ViewCaption.Options.UseFont = true;
            gvTasks.Appearance.ViewCaption.Options.UseForeColor = true;
            gvTasks.GridControl = gcTasks;
            gvTasks.Name = "gvTasks";
            gvTasks.ViewCaption = "Üstlendiği Asli - Tali Görevler";
            gvTasks.CustomDrawRowIndicator += gvTasks_CustomDrawRowIndicator;
            gvTasks.RowCellStyle += gvTasks_RowCellStyle;
            gvTasks.PopupMenuShowing += gvTasks_PopupMenuShowing;
            gvTasks.FocusedRowChanged += gvTasks_FocusedRowChanged;
            // 
            // groupControl2
            // 
            groupControl2.Controls.Add(lcCard);
            groupControl2.Location = new Point(2, 188);
            groupControl2.Name = "groupControl2";
            groupControl2.ShowCaption = false;
            groupControl2.Size = new Size(380, 244);
            groupControl2.TabIndex = 35;
            // 
            // lcCard
            // 
            lcCard.Controls.Add(peSignature);
            lcCard.Controls.Add(lcCurrentPoint);
            lcCard.Controls.Add(lcTargetPoint);
            lcCard.Controls.Add(lcCompetenceName);
            lcCard.Controls.Add(lcEmployeeName);
            lcCard.Controls.Add(labelControl8);
            lcCard.Controls.Add(lcTask);
            lcCard.Controls.Add(lcCompetenceCode);
            lcCard.Controls.Add(labelControl25);
            lcCard.Controls.Add(lcCompetenceStatus);
            lcCard.Controls.Add(labelControl23);
            lcCard.Controls.Add(pnlCompetencePoint4);
            lcCard.Controls.Add(pnlCompetencePoint3);
            lcCard.Controls.Add(pnlCompetencePoint2);
            lcCard.Controls.Add(pnlCompetencePoint1);
            lcCard.Controls.Add(labelControl22);
            lcCard.Controls.Add(lcCollar);
            lcCard.Controls.Add(lcDepartment);
            lcCard.Controls.Add(lcSeniority);
            lcCard.Controls.Add(lcEducationStatus);
            lcCard.Controls.Add(lcStartOfJobDate);
            lcCard.Controls.Add(peEmoji);
            lcCard.Controls.Add(btnOpenEmployeeCard);
            lcCard.Controls.Add(peEmployee);
            lcCard.Controls.Add(lcEmployeeStatus);
            lcCard.Controls.Add(labelControl14);
            lcCard.Controls.Add(labelControl13);
            lcCard.Controls.Add(labelControl12);
            lcCard.Controls.Add(labelControl10);
            lcCard.Controls.Add(lcEmployeeCode);
            lcCard.Controls.Add(labelControl5);
            lcCard.Controls.Add(labelControl16);
            lcCard.Dock = DockStyle.Fill;
            lcCard.Location = new Point(2, 2);
            lcCard.Name = "lcCard";
            lcCard.Root = lcgCard;
            lcCard.Size = new Size(376, 240);
            lcCard.TabIndex = 0;
            lcCard.Text = "layoutControl1";
            lcCard.Click += lcCard_Click;
            // 
            // peSignature
            // 
            peSignature.Location = new Point(217, 2);
            peSignature.Name = "peSignature";
            peSignature.Properties.Appearance.BackColor = Color.Transparent;
            peSignature.Properties.Appearance.Options.UseBackColor = true;
            peSignature.Properties.NullText = " ";
            peSignature.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            peSignature.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            peSignature.Size = new Size(68, 81);
            peSignature.StyleController = lcCard;
            peSignature.TabIndex = 39;
            peSignature.MouseDoubleClick += pe_MouseDoubleClick;
            // 
            // lcCurrentPoint
            // 
            lcCurrentPoint.Appearance.BackColor = Color.White;
            lcCurrentPoint.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            lcCurrentPoint.Appearance.Options.UseBackColor = true;
            lcCurrentPoint.Appearance.Options.UseFont = true;
            lcCurrentPoint.Appearance.Options.UseTextOptions = true;
            lcCurrentPoint.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lcCurrentPoint.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lcCurrentPoint.Location = new Point(73, 253);
            lcCurrentPoint.Name = "lcCurrentPoint";
            lcCurrentPoint.Size = new Size(68, 12);
            lcCurrentPoint.StyleController = lcCard;
            lcCurrentPoint.TabIndex = 38;
            // 
            // lcTargetPoint
            // 
            lcTargetPoint.Appearance.BackColor = Color.White;
            lcTargetPoint.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            lcTargetPoint.Appearance.Options.UseBackColor = true;
            lcTargetPoint.Appearance.Options.UseFont = true;
            lcTargetPoint.Appearance.Options.UseTextOptions = true;
            lcTargetPoint.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lcTargetPoint.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lcTargetPoint.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            lcTargetPoint.Location = new Point(2, 253);
            lcTargetPoint.Name = "lcTargetPoint";
            lcTargetPoint.Size = new Size(67, 12);
            lcTargetPoint.StyleController = lcCard;
            lcTargetPoint.TabIndex = 37;
            // 
            // lcCompetenceName
            // 
            lcCompetenceName.Appearance.BackColor = Color.White;
            lcCompetenceName.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            lcCompetenceName.Appearance.Options.UseBackColor = true;
            lcCompetenceName.Appearance.Options.UseFont = true;
            lcCompetenceName.Appearance.Options.UseTextOptions = true;
            lcCompetenceName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lcCompetenceName.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lcCompetenceName.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            lcCompetenceName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            lcCompetenceName.Location = new Point(181, 253);
            lcCompetenceName.Name = "lcCompetenceName";
            lcCompetenceName.Size = new Size(176, 12);
            lcCompetenceName.StyleController = lcCard;
            lcCompetenceName.TabIndex = 36;
            // 
            // lcEmployeeName
            // 
            lcEmployeeName.Appearance.BackColor = Color.White;
            lcEmployeeName.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            lcEmployeeName.Appearance.Options.UseBackColor = true;
            lcEmployeeName.Appearance.Options.UseFont = true;
            lcEmployeeName.Appearance.Options.UseTextOptions = true;
            lcEmployeeName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lcEmployeeName.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lcEmployeeName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            lcEmployeeName.Location = new Point(2, 53);
            lcEmployeeName.Name = "lcEmployeeName";
            lcEmployeeName.Size = new Size(139, 30);
            lcEmployeeName.StyleController = lcCard;
            lcEmployeeName.TabIndex = 35;
            // 
            // labelControl8
            // 
            labelControl8.Appearance.BackColor = Color.White;
            labelControl8.Appearance.Options.UseBackColor = true;
            labelControl8.Appearance.Options.UseTextOptions = true;
            labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl8.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            labelControl8.Location = new Point(2, 36);
            labelControl8.Name = "labelControl8";
            labelControl8.Size = new Size(139, 13);
            labelControl8.StyleController = lcCard;
            labelControl8.TabIndex = 34;
            labelControl8.Text = "Personel Adı";
            // 
            // lcTask
            // 
            lcTask.Appearance.BackColor = Color.White;
            lcTask.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            lcTask.Appearance.Options.UseBackColor = true;
            lcTask.Appearance.Options.UseFont = true;
            lcTask.Appearance.Options.UseTextOptions = true;
            lcTask.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lcTask.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lcTask.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            lcTask.Location = new Point(145, 172);
            lcTask.Name = "lcTask";
            lcTask.Size = new Size(212, 13);
            lcTask.StyleController = lcCard;
            lcTask.TabIndex = 33;
            // 
            // lcCompetenceCode
            // 
            lcCompetenceCode.Appearance.BackColor = Color.White;
            lcCompetenceCode.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            lcCompetenceCode.Appearance.Options.UseBackColor = true;
            lcCompetenceCode.Appearance.Options.UseFont = true;
            lcCompetenceCode.Appearance.Options.UseTextOptions = true;
            lcCompetenceCode.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lcCompetenceCode.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lcCompetenceCode.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            lcCompetenceCode.Location = new Point(289, 237);
            lcCompetenceCode.Name = "lcCompetenceCode";
            lcCompetenceCode.Size = new Size(68, 12);
            lcCompetenceCode.StyleController = lcCard;
            lcCompetenceCode.TabIndex = 32;
            // 
            // labelControl25
            // 
            labelControl25.Appearance.BackColor = Color.White;
            labelControl25.Appearance.Options.UseBackColor = true;
            labelControl25.Appearance.Options.UseTextOptions = true;
            labelControl25.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl25.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            labelControl25.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            labelControl25.Location = new Point(181, 237);
            labelControl25.Name = "labelControl25";
            labelControl25.Size = new Size(104, 12);
            labelControl25.StyleController = lcCard;
            labelControl25.TabIndex = 31;
            labelControl25.Text = "Yetkinlik Kodu";
            // 
            // lcCompetenceStatus
            // 
            lcCompetenceStatus.Appearance.BackColor = Color.Khaki;
            lcCompetenceStatus.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            lcCompetenceStatus.Appearance.Options.UseBackColor = true;
            lcCompetenceStatus.Appearance.Options.UseFont = true;
            lcCompetenceStatus.Appearance.Options.UseTextOptions = true;
            lcCompetenceStatus.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lcCompetenceStatus.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lcCompetenceStatus.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            lcCompetenceStatus.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            lcCompetenceStatus.Location = new Point(181, 205);
            lcCompetenceStatus.Name = "lcCompetenceStatus";
            lcCompetenceStatus.Size = new Size(176, 28);
            lcCompetenceStatus.StyleController = lcCard;
            lcCompetenceStatus.TabIndex = 30;
            // 
            // labelControl23
            // 
            labelControl23.Appearance.BackColor = Color.Purple;
            labelControl23.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            labelControl23.Appearance.ForeColor = Color.White;
            labelControl23.Appearance.Options.UseBackColor = true;
            labelControl23.Appearance.Options.UseFont = true;
            labelControl23.Appearance.Options.UseForeColor = true;
            labelControl23.Appearance.Options.UseTextOptions = true;
            labelControl23.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl23.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            labelControl23.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            labelControl23.Location = new Point(2, 189);
            labelControl23.Name = "labelControl23";
            labelControl23.Size = new Size(355, 12);
            labelControl23.StyleController = lcCard;
            labelControl23.TabIndex = 29;
            labelControl23.Text = "Kalifikasyon Göstergesi";
            // 
            // pnlCompetencePoint4
            // 
            pnlCompetencePoint4.BorderStyle = BorderStyle.FixedSingle;
            pnlCompetencePoint4.Location = new Point(73, 229);
            pnlCompetencePoint4.Name = "pnlCompetencePoint4";
            pnlCompetencePoint4.Size = new Size(68, 20);
            pnlCompetencePoint4.TabIndex = 28;
            // 
            // pnlCompetencePoint3
            // 
            pnlCompetencePoint3.BorderStyle = BorderStyle.FixedSingle;
            pnlCompetencePoint3.Location = new Point(2, 229);
            pnlCompetencePoint3.Name = "pnlCompetencePoint3";
            pnlCompetencePoint3.Size = new Size(67, 20);
            pnlCompetencePoint3.TabIndex = 27;
            // 
            // pnlCompetencePoint2
            // 
            pnlCompetencePoint2.BorderStyle = BorderStyle.FixedSingle;
            pnlCompetencePoint2.Location = new Point(73, 205);
            pnlCompetencePoint2.Name = "pnlCompetencePoint2";
            pnlCompetencePoint2.Size = new Size(68, 20);
            pnlCompetencePoint2.TabIndex = 26;
            // 
            // pnlCompetencePoint1
            // 
            pnlCompetencePoint1.BorderStyle = BorderStyle.FixedSingle;
            pnlCompetencePoint1.Location = new Point(2, 205);
            pnlCompetencePoint1.Name = "pnlCompetencePoint1";
            pnlCompetencePoint1.Size = new Size(67, 20);
            pnlCompetencePoint1.TabIndex = 25;
            // 
            // labelControl22
            // 
            labelControl22.Appearance.BackColor = Color.White;
            labelControl22.Appearance.Options.UseBackColor = true;
            labelControl22.Appearance.Options.UseTextOptions = true;
            labelControl22.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl22.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            labelControl22.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            labelControl22.Location = new Point(2, 172);
            labelControl22.Name = "labelControl22";
            labelControl22.Size = new Size(139, 13);
            labelControl22.StyleController = lcCard;
            labelControl22.TabIndex = 24;
            labelControl22.Text = "Unvanı";
            // 
            // lcCollar
            // 
            lcCollar.Appearance.BackColor = Color.White;
            lcCollar.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            lcCollar.Appearance.Options.UseBackColor = true;
            lcCollar.Appearance.Options.UseFont = true;
            lcCollar.Appearance.Options.UseTextOptions = true;
            lcCollar.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lcCollar.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lcCollar.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            lcCollar.Location = new Point(145, 155);
            lcCollar.Name = "lcCollar";
            lcCollar.Size = new Size(212, 13);
            lcCollar.StyleController = lcCard;
            lcCollar.TabIndex = 23;
            // 
            // lcDepartment
            // 
            lcDepartment.Appearance.BackColor = Color.White;
            lcDepartment.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            lcDepartment.Appearance.Options.UseBackColor = true;
            lcDepartment.Appearance.Options.UseFont = true;
            lcDepartment.Appearance.Options.UseTextOptions = true;
            lcDepartment.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lcDepartment.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lcDepartment.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            lcDepartment.Location = new Point(145, 138);
            lcDepartment.Name = "lcDepartment";
            lcDepartment.Size = new Size(212, 13);
            lcDepartment.StyleController = lcCard;
            lcDepartment.TabIndex = 22;
            // 
            // lcSeniority
            // 
            lcSeniority.Appearance.BackColor = Color.White;
            lcSeniority.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            lcSeniority.Appearance.Options.UseBackColor = true;
            lcSeniority.Appearance.Options.UseFont = true;
            lcSeniority.Appearance.Options.UseTextOptions = true;
            lcSeniority.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lcSeniority.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lcSeniority.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            lcSeniority.Location = new Point(145, 121);
            lcSeniority.Name = "lcSeniority";
            lcSeniority.Size = new Size(212, 13);
            lcSeniority.StyleController = lcCard;
            lcSeniority.TabIndex = 21;
            // 
            // lcEducationStatus
            // 
            lcEducationStatus.Appearance.BackColor = Color.White;
            lcEducationStatus.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            lcEducationStatus.Appearance.Options.UseBackColor = true;
            lcEducationStatus.Appearance.Options.UseFont = true;
            lcEducationStatus.Appearance.Options.UseTextOptions = true;
            lcEducationStatus.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lcEducationStatus.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lcEducationStatus.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            lcEducationStatus.Location = new Point(145, 104);
            lcEducationStatus.Name = "lcEducationStatus";
            lcEducationStatus.Size = new Size(212, 13);
            lcEducationStatus.StyleController = lcCard;
            lcEducationStatus.TabIndex = 20;
            // 
            // lcStartOfJobDate
            // 
            lcStartOfJobDate.Appearance.BackColor = Color.White;
            lcStartOfJobDate.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            lcStartOfJobDate.Appearance.Options.UseBackColor = true;
            lcStartOfJobDate.Appearance.Options.UseFont = true;
            lcStartOfJobDate.Appearance.Options.UseTextOptions = true;
            lcStartOfJobDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lcStartOfJobDate.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lcStartOfJobDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            lcStartOfJobDate.Location = new Point(145, 87);
            lcStartOfJobDate.Name = "lcStartOfJobDate";
            lcStartOfJobDate.Size = new Size(212, 13);
            lcStartOfJobDate.StyleController = lcCard;
            lcStartOfJobDate.TabIndex = 19;
            // 
            // peEmoji
            // 
            peEmoji.Location = new Point(289, 53);
            peEmoji.Name = "peEmoji";
            peEmoji.Properties.Appearance.BackColor = Color.Transparent;
            peEmoji.Properties.Appearance.Options.UseBackColor = true;
            peEmoji.Properties.NullText = " ";
            peEmoji.Properties.ReadOnly = true;
            peEmoji.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            peEmoji.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            peEmoji.Size = new Size(68, 30);
            peEmoji.StyleController = lcCard;
            peEmoji.TabIndex = 17;
            // 
            // btnOpenEmployeeCard
            // 
            btnOpenEmployeeCard.Location = new Point(289, 2);
            btnOpenEmployeeCard.Name = "btnOpenEmployeeCard";
            btnOpenEmployeeCard.Size = new Size(68, 30);
            btnOpenEmployeeCard.StyleController = lcCard;
            btnOpenEmployeeCard.TabIndex = 15;
            btnOpenEmployeeCard.Text = "Aç";
            btnOpenEmployeeCard.Click += btnOpenEmployeeCard_Click;
            // 
            // peEmployee
            // 
            peEmployee.Location = new Point(145, 2);
            peEmployee.Name = "peEmployee";
            peEmployee.Properties.Appearance.BackColor = Color.Transparent;
            peEmployee.Properties.Appearance.Options.UseBackColor = true;
            peEmployee.Properties.NullText = " ";
            peEmployee.Properties.ReadOnly = true;
            peEmployee.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            peEmployee.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            peEmployee.Size = new Size(68, 81);
            peEmployee.StyleController = lcCard;
            peEmployee.TabIndex = 14;
            peEmployee.MouseDoubleClick += pe_MouseDoubleClick;
            // 
            // lcEmployeeStatus
            // 
            lcEmployeeStatus.Appearance.BackColor = Color.White;
            lcEmployeeStatus.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            lcEmployeeStatus.Appearance.Options.UseBackColor = true;
            lcEmployeeStatus.Appearance.Options.UseFont = true;
            lcEmployeeStatus.Appearance.Options.UseTextOptions = true;
            lcEmployeeStatus.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lcEmployeeStatus.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            lcEmployeeStatus.Location = new Point(289, 36);
            lcEmployeeStatus.Name = "lcEmployeeStatus";
            lcEmployeeStatus.Size = new Size(68, 13);
            lcEmployeeStatus.StyleController = lcCard;
            lcEmployeeStatus.TabIndex = 13;
            lcEmployeeStatus.Click += lcEmployeeStatus_Click;
            // 
            // labelControl14
            // 
            labelControl14.Appearance.BackColor = Color.White;
            labelControl14.Appearance.Options.UseBackColor = true;
            labelControl14.Appearance.Options.UseTextOptions = true;
            labelControl14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl14.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            labelControl14.Location = new Point(2, 155);
            labelControl14.Name = "labelControl14";
            labelControl14.Size = new Size(139, 13);
            labelControl14.StyleController = lcCard;
            labelControl14.TabIndex = 12;
            labelControl14.Text = "Mavi / Beyaz Yaka";
            // 
            // labelControl13
            // 
            labelControl13.Appearance.BackColor = Color.White;
            labelControl13.Appearance.Options.UseBackColor = true;
            labelControl13.Appearance.Options.UseTextOptions = true;
            labelControl13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl13.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            labelControl13.Location = new Point(2, 138);
            labelControl13.Name = "labelControl13";
            labelControl13.Size = new Size(139, 13);
            labelControl13.StyleController = lcCard;
            labelControl13.TabIndex = 11;
            labelControl13.Text = "Departman";
            // 
            // labelControl12
            // 
            labelControl12.Appearance.BackColor = Color.White;
            labelControl12.Appearance.Options.UseBackColor = true;
            labelControl12.Appearance.Options.UseTextOptions = true;
            labelControl12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl12.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            labelControl12.Location = new Point(2, 121);
            labelControl12.Name = "labelControl12";
            labelControl12.Size = new Size(139, 13);
            labelControl12.StyleController = lcCard;
            labelControl12.TabIndex = 10;
            labelControl12.Text = "Kıdem";
            // 
            // labelControl10
            // 
            labelControl10.Appearance.BackColor = Color.White;
            labelControl10.Appearance.Options.UseBackColor = true;
            labelControl10.Appearance.Options.UseTextOptions = true;
            labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl10.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            labelControl10.Location = new Point(2, 104);
            labelControl10.Name = "labelControl10";
            labelControl10.Size = new Size(139, 13);
            labelControl10.StyleController = lcCard;
            labelControl10.TabIndex = 9;
            labelControl10.Text = "Eğitim Durumu";
            // 
            // lcEmployeeCode
            // 
            lcEmployeeCode.Appearance.BackColor = Color.White;
            lcEmployeeCode.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            lcEmployeeCode.Appearance.Options.UseBackColor = true;
            lcEmployeeCode.Appearance.Options.UseFont = true;
            lcEmployeeCode.Appearance.Options.UseTextOptions = true;
            lcEmployeeCode.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lcEmployeeCode.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lcEmployeeCode.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            lcEmployeeCode.Location = new Point(2, 19);
            lcEmployeeCode.Name = "lcEmployeeCode";
            lcEmployeeCode.Size = new Size(139, 13);
            lcEmployeeCode.StyleController = lcCard;
            lcEmployeeCode.TabIndex = 5;
            // 
            // labelControl5
            // 
            labelControl5.Appearance.BackColor = Color.White;
            labelControl5.Appearance.Options.UseBackColor = true;
            labelControl5.Appearance.Options.UseTextOptions = true;
            labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl5.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            labelControl5.Location = new Point(2, 87);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new Size(139, 13);
            labelControl5.StyleController = lcCard;
            labelControl5.TabIndex = 4;
            labelControl5.Text = "İş Başı Tarihi";
            // 
            // labelControl16
            // 
            labelControl16.Appearance.BackColor = Color.White;
            labelControl16.Appearance.Options.UseBackColor = true;
            labelControl16.Appearance.Options.UseTextOptions = true;
            labelControl16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl16.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            labelControl16.Location = new Point(2, 2);
            labelControl16.Name = "labelControl16";
            labelControl16.Size = new Size(139, 13);
            labelControl16.StyleController = lcCard;
            labelControl16.TabIndex = 13;
            labelControl16.Text = "Personel Kodu";
            // 
            // lcgCard
            // 
            lcgCard.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            lcgCard.GroupBordersVisible = false;
            lcgCard.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem9, layoutControlItem20, layoutControlItem16, layoutControlItem15, layoutControlItem14, layoutControlItem13, layoutControlItem18, layoutControlItem19, layoutControlItem17, layoutControlItem11, layoutControlItem22, layoutControlItem23, layoutControlItem24, layoutControlItem25, layoutControlItem26, layoutControlItem27, layoutControlItem32, layoutControlItem36, layoutControlItem8, layoutControlItem12, layoutControlItem10, layoutControlItem33, layoutControlItem34, layoutControlItem35, layoutControlItem21, layoutControlItem28, layoutControlItem29, layoutControlItem30, layoutControlItem31, layoutControlItem37, layoutControlItem38, layoutControlItem39 });
            lcgCard.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            lcgCard.Name = "Root";
            lcgCard.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] { new DevExpress.XtraLayout.ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Percent, Width = 10 }, new DevExpress.XtraLayout.ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Percent, Width = 10 }, new DevExpress.XtraLayout.ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Percent, Width = 10 }, new DevExpress.XtraLayout.ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Percent, Width = 10 }, new DevExpress.XtraLayout.ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Percent, Width = 10 }, new DevExpress.XtraLayout.ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Percent, Width = 10 }, new DevExpress.XtraLayout.ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Percent, Width = 10 }, new DevExpress.XtraLayout.ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Percent, Width = 10 }, new DevExpress.XtraLayout.ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Percent, Width = 10 }, new DevExpress.XtraLayout.ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Percent, Width = 10 } });
            lcgCard.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] { new DevExpress.XtraLayout.RowDefinition() { Height = 6.389776357827476D, SizeType = System.Windows.Forms.SizeType.Percent }, new DevExpress.XtraLayout.RowDefinition() { Height = 6.389776357827476D, SizeType = System.Windows.Forms.SizeType.Percent }, new DevExpress.XtraLayout.RowDefinition() { Height = 6.389776357827476D, SizeType = System.Windows.Forms.SizeType.Percent }, new DevExpress.XtraLayout.RowDefinition() { Height = 6.389776357827476D, SizeType = System.Windows.Forms.SizeType.Percent }, new DevExpress.XtraLayout.RowDefinition() { Height = 6.389776357827476D, SizeType = System.Windows.Forms.SizeType.Percent }, new DevExpress.XtraLayout.RowDefinition() { Height = 6.389776357827476D, SizeType = System.Windows.Forms.SizeType.Percent }, new DevExpress.XtraLayout.RowDefinition() { Height = 6.389776357827476D, SizeType = System.Windows.Forms.SizeType.Percent }, new DevExpress.XtraLayout.RowDefinition() { Height = 6.389776357827476D, SizeType = System.Windows.Forms.SizeType.Percent }, new DevExpress.XtraLayout.RowDefinition() { Height = 6.389776357827476D, SizeType = System.Windows.Forms.SizeType.Percent }, new DevExpress.XtraLayout.RowDefinition() { Height = 6.389776357827476D, SizeType = System.Windows.Forms.SizeType.Percent }, new DevExpress.XtraLayout.RowDefinition() { Height = 6.389776357827476D, SizeType = System.Windows.Forms.SizeType.Percent }, new DevExpress.XtraLayout.RowDefinition() { Height = 2.9712460063897757D, SizeType = System.Windows.Forms.SizeType.Percent }, new DevExpress.XtraLayout.RowDefinition() { Height = 2.9712460063897757D, SizeType = System.Windows.Forms.SizeType.Percent }, new DevExpress.XtraLayout.RowDefinition() { Height = 2.9712460063897757D, SizeType = System.Windows.Forms.SizeType.Percent }, new DevExpress.XtraLayout.RowDefinition() { Height = 2.9712460063897757D, SizeType = System.Windows.Forms.SizeType.Percent }, new DevExpress.XtraLayout.RowDefinition() { Height = 2.9712460063897757D, SizeType = System.Windows.Forms.SizeType.Percent }, new DevExpress.XtraLayout.RowDefinition() { Height = 2.9712460063897757D, SizeType = System.Windows.Forms.SizeType.Percent }, new DevExpress.XtraLayout.RowDefinition() { Height = 2.9712460063897757D, SizeType = System.Windows.Forms.SizeType.Percent }, new DevExpress.XtraLayout.RowDefinition() { Height = 2.9712460063897757D, SizeType = System.Windows.Forms.SizeType.Percent }, new DevExpress.XtraLayout.RowDefinition() { Height = 2.9712460063897757D, SizeType = System.Windows.Forms.SizeType.Percent }, new DevExpress.XtraLayout.RowDefinition() { Height = 2.9712460063897757D, SizeType = System.Windows.Forms.SizeType.Percent } });
            lcgCard.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            lcgCard.Size = new Size(359, 267);
            lcgCard.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            layoutControlItem9.Control = lcEmployeeCode;
            layoutControlItem9.Location = new Point(0, 17);
            layoutControlItem9.MinSize = new Size(14, 17);
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem9.OptionsTableLayoutItem.ColumnSpan = 4;
            layoutControlItem9.OptionsTableLayoutItem.RowIndex = 1;
            layoutControlItem9.Size = new Size(143, 17);
            layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem9.TextSize = new Size(0, 0);
            layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            layoutControlItem20.Control = labelControl16;
            layoutControlItem20.CustomizationFormText = "layoutControlItem17";
            layoutControlItem20.Location = new Point(0, 0);
            layoutControlItem20.MinSize = new Size(14, 17);
            layoutControlItem20.Name = "layoutControlItem20";
            layoutControlItem20.OptionsTableLayoutItem.ColumnSpan = 4;
            layoutControlItem20.Size = new Size(143, 17);
            layoutControlItem20.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem20.Text = "layoutControlItem17";
            layoutControlItem20.TextSize = new Size(0, 0);
            layoutControlItem20.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            layoutControlItem16.Control = labelControl14;
            layoutControlItem16.Location = new Point(0, 153);
            layoutControlItem16.MinSize = new Size(14, 17);
            layoutControlItem16.Name = "layoutControlItem16";
            layoutControlItem16.OptionsTableLayoutItem.ColumnSpan = 4;
            layoutControlItem16.OptionsTableLayoutItem.RowIndex = 9;
            layoutControlItem16.Size = new Size(143, 17);
            layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem16.TextSize = new Size(0, 0);
            layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            layoutControlItem15.Control = labelControl13;
            layoutControlItem15.Location = new Point(0, 136);
            layoutControlItem15.MinSize = new Size(14, 17);
            layoutControlItem15.Name = "layoutControlItem15";
            layoutControlItem15.OptionsTableLayoutItem.ColumnSpan = 4;
            layoutControlItem15.OptionsTableLayoutItem.RowIndex = 8;
            layoutControlItem15.Size = new Size(143, 17);
            layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem15.TextSize = new Size(0, 0);
            layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            layoutControlItem14.Control = labelControl12;
            layoutControlItem14.Location = new Point(0, 119);
            layoutControlItem14.MinSize = new Size(14, 17);
            layoutControlItem14.Name = "layoutControlItem14";
            layoutControlItem14.OptionsTableLayoutItem.ColumnSpan = 4;
            layoutControlItem14.OptionsTableLayoutItem.RowIndex = 7;
            layoutControlItem14.Size = new Size(143, 17);
            layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem14.TextSize = new Size(0, 0);
            layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            layoutControlItem13.Control = labelControl10;
            layoutControlItem13.Location = new Point(0, 102);
            layoutControlItem13.MinSize = new Size(14, 17);
            layoutControlItem13.Name = "layoutControlItem13";
            layoutControlItem13.OptionsTableLayoutItem.ColumnSpan = 4;
            layoutControlItem13.OptionsTableLayoutItem.RowIndex = 6;
            layoutControlItem13.Size = new Size(143, 17);
            layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem13.TextSize = new Size(0, 0);
            layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            layoutControlItem18.Control = peEmployee;
            layoutControlItem18.Location = new Point(143, 0);
            layoutControlItem18.Name = "layoutControlItem18";
            layoutControlItem18.OptionsTableLayoutItem.ColumnIndex = 4;
            layoutControlItem18.OptionsTableLayoutItem.ColumnSpan = 2;
            layoutControlItem18.OptionsTableLayoutItem.RowSpan = 5;
            layoutControlItem18.Size = new Size(72, 85);
            layoutControlItem18.TextSize = new Size(0, 0);
            layoutControlItem18.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            layoutControlItem19.Control = btnOpenEmployeeCard;
            layoutControlItem19.Location = new Point(287, 0);
            layoutControlItem19.MinSize = new Size(80, 26);
            layoutControlItem19.Name = "layoutControlItem19";
            layoutControlItem19.OptionsTableLayoutItem.ColumnIndex = 8;
            layoutControlItem19.OptionsTableLayoutItem.ColumnSpan = 2;
            layoutControlItem19.OptionsTableLayoutItem.RowSpan = 2;
            layoutControlItem19.Size = new Size(72, 34);
            layoutControlItem19.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem19.TextSize = new Size(0, 0);
            layoutControlItem19.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            layoutControlItem17.Control = lcEmployeeStatus;
            layoutControlItem17.Location = new Point(287, 34);
            layoutControlItem17.MinSize = new Size(14, 17);
            layoutControlItem17.Name = "layoutControlItem17";
            layoutControlItem17.OptionsTableLayoutItem.ColumnIndex = 8;
            layoutControlItem17.OptionsTableLayoutItem.ColumnSpan = 2;
            layoutControlItem17.OptionsTableLayoutItem.RowIndex = 2;
            layoutControlItem17.Size = new Size(72, 17);
            layoutControlItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem17.TextSize = new Size(0, 0);
            layoutControlItem17.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            layoutControlItem11.Control = peEmoji;
            layoutControlItem11.Location = new Point(287, 51);
            layoutControlItem11.Name = "layoutControlItem11";
            layoutControlItem11.OptionsTableLayoutItem.ColumnIndex = 8;
            layoutControlItem11.OptionsTableLayoutItem.ColumnSpan = 2;
            layoutControlItem11.OptionsTableLayoutItem.RowIndex = 3;
            layoutControlItem11.OptionsTableLayoutItem.RowSpan = 2;
            layoutControlItem11.Size = new Size(72, 34);
            layoutControlItem11.TextSize = new Size(0, 0);
            layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem22
            // 
            layoutControlItem22.Control = lcStartOfJobDate;
            layoutControlItem22.Location = new Point(143, 85);
            layoutControlItem22.MinSize = new Size(14, 17);
            layoutControlItem22.Name = "layoutControlItem22";
            layoutControlItem22.OptionsTableLayoutItem.ColumnIndex = 4;
            layoutControlItem22.OptionsTableLayoutItem.ColumnSpan = 6;
            layoutControlItem22.OptionsTableLayoutItem.RowIndex = 5;
            layoutControlItem22.Size = new Size(216, 17);
            layoutControlItem22.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem22.TextSize = new Size(0, 0);
            layoutControlItem22.TextVisible = false;
            // 
            // layoutControlItem23
            // 
            layoutControlItem23.Control = lcEducationStatus;
            layoutControlItem23.Location = new Point(143, 102);
            layoutControlItem23.MinSize = new Size(14, 17);
            layoutControlItem23.Name = "layoutControlItem23";
            layoutControlItem23.OptionsTableLayoutItem.ColumnIndex = 4;
            layoutControlItem23.OptionsTableLayoutItem.ColumnSpan = 6;
            layoutControlItem23.OptionsTableLayoutItem.RowIndex = 6;
            layoutControlItem23.Size = new Size(216, 17);
            layoutControlItem23.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem23.TextSize = new Size(0, 0);
            layoutControlItem23.TextVisible = false;
            // 
            // layoutControlItem24
            // 
            layoutControlItem24.Control = lcSeniority;
            layoutControlItem24.Location = new Point(143, 119);
            layoutControlItem24.MinSize = new Size(14, 17);
            layoutControlItem24.Name = "layoutControlItem24";
            layoutControlItem24.OptionsTableLayoutItem.ColumnIndex = 4;
            layoutControlItem24.OptionsTableLayoutItem.ColumnSpan = 6;
            layoutControlItem24.OptionsTableLayoutItem.RowIndex = 7;
            layoutControlItem24.Size = new Size(216, 17);
            layoutControlItem24.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem24.TextSize = new Size(0, 0);
            layoutControlItem24.TextVisible = false;
            // 
            // layoutControlItem25
            // 
            layoutControlItem25.Control = lcDepartment;
            layoutControlItem25.Location = new Point(143, 136);
            layoutControlItem25.MinSize = new Size(14, 17);
            layoutControlItem25.Name = "layoutControlItem25";
            layoutControlItem25.OptionsTableLayoutItem.ColumnIndex = 4;
            layoutControlItem25.OptionsTableLayoutItem.ColumnSpan = 6;
            layoutControlItem25.OptionsTableLayoutItem.RowIndex = 8;
            layoutControlItem25.Size = new Size(216, 17);
            layoutControlItem25.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem25.TextSize = new Size(0, 0);
            layoutControlItem25.TextVisible = false;
            // 
            // layoutControlItem26
            // 
            layoutControlItem26.Control = lcCollar;
            layoutControlItem26.Location = new Point(143, 153);
            layoutControlItem26.MinSize = new Size(14, 17);
            layoutControlItem26.Name = "layoutControlItem26";
            layoutControlItem26.OptionsTableLayoutItem.ColumnIndex = 4;
            layoutControlItem26.OptionsTableLayoutItem.ColumnSpan = 6;
            layoutControlItem26.OptionsTableLayoutItem.RowIndex = 9;
            layoutControlItem26.Size = new Size(216, 17);
            layoutControlItem26.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem26.TextSize = new Size(0, 0);
            layoutControlItem26.TextVisible = false;
            // 
            // layoutControlItem27
            // 
            layoutControlItem27.Control = labelControl22;
            layoutControlItem27.Location = new Point(0, 170);
            layoutControlItem27.MinSize = new Size(14, 17);
            layoutControlItem27.Name = "layoutControlItem27";
            layoutControlItem27.OptionsTableLayoutItem.ColumnSpan = 4;
            layoutControlItem27.OptionsTableLayoutItem.RowIndex = 10;
            layoutControlItem27.Size = new Size(143, 17);
            layoutControlItem27.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem27.TextSize = new Size(0, 0);
            layoutControlItem27.TextVisible = false;
            // 
            // layoutControlItem32
            // 
            layoutControlItem32.Control = labelControl23;
            layoutControlItem32.Location = new Point(0, 187);
            layoutControlItem32.MinSize = new Size(17, 20);
            layoutControlItem32.Name = "layoutControlItem32";
            layoutControlItem32.OptionsTableLayoutItem.ColumnSpan = 10;
            layoutControlItem32.OptionsTableLayoutItem.RowIndex = 11;
            layoutControlItem32.OptionsTableLayoutItem.RowSpan = 2;
            layoutControlItem32.Size = new Size(359, 16);
            layoutControlItem32.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem32.TextSize = new Size(0, 0);
            layoutControlItem32.TextVisible = false;
            // 
            // layoutControlItem36
            // 
            layoutControlItem36.Control = lcTask;
            layoutControlItem36.Location = new Point(143, 170);
            layoutControlItem36.MinSize = new Size(15, 17);
            layoutControlItem36.Name = "layoutControlItem36";
            layoutControlItem36.OptionsTableLayoutItem.ColumnIndex = 4;
            layoutControlItem36.OptionsTableLayoutItem.ColumnSpan = 6;
            layoutControlItem36.OptionsTableLayoutItem.RowIndex = 10;
            layoutControlItem36.Size = new Size(216, 17);
            layoutControlItem36.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem36.TextSize = new Size(0, 0);
            layoutControlItem36.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.Control = labelControl5;
            layoutControlItem8.Location = new Point(0, 85);
            layoutControlItem8.MinSize = new Size(14, 17);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.OptionsTableLayoutItem.ColumnSpan = 4;
            layoutControlItem8.OptionsTableLayoutItem.RowIndex = 5;
            layoutControlItem8.Size = new Size(143, 17);
            layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem8.TextSize = new Size(0, 0);
            layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            layoutControlItem12.Control = labelControl8;
            layoutControlItem12.Location = new Point(0, 34);
            layoutControlItem12.MinSize = new Size(14, 17);
            layoutControlItem12.Name = "layoutControlItem12";
            layoutControlItem12.OptionsTableLayoutItem.ColumnSpan = 4;
            layoutControlItem12.OptionsTableLayoutItem.RowIndex = 2;
            layoutControlItem12.Size = new Size(143, 17);
            layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem12.TextSize = new Size(0, 0);
            layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            layoutControlItem10.Control = lcEmployeeName;
            layoutControlItem10.Location = new Point(0, 51);
            layoutControlItem10.MinSize = new Size(14, 17);
            layoutControlItem10.Name = "layoutControlItem10";
            layoutControlItem10.OptionsTableLayoutItem.ColumnSpan = 4;
            layoutControlItem10.OptionsTableLayoutItem.RowIndex = 3;
            layoutControlItem10.OptionsTableLayoutItem.RowSpan = 2;
            layoutControlItem10.Size = new Size(143, 34);
            layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem10.TextSize = new Size(0, 0);
            layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem33
            // 
            layoutControlItem33.Control = lcCompetenceStatus;
            layoutControlItem33.Location = new Point(179, 203);
            layoutControlItem33.MinSize = new Size(14, 17);
            layoutControlItem33.Name = "layoutControlItem33";
            layoutControlItem33.OptionsTableLayoutItem.ColumnIndex = 5;
            layoutControlItem33.OptionsTableLayoutItem.ColumnSpan = 5;
            layoutControlItem33.OptionsTableLayoutItem.RowIndex = 13;
            layoutControlItem33.OptionsTableLayoutItem.RowSpan = 4;
            layoutControlItem33.Size = new Size(180, 32);
            layoutControlItem33.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem33.TextSize = new Size(0, 0);
            layoutControlItem33.TextVisible = false;
            // 
            // layoutControlItem34
            // 
            layoutControlItem34.Control = labelControl25;
            layoutControlItem34.Location = new Point(179, 235);
            layoutControlItem34.MinSize = new Size(14, 17);
            layoutControlItem34.Name = "layoutControlItem34";
            layoutControlItem34.OptionsTableLayoutItem.ColumnIndex = 5;
            layoutControlItem34.OptionsTableLayoutItem.ColumnSpan = 3;
            layoutControlItem34.OptionsTableLayoutItem.RowIndex = 17;
            layoutControlItem34.OptionsTableLayoutItem.RowSpan = 2;
            layoutControlItem34.Size = new Size(108, 16);
            layoutControlItem34.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem34.TextSize = new Size(0, 0);
            layoutControlItem34.TextVisible = false;
            // 
            // layoutControlItem35
            // 
            layoutControlItem35.Control = lcCompetenceCode;
            layoutControlItem35.Location = new Point(287, 235);
            layoutControlItem35.MinSize = new Size(14, 17);
            layoutControlItem35.Name = "layoutControlItem35";
            layoutControlItem35.OptionsTableLayoutItem.ColumnIndex = 8;
            layoutControlItem35.OptionsTableLayoutItem.ColumnSpan = 2;
            layoutControlItem35.OptionsTableLayoutItem.RowIndex = 17;
            layoutControlItem35.OptionsTableLayoutItem.RowSpan = 2;
            layoutControlItem35.Size = new Size(72, 16);
            layoutControlItem35.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem35.TextSize = new Size(0, 0);
            layoutControlItem35.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            layoutControlItem21.Control = lcCompetenceName;
            layoutControlItem21.Location = new Point(179, 251);
            layoutControlItem21.MinSize = new Size(67, 17);
            layoutControlItem21.Name = "layoutControlItem21";
            layoutControlItem21.OptionsTableLayoutItem.ColumnIndex = 5;
            layoutControlItem21.OptionsTableLayoutItem.ColumnSpan = 5;
            layoutControlItem21.OptionsTableLayoutItem.RowIndex = 19;
            layoutControlItem21.OptionsTableLayoutItem.RowSpan = 2;
            layoutControlItem21.Size = new Size(180, 16);
            layoutControlItem21.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem21.TextSize = new Size(0, 0);
            layoutControlItem21.TextVisible = false;
            // 
            // layoutControlItem28
            // 
            layoutControlItem28.Control = pnlCompetencePoint1;
            layoutControlItem28.Location = new Point(0, 203);
            layoutControlItem28.Name = "layoutControlItem28";
            layoutControlItem28.OptionsTableLayoutItem.ColumnSpan = 2;
            layoutControlItem28.OptionsTableLayoutItem.RowIndex = 13;
            layoutControlItem28.OptionsTableLayoutItem.RowSpan = 3;
            layoutControlItem28.Size = new Size(71, 24);
            layoutControlItem28.TextSize = new Size(0, 0);
            layoutControlItem28.TextVisible = false;
            // 
            // layoutControlItem29
            // 
            layoutControlItem29.Control = pnlCompetencePoint2;
            layoutControlItem29.Location = new Point(71, 203);
            layoutControlItem29.Name = "layoutControlItem29";
            layoutControlItem29.OptionsTableLayoutItem.ColumnIndex = 2;
            layoutControlItem29.OptionsTableLayoutItem.ColumnSpan = 2;
            layoutControlItem29.OptionsTableLayoutItem.RowIndex = 13;
            layoutControlItem29.OptionsTableLayoutItem.RowSpan = 3;
            layoutControlItem29.Size = new Size(72, 24);
            layoutControlItem29.TextSize = new Size(0, 0);
            layoutControlItem29.TextVisible = false;
            // 
            // layoutControlItem30
            // 
            layoutControlItem30.Control = pnlCompetencePoint3;
            layoutControlItem30.Location = new Point(0, 227);
            layoutControlItem30.Name = "layoutControlItem30";
            layoutControlItem30.OptionsTableLayoutItem.ColumnSpan = 2;
            layoutControlItem30.OptionsTableLayoutItem.RowIndex = 16;
            layoutControlItem30.OptionsTableLayoutItem.RowSpan = 3;
            layoutControlItem30.Size = new Size(71, 24);
            layoutControlItem30.TextSize = new Size(0, 0);
            layoutControlItem30.TextVisible = false;
            // 
            // layoutControlItem31
            // 
            layoutControlItem31.Control = pnlCompetencePoint4;
            layoutControlItem31.Location = new Point(71, 227);
            layoutControlItem31.Name = "layoutControlItem31";
            layoutControlItem31.OptionsTableLayoutItem.ColumnIndex = 2;
            layoutControlItem31.OptionsTableLayoutItem.ColumnSpan = 2;
            layoutControlItem31.OptionsTableLayoutItem.RowIndex = 16;
            layoutControlItem31.OptionsTableLayoutItem.RowSpan = 3;
            layoutControlItem31.Size = new Size(72, 24);
            layoutControlItem31.TextSize = new Size(0, 0);
            layoutControlItem31.TextVisible = false;
            // 
            // layoutControlItem37
            // 
            layoutControlItem37.Control = lcTargetPoint;
            layoutControlItem37.Location = new Point(0, 251);
            layoutControlItem37.MinSize = new Size(67, 17);
            layoutControlItem37.Name = "layoutControlItem37";
            layoutControlItem37.OptionsTableLayoutItem.ColumnSpan = 2;
            layoutControlItem37.OptionsTableLayoutItem.RowIndex = 19;
            layoutControlItem37.OptionsTableLayoutItem.RowSpan = 2;
            layoutControlItem37.Size = new Size(71, 16);
            layoutControlItem37.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem37.TextSize = new Size(0, 0);
            layoutControlItem37.TextVisible = false;
            // 
            // layoutControlItem38
            // 
            layoutControlItem38.Control = lcCurrentPoint;
            layoutControlItem38.Location = new Point(71, 251);
            layoutControlItem38.MinSize = new Size(67, 17);
            layoutControlItem38.Name = "layoutControlItem38";
            layoutControlItem38.OptionsTableLayoutItem.ColumnIndex = 2;
            layoutControlItem38.OptionsTableLayoutItem.ColumnSpan = 2;
            layoutControlItem38.OptionsTableLayoutItem.RowIndex = 19;
            layoutControlItem38.OptionsTableLayoutItem.RowSpan = 2;
            layoutControlItem38.Size = new Size(72, 16);
            layoutControlItem38.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem38.TextSize = new Size(0, 0);
            layoutControlItem38.TextVisible = false;
            // 
            // layoutControlItem39
            // 
            layoutControlItem39.Control = peSignature;
            layoutControlItem39.Location = new Point(215, 0);
            layoutControlItem39.Name = "layoutControlItem39";
            layoutControlItem39.OptionsTableLayoutItem.ColumnIndex = 6;
            layoutControlItem39.OptionsTableLayoutItem.ColumnSpan = 2;
            layoutControlItem39.OptionsTableLayoutItem.RowSpan = 5;
            layoutControlItem39.Size = new Size(72, 85);
            layoutControlItem39.TextSize = new Size(0, 0);
            layoutControlItem39.TextVisible = false;
            // 
            // gcPlannedEducations
            // 
            gcPlannedEducations.Location = new Point(386, 343);
            gcPlannedEducations.MainView = gvPlannedEducations;
            gcPlannedEducations.Name = "gcPlannedEducations";
            gcPlannedEducations.Size = new Size(896, 89);
            gcPlannedEducations.TabIndex = 36;
            gcPlannedEducations.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvPlannedEducations });
            // 
            // gvPlannedEducations
            // 
            gvPlannedEducations.Appearance.ViewCaption.Font = new Font("Tahoma", 11.75F, FontStyle.Bold);
            gvPlannedEducations.Appearance.ViewCaption.ForeColor = Color.Blue;
            gvPlannedEducations.Appearance.ViewCaption.Options.UseFont = true;
            gvPlannedEducations.Appearance.ViewCaption.Options.UseForeColor = true;
            gvPlannedEducations.GridControl = gcPlannedEducations;
            gvPlannedEducations.Name = "gvPlannedEducations";
            gvPlannedEducations.ViewCaption = "Kişi İçin Planlanan Eğitimler";
            gvPlannedEducations.CustomDrawRowIndicator += gvPlannedEducations_CustomDrawRowIndicator;
            gvPlannedEducations.PopupMenuShowing += gvPlannedEducations_PopupMenuShowing;
            // 
            // gcReceivedEducations
            // 
            gcReceivedEducations.Location = new Point(386, 188);
            gcReceivedEducations.MainView = gvReceivedEducations;
            gcReceivedEducations.Name = "gcReceivedEducations";
            gcReceivedEducations.Size = new Size(896, 151);
            gcReceivedEducations.TabIndex = 35;
            gcReceivedEducations.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvReceivedEducations });
            // 
            // gvReceivedEducations
            // 
            gvReceivedEducations.Appearance.ViewCaption.Font = new Font("Tahoma", 11.75F, FontStyle.Bold);
            gvReceivedEducations.Appearance.ViewCaption.ForeColor = Color.Blue;
            gvReceivedEducations.Appearance.ViewCaption.Options.UseFont = true;
            gvReceivedEducations.Appearance.ViewCaption.Options.UseForeColor = true;
            gvReceivedEducations.GridControl = gcReceivedEducations;
            gvReceivedEducations.Name = "gvReceivedEducations";
            gvReceivedEducations.ViewCaption = "Alınan Eğitimler";
            gvReceivedEducations.CustomDrawRowIndicator += gvReceivedEducations_CustomDrawRowIndicator;
            gvReceivedEducations.RowCellStyle += gvReceivedEducations_RowCellStyle;
            gvReceivedEducations.PopupMenuShowing += gvReceivedEducations_PopupMenuShowing;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, layoutControlItem6, layoutControlItem7, layoutControlItem5, layoutControlItem2, layoutControlItem4, layoutControlItem3 });
            layoutControlGroup1.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] { new DevExpress.XtraLayout.ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Percent, Width = 10 }, new DevExpress.XtraLayout.ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Percent, Width = 10 }, new DevExpress.XtraLayout.ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Percent, Width = 10 }, new DevExpress.XtraLayout.ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Percent, Width = 10 }, new DevExpress.XtraLayout.ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Percent, Width = 10 }, new DevExpress.XtraLayout.ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Percent, Width = 10 }, new DevExpress.XtraLayout.ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Percent, Width = 10 }, new DevExpress.XtraLayout.ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Percent, Width = 10 }, new DevExpress.XtraLayout.ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Percent, Width = 10 }, new DevExpress.XtraLayout.ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Percent, Width = 10 } });
            layoutControlGroup1.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] { new DevExpress.XtraLayout.RowDefinition() { Height = 5D, SizeType = System.Windows.Forms.SizeType.Percent }, new DevExpress.XtraLayout.RowDefinition() { Height = 5D, SizeType = System.Windows.Forms.SizeType.Percent }, new DevExpress.XtraLayout.RowDefinition() { Height = 5D, SizeType = System.Windows.Forms.SizeType.Percent }, new DevExpress.XtraLayout.RowDefinition() { Height = 5D, SizeType = System.Windows.Forms.SizeType.Percent }, new DevExpress.XtraLayout.RowDefinition() { Height = 5D, SizeType = System.Windows.Forms.SizeType.Percent }, new DevExpress.XtraLayout.RowDefinition() { Height = 5D, SizeType = System.Windows.Forms.SizeType.Percent }, new DevExpress.XtraLayout.RowDefinition() { Height = 5D, SizeType = System.Windows.Forms.SizeType.Percent }, new DevExpress.XtraLayout.RowDefinition() { Height = 5D, SizeType = System.Windows.Forms.SizeType.Percent }, new DevExpress.XtraLayout.RowDefinition() { Height = 5D, SizeType = System.Windows.Forms.SizeType.Percent }, new DevExpress.XtraLayout.RowDefinition() { Height = 5D, SizeType = System.Windows.Forms.SizeType.Percent }, new DevExpress.XtraLayout.RowDefinition() { Height = 5D, SizeType = System.Windows.Forms.SizeType.Percent }, new DevExpress.XtraLayout.RowDefinition() { Height = 5D, SizeType = System.Windows.Forms.SizeType.Percent }, new DevExpress.XtraLayout.RowDefinition() { Height = 5D, SizeType = System.Windows.Forms.SizeType.Percent }, new DevExpress.XtraLayout.RowDefinition() { Height = 5D, SizeType = System.Windows.Forms.SizeType.Percent }, new DevExpress.XtraLayout.RowDefinition() { Height = 5D, SizeType = System.Windows.Forms.SizeType.Percent }, new DevExpress.XtraLayout.RowDefinition() { Height = 5D, SizeType = System.Windows.Forms.SizeType.Percent }, new DevExpress.XtraLayout.RowDefinition() { Height = 5D, SizeType = System.Windows.Forms.SizeType.Percent }, new DevExpress.XtraLayout.RowDefinition() { Height = 5D, SizeType = System.Windows.Forms.SizeType.Percent }, new DevExpress.XtraLayout.RowDefinition() { Height = 5D, SizeType = System.Windows.Forms.SizeType.Percent }, new DevExpress.XtraLayout.RowDefinition() { Height = 5D, SizeType = System.Windows.Forms.SizeType.Percent } });
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new Size(1284, 621);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = gcEmployees;
            layoutControlItem1.Location = new Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.OptionsTableLayoutItem.ColumnSpan = 10;
            layoutControlItem1.OptionsTableLayoutItem.RowSpan = 6;
            layoutControlItem1.Size = new Size(1284, 186);
            layoutControlItem1.TextSize = new Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = gcCompetences;
            layoutControlItem6.Location = new Point(384, 434);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.OptionsTableLayoutItem.ColumnIndex = 3;
            layoutControlItem6.OptionsTableLayoutItem.ColumnSpan = 4;
            layoutControlItem6.OptionsTableLayoutItem.RowIndex = 14;
            layoutControlItem6.OptionsTableLayoutItem.RowSpan = 6;
            layoutControlItem6.Size = new Size(512, 187);
            layoutControlItem6.TextSize = new Size(0, 0);
            layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = gcAppointedEmployees;
            layoutControlItem7.Location = new Point(896, 434);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.OptionsTableLayoutItem.ColumnIndex = 7;
            layoutControlItem7.OptionsTableLayoutItem.ColumnSpan = 3;
            layoutControlItem7.OptionsTableLayoutItem.RowIndex = 14;
            layoutControlItem7.OptionsTableLayoutItem.RowSpan = 6;
            layoutControlItem7.Size = new Size(388, 187);
            layoutControlItem7.TextSize = new Size(0, 0);
            layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = gcTasks;
            layoutControlItem5.Location = new Point(0, 434);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.OptionsTableLayoutItem.ColumnSpan = 3;
            layoutControlItem5.OptionsTableLayoutItem.RowIndex = 14;
            layoutControlItem5.OptionsTableLayoutItem.RowSpan = 6;
            layoutControlItem5.Size = new Size(384, 187);
            layoutControlItem5.TextSize = new Size(0, 0);
            layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = gcReceivedEducations;
            layoutControlItem2.Location = new Point(384, 186);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.OptionsTableLayoutItem.ColumnIndex = 3;
            layoutControlItem2.OptionsTableLayoutItem.ColumnSpan = 7;
            layoutControlItem2.OptionsTableLayoutItem.RowIndex = 6;
            layoutControlItem2.OptionsTableLayoutItem.RowSpan = 5;
            layoutControlItem2.Size = new Size(900, 155);
            layoutControlItem2.TextSize = new Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = groupControl2;
            layoutControlItem4.Location = new Point(0, 186);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.OptionsTableLayoutItem.ColumnSpan = 3;
            layoutControlItem4.OptionsTableLayoutItem.RowIndex = 6;
            layoutControlItem4.OptionsTableLayoutItem.RowSpan = 8;
            layoutControlItem4.Size = new Size(384, 248);
            layoutControlItem4.TextSize = new Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = gcPlannedEducations;
            layoutControlItem3.Location = new Point(384, 341);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.OptionsTableLayoutItem.ColumnIndex = 3;
            layoutControlItem3.OptionsTableLayoutItem.ColumnSpan = 7;
            layoutControlItem3.OptionsTableLayoutItem.RowIndex = 11;
            layoutControlItem3.OptionsTableLayoutItem.RowSpan = 3;
            layoutControlItem3.Size = new Size(900, 93);
            layoutControlItem3.TextSize = new Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // bwDIZAYN_Polyvalence
            // 
            bwDIZAYN_Polyvalence.DoWork += bwDIZAYN_Polyvalence_DoWork;
            bwDIZAYN_Polyvalence.RunWorkerCompleted += bwDIZAYN_Polyvalence_RunWorkerCompleted;
            // 
            // DIZAYN_Polyvalence
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1284, 729);
            Controls.Add(lcMain);
            Controls.Add(groupControl1);
            Name = "DIZAYN_Polyvalence";
            Text = "DIZAYN_Polyvalence";
            Load += DIZAYN_Polyvalence_Load;
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)gluePrimarySecondary.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView5).EndInit();
            ((System.ComponentModel.ISupportInitialize)tePrimarySecondaryName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)glueCompetence.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView4).EndInit();
            ((System.ComponentModel.ISupportInitialize)teCompetenceName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)glueTask.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView3).EndInit();
            ((System.ComponentModel.ISupportInitialize)teTaskName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)glueDepartment.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).EndInit();
            ((System.ComponentModel.ISupportInitialize)teDepartmentName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)glueEmployee.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)teEmployeeName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcEmployees).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvEmployees).EndInit();
            ((System.ComponentModel.ISupportInitialize)lcMain).EndInit();
            lcMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gcAppointedEmployees).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvAppointedEmployees).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcCompetences).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvCompetences).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcTasks).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvTasks).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl2).EndInit();
            groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)lcCard).EndInit();
            lcCard.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)peSignature.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)peEmoji.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)peEmployee.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)lcgCard).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem20).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem16).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem15).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem14).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem13).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem18).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem19).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem17).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem11).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem22).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem23).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem24).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem25).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem26).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem27).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem32).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem36).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem12).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem33).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem34).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem35).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem21).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem28).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem29).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem30).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem31).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem37).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem38).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem39).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcPlannedEducations).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvPlannedEducations).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcReceivedEducations).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvReceivedEducations).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ResumeLayout(false);

        }
    }
}
