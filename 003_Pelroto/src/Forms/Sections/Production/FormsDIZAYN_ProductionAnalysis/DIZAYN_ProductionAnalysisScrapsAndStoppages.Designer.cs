namespace Pelroto.Forms.Sections.Production.FormsDIZAYN_ProductionAnalysis
{
    partial class DIZAYN_ProductionAnalysisScrapsAndStoppages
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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.teDocumentNo = new Pelroto.Classes.CustomTextEdit();
            this.teStockCode = new Pelroto.Classes.CustomTextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.teStockName = new Pelroto.Classes.CustomTextEdit();
            this.teClientName = new Pelroto.Classes.CustomTextEdit();
            this.teClientCode = new Pelroto.Classes.CustomTextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.teOperationName = new Pelroto.Classes.CustomTextEdit();
            this.teOperationCode = new Pelroto.Classes.CustomTextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.teEmployeeName = new Pelroto.Classes.CustomTextEdit();
            this.teEmployeeCode = new Pelroto.Classes.CustomTextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.teProductionDuration = new Pelroto.Classes.CustomTextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.teTotalDuration = new Pelroto.Classes.CustomTextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.teEfficiencyRate = new Pelroto.Classes.CustomTextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.teCapacityRate = new Pelroto.Classes.CustomTextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.teProductionQuantity = new Pelroto.Classes.CustomTextEdit();
            this.lblProductionQuantity = new DevExpress.XtraEditors.LabelControl();
            this.teScrapQuantity = new Pelroto.Classes.CustomTextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.teCoarseness = new Pelroto.Classes.CustomTextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.peStock = new DevExpress.XtraEditors.PictureEdit();
            this.teStoppageDuration = new Pelroto.Classes.CustomTextEdit();
            this.peOperator = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.peClient = new DevExpress.XtraEditors.PictureEdit();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.gcDIZAYN_ProductionAnalysisScrapsAndStoppagesScraps = new DevExpress.XtraGrid.GridControl();
            this.gvDIZAYN_ProductionAnalysisScrapsAndStoppagesScraps = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcDIZAYN_ProductionAnalysisScrapsAndStoppagesStoppages = new DevExpress.XtraGrid.GridControl();
            this.gvDIZAYN_ProductionAnalysisScrapsAndStoppagesStoppages = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.teDocumentNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teStockCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teStockName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teClientName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teClientCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOperationName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOperationCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEmployeeName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEmployeeCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teProductionDuration.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTotalDuration.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEfficiencyRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCapacityRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teProductionQuantity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teScrapQuantity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCoarseness.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.peStock.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teStoppageDuration.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peOperator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peClient.Properties)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_ProductionAnalysisScrapsAndStoppagesScraps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_ProductionAnalysisScrapsAndStoppagesScraps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_ProductionAnalysisScrapsAndStoppagesStoppages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_ProductionAnalysisScrapsAndStoppagesStoppages)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(21, 29);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(89, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Çalışma Bildirimi No";
            // 
            // teDocumentNo
            // 
            this.teDocumentNo.Location = new System.Drawing.Point(118, 26);
            this.teDocumentNo.Name = "teDocumentNo";
            this.teDocumentNo.Properties.ReadOnly = true;
            this.teDocumentNo.Size = new System.Drawing.Size(100, 20);
            this.teDocumentNo.TabIndex = 1;
            // 
            // teStockCode
            // 
            this.teStockCode.Location = new System.Drawing.Point(118, 52);
            this.teStockCode.Name = "teStockCode";
            this.teStockCode.Properties.ReadOnly = true;
            this.teStockCode.Size = new System.Drawing.Size(100, 20);
            this.teStockCode.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(21, 55);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Stok Kodu";
            // 
            // teStockName
            // 
            this.teStockName.Location = new System.Drawing.Point(224, 52);
            this.teStockName.Name = "teStockName";
            this.teStockName.Properties.ReadOnly = true;
            this.teStockName.Size = new System.Drawing.Size(240, 20);
            this.teStockName.TabIndex = 5;
            // 
            // teClientName
            // 
            this.teClientName.Location = new System.Drawing.Point(224, 78);
            this.teClientName.Name = "teClientName";
            this.teClientName.Properties.ReadOnly = true;
            this.teClientName.Size = new System.Drawing.Size(240, 20);
            this.teClientName.TabIndex = 9;
            // 
            // teClientCode
            // 
            this.teClientCode.Location = new System.Drawing.Point(118, 78);
            this.teClientCode.Name = "teClientCode";
            this.teClientCode.Properties.ReadOnly = true;
            this.teClientCode.Size = new System.Drawing.Size(100, 20);
            this.teClientCode.TabIndex = 7;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(21, 81);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(35, 13);
            this.labelControl5.TabIndex = 6;
            this.labelControl5.Text = "Tezgah";
            // 
            // teOperationName
            // 
            this.teOperationName.Location = new System.Drawing.Point(224, 104);
            this.teOperationName.Name = "teOperationName";
            this.teOperationName.Properties.ReadOnly = true;
            this.teOperationName.Size = new System.Drawing.Size(240, 20);
            this.teOperationName.TabIndex = 13;
            // 
            // teOperationCode
            // 
            this.teOperationCode.Location = new System.Drawing.Point(118, 104);
            this.teOperationCode.Name = "teOperationCode";
            this.teOperationCode.Properties.ReadOnly = true;
            this.teOperationCode.Size = new System.Drawing.Size(100, 20);
            this.teOperationCode.TabIndex = 11;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(21, 107);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(53, 13);
            this.labelControl7.TabIndex = 10;
            this.labelControl7.Text = "Operasyon";
            // 
            // teEmployeeName
            // 
            this.teEmployeeName.Location = new System.Drawing.Point(224, 130);
            this.teEmployeeName.Name = "teEmployeeName";
            this.teEmployeeName.Properties.ReadOnly = true;
            this.teEmployeeName.Size = new System.Drawing.Size(240, 20);
            this.teEmployeeName.TabIndex = 17;
            // 
            // teEmployeeCode
            // 
            this.teEmployeeCode.Location = new System.Drawing.Point(118, 130);
            this.teEmployeeCode.Name = "teEmployeeCode";
            this.teEmployeeCode.Properties.ReadOnly = true;
            this.teEmployeeCode.Size = new System.Drawing.Size(100, 20);
            this.teEmployeeCode.TabIndex = 15;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(21, 133);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(44, 13);
            this.labelControl9.TabIndex = 14;
            this.labelControl9.Text = "Operatör";
            // 
            // teProductionDuration
            // 
            this.teProductionDuration.Location = new System.Drawing.Point(614, 78);
            this.teProductionDuration.Name = "teProductionDuration";
            this.teProductionDuration.Properties.Mask.EditMask = "n2";
            this.teProductionDuration.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.teProductionDuration.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.teProductionDuration.Properties.ReadOnly = true;
            this.teProductionDuration.Size = new System.Drawing.Size(68, 20);
            this.teProductionDuration.TabIndex = 21;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(477, 81);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(110, 13);
            this.labelControl10.TabIndex = 20;
            this.labelControl10.Text = "Net Çalışma Süresi (dk)";
            // 
            // teTotalDuration
            // 
            this.teTotalDuration.Location = new System.Drawing.Point(614, 26);
            this.teTotalDuration.Name = "teTotalDuration";
            this.teTotalDuration.Properties.Mask.EditMask = "n2";
            this.teTotalDuration.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.teTotalDuration.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.teTotalDuration.Properties.ReadOnly = true;
            this.teTotalDuration.Size = new System.Drawing.Size(68, 20);
            this.teTotalDuration.TabIndex = 19;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(477, 29);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(127, 13);
            this.labelControl11.TabIndex = 18;
            this.labelControl11.Text = "Toplam Çalışma Süresi (dk)";
            // 
            // teEfficiencyRate
            // 
            this.teEfficiencyRate.Location = new System.Drawing.Point(772, 26);
            this.teEfficiencyRate.Name = "teEfficiencyRate";
            this.teEfficiencyRate.Properties.Mask.EditMask = "n2";
            this.teEfficiencyRate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.teEfficiencyRate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.teEfficiencyRate.Properties.ReadOnly = true;
            this.teEfficiencyRate.Size = new System.Drawing.Size(51, 20);
            this.teEfficiencyRate.TabIndex = 23;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(693, 29);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(61, 13);
            this.labelControl12.TabIndex = 22;
            this.labelControl12.Text = "Verimlilik (%)";
            // 
            // teCapacityRate
            // 
            this.teCapacityRate.Location = new System.Drawing.Point(772, 52);
            this.teCapacityRate.Name = "teCapacityRate";
            this.teCapacityRate.Properties.Mask.EditMask = "n2";
            this.teCapacityRate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.teCapacityRate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.teCapacityRate.Properties.ReadOnly = true;
            this.teCapacityRate.Size = new System.Drawing.Size(51, 20);
            this.teCapacityRate.TabIndex = 25;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(693, 55);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(63, 13);
            this.labelControl13.TabIndex = 24;
            this.labelControl13.Text = "Kapasite (%)";
            // 
            // teProductionQuantity
            // 
            this.teProductionQuantity.Location = new System.Drawing.Point(614, 104);
            this.teProductionQuantity.Name = "teProductionQuantity";
            this.teProductionQuantity.Properties.Mask.EditMask = "n2";
            this.teProductionQuantity.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.teProductionQuantity.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.teProductionQuantity.Properties.ReadOnly = true;
            this.teProductionQuantity.Size = new System.Drawing.Size(68, 20);
            this.teProductionQuantity.TabIndex = 27;
            // 
            // lblProductionQuantity
            // 
            this.lblProductionQuantity.Location = new System.Drawing.Point(477, 107);
            this.lblProductionQuantity.Name = "lblProductionQuantity";
            this.lblProductionQuantity.Size = new System.Drawing.Size(106, 13);
            this.lblProductionQuantity.TabIndex = 26;
            this.lblProductionQuantity.Text = "Toplam Üretilen Miktar";
            // 
            // teScrapQuantity
            // 
            this.teScrapQuantity.Location = new System.Drawing.Point(614, 130);
            this.teScrapQuantity.Name = "teScrapQuantity";
            this.teScrapQuantity.Properties.Mask.EditMask = "n2";
            this.teScrapQuantity.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.teScrapQuantity.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.teScrapQuantity.Properties.ReadOnly = true;
            this.teScrapQuantity.Size = new System.Drawing.Size(68, 20);
            this.teScrapQuantity.TabIndex = 29;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(477, 133);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(52, 13);
            this.labelControl15.TabIndex = 28;
            this.labelControl15.Text = "Fire Miktarı";
            // 
            // teCoarseness
            // 
            this.teCoarseness.Location = new System.Drawing.Point(772, 78);
            this.teCoarseness.Name = "teCoarseness";
            this.teCoarseness.Properties.Mask.EditMask = "n2";
            this.teCoarseness.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.teCoarseness.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.teCoarseness.Properties.ReadOnly = true;
            this.teCoarseness.Size = new System.Drawing.Size(51, 20);
            this.teCoarseness.TabIndex = 31;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(693, 81);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(69, 13);
            this.labelControl16.TabIndex = 30;
            this.labelControl16.Text = "Kalitesizlik (%)";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.peStock);
            this.groupControl1.Controls.Add(this.teStoppageDuration);
            this.groupControl1.Controls.Add(this.peOperator);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.peClient);
            this.groupControl1.Controls.Add(this.teClientCode);
            this.groupControl1.Controls.Add(this.teCoarseness);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.labelControl16);
            this.groupControl1.Controls.Add(this.teDocumentNo);
            this.groupControl1.Controls.Add(this.teScrapQuantity);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl15);
            this.groupControl1.Controls.Add(this.teStockCode);
            this.groupControl1.Controls.Add(this.teProductionQuantity);
            this.groupControl1.Controls.Add(this.teStockName);
            this.groupControl1.Controls.Add(this.lblProductionQuantity);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.teCapacityRate);
            this.groupControl1.Controls.Add(this.teClientName);
            this.groupControl1.Controls.Add(this.labelControl13);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.teEfficiencyRate);
            this.groupControl1.Controls.Add(this.teOperationCode);
            this.groupControl1.Controls.Add(this.labelControl12);
            this.groupControl1.Controls.Add(this.teOperationName);
            this.groupControl1.Controls.Add(this.teProductionDuration);
            this.groupControl1.Controls.Add(this.labelControl9);
            this.groupControl1.Controls.Add(this.labelControl10);
            this.groupControl1.Controls.Add(this.teEmployeeCode);
            this.groupControl1.Controls.Add(this.teTotalDuration);
            this.groupControl1.Controls.Add(this.teEmployeeName);
            this.groupControl1.Controls.Add(this.labelControl11);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1154, 159);
            this.groupControl1.TabIndex = 32;
            // 
            // peStock
            // 
            this.peStock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.peStock.Location = new System.Drawing.Point(830, 23);
            this.peStock.Name = "peStock";
            this.peStock.Properties.NullText = " ";
            this.peStock.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.peStock.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.peStock.Size = new System.Drawing.Size(100, 123);
            this.peStock.TabIndex = 114;
            // 
            // teStoppageDuration
            // 
            this.teStoppageDuration.Location = new System.Drawing.Point(614, 52);
            this.teStoppageDuration.Name = "teStoppageDuration";
            this.teStoppageDuration.Properties.Mask.EditMask = "n2";
            this.teStoppageDuration.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.teStoppageDuration.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.teStoppageDuration.Properties.ReadOnly = true;
            this.teStoppageDuration.Size = new System.Drawing.Size(68, 20);
            this.teStoppageDuration.TabIndex = 33;
            // 
            // peOperator
            // 
            this.peOperator.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.peOperator.Location = new System.Drawing.Point(936, 23);
            this.peOperator.Name = "peOperator";
            this.peOperator.Properties.NullText = " ";
            this.peOperator.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.peOperator.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.peOperator.Size = new System.Drawing.Size(100, 123);
            this.peOperator.TabIndex = 113;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(477, 55);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(82, 13);
            this.labelControl3.TabIndex = 32;
            this.labelControl3.Text = "Duruş Süresi (dk)";
            // 
            // peClient
            // 
            this.peClient.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.peClient.Location = new System.Drawing.Point(1042, 23);
            this.peClient.Name = "peClient";
            this.peClient.Properties.NullText = " ";
            this.peClient.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.peClient.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.peClient.Size = new System.Drawing.Size(100, 123);
            this.peClient.TabIndex = 112;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.gcDIZAYN_ProductionAnalysisScrapsAndStoppagesScraps, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.gcDIZAYN_ProductionAnalysisScrapsAndStoppagesStoppages, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 159);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1154, 570);
            this.tableLayoutPanel1.TabIndex = 33;
            // 
            // gcDIZAYN_ProductionAnalysisScrapsAndStoppagesScraps
            // 
            this.gcDIZAYN_ProductionAnalysisScrapsAndStoppagesScraps.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDIZAYN_ProductionAnalysisScrapsAndStoppagesScraps.Location = new System.Drawing.Point(580, 3);
            this.gcDIZAYN_ProductionAnalysisScrapsAndStoppagesScraps.MainView = this.gvDIZAYN_ProductionAnalysisScrapsAndStoppagesScraps;
            this.gcDIZAYN_ProductionAnalysisScrapsAndStoppagesScraps.Name = "gcDIZAYN_ProductionAnalysisScrapsAndStoppagesScraps";
            this.gcDIZAYN_ProductionAnalysisScrapsAndStoppagesScraps.Size = new System.Drawing.Size(571, 564);
            this.gcDIZAYN_ProductionAnalysisScrapsAndStoppagesScraps.TabIndex = 18;
            this.gcDIZAYN_ProductionAnalysisScrapsAndStoppagesScraps.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDIZAYN_ProductionAnalysisScrapsAndStoppagesScraps});
            // 
            // gvDIZAYN_ProductionAnalysisScrapsAndStoppagesScraps
            // 
            this.gvDIZAYN_ProductionAnalysisScrapsAndStoppagesScraps.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.gvDIZAYN_ProductionAnalysisScrapsAndStoppagesScraps.Appearance.ViewCaption.ForeColor = System.Drawing.Color.Maroon;
            this.gvDIZAYN_ProductionAnalysisScrapsAndStoppagesScraps.Appearance.ViewCaption.Options.UseFont = true;
            this.gvDIZAYN_ProductionAnalysisScrapsAndStoppagesScraps.Appearance.ViewCaption.Options.UseForeColor = true;
            this.gvDIZAYN_ProductionAnalysisScrapsAndStoppagesScraps.GridControl = this.gcDIZAYN_ProductionAnalysisScrapsAndStoppagesScraps;
            this.gvDIZAYN_ProductionAnalysisScrapsAndStoppagesScraps.Name = "gvDIZAYN_ProductionAnalysisScrapsAndStoppagesScraps";
            this.gvDIZAYN_ProductionAnalysisScrapsAndStoppagesScraps.OptionsView.ShowViewCaption = true;
            this.gvDIZAYN_ProductionAnalysisScrapsAndStoppagesScraps.ViewCaption = "Fireler";
            // 
            // gcDIZAYN_ProductionAnalysisScrapsAndStoppagesStoppages
            // 
            this.gcDIZAYN_ProductionAnalysisScrapsAndStoppagesStoppages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDIZAYN_ProductionAnalysisScrapsAndStoppagesStoppages.Location = new System.Drawing.Point(3, 3);
            this.gcDIZAYN_ProductionAnalysisScrapsAndStoppagesStoppages.MainView = this.gvDIZAYN_ProductionAnalysisScrapsAndStoppagesStoppages;
            this.gcDIZAYN_ProductionAnalysisScrapsAndStoppagesStoppages.Name = "gcDIZAYN_ProductionAnalysisScrapsAndStoppagesStoppages";
            this.gcDIZAYN_ProductionAnalysisScrapsAndStoppagesStoppages.Size = new System.Drawing.Size(571, 564);
            this.gcDIZAYN_ProductionAnalysisScrapsAndStoppagesStoppages.TabIndex = 17;
            this.gcDIZAYN_ProductionAnalysisScrapsAndStoppagesStoppages.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDIZAYN_ProductionAnalysisScrapsAndStoppagesStoppages});
            // 
            // gvDIZAYN_ProductionAnalysisScrapsAndStoppagesStoppages
            // 
            this.gvDIZAYN_ProductionAnalysisScrapsAndStoppagesStoppages.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.gvDIZAYN_ProductionAnalysisScrapsAndStoppagesStoppages.Appearance.ViewCaption.ForeColor = System.Drawing.Color.Maroon;
            this.gvDIZAYN_ProductionAnalysisScrapsAndStoppagesStoppages.Appearance.ViewCaption.Options.UseFont = true;
            this.gvDIZAYN_ProductionAnalysisScrapsAndStoppagesStoppages.Appearance.ViewCaption.Options.UseForeColor = true;
            this.gvDIZAYN_ProductionAnalysisScrapsAndStoppagesStoppages.GridControl = this.gcDIZAYN_ProductionAnalysisScrapsAndStoppagesStoppages;
            this.gvDIZAYN_ProductionAnalysisScrapsAndStoppagesStoppages.Name = "gvDIZAYN_ProductionAnalysisScrapsAndStoppagesStoppages";
            this.gvDIZAYN_ProductionAnalysisScrapsAndStoppagesStoppages.OptionsView.ShowViewCaption = true;
            this.gvDIZAYN_ProductionAnalysisScrapsAndStoppagesStoppages.ViewCaption = "Duruşlar";
            // 
            // DIZAYN_ProductionAnalysisScrapsAndStoppages
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1154, 729);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "DIZAYN_ProductionAnalysisScrapsAndStoppages";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.DIZAYN_ProductionAnalysisScrapsAndStoppages_Load);
            ((System.ComponentModel.ISupportInitialize)(this.teDocumentNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teStockCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teStockName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teClientName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teClientCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOperationName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOperationCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEmployeeName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEmployeeCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teProductionDuration.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTotalDuration.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEfficiencyRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCapacityRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teProductionQuantity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teScrapQuantity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCoarseness.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.peStock.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teStoppageDuration.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peOperator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peClient.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_ProductionAnalysisScrapsAndStoppagesScraps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_ProductionAnalysisScrapsAndStoppagesScraps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_ProductionAnalysisScrapsAndStoppagesStoppages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_ProductionAnalysisScrapsAndStoppagesStoppages)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Pelroto.Classes.CustomTextEdit teDocumentNo;
        private Pelroto.Classes.CustomTextEdit teStockCode;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private Pelroto.Classes.CustomTextEdit teStockName;
        private Pelroto.Classes.CustomTextEdit teClientName;
        private Pelroto.Classes.CustomTextEdit teClientCode;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private Pelroto.Classes.CustomTextEdit teOperationName;
        private Pelroto.Classes.CustomTextEdit teOperationCode;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private Pelroto.Classes.CustomTextEdit teEmployeeName;
        private Pelroto.Classes.CustomTextEdit teEmployeeCode;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private Pelroto.Classes.CustomTextEdit teProductionDuration;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private Pelroto.Classes.CustomTextEdit teTotalDuration;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private Pelroto.Classes.CustomTextEdit teEfficiencyRate;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private Pelroto.Classes.CustomTextEdit teCapacityRate;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private Pelroto.Classes.CustomTextEdit teProductionQuantity;
        private DevExpress.XtraEditors.LabelControl lblProductionQuantity;
        private Pelroto.Classes.CustomTextEdit teScrapQuantity;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private Pelroto.Classes.CustomTextEdit teCoarseness;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private Pelroto.Classes.CustomTextEdit teStoppageDuration;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.PictureEdit peStock;
        private DevExpress.XtraEditors.PictureEdit peOperator;
        private DevExpress.XtraEditors.PictureEdit peClient;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraGrid.GridControl gcDIZAYN_ProductionAnalysisScrapsAndStoppagesScraps;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDIZAYN_ProductionAnalysisScrapsAndStoppagesScraps;
        private DevExpress.XtraGrid.GridControl gcDIZAYN_ProductionAnalysisScrapsAndStoppagesStoppages;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDIZAYN_ProductionAnalysisScrapsAndStoppagesStoppages;
    }
}
