using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using Pelroto.Forms.Sections.Production.FormsDIZAYN_ProductionAnalysis;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Pelroto.Forms.Sections.Production
{
    public partial class DIZAYN_ProductionAnalysis : Pelroto.Classes.CustomXtraForm
    {
        /// <summary>
        /// The monthly internal scrap (İç Iskarta) PPM report of the listed notifications for the
        /// month of the end date: month and cumulative (from 1 January) produced, scrapped and
        /// PPM, the month-by-month PPM chart and one line per scrapped stock; saved as a PDF in
        /// the temp folder and opened.
        /// </summary>
        private void btnInternalScrapReport_Click(object sender, EventArgs e)
        {
            DataTable dt = gcDIZAYN_ProductionAnalysis.DataSource as DataTable;
            if (dt == null || dt.Rows.Count == 0)
            {
                XtraMessageBox.Show("Önce Listeleme Yapınız.", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DateTime date = deDate2.EditValue == null ? DateTime.Now : Convert.ToDateTime(deDate2.EditValue);
            Func<DataRow, double> produced = r => r["Toplam Üretilen Miktar"] == DBNull.Value ? 0 : Convert.ToDouble(r["Toplam Üretilen Miktar"]);
            Func<DataRow, double> scrap = r => r["Fire Miktarı"] == DBNull.Value ? 0 : Convert.ToDouble(r["Fire Miktarı"]);
            var rows = dt.AsEnumerable().Where(r => r["Tarih"] != DBNull.Value && Convert.ToDateTime(r["Tarih"]).Year == date.Year).ToList();
            var month = rows.Where(r => Convert.ToDateTime(r["Tarih"]).Month == date.Month).ToList();
            var cumulative = rows.Where(r => Convert.ToDateTime(r["Tarih"]).Month <= date.Month).ToList();

            DataTable dtSummary = new DataTable();
            foreach (string column in new[] { "Ay Üretilen", "Ay Iskarta", "Ay PPM", "Kümülatif Üretilen", "Kümülatif Iskarta", "Kümülatif PPM" })
                dtSummary.Columns.Add(column, typeof(double));
            double mProduced = month.Sum(produced), mScrap = month.Sum(scrap), cProduced = cumulative.Sum(produced), cScrap = cumulative.Sum(scrap);
            dtSummary.Rows.Add(mProduced, mScrap, mProduced > 0 ? mScrap * 1000000 / mProduced : 0, cProduced, cScrap, cProduced > 0 ? cScrap * 1000000 / cProduced : 0);

            // The chart shows the PPM of each month of the year up to the report's month.
            chartInternalScraps.Series.Clear();
            Series series = new Series("PPM", ViewType.Bar);
            for (int m = 1; m <= date.Month; m++)
            {
                var inMonth = rows.Where(r => Convert.ToDateTime(r["Tarih"]).Month == m).ToList();
                double p = inMonth.Sum(produced);
                series.Points.Add(new SeriesPoint(m.ToString(), p > 0 ? Math.Round(inMonth.Sum(scrap) * 1000000 / p) : 0));
            }
            chartInternalScraps.Series.Add(series);

            DataTable dtScrapDetails = new DataTable();
            dtScrapDetails.Columns.Add("yazi", typeof(string));
            foreach (var g in month.Where(r => scrap(r) > 0).GroupBy(r => r["Stok Kodu"].ToString()).OrderByDescending(g => g.Sum(scrap)))
                dtScrapDetails.Rows.Add(g.Key + " : " + string.Format("{0:n0}", g.Sum(scrap)) + " / " + string.Format("{0:n0}", g.Sum(produced)));

            xrpInternalScraps report = new xrpInternalScraps();
            report.Initialize(chartInternalScraps, date, dtScrapDetails, dtSummary);
            string path = System.IO.Path.GetTempPath() + Guid.NewGuid().ToString() + ".pdf";
            report.ExportToPdf(path);
            InternalScrapReportPath = path;
            System.Diagnostics.Process.Start(path);
        }

        /// <summary>The last internal scrap report written.</summary>
        internal string InternalScrapReportPath { get; private set; }
    }
}
