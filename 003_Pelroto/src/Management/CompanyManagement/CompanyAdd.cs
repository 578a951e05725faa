/*
 * A dialog for creating a company: on load it fills an ERP lookup, loads the list of section forms
 * into a grid grouped by section caption, and replaces the designer captions with resource
 * strings. Saving validates the short code and the name, asks DBTasks to check the short code, and
 * builds a CompanyModel from the inputs plus the non-group rows checked in the grid. It then
 * passes that model to DBTasks.CompanyAdd. All database calls run on the UI thread behind a black
 * overlay that blocks the form until the call returns. After a successful add the inputs are
 * cleared so another company can be entered.
 */
using Pelroto.Classes;
using Pelroto.Models;
using Pelroto.Properties;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;

namespace Pelroto.Management.CompanyManagement
{
    public partial class CompanyAdd : CustomXtraForm
    {
        /// <summary>
        /// Captured when the form is constructed; its CurrentUICulture name (for example "en-US")
        /// is passed to the duplicate check.
        /// </summary>
        Thread MainThread = Thread.CurrentThread;
        DBTasks dbt = new DBTasks();
        UsefulFunctions uf = new UsefulFunctions();

        /// <summary>
        /// Both results are overwritten on each save and read only inside btnSave_Click.
        /// </summary>
        ResultModel ProcessAddResult;
        ResultModel CheckResult;

        /// <summary>
        /// Replaced wholesale in CompanyAdd_Load and bound directly as the grid's data source.
        /// </summary>
        List<SectionFormModel> SectionFormList = new List<SectionFormModel>();

        public CompanyAdd()
        {
            InitializeComponent();
        }
        private void bwCompanyAdd_DoWork(object sender, DoWorkEventArgs e)
        {
           
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The checks run in order, so only the first missing field is reported; the database
            // check is skipped until both required fields are filled.
            if (string.IsNullOrWhiteSpace(txtCompanyName.Text))
            {
                XtraMessageBox.Show(strings.MSG_COMPANYADD_00001, strings.MSG_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            else if (string.IsNullOrWhiteSpace(txtCompanyCaption.Text))
            {
                XtraMessageBox.Show(strings.MSG_COMPANYADD_00002, strings.MSG_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // Id 0 is passed together with the short code; a false ResultBit stops the save,
                // and ResultStr from the check is shown as the error text.
                CheckResult = dbt.CheckCompanyAdd(0, txtCompanyName.Text, MainThread.CurrentUICulture.ToString());
                if (!CheckResult.ResultBit)
                {
                    XtraMessageBox.Show(CheckResult.ResultStr, strings.MSG_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    DevExpress.XtraSplashScreen.IOverlaySplashScreenHandle handle;
                    DevExpress.XtraSplashScreen.OverlayWindowOptions Overlay = new DevExpress.XtraSplashScreen.OverlayWindowOptions()
                    {
                        BackColor = System.Drawing.Color.Black
                    };
                    // The overlay stays up while the model is built and the add call runs, and is
                    // closed just before the result message is shown.
                    handle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this, Overlay);

                    CompanyModel ProcessAdd = new CompanyModel();
                    ProcessAdd.CompanyName = txtCompanyName.Text;
                    ProcessAdd.CompanyCaption = txtCompanyCaption.Text;
                    ProcessAdd.Address = meAddress.Text;
                    ProcessAdd.PhoneNumber = txtPhoneNumber.Text;
                    ProcessAdd.FaxNumber = txtFaxNumber.Text;
                    ProcessAdd.EMail = txtEMail.Text;
                    ProcessAdd.Status = ceStatus.Checked;
                    ProcessAdd.WebSite = txtWebSite.Text;
                    ProcessAdd.ApplicationPath = txtApplicationPath.Text;
                    ProcessAdd.Logo = peLogo.Image;
                    // Convert.ToInt32 turns a null EditValue into 0, so with no ERP chosen GetERP
                    // receives 0.
                    ProcessAdd.ERP = dbt.GetERP(Convert.ToInt32(glueERPId.EditValue));

                    List<SectionFormModel> AuthorityList = new List<SectionFormModel>();

                    // In CheckBoxRowSelect mode with grouping, checking a section header also
                    // selects the header's own (negative) row handle. The IsGroupRow test skips
                    // those handles so only form rows become authority entries; for example, a
                    // header with three forms gives three entries.
                    var SelectedRows = gvSectionFormList.GetSelectedRows();
                    for (int i = 0; i < SelectedRows.Length; i++)
                    {
                        if (!gvSectionFormList.IsGroupRow(SelectedRows[i]))
                        {
                            SectionFormModel SectionForm = new SectionFormModel();
                            // Values are read by field name, so these strings must match the
                            // SectionFormModel property names that the grid generated its columns
                            // from.
                            SectionForm.FormId = Convert.ToInt32(gvSectionFormList.GetRowCellValue(SelectedRows[i], "FormId"));
                            SectionForm.FormName = gvSectionFormList.GetRowCellValue(SelectedRows[i], "FormName").ToString();
                            SectionForm.FormCaption = gvSectionFormList.GetRowCellValue(SelectedRows[i], "FormCaption").ToString();
                            SectionForm.SectionId = Convert.ToInt32(gvSectionFormList.GetRowCellValue(SelectedRows[i], "SectionId"));
                            SectionForm.SectionName = gvSectionFormList.GetRowCellValue(SelectedRows[i], "SectionName").ToString();
                            SectionForm.SectionCaption = gvSectionFormList.GetRowCellValue(SelectedRows[i], "SectionCaption").ToString();

                            AuthorityList.Add(SectionForm);
                        }
                    }
                    ProcessAdd.SectionFormList = AuthorityList;

                    ProcessAddResult = dbt.CompanyAdd(ProcessAdd);

                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                    if (ProcessAddResult.ResultBit)
                    {
                        XtraMessageBox.Show(strings.MSG_COMPANYADD_00003, strings.MSG_INFORMATION, MessageBoxButtons.OK, MessageBoxIcon.Information);

                        // Only the inputs are reset; the ERP lookup keeps its current choice for
                        // the next entry.
                        txtCompanyName.Text = "";
                        txtCompanyCaption.Text = "";
                        meAddress.Text = "";
                        txtFaxNumber.Text = "";
                        txtPhoneNumber.Text = "";
                        txtEMail.Text = "";
                        txtWebSite.Text = "";
                        txtApplicationPath.Text = "";
                        ceStatus.Checked = false;
                        peLogo.EditValue = null;
                        gvSectionFormList.ClearSelection();
                    }
                    else
                    {
                        XtraMessageBox.Show(ProcessAddResult.ResultStr, strings.MSG_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        private void bwCompanyAdd_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
           
        }

        private void CompanyAdd_Load(object sender, EventArgs e)
        {
            // Clearing the data source before assigning the new list makes the lookup rebind even
            // if the same list instance is returned.
            glueERPId.Properties.DataSource = null;
            glueERPId.Properties.DataSource = dbt.GetERPList();

            uf.PrepareGridLookUpEdit(glueERPId, "ERPId", "ERPName");

            // Defaults the lookup to the ERP of the logged-in manager's company.
            glueERPId.EditValue = ManagementLogin.Manager.Company.ERP.ERPId;

            DevExpress.XtraSplashScreen.IOverlaySplashScreenHandle handle;
            DevExpress.XtraSplashScreen.OverlayWindowOptions Overlay = new DevExpress.XtraSplashScreen.OverlayWindowOptions()
            {
                BackColor = System.Drawing.Color.Black
            };
            handle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this, Overlay);

            SectionFormList = dbt.GetSectionFormList();
            DefineCaptions();

            // Clearing the data source and the columns lets the grid regenerate its columns from
            // SectionFormModel. The column lookups by name below rely on those generated columns
            // existing.
            gcSectionFormList.DataSource = null;
            gvSectionFormList.Columns.Clear();
            gcSectionFormList.DataSource = SectionFormList;

            gvSectionFormList.Columns["SectionId"].Visible = false;
            gvSectionFormList.Columns["FormId"].Visible = false;
            gvSectionFormList.Columns["SectionName"].Visible = false;
            // BeginSort/EndSort applies the grouping change in one re-sort. Grouping by
            // SectionCaption puts each form under its section header, and expanding all groups
            // keeps every form checkbox visible.
            gvSectionFormList.BeginSort();
            gvSectionFormList.ClearGrouping();
            gvSectionFormList.Columns["SectionCaption"].GroupIndex = 0;
            gvSectionFormList.EndSort();
            gvSectionFormList.ExpandAllGroups();

            gvSectionFormList.BestFitColumns();

            uf.PrepareGrid(ManagementLogin.Manager, gcSectionFormList);

            // These settings are applied after PrepareGrid, so they are the values in effect
            // whatever PrepareGrid sets on the view.
            gvSectionFormList.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
            gvSectionFormList.OptionsView.ShowAutoFilterRow = false;
            gvSectionFormList.OptionsView.ColumnAutoWidth = true;
            gvSectionFormList.OptionsView.ShowFooter = false;
            gvSectionFormList.ColumnPanelRowHeight = 25;
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
        }

        private void bwGetSectionFormList_DoWork(object sender, DoWorkEventArgs e)
        {
            
        }

        private void bwGetSectionFormList_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            
        }

        /// <summary>
        /// Group rows show only the section caption value instead of the default
        /// column-name-plus-value text, on a light cyan background.
        /// </summary>
        private void gvSectionFormList_CustomDrawGroupRow(object sender, RowObjectCustomDrawEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridGroupRowInfo Info = e.Info as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridGroupRowInfo;
            Info.GroupText = Info.GroupValueText;

            Info.Appearance.BackColor = System.Drawing.Color.LightCyan;
        }

        /// <summary>
        /// Overrides the Turkish text set in the designer with localized resource strings. Each
        /// editor's empty-value prompt reuses its label's string, so prompt and label always read
        /// the same.
        /// </summary>
        private void DefineCaptions()
        {
            this.Text = strings.HDR_COMPANYADD;
            btnSave.Text = strings.BTN_COMPANYADD_SAVE;
            labelAddress.Text = strings.LBL_COMPANYADD_ADDRESS;
            labelCompanyCaption.Text = strings.LBL_COMPANYADD_COMPANYCAPTION;
            labelCompanyName.Text = strings.LBL_COMPANYADD_COMPANYNAME;
            labelEMail.Text = strings.LBL_COMPANYADD_EMAIL;
            labelERPId.Text = strings.LBL_COMPANYADD_ERPID;
            labelFaxNumber.Text = strings.LBL_COMPANYADD_FAXNUMBER;
            labelLogo.Text = strings.LBL_COMPANYADD_LOGO;
            labelPhoneNumber.Text = strings.LBL_COMPANYADD_PHONENUMBER;
            labelStatus.Text = strings.LBL_COMPANYADD_STATUS;
            labelWebSite.Text = strings.LBL_COMPANYADD_WEBSITE;
            labelApplicationPath.Text = strings.LBL_COMPANYADD_APPLICATIONPATH;

            gvSectionFormList.ViewCaption = strings.GVC_COMPANYADD_SECTIONFORMLIST;

            meAddress.Properties.NullValuePrompt = strings.LBL_COMPANYADD_ADDRESS;
            txtCompanyCaption.Properties.NullValuePrompt = strings.LBL_COMPANYADD_COMPANYCAPTION;
            txtCompanyName.Properties.NullValuePrompt = strings.LBL_COMPANYADD_COMPANYNAME;
            txtEMail.Properties.NullValuePrompt = strings.LBL_COMPANYADD_EMAIL;
            glueERPId.Properties.NullValuePrompt = strings.LBL_COMPANYADD_ERPID;
            txtFaxNumber.Properties.NullValuePrompt = strings.LBL_COMPANYADD_FAXNUMBER;
            txtPhoneNumber.Properties.NullValuePrompt = strings.LBL_COMPANYADD_PHONENUMBER;
            txtWebSite.Properties.NullValuePrompt = strings.LBL_COMPANYADD_WEBSITE;
            txtApplicationPath.Properties.NullValuePrompt = strings.LBL_COMPANYADD_APPLICATIONPATH;
        }
    }
}
