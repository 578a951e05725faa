// Stand-in for Microsoft.ApplicationBlocks.Data.SqlHelper (the Data Access Application Block,
// not served by any registry here): the ExecuteDataset overloads that Pelroto's DBTasks calls,
// over System.Data.SqlClient.
using System.Data;
using System.Data.SqlClient;

namespace Microsoft.ApplicationBlocks.Data
{
    public sealed class SqlHelper
    {
        private SqlHelper() { }

        public static DataSet ExecuteDataset(string connectionString, CommandType commandType, string commandText)
        {
            return ExecuteDataset(connectionString, commandType, commandText, (SqlParameter[])null);
        }

        public static DataSet ExecuteDataset(string connectionString, CommandType commandType, string commandText, params SqlParameter[] commandParameters)
        {
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                connection.Open();
                using (SqlCommand command = new SqlCommand(commandText, connection))
                {
                    command.CommandType = commandType;
                    // A timeout of 0 lets a command run with no time limit; the Data Access
                    // Application Block leaves the SqlCommand default of 30 seconds.
                    command.CommandTimeout = 0;
                    if (commandParameters != null)
                        foreach (SqlParameter p in commandParameters)
                        {
                            if (p == null) continue;
                            if ((p.Direction == ParameterDirection.Input || p.Direction == ParameterDirection.InputOutput) && p.Value == null)
                                p.Value = System.DBNull.Value;
                            command.Parameters.Add(p);
                        }
                    DataSet ds = new DataSet();
                    using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                        adapter.Fill(ds);
                    command.Parameters.Clear();
                    return ds;
                }
            }
        }
    }
}
