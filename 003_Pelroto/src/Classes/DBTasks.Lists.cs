/*
 * Reads data for the application from several SQL Server databases, each method calling a stored
 * procedure and handing back a DataTable, DataSet, DataRow or string list. Every procedure name is
 * built at run time from SpNamePrefix plus the calling method's own name via reflection, so a
 * method's name and its procedure's name must stay in step. The short list readers go through
 * SqlHelper.ExecuteDataset, which manages its own connection, while the longer readers open a
 * SqlConnection themselves, lift the command timeout and close the connection in finally. Failures
 * rarely reach the caller: the exception message is shown in a MessageBox and null or an empty
 * table is returned instead.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using Pelroto.Models;
using Microsoft.ApplicationBlocks.Data;

namespace Pelroto.Classes
{
    public partial class DBTasks
    {
        #region DataTable
        /// <summary>
        /// Calls the prefixed "List_GetWorkOrderList" procedure on the ERP connection with no
        /// parameters; most list readers below repeat this shape, changing only the name and
        /// sometimes the connection or parameters. Null comes back both when
        /// DataSetHasATableAndOneOrMoreRows rejects the result and when the call throws, so callers
        /// cannot tell "nothing found" from "failed".
        /// </summary>
        public DataTable List_GetWorkOrderList()
        {
            try
            {
                // MethodBase.GetCurrentMethod().Name yields this method's own name, so renaming
                // the method silently changes which procedure the server is asked to run.
                // SqlHelper.ExecuteDataset opens and disposes its own connection for this single
                // call.
                DataSet dataSet = SqlHelper.ExecuteDataset(GetConnectionStringERP(), CommandType.StoredProcedure, SpNamePrefix + MethodBase.GetCurrentMethod().Name);
                // Only the first table of the DataSet is returned; any further result sets the
                // procedure produces are dropped.
                if (DataSetHasATableAndOneOrMoreRows(dataSet))
                    return dataSet.Tables[0];
                else
                    return null;
            }
            catch (Exception ex)
            {
                // The dialog blocks the calling thread until dismissed and its DialogResult is
                // discarded; the null returned next is the caller's only sign of the error.
                _ = MessageBox.Show(ex.Message);
                return null;
            }
        }
        /// <summary>
        /// Same flow as List_GetWorkOrderList; only the method name, and with it the procedure
        /// name, differs.
        /// </summary>
        public DataTable List_GetWorkOrderWeekList()
        {
            try
            {
                DataSet dataSet = SqlHelper.ExecuteDataset(GetConnectionStringERP(), CommandType.StoredProcedure, SpNamePrefix + MethodBase.GetCurrentMethod().Name);
                if (DataSetHasATableAndOneOrMoreRows(dataSet))
                    return dataSet.Tables[0];
                else
                    return null;
            }
            catch (Exception ex)
            {
                _ = MessageBox.Show(ex.Message);
                return null;
            }
        }
        /// <summary>
        /// ERP list read through the procedure named after this method; like its neighbours it
        /// returns null, not an empty table, when no rows come back.
        /// </summary>
        public DataTable List_GetStockGroup10List()
        {
            try
            {
                DataSet dataSet = SqlHelper.ExecuteDataset(GetConnectionStringERP(), CommandType.StoredProcedure, SpNamePrefix + MethodBase.GetCurrentMethod().Name);
                if (DataSetHasATableAndOneOrMoreRows(dataSet))
                    return dataSet.Tables[0];
                else
                    return null;
            }
            catch (Exception ex)
            {
                _ = MessageBox.Show(ex.Message);
                return null;
            }
        }
        /// <summary>
        /// Same pattern as List_GetStockGroup10List, reaching a separate procedure because the
        /// method name differs.
        /// </summary>
        public DataTable List_GetStockGroup2List()
        {
            try
            {
                DataSet dataSet = SqlHelper.ExecuteDataset(GetConnectionStringERP(), CommandType.StoredProcedure, SpNamePrefix + MethodBase.GetCurrentMethod().Name);
                if (DataSetHasATableAndOneOrMoreRows(dataSet))
                    return dataSet.Tables[0];
                else
                    return null;
            }
            catch (Exception ex)
            {
                _ = MessageBox.Show(ex.Message);
                return null;
            }
        }
        /// <summary>
        /// ERP list read with no parameters; result handling matches List_GetWorkOrderList.
        /// </summary>
        public DataTable List_GetForesightList()
        {
            try
            {
                DataSet dataSet = SqlHelper.ExecuteDataset(GetConnectionStringERP(), CommandType.StoredProcedure, SpNamePrefix + MethodBase.GetCurrentMethod().Name);
                if (DataSetHasATableAndOneOrMoreRows(dataSet))
                    return dataSet.Tables[0];
                else
                    return null;
            }
            catch (Exception ex)
            {
                _ = MessageBox.Show(ex.Message);
                return null;
            }
        }
        /// <summary>
        /// ERP list read; the returned table is the one built by SqlHelper, so column names and
        /// types are whatever the procedure's first SELECT yields.
        /// </summary>
        public DataTable List_GetClientList()
        {
            try
            {
                DataSet dataSet = SqlHelper.ExecuteDataset(GetConnectionStringERP(), CommandType.StoredProcedure, SpNamePrefix + MethodBase.GetCurrentMethod().Name);
                if (DataSetHasATableAndOneOrMoreRows(dataSet))
                    return dataSet.Tables[0];
                else
                    return null;
            }
            catch (Exception ex)
            {
                _ = MessageBox.Show(ex.Message);
                return null;
            }
        }
        /// <summary>
        /// ERP list read following the shared pattern; null means no rows or an error already shown
        /// to the user.
        /// </summary>
        public DataTable List_GetMaintenanceClientList()
        {
            try
            {
                DataSet dataSet = SqlHelper.ExecuteDataset(GetConnectionStringERP(), CommandType.StoredProcedure, SpNamePrefix + MethodBase.GetCurrentMethod().Name);
                if (DataSetHasATableAndOneOrMoreRows(dataSet))
                    return dataSet.Tables[0];
                else
                    return null;
            }
            catch (Exception ex)
            {
                _ = MessageBox.Show(ex.Message);
                return null;
            }
        }
        /// <summary>
        /// ERP list read with the same null-on-empty and null-on-error behaviour as the methods
        /// above.
        /// </summary>
        public DataTable List_GetMaintenanceClientSectionList()
        {
            try
            {
                DataSet dataSet = SqlHelper.ExecuteDataset(GetConnectionStringERP(), CommandType.StoredProcedure, SpNamePrefix + MethodBase.GetCurrentMethod().Name);
                if (DataSetHasATableAndOneOrMoreRows(dataSet))
                    return dataSet.Tables[0];
                else
                    return null;
            }
            catch (Exception ex)
            {
                _ = MessageBox.Show(ex.Message);
                return null;
            }
        }
        /// <summary>
        /// ERP list read; callers binding the result to a control must check for null before use.
        /// </summary>
        public DataTable List_GetStoppageCauseList()
        {
            try
            {
                DataSet dataSet = SqlHelper.ExecuteDataset(GetConnectionStringERP(), CommandType.StoredProcedure, SpNamePrefix + MethodBase.GetCurrentMethod().Name);
                if (DataSetHasATableAndOneOrMoreRows(dataSet))
                    return dataSet.Tables[0];
                else
                    return null;
            }
            catch (Exception ex)
            {
                _ = MessageBox.Show(ex.Message);
                return null;
            }
        }
        public DataTable List_GetScrapCauseList(string CauseCode1, string CauseCode2)
        {
            try
            {
                // SqlParameter infers NVarChar from a string value; a null argument leaves the
                // parameter without a value, which SqlClient sends as not supplied rather than as
                // SQL NULL.
                DataSet dataSet = SqlHelper.ExecuteDataset(GetConnectionStringERP(), CommandType.StoredProcedure, SpNamePrefix + MethodBase.GetCurrentMethod().Name, new SqlParameter("@CauseCode1", CauseCode1), new SqlParameter("@CauseCode2", CauseCode2));
                if (DataSetHasATableAndOneOrMoreRows(dataSet))
                    return dataSet.Tables[0];
                else
                    return null;
            }
            catch (Exception ex)
            {
                _ = MessageBox.Show(ex.Message);
                return null;
            }
        }
        /// <summary>
        /// ERP list read with no parameters, same result handling as the other list readers.
        /// </summary>
        public DataTable List_GetMeasureCodeList()
        {
            try
            {
                DataSet dataSet = SqlHelper.ExecuteDataset(GetConnectionStringERP(), CommandType.StoredProcedure, SpNamePrefix + MethodBase.GetCurrentMethod().Name);
                if (DataSetHasATableAndOneOrMoreRows(dataSet))
                    return dataSet.Tables[0];
                else
                    return null;
            }
            catch (Exception ex)
            {
                _ = MessageBox.Show(ex.Message);
                return null;
            }
        }
        /// <summary>
        /// ERP list read; the returned rows are exactly those the procedure selects, with no
        /// filtering on this side.
        /// </summary>
        public DataTable List_GetUsersAuthorizedToCriteriaList()
        {
            try
            {
                DataSet dataSet = SqlHelper.ExecuteDataset(GetConnectionStringERP(), CommandType.StoredProcedure, SpNamePrefix + MethodBase.GetCurrentMethod().Name);
                if (DataSetHasATableAndOneOrMoreRows(dataSet))
                    return dataSet.Tables[0];
                else
                    return null;
            }
            catch (Exception ex)
            {
                _ = MessageBox.Show(ex.Message);
                return null;
            }
        }
        /// <summary>
        /// ERP list read following the shared null-on-empty pattern.
        /// </summary>
        public DataTable List_GetShiftList()
        {
            try
            {
                DataSet dataSet = SqlHelper.ExecuteDataset(GetConnectionStringERP(), CommandType.StoredProcedure, SpNamePrefix + MethodBase.GetCurrentMethod().Name);
                if (DataSetHasATableAndOneOrMoreRows(dataSet))
                    return dataSet.Tables[0];
                else
                    return null;
            }
            catch (Exception ex)
            {
                _ = MessageBox.Show(ex.Message);
                return null;
            }
        }
        /// <summary>
        /// Unlike its neighbours, flattens the result into the text of each row's "Tip" column,
        /// keeping the row order the procedure returned.
        /// </summary>
        public List<string> List_GetLabelDocumentTypeList()
        {
            // Built before the try but handed back only when rows exist; the empty and failure
            // paths return null, not this empty list.
            List<string> valueList = new List<string>();
            try
            {
                DataSet dataSet = SqlHelper.ExecuteDataset(GetConnectionStringERP(), CommandType.StoredProcedure, SpNamePrefix + MethodBase.GetCurrentMethod().Name);
                if (DataSetHasATableAndOneOrMoreRows(dataSet))
                {
                    // A DBNull in Tip becomes an empty string via ToString; a result without a Tip
                    // column throws inside the try and ends in the message box and null.
                    foreach (DataRow dataRow in dataSet.Tables[0].Rows)
                        valueList.Add(dataRow["Tip"].ToString());
                    return valueList;
                }
                else
                    return null;
            }
            catch (Exception ex)
            {
                _ = MessageBox.Show(ex.Message);
                return null;
            }
        }
        /// <summary>
        /// ERP list read; same first-table-or-null contract as List_GetWorkOrderList.
        /// </summary>
        public DataTable List_GetCostCenterList()
        {
            try
            {
                DataSet dataSet = SqlHelper.ExecuteDataset(GetConnectionStringERP(), CommandType.StoredProcedure, SpNamePrefix + MethodBase.GetCurrentMethod().Name);
                if (DataSetHasATableAndOneOrMoreRows(dataSet))
                    return dataSet.Tables[0];
                else
                    return null;
            }
            catch (Exception ex)
            {
                _ = MessageBox.Show(ex.Message);
                return null;
            }
        }
        /// <summary>
        /// Uses the PDKS connection string instead of ERP, so the prefixed procedure must exist in
        /// that database under this method's name.
        /// </summary>
        public DataTable List_GetPDKSRecordTypeList()
        {
            try
            {
                DataSet dataSet = SqlHelper.ExecuteDataset(GetConnectionStringPDKS(), CommandType.StoredProcedure, SpNamePrefix + MethodBase.GetCurrentMethod().Name);
                if (DataSetHasATableAndOneOrMoreRows(dataSet))
                    return dataSet.Tables[0];
                else
                    return null;
            }
            catch (Exception ex)
            {
                _ = MessageBox.Show(ex.Message);
                return null;
            }
        }
        /// <summary>
        /// Reads from the Pelroto connection rather than ERP; otherwise identical to the other list
        /// readers.
        /// </summary>
        public DataTable List_GetSectionList()
        {
            try
            {
                DataSet dataSet = SqlHelper.ExecuteDataset(GetConnectionStringPelroto(), CommandType.StoredProcedure, SpNamePrefix + MethodBase.GetCurrentMethod().Name);
                if (DataSetHasATableAndOneOrMoreRows(dataSet))
                    return dataSet.Tables[0];
                else
                    return null;
            }
            catch (Exception ex)
            {
                _ = MessageBox.Show(ex.Message);
                return null;
            }
        }
        /// <summary>
        /// Also targets the Pelroto connection; null means no rows or an error already shown.
        /// </summary>
        public DataTable List_GetUserList()
        {
            try
            {
                DataSet dataSet = SqlHelper.ExecuteDataset(GetConnectionStringPelroto(), CommandType.StoredProcedure, SpNamePrefix + MethodBase.GetCurrentMethod().Name);
                if (DataSetHasATableAndOneOrMoreRows(dataSet))
                    return dataSet.Tables[0];
                else
                    return null;
            }
            catch (Exception ex)
            {
                _ = MessageBox.Show(ex.Message);
                return null;
            }
        }
        /// <summary>
        /// ERP list read with no parameters and the shared result handling.
        /// </summary>
        public DataTable List_GetActionCategoryList()
        {
            try
            {
                DataSet dataSet = SqlHelper.ExecuteDataset(GetConnectionStringERP(), CommandType.StoredProcedure, SpNamePrefix + MethodBase.GetCurrentMethod().Name);
                if (DataSetHasATableAndOneOrMoreRows(dataSet))
                    return dataSet.Tables[0];
                else
                    return null;
            }
            catch (Exception ex)
            {
                _ = MessageBox.Show(ex.Message);
                return null;
            }
        }
        /// <summary>
        /// Both overloads of List_GetCustomGroupList carry the same method name and therefore call
        /// the same procedure; this one always uses the ERP connection.
        /// </summary>
        public DataTable List_GetCustomGroupList(string GroupListNo)
        {
            try
            {
                // GroupListNo is the procedure's only input, passed as @GroupListNo.
                DataSet dataSet = SqlHelper.ExecuteDataset(GetConnectionStringERP(), CommandType.StoredProcedure, SpNamePrefix + MethodBase.GetCurrentMethod().Name, new SqlParameter("@GroupListNo", GroupListNo));
                if (DataSetHasATableAndOneOrMoreRows(dataSet))
                    return dataSet.Tables[0];
                else
                    return null;
            }
            catch (Exception ex)
            {
                _ = MessageBox.Show(ex.Message);
                return null;
            }
        }
        /// <summary>
        /// Lets the caller choose the database by passing a full connection string straight to
        /// SqlHelper; a null or malformed string fails inside the try and yields the message box
        /// and null.
        /// </summary>
        public DataTable List_GetCustomGroupList(string ConnectionString, string GroupListNo)
        {
            try
            {
                DataSet dataSet = SqlHelper.ExecuteDataset(ConnectionString, CommandType.StoredProcedure, SpNamePrefix + MethodBase.GetCurrentMethod().Name, new SqlParameter("@GroupListNo", GroupListNo));
                if (DataSetHasATableAndOneOrMoreRows(dataSet))
                    return dataSet.Tables[0];
                else
                    return null;
            }
            catch (Exception ex)
            {
                _ = MessageBox.Show(ex.Message);
                return null;
            }
        }
        /// <summary>
        /// ERP list read following the shared pattern.
        /// </summary>
        public DataTable List_GetMRPList()
        {
            try
            {
                DataSet dataSet = SqlHelper.ExecuteDataset(GetConnectionStringERP(), CommandType.StoredProcedure, SpNamePrefix + MethodBase.GetCurrentMethod().Name);
                if (DataSetHasATableAndOneOrMoreRows(dataSet))
                    return dataSet.Tables[0];
                else
                    return null;
            }
            catch (Exception ex)
            {
                _ = MessageBox.Show(ex.Message);
                return null;
            }
        }
        /// <summary>
        /// ERP list read with no parameters; the first result table is returned as is.
        /// </summary>
        public DataTable List_GetProductTreeNotesList()
        {
            try
            {
                DataSet dataSet = SqlHelper.ExecuteDataset(GetConnectionStringERP(), CommandType.StoredProcedure, SpNamePrefix + MethodBase.GetCurrentMethod().Name);
                if (DataSetHasATableAndOneOrMoreRows(dataSet))
                    return dataSet.Tables[0];
                else
                    return null;
            }
            catch (Exception ex)
            {
                _ = MessageBox.Show(ex.Message);
                return null;
            }
        }
        /// <summary>
        /// ERP list read; null on empty result or error.
        /// </summary>
        public DataTable List_GetCompetenceList()
        {
            try
            {
                DataSet dataSet = SqlHelper.ExecuteDataset(GetConnectionStringERP(), CommandType.StoredProcedure, SpNamePrefix + MethodBase.GetCurrentMethod().Name);
                if (DataSetHasATableAndOneOrMoreRows(dataSet))
                    return dataSet.Tables[0];
                else
                    return null;
            }
            catch (Exception ex)
            {
                _ = MessageBox.Show(ex.Message);
                return null;
            }
        }
        /// <summary>
        /// ERP list read following the shared pattern.
        /// </summary>
        public DataTable List_GetDeviceList()
        {
            try
            {
                DataSet dataSet = SqlHelper.ExecuteDataset(GetConnectionStringERP(), CommandType.StoredProcedure, SpNamePrefix + MethodBase.GetCurrentMethod().Name);
                if (DataSetHasATableAndOneOrMoreRows(dataSet))
                    return dataSet.Tables[0];
                else
                    return null;
            }
            catch (Exception ex)
            {
                _ = MessageBox.Show(ex.Message);
                return null;
            }
        }
        /// <summary>
        /// Its name differs from List_GetWorkOrderList only in the case of one letter, and that
        /// exact text is what gets sent as the procedure name.
        /// </summary>
        public DataTable List_GetWorkorderList()
        {
            try
            {
                DataSet dataSet = SqlHelper.ExecuteDataset(GetConnectionStringERP(), CommandType.StoredProcedure, SpNamePrefix + MethodBase.GetCurrentMethod().Name);
                if (DataSetHasATableAndOneOrMoreRows(dataSet))
                    return dataSet.Tables[0];
                else
                    return null;
            }
            catch (Exception ex)
            {
                _ = MessageBox.Show(ex.Message);
                return null;
            }
        }
        public DataTable Item_GetLabelInfos(string LabelNo)
        {
            try
            {
                DataSet dataSet = SqlHelper.ExecuteDataset(GetConnectionStringERP(), CommandType.StoredProcedure, SpNamePrefix + MethodBase.GetCurrentMethod().Name, new SqlParameter("@LabelNo", LabelNo));
                if (DataSetHasATableAndOneOrMoreRows(dataSet))
                    return dataSet.Tables[0];
                else
                    return null;
            }
            catch (Exception ex)
            {
                _ = MessageBox.Show(ex.Message);
                return null;
            }
        }
        public DataTable Run_RunSQLQueryERP(string Query, bool ismessage = true)
        {
            // The connection is opened before the try, so an exception from Open reaches the
            // caller instead of the message box; once it is open, the finally always closes it.
            SqlConnection sqlConnection = new SqlConnection(GetConnectionStringERP());
            sqlConnection.Open();
            try
            {
                DataTable dt = new DataTable();
                // Both overloads share the name Run_RunSQLQueryERP, so they call the same
                // procedure and differ only in the connection used.
                using (SqlCommand sqlCommand = new SqlCommand(SpNamePrefix + MethodBase.GetCurrentMethod().Name, sqlConnection))
                {
                    sqlCommand.CommandType = CommandType.StoredProcedure;
                    // Add with only a SqlDbType leaves Size at 0, so SqlClient sizes the parameter
                    // from the length of the text supplied.
                    sqlCommand.Parameters.Add("@Query", SqlDbType.NVarChar).Value = Query;
                    // A timeout of 0 means no limit: the call waits for as long as the procedure
                    // runs.
                    sqlCommand.CommandTimeout = 0;
                    SqlDataReader reader = sqlCommand.ExecuteReader();
                    // Load reads only the first result set into dt; any later result sets are not
                    // kept.
                    dt.Load(reader);
                    // Load can carry ReadOnly and AllowDBNull over from the reader's schema, for
                    // example on identity or computed columns; clearing both lets callers edit
                    // cells and add rows with missing values without ReadOnlyException or
                    // NoNullAllowedException.
                    foreach (DataColumn column in dt.Columns)
                    {
                        column.ReadOnly = false;
                        column.AllowDBNull = true;
                    }
                    return dt;
                }
            }
            catch (Exception ex)
            {
                // With ismessage false the error is silent; either way the caller gets an empty,
                // column-less table rather than null, so a failure looks the same as a query that
                // returned nothing.
                if (ismessage == true) MessageBox.Show(ex.Message);
                return new DataTable();
            }
            finally
            {
                sqlConnection.Close();
            }
        }
        /// <summary>
        /// Same as the other overload but against a caller-supplied connection string and always
        /// showing the error; the procedure name still comes from Run_RunSQLQueryERP, so the target
        /// database must contain that procedure.
        /// </summary>
        public DataTable Run_RunSQLQueryERP(string Query, string ConnectionStr)
        {
            SqlConnection sqlConnection = new SqlConnection(ConnectionStr);
            sqlConnection.Open();
            try
            {
                DataTable dt = new DataTable();
                // The prefix plus this method's name, not the database in the connection string,
                // decides which procedure runs.
                using (SqlCommand sqlCommand = new SqlCommand(SpNamePrefix + MethodBase.GetCurrentMethod().Name, sqlConnection))
                {
                    sqlCommand.CommandType = CommandType.StoredProcedure;
                    sqlCommand.Parameters.Add("@Query", SqlDbType.NVarChar).Value = Query;
                    sqlCommand.CommandTimeout = 0;
                    SqlDataReader reader = sqlCommand.ExecuteReader();
                    dt.Load(reader);
                    foreach (DataColumn column in dt.Columns)
                    {
                        column.ReadOnly = false;
                        column.AllowDBNull = true;
                    }
                    return dt;
                }
            }
            catch (Exception ex)
            {
                _ = MessageBox.Show(ex.Message);
                return new DataTable();
            }
            finally
            {
                sqlConnection.Close();
            }
        }
        /// <summary>
        /// Pelroto-database counterpart of Run_RunSQLQueryERP with two differences callers must
        /// handle: only ReadOnly is cleared, and a failure returns null instead of an empty table.
        /// </summary>
        public DataTable Run_RunSQLQueryPelroto(string Query, bool ismessage = true)
        {
            SqlConnection sqlConnection = new SqlConnection(GetConnectionStringPelroto());
            sqlConnection.Open();
            try
            {
                DataTable dt = new DataTable();
                using (SqlCommand sqlCommand = new SqlCommand(SpNamePrefix + MethodBase.GetCurrentMethod().Name, sqlConnection))
                {
                    sqlCommand.CommandType = CommandType.StoredProcedure;
                    sqlCommand.Parameters.Add("@Query", SqlDbType.NVarChar).Value = Query;
                    sqlCommand.CommandTimeout = 0;
                    SqlDataReader reader = sqlCommand.ExecuteReader();
                    dt.Load(reader);
                    // AllowDBNull stays as Load set it, so adding a row that leaves a non-nullable
                    // column empty can throw.
                    foreach (DataColumn column in dt.Columns)
                        column.ReadOnly = false;
                    return dt;
                }
            }
            catch (Exception ex)
            {
                if (ismessage == true) MessageBox.Show(ex.Message);
                // Null here, where the ERP version returns an empty table, so callers of this
                // method need a null check.
                return null;
            }
            finally
            {
                sqlConnection.Close();
            }
        }
        /// <summary>
        /// Passes a table name and clause text to the procedure named after this method and returns
        /// only the first row of its first result; extra rows are dropped, and null means no rows
        /// or an error.
        /// </summary>
        public DataRow Select_GetRow(string TableName, string Clause)
        {
            try
            {
                DataSet dataSet = SqlHelper.ExecuteDataset(GetConnectionStringERP(), CommandType.StoredProcedure, SpNamePrefix + MethodBase.GetCurrentMethod().Name, new SqlParameter("@TableName", TableName), new SqlParameter("@Clause", Clause));
                // The returned DataRow stays attached to its DataTable, so callers can still reach
                // sibling columns and the Table property after return.
                if (DataSetHasATableAndOneOrMoreRows(dataSet))
                    return dataSet.Tables[0].Rows[0];
                else
                    return null;
            }
            catch (Exception ex)
            {
                _ = MessageBox.Show(ex.Message);
                return null;
            }
        }
        #endregion
        #region DataSet
        public DataTable Currency_GetN1AverageEuroRates()
        {
            // No row check follows, so an empty result gives a table with columns but no rows,
            // while an exception gives null.
            DataTable dt = new DataTable();
            SqlConnection sqlConnection = new SqlConnection(GetConnectionStringERP());
            sqlConnection.Open();
            try
            {
                using (SqlCommand sqlCommand = new SqlCommand(SpNamePrefix + MethodBase.GetCurrentMethod().Name, sqlConnection))
                {
                    sqlCommand.CommandType = CommandType.StoredProcedure;
                    sqlCommand.CommandTimeout = 0;
                    // Convert.ToInt32 turns numeric text into its integer and null into 0;
                    // non-numeric text throws FormatException, caught below, giving the message
                    // box and null.
                    sqlCommand.Parameters.Add("@Year", SqlDbType.Int).Value = Convert.ToInt32(ERPConnectionInformations.Period);
                    SqlDataReader reader = sqlCommand.ExecuteReader();
                    // Load reads the first result set only; the reader is not reused afterwards.
                    dt.Load(reader);
                    return dt;
                }
            }
            catch (Exception ex)
            {
                _ = MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                sqlConnection.Close();
            }
        }
        /// <summary>
        /// Sends two stock bounds and two warehouse bounds as text; how each pair is compared is
        /// decided by the procedure, not here.
        /// </summary>
        public DataTable Inventory_DIZAYN_WarehouseHoldings(string Stock1, string Stock2, string Warehouse1, string Warehouse2)
        {
            // Starts as an empty table so that a result rejected by
            // DataSetHasATableAndOneOrMoreRows yields an empty DataTable, whereas an exception
            // yields null; callers must handle both.
            DataTable dt = new DataTable();
            SqlConnection sqlConnection = new SqlConnection(GetConnectionStringERP());
            sqlConnection.Open();
            try
            {
                // Fill uses the already open connection and, having found it open, leaves it open;
                // the finally is what closes it.
                using (SqlDataAdapter adp = new SqlDataAdapter())
                {
                    DataSet ds = new DataSet();
                    using (SqlCommand cmd = new SqlCommand(SpNamePrefix + MethodBase.GetCurrentMethod().Name, sqlConnection))
                    {
                        adp.SelectCommand = cmd;
                        cmd.CommandType = CommandType.StoredProcedure;
                        // A stored-procedure call binds parameters by name, so this order need not
                        // match the procedure's declaration order.
                        cmd.Parameters.Add("@Warehouse1", SqlDbType.NVarChar).Value = Warehouse1;
                        cmd.Parameters.Add("@Warehouse2", SqlDbType.NVarChar).Value = Warehouse2;
                        cmd.Parameters.Add("@Stock1", SqlDbType.NVarChar).Value = Stock1;
                        cmd.Parameters.Add("@Stock2", SqlDbType.NVarChar).Value = Stock2;
                        cmd.CommandTimeout = 0;
                        // Fill adds one table per result set to ds; only the first is kept below.
                        adp.Fill(ds);
                        if (DataSetHasATableAndOneOrMoreRows(ds))
                            dt = ds.Tables[0];
                        // Returns either the filled first table or the empty one created at the
                        // start.
                        return dt;
                    }
                }
            }
            catch (Exception ex)
            {
                _ = MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                sqlConnection.Close();
            }
        }
        public DataTable Inventory_DIZAYN_PastInventoryCost(string Date, string Time, string Stock1, string Stock2, string Warehouse1, string Warehouse2)
        {
            DataTable dt = new DataTable();
            SqlConnection sqlConnection = new SqlConnection(GetConnectionStringERP());
            sqlConnection.Open();
            try
            {
                using (SqlDataAdapter adp = new SqlDataAdapter())
                {
                    DataSet ds = new DataSet();
                    using (SqlCommand cmd = new SqlCommand(SpNamePrefix + MethodBase.GetCurrentMethod().Name, sqlConnection))
                    {
                        adp.SelectCommand = cmd;
                        cmd.CommandType = CommandType.StoredProcedure;
                        // Date and Time reach the server unparsed; a value the procedure cannot
                        // read fails there and ends in the catch.
                        cmd.Parameters.Add("@Date", SqlDbType.NVarChar).Value = Date;
                        cmd.Parameters.Add("@Time", SqlDbType.NVarChar).Value = Time;
                        cmd.Parameters.Add("@Stock1", SqlDbType.NVarChar).Value = Stock1;
                        cmd.Parameters.Add("@Stock2", SqlDbType.NVarChar).Value = Stock2;
                        cmd.Parameters.Add("@Warehouse1", SqlDbType.NVarChar).Value = Warehouse1;
                        cmd.Parameters.Add("@Warehouse2", SqlDbType.NVarChar).Value = Warehouse2;
                        cmd.CommandTimeout = 0;
                        // Only the first of the filled tables is kept, and only when the row check
                        // passes.
                        adp.Fill(ds);
                        if (DataSetHasATableAndOneOrMoreRows(ds))
                            dt = ds.Tables[0];
                        return dt;
                    }
                }
            }
            catch (Exception ex)
            {
                _ = MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                sqlConnection.Close();
            }
        }
        /// <summary>
        /// Same flow as the other inventory readers, filtered only by the two stock bounds.
        /// </summary>
        public DataTable Inventory_DIZAYN_StockCards(string Stock1, string Stock2)
        {
            DataTable dt = new DataTable();
            SqlConnection sqlConnection = new SqlConnection(GetConnectionStringERP());
            sqlConnection.Open();
            try
            {
                using (SqlDataAdapter adp = new SqlDataAdapter())
                {
                    DataSet ds = new DataSet();
                    using (SqlCommand cmd = new SqlCommand(SpNamePrefix + MethodBase.GetCurrentMethod().Name, sqlConnection))
                    {
                        adp.SelectCommand = cmd;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.Add("@Stock1", SqlDbType.NVarChar).Value = Stock1;
                        cmd.Parameters.Add("@Stock2", SqlDbType.NVarChar).Value = Stock2;
                        cmd.CommandTimeout = 0;
                        // An empty result leaves dt as the empty table created at the start, so
                        // the caller sees zero rows rather than null.
                        adp.Fill(ds);
                        if (DataSetHasATableAndOneOrMoreRows(ds))
                            dt = ds.Tables[0];
                        return dt;
                    }
                }
            }
            catch (Exception ex)
            {
                _ = MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                sqlConnection.Close();
            }
        }
        public DataTable Planning_DIZAYN_UsingWhereMultiLevel(string Stock)
        {
            DataTable dt = new DataTable();
            SqlConnection sqlConnection = new SqlConnection(GetConnectionStringERP());
            sqlConnection.Open();
            try
            {
                using (SqlDataAdapter adp = new SqlDataAdapter())
                {
                    DataSet ds = new DataSet();
                    using (SqlCommand cmd = new SqlCommand(SpNamePrefix + MethodBase.GetCurrentMethod().Name, sqlConnection))
                    {
                        adp.SelectCommand = cmd;
                        cmd.CommandType = CommandType.StoredProcedure;
                        // The single code is passed unchanged; the procedure defines what the
                        // multi-level lookup returns.
                        cmd.Parameters.Add("@Stock", SqlDbType.NVarChar).Value = Stock;
                        cmd.CommandTimeout = 0;
                        adp.Fill(ds);
                        if (DataSetHasATableAndOneOrMoreRows(ds))
                            dt = ds.Tables[0];
                        return dt;
                    }
                }
            }
            catch (Exception ex)
            {
                _ = MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                sqlConnection.Close();
            }
        }
        /// <summary>
        /// Unlike the other readers, returns the whole DataSet so callers get every result set the
        /// procedure produces, in order as Tables[0], Tables[1] and onward.
        /// </summary>
        public DataSet Planning_DIZAYN_Planning_SalesOrders(string Stock1, string Stock2, string Current1, string Current2, string Date1, string Date2, bool IsWorkordersIncluded, bool IsPurchaseOrdersIncluded, DataTable dtClients, bool IsPurchaseRequisitionsIncluded)
        {
            SqlConnection sqlConnection = new SqlConnection(GetConnectionStringERP());
            sqlConnection.Open();
            try
            {
                using (SqlDataAdapter adp = new SqlDataAdapter())
                {
                    // No row check is applied: empty result sets still arrive as empty tables, and
                    // only an exception gives null.
                    DataSet ds = new DataSet();
                    using (SqlCommand cmd = new SqlCommand(SpNamePrefix + MethodBase.GetCurrentMethod().Name, sqlConnection))
                    {
                        adp.SelectCommand = cmd;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandTimeout = 0;
                        // Stock, current and date bounds all go as NVarChar text, leaving parsing
                        // and range logic to the procedure.
                        cmd.Parameters.Add("@Stock1", SqlDbType.NVarChar).Value = Stock1;
                        cmd.Parameters.Add("@Stock2", SqlDbType.NVarChar).Value = Stock2;
                        cmd.Parameters.Add("@Current1", SqlDbType.NVarChar).Value = Current1;
                        cmd.Parameters.Add("@Current2", SqlDbType.NVarChar).Value = Current2;
                        cmd.Parameters.Add("@Date1", SqlDbType.NVarChar).Value = Date1;
                        cmd.Parameters.Add("@Date2", SqlDbType.NVarChar).Value = Date2;
                        // The bool flags map to Bit, true as 1 and false as 0, letting the
                        // procedure include or skip work orders, purchase orders and requisitions.
                        cmd.Parameters.Add("@IsWorkordersIncluded", SqlDbType.Bit).Value = IsWorkordersIncluded;
                        cmd.Parameters.Add("@IsPurchaseOrdersIncluded", SqlDbType.Bit).Value = IsPurchaseOrdersIncluded;
                        // Structured sends dtClients as a table-valued parameter; its columns must
                        // match the procedure's table type by position and type, or the call fails
                        // and lands in the catch.
                        cmd.Parameters.Add("@dtClients", SqlDbType.Structured).Value = dtClients;
                        cmd.Parameters.Add("@IsPurchaseRequisitionsIncluded", SqlDbType.Bit).Value = IsPurchaseRequisitionsIncluded;
                        // Fill names the tables Table, Table1 and so on in result-set order;
                        // callers depend on that order, not on names.
                        adp.Fill(ds);
                        return ds;
                    }
                }
            }
            catch (Exception ex)
            {
                _ = MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                // Runs on success and on failure, closing the connection opened before the try.
                sqlConnection.Close();
            }
        }
        #endregion
    }
}
