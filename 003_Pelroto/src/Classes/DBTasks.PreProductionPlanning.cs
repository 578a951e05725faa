using Microsoft.ApplicationBlocks.Data;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;

namespace Pelroto.Classes
{
    public partial class DBTasks
    {
        #region Planning/PreProductionPlanning

        /// <summary>
        /// The pre-production plan saved under RecordNo: Tables[0] is its header (Notes, StartDate,
        /// EndDate; no row for a week not saved yet), Tables[1] its rows with the ERP names and
        /// figures the plan grid shows. Returns null after showing the error.
        /// </summary>
        public DataSet Planning_DIZAYN_PreProductionPlanning(string RecordNo)
        {
            try
            {
                return SqlHelper.ExecuteDataset(GetConnectionStringERP(), CommandType.StoredProcedure, SpNamePrefix + MethodBase.GetCurrentMethod().Name,
                    new SqlParameter("@RecordNo", RecordNo));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// The open sales-order lines with a balance left, by revised delivery date, that the plan
        /// and its weekly summary are weighed against. Returns null after showing the error.
        /// </summary>
        public DataTable Planning_DIZAYN_PreProductionPlanning_SalesOrdersPool()
        {
            try
            {
                DataSet ds = SqlHelper.ExecuteDataset(GetConnectionStringERP(), CommandType.StoredProcedure, SpNamePrefix + MethodBase.GetCurrentMethod().Name);
                return ds.Tables[0];
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
        }

        #endregion Planning/PreProductionPlanning
    }
}
