namespace Pelroto.Forms.Sections.Planning.FormsDIZAYN_Planning
{
    partial class DIZAYN_PlanningSaveWorkorder
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// The work-order header (editors in two columns), the buttons, the pictures, the operations
        /// of the product tree and the tabs of productions, orders, transactions, work orders, raw
        /// materials and dough productions.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.peMould = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.peStock = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.deDate = new DevExpress.XtraEditors.DateEdit();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.teShiftProductionQuantity = new Pelroto.Classes.CustomTextEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.teCycleTimeUnit = new Pelroto.Classes.CustomTextEdit();
            this.teCycleTime = new Pelroto.Classes.CustomTextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.teWorkorderQuantity = new Pelroto.Classes.CustomTextEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.teStockName = new Pelroto.Classes.CustomTextEdit();
            this.teBatchQuantity = new Pelroto.Classes.CustomTextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.teProductTreeNo = new Pelroto.Classes.CustomTextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.teProductQuantity = new Pelroto.Classes.CustomTextEdit();
            this.deEndDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.teOrderQuantity = new Pelroto.Classes.CustomTextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.deStartDate = new DevExpress.XtraEditors.DateEdit();
            this.teShore = new Pelroto.Classes.CustomTextEdit();
            this.teOperatorName = new Pelroto.Classes.CustomTextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.teProductTreeGroupCode = new Pelroto.Classes.CustomTextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.teBatchSize = new Pelroto.Classes.CustomTextEdit();
            this.peClient = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnProcessControl = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrintWorkorder = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.gcDIZAYN_PlanningSaveWorkorder_Operations = new DevExpress.XtraGrid.GridControl();
            this.gvDIZAYN_PlanningSaveWorkorder_Operations = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.teOpenWorkorderQuantity = new Pelroto.Classes.CustomTextEdit();
            this.teOperationCode = new Pelroto.Classes.CustomTextEdit();
            this.teClientCode = new Pelroto.Classes.CustomTextEdit();
            this.teOperationName = new Pelroto.Classes.CustomTextEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.teClientName = new Pelroto.Classes.CustomTextEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.teOrderNo = new Pelroto.Classes.CustomTextEdit();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnWorkRecords = new DevExpress.XtraEditors.SimpleButton();
            this.btnProductTree = new DevExpress.XtraEditors.SimpleButton();
            this.glueOperatorCode = new Pelroto.Classes.CustomGridLookUpEdit();
            this.gridView7 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.glueStockCode = new Pelroto.Classes.CustomGridLookUpEdit();
            this.gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.glueWorkorderNo = new Pelroto.Classes.CustomGridLookUpEdit();
            this.glueDocumentNoView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcDIZAYN_PlanningSaveWorkorder_Productions = new DevExpress.XtraGrid.GridControl();
            this.gvDIZAYN_PlanningSaveWorkorder_Productions = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtpProductions = new DevExpress.XtraTab.XtraTabPage();
            this.xtpSalesOrders = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtpSalesTransactions = new DevExpress.XtraTab.XtraTabPage();
            this.xtpWorkorders = new DevExpress.XtraTab.XtraTabPage();
            this.xtpRawMaterials = new DevExpress.XtraTab.XtraTabPage();
            this.gcDIZAYN_PlanningSaveWorkorder_SalesOrders = new DevExpress.XtraGrid.GridControl();
            this.gvDIZAYN_PlanningSaveWorkorder_SalesOrders = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcDIZAYN_PlanningSaveWorkorder_SalesTransactions = new DevExpress.XtraGrid.GridControl();
            this.gvDIZAYN_PlanningSaveWorkorder_SalesTransactions = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcDIZAYN_PlanningSaveWorkorder_Workorders = new DevExpress.XtraGrid.GridControl();
            this.gvDIZAYN_PlanningSaveWorkorder_Workorders = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcDIZAYN_PlanningSaveWorkorder_RawMaterials = new DevExpress.XtraGrid.GridControl();
            this.gvDIZAYN_PlanningSaveWorkorder_RawMaterials = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnNew = new DevExpress.XtraEditors.SimpleButton();
            this.xtpDoughProductions = new DevExpress.XtraTab.XtraTabPage();
            this.gcDIZAYN_PlanningSaveWorkorder_DoughProductions = new DevExpress.XtraGrid.GridControl();
            this.gvDIZAYN_PlanningSaveWorkorder_DoughProductions = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnCloseWorkorder = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.teGroupVoucherNo = new Pelroto.Classes.CustomTextEdit();
            this.teRawmaterialCode = new Pelroto.Classes.CustomTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peMould.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peStock.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teShiftProductionQuantity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCycleTimeUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCycleTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teWorkorderQuantity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teStockName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teBatchQuantity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teProductTreeNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teProductQuantity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOrderQuantity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teShore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOperatorName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teProductTreeGroupCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teBatchSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peClient.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_PlanningSaveWorkorder_Operations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_PlanningSaveWorkorder_Operations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOpenWorkorderQuantity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOperationCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teClientCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOperationName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teClientName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOrderNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueOperatorCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueStockCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueWorkorderNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueDocumentNoView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_PlanningSaveWorkorder_Productions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_PlanningSaveWorkorder_Productions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_PlanningSaveWorkorder_SalesOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_PlanningSaveWorkorder_SalesOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_PlanningSaveWorkorder_SalesTransactions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_PlanningSaveWorkorder_SalesTransactions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_PlanningSaveWorkorder_Workorders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_PlanningSaveWorkorder_Workorders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_PlanningSaveWorkorder_RawMaterials)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_PlanningSaveWorkorder_RawMaterials)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_PlanningSaveWorkorder_DoughProductions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_PlanningSaveWorkorder_DoughProductions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teGroupVoucherNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRawmaterialCode.Properties)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.groupControl2.SuspendLayout();
            this.layoutControl2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupControl3.SuspendLayout();
            this.xtraTabControl1.SuspendLayout();
            this.xtpProductions.SuspendLayout();
            this.xtpSalesOrders.SuspendLayout();
            this.xtpSalesTransactions.SuspendLayout();
            this.xtpWorkorders.SuspendLayout();
            this.xtpRawMaterials.SuspendLayout();
            this.xtpDoughProductions.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.groupControl3);
            this.groupControl1.Controls.Add(this.layoutControl2);
            this.groupControl1.Controls.Add(this.tableLayoutPanel1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(1360, 270);
            this.groupControl1.TabIndex = 0;
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.labelControl1);
            this.groupControl3.Controls.Add(this.glueWorkorderNo);
            this.groupControl3.Controls.Add(this.labelControl2);
            this.groupControl3.Controls.Add(this.deDate);
            this.groupControl3.Controls.Add(this.labelControl3);
            this.groupControl3.Controls.Add(this.glueStockCode);
            this.groupControl3.Controls.Add(this.teStockName);
            this.groupControl3.Controls.Add(this.labelControl4);
            this.groupControl3.Controls.Add(this.teProductTreeNo);
            this.groupControl3.Controls.Add(this.teProductTreeGroupCode);
            this.groupControl3.Controls.Add(this.labelControl5);
            this.groupControl3.Controls.Add(this.teOperationCode);
            this.groupControl3.Controls.Add(this.teOperationName);
            this.groupControl3.Controls.Add(this.labelControl6);
            this.groupControl3.Controls.Add(this.teClientCode);
            this.groupControl3.Controls.Add(this.teClientName);
            this.groupControl3.Controls.Add(this.labelControl7);
            this.groupControl3.Controls.Add(this.teCycleTime);
            this.groupControl3.Controls.Add(this.teCycleTimeUnit);
            this.groupControl3.Controls.Add(this.labelControl8);
            this.groupControl3.Controls.Add(this.teShiftProductionQuantity);
            this.groupControl3.Controls.Add(this.labelControl9);
            this.groupControl3.Controls.Add(this.teBatchQuantity);
            this.groupControl3.Controls.Add(this.labelControl10);
            this.groupControl3.Controls.Add(this.teBatchSize);
            this.groupControl3.Controls.Add(this.labelControl11);
            this.groupControl3.Controls.Add(this.teWorkorderQuantity);
            this.groupControl3.Controls.Add(this.labelControl12);
            this.groupControl3.Controls.Add(this.teProductQuantity);
            this.groupControl3.Controls.Add(this.labelControl13);
            this.groupControl3.Controls.Add(this.teOrderQuantity);
            this.groupControl3.Controls.Add(this.labelControl14);
            this.groupControl3.Controls.Add(this.teOpenWorkorderQuantity);
            this.groupControl3.Controls.Add(this.labelControl16);
            this.groupControl3.Controls.Add(this.teOrderNo);
            this.groupControl3.Controls.Add(this.labelControl17);
            this.groupControl3.Controls.Add(this.glueOperatorCode);
            this.groupControl3.Controls.Add(this.teOperatorName);
            this.groupControl3.Controls.Add(this.labelControl18);
            this.groupControl3.Controls.Add(this.deStartDate);
            this.groupControl3.Controls.Add(this.deEndDate);
            this.groupControl3.Controls.Add(this.labelControl19);
            this.groupControl3.Controls.Add(this.teShore);
            this.groupControl3.Controls.Add(this.labelControl21);
            this.groupControl3.Controls.Add(this.teGroupVoucherNo);
            this.groupControl3.Controls.Add(this.labelControl22);
            this.groupControl3.Controls.Add(this.teRawmaterialCode);
            this.groupControl3.AutoScroll = true;
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.ShowCaption = false;
            this.groupControl3.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(8, 11);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(120, 13);
            this.labelControl1.Text = "İş Emri No";
            // 
            // glueWorkorderNo
            // 
            this.glueWorkorderNo.Location = new System.Drawing.Point(138, 8);
            this.glueWorkorderNo.Name = "glueWorkorderNo";
            this.glueWorkorderNo.Size = new System.Drawing.Size(180, 20);
            this.glueWorkorderNo.TabIndex = 1;
            this.glueWorkorderNo.Properties.PopupView = this.glueDocumentNoView;
            this.glueDocumentNoView.Name = "glueDocumentNoView";
            this.glueDocumentNoView.OptionsView.ShowGroupPanel = false;
            this.glueWorkorderNo.EditValueChanged += new System.EventHandler(this.glueWorkorderNo_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(8, 36);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(120, 13);
            this.labelControl2.Text = "Tarih";
            // 
            // deDate
            // 
            this.deDate.Location = new System.Drawing.Point(138, 33);
            this.deDate.Name = "deDate";
            this.deDate.Size = new System.Drawing.Size(180, 20);
            this.deDate.TabIndex = 2;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(8, 61);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(120, 13);
            this.labelControl3.Text = "Stok Kodu";
            // 
            // glueStockCode
            // 
            this.glueStockCode.Location = new System.Drawing.Point(138, 58);
            this.glueStockCode.Name = "glueStockCode";
            this.glueStockCode.Size = new System.Drawing.Size(180, 20);
            this.glueStockCode.TabIndex = 3;
            this.glueStockCode.Properties.PopupView = this.gridView6;
            this.gridView6.Name = "gridView6";
            this.gridView6.OptionsView.ShowGroupPanel = false;
            this.glueStockCode.EditValueChanged += new System.EventHandler(this.glueStockCode_EditValueChanged);
            // 
            // teStockName
            // 
            this.teStockName.Location = new System.Drawing.Point(323, 58);
            this.teStockName.Name = "teStockName";
            this.teStockName.Size = new System.Drawing.Size(235, 20);
            this.teStockName.TabIndex = 4;
            this.teStockName.Properties.ReadOnly = true;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(8, 86);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(120, 13);
            this.labelControl4.Text = "Ürün Ağacı No";
            // 
            // teProductTreeNo
            // 
            this.teProductTreeNo.Location = new System.Drawing.Point(138, 83);
            this.teProductTreeNo.Name = "teProductTreeNo";
            this.teProductTreeNo.Size = new System.Drawing.Size(180, 20);
            this.teProductTreeNo.TabIndex = 5;
            this.teProductTreeNo.Properties.ReadOnly = true;
            // 
            // teProductTreeGroupCode
            // 
            this.teProductTreeGroupCode.Location = new System.Drawing.Point(323, 83);
            this.teProductTreeGroupCode.Name = "teProductTreeGroupCode";
            this.teProductTreeGroupCode.Size = new System.Drawing.Size(235, 20);
            this.teProductTreeGroupCode.TabIndex = 6;
            this.teProductTreeGroupCode.Properties.ReadOnly = true;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(8, 111);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(120, 13);
            this.labelControl5.Text = "Operasyon";
            // 
            // teOperationCode
            // 
            this.teOperationCode.Location = new System.Drawing.Point(138, 108);
            this.teOperationCode.Name = "teOperationCode";
            this.teOperationCode.Size = new System.Drawing.Size(180, 20);
            this.teOperationCode.TabIndex = 7;
            this.teOperationCode.Properties.ReadOnly = true;
            // 
            // teOperationName
            // 
            this.teOperationName.Location = new System.Drawing.Point(323, 108);
            this.teOperationName.Name = "teOperationName";
            this.teOperationName.Size = new System.Drawing.Size(235, 20);
            this.teOperationName.TabIndex = 8;
            this.teOperationName.Properties.ReadOnly = true;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(8, 136);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(120, 13);
            this.labelControl6.Text = "Tezgah";
            // 
            // teClientCode
            // 
            this.teClientCode.Location = new System.Drawing.Point(138, 133);
            this.teClientCode.Name = "teClientCode";
            this.teClientCode.Size = new System.Drawing.Size(180, 20);
            this.teClientCode.TabIndex = 9;
            this.teClientCode.Properties.ReadOnly = true;
            // 
            // teClientName
            // 
            this.teClientName.Location = new System.Drawing.Point(323, 133);
            this.teClientName.Name = "teClientName";
            this.teClientName.Size = new System.Drawing.Size(235, 20);
            this.teClientName.TabIndex = 10;
            this.teClientName.Properties.ReadOnly = true;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(8, 161);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(120, 13);
            this.labelControl7.Text = "Çevrim Süresi";
            // 
            // teCycleTime
            // 
            this.teCycleTime.Location = new System.Drawing.Point(138, 158);
            this.teCycleTime.Name = "teCycleTime";
            this.teCycleTime.Size = new System.Drawing.Size(180, 20);
            this.teCycleTime.TabIndex = 11;
            this.teCycleTime.Properties.ReadOnly = true;
            // 
            // teCycleTimeUnit
            // 
            this.teCycleTimeUnit.Location = new System.Drawing.Point(323, 158);
            this.teCycleTimeUnit.Name = "teCycleTimeUnit";
            this.teCycleTimeUnit.Size = new System.Drawing.Size(235, 20);
            this.teCycleTimeUnit.TabIndex = 12;
            this.teCycleTimeUnit.Properties.ReadOnly = true;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(8, 186);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(120, 13);
            this.labelControl8.Text = "Vardiyada Üretilecek";
            // 
            // teShiftProductionQuantity
            // 
            this.teShiftProductionQuantity.Location = new System.Drawing.Point(138, 183);
            this.teShiftProductionQuantity.Name = "teShiftProductionQuantity";
            this.teShiftProductionQuantity.Size = new System.Drawing.Size(180, 20);
            this.teShiftProductionQuantity.TabIndex = 13;
            this.teShiftProductionQuantity.Properties.ReadOnly = true;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(8, 211);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(120, 13);
            this.labelControl9.Text = "Parti / Vardiya Adedi";
            // 
            // teBatchQuantity
            // 
            this.teBatchQuantity.Location = new System.Drawing.Point(138, 208);
            this.teBatchQuantity.Name = "teBatchQuantity";
            this.teBatchQuantity.Size = new System.Drawing.Size(180, 20);
            this.teBatchQuantity.TabIndex = 14;
            this.teBatchQuantity.EditValueChanged += new System.EventHandler(this.teBatchQuantity_EditValueChanged);
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(8, 236);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(120, 13);
            this.labelControl10.Text = "Parti Büyüklüğü";
            // 
            // teBatchSize
            // 
            this.teBatchSize.Location = new System.Drawing.Point(138, 233);
            this.teBatchSize.Name = "teBatchSize";
            this.teBatchSize.Size = new System.Drawing.Size(180, 20);
            this.teBatchSize.TabIndex = 15;
            this.teBatchSize.EditValueChanged += new System.EventHandler(this.teBatchSize_EditValueChanged);
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(568, 11);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(120, 13);
            this.labelControl11.Text = "İş Emri Miktarı";
            // 
            // teWorkorderQuantity
            // 
            this.teWorkorderQuantity.Location = new System.Drawing.Point(698, 8);
            this.teWorkorderQuantity.Name = "teWorkorderQuantity";
            this.teWorkorderQuantity.Size = new System.Drawing.Size(180, 20);
            this.teWorkorderQuantity.TabIndex = 16;
            this.teWorkorderQuantity.Properties.ReadOnly = true;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(568, 36);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(120, 13);
            this.labelControl12.Text = "Stok Miktarı";
            // 
            // teProductQuantity
            // 
            this.teProductQuantity.Location = new System.Drawing.Point(698, 33);
            this.teProductQuantity.Name = "teProductQuantity";
            this.teProductQuantity.Size = new System.Drawing.Size(180, 20);
            this.teProductQuantity.TabIndex = 17;
            this.teProductQuantity.Properties.ReadOnly = true;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(568, 61);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(120, 13);
            this.labelControl13.Text = "Açık Sipariş Miktarı";
            // 
            // teOrderQuantity
            // 
            this.teOrderQuantity.Location = new System.Drawing.Point(698, 58);
            this.teOrderQuantity.Name = "teOrderQuantity";
            this.teOrderQuantity.Size = new System.Drawing.Size(180, 20);
            this.teOrderQuantity.TabIndex = 18;
            this.teOrderQuantity.Properties.ReadOnly = true;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(568, 86);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(120, 13);
            this.labelControl14.Text = "Açık İş Emri Miktarı";
            // 
            // teOpenWorkorderQuantity
            // 
            this.teOpenWorkorderQuantity.Location = new System.Drawing.Point(698, 83);
            this.teOpenWorkorderQuantity.Name = "teOpenWorkorderQuantity";
            this.teOpenWorkorderQuantity.Size = new System.Drawing.Size(180, 20);
            this.teOpenWorkorderQuantity.TabIndex = 19;
            this.teOpenWorkorderQuantity.Properties.ReadOnly = true;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(568, 111);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(120, 13);
            this.labelControl16.Text = "Sipariş No";
            // 
            // teOrderNo
            // 
            this.teOrderNo.Location = new System.Drawing.Point(698, 108);
            this.teOrderNo.Name = "teOrderNo";
            this.teOrderNo.Size = new System.Drawing.Size(180, 20);
            this.teOrderNo.TabIndex = 20;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(568, 136);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(120, 13);
            this.labelControl17.Text = "Personel";
            // 
            // glueOperatorCode
            // 
            this.glueOperatorCode.Location = new System.Drawing.Point(698, 133);
            this.glueOperatorCode.Name = "glueOperatorCode";
            this.glueOperatorCode.Size = new System.Drawing.Size(180, 20);
            this.glueOperatorCode.TabIndex = 21;
            this.glueOperatorCode.Properties.PopupView = this.gridView7;
            this.gridView7.Name = "gridView7";
            this.gridView7.OptionsView.ShowGroupPanel = false;
            this.glueOperatorCode.EditValueChanged += new System.EventHandler(this.glueOperatorCode_EditValueChanged);
            // 
            // teOperatorName
            // 
            this.teOperatorName.Location = new System.Drawing.Point(883, 133);
            this.teOperatorName.Name = "teOperatorName";
            this.teOperatorName.Size = new System.Drawing.Size(235, 20);
            this.teOperatorName.TabIndex = 22;
            this.teOperatorName.Properties.ReadOnly = true;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(568, 161);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(120, 13);
            this.labelControl18.Text = "Başlangıç / Bitiş";
            // 
            // deStartDate
            // 
            this.deStartDate.Location = new System.Drawing.Point(698, 158);
            this.deStartDate.Name = "deStartDate";
            this.deStartDate.Size = new System.Drawing.Size(180, 20);
            this.deStartDate.TabIndex = 23;
            this.deStartDate.EditValueChanged += new System.EventHandler(this.deStartEndDate_EditValueChanged);
            // 
            // deEndDate
            // 
            this.deEndDate.Location = new System.Drawing.Point(883, 158);
            this.deEndDate.Name = "deEndDate";
            this.deEndDate.Size = new System.Drawing.Size(235, 20);
            this.deEndDate.TabIndex = 24;
            this.deEndDate.EditValueChanged += new System.EventHandler(this.deStartEndDate_EditValueChanged);
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(568, 186);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(120, 13);
            this.labelControl19.Text = "Shore";
            // 
            // teShore
            // 
            this.teShore.Location = new System.Drawing.Point(698, 183);
            this.teShore.Name = "teShore";
            this.teShore.Size = new System.Drawing.Size(180, 20);
            this.teShore.TabIndex = 25;
            this.teShore.Properties.ReadOnly = true;
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(568, 211);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(120, 13);
            this.labelControl21.Text = "Grup Evrak No";
            // 
            // teGroupVoucherNo
            // 
            this.teGroupVoucherNo.Location = new System.Drawing.Point(698, 208);
            this.teGroupVoucherNo.Name = "teGroupVoucherNo";
            this.teGroupVoucherNo.Size = new System.Drawing.Size(180, 20);
            this.teGroupVoucherNo.TabIndex = 26;
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(568, 236);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(120, 13);
            this.labelControl22.Text = "Hammadde Kodu";
            // 
            // teRawmaterialCode
            // 
            this.teRawmaterialCode.Location = new System.Drawing.Point(698, 233);
            this.teRawmaterialCode.Name = "teRawmaterialCode";
            this.teRawmaterialCode.Size = new System.Drawing.Size(180, 20);
            this.teRawmaterialCode.TabIndex = 27;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.btnNew, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnSave, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnDelete, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnCloseWorkorder, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.btnPrintWorkorder, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.btnProcessControl, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.btnWorkRecords, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.btnProductTree, 0, 7);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 8;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(130, 266);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // btnNew
            // 
            this.btnNew.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnNew.Name = "btnNew";
            this.btnNew.Text = "Yeni";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnSave
            // 
            this.btnSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "Kaydet";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Text = "Sil";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnCloseWorkorder
            // 
            this.btnCloseWorkorder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCloseWorkorder.Name = "btnCloseWorkorder";
            this.btnCloseWorkorder.Text = "İş Emri Kapat";
            this.btnCloseWorkorder.Click += new System.EventHandler(this.btnCloseWorkorder_Click);
            // 
            // btnPrintWorkorder
            // 
            this.btnPrintWorkorder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPrintWorkorder.Name = "btnPrintWorkorder";
            this.btnPrintWorkorder.Text = "İş Emri Yazdır";
            this.btnPrintWorkorder.Click += new System.EventHandler(this.btnPrintWorkorder_Click);
            // 
            // btnProcessControl
            // 
            this.btnProcessControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnProcessControl.Name = "btnProcessControl";
            this.btnProcessControl.Text = "Proses Kontrol";
            this.btnProcessControl.Click += new System.EventHandler(this.btnProcessControl_Click);
            // 
            // btnWorkRecords
            // 
            this.btnWorkRecords.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnWorkRecords.Name = "btnWorkRecords";
            this.btnWorkRecords.Text = "Üretim Kayıtları";
            this.btnWorkRecords.Click += new System.EventHandler(this.btnWorkRecords_Click);
            // 
            // btnProductTree
            // 
            this.btnProductTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnProductTree.Name = "btnProductTree";
            this.btnProductTree.Text = "Ürün Ağacı";
            this.btnProductTree.Click += new System.EventHandler(this.btnProductTree_Click);
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.labelControl15);
            this.layoutControl2.Controls.Add(this.peStock);
            this.layoutControl2.Controls.Add(this.labelControl24);
            this.layoutControl2.Controls.Add(this.peMould);
            this.layoutControl2.Controls.Add(this.labelControl20);
            this.layoutControl2.Controls.Add(this.peClient);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Right;
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(610, 266);
            this.layoutControl2.TabIndex = 1;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem26,
            this.layoutControlItem32,
            this.layoutControlItem30,
            this.layoutControlItem36,
            this.layoutControlItem2,
            this.layoutControlItem1});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Options.UseTextOptions = true;
            this.labelControl15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Text = "Final Fotoğrafı";
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.labelControl15;
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(200, 20);
            this.layoutControlItem26.TextVisible = false;
            // 
            // peStock
            // 
            this.peStock.Name = "peStock";
            this.peStock.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.peStock.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.peStock_MouseDoubleClick);
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.peStock;
            this.layoutControlItem32.Location = new System.Drawing.Point(0, 20);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(200, 220);
            this.layoutControlItem32.TextVisible = false;
            // 
            // labelControl24
            // 
            this.labelControl24.Appearance.Options.UseTextOptions = true;
            this.labelControl24.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl24.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Text = "Kalıp Fotoğrafı";
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.labelControl24;
            this.layoutControlItem30.Location = new System.Drawing.Point(200, 0);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(200, 20);
            this.layoutControlItem30.TextVisible = false;
            // 
            // peMould
            // 
            this.peMould.Name = "peMould";
            this.peMould.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.peMould.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.peMould_MouseDoubleClick);
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.peMould;
            this.layoutControlItem36.Location = new System.Drawing.Point(200, 20);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(200, 220);
            this.layoutControlItem36.TextVisible = false;
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.Options.UseTextOptions = true;
            this.labelControl20.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl20.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Text = "Tezgah Fotoğrafı";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.labelControl20;
            this.layoutControlItem2.Location = new System.Drawing.Point(400, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(200, 20);
            this.layoutControlItem2.TextVisible = false;
            // 
            // peClient
            // 
            this.peClient.Name = "peClient";
            this.peClient.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.peClient.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.peClient_MouseDoubleClick);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.peClient;
            this.layoutControlItem1.Location = new System.Drawing.Point(400, 20);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(200, 220);
            this.layoutControlItem1.TextVisible = false;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.xtraTabControl1);
            this.groupControl2.Controls.Add(this.gcDIZAYN_PlanningSaveWorkorder_Operations);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.ShowCaption = false;
            this.groupControl2.TabIndex = 1;
            // 
            // gcDIZAYN_PlanningSaveWorkorder_Operations
            // 
            this.gcDIZAYN_PlanningSaveWorkorder_Operations.Dock = System.Windows.Forms.DockStyle.Left;
            this.gcDIZAYN_PlanningSaveWorkorder_Operations.MainView = this.gvDIZAYN_PlanningSaveWorkorder_Operations;
            this.gcDIZAYN_PlanningSaveWorkorder_Operations.Name = "gcDIZAYN_PlanningSaveWorkorder_Operations";
            this.gcDIZAYN_PlanningSaveWorkorder_Operations.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDIZAYN_PlanningSaveWorkorder_Operations});
            // 
            // gvDIZAYN_PlanningSaveWorkorder_Operations
            // 
            this.gvDIZAYN_PlanningSaveWorkorder_Operations.GridControl = this.gcDIZAYN_PlanningSaveWorkorder_Operations;
            this.gvDIZAYN_PlanningSaveWorkorder_Operations.Name = "gvDIZAYN_PlanningSaveWorkorder_Operations";
            this.gvDIZAYN_PlanningSaveWorkorder_Operations.OptionsBehavior.Editable = false;
            this.gvDIZAYN_PlanningSaveWorkorder_Operations.OptionsView.ShowGroupPanel = false;
            this.gvDIZAYN_PlanningSaveWorkorder_Operations.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvDIZAYN_PlanningSaveWorkorder_Operations_FocusedRowChanged);
            this.gvDIZAYN_PlanningSaveWorkorder_Operations.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gvDIZAYN_PlanningSaveWorkorder_Operations_SelectionChanged);
            this.gvDIZAYN_PlanningSaveWorkorder_Operations.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvDIZAYN_PlanningSaveWorkorder_Operations_RowCellStyle);
            this.gvDIZAYN_PlanningSaveWorkorder_Operations.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvDIZAYN_PlanningSaveWorkorder_Operations_PopupMenuShowing);
            this.gcDIZAYN_PlanningSaveWorkorder_Operations.Size = new System.Drawing.Size(560, 300);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtpProductions;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpProductions,
            this.xtpSalesOrders,
            this.xtpSalesTransactions,
            this.xtpWorkorders,
            this.xtpRawMaterials,
            this.xtpDoughProductions});
            // 
            // xtpProductions
            // 
            this.xtpProductions.Controls.Add(this.gcDIZAYN_PlanningSaveWorkorder_Productions);
            this.xtpProductions.Name = "xtpProductions";
            this.xtpProductions.Text = "Üretimler";
            // 
            // gcDIZAYN_PlanningSaveWorkorder_Productions
            // 
            this.gcDIZAYN_PlanningSaveWorkorder_Productions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDIZAYN_PlanningSaveWorkorder_Productions.MainView = this.gvDIZAYN_PlanningSaveWorkorder_Productions;
            this.gcDIZAYN_PlanningSaveWorkorder_Productions.Name = "gcDIZAYN_PlanningSaveWorkorder_Productions";
            this.gcDIZAYN_PlanningSaveWorkorder_Productions.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDIZAYN_PlanningSaveWorkorder_Productions});
            // 
            // gvDIZAYN_PlanningSaveWorkorder_Productions
            // 
            this.gvDIZAYN_PlanningSaveWorkorder_Productions.GridControl = this.gcDIZAYN_PlanningSaveWorkorder_Productions;
            this.gvDIZAYN_PlanningSaveWorkorder_Productions.Name = "gvDIZAYN_PlanningSaveWorkorder_Productions";
            this.gvDIZAYN_PlanningSaveWorkorder_Productions.OptionsBehavior.Editable = false;
            this.gvDIZAYN_PlanningSaveWorkorder_Productions.OptionsView.ShowGroupPanel = false;
            this.gvDIZAYN_PlanningSaveWorkorder_Productions.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvDIZAYN_PlanningSaveWorkorder_Productions_RowStyle);
            this.gvDIZAYN_PlanningSaveWorkorder_Productions.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvDIZAYN_PlanningSaveWorkorder_Productions_PopupMenuShowing);
            // 
            // xtpSalesOrders
            // 
            this.xtpSalesOrders.Controls.Add(this.gcDIZAYN_PlanningSaveWorkorder_SalesOrders);
            this.xtpSalesOrders.Name = "xtpSalesOrders";
            this.xtpSalesOrders.Text = "Satış Siparişleri";
            // 
            // gcDIZAYN_PlanningSaveWorkorder_SalesOrders
            // 
            this.gcDIZAYN_PlanningSaveWorkorder_SalesOrders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDIZAYN_PlanningSaveWorkorder_SalesOrders.MainView = this.gvDIZAYN_PlanningSaveWorkorder_SalesOrders;
            this.gcDIZAYN_PlanningSaveWorkorder_SalesOrders.Name = "gcDIZAYN_PlanningSaveWorkorder_SalesOrders";
            this.gcDIZAYN_PlanningSaveWorkorder_SalesOrders.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDIZAYN_PlanningSaveWorkorder_SalesOrders});
            // 
            // gvDIZAYN_PlanningSaveWorkorder_SalesOrders
            // 
            this.gvDIZAYN_PlanningSaveWorkorder_SalesOrders.GridControl = this.gcDIZAYN_PlanningSaveWorkorder_SalesOrders;
            this.gvDIZAYN_PlanningSaveWorkorder_SalesOrders.Name = "gvDIZAYN_PlanningSaveWorkorder_SalesOrders";
            this.gvDIZAYN_PlanningSaveWorkorder_SalesOrders.OptionsBehavior.Editable = false;
            this.gvDIZAYN_PlanningSaveWorkorder_SalesOrders.OptionsView.ShowGroupPanel = false;
            this.gvDIZAYN_PlanningSaveWorkorder_SalesOrders.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvDIZAYN_PlanningSaveWorkorder_SalesOrders_RowCellStyle);
            this.gvDIZAYN_PlanningSaveWorkorder_SalesOrders.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvDIZAYN_PlanningSaveWorkorder_SalesOrders_PopupMenuShowing);
            // 
            // xtpSalesTransactions
            // 
            this.xtpSalesTransactions.Controls.Add(this.gcDIZAYN_PlanningSaveWorkorder_SalesTransactions);
            this.xtpSalesTransactions.Name = "xtpSalesTransactions";
            this.xtpSalesTransactions.Text = "Satış Hareketleri";
            // 
            // gcDIZAYN_PlanningSaveWorkorder_SalesTransactions
            // 
            this.gcDIZAYN_PlanningSaveWorkorder_SalesTransactions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDIZAYN_PlanningSaveWorkorder_SalesTransactions.MainView = this.gvDIZAYN_PlanningSaveWorkorder_SalesTransactions;
            this.gcDIZAYN_PlanningSaveWorkorder_SalesTransactions.Name = "gcDIZAYN_PlanningSaveWorkorder_SalesTransactions";
            this.gcDIZAYN_PlanningSaveWorkorder_SalesTransactions.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDIZAYN_PlanningSaveWorkorder_SalesTransactions});
            // 
            // gvDIZAYN_PlanningSaveWorkorder_SalesTransactions
            // 
            this.gvDIZAYN_PlanningSaveWorkorder_SalesTransactions.GridControl = this.gcDIZAYN_PlanningSaveWorkorder_SalesTransactions;
            this.gvDIZAYN_PlanningSaveWorkorder_SalesTransactions.Name = "gvDIZAYN_PlanningSaveWorkorder_SalesTransactions";
            this.gvDIZAYN_PlanningSaveWorkorder_SalesTransactions.OptionsBehavior.Editable = false;
            this.gvDIZAYN_PlanningSaveWorkorder_SalesTransactions.OptionsView.ShowGroupPanel = false;
            this.gvDIZAYN_PlanningSaveWorkorder_SalesTransactions.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvDIZAYN_PlanningSaveWorkorder_SalesTransactions_PopupMenuShowing);
            // 
            // xtpWorkorders
            // 
            this.xtpWorkorders.Controls.Add(this.gcDIZAYN_PlanningSaveWorkorder_Workorders);
            this.xtpWorkorders.Name = "xtpWorkorders";
            this.xtpWorkorders.Text = "İş Emirleri";
            // 
            // gcDIZAYN_PlanningSaveWorkorder_Workorders
            // 
            this.gcDIZAYN_PlanningSaveWorkorder_Workorders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDIZAYN_PlanningSaveWorkorder_Workorders.MainView = this.gvDIZAYN_PlanningSaveWorkorder_Workorders;
            this.gcDIZAYN_PlanningSaveWorkorder_Workorders.Name = "gcDIZAYN_PlanningSaveWorkorder_Workorders";
            this.gcDIZAYN_PlanningSaveWorkorder_Workorders.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDIZAYN_PlanningSaveWorkorder_Workorders});
            // 
            // gvDIZAYN_PlanningSaveWorkorder_Workorders
            // 
            this.gvDIZAYN_PlanningSaveWorkorder_Workorders.GridControl = this.gcDIZAYN_PlanningSaveWorkorder_Workorders;
            this.gvDIZAYN_PlanningSaveWorkorder_Workorders.Name = "gvDIZAYN_PlanningSaveWorkorder_Workorders";
            this.gvDIZAYN_PlanningSaveWorkorder_Workorders.OptionsBehavior.Editable = false;
            this.gvDIZAYN_PlanningSaveWorkorder_Workorders.OptionsView.ShowGroupPanel = false;
            this.gvDIZAYN_PlanningSaveWorkorder_Workorders.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvDIZAYN_PlanningSaveWorkorder_Workorders_RowStyle);
            this.gvDIZAYN_PlanningSaveWorkorder_Workorders.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvDIZAYN_PlanningSaveWorkorder_Workorders_PopupMenuShowing);
            // 
            // xtpRawMaterials
            // 
            this.xtpRawMaterials.Controls.Add(this.gcDIZAYN_PlanningSaveWorkorder_RawMaterials);
            this.xtpRawMaterials.Name = "xtpRawMaterials";
            this.xtpRawMaterials.Text = "Hammaddeler";
            // 
            // gcDIZAYN_PlanningSaveWorkorder_RawMaterials
            // 
            this.gcDIZAYN_PlanningSaveWorkorder_RawMaterials.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDIZAYN_PlanningSaveWorkorder_RawMaterials.MainView = this.gvDIZAYN_PlanningSaveWorkorder_RawMaterials;
            this.gcDIZAYN_PlanningSaveWorkorder_RawMaterials.Name = "gcDIZAYN_PlanningSaveWorkorder_RawMaterials";
            this.gcDIZAYN_PlanningSaveWorkorder_RawMaterials.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDIZAYN_PlanningSaveWorkorder_RawMaterials});
            // 
            // gvDIZAYN_PlanningSaveWorkorder_RawMaterials
            // 
            this.gvDIZAYN_PlanningSaveWorkorder_RawMaterials.GridControl = this.gcDIZAYN_PlanningSaveWorkorder_RawMaterials;
            this.gvDIZAYN_PlanningSaveWorkorder_RawMaterials.Name = "gvDIZAYN_PlanningSaveWorkorder_RawMaterials";
            this.gvDIZAYN_PlanningSaveWorkorder_RawMaterials.OptionsBehavior.Editable = false;
            this.gvDIZAYN_PlanningSaveWorkorder_RawMaterials.OptionsView.ShowGroupPanel = false;
            this.gvDIZAYN_PlanningSaveWorkorder_RawMaterials.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvDIZAYN_PlanningSaveWorkorder_RawMaterials_PopupMenuShowing);
            // 
            // xtpDoughProductions
            // 
            this.xtpDoughProductions.Controls.Add(this.gcDIZAYN_PlanningSaveWorkorder_DoughProductions);
            this.xtpDoughProductions.Name = "xtpDoughProductions";
            this.xtpDoughProductions.Text = "Hamur Üretimleri";
            // 
            // gcDIZAYN_PlanningSaveWorkorder_DoughProductions
            // 
            this.gcDIZAYN_PlanningSaveWorkorder_DoughProductions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDIZAYN_PlanningSaveWorkorder_DoughProductions.MainView = this.gvDIZAYN_PlanningSaveWorkorder_DoughProductions;
            this.gcDIZAYN_PlanningSaveWorkorder_DoughProductions.Name = "gcDIZAYN_PlanningSaveWorkorder_DoughProductions";
            this.gcDIZAYN_PlanningSaveWorkorder_DoughProductions.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDIZAYN_PlanningSaveWorkorder_DoughProductions});
            // 
            // gvDIZAYN_PlanningSaveWorkorder_DoughProductions
            // 
            this.gvDIZAYN_PlanningSaveWorkorder_DoughProductions.GridControl = this.gcDIZAYN_PlanningSaveWorkorder_DoughProductions;
            this.gvDIZAYN_PlanningSaveWorkorder_DoughProductions.Name = "gvDIZAYN_PlanningSaveWorkorder_DoughProductions";
            this.gvDIZAYN_PlanningSaveWorkorder_DoughProductions.OptionsBehavior.Editable = false;
            this.gvDIZAYN_PlanningSaveWorkorder_DoughProductions.OptionsView.ShowGroupPanel = false;
            this.gvDIZAYN_PlanningSaveWorkorder_DoughProductions.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvDIZAYN_PlanningSaveWorkorder_DoughProductions_RowStyle);
            this.gvDIZAYN_PlanningSaveWorkorder_DoughProductions.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvDIZAYN_PlanningSaveWorkorder_DoughProductions_PopupMenuShowing);
            // 
            // DIZAYN_PlanningSaveWorkorder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1360, 800);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Name = "DIZAYN_PlanningSaveWorkorder";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "İş Emri";
            this.Load += new System.EventHandler(this.DIZAYN_PlanningSaveWorkorder_Load_1);
            ((System.ComponentModel.ISupportInitialize)(this.teRawmaterialCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teGroupVoucherNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_PlanningSaveWorkorder_DoughProductions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_PlanningSaveWorkorder_DoughProductions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_PlanningSaveWorkorder_RawMaterials)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_PlanningSaveWorkorder_RawMaterials)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_PlanningSaveWorkorder_Workorders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_PlanningSaveWorkorder_Workorders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_PlanningSaveWorkorder_SalesTransactions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_PlanningSaveWorkorder_SalesTransactions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_PlanningSaveWorkorder_SalesOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_PlanningSaveWorkorder_SalesOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_PlanningSaveWorkorder_Productions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_PlanningSaveWorkorder_Productions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueDocumentNoView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueWorkorderNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueStockCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueOperatorCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOrderNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teClientName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOperationName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teClientCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOperationCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOpenWorkorderQuantity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_PlanningSaveWorkorder_Operations)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_PlanningSaveWorkorder_Operations)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peClient.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teBatchSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teProductTreeGroupCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOperatorName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teShore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOrderQuantity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teProductQuantity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teProductTreeNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teBatchQuantity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teStockName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teWorkorderQuantity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCycleTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCycleTimeUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teShiftProductionQuantity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peStock.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peMould.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.xtpDoughProductions.ResumeLayout(false);
            this.xtpRawMaterials.ResumeLayout(false);
            this.xtpWorkorders.ResumeLayout(false);
            this.xtpSalesTransactions.ResumeLayout(false);
            this.xtpSalesOrders.ResumeLayout(false);
            this.xtpProductions.ResumeLayout(false);
            this.xtraTabControl1.ResumeLayout(false);
            this.groupControl3.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.layoutControl2.ResumeLayout(false);
            this.groupControl2.ResumeLayout(false);
            this.groupControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
