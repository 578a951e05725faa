namespace Pelroto.Forms.Sections.Finance
{
    partial class GALDATRA_CheckTransactions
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
            DevExpress.XtraLayout.ColumnDefinition columnDefinition1 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition2 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition3 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition1 = new DevExpress.XtraLayout.RowDefinition();
            this.gcGALDATRA_CheckTransactions = new DevExpress.XtraGrid.GridControl();
            this.gvGALDATRA_CheckTransactions = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.glueCurrent2 = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.deDate2 = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.glueCurrent1 = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.deDate1 = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btnFilter = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.gcGALDATRA_CheckTransactionsCheckCardDetails = new DevExpress.XtraGrid.GridControl();
            this.gvGALDATRA_CheckTransactionsCheckCardDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.peCheck2 = new DevExpress.XtraEditors.PictureEdit();
            this.peCheck1 = new DevExpress.XtraEditors.PictureEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.gcGALDATRA_CheckTransactions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGALDATRA_CheckTransactions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.glueCurrent2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueCurrent1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcGALDATRA_CheckTransactionsCheckCardDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGALDATRA_CheckTransactionsCheckCardDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peCheck2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peCheck1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // gcGALDATRA_CheckTransactions
            // 
            this.gcGALDATRA_CheckTransactions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcGALDATRA_CheckTransactions.Location = new System.Drawing.Point(0, 68);
            this.gcGALDATRA_CheckTransactions.MainView = this.gvGALDATRA_CheckTransactions;
            this.gcGALDATRA_CheckTransactions.Name = "gcGALDATRA_CheckTransactions";
            this.gcGALDATRA_CheckTransactions.Size = new System.Drawing.Size(981, 323);
            this.gcGALDATRA_CheckTransactions.TabIndex = 0;
            this.gcGALDATRA_CheckTransactions.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGALDATRA_CheckTransactions});
            // 
            // gvGALDATRA_CheckTransactions
            // 
            this.gvGALDATRA_CheckTransactions.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.gvGALDATRA_CheckTransactions.Appearance.ViewCaption.ForeColor = System.Drawing.Color.Maroon;
            this.gvGALDATRA_CheckTransactions.Appearance.ViewCaption.Options.UseFont = true;
            this.gvGALDATRA_CheckTransactions.Appearance.ViewCaption.Options.UseForeColor = true;
            this.gvGALDATRA_CheckTransactions.GridControl = this.gcGALDATRA_CheckTransactions;
            this.gvGALDATRA_CheckTransactions.Name = "gvGALDATRA_CheckTransactions";
            this.gvGALDATRA_CheckTransactions.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvGALDATRA_CheckTransactions_RowStyle);
            this.gvGALDATRA_CheckTransactions.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvGALDATRA_CheckTransactions_PopupMenuShowing);
            this.gvGALDATRA_CheckTransactions.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gvGALDATRA_CheckTransactions_CustomSummaryCalculate);
            this.gvGALDATRA_CheckTransactions.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvGALDATRA_CheckTransactions_FocusedRowChanged);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.glueCurrent2);
            this.groupControl1.Controls.Add(this.deDate2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.glueCurrent1);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.deDate1);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.btnFilter);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(981, 68);
            this.groupControl1.TabIndex = 31;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(197, 35);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(16, 13);
            this.labelControl4.TabIndex = 86;
            this.labelControl4.Text = "-->";
            // 
            // glueCurrent2
            // 
            this.glueCurrent2.EditValue = "";
            this.glueCurrent2.Location = new System.Drawing.Point(224, 32);
            this.glueCurrent2.Name = "glueCurrent2";
            this.glueCurrent2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 0, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.glueCurrent2.Properties.NullText = "";
            this.glueCurrent2.Properties.PopupView = this.gridView2;
            this.glueCurrent2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.glueCurrent2.Size = new System.Drawing.Size(112, 20);
            this.glueCurrent2.TabIndex = 1;
            // 
            // gridView2
            // 
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // deDate2
            // 
            this.deDate2.EditValue = null;
            this.deDate2.Location = new System.Drawing.Point(526, 32);
            this.deDate2.Name = "deDate2";
            this.deDate2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDate2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDate2.Properties.NullValuePromptShowForEmptyValue = true;
            this.deDate2.Size = new System.Drawing.Size(112, 20);
            this.deDate2.TabIndex = 3;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(499, 35);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(16, 13);
            this.labelControl1.TabIndex = 83;
            this.labelControl1.Text = "-->";
            // 
            // glueCurrent1
            // 
            this.glueCurrent1.EditValue = "";
            this.glueCurrent1.Location = new System.Drawing.Point(78, 32);
            this.glueCurrent1.Name = "glueCurrent1";
            this.glueCurrent1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 0, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.glueCurrent1.Properties.NullText = "";
            this.glueCurrent1.Properties.PopupView = this.gridView1;
            this.glueCurrent1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.glueCurrent1.Size = new System.Drawing.Size(112, 20);
            this.glueCurrent1.TabIndex = 0;
            // 
            // gridView1
            // 
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 35);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(52, 13);
            this.labelControl3.TabIndex = 61;
            this.labelControl3.Text = "Cari Hesap";
            // 
            // deDate1
            // 
            this.deDate1.EditValue = null;
            this.deDate1.Location = new System.Drawing.Point(380, 32);
            this.deDate1.Name = "deDate1";
            this.deDate1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDate1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDate1.Properties.NullValuePromptShowForEmptyValue = true;
            this.deDate1.Size = new System.Drawing.Size(112, 20);
            this.deDate1.TabIndex = 2;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(346, 35);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(24, 13);
            this.labelControl2.TabIndex = 54;
            this.labelControl2.Text = "Tarih";
            // 
            // btnFilter
            // 
            this.btnFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFilter.ImageOptions.Image = global::Pelroto.Properties.Resources.filterdata32;
            this.btnFilter.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnFilter.Location = new System.Drawing.Point(885, 23);
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(84, 41);
            this.btnFilter.TabIndex = 4;
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.gcGALDATRA_CheckTransactionsCheckCardDetails);
            this.layoutControl1.Controls.Add(this.peCheck2);
            this.layoutControl1.Controls.Add(this.peCheck1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.layoutControl1.Location = new System.Drawing.Point(0, 391);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(981, 277);
            this.layoutControl1.TabIndex = 32;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // gcGALDATRA_CheckTransactionsCheckCardDetails
            // 
            this.gcGALDATRA_CheckTransactionsCheckCardDetails.Location = new System.Drawing.Point(296, 2);
            this.gcGALDATRA_CheckTransactionsCheckCardDetails.MainView = this.gvGALDATRA_CheckTransactionsCheckCardDetails;
            this.gcGALDATRA_CheckTransactionsCheckCardDetails.Name = "gcGALDATRA_CheckTransactionsCheckCardDetails";
            this.gcGALDATRA_CheckTransactionsCheckCardDetails.Size = new System.Drawing.Size(683, 273);
            this.gcGALDATRA_CheckTransactionsCheckCardDetails.TabIndex = 87;
            this.gcGALDATRA_CheckTransactionsCheckCardDetails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGALDATRA_CheckTransactionsCheckCardDetails});
            // 
            // gvGALDATRA_CheckTransactionsCheckCardDetails
            // 
            this.gvGALDATRA_CheckTransactionsCheckCardDetails.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.gvGALDATRA_CheckTransactionsCheckCardDetails.Appearance.ViewCaption.ForeColor = System.Drawing.Color.Maroon;
            this.gvGALDATRA_CheckTransactionsCheckCardDetails.Appearance.ViewCaption.Options.UseFont = true;
            this.gvGALDATRA_CheckTransactionsCheckCardDetails.Appearance.ViewCaption.Options.UseForeColor = true;
            this.gvGALDATRA_CheckTransactionsCheckCardDetails.GridControl = this.gcGALDATRA_CheckTransactionsCheckCardDetails;
            this.gvGALDATRA_CheckTransactionsCheckCardDetails.Name = "gvGALDATRA_CheckTransactionsCheckCardDetails";
            this.gvGALDATRA_CheckTransactionsCheckCardDetails.OptionsView.ShowViewCaption = true;
            this.gvGALDATRA_CheckTransactionsCheckCardDetails.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvGALDATRA_CheckTransactionsCheckCardDetails_PopupMenuShowing);
            // 
            // peCheck2
            // 
            this.peCheck2.Location = new System.Drawing.Point(149, 2);
            this.peCheck2.Name = "peCheck2";
            this.peCheck2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.peCheck2.Properties.Appearance.Options.UseBackColor = true;
            this.peCheck2.Properties.NullText = " ";
            this.peCheck2.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.peCheck2.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.peCheck2.Size = new System.Drawing.Size(143, 273);
            this.peCheck2.StyleController = this.layoutControl1;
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
            this.peCheck1.Size = new System.Drawing.Size(143, 273);
            this.peCheck1.StyleController = this.layoutControl1;
            this.peCheck1.TabIndex = 130;
            this.peCheck1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.peCheck1_MouseDoubleClick);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem1});
            this.layoutControlGroup1.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup1.Name = "Root";
            columnDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition1.Width = 15D;
            columnDefinition2.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition2.Width = 15D;
            columnDefinition3.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition3.Width = 70D;
            this.layoutControlGroup1.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition1,
            columnDefinition2,
            columnDefinition3});
            rowDefinition1.Height = 100D;
            rowDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            this.layoutControlGroup1.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition1});
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(981, 277);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.peCheck1;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(147, 277);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.peCheck2;
            this.layoutControlItem3.Location = new System.Drawing.Point(147, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlItem3.Size = new System.Drawing.Size(147, 277);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gcGALDATRA_CheckTransactionsCheckCardDetails;
            this.layoutControlItem1.Location = new System.Drawing.Point(294, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.OptionsTableLayoutItem.ColumnIndex = 2;
            this.layoutControlItem1.Size = new System.Drawing.Size(687, 277);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // GALDATRA_CheckTransactions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(981, 668);
            this.Controls.Add(this.gcGALDATRA_CheckTransactions);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.groupControl1);
            this.Name = "GALDATRA_CheckTransactions";
            this.Text = "GALDATRA_CheckTransactions";
            this.Load += new System.EventHandler(this.GALDATRA_CheckTransactions_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcGALDATRA_CheckTransactions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGALDATRA_CheckTransactions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.glueCurrent2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueCurrent1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcGALDATRA_CheckTransactionsCheckCardDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGALDATRA_CheckTransactionsCheckCardDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peCheck2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peCheck1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl gcGALDATRA_CheckTransactions;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGALDATRA_CheckTransactions;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GridLookUpEdit glueCurrent1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit deDate1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton btnFilter;
        private DevExpress.XtraEditors.DateEdit deDate2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.GridLookUpEdit glueCurrent2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.PictureEdit peCheck2;
        private DevExpress.XtraEditors.PictureEdit peCheck1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraGrid.GridControl gcGALDATRA_CheckTransactionsCheckCardDetails;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGALDATRA_CheckTransactionsCheckCardDetails;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    }
}
