/*
 * Two report queries, each running a stored procedure named SpNamePrefix plus the calling method's
 * own name, read through reflection. Renaming either method therefore changes which procedure
 * runs. Each method opens its own ERP connection, sends every filter as an NVarChar parameter and
 * fills a DataSet. It returns the first table when it has rows and a fresh empty table otherwise.
 * Any error inside the try is shown in a message box and gives null, so callers must handle three
 * outcomes: rows, an empty table, or null. The connection is always closed in finally.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;

namespace Pelroto.Classes
{
    public partial class DBTasks
    {
        /// <summary>
        /// Final-control records (QVAL02E) of the stock and account ranges between the two dates,
        /// for uf.DIZAYN_FinalControl. Returns null after showing the error.
        /// </summary>
        public DataTable Quality_DIZAYN_FinalControl(string Current1, string Current2, string Stock1, string Stock2, DateTime Date1, DateTime Date2)
        {
            DataTable dt = new DataTable();
            // Open runs before the try, so a failure to connect is thrown to the caller instead of
            // being shown in a message box.
            SqlConnection sqlConnection = new SqlConnection(GetConnectionStringERP());
            sqlConnection.Open();
            try
            {
                using (SqlDataAdapter adp = new SqlDataAdapter())
                {
                    DataSet ds = new DataSet();
                    // For example, this method calls the procedure SpNamePrefix +
                    // "Quality_DIZAYN_FinalControl".
                    using (SqlCommand cmd = new SqlCommand(SpNamePrefix + MethodBase.GetCurrentMethod().Name, sqlConnection))
                    {
                        adp.SelectCommand = cmd;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.Add("@Current1", SqlDbType.NVarChar).Value = Current1;
                        cmd.Parameters.Add("@Current2", SqlDbType.NVarChar).Value = Current2;
                        cmd.Parameters.Add("@Stock1", SqlDbType.NVarChar).Value = Stock1;
                        cmd.Parameters.Add("@Stock2", SqlDbType.NVarChar).Value = Stock2;
                        // Dates travel as text: 5 March 2024 becomes "2024-03-05", so the
                        // procedure receives strings, not date values, and the time of day is
                        // dropped.
                        cmd.Parameters.Add("@Date1", SqlDbType.NVarChar).Value = Date1.ToString("yyyy-MM-dd");
                        cmd.Parameters.Add("@Date2", SqlDbType.NVarChar).Value = Date2.ToString("yyyy-MM-dd");
                        // A CommandTimeout of 0 makes ADO.NET wait without limit, so a slow report
                        // blocks the calling thread until the server answers.
                        cmd.CommandTimeout = 0;
                        adp.Fill(ds);
                        // When the check fails, the empty DataTable created above is returned, so
                        // "no rows" is distinct from the null returned on error.
                        if (DataSetHasATableAndOneOrMoreRows(ds))
                            dt = ds.Tables[0];
                        // Returning from inside the using blocks disposes the command and adapter
                        // first; the finally block then closes the connection.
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
                // Close runs on every path, including the early return null from the catch block.
                sqlConnection.Close();
            }
        }

        /// <summary>
        /// Work orders (MMPS10E) in the given ranges with their planned, produced and remaining
        /// quantities and the hours left on their workstation, for uf.DIZAYN_ProductionFullness.
        /// An empty range end is open; Status "Açık" / "Kapalı" keeps open or closed orders only.
        /// </summary>
        public DataTable Planning_DIZAYN_ProductionFullness(string Current1, string Current2, string Stock1, string Stock2, string Client1, string Client2, string Operation1, string Operation2, string Workorder1, string Workorder2, string Status, string Employee, DateTime? Date1, DateTime? Date2)
        {
            DataTable dt = new DataTable();
            SqlConnection sqlConnection = new SqlConnection(GetConnectionStringERP());
            sqlConnection.Open();
            try
            {
                using (SqlDataAdapter adp = new SqlDataAdapter())
                {
                    DataSet ds = new DataSet();
                    // The procedure name follows the method name, for example SpNamePrefix +
                    // "Planning_DIZAYN_ProductionFullness".
                    using (SqlCommand cmd = new SqlCommand(SpNamePrefix + MethodBase.GetCurrentMethod().Name, sqlConnection))
                    {
                        adp.SelectCommand = cmd;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.Add("@Current1", SqlDbType.NVarChar).Value = Current1;
                        cmd.Parameters.Add("@Current2", SqlDbType.NVarChar).Value = Current2;
                        cmd.Parameters.Add("@Stock1", SqlDbType.NVarChar).Value = Stock1;
                        cmd.Parameters.Add("@Stock2", SqlDbType.NVarChar).Value = Stock2;
                        cmd.Parameters.Add("@Client1", SqlDbType.NVarChar).Value = Client1;
                        cmd.Parameters.Add("@Client2", SqlDbType.NVarChar).Value = Client2;
                        cmd.Parameters.Add("@Operation1", SqlDbType.NVarChar).Value = Operation1;
                        cmd.Parameters.Add("@Operation2", SqlDbType.NVarChar).Value = Operation2;
                        cmd.Parameters.Add("@Workorder1", SqlDbType.NVarChar).Value = Workorder1;
                        cmd.Parameters.Add("@Workorder2", SqlDbType.NVarChar).Value = Workorder2;
                        cmd.Parameters.Add("@Status", SqlDbType.NVarChar).Value = Status;
                        cmd.Parameters.Add("@Employee", SqlDbType.NVarChar).Value = Employee;
                        // A missing date, or default(DateTime), which equals DateTime.MinValue, is
                        // sent as "". Any later date is sent as yyyy-MM-dd, for example 2024-01-31
                        // → "2024-01-31".
                        cmd.Parameters.Add("@Date1", SqlDbType.NVarChar).Value = Date1.HasValue && Date1.Value > DateTime.MinValue ? Date1.Value.ToString("yyyy-MM-dd") : "";
                        cmd.Parameters.Add("@Date2", SqlDbType.NVarChar).Value = Date2.HasValue && Date2.Value > DateTime.MinValue ? Date2.Value.ToString("yyyy-MM-dd") : "";
                        cmd.CommandTimeout = 0;
                        adp.Fill(ds);
                        if (DataSetHasATableAndOneOrMoreRows(ds))
                            dt = ds.Tables[0];
                        // Callers get the first result table only when it has rows; otherwise they
                        // get the empty table created at the top, or null from the catch block.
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
    }
}
