/*
 * Summarises the analysis grid's production rows for the period year into monthly totals of
 * produced quantity and scrap, and collects the distinct work report numbers. The rows come from
 * the grid's DataSource through DizaynUretimAdet, and the method stops early when there are none,
 * or none in that year. The same monthly totals are built twice, into two DataTables. One uses
 * summary column names and the other reuses the source column names.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.ApplicationBlocks.Data;
using Pelroto.Classes;
using System.ComponentModel.DataAnnotations;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors.Controls;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Data.SqlClient;
using static Pelroto.Classes.DBTasks;

namespace Pelroto.Forms.Sections.Production
{
    public partial class DIZAYN_ProductionAnalysis : CustomXtraForm
    {
        // The production records the charts are drawn from: the rows the analysis grid lists.
        private System.Collections.Generic.IEnumerable<DataRow> DizaynUretimAdet => (gcDIZAYN_ProductionAnalysis.DataSource as DataTable)?.AsEnumerable();

        public void Ciz_Bildirimler_AylikCalismaSaatleri()
        {
            // DizaynUretimAdet re-reads the grid's DataSource on each access. It is null both when
            // nothing is bound and when the bound source is not a DataTable.
            if (DizaynUretimAdet == null || !DizaynUretimAdet.Any()) return;

            // The period value is used as the calendar year that a row's Tarih must fall in.
            int year = Convert.ToInt32(ERPConnectionInformations.Period);

            var yilIciVeri = DizaynUretimAdet
                .Where(x => x.Field<DateTime>("Tarih").Year == year)
                .ToList();

            if (!yilIciVeri.Any()) return;

            DataTable dtSummary = new DataTable();
            dtSummary.Columns.Add("Ay No", typeof(int));
            dtSummary.Columns.Add("Ay Üretilen", typeof(double));
            dtSummary.Columns.Add("Ay Iskarta", typeof(double));

            // Both groupings use the same month key. One feeds the produced totals and the other
            // feeds the scrap totals.
            var uretimliGruplar = yilIciVeri.GroupBy(r => Convert.ToDateTime(r["Tarih"]).Month);
            var fireliGruplar = yilIciVeri.GroupBy(r => Convert.ToDateTime(r["Tarih"]).Month);

            // Rows from NewRow stay detached until they are added below. DataRow does not override
            // Equals, so Union keeps every row instead of removing duplicates. The GroupBy on Ay
            // No then merges each month's scrap-only row with its produced-only row. For example,
            // March with 120 produced and 5 scrapped gives (3, 0, 5) and (3, 120, 0), which are
            // summed into (3, 120, 5).
            var ozet = fireliGruplar.Select(g =>
            {
                DataRow newRow = dtSummary.NewRow();
                newRow["Ay No"] = g.Key;
                newRow["Ay Üretilen"] = 0;
                // Summing double? values skips rows whose Fire Miktarı is null.
                newRow["Ay Iskarta"] = g.Sum(r => r.Field<double?>("Fire Miktarı"));
                return newRow;
            }).Union(uretimliGruplar.Select(g =>
            {
                DataRow newRow = dtSummary.NewRow();
                newRow["Ay No"] = g.Key;
                newRow["Ay Üretilen"] = g.Sum(r => r.Field<double?>("Toplam Üretilen Miktar"));
                newRow["Ay Iskarta"] = 0;
                return newRow;
            })).GroupBy(r => r["Ay No"])
              .Select(g =>
              {
                  DataRow newRow = dtSummary.NewRow();
                  newRow["Ay No"] = g.Key;
                  newRow["Ay Üretilen"] = g.Sum(r => r.Field<double?>("Ay Üretilen"));
                  newRow["Ay Iskarta"] = g.Sum(r => r.Field<double?>("Ay Iskarta"));
                  return newRow;
              })
              .ToList();

            // Months are added in the order they first appear in the data, not sorted. Union and
            // GroupBy both keep encounter order.
            foreach (DataRow row in ozet)
            {
                dtSummary.Rows.Add(row);
            }

            DataTable dtchart = new DataTable();
            dtchart.Columns.Add("Ay No", typeof(int));
            dtchart.Columns.Add("Toplam Üretilen Miktar", typeof(double));
            dtchart.Columns.Add("Fire Miktarı", typeof(double));

            var uretimliGruplarchart = yilIciVeri.GroupBy(r => Convert.ToDateTime(r["Tarih"]).Month);
            var fireliGruplarchart = yilIciVeri.GroupBy(r => Convert.ToDateTime(r["Tarih"]).Month);

            // This repeats the monthly merge above, but writes into columns named like the source
            // rows.
            var ozetchart = fireliGruplarchart.Select(g =>
            {
                DataRow newRow = dtchart.NewRow();
                newRow["Ay No"] = g.Key;
                newRow["Toplam Üretilen Miktar"] = 0;
                newRow["Fire Miktarı"] = g.Sum(r => r.Field<double?>("Fire Miktarı"));
                return newRow;
            }).Union(uretimliGruplarchart.Select(g =>
            {
                DataRow newRow = dtchart.NewRow();
                newRow["Ay No"] = g.Key;
                newRow["Toplam Üretilen Miktar"] = g.Sum(r => r.Field<double?>("Toplam Üretilen Miktar"));
                newRow["Fire Miktarı"] = 0;
                return newRow;
            })).GroupBy(r => r["Ay No"])
              .Select(g =>
              {
                  DataRow newRow = dtchart.NewRow();
                  newRow["Ay No"] = g.Key;
                  newRow["Toplam Üretilen Miktar"] = g.Sum(r => r.Field<double?>("Toplam Üretilen Miktar"));
                  newRow["Fire Miktarı"] = g.Sum(r => r.Field<double?>("Fire Miktarı"));
                  return newRow;
              })
              .ToList();

            foreach (DataRow row in ozetchart)
            {
                dtchart.Rows.Add(row);
            }

            DataTable dtRecords = new DataTable();
            dtRecords.Columns.Add("Çalışma Bildirimi No", typeof(string));

            // This reads all grid rows, not just the period year. Only rows whose number is an
            // empty string are dropped.
            var validRows = DizaynUretimAdet.Where(r => r.Field<string>("Çalışma Bildirimi No") != "");
            var groupByWorkReport = validRows.GroupBy(r => r["Çalışma Bildirimi No"]);

            // One row is created for each distinct work report number.
            foreach (var row in groupByWorkReport.Select(g =>
            {
                DataRow newRow = dtRecords.NewRow();
                newRow["Çalışma Bildirimi No"] = g.Key;
                return newRow;
            }))
            {
                dtRecords.Rows.Add(row);
            }

        }
    }
}
