using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;

namespace Pelroto.Classes
{
    // Balance-aging queries of IXRARIA (issue 8), the same contract as the GALDATRA ones in DBTasks.6.cs.
    public partial class DBTasks
    {
        #region CUSTOMERS AGING IXRARIA CURRENCY

        /// <summary>
        /// IXRARIA customer aging in the chosen currency, with CurrentCardPriceUnit sent as a bit. Returns null after a shown error.
        /// </summary>
        public DataSet Finance_IXRARIA_CustomersBalanceAgingCurrency(string Current1, string Current2, string Currency, string Date, string ReportType, bool CurrentCardPriceUnit)
        {
            SqlConnection Conn = new SqlConnection(GetConnectionStringERP());
            Conn.Open();
            try
            {
                SqlDataAdapter DA = new SqlDataAdapter();
                DataSet DS = new DataSet();

                SqlCommand SC = new SqlCommand(SpNamePrefix + MethodBase.GetCurrentMethod().Name, Conn);
                DA.SelectCommand = SC;
                SC.CommandType = CommandType.StoredProcedure;
                SC.CommandTimeout = 0;
                SC.Parameters.Add("@Current1", SqlDbType.NVarChar).Value = Current1;
                SC.Parameters.Add("@Current2", SqlDbType.NVarChar).Value = Current2;
                SC.Parameters.Add("@Currency", SqlDbType.NVarChar).Value = Currency;
                SC.Parameters.Add("@Date", SqlDbType.NVarChar).Value = Date;
                SC.Parameters.Add("@ReportType", SqlDbType.NVarChar).Value = ReportType;
                SC.Parameters.Add("@CurrentCardPriceUnit", SqlDbType.Bit).Value = CurrentCardPriceUnit;
                // Fill adds one table per result set: the summary first, then its documents.
                DA.Fill(DS);

                return DS;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                Conn.Close();
            }
        }

        #endregion

        #region SUPPLIERS AGING IXRARIA CURRENCY

        /// <summary>
        /// IXRARIA supplier aging in the chosen currency, with the same return rules as the customer one.
        /// </summary>
        public DataSet Finance_IXRARIA_SuppliersBalanceAgingCurrency(string Current1, string Current2, string Currency, string Date, string ReportType, bool CurrentCardPriceUnit)
        {
            SqlConnection Conn = new SqlConnection(GetConnectionStringERP());
            Conn.Open();
            try
            {
                SqlDataAdapter DA = new SqlDataAdapter();
                DataSet DS = new DataSet();

                SqlCommand SC = new SqlCommand(SpNamePrefix + MethodBase.GetCurrentMethod().Name, Conn);
                DA.SelectCommand = SC;
                SC.CommandType = CommandType.StoredProcedure;
                SC.CommandTimeout = 0;
                SC.Parameters.Add("@Current1", SqlDbType.NVarChar).Value = Current1;
                SC.Parameters.Add("@Current2", SqlDbType.NVarChar).Value = Current2;
                SC.Parameters.Add("@Currency", SqlDbType.NVarChar).Value = Currency;
                SC.Parameters.Add("@Date", SqlDbType.NVarChar).Value = Date;
                SC.Parameters.Add("@ReportType", SqlDbType.NVarChar).Value = ReportType;
                SC.Parameters.Add("@CurrentCardPriceUnit", SqlDbType.Bit).Value = CurrentCardPriceUnit;
                // Fill adds one table per result set: the summary first, then its documents.
                DA.Fill(DS);

                return DS;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                Conn.Close();
            }
        }

        #endregion
    }
}
