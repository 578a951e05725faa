/*
 * Lists sales lines filtered by a stock-code range, a customer-code range and a date range, and
 * builds summaries from the loaded rows. The constructors fill four lookups from DBTasks lists and
 * preset a three-year window ending with the ERP period. btnFilter_Click turns the editor values
 * into range strings, runs the sales query into dt, flags rows whose e-invoice PDF exists on disk
 * and binds the grid. Focusing a row fills the detail labels and the stock picture, and the row
 * menu opens ERP modules or related forms for that row. The three summary buttons regroup the
 * grid's current rows by day, month or stock into per-year columns and show them in a modal
 * summary form, so a filter must have run first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSplashScreen;
using Pelroto.Classes;

namespace Pelroto.Forms.Sections.Sales
{
    public partial class GALDATRA_SalesTransactions : CustomXtraForm
    {
        #region Public Classes Variables

        DBTasks dbt = new DBTasks();
        UsefulFunctions uf = new UsefulFunctions();
        /// <summary>
        /// Holds the table returned by the last btnFilter_Click and serves as the grid's data
        /// source; it is replaced on every filter, and rows from earlier queries are not kept.
        /// </summary>
        DataTable dt = new DataTable();
        #endregion
        #region Form Events
        /// <summary>
        /// With no modifier key held, F1 opens the Help dialog for this form's Name modally. The
        /// key is still passed to the base handler afterwards, so F1 is not consumed here.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (Control.ModifierKeys == 0 && keyData == Keys.F1)
            {
                new Help(this.Name).ShowDialog();
            }
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Opens with empty code ranges. No query runs until btnFilter is clicked or the Load
        /// handler clicks it for a form marked "copy".
        /// </summary>
        public GALDATRA_SalesTransactions()
        {
            InitializeComponent();

            // Default window runs from 1 January two years before the ERP period to 31 December of
            // the period. For example, Period "2024" gives 2022-01-01 to 2024-12-31.
            // Convert.ToInt32 throws if Period is not numeric.
            deDate1.EditValue = new DateTime(Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - 2, 1, 1);
            deDate2.EditValue = new DateTime(Convert.ToInt32(DBTasks.ERPConnectionInformations.Period), 12, 31);

            // Each stock lookup gets its own list from a separate List_GetStockList call.
            // PrepareGridLookUpEdit is called only after the data source has been assigned.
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
        /// Takes one customer code and one stock code and otherwise builds the form exactly like
        /// the parameterless constructor, including the default date window.
        /// </summary>
        public GALDATRA_SalesTransactions(string Current, string Stock)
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

            // The codes are set only after all four lookups are bound and prepared. Start and end
            // of each range receive the same code, so the filter starts from a one-code range for
            // both customer and stock.
            glueCurrent1.EditValue = Current;
            glueCurrent2.EditValue = Current;

            glueStock1.EditValue = Stock;
            glueStock2.EditValue = Stock;
        }

        /// <summary>
        /// Builds six range strings, runs the query, marks rows that have an e-invoice PDF and
        /// rebinds the grid, all under a black overlay that is closed as the final step.
        /// </summary>
        private void btnFilter_Click(object sender, EventArgs e)
        {
            IOverlaySplashScreenHandle OverlayScreen = SplashScreenManager.ShowOverlayForm(this,
             new OverlayWindowOptions { BackColor = Color.Black });



            string DateStart = "";
            string DateEnd = "";


            // Start bounds default to an empty string and end bounds to "ZZZ". These defaults
            // stand whenever a lookup's EditValue is null.
            string StockStart = "";
            string StockEnd = "ZZZ";

            string CurrentStart = "";
            string CurrentEnd = "ZZZ";


            // The designer sets each lookup's EditValue to "". Convert.ToString of that gives "",
            // so an untouched start stays empty, and an untouched end is caught by the "" checks
            // below.
            if (glueStock1.EditValue != null)
                StockStart = Convert.ToString(glueStock1.EditValue).ToString();
            if (glueStock2.EditValue != null)
                StockEnd = Convert.ToString(glueStock2.EditValue).ToString();

            if (glueCurrent1.EditValue != null)
                CurrentStart = Convert.ToString(glueCurrent1.EditValue).ToString();
            if (glueCurrent2.EditValue != null)
                CurrentEnd = Convert.ToString(glueCurrent2.EditValue).ToString();

            // Formatting with dashes and then swapping them for slashes gives, for example,
            // 2024/03/05 on any culture. A '/' written directly into a custom format string would
            // be replaced by the current culture's date separator.
            if (deDate1.EditValue != null)
                DateStart = Convert.ToDateTime(deDate1.EditValue).ToString("yyyy-MM-dd").Replace("-", "/");
            if (deDate2.EditValue != null)
                DateEnd = Convert.ToDateTime(deDate2.EditValue).ToString("yyyy-MM-dd").Replace("-", "/");


            // An end lookup that was cleared or never chosen holds "". Without this check it would
            // reach the query as an empty upper bound instead of "ZZZ".
            if (StockEnd == "")
                StockEnd = "ZZZ";
            if (CurrentEnd == "")
                CurrentEnd = "ZZZ";

            // A cleared date editor falls back to the same three-year window the constructors
            // preset, computed from the ERP period again at click time.
            if (DateStart == "")
                DateStart = new DateTime(Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - 2, 1, 1).ToString("yyyy-MM-dd").Replace("-", "/");
            if (DateEnd == "")
                DateEnd = new DateTime(Convert.ToInt32(DBTasks.ERPConnectionInformations.Period), 12, 31).ToString("yyyy-MM-dd").Replace("-", "/");


            dt = dbt.Sales_GALDATRA_SalesTransactions(StockStart, StockEnd,
                                                                   CurrentStart, CurrentEnd,
                                                                   DateStart, DateEnd);

            // The flag write in the loop below would throw on any read-only column of the returned
            // table, so every column is made writable first.
            foreach (DataColumn gc in dt.Columns)
                gc.ReadOnly = false;


            // For each row, the PDF path is built from the ERP application path, the company name
            // and the year of the row's Tarih. For example, company ABC, a 2023 date and number E1
            // give ApplicationPath\_ABC_2023\EFatura\SATIS\E1.pdf. Only true is written; rows
            // without a file keep the value the query returned.
            foreach (DataRow dr in dt.Rows)
            {
                string EInvoiceNo = dr["E-Fatura No"].ToString();
                int Year = Convert.ToDateTime(dr["Tarih"]).Year;

                string EInvoicePath = Login.CurrentCompany.ERP.ApplicationPath + @"\_" + Login.CurrentCompany.CompanyName + "_" + Year.ToString() + @"\EFatura\SATIS\" + EInvoiceNo + ".pdf";

                if (File.Exists(EInvoicePath))
                {
                    dr["Fatura Dosyası Var mı?"] = true;
                }
            }

            // Unbinding the grid and clearing its columns before rebinding makes the grid build
            // its columns from the new table's schema rather than keep those of the previous
            // result.
            gcGALDATRA_SalesTransactions.DataSource = null;
            gvGALDATRA_SalesTransactions.Columns.Clear();
            gcGALDATRA_SalesTransactions.DataSource = dt;
            uf.PrepareGrid(Login.CurrentUser, gcGALDATRA_SalesTransactions);
            // The footer carries the Sum totals that the loop below adds to quantity and amount
            // columns.
            gvGALDATRA_SalesTransactions.OptionsView.ShowFooter = true;
            // Column setup runs only when rows came back. An empty result gets neither the hidden
            // column nor the number formats.
            if (gvGALDATRA_SalesTransactions.DataRowCount > 0)
            {

                // Ürün Ağacı No stays in the data, where the focused-row handler and the row menu
                // read it, but it is hidden from the grid.
                gvGALDATRA_SalesTransactions.Columns["Ürün Ağacı No"].Visible = false;
                // Only System.Double columns are formatted. The first matching substring of the
                // field name decides, checked in the order Miktar, Fiyat, Kur, Tutar. For example,
                // "TL Toplam Tutar" gets two decimals and a footer sum, while a name containing
                // both Miktar and Tutar is handled by the Miktar branch alone.
                for (int i = 0; i < gvGALDATRA_SalesTransactions.Columns.Count; i++)
                {
                    if (gvGALDATRA_SalesTransactions.Columns[i].ColumnType.ToString() == "System.Double")
                    {
                        if (gvGALDATRA_SalesTransactions.Columns[i].FieldName.Contains("Miktar"))
                        {
                            uf.NumericColumn(gvGALDATRA_SalesTransactions, gvGALDATRA_SalesTransactions.Columns[i].FieldName, "{0:n2}");
                            uf.NumericColumnSummary(gvGALDATRA_SalesTransactions, gvGALDATRA_SalesTransactions.Columns[i].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                        }
                        else if (gvGALDATRA_SalesTransactions.Columns[i].FieldName.Contains("Fiyat"))
                        {
                            // Fiyat columns show four decimals and get no footer total; Kur
                            // columns below show two decimals, also without a total.
                            uf.NumericColumn(gvGALDATRA_SalesTransactions, gvGALDATRA_SalesTransactions.Columns[i].FieldName, "{0:n4}");
                        }
                        else if (gvGALDATRA_SalesTransactions.Columns[i].FieldName.Contains("Kur"))
                        {
                            uf.NumericColumn(gvGALDATRA_SalesTransactions, gvGALDATRA_SalesTransactions.Columns[i].FieldName, "{0:n2}");
                        }
                        else if (gvGALDATRA_SalesTransactions.Columns[i].FieldName.Contains("Tutar"))
                        {
                            uf.NumericColumn(gvGALDATRA_SalesTransactions, gvGALDATRA_SalesTransactions.Columns[i].FieldName, "{0:n2}");
                            uf.NumericColumnSummary(gvGALDATRA_SalesTransactions, gvGALDATRA_SalesTransactions.Columns[i].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                        }

                    }
                }
            }


            SplashScreenManager.CloseOverlayForm(OverlayScreen);
        }

        /// <summary>
        /// Negative row handles, meaning no focused row or a group row, are skipped. For a data
        /// row, the detail labels and the first picture are refreshed from the row's cells.
        /// </summary>
        private void gvGALDATRA_SalesTransactions_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            GridView gv = sender as GridView;
            if (e.FocusedRowHandle > -1)
            {
                // These three columns are converted with ToString directly. The two optional
                // columns below are tested for DBNull first, so a missing value leaves their label
                // text empty.
                string StockCode = gv.GetRowCellValue(e.FocusedRowHandle, "Stok Kodu").ToString();
                string StockName = gv.GetRowCellValue(e.FocusedRowHandle, "Stok Adı").ToString();

                string CurrentName = gv.GetRowCellValue(e.FocusedRowHandle, "Müşteri Cari Hesap Adı").ToString();


                string CurrentStockCode = "";
                string ProductTreeNo = "";

                if (gv.GetRowCellValue(e.FocusedRowHandle, "Müşteri Stok Kodu") != System.DBNull.Value)
                    CurrentStockCode = gv.GetRowCellValue(e.FocusedRowHandle, "Müşteri Stok Kodu").ToString();

                if (gv.GetRowCellValue(e.FocusedRowHandle, "Ürün Ağacı No") != System.DBNull.Value)
                    ProductTreeNo = gv.GetRowCellValue(e.FocusedRowHandle, "Ürün Ağacı No").ToString();

                // All three pictures are cleared on every row change, but this handler loads an
                // image only into peStock.
                peStock.Image = null;
                peStock2.Image = null;
                peStock3.Image = null;
                // The picture is looked up as a .jpg named after the stock code in a fixed share
                // folder. A blank code or a missing file leaves the picture empty.
                if (!string.IsNullOrWhiteSpace(StockCode))
                {
                    if (System.IO.File.Exists(@"\\fileserver.example\share\MAMUL RESİMLERİ\" + StockCode + ".jpg"))
                    {
                        // A Bitmap opened from a file keeps that file locked until it is disposed.
                        // The image is therefore copied into a new Bitmap, and the file-backed one
                        // is disposed by the using block.
                        using (var bm = new Bitmap(@"\\fileserver.example\share\MAMUL RESİMLERİ\" + StockCode + ".jpg"))
                        {
                            var be = new Bitmap(bm);
                            peStock.Image = be;
                        }
                    }
                }

                lblsStockCode.Text = StockCode;
                lblStockName.Text = StockName;
                lblCurrentName.Text = CurrentName;
                lblProductTreeNo.Text = ProductTreeNo;
                lblCurrentStockCode.Text = CurrentStockCode;
            }
        }

        /// <summary>
        /// A left double-click on a picture that holds an image shows that image in a modal
        /// LargePictureForm. Other buttons, or a picture with no image, do nothing.
        /// </summary>
        private void peStock_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            PictureEdit pe = sender as PictureEdit;
            if (e.Button == MouseButtons.Left)
            {
                if (pe != null)
                {
                    if (pe.Image != null)
                    {
                        LargePictureForm lpf = new LargePictureForm(pe.Image);
                        lpf.ShowDialog();
                    }
                }
            }
        }
        /// <summary>
        /// Sizes the form to 85% of the primary screen's working area and, for a form marked
        /// "copy", loads data and applies its own skin.
        /// </summary>
        private void GALDATRA_SalesTransactions_Load(object sender, EventArgs e)
        {
            this.StartPosition = FormStartPosition.Manual;
            this.Location = this.Location;
            // For example, a 1080-pixel-high working area gives 1080 - 162 = 918, and a 1920-pixel
            // width gives 1920 - 288 = 1632. Convert.ToInt32 rounds half to even when the 15%
            // share has a fraction.
            this.Height = Screen.PrimaryScreen.WorkingArea.Height - (Convert.ToInt32(Screen.PrimaryScreen.WorkingArea.Height * 0.15));
            this.Width = Screen.PrimaryScreen.WorkingArea.Width - (Convert.ToInt32(Screen.PrimaryScreen.WorkingArea.Width * 0.15));


            // When a caller has set AccessibleDescription to "copy", the filter runs at once with
            // the values already in the editors. The skin is then the user's LookAndFeelStyleSub
            // if it is set, otherwise "DevExpress Style".
            if (this.AccessibleDescription == "copy")
            {
                btnFilter.PerformClick();
                // UseDefaultLookAndFeel has to be off for SetSkinStyle on this form to take effect
                // instead of the application-wide default skin.
                LookAndFeel.UseDefaultLookAndFeel = false;
                if (!string.IsNullOrWhiteSpace(Login.CurrentUser.LookAndFeelStyleSub))
                    LookAndFeel.SetSkinStyle(Login.CurrentUser.LookAndFeelStyleSub);
                else
                    LookAndFeel.SetSkinStyle("DevExpress Style");
            }
        }

        /// <summary>
        /// Builds the row menu. The row under the cursor is focused first, so the captured values,
        /// the invoice number and year all come from the clicked row.
        /// </summary>
        private void gvGALDATRA_SalesTransactions_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // Only a Row-type menu opened over a data row gets items. Every other menu type or hit
            // location leaves the menu unchanged.
            GridView view = sender as GridView;


            switch (e.HitInfo.InRow)
            {
                case true:
                    switch (e.MenuType)
                    {
                        case GridMenuType.Row:
                            view.FocusedRowHandle = e.HitInfo.RowHandle;
                            if (view.FocusedRowHandle > -1)
                            {
                                // Cell values are read once while the menu is built. The item
                                // lambdas capture these locals, so each item acts on this row even
                                // if focus moves before the click.
                                string StockNo = view.GetRowCellValue(view.FocusedRowHandle, "Ürün Ağacı No").ToString();
                                string Stock = view.GetRowCellValue(view.FocusedRowHandle, "Stok Kodu").ToString();

                                string Current = view.GetRowCellValue(view.FocusedRowHandle, "Müşteri Cari Hesap Kodu").ToString();
                                string EInvoiceNo = view.GetRowCellValue(e.HitInfo.RowHandle, "E-Fatura No").ToString();

                                int Year = Convert.ToDateTime(view.GetRowCellValue(e.HitInfo.RowHandle, "Tarih")).Year;

                                // The ERP module items pass the view, a column name, an ERP module
                                // code, the launcher path under the application path and the
                                // company name. Stok Kartı, Ürün Ağacı and Cari Hesap Kartı pass
                                // the ERP period as their last argument.
                                e.Menu.Items.Add(
                                    new DXMenuItem("Stok Kartı",
                                    (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Stok Kodu",
                                        "STOK00", Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));

                                e.Menu.Items.Add(
                                    new DXMenuItem("Ürün Ağacı",
                                    (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Ürün Ağacı No",
                                        "BOMU01", Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));

                                // Satış Faturası passes the year of the row's Tarih instead of the
                                // ERP period. For example, a 2022 invoice gets "2022" while the
                                // period is 2024.
                                e.Menu.Items.Add(
                                    new DXMenuItem("Satış Faturası",
                                    (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Fatura No",
                                        "STOK70", Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, Year.ToString())));

                                e.Menu.Items.Add(
                                    new DXMenuItem("Cari Hesap Kartı",
                                    (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Müşteri Cari Hesap Kodu",
                                        "CARI00", Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));

                                // The remaining items open other forms for the captured stock
                                // code, customer code or both.
                                e.Menu.Items.Add(new DXMenuItem("Ürün Yönetimi",
                                (subsender, sube) => uf.GALDATRA_ProductManagement(subsender, sube, Stock)));

                                e.Menu.Items.Add(new DXMenuItem("Satış Hareketleri",
                                (subsender, sube) => uf.GALDATRA_SalesTransactions(subsender, sube, Current, Stock)));
                                e.Menu.Items.Add(new DXMenuItem("Satış Siparişleri",
                                (subsender, sube) => uf.GALDATRA_SalesOrders(subsender, sube, Current, Stock)));
                                e.Menu.Items.Add(new DXMenuItem("Satınalma Hareketleri",
                                (subsender, sube) => uf.GALDATRA_PurchaseTransactions(subsender, sube, Current, Stock)));
                                e.Menu.Items.Add(new DXMenuItem("Satınalma Siparişleri",
                                (subsender, sube) => uf.GALDATRA_PurchaseOrders(subsender, sube, Current, Stock)));
                                // Cari Ekstre and the Önceki Yıl item at the end call the same
                                // method and differ only in the false or true flag.
                                e.Menu.Items.Add(new DXMenuItem("Cari Ekstre",
                                (subsender, sube) => uf.GALDATRA_CurrentExtract(subsender, sube, Current, false)));

                                // The e-invoice item appears only when the row has an invoice
                                // number. Its PDF path uses the row's year and is checked again at
                                // click time, so a file removed after filtering shows the error
                                // message instead of opening.
                                if (!string.IsNullOrWhiteSpace(EInvoiceNo))
                                {
                                    DevExpress.Utils.Menu.DXMenuItem menuItem = new DevExpress.Utils.Menu.DXMenuItem("E-Fatura Dosyası");
                                    menuItem.Click += delegate (object o, EventArgs args)
                                    {
                                        string EInvoicePath = Login.CurrentCompany.ERP.ApplicationPath + @"\_" + Login.CurrentCompany.CompanyName + "_" + Year.ToString() + @"\EFatura\SATIS\" + EInvoiceNo + ".pdf";
                                        if (File.Exists(EInvoicePath))
                                            Process.Start(EInvoicePath);
                                        else
                                            XtraMessageBox.Show("E-Fatura Belgesi Bulunamadı.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    };
                                    e.Menu.Items.Add(menuItem);
                                }

                                e.Menu.Items.Add(new DXMenuItem("Nerede Kullanılıyor?",
                                (subsender, sube) => uf.GALDATRA_UsingWhere(subsender, sube, Stock)));

                                // The customer code is passed as both of the first two arguments,
                                // and the last two arguments are null.
                                e.Menu.Items.Add(new DXMenuItem("Kontakt Kartları",
                                (subsender, sube) => uf.GALDATRA_ContactCards(subsender, sube, Current, Current, null, null)));
                                e.Menu.Items.Add(new DXMenuItem("Önceki Yıl Cari Hesap Ekstresi",
                                (subsender, sube) => uf.GALDATRA_CurrentExtract(subsender, sube, Current, true)));
                            }
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Same behaviour as peStock_MouseDoubleClick, applied to the second picture.
        /// </summary>
        private void peStock2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            PictureEdit pe = sender as PictureEdit;
            if (e.Button == MouseButtons.Left)
            {
                if (pe != null)
                {
                    if (pe.Image != null)
                    {
                        LargePictureForm lpf = new LargePictureForm(pe.Image);
                        lpf.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// Same behaviour as peStock_MouseDoubleClick, applied to the third picture.
        /// </summary>
        private void peStock3_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            PictureEdit pe = sender as PictureEdit;
            if (e.Button == MouseButtons.Left)
            {
                if (pe != null)
                {
                    if (pe.Image != null)
                    {
                        LargePictureForm lpf = new LargePictureForm(pe.Image);
                        lpf.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// Builds a day-by-day comparison. Each calendar day (MM-dd) becomes one row with TL and
        /// EURO totals for the ERP period and the two years before it.
        /// </summary>
        private void btnDailiySummary_Click(object sender, EventArgs e)
        {
            if (gvGALDATRA_SalesTransactions.DataRowCount == 0)
                return;

            // The columns defined here give the schema for NewRow inside the query below. The
            // lambda still sees this table because CopyToDataTable runs the query before its
            // result is assigned back to dtTempSummary.
            DataTable dtTempSummary = new DataTable();

            dtTempSummary.Columns.Add("Tarih", typeof(DateTime));
            dtTempSummary.Columns.Add("TL", typeof(double));
            dtTempSummary.Columns.Add("EURO", typeof(double));

            // First pass: one row per distinct Tarih value. Sum over double? skips nulls and gives
            // 0 when every value is null; for example, 100, null and 50 give 150.
            dtTempSummary = uf.GetDataTable(gvGALDATRA_SalesTransactions)
            .AsEnumerable()
            .GroupBy(r => new
            {
                Tarih = Convert.ToDateTime(r["Tarih"])
            })
            .Select(g =>
            {
                var row = dtTempSummary.NewRow();
                row["Tarih"] = g.Key.Tarih;
                row["TL"] = g.Sum(r => r.Field<double?>("TL Toplam Tutar"));
                row["EURO"] = g.Sum(r => r.Field<double?>("EURO Toplam Tutar"));
                return row;
            })
            .CopyToDataTable();


            // Wide layout: Year0 columns hold the ERP period, Year1 the year before it and Year2
            // the year before that.
            DataTable dtSummary = new DataTable();

            dtSummary.Columns.Add("Tarih", typeof(string));
            dtSummary.Columns.Add("Ay No", typeof(int));
            dtSummary.Columns.Add("Ay", typeof(string));
            dtSummary.Columns.Add("Year0TL", typeof(double));
            dtSummary.Columns.Add("Year1TL", typeof(double));
            dtSummary.Columns.Add("Year2TL", typeof(double));
            dtSummary.Columns.Add("Year0EURO", typeof(double));
            dtSummary.Columns.Add("Year1EURO", typeof(double));
            dtSummary.Columns.Add("Year2EURO", typeof(double));

            foreach (DataRow dr in dtTempSummary.Rows)
            {
                int YearOffset = Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - Convert.ToDateTime(dr["Tarih"]).Year;
                if (YearOffset < 0 || YearOffset > 2)
                    continue;
                DataRow drNew = dtSummary.NewRow();
                // Month and day are padded to two digits, so 5 March gives "03-05". This lets
                // string sorting follow calendar order and lets the same day in different years
                // share one key.
                drNew["Tarih"] = Convert.ToDateTime(dr["Tarih"]).Month.ToString().PadLeft(2).Replace(" ", "0") + @"-" + Convert.ToDateTime(dr["Tarih"]).Day.ToString().PadLeft(2).Replace(" ", "0");
                drNew["Ay No"] = Convert.ToDateTime(dr["Tarih"]).Month;
                // Each month number from 1 to 12 maps to a fixed name in the Ay column.
                if (Convert.ToDateTime(dr["Tarih"]).Month == 1)
                    drNew["Ay"] = "Ocak";
                else if (Convert.ToDateTime(dr["Tarih"]).Month == 2)
                    drNew["Ay"] = "Şubat";
                else if (Convert.ToDateTime(dr["Tarih"]).Month == 3)
                    drNew["Ay"] = "Mart";
                else if (Convert.ToDateTime(dr["Tarih"]).Month == 4)
                    drNew["Ay"] = "Nisan";
                else if (Convert.ToDateTime(dr["Tarih"]).Month == 5)
                    drNew["Ay"] = "Mayıs";
                else if (Convert.ToDateTime(dr["Tarih"]).Month == 6)
                    drNew["Ay"] = "Haziran";
                else if (Convert.ToDateTime(dr["Tarih"]).Month == 7)
                    drNew["Ay"] = "Temmuz";
                else if (Convert.ToDateTime(dr["Tarih"]).Month == 8)
                    drNew["Ay"] = "Ağustos";
                else if (Convert.ToDateTime(dr["Tarih"]).Month == 9)
                    drNew["Ay"] = "Eylül";
                else if (Convert.ToDateTime(dr["Tarih"]).Month == 10)
                    drNew["Ay"] = "Ekim";
                else if (Convert.ToDateTime(dr["Tarih"]).Month == 11)
                    drNew["Ay"] = "Kasım";
                else if (Convert.ToDateTime(dr["Tarih"]).Month == 12)
                    drNew["Ay"] = "Aralık";

                // The year offset picks the target column: with Period 2024, a 2022 sale goes to
                // Year2TL. Rows dated outside Period-2..Period have no column and are skipped
                // above.
                drNew["Year" + (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - Convert.ToDateTime(dr["Tarih"]).Year).ToString() + "TL"] = dr["TL"];
                drNew["Year" + (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - Convert.ToDateTime(dr["Tarih"]).Year).ToString() + "EURO"] = dr["EURO"];

                dtSummary.Rows.Add(drNew);
            }
            // CopyToDataTable throws on an empty sequence, so no dialog is shown when every date
            // fell outside the three years.
            if (dtSummary.Rows.Count == 0)
                return;
            // Second pass merges rows with the same MM-dd from different years. Each row has only
            // its own year's columns filled, so the sums combine them; for example, 03-05 with 200
            // in Year0TL and 150 in Year1TL becomes one row holding both values.
            dtSummary = dtSummary.AsEnumerable()
            .GroupBy(r => new
            {
                Tarih = r["Tarih"],
                AyNo = r["Ay No"],
                Ay = r["Ay"]
            })
            .Select(g =>
            {
                var row = dtSummary.NewRow();
                row["Tarih"] = g.Key.Tarih;
                row["Ay No"] = g.Key.AyNo;
                row["Ay"] = g.Key.Ay;
                row["Year0TL"] = g.Sum(r => r.Field<double?>("Year0TL"));
                row["Year1TL"] = g.Sum(r => r.Field<double?>("Year1TL"));
                row["Year2TL"] = g.Sum(r => r.Field<double?>("Year2TL"));
                row["Year0EURO"] = g.Sum(r => r.Field<double?>("Year0EURO"));
                row["Year1EURO"] = g.Sum(r => r.Field<double?>("Year1EURO"));
                row["Year2EURO"] = g.Sum(r => r.Field<double?>("Year2EURO"));
                return row;
            }).CopyToDataTable();

            // Zero totals become DBNull so the summary shows empty cells. This includes the 0 that
            // Sum returns for a year with no sales on that day.
            foreach (DataColumn dc in dtSummary.Columns)
            {
                if (dc.DataType == typeof(double))
                {
                    foreach (DataRow dr in dtSummary.Rows)
                    {
                        if (dr[dc.ColumnName] != System.DBNull.Value)
                        {
                            if (Convert.ToDouble(dr[dc.ColumnName]) == 0)
                            {
                                dr[dc.ColumnName] = DBNull.Value;
                            }
                        }
                    }
                }
            }

            // Sorting on the zero-padded string orders rows from 01-01 to 12-31. Ay No served only
            // as a grouping key and is dropped before display.
            dtSummary.DefaultView.Sort = "[Tarih]";
            dtSummary = dtSummary.DefaultView.ToTable();
            dtSummary.Columns.Remove(dtSummary.Columns["Ay No"]);
            // The summary form receives the finished table and its title and is shown modally.
            FormsGALDATRA_SalesTransactions.GALDATRA_SalesTransactionsSummary BST = new FormsGALDATRA_SalesTransactions.GALDATRA_SalesTransactionsSummary(dtSummary, "GÜNLÜK SATIŞ ÖZETİ");
            BST.ShowDialog();
        }

        /// <summary>
        /// Uses the same two-pass grouping as the daily summary, keyed by month number, and adds
        /// year-over-year percentage columns.
        /// </summary>
        private void btnMonthlySummary_Click(object sender, EventArgs e)
        {
            if (gvGALDATRA_SalesTransactions.DataRowCount == 0)
                return;

            DataTable dtTempSummary = new DataTable();

            dtTempSummary.Columns.Add("Ay No", typeof(int));
            dtTempSummary.Columns.Add("Tarih", typeof(DateTime));
            dtTempSummary.Columns.Add("TL", typeof(double));
            dtTempSummary.Columns.Add("EURO", typeof(double));

            // The first pass matches the daily summary: one row of TL and EURO totals per distinct
            // Tarih.
            dtTempSummary = uf.GetDataTable(gvGALDATRA_SalesTransactions)
                .AsEnumerable()
                .GroupBy(r => new
                {
                    Tarih = Convert.ToDateTime(r["Tarih"])
                })
                .Select(g =>
                {
                    var row = dtTempSummary.NewRow();
                    row["Tarih"] = g.Key.Tarih;
                    row["TL"] = g.Sum(r => r.Field<double?>("TL Toplam Tutar"));
                    row["EURO"] = g.Sum(r => r.Field<double?>("EURO Toplam Tutar"));
                    return row;
                })
                .CopyToDataTable();


            DataTable dtSummary = new DataTable();

            dtSummary.Columns.Add("Ay No", typeof(int));
            dtSummary.Columns.Add("Ay", typeof(string));
            dtSummary.Columns.Add("Year0TL", typeof(double));
            dtSummary.Columns.Add("Year0TLRate", typeof(double));
            dtSummary.Columns.Add("Year1TL", typeof(double));
            dtSummary.Columns.Add("Year1TLRate", typeof(double));
            dtSummary.Columns.Add("Year2TL", typeof(double));
            dtSummary.Columns.Add("Year0EURO", typeof(double));
            dtSummary.Columns.Add("Year0EURORate", typeof(double));
            dtSummary.Columns.Add("Year1EURO", typeof(double));
            dtSummary.Columns.Add("Year1EURORate", typeof(double));
            dtSummary.Columns.Add("Year2EURO", typeof(double));

            foreach (DataRow dr in dtTempSummary.Rows)
            {
                // Offset 0, 1 or 2 selects the Year0, Year1 or Year2 column. For example, with
                // Period 2024 a 2023 date goes to Year1TL and Year1EURO, while dates in 2021 or
                // 2025 are skipped.
                int YearOffset = Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - Convert.ToDateTime(dr["Tarih"]).Year;
                if (YearOffset < 0 || YearOffset > 2)
                    continue;
                DataRow drNew = dtSummary.NewRow();
                drNew["Ay No"] = Convert.ToDateTime(dr["Tarih"]).Month;
                if (Convert.ToDateTime(dr["Tarih"]).Month == 1)
                    drNew["Ay"] = "Ocak";
                else if (Convert.ToDateTime(dr["Tarih"]).Month == 2)
                    drNew["Ay"] = "Şubat";
                else if (Convert.ToDateTime(dr["Tarih"]).Month == 3)
                    drNew["Ay"] = "Mart";
                else if (Convert.ToDateTime(dr["Tarih"]).Month == 4)
                    drNew["Ay"] = "Nisan";
                else if (Convert.ToDateTime(dr["Tarih"]).Month == 5)
                    drNew["Ay"] = "Mayıs";
                else if (Convert.ToDateTime(dr["Tarih"]).Month == 6)
                    drNew["Ay"] = "Haziran";
                else if (Convert.ToDateTime(dr["Tarih"]).Month == 7)
                    drNew["Ay"] = "Temmuz";
                else if (Convert.ToDateTime(dr["Tarih"]).Month == 8)
                    drNew["Ay"] = "Ağustos";
                else if (Convert.ToDateTime(dr["Tarih"]).Month == 9)
                    drNew["Ay"] = "Eylül";
                else if (Convert.ToDateTime(dr["Tarih"]).Month == 10)
                    drNew["Ay"] = "Ekim";
                else if (Convert.ToDateTime(dr["Tarih"]).Month == 11)
                    drNew["Ay"] = "Kasım";
                else if (Convert.ToDateTime(dr["Tarih"]).Month == 12)
                    drNew["Ay"] = "Aralık";

                // In each new row, only the matching year's TL and EURO columns are filled. The
                // other year columns and all rate columns stay DBNull until the second pass and
                // the rate loop.
                drNew["Year" + (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - Convert.ToDateTime(dr["Tarih"]).Year).ToString() + "TL"] = dr["TL"];
                drNew["Year" + (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - Convert.ToDateTime(dr["Tarih"]).Year).ToString() + "EURO"] = dr["EURO"];

                dtSummary.Rows.Add(drNew);
            }
            if (dtSummary.Rows.Count == 0)
                return;
            // Grouping on Ay No and Ay folds every day of a month, across all three years, into
            // one row per month.
            dtSummary = dtSummary.AsEnumerable()
            .GroupBy(r => new
            {
                AyNo = r["Ay No"],
                Ay = r["Ay"],
            })
            .Select(g =>
            {
                var row = dtSummary.NewRow();
                row["Ay No"] = g.Key.AyNo;
                row["Ay"] = g.Key.Ay;
                row["Year0TL"] = g.Sum(r => r.Field<double?>("Year0TL"));
                row["Year1TL"] = g.Sum(r => r.Field<double?>("Year1TL"));
                row["Year2TL"] = g.Sum(r => r.Field<double?>("Year2TL"));
                row["Year0EURO"] = g.Sum(r => r.Field<double?>("Year0EURO"));
                row["Year1EURO"] = g.Sum(r => r.Field<double?>("Year1EURO"));
                row["Year2EURO"] = g.Sum(r => r.Field<double?>("Year2EURO"));
                return row;
            }).CopyToDataTable();


            // DBNull totals are read as 0 so the rate conditions below can compare them.
            foreach (DataRow dr in dtSummary.Rows)
            {
                double Year0TL = 0;
                double Year1TL = 0;
                double Year2TL = 0;

                double Year0EURO = 0;
                double Year1EURO = 0;
                double Year2EURO = 0;
                if (dr["Year0TL"] != System.DBNull.Value)
                    Year0TL = Convert.ToDouble(dr["Year0TL"]);

                if (dr["Year1TL"] != System.DBNull.Value)
                    Year1TL = Convert.ToDouble(dr["Year1TL"]);

                if (dr["Year2TL"] != System.DBNull.Value)
                    Year2TL = Convert.ToDouble(dr["Year2TL"]);

                // EURO
                if (dr["Year0EURO"] != System.DBNull.Value)
                    Year0EURO = Convert.ToDouble(dr["Year0EURO"]);

                if (dr["Year1EURO"] != System.DBNull.Value)
                    Year1EURO = Convert.ToDouble(dr["Year1EURO"]);

                if (dr["Year2EURO"] != System.DBNull.Value)
                    Year2EURO = Convert.ToDouble(dr["Year2EURO"]);


                // A rate is written only when both years are positive, which also rules out
                // dividing by zero. For example, 120 this year against 100 last year gives (120 -
                // 100) / 100 * 100 = 20. Year2 has no rate column because there is no earlier year
                // to compare it with.
                if (Year0TL > 0 && Year1TL > 0)
                    dr["Year0TLRate"] = (Year0TL - Year1TL) / Year1TL * 100;

                if (Year1TL > 0 && Year2TL > 0)
                    dr["Year1TLRate"] = (Year1TL - Year2TL) / Year2TL * 100;

                if (Year0EURO > 0 && Year1EURO > 0)
                    dr["Year0EURORate"] = (Year0EURO - Year1EURO) / Year1EURO * 100;

                if (Year1EURO > 0 && Year2EURO > 0)
                    dr["Year1EURORate"] = (Year1EURO - Year2EURO) / Year2EURO * 100;
            }

            // Blanking zeros also blanks a rate of exactly 0, such as when two years have equal
            // totals.
            foreach (DataColumn dc in dtSummary.Columns)
            {
                if (dc.DataType == typeof(double))
                {
                    foreach (DataRow dr in dtSummary.Rows)
                    {
                        if (dr[dc.ColumnName] != System.DBNull.Value)
                        {
                            if (Convert.ToDouble(dr[dc.ColumnName]) == 0)
                            {
                                dr[dc.ColumnName] = DBNull.Value;
                            }
                        }
                    }
                }
            }

            // Ay No is an int, so this sort orders January to December before the column is
            // removed.
            dtSummary.DefaultView.Sort = "[Ay No]";
            dtSummary = dtSummary.DefaultView.ToTable();
            dtSummary.Columns.Remove(dtSummary.Columns["Ay No"]);
            FormsGALDATRA_SalesTransactions.GALDATRA_SalesTransactionsSummary BST = new FormsGALDATRA_SalesTransactions.GALDATRA_SalesTransactionsSummary(dtSummary, "AYLIK SATIŞ ÖZETİ");
            BST.ShowDialog();
        }

        /// <summary>
        /// Totals TL, EURO and quantity per stock for each of the three years.
        /// </summary>
        private void btnStockSummary_Click(object sender, EventArgs e)
        {
            if (gvGALDATRA_SalesTransactions.DataRowCount == 0)
                return;

            DataTable dtTempSummary = new DataTable();

            dtTempSummary.Columns.Add("Tarih", typeof(DateTime));
            // Columns added without a type hold strings.
            dtTempSummary.Columns.Add("Stok Kodu");
            dtTempSummary.Columns.Add("Stok Adı");
            dtTempSummary.Columns.Add("Birim");
            dtTempSummary.Columns.Add("TL", typeof(double));
            dtTempSummary.Columns.Add("EURO", typeof(double));
            dtTempSummary.Columns.Add("Miktar", typeof(double));

            // First pass groups by stock code, name, Tarih and unit. A stock that appears with two
            // different units therefore stays split into two rows through both passes.
            dtTempSummary = uf.GetDataTable(gvGALDATRA_SalesTransactions)
                .AsEnumerable()
                .GroupBy(r => new
                {
                    StockCode = r["Stok Kodu"],
                    StockName = r["Stok Adı"],
                    Tarih = r["Tarih"],
                    Unit = r["Birim"]
                })
                .Select(g =>
                {
                    var row = dtTempSummary.NewRow();
                    row["Stok Kodu"] = g.Key.StockCode;
                    row["Stok Adı"] = g.Key.StockName;
                    row["Tarih"] = g.Key.Tarih;
                    row["Birim"] = g.Key.Unit;
                    row["TL"] = g.Sum(r => r.Field<double?>("TL Toplam Tutar"));
                    row["EURO"] = g.Sum(r => r.Field<double?>("EURO Toplam Tutar"));
                    row["Miktar"] = g.Sum(r => r.Field<double?>("Miktar"));
                    return row;
                })
                .CopyToDataTable();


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
            foreach (DataRow dr in dtTempSummary.Rows)
            {
                int YearOffset = Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - Convert.ToDateTime(dr["Tarih"]).Year;
                if (YearOffset < 0 || YearOffset > 2)
                    continue;
                DataRow drNew = dtSummary.NewRow();
                drNew["Stok Kodu"] = dr["Stok Kodu"];
                drNew["Stok Adı"] = dr["Stok Adı"];
                drNew["Birim"] = dr["Birim"];

                // Same year-offset rule as the daily summary: a date outside Period-2..Period
                // has no column and is skipped above.
                drNew["Year" + (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - Convert.ToDateTime(dr["Tarih"]).Year).ToString() + "TL"] = dr["TL"];
                drNew["Year" + (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - Convert.ToDateTime(dr["Tarih"]).Year).ToString() + "EURO"] = dr["EURO"];
                drNew["Year" + (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - Convert.ToDateTime(dr["Tarih"]).Year).ToString() + "Miktar"] = dr["Miktar"];
                dtSummary.Rows.Add(drNew);
            }
            // Same empty-sequence guard as in the daily summary.
            if (dtSummary.Rows.Count == 0)
                return;
            // Second pass merges all dates of a stock into one row, keeping each year's TL, EURO
            // and Miktar values in their own columns.
            dtSummary = dtSummary.AsEnumerable()
            .GroupBy(r => new
            {
                StockCode = r["Stok Kodu"],
                StockName = r["Stok Adı"],
                Unit = r["Birim"],
            })
            .Select(g =>
            {
                var row = dtSummary.NewRow();
                row["Stok Kodu"] = g.Key.StockCode;
                row["Stok Adı"] = g.Key.StockName;
                row["Birim"] = g.Key.Unit;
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

            // Zero totals and quantities are shown as empty cells, as in the other summaries.
            foreach (DataColumn dc in dtSummary.Columns)
            {
                if (dc.DataType == typeof(double))
                {
                    foreach (DataRow dr in dtSummary.Rows)
                    {
                        if (dr[dc.ColumnName] != System.DBNull.Value)
                        {
                            if (Convert.ToDouble(dr[dc.ColumnName]) == 0)
                            {
                                dr[dc.ColumnName] = DBNull.Value;
                            }
                        }
                    }
                }
            }

            // Sorted as text by stock code. This summary has no Ay No helper column, so no column
            // is removed.
            dtSummary.DefaultView.Sort = "[Stok Kodu]";
            dtSummary = dtSummary.DefaultView.ToTable();


            FormsGALDATRA_SalesTransactions.GALDATRA_SalesTransactionsSummary BST = new FormsGALDATRA_SalesTransactions.GALDATRA_SalesTransactionsSummary(dtSummary, "PARÇA SATIŞ ÖZETİ");
            BST.ShowDialog();
        }

        /// <summary>
        /// Rows whose Fatura Dosyası Var mı? value converts to false get a light yellow background,
        /// marking lines for which btnFilter_Click found no PDF. Negative row handles are skipped.
        /// </summary>
        private void gvGALDATRA_SalesTransactions_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.RowHandle > -1)
            {
                if (!Convert.ToBoolean(view.GetRowCellValue(e.RowHandle, "Fatura Dosyası Var mı?")))
                {
                    e.Appearance.BackColor = Color.LightYellow;
                }
            }
        }
        #endregion
    }
}
