/*
 * Runs stored procedures on SQL Server to fetch finance, human resources and sales report data,
 * and saves one human resources detail table, for a Windows Forms client. Every read method opens
 * a connection from GetConnectionStringERP and calls the procedure named SpNamePrefix plus its own
 * method name, found through reflection. It binds its string arguments as NVarChar parameters and
 * returns one of three things: the whole filled DataSet, a DataTable loaded from a reader, or the
 * first table of a filled DataSet when DataSetHasATableAndOneOrMoreRows accepts it. On failure a
 * read method shows the exception message in a message box and returns null, so null means an
 * error, not an empty result. The save method instead uses GetConnectionStringPelroto and one
 * transaction to delete the detail table and reinsert it row by row.
 */
using Microsoft.ApplicationBlocks.Data;
using Pelroto.Models;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Windows.Forms;

namespace Pelroto.Classes
{
    #region ClassObjects

    #region DBTasks

    public partial class DBTasks
    {
        #region Finance

        /// <summary>
        /// Returns the whole DataSet, so each result set the procedure produces becomes one table,
        /// in order, and callers index Tables themselves. All four filters are sent as text,
        /// including ExpiryDate, so how that date is parsed is up to the procedure.
        /// </summary>
        public DataSet Finance_GALDATRA_GivenCheckBalanceAging(string Current1, string Current2, string ExpiryDate, string ReportType)
        {
            // The connection opens before the try, so the finally that closes it runs only once
            // Open has succeeded. A failure to connect therefore reaches the caller as an
            // exception, not as the message box and null return.
            SqlConnection sqlConnect = new SqlConnection(GetConnectionStringERP());
            sqlConnect.Open();

            try
            {
                SqlDataAdapter da = new SqlDataAdapter();
                DataSet ds = new DataSet();

                // The stored procedure name is SpNamePrefix plus this method's own name, e.g.
                // SpNamePrefix + "Finance_GALDATRA_GivenCheckBalanceAging". Renaming the method
                // changes which procedure is called.
                SqlCommand cmd = new SqlCommand(SpNamePrefix + System.Reflection.MethodBase.GetCurrentMethod().Name, sqlConnect);
                // The adapter runs this command when Fill is called. Assigning it before the
                // parameters are added works because the parameters are read only when Fill
                // executes.
                da.SelectCommand = cmd;
                cmd.CommandType = CommandType.StoredProcedure;

                // A timeout of zero removes the time limit, so the call waits as long as the
                // server takes to finish the report.
                cmd.CommandTimeout = 0;
                // Parameters of a stored-procedure command bind by name, so their order here does
                // not need to match the procedure's. No size is given, so each NVarChar length is
                // inferred from the string passed in.
                cmd.Parameters.Add("@Current1", SqlDbType.NVarChar).Value = Current1;
                cmd.Parameters.Add("@Current2", SqlDbType.NVarChar).Value = Current2;
                cmd.Parameters.Add("@ExpiryDate", SqlDbType.NVarChar).Value = ExpiryDate;
                cmd.Parameters.Add("@ReportType", SqlDbType.NVarChar).Value = ReportType;

                // The connection is already open, so Fill leaves it open, and the finally below
                // closes it.
                da.Fill(ds);

                return ds;
            }
            catch (Exception exception)
            {
                // Any failure inside the try, such as a missing procedure or an unexpected
                // parameter name, is shown to the user and turned into a null return, so callers
                // must test for null before reading Tables.
                MessageBox.Show(exception.Message);
                return null;
            }
            finally
            {
                // Runs after either return statement, so the connection is closed on both the data
                // path and the error path.
                sqlConnect.Close();
            }
        }

        /// <summary>
        /// Has the same shape and the same four filters as Finance_GALDATRA_GivenCheckBalanceAging.
        /// Only the procedure differs, because its name comes from this method's name.
        /// </summary>
        public DataSet Finance_GALDATRA_ReceivedAndGivenChecks(string Current1, string Current2, string ExpiryDate, string ReportType)
        {
            SqlConnection sqlConnect = new SqlConnection(GetConnectionStringERP());
            sqlConnect.Open();

            try
            {
                SqlDataAdapter da = new SqlDataAdapter();
                DataSet ds = new DataSet();

                SqlCommand cmd = new SqlCommand(SpNamePrefix + System.Reflection.MethodBase.GetCurrentMethod().Name, sqlConnect);
                da.SelectCommand = cmd;
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.CommandTimeout = 0;
                cmd.Parameters.Add("@Current1", SqlDbType.NVarChar).Value = Current1;
                cmd.Parameters.Add("@Current2", SqlDbType.NVarChar).Value = Current2;
                cmd.Parameters.Add("@ExpiryDate", SqlDbType.NVarChar).Value = ExpiryDate;
                cmd.Parameters.Add("@ReportType", SqlDbType.NVarChar).Value = ReportType;

                da.Fill(ds);

                return ds;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
                return null;
            }
            finally
            {
                sqlConnect.Close();
            }
        }

        /// <summary>
        /// Reads through a SqlDataReader into a DataTable instead of filling a DataSet, so only the
        /// procedure's first result set is kept. Date1 and Date2 go as text, and the procedure does
        /// the parsing.
        /// </summary>
        public DataTable Finance_GALDATRA_CheckTransactions(string Current1, string Current2, string Date1, string Date2)
        {
            // Created before the try so that Load can fill it. On error the method returns null,
            // not this table.
            DataTable dt = new DataTable();

            SqlConnection sqlConnect = new SqlConnection(GetConnectionStringERP());
            sqlConnect.Open();

            try
            {
                SqlCommand cmd = new SqlCommand(SpNamePrefix + System.Reflection.MethodBase.GetCurrentMethod().Name, sqlConnect);

                cmd.CommandType = CommandType.StoredProcedure;

                cmd.CommandTimeout = 0;
                cmd.Parameters.Add("@Current1", SqlDbType.NVarChar).Value = Current1;
                cmd.Parameters.Add("@Current2", SqlDbType.NVarChar).Value = Current2;
                cmd.Parameters.Add("@Date1", SqlDbType.NVarChar).Value = Date1;
                cmd.Parameters.Add("@Date2", SqlDbType.NVarChar).Value = Date2;
                
                // The reader uses the open connection. Closing the connection in the finally also
                // closes the reader.
                SqlDataReader dr = cmd.ExecuteReader();
                // When the result set has no rows, the table still gets its columns but holds zero
                // rows. Callers can tell this apart from the null returned on error.
                dt.Load(dr);

                return dt;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
                return null;
            }
            finally
            {
                sqlConnect.Close();
            }
        }

        #endregion Finance

        #region Human Resources

        #region Polyvalence

        /// <summary>
        /// Sends five text filters to the procedure. The meaning of an empty or null filter is
        /// decided in the procedure, not here.
        /// </summary>
        public DataTable HumanResources_IXRARIA_Polyvalence_GetEmployeeList(string Employee, string Department, string Task, string PrimarySecondary, string Competence)
        {
            DataTable dt = new DataTable();

            SqlConnection sqlConnect = new SqlConnection(GetConnectionStringERP());
            sqlConnect.Open();

            try
            {
                SqlCommand cmd = new SqlCommand(SpNamePrefix + System.Reflection.MethodBase.GetCurrentMethod().Name, sqlConnect);

                cmd.CommandType = CommandType.StoredProcedure;

                cmd.CommandTimeout = 0;
                // A null argument reaches SqlParameter.Value as null rather than DBNull.Value.
                // ADO.NET then treats the parameter as not supplied, so the procedure's default
                // applies, or the call fails into the catch if there is none.
                cmd.Parameters.Add("@Employee", SqlDbType.NVarChar).Value = Employee;
                cmd.Parameters.Add("@Department", SqlDbType.NVarChar).Value = Department;
                cmd.Parameters.Add("@Task", SqlDbType.NVarChar).Value = Task;
                cmd.Parameters.Add("@PrimarySecondary", SqlDbType.NVarChar).Value = PrimarySecondary;
                cmd.Parameters.Add("@Competence", SqlDbType.NVarChar).Value = Competence;

                SqlDataReader dr = cmd.ExecuteReader();
                dt.Load(dr);

                return dt;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
                return null;
            }
            finally
            {
                sqlConnect.Close();
            }
        }

        /// <summary>
        /// Takes only an employee code, like the three methods after it. Each of the four differs
        /// only in the procedure it calls, chosen by its method name.
        /// </summary>
        public DataTable HumanResources_IXRARIA_Polyvalence_GetReceivedEducations(string Employee)
        {
            DataTable dt = new DataTable();

            SqlConnection sqlConnect = new SqlConnection(GetConnectionStringERP());
            sqlConnect.Open();

            try
            {
                SqlCommand cmd = new SqlCommand(SpNamePrefix + System.Reflection.MethodBase.GetCurrentMethod().Name, sqlConnect);

                cmd.CommandType = CommandType.StoredProcedure;

                cmd.CommandTimeout = 0;
                cmd.Parameters.Add("@Employee", SqlDbType.NVarChar).Value = Employee;

                // The procedure's first result set becomes the returned table. The same
                // reader-and-Load pattern is used by every method in this region except the save.
                SqlDataReader dr = cmd.ExecuteReader();
                dt.Load(dr);

                return dt;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
                return null;
            }
            finally
            {
                sqlConnect.Close();
            }
        }

        /// <summary>
        /// Uses the same single-parameter lookup as GetReceivedEducations, with its own procedure
        /// name.
        /// </summary>
        public DataTable HumanResources_IXRARIA_Polyvalence_GetPlannedEducations(string Employee)
        {
            DataTable dt = new DataTable();

            SqlConnection sqlConnect = new SqlConnection(GetConnectionStringERP());
            sqlConnect.Open();

            try
            {
                SqlCommand cmd = new SqlCommand(SpNamePrefix + System.Reflection.MethodBase.GetCurrentMethod().Name, sqlConnect);

                cmd.CommandType = CommandType.StoredProcedure;

                cmd.CommandTimeout = 0;
                cmd.Parameters.Add("@Employee", SqlDbType.NVarChar).Value = Employee;

                SqlDataReader dr = cmd.ExecuteReader();
                dt.Load(dr);

                return dt;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
                return null;
            }
            finally
            {
                sqlConnect.Close();
            }
        }

        /// <summary>
        /// Returns a DataTable rather than a single record, so callers pick rows out of it
        /// themselves and must allow for a table with no rows.
        /// </summary>
        public DataTable HumanResources_IXRARIA_Polyvalence_GetEmployeeInfos(string Employee)
        {
            DataTable dt = new DataTable();

            SqlConnection sqlConnect = new SqlConnection(GetConnectionStringERP());
            sqlConnect.Open();

            try
            {
                SqlCommand cmd = new SqlCommand(SpNamePrefix + System.Reflection.MethodBase.GetCurrentMethod().Name, sqlConnect);

                cmd.CommandType = CommandType.StoredProcedure;

                cmd.CommandTimeout = 0;
                cmd.Parameters.Add("@Employee", SqlDbType.NVarChar).Value = Employee;

                SqlDataReader dr = cmd.ExecuteReader();
                dt.Load(dr);

                return dt;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
                return null;
            }
            finally
            {
                sqlConnect.Close();
            }
        }

        /// <summary>
        /// Uses the same single-employee lookup pattern. The result set's columns are whatever the
        /// procedure returns.
        /// </summary>
        public DataTable HumanResources_IXRARIA_Polyvalence_GetPrimarySecondaryTasks(string Employee)
        {
            DataTable dt = new DataTable();

            SqlConnection sqlConnect = new SqlConnection(GetConnectionStringERP());
            sqlConnect.Open();

            try
            {
                SqlCommand cmd = new SqlCommand(SpNamePrefix + System.Reflection.MethodBase.GetCurrentMethod().Name, sqlConnect);

                cmd.CommandType = CommandType.StoredProcedure;

                cmd.CommandTimeout = 0;
                cmd.Parameters.Add("@Employee", SqlDbType.NVarChar).Value = Employee;

                SqlDataReader dr = cmd.ExecuteReader();
                dt.Load(dr);

                return dt;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
                return null;
            }
            finally
            {
                sqlConnect.Close();
            }
        }

        /// <summary>
        /// Narrows the competence lookup with three text filters: employee, task and the
        /// PrimarySecondary value.
        /// </summary>
        public DataTable HumanResources_IXRARIA_Polyvalence_GetCompetences(string Employee, string Task, string PrimarySecondary)
        {
            DataTable dt = new DataTable();

            SqlConnection sqlConnect = new SqlConnection(GetConnectionStringERP());
            sqlConnect.Open();

            try
            {
                SqlCommand cmd = new SqlCommand(SpNamePrefix + System.Reflection.MethodBase.GetCurrentMethod().Name, sqlConnect);

                cmd.CommandType = CommandType.StoredProcedure;

                cmd.CommandTimeout = 0;
                cmd.Parameters.Add("@Employee", SqlDbType.NVarChar).Value = Employee;
                cmd.Parameters.Add("@Task", SqlDbType.NVarChar).Value = Task;
                cmd.Parameters.Add("@PrimarySecondary", SqlDbType.NVarChar).Value = PrimarySecondary;

                SqlDataReader dr = cmd.ExecuteReader();
                dt.Load(dr);

                return dt;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
                return null;
            }
            finally
            {
                sqlConnect.Close();
            }
        }

        public DataTable HumanResources_IXRARIA_Polyvalence_GetAppointedEmployees(string Employee, string Task)
        {
            DataTable dt = new DataTable();

            SqlConnection sqlConnect = new SqlConnection(GetConnectionStringERP());
            sqlConnect.Open();

            try
            {
                SqlCommand cmd = new SqlCommand(SpNamePrefix + System.Reflection.MethodBase.GetCurrentMethod().Name, sqlConnect);

                cmd.CommandType = CommandType.StoredProcedure;

                cmd.CommandTimeout = 0;
                cmd.Parameters.Add("@Task", SqlDbType.NVarChar).Value = Task;
                cmd.Parameters.Add("@Employee", SqlDbType.NVarChar).Value = Employee;

                SqlDataReader dr = cmd.ExecuteReader();
                dt.Load(dr);

                return dt;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
                return null;
            }
            finally
            {
                sqlConnect.Close();
            }
        }

        /// <summary>
        /// Sends the caller's whole table to the procedure in one call, instead of one call per
        /// row. The result goes into a separate table, dt2, so the method does not change the input
        /// table.
        /// </summary>
        public DataTable HumanResources_IXRARIA_Polyvalence_GetCompetencesByTaskTable(DataTable dt)
        {
            DataTable dt2 = new DataTable();

            SqlConnection sqlConnect = new SqlConnection(GetConnectionStringERP());
            sqlConnect.Open();

            try
            {
                SqlCommand cmd = new SqlCommand(SpNamePrefix + System.Reflection.MethodBase.GetCurrentMethod().Name, sqlConnect);

                cmd.CommandType = CommandType.StoredProcedure;

                cmd.CommandTimeout = 0;
                // Structured makes this a table-valued parameter, so the columns of dt must match,
                // in order and type, the table type the procedure declares for @dt. If they don't,
                // execution fails and the method returns null. A stored-procedure call needs no
                // TypeName, so none is set.
                cmd.Parameters.Add("@dt", SqlDbType.Structured).Value = dt;

                SqlDataReader dr = cmd.ExecuteReader();
                // The result is loaded into dt2, so the input dt and the output stay separate
                // objects.
                dt2.Load(dr);

                return dt2;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
                return null;
            }
            finally
            {
                sqlConnect.Close();
            }
        }

        /// <summary>
        /// Looks up by a single task code. Its pattern matches GetCompetencesByTaskCode below, and
        /// only the procedure differs.
        /// </summary>
        public DataTable HumanResources_IXRARIA_Polyvalence_GetEmployeesByTaskCode(string Task)
        {
            DataTable dt = new DataTable();

            SqlConnection sqlConnect = new SqlConnection(GetConnectionStringERP());
            sqlConnect.Open();

            try
            {
                SqlCommand cmd = new SqlCommand(SpNamePrefix + System.Reflection.MethodBase.GetCurrentMethod().Name, sqlConnect);

                cmd.CommandType = CommandType.StoredProcedure;

                cmd.CommandTimeout = 0;
                cmd.Parameters.Add("@Task", SqlDbType.NVarChar).Value = Task;

                SqlDataReader dr = cmd.ExecuteReader();
                dt.Load(dr);

                return dt;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
                return null;
            }
            finally
            {
                sqlConnect.Close();
            }
        }

        /// <summary>
        /// Has the same single-task lookup as the method above, calling its own procedure.
        /// </summary>
        public DataTable HumanResources_IXRARIA_Polyvalence_GetCompetencesByTaskCode(string Task)
        {
            DataTable dt = new DataTable();

            SqlConnection sqlConnect = new SqlConnection(GetConnectionStringERP());
            sqlConnect.Open();

            try
            {
                SqlCommand cmd = new SqlCommand(SpNamePrefix + System.Reflection.MethodBase.GetCurrentMethod().Name, sqlConnect);

                cmd.CommandType = CommandType.StoredProcedure;

                cmd.CommandTimeout = 0;
                cmd.Parameters.Add("@Task", SqlDbType.NVarChar).Value = Task;

                SqlDataReader dr = cmd.ExecuteReader();
                dt.Load(dr);

                return dt;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
                return null;
            }
            finally
            {
                sqlConnect.Close();
            }
        }

        /// <summary>
        /// Passes three text filters to the procedure: employee, task and competence.
        /// </summary>
        public DataTable HumanResources_IXRARIA_Polyvalence_GetCompetencePoints(string Employee, string Task, string Competence)
        {
            DataTable dt = new DataTable();

            SqlConnection sqlConnect = new SqlConnection(GetConnectionStringERP());
            sqlConnect.Open();

            try
            {
                SqlCommand cmd = new SqlCommand(SpNamePrefix + System.Reflection.MethodBase.GetCurrentMethod().Name, sqlConnect);

                cmd.CommandType = CommandType.StoredProcedure;

                cmd.CommandTimeout = 0;
                cmd.Parameters.Add("@Employee", SqlDbType.NVarChar).Value = Employee;
                cmd.Parameters.Add("@Task", SqlDbType.NVarChar).Value = Task;
                cmd.Parameters.Add("@Competence", SqlDbType.NVarChar).Value = Competence;

                SqlDataReader dr = cmd.ExecuteReader();
                dt.Load(dr);

                return dt;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
                return null;
            }
            finally
            {
                sqlConnect.Close();
            }
        }

        /// <summary>
        /// Fill collects every result set into ds. Then only the first table is kept, and only when
        /// DataSetHasATableAndOneOrMoreRows accepts the DataSet.
        /// </summary>
        public DataTable HumanResources_IXRARIA_Educations(string Date1, string Date2)
        {
            DataTable dt = new DataTable();

            SqlConnection sqlConnect = new SqlConnection(GetConnectionStringERP());
            sqlConnect.Open();

            try
            {
                SqlDataAdapter da = new SqlDataAdapter();
                DataSet ds = new DataSet();

                SqlCommand cmd = new SqlCommand(SpNamePrefix + System.Reflection.MethodBase.GetCurrentMethod().Name, sqlConnect);
                da.SelectCommand = cmd;
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.CommandTimeout = 0;
                cmd.Parameters.Add("@Date1", SqlDbType.NVarChar).Value = Date1;
                cmd.Parameters.Add("@Date2", SqlDbType.NVarChar).Value = Date2;

                da.Fill(ds);

                // When the check does not pass, the method returns the new DataTable created at
                // the start, with no columns and no rows. Callers that bind to named columns
                // should therefore check Columns or Rows before use.
                if (DataSetHasATableAndOneOrMoreRows(ds))
                    dt = ds.Tables[0];

                return dt;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
                return null;
            }
            finally
            {
                sqlConnect.Close();
            }
        }

        /// <summary>
        /// Takes six text filters, in pairs ending in 1 and 2, and returns only the first result
        /// table, with the same fallback to an empty table as HumanResources_IXRARIA_Educations.
        /// </summary>
        public DataTable HumanResources_IXRARIA_Educations_Details(string Employee1, string Employee2, string Competence1, string Competence2, string Date1, string Date2)
        {
            DataTable dt = new DataTable();

            SqlConnection sqlConnect = new SqlConnection(GetConnectionStringERP());
            sqlConnect.Open();

            try
            {
                SqlDataAdapter da = new SqlDataAdapter();
                DataSet ds = new DataSet();

                SqlCommand cmd = new SqlCommand(SpNamePrefix + System.Reflection.MethodBase.GetCurrentMethod().Name, sqlConnect);
                da.SelectCommand = cmd;
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.CommandTimeout = 0;
                cmd.Parameters.Add("@Employee1", SqlDbType.NVarChar).Value = Employee1;
                cmd.Parameters.Add("@Employee2", SqlDbType.NVarChar).Value = Employee2;
                cmd.Parameters.Add("@Competence1", SqlDbType.NVarChar).Value = Competence1;
                cmd.Parameters.Add("@Competence2", SqlDbType.NVarChar).Value = Competence2;
                cmd.Parameters.Add("@Date1", SqlDbType.NVarChar).Value = Date1;
                cmd.Parameters.Add("@Date2", SqlDbType.NVarChar).Value = Date2;

                da.Fill(ds);

                // If the result is not accepted here, the method returns the column-less empty
                // table, not a table with the procedure's columns.
                if (DataSetHasATableAndOneOrMoreRows(ds))
                    dt = ds.Tables[0];

                return dt;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
                return null;
            }
            finally
            {
                sqlConnect.Close();
            }
        }

        /// <summary>
        /// Replaces the whole internal-auditor detail table with the rows in dtDetail, inside one
        /// transaction on the Pelroto database rather than the ERP one. On success it returns
        /// ResultBit true; on any failure it rolls back, so the table keeps its previous contents,
        /// and returns ResultBit false with the exception message.
        /// </summary>
        public ResultModel HumanResources_IXRARIA_Polyvalence_InternalAuditor_Save(DataTable dtDetail)
        {
            ResultModel resultModel = new ResultModel();

            // The using block disposes the connection whenever the block is left, including when
            // Open or BeginTransaction throws. The Close in the finally runs first, and Dispose
            // after it.
            using (SqlConnection sqlConnect = new SqlConnection(GetConnectionStringPelroto()))
            {
                sqlConnect.Open();

                // Every command below must carry this transaction. A command run on this
                // connection without it, while the transaction is pending, fails at execution.
                SqlTransaction sqlTransaction = sqlConnect.BeginTransaction();

                try
                {
                    // Has no WHERE clause. Because the delete runs first, the inserts never meet
                    // the old rows, so any row left out of dtDetail is gone after the commit.
                    SqlCommand cmddelete = new SqlCommand("delete from HUMANRESOURCES_POLYVALENCE_INTERNALAUDITOR_DETAIL", sqlConnect);
                    cmddelete.Transaction = sqlTransaction;
                    cmddelete.ExecuteNonQuery();

                    int i = 0;

                    // Goes through dtDetail in row order and inserts one row per call. The order
                    // of the calls follows the row order, not the "Satır No" values.
                    foreach (DataRow dr in dtDetail.Rows)
                    {
                        // Rows marked Deleted are skipped, because reading their fields would
                        // throw. Skipping them also keeps a row deleted in the UI out of the
                        // table.
                        if (dr.RowState != DataRowState.Deleted)
                        {
                            // A row with DBNull, an empty string or only whitespace in "Personel
                            // Kodu" is skipped, so blank lines in the table are not saved.
                            if (dr["Personel Kodu"] != DBNull.Value)
                            {
                                if (!string.IsNullOrWhiteSpace(dr["Personel Kodu"].ToString()))
                                {
                                    i++;

                                    // Uses a fixed procedure name, so renaming this method does
                                    // not change which insert procedure is called.
                                    SqlCommand cmd = new SqlCommand(SpNamePrefix + "HumanResources_Polyvalence_InternalAuditor_InsertDetail", sqlConnect);
                                    cmd.CommandType = CommandType.StoredProcedure;

                                    cmd.CommandTimeout = 0;
                                    cmd.Transaction = sqlTransaction;
                                    // Each column maps DBNull to the matching SQL null type.
                                    // Convert.ToInt32 accepts a number or a numeric string: "12"
                                    // gives 12, but "abc" throws, and that rolls back the whole
                                    // save, including the delete.
                                    cmd.Parameters.Add("@RowNumber", SqlDbType.Int).Value = dr["Satır No"] != DBNull.Value ? (SqlInt32)Convert.ToInt32(dr["Satır No"]) : SqlInt32.Null;
                                    cmd.Parameters.Add("@EmployeeCode", SqlDbType.NVarChar).Value = dr["Personel Kodu"] != DBNull.Value ? (SqlString)dr["Personel Kodu"].ToString() : SqlString.Null;
                                    // A DBNull "Yetkinlik Kodu" is sent as SQL NULL. Any other
                                    // value is sent as its ToString text.
                                    cmd.Parameters.Add("@CompetenceCode", SqlDbType.NVarChar).Value = dr["Yetkinlik Kodu"] != DBNull.Value ? (SqlString)dr["Yetkinlik Kodu"].ToString() : SqlString.Null;
                                    // Convert.ToBoolean accepts a bool, a number (0 gives false,
                                    // anything else gives true) or the text "True" or "False". A
                                    // string such as "1" throws FormatException, and the whole
                                    // save is rolled back.
                                    cmd.Parameters.Add("@Value", SqlDbType.Bit).Value = dr["Değer"] != DBNull.Value ? (SqlBoolean)Convert.ToBoolean(dr["Değer"]) : SqlBoolean.Null;
                                    cmd.ExecuteNonQuery();
                                }
                            }
                        }
                    }

                    // The delete and all the inserts take effect together only here. An exception
                    // on any row before this point sends control to the catch instead.
                    sqlTransaction.Commit();

                    // The success text is fixed. Callers should tell success from failure by
                    // ResultBit and can use ResultStr for display.
                    return new ResultModel() { ResultBit = true, ResultStr = "Kayıt İşlemi Başarılı." };
                }
                catch (Exception exception)
                {
                    MessageBox.Show(exception.Message);
                    sqlTransaction.Rollback();
                    // On failure, ResultStr carries the same exception message that was just shown
                    // in the message box.
                    return new ResultModel() { ResultBit = false, ResultStr = exception.Message };
                }
                finally
                {
                    sqlConnect.Close();
                }
            }
        }

        #endregion Polyvalence

        #endregion Human Resources

        #region Sales

        #region Orders

        /// <summary>
        /// Sends thirteen text filters and returns the whole DataSet, keeping every result set the
        /// procedure produces. All values go to the procedure exactly as given, and it interprets
        /// the date strings and the Status and OrderForesight values.
        /// </summary>
        public DataSet Sales_IXRARIA_SalesOrders(string Stock1, string Stock2, string Current1, string Current2, string OrderDate1, string OrderDate2, string DeliveryDate1, string DeliveryDate2, string Status, string NotCurrent1, string NotCurrent2, string NotCurrent3, string OrderForesight)
        {
            SqlConnection sqlConnect = new SqlConnection(GetConnectionStringERP());
            sqlConnect.Open();

            try
            {
                SqlDataAdapter da = new SqlDataAdapter();
                DataSet ds = new DataSet();

                SqlCommand cmd = new SqlCommand(SpNamePrefix + System.Reflection.MethodBase.GetCurrentMethod().Name, sqlConnect);
                da.SelectCommand = cmd;
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.CommandTimeout = 0;
                // Each name here must match a parameter the procedure declares. Because binding is
                // by name, a name added or changed on one side only makes the call fail into the
                // catch, and the method returns null.
                cmd.Parameters.Add("@Stock1", SqlDbType.NVarChar).Value = Stock1;
                cmd.Parameters.Add("@Stock2", SqlDbType.NVarChar).Value = Stock2;
                cmd.Parameters.Add("@Current1", SqlDbType.NVarChar).Value = Current1;
                cmd.Parameters.Add("@Current2", SqlDbType.NVarChar).Value = Current2;
                cmd.Parameters.Add("@OrderDate1", SqlDbType.NVarChar).Value = OrderDate1;
                cmd.Parameters.Add("@OrderDate2", SqlDbType.NVarChar).Value = OrderDate2;
                cmd.Parameters.Add("@DeliveryDate1", SqlDbType.NVarChar).Value = DeliveryDate1;
                cmd.Parameters.Add("@DeliveryDate2", SqlDbType.NVarChar).Value = DeliveryDate2;
                cmd.Parameters.Add("@Status", SqlDbType.NVarChar).Value = Status;
                cmd.Parameters.Add("@NotCurrent1", SqlDbType.NVarChar).Value = NotCurrent1;
                cmd.Parameters.Add("@NotCurrent2", SqlDbType.NVarChar).Value = NotCurrent2;
                cmd.Parameters.Add("@NotCurrent3", SqlDbType.NVarChar).Value = NotCurrent3;
                cmd.Parameters.Add("@OrderForesight", SqlDbType.NVarChar).Value = OrderForesight;

                // Fill reads every result set of the procedure into ds, naming the tables Table,
                // Table1 and so on.
                da.Fill(ds);

                return ds;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
                return null;
            }
            finally
            {
                sqlConnect.Close();
            }
        }

        /// <summary>
        /// Identical to Sales_IXRARIA_SalesOrders except for the procedure name, which comes from
        /// this method's name.
        /// </summary>
        public DataSet Sales_GALDATRA_SalesOrders(string Stock1, string Stock2, string Current1, string Current2, string OrderDate1, string OrderDate2, string DeliveryDate1, string DeliveryDate2, string Status, string NotCurrent1, string NotCurrent2, string NotCurrent3, string OrderForesight)
        {
            SqlConnection sqlConnect = new SqlConnection(GetConnectionStringERP());
            sqlConnect.Open();

            try
            {
                SqlDataAdapter da = new SqlDataAdapter();
                DataSet ds = new DataSet();

                // Resolves to SpNamePrefix plus "Sales_GALDATRA_SalesOrders". This name is the
                // only thing that separates this method from Sales_IXRARIA_SalesOrders.
                SqlCommand cmd = new SqlCommand(SpNamePrefix + System.Reflection.MethodBase.GetCurrentMethod().Name, sqlConnect);
                da.SelectCommand = cmd;
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.CommandTimeout = 0;
                cmd.Parameters.Add("@Stock1", SqlDbType.NVarChar).Value = Stock1;
                cmd.Parameters.Add("@Stock2", SqlDbType.NVarChar).Value = Stock2;
                cmd.Parameters.Add("@Current1", SqlDbType.NVarChar).Value = Current1;
                cmd.Parameters.Add("@Current2", SqlDbType.NVarChar).Value = Current2;
                cmd.Parameters.Add("@OrderDate1", SqlDbType.NVarChar).Value = OrderDate1;
                cmd.Parameters.Add("@OrderDate2", SqlDbType.NVarChar).Value = OrderDate2;
                cmd.Parameters.Add("@DeliveryDate1", SqlDbType.NVarChar).Value = DeliveryDate1;
                cmd.Parameters.Add("@DeliveryDate2", SqlDbType.NVarChar).Value = DeliveryDate2;
                cmd.Parameters.Add("@Status", SqlDbType.NVarChar).Value = Status;
                cmd.Parameters.Add("@NotCurrent1", SqlDbType.NVarChar).Value = NotCurrent1;
                cmd.Parameters.Add("@NotCurrent2", SqlDbType.NVarChar).Value = NotCurrent2;
                cmd.Parameters.Add("@NotCurrent3", SqlDbType.NVarChar).Value = NotCurrent3;
                cmd.Parameters.Add("@OrderForesight", SqlDbType.NVarChar).Value = OrderForesight;

                // Fills one table per result set, exactly as in the IXRARIA version.
                da.Fill(ds);

                return ds;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
                return null;
            }
            finally
            {
                sqlConnect.Close();
            }
        }

        #endregion Orders


        #region Transactions

        /// <summary>
        /// Takes six text filters and returns only the first result table. When
        /// DataSetHasATableAndOneOrMoreRows does not accept the DataSet, it returns the empty table
        /// created at the start.
        /// </summary>
        public DataTable Sales_IXRARIA_SalesTransactions(string Stock1, string Stock2, string Current1, string Current2, string Date1, string Date2)
        {
            DataTable dt = new DataTable();

            SqlConnection sqlConnect = new SqlConnection(GetConnectionStringERP());
            sqlConnect.Open();

            try
            {
                SqlDataAdapter da = new SqlDataAdapter();
                DataSet ds = new DataSet();

                SqlCommand cmd = new SqlCommand(SpNamePrefix + System.Reflection.MethodBase.GetCurrentMethod().Name, sqlConnect);
                da.SelectCommand = cmd;
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.CommandTimeout = 0;
                cmd.Parameters.Add("@Stock1", SqlDbType.NVarChar).Value = Stock1;
                cmd.Parameters.Add("@Stock2", SqlDbType.NVarChar).Value = Stock2;
                cmd.Parameters.Add("@Current1", SqlDbType.NVarChar).Value = Current1;
                cmd.Parameters.Add("@Current2", SqlDbType.NVarChar).Value = Current2;
                cmd.Parameters.Add("@Date1", SqlDbType.NVarChar).Value = Date1;
                cmd.Parameters.Add("@Date2", SqlDbType.NVarChar).Value = Date2;

                da.Fill(ds);

                // On this fallback the caller gets a table with no columns, not one with the
                // procedure's columns and no rows.
                if (DataSetHasATableAndOneOrMoreRows(ds))
                    dt = ds.Tables[0];

                return dt;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
                // Null here means the call failed. An empty table means the call succeeded but its
                // result was not accepted.
                return null;
            }
            finally
            {
                sqlConnect.Close();
            }
        }

        /// <summary>
        /// Identical to Sales_IXRARIA_SalesTransactions except for the procedure name, which comes
        /// from this method's name.
        /// </summary>
        public DataTable Sales_GALDATRA_SalesTransactions(string Stock1, string Stock2, string Current1, string Current2, string Date1, string Date2)
        {
            DataTable dt = new DataTable();

            SqlConnection sqlConnect = new SqlConnection(GetConnectionStringERP());
            sqlConnect.Open();

            try
            {
                SqlDataAdapter da = new SqlDataAdapter();
                DataSet ds = new DataSet();

                // The procedure name is SpNamePrefix plus "Sales_GALDATRA_SalesTransactions",
                // taken from this method's name at run time.
                SqlCommand cmd = new SqlCommand(SpNamePrefix + System.Reflection.MethodBase.GetCurrentMethod().Name, sqlConnect);
                da.SelectCommand = cmd;
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.CommandTimeout = 0;
                cmd.Parameters.Add("@Stock1", SqlDbType.NVarChar).Value = Stock1;
                cmd.Parameters.Add("@Stock2", SqlDbType.NVarChar).Value = Stock2;
                cmd.Parameters.Add("@Current1", SqlDbType.NVarChar).Value = Current1;
                cmd.Parameters.Add("@Current2", SqlDbType.NVarChar).Value = Current2;
                cmd.Parameters.Add("@Date1", SqlDbType.NVarChar).Value = Date1;
                cmd.Parameters.Add("@Date2", SqlDbType.NVarChar).Value = Date2;

                da.Fill(ds);

                // Applies the same acceptance check as the IXRARIA version. When the check does
                // not pass, the empty DataTable created at the start is returned.
                if (DataSetHasATableAndOneOrMoreRows(ds))
                    dt = ds.Tables[0];

                return dt;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
                return null;
            }
            finally
            {
                // Closes the connection on success and on error alike, so each call leaves no
                // connection open once it returns.
                sqlConnect.Close();
            }
        }

        #endregion Transactions

        #endregion Sales

    }

    #endregion DbTasks

    #endregion ClassObjects
}
