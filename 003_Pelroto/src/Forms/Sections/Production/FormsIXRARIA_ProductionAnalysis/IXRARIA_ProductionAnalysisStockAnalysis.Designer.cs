namespace Pelroto.Forms.Sections.Production.FormsDIZAYN_ProductionAnalysis
{
    partial class DIZAYN_ProductionAnalysisStockAnalysis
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
            this.gcDIZAYN_ProductionAnalysisStockAnalysis = new DevExpress.XtraGrid.GridControl();
            this.gvDIZAYN_ProductionAnalysisStockAnalysis = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.teStockName = new Pelroto.Classes.CustomTextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.teStockCode = new Pelroto.Classes.CustomTextEdit();
            this.lblStockCode = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.peMould2 = new DevExpress.XtraEditors.PictureEdit();
            this.peStock3 = new DevExpress.XtraEditors.PictureEdit();
            this.peStock2 = new DevExpress.XtraEditors.PictureEdit();
            this.peMould1 = new DevExpress.XtraEditors.PictureEdit();
            this.peTechnicalDrawing = new DevExpress.XtraEditors.PictureEdit();
            this.teOperationName = new Pelroto.Classes.CustomTextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.teOperationCode = new Pelroto.Classes.CustomTextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.peStock = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_ProductionAnalysisStockAnalysis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_ProductionAnalysisStockAnalysis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teStockName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teStockCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.peMould2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peStock3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peStock2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peMould1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peTechnicalDrawing.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOperationName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOperationCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peStock.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gcDIZAYN_ProductionAnalysisStockAnalysis
            // 
            this.gcDIZAYN_ProductionAnalysisStockAnalysis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDIZAYN_ProductionAnalysisStockAnalysis.Location = new System.Drawing.Point(0, 129);
            this.gcDIZAYN_ProductionAnalysisStockAnalysis.MainView = this.gvDIZAYN_ProductionAnalysisStockAnalysis;
            this.gcDIZAYN_ProductionAnalysisStockAnalysis.Name = "gcDIZAYN_ProductionAnalysisStockAnalysis";
            this.gcDIZAYN_ProductionAnalysisStockAnalysis.Size = new System.Drawing.Size(1578, 414);
            this.gcDIZAYN_ProductionAnalysisStockAnalysis.TabIndex = 39;
            this.gcDIZAYN_ProductionAnalysisStockAnalysis.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDIZAYN_ProductionAnalysisStockAnalysis});
            // 
            // gvDIZAYN_ProductionAnalysisStockAnalysis
            // 
            this.gvDIZAYN_ProductionAnalysisStockAnalysis.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.gvDIZAYN_ProductionAnalysisStockAnalysis.Appearance.ViewCaption.ForeColor = System.Drawing.Color.Maroon;
            this.gvDIZAYN_ProductionAnalysisStockAnalysis.Appearance.ViewCaption.Options.UseFont = true;
            this.gvDIZAYN_ProductionAnalysisStockAnalysis.Appearance.ViewCaption.Options.UseForeColor = true;
            this.gvDIZAYN_ProductionAnalysisStockAnalysis.GridControl = this.gcDIZAYN_ProductionAnalysisStockAnalysis;
            this.gvDIZAYN_ProductionAnalysisStockAnalysis.Name = "gvDIZAYN_ProductionAnalysisStockAnalysis";
            this.gvDIZAYN_ProductionAnalysisStockAnalysis.OptionsView.ShowViewCaption = true;
            this.gvDIZAYN_ProductionAnalysisStockAnalysis.ViewCaption = "Ürün Performans Analizi";
            this.gvDIZAYN_ProductionAnalysisStockAnalysis.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvDIZAYN_ProductionAnalysisStockAnalysis_PopupMenuShowing);
            this.gvDIZAYN_ProductionAnalysisStockAnalysis.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvDIZAYN_ProductionAnalysisStockAnalysis_FocusedRowChanged);
            // 
            // teStockName
            // 
            this.teStockName.Location = new System.Drawing.Point(316, 48);
            this.teStockName.Name = "teStockName";
            this.teStockName.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.teStockName.Properties.Appearance.Options.UseForeColor = true;
            this.teStockName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.teStockName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teStockName.Properties.Mask.EditMask = "n2";
            this.teStockName.Properties.ReadOnly = true;
            this.teStockName.Size = new System.Drawing.Size(361, 20);
            this.teStockName.TabIndex = 35;
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl15.Appearance.Options.UseFont = true;
            this.labelControl15.Location = new System.Drawing.Point(230, 51);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(47, 13);
            this.labelControl15.TabIndex = 34;
            this.labelControl15.Text = "Stok Adı";
            // 
            // teStockCode
            // 
            this.teStockCode.Location = new System.Drawing.Point(112, 48);
            this.teStockCode.Name = "teStockCode";
            this.teStockCode.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.teStockCode.Properties.Appearance.Options.UseForeColor = true;
            this.teStockCode.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.teStockCode.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teStockCode.Properties.Mask.EditMask = "n2";
            this.teStockCode.Properties.ReadOnly = true;
            this.teStockCode.Size = new System.Drawing.Size(110, 20);
            this.teStockCode.TabIndex = 33;
            // 
            // lblStockCode
            // 
            this.lblStockCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblStockCode.Appearance.Options.UseFont = true;
            this.lblStockCode.Location = new System.Drawing.Point(12, 51);
            this.lblStockCode.Name = "lblStockCode";
            this.lblStockCode.Size = new System.Drawing.Size(57, 13);
            this.lblStockCode.TabIndex = 32;
            this.lblStockCode.Text = "Stok Kodu";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.peMould2);
            this.groupControl1.Controls.Add(this.peStock3);
            this.groupControl1.Controls.Add(this.peStock2);
            this.groupControl1.Controls.Add(this.peMould1);
            this.groupControl1.Controls.Add(this.peTechnicalDrawing);
            this.groupControl1.Controls.Add(this.teOperationName);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.teOperationCode);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.peStock);
            this.groupControl1.Controls.Add(this.teStockName);
            this.groupControl1.Controls.Add(this.labelControl15);
            this.groupControl1.Controls.Add(this.teStockCode);
            this.groupControl1.Controls.Add(this.lblStockCode);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1578, 129);
            this.groupControl1.TabIndex = 40;
            // 
            // peMould2
            // 
            this.peMould2.Location = new System.Drawing.Point(1213, 24);
            this.peMould2.Name = "peMould2";
            this.peMould2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.peMould2.Properties.Appearance.Options.UseBackColor = true;
            this.peMould2.Properties.NullText = " ";
            this.peMould2.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.peMould2.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.peMould2.Size = new System.Drawing.Size(100, 99);
            this.peMould2.TabIndex = 166;
            this.peMould2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.peStock_MouseDoubleClick);
            // 
            // peStock3
            // 
            this.peStock3.Location = new System.Drawing.Point(895, 24);
            this.peStock3.Name = "peStock3";
            this.peStock3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.peStock3.Properties.Appearance.Options.UseBackColor = true;
            this.peStock3.Properties.NullText = " ";
            this.peStock3.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.peStock3.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.peStock3.Size = new System.Drawing.Size(100, 99);
            this.peStock3.TabIndex = 167;
            this.peStock3.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.peStock_MouseDoubleClick);
            // 
            // peStock2
            // 
            this.peStock2.Location = new System.Drawing.Point(789, 24);
            this.peStock2.Name = "peStock2";
            this.peStock2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.peStock2.Properties.Appearance.Options.UseBackColor = true;
            this.peStock2.Properties.NullText = " ";
            this.peStock2.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.peStock2.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.peStock2.Size = new System.Drawing.Size(100, 99);
            this.peStock2.TabIndex = 168;
            this.peStock2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.peStock_MouseDoubleClick);
            // 
            // peMould1
            // 
            this.peMould1.Location = new System.Drawing.Point(1107, 24);
            this.peMould1.Name = "peMould1";
            this.peMould1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.peMould1.Properties.Appearance.Options.UseBackColor = true;
            this.peMould1.Properties.NullText = " ";
            this.peMould1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.peMould1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.peMould1.Size = new System.Drawing.Size(100, 99);
            this.peMould1.TabIndex = 165;
            this.peMould1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.peStock_MouseDoubleClick);
            // 
            // peTechnicalDrawing
            // 
            this.peTechnicalDrawing.Location = new System.Drawing.Point(1001, 24);
            this.peTechnicalDrawing.Name = "peTechnicalDrawing";
            this.peTechnicalDrawing.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.peTechnicalDrawing.Properties.Appearance.Options.UseBackColor = true;
            this.peTechnicalDrawing.Properties.NullText = " ";
            this.peTechnicalDrawing.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.peTechnicalDrawing.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.peTechnicalDrawing.Size = new System.Drawing.Size(100, 99);
            this.peTechnicalDrawing.TabIndex = 164;
            this.peTechnicalDrawing.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.peStock_MouseDoubleClick);
            // 
            // teOperationName
            // 
            this.teOperationName.Location = new System.Drawing.Point(316, 74);
            this.teOperationName.Name = "teOperationName";
            this.teOperationName.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.teOperationName.Properties.Appearance.Options.UseForeColor = true;
            this.teOperationName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.teOperationName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teOperationName.Properties.Mask.EditMask = "n2";
            this.teOperationName.Properties.ReadOnly = true;
            this.teOperationName.Size = new System.Drawing.Size(361, 20);
            this.teOperationName.TabIndex = 119;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(230, 77);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(82, 13);
            this.labelControl1.TabIndex = 118;
            this.labelControl1.Text = "Operasyon Adı";
            // 
            // teOperationCode
            // 
            this.teOperationCode.Location = new System.Drawing.Point(112, 74);
            this.teOperationCode.Name = "teOperationCode";
            this.teOperationCode.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.teOperationCode.Properties.Appearance.Options.UseForeColor = true;
            this.teOperationCode.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.teOperationCode.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teOperationCode.Properties.Mask.EditMask = "n2";
            this.teOperationCode.Properties.ReadOnly = true;
            this.teOperationCode.Size = new System.Drawing.Size(110, 20);
            this.teOperationCode.TabIndex = 117;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(12, 77);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(92, 13);
            this.labelControl2.TabIndex = 116;
            this.labelControl2.Text = "Operasyon Kodu";
            // 
            // peStock
            // 
            this.peStock.Location = new System.Drawing.Point(683, 24);
            this.peStock.Name = "peStock";
            this.peStock.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.peStock.Properties.Appearance.Options.UseBackColor = true;
            this.peStock.Properties.NullText = " ";
            this.peStock.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.peStock.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.peStock.Size = new System.Drawing.Size(100, 99);
            this.peStock.TabIndex = 115;
            this.peStock.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.peStock_MouseDoubleClick);
            // 
            // DIZAYN_ProductionAnalysisStockAnalysis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1578, 543);
            this.Controls.Add(this.gcDIZAYN_ProductionAnalysisStockAnalysis);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "DIZAYN_ProductionAnalysisStockAnalysis";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.DIZAYN_ProductionAnalysisStockAnalysis_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_ProductionAnalysisStockAnalysis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_ProductionAnalysisStockAnalysis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teStockName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teStockCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.peMould2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peStock3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peStock2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peMould1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peTechnicalDrawing.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOperationName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOperationCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peStock.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gcDIZAYN_ProductionAnalysisStockAnalysis;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDIZAYN_ProductionAnalysisStockAnalysis;
        private Pelroto.Classes.CustomTextEdit teStockName;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private Pelroto.Classes.CustomTextEdit teStockCode;
        private DevExpress.XtraEditors.LabelControl lblStockCode;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.PictureEdit peStock;
        private Pelroto.Classes.CustomTextEdit teOperationName;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Pelroto.Classes.CustomTextEdit teOperationCode;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.PictureEdit peMould2;
        private DevExpress.XtraEditors.PictureEdit peStock3;
        private DevExpress.XtraEditors.PictureEdit peStock2;
        private DevExpress.XtraEditors.PictureEdit peMould1;
        private DevExpress.XtraEditors.PictureEdit peTechnicalDrawing;
    }
}
