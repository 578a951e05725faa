using System;
using System.Data;
using System.Linq;
using Pelroto.Classes;

namespace Pelroto.Forms.Sections.Production.FormsDIZAYN_ProductionAnalysis
{
    /// <summary>
    /// Employee analysis of the listed work notifications (the form the analysis screen calls and
    /// the repo lacks): one row per operator with the notifications, produced, scrapped and
    /// worked totals, shown in the program's GridForm.
    /// </summary>
    public class DIZAYN_ProductionAnalysisEmployeeAnalysis : GridForm
    {
        public DIZAYN_ProductionAnalysisEmployeeAnalysis(DataTable dttemp) : base(Summarise(dttemp), "Personel Analizi")
        {
            this.Text = "Personel Analizi";
        }

        private static double Sum(System.Collections.Generic.IEnumerable<DataRow> rows, string column) =>
            rows.First().Table.Columns.Contains(column) ? rows.Sum(r => r[column] == DBNull.Value ? 0 : Convert.ToDouble(r[column])) : 0;

        private static DataTable Summarise(DataTable dttemp)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Operatör Kodu", typeof(string));
            dt.Columns.Add("Operatör Adı", typeof(string));
            dt.Columns.Add("Çalışma Bildirimi Sayısı", typeof(int));
            dt.Columns.Add("Net Üretilen Miktar", typeof(double));
            dt.Columns.Add("Fire Miktarı", typeof(double));
            dt.Columns.Add("Üretim Süresi (Dakika)", typeof(double));
            dt.Columns.Add("Toplam Duruş Süresi (Dakika)", typeof(double));
            dt.Columns.Add("Kalitesizlik (%)", typeof(double));
            bool named = dttemp.Columns.Contains("Operatör Adı");
            foreach (var g in dttemp.AsEnumerable().GroupBy(r => r["Operatör Kodu"]?.ToString() ?? "").OrderBy(g => g.Key))
            {
                double produced = Sum(g, "Net Üretilen Miktar"), scrap = Sum(g, "Fire Miktarı");
                dt.Rows.Add(g.Key, named ? g.First()["Operatör Adı"].ToString() : "", g.Select(r => r["Çalışma Bildirimi No"]).Distinct().Count(),
                    produced, scrap, Sum(g, "Üretim Süresi (Dakika)"), Sum(g, "Toplam Duruş Süresi (Dakika)"),
                    produced + scrap > 0 ? Math.Round(scrap * 100 / (produced + scrap), 2) : 0);
            }
            return dt;
        }
    }
}
