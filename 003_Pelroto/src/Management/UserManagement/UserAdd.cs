/*
 * Collects the data for a new user and saves it through DBTasks. Load fills the company and
 * section lookups, locks the company choice for managers who are not "Admin", and loads the
 * permission grids. Changing the company reloads the section-form grid and the sub-company grid
 * for that company. The fields SectionFormList, SubCompanies and DocumentAuthorities hold what
 * each grid is bound to, but save reads its values back from the grid views. Save runs the checks
 * in order, asks CheckUserAdd for approval, then builds a UserModel from the editors and the grids
 * and passes it to dbt.UserAdd.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSplashScreen;
using Pelroto.Classes;
using Pelroto.Models;
using Pelroto.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Pelroto.Management.UserManagement
{
    public partial class UserAdd : CustomXtraForm
    {
        public UserAdd()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Captured when the form is constructed; its CurrentUICulture is turned into a string such
        /// as "tr-TR" and passed to CheckUserAdd.
        /// </summary>
        Thread MainThread = Thread.CurrentThread;
        /// <summary>
        /// Every database read and write on this form goes through this one instance.
        /// </summary>
        DBTasks dbt = new DBTasks();
        /// <summary>
        /// Both result fields use the same contract: ResultBit true means success, and otherwise
        /// ResultStr is shown to the user as the error text.
        /// </summary>
        ResultModel CheckResult;
        ResultModel ProcessAddResult;
        UsefulFunctions uf = new UsefulFunctions();
        /// <summary>
        /// Each of these lists is replaced by its Get* method and then bound as a grid DataSource.
        /// </summary>
        List<SectionFormModel> SectionFormList = new List<SectionFormModel>();
        List<SubCompanyModel> SubCompanies = new List<SubCompanyModel>();
        List<DOCUMENT_Authority> DocumentAuthorities = new List<DOCUMENT_Authority>();

        private void UserAdd_Load(object sender, EventArgs e)
        {
            
            // The data source is cleared before the new list is assigned, so the editor rebinds
            // from scratch.
            glueCompanyId.Properties.DataSource = null;
            glueCompanyId.Properties.DataSource = dbt.GetCompaniesGridLookUp();
            uf.PrepareGridLookUpEdit(glueCompanyId, "CompanyId", "CompanyName");
            // The default company is the logged-in manager's own company.
            glueCompanyId.EditValue = ManagementLogin.Manager.Company.CompanyId;

            glueSectionId.Properties.DataSource = null;
            glueSectionId.Properties.DataSource = dbt.GetSectionsGridLookUp();
            uf.PrepareGridLookUpEdit(glueSectionId, "SectionId", "SectionCaption");

            // Only the "Admin" authority may pick another company; any other manager can add users
            // only to their own company.
            if (ManagementLogin.Manager.Authority != "Admin")
            { 
                glueCompanyId.Enabled = false; 
            }

            // The overlay covers the three loads below, which run one after another on the UI
            // thread, and is closed once they are done.
            IOverlaySplashScreenHandle OverlaySplash = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions { BackColor = Color.Black });
            GetSectionFormList();
            GetSubCompanies();
            GetDocumentAuthorities();
            SplashScreenManager.CloseOverlayForm(OverlaySplash);

            // Runs last so the localized texts replace the captions and prompts set in the
            // designer.
            DefineCaptions();
        }

        /// <summary>
        /// Group rows show only the group value, which is the section caption the grid is grouped
        /// by, without the column-name prefix that is drawn by default.
        /// </summary>
        private void gvSectionFormList_CustomDrawGroupRow(object sender, RowObjectCustomDrawEventArgs e)
        {
            GridGroupRowInfo info = e.Info as GridGroupRowInfo;
            info.GroupText = info.GroupValueText;
            info.Appearance.BackColor = Color.LightCyan;
        }

        /// <summary>
        /// Checks run in a fixed order: company, section, username, password, name, surname. The
        /// first one that fails shows its message and nothing is saved. If all of them pass, the
        /// server-side check runs before any model is built.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (glueCompanyId.EditValue == null)
            {
                XtraMessageBox.Show(strings.MSG_USERADD_00001, strings.MSG_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            
            else if (glueSectionId.EditValue == null)
            {
                XtraMessageBox.Show("Bölüm Seçiniz.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (string.IsNullOrWhiteSpace(txtUsername.Text))
            {
                XtraMessageBox.Show(strings.MSG_USERADD_00002, strings.MSG_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (string.IsNullOrWhiteSpace(txtPassword.Text))
            {
                XtraMessageBox.Show(strings.MSG_USERADD_00003, strings.MSG_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (string.IsNullOrWhiteSpace(txtName.Text))
            {
                XtraMessageBox.Show(strings.MSG_USERADD_00004, strings.MSG_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (string.IsNullOrWhiteSpace(txtSurname.Text))
            {
                XtraMessageBox.Show(strings.MSG_USERADD_00005, strings.MSG_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // The first argument is 0, and the username and company id come from the form, so
                // duplicates are checked within the chosen company.
                CheckResult = dbt.CheckUserAdd(0, txtUsername.Text, Convert.ToInt32(glueCompanyId.EditValue), MainThread.CurrentUICulture.ToString());
                if (!CheckResult.ResultBit)
                {
                    XtraMessageBox.Show(CheckResult.ResultStr, strings.MSG_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);                    
                }
                else
                {
                    // The overlay stays up while the model is built and the save call runs, and it
                    // is closed right after UserAdd returns.
                    IOverlaySplashScreenHandle OverlaySplash = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions { BackColor = Color.Black });

                    UserModel uModel = new UserModel();
                    uModel.Company = dbt.GetCompany(Convert.ToInt32(glueCompanyId.EditValue));
                    uModel.Section = dbt.GetSection(Convert.ToInt32(glueSectionId.EditValue));
                    // Only two authority values can be produced here, "CompanyAdmin" or "User";
                    // "Admin" is never assigned by this form.
                    if (ceCompanyAdmin.Checked) { uModel.Authority = "CompanyAdmin"; } else { uModel.Authority = "User"; }
                    uModel.Name = txtName.Text;
                    uModel.Password = txtPassword.Text;
                    uModel.Status = ceStatus.Checked;
                    uModel.COM = ceCOM.Checked;
                    uModel.Surname = txtSurname.Text;
                    uModel.Username = txtUsername.Text;
                    uModel.EMail = txtEMail.Text;
                    uModel.ERPUsername = txtERPUsername.Text;
                    uModel.ERPPassword = txtERPPassword.Text;
                    uModel.IsSectionManager = ceIsSectionManager.Checked;
                    uModel.PhoneNumber = txtPhoneNumber.Text;
                    uModel.Picture = pePicture.Image;

                    List<SectionFormModel> sectionFormList = new List<SectionFormModel>();
                    // In CheckBoxRowSelect mode, ticking a group header can put the group row
                    // itself into the selection. IsGroupRow filters those handles out, so only
                    // real form rows become SectionFormModel entries. For example, ticking a
                    // section group with three forms adds exactly three entries.
                    int[] selectedGroupIndex = gvSectionFormList.GetSelectedRows();
                    for (int i = 0; i < selectedGroupIndex.Length; i++)
                    {
                        if (!gvSectionFormList.IsGroupRow(selectedGroupIndex[i]))
                        {
                            SectionFormModel selectedGridSectionForm = new SectionFormModel();
                            // Values are read by field name, and this includes the hidden id and
                            // name columns, which still hold data even though they are not shown.
                            selectedGridSectionForm.FormId = Convert.ToInt32(gvSectionFormList.GetRowCellValue(selectedGroupIndex[i], "FormId"));
                            selectedGridSectionForm.FormName = gvSectionFormList.GetRowCellValue(selectedGroupIndex[i], "FormName").ToString();
                            selectedGridSectionForm.FormCaption = gvSectionFormList.GetRowCellValue(selectedGroupIndex[i], "FormCaption").ToString();
                            selectedGridSectionForm.SectionId = Convert.ToInt32(gvSectionFormList.GetRowCellValue(selectedGroupIndex[i], "SectionId"));
                            selectedGridSectionForm.SectionName = gvSectionFormList.GetRowCellValue(selectedGroupIndex[i], "SectionName").ToString();
                            selectedGridSectionForm.SectionCaption = gvSectionFormList.GetRowCellValue(selectedGroupIndex[i], "SectionCaption").ToString();
                            selectedGridSectionForm.A = Convert.ToBoolean(gvSectionFormList.GetRowCellValue(selectedGroupIndex[i], "A"));
                            selectedGridSectionForm.C = Convert.ToBoolean(gvSectionFormList.GetRowCellValue(selectedGroupIndex[i], "C"));
                            selectedGridSectionForm.W = Convert.ToBoolean(gvSectionFormList.GetRowCellValue(selectedGroupIndex[i], "W"));
                            selectedGridSectionForm.D = Convert.ToBoolean(gvSectionFormList.GetRowCellValue(selectedGroupIndex[i], "D"));
                            sectionFormList.Add(selectedGridSectionForm);
                            
                        }
                    }
                    
                    uModel.SectionFormList = sectionFormList;

                    List<SubCompanyModel> userSubCompanies = new List<SubCompanyModel>();
                    // Sub-companies are collected the same way, skipping group rows. SubCompanyId
                    // is kept as a string, not converted to a number.
                    int[] selectedSubCompanyGroupIndex = gvSubCompanies.GetSelectedRows();
                    for (int i = 0; i < selectedSubCompanyGroupIndex.Length; i++)
                    {
                        if (!gvSubCompanies.IsGroupRow(selectedSubCompanyGroupIndex[i]))
                        {
                            SubCompanyModel selectedGridSubCompany = new SubCompanyModel();
                            selectedGridSubCompany.SubCompanyId = gvSubCompanies.GetRowCellValue(selectedSubCompanyGroupIndex[i], "SubCompanyId").ToString();
                            selectedGridSubCompany.SubCompanyName = gvSubCompanies.GetRowCellValue(selectedSubCompanyGroupIndex[i], "SubCompanyName").ToString();
                            selectedGridSubCompany.SubCompanyCaption = gvSubCompanies.GetRowCellValue(selectedSubCompanyGroupIndex[i], "SubCompanyCaption").ToString();
                            selectedGridSubCompany.SubCompanyLanguage = gvSubCompanies.GetRowCellValue(selectedSubCompanyGroupIndex[i], "SubCompanyLanguage").ToString();
                            userSubCompanies.Add(selectedGridSubCompany);
                        }
                    }
                    uModel.UserSubCompanyList = userSubCompanies;

                    List<DOCUMENT_Authority> documentAuthorityAuthorites = new List<DOCUMENT_Authority>();
                    // Every row of the document grid is sent, whether or not the user changed it,
                    // with each row's current flag values copied as they are.
                    for (int i = 0; i < gvDocumentAuthorities.RowCount; i++)
                    {
                        DOCUMENT_Authority documentAuthority = new DOCUMENT_Authority();
                        documentAuthority.SectionId = Convert.ToInt32(gvDocumentAuthorities.GetRowCellValue(i, "SectionId"));
                        documentAuthority.SectionCaption = gvDocumentAuthorities.GetRowCellValue(i, "SectionCaption").ToString();
                        documentAuthority.FullAuthority = Convert.ToBoolean(gvDocumentAuthorities.GetRowCellValue(i, "FullAuthority"));
                        documentAuthority.CanSave = Convert.ToBoolean(gvDocumentAuthorities.GetRowCellValue(i, "CanSave"));
                        documentAuthority.CanDelete = Convert.ToBoolean(gvDocumentAuthorities.GetRowCellValue(i, "CanDelete"));
                        documentAuthority.CanAccessFile = Convert.ToBoolean(gvDocumentAuthorities.GetRowCellValue(i, "CanAccessFile"));
                        documentAuthority.CanAccessFolder = Convert.ToBoolean(gvDocumentAuthorities.GetRowCellValue(i, "CanAccessFolder"));
                        documentAuthorityAuthorites.Add(documentAuthority);
                    }

                    uModel.DocumentAuthorityList = documentAuthorityAuthorites;

                    // The save runs on the UI thread, so the form does not respond until
                    // dbt.UserAdd returns.
                    ProcessAddResult = dbt.UserAdd(uModel);
                    SplashScreenManager.CloseOverlayForm(OverlaySplash);

                    // On success the text, check and picture editors are cleared so another user
                    // can be entered. The company and section choices stay as they are,
                    // section-form selection is cleared, and the document grid is reloaded to undo
                    // any edits.
                    if (ProcessAddResult.ResultBit)
                    {
                        XtraMessageBox.Show("Kayıt İşlemi Gerçekleştirildi.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txtUsername.Text = "";
                        txtPassword.Text = "";
                        txtName.Text = "";
                        txtSurname.Text = "";
                        txtPhoneNumber.Text = "";
                        txtEMail.Text = "";
                        txtERPUsername.Text = "";
                        txtERPPassword.Text = "";
                        ceCompanyAdmin.Checked = false;
                        ceCOM.Checked = false;
                        ceStatus.Checked = false;
                        pePicture.EditValue = null;
                        ceIsSectionManager.Checked = false;
                        gvSectionFormList.ClearSelection();
                        GetDocumentAuthorities();
                    }
                    else
                    {
                        XtraMessageBox.Show(ProcessAddResult.ResultStr, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                }

            }

        }

        private void bwUserAdd_DoWork(object sender, DoWorkEventArgs e)
        {

        }

        private void bwUserAdd_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

        }

        /// <summary>
        /// Runs whenever the company changes. It reloads the company-dependent grids under an
        /// overlay. Document authorities are not reloaded because their list does not depend on the
        /// company.
        /// </summary>
        private void glueCompanyId_EditValueChanged(object sender, EventArgs e)
        {
            IOverlaySplashScreenHandle OverlaySplash = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions { BackColor = Color.Black });
            GetSectionFormList();
            GetSubCompanies();
            SplashScreenManager.CloseOverlayForm(OverlaySplash);
        }

        /// <summary>
        /// Toggles the mask: '\0' shows the password as plain text and '*' hides it. The icon
        /// changes with it, "eye" while masked and "hide" while visible.
        /// </summary>
        private void btnShowHidePassword_Click(object sender, EventArgs e)
        {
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

        /// <summary>
        /// Rebinds the section-form grid for the selected company. Convert.ToInt32 turns a null
        /// EditValue into 0. Clearing the columns before binding lets the grid generate columns
        /// that match the new list.
        /// </summary>
        private void GetSectionFormList()
        {
            SectionFormList = dbt.GetCompanySectionFormList(Convert.ToInt32(glueCompanyId.EditValue));

            gcSectionFormList.DataSource = null;
            gvSectionFormList.Columns.Clear();
            gcSectionFormList.DataSource = SectionFormList;

            // These columns exist only because the binding above generated them, so this must
            // follow the DataSource assignment.
            gvSectionFormList.Columns["SectionId"].Visible = false;
            gvSectionFormList.Columns["FormId"].Visible = false;
            gvSectionFormList.Columns["SectionName"].Visible = false;
            gvSectionFormList.Columns["FormName"].Visible = false;

            // Grouping by SectionCaption is set between BeginSort and EndSort so the view
            // rearranges once. Rows that share a caption become one group, and all groups are then
            // expanded.
            gvSectionFormList.BeginSort();
            gvSectionFormList.ClearGrouping();
            gvSectionFormList.Columns["SectionCaption"].GroupIndex = 0;
            gvSectionFormList.EndSort();
            gvSectionFormList.ExpandAllGroups();
            gvSectionFormList.BestFitColumns();
            uf.PrepareGrid(ManagementLogin.Manager, gcSectionFormList);
            // These options are set after PrepareGrid, so they are the values in effect no matter
            // what PrepareGrid sets.
            gvSectionFormList.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
            gvSectionFormList.OptionsBehavior.Editable = true;
            foreach (GridColumn col in gvSectionFormList.Columns)
            {
                // Only the A, C, W and D columns stay editable; every other column, including the
                // captions, is made read-only.
                string[] AllowEditFields = {"A","C","W","D" };
                if (!AllowEditFields.Contains(col.FieldName))
                    col.OptionsColumn.ReadOnly = true;
                else
                    col.OptionsColumn.ReadOnly = false;
            }
            gvSectionFormList.OptionsView.ShowAutoFilterRow = false;
            gvSectionFormList.OptionsView.ColumnAutoWidth = true;
            gvSectionFormList.OptionsView.ShowFooter = false;
            gvSectionFormList.ColumnPanelRowHeight = 25;
        }
        /// <summary>
        /// Shows and fills the sub-company grid only when the selected company's ERP id equals
        /// ENT.SIMINT; for any other ERP the grid is hidden.
        /// </summary>
        private void GetSubCompanies()
        {
            CompanyModel selectedCompany = dbt.GetCompany(Convert.ToInt32(glueCompanyId.EditValue));
            // The grid is emptied first so rows and selection from the previous company are not kept.
            gcSubCompanies.DataSource = null;
            if (selectedCompany.ERP.ERPId == (int)ENT.SIMINT)
            {
                gcSubCompanies.Visible = true;
                // Connection details are requested for the company and the current year as a
                // string. A connection string built from them is then used to read the
                // sub-companies.
                CompanyConnectionModel companyConnection = dbt.GetCompanyConnectionInformation(selectedCompany.CompanyId, DateTime.Now.Year.ToString());
                // When no server name comes back, the grid is still shown but stays empty.
                if (companyConnection.ServerName != null)
                {
                    selectedCompany.SubCompanies = dbt.GetSubCompanies(dbt.GetConnectionStringCustomDB(companyConnection.ServerName, companyConnection.DatabaseName, companyConnection.Username, companyConnection.Password));

                    // The data source is cleared and the columns are dropped before binding, so
                    // the columns match the new list.
                    gcSubCompanies.DataSource = null;
                    gvSubCompanies.Columns.Clear();
                    gcSubCompanies.DataSource = selectedCompany.SubCompanies;
                    gvSubCompanies.BestFitColumns();
                    uf.PrepareGrid(ManagementLogin.Manager, gcSubCompanies);
                    gvSubCompanies.OptionsView.ShowAutoFilterRow = false;
                    gvSubCompanies.OptionsView.ColumnAutoWidth = true;
                    gvSubCompanies.OptionsView.ShowFooter = false;
                    gvSubCompanies.ColumnPanelRowHeight = 25;
                }



            }
            else
            {
                gcSubCompanies.Visible = false;
            }
        }

        /// <summary>
        /// Loads the document-authority list, which does not take a company, and binds it.
        /// SectionId is hidden and SectionCaption is locked, while the flag columns stay editable.
        /// Save uses it to reset the grid.
        /// </summary>
        private void GetDocumentAuthorities()
        {
            DocumentAuthorities = dbt.GetDocumentAuthorityList();
            gcDocumentAuthorities.DataSource = null;
            gvDocumentAuthorities.Columns.Clear();
            gcDocumentAuthorities.DataSource = DocumentAuthorities;
            // This column exists only after the DataSource assignment above generates it.
            gvDocumentAuthorities.Columns["SectionId"].Visible = false;
            gvDocumentAuthorities.BestFitColumns();
            uf.PrepareGrid(ManagementLogin.Manager, gcDocumentAuthorities);
            gvDocumentAuthorities.OptionsView.ShowAutoFilterRow = false;
            gvDocumentAuthorities.OptionsView.ColumnAutoWidth = true;
            gvDocumentAuthorities.OptionsView.ShowFooter = false;
            gvDocumentAuthorities.ColumnPanelRowHeight = 25;
            gvDocumentAuthorities.OptionsBehavior.Editable = true;
            gvDocumentAuthorities.Columns["SectionCaption"].OptionsColumn.AllowEdit = false;


        }

        /// <summary>
        /// Replaces the designer's fixed texts with localized values from the strings resource. The
        /// labels and their matching NullValuePrompt hints share the same entries.
        /// </summary>
        private void DefineCaptions()
        {
            Text = strings.HDR_USERADD;
            labelCompanyAdmin.Text = strings.LBL_USERADD_COMPANYADMIN;
            labelCompanyId.Text = strings.LBL_USERADD_COMPANYID;
            labelEMail.Text = strings.LBL_USERADD_EMAIL;
            labelName.Text = strings.LBL_USERADD_NAME;
            labelPassword.Text = strings.LBL_USERADD_PASSWORD;
            labelPhoneNumber.Text = strings.LBL_USERADD_PHONENUMBER;
            labelPicture.Text = strings.LBL_USERADD_PICTURE;
            labelStatus.Text = strings.LBL_USERADD_STATUS;
            labelCOM.Text = strings.LBL_USERADD_COM;
            labelSurname.Text = strings.LBL_USERADD_SURNAME;
            labelUsername.Text = strings.LBL_USERADD_USERNAME;
            labelSectionId.Text = strings.LBL_USERADD_SECTIONID;
            labelERPUsername.Text = strings.LBL_USERADD_ERPUSERNAME;
            labelERPPassword.Text = strings.LBL_USERADD_ERPPASSWORD;
            labelIsSectionManager.Text = strings.LBL_USERADD_ISSECTIONMANAGER;
            gvSectionFormList.ViewCaption = strings.GVC_USERADD_SECTIONFORMLIST;
            gvSubCompanies.ViewCaption = strings.GVC_USERADD_SUBCOMPANIES;
            btnSave.Text = strings.BTN_USERADD_SAVE;
            glueCompanyId.Properties.NullValuePrompt = strings.LBL_USERADD_COMPANYID;
            txtEMail.Properties.NullValuePrompt = strings.LBL_USERADD_EMAIL;
            txtName.Properties.NullValuePrompt = strings.LBL_USERADD_NAME;
            txtPassword.Properties.NullValuePrompt = strings.LBL_USERADD_PASSWORD;
            txtPhoneNumber.Properties.NullValuePrompt = strings.LBL_USERADD_PHONENUMBER;
            txtSurname.Properties.NullValuePrompt = strings.LBL_USERADD_SURNAME;
            txtUsername.Properties.NullValuePrompt = strings.LBL_USERADD_USERNAME;
            txtERPUsername.Properties.NullValuePrompt = strings.LBL_USERADD_ERPUSERNAME;
            txtERPPassword.Properties.NullValuePrompt = strings.LBL_USERADD_ERPPASSWORD;
        }

        /// <summary>
        /// Checking FullAuthority on a data row also sets CanSave, CanDelete, CanAccessFile and
        /// CanAccessFolder to true. Unchecking it leaves those four as they are.
        /// </summary>
        private void gvDocumentAuthorities_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // Negative row handles belong to special rows such as group rows, not data rows, so
            // they are skipped.
            if (e.RowHandle > -1)
            {
                if (e.Column.FieldName == "FullAuthority")
                {
                    if (Convert.ToBoolean(e.Value))
                    {
                        // These calls raise CellValueChanged again for other columns, which fail
                        // the field-name test, so the handler does not recurse.
                        view.SetRowCellValue(e.RowHandle, "CanSave", true);
                        view.SetRowCellValue(e.RowHandle, "CanDelete", true);
                        view.SetRowCellValue(e.RowHandle, "CanAccessFile", true);
                        view.SetRowCellValue(e.RowHandle, "CanAccessFolder", true);
                    }
                }
            }
        }

        /// <summary>
        /// Checking column A on a data row also sets C, W and D to true. Unchecking A leaves the
        /// other three unchanged, and the follow-up change events for C, W and D do nothing here.
        /// </summary>
        private void gvSectionFormList_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (e.RowHandle > -1)
            {
                if (e.Column.FieldName == "A")
                {
                    if (Convert.ToBoolean(e.Value))
                    {
                        view.SetRowCellValue(e.RowHandle, "C", true);
                        view.SetRowCellValue(e.RowHandle, "W", true);
                        view.SetRowCellValue(e.RowHandle, "D", true);
                    }
                }
            }
        }
    }
}
