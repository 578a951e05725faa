/*
 * Wraps stored procedures in the ERP and Pelroto SQL Server databases as readers that hand back a
 * DataTable or DataSet to the Windows Forms code. Each method picks a connection string, builds
 * the procedure name from SpNamePrefix plus its own method name through reflection, binds its
 * arguments as named parameters and returns what the procedure selects. Two styles are mixed:
 * hand-built SqlConnection and SqlCommand pairs that load a reader into a new DataTable, and
 * SqlHelper.ExecuteDataset calls that return the first table only when
 * DataSetHasATableAndOneOrMoreRows accepts the DataSet. Most failures end in a MessageBox and a
 * null return, so callers must test the result for null instead of catching exceptions.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Reflection;
using System.Data.SqlClient;
using Microsoft.ApplicationBlocks.Data;
using Pelroto.Classes;

namespace Pelroto.Classes
{
    public partial class DBTasks
    {
        /// <summary>
        /// Runs the document listing procedure on the Pelroto database with six pairs of filters,
        /// all bound as parameters. How each pair narrows the rows is decided inside the procedure.
        /// The table is returned even when it has zero rows, which differs from the SqlHelper-based
        /// readers further down.
        /// </summary>
        public DataTable Document_ListDocuments(string DocumentNo1, string DocumentNo2, string Date1, string Date2, string DocumentTypeCode1, string DocumentTypeCode2, string CertificationTypeCode1, string CertificationTypeCode2, int RelatedSectionId1, int RelatedSectionId2, int PreparedUserId1, int PreparedUserId2)
        {
            // Open is called before the try block, so a connection that cannot be opened throws
            // straight to the caller with no MessageBox and no null return.
            SqlConnection connection = new SqlConnection(GetConnectionStringPelroto());
            connection.Open();
            try
            {
                DataTable Doc = new DataTable();

                // The procedure name is SpNamePrefix followed by this method's own name, so
                // renaming or copying the method changes which procedure is called, with no
                // compile-time check.
                SqlCommand cmd = new SqlCommand(SpNamePrefix + System.Reflection.MethodBase.GetCurrentMethod().Name, connection);
                cmd.CommandType = CommandType.StoredProcedure;

                // A CommandTimeout of 0 means no limit, so the calling thread waits for as long as
                // the procedure runs.
                cmd.CommandTimeout = 0;
                // The strings are bound as NVarChar with no size. A null C# string leaves the
                // parameter Value null, which SqlClient treats as not supplied, so the procedure's
                // default is used or the call fails. Pass DBNull.Value to send SQL NULL instead.
                cmd.Parameters.Add("@DocumentNo1", SqlDbType.NVarChar).Value = DocumentNo1;
                cmd.Parameters.Add("@DocumentNo2", SqlDbType.NVarChar).Value = DocumentNo2;
                // Dates travel as text, so their format and any conversion to a date type are left
                // to the procedure and the server's settings.
                cmd.Parameters.Add("@Date1", SqlDbType.NVarChar).Value = Date1;
                cmd.Parameters.Add("@Date2", SqlDbType.NVarChar).Value = Date2;
                cmd.Parameters.Add("@DocumentTypeCode1", SqlDbType.NVarChar).Value = DocumentTypeCode1;
                cmd.Parameters.Add("@DocumentTypeCode2", SqlDbType.NVarChar).Value = DocumentTypeCode2;
                cmd.Parameters.Add("@CertificationTypeCode1", SqlDbType.NVarChar).Value = CertificationTypeCode1;
                cmd.Parameters.Add("@CertificationTypeCode2", SqlDbType.NVarChar).Value = CertificationTypeCode2;
                // These int parameters cannot carry null, so a value meaning "no filter" must be
                // one that the procedure itself recognises.
                cmd.Parameters.Add("@RelatedSectionId1", SqlDbType.Int).Value = RelatedSectionId1;
                cmd.Parameters.Add("@RelatedSectionId2", SqlDbType.Int).Value = RelatedSectionId2;
                cmd.Parameters.Add("@PreparedUserId1", SqlDbType.Int).Value = PreparedUserId1;
                cmd.Parameters.Add("@PreparedUserId2", SqlDbType.Int).Value = PreparedUserId2;

                // DataTable.Load consumes only the first result set from the reader. Any further
                // result sets the procedure returns are ignored.
                SqlDataReader dr = cmd.ExecuteReader();
                Doc.Load(dr);
                return Doc;
            }
            catch (Exception ex)
            {
                // Only the exception's message text is shown. The stack trace and the exception
                // type are lost, and the caller sees null.
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                // Runs after the return value has been computed. The DataTable is already fully
                // loaded by then, so it stays usable once the connection is closed.
                connection.Close();
            }
        }
        #region Polyvalence
        /// <summary>
        /// Every Polyvalence method reads from the ERP database, while Document_ListDocuments reads
        /// from the Pelroto database.
        /// </summary>
        public DataTable Polyvalence_GetEmployeeList(string Employee, string Department, string Task, string PrimarySecondary, string Competence)
        {
            // The table is created before the connection. As in Document_ListDocuments, an Open
            // failure escapes the try block and reaches the caller as an exception.
            DataTable DT = new DataTable();
            SqlConnection connection = new SqlConnection(GetConnectionStringERP());
            connection.Open();
            try
            {
                SqlCommand cmd = new SqlCommand(SpNamePrefix + System.Reflection.MethodBase.GetCurrentMethod().Name, connection);
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.CommandTimeout = 0;
                // All five filters are sent as NVarChar text. Each null argument becomes an
                // unsupplied parameter rather than SQL NULL.
                cmd.Parameters.Add("@Employee", SqlDbType.NVarChar).Value = Employee;
                cmd.Parameters.Add("@Department", SqlDbType.NVarChar).Value = Department;
                cmd.Parameters.Add("@Task", SqlDbType.NVarChar).Value = Task;
                cmd.Parameters.Add("@PrimarySecondary", SqlDbType.NVarChar).Value = PrimarySecondary;
                cmd.Parameters.Add("@Competence", SqlDbType.NVarChar).Value = Competence;

                SqlDataReader dr = cmd.ExecuteReader();
                DT.Load(dr);
                return DT;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                connection.Close();
            }
        }

        public DataTable Polyvalence_GetReceivedEducations(string Employee)
        {
            DataTable DT = new DataTable();
            SqlConnection connection = new SqlConnection(GetConnectionStringERP());
            connection.Open();
            try
            {
                SqlCommand cmd = new SqlCommand(SpNamePrefix + System.Reflection.MethodBase.GetCurrentMethod().Name, connection);
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.CommandTimeout = 0;
                // The employee is passed as text, so any conversion to a numeric key happens
                // inside the procedure.
                cmd.Parameters.Add("@Employee", SqlDbType.NVarChar).Value = Employee;

                SqlDataReader dr = cmd.ExecuteReader();
                DT.Load(dr);
                return DT;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Identical to Polyvalence_GetReceivedEducations apart from the name. Copying one into the
        /// other without renaming would call the other procedure.
        /// </summary>
        public DataTable Polyvalence_GetPlannedEducations(string Employee)
        {
            DataTable DT = new DataTable();
            SqlConnection connection = new SqlConnection(GetConnectionStringERP());
            connection.Open();
            try
            {
                SqlCommand cmd = new SqlCommand(SpNamePrefix + System.Reflection.MethodBase.GetCurrentMethod().Name, connection);
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.CommandTimeout = 0;
                cmd.Parameters.Add("@Employee", SqlDbType.NVarChar).Value = Employee;

                SqlDataReader dr = cmd.ExecuteReader();
                DT.Load(dr);
                return DT;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Returns whatever columns the procedure selects for the given employee. Zero rows come
        /// back as an empty table, not null.
        /// </summary>
        public DataTable Polyvalence_GetEmployeeInfos(string Employee)
        {
            DataTable DT = new DataTable();
            SqlConnection connection = new SqlConnection(GetConnectionStringERP());
            connection.Open();
            try
            {
                SqlCommand cmd = new SqlCommand(SpNamePrefix + System.Reflection.MethodBase.GetCurrentMethod().Name, connection);
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.CommandTimeout = 0;
                cmd.Parameters.Add("@Employee", SqlDbType.NVarChar).Value = Employee;

                SqlDataReader dr = cmd.ExecuteReader();
                DT.Load(dr);
                return DT;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                connection.Close();
            }
        }

        public DataTable Polyvalence_GetPrimarySecondaryTasks(string Employee)
        {
            DataTable DT = new DataTable();
            SqlConnection connection = new SqlConnection(GetConnectionStringERP());
            connection.Open();
            try
            {
                SqlCommand cmd = new SqlCommand(SpNamePrefix + System.Reflection.MethodBase.GetCurrentMethod().Name, connection);
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.CommandTimeout = 0;
                cmd.Parameters.Add("@Employee", SqlDbType.NVarChar).Value = Employee;

                SqlDataReader dr = cmd.ExecuteReader();
                DT.Load(dr);
                return DT;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                connection.Close();
            }
        }
        /// <summary>
        /// Narrows by employee, task and primary/secondary flag. All three are text parameters that
        /// the procedure interprets.
        /// </summary>
        public DataTable Polyvalence_GetCompetences(string Employee, string Task, string PrimarySecondary)
        {
            DataTable DT = new DataTable();
            SqlConnection connection = new SqlConnection(GetConnectionStringERP());
            connection.Open();
            try
            {
                SqlCommand cmd = new SqlCommand(SpNamePrefix + System.Reflection.MethodBase.GetCurrentMethod().Name, connection);
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.CommandTimeout = 0;
                cmd.Parameters.Add("@Employee", SqlDbType.NVarChar).Value = Employee;
                cmd.Parameters.Add("@Task", SqlDbType.NVarChar).Value = Task;
                cmd.Parameters.Add("@PrimarySecondary", SqlDbType.NVarChar).Value = PrimarySecondary;

                SqlDataReader dr = cmd.ExecuteReader();
                DT.Load(dr);
                return DT;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// The signature lists Employee before Task, but the parameters below are added in the
        /// opposite order.
        /// </summary>
        public DataTable Polyvalence_GetAppointedEmployees(string Employee, string Task)
        {
            DataTable DT = new DataTable();
            SqlConnection connection = new SqlConnection(GetConnectionStringERP());
            connection.Open();
            try
            {
                SqlCommand cmd = new SqlCommand(SpNamePrefix + System.Reflection.MethodBase.GetCurrentMethod().Name, connection);
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.CommandTimeout = 0;
                // The order of Add calls does not matter here, because SqlClient binds
                // stored-procedure parameters by name.
                cmd.Parameters.Add("@Task", SqlDbType.NVarChar).Value = Task;
                cmd.Parameters.Add("@Employee", SqlDbType.NVarChar).Value = Employee;

                SqlDataReader dr = cmd.ExecuteReader();
                DT.Load(dr);
                return DT;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Sends a whole DataTable to the procedure in one call instead of looping over tasks.
        /// </summary>
        public DataTable Polyvalence_GetCompetencesByTaskTable(DataTable dt)
        {
            DataTable DT = new DataTable();
            SqlConnection connection = new SqlConnection(GetConnectionStringERP());
            connection.Open();
            try
            {
                SqlCommand cmd = new SqlCommand(SpNamePrefix + System.Reflection.MethodBase.GetCurrentMethod().Name, connection);
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.CommandTimeout = 0;
                // SqlDbType.Structured makes dt a table-valued parameter. Its columns must match,
                // in order and type, the table type that the procedure declares for @dt. A
                // mismatch makes ExecuteReader throw, which ends in the MessageBox and a null
                // return.
                cmd.Parameters.Add("@dt", SqlDbType.Structured).Value = dt;

                SqlDataReader dr = cmd.ExecuteReader();
                DT.Load(dr);
                return DT;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Lists the employees for one task code. Zero matches give an empty table, while a
        /// database error gives null.
        /// </summary>
        public DataTable Polyvalence_GetEmployeesByTaskCode(string Task)
        {
            DataTable DT = new DataTable();
            SqlConnection connection = new SqlConnection(GetConnectionStringERP());
            connection.Open();
            try
            {
                SqlCommand cmd = new SqlCommand(SpNamePrefix + System.Reflection.MethodBase.GetCurrentMethod().Name, connection);
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.CommandTimeout = 0;
                cmd.Parameters.Add("@Task", SqlDbType.NVarChar).Value = Task;

                SqlDataReader dr = cmd.ExecuteReader();
                DT.Load(dr);
                return DT;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                connection.Close();
            }
        }

        public DataTable Polyvalence_GetCompetencesByTaskCode(string Task)
        {
            DataTable DT = new DataTable();
            SqlConnection connection = new SqlConnection(GetConnectionStringERP());
            connection.Open();
            try
            {
                SqlCommand cmd = new SqlCommand(SpNamePrefix + System.Reflection.MethodBase.GetCurrentMethod().Name, connection);
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.CommandTimeout = 0;
                cmd.Parameters.Add("@Task", SqlDbType.NVarChar).Value = Task;

                SqlDataReader dr = cmd.ExecuteReader();
                DT.Load(dr);
                return DT;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Reads points for one employee, task and competence combination. All three keys are sent
        /// as text, and the procedure decides how blanks are handled.
        /// </summary>
        public DataTable Polyvalence_GetCompetencePoints(string Employee, string Task, string Competence)
        {
            DataTable DT = new DataTable();
            SqlConnection connection = new SqlConnection(GetConnectionStringERP());
            connection.Open();
            try
            {
                SqlCommand cmd = new SqlCommand(SpNamePrefix + System.Reflection.MethodBase.GetCurrentMethod().Name, connection);
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.CommandTimeout = 0;
                cmd.Parameters.Add("@Employee", SqlDbType.NVarChar).Value = Employee;
                cmd.Parameters.Add("@Task", SqlDbType.NVarChar).Value = Task;
                cmd.Parameters.Add("@Competence", SqlDbType.NVarChar).Value = Competence;

                SqlDataReader dr = cmd.ExecuteReader();
                DT.Load(dr);
                return DT;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                connection.Close();
            }
        }
        #endregion

        /// <summary>
        /// Uses SqlHelper.ExecuteDataset, which manages its own connection from the ERP connection
        /// string, so there is no Open, Close or finally here.
        /// </summary>
        public DataTable GetHenkatens(string Date1, string Date2)
        {
            try
            {
                // The SqlParameter constructor infers NVarChar from the string values. A null
                // argument leaves the parameter unsupplied.
                DataSet ds = SqlHelper.ExecuteDataset(GetConnectionStringERP(), CommandType.StoredProcedure, SpNamePrefix + MethodBase.GetCurrentMethod().Name, new SqlParameter("@Date1", Date1), new SqlParameter("@Date2", Date2));
                // Only the first table is returned, and only when DataSetHasATableAndOneOrMoreRows
                // accepts the DataSet. Otherwise the result is null.
                if (DataSetHasATableAndOneOrMoreRows(ds))
                {
                    return ds.Tables[0];
                }
                else
                {
                    return null;
                }
            }
            catch (Exception)
            {
                // Unlike the other readers, this catch shows no message. A database error and a
                // rejected result both come back as null, and the caller cannot tell them apart.
                return null;
            }
        }

        /// <summary>
        /// Has the same SqlHelper shape as GetHenkatens, with two extra machine parameters. Here,
        /// though, an exception is shown in a MessageBox before null is returned.
        /// </summary>
        public DataTable GetComplianceWithFactoryMaintenancePlan(string Date1, string Date2, string Machine1, string Machine2)
        {
            try
            {
                // Four named parameters are passed in one call. The pairing of Date1/Date2 and
                // Machine1/Machine2 is interpreted by the procedure.
                DataSet ds = SqlHelper.ExecuteDataset(GetConnectionStringERP(), CommandType.StoredProcedure, SpNamePrefix + MethodBase.GetCurrentMethod().Name, new SqlParameter("@Date1", Date1), new SqlParameter("@Date2", Date2), new SqlParameter("@Machine1", Machine1), new SqlParameter("@Machine2", Machine2));
                if (DataSetHasATableAndOneOrMoreRows(ds))
                {
                    return ds.Tables[0];
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
        }

        public DataTable GetComplianceWithMouldMaintenancePlan(string Date1, string Date2, string Mould1, string Mould2)
        {
            try
            {
                DataSet ds = SqlHelper.ExecuteDataset(GetConnectionStringERP(), CommandType.StoredProcedure, SpNamePrefix + MethodBase.GetCurrentMethod().Name, new SqlParameter("@Date1", Date1), new SqlParameter("@Date2", Date2), new SqlParameter("@Mould1", Mould1), new SqlParameter("@Mould2", Mould2));
                if (DataSetHasATableAndOneOrMoreRows(ds))
                {
                    return ds.Tables[0];
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Returns the whole DataSet instead of one table, so every result set the procedure
        /// produces reaches the caller.
        /// </summary>
        public DataSet GetMonthlySalesPurchase(string Currency)
        {
            SqlConnection connection = new SqlConnection(GetConnectionStringERP());
            connection.Open();
            try
            {
                SqlDataAdapter da = new SqlDataAdapter();
                DataSet ds = new DataSet();

                SqlCommand cmd = new SqlCommand(SpNamePrefix + System.Reflection.MethodBase.GetCurrentMethod().Name, connection);
                // The adapter reuses cmd. Because the connection is already open, Fill leaves it
                // open, and closing it is left to the finally block.
                da.SelectCommand = cmd;
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.CommandTimeout = 0;
                cmd.Parameters.Add("@Currency", SqlDbType.NVarChar).Value = Currency;

                // Fill names the tables Table, Table1, Table2 and so on, in the order the
                // procedure returns them. Callers depend on that order, so reordering the selects
                // in the procedure changes what each index holds.
                da.Fill(ds);
                return ds;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                // A failure returns null rather than an empty DataSet.
                return null;
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Follows the SqlHelper pattern but uses a weaker result check than its neighbours.
        /// </summary>
        public DataTable GetMouldStrokes(string Date1, string Date2, string Mould1, string Mould2)
        {
            try
            {
                DataSet ds = SqlHelper.ExecuteDataset(GetConnectionStringERP(), CommandType.StoredProcedure, SpNamePrefix + MethodBase.GetCurrentMethod().Name, new SqlParameter("@Date1", Date1), new SqlParameter("@Date2", Date2), new SqlParameter("@Mould1", Mould1), new SqlParameter("@Mould2", Mould2));
                // Only the table count is checked. A first table with zero rows is therefore
                // returned as an empty table instead of null, and callers of this method must
                // handle zero rows themselves.
                if (ds.Tables.Count > 0)
                {
                    return ds.Tables[0];
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// The first of the parameterless list readers. Each calls the ERP procedure named after
        /// itself and returns the first table, or null after an error or when
        /// DataSetHasATableAndOneOrMoreRows rejects the DataSet.
        /// </summary>
        public DataTable List_GetMouldList()
        {
            try
            {
                DataSet ds = SqlHelper.ExecuteDataset(GetConnectionStringERP(), CommandType.StoredProcedure, SpNamePrefix + MethodBase.GetCurrentMethod().Name);
                if (DataSetHasATableAndOneOrMoreRows(ds))
                {
                    return ds.Tables[0];
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Its name lacks the List_ prefix that its neighbours share, so the procedure it calls is
        /// SpNamePrefix plus "GetMachineList".
        /// </summary>
        public DataTable GetMachineList()
        {
            try
            {
                DataSet ds = SqlHelper.ExecuteDataset(GetConnectionStringERP(), CommandType.StoredProcedure, SpNamePrefix + MethodBase.GetCurrentMethod().Name);
                if (DataSetHasATableAndOneOrMoreRows(ds))
                {
                    return ds.Tables[0];
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
        }

        public DataTable List_GetSectionManagersMailAddress(int? SectionId)
        {
            try
            {
                // Manager mail addresses come from the Pelroto database, not ERP.
                DataSet ds = SqlHelper.ExecuteDataset(GetConnectionStringPelroto(), CommandType.StoredProcedure, SpNamePrefix + MethodBase.GetCurrentMethod().Name, new SqlParameter("@SectionId", SectionId));
                if (DataSetHasATableAndOneOrMoreRows(ds))
                {
                    return ds.Tables[0];
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Same parameterless shape as List_GetMouldList. A control bound to the result needs a
        /// null check, because a rejected result and an error both yield null.
        /// </summary>
        public DataTable List_GetExpenseTableList()
        {
            try
            {
                DataSet ds = SqlHelper.ExecuteDataset(GetConnectionStringERP(), CommandType.StoredProcedure, SpNamePrefix + MethodBase.GetCurrentMethod().Name);
                if (DataSetHasATableAndOneOrMoreRows(ds))
                {
                    return ds.Tables[0];
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Differs from its neighbours only by method name, and so by the procedure it reaches.
        /// </summary>
        public DataTable List_GetOperatorGroup1List()
        {
            try
            {
                DataSet ds = SqlHelper.ExecuteDataset(GetConnectionStringERP(), CommandType.StoredProcedure, SpNamePrefix + MethodBase.GetCurrentMethod().Name);
                if (DataSetHasATableAndOneOrMoreRows(ds))
                {
                    return ds.Tables[0];
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
        }

        public DataTable List_GetAccountingGroup9List()
        {
            try
            {
                DataSet ds = SqlHelper.ExecuteDataset(GetConnectionStringERP(), CommandType.StoredProcedure, SpNamePrefix + MethodBase.GetCurrentMethod().Name);
                if (DataSetHasATableAndOneOrMoreRows(ds))
                {
                    return ds.Tables[0];
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Uses the same shape. Whether several of these names reach one shared procedure depends
        /// only on the exact method names, since each is reflected verbatim.
        /// </summary>
        public DataTable List_GetCurrentGroup9List()
        {
            try
            {
                DataSet ds = SqlHelper.ExecuteDataset(GetConnectionStringERP(), CommandType.StoredProcedure, SpNamePrefix + MethodBase.GetCurrentMethod().Name);
                if (DataSetHasATableAndOneOrMoreRows(ds))
                {
                    return ds.Tables[0];
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
        }

        public DataTable List_GetWarehouseList()
        {
            try
            {
                DataSet ds = SqlHelper.ExecuteDataset(GetConnectionStringERP(), CommandType.StoredProcedure, SpNamePrefix + MethodBase.GetCurrentMethod().Name);
                if (DataSetHasATableAndOneOrMoreRows(ds))
                {
                    return ds.Tables[0];
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Returns the first table of the operator list procedure under the same null rules as the
        /// other list readers.
        /// </summary>
        public DataTable List_GetOperatorList()
        {
            try
            {
                DataSet ds = SqlHelper.ExecuteDataset(GetConnectionStringERP(), CommandType.StoredProcedure, SpNamePrefix + MethodBase.GetCurrentMethod().Name);
                if (DataSetHasATableAndOneOrMoreRows(ds))
                {
                    return ds.Tables[0];
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Uses the ERP connection string. The overload below calls the very same procedure,
        /// because both report the same method name.
        /// </summary>
        public DataTable List_GetEmployeeList()
        {
            try
            {
                DataSet ds = SqlHelper.ExecuteDataset(GetConnectionStringERP(), CommandType.StoredProcedure, SpNamePrefix + MethodBase.GetCurrentMethod().Name);
                if (DataSetHasATableAndOneOrMoreRows(ds))
                {
                    return ds.Tables[0];
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Lets the caller choose the database while keeping the procedure name derived from the
        /// method. That database must therefore contain a procedure with exactly that name. A bad
        /// or empty connection string surfaces as an exception, ends in the MessageBox and returns
        /// null.
        /// </summary>
        public DataTable List_GetEmployeeList(string ConnectionString)
        {
            try
            {
                DataSet ds = SqlHelper.ExecuteDataset(ConnectionString, CommandType.StoredProcedure, SpNamePrefix + MethodBase.GetCurrentMethod().Name);
                if (DataSetHasATableAndOneOrMoreRows(ds))
                {
                    return ds.Tables[0];
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
        }
        
        /// <summary>
        /// Another parameterless ERP list reader, with the same null-on-error and
        /// null-on-rejected-result behaviour.
        /// </summary>
        public DataTable List_GetOperationList()
        {
            try
            {
                DataSet ds = SqlHelper.ExecuteDataset(GetConnectionStringERP(), CommandType.StoredProcedure, SpNamePrefix + MethodBase.GetCurrentMethod().Name);
                if (DataSetHasATableAndOneOrMoreRows(ds))
                {
                    return ds.Tables[0];
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Defaults to the ERP database. Its overload below runs the same procedure against any
        /// database the caller names.
        /// </summary>
        public DataTable List_GetDepartmentList()
        {
            try
            {
                DataSet ds = SqlHelper.ExecuteDataset(GetConnectionStringERP(), CommandType.StoredProcedure, SpNamePrefix + MethodBase.GetCurrentMethod().Name);
                if (DataSetHasATableAndOneOrMoreRows(ds))
                {
                    return ds.Tables[0];
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// The connection string is taken as given. Nothing here checks which database it points to
        /// before the call.
        /// </summary>
        public DataTable List_GetDepartmentList(string ConnectionString)
        {
            try
            {
                DataSet ds = SqlHelper.ExecuteDataset(ConnectionString, CommandType.StoredProcedure, SpNamePrefix + MethodBase.GetCurrentMethod().Name);
                if (DataSetHasATableAndOneOrMoreRows(ds))
                {
                    return ds.Tables[0];
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
        }

        public DataTable List_GetTaskList()
        {
            try
            {
                DataSet ds = SqlHelper.ExecuteDataset(GetConnectionStringERP(), CommandType.StoredProcedure, SpNamePrefix + MethodBase.GetCurrentMethod().Name);
                if (DataSetHasATableAndOneOrMoreRows(ds))
                {
                    return ds.Tables[0];
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Follows the same pattern. Renaming this method would require a matching procedure name
        /// on the server.
        /// </summary>
        public DataTable List_GetMPSList()
        {
            try
            {
                DataSet ds = SqlHelper.ExecuteDataset(GetConnectionStringERP(), CommandType.StoredProcedure, SpNamePrefix + MethodBase.GetCurrentMethod().Name);
                if (DataSetHasATableAndOneOrMoreRows(ds))
                {
                    return ds.Tables[0];
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Same parameterless shape. The first table is returned only when
        /// DataSetHasATableAndOneOrMoreRows accepts the DataSet.
        /// </summary>
        public DataTable List_GetCurrentList()
        {
            try
            {
                DataSet ds = SqlHelper.ExecuteDataset(GetConnectionStringERP(), CommandType.StoredProcedure, SpNamePrefix + MethodBase.GetCurrentMethod().Name);
                if (DataSetHasATableAndOneOrMoreRows(ds))
                {
                    return ds.Tables[0];
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Another list reader with the same behaviour as the others.
        /// </summary>
        public DataTable List_GetCaseList()
        {
            try
            {
                DataSet ds = SqlHelper.ExecuteDataset(GetConnectionStringERP(), CommandType.StoredProcedure, SpNamePrefix + MethodBase.GetCurrentMethod().Name);
                if (DataSetHasATableAndOneOrMoreRows(ds))
                {
                    return ds.Tables[0];
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
        }
        /// <summary>
        /// Reads the account list from ERP. Errors are shown and produce null.
        /// </summary>
        public DataTable List_GetAccountList()
        {
            try
            {
                DataSet ds = SqlHelper.ExecuteDataset(GetConnectionStringERP(), CommandType.StoredProcedure, SpNamePrefix + MethodBase.GetCurrentMethod().Name);
                if (DataSetHasATableAndOneOrMoreRows(ds))
                {
                    return ds.Tables[0];
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Same as the readers above. Only the reflected name selects the procedure.
        /// </summary>
        public DataTable List_GetContactList()
        {
            try
            {
                DataSet ds = SqlHelper.ExecuteDataset(GetConnectionStringERP(), CommandType.StoredProcedure, SpNamePrefix + MethodBase.GetCurrentMethod().Name);
                if (DataSetHasATableAndOneOrMoreRows(ds))
                {
                    return ds.Tables[0];
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
        }
        
        /// <summary>
        /// The last list reader. Like the rest, it drops every table after the first and returns
        /// null on an error or a rejected result, so every caller must guard against null before
        /// binding or iterating.
        /// </summary>
        public DataTable List_GetStockList()
        {
            try
            {
                DataSet ds = SqlHelper.ExecuteDataset(GetConnectionStringERP(), CommandType.StoredProcedure, SpNamePrefix + MethodBase.GetCurrentMethod().Name);
                if (DataSetHasATableAndOneOrMoreRows(ds))
                {
                    return ds.Tables[0];
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
        }


    }
}
