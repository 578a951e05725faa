/*
 * Builds a production performance summary from a table of per-record production data and shows it
 * in a grid. The constructor groups the input rows by stock, operation and mould, sums the
 * quantity and time columns, derives efficiency, capacity and reject percentages, then binds the
 * result and sets up number formats and footer sums. Focusing a grid row copies its codes and
 * names into the read-only header fields and loads a stock picture. Right-clicking a data row
 * offers shortcuts that open related modules for that row's stock code. The form's skin is applied
 * on Load from the current user's setting.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Pelroto.Classes;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Pelroto.Forms.Sections.Production.FormsDIZAYN_ProductionAnalysis
{
    public partial class DIZAYN_ProductionAnalysisStockAnalysis : CustomXtraForm
    {
        /// <summary>
        /// Opens the help dialog for this form, keyed by its Name, when plain F1 is pressed. The
        /// key still goes to the base handler afterwards, so normal dialog-key handling is
        /// unchanged.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (Control.ModifierKeys == Keys.None && keyData == Keys.F1)
                new Help(Name).ShowDialog();
            return base.ProcessDialogKey(keyData);
        }

        DBTasks dbt = new DBTasks();
        /// <summary>
        /// Shared helper for grid preparation, column formatting and the context-menu actions
        /// below.
        /// </summary>
        UsefulFunctions uf = new UsefulFunctions();
        /// <summary>
        /// The dttemp parameter must have the text columns used in the grouping key and a double
        /// column for each summed field. Field&lt;double&gt; throws on DBNull or on a value of
        /// another type, so every summed column must hold non-null doubles.
        /// </summary>
        public DIZAYN_ProductionAnalysisStockAnalysis(DataTable dttemp)
        {
            InitializeComponent();

            // This schema is created up front so the grid still gets its full column set when the
            // input yields no groups.
            var dt = new DataTable();
            dt.Columns.Add("Stok Kodu");
            dt.Columns.Add("Stok Adı");
            dt.Columns.Add("Kalıp Kodu");
            dt.Columns.Add("Operasyon Kodu");
            dt.Columns.Add("Operasyon Adı");
            dt.Columns.Add("Toplam Üretilen Miktar", typeof(double));
            dt.Columns.Add("Net Üretilen Miktar", typeof(double));
            dt.Columns.Add("Fire Miktarı", typeof(double));
            dt.Columns.Add("Fire Tutarı (TL)", typeof(double));
            dt.Columns.Add("Toplam Süre (Dakika)", typeof(double));
            dt.Columns.Add("Toplam Duruş Süresi (Dakika)", typeof(double));
            dt.Columns.Add("Verimliliği Etkileyen Duruş Süresi (Dakika)", typeof(double));
            dt.Columns.Add("Kapasiteyi Etkileyen Duruş Süresi (Dakika)", typeof(double));
            dt.Columns.Add("Üretim Süresi (Dakika)", typeof(double));
            dt.Columns.Add("Verimlilik (%)", typeof(double));
            dt.Columns.Add("Kapasite (%)", typeof(double));
            dt.Columns.Add("Kalitesizlik (%)", typeof(double));

            // Rows whose stock code is exactly an empty string are dropped. A null code passes the
            // filter, and those rows group together under a DBNull key. Every distinct combination
            // of stock, name, operation and mould becomes one output row.
            var groupedRows = dttemp.AsEnumerable()
                            .Where(r => r.Field<string>("Stok Kodu") != "")
                            .GroupBy(r => new
                            {
                                Col1 = r["Stok Kodu"],
                                Col2 = r["Stok Adı"],
                                Col3 = r["Operasyon Kodu"],
                                Col4 = r["Operasyon Adı"],
                                Col5 = r["Kalıp Kodu"]
                            })
                            .Select(g =>
                            {
                                // The row takes dt's schema but is not added to dt. The rows are
                                // collected and copied into a new table below.
                                var row = dt.NewRow();

                                row["Stok Kodu"] = g.Key.Col1;
                                row["Stok Adı"] = g.Key.Col2;
                                row["Kalıp Kodu"] = g.Key.Col5;
                                row["Operasyon Kodu"] = g.Key.Col3;
                                row["Operasyon Adı"] = g.Key.Col4;
                                // Each source value is rounded to 2 decimals before summing. For
                                // example, 1.004 + 1.004 gives 1.00 + 1.00 = 2.00, whereas
                                // rounding the raw total 2.008 would give 2.01.
                                row["Toplam Üretilen Miktar"] = g.Sum(r => Math.Round(r.Field<double>("Toplam Üretilen Miktar"), 2));
                                row["Net Üretilen Miktar"] = g.Sum(r => Math.Round(r.Field<double>("Net Üretilen Miktar"), 2));
                                row["Fire Miktarı"] = g.Sum(r => Math.Round(r.Field<double>("Fire Miktarı"), 2));
                                row["Fire Tutarı (TL)"] = g.Sum(r => Math.Round(r.Field<double>("Fire Tutarı (TL)"), 2));
                                row["Toplam Süre (Dakika)"] = g.Sum(r => Math.Round(r.Field<double>("Toplam Süre (Dakika)"), 2));
                                row["Toplam Duruş Süresi (Dakika)"] = g.Sum(r => Math.Round(r.Field<double>("Toplam Duruş Süresi (Dakika)"), 2));
                                row["Verimliliği Etkileyen Duruş Süresi (Dakika)"] = g.Sum(r => Math.Round(r.Field<double>("Verimliliği Etkileyen Duruş Süresi (Dakika)"), 2));
                                row["Kapasiteyi Etkileyen Duruş Süresi (Dakika)"] = g.Sum(r => Math.Round(r.Field<double>("Kapasiteyi Etkileyen Duruş Süresi (Dakika)"), 2));
                                row["Üretim Süresi (Dakika)"] = g.Sum(r => Math.Round(r.Field<double>("Üretim Süresi (Dakika)"), 2));
                                // The percentages start at 0 and are only overwritten below when
                                // their denominator is positive. Rows with zero totals therefore
                                // show 0 instead of NaN or Infinity.
                                row["Verimlilik (%)"] = 0;
                                row["Kapasite (%)"] = 0;
                                row["Kalitesizlik (%)"] = 0;

                                return row;
                            })
                            .ToList();
            // CopyToDataTable throws on an empty sequence. Without this check an input with no
            // usable rows would fail, so in that case dt stays as the empty table with the schema
            // above.
            if (groupedRows.Count > 0)
                dt = groupedRows.CopyToDataTable();

            foreach (DataRow r in dt.Rows)
            {
                // The reject rate is scrap quantity over total produced. For example, 25 scrapped
                // of 1000 gives 2.5.
                if (Convert.ToDouble(r["Toplam Üretilen Miktar"]) > 0)
                {
                    r["Kalitesizlik (%)"] = Math.Round(Convert.ToDouble(r["Fire Miktarı"]) / Convert.ToDouble(r["Toplam Üretilen Miktar"]) * 100, 2);
                }
                // With a total of 480 minutes and 60 minutes of efficiency-affecting stops,
                // efficiency is (480 − 60) / 480 × 100 = 87.5. Adding 36 minutes of
                // capacity-affecting stops makes capacity (480 − 60 − 36) / 480 × 100 = 80.
                if (Convert.ToDouble(r["Toplam Süre (Dakika)"]) > 0)
                {
                    r["Verimlilik (%)"] = Math.Round((Convert.ToDouble(r["Toplam Süre (Dakika)"]) - Convert.ToDouble(r["Verimliliği Etkileyen Duruş Süresi (Dakika)"])) / Convert.ToDouble(r["Toplam Süre (Dakika)"]) * 100, 2);
                    r["Kapasite (%)"] = Math.Round((Convert.ToDouble(r["Toplam Süre (Dakika)"]) - Convert.ToDouble(r["Verimliliği Etkileyen Duruş Süresi (Dakika)"]) - Convert.ToDouble(r["Kapasiteyi Etkileyen Duruş Süresi (Dakika)"])) / Convert.ToDouble(r["Toplam Süre (Dakika)"]) * 100, 2);
                }
            }

            // The source is detached and the columns are cleared before rebinding. This lets the
            // grid regenerate its columns from dt's schema.
            gcDIZAYN_ProductionAnalysisStockAnalysis.DataSource = null;
            gvDIZAYN_ProductionAnalysisStockAnalysis.Columns.Clear();
            gcDIZAYN_ProductionAnalysisStockAnalysis.DataSource = dt;
            uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_ProductionAnalysisStockAnalysis);
            gvDIZAYN_ProductionAnalysisStockAnalysis.OptionsView.ShowFooter = true;
            // Formats and footer sums are only set up when rows exist. The three percentage
            // columns get a format but no footer sum.
            if (gvDIZAYN_ProductionAnalysisStockAnalysis.DataRowCount > 0)
            {
                uf.NumericColumn(gvDIZAYN_ProductionAnalysisStockAnalysis, gvDIZAYN_ProductionAnalysisStockAnalysis.Columns["Toplam Üretilen Miktar"].FieldName, "{0:n2}");
                uf.NumericColumn(gvDIZAYN_ProductionAnalysisStockAnalysis, gvDIZAYN_ProductionAnalysisStockAnalysis.Columns["Net Üretilen Miktar"].FieldName, "{0:n2}");
                uf.NumericColumn(gvDIZAYN_ProductionAnalysisStockAnalysis, gvDIZAYN_ProductionAnalysisStockAnalysis.Columns["Fire Miktarı"].FieldName, "{0:n2}");
                uf.NumericColumn(gvDIZAYN_ProductionAnalysisStockAnalysis, gvDIZAYN_ProductionAnalysisStockAnalysis.Columns["Fire Tutarı (TL)"].FieldName, "{0:n2}");
                uf.NumericColumn(gvDIZAYN_ProductionAnalysisStockAnalysis, gvDIZAYN_ProductionAnalysisStockAnalysis.Columns["Toplam Süre (Dakika)"].FieldName, "{0:n2}");
                uf.NumericColumn(gvDIZAYN_ProductionAnalysisStockAnalysis, gvDIZAYN_ProductionAnalysisStockAnalysis.Columns["Üretim Süresi (Dakika)"].FieldName, "{0:n2}");
                uf.NumericColumn(gvDIZAYN_ProductionAnalysisStockAnalysis, gvDIZAYN_ProductionAnalysisStockAnalysis.Columns["Toplam Duruş Süresi (Dakika)"].FieldName, "{0:n2}");
                uf.NumericColumn(gvDIZAYN_ProductionAnalysisStockAnalysis, gvDIZAYN_ProductionAnalysisStockAnalysis.Columns["Verimliliği Etkileyen Duruş Süresi (Dakika)"].FieldName, "{0:n2}");
                uf.NumericColumn(gvDIZAYN_ProductionAnalysisStockAnalysis, gvDIZAYN_ProductionAnalysisStockAnalysis.Columns["Kapasiteyi Etkileyen Duruş Süresi (Dakika)"].FieldName, "{0:n2}");
                uf.NumericColumn(gvDIZAYN_ProductionAnalysisStockAnalysis, gvDIZAYN_ProductionAnalysisStockAnalysis.Columns["Verimlilik (%)"].FieldName, "{0:n2}");
                uf.NumericColumn(gvDIZAYN_ProductionAnalysisStockAnalysis, gvDIZAYN_ProductionAnalysisStockAnalysis.Columns["Kapasite (%)"].FieldName, "{0:n2}");
                uf.NumericColumn(gvDIZAYN_ProductionAnalysisStockAnalysis, gvDIZAYN_ProductionAnalysisStockAnalysis.Columns["Kalitesizlik (%)"].FieldName, "{0:n2}");

                uf.NumericColumnSummary(gvDIZAYN_ProductionAnalysisStockAnalysis, gvDIZAYN_ProductionAnalysisStockAnalysis.Columns["Toplam Üretilen Miktar"].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                uf.NumericColumnSummary(gvDIZAYN_ProductionAnalysisStockAnalysis, gvDIZAYN_ProductionAnalysisStockAnalysis.Columns["Net Üretilen Miktar"].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                uf.NumericColumnSummary(gvDIZAYN_ProductionAnalysisStockAnalysis, gvDIZAYN_ProductionAnalysisStockAnalysis.Columns["Fire Miktarı"].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                uf.NumericColumnSummary(gvDIZAYN_ProductionAnalysisStockAnalysis, gvDIZAYN_ProductionAnalysisStockAnalysis.Columns["Fire Tutarı (TL)"].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                uf.NumericColumnSummary(gvDIZAYN_ProductionAnalysisStockAnalysis, gvDIZAYN_ProductionAnalysisStockAnalysis.Columns["Toplam Süre (Dakika)"].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                uf.NumericColumnSummary(gvDIZAYN_ProductionAnalysisStockAnalysis, gvDIZAYN_ProductionAnalysisStockAnalysis.Columns["Üretim Süresi (Dakika)"].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                uf.NumericColumnSummary(gvDIZAYN_ProductionAnalysisStockAnalysis, gvDIZAYN_ProductionAnalysisStockAnalysis.Columns["Toplam Duruş Süresi (Dakika)"].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                uf.NumericColumnSummary(gvDIZAYN_ProductionAnalysisStockAnalysis, gvDIZAYN_ProductionAnalysisStockAnalysis.Columns["Verimliliği Etkileyen Duruş Süresi (Dakika)"].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                uf.NumericColumnSummary(gvDIZAYN_ProductionAnalysisStockAnalysis, gvDIZAYN_ProductionAnalysisStockAnalysis.Columns["Kapasiteyi Etkileyen Duruş Süresi (Dakika)"].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
            }
        }

        /// <summary>
        /// A row is only handled when its handle is non-negative and its stock code cell is neither
        /// null nor DBNull.
        /// </summary>
        private void gvDIZAYN_ProductionAnalysisStockAnalysis_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (e.FocusedRowHandle > -1)
            {
                if (gvDIZAYN_ProductionAnalysisStockAnalysis.GetRowCellValue(e.FocusedRowHandle, "Stok Kodu") != null)
                {
                    if (gvDIZAYN_ProductionAnalysisStockAnalysis.GetRowCellValue(e.FocusedRowHandle, "Stok Kodu") != DBNull.Value)
                    {
                        // The other cells are read with ToString, so a DBNull name or operation
                        // becomes an empty string.
                        string Stok_Kodu = gvDIZAYN_ProductionAnalysisStockAnalysis.GetRowCellValue(e.FocusedRowHandle, "Stok Kodu").ToString();
                        string Stok_Adı = gvDIZAYN_ProductionAnalysisStockAnalysis.GetRowCellValue(e.FocusedRowHandle, "Stok Adı").ToString();
                        string Operasyon_Kodu = gvDIZAYN_ProductionAnalysisStockAnalysis.GetRowCellValue(e.FocusedRowHandle, "Operasyon Kodu").ToString();
                        string Operasyon_Adı = gvDIZAYN_ProductionAnalysisStockAnalysis.GetRowCellValue(e.FocusedRowHandle, "Operasyon Adı").ToString();
                        string Kalıp_Kodu = gvDIZAYN_ProductionAnalysisStockAnalysis.GetRowCellValue(e.FocusedRowHandle, "Kalıp Kodu").ToString();

                        teStockCode.EditValue = Stok_Kodu;
                        teStockName.EditValue = Stok_Adı;
                        teOperationCode.EditValue = Operasyon_Kodu;
                        teOperationName.EditValue = Operasyon_Adı;
                        // All six pictures are cleared, so images from the previously focused row
                        // do not stay on screen. Only peStock is loaded again below.
                        peStock.Image = null;
                        peStock2.Image = null;
                        peStock3.Image = null;
                        peTechnicalDrawing.Image = null;
                        peMould1.Image = null;
                        peMould2.Image = null;
                        // The picture is looked up in a shared network folder as the stock code
                        // followed by ".jpg". When no such file exists, the picture stays empty.
                        if (!string.IsNullOrWhiteSpace(Stok_Kodu))
                        {
                            if (File.Exists("\\\\192.168.1.254\\dinamo\\MAMUL RESİMLERİ\\" + Stok_Kodu + ".jpg"))
                            {
                                // The image is copied into a new Bitmap and the file-backed one is
                                // disposed. GDI+ keeps the source file locked while a Bitmap
                                // loaded from it is alive, so the copy lets the file be released
                                // right away.
                                using (Bitmap tempBitmap = new Bitmap("\\\\192.168.1.254\\dinamo\\MAMUL RESİMLERİ\\" + Stok_Kodu + ".jpg"))
                                {
                                    Image image = new Bitmap(tempBitmap);
                                    peStock.Image = image;
                                }
                            }
                        }
                    }
                }
            }
        }

        private void peStock_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            PictureEdit pe = sender as PictureEdit;
            if (e.Button == MouseButtons.Left)
            {
                if (pe != null)
                {
                    if (pe.Image != null)
                    {
                    }
                }
            }
        }

        private void DIZAYN_ProductionAnalysisStockAnalysis_Load(object sender, EventArgs e)
        {
            // Turning off the default look-and-feel makes SetSkinStyle affect this form alone. The
            // user's sub-style is used when it is set, otherwise the "DevExpress Style" skin.
            LookAndFeel.UseDefaultLookAndFeel = false;
            if (!string.IsNullOrWhiteSpace(Login.CurrentUser.LookAndFeelStyleSub))
                LookAndFeel.SetSkinStyle(Login.CurrentUser.LookAndFeelStyleSub);
            else
                LookAndFeel.SetSkinStyle("DevExpress Style");
        }

        private void gvDIZAYN_ProductionAnalysisStockAnalysis_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;

            // Items are only added to the row menu of a data row with a valid focused handle.
            // Other grid menus are left unchanged.
            if (e.HitInfo.InRow)
            {
                if (e.MenuType == GridMenuType.Row)
                {
                    if (view.FocusedRowHandle > -1)
                    {
                        // The stock code is taken once, from the focused row, when the menu is
                        // built. Every item below except the stock card then uses that captured
                        // value.
                        string Stock = view.GetRowCellValue(view.FocusedRowHandle, "Stok Kodu").ToString();
                        // The stock card item passes the view and the column name instead of the
                        // captured code. It also passes the ERP executable path, which is built
                        // from the company's application path, and the current company and period.
                        e.Menu.Items.Add(new DXMenuItem("Stok Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Stok Kodu", "STOK00", (Login.CurrentCompany.ERP.ApplicationPath + "\\WX" + "\\D7APRUN.exe"), Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DXMenuItem("Ürün Yönetimi", (subsender, sube) => uf.DIZAYN_ProductManagement(subsender, sube, Stock)));
                        e.Menu.Items.Add(new DXMenuItem("Satış Hareketleri", (subsender, sube) => uf.DIZAYN_SalesTransactions(subsender, sube, "", Stock)));
                        e.Menu.Items.Add(new DXMenuItem("Satınalma Hareketleri", (subsender, sube) => uf.DIZAYN_PurchaseTransactions(subsender, sube, "", Stock)));
                        e.Menu.Items.Add(new DXMenuItem("Fiyatlar", (subsender, sube) => uf.DIZAYN_Prices(subsender, sube, "", "", Stock, Stock, "")));
                        e.Menu.Items.Add(new DXMenuItem("Depo Mevcutları", (subsender, sube) => uf.DIZAYN_WarehouseHoldings(subsender, sube, Stock, Stock, "", "")));
                        // The final control range starts and ends at the current moment.
                        e.Menu.Items.Add(new DXMenuItem("Final Kontrol", (subsender, sube) => uf.DIZAYN_FinalControl(subsender, sube, "", "", Stock, Stock, DateTime.Now, DateTime.Now)));
                        // The incoming control range starts on 1 January of the year given by the
                        // ERP period and ends now. Convert.ToInt32 throws if the period is not
                        // numeric.
                        e.Menu.Items.Add(new DXMenuItem("Giriş Kontrol", (subsender, sube) => uf.DIZAYN_IncomingControl(subsender, sube, "", "", Stock, Stock, new DateTime(Convert.ToInt32(DBTasks.ERPConnectionInformations.Period), 1, 1), DateTime.Now, "")));

                    }
                }
            }
        }
    }
}
