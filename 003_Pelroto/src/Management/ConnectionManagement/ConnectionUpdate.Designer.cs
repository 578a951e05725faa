namespace Pelroto.Management.ConnectionManagement
{
    partial class ConnectionUpdate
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
            this.labelId = new DevExpress.XtraEditors.LabelControl();
            this.txtId = new Pelroto.Classes.CustomTextEdit();
            this.labelCompanyId = new DevExpress.XtraEditors.LabelControl();
            this.glueCompanyId = new DevExpress.XtraEditors.GridLookUpEdit();
            this.labelPeriod = new DevExpress.XtraEditors.LabelControl();
            this.cbePeriod = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelServerName = new DevExpress.XtraEditors.LabelControl();
            this.txtServerName = new Pelroto.Classes.CustomTextEdit();
            this.labelDatabaseName = new DevExpress.XtraEditors.LabelControl();
            this.cbeDatabaseName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelUsername = new DevExpress.XtraEditors.LabelControl();
            this.txtUsername = new Pelroto.Classes.CustomTextEdit();
            this.labelPassword = new DevExpress.XtraEditors.LabelControl();
            this.txtPassword = new Pelroto.Classes.CustomTextEdit();
            this.labelServerNamePDKS = new DevExpress.XtraEditors.LabelControl();
            this.txtServerNamePDKS = new Pelroto.Classes.CustomTextEdit();
            this.labelDatabaseNamePDKS = new DevExpress.XtraEditors.LabelControl();
            this.txtDatabaseNamePDKS = new Pelroto.Classes.CustomTextEdit();
            this.labelUsernamePDKS = new DevExpress.XtraEditors.LabelControl();
            this.txtUsernamePDKS = new Pelroto.Classes.CustomTextEdit();
            this.labelPasswordPDKS = new DevExpress.XtraEditors.LabelControl();
            this.txtPasswordPDKS = new Pelroto.Classes.CustomTextEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueCompanyId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbePeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtServerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeDatabaseName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsername.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtServerNamePDKS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatabaseNamePDKS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsernamePDKS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPasswordPDKS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            this.SuspendLayout();
            // 
            // labelId
            // 
            this.labelId.Location = new System.Drawing.Point(10, 13);
            this.labelId.Name = "labelId";
            this.labelId.Size = new System.Drawing.Size(120, 13);
            this.labelId.TabIndex = 100;
            this.labelId.Text = "Id";
            // 
            // txtId
            // 
            this.txtId.Location = new System.Drawing.Point(140, 10);
            this.txtId.Name = "txtId";
            this.txtId.Properties.ReadOnly = true;
            this.txtId.Size = new System.Drawing.Size(200, 20);
            this.txtId.TabIndex = 0;
            // 
            // labelCompanyId
            // 
            this.labelCompanyId.Location = new System.Drawing.Point(10, 39);
            this.labelCompanyId.Name = "labelCompanyId";
            this.labelCompanyId.Size = new System.Drawing.Size(120, 13);
            this.labelCompanyId.TabIndex = 101;
            this.labelCompanyId.Text = "Firma";
            // 
            // glueCompanyId
            // 
            this.glueCompanyId.Location = new System.Drawing.Point(140, 36);
            this.glueCompanyId.Name = "glueCompanyId";
            this.glueCompanyId.Properties.NullText = "";
            this.glueCompanyId.Properties.PopupView = this.gridLookUpEdit1View;
            this.glueCompanyId.EditValueChanged += new System.EventHandler(this.glueCompanyId_EditValueChanged);
            this.glueCompanyId.Size = new System.Drawing.Size(200, 20);
            this.glueCompanyId.TabIndex = 1;
            // 
            // labelPeriod
            // 
            this.labelPeriod.Location = new System.Drawing.Point(10, 65);
            this.labelPeriod.Name = "labelPeriod";
            this.labelPeriod.Size = new System.Drawing.Size(120, 13);
            this.labelPeriod.TabIndex = 102;
            this.labelPeriod.Text = "Dönem";
            // 
            // cbePeriod
            // 
            this.cbePeriod.Location = new System.Drawing.Point(140, 62);
            this.cbePeriod.Name = "cbePeriod";
            this.cbePeriod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbePeriod.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbePeriod.SelectedIndexChanged += new System.EventHandler(this.cbePeriod_SelectedIndexChanged);
            this.cbePeriod.Size = new System.Drawing.Size(200, 20);
            this.cbePeriod.TabIndex = 2;
            // 
            // labelServerName
            // 
            this.labelServerName.Location = new System.Drawing.Point(10, 91);
            this.labelServerName.Name = "labelServerName";
            this.labelServerName.Size = new System.Drawing.Size(120, 13);
            this.labelServerName.TabIndex = 103;
            this.labelServerName.Text = "Sunucu";
            // 
            // txtServerName
            // 
            this.txtServerName.Location = new System.Drawing.Point(140, 88);
            this.txtServerName.Name = "txtServerName";
            this.txtServerName.Leave += new System.EventHandler(this.txtServerName_Leave);
            this.txtServerName.Size = new System.Drawing.Size(200, 20);
            this.txtServerName.TabIndex = 3;
            // 
            // labelDatabaseName
            // 
            this.labelDatabaseName.Location = new System.Drawing.Point(10, 117);
            this.labelDatabaseName.Name = "labelDatabaseName";
            this.labelDatabaseName.Size = new System.Drawing.Size(120, 13);
            this.labelDatabaseName.TabIndex = 104;
            this.labelDatabaseName.Text = "Veritabanı";
            // 
            // cbeDatabaseName
            // 
            this.cbeDatabaseName.Location = new System.Drawing.Point(140, 114);
            this.cbeDatabaseName.Name = "cbeDatabaseName";
            this.cbeDatabaseName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeDatabaseName.Size = new System.Drawing.Size(200, 20);
            this.cbeDatabaseName.TabIndex = 4;
            // 
            // labelUsername
            // 
            this.labelUsername.Location = new System.Drawing.Point(10, 143);
            this.labelUsername.Name = "labelUsername";
            this.labelUsername.Size = new System.Drawing.Size(120, 13);
            this.labelUsername.TabIndex = 105;
            this.labelUsername.Text = "Kullanıcı Adı";
            // 
            // txtUsername
            // 
            this.txtUsername.Location = new System.Drawing.Point(140, 140);
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.Size = new System.Drawing.Size(200, 20);
            this.txtUsername.TabIndex = 5;
            // 
            // labelPassword
            // 
            this.labelPassword.Location = new System.Drawing.Point(10, 169);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Size = new System.Drawing.Size(120, 13);
            this.labelPassword.TabIndex = 106;
            this.labelPassword.Text = "Parola";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(140, 166);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(200, 20);
            this.txtPassword.TabIndex = 6;
            // 
            // labelServerNamePDKS
            // 
            this.labelServerNamePDKS.Location = new System.Drawing.Point(10, 195);
            this.labelServerNamePDKS.Name = "labelServerNamePDKS";
            this.labelServerNamePDKS.Size = new System.Drawing.Size(120, 13);
            this.labelServerNamePDKS.TabIndex = 107;
            this.labelServerNamePDKS.Text = "Sunucu (PDKS)";
            // 
            // txtServerNamePDKS
            // 
            this.txtServerNamePDKS.Location = new System.Drawing.Point(140, 192);
            this.txtServerNamePDKS.Name = "txtServerNamePDKS";
            this.txtServerNamePDKS.Size = new System.Drawing.Size(200, 20);
            this.txtServerNamePDKS.TabIndex = 7;
            // 
            // labelDatabaseNamePDKS
            // 
            this.labelDatabaseNamePDKS.Location = new System.Drawing.Point(10, 221);
            this.labelDatabaseNamePDKS.Name = "labelDatabaseNamePDKS";
            this.labelDatabaseNamePDKS.Size = new System.Drawing.Size(120, 13);
            this.labelDatabaseNamePDKS.TabIndex = 108;
            this.labelDatabaseNamePDKS.Text = "Veritabanı (PDKS)";
            // 
            // txtDatabaseNamePDKS
            // 
            this.txtDatabaseNamePDKS.Location = new System.Drawing.Point(140, 218);
            this.txtDatabaseNamePDKS.Name = "txtDatabaseNamePDKS";
            this.txtDatabaseNamePDKS.Size = new System.Drawing.Size(200, 20);
            this.txtDatabaseNamePDKS.TabIndex = 8;
            // 
            // labelUsernamePDKS
            // 
            this.labelUsernamePDKS.Location = new System.Drawing.Point(10, 247);
            this.labelUsernamePDKS.Name = "labelUsernamePDKS";
            this.labelUsernamePDKS.Size = new System.Drawing.Size(120, 13);
            this.labelUsernamePDKS.TabIndex = 109;
            this.labelUsernamePDKS.Text = "Kullanıcı Adı (PDKS)";
            // 
            // txtUsernamePDKS
            // 
            this.txtUsernamePDKS.Location = new System.Drawing.Point(140, 244);
            this.txtUsernamePDKS.Name = "txtUsernamePDKS";
            this.txtUsernamePDKS.Size = new System.Drawing.Size(200, 20);
            this.txtUsernamePDKS.TabIndex = 9;
            // 
            // labelPasswordPDKS
            // 
            this.labelPasswordPDKS.Location = new System.Drawing.Point(10, 273);
            this.labelPasswordPDKS.Name = "labelPasswordPDKS";
            this.labelPasswordPDKS.Size = new System.Drawing.Size(120, 13);
            this.labelPasswordPDKS.TabIndex = 110;
            this.labelPasswordPDKS.Text = "Parola (PDKS)";
            // 
            // txtPasswordPDKS
            // 
            this.txtPasswordPDKS.Location = new System.Drawing.Point(140, 270);
            this.txtPasswordPDKS.Name = "txtPasswordPDKS";
            this.txtPasswordPDKS.Properties.PasswordChar = '*';
            this.txtPasswordPDKS.Size = new System.Drawing.Size(200, 20);
            this.txtPasswordPDKS.TabIndex = 10;
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.btnSave.Appearance.Font = new System.Drawing.Font("Arial", 10.25F);
            this.btnSave.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Appearance.Options.UseForeColor = true;
            this.btnSave.AppearanceHovered.BackColor = System.Drawing.Color.Green;
            this.btnSave.AppearanceHovered.Options.UseBackColor = true;
            this.btnSave.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.btnSave.AppearancePressed.Options.UseBackColor = true;
            this.btnSave.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnSave.Location = new System.Drawing.Point(10, 300);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(330, 45);
            this.btnSave.TabIndex = 11;
            this.btnSave.Text = "Kaydet";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // ConnectionUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(350, 354);
            this.Controls.Add(this.labelId);
            this.Controls.Add(this.txtId);
            this.Controls.Add(this.labelCompanyId);
            this.Controls.Add(this.glueCompanyId);
            this.Controls.Add(this.labelPeriod);
            this.Controls.Add(this.cbePeriod);
            this.Controls.Add(this.labelServerName);
            this.Controls.Add(this.txtServerName);
            this.Controls.Add(this.labelDatabaseName);
            this.Controls.Add(this.cbeDatabaseName);
            this.Controls.Add(this.labelUsername);
            this.Controls.Add(this.txtUsername);
            this.Controls.Add(this.labelPassword);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.labelServerNamePDKS);
            this.Controls.Add(this.txtServerNamePDKS);
            this.Controls.Add(this.labelDatabaseNamePDKS);
            this.Controls.Add(this.txtDatabaseNamePDKS);
            this.Controls.Add(this.labelUsernamePDKS);
            this.Controls.Add(this.txtUsernamePDKS);
            this.Controls.Add(this.labelPasswordPDKS);
            this.Controls.Add(this.txtPasswordPDKS);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConnectionUpdate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Bağlantı Güncelle";
            this.Load += new System.EventHandler(this.ConnectionUpdate_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueCompanyId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbePeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtServerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeDatabaseName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsername.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtServerNamePDKS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatabaseNamePDKS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsernamePDKS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPasswordPDKS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraEditors.LabelControl labelId;
        private Pelroto.Classes.CustomTextEdit txtId;
        private DevExpress.XtraEditors.LabelControl labelCompanyId;
        private DevExpress.XtraEditors.GridLookUpEdit glueCompanyId;
        private DevExpress.XtraEditors.LabelControl labelPeriod;
        private DevExpress.XtraEditors.ComboBoxEdit cbePeriod;
        private DevExpress.XtraEditors.LabelControl labelServerName;
        private Pelroto.Classes.CustomTextEdit txtServerName;
        private DevExpress.XtraEditors.LabelControl labelDatabaseName;
        private DevExpress.XtraEditors.ComboBoxEdit cbeDatabaseName;
        private DevExpress.XtraEditors.LabelControl labelUsername;
        private Pelroto.Classes.CustomTextEdit txtUsername;
        private DevExpress.XtraEditors.LabelControl labelPassword;
        private Pelroto.Classes.CustomTextEdit txtPassword;
        private DevExpress.XtraEditors.LabelControl labelServerNamePDKS;
        private Pelroto.Classes.CustomTextEdit txtServerNamePDKS;
        private DevExpress.XtraEditors.LabelControl labelDatabaseNamePDKS;
        private Pelroto.Classes.CustomTextEdit txtDatabaseNamePDKS;
        private DevExpress.XtraEditors.LabelControl labelUsernamePDKS;
        private Pelroto.Classes.CustomTextEdit txtUsernamePDKS;
        private DevExpress.XtraEditors.LabelControl labelPasswordPDKS;
        private Pelroto.Classes.CustomTextEdit txtPasswordPDKS;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraEditors.SimpleButton btnSave;
    }
}
