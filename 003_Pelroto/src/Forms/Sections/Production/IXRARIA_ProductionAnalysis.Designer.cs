namespace Pelroto.Forms.Sections.Production
{
    partial class DIZAYN_ProductionAnalysis
    {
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions9 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject33 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject34 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject35 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject36 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions10 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject37 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject38 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject39 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject40 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions11 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject41 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject42 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject43 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject44 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions12 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject45 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject46 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject47 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject48 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions13 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject49 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject50 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject51 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject52 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions14 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject53 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject54 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject55 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject56 = new DevExpress.Utils.SerializableAppearanceObject();
            this.deDate1 = new DevExpress.XtraEditors.DateEdit();
            this.gcDIZAYN_ProductionAnalysis = new DevExpress.XtraGrid.GridControl();
            this.gvDIZAYN_ProductionAnalysis = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.deDate2 = new DevExpress.XtraEditors.DateEdit();
            this.btnFilter = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.chartInternalScraps = new DevExpress.XtraCharts.ChartControl();
            this.btnInternalScrapReport = new DevExpress.XtraEditors.SimpleButton();
            this.peRheometer = new DevExpress.XtraEditors.PictureEdit();
            this.peTechnicalDrawing = new DevExpress.XtraEditors.PictureEdit();
            this.btnWorkDIZAYN_ProductionAnalysis = new DevExpress.XtraEditors.SimpleButton();
            this.glueVoucherNo = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView14 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.btnRefractive = new DevExpress.XtraEditors.SimpleButton();
            this.ceProcessControl = new DevExpress.XtraEditors.CheckEdit();
            this.btnCopyForm = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.lcDetailClientName = new DevExpress.XtraEditors.LabelControl();
            this.lcDetailClientCode = new DevExpress.XtraEditors.LabelControl();
            this.lcDetailStockName = new DevExpress.XtraEditors.LabelControl();
            this.lcDetailStockCode = new DevExpress.XtraEditors.LabelControl();
            this.lcDetailTotalDuration = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.lcDetailFinishTime = new DevExpress.XtraEditors.LabelControl();
            this.labelControl45 = new DevExpress.XtraEditors.LabelControl();
            this.lcDetailFinishDate = new DevExpress.XtraEditors.LabelControl();
            this.labelControl47 = new DevExpress.XtraEditors.LabelControl();
            this.lcDetailEfficiency = new DevExpress.XtraEditors.LabelControl();
            this.lcDetailQuality = new DevExpress.XtraEditors.LabelControl();
            this.lcDetailTargetCycleTime = new DevExpress.XtraEditors.LabelControl();
            this.lcDetailReelCycleTime = new DevExpress.XtraEditors.LabelControl();
            this.lcDetailNetProductionDuration = new DevExpress.XtraEditors.LabelControl();
            this.lcDetailTotalStoppageDuration = new DevExpress.XtraEditors.LabelControl();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
            this.lcDetailStartTime = new DevExpress.XtraEditors.LabelControl();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.lcDetailCapacity = new DevExpress.XtraEditors.LabelControl();
            this.lcDetailPressQty = new DevExpress.XtraEditors.LabelControl();
            this.lcDetailScrapQty = new DevExpress.XtraEditors.LabelControl();
            this.lcDetailProducedQty = new DevExpress.XtraEditors.LabelControl();
            this.lcDetailTargetQty = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.lcDetailStartDate = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.btnProcessControlReport = new DevExpress.XtraEditors.SimpleButton();
            this.btnEmployeeAnalysis = new DevExpress.XtraEditors.SimpleButton();
            this.btnProductAnalysis = new DevExpress.XtraEditors.SimpleButton();
            this.btnScrapReport = new DevExpress.XtraEditors.SimpleButton();
            this.btnStoppageReport = new DevExpress.XtraEditors.SimpleButton();
            this.btnScrapStoppageDetails = new DevExpress.XtraEditors.SimpleButton();
            this.glueShift1 = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView12 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.glueShift2 = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView13 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.btnOpenTechincalDrawing = new DevExpress.XtraEditors.SimpleButton();
            this.btnOpenProductTree = new DevExpress.XtraEditors.SimpleButton();
            this.btnOpenDocument = new DevExpress.XtraEditors.SimpleButton();
            this.peStock = new DevExpress.XtraEditors.PictureEdit();
            this.peOperator = new DevExpress.XtraEditors.PictureEdit();
            this.peClient = new DevExpress.XtraEditors.PictureEdit();
            this.glueEmployee = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.teEmployeeName = new Pelroto.Classes.CustomTextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.glueDepartment1 = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.glueDepartment2 = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView7 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.glueMPS1 = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView10 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.glueMPS2 = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView11 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.glueClient1 = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView8 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.glueClient2 = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView9 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.glueStock1 = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.glueStock2 = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.glueOperation1 = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.glueOperation2 = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.bwDIZAYN_ProductionAnalysis = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.deDate1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_ProductionAnalysis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_ProductionAnalysis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartInternalScraps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peRheometer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peTechnicalDrawing.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueVoucherNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceProcessControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.glueShift1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueShift2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peStock.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peOperator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peClient.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueEmployee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEmployeeName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueDepartment1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueDepartment2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueMPS1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueMPS2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueClient1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueClient2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueStock1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueStock2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueOperation1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueOperation2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            this.SuspendLayout();
            // 
            // deDate1
            // 
            this.deDate1.EditValue = null;
            this.deDate1.Location = new System.Drawing.Point(85, 23);
            this.deDate1.Name = "deDate1";
            this.deDate1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDate1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDate1.Properties.NullValuePromptShowForEmptyValue = true;
            this.deDate1.Size = new System.Drawing.Size(100, 20);
            this.deDate1.TabIndex = 4;
            // 
            // gcDIZAYN_ProductionAnalysis
            // 
            this.gcDIZAYN_ProductionAnalysis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDIZAYN_ProductionAnalysis.Location = new System.Drawing.Point(0, 289);
            this.gcDIZAYN_ProductionAnalysis.MainView = this.gvDIZAYN_ProductionAnalysis;
            this.gcDIZAYN_ProductionAnalysis.Name = "gcDIZAYN_ProductionAnalysis";
            this.gcDIZAYN_ProductionAnalysis.Size = new System.Drawing.Size(1884, 440);
            this.gcDIZAYN_ProductionAnalysis.TabIndex = 16;
            this.gcDIZAYN_ProductionAnalysis.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDIZAYN_ProductionAnalysis});
            // 
            // gvDIZAYN_ProductionAnalysis
            // 
            this.gvDIZAYN_ProductionAnalysis.GridControl = this.gcDIZAYN_ProductionAnalysis;
            this.gvDIZAYN_ProductionAnalysis.Name = "gvDIZAYN_ProductionAnalysis";
            this.gvDIZAYN_ProductionAnalysis.OptionsSelection.MultiSelect = true;
            this.gvDIZAYN_ProductionAnalysis.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvDIZAYN_ProductionAnalysis.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.gvDIZAYN_ProductionAnalysis.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvDIZAYN_ProductionAnalysis_RowCellStyle);
            this.gvDIZAYN_ProductionAnalysis.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvDIZAYN_ProductionAnalysis_RowStyle);
            this.gvDIZAYN_ProductionAnalysis.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvDIZAYN_ProductionAnalysis_PopupMenuShowing);
            this.gvDIZAYN_ProductionAnalysis.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvDIZAYN_ProductionAnalysis_FocusedRowChanged);
            // 
            // deDate2
            // 
            this.deDate2.EditValue = null;
            this.deDate2.Location = new System.Drawing.Point(213, 23);
            this.deDate2.Name = "deDate2";
            this.deDate2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDate2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDate2.Properties.NullValuePromptShowForEmptyValue = true;
            this.deDate2.Size = new System.Drawing.Size(100, 20);
            this.deDate2.TabIndex = 5;
            // 
            // btnFilter
            // 
            this.btnFilter.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnFilter.ImageOptions.Image = global::Pelroto.Properties.Resources.filterdata64;
            this.btnFilter.Location = new System.Drawing.Point(1811, 26);
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(67, 165);
            this.btnFilter.TabIndex = 6;
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.chartInternalScraps);
            this.groupControl1.Controls.Add(this.btnInternalScrapReport);
            this.groupControl1.Controls.Add(this.peRheometer);
            this.groupControl1.Controls.Add(this.peTechnicalDrawing);
            this.groupControl1.Controls.Add(this.btnWorkDIZAYN_ProductionAnalysis);
            this.groupControl1.Controls.Add(this.glueVoucherNo);
            this.groupControl1.Controls.Add(this.labelControl17);
            this.groupControl1.Controls.Add(this.btnRefractive);
            this.groupControl1.Controls.Add(this.ceProcessControl);
            this.groupControl1.Controls.Add(this.btnCopyForm);
            this.groupControl1.Controls.Add(this.groupControl2);
            this.groupControl1.Controls.Add(this.btnProcessControlReport);
            this.groupControl1.Controls.Add(this.btnEmployeeAnalysis);
            this.groupControl1.Controls.Add(this.btnProductAnalysis);
            this.groupControl1.Controls.Add(this.btnScrapReport);
            this.groupControl1.Controls.Add(this.btnStoppageReport);
            this.groupControl1.Controls.Add(this.btnScrapStoppageDetails);
            this.groupControl1.Controls.Add(this.glueShift1);
            this.groupControl1.Controls.Add(this.glueShift2);
            this.groupControl1.Controls.Add(this.labelControl14);
            this.groupControl1.Controls.Add(this.labelControl15);
            this.groupControl1.Controls.Add(this.btnOpenTechincalDrawing);
            this.groupControl1.Controls.Add(this.btnOpenProductTree);
            this.groupControl1.Controls.Add(this.btnOpenDocument);
            this.groupControl1.Controls.Add(this.peStock);
            this.groupControl1.Controls.Add(this.peOperator);
            this.groupControl1.Controls.Add(this.peClient);
            this.groupControl1.Controls.Add(this.glueEmployee);
            this.groupControl1.Controls.Add(this.teEmployeeName);
            this.groupControl1.Controls.Add(this.labelControl11);
            this.groupControl1.Controls.Add(this.glueDepartment1);
            this.groupControl1.Controls.Add(this.glueDepartment2);
            this.groupControl1.Controls.Add(this.labelControl12);
            this.groupControl1.Controls.Add(this.labelControl13);
            this.groupControl1.Controls.Add(this.glueMPS1);
            this.groupControl1.Controls.Add(this.glueMPS2);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.glueClient1);
            this.groupControl1.Controls.Add(this.glueClient2);
            this.groupControl1.Controls.Add(this.labelControl9);
            this.groupControl1.Controls.Add(this.labelControl10);
            this.groupControl1.Controls.Add(this.glueStock1);
            this.groupControl1.Controls.Add(this.glueStock2);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.glueOperation1);
            this.groupControl1.Controls.Add(this.glueOperation2);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.deDate2);
            this.groupControl1.Controls.Add(this.btnFilter);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.deDate1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1884, 289);
            this.groupControl1.TabIndex = 17;
            // 
            // chartInternalScraps
            // 
            this.chartInternalScraps.Legend.MarkerSize = new System.Drawing.Size(50, 16);
            this.chartInternalScraps.Legend.Name = "Default Legend";
            this.chartInternalScraps.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;
            this.chartInternalScraps.Location = new System.Drawing.Point(669, 26);
            this.chartInternalScraps.Name = "chartInternalScraps";
            this.chartInternalScraps.PaletteRepository.Add("Ozel Palet", new DevExpress.XtraCharts.Palette("Ozel Palet", DevExpress.XtraCharts.PaletteScaleMode.Repeat, new DevExpress.XtraCharts.PaletteEntry[] {
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.Red, System.Drawing.Color.Red),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.Blue, System.Drawing.Color.Blue),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.Lime, System.Drawing.Color.Lime),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.Fuchsia, System.Drawing.Color.Fuchsia),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))), System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.Yellow, System.Drawing.Color.Yellow)}));
            this.chartInternalScraps.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            this.chartInternalScraps.Size = new System.Drawing.Size(88, 34);
            this.chartInternalScraps.TabIndex = 70;
            this.chartInternalScraps.Visible = false;
            // 
            // btnInternalScrapReport
            // 
            this.btnInternalScrapReport.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnInternalScrapReport.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Bold);
            this.btnInternalScrapReport.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnInternalScrapReport.Appearance.Options.UseFont = true;
            this.btnInternalScrapReport.Appearance.Options.UseForeColor = true;
            this.btnInternalScrapReport.AppearanceHovered.BackColor = System.Drawing.Color.White;
            this.btnInternalScrapReport.AppearanceHovered.ForeColor = System.Drawing.Color.Black;
            this.btnInternalScrapReport.AppearanceHovered.Options.UseBackColor = true;
            this.btnInternalScrapReport.AppearanceHovered.Options.UseForeColor = true;
            this.btnInternalScrapReport.AppearancePressed.BackColor = System.Drawing.Color.White;
            this.btnInternalScrapReport.AppearancePressed.Options.UseBackColor = true;
            this.btnInternalScrapReport.Location = new System.Drawing.Point(1339, 258);
            this.btnInternalScrapReport.Name = "btnInternalScrapReport";
            this.btnInternalScrapReport.Size = new System.Drawing.Size(280, 23);
            this.btnInternalScrapReport.TabIndex = 155;
            this.btnInternalScrapReport.Text = "İç Iskarta PPM Raporu";
            this.btnInternalScrapReport.Click += new System.EventHandler(this.btnInternalScrapReport_Click);
            // 
            // peRheometer
            // 
            this.peRheometer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.peRheometer.Location = new System.Drawing.Point(1493, 26);
            this.peRheometer.Name = "peRheometer";
            this.peRheometer.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.peRheometer.Properties.Appearance.Options.UseBackColor = true;
            this.peRheometer.Properties.NullText = " ";
            this.peRheometer.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.peRheometer.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.peRheometer.Size = new System.Drawing.Size(100, 138);
            this.peRheometer.TabIndex = 154;
            this.peRheometer.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.peRheometer_MouseDoubleClick);
            // 
            // peTechnicalDrawing
            // 
            this.peTechnicalDrawing.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.peTechnicalDrawing.Location = new System.Drawing.Point(1599, 26);
            this.peTechnicalDrawing.Name = "peTechnicalDrawing";
            this.peTechnicalDrawing.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.peTechnicalDrawing.Properties.Appearance.Options.UseBackColor = true;
            this.peTechnicalDrawing.Properties.NullText = " ";
            this.peTechnicalDrawing.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.peTechnicalDrawing.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.peTechnicalDrawing.Size = new System.Drawing.Size(100, 139);
            this.peTechnicalDrawing.TabIndex = 153;
            this.peTechnicalDrawing.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.peTechnicalDrawing_MouseDoubleClick);
            // 
            // btnWorkDIZAYN_ProductionAnalysis
            // 
            this.btnWorkDIZAYN_ProductionAnalysis.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnWorkDIZAYN_ProductionAnalysis.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Bold);
            this.btnWorkDIZAYN_ProductionAnalysis.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnWorkDIZAYN_ProductionAnalysis.Appearance.Options.UseFont = true;
            this.btnWorkDIZAYN_ProductionAnalysis.Appearance.Options.UseForeColor = true;
            this.btnWorkDIZAYN_ProductionAnalysis.Location = new System.Drawing.Point(1624, 258);
            this.btnWorkDIZAYN_ProductionAnalysis.Name = "btnWorkDIZAYN_ProductionAnalysis";
            this.btnWorkDIZAYN_ProductionAnalysis.Size = new System.Drawing.Size(255, 23);
            this.btnWorkDIZAYN_ProductionAnalysis.TabIndex = 134;
            this.btnWorkDIZAYN_ProductionAnalysis.Text = "Çalışma Bildirimi Üretim Analizi";
            this.btnWorkDIZAYN_ProductionAnalysis.Click += new System.EventHandler(this.btnWorkDIZAYN_ProductionAnalysis_Click);
            // 
            // glueVoucherNo
            // 
            this.glueVoucherNo.EditValue = "";
            this.glueVoucherNo.Location = new System.Drawing.Point(85, 228);
            this.glueVoucherNo.Name = "glueVoucherNo";
            this.glueVoucherNo.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.glueVoucherNo.Properties.Appearance.Options.UseForeColor = true;
            this.glueVoucherNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 0, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.glueVoucherNo.Properties.NullText = "";
            this.glueVoucherNo.Properties.PopupView = this.gridView14;
            this.glueVoucherNo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.glueVoucherNo.Size = new System.Drawing.Size(100, 20);
            this.glueVoucherNo.TabIndex = 133;
            // 
            // gridView14
            // 
            this.gridView14.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView14.Name = "gridView14";
            this.gridView14.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView14.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl17.Appearance.Options.UseForeColor = true;
            this.labelControl17.Location = new System.Drawing.Point(6, 231);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(72, 13);
            this.labelControl17.TabIndex = 132;
            this.labelControl17.Text = "Çalışma Bild.No";
            // 
            // btnRefractive
            // 
            this.btnRefractive.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnRefractive.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Bold);
            this.btnRefractive.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnRefractive.Appearance.Options.UseFont = true;
            this.btnRefractive.Appearance.Options.UseForeColor = true;
            this.btnRefractive.AppearanceHovered.BackColor = System.Drawing.Color.Blue;
            this.btnRefractive.AppearanceHovered.Options.UseBackColor = true;
            this.btnRefractive.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.btnRefractive.AppearancePressed.Options.UseBackColor = true;
            this.btnRefractive.Location = new System.Drawing.Point(1625, 229);
            this.btnRefractive.Name = "btnRefractive";
            this.btnRefractive.Size = new System.Drawing.Size(254, 25);
            this.btnRefractive.TabIndex = 131;
            this.btnRefractive.Text = "Çalışma Bildirimine Ait Kırılımı Göster";
            this.btnRefractive.Click += new System.EventHandler(this.btnRefractive_Click);
            // 
            // ceProcessControl
            // 
            this.ceProcessControl.Location = new System.Drawing.Point(6, 264);
            this.ceProcessControl.Name = "ceProcessControl";
            this.ceProcessControl.Properties.Caption = "Sadece Proses Kontrol Yapılanlar Raporlansın";
            this.ceProcessControl.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ceProcessControl.Size = new System.Drawing.Size(307, 19);
            this.ceProcessControl.TabIndex = 130;
            // 
            // btnCopyForm
            // 
            this.btnCopyForm.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnCopyForm.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Bold);
            this.btnCopyForm.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnCopyForm.Appearance.Options.UseFont = true;
            this.btnCopyForm.Appearance.Options.UseForeColor = true;
            this.btnCopyForm.AppearanceHovered.BackColor = System.Drawing.Color.White;
            this.btnCopyForm.AppearanceHovered.ForeColor = System.Drawing.Color.Black;
            this.btnCopyForm.AppearanceHovered.Options.UseBackColor = true;
            this.btnCopyForm.AppearanceHovered.Options.UseForeColor = true;
            this.btnCopyForm.AppearancePressed.BackColor = System.Drawing.Color.White;
            this.btnCopyForm.AppearancePressed.Options.UseBackColor = true;
            this.btnCopyForm.Location = new System.Drawing.Point(1339, 229);
            this.btnCopyForm.Name = "btnCopyForm";
            this.btnCopyForm.Size = new System.Drawing.Size(280, 23);
            this.btnCopyForm.TabIndex = 127;
            this.btnCopyForm.Text = "Operatörün Aynı Gün Çalıştığı İşler";
            this.btnCopyForm.Click += new System.EventHandler(this.btnCopyForm_Click);
            // 
            // groupControl2
            // 
            this.groupControl2.Appearance.BackColor = System.Drawing.Color.White;
            this.groupControl2.Appearance.Options.UseBackColor = true;
            this.groupControl2.Controls.Add(this.lcDetailClientName);
            this.groupControl2.Controls.Add(this.lcDetailClientCode);
            this.groupControl2.Controls.Add(this.lcDetailStockName);
            this.groupControl2.Controls.Add(this.lcDetailStockCode);
            this.groupControl2.Controls.Add(this.lcDetailTotalDuration);
            this.groupControl2.Controls.Add(this.labelControl24);
            this.groupControl2.Controls.Add(this.lcDetailFinishTime);
            this.groupControl2.Controls.Add(this.labelControl45);
            this.groupControl2.Controls.Add(this.lcDetailFinishDate);
            this.groupControl2.Controls.Add(this.labelControl47);
            this.groupControl2.Controls.Add(this.lcDetailEfficiency);
            this.groupControl2.Controls.Add(this.lcDetailQuality);
            this.groupControl2.Controls.Add(this.lcDetailTargetCycleTime);
            this.groupControl2.Controls.Add(this.lcDetailReelCycleTime);
            this.groupControl2.Controls.Add(this.lcDetailNetProductionDuration);
            this.groupControl2.Controls.Add(this.lcDetailTotalStoppageDuration);
            this.groupControl2.Controls.Add(this.labelControl36);
            this.groupControl2.Controls.Add(this.labelControl37);
            this.groupControl2.Controls.Add(this.labelControl38);
            this.groupControl2.Controls.Add(this.labelControl39);
            this.groupControl2.Controls.Add(this.labelControl40);
            this.groupControl2.Controls.Add(this.labelControl41);
            this.groupControl2.Controls.Add(this.lcDetailStartTime);
            this.groupControl2.Controls.Add(this.labelControl43);
            this.groupControl2.Controls.Add(this.lcDetailCapacity);
            this.groupControl2.Controls.Add(this.lcDetailPressQty);
            this.groupControl2.Controls.Add(this.lcDetailScrapQty);
            this.groupControl2.Controls.Add(this.lcDetailProducedQty);
            this.groupControl2.Controls.Add(this.lcDetailTargetQty);
            this.groupControl2.Controls.Add(this.labelControl22);
            this.groupControl2.Controls.Add(this.labelControl21);
            this.groupControl2.Controls.Add(this.labelControl20);
            this.groupControl2.Controls.Add(this.labelControl19);
            this.groupControl2.Controls.Add(this.labelControl18);
            this.groupControl2.Controls.Add(this.lcDetailStartDate);
            this.groupControl2.Controls.Add(this.labelControl16);
            this.groupControl2.Location = new System.Drawing.Point(319, 26);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.ShowCaption = false;
            this.groupControl2.Size = new System.Drawing.Size(344, 228);
            this.groupControl2.TabIndex = 126;
            // 
            // lcDetailClientName
            // 
            this.lcDetailClientName.Appearance.BackColor = System.Drawing.Color.White;
            this.lcDetailClientName.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lcDetailClientName.Appearance.Options.UseBackColor = true;
            this.lcDetailClientName.Appearance.Options.UseForeColor = true;
            this.lcDetailClientName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lcDetailClientName.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lcDetailClientName.Location = new System.Drawing.Point(100, 25);
            this.lcDetailClientName.Name = "lcDetailClientName";
            this.lcDetailClientName.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.lcDetailClientName.Size = new System.Drawing.Size(235, 17);
            this.lcDetailClientName.TabIndex = 38;
            // 
            // lcDetailClientCode
            // 
            this.lcDetailClientCode.Appearance.BackColor = System.Drawing.Color.White;
            this.lcDetailClientCode.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lcDetailClientCode.Appearance.Options.UseBackColor = true;
            this.lcDetailClientCode.Appearance.Options.UseForeColor = true;
            this.lcDetailClientCode.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lcDetailClientCode.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lcDetailClientCode.Location = new System.Drawing.Point(5, 25);
            this.lcDetailClientCode.Name = "lcDetailClientCode";
            this.lcDetailClientCode.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.lcDetailClientCode.Size = new System.Drawing.Size(89, 17);
            this.lcDetailClientCode.TabIndex = 37;
            // 
            // lcDetailStockName
            // 
            this.lcDetailStockName.Appearance.BackColor = System.Drawing.Color.White;
            this.lcDetailStockName.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lcDetailStockName.Appearance.Options.UseBackColor = true;
            this.lcDetailStockName.Appearance.Options.UseForeColor = true;
            this.lcDetailStockName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lcDetailStockName.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lcDetailStockName.Location = new System.Drawing.Point(100, 4);
            this.lcDetailStockName.Name = "lcDetailStockName";
            this.lcDetailStockName.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.lcDetailStockName.Size = new System.Drawing.Size(235, 17);
            this.lcDetailStockName.TabIndex = 36;
            // 
            // lcDetailStockCode
            // 
            this.lcDetailStockCode.Appearance.BackColor = System.Drawing.Color.White;
            this.lcDetailStockCode.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lcDetailStockCode.Appearance.Options.UseBackColor = true;
            this.lcDetailStockCode.Appearance.Options.UseForeColor = true;
            this.lcDetailStockCode.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lcDetailStockCode.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lcDetailStockCode.Location = new System.Drawing.Point(5, 4);
            this.lcDetailStockCode.Name = "lcDetailStockCode";
            this.lcDetailStockCode.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.lcDetailStockCode.Size = new System.Drawing.Size(89, 17);
            this.lcDetailStockCode.TabIndex = 35;
            // 
            // lcDetailTotalDuration
            // 
            this.lcDetailTotalDuration.Appearance.BackColor = System.Drawing.Color.White;
            this.lcDetailTotalDuration.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lcDetailTotalDuration.Appearance.Options.UseBackColor = true;
            this.lcDetailTotalDuration.Appearance.Options.UseForeColor = true;
            this.lcDetailTotalDuration.Appearance.Options.UseTextOptions = true;
            this.lcDetailTotalDuration.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lcDetailTotalDuration.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lcDetailTotalDuration.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lcDetailTotalDuration.Location = new System.Drawing.Point(271, 93);
            this.lcDetailTotalDuration.Name = "lcDetailTotalDuration";
            this.lcDetailTotalDuration.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.lcDetailTotalDuration.Size = new System.Drawing.Size(64, 17);
            this.lcDetailTotalDuration.TabIndex = 34;
            // 
            // labelControl24
            // 
            this.labelControl24.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.labelControl24.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl24.Appearance.Options.UseBackColor = true;
            this.labelControl24.Appearance.Options.UseForeColor = true;
            this.labelControl24.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl24.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl24.Location = new System.Drawing.Point(160, 92);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.labelControl24.Size = new System.Drawing.Size(105, 17);
            this.labelControl24.TabIndex = 33;
            this.labelControl24.Text = "Toplam Süre (dk)";
            // 
            // lcDetailFinishTime
            // 
            this.lcDetailFinishTime.Appearance.BackColor = System.Drawing.Color.White;
            this.lcDetailFinishTime.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lcDetailFinishTime.Appearance.Options.UseBackColor = true;
            this.lcDetailFinishTime.Appearance.Options.UseForeColor = true;
            this.lcDetailFinishTime.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lcDetailFinishTime.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lcDetailFinishTime.Location = new System.Drawing.Point(271, 69);
            this.lcDetailFinishTime.Name = "lcDetailFinishTime";
            this.lcDetailFinishTime.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.lcDetailFinishTime.Size = new System.Drawing.Size(64, 17);
            this.lcDetailFinishTime.TabIndex = 32;
            // 
            // labelControl45
            // 
            this.labelControl45.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.labelControl45.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl45.Appearance.Options.UseBackColor = true;
            this.labelControl45.Appearance.Options.UseForeColor = true;
            this.labelControl45.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl45.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl45.Location = new System.Drawing.Point(160, 69);
            this.labelControl45.Name = "labelControl45";
            this.labelControl45.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.labelControl45.Size = new System.Drawing.Size(105, 17);
            this.labelControl45.TabIndex = 31;
            this.labelControl45.Text = "Bitiş Saati";
            // 
            // lcDetailFinishDate
            // 
            this.lcDetailFinishDate.Appearance.BackColor = System.Drawing.Color.White;
            this.lcDetailFinishDate.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lcDetailFinishDate.Appearance.Options.UseBackColor = true;
            this.lcDetailFinishDate.Appearance.Options.UseForeColor = true;
            this.lcDetailFinishDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lcDetailFinishDate.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lcDetailFinishDate.Location = new System.Drawing.Point(90, 69);
            this.lcDetailFinishDate.Name = "lcDetailFinishDate";
            this.lcDetailFinishDate.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.lcDetailFinishDate.Size = new System.Drawing.Size(64, 17);
            this.lcDetailFinishDate.TabIndex = 30;
            // 
            // labelControl47
            // 
            this.labelControl47.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.labelControl47.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl47.Appearance.Options.UseBackColor = true;
            this.labelControl47.Appearance.Options.UseForeColor = true;
            this.labelControl47.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl47.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl47.Location = new System.Drawing.Point(5, 69);
            this.labelControl47.Name = "labelControl47";
            this.labelControl47.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.labelControl47.Size = new System.Drawing.Size(79, 17);
            this.labelControl47.TabIndex = 29;
            this.labelControl47.Text = "Bitiş Tarihi";
            // 
            // lcDetailEfficiency
            // 
            this.lcDetailEfficiency.Appearance.BackColor = System.Drawing.Color.White;
            this.lcDetailEfficiency.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lcDetailEfficiency.Appearance.Options.UseBackColor = true;
            this.lcDetailEfficiency.Appearance.Options.UseForeColor = true;
            this.lcDetailEfficiency.Appearance.Options.UseTextOptions = true;
            this.lcDetailEfficiency.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lcDetailEfficiency.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lcDetailEfficiency.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lcDetailEfficiency.Location = new System.Drawing.Point(271, 206);
            this.lcDetailEfficiency.Name = "lcDetailEfficiency";
            this.lcDetailEfficiency.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.lcDetailEfficiency.Size = new System.Drawing.Size(64, 17);
            this.lcDetailEfficiency.TabIndex = 28;
            // 
            // lcDetailQuality
            // 
            this.lcDetailQuality.Appearance.BackColor = System.Drawing.Color.White;
            this.lcDetailQuality.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lcDetailQuality.Appearance.Options.UseBackColor = true;
            this.lcDetailQuality.Appearance.Options.UseForeColor = true;
            this.lcDetailQuality.Appearance.Options.UseTextOptions = true;
            this.lcDetailQuality.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lcDetailQuality.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lcDetailQuality.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lcDetailQuality.Location = new System.Drawing.Point(90, 206);
            this.lcDetailQuality.Name = "lcDetailQuality";
            this.lcDetailQuality.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.lcDetailQuality.Size = new System.Drawing.Size(64, 17);
            this.lcDetailQuality.TabIndex = 27;
            // 
            // lcDetailTargetCycleTime
            // 
            this.lcDetailTargetCycleTime.Appearance.BackColor = System.Drawing.Color.White;
            this.lcDetailTargetCycleTime.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lcDetailTargetCycleTime.Appearance.Options.UseBackColor = true;
            this.lcDetailTargetCycleTime.Appearance.Options.UseForeColor = true;
            this.lcDetailTargetCycleTime.Appearance.Options.UseTextOptions = true;
            this.lcDetailTargetCycleTime.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lcDetailTargetCycleTime.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lcDetailTargetCycleTime.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lcDetailTargetCycleTime.Location = new System.Drawing.Point(271, 183);
            this.lcDetailTargetCycleTime.Name = "lcDetailTargetCycleTime";
            this.lcDetailTargetCycleTime.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.lcDetailTargetCycleTime.Size = new System.Drawing.Size(64, 17);
            this.lcDetailTargetCycleTime.TabIndex = 26;
            // 
            // lcDetailReelCycleTime
            // 
            this.lcDetailReelCycleTime.Appearance.BackColor = System.Drawing.Color.White;
            this.lcDetailReelCycleTime.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lcDetailReelCycleTime.Appearance.Options.UseBackColor = true;
            this.lcDetailReelCycleTime.Appearance.Options.UseForeColor = true;
            this.lcDetailReelCycleTime.Appearance.Options.UseTextOptions = true;
            this.lcDetailReelCycleTime.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lcDetailReelCycleTime.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lcDetailReelCycleTime.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lcDetailReelCycleTime.Location = new System.Drawing.Point(271, 160);
            this.lcDetailReelCycleTime.Name = "lcDetailReelCycleTime";
            this.lcDetailReelCycleTime.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.lcDetailReelCycleTime.Size = new System.Drawing.Size(64, 17);
            this.lcDetailReelCycleTime.TabIndex = 25;
            // 
            // lcDetailNetProductionDuration
            // 
            this.lcDetailNetProductionDuration.Appearance.BackColor = System.Drawing.Color.White;
            this.lcDetailNetProductionDuration.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lcDetailNetProductionDuration.Appearance.Options.UseBackColor = true;
            this.lcDetailNetProductionDuration.Appearance.Options.UseForeColor = true;
            this.lcDetailNetProductionDuration.Appearance.Options.UseTextOptions = true;
            this.lcDetailNetProductionDuration.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lcDetailNetProductionDuration.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lcDetailNetProductionDuration.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lcDetailNetProductionDuration.Location = new System.Drawing.Point(271, 137);
            this.lcDetailNetProductionDuration.Name = "lcDetailNetProductionDuration";
            this.lcDetailNetProductionDuration.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.lcDetailNetProductionDuration.Size = new System.Drawing.Size(64, 17);
            this.lcDetailNetProductionDuration.TabIndex = 24;
            // 
            // lcDetailTotalStoppageDuration
            // 
            this.lcDetailTotalStoppageDuration.Appearance.BackColor = System.Drawing.Color.White;
            this.lcDetailTotalStoppageDuration.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lcDetailTotalStoppageDuration.Appearance.Options.UseBackColor = true;
            this.lcDetailTotalStoppageDuration.Appearance.Options.UseForeColor = true;
            this.lcDetailTotalStoppageDuration.Appearance.Options.UseTextOptions = true;
            this.lcDetailTotalStoppageDuration.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lcDetailTotalStoppageDuration.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lcDetailTotalStoppageDuration.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lcDetailTotalStoppageDuration.Location = new System.Drawing.Point(271, 115);
            this.lcDetailTotalStoppageDuration.Name = "lcDetailTotalStoppageDuration";
            this.lcDetailTotalStoppageDuration.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.lcDetailTotalStoppageDuration.Size = new System.Drawing.Size(64, 17);
            this.lcDetailTotalStoppageDuration.TabIndex = 23;
            // 
            // labelControl36
            // 
            this.labelControl36.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.labelControl36.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl36.Appearance.Options.UseBackColor = true;
            this.labelControl36.Appearance.Options.UseForeColor = true;
            this.labelControl36.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl36.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl36.Location = new System.Drawing.Point(160, 206);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.labelControl36.Size = new System.Drawing.Size(105, 17);
            this.labelControl36.TabIndex = 22;
            this.labelControl36.Text = "Verimlilik (%)";
            // 
            // labelControl37
            // 
            this.labelControl37.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.labelControl37.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl37.Appearance.Options.UseBackColor = true;
            this.labelControl37.Appearance.Options.UseForeColor = true;
            this.labelControl37.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl37.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl37.Location = new System.Drawing.Point(160, 114);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.labelControl37.Size = new System.Drawing.Size(105, 17);
            this.labelControl37.TabIndex = 21;
            this.labelControl37.Text = "Top.Duruş Süre (dk)";
            // 
            // labelControl38
            // 
            this.labelControl38.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.labelControl38.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl38.Appearance.Options.UseBackColor = true;
            this.labelControl38.Appearance.Options.UseForeColor = true;
            this.labelControl38.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl38.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl38.Location = new System.Drawing.Point(5, 206);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.labelControl38.Size = new System.Drawing.Size(79, 17);
            this.labelControl38.TabIndex = 20;
            this.labelControl38.Text = "Kalitesizlik (%)";
            // 
            // labelControl39
            // 
            this.labelControl39.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.labelControl39.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl39.Appearance.Options.UseBackColor = true;
            this.labelControl39.Appearance.Options.UseForeColor = true;
            this.labelControl39.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl39.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl39.Location = new System.Drawing.Point(160, 183);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.labelControl39.Size = new System.Drawing.Size(105, 17);
            this.labelControl39.TabIndex = 19;
            this.labelControl39.Text = "Hedef Birim Süre (sn)";
            // 
            // labelControl40
            // 
            this.labelControl40.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.labelControl40.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl40.Appearance.Options.UseBackColor = true;
            this.labelControl40.Appearance.Options.UseForeColor = true;
            this.labelControl40.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl40.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl40.Location = new System.Drawing.Point(160, 160);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.labelControl40.Size = new System.Drawing.Size(105, 17);
            this.labelControl40.TabIndex = 18;
            this.labelControl40.Text = "Gerç.Birim Süre (sn)";
            // 
            // labelControl41
            // 
            this.labelControl41.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.labelControl41.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl41.Appearance.Options.UseBackColor = true;
            this.labelControl41.Appearance.Options.UseForeColor = true;
            this.labelControl41.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl41.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl41.Location = new System.Drawing.Point(160, 137);
            this.labelControl41.Name = "labelControl41";
            this.labelControl41.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.labelControl41.Size = new System.Drawing.Size(105, 17);
            this.labelControl41.TabIndex = 17;
            this.labelControl41.Text = "Net Üretim Süre (dk)";
            // 
            // lcDetailStartTime
            // 
            this.lcDetailStartTime.Appearance.BackColor = System.Drawing.Color.White;
            this.lcDetailStartTime.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lcDetailStartTime.Appearance.Options.UseBackColor = true;
            this.lcDetailStartTime.Appearance.Options.UseForeColor = true;
            this.lcDetailStartTime.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lcDetailStartTime.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lcDetailStartTime.Location = new System.Drawing.Point(271, 46);
            this.lcDetailStartTime.Name = "lcDetailStartTime";
            this.lcDetailStartTime.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.lcDetailStartTime.Size = new System.Drawing.Size(64, 17);
            this.lcDetailStartTime.TabIndex = 16;
            // 
            // labelControl43
            // 
            this.labelControl43.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.labelControl43.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl43.Appearance.Options.UseBackColor = true;
            this.labelControl43.Appearance.Options.UseForeColor = true;
            this.labelControl43.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl43.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl43.Location = new System.Drawing.Point(160, 46);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.labelControl43.Size = new System.Drawing.Size(105, 17);
            this.labelControl43.TabIndex = 15;
            this.labelControl43.Text = "Başlangıç Saati";
            // 
            // lcDetailCapacity
            // 
            this.lcDetailCapacity.Appearance.BackColor = System.Drawing.Color.White;
            this.lcDetailCapacity.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lcDetailCapacity.Appearance.Options.UseBackColor = true;
            this.lcDetailCapacity.Appearance.Options.UseForeColor = true;
            this.lcDetailCapacity.Appearance.Options.UseTextOptions = true;
            this.lcDetailCapacity.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lcDetailCapacity.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lcDetailCapacity.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lcDetailCapacity.Location = new System.Drawing.Point(90, 184);
            this.lcDetailCapacity.Name = "lcDetailCapacity";
            this.lcDetailCapacity.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.lcDetailCapacity.Size = new System.Drawing.Size(64, 17);
            this.lcDetailCapacity.TabIndex = 14;
            // 
            // lcDetailPressQty
            // 
            this.lcDetailPressQty.Appearance.BackColor = System.Drawing.Color.White;
            this.lcDetailPressQty.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lcDetailPressQty.Appearance.Options.UseBackColor = true;
            this.lcDetailPressQty.Appearance.Options.UseForeColor = true;
            this.lcDetailPressQty.Appearance.Options.UseTextOptions = true;
            this.lcDetailPressQty.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lcDetailPressQty.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lcDetailPressQty.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lcDetailPressQty.Location = new System.Drawing.Point(90, 161);
            this.lcDetailPressQty.Name = "lcDetailPressQty";
            this.lcDetailPressQty.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.lcDetailPressQty.Size = new System.Drawing.Size(64, 17);
            this.lcDetailPressQty.TabIndex = 13;
            // 
            // lcDetailScrapQty
            // 
            this.lcDetailScrapQty.Appearance.BackColor = System.Drawing.Color.White;
            this.lcDetailScrapQty.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lcDetailScrapQty.Appearance.Options.UseBackColor = true;
            this.lcDetailScrapQty.Appearance.Options.UseForeColor = true;
            this.lcDetailScrapQty.Appearance.Options.UseTextOptions = true;
            this.lcDetailScrapQty.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lcDetailScrapQty.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lcDetailScrapQty.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lcDetailScrapQty.Location = new System.Drawing.Point(90, 138);
            this.lcDetailScrapQty.Name = "lcDetailScrapQty";
            this.lcDetailScrapQty.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.lcDetailScrapQty.Size = new System.Drawing.Size(64, 17);
            this.lcDetailScrapQty.TabIndex = 12;
            // 
            // lcDetailProducedQty
            // 
            this.lcDetailProducedQty.Appearance.BackColor = System.Drawing.Color.White;
            this.lcDetailProducedQty.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lcDetailProducedQty.Appearance.Options.UseBackColor = true;
            this.lcDetailProducedQty.Appearance.Options.UseForeColor = true;
            this.lcDetailProducedQty.Appearance.Options.UseTextOptions = true;
            this.lcDetailProducedQty.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lcDetailProducedQty.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lcDetailProducedQty.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lcDetailProducedQty.Location = new System.Drawing.Point(90, 115);
            this.lcDetailProducedQty.Name = "lcDetailProducedQty";
            this.lcDetailProducedQty.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.lcDetailProducedQty.Size = new System.Drawing.Size(64, 17);
            this.lcDetailProducedQty.TabIndex = 11;
            // 
            // lcDetailTargetQty
            // 
            this.lcDetailTargetQty.Appearance.BackColor = System.Drawing.Color.White;
            this.lcDetailTargetQty.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lcDetailTargetQty.Appearance.Options.UseBackColor = true;
            this.lcDetailTargetQty.Appearance.Options.UseForeColor = true;
            this.lcDetailTargetQty.Appearance.Options.UseTextOptions = true;
            this.lcDetailTargetQty.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lcDetailTargetQty.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lcDetailTargetQty.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lcDetailTargetQty.Location = new System.Drawing.Point(90, 92);
            this.lcDetailTargetQty.Name = "lcDetailTargetQty";
            this.lcDetailTargetQty.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.lcDetailTargetQty.Size = new System.Drawing.Size(64, 17);
            this.lcDetailTargetQty.TabIndex = 10;
            // 
            // labelControl22
            // 
            this.labelControl22.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.labelControl22.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl22.Appearance.Options.UseBackColor = true;
            this.labelControl22.Appearance.Options.UseForeColor = true;
            this.labelControl22.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl22.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl22.Location = new System.Drawing.Point(5, 184);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.labelControl22.Size = new System.Drawing.Size(79, 17);
            this.labelControl22.TabIndex = 8;
            this.labelControl22.Text = "Kapasite (%)";
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.labelControl21.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl21.Appearance.Options.UseBackColor = true;
            this.labelControl21.Appearance.Options.UseForeColor = true;
            this.labelControl21.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl21.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl21.Location = new System.Drawing.Point(5, 161);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.labelControl21.Size = new System.Drawing.Size(79, 17);
            this.labelControl21.TabIndex = 5;
            this.labelControl21.Text = "Baskı Miktarı";
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.labelControl20.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl20.Appearance.Options.UseBackColor = true;
            this.labelControl20.Appearance.Options.UseForeColor = true;
            this.labelControl20.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl20.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl20.Location = new System.Drawing.Point(5, 138);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.labelControl20.Size = new System.Drawing.Size(79, 17);
            this.labelControl20.TabIndex = 4;
            this.labelControl20.Text = "Fire Miktarı";
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.labelControl19.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl19.Appearance.Options.UseBackColor = true;
            this.labelControl19.Appearance.Options.UseForeColor = true;
            this.labelControl19.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl19.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl19.Location = new System.Drawing.Point(5, 115);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.labelControl19.Size = new System.Drawing.Size(79, 17);
            this.labelControl19.TabIndex = 3;
            this.labelControl19.Text = "Üretilen Miktar";
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.labelControl18.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl18.Appearance.Options.UseBackColor = true;
            this.labelControl18.Appearance.Options.UseForeColor = true;
            this.labelControl18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl18.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl18.Location = new System.Drawing.Point(5, 92);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.labelControl18.Size = new System.Drawing.Size(79, 17);
            this.labelControl18.TabIndex = 2;
            this.labelControl18.Text = "Hedef Miktar";
            // 
            // lcDetailStartDate
            // 
            this.lcDetailStartDate.Appearance.BackColor = System.Drawing.Color.White;
            this.lcDetailStartDate.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lcDetailStartDate.Appearance.Options.UseBackColor = true;
            this.lcDetailStartDate.Appearance.Options.UseForeColor = true;
            this.lcDetailStartDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lcDetailStartDate.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lcDetailStartDate.Location = new System.Drawing.Point(90, 46);
            this.lcDetailStartDate.Name = "lcDetailStartDate";
            this.lcDetailStartDate.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.lcDetailStartDate.Size = new System.Drawing.Size(64, 17);
            this.lcDetailStartDate.TabIndex = 1;
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.labelControl16.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl16.Appearance.Options.UseBackColor = true;
            this.labelControl16.Appearance.Options.UseForeColor = true;
            this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl16.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl16.Location = new System.Drawing.Point(5, 46);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.labelControl16.Size = new System.Drawing.Size(79, 17);
            this.labelControl16.TabIndex = 0;
            this.labelControl16.Text = "Başlangıç Tarihi";
            // 
            // btnProcessControlReport
            // 
            this.btnProcessControlReport.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnProcessControlReport.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Bold);
            this.btnProcessControlReport.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnProcessControlReport.Appearance.Options.UseFont = true;
            this.btnProcessControlReport.Appearance.Options.UseForeColor = true;
            this.btnProcessControlReport.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.btnProcessControlReport.AppearanceHovered.Options.UseBackColor = true;
            this.btnProcessControlReport.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.btnProcessControlReport.AppearancePressed.Options.UseBackColor = true;
            this.btnProcessControlReport.Location = new System.Drawing.Point(1624, 200);
            this.btnProcessControlReport.Name = "btnProcessControlReport";
            this.btnProcessControlReport.Size = new System.Drawing.Size(254, 23);
            this.btnProcessControlReport.TabIndex = 124;
            this.btnProcessControlReport.Text = "Aktif Satır Proses Kontrol Raporu";
            this.btnProcessControlReport.Click += new System.EventHandler(this.btnProcessControlReport_Click);
            // 
            // btnEmployeeAnalysis
            // 
            this.btnEmployeeAnalysis.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnEmployeeAnalysis.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Bold);
            this.btnEmployeeAnalysis.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnEmployeeAnalysis.Appearance.Options.UseFont = true;
            this.btnEmployeeAnalysis.Appearance.Options.UseForeColor = true;
            this.btnEmployeeAnalysis.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.btnEmployeeAnalysis.AppearanceHovered.Options.UseBackColor = true;
            this.btnEmployeeAnalysis.AppearancePressed.BackColor = System.Drawing.Color.Lime;
            this.btnEmployeeAnalysis.AppearancePressed.Options.UseBackColor = true;
            this.btnEmployeeAnalysis.Location = new System.Drawing.Point(1339, 171);
            this.btnEmployeeAnalysis.Name = "btnEmployeeAnalysis";
            this.btnEmployeeAnalysis.Size = new System.Drawing.Size(148, 24);
            this.btnEmployeeAnalysis.TabIndex = 123;
            this.btnEmployeeAnalysis.Text = "Personel Analizi";
            this.btnEmployeeAnalysis.Click += new System.EventHandler(this.btnEmployeeAnalysis_Click);
            // 
            // btnProductAnalysis
            // 
            this.btnProductAnalysis.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnProductAnalysis.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Bold);
            this.btnProductAnalysis.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnProductAnalysis.Appearance.Options.UseFont = true;
            this.btnProductAnalysis.Appearance.Options.UseForeColor = true;
            this.btnProductAnalysis.AppearanceHovered.BackColor = System.Drawing.Color.Purple;
            this.btnProductAnalysis.AppearanceHovered.Options.UseBackColor = true;
            this.btnProductAnalysis.AppearancePressed.BackColor = System.Drawing.Color.Fuchsia;
            this.btnProductAnalysis.AppearancePressed.Options.UseBackColor = true;
            this.btnProductAnalysis.Location = new System.Drawing.Point(1339, 141);
            this.btnProductAnalysis.Name = "btnProductAnalysis";
            this.btnProductAnalysis.Size = new System.Drawing.Size(148, 24);
            this.btnProductAnalysis.TabIndex = 122;
            this.btnProductAnalysis.Text = "Ürün Analizi";
            this.btnProductAnalysis.Click += new System.EventHandler(this.btnProductAnalysis_Click);
            // 
            // btnScrapReport
            // 
            this.btnScrapReport.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnScrapReport.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Bold);
            this.btnScrapReport.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnScrapReport.Appearance.Options.UseFont = true;
            this.btnScrapReport.Appearance.Options.UseForeColor = true;
            this.btnScrapReport.AppearanceHovered.BackColor = System.Drawing.Color.Red;
            this.btnScrapReport.AppearanceHovered.Options.UseBackColor = true;
            this.btnScrapReport.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnScrapReport.AppearancePressed.Options.UseBackColor = true;
            this.btnScrapReport.Location = new System.Drawing.Point(1339, 111);
            this.btnScrapReport.Name = "btnScrapReport";
            this.btnScrapReport.Size = new System.Drawing.Size(148, 24);
            this.btnScrapReport.TabIndex = 121;
            this.btnScrapReport.Text = "Fire Raporu";
            this.btnScrapReport.Click += new System.EventHandler(this.btnScrapReport_Click);
            // 
            // btnStoppageReport
            // 
            this.btnStoppageReport.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnStoppageReport.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Bold);
            this.btnStoppageReport.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnStoppageReport.Appearance.Options.UseFont = true;
            this.btnStoppageReport.Appearance.Options.UseForeColor = true;
            this.btnStoppageReport.AppearanceHovered.BackColor = System.Drawing.Color.Fuchsia;
            this.btnStoppageReport.AppearanceHovered.Options.UseBackColor = true;
            this.btnStoppageReport.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.btnStoppageReport.AppearancePressed.Options.UseBackColor = true;
            this.btnStoppageReport.Location = new System.Drawing.Point(1339, 81);
            this.btnStoppageReport.Name = "btnStoppageReport";
            this.btnStoppageReport.Size = new System.Drawing.Size(148, 24);
            this.btnStoppageReport.TabIndex = 120;
            this.btnStoppageReport.Text = "Duruş Raporu";
            this.btnStoppageReport.Click += new System.EventHandler(this.btnStoppageReport_Click);
            // 
            // btnScrapStoppageDetails
            // 
            this.btnScrapStoppageDetails.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnScrapStoppageDetails.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Bold);
            this.btnScrapStoppageDetails.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnScrapStoppageDetails.Appearance.Options.UseFont = true;
            this.btnScrapStoppageDetails.Appearance.Options.UseForeColor = true;
            this.btnScrapStoppageDetails.Appearance.Options.UseTextOptions = true;
            this.btnScrapStoppageDetails.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnScrapStoppageDetails.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.btnScrapStoppageDetails.AppearanceHovered.Options.UseBackColor = true;
            this.btnScrapStoppageDetails.AppearancePressed.BackColor = System.Drawing.Color.Olive;
            this.btnScrapStoppageDetails.AppearancePressed.Options.UseBackColor = true;
            this.btnScrapStoppageDetails.Location = new System.Drawing.Point(1339, 26);
            this.btnScrapStoppageDetails.Name = "btnScrapStoppageDetails";
            this.btnScrapStoppageDetails.Size = new System.Drawing.Size(148, 49);
            this.btnScrapStoppageDetails.TabIndex = 119;
            this.btnScrapStoppageDetails.Text = "Aktif Satıra Ait Fire ve Duruş Detayları";
            this.btnScrapStoppageDetails.Click += new System.EventHandler(this.btnScrapStoppageDetails_Click);
            // 
            // glueShift1
            // 
            this.glueShift1.EditValue = "";
            this.glueShift1.Location = new System.Drawing.Point(85, 176);
            this.glueShift1.Name = "glueShift1";
            this.glueShift1.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.glueShift1.Properties.Appearance.Options.UseForeColor = true;
            this.glueShift1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 0, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.glueShift1.Properties.NullText = "";
            this.glueShift1.Properties.PopupView = this.gridView12;
            this.glueShift1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.glueShift1.Size = new System.Drawing.Size(100, 20);
            this.glueShift1.TabIndex = 115;
            // 
            // gridView12
            // 
            this.gridView12.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView12.Name = "gridView12";
            this.gridView12.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView12.OptionsView.ShowGroupPanel = false;
            // 
            // glueShift2
            // 
            this.glueShift2.EditValue = "";
            this.glueShift2.Location = new System.Drawing.Point(213, 176);
            this.glueShift2.Name = "glueShift2";
            this.glueShift2.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.glueShift2.Properties.Appearance.Options.UseForeColor = true;
            this.glueShift2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 0, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.glueShift2.Properties.NullText = "";
            this.glueShift2.Properties.PopupView = this.gridView13;
            this.glueShift2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.glueShift2.Size = new System.Drawing.Size(100, 20);
            this.glueShift2.TabIndex = 116;
            // 
            // gridView13
            // 
            this.gridView13.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView13.Name = "gridView13";
            this.gridView13.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView13.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl14.Appearance.Options.UseForeColor = true;
            this.labelControl14.Location = new System.Drawing.Point(6, 179);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(36, 13);
            this.labelControl14.TabIndex = 118;
            this.labelControl14.Text = "Vardiya";
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl15.Appearance.Options.UseForeColor = true;
            this.labelControl15.Location = new System.Drawing.Point(191, 179);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(16, 13);
            this.labelControl15.TabIndex = 117;
            this.labelControl15.Text = "-->";
            // 
            // btnOpenTechincalDrawing
            // 
            this.btnOpenTechincalDrawing.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnOpenTechincalDrawing.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnOpenTechincalDrawing.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnOpenTechincalDrawing.Appearance.Options.UseFont = true;
            this.btnOpenTechincalDrawing.Appearance.Options.UseForeColor = true;
            this.btnOpenTechincalDrawing.AppearanceHovered.BackColor = System.Drawing.Color.Blue;
            this.btnOpenTechincalDrawing.AppearanceHovered.Options.UseBackColor = true;
            this.btnOpenTechincalDrawing.AppearancePressed.BackColor = System.Drawing.Color.DarkBlue;
            this.btnOpenTechincalDrawing.AppearancePressed.Options.UseBackColor = true;
            this.btnOpenTechincalDrawing.Location = new System.Drawing.Point(1625, 171);
            this.btnOpenTechincalDrawing.Name = "btnOpenTechincalDrawing";
            this.btnOpenTechincalDrawing.Size = new System.Drawing.Size(180, 23);
            this.btnOpenTechincalDrawing.TabIndex = 114;
            this.btnOpenTechincalDrawing.Text = "Teknik Resim Aç";
            this.btnOpenTechincalDrawing.Click += new System.EventHandler(this.btnOpenTechincalDrawing_Click);
            // 
            // btnOpenProductTree
            // 
            this.btnOpenProductTree.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnOpenProductTree.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnOpenProductTree.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnOpenProductTree.Appearance.Options.UseFont = true;
            this.btnOpenProductTree.Appearance.Options.UseForeColor = true;
            this.btnOpenProductTree.AppearanceHovered.BackColor = System.Drawing.Color.Yellow;
            this.btnOpenProductTree.AppearanceHovered.Options.UseBackColor = true;
            this.btnOpenProductTree.Location = new System.Drawing.Point(1493, 171);
            this.btnOpenProductTree.Name = "btnOpenProductTree";
            this.btnOpenProductTree.Size = new System.Drawing.Size(126, 23);
            this.btnOpenProductTree.TabIndex = 113;
            this.btnOpenProductTree.Text = "Ürün Ağacı Aç";
            this.btnOpenProductTree.Click += new System.EventHandler(this.btnOpenProductTree_Click);
            // 
            // btnOpenDocument
            // 
            this.btnOpenDocument.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnOpenDocument.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnOpenDocument.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnOpenDocument.Appearance.Options.UseFont = true;
            this.btnOpenDocument.Appearance.Options.UseForeColor = true;
            this.btnOpenDocument.AppearanceHovered.BackColor = System.Drawing.Color.Green;
            this.btnOpenDocument.AppearanceHovered.Options.UseBackColor = true;
            this.btnOpenDocument.AppearancePressed.BackColor = System.Drawing.Color.DarkGreen;
            this.btnOpenDocument.AppearancePressed.Options.UseBackColor = true;
            this.btnOpenDocument.Location = new System.Drawing.Point(1339, 199);
            this.btnOpenDocument.Name = "btnOpenDocument";
            this.btnOpenDocument.Size = new System.Drawing.Size(280, 23);
            this.btnOpenDocument.TabIndex = 112;
            this.btnOpenDocument.Text = "Çalısma Bild.Aç";
            this.btnOpenDocument.Click += new System.EventHandler(this.btnOpenDocument_Click);
            // 
            // peStock
            // 
            this.peStock.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.peStock.Location = new System.Drawing.Point(807, 23);
            this.peStock.Name = "peStock";
            this.peStock.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.peStock.Properties.Appearance.Options.UseBackColor = true;
            this.peStock.Properties.NullText = " ";
            this.peStock.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.peStock.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.peStock.Size = new System.Drawing.Size(260, 255);
            this.peStock.TabIndex = 111;
            this.peStock.EditValueChanged += new System.EventHandler(this.peStock_EditValueChanged);
            this.peStock.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.peStock_MouseDoubleClick);
            // 
            // peOperator
            // 
            this.peOperator.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.peOperator.Location = new System.Drawing.Point(1073, 23);
            this.peOperator.Name = "peOperator";
            this.peOperator.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.peOperator.Properties.Appearance.Options.UseBackColor = true;
            this.peOperator.Properties.NullText = " ";
            this.peOperator.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.peOperator.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.peOperator.Size = new System.Drawing.Size(260, 255);
            this.peOperator.TabIndex = 110;
            this.peOperator.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.peOperator_MouseDoubleClick);
            // 
            // peClient
            // 
            this.peClient.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.peClient.Location = new System.Drawing.Point(1705, 26);
            this.peClient.Name = "peClient";
            this.peClient.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.peClient.Properties.Appearance.Options.UseBackColor = true;
            this.peClient.Properties.NullText = " ";
            this.peClient.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.peClient.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.peClient.Size = new System.Drawing.Size(100, 139);
            this.peClient.TabIndex = 109;
            this.peClient.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.peClient_MouseDoubleClick);
            // 
            // glueEmployee
            // 
            this.glueEmployee.EditValue = "";
            this.glueEmployee.Location = new System.Drawing.Point(85, 202);
            this.glueEmployee.Name = "glueEmployee";
            this.glueEmployee.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.glueEmployee.Properties.Appearance.Options.UseForeColor = true;
            this.glueEmployee.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 0, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.glueEmployee.Properties.NullText = "";
            this.glueEmployee.Properties.PopupView = this.gridView1;
            this.glueEmployee.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.glueEmployee.Size = new System.Drawing.Size(70, 20);
            this.glueEmployee.TabIndex = 108;
            this.glueEmployee.EditValueChanged += new System.EventHandler(this.glueEmployee_EditValueChanged);
            // 
            // gridView1
            // 
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // teEmployeeName
            // 
            this.teEmployeeName.Location = new System.Drawing.Point(161, 202);
            this.teEmployeeName.Name = "teEmployeeName";
            this.teEmployeeName.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.teEmployeeName.Properties.Appearance.Options.UseForeColor = true;
            this.teEmployeeName.Properties.ReadOnly = true;
            this.teEmployeeName.Size = new System.Drawing.Size(152, 20);
            this.teEmployeeName.TabIndex = 107;
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl11.Appearance.Options.UseForeColor = true;
            this.labelControl11.Location = new System.Drawing.Point(6, 205);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(41, 13);
            this.labelControl11.TabIndex = 106;
            this.labelControl11.Text = "Personel";
            // 
            // glueDepartment1
            // 
            this.glueDepartment1.EditValue = "";
            this.glueDepartment1.Location = new System.Drawing.Point(85, 151);
            this.glueDepartment1.Name = "glueDepartment1";
            this.glueDepartment1.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.glueDepartment1.Properties.Appearance.Options.UseForeColor = true;
            this.glueDepartment1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 0, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.glueDepartment1.Properties.NullText = "";
            this.glueDepartment1.Properties.PopupView = this.gridView6;
            this.glueDepartment1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.glueDepartment1.Size = new System.Drawing.Size(100, 20);
            this.glueDepartment1.TabIndex = 102;
            // 
            // gridView6
            // 
            this.gridView6.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView6.Name = "gridView6";
            this.gridView6.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView6.OptionsView.ShowGroupPanel = false;
            // 
            // glueDepartment2
            // 
            this.glueDepartment2.EditValue = "";
            this.glueDepartment2.Location = new System.Drawing.Point(213, 151);
            this.glueDepartment2.Name = "glueDepartment2";
            this.glueDepartment2.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.glueDepartment2.Properties.Appearance.Options.UseForeColor = true;
            this.glueDepartment2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 0, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.glueDepartment2.Properties.NullText = "";
            this.glueDepartment2.Properties.PopupView = this.gridView7;
            this.glueDepartment2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.glueDepartment2.Size = new System.Drawing.Size(100, 20);
            this.glueDepartment2.TabIndex = 103;
            // 
            // gridView7
            // 
            this.gridView7.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView7.Name = "gridView7";
            this.gridView7.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView7.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl12.Appearance.Options.UseForeColor = true;
            this.labelControl12.Location = new System.Drawing.Point(6, 154);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(53, 13);
            this.labelControl12.TabIndex = 105;
            this.labelControl12.Text = "Departman";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl13.Appearance.Options.UseForeColor = true;
            this.labelControl13.Location = new System.Drawing.Point(191, 151);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(16, 13);
            this.labelControl13.TabIndex = 104;
            this.labelControl13.Text = "-->";
            // 
            // glueMPS1
            // 
            this.glueMPS1.EditValue = "";
            this.glueMPS1.Location = new System.Drawing.Point(85, 48);
            this.glueMPS1.Name = "glueMPS1";
            this.glueMPS1.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.glueMPS1.Properties.Appearance.Options.UseForeColor = true;
            this.glueMPS1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 0, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.glueMPS1.Properties.NullText = "";
            this.glueMPS1.Properties.PopupView = this.gridView10;
            this.glueMPS1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.glueMPS1.Size = new System.Drawing.Size(100, 20);
            this.glueMPS1.TabIndex = 99;
            // 
            // gridView10
            // 
            this.gridView10.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView10.Name = "gridView10";
            this.gridView10.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView10.OptionsView.ShowGroupPanel = false;
            // 
            // glueMPS2
            // 
            this.glueMPS2.EditValue = "";
            this.glueMPS2.Location = new System.Drawing.Point(213, 48);
            this.glueMPS2.Name = "glueMPS2";
            this.glueMPS2.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.glueMPS2.Properties.Appearance.Options.UseForeColor = true;
            this.glueMPS2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 0, true, true, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.glueMPS2.Properties.NullText = "";
            this.glueMPS2.Properties.PopupView = this.gridView11;
            this.glueMPS2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.glueMPS2.Size = new System.Drawing.Size(100, 20);
            this.glueMPS2.TabIndex = 100;
            // 
            // gridView11
            // 
            this.gridView11.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView11.Name = "gridView11";
            this.gridView11.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView11.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(191, 48);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(16, 13);
            this.labelControl3.TabIndex = 101;
            this.labelControl3.Text = "-->";
            // 
            // glueClient1
            // 
            this.glueClient1.EditValue = "";
            this.glueClient1.Location = new System.Drawing.Point(85, 125);
            this.glueClient1.Name = "glueClient1";
            this.glueClient1.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.glueClient1.Properties.Appearance.Options.UseForeColor = true;
            this.glueClient1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 0, true, true, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.glueClient1.Properties.NullText = "";
            this.glueClient1.Properties.PopupView = this.gridView8;
            this.glueClient1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.glueClient1.Size = new System.Drawing.Size(100, 20);
            this.glueClient1.TabIndex = 95;
            // 
            // gridView8
            // 
            this.gridView8.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView8.Name = "gridView8";
            this.gridView8.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView8.OptionsView.ShowGroupPanel = false;
            // 
            // glueClient2
            // 
            this.glueClient2.EditValue = "";
            this.glueClient2.Location = new System.Drawing.Point(213, 125);
            this.glueClient2.Name = "glueClient2";
            this.glueClient2.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.glueClient2.Properties.Appearance.Options.UseForeColor = true;
            this.glueClient2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 0, true, true, false, editorButtonImageOptions10, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject37, serializableAppearanceObject38, serializableAppearanceObject39, serializableAppearanceObject40, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.glueClient2.Properties.NullText = "";
            this.glueClient2.Properties.PopupView = this.gridView9;
            this.glueClient2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.glueClient2.Size = new System.Drawing.Size(100, 20);
            this.glueClient2.TabIndex = 96;
            // 
            // gridView9
            // 
            this.gridView9.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView9.Name = "gridView9";
            this.gridView9.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView9.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl9.Appearance.Options.UseForeColor = true;
            this.labelControl9.Location = new System.Drawing.Point(6, 128);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(35, 13);
            this.labelControl9.TabIndex = 98;
            this.labelControl9.Text = "Tezgah";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl10.Appearance.Options.UseForeColor = true;
            this.labelControl10.Location = new System.Drawing.Point(191, 125);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(16, 13);
            this.labelControl10.TabIndex = 97;
            this.labelControl10.Text = "-->";
            // 
            // glueStock1
            // 
            this.glueStock1.EditValue = "";
            this.glueStock1.Location = new System.Drawing.Point(85, 99);
            this.glueStock1.Name = "glueStock1";
            this.glueStock1.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.glueStock1.Properties.Appearance.Options.UseForeColor = true;
            this.glueStock1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 0, true, true, false, editorButtonImageOptions11, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject41, serializableAppearanceObject42, serializableAppearanceObject43, serializableAppearanceObject44, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.glueStock1.Properties.NullText = "";
            this.glueStock1.Properties.PopupView = this.gridView3;
            this.glueStock1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.glueStock1.Size = new System.Drawing.Size(100, 20);
            this.glueStock1.TabIndex = 91;
            // 
            // gridView3
            // 
            this.gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // glueStock2
            // 
            this.glueStock2.EditValue = "";
            this.glueStock2.Location = new System.Drawing.Point(213, 99);
            this.glueStock2.Name = "glueStock2";
            this.glueStock2.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.glueStock2.Properties.Appearance.Options.UseForeColor = true;
            this.glueStock2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 0, true, true, false, editorButtonImageOptions12, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject45, serializableAppearanceObject46, serializableAppearanceObject47, serializableAppearanceObject48, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.glueStock2.Properties.NullText = "";
            this.glueStock2.Properties.PopupView = this.gridView4;
            this.glueStock2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.glueStock2.Size = new System.Drawing.Size(100, 20);
            this.glueStock2.TabIndex = 92;
            // 
            // gridView4
            // 
            this.gridView4.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView4.Name = "gridView4";
            this.gridView4.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView4.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Location = new System.Drawing.Point(6, 102);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 13);
            this.labelControl6.TabIndex = 94;
            this.labelControl6.Text = "Stok Kodu";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl7.Appearance.Options.UseForeColor = true;
            this.labelControl7.Location = new System.Drawing.Point(191, 99);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(16, 13);
            this.labelControl7.TabIndex = 93;
            this.labelControl7.Text = "-->";
            // 
            // glueOperation1
            // 
            this.glueOperation1.EditValue = "";
            this.glueOperation1.Location = new System.Drawing.Point(85, 74);
            this.glueOperation1.Name = "glueOperation1";
            this.glueOperation1.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.glueOperation1.Properties.Appearance.Options.UseForeColor = true;
            this.glueOperation1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 0, true, true, false, editorButtonImageOptions13, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject49, serializableAppearanceObject50, serializableAppearanceObject51, serializableAppearanceObject52, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.glueOperation1.Properties.NullText = "";
            this.glueOperation1.Properties.PopupView = this.gridView2;
            this.glueOperation1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.glueOperation1.Size = new System.Drawing.Size(100, 20);
            this.glueOperation1.TabIndex = 87;
            // 
            // gridView2
            // 
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // glueOperation2
            // 
            this.glueOperation2.EditValue = "";
            this.glueOperation2.Location = new System.Drawing.Point(213, 74);
            this.glueOperation2.Name = "glueOperation2";
            this.glueOperation2.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.glueOperation2.Properties.Appearance.Options.UseForeColor = true;
            this.glueOperation2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 0, true, true, false, editorButtonImageOptions14, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject53, serializableAppearanceObject54, serializableAppearanceObject55, serializableAppearanceObject56, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.glueOperation2.Properties.NullText = "";
            this.glueOperation2.Properties.PopupView = this.gridView5;
            this.glueOperation2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.glueOperation2.Size = new System.Drawing.Size(100, 20);
            this.glueOperation2.TabIndex = 88;
            // 
            // gridView5
            // 
            this.gridView5.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView5.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Location = new System.Drawing.Point(6, 77);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(53, 13);
            this.labelControl4.TabIndex = 90;
            this.labelControl4.Text = "Operasyon";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Location = new System.Drawing.Point(191, 74);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(16, 13);
            this.labelControl5.TabIndex = 89;
            this.labelControl5.Text = "-->";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl8.Appearance.Options.UseForeColor = true;
            this.labelControl8.Location = new System.Drawing.Point(6, 51);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(32, 13);
            this.labelControl8.TabIndex = 86;
            this.labelControl8.Text = "İş Emri";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(191, 26);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(16, 13);
            this.labelControl1.TabIndex = 53;
            this.labelControl1.Text = "-->";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(6, 26);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(24, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "Tarih";
            // 
            // bwDIZAYN_ProductionAnalysis
            // 
            this.bwDIZAYN_ProductionAnalysis.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwDIZAYN_ProductionAnalysis_DoWork);
            this.bwDIZAYN_ProductionAnalysis.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwDIZAYN_ProductionAnalysis_RunWorkerCompleted);
            // 
            // DIZAYN_ProductionAnalysis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1884, 729);
            this.Controls.Add(this.gcDIZAYN_ProductionAnalysis);
            this.Controls.Add(this.groupControl1);
            this.Name = "DIZAYN_ProductionAnalysis";
            this.Text = "DIZAYN_ProductionAnalysis";
            this.Load += new System.EventHandler(this.DIZAYN_ProductionAnalysis_Load);
            ((System.ComponentModel.ISupportInitialize)(this.deDate1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_ProductionAnalysis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_ProductionAnalysis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartInternalScraps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peRheometer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peTechnicalDrawing.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueVoucherNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceProcessControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.glueShift1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueShift2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peStock.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peOperator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peClient.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueEmployee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEmployeeName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueDepartment1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueDepartment2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueMPS1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueMPS2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueClient1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueClient2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueStock1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueStock2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueOperation1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueOperation2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
