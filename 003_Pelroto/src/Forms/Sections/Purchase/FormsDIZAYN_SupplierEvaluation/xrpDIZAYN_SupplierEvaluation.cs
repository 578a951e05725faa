/*
 * Builds a printable supplier performance report. The constructor takes two prepared tables, a
 * chart, a supplier code, a date range, an average score with its class, and a month limit, and
 * copies them into the designer's labels, logo and chart. It looks up the supplier's name with one
 * query to fill the title. It then fills a twelve-column month grid, one row per table row, plus a
 * total column, from both tables. A chart draw handler recolours the "Ort." point, and Dispose
 * releases the designer container before the base report.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using DevExpress.XtraReports.UI;
using DevExpress.XtraCharts;

namespace Pelroto.Forms.Sections.Purchase.FormsDIZAYN_SupplierEvaluation
{
    public partial class xrpDIZAYN_SupplierEvaluation : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Query helper, used only in the constructor to look up the supplier name for the title.
        /// </summary>
        Classes.DBTasks dbt = new Classes.DBTasks();
        /// <summary>
        /// Designer component container; Dispose releases it when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Month limits how many month columns are written: with Month = 3, only columns 1 to 3
        /// receive data and columns 4 to 12 keep their designer text. The total labels ignore
        /// Month. dtPerformance must hold at least nine rows with columns "1" to "12" and "Toplam".
        /// dtInfo is read only through its first row.
        /// </summary>
        public xrpDIZAYN_SupplierEvaluation(DataTable dtPerformance, DataTable dtInfo, ChartControl chart, string CurrentCode, string StartDate, string EndDate, double AverageScore, string AverageClass, int Month)
        {
            // InitializeComponent has to run first, because it creates every label and the chart
            // that the lines below write to.
            InitializeComponent();

            xrpbLogo.Image = Login.CurrentUser.Company.Logo;
            // Takes the chart's setup from the passed ChartControl through Assign, so the report
            // shows the same series the caller built.
            xrChart1.Chart.Assign(chart.Chart);
            xrlStartDate.Text = StartDate;
            xrlEndDate.Text = EndDate;
            // Doubling each single quote keeps the code inside one SQL string literal, so a code
            // such as A'B is sent as 'A''B'. A null code becomes an empty string instead of
            // failing at Replace.
            DataTable dtTitle = dbt.Run_RunSQLQueryERP("SELECT * FROM CARI00 WHERE KOD = '" + (CurrentCode ?? "").Replace("'", "''") + "'", true);
            // Reads Rows[0] without checking the count, so a supplier code with no matching CARI00
            // row throws here and the report is never built.
            xrlTitle.Text = "TEDARİKÇİ PERFORMANS RAPORU\n" + dtTitle.Rows[0]["AD"].ToString().Trim();
            // Math.Round with two digits uses round-half-to-even by default, so 87.456 prints as
            // 87.46. The number is concatenated using the current culture's decimal separator.
            xrlPerformanceResult.Text = "Hedef Performans : 100  Hesaplanan Performans : " + Math.Round(AverageScore, 2) + "   Sınıf : " + AverageClass;

            // Rows 0 to 7 of dtPerformance feed one label row each, found by a prefix plus the
            // month number. "{0:n0}" prints whole numbers with group separators in the current
            // culture, so 1234.6 shows as "1,235" under en-US. A DBNull cell leaves the label
            // unchanged.
            for (int i = 1; i <= 12; i++)
            {
                // The label is looked up by its designer name, so renaming a label in the designer
                // breaks this lookup.
                XRLabel xrl = (XRLabel)Detail.Controls["xrlPerformanceQualityMonth" + i.ToString()];
                if (dtPerformance.Rows[0][i.ToString()] != DBNull.Value && Month >= i)
                    xrl.Text = string.Format("{0:n0}", Convert.ToDouble(dtPerformance.Rows[0][i.ToString()]));
            }
            for (int i = 1; i <= 12; i++)
            {
                XRLabel xrl = (XRLabel)Detail.Controls["xrlPerformanceLineStanceMonth" + i.ToString()];
                if (dtPerformance.Rows[1][i.ToString()] != DBNull.Value && Month >= i)
                    xrl.Text = string.Format("{0:n0}", Convert.ToDouble(dtPerformance.Rows[1][i.ToString()]));
            }
            for (int i = 1; i <= 12; i++)
            {
                XRLabel xrl = (XRLabel)Detail.Controls["xrlPerformanceQuantityMonth" + i.ToString()];
                if (dtPerformance.Rows[2][i.ToString()] != DBNull.Value && Month >= i)
                    xrl.Text = string.Format("{0:n0}", Convert.ToDouble(dtPerformance.Rows[2][i.ToString()]));
            }
            for (int i = 1; i <= 12; i++)
            {
                XRLabel xrl = (XRLabel)Detail.Controls["xrlPerformanceDeadlineMonth" + i.ToString()];
                if (dtPerformance.Rows[3][i.ToString()] != DBNull.Value && Month >= i)
                    xrl.Text = string.Format("{0:n0}", Convert.ToDouble(dtPerformance.Rows[3][i.ToString()]));
            }
            for (int i = 1; i <= 12; i++)
            {
                XRLabel xrl = (XRLabel)Detail.Controls["xrlPerformanceDocumentMonth" + i.ToString()];
                if (dtPerformance.Rows[4][i.ToString()] != DBNull.Value && Month >= i)
                    xrl.Text = string.Format("{0:n0}", Convert.ToDouble(dtPerformance.Rows[4][i.ToString()]));
            }
            for (int i = 1; i <= 12; i++)
            {
                XRLabel xrl = (XRLabel)Detail.Controls["xrlPerformanceDOFMonth" + i.ToString()];
                if (dtPerformance.Rows[5][i.ToString()] != DBNull.Value && Month >= i)
                    xrl.Text = string.Format("{0:n0}", Convert.ToDouble(dtPerformance.Rows[5][i.ToString()]));
            }
            for (int i = 1; i <= 12; i++)
            {
                XRLabel xrl = (XRLabel)Detail.Controls["xrlPerformanceFreightMonth" + i.ToString()];
                if (dtPerformance.Rows[6][i.ToString()] != DBNull.Value && Month >= i)
                    xrl.Text = string.Format("{0:n0}", Convert.ToDouble(dtPerformance.Rows[6][i.ToString()]));
            }
            for (int i = 1; i <= 12; i++)
            {
                XRLabel xrl = (XRLabel)Detail.Controls["xrlPerformanceTotalMonth" + i.ToString()];
                if (dtPerformance.Rows[7][i.ToString()] != DBNull.Value && Month >= i)
                    xrl.Text = string.Format("{0:n0}", Convert.ToDouble(dtPerformance.Rows[7][i.ToString()]));
            }
            // Row 8 holds class values and is printed as plain text with ToString, without the
            // numeric "{0:n0}" formatting used for rows 0 to 7.
            for (int i = 1; i <= 12; i++)
            {
                XRLabel xrl = (XRLabel)Detail.Controls["xrlPerformanceClassMonth" + i.ToString()];
                if (dtPerformance.Rows[8][i.ToString()] != DBNull.Value && Month >= i)
                    xrl.Text = dtPerformance.Rows[8][i.ToString()].ToString();
            }
            // Each performance row's "Toplam" column fills that row's total label whenever it is
            // not DBNull, whatever the Month value.
            if (dtPerformance.Rows[0]["Toplam"] != DBNull.Value)
                xrlPerformanceQualityMonthTotal.Text = string.Format("{0:n0}", Convert.ToDouble(dtPerformance.Rows[0]["Toplam"]));
            if (dtPerformance.Rows[1]["Toplam"] != DBNull.Value)
                xrlPerformanceLineStanceMonthTotal.Text = string.Format("{0:n0}", Convert.ToDouble(dtPerformance.Rows[1]["Toplam"]));
            if (dtPerformance.Rows[2]["Toplam"] != DBNull.Value)
                xrlPerformanceQuantityMonthTotal.Text = string.Format("{0:n0}", Convert.ToDouble(dtPerformance.Rows[2]["Toplam"]));
            if (dtPerformance.Rows[3]["Toplam"] != DBNull.Value)
                xrlPerformanceDeadlineMonthTotal.Text = string.Format("{0:n0}", Convert.ToDouble(dtPerformance.Rows[3]["Toplam"]));
            if (dtPerformance.Rows[4]["Toplam"] != DBNull.Value)
                xrlPerformanceDocumentMonthTotal.Text = string.Format("{0:n0}", Convert.ToDouble(dtPerformance.Rows[4]["Toplam"]));
            if (dtPerformance.Rows[5]["Toplam"] != DBNull.Value)
                xrlPerformanceDOFMonthTotal.Text = string.Format("{0:n0}", Convert.ToDouble(dtPerformance.Rows[5]["Toplam"]));
            if (dtPerformance.Rows[6]["Toplam"] != DBNull.Value)
                xrlPerformanceFreightMonthTotal.Text = string.Format("{0:n0}", Convert.ToDouble(dtPerformance.Rows[6]["Toplam"]));
            if (dtPerformance.Rows[7]["Toplam"] != DBNull.Value)
                xrlPerformanceTotalMonthTotal.Text = string.Format("{0:n0}", Convert.ToDouble(dtPerformance.Rows[7]["Toplam"]));
            // The class total is text, like the monthly class cells above, so it is printed
            // unformatted.
            if (dtPerformance.Rows[8]["Toplam"] != DBNull.Value)
                xrlPerformanceClassMonthTotal.Text = dtPerformance.Rows[8]["Toplam"].ToString();

            // dtInfo is a single wide row. Its columns are a base name plus the month number, such
            // as SIPARISMIKTAR1 to SIPARISMIKTAR12, and each base name maps to one label row. The
            // same Month and DBNull checks and the same "{0:n0}" formatting apply here.
            for (int i = 1; i <= 12; i++)
            {
                XRLabel xrl = (XRLabel)Detail.Controls["xrlInfoOrderQuantityMonth" + i.ToString()];
                if (dtInfo.Rows[0]["SIPARISMIKTAR" + i.ToString()] != DBNull.Value && Month >= i)
                    xrl.Text = string.Format("{0:n0}", Convert.ToDouble(dtInfo.Rows[0]["SIPARISMIKTAR" + i.ToString()]));
            }
            for (int i = 1; i <= 12; i++)
            {
                XRLabel xrl = (XRLabel)Detail.Controls["xrlInfoReceivedQuantityMonth" + i.ToString()];
                if (dtInfo.Rows[0]["TOPLAMGELENMIKTAR" + i.ToString()] != DBNull.Value && Month >= i)
                    xrl.Text = string.Format("{0:n0}", Convert.ToDouble(dtInfo.Rows[0]["TOPLAMGELENMIKTAR" + i.ToString()]));
            }
            for (int i = 1; i <= 12; i++)
            {
                XRLabel xrl = (XRLabel)Detail.Controls["xrlInfoShipmentCountMonth" + i.ToString()];
                if (dtInfo.Rows[0]["SEVKSAYI" + i.ToString()] != DBNull.Value && Month >= i)
                    xrl.Text = string.Format("{0:n0}", Convert.ToDouble(dtInfo.Rows[0]["SEVKSAYI" + i.ToString()]));
            }
            for (int i = 1; i <= 12; i++)
            {
                XRLabel xrl = (XRLabel)Detail.Controls["xrlInfoDOFCountMonth" + i.ToString()];
                if (dtInfo.Rows[0]["DOF" + i.ToString()] != DBNull.Value && Month >= i)
                    xrl.Text = string.Format("{0:n0}", Convert.ToDouble(dtInfo.Rows[0]["DOF" + i.ToString()]));
            }
            for (int i = 1; i <= 12; i++)
            {
                XRLabel xrl = (XRLabel)Detail.Controls["xrlInfoInputReturnMonth" + i.ToString()];
                if (dtInfo.Rows[0]["IADEMIKTAR" + i.ToString()] != DBNull.Value && Month >= i)
                    xrl.Text = string.Format("{0:n0}", Convert.ToDouble(dtInfo.Rows[0]["IADEMIKTAR" + i.ToString()]));
            }
            for (int i = 1; i <= 12; i++)
            {
                XRLabel xrl = (XRLabel)Detail.Controls["xrlInfoLineReturnMonth" + i.ToString()];
                // The HATDURUS columns go into the labels named LineReturn. Here the pairing comes
                // from the code, not from matching names.
                if (dtInfo.Rows[0]["HATDURUS" + i.ToString()] != DBNull.Value && Month >= i)
                    xrl.Text = string.Format("{0:n0}", Convert.ToDouble(dtInfo.Rows[0]["HATDURUS" + i.ToString()]));
            }
            for (int i = 1; i <= 12; i++)
            {
                XRLabel xrl = (XRLabel)Detail.Controls["xrlInfoFreightCountMonth" + i.ToString()];
                if (dtInfo.Rows[0]["NAVLUN" + i.ToString()] != DBNull.Value && Month >= i)
                    xrl.Text = string.Format("{0:n0}", Convert.ToDouble(dtInfo.Rows[0]["NAVLUN" + i.ToString()]));
            }
            for (int i = 1; i <= 12; i++)
            {
                XRLabel xrl = (XRLabel)Detail.Controls["xrlInfoTotalPPMMonth" + i.ToString()];
                if (dtInfo.Rows[0]["PPM" + i.ToString()] != DBNull.Value && Month >= i)
                    xrl.Text = string.Format("{0:n0}", Convert.ToDouble(dtInfo.Rows[0]["PPM" + i.ToString()]));
            }
            // The last column of the info grid comes from the ORTALAMA columns, not from a sum,
            // although the labels are named MonthTotal. As with the performance totals, Month is
            // not checked here.
            if (dtInfo.Rows[0]["SIPARISMIKTARORTALAMA"] != DBNull.Value)
                xrlInfoOrderQuantityMonthTotal.Text = string.Format("{0:n0}", Convert.ToDouble(dtInfo.Rows[0]["SIPARISMIKTARORTALAMA"]));
            if (dtInfo.Rows[0]["TOPLAMGELENMIKTARORTALAMA"] != DBNull.Value)
                xrlInfoReceivedQuantityMonthTotal.Text = string.Format("{0:n0}", Convert.ToDouble(dtInfo.Rows[0]["TOPLAMGELENMIKTARORTALAMA"]));
            if (dtInfo.Rows[0]["SEVKSAYIORTALAMA"] != DBNull.Value)
                xrlInfoShipmentCountMonthTotal.Text = string.Format("{0:n0}", Convert.ToDouble(dtInfo.Rows[0]["SEVKSAYIORTALAMA"]));
            if (dtInfo.Rows[0]["DOFORTALAMA"] != DBNull.Value)
                xrlInfoDOFCountMonthTotal.Text = string.Format("{0:n0}", Convert.ToDouble(dtInfo.Rows[0]["DOFORTALAMA"]));
            if (dtInfo.Rows[0]["IADEMIKTARORTALAMA"] != DBNull.Value)
                xrlInfoInputReturnMonthTotal.Text = string.Format("{0:n0}", Convert.ToDouble(dtInfo.Rows[0]["IADEMIKTARORTALAMA"]));
            if (dtInfo.Rows[0]["HATDURUSORTALAMA"] != DBNull.Value)
                xrlInfoLineReturnMonthTotal.Text = string.Format("{0:n0}", Convert.ToDouble(dtInfo.Rows[0]["HATDURUSORTALAMA"]));
            if (dtInfo.Rows[0]["NAVLUNORTALAMA"] != DBNull.Value)
                xrlInfoFreightCountMonthTotal.Text = string.Format("{0:n0}", Convert.ToDouble(dtInfo.Rows[0]["NAVLUNORTALAMA"]));
            // This is the last label fill. No other constructor code depends on the order of these
            // assignments, since each one writes a separate label.
            if (dtInfo.Rows[0]["PPMORTALAMA"] != DBNull.Value)
                xrlInfoTotalPPMMonthTotal.Text = string.Format("{0:n0}", Convert.ToDouble(dtInfo.Rows[0]["PPMORTALAMA"]));

        }

        /// <summary>
        /// Recolours only the series point whose argument is exactly "Ort." to dark green. The
        /// comparison is on the exact string, so any change to the argument text loses the
        /// highlight. Every other point keeps its series colour.
        /// </summary>
        private void xrChart1_CustomDrawSeriesPoint(object sender, CustomDrawSeriesPointEventArgs e)
        {
            if (e.SeriesPoint.Argument == "Ort.")
            {
                e.SeriesPoint.Color = System.Drawing.Color.DarkGreen;
            }
        }

        /// <summary>
        /// The usual dispose pattern: the designer container is released only on an explicit
        /// dispose and only if it was created. The base report is then disposed in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
