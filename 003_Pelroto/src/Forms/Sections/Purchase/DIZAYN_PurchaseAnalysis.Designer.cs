namespace Pelroto.Forms.Sections.Purchase
{
    partial class DIZAYN_PurchaseAnalysis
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
            gcDIZAYN_PurchaseAnalysisEUROGeneral = new DevExpress.XtraGrid.GridControl();
            gvDIZAYN_PurchaseAnalysisEUROGeneral = new DevExpress.XtraGrid.Views.Grid.GridView();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            gcDIZAYN_PurchaseAnalysisTopCurrents = new DevExpress.XtraGrid.GridControl();
            gvDIZAYN_PurchaseAnalysisTopCurrents = new DevExpress.XtraGrid.Views.Grid.GridView();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            gcDIZAYN_PurchaseAnalysisTLGeneral = new DevExpress.XtraGrid.GridControl();
            gvDIZAYN_PurchaseAnalysisTLGeneral = new DevExpress.XtraGrid.Views.Grid.GridView();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            gcDIZAYN_PurchaseAnalysisTopStocks = new DevExpress.XtraGrid.GridControl();
            gvDIZAYN_PurchaseAnalysisTopStocks = new DevExpress.XtraGrid.Views.Grid.GridView();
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
            ((System.ComponentModel.ISupportInitialize)gcDIZAYN_PurchaseAnalysisEUROGeneral).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvDIZAYN_PurchaseAnalysisEUROGeneral).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcDIZAYN_PurchaseAnalysisTopCurrents).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvDIZAYN_PurchaseAnalysisTopCurrents).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcDIZAYN_PurchaseAnalysisTLGeneral).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvDIZAYN_PurchaseAnalysisTLGeneral).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcDIZAYN_PurchaseAnalysisTopStocks).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvDIZAYN_PurchaseAnalysisTopStocks).BeginInit();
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
            layoutControlItem1.Control = gcDIZAYN_PurchaseAnalysisEUROGeneral;
            layoutControlItem1.Location = new System.Drawing.Point(833, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.OptionsTableLayoutItem.ColumnIndex = 1;
            layoutControlItem1.Size = new System.Drawing.Size(833, 454);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // gcDIZAYN_PurchaseAnalysisEUROGeneral
            // 
            gcDIZAYN_PurchaseAnalysisEUROGeneral.Location = new System.Drawing.Point(835, 2);
            gcDIZAYN_PurchaseAnalysisEUROGeneral.MainView = gvDIZAYN_PurchaseAnalysisEUROGeneral;
            gcDIZAYN_PurchaseAnalysisEUROGeneral.Name = "gcDIZAYN_PurchaseAnalysisEUROGeneral";
            gcDIZAYN_PurchaseAnalysisEUROGeneral.Size = new System.Drawing.Size(829, 450);
            gcDIZAYN_PurchaseAnalysisEUROGeneral.TabIndex = 138;
            gcDIZAYN_PurchaseAnalysisEUROGeneral.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvDIZAYN_PurchaseAnalysisEUROGeneral });
            // 
            // gvDIZAYN_PurchaseAnalysisEUROGeneral
            // 
            gvDIZAYN_PurchaseAnalysisEUROGeneral.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            gvDIZAYN_PurchaseAnalysisEUROGeneral.Appearance.ViewCaption.ForeColor = System.Drawing.Color.Maroon;
            gvDIZAYN_PurchaseAnalysisEUROGeneral.Appearance.ViewCaption.Options.UseFont = true;
            gvDIZAYN_PurchaseAnalysisEUROGeneral.Appearance.ViewCaption.Options.UseForeColor = true;
            gvDIZAYN_PurchaseAnalysisEUROGeneral.GridControl = gcDIZAYN_PurchaseAnalysisEUROGeneral;
            gvDIZAYN_PurchaseAnalysisEUROGeneral.Name = "gvDIZAYN_PurchaseAnalysisEUROGeneral";
            gvDIZAYN_PurchaseAnalysisEUROGeneral.OptionsView.ShowViewCaption = true;
            gvDIZAYN_PurchaseAnalysisEUROGeneral.ViewCaption = "Satın Alma Analizi (EURO Bazında)";
            gvDIZAYN_PurchaseAnalysisEUROGeneral.CustomDrawColumnHeader += gv_CustomDrawColumnHeader;
            gvDIZAYN_PurchaseAnalysisEUROGeneral.CustomDrawFooterCell += gvDIZAYN_PurchaseAnalysis_CustomDrawFooterCell;
            gvDIZAYN_PurchaseAnalysisEUROGeneral.RowCellStyle += gv_RowCellStyle;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = gcDIZAYN_PurchaseAnalysisTopCurrents;
            layoutControlItem4.Location = new System.Drawing.Point(0, 454);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.OptionsTableLayoutItem.RowIndex = 1;
            layoutControlItem4.Size = new System.Drawing.Size(833, 454);
            layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // 
            // gcDIZAYN_PurchaseAnalysisTopCurrents
            // 
            gcDIZAYN_PurchaseAnalysisTopCurrents.Location = new System.Drawing.Point(2, 456);
            gcDIZAYN_PurchaseAnalysisTopCurrents.MainView = gvDIZAYN_PurchaseAnalysisTopCurrents;
            gcDIZAYN_PurchaseAnalysisTopCurrents.Name = "gcDIZAYN_PurchaseAnalysisTopCurrents";
            gcDIZAYN_PurchaseAnalysisTopCurrents.Size = new System.Drawing.Size(829, 450);
            gcDIZAYN_PurchaseAnalysisTopCurrents.TabIndex = 141;
            gcDIZAYN_PurchaseAnalysisTopCurrents.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvDIZAYN_PurchaseAnalysisTopCurrents });
            // 
            // gvDIZAYN_PurchaseAnalysisTopCurrents
            // 
            gvDIZAYN_PurchaseAnalysisTopCurrents.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            gvDIZAYN_PurchaseAnalysisTopCurrents.Appearance.ViewCaption.ForeColor = System.Drawing.Color.Maroon;
            gvDIZAYN_PurchaseAnalysisTopCurrents.Appearance.ViewCaption.Options.UseFont = true;
            gvDIZAYN_PurchaseAnalysisTopCurrents.Appearance.ViewCaption.Options.UseForeColor = true;
            gvDIZAYN_PurchaseAnalysisTopCurrents.GridControl = gcDIZAYN_PurchaseAnalysisTopCurrents;
            gvDIZAYN_PurchaseAnalysisTopCurrents.Name = "gvDIZAYN_PurchaseAnalysisTopCurrents";
            gvDIZAYN_PurchaseAnalysisTopCurrents.OptionsView.ShowViewCaption = true;
            gvDIZAYN_PurchaseAnalysisTopCurrents.ViewCaption = "En Fazla Alım Yapılan Tedarikçiler";
            gvDIZAYN_PurchaseAnalysisTopCurrents.CustomDrawColumnHeader += gvTop_CustomDrawColumnHeader;
            gvDIZAYN_PurchaseAnalysisTopCurrents.RowCellStyle += gvTop_RowCellStyle;
            gvDIZAYN_PurchaseAnalysisTopCurrents.RowStyle += gvDIZAYN_PurchaseAnalysisTopCurrents_RowStyle;
            gvDIZAYN_PurchaseAnalysisTopCurrents.PopupMenuShowing += gvDIZAYN_PurchaseAnalysisTopCurrents_PopupMenuShowing;
            gvDIZAYN_PurchaseAnalysisTopCurrents.EndSorting += gvDIZAYN_PurchaseAnalysisTopCurrents_EndSorting;
            gvDIZAYN_PurchaseAnalysisTopCurrents.FocusedRowChanged += gvDIZAYN_PurchaseAnalysisTopCurrents_FocusedRowChanged;
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = gcDIZAYN_PurchaseAnalysisTLGeneral;
            layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new System.Drawing.Size(833, 454);
            layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem6.TextVisible = false;
            // 
            // gcDIZAYN_PurchaseAnalysisTLGeneral
            // 
            gcDIZAYN_PurchaseAnalysisTLGeneral.Location = new System.Drawing.Point(2, 2);
            gcDIZAYN_PurchaseAnalysisTLGeneral.MainView = gvDIZAYN_PurchaseAnalysisTLGeneral;
            gcDIZAYN_PurchaseAnalysisTLGeneral.Name = "gcDIZAYN_PurchaseAnalysisTLGeneral";
            gcDIZAYN_PurchaseAnalysisTLGeneral.Size = new System.Drawing.Size(829, 450);
            gcDIZAYN_PurchaseAnalysisTLGeneral.TabIndex = 143;
            gcDIZAYN_PurchaseAnalysisTLGeneral.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvDIZAYN_PurchaseAnalysisTLGeneral });
            // 
            // gvDIZAYN_PurchaseAnalysisTLGeneral
            // 
            gvDIZAYN_PurchaseAnalysisTLGeneral.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            gvDIZAYN_PurchaseAnalysisTLGeneral.Appearance.ViewCaption.ForeColor = System.Drawing.Color.Maroon;
            gvDIZAYN_PurchaseAnalysisTLGeneral.Appearance.ViewCaption.Options.UseFont = true;
            gvDIZAYN_PurchaseAnalysisTLGeneral.Appearance.ViewCaption.Options.UseForeColor = true;
            gvDIZAYN_PurchaseAnalysisTLGeneral.GridControl = gcDIZAYN_PurchaseAnalysisTLGeneral;
            gvDIZAYN_PurchaseAnalysisTLGeneral.Name = "gvDIZAYN_PurchaseAnalysisTLGeneral";
            gvDIZAYN_PurchaseAnalysisTLGeneral.OptionsView.ShowViewCaption = true;
            gvDIZAYN_PurchaseAnalysisTLGeneral.ViewCaption = "Satın Alma Analizi (TL Bazında)";
            gvDIZAYN_PurchaseAnalysisTLGeneral.CustomDrawColumnHeader += gv_CustomDrawColumnHeader;
            gvDIZAYN_PurchaseAnalysisTLGeneral.CustomDrawFooterCell += gvDIZAYN_PurchaseAnalysis_CustomDrawFooterCell;
            gvDIZAYN_PurchaseAnalysisTLGeneral.RowCellStyle += gv_RowCellStyle;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = gcDIZAYN_PurchaseAnalysisTopStocks;
            layoutControlItem2.Location = new System.Drawing.Point(833, 454);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.OptionsTableLayoutItem.ColumnIndex = 1;
            layoutControlItem2.OptionsTableLayoutItem.RowIndex = 1;
            layoutControlItem2.Size = new System.Drawing.Size(833, 454);
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // gcDIZAYN_PurchaseAnalysisTopStocks
            // 
            gcDIZAYN_PurchaseAnalysisTopStocks.Location = new System.Drawing.Point(835, 456);
            gcDIZAYN_PurchaseAnalysisTopStocks.MainView = gvDIZAYN_PurchaseAnalysisTopStocks;
            gcDIZAYN_PurchaseAnalysisTopStocks.Name = "gcDIZAYN_PurchaseAnalysisTopStocks";
            gcDIZAYN_PurchaseAnalysisTopStocks.Size = new System.Drawing.Size(829, 450);
            gcDIZAYN_PurchaseAnalysisTopStocks.TabIndex = 142;
            gcDIZAYN_PurchaseAnalysisTopStocks.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvDIZAYN_PurchaseAnalysisTopStocks });
            // 
            // gvDIZAYN_PurchaseAnalysisTopStocks
            // 
            gvDIZAYN_PurchaseAnalysisTopStocks.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            gvDIZAYN_PurchaseAnalysisTopStocks.Appearance.ViewCaption.ForeColor = System.Drawing.Color.Maroon;
            gvDIZAYN_PurchaseAnalysisTopStocks.Appearance.ViewCaption.Options.UseFont = true;
            gvDIZAYN_PurchaseAnalysisTopStocks.Appearance.ViewCaption.Options.UseForeColor = true;
            gvDIZAYN_PurchaseAnalysisTopStocks.GridControl = gcDIZAYN_PurchaseAnalysisTopStocks;
            gvDIZAYN_PurchaseAnalysisTopStocks.Name = "gvDIZAYN_PurchaseAnalysisTopStocks";
            gvDIZAYN_PurchaseAnalysisTopStocks.OptionsView.ShowViewCaption = true;
            gvDIZAYN_PurchaseAnalysisTopStocks.ViewCaption = "En Fazla Alım Yapılan Ürünler";
            gvDIZAYN_PurchaseAnalysisTopStocks.CustomDrawColumnHeader += gvTop_CustomDrawColumnHeader;
            gvDIZAYN_PurchaseAnalysisTopStocks.RowCellStyle += gvTop_RowCellStyle;
            gvDIZAYN_PurchaseAnalysisTopStocks.RowStyle += gvDIZAYN_PurchaseAnalysisTopStocks_RowStyle;
            gvDIZAYN_PurchaseAnalysisTopStocks.PopupMenuShowing += gvDIZAYN_PurchaseAnalysisTopStocks_PopupMenuShowing;
            gvDIZAYN_PurchaseAnalysisTopStocks.EndSorting += gvDIZAYN_PurchaseAnalysisTopStocks_EndSorting;
            gvDIZAYN_PurchaseAnalysisTopStocks.FocusedRowChanged += gvDIZAYN_PurchaseAnalysisTopStocks_FocusedRowChanged;
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(gcDIZAYN_PurchaseAnalysisTLGeneral);
            layoutControl1.Controls.Add(gcDIZAYN_PurchaseAnalysisTopStocks);
            layoutControl1.Controls.Add(gcDIZAYN_PurchaseAnalysisTopCurrents);
            layoutControl1.Controls.Add(gcDIZAYN_PurchaseAnalysisEUROGeneral);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 153);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(1666, 908);
            layoutControl1.TabIndex = 12;
            layoutControl1.Text = "layoutControl1";
            // 
            // DIZAYN_PurchaseAnalysis
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1666, 1061);
            Controls.Add(layoutControl1);
            Controls.Add(groupControl1);
            Name = "DIZAYN_PurchaseAnalysis";
            Text = "DIZAYN_PurchaseAnalysis";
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
            ((System.ComponentModel.ISupportInitialize)gcDIZAYN_PurchaseAnalysisEUROGeneral).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvDIZAYN_PurchaseAnalysisEUROGeneral).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcDIZAYN_PurchaseAnalysisTopCurrents).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvDIZAYN_PurchaseAnalysisTopCurrents).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcDIZAYN_PurchaseAnalysisTLGeneral).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvDIZAYN_PurchaseAnalysisTLGeneral).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcDIZAYN_PurchaseAnalysisTopStocks).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvDIZAYN_PurchaseAnalysisTopStocks).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
