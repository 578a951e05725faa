/*
 * Administrator login dialog. The typed username and password are copied into the static Manager
 * model and checked through DBTasks along with the UI culture name. On success, the login is
 * logged, this form is hidden and Dashboard runs modally. On failure, the attempt is logged and
 * the returned message is shown. Manager is replaced with a fresh model when the form closes.
 */
using Pelroto.Classes;
using Pelroto.Models;
using Pelroto.Properties;
using System;
using DevExpress.XtraEditors;
using System.Threading;
using System.Windows.Forms;

namespace Pelroto.Management
{
    public partial class ManagementLogin : CustomXtraForm
    {
        /// <summary>
        /// This is the thread that constructs the form. Its CurrentUICulture name is passed to
        /// every login check.
        /// </summary>
        private readonly Thread MainThread = Thread.CurrentThread;
        private readonly DBTasks dbt = new DBTasks();
        private ResultModel LoginResult = new ResultModel();
        /// <summary>
        /// Static, so it is shared by all instances and keeps the last entered credentials until
        /// FormClosed resets it.
        /// </summary>
        public static UserModel Manager = new UserModel();
        public ManagementLogin()
        {
            InitializeComponent();
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            Manager.Username = txtUsername.Text;
            Manager.Password = txtPassword.Text;
            LoginResult = dbt.CheckManagerLogin(Manager, MainThread.CurrentUICulture.ToString());

            if (LoginResult.ResultBit)
            {
                Hide();
                dbt.LogAdd(Manager.UserId, "Yönetici Girişi", "");
                new Dashboard().ShowDialog();
                Show();
            }
            else
            {
                dbt.LogAdd(Manager.UserId, "Yönetici Girişi Denemesi", "");
                XtraMessageBox.Show(LoginResult.ResultStr, strings.MSG_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void ManagementLogin_FormClosed(object sender, FormClosedEventArgs e)
        {
            Manager = new UserModel();
        }

        private void btnShowHidePassword_Click(object sender, EventArgs e)
        {
            // A PasswordChar of '\0' means the text is shown unmasked. Any character other than
            // '\0' or '*' leaves both the mask and the icon unchanged.
            if (txtPassword.Properties.PasswordChar == '\0')
            {
                txtPassword.Properties.PasswordChar = '*';
                btnShowHidePassword.ImageOptions.Image = Resources.eye;

            }
            else if (txtPassword.Properties.PasswordChar == '*')
            {
                txtPassword.Properties.PasswordChar = '\0';
                btnShowHidePassword.ImageOptions.Image = Resources.hide;
            }
        }

        private void DefineCaptions()
        {
            btnLogin.Text = strings.BTN_MANAGEMENTLOGIN_LOGIN;
            labelTitle.Text = strings.LBL_MANAGEMENTLOGIN_TITLE;
            txtPassword.Properties.NullValuePrompt = strings.LBL_MANAGEMENTLOGIN_PASSWORD;
            txtUsername.Properties.NullValuePrompt = strings.LBL_MANAGEMENTLOGIN_USERNAME;
            Text = strings.HDR_MANAGEMENTLOGIN;
        }

        private void ManagementLogin_Load(object sender, EventArgs e)
        {
            DefineCaptions();
        }
    }
}
