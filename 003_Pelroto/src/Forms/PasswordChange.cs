/*
 * Lets the signed-in user replace their password. Three masked boxes take the current password and
 * the new one twice, and Save writes the new value to the USERS row of Login.CurrentUser once a
 * fixed chain of checks passes. While the user types, TextChanged handlers colour the
 * current-password box against the stored password and the confirm box against the new one, so
 * mismatches show before Save. Each eye button switches its own box between masked and plain text,
 * and F1 opens a help dialog for this form.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Pelroto.Classes;
using Pelroto.Properties;

namespace Pelroto.Forms
{
    public partial class PasswordChange : CustomXtraForm
    {
        /// <summary>
        /// One DBTasks instance per form, used only by the Save handler to run the update.
        /// </summary>
        DBTasks dbt = new DBTasks();

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            // components is null unless the designer created a container, so the check keeps
            // Dispose from failing on forms without one.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region PasswordChange
        public PasswordChange()
        {
            InitializeComponent();
        }
        #endregion

        #region PasswordChange_Load
        private void PasswordChange_Load(object sender, EventArgs e)
        {

        }
        #endregion

        #region btnSave_Click
        /// <summary>
        /// Checks run in a fixed order, and only the first failing one shows its error. The form
        /// stays open on any failure. Every comparison uses trimmed text, so " abc" and "abc" count
        /// as equal, and the trimmed new value is what gets stored.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(teOldPassword.Text.Trim()))
            {
                XtraMessageBox.Show("Aktif Parola Bilgisini Girin.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (string.IsNullOrWhiteSpace(teNewPassword.Text.Trim()))
            {
                XtraMessageBox.Show("Yeni Parola Bilgisini Girin.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (string.IsNullOrWhiteSpace(teNewPasswordCheck.Text.Trim()))
            {
                XtraMessageBox.Show("Yeni Parola (Tekrar) Bilgisini Girin.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (teNewPassword.Text.Trim() != teNewPasswordCheck.Text.Trim())
            {
                XtraMessageBox.Show("Yeni Parola Bilgileri Birbiri İle Uyuşmuyor.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (teOldPassword.Text.Trim() != Login.CurrentUser.Password.Trim())
            {
                XtraMessageBox.Show("Aktif Olan Parolanızı Hatalı Girdiniz.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // Single quotes are doubled so that a quote in the password stays inside the SQL
                // string literal. The user id is appended as it is.
                dbt.Run_RunSQLQueryPelroto("update USERS SET Password = '" + teNewPassword.Text.Trim().Replace("'", "''") + "' where Id = " + Login.CurrentUser.UserId, true);
                XtraMessageBox.Show("Parola Değiştirme İşlemi Tamamlandı.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Runs only after the update call returns, so the form closes only when the update
                // and the message have both completed.
                Close();
            }
        }
        #endregion

        #region btnShowHideOldPassword_Click
        private void btnShowHideOldPassword_Click(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.SimpleButton temp = sender as DevExpress.XtraEditors.SimpleButton;
            // A PasswordChar of '\0' shows the text plainly. Any mask other than '*' matches
            // neither branch, so the click then does nothing.
            if (teOldPassword.Properties.PasswordChar == 0)
            {
                teOldPassword.Properties.PasswordChar = '*';
                // The eye icon goes with masked text and the hide icon with plain text, which
                // matches the eye image the designer sets at start.
                temp.ImageOptions.Image = Resources.eye;
            }
            else if (teOldPassword.Properties.PasswordChar == '*')
            {
                teOldPassword.Properties.PasswordChar = '\0';
                temp.ImageOptions.Image = Resources.hide;
            }
        }
        #endregion

        #region btnShowHideNewPassword_Click
        /// <summary>
        /// Works like the current-password toggle, but acts on the new-password box.
        /// </summary>
        private void btnShowHideNewPassword_Click(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.SimpleButton temp = sender as DevExpress.XtraEditors.SimpleButton;
            if (teNewPassword.Properties.PasswordChar == 0)
            {
                teNewPassword.Properties.PasswordChar = '*';
                temp.ImageOptions.Image = Resources.eye;
            }
            else if (teNewPassword.Properties.PasswordChar == '*')
            {
                teNewPassword.Properties.PasswordChar = '\0';
                temp.ImageOptions.Image = Resources.hide;
            }
        }
        #endregion

        #region btnShowHideNewPasswordCheck_Click
        /// <summary>
        /// Works like the current-password toggle, but acts on the confirm box.
        /// </summary>
        private void btnShowHideNewPasswordCheck_Click(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.SimpleButton temp = sender as DevExpress.XtraEditors.SimpleButton;
            if (teNewPasswordCheck.Properties.PasswordChar == 0)
            {
                teNewPasswordCheck.Properties.PasswordChar = '*';
                temp.ImageOptions.Image = Resources.eye;
            }
            else if (teNewPasswordCheck.Properties.PasswordChar == '*')
            {
                teNewPasswordCheck.Properties.PasswordChar = '\0';
                temp.ImageOptions.Image = Resources.hide;
            }
        }
        #endregion

        #region Check Passwords
        private void teNewPassword_TextChanged(object sender, EventArgs e)
        {
            CheckNewPassword();
        }

        /// <summary>
        /// Both new-password boxes call this method, so the confirm box's colour updates whichever
        /// one changes. For example, new "abc" and confirm "abc " trim to the same text and give
        /// Lime, while confirm "ab" gives Tomato.
        /// </summary>
        private void CheckNewPassword()
        {
            // Only the new-password box decides whether colouring applies. If it is blank, the
            // confirm box turns White even when it holds text.
            if (!string.IsNullOrWhiteSpace(teNewPassword.Text))
            {
                if (teNewPassword.Text.Trim() != teNewPasswordCheck.Text.Trim())
                {
                    teNewPasswordCheck.BackColor = System.Drawing.Color.Tomato;
                }
                else
                {
                    teNewPasswordCheck.BackColor = System.Drawing.Color.Lime;
                }
            }
            else
            {
                teNewPasswordCheck.BackColor = System.Drawing.Color.White;
            }

        }

        private void teNewPasswordCheck_TextChanged(object sender, EventArgs e)
        {
            CheckNewPassword();
        }

        /// <summary>
        /// Gives live feedback by comparing trimmed input with the stored password, using the same
        /// rule that Save uses later.
        /// </summary>
        private void teOldPassword_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(teOldPassword.Text))
            {
                if (teOldPassword.Text.Trim() != Login.CurrentUser.Password.Trim())
                {
                    teOldPassword.BackColor = System.Drawing.Color.Tomato;
                }
                else
                {
                    teOldPassword.BackColor = System.Drawing.Color.Lime;
                }
            }
            else
            {
                teOldPassword.BackColor = System.Drawing.Color.White;
            }
        }
        #endregion

        #region ProcessDialogKey
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Only F1 pressed without Shift, Ctrl or Alt opens help. The key still goes on to the
            // base handler afterwards, so normal dialog-key handling is kept.
            if (Control.ModifierKeys == Keys.None && keyData == Keys.F1)
                new Help(Name).ShowDialog();
            return base.ProcessDialogKey(keyData);
        }
        #endregion
    }
}
