using Pelroto.Classes;
namespace Pelroto.Forms
{
    partial class Login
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Login));
            this.txtUsername = new Classes.CustomTextEdit();
            this.txtPassword = new Classes.CustomTextEdit();
            this.btnLogin = new DevExpress.XtraEditors.SimpleButton();
            this.ceRememberMe = new DevExpress.XtraEditors.CheckEdit();
            this.cbePeriod = new DevExpress.XtraEditors.ComboBoxEdit();
            this.bwLogin = new System.ComponentModel.BackgroundWorker();
            this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.glueCompanyId = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.bwCheckConnection = new System.ComponentModel.BackgroundWorker();
            this.bwGetConnection = new System.ComponentModel.BackgroundWorker();
            this.cbeLanguage = new DevExpress.XtraEditors.ComboBoxEdit();
            this.pictureEdit4 = new DevExpress.XtraEditors.PictureEdit();
            this.btnShowHidePassword = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit5 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.peLogo = new DevExpress.XtraEditors.PictureEdit();
            this.tmrapp = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.txtUsername.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceRememberMe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbePeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueCompanyId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeLanguage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peLogo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txtUsername
            // 
            this.txtUsername.Location = new System.Drawing.Point(52, 178);
            this.txtUsername.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.Properties.NullValuePrompt = "Kullanıcı Adı";
            this.txtUsername.Size = new System.Drawing.Size(128, 20);
            this.txtUsername.TabIndex = 2;
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(52, 204);
            this.txtPassword.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.NullValuePrompt = "Parola";
            this.txtPassword.Properties.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(106, 20);
            this.txtPassword.TabIndex = 3;
            this.txtPassword.EditValueChanged += new System.EventHandler(this.txtPassword_EditValueChanged);
            this.txtPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPassword_KeyDown);
            // 
            // btnLogin
            // 
            this.btnLogin.Appearance.BackColor = System.Drawing.Color.Brown;
            this.btnLogin.Appearance.BackColor2 = System.Drawing.Color.Brown;
            this.btnLogin.Appearance.Font = new System.Drawing.Font("Arial", 10.25F);
            this.btnLogin.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnLogin.Appearance.Options.UseBackColor = true;
            this.btnLogin.Appearance.Options.UseFont = true;
            this.btnLogin.Appearance.Options.UseForeColor = true;
            this.btnLogin.AppearanceHovered.BackColor = System.Drawing.Color.IndianRed;
            this.btnLogin.AppearanceHovered.BackColor2 = System.Drawing.Color.IndianRed;
            this.btnLogin.AppearanceHovered.Options.UseBackColor = true;
            this.btnLogin.AppearancePressed.BackColor = System.Drawing.Color.LightCoral;
            this.btnLogin.AppearancePressed.BackColor2 = System.Drawing.Color.LightCoral;
            this.btnLogin.AppearancePressed.Options.UseBackColor = true;
            this.btnLogin.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnLogin.Location = new System.Drawing.Point(32, 255);
            this.btnLogin.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(148, 28);
            this.btnLogin.TabIndex = 6;
            this.btnLogin.Text = "Giriş";
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // ceRememberMe
            // 
            this.ceRememberMe.Location = new System.Drawing.Point(32, 230);
            this.ceRememberMe.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ceRememberMe.Name = "ceRememberMe";
            this.ceRememberMe.Properties.Caption = "Beni Hatırla";
            this.ceRememberMe.Size = new System.Drawing.Size(148, 19);
            this.ceRememberMe.TabIndex = 5;
            // 
            // cbePeriod
            // 
            this.cbePeriod.Location = new System.Drawing.Point(52, 126);
            this.cbePeriod.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbePeriod.Name = "cbePeriod";
            this.cbePeriod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbePeriod.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbePeriod.Size = new System.Drawing.Size(128, 20);
            this.cbePeriod.TabIndex = 1;
            // 
            // bwLogin
            // 
            this.bwLogin.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwLogin_DoWork);
            this.bwLogin.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwLogin_RunWorkerCompleted);
            // 
            // defaultLookAndFeel1
            // 
            this.defaultLookAndFeel1.LookAndFeel.SkinName = "Office 2010 Blue";
            // 
            // glueCompanyId
            // 
            this.glueCompanyId.Location = new System.Drawing.Point(52, 100);
            this.glueCompanyId.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.glueCompanyId.Name = "glueCompanyId";
            this.glueCompanyId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glueCompanyId.Properties.NullText = "";
            this.glueCompanyId.Properties.PopupView = this.gridLookUpEdit1View;
            this.glueCompanyId.Size = new System.Drawing.Size(128, 20);
            this.glueCompanyId.TabIndex = 0;
            this.glueCompanyId.EditValueChanged += new System.EventHandler(this.glueCompanyId_EditValueChanged);
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // bwCheckConnection
            // 
            this.bwCheckConnection.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwCheckConnection_DoWork);
            this.bwCheckConnection.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwCheckConnection_RunWorkerCompleted);
            // 
            // bwGetConnection
            // 
            this.bwGetConnection.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwGetConnection_DoWork);
            this.bwGetConnection.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwGetConnection_RunWorkerCompleted);
            // 
            // cbeLanguage
            // 
            this.cbeLanguage.Location = new System.Drawing.Point(52, 152);
            this.cbeLanguage.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbeLanguage.Name = "cbeLanguage";
            this.cbeLanguage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeLanguage.Properties.Items.AddRange(new object[] {
            "Türkçe",
            "İngilizce"});
            this.cbeLanguage.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeLanguage.Size = new System.Drawing.Size(128, 20);
            this.cbeLanguage.TabIndex = 12;
            this.cbeLanguage.SelectedIndexChanged += new System.EventHandler(this.cbeLanguage_SelectedIndexChanged);
            // 
            // pictureEdit4
            // 
            this.pictureEdit4.EditValue = global::Pelroto.Properties.Resources.text_language;
            this.pictureEdit4.Location = new System.Drawing.Point(32, 152);
            this.pictureEdit4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureEdit4.Name = "pictureEdit4";
            this.pictureEdit4.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit4.Size = new System.Drawing.Size(21, 20);
            this.pictureEdit4.TabIndex = 13;
            // 
            // btnShowHidePassword
            // 
            this.btnShowHidePassword.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnShowHidePassword.Appearance.Font = new System.Drawing.Font("Arial", 10.25F);
            this.btnShowHidePassword.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnShowHidePassword.Appearance.Options.UseBackColor = true;
            this.btnShowHidePassword.Appearance.Options.UseFont = true;
            this.btnShowHidePassword.Appearance.Options.UseForeColor = true;
            this.btnShowHidePassword.AppearanceHovered.BackColor = System.Drawing.Color.Transparent;
            this.btnShowHidePassword.AppearanceHovered.Options.UseBackColor = true;
            this.btnShowHidePassword.AppearancePressed.BackColor = System.Drawing.Color.Lime;
            this.btnShowHidePassword.AppearancePressed.Options.UseBackColor = true;
            this.btnShowHidePassword.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnShowHidePassword.ImageOptions.Image = global::Pelroto.Properties.Resources.eye;
            this.btnShowHidePassword.Location = new System.Drawing.Point(158, 204);
            this.btnShowHidePassword.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnShowHidePassword.Name = "btnShowHidePassword";
            this.btnShowHidePassword.Size = new System.Drawing.Size(22, 20);
            this.btnShowHidePassword.TabIndex = 4;
            this.btnShowHidePassword.Text = "Giriş";
            this.btnShowHidePassword.Click += new System.EventHandler(this.btnShowHidePassword_Click);
            // 
            // pictureEdit5
            // 
            this.pictureEdit5.EditValue = global::Pelroto.Properties.Resources.company;
            this.pictureEdit5.Location = new System.Drawing.Point(32, 100);
            this.pictureEdit5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureEdit5.Name = "pictureEdit5";
            this.pictureEdit5.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit5.Size = new System.Drawing.Size(21, 20);
            this.pictureEdit5.TabIndex = 8;
            // 
            // pictureEdit3
            // 
            this.pictureEdit3.EditValue = global::Pelroto.Properties.Resources.text_period;
            this.pictureEdit3.Location = new System.Drawing.Point(32, 126);
            this.pictureEdit3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureEdit3.Name = "pictureEdit3";
            this.pictureEdit3.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit3.Size = new System.Drawing.Size(21, 20);
            this.pictureEdit3.TabIndex = 9;
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.EditValue = global::Pelroto.Properties.Resources.text_key;
            this.pictureEdit2.Location = new System.Drawing.Point(32, 204);
            this.pictureEdit2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit2.Size = new System.Drawing.Size(21, 20);
            this.pictureEdit2.TabIndex = 11;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = global::Pelroto.Properties.Resources.text_user;
            this.pictureEdit1.Location = new System.Drawing.Point(32, 178);
            this.pictureEdit1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit1.Size = new System.Drawing.Size(21, 20);
            this.pictureEdit1.TabIndex = 10;
            // 
            // peLogo
            // 
            this.peLogo.EditValue = global::Pelroto.Properties.Resources.Pelroto_LOGO;
            this.peLogo.Location = new System.Drawing.Point(32, 22);
            this.peLogo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.peLogo.Name = "peLogo";
            this.peLogo.Properties.AllowFocused = false;
            this.peLogo.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.peLogo.Properties.Appearance.Options.UseBackColor = true;
            this.peLogo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.peLogo.Properties.ReadOnly = true;
            this.peLogo.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.peLogo.Properties.ShowMenu = false;
            this.peLogo.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.peLogo.Size = new System.Drawing.Size(148, 65);
            this.peLogo.TabIndex = 7;
            // 
            // tmrapp
            // 
            this.tmrapp.Interval = 5000;
            this.tmrapp.Tick += new System.EventHandler(this.tmrapp_Tick);
            // 
            // Login
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(214, 292);
            this.Controls.Add(this.cbeLanguage);
            this.Controls.Add(this.pictureEdit4);
            this.Controls.Add(this.btnShowHidePassword);
            this.Controls.Add(this.glueCompanyId);
            this.Controls.Add(this.pictureEdit5);
            this.Controls.Add(this.cbePeriod);
            this.Controls.Add(this.pictureEdit3);
            this.Controls.Add(this.ceRememberMe);
            this.Controls.Add(this.pictureEdit2);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.txtUsername);
            this.Controls.Add(this.peLogo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("Login.IconOptions.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Login";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Login";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Login_FormClosed);
            this.Load += new System.EventHandler(this.Login_Load);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Login_MouseUp);
            ((System.ComponentModel.ISupportInitialize)(this.txtUsername.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceRememberMe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbePeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueCompanyId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeLanguage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peLogo.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private DevExpress.XtraEditors.PictureEdit peLogo;
        private Classes.CustomTextEdit txtUsername;
        private Classes.CustomTextEdit txtPassword;
        private DevExpress.XtraEditors.SimpleButton btnLogin;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.CheckEdit ceRememberMe;
        private DevExpress.XtraEditors.PictureEdit pictureEdit3;
        private DevExpress.XtraEditors.ComboBoxEdit cbePeriod;
        private System.ComponentModel.BackgroundWorker bwLogin;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        private DevExpress.XtraEditors.GridLookUpEdit glueCompanyId;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraEditors.PictureEdit pictureEdit5;
        private DevExpress.XtraEditors.SimpleButton btnShowHidePassword;
        private System.ComponentModel.BackgroundWorker bwCheckConnection;
        private System.ComponentModel.BackgroundWorker bwGetConnection;
        private DevExpress.XtraEditors.ComboBoxEdit cbeLanguage;
        private DevExpress.XtraEditors.PictureEdit pictureEdit4;
        private System.Windows.Forms.Timer tmrapp;
    }
}
