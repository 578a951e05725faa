namespace Pelroto.Forms
{
    partial class KeyBoard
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.teSearch = new Pelroto.Classes.CustomTextEdit();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.btnApprove = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnSpace = new DevExpress.XtraEditors.SimpleButton();
            this.btnUnderScore = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton45 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton44 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton43 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton42 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton41 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton40 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton39 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton38 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton37 = new DevExpress.XtraEditors.SimpleButton();
            this.btnGreater = new DevExpress.XtraEditors.SimpleButton();
            this.btnLower = new DevExpress.XtraEditors.SimpleButton();
            this.btnScore = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton33 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton32 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton31 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton30 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton29 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton28 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton27 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton26 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton25 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton24 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton23 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton22 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton21 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton20 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton19 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton18 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton17 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton16 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton15 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton14 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton13 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton12 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton11 = new DevExpress.XtraEditors.SimpleButton();
            this.btnBackSpace = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton9 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton8 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton7 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton6 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.btn1 = new DevExpress.XtraEditors.SimpleButton();
            this.lblCaption = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.teSearch.Properties)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // teSearch
            // 
            this.teSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.teSearch.Location = new System.Drawing.Point(0, 102);
            this.teSearch.Name = "teSearch";
            this.teSearch.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 25F, System.Drawing.FontStyle.Bold);
            this.teSearch.Properties.Appearance.Options.UseFont = true;
            this.teSearch.Properties.AutoHeight = false;
            this.teSearch.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.teSearch.Size = new System.Drawing.Size(1298, 56);
            this.teSearch.TabIndex = 3;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Controls.Add(this.btnApprove, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnClose, 1, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 583);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(1298, 85);
            this.tableLayoutPanel3.TabIndex = 8;
            // 
            // btnApprove
            // 
            this.btnApprove.Appearance.BackColor = System.Drawing.Color.Green;
            this.btnApprove.Appearance.Font = new System.Drawing.Font("Tahoma", 25F, System.Drawing.FontStyle.Bold);
            this.btnApprove.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnApprove.Appearance.Options.UseBackColor = true;
            this.btnApprove.Appearance.Options.UseFont = true;
            this.btnApprove.Appearance.Options.UseForeColor = true;
            this.btnApprove.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnApprove.Location = new System.Drawing.Point(3, 3);
            this.btnApprove.Name = "btnApprove";
            this.btnApprove.Size = new System.Drawing.Size(643, 79);
            this.btnApprove.TabIndex = 0;
            this.btnApprove.Text = "AKTAR";
            this.btnApprove.Click += new System.EventHandler(this.btnApprove_Click);
            // 
            // btnClose
            // 
            this.btnClose.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnClose.Appearance.Font = new System.Drawing.Font("Tahoma", 25F, System.Drawing.FontStyle.Bold);
            this.btnClose.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnClose.Appearance.Options.UseBackColor = true;
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.Appearance.Options.UseForeColor = true;
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnClose.Location = new System.Drawing.Point(652, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(643, 79);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "İPTAL";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 12;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333335F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333335F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333335F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333335F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333335F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333335F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333335F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333335F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333335F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333335F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333335F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333335F));
            this.tableLayoutPanel1.Controls.Add(this.btnSpace, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.btnUnderScore, 11, 3);
            this.tableLayoutPanel1.Controls.Add(this.simpleButton45, 10, 3);
            this.tableLayoutPanel1.Controls.Add(this.simpleButton44, 9, 3);
            this.tableLayoutPanel1.Controls.Add(this.simpleButton43, 8, 3);
            this.tableLayoutPanel1.Controls.Add(this.simpleButton42, 7, 3);
            this.tableLayoutPanel1.Controls.Add(this.simpleButton41, 6, 3);
            this.tableLayoutPanel1.Controls.Add(this.simpleButton40, 5, 3);
            this.tableLayoutPanel1.Controls.Add(this.simpleButton39, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.simpleButton38, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.simpleButton37, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.btnGreater, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.btnLower, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.btnScore, 11, 2);
            this.tableLayoutPanel1.Controls.Add(this.simpleButton33, 10, 2);
            this.tableLayoutPanel1.Controls.Add(this.simpleButton32, 9, 2);
            this.tableLayoutPanel1.Controls.Add(this.simpleButton31, 8, 2);
            this.tableLayoutPanel1.Controls.Add(this.simpleButton30, 7, 2);
            this.tableLayoutPanel1.Controls.Add(this.simpleButton29, 6, 2);
            this.tableLayoutPanel1.Controls.Add(this.simpleButton28, 5, 2);
            this.tableLayoutPanel1.Controls.Add(this.simpleButton27, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.simpleButton26, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.simpleButton25, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.simpleButton24, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.simpleButton23, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.simpleButton22, 11, 1);
            this.tableLayoutPanel1.Controls.Add(this.simpleButton21, 10, 1);
            this.tableLayoutPanel1.Controls.Add(this.simpleButton20, 9, 1);
            this.tableLayoutPanel1.Controls.Add(this.simpleButton19, 8, 1);
            this.tableLayoutPanel1.Controls.Add(this.simpleButton18, 7, 1);
            this.tableLayoutPanel1.Controls.Add(this.simpleButton17, 6, 1);
            this.tableLayoutPanel1.Controls.Add(this.simpleButton16, 5, 1);
            this.tableLayoutPanel1.Controls.Add(this.simpleButton15, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.simpleButton14, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.simpleButton13, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.simpleButton12, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.simpleButton11, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnBackSpace, 10, 0);
            this.tableLayoutPanel1.Controls.Add(this.simpleButton9, 9, 0);
            this.tableLayoutPanel1.Controls.Add(this.simpleButton8, 8, 0);
            this.tableLayoutPanel1.Controls.Add(this.simpleButton7, 7, 0);
            this.tableLayoutPanel1.Controls.Add(this.simpleButton6, 6, 0);
            this.tableLayoutPanel1.Controls.Add(this.simpleButton5, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.simpleButton4, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.simpleButton3, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.simpleButton2, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.simpleButton1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.btn1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 158);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1298, 425);
            this.tableLayoutPanel1.TabIndex = 9;
            // 
            // btnSpace
            // 
            this.btnSpace.Appearance.Font = new System.Drawing.Font("Tahoma", 25F, System.Drawing.FontStyle.Bold);
            this.btnSpace.Appearance.Options.UseFont = true;
            this.tableLayoutPanel1.SetColumnSpan(this.btnSpace, 8);
            this.btnSpace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSpace.Location = new System.Drawing.Point(219, 343);
            this.btnSpace.Name = "btnSpace";
            this.btnSpace.Size = new System.Drawing.Size(858, 79);
            this.btnSpace.TabIndex = 11;
            this.btnSpace.Click += new System.EventHandler(this.btnSpace_Click);
            // 
            // btnUnderScore
            // 
            this.btnUnderScore.Appearance.Font = new System.Drawing.Font("Tahoma", 40F, System.Drawing.FontStyle.Bold);
            this.btnUnderScore.Appearance.Options.UseFont = true;
            this.btnUnderScore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnUnderScore.Location = new System.Drawing.Point(1191, 258);
            this.btnUnderScore.Name = "btnUnderScore";
            this.btnUnderScore.Size = new System.Drawing.Size(104, 79);
            this.btnUnderScore.TabIndex = 11;
            this.btnUnderScore.Text = "_";
            this.btnUnderScore.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // simpleButton45
            // 
            this.simpleButton45.Appearance.Font = new System.Drawing.Font("Tahoma", 40F, System.Drawing.FontStyle.Bold);
            this.simpleButton45.Appearance.Options.UseFont = true;
            this.simpleButton45.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton45.Location = new System.Drawing.Point(1083, 258);
            this.simpleButton45.Name = "simpleButton45";
            this.simpleButton45.Size = new System.Drawing.Size(102, 79);
            this.simpleButton45.TabIndex = 11;
            this.simpleButton45.Text = "Ç";
            this.simpleButton45.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // simpleButton44
            // 
            this.simpleButton44.Appearance.Font = new System.Drawing.Font("Tahoma", 40F, System.Drawing.FontStyle.Bold);
            this.simpleButton44.Appearance.Options.UseFont = true;
            this.simpleButton44.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton44.Location = new System.Drawing.Point(975, 258);
            this.simpleButton44.Name = "simpleButton44";
            this.simpleButton44.Size = new System.Drawing.Size(102, 79);
            this.simpleButton44.TabIndex = 11;
            this.simpleButton44.Text = "Ö";
            this.simpleButton44.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // simpleButton43
            // 
            this.simpleButton43.Appearance.Font = new System.Drawing.Font("Tahoma", 40F, System.Drawing.FontStyle.Bold);
            this.simpleButton43.Appearance.Options.UseFont = true;
            this.simpleButton43.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton43.Location = new System.Drawing.Point(867, 258);
            this.simpleButton43.Name = "simpleButton43";
            this.simpleButton43.Size = new System.Drawing.Size(102, 79);
            this.simpleButton43.TabIndex = 11;
            this.simpleButton43.Text = "M";
            this.simpleButton43.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // simpleButton42
            // 
            this.simpleButton42.Appearance.Font = new System.Drawing.Font("Tahoma", 40F, System.Drawing.FontStyle.Bold);
            this.simpleButton42.Appearance.Options.UseFont = true;
            this.simpleButton42.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton42.Location = new System.Drawing.Point(759, 258);
            this.simpleButton42.Name = "simpleButton42";
            this.simpleButton42.Size = new System.Drawing.Size(102, 79);
            this.simpleButton42.TabIndex = 11;
            this.simpleButton42.Text = "N";
            this.simpleButton42.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // simpleButton41
            // 
            this.simpleButton41.Appearance.Font = new System.Drawing.Font("Tahoma", 40F, System.Drawing.FontStyle.Bold);
            this.simpleButton41.Appearance.Options.UseFont = true;
            this.simpleButton41.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton41.Location = new System.Drawing.Point(651, 258);
            this.simpleButton41.Name = "simpleButton41";
            this.simpleButton41.Size = new System.Drawing.Size(102, 79);
            this.simpleButton41.TabIndex = 11;
            this.simpleButton41.Text = "B";
            this.simpleButton41.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // simpleButton40
            // 
            this.simpleButton40.Appearance.Font = new System.Drawing.Font("Tahoma", 40F, System.Drawing.FontStyle.Bold);
            this.simpleButton40.Appearance.Options.UseFont = true;
            this.simpleButton40.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton40.Location = new System.Drawing.Point(543, 258);
            this.simpleButton40.Name = "simpleButton40";
            this.simpleButton40.Size = new System.Drawing.Size(102, 79);
            this.simpleButton40.TabIndex = 11;
            this.simpleButton40.Text = "V";
            this.simpleButton40.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // simpleButton39
            // 
            this.simpleButton39.Appearance.Font = new System.Drawing.Font("Tahoma", 40F, System.Drawing.FontStyle.Bold);
            this.simpleButton39.Appearance.Options.UseFont = true;
            this.simpleButton39.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton39.Location = new System.Drawing.Point(435, 258);
            this.simpleButton39.Name = "simpleButton39";
            this.simpleButton39.Size = new System.Drawing.Size(102, 79);
            this.simpleButton39.TabIndex = 11;
            this.simpleButton39.Text = "C";
            this.simpleButton39.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // simpleButton38
            // 
            this.simpleButton38.Appearance.Font = new System.Drawing.Font("Tahoma", 40F, System.Drawing.FontStyle.Bold);
            this.simpleButton38.Appearance.Options.UseFont = true;
            this.simpleButton38.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton38.Location = new System.Drawing.Point(327, 258);
            this.simpleButton38.Name = "simpleButton38";
            this.simpleButton38.Size = new System.Drawing.Size(102, 79);
            this.simpleButton38.TabIndex = 11;
            this.simpleButton38.Text = "X";
            this.simpleButton38.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // simpleButton37
            // 
            this.simpleButton37.Appearance.Font = new System.Drawing.Font("Tahoma", 40F, System.Drawing.FontStyle.Bold);
            this.simpleButton37.Appearance.Options.UseFont = true;
            this.simpleButton37.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton37.Location = new System.Drawing.Point(219, 258);
            this.simpleButton37.Name = "simpleButton37";
            this.simpleButton37.Size = new System.Drawing.Size(102, 79);
            this.simpleButton37.TabIndex = 11;
            this.simpleButton37.Text = "Z";
            this.simpleButton37.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnGreater
            // 
            this.btnGreater.Appearance.Font = new System.Drawing.Font("Tahoma", 40F, System.Drawing.FontStyle.Bold);
            this.btnGreater.Appearance.Options.UseFont = true;
            this.btnGreater.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnGreater.Location = new System.Drawing.Point(111, 258);
            this.btnGreater.Name = "btnGreater";
            this.btnGreater.Size = new System.Drawing.Size(102, 79);
            this.btnGreater.TabIndex = 11;
            this.btnGreater.Text = ">";
            this.btnGreater.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnLower
            // 
            this.btnLower.Appearance.Font = new System.Drawing.Font("Tahoma", 40F, System.Drawing.FontStyle.Bold);
            this.btnLower.Appearance.Options.UseFont = true;
            this.btnLower.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLower.Location = new System.Drawing.Point(3, 258);
            this.btnLower.Name = "btnLower";
            this.btnLower.Size = new System.Drawing.Size(102, 79);
            this.btnLower.TabIndex = 11;
            this.btnLower.Text = "<";
            this.btnLower.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnScore
            // 
            this.btnScore.Appearance.Font = new System.Drawing.Font("Tahoma", 40F, System.Drawing.FontStyle.Bold);
            this.btnScore.Appearance.Options.UseFont = true;
            this.btnScore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnScore.Location = new System.Drawing.Point(1191, 173);
            this.btnScore.Name = "btnScore";
            this.btnScore.Size = new System.Drawing.Size(104, 79);
            this.btnScore.TabIndex = 11;
            this.btnScore.Text = "-";
            this.btnScore.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // simpleButton33
            // 
            this.simpleButton33.Appearance.Font = new System.Drawing.Font("Tahoma", 40F, System.Drawing.FontStyle.Bold);
            this.simpleButton33.Appearance.Options.UseFont = true;
            this.simpleButton33.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton33.Location = new System.Drawing.Point(1083, 173);
            this.simpleButton33.Name = "simpleButton33";
            this.simpleButton33.Size = new System.Drawing.Size(102, 79);
            this.simpleButton33.TabIndex = 11;
            this.simpleButton33.Text = "İ";
            this.simpleButton33.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // simpleButton32
            // 
            this.simpleButton32.Appearance.Font = new System.Drawing.Font("Tahoma", 40F, System.Drawing.FontStyle.Bold);
            this.simpleButton32.Appearance.Options.UseFont = true;
            this.simpleButton32.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton32.Location = new System.Drawing.Point(975, 173);
            this.simpleButton32.Name = "simpleButton32";
            this.simpleButton32.Size = new System.Drawing.Size(102, 79);
            this.simpleButton32.TabIndex = 11;
            this.simpleButton32.Text = "Ş";
            this.simpleButton32.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // simpleButton31
            // 
            this.simpleButton31.Appearance.Font = new System.Drawing.Font("Tahoma", 40F, System.Drawing.FontStyle.Bold);
            this.simpleButton31.Appearance.Options.UseFont = true;
            this.simpleButton31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton31.Location = new System.Drawing.Point(867, 173);
            this.simpleButton31.Name = "simpleButton31";
            this.simpleButton31.Size = new System.Drawing.Size(102, 79);
            this.simpleButton31.TabIndex = 11;
            this.simpleButton31.Text = "L";
            this.simpleButton31.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // simpleButton30
            // 
            this.simpleButton30.Appearance.Font = new System.Drawing.Font("Tahoma", 40F, System.Drawing.FontStyle.Bold);
            this.simpleButton30.Appearance.Options.UseFont = true;
            this.simpleButton30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton30.Location = new System.Drawing.Point(759, 173);
            this.simpleButton30.Name = "simpleButton30";
            this.simpleButton30.Size = new System.Drawing.Size(102, 79);
            this.simpleButton30.TabIndex = 11;
            this.simpleButton30.Text = "K";
            this.simpleButton30.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // simpleButton29
            // 
            this.simpleButton29.Appearance.Font = new System.Drawing.Font("Tahoma", 40F, System.Drawing.FontStyle.Bold);
            this.simpleButton29.Appearance.Options.UseFont = true;
            this.simpleButton29.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton29.Location = new System.Drawing.Point(651, 173);
            this.simpleButton29.Name = "simpleButton29";
            this.simpleButton29.Size = new System.Drawing.Size(102, 79);
            this.simpleButton29.TabIndex = 11;
            this.simpleButton29.Text = "J";
            this.simpleButton29.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // simpleButton28
            // 
            this.simpleButton28.Appearance.Font = new System.Drawing.Font("Tahoma", 40F, System.Drawing.FontStyle.Bold);
            this.simpleButton28.Appearance.Options.UseFont = true;
            this.simpleButton28.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton28.Location = new System.Drawing.Point(543, 173);
            this.simpleButton28.Name = "simpleButton28";
            this.simpleButton28.Size = new System.Drawing.Size(102, 79);
            this.simpleButton28.TabIndex = 11;
            this.simpleButton28.Text = "H";
            this.simpleButton28.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // simpleButton27
            // 
            this.simpleButton27.Appearance.Font = new System.Drawing.Font("Tahoma", 40F, System.Drawing.FontStyle.Bold);
            this.simpleButton27.Appearance.Options.UseFont = true;
            this.simpleButton27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton27.Location = new System.Drawing.Point(435, 173);
            this.simpleButton27.Name = "simpleButton27";
            this.simpleButton27.Size = new System.Drawing.Size(102, 79);
            this.simpleButton27.TabIndex = 11;
            this.simpleButton27.Text = "G";
            this.simpleButton27.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // simpleButton26
            // 
            this.simpleButton26.Appearance.Font = new System.Drawing.Font("Tahoma", 40F, System.Drawing.FontStyle.Bold);
            this.simpleButton26.Appearance.Options.UseFont = true;
            this.simpleButton26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton26.Location = new System.Drawing.Point(327, 173);
            this.simpleButton26.Name = "simpleButton26";
            this.simpleButton26.Size = new System.Drawing.Size(102, 79);
            this.simpleButton26.TabIndex = 11;
            this.simpleButton26.Text = "F";
            this.simpleButton26.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // simpleButton25
            // 
            this.simpleButton25.Appearance.Font = new System.Drawing.Font("Tahoma", 40F, System.Drawing.FontStyle.Bold);
            this.simpleButton25.Appearance.Options.UseFont = true;
            this.simpleButton25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton25.Location = new System.Drawing.Point(219, 173);
            this.simpleButton25.Name = "simpleButton25";
            this.simpleButton25.Size = new System.Drawing.Size(102, 79);
            this.simpleButton25.TabIndex = 11;
            this.simpleButton25.Text = "D";
            this.simpleButton25.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // simpleButton24
            // 
            this.simpleButton24.Appearance.Font = new System.Drawing.Font("Tahoma", 40F, System.Drawing.FontStyle.Bold);
            this.simpleButton24.Appearance.Options.UseFont = true;
            this.simpleButton24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton24.Location = new System.Drawing.Point(111, 173);
            this.simpleButton24.Name = "simpleButton24";
            this.simpleButton24.Size = new System.Drawing.Size(102, 79);
            this.simpleButton24.TabIndex = 11;
            this.simpleButton24.Text = "S";
            this.simpleButton24.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // simpleButton23
            // 
            this.simpleButton23.Appearance.Font = new System.Drawing.Font("Tahoma", 40F, System.Drawing.FontStyle.Bold);
            this.simpleButton23.Appearance.Options.UseFont = true;
            this.simpleButton23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton23.Location = new System.Drawing.Point(3, 173);
            this.simpleButton23.Name = "simpleButton23";
            this.simpleButton23.Size = new System.Drawing.Size(102, 79);
            this.simpleButton23.TabIndex = 11;
            this.simpleButton23.Text = "A";
            this.simpleButton23.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // simpleButton22
            // 
            this.simpleButton22.Appearance.Font = new System.Drawing.Font("Tahoma", 40F, System.Drawing.FontStyle.Bold);
            this.simpleButton22.Appearance.Options.UseFont = true;
            this.simpleButton22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton22.Location = new System.Drawing.Point(1191, 88);
            this.simpleButton22.Name = "simpleButton22";
            this.simpleButton22.Size = new System.Drawing.Size(104, 79);
            this.simpleButton22.TabIndex = 11;
            this.simpleButton22.Text = "Ü";
            this.simpleButton22.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // simpleButton21
            // 
            this.simpleButton21.Appearance.Font = new System.Drawing.Font("Tahoma", 40F, System.Drawing.FontStyle.Bold);
            this.simpleButton21.Appearance.Options.UseFont = true;
            this.simpleButton21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton21.Location = new System.Drawing.Point(1083, 88);
            this.simpleButton21.Name = "simpleButton21";
            this.simpleButton21.Size = new System.Drawing.Size(102, 79);
            this.simpleButton21.TabIndex = 11;
            this.simpleButton21.Text = "Ğ";
            this.simpleButton21.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // simpleButton20
            // 
            this.simpleButton20.Appearance.Font = new System.Drawing.Font("Tahoma", 40F, System.Drawing.FontStyle.Bold);
            this.simpleButton20.Appearance.Options.UseFont = true;
            this.simpleButton20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton20.Location = new System.Drawing.Point(975, 88);
            this.simpleButton20.Name = "simpleButton20";
            this.simpleButton20.Size = new System.Drawing.Size(102, 79);
            this.simpleButton20.TabIndex = 11;
            this.simpleButton20.Text = "P";
            this.simpleButton20.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // simpleButton19
            // 
            this.simpleButton19.Appearance.Font = new System.Drawing.Font("Tahoma", 40F, System.Drawing.FontStyle.Bold);
            this.simpleButton19.Appearance.Options.UseFont = true;
            this.simpleButton19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton19.Location = new System.Drawing.Point(867, 88);
            this.simpleButton19.Name = "simpleButton19";
            this.simpleButton19.Size = new System.Drawing.Size(102, 79);
            this.simpleButton19.TabIndex = 11;
            this.simpleButton19.Text = "O";
            this.simpleButton19.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // simpleButton18
            // 
            this.simpleButton18.Appearance.Font = new System.Drawing.Font("Tahoma", 40F, System.Drawing.FontStyle.Bold);
            this.simpleButton18.Appearance.Options.UseFont = true;
            this.simpleButton18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton18.Location = new System.Drawing.Point(759, 88);
            this.simpleButton18.Name = "simpleButton18";
            this.simpleButton18.Size = new System.Drawing.Size(102, 79);
            this.simpleButton18.TabIndex = 11;
            this.simpleButton18.Text = "I";
            this.simpleButton18.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // simpleButton17
            // 
            this.simpleButton17.Appearance.Font = new System.Drawing.Font("Tahoma", 40F, System.Drawing.FontStyle.Bold);
            this.simpleButton17.Appearance.Options.UseFont = true;
            this.simpleButton17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton17.Location = new System.Drawing.Point(651, 88);
            this.simpleButton17.Name = "simpleButton17";
            this.simpleButton17.Size = new System.Drawing.Size(102, 79);
            this.simpleButton17.TabIndex = 11;
            this.simpleButton17.Text = "U";
            this.simpleButton17.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // simpleButton16
            // 
            this.simpleButton16.Appearance.Font = new System.Drawing.Font("Tahoma", 40F, System.Drawing.FontStyle.Bold);
            this.simpleButton16.Appearance.Options.UseFont = true;
            this.simpleButton16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton16.Location = new System.Drawing.Point(543, 88);
            this.simpleButton16.Name = "simpleButton16";
            this.simpleButton16.Size = new System.Drawing.Size(102, 79);
            this.simpleButton16.TabIndex = 11;
            this.simpleButton16.Text = "Y";
            this.simpleButton16.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // simpleButton15
            // 
            this.simpleButton15.Appearance.Font = new System.Drawing.Font("Tahoma", 40F, System.Drawing.FontStyle.Bold);
            this.simpleButton15.Appearance.Options.UseFont = true;
            this.simpleButton15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton15.Location = new System.Drawing.Point(435, 88);
            this.simpleButton15.Name = "simpleButton15";
            this.simpleButton15.Size = new System.Drawing.Size(102, 79);
            this.simpleButton15.TabIndex = 11;
            this.simpleButton15.Text = "T";
            this.simpleButton15.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // simpleButton14
            // 
            this.simpleButton14.Appearance.Font = new System.Drawing.Font("Tahoma", 40F, System.Drawing.FontStyle.Bold);
            this.simpleButton14.Appearance.Options.UseFont = true;
            this.simpleButton14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton14.Location = new System.Drawing.Point(327, 88);
            this.simpleButton14.Name = "simpleButton14";
            this.simpleButton14.Size = new System.Drawing.Size(102, 79);
            this.simpleButton14.TabIndex = 11;
            this.simpleButton14.Text = "R";
            this.simpleButton14.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // simpleButton13
            // 
            this.simpleButton13.Appearance.Font = new System.Drawing.Font("Tahoma", 40F, System.Drawing.FontStyle.Bold);
            this.simpleButton13.Appearance.Options.UseFont = true;
            this.simpleButton13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton13.Location = new System.Drawing.Point(219, 88);
            this.simpleButton13.Name = "simpleButton13";
            this.simpleButton13.Size = new System.Drawing.Size(102, 79);
            this.simpleButton13.TabIndex = 11;
            this.simpleButton13.Text = "E";
            this.simpleButton13.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // simpleButton12
            // 
            this.simpleButton12.Appearance.Font = new System.Drawing.Font("Tahoma", 40F, System.Drawing.FontStyle.Bold);
            this.simpleButton12.Appearance.Options.UseFont = true;
            this.simpleButton12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton12.Location = new System.Drawing.Point(111, 88);
            this.simpleButton12.Name = "simpleButton12";
            this.simpleButton12.Size = new System.Drawing.Size(102, 79);
            this.simpleButton12.TabIndex = 11;
            this.simpleButton12.Text = "W";
            this.simpleButton12.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // simpleButton11
            // 
            this.simpleButton11.Appearance.Font = new System.Drawing.Font("Tahoma", 40F, System.Drawing.FontStyle.Bold);
            this.simpleButton11.Appearance.Options.UseFont = true;
            this.simpleButton11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton11.Location = new System.Drawing.Point(3, 88);
            this.simpleButton11.Name = "simpleButton11";
            this.simpleButton11.Size = new System.Drawing.Size(102, 79);
            this.simpleButton11.TabIndex = 11;
            this.simpleButton11.Text = "Q";
            this.simpleButton11.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnBackSpace
            // 
            this.btnBackSpace.Appearance.Font = new System.Drawing.Font("Tahoma", 40F, System.Drawing.FontStyle.Bold);
            this.btnBackSpace.Appearance.Options.UseFont = true;
            this.tableLayoutPanel1.SetColumnSpan(this.btnBackSpace, 2);
            this.btnBackSpace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnBackSpace.Location = new System.Drawing.Point(1083, 3);
            this.btnBackSpace.Name = "btnBackSpace";
            this.btnBackSpace.Size = new System.Drawing.Size(212, 79);
            this.btnBackSpace.TabIndex = 11;
            this.btnBackSpace.Text = "<--";
            this.btnBackSpace.Click += new System.EventHandler(this.btnBackSpace_Click);
            // 
            // simpleButton9
            // 
            this.simpleButton9.Appearance.Font = new System.Drawing.Font("Tahoma", 40F, System.Drawing.FontStyle.Bold);
            this.simpleButton9.Appearance.Options.UseFont = true;
            this.simpleButton9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton9.Location = new System.Drawing.Point(975, 3);
            this.simpleButton9.Name = "simpleButton9";
            this.simpleButton9.Size = new System.Drawing.Size(102, 79);
            this.simpleButton9.TabIndex = 11;
            this.simpleButton9.Text = "0";
            this.simpleButton9.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // simpleButton8
            // 
            this.simpleButton8.Appearance.Font = new System.Drawing.Font("Tahoma", 40F, System.Drawing.FontStyle.Bold);
            this.simpleButton8.Appearance.Options.UseFont = true;
            this.simpleButton8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton8.Location = new System.Drawing.Point(867, 3);
            this.simpleButton8.Name = "simpleButton8";
            this.simpleButton8.Size = new System.Drawing.Size(102, 79);
            this.simpleButton8.TabIndex = 11;
            this.simpleButton8.Text = "9";
            this.simpleButton8.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // simpleButton7
            // 
            this.simpleButton7.Appearance.Font = new System.Drawing.Font("Tahoma", 40F, System.Drawing.FontStyle.Bold);
            this.simpleButton7.Appearance.Options.UseFont = true;
            this.simpleButton7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton7.Location = new System.Drawing.Point(759, 3);
            this.simpleButton7.Name = "simpleButton7";
            this.simpleButton7.Size = new System.Drawing.Size(102, 79);
            this.simpleButton7.TabIndex = 11;
            this.simpleButton7.Text = "8";
            this.simpleButton7.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // simpleButton6
            // 
            this.simpleButton6.Appearance.Font = new System.Drawing.Font("Tahoma", 40F, System.Drawing.FontStyle.Bold);
            this.simpleButton6.Appearance.Options.UseFont = true;
            this.simpleButton6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton6.Location = new System.Drawing.Point(651, 3);
            this.simpleButton6.Name = "simpleButton6";
            this.simpleButton6.Size = new System.Drawing.Size(102, 79);
            this.simpleButton6.TabIndex = 11;
            this.simpleButton6.Text = "7";
            this.simpleButton6.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // simpleButton5
            // 
            this.simpleButton5.Appearance.Font = new System.Drawing.Font("Tahoma", 40F, System.Drawing.FontStyle.Bold);
            this.simpleButton5.Appearance.Options.UseFont = true;
            this.simpleButton5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton5.Location = new System.Drawing.Point(543, 3);
            this.simpleButton5.Name = "simpleButton5";
            this.simpleButton5.Size = new System.Drawing.Size(102, 79);
            this.simpleButton5.TabIndex = 11;
            this.simpleButton5.Text = "6";
            this.simpleButton5.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // simpleButton4
            // 
            this.simpleButton4.Appearance.Font = new System.Drawing.Font("Tahoma", 40F, System.Drawing.FontStyle.Bold);
            this.simpleButton4.Appearance.Options.UseFont = true;
            this.simpleButton4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton4.Location = new System.Drawing.Point(435, 3);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(102, 79);
            this.simpleButton4.TabIndex = 11;
            this.simpleButton4.Text = "5";
            this.simpleButton4.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // simpleButton3
            // 
            this.simpleButton3.Appearance.Font = new System.Drawing.Font("Tahoma", 40F, System.Drawing.FontStyle.Bold);
            this.simpleButton3.Appearance.Options.UseFont = true;
            this.simpleButton3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton3.Location = new System.Drawing.Point(327, 3);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(102, 79);
            this.simpleButton3.TabIndex = 11;
            this.simpleButton3.Text = "4";
            this.simpleButton3.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Appearance.Font = new System.Drawing.Font("Tahoma", 40F, System.Drawing.FontStyle.Bold);
            this.simpleButton2.Appearance.Options.UseFont = true;
            this.simpleButton2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton2.Location = new System.Drawing.Point(219, 3);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(102, 79);
            this.simpleButton2.TabIndex = 11;
            this.simpleButton2.Text = "3";
            this.simpleButton2.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Appearance.Font = new System.Drawing.Font("Tahoma", 40F, System.Drawing.FontStyle.Bold);
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton1.Location = new System.Drawing.Point(111, 3);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(102, 79);
            this.simpleButton1.TabIndex = 11;
            this.simpleButton1.Text = "2";
            this.simpleButton1.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btn1
            // 
            this.btn1.Appearance.Font = new System.Drawing.Font("Tahoma", 40F, System.Drawing.FontStyle.Bold);
            this.btn1.Appearance.Options.UseFont = true;
            this.btn1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn1.Location = new System.Drawing.Point(3, 3);
            this.btn1.Name = "btn1";
            this.btn1.Size = new System.Drawing.Size(102, 79);
            this.btn1.TabIndex = 10;
            this.btn1.Text = "1";
            this.btn1.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // lblCaption
            // 
            this.lblCaption.Appearance.Font = new System.Drawing.Font("Tahoma", 25F, System.Drawing.FontStyle.Bold);
            this.lblCaption.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.lblCaption.Appearance.Options.UseFont = true;
            this.lblCaption.Appearance.Options.UseForeColor = true;
            this.lblCaption.Appearance.Options.UseTextOptions = true;
            this.lblCaption.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblCaption.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblCaption.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lblCaption.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCaption.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblCaption.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCaption.Location = new System.Drawing.Point(0, 0);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(1298, 102);
            this.lblCaption.TabIndex = 15;
            // 
            // KeyBoard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1298, 668);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.tableLayoutPanel3);
            this.Controls.Add(this.teSearch);
            this.Controls.Add(this.lblCaption);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "KeyBoard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Klavye";
            this.Load += new System.EventHandler(this.KeyBoard_Load);
            ((System.ComponentModel.ISupportInitialize)(this.teSearch.Properties)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Pelroto.Classes.CustomTextEdit teSearch;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private DevExpress.XtraEditors.SimpleButton btnApprove;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton btn1;
        private DevExpress.XtraEditors.SimpleButton btnSpace;
        private DevExpress.XtraEditors.SimpleButton btnUnderScore;
        private DevExpress.XtraEditors.SimpleButton simpleButton45;
        private DevExpress.XtraEditors.SimpleButton simpleButton44;
        private DevExpress.XtraEditors.SimpleButton simpleButton43;
        private DevExpress.XtraEditors.SimpleButton simpleButton42;
        private DevExpress.XtraEditors.SimpleButton simpleButton41;
        private DevExpress.XtraEditors.SimpleButton simpleButton40;
        private DevExpress.XtraEditors.SimpleButton simpleButton39;
        private DevExpress.XtraEditors.SimpleButton simpleButton38;
        private DevExpress.XtraEditors.SimpleButton simpleButton37;
        private DevExpress.XtraEditors.SimpleButton btnGreater;
        private DevExpress.XtraEditors.SimpleButton btnLower;
        private DevExpress.XtraEditors.SimpleButton btnScore;
        private DevExpress.XtraEditors.SimpleButton simpleButton33;
        private DevExpress.XtraEditors.SimpleButton simpleButton32;
        private DevExpress.XtraEditors.SimpleButton simpleButton31;
        private DevExpress.XtraEditors.SimpleButton simpleButton30;
        private DevExpress.XtraEditors.SimpleButton simpleButton29;
        private DevExpress.XtraEditors.SimpleButton simpleButton28;
        private DevExpress.XtraEditors.SimpleButton simpleButton27;
        private DevExpress.XtraEditors.SimpleButton simpleButton26;
        private DevExpress.XtraEditors.SimpleButton simpleButton25;
        private DevExpress.XtraEditors.SimpleButton simpleButton24;
        private DevExpress.XtraEditors.SimpleButton simpleButton23;
        private DevExpress.XtraEditors.SimpleButton simpleButton22;
        private DevExpress.XtraEditors.SimpleButton simpleButton21;
        private DevExpress.XtraEditors.SimpleButton simpleButton20;
        private DevExpress.XtraEditors.SimpleButton simpleButton19;
        private DevExpress.XtraEditors.SimpleButton simpleButton18;
        private DevExpress.XtraEditors.SimpleButton simpleButton17;
        private DevExpress.XtraEditors.SimpleButton simpleButton16;
        private DevExpress.XtraEditors.SimpleButton simpleButton15;
        private DevExpress.XtraEditors.SimpleButton simpleButton14;
        private DevExpress.XtraEditors.SimpleButton simpleButton13;
        private DevExpress.XtraEditors.SimpleButton simpleButton12;
        private DevExpress.XtraEditors.SimpleButton simpleButton11;
        private DevExpress.XtraEditors.SimpleButton btnBackSpace;
        private DevExpress.XtraEditors.SimpleButton simpleButton9;
        private DevExpress.XtraEditors.SimpleButton simpleButton8;
        private DevExpress.XtraEditors.SimpleButton simpleButton7;
        private DevExpress.XtraEditors.SimpleButton simpleButton6;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.LabelControl lblCaption;
    }
}
