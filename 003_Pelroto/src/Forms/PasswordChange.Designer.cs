namespace Pelroto.Forms
{
    partial class PasswordChange
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.btnShowHideOldPassword = new DevExpress.XtraEditors.SimpleButton();
            this.teOldPassword = new Pelroto.Classes.CustomTextEdit();
            this.btnShowHideNewPassword = new DevExpress.XtraEditors.SimpleButton();
            this.teNewPassword = new Pelroto.Classes.CustomTextEdit();
            this.btnShowHideNewPasswordCheck = new DevExpress.XtraEditors.SimpleButton();
            this.teNewPasswordCheck = new Pelroto.Classes.CustomTextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.teOldPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNewPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNewPasswordCheck.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnShowHideOldPassword
            // 
            this.btnShowHideOldPassword.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnShowHideOldPassword.Appearance.Font = new System.Drawing.Font("Arial", 10.25F);
            this.btnShowHideOldPassword.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnShowHideOldPassword.Appearance.Options.UseBackColor = true;
            this.btnShowHideOldPassword.Appearance.Options.UseFont = true;
            this.btnShowHideOldPassword.Appearance.Options.UseForeColor = true;
            this.btnShowHideOldPassword.AppearanceHovered.BackColor = System.Drawing.Color.Transparent;
            this.btnShowHideOldPassword.AppearanceHovered.Options.UseBackColor = true;
            this.btnShowHideOldPassword.AppearancePressed.BackColor = System.Drawing.Color.Lime;
            this.btnShowHideOldPassword.AppearancePressed.Options.UseBackColor = true;
            this.btnShowHideOldPassword.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnShowHideOldPassword.ImageOptions.Image = global::Pelroto.Properties.Resources.eye;
            this.btnShowHideOldPassword.Location = new System.Drawing.Point(219, 12);
            this.btnShowHideOldPassword.Name = "btnShowHideOldPassword";
            this.btnShowHideOldPassword.Size = new System.Drawing.Size(22, 20);
            this.btnShowHideOldPassword.TabIndex = 4;
            this.btnShowHideOldPassword.Text = "Giriş";
            this.btnShowHideOldPassword.Click += new System.EventHandler(this.btnShowHideOldPassword_Click);
            // 
            // teOldPassword
            // 
            this.teOldPassword.Location = new System.Drawing.Point(113, 12);
            this.teOldPassword.Name = "teOldPassword";
            this.teOldPassword.Properties.NullValuePrompt = "Aktif Parola";
            this.teOldPassword.Properties.NullValuePromptShowForEmptyValue = true;
            this.teOldPassword.Properties.PasswordChar = '*';
            this.teOldPassword.Properties.ShowNullValuePromptWhenFocused = true;
            this.teOldPassword.Size = new System.Drawing.Size(106, 20);
            this.teOldPassword.TabIndex = 0;
            this.teOldPassword.TextChanged += new System.EventHandler(this.teOldPassword_TextChanged);
            // 
            // btnShowHideNewPassword
            // 
            this.btnShowHideNewPassword.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnShowHideNewPassword.Appearance.Font = new System.Drawing.Font("Arial", 10.25F);
            this.btnShowHideNewPassword.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnShowHideNewPassword.Appearance.Options.UseBackColor = true;
            this.btnShowHideNewPassword.Appearance.Options.UseFont = true;
            this.btnShowHideNewPassword.Appearance.Options.UseForeColor = true;
            this.btnShowHideNewPassword.AppearanceHovered.BackColor = System.Drawing.Color.Transparent;
            this.btnShowHideNewPassword.AppearanceHovered.Options.UseBackColor = true;
            this.btnShowHideNewPassword.AppearancePressed.BackColor = System.Drawing.Color.Lime;
            this.btnShowHideNewPassword.AppearancePressed.Options.UseBackColor = true;
            this.btnShowHideNewPassword.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnShowHideNewPassword.ImageOptions.Image = global::Pelroto.Properties.Resources.eye;
            this.btnShowHideNewPassword.Location = new System.Drawing.Point(219, 38);
            this.btnShowHideNewPassword.Name = "btnShowHideNewPassword";
            this.btnShowHideNewPassword.Size = new System.Drawing.Size(22, 20);
            this.btnShowHideNewPassword.TabIndex = 5;
            this.btnShowHideNewPassword.Text = "Giriş";
            this.btnShowHideNewPassword.Click += new System.EventHandler(this.btnShowHideNewPassword_Click);
            // 
            // teNewPassword
            // 
            this.teNewPassword.Location = new System.Drawing.Point(113, 38);
            this.teNewPassword.Name = "teNewPassword";
            this.teNewPassword.Properties.NullValuePrompt = "Yeni Parola";
            this.teNewPassword.Properties.NullValuePromptShowForEmptyValue = true;
            this.teNewPassword.Properties.PasswordChar = '*';
            this.teNewPassword.Properties.ShowNullValuePromptWhenFocused = true;
            this.teNewPassword.Size = new System.Drawing.Size(106, 20);
            this.teNewPassword.TabIndex = 1;
            this.teNewPassword.TextChanged += new System.EventHandler(this.teNewPassword_TextChanged);
            // 
            // btnShowHideNewPasswordCheck
            // 
            this.btnShowHideNewPasswordCheck.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnShowHideNewPasswordCheck.Appearance.Font = new System.Drawing.Font("Arial", 10.25F);
            this.btnShowHideNewPasswordCheck.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnShowHideNewPasswordCheck.Appearance.Options.UseBackColor = true;
            this.btnShowHideNewPasswordCheck.Appearance.Options.UseFont = true;
            this.btnShowHideNewPasswordCheck.Appearance.Options.UseForeColor = true;
            this.btnShowHideNewPasswordCheck.AppearanceHovered.BackColor = System.Drawing.Color.Transparent;
            this.btnShowHideNewPasswordCheck.AppearanceHovered.Options.UseBackColor = true;
            this.btnShowHideNewPasswordCheck.AppearancePressed.BackColor = System.Drawing.Color.Lime;
            this.btnShowHideNewPasswordCheck.AppearancePressed.Options.UseBackColor = true;
            this.btnShowHideNewPasswordCheck.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnShowHideNewPasswordCheck.ImageOptions.Image = global::Pelroto.Properties.Resources.eye;
            this.btnShowHideNewPasswordCheck.Location = new System.Drawing.Point(219, 64);
            this.btnShowHideNewPasswordCheck.Name = "btnShowHideNewPasswordCheck";
            this.btnShowHideNewPasswordCheck.Size = new System.Drawing.Size(22, 20);
            this.btnShowHideNewPasswordCheck.TabIndex = 6;
            this.btnShowHideNewPasswordCheck.Text = "Giriş";
            this.btnShowHideNewPasswordCheck.Click += new System.EventHandler(this.btnShowHideNewPasswordCheck_Click);
            // 
            // teNewPasswordCheck
            // 
            this.teNewPasswordCheck.Location = new System.Drawing.Point(113, 64);
            this.teNewPasswordCheck.Name = "teNewPasswordCheck";
            this.teNewPasswordCheck.Properties.NullValuePrompt = "Yeni Parola (Tekrar)";
            this.teNewPasswordCheck.Properties.NullValuePromptShowForEmptyValue = true;
            this.teNewPasswordCheck.Properties.PasswordChar = '*';
            this.teNewPasswordCheck.Properties.ShowNullValuePromptWhenFocused = true;
            this.teNewPasswordCheck.Size = new System.Drawing.Size(106, 20);
            this.teNewPasswordCheck.TabIndex = 2;
            this.teNewPasswordCheck.TextChanged += new System.EventHandler(this.teNewPasswordCheck_TextChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(12, 16);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(55, 13);
            this.labelControl1.TabIndex = 22;
            this.labelControl1.Text = "Aktif Parola";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(12, 42);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(53, 13);
            this.labelControl2.TabIndex = 23;
            this.labelControl2.Text = "Yeni Parola";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(12, 67);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(95, 13);
            this.labelControl3.TabIndex = 24;
            this.labelControl3.Text = "Yeni Parola (Tekrar)";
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
            this.btnSave.Location = new System.Drawing.Point(12, 90);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(229, 35);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "Kaydet";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // PasswordChange
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(250, 127);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.btnShowHideNewPasswordCheck);
            this.Controls.Add(this.teNewPasswordCheck);
            this.Controls.Add(this.btnShowHideNewPassword);
            this.Controls.Add(this.teNewPassword);
            this.Controls.Add(this.btnShowHideOldPassword);
            this.Controls.Add(this.teOldPassword);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PasswordChange";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Parola Değiştir";
            this.Load += new System.EventHandler(this.PasswordChange_Load);
            ((System.ComponentModel.ISupportInitialize)(this.teOldPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNewPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNewPasswordCheck.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnShowHideOldPassword;
        private Pelroto.Classes.CustomTextEdit teOldPassword;
        private DevExpress.XtraEditors.SimpleButton btnShowHideNewPassword;
        private Pelroto.Classes.CustomTextEdit teNewPassword;
        private DevExpress.XtraEditors.SimpleButton btnShowHideNewPasswordCheck;
        private Pelroto.Classes.CustomTextEdit teNewPasswordCheck;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton btnSave;
    }
}
