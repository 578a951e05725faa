/*
 * Event handlers for a purchase-order grid form. A right-click on a data row adds four menu items:
 * three pass the view, one of its column names and ERP settings to uf.RunERPModule, and one passes
 * the row's stock code to uf.DIZAYN_SalesOrders. On load, the form is sized to 85% of the primary
 * screen's working area, and a form marked "copy" runs its filter button. Two summary buttons
 * group the grid's rows by supplier or by stock code, sum the quantity and amount columns, work
 * out each group's percentage share of every column total, and show the result in a modal
 * GridForm. The close button passes the checked rows to a modal dialog, then reads that dialog's
 * static isclosed flag to decide whether to run the filter again.
 */
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Views.Grid;
using Pelroto.Classes;
using Pelroto.Forms.Sections.Purchase.FormsDIZAYN_PurchaseOrders;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraCharts;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPivotGrid;

namespace Pelroto.Forms.Sections.Purchase
{
    public partial class DIZAYN_PurchaseOrders : CustomXtraForm
    {
        #region EVENTS


        private void gvDIZAYN_PurchaseOrders_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {

            // The ERP menu items receive this view rather than a value, together with a column
            // name to use with it.
            GridView view = sender as GridView;
            if (e.HitInfo.InRow)
            {
                if (e.MenuType == GridMenuType.Row)
                {
                    // Only handles of zero or above are data rows, so group rows and other
                    // non-data handles get no extra items. Stock is read now, when the menu opens,
                    // so the sales-orders item uses the row that was focused at that moment.
                    if (view.FocusedRowHandle > -1)
                    {
                        string Stock = view.GetRowCellValue(view.FocusedRowHandle, "Stok Kodu").ToString();
                        string cust = view.GetRowCellValue(view.FocusedRowHandle, "Tedarikçi Cari Hesap Kodu").ToString();
                        // Each ERP item passes a column name, a code string, the executable path
                        // under the company's ERP ApplicationPath, the company name and the
                        // connection period.
                        string order = view.GetRowCellValue(view.FocusedRowHandle, "Sipariş No").ToString();

                        ((DXSubMenuItem)e.Menu).Items.Add(new DXMenuItem("ERP Satınalma Siparişi", (subsender, sube) => uf.RunERPModule(subsender, sube, view, @"Sipariş No", "STOK46", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
                        ((DXSubMenuItem)e.Menu).Items.Add(new DXMenuItem("Cari Hesap Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, @"Tedarikçi Cari Hesap Kodu", "CARI00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
                        ((DXSubMenuItem)e.Menu).Items.Add(new DXMenuItem("Stok Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, @"Stok Kodu", "STOK00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
                        ((DXSubMenuItem)e.Menu).Items.Add(new DXMenuItem("Satış Siparişleri", (subsender, sube) => uf.DIZAYN_SalesOrders(subsender, sube, "", Stock)));
                    }
                }
            }
        }
        private void DIZAYN_PurchaseOrders_Load(object sender, EventArgs e)
        {
            // Manual start position makes the form keep its assigned Location instead of letting
            // Windows place it.
            this.StartPosition = FormStartPosition.Manual;
            this.Location = this.Location;
            // Each dimension keeps 85% of the working area. For example, a height of 1080 gives
            // 1080 - Convert.ToInt32(162.0) = 918.
            Height = Screen.PrimaryScreen.WorkingArea.Height - Convert.ToInt32((Screen.PrimaryScreen.WorkingArea.Height) * 0.15);
            Width = Screen.PrimaryScreen.WorkingArea.Width - Convert.ToInt32((Screen.PrimaryScreen.WorkingArea.Width) * 0.15);
            // An AccessibleDescription of "copy" runs the filter click handler right away and
            // gives the form its own Office2007Green skin instead of the application default.
            if (AccessibleDescription == "copy")
            {
                btnFilter.PerformClick();
                LookAndFeel.UseDefaultLookAndFeel = false;
                LookAndFeel.SetSkinStyle(DevExpress.LookAndFeel.SkinStyle.Office2007Green);
            }
        }

        private void btnSupplierSummary_Click(object sender, EventArgs e)
        {
            // With no data rows there is nothing to group, so the handler returns before building
            // any table.
            if (gvDIZAYN_PurchaseOrders.DataRowCount == 0)
                return;
            // This table only supplies the schema for NewRow inside the grouping lambda. Every
            // pair of value and "Oran (%)" columns must keep the same names as the source grid
            // columns the lambda sums.
            DataTable dtSummary = new DataTable();
            dtSummary.Columns.Add("Tedarikçi Cari Hesap Kodu");
            dtSummary.Columns.Add("Tedarikçi Cari Hesap Adı");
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

            // The lambda captures the dtSummary variable, and the right side is enumerated fully
            // by CopyToDataTable before the assignment, so NewRow still uses the schema table
            // above. The result copies that schema. The key is an anonymous type, so two rows form
            // one group only when both the code and the name are equal.
            dtSummary = uf.GetDataTable(gvDIZAYN_PurchaseOrders).AsEnumerable()
            .GroupBy(r => new
            {
                Col1 = r["Tedarikçi Cari Hesap Kodu"],
                Col2 = r["Tedarikçi Cari Hesap Adı"]
            }).Select(g =>
            {
                // Each source column read here must hold a double or DBNull, because
                // Field<double?> casts the stored value. Nulls are skipped by Sum, and a group
                // whose values are all null sums to 0, not null.
                var row = dtSummary.NewRow();
                row["Tedarikçi Cari Hesap Kodu"] = g.Key.Col1;
                row["Tedarikçi Cari Hesap Adı"] = g.Key.Col2;
                row["Sipariş Miktarı"] = g.Sum(r => r.Field<double?>("Sipariş Miktarı"));
                // The share columns start at 0 because a share needs the grand total across all
                // groups, and that total exists only after every group row has been built.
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
            }).CopyToDataTable();

            // Field<double> is safe here because the nullable sums above never store DBNull. Each
            // total is the sum over all groups, which equals the sum over all grid rows taken from
            // uf.GetDataTable.
            double totalAmount_1 = dtSummary.AsEnumerable().Sum(row => row.Field<double>("Sipariş Miktarı"));
            double totalAmount_2 = dtSummary.AsEnumerable().Sum(row => row.Field<double>("Sevk Edilen Miktar"));
            double totalAmount_3 = dtSummary.AsEnumerable().Sum(row => row.Field<double>("Bakiye Miktar"));
            double totalAmount_4 = dtSummary.AsEnumerable().Sum(row => row.Field<double>("TL Toplam Tutar"));
            double totalAmount_5 = dtSummary.AsEnumerable().Sum(row => row.Field<double>("TL Sevk Edilen Tutar"));
            double totalAmount_6 = dtSummary.AsEnumerable().Sum(row => row.Field<double>("TL Bakiye Tutar"));
            double totalAmount_7 = dtSummary.AsEnumerable().Sum(row => row.Field<double>("EURO Toplam Tutar"));
            double totalAmount_8 = dtSummary.AsEnumerable().Sum(row => row.Field<double>("EURO Sevk Edilen Tutar"));
            double totalAmount_9 = dtSummary.AsEnumerable().Sum(row => row.Field<double>("EURO Bakiye Tutar"));
            // Share = group value / column total * 100. For example, a supplier with an order
            // quantity of 30 out of a total of 120 gets 25. Double division does not throw, so a
            // total of 0 gives NaN or Infinity instead of an exception.
            foreach (DataRow row in dtSummary.Rows)
            {
                row["Sipariş Miktarı Oran (%)"] = (Convert.ToDouble(row["Sipariş Miktarı"]) / totalAmount_1) * 100;
                row["Sevk Edilen Miktar Oran (%)"] = (Convert.ToDouble(row["Sevk Edilen Miktar"]) / totalAmount_2) * 100;
                row["Bakiye Miktar Oran (%)"] = (Convert.ToDouble(row["Bakiye Miktar"]) / totalAmount_3) * 100;
                row["TL Toplam Tutar Oran (%)"] = (Convert.ToDouble(row["TL Toplam Tutar"]) / totalAmount_4) * 100;
                row["TL Sevk Edilen Tutar Oran (%)"] = (Convert.ToDouble(row["TL Sevk Edilen Tutar"]) / totalAmount_5) * 100;
                row["TL Bakiye Tutar Oran (%)"] = (Convert.ToDouble(row["TL Bakiye Tutar"]) / totalAmount_6) * 100;
                row["EURO Toplam Tutar Oran (%)"] = (Convert.ToDouble(row["EURO Toplam Tutar"]) / totalAmount_7) * 100;
                row["EURO Sevk Edilen Tutar Oran (%)"] = (Convert.ToDouble(row["EURO Sevk Edilen Tutar"]) / totalAmount_8) * 100;
                row["EURO Bakiye Tutar Oran (%)"] = (Convert.ToDouble(row["EURO Bakiye Tutar"]) / totalAmount_9) * 100;
            }

            // The sort applies only through DefaultView and leaves the order of dtSummary.Rows
            // unchanged. The largest share of the TL total comes first.
            dtSummary.DefaultView.Sort = "TL Toplam Tutar Oran (%) DESC";


            // ShowDialog blocks until the summary window closes, and the table is not kept after
            // that.
            new GridForm(dtSummary, "SATINALMA SİPARİŞLERİ - (TEDARİKÇİ ÖZET)").ShowDialog();

        }


        /// <summary>
        /// Same pipeline as the supplier summary, but the grouping key is stock code plus stock
        /// name.
        /// </summary>
        private void btnStockSummary_Click(object sender, EventArgs e)
        {
            if (gvDIZAYN_PurchaseOrders.DataRowCount == 0)
                return;
            // As in the supplier summary, these columns define the schema the lambda below fills,
            // so the names must match the grid's source columns.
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

            // The captured dtSummary still points to the schema table while CopyToDataTable
            // enumerates. Only after that is it replaced by the grouped result.
            dtSummary = uf.GetDataTable(gvDIZAYN_PurchaseOrders).AsEnumerable()
            .GroupBy(r => new
            {
                Col1 = r["Stok Kodu"],
                Col2 = r["Stok Adı"]
            }).Select(g =>
            {
                var row = dtSummary.NewRow();
                row["Stok Kodu"] = g.Key.Col1;
                row["Stok Adı"] = g.Key.Col2;
                // Nullable sums skip DBNull cells, so a stock whose values are all null still gets
                // 0 rather than a null total.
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
            }).CopyToDataTable();

            // These totals sum the grouped rows and act as the denominators for every share
            // written in the loop below.
            double totalAmount_1 = dtSummary.AsEnumerable().Sum(row => row.Field<double>("Sipariş Miktarı"));
            double totalAmount_2 = dtSummary.AsEnumerable().Sum(row => row.Field<double>("Sevk Edilen Miktar"));
            double totalAmount_3 = dtSummary.AsEnumerable().Sum(row => row.Field<double>("Bakiye Miktar"));
            double totalAmount_4 = dtSummary.AsEnumerable().Sum(row => row.Field<double>("TL Toplam Tutar"));
            double totalAmount_5 = dtSummary.AsEnumerable().Sum(row => row.Field<double>("TL Sevk Edilen Tutar"));
            double totalAmount_6 = dtSummary.AsEnumerable().Sum(row => row.Field<double>("TL Bakiye Tutar"));
            double totalAmount_7 = dtSummary.AsEnumerable().Sum(row => row.Field<double>("EURO Toplam Tutar"));
            double totalAmount_8 = dtSummary.AsEnumerable().Sum(row => row.Field<double>("EURO Sevk Edilen Tutar"));
            double totalAmount_9 = dtSummary.AsEnumerable().Sum(row => row.Field<double>("EURO Bakiye Tutar"));
            // Example: a stock with a TL total amount of 500 out of 2000 gets a TL Toplam Tutar
            // share of 25. If a total is 0, the shares become NaN or Infinity rather than an
            // error.
            foreach (DataRow row in dtSummary.Rows)
            {
                row["Sipariş Miktarı Oran (%)"] = (Convert.ToDouble(row["Sipariş Miktarı"]) / totalAmount_1) * 100;
                row["Sevk Edilen Miktar Oran (%)"] = (Convert.ToDouble(row["Sevk Edilen Miktar"]) / totalAmount_2) * 100;
                row["Bakiye Miktar Oran (%)"] = (Convert.ToDouble(row["Bakiye Miktar"]) / totalAmount_3) * 100;
                row["TL Toplam Tutar Oran (%)"] = (Convert.ToDouble(row["TL Toplam Tutar"]) / totalAmount_4) * 100;
                row["TL Sevk Edilen Tutar Oran (%)"] = (Convert.ToDouble(row["TL Sevk Edilen Tutar"]) / totalAmount_5) * 100;
                row["TL Bakiye Tutar Oran (%)"] = (Convert.ToDouble(row["TL Bakiye Tutar"]) / totalAmount_6) * 100;
                row["EURO Toplam Tutar Oran (%)"] = (Convert.ToDouble(row["EURO Toplam Tutar"]) / totalAmount_7) * 100;
                row["EURO Sevk Edilen Tutar Oran (%)"] = (Convert.ToDouble(row["EURO Sevk Edilen Tutar"]) / totalAmount_8) * 100;
                row["EURO Bakiye Tutar Oran (%)"] = (Convert.ToDouble(row["EURO Bakiye Tutar"]) / totalAmount_9) * 100;
            }

            // Rows are ordered by their share of the TL total, largest first, through the default
            // view only.
            dtSummary.DefaultView.Sort = "TL Toplam Tutar Oran (%) DESC";


            new GridForm(dtSummary, "SATINALMA SİPARİŞLERİ - (STOK KODU ÖZET)").ShowDialog();
        }

        private void btnCloseSelecteds_Click(object sender, EventArgs e)
        {
            // The "Seçim" column must hold a non-null bool on every row, because Field<bool>
            // throws on DBNull.
            if (gvDIZAYN_PurchaseOrders.DataRowCount == 0)
                return;
            // This check is needed because CopyToDataTable throws InvalidOperationException on an
            // empty sequence. With nothing checked, the user gets an error message instead.
            if (!uf.GetDataTable(gvDIZAYN_PurchaseOrders).AsEnumerable().Where(x => x.Field<bool>("Seçim")).Any())
            {
                XtraMessageBox.Show("Seçim Yapınız.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // uf.GetDataTable is called a second time here. Only checked rows are copied, and the
            // copy keeps the source table's schema.
            DataTable dtTable = uf.GetDataTable(gvDIZAYN_PurchaseOrders).AsEnumerable().Where(x => x.Field<bool>("Seçim")).CopyToDataTable();

            // The dialog is modal, so the flag below is read only after it closes.
            new FormsDIZAYN_PurchaseOrders.DIZAYN_PurchaseOrdersCloseOrders(dtTable).ShowDialog();

            // isclosed is static and shared by every instance of the dialog. It is reset after use
            // so that a later dialog that does not set it won't trigger another filter run.
            if (FormsDIZAYN_PurchaseOrders.DIZAYN_PurchaseOrdersCloseOrders.isclosed)
            {
                btnFilter.PerformClick();
                FormsDIZAYN_PurchaseOrders.DIZAYN_PurchaseOrdersCloseOrders.isclosed = false;
            }

        }
        #endregion
    }
}
