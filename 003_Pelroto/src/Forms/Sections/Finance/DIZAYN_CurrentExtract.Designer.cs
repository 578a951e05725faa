namespace Pelroto.Forms.Sections.Finance
{
    partial class DIZAYN_CurrentExtract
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
            this.gcDIZAYN_CurrentExtract = new DevExpress.XtraGrid.GridControl();
            this.gvDIZAYN_CurrentExtract = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.lblCurrentName = new DevExpress.XtraEditors.LabelControl();
            this.glueCurrent = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.deDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btnFilter = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_CurrentExtract)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_CurrentExtract)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.glueCurrent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gcDIZAYN_CurrentExtract
            // 
            this.gcDIZAYN_CurrentExtract.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDIZAYN_CurrentExtract.Location = new System.Drawing.Point(0, 96);
            this.gcDIZAYN_CurrentExtract.MainView = this.gvDIZAYN_CurrentExtract;
            this.gcDIZAYN_CurrentExtract.Name = "gcDIZAYN_CurrentExtract";
            this.gcDIZAYN_CurrentExtract.Size = new System.Drawing.Size(1175, 688);
            this.gcDIZAYN_CurrentExtract.TabIndex = 30;
            this.gcDIZAYN_CurrentExtract.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDIZAYN_CurrentExtract});
            // 
            // gvDIZAYN_CurrentExtract
            // 
            this.gvDIZAYN_CurrentExtract.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.gvDIZAYN_CurrentExtract.Appearance.ViewCaption.ForeColor = System.Drawing.Color.Maroon;
            this.gvDIZAYN_CurrentExtract.Appearance.ViewCaption.Options.UseFont = true;
            this.gvDIZAYN_CurrentExtract.Appearance.ViewCaption.Options.UseForeColor = true;
            this.gvDIZAYN_CurrentExtract.GridControl = this.gcDIZAYN_CurrentExtract;
            this.gvDIZAYN_CurrentExtract.Name = "gvDIZAYN_CurrentExtract";
            this.gvDIZAYN_CurrentExtract.OptionsView.ShowViewCaption = true;
            this.gvDIZAYN_CurrentExtract.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvDIZAYN_CurrentExtract_RowStyle);
            this.gvDIZAYN_CurrentExtract.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvDIZAYN_CurrentExtract_PopupMenuShowing);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.lblCurrentName);
            this.groupControl1.Controls.Add(this.glueCurrent);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.deDate);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.btnFilter);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1175, 96);
            this.groupControl1.TabIndex = 31;
            // 
            // lblCurrentName
            // 
            this.lblCurrentName.Appearance.BackColor = System.Drawing.Color.White;
            this.lblCurrentName.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblCurrentName.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblCurrentName.Appearance.Options.UseBackColor = true;
            this.lblCurrentName.Appearance.Options.UseFont = true;
            this.lblCurrentName.Appearance.Options.UseForeColor = true;
            this.lblCurrentName.Appearance.Options.UseTextOptions = true;
            this.lblCurrentName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblCurrentName.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblCurrentName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCurrentName.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblCurrentName.Location = new System.Drawing.Point(196, 33);
            this.lblCurrentName.Name = "lblCurrentName";
            this.lblCurrentName.Padding = new System.Windows.Forms.Padding(3);
            this.lblCurrentName.Size = new System.Drawing.Size(422, 20);
            this.lblCurrentName.TabIndex = 82;
            // 
            // glueCurrent
            // 
            this.glueCurrent.EditValue = "";
            this.glueCurrent.Location = new System.Drawing.Point(78, 33);
            this.glueCurrent.Name = "glueCurrent";
            this.glueCurrent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 0, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.glueCurrent.Properties.NullText = "";
            this.glueCurrent.Properties.PopupView = this.gridView1;
            this.glueCurrent.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.glueCurrent.Size = new System.Drawing.Size(112, 20);
            this.glueCurrent.TabIndex = 60;
            this.glueCurrent.EditValueChanged += new System.EventHandler(this.glueCurrent_EditValueChanged);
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
            this.labelControl3.Size = new System.Drawing.Size(52, 13);
            this.labelControl3.TabIndex = 61;
            this.labelControl3.Text = "Cari Hesap";
            // 
            // deDate
            // 
            this.deDate.EditValue = null;
            this.deDate.Location = new System.Drawing.Point(78, 59);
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
            this.btnFilter.Location = new System.Drawing.Point(1088, 23);
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(75, 69);
            this.btnFilter.TabIndex = 6;
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // DIZAYN_CurrentExtract
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1175, 784);
            this.Controls.Add(this.gcDIZAYN_CurrentExtract);
            this.Controls.Add(this.groupControl1);
            this.Name = "DIZAYN_CurrentExtract";
            this.Text = "DIZAYN_CurrentExtract";
            this.Load += new System.EventHandler(this.DIZAYN_CurrentExtract_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_CurrentExtract)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_CurrentExtract)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.glueCurrent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl gcDIZAYN_CurrentExtract;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDIZAYN_CurrentExtract;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl lblCurrentName;
        private DevExpress.XtraEditors.GridLookUpEdit glueCurrent;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit deDate;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton btnFilter;
    }
}
