/*
 * Runs stored procedures for production and purchase reports and hands their results back as a
 * DataTable or DataSet. Every method follows one pattern. It opens a fresh connection from
 * GetConnectionStringERP and builds a command whose procedure name is SpNamePrefix followed by the
 * method's own name. It then binds its arguments as named parameters, reads the result, and closes
 * the connection in finally. The methods share no state beyond those two members and can be called
 * in any order. Errors raised after the connection opens are shown in a message box and turned
 * into a null return, so callers test for null rather than catch exceptions.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.ApplicationBlocks.Data;

namespace Pelroto.Classes
{
    public partial class DBTasks 
    {

        #region Production Module

        // 1. ProductionAnalysis 
        // Production_IXRARIA_ProductionAnalysis_Stoppages
        // Production_IXRARIA_ProductionAnalysis_Scraps_InternalPPM
        public DataTable Production_IXRARIA_ProductionAnalysis_Stoppages(DataTable dt, double StoppageDuration)
        {
            // Sends a caller-built table plus a duration value to the procedure and returns the
            // first result set it produces. On an error after the connection opens, the message is
            // shown and null is returned in place of a table.
            DataTable dtReturn = new DataTable();
            // A new connection is made for each call and is not shared with any other method here;
            // the finally block below closes it on both the success and the error path.
            SqlConnection cn = new SqlConnection(GetConnectionStringERP());
            // Open sits outside the try, so a failure to connect is not caught by this method. No
            // message box appears, the finally block does not run, and the exception reaches the
            // caller.
            cn.Open();
            try
            {
                // The procedure name is built at run time from SpNamePrefix and this method's own
                // name, so renaming the method changes which procedure is called. With a prefix X,
                // the call goes to X followed by Production_IXRARIA_ProductionAnalysis_Stoppages.
                SqlCommand cmd = new SqlCommand(this.SpNamePrefix + System.Reflection.MethodBase.GetCurrentMethod().Name, cn);
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                // A timeout of zero tells ADO.NET to wait without limit, so a slow report holds
                // the calling thread until the server answers.
                cmd.CommandTimeout = 0;
                // Structured sends dt as a table-valued parameter. Its columns must line up with
                // the table type the procedure declares for @dt, or the server rejects the call.
                cmd.Parameters.Add("@dt", System.Data.SqlDbType.Structured).Value = dt;
                // Float is the SQL type that matches a C# double, so the duration passes through
                // without a narrowing conversion.
                cmd.Parameters.Add("@StoppageDuration", System.Data.SqlDbType.Float).Value = StoppageDuration;

                // Load Answer to Datatable
                SqlDataReader sqlDataReader = cmd.ExecuteReader();
                // Load copies only the first result set into dtReturn. The table's columns come
                // from that result's schema, so it has columns even when no rows match.
                dtReturn.Load(sqlDataReader);

                // Returning from inside try still runs the finally block, so the connection is
                // closed after the table has been filled.
                return dtReturn;
            }
            catch (Exception ex)
            {
                // Because the message is shown here, callers never see the exception itself. They
                // only get null, and must check for it before using the result.
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {

                // Closing here covers both returns above. Once Open has succeeded, the connection
                // does not outlive the call.
                cn.Close();
            }
        }
        /// <summary>
        /// Like the stoppages query but with the table as its only input, following the same
        /// first-result-set and null-on-error pattern.
        /// </summary>
        public DataTable Production_IXRARIA_ProductionAnalysis_Scraps_InternalPPM(DataTable dt)
        {
            DataTable dtReturn = new DataTable();
            SqlConnection cn = new SqlConnection(GetConnectionStringERP());
            cn.Open();
            try
            {
                SqlCommand cmd = new SqlCommand(this.SpNamePrefix + System.Reflection.MethodBase.GetCurrentMethod().Name, cn);
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandTimeout = 0;
                // As with the stoppages call, dt must match the table type on the server column
                // for column, or execution fails and ends in the catch below.
                cmd.Parameters.Add("@dt", System.Data.SqlDbType.Structured).Value = dt;

                // Load Answer to Datatable
                SqlDataReader sqlDataReader = cmd.ExecuteReader();
                // No row check is made before returning. A result with no rows still comes back as
                // a table carrying the procedure's columns, which differs from the DataSet-based
                // methods further down.
                dtReturn.Load(sqlDataReader);

                return dtReturn;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {

                // Runs after either return above, so the connection is closed whether the load
                // succeeded or the message box was shown.
                cn.Close();
            }
        }
        #endregion

        #region Production LiveClientStatus List

        /// <summary>
        /// Takes twelve strings in six pairs and passes each value unchanged to the procedure,
        /// which does all filtering. StatusList adds a variable number of status parameters after
        /// the fixed ones.
        /// </summary>
        public DataTable Production_IXRARIA_LiveClientStatus(string MPS1, string MPS2, string Stock1, string Stock2, string Client1, string Client2, string Operation1, string Operation2, string Employee1, string Employee2, string Department1, string Department2, string[] StatusList)
        {
            SqlConnection cn = new SqlConnection(GetConnectionStringERP());
            cn.Open();
            try
            {
                DataTable dt = new DataTable();

                SqlCommand cmd = new SqlCommand(this.SpNamePrefix + System.Reflection.MethodBase.GetCurrentMethod().Name, cn);
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                // A null string argument is not sent as SQL NULL. SqlClient treats a null Value as
                // not supplied, so the procedure's default for that parameter is used, or the call
                // fails if it has none.
                cmd.Parameters.Add("@MPS1", System.Data.SqlDbType.NVarChar).Value = MPS1;
                cmd.Parameters.Add("@MPS2", System.Data.SqlDbType.NVarChar).Value = MPS2;
                cmd.Parameters.Add("@Stock1", System.Data.SqlDbType.NVarChar).Value = Stock1;
                cmd.Parameters.Add("@Stock2", System.Data.SqlDbType.NVarChar).Value = Stock2;
                cmd.Parameters.Add("@Client1", System.Data.SqlDbType.NVarChar).Value = Client1;
                cmd.Parameters.Add("@Client2", System.Data.SqlDbType.NVarChar).Value = Client2;
                cmd.Parameters.Add("@Operation1", System.Data.SqlDbType.NVarChar).Value = Operation1;
                cmd.Parameters.Add("@Operation2", System.Data.SqlDbType.NVarChar).Value = Operation2;
                cmd.Parameters.Add("@Employee1", System.Data.SqlDbType.NVarChar).Value = Employee1;
                cmd.Parameters.Add("@Employee2", System.Data.SqlDbType.NVarChar).Value = Employee2;
                cmd.Parameters.Add("@Department1", System.Data.SqlDbType.NVarChar).Value = Department1;
                cmd.Parameters.Add("@Department2", System.Data.SqlDbType.NVarChar).Value = Department2;

                // Status parameters are numbered from one: StatusList {"A", "B"} adds @Status1 =
                // "A" and @Status2 = "B". An empty array adds none. A null array throws here and
                // ends in the message box and a null return. The procedure must declare at least
                // as many status parameters as the array holds, since SQL Server rejects extra
                // arguments.
                for (int i = 0; i < StatusList.Length; i++)
                {
                    cmd.Parameters.Add("@Status" + (i + 1).ToString(), SqlDbType.NVarChar).Value = StatusList[i];
                }


                // Setting the timeout after the parameters still takes effect, because it only has
                // to be in place before ExecuteReader runs.
                cmd.CommandTimeout = 0;
                SqlDataReader dr = cmd.ExecuteReader();
                // Only the first result set is kept; any later ones the procedure returns are not
                // read into dt.
                dt.Load(dr);
                return dt;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                // Closes the connection on both paths; the reader was only used inside the try.
                cn.Close();
            }
        }
         #endregion
        #region Production - Noncosumed Materials Production Report
        /// <summary>
        /// Dates arrive as strings and are sent as NVarChar, so no parsing happens here. Their text
        /// must be in a format the procedure itself can read.
        /// </summary>
        public DataTable Production_IXRARIA_NoncosumedMaterialsProduction(
             string Date1 , string Date2,
            string Client1, string Client2,
            string Operation1, string Operation2,
            string ProductStock1, string ProductStock2,
            string RawmaterialStock1, string RawmaterialStock2,
            string Employee1, string Employee2)
        {
            SqlConnection cn = new SqlConnection(GetConnectionStringERP());
            cn.Open();
            try
            {
                DataTable dt = new DataTable();
                
                SqlCommand cmd = new SqlCommand(this.SpNamePrefix + System.Reflection.MethodBase.GetCurrentMethod().Name, cn);
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                // Stored procedure parameters are matched by name, not position. Adding the raw
                // material and employee pairs before the product stock pair, unlike the
                // signature's order, does not change the call.
                cmd.Parameters.Add("@Date1", System.Data.SqlDbType.NVarChar).Value = Date1;
                cmd.Parameters.Add("@Date2", System.Data.SqlDbType.NVarChar).Value = Date2;
                cmd.Parameters.Add("@Client1", System.Data.SqlDbType.NVarChar).Value = Client1;
                cmd.Parameters.Add("@Client2", System.Data.SqlDbType.NVarChar).Value = Client2;
                cmd.Parameters.Add("@Operation1", System.Data.SqlDbType.NVarChar).Value = Operation1;
                cmd.Parameters.Add("@Operation2", System.Data.SqlDbType.NVarChar).Value = Operation2;
                cmd.Parameters.Add("@RawmaterialStock1", System.Data.SqlDbType.NVarChar).Value = RawmaterialStock1;
                cmd.Parameters.Add("@RawmaterialStock2", System.Data.SqlDbType.NVarChar).Value = RawmaterialStock2;
                cmd.Parameters.Add("@Employee1", System.Data.SqlDbType.NVarChar).Value = Employee1;
                cmd.Parameters.Add("@Employee2", System.Data.SqlDbType.NVarChar).Value = Employee2;
                cmd.Parameters.Add("@ProductStock1", System.Data.SqlDbType.NVarChar).Value = ProductStock1;
                cmd.Parameters.Add("@ProductStock2", System.Data.SqlDbType.NVarChar).Value = ProductStock2;
                // As in the other methods, zero removes the command time limit for this report.
                cmd.CommandTimeout = 0;
                SqlDataReader dr = cmd.ExecuteReader();
                dt.Load(dr);
                return dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                // Closes the connection in every case where Open succeeded, including when
                // ExecuteReader or Load threw.
                cn.Close();
            }
        }
        #endregion
        #region Purchase Module


        /// <summary>
        /// Returns every result set the procedure produces, as tables of a DataSet, rather than a
        /// single table. Status is one value, while the NotCurrent filter has three separate slots.
        /// </summary>
        public DataSet Purchase_IXRARIA_PurchaseOrders(string Stock1, string Stock2, string Current1, string Current2, string OrderDate1,
                                                           string OrderDate2, string DeliveryDate1, string DeliveryDate2, string Status,
                                                           string NotCurrent1, string NotCurrent2, string NotCurrent3)
        {
            #region Variables

            SqlConnection cn = new SqlConnection(GetConnectionStringERP());
            cn.Open();
            try
            {
                // The adapter gets the command through SelectCommand. Fill on a DataSet adds one
                // table per result set, named Table, Table1 and so on, in the order the procedure
                // returns them.
                SqlDataAdapter da = new SqlDataAdapter();
                DataSet ds = new DataSet();

                SqlCommand cmd = new SqlCommand(this.SpNamePrefix + MethodBase.GetCurrentMethod().Name, cn);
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
                // Because the connection is already open, Fill leaves it open; the finally block
                // is what closes it.
                da.Fill(ds);
                // If the procedure produces no result set, ds comes back with zero tables rather
                // than null, so a caller indexing Tables[0] should check Tables.Count first.
                return ds;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cn.Close();
            }


            #endregion
        }
        /// <summary>
        /// Same as the IXRARIA version; only the method name differs, and so only the procedure
        /// that gets called.
        /// </summary>
        public DataSet Purchase_GALDATRA_PurchaseOrders(string Stock1, string Stock2, string Current1, string Current2, string OrderDate1,
                                                          string OrderDate2, string DeliveryDate1, string DeliveryDate2, string Status,
                                                          string NotCurrent1, string NotCurrent2, string NotCurrent3)
        {
            #region Variables

            // Each call opens its own connection, so the IXRARIA and GALDATRA variants never share
            // one even when called back to back.
            SqlConnection cn = new SqlConnection(GetConnectionStringERP());
            cn.Open();
            try
            {
                SqlDataAdapter da = new SqlDataAdapter();
                DataSet ds = new DataSet();

                SqlCommand cmd = new SqlCommand(this.SpNamePrefix + MethodBase.GetCurrentMethod().Name, cn);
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
                // Any code that reads ds.Tables by index depends on the order of result sets in
                // the GALDATRA procedure, which can differ from the IXRARIA one.
                da.Fill(ds);
                return ds;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cn.Close();
            }


            #endregion
        }
        /// <summary>
        /// Fills a DataSet but returns only its first table. There are three outcomes: a filled
        /// table, an empty table when the check below fails, and null only when an exception was
        /// caught.
        /// </summary>
        public DataTable Purchase_IXRARIA_PurchaseTransactions(string Stock1, string Stock2, string Current1, string Current2, string Date1, string Date2)
        {
            #region Variables

            DataTable dt = new DataTable();
            SqlConnection cn = new SqlConnection(GetConnectionStringERP());
            cn.Open();
            try
            {
                SqlDataAdapter da = new SqlDataAdapter();
                // ds is local, but the returned table stays a member of it. Adding that table to
                // another DataSet throws unless it is removed or copied first.
                DataSet ds = new DataSet();

                SqlCommand cmd = new SqlCommand(this.SpNamePrefix + MethodBase.GetCurrentMethod().Name, cn);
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
                // When DataSetHasATableAndOneOrMoreRows returns false, the empty table made at the
                // top is returned instead. That table has no columns at all, unlike one filled by
                // the procedure.
                if (DataSetHasATableAndOneOrMoreRows(ds))
                    dt = ds.Tables[0];
                return dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cn.Close();
            }


            #endregion
        }
        /// <summary>
        /// Same as the IXRARIA version, but it calls the GALDATRA procedure.
        /// </summary>
        public DataTable Purchase_GALDATRA_PurchaseTransactions(string Stock1, string Stock2, string Current1, string Current2, string Date1, string Date2)
        {
            #region Variables

            // dt is created before the connection opens, so it is already in place as the fallback
            // return whichever way the check below goes.
            DataTable dt = new DataTable();
            SqlConnection cn = new SqlConnection(GetConnectionStringERP());
            cn.Open();
            try
            {
                SqlDataAdapter da = new SqlDataAdapter();
                DataSet ds = new DataSet();

                SqlCommand cmd = new SqlCommand(this.SpNamePrefix + MethodBase.GetCurrentMethod().Name, cn);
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
                // Any result sets after the first are dropped here; only Tables[0] can reach the
                // caller.
                if (DataSetHasATableAndOneOrMoreRows(ds))
                    dt = ds.Tables[0];
                return dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cn.Close();
            }


            #endregion
        }
        /// <summary>
        /// Takes only the Current pair and the Date pair, with no stock filter. A caller that needs
        /// to tell an error from an empty result must compare against null, since a result with no
        /// rows is returned as an empty table.
        /// </summary>
        public DataTable Purchase_IXRARIA_PurchaseEndorsement(string Current1, string Current2, string Date1, string Date2)
        {
            #region Variables

            DataTable dt = new DataTable();
            SqlConnection cn = new SqlConnection(GetConnectionStringERP());
            cn.Open();
            try
            {
                SqlDataAdapter da = new SqlDataAdapter();
                DataSet ds = new DataSet();

                SqlCommand cmd = new SqlCommand(this.SpNamePrefix + MethodBase.GetCurrentMethod().Name, cn);
                da.SelectCommand = cmd;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 0;
                cmd.Parameters.Add("@Current1", SqlDbType.NVarChar).Value = Current1;
                cmd.Parameters.Add("@Current2", SqlDbType.NVarChar).Value = Current2;
                cmd.Parameters.Add("@Date1", SqlDbType.NVarChar).Value = Date1;
                cmd.Parameters.Add("@Date2", SqlDbType.NVarChar).Value = Date2;
                // An exception from Fill skips the row check and lands in the catch, so the
                // fallback empty table is not returned on failure.
                da.Fill(ds);
                if (DataSetHasATableAndOneOrMoreRows(ds))
                    dt = ds.Tables[0];
                return dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cn.Close();
            }


            #endregion
        }
        /// <summary>
        /// Same first-table-or-empty rule as the purchase transactions methods, but it calls the
        /// GALDATRA procedure.
        /// </summary>
        public DataTable Purchase_GALDATRA_PurchaseEndorsement(string Current1, string Current2, string Date1, string Date2)
        {
            #region Variables

            DataTable dt = new DataTable();
            SqlConnection cn = new SqlConnection(GetConnectionStringERP());
            cn.Open();
            try
            {
                SqlDataAdapter da = new SqlDataAdapter();
                DataSet ds = new DataSet();

                SqlCommand cmd = new SqlCommand(this.SpNamePrefix + MethodBase.GetCurrentMethod().Name, cn);
                da.SelectCommand = cmd;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 0;
                cmd.Parameters.Add("@Current1", SqlDbType.NVarChar).Value = Current1;
                cmd.Parameters.Add("@Current2", SqlDbType.NVarChar).Value = Current2;
                cmd.Parameters.Add("@Date1", SqlDbType.NVarChar).Value = Date1;
                cmd.Parameters.Add("@Date2", SqlDbType.NVarChar).Value = Date2;
                // Fill runs the GALDATRA procedure to completion before the check below looks at
                // ds.
                da.Fill(ds);
                if (DataSetHasATableAndOneOrMoreRows(ds))
                    dt = ds.Tables[0];
                return dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cn.Close();
            }


            #endregion
        }
        /// <summary>
        /// Sends three periods, numbered 0 to 2, each as a start and end date string, together with
        /// the Stock and Current pairs. The whole DataSet comes back, so one call can return
        /// several result sets.
        /// </summary>
        public DataSet Purchase_IXRARIA_PurchaseAnalysis(string Stock1, string Stock2, string Current1, string Current2,
                                                             string StartDatePeriod0, string StartDatePeriod1, string StartDatePeriod2,
                                                             string EndDatePeriod0, string EndDatePeriod1, string EndDatePeriod2)
        {
            #region Variables

            SqlConnection cn = new SqlConnection(GetConnectionStringERP());
            cn.Open();
            try
            {
                SqlDataAdapter da = new SqlDataAdapter();
                DataSet ds = new DataSet();

                SqlCommand cmd = new SqlCommand(this.SpNamePrefix + MethodBase.GetCurrentMethod().Name, cn);
                da.SelectCommand = cmd;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 0;
                cmd.Parameters.Add("@Stock1", SqlDbType.NVarChar).Value = Stock1;
                cmd.Parameters.Add("@Stock2", SqlDbType.NVarChar).Value = Stock2;
                cmd.Parameters.Add("@Current1", SqlDbType.NVarChar).Value = Current1;
                cmd.Parameters.Add("@Current2", SqlDbType.NVarChar).Value = Current2;
                // All starts are added before all ends. Binding is by name, so this order has no
                // effect on which value each procedure parameter receives.
                cmd.Parameters.Add("@StartDatePeriod0", SqlDbType.NVarChar).Value = StartDatePeriod0;
                cmd.Parameters.Add("@StartDatePeriod1", SqlDbType.NVarChar).Value = StartDatePeriod1;
                cmd.Parameters.Add("@StartDatePeriod2", SqlDbType.NVarChar).Value = StartDatePeriod2;
                cmd.Parameters.Add("@EndDatePeriod0", SqlDbType.NVarChar).Value = EndDatePeriod0;
                cmd.Parameters.Add("@EndDatePeriod1", SqlDbType.NVarChar).Value = EndDatePeriod1;
                cmd.Parameters.Add("@EndDatePeriod2", SqlDbType.NVarChar).Value = EndDatePeriod2;
                da.Fill(ds);
                // Unlike the transactions methods, no first-table check is applied; every table
                // Fill created is returned, including empty ones.
                return ds;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cn.Close();
            }


            #endregion
        }
        /// <summary>
        /// Same period pairing as the IXRARIA version.
        /// </summary>
        public DataSet Purchase_GALDATRA_PurchaseAnalysis(string Stock1, string Stock2, string Current1, string Current2,
                                                            string StartDatePeriod0, string StartDatePeriod1, string StartDatePeriod2,
                                                            string EndDatePeriod0, string EndDatePeriod1, string EndDatePeriod2)
        {
            #region Variables

            SqlConnection cn = new SqlConnection(GetConnectionStringERP());
            cn.Open();
            try
            {
                SqlDataAdapter da = new SqlDataAdapter();
                DataSet ds = new DataSet();

                SqlCommand cmd = new SqlCommand(this.SpNamePrefix + MethodBase.GetCurrentMethod().Name, cn);
                da.SelectCommand = cmd;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 0;
                cmd.Parameters.Add("@Stock1", SqlDbType.NVarChar).Value = Stock1;
                cmd.Parameters.Add("@Stock2", SqlDbType.NVarChar).Value = Stock2;
                cmd.Parameters.Add("@Current1", SqlDbType.NVarChar).Value = Current1;
                cmd.Parameters.Add("@Current2", SqlDbType.NVarChar).Value = Current2;
                cmd.Parameters.Add("@StartDatePeriod0", SqlDbType.NVarChar).Value = StartDatePeriod0;
                cmd.Parameters.Add("@StartDatePeriod1", SqlDbType.NVarChar).Value = StartDatePeriod1;
                cmd.Parameters.Add("@StartDatePeriod2", SqlDbType.NVarChar).Value = StartDatePeriod2;
                cmd.Parameters.Add("@EndDatePeriod0", SqlDbType.NVarChar).Value = EndDatePeriod0;
                cmd.Parameters.Add("@EndDatePeriod1", SqlDbType.NVarChar).Value = EndDatePeriod1;
                cmd.Parameters.Add("@EndDatePeriod2", SqlDbType.NVarChar).Value = EndDatePeriod2;
                da.Fill(ds);
                // The caller receives the whole DataSet, so empty tables and extra result sets
                // from the GALDATRA procedure are passed through unchanged.
                return ds;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cn.Close();
            }


            #endregion
        }
        /// <summary>
        /// Takes a Current pair and an integer Month. It returns the full DataSet, which can hold
        /// several result sets for the caller to pick from.
        /// </summary>
        public DataSet Purchase_IXRARIA_SupplierEvaluation(string Current1, string Current2, int Month)
        {
            #region Variables

            SqlConnection cn = new SqlConnection(GetConnectionStringERP());
            cn.Open();
            try
            {
                SqlDataAdapter da = new SqlDataAdapter();
                DataSet ds = new DataSet();

                SqlCommand cmd = new SqlCommand(this.SpNamePrefix + MethodBase.GetCurrentMethod().Name, cn);
                da.SelectCommand = cmd;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 0;
                cmd.Parameters.Add("@Current1", SqlDbType.NVarChar).Value = Current1;
                cmd.Parameters.Add("@Current2", SqlDbType.NVarChar).Value = Current2;
                // Month is an int bound as NVarChar, so SqlClient converts it to its text form
                // before sending: a Month of 6 reaches the procedure as the string 6.
                cmd.Parameters.Add("@Month", SqlDbType.NVarChar).Value = Month;
                da.Fill(ds);
                return ds;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cn.Close();
            }


            #endregion
        }
        /// <summary>
        /// Takes a single Current value instead of a pair, plus the same integer Month, and returns
        /// the full DataSet from the details procedure.
        /// </summary>
        public DataSet Purchase_IXRARIA_SupplierEvaluation_Details(string Current, int Month)
        {
            #region Variables

            SqlConnection cn = new SqlConnection(GetConnectionStringERP());
            cn.Open();
            try
            {
                SqlDataAdapter da = new SqlDataAdapter();
                DataSet ds = new DataSet();

                SqlCommand cmd = new SqlCommand(this.SpNamePrefix + MethodBase.GetCurrentMethod().Name, cn);
                da.SelectCommand = cmd;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 0;
                // Same null rule as the other string parameters: a null Current is treated as not
                // supplied, not as SQL NULL.
                cmd.Parameters.Add("@Current", SqlDbType.NVarChar).Value = Current;
                cmd.Parameters.Add("@Month", SqlDbType.NVarChar).Value = Month;
                da.Fill(ds);
                return ds;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cn.Close();
            }


            #endregion
        }
        /// <summary>
        /// Same as the IXRARIA version, month sent as text.
        /// </summary>
        public DataSet Purchase_GALDATRA_SupplierEvaluation(string Current1, string Current2, int Month)
        {
            #region Variables

            SqlConnection cn = new SqlConnection(GetConnectionStringERP());
            cn.Open();
            try
            {
                SqlDataAdapter da = new SqlDataAdapter();
                DataSet ds = new DataSet();

                // GetCurrentMethod yields Purchase_GALDATRA_SupplierEvaluation here, and the
                // prefix is put in front of that to form the procedure name.
                SqlCommand cmd = new SqlCommand(this.SpNamePrefix + MethodBase.GetCurrentMethod().Name, cn);
                da.SelectCommand = cmd;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 0;
                cmd.Parameters.Add("@Current1", SqlDbType.NVarChar).Value = Current1;
                cmd.Parameters.Add("@Current2", SqlDbType.NVarChar).Value = Current2;
                cmd.Parameters.Add("@Month", SqlDbType.NVarChar).Value = Month;
                da.Fill(ds);
                return ds;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cn.Close();
            }


            #endregion
        }
        /// <summary>
        /// Same as the IXRARIA details method.
        /// </summary>
        public DataSet Purchase_GALDATRA_SupplierEvaluation_Details(string Current, int Month)
        {
            #region Variables

            SqlConnection cn = new SqlConnection(GetConnectionStringERP());
            cn.Open();
            try
            {
                SqlDataAdapter da = new SqlDataAdapter();
                DataSet ds = new DataSet();

                SqlCommand cmd = new SqlCommand(this.SpNamePrefix + MethodBase.GetCurrentMethod().Name, cn);
                da.SelectCommand = cmd;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 0;
                cmd.Parameters.Add("@Current", SqlDbType.NVarChar).Value = Current;
                cmd.Parameters.Add("@Month", SqlDbType.NVarChar).Value = Month;
                // All result sets come back in ds; nothing here selects or checks a table.
                da.Fill(ds);
                return ds;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cn.Close();
            }


            #endregion
        }
        /// <summary>
        /// Reads the first result set with a data reader, as the production methods do, rather than
        /// through an adapter. ReportType is passed unchanged, so which values it accepts is up to
        /// the procedure.
        /// </summary>
        public DataTable Purchase_IXRARIA_MonthlyPurchaseQuantitiesAmounts(string Current1, string Current2, string Stock1, string Stock2, string ReportType)
        {
            SqlConnection cn = new SqlConnection(GetConnectionStringERP());
            cn.Open();
            try
            {
                DataTable dt = new DataTable();

                SqlCommand cmd = new SqlCommand(this.SpNamePrefix + System.Reflection.MethodBase.GetCurrentMethod().Name, cn);
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandTimeout = 0;
                // Stock is added before Current, the reverse of the signature's order. By-name
                // binding makes this order irrelevant to the call.
                cmd.Parameters.Add("@Stock1", System.Data.SqlDbType.NVarChar).Value = Stock1;
                cmd.Parameters.Add("@Stock2", System.Data.SqlDbType.NVarChar).Value = Stock2;
                cmd.Parameters.Add("@Current1", System.Data.SqlDbType.NVarChar).Value = Current1;
                cmd.Parameters.Add("@Current2", System.Data.SqlDbType.NVarChar).Value = Current2;
                cmd.Parameters.Add("@ReportType", System.Data.SqlDbType.NVarChar).Value = ReportType;

                SqlDataReader dr = cmd.ExecuteReader();
                dt.Load(dr);
                // A successful call returns a table even when no rows match, so null here means
                // only that the catch ran.
                return dt;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cn.Close();
            }
        }
        /// <summary>
        /// Same as the IXRARIA version, but it calls the GALDATRA procedure.
        /// </summary>
        public DataTable Purchase_GALDATRA_MonthlyPurchaseQuantitiesAmounts(string Current1, string Current2, string Stock1, string Stock2, string ReportType)
        {
            SqlConnection cn = new SqlConnection(GetConnectionStringERP());
            cn.Open();
            try
            {
                DataTable dt = new DataTable();

                SqlCommand cmd = new SqlCommand(this.SpNamePrefix + System.Reflection.MethodBase.GetCurrentMethod().Name, cn);
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandTimeout = 0;
                cmd.Parameters.Add("@Stock1", System.Data.SqlDbType.NVarChar).Value = Stock1;
                cmd.Parameters.Add("@Stock2", System.Data.SqlDbType.NVarChar).Value = Stock2;
                cmd.Parameters.Add("@Current1", System.Data.SqlDbType.NVarChar).Value = Current1;
                cmd.Parameters.Add("@Current2", System.Data.SqlDbType.NVarChar).Value = Current2;
                cmd.Parameters.Add("@ReportType", System.Data.SqlDbType.NVarChar).Value = ReportType;

                // Same reader-and-Load sequence as the IXRARIA version; only the first result set
                // of the GALDATRA procedure is kept.
                SqlDataReader dr = cmd.ExecuteReader();
                dt.Load(dr);
                // Returning from inside try still triggers the finally block below, which closes
                // the connection after Load has finished reading.
                return dt;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                // Runs on both paths, so the connection opened for this call is closed before
                // control returns to the caller.
                cn.Close();
            }
        }
        #endregion



    }

}
