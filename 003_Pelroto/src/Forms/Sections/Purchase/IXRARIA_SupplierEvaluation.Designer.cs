namespace Pelroto.Forms.Sections.Purchase
{
    partial class DIZAYN_SupplierEvaluation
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
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.ceApproveQualityManager = new DevExpress.XtraEditors.CheckEdit();
            this.ceApproveInputQuality = new DevExpress.XtraEditors.CheckEdit();
            this.ceApprovePurchase = new DevExpress.XtraEditors.CheckEdit();
            this.btnMail = new DevExpress.XtraEditors.SimpleButton();
            this.btnPDF = new DevExpress.XtraEditors.SimpleButton();
            this.glueMonth = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.glueCurrent1 = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.glueCurrent2 = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.btnFilter = new DevExpress.XtraEditors.SimpleButton();
            this.gvIXRARIA_SupplierEvaluation = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcIXRARIA_SupplierEvaluation = new DevExpress.XtraGrid.GridControl();
            this.chartControl1 = new DevExpress.XtraCharts.ChartControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceApproveQualityManager.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceApproveInputQuality.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceApprovePurchase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueMonth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueCurrent1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueCurrent2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvIXRARIA_SupplierEvaluation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcIXRARIA_SupplierEvaluation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.groupControl2);
            this.groupControl1.Controls.Add(this.btnMail);
            this.groupControl1.Controls.Add(this.btnPDF);
            this.groupControl1.Controls.Add(this.glueMonth);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.glueCurrent1);
            this.groupControl1.Controls.Add(this.glueCurrent2);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.btnFilter);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1132, 136);
            this.groupControl1.TabIndex = 11;
            // 
            // groupControl2
            // 
            this.groupControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl2.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.groupControl2.AppearanceCaption.Options.UseFont = true;
            this.groupControl2.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl2.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl2.AppearanceCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.groupControl2.Controls.Add(this.ceApproveQualityManager);
            this.groupControl2.Controls.Add(this.ceApproveInputQuality);
            this.groupControl2.Controls.Add(this.ceApprovePurchase);
            this.groupControl2.Location = new System.Drawing.Point(677, 24);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(200, 104);
            this.groupControl2.TabIndex = 69;
            this.groupControl2.Text = "ONAY";
            // 
            // ceApproveQualityManager
            // 
            this.ceApproveQualityManager.Location = new System.Drawing.Point(5, 76);
            this.ceApproveQualityManager.Name = "ceApproveQualityManager";
            this.ceApproveQualityManager.Properties.AutoHeight = false;
            this.ceApproveQualityManager.Properties.Caption = "KALİTE YÖNETİCİSİ";
            this.ceApproveQualityManager.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ceApproveQualityManager.Size = new System.Drawing.Size(190, 19);
            this.ceApproveQualityManager.TabIndex = 70;
            this.ceApproveQualityManager.CheckedChanged += new System.EventHandler(this.ceApproveQualityManager_CheckedChanged);
            // 
            // ceApproveInputQuality
            // 
            this.ceApproveInputQuality.Location = new System.Drawing.Point(5, 48);
            this.ceApproveInputQuality.Name = "ceApproveInputQuality";
            this.ceApproveInputQuality.Properties.AutoHeight = false;
            this.ceApproveInputQuality.Properties.Caption = "GİRİŞ KALİTE";
            this.ceApproveInputQuality.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ceApproveInputQuality.Size = new System.Drawing.Size(190, 19);
            this.ceApproveInputQuality.TabIndex = 69;
            this.ceApproveInputQuality.CheckedChanged += new System.EventHandler(this.ceApproveInputQuality_CheckedChanged);
            // 
            // ceApprovePurchase
            // 
            this.ceApprovePurchase.Location = new System.Drawing.Point(5, 23);
            this.ceApprovePurchase.Name = "ceApprovePurchase";
            this.ceApprovePurchase.Properties.AutoHeight = false;
            this.ceApprovePurchase.Properties.Caption = "SATINALMA";
            this.ceApprovePurchase.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ceApprovePurchase.Size = new System.Drawing.Size(190, 19);
            this.ceApprovePurchase.TabIndex = 68;
            this.ceApprovePurchase.CheckedChanged += new System.EventHandler(this.ceApprovePurchase_CheckedChanged);
            // 
            // btnMail
            // 
            this.btnMail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMail.ImageOptions.Image = global::Pelroto.Properties.Resources.email48;
            this.btnMail.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnMail.Location = new System.Drawing.Point(883, 26);
            this.btnMail.Name = "btnMail";
            this.btnMail.Size = new System.Drawing.Size(75, 102);
            this.btnMail.TabIndex = 67;
            this.btnMail.Click += new System.EventHandler(this.btnMail_Click);
            // 
            // btnPDF
            // 
            this.btnPDF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPDF.ImageOptions.Image = global::Pelroto.Properties.Resources.pdf64;
            this.btnPDF.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnPDF.Location = new System.Drawing.Point(964, 26);
            this.btnPDF.Name = "btnPDF";
            this.btnPDF.Size = new System.Drawing.Size(75, 102);
            this.btnPDF.TabIndex = 66;
            this.btnPDF.Click += new System.EventHandler(this.btnPDF_Click);
            // 
            // glueMonth
            // 
            this.glueMonth.EditValue = "";
            this.glueMonth.Location = new System.Drawing.Point(72, 63);
            this.glueMonth.Name = "glueMonth";
            this.glueMonth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glueMonth.Properties.NullText = "";
            this.glueMonth.Properties.PopupView = this.gridView2;
            this.glueMonth.Size = new System.Drawing.Size(112, 20);
            this.glueMonth.TabIndex = 64;
            this.glueMonth.EditValueChanged += new System.EventHandler(this.glueMonth_EditValueChanged);
            // 
            // gridView2
            // 
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(11, 66);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(13, 13);
            this.labelControl1.TabIndex = 65;
            this.labelControl1.Text = "Ay";
            // 
            // glueCurrent1
            // 
            this.glueCurrent1.EditValue = "";
            this.glueCurrent1.Location = new System.Drawing.Point(72, 34);
            this.glueCurrent1.Name = "glueCurrent1";
            this.glueCurrent1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glueCurrent1.Properties.NullText = "";
            this.glueCurrent1.Properties.PopupView = this.gridView1;
            this.glueCurrent1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.glueCurrent1.Size = new System.Drawing.Size(112, 20);
            this.glueCurrent1.TabIndex = 60;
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
            this.glueCurrent2.Location = new System.Drawing.Point(223, 34);
            this.glueCurrent2.Name = "glueCurrent2";
            this.glueCurrent2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glueCurrent2.Properties.NullText = "";
            this.glueCurrent2.Properties.PopupView = this.gridView5;
            this.glueCurrent2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.glueCurrent2.Size = new System.Drawing.Size(112, 20);
            this.glueCurrent2.TabIndex = 61;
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
            this.labelControl3.Location = new System.Drawing.Point(11, 37);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(42, 13);
            this.labelControl3.TabIndex = 63;
            this.labelControl3.Text = "Tedarikçi";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(195, 37);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(16, 13);
            this.labelControl4.TabIndex = 62;
            this.labelControl4.Text = "-->";
            // 
            // btnFilter
            // 
            this.btnFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFilter.ImageOptions.Image = global::Pelroto.Properties.Resources.filterdata48;
            this.btnFilter.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnFilter.Location = new System.Drawing.Point(1045, 26);
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(75, 102);
            this.btnFilter.TabIndex = 7;
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // gvIXRARIA_SupplierEvaluation
            // 
            this.gvIXRARIA_SupplierEvaluation.GridControl = this.gcIXRARIA_SupplierEvaluation;
            this.gvIXRARIA_SupplierEvaluation.Name = "gvIXRARIA_SupplierEvaluation";
            this.gvIXRARIA_SupplierEvaluation.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.gvIXRARIA_SupplierEvaluation_CustomDrawColumnHeader);
            this.gvIXRARIA_SupplierEvaluation.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvIXRARIA_SupplierEvaluation_RowCellStyle);
            this.gvIXRARIA_SupplierEvaluation.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvIXRARIA_SupplierEvaluation_PopupMenuShowing);
            this.gvIXRARIA_SupplierEvaluation.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gvIXRARIA_SupplierEvaluation_SelectionChanged);
            // 
            // gcIXRARIA_SupplierEvaluation
            // 
            this.gcIXRARIA_SupplierEvaluation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcIXRARIA_SupplierEvaluation.Location = new System.Drawing.Point(0, 136);
            this.gcIXRARIA_SupplierEvaluation.MainView = this.gvIXRARIA_SupplierEvaluation;
            this.gcIXRARIA_SupplierEvaluation.Name = "gcIXRARIA_SupplierEvaluation";
            this.gcIXRARIA_SupplierEvaluation.Size = new System.Drawing.Size(1132, 624);
            this.gcIXRARIA_SupplierEvaluation.TabIndex = 10;
            this.gcIXRARIA_SupplierEvaluation.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvIXRARIA_SupplierEvaluation});
            // 
            // chartControl1
            // 
            this.chartControl1.Legend.Name = "Default Legend";
            this.chartControl1.Location = new System.Drawing.Point(379, 24);
            this.chartControl1.Name = "chartControl1";
            this.chartControl1.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            this.chartControl1.Size = new System.Drawing.Size(132, 85);
            this.chartControl1.TabIndex = 70;
            this.chartControl1.Visible = false;
            this.chartControl1.CustomDrawSeriesPoint += new DevExpress.XtraCharts.CustomDrawSeriesPointEventHandler(this.chartControl1_CustomDrawSeriesPoint);
            // 
            // DIZAYN_SupplierEvaluation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1132, 760);
            this.Controls.Add(this.chartControl1);
            this.Controls.Add(this.gcIXRARIA_SupplierEvaluation);
            this.Controls.Add(this.groupControl1);
            this.Name = "DIZAYN_SupplierEvaluation";
            this.Text = "DIZAYN_SupplierEvaluation";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ceApproveQualityManager.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceApproveInputQuality.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceApprovePurchase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueMonth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueCurrent1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueCurrent2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvIXRARIA_SupplierEvaluation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcIXRARIA_SupplierEvaluation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GridLookUpEdit glueMonth;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.GridLookUpEdit glueCurrent1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.GridLookUpEdit glueCurrent2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SimpleButton btnFilter;
        private DevExpress.XtraGrid.Views.Grid.GridView gvIXRARIA_SupplierEvaluation;
        private DevExpress.XtraGrid.GridControl gcIXRARIA_SupplierEvaluation;
        private DevExpress.XtraEditors.SimpleButton btnMail;
        private DevExpress.XtraEditors.SimpleButton btnPDF;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.CheckEdit ceApproveQualityManager;
        private DevExpress.XtraEditors.CheckEdit ceApproveInputQuality;
        private DevExpress.XtraEditors.CheckEdit ceApprovePurchase;
        private DevExpress.XtraCharts.ChartControl chartControl1;
    }
}
