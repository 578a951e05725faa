namespace Pelroto.Forms.Sections.Finance
{
    partial class DIZAYN_ReceivedAndGivenChecks
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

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
            DevExpress.XtraLayout.ColumnDefinition columnDefinition1 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition2 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition1 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition3 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition4 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition5 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition2 = new DevExpress.XtraLayout.RowDefinition();
            this.gcDIZAYN_ReceivedAndGivenChecks = new DevExpress.XtraGrid.GridControl();
            this.gvDIZAYN_ReceivedAndGivenChecks = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnAllDetailsCurrent = new DevExpress.XtraEditors.SimpleButton();
            this.btnAllDetailsBank = new DevExpress.XtraEditors.SimpleButton();
            this.btnAllDetailsMonth = new DevExpress.XtraEditors.SimpleButton();
            this.glueReportType = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.deExpiryDate = new DevExpress.XtraEditors.DateEdit();
            this.glueCurrent1 = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.glueCurrent2 = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.btnFilter = new DevExpress.XtraEditors.SimpleButton();
            this.gcDIZAYN_ReceivedAndGivenChecksDetails = new DevExpress.XtraGrid.GridControl();
            this.gvDIZAYN_ReceivedAndGivenChecksDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtpPictures = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.peCheck2 = new DevExpress.XtraEditors.PictureEdit();
            this.peCheck1 = new DevExpress.XtraEditors.PictureEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtpRawMaterials = new DevExpress.XtraTab.XtraTabPage();
            this.gcDIZAYN_ReceivedAndGivenChecksCheckCardDetails = new DevExpress.XtraGrid.GridControl();
            this.gvDIZAYN_ReceivedAndGivenChecksCheckCardDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_ReceivedAndGivenChecks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_ReceivedAndGivenChecks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.glueReportType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deExpiryDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deExpiryDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueCurrent1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueCurrent2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_ReceivedAndGivenChecksDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_ReceivedAndGivenChecksDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtpPictures.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.peCheck2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peCheck1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            this.xtpRawMaterials.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_ReceivedAndGivenChecksCheckCardDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_ReceivedAndGivenChecksCheckCardDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // gcDIZAYN_ReceivedAndGivenChecks
            // 
            this.gcDIZAYN_ReceivedAndGivenChecks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDIZAYN_ReceivedAndGivenChecks.Location = new System.Drawing.Point(0, 107);
            this.gcDIZAYN_ReceivedAndGivenChecks.MainView = this.gvDIZAYN_ReceivedAndGivenChecks;
            this.gcDIZAYN_ReceivedAndGivenChecks.Name = "gcDIZAYN_ReceivedAndGivenChecks";
            this.gcDIZAYN_ReceivedAndGivenChecks.Size = new System.Drawing.Size(1382, 237);
            this.gcDIZAYN_ReceivedAndGivenChecks.TabIndex = 24;
            this.gcDIZAYN_ReceivedAndGivenChecks.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDIZAYN_ReceivedAndGivenChecks});
            // 
            // gvDIZAYN_ReceivedAndGivenChecks
            // 
            this.gvDIZAYN_ReceivedAndGivenChecks.GridControl = this.gcDIZAYN_ReceivedAndGivenChecks;
            this.gvDIZAYN_ReceivedAndGivenChecks.Name = "gvDIZAYN_ReceivedAndGivenChecks";
            this.gvDIZAYN_ReceivedAndGivenChecks.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.gvDIZAYN_ReceivedAndGivenChecks_CustomDrawColumnHeader);
            this.gvDIZAYN_ReceivedAndGivenChecks.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvDIZAYN_ReceivedAndGivenChecks_RowCellStyle);
            this.gvDIZAYN_ReceivedAndGivenChecks.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvDIZAYN_ReceivedAndGivenChecks_PopupMenuShowing);
            this.gvDIZAYN_ReceivedAndGivenChecks.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gvDIZAYN_ReceivedAndGivenChecks_CustomSummaryCalculate);
            this.gvDIZAYN_ReceivedAndGivenChecks.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvDIZAYN_ReceivedAndGivenChecks_FocusedRowChanged);
            this.gvDIZAYN_ReceivedAndGivenChecks.ColumnFilterChanged += new System.EventHandler(this.gvDIZAYN_ReceivedAndGivenChecks_ColumnFilterChanged);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.btnAllDetailsCurrent);
            this.groupControl1.Controls.Add(this.btnAllDetailsBank);
            this.groupControl1.Controls.Add(this.btnAllDetailsMonth);
            this.groupControl1.Controls.Add(this.glueReportType);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.deExpiryDate);
            this.groupControl1.Controls.Add(this.glueCurrent1);
            this.groupControl1.Controls.Add(this.glueCurrent2);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.btnFilter);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1382, 107);
            this.groupControl1.TabIndex = 25;
            // 
            // btnAllDetailsCurrent
            // 
            this.btnAllDetailsCurrent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAllDetailsCurrent.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnAllDetailsCurrent.Appearance.Options.UseFont = true;
            this.btnAllDetailsCurrent.Appearance.Options.UseTextOptions = true;
            this.btnAllDetailsCurrent.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnAllDetailsCurrent.ImageOptions.Image = global::Pelroto.Properties.Resources.table_64_48x48;
            this.btnAllDetailsCurrent.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnAllDetailsCurrent.Location = new System.Drawing.Point(1016, 23);
            this.btnAllDetailsCurrent.Name = "btnAllDetailsCurrent";
            this.btnAllDetailsCurrent.Size = new System.Drawing.Size(84, 78);
            this.btnAllDetailsCurrent.TabIndex = 78;
            this.btnAllDetailsCurrent.Text = "Firma Detay";
            this.btnAllDetailsCurrent.Click += new System.EventHandler(this.btnAllDetailsCurrent_Click);
            // 
            // btnAllDetailsBank
            // 
            this.btnAllDetailsBank.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAllDetailsBank.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnAllDetailsBank.Appearance.Options.UseFont = true;
            this.btnAllDetailsBank.Appearance.Options.UseTextOptions = true;
            this.btnAllDetailsBank.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnAllDetailsBank.ImageOptions.Image = global::Pelroto.Properties.Resources.table_64_48x48;
            this.btnAllDetailsBank.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnAllDetailsBank.Location = new System.Drawing.Point(1106, 23);
            this.btnAllDetailsBank.Name = "btnAllDetailsBank";
            this.btnAllDetailsBank.Size = new System.Drawing.Size(84, 78);
            this.btnAllDetailsBank.TabIndex = 77;
            this.btnAllDetailsBank.Text = "Banka Detay";
            this.btnAllDetailsBank.Click += new System.EventHandler(this.btnAllDetailsBank_Click);
            // 
            // btnAllDetailsMonth
            // 
            this.btnAllDetailsMonth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAllDetailsMonth.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnAllDetailsMonth.Appearance.Options.UseFont = true;
            this.btnAllDetailsMonth.Appearance.Options.UseTextOptions = true;
            this.btnAllDetailsMonth.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnAllDetailsMonth.ImageOptions.Image = global::Pelroto.Properties.Resources.table_64_48x48;
            this.btnAllDetailsMonth.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnAllDetailsMonth.Location = new System.Drawing.Point(1196, 23);
            this.btnAllDetailsMonth.Name = "btnAllDetailsMonth";
            this.btnAllDetailsMonth.Size = new System.Drawing.Size(84, 78);
            this.btnAllDetailsMonth.TabIndex = 76;
            this.btnAllDetailsMonth.Text = "Aylık Detay";
            this.btnAllDetailsMonth.Click += new System.EventHandler(this.btnAllDetails_Click);
            // 
            // glueReportType
            // 
            this.glueReportType.EditValue = "";
            this.glueReportType.Location = new System.Drawing.Point(69, 81);
            this.glueReportType.Name = "glueReportType";
            this.glueReportType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 0, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.glueReportType.Properties.NullText = "";
            this.glueReportType.Properties.PopupView = this.gridView2;
            this.glueReportType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.glueReportType.Size = new System.Drawing.Size(112, 20);
            this.glueReportType.TabIndex = 74;
            // 
            // gridView2
            // 
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(9, 84);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(54, 13);
            this.labelControl8.TabIndex = 75;
            this.labelControl8.Text = "Rapor Türü";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(9, 58);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(53, 13);
            this.labelControl7.TabIndex = 72;
            this.labelControl7.Text = "Vade Tarihi";
            // 
            // deExpiryDate
            // 
            this.deExpiryDate.EditValue = null;
            this.deExpiryDate.Location = new System.Drawing.Point(69, 55);
            this.deExpiryDate.Name = "deExpiryDate";
            this.deExpiryDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deExpiryDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deExpiryDate.Properties.NullValuePromptShowForEmptyValue = true;
            this.deExpiryDate.Size = new System.Drawing.Size(112, 20);
            this.deExpiryDate.TabIndex = 73;
            // 
            // glueCurrent1
            // 
            this.glueCurrent1.EditValue = "";
            this.glueCurrent1.Location = new System.Drawing.Point(69, 29);
            this.glueCurrent1.Name = "glueCurrent1";
            this.glueCurrent1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 0, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.glueCurrent1.Properties.NullText = "";
            this.glueCurrent1.Properties.PopupView = this.gridView1;
            this.glueCurrent1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.glueCurrent1.Size = new System.Drawing.Size(112, 20);
            this.glueCurrent1.TabIndex = 56;
            // 
            // gridView1
            // 
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // glueCurrent2
            // 
            this.glueCurrent2.EditValue = "";
            this.glueCurrent2.Location = new System.Drawing.Point(220, 29);
            this.glueCurrent2.Name = "glueCurrent2";
            this.glueCurrent2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 0, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.glueCurrent2.Properties.NullText = "";
            this.glueCurrent2.Properties.PopupView = this.gridView5;
            this.glueCurrent2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.glueCurrent2.Size = new System.Drawing.Size(112, 20);
            this.glueCurrent2.TabIndex = 57;
            // 
            // gridView5
            // 
            this.gridView5.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView5.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(9, 32);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(52, 13);
            this.labelControl3.TabIndex = 59;
            this.labelControl3.Text = "Cari Hesap";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(192, 29);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(16, 13);
            this.labelControl4.TabIndex = 58;
            this.labelControl4.Text = "-->";
            // 
            // btnFilter
            // 
            this.btnFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFilter.ImageOptions.Image = global::Pelroto.Properties.Resources.filterdata64;
            this.btnFilter.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnFilter.Location = new System.Drawing.Point(1286, 23);
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(84, 78);
            this.btnFilter.TabIndex = 6;
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // gcDIZAYN_ReceivedAndGivenChecksDetails
            // 
            this.gcDIZAYN_ReceivedAndGivenChecksDetails.Location = new System.Drawing.Point(2, 2);
            this.gcDIZAYN_ReceivedAndGivenChecksDetails.MainView = this.gvDIZAYN_ReceivedAndGivenChecksDetails;
            this.gcDIZAYN_ReceivedAndGivenChecksDetails.Name = "gcDIZAYN_ReceivedAndGivenChecksDetails";
            this.gcDIZAYN_ReceivedAndGivenChecksDetails.Size = new System.Drawing.Size(578, 347);
            this.gcDIZAYN_ReceivedAndGivenChecksDetails.TabIndex = 26;
            this.gcDIZAYN_ReceivedAndGivenChecksDetails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDIZAYN_ReceivedAndGivenChecksDetails});
            // 
            // gvDIZAYN_ReceivedAndGivenChecksDetails
            // 
            this.gvDIZAYN_ReceivedAndGivenChecksDetails.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.gvDIZAYN_ReceivedAndGivenChecksDetails.Appearance.ViewCaption.ForeColor = System.Drawing.Color.Maroon;
            this.gvDIZAYN_ReceivedAndGivenChecksDetails.Appearance.ViewCaption.Options.UseFont = true;
            this.gvDIZAYN_ReceivedAndGivenChecksDetails.Appearance.ViewCaption.Options.UseForeColor = true;
            this.gvDIZAYN_ReceivedAndGivenChecksDetails.GridControl = this.gcDIZAYN_ReceivedAndGivenChecksDetails;
            this.gvDIZAYN_ReceivedAndGivenChecksDetails.Name = "gvDIZAYN_ReceivedAndGivenChecksDetails";
            this.gvDIZAYN_ReceivedAndGivenChecksDetails.OptionsView.ShowViewCaption = true;
            this.gvDIZAYN_ReceivedAndGivenChecksDetails.ViewCaption = "DETAY";
            this.gvDIZAYN_ReceivedAndGivenChecksDetails.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.gvDIZAYN_ReceivedAndGivenChecksDetails_CustomDrawColumnHeader);
            this.gvDIZAYN_ReceivedAndGivenChecksDetails.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvDIZAYN_ReceivedAndGivenChecksDetails_RowCellStyle);
            this.gvDIZAYN_ReceivedAndGivenChecksDetails.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvDIZAYN_ReceivedAndGivenChecksDetails_PopupMenuShowing);
            this.gvDIZAYN_ReceivedAndGivenChecksDetails.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gvDIZAYN_ReceivedAndGivenChecksDetails_CustomSummaryCalculate);
            this.gvDIZAYN_ReceivedAndGivenChecksDetails.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvDIZAYN_ReceivedAndGivenChecksDetails_FocusedRowChanged);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.xtraTabControl1);
            this.layoutControl1.Controls.Add(this.gcDIZAYN_ReceivedAndGivenChecksDetails);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.layoutControl1.Location = new System.Drawing.Point(0, 344);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1382, 351);
            this.layoutControl1.TabIndex = 27;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.xtraTabControl1.Appearance.Options.UseBackColor = true;
            this.xtraTabControl1.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.xtraTabControl1.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl1.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtraTabControl1.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.xtraTabControl1.AppearancePage.Header.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.xtraTabControl1.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabControl1.Location = new System.Drawing.Point(584, 2);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtpPictures;
            this.xtraTabControl1.Size = new System.Drawing.Size(796, 347);
            this.xtraTabControl1.TabIndex = 212;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpPictures,
            this.xtpRawMaterials});
            // 
            // xtpPictures
            // 
            this.xtpPictures.Controls.Add(this.layoutControl2);
            this.xtpPictures.Name = "xtpPictures";
            this.xtpPictures.Size = new System.Drawing.Size(790, 319);
            this.xtpPictures.Text = "Çek Görselleri";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.peCheck2);
            this.layoutControl2.Controls.Add(this.peCheck1);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(790, 319);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // peCheck2
            // 
            this.peCheck2.Location = new System.Drawing.Point(397, 2);
            this.peCheck2.Name = "peCheck2";
            this.peCheck2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.peCheck2.Properties.Appearance.Options.UseBackColor = true;
            this.peCheck2.Properties.NullText = " ";
            this.peCheck2.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.peCheck2.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.peCheck2.Size = new System.Drawing.Size(391, 315);
            this.peCheck2.StyleController = this.layoutControl2;
            this.peCheck2.TabIndex = 130;
            this.peCheck2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.peCheck2_MouseDoubleClick);
            // 
            // peCheck1
            // 
            this.peCheck1.Location = new System.Drawing.Point(2, 2);
            this.peCheck1.Name = "peCheck1";
            this.peCheck1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.peCheck1.Properties.Appearance.Options.UseBackColor = true;
            this.peCheck1.Properties.NullText = " ";
            this.peCheck1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.peCheck1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.peCheck1.Size = new System.Drawing.Size(391, 315);
            this.peCheck1.StyleController = this.layoutControl2;
            this.peCheck1.TabIndex = 130;
            this.peCheck1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.peCheck1_MouseDoubleClick);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem4});
            this.layoutControlGroup2.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            columnDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition1.Width = 50D;
            columnDefinition2.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition2.Width = 50D;
            this.layoutControlGroup2.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition1,
            columnDefinition2});
            rowDefinition1.Height = 100D;
            rowDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            this.layoutControlGroup2.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition1});
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(790, 319);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.peCheck1;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(395, 319);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.peCheck2;
            this.layoutControlItem4.Location = new System.Drawing.Point(395, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlItem4.Size = new System.Drawing.Size(395, 319);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // xtpRawMaterials
            // 
            this.xtpRawMaterials.Controls.Add(this.gcDIZAYN_ReceivedAndGivenChecksCheckCardDetails);
            this.xtpRawMaterials.Name = "xtpRawMaterials";
            this.xtpRawMaterials.Size = new System.Drawing.Size(790, 319);
            this.xtpRawMaterials.Text = "Çek Kartı Hareketleri";
            // 
            // gcDIZAYN_ReceivedAndGivenChecksCheckCardDetails
            // 
            this.gcDIZAYN_ReceivedAndGivenChecksCheckCardDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDIZAYN_ReceivedAndGivenChecksCheckCardDetails.Location = new System.Drawing.Point(0, 0);
            this.gcDIZAYN_ReceivedAndGivenChecksCheckCardDetails.MainView = this.gvDIZAYN_ReceivedAndGivenChecksCheckCardDetails;
            this.gcDIZAYN_ReceivedAndGivenChecksCheckCardDetails.Name = "gcDIZAYN_ReceivedAndGivenChecksCheckCardDetails";
            this.gcDIZAYN_ReceivedAndGivenChecksCheckCardDetails.Size = new System.Drawing.Size(790, 319);
            this.gcDIZAYN_ReceivedAndGivenChecksCheckCardDetails.TabIndex = 88;
            this.gcDIZAYN_ReceivedAndGivenChecksCheckCardDetails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDIZAYN_ReceivedAndGivenChecksCheckCardDetails});
            // 
            // gvDIZAYN_ReceivedAndGivenChecksCheckCardDetails
            // 
            this.gvDIZAYN_ReceivedAndGivenChecksCheckCardDetails.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.gvDIZAYN_ReceivedAndGivenChecksCheckCardDetails.Appearance.ViewCaption.ForeColor = System.Drawing.Color.Maroon;
            this.gvDIZAYN_ReceivedAndGivenChecksCheckCardDetails.Appearance.ViewCaption.Options.UseFont = true;
            this.gvDIZAYN_ReceivedAndGivenChecksCheckCardDetails.Appearance.ViewCaption.Options.UseForeColor = true;
            this.gvDIZAYN_ReceivedAndGivenChecksCheckCardDetails.GridControl = this.gcDIZAYN_ReceivedAndGivenChecksCheckCardDetails;
            this.gvDIZAYN_ReceivedAndGivenChecksCheckCardDetails.Name = "gvDIZAYN_ReceivedAndGivenChecksCheckCardDetails";
            this.gvDIZAYN_ReceivedAndGivenChecksCheckCardDetails.OptionsView.ShowViewCaption = true;
            this.gvDIZAYN_ReceivedAndGivenChecksCheckCardDetails.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvDIZAYN_ReceivedAndGivenChecksCheckCardDetails_PopupMenuShowing);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.layoutControlGroup1.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup1.Name = "Root";
            columnDefinition3.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition3.Width = 100D;
            columnDefinition4.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition4.Width = 400D;
            columnDefinition5.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition5.Width = 400D;
            this.layoutControlGroup1.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition3,
            columnDefinition4,
            columnDefinition5});
            rowDefinition2.Height = 100D;
            rowDefinition2.SizeType = System.Windows.Forms.SizeType.Percent;
            this.layoutControlGroup1.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition2});
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1382, 351);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gcDIZAYN_ReceivedAndGivenChecksDetails;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(582, 351);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.xtraTabControl1;
            this.layoutControlItem2.Location = new System.Drawing.Point(582, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlItem2.OptionsTableLayoutItem.ColumnSpan = 2;
            this.layoutControlItem2.Size = new System.Drawing.Size(800, 351);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // DIZAYN_ReceivedAndGivenChecks
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1382, 695);
            this.Controls.Add(this.gcDIZAYN_ReceivedAndGivenChecks);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.groupControl1);
            this.Name = "DIZAYN_ReceivedAndGivenChecks";
            this.Text = "DIZAYN_ReceivedAndGivenChecks";
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_ReceivedAndGivenChecks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_ReceivedAndGivenChecks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.glueReportType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deExpiryDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deExpiryDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueCurrent1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueCurrent2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_ReceivedAndGivenChecksDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_ReceivedAndGivenChecksDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtpPictures.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.peCheck2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peCheck1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            this.xtpRawMaterials.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_ReceivedAndGivenChecksCheckCardDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_ReceivedAndGivenChecksCheckCardDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcDIZAYN_ReceivedAndGivenChecks;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDIZAYN_ReceivedAndGivenChecks;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GridLookUpEdit glueCurrent1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.GridLookUpEdit glueCurrent2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SimpleButton btnFilter;
        private DevExpress.XtraGrid.GridControl gcDIZAYN_ReceivedAndGivenChecksDetails;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDIZAYN_ReceivedAndGivenChecksDetails;
        private DevExpress.XtraEditors.GridLookUpEdit glueReportType;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.DateEdit deExpiryDate;
        private DevExpress.XtraEditors.SimpleButton btnAllDetailsMonth;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtpPictures;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.PictureEdit peCheck2;
        private DevExpress.XtraEditors.PictureEdit peCheck1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraTab.XtraTabPage xtpRawMaterials;
        private DevExpress.XtraGrid.GridControl gcDIZAYN_ReceivedAndGivenChecksCheckCardDetails;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDIZAYN_ReceivedAndGivenChecksCheckCardDetails;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.SimpleButton btnAllDetailsCurrent;
        private DevExpress.XtraEditors.SimpleButton btnAllDetailsBank;
    }
}
