/*
 * Shows one existing user's record for editing. Load fetches the user by the id given to the
 * constructor, fills the editors and binds three grids: section forms with permission flags,
 * sub-companies and document authorities. Changing the company editor reloads that company's
 * section-form list and, for one ERP type, sub-companies read from the company's own database,
 * then reselects the rows the user already holds. Update validates the editors, checks the
 * username through the database layer, copies editors and selected grid rows into the shared User
 * object and saves it. Delete removes the loaded user after a confirmation. Load, save and delete
 * run synchronously on the UI thread behind a black overlay.
 */
using DevExpress.XtraSplashScreen;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using Pelroto.Properties;
using Pelroto.Classes;
using Pelroto.Models;

namespace Pelroto.Management.UserManagement
{
    public partial class UserUpdate : CustomXtraForm
    {
        /// <summary>
        /// Captured when the form is constructed; only its CurrentUICulture is read, and that
        /// culture name (for example "tr-TR") is passed to the username check in btnUpdate_Click.
        /// </summary>
        private Thread MainThread = Thread.CurrentThread;
        /// <summary>
        /// Replaced by the record from dbt.GetUser in Load and then changed in place by
        /// btnUpdate_Click. Members with no editor on the form, such as UserId and an existing
        /// "Admin" authority, stay as loaded and are saved with the rest.
        /// </summary>
        private UserModel User = new UserModel();
        private UsefulFunctions uf = new UsefulFunctions();
        private ResultModel ProcessDeleteResult = new ResultModel();
        private DBTasks dbt = new DBTasks();
        private ResultModel ProcessUpdateResult = new ResultModel();
        /// <summary>
        /// Data source of the section-form grid. It starts empty and is replaced whole by
        /// glueCompanyId_EditValueChanged, so Load's permission merge and rebinding work on
        /// whatever list the last company change produced.
        /// </summary>
        private List<SectionFormModel> SectionFormList = new List<SectionFormModel>();
        /// <summary>
        /// Data source of the sub-company grid. It is filled only when the selected company's ERP
        /// matches ENT.SIMINT; otherwise it keeps its previous contents.
        /// </summary>
        private List<SubCompanyModel> SubCompanyList = new List<SubCompanyModel>();
        private ResultModel CheckResult = new ResultModel();
        private List<DOCUMENT_Authority> DocumentAuthorities = new List<DOCUMENT_Authority>();

        private int UserId;
        /// <summary>
        /// Only stores the id here; the user is read from the database in UserUpdate_Load, after
        /// the designer controls exist.
        /// </summary>
        public UserUpdate(int UserId)
        {
            this.UserId = UserId;
            InitializeComponent();

        }
        private void bwGetUser_DoWork(System.Object sender, System.ComponentModel.DoWorkEventArgs e)
        {

        }

        private void bwGetUser_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

        }

        /// <summary>
        /// Checks the editors in a fixed order and shows one error for the first one that fails, so
        /// a single click never reports more than one problem. Only after every check passes does
        /// it build and save the user.
        /// </summary>
        private void btnUpdate_Click(System.Object sender, System.EventArgs e)
        {

            if (glueCompanyId.EditValue == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(strings.MSG_USERUPDATE_00001, strings.MSG_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (glueSectionId.EditValue == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Bölüm Seçiniz.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else if (String.IsNullOrWhiteSpace(txtUsername.Text))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(strings.MSG_USERUPDATE_00002, strings.MSG_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (String.IsNullOrWhiteSpace(txtPassword.Text))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(strings.MSG_USERUPDATE_00003, strings.MSG_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (String.IsNullOrWhiteSpace(txtName.Text))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(strings.MSG_USERUPDATE_00004, strings.MSG_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (String.IsNullOrWhiteSpace(txtSurname.Text))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(strings.MSG_USERUPDATE_00005, strings.MSG_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // Parses txtUserId and the company id with Convert.ToInt32; txtUserId was filled
                // from the loaded User in Load. When ResultBit is false, ResultStr is shown and
                // the save stops before the overlay opens, so nothing is written.
                CheckResult = dbt.CheckUserAdd(Convert.ToInt32(txtUserId.Text), txtUsername.Text, Convert.ToInt32(glueCompanyId.EditValue), MainThread.CurrentUICulture.ToString());
                if (!CheckResult.ResultBit)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(CheckResult.ResultStr, strings.MSG_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The overlay covers this form while the following database calls block the UI
                // thread. The braces that follow only open a scope for the save.
                IOverlaySplashScreenHandle updateHandle = SplashScreenManager.ShowOverlayForm(this,
               new OverlayWindowOptions() { BackColor = Color.Black });
                {

                    // Company and Section are fetched again by the ids chosen in the lookups, so
                    // the saved user carries full models rather than bare ids.
                    User.Company = dbt.GetCompany(Convert.ToInt32(glueCompanyId.EditValue));
                    // An existing "Admin" authority is never changed by this form. Any other user
                    // becomes "CompanyAdmin" when ceCompanyAdmin is checked and "User" otherwise.
                    // For example, a stored "CompanyAdmin" with the box cleared is saved as
                    // "User".
                    if (User.Authority != "Admin")
                    {
                        if (ceCompanyAdmin.Checked)
                            User.Authority = "CompanyAdmin";
                        else
                            User.Authority = "User";
                    }
                    User.Name = txtName.Text;
                    User.Password = txtPassword.Text;
                    User.Status = ceStatus.Checked;
                    User.COM = ceCOM.Checked;
                    User.Surname = txtSurname.Text;
                    User.Username = txtUsername.Text;
                    User.EMail = txtEMail.Text;
                    User.ERPUsername = txtERPUsername.Text;
                    User.ERPPassword = txtERPPassword.Text;
                    User.Section = dbt.GetSection(Convert.ToInt32(glueSectionId.EditValue));
                    User.PhoneNumber = txtPhoneNumber.Text;
                    User.Picture = pePicture.Image;
                    User.IsSectionManager = ceIsSectionManager.Checked;
                    List<SectionFormModel> SelSectionFormList = new List<SectionFormModel>();
                    // GetSelectedRows returns row handles, which can include group rows because
                    // the grid is grouped by SectionCaption. Those are skipped so that only form
                    // rows become SectionFormModel entries.
                    int[] SelectedRows = gvSectionFormList.GetSelectedRows();

                    for (int i = 0; i < SelectedRows.Length; i++)
                    {
                        if (gvSectionFormList.IsGroupRow(SelectedRows[i]) == false)
                        {

                            SectionFormModel x = new SectionFormModel();
                            // Cells are read by field name. Convert.ToInt32 and Convert.ToBoolean
                            // give 0 or false for a null cell, while ToString on a null cell
                            // throws.
                            x.FormId = Convert.ToInt32(gvSectionFormList.GetRowCellValue(SelectedRows[i], "FormId"));
                            x.FormName = gvSectionFormList.GetRowCellValue(SelectedRows[i], "FormName").ToString();
                            x.FormCaption = gvSectionFormList.GetRowCellValue(SelectedRows[i], "FormCaption").ToString();
                            x.SectionId = Convert.ToInt32(gvSectionFormList.GetRowCellValue(SelectedRows[i], "SectionId"));
                            x.SectionName = gvSectionFormList.GetRowCellValue(SelectedRows[i], "SectionName").ToString();
                            x.SectionCaption = gvSectionFormList.GetRowCellValue(SelectedRows[i], "SectionCaption").ToString();
                            x.A = Convert.ToBoolean(gvSectionFormList.GetRowCellValue(SelectedRows[i], "A"));
                            x.C = Convert.ToBoolean(gvSectionFormList.GetRowCellValue(SelectedRows[i], "C"));
                            x.W = Convert.ToBoolean(gvSectionFormList.GetRowCellValue(SelectedRows[i], "W"));
                            x.D = Convert.ToBoolean(gvSectionFormList.GetRowCellValue(SelectedRows[i], "D"));
                            SelSectionFormList.Add(x);
                        }
                    }
                    // Only checked rows are saved as the user's forms. An unchecked row's A, C, W
                    // and D values are dropped even if they were edited.
                    User.SectionFormList = SelSectionFormList;

                    List<SubCompanyModel> SelSubCompanyList = new List<SubCompanyModel>();
                    // The same selection-to-model copy as for the section forms, but SubCompanyId
                    // is kept as a string. When the grid is hidden and unbound for a non-SIMINT
                    // company, nothing is selected and the list comes out empty.
                    int[] SelectedRows1 = gvSubCompanies.GetSelectedRows();

                    for (int i = 0; i < SelectedRows1.Length; i++)
                    {
                        if (gvSubCompanies.IsGroupRow(SelectedRows1[i]) == false)
                        {

                            SubCompanyModel x = new SubCompanyModel();
                            x.SubCompanyId = gvSubCompanies.GetRowCellValue(SelectedRows1[i], "SubCompanyId").ToString();
                            x.SubCompanyName = gvSubCompanies.GetRowCellValue(SelectedRows1[i], "SubCompanyName").ToString();
                            x.SubCompanyCaption = gvSubCompanies.GetRowCellValue(SelectedRows1[i], "SubCompanyCaption").ToString();
                            x.SubCompanyLanguage = gvSubCompanies.GetRowCellValue(SelectedRows1[i], "SubCompanyLanguage").ToString();
                            SelSubCompanyList.Add(x);
                        }
                    }
                    User.UserSubCompanyList = SelSubCompanyList;
                    List<DOCUMENT_Authority> DocumentAuthorities1 = new List<DOCUMENT_Authority>();
                    // Unlike the two grids above, every row of the document-authority grid is
                    // copied, selected or not. Row handles 0 to RowCount-1 are used directly
                    // because this grid is not grouped here.
                    for (int i = 0; i < gvDocumentAuthorities.RowCount; i++)
                    {

                        DOCUMENT_Authority x = new DOCUMENT_Authority();
                        x.SectionId = Convert.ToInt32(gvDocumentAuthorities.GetRowCellValue(i, "SectionId"));
                        x.SectionCaption = gvDocumentAuthorities.GetRowCellValue(i, "SectionCaption").ToString();
                        x.FullAuthority = Convert.ToBoolean(gvDocumentAuthorities.GetRowCellValue(i, "FullAuthority"));
                        x.CanSave = Convert.ToBoolean(gvDocumentAuthorities.GetRowCellValue(i, "CanSave"));
                        x.CanDelete = Convert.ToBoolean(gvDocumentAuthorities.GetRowCellValue(i, "CanDelete"));
                        x.CanAccessFile = Convert.ToBoolean(gvDocumentAuthorities.GetRowCellValue(i, "CanAccessFile"));
                        x.CanAccessFolder = Convert.ToBoolean(gvDocumentAuthorities.GetRowCellValue(i, "CanAccessFolder"));
                        DocumentAuthorities1.Add(x);
                    }
                    User.DocumentAuthorityList = DocumentAuthorities1;
                    // The whole User object is sent in one call, including the three lists just
                    // built, which replace what was loaded.
                    ProcessUpdateResult = dbt.UserUpdate(User);
                    // Close the overlay form when processing is complete.
                    SplashScreenManager.CloseOverlayForm(updateHandle);
                    // The overlay has already been closed above, so the result message is not
                    // hidden behind it.
                    if (ProcessUpdateResult.ResultBit)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(strings.MSG_USERUPDATE_00007, strings.MSG_INFORMATION, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                        DevExpress.XtraEditors.XtraMessageBox.Show(ProcessUpdateResult.ResultStr, strings.MSG_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);

                }
            }
        }

        /// <summary>
        /// Asks for Yes/No confirmation first; any answer but Yes does nothing.
        /// </summary>
        private void btnDelete_Click(System.Object sender, System.EventArgs e)
        {
            DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(strings.MSG_USERUPDATE_00006, strings.MSG_QUESTION, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == DialogResult.Yes)
            {
                IOverlaySplashScreenHandle deleteHandle = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions() { BackColor = Color.Black });
                // Deletes by the UserId of the record loaded in Load, not by the text in
                // txtUserId. The form closes only on success; on failure it stays open and shows
                // ResultStr.
                ProcessDeleteResult = dbt.UserDelete(User.UserId);
                SplashScreenManager.CloseOverlayForm(deleteHandle);
                if (ProcessDeleteResult.ResultBit)
                {
                    XtraMessageBox.Show(strings.MSG_USERUPDATE_00008, strings.MSG_INFORMATION, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Close();
                }
                else
                    XtraMessageBox.Show(ProcessDeleteResult.ResultStr, strings.MSG_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void bwUserUpdate_DoWork(System.Object sender, System.ComponentModel.DoWorkEventArgs e)
        {

        }

        private void bwUserUpdate_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

        }

        private void bwUserDelete_DoWork(System.Object sender, System.ComponentModel.DoWorkEventArgs e)
        {

        }

        private void bwUserDelete_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

        }

        /// <summary>
        /// Load order matters. User is read before the company lookup is set, so any company change
        /// from then on sees the stored user's form and sub-company lists when it restores
        /// selections. DefineCaptions and closing the overlay come last.
        /// </summary>
        private void UserUpdate_Load(System.Object sender, System.EventArgs e)
        {
            IOverlaySplashScreenHandle handle = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions() { BackColor = Color.Black });


            User = dbt.GetUser(UserId);
            glueCompanyId.EditValue = User.Company.CompanyId;
            glueSectionId.EditValue = User.Section.SectionId;
            txtUserId.Text = User.UserId.ToString();
            txtUsername.Text = User.Username;
            txtPassword.Text = User.Password;
            txtName.Text = User.Name;
            txtSurname.Text = User.Surname;
            txtPhoneNumber.Text = User.PhoneNumber;
            txtEMail.Text = User.EMail;
            txtERPUsername.Text = User.ERPUsername;
            txtERPPassword.Text = User.ERPPassword;
            ceIsSectionManager.Checked = User.IsSectionManager;
            // Only "CompanyAdmin" checks the box. "Admin" and every other value leave it
            // unchecked, and btnUpdate_Click keeps "Admin" regardless of the box.
            if (User.Authority == "CompanyAdmin")
                ceCompanyAdmin.Checked = true;
            else
                ceCompanyAdmin.Checked = false;
            ceStatus.Checked = User.Status;
            ceCOM.Checked = User.COM;
            pePicture.Image = User.Picture;

            // Copies the stored A, C, W and D flags onto matching FormId entries of the company's
            // list. The grid then shows the user's values instead of those returned for the
            // company. If several stored entries share a FormId, the last one wins.
            foreach (var item in SectionFormList)
            {
                foreach(var item1 in User.SectionFormList)
                {
                    if(item.FormId==item1.FormId)
                    {
                        item.A = item1.A;
                        item.C = item1.C;
                        item.W = item1.W;
                        item.D = item1.D;
                    }
                }
            }

            // Clearing the data source and the columns first makes the grid regenerate its columns
            // from the list's properties. The Columns[...] lookups below depend on that.
            gcSectionFormList.DataSource = null;
            gvSectionFormList.Columns.Clear();
            gcSectionFormList.DataSource = SectionFormList;

            gvSectionFormList.Columns["SectionId"].Visible = false;
            gvSectionFormList.Columns["FormId"].Visible = false;
            gvSectionFormList.Columns["SectionName"].Visible = false;
            gvSectionFormList.Columns["FormName"].Visible = false;
            // Grouping is changed between BeginSort and EndSort so the grid regroups once, by
            // SectionCaption, instead of after each step.
            gvSectionFormList.BeginSort();
            gvSectionFormList.ClearGrouping();
            gvSectionFormList.Columns["SectionCaption"].GroupIndex = 0;
            gvSectionFormList.EndSort();

            gvSectionFormList.ExpandAllGroups();
            gvSectionFormList.BestFitColumns();

            // Marks as selected every form row whose FormId appears in the user's stored list, so
            // the saved forms show as checked. Group rows have no FormId and are skipped.
            for (int i = 0; i < gvSectionFormList.RowCount; i++)
            {
                if (gvSectionFormList.IsGroupRow(i) == false)
                    {
                    for (int j = 0; j < User.SectionFormList.Count; j++)
                    {
                        if (Convert.ToInt32(gvSectionFormList.GetRowCellValue(i, "FormId")) == User.SectionFormList[j].FormId)
                        {
                            gvSectionFormList.SelectRow(i);
                        }
                    }
                }
            }
            uf.PrepareGrid(ManagementLogin.Manager, gcSectionFormList);


            // Check-box row selection is what btnUpdate_Click reads back through GetSelectedRows.
            gvSectionFormList.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;

            gvSectionFormList.OptionsBehavior.Editable = true;
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in gvSectionFormList.Columns)
            {
                // Only the A, C, W and D columns stay editable; every other column becomes
                // read-only even though the view is editable.
                if (!(new string[] { "A", "C", "W", "D" }.Contains(col.FieldName)))
                    col.OptionsColumn.ReadOnly = true;
            }

            gvSectionFormList.OptionsView.ShowAutoFilterRow = false;
            gvSectionFormList.OptionsView.ColumnAutoWidth = true;
            gvSectionFormList.OptionsView.ShowFooter = false;
            gvSectionFormList.ColumnPanelRowHeight = 25;
            
            

            // Rebinds to SubCompanyList as it stands at this point and selects rows whose
            // SubCompanyId string equals one of the user's stored sub-company ids.
            gcSubCompanies.DataSource = null;
            gvSubCompanies.Columns.Clear();
            gcSubCompanies.DataSource = SubCompanyList;

            gvSubCompanies.BestFitColumns();

            for (int i = 0; i < gvSubCompanies.RowCount; i++)
            {
                if (gvSubCompanies.IsGroupRow(i) == false)
                {
                    for (int j = 0; j < User.UserSubCompanyList.Count; j++)
                    {
                        if (gvSubCompanies.GetRowCellValue(i, "SubCompanyId").ToString() == User.UserSubCompanyList[j].SubCompanyId)
                        {
                            gvSubCompanies.SelectRow(i);
                        }
                    }
                }
            }
            uf.PrepareGrid(ManagementLogin.Manager, gcSubCompanies);

            gvSubCompanies.OptionsView.ShowAutoFilterRow = false;
            gvSubCompanies.OptionsView.ColumnAutoWidth = true;
            gvSubCompanies.OptionsView.ShowFooter = false;
            gvSubCompanies.ColumnPanelRowHeight = 25;

            gcDocumentAuthorities.DataSource = null;
            gvDocumentAuthorities.Columns.Clear();
            // Binds the user's own document-authority list directly, so cell edits change
            // User.DocumentAuthorityList. btnUpdate_Click rebuilds that list from the grid rows
            // anyway.
            gcDocumentAuthorities.DataSource = User.DocumentAuthorityList;
            gvDocumentAuthorities.BestFitColumns();
            uf.PrepareGrid(ManagementLogin.Manager, gcDocumentAuthorities);


            gvDocumentAuthorities.OptionsView.ShowAutoFilterRow = false;
            gvDocumentAuthorities.OptionsView.ColumnAutoWidth = true;
            gvDocumentAuthorities.OptionsView.ShowFooter = false;
            gvDocumentAuthorities.ColumnPanelRowHeight = 25;
            gvDocumentAuthorities.OptionsBehavior.Editable = true;
            // Only SectionCaption is locked, so every flag column stays editable.
            gvDocumentAuthorities.Columns["SectionCaption"].OptionsColumn.AllowEdit = false;
            // Each lookup is cleared and then filled again from the database before
            // PrepareGridLookUpEdit sets its value member to the id column and its display member
            // to the caption column.
            glueCompanyId.Properties.DataSource = null;
            glueCompanyId.Properties.DataSource = dbt.GetCompaniesGridLookUp();
            uf.PrepareGridLookUpEdit(glueCompanyId, "CompanyId", "CompanyName");
            glueSectionId.Properties.DataSource = null;
            glueSectionId.Properties.DataSource = dbt.GetSectionsGridLookUp();
            uf.PrepareGridLookUpEdit(glueSectionId, "SectionId", "SectionCaption");
            // Only a manager whose Authority is "Admin" can move a user to another company; for
            // everyone else the company lookup is disabled.
            if (ManagementLogin.Manager.Authority != "Admin")
            {
                glueCompanyId.Enabled = false;
            }
            DefineCaptions();
            SplashScreenManager.CloseOverlayForm(handle);
        }

        /// <summary>
        /// Group rows show only the group value, such as the section caption, without the
        /// column-name prefix the grid would add, and are painted light cyan.
        /// </summary>
        private void gvSectionFormList_CustomDrawGroupRow(object sender, RowObjectCustomDrawEventArgs e)
        {
            GridGroupRowInfo info = e.Info as GridGroupRowInfo;
            info.GroupText = info.GroupValueText;
            info.Appearance.BackColor = Color.LightCyan;
            
        }

        /// <summary>
        /// Runs whenever the company lookup value changes. It replaces SectionFormList with the new
        /// company's forms and rebuilds the grid the same way Load does. Stored A, C, W and D
        /// values are not merged here, so rows show the flags returned for the company, and only
        /// the selection of the user's stored forms is restored.
        /// </summary>
        private void glueCompanyId_EditValueChanged(object sender, EventArgs e)
        {
            SectionFormList = dbt.GetCompanySectionFormList(Convert.ToInt32(glueCompanyId.EditValue));
            gcSectionFormList.DataSource = null;
            gvSectionFormList.Columns.Clear();
            gcSectionFormList.DataSource = SectionFormList;
            gvSectionFormList.Columns["SectionId"].Visible = false;
            gvSectionFormList.Columns["FormId"].Visible = false;
            gvSectionFormList.Columns["SectionName"].Visible = false;
            gvSectionFormList.Columns["FormName"].Visible = false;
            gvSectionFormList.BeginSort();
            gvSectionFormList.ClearGrouping();
            gvSectionFormList.Columns["SectionCaption"].GroupIndex = 0;
            gvSectionFormList.EndSort();

            gvSectionFormList.ExpandAllGroups();
            gvSectionFormList.BestFitColumns();

            // User starts as a bare UserModel, so the stored lists may be null until Load has
            // assigned the real user. Both selection loops are guarded for that case.
            if (User.SectionFormList != null)
            {
                for (int i = 0; i < gvSectionFormList.RowCount; i++)
                {
                    if (gvSectionFormList.IsGroupRow(i) == false)
                    {
                        for (int j = 0; j < User.SectionFormList.Count; j++)
                        {
                            if (Convert.ToInt32(gvSectionFormList.GetRowCellValue(i, "FormId")) == User.SectionFormList[j].FormId)
                            {
                                gvSectionFormList.SelectRow(i);
                            }
                        }
                    }
                }
            }
            uf.PrepareGrid(ManagementLogin.Manager, gcSectionFormList);

            gvSectionFormList.OptionsBehavior.Editable = true;
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in gvSectionFormList.Columns)
            {
                if (!(new string[] { "A", "C", "W", "D" }.Contains(col.FieldName)))
                    col.OptionsColumn.ReadOnly = true;
            }

            gvSectionFormList.OptionsView.ShowAutoFilterRow = false;
            gvSectionFormList.OptionsView.ColumnAutoWidth = true;
            gvSectionFormList.OptionsView.ShowFooter = false;
            gvSectionFormList.ColumnPanelRowHeight = 25;

            // Only companies whose ERPId equals ENT.SIMINT get a sub-company grid. Its rows come
            // from the company's own database, found through the connection stored for the current
            // calendar year.
            CompanyModel Company = dbt.GetCompany(Convert.ToInt32(glueCompanyId.EditValue));
            if (Company.ERP.ERPId==(int)ENT.SIMINT)
            {
                gcSubCompanies.Visible = true;
                CompanyConnectionModel CurrentCompanyConnection = dbt.GetCompanyConnectionInformation(Company.CompanyId, DateTime.Now.Year.ToString());
                // With no server name recorded, an empty list is bound, so the grid shows no rows
                // and no sub-companies are saved.
                if(CurrentCompanyConnection.ServerName!=null)
                {
                    SubCompanyList = dbt.GetSubCompanies(dbt.GetConnectionStringCustomDB(CurrentCompanyConnection.ServerName, CurrentCompanyConnection.DatabaseName, CurrentCompanyConnection.Username, CurrentCompanyConnection.Password));
                }
                else
                {
                    SubCompanyList = new List<SubCompanyModel>();
                }
                gcSubCompanies.DataSource = null;
                gvSubCompanies.Columns.Clear();
                gcSubCompanies.DataSource = SubCompanyList;

                gvSubCompanies.BestFitColumns();
                if (User.UserSubCompanyList!=null)
                {
                    for (int i = 0; i < gvSubCompanies.RowCount; i++)
                    {
                        if (gvSubCompanies.IsGroupRow(i) == false)
                        {
                            for (int j = 0; j < User.UserSubCompanyList.Count; j++)
                            {
                                if (gvSubCompanies.GetRowCellValue(i, "SubCompanyId").ToString() == User.UserSubCompanyList[j].SubCompanyId)
                                {
                                    gvSubCompanies.SelectRow(i);
                                }
                            }
                        }
                    } 
                }
                uf.PrepareGrid(ManagementLogin.Manager, gcSubCompanies);

                gvSubCompanies.OptionsView.ShowAutoFilterRow = false;
                gvSubCompanies.OptionsView.ColumnAutoWidth = true;
                gvSubCompanies.OptionsView.ShowFooter = false;
                gvSubCompanies.ColumnPanelRowHeight = 25;

            }
            else
            {
                gcSubCompanies.Visible = false;
                // Unbound, so no row or selection of the previous company is saved for the user.
                gcSubCompanies.DataSource = null;
                gcSectionFormList.Height = 416;
            }

            
        }

        /// <summary>
        /// A PasswordChar of '\0' means no mask, so the text is visible. Each click switches
        /// between that and '*' and swaps the button image to match. Any other mask character
        /// leaves both unchanged.
        /// </summary>
        private void btnShowHidePassword_Click(object sender, EventArgs e)
        {
            if (txtPassword.Properties.PasswordChar == '\0')
            {
                txtPassword.Properties.PasswordChar = '*';
                btnShowHidePassword.ImageOptions.Image = Pelroto.Properties.Resources.eye;
            }
            else if (txtPassword.Properties.PasswordChar == '*')
            {
                txtPassword.Properties.PasswordChar = '\0';
                btnShowHidePassword.ImageOptions.Image = Pelroto.Properties.Resources.hide;
            }
        }

        /// <summary>
        /// Sets every caption, button text and empty-editor prompt from the localized strings
        /// resources. Load calls it after all data is bound.
        /// </summary>
        private void DefineCaptions()
        {
            Text = strings.HDR_USERUPDATE;
            labelCompanyAdmin.Text = strings.LBL_USERUPDATE_COMPANYADMIN;
            labelCompanyId.Text = strings.LBL_USERUPDATE_COMPANYID;
            labelEMail.Text = strings.LBL_USERUPDATE_EMAIL;
            labelName.Text = strings.LBL_USERUPDATE_NAME;
            labelPassword.Text = strings.LBL_USERUPDATE_PASSWORD;
            labelIsSectionManager.Text = strings.LBL_USERUPDATE_ISSECTIONMANAGER;
            labelPhoneNumber.Text = strings.LBL_USERUPDATE_PHONENUMBER;
            labelPicture.Text = strings.LBL_USERUPDATE_PICTURE;
            labelStatus.Text = strings.LBL_USERUPDATE_STATUS;
            labelCOM.Text = strings.LBL_USERUPDATE_COM;
            labelSurname.Text = strings.LBL_USERUPDATE_SURNAME;
            labelUsername.Text = strings.LBL_USERUPDATE_USERNAME;
            labelSectionId.Text = strings.LBL_USERUPDATE_SECTIONID;
            labelERPUsername.Text = strings.LBL_USERUPDATE_ERPUSERNAME;
            labelERPPassword.Text = strings.LBL_USERUPDATE_ERPPASSWORD;

            gvSectionFormList.ViewCaption = strings.GVC_USERUPDATE_SECTIONFORMLIST;
            gvSubCompanies.ViewCaption = strings.GVC_USERUPDATE_SUBCOMPANIES;

            btnDelete.Text = strings.BTN_USERUPDATE_DELETE;
            btnUpdate.Text = strings.BTN_USERUPDATE_UPDATE;

            labelUserId.Text = strings.LBL_USERUPDATE_USERID;
             
            glueCompanyId.Properties.NullValuePrompt = strings.LBL_USERUPDATE_COMPANYID; 
            txtEMail.Properties.NullValuePrompt = strings.LBL_USERUPDATE_EMAIL;
            txtName.Properties.NullValuePrompt = strings.LBL_USERUPDATE_NAME; 
            txtPassword.Properties.NullValuePrompt = strings.LBL_USERUPDATE_PASSWORD; 
            txtPhoneNumber.Properties.NullValuePrompt = strings.LBL_USERUPDATE_PHONENUMBER;
            txtSurname.Properties.NullValuePrompt = strings.LBL_USERUPDATE_SURNAME;
            txtUsername.Properties.NullValuePrompt = strings.LBL_USERUPDATE_USERNAME;
            txtUserId.Properties.NullValuePrompt = strings.LBL_USERUPDATE_USERID;
            txtERPUsername.Properties.NullValuePrompt = strings.LBL_USERUPDATE_ERPUSERNAME;
            txtERPPassword.Properties.NullValuePrompt = strings.LBL_USERUPDATE_ERPPASSWORD;
        }

        /// <summary>
        /// Checking FullAuthority on a data row also checks CanSave, CanDelete, CanAccessFile and
        /// CanAccessFolder. Unchecking it leaves those four as they are. Negative row handles, such
        /// as group or new-item rows, are ignored. The columns set here do not match the
        /// FullAuthority test, so setting them triggers nothing further in this handler.
        /// </summary>
        private void gvDocumentAuthorities_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (e.RowHandle > -1)
            {
                if (e.Column.FieldName == "FullAuthority")
                {
                    if (Convert.ToBoolean(e.Value))
                    {
                        view.SetRowCellValue(e.RowHandle, "CanSave", true);
                        view.SetRowCellValue(e.RowHandle, "CanDelete", true);
                        view.SetRowCellValue(e.RowHandle, "CanAccessFile", true);
                        view.SetRowCellValue(e.RowHandle, "CanAccessFolder", true);
                    }
                    
                }
            }
        }
        /// <summary>
        /// Same pattern for the section-form grid: setting A to true on a data row also sets C, W
        /// and D to true, while clearing A leaves the other three unchanged.
        /// </summary>
        void gvSectionFormList_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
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
