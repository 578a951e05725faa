/*
 * Three lookups for the production notification terminal: job figures, problem codes of a list,
 * and process-control measurement lines. Each opens an ERP connection and runs the stored
 * procedure named SpNamePrefix plus its own method name, with a single NVarChar key. The rows are
 * loaded into a DataTable through a data reader. On an error inside the try, the message is shown
 * and null is returned; the connection is closed in finally either way.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;

namespace Pelroto.Classes
{
    /// <summary>
    /// The production notification terminal's calls.
    /// </summary>
    public partial class DBTasks
    {
        #region Production ProductionNotification

        /// <summary>
        /// The work order figures of a job (İş No): work order number, total, produced and
        /// balance quantities, quantity in a box and unit.
        /// </summary>
        public DataTable Production_DIZAYN_ProductionNotification_Job(string JobNo)
        {
            DataTable dt = new DataTable();
            SqlConnection connection = new SqlConnection(GetConnectionStringERP());
            // Open sits outside the try, so a connection failure reaches the caller instead of the
            // message box.
            connection.Open();
            try
            {
                // The procedure name comes from reflection on this method, so the method name must
                // match the stored procedure after SpNamePrefix.
                SqlCommand command = new SqlCommand(SpNamePrefix + MethodBase.GetCurrentMethod().Name, connection);
                command.CommandType = CommandType.StoredProcedure;
                // A timeout of 0 lets the call wait as long as the server needs.
                command.CommandTimeout = 0;
                command.Parameters.Add("@JobNo", SqlDbType.NVarChar).Value = JobNo;

                SqlDataReader reader = command.ExecuteReader();
                // DataTable.Load builds its columns from the reader's schema, so a key with no
                // match still returns a table with columns and zero rows, not null.
                dt.Load(reader);

                return dt;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
                // Null here means the query failed and the user has already seen the message.
                return null;
            }
            finally
            {
                // Closing the connection also ends the reader, which is not closed separately.
                connection.Close();
            }
        }

        /// <summary>
        /// The problem / fault codes of a maintenance request list (GECOUST SRVBPRI: factory
        /// maintenance, SRVPPRI: mould maintenance).
        /// </summary>
        public DataTable Production_DIZAYN_ProductionNotification_ProblemCodes(string ListCode)
        {
            DataTable dt = new DataTable();
            SqlConnection connection = new SqlConnection(GetConnectionStringERP());
            connection.Open();
            try
            {
                SqlCommand command = new SqlCommand(SpNamePrefix + MethodBase.GetCurrentMethod().Name, connection);
                command.CommandType = CommandType.StoredProcedure;
                command.CommandTimeout = 0;
                command.Parameters.Add("@ListCode", SqlDbType.NVarChar).Value = ListCode;

                SqlDataReader reader = command.ExecuteReader();
                // A list code with no entries returns a table that has columns but no rows.
                dt.Load(reader);

                return dt;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
                return null;
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// The measurement lines of a process-control record (QVAL02T): characteristic, its type
        /// and the measured values.
        /// </summary>
        public DataTable Production_DIZAYN_ProductionNotification_ProcessControl(string RecordNo)
        {
            DataTable dt = new DataTable();
            SqlConnection connection = new SqlConnection(GetConnectionStringERP());
            connection.Open();
            try
            {
                SqlCommand command = new SqlCommand(SpNamePrefix + MethodBase.GetCurrentMethod().Name, connection);
                command.CommandType = CommandType.StoredProcedure;
                command.CommandTimeout = 0;
                command.Parameters.Add("@RecordNo", SqlDbType.NVarChar).Value = RecordNo;

                SqlDataReader reader = command.ExecuteReader();
                // A record number with no lines returns a table that has columns but no rows.
                dt.Load(reader);

                return dt;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
                return null;
            }
            finally
            {
                connection.Close();
            }
        }

        #endregion
    }
}
