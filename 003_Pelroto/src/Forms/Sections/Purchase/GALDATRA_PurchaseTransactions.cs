/*
 * Queries transaction rows from dbt.Purchase_GALDATRA_PurchaseTransactions and shows them in a
 * grid, filtered by a Current code range, a Stock code range and a date range. The constructors
 * load the lookup editors and set default dates. btnFilter_Click turns the editor values into
 * query arguments, binds the result and formats its numeric columns. Focusing a row fills the
 * detail labels and the picture, and the row's context menu opens ERP modules and related forms.
 * The three summary buttons regroup the grid's rows into Year0..Year2 columns counted back from
 * the ERP period, then show the table in a summary dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraSplashScreen;
using Pelroto.Classes;

namespace Pelroto.Forms.Sections.Purchase
{
    public class GALDATRA_PurchaseTransactions : Pelroto.Classes.CustomXtraForm
    {
        private DevExpress.XtraEditors.LabelControl lblProductTreeNo;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl lblCurrentStockCode;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl lblCurrentName;
        private DevExpress.XtraEditors.LabelControl lblStockName;
        private DevExpress.XtraEditors.LabelControl lblsStockCode;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.PictureEdit peStock;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        /// <summary>
        /// Upper end of the date filter; both constructors default it to December 31 of the ERP
        /// period year.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit deDate2;
        /// <summary>
        /// Lower end of the date filter; both constructors default it to January 1 two years before
        /// the period, giving the same three-year window the summaries split into Year0..Year2.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit deDate1;
        private DevExpress.XtraEditors.SimpleButton btnFilter;
        /// <summary>
        /// Lower end of the Current code range; glueCurrent2 is the upper end, and both are sent to
        /// the query as a pair.
        /// </summary>
        private DevExpress.XtraEditors.GridLookUpEdit glueCurrent1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.GridLookUpEdit glueCurrent2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        /// <summary>
        /// Lower end of the Stock code range; glueStock2 is the upper end.
        /// </summary>
        private DevExpress.XtraEditors.GridLookUpEdit glueStock1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.GridLookUpEdit glueStock2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        /// <summary>
        /// Main result grid; the summary buttons read their input back from its view, not from the
        /// dt field.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcPurchaseAnalysisDetails;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPurchaseAnalysisDetails;
        /// <summary>
        /// peStock2 and peStock3 are cleared on each row change but no image is loaded into them
        /// here, so double-clicking them only opens what was placed there by other means.
        /// </summary>
        private DevExpress.XtraEditors.PictureEdit peStock3;
        private DevExpress.XtraEditors.PictureEdit peStock2;
        private DevExpress.XtraEditors.SimpleButton btnMonthlySummary;
        private DevExpress.XtraEditors.SimpleButton btnDailiySummary;
        private DevExpress.XtraEditors.SimpleButton btnStockSummary;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// F1 with no modifier key opens the Help dialog for this form's Name; the key is still
        /// passed on to the base handler afterwards.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (Control.ModifierKeys == Keys.None && keyData == Keys.F1) new Help(Name).ShowDialog();
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Field initializers for dbt and uf run before this body, so they can be used here even
        /// though they are declared below the constructors.
        /// </summary>
        public GALDATRA_PurchaseTransactions()
        {
            InitializeComponent();
            // Period is converted to a year number; for Period "2024" this gives 2022-01-01 to
            // 2024-12-31.
            deDate1.EditValue = new DateTime(Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - 2, 1, 1);
            deDate2.EditValue = new DateTime(Convert.ToInt32(DBTasks.ERPConnectionInformations.Period), 12, 31);
            // The data source is cleared and then reassigned from a new stock list before
            // uf.PrepareGridLookUpEdit sets up the editor's display and value columns.
            glueStock1.Properties.DataSource = null;
            glueStock1.Properties.DataSource = dbt.List_GetStockList();
            uf.PrepareGridLookUpEdit(glueStock1, "Stok Kodu", "Stok Kodu");
            glueStock2.Properties.DataSource = null;
            glueStock2.Properties.DataSource = dbt.List_GetStockList();
            uf.PrepareGridLookUpEdit(glueStock2, "Stok Kodu", "Stok Kodu");
            glueCurrent1.Properties.DataSource = dbt.List_GetCurrentList();
            uf.PrepareGridLookUpEdit(glueCurrent1, "Cari Hesap Kodu", "Cari Hesap Kodu");
            glueCurrent2.Properties.DataSource = null;
            glueCurrent2.Properties.DataSource = dbt.List_GetCurrentList();
            uf.PrepareGridLookUpEdit(glueCurrent2, "Cari Hesap Kodu", "Cari Hesap Kodu");
        }

        /// <summary>
        /// Same setup as the parameterless constructor, then both ends of the Current range are set
        /// to Current and both ends of the Stock range to Stock, so the filter covers that one
        /// pair. The filter does not run here; the Load handler runs it only when
        /// AccessibleDescription is "copy".
        /// </summary>
        public GALDATRA_PurchaseTransactions(string Current, string Stock)
        {
            InitializeComponent();
            deDate1.EditValue = new DateTime(Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - 2, 1, 1);
            deDate2.EditValue = new DateTime(Convert.ToInt32(DBTasks.ERPConnectionInformations.Period), 12, 31);
            glueStock1.Properties.DataSource = null;
            glueStock1.Properties.DataSource = dbt.List_GetStockList();
            uf.PrepareGridLookUpEdit(glueStock1, "Stok Kodu", "Stok Kodu");
            glueStock2.Properties.DataSource = null;
            glueStock2.Properties.DataSource = dbt.List_GetStockList();
            uf.PrepareGridLookUpEdit(glueStock2, "Stok Kodu", "Stok Kodu");
            glueCurrent1.Properties.DataSource = dbt.List_GetCurrentList();
            uf.PrepareGridLookUpEdit(glueCurrent1, "Cari Hesap Kodu", "Cari Hesap Kodu");
            glueCurrent2.Properties.DataSource = null;
            glueCurrent2.Properties.DataSource = dbt.List_GetCurrentList();
            uf.PrepareGridLookUpEdit(glueCurrent2, "Cari Hesap Kodu", "Cari Hesap Kodu");
            // These values are set after the data sources are assigned, so each lookup can match
            // them against its list.
            glueCurrent1.EditValue = Current;
            glueCurrent2.EditValue = Current;
            glueStock1.EditValue = Stock;
            glueStock2.EditValue = Stock;
        }

        /// <summary>
        /// Shared helpers: dbt runs the database queries and supplies the lookup lists, and uf
        /// prepares editors and grids and opens the related modules.
        /// </summary>
        Pelroto.Classes.DBTasks dbt = new Pelroto.Classes.DBTasks();
        Pelroto.Classes.UsefulFunctions uf = new Pelroto.Classes.UsefulFunctions();
        /// <summary>
        /// Holds the latest query result and is replaced on every filter run.
        /// </summary>
        DataTable dt = new DataTable();

        /// <summary>
        /// Shows a dark overlay over the form while the query runs and the grid is rebuilt, and
        /// closes it at the end of the method.
        /// </summary>
        private void btnFilter_Click(object sender, EventArgs e)
        {
            IOverlaySplashScreenHandle ssh = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions() { BackColor = Color.Black});

            // Defaults: empty lower bounds, "ZZZ" as the upper Stock and Current bounds, and empty
            // dates that are filled in further down.
            string bd1 = "";
            string bd2 = "";
            string bm1 = "";
            string bm2 = "ZZZ";
            string bs1 = "";
            string bs2 = "ZZZ";
            if (glueStock1.EditValue != null)  bm1 = Convert.ToString(glueStock1.EditValue).ToString();
            if (glueStock2.EditValue != null) bm2 = Convert.ToString(glueStock2.EditValue).ToString();
            if(glueCurrent1.EditValue != null) bs1 = Convert.ToString(glueCurrent1.EditValue).ToString();
            if (glueCurrent2.EditValue != null) bs2 = Convert.ToString(glueCurrent2.EditValue).ToString();
            // Dates are passed as text: "yyyy-MM-dd" with the dashes swapped for slashes, so 31
            // Jan 2024 becomes "2024/01/31".
            if (deDate1.EditValue != null) bd1 = Convert.ToDateTime(deDate1.EditValue).ToString("yyyy-MM-dd").Replace("-", "/");
            if (deDate2.EditValue != null) bd2 = Convert.ToDateTime(deDate2.EditValue).ToString("yyyy-MM-dd").Replace("-", "/");

            // An editor cleared to an empty string is not null, so the null checks above let ""
            // through; these lines put the defaults back for empty upper bounds and missing dates.
            if (bm2 == "") bm2 = "ZZZ";
            if (bs2 == "") bs2 = "ZZZ";
            if (bd1 == "") bd1 = new DateTime(Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - 2, 1, 1).ToString("yyyy-MM-dd").Replace("-", "/");
            if (bd2 == "") bd2 = new DateTime(Convert.ToInt32(DBTasks.ERPConnectionInformations.Period), 12, 31).ToString("yyyy-MM-dd").Replace("-", "/");
         

            // The six strings go in as lower/upper pairs: Stock codes, Current codes, then dates.
            dt = dbt.Purchase_GALDATRA_PurchaseTransactions(bm1, bm2, bs1, bs2, bd1, bd2);

            // Clears ReadOnly on every returned column so values in the bound table can be
            // changed.
            foreach (DataColumn dc in dt.Columns) dc.ReadOnly = false;

            // Unbinding and clearing the columns before rebinding lets the grid create its columns
            // from the new table's schema instead of keeping those from the previous run.
            gcPurchaseAnalysisDetails.DataSource = null;
            gvPurchaseAnalysisDetails.Columns.Clear();
            gcPurchaseAnalysisDetails.DataSource = dt;

            uf.PrepareGrid(Login.CurrentUser, gcPurchaseAnalysisDetails);
            gvPurchaseAnalysisDetails.OptionsView.ShowFooter = true;
            // Column setup runs only when rows came back; with no rows the columns keep only what
            // uf.PrepareGrid applied.
            if (gvPurchaseAnalysisDetails.DataRowCount > 0)
            {
                gvPurchaseAnalysisDetails.Columns["Ürün Ağacı No"].Visible = false;
                for (int i = 0; i < gvPurchaseAnalysisDetails.Columns.Count; i++)
                {
                    // Only Double columns are formatted. The first matching name test wins, so a
                    // field whose name contains both "Fiyat" and "Tutar" gets the four-decimal
                    // "Fiyat" format and no footer sum.
                    if (gvPurchaseAnalysisDetails.Columns[i].ColumnType.ToString() == "System.Double")
                    {
                        // "Miktar", "Ağırlık" and "Tutar" columns get two decimals and a Sum
                        // footer; "Fiyat" gets four decimals and "Kur" two, and neither gets a
                        // footer total.
                        if (gvPurchaseAnalysisDetails.Columns[i].FieldName.Contains("Miktar"))
                        {
                            uf.NumericColumn(gvPurchaseAnalysisDetails, gvPurchaseAnalysisDetails.Columns[i].FieldName, "{0:n2}");
                            uf.NumericColumnSummary(gvPurchaseAnalysisDetails, gvPurchaseAnalysisDetails.Columns[i].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                        }
                        else if (gvPurchaseAnalysisDetails.Columns[i].FieldName.Contains("Ağırlık"))
                        {
                            uf.NumericColumn(gvPurchaseAnalysisDetails, gvPurchaseAnalysisDetails.Columns[i].FieldName, "{0:n2}");
                            uf.NumericColumnSummary(gvPurchaseAnalysisDetails, gvPurchaseAnalysisDetails.Columns[i].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                        }
                        else if (gvPurchaseAnalysisDetails.Columns[i].FieldName.Contains("Fiyat"))
                        {
                            uf.NumericColumn(gvPurchaseAnalysisDetails, gvPurchaseAnalysisDetails.Columns[i].FieldName, "{0:n4}");
                        }
                        else if (gvPurchaseAnalysisDetails.Columns[i].FieldName.Contains("Kur"))
                        {
                            uf.NumericColumn(gvPurchaseAnalysisDetails, gvPurchaseAnalysisDetails.Columns[i].FieldName, "{0:n2}");
                        }
                        else if (gvPurchaseAnalysisDetails.Columns[i].FieldName.Contains("Tutar"))
                        {
                            uf.NumericColumn(gvPurchaseAnalysisDetails, gvPurchaseAnalysisDetails.Columns[i].FieldName, "{0:n2}");
                            uf.NumericColumnSummary(gvPurchaseAnalysisDetails, gvPurchaseAnalysisDetails.Columns[i].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                        }
                    }
                }
            }
            SplashScreenManager.CloseOverlayForm(ssh);
        }

        /// <summary>
        /// Fills the detail labels and the main picture from the newly focused row. Negative row
        /// handles (group rows, or no valid row) are skipped, and the labels keep their old text.
        /// </summary>
        private void gvPurchaseAnalysisDetails_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.FocusedRowHandle > -1)
            {
                string Stok = view.GetRowCellValue(e.FocusedRowHandle, "Stok Kodu").ToString();
                string StokAdı = view.GetRowCellValue(e.FocusedRowHandle, "Stok Adı").ToString();
                string CariAdı = view.GetRowCellValue(e.FocusedRowHandle, "Tedarikçi Cari Hesap Adı").ToString();
                string ÜrünAğacıNo = "";
                string CariStokKodu = "";

                // "Tedarikçi Stok Kodu" and "Ürün Ağacı No" are read only when not DBNull and
                // otherwise stay empty strings.
                if (view.GetRowCellValue(e.FocusedRowHandle, "Tedarikçi Stok Kodu") != DBNull.Value) CariStokKodu = view.GetRowCellValue(e.FocusedRowHandle, "Tedarikçi Stok Kodu").ToString();


                if (view.GetRowCellValue(e.FocusedRowHandle, "Ürün Ağacı No") != DBNull.Value) ÜrünAğacıNo = view.GetRowCellValue(e.FocusedRowHandle, "Ürün Ağacı No").ToString();

                // All three pictures are cleared first, so a stock with no image file shows
                // nothing instead of the previous row's picture.
                peStock.Image = null;
                peStock2.Image = null;
                peStock3.Image = null;

                if (!string.IsNullOrWhiteSpace(Stok))
                {
                    // The image file name is the stock code plus ".jpg" in a shared folder;
                    // nothing is loaded when the code is blank or the file is missing.
                    if (File.Exists(@"\\192.168.1.254\dinamo\MAMUL RESİMLERİ\" + Stok + ".jpg"))
                    {
                        // The image is copied into a new Bitmap, and the one read from the file is
                        // disposed when the using block ends. GDI+ keeps the source file open
                        // while a file-loaded Bitmap is alive, so the copy lets the editor show
                        // the picture without holding the file.
                        using (var bm = new Bitmap(@"\\192.168.1.254\dinamo\MAMUL RESİMLERİ\" + Stok + ".jpg"))
                        {
                            var b = new Bitmap(bm);
                            peStock.Image = b;
                        }
                    }
                }

                lblsStockCode.Text = Stok;
                lblStockName.Text = StokAdı;
                lblCurrentName.Text = CariAdı;
                lblProductTreeNo.Text = ÜrünAğacıNo;
                lblCurrentStockCode.Text = CariStokKodu;
            }
        }

        /// <summary>
        /// A left double-click on a picture that holds an image opens LargePictureForm modally with
        /// that image; an empty picture does nothing.
        /// </summary>
        private void peStock_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            PictureEdit ps = sender as PictureEdit;
            if (e.Button == MouseButtons.Left)
            {
                if (ps != null)
                {
                    if (ps.Image != null)
                    {
                        LargePictureForm lp = new LargePictureForm(ps.Image);
                        lp.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// Sizes the form to 85% of the primary screen's working area. For a 1040-pixel working
        /// height, 1040 minus Convert.ToInt32(156.0) gives 884.
        /// </summary>
        private void GALDATRA_PurchaseTransactions_Load(object sender, EventArgs e)
        {
            this.StartPosition = FormStartPosition.Manual;
            this.Location = this.Location;
            this.Height = Screen.PrimaryScreen.WorkingArea.Height - Convert.ToInt32(Screen.PrimaryScreen.WorkingArea.Height * 0.15);
            this.Width = Screen.PrimaryScreen.WorkingArea.Width - Convert.ToInt32(Screen.PrimaryScreen.WorkingArea.Width * 0.15);

            // When AccessibleDescription is "copy", the filter runs right away with the current
            // editor values, and the form then uses the user's LookAndFeelStyleSub skin, or
            // "DevExpress Style" when that is blank.
            if (this.AccessibleDescription == "copy")
            {
                btnFilter.PerformClick();
                this.LookAndFeel.UseDefaultLookAndFeel = false;
                if (!string.IsNullOrWhiteSpace(Login.CurrentUser.LookAndFeelStyleSub)) this.LookAndFeel.SetSkinStyle(Login.CurrentUser.LookAndFeelStyleSub);
                else this.LookAndFeel.SetSkinStyle("DevExpress Style");
            } 
        }

        /// <summary>
        /// Builds the row context menu only when the right-click lands on a data row. Stock and
        /// Current are read once here, so every menu item works with the values of the row focused
        /// when the menu opened.
        /// </summary>
        private void gvPurchaseAnalysisDetails_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.HitInfo.InRow)
            {
                if (e.MenuType == GridMenuType.Row)
                {
                    if (view.FocusedRowHandle > -1)
                    {
                        string Stock = view.GetRowCellValue(view.FocusedRowHandle, "Stok Kodu").ToString();
                        string Current = view.GetRowCellValue(view.FocusedRowHandle, "Tedarikçi Cari Hesap Kodu").ToString();

                        // The four RunERPModule items receive the view and a column name, with a
                        // module code string, the D7APRUN.exe path under the company's ERP
                        // application folder, the company name and the period.
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Stok Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Stok Kodu", "STOK00", Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Ürün Ağacı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Ürün Ağacı No", "BOMU01", Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Faturası", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Fatura No", "STOK74", Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Hesap Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Tedarikçi Cari Hesap Kodu", "CARI00", Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
                        // These items get the captured Current and Stock strings directly instead
                        // of the view.
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Siparişleri", (subsender, sube) => uf.GALDATRA_PurchaseOrders(subsender, sube, Current, Stock)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Siparişleri", (subsender, sube) => uf.GALDATRA_SalesOrders(subsender, sube, Current, Stock)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Hareketleri", (subsender, sube) => uf.GALDATRA_SalesTransactions(subsender, sube, Current, Stock)));
                        // The two GALDATRA_CurrentExtract items differ only in their final boolean
                        // argument.
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Ekstre", (subsender, sube) => uf.GALDATRA_CurrentExtract(subsender, sube, Current, false)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Kontakt Kartları", (subsender, sube) => uf.GALDATRA_ContactCards(subsender, sube, Current, Current, null, null)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Önceki Yıl Cari Hesap Ekstresi", (subsender, sube) => uf.GALDATRA_CurrentExtract(subsender, sube, Current, true)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Nerede Kullanılıyor?", (subsender, sube) => uf.GALDATRA_UsingWhere(subsender, sube, Stock)));
                    }
                }
            }
        }

        private void peStock2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            PictureEdit ps = sender as PictureEdit;
            if (e.Button == MouseButtons.Left)
            {
                if (ps != null)
                {
                    if (ps.Image != null)
                    {
                        LargePictureForm lp = new LargePictureForm(ps.Image);
                        lp.ShowDialog();
                    }
                }
            }
        }

        private void peStock3_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            PictureEdit ps = sender as PictureEdit;
            if (e.Button == MouseButtons.Left)
            {
                if (ps != null)
                {
                    if (ps.Image != null)
                    {
                        LargePictureForm lp = new LargePictureForm(ps.Image);
                        lp.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// Builds a day-of-year table that puts the same calendar day from each year of the window
        /// side by side. It returns at once on an empty grid because CopyToDataTable throws when
        /// given no rows.
        /// </summary>
        private void btnDailiySummary_Click(object sender, EventArgs e)
        {
            if (gvPurchaseAnalysisDetails.DataRowCount == 0) return;

            // These columns are required. The lambda below calls NewRow on this table while Select
            // runs, and the variable is only replaced by the CopyToDataTable result once all rows
            // are built.
            DataTable dtTempSummary = new DataTable();
            dtTempSummary.Columns.Add("Tarih", typeof(DateTime));
            dtTempSummary.Columns.Add("TL", typeof(double));
            dtTempSummary.Columns.Add("EURO", typeof(double));


            // First pass: one row per distinct "Tarih" value, summing "TL Toplam Tutar" and "EURO
            // Toplam Tutar". Nullable Sum skips DBNull cells and gives 0 when every cell in the
            // group is null.
            dtTempSummary = uf.GetDataTable(gvPurchaseAnalysisDetails).AsEnumerable().GroupBy(
                            r => new { Col1 = Convert.ToDateTime(r["Tarih"]) }).Select(
                            g => { var row = dtTempSummary.NewRow();
                                row["Tarih"] = g.Key.Col1;
                                row["TL"] = g.Sum(r => r.Field<double?>("TL Toplam Tutar"));
                                row["EURO"] = g.Sum(r => r.Field<double?>("EURO Toplam Tutar"));
                                return row;
                            }).CopyToDataTable();

            DataTable dtSummary = new DataTable();
            dtSummary.Columns.Add("Tarih");
            dtSummary.Columns.Add("Ay No", typeof(int));
            dtSummary.Columns.Add("Ay");
            dtSummary.Columns.Add("Year0TL", typeof(double));
            dtSummary.Columns.Add("Year1TL", typeof(double));
            dtSummary.Columns.Add("Year2TL", typeof(double));
            dtSummary.Columns.Add("Year0EURO", typeof(double));
            dtSummary.Columns.Add("Year1EURO", typeof(double));
            dtSummary.Columns.Add("Year2EURO", typeof(double));


            #region "Tüm Yılları Tek Satıra Dağıtır"
            foreach (DataRow r in dtTempSummary.Rows)
            { 
                DataRow dr = dtSummary.NewRow();
                // Keys the row by zero-padded month and day only, with no year, e.g. "03-07". This
                // lets the second grouping merge the same day from different years, and it also
                // makes text sorting follow calendar order.
                dr["Tarih"] = Convert.ToDateTime(r["Tarih"]).Month.ToString().PadLeft(2).Replace(" ", "0") + "-" + Convert.ToDateTime(r["Tarih"]).Day.ToString().PadLeft(2).Replace(" ", "0");
                dr["Ay No"] = Convert.ToDateTime(r["Tarih"]).Month;

                // Month numbers 1 to 12 map to fixed names in this order; the month number is kept
                // separately in "Ay No".
                if (Convert.ToDateTime(r["Tarih"]).Month == 1) dr["Ay"] = "Ocak";
                else if (Convert.ToDateTime(r["Tarih"]).Month == 2) dr["Ay"] = "Şubat";
                else if (Convert.ToDateTime(r["Tarih"]).Month == 3) dr["Ay"] = "Mart";
                else if (Convert.ToDateTime(r["Tarih"]).Month == 4) dr["Ay"] = "Nisan";
                else if (Convert.ToDateTime(r["Tarih"]).Month == 5) dr["Ay"] = "Mayıs";
                else if (Convert.ToDateTime(r["Tarih"]).Month == 6) dr["Ay"] = "Haziran";
                else if (Convert.ToDateTime(r["Tarih"]).Month == 7) dr["Ay"] = "Temmuz";
                else if (Convert.ToDateTime(r["Tarih"]).Month == 8) dr["Ay"] = "Ağustos";
                else if (Convert.ToDateTime(r["Tarih"]).Month == 9) dr["Ay"] = "Eylül";
                else if (Convert.ToDateTime(r["Tarih"]).Month == 10) dr["Ay"] = "Ekim";
                else if (Convert.ToDateTime(r["Tarih"]).Month == 11) dr["Ay"] = "Kasım";
                else if (Convert.ToDateTime(r["Tarih"]).Month == 12) dr["Ay"] = "Aralık";

                // The year offset picks the target column: with period 2024, a 2023 date goes to
                // Year1TL/Year1EURO. A 2021 date gives Year3TL and a 2025 date gives Year-1TL,
                // neither of which exists, so those rows are skipped without being added.
                if (!dtSummary.Columns.Contains("Year" + (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - Convert.ToDateTime(r["Tarih"]).Year).ToString() + "TL")) continue;
                dr["Year" + (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - Convert.ToDateTime(r["Tarih"]).Year).ToString() + "TL"] = r["TL"];
                dr["Year" + (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - Convert.ToDateTime(r["Tarih"]).Year).ToString() + "EURO"] = r["EURO"];


                dtSummary.Rows.Add(dr);
            }
            #endregion

            // With every date outside the three-year window no row is left, and no summary opens.
            if (dtSummary.Rows.Count == 0) return;
            #region "Aynı Satırları Gruplayarak Toplar"
            // Second pass: rows with the same day key are merged, so each Year column ends up
            // holding that year's total for the day. NewRow again uses the table built above,
            // before the reassignment.
            dtSummary = dtSummary.AsEnumerable().GroupBy(
                        r => new { Col1 = r["Tarih"], Col2 = r["Ay No"], Col3 = r["Ay"] }).Select(
                        g =>
                        {
                            var row = dtSummary.NewRow();
                            row["Tarih"] = g.Key.Col1;
                            row["Ay No"] = g.Key.Col2;
                            row["Ay"] = g.Key.Col3;

                            row["Year0TL"] = g.Sum(r => r.Field<double?>("Year0TL"));
                            row["Year1TL"] = g.Sum(r => r.Field<double?>("Year1TL"));
                            row["Year2TL"] = g.Sum(r => r.Field<double?>("Year2TL"));
                            row["Year0EURO"] = g.Sum(r => r.Field<double?>("Year0EURO"));
                            row["Year1EURO"] = g.Sum(r => r.Field<double?>("Year1EURO"));
                            row["Year2EURO"] = g.Sum(r => r.Field<double?>("Year2EURO"));


                            return row;
                        }).CopyToDataTable();
            #endregion

            #region "Sıfır Olanları DBNull Yapar"
            // Turns every 0 in the Double columns into DBNull, so years with no amounts show as
            // blank cells. Sum gives 0 for all-null groups, and a real total of exactly 0 is
            // blanked as well.
            foreach (DataColumn column in dtSummary.Columns)
            {
                if (column.DataType == typeof(double))
                {
                    foreach (DataRow row in dtSummary.Rows)
                    {
                        if (row[column.ColumnName] != DBNull.Value)
                        {
                            if (Convert.ToDouble(row[column.ColumnName]) == 0)
                            {
                                row[column.ColumnName] = DBNull.Value;
                            }
                        }
                    }
                }
            }

            // Sorting the "MM-dd" text orders the rows from January 1 to December 31. "Ay No" is
            // dropped only after the sort and is not shown.
            dtSummary.DefaultView.Sort = "[Tarih]";
            dtSummary = dtSummary.DefaultView.ToTable();
            dtSummary.Columns.Remove(dtSummary.Columns["Ay No"]);
            #endregion

            Pelroto.Forms.Sections.Purchase.FormsGALDATRA_PurchaseTransactions.GALDATRA_PurchaseTransactionsSummary bpts = new FormsGALDATRA_PurchaseTransactions.GALDATRA_PurchaseTransactionsSummary(dtSummary, "GÜNLÜK SATINALMA ÖZETİ");
            bpts.ShowDialog();
        }

        /// <summary>
        /// Same two-pass pivot as the daily summary, but the second pass groups by month. It
        /// returns at once on an empty grid because CopyToDataTable needs rows.
        /// </summary>
        private void btnMonthlySummary_Click(object sender, EventArgs e)
        {
            if (gvPurchaseAnalysisDetails.DataRowCount == 0) return;

            DataTable dtTempSummary = new DataTable();
            // The "Ay No" column is defined but never filled in this first pass. The lambda's
            // NewRow uses this table's schema.
            dtTempSummary.Columns.Add("Ay No", typeof(int));
            dtTempSummary.Columns.Add("Tarih", typeof(DateTime));
            dtTempSummary.Columns.Add("TL", typeof(double));
            dtTempSummary.Columns.Add("EURO", typeof(double));


            dtTempSummary = uf.GetDataTable(gvPurchaseAnalysisDetails).AsEnumerable().GroupBy(
                            r => new { Col1 = Convert.ToDateTime(r["Tarih"]) }).Select(
                            g => { var row = dtTempSummary.NewRow();
                                row["Tarih"] = g.Key.Col1;
                                row["TL"] = g.Sum(r => r.Field<double?>("TL Toplam Tutar"));
                                row["EURO"] = g.Sum(r => r.Field<double?>("EURO Toplam Tutar"));
                                return row;
                            }).CopyToDataTable();

            DataTable dtSummary = new DataTable();
            dtSummary.Columns.Add("Ay No", typeof(int));
            dtSummary.Columns.Add("Ay");
            dtSummary.Columns.Add("Year0TL", typeof(double));
            dtSummary.Columns.Add("Year1TL", typeof(double));
            dtSummary.Columns.Add("Year2TL", typeof(double));
            dtSummary.Columns.Add("Year0EURO", typeof(double));
            dtSummary.Columns.Add("Year1EURO", typeof(double));
            dtSummary.Columns.Add("Year2EURO", typeof(double));


            #region "Tüm Yılları Tek Satıra Dağıtır"
            foreach (DataRow r in dtTempSummary.Rows)
            {
                DataRow dr = dtSummary.NewRow();
                dr["Ay No"] = Convert.ToDateTime(r["Tarih"]).Month;

                if (Convert.ToDateTime(r["Tarih"]).Month == 1) dr["Ay"] = "Ocak";
                else if (Convert.ToDateTime(r["Tarih"]).Month == 2) dr["Ay"] = "Şubat";
                else if (Convert.ToDateTime(r["Tarih"]).Month == 3) dr["Ay"] = "Mart";
                else if (Convert.ToDateTime(r["Tarih"]).Month == 4) dr["Ay"] = "Nisan";
                else if (Convert.ToDateTime(r["Tarih"]).Month == 5) dr["Ay"] = "Mayıs";
                else if (Convert.ToDateTime(r["Tarih"]).Month == 6) dr["Ay"] = "Haziran";
                else if (Convert.ToDateTime(r["Tarih"]).Month == 7) dr["Ay"] = "Temmuz";
                else if (Convert.ToDateTime(r["Tarih"]).Month == 8) dr["Ay"] = "Ağustos";
                else if (Convert.ToDateTime(r["Tarih"]).Month == 9) dr["Ay"] = "Eylül";
                else if (Convert.ToDateTime(r["Tarih"]).Month == 10) dr["Ay"] = "Ekim";
                else if (Convert.ToDateTime(r["Tarih"]).Month == 11) dr["Ay"] = "Kasım";
                else if (Convert.ToDateTime(r["Tarih"]).Month == 12) dr["Ay"] = "Aralık";

                // Same year-offset rule as the daily summary: only offsets 0, 1 and 2 match a
                // column, and all other rows are dropped.
                if (!dtSummary.Columns.Contains("Year" + (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - Convert.ToDateTime(r["Tarih"]).Year).ToString() + "TL")) continue;
                dr["Year" + (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - Convert.ToDateTime(r["Tarih"]).Year).ToString() + "TL"] = r["TL"];
                dr["Year" + (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - Convert.ToDateTime(r["Tarih"]).Year).ToString() + "EURO"] = r["EURO"];


                dtSummary.Rows.Add(dr);
            }
            #endregion

            if (dtSummary.Rows.Count == 0) return;
            #region "Aynı Satırları Gruplayarak Toplar"
            // All days of one month from any year collapse into one row, with each year's total in
            // its own column.
            dtSummary = dtSummary.AsEnumerable().GroupBy(
                        r => new { Col1 = r["Ay No"], Col2 = r["Ay"] }).Select(
                        g =>
                        {
                            var row = dtSummary.NewRow();
                            row["Ay No"] = g.Key.Col1;
                            row["Ay"] = g.Key.Col2;

                            row["Year0TL"] = g.Sum(r => r.Field<double?>("Year0TL"));
                            row["Year1TL"] = g.Sum(r => r.Field<double?>("Year1TL"));
                            row["Year2TL"] = g.Sum(r => r.Field<double?>("Year2TL"));
                            row["Year0EURO"] = g.Sum(r => r.Field<double?>("Year0EURO"));
                            row["Year1EURO"] = g.Sum(r => r.Field<double?>("Year1EURO"));
                            row["Year2EURO"] = g.Sum(r => r.Field<double?>("Year2EURO"));


                            return row;
                        }).CopyToDataTable();
            #endregion

            #region "Sıfır Olanları DBNull Yapar"
            foreach (DataColumn column in dtSummary.Columns)
            {
                if (column.DataType == typeof(double))
                {
                    foreach (DataRow row in dtSummary.Rows)
                    {
                        if (row[column.ColumnName] != DBNull.Value)
                        {
                            if (Convert.ToDouble(row[column.ColumnName]) == 0)
                            {
                                row[column.ColumnName] = DBNull.Value;
                            }
                        }
                    }
                }
            }

            // Sorting on the integer "Ay No" gives calendar order 1..12; sorting on the name
            // column would give alphabetical order. The column is removed after the sort.
            dtSummary.DefaultView.Sort = "[Ay No]";
            dtSummary = dtSummary.DefaultView.ToTable();
            dtSummary.Columns.Remove(dtSummary.Columns["Ay No"]);
            #endregion

            FormsGALDATRA_PurchaseTransactions.GALDATRA_PurchaseTransactionsSummary bpts = new FormsGALDATRA_PurchaseTransactions.GALDATRA_PurchaseTransactionsSummary(dtSummary, "AYLIK SATINALMA ÖZETİ");
            bpts.ShowDialog();
        }

        /// <summary>
        /// Pivots per stock instead of per date, adding a quantity column per year beside the TL
        /// and EURO totals. It returns at once on an empty grid because CopyToDataTable needs rows.
        /// </summary>
        private void btnStockSummary_Click(object sender, EventArgs e)
        {
            if (gvPurchaseAnalysisDetails.DataRowCount == 0) return;

            DataTable dtTempSummary = new DataTable();
            dtTempSummary.Columns.Add("Tarih", typeof(DateTime));
            dtTempSummary.Columns.Add("Stok Kodu");
            dtTempSummary.Columns.Add("Stok Adı");
            dtTempSummary.Columns.Add("Birim");
            dtTempSummary.Columns.Add("TL", typeof(double));
            dtTempSummary.Columns.Add("EURO", typeof(double));
            dtTempSummary.Columns.Add("Miktar", typeof(double));


            // First pass groups by stock code, name, date and unit, summing TL, EURO and "Miktar".
            // The date is kept so each row can be routed to a year column below.
            dtTempSummary = uf.GetDataTable(gvPurchaseAnalysisDetails).AsEnumerable().GroupBy(
                            r => new { Col1 = r["Stok Kodu"], Col2 = r["Stok Adı"], Col3 = r["Tarih"], Col4 = r["Birim"] }).Select(
                            g => {
                                var row = dtTempSummary.NewRow();
                                row["Stok Kodu"] = g.Key.Col1;
                                row["Stok Adı"] = g.Key.Col2;
                                row["Tarih"] = g.Key.Col3;
                                row["Birim"] = g.Key.Col4;

                                row["TL"] = g.Sum(r => r.Field<double?>("TL Toplam Tutar"));
                                row["EURO"] = g.Sum(r => r.Field<double?>("EURO Toplam Tutar"));
                                row["Miktar"] = g.Sum(r => r.Field<double?>("Miktar"));
                                return row;
                            }).CopyToDataTable();

            DataTable dtSummary = new DataTable();
            dtSummary.Columns.Add("Stok Kodu");
            dtSummary.Columns.Add("Stok Adı");
            dtSummary.Columns.Add("Birim");
            dtSummary.Columns.Add("Year0TL", typeof(double));
            dtSummary.Columns.Add("Year1TL", typeof(double));
            dtSummary.Columns.Add("Year2TL", typeof(double));
            dtSummary.Columns.Add("Year0EURO", typeof(double));
            dtSummary.Columns.Add("Year1EURO", typeof(double));
            dtSummary.Columns.Add("Year2EURO", typeof(double));
            dtSummary.Columns.Add("Year0Miktar", typeof(double));
            dtSummary.Columns.Add("Year1Miktar", typeof(double));
            dtSummary.Columns.Add("Year2Miktar", typeof(double));


            #region "Tüm Yılları Tek Satıra Dağıtır"
            foreach (DataRow r in dtTempSummary.Rows)
            {
                DataRow dr = dtSummary.NewRow();
                dr["Stok Kodu"] = r["Stok Kodu"];
                dr["Stok Adı"] = r["Stok Adı"];
                dr["Birim"] = r["Birim"];
                // The row's year offset selects Year0/1/2 for TL, EURO and Miktar; dates outside
                // the three-year window are skipped.
                if (!dtSummary.Columns.Contains("Year" + (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - Convert.ToDateTime(r["Tarih"]).Year).ToString() + "TL")) continue;

                dr["Year" + (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - Convert.ToDateTime(r["Tarih"]).Year).ToString() + "TL"] = r["TL"];
                dr["Year" + (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - Convert.ToDateTime(r["Tarih"]).Year).ToString() + "EURO"] = r["EURO"];
                dr["Year" + (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - Convert.ToDateTime(r["Tarih"]).Year).ToString() + "Miktar"] = r["Miktar"];

                dtSummary.Rows.Add(dr);
            }
            #endregion

            if (dtSummary.Rows.Count == 0) return;
            #region "Aynı Satırları Gruplayarak Toplar"
            // Second pass merges each stock, name and unit combination across dates. Stock rows
            // that differ in name or unit stay as separate rows.
            dtSummary = dtSummary.AsEnumerable().GroupBy(
                        r => new { Col1 = r["Stok Kodu"], Col2 = r["Stok Adı"], Col3 = r["Birim"] }).Select(
                        g =>
                        {
                            var row = dtSummary.NewRow();
                            row["Stok Kodu"] = g.Key.Col1;
                            row["Stok Adı"] = g.Key.Col2;
                            row["Birim"] = g.Key.Col3;

                            row["Year0TL"] = g.Sum(r => r.Field<double?>("Year0TL"));
                            row["Year1TL"] = g.Sum(r => r.Field<double?>("Year1TL"));
                            row["Year2TL"] = g.Sum(r => r.Field<double?>("Year2TL"));
                            row["Year0EURO"] = g.Sum(r => r.Field<double?>("Year0EURO"));
                            row["Year1EURO"] = g.Sum(r => r.Field<double?>("Year1EURO"));
                            row["Year2EURO"] = g.Sum(r => r.Field<double?>("Year2EURO"));
                            row["Year0Miktar"] = g.Sum(r => r.Field<double?>("Year0Miktar"));
                            row["Year1Miktar"] = g.Sum(r => r.Field<double?>("Year1Miktar"));
                            row["Year2Miktar"] = g.Sum(r => r.Field<double?>("Year2Miktar"));


                            return row;
                        }).CopyToDataTable();
            #endregion

            #region "Sıfır Olanları DBNull Yapar"
            foreach (DataColumn column in dtSummary.Columns)
            {
                if (column.DataType == typeof(double))
                {
                    foreach (DataRow row in dtSummary.Rows)
                    {
                        if (row[column.ColumnName] != DBNull.Value)
                        {
                            if (Convert.ToDouble(row[column.ColumnName]) == 0)
                            {
                                row[column.ColumnName] = DBNull.Value;
                            }
                        }
                    }
                }
            }

            // Ordered by stock code. No helper column was added here, so nothing is removed before
            // the dialog opens.
            dtSummary.DefaultView.Sort = "[Stok Kodu]";
            dtSummary = dtSummary.DefaultView.ToTable();
            #endregion

            Pelroto.Forms.Sections.Purchase.FormsGALDATRA_PurchaseTransactions.GALDATRA_PurchaseTransactionsSummary bpts = new FormsGALDATRA_PurchaseTransactions.GALDATRA_PurchaseTransactionsSummary(dtSummary, "PARÇA SATINLAMA ÖZETİ");
            bpts.ShowDialog();
        }

        private void gvPurchaseAnalysisDetails_RowStyle(object sender, RowStyleEventArgs e)
        {
        }

        /// <summary>
        /// Disposes the designer component container when disposing, then lets the base form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the filter panel, picture editors, lookup editors with their popup
        /// views and the result grid. It wires the button clicks, picture double-clicks, the grid's
        /// RowStyle, PopupMenuShowing and FocusedRowChanged handlers, and the form's Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            this.lblProductTreeNo = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.lblCurrentStockCode = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnStockSummary = new DevExpress.XtraEditors.SimpleButton();
            this.btnMonthlySummary = new DevExpress.XtraEditors.SimpleButton();
            this.btnDailiySummary = new DevExpress.XtraEditors.SimpleButton();
            this.peStock3 = new DevExpress.XtraEditors.PictureEdit();
            this.peStock2 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.lblCurrentName = new DevExpress.XtraEditors.LabelControl();
            this.lblStockName = new DevExpress.XtraEditors.LabelControl();
            this.lblsStockCode = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.peStock = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.deDate2 = new DevExpress.XtraEditors.DateEdit();
            this.deDate1 = new DevExpress.XtraEditors.DateEdit();
            this.btnFilter = new DevExpress.XtraEditors.SimpleButton();
            this.glueCurrent1 = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.glueCurrent2 = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.glueStock1 = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.glueStock2 = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.gcPurchaseAnalysisDetails = new DevExpress.XtraGrid.GridControl();
            this.gvPurchaseAnalysisDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.peStock3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peStock2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peStock.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueCurrent1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueCurrent2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueStock1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueStock2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPurchaseAnalysisDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPurchaseAnalysisDetails)).BeginInit();
            this.SuspendLayout();
            // 
            // lblProductTreeNo
            // 
            this.lblProductTreeNo.Appearance.BackColor = System.Drawing.Color.White;
            this.lblProductTreeNo.Appearance.Font = new System.Drawing.Font("Tahoma", 12.25F, System.Drawing.FontStyle.Bold);
            this.lblProductTreeNo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblProductTreeNo.Appearance.Options.UseBackColor = true;
            this.lblProductTreeNo.Appearance.Options.UseFont = true;
            this.lblProductTreeNo.Appearance.Options.UseForeColor = true;
            this.lblProductTreeNo.Appearance.Options.UseTextOptions = true;
            this.lblProductTreeNo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblProductTreeNo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblProductTreeNo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblProductTreeNo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblProductTreeNo.Location = new System.Drawing.Point(1105, 28);
            this.lblProductTreeNo.Margin = new System.Windows.Forms.Padding(4);
            this.lblProductTreeNo.Name = "lblProductTreeNo";
            this.lblProductTreeNo.Padding = new System.Windows.Forms.Padding(4);
            this.lblProductTreeNo.Size = new System.Drawing.Size(80, 31);
            this.lblProductTreeNo.TabIndex = 99;
            this.lblProductTreeNo.Visible = false;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.labelControl10.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.labelControl10.Appearance.Options.UseBackColor = true;
            this.labelControl10.Appearance.Options.UseFont = true;
            this.labelControl10.Appearance.Options.UseForeColor = true;
            this.labelControl10.Appearance.Options.UseTextOptions = true;
            this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl10.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl10.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl10.Location = new System.Drawing.Point(1032, 28);
            this.labelControl10.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Padding = new System.Windows.Forms.Padding(4);
            this.labelControl10.Size = new System.Drawing.Size(65, 31);
            this.labelControl10.TabIndex = 98;
            this.labelControl10.Text = "Ü.A.No";
            this.labelControl10.Visible = false;
            // 
            // lblCurrentStockCode
            // 
            this.lblCurrentStockCode.Appearance.BackColor = System.Drawing.Color.White;
            this.lblCurrentStockCode.Appearance.Font = new System.Drawing.Font("Tahoma", 12.25F, System.Drawing.FontStyle.Bold);
            this.lblCurrentStockCode.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblCurrentStockCode.Appearance.Options.UseBackColor = true;
            this.lblCurrentStockCode.Appearance.Options.UseFont = true;
            this.lblCurrentStockCode.Appearance.Options.UseForeColor = true;
            this.lblCurrentStockCode.Appearance.Options.UseTextOptions = true;
            this.lblCurrentStockCode.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblCurrentStockCode.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblCurrentStockCode.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCurrentStockCode.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblCurrentStockCode.Location = new System.Drawing.Point(1002, 64);
            this.lblCurrentStockCode.Margin = new System.Windows.Forms.Padding(4);
            this.lblCurrentStockCode.Name = "lblCurrentStockCode";
            this.lblCurrentStockCode.Padding = new System.Windows.Forms.Padding(4);
            this.lblCurrentStockCode.Size = new System.Drawing.Size(183, 55);
            this.lblCurrentStockCode.TabIndex = 97;
            this.lblCurrentStockCode.Visible = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(226, 118);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(19, 16);
            this.labelControl1.TabIndex = 95;
            this.labelControl1.Text = "-->";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.btnStockSummary);
            this.groupControl1.Controls.Add(this.btnMonthlySummary);
            this.groupControl1.Controls.Add(this.btnDailiySummary);
            this.groupControl1.Controls.Add(this.peStock3);
            this.groupControl1.Controls.Add(this.peStock2);
            this.groupControl1.Controls.Add(this.lblProductTreeNo);
            this.groupControl1.Controls.Add(this.labelControl10);
            this.groupControl1.Controls.Add(this.lblCurrentStockCode);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.lblCurrentName);
            this.groupControl1.Controls.Add(this.lblStockName);
            this.groupControl1.Controls.Add(this.lblsStockCode);
            this.groupControl1.Controls.Add(this.labelControl17);
            this.groupControl1.Controls.Add(this.labelControl16);
            this.groupControl1.Controls.Add(this.labelControl11);
            this.groupControl1.Controls.Add(this.peStock);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.deDate2);
            this.groupControl1.Controls.Add(this.deDate1);
            this.groupControl1.Controls.Add(this.btnFilter);
            this.groupControl1.Controls.Add(this.glueCurrent1);
            this.groupControl1.Controls.Add(this.glueCurrent2);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.glueStock1);
            this.groupControl1.Controls.Add(this.glueStock2);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(4);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1940, 188);
            this.groupControl1.TabIndex = 15;
            // 
            // btnStockSummary
            // 
            this.btnStockSummary.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStockSummary.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnStockSummary.Appearance.Options.UseFont = true;
            this.btnStockSummary.Appearance.Options.UseTextOptions = true;
            this.btnStockSummary.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnStockSummary.ImageOptions.Image = Pelroto.Properties.Resources.table_32;
            this.btnStockSummary.Location = new System.Drawing.Point(1533, 48);
            this.btnStockSummary.Margin = new System.Windows.Forms.Padding(4);
            this.btnStockSummary.Name = "btnStockSummary";
            this.btnStockSummary.Size = new System.Drawing.Size(102, 103);
            this.btnStockSummary.TabIndex = 107;
            this.btnStockSummary.Text = "Parça Özet";
            this.btnStockSummary.Click += new System.EventHandler(this.btnStockSummary_Click);
            // 
            // btnMonthlySummary
            // 
            this.btnMonthlySummary.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMonthlySummary.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnMonthlySummary.Appearance.Options.UseFont = true;
            this.btnMonthlySummary.Appearance.Options.UseTextOptions = true;
            this.btnMonthlySummary.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMonthlySummary.ImageOptions.Image = Pelroto.Properties.Resources.table_32;
            this.btnMonthlySummary.Location = new System.Drawing.Point(1641, 48);
            this.btnMonthlySummary.Margin = new System.Windows.Forms.Padding(4);
            this.btnMonthlySummary.Name = "btnMonthlySummary";
            this.btnMonthlySummary.Size = new System.Drawing.Size(102, 103);
            this.btnMonthlySummary.TabIndex = 106;
            this.btnMonthlySummary.Text = "Aylık Özet";
            this.btnMonthlySummary.Click += new System.EventHandler(this.btnMonthlySummary_Click);
            // 
            // btnDailiySummary
            // 
            this.btnDailiySummary.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDailiySummary.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnDailiySummary.Appearance.Options.UseFont = true;
            this.btnDailiySummary.Appearance.Options.UseTextOptions = true;
            this.btnDailiySummary.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnDailiySummary.ImageOptions.Image = Pelroto.Properties.Resources.table_32;
            this.btnDailiySummary.Location = new System.Drawing.Point(1750, 48);
            this.btnDailiySummary.Margin = new System.Windows.Forms.Padding(4);
            this.btnDailiySummary.Name = "btnDailiySummary";
            this.btnDailiySummary.Size = new System.Drawing.Size(102, 103);
            this.btnDailiySummary.TabIndex = 105;
            this.btnDailiySummary.Text = "Günlük Özet";
            this.btnDailiySummary.Click += new System.EventHandler(this.btnDailiySummary_Click);
            // 
            // peStock3
            // 
            this.peStock3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.peStock3.Location = new System.Drawing.Point(1379, 28);
            this.peStock3.Margin = new System.Windows.Forms.Padding(4);
            this.peStock3.Name = "peStock3";
            this.peStock3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.peStock3.Properties.Appearance.Options.UseBackColor = true;
            this.peStock3.Properties.NullText = " ";
            this.peStock3.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.peStock3.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.peStock3.Size = new System.Drawing.Size(146, 151);
            this.peStock3.TabIndex = 101;
            this.peStock3.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.peStock3_MouseDoubleClick);
            // 
            // peStock2
            // 
            this.peStock2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.peStock2.Location = new System.Drawing.Point(1226, 28);
            this.peStock2.Margin = new System.Windows.Forms.Padding(4);
            this.peStock2.Name = "peStock2";
            this.peStock2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.peStock2.Properties.Appearance.Options.UseBackColor = true;
            this.peStock2.Properties.NullText = " ";
            this.peStock2.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.peStock2.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.peStock2.Size = new System.Drawing.Size(146, 151);
            this.peStock2.TabIndex = 100;
            this.peStock2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.peStock2_MouseDoubleClick);
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.labelControl8.Appearance.Options.UseBackColor = true;
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Appearance.Options.UseForeColor = true;
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl8.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl8.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl8.Location = new System.Drawing.Point(888, 64);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Padding = new System.Windows.Forms.Padding(4);
            this.labelControl8.Size = new System.Drawing.Size(107, 55);
            this.labelControl8.TabIndex = 96;
            this.labelControl8.Text = "Tedarikçi Stok Kodu";
            this.labelControl8.Visible = false;
            // 
            // lblCurrentName
            // 
            this.lblCurrentName.Appearance.BackColor = System.Drawing.Color.White;
            this.lblCurrentName.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.lblCurrentName.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblCurrentName.Appearance.Options.UseBackColor = true;
            this.lblCurrentName.Appearance.Options.UseFont = true;
            this.lblCurrentName.Appearance.Options.UseForeColor = true;
            this.lblCurrentName.Appearance.Options.UseTextOptions = true;
            this.lblCurrentName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblCurrentName.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblCurrentName.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblCurrentName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCurrentName.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblCurrentName.Location = new System.Drawing.Point(507, 124);
            this.lblCurrentName.Margin = new System.Windows.Forms.Padding(4);
            this.lblCurrentName.Name = "lblCurrentName";
            this.lblCurrentName.Padding = new System.Windows.Forms.Padding(4);
            this.lblCurrentName.Size = new System.Drawing.Size(678, 55);
            this.lblCurrentName.TabIndex = 91;
            this.lblCurrentName.Visible = false;
            // 
            // lblStockName
            // 
            this.lblStockName.Appearance.BackColor = System.Drawing.Color.White;
            this.lblStockName.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.lblStockName.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblStockName.Appearance.Options.UseBackColor = true;
            this.lblStockName.Appearance.Options.UseFont = true;
            this.lblStockName.Appearance.Options.UseForeColor = true;
            this.lblStockName.Appearance.Options.UseTextOptions = true;
            this.lblStockName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblStockName.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblStockName.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblStockName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblStockName.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblStockName.Location = new System.Drawing.Point(507, 64);
            this.lblStockName.Margin = new System.Windows.Forms.Padding(4);
            this.lblStockName.Name = "lblStockName";
            this.lblStockName.Padding = new System.Windows.Forms.Padding(4);
            this.lblStockName.Size = new System.Drawing.Size(373, 55);
            this.lblStockName.TabIndex = 90;
            this.lblStockName.Visible = false;
            // 
            // lblsStockCode
            // 
            this.lblsStockCode.Appearance.BackColor = System.Drawing.Color.White;
            this.lblsStockCode.Appearance.Font = new System.Drawing.Font("Tahoma", 12.25F, System.Drawing.FontStyle.Bold);
            this.lblsStockCode.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblsStockCode.Appearance.Options.UseBackColor = true;
            this.lblsStockCode.Appearance.Options.UseFont = true;
            this.lblsStockCode.Appearance.Options.UseForeColor = true;
            this.lblsStockCode.Appearance.Options.UseTextOptions = true;
            this.lblsStockCode.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblsStockCode.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblsStockCode.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblsStockCode.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblsStockCode.Location = new System.Drawing.Point(507, 28);
            this.lblsStockCode.Margin = new System.Windows.Forms.Padding(4);
            this.lblsStockCode.Name = "lblsStockCode";
            this.lblsStockCode.Padding = new System.Windows.Forms.Padding(4);
            this.lblsStockCode.Size = new System.Drawing.Size(520, 31);
            this.lblsStockCode.TabIndex = 89;
            this.lblsStockCode.Visible = false;
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.labelControl17.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.labelControl17.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.labelControl17.Appearance.Options.UseBackColor = true;
            this.labelControl17.Appearance.Options.UseFont = true;
            this.labelControl17.Appearance.Options.UseForeColor = true;
            this.labelControl17.Appearance.Options.UseTextOptions = true;
            this.labelControl17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl17.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl17.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl17.Location = new System.Drawing.Point(397, 124);
            this.labelControl17.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Padding = new System.Windows.Forms.Padding(4);
            this.labelControl17.Size = new System.Drawing.Size(107, 55);
            this.labelControl17.TabIndex = 88;
            this.labelControl17.Text = "Firma";
            this.labelControl17.Visible = false;
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.labelControl16.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.labelControl16.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.labelControl16.Appearance.Options.UseBackColor = true;
            this.labelControl16.Appearance.Options.UseFont = true;
            this.labelControl16.Appearance.Options.UseForeColor = true;
            this.labelControl16.Appearance.Options.UseTextOptions = true;
            this.labelControl16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl16.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl16.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl16.Location = new System.Drawing.Point(397, 64);
            this.labelControl16.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Padding = new System.Windows.Forms.Padding(4);
            this.labelControl16.Size = new System.Drawing.Size(107, 55);
            this.labelControl16.TabIndex = 87;
            this.labelControl16.Text = "Stok Adı";
            this.labelControl16.Visible = false;
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.labelControl11.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.labelControl11.Appearance.Options.UseBackColor = true;
            this.labelControl11.Appearance.Options.UseFont = true;
            this.labelControl11.Appearance.Options.UseForeColor = true;
            this.labelControl11.Appearance.Options.UseTextOptions = true;
            this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl11.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl11.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl11.Location = new System.Drawing.Point(397, 28);
            this.labelControl11.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Padding = new System.Windows.Forms.Padding(4);
            this.labelControl11.Size = new System.Drawing.Size(107, 31);
            this.labelControl11.TabIndex = 86;
            this.labelControl11.Text = "Stok Kodu";
            this.labelControl11.Visible = false;
            // 
            // peStock
            // 
            this.peStock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.peStock.Location = new System.Drawing.Point(1073, 28);
            this.peStock.Margin = new System.Windows.Forms.Padding(4);
            this.peStock.Name = "peStock";
            this.peStock.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.peStock.Properties.Appearance.Options.UseBackColor = true;
            this.peStock.Properties.NullText = " ";
            this.peStock.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.peStock.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.peStock.Size = new System.Drawing.Size(146, 151);
            this.peStock.TabIndex = 76;
            this.peStock.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.peStock_MouseDoubleClick);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(9, 118);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(30, 16);
            this.labelControl7.TabIndex = 74;
            this.labelControl7.Text = "Tarih";
            // 
            // deDate2
            // 
            this.deDate2.EditValue = null;
            this.deDate2.Location = new System.Drawing.Point(259, 114);
            this.deDate2.Margin = new System.Windows.Forms.Padding(4);
            this.deDate2.Name = "deDate2";
            this.deDate2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDate2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDate2.Size = new System.Drawing.Size(131, 22);
            this.deDate2.TabIndex = 70;
            // 
            // deDate1
            // 
            this.deDate1.EditValue = null;
            this.deDate1.Location = new System.Drawing.Point(83, 114);
            this.deDate1.Margin = new System.Windows.Forms.Padding(4);
            this.deDate1.Name = "deDate1";
            this.deDate1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDate1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDate1.Size = new System.Drawing.Size(131, 22);
            this.deDate1.TabIndex = 68;
            // 
            // btnFilter
            // 
            this.btnFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFilter.ImageOptions.Image = Pelroto.Properties.Resources.filterdata64;
            this.btnFilter.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnFilter.Location = new System.Drawing.Point(1858, 48);
            this.btnFilter.Margin = new System.Windows.Forms.Padding(4);
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(76, 103);
            this.btnFilter.TabIndex = 64;
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // glueCurrent1
            // 
            this.glueCurrent1.EditValue = "";
            this.glueCurrent1.Location = new System.Drawing.Point(83, 50);
            this.glueCurrent1.Margin = new System.Windows.Forms.Padding(4);
            this.glueCurrent1.Name = "glueCurrent1";
            this.glueCurrent1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 0, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.glueCurrent1.Properties.NullText = "";
            this.glueCurrent1.Properties.PopupView = this.gridView1;
            this.glueCurrent1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.glueCurrent1.Size = new System.Drawing.Size(131, 22);
            this.glueCurrent1.TabIndex = 60;
            // 
            // gridView1
            // 
            this.gridView1.DetailHeight = 431;
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsEditForm.PopupEditFormWidth = 933;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // glueCurrent2
            // 
            this.glueCurrent2.EditValue = "";
            this.glueCurrent2.Location = new System.Drawing.Point(259, 50);
            this.glueCurrent2.Margin = new System.Windows.Forms.Padding(4);
            this.glueCurrent2.Name = "glueCurrent2";
            this.glueCurrent2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 0, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.glueCurrent2.Properties.NullText = "";
            this.glueCurrent2.Properties.PopupView = this.gridView5;
            this.glueCurrent2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.glueCurrent2.Size = new System.Drawing.Size(131, 22);
            this.glueCurrent2.TabIndex = 61;
            // 
            // gridView5
            // 
            this.gridView5.DetailHeight = 431;
            this.gridView5.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsEditForm.PopupEditFormWidth = 933;
            this.gridView5.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView5.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(9, 54);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(52, 16);
            this.labelControl3.TabIndex = 63;
            this.labelControl3.Text = "Tedarikçi";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(226, 50);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(19, 16);
            this.labelControl4.TabIndex = 62;
            this.labelControl4.Text = "-->";
            // 
            // glueStock1
            // 
            this.glueStock1.EditValue = "";
            this.glueStock1.Location = new System.Drawing.Point(83, 82);
            this.glueStock1.Margin = new System.Windows.Forms.Padding(4);
            this.glueStock1.Name = "glueStock1";
            this.glueStock1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 0, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.glueStock1.Properties.NullText = "";
            this.glueStock1.Properties.PopupView = this.gridView2;
            this.glueStock1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.glueStock1.Size = new System.Drawing.Size(131, 22);
            this.glueStock1.TabIndex = 2;
            // 
            // gridView2
            // 
            this.gridView2.DetailHeight = 431;
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsEditForm.PopupEditFormWidth = 933;
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // glueStock2
            // 
            this.glueStock2.EditValue = "";
            this.glueStock2.Location = new System.Drawing.Point(259, 82);
            this.glueStock2.Margin = new System.Windows.Forms.Padding(4);
            this.glueStock2.Name = "glueStock2";
            this.glueStock2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 0, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.glueStock2.Properties.NullText = "";
            this.glueStock2.Properties.PopupView = this.gridView3;
            this.glueStock2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.glueStock2.Size = new System.Drawing.Size(131, 22);
            this.glueStock2.TabIndex = 3;
            // 
            // gridView3
            // 
            this.gridView3.DetailHeight = 431;
            this.gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsEditForm.PopupEditFormWidth = 933;
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(9, 89);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(57, 16);
            this.labelControl5.TabIndex = 47;
            this.labelControl5.Text = "Stok Kodu";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(226, 82);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(19, 16);
            this.labelControl6.TabIndex = 46;
            this.labelControl6.Text = "-->";
            // 
            // gcPurchaseAnalysisDetails
            // 
            this.gcPurchaseAnalysisDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcPurchaseAnalysisDetails.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gcPurchaseAnalysisDetails.Location = new System.Drawing.Point(0, 188);
            this.gcPurchaseAnalysisDetails.MainView = this.gvPurchaseAnalysisDetails;
            this.gcPurchaseAnalysisDetails.Margin = new System.Windows.Forms.Padding(4);
            this.gcPurchaseAnalysisDetails.Name = "gcPurchaseAnalysisDetails";
            this.gcPurchaseAnalysisDetails.Size = new System.Drawing.Size(1940, 619);
            this.gcPurchaseAnalysisDetails.TabIndex = 14;
            this.gcPurchaseAnalysisDetails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPurchaseAnalysisDetails});
            // 
            // gvPurchaseAnalysisDetails
            // 
            this.gvPurchaseAnalysisDetails.DetailHeight = 431;
            this.gvPurchaseAnalysisDetails.GridControl = this.gcPurchaseAnalysisDetails;
            this.gvPurchaseAnalysisDetails.Name = "gvPurchaseAnalysisDetails";
            this.gvPurchaseAnalysisDetails.OptionsEditForm.PopupEditFormWidth = 933;
            this.gvPurchaseAnalysisDetails.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvPurchaseAnalysisDetails_RowStyle);
            this.gvPurchaseAnalysisDetails.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvPurchaseAnalysisDetails_PopupMenuShowing);
            this.gvPurchaseAnalysisDetails.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvPurchaseAnalysisDetails_FocusedRowChanged);
            // 
            // GALDATRA_PurchaseTransactions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1940, 807);
            this.Controls.Add(this.gcPurchaseAnalysisDetails);
            this.Controls.Add(this.groupControl1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "GALDATRA_PurchaseTransactions";
            this.Text = "GALDATRA_PurchaseTransactions";
            this.Load += new System.EventHandler(this.GALDATRA_PurchaseTransactions_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.peStock3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peStock2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peStock.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueCurrent1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueCurrent2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueStock1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glueStock2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPurchaseAnalysisDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPurchaseAnalysisDetails)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
