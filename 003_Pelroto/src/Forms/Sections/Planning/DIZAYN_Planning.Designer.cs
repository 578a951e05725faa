using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Pelroto.Classes;
using System.Windows.Forms;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraLayout;

namespace Pelroto.Forms.Sections.Planning
{
    partial class DIZAYN_Planning
    {
        #region Components
        /// <summary>
        /// Creates the controls and runs the designer parts in order (Part2 to Part5); the filter
        /// group, the transactions tab and the last-transaction labels are laid out here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnFilter = new SimpleButton();
            this.gridView3 = new GridView();
            this.glueStock2 = new GridLookUpEdit();
            this.gridView2 = new GridView();
            this.labelControl7 = new LabelControl();
            this.glueStock1 = new GridLookUpEdit();
            this.gridView4 = new GridView();
            this.groupControl1 = new GroupControl();
            this.glueCurrent2 = new GridLookUpEdit();
            this.gridView5 = new GridView();
            this.labelControl1 = new LabelControl();
            this.glueCurrent1 = new GridLookUpEdit();
            this.labelControl5 = new LabelControl();
            this.labelControl6 = new LabelControl();
            this.groupControl2 = new GroupControl();
            this.btnProductManagement = new SimpleButton();
            this.btnWarehouseHoldings = new SimpleButton();
            this.btnPrices = new SimpleButton();
            this.btnWorkStatement = new SimpleButton();
            this.btnPurchaseOrders = new SimpleButton();
            this.btnPurchaseTransactions = new SimpleButton();
            this.btnSalesTransactions = new SimpleButton();
            this.btnSalesOrders = new SimpleButton();
            this.btnPrintWorkorder = new SimpleButton();
            this.btnCloseWorkorder = new SimpleButton();
            this.btnUpdateWorkorder = new SimpleButton();
            this.btnCreateWorkorder = new SimpleButton();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.groupControl4 = new GroupControl();
            this.lcMouldLocation = new LabelControl();
            this.labelControl17 = new LabelControl();
            this.lcExpirationDate = new LabelControl();
            this.labelControl19 = new LabelControl();
            this.lcWittnessSampleLocationDate = new LabelControl();
            this.labelControl21 = new LabelControl();
            this.lcWeightConfirm = new LabelControl();
            this.labelControl23 = new LabelControl();
            this.lcNetWeight = new LabelControl();
            this.labelControl25 = new LabelControl();
            this.lcMaterialType = new LabelControl();
            this.labelControl10 = new LabelControl();
            this.lcShore = new LabelControl();
            this.labelControl8 = new LabelControl();
            this.lcSector = new LabelControl();
            this.labelControl16 = new LabelControl();
            this.layoutControl1 = new LayoutControl();
            this.lcStockName = new LabelControl();
            this.labelControl13 = new LabelControl();
            this.lcStockCode = new LabelControl();
            this.labelControl9 = new LabelControl();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.layoutControlItem1 = new LayoutControlItem();
            this.layoutControlItem3 = new LayoutControlItem();
            this.layoutControlItem4 = new LayoutControlItem();
            this.layoutControlItem5 = new LayoutControlItem();
            this.layoutControlItem13 = new LayoutControlItem();
            this.layoutControlItem14 = new LayoutControlItem();
            this.layoutControlItem15 = new LayoutControlItem();
            this.layoutControlItem16 = new LayoutControlItem();
            this.layoutControlItem17 = new LayoutControlItem();
            this.layoutControlItem25 = new LayoutControlItem();
            this.layoutControlItem2 = new LayoutControlItem();
            this.layoutControl2 = new LayoutControl();
            this.peMould1 = new PictureEdit();
            this.labelControl24 = new LabelControl();
            this.peStock = new PictureEdit();
            this.labelControl15 = new LabelControl();
            this.layoutControlGroup2 = new LayoutControlGroup();
            this.layoutControlItem26 = new LayoutControlItem();
            this.layoutControlItem32 = new LayoutControlItem();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.layoutControl3 = new LayoutControl();
            this.layoutControlGroup3 = new LayoutControlGroup();
            this.gcDIZAYN_Planning_Workorders = new GridControl();
            this.gvDIZAYN_Planning_Workorders = new GridView();
            this.gcDIZAYN_Planning_RawMaterials = new GridControl();
            this.gvDIZAYN_Planning_RawMaterials = new GridView();
            this.gcDIZAYN_Planning_SalesOrders = new GridControl();
            this.gvDIZAYN_Planning_SalesOrders = new GridView();
            this.layoutControlItem8 = new LayoutControlItem();
            this.layoutControlItem20 = new LayoutControlItem();
            this.layoutControlItem9 = new LayoutControlItem();
            this.layoutControlItem21 = new LayoutControlItem();
            this.layoutControlItem10 = new LayoutControlItem();
            this.layoutControlItem22 = new LayoutControlItem();
            this.layoutControlItem11 = new LayoutControlItem();
            this.layoutControlItem23 = new LayoutControlItem();
            this.layoutControlItem12 = new LayoutControlItem();
            this.layoutControlItem24 = new LayoutControlItem();
            this.ttc = new DevExpress.Utils.ToolTipController(this.components);
            this.deDate2 = new DateEdit();
            this.labelControl2 = new LabelControl();
            this.labelControl3 = new LabelControl();
            this.deDate1 = new DateEdit();
            this.layoutControlItem36 = new LayoutControlItem();
            this.layoutControlItem30 = new LayoutControlItem();
            this.labelControl18 = new LabelControl();
            this.lblProductionUnit = new LabelControl();
            this.labelControl11 = new LabelControl();
            this.lblProductionQuantity = new LabelControl();
            this.lblSalesDate = new LabelControl();
            this.lblProductionCurrentName = new LabelControl();
            this.labelControl12 = new LabelControl();
            this.lblProductionVoucherNo = new LabelControl();
            this.labelControl14 = new LabelControl();
            this.lblProductionDate = new LabelControl();
            this.labelControl20 = new LabelControl();
            this.lblPurchaseUnit = new LabelControl();
            this.labelControl22 = new LabelControl();
            this.lblPurchaseQuantity = new LabelControl();
            this.labelControl26 = new LabelControl();
            this.lblPurchaseCurrentName = new LabelControl();
            this.lblSalesVoucherNo = new LabelControl();
            this.lblPurchaseVoucherNo = new LabelControl();
            this.lblSalesCurrentName = new LabelControl();
            this.lblPurchaseDate = new LabelControl();
            this.lblSalesQuantity = new LabelControl();
            this.lblSalesUnit = new LabelControl();
            this.labelControl31 = new LabelControl();
            this.gcDIZAYN_Planning_SalesOrdersDetails = new GridControl();
            this.gvDIZAYN_Planning_SalesOrdersDetails = new GridView();
            this.layoutControlItem6 = new LayoutControlItem();
            this.xtraTabControl1 = new XtraTabControl();
            this.xtpTransactions = new XtraTabPage();
            this.groupControl3 = new GroupControl();
            this.xtpRawMaterials = new XtraTabPage();
            this.gcDIZAYN_Planning_PurchaseOrdersDetails = new GridControl();
            this.gvDIZAYN_Planning_PurchaseOrdersDetails = new GridView();
            this.layoutControlItem7 = new LayoutControlItem();
            this.layoutControlItem18 = new LayoutControlItem();
            this.btnExcelWeekly = new SimpleButton();
            this.xtpSalesTransactions = new XtraTabPage();
            this.gcDIZAYN_Planning_SalesTransactions = new GridControl();
            this.gvDIZAYN_Planning_SalesTransactions = new GridView();
            this.peSubStock = new PictureEdit();
            this.layoutControlItem19 = new LayoutControlItem();
            this.xtpPurchaseTransactions = new XtraTabPage();
            this.gcDIZAYN_Planning_PurchaseTransactions = new GridControl();
            this.gvDIZAYN_Planning_PurchaseTransactions = new GridView();
            this.ceIsWorkordersIncluded = new CheckEdit();
            this.xtraTabControl2 = new XtraTabControl();
            this.xtraTabPage1 = new XtraTabPage();
            this.xtraTabPage2 = new XtraTabPage();
            this.layoutControlItem27 = new LayoutControlItem();
            this.gcDIZAYN_Planning_PurchaseOrders = new GridControl();
            this.gvDIZAYN_Planning_PurchaseOrders = new GridView();
            this.ceIsPurchaseOrdersIncluded = new CheckEdit();
            this.pceClients = new CustomPopupContainerEditGrid();
            this.labelControl4 = new LabelControl();
            this.btnCreatePurchaseRequisition = new SimpleButton();
            this.ceIsPurchaseRequisitionsIncluded = new CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueStock2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueStock1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtpTransactions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            this.xtpRawMaterials.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_Planning_RawMaterials)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_Planning_RawMaterials)).BeginInit();
            this.xtpSalesTransactions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_Planning_SalesTransactions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_Planning_SalesTransactions)).BeginInit();
            this.xtpPurchaseTransactions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_Planning_PurchaseTransactions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_Planning_PurchaseTransactions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.peSubStock.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peMould1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peStock.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pceClients.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceIsPurchaseOrdersIncluded.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceIsWorkordersIncluded.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueCurrent2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueCurrent1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
            this.xtraTabControl2.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_Planning_SalesOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_Planning_SalesOrders)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_Planning_PurchaseOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_Planning_PurchaseOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_Planning_PurchaseOrdersDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_Planning_PurchaseOrdersDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_Planning_SalesOrdersDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_Planning_SalesOrdersDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_Planning_Workorders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_Planning_Workorders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceIsPurchaseRequisitionsIncluded.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.xtraTabControl1);
            this.groupControl1.Controls.Add(this.layoutControl2);
            this.groupControl1.Controls.Add(this.layoutControl1);
            this.groupControl1.Controls.Add(this.tableLayoutPanel1);
            this.groupControl1.Controls.Add(this.groupControl4);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(1759, 200);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "groupControl1";
            // 
            // btnFilter
            // 
            this.btnFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Text = "Filtrele";
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // glueStock1
            // 
            this.glueStock1.Location = new System.Drawing.Point(70, 3);
            this.glueStock1.Name = "glueStock1";
            this.glueStock1.Properties.PopupView = this.gridView2;
            this.glueStock1.Size = new System.Drawing.Size(110, 20);
            this.glueStock1.TabIndex = 1;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // glueStock2
            // 
            this.glueStock2.Location = new System.Drawing.Point(219, 3);
            this.glueStock2.Name = "glueStock2";
            this.glueStock2.Properties.PopupView = this.gridView3;
            this.glueStock2.Size = new System.Drawing.Size(110, 20);
            this.glueStock2.TabIndex = 2;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsView.ShowGroupPanel = false;
            this.gridView4.Name = "gridView4";
            this.gridView4.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(9, 32);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(55, 13);
            this.labelControl7.Text = "Cari Hesap";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtpTransactions;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpTransactions,
            this.xtpRawMaterials,
            this.xtpSalesTransactions,
            this.xtpPurchaseTransactions});
            // 
            // xtpTransactions
            // 
            this.xtpTransactions.Controls.Add(this.groupControl3);
            this.xtpTransactions.Name = "xtpTransactions";
            this.xtpTransactions.Text = "Son Hareketler";
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.labelControl31);
            this.groupControl3.Controls.Add(this.labelControl12);
            this.groupControl3.Controls.Add(this.labelControl14);
            this.groupControl3.Controls.Add(this.labelControl18);
            this.groupControl3.Controls.Add(this.labelControl11);
            this.groupControl3.Controls.Add(this.labelControl20);
            this.groupControl3.Controls.Add(this.labelControl22);
            this.groupControl3.Controls.Add(this.labelControl26);
            this.groupControl3.Controls.Add(this.lblSalesDate);
            this.groupControl3.Controls.Add(this.lblSalesVoucherNo);
            this.groupControl3.Controls.Add(this.lblSalesCurrentName);
            this.groupControl3.Controls.Add(this.lblSalesQuantity);
            this.groupControl3.Controls.Add(this.lblSalesUnit);
            this.groupControl3.Controls.Add(this.lblPurchaseDate);
            this.groupControl3.Controls.Add(this.lblPurchaseVoucherNo);
            this.groupControl3.Controls.Add(this.lblPurchaseCurrentName);
            this.groupControl3.Controls.Add(this.lblPurchaseQuantity);
            this.groupControl3.Controls.Add(this.lblPurchaseUnit);
            this.groupControl3.Controls.Add(this.lblProductionDate);
            this.groupControl3.Controls.Add(this.lblProductionVoucherNo);
            this.groupControl3.Controls.Add(this.lblProductionCurrentName);
            this.groupControl3.Controls.Add(this.lblProductionQuantity);
            this.groupControl3.Controls.Add(this.lblProductionUnit);
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.ShowCaption = false;
            this.groupControl3.Text = "groupControl3";
            this.labelControl18.Appearance.Options.UseTextOptions = true;
            this.labelControl18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl18.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl18.Location = new System.Drawing.Point(80, 2);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(89, 35);
            this.labelControl18.Text = "Tarih";
            this.labelControl11.Appearance.Options.UseTextOptions = true;
            this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl11.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl11.Location = new System.Drawing.Point(174, 2);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(89, 35);
            this.labelControl11.Text = "Belge No";
            this.labelControl20.Appearance.Options.UseTextOptions = true;
            this.labelControl20.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl20.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl20.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl20.Location = new System.Drawing.Point(266, 2);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(149, 35);
            this.labelControl20.Text = "Cari Hesap Adı";
            this.labelControl22.Appearance.Options.UseTextOptions = true;
            this.labelControl22.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl22.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl22.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl22.Location = new System.Drawing.Point(420, 2);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(89, 35);
            this.labelControl22.Text = "Miktar";
            this.labelControl26.Appearance.Options.UseTextOptions = true;
            this.labelControl26.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl26.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl26.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl26.Location = new System.Drawing.Point(514, 2);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(60, 35);
            this.labelControl26.Text = "Birim";
            this.labelControl31.Appearance.Options.UseTextOptions = true;
            this.labelControl31.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl31.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl31.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl31.Location = new System.Drawing.Point(2, 39);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(74, 35);
            this.labelControl31.Text = "Son Satış Hareketi";
            this.lblSalesQuantity.Appearance.Options.UseTextOptions = true;
            this.lblSalesQuantity.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblSalesQuantity.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSalesQuantity.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblSalesQuantity.Location = new System.Drawing.Point(420, 39);
            this.lblSalesQuantity.Name = "lblSalesQuantity";
            this.lblSalesQuantity.Size = new System.Drawing.Size(89, 35);
            this.lblSalesUnit.Appearance.Options.UseTextOptions = true;
            this.lblSalesUnit.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblSalesUnit.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSalesUnit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblSalesUnit.Location = new System.Drawing.Point(514, 39);
            this.lblSalesUnit.Name = "lblSalesUnit";
            this.lblSalesUnit.Size = new System.Drawing.Size(60, 35);
            this.lblPurchaseQuantity.Appearance.Options.UseTextOptions = true;
            this.lblPurchaseQuantity.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblPurchaseQuantity.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPurchaseQuantity.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblPurchaseQuantity.Location = new System.Drawing.Point(420, 80);
            this.lblPurchaseQuantity.Name = "lblPurchaseQuantity";
            this.lblPurchaseQuantity.Size = new System.Drawing.Size(89, 35);
            this.lblPurchaseUnit.Appearance.Options.UseTextOptions = true;
            this.lblPurchaseUnit.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblPurchaseUnit.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPurchaseUnit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblPurchaseUnit.Location = new System.Drawing.Point(514, 80);
            this.lblPurchaseUnit.Name = "lblPurchaseUnit";
            this.lblPurchaseUnit.Size = new System.Drawing.Size(60, 35);
            this.lblProductionQuantity.Appearance.Options.UseTextOptions = true;
            this.lblProductionQuantity.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblProductionQuantity.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblProductionQuantity.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblProductionQuantity.Location = new System.Drawing.Point(420, 121);
            this.lblProductionQuantity.Name = "lblProductionQuantity";
            this.lblProductionQuantity.Size = new System.Drawing.Size(89, 35);
            this.lblProductionUnit.Appearance.Options.UseTextOptions = true;
            this.lblProductionUnit.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblProductionUnit.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblProductionUnit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblProductionUnit.Location = new System.Drawing.Point(514, 121);
            this.lblProductionUnit.Name = "lblProductionUnit";
            this.lblProductionUnit.Size = new System.Drawing.Size(60, 35);
            this.lblPurchaseCurrentName.Appearance.Options.UseTextOptions = true;
            this.lblPurchaseCurrentName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblPurchaseCurrentName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPurchaseCurrentName.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblPurchaseCurrentName.Location = new System.Drawing.Point(266, 80);
            this.lblPurchaseCurrentName.Name = "lblPurchaseCurrentName";
            this.lblPurchaseCurrentName.Size = new System.Drawing.Size(149, 35);
            this.lblProductionDate.Appearance.Options.UseTextOptions = true;
            this.lblProductionDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblProductionDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblProductionDate.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblProductionDate.Location = new System.Drawing.Point(80, 121);
            this.lblProductionDate.Name = "lblProductionDate";
            this.lblProductionDate.Size = new System.Drawing.Size(89, 35);
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }


        private void InitializeComponentPart2()
        {
            this.lblSalesDate.Appearance.Options.UseBackColor = true;
            this.lblSalesDate.Appearance.Options.UseFont = true;
            this.lblSalesDate.Appearance.Options.UseForeColor = true;
            this.lblSalesDate.Appearance.Options.UseTextOptions = true;
            this.lblSalesDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblSalesDate.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblSalesDate.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblSalesDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblSalesDate.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblSalesDate.Location = new System.Drawing.Point(80, 39);
            this.lblSalesDate.Name = "lblSalesDate";
            this.lblSalesDate.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.lblSalesDate.Size = new System.Drawing.Size(89, 35);
            this.lblSalesDate.TabIndex = 188;
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.labelControl14.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labelControl14.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.labelControl14.Appearance.Options.UseBackColor = true;
            this.labelControl14.Appearance.Options.UseFont = true;
            this.labelControl14.Appearance.Options.UseForeColor = true;
            this.labelControl14.Appearance.Options.UseTextOptions = true;
            this.labelControl14.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl14.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl14.Location = new System.Drawing.Point(2, 121);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.labelControl14.Size = new System.Drawing.Size(74, 35);
            this.labelControl14.TabIndex = 190;
            this.labelControl14.Text = "Son Üretim Hareketi";
            // 
            // lblPurchaseDate
            // 
            this.lblPurchaseDate.Appearance.BackColor = System.Drawing.Color.White;
            this.lblPurchaseDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblPurchaseDate.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblPurchaseDate.Appearance.Options.UseBackColor = true;
            this.lblPurchaseDate.Appearance.Options.UseFont = true;
            this.lblPurchaseDate.Appearance.Options.UseForeColor = true;
            this.lblPurchaseDate.Appearance.Options.UseTextOptions = true;
            this.lblPurchaseDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblPurchaseDate.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblPurchaseDate.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblPurchaseDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblPurchaseDate.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblPurchaseDate.Location = new System.Drawing.Point(80, 80);
            this.lblPurchaseDate.Name = "lblPurchaseDate";
            this.lblPurchaseDate.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.lblPurchaseDate.Size = new System.Drawing.Size(89, 35);
            this.lblPurchaseDate.TabIndex = 200;
            // 
            // lblSalesVoucherNo
            // 
            this.lblSalesVoucherNo.Appearance.BackColor = System.Drawing.Color.White;
            this.lblSalesVoucherNo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblSalesVoucherNo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblSalesVoucherNo.Appearance.Options.UseBackColor = true;
            this.lblSalesVoucherNo.Appearance.Options.UseFont = true;
            this.lblSalesVoucherNo.Appearance.Options.UseForeColor = true;
            this.lblSalesVoucherNo.Appearance.Options.UseTextOptions = true;
            this.lblSalesVoucherNo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblSalesVoucherNo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblSalesVoucherNo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblSalesVoucherNo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblSalesVoucherNo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblSalesVoucherNo.Location = new System.Drawing.Point(174, 39);
            this.lblSalesVoucherNo.Name = "lblSalesVoucherNo";
            this.lblSalesVoucherNo.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.lblSalesVoucherNo.Size = new System.Drawing.Size(86, 35);
            this.lblSalesVoucherNo.TabIndex = 195;
            this.lblSalesVoucherNo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblSalesVoucherNo_MouseClick);
            // 
            // lblProductionCurrentName
            // 
            this.lblProductionCurrentName.Appearance.BackColor = System.Drawing.Color.White;
            this.lblProductionCurrentName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblProductionCurrentName.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblProductionCurrentName.Appearance.Options.UseBackColor = true;
            this.lblProductionCurrentName.Appearance.Options.UseFont = true;
            this.lblProductionCurrentName.Appearance.Options.UseForeColor = true;
            this.lblProductionCurrentName.Appearance.Options.UseTextOptions = true;
            this.lblProductionCurrentName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblProductionCurrentName.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblProductionCurrentName.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblProductionCurrentName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblProductionCurrentName.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblProductionCurrentName.Location = new System.Drawing.Point(266, 121);
            this.lblProductionCurrentName.Name = "lblProductionCurrentName";
            this.lblProductionCurrentName.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.lblProductionCurrentName.Size = new System.Drawing.Size(149, 35);
            this.lblProductionCurrentName.TabIndex = 207;
            // 
            // lblProductionVoucherNo
            // 
            this.lblProductionVoucherNo.Appearance.BackColor = System.Drawing.Color.White;
            this.lblProductionVoucherNo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblProductionVoucherNo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblProductionVoucherNo.Appearance.Options.UseBackColor = true;
            this.lblProductionVoucherNo.Appearance.Options.UseFont = true;
            this.lblProductionVoucherNo.Appearance.Options.UseForeColor = true;
            this.lblProductionVoucherNo.Appearance.Options.UseTextOptions = true;
            this.lblProductionVoucherNo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblProductionVoucherNo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblProductionVoucherNo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblProductionVoucherNo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblProductionVoucherNo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblProductionVoucherNo.Location = new System.Drawing.Point(174, 121);
            this.lblProductionVoucherNo.Name = "lblProductionVoucherNo";
            this.lblProductionVoucherNo.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.lblProductionVoucherNo.Size = new System.Drawing.Size(86, 35);
            this.lblProductionVoucherNo.TabIndex = 206;
            this.lblProductionVoucherNo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblProductionVoucherNo_MouseClick);
            // 
            // lblSalesCurrentName
            // 
            this.lblSalesCurrentName.Appearance.BackColor = System.Drawing.Color.White;
            this.lblSalesCurrentName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblSalesCurrentName.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblSalesCurrentName.Appearance.Options.UseBackColor = true;
            this.lblSalesCurrentName.Appearance.Options.UseFont = true;
            this.lblSalesCurrentName.Appearance.Options.UseForeColor = true;
            this.lblSalesCurrentName.Appearance.Options.UseTextOptions = true;
            this.lblSalesCurrentName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblSalesCurrentName.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblSalesCurrentName.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblSalesCurrentName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblSalesCurrentName.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblSalesCurrentName.Location = new System.Drawing.Point(266, 39);
            this.lblSalesCurrentName.Name = "lblSalesCurrentName";
            this.lblSalesCurrentName.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.lblSalesCurrentName.Size = new System.Drawing.Size(149, 35);
            this.lblSalesCurrentName.TabIndex = 196;
            // 
            // lblPurchaseVoucherNo
            // 
            this.lblPurchaseVoucherNo.Appearance.BackColor = System.Drawing.Color.White;
            this.lblPurchaseVoucherNo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblPurchaseVoucherNo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblPurchaseVoucherNo.Appearance.Options.UseBackColor = true;
            this.lblPurchaseVoucherNo.Appearance.Options.UseFont = true;
            this.lblPurchaseVoucherNo.Appearance.Options.UseForeColor = true;
            this.lblPurchaseVoucherNo.Appearance.Options.UseTextOptions = true;
            this.lblPurchaseVoucherNo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblPurchaseVoucherNo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblPurchaseVoucherNo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblPurchaseVoucherNo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblPurchaseVoucherNo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblPurchaseVoucherNo.Location = new System.Drawing.Point(174, 80);
            this.lblPurchaseVoucherNo.Name = "lblPurchaseVoucherNo";
            this.lblPurchaseVoucherNo.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.lblPurchaseVoucherNo.Size = new System.Drawing.Size(86, 35);
            this.lblPurchaseVoucherNo.TabIndex = 201;
            this.lblPurchaseVoucherNo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblPurchaseVoucherNo_MouseClick);
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.labelControl12.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labelControl12.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.labelControl12.Appearance.Options.UseBackColor = true;
            this.labelControl12.Appearance.Options.UseFont = true;
            this.labelControl12.Appearance.Options.UseForeColor = true;
            this.labelControl12.Appearance.Options.UseTextOptions = true;
            this.labelControl12.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl12.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl12.Location = new System.Drawing.Point(2, 80);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.labelControl12.Size = new System.Drawing.Size(74, 35);
            this.labelControl12.TabIndex = 189;
            this.labelControl12.Text = "Son Alış Hareketi";
            // 
            // xtpRawMaterials
            // 
            this.xtpRawMaterials.Controls.Add(this.gcDIZAYN_Planning_RawMaterials);
            this.xtpRawMaterials.Name = "xtpRawMaterials";
            this.xtpRawMaterials.Size = new System.Drawing.Size(573, 168);
            this.xtpRawMaterials.Text = "Kaynak Kullanımı";
            // 
            // gcDIZAYN_Planning_RawMaterials
            // 
            this.gcDIZAYN_Planning_RawMaterials.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDIZAYN_Planning_RawMaterials.Location = new System.Drawing.Point(0, 0);
            this.gcDIZAYN_Planning_RawMaterials.MainView = this.gvDIZAYN_Planning_RawMaterials;
            this.gcDIZAYN_Planning_RawMaterials.Name = "gcDIZAYN_Planning_RawMaterials";
            this.gcDIZAYN_Planning_RawMaterials.Size = new System.Drawing.Size(573, 168);
            this.gcDIZAYN_Planning_RawMaterials.TabIndex = 68;
            this.gcDIZAYN_Planning_RawMaterials.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDIZAYN_Planning_RawMaterials});
            // 
            // gvDIZAYN_Planning_RawMaterials
            // 
            this.gvDIZAYN_Planning_RawMaterials.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12.75F, System.Drawing.FontStyle.Bold);
            this.gvDIZAYN_Planning_RawMaterials.Appearance.ViewCaption.ForeColor = System.Drawing.Color.Maroon;
            this.gvDIZAYN_Planning_RawMaterials.Appearance.ViewCaption.Options.UseFont = true;
            this.gvDIZAYN_Planning_RawMaterials.Appearance.ViewCaption.Options.UseForeColor = true;
            this.gvDIZAYN_Planning_RawMaterials.GridControl = this.gcDIZAYN_Planning_RawMaterials;
            this.gvDIZAYN_Planning_RawMaterials.Name = "gvDIZAYN_Planning_RawMaterials";
            this.gvDIZAYN_Planning_RawMaterials.ViewCaption = "KAYNAK KULLANIMI";
            this.gvDIZAYN_Planning_RawMaterials.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvDIZAYN_Planning_RawMaterials_RowCellStyle);
            this.gvDIZAYN_Planning_RawMaterials.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvDIZAYN_Planning_RawMaterials_PopupMenuShowing);
            // 
            // xtpSalesTransactions
            // 
            this.xtpSalesTransactions.Controls.Add(this.gcDIZAYN_Planning_SalesTransactions);
            this.xtpSalesTransactions.Name = "xtpSalesTransactions";
            this.xtpSalesTransactions.Size = new System.Drawing.Size(573, 168);
            this.xtpSalesTransactions.Text = "Satış Hareketleri";
            // 
            // gcDIZAYN_Planning_SalesTransactions
            // 
            this.gcDIZAYN_Planning_SalesTransactions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDIZAYN_Planning_SalesTransactions.Location = new System.Drawing.Point(0, 0);
            this.gcDIZAYN_Planning_SalesTransactions.MainView = this.gvDIZAYN_Planning_SalesTransactions;
            this.gcDIZAYN_Planning_SalesTransactions.Name = "gcDIZAYN_Planning_SalesTransactions";
            this.gcDIZAYN_Planning_SalesTransactions.Size = new System.Drawing.Size(573, 168);
            this.gcDIZAYN_Planning_SalesTransactions.TabIndex = 69;
            this.gcDIZAYN_Planning_SalesTransactions.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDIZAYN_Planning_SalesTransactions});
            // 
            // gvDIZAYN_Planning_SalesTransactions
            // 
            this.gvDIZAYN_Planning_SalesTransactions.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12.75F, System.Drawing.FontStyle.Bold);
            this.gvDIZAYN_Planning_SalesTransactions.Appearance.ViewCaption.ForeColor = System.Drawing.Color.Maroon;
            this.gvDIZAYN_Planning_SalesTransactions.Appearance.ViewCaption.Options.UseFont = true;
            this.gvDIZAYN_Planning_SalesTransactions.Appearance.ViewCaption.Options.UseForeColor = true;
            this.gvDIZAYN_Planning_SalesTransactions.GridControl = this.gcDIZAYN_Planning_SalesTransactions;
            this.gvDIZAYN_Planning_SalesTransactions.Name = "gvDIZAYN_Planning_SalesTransactions";
            this.gvDIZAYN_Planning_SalesTransactions.ViewCaption = "KAYNAK KULLANIMI";
            this.gvDIZAYN_Planning_SalesTransactions.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvDIZAYN_Planning_SalesTransactions_PopupMenuShowing);
            // 
            // xtpPurchaseTransactions
            // 
            this.xtpPurchaseTransactions.Controls.Add(this.gcDIZAYN_Planning_PurchaseTransactions);
            this.xtpPurchaseTransactions.Name = "xtpPurchaseTransactions";
            this.xtpPurchaseTransactions.Size = new System.Drawing.Size(573, 168);
            this.xtpPurchaseTransactions.Text = "Satınalma Hareketleri";
            // 
            // gcDIZAYN_Planning_PurchaseTransactions
            // 
            this.gcDIZAYN_Planning_PurchaseTransactions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDIZAYN_Planning_PurchaseTransactions.Location = new System.Drawing.Point(0, 0);
            this.gcDIZAYN_Planning_PurchaseTransactions.MainView = this.gvDIZAYN_Planning_PurchaseTransactions;
            this.gcDIZAYN_Planning_PurchaseTransactions.Name = "gcDIZAYN_Planning_PurchaseTransactions";
            this.gcDIZAYN_Planning_PurchaseTransactions.Size = new System.Drawing.Size(573, 168);
            this.gcDIZAYN_Planning_PurchaseTransactions.TabIndex = 70;
            this.gcDIZAYN_Planning_PurchaseTransactions.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDIZAYN_Planning_PurchaseTransactions});
            // 
            // gvDIZAYN_Planning_PurchaseTransactions
            // 
            this.gvDIZAYN_Planning_PurchaseTransactions.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12.75F, System.Drawing.FontStyle.Bold);
            this.gvDIZAYN_Planning_PurchaseTransactions.Appearance.ViewCaption.ForeColor = System.Drawing.Color.Maroon;
            this.gvDIZAYN_Planning_PurchaseTransactions.Appearance.ViewCaption.Options.UseFont = true;
            this.gvDIZAYN_Planning_PurchaseTransactions.Appearance.ViewCaption.Options.UseForeColor = true;
            this.gvDIZAYN_Planning_PurchaseTransactions.GridControl = this.gcDIZAYN_Planning_PurchaseTransactions;
            this.gvDIZAYN_Planning_PurchaseTransactions.Name = "gvDIZAYN_Planning_PurchaseTransactions";
            this.gvDIZAYN_Planning_PurchaseTransactions.ViewCaption = "KAYNAK KULLANIMI";
            this.gvDIZAYN_Planning_PurchaseTransactions.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvDIZAYN_Planning_PurchaseTransactions_PopupMenuShowing);
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.peSubStock);
            this.layoutControl2.Controls.Add(this.peMould1);
            this.layoutControl2.Controls.Add(this.labelControl24);
            this.layoutControl2.Controls.Add(this.peStock);
            this.layoutControl2.Controls.Add(this.labelControl15);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.layoutControl2.Location = new System.Drawing.Point(862, 2);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsView.ShareLookAndFeelWithChildren = false;
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(312, 196);
            this.layoutControl2.TabIndex = 14;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // peSubStock
            // 
            this.peSubStock.Location = new System.Drawing.Point(2, 112);
            this.peSubStock.Name = "peSubStock";
            this.peSubStock.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.peSubStock.Properties.Appearance.Options.UseBackColor = true;
            this.peSubStock.Properties.NullText = " ";
            this.peSubStock.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.peSubStock.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.peSubStock.Size = new System.Drawing.Size(152, 82);
            this.peSubStock.TabIndex = 170;
            this.peSubStock.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.peSubStock_MouseDoubleClick);
            // 
            // peMould1
            // 
            this.peMould1.Location = new System.Drawing.Point(158, 27);
            this.peMould1.Name = "peMould1";
            this.peMould1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.peMould1.Properties.Appearance.Options.UseBackColor = true;
            this.peMould1.Properties.NullText = " ";
            this.peMould1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.peMould1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.peMould1.Size = new System.Drawing.Size(152, 167);
            this.peMould1.TabIndex = 171;
            this.peMould1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.peMould1_MouseDoubleClick);
            // 
            // labelControl24
            // 
            this.labelControl24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl24.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.labelControl24.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl24.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.labelControl24.Appearance.Options.UseBackColor = true;
            this.labelControl24.Appearance.Options.UseFont = true;
            this.labelControl24.Appearance.Options.UseForeColor = true;
            this.labelControl24.Appearance.Options.UseTextOptions = true;
            this.labelControl24.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl24.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl24.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl24.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl24.Location = new System.Drawing.Point(158, 2);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.labelControl24.Size = new System.Drawing.Size(152, 21);
            this.labelControl24.TabIndex = 187;
            this.labelControl24.Text = "Kalıp Fotoğrafı";
            // 
            // peStock
            // 
            this.peStock.Location = new System.Drawing.Point(2, 27);
            this.peStock.Name = "peStock";
            this.peStock.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.peStock.Properties.Appearance.Options.UseBackColor = true;
            this.peStock.Properties.NullText = " ";
            this.peStock.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.peStock.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.peStock.Size = new System.Drawing.Size(152, 81);
            this.peStock.TabIndex = 169;
            this.peStock.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.peStock_MouseDoubleClick);
            // 
            // labelControl15
            // 
            this.labelControl15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl15.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.labelControl15.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl15.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.labelControl15.Appearance.Options.UseBackColor = true;
            this.labelControl15.Appearance.Options.UseFont = true;
            this.labelControl15.Appearance.Options.UseForeColor = true;
            this.labelControl15.Appearance.Options.UseTextOptions = true;
            this.labelControl15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl15.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl15.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl15.Location = new System.Drawing.Point(2, 2);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.labelControl15.Size = new System.Drawing.Size(152, 21);
            this.labelControl15.TabIndex = 186;
            this.labelControl15.Text = "Final Fotoğrafı";
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem26,
            this.layoutControlItem32,
            this.layoutControlItem36,
            this.layoutControlItem30,
            this.layoutControlItem19});
            this.layoutControlGroup2.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            new DevExpress.XtraLayout.ColumnDefinition(50D, System.Windows.Forms.SizeType.Percent),
            new DevExpress.XtraLayout.ColumnDefinition(50D, System.Windows.Forms.SizeType.Percent)});
            this.layoutControlGroup2.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            new DevExpress.XtraLayout.RowDefinition(25D, System.Windows.Forms.SizeType.Absolute),
            new DevExpress.XtraLayout.RowDefinition(50D, System.Windows.Forms.SizeType.Percent),
            new DevExpress.XtraLayout.RowDefinition(50D, System.Windows.Forms.SizeType.Percent)});
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(312, 196);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.labelControl15;
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem26.MinSize = new System.Drawing.Size(17, 19);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(156, 25);
            this.layoutControlItem26.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem26.TextVisible = false;
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.peStock;
            this.layoutControlItem32.Location = new System.Drawing.Point(0, 25);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.OptionsTableLayoutItem.RowIndex = 1;
            this.layoutControlItem32.Size = new System.Drawing.Size(156, 85);
            this.layoutControlItem32.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem32.TextVisible = false;
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.peMould1;
            this.layoutControlItem36.Location = new System.Drawing.Point(156, 25);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlItem36.OptionsTableLayoutItem.RowIndex = 1;
            this.layoutControlItem36.OptionsTableLayoutItem.RowSpan = 2;
            this.layoutControlItem36.Size = new System.Drawing.Size(156, 171);
            this.layoutControlItem36.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem36.TextVisible = false;
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.labelControl24;
            this.layoutControlItem30.Location = new System.Drawing.Point(156, 0);
            this.layoutControlItem30.MinSize = new System.Drawing.Size(17, 19);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlItem30.Size = new System.Drawing.Size(156, 25);
            this.layoutControlItem30.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem30.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem30.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.peSubStock;
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 110);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.OptionsTableLayoutItem.RowIndex = 2;
            this.layoutControlItem19.Size = new System.Drawing.Size(156, 86);
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextVisible = false;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.lcMouldLocation);
            this.layoutControl1.Controls.Add(this.lcStockName);
            this.layoutControl1.Controls.Add(this.lcExpirationDate);
            this.layoutControl1.Controls.Add(this.labelControl13);
            this.layoutControl1.Controls.Add(this.lcWittnessSampleLocationDate);
            this.layoutControl1.Controls.Add(this.lcStockCode);
            this.layoutControl1.Controls.Add(this.lcWeightConfirm);
            this.layoutControl1.Controls.Add(this.lcNetWeight);
            this.layoutControl1.Controls.Add(this.labelControl17);
            this.layoutControl1.Controls.Add(this.lcMaterialType);
            this.layoutControl1.Controls.Add(this.lcShore);
            this.layoutControl1.Controls.Add(this.labelControl19);
            this.layoutControl1.Controls.Add(this.lcSector);
            this.layoutControl1.Controls.Add(this.labelControl9);
            this.layoutControl1.Controls.Add(this.labelControl16);
            this.layoutControl1.Controls.Add(this.labelControl21);
            this.layoutControl1.Controls.Add(this.labelControl8);
            this.layoutControl1.Controls.Add(this.labelControl10);
            this.layoutControl1.Controls.Add(this.labelControl23);
            this.layoutControl1.Controls.Add(this.labelControl25);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.layoutControl1.Location = new System.Drawing.Point(588, 2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsView.ShareLookAndFeelWithChildren = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(274, 196);
            this.layoutControl1.TabIndex = 14;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lcMouldLocation
            // 
            this.lcMouldLocation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lcMouldLocation.Appearance.BackColor = System.Drawing.Color.White;
            this.lcMouldLocation.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lcMouldLocation.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lcMouldLocation.Appearance.Options.UseBackColor = true;
            this.lcMouldLocation.Appearance.Options.UseFont = true;
            this.lcMouldLocation.Appearance.Options.UseForeColor = true;
            this.lcMouldLocation.Appearance.Options.UseTextOptions = true;
            this.lcMouldLocation.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lcMouldLocation.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcMouldLocation.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lcMouldLocation.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lcMouldLocation.Location = new System.Drawing.Point(132, 178);
            this.lcMouldLocation.Name = "lcMouldLocation";
            this.lcMouldLocation.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.lcMouldLocation.Size = new System.Drawing.Size(140, 16);
            this.lcMouldLocation.TabIndex = 184;
            // 
            // lcStockName
            // 
            this.lcStockName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lcStockName.Appearance.BackColor = System.Drawing.Color.White;
            this.lcStockName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lcStockName.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lcStockName.Appearance.Options.UseBackColor = true;
            this.lcStockName.Appearance.Options.UseFont = true;
            this.lcStockName.Appearance.Options.UseForeColor = true;
            this.lcStockName.Appearance.Options.UseTextOptions = true;
            this.lcStockName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lcStockName.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcStockName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lcStockName.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lcStockName.Location = new System.Drawing.Point(132, 21);
            this.lcStockName.Name = "lcStockName";
            this.lcStockName.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.lcStockName.Size = new System.Drawing.Size(140, 15);
            this.lcStockName.TabIndex = 188;
            // 
            // lcExpirationDate
            // 
            this.lcExpirationDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lcExpirationDate.Appearance.BackColor = System.Drawing.Color.White;
            this.lcExpirationDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lcExpirationDate.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lcExpirationDate.Appearance.Options.UseBackColor = true;
            this.lcExpirationDate.Appearance.Options.UseFont = true;
            this.lcExpirationDate.Appearance.Options.UseForeColor = true;
            this.lcExpirationDate.Appearance.Options.UseTextOptions = true;
            this.lcExpirationDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lcExpirationDate.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcExpirationDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lcExpirationDate.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lcExpirationDate.Location = new System.Drawing.Point(132, 158);
            this.lcExpirationDate.Name = "lcExpirationDate";
            this.lcExpirationDate.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.lcExpirationDate.Size = new System.Drawing.Size(140, 16);
            this.lcExpirationDate.TabIndex = 182;
            // 
            // labelControl13
            // 
            this.labelControl13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl13.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl13.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.labelControl13.Appearance.Options.UseBackColor = true;
            this.labelControl13.Appearance.Options.UseFont = true;
            this.labelControl13.Appearance.Options.UseForeColor = true;
            this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl13.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl13.Location = new System.Drawing.Point(2, 21);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.labelControl13.Size = new System.Drawing.Size(126, 15);
            this.labelControl13.TabIndex = 187;
            this.labelControl13.Text = "Stok Adı";
            // 
            // lcWittnessSampleLocationDate
            // 
            this.lcWittnessSampleLocationDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lcWittnessSampleLocationDate.Appearance.BackColor = System.Drawing.Color.White;
            this.lcWittnessSampleLocationDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lcWittnessSampleLocationDate.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lcWittnessSampleLocationDate.Appearance.Options.UseBackColor = true;
            this.lcWittnessSampleLocationDate.Appearance.Options.UseFont = true;
            this.lcWittnessSampleLocationDate.Appearance.Options.UseForeColor = true;
            this.lcWittnessSampleLocationDate.Appearance.Options.UseTextOptions = true;
            this.lcWittnessSampleLocationDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lcWittnessSampleLocationDate.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcWittnessSampleLocationDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lcWittnessSampleLocationDate.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lcWittnessSampleLocationDate.Location = new System.Drawing.Point(132, 138);
            this.lcWittnessSampleLocationDate.Name = "lcWittnessSampleLocationDate";
            this.lcWittnessSampleLocationDate.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.lcWittnessSampleLocationDate.Size = new System.Drawing.Size(140, 16);
            this.lcWittnessSampleLocationDate.TabIndex = 180;
            // 
            // lcStockCode
            // 
            this.lcStockCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lcStockCode.Appearance.BackColor = System.Drawing.Color.White;
            this.lcStockCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lcStockCode.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lcStockCode.Appearance.Options.UseBackColor = true;
            this.lcStockCode.Appearance.Options.UseFont = true;
            this.lcStockCode.Appearance.Options.UseForeColor = true;
            this.lcStockCode.Appearance.Options.UseTextOptions = true;
            this.lcStockCode.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lcStockCode.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcStockCode.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lcStockCode.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lcStockCode.Location = new System.Drawing.Point(132, 2);
            this.lcStockCode.Name = "lcStockCode";
            this.lcStockCode.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.lcStockCode.Size = new System.Drawing.Size(140, 15);
            this.lcStockCode.TabIndex = 186;
            // 
            // lcWeightConfirm
            // 
            this.lcWeightConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lcWeightConfirm.Appearance.BackColor = System.Drawing.Color.White;
            this.lcWeightConfirm.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lcWeightConfirm.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lcWeightConfirm.Appearance.Options.UseBackColor = true;
            this.lcWeightConfirm.Appearance.Options.UseFont = true;
            this.lcWeightConfirm.Appearance.Options.UseForeColor = true;
            this.lcWeightConfirm.Appearance.Options.UseTextOptions = true;
            this.lcWeightConfirm.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lcWeightConfirm.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcWeightConfirm.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lcWeightConfirm.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lcWeightConfirm.Location = new System.Drawing.Point(132, 118);
            this.lcWeightConfirm.Name = "lcWeightConfirm";
            this.lcWeightConfirm.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.lcWeightConfirm.Size = new System.Drawing.Size(140, 16);
            this.lcWeightConfirm.TabIndex = 178;
            // 
            // lcNetWeight
            // 
            this.lcNetWeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lcNetWeight.Appearance.BackColor = System.Drawing.Color.White;
            this.lcNetWeight.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lcNetWeight.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lcNetWeight.Appearance.Options.UseBackColor = true;
            this.lcNetWeight.Appearance.Options.UseFont = true;
            this.lcNetWeight.Appearance.Options.UseForeColor = true;
            this.lcNetWeight.Appearance.Options.UseTextOptions = true;
            this.lcNetWeight.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lcNetWeight.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcNetWeight.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lcNetWeight.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lcNetWeight.Location = new System.Drawing.Point(132, 98);
            this.lcNetWeight.Name = "lcNetWeight";
            this.lcNetWeight.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lcNetWeight.Size = new System.Drawing.Size(140, 16);
            this.lcNetWeight.TabIndex = 176;
            // 
            // labelControl17
            // 
            this.labelControl17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl17.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.labelControl17.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl17.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.labelControl17.Appearance.Options.UseBackColor = true;
            this.labelControl17.Appearance.Options.UseFont = true;
        }

        #endregion

    }
}
