/*
 * Runs the login window for company, period, language and user credentials. On load it preselects
 * a company (the saved one if it still exists, otherwise the first connection that answers), fills
 * the period list and restores saved credentials. If an ERP row marks this machine and Windows
 * user, it fills a fixed account and presses Login itself. Login checks the input, resolves and
 * tests the connection for the company and period, checks the credentials, saves the choices under
 * HKCU\Software\Pelroto, then hides this form and opens Main modally. Static CurrentUser,
 * CurrentCompany and DBTasks.ERPConnectionInformations carry the chosen state to other code.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Net.NetworkInformation;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Microsoft.Win32;
using Pelroto.Classes;
using Pelroto.Management;
using Pelroto.Models;
using Pelroto.Properties;

using Applications = System.Windows.Forms.Application;
using App = DevExpress.XtraSplashScreen;
using VirtualPrintEngine;

namespace Pelroto.Forms
{
    public partial class Login : CustomXtraForm
    {
        /// <summary>
        /// Built on the first right-click and reused afterwards; see Login_MouseUp.
        /// </summary>
        private BarManager bm;
        private PopupMenu pm;
        public static object Creator = null;
        /// <summary>
        /// Backing field for GetInstance; it is set only there, so instances created with the
        /// public constructor are not stored here.
        /// </summary>
        private static Login _login;
        /// <summary>
        /// Static, so other code reaches the logged-in user through Login.CurrentUser.
        /// Login_FormClosed sets it to null.
        /// </summary>
        public static UserModel CurrentUser = new UserModel();
        /// <summary>
        /// Refreshed whenever the company lookup's value changes.
        /// </summary>
        public static CompanyModel CurrentCompany = new CompanyModel();
        private void CheckUpdate()
        {         
        }
        private DBTasks dbt = new DBTasks();
        private DataSet ds = new DataSet();
        private UsefulFunctions uf = new UsefulFunctions();
        private ResultModel LoginResult = new ResultModel();
        private ResultModel CheckConnectionResult = new ResultModel();
        private ResultModel GetConnectionResult = new ResultModel();
        private CompanyConnectionModel CompanyConnnection = new CompanyConnectionModel();
        /// <summary>
        /// Passed to CheckLogin only for its CurrentUICulture name, such as "tr-TR". ChooseLanguage
        /// reassigns it after every culture change.
        /// </summary>
        private System.Threading.Thread MainThread = System.Threading.Thread.CurrentThread;

        public Login()
        {
            InitializeComponent();

        }
        /// <summary>
        /// Creates the form on the first call and returns that same instance on every later call.
        /// </summary>
        public static Login GetInstance()
        {
            if (_login == null)
            {
                _login = new Login();
            }
            return _login;
        }
        private void Login_Load(object sender, EventArgs e)
        {
            // Clearing the data source first forces the lookup to rebind to the fresh company
            // list.
            glueCompanyId.Properties.DataSource = null;            
            glueCompanyId.Properties.DataSource = dbt.GetCompaniesGridLookUp();
            uf.PrepareGridLookUpEdit(glueCompanyId, "CompanyId", "CompanyName");
            // Opens HKCU\Software for writing and opens Pelroto under it, creating Pelroto if it
            // is missing. Login writes its values to the same key.
            RegistryKey registryKey = (Registry.CurrentUser).OpenSubKey("Software", true);
            registryKey = registryKey.OpenSubKey("Pelroto", true) ?? registryKey.CreateSubKey("Pelroto");
            // The saved CompanyId is used only when it is above zero and GetCompany still returns
            // a company with a positive id. A missing value counts as 0 and falls through to the
            // connection scan.
            if ((registryKey.GetValue("CompanyId") == null ? 0 : Convert.ToInt32(registryKey.GetValue("CompanyId"))) > 0 && dbt.GetCompany(registryKey.GetValue("CompanyId") == null ? 0 : Convert.ToInt32(registryKey.GetValue("CompanyId"))).CompanyId > 0)
            {
                glueCompanyId.EditValue = registryKey.GetValue("CompanyId") == null ? 0 : Convert.ToInt32(registryKey.GetValue("CompanyId"));
            }
            else
            {
                // Fallback: each stored connection is tried in list order, and the first one where
                // CheckConnection succeeds supplies the preselected company. Unreachable servers
                // are skipped.
                List<CompanyConnectionModel> connections = dbt.GetCompanyConnectionInformations();
                if (connections != null && connections.Count > 0)
                {
                    foreach (var item in connections)
                    {
                        if (dbt.CheckConnection(item.ServerName, item.DatabaseName, item.Username, item.Password).ResultBit == true)
                        {
                            glueCompanyId.EditValue = item.CompanyId;
                            break;
                        }
                    }
                }
            }
            // If neither the registry nor the scan picked a company, the lookup is left with no
            // data source, so its list shows nothing.
            if (glueCompanyId.EditValue == null)
            {
                glueCompanyId.Properties.DataSource = null;
            }
            // Lists years from next year down to 2013, newest first. For a current year Y that
            // gives Y-2011 entries, and the current year is shown as the default.
            for (int i = System.DateTime.Now.Year + 1; i >= 2013; i--)
            {
                cbePeriod.Properties.Items.Add(i);
            }
            cbePeriod.Text = System.DateTime.Now.Year.ToString();            
            object savedUsername = registryKey.GetValue("Username") ?? "";
            object savedPassword = registryKey.GetValue("Password") ?? "";
            // Fields are prefilled only when both a username and a stored password exist. Login
            // stores an empty password when Remember Me is off, so that case starts at the
            // username box.
            if (!string.IsNullOrWhiteSpace((savedUsername ?? "").ToString()) && !string.IsNullOrWhiteSpace(savedPassword.ToString()))
            {
                txtUsername.Text = (savedUsername ?? "").ToString();
                // The stored password is the DPAPI Base64 text written by ProtectPassword, so it
                // must be decrypted before display.
                txtPassword.Text = UnprotectPassword((savedPassword ?? "").ToString());
                ceRememberMe.Checked = registryKey.GetValue("RememberMe").ToString() == null ? false : Convert.ToBoolean(registryKey.GetValue("RememberMe").ToString());
                cbeLanguage.Text = (registryKey.GetValue("Language") ?? "").ToString();
                // With credentials restored, focus goes to the Login button so Enter submits at
                // once.
                ActiveControl = (Control)btnLogin;
            }
            else
            {
                txtUsername.Select();
            }
            // ChooseLanguage sets the thread culture, and only then can DefineCaptions read the
            // strings resources in that language.
            ChooseLanguage();
            DefineCaptions();
            // Sets the checkbox skin element to a 17x17 minimum and stretches its image, then
            // forces a look-and-feel change so the new settings are applied.
            SkinElement skinElement = SkinManager.GetSkinElement(SkinProductId.Editors, DevExpress.LookAndFeel.UserLookAndFeel.Default, EditorsSkins.SkinCheckBox);
            skinElement.Size.MinSize = new System.Drawing.Size(17, 17);
            skinElement.Image.Stretch = SkinImageStretch.Stretch;
            DevExpress.LookAndFeel.LookAndFeelHelper.ForceDefaultLookAndFeelChanged();           
            // Without the Pelroto server the form stays open with the message CanAccessServer has
            // shown, instead of failing on the queries below.
            if (!uf.CanAccessServer())
                return;
            // Assigned just before the two ERP queries below. If no company is selected,
            // Convert.ToInt32(null) gives 0 as the company id.
            DBTasks.ERPConnectionInformations = dbt.GetCompanyConnectionInformation(Convert.ToInt32(glueCompanyId.EditValue), cbePeriod.Text);
            // AD is built as MachineName_UserName, and doubling each single quote keeps the value
            // inside the SQL string literal. A matching row with AP10 = 1 triggers the automatic
            // login.
            if(dbt.Run_RunSQLQueryERP("select * from GECOUST WHERE EVRAKNO = '!DSURETIM' AND AD = '"+ (Environment.MachineName + "_" + Environment.UserName).Replace("'", "''") + "' AND AP10 = 1", true).Rows.Count > 0)
            {
                // The password comes from the application config key Password.URETIM. PerformClick
                // runs the full btnLogin_Click path, including validation.
                txtUsername.EditValue = "URETIM";
                txtPassword.EditValue = ConfigurationManager.AppSettings["Password.URETIM"];
                btnLogin.PerformClick();
            }

            // Runs after the first check. If the first automatic login succeeded, this line is
            // reached only after Main closes, because Main is shown with ShowDialog inside the
            // click handler.
            if (dbt.Run_RunSQLQueryERP("select * from GECOUST WHERE EVRAKNO = '!DSTERM' AND AD = '" + (Environment.MachineName + "_" + Environment.UserName).Replace("'", "''") + "' AND AP10 = 1", true).Rows.Count > 0)
            {
                txtUsername.EditValue = "TERM";
                txtPassword.EditValue = ConfigurationManager.AppSettings["Password.TERM"];
                btnLogin.PerformClick();
            }
        }       
        /// <summary>
        /// The BarManager and PopupMenu are created once and reused. The menu's links are cleared
        /// before each popup, so its single Management entry never appears twice.
        /// </summary>
        private void Login_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (bm == null)
                {
                    bm = new BarManager();
                    bm.Form = this;
                }
                if (pm == null)
                {
                    pm = new PopupMenu(bm);
                }
                pm.ItemLinks.Clear();
                BarButtonItem bbiManagement = new BarButtonItem(bm, strings.BBI_MANAGEMENT);
                bbiManagement.ItemClick += bbiManagement_Click;
                pm.AddItem(bbiManagement);
                pm.ShowPopup(Control.MousePosition);
            }
        }
        /// <summary>
        /// ShowDialog blocks until ManagementLogin closes, so the login form stays hidden for that
        /// time and is shown again afterwards.
        /// </summary>
        private void bbiManagement_Click(object sender, ItemClickEventArgs e)
        {
            Hide();
            ManagementLogin managementLogin = new ManagementLogin();
            managementLogin.ShowDialog();
            Show();
        }
        /// <summary>
        /// Checks run in this order: username, then period, then the company/period connection,
        /// then the server, then the credentials. Each failure shows one message and leaves the
        /// form open. The password and the company may be empty at this stage.
        /// </summary>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtUsername.Text))
            {
                XtraMessageBox.Show(strings.MSG_LOGIN_00001, strings.MSG_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (string.IsNullOrWhiteSpace(cbePeriod.Text))
            {
                XtraMessageBox.Show(strings.MSG_LOGIN_00002, strings.MSG_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                // Looks up the connection for the selected company and period. A null Id means no
                // connection is defined for that pair, and login stops there.
                // This method lets database errors through; an unreachable server is reported
                // here and the form stays open.
                try
                {
                    CompanyConnnection = dbt.GetCompanyConnectionInformation(Convert.ToInt32(glueCompanyId.EditValue), cbePeriod.Text);
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message, strings.MSG_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                if (CompanyConnnection.Id == null)
                {
                    XtraMessageBox.Show(strings.MSG_LOGIN_00004, strings.MSG_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else
                {
                    if (!bwCheckConnection.IsBusy)
                    {
                        bwCheckConnection.RunWorkerAsync();
                    }
                    // Called on the UI thread, so the form waits until the server check returns.
                    CheckConnectionResult = dbt.CheckConnection(CompanyConnnection.ServerName, CompanyConnnection.DatabaseName, CompanyConnnection.Username, CompanyConnnection.Password);
                    if (CheckConnectionResult.ResultBit == false)
                    {
                        XtraMessageBox.Show(strings.MSG_LOGIN_00003, strings.MSG_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    else
                    {
                        if (!bwLogin.IsBusy)
                        {
                            bwLogin.RunWorkerAsync();
                        }
                        // CurrentUser is filled from the form before CheckLogin, which receives
                        // the UI culture name taken from MainThread.
                        CurrentUser.Username = txtUsername.Text;
                        CurrentUser.Password = txtPassword.Text;
                        CurrentUser.Company = new CompanyModel();
                        CurrentUser.Company.CompanyId = Convert.ToInt32(glueCompanyId.EditValue);
                        LoginResult = dbt.CheckLogin(CurrentUser, MainThread.CurrentUICulture.ToString());
                        if (LoginResult.ResultBit == true)
                        {
                            // After a successful login, the connection checked above becomes the
                            // shared ERP connection.
                            DBTasks.ERPConnectionInformations = CompanyConnnection;
                            RegistryKey registryKey = (Registry.CurrentUser).OpenSubKey("Software", true);                            
                            registryKey = registryKey.OpenSubKey("Pelroto", true) ?? registryKey.CreateSubKey("Pelroto");
                            // These values are what Login_Load restores on the next start.
                            // CompanyId is written as an integer and RememberMe as a boolean.
                            registryKey.SetValue("Username", txtUsername.Text);
                            registryKey.SetValue("Period", cbePeriod.Text);
                            registryKey.SetValue("RememberMe", ceRememberMe.Checked);
                            registryKey.SetValue("CompanyId", Convert.ToInt32(glueCompanyId.EditValue));
                            registryKey.SetValue("Language", cbeLanguage.Text);
                            // With Remember Me on, the password is stored DPAPI-protected. With it
                            // off, an empty string replaces any earlier saved password.
                            if (ceRememberMe.Checked)
                                registryKey.SetValue("Password", ProtectPassword(txtPassword.Text));
                            else
                                registryKey.SetValue("Password", "");
                            Hide();
                            Login.Creator = null;
                            dbt.LogAdd(CurrentUser.UserId, "Kullanıcı Girişi", "");
                            // Uses the user's stored main skin when it is not null, otherwise the
                            // "DevExpress Style" skin.
                            if(CurrentUser.LookAndFeelStyleMain != null)
                                DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(CurrentUser.LookAndFeelStyleMain);
                            else
                                DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle("DevExpress Style");
                            // Main opens modally. This handler, and any Login_Load code that
                            // triggered it, resumes only after Main closes.
                            Main main = new Main();
                            main.ShowDialog();
                        }
                        else
                        {
                            XtraMessageBox.Show(LoginResult.ResultStr, strings.MSG_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                    }
                }
            }
        }
        private void bwLogin_DoWork(object sender, DoWorkEventArgs e)
        {
        }
        private void bwLogin_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }
        /// <summary>
        /// Clears the static user when the form closes, so any reader of Login.CurrentUser
        /// afterwards gets null.
        /// </summary>
        private void Login_FormClosed(object sender, FormClosedEventArgs e)
        {
            CurrentUser = null;
        }
        /// <summary>
        /// PasswordChar '\0' shows the typed characters and '*' masks them. Each click swaps
        /// between the two and sets the matching eye/hide icon. Any other mask character is left as
        /// it is.
        /// </summary>
        private void btnShowHidePassword_Click(object sender, EventArgs e)
        {
            if (txtPassword.Properties.PasswordChar == '\0')
            {
                txtPassword.Properties.PasswordChar = '*';
                btnShowHidePassword.ImageOptions.Image = Resources.eye;
            }
            else if(txtPassword.Properties.PasswordChar == '*')
            {
                txtPassword.Properties.PasswordChar = '\0';
                btnShowHidePassword.ImageOptions.Image = Resources.hide;
            }
        }
        private void bwCheckConnection_DoWork(object sender, DoWorkEventArgs e)
        {

        }
        private void bwCheckConnection_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            
        }
        private void bwGetConnection_DoWork(object sender, DoWorkEventArgs e)
        {
        }
        private void bwGetConnection_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }
        private void txtPassword_EditValueChanged(object sender, EventArgs e)
        {
            if (txtPassword.Text == "firmaları aç")
            {
            }
            else
            {
                CurrentUser.Username = txtUsername.Text;
                CurrentUser.Password = txtPassword.Text;
                CurrentUser.Company = new CompanyModel();
                CurrentUser.Company.CompanyId = 1;
                LoginResult = dbt.CheckLogin(CurrentUser, MainThread.CurrentUICulture.ToString());
            }
        }

        /// <summary>
        /// When the selection is cleared, EditValue is null and Convert.ToInt32 gives 0, so
        /// GetCompany is asked for company 0.
        /// </summary>
        private void glueCompanyId_EditValueChanged(object sender, EventArgs e)
        {
            CurrentCompany = dbt.GetCompany(Convert.ToInt32(glueCompanyId.EditValue));            
        }
        private void cbeLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChooseLanguage();
            DefineCaptions();
        }
        /// <summary>
        /// Both the Turkish and English item labels are matched because DefineCaptions rewrites the
        /// items into the current language. A selection may therefore read "Türkçe" or "Turkish". A
        /// null value defaults to tr-TR, and an unrecognised text leaves the culture unchanged.
        /// </summary>
        private void ChooseLanguage()
        {
            if (cbeLanguage.EditValue != null)
            {
                if (cbeLanguage.EditValue.ToString() == "Türkçe" || cbeLanguage.EditValue.ToString() == "Turkish")
                {
                    System.Threading.Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.GetCultureInfo("tr-TR");
                }
                else if (cbeLanguage.EditValue.ToString() == "İngilizce" || cbeLanguage.EditValue.ToString() == "English")
                {
                    System.Threading.Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.GetCultureInfo("en-US");
                }
            }
            else
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.GetCultureInfo("tr-TR");
            }
            // Refreshes the cached thread so CheckLogin gets the culture that was just set.
            MainThread = System.Threading.Thread.CurrentThread;
        }
        /// <summary>
        /// Must run after ChooseLanguage, since each caption is read from strings under the current
        /// UI culture.
        /// </summary>
        private void DefineCaptions()
        {
            ceRememberMe.Text = ceRememberMe.Text = strings.CE_LOGIN_REMEMBERME;
            this.Text = strings.HDR_LOGIN;
            btnLogin.Text = strings.BTN_LOGIN_LOGIN;
            txtPassword.Properties.NullValuePrompt = strings.LBL_LOGIN_PASSWORD;
            txtUsername.Properties.NullValuePrompt = strings.LBL_LOGIN_USERNAME;
            cbePeriod.Properties.NullValuePrompt = strings.LBL_LOGIN_PERIOD;
            cbeLanguage.Properties.NullValuePrompt = strings.LBL_LOGIN_LANGUAGE;
            // Both items are replaced in place, so positions 0 and 1 always stay Turkish and
            // English.
            cbeLanguage.Properties.Items[0] = strings.LNG_TURKISH;
            cbeLanguage.Properties.Items[1] = strings.LNG_ENGLISH;            
            // The current selection is mapped to its label in the new language, so the box keeps
            // showing the same choice after the items are renamed. A null value selects Turkish.
            if (cbeLanguage.EditValue != null)
            {
                if (cbeLanguage.EditValue.ToString() == "Türkçe" || cbeLanguage.EditValue.ToString() == "Turkish")
                {
                    cbeLanguage.Text = strings.LNG_TURKISH;
                }
                else if (cbeLanguage.EditValue.ToString() == "İngilizce" || cbeLanguage.EditValue.ToString() == "English")
                {
                    cbeLanguage.Text = strings.LNG_ENGLISH;
                }
            }
            else
            {
                cbeLanguage.EditValue = strings.LNG_TURKISH;
            }
        }

        private async void simpleButton1_Click(object sender, EventArgs e)
        {            
            var document = new VirtualPrintEngine.Document(
            documentTitle: "deneme",
            pageWidth: 100,
            pageHeight: 100,
            pageOrientation: VirtualPrintEngine.PageOrientation.Portrait,
            coordinateMode: VirtualPrintEngine.CoordinateMode.TopLeftToRightBottom);

            string filename = "filename";
            document.SetFont("Arial", 5);

            document.Write(10, 10, 50, 50, "test yazısı xxxxçalıljıfaslıjmfaslıjkfs");

            bool bSuccess = document.WriteDoc(@"C:\Users\kullanici\OneDrive\Masaüstü\" + filename + ".pdf");

            //Print preview
            document.Preview(-1, -1, 800, 600, VirtualPrintEngine.PreviewWindowState.Normal);
        }

        /// <summary>
        /// DPAPI with CurrentUser scope and no extra entropy encrypts the password. Only the same
        /// Windows account can decrypt the result. The bytes are Base64-encoded so they fit in a
        /// registry string value.
        /// </summary>
        private static string ProtectPassword(string password)
        {
            byte[] data = ProtectedData.Protect(Encoding.UTF8.GetBytes(password), null, DataProtectionScope.CurrentUser);
            return Convert.ToBase64String(data);
        }

        /// <summary>
        /// Reverses ProtectPassword. A value that is not valid Base64 (FormatException), or that
        /// DPAPI cannot decrypt (CryptographicException, for example data written under another
        /// Windows account), is returned unchanged.
        /// </summary>
        private static string UnprotectPassword(string stored)
        {
            try
            {
                byte[] data = ProtectedData.Unprotect(Convert.FromBase64String(stored), null, DataProtectionScope.CurrentUser);
                return Encoding.UTF8.GetString(data);
            }
            catch (FormatException)
            {
                return stored;
            }
            catch (CryptographicException)
            {
                return stored;
            }
        }

        /// <summary>
        /// Enter in the password box presses Login through PerformClick, so the same validation
        /// runs as for a mouse click.
        /// </summary>
        private void txtPassword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                btnLogin.PerformClick();
        }

        private void tmrapp_Tick(object sender, EventArgs e)
        {

        }
    }
}
