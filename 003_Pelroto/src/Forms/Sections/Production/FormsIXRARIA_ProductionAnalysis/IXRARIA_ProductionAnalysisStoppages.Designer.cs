namespace Pelroto.Forms.Sections.Production.FormsDIZAYN_ProductionAnalysis
{
    partial class DIZAYN_ProductionAnalysisStoppages
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.teCapacityStoppageDuration = new Pelroto.Classes.CustomTextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.teEfficiencyStoppageDuration = new Pelroto.Classes.CustomTextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.teCapacityRate = new Pelroto.Classes.CustomTextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.teEfficiencyRate = new Pelroto.Classes.CustomTextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.teStoppageDuration = new Pelroto.Classes.CustomTextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.teWorkDuration = new Pelroto.Classes.CustomTextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.teTotalDuration = new Pelroto.Classes.CustomTextEdit();
            this.lblTotalDuration = new DevExpress.XtraEditors.LabelControl();
            this.gvDIZAYN_ProductionAnalysisStoppages = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcDIZAYN_ProductionAnalysisStoppages = new DevExpress.XtraGrid.GridControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teCapacityStoppageDuration.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEfficiencyStoppageDuration.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCapacityRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEfficiencyRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teStoppageDuration.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teWorkDuration.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTotalDuration.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_ProductionAnalysisStoppages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_ProductionAnalysisStoppages)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.teCapacityStoppageDuration);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.teEfficiencyStoppageDuration);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.teCapacityRate);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.teEfficiencyRate);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.teStoppageDuration);
            this.groupControl1.Controls.Add(this.labelControl16);
            this.groupControl1.Controls.Add(this.teWorkDuration);
            this.groupControl1.Controls.Add(this.labelControl15);
            this.groupControl1.Controls.Add(this.teTotalDuration);
            this.groupControl1.Controls.Add(this.lblTotalDuration);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(801, 110);
            this.groupControl1.TabIndex = 36;
            // 
            // teCapacityStoppageDuration
            // 
            this.teCapacityStoppageDuration.Location = new System.Drawing.Point(477, 49);
            this.teCapacityStoppageDuration.Name = "teCapacityStoppageDuration";
            this.teCapacityStoppageDuration.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.teCapacityStoppageDuration.Properties.Appearance.Options.UseForeColor = true;
            this.teCapacityStoppageDuration.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.teCapacityStoppageDuration.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teCapacityStoppageDuration.Properties.Mask.EditMask = "n2";
            this.teCapacityStoppageDuration.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.teCapacityStoppageDuration.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.teCapacityStoppageDuration.Properties.ReadOnly = true;
            this.teCapacityStoppageDuration.Size = new System.Drawing.Size(110, 20);
            this.teCapacityStoppageDuration.TabIndex = 45;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(247, 52);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(227, 13);
            this.labelControl4.TabIndex = 44;
            this.labelControl4.Text = "Kapasiteyi Etkileyen Duruş Süresi (Saat)";
            // 
            // teEfficiencyStoppageDuration
            // 
            this.teEfficiencyStoppageDuration.Location = new System.Drawing.Point(477, 23);
            this.teEfficiencyStoppageDuration.Name = "teEfficiencyStoppageDuration";
            this.teEfficiencyStoppageDuration.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.teEfficiencyStoppageDuration.Properties.Appearance.Options.UseForeColor = true;
            this.teEfficiencyStoppageDuration.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.teEfficiencyStoppageDuration.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teEfficiencyStoppageDuration.Properties.Mask.EditMask = "n2";
            this.teEfficiencyStoppageDuration.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.teEfficiencyStoppageDuration.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.teEfficiencyStoppageDuration.Properties.ReadOnly = true;
            this.teEfficiencyStoppageDuration.Size = new System.Drawing.Size(110, 20);
            this.teEfficiencyStoppageDuration.TabIndex = 43;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(247, 26);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(223, 13);
            this.labelControl3.TabIndex = 42;
            this.labelControl3.Text = "Verimliliği Etkileyen Duruş Süresi (Saat)";
            // 
            // teCapacityRate
            // 
            this.teCapacityRate.Location = new System.Drawing.Point(679, 49);
            this.teCapacityRate.Name = "teCapacityRate";
            this.teCapacityRate.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.teCapacityRate.Properties.Appearance.Options.UseForeColor = true;
            this.teCapacityRate.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.teCapacityRate.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teCapacityRate.Properties.Mask.EditMask = "n2";
            this.teCapacityRate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.teCapacityRate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.teCapacityRate.Properties.ReadOnly = true;
            this.teCapacityRate.Size = new System.Drawing.Size(110, 20);
            this.teCapacityRate.TabIndex = 41;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(593, 52);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(75, 13);
            this.labelControl2.TabIndex = 40;
            this.labelControl2.Text = "Kapasite (%)";
            // 
            // teEfficiencyRate
            // 
            this.teEfficiencyRate.Location = new System.Drawing.Point(679, 23);
            this.teEfficiencyRate.Name = "teEfficiencyRate";
            this.teEfficiencyRate.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.teEfficiencyRate.Properties.Appearance.Options.UseForeColor = true;
            this.teEfficiencyRate.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.teEfficiencyRate.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teEfficiencyRate.Properties.Mask.EditMask = "n2";
            this.teEfficiencyRate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.teEfficiencyRate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.teEfficiencyRate.Properties.ReadOnly = true;
            this.teEfficiencyRate.Size = new System.Drawing.Size(110, 20);
            this.teEfficiencyRate.TabIndex = 39;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(593, 26);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(78, 13);
            this.labelControl1.TabIndex = 38;
            this.labelControl1.Text = "Verimlilik (%)";
            // 
            // teStoppageDuration
            // 
            this.teStoppageDuration.Location = new System.Drawing.Point(132, 75);
            this.teStoppageDuration.Name = "teStoppageDuration";
            this.teStoppageDuration.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.teStoppageDuration.Properties.Appearance.Options.UseForeColor = true;
            this.teStoppageDuration.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.teStoppageDuration.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teStoppageDuration.Properties.Mask.EditMask = "n2";
            this.teStoppageDuration.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.teStoppageDuration.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.teStoppageDuration.Properties.ReadOnly = true;
            this.teStoppageDuration.Size = new System.Drawing.Size(110, 20);
            this.teStoppageDuration.TabIndex = 37;
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl16.Appearance.Options.UseFont = true;
            this.labelControl16.Location = new System.Drawing.Point(12, 78);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(110, 13);
            this.labelControl16.TabIndex = 36;
            this.labelControl16.Text = "Duruş Süresi (Saat)";
            // 
            // teWorkDuration
            // 
            this.teWorkDuration.Location = new System.Drawing.Point(132, 49);
            this.teWorkDuration.Name = "teWorkDuration";
            this.teWorkDuration.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.teWorkDuration.Properties.Appearance.Options.UseForeColor = true;
            this.teWorkDuration.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.teWorkDuration.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teWorkDuration.Properties.Mask.EditMask = "n2";
            this.teWorkDuration.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.teWorkDuration.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.teWorkDuration.Properties.ReadOnly = true;
            this.teWorkDuration.Size = new System.Drawing.Size(110, 20);
            this.teWorkDuration.TabIndex = 35;
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl15.Appearance.Options.UseFont = true;
            this.labelControl15.Location = new System.Drawing.Point(12, 52);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(116, 13);
            this.labelControl15.TabIndex = 34;
            this.labelControl15.Text = "Üretim Süresi (Saat)";
            // 
            // teTotalDuration
            // 
            this.teTotalDuration.Location = new System.Drawing.Point(132, 23);
            this.teTotalDuration.Name = "teTotalDuration";
            this.teTotalDuration.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.teTotalDuration.Properties.Appearance.Options.UseForeColor = true;
            this.teTotalDuration.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.teTotalDuration.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teTotalDuration.Properties.Mask.EditMask = "n2";
            this.teTotalDuration.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.teTotalDuration.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.teTotalDuration.Properties.ReadOnly = true;
            this.teTotalDuration.Size = new System.Drawing.Size(110, 20);
            this.teTotalDuration.TabIndex = 33;
            // 
            // lblTotalDuration
            // 
            this.lblTotalDuration.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblTotalDuration.Appearance.Options.UseFont = true;
            this.lblTotalDuration.Location = new System.Drawing.Point(12, 26);
            this.lblTotalDuration.Name = "lblTotalDuration";
            this.lblTotalDuration.Size = new System.Drawing.Size(110, 13);
            this.lblTotalDuration.TabIndex = 32;
            this.lblTotalDuration.Text = "Toplam Süre (Saat)";
            // 
            // gvDIZAYN_ProductionAnalysisStoppages
            // 
            this.gvDIZAYN_ProductionAnalysisStoppages.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.gvDIZAYN_ProductionAnalysisStoppages.Appearance.ViewCaption.ForeColor = System.Drawing.Color.Maroon;
            this.gvDIZAYN_ProductionAnalysisStoppages.Appearance.ViewCaption.Options.UseFont = true;
            this.gvDIZAYN_ProductionAnalysisStoppages.Appearance.ViewCaption.Options.UseForeColor = true;
            this.gvDIZAYN_ProductionAnalysisStoppages.GridControl = this.gcDIZAYN_ProductionAnalysisStoppages;
            this.gvDIZAYN_ProductionAnalysisStoppages.Name = "gvDIZAYN_ProductionAnalysisStoppages";
            this.gvDIZAYN_ProductionAnalysisStoppages.OptionsView.ShowViewCaption = true;
            this.gvDIZAYN_ProductionAnalysisStoppages.ViewCaption = "Duruşlar";
            // 
            // gcDIZAYN_ProductionAnalysisStoppages
            // 
            this.gcDIZAYN_ProductionAnalysisStoppages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDIZAYN_ProductionAnalysisStoppages.Location = new System.Drawing.Point(0, 110);
            this.gcDIZAYN_ProductionAnalysisStoppages.MainView = this.gvDIZAYN_ProductionAnalysisStoppages;
            this.gcDIZAYN_ProductionAnalysisStoppages.Name = "gcDIZAYN_ProductionAnalysisStoppages";
            this.gcDIZAYN_ProductionAnalysisStoppages.Size = new System.Drawing.Size(801, 431);
            this.gcDIZAYN_ProductionAnalysisStoppages.TabIndex = 35;
            this.gcDIZAYN_ProductionAnalysisStoppages.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDIZAYN_ProductionAnalysisStoppages});
            // 
            // DIZAYN_ProductionAnalysisStoppages
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(801, 541);
            this.Controls.Add(this.gcDIZAYN_ProductionAnalysisStoppages);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "DIZAYN_ProductionAnalysisStoppages";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.DIZAYN_ProductionAnalysisStoppages_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teCapacityStoppageDuration.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEfficiencyStoppageDuration.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCapacityRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEfficiencyRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teStoppageDuration.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teWorkDuration.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTotalDuration.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_ProductionAnalysisStoppages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_ProductionAnalysisStoppages)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private Pelroto.Classes.CustomTextEdit teCapacityRate;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private Pelroto.Classes.CustomTextEdit teEfficiencyRate;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Pelroto.Classes.CustomTextEdit teStoppageDuration;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private Pelroto.Classes.CustomTextEdit teWorkDuration;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private Pelroto.Classes.CustomTextEdit teTotalDuration;
        private DevExpress.XtraEditors.LabelControl lblTotalDuration;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDIZAYN_ProductionAnalysisStoppages;
        private DevExpress.XtraGrid.GridControl gcDIZAYN_ProductionAnalysisStoppages;
        private Pelroto.Classes.CustomTextEdit teCapacityStoppageDuration;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private Pelroto.Classes.CustomTextEdit teEfficiencyStoppageDuration;
        private DevExpress.XtraEditors.LabelControl labelControl3;
    }
}
