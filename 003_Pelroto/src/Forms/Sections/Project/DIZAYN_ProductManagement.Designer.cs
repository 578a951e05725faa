namespace Pelroto.Forms.Sections.Project
{
    partial class DIZAYN_ProductManagement
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnMouldConnectNotes = new DevExpress.XtraEditors.SimpleButton();
            this.btnMachineParameters = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnControlPlan = new DevExpress.XtraEditors.SimpleButton();
            this.btnPurchaseOrders = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton15 = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrices = new DevExpress.XtraEditors.SimpleButton();
            this.btnPurchaseTransactions = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalesTransactions = new DevExpress.XtraEditors.SimpleButton();
            this.btnWarehouseHoldings = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalesOrders = new DevExpress.XtraEditors.SimpleButton();
            this.btnNotes = new DevExpress.XtraEditors.SimpleButton();
            this.btnPlanning = new DevExpress.XtraEditors.SimpleButton();
            this.btnFinalControl = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton13 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton12 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton10 = new DevExpress.XtraEditors.SimpleButton();
            this.btn8D = new DevExpress.XtraEditors.SimpleButton();
            this.btnProjectDistribution = new DevExpress.XtraEditors.SimpleButton();
            this.btnTechnicalMeasurement = new DevExpress.XtraEditors.SimpleButton();
            this.btnProcessControl = new DevExpress.XtraEditors.SimpleButton();
            this.btnVisualErrors = new DevExpress.XtraEditors.SimpleButton();
            this.btnStockCard = new DevExpress.XtraEditors.SimpleButton();
            this.btnProductTree = new DevExpress.XtraEditors.SimpleButton();
            this.btnLiveStatus = new DevExpress.XtraEditors.SimpleButton();
            this.btnWorkStatement = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.teStockNameCriteria = new Pelroto.Classes.CustomTextEdit();
            this.teCurrentStockCode = new Pelroto.Classes.CustomTextEdit();
            this.lblCurrentStockCodeTitle = new DevExpress.XtraEditors.LabelControl();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.ceProductTreeStatus = new DevExpress.XtraEditors.CheckEdit();
            this.ceStockStatus = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.glueStock = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcDIZAYN_ProductManagementProductTree = new DevExpress.XtraGrid.GridControl();
            this.gvDIZAYN_ProductManagementProductTree = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.lblStockCardGroupCode8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.lblStockCardGroupCode6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.lblStockCardGroupCode7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.lblMouldActiveEyeCount = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lblWarrantyPeriod = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ceIsWeightApproved = new DevExpress.XtraEditors.CheckEdit();
            this.cePrototype = new DevExpress.XtraEditors.CheckEdit();
            this.cePreSeries = new DevExpress.XtraEditors.CheckEdit();
            this.ceSeries = new DevExpress.XtraEditors.CheckEdit();
            this.lblMouldHotCold = new DevExpress.XtraEditors.LabelControl();
            this.labelControl52 = new DevExpress.XtraEditors.LabelControl();
            this.lblMouldWithOrWithoutMetalSheet = new DevExpress.XtraEditors.LabelControl();
            this.labelControl50 = new DevExpress.XtraEditors.LabelControl();
            this.lblMouldWithOrWithoutSpade = new DevExpress.XtraEditors.LabelControl();
            this.labelControl48 = new DevExpress.XtraEditors.LabelControl();
            this.lblMouldHolder = new DevExpress.XtraEditors.LabelControl();
            this.labelControl46 = new DevExpress.XtraEditors.LabelControl();
            this.lblMouldClass = new DevExpress.XtraEditors.LabelControl();
            this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
            this.lblProductTreeGroupCode1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl42 = new DevExpress.XtraEditors.LabelControl();
            this.lblProductCharacteristicSheetNo = new DevExpress.XtraEditors.LabelControl();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.lblEyeCount = new DevExpress.XtraEditors.LabelControl();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.lblNetWeight = new DevExpress.XtraEditors.LabelControl();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.lblGrossWeight = new DevExpress.XtraEditors.LabelControl();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.lblMaterialType = new DevExpress.XtraEditors.LabelControl();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.lblShore = new DevExpress.XtraEditors.LabelControl();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.ceMouldPicture = new DevExpress.XtraEditors.CheckEdit();
            this.ceFinalPicture = new DevExpress.XtraEditors.CheckEdit();
            this.ceTechnicalDrawing = new DevExpress.XtraEditors.CheckEdit();
            this.lblWittnessSampleLocation = new DevExpress.XtraEditors.LabelControl();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.lblWittnessSampleDate = new DevExpress.XtraEditors.LabelControl();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.lblCustomerName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.lblCustomerCode = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.lblMouldPartCount = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.lblMouldLocation = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.lblMouldCode = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.lblSector = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.lblProductTreeNo = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.lblStockUnit = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.lblStockName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.lblStockCode = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.peMould2 = new DevExpress.XtraEditors.PictureEdit();
            this.lcPictures = new DevExpress.XtraLayout.LayoutControl();
            this.peProductTree = new DevExpress.XtraEditors.PictureEdit();
            this.peStock3 = new DevExpress.XtraEditors.PictureEdit();
            this.peStock2 = new DevExpress.XtraEditors.PictureEdit();
            this.peMould1 = new DevExpress.XtraEditors.PictureEdit();
            this.peStock1 = new DevExpress.XtraEditors.PictureEdit();
            this.peTechnicalDrawing = new DevExpress.XtraEditors.PictureEdit();
            this.lcgPictures = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtpParameterManagement = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.xtpDIZAYN_ProductManagementUsingWhere = new DevExpress.XtraTab.XtraTabPage();
            this.gcDIZAYN_ProductManagementUsingWhere = new DevExpress.XtraGrid.GridControl();
            this.gvDIZAYN_ProductManagementUsingWhere = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtpDIZAYN_ProductManagementUsingWhereMultiLevel = new DevExpress.XtraTab.XtraTabPage();
            this.gcDIZAYN_ProductManagementUsingWhereMultiLevel = new DevExpress.XtraGrid.GridControl();
            this.gvDIZAYN_ProductManagementUsingWhereMultiLevel = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtpNotWorkingClients = new DevExpress.XtraTab.XtraTabPage();
            this.gcDIZAYN_ProductManagementNotWorkingClients = new DevExpress.XtraGrid.GridControl();
            this.gvDIZAYN_ProductManagementNotWorkingClients = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teStockNameCriteria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCurrentStockCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceProductTreeStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceStockStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueStock.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_ProductManagementProductTree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_ProductManagementProductTree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceIsWeightApproved.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cePrototype.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cePreSeries.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceSeries.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceMouldPicture.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceFinalPicture.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceTechnicalDrawing.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peMould2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcPictures)).BeginInit();
            this.lcPictures.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.peProductTree.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peStock3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peStock2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peMould1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peStock1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peTechnicalDrawing.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgPictures)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtpParameterManagement.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
            this.xtraTabControl2.SuspendLayout();
            this.xtpDIZAYN_ProductManagementUsingWhere.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_ProductManagementUsingWhere)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_ProductManagementUsingWhere)).BeginInit();
            this.xtpDIZAYN_ProductManagementUsingWhereMultiLevel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_ProductManagementUsingWhereMultiLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_ProductManagementUsingWhereMultiLevel)).BeginInit();
            this.xtpNotWorkingClients.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_ProductManagementNotWorkingClients)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_ProductManagementNotWorkingClients)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.btnMouldConnectNotes);
            this.groupControl1.Controls.Add(this.btnMachineParameters);
            this.groupControl1.Controls.Add(this.simpleButton1);
            this.groupControl1.Controls.Add(this.btnControlPlan);
            this.groupControl1.Controls.Add(this.btnPurchaseOrders);
            this.groupControl1.Controls.Add(this.simpleButton15);
            this.groupControl1.Controls.Add(this.btnPrices);
            this.groupControl1.Controls.Add(this.btnPurchaseTransactions);
            this.groupControl1.Controls.Add(this.btnSalesTransactions);
            this.groupControl1.Controls.Add(this.btnWarehouseHoldings);
            this.groupControl1.Controls.Add(this.btnSalesOrders);
            this.groupControl1.Controls.Add(this.btnNotes);
            this.groupControl1.Controls.Add(this.btnPlanning);
            this.groupControl1.Controls.Add(this.btnFinalControl);
            this.groupControl1.Controls.Add(this.simpleButton13);
            this.groupControl1.Controls.Add(this.simpleButton12);
            this.groupControl1.Controls.Add(this.simpleButton10);
            this.groupControl1.Controls.Add(this.btn8D);
            this.groupControl1.Controls.Add(this.btnProjectDistribution);
            this.groupControl1.Controls.Add(this.btnTechnicalMeasurement);
            this.groupControl1.Controls.Add(this.btnProcessControl);
            this.groupControl1.Controls.Add(this.btnVisualErrors);
            this.groupControl1.Controls.Add(this.btnStockCard);
            this.groupControl1.Controls.Add(this.btnProductTree);
            this.groupControl1.Controls.Add(this.btnLiveStatus);
            this.groupControl1.Controls.Add(this.btnWorkStatement);
            this.groupControl1.Controls.Add(this.groupControl2);
            this.groupControl1.Location = new System.Drawing.Point(3, 3);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(693, 238);
            this.groupControl1.TabIndex = 0;
            // 
            // btnMouldConnectNotes
            // 
            this.btnMouldConnectNotes.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btnMouldConnectNotes.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnMouldConnectNotes.Appearance.Options.UseFont = true;
            this.btnMouldConnectNotes.Appearance.Options.UseForeColor = true;
            this.btnMouldConnectNotes.Appearance.Options.UseTextOptions = true;
            this.btnMouldConnectNotes.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMouldConnectNotes.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.btnMouldConnectNotes.Location = new System.Drawing.Point(238, 202);
            this.btnMouldConnectNotes.Name = "btnMouldConnectNotes";
            this.btnMouldConnectNotes.Size = new System.Drawing.Size(106, 27);
            this.btnMouldConnectNotes.TabIndex = 163;
            this.btnMouldConnectNotes.Text = "Kal.Bağ.Notları";
            this.btnMouldConnectNotes.Click += new System.EventHandler(this.btnMouldConnectNotes_Click);
            // 
            // btnMachineParameters
            // 
            this.btnMachineParameters.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btnMachineParameters.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnMachineParameters.Appearance.Options.UseFont = true;
            this.btnMachineParameters.Appearance.Options.UseForeColor = true;
            this.btnMachineParameters.Appearance.Options.UseTextOptions = true;
            this.btnMachineParameters.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMachineParameters.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.btnMachineParameters.Location = new System.Drawing.Point(126, 202);
            this.btnMachineParameters.Name = "btnMachineParameters";
            this.btnMachineParameters.Size = new System.Drawing.Size(106, 27);
            this.btnMachineParameters.TabIndex = 162;
            this.btnMachineParameters.Text = "Mak.Parametreleri";
            this.btnMachineParameters.Click += new System.EventHandler(this.btnMachineParameters_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.simpleButton1.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.Appearance.Options.UseForeColor = true;
            this.simpleButton1.Appearance.Options.UseTextOptions = true;
            this.simpleButton1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.simpleButton1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.simpleButton1.Location = new System.Drawing.Point(573, 202);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(114, 27);
            this.simpleButton1.TabIndex = 161;
            this.simpleButton1.Text = "FMEA Metod";
            // 
            // btnControlPlan
            // 
            this.btnControlPlan.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btnControlPlan.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnControlPlan.Appearance.Options.UseFont = true;
            this.btnControlPlan.Appearance.Options.UseForeColor = true;
            this.btnControlPlan.Appearance.Options.UseTextOptions = true;
            this.btnControlPlan.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnControlPlan.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.btnControlPlan.Location = new System.Drawing.Point(573, 7);
            this.btnControlPlan.Name = "btnControlPlan";
            this.btnControlPlan.Size = new System.Drawing.Size(113, 33);
            this.btnControlPlan.TabIndex = 157;
            this.btnControlPlan.Text = "Kontrol Planı";
            this.btnControlPlan.Click += new System.EventHandler(this.btnControlPlan_Click);
            // 
            // btnPurchaseOrders
            // 
            this.btnPurchaseOrders.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btnPurchaseOrders.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnPurchaseOrders.Appearance.Options.UseFont = true;
            this.btnPurchaseOrders.Appearance.Options.UseForeColor = true;
            this.btnPurchaseOrders.Appearance.Options.UseTextOptions = true;
            this.btnPurchaseOrders.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnPurchaseOrders.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.btnPurchaseOrders.Location = new System.Drawing.Point(349, 169);
            this.btnPurchaseOrders.Name = "btnPurchaseOrders";
            this.btnPurchaseOrders.Size = new System.Drawing.Size(105, 27);
            this.btnPurchaseOrders.TabIndex = 154;
            this.btnPurchaseOrders.Text = "Satın.Siparişleri";
            this.btnPurchaseOrders.Click += new System.EventHandler(this.btnPurchaseOrders_Click);
            // 
            // simpleButton15
            // 
            this.simpleButton15.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.simpleButton15.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.simpleButton15.Appearance.Options.UseFont = true;
            this.simpleButton15.Appearance.Options.UseForeColor = true;
            this.simpleButton15.Appearance.Options.UseTextOptions = true;
            this.simpleButton15.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.simpleButton15.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.simpleButton15.Location = new System.Drawing.Point(573, 163);
            this.simpleButton15.Name = "simpleButton15";
            this.simpleButton15.Size = new System.Drawing.Size(114, 33);
            this.simpleButton15.TabIndex = 160;
            this.simpleButton15.Text = "Ekip";
            // 
            // btnPrices
            // 
            this.btnPrices.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnPrices.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnPrices.Appearance.Options.UseFont = true;
            this.btnPrices.Appearance.Options.UseForeColor = true;
            this.btnPrices.Appearance.Options.UseTextOptions = true;
            this.btnPrices.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnPrices.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.btnPrices.Location = new System.Drawing.Point(5, 202);
            this.btnPrices.Name = "btnPrices";
            this.btnPrices.Size = new System.Drawing.Size(115, 27);
            this.btnPrices.TabIndex = 158;
            this.btnPrices.Text = "Fiyatlar";
            this.btnPrices.Click += new System.EventHandler(this.btnOEEAnalysis_Click);
            // 
            // btnPurchaseTransactions
            // 
            this.btnPurchaseTransactions.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btnPurchaseTransactions.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnPurchaseTransactions.Appearance.Options.UseFont = true;
            this.btnPurchaseTransactions.Appearance.Options.UseForeColor = true;
            this.btnPurchaseTransactions.Appearance.Options.UseTextOptions = true;
            this.btnPurchaseTransactions.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnPurchaseTransactions.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.btnPurchaseTransactions.Location = new System.Drawing.Point(238, 169);
            this.btnPurchaseTransactions.Name = "btnPurchaseTransactions";
            this.btnPurchaseTransactions.Size = new System.Drawing.Size(105, 27);
            this.btnPurchaseTransactions.TabIndex = 153;
            this.btnPurchaseTransactions.Text = "Satın.Hareketleri";
            this.btnPurchaseTransactions.Click += new System.EventHandler(this.btnPurchaseTransactions_Click);
            // 
            // btnSalesTransactions
            // 
            this.btnSalesTransactions.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btnSalesTransactions.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnSalesTransactions.Appearance.Options.UseFont = true;
            this.btnSalesTransactions.Appearance.Options.UseForeColor = true;
            this.btnSalesTransactions.Appearance.Options.UseTextOptions = true;
            this.btnSalesTransactions.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnSalesTransactions.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.btnSalesTransactions.Location = new System.Drawing.Point(5, 169);
            this.btnSalesTransactions.Name = "btnSalesTransactions";
            this.btnSalesTransactions.Size = new System.Drawing.Size(115, 27);
            this.btnSalesTransactions.TabIndex = 150;
            this.btnSalesTransactions.Text = "Satış Hareketleri";
            this.btnSalesTransactions.Click += new System.EventHandler(this.btnSales_Click);
            // 
            // btnWarehouseHoldings
            // 
            this.btnWarehouseHoldings.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btnWarehouseHoldings.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnWarehouseHoldings.Appearance.Options.UseFont = true;
            this.btnWarehouseHoldings.Appearance.Options.UseForeColor = true;
            this.btnWarehouseHoldings.Appearance.Options.UseTextOptions = true;
            this.btnWarehouseHoldings.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnWarehouseHoldings.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.btnWarehouseHoldings.Location = new System.Drawing.Point(349, 202);
            this.btnWarehouseHoldings.Name = "btnWarehouseHoldings";
            this.btnWarehouseHoldings.Size = new System.Drawing.Size(105, 27);
            this.btnWarehouseHoldings.TabIndex = 159;
            this.btnWarehouseHoldings.Text = "Depo Mevcutları";
            this.btnWarehouseHoldings.Click += new System.EventHandler(this.btnWarehouseHoldings_Click);
            // 
            // btnSalesOrders
            // 
            this.btnSalesOrders.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btnSalesOrders.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnSalesOrders.Appearance.Options.UseFont = true;
            this.btnSalesOrders.Appearance.Options.UseForeColor = true;
            this.btnSalesOrders.Appearance.Options.UseTextOptions = true;
            this.btnSalesOrders.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnSalesOrders.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.btnSalesOrders.Location = new System.Drawing.Point(126, 169);
            this.btnSalesOrders.Name = "btnSalesOrders";
            this.btnSalesOrders.Size = new System.Drawing.Size(106, 27);
            this.btnSalesOrders.TabIndex = 152;
            this.btnSalesOrders.Text = "Satış Siparişleri";
            this.btnSalesOrders.Click += new System.EventHandler(this.btnSalesOrders_Click);
            // 
            // btnNotes
            // 
            this.btnNotes.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnNotes.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnNotes.Appearance.Options.UseFont = true;
            this.btnNotes.Appearance.Options.UseForeColor = true;
            this.btnNotes.Appearance.Options.UseTextOptions = true;
            this.btnNotes.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnNotes.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.btnNotes.Location = new System.Drawing.Point(460, 136);
            this.btnNotes.Name = "btnNotes";
            this.btnNotes.Size = new System.Drawing.Size(105, 27);
            this.btnNotes.TabIndex = 151;
            this.btnNotes.Text = "Ü.A Notları";
            this.btnNotes.Click += new System.EventHandler(this.btnNotes_Click);
            // 
            // btnPlanning
            // 
            this.btnPlanning.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnPlanning.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnPlanning.Appearance.Options.UseFont = true;
            this.btnPlanning.Appearance.Options.UseForeColor = true;
            this.btnPlanning.Appearance.Options.UseTextOptions = true;
            this.btnPlanning.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnPlanning.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.btnPlanning.Location = new System.Drawing.Point(460, 202);
            this.btnPlanning.Name = "btnPlanning";
            this.btnPlanning.Size = new System.Drawing.Size(107, 27);
            this.btnPlanning.TabIndex = 156;
            this.btnPlanning.Text = "Planlama";
            this.btnPlanning.Click += new System.EventHandler(this.btnPlanning_Click);
            // 
            // btnFinalControl
            // 
            this.btnFinalControl.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnFinalControl.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnFinalControl.Appearance.Options.UseFont = true;
            this.btnFinalControl.Appearance.Options.UseForeColor = true;
            this.btnFinalControl.Appearance.Options.UseTextOptions = true;
            this.btnFinalControl.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnFinalControl.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.btnFinalControl.Location = new System.Drawing.Point(460, 169);
            this.btnFinalControl.Name = "btnFinalControl";
            this.btnFinalControl.Size = new System.Drawing.Size(107, 27);
            this.btnFinalControl.TabIndex = 155;
            this.btnFinalControl.Text = "Final Kontrol";
            this.btnFinalControl.Click += new System.EventHandler(this.btnFinalControl_Click);
            // 
            // simpleButton13
            // 
            this.simpleButton13.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.simpleButton13.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.simpleButton13.Appearance.Options.UseFont = true;
            this.simpleButton13.Appearance.Options.UseForeColor = true;
            this.simpleButton13.Appearance.Options.UseTextOptions = true;
            this.simpleButton13.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.simpleButton13.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.simpleButton13.Location = new System.Drawing.Point(573, 85);
            this.simpleButton13.Name = "simpleButton13";
            this.simpleButton13.Size = new System.Drawing.Size(114, 33);
            this.simpleButton13.TabIndex = 154;
            this.simpleButton13.Text = "MSA";
            // 
            // simpleButton12
            // 
            this.simpleButton12.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.simpleButton12.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.simpleButton12.Appearance.Options.UseFont = true;
            this.simpleButton12.Appearance.Options.UseForeColor = true;
            this.simpleButton12.Appearance.Options.UseTextOptions = true;
            this.simpleButton12.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.simpleButton12.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.simpleButton12.Location = new System.Drawing.Point(573, 46);
            this.simpleButton12.Name = "simpleButton12";
            this.simpleButton12.Size = new System.Drawing.Size(114, 33);
            this.simpleButton12.TabIndex = 153;
            this.simpleButton12.Text = "CRT";
            // 
            // simpleButton10
            // 
            this.simpleButton10.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.simpleButton10.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.simpleButton10.Appearance.Options.UseFont = true;
            this.simpleButton10.Appearance.Options.UseForeColor = true;
            this.simpleButton10.Appearance.Options.UseTextOptions = true;
            this.simpleButton10.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.simpleButton10.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.simpleButton10.Location = new System.Drawing.Point(573, 124);
            this.simpleButton10.Name = "simpleButton10";
            this.simpleButton10.Size = new System.Drawing.Size(114, 33);
            this.simpleButton10.TabIndex = 152;
            this.simpleButton10.Text = "FMEA ve K.P";
            // 
            // btn8D
            // 
            this.btn8D.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btn8D.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btn8D.Appearance.Options.UseFont = true;
            this.btn8D.Appearance.Options.UseForeColor = true;
            this.btn8D.Appearance.Options.UseTextOptions = true;
            this.btn8D.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btn8D.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.btn8D.Location = new System.Drawing.Point(460, 103);
            this.btn8D.Name = "btn8D";
            this.btn8D.Size = new System.Drawing.Size(105, 27);
            this.btn8D.TabIndex = 149;
            this.btn8D.Text = "8D";
            this.btn8D.Click += new System.EventHandler(this.btn8D_Click);
            // 
            // btnProjectDistribution
            // 
            this.btnProjectDistribution.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnProjectDistribution.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnProjectDistribution.Appearance.Options.UseFont = true;
            this.btnProjectDistribution.Appearance.Options.UseForeColor = true;
            this.btnProjectDistribution.Appearance.Options.UseTextOptions = true;
            this.btnProjectDistribution.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnProjectDistribution.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.btnProjectDistribution.Location = new System.Drawing.Point(349, 136);
            this.btnProjectDistribution.Name = "btnProjectDistribution";
            this.btnProjectDistribution.Size = new System.Drawing.Size(105, 27);
            this.btnProjectDistribution.TabIndex = 148;
            this.btnProjectDistribution.Text = "Proje Dağılımı";
            this.btnProjectDistribution.Click += new System.EventHandler(this.btnProjectDistribution_Click);
            // 
            // btnTechnicalMeasurement
            // 
            this.btnTechnicalMeasurement.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnTechnicalMeasurement.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnTechnicalMeasurement.Appearance.Options.UseFont = true;
            this.btnTechnicalMeasurement.Appearance.Options.UseForeColor = true;
            this.btnTechnicalMeasurement.Appearance.Options.UseTextOptions = true;
            this.btnTechnicalMeasurement.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnTechnicalMeasurement.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.btnTechnicalMeasurement.Location = new System.Drawing.Point(349, 103);
            this.btnTechnicalMeasurement.Name = "btnTechnicalMeasurement";
            this.btnTechnicalMeasurement.Size = new System.Drawing.Size(105, 27);
            this.btnTechnicalMeasurement.TabIndex = 147;
            this.btnTechnicalMeasurement.Text = "Teknik Resim";
            this.btnTechnicalMeasurement.Click += new System.EventHandler(this.btnTechnicalMeasurement_Click);
            // 
            // btnProcessControl
            // 
            this.btnProcessControl.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnProcessControl.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnProcessControl.Appearance.Options.UseFont = true;
            this.btnProcessControl.Appearance.Options.UseForeColor = true;
            this.btnProcessControl.Appearance.Options.UseTextOptions = true;
            this.btnProcessControl.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnProcessControl.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.btnProcessControl.Location = new System.Drawing.Point(238, 136);
            this.btnProcessControl.Name = "btnProcessControl";
            this.btnProcessControl.Size = new System.Drawing.Size(105, 27);
            this.btnProcessControl.TabIndex = 146;
            this.btnProcessControl.Text = "Proses Kontrol";
            this.btnProcessControl.Click += new System.EventHandler(this.btnProcessControl_Click);
            // 
            // btnVisualErrors
            // 
            this.btnVisualErrors.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnVisualErrors.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnVisualErrors.Appearance.Options.UseFont = true;
            this.btnVisualErrors.Appearance.Options.UseForeColor = true;
            this.btnVisualErrors.Appearance.Options.UseTextOptions = true;
            this.btnVisualErrors.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnVisualErrors.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.btnVisualErrors.Location = new System.Drawing.Point(238, 103);
            this.btnVisualErrors.Name = "btnVisualErrors";
            this.btnVisualErrors.Size = new System.Drawing.Size(105, 27);
            this.btnVisualErrors.TabIndex = 145;
            this.btnVisualErrors.Text = "Görsel Hatalar";
            this.btnVisualErrors.Click += new System.EventHandler(this.btnVisualErrors_Click);
            // 
            // btnStockCard
            // 
            this.btnStockCard.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnStockCard.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnStockCard.Appearance.Options.UseFont = true;
            this.btnStockCard.Appearance.Options.UseForeColor = true;
            this.btnStockCard.Appearance.Options.UseTextOptions = true;
            this.btnStockCard.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnStockCard.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.btnStockCard.Location = new System.Drawing.Point(126, 136);
            this.btnStockCard.Name = "btnStockCard";
            this.btnStockCard.Size = new System.Drawing.Size(106, 27);
            this.btnStockCard.TabIndex = 144;
            this.btnStockCard.Text = "Stok Kartı";
            this.btnStockCard.Click += new System.EventHandler(this.btnStockCard_Click);
            // 
            // btnProductTree
            // 
            this.btnProductTree.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnProductTree.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnProductTree.Appearance.Options.UseFont = true;
            this.btnProductTree.Appearance.Options.UseForeColor = true;
            this.btnProductTree.Appearance.Options.UseTextOptions = true;
            this.btnProductTree.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnProductTree.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.btnProductTree.Location = new System.Drawing.Point(126, 103);
            this.btnProductTree.Name = "btnProductTree";
            this.btnProductTree.Size = new System.Drawing.Size(106, 27);
            this.btnProductTree.TabIndex = 143;
            this.btnProductTree.Text = "Ürün Ağacı";
            this.btnProductTree.Click += new System.EventHandler(this.btnProductTree_Click);
            // 
            // btnLiveStatus
            // 
            this.btnLiveStatus.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnLiveStatus.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnLiveStatus.Appearance.Options.UseFont = true;
            this.btnLiveStatus.Appearance.Options.UseForeColor = true;
            this.btnLiveStatus.Appearance.Options.UseTextOptions = true;
            this.btnLiveStatus.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLiveStatus.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.btnLiveStatus.Location = new System.Drawing.Point(5, 136);
            this.btnLiveStatus.Name = "btnLiveStatus";
            this.btnLiveStatus.Size = new System.Drawing.Size(115, 27);
            this.btnLiveStatus.TabIndex = 142;
            this.btnLiveStatus.Text = "Canlı Durumu";
            this.btnLiveStatus.Click += new System.EventHandler(this.btnLiveStatus_Click);
            // 
            // btnWorkStatement
            // 
            this.btnWorkStatement.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnWorkStatement.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnWorkStatement.Appearance.Options.UseFont = true;
            this.btnWorkStatement.Appearance.Options.UseForeColor = true;
            this.btnWorkStatement.Appearance.Options.UseTextOptions = true;
            this.btnWorkStatement.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnWorkStatement.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.btnWorkStatement.Location = new System.Drawing.Point(5, 103);
            this.btnWorkStatement.Name = "btnWorkStatement";
            this.btnWorkStatement.Size = new System.Drawing.Size(115, 27);
            this.btnWorkStatement.TabIndex = 141;
            this.btnWorkStatement.Text = "Üretim Analizi";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.teStockNameCriteria);
            this.groupControl2.Controls.Add(this.teCurrentStockCode);
            this.groupControl2.Controls.Add(this.lblCurrentStockCodeTitle);
            this.groupControl2.Controls.Add(this.btnRefresh);
            this.groupControl2.Controls.Add(this.ceProductTreeStatus);
            this.groupControl2.Controls.Add(this.ceStockStatus);
            this.groupControl2.Controls.Add(this.labelControl11);
            this.groupControl2.Controls.Add(this.btnSave);
            this.groupControl2.Controls.Add(this.glueStock);
            this.groupControl2.Location = new System.Drawing.Point(5, 7);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.ShowCaption = false;
            this.groupControl2.Size = new System.Drawing.Size(562, 87);
            this.groupControl2.TabIndex = 121;
            this.groupControl2.Text = "groupControl2";
            // 
            // teStockNameCriteria
            // 
            this.teStockNameCriteria.EditValue = "";
            this.teStockNameCriteria.Location = new System.Drawing.Point(196, 3);
            this.teStockNameCriteria.Name = "teStockNameCriteria";
            this.teStockNameCriteria.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.teStockNameCriteria.Properties.Appearance.Options.UseFont = true;
            this.teStockNameCriteria.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.teStockNameCriteria.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teStockNameCriteria.Properties.ReadOnly = true;
            this.teStockNameCriteria.Size = new System.Drawing.Size(275, 20);
            this.teStockNameCriteria.TabIndex = 142;
            // 
            // teCurrentStockCode
            // 
            this.teCurrentStockCode.EditValue = "";
            this.teCurrentStockCode.Location = new System.Drawing.Point(196, 62);
            this.teCurrentStockCode.Name = "teCurrentStockCode";
            this.teCurrentStockCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.teCurrentStockCode.Properties.Appearance.Options.UseFont = true;
            this.teCurrentStockCode.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.teCurrentStockCode.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teCurrentStockCode.Properties.ReadOnly = true;
            this.teCurrentStockCode.Size = new System.Drawing.Size(275, 20);
            this.teCurrentStockCode.TabIndex = 141;
            // 
            // lblCurrentStockCodeTitle
            // 
            this.lblCurrentStockCodeTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblCurrentStockCodeTitle.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblCurrentStockCodeTitle.Appearance.Options.UseFont = true;
            this.lblCurrentStockCodeTitle.Appearance.Options.UseForeColor = true;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }

        #endregion
    }
}
