namespace Pelroto.Forms.Sections.HumanResources
{
    partial class DIZAYN_Educations
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnFilter;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDIZAYN_Educations;
        private DevExpress.XtraGrid.GridControl gcDIZAYN_Educations;
        private DevExpress.XtraEditors.DateEdit deDate1;
        private DevExpress.XtraEditors.DateEdit deDate2;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton btnDetails;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.deDate1 = new DevExpress.XtraEditors.DateEdit();
            this.deDate2 = new DevExpress.XtraEditors.DateEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.btnFilter = new DevExpress.XtraEditors.SimpleButton();
            this.gcDIZAYN_Educations = new DevExpress.XtraGrid.GridControl();
            this.gvDIZAYN_Educations = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnDetails = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deDate1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_Educations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_Educations)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.btnDetails);
            this.groupControl1.Controls.Add(this.deDate1);
            this.groupControl1.Controls.Add(this.deDate2);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.btnFilter);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1117, 105);
            this.groupControl1.TabIndex = 11;
            // 
            // deDate1
            // 
            this.deDate1.EditValue = null;
            this.deDate1.Location = new System.Drawing.Point(71, 51);
            this.deDate1.Name = "deDate1";
            this.deDate1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDate1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDate1.Properties.Mask.EditMask = "d.MM.yyyy";
            this.deDate1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.deDate1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.deDate1.Properties.NullValuePromptShowForEmptyValue = true;
            this.deDate1.Size = new System.Drawing.Size(112, 20);
            this.deDate1.TabIndex = 134;
            // 
            // deDate2
            // 
            this.deDate2.EditValue = null;
            this.deDate2.Location = new System.Drawing.Point(222, 51);
            this.deDate2.Name = "deDate2";
            this.deDate2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDate2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDate2.Properties.Mask.EditMask = "d.MM.yyyy";
            this.deDate2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.deDate2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.deDate2.Properties.NullValuePromptShowForEmptyValue = true;
            this.deDate2.Size = new System.Drawing.Size(112, 20);
            this.deDate2.TabIndex = 135;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Location = new System.Drawing.Point(194, 52);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(16, 13);
            this.labelControl5.TabIndex = 136;
            this.labelControl5.Text = "-->";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Location = new System.Drawing.Point(9, 54);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(24, 13);
            this.labelControl6.TabIndex = 133;
            this.labelControl6.Text = "Tarih";
            // 
            // btnFilter
            // 
            this.btnFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFilter.ImageOptions.Image = global::Pelroto.Properties.Resources.filterdata64;
            this.btnFilter.Location = new System.Drawing.Point(1030, 23);
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(75, 77);
            this.btnFilter.TabIndex = 7;
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // gcDIZAYN_Educations
            // 
            this.gcDIZAYN_Educations.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDIZAYN_Educations.Location = new System.Drawing.Point(0, 105);
            this.gcDIZAYN_Educations.MainView = this.gvDIZAYN_Educations;
            this.gcDIZAYN_Educations.Name = "gcDIZAYN_Educations";
            this.gcDIZAYN_Educations.Size = new System.Drawing.Size(1117, 516);
            this.gcDIZAYN_Educations.TabIndex = 10;
            this.gcDIZAYN_Educations.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDIZAYN_Educations});
            // 
            // gvDIZAYN_Educations
            // 
            this.gvDIZAYN_Educations.GridControl = this.gcDIZAYN_Educations;
            this.gvDIZAYN_Educations.Name = "gvDIZAYN_Educations";
            this.gvDIZAYN_Educations.DoubleClick += new System.EventHandler(this.gvDIZAYN_Educations_DoubleClick);
            this.gvDIZAYN_Educations.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvDIZAYN_Educations_PopupMenuShowing);
            this.gvDIZAYN_Educations.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvDIZAYN_Educations_RowCellStyle);
            // 
            // btnDetails
            // 
            this.btnDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDetails.ImageOptions.Image = global::Pelroto.Properties.Resources.table_64_48x48;
            this.btnDetails.Location = new System.Drawing.Point(924, 24);
            this.btnDetails.Name = "btnDetails";
            this.btnDetails.Size = new System.Drawing.Size(100, 77);
            this.btnDetails.TabIndex = 137;
            this.btnDetails.Text = "DETAY";
            this.btnDetails.Click += new System.EventHandler(this.btnDetails_Click);
            // 
            // DIZAYN_Educations
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1117, 621);
            this.Controls.Add(this.gcDIZAYN_Educations);
            this.Controls.Add(this.groupControl1);
            this.Name = "DIZAYN_Educations";
            this.Text = "DIZAYN_Educations";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deDate1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_Educations)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_Educations)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        protected override bool ProcessDialogKey(System.Windows.Forms.Keys keyData)
        {
            if (ModifierKeys == System.Windows.Forms.Keys.None && keyData == System.Windows.Forms.Keys.F1)
                (new Help(Name)).ShowDialog();
            return base.ProcessDialogKey(keyData);
        }
    }
}
