namespace Pelroto.Forms.Sections.Production.FormsDIZAYN_ProductionNotification
{
    partial class DIZAYN_ProductionNotification_NotificateScrap
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.xtcScrap = new DevExpress.XtraTab.XtraTabControl();
            this.xtpLevel1 = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnLevel1ScrapCauseCode1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel1ScrapCauseCode2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel1ScrapCauseCode3 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel1ScrapCauseCode4 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel1ScrapCauseCode5 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel1ScrapCauseCode6 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel1ScrapCauseCode7 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel1ScrapCauseCode8 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel1ScrapCauseCode9 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel1ScrapCauseCode10 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel1ScrapCauseCode11 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel1ScrapCauseCode12 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel1ScrapCauseCode13 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel1ScrapCauseCode14 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel1ScrapCauseCode15 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel1ScrapCauseCode16 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel1ScrapCauseCode17 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel1ScrapCauseCode18 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel1ScrapCauseCode19 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel1ScrapCauseCode20 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel1ScrapCauseCode21 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel1ScrapCauseCode22 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel1ScrapCauseCode23 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel1ScrapCauseCode24 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel1ScrapCauseCode25 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel1ScrapCauseCode26 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel1ScrapCauseCode27 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel1ScrapCauseCode28 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel1ScrapCauseCode29 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel1Close = new DevExpress.XtraEditors.SimpleButton();
            this.xtpLevel2 = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btnLevel2ScrapCauseCode1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel2ScrapCauseCode2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel2ScrapCauseCode3 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel2ScrapCauseCode4 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel2ScrapCauseCode5 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel2ScrapCauseCode6 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel2ScrapCauseCode7 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel2ScrapCauseCode8 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel2ScrapCauseCode9 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel2ScrapCauseCode10 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel2ScrapCauseCode11 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel2ScrapCauseCode12 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel2ScrapCauseCode13 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel2ScrapCauseCode14 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel2ScrapCauseCode15 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel2ScrapCauseCode16 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel2ScrapCauseCode17 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel2ScrapCauseCode18 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel2ScrapCauseCode19 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel2ScrapCauseCode20 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel2ScrapCauseCode21 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel2ScrapCauseCode22 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel2ScrapCauseCode23 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel2ScrapCauseCode24 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel2ScrapCauseCode25 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel2ScrapCauseCode26 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel2ScrapCauseCode27 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel2ScrapCauseCode28 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel2ScrapCauseCode29 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel2Close = new DevExpress.XtraEditors.SimpleButton();
            this.xtpLevel3 = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.btnLevel3ScrapCauseCode1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel3ScrapCauseCode2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel3ScrapCauseCode3 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel3ScrapCauseCode4 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel3ScrapCauseCode5 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel3ScrapCauseCode6 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel3ScrapCauseCode7 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel3ScrapCauseCode8 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel3ScrapCauseCode9 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel3ScrapCauseCode10 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel3ScrapCauseCode11 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel3ScrapCauseCode12 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel3ScrapCauseCode13 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel3ScrapCauseCode14 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel3ScrapCauseCode15 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel3ScrapCauseCode16 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel3ScrapCauseCode17 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel3ScrapCauseCode18 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel3ScrapCauseCode19 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel3ScrapCauseCode20 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel3ScrapCauseCode21 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel3ScrapCauseCode22 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel3ScrapCauseCode23 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel3ScrapCauseCode24 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel3ScrapCauseCode25 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel3ScrapCauseCode26 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel3ScrapCauseCode27 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel3ScrapCauseCode28 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel3ScrapCauseCode29 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel3Close = new DevExpress.XtraEditors.SimpleButton();
            this.xtpMaterial = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.btnMaterialCode1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnMaterialCode2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnMaterialCode3 = new DevExpress.XtraEditors.SimpleButton();
            this.btnMaterialCode4 = new DevExpress.XtraEditors.SimpleButton();
            this.btnMaterialCode5 = new DevExpress.XtraEditors.SimpleButton();
            this.btnMaterialCode6 = new DevExpress.XtraEditors.SimpleButton();
            this.btnMaterialCode7 = new DevExpress.XtraEditors.SimpleButton();
            this.btnMaterialCode8 = new DevExpress.XtraEditors.SimpleButton();
            this.btnMaterialCode9 = new DevExpress.XtraEditors.SimpleButton();
            this.btnMaterialCode10 = new DevExpress.XtraEditors.SimpleButton();
            this.btnMaterialCode11 = new DevExpress.XtraEditors.SimpleButton();
            this.btnMaterialCode12 = new DevExpress.XtraEditors.SimpleButton();
            this.btnMaterialCode13 = new DevExpress.XtraEditors.SimpleButton();
            this.btnMaterialCode14 = new DevExpress.XtraEditors.SimpleButton();
            this.btnMaterialCode15 = new DevExpress.XtraEditors.SimpleButton();
            this.btnMaterialCode16 = new DevExpress.XtraEditors.SimpleButton();
            this.btnMaterialCode17 = new DevExpress.XtraEditors.SimpleButton();
            this.btnMaterialCode18 = new DevExpress.XtraEditors.SimpleButton();
            this.btnMaterialCode19 = new DevExpress.XtraEditors.SimpleButton();
            this.btnMaterialCode20 = new DevExpress.XtraEditors.SimpleButton();
            this.btnMaterialCode21 = new DevExpress.XtraEditors.SimpleButton();
            this.btnMaterialCode22 = new DevExpress.XtraEditors.SimpleButton();
            this.btnMaterialCode23 = new DevExpress.XtraEditors.SimpleButton();
            this.btnMaterialCode24 = new DevExpress.XtraEditors.SimpleButton();
            this.btnMaterialCode25 = new DevExpress.XtraEditors.SimpleButton();
            this.btnMaterialCode26 = new DevExpress.XtraEditors.SimpleButton();
            this.btnMaterialCode27 = new DevExpress.XtraEditors.SimpleButton();
            this.btnMaterialCode28 = new DevExpress.XtraEditors.SimpleButton();
            this.btnMaterialCode29 = new DevExpress.XtraEditors.SimpleButton();
            this.btnMaterialClose = new DevExpress.XtraEditors.SimpleButton();
            this.xtpNotificateScrap = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblSelectedMaterialCode = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lblSelectedMaterialName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lblSelectedScrapCauseCode1 = new DevExpress.XtraEditors.LabelControl();
            this.lblSelectedScrapCauseName1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lblUnit = new DevExpress.XtraEditors.LabelControl();
            this.labelControl52 = new DevExpress.XtraEditors.LabelControl();
            this.teQuantity = new Pelroto.Classes.CustomTextEdit();
            this.teWeight = new Pelroto.Classes.CustomTextEdit();
            this.btn7 = new DevExpress.XtraEditors.SimpleButton();
            this.btn8 = new DevExpress.XtraEditors.SimpleButton();
            this.btn9 = new DevExpress.XtraEditors.SimpleButton();
            this.btn4 = new DevExpress.XtraEditors.SimpleButton();
            this.btn5 = new DevExpress.XtraEditors.SimpleButton();
            this.btn6 = new DevExpress.XtraEditors.SimpleButton();
            this.btn1 = new DevExpress.XtraEditors.SimpleButton();
            this.btn2 = new DevExpress.XtraEditors.SimpleButton();
            this.btn3 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDot = new DevExpress.XtraEditors.SimpleButton();
            this.btn0 = new DevExpress.XtraEditors.SimpleButton();
            this.btnBackSpace = new DevExpress.XtraEditors.SimpleButton();
            this.btnEnter = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnNotificateScrapClose = new DevExpress.XtraEditors.SimpleButton();
            this.gcDIZAYN_ProductionNotification_NotificateScrap = new DevExpress.XtraGrid.GridControl();
            this.gvDIZAYN_ProductionNotification_NotificateScrap = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.xtcScrap)).BeginInit();
            this.xtcScrap.SuspendLayout();
            this.xtpLevel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.xtpLevel2.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.xtpLevel3.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.xtpMaterial.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.xtpNotificateScrap.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teQuantity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teWeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_ProductionNotification_NotificateScrap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_ProductionNotification_NotificateScrap)).BeginInit();
            this.SuspendLayout();
            // 
            // xtcScrap
            // 
            this.xtcScrap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtcScrap.Location = new System.Drawing.Point(0, 0);
            this.xtcScrap.Name = "xtcScrap";
            this.xtcScrap.SelectedTabPage = this.xtpLevel1;
            this.xtcScrap.Size = new System.Drawing.Size(1328, 668);
            this.xtcScrap.TabIndex = 0;
            this.xtcScrap.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { this.xtpLevel1, this.xtpLevel2, this.xtpLevel3, this.xtpMaterial, this.xtpNotificateScrap });
            // 
            // xtpLevel1
            // 
            this.xtpLevel1.Controls.Add(this.tableLayoutPanel1);
            this.xtpLevel1.Name = "xtpLevel1";
            this.xtpLevel1.Size = new System.Drawing.Size(1326, 643);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel1.Controls.Add(this.btnLevel1ScrapCauseCode1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnLevel1ScrapCauseCode2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnLevel1ScrapCauseCode3, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnLevel1ScrapCauseCode4, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnLevel1ScrapCauseCode5, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnLevel1ScrapCauseCode6, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnLevel1ScrapCauseCode7, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnLevel1ScrapCauseCode8, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnLevel1ScrapCauseCode9, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnLevel1ScrapCauseCode10, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnLevel1ScrapCauseCode11, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnLevel1ScrapCauseCode12, 5, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnLevel1ScrapCauseCode13, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnLevel1ScrapCauseCode14, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnLevel1ScrapCauseCode15, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnLevel1ScrapCauseCode16, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnLevel1ScrapCauseCode17, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnLevel1ScrapCauseCode18, 5, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnLevel1ScrapCauseCode19, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.btnLevel1ScrapCauseCode20, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.btnLevel1ScrapCauseCode21, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.btnLevel1ScrapCauseCode22, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.btnLevel1ScrapCauseCode23, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.btnLevel1ScrapCauseCode24, 5, 3);
            this.tableLayoutPanel1.Controls.Add(this.btnLevel1ScrapCauseCode25, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.btnLevel1ScrapCauseCode26, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.btnLevel1ScrapCauseCode27, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.btnLevel1ScrapCauseCode28, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.btnLevel1ScrapCauseCode29, 4, 4);
            this.tableLayoutPanel1.Controls.Add(this.btnLevel1Close, 5, 4);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1326, 643);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // btnLevel1ScrapCauseCode1
            // 
            this.btnLevel1ScrapCauseCode1.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel1ScrapCauseCode1.Appearance.Options.UseFont = true;
            this.btnLevel1ScrapCauseCode1.Appearance.Options.UseTextOptions = true;
            this.btnLevel1ScrapCauseCode1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLevel1ScrapCauseCode1.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLevel1ScrapCauseCode1.AppearanceDisabled.Options.UseBackColor = true;
            this.btnLevel1ScrapCauseCode1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel1ScrapCauseCode1.Name = "btnLevel1ScrapCauseCode1";
            this.btnLevel1ScrapCauseCode1.Size = new System.Drawing.Size(214, 122);
            this.btnLevel1ScrapCauseCode1.TabIndex = 1;
            this.btnLevel1ScrapCauseCode1.Click += new System.EventHandler(this.btnLevel1ScrapCauseCode_Click);
            // 
            // btnLevel1ScrapCauseCode2
            // 
            this.btnLevel1ScrapCauseCode2.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel1ScrapCauseCode2.Appearance.Options.UseFont = true;
            this.btnLevel1ScrapCauseCode2.Appearance.Options.UseTextOptions = true;
            this.btnLevel1ScrapCauseCode2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLevel1ScrapCauseCode2.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLevel1ScrapCauseCode2.AppearanceDisabled.Options.UseBackColor = true;
            this.btnLevel1ScrapCauseCode2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel1ScrapCauseCode2.Name = "btnLevel1ScrapCauseCode2";
            this.btnLevel1ScrapCauseCode2.Size = new System.Drawing.Size(214, 122);
            this.btnLevel1ScrapCauseCode2.TabIndex = 2;
            this.btnLevel1ScrapCauseCode2.Click += new System.EventHandler(this.btnLevel1ScrapCauseCode_Click);
            // 
            // btnLevel1ScrapCauseCode3
            // 
            this.btnLevel1ScrapCauseCode3.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel1ScrapCauseCode3.Appearance.Options.UseFont = true;
            this.btnLevel1ScrapCauseCode3.Appearance.Options.UseTextOptions = true;
            this.btnLevel1ScrapCauseCode3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLevel1ScrapCauseCode3.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLevel1ScrapCauseCode3.AppearanceDisabled.Options.UseBackColor = true;
            this.btnLevel1ScrapCauseCode3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel1ScrapCauseCode3.Name = "btnLevel1ScrapCauseCode3";
            this.btnLevel1ScrapCauseCode3.Size = new System.Drawing.Size(214, 122);
            this.btnLevel1ScrapCauseCode3.TabIndex = 3;
            this.btnLevel1ScrapCauseCode3.Click += new System.EventHandler(this.btnLevel1ScrapCauseCode_Click);
            // 
            // btnLevel1ScrapCauseCode4
            // 
            this.btnLevel1ScrapCauseCode4.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel1ScrapCauseCode4.Appearance.Options.UseFont = true;
            this.btnLevel1ScrapCauseCode4.Appearance.Options.UseTextOptions = true;
            this.btnLevel1ScrapCauseCode4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLevel1ScrapCauseCode4.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLevel1ScrapCauseCode4.AppearanceDisabled.Options.UseBackColor = true;
            this.btnLevel1ScrapCauseCode4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel1ScrapCauseCode4.Name = "btnLevel1ScrapCauseCode4";
            this.btnLevel1ScrapCauseCode4.Size = new System.Drawing.Size(214, 122);
            this.btnLevel1ScrapCauseCode4.TabIndex = 4;
            this.btnLevel1ScrapCauseCode4.Click += new System.EventHandler(this.btnLevel1ScrapCauseCode_Click);
            // 
            // btnLevel1ScrapCauseCode5
            // 
            this.btnLevel1ScrapCauseCode5.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel1ScrapCauseCode5.Appearance.Options.UseFont = true;
            this.btnLevel1ScrapCauseCode5.Appearance.Options.UseTextOptions = true;
            this.btnLevel1ScrapCauseCode5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLevel1ScrapCauseCode5.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLevel1ScrapCauseCode5.AppearanceDisabled.Options.UseBackColor = true;
            this.btnLevel1ScrapCauseCode5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel1ScrapCauseCode5.Name = "btnLevel1ScrapCauseCode5";
            this.btnLevel1ScrapCauseCode5.Size = new System.Drawing.Size(214, 122);
            this.btnLevel1ScrapCauseCode5.TabIndex = 5;
            this.btnLevel1ScrapCauseCode5.Click += new System.EventHandler(this.btnLevel1ScrapCauseCode_Click);
            // 
            // btnLevel1ScrapCauseCode6
            // 
            this.btnLevel1ScrapCauseCode6.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel1ScrapCauseCode6.Appearance.Options.UseFont = true;
            this.btnLevel1ScrapCauseCode6.Appearance.Options.UseTextOptions = true;
            this.btnLevel1ScrapCauseCode6.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLevel1ScrapCauseCode6.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLevel1ScrapCauseCode6.AppearanceDisabled.Options.UseBackColor = true;
            this.btnLevel1ScrapCauseCode6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel1ScrapCauseCode6.Name = "btnLevel1ScrapCauseCode6";
            this.btnLevel1ScrapCauseCode6.Size = new System.Drawing.Size(214, 122);
            this.btnLevel1ScrapCauseCode6.TabIndex = 6;
            this.btnLevel1ScrapCauseCode6.Click += new System.EventHandler(this.btnLevel1ScrapCauseCode_Click);
            // 
            // btnLevel1ScrapCauseCode7
            // 
            this.btnLevel1ScrapCauseCode7.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel1ScrapCauseCode7.Appearance.Options.UseFont = true;
            this.btnLevel1ScrapCauseCode7.Appearance.Options.UseTextOptions = true;
            this.btnLevel1ScrapCauseCode7.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLevel1ScrapCauseCode7.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLevel1ScrapCauseCode7.AppearanceDisabled.Options.UseBackColor = true;
            this.btnLevel1ScrapCauseCode7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel1ScrapCauseCode7.Name = "btnLevel1ScrapCauseCode7";
            this.btnLevel1ScrapCauseCode7.Size = new System.Drawing.Size(214, 122);
            this.btnLevel1ScrapCauseCode7.TabIndex = 7;
            this.btnLevel1ScrapCauseCode7.Click += new System.EventHandler(this.btnLevel1ScrapCauseCode_Click);
            // 
            // btnLevel1ScrapCauseCode8
            // 
            this.btnLevel1ScrapCauseCode8.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel1ScrapCauseCode8.Appearance.Options.UseFont = true;
            this.btnLevel1ScrapCauseCode8.Appearance.Options.UseTextOptions = true;
            this.btnLevel1ScrapCauseCode8.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLevel1ScrapCauseCode8.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLevel1ScrapCauseCode8.AppearanceDisabled.Options.UseBackColor = true;
            this.btnLevel1ScrapCauseCode8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel1ScrapCauseCode8.Name = "btnLevel1ScrapCauseCode8";
            this.btnLevel1ScrapCauseCode8.Size = new System.Drawing.Size(214, 122);
            this.btnLevel1ScrapCauseCode8.TabIndex = 8;
            this.btnLevel1ScrapCauseCode8.Click += new System.EventHandler(this.btnLevel1ScrapCauseCode_Click);
            // 
            // btnLevel1ScrapCauseCode9
            // 
            this.btnLevel1ScrapCauseCode9.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel1ScrapCauseCode9.Appearance.Options.UseFont = true;
            this.btnLevel1ScrapCauseCode9.Appearance.Options.UseTextOptions = true;
            this.btnLevel1ScrapCauseCode9.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLevel1ScrapCauseCode9.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLevel1ScrapCauseCode9.AppearanceDisabled.Options.UseBackColor = true;
            this.btnLevel1ScrapCauseCode9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel1ScrapCauseCode9.Name = "btnLevel1ScrapCauseCode9";
            this.btnLevel1ScrapCauseCode9.Size = new System.Drawing.Size(214, 122);
            this.btnLevel1ScrapCauseCode9.TabIndex = 9;
            this.btnLevel1ScrapCauseCode9.Click += new System.EventHandler(this.btnLevel1ScrapCauseCode_Click);
            // 
            // btnLevel1ScrapCauseCode10
            // 
            this.btnLevel1ScrapCauseCode10.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel1ScrapCauseCode10.Appearance.Options.UseFont = true;
            this.btnLevel1ScrapCauseCode10.Appearance.Options.UseTextOptions = true;
            this.btnLevel1ScrapCauseCode10.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLevel1ScrapCauseCode10.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLevel1ScrapCauseCode10.AppearanceDisabled.Options.UseBackColor = true;
            this.btnLevel1ScrapCauseCode10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel1ScrapCauseCode10.Name = "btnLevel1ScrapCauseCode10";
            this.btnLevel1ScrapCauseCode10.Size = new System.Drawing.Size(214, 122);
            this.btnLevel1ScrapCauseCode10.TabIndex = 10;
            this.btnLevel1ScrapCauseCode10.Click += new System.EventHandler(this.btnLevel1ScrapCauseCode_Click);
            // 
            // btnLevel1ScrapCauseCode11
            // 
            this.btnLevel1ScrapCauseCode11.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel1ScrapCauseCode11.Appearance.Options.UseFont = true;
            this.btnLevel1ScrapCauseCode11.Appearance.Options.UseTextOptions = true;
            this.btnLevel1ScrapCauseCode11.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLevel1ScrapCauseCode11.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLevel1ScrapCauseCode11.AppearanceDisabled.Options.UseBackColor = true;
            this.btnLevel1ScrapCauseCode11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel1ScrapCauseCode11.Name = "btnLevel1ScrapCauseCode11";
            this.btnLevel1ScrapCauseCode11.Size = new System.Drawing.Size(214, 122);
            this.btnLevel1ScrapCauseCode11.TabIndex = 11;
            this.btnLevel1ScrapCauseCode11.Click += new System.EventHandler(this.btnLevel1ScrapCauseCode_Click);
            // 
            // btnLevel1ScrapCauseCode12
            // 
            this.btnLevel1ScrapCauseCode12.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel1ScrapCauseCode12.Appearance.Options.UseFont = true;
            this.btnLevel1ScrapCauseCode12.Appearance.Options.UseTextOptions = true;
            this.btnLevel1ScrapCauseCode12.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLevel1ScrapCauseCode12.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLevel1ScrapCauseCode12.AppearanceDisabled.Options.UseBackColor = true;
            this.btnLevel1ScrapCauseCode12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel1ScrapCauseCode12.Name = "btnLevel1ScrapCauseCode12";
            this.btnLevel1ScrapCauseCode12.Size = new System.Drawing.Size(214, 122);
            this.btnLevel1ScrapCauseCode12.TabIndex = 12;
            this.btnLevel1ScrapCauseCode12.Click += new System.EventHandler(this.btnLevel1ScrapCauseCode_Click);
            // 
            // btnLevel1ScrapCauseCode13
            // 
            this.btnLevel1ScrapCauseCode13.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel1ScrapCauseCode13.Appearance.Options.UseFont = true;
            this.btnLevel1ScrapCauseCode13.Appearance.Options.UseTextOptions = true;
            this.btnLevel1ScrapCauseCode13.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLevel1ScrapCauseCode13.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLevel1ScrapCauseCode13.AppearanceDisabled.Options.UseBackColor = true;
            this.btnLevel1ScrapCauseCode13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel1ScrapCauseCode13.Name = "btnLevel1ScrapCauseCode13";
            this.btnLevel1ScrapCauseCode13.Size = new System.Drawing.Size(214, 122);
            this.btnLevel1ScrapCauseCode13.TabIndex = 13;
            this.btnLevel1ScrapCauseCode13.Click += new System.EventHandler(this.btnLevel1ScrapCauseCode_Click);
            // 
            // btnLevel1ScrapCauseCode14
            // 
            this.btnLevel1ScrapCauseCode14.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel1ScrapCauseCode14.Appearance.Options.UseFont = true;
            this.btnLevel1ScrapCauseCode14.Appearance.Options.UseTextOptions = true;
            this.btnLevel1ScrapCauseCode14.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLevel1ScrapCauseCode14.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLevel1ScrapCauseCode14.AppearanceDisabled.Options.UseBackColor = true;
            this.btnLevel1ScrapCauseCode14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel1ScrapCauseCode14.Name = "btnLevel1ScrapCauseCode14";
            this.btnLevel1ScrapCauseCode14.Size = new System.Drawing.Size(214, 122);
            this.btnLevel1ScrapCauseCode14.TabIndex = 14;
            this.btnLevel1ScrapCauseCode14.Click += new System.EventHandler(this.btnLevel1ScrapCauseCode_Click);
            // 
            // btnLevel1ScrapCauseCode15
            // 
            this.btnLevel1ScrapCauseCode15.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel1ScrapCauseCode15.Appearance.Options.UseFont = true;
            this.btnLevel1ScrapCauseCode15.Appearance.Options.UseTextOptions = true;
            this.btnLevel1ScrapCauseCode15.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLevel1ScrapCauseCode15.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLevel1ScrapCauseCode15.AppearanceDisabled.Options.UseBackColor = true;
            this.btnLevel1ScrapCauseCode15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel1ScrapCauseCode15.Name = "btnLevel1ScrapCauseCode15";
            this.btnLevel1ScrapCauseCode15.Size = new System.Drawing.Size(214, 122);
            this.btnLevel1ScrapCauseCode15.TabIndex = 15;
            this.btnLevel1ScrapCauseCode15.Click += new System.EventHandler(this.btnLevel1ScrapCauseCode_Click);
            // 
            // btnLevel1ScrapCauseCode16
            // 
            this.btnLevel1ScrapCauseCode16.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel1ScrapCauseCode16.Appearance.Options.UseFont = true;
            this.btnLevel1ScrapCauseCode16.Appearance.Options.UseTextOptions = true;
            this.btnLevel1ScrapCauseCode16.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLevel1ScrapCauseCode16.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLevel1ScrapCauseCode16.AppearanceDisabled.Options.UseBackColor = true;
            this.btnLevel1ScrapCauseCode16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel1ScrapCauseCode16.Name = "btnLevel1ScrapCauseCode16";
            this.btnLevel1ScrapCauseCode16.Size = new System.Drawing.Size(214, 122);
            this.btnLevel1ScrapCauseCode16.TabIndex = 16;
            this.btnLevel1ScrapCauseCode16.Click += new System.EventHandler(this.btnLevel1ScrapCauseCode_Click);
            // 
            // btnLevel1ScrapCauseCode17
            // 
            this.btnLevel1ScrapCauseCode17.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel1ScrapCauseCode17.Appearance.Options.UseFont = true;
            this.btnLevel1ScrapCauseCode17.Appearance.Options.UseTextOptions = true;
            this.btnLevel1ScrapCauseCode17.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLevel1ScrapCauseCode17.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLevel1ScrapCauseCode17.AppearanceDisabled.Options.UseBackColor = true;
            this.btnLevel1ScrapCauseCode17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel1ScrapCauseCode17.Name = "btnLevel1ScrapCauseCode17";
            this.btnLevel1ScrapCauseCode17.Size = new System.Drawing.Size(214, 122);
            this.btnLevel1ScrapCauseCode17.TabIndex = 17;
            this.btnLevel1ScrapCauseCode17.Click += new System.EventHandler(this.btnLevel1ScrapCauseCode_Click);
            // 
            // btnLevel1ScrapCauseCode18
            // 
            this.btnLevel1ScrapCauseCode18.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel1ScrapCauseCode18.Appearance.Options.UseFont = true;
            this.btnLevel1ScrapCauseCode18.Appearance.Options.UseTextOptions = true;
            this.btnLevel1ScrapCauseCode18.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLevel1ScrapCauseCode18.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLevel1ScrapCauseCode18.AppearanceDisabled.Options.UseBackColor = true;
            this.btnLevel1ScrapCauseCode18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel1ScrapCauseCode18.Name = "btnLevel1ScrapCauseCode18";
            this.btnLevel1ScrapCauseCode18.Size = new System.Drawing.Size(214, 122);
            this.btnLevel1ScrapCauseCode18.TabIndex = 18;
            this.btnLevel1ScrapCauseCode18.Click += new System.EventHandler(this.btnLevel1ScrapCauseCode_Click);
            // 
            // btnLevel1ScrapCauseCode19
            // 
            this.btnLevel1ScrapCauseCode19.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel1ScrapCauseCode19.Appearance.Options.UseFont = true;
            this.btnLevel1ScrapCauseCode19.Appearance.Options.UseTextOptions = true;
            this.btnLevel1ScrapCauseCode19.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLevel1ScrapCauseCode19.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLevel1ScrapCauseCode19.AppearanceDisabled.Options.UseBackColor = true;
            this.btnLevel1ScrapCauseCode19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel1ScrapCauseCode19.Name = "btnLevel1ScrapCauseCode19";
            this.btnLevel1ScrapCauseCode19.Size = new System.Drawing.Size(214, 122);
            this.btnLevel1ScrapCauseCode19.TabIndex = 19;
            this.btnLevel1ScrapCauseCode19.Click += new System.EventHandler(this.btnLevel1ScrapCauseCode_Click);
            // 
            // btnLevel1ScrapCauseCode20
            // 
            this.btnLevel1ScrapCauseCode20.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel1ScrapCauseCode20.Appearance.Options.UseFont = true;
            this.btnLevel1ScrapCauseCode20.Appearance.Options.UseTextOptions = true;
            this.btnLevel1ScrapCauseCode20.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLevel1ScrapCauseCode20.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLevel1ScrapCauseCode20.AppearanceDisabled.Options.UseBackColor = true;
            this.btnLevel1ScrapCauseCode20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel1ScrapCauseCode20.Name = "btnLevel1ScrapCauseCode20";
            this.btnLevel1ScrapCauseCode20.Size = new System.Drawing.Size(214, 122);
            this.btnLevel1ScrapCauseCode20.TabIndex = 20;
            this.btnLevel1ScrapCauseCode20.Click += new System.EventHandler(this.btnLevel1ScrapCauseCode_Click);
            // 
            // btnLevel1ScrapCauseCode21
            // 
            this.btnLevel1ScrapCauseCode21.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel1ScrapCauseCode21.Appearance.Options.UseFont = true;
            this.btnLevel1ScrapCauseCode21.Appearance.Options.UseTextOptions = true;
            this.btnLevel1ScrapCauseCode21.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLevel1ScrapCauseCode21.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLevel1ScrapCauseCode21.AppearanceDisabled.Options.UseBackColor = true;
            this.btnLevel1ScrapCauseCode21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel1ScrapCauseCode21.Name = "btnLevel1ScrapCauseCode21";
            this.btnLevel1ScrapCauseCode21.Size = new System.Drawing.Size(214, 122);
            this.btnLevel1ScrapCauseCode21.TabIndex = 21;
            this.btnLevel1ScrapCauseCode21.Click += new System.EventHandler(this.btnLevel1ScrapCauseCode_Click);
            // 
            // btnLevel1ScrapCauseCode22
            // 
            this.btnLevel1ScrapCauseCode22.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel1ScrapCauseCode22.Appearance.Options.UseFont = true;
            this.btnLevel1ScrapCauseCode22.Appearance.Options.UseTextOptions = true;
            this.btnLevel1ScrapCauseCode22.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLevel1ScrapCauseCode22.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLevel1ScrapCauseCode22.AppearanceDisabled.Options.UseBackColor = true;
            this.btnLevel1ScrapCauseCode22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel1ScrapCauseCode22.Name = "btnLevel1ScrapCauseCode22";
            this.btnLevel1ScrapCauseCode22.Size = new System.Drawing.Size(214, 122);
            this.btnLevel1ScrapCauseCode22.TabIndex = 22;
            this.btnLevel1ScrapCauseCode22.Click += new System.EventHandler(this.btnLevel1ScrapCauseCode_Click);
            // 
            // btnLevel1ScrapCauseCode23
            // 
            this.btnLevel1ScrapCauseCode23.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel1ScrapCauseCode23.Appearance.Options.UseFont = true;
            this.btnLevel1ScrapCauseCode23.Appearance.Options.UseTextOptions = true;
            this.btnLevel1ScrapCauseCode23.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLevel1ScrapCauseCode23.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLevel1ScrapCauseCode23.AppearanceDisabled.Options.UseBackColor = true;
            this.btnLevel1ScrapCauseCode23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel1ScrapCauseCode23.Name = "btnLevel1ScrapCauseCode23";
            this.btnLevel1ScrapCauseCode23.Size = new System.Drawing.Size(214, 122);
            this.btnLevel1ScrapCauseCode23.TabIndex = 23;
            this.btnLevel1ScrapCauseCode23.Click += new System.EventHandler(this.btnLevel1ScrapCauseCode_Click);
            // 
            // btnLevel1ScrapCauseCode24
            // 
            this.btnLevel1ScrapCauseCode24.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel1ScrapCauseCode24.Appearance.Options.UseFont = true;
            this.btnLevel1ScrapCauseCode24.Appearance.Options.UseTextOptions = true;
            this.btnLevel1ScrapCauseCode24.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLevel1ScrapCauseCode24.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLevel1ScrapCauseCode24.AppearanceDisabled.Options.UseBackColor = true;
            this.btnLevel1ScrapCauseCode24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel1ScrapCauseCode24.Name = "btnLevel1ScrapCauseCode24";
            this.btnLevel1ScrapCauseCode24.Size = new System.Drawing.Size(214, 122);
            this.btnLevel1ScrapCauseCode24.TabIndex = 24;
            this.btnLevel1ScrapCauseCode24.Click += new System.EventHandler(this.btnLevel1ScrapCauseCode_Click);
            // 
            // btnLevel1ScrapCauseCode25
            // 
            this.btnLevel1ScrapCauseCode25.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel1ScrapCauseCode25.Appearance.Options.UseFont = true;
            this.btnLevel1ScrapCauseCode25.Appearance.Options.UseTextOptions = true;
            this.btnLevel1ScrapCauseCode25.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLevel1ScrapCauseCode25.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLevel1ScrapCauseCode25.AppearanceDisabled.Options.UseBackColor = true;
            this.btnLevel1ScrapCauseCode25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel1ScrapCauseCode25.Name = "btnLevel1ScrapCauseCode25";
            this.btnLevel1ScrapCauseCode25.Size = new System.Drawing.Size(214, 122);
            this.btnLevel1ScrapCauseCode25.TabIndex = 25;
            this.btnLevel1ScrapCauseCode25.Click += new System.EventHandler(this.btnLevel1ScrapCauseCode_Click);
            // 
            // btnLevel1ScrapCauseCode26
            // 
            this.btnLevel1ScrapCauseCode26.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel1ScrapCauseCode26.Appearance.Options.UseFont = true;
            this.btnLevel1ScrapCauseCode26.Appearance.Options.UseTextOptions = true;
            this.btnLevel1ScrapCauseCode26.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLevel1ScrapCauseCode26.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLevel1ScrapCauseCode26.AppearanceDisabled.Options.UseBackColor = true;
            this.btnLevel1ScrapCauseCode26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel1ScrapCauseCode26.Name = "btnLevel1ScrapCauseCode26";
            this.btnLevel1ScrapCauseCode26.Size = new System.Drawing.Size(214, 122);
            this.btnLevel1ScrapCauseCode26.TabIndex = 26;
            this.btnLevel1ScrapCauseCode26.Click += new System.EventHandler(this.btnLevel1ScrapCauseCode_Click);
            // 
            // btnLevel1ScrapCauseCode27
            // 
            this.btnLevel1ScrapCauseCode27.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel1ScrapCauseCode27.Appearance.Options.UseFont = true;
            this.btnLevel1ScrapCauseCode27.Appearance.Options.UseTextOptions = true;
            this.btnLevel1ScrapCauseCode27.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLevel1ScrapCauseCode27.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLevel1ScrapCauseCode27.AppearanceDisabled.Options.UseBackColor = true;
            this.btnLevel1ScrapCauseCode27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel1ScrapCauseCode27.Name = "btnLevel1ScrapCauseCode27";
            this.btnLevel1ScrapCauseCode27.Size = new System.Drawing.Size(214, 122);
            this.btnLevel1ScrapCauseCode27.TabIndex = 27;
            this.btnLevel1ScrapCauseCode27.Click += new System.EventHandler(this.btnLevel1ScrapCauseCode_Click);
            // 
            // btnLevel1ScrapCauseCode28
            // 
            this.btnLevel1ScrapCauseCode28.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel1ScrapCauseCode28.Appearance.Options.UseFont = true;
            this.btnLevel1ScrapCauseCode28.Appearance.Options.UseTextOptions = true;
            this.btnLevel1ScrapCauseCode28.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLevel1ScrapCauseCode28.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLevel1ScrapCauseCode28.AppearanceDisabled.Options.UseBackColor = true;
            this.btnLevel1ScrapCauseCode28.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel1ScrapCauseCode28.Name = "btnLevel1ScrapCauseCode28";
            this.btnLevel1ScrapCauseCode28.Size = new System.Drawing.Size(214, 122);
            this.btnLevel1ScrapCauseCode28.TabIndex = 28;
            this.btnLevel1ScrapCauseCode28.Click += new System.EventHandler(this.btnLevel1ScrapCauseCode_Click);
            // 
            // btnLevel1ScrapCauseCode29
            // 
            this.btnLevel1ScrapCauseCode29.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel1ScrapCauseCode29.Appearance.Options.UseFont = true;
            this.btnLevel1ScrapCauseCode29.Appearance.Options.UseTextOptions = true;
            this.btnLevel1ScrapCauseCode29.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLevel1ScrapCauseCode29.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLevel1ScrapCauseCode29.AppearanceDisabled.Options.UseBackColor = true;
            this.btnLevel1ScrapCauseCode29.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel1ScrapCauseCode29.Name = "btnLevel1ScrapCauseCode29";
            this.btnLevel1ScrapCauseCode29.Size = new System.Drawing.Size(214, 122);
            this.btnLevel1ScrapCauseCode29.TabIndex = 29;
            this.btnLevel1ScrapCauseCode29.Click += new System.EventHandler(this.btnLevel1ScrapCauseCode_Click);
            // 
            // btnLevel1Close
            // 
            this.btnLevel1Close.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnLevel1Close.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel1Close.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnLevel1Close.Appearance.Options.UseBackColor = true;
            this.btnLevel1Close.Appearance.Options.UseFont = true;
            this.btnLevel1Close.Appearance.Options.UseForeColor = true;
            this.btnLevel1Close.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel1Close.Name = "btnLevel1Close";
            this.btnLevel1Close.Size = new System.Drawing.Size(214, 122);
            this.btnLevel1Close.TabIndex = 30;
            this.btnLevel1Close.Text = "KAPAT";
            this.btnLevel1Close.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // xtpLevel2
            // 
            this.xtpLevel2.Controls.Add(this.tableLayoutPanel2);
            this.xtpLevel2.Name = "xtpLevel2";
            this.xtpLevel2.Size = new System.Drawing.Size(1326, 643);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 6;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel2.Controls.Add(this.btnLevel2ScrapCauseCode1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnLevel2ScrapCauseCode2, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnLevel2ScrapCauseCode3, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnLevel2ScrapCauseCode4, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnLevel2ScrapCauseCode5, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnLevel2ScrapCauseCode6, 5, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnLevel2ScrapCauseCode7, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.btnLevel2ScrapCauseCode8, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.btnLevel2ScrapCauseCode9, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.btnLevel2ScrapCauseCode10, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.btnLevel2ScrapCauseCode11, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.btnLevel2ScrapCauseCode12, 5, 1);
            this.tableLayoutPanel2.Controls.Add(this.btnLevel2ScrapCauseCode13, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.btnLevel2ScrapCauseCode14, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.btnLevel2ScrapCauseCode15, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.btnLevel2ScrapCauseCode16, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.btnLevel2ScrapCauseCode17, 4, 2);
            this.tableLayoutPanel2.Controls.Add(this.btnLevel2ScrapCauseCode18, 5, 2);
            this.tableLayoutPanel2.Controls.Add(this.btnLevel2ScrapCauseCode19, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.btnLevel2ScrapCauseCode20, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.btnLevel2ScrapCauseCode21, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.btnLevel2ScrapCauseCode22, 3, 3);
            this.tableLayoutPanel2.Controls.Add(this.btnLevel2ScrapCauseCode23, 4, 3);
            this.tableLayoutPanel2.Controls.Add(this.btnLevel2ScrapCauseCode24, 5, 3);
            this.tableLayoutPanel2.Controls.Add(this.btnLevel2ScrapCauseCode25, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.btnLevel2ScrapCauseCode26, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.btnLevel2ScrapCauseCode27, 2, 4);
            this.tableLayoutPanel2.Controls.Add(this.btnLevel2ScrapCauseCode28, 3, 4);
            this.tableLayoutPanel2.Controls.Add(this.btnLevel2ScrapCauseCode29, 4, 4);
            this.tableLayoutPanel2.Controls.Add(this.btnLevel2Close, 5, 4);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 5;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1326, 643);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // btnLevel2ScrapCauseCode1
            // 
            this.btnLevel2ScrapCauseCode1.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel2ScrapCauseCode1.Appearance.Options.UseFont = true;
            this.btnLevel2ScrapCauseCode1.Appearance.Options.UseTextOptions = true;
            this.btnLevel2ScrapCauseCode1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLevel2ScrapCauseCode1.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLevel2ScrapCauseCode1.AppearanceDisabled.Options.UseBackColor = true;
            this.btnLevel2ScrapCauseCode1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel2ScrapCauseCode1.Name = "btnLevel2ScrapCauseCode1";
            this.btnLevel2ScrapCauseCode1.Size = new System.Drawing.Size(214, 122);
            this.btnLevel2ScrapCauseCode1.TabIndex = 1;
            this.btnLevel2ScrapCauseCode1.Click += new System.EventHandler(this.btnLevel2ScrapCauseCode_Click);
            // 
            // btnLevel2ScrapCauseCode2
            // 
            this.btnLevel2ScrapCauseCode2.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel2ScrapCauseCode2.Appearance.Options.UseFont = true;
            this.btnLevel2ScrapCauseCode2.Appearance.Options.UseTextOptions = true;
            this.btnLevel2ScrapCauseCode2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLevel2ScrapCauseCode2.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLevel2ScrapCauseCode2.AppearanceDisabled.Options.UseBackColor = true;
            this.btnLevel2ScrapCauseCode2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel2ScrapCauseCode2.Name = "btnLevel2ScrapCauseCode2";
            this.btnLevel2ScrapCauseCode2.Size = new System.Drawing.Size(214, 122);
            this.btnLevel2ScrapCauseCode2.TabIndex = 2;
            this.btnLevel2ScrapCauseCode2.Click += new System.EventHandler(this.btnLevel2ScrapCauseCode_Click);
            // 
            // btnLevel2ScrapCauseCode3
            // 
            this.btnLevel2ScrapCauseCode3.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel2ScrapCauseCode3.Appearance.Options.UseFont = true;
            this.btnLevel2ScrapCauseCode3.Appearance.Options.UseTextOptions = true;
            this.btnLevel2ScrapCauseCode3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLevel2ScrapCauseCode3.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLevel2ScrapCauseCode3.AppearanceDisabled.Options.UseBackColor = true;
            this.btnLevel2ScrapCauseCode3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel2ScrapCauseCode3.Name = "btnLevel2ScrapCauseCode3";
            this.btnLevel2ScrapCauseCode3.Size = new System.Drawing.Size(214, 122);
            this.btnLevel2ScrapCauseCode3.TabIndex = 3;
            this.btnLevel2ScrapCauseCode3.Click += new System.EventHandler(this.btnLevel2ScrapCauseCode_Click);
            // 
            // btnLevel2ScrapCauseCode4
            // 
            this.btnLevel2ScrapCauseCode4.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel2ScrapCauseCode4.Appearance.Options.UseFont = true;
            this.btnLevel2ScrapCauseCode4.Appearance.Options.UseTextOptions = true;
            this.btnLevel2ScrapCauseCode4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLevel2ScrapCauseCode4.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLevel2ScrapCauseCode4.AppearanceDisabled.Options.UseBackColor = true;
            this.btnLevel2ScrapCauseCode4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel2ScrapCauseCode4.Name = "btnLevel2ScrapCauseCode4";
            this.btnLevel2ScrapCauseCode4.Size = new System.Drawing.Size(214, 122);
            this.btnLevel2ScrapCauseCode4.TabIndex = 4;
            this.btnLevel2ScrapCauseCode4.Click += new System.EventHandler(this.btnLevel2ScrapCauseCode_Click);
            // 
            // btnLevel2ScrapCauseCode5
            // 
            this.btnLevel2ScrapCauseCode5.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel2ScrapCauseCode5.Appearance.Options.UseFont = true;
            this.btnLevel2ScrapCauseCode5.Appearance.Options.UseTextOptions = true;
            this.btnLevel2ScrapCauseCode5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLevel2ScrapCauseCode5.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLevel2ScrapCauseCode5.AppearanceDisabled.Options.UseBackColor = true;
            this.btnLevel2ScrapCauseCode5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel2ScrapCauseCode5.Name = "btnLevel2ScrapCauseCode5";
            this.btnLevel2ScrapCauseCode5.Size = new System.Drawing.Size(214, 122);
            this.btnLevel2ScrapCauseCode5.TabIndex = 5;
            this.btnLevel2ScrapCauseCode5.Click += new System.EventHandler(this.btnLevel2ScrapCauseCode_Click);
            // 
            // btnLevel2ScrapCauseCode6
            // 
            this.btnLevel2ScrapCauseCode6.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel2ScrapCauseCode6.Appearance.Options.UseFont = true;
            this.btnLevel2ScrapCauseCode6.Appearance.Options.UseTextOptions = true;
            this.btnLevel2ScrapCauseCode6.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLevel2ScrapCauseCode6.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLevel2ScrapCauseCode6.AppearanceDisabled.Options.UseBackColor = true;
            this.btnLevel2ScrapCauseCode6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel2ScrapCauseCode6.Name = "btnLevel2ScrapCauseCode6";
            this.btnLevel2ScrapCauseCode6.Size = new System.Drawing.Size(214, 122);
            this.btnLevel2ScrapCauseCode6.TabIndex = 6;
            this.btnLevel2ScrapCauseCode6.Click += new System.EventHandler(this.btnLevel2ScrapCauseCode_Click);
            // 
            // btnLevel2ScrapCauseCode7
            // 
            this.btnLevel2ScrapCauseCode7.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel2ScrapCauseCode7.Appearance.Options.UseFont = true;
            this.btnLevel2ScrapCauseCode7.Appearance.Options.UseTextOptions = true;
            this.btnLevel2ScrapCauseCode7.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLevel2ScrapCauseCode7.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLevel2ScrapCauseCode7.AppearanceDisabled.Options.UseBackColor = true;
            this.btnLevel2ScrapCauseCode7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel2ScrapCauseCode7.Name = "btnLevel2ScrapCauseCode7";
            this.btnLevel2ScrapCauseCode7.Size = new System.Drawing.Size(214, 122);
            this.btnLevel2ScrapCauseCode7.TabIndex = 7;
            this.btnLevel2ScrapCauseCode7.Click += new System.EventHandler(this.btnLevel2ScrapCauseCode_Click);
            // 
            // btnLevel2ScrapCauseCode8
            // 
            this.btnLevel2ScrapCauseCode8.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel2ScrapCauseCode8.Appearance.Options.UseFont = true;
            this.btnLevel2ScrapCauseCode8.Appearance.Options.UseTextOptions = true;
            this.btnLevel2ScrapCauseCode8.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLevel2ScrapCauseCode8.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLevel2ScrapCauseCode8.AppearanceDisabled.Options.UseBackColor = true;
            this.btnLevel2ScrapCauseCode8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel2ScrapCauseCode8.Name = "btnLevel2ScrapCauseCode8";
            this.btnLevel2ScrapCauseCode8.Size = new System.Drawing.Size(214, 122);
            this.btnLevel2ScrapCauseCode8.TabIndex = 8;
            this.btnLevel2ScrapCauseCode8.Click += new System.EventHandler(this.btnLevel2ScrapCauseCode_Click);
            // 
            // btnLevel2ScrapCauseCode9
            // 
            this.btnLevel2ScrapCauseCode9.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel2ScrapCauseCode9.Appearance.Options.UseFont = true;
            this.btnLevel2ScrapCauseCode9.Appearance.Options.UseTextOptions = true;
            this.btnLevel2ScrapCauseCode9.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLevel2ScrapCauseCode9.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLevel2ScrapCauseCode9.AppearanceDisabled.Options.UseBackColor = true;
            this.btnLevel2ScrapCauseCode9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel2ScrapCauseCode9.Name = "btnLevel2ScrapCauseCode9";
            this.btnLevel2ScrapCauseCode9.Size = new System.Drawing.Size(214, 122);
            this.btnLevel2ScrapCauseCode9.TabIndex = 9;
            this.btnLevel2ScrapCauseCode9.Click += new System.EventHandler(this.btnLevel2ScrapCauseCode_Click);
            // 
            // btnLevel2ScrapCauseCode10
            // 
            this.btnLevel2ScrapCauseCode10.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel2ScrapCauseCode10.Appearance.Options.UseFont = true;
            this.btnLevel2ScrapCauseCode10.Appearance.Options.UseTextOptions = true;
            this.btnLevel2ScrapCauseCode10.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLevel2ScrapCauseCode10.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLevel2ScrapCauseCode10.AppearanceDisabled.Options.UseBackColor = true;
            this.btnLevel2ScrapCauseCode10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel2ScrapCauseCode10.Name = "btnLevel2ScrapCauseCode10";
            this.btnLevel2ScrapCauseCode10.Size = new System.Drawing.Size(214, 122);
            this.btnLevel2ScrapCauseCode10.TabIndex = 10;
            this.btnLevel2ScrapCauseCode10.Click += new System.EventHandler(this.btnLevel2ScrapCauseCode_Click);
            // 
            // btnLevel2ScrapCauseCode11
            // 
            this.btnLevel2ScrapCauseCode11.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel2ScrapCauseCode11.Appearance.Options.UseFont = true;
            this.btnLevel2ScrapCauseCode11.Appearance.Options.UseTextOptions = true;
            this.btnLevel2ScrapCauseCode11.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLevel2ScrapCauseCode11.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLevel2ScrapCauseCode11.AppearanceDisabled.Options.UseBackColor = true;
            this.btnLevel2ScrapCauseCode11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel2ScrapCauseCode11.Name = "btnLevel2ScrapCauseCode11";
            this.btnLevel2ScrapCauseCode11.Size = new System.Drawing.Size(214, 122);
            this.btnLevel2ScrapCauseCode11.TabIndex = 11;
            this.btnLevel2ScrapCauseCode11.Click += new System.EventHandler(this.btnLevel2ScrapCauseCode_Click);
            // 
            // btnLevel2ScrapCauseCode12
            // 
            this.btnLevel2ScrapCauseCode12.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel2ScrapCauseCode12.Appearance.Options.UseFont = true;
            this.btnLevel2ScrapCauseCode12.Appearance.Options.UseTextOptions = true;
            this.btnLevel2ScrapCauseCode12.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLevel2ScrapCauseCode12.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLevel2ScrapCauseCode12.AppearanceDisabled.Options.UseBackColor = true;
            this.btnLevel2ScrapCauseCode12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel2ScrapCauseCode12.Name = "btnLevel2ScrapCauseCode12";
            this.btnLevel2ScrapCauseCode12.Size = new System.Drawing.Size(214, 122);
            this.btnLevel2ScrapCauseCode12.TabIndex = 12;
            this.btnLevel2ScrapCauseCode12.Click += new System.EventHandler(this.btnLevel2ScrapCauseCode_Click);
            // 
            // btnLevel2ScrapCauseCode13
            // 
            this.btnLevel2ScrapCauseCode13.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel2ScrapCauseCode13.Appearance.Options.UseFont = true;
            this.btnLevel2ScrapCauseCode13.Appearance.Options.UseTextOptions = true;
            this.btnLevel2ScrapCauseCode13.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLevel2ScrapCauseCode13.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLevel2ScrapCauseCode13.AppearanceDisabled.Options.UseBackColor = true;
            this.btnLevel2ScrapCauseCode13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel2ScrapCauseCode13.Name = "btnLevel2ScrapCauseCode13";
            this.btnLevel2ScrapCauseCode13.Size = new System.Drawing.Size(214, 122);
            this.btnLevel2ScrapCauseCode13.TabIndex = 13;
            this.btnLevel2ScrapCauseCode13.Click += new System.EventHandler(this.btnLevel2ScrapCauseCode_Click);
            // 
            // btnLevel2ScrapCauseCode14
            // 
            this.btnLevel2ScrapCauseCode14.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel2ScrapCauseCode14.Appearance.Options.UseFont = true;
            this.btnLevel2ScrapCauseCode14.Appearance.Options.UseTextOptions = true;
            this.btnLevel2ScrapCauseCode14.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLevel2ScrapCauseCode14.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLevel2ScrapCauseCode14.AppearanceDisabled.Options.UseBackColor = true;
            this.btnLevel2ScrapCauseCode14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel2ScrapCauseCode14.Name = "btnLevel2ScrapCauseCode14";
            this.btnLevel2ScrapCauseCode14.Size = new System.Drawing.Size(214, 122);
            this.btnLevel2ScrapCauseCode14.TabIndex = 14;
            this.btnLevel2ScrapCauseCode14.Click += new System.EventHandler(this.btnLevel2ScrapCauseCode_Click);
            // 
            // btnLevel2ScrapCauseCode15
            // 
            this.btnLevel2ScrapCauseCode15.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel2ScrapCauseCode15.Appearance.Options.UseFont = true;
            this.btnLevel2ScrapCauseCode15.Appearance.Options.UseTextOptions = true;
            this.btnLevel2ScrapCauseCode15.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLevel2ScrapCauseCode15.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLevel2ScrapCauseCode15.AppearanceDisabled.Options.UseBackColor = true;
            this.btnLevel2ScrapCauseCode15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel2ScrapCauseCode15.Name = "btnLevel2ScrapCauseCode15";
            this.btnLevel2ScrapCauseCode15.Size = new System.Drawing.Size(214, 122);
            this.btnLevel2ScrapCauseCode15.TabIndex = 15;
            this.btnLevel2ScrapCauseCode15.Click += new System.EventHandler(this.btnLevel2ScrapCauseCode_Click);
            // 
            // btnLevel2ScrapCauseCode16
            // 
            this.btnLevel2ScrapCauseCode16.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel2ScrapCauseCode16.Appearance.Options.UseFont = true;
            this.btnLevel2ScrapCauseCode16.Appearance.Options.UseTextOptions = true;
            this.btnLevel2ScrapCauseCode16.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLevel2ScrapCauseCode16.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLevel2ScrapCauseCode16.AppearanceDisabled.Options.UseBackColor = true;
            this.btnLevel2ScrapCauseCode16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel2ScrapCauseCode16.Name = "btnLevel2ScrapCauseCode16";
            this.btnLevel2ScrapCauseCode16.Size = new System.Drawing.Size(214, 122);
            this.btnLevel2ScrapCauseCode16.TabIndex = 16;
            this.btnLevel2ScrapCauseCode16.Click += new System.EventHandler(this.btnLevel2ScrapCauseCode_Click);
            // 
            // btnLevel2ScrapCauseCode17
            // 
            this.btnLevel2ScrapCauseCode17.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel2ScrapCauseCode17.Appearance.Options.UseFont = true;
            this.btnLevel2ScrapCauseCode17.Appearance.Options.UseTextOptions = true;
            this.btnLevel2ScrapCauseCode17.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLevel2ScrapCauseCode17.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLevel2ScrapCauseCode17.AppearanceDisabled.Options.UseBackColor = true;
            this.btnLevel2ScrapCauseCode17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel2ScrapCauseCode17.Name = "btnLevel2ScrapCauseCode17";
            this.btnLevel2ScrapCauseCode17.Size = new System.Drawing.Size(214, 122);
            this.btnLevel2ScrapCauseCode17.TabIndex = 17;
            this.btnLevel2ScrapCauseCode17.Click += new System.EventHandler(this.btnLevel2ScrapCauseCode_Click);
            // 
            // btnLevel2ScrapCauseCode18
            // 
            this.btnLevel2ScrapCauseCode18.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel2ScrapCauseCode18.Appearance.Options.UseFont = true;
            this.btnLevel2ScrapCauseCode18.Appearance.Options.UseTextOptions = true;
            this.btnLevel2ScrapCauseCode18.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLevel2ScrapCauseCode18.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLevel2ScrapCauseCode18.AppearanceDisabled.Options.UseBackColor = true;
            this.btnLevel2ScrapCauseCode18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel2ScrapCauseCode18.Name = "btnLevel2ScrapCauseCode18";
            this.btnLevel2ScrapCauseCode18.Size = new System.Drawing.Size(214, 122);
            this.btnLevel2ScrapCauseCode18.TabIndex = 18;
            this.btnLevel2ScrapCauseCode18.Click += new System.EventHandler(this.btnLevel2ScrapCauseCode_Click);
            // 
            // btnLevel2ScrapCauseCode19
            // 
            this.btnLevel2ScrapCauseCode19.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel2ScrapCauseCode19.Appearance.Options.UseFont = true;
            this.btnLevel2ScrapCauseCode19.Appearance.Options.UseTextOptions = true;
            this.btnLevel2ScrapCauseCode19.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLevel2ScrapCauseCode19.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLevel2ScrapCauseCode19.AppearanceDisabled.Options.UseBackColor = true;
            this.btnLevel2ScrapCauseCode19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel2ScrapCauseCode19.Name = "btnLevel2ScrapCauseCode19";
            this.btnLevel2ScrapCauseCode19.Size = new System.Drawing.Size(214, 122);
            this.btnLevel2ScrapCauseCode19.TabIndex = 19;
            this.btnLevel2ScrapCauseCode19.Click += new System.EventHandler(this.btnLevel2ScrapCauseCode_Click);
            // 
            // btnLevel2ScrapCauseCode20
            // 
            this.btnLevel2ScrapCauseCode20.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel2ScrapCauseCode20.Appearance.Options.UseFont = true;
            this.btnLevel2ScrapCauseCode20.Appearance.Options.UseTextOptions = true;
            this.btnLevel2ScrapCauseCode20.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLevel2ScrapCauseCode20.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLevel2ScrapCauseCode20.AppearanceDisabled.Options.UseBackColor = true;
            this.btnLevel2ScrapCauseCode20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel2ScrapCauseCode20.Name = "btnLevel2ScrapCauseCode20";
            this.btnLevel2ScrapCauseCode20.Size = new System.Drawing.Size(214, 122);
            this.btnLevel2ScrapCauseCode20.TabIndex = 20;
            this.btnLevel2ScrapCauseCode20.Click += new System.EventHandler(this.btnLevel2ScrapCauseCode_Click);
            // 
            // btnLevel2ScrapCauseCode21
            // 
            this.btnLevel2ScrapCauseCode21.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel2ScrapCauseCode21.Appearance.Options.UseFont = true;
            this.btnLevel2ScrapCauseCode21.Appearance.Options.UseTextOptions = true;
            this.btnLevel2ScrapCauseCode21.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLevel2ScrapCauseCode21.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLevel2ScrapCauseCode21.AppearanceDisabled.Options.UseBackColor = true;
            this.btnLevel2ScrapCauseCode21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel2ScrapCauseCode21.Name = "btnLevel2ScrapCauseCode21";
            this.btnLevel2ScrapCauseCode21.Size = new System.Drawing.Size(214, 122);
            this.btnLevel2ScrapCauseCode21.TabIndex = 21;
            this.btnLevel2ScrapCauseCode21.Click += new System.EventHandler(this.btnLevel2ScrapCauseCode_Click);
            // 
            // btnLevel2ScrapCauseCode22
            // 
            this.btnLevel2ScrapCauseCode22.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel2ScrapCauseCode22.Appearance.Options.UseFont = true;
            this.btnLevel2ScrapCauseCode22.Appearance.Options.UseTextOptions = true;
            this.btnLevel2ScrapCauseCode22.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLevel2ScrapCauseCode22.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLevel2ScrapCauseCode22.AppearanceDisabled.Options.UseBackColor = true;
            this.btnLevel2ScrapCauseCode22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel2ScrapCauseCode22.Name = "btnLevel2ScrapCauseCode22";
            this.btnLevel2ScrapCauseCode22.Size = new System.Drawing.Size(214, 122);
            this.btnLevel2ScrapCauseCode22.TabIndex = 22;
            this.btnLevel2ScrapCauseCode22.Click += new System.EventHandler(this.btnLevel2ScrapCauseCode_Click);
            // 
            // btnLevel2ScrapCauseCode23
            // 
            this.btnLevel2ScrapCauseCode23.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel2ScrapCauseCode23.Appearance.Options.UseFont = true;
            this.btnLevel2ScrapCauseCode23.Appearance.Options.UseTextOptions = true;
            this.btnLevel2ScrapCauseCode23.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLevel2ScrapCauseCode23.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLevel2ScrapCauseCode23.AppearanceDisabled.Options.UseBackColor = true;
            this.btnLevel2ScrapCauseCode23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel2ScrapCauseCode23.Name = "btnLevel2ScrapCauseCode23";
            this.btnLevel2ScrapCauseCode23.Size = new System.Drawing.Size(214, 122);
            this.btnLevel2ScrapCauseCode23.TabIndex = 23;
            this.btnLevel2ScrapCauseCode23.Click += new System.EventHandler(this.btnLevel2ScrapCauseCode_Click);
            // 
            // btnLevel2ScrapCauseCode24
            // 
            this.btnLevel2ScrapCauseCode24.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel2ScrapCauseCode24.Appearance.Options.UseFont = true;
            this.btnLevel2ScrapCauseCode24.Appearance.Options.UseTextOptions = true;
            this.btnLevel2ScrapCauseCode24.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLevel2ScrapCauseCode24.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLevel2ScrapCauseCode24.AppearanceDisabled.Options.UseBackColor = true;
            this.btnLevel2ScrapCauseCode24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel2ScrapCauseCode24.Name = "btnLevel2ScrapCauseCode24";
            this.btnLevel2ScrapCauseCode24.Size = new System.Drawing.Size(214, 122);
            this.btnLevel2ScrapCauseCode24.TabIndex = 24;
            this.btnLevel2ScrapCauseCode24.Click += new System.EventHandler(this.btnLevel2ScrapCauseCode_Click);
            // 
            // btnLevel2ScrapCauseCode25
            // 
            this.btnLevel2ScrapCauseCode25.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel2ScrapCauseCode25.Appearance.Options.UseFont = true;
            this.btnLevel2ScrapCauseCode25.Appearance.Options.UseTextOptions = true;
            this.btnLevel2ScrapCauseCode25.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLevel2ScrapCauseCode25.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLevel2ScrapCauseCode25.AppearanceDisabled.Options.UseBackColor = true;
            this.btnLevel2ScrapCauseCode25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel2ScrapCauseCode25.Name = "btnLevel2ScrapCauseCode25";
            this.btnLevel2ScrapCauseCode25.Size = new System.Drawing.Size(214, 122);
            this.btnLevel2ScrapCauseCode25.TabIndex = 25;
            this.btnLevel2ScrapCauseCode25.Click += new System.EventHandler(this.btnLevel2ScrapCauseCode_Click);
            // 
            // btnLevel2ScrapCauseCode26
            // 
            this.btnLevel2ScrapCauseCode26.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel2ScrapCauseCode26.Appearance.Options.UseFont = true;
            this.btnLevel2ScrapCauseCode26.Appearance.Options.UseTextOptions = true;
            this.btnLevel2ScrapCauseCode26.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLevel2ScrapCauseCode26.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLevel2ScrapCauseCode26.AppearanceDisabled.Options.UseBackColor = true;
            this.btnLevel2ScrapCauseCode26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel2ScrapCauseCode26.Name = "btnLevel2ScrapCauseCode26";
            this.btnLevel2ScrapCauseCode26.Size = new System.Drawing.Size(214, 122);
            this.btnLevel2ScrapCauseCode26.TabIndex = 26;
            this.btnLevel2ScrapCauseCode26.Click += new System.EventHandler(this.btnLevel2ScrapCauseCode_Click);
            // 
            // btnLevel2ScrapCauseCode27
            // 
            this.btnLevel2ScrapCauseCode27.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel2ScrapCauseCode27.Appearance.Options.UseFont = true;
            this.btnLevel2ScrapCauseCode27.Appearance.Options.UseTextOptions = true;
            this.btnLevel2ScrapCauseCode27.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLevel2ScrapCauseCode27.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLevel2ScrapCauseCode27.AppearanceDisabled.Options.UseBackColor = true;
            this.btnLevel2ScrapCauseCode27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel2ScrapCauseCode27.Name = "btnLevel2ScrapCauseCode27";
            this.btnLevel2ScrapCauseCode27.Size = new System.Drawing.Size(214, 122);
            this.btnLevel2ScrapCauseCode27.TabIndex = 27;
            this.btnLevel2ScrapCauseCode27.Click += new System.EventHandler(this.btnLevel2ScrapCauseCode_Click);
            // 
            // btnLevel2ScrapCauseCode28
            // 
            this.btnLevel2ScrapCauseCode28.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel2ScrapCauseCode28.Appearance.Options.UseFont = true;
            this.btnLevel2ScrapCauseCode28.Appearance.Options.UseTextOptions = true;
            this.btnLevel2ScrapCauseCode28.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLevel2ScrapCauseCode28.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLevel2ScrapCauseCode28.AppearanceDisabled.Options.UseBackColor = true;
            this.btnLevel2ScrapCauseCode28.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel2ScrapCauseCode28.Name = "btnLevel2ScrapCauseCode28";
            this.btnLevel2ScrapCauseCode28.Size = new System.Drawing.Size(214, 122);
            this.btnLevel2ScrapCauseCode28.TabIndex = 28;
            this.btnLevel2ScrapCauseCode28.Click += new System.EventHandler(this.btnLevel2ScrapCauseCode_Click);
            // 
            // btnLevel2ScrapCauseCode29
            // 
            this.btnLevel2ScrapCauseCode29.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel2ScrapCauseCode29.Appearance.Options.UseFont = true;
            this.btnLevel2ScrapCauseCode29.Appearance.Options.UseTextOptions = true;
            this.btnLevel2ScrapCauseCode29.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLevel2ScrapCauseCode29.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLevel2ScrapCauseCode29.AppearanceDisabled.Options.UseBackColor = true;
            this.btnLevel2ScrapCauseCode29.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel2ScrapCauseCode29.Name = "btnLevel2ScrapCauseCode29";
            this.btnLevel2ScrapCauseCode29.Size = new System.Drawing.Size(214, 122);
            this.btnLevel2ScrapCauseCode29.TabIndex = 29;
            this.btnLevel2ScrapCauseCode29.Click += new System.EventHandler(this.btnLevel2ScrapCauseCode_Click);
            // 
            // btnLevel2Close
            // 
            this.btnLevel2Close.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnLevel2Close.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel2Close.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnLevel2Close.Appearance.Options.UseBackColor = true;
            this.btnLevel2Close.Appearance.Options.UseFont = true;
            this.btnLevel2Close.Appearance.Options.UseForeColor = true;
            this.btnLevel2Close.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel2Close.Name = "btnLevel2Close";
            this.btnLevel2Close.Size = new System.Drawing.Size(214, 122);
            this.btnLevel2Close.TabIndex = 30;
            this.btnLevel2Close.Text = "KAPAT";
            this.btnLevel2Close.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // xtpLevel3
            // 
            this.xtpLevel3.Controls.Add(this.tableLayoutPanel3);
            this.xtpLevel3.Name = "xtpLevel3";
            this.xtpLevel3.Size = new System.Drawing.Size(1326, 643);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 6;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel3.Controls.Add(this.btnLevel3ScrapCauseCode1, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnLevel3ScrapCauseCode2, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnLevel3ScrapCauseCode3, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnLevel3ScrapCauseCode4, 3, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnLevel3ScrapCauseCode5, 4, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnLevel3ScrapCauseCode6, 5, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnLevel3ScrapCauseCode7, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.btnLevel3ScrapCauseCode8, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.btnLevel3ScrapCauseCode9, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.btnLevel3ScrapCauseCode10, 3, 1);
            this.tableLayoutPanel3.Controls.Add(this.btnLevel3ScrapCauseCode11, 4, 1);
            this.tableLayoutPanel3.Controls.Add(this.btnLevel3ScrapCauseCode12, 5, 1);
            this.tableLayoutPanel3.Controls.Add(this.btnLevel3ScrapCauseCode13, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.btnLevel3ScrapCauseCode14, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.btnLevel3ScrapCauseCode15, 2, 2);
            this.tableLayoutPanel3.Controls.Add(this.btnLevel3ScrapCauseCode16, 3, 2);
            this.tableLayoutPanel3.Controls.Add(this.btnLevel3ScrapCauseCode17, 4, 2);
            this.tableLayoutPanel3.Controls.Add(this.btnLevel3ScrapCauseCode18, 5, 2);
            this.tableLayoutPanel3.Controls.Add(this.btnLevel3ScrapCauseCode19, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.btnLevel3ScrapCauseCode20, 1, 3);
            this.tableLayoutPanel3.Controls.Add(this.btnLevel3ScrapCauseCode21, 2, 3);
            this.tableLayoutPanel3.Controls.Add(this.btnLevel3ScrapCauseCode22, 3, 3);
            this.tableLayoutPanel3.Controls.Add(this.btnLevel3ScrapCauseCode23, 4, 3);
            this.tableLayoutPanel3.Controls.Add(this.btnLevel3ScrapCauseCode24, 5, 3);
            this.tableLayoutPanel3.Controls.Add(this.btnLevel3ScrapCauseCode25, 0, 4);
            this.tableLayoutPanel3.Controls.Add(this.btnLevel3ScrapCauseCode26, 1, 4);
            this.tableLayoutPanel3.Controls.Add(this.btnLevel3ScrapCauseCode27, 2, 4);
            this.tableLayoutPanel3.Controls.Add(this.btnLevel3ScrapCauseCode28, 3, 4);
            this.tableLayoutPanel3.Controls.Add(this.btnLevel3ScrapCauseCode29, 4, 4);
            this.tableLayoutPanel3.Controls.Add(this.btnLevel3Close, 5, 4);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 5;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(1326, 643);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // btnLevel3ScrapCauseCode1
            // 
            this.btnLevel3ScrapCauseCode1.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel3ScrapCauseCode1.Appearance.Options.UseFont = true;
            this.btnLevel3ScrapCauseCode1.Appearance.Options.UseTextOptions = true;
            this.btnLevel3ScrapCauseCode1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLevel3ScrapCauseCode1.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLevel3ScrapCauseCode1.AppearanceDisabled.Options.UseBackColor = true;
            this.btnLevel3ScrapCauseCode1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel3ScrapCauseCode1.Name = "btnLevel3ScrapCauseCode1";
            this.btnLevel3ScrapCauseCode1.Size = new System.Drawing.Size(214, 122);
            this.btnLevel3ScrapCauseCode1.TabIndex = 1;
            this.btnLevel3ScrapCauseCode1.Click += new System.EventHandler(this.btnLevel3ScrapCauseCode_Click);
            // 
            // btnLevel3ScrapCauseCode2
            // 
            this.btnLevel3ScrapCauseCode2.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel3ScrapCauseCode2.Appearance.Options.UseFont = true;
            this.btnLevel3ScrapCauseCode2.Appearance.Options.UseTextOptions = true;
            this.btnLevel3ScrapCauseCode2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLevel3ScrapCauseCode2.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLevel3ScrapCauseCode2.AppearanceDisabled.Options.UseBackColor = true;
            this.btnLevel3ScrapCauseCode2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel3ScrapCauseCode2.Name = "btnLevel3ScrapCauseCode2";
            this.btnLevel3ScrapCauseCode2.Size = new System.Drawing.Size(214, 122);
            this.btnLevel3ScrapCauseCode2.TabIndex = 2;
            this.btnLevel3ScrapCauseCode2.Click += new System.EventHandler(this.btnLevel3ScrapCauseCode_Click);
            // 
            // btnLevel3ScrapCauseCode3
            // 
            this.btnLevel3ScrapCauseCode3.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel3ScrapCauseCode3.Appearance.Options.UseFont = true;
            this.btnLevel3ScrapCauseCode3.Appearance.Options.UseTextOptions = true;
            this.btnLevel3ScrapCauseCode3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLevel3ScrapCauseCode3.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLevel3ScrapCauseCode3.AppearanceDisabled.Options.UseBackColor = true;
            this.btnLevel3ScrapCauseCode3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel3ScrapCauseCode3.Name = "btnLevel3ScrapCauseCode3";
            this.btnLevel3ScrapCauseCode3.Size = new System.Drawing.Size(214, 122);
            this.btnLevel3ScrapCauseCode3.TabIndex = 3;
            this.btnLevel3ScrapCauseCode3.Click += new System.EventHandler(this.btnLevel3ScrapCauseCode_Click);
            // 
            // btnLevel3ScrapCauseCode4
            // 
            this.btnLevel3ScrapCauseCode4.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel3ScrapCauseCode4.Appearance.Options.UseFont = true;
            this.btnLevel3ScrapCauseCode4.Appearance.Options.UseTextOptions = true;
            this.btnLevel3ScrapCauseCode4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLevel3ScrapCauseCode4.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLevel3ScrapCauseCode4.AppearanceDisabled.Options.UseBackColor = true;
            this.btnLevel3ScrapCauseCode4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel3ScrapCauseCode4.Name = "btnLevel3ScrapCauseCode4";
            this.btnLevel3ScrapCauseCode4.Size = new System.Drawing.Size(214, 122);
            this.btnLevel3ScrapCauseCode4.TabIndex = 4;
            this.btnLevel3ScrapCauseCode4.Click += new System.EventHandler(this.btnLevel3ScrapCauseCode_Click);
            // 
            // btnLevel3ScrapCauseCode5
            // 
            this.btnLevel3ScrapCauseCode5.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel3ScrapCauseCode5.Appearance.Options.UseFont = true;
            this.btnLevel3ScrapCauseCode5.Appearance.Options.UseTextOptions = true;
            this.btnLevel3ScrapCauseCode5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLevel3ScrapCauseCode5.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLevel3ScrapCauseCode5.AppearanceDisabled.Options.UseBackColor = true;
            this.btnLevel3ScrapCauseCode5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel3ScrapCauseCode5.Name = "btnLevel3ScrapCauseCode5";
            this.btnLevel3ScrapCauseCode5.Size = new System.Drawing.Size(214, 122);
            this.btnLevel3ScrapCauseCode5.TabIndex = 5;
            this.btnLevel3ScrapCauseCode5.Click += new System.EventHandler(this.btnLevel3ScrapCauseCode_Click);
            // 
            // btnLevel3ScrapCauseCode6
            // 
            this.btnLevel3ScrapCauseCode6.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel3ScrapCauseCode6.Appearance.Options.UseFont = true;
            this.btnLevel3ScrapCauseCode6.Appearance.Options.UseTextOptions = true;
            this.btnLevel3ScrapCauseCode6.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLevel3ScrapCauseCode6.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLevel3ScrapCauseCode6.AppearanceDisabled.Options.UseBackColor = true;
            this.btnLevel3ScrapCauseCode6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel3ScrapCauseCode6.Name = "btnLevel3ScrapCauseCode6";
            this.btnLevel3ScrapCauseCode6.Size = new System.Drawing.Size(214, 122);
            this.btnLevel3ScrapCauseCode6.TabIndex = 6;
            this.btnLevel3ScrapCauseCode6.Click += new System.EventHandler(this.btnLevel3ScrapCauseCode_Click);
            // 
            // btnLevel3ScrapCauseCode7
            // 
            this.btnLevel3ScrapCauseCode7.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel3ScrapCauseCode7.Appearance.Options.UseFont = true;
            this.btnLevel3ScrapCauseCode7.Appearance.Options.UseTextOptions = true;
            this.btnLevel3ScrapCauseCode7.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLevel3ScrapCauseCode7.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLevel3ScrapCauseCode7.AppearanceDisabled.Options.UseBackColor = true;
            this.btnLevel3ScrapCauseCode7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel3ScrapCauseCode7.Name = "btnLevel3ScrapCauseCode7";
            this.btnLevel3ScrapCauseCode7.Size = new System.Drawing.Size(214, 122);
            this.btnLevel3ScrapCauseCode7.TabIndex = 7;
            this.btnLevel3ScrapCauseCode7.Click += new System.EventHandler(this.btnLevel3ScrapCauseCode_Click);
            // 
            // btnLevel3ScrapCauseCode8
            // 
            this.btnLevel3ScrapCauseCode8.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel3ScrapCauseCode8.Appearance.Options.UseFont = true;
            this.btnLevel3ScrapCauseCode8.Appearance.Options.UseTextOptions = true;
            this.btnLevel3ScrapCauseCode8.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLevel3ScrapCauseCode8.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLevel3ScrapCauseCode8.AppearanceDisabled.Options.UseBackColor = true;
            this.btnLevel3ScrapCauseCode8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel3ScrapCauseCode8.Name = "btnLevel3ScrapCauseCode8";
            this.btnLevel3ScrapCauseCode8.Size = new System.Drawing.Size(214, 122);
            this.btnLevel3ScrapCauseCode8.TabIndex = 8;
            this.btnLevel3ScrapCauseCode8.Click += new System.EventHandler(this.btnLevel3ScrapCauseCode_Click);
            // 
            // btnLevel3ScrapCauseCode9
            // 
            this.btnLevel3ScrapCauseCode9.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel3ScrapCauseCode9.Appearance.Options.UseFont = true;
            this.btnLevel3ScrapCauseCode9.Appearance.Options.UseTextOptions = true;
            this.btnLevel3ScrapCauseCode9.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLevel3ScrapCauseCode9.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLevel3ScrapCauseCode9.AppearanceDisabled.Options.UseBackColor = true;
            this.btnLevel3ScrapCauseCode9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel3ScrapCauseCode9.Name = "btnLevel3ScrapCauseCode9";
            this.btnLevel3ScrapCauseCode9.Size = new System.Drawing.Size(214, 122);
            this.btnLevel3ScrapCauseCode9.TabIndex = 9;
            this.btnLevel3ScrapCauseCode9.Click += new System.EventHandler(this.btnLevel3ScrapCauseCode_Click);
            // 
            // btnLevel3ScrapCauseCode10
            // 
            this.btnLevel3ScrapCauseCode10.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel3ScrapCauseCode10.Appearance.Options.UseFont = true;
            this.btnLevel3ScrapCauseCode10.Appearance.Options.UseTextOptions = true;
            this.btnLevel3ScrapCauseCode10.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLevel3ScrapCauseCode10.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLevel3ScrapCauseCode10.AppearanceDisabled.Options.UseBackColor = true;
            this.btnLevel3ScrapCauseCode10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel3ScrapCauseCode10.Name = "btnLevel3ScrapCauseCode10";
            this.btnLevel3ScrapCauseCode10.Size = new System.Drawing.Size(214, 122);
            this.btnLevel3ScrapCauseCode10.TabIndex = 10;
            this.btnLevel3ScrapCauseCode10.Click += new System.EventHandler(this.btnLevel3ScrapCauseCode_Click);
            // 
            // btnLevel3ScrapCauseCode11
            // 
            this.btnLevel3ScrapCauseCode11.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel3ScrapCauseCode11.Appearance.Options.UseFont = true;
            this.btnLevel3ScrapCauseCode11.Appearance.Options.UseTextOptions = true;
            this.btnLevel3ScrapCauseCode11.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLevel3ScrapCauseCode11.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLevel3ScrapCauseCode11.AppearanceDisabled.Options.UseBackColor = true;
            this.btnLevel3ScrapCauseCode11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel3ScrapCauseCode11.Name = "btnLevel3ScrapCauseCode11";
            this.btnLevel3ScrapCauseCode11.Size = new System.Drawing.Size(214, 122);
            this.btnLevel3ScrapCauseCode11.TabIndex = 11;
            this.btnLevel3ScrapCauseCode11.Click += new System.EventHandler(this.btnLevel3ScrapCauseCode_Click);
            // 
            // btnLevel3ScrapCauseCode12
            // 
            this.btnLevel3ScrapCauseCode12.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel3ScrapCauseCode12.Appearance.Options.UseFont = true;
            this.btnLevel3ScrapCauseCode12.Appearance.Options.UseTextOptions = true;
            this.btnLevel3ScrapCauseCode12.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLevel3ScrapCauseCode12.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLevel3ScrapCauseCode12.AppearanceDisabled.Options.UseBackColor = true;
            this.btnLevel3ScrapCauseCode12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel3ScrapCauseCode12.Name = "btnLevel3ScrapCauseCode12";
            this.btnLevel3ScrapCauseCode12.Size = new System.Drawing.Size(214, 122);
            this.btnLevel3ScrapCauseCode12.TabIndex = 12;
            this.btnLevel3ScrapCauseCode12.Click += new System.EventHandler(this.btnLevel3ScrapCauseCode_Click);
            // 
            // btnLevel3ScrapCauseCode13
            // 
            this.btnLevel3ScrapCauseCode13.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel3ScrapCauseCode13.Appearance.Options.UseFont = true;
            this.btnLevel3ScrapCauseCode13.Appearance.Options.UseTextOptions = true;
            this.btnLevel3ScrapCauseCode13.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLevel3ScrapCauseCode13.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLevel3ScrapCauseCode13.AppearanceDisabled.Options.UseBackColor = true;
            this.btnLevel3ScrapCauseCode13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel3ScrapCauseCode13.Name = "btnLevel3ScrapCauseCode13";
            this.btnLevel3ScrapCauseCode13.Size = new System.Drawing.Size(214, 122);
            this.btnLevel3ScrapCauseCode13.TabIndex = 13;
            this.btnLevel3ScrapCauseCode13.Click += new System.EventHandler(this.btnLevel3ScrapCauseCode_Click);
            // 
            // btnLevel3ScrapCauseCode14
            // 
            this.btnLevel3ScrapCauseCode14.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel3ScrapCauseCode14.Appearance.Options.UseFont = true;
            this.btnLevel3ScrapCauseCode14.Appearance.Options.UseTextOptions = true;
            this.btnLevel3ScrapCauseCode14.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLevel3ScrapCauseCode14.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLevel3ScrapCauseCode14.AppearanceDisabled.Options.UseBackColor = true;
            this.btnLevel3ScrapCauseCode14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel3ScrapCauseCode14.Name = "btnLevel3ScrapCauseCode14";
            this.btnLevel3ScrapCauseCode14.Size = new System.Drawing.Size(214, 122);
            this.btnLevel3ScrapCauseCode14.TabIndex = 14;
            this.btnLevel3ScrapCauseCode14.Click += new System.EventHandler(this.btnLevel3ScrapCauseCode_Click);
            // 
            // btnLevel3ScrapCauseCode15
            // 
            this.btnLevel3ScrapCauseCode15.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel3ScrapCauseCode15.Appearance.Options.UseFont = true;
            this.btnLevel3ScrapCauseCode15.Appearance.Options.UseTextOptions = true;
            this.btnLevel3ScrapCauseCode15.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLevel3ScrapCauseCode15.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLevel3ScrapCauseCode15.AppearanceDisabled.Options.UseBackColor = true;
            this.btnLevel3ScrapCauseCode15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel3ScrapCauseCode15.Name = "btnLevel3ScrapCauseCode15";
            this.btnLevel3ScrapCauseCode15.Size = new System.Drawing.Size(214, 122);
            this.btnLevel3ScrapCauseCode15.TabIndex = 15;
            this.btnLevel3ScrapCauseCode15.Click += new System.EventHandler(this.btnLevel3ScrapCauseCode_Click);
            // 
            // btnLevel3ScrapCauseCode16
            // 
            this.btnLevel3ScrapCauseCode16.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel3ScrapCauseCode16.Appearance.Options.UseFont = true;
            this.btnLevel3ScrapCauseCode16.Appearance.Options.UseTextOptions = true;
            this.btnLevel3ScrapCauseCode16.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLevel3ScrapCauseCode16.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLevel3ScrapCauseCode16.AppearanceDisabled.Options.UseBackColor = true;
            this.btnLevel3ScrapCauseCode16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel3ScrapCauseCode16.Name = "btnLevel3ScrapCauseCode16";
            this.btnLevel3ScrapCauseCode16.Size = new System.Drawing.Size(214, 122);
            this.btnLevel3ScrapCauseCode16.TabIndex = 16;
            this.btnLevel3ScrapCauseCode16.Click += new System.EventHandler(this.btnLevel3ScrapCauseCode_Click);
            // 
            // btnLevel3ScrapCauseCode17
            // 
            this.btnLevel3ScrapCauseCode17.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel3ScrapCauseCode17.Appearance.Options.UseFont = true;
            this.btnLevel3ScrapCauseCode17.Appearance.Options.UseTextOptions = true;
            this.btnLevel3ScrapCauseCode17.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLevel3ScrapCauseCode17.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLevel3ScrapCauseCode17.AppearanceDisabled.Options.UseBackColor = true;
            this.btnLevel3ScrapCauseCode17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel3ScrapCauseCode17.Name = "btnLevel3ScrapCauseCode17";
            this.btnLevel3ScrapCauseCode17.Size = new System.Drawing.Size(214, 122);
            this.btnLevel3ScrapCauseCode17.TabIndex = 17;
            this.btnLevel3ScrapCauseCode17.Click += new System.EventHandler(this.btnLevel3ScrapCauseCode_Click);
            // 
            // btnLevel3ScrapCauseCode18
            // 
            this.btnLevel3ScrapCauseCode18.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel3ScrapCauseCode18.Appearance.Options.UseFont = true;
            this.btnLevel3ScrapCauseCode18.Appearance.Options.UseTextOptions = true;
            this.btnLevel3ScrapCauseCode18.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLevel3ScrapCauseCode18.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLevel3ScrapCauseCode18.AppearanceDisabled.Options.UseBackColor = true;
            this.btnLevel3ScrapCauseCode18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel3ScrapCauseCode18.Name = "btnLevel3ScrapCauseCode18";
            this.btnLevel3ScrapCauseCode18.Size = new System.Drawing.Size(214, 122);
            this.btnLevel3ScrapCauseCode18.TabIndex = 18;
            this.btnLevel3ScrapCauseCode18.Click += new System.EventHandler(this.btnLevel3ScrapCauseCode_Click);
            // 
            // btnLevel3ScrapCauseCode19
            // 
            this.btnLevel3ScrapCauseCode19.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel3ScrapCauseCode19.Appearance.Options.UseFont = true;
            this.btnLevel3ScrapCauseCode19.Appearance.Options.UseTextOptions = true;
            this.btnLevel3ScrapCauseCode19.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLevel3ScrapCauseCode19.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLevel3ScrapCauseCode19.AppearanceDisabled.Options.UseBackColor = true;
            this.btnLevel3ScrapCauseCode19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel3ScrapCauseCode19.Name = "btnLevel3ScrapCauseCode19";
            this.btnLevel3ScrapCauseCode19.Size = new System.Drawing.Size(214, 122);
            this.btnLevel3ScrapCauseCode19.TabIndex = 19;
            this.btnLevel3ScrapCauseCode19.Click += new System.EventHandler(this.btnLevel3ScrapCauseCode_Click);
            // 
            // btnLevel3ScrapCauseCode20
            // 
            this.btnLevel3ScrapCauseCode20.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel3ScrapCauseCode20.Appearance.Options.UseFont = true;
            this.btnLevel3ScrapCauseCode20.Appearance.Options.UseTextOptions = true;
            this.btnLevel3ScrapCauseCode20.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLevel3ScrapCauseCode20.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLevel3ScrapCauseCode20.AppearanceDisabled.Options.UseBackColor = true;
            this.btnLevel3ScrapCauseCode20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel3ScrapCauseCode20.Name = "btnLevel3ScrapCauseCode20";
            this.btnLevel3ScrapCauseCode20.Size = new System.Drawing.Size(214, 122);
            this.btnLevel3ScrapCauseCode20.TabIndex = 20;
            this.btnLevel3ScrapCauseCode20.Click += new System.EventHandler(this.btnLevel3ScrapCauseCode_Click);
            // 
            // btnLevel3ScrapCauseCode21
            // 
            this.btnLevel3ScrapCauseCode21.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel3ScrapCauseCode21.Appearance.Options.UseFont = true;
            this.btnLevel3ScrapCauseCode21.Appearance.Options.UseTextOptions = true;
            this.btnLevel3ScrapCauseCode21.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLevel3ScrapCauseCode21.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLevel3ScrapCauseCode21.AppearanceDisabled.Options.UseBackColor = true;
            this.btnLevel3ScrapCauseCode21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel3ScrapCauseCode21.Name = "btnLevel3ScrapCauseCode21";
            this.btnLevel3ScrapCauseCode21.Size = new System.Drawing.Size(214, 122);
            this.btnLevel3ScrapCauseCode21.TabIndex = 21;
            this.btnLevel3ScrapCauseCode21.Click += new System.EventHandler(this.btnLevel3ScrapCauseCode_Click);
            // 
            // btnLevel3ScrapCauseCode22
            // 
            this.btnLevel3ScrapCauseCode22.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel3ScrapCauseCode22.Appearance.Options.UseFont = true;
            this.btnLevel3ScrapCauseCode22.Appearance.Options.UseTextOptions = true;
            this.btnLevel3ScrapCauseCode22.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLevel3ScrapCauseCode22.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLevel3ScrapCauseCode22.AppearanceDisabled.Options.UseBackColor = true;
            this.btnLevel3ScrapCauseCode22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel3ScrapCauseCode22.Name = "btnLevel3ScrapCauseCode22";
            this.btnLevel3ScrapCauseCode22.Size = new System.Drawing.Size(214, 122);
            this.btnLevel3ScrapCauseCode22.TabIndex = 22;
            this.btnLevel3ScrapCauseCode22.Click += new System.EventHandler(this.btnLevel3ScrapCauseCode_Click);
            // 
            // btnLevel3ScrapCauseCode23
            // 
            this.btnLevel3ScrapCauseCode23.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel3ScrapCauseCode23.Appearance.Options.UseFont = true;
            this.btnLevel3ScrapCauseCode23.Appearance.Options.UseTextOptions = true;
            this.btnLevel3ScrapCauseCode23.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLevel3ScrapCauseCode23.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLevel3ScrapCauseCode23.AppearanceDisabled.Options.UseBackColor = true;
            this.btnLevel3ScrapCauseCode23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel3ScrapCauseCode23.Name = "btnLevel3ScrapCauseCode23";
            this.btnLevel3ScrapCauseCode23.Size = new System.Drawing.Size(214, 122);
            this.btnLevel3ScrapCauseCode23.TabIndex = 23;
            this.btnLevel3ScrapCauseCode23.Click += new System.EventHandler(this.btnLevel3ScrapCauseCode_Click);
            // 
            // btnLevel3ScrapCauseCode24
            // 
            this.btnLevel3ScrapCauseCode24.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel3ScrapCauseCode24.Appearance.Options.UseFont = true;
            this.btnLevel3ScrapCauseCode24.Appearance.Options.UseTextOptions = true;
            this.btnLevel3ScrapCauseCode24.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLevel3ScrapCauseCode24.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLevel3ScrapCauseCode24.AppearanceDisabled.Options.UseBackColor = true;
            this.btnLevel3ScrapCauseCode24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel3ScrapCauseCode24.Name = "btnLevel3ScrapCauseCode24";
            this.btnLevel3ScrapCauseCode24.Size = new System.Drawing.Size(214, 122);
            this.btnLevel3ScrapCauseCode24.TabIndex = 24;
            this.btnLevel3ScrapCauseCode24.Click += new System.EventHandler(this.btnLevel3ScrapCauseCode_Click);
            // 
            // btnLevel3ScrapCauseCode25
            // 
            this.btnLevel3ScrapCauseCode25.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel3ScrapCauseCode25.Appearance.Options.UseFont = true;
            this.btnLevel3ScrapCauseCode25.Appearance.Options.UseTextOptions = true;
            this.btnLevel3ScrapCauseCode25.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLevel3ScrapCauseCode25.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLevel3ScrapCauseCode25.AppearanceDisabled.Options.UseBackColor = true;
            this.btnLevel3ScrapCauseCode25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel3ScrapCauseCode25.Name = "btnLevel3ScrapCauseCode25";
            this.btnLevel3ScrapCauseCode25.Size = new System.Drawing.Size(214, 122);
            this.btnLevel3ScrapCauseCode25.TabIndex = 25;
            this.btnLevel3ScrapCauseCode25.Click += new System.EventHandler(this.btnLevel3ScrapCauseCode_Click);
            // 
            // btnLevel3ScrapCauseCode26
            // 
            this.btnLevel3ScrapCauseCode26.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel3ScrapCauseCode26.Appearance.Options.UseFont = true;
            this.btnLevel3ScrapCauseCode26.Appearance.Options.UseTextOptions = true;
            this.btnLevel3ScrapCauseCode26.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLevel3ScrapCauseCode26.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLevel3ScrapCauseCode26.AppearanceDisabled.Options.UseBackColor = true;
            this.btnLevel3ScrapCauseCode26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel3ScrapCauseCode26.Name = "btnLevel3ScrapCauseCode26";
            this.btnLevel3ScrapCauseCode26.Size = new System.Drawing.Size(214, 122);
            this.btnLevel3ScrapCauseCode26.TabIndex = 26;
            this.btnLevel3ScrapCauseCode26.Click += new System.EventHandler(this.btnLevel3ScrapCauseCode_Click);
            // 
            // btnLevel3ScrapCauseCode27
            // 
            this.btnLevel3ScrapCauseCode27.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel3ScrapCauseCode27.Appearance.Options.UseFont = true;
            this.btnLevel3ScrapCauseCode27.Appearance.Options.UseTextOptions = true;
            this.btnLevel3ScrapCauseCode27.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLevel3ScrapCauseCode27.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLevel3ScrapCauseCode27.AppearanceDisabled.Options.UseBackColor = true;
            this.btnLevel3ScrapCauseCode27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel3ScrapCauseCode27.Name = "btnLevel3ScrapCauseCode27";
            this.btnLevel3ScrapCauseCode27.Size = new System.Drawing.Size(214, 122);
            this.btnLevel3ScrapCauseCode27.TabIndex = 27;
            this.btnLevel3ScrapCauseCode27.Click += new System.EventHandler(this.btnLevel3ScrapCauseCode_Click);
            // 
            // btnLevel3ScrapCauseCode28
            // 
            this.btnLevel3ScrapCauseCode28.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel3ScrapCauseCode28.Appearance.Options.UseFont = true;
            this.btnLevel3ScrapCauseCode28.Appearance.Options.UseTextOptions = true;
            this.btnLevel3ScrapCauseCode28.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLevel3ScrapCauseCode28.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLevel3ScrapCauseCode28.AppearanceDisabled.Options.UseBackColor = true;
            this.btnLevel3ScrapCauseCode28.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel3ScrapCauseCode28.Name = "btnLevel3ScrapCauseCode28";
            this.btnLevel3ScrapCauseCode28.Size = new System.Drawing.Size(214, 122);
            this.btnLevel3ScrapCauseCode28.TabIndex = 28;
            this.btnLevel3ScrapCauseCode28.Click += new System.EventHandler(this.btnLevel3ScrapCauseCode_Click);
            // 
            // btnLevel3ScrapCauseCode29
            // 
            this.btnLevel3ScrapCauseCode29.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel3ScrapCauseCode29.Appearance.Options.UseFont = true;
            this.btnLevel3ScrapCauseCode29.Appearance.Options.UseTextOptions = true;
            this.btnLevel3ScrapCauseCode29.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLevel3ScrapCauseCode29.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLevel3ScrapCauseCode29.AppearanceDisabled.Options.UseBackColor = true;
            this.btnLevel3ScrapCauseCode29.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel3ScrapCauseCode29.Name = "btnLevel3ScrapCauseCode29";
            this.btnLevel3ScrapCauseCode29.Size = new System.Drawing.Size(214, 122);
            this.btnLevel3ScrapCauseCode29.TabIndex = 29;
            this.btnLevel3ScrapCauseCode29.Click += new System.EventHandler(this.btnLevel3ScrapCauseCode_Click);
            // 
            // btnLevel3Close
            // 
            this.btnLevel3Close.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnLevel3Close.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnLevel3Close.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnLevel3Close.Appearance.Options.UseBackColor = true;
            this.btnLevel3Close.Appearance.Options.UseFont = true;
            this.btnLevel3Close.Appearance.Options.UseForeColor = true;
            this.btnLevel3Close.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLevel3Close.Name = "btnLevel3Close";
            this.btnLevel3Close.Size = new System.Drawing.Size(214, 122);
            this.btnLevel3Close.TabIndex = 30;
            this.btnLevel3Close.Text = "KAPAT";
            this.btnLevel3Close.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // xtpMaterial
            // 
            this.xtpMaterial.Controls.Add(this.tableLayoutPanel4);
            this.xtpMaterial.Name = "xtpMaterial";
            this.xtpMaterial.Size = new System.Drawing.Size(1326, 643);
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 6;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel4.Controls.Add(this.btnMaterialCode1, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.btnMaterialCode2, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.btnMaterialCode3, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.btnMaterialCode4, 3, 0);
            this.tableLayoutPanel4.Controls.Add(this.btnMaterialCode5, 4, 0);
            this.tableLayoutPanel4.Controls.Add(this.btnMaterialCode6, 5, 0);
            this.tableLayoutPanel4.Controls.Add(this.btnMaterialCode7, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.btnMaterialCode8, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.btnMaterialCode9, 2, 1);
            this.tableLayoutPanel4.Controls.Add(this.btnMaterialCode10, 3, 1);
            this.tableLayoutPanel4.Controls.Add(this.btnMaterialCode11, 4, 1);
            this.tableLayoutPanel4.Controls.Add(this.btnMaterialCode12, 5, 1);
            this.tableLayoutPanel4.Controls.Add(this.btnMaterialCode13, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.btnMaterialCode14, 1, 2);
            this.tableLayoutPanel4.Controls.Add(this.btnMaterialCode15, 2, 2);
            this.tableLayoutPanel4.Controls.Add(this.btnMaterialCode16, 3, 2);
            this.tableLayoutPanel4.Controls.Add(this.btnMaterialCode17, 4, 2);
            this.tableLayoutPanel4.Controls.Add(this.btnMaterialCode18, 5, 2);
            this.tableLayoutPanel4.Controls.Add(this.btnMaterialCode19, 0, 3);
            this.tableLayoutPanel4.Controls.Add(this.btnMaterialCode20, 1, 3);
            this.tableLayoutPanel4.Controls.Add(this.btnMaterialCode21, 2, 3);
            this.tableLayoutPanel4.Controls.Add(this.btnMaterialCode22, 3, 3);
            this.tableLayoutPanel4.Controls.Add(this.btnMaterialCode23, 4, 3);
            this.tableLayoutPanel4.Controls.Add(this.btnMaterialCode24, 5, 3);
            this.tableLayoutPanel4.Controls.Add(this.btnMaterialCode25, 0, 4);
            this.tableLayoutPanel4.Controls.Add(this.btnMaterialCode26, 1, 4);
            this.tableLayoutPanel4.Controls.Add(this.btnMaterialCode27, 2, 4);
            this.tableLayoutPanel4.Controls.Add(this.btnMaterialCode28, 3, 4);
            this.tableLayoutPanel4.Controls.Add(this.btnMaterialCode29, 4, 4);
            this.tableLayoutPanel4.Controls.Add(this.btnMaterialClose, 5, 4);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 5;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(1326, 643);
            this.tableLayoutPanel4.TabIndex = 0;
            // 
            // btnMaterialCode1
            // 
            this.btnMaterialCode1.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnMaterialCode1.Appearance.Options.UseFont = true;
            this.btnMaterialCode1.Appearance.Options.UseTextOptions = true;
            this.btnMaterialCode1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMaterialCode1.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnMaterialCode1.AppearanceDisabled.Options.UseBackColor = true;
            this.btnMaterialCode1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMaterialCode1.Name = "btnMaterialCode1";
            this.btnMaterialCode1.Size = new System.Drawing.Size(214, 122);
            this.btnMaterialCode1.TabIndex = 1;
            this.btnMaterialCode1.Click += new System.EventHandler(this.btnMaterialCode_Click);
            // 
            // btnMaterialCode2
            // 
            this.btnMaterialCode2.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnMaterialCode2.Appearance.Options.UseFont = true;
            this.btnMaterialCode2.Appearance.Options.UseTextOptions = true;
            this.btnMaterialCode2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMaterialCode2.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnMaterialCode2.AppearanceDisabled.Options.UseBackColor = true;
            this.btnMaterialCode2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMaterialCode2.Name = "btnMaterialCode2";
            this.btnMaterialCode2.Size = new System.Drawing.Size(214, 122);
            this.btnMaterialCode2.TabIndex = 2;
            this.btnMaterialCode2.Click += new System.EventHandler(this.btnMaterialCode_Click);
            // 
            // btnMaterialCode3
            // 
            this.btnMaterialCode3.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnMaterialCode3.Appearance.Options.UseFont = true;
            this.btnMaterialCode3.Appearance.Options.UseTextOptions = true;
            this.btnMaterialCode3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMaterialCode3.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnMaterialCode3.AppearanceDisabled.Options.UseBackColor = true;
            this.btnMaterialCode3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMaterialCode3.Name = "btnMaterialCode3";
            this.btnMaterialCode3.Size = new System.Drawing.Size(214, 122);
            this.btnMaterialCode3.TabIndex = 3;
            this.btnMaterialCode3.Click += new System.EventHandler(this.btnMaterialCode_Click);
            // 
            // btnMaterialCode4
            // 
            this.btnMaterialCode4.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnMaterialCode4.Appearance.Options.UseFont = true;
            this.btnMaterialCode4.Appearance.Options.UseTextOptions = true;
            this.btnMaterialCode4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMaterialCode4.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnMaterialCode4.AppearanceDisabled.Options.UseBackColor = true;
            this.btnMaterialCode4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMaterialCode4.Name = "btnMaterialCode4";
            this.btnMaterialCode4.Size = new System.Drawing.Size(214, 122);
            this.btnMaterialCode4.TabIndex = 4;
            this.btnMaterialCode4.Click += new System.EventHandler(this.btnMaterialCode_Click);
            // 
            // btnMaterialCode5
            // 
            this.btnMaterialCode5.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnMaterialCode5.Appearance.Options.UseFont = true;
            this.btnMaterialCode5.Appearance.Options.UseTextOptions = true;
            this.btnMaterialCode5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMaterialCode5.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnMaterialCode5.AppearanceDisabled.Options.UseBackColor = true;
            this.btnMaterialCode5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMaterialCode5.Name = "btnMaterialCode5";
            this.btnMaterialCode5.Size = new System.Drawing.Size(214, 122);
            this.btnMaterialCode5.TabIndex = 5;
            this.btnMaterialCode5.Click += new System.EventHandler(this.btnMaterialCode_Click);
            // 
            // btnMaterialCode6
            // 
            this.btnMaterialCode6.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnMaterialCode6.Appearance.Options.UseFont = true;
            this.btnMaterialCode6.Appearance.Options.UseTextOptions = true;
            this.btnMaterialCode6.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMaterialCode6.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnMaterialCode6.AppearanceDisabled.Options.UseBackColor = true;
            this.btnMaterialCode6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMaterialCode6.Name = "btnMaterialCode6";
            this.btnMaterialCode6.Size = new System.Drawing.Size(214, 122);
            this.btnMaterialCode6.TabIndex = 6;
            this.btnMaterialCode6.Click += new System.EventHandler(this.btnMaterialCode_Click);
            // 
            // btnMaterialCode7
            // 
            this.btnMaterialCode7.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnMaterialCode7.Appearance.Options.UseFont = true;
            this.btnMaterialCode7.Appearance.Options.UseTextOptions = true;
            this.btnMaterialCode7.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMaterialCode7.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnMaterialCode7.AppearanceDisabled.Options.UseBackColor = true;
            this.btnMaterialCode7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMaterialCode7.Name = "btnMaterialCode7";
            this.btnMaterialCode7.Size = new System.Drawing.Size(214, 122);
            this.btnMaterialCode7.TabIndex = 7;
            this.btnMaterialCode7.Click += new System.EventHandler(this.btnMaterialCode_Click);
            // 
            // btnMaterialCode8
            // 
            this.btnMaterialCode8.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnMaterialCode8.Appearance.Options.UseFont = true;
            this.btnMaterialCode8.Appearance.Options.UseTextOptions = true;
            this.btnMaterialCode8.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMaterialCode8.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnMaterialCode8.AppearanceDisabled.Options.UseBackColor = true;
            this.btnMaterialCode8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMaterialCode8.Name = "btnMaterialCode8";
            this.btnMaterialCode8.Size = new System.Drawing.Size(214, 122);
            this.btnMaterialCode8.TabIndex = 8;
            this.btnMaterialCode8.Click += new System.EventHandler(this.btnMaterialCode_Click);
            // 
            // btnMaterialCode9
            // 
            this.btnMaterialCode9.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnMaterialCode9.Appearance.Options.UseFont = true;
            this.btnMaterialCode9.Appearance.Options.UseTextOptions = true;
            this.btnMaterialCode9.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMaterialCode9.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnMaterialCode9.AppearanceDisabled.Options.UseBackColor = true;
            this.btnMaterialCode9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMaterialCode9.Name = "btnMaterialCode9";
            this.btnMaterialCode9.Size = new System.Drawing.Size(214, 122);
            this.btnMaterialCode9.TabIndex = 9;
            this.btnMaterialCode9.Click += new System.EventHandler(this.btnMaterialCode_Click);
            // 
            // btnMaterialCode10
            // 
            this.btnMaterialCode10.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnMaterialCode10.Appearance.Options.UseFont = true;
            this.btnMaterialCode10.Appearance.Options.UseTextOptions = true;
            this.btnMaterialCode10.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMaterialCode10.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnMaterialCode10.AppearanceDisabled.Options.UseBackColor = true;
            this.btnMaterialCode10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMaterialCode10.Name = "btnMaterialCode10";
            this.btnMaterialCode10.Size = new System.Drawing.Size(214, 122);
            this.btnMaterialCode10.TabIndex = 10;
            this.btnMaterialCode10.Click += new System.EventHandler(this.btnMaterialCode_Click);
            // 
            // btnMaterialCode11
            // 
            this.btnMaterialCode11.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnMaterialCode11.Appearance.Options.UseFont = true;
            this.btnMaterialCode11.Appearance.Options.UseTextOptions = true;
            this.btnMaterialCode11.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMaterialCode11.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnMaterialCode11.AppearanceDisabled.Options.UseBackColor = true;
            this.btnMaterialCode11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMaterialCode11.Name = "btnMaterialCode11";
            this.btnMaterialCode11.Size = new System.Drawing.Size(214, 122);
            this.btnMaterialCode11.TabIndex = 11;
            this.btnMaterialCode11.Click += new System.EventHandler(this.btnMaterialCode_Click);
            // 
            // btnMaterialCode12
            // 
            this.btnMaterialCode12.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnMaterialCode12.Appearance.Options.UseFont = true;
            this.btnMaterialCode12.Appearance.Options.UseTextOptions = true;
            this.btnMaterialCode12.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMaterialCode12.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnMaterialCode12.AppearanceDisabled.Options.UseBackColor = true;
            this.btnMaterialCode12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMaterialCode12.Name = "btnMaterialCode12";
            this.btnMaterialCode12.Size = new System.Drawing.Size(214, 122);
            this.btnMaterialCode12.TabIndex = 12;
            this.btnMaterialCode12.Click += new System.EventHandler(this.btnMaterialCode_Click);
            // 
            // btnMaterialCode13
            // 
            this.btnMaterialCode13.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnMaterialCode13.Appearance.Options.UseFont = true;
            this.btnMaterialCode13.Appearance.Options.UseTextOptions = true;
            this.btnMaterialCode13.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMaterialCode13.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnMaterialCode13.AppearanceDisabled.Options.UseBackColor = true;
            this.btnMaterialCode13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMaterialCode13.Name = "btnMaterialCode13";
            this.btnMaterialCode13.Size = new System.Drawing.Size(214, 122);
            this.btnMaterialCode13.TabIndex = 13;
            this.btnMaterialCode13.Click += new System.EventHandler(this.btnMaterialCode_Click);
            // 
            // btnMaterialCode14
            // 
            this.btnMaterialCode14.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnMaterialCode14.Appearance.Options.UseFont = true;
            this.btnMaterialCode14.Appearance.Options.UseTextOptions = true;
            this.btnMaterialCode14.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMaterialCode14.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnMaterialCode14.AppearanceDisabled.Options.UseBackColor = true;
            this.btnMaterialCode14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMaterialCode14.Name = "btnMaterialCode14";
            this.btnMaterialCode14.Size = new System.Drawing.Size(214, 122);
            this.btnMaterialCode14.TabIndex = 14;
            this.btnMaterialCode14.Click += new System.EventHandler(this.btnMaterialCode_Click);
            // 
            // btnMaterialCode15
            // 
            this.btnMaterialCode15.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnMaterialCode15.Appearance.Options.UseFont = true;
            this.btnMaterialCode15.Appearance.Options.UseTextOptions = true;
            this.btnMaterialCode15.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMaterialCode15.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnMaterialCode15.AppearanceDisabled.Options.UseBackColor = true;
            this.btnMaterialCode15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMaterialCode15.Name = "btnMaterialCode15";
            this.btnMaterialCode15.Size = new System.Drawing.Size(214, 122);
            this.btnMaterialCode15.TabIndex = 15;
            this.btnMaterialCode15.Click += new System.EventHandler(this.btnMaterialCode_Click);
            // 
            // btnMaterialCode16
            // 
            this.btnMaterialCode16.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnMaterialCode16.Appearance.Options.UseFont = true;
            this.btnMaterialCode16.Appearance.Options.UseTextOptions = true;
            this.btnMaterialCode16.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMaterialCode16.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnMaterialCode16.AppearanceDisabled.Options.UseBackColor = true;
            this.btnMaterialCode16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMaterialCode16.Name = "btnMaterialCode16";
            this.btnMaterialCode16.Size = new System.Drawing.Size(214, 122);
            this.btnMaterialCode16.TabIndex = 16;
            this.btnMaterialCode16.Click += new System.EventHandler(this.btnMaterialCode_Click);
            // 
            // btnMaterialCode17
            // 
            this.btnMaterialCode17.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnMaterialCode17.Appearance.Options.UseFont = true;
            this.btnMaterialCode17.Appearance.Options.UseTextOptions = true;
            this.btnMaterialCode17.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMaterialCode17.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnMaterialCode17.AppearanceDisabled.Options.UseBackColor = true;
            this.btnMaterialCode17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMaterialCode17.Name = "btnMaterialCode17";
            this.btnMaterialCode17.Size = new System.Drawing.Size(214, 122);
            this.btnMaterialCode17.TabIndex = 17;
            this.btnMaterialCode17.Click += new System.EventHandler(this.btnMaterialCode_Click);
            // 
            // btnMaterialCode18
            // 
            this.btnMaterialCode18.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnMaterialCode18.Appearance.Options.UseFont = true;
            this.btnMaterialCode18.Appearance.Options.UseTextOptions = true;
            this.btnMaterialCode18.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMaterialCode18.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnMaterialCode18.AppearanceDisabled.Options.UseBackColor = true;
            this.btnMaterialCode18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMaterialCode18.Name = "btnMaterialCode18";
            this.btnMaterialCode18.Size = new System.Drawing.Size(214, 122);
            this.btnMaterialCode18.TabIndex = 18;
            this.btnMaterialCode18.Click += new System.EventHandler(this.btnMaterialCode_Click);
            // 
            // btnMaterialCode19
            // 
            this.btnMaterialCode19.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnMaterialCode19.Appearance.Options.UseFont = true;
            this.btnMaterialCode19.Appearance.Options.UseTextOptions = true;
            this.btnMaterialCode19.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMaterialCode19.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnMaterialCode19.AppearanceDisabled.Options.UseBackColor = true;
            this.btnMaterialCode19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMaterialCode19.Name = "btnMaterialCode19";
            this.btnMaterialCode19.Size = new System.Drawing.Size(214, 122);
            this.btnMaterialCode19.TabIndex = 19;
            this.btnMaterialCode19.Click += new System.EventHandler(this.btnMaterialCode_Click);
            // 
            // btnMaterialCode20
            // 
            this.btnMaterialCode20.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnMaterialCode20.Appearance.Options.UseFont = true;
            this.btnMaterialCode20.Appearance.Options.UseTextOptions = true;
            this.btnMaterialCode20.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMaterialCode20.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnMaterialCode20.AppearanceDisabled.Options.UseBackColor = true;
            this.btnMaterialCode20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMaterialCode20.Name = "btnMaterialCode20";
            this.btnMaterialCode20.Size = new System.Drawing.Size(214, 122);
            this.btnMaterialCode20.TabIndex = 20;
            this.btnMaterialCode20.Click += new System.EventHandler(this.btnMaterialCode_Click);
            // 
            // btnMaterialCode21
            // 
            this.btnMaterialCode21.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnMaterialCode21.Appearance.Options.UseFont = true;
            this.btnMaterialCode21.Appearance.Options.UseTextOptions = true;
            this.btnMaterialCode21.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMaterialCode21.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnMaterialCode21.AppearanceDisabled.Options.UseBackColor = true;
            this.btnMaterialCode21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMaterialCode21.Name = "btnMaterialCode21";
            this.btnMaterialCode21.Size = new System.Drawing.Size(214, 122);
            this.btnMaterialCode21.TabIndex = 21;
            this.btnMaterialCode21.Click += new System.EventHandler(this.btnMaterialCode_Click);
            // 
            // btnMaterialCode22
            // 
            this.btnMaterialCode22.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnMaterialCode22.Appearance.Options.UseFont = true;
            this.btnMaterialCode22.Appearance.Options.UseTextOptions = true;
            this.btnMaterialCode22.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMaterialCode22.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnMaterialCode22.AppearanceDisabled.Options.UseBackColor = true;
            this.btnMaterialCode22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMaterialCode22.Name = "btnMaterialCode22";
            this.btnMaterialCode22.Size = new System.Drawing.Size(214, 122);
            this.btnMaterialCode22.TabIndex = 22;
            this.btnMaterialCode22.Click += new System.EventHandler(this.btnMaterialCode_Click);
            // 
            // btnMaterialCode23
            // 
            this.btnMaterialCode23.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnMaterialCode23.Appearance.Options.UseFont = true;
            this.btnMaterialCode23.Appearance.Options.UseTextOptions = true;
            this.btnMaterialCode23.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMaterialCode23.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnMaterialCode23.AppearanceDisabled.Options.UseBackColor = true;
            this.btnMaterialCode23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMaterialCode23.Name = "btnMaterialCode23";
            this.btnMaterialCode23.Size = new System.Drawing.Size(214, 122);
            this.btnMaterialCode23.TabIndex = 23;
            this.btnMaterialCode23.Click += new System.EventHandler(this.btnMaterialCode_Click);
            // 
            // btnMaterialCode24
            // 
            this.btnMaterialCode24.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnMaterialCode24.Appearance.Options.UseFont = true;
            this.btnMaterialCode24.Appearance.Options.UseTextOptions = true;
            this.btnMaterialCode24.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMaterialCode24.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnMaterialCode24.AppearanceDisabled.Options.UseBackColor = true;
            this.btnMaterialCode24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMaterialCode24.Name = "btnMaterialCode24";
            this.btnMaterialCode24.Size = new System.Drawing.Size(214, 122);
            this.btnMaterialCode24.TabIndex = 24;
            this.btnMaterialCode24.Click += new System.EventHandler(this.btnMaterialCode_Click);
            // 
            // btnMaterialCode25
            // 
            this.btnMaterialCode25.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnMaterialCode25.Appearance.Options.UseFont = true;
            this.btnMaterialCode25.Appearance.Options.UseTextOptions = true;
            this.btnMaterialCode25.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMaterialCode25.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnMaterialCode25.AppearanceDisabled.Options.UseBackColor = true;
            this.btnMaterialCode25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMaterialCode25.Name = "btnMaterialCode25";
            this.btnMaterialCode25.Size = new System.Drawing.Size(214, 122);
            this.btnMaterialCode25.TabIndex = 25;
            this.btnMaterialCode25.Click += new System.EventHandler(this.btnMaterialCode_Click);
            // 
            // btnMaterialCode26
            // 
            this.btnMaterialCode26.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnMaterialCode26.Appearance.Options.UseFont = true;
            this.btnMaterialCode26.Appearance.Options.UseTextOptions = true;
            this.btnMaterialCode26.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMaterialCode26.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnMaterialCode26.AppearanceDisabled.Options.UseBackColor = true;
            this.btnMaterialCode26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMaterialCode26.Name = "btnMaterialCode26";
            this.btnMaterialCode26.Size = new System.Drawing.Size(214, 122);
            this.btnMaterialCode26.TabIndex = 26;
            this.btnMaterialCode26.Click += new System.EventHandler(this.btnMaterialCode_Click);
            // 
            // btnMaterialCode27
            // 
            this.btnMaterialCode27.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnMaterialCode27.Appearance.Options.UseFont = true;
            this.btnMaterialCode27.Appearance.Options.UseTextOptions = true;
            this.btnMaterialCode27.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMaterialCode27.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnMaterialCode27.AppearanceDisabled.Options.UseBackColor = true;
            this.btnMaterialCode27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMaterialCode27.Name = "btnMaterialCode27";
            this.btnMaterialCode27.Size = new System.Drawing.Size(214, 122);
            this.btnMaterialCode27.TabIndex = 27;
            this.btnMaterialCode27.Click += new System.EventHandler(this.btnMaterialCode_Click);
            // 
            // btnMaterialCode28
            // 
            this.btnMaterialCode28.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnMaterialCode28.Appearance.Options.UseFont = true;
            this.btnMaterialCode28.Appearance.Options.UseTextOptions = true;
            this.btnMaterialCode28.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMaterialCode28.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnMaterialCode28.AppearanceDisabled.Options.UseBackColor = true;
            this.btnMaterialCode28.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMaterialCode28.Name = "btnMaterialCode28";
            this.btnMaterialCode28.Size = new System.Drawing.Size(214, 122);
            this.btnMaterialCode28.TabIndex = 28;
            this.btnMaterialCode28.Click += new System.EventHandler(this.btnMaterialCode_Click);
            // 
            // btnMaterialCode29
            // 
            this.btnMaterialCode29.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnMaterialCode29.Appearance.Options.UseFont = true;
            this.btnMaterialCode29.Appearance.Options.UseTextOptions = true;
            this.btnMaterialCode29.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMaterialCode29.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnMaterialCode29.AppearanceDisabled.Options.UseBackColor = true;
            this.btnMaterialCode29.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMaterialCode29.Name = "btnMaterialCode29";
            this.btnMaterialCode29.Size = new System.Drawing.Size(214, 122);
            this.btnMaterialCode29.TabIndex = 29;
            this.btnMaterialCode29.Click += new System.EventHandler(this.btnMaterialCode_Click);
            // 
            // btnMaterialClose
            // 
            this.btnMaterialClose.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnMaterialClose.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnMaterialClose.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnMaterialClose.Appearance.Options.UseBackColor = true;
            this.btnMaterialClose.Appearance.Options.UseFont = true;
            this.btnMaterialClose.Appearance.Options.UseForeColor = true;
            this.btnMaterialClose.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMaterialClose.Name = "btnMaterialClose";
            this.btnMaterialClose.Size = new System.Drawing.Size(214, 122);
            this.btnMaterialClose.TabIndex = 30;
            this.btnMaterialClose.Text = "KAPAT";
            this.btnMaterialClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // xtpNotificateScrap
            // 
            this.xtpNotificateScrap.Controls.Add(this.tableLayoutPanel5);
            this.xtpNotificateScrap.Name = "xtpNotificateScrap";
            this.xtpNotificateScrap.Size = new System.Drawing.Size(1326, 643);
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 2;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tableLayoutPanel5.Controls.Add(this.tableLayoutPanel8, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.tableLayoutPanel6, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.gcDIZAYN_ProductionNotification_NotificateScrap, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.tableLayoutPanel7, 1, 1);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 2;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 65F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(1326, 643);
            this.tableLayoutPanel5.TabIndex = 0;
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.ColumnCount = 3;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel8.Controls.Add(this.labelControl1, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.lblSelectedMaterialCode, 1, 0);
            this.tableLayoutPanel8.Controls.Add(this.labelControl2, 0, 1);
            this.tableLayoutPanel8.Controls.Add(this.lblSelectedMaterialName, 1, 1);
            this.tableLayoutPanel8.Controls.Add(this.labelControl3, 0, 2);
            this.tableLayoutPanel8.Controls.Add(this.lblSelectedScrapCauseCode1, 1, 2);
            this.tableLayoutPanel8.Controls.Add(this.lblSelectedScrapCauseName1, 2, 2);
            this.tableLayoutPanel8.Controls.Add(this.labelControl4, 0, 3);
            this.tableLayoutPanel8.Controls.Add(this.lblUnit, 2, 3);
            this.tableLayoutPanel8.Controls.Add(this.labelControl52, 0, 4);
            this.tableLayoutPanel8.Controls.Add(this.teQuantity, 1, 3);
            this.tableLayoutPanel8.Controls.Add(this.teWeight, 1, 4);
            this.tableLayoutPanel8.SetColumnSpan(this.lblSelectedMaterialName, 2);
            this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 5;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.Size = new System.Drawing.Size(723, 412);
            this.tableLayoutPanel8.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Malzeme Kodu";
            // 
            // lblSelectedMaterialCode
            // 
            this.lblSelectedMaterialCode.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.lblSelectedMaterialCode.Appearance.BackColor = System.Drawing.Color.White;
            this.lblSelectedMaterialCode.Appearance.Options.UseBackColor = true;
            this.lblSelectedMaterialCode.Appearance.Options.UseFont = true;
            this.lblSelectedMaterialCode.Appearance.Options.UseTextOptions = true;
            this.lblSelectedMaterialCode.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblSelectedMaterialCode.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSelectedMaterialCode.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblSelectedMaterialCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSelectedMaterialCode.Name = "lblSelectedMaterialCode";
            this.lblSelectedMaterialCode.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "Malzeme Adı";
            // 
            // lblSelectedMaterialName
            // 
            this.lblSelectedMaterialName.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.lblSelectedMaterialName.Appearance.BackColor = System.Drawing.Color.White;
            this.lblSelectedMaterialName.Appearance.Options.UseBackColor = true;
            this.lblSelectedMaterialName.Appearance.Options.UseFont = true;
            this.lblSelectedMaterialName.Appearance.Options.UseTextOptions = true;
            this.lblSelectedMaterialName.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblSelectedMaterialName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSelectedMaterialName.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblSelectedMaterialName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSelectedMaterialName.Name = "lblSelectedMaterialName";
            this.lblSelectedMaterialName.TabIndex = 5;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "Iskarta Sebebi";
            // 
            // lblSelectedScrapCauseCode1
            // 
            this.lblSelectedScrapCauseCode1.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.lblSelectedScrapCauseCode1.Appearance.BackColor = System.Drawing.Color.White;
            this.lblSelectedScrapCauseCode1.Appearance.Options.UseBackColor = true;
            this.lblSelectedScrapCauseCode1.Appearance.Options.UseFont = true;
            this.lblSelectedScrapCauseCode1.Appearance.Options.UseTextOptions = true;
            this.lblSelectedScrapCauseCode1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblSelectedScrapCauseCode1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSelectedScrapCauseCode1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblSelectedScrapCauseCode1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSelectedScrapCauseCode1.Name = "lblSelectedScrapCauseCode1";
            this.lblSelectedScrapCauseCode1.TabIndex = 7;
            // 
            // lblSelectedScrapCauseName1
            // 
            this.lblSelectedScrapCauseName1.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.lblSelectedScrapCauseName1.Appearance.BackColor = System.Drawing.Color.White;
            this.lblSelectedScrapCauseName1.Appearance.Options.UseBackColor = true;
            this.lblSelectedScrapCauseName1.Appearance.Options.UseFont = true;
            this.lblSelectedScrapCauseName1.Appearance.Options.UseTextOptions = true;
            this.lblSelectedScrapCauseName1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblSelectedScrapCauseName1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSelectedScrapCauseName1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblSelectedScrapCauseName1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSelectedScrapCauseName1.Name = "lblSelectedScrapCauseName1";
            this.lblSelectedScrapCauseName1.TabIndex = 8;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.TabIndex = 9;
            this.labelControl4.Text = "Miktar";
            // 
            // lblUnit
            // 
            this.lblUnit.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.lblUnit.Appearance.BackColor = System.Drawing.Color.White;
            this.lblUnit.Appearance.Options.UseBackColor = true;
            this.lblUnit.Appearance.Options.UseFont = true;
            this.lblUnit.Appearance.Options.UseTextOptions = true;
            this.lblUnit.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblUnit.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblUnit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.TabIndex = 10;
            // 
            // labelControl52
            // 
            this.labelControl52.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.labelControl52.Appearance.Options.UseFont = true;
            this.labelControl52.Appearance.Options.UseTextOptions = true;
            this.labelControl52.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl52.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl52.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl52.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl52.Name = "labelControl52";
            this.labelControl52.TabIndex = 11;
            this.labelControl52.Text = "Ağırlık (kg)";
            // 
            // teQuantity
            // 
            this.teQuantity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.teQuantity.EditValue = 0;
            this.teQuantity.Name = "teQuantity";
            this.teQuantity.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.teQuantity.Properties.Appearance.Options.UseFont = true;
            this.teQuantity.Properties.AutoHeight = false;
            this.teQuantity.TabIndex = 12;
            // 
            // teWeight
            // 
            this.teWeight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.teWeight.EditValue = 0;
            this.teWeight.Name = "teWeight";
            this.teWeight.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.teWeight.Properties.Appearance.Options.UseFont = true;
            this.teWeight.Properties.AutoHeight = false;
            this.teWeight.TabIndex = 13;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 3;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel6.Controls.Add(this.btn7, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.btn8, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.btn9, 2, 0);
            this.tableLayoutPanel6.Controls.Add(this.btn4, 0, 1);
            this.tableLayoutPanel6.Controls.Add(this.btn5, 1, 1);
            this.tableLayoutPanel6.Controls.Add(this.btn6, 2, 1);
            this.tableLayoutPanel6.Controls.Add(this.btn1, 0, 2);
            this.tableLayoutPanel6.Controls.Add(this.btn2, 1, 2);
            this.tableLayoutPanel6.Controls.Add(this.btn3, 2, 2);
            this.tableLayoutPanel6.Controls.Add(this.btnDot, 0, 3);
            this.tableLayoutPanel6.Controls.Add(this.btn0, 1, 3);
            this.tableLayoutPanel6.Controls.Add(this.btnBackSpace, 2, 3);
            this.tableLayoutPanel6.Controls.Add(this.btnEnter, 0, 4);
            this.tableLayoutPanel6.SetColumnSpan(this.btnEnter, 3);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 5;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(597, 412);
            this.tableLayoutPanel6.TabIndex = 20;
            // 
            // btn7
            // 
            this.btn7.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.btn7.Appearance.Options.UseFont = true;
            this.btn7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn7.Name = "btn7";
            this.btn7.TabIndex = 14;
            this.btn7.Text = "7";
            this.btn7.Click += new System.EventHandler(this.btnnum_Click);
            // 
            // btn8
            // 
            this.btn8.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.btn8.Appearance.Options.UseFont = true;
            this.btn8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn8.Name = "btn8";
            this.btn8.TabIndex = 15;
            this.btn8.Text = "8";
            this.btn8.Click += new System.EventHandler(this.btnnum_Click);
            // 
            // btn9
            // 
            this.btn9.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.btn9.Appearance.Options.UseFont = true;
            this.btn9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn9.Name = "btn9";
            this.btn9.TabIndex = 16;
            this.btn9.Text = "9";
            this.btn9.Click += new System.EventHandler(this.btnnum_Click);
            // 
            // btn4
            // 
            this.btn4.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.btn4.Appearance.Options.UseFont = true;
            this.btn4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn4.Name = "btn4";
            this.btn4.TabIndex = 17;
            this.btn4.Text = "4";
            this.btn4.Click += new System.EventHandler(this.btnnum_Click);
            // 
            // btn5
            // 
            this.btn5.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.btn5.Appearance.Options.UseFont = true;
            this.btn5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn5.Name = "btn5";
            this.btn5.TabIndex = 18;
            this.btn5.Text = "5";
            this.btn5.Click += new System.EventHandler(this.btnnum_Click);
            // 
            // btn6
            // 
            this.btn6.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.btn6.Appearance.Options.UseFont = true;
            this.btn6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn6.Name = "btn6";
            this.btn6.TabIndex = 19;
            this.btn6.Text = "6";
            this.btn6.Click += new System.EventHandler(this.btnnum_Click);
            // 
            // btn1
            // 
            this.btn1.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.btn1.Appearance.Options.UseFont = true;
            this.btn1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn1.Name = "btn1";
            this.btn1.TabIndex = 20;
            this.btn1.Text = "1";
            this.btn1.Click += new System.EventHandler(this.btnnum_Click);
            // 
            // btn2
            // 
            this.btn2.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.btn2.Appearance.Options.UseFont = true;
            this.btn2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn2.Name = "btn2";
            this.btn2.TabIndex = 21;
            this.btn2.Text = "2";
            this.btn2.Click += new System.EventHandler(this.btnnum_Click);
            // 
            // btn3
            // 
            this.btn3.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.btn3.Appearance.Options.UseFont = true;
            this.btn3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn3.Name = "btn3";
            this.btn3.TabIndex = 22;
            this.btn3.Text = "3";
            this.btn3.Click += new System.EventHandler(this.btnnum_Click);
            // 
            // btnDot
            // 
            this.btnDot.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.btnDot.Appearance.Options.UseFont = true;
            this.btnDot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDot.Name = "btnDot";
            this.btnDot.TabIndex = 23;
            this.btnDot.Text = ".";
            this.btnDot.Click += new System.EventHandler(this.btnDot_Click);
            // 
            // btn0
            // 
            this.btn0.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.btn0.Appearance.Options.UseFont = true;
            this.btn0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn0.Name = "btn0";
            this.btn0.TabIndex = 24;
            this.btn0.Text = "0";
            this.btn0.Click += new System.EventHandler(this.btnnum_Click);
            // 
            // btnBackSpace
            // 
            this.btnBackSpace.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.btnBackSpace.Appearance.Options.UseFont = true;
            this.btnBackSpace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnBackSpace.Name = "btnBackSpace";
            this.btnBackSpace.TabIndex = 25;
            this.btnBackSpace.Text = "SİL";
            this.btnBackSpace.Click += new System.EventHandler(this.btnBackSpace_Click);
            // 
            // btnEnter
            // 
            this.btnEnter.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.btnEnter.Appearance.Options.UseFont = true;
            this.btnEnter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnEnter.Name = "btnEnter";
            this.btnEnter.TabIndex = 26;
            this.btnEnter.Text = "ENTER";
            this.btnEnter.Click += new System.EventHandler(this.btnEnter_Click);
            // 
            // gcDIZAYN_ProductionNotification_NotificateScrap
            // 
            this.gcDIZAYN_ProductionNotification_NotificateScrap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDIZAYN_ProductionNotification_NotificateScrap.MainView = this.gvDIZAYN_ProductionNotification_NotificateScrap;
            this.gcDIZAYN_ProductionNotification_NotificateScrap.Name = "gcDIZAYN_ProductionNotification_NotificateScrap";
            this.gcDIZAYN_ProductionNotification_NotificateScrap.Size = new System.Drawing.Size(723, 225);
            this.gcDIZAYN_ProductionNotification_NotificateScrap.TabIndex = 40;
            this.gcDIZAYN_ProductionNotification_NotificateScrap.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvDIZAYN_ProductionNotification_NotificateScrap });
            // 
            // gvDIZAYN_ProductionNotification_NotificateScrap
            // 
            this.gvDIZAYN_ProductionNotification_NotificateScrap.GridControl = this.gcDIZAYN_ProductionNotification_NotificateScrap;
            this.gvDIZAYN_ProductionNotification_NotificateScrap.Name = "gvDIZAYN_ProductionNotification_NotificateScrap";
            this.gvDIZAYN_ProductionNotification_NotificateScrap.OptionsView.ShowGroupPanel = false;
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.ColumnCount = 1;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.Controls.Add(this.btnSave, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.btnNotificateScrapClose, 0, 1);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 2;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(597, 225);
            this.tableLayoutPanel7.TabIndex = 41;
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = System.Drawing.Color.Purple;
            this.btnSave.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnSave.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Appearance.Options.UseForeColor = true;
            this.btnSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSave.Name = "btnSave";
            this.btnSave.TabIndex = 27;
            this.btnSave.Text = "KAYDET";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnNotificateScrapClose
            // 
            this.btnNotificateScrapClose.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnNotificateScrapClose.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.btnNotificateScrapClose.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnNotificateScrapClose.Appearance.Options.UseBackColor = true;
            this.btnNotificateScrapClose.Appearance.Options.UseFont = true;
            this.btnNotificateScrapClose.Appearance.Options.UseForeColor = true;
            this.btnNotificateScrapClose.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnNotificateScrapClose.Name = "btnNotificateScrapClose";
            this.btnNotificateScrapClose.TabIndex = 28;
            this.btnNotificateScrapClose.Text = "KAPAT";
            this.btnNotificateScrapClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // DIZAYN_ProductionNotification_NotificateScrap
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1328, 668);
            this.Controls.Add(this.xtcScrap);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DIZAYN_ProductionNotification_NotificateScrap";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ISKARTA GİRİŞ";
            this.Load += new System.EventHandler(this.DIZAYN_ProductionNotification_NotificateScrap_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtcScrap)).EndInit();
            this.xtcScrap.ResumeLayout(false);
            this.xtpLevel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.xtpLevel2.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.xtpLevel3.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.xtpMaterial.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.xtpNotificateScrap.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teQuantity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teWeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_ProductionNotification_NotificateScrap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_ProductionNotification_NotificateScrap)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
