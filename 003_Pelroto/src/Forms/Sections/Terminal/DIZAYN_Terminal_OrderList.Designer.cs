namespace Pelroto.Forms.Sections.Terminal
{
    partial class DIZAYN_Terminal_OrderList
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.lblCurrentName = new DevExpress.XtraEditors.LabelControl();
            this.lblRecordNo = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.lblCurrentCode = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btnLast = new DevExpress.XtraEditors.SimpleButton();
            this.btnNext = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrev = new DevExpress.XtraEditors.SimpleButton();
            this.btnFirst = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeleteRow = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnNew = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.teBarcode = new Pelroto.Classes.CustomTextEdit();
            this.gcDIZAYN_Terminal_OrderList = new DevExpress.XtraGrid.GridControl();
            this.gvDIZAYN_Terminal_OrderList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcDIZAYN_Terminal_OrderList_Added = new DevExpress.XtraGrid.GridControl();
            this.gvDIZAYN_Terminal_OrderList_Added = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teBarcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_Terminal_OrderList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_Terminal_OrderList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_Terminal_OrderList_Added)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_Terminal_OrderList_Added)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.groupControl1.AppearanceCaption.Options.UseForeColor = true;
            this.groupControl1.Controls.Add(this.tableLayoutPanel1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(600, 100);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Paketleme Bilgileri";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.Controls.Add(this.lblDate, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblCurrentName, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblRecordNo, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelControl2, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelControl1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelControl9, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblCurrentCode, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 23);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(596, 75);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // lblDate
            // 
            this.lblDate.Appearance.BackColor = System.Drawing.Color.White;
            this.lblDate.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblDate.Appearance.Options.UseBackColor = true;
            this.lblDate.Appearance.Options.UseFont = true;
            this.lblDate.Appearance.Options.UseTextOptions = true;
            this.lblDate.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDate.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.lblDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDate.Location = new System.Drawing.Point(450, 3);
            this.lblDate.Name = "lblDate";
            this.lblDate.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblDate.Size = new System.Drawing.Size(143, 31);
            this.lblDate.TabIndex = 20;
            // 
            // lblCurrentName
            // 
            this.lblCurrentName.Appearance.BackColor = System.Drawing.Color.White;
            this.lblCurrentName.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblCurrentName.Appearance.Options.UseBackColor = true;
            this.lblCurrentName.Appearance.Options.UseFont = true;
            this.lblCurrentName.Appearance.Options.UseTextOptions = true;
            this.lblCurrentName.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblCurrentName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCurrentName.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.tableLayoutPanel1.SetColumnSpan(this.lblCurrentName, 2);
            this.lblCurrentName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCurrentName.Location = new System.Drawing.Point(301, 40);
            this.lblCurrentName.Name = "lblCurrentName";
            this.lblCurrentName.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblCurrentName.Size = new System.Drawing.Size(292, 32);
            this.lblCurrentName.TabIndex = 20;
            // 
            // lblRecordNo
            // 
            this.lblRecordNo.Appearance.BackColor = System.Drawing.Color.White;
            this.lblRecordNo.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblRecordNo.Appearance.Options.UseBackColor = true;
            this.lblRecordNo.Appearance.Options.UseFont = true;
            this.lblRecordNo.Appearance.Options.UseTextOptions = true;
            this.lblRecordNo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblRecordNo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblRecordNo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.lblRecordNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRecordNo.Location = new System.Drawing.Point(152, 3);
            this.lblRecordNo.Name = "lblRecordNo";
            this.lblRecordNo.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblRecordNo.Size = new System.Drawing.Size(143, 31);
            this.lblRecordNo.TabIndex = 19;
            this.lblRecordNo.TextChanged += new System.EventHandler(this.lblRecordNo_TextChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl2.Location = new System.Drawing.Point(301, 3);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl2.Size = new System.Drawing.Size(143, 31);
            this.labelControl2.TabIndex = 20;
            this.labelControl2.Text = "Tarih";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl1.Location = new System.Drawing.Point(3, 40);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl1.Size = new System.Drawing.Size(143, 32);
            this.labelControl1.TabIndex = 20;
            this.labelControl1.Text = "Müşteri";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.labelControl9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl9.Location = new System.Drawing.Point(3, 3);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl9.Size = new System.Drawing.Size(143, 31);
            this.labelControl9.TabIndex = 19;
            this.labelControl9.Text = "Belge No";
            // 
            // lblCurrentCode
            // 
            this.lblCurrentCode.Appearance.BackColor = System.Drawing.Color.White;
            this.lblCurrentCode.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblCurrentCode.Appearance.Options.UseBackColor = true;
            this.lblCurrentCode.Appearance.Options.UseFont = true;
            this.lblCurrentCode.Appearance.Options.UseTextOptions = true;
            this.lblCurrentCode.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblCurrentCode.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCurrentCode.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.lblCurrentCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCurrentCode.Location = new System.Drawing.Point(152, 40);
            this.lblCurrentCode.Name = "lblCurrentCode";
            this.lblCurrentCode.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblCurrentCode.Size = new System.Drawing.Size(143, 32);
            this.lblCurrentCode.TabIndex = 21;
            this.lblCurrentCode.TextChanged += new System.EventHandler(this.lblCurrentCode_TextChanged);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Controls.Add(this.btnLast, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.btnNext, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.btnPrev, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.btnFirst, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.btnDeleteRow, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnDelete, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnSave, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnNew, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 100);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(600, 121);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // btnLast
            // 
            this.btnLast.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.btnLast.Appearance.Options.UseFont = true;
            this.btnLast.Appearance.Options.UseTextOptions = true;
            this.btnLast.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLast.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLast.Location = new System.Drawing.Point(453, 63);
            this.btnLast.Name = "btnLast";
            this.btnLast.Size = new System.Drawing.Size(144, 55);
            this.btnLast.TabIndex = 5;
            this.btnLast.Text = ">>";
            this.btnLast.Click += new System.EventHandler(this.btnLast_Click);
            // 
            // btnNext
            // 
            this.btnNext.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.btnNext.Appearance.Options.UseFont = true;
            this.btnNext.Appearance.Options.UseTextOptions = true;
            this.btnNext.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnNext.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnNext.Location = new System.Drawing.Point(303, 63);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(144, 55);
            this.btnNext.TabIndex = 5;
            this.btnNext.Text = ">";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnPrev
            // 
            this.btnPrev.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.btnPrev.Appearance.Options.UseFont = true;
            this.btnPrev.Appearance.Options.UseTextOptions = true;
            this.btnPrev.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnPrev.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPrev.Location = new System.Drawing.Point(153, 63);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(144, 55);
            this.btnPrev.TabIndex = 5;
            this.btnPrev.Text = "<";
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            // 
            // btnFirst
            // 
            this.btnFirst.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.btnFirst.Appearance.Options.UseFont = true;
            this.btnFirst.Appearance.Options.UseTextOptions = true;
            this.btnFirst.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnFirst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnFirst.Location = new System.Drawing.Point(3, 63);
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.Size = new System.Drawing.Size(144, 55);
            this.btnFirst.TabIndex = 4;
            this.btnFirst.Text = "<<";
            this.btnFirst.Click += new System.EventHandler(this.btnFirst_Click);
            // 
            // btnDeleteRow
            // 
            this.btnDeleteRow.Appearance.BackColor = System.Drawing.Color.Olive;
            this.btnDeleteRow.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnDeleteRow.Appearance.Options.UseBackColor = true;
            this.btnDeleteRow.Appearance.Options.UseFont = true;
            this.btnDeleteRow.Appearance.Options.UseTextOptions = true;
            this.btnDeleteRow.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnDeleteRow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDeleteRow.Location = new System.Drawing.Point(453, 3);
            this.btnDeleteRow.Name = "btnDeleteRow";
            this.btnDeleteRow.Size = new System.Drawing.Size(144, 54);
            this.btnDeleteRow.TabIndex = 4;
            this.btnDeleteRow.Text = "SATIR SİL";
            this.btnDeleteRow.Click += new System.EventHandler(this.btnDeleteRow_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Appearance.BackColor = System.Drawing.Color.Maroon;
            this.btnDelete.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnDelete.Appearance.Options.UseBackColor = true;
            this.btnDelete.Appearance.Options.UseFont = true;
            this.btnDelete.Appearance.Options.UseTextOptions = true;
            this.btnDelete.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnDelete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDelete.Location = new System.Drawing.Point(303, 3);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(144, 54);
            this.btnDelete.TabIndex = 4;
            this.btnDelete.Text = "SİL";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = System.Drawing.Color.Green;
            this.btnSave.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Appearance.Options.UseTextOptions = true;
            this.btnSave.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSave.Location = new System.Drawing.Point(153, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(144, 54);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "KAYDET";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnNew
            // 
            this.btnNew.Appearance.BackColor = System.Drawing.Color.Navy;
            this.btnNew.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnNew.Appearance.Options.UseBackColor = true;
            this.btnNew.Appearance.Options.UseFont = true;
            this.btnNew.Appearance.Options.UseTextOptions = true;
            this.btnNew.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnNew.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnNew.Location = new System.Drawing.Point(3, 3);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(144, 54);
            this.btnNew.TabIndex = 3;
            this.btnNew.Text = "YENİ";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnClose
            // 
            this.btnClose.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnClose.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.btnClose.Appearance.Options.UseBackColor = true;
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.Appearance.Options.UseTextOptions = true;
            this.btnClose.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnClose.Location = new System.Drawing.Point(0, 914);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(600, 86);
            this.btnClose.TabIndex = 13;
            this.btnClose.Text = "İPTAL";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // teBarcode
            // 
            this.teBarcode.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.teBarcode.Location = new System.Drawing.Point(0, 853);
            this.teBarcode.Name = "teBarcode";
            this.teBarcode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 25F, System.Drawing.FontStyle.Bold);
            this.teBarcode.Properties.Appearance.Options.UseFont = true;
            this.teBarcode.Properties.AutoHeight = false;
            this.teBarcode.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.teBarcode.Size = new System.Drawing.Size(600, 61);
            this.teBarcode.TabIndex = 14;
            this.teBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.teBarcode_KeyDown);
            // 
            // gcDIZAYN_Terminal_OrderList
            // 
            this.gcDIZAYN_Terminal_OrderList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDIZAYN_Terminal_OrderList.Location = new System.Drawing.Point(0, 221);
            this.gcDIZAYN_Terminal_OrderList.MainView = this.gvDIZAYN_Terminal_OrderList;
            this.gcDIZAYN_Terminal_OrderList.Name = "gcDIZAYN_Terminal_OrderList";
            this.gcDIZAYN_Terminal_OrderList.Size = new System.Drawing.Size(600, 394);
            this.gcDIZAYN_Terminal_OrderList.TabIndex = 15;
            this.gcDIZAYN_Terminal_OrderList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDIZAYN_Terminal_OrderList});
            // 
            // gvDIZAYN_Terminal_OrderList
            // 
            this.gvDIZAYN_Terminal_OrderList.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.gvDIZAYN_Terminal_OrderList.Appearance.ViewCaption.ForeColor = System.Drawing.Color.Maroon;
            this.gvDIZAYN_Terminal_OrderList.Appearance.ViewCaption.Options.UseFont = true;
            this.gvDIZAYN_Terminal_OrderList.Appearance.ViewCaption.Options.UseForeColor = true;
            this.gvDIZAYN_Terminal_OrderList.GridControl = this.gcDIZAYN_Terminal_OrderList;
            this.gvDIZAYN_Terminal_OrderList.Name = "gvDIZAYN_Terminal_OrderList";
            this.gvDIZAYN_Terminal_OrderList.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvDIZAYN_Terminal_OrderList_RowStyle);
            // 
            // gcDIZAYN_Terminal_OrderList_Added
            // 
            this.gcDIZAYN_Terminal_OrderList_Added.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gcDIZAYN_Terminal_OrderList_Added.Location = new System.Drawing.Point(0, 615);
            this.gcDIZAYN_Terminal_OrderList_Added.MainView = this.gvDIZAYN_Terminal_OrderList_Added;
            this.gcDIZAYN_Terminal_OrderList_Added.Name = "gcDIZAYN_Terminal_OrderList_Added";
            this.gcDIZAYN_Terminal_OrderList_Added.Size = new System.Drawing.Size(600, 238);
            this.gcDIZAYN_Terminal_OrderList_Added.TabIndex = 16;
            this.gcDIZAYN_Terminal_OrderList_Added.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDIZAYN_Terminal_OrderList_Added});
            this.gcDIZAYN_Terminal_OrderList_Added.Visible = false;
            // 
            // gvDIZAYN_Terminal_OrderList_Added
            // 
            this.gvDIZAYN_Terminal_OrderList_Added.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.gvDIZAYN_Terminal_OrderList_Added.Appearance.ViewCaption.ForeColor = System.Drawing.Color.Maroon;
            this.gvDIZAYN_Terminal_OrderList_Added.Appearance.ViewCaption.Options.UseFont = true;
            this.gvDIZAYN_Terminal_OrderList_Added.Appearance.ViewCaption.Options.UseForeColor = true;
            this.gvDIZAYN_Terminal_OrderList_Added.GridControl = this.gcDIZAYN_Terminal_OrderList_Added;
            this.gvDIZAYN_Terminal_OrderList_Added.Name = "gvDIZAYN_Terminal_OrderList_Added";
            // 
            // DIZAYN_Terminal_OrderList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 1000);
            this.Controls.Add(this.gcDIZAYN_Terminal_OrderList);
            this.Controls.Add(this.gcDIZAYN_Terminal_OrderList_Added);
            this.Controls.Add(this.teBarcode);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.tableLayoutPanel2);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DIZAYN_Terminal_OrderList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DIZAYN_Terminal_OrderList";
            this.Load += new System.EventHandler(this.DIZAYN_Terminal_OrderList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teBarcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_Terminal_OrderList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_Terminal_OrderList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_Terminal_OrderList_Added)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_Terminal_OrderList_Added)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraEditors.LabelControl lblCurrentName;
        private DevExpress.XtraEditors.LabelControl lblRecordNo;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl lblCurrentCode;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.SimpleButton btnLast;
        private DevExpress.XtraEditors.SimpleButton btnNext;
        private DevExpress.XtraEditors.SimpleButton btnPrev;
        private DevExpress.XtraEditors.SimpleButton btnFirst;
        private DevExpress.XtraEditors.SimpleButton btnDeleteRow;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnNew;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private Classes.CustomTextEdit teBarcode;
        private DevExpress.XtraGrid.GridControl gcDIZAYN_Terminal_OrderList;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDIZAYN_Terminal_OrderList;
        private DevExpress.XtraGrid.GridControl gcDIZAYN_Terminal_OrderList_Added;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDIZAYN_Terminal_OrderList_Added;
    }
}
