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
        /// Runs the stored procedure whose name is the prefix plus this method's name, so renaming
        /// the method breaks the call. Returns every result set the procedure yields, or null after
        /// showing the error.
        /// </summary>
        public DataSet Logistics_DIZAYN_SubcontractingOutputInput(string Date1, string Date2, string Current1, string Current2, string Stock1, string Stock2)
        {
            SqlConnection myConnection = new SqlConnection(GetConnectionStringERP());
            // The connection is opened before the try, so a failure to open is neither shown nor
            // turned into null but thrown to the caller.
            myConnection.Open();
            try
            {
                SqlDataAdapter mySqlDataAdapter = new SqlDataAdapter();
                DataSet ds = new DataSet();
                SqlCommand myCommand = new SqlCommand(SpNamePrefix + MethodBase.GetCurrentMethod().Name, myConnection);

                mySqlDataAdapter.SelectCommand = myCommand;
                myCommand.CommandType = CommandType.StoredProcedure;

                //Timeout Gecilmedigi icin yapildi.
                myCommand.CommandTimeout = 0;

                myCommand.Parameters.Add("@Date1", SqlDbType.NVarChar).Value = Date1;
                myCommand.Parameters.Add("@Date2", SqlDbType.NVarChar).Value = Date2;
                myCommand.Parameters.Add("@Current1", SqlDbType.NVarChar).Value = Current1;
                myCommand.Parameters.Add("@Current2", SqlDbType.NVarChar).Value = Current2;
                myCommand.Parameters.Add("@Stock1", SqlDbType.NVarChar).Value = Stock1;
                myCommand.Parameters.Add("@Stock2", SqlDbType.NVarChar).Value = Stock2;

                // Fill leaves an already-open connection open, so closing it in finally is still
                // needed.
                mySqlDataAdapter.Fill(ds);

                return ds;
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
                return null;
            }
            finally
            {
                myConnection.Close();
            }
        }
    }
}
