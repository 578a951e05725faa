using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Pelroto.Classes
{
    public partial class DBTasks
    {
        /// <summary>
        /// Training lines (one per employee) whose training date is in the range; an empty result
        /// gives an empty table, a failure null.
        /// </summary>
        public DataTable HumanResources_DIZAYN_Educations(string Date1, string Date2)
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

                // An empty result gives an empty DataTable with no columns, so a bound grid shows
                // no headers. Only a failure returns null.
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
    }
}
