/*
 * Adds a per-stock summary, a row context menu, cell-edit saving, load-time sizing and an Excel
 * button to the sales-order form. The summary reads the grid's current data through
 * uf.GetDataTable and groups it by stock code and name. It sums the quantity, TL and EURO columns
 * for each group, then sets each percentage column to that row's share of the column's grand
 * total. The result is shown in a modal GridForm dialog. The context menu takes the stock,
 * customer account and order number from the focused row and passes them to uf helpers, a cell
 * edit sends the row's Artikel No and Açıklama to dbt, and loading sizes the form to 85% of the
 * primary screen's working area.
 */
using DevExpress.Spreadsheet;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Native;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraSpreadsheet.Commands;
using Pelroto.Classes;
using System;
using System.Data;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace Pelroto.Forms.Sections.Sales
{
    public partial class DIZAYN_SalesOrders : CustomXtraForm
    {
        #region DZ Özel - Stok Kodu Özeti

        /// <summary>
        /// Builds the summary in three passes. First it aggregates the grid rows into new rows with
        /// the percentages set to 0. Next it computes the grand total of each summed column over
        /// those rows. Finally it replaces each percentage with row value divided by total, times
        /// 100.
        /// </summary>
        private void btnStockSummary_Click(object sender, EventArgs e)
        {
            // This schema table must exist before the query. Select is deferred and only runs
            // inside ToList, before the reassignment, so NewRow in the lambda still sees
            // these columns.
            DataTable dtSummary = new DataTable();
            dtSummary.Columns.Add("Stok Kodu");
            dtSummary.Columns.Add("Stok Adı");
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

            // Groups on both code and name, so one code with two different names yields two
            // summary rows. When the grid has no rows, an empty table with the same schema is used.
            var summaryRows = uf.GetDataTable(gvDIZAYN_SalesOrders).AsEnumerable()
                .GroupBy(r => new { Col1 = r["Stok Kodu"], Col2 = r["Stok Adı"] })
                .Select(g =>
                {
                    // NewRow only creates a detached row with dtSummary's schema; the row is never
                    // added to dtSummary, so that table stays empty until CopyToDataTable below.
                    var row = dtSummary.NewRow();
                    row["Stok Kodu"] = g.Key.Col1;
                    row["Stok Adı"] = g.Key.Col2;
                    // Sum over Double? skips nulls, so a group whose values are all null gets 0
                    // rather than null; the totals below rely on every summed cell holding a
                    // number.
                    row["Sipariş Miktarı"] = g.Sum(r => r.Field<Double?>("Sipariş Miktarı"));
                    // A placeholder that keeps the column non-null until the percentage pass,
                    // which needs the grand totals that are only known once every group is built.
                    row["Sipariş Miktarı Oran (%)"] = 0;
                    row["Sevk Edilen Miktar"] = g.Sum(r => r.Field<Double?>("Sevk Edilen Miktar"));
                    row["Sevk Edilen Miktar Oran (%)"] = 0;
                    row["Bakiye Miktar"] = g.Sum(r => r.Field<Double?>("Bakiye Miktar"));
                    row["Bakiye Miktar Oran (%)"] = 0;
                    row["TL Toplam Tutar"] = g.Sum(r => r.Field<Double?>("TL Toplam Tutar"));
                    row["TL Toplam Tutar Oran (%)"] = 0;
                    row["TL Bakiye Tutar"] = g.Sum(r => r.Field<Double?>("TL Bakiye Tutar"));
                    row["TL Bakiye Tutar Oran (%)"] = 0;
                    row["TL Sevk Edilen Tutar"] = g.Sum(r => r.Field<Double?>("TL Sevk Edilen Tutar"));
                    row["TL Sevk Edilen Tutar Oran (%)"] = 0;
                    row["EURO Toplam Tutar"] = g.Sum(r => r.Field<Double?>("EURO Toplam Tutar"));
                    row["EURO Toplam Tutar Oran (%)"] = 0;
                    row["EURO Bakiye Tutar"] = g.Sum(r => r.Field<Double?>("EURO Bakiye Tutar"));
                    row["EURO Bakiye Tutar Oran (%)"] = 0;
                    row["EURO Sevk Edilen Tutar"] = g.Sum(r => r.Field<Double?>("EURO Sevk Edilen Tutar"));
                    row["EURO Sevk Edilen Tutar Oran (%)"] = 0;

                    return row;
                }).ToList();
            // CopyToDataTable makes a new table from the detached rows and takes its schema from
            // their table. With no groups it would throw, so Clone supplies the same columns with
            // no rows, and every later step then works on an empty table.
            dtSummary = summaryRows.Count > 0 ? summaryRows.CopyToDataTable() : dtSummary.Clone();

            // Field<Double> is non-nullable here, which holds because each summed cell was filled
            // from a Sum that never yields null; on an empty table each total is 0.
            double totalQuantitySummary = dtSummary.AsEnumerable().Sum(row => row.Field<Double>("Sipariş Miktarı"));
            double totalShippedQuantity = dtSummary.AsEnumerable().Sum(row => row.Field<Double>("Sevk Edilen Miktar"));
            double totalBalanceQuantity = dtSummary.AsEnumerable().Sum(row => row.Field<Double>("Bakiye Miktar"));
            double totalTLTotalAmount = dtSummary.AsEnumerable().Sum(row => row.Field<Double>("TL Toplam Tutar"));
            double totalTLShippedAmount = dtSummary.AsEnumerable().Sum(row => row.Field<Double>("TL Sevk Edilen Tutar"));
            double totalTLBalanceAmount = dtSummary.AsEnumerable().Sum(row => row.Field<Double>("TL Bakiye Tutar"));
            double totalEURTotalAmount = dtSummary.AsEnumerable().Sum(row => row.Field<Double>("EURO Toplam Tutar"));
            double totalEURShippedAmount = dtSummary.AsEnumerable().Sum(row => row.Field<Double>("EURO Sevk Edilen Tutar"));
            double totalEURBalanceAmount = dtSummary.AsEnumerable().Sum(row => row.Field<Double>("EURO Bakiye Tutar"));

            // Example: two rows with order quantities 30 and 70 give a total of 100 and
            // percentages 30 and 70. When a column total is 0, the double division gives NaN for
            // zero rows, or infinity when another row's value is nonzero against a zero total.
            foreach (DataRow row in dtSummary.Rows)
            {
                row["Sipariş Miktarı Oran (%)"] = (Convert.ToDouble(row["Sipariş Miktarı"]) / totalQuantitySummary) * 100;
                row["Sevk Edilen Miktar Oran (%)"] = (Convert.ToDouble(row["Sevk Edilen Miktar"]) / totalShippedQuantity) * 100;
                row["Bakiye Miktar Oran (%)"] = (Convert.ToDouble(row["Bakiye Miktar"]) / totalBalanceQuantity) * 100;
                row["TL Toplam Tutar Oran (%)"] = (Convert.ToDouble(row["TL Toplam Tutar"]) / totalTLTotalAmount) * 100;
                row["TL Sevk Edilen Tutar Oran (%)"] = (Convert.ToDouble(row["TL Sevk Edilen Tutar"]) / totalTLShippedAmount) * 100;
                row["TL Bakiye Tutar Oran (%)"] = (Convert.ToDouble(row["TL Bakiye Tutar"]) / totalTLBalanceAmount) * 100;
                row["EURO Toplam Tutar Oran (%)"] = (Convert.ToDouble(row["EURO Toplam Tutar"]) / totalEURTotalAmount) * 100;
                row["EURO Sevk Edilen Tutar Oran (%)"] = (Convert.ToDouble(row["EURO Sevk Edilen Tutar"]) / totalEURShippedAmount) * 100;
                row["EURO Bakiye Tutar Oran (%)"] = (Convert.ToDouble(row["EURO Bakiye Tutar"]) / totalEURBalanceAmount) * 100;
            }

            // Sets the sort on the table's default view, not on the stored row order, so the
            // largest TL share is listed first wherever the view is used.
            dtSummary.DefaultView.Sort = "TL Toplam Tutar Oran (%) DESC";

            // ShowDialog blocks until the summary window is closed, and the title identifies it as
            // the stock-code summary of sales orders.
            new GridForm(dtSummary, "SATIŞ SİPARİŞLERİ - (STOK KODU ÖZET)").ShowDialog();
        }

        #endregion

        #region Grid

        /// <summary>
        /// Adds the ERP and report shortcuts only when a data row is right-clicked with a row menu
        /// and a row has focus; otherwise the default menu is left unchanged.
        /// </summary>
        private void gvSalesOrders_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // The view comes from sender, so the handler can be attached to any GridView that has
            // these column names.
            GridView gridView = sender as GridView;

            if (e.HitInfo.InRow)
            {
                if (e.MenuType == GridMenuType.Row)
                {
                    // A negative focused handle means no data row is selected, so the cell reads
                    // below need a handle of 0 or more.
                    if (gridView.FocusedRowHandle > -1)
                    {
                        // The values are read once when the menu opens and captured by the
                        // lambdas, so each item acts on the row that had focus at that moment,
                        // even if focus moves before the click.
                        string Stock = gridView.GetRowCellValue(gridView.FocusedRowHandle, "Stok Kodu").ToString();
                        string Current = gridView.GetRowCellValue(gridView.FocusedRowHandle, "Müşteri Cari Hesap Kodu").ToString();
                        string OrderNo = gridView.GetRowCellValue(gridView.FocusedRowHandle, "Sipariş No").ToString();

                        // The ERP launchers get the grid and a column name instead of a captured
                        // value. The executable path is the company's ERP ApplicationPath plus
                        // WX\D7APRUN.exe, and each item differs only in the column and the module
                        // code.
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("ERP Satış Siparişi", (subsender, sube) => uf.RunERPModule(subsender, sube, gridView, "Sipariş No", "STOK40", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Hesap Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, gridView, "Müşteri Cari Hesap Kodu", "CARI00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Stok Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, gridView, "Stok Kodu", "STOK00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Hareketleri", (subsender, sube) => uf.DIZAYN_SalesTransactions(subsender, sube, Current, Stock)));
                        // An empty string is passed in the customer slot, so the purchase reports
                        // receive only the stock code.
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Siparişleri", (subsender, sube) => uf.DIZAYN_PurchaseOrders(subsender, sube, "", Stock)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Hareketleri", (subsender, sube) => uf.DIZAYN_PurchaseTransactions(subsender, sube, "", Stock)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Ekstre", (subsender, sube) => uf.DIZAYN_CurrentExtract(subsender, sube, Current, false)));
                        // The same stock code is passed as both ends of the code range, and the
                        // current moment as both ends of the date range.
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Final Kontrol", (subsender, sube) => uf.DIZAYN_FinalControl(subsender, sube, "", "", Stock, Stock, DateTime.Now, DateTime.Now)));
                        // The ERP Period is parsed as a year, and the date range runs from January
                        // 1 of that year to now; a Period that is not an integer makes
                        // Convert.ToInt32 throw when the item is clicked.
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Giriş Kontrol", (subsender, sube) => uf.DIZAYN_IncomingControl(subsender, sube, "", "", Stock, Stock, new DateTime(Convert.ToInt32(DBTasks.ERPConnectionInformations.Period), 1, 1), DateTime.Now, "")));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Ürün Yönetimi", (subsender, sube) => uf.DIZAYN_ProductManagement(subsender, sube, Stock)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Depo Mevcutları", (subsender, sube) => uf.DIZAYN_WarehouseHoldings(subsender, sube, Stock, Stock, "", "")));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Planlama (Kırılımlı)", (subsender, sube) => uf.DIZAYN_Planning(subsender, sube, Stock, Stock, "", "", null, null, true, true)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Nerede Kullanılıyor?", (subsender, sube) => uf.DIZAYN_UsingWhere(subsender, sube, Stock)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Kontakt Kartları", (subsender, sube) => uf.DIZAYN_ContactCards(subsender, sube, Current, Current, null, null)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Önceki Yıl Cari Hesap Ekstresi", (subsender, sube) => uf.DIZAYN_CurrentExtract(subsender, sube, Current, true)));
                    }
                }
            }
        }

        /// <summary>
        /// Any changed cell in a data row sends that row's Artikel No and Açıklama to dbt; rows
        /// with no Artikel No are not sent.
        /// </summary>
        private void gvSalesOrders_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            GridView gridView = sender as GridView;

            // Group rows and the new-item row have negative handles, so only real data rows reach
            // the save call.
            if (e.RowHandle > -1)
            {
                if (gridView.GetRowCellValue(e.RowHandle, "Artikel No") != DBNull.Value)
                {
                    string artikelNo = null;
                    string aciklama = null;

                    if (gridView.GetRowCellValue(e.RowHandle, "Artikel No") != DBNull.Value) artikelNo = gridView.GetRowCellValue(e.RowHandle, "Artikel No").ToString();
                    // A DBNull description is passed on as null instead of the text of DBNull.
                    if (gridView.GetRowCellValue(e.RowHandle, "Açıklama") != DBNull.Value) aciklama = gridView.GetRowCellValue(e.RowHandle, "Açıklama").ToString();

                    dbt.Sales_DIZAYN_SalesOrders_UpdateRecord(artikelNo, aciklama);
                }
            }
        }

        #endregion

        #region Genel

        /// <summary>
        /// The form is sized to the primary screen's working area less 15% in each direction. With
        /// a height of 1000, it is 1000 - 150 = 850.
        /// </summary>
        private void SalesOrders_Load(object sender, EventArgs e)
        {
            StartPosition = FormStartPosition.Manual;
            Location = Location;
            Height = Screen.PrimaryScreen.WorkingArea.Height - Convert.ToInt32(Screen.PrimaryScreen.WorkingArea.Height * 0.15);
            Width = Screen.PrimaryScreen.WorkingArea.Width - Convert.ToInt32(Screen.PrimaryScreen.WorkingArea.Width * 0.15);

            // Only a form whose AccessibleDescription is "copy" loads its data on open by clicking
            // the filter button. That form then sets its own skin from the user's
            // LookAndFeelStyleSub, or DevExpress Style when that setting is blank.
            if (AccessibleDescription == "copy")
            {
                btnFilter.PerformClick();

                // Default look and feel is turned off first; otherwise the SetSkinStyle calls
                // would not take effect on this form.
                LookAndFeel.UseDefaultLookAndFeel = false;
                if (!string.IsNullOrWhiteSpace(Login.CurrentUser.LookAndFeelStyleSub)) LookAndFeel.SetSkinStyle(Login.CurrentUser.LookAndFeelStyleSub);
                else LookAndFeel.SetSkinStyle("DevExpress Style");
            }
        }

        #endregion

        #region Excel

        /// <summary>
        /// Hands the export to Excel with false as its only argument.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            Excel(false);
        }

        #endregion
    }
}
