using System;

namespace Pelroto.Forms.Sections.Purchase
{
    public partial class GALDATRA_PurchaseAnalysis
    {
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            cePeriod0 = new DevExpress.XtraEditors.CheckEdit();
            cePeriod1 = new DevExpress.XtraEditors.CheckEdit();
            cePeriod2 = new DevExpress.XtraEditors.CheckEdit();
            lblCurrentName = new DevExpress.XtraEditors.LabelControl();
            lblStockName = new DevExpress.XtraEditors.LabelControl();
            lblsStockCode = new DevExpress.XtraEditors.LabelControl();
            labelControl17 = new DevExpress.XtraEditors.LabelControl();
            labelControl16 = new DevExpress.XtraEditors.LabelControl();
            labelControl11 = new DevExpress.XtraEditors.LabelControl();
            btnSupplierSummary = new DevExpress.XtraEditors.SimpleButton();
            btnStockSummary = new DevExpress.XtraEditors.SimpleButton();
            peStock = new DevExpress.XtraEditors.PictureEdit();
            labelControl8 = new DevExpress.XtraEditors.LabelControl();
            labelControl7 = new DevExpress.XtraEditors.LabelControl();
            deEndDatePeriod0 = new DevExpress.XtraEditors.DateEdit();
            deStartDatePeriod0 = new DevExpress.XtraEditors.DateEdit();
            deEndDatePeriod1 = new DevExpress.XtraEditors.DateEdit();
            deStartDatePeriod1 = new DevExpress.XtraEditors.DateEdit();
            deEndDatePeriod2 = new DevExpress.XtraEditors.DateEdit();
            deStartDatePeriod2 = new DevExpress.XtraEditors.DateEdit();
            btnFilter = new DevExpress.XtraEditors.SimpleButton();
            glueCurrent1 = new DevExpress.XtraEditors.GridLookUpEdit();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            glueCurrent2 = new DevExpress.XtraEditors.GridLookUpEdit();
            gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            glueStock1 = new DevExpress.XtraEditors.GridLookUpEdit();
            gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            glueStock2 = new DevExpress.XtraEditors.GridLookUpEdit();
            gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            gcGALDATRA_PurchaseAnalysisEUROGeneral = new DevExpress.XtraGrid.GridControl();
            gvGALDATRA_PurchaseAnalysisEUROGeneral = new DevExpress.XtraGrid.Views.Grid.GridView();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            gcGALDATRA_PurchaseAnalysisTopCurrents = new DevExpress.XtraGrid.GridControl();
            gvGALDATRA_PurchaseAnalysisTopCurrents = new DevExpress.XtraGrid.Views.Grid.GridView();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            gcGALDATRA_PurchaseAnalysisTLGeneral = new DevExpress.XtraGrid.GridControl();
            gvGALDATRA_PurchaseAnalysisTLGeneral = new DevExpress.XtraGrid.Views.Grid.GridView();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            gcGALDATRA_PurchaseAnalysisTopStocks = new DevExpress.XtraGrid.GridControl();
            gvGALDATRA_PurchaseAnalysisTopStocks = new DevExpress.XtraGrid.Views.Grid.GridView();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cePeriod0.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cePeriod1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cePeriod2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)peStock.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deEndDatePeriod0.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deEndDatePeriod0.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deStartDatePeriod0.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deStartDatePeriod0.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deEndDatePeriod1.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deEndDatePeriod1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deStartDatePeriod1.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deStartDatePeriod1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deEndDatePeriod2.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deEndDatePeriod2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deStartDatePeriod2.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deStartDatePeriod2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)glueCurrent1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)glueCurrent2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)glueStock1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)glueStock2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcGALDATRA_PurchaseAnalysisEUROGeneral).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvGALDATRA_PurchaseAnalysisEUROGeneral).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcGALDATRA_PurchaseAnalysisTopCurrents).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvGALDATRA_PurchaseAnalysisTopCurrents).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcGALDATRA_PurchaseAnalysisTLGeneral).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvGALDATRA_PurchaseAnalysisTLGeneral).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcGALDATRA_PurchaseAnalysisTopStocks).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvGALDATRA_PurchaseAnalysisTopStocks).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            SuspendLayout();
            // 
            // labelControl5
            // 
            labelControl5.Location = new System.Drawing.Point(6, 102);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new System.Drawing.Size(48, 13);
            labelControl5.TabIndex = 47;
            labelControl5.Text = "Stok Kodu";
            // 
            // labelControl6
            // 
            labelControl6.Location = new System.Drawing.Point(192, 97);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new System.Drawing.Size(16, 13);
            labelControl6.TabIndex = 46;
            labelControl6.Text = "-->";
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(cePeriod0);
            groupControl1.Controls.Add(cePeriod1);
            groupControl1.Controls.Add(cePeriod2);
            groupControl1.Controls.Add(lblCurrentName);
            groupControl1.Controls.Add(lblStockName);
            groupControl1.Controls.Add(lblsStockCode);
            groupControl1.Controls.Add(labelControl17);
            groupControl1.Controls.Add(labelControl16);
            groupControl1.Controls.Add(labelControl11);
            groupControl1.Controls.Add(btnSupplierSummary);
            groupControl1.Controls.Add(btnStockSummary);
            groupControl1.Controls.Add(peStock);
            groupControl1.Controls.Add(labelControl8);
            groupControl1.Controls.Add(labelControl7);
            groupControl1.Controls.Add(deEndDatePeriod0);
            groupControl1.Controls.Add(deStartDatePeriod0);
            groupControl1.Controls.Add(deEndDatePeriod1);
            groupControl1.Controls.Add(deStartDatePeriod1);
            groupControl1.Controls.Add(deEndDatePeriod2);
            groupControl1.Controls.Add(deStartDatePeriod2);
            groupControl1.Controls.Add(btnFilter);
            groupControl1.Controls.Add(glueCurrent1);
            groupControl1.Controls.Add(glueCurrent2);
            groupControl1.Controls.Add(labelControl3);
            groupControl1.Controls.Add(labelControl4);
            groupControl1.Controls.Add(glueStock1);
            groupControl1.Controls.Add(glueStock2);
            groupControl1.Controls.Add(labelControl5);
            groupControl1.Controls.Add(labelControl6);
            groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            groupControl1.Location = new System.Drawing.Point(0, 0);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(1666, 153);
            groupControl1.TabIndex = 11;
            // 
            // cePeriod0
            // 
            cePeriod0.Location = new System.Drawing.Point(669, 44);
            cePeriod0.Name = "cePeriod0";
            cePeriod0.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            cePeriod0.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            cePeriod0.Properties.Appearance.ForeColor = System.Drawing.Color.Maroon;
            cePeriod0.Properties.Appearance.Options.UseBackColor = true;
            cePeriod0.Properties.Appearance.Options.UseFont = true;
            cePeriod0.Properties.Appearance.Options.UseForeColor = true;
            cePeriod0.Properties.Appearance.Options.UseTextOptions = true;
            cePeriod0.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            cePeriod0.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            cePeriod0.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            cePeriod0.Properties.Caption = "";
            cePeriod0.Size = new System.Drawing.Size(112, 21);
            cePeriod0.TabIndex = 94;
            // 
            // cePeriod1
            // 
            cePeriod1.Location = new System.Drawing.Point(551, 44);
            cePeriod1.Name = "cePeriod1";
            cePeriod1.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            cePeriod1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            cePeriod1.Properties.Appearance.ForeColor = System.Drawing.Color.Maroon;
            cePeriod1.Properties.Appearance.Options.UseBackColor = true;
            cePeriod1.Properties.Appearance.Options.UseFont = true;
            cePeriod1.Properties.Appearance.Options.UseForeColor = true;
            cePeriod1.Properties.Appearance.Options.UseTextOptions = true;
            cePeriod1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            cePeriod1.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            cePeriod1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            cePeriod1.Properties.Caption = "";
            cePeriod1.Size = new System.Drawing.Size(112, 21);
            cePeriod1.TabIndex = 93;
            // 
            // cePeriod2
            // 
            cePeriod2.Location = new System.Drawing.Point(433, 44);
            cePeriod2.Name = "cePeriod2";
            cePeriod2.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            cePeriod2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            cePeriod2.Properties.Appearance.ForeColor = System.Drawing.Color.Maroon;
            cePeriod2.Properties.Appearance.Options.UseBackColor = true;
            cePeriod2.Properties.Appearance.Options.UseFont = true;
            cePeriod2.Properties.Appearance.Options.UseForeColor = true;
            cePeriod2.Properties.Appearance.Options.UseTextOptions = true;
            cePeriod2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            cePeriod2.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            cePeriod2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            cePeriod2.Properties.Caption = "";
            cePeriod2.Size = new System.Drawing.Size(112, 21);
            cePeriod2.TabIndex = 92;
            // 
            // lblCurrentName
            // 
            lblCurrentName.Appearance.BackColor = System.Drawing.Color.White;
            lblCurrentName.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            lblCurrentName.Appearance.ForeColor = System.Drawing.Color.Black;
            lblCurrentName.Appearance.Options.UseBackColor = true;
            lblCurrentName.Appearance.Options.UseFont = true;
            lblCurrentName.Appearance.Options.UseForeColor = true;
            lblCurrentName.Appearance.Options.UseTextOptions = true;
            lblCurrentName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblCurrentName.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lblCurrentName.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            lblCurrentName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblCurrentName.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            lblCurrentName.Location = new System.Drawing.Point(883, 101);
            lblCurrentName.Name = "lblCurrentName";
            lblCurrentName.Padding = new System.Windows.Forms.Padding(3);
            lblCurrentName.Size = new System.Drawing.Size(366, 45);
            lblCurrentName.TabIndex = 91;
            // 
            // lblStockName
            // 
            lblStockName.Appearance.BackColor = System.Drawing.Color.White;
            lblStockName.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            lblStockName.Appearance.ForeColor = System.Drawing.Color.Black;
            lblStockName.Appearance.Options.UseBackColor = true;
            lblStockName.Appearance.Options.UseFont = true;
            lblStockName.Appearance.Options.UseForeColor = true;
            lblStockName.Appearance.Options.UseTextOptions = true;
            lblStockName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblStockName.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lblStockName.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            lblStockName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblStockName.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            lblStockName.Location = new System.Drawing.Point(883, 52);
            lblStockName.Name = "lblStockName";
            lblStockName.Padding = new System.Windows.Forms.Padding(3);
            lblStockName.Size = new System.Drawing.Size(366, 45);
            lblStockName.TabIndex = 90;
            // 
            // lblsStockCode
            // 
            lblsStockCode.Appearance.BackColor = System.Drawing.Color.White;
            lblsStockCode.Appearance.Font = new System.Drawing.Font("Tahoma", 12.25F, System.Drawing.FontStyle.Bold);
            lblsStockCode.Appearance.ForeColor = System.Drawing.Color.Black;
            lblsStockCode.Appearance.Options.UseBackColor = true;
            lblsStockCode.Appearance.Options.UseFont = true;
            lblsStockCode.Appearance.Options.UseForeColor = true;
            lblsStockCode.Appearance.Options.UseTextOptions = true;
            lblsStockCode.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblsStockCode.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lblsStockCode.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblsStockCode.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            lblsStockCode.Location = new System.Drawing.Point(883, 23);
            lblsStockCode.Name = "lblsStockCode";
            lblsStockCode.Padding = new System.Windows.Forms.Padding(3);
            lblsStockCode.Size = new System.Drawing.Size(366, 25);
            lblsStockCode.TabIndex = 89;
            // 
            // labelControl17
            // 
            labelControl17.Appearance.BackColor = System.Drawing.Color.LightGray;
            labelControl17.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            labelControl17.Appearance.ForeColor = System.Drawing.Color.Maroon;
            labelControl17.Appearance.Options.UseBackColor = true;
            labelControl17.Appearance.Options.UseFont = true;
            labelControl17.Appearance.Options.UseForeColor = true;
            labelControl17.Appearance.Options.UseTextOptions = true;
            labelControl17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl17.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            labelControl17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl17.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl17.Location = new System.Drawing.Point(788, 101);
            labelControl17.Name = "labelControl17";
            labelControl17.Padding = new System.Windows.Forms.Padding(3);
            labelControl17.Size = new System.Drawing.Size(92, 45);
            labelControl17.TabIndex = 88;
            labelControl17.Text = "Firma";
            // 
            // labelControl16
            // 
            labelControl16.Appearance.BackColor = System.Drawing.Color.LightGray;
            labelControl16.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            labelControl16.Appearance.ForeColor = System.Drawing.Color.Maroon;
            labelControl16.Appearance.Options.UseBackColor = true;
            labelControl16.Appearance.Options.UseFont = true;
            labelControl16.Appearance.Options.UseForeColor = true;
            labelControl16.Appearance.Options.UseTextOptions = true;
            labelControl16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl16.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl16.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl16.Location = new System.Drawing.Point(788, 52);
            labelControl16.Name = "labelControl16";
            labelControl16.Padding = new System.Windows.Forms.Padding(3);
            labelControl16.Size = new System.Drawing.Size(92, 45);
            labelControl16.TabIndex = 87;
            labelControl16.Text = "Stok Adı";
            // 
            // labelControl11
            // 
            labelControl11.Appearance.BackColor = System.Drawing.Color.LightGray;
            labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            labelControl11.Appearance.ForeColor = System.Drawing.Color.Maroon;
            labelControl11.Appearance.Options.UseBackColor = true;
            labelControl11.Appearance.Options.UseFont = true;
            labelControl11.Appearance.Options.UseForeColor = true;
            labelControl11.Appearance.Options.UseTextOptions = true;
            labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl11.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl11.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl11.Location = new System.Drawing.Point(788, 23);
            labelControl11.Name = "labelControl11";
            labelControl11.Padding = new System.Windows.Forms.Padding(3);
            labelControl11.Size = new System.Drawing.Size(92, 25);
            labelControl11.TabIndex = 86;
            labelControl11.Text = "Stok Kodu";
            // 
            // btnSupplierSummary
            // 
            btnSupplierSummary.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnSupplierSummary.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Bold);
            btnSupplierSummary.Appearance.Options.UseFont = true;
            btnSupplierSummary.Appearance.Options.UseTextOptions = true;
            btnSupplierSummary.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnSupplierSummary.ImageOptions.Image = Properties.Resources.table_64_48x48;
            btnSupplierSummary.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            btnSupplierSummary.Location = new System.Drawing.Point(1412, 40);
            btnSupplierSummary.Name = "btnSupplierSummary";
            btnSupplierSummary.Size = new System.Drawing.Size(81, 85);
            btnSupplierSummary.TabIndex = 85;
            btnSupplierSummary.Text = "TEDARİKÇİ ANALİZ";
            btnSupplierSummary.Click += btnSupplierSummary_Click;
            // 
            // btnStockSummary
            // 
            btnStockSummary.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnStockSummary.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Bold);
            btnStockSummary.Appearance.Options.UseFont = true;
            btnStockSummary.Appearance.Options.UseTextOptions = true;
            btnStockSummary.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnStockSummary.ImageOptions.Image = Properties.Resources.table_64_48x48;
            btnStockSummary.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            btnStockSummary.Location = new System.Drawing.Point(1499, 40);
            btnStockSummary.Name = "btnStockSummary";
            btnStockSummary.Size = new System.Drawing.Size(81, 85);
            btnStockSummary.TabIndex = 84;
            btnStockSummary.Text = "STOK KODU ANALİZ";
            btnStockSummary.Click += btnStockSummary_Click;
            // 
            // peStock
            // 
            peStock.Location = new System.Drawing.Point(1255, 24);
            peStock.Name = "peStock";
            peStock.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            peStock.Properties.Appearance.Options.UseBackColor = true;
            peStock.Properties.NullText = " ";
            peStock.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            peStock.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            peStock.Size = new System.Drawing.Size(131, 123);
            peStock.TabIndex = 76;
            peStock.MouseDoubleClick += peStock_MouseDoubleClick;
            // 
            // labelControl8
            // 
            labelControl8.Location = new System.Drawing.Point(345, 100);
            labelControl8.Name = "labelControl8";
            labelControl8.Size = new System.Drawing.Size(48, 13);
            labelControl8.TabIndex = 75;
            labelControl8.Text = "Bitiş Tarihi";
            // 
            // labelControl7
            // 
            labelControl7.Location = new System.Drawing.Point(345, 74);
            labelControl7.Name = "labelControl7";
            labelControl7.Size = new System.Drawing.Size(73, 13);
            labelControl7.TabIndex = 74;
            labelControl7.Text = "Başlangıç Tarihi";
            // 
            // deEndDatePeriod0
            // 
            deEndDatePeriod0.EditValue = null;
            deEndDatePeriod0.Location = new System.Drawing.Point(669, 97);
            deEndDatePeriod0.Name = "deEndDatePeriod0";
            deEndDatePeriod0.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            deEndDatePeriod0.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            deEndDatePeriod0.Properties.NullValuePromptShowForEmptyValue = true;
            deEndDatePeriod0.Size = new System.Drawing.Size(112, 20);
            deEndDatePeriod0.TabIndex = 73;
            // 
            // deStartDatePeriod0
            // 
            deStartDatePeriod0.EditValue = null;
            deStartDatePeriod0.Location = new System.Drawing.Point(669, 71);
            deStartDatePeriod0.Name = "deStartDatePeriod0";
            deStartDatePeriod0.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            deStartDatePeriod0.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            deStartDatePeriod0.Properties.NullValuePromptShowForEmptyValue = true;
            deStartDatePeriod0.Size = new System.Drawing.Size(112, 20);
            deStartDatePeriod0.TabIndex = 72;
            // 
            // deEndDatePeriod1
            // 
            deEndDatePeriod1.EditValue = null;
            deEndDatePeriod1.Location = new System.Drawing.Point(551, 97);
            deEndDatePeriod1.Name = "deEndDatePeriod1";
            deEndDatePeriod1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            deEndDatePeriod1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            deEndDatePeriod1.Properties.NullValuePromptShowForEmptyValue = true;
            deEndDatePeriod1.Size = new System.Drawing.Size(112, 20);
            deEndDatePeriod1.TabIndex = 71;
            // 
            // deStartDatePeriod1
            // 
            deStartDatePeriod1.EditValue = null;
            deStartDatePeriod1.Location = new System.Drawing.Point(551, 71);
            deStartDatePeriod1.Name = "deStartDatePeriod1";
            deStartDatePeriod1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            deStartDatePeriod1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            deStartDatePeriod1.Properties.NullValuePromptShowForEmptyValue = true;
            deStartDatePeriod1.Size = new System.Drawing.Size(112, 20);
            deStartDatePeriod1.TabIndex = 70;
            // 
            // deEndDatePeriod2
            // 
            deEndDatePeriod2.EditValue = null;
            deEndDatePeriod2.Location = new System.Drawing.Point(433, 97);
            deEndDatePeriod2.Name = "deEndDatePeriod2";
            deEndDatePeriod2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            deEndDatePeriod2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            deEndDatePeriod2.Properties.NullValuePromptShowForEmptyValue = true;
            deEndDatePeriod2.Size = new System.Drawing.Size(112, 20);
            deEndDatePeriod2.TabIndex = 69;
            // 
            // deStartDatePeriod2
            // 
            deStartDatePeriod2.EditValue = null;
            deStartDatePeriod2.Location = new System.Drawing.Point(433, 71);
            deStartDatePeriod2.Name = "deStartDatePeriod2";
            deStartDatePeriod2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            deStartDatePeriod2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            deStartDatePeriod2.Properties.NullValuePromptShowForEmptyValue = true;
            deStartDatePeriod2.Size = new System.Drawing.Size(112, 20);
            deStartDatePeriod2.TabIndex = 68;
            // 
            // btnFilter
            // 
            btnFilter.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnFilter.ImageOptions.Image = Properties.Resources.filterdata64;
            btnFilter.Location = new System.Drawing.Point(1586, 40);
            btnFilter.Name = "btnFilter";
            btnFilter.Size = new System.Drawing.Size(75, 84);
            btnFilter.TabIndex = 64;
            btnFilter.Click += btnFilter_Click;
            // 
            // glueCurrent1
            // 
            glueCurrent1.EditValue = "";
            glueCurrent1.Location = new System.Drawing.Point(69, 71);
            glueCurrent1.Name = "glueCurrent1";
            glueCurrent1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 0, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            glueCurrent1.Properties.NullText = "";
            glueCurrent1.Properties.PopupView = gridView1;
            glueCurrent1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            glueCurrent1.Size = new System.Drawing.Size(112, 20);
            glueCurrent1.TabIndex = 60;
            // 
            // gridView1
            // 
            gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView1.Name = "gridView1";
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // glueCurrent2
            // 
            glueCurrent2.EditValue = "";
            glueCurrent2.Location = new System.Drawing.Point(220, 71);
            glueCurrent2.Name = "glueCurrent2";
            glueCurrent2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 0, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            glueCurrent2.Properties.NullText = "";
            glueCurrent2.Properties.PopupView = gridView5;
            glueCurrent2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            glueCurrent2.Size = new System.Drawing.Size(112, 20);
            glueCurrent2.TabIndex = 61;
            // 
            // gridView5
            // 
            gridView5.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView5.Name = "gridView5";
            gridView5.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView5.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl3
            // 
            labelControl3.Location = new System.Drawing.Point(6, 74);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(35, 13);
            labelControl3.TabIndex = 63;
            labelControl3.Text = "Tedarikçi";
            // 
            // labelControl4
            // 
            labelControl4.Location = new System.Drawing.Point(192, 71);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new System.Drawing.Size(16, 13);
            labelControl4.TabIndex = 62;
            labelControl4.Text = "-->";
            // 
            // glueStock1
            // 
            glueStock1.EditValue = "";
            glueStock1.Location = new System.Drawing.Point(69, 97);
            glueStock1.Name = "glueStock1";
            glueStock1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 0, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            glueStock1.Properties.NullText = "";
            glueStock1.Properties.PopupView = gridView2;
            glueStock1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            glueStock1.Size = new System.Drawing.Size(112, 20);
            glueStock1.TabIndex = 2;
            // 
            // gridView2
            // 
            gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView2.Name = "gridView2";
            gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // glueStock2
            // 
            glueStock2.EditValue = "";
            glueStock2.Location = new System.Drawing.Point(220, 97);
            glueStock2.Name = "glueStock2";
            glueStock2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 0, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            glueStock2.Properties.NullText = "";
            glueStock2.Properties.PopupView = gridView3;
            glueStock2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            glueStock2.Size = new System.Drawing.Size(112, 20);
            glueStock2.TabIndex = 3;
            // 
            // gridView3
            // 
            gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView3.Name = "gridView3";
            gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, layoutControlItem4, layoutControlItem6, layoutControlItem2 });
            layoutControlGroup1.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] { new DevExpress.XtraLayout.ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Percent, Width = 50D }, new DevExpress.XtraLayout.ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Percent, Width = 50D } });
            layoutControlGroup1.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] { new DevExpress.XtraLayout.RowDefinition() { Height = 50D, SizeType = System.Windows.Forms.SizeType.Percent }, new DevExpress.XtraLayout.RowDefinition() { Height = 50D, SizeType = System.Windows.Forms.SizeType.Percent } });
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new System.Drawing.Size(1666, 908);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = gcGALDATRA_PurchaseAnalysisEUROGeneral;
            layoutControlItem1.Location = new System.Drawing.Point(833, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.OptionsTableLayoutItem.ColumnIndex = 1;
            layoutControlItem1.Size = new System.Drawing.Size(833, 454);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // gcGALDATRA_PurchaseAnalysisEUROGeneral
            // 
            gcGALDATRA_PurchaseAnalysisEUROGeneral.Location = new System.Drawing.Point(835, 2);
            gcGALDATRA_PurchaseAnalysisEUROGeneral.MainView = gvGALDATRA_PurchaseAnalysisEUROGeneral;
            gcGALDATRA_PurchaseAnalysisEUROGeneral.Name = "gcGALDATRA_PurchaseAnalysisEUROGeneral";
            gcGALDATRA_PurchaseAnalysisEUROGeneral.Size = new System.Drawing.Size(829, 450);
            gcGALDATRA_PurchaseAnalysisEUROGeneral.TabIndex = 138;
            gcGALDATRA_PurchaseAnalysisEUROGeneral.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvGALDATRA_PurchaseAnalysisEUROGeneral });
            // 
            // gvGALDATRA_PurchaseAnalysisEUROGeneral
            // 
            gvGALDATRA_PurchaseAnalysisEUROGeneral.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            gvGALDATRA_PurchaseAnalysisEUROGeneral.Appearance.ViewCaption.ForeColor = System.Drawing.Color.Maroon;
            gvGALDATRA_PurchaseAnalysisEUROGeneral.Appearance.ViewCaption.Options.UseFont = true;
            gvGALDATRA_PurchaseAnalysisEUROGeneral.Appearance.ViewCaption.Options.UseForeColor = true;
            gvGALDATRA_PurchaseAnalysisEUROGeneral.GridControl = gcGALDATRA_PurchaseAnalysisEUROGeneral;
            gvGALDATRA_PurchaseAnalysisEUROGeneral.Name = "gvGALDATRA_PurchaseAnalysisEUROGeneral";
            gvGALDATRA_PurchaseAnalysisEUROGeneral.OptionsView.ShowViewCaption = true;
            gvGALDATRA_PurchaseAnalysisEUROGeneral.ViewCaption = "Satınalma Analizi (EURO Bazında)";
            gvGALDATRA_PurchaseAnalysisEUROGeneral.CustomDrawColumnHeader += gv_CustomDrawColumnHeader;
            gvGALDATRA_PurchaseAnalysisEUROGeneral.CustomDrawFooterCell += gvGALDATRA_PurchaseAnalysis_CustomDrawFooterCell;
            gvGALDATRA_PurchaseAnalysisEUROGeneral.RowCellStyle += gv_RowCellStyle;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = gcGALDATRA_PurchaseAnalysisTopCurrents;
            layoutControlItem4.Location = new System.Drawing.Point(0, 454);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.OptionsTableLayoutItem.RowIndex = 1;
            layoutControlItem4.Size = new System.Drawing.Size(833, 454);
            layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // 
            // gcGALDATRA_PurchaseAnalysisTopCurrents
            // 
            gcGALDATRA_PurchaseAnalysisTopCurrents.Location = new System.Drawing.Point(2, 456);
            gcGALDATRA_PurchaseAnalysisTopCurrents.MainView = gvGALDATRA_PurchaseAnalysisTopCurrents;
            gcGALDATRA_PurchaseAnalysisTopCurrents.Name = "gcGALDATRA_PurchaseAnalysisTopCurrents";
            gcGALDATRA_PurchaseAnalysisTopCurrents.Size = new System.Drawing.Size(829, 450);
            gcGALDATRA_PurchaseAnalysisTopCurrents.TabIndex = 141;
            gcGALDATRA_PurchaseAnalysisTopCurrents.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvGALDATRA_PurchaseAnalysisTopCurrents });
            // 
            // gvGALDATRA_PurchaseAnalysisTopCurrents
            // 
            gvGALDATRA_PurchaseAnalysisTopCurrents.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            gvGALDATRA_PurchaseAnalysisTopCurrents.Appearance.ViewCaption.ForeColor = System.Drawing.Color.Maroon;
            gvGALDATRA_PurchaseAnalysisTopCurrents.Appearance.ViewCaption.Options.UseFont = true;
            gvGALDATRA_PurchaseAnalysisTopCurrents.Appearance.ViewCaption.Options.UseForeColor = true;
            gvGALDATRA_PurchaseAnalysisTopCurrents.GridControl = gcGALDATRA_PurchaseAnalysisTopCurrents;
            gvGALDATRA_PurchaseAnalysisTopCurrents.Name = "gvGALDATRA_PurchaseAnalysisTopCurrents";
            gvGALDATRA_PurchaseAnalysisTopCurrents.OptionsView.ShowViewCaption = true;
            gvGALDATRA_PurchaseAnalysisTopCurrents.ViewCaption = "En Fazla Satınalma Yapılan Tedarikçiler";
            gvGALDATRA_PurchaseAnalysisTopCurrents.CustomDrawColumnHeader += gvTop_CustomDrawColumnHeader;
            gvGALDATRA_PurchaseAnalysisTopCurrents.RowCellStyle += gvTop_RowCellStyle;
            gvGALDATRA_PurchaseAnalysisTopCurrents.RowStyle += gvGALDATRA_PurchaseAnalysisTopCurrents_RowStyle;
            gvGALDATRA_PurchaseAnalysisTopCurrents.PopupMenuShowing += gvGALDATRA_PurchaseAnalysisTopCurrents_PopupMenuShowing;
            gvGALDATRA_PurchaseAnalysisTopCurrents.EndSorting += gvGALDATRA_PurchaseAnalysisTopCurrents_EndSorting;
            gvGALDATRA_PurchaseAnalysisTopCurrents.FocusedRowChanged += gvGALDATRA_PurchaseAnalysisTopCurrents_FocusedRowChanged;
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = gcGALDATRA_PurchaseAnalysisTLGeneral;
            layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new System.Drawing.Size(833, 454);
            layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem6.TextVisible = false;
            // 
            // gcGALDATRA_PurchaseAnalysisTLGeneral
            // 
            gcGALDATRA_PurchaseAnalysisTLGeneral.Location = new System.Drawing.Point(2, 2);
            gcGALDATRA_PurchaseAnalysisTLGeneral.MainView = gvGALDATRA_PurchaseAnalysisTLGeneral;
            gcGALDATRA_PurchaseAnalysisTLGeneral.Name = "gcGALDATRA_PurchaseAnalysisTLGeneral";
            gcGALDATRA_PurchaseAnalysisTLGeneral.Size = new System.Drawing.Size(829, 450);
            gcGALDATRA_PurchaseAnalysisTLGeneral.TabIndex = 143;
            gcGALDATRA_PurchaseAnalysisTLGeneral.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvGALDATRA_PurchaseAnalysisTLGeneral });
            // 
            // gvGALDATRA_PurchaseAnalysisTLGeneral
            // 
            gvGALDATRA_PurchaseAnalysisTLGeneral.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            gvGALDATRA_PurchaseAnalysisTLGeneral.Appearance.ViewCaption.ForeColor = System.Drawing.Color.Maroon;
            gvGALDATRA_PurchaseAnalysisTLGeneral.Appearance.ViewCaption.Options.UseFont = true;
            gvGALDATRA_PurchaseAnalysisTLGeneral.Appearance.ViewCaption.Options.UseForeColor = true;
            gvGALDATRA_PurchaseAnalysisTLGeneral.GridControl = gcGALDATRA_PurchaseAnalysisTLGeneral;
            gvGALDATRA_PurchaseAnalysisTLGeneral.Name = "gvGALDATRA_PurchaseAnalysisTLGeneral";
            gvGALDATRA_PurchaseAnalysisTLGeneral.OptionsView.ShowViewCaption = true;
            gvGALDATRA_PurchaseAnalysisTLGeneral.ViewCaption = "Satınalma Analizi (TL Bazında)";
            gvGALDATRA_PurchaseAnalysisTLGeneral.CustomDrawColumnHeader += gv_CustomDrawColumnHeader;
            gvGALDATRA_PurchaseAnalysisTLGeneral.CustomDrawFooterCell += gvGALDATRA_PurchaseAnalysis_CustomDrawFooterCell;
            gvGALDATRA_PurchaseAnalysisTLGeneral.RowCellStyle += gv_RowCellStyle;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = gcGALDATRA_PurchaseAnalysisTopStocks;
            layoutControlItem2.Location = new System.Drawing.Point(833, 454);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.OptionsTableLayoutItem.ColumnIndex = 1;
            layoutControlItem2.OptionsTableLayoutItem.RowIndex = 1;
            layoutControlItem2.Size = new System.Drawing.Size(833, 454);
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // gcGALDATRA_PurchaseAnalysisTopStocks
            // 
            gcGALDATRA_PurchaseAnalysisTopStocks.Location = new System.Drawing.Point(835, 456);
            gcGALDATRA_PurchaseAnalysisTopStocks.MainView = gvGALDATRA_PurchaseAnalysisTopStocks;
            gcGALDATRA_PurchaseAnalysisTopStocks.Name = "gcGALDATRA_PurchaseAnalysisTopStocks";
            gcGALDATRA_PurchaseAnalysisTopStocks.Size = new System.Drawing.Size(829, 450);
            gcGALDATRA_PurchaseAnalysisTopStocks.TabIndex = 142;
            gcGALDATRA_PurchaseAnalysisTopStocks.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvGALDATRA_PurchaseAnalysisTopStocks });
            // 
            // gvGALDATRA_PurchaseAnalysisTopStocks
            // 
            gvGALDATRA_PurchaseAnalysisTopStocks.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            gvGALDATRA_PurchaseAnalysisTopStocks.Appearance.ViewCaption.ForeColor = System.Drawing.Color.Maroon;
            gvGALDATRA_PurchaseAnalysisTopStocks.Appearance.ViewCaption.Options.UseFont = true;
            gvGALDATRA_PurchaseAnalysisTopStocks.Appearance.ViewCaption.Options.UseForeColor = true;
            gvGALDATRA_PurchaseAnalysisTopStocks.GridControl = gcGALDATRA_PurchaseAnalysisTopStocks;
            gvGALDATRA_PurchaseAnalysisTopStocks.Name = "gvGALDATRA_PurchaseAnalysisTopStocks";
            gvGALDATRA_PurchaseAnalysisTopStocks.OptionsView.ShowViewCaption = true;
            gvGALDATRA_PurchaseAnalysisTopStocks.ViewCaption = "En Fazla Satınalma Yapılan Ürünler";
            gvGALDATRA_PurchaseAnalysisTopStocks.CustomDrawColumnHeader += gvTop_CustomDrawColumnHeader;
            gvGALDATRA_PurchaseAnalysisTopStocks.RowCellStyle += gvTop_RowCellStyle;
            gvGALDATRA_PurchaseAnalysisTopStocks.RowStyle += gvGALDATRA_PurchaseAnalysisTopStocks_RowStyle;
            gvGALDATRA_PurchaseAnalysisTopStocks.PopupMenuShowing += gvGALDATRA_PurchaseAnalysisTopStocks_PopupMenuShowing;
            gvGALDATRA_PurchaseAnalysisTopStocks.EndSorting += gvGALDATRA_PurchaseAnalysisTopStocks_EndSorting;
            gvGALDATRA_PurchaseAnalysisTopStocks.FocusedRowChanged += gvGALDATRA_PurchaseAnalysisTopStocks_FocusedRowChanged;
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(gcGALDATRA_PurchaseAnalysisTLGeneral);
            layoutControl1.Controls.Add(gcGALDATRA_PurchaseAnalysisTopStocks);
            layoutControl1.Controls.Add(gcGALDATRA_PurchaseAnalysisTopCurrents);
            layoutControl1.Controls.Add(gcGALDATRA_PurchaseAnalysisEUROGeneral);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 153);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(1666, 908);
            layoutControl1.TabIndex = 12;
            layoutControl1.Text = "layoutControl1";
            // 
            // GALDATRA_PurchaseAnalysis
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1666, 1061);
            Controls.Add(layoutControl1);
            Controls.Add(groupControl1);
            Name = "GALDATRA_PurchaseAnalysis";
            Text = "GALDATRA_PurchaseAnalysis";
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)cePeriod0.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cePeriod1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cePeriod2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)peStock.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)deEndDatePeriod0.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)deEndDatePeriod0.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)deStartDatePeriod0.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)deStartDatePeriod0.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)deEndDatePeriod1.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)deEndDatePeriod1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)deStartDatePeriod1.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)deStartDatePeriod1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)deEndDatePeriod2.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)deEndDatePeriod2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)deStartDatePeriod2.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)deStartDatePeriod2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)glueCurrent1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)glueCurrent2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView5).EndInit();
            ((System.ComponentModel.ISupportInitialize)glueStock1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).EndInit();
            ((System.ComponentModel.ISupportInitialize)glueStock2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcGALDATRA_PurchaseAnalysisEUROGeneral).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvGALDATRA_PurchaseAnalysisEUROGeneral).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcGALDATRA_PurchaseAnalysisTopCurrents).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvGALDATRA_PurchaseAnalysisTopCurrents).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcGALDATRA_PurchaseAnalysisTLGeneral).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvGALDATRA_PurchaseAnalysisTLGeneral).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcGALDATRA_PurchaseAnalysisTopStocks).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvGALDATRA_PurchaseAnalysisTopStocks).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #region Private Methods & Events

        private void StockSummary(object sender, EventArgs e, string Stock)
        {
            if (dtDetails.Rows.Count == 0)
                return;

            DateTime Pre2Start = new DateTime(Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period) - 2, 1, 1);
            DateTime Pre1Start = new DateTime(Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period) - 1, 1, 1);
            DateTime YearStart = new DateTime(Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period), 1, 1);
            DateTime Pre2EndDate = new DateTime(Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period) - 2, 12, 31);
            DateTime Pre1EndDate = new DateTime(Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period) - 1, 12, 31);
            DateTime YearEndDate = new DateTime(Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period), 12, 31);

            if (deStartDatePeriod0.EditValue != null)
                YearStart = Convert.ToDateTime(deStartDatePeriod0.EditValue);

            if (deStartDatePeriod1.EditValue != null)
                Pre1Start = Convert.ToDateTime(deStartDatePeriod1.EditValue);

            if (deStartDatePeriod2.EditValue != null)
                Pre2Start = Convert.ToDateTime(deStartDatePeriod2.EditValue);

            if (deEndDatePeriod0.EditValue != null)
                YearEndDate = Convert.ToDateTime(deEndDatePeriod0.EditValue);

            if (deEndDatePeriod1.EditValue != null)
                Pre1EndDate = Convert.ToDateTime(deEndDatePeriod1.EditValue);

            if (deEndDatePeriod2.EditValue != null)
                Pre2EndDate = Convert.ToDateTime(deEndDatePeriod2.EditValue);

            if (YearEndDate > DateTime.Now)
                YearEndDate = DateTime.Now;

            new FormsGALDATRA_PurchaseAnalysis.GALDATRA_PurchaseAnalysisStockSummary(
                dtSummaryStockCurrent
                , dtSummaryMonthEURO
                , dtSummaryMonthTL
                , dtSummaryCurrentStockMonthTL
                , dtSummaryCurrentStockMonthEURO
                , dtSummaryCurrentStockMonthQuantity
                , Pre2Start
                , Pre1Start
                , YearStart
                , Pre2EndDate
                , Pre1EndDate
                , YearEndDate
                , cePeriod2.Checked
                , cePeriod1.Checked
                , cePeriod0.Checked
                , Stock
                ).ShowDialog();
        }

        private void gv_CustomDrawColumnHeader(object sender, DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgs e)
        {
            if (e.Column == null)
                return;

            if (e.Column.FieldName == "Year2Amount")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 217, 136, 128);
            }
            else if (e.Column.FieldName == "Year2Rate")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 241, 148, 138);

            }
            else if (e.Column.FieldName == "Year1Amount")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 84, 153, 199);
            }
            else if (e.Column.FieldName == "Year1Rate")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 127, 179, 213);
            }
            else if (e.Column.FieldName == "Year0Amount")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 72, 201, 176);
            }
            else if (e.Column.FieldName == "Year0Rate")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 118, 215, 196);
            }
        }

        private void gvTop_CustomDrawColumnHeader(object sender, DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgs e)
        {
            if (e.Column == null)
                return;

            if (e.Column.FieldName == "Year2Quantity")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 205, 97, 85);
            }
            else if (e.Column.FieldName == "Year2TLAmount")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 217, 136, 128);
            }
            else if (e.Column.FieldName == "Year2TLRate")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 241, 148, 138);
            }

            if (e.Column.FieldName == "Year2EUROAmount")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 230, 176, 170);
            }
            else if (e.Column.FieldName == "Year2EURORate")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 245, 183, 177);
            }
            else if (e.Column.FieldName == "Year1Quantity")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 41, 128, 185);
            }
            else if (e.Column.FieldName == "Year1TLAmount")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 84, 153, 199);
            }
            else if (e.Column.FieldName == "Year1TLRate")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 127, 179, 213);
            }

            if (e.Column.FieldName == "Year1EUROAmount")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 133, 193, 233);
            }
            else if (e.Column.FieldName == "Year1EURORate")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 174, 214, 241);
            }
            else if (e.Column.FieldName == "Year0Quantity")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 26, 188, 156);
            }
            else if (e.Column.FieldName == "Year0TLAmount")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 72, 201, 176);
            }
            else if (e.Column.FieldName == "Year0TLRate")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 118, 215, 196);
            }

            if (e.Column.FieldName == "Year0EUROAmount")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 163, 228, 215);
            }
            else if (e.Column.FieldName == "Year0EURORate")
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 212, 239, 223);
            }
        }

        private void gvTop_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (e.RowHandle > -1)
            {
                if (e.Column.FieldName == "Year2Quantity")
                {
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 205, 97, 85);
                }
                else if (e.Column.FieldName == "Year2TLAmount")
                {
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 217, 136, 128);
                }
                else if (e.Column.FieldName == "Year2TLRate")
                {
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 241, 148, 138);
                }

                if (e.Column.FieldName == "Year2EUROAmount")
                {
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 230, 176, 170);
                }
                else if (e.Column.FieldName == "Year2EURORate")
                {
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 245, 183, 177);
                }
                else if (e.Column.FieldName == "Year1Quantity")
                {
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 41, 128, 185);
                }
                else if (e.Column.FieldName == "Year1TLAmount")
                {
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 84, 153, 199);
                }
                else if (e.Column.FieldName == "Year1TLRate")
                {
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 127, 179, 213);
                }

                if (e.Column.FieldName == "Year1EUROAmount")
                {
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 133, 193, 233);
                }
                else if (e.Column.FieldName == "Year1EURORate")
                {
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 174, 214, 241);
                }
                else if (e.Column.FieldName == "Year0Quantity")
                {
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 26, 188, 156);
                }
                else if (e.Column.FieldName == "Year0TLAmount")
                {
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 72, 201, 176);
                }
                else if (e.Column.FieldName == "Year0TLRate")
                {
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 118, 215, 196);
                }

                if (e.Column.FieldName == "Year0EUROAmount")
                {
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 163, 228, 215);
                }
                else if (e.Column.FieldName == "Year0EURORate")
                {
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 212, 239, 223);
                }
            }
        }
        #endregion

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
    }
}
