namespace Pelroto.Forms.Sections.Planning.FormsDIZAYN_PreProductionPlanning
{
    partial class DIZAYN_PreProductionPlanningAddRecord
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

        private void InitializeComponent()
        {
            DevExpress.XtraLayout.ColumnDefinition columnDefinition1 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition2 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition1 = new DevExpress.XtraLayout.RowDefinition();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.teStockName = new Pelroto.Classes.CustomTextEdit();
            this.teClientName = new Pelroto.Classes.CustomTextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.deStartDate = new DevExpress.XtraEditors.DateEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.teTotalProductionQuantity = new Pelroto.Classes.CustomTextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.teNotes = new Pelroto.Classes.CustomTextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.teCycleTime = new Pelroto.Classes.CustomTextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.teMaterialType = new Pelroto.Classes.CustomTextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.teGrossWeight = new Pelroto.Classes.CustomTextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.teTotalWeight = new Pelroto.Classes.CustomTextEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.glueClientCode = new Pelroto.Classes.CustomGridLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.glueStockCode = new Pelroto.Classes.CustomGridLookUpEdit();
            this.glueDocumentNoView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.teShiftProductionQuantity = new Pelroto.Classes.CustomTextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.teShiftCount = new Pelroto.Classes.CustomTextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.deEndDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.teCurrentStockCode = new Pelroto.Classes.CustomTextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.glueCurrentCode = new Pelroto.Classes.CustomGridLookUpEdit();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.teCurrentName = new Pelroto.Classes.CustomTextEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.glueOperationCode = new Pelroto.Classes.CustomGridLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.teOperationName = new Pelroto.Classes.CustomTextEdit();
            this.lcPictures = new DevExpress.XtraLayout.LayoutControl();
            this.peStock = new DevExpress.XtraEditors.PictureEdit();
            this.peTechnicalDrawing = new DevExpress.XtraEditors.PictureEdit();
            this.lcgPictures = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gcDIZAYN_PreProductionPlanningAddRecord_Productions = new DevExpress.XtraGrid.GridControl();
            this.gvDIZAYN_PreProductionPlanningAddRecord_Productions = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.teStockName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teClientName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTotalProductionQuantity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNotes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCycleTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teMaterialType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teGrossWeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTotalWeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueClientCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueStockCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueDocumentNoView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teShiftProductionQuantity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teShiftCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCurrentStockCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueCurrentCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCurrentName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueOperationCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOperationName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcPictures)).BeginInit();
            this.lcPictures.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.peStock.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peTechnicalDrawing.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgPictures)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_PreProductionPlanningAddRecord_Productions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_PreProductionPlanningAddRecord_Productions)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(8, 7);
            this.labelControl27.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(72, 19);
            this.labelControl27.TabIndex = 74;
            this.labelControl27.Text = "Stok Kodu";
            // 
            // teStockName
            // 
            this.teStockName.EditValue = "";
            this.teStockName.Enabled = false;
            this.teStockName.Location = new System.Drawing.Point(327, 3);
            this.teStockName.Margin = new System.Windows.Forms.Padding(4);
            this.teStockName.Name = "teStockName";
            this.teStockName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.teStockName.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.teStockName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teStockName.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.teStockName.Properties.ReadOnly = true;
            this.teStockName.Size = new System.Drawing.Size(345, 26);
            this.teStockName.TabIndex = 75;
            // 
            // teClientName
            // 
            this.teClientName.EditValue = "";
            this.teClientName.Enabled = false;
            this.teClientName.Location = new System.Drawing.Point(327, 41);
            this.teClientName.Margin = new System.Windows.Forms.Padding(4);
            this.teClientName.Name = "teClientName";
            this.teClientName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.teClientName.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.teClientName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teClientName.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.teClientName.Properties.ReadOnly = true;
            this.teClientName.Size = new System.Drawing.Size(345, 26);
            this.teClientName.TabIndex = 78;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(8, 45);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(51, 19);
            this.labelControl1.TabIndex = 77;
            this.labelControl1.Text = "Tezgah";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(8, 159);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(111, 19);
            this.labelControl7.TabIndex = 90;
            this.labelControl7.Text = "Başlangıç Tarihi";
            // 
            // deStartDate
            // 
            this.deStartDate.EditValue = null;
            this.deStartDate.Location = new System.Drawing.Point(147, 155);
            this.deStartDate.Margin = new System.Windows.Forms.Padding(4);
            this.deStartDate.Name = "deStartDate";
            this.deStartDate.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.deStartDate.Properties.Appearance.Options.UseForeColor = true;
            this.deStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deStartDate.Size = new System.Drawing.Size(210, 26);
            this.deStartDate.TabIndex = 4;
            this.deStartDate.EditValueChanged += new System.EventHandler(this.deStartDate_EditValueChanged);
            // 
            // btnSave
            // 
            this.btnSave.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Appearance.Options.UseTextOptions = true;
            this.btnSave.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnSave.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnSave.ImageOptions.Image = global::Pelroto.Properties.Resources.save48;
            this.btnSave.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.btnSave.Location = new System.Drawing.Point(2, 533);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(677, 75);
            this.btnSave.TabIndex = 93;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // teTotalProductionQuantity
            // 
            this.teTotalProductionQuantity.EditValue = "";
            this.teTotalProductionQuantity.Location = new System.Drawing.Point(147, 117);
            this.teTotalProductionQuantity.Margin = new System.Windows.Forms.Padding(4);
            this.teTotalProductionQuantity.Name = "teTotalProductionQuantity";
            this.teTotalProductionQuantity.Properties.Appearance.Options.UseTextOptions = true;
            this.teTotalProductionQuantity.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.teTotalProductionQuantity.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.teTotalProductionQuantity.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teTotalProductionQuantity.Properties.Mask.EditMask = "n2";
            this.teTotalProductionQuantity.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.teTotalProductionQuantity.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.teTotalProductionQuantity.Size = new System.Drawing.Size(110, 26);
            this.teTotalProductionQuantity.TabIndex = 96;
            this.teTotalProductionQuantity.EditValueChanged += new System.EventHandler(this.teTotalProductionQuantity_EditValueChanged);
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(8, 121);
            this.labelControl10.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(111, 19);
            this.labelControl10.TabIndex = 97;
            this.labelControl10.Text = "Top.Üret.Miktar";
            // 
            // teNotes
            // 
            this.teNotes.EditValue = "";
            this.teNotes.Location = new System.Drawing.Point(147, 193);
            this.teNotes.Margin = new System.Windows.Forms.Padding(4);
            this.teNotes.Name = "teNotes";
            this.teNotes.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.teNotes.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.teNotes.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teNotes.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.teNotes.Size = new System.Drawing.Size(210, 26);
            this.teNotes.TabIndex = 99;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(8, 197);
            this.labelControl11.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(64, 19);
            this.labelControl11.TabIndex = 98;
            this.labelControl11.Text = "Açıklama";
            // 
            // teCycleTime
            // 
            this.teCycleTime.EditValue = "";
            this.teCycleTime.Enabled = false;
            this.teCycleTime.Location = new System.Drawing.Point(411, 113);
            this.teCycleTime.Margin = new System.Windows.Forms.Padding(4);
            this.teCycleTime.Name = "teCycleTime";
            this.teCycleTime.Properties.Appearance.Options.UseTextOptions = true;
            this.teCycleTime.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.teCycleTime.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.teCycleTime.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.teCycleTime.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teCycleTime.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.teCycleTime.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.teCycleTime.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.teCycleTime.Properties.MaskSettings.Set("mask", "n1");
            this.teCycleTime.Properties.ReadOnly = true;
            this.teCycleTime.Size = new System.Drawing.Size(69, 26);
            this.teCycleTime.TabIndex = 101;
            this.teCycleTime.EditValueChanged += new System.EventHandler(this.teCycleTime_EditValueChanged);
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(272, 117);
            this.labelControl12.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(131, 19);
            this.labelControl12.TabIndex = 100;
            this.labelControl12.Text = "Çevrim Süresi (sn)";
            // 
            // teMaterialType
            // 
            this.teMaterialType.EditValue = "";
            this.teMaterialType.Enabled = false;
            this.teMaterialType.Location = new System.Drawing.Point(147, 227);
            this.teMaterialType.Margin = new System.Windows.Forms.Padding(4);
            this.teMaterialType.Name = "teMaterialType";
            this.teMaterialType.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.teMaterialType.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.teMaterialType.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teMaterialType.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.teMaterialType.Properties.ReadOnly = true;
            this.teMaterialType.Size = new System.Drawing.Size(273, 26);
            this.teMaterialType.TabIndex = 109;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(8, 231);
            this.labelControl16.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(100, 19);
            this.labelControl16.TabIndex = 108;
            this.labelControl16.Text = "Malzeme Cinsi";
            // 
            // teGrossWeight
            // 
            this.teGrossWeight.EditValue = "";
            this.teGrossWeight.Enabled = false;
            this.teGrossWeight.Location = new System.Drawing.Point(598, 113);
            this.teGrossWeight.Margin = new System.Windows.Forms.Padding(4);
            this.teGrossWeight.Name = "teGrossWeight";
            this.teGrossWeight.Properties.Appearance.Options.UseTextOptions = true;
            this.teGrossWeight.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.teGrossWeight.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.teGrossWeight.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.teGrossWeight.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teGrossWeight.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.teGrossWeight.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.teGrossWeight.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.teGrossWeight.Properties.MaskSettings.Set("mask", "n2");
            this.teGrossWeight.Properties.ReadOnly = true;
            this.teGrossWeight.Size = new System.Drawing.Size(74, 26);
            this.teGrossWeight.TabIndex = 113;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(484, 117);
            this.labelControl18.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(112, 19);
            this.labelControl18.TabIndex = 112;
            this.labelControl18.Text = "Brüt Ağırlık (gr)";
            // 
            // teTotalWeight
            // 
            this.teTotalWeight.EditValue = "";
            this.teTotalWeight.Enabled = false;
            this.teTotalWeight.Location = new System.Drawing.Point(567, 227);
            this.teTotalWeight.Margin = new System.Windows.Forms.Padding(4);
            this.teTotalWeight.Name = "teTotalWeight";
            this.teTotalWeight.Properties.Appearance.Options.UseTextOptions = true;
            this.teTotalWeight.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.teTotalWeight.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.teTotalWeight.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.teTotalWeight.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teTotalWeight.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.teTotalWeight.Properties.Mask.EditMask = "n2";
            this.teTotalWeight.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.teTotalWeight.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.teTotalWeight.Properties.ReadOnly = true;
            this.teTotalWeight.Size = new System.Drawing.Size(105, 26);
            this.teTotalWeight.TabIndex = 115;
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(428, 231);
            this.labelControl19.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(139, 19);
            this.labelControl19.TabIndex = 114;
            this.labelControl19.Text = "Toplam Ağırlık (kg)";
            // 
            // glueClientCode
            // 
            this.glueClientCode.Location = new System.Drawing.Point(147, 41);
            this.glueClientCode.Margin = new System.Windows.Forms.Padding(4);
            this.glueClientCode.Name = "glueClientCode";
            this.glueClientCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glueClientCode.Properties.NullText = "";
            this.glueClientCode.Properties.PopupView = this.gridView1;
            this.glueClientCode.Properties.SearchMode = DevExpress.XtraEditors.Repository.GridLookUpSearchMode.AutoComplete;
            this.glueClientCode.Properties.ShowPopupShadow = false;
            this.glueClientCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.glueClientCode.Properties.ViewType = DevExpress.XtraEditors.Repository.GridLookUpViewType.GridView;
            this.glueClientCode.Size = new System.Drawing.Size(171, 26);
            this.glueClientCode.TabIndex = 1;
            this.glueClientCode.EditValueChanged += new System.EventHandler(this.glueClientCode_EditValueChanged);
            this.glueClientCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AddRecord_KeyDown);
            // 
            // gridView1
            // 
            this.gridView1.DetailHeight = 512;
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsEditForm.PopupEditFormWidth = 1200;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // glueStockCode
            // 
            this.glueStockCode.Location = new System.Drawing.Point(147, 3);
            this.glueStockCode.Margin = new System.Windows.Forms.Padding(4);
            this.glueStockCode.Name = "glueStockCode";
            this.glueStockCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glueStockCode.Properties.NullText = "";
            this.glueStockCode.Properties.PopupView = this.glueDocumentNoView;
            this.glueStockCode.Properties.SearchMode = DevExpress.XtraEditors.Repository.GridLookUpSearchMode.AutoComplete;
            this.glueStockCode.Properties.ShowPopupShadow = false;
            this.glueStockCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.glueStockCode.Properties.ViewType = DevExpress.XtraEditors.Repository.GridLookUpViewType.GridView;
            this.glueStockCode.Size = new System.Drawing.Size(171, 26);
            this.glueStockCode.TabIndex = 0;
            this.glueStockCode.EditValueChanged += new System.EventHandler(this.glueStockCode_EditValueChanged);
            this.glueStockCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AddRecord_KeyDown);
            // 
            // glueDocumentNoView
            // 
            this.glueDocumentNoView.DetailHeight = 512;
            this.glueDocumentNoView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.glueDocumentNoView.Name = "glueDocumentNoView";
            this.glueDocumentNoView.OptionsEditForm.PopupEditFormWidth = 1200;
            this.glueDocumentNoView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.glueDocumentNoView.OptionsView.ShowGroupPanel = false;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.teShiftProductionQuantity);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.teShiftCount);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.deEndDate);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.teCurrentStockCode);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.glueCurrentCode);
            this.groupControl1.Controls.Add(this.teCurrentName);
            this.groupControl1.Controls.Add(this.labelControl21);
            this.groupControl1.Controls.Add(this.glueOperationCode);
            this.groupControl1.Controls.Add(this.teOperationName);
            this.groupControl1.Controls.Add(this.lcPictures);
            this.groupControl1.Controls.Add(this.labelControl27);
            this.groupControl1.Controls.Add(this.teTotalWeight);
            this.groupControl1.Controls.Add(this.glueStockCode);
            this.groupControl1.Controls.Add(this.labelControl19);
            this.groupControl1.Controls.Add(this.teStockName);
            this.groupControl1.Controls.Add(this.teGrossWeight);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.labelControl18);
            this.groupControl1.Controls.Add(this.glueClientCode);
            this.groupControl1.Controls.Add(this.teClientName);
            this.groupControl1.Controls.Add(this.teMaterialType);
            this.groupControl1.Controls.Add(this.labelControl16);
            this.groupControl1.Controls.Add(this.teCycleTime);
            this.groupControl1.Controls.Add(this.labelControl12);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.teNotes);
            this.groupControl1.Controls.Add(this.labelControl11);
            this.groupControl1.Controls.Add(this.deStartDate);
            this.groupControl1.Controls.Add(this.teTotalProductionQuantity);
            this.groupControl1.Controls.Add(this.labelControl10);
            this.groupControl1.Controls.Add(this.btnSave);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(4);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(681, 610);
            this.groupControl1.TabIndex = 116;
            this.groupControl1.Text = "groupControl1";
            // 
            // teShiftProductionQuantity
            // 
            this.teShiftProductionQuantity.EditValue = "";
            this.teShiftProductionQuantity.Enabled = false;
            this.teShiftProductionQuantity.Location = new System.Drawing.Point(535, 295);
            this.teShiftProductionQuantity.Margin = new System.Windows.Forms.Padding(4);
            this.teShiftProductionQuantity.Name = "teShiftProductionQuantity";
            this.teShiftProductionQuantity.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.teShiftProductionQuantity.Properties.Appearance.Options.UseForeColor = true;
            this.teShiftProductionQuantity.Properties.Appearance.Options.UseTextOptions = true;
            this.teShiftProductionQuantity.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.teShiftProductionQuantity.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.teShiftProductionQuantity.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.teShiftProductionQuantity.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.teShiftProductionQuantity.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teShiftProductionQuantity.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.teShiftProductionQuantity.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.teShiftProductionQuantity.Properties.MaskSettings.Set("mask", "n2");
            this.teShiftProductionQuantity.Size = new System.Drawing.Size(137, 26);
            this.teShiftProductionQuantity.TabIndex = 179;
            this.teShiftProductionQuantity.EditValueChanged += new System.EventHandler(this.teShiftProductionQuantity_EditValueChanged_1);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(326, 299);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(192, 19);
            this.labelControl6.TabIndex = 180;
            this.labelControl6.Text = "Vardiyada Üretilecek Miktar";
            // 
            // teShiftCount
            // 
            this.teShiftCount.EditValue = "";
            this.teShiftCount.Enabled = false;
            this.teShiftCount.Location = new System.Drawing.Point(147, 295);
            this.teShiftCount.Margin = new System.Windows.Forms.Padding(4);
            this.teShiftCount.Name = "teShiftCount";
            this.teShiftCount.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.teShiftCount.Properties.Appearance.Options.UseForeColor = true;
            this.teShiftCount.Properties.Appearance.Options.UseTextOptions = true;
            this.teShiftCount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.teShiftCount.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.teShiftCount.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.teShiftCount.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.teShiftCount.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teShiftCount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.teShiftCount.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.teShiftCount.Properties.MaskSettings.Set("mask", "n0");
            this.teShiftCount.Size = new System.Drawing.Size(171, 26);
            this.teShiftCount.TabIndex = 177;
            this.teShiftCount.EditValueChanged += new System.EventHandler(this.teShiftCount_EditValueChanged_1);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(8, 299);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(130, 19);
            this.labelControl5.TabIndex = 178;
            this.labelControl5.Text = "Çalışılacak Vardiya";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(369, 159);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(75, 19);
            this.labelControl4.TabIndex = 176;
            this.labelControl4.Text = "Bitiş Tarihi";
            // 
            // deEndDate
            // 
            this.deEndDate.EditValue = null;
            this.deEndDate.Enabled = false;
            this.deEndDate.Location = new System.Drawing.Point(462, 155);
            this.deEndDate.Margin = new System.Windows.Forms.Padding(4);
            this.deEndDate.Name = "deEndDate";
            this.deEndDate.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.deEndDate.Properties.Appearance.Options.UseForeColor = true;
            this.deEndDate.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.deEndDate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.deEndDate.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.deEndDate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.deEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deEndDate.Size = new System.Drawing.Size(210, 26);
            this.deEndDate.TabIndex = 175;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(369, 195);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(128, 19);
            this.labelControl2.TabIndex = 173;
            this.labelControl2.Text = "Müşteri Stok Kodu";
            // 
            // teCurrentStockCode
            // 
            this.teCurrentStockCode.EditValue = "";
            this.teCurrentStockCode.Enabled = false;
            this.teCurrentStockCode.Location = new System.Drawing.Point(505, 193);
            this.teCurrentStockCode.Margin = new System.Windows.Forms.Padding(4);
            this.teCurrentStockCode.Name = "teCurrentStockCode";
            this.teCurrentStockCode.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.teCurrentStockCode.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.teCurrentStockCode.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teCurrentStockCode.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.teCurrentStockCode.Properties.ReadOnly = true;
            this.teCurrentStockCode.Size = new System.Drawing.Size(167, 26);
            this.teCurrentStockCode.TabIndex = 174;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(8, 265);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(51, 19);
            this.labelControl3.TabIndex = 170;
            this.labelControl3.Text = "Müşteri";
            // 
            // glueCurrentCode
            // 
            this.glueCurrentCode.Location = new System.Drawing.Point(147, 261);
            this.glueCurrentCode.Margin = new System.Windows.Forms.Padding(4);
            this.glueCurrentCode.Name = "glueCurrentCode";
            this.glueCurrentCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glueCurrentCode.Properties.NullText = "";
            this.glueCurrentCode.Properties.PopupView = this.gridView3;
            this.glueCurrentCode.Properties.SearchMode = DevExpress.XtraEditors.Repository.GridLookUpSearchMode.AutoComplete;
            this.glueCurrentCode.Properties.ShowPopupShadow = false;
            this.glueCurrentCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.glueCurrentCode.Properties.ViewType = DevExpress.XtraEditors.Repository.GridLookUpViewType.GridView;
            this.glueCurrentCode.Size = new System.Drawing.Size(171, 26);
            this.glueCurrentCode.TabIndex = 169;
            this.glueCurrentCode.EditValueChanged += new System.EventHandler(this.glueCurrentCode_EditValueChanged);
            // 
            // gridView3
            // 
            this.gridView3.DetailHeight = 512;
            this.gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsEditForm.PopupEditFormWidth = 1200;
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // teCurrentName
            // 
            this.teCurrentName.EditValue = "";
            this.teCurrentName.Enabled = false;
            this.teCurrentName.Location = new System.Drawing.Point(327, 261);
            this.teCurrentName.Margin = new System.Windows.Forms.Padding(4);
            this.teCurrentName.Name = "teCurrentName";
            this.teCurrentName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.teCurrentName.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.teCurrentName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teCurrentName.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.teCurrentName.Properties.ReadOnly = true;
            this.teCurrentName.Size = new System.Drawing.Size(345, 26);
            this.teCurrentName.TabIndex = 171;
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(8, 83);
            this.labelControl21.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(76, 19);
            this.labelControl21.TabIndex = 167;
            this.labelControl21.Text = "Operasyon";
            // 
            // glueOperationCode
            // 
            this.glueOperationCode.Location = new System.Drawing.Point(147, 79);
            this.glueOperationCode.Margin = new System.Windows.Forms.Padding(4);
            this.glueOperationCode.Name = "glueOperationCode";
            this.glueOperationCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glueOperationCode.Properties.NullText = "";
            this.glueOperationCode.Properties.PopupView = this.gridView2;
            this.glueOperationCode.Properties.SearchMode = DevExpress.XtraEditors.Repository.GridLookUpSearchMode.AutoComplete;
            this.glueOperationCode.Properties.ShowPopupShadow = false;
            this.glueOperationCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.glueOperationCode.Properties.ViewType = DevExpress.XtraEditors.Repository.GridLookUpViewType.GridView;
            this.glueOperationCode.Size = new System.Drawing.Size(171, 26);
            this.glueOperationCode.TabIndex = 166;
            this.glueOperationCode.EditValueChanged += new System.EventHandler(this.glueOperationCode_EditValueChanged);
            // 
            // gridView2
            // 
            this.gridView2.DetailHeight = 512;
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsEditForm.PopupEditFormWidth = 1200;
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // teOperationName
            // 
            this.teOperationName.EditValue = "";
            this.teOperationName.Enabled = false;
            this.teOperationName.Location = new System.Drawing.Point(327, 79);
            this.teOperationName.Margin = new System.Windows.Forms.Padding(4);
            this.teOperationName.Name = "teOperationName";
            this.teOperationName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.teOperationName.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
            this.teOperationName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teOperationName.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.teOperationName.Properties.ReadOnly = true;
            this.teOperationName.Size = new System.Drawing.Size(345, 26);
            this.teOperationName.TabIndex = 168;
            // 
            // lcPictures
            // 
            this.lcPictures.Controls.Add(this.peStock);
            this.lcPictures.Controls.Add(this.peTechnicalDrawing);
            this.lcPictures.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lcPictures.Location = new System.Drawing.Point(2, 339);
            this.lcPictures.Margin = new System.Windows.Forms.Padding(4);
            this.lcPictures.Name = "lcPictures";
            this.lcPictures.Root = this.lcgPictures;
            this.lcPictures.Size = new System.Drawing.Size(677, 194);
            this.lcPictures.TabIndex = 165;
            this.lcPictures.Text = "layoutControl2";
            // 
            // peStock
            // 
            this.peStock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.peStock.Location = new System.Drawing.Point(2, 2);
            this.peStock.Margin = new System.Windows.Forms.Padding(4);
            this.peStock.Name = "peStock";
            this.peStock.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.peStock.Properties.Appearance.Options.UseBackColor = true;
            this.peStock.Properties.NullText = " ";
            this.peStock.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.peStock.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.peStock.Size = new System.Drawing.Size(334, 190);
            this.peStock.StyleController = this.lcPictures;
            this.peStock.TabIndex = 151;
            this.peStock.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.peStock_MouseDoubleClick);
            // 
            // peTechnicalDrawing
            // 
            this.peTechnicalDrawing.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.peTechnicalDrawing.Location = new System.Drawing.Point(340, 2);
            this.peTechnicalDrawing.Margin = new System.Windows.Forms.Padding(4);
            this.peTechnicalDrawing.Name = "peTechnicalDrawing";
            this.peTechnicalDrawing.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.peTechnicalDrawing.Properties.Appearance.Options.UseBackColor = true;
            this.peTechnicalDrawing.Properties.NullText = " ";
            this.peTechnicalDrawing.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.peTechnicalDrawing.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.peTechnicalDrawing.Size = new System.Drawing.Size(335, 190);
            this.peTechnicalDrawing.StyleController = this.lcPictures;
            this.peTechnicalDrawing.TabIndex = 152;
            this.peTechnicalDrawing.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.peTechnicalDrawing_MouseDoubleClick);
            // 
            // lcgPictures
            // 
            this.lcgPictures.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.lcgPictures.GroupBordersVisible = false;
            this.lcgPictures.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6,
            this.layoutControlItem7});
            this.lcgPictures.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.lcgPictures.Name = "lcgPictures";
            columnDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition1.Width = 50D;
            columnDefinition2.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition2.Width = 50D;
            this.lcgPictures.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition1,
            columnDefinition2});
            rowDefinition1.Height = 194D;
            rowDefinition1.SizeType = System.Windows.Forms.SizeType.AutoSize;
            this.lcgPictures.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition1});
            this.lcgPictures.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcgPictures.Size = new System.Drawing.Size(677, 194);
            this.lcgPictures.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.peStock;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(338, 194);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.peTechnicalDrawing;
            this.layoutControlItem7.Location = new System.Drawing.Point(338, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlItem7.Size = new System.Drawing.Size(339, 194);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // gcDIZAYN_PreProductionPlanningAddRecord_Productions
            // 
            this.gcDIZAYN_PreProductionPlanningAddRecord_Productions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDIZAYN_PreProductionPlanningAddRecord_Productions.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gcDIZAYN_PreProductionPlanningAddRecord_Productions.Location = new System.Drawing.Point(681, 0);
            this.gcDIZAYN_PreProductionPlanningAddRecord_Productions.MainView = this.gvDIZAYN_PreProductionPlanningAddRecord_Productions;
            this.gcDIZAYN_PreProductionPlanningAddRecord_Productions.Margin = new System.Windows.Forms.Padding(4);
            this.gcDIZAYN_PreProductionPlanningAddRecord_Productions.Name = "gcDIZAYN_PreProductionPlanningAddRecord_Productions";
            this.gcDIZAYN_PreProductionPlanningAddRecord_Productions.Size = new System.Drawing.Size(1565, 610);
            this.gcDIZAYN_PreProductionPlanningAddRecord_Productions.TabIndex = 117;
            this.gcDIZAYN_PreProductionPlanningAddRecord_Productions.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDIZAYN_PreProductionPlanningAddRecord_Productions});
            // 
            // gvDIZAYN_PreProductionPlanningAddRecord_Productions
            // 
            this.gvDIZAYN_PreProductionPlanningAddRecord_Productions.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12.75F, System.Drawing.FontStyle.Bold);
            this.gvDIZAYN_PreProductionPlanningAddRecord_Productions.Appearance.ViewCaption.ForeColor = System.Drawing.Color.Maroon;
            this.gvDIZAYN_PreProductionPlanningAddRecord_Productions.Appearance.ViewCaption.Options.UseFont = true;
            this.gvDIZAYN_PreProductionPlanningAddRecord_Productions.Appearance.ViewCaption.Options.UseForeColor = true;
            this.gvDIZAYN_PreProductionPlanningAddRecord_Productions.DetailHeight = 512;
            this.gvDIZAYN_PreProductionPlanningAddRecord_Productions.GridControl = this.gcDIZAYN_PreProductionPlanningAddRecord_Productions;
            this.gvDIZAYN_PreProductionPlanningAddRecord_Productions.Name = "gvDIZAYN_PreProductionPlanningAddRecord_Productions";
            this.gvDIZAYN_PreProductionPlanningAddRecord_Productions.OptionsEditForm.PopupEditFormWidth = 1200;
            this.gvDIZAYN_PreProductionPlanningAddRecord_Productions.ViewCaption = "KAYNAK KULLANIMI";
            this.gvDIZAYN_PreProductionPlanningAddRecord_Productions.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvDIZAYN_PreProductionPlanningAddRecord_Productions_RowStyle);
            this.gvDIZAYN_PreProductionPlanningAddRecord_Productions.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvDIZAYN_PreProductionPlanningAddRecord_Productions_PopupMenuShowing);
            // 
            // DIZAYN_PreProductionPlanningAddRecord
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(2246, 610);
            this.Controls.Add(this.gcDIZAYN_PreProductionPlanningAddRecord_Productions);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "DIZAYN_PreProductionPlanningAddRecord";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.DIZAYN_PreProductionPlanningAddRecord_Load);
            ((System.ComponentModel.ISupportInitialize)(this.teStockName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teClientName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTotalProductionQuantity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNotes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCycleTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teMaterialType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teGrossWeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTotalWeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueClientCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueStockCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueDocumentNoView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teShiftProductionQuantity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teShiftCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCurrentStockCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueCurrentCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCurrentName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueOperationCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOperationName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcPictures)).EndInit();
            this.lcPictures.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.peStock.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peTechnicalDrawing.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgPictures)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_PreProductionPlanningAddRecord_Productions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_PreProductionPlanningAddRecord_Productions)).EndInit();
            this.ResumeLayout(false);
        }

        private Pelroto.Classes.CustomGridLookUpEdit glueStockCode;
        private DevExpress.XtraGrid.Views.Grid.GridView glueDocumentNoView;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private Pelroto.Classes.CustomTextEdit teStockName;
        private Pelroto.Classes.CustomTextEdit teClientName;
        private Pelroto.Classes.CustomGridLookUpEdit glueClientCode;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.DateEdit deStartDate;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private Pelroto.Classes.CustomTextEdit teTotalProductionQuantity;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private Pelroto.Classes.CustomTextEdit teNotes;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private Pelroto.Classes.CustomTextEdit teCycleTime;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private Pelroto.Classes.CustomTextEdit teMaterialType;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private Pelroto.Classes.CustomTextEdit teGrossWeight;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private Pelroto.Classes.CustomTextEdit teTotalWeight;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gcDIZAYN_PreProductionPlanningAddRecord_Productions;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDIZAYN_PreProductionPlanningAddRecord_Productions;
        private DevExpress.XtraLayout.LayoutControl lcPictures;
        private DevExpress.XtraEditors.PictureEdit peStock;
        private DevExpress.XtraEditors.PictureEdit peTechnicalDrawing;
        private DevExpress.XtraLayout.LayoutControlGroup lcgPictures;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private Pelroto.Classes.CustomGridLookUpEdit glueOperationCode;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private Pelroto.Classes.CustomTextEdit teOperationName;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private Pelroto.Classes.CustomGridLookUpEdit glueCurrentCode;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private Pelroto.Classes.CustomTextEdit teCurrentName;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private Pelroto.Classes.CustomTextEdit teCurrentStockCode;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.DateEdit deEndDate;
        private Pelroto.Classes.CustomTextEdit teShiftProductionQuantity;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private Pelroto.Classes.CustomTextEdit teShiftCount;
        private DevExpress.XtraEditors.LabelControl labelControl5;
    }
}
