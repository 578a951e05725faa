/*
 * Lets a user pick a company and a year, then edit the two connections stored for that pair: an
 * ERP server, database and login, and a PDKS one. Load fills the year list and the company lookup,
 * and fixes the company for a non-Admin manager. Changing either the company or the year calls
 * GetConnection, which reads the stored row into the text fields. Leaving the server field lists
 * that server's databases in the database combo. Save checks the required ERP fields, tests the
 * ERP login under an overlay, stores all ten values and then reloads the fields.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using Pelroto.Classes;
using Pelroto.Models;
using Pelroto.Properties;
using System;
using System.Windows.Forms;

namespace Pelroto.Management.ConnectionManagement
{
    /// <summary>
    /// Edits the ERP and PDKS connection of one company for one period. Choosing the company and
    /// the period loads the stored connection; Save tests the ERP connection and then stores both.
    /// </summary>
    public partial class ConnectionUpdate : CustomXtraForm
    {
        private DBTasks dbt = new DBTasks();
        private UsefulFunctions uf = new UsefulFunctions();
        /// <summary>
        /// Result of the last SetCompanyConnectionInformation call; it is read only in
        /// btnSave_Click, right after it is set.
        /// </summary>
        private ResultModel ProcessSaveResult;

        public ConnectionUpdate()
        {
            InitializeComponent();
        }

        private void ConnectionUpdate_Load(object sender, EventArgs e)
        {
            // Years run downward from next year to 2013, so a current year Y puts Y+1 first and
            // 2013 last; the chosen period is later passed on as text.
            for (int i = DateTime.Now.Year + 1; i >= 2013; i--)
            {
                cbePeriod.Properties.Items.Add(i);
            }

            glueCompanyId.Properties.DataSource = null;
            glueCompanyId.Properties.DataSource = dbt.GetCompaniesGridLookUp();
            // The EditValue of this lookup is read as an int company id by both GetConnection and
            // Save.
            uf.PrepareGridLookUpEdit(glueCompanyId, "CompanyId", "CompanyName");

            // A manager other than "Admin" edits only the connections of their own company.
            if (ManagementLogin.Manager.Authority != "Admin")
            {
                // Setting EditValue raises EditValueChanged and so calls GetConnection; if the
                // period is still empty at this point, that call returns at its guard.
                glueCompanyId.EditValue = ManagementLogin.Manager.Company.CompanyId;
                glueCompanyId.Enabled = false;
            }
            // The current year becomes the default period and is set after the company, so both
            // keys are in place before the user changes anything.
            cbePeriod.Text = DateTime.Now.Year.ToString();

            DefineCaptions();
        }

        private void glueCompanyId_EditValueChanged(object sender, EventArgs e)
        {
            GetConnection();
        }

        private void cbePeriod_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetConnection();
        }

        /// <summary>
        /// Fills the fields from the stored connection of the chosen company and period; with none
        /// stored they are emptied.
        /// </summary>
        private void GetConnection()
        {
            // Both change handlers call this whenever one of the two keys changes, so it returns
            // quietly until both the company and the period are set.
            if (glueCompanyId.EditValue == null || string.IsNullOrWhiteSpace(cbePeriod.Text))
                return;

            CompanyConnectionModel connection;
            try
            {
                connection = dbt.GetCompanyConnectionInformation(Convert.ToInt32(glueCompanyId.EditValue), cbePeriod.Text);
            }
            catch (Exception ex)
            {
                // On a read error the fields keep the values they already had.
                XtraMessageBox.Show(ex.Message, strings.MSG_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Id is nullable; when it is null the id field shows empty text.
            txtId.Text = connection.Id == null ? "" : connection.Id.ToString();
            txtServerName.Text = connection.ServerName;
            cbeDatabaseName.Text = connection.DatabaseName;
            txtUsername.Text = connection.Username;
            txtPassword.Text = connection.Password;
            txtServerNamePDKS.Text = connection.ServerNamePDKS;
            txtDatabaseNamePDKS.Text = connection.DatabaseNamePDKS;
            txtUsernamePDKS.Text = connection.UsernamePDKS;
            txtPasswordPDKS.Text = connection.PasswordPDKS;
        }

        /// <summary>
        /// Lists the databases of the server when the server field is left.
        /// </summary>
        private void txtServerName_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtServerName.Text))
                return;
            // The list is emptied first so that names from an earlier server do not stay; a blank
            // server leaves the old list as it is.
            cbeDatabaseName.Properties.Items.Clear();
            foreach (string database in dbt.GetDatabaseList(txtServerName.Text))
            {
                cbeDatabaseName.Properties.Items.Add(database);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The checks run in field order and stop at the first empty field; only the ERP fields
            // are required, and the four PDKS fields may be saved empty.
            if (glueCompanyId.EditValue == null)
            {
                XtraMessageBox.Show(strings.MSG_CONNECTIONUPDATE_00001, strings.MSG_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (string.IsNullOrWhiteSpace(cbePeriod.Text))
            {
                XtraMessageBox.Show(strings.MSG_CONNECTIONUPDATE_00002, strings.MSG_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (string.IsNullOrWhiteSpace(txtServerName.Text))
            {
                XtraMessageBox.Show(strings.MSG_CONNECTIONUPDATE_00003, strings.MSG_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (string.IsNullOrWhiteSpace(cbeDatabaseName.Text))
            {
                XtraMessageBox.Show(strings.MSG_CONNECTIONUPDATE_00004, strings.MSG_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (string.IsNullOrWhiteSpace(txtUsername.Text))
            {
                XtraMessageBox.Show(strings.MSG_CONNECTIONUPDATE_00005, strings.MSG_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (string.IsNullOrWhiteSpace(txtPassword.Text))
            {
                XtraMessageBox.Show(strings.MSG_CONNECTIONUPDATE_00006, strings.MSG_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The overlay is shown only after validation, so the early returns above need no
            // cleanup; every path below closes it.
            IOverlaySplashScreenHandle ovSplash = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions() { BackColor = System.Drawing.Color.Black });

            // The ERP connection must open before it is stored; CheckConnection shows its own error.
            if (!dbt.CheckConnection(txtServerName.Text, cbeDatabaseName.Text, txtUsername.Text, txtPassword.Text).ResultBit)
            {
                SplashScreenManager.CloseOverlayForm(ovSplash);
                XtraMessageBox.Show(strings.MSG_CONNECTIONUPDATE_00008, strings.MSG_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The PDKS values are stored as typed, with no connection test for them.
            ProcessSaveResult = dbt.SetCompanyConnectionInformation(Convert.ToInt32(glueCompanyId.EditValue), cbePeriod.Text,
                txtServerName.Text, cbeDatabaseName.Text, txtUsername.Text, txtPassword.Text,
                txtServerNamePDKS.Text, txtDatabaseNamePDKS.Text, txtUsernamePDKS.Text, txtPasswordPDKS.Text);

            SplashScreenManager.CloseOverlayForm(ovSplash);

            if (ProcessSaveResult.ResultBit)
            {
                XtraMessageBox.Show(strings.MSG_CONNECTIONUPDATE_00007, strings.MSG_INFORMATION, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Reloading reads the row back, so the fields, including the id, show what was
                // stored.
                GetConnection();
            }
            else
                XtraMessageBox.Show(ProcessSaveResult.ResultStr, strings.MSG_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void DefineCaptions()
        {
            this.Text = strings.HDR_CONNECTIONUPDATE;
            labelId.Text = strings.LBL_CONNECTIONUPDATE_ID;
            labelCompanyId.Text = strings.LBL_CONNECTIONUPDATE_COMPANYID;
            labelPeriod.Text = strings.LBL_CONNECTIONUPDATE_PERIOD;
            labelServerName.Text = strings.LBL_CONNECTIONUPDATE_SERVER;
            labelDatabaseName.Text = strings.LBL_CONNECTIONUPDATE_DATABASE;
            labelUsername.Text = strings.LBL_LOGIN_USERNAME;
            labelPassword.Text = strings.LBL_CONNECTIONUPDATE_PASSWORD;
            // The PDKS labels reuse the ERP captions with a (PDKS) suffix, and both username
            // labels take the login screen's caption.
            labelServerNamePDKS.Text = strings.LBL_CONNECTIONUPDATE_SERVER + " (PDKS)";
            labelDatabaseNamePDKS.Text = strings.LBL_CONNECTIONUPDATE_DATABASE + " (PDKS)";
            labelUsernamePDKS.Text = strings.LBL_LOGIN_USERNAME + " (PDKS)";
            labelPasswordPDKS.Text = strings.LBL_CONNECTIONUPDATE_PASSWORD + " (PDKS)";
            btnSave.Text = strings.BTN_CONNECTIONUPDATE_SAVE;
        }
    }
}
