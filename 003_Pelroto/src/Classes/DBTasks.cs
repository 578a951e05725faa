/*
 * Reads and writes document records in SQL Server by calling stored procedures, and builds the
 * connection strings those calls use. Every procedure name is SpNamePrefix plus a fixed name or
 * the calling method's own name. Saving runs one transaction that writes the main row first, takes
 * back its Id, then deletes and re-inserts the linked-document and approval rows under that Id.
 * Loading fills models from DataSet tables through SetItemFromRow and ConvertToList, which match
 * column names to property names. The ERP and PDKS connection strings read the static
 * ERPConnectionInformations, so it must be set before either is built.
 */
using DevExpress.XtraEditors;
using Microsoft.ApplicationBlocks.Data;
using Microsoft.Win32;
using Pelroto.Models;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System;
using Pelroto;

namespace Pelroto.Classes
{
    public partial class DBTasks
    {
        /// <summary>
        /// Static, so every DBTasks instance shares one value; GetConnectionStringERP and
        /// GetConnectionStringPDKS dereference it and throw NullReferenceException while it is
        /// null.
        /// </summary>
        public static Models.CompanyConnectionModel ERPConnectionInformations;


        #region ConnectionStrings

        /// <summary>
        /// The data source is whatever UsefulFunctions.Server returns for the address passed in;
        /// the catalog and login are fixed.
        /// </summary>
        public string GetConnectionStringPelroto()
        {

            return "Data Source=" + UsefulFunctions.Server("192.168.1.254") + ";Initial Catalog=Pelroto;Persist Security Info=True;User ID=sa; Password=YOUR_PASSWORD; Connection Timeout=5";
        }

        /// <summary>
        /// Values are concatenated as they are, so a ';' inside any field would end that key early
        /// and start a new one in the connection string.
        /// </summary>
        public string GetConnectionStringERP()
        {

            return "Data Source=" + ERPConnectionInformations.ServerName + ";" +
                   "Initial Catalog=" + ERPConnectionInformations.DatabaseName + ";" +
                   "Persist Security Info=True;" +
                   "User ID=" + ERPConnectionInformations.Username + "; " +
                   "Password=" + ERPConnectionInformations.Password + "; " +
                   "Connection Timeout=5";
        }

        /// <summary>
        /// Same layout as the ERP string, but it reads the separate PDKS fields of the shared
        /// connection model.
        /// </summary>
        public string GetConnectionStringPDKS()
        {

            return "Data Source=" + ERPConnectionInformations.ServerNamePDKS + ";" +
                   "Initial Catalog=" + ERPConnectionInformations.DatabaseNamePDKS + ";" +
                   "Persist Security Info=True;" +
                   "User ID=" + ERPConnectionInformations.UsernamePDKS + "; " +
                   "Password=" + ERPConnectionInformations.PasswordPDKS + "; " +
                   "Connection Timeout=5";
        }

        /// <summary>
        /// Builds the same string shape as the other builders from the caller's values, with the
        /// same 5-second connect timeout.
        /// </summary>
        public string GetConnectionStringCustomDB(string servername, string dbname, string username, string password)
        {

            return "Data Source=" + servername + ";" +
                   "Initial Catalog=" + dbname + ";" +
                   "Persist Security Info=True;" +
                   "User ID=" + username + "; " +
                   "Password=" + password + "; " +
                   "Connection Timeout=5";
        }

        #endregion ConnectionStrings


        #region Common Methods

        /// <summary>
        /// Inspects only the first table; a DataSet whose first table is empty returns false even
        /// when later tables hold rows.
        /// </summary>
        public bool DataSetHasATableAndOneOrMoreRows(DataSet ds)
        {
            if (ds == null) return false;
            if (ds.Tables == null || ds.Tables.Count <= 0) return false;
            if (ds.Tables[0].Rows == null || ds.Tables[0].Rows.Count <= 0) return false;
            return true;
        }

        /// <summary>
        /// Copies each column whose name matches a public property on the item's runtime type;
        /// unmatched columns are ignored.
        /// </summary>
        public void SetItemFromRow<T>(T item, DataRow row) where T : new()
        {

            foreach (DataColumn c in row.Table.Columns)
            {
                PropertyInfo p = item.GetType().GetProperty(c.ColumnName);
                // A DBNull cell leaves the property at its current value instead of clearing it,
                // and a value whose type the property cannot take makes SetValue throw.
                if (p != null && row[c] != DBNull.Value)
                    p.SetValue(item, row[c], null);
            }
        }

        /// <summary>
        /// Maps each row to a new T and returns an empty list for an empty table.
        /// </summary>
        public List<T> ConvertToList<T>(DataTable dt)
        {
            var columnNames = dt.Columns.Cast<DataColumn>()
                .Select(c => c.ColumnName)
                .ToList();
            var properties = typeof(T).GetProperties();
            return dt.AsEnumerable().Select(row =>
            {
                var objT = Activator.CreateInstance<T>();
                foreach (var pro in properties)
                {
                    // List.Contains is case-sensitive, so a property is filled only when a column
                    // has exactly its name; other properties keep their default.
                    if (columnNames.Contains(pro.Name))
                    {
                        // Any failed assignment is swallowed and the property keeps its default.
                        // For example, a DBNull cell for an int? property cannot be converted, so
                        // SetValue throws and the property stays null.
                        try
                        {
                            pro.SetValue(objT, row[pro.Name]);
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                }
                return objT;
            }).ToList();
        }

        #endregion Common Methods







        #region Document

        /// <summary>
        /// Writes the document and its child rows in one transaction; a failure after the
        /// transaction starts rolls back everything and returns the exception message with
        /// ResultBit false.
        /// </summary>
        public ResultModel Document_SaveDocument(DOCUMENT_Document Document)
        {
            ResultModel r = new ResultModel();

            using (SqlConnection con = new SqlConnection(GetConnectionStringPelroto()))
            {
                try
                {
                    // Open and BeginTransaction sit outside the inner catch, so a connection
                    // failure is not turned into a ResultModel and propagates to the caller.
                    con.Open();
                    SqlTransaction trans = con.BeginTransaction();
                    try
                    {
                        SqlCommand cmd = new SqlCommand(SpNamePrefix + "Document_InsertMain", con);
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        // Zero removes the command time limit, so a slow procedure blocks the
                        // caller with no timeout.
                        cmd.CommandTimeout = 0;

                        // A null Id is sent as DBNull; the Id read back below is what ties the
                        // child rows to this document.
                        cmd.Parameters.Add("@Id", System.Data.SqlDbType.Int).Value = (object)Document.Main.Id ?? DBNull.Value;
                        cmd.Parameters.Add("@DocumentNo", System.Data.SqlDbType.NVarChar).Value = (object)Document.Main.DocumentNo ?? DBNull.Value;
                        cmd.Parameters.Add("@DocumentName", System.Data.SqlDbType.NVarChar).Value = (object)Document.Main.DocumentName ?? DBNull.Value;
                        cmd.Parameters.Add("@FilePath", System.Data.SqlDbType.NVarChar).Value = (object)Document.Main.FilePath ?? DBNull.Value;
                        cmd.Parameters.Add("@Notes", System.Data.SqlDbType.NVarChar).Value = (object)Document.Main.Notes ?? DBNull.Value;
                        cmd.Parameters.Add("@Date", System.Data.SqlDbType.DateTime).Value = (object)Document.Main.Date ?? DBNull.Value;
                        cmd.Parameters.Add("@ActivePassive", System.Data.SqlDbType.Bit).Value = (object)Document.Main.ActivePassive ?? DBNull.Value;
                        cmd.Parameters.Add("@CertificateTypeCode", System.Data.SqlDbType.NVarChar).Value = (object)Document.Main.CertificateTypeCode ?? DBNull.Value;
                        cmd.Parameters.Add("@CertificateTypeName", System.Data.SqlDbType.NVarChar).Value = (object)Document.Main.CertificateTypeName ?? DBNull.Value;
                        cmd.Parameters.Add("@DocumentTypeCode", System.Data.SqlDbType.NVarChar).Value = (object)Document.Main.DocumentTypeCode ?? DBNull.Value;
                        cmd.Parameters.Add("@DocumentTypeName", System.Data.SqlDbType.NVarChar).Value = (object)Document.Main.DocumentTypeName ?? DBNull.Value;
                        cmd.Parameters.Add("@RevisionNo", System.Data.SqlDbType.Int).Value = (object)Document.Main.RevisionNo ?? DBNull.Value;
                        cmd.Parameters.Add("@RevisionDate", System.Data.SqlDbType.DateTime).Value = (object)Document.Main.RevisionDate ?? DBNull.Value;
                        cmd.Parameters.Add("@RelatedProcessCode", System.Data.SqlDbType.NVarChar).Value = (object)Document.Main.RelatedProcessCode ?? DBNull.Value;
                        cmd.Parameters.Add("@RelatedProcessName", System.Data.SqlDbType.NVarChar).Value = (object)Document.Main.RelatedProcessName ?? DBNull.Value;
                        cmd.Parameters.Add("@FirstPublishDate", System.Data.SqlDbType.DateTime).Value = (object)Document.Main.FirstPublishDate ?? DBNull.Value;
                        cmd.Parameters.Add("@RelatedSectionId", System.Data.SqlDbType.Int).Value = (object)Document.Main.RelatedSectionId ?? DBNull.Value;
                        cmd.Parameters.Add("@RelatedSectionName", System.Data.SqlDbType.NVarChar).Value = (object)Document.Main.RelatedSectionName ?? DBNull.Value;
                        cmd.Parameters.Add("@RelatedProject", System.Data.SqlDbType.NVarChar).Value = (object)Document.Main.RelatedProject ?? DBNull.Value;
                        cmd.Parameters.Add("@RelatedStockCode", System.Data.SqlDbType.NVarChar).Value = (object)Document.Main.RelatedStockCode ?? DBNull.Value;
                        cmd.Parameters.Add("@RelatedStockName", System.Data.SqlDbType.NVarChar).Value = (object)Document.Main.RelatedStockName ?? DBNull.Value;
                        cmd.Parameters.Add("@RecruitmentPlace", System.Data.SqlDbType.NVarChar).Value = (object)Document.Main.RecruitmentPlace ?? DBNull.Value;
                        cmd.Parameters.Add("@RelatedArticle", System.Data.SqlDbType.NVarChar).Value = (object)Document.Main.RelatedArticle ?? DBNull.Value;
                        cmd.Parameters.Add("@PreparedUserId", System.Data.SqlDbType.Int).Value = (object)Document.Main.PreparedUserId ?? DBNull.Value;
                        cmd.Parameters.Add("@PreparedUsername", System.Data.SqlDbType.NVarChar).Value = (object)Document.Main.PreparedUsername ?? DBNull.Value;
                        cmd.Parameters.Add("@StoragePlaceCode", System.Data.SqlDbType.NVarChar).Value = (object)Document.Main.StoragePlaceCode ?? DBNull.Value;
                        cmd.Parameters.Add("@StoragePlaceName", System.Data.SqlDbType.NVarChar).Value = (object)Document.Main.StoragePlaceName ?? DBNull.Value;
                        cmd.Parameters.Add("@StorageResponsibleUserId", System.Data.SqlDbType.Int).Value = (object)Document.Main.StorageResponsibleUserId ?? DBNull.Value;
                        cmd.Parameters.Add("@StorageResponsibleUsername", System.Data.SqlDbType.NVarChar).Value = (object)Document.Main.StorageResponsibleUsername ?? DBNull.Value;
                        cmd.Parameters.Add("@StorageDuration", System.Data.SqlDbType.NVarChar).Value = (object)Document.Main.StorageDuration ?? DBNull.Value;
                        cmd.Parameters.Add("@ReviewDate", System.Data.SqlDbType.DateTime).Value = (object)Document.Main.ReviewDate ?? DBNull.Value;
                        cmd.Parameters.Add("@NextReviewDate", System.Data.SqlDbType.DateTime).Value = (object)Document.Main.NextReviewDate ?? DBNull.Value;
                        cmd.Parameters.Add("@RevisionNotes", System.Data.SqlDbType.NVarChar).Value = (object)Document.Main.RevisionNotes ?? DBNull.Value;
                        cmd.Parameters.Add("@StorageStyleCode", System.Data.SqlDbType.NVarChar).Value = (object)Document.Main.StorageStyleCode ?? DBNull.Value;
                        cmd.Parameters.Add("@StorageStyleName", System.Data.SqlDbType.NVarChar).Value = (object)Document.Main.StorageStyleName ?? DBNull.Value;


                        // The connection has a pending transaction, so each command must be
                        // enlisted in it; otherwise ExecuteCommand throws
                        // InvalidOperationException.
                        cmd.Transaction = trans;

                        SqlDataReader reader = cmd.ExecuteReader();
                        DataTable table = new DataTable();
                        // Load reads the reader to the end, which frees the connection for the
                        // following commands on it.
                        table.Load(reader);
                        // Takes Id from the last row returned; if no rows come back,
                        // Document.Main.Id keeps the value passed in. A DBNull Id makes
                        // Convert.ToInt32 throw and rolls back.
                        foreach (DataRow item in table.Rows)
                        {
                            Document.Main.Id = Convert.ToInt32(item["Id"]);
                        }


                        // Child rows are replaced, not merged: the existing linked-document rows
                        // for this Id are deleted and the current list is inserted. Only
                        // BottomDocuments and Approves are rewritten here.
                        SqlCommand cmd2 = new SqlCommand(SpNamePrefix + "Document_DeleteBottomDocuments", con);
                        cmd2.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd2.CommandTimeout = 0;
                        cmd2.Parameters.Add("@Id", System.Data.SqlDbType.Int).Value = Document.Main.Id;
                        cmd2.Transaction = trans;
                        cmd2.ExecuteNonQuery();

                        // A null BottomDocuments or Approves list throws here, which rolls back
                        // the main insert too.
                        for (int i = 0; i < Document.BottomDocuments.Count; i++)
                        {
                            SqlCommand cmd2Lines = new SqlCommand(SpNamePrefix + "Document_InsertBottomDocument", con);
                            cmd2Lines.CommandType = System.Data.CommandType.StoredProcedure;
                            cmd2Lines.CommandTimeout = 0;
                            cmd2Lines.Parameters.Add("@DocumentId", System.Data.SqlDbType.Int).Value = (object)Document.Main.Id ?? DBNull.Value;
                            cmd2Lines.Parameters.Add("@RowNumber", System.Data.SqlDbType.Int).Value = (object)Document.BottomDocuments[i].RowNumber ?? DBNull.Value;
                            cmd2Lines.Parameters.Add("@LinkedDocumentId", System.Data.SqlDbType.Int).Value = (object)Document.BottomDocuments[i].LinkedDocumentId ?? DBNull.Value;
                            cmd2Lines.Transaction = trans;
                            cmd2Lines.ExecuteNonQuery();
                        }

                        // Same delete-then-insert pattern for approval rows, keyed by the same Id.
                        SqlCommand cmd3 = new SqlCommand(SpNamePrefix + "Document_DeleteApproves", con);
                        cmd3.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd3.CommandTimeout = 0;
                        cmd3.Parameters.Add("@Id", System.Data.SqlDbType.Int).Value = Document.Main.Id;
                        cmd3.Transaction = trans;
                        cmd3.ExecuteNonQuery();

                        for (int i = 0; i < Document.Approves.Count; i++)
                        {
                            SqlCommand cmd3Lines = new SqlCommand(SpNamePrefix + "Document_InsertApprove", con);
                            cmd3Lines.CommandType = System.Data.CommandType.StoredProcedure;
                            cmd3Lines.CommandTimeout = 0;
                            cmd3Lines.Parameters.Add("@DocumentId", System.Data.SqlDbType.Int).Value = (object)Document.Main.Id ?? DBNull.Value;
                            cmd3Lines.Parameters.Add("@RowNumber", System.Data.SqlDbType.Int).Value = (object)Document.Approves[i].RowNumber ?? DBNull.Value;
                            cmd3Lines.Parameters.Add("@SectionId", System.Data.SqlDbType.Int).Value = (object)Document.Approves[i].SectionId ?? DBNull.Value;
                            cmd3Lines.Parameters.Add("@SectionName", System.Data.SqlDbType.NVarChar).Value = (object)Document.Approves[i].SectionName ?? DBNull.Value;
                            cmd3Lines.Parameters.Add("@ManagerUserId", System.Data.SqlDbType.Int).Value = (object)Document.Approves[i].ManagerUserId ?? DBNull.Value;
                            cmd3Lines.Parameters.Add("@ManagerUsername", System.Data.SqlDbType.NVarChar).Value = (object)Document.Approves[i].ManagerUsername ?? DBNull.Value;
                            cmd3Lines.Parameters.Add("@Approve", System.Data.SqlDbType.Bit).Value = (object)Document.Approves[i].Approve ?? DBNull.Value;
                            cmd3Lines.Parameters.Add("@ApproveDate", System.Data.SqlDbType.DateTime).Value = (object)Document.Approves[i].ApproveDate ?? DBNull.Value;
                            cmd3Lines.Parameters.Add("@IsMailSent", System.Data.SqlDbType.Bit).Value = (object)Document.Approves[i].IsMailSent ?? DBNull.Value;


                            cmd3Lines.Transaction = trans;
                            cmd3Lines.ExecuteNonQuery();
                        }

                        // Nothing becomes visible until this commit, so the main row and both
                        // child sets are stored together or not at all.
                        trans.Commit();

                        return new ResultModel { ResultBit = true, ResultStr = "Doküman Başarıyla Kaydedildi." };

                    }
                    catch (Exception e)
                    {
                        trans.Rollback();
                        return new ResultModel { ResultBit = false, ResultStr = e.Message };
                    }
                    finally
                    {
                        // The using block would also dispose the connection; closing here runs on
                        // both the success and the failure path.
                        con.Close();
                    }
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Runs a single procedure call inside a transaction and reports success or the exception
        /// message in the ResultModel.
        /// </summary>
        public ResultModel Document_DeleteDocument(DOCUMENT_Document Document)
        {
            ResultModel r = new ResultModel();

            using (SqlConnection con = new SqlConnection(GetConnectionStringPelroto()))
            {
                try
                {
                    con.Open();
                    SqlTransaction trans = con.BeginTransaction();
                    try
                    {
                        // The procedure name comes from this method's own name, so renaming the
                        // method changes which procedure is called.
                        SqlCommand cmd = new SqlCommand(SpNamePrefix + MethodBase.GetCurrentMethod().Name, con);
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.CommandTimeout = 0;

                        cmd.Parameters.Add("@Id", System.Data.SqlDbType.Int).Value = (object)Document.Main.Id ?? DBNull.Value;


                        cmd.Transaction = trans;
                        cmd.ExecuteNonQuery();


                        trans.Commit();

                        return new ResultModel { ResultBit = true, ResultStr = "Doküman Başarıyla Silindi." };

                    }
                    catch (Exception e)
                    {
                        trans.Rollback();
                        return new ResultModel { ResultBit = false, ResultStr = e.Message };
                    }
                    finally
                    {
                        con.Close();
                    }
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Returns a blank document with empty lists when the first result set has no rows, and
        /// returns null after showing a message box when anything throws.
        /// </summary>
        public DOCUMENT_Document Document_GetDocument(int Id)
        {
            try
            {
                DOCUMENT_Document dt = new DOCUMENT_Document();
                dt.Main = new DOCUMENT_Main();
                dt.TopDocuments = new BindingList<DOCUMENT_LinkedDocument>();
                dt.BottomDocuments = new BindingList<DOCUMENT_LinkedDocument>();
                dt.Approves = new BindingList<DOCUMENT_Approve>();
                // The procedure name is SpNamePrefix plus this method's name, so renaming the
                // method changes the call.
                DataSet ds = SqlHelper.ExecuteDataset(GetConnectionStringPelroto(), CommandType.StoredProcedure,
                    SpNamePrefix + MethodBase.GetCurrentMethod().Name,
                      new SqlParameter("@Id", Id)
                );
                if (DataSetHasATableAndOneOrMoreRows(ds))
                {
                    // The blank document built above is replaced here, and every list is assigned
                    // again below.
                    dt = new DOCUMENT_Document();
                    dt.Main = new DOCUMENT_Main();
                    if (ds.Tables[0].Rows.Count > 0)
                        SetItemFromRow(dt.Main, ds.Tables[0].Rows[0]);

                    // This assumes the procedure returns four result sets: main, bottom and top
                    // linked documents, approvals. Fewer tables throw, and the catch turns that
                    // into a null return.
                    dt.BottomDocuments = new BindingList<DOCUMENT_LinkedDocument>(ConvertToList<DOCUMENT_LinkedDocument>(ds.Tables[1]));
                    dt.TopDocuments = new BindingList<DOCUMENT_LinkedDocument>(ConvertToList<DOCUMENT_LinkedDocument>(ds.Tables[2]));
                    dt.Approves = new BindingList<DOCUMENT_Approve>(ConvertToList<DOCUMENT_Approve>(ds.Tables[3]));
                }

                return dt;
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Returns null both when the procedure yields no rows and when it throws, so callers
        /// cannot tell an empty result from a failure by the return value.
        /// </summary>
        public List<DOCUMENT_DocumentListModel> Document_ListDocumentsGridLookUp()
        {
            try
            {
                // The procedure name is SpNamePrefix plus this method's name, so a rename here
                // changes which procedure runs.
                DataSet ds = SqlHelper.ExecuteDataset(GetConnectionStringPelroto(), CommandType.StoredProcedure, SpNamePrefix + MethodBase.GetCurrentMethod().Name);
                if (DataSetHasATableAndOneOrMoreRows(ds))
                {
                    List<DOCUMENT_DocumentListModel> ldata = new List<DOCUMENT_DocumentListModel>();
                    foreach (DataRow item in ds.Tables[0].Rows)
                    {
                        DOCUMENT_DocumentListModel data = new DOCUMENT_DocumentListModel();
                        // Numeric and date columns become null on DBNull. Text columns go through
                        // ToString, so a DBNull text column gives an empty string rather than
                        // null.
                        data.Id = item["Id"] == DBNull.Value ? (int?)null : Convert.ToInt32(item["Id"]);
                        data.DocumentNo = item["DocumentNo"].ToString();
                        data.DocumentName = item["DocumentName"].ToString();
                        data.FilePath = item["FilePath"].ToString();
                        // A column missing from the result set throws ArgumentException on lookup,
                        // and the catch below turns that into a message box and a null return.
                        data.CertificateTypeName = item["CertificateTypeName"].ToString();
                        data.DocumentTypeName = item["DocumentTypeName"].ToString();
                        data.RevisionDate = item["RevisionDate"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(item["RevisionDate"]);
                        data.RevisionNo = item["RevisionNo"] == DBNull.Value ? (int?)null : Convert.ToInt32(item["RevisionNo"]);
                        data.RelatedProcessName = item["RelatedProcessName"].ToString();
                        data.RelatedSectionId = item["RelatedSectionId"] == DBNull.Value ? (int?)null : Convert.ToInt32(item["RelatedSectionId"]);
                        data.RelatedSectionName = item["RelatedSectionName"].ToString();
                        ldata.Add(data);
                    }
                    return ldata;
                }

                return null;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                return null;
            }
        }


        #endregion Document
    }
}
