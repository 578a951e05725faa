namespace Pelroto.Forms.Sections.Finance
{
    partial class DIZAYN_CustomerAndSupplierBalanceAgingCurrency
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
            this.gcDIZAYN_CustomerAndSupplierBalanceAgingCurrency = new DevExpress.XtraGrid.GridControl();
            this.gvDIZAYN_CustomerAndSupplierBalanceAgingCurrency = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblBalanceDiff = new DevExpress.XtraEditors.LabelControl();
            this.lblBalanceReceive = new DevExpress.XtraEditors.LabelControl();
            this.lblBalanceDebt = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalDiff = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalReceive = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalDebt = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnLineChart = new DevExpress.XtraEditors.SimpleButton();
            this.btnPieChart = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.glueCurrent1 = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.glueCurrency = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.deDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.glueReportType = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.glueCurrent2 = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnFilter = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_CustomerAndSupplierBalanceAgingCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_CustomerAndSupplierBalanceAgingCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.glueCurrent1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueReportType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueCurrent2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            this.SuspendLayout();
            // 
            // gcDIZAYN_CustomerAndSupplierBalanceAgingCurrency
            // 
            this.gcDIZAYN_CustomerAndSupplierBalanceAgingCurrency.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDIZAYN_CustomerAndSupplierBalanceAgingCurrency.Location = new System.Drawing.Point(0, 136);
            this.gcDIZAYN_CustomerAndSupplierBalanceAgingCurrency.MainView = this.gvDIZAYN_CustomerAndSupplierBalanceAgingCurrency;
            this.gcDIZAYN_CustomerAndSupplierBalanceAgingCurrency.Name = "gcDIZAYN_CustomerAndSupplierBalanceAgingCurrency";
            this.gcDIZAYN_CustomerAndSupplierBalanceAgingCurrency.Size = new System.Drawing.Size(1158, 525);
            this.gcDIZAYN_CustomerAndSupplierBalanceAgingCurrency.TabIndex = 22;
            this.gcDIZAYN_CustomerAndSupplierBalanceAgingCurrency.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDIZAYN_CustomerAndSupplierBalanceAgingCurrency});
            // 
            // gvDIZAYN_CustomerAndSupplierBalanceAgingCurrency
            // 
            this.gvDIZAYN_CustomerAndSupplierBalanceAgingCurrency.GridControl = this.gcDIZAYN_CustomerAndSupplierBalanceAgingCurrency;
            this.gvDIZAYN_CustomerAndSupplierBalanceAgingCurrency.Name = "gvDIZAYN_CustomerAndSupplierBalanceAgingCurrency";
            this.gvDIZAYN_CustomerAndSupplierBalanceAgingCurrency.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvDIZAYN_CustomerAndSupplierBalanceAgingCurrency_RowCellStyle);
            this.gvDIZAYN_CustomerAndSupplierBalanceAgingCurrency.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvDIZAYN_CustomerAndSupplierBalanceAgingCurrency_PopupMenuShowing);
            this.gvDIZAYN_CustomerAndSupplierBalanceAgingCurrency.ColumnFilterChanged += new System.EventHandler(this.gvDIZAYN_CustomerAndSupplierBalanceAgingCurrency_ColumnFilterChanged);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.tableLayoutPanel1);
            this.groupControl1.Controls.Add(this.btnLineChart);
            this.groupControl1.Controls.Add(this.btnPieChart);
            this.groupControl1.Controls.Add(this.groupControl2);
            this.groupControl1.Controls.Add(this.btnFilter);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1158, 136);
            this.groupControl1.TabIndex = 23;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.Controls.Add(this.lblBalanceDiff, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblBalanceReceive, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblBalanceDebt, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblTotalDiff, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblTotalReceive, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblTotalDebt, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelControl9, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelControl7, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelControl6, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelControl5, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelControl1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(367, 23);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(534, 111);
            this.tableLayoutPanel1.TabIndex = 81;
            // 
            // lblBalanceDiff
            // 
            this.lblBalanceDiff.Appearance.BackColor = System.Drawing.Color.White;
            this.lblBalanceDiff.Appearance.Font = new System.Drawing.Font("Tahoma", 15F);
            this.lblBalanceDiff.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblBalanceDiff.Appearance.Options.UseBackColor = true;
            this.lblBalanceDiff.Appearance.Options.UseFont = true;
            this.lblBalanceDiff.Appearance.Options.UseForeColor = true;
            this.lblBalanceDiff.Appearance.Options.UseTextOptions = true;
            this.lblBalanceDiff.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblBalanceDiff.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblBalanceDiff.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lblBalanceDiff.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblBalanceDiff.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblBalanceDiff.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBalanceDiff.Location = new System.Drawing.Point(402, 77);
            this.lblBalanceDiff.Name = "lblBalanceDiff";
            this.lblBalanceDiff.Padding = new System.Windows.Forms.Padding(5);
            this.lblBalanceDiff.Size = new System.Drawing.Size(129, 31);
            this.lblBalanceDiff.TabIndex = 82;
            this.lblBalanceDiff.TextChanged += new System.EventHandler(this.lbl_TextChanged);
            // 
            // lblBalanceReceive
            // 
            this.lblBalanceReceive.Appearance.BackColor = System.Drawing.Color.White;
            this.lblBalanceReceive.Appearance.Font = new System.Drawing.Font("Tahoma", 15F);
            this.lblBalanceReceive.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblBalanceReceive.Appearance.Options.UseBackColor = true;
            this.lblBalanceReceive.Appearance.Options.UseFont = true;
            this.lblBalanceReceive.Appearance.Options.UseForeColor = true;
            this.lblBalanceReceive.Appearance.Options.UseTextOptions = true;
            this.lblBalanceReceive.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblBalanceReceive.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblBalanceReceive.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lblBalanceReceive.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblBalanceReceive.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblBalanceReceive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBalanceReceive.Location = new System.Drawing.Point(269, 77);
            this.lblBalanceReceive.Name = "lblBalanceReceive";
            this.lblBalanceReceive.Padding = new System.Windows.Forms.Padding(5);
            this.lblBalanceReceive.Size = new System.Drawing.Size(127, 31);
            this.lblBalanceReceive.TabIndex = 82;
            this.lblBalanceReceive.TextChanged += new System.EventHandler(this.lbl_TextChanged);
            // 
            // lblBalanceDebt
            // 
            this.lblBalanceDebt.Appearance.BackColor = System.Drawing.Color.White;
            this.lblBalanceDebt.Appearance.Font = new System.Drawing.Font("Tahoma", 15F);
            this.lblBalanceDebt.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblBalanceDebt.Appearance.Options.UseBackColor = true;
            this.lblBalanceDebt.Appearance.Options.UseFont = true;
            this.lblBalanceDebt.Appearance.Options.UseForeColor = true;
            this.lblBalanceDebt.Appearance.Options.UseTextOptions = true;
            this.lblBalanceDebt.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblBalanceDebt.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblBalanceDebt.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lblBalanceDebt.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblBalanceDebt.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblBalanceDebt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBalanceDebt.Location = new System.Drawing.Point(136, 77);
            this.lblBalanceDebt.Name = "lblBalanceDebt";
            this.lblBalanceDebt.Padding = new System.Windows.Forms.Padding(5);
            this.lblBalanceDebt.Size = new System.Drawing.Size(127, 31);
            this.lblBalanceDebt.TabIndex = 82;
            this.lblBalanceDebt.TextChanged += new System.EventHandler(this.lbl_TextChanged);
            // 
            // lblTotalDiff
            // 
            this.lblTotalDiff.Appearance.BackColor = System.Drawing.Color.White;
            this.lblTotalDiff.Appearance.Font = new System.Drawing.Font("Tahoma", 15F);
            this.lblTotalDiff.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTotalDiff.Appearance.Options.UseBackColor = true;
            this.lblTotalDiff.Appearance.Options.UseFont = true;
            this.lblTotalDiff.Appearance.Options.UseForeColor = true;
            this.lblTotalDiff.Appearance.Options.UseTextOptions = true;
            this.lblTotalDiff.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTotalDiff.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblTotalDiff.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lblTotalDiff.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTotalDiff.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblTotalDiff.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTotalDiff.Location = new System.Drawing.Point(402, 40);
            this.lblTotalDiff.Name = "lblTotalDiff";
            this.lblTotalDiff.Padding = new System.Windows.Forms.Padding(5);
            this.lblTotalDiff.Size = new System.Drawing.Size(129, 31);
            this.lblTotalDiff.TabIndex = 82;
            this.lblTotalDiff.TextChanged += new System.EventHandler(this.lbl_TextChanged);
            // 
            // lblTotalReceive
            // 
            this.lblTotalReceive.Appearance.BackColor = System.Drawing.Color.White;
            this.lblTotalReceive.Appearance.Font = new System.Drawing.Font("Tahoma", 15F);
            this.lblTotalReceive.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTotalReceive.Appearance.Options.UseBackColor = true;
            this.lblTotalReceive.Appearance.Options.UseFont = true;
            this.lblTotalReceive.Appearance.Options.UseForeColor = true;
            this.lblTotalReceive.Appearance.Options.UseTextOptions = true;
            this.lblTotalReceive.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTotalReceive.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblTotalReceive.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lblTotalReceive.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTotalReceive.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblTotalReceive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTotalReceive.Location = new System.Drawing.Point(269, 40);
            this.lblTotalReceive.Name = "lblTotalReceive";
            this.lblTotalReceive.Padding = new System.Windows.Forms.Padding(5);
            this.lblTotalReceive.Size = new System.Drawing.Size(127, 31);
            this.lblTotalReceive.TabIndex = 82;
            this.lblTotalReceive.TextChanged += new System.EventHandler(this.lbl_TextChanged);
            // 
            // lblTotalDebt
            // 
            this.lblTotalDebt.Appearance.BackColor = System.Drawing.Color.White;
            this.lblTotalDebt.Appearance.Font = new System.Drawing.Font("Tahoma", 15F);
            this.lblTotalDebt.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTotalDebt.Appearance.Options.UseBackColor = true;
            this.lblTotalDebt.Appearance.Options.UseFont = true;
            this.lblTotalDebt.Appearance.Options.UseForeColor = true;
            this.lblTotalDebt.Appearance.Options.UseTextOptions = true;
            this.lblTotalDebt.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTotalDebt.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblTotalDebt.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lblTotalDebt.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTotalDebt.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblTotalDebt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTotalDebt.Location = new System.Drawing.Point(136, 40);
            this.lblTotalDebt.Name = "lblTotalDebt";
            this.lblTotalDebt.Padding = new System.Windows.Forms.Padding(5);
            this.lblTotalDebt.Size = new System.Drawing.Size(127, 31);
            this.lblTotalDebt.TabIndex = 82;
            this.lblTotalDebt.TextChanged += new System.EventHandler(this.lbl_TextChanged);
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.labelControl9.Appearance.Options.UseBackColor = true;
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl9.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl9.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl9.Location = new System.Drawing.Point(402, 3);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Padding = new System.Windows.Forms.Padding(5);
            this.labelControl9.Size = new System.Drawing.Size(129, 31);
            this.labelControl9.TabIndex = 82;
            this.labelControl9.Text = "Borç - Alacak Farkı";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.labelControl7.Appearance.Options.UseBackColor = true;
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl7.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl7.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl7.Location = new System.Drawing.Point(269, 3);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Padding = new System.Windows.Forms.Padding(5);
            this.labelControl7.Size = new System.Drawing.Size(127, 31);
            this.labelControl7.TabIndex = 82;
            this.labelControl7.Text = "Tedarikçi Borç";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.labelControl6.Appearance.Options.UseBackColor = true;
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl6.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl6.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl6.Location = new System.Drawing.Point(136, 3);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Padding = new System.Windows.Forms.Padding(5);
            this.labelControl6.Size = new System.Drawing.Size(127, 31);
            this.labelControl6.TabIndex = 81;
            this.labelControl6.Text = "Müşteri Alacak";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.labelControl5.Appearance.Options.UseBackColor = true;
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl5.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl5.Location = new System.Drawing.Point(3, 77);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Padding = new System.Windows.Forms.Padding(5);
            this.labelControl5.Size = new System.Drawing.Size(127, 31);
            this.labelControl5.TabIndex = 81;
            this.labelControl5.Text = "Vadesi Dolan";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseBackColor = true;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl1.Location = new System.Drawing.Point(3, 40);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Padding = new System.Windows.Forms.Padding(5);
            this.labelControl1.Size = new System.Drawing.Size(127, 31);
            this.labelControl1.TabIndex = 80;
            this.labelControl1.Text = "Toplam";
            // 
            // btnLineChart
            // 
            this.btnLineChart.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnLineChart.ImageOptions.Image = global::Pelroto.Properties.Resources.line_chart_64;
            this.btnLineChart.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnLineChart.Location = new System.Drawing.Point(901, 23);
            this.btnLineChart.Name = "btnLineChart";
            this.btnLineChart.Size = new System.Drawing.Size(85, 111);
            this.btnLineChart.TabIndex = 83;
            this.btnLineChart.Click += new System.EventHandler(this.btnLineChart_Click);
            // 
            // btnPieChart
            // 
            this.btnPieChart.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPieChart.ImageOptions.Image = global::Pelroto.Properties.Resources.pie_chart64;
            this.btnPieChart.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnPieChart.Location = new System.Drawing.Point(986, 23);
            this.btnPieChart.Name = "btnPieChart";
            this.btnPieChart.Size = new System.Drawing.Size(85, 111);
            this.btnPieChart.TabIndex = 82;
            this.btnPieChart.Click += new System.EventHandler(this.btnPieChart_Click);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.glueCurrent1);
            this.groupControl2.Controls.Add(this.glueCurrency);
            this.groupControl2.Controls.Add(this.deDate);
            this.groupControl2.Controls.Add(this.labelControl21);
            this.groupControl2.Controls.Add(this.labelControl2);
            this.groupControl2.Controls.Add(this.glueReportType);
            this.groupControl2.Controls.Add(this.labelControl4);
            this.groupControl2.Controls.Add(this.labelControl8);
            this.groupControl2.Controls.Add(this.labelControl3);
            this.groupControl2.Controls.Add(this.glueCurrent2);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupControl2.Location = new System.Drawing.Point(2, 23);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.ShowCaption = false;
            this.groupControl2.Size = new System.Drawing.Size(365, 111);
            this.groupControl2.TabIndex = 80;
            this.groupControl2.Text = "groupControl2";
            // 
            // glueCurrent1
            // 
            this.glueCurrent1.EditValue = "";
            this.glueCurrent1.Location = new System.Drawing.Point(83, 5);
            this.glueCurrent1.Name = "glueCurrent1";
            this.glueCurrent1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 0, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.glueCurrent1.Properties.NullText = "";
            this.glueCurrent1.Properties.PopupView = this.gridView1;
            this.glueCurrent1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.glueCurrent1.Size = new System.Drawing.Size(112, 20);
            this.glueCurrent1.TabIndex = 56;
            // 
            // gridView1
            // 
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // glueCurrency
            // 
            this.glueCurrency.EditValue = "";
            this.glueCurrency.Location = new System.Drawing.Point(83, 31);
            this.glueCurrency.Name = "glueCurrency";
            this.glueCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 0, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.glueCurrency.Properties.NullText = "";
            this.glueCurrency.Properties.PopupView = this.gridView3;
            this.glueCurrency.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.glueCurrency.Size = new System.Drawing.Size(112, 20);
            this.glueCurrency.TabIndex = 79;
            // 
            // gridView3
            // 
            this.gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // deDate
            // 
            this.deDate.EditValue = null;
            this.deDate.Location = new System.Drawing.Point(83, 57);
            this.deDate.Name = "deDate";
            this.deDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDate.Size = new System.Drawing.Size(112, 20);
            this.deDate.TabIndex = 55;
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(12, 34);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(49, 13);
            this.labelControl21.TabIndex = 78;
            this.labelControl21.Text = "Para Birimi";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 60);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(24, 13);
            this.labelControl2.TabIndex = 54;
            this.labelControl2.Text = "Tarih";
            // 
            // glueReportType
            // 
            this.glueReportType.EditValue = "";
            this.glueReportType.Location = new System.Drawing.Point(83, 83);
            this.glueReportType.Name = "glueReportType";
            this.glueReportType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 0, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.glueReportType.Properties.NullText = "";
            this.glueReportType.Properties.PopupView = this.gridView2;
            this.glueReportType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.glueReportType.Size = new System.Drawing.Size(112, 20);
            this.glueReportType.TabIndex = 76;
            // 
            // gridView2
            // 
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(206, 5);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(16, 13);
            this.labelControl4.TabIndex = 58;
            this.labelControl4.Text = "-->";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(12, 86);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(54, 13);
            this.labelControl8.TabIndex = 77;
            this.labelControl8.Text = "Rapor Türü";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 8);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(35, 13);
            this.labelControl3.TabIndex = 59;
            this.labelControl3.Text = "Müşteri";
            // 
            // glueCurrent2
            // 
            this.glueCurrent2.EditValue = "";
            this.glueCurrent2.Location = new System.Drawing.Point(234, 5);
            this.glueCurrent2.Name = "glueCurrent2";
            this.glueCurrent2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 0, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.glueCurrent2.Properties.NullText = "";
            this.glueCurrent2.Properties.PopupView = this.gridView5;
            this.glueCurrent2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.glueCurrent2.Size = new System.Drawing.Size(112, 20);
            this.glueCurrent2.TabIndex = 57;
            // 
            // gridView5
            // 
            this.gridView5.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView5.OptionsView.ShowGroupPanel = false;
            // 
            // btnFilter
            // 
            this.btnFilter.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFilter.ImageOptions.Image = global::Pelroto.Properties.Resources.filterdata64;
            this.btnFilter.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnFilter.Location = new System.Drawing.Point(1071, 23);
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(85, 111);
            this.btnFilter.TabIndex = 6;
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // DIZAYN_CustomerAndSupplierBalanceAgingCurrency
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1158, 661);
            this.Controls.Add(this.gcDIZAYN_CustomerAndSupplierBalanceAgingCurrency);
            this.Controls.Add(this.groupControl1);
            this.Name = "DIZAYN_CustomerAndSupplierBalanceAgingCurrency";
            this.Text = "DIZAYN_CustomerAndSupplierBalanceAgingCurrency";
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_CustomerAndSupplierBalanceAgingCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_CustomerAndSupplierBalanceAgingCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.glueCurrent1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueReportType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueCurrent2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl gcDIZAYN_CustomerAndSupplierBalanceAgingCurrency;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDIZAYN_CustomerAndSupplierBalanceAgingCurrency;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GridLookUpEdit glueCurrent1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.GridLookUpEdit glueCurrent2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit deDate;
        private DevExpress.XtraEditors.SimpleButton btnFilter;
        private DevExpress.XtraEditors.GridLookUpEdit glueReportType;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.GridLookUpEdit glueCurrency;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl lblBalanceDiff;
        private DevExpress.XtraEditors.LabelControl lblBalanceReceive;
        private DevExpress.XtraEditors.LabelControl lblBalanceDebt;
        private DevExpress.XtraEditors.LabelControl lblTotalDiff;
        private DevExpress.XtraEditors.LabelControl lblTotalReceive;
        private DevExpress.XtraEditors.LabelControl lblTotalDebt;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnLineChart;
        private DevExpress.XtraEditors.SimpleButton btnPieChart;
    }
}
