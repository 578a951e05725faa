/*
 * Builds a per-stock summary of the sales-order grid and shows it in a dialog, and wires the
 * grid's row context menu, cell-edit saving, form sizing on load and the Excel button. The summary
 * reads the grid's data through uf.GetDataTable, groups rows by stock code and name, and sums nine
 * quantity and amount columns. It then fills each row's share of every column total as a
 * percentage before opening GridForm. The context menu reads the stock and customer account codes
 * from the focused row when the menu opens and passes them to uf helpers that open other screens.
 * Cell edits are written back through dbt using the row's article number and description.
 */
using Pelroto.Classes;

using DevExpress.Drawing.Printing;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using Microsoft.ApplicationBlocks.Data;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraSpreadsheet;
using DevExpress.Office.Utils;
using DevExpress.XtraNavBar;
using DevExpress.XtraSpreadsheet.Commands;
using DevExpress.Pdf.Native;


namespace Pelroto.Forms.Sections.Sales
{
    public partial class GALDATRA_SalesOrders : CustomXtraForm
    {
        private void btnStockSummary_Click(object sender, EventArgs e)
        {
            // ✅ Create summary table
            DataTable dtSummary = new DataTable();
            // The stock code and name columns are added without a type, so they default to string.
            // Every measure column is double and is followed by its own percentage column.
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

            // ✅ Group by Stok Kodu and Stok Adı
            var summaryRows = uf.GetDataTable(gvGALDATRA_SalesOrders).AsEnumerable()
                .GroupBy(r => new { Col1 = r["Stok Kodu"], Col2 = r["Stok Adı"] })
                .Select(g =>
                {
                    // Rows are built from dtSummary's schema but never added to it.
                    // CopyToDataTable below builds a new table from them.
                    DataRow newRow = dtSummary.NewRow();
                    newRow["Stok Kodu"] = g.Key.Col1;
                    newRow["Stok Adı"] = g.Key.Col2;
                    // Sum over double? skips null cells, so a group whose cells are all null sums
                    // to 0 rather than null. The later Field<double> reads depend on this.
                    newRow["Sipariş Miktarı"] = g.Sum(r => r.Field<double?>("Sipariş Miktarı"));
                    // This is a placeholder. The real percentage needs the grand total, which is
                    // only known after every group has been summed.
                    newRow["Sipariş Miktarı Oran (%)"] = 0;

                    newRow["Sevk Edilen Miktar"] = g.Sum(r => r.Field<double?>("Sevk Edilen Miktar")); ;
                    newRow["Sevk Edilen Miktar Oran (%)"] = 0;

                    newRow["Bakiye Miktar"] = g.Sum(r => r.Field<double?>("Bakiye Miktar"));
                    newRow["Bakiye Miktar Oran (%)"] = 0;

                    newRow["TL Toplam Tutar"] = g.Sum(r => r.Field<double?>("TL Toplam Tutar"));
                    newRow["TL Toplam Tutar Oran (%)"] = 0;

                    newRow["TL Bakiye Tutar"] = g.Sum(r => r.Field<double?>("TL Bakiye Tutar"));
                    newRow["TL Bakiye Tutar Oran (%)"] = 0;

                    newRow["TL Sevk Edilen Tutar"] = g.Sum(r => r.Field<double?>("TL Sevk Edilen Tutar"));
                    newRow["TL Sevk Edilen Tutar Oran (%)"] = 0;

                    newRow["EURO Toplam Tutar"] = g.Sum(r => r.Field<double?>("EURO Toplam Tutar"));
                    newRow["EURO Toplam Tutar Oran (%)"] = 0;

                    newRow["EURO Bakiye Tutar"] = g.Sum(r => r.Field<double?>("EURO Bakiye Tutar"));
                    newRow["EURO Bakiye Tutar Oran (%)"] = 0;

                    newRow["EURO Sevk Edilen Tutar"] = g.Sum(r => r.Field<double?>("EURO Sevk Edilen Tutar"));
                    newRow["EURO Sevk Edilen Tutar Oran (%)"] = 0;

                    return newRow;
                }).ToList();
            // With no grouped rows, the empty table built above is kept, because CopyToDataTable
            // throws on an empty sequence.
            if (summaryRows.Count > 0) dtSummary = summaryRows.CopyToDataTable();









            //CALCULATION FIRST
            double total2 = dtSummary.AsEnumerable().Sum(row => row.Field<double>("Sipariş Miktarı"));
            // Grand totals are taken over the summary rows. Since each row is already a group sum,
            // this equals the total over all grid rows.
            double total3 = dtSummary.AsEnumerable().Sum(row => row.Field<double>("Sevk Edilen Miktar"));
            double total4 = dtSummary.AsEnumerable().Sum(row => row.Field<double>("Bakiye Miktar"));
            double total5 = dtSummary.AsEnumerable().Sum(row => row.Field<double>("TL Toplam Tutar"));
            double total6 = dtSummary.AsEnumerable().Sum(row => row.Field<double>("TL Sevk Edilen Tutar"));
            double total7 = dtSummary.AsEnumerable().Sum(row => row.Field<double>("TL Bakiye Tutar"));
            double total8 = dtSummary.AsEnumerable().Sum(row => row.Field<double>("EURO Toplam Tutar"));
            double total9 = dtSummary.AsEnumerable().Sum(row => row.Field<double>("EURO Sevk Edilen Tutar"));
            double total10 = dtSummary.AsEnumerable().Sum(row => row.Field<double>("EURO Bakiye Tutar"));


            foreach (DataRow row in dtSummary.Rows)
            {
                // Each value is the row's share of its column total. For two stock codes ordering
                // 300 and 100, total2 is 400 and the rows get 75 and 25. When a column's total is
                // 0, double division does not throw, so rows with 0 get NaN in that ratio column.
                row["Sipariş Miktarı Oran (%)"] = Convert.ToDouble(row["Sipariş Miktarı"]) / total2 * 100;
                row["Sevk Edilen Miktar Oran (%)"] = Convert.ToDouble(row["Sevk Edilen Miktar"]) / total3 * 100;
                row["Bakiye Miktar Oran (%)"] = Convert.ToDouble(row["Bakiye Miktar"]) / total4 * 100;
                row["TL Toplam Tutar Oran (%)"] = Convert.ToDouble(row["TL Toplam Tutar"]) / total5 * 100;
                row["TL Sevk Edilen Tutar Oran (%)"] = Convert.ToDouble(row["TL Sevk Edilen Tutar"]) / total6 * 100;
                row["TL Bakiye Tutar Oran (%)"] = Convert.ToDouble(row["TL Bakiye Tutar"]) / total7 * 100;
                row["EURO Toplam Tutar Oran (%)"] = Convert.ToDouble(row["EURO Toplam Tutar"]) / total8 * 100;
                row["EURO Sevk Edilen Tutar Oran (%)"] = Convert.ToDouble(row["EURO Sevk Edilen Tutar"]) / total9 * 100;
                row["EURO Bakiye Tutar Oran (%)"] = Convert.ToDouble(row["EURO Bakiye Tutar"]) / total10 * 100;
            }
            // The sort is set on the table's DefaultView, so the largest TL share comes first
            // wherever that view is used. The row order inside the table does not change.
            dtSummary.DefaultView.Sort = "TL Toplam Tutar Oran (%) DESC";


            // ShowDialog blocks until the summary window is closed.
            new GridForm(dtSummary, "SATIŞ SİPARİŞLERİ - (STOK KODU ÖZET)").ShowDialog();
        }
        #region General

        #region GridView

        //Popup menu assign
        private void gvSalesOrders_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // The handler works on whichever GridView raised the event, not on a fixed view field.
            GridView view = sender as GridView;


            // Items are added only when the right-click lands on a row and the menu is the row
            // menu. Column headers, footers and empty space get no extra items.
            if (e.HitInfo.InRow)
            {
                if (e.MenuType == GridMenuType.Row)
                {
                    // Negative handles, such as group rows and the new-item row, are skipped, so
                    // no items are added for them.
                    if (view.FocusedRowHandle > -1)
                    {
                        // The stock and account codes are read once, here, and captured by the
                        // lambdas below. Each item therefore acts on the row that was focused when
                        // the menu opened. The three ERP items instead pass column names, so
                        // uf.RunERPModule reads those columns from the view itself. They also pass
                        // the ERP executable path under the company's application folder, the
                        // company name and the ERP period.
                        string Stock = view.GetRowCellValue(view.FocusedRowHandle, "Stok Kodu").ToString();
                        // Items that take a date range get special values. Giriş Kontrol starts on
                        // January 1 of the year given by converting the ERP period to an integer.
                        // Final Kontrol passes the current time for both of its dates.
                        string Current = view.GetRowCellValue(view.FocusedRowHandle, "Müşteri Cari Hesap Kodu").ToString();

                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(new DevExpress.Utils.Menu.DXMenuItem("ERP Satış Siparişi", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Sipariş No", "STOK40", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Hesap Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Müşteri Cari Hesap Kodu", "CARI00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Stok Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Stok Kodu", "STOK00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));


                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Hareketleri", (subsender, sube) => uf.GALDATRA_SalesTransactions(subsender, sube, Current, Stock)));
                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Siparişleri", (subsender, sube) => uf.GALDATRA_PurchaseOrders(subsender, sube, "", Stock)));
                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Hareketleri", (subsender, sube) => uf.GALDATRA_PurchaseTransactions(subsender, sube, "", Stock)));
                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Ekstre", (subsender, sube) => uf.GALDATRA_CurrentExtract(subsender, sube, Current, false)));
                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Final Kontrol", (subsender, sube) => uf.GALDATRA_FinalControl(subsender, sube, "", "", Stock, Stock, DateTime.Now, DateTime.Now)));
                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Giriş Kontrol", (subsender, sube) => uf.GALDATRA_IncomingControl(subsender, sube, "", "", Stock, Stock, new DateTime(Convert.ToInt32(DBTasks.ERPConnectionInformations.Period), 1, 1), DateTime.Now, "")));
                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Ürün Yönetimi", (subsender, sube) => uf.GALDATRA_ProductManagement(subsender, sube, Stock)));
                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Depo Mevcutları", (subsender, sube) => uf.GALDATRA_WarehouseHoldings(subsender, sube, Stock, Stock, "", "")));
                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Planlama (Kırılımlı)", (subsender, sube) => uf.GALDATRA_Planning(subsender, sube, Stock, Stock, "", "", null, null, true, true)));

                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Nerede Kullanılıyor?", (subsender, sube) => uf.GALDATRA_UsingWhere(subsender, sube, Stock)));
                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Kontakt Kartları", (subsender, sube) => uf.GALDATRA_ContactCards(subsender, sube, Current, Current, null, null)));
                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Önceki Yıl Cari Hesap Ekstresi", (subsender, sube) => uf.GALDATRA_CurrentExtract(subsender, sube, Current, true)));
                    }
                }
            }
        }

        /// <summary>
        /// Saves the edited row's article number and description through dbt. It runs for every
        /// cell edit, whichever column changed.
        /// </summary>
        private void gvSalesOrders_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // The sender is used as the view, so any GridView bound to this handler is read.
            GridView view = sender as GridView;

            // Negative handles do not point at a data row, so edits on them are ignored.
            if (e.RowHandle > -1)
            {
                // Rows without an article number are never sent to the update.
                if (view.GetRowCellValue(e.RowHandle, "Artikel No") != DBNull.Value)
                {
                    // Each value stays null when its cell holds DBNull, so the update receives
                    // null rather than the DBNull object.
                    string Artikel_No = null;
                    string Aciklama = null;

                    if (view.GetRowCellValue(e.RowHandle, "Artikel No") != DBNull.Value)
                        Artikel_No = view.GetRowCellValue(e.RowHandle, "Artikel No").ToString();
                    if (view.GetRowCellValue(e.RowHandle, "Açıklama") != DBNull.Value)
                        Aciklama = view.GetRowCellValue(e.RowHandle, "Açıklama").ToString();

                    // Both values are sent together, even when only one of them was edited.
                    dbt.Sales_GALDATRA_SalesOrders_UpdateRecord(Artikel_No, Aciklama);
                }
            }
        }

        #endregion



        #endregion

        /// <summary>
        /// Sizes the form against the primary screen and, for the copy variant, loads data and sets
        /// its own skin right away.
        /// </summary>
        private void SalesOrders_Load(object sender, EventArgs e)
        {
            // Manual start position stops Windows from placing the form itself, so the size set
            // below applies at the current location.
            StartPosition = FormStartPosition.Manual;
            Location = Location;
            // The form takes 85% of the working area in each direction. For a working area 1000
            // pixels high, 1000 minus 150 gives a height of 850.
            Height = Screen.PrimaryScreen.WorkingArea.Height - Convert.ToInt32(Screen.PrimaryScreen.WorkingArea.Height * 0.15);
            Width = Screen.PrimaryScreen.WorkingArea.Width - Convert.ToInt32(Screen.PrimaryScreen.WorkingArea.Width * 0.15);

            // Only a form whose AccessibleDescription is "copy" runs the filter and gets its own
            // skin. Any other value keeps the default look and waits for the user to filter.
            if (this.AccessibleDescription == "copy")
            {
                // PerformClick runs the filter button's click handler, so the grid is filled
                // without a click from the user.
                btnFilter.PerformClick();

                // Turning off the default look and feel lets this form's skin differ from the
                // application-wide one.
                this.LookAndFeel.UseDefaultLookAndFeel = false;
                // The user's sub style is used when it is set. A blank or whitespace value falls
                // back to the "DevExpress Style" skin.
                if (!string.IsNullOrWhiteSpace(Login.CurrentUser.LookAndFeelStyleSub)) this.LookAndFeel.SetSkinStyle(Login.CurrentUser.LookAndFeelStyleSub);
                else this.LookAndFeel.SetSkinStyle("DevExpress Style");
            }
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            // Passes false to this form's Excel method.
            Excel(false);
        }
    }
}
