/*
 * Loads one stored form record by the id the caller passes in, shows it in editors, and lets the
 * user save changes or delete it. The constructor keeps the id. Load fetches the record, fills the
 * editors, binds the company and section lookup lists, and then applies the resource captions. The
 * update button checks the input, runs a database check, copies the editors into the shared Form
 * object and saves it. The delete button asks for confirmation, deletes by the id held in Form,
 * and closes the window on success. Every database call runs synchronously inside these handlers,
 * with a dark overlay covering the window while it runs.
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
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace Pelroto.Management.FormManagement
{
    public partial class FormUpdate : CustomXtraForm
    {
        #region Definition and Constructor
        /// <summary>
        /// Id supplied by the caller; it is read only in Load, to fetch the record.
        /// </summary>
        int FormId;
        /// <summary>
        /// Captured when the form is constructed; its CurrentUICulture name is passed to the
        /// database check before an update.
        /// </summary>
        Thread MainThread = Thread.CurrentThread;
        ResultModel ProcessDeleteResult = new ResultModel();
        ResultModel ProcessUpdateResult = new ResultModel();
        ResultModel CheckResult = new ResultModel();
        /// <summary>
        /// Record shared by Load, update and delete. Load replaces it with the fetched record.
        /// Update overwrites only the name, caption, status, company and section, so the FormId
        /// read in Load is kept and reused by delete.
        /// </summary>
        FormModel Form = new FormModel();
        UsefulFunctions uf = new UsefulFunctions();
        DBTasks dbt = new DBTasks();
        public FormUpdate(int FormId)
        {
            this.FormId = FormId;
            InitializeComponent();
        }
        #endregion

        #region Main Events
        private void bwGetForm_DoWork(object sender, DoWorkEventArgs e)
        {
            // Basically nothing here ...
        }//bwGetForm_DoWork

        private void bwGetForm_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Basically nothing here ...
        }//bwGetForm_RunWorkerCompleted

        /// <summary>
        /// Checks run in this order: name, caption, section. The first failure shows its message
        /// and stops the save. Company is optional.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrWhiteSpace(txtFormName.Text))
            {
                XtraMessageBox.Show(strings.MSG_FORMUPDATE_00001, strings.MSG_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (String.IsNullOrWhiteSpace(txtFormCaption.Text))
            {
                XtraMessageBox.Show(strings.MSG_FORMUPDATE_00002, strings.MSG_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (glueSectionId.EditValue == null)
            {
                XtraMessageBox.Show(strings.MSG_FORMUPDATE_00003, strings.MSG_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Control and constraints
            CheckResult = dbt.CheckFormAdd(Convert.ToInt32(txtFormId.Text.ToString()), txtFormName.Text.ToString(), txtFormCaption.Text.ToString(), MainThread.CurrentUICulture.ToString());
            // CheckFormAdd receives the id from the disabled id box, the name, the caption and the
            // culture name. On failure its ResultStr is shown and the save stops before the
            // overlay opens.
            if (!CheckResult.ResultBit)
            {
                XtraMessageBox.Show(CheckResult.ResultStr, strings.MSG_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            IOverlaySplashScreenHandle OverlayHandle = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions { BackColor = Color.Black });

            Form.FormName = txtFormName.Text;
            Form.FormCaption = txtFormCaption.Text;
            Form.Status = ceStatus.Checked;
            // With no company picked, a new empty CompanyModel is stored instead of looking one up
            // by id.
            if (glueCompanyId.EditValue != null) Form.Company = dbt.GetCompany(Convert.ToInt32(glueCompanyId.EditValue)); else Form.Company = new CompanyModel();
            // Section EditValue was checked for null above. Convert.ToInt32 turns a boxed 5 or the
            // text "5" into 5 before GetSection runs.
            Form.Section = dbt.GetSection(Convert.ToInt32(glueSectionId.EditValue));

            ProcessUpdateResult = dbt.FormUpdate(Form);
            SplashScreenManager.CloseOverlayForm(OverlayHandle);
            
            // The window stays open after a save, so the record can be edited again. On failure
            // the database layer's ResultStr is shown.
            if (ProcessUpdateResult.ResultBit) XtraMessageBox.Show(strings.MSG_FORMUPDATE_00004, strings.MSG_INFORMATION, MessageBoxButtons.OK, MessageBoxIcon.Information); else XtraMessageBox.Show(ProcessUpdateResult.ResultStr, strings.MSG_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }//btnUpdate_Click

        private void bwFormUpdate_DoWork(object sender, DoWorkEventArgs e)
        {
            // Basically nothing here ...
        }//bwFormUpdate_DoWork

        private void bwFormUpdate_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Basically nothing here ...
        }//bwFormUpdate_RunWorkerCompleted

        private void bwFormDelete_DoWork(object sender, DoWorkEventArgs e)
        {
            // Basically nothing here ...
        }//bwFormDelete_DoWork

        private void bwFormDelete_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Basically nothing here ...
        }//bwFormDelete_RunWorkerCompleted

        /// <summary>
        /// Answering No leaves the record and the window untouched.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            DialogResult dr = XtraMessageBox.Show(strings.MSG_FORMUPDATE_00006, strings.MSG_QUESTION, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == DialogResult.Yes)
            {
                IOverlaySplashScreenHandle OverlayHandle = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions { BackColor = Color.Black });
                // Deletes by the FormId of the record loaded in Load, not by the text in the id
                // box.
                ProcessDeleteResult = dbt.FormDelete(Form.FormId);
                SplashScreenManager.CloseOverlayForm(OverlayHandle);

                if (ProcessDeleteResult.ResultBit)
                {
                    XtraMessageBox.Show(strings.MSG_FORMUPDATE_00005, strings.MSG_INFORMATION, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // The window closes only after a successful delete, so the user can retry
                    // after a failure.
                    Close();
                }
                else
                {
                    XtraMessageBox.Show(ProcessDeleteResult.ResultStr, strings.MSG_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }//else
            }
        }//btnDelete_Click

        /// <summary>
        /// The record is fetched first, so every editor is filled from it. The lookups get their
        /// EditValue before their DataSource is bound, and the shown text follows from that value
        /// once the list is present.
        /// </summary>
        private void FormUpdate_Load(object sender, EventArgs e)
        {
            IOverlaySplashScreenHandle OverlayHandle = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions { BackColor = Color.Black });
            Form = dbt.GetForm(FormId);
            SplashScreenManager.CloseOverlayForm(OverlayHandle);

            txtFormId.Text = Form.FormId.ToString();
            txtFormName.Text = Form.FormName;
            txtFormCaption.Text = Form.FormCaption;
            ceStatus.Checked = Form.Status;
            glueCompanyId.EditValue = Form.Company.CompanyId;
            glueSectionId.EditValue = Form.Section.SectionId;

            // Clearing the DataSource first makes the editor drop any earlier list before the new
            // one is assigned.
            glueCompanyId.Properties.DataSource = null;
            glueCompanyId.Properties.DataSource = dbt.GetCompaniesGridLookUp();
            // Configures the popup with the id column as the stored value and the name column as
            // the shown text.
            uf.PrepareGridLookUpEdit(glueCompanyId, "CompanyId", "CompanyName");
            glueSectionId.Properties.DataSource = null;
            glueSectionId.Properties.DataSource = dbt.GetSectionsGridLookUp();
            uf.PrepareGridLookUpEdit(glueSectionId, "SectionId", "SectionName");

            // Runs last, so the resource captions replace the texts set in the designer.
            DefineCaptions();
        }//FormUpdate_Load
        #endregion

        #region Ancillary Events and Functions
        /// <summary>
        /// Replaces the designer texts of labels, prompts, buttons and the window title with
        /// entries from the strings resources, which follow the current UI culture.
        /// </summary>
        void DefineCaptions()
        {
            labelFormId.Text = strings.LBL_FORMUPDATE_FORMID;
            labelCompanyId.Text = strings.LBL_FORMUPDATE_COMPANYID;
            labelFormCaption.Text = strings.LBL_FORMUPDATE_FORMCAPTION;
            labelFormName.Text = strings.LBL_FORMUPDATE_FORMNAME;
            labelSectionId.Text = strings.LBL_FORMUPDATE_SECTIONID;
            labelStatus.Text = strings.LBL_FORMUPDATE_STATUS;
           
            // Prompts appear only while an editor is empty.
            txtFormId.Properties.NullValuePrompt = strings.LBL_FORMUPDATE_FORMID;
            glueCompanyId.Properties.NullValuePrompt = strings.LBL_FORMUPDATE_COMPANYID;
            txtFormCaption.Properties.NullValuePrompt = strings.LBL_FORMUPDATE_FORMCAPTION;
            txtFormName.Properties.NullValuePrompt = strings.LBL_FORMUPDATE_FORMNAME;
            glueSectionId.Properties.NullValuePrompt = strings.LBL_FORMUPDATE_SECTIONID;
            labelStatus.Text = strings.LBL_FORMUPDATE_STATUS;
            
            btnUpdate.Text = strings.BTN_FORMUPDATE_UPDATE;
            btnDelete.Text = strings.BTN_FORMUPDATE_DELETE;
            
            Text = strings.HDR_FORMUPDATE;
        }//DefineCaptions
        #endregion
    }//class FormUpdate
}//namespace Pelroto.Management.FormManagement
