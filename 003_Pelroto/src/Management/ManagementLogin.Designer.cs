namespace Pelroto.Management
{
    partial class ManagementLogin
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
            btnLogin = new DevExpress.XtraEditors.SimpleButton();
            txtPassword = new Classes.CustomTextEdit();
            txtUsername = new Classes.CustomTextEdit();
            labelTitle = new DevExpress.XtraEditors.LabelControl();
            pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            btnShowHidePassword = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)txtPassword.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtUsername.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit1.Properties).BeginInit();
            SuspendLayout();
            // 
            // btnLogin
            // 
            btnLogin.Appearance.BackColor = System.Drawing.Color.Brown;
            btnLogin.Appearance.BackColor2 = System.Drawing.Color.Brown;
            btnLogin.Appearance.Font = new System.Drawing.Font("Arial", 10.25F);
            btnLogin.Appearance.ForeColor = System.Drawing.Color.White;
            btnLogin.Appearance.Options.UseBackColor = true;
            btnLogin.Appearance.Options.UseFont = true;
            btnLogin.Appearance.Options.UseForeColor = true;
            btnLogin.AppearanceHovered.BackColor = System.Drawing.Color.IndianRed;
            btnLogin.AppearanceHovered.BackColor2 = System.Drawing.Color.IndianRed;
            btnLogin.AppearanceHovered.Options.UseBackColor = true;
            btnLogin.AppearancePressed.BackColor = System.Drawing.Color.LightCoral;
            btnLogin.AppearancePressed.BackColor2 = System.Drawing.Color.LightCoral;
            btnLogin.AppearancePressed.Options.UseBackColor = true;
            btnLogin.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            btnLogin.Location = new System.Drawing.Point(23, 150);
            btnLogin.Margin = new System.Windows.Forms.Padding(4);
            btnLogin.Name = "btnLogin";
            btnLogin.Size = new System.Drawing.Size(173, 36);
            btnLogin.TabIndex = 3;
            btnLogin.Text = "Giriş";
            btnLogin.Click += btnLogin_Click;
            // 
            // txtPassword
            // 
            txtPassword.Location = new System.Drawing.Point(47, 97);
            txtPassword.Margin = new System.Windows.Forms.Padding(4);
            txtPassword.Name = "txtPassword";
            txtPassword.Properties.NullValuePrompt = "Parola";
            txtPassword.Properties.PasswordChar = '*';
            txtPassword.Size = new System.Drawing.Size(124, 22);
            txtPassword.TabIndex = 1;
            // 
            // txtUsername
            // 
            txtUsername.Location = new System.Drawing.Point(47, 65);
            txtUsername.Margin = new System.Windows.Forms.Padding(4);
            txtUsername.Name = "txtUsername";
            txtUsername.Properties.NullValuePrompt = "Kullanıcı Adı";
            txtUsername.Size = new System.Drawing.Size(149, 22);
            txtUsername.TabIndex = 0;
            // 
            // labelTitle
            // 
            labelTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            labelTitle.Appearance.Options.UseFont = true;
            labelTitle.Appearance.Options.UseTextOptions = true;
            labelTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelTitle.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            labelTitle.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            labelTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelTitle.Dock = System.Windows.Forms.DockStyle.Top;
            labelTitle.Location = new System.Drawing.Point(0, 0);
            labelTitle.Margin = new System.Windows.Forms.Padding(4);
            labelTitle.Name = "labelTitle";
            labelTitle.Size = new System.Drawing.Size(225, 47);
            labelTitle.TabIndex = 16;
            labelTitle.Text = "Yönetici Paneli";
            // 
            // pictureEdit2
            // 
            pictureEdit2.EditValue = Properties.Resources.text_key;
            pictureEdit2.Location = new System.Drawing.Point(23, 97);
            pictureEdit2.Margin = new System.Windows.Forms.Padding(4);
            pictureEdit2.Name = "pictureEdit2";
            pictureEdit2.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            pictureEdit2.Size = new System.Drawing.Size(24, 25);
            pictureEdit2.TabIndex = 14;
            // 
            // pictureEdit1
            // 
            pictureEdit1.EditValue = Properties.Resources.text_user;
            pictureEdit1.Location = new System.Drawing.Point(23, 65);
            pictureEdit1.Margin = new System.Windows.Forms.Padding(4);
            pictureEdit1.Name = "pictureEdit1";
            pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            pictureEdit1.Size = new System.Drawing.Size(24, 25);
            pictureEdit1.TabIndex = 13;
            // 
            // btnShowHidePassword
            // 
            btnShowHidePassword.Appearance.BackColor = System.Drawing.Color.Transparent;
            btnShowHidePassword.Appearance.Font = new System.Drawing.Font("Arial", 10.25F);
            btnShowHidePassword.Appearance.ForeColor = System.Drawing.Color.White;
            btnShowHidePassword.Appearance.Options.UseBackColor = true;
            btnShowHidePassword.Appearance.Options.UseFont = true;
            btnShowHidePassword.Appearance.Options.UseForeColor = true;
            btnShowHidePassword.AppearanceHovered.BackColor = System.Drawing.Color.Transparent;
            btnShowHidePassword.AppearanceHovered.Options.UseBackColor = true;
            btnShowHidePassword.AppearancePressed.BackColor = System.Drawing.Color.Lime;
            btnShowHidePassword.AppearancePressed.Options.UseBackColor = true;
            btnShowHidePassword.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            btnShowHidePassword.ImageOptions.Image = Properties.Resources.eye;
            btnShowHidePassword.Location = new System.Drawing.Point(170, 98);
            btnShowHidePassword.Margin = new System.Windows.Forms.Padding(4);
            btnShowHidePassword.Name = "btnShowHidePassword";
            btnShowHidePassword.Size = new System.Drawing.Size(26, 25);
            btnShowHidePassword.TabIndex = 2;
            btnShowHidePassword.Text = "Giriş";
            btnShowHidePassword.Click += btnShowHidePassword_Click;
            // 
            // ManagementLogin
            // 
            Appearance.BackColor = System.Drawing.SystemColors.Control;
            Appearance.Options.UseBackColor = true;
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(225, 222);
            Controls.Add(btnShowHidePassword);
            Controls.Add(labelTitle);
            Controls.Add(pictureEdit2);
            Controls.Add(pictureEdit1);
            Controls.Add(btnLogin);
            Controls.Add(txtPassword);
            Controls.Add(txtUsername);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            Margin = new System.Windows.Forms.Padding(4);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ManagementLogin";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Yönetici Girişi";
            FormClosed += ManagementLogin_FormClosed;
            Load += ManagementLogin_Load;
            ((System.ComponentModel.ISupportInitialize)txtPassword.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtUsername.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit1.Properties).EndInit();
            ResumeLayout(false);
        }

        #endregion
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.SimpleButton btnLogin;
        private Classes.CustomTextEdit txtPassword;
        private Classes.CustomTextEdit txtUsername;
        private DevExpress.XtraEditors.LabelControl labelTitle;
        private DevExpress.XtraEditors.SimpleButton btnShowHidePassword;
    }
}
