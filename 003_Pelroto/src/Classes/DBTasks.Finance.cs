/*
 * Each public method runs one stored procedure and hands its result to the caller as a DataTable
 * or a DataSet. The procedure name is always SpNamePrefix plus the calling method's own name, and
 * every argument is bound by name. The current-extract methods can instead reach the previous
 * period's ERP database through ERPConnectionInformations, and the two price queries use the PDKS
 * connection string. Every method opens its own connection before the try, catches failures inside
 * it by showing a message box and returning null, and closes the connection in finally.
 * SpNamePrefix, the connection-string helpers and DataSetHasATableAndOneOrMoreRows are shared with
 * other parts of the partial class.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using Pelroto.Models;

namespace Pelroto.Classes
{
    public partial class DBTasks
    {
        #region EXECUTIVE SUMMARY QUERIES
        #region DIZAYN

        /// <summary>
        /// Calls the ERP procedure with a date and a Current1..Current2 range. It has three
        /// outcomes: the procedure's first table, an empty DataTable with no columns when
        /// DataSetHasATableAndOneOrMoreRows rejects the result, or null after an error message.
        /// </summary>
        public DataTable Finance_DIZAYN_CurrentBalance(string Date, string Current1, string Current2)
        {
            DataTable dataTable = new DataTable();
            SqlConnection sqlConnection = new SqlConnection(GetConnectionStringERP());
            // The connection is opened before the try. A failure in GetConnectionStringERP or Open
            // therefore reaches the caller as an exception, with no message box and no null
            // return.
            sqlConnection.Open();
            try
            {
                SqlDataAdapter DA = new SqlDataAdapter();
                DataSet DS = new DataSet();
                // The procedure name is built by reflection from this method's name. Renaming the
                // method changes which procedure runs, so the database must hold a procedure named
                // exactly the prefix plus the method name.
                SqlCommand SC = new SqlCommand(SpNamePrefix + MethodBase.GetCurrentMethod().Name, sqlConnection);
                DA.SelectCommand = SC;
                SC.CommandType = CommandType.StoredProcedure;
                // All three values go over as NVarChar strings, so any parsing of Date into a date
                // happens inside the procedure, not here.
                SC.Parameters.Add("@Date", SqlDbType.NVarChar).Value = Date;
                SC.Parameters.Add("@Current1", SqlDbType.NVarChar).Value = Current1;
                SC.Parameters.Add("@Current2", SqlDbType.NVarChar).Value = Current2;
                // A CommandTimeout of zero removes the client time limit, so the caller waits for
                // as long as the procedure runs.
                SC.CommandTimeout = 0;
                DA.Fill(DS);
                // When the check fails, dataTable is still the empty instance created at the
                // start. This lets a caller tell "no usable data" (an empty table) from a failure
                // (null).
                if (DataSetHasATableAndOneOrMoreRows(DS)) dataTable = DS.Tables[0];

                return dataTable;
            }
            catch (Exception ex)
            {
                // Every exception raised after Open is shown to the user and swallowed. The null
                // return is the only signal left, so callers must check for null before reading
                // the table.
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                // Closing here runs on both the normal return and the null return, so the
                // connection never outlives the call once it has opened.
                sqlConnection.Close();
            }
        }

        #endregion

        #region GALDATRA

        /// <summary>
        /// Works like the DIZAYN balance query above. Only the method name differs, and that name
        /// alone selects the procedure with the GALDATRA name.
        /// </summary>
        public DataTable Finance_GALDATRA_CurrentBalance(string Date, string Current1, string Current2)
        {
            DataTable dataTable = new DataTable();
            SqlConnection sqlConnection = new SqlConnection(GetConnectionStringERP());
            // As in the DIZAYN version, an error in opening the connection is not caught here and
            // goes to the caller.
            sqlConnection.Open();
            try
            {
                SqlDataAdapter DA = new SqlDataAdapter();
                DataSet DS = new DataSet();
                SqlCommand SC = new SqlCommand(SpNamePrefix + MethodBase.GetCurrentMethod().Name, sqlConnection);
                DA.SelectCommand = SC;
                SC.CommandType = CommandType.StoredProcedure;
                SC.Parameters.Add("@Date", SqlDbType.NVarChar).Value = Date;
                SC.Parameters.Add("@Current1", SqlDbType.NVarChar).Value = Current1;
                SC.Parameters.Add("@Current2", SqlDbType.NVarChar).Value = Current2;
                SC.CommandTimeout = 0;
                DA.Fill(DS);
                // The same helper decides between the first table and the empty column-less
                // DataTable.
                if (DataSetHasATableAndOneOrMoreRows(DS)) dataTable = DS.Tables[0];

                return dataTable;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                sqlConnection.Close();
            }
        }

        #endregion
        #endregion

        #region ACCOUNTING QUERIES

        #region DIZAYN

        /// <summary>
        /// Unlike the balance and extract queries, this one connects with GetConnectionStringPDKS.
        /// It passes two Current bounds, two Stock bounds and an ActivePassive value, all as text.
        /// </summary>
        public DataTable Accounting_DIZAYN_Prices(string Current1, string Current2, string Stock1, string Stock2, string ActivePassive)
        {
            DataTable Dt = new DataTable();
            // Conn is opened before the try, so a connection failure is not turned into a message
            // box.
            SqlConnection Conn = new SqlConnection(GetConnectionStringPDKS());
            Conn.Open();
            try
            {
                SqlDataAdapter DA = new SqlDataAdapter();
                DataSet DS = new DataSet();

                SqlCommand SC = new SqlCommand(SpNamePrefix + MethodBase.GetCurrentMethod().Name, Conn);
                DA.SelectCommand = SC;
                SC.CommandType = CommandType.StoredProcedure;
                // The timeout and parameters only need to be set before Fill, so their order among
                // themselves has no effect.
                SC.CommandTimeout = 0;
                SC.Parameters.Add("@Current1", SqlDbType.NVarChar).Value = Current1;
                SC.Parameters.Add("@Current2", SqlDbType.NVarChar).Value = Current2;
                SC.Parameters.Add("@Stock1", SqlDbType.NVarChar).Value = Stock1;
                SC.Parameters.Add("@Stock2", SqlDbType.NVarChar).Value = Stock2;
                SC.Parameters.Add("@ActivePassive", SqlDbType.NVarChar).Value = ActivePassive;
                DA.Fill(DS);
                // Only the presence of a table is checked, not its rows. A first table with
                // columns but zero rows is returned as it is, and the empty DataTable is returned
                // only when the procedure produced no result set at all.
                if (DS.Tables.Count > 0) Dt = DS.Tables[0];

                return Dt;
            }
            catch (Exception ex)
            {
                // After the message the method returns null, while the empty-table case above
                // returns a non-null table.
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                Conn.Close();
            }
        }
        #endregion

        #region GALDATRA

        /// <summary>
        /// Same flow and PDKS connection as the DIZAYN price query. Its own method name selects the
        /// GALDATRA-named procedure.
        /// </summary>
        public DataTable Accounting_GALDATRA_Prices(string Current1, string Current2, string Stock1, string Stock2, string ActivePassive)
        {
            DataTable Dt = new DataTable();
            SqlConnection Conn = new SqlConnection(GetConnectionStringPDKS());
            Conn.Open();
            try
            {
                SqlDataAdapter DA = new SqlDataAdapter();
                DataSet DS = new DataSet();

                SqlCommand SC = new SqlCommand(SpNamePrefix + MethodBase.GetCurrentMethod().Name, Conn);
                DA.SelectCommand = SC;
                SC.CommandType = CommandType.StoredProcedure;
                SC.CommandTimeout = 0;
                SC.Parameters.Add("@Current1", SqlDbType.NVarChar).Value = Current1;
                SC.Parameters.Add("@Current2", SqlDbType.NVarChar).Value = Current2;
                SC.Parameters.Add("@Stock1", SqlDbType.NVarChar).Value = Stock1;
                SC.Parameters.Add("@Stock2", SqlDbType.NVarChar).Value = Stock2;
                SC.Parameters.Add("@ActivePassive", SqlDbType.NVarChar).Value = ActivePassive;
                DA.Fill(DS);
                // The table-count check gives the same rule as the DIZAYN version: a table with no
                // rows still counts as a result.
                if (DS.Tables.Count > 0) Dt = DS.Tables[0];
                return Dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                Conn.Close();
            }
        }


        #endregion

        /// <summary>
        /// Reads the ERP procedure for one account and date with ExecuteReader and DataTable.Load
        /// rather than a data adapter. When the procedure returns columns but no rows, the caller
        /// gets those columns with zero rows.
        /// </summary>
        public DataTable Accounting_DIZAYN_AccountExtract(string Account, string Date)
        {
            DataTable dataTable = new DataTable();
            SqlConnection sqlConnection = new SqlConnection(GetConnectionStringERP());
            sqlConnection.Open();
            try
            {
                // The SqlCommand gets its procedure name from reflection, so this method's name
                // must match a procedure after SpNamePrefix.
                SqlCommand sqlCommand = new SqlCommand(SpNamePrefix + MethodBase.GetCurrentMethod().Name, sqlConnection);
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.CommandTimeout = 0;
                sqlCommand.Parameters.Add("@Account", SqlDbType.NVarChar).Value = Account;
                sqlCommand.Parameters.Add("@Date", SqlDbType.NVarChar).Value = Date;
                // DataTable.Load takes the reader's first result set. Any further result sets the
                // procedure returns do not reach the caller.
                SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
                dataTable.Load(sqlDataReader);
                return dataTable;
            }
            catch (Exception ex)
            {
                // A failure during execution or loading shows its message and yields null instead
                // of the partly filled table.
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                sqlConnection.Close();
            }
        }

        /// <summary>
        /// Same reader-based flow as the DIZAYN account extract, aimed at the GALDATRA-named
        /// procedure.
        /// </summary>
        public DataTable Accounting_GALDATRA_AccountExtract(string Account, string Date)
        {
            DataTable dataTable = new DataTable();
            SqlConnection sqlConnection = new SqlConnection(GetConnectionStringERP());
            sqlConnection.Open();
            try
            {
                SqlCommand sqlCommand = new SqlCommand(SpNamePrefix + MethodBase.GetCurrentMethod().Name, sqlConnection);
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.CommandTimeout = 0;
                sqlCommand.Parameters.Add("@Account", SqlDbType.NVarChar).Value = Account;
                sqlCommand.Parameters.Add("@Date", SqlDbType.NVarChar).Value = Date;
                // The reader is consumed by Load, and the connection under it is closed in
                // finally.
                SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
                dataTable.Load(sqlDataReader);
                return dataTable;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                sqlConnection.Close();
            }
        }
        #endregion

        #region FINANCE QUERIES

        #region Current Extract

        #region DIZAYN

        /// <summary>
        /// Returns the extract for one Current code and date. IsPrevYear chooses between the
        /// current ERP database and the previous period's database on the same server.
        /// </summary>
        public DataTable Finance_DIZAYN_CurrentExtract(string Current, string Date, bool IsPrevYear)
        {
            DataTable Dt = new DataTable();
            // This ERP connection is only a default. When IsPrevYear is true it is replaced before
            // being opened, so only one connection is ever opened.
            SqlConnection Conn = new SqlConnection(GetConnectionStringERP());
            if (IsPrevYear)
            {
                // The previous-period database name replaces every occurrence of Period in
                // DatabaseName with Period minus one, and keeps the same server and credentials.
                // For example, Period "12" and DatabaseName "ACC_12" give "ACC_11". If Period does
                // not occur in the name, the current database is used. Convert.ToInt32 throws when
                // Period is not an integer string, and since that happens before the try, the
                // exception reaches the caller.
                Conn = new SqlConnection(
                    GetConnectionStringCustomDB(ERPConnectionInformations.ServerName, ERPConnectionInformations.DatabaseName.Replace(ERPConnectionInformations.Period, (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString()), ERPConnectionInformations.Username, ERPConnectionInformations.Password));
            }

            // Opening either connection happens outside the try, so an unknown previous-period
            // database fails as an exception to the caller.
            Conn.Open();
            try
            {
                SqlCommand SC = new SqlCommand(SpNamePrefix + MethodBase.GetCurrentMethod().Name, Conn);
                SC.CommandType = CommandType.StoredProcedure;
                SC.CommandTimeout = 0;
                SC.Parameters.Add("@Current", SqlDbType.NVarChar).Value = Current;
                SC.Parameters.Add("@Date", SqlDbType.NVarChar).Value = Date;
                // Only the first result set is loaded into Dt, as in the account extract.
                SqlDataReader dr = SC.ExecuteReader();
                Dt.Load(dr);

                return Dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                Conn.Close();
            }
        }

        #endregion

        #region GALDATRA

        /// <summary>
        /// Same choice between the current and previous-period database as the DIZAYN current
        /// extract, running the GALDATRA-named procedure.
        /// </summary>
        public DataTable Finance_GALDATRA_CurrentExtract(string Current, string Date, bool IsPrevYear)
        {
            DataTable Dt = new DataTable();
            SqlConnection Conn = new SqlConnection(GetConnectionStringERP());
            
            if (IsPrevYear)
            {
                // The name is derived the same way: Period "12" turns "ACC_12" into "ACC_11", and
                // every occurrence is replaced.
                Conn = new SqlConnection(GetConnectionStringCustomDB(ERPConnectionInformations.ServerName,
                        ERPConnectionInformations.DatabaseName.Replace(ERPConnectionInformations.Period,
                            (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString()),
                        ERPConnectionInformations.Username,
                        ERPConnectionInformations.Password));
            }

            Conn.Open();
            try
            {
                SqlCommand SC = new SqlCommand(SpNamePrefix + MethodBase.GetCurrentMethod().Name, Conn);
                SC.CommandType = CommandType.StoredProcedure;
                SC.CommandTimeout = 0;
                SC.Parameters.Add("@Current", SqlDbType.NVarChar).Value = Current;
                SC.Parameters.Add("@Date", SqlDbType.NVarChar).Value = Date;
                SqlDataReader dr = SC.ExecuteReader();
                // An empty result still gives a non-null table with the procedure's columns.
                Dt.Load(dr);

                return Dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                Conn.Close();
            }
        }

        #endregion

        #endregion
        #region CUSTOMERS AGING

        #region DIZAYN

        /// <summary>
        /// Returns the whole DataSet, with every result set the procedure produced and no check on
        /// the table count. A caller can receive a DataSet with no tables, so it must check
        /// Tables.Count as well as null.
        /// </summary>
        public DataSet Finance_DIZAYN_CustomersBalanceAging(string Current1, string Current2, string Date, string ReportType)
        {
            SqlConnection Conn = new SqlConnection(GetConnectionStringERP());
            Conn.Open();
            try
            {
                SqlDataAdapter DA = new SqlDataAdapter();
                DataSet DS = new DataSet();

                SqlCommand SC = new SqlCommand(SpNamePrefix + MethodBase.GetCurrentMethod().Name, Conn);
                DA.SelectCommand = SC;
                SC.CommandType = CommandType.StoredProcedure;
                SC.CommandTimeout = 0;
                SC.Parameters.Add("@Current1", SqlDbType.NVarChar).Value = Current1;
                SC.Parameters.Add("@Current2", SqlDbType.NVarChar).Value = Current2;
                SC.Parameters.Add("@Date", SqlDbType.NVarChar).Value = Date;
                // ReportType is passed through as text, and its values are interpreted only by the
                // procedure.
                SC.Parameters.Add("@ReportType", SqlDbType.NVarChar).Value = ReportType;
                DA.Fill(DS);

                // The filled DataSet is returned even when its tables have no rows.
                return DS;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                Conn.Close();
            }
        }

        #endregion

        #region DIZAYN CURRENCY

        /// <summary>
        /// Extends the customer aging query with a Currency code and a CurrentCardPriceUnit flag,
        /// and returns all result sets.
        /// </summary>
        public DataSet Finance_DIZAYN_CustomersBalanceAgingCurrency(string Current1, string Current2, string Currency, string Date, string ReportType, bool CurrentCardPriceUnit)
        {
            SqlConnection Conn = new SqlConnection(GetConnectionStringERP());
            Conn.Open();
            try
            {
                SqlDataAdapter DA = new SqlDataAdapter();
                DataSet DS = new DataSet();

                SqlCommand SC = new SqlCommand(SpNamePrefix + MethodBase.GetCurrentMethod().Name, Conn);
                DA.SelectCommand = SC;
                SC.CommandType = CommandType.StoredProcedure;
                SC.CommandTimeout = 0;
                SC.Parameters.Add("@Current1", SqlDbType.NVarChar).Value = Current1;
                SC.Parameters.Add("@Current2", SqlDbType.NVarChar).Value = Current2;
                SC.Parameters.Add("@Currency", SqlDbType.NVarChar).Value = Currency;
                SC.Parameters.Add("@Date", SqlDbType.NVarChar).Value = Date;
                SC.Parameters.Add("@ReportType", SqlDbType.NVarChar).Value = ReportType;
                // The bool is sent as SQL bit, so true becomes 1 and false becomes 0.
                SC.Parameters.Add("@CurrentCardPriceUnit", SqlDbType.Bit).Value = CurrentCardPriceUnit;
                DA.Fill(DS);

                return DS;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                Conn.Close();
            }
        }

        #endregion

        #endregion
        #region SUPPLIERS AGING

        #region DIZAYN

        /// <summary>
        /// Supplier counterpart of the customer aging query, with the same four text parameters and
        /// the same whole-DataSet return.
        /// </summary>
        public DataSet Finance_DIZAYN_SuppliersBalanceAging(string Current1, string Current2, string Date, string ReportType)
        {
            SqlConnection Conn = new SqlConnection(GetConnectionStringERP());
            // A connection failure is raised to the caller rather than shown, as in every method
            // here.
            Conn.Open();
            try
            {
                SqlDataAdapter DA = new SqlDataAdapter();
                DataSet DS = new DataSet();

                SqlCommand SC = new SqlCommand(SpNamePrefix + MethodBase.GetCurrentMethod().Name, Conn);
                DA.SelectCommand = SC;
                SC.CommandType = CommandType.StoredProcedure;
                SC.CommandTimeout = 0;
                SC.Parameters.Add("@Current1", SqlDbType.NVarChar).Value = Current1;
                SC.Parameters.Add("@Current2", SqlDbType.NVarChar).Value = Current2;
                SC.Parameters.Add("@Date", SqlDbType.NVarChar).Value = Date;
                SC.Parameters.Add("@ReportType", SqlDbType.NVarChar).Value = ReportType;
                // Fill adds one table to DS for each result set returned, in the order the
                // procedure produces them.
                DA.Fill(DS);

                return DS;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                Conn.Close();
            }
        }

        #endregion

        #region DİZAYN CURRENCY

        /// <summary>
        /// Supplier aging by currency. ReportType is added before Date, unlike the customer
        /// variant, but stored procedure parameters bind by name, so that order changes nothing.
        /// </summary>
        public DataSet Finance_DIZAYN_SuppliersBalanceAgingCurrency(string Current1, string Current2, string Currency, string Date, string ReportType, bool CurrentCardPriceUnit)
        {
            SqlConnection Conn = new SqlConnection(GetConnectionStringERP());
            Conn.Open();
            try
            {
                SqlDataAdapter DA = new SqlDataAdapter();
                DataSet DS = new DataSet();

                SqlCommand SC = new SqlCommand(SpNamePrefix + MethodBase.GetCurrentMethod().Name, Conn);
                DA.SelectCommand = SC;
                SC.CommandType = CommandType.StoredProcedure;
                SC.CommandTimeout = 0;
                SC.Parameters.Add("@Current1", SqlDbType.NVarChar).Value = Current1;
                SC.Parameters.Add("@Current2", SqlDbType.NVarChar).Value = Current2;
                SC.Parameters.Add("@Currency", SqlDbType.NVarChar).Value = Currency;
                SC.Parameters.Add("@ReportType", SqlDbType.NVarChar).Value = ReportType;
                SC.Parameters.Add("@Date", SqlDbType.NVarChar).Value = Date;
                // CurrentCardPriceUnit is sent as SQL bit, with 1 for true and 0 for false.
                SC.Parameters.Add("@CurrentCardPriceUnit", SqlDbType.Bit).Value = CurrentCardPriceUnit;
                DA.Fill(DS);

                return DS;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                Conn.Close();
            }
        }

        #endregion

        #endregion
        #region CUSTOMERS AGING

        #region GALDATRA

        /// <summary>
        /// GALDATRA customer aging. It returns all result sets, or null after a shown error.
        /// </summary>
        public DataSet Finance_GALDATRA_CustomersBalanceAging(string Current1, string Current2, string Date, string ReportType)
        {
            SqlConnection Conn = new SqlConnection(GetConnectionStringERP());
            // Opened outside the try, like the DIZAYN version, so only failures after Open become
            // a message and null.
            Conn.Open();
            try
            {
                SqlDataAdapter DA = new SqlDataAdapter();
                DataSet DS = new DataSet();

                // The GALDATRA procedure is found only through this method's name after
                // SpNamePrefix.
                SqlCommand SC = new SqlCommand(SpNamePrefix + MethodBase.GetCurrentMethod().Name, Conn);
                DA.SelectCommand = SC;
                SC.CommandType = CommandType.StoredProcedure;
                SC.CommandTimeout = 0;
                SC.Parameters.Add("@Current1", SqlDbType.NVarChar).Value = Current1;
                SC.Parameters.Add("@Current2", SqlDbType.NVarChar).Value = Current2;
                SC.Parameters.Add("@Date", SqlDbType.NVarChar).Value = Date;
                SC.Parameters.Add("@ReportType", SqlDbType.NVarChar).Value = ReportType;
                DA.Fill(DS);

                return DS;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                Conn.Close();
            }

        }

        #endregion

        #region GALDATRA CURRENCY

        /// <summary>
        /// GALDATRA customer aging by currency, with CurrentCardPriceUnit sent as a bit.
        /// </summary>
        public DataSet Finance_GALDATRA_CustomersBalanceAgingCurrency(string Current1, string Current2, string Currency, string Date, string ReportType, bool CurrentCardPriceUnit)
        {
            SqlConnection Conn = new SqlConnection(GetConnectionStringERP());
            // As elsewhere, an Open failure reaches the caller unhandled.
            Conn.Open();
            try
            {
                SqlDataAdapter DA = new SqlDataAdapter();
                DataSet DS = new DataSet();

                SqlCommand SC = new SqlCommand(SpNamePrefix + MethodBase.GetCurrentMethod().Name, Conn);
                DA.SelectCommand = SC;
                SC.CommandType = CommandType.StoredProcedure;
                SC.CommandTimeout = 0;
                SC.Parameters.Add("@Current1", SqlDbType.NVarChar).Value = Current1;
                SC.Parameters.Add("@Current2", SqlDbType.NVarChar).Value = Current2;
                SC.Parameters.Add("@Currency", SqlDbType.NVarChar).Value = Currency;
                SC.Parameters.Add("@Date", SqlDbType.NVarChar).Value = Date;
                SC.Parameters.Add("@ReportType", SqlDbType.NVarChar).Value = ReportType;
                // Bit binding turns the bool into 1 or 0.
                SC.Parameters.Add("@CurrentCardPriceUnit", SqlDbType.Bit).Value = CurrentCardPriceUnit;
                DA.Fill(DS);

                return DS;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                Conn.Close();
            }
        }

        #endregion

        #endregion
        #region SUPPLIERS AGING

        #region GALDATRA

        /// <summary>
        /// GALDATRA supplier aging, with the same contract as the DIZAYN version.
        /// </summary>
        public DataSet Finance_GALDATRA_SuppliersBalanceAging(string Current1, string Current2, string Date, string ReportType)
        {
            SqlConnection Conn = new SqlConnection(GetConnectionStringERP());
            // A connection failure is raised to the caller rather than turned into null.
            Conn.Open();
            try
            {
                SqlDataAdapter DA = new SqlDataAdapter();
                DataSet DS = new DataSet();

                SqlCommand SC = new SqlCommand(SpNamePrefix + MethodBase.GetCurrentMethod().Name, Conn);
                DA.SelectCommand = SC;
                SC.CommandType = CommandType.StoredProcedure;
                SC.CommandTimeout = 0;
                SC.Parameters.Add("@Current1", SqlDbType.NVarChar).Value = Current1;
                SC.Parameters.Add("@Current2", SqlDbType.NVarChar).Value = Current2;
                SC.Parameters.Add("@Date", SqlDbType.NVarChar).Value = Date;
                SC.Parameters.Add("@ReportType", SqlDbType.NVarChar).Value = ReportType;
                // The whole DataSet comes back without any table-count or row check.
                DA.Fill(DS);

                return DS;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                Conn.Close();
            }
        }

        #endregion

        #region GALDATRA CURRENCY

        /// <summary>
        /// GALDATRA supplier aging by currency. Parameter order differs from the customer variant but
        /// binding is by name.
        /// </summary>
        public DataSet Finance_GALDATRA_SuppliersBalanceAgingCurrency(string Current1, string Current2, string Currency, string Date, string ReportType, bool CurrentCardPriceUnit)
        {
            SqlConnection Conn = new SqlConnection(GetConnectionStringERP());
            // Opening happens before the try here as well.
            Conn.Open();
            try
            {
                SqlDataAdapter DA = new SqlDataAdapter();
                DataSet DS = new DataSet();

                SqlCommand SC = new SqlCommand(SpNamePrefix + MethodBase.GetCurrentMethod().Name, Conn);
                DA.SelectCommand = SC;
                SC.CommandType = CommandType.StoredProcedure;
                SC.CommandTimeout = 0;
                SC.Parameters.Add("@Current1", SqlDbType.NVarChar).Value = Current1;
                SC.Parameters.Add("@Current2", SqlDbType.NVarChar).Value = Current2;
                SC.Parameters.Add("@Currency", SqlDbType.NVarChar).Value = Currency;
                SC.Parameters.Add("@ReportType", SqlDbType.NVarChar).Value = ReportType;
                SC.Parameters.Add("@Date", SqlDbType.NVarChar).Value = Date;
                SC.Parameters.Add("@CurrentCardPriceUnit", SqlDbType.Bit).Value = CurrentCardPriceUnit;
                // All result sets from the procedure reach the caller through DS.
                DA.Fill(DS);

                return DS;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                Conn.Close();
            }
        }

        #endregion

        #endregion
        #region RECEIVED CHECK BALANCE AGING

        #region DIZAYN

        /// <summary>
        /// Received cheque aging. It filters on ExpiryDate instead of Date and returns every result
        /// set of the procedure.
        /// </summary>
        public DataSet Finance_DIZAYN_ReceivedCheckBalanceAging(string Current1, string Current2, string ExpiryDate, string ReportType)
        {
            SqlConnection Conn = new SqlConnection(GetConnectionStringERP());
            Conn.Open();
            try
            {
                SqlDataAdapter DA = new SqlDataAdapter();
                DataSet DS = new DataSet();

                SqlCommand SC = new SqlCommand(SpNamePrefix + MethodBase.GetCurrentMethod().Name, Conn);
                DA.SelectCommand = SC;
                SC.CommandType = CommandType.StoredProcedure;
                SC.CommandTimeout = 0;
                SC.Parameters.Add("@Current1", SqlDbType.NVarChar).Value = Current1;
                SC.Parameters.Add("@Current2", SqlDbType.NVarChar).Value = Current2;
                // ExpiryDate goes as NVarChar, so the procedure alone decides how the string is
                // read as a date.
                SC.Parameters.Add("@ExpiryDate", SqlDbType.NVarChar).Value = ExpiryDate;
                SC.Parameters.Add("@ReportType", SqlDbType.NVarChar).Value = ReportType;
                DA.Fill(DS);

                // No table-count check is made, so callers must handle a DataSet without tables.
                return DS;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                Conn.Close();
            }
        }

        #endregion

        #endregion
        #region GIVEN CHECK BALANCE AGING

        #region DIZAYN

        /// <summary>
        /// Given cheque aging, with the same parameters and whole-DataSet return as the received
        /// cheque query.
        /// </summary>
        public DataSet Finance_DIZAYN_GivenCheckBalanceAging(string Current1, string Current2, string ExpiryDate, string ReportType)
        {
            SqlConnection Conn = new SqlConnection(GetConnectionStringERP());
            Conn.Open();
            try
            {
                SqlDataAdapter DA = new SqlDataAdapter();
                DataSet DS = new DataSet();

                SqlCommand SC = new SqlCommand(SpNamePrefix + MethodBase.GetCurrentMethod().Name, Conn);
                DA.SelectCommand = SC;
                SC.CommandType = CommandType.StoredProcedure;
                SC.CommandTimeout = 0;
                SC.Parameters.Add("@Current1", SqlDbType.NVarChar).Value = Current1;
                SC.Parameters.Add("@Current2", SqlDbType.NVarChar).Value = Current2;
                SC.Parameters.Add("@ExpiryDate", SqlDbType.NVarChar).Value = ExpiryDate;
                SC.Parameters.Add("@ReportType", SqlDbType.NVarChar).Value = ReportType;
                // Fill runs the procedure and adds one table per result set.
                DA.Fill(DS);

                return DS;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                Conn.Close();
            }
        }

        #endregion

        #endregion
        #region RECEIVED AND GIVEN CHECKS AGING

        #region DIZAYN

        /// <summary>
        /// Combined received and given cheque aging. It takes the same four parameters as the
        /// separate cheque queries and returns all result sets.
        /// </summary>
        public DataSet Finance_DIZAYN_ReceivedAndGivenChecks(string Current1, string Current2, string ExpiryDate, string ReportType)
        {
            SqlConnection Conn = new SqlConnection(GetConnectionStringERP());
            Conn.Open();
            try
            {
                SqlDataAdapter DA = new SqlDataAdapter();
                DataSet DS = new DataSet();

                SqlCommand SC = new SqlCommand(SpNamePrefix + MethodBase.GetCurrentMethod().Name, Conn);
                DA.SelectCommand = SC;
                SC.CommandType = CommandType.StoredProcedure;
                SC.CommandTimeout = 0;
                SC.Parameters.Add("@Current1", SqlDbType.NVarChar).Value = Current1;
                SC.Parameters.Add("@Current2", SqlDbType.NVarChar).Value = Current2;
                SC.Parameters.Add("@ExpiryDate", SqlDbType.NVarChar).Value = ExpiryDate;
                SC.Parameters.Add("@ReportType", SqlDbType.NVarChar).Value = ReportType;
                DA.Fill(DS);

                // Callers that expect the received and given parts in separate tables depend on
                // the procedure's result-set order, since DS keeps that order.
                return DS;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                Conn.Close();
            }
        }

        #endregion

        #endregion
        #region CHECK TRANSACTIONS

        #region DIZAYN

        /// <summary>
        /// Lists cheque transactions for a Current range between Date1 and Date2. It loads the
        /// first result set through a reader into a DataTable.
        /// </summary>
        public DataTable Finance_DIZAYN_CheckTransactions(string Current1, string Current2, string Date1, string Date2)
        {
            DataTable Dt = new DataTable();
            SqlConnection Conn = new SqlConnection(GetConnectionStringERP());
            Conn.Open();

            try
            {
                SqlCommand SC = new SqlCommand(SpNamePrefix + MethodBase.GetCurrentMethod().Name, Conn);
                SC.CommandType = CommandType.StoredProcedure;
                SC.CommandTimeout = 0;
                SC.Parameters.Add("@Current1", SqlDbType.NVarChar).Value = Current1;
                SC.Parameters.Add("@Current2", SqlDbType.NVarChar).Value = Current2;
                // Both range dates go as NVarChar strings. Whether the bounds are inclusive is
                // decided inside the procedure.
                SC.Parameters.Add("@Date1", SqlDbType.NVarChar).Value = Date1;
                SC.Parameters.Add("@Date2", SqlDbType.NVarChar).Value = Date2;

                SqlDataReader dr = SC.ExecuteReader();
                // When no rows match, Dt still carries the result's columns, so callers get an
                // empty table rather than null.
                Dt.Load(dr);

                return Dt;
            }
            catch (Exception ex)
            {
                // Any failure after Open ends here with a message and a null return.
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                Conn.Close();
            }
        }

        #endregion

        #endregion
        #region RECEIVED AND GIVEN CHECKS AGING

        #region GALDATRA

        /// <summary>
        /// GALDATRA received cheque aging, with the same contract as the DIZAYN version. It calls the
        /// procedure named after this method.
        /// </summary>
        public DataSet Finance_GALDATRA_ReceivedCheckBalanceAging(string Current1, string Current2, string ExpiryDate, string ReportType)
        {
            SqlConnection Conn = new SqlConnection(GetConnectionStringERP());
            // Connection failures are raised to the caller, unlike errors during the query.
            Conn.Open();
            try
            {
                SqlDataAdapter DA = new SqlDataAdapter();
                DataSet DS = new DataSet();

                // The region this method sits in has no effect on behaviour. Only the method name
                // picks the procedure.
                SqlCommand SC = new SqlCommand(SpNamePrefix + MethodBase.GetCurrentMethod().Name, Conn);
                DA.SelectCommand = SC;
                SC.CommandType = CommandType.StoredProcedure;
                SC.CommandTimeout = 0;
                SC.Parameters.Add("@Current1", SqlDbType.NVarChar).Value = Current1;
                SC.Parameters.Add("@Current2", SqlDbType.NVarChar).Value = Current2;
                SC.Parameters.Add("@ExpiryDate", SqlDbType.NVarChar).Value = ExpiryDate;
                SC.Parameters.Add("@ReportType", SqlDbType.NVarChar).Value = ReportType;
                DA.Fill(DS);

                // The DataSet is returned with whatever tables the procedure produced, possibly
                // none.
                return DS;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                Conn.Close();
            }
        }

        #endregion

        #endregion
        #endregion
    }
}
