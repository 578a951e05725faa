namespace Pelroto.Forms.Sections.Sales.FormsGALDATRA_SalesAnalysis
{
    public partial class GALDATRA_SalesAnalysisStockSummary : Pelroto.Classes.CustomXtraForm
	{
		private void InitializeComponent()
		{
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lblProductTreeNo = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnEUROItem = new DevExpress.XtraEditors.SimpleButton();
            this.btnTLItem = new DevExpress.XtraEditors.SimpleButton();
            this.btnQuantityItem = new DevExpress.XtraEditors.SimpleButton();
            this.gcGALDATRA_SalesAnalysisStockSummaryEUROItem = new DevExpress.XtraGrid.GridControl();
            this.gvGALDATRA_SalesAnalysisStockSummaryEUROItem = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gvGALDATRA_SalesAnalysisStockSummary = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcGALDATRA_SalesAnalysisStockSummary = new DevExpress.XtraGrid.GridControl();
            this.gcGALDATRA_SalesAnalysisStockSummaryTLItem = new DevExpress.XtraGrid.GridControl();
            this.gvGALDATRA_SalesAnalysisStockSummaryTLItem = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnQuantityAmount = new DevExpress.XtraEditors.SimpleButton();
            this.gcGALDATRA_SalesAnalysisStockSummaryQuantityItem = new DevExpress.XtraGrid.GridControl();
            this.gvGALDATRA_SalesAnalysisStockSummaryQuantityItem = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gvGALDATRA_SalesAnalysisStockSummaryEUROGeneral = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcGALDATRA_SalesAnalysisStockSummaryEUROGeneral = new DevExpress.XtraGrid.GridControl();
            this.lblCurrentStockCode = new DevExpress.XtraEditors.LabelControl();
            this.btnEUROGeneral = new DevExpress.XtraEditors.SimpleButton();
            this.btnTLGeneral = new DevExpress.XtraEditors.SimpleButton();
            this.gcGALDATRA_SalesAnalysisStockSummaryTLGeneral = new DevExpress.XtraGrid.GridControl();
            this.gvGALDATRA_SalesAnalysisStockSummaryTLGeneral = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnSummaryDetailed = new DevExpress.XtraEditors.SimpleButton();
            this.lblCurrentName = new DevExpress.XtraEditors.LabelControl();
            this.lblStockName = new DevExpress.XtraEditors.LabelControl();
            this.lblsStockCode = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.peStock = new DevExpress.XtraEditors.PictureEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.lblTitleEUROItem = new DevExpress.XtraEditors.LabelControl();
            this.lblTitleTLItem = new DevExpress.XtraEditors.LabelControl();
            this.lblTitleEUROGeneral = new DevExpress.XtraEditors.LabelControl();
            this.lblTitleTLGeneral = new DevExpress.XtraEditors.LabelControl();
            this.btnEUROItemYear = new DevExpress.XtraEditors.SimpleButton();
            this.btnTLItemYear = new DevExpress.XtraEditors.SimpleButton();
            this.btnEUROGeneralYear = new DevExpress.XtraEditors.SimpleButton();
            this.btnTLGeneralYear = new DevExpress.XtraEditors.SimpleButton();
            this.lblTitleQuantityItem = new DevExpress.XtraEditors.LabelControl();
            this.btnQuantityItemYear = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcGALDATRA_SalesAnalysisStockSummaryEUROItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGALDATRA_SalesAnalysisStockSummaryEUROItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGALDATRA_SalesAnalysisStockSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGALDATRA_SalesAnalysisStockSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGALDATRA_SalesAnalysisStockSummaryTLItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGALDATRA_SalesAnalysisStockSummaryTLItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGALDATRA_SalesAnalysisStockSummaryQuantityItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGALDATRA_SalesAnalysisStockSummaryQuantityItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGALDATRA_SalesAnalysisStockSummaryEUROGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGALDATRA_SalesAnalysisStockSummaryEUROGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGALDATRA_SalesAnalysisStockSummaryTLGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGALDATRA_SalesAnalysisStockSummaryTLGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peStock.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl3.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.labelControl3.Appearance.Options.UseBackColor = true;
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl3.Location = new System.Drawing.Point(1465, 132);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Padding = new System.Windows.Forms.Padding(3);
            this.labelControl3.Size = new System.Drawing.Size(92, 45);
            this.labelControl3.TabIndex = 150;
            this.labelControl3.Text = "Müşteri Stok Kodu";
            // 
            // lblProductTreeNo
            // 
            this.lblProductTreeNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblProductTreeNo.Appearance.BackColor = System.Drawing.Color.White;
            this.lblProductTreeNo.Appearance.Font = new System.Drawing.Font("Tahoma", 12.25F, System.Drawing.FontStyle.Bold);
            this.lblProductTreeNo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblProductTreeNo.Appearance.Options.UseBackColor = true;
            this.lblProductTreeNo.Appearance.Options.UseFont = true;
            this.lblProductTreeNo.Appearance.Options.UseForeColor = true;
            this.lblProductTreeNo.Appearance.Options.UseTextOptions = true;
            this.lblProductTreeNo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblProductTreeNo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblProductTreeNo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblProductTreeNo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblProductTreeNo.Location = new System.Drawing.Point(1817, 5);
            this.lblProductTreeNo.Name = "lblProductTreeNo";
            this.lblProductTreeNo.Padding = new System.Windows.Forms.Padding(3);
            this.lblProductTreeNo.Size = new System.Drawing.Size(82, 25);
            this.lblProductTreeNo.TabIndex = 149;
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.labelControl1.Appearance.Options.UseBackColor = true;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl1.Location = new System.Drawing.Point(1740, 5);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Padding = new System.Windows.Forms.Padding(3);
            this.labelControl1.Size = new System.Drawing.Size(74, 25);
            this.labelControl1.TabIndex = 148;
            this.labelControl1.Text = "Ü.A.No";
            // 
            // btnEUROItem
            // 
            this.btnEUROItem.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnEUROItem.Appearance.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.btnEUROItem.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.btnEUROItem.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnEUROItem.Appearance.Options.UseBackColor = true;
            this.btnEUROItem.Appearance.Options.UseFont = true;
            this.btnEUROItem.Appearance.Options.UseForeColor = true;
            this.btnEUROItem.Appearance.Options.UseTextOptions = true;
            this.btnEUROItem.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnEUROItem.ImageOptions.Image = global::Pelroto.Properties.Resources.pie_chart64_24x24;
            this.btnEUROItem.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.btnEUROItem.Location = new System.Drawing.Point(1354, 5);
            this.btnEUROItem.Name = "btnEUROItem";
            this.btnEUROItem.Size = new System.Drawing.Size(89, 30);
            this.btnEUROItem.TabIndex = 144;
            this.btnEUROItem.Text = "AY";
            this.btnEUROItem.Click += new System.EventHandler(this.btnEUROItem_Click);
            // 
            // btnTLItem
            // 
            this.btnTLItem.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnTLItem.Appearance.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.btnTLItem.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.btnTLItem.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnTLItem.Appearance.Options.UseBackColor = true;
            this.btnTLItem.Appearance.Options.UseFont = true;
            this.btnTLItem.Appearance.Options.UseForeColor = true;
            this.btnTLItem.Appearance.Options.UseTextOptions = true;
            this.btnTLItem.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnTLItem.ImageOptions.Image = global::Pelroto.Properties.Resources.pie_chart64_24x24;
            this.btnTLItem.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.btnTLItem.Location = new System.Drawing.Point(993, 5);
            this.btnTLItem.Name = "btnTLItem";
            this.btnTLItem.Size = new System.Drawing.Size(89, 30);
            this.btnTLItem.TabIndex = 143;
            this.btnTLItem.Text = "AY";
            this.btnTLItem.Click += new System.EventHandler(this.btnTLItem_Click);
            // 
            // btnQuantityItem
            // 
            this.btnQuantityItem.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnQuantityItem.Appearance.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.btnQuantityItem.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.btnQuantityItem.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnQuantityItem.Appearance.Options.UseBackColor = true;
            this.btnQuantityItem.Appearance.Options.UseFont = true;
            this.btnQuantityItem.Appearance.Options.UseForeColor = true;
            this.btnQuantityItem.Appearance.Options.UseTextOptions = true;
            this.btnQuantityItem.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnQuantityItem.ImageOptions.Image = global::Pelroto.Properties.Resources.pie_chart64_24x24;
            this.btnQuantityItem.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.btnQuantityItem.Location = new System.Drawing.Point(1354, 5);
            this.btnQuantityItem.Name = "btnQuantityItem";
            this.btnQuantityItem.Size = new System.Drawing.Size(89, 30);
            this.btnQuantityItem.TabIndex = 147;
            this.btnQuantityItem.Text = "AY";
            this.btnQuantityItem.Visible = false;
            this.btnQuantityItem.Click += new System.EventHandler(this.btnQuantityItem_Click);
            // 
            // gcGALDATRA_SalesAnalysisStockSummaryEUROItem
            // 
            this.gcGALDATRA_SalesAnalysisStockSummaryEUROItem.Location = new System.Drawing.Point(1088, 70);
            this.gcGALDATRA_SalesAnalysisStockSummaryEUROItem.MainView = this.gvGALDATRA_SalesAnalysisStockSummaryEUROItem;
            this.gcGALDATRA_SalesAnalysisStockSummaryEUROItem.Name = "gcGALDATRA_SalesAnalysisStockSummaryEUROItem";
            this.gcGALDATRA_SalesAnalysisStockSummaryEUROItem.Size = new System.Drawing.Size(355, 391);
            this.gcGALDATRA_SalesAnalysisStockSummaryEUROItem.TabIndex = 139;
            this.gcGALDATRA_SalesAnalysisStockSummaryEUROItem.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGALDATRA_SalesAnalysisStockSummaryEUROItem});
            // 
            // gvGALDATRA_SalesAnalysisStockSummaryEUROItem
            // 
            this.gvGALDATRA_SalesAnalysisStockSummaryEUROItem.GridControl = this.gcGALDATRA_SalesAnalysisStockSummaryEUROItem;
            this.gvGALDATRA_SalesAnalysisStockSummaryEUROItem.Name = "gvGALDATRA_SalesAnalysisStockSummaryEUROItem";
            this.gvGALDATRA_SalesAnalysisStockSummaryEUROItem.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.gv_CustomDrawColumnHeader);
            this.gvGALDATRA_SalesAnalysisStockSummaryEUROItem.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.gvGALDATRA_SalesAnalysisStockSummaryItem_CustomDrawFooterCell);
            // 
            // gvGALDATRA_SalesAnalysisStockSummary
            // 
            this.gvGALDATRA_SalesAnalysisStockSummary.GridControl = this.gcGALDATRA_SalesAnalysisStockSummary;
            this.gvGALDATRA_SalesAnalysisStockSummary.Name = "gvGALDATRA_SalesAnalysisStockSummary";
            this.gvGALDATRA_SalesAnalysisStockSummary.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.gvGALDATRA_SalesAnalysisStockSummary_CustomDrawColumnHeader);
            this.gvGALDATRA_SalesAnalysisStockSummary.CustomDrawRowFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.gvGALDATRA_SalesAnalysisStockSummary_CustomDrawRowFooterCell);
            this.gvGALDATRA_SalesAnalysisStockSummary.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.gvGALDATRA_SalesAnalysisStockSummary_CustomDrawFooterCell);
            this.gvGALDATRA_SalesAnalysisStockSummary.CustomDrawGroupRow += new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(this.gvGALDATRA_SalesAnalysisStockSummary_CustomDrawGroupRow);
            this.gvGALDATRA_SalesAnalysisStockSummary.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvGALDATRA_SalesAnalysisStockSummary_RowCellStyle);
            this.gvGALDATRA_SalesAnalysisStockSummary.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvGALDATRA_SalesAnalysisStockSummary_PopupMenuShowing);
            this.gvGALDATRA_SalesAnalysisStockSummary.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gvGALDATRA_SalesAnalysisStockSummary_CustomSummaryCalculate);
            this.gvGALDATRA_SalesAnalysisStockSummary.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvGALDATRA_SalesAnalysisStockSummary_FocusedRowChanged);
            // 
            // gcGALDATRA_SalesAnalysisStockSummary
            // 
            this.gcGALDATRA_SalesAnalysisStockSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcGALDATRA_SalesAnalysisStockSummary.Location = new System.Drawing.Point(0, 469);
            this.gcGALDATRA_SalesAnalysisStockSummary.MainView = this.gvGALDATRA_SalesAnalysisStockSummary;
            this.gcGALDATRA_SalesAnalysisStockSummary.Name = "gcGALDATRA_SalesAnalysisStockSummary";
            this.gcGALDATRA_SalesAnalysisStockSummary.Size = new System.Drawing.Size(1904, 317);
            this.gcGALDATRA_SalesAnalysisStockSummary.TabIndex = 140;
            this.gcGALDATRA_SalesAnalysisStockSummary.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGALDATRA_SalesAnalysisStockSummary});
            // 
            // gcGALDATRA_SalesAnalysisStockSummaryTLItem
            // 
            this.gcGALDATRA_SalesAnalysisStockSummaryTLItem.Location = new System.Drawing.Point(727, 70);
            this.gcGALDATRA_SalesAnalysisStockSummaryTLItem.MainView = this.gvGALDATRA_SalesAnalysisStockSummaryTLItem;
            this.gcGALDATRA_SalesAnalysisStockSummaryTLItem.Name = "gcGALDATRA_SalesAnalysisStockSummaryTLItem";
            this.gcGALDATRA_SalesAnalysisStockSummaryTLItem.Size = new System.Drawing.Size(355, 391);
            this.gcGALDATRA_SalesAnalysisStockSummaryTLItem.TabIndex = 138;
            this.gcGALDATRA_SalesAnalysisStockSummaryTLItem.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGALDATRA_SalesAnalysisStockSummaryTLItem});
            // 
            // gvGALDATRA_SalesAnalysisStockSummaryTLItem
            // 
            this.gvGALDATRA_SalesAnalysisStockSummaryTLItem.GridControl = this.gcGALDATRA_SalesAnalysisStockSummaryTLItem;
            this.gvGALDATRA_SalesAnalysisStockSummaryTLItem.Name = "gvGALDATRA_SalesAnalysisStockSummaryTLItem";
            this.gvGALDATRA_SalesAnalysisStockSummaryTLItem.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.gv_CustomDrawColumnHeader);
            this.gvGALDATRA_SalesAnalysisStockSummaryTLItem.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.gvGALDATRA_SalesAnalysisStockSummaryItem_CustomDrawFooterCell);
            // 
            // btnQuantityAmount
            // 
            this.btnQuantityAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQuantityAmount.Appearance.BackColor = System.Drawing.Color.Sienna;
            this.btnQuantityAmount.Appearance.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.btnQuantityAmount.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.btnQuantityAmount.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnQuantityAmount.Appearance.Options.UseBackColor = true;
            this.btnQuantityAmount.Appearance.Options.UseFont = true;
            this.btnQuantityAmount.Appearance.Options.UseForeColor = true;
            this.btnQuantityAmount.Appearance.Options.UseTextOptions = true;
            this.btnQuantityAmount.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnQuantityAmount.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnQuantityAmount.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.btnQuantityAmount.Location = new System.Drawing.Point(1465, 420);
            this.btnQuantityAmount.Name = "btnQuantityAmount";
            this.btnQuantityAmount.Size = new System.Drawing.Size(127, 40);
            this.btnQuantityAmount.TabIndex = 146;
            this.btnQuantityAmount.Text = "Miktar";
            this.btnQuantityAmount.Click += new System.EventHandler(this.btnQuantityAmount_Click);
            // 
            // gcGALDATRA_SalesAnalysisStockSummaryQuantityItem
            // 
            this.gcGALDATRA_SalesAnalysisStockSummaryQuantityItem.Location = new System.Drawing.Point(727, 70);
            this.gcGALDATRA_SalesAnalysisStockSummaryQuantityItem.MainView = this.gvGALDATRA_SalesAnalysisStockSummaryQuantityItem;
            this.gcGALDATRA_SalesAnalysisStockSummaryQuantityItem.Name = "gcGALDATRA_SalesAnalysisStockSummaryQuantityItem";
            this.gcGALDATRA_SalesAnalysisStockSummaryQuantityItem.Size = new System.Drawing.Size(716, 391);
            this.gcGALDATRA_SalesAnalysisStockSummaryQuantityItem.TabIndex = 145;
            this.gcGALDATRA_SalesAnalysisStockSummaryQuantityItem.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGALDATRA_SalesAnalysisStockSummaryQuantityItem});
            this.gcGALDATRA_SalesAnalysisStockSummaryQuantityItem.Visible = false;
            // 
            // gvGALDATRA_SalesAnalysisStockSummaryQuantityItem
            // 
            this.gvGALDATRA_SalesAnalysisStockSummaryQuantityItem.GridControl = this.gcGALDATRA_SalesAnalysisStockSummaryQuantityItem;
            this.gvGALDATRA_SalesAnalysisStockSummaryQuantityItem.Name = "gvGALDATRA_SalesAnalysisStockSummaryQuantityItem";
            this.gvGALDATRA_SalesAnalysisStockSummaryQuantityItem.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.gvGALDATRA_SalesAnalysisStockSummaryItem_CustomDrawFooterCell);
            // 
            // gvGALDATRA_SalesAnalysisStockSummaryEUROGeneral
            // 
            this.gvGALDATRA_SalesAnalysisStockSummaryEUROGeneral.GridControl = this.gcGALDATRA_SalesAnalysisStockSummaryEUROGeneral;
            this.gvGALDATRA_SalesAnalysisStockSummaryEUROGeneral.Name = "gvGALDATRA_SalesAnalysisStockSummaryEUROGeneral";
            this.gvGALDATRA_SalesAnalysisStockSummaryEUROGeneral.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.gv_CustomDrawColumnHeader);
            this.gvGALDATRA_SalesAnalysisStockSummaryEUROGeneral.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.gvGALDATRA_SalesAnalysisStockSummaryItem_CustomDrawFooterCell);
            // 
            // gcGALDATRA_SalesAnalysisStockSummaryEUROGeneral
            // 
            this.gcGALDATRA_SalesAnalysisStockSummaryEUROGeneral.Location = new System.Drawing.Point(366, 70);
            this.gcGALDATRA_SalesAnalysisStockSummaryEUROGeneral.MainView = this.gvGALDATRA_SalesAnalysisStockSummaryEUROGeneral;
            this.gcGALDATRA_SalesAnalysisStockSummaryEUROGeneral.Name = "gcGALDATRA_SalesAnalysisStockSummaryEUROGeneral";
            this.gcGALDATRA_SalesAnalysisStockSummaryEUROGeneral.Size = new System.Drawing.Size(355, 391);
            this.gcGALDATRA_SalesAnalysisStockSummaryEUROGeneral.TabIndex = 135;
            this.gcGALDATRA_SalesAnalysisStockSummaryEUROGeneral.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGALDATRA_SalesAnalysisStockSummaryEUROGeneral});
            // 
            // lblCurrentStockCode
            // 
            this.lblCurrentStockCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCurrentStockCode.Appearance.BackColor = System.Drawing.Color.White;
            this.lblCurrentStockCode.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.lblCurrentStockCode.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblCurrentStockCode.Appearance.Options.UseBackColor = true;
            this.lblCurrentStockCode.Appearance.Options.UseFont = true;
            this.lblCurrentStockCode.Appearance.Options.UseForeColor = true;
            this.lblCurrentStockCode.Appearance.Options.UseTextOptions = true;
            this.lblCurrentStockCode.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblCurrentStockCode.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblCurrentStockCode.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblCurrentStockCode.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCurrentStockCode.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblCurrentStockCode.Location = new System.Drawing.Point(1563, 132);
            this.lblCurrentStockCode.Name = "lblCurrentStockCode";
            this.lblCurrentStockCode.Padding = new System.Windows.Forms.Padding(3);
            this.lblCurrentStockCode.Size = new System.Drawing.Size(336, 45);
            this.lblCurrentStockCode.TabIndex = 151;
            // 
            // btnEUROGeneral
            // 
            this.btnEUROGeneral.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnEUROGeneral.Appearance.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.btnEUROGeneral.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.btnEUROGeneral.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnEUROGeneral.Appearance.Options.UseBackColor = true;
            this.btnEUROGeneral.Appearance.Options.UseFont = true;
            this.btnEUROGeneral.Appearance.Options.UseForeColor = true;
            this.btnEUROGeneral.Appearance.Options.UseTextOptions = true;
            this.btnEUROGeneral.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnEUROGeneral.ImageOptions.Image = global::Pelroto.Properties.Resources.pie_chart64_24x24;
            this.btnEUROGeneral.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.btnEUROGeneral.Location = new System.Drawing.Point(632, 5);
            this.btnEUROGeneral.Name = "btnEUROGeneral";
            this.btnEUROGeneral.Size = new System.Drawing.Size(89, 30);
            this.btnEUROGeneral.TabIndex = 142;
            this.btnEUROGeneral.Text = "AY";
            this.btnEUROGeneral.Click += new System.EventHandler(this.btnEUROGeneral_Click);
            // 
            // btnTLGeneral
            // 
            this.btnTLGeneral.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnTLGeneral.Appearance.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.btnTLGeneral.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.btnTLGeneral.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnTLGeneral.Appearance.Options.UseBackColor = true;
            this.btnTLGeneral.Appearance.Options.UseFont = true;
            this.btnTLGeneral.Appearance.Options.UseForeColor = true;
            this.btnTLGeneral.Appearance.Options.UseTextOptions = true;
            this.btnTLGeneral.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnTLGeneral.ImageOptions.Image = global::Pelroto.Properties.Resources.pie_chart64_24x24;
            this.btnTLGeneral.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.btnTLGeneral.Location = new System.Drawing.Point(271, 5);
            this.btnTLGeneral.Name = "btnTLGeneral";
            this.btnTLGeneral.Size = new System.Drawing.Size(89, 30);
            this.btnTLGeneral.TabIndex = 140;
            this.btnTLGeneral.Text = "AY";
            this.btnTLGeneral.Click += new System.EventHandler(this.btnTLGeneral_Click);
            // 
            // gcGALDATRA_SalesAnalysisStockSummaryTLGeneral
            // 
            this.gcGALDATRA_SalesAnalysisStockSummaryTLGeneral.Location = new System.Drawing.Point(5, 70);
            this.gcGALDATRA_SalesAnalysisStockSummaryTLGeneral.MainView = this.gvGALDATRA_SalesAnalysisStockSummaryTLGeneral;
            this.gcGALDATRA_SalesAnalysisStockSummaryTLGeneral.Name = "gcGALDATRA_SalesAnalysisStockSummaryTLGeneral";
            this.gcGALDATRA_SalesAnalysisStockSummaryTLGeneral.Size = new System.Drawing.Size(355, 391);
            this.gcGALDATRA_SalesAnalysisStockSummaryTLGeneral.TabIndex = 137;
            this.gcGALDATRA_SalesAnalysisStockSummaryTLGeneral.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGALDATRA_SalesAnalysisStockSummaryTLGeneral});
            // 
            // gvGALDATRA_SalesAnalysisStockSummaryTLGeneral
            // 
            this.gvGALDATRA_SalesAnalysisStockSummaryTLGeneral.GridControl = this.gcGALDATRA_SalesAnalysisStockSummaryTLGeneral;
            this.gvGALDATRA_SalesAnalysisStockSummaryTLGeneral.Name = "gvGALDATRA_SalesAnalysisStockSummaryTLGeneral";
            this.gvGALDATRA_SalesAnalysisStockSummaryTLGeneral.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.gv_CustomDrawColumnHeader);
            this.gvGALDATRA_SalesAnalysisStockSummaryTLGeneral.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.gvGALDATRA_SalesAnalysisStockSummaryItem_CustomDrawFooterCell);
            // 
            // btnSummaryDetailed
            // 
            this.btnSummaryDetailed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSummaryDetailed.Appearance.BackColor = System.Drawing.Color.Blue;
            this.btnSummaryDetailed.Appearance.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.btnSummaryDetailed.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.btnSummaryDetailed.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnSummaryDetailed.Appearance.Options.UseBackColor = true;
            this.btnSummaryDetailed.Appearance.Options.UseFont = true;
            this.btnSummaryDetailed.Appearance.Options.UseForeColor = true;
            this.btnSummaryDetailed.Appearance.Options.UseTextOptions = true;
            this.btnSummaryDetailed.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnSummaryDetailed.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnSummaryDetailed.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.btnSummaryDetailed.Location = new System.Drawing.Point(1598, 420);
            this.btnSummaryDetailed.Name = "btnSummaryDetailed";
            this.btnSummaryDetailed.Size = new System.Drawing.Size(301, 40);
            this.btnSummaryDetailed.TabIndex = 133;
            this.btnSummaryDetailed.Text = "Stok Kodu Bazında Özet Tablo";
            this.btnSummaryDetailed.Click += new System.EventHandler(this.btnSummaryDetailed_Click);
            // 
            // lblCurrentName
            // 
            this.lblCurrentName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCurrentName.Appearance.BackColor = System.Drawing.Color.White;
            this.lblCurrentName.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.lblCurrentName.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblCurrentName.Appearance.Options.UseBackColor = true;
            this.lblCurrentName.Appearance.Options.UseFont = true;
            this.lblCurrentName.Appearance.Options.UseForeColor = true;
            this.lblCurrentName.Appearance.Options.UseTextOptions = true;
            this.lblCurrentName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblCurrentName.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblCurrentName.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblCurrentName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCurrentName.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblCurrentName.Location = new System.Drawing.Point(1563, 83);
            this.lblCurrentName.Name = "lblCurrentName";
            this.lblCurrentName.Padding = new System.Windows.Forms.Padding(3);
            this.lblCurrentName.Size = new System.Drawing.Size(336, 45);
            this.lblCurrentName.TabIndex = 91;
            // 
            // lblStockName
            // 
            this.lblStockName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStockName.Appearance.BackColor = System.Drawing.Color.White;
            this.lblStockName.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.lblStockName.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblStockName.Appearance.Options.UseBackColor = true;
            this.lblStockName.Appearance.Options.UseFont = true;
            this.lblStockName.Appearance.Options.UseForeColor = true;
            this.lblStockName.Appearance.Options.UseTextOptions = true;
            this.lblStockName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblStockName.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblStockName.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblStockName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblStockName.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblStockName.Location = new System.Drawing.Point(1563, 34);
            this.lblStockName.Name = "lblStockName";
            this.lblStockName.Padding = new System.Windows.Forms.Padding(3);
            this.lblStockName.Size = new System.Drawing.Size(336, 45);
            this.lblStockName.TabIndex = 90;
            // 
            // lblsStockCode
            // 
            this.lblsStockCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblsStockCode.Appearance.BackColor = System.Drawing.Color.White;
            this.lblsStockCode.Appearance.Font = new System.Drawing.Font("Tahoma", 12.25F, System.Drawing.FontStyle.Bold);
            this.lblsStockCode.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblsStockCode.Appearance.Options.UseBackColor = true;
            this.lblsStockCode.Appearance.Options.UseFont = true;
            this.lblsStockCode.Appearance.Options.UseForeColor = true;
            this.lblsStockCode.Appearance.Options.UseTextOptions = true;
            this.lblsStockCode.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblsStockCode.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblsStockCode.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblsStockCode.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblsStockCode.Location = new System.Drawing.Point(1563, 5);
            this.lblsStockCode.Name = "lblsStockCode";
            this.lblsStockCode.Padding = new System.Windows.Forms.Padding(3);
            this.lblsStockCode.Size = new System.Drawing.Size(171, 25);
            this.lblsStockCode.TabIndex = 89;
            // 
            // labelControl17
            // 
            this.labelControl17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl17.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.labelControl17.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.labelControl17.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.labelControl17.Appearance.Options.UseBackColor = true;
            this.labelControl17.Appearance.Options.UseFont = true;
            this.labelControl17.Appearance.Options.UseForeColor = true;
            this.labelControl17.Appearance.Options.UseTextOptions = true;
            this.labelControl17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl17.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl17.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl17.Location = new System.Drawing.Point(1465, 83);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Padding = new System.Windows.Forms.Padding(3);
            this.labelControl17.Size = new System.Drawing.Size(92, 45);
            this.labelControl17.TabIndex = 88;
            this.labelControl17.Text = "Firma";
            // 
            // labelControl16
            // 
            this.labelControl16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl16.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.labelControl16.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.labelControl16.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.labelControl16.Appearance.Options.UseBackColor = true;
            this.labelControl16.Appearance.Options.UseFont = true;
            this.labelControl16.Appearance.Options.UseForeColor = true;
            this.labelControl16.Appearance.Options.UseTextOptions = true;
            this.labelControl16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl16.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl16.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl16.Location = new System.Drawing.Point(1465, 34);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Padding = new System.Windows.Forms.Padding(3);
            this.labelControl16.Size = new System.Drawing.Size(92, 45);
            this.labelControl16.TabIndex = 87;
            this.labelControl16.Text = "Stok Adı";
            // 
            // labelControl11
            // 
            this.labelControl11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl11.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.labelControl11.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.labelControl11.Appearance.Options.UseBackColor = true;
            this.labelControl11.Appearance.Options.UseFont = true;
            this.labelControl11.Appearance.Options.UseForeColor = true;
            this.labelControl11.Appearance.Options.UseTextOptions = true;
            this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl11.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl11.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl11.Location = new System.Drawing.Point(1465, 5);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Padding = new System.Windows.Forms.Padding(3);
            this.labelControl11.Size = new System.Drawing.Size(92, 25);
            this.labelControl11.TabIndex = 86;
            this.labelControl11.Text = "Stok Kodu";
            // 
            // peStock
            // 
            this.peStock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.peStock.Location = new System.Drawing.Point(1465, 183);
            this.peStock.Name = "peStock";
            this.peStock.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.peStock.Properties.Appearance.Options.UseBackColor = true;
            this.peStock.Properties.NullText = " ";
            this.peStock.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.peStock.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.peStock.Size = new System.Drawing.Size(434, 231);
            this.peStock.TabIndex = 76;
            this.peStock.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.peStock_MouseDoubleClick);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.lblTitleEUROItem);
            this.groupControl1.Controls.Add(this.lblTitleTLItem);
            this.groupControl1.Controls.Add(this.lblTitleEUROGeneral);
            this.groupControl1.Controls.Add(this.lblTitleTLGeneral);
            this.groupControl1.Controls.Add(this.btnEUROItemYear);
            this.groupControl1.Controls.Add(this.btnTLItemYear);
            this.groupControl1.Controls.Add(this.btnEUROGeneralYear);
            this.groupControl1.Controls.Add(this.btnTLGeneralYear);
            this.groupControl1.Controls.Add(this.lblProductTreeNo);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.btnEUROItem);
            this.groupControl1.Controls.Add(this.btnTLItem);
            this.groupControl1.Controls.Add(this.btnQuantityItem);
            this.groupControl1.Controls.Add(this.gcGALDATRA_SalesAnalysisStockSummaryEUROItem);
            this.groupControl1.Controls.Add(this.gcGALDATRA_SalesAnalysisStockSummaryTLItem);
            this.groupControl1.Controls.Add(this.btnQuantityAmount);
            this.groupControl1.Controls.Add(this.gcGALDATRA_SalesAnalysisStockSummaryQuantityItem);
            this.groupControl1.Controls.Add(this.btnEUROGeneral);
            this.groupControl1.Controls.Add(this.btnTLGeneral);
            this.groupControl1.Controls.Add(this.gcGALDATRA_SalesAnalysisStockSummaryTLGeneral);
            this.groupControl1.Controls.Add(this.gcGALDATRA_SalesAnalysisStockSummaryEUROGeneral);
            this.groupControl1.Controls.Add(this.btnSummaryDetailed);
            this.groupControl1.Controls.Add(this.lblCurrentName);
            this.groupControl1.Controls.Add(this.lblStockName);
            this.groupControl1.Controls.Add(this.lblsStockCode);
            this.groupControl1.Controls.Add(this.labelControl17);
            this.groupControl1.Controls.Add(this.labelControl16);
            this.groupControl1.Controls.Add(this.labelControl11);
            this.groupControl1.Controls.Add(this.peStock);
            this.groupControl1.Controls.Add(this.lblCurrentStockCode);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.lblTitleQuantityItem);
            this.groupControl1.Controls.Add(this.btnQuantityItemYear);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(1904, 469);
            this.groupControl1.TabIndex = 139;
            // 
            // lblTitleEUROItem
            // 
            this.lblTitleEUROItem.Appearance.BackColor = System.Drawing.Color.White;
            this.lblTitleEUROItem.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.lblTitleEUROItem.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.lblTitleEUROItem.Appearance.Options.UseBackColor = true;
            this.lblTitleEUROItem.Appearance.Options.UseFont = true;
            this.lblTitleEUROItem.Appearance.Options.UseForeColor = true;
            this.lblTitleEUROItem.Appearance.Options.UseTextOptions = true;
            this.lblTitleEUROItem.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTitleEUROItem.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblTitleEUROItem.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblTitleEUROItem.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTitleEUROItem.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblTitleEUROItem.Location = new System.Drawing.Point(1088, 5);
            this.lblTitleEUROItem.Name = "lblTitleEUROItem";
            this.lblTitleEUROItem.Size = new System.Drawing.Size(260, 61);
            this.lblTitleEUROItem.TabIndex = 164;
            // 
            // lblTitleTLItem
            // 
            this.lblTitleTLItem.Appearance.BackColor = System.Drawing.Color.White;
            this.lblTitleTLItem.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.lblTitleTLItem.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.lblTitleTLItem.Appearance.Options.UseBackColor = true;
            this.lblTitleTLItem.Appearance.Options.UseFont = true;
            this.lblTitleTLItem.Appearance.Options.UseForeColor = true;
            this.lblTitleTLItem.Appearance.Options.UseTextOptions = true;
            this.lblTitleTLItem.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTitleTLItem.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblTitleTLItem.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblTitleTLItem.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTitleTLItem.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblTitleTLItem.Location = new System.Drawing.Point(727, 5);
            this.lblTitleTLItem.Name = "lblTitleTLItem";
            this.lblTitleTLItem.Size = new System.Drawing.Size(260, 61);
            this.lblTitleTLItem.TabIndex = 163;
            // 
            // lblTitleEUROGeneral
            // 
            this.lblTitleEUROGeneral.Appearance.BackColor = System.Drawing.Color.White;
            this.lblTitleEUROGeneral.Appearance.Font = new System.Drawing.Font("Segoe UI", 20F, System.Drawing.FontStyle.Bold);
            this.lblTitleEUROGeneral.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitleEUROGeneral.Appearance.Options.UseBackColor = true;
            this.lblTitleEUROGeneral.Appearance.Options.UseFont = true;
            this.lblTitleEUROGeneral.Appearance.Options.UseForeColor = true;
            this.lblTitleEUROGeneral.Appearance.Options.UseTextOptions = true;
            this.lblTitleEUROGeneral.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTitleEUROGeneral.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblTitleEUROGeneral.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblTitleEUROGeneral.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTitleEUROGeneral.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblTitleEUROGeneral.Location = new System.Drawing.Point(366, 5);
            this.lblTitleEUROGeneral.Name = "lblTitleEUROGeneral";
            this.lblTitleEUROGeneral.Size = new System.Drawing.Size(260, 61);
            this.lblTitleEUROGeneral.TabIndex = 162;
            this.lblTitleEUROGeneral.Text = "EURO GENEL";
            // 
            // lblTitleTLGeneral
            // 
            this.lblTitleTLGeneral.Appearance.BackColor = System.Drawing.Color.White;
            this.lblTitleTLGeneral.Appearance.Font = new System.Drawing.Font("Segoe UI", 20F, System.Drawing.FontStyle.Bold);
            this.lblTitleTLGeneral.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitleTLGeneral.Appearance.Options.UseBackColor = true;
            this.lblTitleTLGeneral.Appearance.Options.UseFont = true;
            this.lblTitleTLGeneral.Appearance.Options.UseForeColor = true;
            this.lblTitleTLGeneral.Appearance.Options.UseTextOptions = true;
            this.lblTitleTLGeneral.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTitleTLGeneral.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblTitleTLGeneral.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblTitleTLGeneral.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTitleTLGeneral.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblTitleTLGeneral.Location = new System.Drawing.Point(5, 5);
            this.lblTitleTLGeneral.Name = "lblTitleTLGeneral";
            this.lblTitleTLGeneral.Size = new System.Drawing.Size(260, 61);
            this.lblTitleTLGeneral.TabIndex = 161;
            this.lblTitleTLGeneral.Text = "TL GENEL";
            // 
            // btnEUROItemYear
            // 
            this.btnEUROItemYear.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnEUROItemYear.Appearance.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.btnEUROItemYear.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.btnEUROItemYear.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnEUROItemYear.Appearance.Options.UseBackColor = true;
            this.btnEUROItemYear.Appearance.Options.UseFont = true;
            this.btnEUROItemYear.Appearance.Options.UseForeColor = true;
            this.btnEUROItemYear.Appearance.Options.UseTextOptions = true;
            this.btnEUROItemYear.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnEUROItemYear.ImageOptions.Image = global::Pelroto.Properties.Resources.pie_chart64_24x24;
            this.btnEUROItemYear.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.btnEUROItemYear.Location = new System.Drawing.Point(1354, 37);
            this.btnEUROItemYear.Name = "btnEUROItemYear";
            this.btnEUROItemYear.Size = new System.Drawing.Size(89, 30);
            this.btnEUROItemYear.TabIndex = 160;
            this.btnEUROItemYear.Text = "YIL";
            this.btnEUROItemYear.Click += new System.EventHandler(this.btnEUROItemYear_Click);
            // 
            // btnTLItemYear
            // 
            this.btnTLItemYear.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnTLItemYear.Appearance.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.btnTLItemYear.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.btnTLItemYear.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnTLItemYear.Appearance.Options.UseBackColor = true;
            this.btnTLItemYear.Appearance.Options.UseFont = true;
            this.btnTLItemYear.Appearance.Options.UseForeColor = true;
            this.btnTLItemYear.Appearance.Options.UseTextOptions = true;
            this.btnTLItemYear.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnTLItemYear.ImageOptions.Image = global::Pelroto.Properties.Resources.pie_chart64_24x24;
            this.btnTLItemYear.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.btnTLItemYear.Location = new System.Drawing.Point(993, 37);
            this.btnTLItemYear.Name = "btnTLItemYear";
            this.btnTLItemYear.Size = new System.Drawing.Size(89, 30);
            this.btnTLItemYear.TabIndex = 158;
            this.btnTLItemYear.Text = "YIL";
            this.btnTLItemYear.Click += new System.EventHandler(this.btnTLItemYear_Click);
            // 
            // btnEUROGeneralYear
            // 
            this.btnEUROGeneralYear.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnEUROGeneralYear.Appearance.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.btnEUROGeneralYear.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.btnEUROGeneralYear.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnEUROGeneralYear.Appearance.Options.UseBackColor = true;
            this.btnEUROGeneralYear.Appearance.Options.UseFont = true;
            this.btnEUROGeneralYear.Appearance.Options.UseForeColor = true;
            this.btnEUROGeneralYear.Appearance.Options.UseTextOptions = true;
            this.btnEUROGeneralYear.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnEUROGeneralYear.ImageOptions.Image = global::Pelroto.Properties.Resources.pie_chart64_24x24;
            this.btnEUROGeneralYear.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.btnEUROGeneralYear.Location = new System.Drawing.Point(632, 37);
            this.btnEUROGeneralYear.Name = "btnEUROGeneralYear";
            this.btnEUROGeneralYear.Size = new System.Drawing.Size(89, 30);
            this.btnEUROGeneralYear.TabIndex = 157;
            this.btnEUROGeneralYear.Text = "YIL";
            this.btnEUROGeneralYear.Click += new System.EventHandler(this.btnEUROGeneralYear_Click);
            // 
            // btnTLGeneralYear
            // 
            this.btnTLGeneralYear.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnTLGeneralYear.Appearance.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.btnTLGeneralYear.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.btnTLGeneralYear.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnTLGeneralYear.Appearance.Options.UseBackColor = true;
            this.btnTLGeneralYear.Appearance.Options.UseFont = true;
            this.btnTLGeneralYear.Appearance.Options.UseForeColor = true;
            this.btnTLGeneralYear.Appearance.Options.UseTextOptions = true;
            this.btnTLGeneralYear.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnTLGeneralYear.ImageOptions.Image = global::Pelroto.Properties.Resources.pie_chart64_24x24;
            this.btnTLGeneralYear.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.btnTLGeneralYear.Location = new System.Drawing.Point(271, 37);
            this.btnTLGeneralYear.Name = "btnTLGeneralYear";
            this.btnTLGeneralYear.Size = new System.Drawing.Size(89, 30);
            this.btnTLGeneralYear.TabIndex = 154;
            this.btnTLGeneralYear.Text = "YIL";
            this.btnTLGeneralYear.Click += new System.EventHandler(this.btnTLGeneralYear_Click);
            // 
            // lblTitleQuantityItem
            // 
            this.lblTitleQuantityItem.Appearance.BackColor = System.Drawing.Color.White;
            this.lblTitleQuantityItem.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.lblTitleQuantityItem.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.lblTitleQuantityItem.Appearance.Options.UseBackColor = true;
            this.lblTitleQuantityItem.Appearance.Options.UseFont = true;
            this.lblTitleQuantityItem.Appearance.Options.UseForeColor = true;
            this.lblTitleQuantityItem.Appearance.Options.UseTextOptions = true;
            this.lblTitleQuantityItem.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTitleQuantityItem.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblTitleQuantityItem.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblTitleQuantityItem.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTitleQuantityItem.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblTitleQuantityItem.Location = new System.Drawing.Point(727, 5);
            this.lblTitleQuantityItem.Name = "lblTitleQuantityItem";
            this.lblTitleQuantityItem.Size = new System.Drawing.Size(621, 61);
            this.lblTitleQuantityItem.TabIndex = 166;
            this.lblTitleQuantityItem.Visible = false;
            // 
            // btnQuantityItemYear
            // 
            this.btnQuantityItemYear.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnQuantityItemYear.Appearance.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.btnQuantityItemYear.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.btnQuantityItemYear.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnQuantityItemYear.Appearance.Options.UseBackColor = true;
            this.btnQuantityItemYear.Appearance.Options.UseFont = true;
            this.btnQuantityItemYear.Appearance.Options.UseForeColor = true;
            this.btnQuantityItemYear.Appearance.Options.UseTextOptions = true;
            this.btnQuantityItemYear.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnQuantityItemYear.ImageOptions.Image = global::Pelroto.Properties.Resources.pie_chart64_24x24;
            this.btnQuantityItemYear.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.btnQuantityItemYear.Location = new System.Drawing.Point(1354, 37);
            this.btnQuantityItemYear.Name = "btnQuantityItemYear";
            this.btnQuantityItemYear.Size = new System.Drawing.Size(89, 30);
            this.btnQuantityItemYear.TabIndex = 165;
            this.btnQuantityItemYear.Text = "YIL";
            this.btnQuantityItemYear.Visible = false;
            this.btnQuantityItemYear.Click += new System.EventHandler(this.btnQuantityItemYear_Click);
            // 
            // GALDATRA_SalesAnalysisStockSummary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1904, 786);
            this.Controls.Add(this.gcGALDATRA_SalesAnalysisStockSummary);
            this.Controls.Add(this.groupControl1);
            this.Name = "GALDATRA_SalesAnalysisStockSummary";
            this.Text = "GALDATRA_SalesAnalysisStockSummary";
            this.Load += new System.EventHandler(this.GALDATRA_SalesAnalysisStockSummary_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcGALDATRA_SalesAnalysisStockSummaryEUROItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGALDATRA_SalesAnalysisStockSummaryEUROItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGALDATRA_SalesAnalysisStockSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGALDATRA_SalesAnalysisStockSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGALDATRA_SalesAnalysisStockSummaryTLItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGALDATRA_SalesAnalysisStockSummaryTLItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGALDATRA_SalesAnalysisStockSummaryQuantityItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGALDATRA_SalesAnalysisStockSummaryQuantityItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGALDATRA_SalesAnalysisStockSummaryEUROGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGALDATRA_SalesAnalysisStockSummaryEUROGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGALDATRA_SalesAnalysisStockSummaryTLGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGALDATRA_SalesAnalysisStockSummaryTLGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peStock.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
