/*
 * Builds a printable supplier performance report from data its caller has already prepared. The
 * constructor copies a chart into the report's chart control and looks up the supplier's name by
 * code through an ERP query to use in the title. It then writes monthly figures from two
 * DataTables into a grid of labels, which it finds by name in the Detail band. dtPerformance
 * supplies nine rows of per-month values plus a "Toplam" column, while dtInfo supplies one row
 * whose columns end in a month number. Month limits which monthly cells are shown, but the totals
 * and averages are always written.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using DevExpress.XtraCharts;
using DevExpress.XtraReports.UI;

namespace Pelroto.Forms.Sections.Purchase.FormsGALDATRA_SupplierEvaluation
{    
    public partial class xrpGALDATRA_SupplierEvaluation : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Query helper used once, in the constructor, to read the supplier record; it is created
        /// with each report instance.
        /// </summary>
        Classes.DBTasks dbt = new Classes.DBTasks();
        /// <summary>
        /// Container released in Dispose; it stays null unless designer code assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Every input is used here, so the report is fully filled once constructed. dtPerformance
        /// needs at least nine rows with columns "1" to "12" and "Toplam", and dtInfo needs at
        /// least one row with the suffixed and averaged columns read below. A missing row or column
        /// makes an indexer throw, and no report object is returned.
        /// </summary>
        public xrpGALDATRA_SupplierEvaluation(DataTable dtPerformance,DataTable dtInfo, ChartControl chart, string CurrentCode, string StartDate,string EndDate,double AverageScore, string AverageClass,int Month)
        {
            // Must run first so the labels, logo box and chart used afterwards exist.
            InitializeComponent();
            // The logo comes from the signed-in user's company, not from the constructor
            // arguments.
            xrpbLogo.Image = Login.CurrentUser.Company.Logo;
            ((DevExpress.XtraCharts.Native.IChartContainer)xrChart1).Chart.Assign(((DevExpress.XtraCharts.Native.IChartContainer)chart).Chart);

            // StartDate and EndDate are shown exactly as passed; they are not parsed or
            // reformatted.
            xrlStartDate.Text = StartDate;
            xrlEndDate.Text = EndDate;
            // Single quotes in the code are doubled before it is placed inside the SQL literal, so
            // a code AB'C is sent as 'AB''C'. A null CurrentCode gives an empty string between the
            // quotes.
            DataTable dtCari = dbt.Run_RunSQLQueryERP($"SELECT * FROM CARI00 WHERE KOD = '{CurrentCode?.Replace("'", "''")}'",true);
            // Uses the first returned row's AD column, trimmed, as the second title line; if
            // nothing matches, Rows[0] throws.
            xrlTitle.Text = "TEDARİKÇİ PERFORMANS RAPORU\n" + dtCari.Rows[0]["AD"].ToString().Trim();

            // The score is rounded to two decimals before display, so 87.456 shows as 87.46; the
            // target figure is fixed text, not computed.
            xrlPerformanceResult.Text = "Hedef Performans : 100" + "  Hesaplanan Performans : " + Math.Round(AverageScore,2).ToString() + "   Sınıf : " + AverageClass;

            // Each of the nine loops below reads one row of dtPerformance, rows 0 to 8 in order,
            // into a label family. Only these row indexes pair a row with its labels.
            for (int i = 1; i <= 12; i++)
            {
                // The label name is a prefix plus i, so "xrlPerformanceQualityMonth1" through
                // "xrlPerformanceQualityMonth12" must each be an XRLabel in Detail, or the cast or
                // the Text assignment fails.
                XRLabel xrlPerformanceQualityMonth = (XRLabel)Detail.Controls["xrlPerformanceQualityMonth" + i.ToString()];
                // A cell is written only if it is not DBNull and its month is not after Month.
                // With Month = 3, months 1 to 3 are filled and labels 4 to 12 keep their designer
                // text. A Month of 0 or less fills none, and 12 or more fills all.
                if (dtPerformance.Rows[0][i.ToString()] != DBNull.Value && Month >= i)
                    xrlPerformanceQualityMonth.Text = string.Format("{0:n0}", Convert.ToDouble(dtPerformance.Rows[0][i.ToString()]));
            }
            // "{0:n0}" rounds to a whole number and adds the current culture's group separators,
            // so 1234.6 shows as 1,235 under an English culture.
            for (int i = 1; i <= 12; i++)
            {
                XRLabel xrlInfoLineStanceMonth = (XRLabel)Detail.Controls["xrlPerformanceLineStanceMonth" + i.ToString()];
                if (dtPerformance.Rows[1][i.ToString()] != DBNull.Value && Month >= i)
                    xrlInfoLineStanceMonth.Text = string.Format("{0:n0}", Convert.ToDouble(dtPerformance.Rows[1][i.ToString()]));
            }
            for (int i = 1; i <= 12; i++)
            {
                XRLabel xrlInfoQuantityMonth = (XRLabel)Detail.Controls["xrlPerformanceQuantityMonth" + i.ToString()];
                if (dtPerformance.Rows[2][i.ToString()] != DBNull.Value && Month >= i)
                    xrlInfoQuantityMonth.Text = string.Format("{0:n0}", Convert.ToDouble(dtPerformance.Rows[2][i.ToString()]));
            }
            for (int i = 1; i <= 12; i++)
            {
                XRLabel xrlInfoDeadlineMonth = (XRLabel)Detail.Controls["xrlPerformanceDeadlineMonth" + i.ToString()];
                if (dtPerformance.Rows[3][i.ToString()] != DBNull.Value && Month >= i)
                    xrlInfoDeadlineMonth.Text = string.Format("{0:n0}", Convert.ToDouble(dtPerformance.Rows[3][i.ToString()]));
            }
            for (int i = 1; i <= 12; i++)
            {
                XRLabel xrlInfoDocumentMonth = (XRLabel)Detail.Controls["xrlPerformanceDocumentMonth" + i.ToString()];
                if (dtPerformance.Rows[4][i.ToString()] != DBNull.Value && Month >= i)
                    xrlInfoDocumentMonth.Text = string.Format("{0:n0}", Convert.ToDouble(dtPerformance.Rows[4][i.ToString()]));
            }
            for (int i = 1; i <= 12; i++)
            {
                XRLabel xrlInfoDOFMonth = (XRLabel)Detail.Controls["xrlPerformanceDOFMonth" + i.ToString()];
                if (dtPerformance.Rows[5][i.ToString()] != DBNull.Value && Month >= i)
                    xrlInfoDOFMonth.Text = string.Format("{0:n0}", Convert.ToDouble(dtPerformance.Rows[5][i.ToString()]));
            }
            for (int i = 1; i <= 12; i++)
            {
                XRLabel xrlInfoFreightMonth = (XRLabel)Detail.Controls["xrlPerformanceFreightMonth" + i.ToString()];
                if (dtPerformance.Rows[6][i.ToString()] != DBNull.Value && Month >= i)
                    xrlInfoFreightMonth.Text = string.Format("{0:n0}", Convert.ToDouble(dtPerformance.Rows[6][i.ToString()]));
            }
            for (int i = 1; i <= 12; i++)
            {
                XRLabel xrlPerformanceTotalMonth = (XRLabel)Detail.Controls["xrlPerformanceTotalMonth" + i.ToString()];
                if (dtPerformance.Rows[7][i.ToString()] != DBNull.Value && Month >= i)
                    xrlPerformanceTotalMonth.Text = string.Format("{0:n0}", Convert.ToDouble(dtPerformance.Rows[7][i.ToString()]));
            }
            for (int i = 1; i <= 12; i++)
            {
                XRLabel xrlPerformanceClassMonth = (XRLabel)Detail.Controls["xrlPerformanceClassMonth" + i.ToString()];
                // Row 8 holds class values, so its cells are copied as text with no numeric
                // conversion, unlike rows 0 to 7.
                if (dtPerformance.Rows[8][i.ToString()] != DBNull.Value  && Month >= i)
                    xrlPerformanceClassMonth.Text = dtPerformance.Rows[8][i.ToString()].ToString();
            }

            // The "Toplam" totals ignore Month, so a total can include months whose cells were
            // left blank above.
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
            // Like the monthly class cells, the class total is shown as stored text.
            if (dtPerformance.Rows[8]["Toplam"] != DBNull.Value)
                xrlPerformanceClassMonthTotal.Text = dtPerformance.Rows[8]["Toplam"].ToString();


            // dtInfo is read from its first row only. Each figure has twelve columns named as a
            // prefix plus the month number, such as "SIPARISMIKTAR3" for month 3, and the same
            // Month cutoff applies.
            for (int i = 1; i <= 12; i++)
            {
                XRLabel xrlInfoOrderQuantityMonth = (XRLabel)Detail.Controls["xrlInfoOrderQuantityMonth" + i.ToString()];
                if (dtInfo.Rows[0]["SIPARISMIKTAR" + i.ToString()] != DBNull.Value && Month >= i)
                    xrlInfoOrderQuantityMonth.Text = string.Format("{0:n0}", Convert.ToDouble(dtInfo.Rows[0]["SIPARISMIKTAR" + i.ToString()]));
            }
            for (int i = 1; i <= 12; i++)
            {
                XRLabel xrlInfoReceivedQuantityMonth = (XRLabel)Detail.Controls["xrlInfoReceivedQuantityMonth" + i.ToString()];
                if (dtInfo.Rows[0]["TOPLAMGELENMIKTAR" + i.ToString()] != DBNull.Value && Month >= i)
                    xrlInfoReceivedQuantityMonth.Text = string.Format("{0:n0}", Convert.ToDouble(dtInfo.Rows[0]["TOPLAMGELENMIKTAR" + i.ToString()]));
            }
            for (int i = 1; i <= 12; i++)
            {
                XRLabel xrlInfoShipmentCountMonth = (XRLabel)Detail.Controls["xrlInfoShipmentCountMonth" + i.ToString()];
                if (dtInfo.Rows[0]["SEVKSAYI" + i.ToString()] != DBNull.Value && Month >= i)
                    xrlInfoShipmentCountMonth.Text = string.Format("{0:n0}", Convert.ToDouble(dtInfo.Rows[0]["SEVKSAYI" + i.ToString()]));
            }
            for (int i = 1; i <= 12; i++)
            {
                XRLabel xrlInfoDOFCountMonth = (XRLabel)Detail.Controls["xrlInfoDOFCountMonth" + i.ToString()];
                if (dtInfo.Rows[0]["DOF" + i.ToString()] != DBNull.Value && Month >= i)
                    xrlInfoDOFCountMonth.Text = string.Format("{0:n0}", Convert.ToDouble(dtInfo.Rows[0]["DOF" + i.ToString()]));
            }
            for (int i = 1; i <= 12; i++)
            {
                XRLabel xrlInfoInputReturnMonth = (XRLabel)Detail.Controls["xrlInfoInputReturnMonth" + i.ToString()];
                if (dtInfo.Rows[0]["IADEMIKTAR" + i.ToString()] != DBNull.Value && Month >= i)
                    xrlInfoInputReturnMonth.Text = string.Format("{0:n0}", Convert.ToDouble(dtInfo.Rows[0]["IADEMIKTAR" + i.ToString()]));
            }
            for (int i = 1; i <= 12; i++)
            {
                // Values from the "HATDURUS" columns fill the labels named
                // "xrlInfoLineReturnMonth"; the pairing comes from these strings, not from the
                // variable name.
                XRLabel xrlInfoWorkstationReturnMonth = (XRLabel)Detail.Controls["xrlInfoLineReturnMonth" + i.ToString()];
                if (dtInfo.Rows[0]["HATDURUS" + i.ToString()] != DBNull.Value && Month >= i)
                    xrlInfoWorkstationReturnMonth.Text = string.Format("{0:n0}", Convert.ToDouble(dtInfo.Rows[0]["HATDURUS" + i.ToString()]));
            }
            for (int i = 1; i <= 12; i++)
            {
                // Likewise, the "NAVLUN" columns fill the labels named "xrlInfoFreightCountMonth".
                XRLabel xrlInfoLateArrivalMonth = (XRLabel)Detail.Controls["xrlInfoFreightCountMonth" + i.ToString()];
                if (dtInfo.Rows[0]["NAVLUN" + i.ToString()] != DBNull.Value && Month >= i)
                    xrlInfoLateArrivalMonth.Text = string.Format("{0:n0}", Convert.ToDouble(dtInfo.Rows[0]["NAVLUN" + i.ToString()]));
            }
            for (int i = 1; i <= 12; i++)
            {
                XRLabel xrlInfoTotalPPMMonth = (XRLabel)Detail.Controls["xrlInfoTotalPPMMonth" + i.ToString()];
                if (dtInfo.Rows[0]["PPM" + i.ToString()] != DBNull.Value && Month >= i)
                    xrlInfoTotalPPMMonth.Text = string.Format("{0:n0}", Convert.ToDouble(dtInfo.Rows[0]["PPM" + i.ToString()]));
            }
            // Each dtInfo figure's summary column is its prefix plus "ORTALAMA". It goes into the
            // matching "MonthTotal" label whatever the value of Month.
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
            if (dtInfo.Rows[0]["PPMORTALAMA"] != DBNull.Value)
                xrlInfoTotalPPMMonthTotal.Text = string.Format("{0:n0}", Convert.ToDouble(dtInfo.Rows[0]["PPMORTALAMA"]));
        }

        /// <summary>
        /// Handles custom drawing of each series point. Only the point whose argument is "Ort." is
        /// recolored; all other points keep the colors from the copied chart.
        /// </summary>
        private void xrChart1_CustomDrawSeriesPoint(object sender, DevExpress.XtraCharts.CustomDrawSeriesPointEventArgs e)
        {
            // The argument is compared as a string with ==, so the match is exact and
            // case-sensitive.
            if (e.SeriesPoint.Argument == "Ort.")
            {
                e.SeriesPoint.Color = Color.DarkGreen;
            }
        }

        /// <summary>
        /// Disposes the component container only on an explicit dispose (disposing is true), not
        /// from a finalizer, then lets the base report release its own resources.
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
