using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Pelroto.Classes
{
    /// <summary>
    /// Sales section procedures (issue 10) that the other DBTasks pieces lack.
    /// </summary>
    public partial class DBTasks
    {
        /// <summary>
        /// Sales lines of the ranges for Sales/DIZAYN_SalesTransactions (MC_Sales_DIZAYN_SalesTransactions,
        /// ERP connection). The first table when it has rows, else an empty DataTable; null only after
        /// an error has been shown.
        /// </summary>
        public DataTable Sales_DIZAYN_SalesTransactions(string Stock1, string Stock2, string Current1, string Current2, string Date1, string Date2)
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
