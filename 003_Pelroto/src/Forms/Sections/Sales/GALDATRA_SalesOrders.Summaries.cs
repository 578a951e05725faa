/*
 * Computes order totals for the sales orders grid in two ways. The first is a strip of labels with
 * balance, shipped and total figures in EURO, TL and quantity, plus shipped percentages. The
 * second is a per-customer breakdown shown in a modal grid window. Both read their rows from
 * uf.GetDataTable on gvGALDATRA_SalesOrders and look up columns by their Turkish header names, so
 * those columns must exist and, where read as numbers, hold double values. CalculateSummaries runs
 * again whenever a column filter changes, while the customer breakdown is built fresh on each
 * button click and keeps no state between calls.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Pelroto.Forms.Sections.Sales
{
    public partial class GALDATRA_SalesOrders : Pelroto.Classes.CustomXtraForm
    {
        #region Functions
        #region CalculateSummaries
        /// <summary>
        /// Clears all sixteen labels first, so a failure while reading or summing leaves them blank
        /// instead of showing figures from an earlier pass.
        /// </summary>
        private void CalculateSummaries()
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

            var table = uf.GetDataTable(gvGALDATRA_SalesOrders);

            // Sum over double? skips null cells and returns 0, not null, for an empty table, so
            // every total below has a value even when the grid has no rows.
            var BudgetEuro = table.AsEnumerable().Sum(row => row.Field<double?>("EURO Bakiye Tutar"));
            var BudgetTL = table.AsEnumerable().Sum(row => row.Field<double?>("TL Bakiye Tutar"));
            var BudgetQty = table.AsEnumerable().Sum(row => row.Field<double?>("Bakiye Miktar"));

            // The shipped percentages start at 0 and stay there when the matching total is zero,
            // so no division by zero takes place.
            double? RateEuro = 0.0;
            double? RateTL = 0.0;
            double? RateQty = 0.0;

            var ShippedEuro = table.AsEnumerable().Sum(row => row.Field<double?>("EURO Sevk Edilen Tutar"));
            var ShippedTL = table.AsEnumerable().Sum(row => row.Field<double?>("TL Sevk Edilen Tutar"));
            var ShippedQty = table.AsEnumerable().Sum(row => row.Field<double?>("Sevk Edilen Miktar"));

            var TotalEuro = table.AsEnumerable().Sum(row => row.Field<double?>("EURO Toplam Tutar"));
            var TotalTL = table.AsEnumerable().Sum(row => row.Field<double?>("TL Toplam Tutar"));
            var TotalQty = table.AsEnumerable().Sum(row => row.Field<double?>("Sipariş Miktarı"));

            // Splits the TL balance by the exact Durum text. Rows with any other status, or a null
            // one, count toward the overall TL balance but toward none of these three, so the
            // three need not add up to it.
            var LateBudgetTL = table.AsEnumerable().Where(row => row.Field<string>("Durum") == "Geç Kalınmış").Sum(row => row.Field<double?>("TL Bakiye Tutar"));
            var TodayBudgetTL = table.AsEnumerable().Where(row => row.Field<string>("Durum") == "Bugün").Sum(row => row.Field<double?>("TL Bakiye Tutar"));
            var NextBudgetTL = table.AsEnumerable().Where(row => row.Field<string>("Durum") == "Gelecek Sevkiyat").Sum(row => row.Field<double?>("TL Bakiye Tutar"));

            if (TotalQty != 0)
            {
                // Example: 30 shipped of 120 ordered gives 30 / 120 * 100 = 25, shown as 25.0.
                RateQty = ShippedQty / TotalQty * 100;
            }

            if (TotalEuro != 0)
            {
                RateEuro = ShippedEuro / TotalEuro * 100;
            }

            if (TotalTL != 0)
            {
                RateTL = ShippedTL / TotalTL * 100;
            }

            // The n0 format rounds to whole numbers with the current culture's group separators,
            // and n1 keeps one decimal place for the percentages.
            lblBudgetAmountEURO.Text = $"{BudgetEuro:n0}";
            lblBudgetAmountTL.Text = $"{BudgetTL:n0}";
            lblBudgetQuantity.Text = $"{BudgetQty:n0}";
            lblRateAmountEURO.Text = $"{RateEuro:n1}";
            lblRateAmountTL.Text = $"{RateTL:n1}";
            lblRateQuantity.Text = $"{RateQty:n1}";
            lblShippedAmountEURO.Text = $"{ShippedEuro:n0}";
            lblShippedAmountTL.Text = $"{ShippedTL:n0}";
            lblShippedQuantity.Text = $"{ShippedQty:n0}";
            lblTotalAmountEURO.Text = $"{TotalEuro:n0}";
            lblTotalAmountTL.Text = $"{TotalTL:n0}";
            lblTotalQuantity.Text = $"{TotalQty:n0}";
            lblLateAmountTL.Text = $"{LateBudgetTL:n0}";
            lblTodayAmountTL.Text = $"{TodayBudgetTL:n0}";
            lblNextAmountTL.Text = $"{NextBudgetTL:n0}";
            // The overall TL balance is shown a second time here, next to the late, today and next
            // figures that are taken from it.
            lblTotalBudgetAmountTL.Text = $"{BudgetTL:n0}";
        }
        #endregion
        #endregion

        /// <summary>
        /// Recomputes the label totals each time a column filter on the grid changes.
        /// </summary>
        private void gvSalesOrders_ColumnFilterChanged(object sender, EventArgs e)
        {
            CalculateSummaries();
        }

        /// <summary>
        /// Builds one row per customer with summed quantities and TL and EURO amounts, each
        /// followed by that customer's percentage share of the column total, and shows the result
        /// in a modal GridForm.
        /// </summary>
        private void btnCustomerSummary_Click(object sender, EventArgs e)
        {
            DataTable dtSummary = new DataTable();
            // Added without a type, the code and name columns default to string.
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

            // Rows come from dtSummary.NewRow() and are added back to dtSummary, so they keep the
            // schema and double column types declared above. An empty grid leaves the table with
            // its columns and no rows.
            uf.GetDataTable(gvGALDATRA_SalesOrders).AsEnumerable().GroupBy(r => new { Col1 = r["Müşteri Cari Hesap Kodu"], Col2 = r["Müşteri Cari Hesap Adı"] }).Select(g =>
            {
                // The key is the code and name together, so one code that appears with two
                // different names gives two rows.
                var row = dtSummary.NewRow();

                row["Müşteri Cari Hesap Kodu"] = g.Key.Col1;
                row["Müşteri Cari Hesap Adı"] = g.Key.Col2;

                row["Sipariş Miktarı"] = g.Sum(r => r.Field<double?>("Sipariş Miktarı"));
                // Share columns get a placeholder 0 here because the grand totals are only known
                // once every group row exists; the loop further down overwrites them.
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
            }).ToList().ForEach(r => dtSummary.Rows.Add(r));

            // Each amount cell was filled from a Sum, which never returns null, so Field<double>
            // finds a value in every row.
            var QtySum = dtSummary.AsEnumerable().Sum(row => row.Field<double>("Sipariş Miktarı"));
            var ShippedQtySum = dtSummary.AsEnumerable().Sum(row => row.Field<double>("Sevk Edilen Miktar"));
            var BudgetQtySum = dtSummary.AsEnumerable().Sum(row => row.Field<double>("Bakiye Miktar"));
            var TLSum = dtSummary.AsEnumerable().Sum(row => row.Field<double>("TL Toplam Tutar"));
            var ShippedTLSum = dtSummary.AsEnumerable().Sum(row => row.Field<double>("TL Sevk Edilen Tutar"));
            var BudgetTLSum = dtSummary.AsEnumerable().Sum(row => row.Field<double>("TL Bakiye Tutar"));
            var EuroSum = dtSummary.AsEnumerable().Sum(row => row.Field<double>("EURO Toplam Tutar"));
            var EuroShippedSum = dtSummary.AsEnumerable().Sum(row => row.Field<double>("EURO Sevk Edilen Tutar"));
            var EuroBudgetSum = dtSummary.AsEnumerable().Sum(row => row.Field<double>("EURO Bakiye Tutar"));

            foreach (DataRow row in dtSummary.Rows)
            {
                // Each share is the row's value divided by the column total, times 100. For
                // example, a customer with 40 of 160 units ordered gets 40 / 160 * 100 = 25.
                row["Sipariş Miktarı Oran (%)"] = (Convert.ToDouble(row["Sipariş Miktarı"]) / QtySum) * 100.0;
                row["Sevk Edilen Miktar Oran (%)"] = (Convert.ToDouble(row["Sevk Edilen Miktar"]) / ShippedQtySum) * 100.0;
                row["Bakiye Miktar Oran (%)"] = (Convert.ToDouble(row["Bakiye Miktar"]) / BudgetQtySum) * 100.0;
                // Same rule for money: 250 TL out of a 1000 TL grand total gives 25, the value the
                // view is sorted by below.
                row["TL Toplam Tutar Oran (%)"] = (Convert.ToDouble(row["TL Toplam Tutar"]) / TLSum) * 100.0;
                row["TL Sevk Edilen Tutar Oran (%)"] = (Convert.ToDouble(row["TL Sevk Edilen Tutar"]) / ShippedTLSum) * 100.0;
                row["TL Bakiye Tutar Oran (%)"] = (Convert.ToDouble(row["TL Bakiye Tutar"]) / BudgetTLSum) * 100.0;
                row["EURO Toplam Tutar Oran (%)"] = (Convert.ToDouble(row["EURO Toplam Tutar"]) / EuroSum) * 100.0;
                row["EURO Sevk Edilen Tutar Oran (%)"] = (Convert.ToDouble(row["EURO Sevk Edilen Tutar"]) / EuroShippedSum) * 100.0;
                row["EURO Bakiye Tutar Oran (%)"] = (Convert.ToDouble(row["EURO Bakiye Tutar"]) / EuroBudgetSum) * 100.0;
            }

            // Orders the default view by TL total share, largest first; dtSummary.Rows itself
            // keeps the order in which the groups were added.
            dtSummary.DefaultView.Sort = "TL Toplam Tutar Oran (%) DESC";

            GridForm gridForm = new GridForm(dtSummary, "SATIŞ SİPARİŞLERİ - (MÜŞTERİ ÖZET)");

            // ShowDialog blocks until the summary window is closed.
            gridForm.ShowDialog();
        }
    }
}
