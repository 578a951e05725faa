/*
 * Totals the sales-order rows read from gvDIZAYN_SalesOrders into summary labels, and builds a
 * per-customer breakdown on demand. CalculateSummaries sums the quantity and TL/EURO amount
 * columns, derives shipped-versus-ordered percentages and splits the TL balance by delivery
 * status, then writes the results to labels. The column-filter handler reruns it. The button
 * handler groups the same rows by customer code and name and sums each measure per group. It then
 * fills in each group's share of the column total and opens the result in a modal GridForm. Both
 * paths read the grid again on every call and keep no state of their own.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using Pelroto.Classes;
using Microsoft.ApplicationBlocks.Data;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace Pelroto.Forms.Sections.Sales
{
    public partial class DIZAYN_SalesOrders : CustomXtraForm
    {
        /// <summary>
        /// Every label is blanked first, so if a later step throws (for instance on a cell that
        /// cannot be read as double?), no stale figure from the previous run stays on screen.
        /// </summary>
        void CalculateSummaries()
        {
            lblBudgetAmountEURO.Text = "";
            lblBudgetAmountTL.Text = "";
            lblBudgetQuantity.Text = "";
            lblRateAmountEURO.Text = "";
            lblRateAmountTL.Text = "";
            lblRateQuantity.Text = "";
            lblShippedAmountEURO.Text = "";
            lblShippedAmountTL.Text = "";
            lblShippedQuantity.Text = "";
            lblTotalAmountEURO.Text = "";
            lblTotalAmountTL.Text = "";
            lblTotalQuantity.Text = "";
            lblLateAmountTL.Text = "";
            lblTodayAmountTL.Text = "";
            lblNextAmountTL.Text = "";
            lblTotalBudgetAmountTL.Text = "";
            DataTable dtMain = uf.GetDataTable(gvDIZAYN_SalesOrders);
            // Sum over double? skips null cells and returns 0, not null, for an empty table, so
            // every total is a number; for example, cells 100, null and 50 give 150.
            double? totalBudgetAmountEURO = dtMain.AsEnumerable().Sum(row => row.Field<double?>("EURO Bakiye Tutar"));
            double? totalBudgetAmountTL = dtMain.AsEnumerable().Sum(row => row.Field<double?>("TL Bakiye Tutar"));
            double? totalBudgetQuantity = dtMain.AsEnumerable().Sum(row => row.Field<double?>("Bakiye Miktar"));
            double? totalRateQuantity = 0;
            double? totalRateAmountEURO = 0;
            double? totalRateAmountTL = 0;
            double? totalShippedQuantity = dtMain.AsEnumerable().Sum(row => row.Field<double?>("Sevk Edilen Miktar"));
            double? totalShippedAmountEURO = dtMain.AsEnumerable().Sum(row => row.Field<double?>("EURO Sevk Edilen Tutar"));
            double? totalShippedAmountTL = dtMain.AsEnumerable().Sum(row => row.Field<double?>("TL Sevk Edilen Tutar"));
            double? totalQuantity = dtMain.AsEnumerable().Sum(row => row.Field<double?>("Sipariş Miktarı"));
            double? totalAmountEURO = dtMain.AsEnumerable().Sum(row => row.Field<double?>("EURO Toplam Tutar"));
            double? totalAmountTL = dtMain.AsEnumerable().Sum(row => row.Field<double?>("TL Toplam Tutar"));
            // The status text must match exactly, so rows with any other or a null Durum fall into
            // none of the three buckets, and late, today and next need not add up to the TL
            // balance total.
            double? totalLateAmountTL = dtMain.AsEnumerable().Where(row => row.Field<string>("Durum") == "Geç Kalınmış").Sum(row => row.Field<double?>("TL Bakiye Tutar"));
            double? totalTodayAmountTL = dtMain.AsEnumerable().Where(row => row.Field<string>("Durum") == "Bugün").Sum(row => row.Field<double?>("TL Bakiye Tutar"));
            double? totalNextAmountTL = dtMain.AsEnumerable().Where(row => row.Field<string>("Durum") == "Gelecek Sevkiyat").Sum(row => row.Field<double?>("TL Bakiye Tutar"));
            // Each rate stays 0 when its denominator is zero instead of becoming NaN or infinite;
            // for example, 30 shipped of 120 ordered gives 25, shown as 25.0.
            if (totalQuantity != 0)
            {
                totalRateQuantity = (totalShippedQuantity / totalQuantity) * 100;
            }
            if (totalAmountEURO != 0)
            {
                totalRateAmountEURO = (totalShippedAmountEURO / totalAmountEURO) * 100;
            }
            if (totalAmountTL != 0)
            {
                totalRateAmountTL = (totalShippedAmountTL / totalAmountTL) * 100;
            }
            // n0 rounds to a whole number with the current culture's group separator, so 1234.6
            // shows as 1,235 under an English culture; the rates below use n1 for one decimal.
            lblBudgetAmountEURO.Text = $"{totalBudgetAmountEURO:n0}";
            lblBudgetAmountTL.Text = $"{totalBudgetAmountTL:n0}";
            lblBudgetQuantity.Text = $"{totalBudgetQuantity:n0}";
            lblRateAmountEURO.Text = $"{totalRateAmountEURO:n1}";
            lblRateAmountTL.Text = $"{totalRateAmountTL:n1}";
            lblRateQuantity.Text = $"{totalRateQuantity:n1}";
            lblShippedAmountEURO.Text = $"{totalShippedAmountEURO:n0}";
            lblShippedAmountTL.Text = $"{totalShippedAmountTL:n0}";
            lblShippedQuantity.Text = $"{totalShippedQuantity:n0}";
            lblTotalAmountEURO.Text = $"{totalAmountEURO:n0}";
            lblTotalAmountTL.Text = $"{totalAmountTL:n0}";
            lblTotalQuantity.Text = $"{totalQuantity:n0}";
            lblLateAmountTL.Text = $"{totalLateAmountTL:n0}";
            lblTodayAmountTL.Text = $"{totalTodayAmountTL:n0}";
            lblNextAmountTL.Text = $"{totalNextAmountTL:n0}";
            // Shows the same TL balance total as lblBudgetAmountTL.
            lblTotalBudgetAmountTL.Text = $"{totalBudgetAmountTL:n0}";
        }
        /// <summary>
        /// Recomputes all summary labels each time a column filter changes.
        /// </summary>
        private void gvSalesOrders_ColumnFilterChanged(object sender, EventArgs e)
        {
            CalculateSummaries();
        }
        private void btnCustomerSummary_Click(object sender, EventArgs e)
        {
            // Schema of the summary: the two customer key columns as strings, then nine double
            // measures, each followed by its share column; NewRow below uses it as the template.
            DataTable dtSummary = new DataTable();
            dtSummary.Columns.Add("Müşteri Cari Hesap Kodu");
            dtSummary.Columns.Add("Müşteri Cari Hesap Adı");
            dtSummary.Columns.Add("Sipariş Miktarı", typeof(double));
            dtSummary.Columns.Add("Sipariş Miktarı Oran (%)", typeof(double));
            dtSummary.Columns.Add("Sevk Edilen Miktar", typeof(double));
            dtSummary.Columns.Add("Sevk Edilen Miktar Oran (%)", typeof(double));
            dtSummary.Columns.Add("Bakiye Miktar", typeof(double));
            dtSummary.Columns.Add("Bakiye Miktar Oran (%)", typeof(double));
            dtSummary.Columns.Add("TL Toplam Tutar", typeof(double));
            dtSummary.Columns.Add("TL Toplam Tutar Oran (%)", typeof(double));
            dtSummary.Columns.Add("TL Sevk Edilen Tutar", typeof(double));
            dtSummary.Columns.Add("TL Sevk Edilen Tutar Oran (%)", typeof(double));
            dtSummary.Columns.Add("TL Bakiye Tutar", typeof(double));
            dtSummary.Columns.Add("TL Bakiye Tutar Oran (%)", typeof(double));
            dtSummary.Columns.Add("EURO Toplam Tutar", typeof(double));
            dtSummary.Columns.Add("EURO Toplam Tutar Oran (%)", typeof(double));
            dtSummary.Columns.Add("EURO Sevk Edilen Tutar", typeof(double));
            dtSummary.Columns.Add("EURO Sevk Edilen Tutar Oran (%)", typeof(double));
            dtSummary.Columns.Add("EURO Bakiye Tutar", typeof(double));
            dtSummary.Columns.Add("EURO Bakiye Tutar Oran (%)", typeof(double));
            // dtSummary is reassigned to the copied table, whose columns come from the rows'
            // source table built above. With no rows in the grid, the empty table built above
            // is kept.
            DataTable dtGrid = uf.GetDataTable(gvDIZAYN_SalesOrders);
            // Without braces the if governs only this assignment. The grouping key is the pair of
            // customer code and name, so one code under two different names yields two rows, and
            // DBNull keys group together.
            if (dtGrid.Rows.Count > 0)
            dtSummary = dtGrid
                .AsEnumerable()
                .GroupBy(r => new
                {
                    Col1 = r["Müşteri Cari Hesap Kodu"],
                    Col2 = r["Müşteri Cari Hesap Adı"]
                })
                .Select(g =>
                {
                    // The lambda runs lazily inside CopyToDataTable, before dtSummary is
                    // reassigned, so NewRow still uses the schema table above and the new rows
                    // stay detached until they are copied.
                    DataRow row = dtSummary.NewRow();
                    row["Müşteri Cari Hesap Kodu"] = g.Key.Col1;
                    row["Müşteri Cari Hesap Adı"] = g.Key.Col2;
                    // Per-group sums skip nulls and give 0 for an all-null group, so no summary
                    // cell is DBNull; each share is set to 0 for now and filled in once the grand
                    // totals are known.
                    row["Sipariş Miktarı"] = g.Sum(r => r.Field<double?>("Sipariş Miktarı"));
                    row["Sipariş Miktarı Oran (%)"] = 0;
                    row["Sevk Edilen Miktar"] = g.Sum(r => r.Field<double?>("Sevk Edilen Miktar"));
                    row["Sevk Edilen Miktar Oran (%)"] = 0;
                    row["Bakiye Miktar"] = g.Sum(r => r.Field<double?>("Bakiye Miktar"));
                    row["Bakiye Miktar Oran (%)"] = 0;
                    row["TL Toplam Tutar"] = g.Sum(r => r.Field<double?>("TL Toplam Tutar"));
                    row["TL Toplam Tutar Oran (%)"] = 0;
                    row["TL Bakiye Tutar"] = g.Sum(r => r.Field<double?>("TL Bakiye Tutar"));
                    row["TL Bakiye Tutar Oran (%)"] = 0;
                    row["TL Sevk Edilen Tutar"] = g.Sum(r => r.Field<double?>("TL Sevk Edilen Tutar"));
                    row["TL Sevk Edilen Tutar Oran (%)"] = 0;
                    row["EURO Toplam Tutar"] = g.Sum(r => r.Field<double?>("EURO Toplam Tutar"));
                    row["EURO Toplam Tutar Oran (%)"] = 0;
                    row["EURO Bakiye Tutar"] = g.Sum(r => r.Field<double?>("EURO Bakiye Tutar"));
                    row["EURO Bakiye Tutar Oran (%)"] = 0;
                    row["EURO Sevk Edilen Tutar"] = g.Sum(r => r.Field<double?>("EURO Sevk Edilen Tutar"));
                    row["EURO Sevk Edilen Tutar Oran (%)"] = 0;
                    return row;
                })
                .CopyToDataTable();
            // Non-nullable Field<double> can be used here because every measure cell was set
            // above; these grand totals equal the sums over all grid rows and are 0 when the grid
            // was empty.
            double totalSipMik = dtSummary.AsEnumerable().Sum(row => row.Field<double>("Sipariş Miktarı"));
            double totalSevMik = dtSummary.AsEnumerable().Sum(row => row.Field<double>("Sevk Edilen Miktar"));
            double totalBakMik = dtSummary.AsEnumerable().Sum(row => row.Field<double>("Bakiye Miktar"));
            double totalTLTop = dtSummary.AsEnumerable().Sum(row => row.Field<double>("TL Toplam Tutar"));
            double totalTLSev = dtSummary.AsEnumerable().Sum(row => row.Field<double>("TL Sevk Edilen Tutar"));
            double totalTLBak = dtSummary.AsEnumerable().Sum(row => row.Field<double>("TL Bakiye Tutar"));
            double totalEUROTop = dtSummary.AsEnumerable().Sum(row => row.Field<double>("EURO Toplam Tutar"));
            double totalEUROSev = dtSummary.AsEnumerable().Sum(row => row.Field<double>("EURO Sevk Edilen Tutar"));
            double totalEUROBak = dtSummary.AsEnumerable().Sum(row => row.Field<double>("EURO Bakiye Tutar"));
            // Each share is the customer's part of the column total; for example, 250 ordered out
            // of 1000 gives 25. With no rows the loop does not run and an empty table is shown.
            foreach (DataRow row in dtSummary.Rows)
            {
                row["Sipariş Miktarı Oran (%)"] = Convert.ToDouble(row["Sipariş Miktarı"]) / totalSipMik * 100;
                row["Sevk Edilen Miktar Oran (%)"] = Convert.ToDouble(row["Sevk Edilen Miktar"]) / totalSevMik * 100;
                row["Bakiye Miktar Oran (%)"] = Convert.ToDouble(row["Bakiye Miktar"]) / totalBakMik * 100;
                row["TL Toplam Tutar Oran (%)"] = Convert.ToDouble(row["TL Toplam Tutar"]) / totalTLTop * 100;
                row["TL Sevk Edilen Tutar Oran (%)"] = Convert.ToDouble(row["TL Sevk Edilen Tutar"]) / totalTLSev * 100;
                row["TL Bakiye Tutar Oran (%)"] = Convert.ToDouble(row["TL Bakiye Tutar"]) / totalTLBak * 100;
                row["EURO Toplam Tutar Oran (%)"] = Convert.ToDouble(row["EURO Toplam Tutar"]) / totalEUROTop * 100;
                row["EURO Sevk Edilen Tutar Oran (%)"] = Convert.ToDouble(row["EURO Sevk Edilen Tutar"]) / totalEUROSev * 100;
                row["EURO Bakiye Tutar Oran (%)"] = Convert.ToDouble(row["EURO Bakiye Tutar"]) / totalEUROBak * 100;
            }
            // Only the DefaultView is ordered, largest TL total share first; the rows in the table
            // itself keep the order in which each customer first appeared in the grid data.
            dtSummary.DefaultView.Sort = "TL Toplam Tutar Oran (%) DESC";
            // ShowDialog blocks until the summary window closes.
            new GridForm(dtSummary, "SATIŞ SİPARİŞLERİ - (MÜŞTERİ ÖZET)").ShowDialog();
        }
    }
}
