/*
 * Lets the logged-in user pick two skin names from the installed skins and saves them on the user
 * record. Load fills both lists from SkinManager and selects the user's current values. Save first
 * writes the choice onto Login.CurrentUser, then passes those fields to the database update. If
 * the update fails, it puts the old values back, so the session matches what is stored.
 */
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraEditors;
using Pelroto.Classes;
using Pelroto.Models;
using Pelroto.Properties;
using System;
using System.Windows.Forms;

namespace Pelroto.Forms
{
    /// <summary>
    /// Theme choice of the logged-in user: the skin of the main window and the skin of the pop-up
    /// screens (grid and chart forms). Both are stored on the user and the main skin applies at
    /// once.
    /// </summary>
    public partial class UserPersonalConfigs : CustomXtraForm
    {
        private DBTasks dbt = new DBTasks();

        public UserPersonalConfigs()
        {
            InitializeComponent();
        }

        private void UserPersonalConfigs_Load(object sender, EventArgs e)
        {
            // Both lists get the same names, in the order SkinManager holds them.
            foreach (SkinContainer skin in SkinManager.Default.Skins)
            {
                cbeLookAndFeelStyleMain.Properties.Items.Add(skin.SkinName);
                cbeLookAndFeelStyleSub.Properties.Items.Add(skin.SkinName);
            }
            cbeLookAndFeelStyleMain.Text = Login.CurrentUser.LookAndFeelStyleMain;
            cbeLookAndFeelStyleSub.Text = Login.CurrentUser.LookAndFeelStyleSub;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The editors block typing, so the text comes from the list or from the stored value.
            // It is empty when the user has no stored skin.
            if (string.IsNullOrWhiteSpace(cbeLookAndFeelStyleMain.Text) || string.IsNullOrWhiteSpace(cbeLookAndFeelStyleSub.Text))
            {
                XtraMessageBox.Show("Tema Seçin.", strings.MSG_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The old names are kept so that a failed update can leave CurrentUser as it was.
            string oldMain = Login.CurrentUser.LookAndFeelStyleMain;
            string oldSub = Login.CurrentUser.LookAndFeelStyleSub;
            Login.CurrentUser.LookAndFeelStyleMain = cbeLookAndFeelStyleMain.Text;
            Login.CurrentUser.LookAndFeelStyleSub = cbeLookAndFeelStyleSub.Text;

            ResultModel result = dbt.UserLookAndFeelUpdate(Login.CurrentUser.UserId, Login.CurrentUser.LookAndFeelStyleMain, Login.CurrentUser.LookAndFeelStyleSub);
            if (result.ResultBit)
            {
                // Applied only after the save succeeds. The sub skin is stored but not applied
                // here.
                UserLookAndFeel.Default.SetSkinStyle(Login.CurrentUser.LookAndFeelStyleMain);
                XtraMessageBox.Show("Tema Seçimi Kaydedildi.", strings.MSG_INFORMATION, MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
            else
            {
                // On failure the form stays open with the user's choice still selected, so Save
                // can be tried again.
                Login.CurrentUser.LookAndFeelStyleMain = oldMain;
                Login.CurrentUser.LookAndFeelStyleSub = oldSub;
                XtraMessageBox.Show(result.ResultStr, strings.MSG_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
