namespace Pelroto.Forms.Sections.Production.FormsDIZAYN_ProductionAnalysis
{
    partial class DIZAYN_ProductionAnalysisScraps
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
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.teCoarseness = new Pelroto.Classes.CustomTextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.teScrapQuantity = new Pelroto.Classes.CustomTextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.teProductionQuantity = new Pelroto.Classes.CustomTextEdit();
            this.labelProductionQuantity = new DevExpress.XtraEditors.LabelControl();
            this.gvDIZAYN_ProductionAnalysisScraps = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcDIZAYN_ProductionAnalysisScraps = new DevExpress.XtraGrid.GridControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teCoarseness.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teScrapQuantity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teProductionQuantity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_ProductionAnalysisScraps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_ProductionAnalysisScraps)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.teCoarseness);
            this.groupControl1.Controls.Add(this.labelControl16);
            this.groupControl1.Controls.Add(this.teScrapQuantity);
            this.groupControl1.Controls.Add(this.labelControl15);
            this.groupControl1.Controls.Add(this.teProductionQuantity);
            this.groupControl1.Controls.Add(this.labelProductionQuantity);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1134, 57);
            this.groupControl1.TabIndex = 34;
            // 
            // teCoarseness
            // 
            this.teCoarseness.Location = new System.Drawing.Point(500, 26);
            this.teCoarseness.Name = "teCoarseness";
            this.teCoarseness.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.teCoarseness.Properties.Appearance.Options.UseForeColor = true;
            this.teCoarseness.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.teCoarseness.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teCoarseness.Properties.Mask.EditMask = "n2";
            this.teCoarseness.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.teCoarseness.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.teCoarseness.Properties.ReadOnly = true;
            this.teCoarseness.Size = new System.Drawing.Size(110, 20);
            this.teCoarseness.TabIndex = 37;
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl16.Appearance.Options.UseFont = true;
            this.labelControl16.Location = new System.Drawing.Point(410, 29);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(86, 13);
            this.labelControl16.TabIndex = 36;
            this.labelControl16.Text = "Kalitesizlik (%)";
            // 
            // teScrapQuantity
            // 
            this.teScrapQuantity.Location = new System.Drawing.Point(287, 26);
            this.teScrapQuantity.Name = "teScrapQuantity";
            this.teScrapQuantity.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.teScrapQuantity.Properties.Appearance.Options.UseForeColor = true;
            this.teScrapQuantity.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.teScrapQuantity.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teScrapQuantity.Properties.Mask.EditMask = "n2";
            this.teScrapQuantity.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.teScrapQuantity.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.teScrapQuantity.Properties.ReadOnly = true;
            this.teScrapQuantity.Size = new System.Drawing.Size(110, 20);
            this.teScrapQuantity.TabIndex = 35;
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl15.Appearance.Options.UseFont = true;
            this.labelControl15.Location = new System.Drawing.Point(217, 29);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(64, 13);
            this.labelControl15.TabIndex = 34;
            this.labelControl15.Text = "Fire Miktarı";
            // 
            // teProductionQuantity
            // 
            this.teProductionQuantity.Location = new System.Drawing.Point(101, 26);
            this.teProductionQuantity.Name = "teProductionQuantity";
            this.teProductionQuantity.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.teProductionQuantity.Properties.Appearance.Options.UseForeColor = true;
            this.teProductionQuantity.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.teProductionQuantity.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teProductionQuantity.Properties.Mask.EditMask = "n2";
            this.teProductionQuantity.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.teProductionQuantity.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.teProductionQuantity.Properties.ReadOnly = true;
            this.teProductionQuantity.Size = new System.Drawing.Size(110, 20);
            this.teProductionQuantity.TabIndex = 33;
            // 
            // labelProductionQuantity
            // 
            this.labelProductionQuantity.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelProductionQuantity.Appearance.Options.UseFont = true;
            this.labelProductionQuantity.Location = new System.Drawing.Point(12, 29);
            this.labelProductionQuantity.Name = "labelProductionQuantity";
            this.labelProductionQuantity.Size = new System.Drawing.Size(85, 13);
            this.labelProductionQuantity.TabIndex = 32;
            this.labelProductionQuantity.Text = "Üretilen Miktar";
            // 
            // gvDIZAYN_ProductionAnalysisScraps
            // 
            this.gvDIZAYN_ProductionAnalysisScraps.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.gvDIZAYN_ProductionAnalysisScraps.Appearance.ViewCaption.ForeColor = System.Drawing.Color.Maroon;
            this.gvDIZAYN_ProductionAnalysisScraps.Appearance.ViewCaption.Options.UseFont = true;
            this.gvDIZAYN_ProductionAnalysisScraps.Appearance.ViewCaption.Options.UseForeColor = true;
            this.gvDIZAYN_ProductionAnalysisScraps.GridControl = this.gcDIZAYN_ProductionAnalysisScraps;
            this.gvDIZAYN_ProductionAnalysisScraps.Name = "gvDIZAYN_ProductionAnalysisScraps";
            this.gvDIZAYN_ProductionAnalysisScraps.OptionsView.ShowViewCaption = true;
            this.gvDIZAYN_ProductionAnalysisScraps.ViewCaption = "Fireler";
            // 
            // gcDIZAYN_ProductionAnalysisScraps
            // 
            this.gcDIZAYN_ProductionAnalysisScraps.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDIZAYN_ProductionAnalysisScraps.Location = new System.Drawing.Point(0, 57);
            this.gcDIZAYN_ProductionAnalysisScraps.MainView = this.gvDIZAYN_ProductionAnalysisScraps;
            this.gcDIZAYN_ProductionAnalysisScraps.Name = "gcDIZAYN_ProductionAnalysisScraps";
            this.gcDIZAYN_ProductionAnalysisScraps.Size = new System.Drawing.Size(1134, 484);
            this.gcDIZAYN_ProductionAnalysisScraps.TabIndex = 17;
            this.gcDIZAYN_ProductionAnalysisScraps.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDIZAYN_ProductionAnalysisScraps});
            // 
            // DIZAYN_ProductionAnalysisScraps
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1134, 541);
            this.Controls.Add(this.gcDIZAYN_ProductionAnalysisScraps);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "DIZAYN_ProductionAnalysisScraps";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.DIZAYN_ProductionAnalysisScraps_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teCoarseness.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teScrapQuantity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teProductionQuantity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_ProductionAnalysisScraps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_ProductionAnalysisScraps)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDIZAYN_ProductionAnalysisScraps;
        private DevExpress.XtraGrid.GridControl gcDIZAYN_ProductionAnalysisScraps;
        private Pelroto.Classes.CustomTextEdit teCoarseness;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private Pelroto.Classes.CustomTextEdit teScrapQuantity;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private Pelroto.Classes.CustomTextEdit teProductionQuantity;
        private DevExpress.XtraEditors.LabelControl labelProductionQuantity;
    }
}
