namespace Pelroto.Forms.Sections.Accounting
{
    partial class GALDATRA_AccountExtract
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
            this.gcGALDATRA_AccountExtract = new DevExpress.XtraGrid.GridControl();
            this.gvGALDATRA_AccountExtract = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.lblAccountName = new DevExpress.XtraEditors.LabelControl();
            this.glueAccount = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.deDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btnFilter = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcGALDATRA_AccountExtract)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGALDATRA_AccountExtract)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.glueAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gcGALDATRA_AccountExtract
            // 
            this.gcGALDATRA_AccountExtract.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcGALDATRA_AccountExtract.Location = new System.Drawing.Point(0, 96);
            this.gcGALDATRA_AccountExtract.MainView = this.gvGALDATRA_AccountExtract;
            this.gcGALDATRA_AccountExtract.Name = "gcGALDATRA_AccountExtract";
            this.gcGALDATRA_AccountExtract.Size = new System.Drawing.Size(842, 583);
            this.gcGALDATRA_AccountExtract.TabIndex = 30;
            this.gcGALDATRA_AccountExtract.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGALDATRA_AccountExtract});
            // 
            // gvGALDATRA_AccountExtract
            // 
            this.gvGALDATRA_AccountExtract.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.gvGALDATRA_AccountExtract.Appearance.ViewCaption.ForeColor = System.Drawing.Color.Maroon;
            this.gvGALDATRA_AccountExtract.Appearance.ViewCaption.Options.UseFont = true;
            this.gvGALDATRA_AccountExtract.Appearance.ViewCaption.Options.UseForeColor = true;
            this.gvGALDATRA_AccountExtract.GridControl = this.gcGALDATRA_AccountExtract;
            this.gvGALDATRA_AccountExtract.Name = "gvGALDATRA_AccountExtract";
            this.gvGALDATRA_AccountExtract.OptionsView.ShowViewCaption = true;
            this.gvGALDATRA_AccountExtract.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvGALDATRA_AccountExtract_RowStyle);
            this.gvGALDATRA_AccountExtract.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvGALDATRA_AccountExtract_PopupMenuShowing);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.lblAccountName);
            this.groupControl1.Controls.Add(this.glueAccount);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.deDate);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.btnFilter);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(842, 96);
            this.groupControl1.TabIndex = 31;
            // 
            // lblAccountName
            // 
            this.lblAccountName.Appearance.BackColor = System.Drawing.Color.White;
            this.lblAccountName.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblAccountName.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblAccountName.Appearance.Options.UseBackColor = true;
            this.lblAccountName.Appearance.Options.UseFont = true;
            this.lblAccountName.Appearance.Options.UseForeColor = true;
            this.lblAccountName.Appearance.Options.UseTextOptions = true;
            this.lblAccountName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblAccountName.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblAccountName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblAccountName.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblAccountName.Location = new System.Drawing.Point(219, 33);
            this.lblAccountName.Name = "lblAccountName";
            this.lblAccountName.Padding = new System.Windows.Forms.Padding(3);
            this.lblAccountName.Size = new System.Drawing.Size(422, 20);
            this.lblAccountName.TabIndex = 82;
            // 
            // glueAccount
            // 
            this.glueAccount.EditValue = "";
            this.glueAccount.Location = new System.Drawing.Point(101, 33);
            this.glueAccount.Name = "glueAccount";
            this.glueAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 0, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.glueAccount.Properties.NullText = "";
            this.glueAccount.Properties.PopupView = this.gridView1;
            this.glueAccount.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.glueAccount.Size = new System.Drawing.Size(112, 20);
            this.glueAccount.TabIndex = 60;
            this.glueAccount.EditValueChanged += new System.EventHandler(this.glueAccount_EditValueChanged);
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
            this.labelControl3.Location = new System.Drawing.Point(12, 36);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(82, 13);
            this.labelControl3.TabIndex = 61;
            this.labelControl3.Text = "Muhasebe Hesap";
            // 
            // deDate
            // 
            this.deDate.EditValue = null;
            this.deDate.Location = new System.Drawing.Point(101, 59);
            this.deDate.Name = "deDate";
            this.deDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDate.Properties.NullValuePromptShowForEmptyValue = true;
            this.deDate.Size = new System.Drawing.Size(112, 20);
            this.deDate.TabIndex = 56;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(13, 62);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(24, 13);
            this.labelControl2.TabIndex = 54;
            this.labelControl2.Text = "Tarih";
            // 
            // btnFilter
            // 
            this.btnFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFilter.ImageOptions.Image = global::Pelroto.Properties.Resources.filterdata64;
            this.btnFilter.Location = new System.Drawing.Point(755, 23);
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(75, 69);
            this.btnFilter.TabIndex = 6;
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // GALDATRA_AccountExtract
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(842, 679);
            this.Controls.Add(this.gcGALDATRA_AccountExtract);
            this.Controls.Add(this.groupControl1);
            this.Name = "GALDATRA_AccountExtract";
            this.Text = "GALDATRA_AccountingExtract";
            this.Load += new System.EventHandler(this.GALDATRA_AccountExtract_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcGALDATRA_AccountExtract)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGALDATRA_AccountExtract)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.glueAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl gcGALDATRA_AccountExtract;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGALDATRA_AccountExtract;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl lblAccountName;
        private DevExpress.XtraEditors.GridLookUpEdit glueAccount;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit deDate;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton btnFilter;
    }
}
