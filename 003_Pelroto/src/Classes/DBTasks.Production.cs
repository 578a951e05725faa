using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.ApplicationBlocks.Data;

namespace Pelroto.Classes
{
    /// <summary>
    /// The Production screens' calls (issue 13): live workstation status board.
    /// </summary>
    public partial class DBTasks
    {
        #region Production LiveClientStatus

        /// <summary>
        /// The live status board's boxes: one row per workstation of the ranges whose status is
        /// one of StatusList (sent as @Status1, @Status2 …; an empty slot matches nothing). The
        /// upper bounds come as "ŞŞŞ" when left blank.
        /// </summary>
        public DataTable Production_DIZAYN_LiveClientStatus(string MPS1, string MPS2, string Stock1, string Stock2, string Client1, string Client2, string Operation1, string Operation2, string Employee1, string Employee2, string Department1, string Department2, string[] StatusList)
        {
            SqlConnection cn = new SqlConnection(GetConnectionStringERP());
            cn.Open();
            try
            {
                DataTable dt = new DataTable();

                SqlCommand cmd = new SqlCommand(this.SpNamePrefix + System.Reflection.MethodBase.GetCurrentMethod().Name, cn);
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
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
                for (int i = 0; i < StatusList.Length; i++)
                {
                    cmd.Parameters.Add("@Status" + (i + 1).ToString(), SqlDbType.NVarChar).Value = StatusList[i];
                }
                cmd.CommandTimeout = 0;
                SqlDataReader dr = cmd.ExecuteReader();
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
                cn.Close();
            }
        }

        #endregion
    }
}
