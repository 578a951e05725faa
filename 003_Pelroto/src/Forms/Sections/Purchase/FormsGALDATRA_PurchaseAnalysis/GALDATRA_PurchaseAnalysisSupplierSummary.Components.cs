/*
 * Builds a top panel of TL, EURO and quantity grids above a main grid.
 */
using DevExpress.Utils;

namespace Pelroto.Forms.Sections.Purchase.FormsGALDATRA_PurchaseAnalysis
{
    public partial class GALDATRA_PurchaseAnalysisSupplierSummary : Pelroto.Classes.CustomXtraForm
    {
        /// <summary>
        /// The quantity grid and its buttons start hidden, over the TL and EURO item grids.
        /// </summary>
        private void InitializeComponent()
        {
            gcGALDATRA_PurchaseAnalysisSupplierSummary = new DevExpress.XtraGrid.GridControl();
            gvGALDATRA_PurchaseAnalysisSupplierSummary = new DevExpress.XtraGrid.Views.Grid.GridView();
            btnTLGeneral = new DevExpress.XtraEditors.SimpleButton();
            gcGALDATRA_PurchaseAnalysisSupplierSummaryTLGeneral = new DevExpress.XtraGrid.GridControl();
            gvGALDATRA_PurchaseAnalysisSupplierSummaryTLGeneral = new DevExpress.XtraGrid.Views.Grid.GridView();
            gcGALDATRA_PurchaseAnalysisSupplierSummaryEUROGeneral = new DevExpress.XtraGrid.GridControl();
            gvGALDATRA_PurchaseAnalysisSupplierSummaryEUROGeneral = new DevExpress.XtraGrid.Views.Grid.GridView();
            btnEUROGeneral = new DevExpress.XtraEditors.SimpleButton();
            btnSummaryDetailed = new DevExpress.XtraEditors.SimpleButton();
            lblCurrentName = new DevExpress.XtraEditors.LabelControl();
            lblStockName = new DevExpress.XtraEditors.LabelControl();
            lblsStockCode = new DevExpress.XtraEditors.LabelControl();
            labelControl17 = new DevExpress.XtraEditors.LabelControl();
            labelControl16 = new DevExpress.XtraEditors.LabelControl();
            labelControl11 = new DevExpress.XtraEditors.LabelControl();
            peStock = new DevExpress.XtraEditors.PictureEdit();
            lblCurrentStockCode = new DevExpress.XtraEditors.LabelControl();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            lblTitleQuantityItem = new DevExpress.XtraEditors.LabelControl();
            btnQuantityItemYear = new DevExpress.XtraEditors.SimpleButton();
            gvGALDATRA_PurchaseAnalysisSupplierSummaryQuantityItem = new DevExpress.XtraGrid.Views.Grid.GridView();
            gcGALDATRA_PurchaseAnalysisSupplierSummaryQuantityItem = new DevExpress.XtraGrid.GridControl();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            lblTitleEUROItem = new DevExpress.XtraEditors.LabelControl();
            btnEUROItemYear = new DevExpress.XtraEditors.SimpleButton();
            lblTitleTLItem = new DevExpress.XtraEditors.LabelControl();
            btnTLItemYear = new DevExpress.XtraEditors.SimpleButton();
            btnEUROGeneralYear = new DevExpress.XtraEditors.SimpleButton();
            lblTitleEUROGeneral = new DevExpress.XtraEditors.LabelControl();
            lblTitleTLGeneral = new DevExpress.XtraEditors.LabelControl();
            btnTLGeneralYear = new DevExpress.XtraEditors.SimpleButton();
            lblProductTreeNo = new DevExpress.XtraEditors.LabelControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            btnEUROItem = new DevExpress.XtraEditors.SimpleButton();
            btnTLItem = new DevExpress.XtraEditors.SimpleButton();
            btnQuantityItem = new DevExpress.XtraEditors.SimpleButton();
            gcGALDATRA_PurchaseAnalysisSupplierSummaryEUROItem = new DevExpress.XtraGrid.GridControl();
            gvGALDATRA_PurchaseAnalysisSupplierSummaryEUROItem = new DevExpress.XtraGrid.Views.Grid.GridView();
            gcGALDATRA_PurchaseAnalysisSupplierSummaryTLItem = new DevExpress.XtraGrid.GridControl();
            gvGALDATRA_PurchaseAnalysisSupplierSummaryTLItem = new DevExpress.XtraGrid.Views.Grid.GridView();
            btnQuantityAmount = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(gcGALDATRA_PurchaseAnalysisSupplierSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gvGALDATRA_PurchaseAnalysisSupplierSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gcGALDATRA_PurchaseAnalysisSupplierSummaryTLGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gvGALDATRA_PurchaseAnalysisSupplierSummaryTLGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gcGALDATRA_PurchaseAnalysisSupplierSummaryEUROGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gvGALDATRA_PurchaseAnalysisSupplierSummaryEUROGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(peStock.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gvGALDATRA_PurchaseAnalysisSupplierSummaryQuantityItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gcGALDATRA_PurchaseAnalysisSupplierSummaryQuantityItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl1)).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gcGALDATRA_PurchaseAnalysisSupplierSummaryEUROItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gvGALDATRA_PurchaseAnalysisSupplierSummaryEUROItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gcGALDATRA_PurchaseAnalysisSupplierSummaryTLItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gvGALDATRA_PurchaseAnalysisSupplierSummaryTLItem)).BeginInit();
            SuspendLayout();
            // 
            // gcGALDATRA_PurchaseAnalysisSupplierSummary
            // 
            gcGALDATRA_PurchaseAnalysisSupplierSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            gcGALDATRA_PurchaseAnalysisSupplierSummary.Location = new System.Drawing.Point(0, 469);
            gcGALDATRA_PurchaseAnalysisSupplierSummary.MainView = gvGALDATRA_PurchaseAnalysisSupplierSummary;
            gcGALDATRA_PurchaseAnalysisSupplierSummary.Name = "gcGALDATRA_PurchaseAnalysisSupplierSummary";
            gcGALDATRA_PurchaseAnalysisSupplierSummary.Size = new System.Drawing.Size(1904, 317);
            gcGALDATRA_PurchaseAnalysisSupplierSummary.TabIndex = 140;
            gcGALDATRA_PurchaseAnalysisSupplierSummary.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvGALDATRA_PurchaseAnalysisSupplierSummary });
            // 
            // gvGALDATRA_PurchaseAnalysisSupplierSummary
            // 
            gvGALDATRA_PurchaseAnalysisSupplierSummary.GridControl = gcGALDATRA_PurchaseAnalysisSupplierSummary;
            gvGALDATRA_PurchaseAnalysisSupplierSummary.Name = "gvGALDATRA_PurchaseAnalysisSupplierSummary";
            gvGALDATRA_PurchaseAnalysisSupplierSummary.CustomDrawColumnHeader += gvGALDATRA_PurchaseAnalysisSupplierSummary_CustomDrawColumnHeader;
            gvGALDATRA_PurchaseAnalysisSupplierSummary.CustomDrawRowFooterCell += gvGALDATRA_PurchaseAnalysisSupplierSummary_CustomDrawRowFooterCell;
            gvGALDATRA_PurchaseAnalysisSupplierSummary.CustomDrawFooterCell += gvGALDATRA_PurchaseAnalysisSupplierSummary_CustomDrawFooterCell;
            gvGALDATRA_PurchaseAnalysisSupplierSummary.CustomDrawGroupRow += gvGALDATRA_PurchaseAnalysisSupplierSummary_CustomDrawGroupRow;
            gvGALDATRA_PurchaseAnalysisSupplierSummary.CustomDrawGroupRowCell += gvGALDATRA_PurchaseAnalysisSupplierSummary_CustomDrawGroupRowCell;
            gvGALDATRA_PurchaseAnalysisSupplierSummary.RowCellStyle += gvGALDATRA_PurchaseAnalysisSupplierSummary_RowCellStyle;
            gvGALDATRA_PurchaseAnalysisSupplierSummary.PopupMenuShowing += gvGALDATRA_PurchaseAnalysisSupplierSummary_PopupMenuShowing;
            gvGALDATRA_PurchaseAnalysisSupplierSummary.FocusedRowChanged += gvGALDATRA_PurchaseAnalysisSupplierSummary_FocusedRowChanged;
            // 
            // btnTLGeneral
            // 
            btnTLGeneral.Appearance.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            btnTLGeneral.Appearance.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            btnTLGeneral.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            btnTLGeneral.Appearance.ForeColor = System.Drawing.Color.Black;
            btnTLGeneral.Appearance.Options.UseBackColor = true;
            btnTLGeneral.Appearance.Options.UseFont = true;
            btnTLGeneral.Appearance.Options.UseForeColor = true;
            btnTLGeneral.Appearance.Options.UseTextOptions = true;
            btnTLGeneral.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            btnTLGeneral.ImageOptions.Image = Pelroto.Properties.Resources.pie_chart64_24x24;
            btnTLGeneral.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            btnTLGeneral.Location = new System.Drawing.Point(271, 5);
            btnTLGeneral.Name = "btnTLGeneral";
            btnTLGeneral.Size = new System.Drawing.Size(89, 30);
            btnTLGeneral.TabIndex = 140;
            btnTLGeneral.Text = "AY";
            btnTLGeneral.Click += btnTLGeneral_Click;
            // 
            // gcGALDATRA_PurchaseAnalysisSupplierSummaryTLGeneral
            // 
            gcGALDATRA_PurchaseAnalysisSupplierSummaryTLGeneral.Location = new System.Drawing.Point(5, 70);
            gcGALDATRA_PurchaseAnalysisSupplierSummaryTLGeneral.MainView = gvGALDATRA_PurchaseAnalysisSupplierSummaryTLGeneral;
            gcGALDATRA_PurchaseAnalysisSupplierSummaryTLGeneral.Name = "gcGALDATRA_PurchaseAnalysisSupplierSummaryTLGeneral";
            gcGALDATRA_PurchaseAnalysisSupplierSummaryTLGeneral.Size = new System.Drawing.Size(355, 391);
            gcGALDATRA_PurchaseAnalysisSupplierSummaryTLGeneral.TabIndex = 137;
            gcGALDATRA_PurchaseAnalysisSupplierSummaryTLGeneral.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvGALDATRA_PurchaseAnalysisSupplierSummaryTLGeneral });
            // 
            // gvGALDATRA_PurchaseAnalysisSupplierSummaryTLGeneral
            // 
            gvGALDATRA_PurchaseAnalysisSupplierSummaryTLGeneral.GridControl = gcGALDATRA_PurchaseAnalysisSupplierSummaryTLGeneral;
            gvGALDATRA_PurchaseAnalysisSupplierSummaryTLGeneral.Name = "gvGALDATRA_PurchaseAnalysisSupplierSummaryTLGeneral";
            gvGALDATRA_PurchaseAnalysisSupplierSummaryTLGeneral.CustomDrawColumnHeader += gv_CustomDrawColumnHeader;
            gvGALDATRA_PurchaseAnalysisSupplierSummaryTLGeneral.CustomDrawFooterCell += gvGALDATRA_PurchaseAnalysisSupplierSummaryItem_CustomDrawFooterCell;
            // 
            // gcGALDATRA_PurchaseAnalysisSupplierSummaryEUROGeneral
            // 
            gcGALDATRA_PurchaseAnalysisSupplierSummaryEUROGeneral.Location = new System.Drawing.Point(366, 70);
            gcGALDATRA_PurchaseAnalysisSupplierSummaryEUROGeneral.MainView = gvGALDATRA_PurchaseAnalysisSupplierSummaryEUROGeneral;
            gcGALDATRA_PurchaseAnalysisSupplierSummaryEUROGeneral.Name = "gcGALDATRA_PurchaseAnalysisSupplierSummaryEUROGeneral";
            gcGALDATRA_PurchaseAnalysisSupplierSummaryEUROGeneral.Size = new System.Drawing.Size(355, 391);
            gcGALDATRA_PurchaseAnalysisSupplierSummaryEUROGeneral.TabIndex = 135;
            gcGALDATRA_PurchaseAnalysisSupplierSummaryEUROGeneral.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvGALDATRA_PurchaseAnalysisSupplierSummaryEUROGeneral });
            // 
            // gvGALDATRA_PurchaseAnalysisSupplierSummaryEUROGeneral
            // 
            gvGALDATRA_PurchaseAnalysisSupplierSummaryEUROGeneral.GridControl = gcGALDATRA_PurchaseAnalysisSupplierSummaryEUROGeneral;
            gvGALDATRA_PurchaseAnalysisSupplierSummaryEUROGeneral.Name = "gvGALDATRA_PurchaseAnalysisSupplierSummaryEUROGeneral";
            gvGALDATRA_PurchaseAnalysisSupplierSummaryEUROGeneral.CustomDrawColumnHeader += gv_CustomDrawColumnHeader;
            gvGALDATRA_PurchaseAnalysisSupplierSummaryEUROGeneral.CustomDrawFooterCell += gvGALDATRA_PurchaseAnalysisSupplierSummaryItem_CustomDrawFooterCell;
            // 
            // btnEUROGeneral
            // 
            btnEUROGeneral.Appearance.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            btnEUROGeneral.Appearance.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            btnEUROGeneral.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            btnEUROGeneral.Appearance.ForeColor = System.Drawing.Color.Black;
            btnEUROGeneral.Appearance.Options.UseBackColor = true;
            btnEUROGeneral.Appearance.Options.UseFont = true;
            btnEUROGeneral.Appearance.Options.UseForeColor = true;
            btnEUROGeneral.Appearance.Options.UseTextOptions = true;
            btnEUROGeneral.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            btnEUROGeneral.ImageOptions.Image = Pelroto.Properties.Resources.pie_chart64_24x24;
            btnEUROGeneral.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            btnEUROGeneral.Location = new System.Drawing.Point(632, 5);
            btnEUROGeneral.Name = "btnEUROGeneral";
            btnEUROGeneral.Size = new System.Drawing.Size(89, 30);
            btnEUROGeneral.TabIndex = 142;
            btnEUROGeneral.Text = "AY";
            btnEUROGeneral.Click += btnEUROGeneral_Click;
            // 
            // btnSummaryDetailed
            // 
            btnSummaryDetailed.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnSummaryDetailed.Appearance.BackColor = System.Drawing.Color.Blue;
            btnSummaryDetailed.Appearance.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            btnSummaryDetailed.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            btnSummaryDetailed.Appearance.ForeColor = System.Drawing.Color.White;
            btnSummaryDetailed.Appearance.Options.UseBackColor = true;
            btnSummaryDetailed.Appearance.Options.UseFont = true;
            btnSummaryDetailed.Appearance.Options.UseForeColor = true;
            btnSummaryDetailed.Appearance.Options.UseTextOptions = true;
            btnSummaryDetailed.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            btnSummaryDetailed.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            btnSummaryDetailed.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            btnSummaryDetailed.Location = new System.Drawing.Point(1617, 420);
            btnSummaryDetailed.Name = "btnSummaryDetailed";
            btnSummaryDetailed.Size = new System.Drawing.Size(282, 40);
            btnSummaryDetailed.TabIndex = 133;
            btnSummaryDetailed.Text = "Firma Bazında Özet Tablo";
            btnSummaryDetailed.Click += btnChartClient_Click;
            // 
            // lblCurrentName
            // 
            lblCurrentName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblCurrentName.Appearance.BackColor = System.Drawing.Color.White;
            lblCurrentName.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            lblCurrentName.Appearance.ForeColor = System.Drawing.Color.Black;
            lblCurrentName.Appearance.Options.UseBackColor = true;
            lblCurrentName.Appearance.Options.UseFont = true;
            lblCurrentName.Appearance.Options.UseForeColor = true;
            lblCurrentName.Appearance.Options.UseTextOptions = true;
            lblCurrentName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblCurrentName.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lblCurrentName.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            lblCurrentName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblCurrentName.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            lblCurrentName.Location = new System.Drawing.Point(1563, 83);
            lblCurrentName.Name = "lblCurrentName";
            lblCurrentName.Padding = new System.Windows.Forms.Padding(3);
            lblCurrentName.Size = new System.Drawing.Size(336, 45);
            lblCurrentName.TabIndex = 91;
            // 
            // lblStockName
            // 
            lblStockName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblStockName.Appearance.BackColor = System.Drawing.Color.White;
            lblStockName.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            lblStockName.Appearance.ForeColor = System.Drawing.Color.Black;
            lblStockName.Appearance.Options.UseBackColor = true;
            lblStockName.Appearance.Options.UseFont = true;
            lblStockName.Appearance.Options.UseForeColor = true;
            lblStockName.Appearance.Options.UseTextOptions = true;
            lblStockName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblStockName.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lblStockName.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            lblStockName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblStockName.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            lblStockName.Location = new System.Drawing.Point(1563, 34);
            lblStockName.Name = "lblStockName";
            lblStockName.Padding = new System.Windows.Forms.Padding(3);
            lblStockName.Size = new System.Drawing.Size(336, 45);
            lblStockName.TabIndex = 90;
            // 
            // lblsStockCode
            // 
            lblsStockCode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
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
            lblsStockCode.Location = new System.Drawing.Point(1563, 5);
            lblsStockCode.Name = "lblsStockCode";
            lblsStockCode.Padding = new System.Windows.Forms.Padding(3);
            lblsStockCode.Size = new System.Drawing.Size(171, 25);
            lblsStockCode.TabIndex = 89;
            // 
            // labelControl17
            // 
            labelControl17.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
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
            labelControl17.Location = new System.Drawing.Point(1465, 83);
            labelControl17.Name = "labelControl17";
            labelControl17.Padding = new System.Windows.Forms.Padding(3);
            labelControl17.Size = new System.Drawing.Size(92, 45);
            labelControl17.TabIndex = 88;
            labelControl17.Text = "Firma";
            // 
            // labelControl16
            // 
            labelControl16.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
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
            labelControl16.Location = new System.Drawing.Point(1465, 34);
            labelControl16.Name = "labelControl16";
            labelControl16.Padding = new System.Windows.Forms.Padding(3);
            labelControl16.Size = new System.Drawing.Size(92, 45);
            labelControl16.TabIndex = 87;
            labelControl16.Text = "Stok Adı";
            // 
            // labelControl11
            // 
            labelControl11.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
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
            labelControl11.Location = new System.Drawing.Point(1465, 5);
            labelControl11.Name = "labelControl11";
            labelControl11.Padding = new System.Windows.Forms.Padding(3);
            labelControl11.Size = new System.Drawing.Size(92, 25);
            labelControl11.TabIndex = 86;
            labelControl11.Text = "Stok Kodu";
            // 
            // peStock
            // 
            peStock.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            peStock.Location = new System.Drawing.Point(1465, 183);
            peStock.Name = "peStock";
            peStock.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            peStock.Properties.Appearance.Options.UseBackColor = true;
            peStock.Properties.NullText = " ";
            peStock.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            peStock.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            peStock.Size = new System.Drawing.Size(434, 231);
            peStock.TabIndex = 76;
            peStock.MouseDoubleClick += peStock_MouseDoubleClick;
            // 
            // lblCurrentStockCode
            // 
            lblCurrentStockCode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblCurrentStockCode.Appearance.BackColor = System.Drawing.Color.White;
            lblCurrentStockCode.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            lblCurrentStockCode.Appearance.ForeColor = System.Drawing.Color.Black;
            lblCurrentStockCode.Appearance.Options.UseBackColor = true;
            lblCurrentStockCode.Appearance.Options.UseFont = true;
            lblCurrentStockCode.Appearance.Options.UseForeColor = true;
            lblCurrentStockCode.Appearance.Options.UseTextOptions = true;
            lblCurrentStockCode.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblCurrentStockCode.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lblCurrentStockCode.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            lblCurrentStockCode.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblCurrentStockCode.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            lblCurrentStockCode.Location = new System.Drawing.Point(1563, 132);
            lblCurrentStockCode.Name = "lblCurrentStockCode";
            lblCurrentStockCode.Padding = new System.Windows.Forms.Padding(3);
            lblCurrentStockCode.Size = new System.Drawing.Size(336, 45);
            lblCurrentStockCode.TabIndex = 151;
            // 
            // labelControl3
            // 
            labelControl3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelControl3.Appearance.BackColor = System.Drawing.Color.LightGray;
            labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            labelControl3.Appearance.ForeColor = System.Drawing.Color.Maroon;
            labelControl3.Appearance.Options.UseBackColor = true;
            labelControl3.Appearance.Options.UseFont = true;
            labelControl3.Appearance.Options.UseForeColor = true;
            labelControl3.Appearance.Options.UseTextOptions = true;
            labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            labelControl3.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl3.Location = new System.Drawing.Point(1465, 132);
            labelControl3.Name = "labelControl3";
            labelControl3.Padding = new System.Windows.Forms.Padding(3);
            labelControl3.Size = new System.Drawing.Size(92, 45);
            labelControl3.TabIndex = 150;
            labelControl3.Text = "Tedarikçi Stok Kodu";
            // 
            // lblTitleQuantityItem
            // 
            lblTitleQuantityItem.Appearance.BackColor = System.Drawing.Color.White;
            lblTitleQuantityItem.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            lblTitleQuantityItem.Appearance.ForeColor = System.Drawing.Color.Maroon;
            lblTitleQuantityItem.Appearance.Options.UseBackColor = true;
            lblTitleQuantityItem.Appearance.Options.UseFont = true;
            lblTitleQuantityItem.Appearance.Options.UseForeColor = true;
            lblTitleQuantityItem.Appearance.Options.UseTextOptions = true;
            lblTitleQuantityItem.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblTitleQuantityItem.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lblTitleQuantityItem.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            lblTitleQuantityItem.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblTitleQuantityItem.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            lblTitleQuantityItem.Location = new System.Drawing.Point(727, 5);
            lblTitleQuantityItem.Name = "lblTitleQuantityItem";
            lblTitleQuantityItem.Size = new System.Drawing.Size(621, 61);
            lblTitleQuantityItem.TabIndex = 162;
            lblTitleQuantityItem.Visible = false;
            // 
            // btnQuantityItemYear
            // 
            btnQuantityItemYear.Appearance.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            btnQuantityItemYear.Appearance.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            btnQuantityItemYear.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            btnQuantityItemYear.Appearance.ForeColor = System.Drawing.Color.Black;
            btnQuantityItemYear.Appearance.Options.UseBackColor = true;
            btnQuantityItemYear.Appearance.Options.UseFont = true;
            btnQuantityItemYear.Appearance.Options.UseForeColor = true;
            btnQuantityItemYear.Appearance.Options.UseTextOptions = true;
            btnQuantityItemYear.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            btnQuantityItemYear.ImageOptions.Image = Pelroto.Properties.Resources.pie_chart64_24x24;
            btnQuantityItemYear.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            btnQuantityItemYear.Location = new System.Drawing.Point(1354, 37);
            btnQuantityItemYear.Name = "btnQuantityItemYear";
            btnQuantityItemYear.Size = new System.Drawing.Size(89, 30);
            btnQuantityItemYear.TabIndex = 161;
            btnQuantityItemYear.Text = "YIL";
            btnQuantityItemYear.Visible = false;
            btnQuantityItemYear.Click += btnQuantityItemYear_Click;
            // 
            // gvGALDATRA_PurchaseAnalysisSupplierSummaryQuantityItem
            // 
            gvGALDATRA_PurchaseAnalysisSupplierSummaryQuantityItem.GridControl = gcGALDATRA_PurchaseAnalysisSupplierSummaryQuantityItem;
            gvGALDATRA_PurchaseAnalysisSupplierSummaryQuantityItem.Name = "gvGALDATRA_PurchaseAnalysisSupplierSummaryQuantityItem";
            gvGALDATRA_PurchaseAnalysisSupplierSummaryQuantityItem.CustomDrawFooterCell += gvGALDATRA_PurchaseAnalysisSupplierSummaryItem_CustomDrawFooterCell;
            // 
            // gcGALDATRA_PurchaseAnalysisSupplierSummaryQuantityItem
            // 
            gcGALDATRA_PurchaseAnalysisSupplierSummaryQuantityItem.Location = new System.Drawing.Point(727, 70);
            gcGALDATRA_PurchaseAnalysisSupplierSummaryQuantityItem.MainView = gvGALDATRA_PurchaseAnalysisSupplierSummaryQuantityItem;
            gcGALDATRA_PurchaseAnalysisSupplierSummaryQuantityItem.Name = "gcGALDATRA_PurchaseAnalysisSupplierSummaryQuantityItem";
            gcGALDATRA_PurchaseAnalysisSupplierSummaryQuantityItem.Size = new System.Drawing.Size(716, 391);
            gcGALDATRA_PurchaseAnalysisSupplierSummaryQuantityItem.TabIndex = 145;
            gcGALDATRA_PurchaseAnalysisSupplierSummaryQuantityItem.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvGALDATRA_PurchaseAnalysisSupplierSummaryQuantityItem });
            gcGALDATRA_PurchaseAnalysisSupplierSummaryQuantityItem.Visible = false;
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(lblTitleEUROItem);
            groupControl1.Controls.Add(btnEUROItemYear);
            groupControl1.Controls.Add(lblTitleTLItem);
            groupControl1.Controls.Add(btnTLItemYear);
            groupControl1.Controls.Add(btnEUROGeneralYear);
            groupControl1.Controls.Add(lblTitleEUROGeneral);
            groupControl1.Controls.Add(lblTitleTLGeneral);
            groupControl1.Controls.Add(btnTLGeneralYear);
            groupControl1.Controls.Add(lblProductTreeNo);
            groupControl1.Controls.Add(labelControl1);
            groupControl1.Controls.Add(btnEUROItem);
            groupControl1.Controls.Add(btnTLItem);
            groupControl1.Controls.Add(btnQuantityItem);
            groupControl1.Controls.Add(gcGALDATRA_PurchaseAnalysisSupplierSummaryEUROItem);
            groupControl1.Controls.Add(gcGALDATRA_PurchaseAnalysisSupplierSummaryTLItem);
            groupControl1.Controls.Add(btnQuantityAmount);
            groupControl1.Controls.Add(gcGALDATRA_PurchaseAnalysisSupplierSummaryQuantityItem);
            groupControl1.Controls.Add(btnEUROGeneral);
            groupControl1.Controls.Add(btnTLGeneral);
            groupControl1.Controls.Add(gcGALDATRA_PurchaseAnalysisSupplierSummaryTLGeneral);
            groupControl1.Controls.Add(gcGALDATRA_PurchaseAnalysisSupplierSummaryEUROGeneral);
            groupControl1.Controls.Add(btnSummaryDetailed);
            groupControl1.Controls.Add(lblCurrentName);
            groupControl1.Controls.Add(lblStockName);
            groupControl1.Controls.Add(lblsStockCode);
            groupControl1.Controls.Add(labelControl17);
            groupControl1.Controls.Add(labelControl16);
            groupControl1.Controls.Add(labelControl11);
            groupControl1.Controls.Add(peStock);
            groupControl1.Controls.Add(lblCurrentStockCode);
            groupControl1.Controls.Add(labelControl3);
            groupControl1.Controls.Add(lblTitleQuantityItem);
            groupControl1.Controls.Add(btnQuantityItemYear);
            groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            groupControl1.Location = new System.Drawing.Point(0, 0);
            groupControl1.Name = "groupControl1";
            groupControl1.ShowCaption = false;
            groupControl1.Size = new System.Drawing.Size(1904, 469);
            groupControl1.TabIndex = 139;
            // 
            // lblTitleEUROItem
            // 
            lblTitleEUROItem.Appearance.BackColor = System.Drawing.Color.White;
            lblTitleEUROItem.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            lblTitleEUROItem.Appearance.ForeColor = System.Drawing.Color.Maroon;
            lblTitleEUROItem.Appearance.Options.UseBackColor = true;
            lblTitleEUROItem.Appearance.Options.UseFont = true;
            lblTitleEUROItem.Appearance.Options.UseForeColor = true;
            lblTitleEUROItem.Appearance.Options.UseTextOptions = true;
            lblTitleEUROItem.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblTitleEUROItem.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lblTitleEUROItem.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            lblTitleEUROItem.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblTitleEUROItem.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            lblTitleEUROItem.Location = new System.Drawing.Point(1088, 5);
            lblTitleEUROItem.Name = "lblTitleEUROItem";
            lblTitleEUROItem.Size = new System.Drawing.Size(260, 61);
            lblTitleEUROItem.TabIndex = 160;
            // 
            // btnEUROItemYear
            // 
            btnEUROItemYear.Appearance.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            btnEUROItemYear.Appearance.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            btnEUROItemYear.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            btnEUROItemYear.Appearance.ForeColor = System.Drawing.Color.Black;
            btnEUROItemYear.Appearance.Options.UseBackColor = true;
            btnEUROItemYear.Appearance.Options.UseFont = true;
            btnEUROItemYear.Appearance.Options.UseForeColor = true;
            btnEUROItemYear.Appearance.Options.UseTextOptions = true;
            btnEUROItemYear.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            btnEUROItemYear.ImageOptions.Image = Pelroto.Properties.Resources.pie_chart64_24x24;
            btnEUROItemYear.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            btnEUROItemYear.Location = new System.Drawing.Point(1354, 37);
            btnEUROItemYear.Name = "btnEUROItemYear";
            btnEUROItemYear.Size = new System.Drawing.Size(89, 30);
            btnEUROItemYear.TabIndex = 159;
            btnEUROItemYear.Text = "YIL";
            btnEUROItemYear.Click += btnEUROItemYear_Click;
            // 
            // lblTitleTLItem
            // 
            lblTitleTLItem.Appearance.BackColor = System.Drawing.Color.White;
            lblTitleTLItem.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            lblTitleTLItem.Appearance.ForeColor = System.Drawing.Color.Maroon;
            lblTitleTLItem.Appearance.Options.UseBackColor = true;
            lblTitleTLItem.Appearance.Options.UseFont = true;
            lblTitleTLItem.Appearance.Options.UseForeColor = true;
            lblTitleTLItem.Appearance.Options.UseTextOptions = true;
            lblTitleTLItem.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblTitleTLItem.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lblTitleTLItem.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            lblTitleTLItem.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblTitleTLItem.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            lblTitleTLItem.Location = new System.Drawing.Point(727, 5);
            lblTitleTLItem.Name = "lblTitleTLItem";
            lblTitleTLItem.Size = new System.Drawing.Size(260, 61);
            lblTitleTLItem.TabIndex = 158;
            // 
            // btnTLItemYear
            // 
            btnTLItemYear.Appearance.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            btnTLItemYear.Appearance.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            btnTLItemYear.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            btnTLItemYear.Appearance.ForeColor = System.Drawing.Color.Black;
            btnTLItemYear.Appearance.Options.UseBackColor = true;
            btnTLItemYear.Appearance.Options.UseFont = true;
            btnTLItemYear.Appearance.Options.UseForeColor = true;
            btnTLItemYear.Appearance.Options.UseTextOptions = true;
            btnTLItemYear.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            btnTLItemYear.ImageOptions.Image = Pelroto.Properties.Resources.pie_chart64_24x24;
            btnTLItemYear.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            btnTLItemYear.Location = new System.Drawing.Point(993, 37);
            btnTLItemYear.Name = "btnTLItemYear";
            btnTLItemYear.Size = new System.Drawing.Size(89, 30);
            btnTLItemYear.TabIndex = 157;
            btnTLItemYear.Text = "YIL";
            btnTLItemYear.Click += btnTLItemYear_Click;
            // 
            // btnEUROGeneralYear
            // 
            btnEUROGeneralYear.Appearance.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            btnEUROGeneralYear.Appearance.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            btnEUROGeneralYear.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            btnEUROGeneralYear.Appearance.ForeColor = System.Drawing.Color.Black;
            btnEUROGeneralYear.Appearance.Options.UseBackColor = true;
            btnEUROGeneralYear.Appearance.Options.UseFont = true;
            btnEUROGeneralYear.Appearance.Options.UseForeColor = true;
            btnEUROGeneralYear.Appearance.Options.UseTextOptions = true;
            btnEUROGeneralYear.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            btnEUROGeneralYear.ImageOptions.Image = Pelroto.Properties.Resources.pie_chart64_24x24;
            btnEUROGeneralYear.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            btnEUROGeneralYear.Location = new System.Drawing.Point(632, 37);
            btnEUROGeneralYear.Name = "btnEUROGeneralYear";
            btnEUROGeneralYear.Size = new System.Drawing.Size(89, 30);
            btnEUROGeneralYear.TabIndex = 156;
            btnEUROGeneralYear.Text = "YIL";
            btnEUROGeneralYear.Click += btnEUROGeneralYear_Click;
            // 
            // lblTitleEUROGeneral
            // 
            lblTitleEUROGeneral.Appearance.BackColor = System.Drawing.Color.White;
            lblTitleEUROGeneral.Appearance.Font = new System.Drawing.Font("Segoe UI", 20F, System.Drawing.FontStyle.Bold);
            lblTitleEUROGeneral.Appearance.ForeColor = System.Drawing.Color.Black;
            lblTitleEUROGeneral.Appearance.Options.UseBackColor = true;
            lblTitleEUROGeneral.Appearance.Options.UseFont = true;
            lblTitleEUROGeneral.Appearance.Options.UseForeColor = true;
            lblTitleEUROGeneral.Appearance.Options.UseTextOptions = true;
            lblTitleEUROGeneral.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblTitleEUROGeneral.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lblTitleEUROGeneral.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            lblTitleEUROGeneral.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblTitleEUROGeneral.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            lblTitleEUROGeneral.Location = new System.Drawing.Point(366, 5);
            lblTitleEUROGeneral.Name = "lblTitleEUROGeneral";
            lblTitleEUROGeneral.Size = new System.Drawing.Size(260, 61);
            lblTitleEUROGeneral.TabIndex = 155;
            lblTitleEUROGeneral.Text = "EURO GENEL";
            // 
            // lblTitleTLGeneral
            // 
            lblTitleTLGeneral.Appearance.BackColor = System.Drawing.Color.White;
            lblTitleTLGeneral.Appearance.Font = new System.Drawing.Font("Segoe UI", 20F, System.Drawing.FontStyle.Bold);
            lblTitleTLGeneral.Appearance.ForeColor = System.Drawing.Color.Black;
            lblTitleTLGeneral.Appearance.Options.UseBackColor = true;
            lblTitleTLGeneral.Appearance.Options.UseFont = true;
            lblTitleTLGeneral.Appearance.Options.UseForeColor = true;
            lblTitleTLGeneral.Appearance.Options.UseTextOptions = true;
            lblTitleTLGeneral.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblTitleTLGeneral.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lblTitleTLGeneral.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            lblTitleTLGeneral.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblTitleTLGeneral.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            lblTitleTLGeneral.Location = new System.Drawing.Point(5, 5);
            lblTitleTLGeneral.Name = "lblTitleTLGeneral";
            lblTitleTLGeneral.Size = new System.Drawing.Size(260, 61);
            lblTitleTLGeneral.TabIndex = 154;
            lblTitleTLGeneral.Text = "TL GENEL";
            // 
            // btnTLGeneralYear
            // 
            btnTLGeneralYear.Appearance.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            btnTLGeneralYear.Appearance.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            btnTLGeneralYear.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            btnTLGeneralYear.Appearance.ForeColor = System.Drawing.Color.Black;
            btnTLGeneralYear.Appearance.Options.UseBackColor = true;
            btnTLGeneralYear.Appearance.Options.UseFont = true;
            btnTLGeneralYear.Appearance.Options.UseForeColor = true;
            btnTLGeneralYear.Appearance.Options.UseTextOptions = true;
            btnTLGeneralYear.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            btnTLGeneralYear.ImageOptions.Image = Pelroto.Properties.Resources.pie_chart64_24x24;
            btnTLGeneralYear.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            btnTLGeneralYear.Location = new System.Drawing.Point(271, 37);
            btnTLGeneralYear.Name = "btnTLGeneralYear";
            btnTLGeneralYear.Size = new System.Drawing.Size(89, 30);
            btnTLGeneralYear.TabIndex = 153;
            btnTLGeneralYear.Text = "YIL";
            btnTLGeneralYear.Click += btnTLGeneralYear_Click;
            // 
            // lblProductTreeNo
            // 
            lblProductTreeNo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblProductTreeNo.Appearance.BackColor = System.Drawing.Color.White;
            lblProductTreeNo.Appearance.Font = new System.Drawing.Font("Tahoma", 12.25F, System.Drawing.FontStyle.Bold);
            lblProductTreeNo.Appearance.ForeColor = System.Drawing.Color.Black;
            lblProductTreeNo.Appearance.Options.UseBackColor = true;
            lblProductTreeNo.Appearance.Options.UseFont = true;
            lblProductTreeNo.Appearance.Options.UseForeColor = true;
            lblProductTreeNo.Appearance.Options.UseTextOptions = true;
            lblProductTreeNo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblProductTreeNo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lblProductTreeNo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblProductTreeNo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            lblProductTreeNo.Location = new System.Drawing.Point(1817, 5);
            lblProductTreeNo.Name = "lblProductTreeNo";
            lblProductTreeNo.Padding = new System.Windows.Forms.Padding(3);
            lblProductTreeNo.Size = new System.Drawing.Size(82, 25);
            lblProductTreeNo.TabIndex = 149;
            // 
            // labelControl1
            // 
            labelControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelControl1.Appearance.BackColor = System.Drawing.Color.LightGray;
            labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            labelControl1.Appearance.ForeColor = System.Drawing.Color.Maroon;
            labelControl1.Appearance.Options.UseBackColor = true;
            labelControl1.Appearance.Options.UseFont = true;
            labelControl1.Appearance.Options.UseForeColor = true;
            labelControl1.Appearance.Options.UseTextOptions = true;
            labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl1.Location = new System.Drawing.Point(1740, 5);
            labelControl1.Name = "labelControl1";
            labelControl1.Padding = new System.Windows.Forms.Padding(3);
            labelControl1.Size = new System.Drawing.Size(74, 25);
            labelControl1.TabIndex = 148;
            labelControl1.Text = "Ü.A.No";
            // 
            // btnEUROItem
            // 
            btnEUROItem.Appearance.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            btnEUROItem.Appearance.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            btnEUROItem.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            btnEUROItem.Appearance.ForeColor = System.Drawing.Color.Black;
            btnEUROItem.Appearance.Options.UseBackColor = true;
            btnEUROItem.Appearance.Options.UseFont = true;
            btnEUROItem.Appearance.Options.UseForeColor = true;
            btnEUROItem.Appearance.Options.UseTextOptions = true;
            btnEUROItem.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            btnEUROItem.ImageOptions.Image = Pelroto.Properties.Resources.pie_chart64_24x24;
            btnEUROItem.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            btnEUROItem.Location = new System.Drawing.Point(1354, 5);
            btnEUROItem.Name = "btnEUROItem";
            btnEUROItem.Size = new System.Drawing.Size(89, 30);
            btnEUROItem.TabIndex = 144;
            btnEUROItem.Text = "AY";
            btnEUROItem.Click += btnEUROItem_Click;
            // 
            // btnTLItem
            // 
            btnTLItem.Appearance.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            btnTLItem.Appearance.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            btnTLItem.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            btnTLItem.Appearance.ForeColor = System.Drawing.Color.Black;
            btnTLItem.Appearance.Options.UseBackColor = true;
            btnTLItem.Appearance.Options.UseFont = true;
            btnTLItem.Appearance.Options.UseForeColor = true;
            btnTLItem.Appearance.Options.UseTextOptions = true;
            btnTLItem.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            btnTLItem.ImageOptions.Image = Pelroto.Properties.Resources.pie_chart64_24x24;
            btnTLItem.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            btnTLItem.Location = new System.Drawing.Point(993, 5);
            btnTLItem.Name = "btnTLItem";
            btnTLItem.Size = new System.Drawing.Size(89, 30);
            btnTLItem.TabIndex = 143;
            btnTLItem.Text = "AY";
            btnTLItem.Click += btnTLItem_Click;
            // 
            // btnQuantityItem
            // 
            btnQuantityItem.Appearance.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            btnQuantityItem.Appearance.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            btnQuantityItem.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            btnQuantityItem.Appearance.ForeColor = System.Drawing.Color.Black;
            btnQuantityItem.Appearance.Options.UseBackColor = true;
            btnQuantityItem.Appearance.Options.UseFont = true;
            btnQuantityItem.Appearance.Options.UseForeColor = true;
            btnQuantityItem.Appearance.Options.UseTextOptions = true;
            btnQuantityItem.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            btnQuantityItem.ImageOptions.Image = Pelroto.Properties.Resources.pie_chart64_24x24;
            btnQuantityItem.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            btnQuantityItem.Location = new System.Drawing.Point(1354, 5);
            btnQuantityItem.Name = "btnQuantityItem";
            btnQuantityItem.Size = new System.Drawing.Size(89, 30);
            btnQuantityItem.TabIndex = 147;
            btnQuantityItem.Text = "AY";
            btnQuantityItem.Visible = false;
            btnQuantityItem.Click += btnQuantityItem_Click;
            // 
            // gcGALDATRA_PurchaseAnalysisSupplierSummaryEUROItem
            // 
            gcGALDATRA_PurchaseAnalysisSupplierSummaryEUROItem.Location = new System.Drawing.Point(1088, 70);
            gcGALDATRA_PurchaseAnalysisSupplierSummaryEUROItem.MainView = gvGALDATRA_PurchaseAnalysisSupplierSummaryEUROItem;
            gcGALDATRA_PurchaseAnalysisSupplierSummaryEUROItem.Name = "gcGALDATRA_PurchaseAnalysisSupplierSummaryEUROItem";
            gcGALDATRA_PurchaseAnalysisSupplierSummaryEUROItem.Size = new System.Drawing.Size(355, 391);
            gcGALDATRA_PurchaseAnalysisSupplierSummaryEUROItem.TabIndex = 139;
            gcGALDATRA_PurchaseAnalysisSupplierSummaryEUROItem.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvGALDATRA_PurchaseAnalysisSupplierSummaryEUROItem });
            // 
            // gvGALDATRA_PurchaseAnalysisSupplierSummaryEUROItem
            // 
            gvGALDATRA_PurchaseAnalysisSupplierSummaryEUROItem.GridControl = gcGALDATRA_PurchaseAnalysisSupplierSummaryEUROItem;
            gvGALDATRA_PurchaseAnalysisSupplierSummaryEUROItem.Name = "gvGALDATRA_PurchaseAnalysisSupplierSummaryEUROItem";
            gvGALDATRA_PurchaseAnalysisSupplierSummaryEUROItem.CustomDrawColumnHeader += gv_CustomDrawColumnHeader;
            gvGALDATRA_PurchaseAnalysisSupplierSummaryEUROItem.CustomDrawFooterCell += gvGALDATRA_PurchaseAnalysisSupplierSummaryItem_CustomDrawFooterCell;
            // 
            // gcGALDATRA_PurchaseAnalysisSupplierSummaryTLItem
            // 
            gcGALDATRA_PurchaseAnalysisSupplierSummaryTLItem.Location = new System.Drawing.Point(727, 70);
            gcGALDATRA_PurchaseAnalysisSupplierSummaryTLItem.MainView = gvGALDATRA_PurchaseAnalysisSupplierSummaryTLItem;
            gcGALDATRA_PurchaseAnalysisSupplierSummaryTLItem.Name = "gcGALDATRA_PurchaseAnalysisSupplierSummaryTLItem";
            gcGALDATRA_PurchaseAnalysisSupplierSummaryTLItem.Size = new System.Drawing.Size(355, 391);
            gcGALDATRA_PurchaseAnalysisSupplierSummaryTLItem.TabIndex = 138;
            gcGALDATRA_PurchaseAnalysisSupplierSummaryTLItem.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvGALDATRA_PurchaseAnalysisSupplierSummaryTLItem });
            // 
            // gvGALDATRA_PurchaseAnalysisSupplierSummaryTLItem
            // 
            gvGALDATRA_PurchaseAnalysisSupplierSummaryTLItem.GridControl = gcGALDATRA_PurchaseAnalysisSupplierSummaryTLItem;
            gvGALDATRA_PurchaseAnalysisSupplierSummaryTLItem.Name = "gvGALDATRA_PurchaseAnalysisSupplierSummaryTLItem";
            gvGALDATRA_PurchaseAnalysisSupplierSummaryTLItem.CustomDrawColumnHeader += gv_CustomDrawColumnHeader;
            gvGALDATRA_PurchaseAnalysisSupplierSummaryTLItem.CustomDrawFooterCell += gvGALDATRA_PurchaseAnalysisSupplierSummaryItem_CustomDrawFooterCell;
            // 
            // btnQuantityAmount
            // 
            btnQuantityAmount.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnQuantityAmount.Appearance.BackColor = System.Drawing.Color.Sienna;
            btnQuantityAmount.Appearance.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            btnQuantityAmount.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            btnQuantityAmount.Appearance.ForeColor = System.Drawing.Color.White;
            btnQuantityAmount.Appearance.Options.UseBackColor = true;
            btnQuantityAmount.Appearance.Options.UseFont = true;
            btnQuantityAmount.Appearance.Options.UseForeColor = true;
            btnQuantityAmount.Appearance.Options.UseTextOptions = true;
            btnQuantityAmount.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            btnQuantityAmount.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            btnQuantityAmount.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            btnQuantityAmount.Location = new System.Drawing.Point(1465, 420);
            btnQuantityAmount.Name = "btnQuantityAmount";
            btnQuantityAmount.Size = new System.Drawing.Size(146, 40);
            btnQuantityAmount.TabIndex = 146;
            btnQuantityAmount.Text = "Miktar";
            btnQuantityAmount.Click += btnQuantityAmount_Click;
            // 
            // GALDATRA_PurchaseAnalysisSupplierSummary
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1904, 786);
            Controls.Add(gcGALDATRA_PurchaseAnalysisSupplierSummary);
            Controls.Add(groupControl1);
            Name = "GALDATRA_PurchaseAnalysisSupplierSummary";
            Text = "GALDATRA_PurchaseAnalysisSupplierSummary";
            Load += GALDATRA_PurchaseAnalysisSupplierSummary_Load;
            ((System.ComponentModel.ISupportInitialize)(gcGALDATRA_PurchaseAnalysisSupplierSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gvGALDATRA_PurchaseAnalysisSupplierSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gcGALDATRA_PurchaseAnalysisSupplierSummaryTLGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gvGALDATRA_PurchaseAnalysisSupplierSummaryTLGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gcGALDATRA_PurchaseAnalysisSupplierSummaryEUROGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gvGALDATRA_PurchaseAnalysisSupplierSummaryEUROGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(peStock.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gvGALDATRA_PurchaseAnalysisSupplierSummaryQuantityItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gcGALDATRA_PurchaseAnalysisSupplierSummaryQuantityItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl1)).EndInit();
            groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gcGALDATRA_PurchaseAnalysisSupplierSummaryEUROItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gvGALDATRA_PurchaseAnalysisSupplierSummaryEUROItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gcGALDATRA_PurchaseAnalysisSupplierSummaryTLItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gvGALDATRA_PurchaseAnalysisSupplierSummaryTLItem)).EndInit();
            ResumeLayout(false);
        }
    }
}
