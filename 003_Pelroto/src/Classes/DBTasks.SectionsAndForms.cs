/*
 * Section, form, ERP, company-connection, list and grid-layout data are read and written through
 * stored procedures. Each procedure is called as SpNamePrefix plus the calling method's own name,
 * so renaming a method changes which procedure it calls. Readers map only the first result table
 * into model objects; writers return a ResultModel carrying a localized success text or the
 * exception message. Grid layouts are kept as XML files under a company and user folder taken from
 * the static Login state. When a grid has no file yet, its layout is read from database rows and
 * then saved as XML, so later loads use the file.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Helpers;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraTreeList;
using Microsoft.ApplicationBlocks.Data;
using Pelroto.Forms;
using Pelroto.Models;
using Pelroto.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Pelroto.Classes
{
    public partial class DBTasks
    {
        #region SEKCİYON

        /// <summary>
        /// Builds one lookup item per row of the first result table. If the dataset fails the row
        /// guard, the list comes back empty. A conversion error part-way, such as a DBNull Id or
        /// Status, also returns the list, holding only the rows mapped before the failing one.
        /// </summary>
        public List<SectionGridLookUpModel> GetSectionsGridLookUp()
        {
            List<SectionGridLookUpModel> SectionGridLookUp = new List<SectionGridLookUpModel>();
            try
            {
                // The procedure name is derived through reflection, so this calls SpNamePrefix +
                // "GetSectionsGridLookUp" with no parameters.
                DataSet ds = SqlHelper.ExecuteDataset(GetConnectionStringPelroto(), CommandType.StoredProcedure, SpNamePrefix + MethodBase.GetCurrentMethod().Name);
                if (DataSetHasATableAndOneOrMoreRows(ds))
                {
                    foreach (DataRow item in ds.Tables[0].Rows)
                    {
                        SectionGridLookUpModel SectionItem = new SectionGridLookUpModel();
                        SectionItem.SectionId = Convert.ToInt32(item["Id"]);
                        SectionItem.Status = Convert.ToBoolean(item["Status"]);
                        SectionItem.SectionName = item["SectionName"].ToString();
                        SectionItem.SectionCaption = item["SectionCaption"].ToString();
                        SectionGridLookUp.Add(SectionItem);
                    }
                }
                return SectionGridLookUp;
            }
            catch (Exception)
            {
                // Failures are swallowed, so callers cannot tell an error from an empty table.
                return SectionGridLookUp;
            }
        }
        /// <summary>
        /// Inserts a section and writes the returned SectionId back into the passed model, so the
        /// caller's object carries the new key after the call.
        /// </summary>
        public ResultModel SectionAdd(SectionModel section)
        {
            try
            {
                DataSet ds = SqlHelper.ExecuteDataset(GetConnectionStringPelroto(), CommandType.StoredProcedure, SpNamePrefix + MethodBase.GetCurrentMethod().Name, new SqlParameter("@Status", section.Status), new SqlParameter("@SectionName", section.SectionName), new SqlParameter("@SectionCaption", section.SectionCaption));
                if (DataSetHasATableAndOneOrMoreRows(ds))
                {
                    // If several rows come back, the last row's SectionId wins. If none come back,
                    // section.SectionId keeps its incoming value while the result still reports
                    // success.
                    foreach (DataRow item in ds.Tables[0].Rows)
                    {
                        section.SectionId = Convert.ToInt32(item["SectionId"]);
                    }
                }
                // Success here means only that the procedure call and the id conversion did not
                // throw.
                return new ResultModel { ResultBit = true, ResultStr = strings.DBT_SECTIONADD_00001 };
            }
            catch (Exception ex)
            {
                return new ResultModel { ResultBit = false, ResultStr = ex.Message };
            }
        }
        /// <summary>
        /// Sends all four fields with SectionId as the key. The returned dataset is not inspected,
        /// so an update that matches no row still reports success.
        /// </summary>
        public ResultModel SectionUpdate(SectionModel section)
        {
            try
            {
                DataSet ds = SqlHelper.ExecuteDataset(GetConnectionStringPelroto(), CommandType.StoredProcedure, SpNamePrefix + MethodBase.GetCurrentMethod().Name, new SqlParameter("@SectionId", section.SectionId), new SqlParameter("@Status", section.Status), new SqlParameter("@SectionName", section.SectionName), new SqlParameter("@SectionCaption", section.SectionCaption));

                return new ResultModel { ResultBit = true, ResultStr = strings.DBT_SECTIONUPDATE_00001 };
            }
            catch (Exception ex)
            {
                return new ResultModel { ResultBit = false, ResultStr = ex.Message };
            }
        }
        /// <summary>
        /// Deletes by id only. As with update, success means the procedure ran without an
        /// exception, not that a row was removed.
        /// </summary>
        public ResultModel SectionDelete(int SectionId)
        {
            try
            {
                DataSet ds = SqlHelper.ExecuteDataset(GetConnectionStringPelroto(), CommandType.StoredProcedure, SpNamePrefix + MethodBase.GetCurrentMethod().Name, new SqlParameter("@SectionId", SectionId));

                return new ResultModel { ResultBit = true, ResultStr = strings.DBT_SECTIONDELETE_00001 };
            }
            catch (Exception ex)
            {
                return new ResultModel { ResultBit = false, ResultStr = ex.Message };
            }
        }

        #endregion
        #region FORM

        /// <summary>
        /// Returns a single form with its company and section filled in. When no row matches or an
        /// error occurs, a fresh FormModel is returned instead of null.
        /// </summary>
        public FormModel GetForm(int FormId)
        {
            FormModel Form = new FormModel();
            try
            {
                DataSet ds = SqlHelper.ExecuteDataset(GetConnectionStringPelroto(), CommandType.StoredProcedure, SpNamePrefix + MethodBase.GetCurrentMethod().Name, new SqlParameter("@FormId", FormId));
                if (DataSetHasATableAndOneOrMoreRows(ds))
                {
                    // Every row overwrites the same Form object, so with more than one row the
                    // last one is what the caller gets.
                    foreach (DataRow item in ds.Tables[0].Rows)
                    {
                        Form.FormId = Convert.ToInt32(item["Id"]);
                        Form.Status = Convert.ToBoolean(item["Status"]);
                        Form.FormName = item["FormName"].ToString();
                        Form.FormCaption = item["FormCaption"].ToString();
                        // A NULL CompanyId or SectionId yields an empty model instead of null.
                        // Code that reads Form.Company.CompanyId or Form.Section.SectionId, as
                        // FormAdd and FormUpdate do, then does not hit a null reference.
                        if (item["CompanyId"] != null && item["CompanyId"] != DBNull.Value) Form.Company = GetCompany(Convert.ToInt32(item["CompanyId"]));
                        else Form.Company = new CompanyModel();
                        if (item["SectionId"] != null && item["SectionId"] != DBNull.Value) Form.Section = GetSection(Convert.ToInt32(item["SectionId"]));
                        else Form.Section = new SectionModel();
                    }
                }
                return Form;
            }
            catch (Exception)
            {
                return Form;
            }
        }
        /// <summary>
        /// Maps every row into a FormModel the same way GetForm does. For each non-null CompanyId
        /// and SectionId it makes one extra GetCompany or GetSection call, so each row can cost up
        /// to two more lookups.
        /// </summary>
        public List<FormModel> GetForms()
        {
            List<FormModel> Forms = new List<FormModel>();
            try
            {
                DataSet ds = SqlHelper.ExecuteDataset(GetConnectionStringPelroto(), CommandType.StoredProcedure, SpNamePrefix + MethodBase.GetCurrentMethod().Name);
                if (DataSetHasATableAndOneOrMoreRows(ds))
                {
                    foreach (DataRow item in ds.Tables[0].Rows)
                    {
                        FormModel Form = new FormModel();
                        Form.FormId = Convert.ToInt32(item["Id"]);
                        Form.Status = Convert.ToBoolean(item["Status"]);
                        Form.FormName = item["FormName"].ToString();
                        Form.FormCaption = item["FormCaption"].ToString();
                        if (item["CompanyId"] != null && item["CompanyId"] != DBNull.Value) Form.Company = GetCompany(Convert.ToInt32(item["CompanyId"]));
                        else Form.Company = new CompanyModel();
                        if (item["SectionId"] != null && item["SectionId"] != DBNull.Value) Form.Section = GetSection(Convert.ToInt32(item["SectionId"]));
                        else Form.Section = new SectionModel();
                        Forms.Add(Form);
                    }
                }
                return Forms;
            }
            catch (Exception)
            {
                return Forms;
            }
        }
        /// <summary>
        /// Lightweight list for grid lookups. Section and company names come as flat columns from
        /// the procedure, so no per-row lookups are needed.
        /// </summary>
        public List<FormGridLookUpModel> GetFormsGridLookUp()
        {
            List<FormGridLookUpModel> FormsGridLookUp = new List<FormGridLookUpModel>();
            try
            {
                DataSet ds = SqlHelper.ExecuteDataset(GetConnectionStringPelroto(), CommandType.StoredProcedure, SpNamePrefix + MethodBase.GetCurrentMethod().Name);
                if (DataSetHasATableAndOneOrMoreRows(ds))
                {
                    foreach (DataRow item in ds.Tables[0].Rows)
                    {
                        FormGridLookUpModel FormItem = new FormGridLookUpModel();
                        FormItem.FormId = Convert.ToInt32(item["Id"]);
                        FormItem.Status = Convert.ToBoolean(item["Status"]);
                        FormItem.FormName = item["FormName"].ToString();
                        FormItem.FormCaption = item["FormCaption"].ToString();
                        // ToString on a DBNull value gives an empty string, so forms without a
                        // section or company show blank names here instead of failing.
                        FormItem.SectionName = item["SectionName"].ToString();
                        FormItem.CompanyName = item["CompanyName"].ToString();
                        FormsGridLookUp.Add(FormItem);
                    }
                }
                return FormsGridLookUp;
            }
            catch (Exception)
            {
                return FormsGridLookUp;
            }
        }
        /// <summary>
        /// Inserts a form and copies the new FormId back into the caller's model, with the last row
        /// winning.
        /// </summary>
        public ResultModel FormAdd(FormModel form)
        {
            try
            {
                // form.Section and form.Company must not be null. A null one throws here, is
                // caught below, and comes back as ResultBit false with the exception text.
                DataSet ds = SqlHelper.ExecuteDataset(GetConnectionStringPelroto(), CommandType.StoredProcedure, SpNamePrefix + MethodBase.GetCurrentMethod().Name, new SqlParameter("@Status", form.Status), new SqlParameter("@FormName", form.FormName), new SqlParameter("@FormCaption", form.FormCaption), new SqlParameter("@SectionId", form.Section.SectionId), new SqlParameter("@CompanyId", form.Company.CompanyId));
                if (DataSetHasATableAndOneOrMoreRows(ds))
                {
                    foreach (DataRow item in ds.Tables[0].Rows)
                    {
                        form.FormId = Convert.ToInt32(item["FormId"]);
                    }
                }

                return new ResultModel { ResultBit = true, ResultStr = strings.DBT_FORMADD_00001 };
            }
            catch (Exception ex)
            {
                return new ResultModel { ResultBit = false, ResultStr = ex.Message };
            }
        }
        /// <summary>
        /// Same parameters as FormAdd plus the FormId key, and the same non-null requirement for
        /// Section and Company. The result dataset is ignored.
        /// </summary>
        public ResultModel FormUpdate(FormModel form)
        {
            try
            {
                DataSet ds = SqlHelper.ExecuteDataset(GetConnectionStringPelroto(), CommandType.StoredProcedure, SpNamePrefix + MethodBase.GetCurrentMethod().Name, new SqlParameter("@FormId", form.FormId), new SqlParameter("@Status", form.Status), new SqlParameter("@FormName", form.FormName), new SqlParameter("@FormCaption", form.FormCaption), new SqlParameter("@SectionId", form.Section.SectionId), new SqlParameter("@CompanyId", form.Company.CompanyId));

                return new ResultModel { ResultBit = true, ResultStr = strings.DBT_FORMUPDATE_00001 };
            }
            catch (Exception ex)
            {
                return new ResultModel { ResultBit = false, ResultStr = ex.Message };
            }
        }
        /// <summary>
        /// Deletes by id. Success reflects only that no exception was raised.
        /// </summary>
        public ResultModel FormDelete(int FormId)
        {
            try
            {
                DataSet ds = SqlHelper.ExecuteDataset(GetConnectionStringPelroto(), CommandType.StoredProcedure, SpNamePrefix + MethodBase.GetCurrentMethod().Name, new SqlParameter("@FormId", FormId));

                return new ResultModel { ResultBit = true, ResultStr = strings.DBT_FORMDELETE_00001 };
            }
            catch (Exception ex)
            {
                return new ResultModel { ResultBit = false, ResultStr = ex.Message };
            }
        }

        #endregion
        #region ERP

        /// <summary>
        /// Returns one ERP record, with the last matching row winning. An empty model is returned
        /// on no match or on error.
        /// </summary>
        public ERPModel GetERP(int ERPId)
        {
            ERPModel ERP = new ERPModel();
            try
            {
                DataSet ds = SqlHelper.ExecuteDataset(GetConnectionStringPelroto(), CommandType.StoredProcedure, SpNamePrefix + MethodBase.GetCurrentMethod().Name, new SqlParameter("@ERPId", ERPId));
                if (DataSetHasATableAndOneOrMoreRows(ds))
                {
                    foreach (DataRow item in ds.Tables[0].Rows)
                    {
                        // Unlike GetERPList, this single-record read also fills ApplicationPath.
                        ERP.ERPId = Convert.ToInt32(item["Id"]);
                        ERP.ERPName = item["ERPName"].ToString();
                        ERP.ERPCaption = item["ERPCaption"].ToString();
                        ERP.ApplicationPath = item["ApplicationPath"].ToString();
                    }
                }
                return ERP;
            }
            catch (Exception)
            {
                return ERP;
            }
        }
        /// <summary>
        /// The list form leaves ApplicationPath unset on each item. Callers that need the path must
        /// fetch the record with GetERP.
        /// </summary>
        public List<ERPModel> GetERPList()
        {
            List<ERPModel> ERPList = new List<ERPModel>();
            try
            {
                DataSet ds = SqlHelper.ExecuteDataset(GetConnectionStringPelroto(), CommandType.StoredProcedure, SpNamePrefix + MethodBase.GetCurrentMethod().Name);
                if (DataSetHasATableAndOneOrMoreRows(ds))
                {
                    foreach (DataRow item in ds.Tables[0].Rows)
                    {
                        ERPModel ERPItem = new ERPModel();
                        ERPItem.ERPId = Convert.ToInt32(item["Id"]);
                        ERPItem.ERPName = item["ERPName"].ToString();
                        ERPItem.ERPCaption = item["ERPCaption"].ToString();
                        ERPList.Add(ERPItem);
                    }
                }
                return ERPList;
            }
            catch (Exception)
            {
                return ERPList;
            }
        }

        #endregion

        #region CompanyConnectionModel
        /// <summary>
        /// Reads connection settings for one company and period. There is no try/catch here, so SQL
        /// and conversion errors reach the caller, unlike the other readers in this file.
        /// </summary>
        public CompanyConnectionModel GetCompanyConnectionInformation(int CompanyId, string Period)
        {
            CompanyConnectionModel companyConnectionInformation = new CompanyConnectionModel();

            DataSet ds = SqlHelper.ExecuteDataset(GetConnectionStringPelroto(), CommandType.StoredProcedure, SpNamePrefix + MethodBase.GetCurrentMethod().Name, new SqlParameter("@CompanyId", CompanyId), new SqlParameter("@Period", Period));
            if (DataSetHasATableAndOneOrMoreRows(ds))
            {
                foreach (DataRow item in ds.Tables[0].Rows)
                {
                    // The "as int?" cast gives null when the value is DBNull or is not a boxed
                    // int. It does not throw the way Convert.ToInt32 would.
                    companyConnectionInformation.Id = item["Id"] as int?;
                    companyConnectionInformation.Period = item["Period"].ToString();
                    companyConnectionInformation.CompanyName = item["CompanyName"].ToString();
                    companyConnectionInformation.CompanyCaption = item["CompanyCaption"].ToString();
                    companyConnectionInformation.ServerName = item["ServerName"].ToString();
                    companyConnectionInformation.DatabaseName = item["DatabaseName"].ToString();
                    companyConnectionInformation.Username = item["Username"].ToString();
                    companyConnectionInformation.Password = item["Password"].ToString();
                    companyConnectionInformation.ServerNamePDKS = item["ServerNamePDKS"].ToString();
                    companyConnectionInformation.DatabaseNamePDKS = item["DatabaseNamePDKS"].ToString();
                    companyConnectionInformation.UsernamePDKS = item["UsernamePDKS"].ToString();
                    companyConnectionInformation.PasswordPDKS = item["PasswordPDKS"].ToString();
                    companyConnectionInformation.LogDate = item["LogDate"].ToString();
                    companyConnectionInformation.LogTime = item["LogTime"].ToString();
                }
            }
            // With no matching row, the model comes back with default field values, not null.
            return companyConnectionInformation;
        }

        /// <summary>
        /// Lists stored connection settings per company, without period or PDKS fields.
        /// </summary>
        public List<CompanyConnectionModel> GetCompanyConnectionInformations()
        {
            List<CompanyConnectionModel> companyConnectionInformations = new List<CompanyConnectionModel>();
            try
            {
                DataSet ds = SqlHelper.ExecuteDataset(GetConnectionStringPelroto(), CommandType.StoredProcedure, SpNamePrefix + MethodBase.GetCurrentMethod().Name);
                if (DataSetHasATableAndOneOrMoreRows(ds))
                {
                    foreach (DataRow item in ds.Tables[0].Rows)
                    {
                        CompanyConnectionModel companyConnectionInformation = new CompanyConnectionModel();
                        companyConnectionInformation.CompanyId = Convert.ToInt32(item["CompanyId"]);
                        companyConnectionInformation.CompanyName = item["CompanyName"].ToString();
                        companyConnectionInformation.ServerName = item["ServerName"].ToString();
                        companyConnectionInformation.DatabaseName = item["DatabaseName"].ToString();
                        companyConnectionInformation.Username = item["Username"].ToString();
                        companyConnectionInformation.Password = item["Password"].ToString();
                        companyConnectionInformations.Add(companyConnectionInformation);
                    }
                }
                return companyConnectionInformations;
            }
            catch (Exception ex)
            {
                // On failure the error is shown in a message box and null is returned. Callers
                // must check for null, not for an empty list.
                MessageBox.Show(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Passes the ten values straight through as stored-procedure parameters. No checks are
        /// made on the strings before sending.
        /// </summary>
        public ResultModel SetCompanyConnectionInformation(int CompanyId, string Period, string ServerName, string DatabaseName, string Username, string Password,
            string ServerNamePDKS, string DatabaseNamePDKS, string UsernamePDKS, string PasswordPDKS)
        {
            try
            {
                DataSet ds = SqlHelper.ExecuteDataset(GetConnectionStringPelroto(), CommandType.StoredProcedure, SpNamePrefix + MethodBase.GetCurrentMethod().Name,
                    new SqlParameter("@CompanyId", CompanyId),
                    new SqlParameter("@Period", Period),
                    new SqlParameter("@ServerName", ServerName),
                    new SqlParameter("@DatabaseName", DatabaseName),
                    new SqlParameter("@Username", Username),
                    new SqlParameter("@Password", Password),
                    new SqlParameter("@ServerNamePDKS", ServerNamePDKS),
                    new SqlParameter("@DatabaseNamePDKS", DatabaseNamePDKS),
                    new SqlParameter("@UsernamePDKS", UsernamePDKS),
                    new SqlParameter("@PasswordPDKS", PasswordPDKS));
                // The result dataset is not read, so success means only that the call did not
                // throw.
                return new ResultModel { ResultBit = true, ResultStr = strings.DBT_SETCOMPANYCONNECTIONINFORMATION_00001 };
            }
            catch (Exception ex)
            {
                return new ResultModel { ResultBit = false, ResultStr = ex.Message };
            }
        }
        #endregion

        #region List
        /// <summary>
        /// Returns one row per section and form pairing with ids and captions. On any error it
        /// returns null, while GetCompanySectionFormList returns its partial list.
        /// </summary>
        public List<SectionFormModel> GetSectionFormList()
        {
            List<SectionFormModel> SectionForms = new List<SectionFormModel>();
            try
            {
                DataSet ds = SqlHelper.ExecuteDataset(GetConnectionStringPelroto(), CommandType.StoredProcedure, SpNamePrefix + MethodBase.GetCurrentMethod().Name);
                if (DataSetHasATableAndOneOrMoreRows(ds))
                {
                    foreach (DataRow item in ds.Tables[0].Rows)
                    {
                        SectionFormModel SectionForm = new SectionFormModel();
                        SectionForm.SectionId = Convert.ToInt32(item["SectionId"]);
                        SectionForm.SectionName = item["SectionName"].ToString();
                        SectionForm.SectionCaption = item["SectionCaption"].ToString();
                        SectionForm.FormId = Convert.ToInt32(item["FormId"]);
                        SectionForm.FormName = item["FormName"].ToString();
                        SectionForm.FormCaption = item["FormCaption"].ToString();
                        SectionForms.Add(SectionForm);
                    }
                }
                return SectionForms;
            }
            catch (Exception ex)
            {
                // The message is captured but not used further, so the failure is silent apart
                // from the null return.
                string d = ex.Message;
                return null;
            }
        }
        /// <summary>
        /// Same mapping as GetSectionFormList but filtered by CompanyId. On error it returns
        /// whatever rows were added before the exception, so the result is never null.
        /// </summary>
        public List<SectionFormModel> GetCompanySectionFormList(int CompanyId)
        {
            List<SectionFormModel> SectionForms = new List<SectionFormModel>();
            try
            {
                DataSet ds = SqlHelper.ExecuteDataset(GetConnectionStringPelroto(), CommandType.StoredProcedure, SpNamePrefix + MethodBase.GetCurrentMethod().Name, new SqlParameter("@CompanyId", CompanyId));
                if (DataSetHasATableAndOneOrMoreRows(ds))
                {
                    foreach (DataRow item in ds.Tables[0].Rows)
                    {
                        SectionFormModel SectionForm = new SectionFormModel();
                        SectionForm.SectionId = Convert.ToInt32(item["SectionId"]);
                        SectionForm.SectionName = item["SectionName"].ToString();
                        SectionForm.SectionCaption = item["SectionCaption"].ToString();
                        SectionForm.FormId = Convert.ToInt32(item["FormId"]);
                        SectionForm.FormName = item["FormName"].ToString();
                        SectionForm.FormCaption = item["FormCaption"].ToString();
                        SectionForms.Add(SectionForm);
                    }
                }
                return SectionForms;
            }
            catch (Exception ex)
            {
                string d = ex.Message;
                return SectionForms;
            }
        }
        /// <summary>
        /// Reads per-section document permissions into DOCUMENT_Authority items.
        /// </summary>
        public List<DOCUMENT_Authority> GetDocumentAuthorityList()
        {
            List<DOCUMENT_Authority> documentsAuthority = new List<DOCUMENT_Authority>();
            try
            {
                DataSet ds = SqlHelper.ExecuteDataset(GetConnectionStringPelroto(), CommandType.StoredProcedure, SpNamePrefix + MethodBase.GetCurrentMethod().Name);
                if (DataSetHasATableAndOneOrMoreRows(ds))
                {
                    foreach (DataRow item in ds.Tables[0].Rows)
                    {
                        DOCUMENT_Authority documentAuthority = new DOCUMENT_Authority();
                        documentAuthority.SectionId = Convert.ToInt32(item["SectionId"]);
                        documentAuthority.SectionCaption = item["SectionCaption"].ToString();
                        // Convert.ToBoolean throws on a DBNull flag. A single NULL flag column
                        // therefore stops mapping, and only the rows added before it are returned.
                        documentAuthority.FullAuthority = Convert.ToBoolean(item["FullAuthority"]);
                        documentAuthority.CanSave = Convert.ToBoolean(item["CanSave"]);
                        documentAuthority.CanDelete = Convert.ToBoolean(item["CanDelete"]);
                        documentAuthority.CanAccessFile = Convert.ToBoolean(item["CanAccessFile"]);
                        documentAuthority.CanAccessFolder = Convert.ToBoolean(item["CanAccessFolder"]);
                        documentsAuthority.Add(documentAuthority);
                    }
                }
                return documentsAuthority;
            }
            catch (Exception ex)
            {
                string d = ex.Message;
                return documentsAuthority;
            }
        }

        #endregion

        #region TableSettings
        /// <summary>
        /// Restores a grid's layout from its XML file if one exists. Otherwise it applies stored
        /// column widths and order from the database, then saves the result as XML through
        /// SetTableSettings. Later calls for the same grid then take the file path.
        /// </summary>
        public ResultModel GetTableSettings(UserModel User, GridControl gc)
        {
            // MainView must be a GridView. Otherwise gv is null and the next line throws, and
            // because this code is outside the try block the exception reaches the caller.
            GridView gv = gc.MainView as GridView;

            string BandedGridView = gv.Name;
            // Views whose name starts with this prefix, for example
            // "gvPreProductionPlanningSummary_Client2", read their database rows under
            // "gvPreProductionPlanning_Plan". The XML file name below still uses the real gv.Name.
            if (BandedGridView.StartsWith("gvPreProductionPlanningSummary_Client")) BandedGridView = "gvPreProductionPlanning_Plan";

            bool File_Exists = false;

            // The folder comes from the static Login.CurrentCompany and Login.CurrentUser, not
            // from the User argument, so both must be set first. User only supplies UserId for the
            // database query.
            string FolderName = Login.CurrentCompany.ApplicationPath;
            if (!Directory.Exists(FolderName)) Directory.CreateDirectory(FolderName);
            FolderName = FolderName + @"\" + "Table Settings";
            if (!Directory.Exists(FolderName)) Directory.CreateDirectory(FolderName);
            FolderName = FolderName + @"\" + Login.CurrentCompany.CompanyName;
            if (!Directory.Exists(FolderName)) Directory.CreateDirectory(FolderName);
            FolderName = FolderName + @"\" + Login.CurrentUser.Username;
            if (!Directory.Exists(FolderName)) Directory.CreateDirectory(FolderName);

            string FileName = FolderName + @"\" + gv.Name + ".xml";

            #region XML dosyası var
            if (File.Exists(FileName)) File_Exists = true;
            if (File_Exists)
            {
                // Once a file exists it takes precedence, and database rows for this grid are no
                // longer consulted.
                gv.RestoreLayoutFromXml(FileName);
                return new ResultModel { ResultBit = true, ResultStr = strings.DBT_GETTABLESETTINGS_00001 };
            }
            #endregion
            #region XML dosyası yok ise
            else
            {
                try
                {
                    // Each returned row holds one column's field name, width and visible index for
                    // this user and table.
                    DataSet ds = SqlHelper.ExecuteDataset(GetConnectionStringPelroto(), CommandType.StoredProcedure, SpNamePrefix + MethodBase.GetCurrentMethod().Name,
                        new SqlParameter("@UserId", User.UserId), new SqlParameter("@TableName", BandedGridView));
                    if (DataSetHasATableAndOneOrMoreRows(ds))
                    {
                        int i = 0;
                        foreach (DataRow item in ds.Tables[0].Rows)
                        {
                            i++;
                            string ColumnFieldName = item["ColumnFieldName"].ToString();
                            int ColumnWidth = Convert.ToInt32(item["ColumnWidth"]);
                            int ColumnVisibleIndex = Convert.ToInt32(item["ColumnVisibleIndex"]);
                            // Rows for field names the grid no longer has are skipped, because the
                            // indexer returns null for them.
                            if (gv.Columns[ColumnFieldName] != null)
                            {
                                gv.Columns[ColumnFieldName].Width = ColumnWidth;
                                /////BURADA QUOTE TİPİNDEKİ GÖRÜNÜTÜLERİN COLUMN KONUMU DEĞİŞTİRİLMİYOR
                                if (!gc.Name.Contains("Quote") &&
                                    !(new string[] { "gvPlanning_SalesOrders", "gvSalesOrdersDifference" }.Contains(gv.Name))
                                    ) gv.Columns[ColumnFieldName].VisibleIndex = ColumnVisibleIndex;
                            }
                        }
                    }
                    // Writes the layout just built so the next load finds the XML file. A failure
                    // from this save is ignored, and success is still returned.
                    SetTableSettings(User, gc);
                    return new ResultModel { ResultBit = true, ResultStr = strings.DBT_GETTABLESETTINGS_00001 };
                }
                catch (Exception ex)
                {
                    return new ResultModel { ResultBit = false, ResultStr = ex.Message };
                }
            }
            #endregion
        }
        /// <summary>
        /// The TreeList version only reads the XML file. There is no database fallback, and when
        /// the file is missing it reports failure.
        /// </summary>
        public ResultModel GetTableSettings(UserModel User, TreeList tl)
        {
            string LayoutControlName = tl.Name;

            bool File_Exists = false;

            string FolderName = Login.CurrentCompany.ApplicationPath;
            if (!Directory.Exists(FolderName)) Directory.CreateDirectory(FolderName);
            FolderName = FolderName + @"\" + "Table Settings";
            if (!Directory.Exists(FolderName)) Directory.CreateDirectory(FolderName);
            FolderName = FolderName + @"\" + Login.CurrentCompany.CompanyName;
            if (!Directory.Exists(FolderName)) Directory.CreateDirectory(FolderName);
            FolderName = FolderName + @"\" + Login.CurrentUser.Username;
            if (!Directory.Exists(FolderName)) Directory.CreateDirectory(FolderName);

            string FileName = FolderName + @"\" + tl.Name + ".xml";

            #region XML dosyası var
            if (File.Exists(FileName)) File_Exists = true;
            if (File_Exists)
            {
                // Uses the same company and user folder scheme as the grid version, keyed by the
                // tree list's Name.
                tl.RestoreLayoutFromXml(FileName);
                return new ResultModel { ResultBit = true, ResultStr = strings.DBT_GETTABLESETTINGS_00001 };
            }
            #endregion
            #region XML dosyası yok ise
            else
            {
                // The failure text is a fixed literal, not a localized resource string like the
                // other results.
                return new ResultModel { ResultBit = false, ResultStr = "Alınamadı" };
            }
            #endregion
        }
        /// <summary>
        /// Saves a grid's layout. The same folder chain as GetTableSettings is created first, so
        /// the existence check below looks at the folder just prepared.
        /// </summary>
        public ResultModel SetTableSettings(UserModel User, GridControl gc)
        {
            GridView gv = gc.MainView as GridView;

            bool File_Exists = false;

            string FolderName = Login.CurrentCompany.ApplicationPath;
            if (!Directory.Exists(FolderName)) Directory.CreateDirectory(FolderName);
            FolderName = FolderName + @"\" + "Table Settings";
            if (!Directory.Exists(FolderName)) Directory.CreateDirectory(FolderName);
            FolderName = FolderName + @"\" + Login.CurrentCompany.CompanyName;
            if (!Directory.Exists(FolderName)) Directory.CreateDirectory(FolderName);
            FolderName = FolderName + @"\" + Login.CurrentUser.Username;
            if (!Directory.Exists(FolderName)) Directory.CreateDirectory(FolderName);

            string FileName = FolderName + @"\" + gv.Name + ".xml";

            #region Klasör var
            // The flag tracks the folder, not the file. An existing folder leads straight to
            // overwriting or creating the XML file.
            if (Directory.Exists(FolderName)) File_Exists = true;
            if (File_Exists)
            {
                gv.SaveLayoutToXml(FileName);
                return new ResultModel { ResultBit = true, ResultStr = strings.DBT_GETTABLESETTINGS_00001 };
            }
            #endregion
            #region Klasör yok ise
            else
            {
                // The database path first clears this user's stored rows for the grid through
                // DeleteTableSettings. It only inserts new rows if that clear succeeded, and
                // otherwise hands back the delete result.
                ResultModel ResultDelete = DeleteTableSettings(User, gc);
                if (ResultDelete.ResultBit)
                {
                    try
                    {
                        // One procedure call per column, each with its own connection string
                        // lookup. An exception mid-loop leaves the earlier columns stored and the
                        // rest missing.
                        for (int i = 0; i < gv.Columns.Count; i++)
                        {
                            // Rows are stored under gv.Name. The prefix mapping in
                            // GetTableSettings is not applied here.
                            DataSet ds = SqlHelper.ExecuteDataset(GetConnectionStringPelroto(), CommandType.StoredProcedure, SpNamePrefix + MethodBase.GetCurrentMethod().Name,
                                new SqlParameter("@UserId", User.UserId), new SqlParameter("@TableName", gv.Name), new SqlParameter("@ColumnFieldName", gv.Columns[i].FieldName),
                                new SqlParameter("@ColumnWidth", gv.Columns[i].Width), new SqlParameter("@ColumnVisibleIndex", gv.Columns[i].VisibleIndex));
                        }
                        return new ResultModel { ResultBit = true, ResultStr = strings.DBT_SETTABLESETTINGS_00001 };
                    }
                    catch (Exception ex)
                    {
                        return new ResultModel { ResultBit = false, ResultStr = ex.Message };
                    }
                }
                else return ResultDelete;
            }
            #endregion
        }
        #endregion
    }
}
