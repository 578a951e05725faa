/*
 * Loads one company and the full list of section forms from the database when the form opens,
 * fills the editors and checks the grid rows whose FormId also appears in the company's own list.
 * On update, the name and caption are validated, the company is checked through dbt, and the
 * editor values are copied back into the shared Company field, with a new list built from the
 * checked rows. The company is then saved. Delete asks for confirmation, removes the company by
 * its loaded id and closes the form on success. Every database call runs synchronously on the UI
 * thread, with a black overlay covering the form until the call returns. Company is shared across
 * handlers: Load replaces it, Update changes it in place and Delete reads its id, so Load has to
 * run before the buttons can work on real data.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils;

namespace Pelroto.Management.CompanyManagement
{
    public partial class CompanyUpdate : Classes.CustomXtraForm
    {
        /// <summary>
        /// Only stores the id here; the record itself is fetched later in CompanyUpdate_Load.
        /// </summary>
        public CompanyUpdate(int CompanyId)
        {
            this.CompanyId = CompanyId;
            InitializeComponent();
        }

        private void bwGetCompany_DoWork(object sender, DoWorkEventArgs e)
        {

        }

        private void bwGetCompany_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

        }

        /// <summary>
        /// Name is checked before caption, and both failures show the same message and stop before
        /// any database call.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtCompanyName.Text))
            {
                XtraMessageBox.Show(Properties.strings.MSG_COMPANYUPDATE_00001, Properties.strings.MSG_ERROR,
                 MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (string.IsNullOrWhiteSpace(txtCompanyCaption.Text))
            {
                XtraMessageBox.Show(Properties.strings.MSG_COMPANYUPDATE_00001, Properties.strings.MSG_ERROR,
                 MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // The id comes from the read-only txtCompanyId, which Load fills from
                // Company.CompanyId, so it holds integer text; the current UI culture name is
                // passed along, and a false ResultBit stops the save and shows ResultStr.
                CheckResult = dbt.CheckCompanyAdd(Convert.ToInt32(txtCompanyId.Text), txtCompanyName.Text, MainThread.CurrentUICulture.ToString());
                if (!CheckResult.ResultBit)
                {
                    XtraMessageBox.Show(CheckResult.ResultStr, Properties.strings.MSG_ERROR,
                     MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // The overlay stays up until dbt.CompanyUpdate returns, because the save below
                    // runs on this same thread.
                    IOverlaySplashScreenHandle overlayHandle = SplashScreenManager.ShowOverlayForm(this, new DevExpress.XtraSplashScreen.OverlayWindowOptions()
                    {
                        BackColor = Color.Black
                    });

                    // Writes into the Company object fetched in Load, so members not assigned
                    // here, such as CompanyId, keep their loaded values when the object is saved.
                    Company.CompanyName = txtCompanyName.Text;
                    Company.CompanyCaption = txtCompanyCaption.Text;
                    Company.Address = meAddress.Text;
                    Company.EMail = txtEMail.Text;
                    Company.WebSite = txtWebSite.Text;
                    Company.ApplicationPath = txtApplicationPath.Text;
                    Company.PhoneNumber = txtPhoneNumber.Text;
                    Company.FaxNumber = txtFaxNumber.Text;
                    Company.Logo = peLogo.Image;
                    Company.Status = ceStatus.Checked;
                    // The ERP object is re-fetched from the lookup's EditValue; a null EditValue
                    // converts to 0 through Convert.ToInt32.
                    Company.ERP = dbt.GetERP(Convert.ToInt32(glueERPId.EditValue));
                    // This local list hides the SectionFormList field, so the full list loaded in
                    // Load is left unchanged.
                    List<Models.SectionFormModel> SectionFormList = new List<Models.SectionFormModel>();
                    // Group-row checkboxes are enabled on this view, so group rows can appear
                    // among the selected handles and are skipped below.
                    int[] selectedRows = gvSectionFormList.GetSelectedRows();
                    for (int i = 0; i < selectedRows.Length; i++) {
                        if (!gvSectionFormList.IsGroupRow(selectedRows[i]))
                        {
                            Models.SectionFormModel SectionForm = new Models.SectionFormModel();
                            // Cells are read by field name, so these names must match the
                            // SectionFormModel properties that Load binds as grid columns.
                            SectionForm.FormId = Convert.ToInt32(gvSectionFormList.GetRowCellValue(selectedRows[i], "FormId"));
                            SectionForm.FormName = gvSectionFormList.GetRowCellValue(selectedRows[i], "FormName").ToString();
                            SectionForm.FormCaption = gvSectionFormList.GetRowCellValue(selectedRows[i], "FormCaption").ToString();
                            SectionForm.SectionId = Convert.ToInt32(gvSectionFormList.GetRowCellValue(selectedRows[i], "SectionId"));
                            SectionForm.SectionName = gvSectionFormList.GetRowCellValue(selectedRows[i], "SectionName").ToString();
                            SectionForm.SectionCaption = gvSectionFormList.GetRowCellValue(selectedRows[i], "SectionCaption").ToString();
                            SectionFormList.Add(SectionForm);
                        }
                    }
                    // The company's list is replaced by exactly the checked rows, so a form that
                    // is unchecked in the grid is not in the list sent to CompanyUpdate.
                    Company.SectionFormList = SectionFormList;

                    ProcessUpdateResult = dbt.CompanyUpdate(Company);

                    SplashScreenManager.CloseOverlayForm(overlayHandle);

                    // On success the form stays open with the edited values, unlike a successful
                    // delete.
                    if (ProcessUpdateResult.ResultBit)
                    {
                        XtraMessageBox.Show(Properties.strings.MSG_COMPANYUPDATE_00005, Properties.strings.MSG_INFORMATION,
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                        XtraMessageBox.Show(ProcessUpdateResult.ResultStr, Properties.strings.MSG_ERROR,
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DialogResult Answer;

            // Only Yes goes on; any other answer leaves the company untouched.
            Answer = XtraMessageBox.Show(Properties.strings.MSG_COMPANYUPDATE_00003, Properties.strings.MSG_QUESTION, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (Answer == DialogResult.Yes)
            {
                IOverlaySplashScreenHandle overlayHandle = SplashScreenManager.ShowOverlayForm(this, new DevExpress.XtraSplashScreen.OverlayWindowOptions()
                {
                    BackColor = Color.Black
                });

                // The id is taken from the Company object loaded in Load, not from the text box.
                ProcessDeleteResult = dbt.CompanyDelete(Company.CompanyId);

                SplashScreenManager.CloseOverlayForm(overlayHandle);

                if (ProcessDeleteResult.ResultBit)
                {
                    XtraMessageBox.Show(Properties.strings.MSG_COMPANYUPDATE_00004, Properties.strings.MSG_INFORMATION, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // The form closes only after a successful delete; on failure it stays open and
                    // shows ResultStr.
                    Close();
                }
                else
                    XtraMessageBox.Show(ProcessDeleteResult.ResultStr, Properties.strings.MSG_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void bwCompanyDelete_DoWork(object sender, DoWorkEventArgs e)
        {

        }

        private void bwCompanyDelete_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

        }

        private void bwCompanyUpdate_DoWork(object sender, DoWorkEventArgs e)
        {
        }

        private void bwCompanyUpdate_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        /// <summary>
        /// Replaces the group row's text with the bare group value, so each group header shows only
        /// the section caption, and gives group rows a light cyan background.
        /// </summary>
        private void gvSectionFormList_CustomDrawGroupRow(object sender, DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventArgs e)
        {
            GridGroupRowInfo group = e.Info as GridGroupRowInfo;
            group.GroupText = group.GroupValueText;
            group.Appearance.BackColor = Color.LightCyan;
        }

        /// <summary>
        /// The ERP list is bound before Company.ERP.ERPId is assigned to EditValue further down, so
        /// the lookup already has rows for that id when it is set.
        /// </summary>
        private void CompanyUpdate_Load(object sender, EventArgs e)
        {
            glueERPId.Properties.DataSource = null;
            glueERPId.Properties.DataSource = dbt.GetERPList();
            uf.PrepareGridLookUpEdit(glueERPId, "ERPId", "ERPName");

            IOverlaySplashScreenHandle overlayHandle = SplashScreenManager.ShowOverlayForm(this, new DevExpress.XtraSplashScreen.OverlayWindowOptions()
            {
                BackColor = Color.Black
            });

            // Both fetches and the caption setup run while the overlay is shown, and the editors
            // are filled only after it closes.
            SectionFormList = dbt.GetSectionFormList();
            Company = dbt.GetCompany(CompanyId);

            DefineCaptions();

            SplashScreenManager.CloseOverlayForm(overlayHandle);

            // Each editor gets the matching member of the loaded company; these are the same
            // members btnUpdate_Click copies back.
            txtCompanyId.Text = Company.CompanyId.ToString();
            txtCompanyName.Text = Company.CompanyName;
            txtCompanyCaption.Text = Company.CompanyCaption;
            meAddress.Text = Company.Address;
            txtPhoneNumber.Text = Company.PhoneNumber;
            txtFaxNumber.Text = Company.FaxNumber;
            txtEMail.Text = Company.EMail;
            txtWebSite.Text = Company.WebSite;
            txtApplicationPath.Text = Company.ApplicationPath;
            ceStatus.Checked = Company.Status;
            peLogo.Image = Company.Logo;
            glueERPId.EditValue = Company.ERP.ERPId;

            // DataSource and columns are cleared first, so columns are generated again from
            // SectionFormModel and the name lookups below find them.
            gcSectionFormList.DataSource = null;
            gvSectionFormList.Columns.Clear();
            gcSectionFormList.DataSource = SectionFormList;
            gvSectionFormList.Columns["SectionId"].Visible = false;
            gvSectionFormList.Columns["FormId"].Visible = false;
            gvSectionFormList.Columns["SectionName"].Visible = false;
            // BeginSort/EndSort wrap the grouping change; grouping on SectionCaption turns each
            // section into a group row with its forms beneath it.
            gvSectionFormList.BeginSort();
            gvSectionFormList.ClearGrouping();
            gvSectionFormList.Columns["SectionCaption"].GroupIndex = 0;
            gvSectionFormList.EndSort();
            gvSectionFormList.ExpandAllGroups();
            gvSectionFormList.BestFitColumns();

            // Walks the row handles, skips group rows and selects each data row whose FormId
            // matches any entry in the company's list; for company FormIds 3 and 7, the rows with
            // FormId 3 and 7 end up checked.
            for (int i = 0; i < gvSectionFormList.RowCount; i++)
            {
                if (!gvSectionFormList.IsGroupRow(i))
                {
                    for (int j = 0; j < Company.SectionFormList.Count; j++)
                    {
                        if (Convert.ToInt32(gvSectionFormList.GetRowCellValue(i, "FormId")) == Company.SectionFormList[j].FormId)
                        {
                            gvSectionFormList.SelectRow(i);
                        }
                    }
                }
            }

            // The option lines below run after this helper call, so their values are the ones left
            // on the view for these settings.
            uf.PrepareGrid(ManagementLogin.Manager, gcSectionFormList);
            gvSectionFormList.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            gvSectionFormList.OptionsView.ShowAutoFilterRow = false;
            gvSectionFormList.OptionsView.ColumnAutoWidth = true;
            gvSectionFormList.OptionsView.ShowFooter = false;
            gvSectionFormList.ColumnPanelRowHeight = 25;
        }

        /// <summary>
        /// Replaces the designer's fixed Turkish texts and input prompts with resource strings;
        /// Load calls it before filling the editors.
        /// </summary>
        private void DefineCaptions()
        {
            this.Text = Properties.strings.HDR_COMPANYUPDATE;
            this.btnUpdate.Text = Properties.strings.BTN_COMPANYUPDATE_UPDATE;
            this.btnDelete.Text = Properties.strings.BTN_COMPANYUPDATE_DELETE;
            this.labelAddress.Text = Properties.strings.LBL_COMPANYUPDATE_ADDRESS;
            this.labelCompanyCaption.Text = Properties.strings.LBL_COMPANYUPDATE_COMPANYCAPTION;
            this.labelCompanyName.Text = Properties.strings.LBL_COMPANYUPDATE_COMPANYNAME;
            this.labelEMail.Text = Properties.strings.LBL_COMPANYUPDATE_EMAIL;
            this.labelERPId.Text = Properties.strings.LBL_COMPANYUPDATE_ERPID;
            this.labelFaxNumber.Text = Properties.strings.LBL_COMPANYUPDATE_FAXNUMBER;
            this.labelLogo.Text = Properties.strings.LBL_COMPANYUPDATE_LOGO;
            this.labelPhoneNumber.Text = Properties.strings.LBL_COMPANYUPDATE_PHONENUMBER;
            this.labelStatus.Text = Properties.strings.LBL_COMPANYUPDATE_STATUS;
            this.labelWebSite.Text = Properties.strings.LBL_COMPANYUPDATE_WEBSITE;
            this.labelApplicationPath.Text = Properties.strings.LBL_COMPANYUPDATE_APPLICATIONPATH;
            this.gvSectionFormList.ViewCaption = Properties.strings.GVC_COMPANYUPDATE_SECTIONFORMLIST;
            this.txtCompanyId.Properties.NullValuePrompt = Properties.strings.LBL_COMPANYUPDATE_COMPANYID;
            this.meAddress.Properties.NullValuePrompt = Properties.strings.LBL_COMPANYUPDATE_ADDRESS;
            this.txtCompanyCaption.Properties.NullValuePrompt = Properties.strings.LBL_COMPANYUPDATE_COMPANYCAPTION;
            this.txtCompanyName.Properties.NullValuePrompt = Properties.strings.LBL_COMPANYUPDATE_COMPANYNAME;
            this.txtEMail.Properties.NullValuePrompt = Properties.strings.LBL_COMPANYUPDATE_EMAIL;
            this.glueERPId.Properties.NullValuePrompt = Properties.strings.LBL_COMPANYUPDATE_ERPID;
            this.txtFaxNumber.Properties.NullValuePrompt = Properties.strings.LBL_COMPANYUPDATE_FAXNUMBER;
            this.txtPhoneNumber.Properties.NullValuePrompt = Properties.strings.LBL_COMPANYUPDATE_PHONENUMBER;
            this.txtWebSite.Properties.NullValuePrompt = Properties.strings.LBL_COMPANYUPDATE_WEBSITE;
            this.txtApplicationPath.Properties.NullValuePrompt = Properties.strings.LBL_COMPANYUPDATE_APPLICATIONPATH;
        }
    }
}
