/*
 * Builds a supplier balance aging screen. Clicking the filter button reads the supplier range,
 * date and report type, calls dbt.Finance_DIZAYN_SuppliersBalanceAging, and splits the returned
 * tables between a summary grid and a detail grid. The summary grid's period columns are
 * relabelled relative to the report date. Focusing a summary row filters the detail grid to that
 * supplier through its auto-filter row. Focusing a detail row with module code STOK74 loads the
 * matching purchase e-invoice PDF into the side viewer, which can also be opened externally.
 * dtMain and dtDetail are rebuilt on each run and serve as the grids' data sources.
 */
#region Using directives

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting.Export.Pdf;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTab;
using Pelroto.Classes;
using Microsoft.ApplicationBlocks.Data;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

#endregion Using directives

namespace Pelroto.Forms.Sections.Finance
{
    /// <summary>
    /// Dizayn Tedarikçi Borç Yaşlandırma Raporu
    /// </summary>
    public partial class DIZAYN_SupplierBalanceAging : CustomXtraForm
    {
        /// <summary> HELP (VK_F1 ile Her sayfadan erişmek için) </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // F1 opens the help dialog for this form's Name only when no modifier key is held.
            if (Control.ModifierKeys == Keys.None)
                if (keyData == Keys.F1) new Help(Name).ShowDialog();

            // The base call runs for every key, F1 included, so normal dialog key handling is
            // kept.
            return base.ProcessDialogKey(keyData);
        }
        #region Entegrasyon Nesneleri
        /// <summary>
        /// Data access object used for the supplier lookup lists and the report query.
        /// </summary>
        DBTasks dbt = new DBTasks();
        /// <summary>
        /// Shared helper used for grid setup, column formatting, ERP module launching and the
        /// related-report menu actions.
        /// </summary>
        UsefulFunctions uf = new UsefulFunctions();

        #endregion Entegrasyon Nesneleri

        /// <summary>
        /// Summary rows, built from the even-indexed tables of the report result and bound to the
        /// upper grid.
        /// </summary>
        DataTable dtMain = new DataTable();

        /// <summary>
        /// Detail rows, built from the odd-indexed tables and bound to the lower grid. The focused
        /// summary row filters them.
        /// </summary>
        DataTable dtDetail = new DataTable();

        public DIZAYN_SupplierBalanceAging()
        {
            InitializeComponent();
            // The report date defaults to today. btnFilter_Click also falls back to today if the
            // editor is cleared.
            deDate.EditValue = DateTime.Now;

            glueCurrent1.Properties.DataSource = null;
            // The filter compares the code as a string, not as a number. "320.01" is greater than
            // "320" and less than "321", so it is kept. "321" itself is excluded.
            glueCurrent1.Properties.DataSource = dbt.List_GetCurrentList().Select("[Cari Hesap Kodu] > '320' and [Cari Hesap Kodu] < '321'").CopyToDataTable();
            uf.PrepareGridLookUpEdit(glueCurrent1, "Cari Hesap Kodu", "Cari Hesap Kodu");

            glueCurrent2.Properties.DataSource = null;
            // The upper-bound lookup is filled by a second call, so it gets its own copy of the
            // same filtered list and does not share one with glueCurrent1.
            glueCurrent2.Properties.DataSource = dbt.List_GetCurrentList().Select("[Cari Hesap Kodu] > '320' and [Cari Hesap Kodu] < '321'").CopyToDataTable();
            uf.PrepareGridLookUpEdit(glueCurrent2, "Cari Hesap Kodu", "Cari Hesap Kodu");


            // The in-memory table holds the only two report types that btnFilter_Click gives
            // captions for. The values must match the strings compared there exactly.
            DataTable dt = new DataTable();
            dt.Columns.Add("Kod");
            dt.Rows.Add("Haftalık");
            dt.Rows.Add("Aylık");
            glueReportType.Properties.DataSource = null;
            glueReportType.Properties.DataSource = dt;
            uf.PrepareGridLookUpEdit(glueReportType, "Kod", "Kod");
            // Monthly is preselected, so the report-type check in btnFilter_Click passes unless
            // the user clears the field.
            glueReportType.EditValue = "Aylık";



            // The PDF viewer starts empty. A document only appears once a detail row is focused.
            pvDocument.CloseDocument();
        }

        #region Filter

        private void btnFilter_Click(object sender, EventArgs e)
        {
            string ReportType = "";
            // A null or blank report type stops the run before the overlay is shown, so there is
            // no overlay to close on this path.
            if (glueReportType.EditValue != null) ReportType = Convert.ToString(glueReportType.EditValue).ToString();
            if (string.IsNullOrWhiteSpace(ReportType))
            {
                XtraMessageBox.Show("Rapor Türü Seçin.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // The overlay blocks the form while the query and grid rebuild run. The finally block
            // closes it even if anything below throws.
            IOverlaySplashScreenHandle _overlayHandle = SplashScreenManager.ShowOverlayForm(this,new OverlayWindowOptions() { BackColor = Color.Black });
            try
            {



            string ReportDate = "";
            string Current1 = "";
            string Current2 = "";

            // The date is sent as yyyy/MM/dd: it is formatted with dashes and the dashes are then
            // replaced by slashes.
            if (deDate.EditValue != null) ReportDate = Convert.ToDateTime(deDate.EditValue).ToString("yyyy-MM-dd").Replace("-", "/");

            if (glueCurrent1.EditValue != null) Current1 = Convert.ToString(glueCurrent1.EditValue).ToString();
            if (glueCurrent2.EditValue != null) Current2 = Convert.ToString(glueCurrent2.EditValue).ToString();

            if (ReportDate == "") ReportDate = DateTime.Now.ToString("yyyy-MM-dd").Replace("-", "/");
            // An empty upper supplier becomes "ZZZ" before the call. An empty lower supplier is
            // passed as an empty string.
            if (Current2 == "") Current2 = "ZZZ";

            DataSet ds = new DataSet();
            ds = dbt.Finance_DIZAYN_SuppliersBalanceAging(Current1, Current2, ReportDate, ReportType);

            dtMain = new DataTable();
            dtDetail = new DataTable();
            // The result tables alternate between summary and detail. With four tables, 0 and 2
            // are merged into dtMain and 1 and 3 into dtDetail. Merging into a fresh table adopts
            // the first table's schema.
            for (int i = 0; i < ds.Tables.Count; i++)
            {
                if (i % 2 == 0)
                {
                    dtMain.Merge(ds.Tables[i]);
                }
                else
                {
                    dtDetail.Merge(ds.Tables[i]);
                }
            }


            #region MAIN


            #region Kolon Üst Bilgileri İçin Rapor Tarihini Bul
            // This uses the same editor value as ReportDate, but as a DateTime, so the column
            // captions can do date arithmetic.
            DateTime RaporTarihi = DateTime.Now;
            if (deDate.EditValue != null) RaporTarihi = Convert.ToDateTime(deDate.EditValue);
            // There are period columns DONEM0 to DONEM8. DONEM8 is the open-ended last bucket, so
            // the query result must contain BAKIYE and all nine DONEM columns whenever it has
            // rows.
            int period = 8;
            #endregion Kolon Üst Bilgileri İçin Rapor Tarihini Bul

            #region Grid Bağlantısı Kur ve Gerekli Kolon Düzenlemlerini Yap
            // The data source is cleared and the columns are removed before rebinding, so the view
            // builds its columns from the new table's schema and not from the previous run.
            gcDIZAYN_SupplierBalanceAging.DataSource = null;
            gvDIZAYN_SupplierBalanceAging.Columns.Clear();
            gcDIZAYN_SupplierBalanceAging.DataSource = dtMain;

            if (dtMain != null)
            {
                if (dtMain.Rows.Count > 0)
                {
                    #region Kolon Başlıklarını Rapor Türüne Göre Doldur

                    #region Haftalık
                    // Take report date D. BAKIYE covers 1 January of D's year to D-1. DONEM0
                    // covers D to D+6. DONEMi covers D+7i to D+7i+6, for example DONEM2 is D+14 to
                    // D+20. DONEM8 starts at D+56 with no end.
                    if (ReportType == "Haftalık")
                    {
                        gvDIZAYN_SupplierBalanceAging.Columns["BAKIYE"].Caption = "-1. Hafta [" + (new DateTime(RaporTarihi.Year, 1, 1)).ToString("dd-MM-yyyy") + " - " + RaporTarihi.AddDays(-1).ToString("dd-MM-yyyy") + "]";
                        gvDIZAYN_SupplierBalanceAging.Columns["DONEM0"].Caption = "Başlangıç [" + RaporTarihi.ToString("dd-MM-yyyy") + " - " + RaporTarihi.AddDays(6).ToString("dd-MM-yyyy") + "]";
                        for (int i = 1; i < period; i++)
                            gvDIZAYN_SupplierBalanceAging.Columns["DONEM" + i.ToString()].Caption = "+" + i.ToString() + ". Hafta [" + RaporTarihi.AddDays(i * 7).ToString("dd-MM-yyyy") + " - " + RaporTarihi.AddDays((i * 7) + 6).ToString("dd-MM-yyyy") + "]";
                        gvDIZAYN_SupplierBalanceAging.Columns["DONEM" + period.ToString()].Caption = "+" + period.ToString() + ". Hafta [" + RaporTarihi.AddDays(period * 7).ToString("dd-MM-yyyy") + " - ∞]";
                    }
                    #endregion Haftalık

                    #region Aylık
                    // DONEM0 runs from D to the last day of D's month. DONEM1 to DONEM7 are
                    // captioned with the year and Turkish month name of D plus i months. DONEM8
                    // collects everything after those months.
                    if (ReportType == "Aylık")
                    {
                        gvDIZAYN_SupplierBalanceAging.Columns["BAKIYE"].Caption = "Geçmiş Bakiye";
                        gvDIZAYN_SupplierBalanceAging.Columns["DONEM0"].Caption = RaporTarihi.Year.ToString() + " - " + RaporTarihi.ToString("MMMM", CultureInfo.CreateSpecificCulture("tr-TR")) + "\n[" + RaporTarihi.ToString("dd-MM-yyyy") + " - " + new DateTime(RaporTarihi.Year, RaporTarihi.Month, DateTime.DaysInMonth(RaporTarihi.Year, RaporTarihi.Month)).ToString("dd-MM-yyyy") + "]";
                        for (int i = 1; i < period; i++)
                            gvDIZAYN_SupplierBalanceAging.Columns["DONEM" + i.ToString()].Caption = RaporTarihi.AddMonths(i).Year.ToString() + " - " + RaporTarihi.AddMonths(i).ToString("MMMM", CultureInfo.CreateSpecificCulture("tr-TR"));
                        gvDIZAYN_SupplierBalanceAging.Columns["DONEM" + period.ToString()].Caption = "Sonrası";
                    }
                    #endregion Aylık

                    #endregion Kolon Başlıklarını Rapor Türüne Göre Doldur

                    #region Grid Özelliklerini Doldur
                    // Grid setup runs only after the captions are set and only when the summary
                    // has rows.
                    uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_SupplierBalanceAging);
                    gvDIZAYN_SupplierBalanceAging.OptionsView.ShowFooter = true;
                    if (gvDIZAYN_SupplierBalanceAging.DataRowCount > 0)
                        for (int i = 0; i < gvDIZAYN_SupplierBalanceAging.Columns.Count; i++)
                        {
                            // The column type is matched by name. Only System.Double columns get
                            // n2 formatting and a sum in the footer, and other numeric types are
                            // left as they are.
                            if (gvDIZAYN_SupplierBalanceAging.Columns[i].ColumnType.ToString() == "System.Double")
                            {
                                uf.NumericColumn(gvDIZAYN_SupplierBalanceAging, gvDIZAYN_SupplierBalanceAging.Columns[i].FieldName, "{0:n2}");
                                uf.NumericColumnSummary(gvDIZAYN_SupplierBalanceAging, gvDIZAYN_SupplierBalanceAging.Columns[i].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                            }

                        }
                    #endregion Grid Özelliklerini Doldur
                }

            }
            #endregion Grid Bağlantısı Kur ve Gerekli Kolon Düzenlemlerini Yap

            #endregion MAIN


            #region DETAIL

            #region Grid Bağlantısı Kur ve Gerekli Kolon Düzenlemlerini Yap
            // The detail grid is reset the same way as the summary grid, so stale columns from a
            // previous result do not survive.
            gcDIZAYN_SupplierBalanceAging_Detail.DataSource = null;
            gvDIZAYN_SupplierBalanceAging_Detail.Columns.Clear();
            gcDIZAYN_SupplierBalanceAging_Detail.DataSource = dtDetail;
            if (dtDetail != null)
            {
                // These three columns are hidden but kept. The filter works on Cari Hesap Kodu,
                // and the menus and viewer read Modül Kodu.
                if (dtDetail.Columns.Count > 0)
                {

                    gvDIZAYN_SupplierBalanceAging_Detail.Columns["Modül Kodu"].Visible = false;
                    gvDIZAYN_SupplierBalanceAging_Detail.Columns["Cari Hesap Kodu"].Visible = false;
                    gvDIZAYN_SupplierBalanceAging_Detail.Columns["Cari Hesap Adı"].Visible = false;

                    gvDIZAYN_SupplierBalanceAging_Detail.OptionsView.ShowFooter = true;
                    if (gvDIZAYN_SupplierBalanceAging_Detail.DataRowCount > 0)
                        for (int i = 0; i < gvDIZAYN_SupplierBalanceAging_Detail.Columns.Count; i++)
                        {
                            if (gvDIZAYN_SupplierBalanceAging_Detail.Columns[i].ColumnType.ToString() == "System.Double")
                            {
                                uf.NumericColumn(gvDIZAYN_SupplierBalanceAging_Detail, gvDIZAYN_SupplierBalanceAging_Detail.Columns[i].FieldName, "{0:n2}");
                                uf.NumericColumnSummary(gvDIZAYN_SupplierBalanceAging_Detail, gvDIZAYN_SupplierBalanceAging_Detail.Columns[i].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                            }
                        }
                    // Fark (gün) is shown without decimals. Its footer value comes from
                    // gvDIZAYN_SupplierBalanceAging_Detail_CustomSummaryCalculate as an
                    // amount-weighted average, not as a sum.
                    uf.NumericColumn(gvDIZAYN_SupplierBalanceAging_Detail, "Fark (gün)", "{0:n0}");
                    uf.NumericColumnSummary(gvDIZAYN_SupplierBalanceAging_Detail, "Fark (gün)", "Ort : {0:n0}", DevExpress.Data.SummaryItemType.Custom);

                }
                #region Grid Özelliklerini Doldur
                // This block runs even when the result has no columns. The next line still expects
                // a Cari Hesap Kodu column.
                uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_SupplierBalanceAging_Detail);
                // The Equals condition makes the code written into the auto-filter row match
                // exactly, not as a prefix or substring, so one supplier's code does not pull in
                // others that start with it.
                gvDIZAYN_SupplierBalanceAging_Detail.Columns["Cari Hesap Kodu"].OptionsFilter.AutoFilterCondition = AutoFilterCondition.Equals;
                // The filter row is hidden from the user. Its value is set only from code, so the
                // user cannot change the supplier filter by hand.
                gvDIZAYN_SupplierBalanceAging_Detail.OptionsView.ShowAutoFilterRow = false;

                gvDIZAYN_SupplierBalanceAging_Detail.ViewCaption = "";
                gvDIZAYN_SupplierBalanceAging_Detail.OptionsView.ShowViewCaption = false;
                gvDIZAYN_SupplierBalanceAging_Detail.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;

                // Filtre satırını boş değerle başlat
                gvDIZAYN_SupplierBalanceAging_Detail.SetRowCellValue(DevExpress.XtraGrid.GridControl.AutoFilterRowHandle, "Cari Hesap Kodu", " ");
                // Focus moves to the filter row and then to the first visible detail row, if there
                // is one.
                gvDIZAYN_SupplierBalanceAging_Detail.FocusedRowHandle = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;
                if (gvDIZAYN_SupplierBalanceAging_Detail.DataRowCount > 0)
                    gvDIZAYN_SupplierBalanceAging_Detail.FocusedRowHandle = 0;
                // The first main row is focused again now that the detail grid is bound, so the main
                // grid's handler filters the details to it.
                gvDIZAYN_SupplierBalanceAging.FocusedRowHandle = DevExpress.XtraGrid.GridControl.InvalidRowHandle;
                // The handle was just set to invalid, so moving to row 0 counts as a change and
                // raises FocusedRowChanged even when row 0 was already focused before the rebind.
                if (gvDIZAYN_SupplierBalanceAging.DataRowCount > 0)
                    gvDIZAYN_SupplierBalanceAging.FocusedRowHandle = 0;


                #endregion Grid Özelliklerini Doldur
            }
            #endregion Grid Bağlantısı Kur ve Gerekli Kolon Düzenlemlerini Yap


            #endregion DETAIL
            }
            finally
            {
                SplashScreenManager.CloseOverlayForm(_overlayHandle);
            }
        }

        #endregion Filter
        /// <summary>
        /// Adds supplier actions to the summary grid's context menu. The menu is only built for a
        /// right-click on a data row while a data row is focused.
        /// </summary>
        private void gvDIZAYN_SupplierBalanceAging_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.HitInfo.InRow)
            {
                if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row)
                {
                    if (view.FocusedRowHandle > -1)
                    {
                        // The code is read once and captured by the menu lambdas, so each action
                        // uses the supplier that was focused when the menu opened.
                        string Current = view.GetRowCellValue(view.FocusedRowHandle, "Cari Hesap Kodu").ToString();
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Ekstre", (object subsender, EventArgs sube) => uf.DIZAYN_CurrentExtract(subsender, sube, Current, false)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Hesap Kartı", (object subsender, EventArgs sube) => uf.RunERPModule(subsender, sube, view, "Cari Hesap Kodu", "CARI00", @"\\203.0.113.10\d7000\d7s\WX\D7APRUN.exe", "DIZAYN", DBTasks.ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Önceki Yıl Cari Hesap Ekstresi", (object subsender, EventArgs sube) => uf.DIZAYN_CurrentExtract(subsender, sube, Current, true)));
                    }
                }
            }
        }

        /// <summary>
        /// Computes the Fark (gün) footer as an average weighted by Tutar (TL). Other custom
        /// summaries fall through untouched.
        /// </summary>
        private void gvDIZAYN_SupplierBalanceAging_Detail_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            var columns = new[] { "Fark (gün)" };
            if (columns.Contains((e.Item as DevExpress.XtraGrid.GridSummaryItem).FieldName))
            {
                e.TotalValueReady = true;
                GridView view = sender as GridView;
                // Rows (10 days, 100) and (40 days, 300) give tfSum 1000+12000=13000 and qSum 400.
                // 13000/400 is 32.5, and Convert.ToInt32 rounds half to even, giving 32.
                int avg = 0;
                if (view.DataRowCount > 0)
                {
                    DataTable dt = uf.GetDataTable(view);
                    double tfSum = 0;
                    double qSum = 0;
                    foreach (DataRow row in dt.Rows)
                    {
                        // A row with an amount but no day difference still adds its amount to
                        // qSum, which pulls the average toward zero. A row with no amount is
                        // skipped in both sums.
                        if (row["Fark (gün)"] != DBNull.Value && row["Tutar (TL)"] != DBNull.Value)
                        {
                            tfSum += (Convert.ToDouble(row["Fark (gün)"]) * Convert.ToDouble(row["Tutar (TL)"]));
                        }
                        if (row["Tutar (TL)"] != DBNull.Value)
                            qSum += Convert.ToDouble(row["Tutar (TL)"]);
                    }
                    // If there are no rows or the amounts total zero, the average stays 0 and no
                    // division happens.
                    if (qSum != 0)
                        avg = Convert.ToInt32(tfSum / qSum);
                }
                e.TotalValue = avg;
                e.TotalValueReady = true;
            }
        }

        /// <summary>
        /// Points the detail grid at the newly focused supplier. The filter, caption and PDF are
        /// reset first, so an unusable row leaves no trace of the previous supplier.
        /// </summary>
        private void gvDIZAYN_SupplierBalanceAging_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Filtre satırını boş değerle başlat
            gvDIZAYN_SupplierBalanceAging_Detail.SetRowCellValue(DevExpress.XtraGrid.GridControl.AutoFilterRowHandle, "Cari Hesap Kodu", " ");
            gvDIZAYN_SupplierBalanceAging_Detail.ViewCaption = "";
            gvDIZAYN_SupplierBalanceAging_Detail.OptionsView.ShowViewCaption = false;
            gvDIZAYN_SupplierBalanceAging_Detail.FocusedRowHandle = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;

            // Any e-invoice PDF from the previously focused detail row is cleared, because it
            // belongs to the old supplier.
            pvDocument.CloseDocument(); pvDocument.Refresh();
            GridView view = sender as GridView;
            // Negative handles, such as group or filter rows, skip the rest. The detail filter
            // then stays at the single-space value.
            if (e.FocusedRowHandle > -1)
            {
                if (view.FocusedRowHandle > -1)
                {
                    string Current = "";
                    string CurrentName = "";

                    if (view.GetRowCellValue(view.FocusedRowHandle, "Cari Hesap Kodu") != DBNull.Value) Current = view.GetRowCellValue(view.FocusedRowHandle, "Cari Hesap Kodu").ToString();
                    if (view.GetRowCellValue(view.FocusedRowHandle, "Cari Hesap Adı") != DBNull.Value) CurrentName = view.GetRowCellValue(view.FocusedRowHandle, "Cari Hesap Adı").ToString();

                    // The caption shows "code - name". Either part is empty when the cell is
                    // DBNull.
                    gvDIZAYN_SupplierBalanceAging_Detail.ViewCaption = Current + " - " + CurrentName;
                    gvDIZAYN_SupplierBalanceAging_Detail.OptionsView.ShowViewCaption = true;

                    if (!string.IsNullOrWhiteSpace(Current))
                    {
                        // Writing the code into the hidden auto-filter cell applies the Equals
                        // filter, limiting the detail rows to this supplier.
                        gvDIZAYN_SupplierBalanceAging_Detail.SetRowCellValue(DevExpress.XtraGrid.GridControl.AutoFilterRowHandle, "Cari Hesap Kodu", Current);
                        if (gvDIZAYN_SupplierBalanceAging_Detail.DataRowCount > 0)
                            gvDIZAYN_SupplierBalanceAging_Detail.FocusedRowHandle = 0;

                    }
                }

            }
        }

        /// <summary>
        /// Builds the detail grid's context menu for the focused document row. Each item captures
        /// the values read here, so later focus changes do not affect an open menu.
        /// </summary>
        private void gvDIZAYN_SupplierBalanceAging_Detail_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.HitInfo.InRow)
            {
                if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row)
                {
                    if (view.FocusedRowHandle > -1)
                    {
                        // Stock stays empty. The order and transaction helpers get the supplier
                        // with no stock code.
                        string Stock = "";
                        string Current = view.GetRowCellValue(view.FocusedRowHandle, "Cari Hesap Kodu").ToString();
                        string Module = view.GetRowCellValue(view.FocusedRowHandle, "Modül Kodu").ToString();
                        string Doc = view.GetRowCellValue(view.FocusedRowHandle, "Belge No").ToString();
                        string EInvoiceNo = "";
                        // The transaction year picks the company-year folder that the e-invoice
                        // PDF is looked up in.
                        int Year = Convert.ToDateTime(view.GetRowCellValue(view.FocusedRowHandle, "İşlem Tarihi")).Year;

                        if (view.GetRowCellValue(view.FocusedRowHandle, "E-Fatura No") != DBNull.Value) EInvoiceNo = view.GetRowCellValue(view.FocusedRowHandle, "E-Fatura No").ToString();
                        // Belgeyi Aç passes the module code of the row, so the document opens in
                        // the ERP screen that matches its module.
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Belgeyi Aç", (object subsender, EventArgs sube) => uf.RunERPModule(subsender, sube, view, "Belge No", Module, Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Hesap Kartı", (object subsender, EventArgs sube) => uf.RunERPModule(subsender, sube, view, Current, "CARI00", Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Ekstre", (object subsender, EventArgs sube) => uf.DIZAYN_CurrentExtract(subsender, sube, Current, false)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Siparişleri", (object subsender, EventArgs sube) => uf.DIZAYN_SalesOrders(subsender, sube, Current, Stock)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Siparişleri", (object subsender, EventArgs sube) => uf.DIZAYN_PurchaseOrders(subsender, sube, Current, Stock)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Kontakt Kartları", (object subsender, EventArgs sube) => uf.DIZAYN_ContactCards(subsender, sube, Current, Current, null, null)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Hareketleri", (object subsender, EventArgs sube) => uf.DIZAYN_SalesTransactions(subsender, sube, Current, Stock)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Hareketleri", (object subsender, EventArgs sube) => uf.DIZAYN_PurchaseTransactions(subsender, sube, Current, Stock)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Önceki Yıl Cari Hesap Ekstresi", (object subsender, EventArgs sube) => uf.DIZAYN_CurrentExtract(subsender, sube, Current, true)));
                        // The PDF item appears only when the row has an e-invoice number. Without
                        // one there is no file name to build.
                        if (!string.IsNullOrWhiteSpace(EInvoiceNo))
                        {
                            DevExpress.Utils.Menu.DXMenuItem OpenInvoiceFileMenuItem = new DevExpress.Utils.Menu.DXMenuItem();
                            OpenInvoiceFileMenuItem.Caption = "Satınalma E-Fatura Dosyasını Aç";
                            OpenInvoiceFileMenuItem.Click += new EventHandler((object o, EventArgs args) =>
                            {
                                // For a row in year Y with invoice number N, the path is
                                // <ApplicationPath>\_<CompanyName>_Y\EFatura\Alis\pdf\N.pdf.
                                string e_invoice_folder = Login.CurrentCompany.ERP.ApplicationPath + @"\_" + Login.CurrentCompany.CompanyName + "_" + Year.ToString() + "\\EFatura\\Alis\\pdf\\";

                                string PdfPath = e_invoice_folder + EInvoiceNo + ".pdf";
                                // The file opens in the system's default program for .pdf. A
                                // missing file shows an error and does not throw.
                                if (File.Exists(PdfPath))
                                    System.Diagnostics.Process.Start(PdfPath);
                                else
                                    XtraMessageBox.Show("Satınalma E-Fatura Dosyası Bulunamadı.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            });
                            e.Menu.Items.Add(OpenInvoiceFileMenuItem);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Previews the purchase e-invoice of the focused detail row in the side viewer. The viewer
        /// is cleared first, so rows that don't qualify show nothing.
        /// </summary>
        private void gvDIZAYN_SupplierBalanceAging_Detail_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            GridView view = sender as GridView;
            pvDocument.CloseDocument();
            if (e.FocusedRowHandle > -1)
            {
                if (view.GetRowCellValue(e.FocusedRowHandle, "Modül Kodu").ToString() == "STOK74") // STOK74 SATINALMA İRSALİYELERİ MODÜLÜ KODU
                {
                    if (view.GetRowCellValue(e.FocusedRowHandle, "E-Fatura No") != DBNull.Value)
                    {
                        string EInvoiceNo = view.GetRowCellValue(e.FocusedRowHandle, "E-Fatura No").ToString();
                        int Year = Convert.ToDateTime(view.GetRowCellValue(e.FocusedRowHandle, "İşlem Tarihi")).Year;

                        string e_invoice_folder = Login.CurrentCompany.ERP.ApplicationPath + @"\_" + Login.CurrentCompany.CompanyName + "_" + Year.ToString() + "\\EFatura\\Alis\\pdf\\";

                        string PdfPath = e_invoice_folder + EInvoiceNo + ".pdf";
                        // The file is only read when no other process has it locked. A locked file
                        // gets a message with its full path.
                        if (File.Exists(PdfPath))
                        {
                            if (!uf.IsFileLocked(new FileInfo(PdfPath)))
                            {
                                using (FileStream pdfStream = new FileStream(PdfPath, FileMode.Open, FileAccess.Read))
                                {
                                    // The stream is detached once loading completes, so the viewer
                                    // keeps the document after the using block closes the file.
                                    pvDocument.DetachStreamAfterLoadComplete = true; pvDocument.LoadDocument(pdfStream);
                                    pvDocument.Refresh();
                                    // The zoom is set after loading, so each newly loaded invoice
                                    // fits the visible area.
                                    pvDocument.ZoomMode = DevExpress.XtraPdfViewer.PdfZoomMode.FitToVisible;
                                    pdfStream.Dispose();
                                }
                            }
                            else
                                XtraMessageBox.Show(PdfPath + " Yolundaki Dosya Başka Bir Kullanıcı Tarafından Kullanılıyor.");
                        }
                    }
                }
            }
        }
        /// <summary>
        /// A double-click on the viewer opens the focused row's invoice PDF externally. The path
        /// and checks are the same as for the preview, so it only acts on STOK74 rows with an
        /// e-invoice number.
        /// </summary>
        private void pvDocument_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            GridView view = gvDIZAYN_SupplierBalanceAging_Detail;
            // Convert.ToString turns a missing cell into an empty string, so the comparison is
            // simply false when no detail row is focused.
            if (Convert.ToString(view.GetRowCellValue(view.FocusedRowHandle, "Modül Kodu")) == "STOK74") // STOK74 SATINALMA İRSALİYELERİ MODÜLÜ KODU
            {
                if (view.GetRowCellValue(view.FocusedRowHandle, "E-Fatura No") != DBNull.Value)
                {
                    string EInvoiceNo = view.GetRowCellValue(view.FocusedRowHandle, "E-Fatura No").ToString();
                    int Year = Convert.ToDateTime(view.GetRowCellValue(view.FocusedRowHandle, "İşlem Tarihi")).Year;


                    string e_invoice_folder = Login.CurrentCompany.ERP.ApplicationPath + @"\_" + Login.CurrentCompany.CompanyName + "_" + Year.ToString() + "\\EFatura\\Alis\\pdf\\";

                    string PdfPath = e_invoice_folder + EInvoiceNo + ".pdf";

                    if (File.Exists(PdfPath))
                    {
                        if (!uf.IsFileLocked(new FileInfo(PdfPath)))
                        {
                            System.Diagnostics.Process.Start(PdfPath);
                        }
                        else
                            XtraMessageBox.Show(PdfPath + " Yolundaki Dosya Başka Bir Kullanıcı Tarafından Kullanılıyor.");
                    }
                }
            }
        }

        /// <summary>
        /// Adds a Dosyayı Aç item to the viewer's context menu. It reads the focused detail row
        /// when clicked, not when the menu opens.
        /// </summary>
        private void pvDocument_PopupMenuShowing(object sender, DevExpress.XtraPdfViewer.PdfPopupMenuShowingEventArgs e)
        {

            DevExpress.XtraBars.BarButtonItem pdfOpenButton = new DevExpress.XtraBars.BarButtonItem();
            pdfOpenButton.Caption = "Dosyayı Aç";
            pdfOpenButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler((object o, DevExpress.XtraBars.ItemClickEventArgs args) =>
            {
                GridView view = gvDIZAYN_SupplierBalanceAging_Detail;
                if (Convert.ToString(view.GetRowCellValue(view.FocusedRowHandle, "Modül Kodu")) == "STOK74") // STOK74 SATINALMA İRSALİYELERİ MODÜLÜ KODU
                {
                    if (view.GetRowCellValue(view.FocusedRowHandle, "E-Fatura No") != DBNull.Value)
                    {
                        string EInvoiceNo = view.GetRowCellValue(view.FocusedRowHandle, "E-Fatura No").ToString();
                        int Year = Convert.ToDateTime(view.GetRowCellValue(view.FocusedRowHandle, "İşlem Tarihi")).Year;

                        string e_invoice_folder = Login.CurrentCompany.ERP.ApplicationPath + @"\_" + Login.CurrentCompany.CompanyName + "_" + Year.ToString() + "\\EFatura\\Alis\\pdf\\";

                        string PdfPath = e_invoice_folder + EInvoiceNo + ".pdf";
                        if (File.Exists(PdfPath))
                        {
                            if (!uf.IsFileLocked(new FileInfo(PdfPath)))
                            {
                                System.Diagnostics.Process.Start(PdfPath);
                            }
                            else
                                XtraMessageBox.Show(PdfPath + " Yolundaki Dosya Başka Bir Kullanıcı Tarafından Kullanılıyor.");
                        }
                    }
                }
            });
            // The second argument starts the item in a new group, so it is set apart from the
            // viewer's built-in menu items.
            e.ItemLinks.Add(pdfOpenButton, true);
        }
    }
}
