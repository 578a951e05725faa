/*
 * Collects the data for a new form record and saves it: a code, a caption, an active flag, a
 * required section and an optional company. On load, the section and company lookups are filled
 * from the database and the designer texts are replaced with localized strings. Saving runs
 * entirely on the UI thread. The input is validated first, then checked by the database before
 * anything is written. A black overlay covers the dialog while the model is built and stored, and
 * after a successful save every input is cleared so another form can be entered at once.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraSplashScreen;
using Pelroto.Classes;
using Pelroto.Models;
using Pelroto.Properties;
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;

namespace Pelroto.Management.FormManagement
{
    public partial class FormAdd : CustomXtraForm
    {
        /// <summary>
        /// The field initializer runs on the thread that constructs the form, and the UI culture
        /// name from that thread is what is passed to the database check.
        /// </summary>
        private Thread MainThread = Thread.CurrentThread;
        /// <summary>
        /// Both result fields are set and read only inside btnSave_Click.
        /// </summary>
        private ResultModel CheckResult;
        private ResultModel ProcessAddResult;
        private DBTasks dbt = new DBTasks();
        private UsefulFunctions uf = new UsefulFunctions();

        public FormAdd()
        {
            InitializeComponent();
        }

        private void bwFormAdd_DoWork(object sender, DoWorkEventArgs e)
        {
        }

        private void bwFormAdd_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Checks run in this order: code, caption, section. The first failure shows its
            // message and stops, and text made only of whitespace counts as empty.
            if (string.IsNullOrWhiteSpace(txtFormName.Text))
            {
                XtraMessageBox.Show(strings.MSG_FORMADD_00002, strings.MSG_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (string.IsNullOrWhiteSpace(txtFormCaption.Text))
            {
                XtraMessageBox.Show(strings.MSG_FORMADD_00003, strings.MSG_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The section must be chosen, but the company may stay empty.
            if (glueSectionId.EditValue == null)
            {
                XtraMessageBox.Show(strings.MSG_FORMADD_00004, strings.MSG_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The database check runs before the overlay appears, so its error message is never
            // hidden behind it, and a failed check saves nothing.
            CheckResult = dbt.CheckFormAdd(0, txtFormName.Text, txtFormCaption.Text, MainThread.CurrentUICulture.ToString());
            if (!CheckResult.ResultBit)
            {
                XtraMessageBox.Show(CheckResult.ResultStr, strings.MSG_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            IOverlaySplashScreenHandle ovSplash = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions() { BackColor = System.Drawing.Color.Black });

            FormModel f = new FormModel();
            f.FormName = txtFormName.Text;
            f.FormCaption = txtFormCaption.Text;
            f.Status = ceStatus.Checked;
            // With no company picked, an empty CompanyModel is assigned instead of null, so the
            // model always carries a company object.
            if (glueCompanyId.EditValue != null)
                f.Company = dbt.GetCompany(Convert.ToInt32(glueCompanyId.EditValue));
            else
                f.Company = new CompanyModel();
            // Converting the section value is reached only after the null check above has passed.
            f.Section = dbt.GetSection(Convert.ToInt32(glueSectionId.EditValue));

            ProcessAddResult = dbt.FormAdd(f);
            SplashScreenManager.CloseOverlayForm(ovSplash);

            // On failure the inputs are kept, so the user can correct them and press save again.
            if (ProcessAddResult.ResultBit)
            {
                XtraMessageBox.Show(strings.MSG_FORMADD_00001, strings.MSG_INFORMATION, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtFormName.Text = "";
                txtFormCaption.Text = "";
                ceStatus.Checked = false;
                glueSectionId.EditValue = null;
                glueCompanyId.EditValue = null;
            }
            else
                XtraMessageBox.Show(ProcessAddResult.ResultStr, strings.MSG_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void FormAdd_Load(object sender, EventArgs e)
        {
            // The data source is cleared before each new list is bound, and PrepareGridLookUpEdit
            // then receives the id and name column names of that list.
            glueCompanyId.Properties.DataSource = null;
            glueCompanyId.Properties.DataSource = dbt.GetCompaniesGridLookUp();
            uf.PrepareGridLookUpEdit(glueCompanyId, "CompanyId", "CompanyName");

            glueSectionId.Properties.DataSource = null;
            glueSectionId.Properties.DataSource = dbt.GetSectionsGridLookUp();
            uf.PrepareGridLookUpEdit(glueSectionId, "SectionId", "SectionName");

            DefineCaptions();
        }

        /// <summary>
        /// Called last in Load, this overrides the designer's fixed texts and null prompts with
        /// resource strings for the current UI culture.
        /// </summary>
        private void DefineCaptions()
        {
            labelCompanyId.Text = strings.LBL_FORMADD_COMPANYID;
            labelFormCaption.Text = strings.LBL_FORMADD_FORMCAPTION;
            labelFormName.Text = strings.LBL_FORMADD_FORMNAME;
            labelSectionId.Text = strings.LBL_FORMADD_SECTIONID;
            labelStatus.Text = strings.LBL_FORMADD_STATUS;

            glueCompanyId.Properties.NullValuePrompt = strings.LBL_FORMADD_COMPANYID;
            txtFormCaption.Properties.NullValuePrompt = strings.LBL_FORMADD_FORMCAPTION;
            txtFormName.Properties.NullValuePrompt = strings.LBL_FORMADD_FORMNAME;
            glueSectionId.Properties.NullValuePrompt = strings.LBL_FORMADD_SECTIONID;
            labelStatus.Text = strings.LBL_FORMADD_STATUS;
            btnSave.Text = strings.BTN_FORMADD_SAVE;
            this.Text = strings.HDR_FORMADD;
        }
    }
}
