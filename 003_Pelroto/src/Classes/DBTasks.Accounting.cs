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
        /// <summary>
        /// Incoming inspections of the supplier and stock ranges between the two dates ("yyyy/MM/dd"),
        /// for the "Giriş Kontrol" item of the current-account menus. Returns the procedure's table,
        /// which may have no rows, or null after showing the error.
        /// </summary>
        public DataTable Quality_DIZAYN_IncomingControl(string Current1, string Current2, string Stock1, string Stock2, string Date1, string Date2)
        {
            try
            {
                DataSet ds = SqlHelper.ExecuteDataset(GetConnectionStringERP(), CommandType.StoredProcedure, SpNamePrefix + MethodBase.GetCurrentMethod().Name, new SqlParameter("@Current1", Current1), new SqlParameter("@Current2", Current2), new SqlParameter("@Stock1", Stock1), new SqlParameter("@Stock2", Stock2), new SqlParameter("@Date1", Date1), new SqlParameter("@Date2", Date2));
                return ds.Tables[0];
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Same contract as Quality_DIZAYN_IncomingControl, calling the procedure named after this
        /// method.
        /// </summary>
        public DataTable Quality_GALDATRA_IncomingControl(string Current1, string Current2, string Stock1, string Stock2, string Date1, string Date2)
        {
            try
            {
                DataSet ds = SqlHelper.ExecuteDataset(GetConnectionStringERP(), CommandType.StoredProcedure, SpNamePrefix + MethodBase.GetCurrentMethod().Name, new SqlParameter("@Current1", Current1), new SqlParameter("@Current2", Current2), new SqlParameter("@Stock1", Stock1), new SqlParameter("@Stock2", Stock2), new SqlParameter("@Date1", Date1), new SqlParameter("@Date2", Date2));
                return ds.Tables[0];
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
        }
    }
}
