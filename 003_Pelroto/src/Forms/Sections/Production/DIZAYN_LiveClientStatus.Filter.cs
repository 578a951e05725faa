/*
 * Reads the range, employee and status choices from the form's lookup editors and passes them to a
 * database query, then builds a DIZAYN_LiveClientStatus_Client for each returned row, sorts the
 * list by the chosen style and repaints the numbered boxes. A black overlay covers the form while
 * this runs. The finally block closes the overlay and restarts the refresh and countdown timers
 * whether or not the query succeeds. The result table and the client list are kept in the fields
 * dt and Clients, so they outlive this call.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraReports.UI;
using DevExpress.XtraSplashScreen;
using Pelroto.Classes;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Pelroto.Forms.Sections.Production
{
    
    public partial class DIZAYN_LiveClientStatus : CustomXtraForm
    {
        /// <summary>
        /// Handles the filter button, and the whole query, mapping and repaint run on the UI thread
        /// behind the overlay.
        /// </summary>
        private void btnFilter_Click(object sender, EventArgs e)
        {
            // The handle is kept so the finally block can close this overlay; without that, the
            // form would stay covered after an error.
            IOverlaySplashScreenHandle splasScreenHandle = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions() { BackColor = Color.Black });
            try
            {

            // Each numbered pair is a from/to range, and an empty string means no value was
            // chosen.
            string pWorkOrderNo1 = "";
            string pWorkOrderNo2 = "";
            string pStockCode1 = "";
            string pStockCode2 = "";
            string pClientCode1 = "";
            string pClientCode2 = "";
            string pOperationCode1 = "";
            string pOperationCode2 = "";
            string pOperatorCode = "";
            // Unlike pOperatorCode, this starts as the fixed string, so with no employee chosen
            // the first operator value is empty and the second is that string.
            string pOeratorCode_1 = "ŞŞŞ";
            string pDepartment1 = "";
            string pDepartment2 = "";

            // A null EditValue leaves the default; otherwise the editor's value is passed as text
            // via ToString.
            if (glueMPS1.EditValue != null)
                pWorkOrderNo1 = glueMPS1.EditValue.ToString();
            if (glueMPS2.EditValue != null)
                pWorkOrderNo2 = glueMPS2.EditValue.ToString();
            if (glueStock1.EditValue != null)
                pStockCode1 = glueStock1.EditValue.ToString();
            if (glueStock2.EditValue != null)
                pStockCode2 = glueStock2.EditValue.ToString();
            if (glueClient1.EditValue != null)
                pClientCode1 = glueClient1.EditValue.ToString();
            if (glueClient2.EditValue != null)
                pClientCode2 = glueClient2.EditValue.ToString();
            if (glueOperation1.EditValue != null)
                pOperationCode1 = glueOperation1.EditValue.ToString();
            if (glueOperation2.EditValue != null)
                pOperationCode2 = glueOperation2.EditValue.ToString();
            // One employee fills both operator values with the same code, giving the query a
            // single-value range.
            if (glueEmployee.EditValue != null)
            {
                pOperatorCode = glueEmployee.EditValue.ToString();
                pOeratorCode_1 = glueEmployee.EditValue.ToString();
            }
            if (glueDepartment1.EditValue != null)
                pDepartment1 = glueDepartment1.EditValue.ToString();
            if (glueDepartment2.EditValue != null)
                pDepartment2 = glueDepartment2.EditValue.ToString();
            if (glueMPS1.EditValue != null)
                pWorkOrderNo1 = glueMPS1.EditValue.ToString();
            if (glueMPS2.EditValue != null)
                pWorkOrderNo2 = glueMPS2.EditValue.ToString();
            // Blank upper bounds (null, empty or whitespace) are replaced by the fixed string,
            // while lower bounds stay empty; for example stock "A100" with no second stock becomes
            // ("A100", "ŞŞŞ").
            if(string.IsNullOrWhiteSpace(pWorkOrderNo2)) pWorkOrderNo2 = "ŞŞŞ";
            if (string.IsNullOrWhiteSpace(pStockCode2)) pStockCode2 = "ŞŞŞ";
            if (string.IsNullOrWhiteSpace(pClientCode2)) pClientCode2 = "ŞŞŞ";
            if (string.IsNullOrWhiteSpace(pOperationCode2)) pOperationCode2 = "ŞŞŞ";
            if (string.IsNullOrWhiteSpace(pOeratorCode_1)) pOeratorCode_1 = "ŞŞŞ";
            if (string.IsNullOrWhiteSpace(pDepartment2)) pDepartment2 = "ŞŞŞ";


            // The query always gets exactly three status slots, pre-filled with empty strings so
            // unchecked slots are "" rather than null.
            string[] pStatus = new string[3];

            for (int i = 0; i < pStatus.Length; i++)
            {
                pStatus[i] = "";
            }
            // Checked items are copied in list order, so with one item checked the array is that
            // item's text, "", "".
            for (int i = 0; i < clbStatus.CheckedItems.Count; i++)
            {
                pStatus[i] = clbStatus.CheckedItems[i].ToString();
            }

            // Each run replaces dt with the new result.
            dt = dbt.Production_IXRARIA_LiveClientStatus(pWorkOrderNo1, pWorkOrderNo2, pStockCode1, pStockCode2, pClientCode1, pClientCode2, pOperationCode1, pOperationCode2, pOperatorCode, pOeratorCode_1, pDepartment1, pDepartment2, pStatus);

            // A new list is built on every run, so results of the previous filter are discarded.
            Clients = new List<DIZAYN_LiveClientStatus_Client>();
            foreach (DataRow row in dt.Rows)
            {
                DIZAYN_LiveClientStatus_Client temp = new DIZAYN_LiveClientStatus_Client();
                temp.BatchNo = row["BatchNo"].ToString();
                temp.ClientCode = row["ClientCode"].ToString();
                temp.ClientName = row["ClientName"].ToString();
                temp.DepartmentCode = row["DepartmentCode"].ToString();
                temp.DepartmentName = row["DepartmentName"].ToString();
                temp.DocumentNo = row["DocumentNo"].ToString();
                temp.EyeCount = Convert.ToDouble(row["EyeCount"]);
                temp.FinishDate = row["FinishDate"].ToString();
                temp.FinishTime = row["FinishTime"].ToString();
                temp.MPSNo = row["MPSNo"].ToString();
                temp.OperationCode = row["OperationCode"].ToString();
                temp.OperationName = row["OperationName"].ToString();
                temp.OperatorCode = row["OperatorCode"].ToString();
                temp.OperatorName = row["OperatorName"].ToString();
                temp.Performance = Convert.ToDouble(row["Performance"]);
                temp.ProcessDocumentNo = row["ProcessDocumentNo"].ToString();
                temp.ProcessOperatorCode1 = row["ProcessOperatorCode1"].ToString();
                temp.ProcessOperatorCode2 = row["ProcessOperatorCode2"].ToString();
                temp.ProcessOperatorCode3 = row["ProcessOperatorCode3"].ToString();
                temp.ProcessOperatorCode4 = row["ProcessOperatorCode4"].ToString();
                temp.ProcessResult1 = row["ProcessResult1"].ToString();
                temp.ProcessResult2 = row["ProcessResult2"].ToString();
                temp.ProcessResult3 = row["ProcessResult3"].ToString();
                temp.ProcessResult4 = row["ProcessResult4"].ToString();
                temp.ProcessTime1 = row["ProcessTime1"].ToString();
                temp.ProcessTime2 = row["ProcessTime2"].ToString();
                temp.ProcessTime3 = row["ProcessTime3"].ToString();
                temp.ProcessTime4 = row["ProcessTime4"].ToString();
                temp.ProcessType1 = row["ProcessType1"].ToString();
                temp.ProcessType2 = row["ProcessType2"].ToString();
                temp.ProcessType3 = row["ProcessType3"].ToString();
                temp.ProcessType4 = row["ProcessType4"].ToString();
                temp.ProductionQty = Convert.ToDouble(row["ProductionQty"]);
                temp.ProductTreeNo = row["ProductTreeNo"].ToString();
                // This value from the query is overwritten further down once the list is sorted.
                temp.RowNumber = Convert.ToInt32(row["RowNumber"]);
                temp.ScrapQty = Convert.ToDouble(row["ScrapQty"]);
                temp.StartDate = row["StartDate"].ToString();
                temp.StartTime = row["StartTime"].ToString();
                temp.Status = row["Status"].ToString();
                temp.StatusCode = row["StatusCode"].ToString();
                temp.StockCode = row["StockCode"].ToString();
                temp.StockName = row["StockName"].ToString();
                temp.StoppageCode = row["StoppageCode"].ToString();
                temp.StoppageDuration = Convert.ToDouble(row["StoppageDuration"]);
                temp.StoppageName = row["StoppageName"].ToString();
                temp.StoppageStartTime = row["StoppageStartTime"].ToString();
                temp.TotalDuration = Convert.ToDouble(row["TotalDuration"]);
                temp.TotalQty= Convert.ToDouble(row["TotalQty"]);
                temp.Unit = row["Unit"].ToString();
                temp.WorkDuration = Convert.ToDouble(row["WorkDuration"]);
                temp.SubDocumentNo = row["SubDocumentNo"].ToString();
                temp.EmployeeImageFilePath= row["EmployeeImageFilePath"].ToString();
                Clients.Add(temp);
            }

            // The sort style is matched on its exact display text, and any other text keeps the
            // query's order. OrderBy is stable, so equal keys keep their query order.
            if(cbeSortStyle.Text=="Tezgah") Clients = Clients.OrderBy(x => x.ClientCode).ToList();
            else if(cbeSortStyle.Text == "Stok Kodu") Clients = Clients.OrderBy(x => x.StockCode).ToList();
            else if(cbeSortStyle.Text == "Operasyon-- > Stok Kodu") Clients = Clients.OrderBy(x => x.OperationCode).ThenBy(x => x.StockCode).ToList();
            else if (cbeSortStyle.Text == "Departman-- > Operasyon-- > Stok Kodu") Clients = Clients.OrderBy(x => x.DepartmentCode).ThenBy(x => x.OperationCode).ThenBy(x => x.StockCode).ToList();


            // All 50 boxes are cleared first, so boxes filled by an earlier run with more results
            // do not keep stale data.
            for (int i = 1; i <= 50; i++) //Boşlayalım
                EmptyBox(i);
            // Visibility is set after clearing and before filling.
            HiderOrShowBox();
            for (int i = 0; i < Clients.Count; i++)
            {
                // Rows are renumbered from 1 in the sorted order, so the third client after
                // sorting gets RowNumber 3.
                Clients[i].RowNumber = i + 1;
                FillBox(Clients[i]);
            }
            }
            finally
            {
            // This runs even when the query or a conversion throws, and the exception still
            // propagates afterwards. Stopping first means the refresh timer counts down afresh
            // from the new interval.
            tmrRefresh.Stop();
            SplashScreenManager.CloseOverlayForm(splasScreenHandle);

            if (seTimerInterval.EditValue != null)
            {
                // Seconds become milliseconds, so 30 gives 30000; zero, a negative value or no
                // value gives 300000 ms.
                if (Convert.ToInt32(seTimerInterval.EditValue)>0) tmrRefresh.Interval = Convert.ToInt32(seTimerInterval.EditValue) * 1000; else tmrRefresh.Interval = 300000;
            }
            else tmrRefresh.Interval = 300000;
            // The label shows the interval in seconds, for example 300000 ms becomes "300 sn".
            lblRemainingSecond.Text = (tmrRefresh.Interval / 1000).ToString() + " sn";
            tmrRefresh.Start();
            // Both timers start only after the overlay is closed.
            tmrRemainingSecond.Start();
            }
        }
    }
}
