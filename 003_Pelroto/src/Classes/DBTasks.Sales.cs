/*
 * Runs sales-analysis, endorsement, monthly-quantity and product-management queries against the
 * ERP database, and saves a product's 'Tezgah Kodu' list. Each read method opens its own
 * connection from GetConnectionStringERP. It calls a stored procedure named SpNamePrefix plus the
 * method's own name, passes every argument as NVarChar and sets no timeout. Reads return a DataSet
 * or DataTable. Once the connection is open, any exception is shown in a MessageBox and the method
 * returns null, so callers must test for null. The save method is the only writer: it wraps a
 * delete and per-row procedure calls in one transaction.
 */
using DevExpress.XtraReports.UI;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Microsoft.ApplicationBlocks.Data;
using Pelroto.Models;
using System.Reflection;
using DevExpress.XtraSpreadsheet;

namespace Pelroto.Classes
{
    public partial class DBTasks
    {
        #region Sales

        /// <summary>
        /// Returns one table per result set the procedure yields. The three
        /// StartDatePeriod/EndDatePeriod pairs and the Stock1/Stock2 and Current1/Current2 pairs
        /// arrive as strings, so their format must be one the procedure can convert.
        /// </summary>
        public DataSet Sales_DIZAYN_SalesAnalysis(string Stock1, string Stock2, string Current1, string Current2, string StartDatePeriod0, string StartDatePeriod1, string StartDatePeriod2, string EndDatePeriod0, string EndDatePeriod1, string EndDatePeriod2)
        {
            using (SqlConnection conn = new SqlConnection(GetConnectionStringERP()))
            {
                // Opening sits outside the try, so a failed open reaches the caller as an
                // exception instead of a MessageBox and null.
                conn.Open();

                try
                {
                    SqlDataAdapter da = new SqlDataAdapter();
                    DataSet dsSonuc = new DataSet();

                    // The procedure name comes from reflection. Renaming this method changes the
                    // procedure it calls, so Sales_DIZAYN_SalesAnalysis must exist in the database
                    // behind SpNamePrefix.
                    SqlCommand cmd = new SqlCommand(SpNamePrefix + MethodBase.GetCurrentMethod().Name, conn);
                    da.SelectCommand = cmd;
                    cmd.CommandType = CommandType.StoredProcedure;
                    // A timeout of 0 lets the command run with no time limit, so the calling
                    // thread waits until the server answers.
                    cmd.CommandTimeout = 0;
                    // A null argument leaves Value null, which ADO.NET treats as an unsupplied
                    // parameter. The procedure's default then applies, or the call fails if it has
                    // none.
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

                    // Because conn is already open, Fill uses it and leaves it open. Each result
                    // set becomes its own table in dsSonuc.
                    da.Fill(dsSonuc);

                    return dsSonuc;

                }
                catch (Exception ex)
                {
                    // The error is reported to the user here and turned into null, so the caller
                    // sees no exception.
                    MessageBox.Show(ex.Message);
                    return null;
                }
                finally
                {
                    // Close runs before the using block disposes conn, so the connection is
                    // released on both the success and the error path.
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Same parameters and shape as the DIZAYN analysis. Only the reflected procedure name
        /// differs, so the two can diverge only inside the database.
        /// </summary>
        public DataSet Sales_GALDATRA_SalesAnalysis(string Stock1, string Stock2, string Current1, string Current2, string StartDatePeriod0, string StartDatePeriod1, string StartDatePeriod2, string EndDatePeriod0, string EndDatePeriod1, string EndDatePeriod2)
        {
            using (SqlConnection conn = new SqlConnection(GetConnectionStringERP()))
            {
                conn.Open();

                try
                {
                    SqlDataAdapter da = new SqlDataAdapter();
                    DataSet dsSonuc = new DataSet();

                    SqlCommand cmd = new SqlCommand(SpNamePrefix + MethodBase.GetCurrentMethod().Name, conn);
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

                    da.Fill(dsSonuc);

                    return dsSonuc;

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return null;
                }
                finally
                {
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Returns the first table of the results, an empty DataTable when
        /// DataSetHasATableAndOneOrMoreRows returns false, or null after an error. Any further
        /// result sets are discarded.
        /// </summary>
        public DataTable Sales_GALDATRA_SalesEndorsement(string Current1, string Current2, string Date1, string Date2)
        {
            // Starting from a new table means a query with no rows gives a non-null table with no
            // columns, not null.
            DataTable dt = new DataTable();

            using (SqlConnection conn = new SqlConnection(GetConnectionStringERP()))
            {
                conn.Open();

                try
                {
                    SqlDataAdapter da = new SqlDataAdapter();
                    DataSet ds = new DataSet();

                    SqlCommand cmd = new SqlCommand(SpNamePrefix + MethodBase.GetCurrentMethod().Name, conn);
                    da.SelectCommand = cmd;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandTimeout = 0;
                    cmd.Parameters.Add("@Current1", SqlDbType.NVarChar).Value = Current1;
                    cmd.Parameters.Add("@Current2", SqlDbType.NVarChar).Value = Current2;
                    cmd.Parameters.Add("@Date1", SqlDbType.NVarChar).Value = Date1;
                    cmd.Parameters.Add("@Date2", SqlDbType.NVarChar).Value = Date2;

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
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// This behaves like the GALDATRA endorsement: an empty table when there are no rows, and
        /// null on error.
        /// </summary>
        public DataTable Sales_DIZAYN_SalesEndorsement(string Current1, string Current2, string Date1, string Date2)
        {
            DataTable dt = new DataTable();

            using (SqlConnection conn = new SqlConnection(GetConnectionStringERP()))
            {
                conn.Open();

                try
                {
                    SqlDataAdapter da = new SqlDataAdapter();
                    DataSet ds = new DataSet();

                    // Reflection resolves this to Sales_DIZAYN_SalesEndorsement, which is all that
                    // separates this method from its GALDATRA twin.
                    SqlCommand cmd = new SqlCommand(SpNamePrefix + MethodBase.GetCurrentMethod().Name, conn);
                    da.SelectCommand = cmd;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandTimeout = 0;
                    cmd.Parameters.Add("@Current1", SqlDbType.NVarChar).Value = Current1;
                    cmd.Parameters.Add("@Current2", SqlDbType.NVarChar).Value = Current2;
                    cmd.Parameters.Add("@Date1", SqlDbType.NVarChar).Value = Date1;
                    cmd.Parameters.Add("@Date2", SqlDbType.NVarChar).Value = Date2;

                    da.Fill(ds);

                    // When the check fails, dt keeps its initial empty, column-less value. Callers
                    // that read columns by name must handle a table with no schema.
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
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Reads through a SqlDataReader into a DataTable instead of an adapter. DataTable.Load
        /// takes one result set, so any later ones the procedure returns are not in the result.
        /// </summary>
        public DataTable Sales_DIZAYN_MonthlySalesQuantitiesAmounts(string Current1, string Current2, string Stock1, string Stock2, string ReportType)
        {
            using (SqlConnection conn = new SqlConnection(GetConnectionStringERP()))
            {
                conn.Open();

                try
                {
                    DataTable dtSonuc = new DataTable();

                    SqlCommand cmd = new SqlCommand(SpNamePrefix + MethodBase.GetCurrentMethod().Name, conn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandTimeout = 0;
                    // Parameters bind by name, so adding Stock before Current does not matter even
                    // though the signature lists Current first. ReportType is passed through
                    // unchecked.
                    cmd.Parameters.Add("@Stock1", SqlDbType.NVarChar).Value = Stock1;
                    cmd.Parameters.Add("@Stock2", SqlDbType.NVarChar).Value = Stock2;
                    cmd.Parameters.Add("@Current1", SqlDbType.NVarChar).Value = Current1;
                    cmd.Parameters.Add("@Current2", SqlDbType.NVarChar).Value = Current2;
                    cmd.Parameters.Add("@ReportType", SqlDbType.NVarChar).Value = ReportType;

                    // The reader stays tied to conn, which closes it in finally. While the reader
                    // is open, no other command can run on conn.
                    SqlDataReader dr = cmd.ExecuteReader();

                    dtSonuc.Load(dr);

                    return dtSonuc;

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return null;
                }
                finally
                {
                    conn.Close();
                }
            }
        }

        #endregion

        #region Project Dizayn

        /// <summary>
        /// Returns every result set of the product procedure for one Stock code as tables of
        /// dsSonuc, or null after an error.
        /// </summary>
        public DataSet Project_DIZAYN_ProductManagement(string Stock)
        {

            using (SqlConnection conn = new SqlConnection(GetConnectionStringERP()))
            {
                conn.Open();

                try
                {
                    SqlDataAdapter da = new SqlDataAdapter();
                    DataSet dsSonuc = new DataSet();

                    SqlCommand cmd = new SqlCommand(SpNamePrefix + MethodBase.GetCurrentMethod().Name, conn);
                    da.SelectCommand = cmd;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandTimeout = 0;
                    cmd.Parameters.Add("@Stock", SqlDbType.NVarChar).Value = Stock;

                    da.Fill(dsSonuc);

                    return dsSonuc;

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return null;
                }
                finally
                {
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Replaces the saved 'Tezgah Kodu' list for one Stock. It deletes all rows with that KOD,
        /// then calls the save procedure once per usable row, all in one transaction. Either the
        /// whole new list lands or the old one survives. An empty table commits just the delete,
        /// which clears the list.
        /// </summary>
        public ResultModel Project_DIZAYN_ProductManagement_NotWorkingClients_Save(string Stock, DataTable dtNotWorkingClients)
        {
            ResultModel xResult = new ResultModel();

            using (SqlConnection conn = new SqlConnection(GetConnectionStringERP()))
            {

                conn.Open();

                // The transaction begins before the try so the catch can roll it back. Every
                // command below must set Transaction, or ADO.NET rejects it while a local
                // transaction is pending on conn.
                SqlTransaction sqlTran = conn.BeginTransaction();

                try
                {
                    SqlCommand cmd = new SqlCommand("delete from _UA_CALISMAYAN_TEZGAHLAR where KOD = @Stock", conn);
                    // A null Stock becomes an empty string here, so the delete then targets rows
                    // whose KOD is empty.
                    cmd.Parameters.Add("@Stock", SqlDbType.NVarChar).Value = Stock ?? string.Empty;
                    cmd.Transaction = sqlTran;
                    cmd.ExecuteNonQuery();

                    foreach (DataRow dr in dtNotWorkingClients.Rows)
                    {
                        // Deleted rows are skipped before any field is read, because reading a
                        // column of a deleted DataRow throws.
                        if (dr.RowState == DataRowState.Deleted)
                            continue;

                        // Rows whose code is DBNull, empty or only whitespace are not saved. For
                        // example, a row with code "  " is dropped.
                        if (dr["Tezgah Kodu"] == DBNull.Value)
                            continue;

                        if (String.IsNullOrWhiteSpace(dr["Tezgah Kodu"].ToString()))
                            continue;

                        // This procedure name is fixed rather than reflected, and it lacks the
                        // DIZAYN part of the method name.
                        SqlCommand cmd2 = new SqlCommand(SpNamePrefix + "Project_ProductManagement_NotWorkingClients_Save", conn);
                        cmd2.CommandType = CommandType.StoredProcedure;
                        cmd2.CommandTimeout = 0;
                        cmd2.Transaction = sqlTran;

                        // A missing 'Satır No' is sent as SQL NULL through SqlInt32.Null. Any
                        // other value must convert to int, or the call throws and the whole save
                        // rolls back.
                        cmd2.Parameters.Add("@RowNumber", SqlDbType.Int).Value = dr["Satır No"] == DBNull.Value ? (object)System.Data.SqlTypes.SqlInt32.Null : dr["Satır No"];
                        cmd2.Parameters.Add("@Stock", SqlDbType.NVarChar).Value = Stock;
                        cmd2.Parameters.Add("@Client", SqlDbType.NVarChar).Value = dr["Tezgah Kodu"] == DBNull.Value ? (object)System.Data.SqlTypes.SqlString.Null : dr["Tezgah Kodu"];
                        cmd2.ExecuteNonQuery();
                    }

                    // Commit happens only after every row has succeeded. A failure on the third
                    // row, say, undoes the delete and the first two saves.
                    sqlTran.Commit();
                    return new ResultModel { ResultBit = true, ResultStr = "Kayıt Başarılı." };

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    // Rollback follows the modal MessageBox, so the transaction stays open until
                    // the user dismisses the message.
                    sqlTran.Rollback();
                    // The failure is reported twice: once in the MessageBox, and once in ResultStr
                    // with ResultBit false.
                    return new ResultModel { ResultBit = false, ResultStr = ex.Message };
                }
                finally
                {
                    conn.Close();
                }
            }
        }
        #endregion
    }
}
