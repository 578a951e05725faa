/*
 * Event handlers for the purchase-order grid form. A row context menu sends the focused row's
 * supplier, order or stock code to ERP modules or to a sales-order view. The load handler sizes
 * the window, and for a form marked "copy" it runs the filter at once and applies its own skin.
 * The two summary buttons group the grid's rows by supplier or by stock, total the quantities and
 * the TL and EURO amounts, work out each group's percentage share, and show the result in a modal
 * GridForm. The close button passes the checked rows to a close-orders dialog and refreshes the
 * grid through btnFilter when that dialog's static isclosed flag comes back true.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Pelroto.Classes;
using static Pelroto.Classes.DBTasks;
using Pelroto.Forms.Sections.Purchase.FormsGALDATRA_PurchaseOrders;
using Microsoft.ApplicationBlocks.Data;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Pelroto.Forms.Sections.Purchase
{
    public partial class GALDATRA_PurchaseOrders : CustomXtraForm
    {
        /// <summary>
        /// The menu items are added only when the right click hit a row, the menu type is Row, and
        /// the focused row handle is not negative (group rows have negative handles). The values
        /// are read from the focused row, not from the row under the cursor.
        /// </summary>
        private void gvGALDATRA_PurchaseOrders_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;

            if (e.HitInfo.InRow)
            {
                if (e.MenuType == GridMenuType.Row)
                {
                    if (view.FocusedRowHandle > -1)
                    {
                        // GetRowCellValue returns null for a column the view does not have, so
                        // ToString here needs the "Stok Kodu" column to exist. A DBNull cell
                        // becomes an empty string.
                        string Stock = view.GetRowCellValue(view.FocusedRowHandle, "Stok Kodu").ToString();

                        string Tedarikçi = view.GetRowCellValue(view.FocusedRowHandle, "Tedarikçi Cari Hesap Kodu").ToString();
                        string SiparişNo = view.GetRowCellValue(view.FocusedRowHandle, "Sipariş No").ToString();

                        // Each ERP item passes the view, the name of the column whose value the
                        // call needs, a module code, and the path of D7APRUN.exe under the current
                        // company's ERP application path, plus the company name and period. The
                        // lambdas read these only when the item is clicked.
                        e.Menu.Items.Add(new DXMenuItem("ERP Satınalma Siparişi", (s, se) => uf.RunERPModule(s, se, view, "Sipariş No", "STOK46", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DXMenuItem("Cari Hesap Kartı", (s, se) => uf.RunERPModule(s, se, view, "Tedarikçi Cari Hesap Kodu", "CARI00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DXMenuItem("Stok Kartı", (s, se) => uf.RunERPModule(s, se, view, "Stok Kodu", "STOK00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, ERPConnectionInformations.Period)));

                        // Stock was captured when the menu was built, so the sales-order call gets
                        // the focused row's stock code as it was then, with an empty string as its
                        // other argument.
                        e.Menu.Items.Add(new DXMenuItem("Satış Siparişleri", (s, se) => uf.GALDATRA_SalesOrders(s, se, "", Stock)));
                    }
                }
            }
        }

        private void GALDATRA_PurchaseOrders_Load(object sender, EventArgs e)
        {
            // Manual positioning keeps the form at its current Location instead of letting Windows
            // place it.
            StartPosition = FormStartPosition.Manual;
            Location = this.Location;
            // The window takes 85% of the primary screen's working area. For example, a height of
            // 1040 gives 1040 - 156 = 884.
            Height = Screen.PrimaryScreen.WorkingArea.Height - Convert.ToInt32(Screen.PrimaryScreen.WorkingArea.Height * 0.15);
            Width = Screen.PrimaryScreen.WorkingArea.Width - Convert.ToInt32(Screen.PrimaryScreen.WorkingArea.Width * 0.15);

            // Only a form whose AccessibleDescription is "copy" loads its data immediately through
            // the filter button. It also leaves the default look and feel to use the
            // Office2007Green skin.
            if (AccessibleDescription == "copy")
            {
                btnFilter.PerformClick();
                LookAndFeel.UseDefaultLookAndFeel = false;
                LookAndFeel.SetSkinStyle(SkinStyle.Office2007Green);
            }
        }

        /// <summary>
        /// Returning on an empty view matters because an empty sequence reaching CopyToDataTable
        /// below would throw InvalidOperationException.
        /// </summary>
        private void btnSupplierSummary_Click(object sender, EventArgs e)
        {
            if (gvGALDATRA_PurchaseOrders.DataRowCount == 0)
                return;
            // This table serves only as a schema. The columns without a type are strings, and the
            // rest are doubles. NewRow on it gives correctly typed rows, and CopyToDataTable then
            // builds a new table from those rows, which replaces dtSummary.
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

            // Rows are grouped by the pair of code and name, so one code that appears with two
            // different names forms two groups. The Select lambda runs lazily while
            // CopyToDataTable enumerates it, so dtSummary inside it still refers to the schema
            // table.
            dtSummary = uf
   .GetDataTable(gvGALDATRA_PurchaseOrders)
   .AsEnumerable()
   .GroupBy(r => new
   {
       Col1 = r["Tedarikçi Cari Hesap Kodu"],
       Col2 = r["Tedarikçi Cari Hesap Adı"]
   })
   .Select(g =>
   {
       var row = dtSummary.NewRow();

       row["Tedarikçi Cari Hesap Kodu"] = g.Key.Col1;
       row["Tedarikçi Cari Hesap Adı"] = g.Key.Col2;
       // Field<double?> turns DBNull into null, and Sum over nullable doubles skips nulls. A group
       // whose values are all null therefore totals 0, not null.
       row["Sipariş Miktarı"] = g.Sum(r => r.Field<double?>("Sipariş Miktarı"));
       // Each share is left at 0 here because it needs the grand total across every group, which
       // is only known once all groups exist.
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
            // Field<double> without nullability works here because every summed cell above
            // received a number. Example: two suppliers with order quantities 30 and 70 give a
            // total of 100.
            double OrderAmountTotal = dtSummary.AsEnumerable().Sum(row => row.Field<double>("Sipariş Miktarı"));
            double ShipAmountTotal = dtSummary.AsEnumerable().Sum(row => row.Field<double>("Sevk Edilen Miktar"));
            double RemAmountTotal = dtSummary.AsEnumerable().Sum(row => row.Field<double>("Bakiye Miktar"));

            double TLTotalPriceTotal = dtSummary.AsEnumerable().Sum(row => row.Field<double>("TL Toplam Tutar"));
            double TLShipTotal = dtSummary.AsEnumerable().Sum(row => row.Field<double>("TL Sevk Edilen Tutar"));
            double TLRemTotal = dtSummary.AsEnumerable().Sum(row => row.Field<double>("TL Bakiye Tutar"));

            double EuroTotalPriceTotal = dtSummary.AsEnumerable().Sum(row => row.Field<double>("EURO Toplam Tutar"));
            double EuroTotalPriceShip = dtSummary.AsEnumerable().Sum(row => row.Field<double>("EURO Sevk Edilen Tutar"));
            double EuroTotalPriceRem = dtSummary.AsEnumerable().Sum(row => row.Field<double>("EURO Bakiye Tutar"));

            foreach (DataRow dr in dtSummary.Rows)
            {
                // Continuing the example, 30 / 100 * 100 = 30% and 70 / 100 * 100 = 70%. When a
                // total is zero, double division gives NaN or Infinity instead of throwing.
                dr["Sipariş Miktarı Oran (%)"] = Convert.ToDouble(dr["Sipariş Miktarı"]) / OrderAmountTotal * 100;
                dr["Sevk Edilen Miktar Oran (%)"] = Convert.ToDouble(dr["Sevk Edilen Miktar"]) / ShipAmountTotal * 100;
                dr["Bakiye Miktar Oran (%)"] = Convert.ToDouble(dr["Bakiye Miktar"]) / RemAmountTotal * 100;

                dr["TL Toplam Tutar Oran (%)"] = Convert.ToDouble(dr["TL Toplam Tutar"]) / TLTotalPriceTotal * 100;
                dr["TL Sevk Edilen Tutar Oran (%)"] = Convert.ToDouble(dr["TL Sevk Edilen Tutar"]) / TLShipTotal * 100;
                dr["TL Bakiye Tutar Oran (%)"] = Convert.ToDouble(dr["TL Bakiye Tutar"]) / TLRemTotal * 100;

                dr["EURO Toplam Tutar Oran (%)"] = Convert.ToDouble(dr["EURO Toplam Tutar"]) / EuroTotalPriceTotal * 100;
                dr["EURO Sevk Edilen Tutar Oran (%)"] = Convert.ToDouble(dr["EURO Sevk Edilen Tutar"]) / EuroTotalPriceShip * 100;
                dr["EURO Bakiye Tutar Oran (%)"] = Convert.ToDouble(dr["EURO Bakiye Tutar"]) / EuroTotalPriceRem * 100;
            }

            // The sort applies only to DefaultView. The Rows collection keeps its group order.
            dtSummary.DefaultView.Sort = "TL Toplam Tutar Oran (%) DESC";
            // ShowDialog blocks until the summary window is closed.
            new GridForm(dtSummary, "SATINALMA SİPARİŞLERİ - (TEDARİKÇİ ÖZET)").ShowDialog();
        }

        /// <summary>
        /// Uses the same pipeline as the supplier summary, with the key columns being stock code
        /// and stock name.
        /// </summary>
        private void btnStockSummary_Click(object sender, EventArgs e)
        {
            // The same early return keeps an empty sequence away from CopyToDataTable.
            if (gvGALDATRA_PurchaseOrders.DataRowCount == 0)
                return;

            // This is again a schema table for NewRow, and it is replaced by the table that
            // CopyToDataTable builds.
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

            // Grouping uses the stock code and name pair, so one code with differing names
            // produces separate rows.
            dtSummary = uf
    .GetDataTable(gvGALDATRA_PurchaseOrders)
    .AsEnumerable()
    .GroupBy(r => new
    {
        Col1 = r["Stok Kodu"],
        Col2 = r["Stok Adı"]
    })
    .Select(g =>
    {
        var row = dtSummary.NewRow();

        row["Stok Kodu"] = g.Key.Col1;
        row["Stok Adı"] = g.Key.Col2;
        // As before, null cells add nothing, and a group of all nulls totals 0.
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
            // The grand totals over all stock groups are the denominators for the share columns
            // below.
            double OrderAmountTotal = dtSummary.AsEnumerable().Sum(row => row.Field<double>("Sipariş Miktarı"));
            double ShipAmountTotal = dtSummary.AsEnumerable().Sum(row => row.Field<double>("Sevk Edilen Miktar"));
            double RemAmountTotal = dtSummary.AsEnumerable().Sum(row => row.Field<double>("Bakiye Miktar"));

            double TLTotalPriceTotal = dtSummary.AsEnumerable().Sum(row => row.Field<double>("TL Toplam Tutar"));
            double TLShipTotal = dtSummary.AsEnumerable().Sum(row => row.Field<double>("TL Sevk Edilen Tutar"));
            double TLRemTotal = dtSummary.AsEnumerable().Sum(row => row.Field<double>("TL Bakiye Tutar"));

            double EuroTotalPriceTotal = dtSummary.AsEnumerable().Sum(row => row.Field<double>("EURO Toplam Tutar"));
            double EuroTotalPriceShip = dtSummary.AsEnumerable().Sum(row => row.Field<double>("EURO Sevk Edilen Tutar"));
            double EuroTotalPriceRem = dtSummary.AsEnumerable().Sum(row => row.Field<double>("EURO Bakiye Tutar"));

            foreach (DataRow dr in dtSummary.Rows)
            {
                // Each share is the group's value divided by its grand total, times 100. A zero
                // total yields NaN or Infinity.
                dr["Sipariş Miktarı Oran (%)"] = Convert.ToDouble(dr["Sipariş Miktarı"]) / OrderAmountTotal * 100;
                dr["Sevk Edilen Miktar Oran (%)"] = Convert.ToDouble(dr["Sevk Edilen Miktar"]) / ShipAmountTotal * 100;
                dr["Bakiye Miktar Oran (%)"] = Convert.ToDouble(dr["Bakiye Miktar"]) / RemAmountTotal * 100;

                dr["TL Toplam Tutar Oran (%)"] = Convert.ToDouble(dr["TL Toplam Tutar"]) / TLTotalPriceTotal * 100;
                dr["TL Sevk Edilen Tutar Oran (%)"] = Convert.ToDouble(dr["TL Sevk Edilen Tutar"]) / TLShipTotal * 100;
                dr["TL Bakiye Tutar Oran (%)"] = Convert.ToDouble(dr["TL Bakiye Tutar"]) / TLRemTotal * 100;

                dr["EURO Toplam Tutar Oran (%)"] = Convert.ToDouble(dr["EURO Toplam Tutar"]) / EuroTotalPriceTotal * 100;
                dr["EURO Sevk Edilen Tutar Oran (%)"] = Convert.ToDouble(dr["EURO Sevk Edilen Tutar"]) / EuroTotalPriceShip * 100;
                dr["EURO Bakiye Tutar Oran (%)"] = Convert.ToDouble(dr["EURO Bakiye Tutar"]) / EuroTotalPriceRem * 100;
            }

            // The sort is by TL total share, descending, on the view only.
            dtSummary.DefaultView.Sort = "TL Toplam Tutar Oran (%) DESC";
            new GridForm(dtSummary, "SATINALMA SİPARİŞLERİ - (STOK KODU ÖZET)").ShowDialog();
        }

        /// <summary>
        /// The dialog receives only the checked rows, and the grid is reloaded after the dialog
        /// reports a close.
        /// </summary>
        private void btnCloseSelecteds_Click(object sender, EventArgs e)
        {
            if (gvGALDATRA_PurchaseOrders.DataRowCount == 0)
                return;

            // Field<bool> needs every "Seçim" cell to hold a boolean, because DBNull cannot
            // convert to bool. Without any checked row, the user only sees the error message.
            if (!uf.GetDataTable(gvGALDATRA_PurchaseOrders).AsEnumerable().Where(x => x.Field<bool>("Seçim")).Any())
                XtraMessageBox.Show("Seçim Yapınız.", "HATA", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            else
            {
                // The Any check above found at least one checked row, so this CopyToDataTable call
                // receives a non-empty sequence.
                DataTable dt = uf.GetDataTable(gvGALDATRA_PurchaseOrders)
                    .AsEnumerable()
                    .Where(x => x.Field<bool>("Seçim"))
                    .CopyToDataTable();

                // The dialog is modal, so the isclosed flag is read only after it has been
                // dismissed.
                new GALDATRA_PurchaseOrdersCloseOrders(dt).ShowDialog();

                // isclosed is static and shared by every instance of the dialog. It is reset after
                // the refresh so that a later dialog that closes nothing does not trigger another
                // reload.
                if (GALDATRA_PurchaseOrdersCloseOrders.isclosed)
                {
                    btnFilter.PerformClick();
                    GALDATRA_PurchaseOrdersCloseOrders.isclosed = false;
                }
            }
        }
    }
}
