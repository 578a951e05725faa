/*
 * Shows a maximized dialog with a grid of check rows handed in by the caller, grouped by "Dönem",
 * and below it two check images and a grid of check card transactions. The constructor only stores
 * the caller's DataTable; Load binds it, loads the full check transaction table once and
 * configures both grids. Focusing a row in the upper grid drives the lower part: FocusedRowChanged
 * filters the transaction grid through its hidden auto-filter row on the row's "Çek Kart No" and
 * loads two image files for that number. Right-click menus on both grids open related account and
 * document views, and a custom summary computes an amount-weighted average of "Fark (gün)".
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraCharts;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting.BarCode;
using DevExpress.Spreadsheet;

namespace Pelroto.Forms.Sections.Finance.FormsGALDATRA_GivenCheckBalanceAging
{
    public partial class GALDATRA_GivenCheckBalanceAging_AllDetails : Classes.CustomXtraForm
    {
        /// <summary>
        /// The caller's table, bound to the upper grid in Load; it may be null. The summary handler
        /// declares a local variable also named dt, which shadows this field inside that method.
        /// </summary>
        DataTable dt;
        /// <summary>
        /// Used to load the check transaction table and to run the account lookup query behind the
        /// lower grid's menu.
        /// </summary>
        Classes.DBTasks dbt = new Classes.DBTasks();
        Classes.UsefulFunctions uf = new Classes.UsefulFunctions();
        /// <summary>
        /// Starts empty and is replaced in Load by the loaded transaction table, but only when dt
        /// has rows.
        /// </summary>
        DataTable dtCheckCardDetails = new DataTable();

        /// <summary>
        /// F1 with no modifier keys opens the help dialog for this form's Name; the key is still
        /// passed to the base class afterwards, so normal dialog key handling continues.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (ModifierKeys == Keys.None && keyData == Keys.F1)
                new Help(Name).ShowDialog();
            return base.ProcessDialogKey(keyData);
        }
        /// <summary>
        /// Binding and all grid setup wait for Load, so the caller may pass null; Load then binds
        /// nothing and skips all setup.
        /// </summary>
        public GALDATRA_GivenCheckBalanceAging_AllDetails(DataTable dt)
        {
            InitializeComponent();
            this.dt = dt;
        }
        /// <summary>
        /// Items are added only for a row menu opened inside a data row; group rows have negative
        /// handles and get no menu. The account code is read once when the menu opens and captured
        /// by the item lambdas, so they act on the row focused at that moment.
        /// </summary>
        private void gvGALDATRA_GivenCheckBalanceAging_AllDetails_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.HitInfo.InRow)
            {
                if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row)
                {
                    if (view.FocusedRowHandle > -1)
                    {
                        // The code assumes a "Cari Hesap Kodu" column; a DBNull cell becomes an
                        // empty string here.
                        string Current = view.GetRowCellValue(view.FocusedRowHandle, "Cari Hesap Kodu").ToString();

                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Ekstre", (object subsender, EventArgs sube) => uf.GALDATRA_CurrentExtract(subsender, sube, Current, false)));
                        // The launcher path is the company's ERP application path plus the "WX"
                        // subfolder; the column name, not its value, is handed over along with the
                        // module name, company name and period.
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Hesap Kartı", (object subsender, EventArgs sube) => uf.RunERPModule(subsender, sube, view, "Cari Hesap Kodu", "CARI00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, Classes.DBTasks.ERPConnectionInformations.Period))); 
                        // Unlike the other items, the module code here is read from the focused
                        // row when the item is clicked, not when the menu opens.
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Belgeyi Aç", (object subsender, EventArgs sube) => uf.RunERPModule(subsender, sube, view, "Belge No", view.GetRowCellValue(view.FocusedRowHandle, "Modül Kodu").ToString(), Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, Classes.DBTasks.ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Çek Kartı", (object subsender, EventArgs sube) => uf.RunERPModule(subsender, sube, view, "Çek Kart No", "CKSN02", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, Classes.DBTasks.ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Kontakt Kartları", (object subsender, EventArgs sube) => uf.GALDATRA_ContactCards(subsender, sube, Current, Current, null, null)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Özet", (object subsender, EventArgs sube) => uf.GALDATRA_CurrentBalanceSummary(subsender, sube, Current)));
                        // The boolean argument is the only difference from the "Cari Ekstre" item
                        // above: true here, false there.
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Önceki Yıl Cari Hesap Ekstresi", (object subsender, EventArgs sube) => uf.GALDATRA_CurrentExtract(subsender, sube, Current, true)));                        
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Mutabakat Maili Gönder", (object subsender, EventArgs sube) => uf.GALDATRA_SendConsensus(subsender, sube, Current)));
                    }
                }
            }
        }
        /// <summary>
        /// The overlay covers the form while both grids are built; the finally block closes it even
        /// if setup throws, but the skin settings after it run only when no exception escapes.
        /// </summary>
        private void GALDATRA_GivenCheckBalanceAging_AllDetails_Load(object sender, EventArgs e)
        {
            IOverlaySplashScreenHandle ssMain = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions() { BackColor = Color.Black });
            try
            {
            // Unbinding and clearing the columns before binding makes the grid regenerate its
            // columns from dt's schema instead of keeping ones from an earlier binding.
            gcGALDATRA_GivenCheckBalanceAging_AllDetails.DataSource = null;
            gvGALDATRA_GivenCheckBalanceAging_AllDetails.Columns.Clear();
            gcGALDATRA_GivenCheckBalanceAging_AllDetails.DataSource = dt;

            // With a null or empty table the grid stays bound but unconfigured, and the check
            // transaction table is not loaded at all.
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    foreach (DevExpress.XtraGrid.Columns.GridColumn column in gvGALDATRA_GivenCheckBalanceAging_AllDetails.Columns)
                    {
                        // Each double or decimal column gets two-decimal formatting, a footer sum
                        // and a group-footer sum shown under that same column, e.g. 1234.5
                        // displays as 1,234.50 with the current culture's separators.
                        if ((column.ColumnType == typeof(double)) || (column.ColumnType == typeof(decimal)))
                        {
                            uf.NumericColumn(gvGALDATRA_GivenCheckBalanceAging_AllDetails, column.FieldName, "{0:n2}");
                            uf.NumericColumnSummary(gvGALDATRA_GivenCheckBalanceAging_AllDetails, column.FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);

                            var item1 = new GridGroupSummaryItem
                            {
                                FieldName = column.FieldName,
                                ShowInGroupColumnFooter = column,
                                SummaryType = DevExpress.Data.SummaryItemType.Sum,
                                DisplayFormat = "{0:n2}"
                            };
                            gvGALDATRA_GivenCheckBalanceAging_AllDetails.GroupSummary.Add(item1);
                        }
                    }
                    // Wrapping the grouping change in BeginSort/EndSort applies it in one pass;
                    // the code assumes dt has a "Dönem" column, and likewise "Portföy" just below.
                    gvGALDATRA_GivenCheckBalanceAging_AllDetails.BeginSort();
                    gvGALDATRA_GivenCheckBalanceAging_AllDetails.ClearGrouping();
                    gvGALDATRA_GivenCheckBalanceAging_AllDetails.Columns["Dönem"].GroupIndex = 0;
                    gvGALDATRA_GivenCheckBalanceAging_AllDetails.EndSort();
                    gvGALDATRA_GivenCheckBalanceAging_AllDetails.Columns["Portföy"].Visible = false;

                    uf.PrepareGrid(Login.CurrentUser, gcGALDATRA_GivenCheckBalanceAging_AllDetails);
                    // Every period group is expanded so all rows are visible when the form opens;
                    // the group panel and find panel are then turned on for the user.
                    gvGALDATRA_GivenCheckBalanceAging_AllDetails.ExpandAllGroups();
                    gvGALDATRA_GivenCheckBalanceAging_AllDetails.Appearance.GroupFooter.Font = new Font("Tahoma", 8.0f, FontStyle.Bold);
                    gvGALDATRA_GivenCheckBalanceAging_AllDetails.Appearance.GroupRow.ForeColor = Color.Red;
                    gvGALDATRA_GivenCheckBalanceAging_AllDetails.OptionsView.ShowGroupPanel = true;
                    gvGALDATRA_GivenCheckBalanceAging_AllDetails.ShowFindPanel();

                    uf.NumericColumn(gvGALDATRA_GivenCheckBalanceAging_AllDetails, "Fark (gün)", "{0:n0}");
                    // A Custom summary type routes the value to
                    // gvGALDATRA_GivenCheckBalanceAging_AllDetails_CustomSummaryCalculate, which
                    // fills it with an average weighted by "TL Tutar"; the "Ort : " prefix is only
                    // part of the display format.
                    uf.NumericColumnSummary(gvGALDATRA_GivenCheckBalanceAging_AllDetails, "Fark (gün)", "Ort : {0:n0}", DevExpress.Data.SummaryItemType.Custom);

                    // The same weighted average is added as a group summary, so each period footer
                    // shows its own value under the "Fark (gün)" column.
                    var item2 = new GridGroupSummaryItem
                    {
                        FieldName = "Fark (gün)",
                        ShowInGroupColumnFooter = gvGALDATRA_GivenCheckBalanceAging_AllDetails.Columns["Fark (gün)"],
                        SummaryType = DevExpress.Data.SummaryItemType.Custom,
                        DisplayFormat = "Ort : {0:n0}"
                    };
                    gvGALDATRA_GivenCheckBalanceAging_AllDetails.GroupSummary.Add(item2);

                    #region Çek Kart Detayları
                    // The whole transaction table is loaded once with the fixed arguments shown;
                    // per-check views later come from filtering this table, not from new queries.
                    dtCheckCardDetails = dbt.Finance_GALDATRA_CheckTransactions("", "ZZZ", "", "ZZZ");

                    // ReadOnly is cleared so the loop below can write DBNull into cells.
                    foreach (DataColumn dataColumn in dtCheckCardDetails.Columns)
                        dataColumn.ReadOnly = false;

                    foreach (DataColumn dataColumn in dtCheckCardDetails.Columns)
                    {
                        dataColumn.ReadOnly = false;
                        // Only double columns are touched: a stored 0 becomes DBNull so it shows
                        // as an empty cell, existing DBNull cells are left alone, and zeros in
                        // decimal or integer columns stay as they are.
                        if (dataColumn.DataType == typeof(double))
                            foreach (DataRow dr in dtCheckCardDetails.Rows)
                                if (!(dr[dataColumn.ColumnName] == DBNull.Value))
                                    if (Convert.ToDouble(dr[dataColumn.ColumnName]) == 0)
                                        dr[dataColumn.ColumnName] = DBNull.Value;
                    }
                    
                    // As with the upper grid, rebinding regenerates the columns from
                    // dtCheckCardDetails.
                    gcGALDATRA_GivenCheckBalanceAging_AllDetailsCheckCardDetails.DataSource = null;
                    gvGALDATRA_GivenCheckBalanceAging_AllDetailsCheckCardDetails.Columns.Clear();
                    gcGALDATRA_GivenCheckBalanceAging_AllDetailsCheckCardDetails.DataSource = dtCheckCardDetails;

                    // Column setup runs only when binding produced columns; the code assumes a
                    // "Modül Kodu" column, which stays hidden but is still read by this grid's
                    // right-click menu.
                    if (gvGALDATRA_GivenCheckBalanceAging_AllDetailsCheckCardDetails.Columns.Count > 0)
                    {
                        gvGALDATRA_GivenCheckBalanceAging_AllDetailsCheckCardDetails.Columns["Modül Kodu"].Visible = false;
                        for (int i = 0; i < gvGALDATRA_GivenCheckBalanceAging_AllDetailsCheckCardDetails.Columns.Count; i++)
                        {
                            // Unlike the upper grid, only double columns are formatted here; the
                            // sums are set up, but the footer that would show them is turned off a
                            // few lines below.
                            if (gvGALDATRA_GivenCheckBalanceAging_AllDetailsCheckCardDetails.Columns[i].ColumnType == typeof(double))
                            {
                                uf.NumericColumn(gvGALDATRA_GivenCheckBalanceAging_AllDetailsCheckCardDetails, gvGALDATRA_GivenCheckBalanceAging_AllDetailsCheckCardDetails.Columns[i].FieldName, "{0:n2}");
                                uf.NumericColumnSummary(gvGALDATRA_GivenCheckBalanceAging_AllDetailsCheckCardDetails, gvGALDATRA_GivenCheckBalanceAging_AllDetailsCheckCardDetails.Columns[i].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                            }
                        }
                    }

                    uf.PrepareGrid(Login.CurrentUser, gcGALDATRA_GivenCheckBalanceAging_AllDetailsCheckCardDetails);
                    // With Equals, a value written into the auto-filter row matches "Çek Kart No"
                    // exactly rather than by partial text.
                    gvGALDATRA_GivenCheckBalanceAging_AllDetailsCheckCardDetails.Columns["Çek Kart No"].OptionsFilter.AutoFilterCondition = AutoFilterCondition.Equals;
                    // The auto-filter row and the filter panel are both hidden, so the user can
                    // neither see nor clear the filter that FocusedRowChanged sets.
                    gvGALDATRA_GivenCheckBalanceAging_AllDetailsCheckCardDetails.OptionsView.ShowAutoFilterRow = false;
                    gvGALDATRA_GivenCheckBalanceAging_AllDetailsCheckCardDetails.OptionsView.ShowFooter = false;
                    gvGALDATRA_GivenCheckBalanceAging_AllDetailsCheckCardDetails.ViewCaption = "";
                    gvGALDATRA_GivenCheckBalanceAging_AllDetailsCheckCardDetails.OptionsView.ShowViewCaption = false;
                    gvGALDATRA_GivenCheckBalanceAging_AllDetailsCheckCardDetails.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;

                    // Starts the filter at a single space, the same reset value FocusedRowChanged
                    // writes before it sets a real card number.
                    gvGALDATRA_GivenCheckBalanceAging_AllDetailsCheckCardDetails.SetRowCellValue(GridControl.AutoFilterRowHandle, "Çek Kart No", " ");
                    #endregion
                    // Focusing handle 0, the first data row, lets FocusedRowChanged fill the
                    // transaction grid and images when focus moves there.
                    if (gvGALDATRA_GivenCheckBalanceAging_AllDetails.DataRowCount > 0)
                        gvGALDATRA_GivenCheckBalanceAging_AllDetails.FocusedRowHandle = 0;
                }
            }
            }
            finally
            {
                SplashScreenManager.CloseOverlayForm(ssMain);
            }
            // Turning off the default look and feel lets the form use its own skin: the user's sub
            // style when one is set, otherwise "DevExpress Style".
            LookAndFeel.UseDefaultLookAndFeel = false;
            if (!string.IsNullOrWhiteSpace(Login.CurrentUser.LookAndFeelStyleSub))
                this.LookAndFeel.SetSkinStyle(Login.CurrentUser.LookAndFeelStyleSub);
            else
                this.LookAndFeel.SetSkinStyle("DevExpress Style");
        }
        /// <summary>
        /// Only group rows are restyled, with a bold 20-point Tahoma font and a FontSizeDelta of 2;
        /// data rows keep the grid's default appearance.
        /// </summary>
        private void gvGALDATRA_GivenCheckBalanceAging_AllDetails_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView View = sender as GridView;
            if (View.IsGroupRow(e.RowHandle))
            {
                e.Appearance.Font = new Font("Tahoma", 20.0f, FontStyle.Bold);
                e.Appearance.FontSizeDelta = 2;
            }
        }
        /// <summary>
        /// Filter, caption and both images are reset first, so a row without a card number, or a
        /// card without image files, leaves nothing from the previously focused check on screen.
        /// </summary>
        private void gvGALDATRA_GivenCheckBalanceAging_AllDetails_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            gvGALDATRA_GivenCheckBalanceAging_AllDetailsCheckCardDetails.SetRowCellValue(GridControl.AutoFilterRowHandle, "Çek Kart No", " ");
            gvGALDATRA_GivenCheckBalanceAging_AllDetailsCheckCardDetails.ViewCaption = "";
            gvGALDATRA_GivenCheckBalanceAging_AllDetailsCheckCardDetails.OptionsView.ShowViewCaption = false;
            peCheck1.Image = null;
            peCheck2.Image = null;

            GridView view = sender as GridView;
            // Negative handles, such as group rows, skip the lookup, so only the reset above
            // applies.
            if (e.FocusedRowHandle > -1)
            {
                string Stock = "";
                // A DBNull card number leaves Stock empty; an empty or whitespace value is then
                // skipped by the check below.
                if (view.GetRowCellValue(e.FocusedRowHandle, "Çek Kart No") != DBNull.Value)
                    Stock = view.GetRowCellValue(e.FocusedRowHandle, "Çek Kart No").ToString();

                if (!string.IsNullOrWhiteSpace(Stock))
                {
                    gvGALDATRA_GivenCheckBalanceAging_AllDetailsCheckCardDetails.ViewCaption = Stock + " Numaralı Çek Kartı Hareketleri";
                    gvGALDATRA_GivenCheckBalanceAging_AllDetailsCheckCardDetails.OptionsView.ShowViewCaption = true;
                    // Writing Stock into the hidden auto-filter row restricts the transaction grid
                    // to rows whose "Çek Kart No" equals it.
                    gvGALDATRA_GivenCheckBalanceAging_AllDetailsCheckCardDetails.SetRowCellValue(GridControl.AutoFilterRowHandle, "Çek Kart No", Stock);
                    // Images are looked up in a fixed shared folder by the card number plus
                    // "-1.jpg" and "-2.jpg", e.g. card 1234 uses 1234-1.jpg and 1234-2.jpg; a
                    // missing file leaves that box empty. The bitmap read from disk is copied and
                    // then disposed, which releases the lock GDI+ keeps on a file-backed bitmap
                    // while the form stays open.
                    if (System.IO.File.Exists(@"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + Stock + "-1.jpg"))
                        using (Bitmap bitmap = new Bitmap(@"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + Stock + "-1.jpg"))
                            peCheck1.Image = new Bitmap(bitmap);
                    if (System.IO.File.Exists(@"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + Stock + "-2.jpg"))
                        using (Bitmap bitmap = new Bitmap(@"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + Stock + "-2.jpg"))
                            peCheck2.Image = new Bitmap(bitmap);

                }
            }
        }
        /// <summary>
        /// A double-click on an empty image box does nothing. Otherwise the path is rebuilt from
        /// the upper grid's focused "Çek Kart No" and the file is opened with Process.Start, so the
        /// program associated with .jpg files shows it.
        /// </summary>
        private void peCheck1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            PictureEdit pic = sender as PictureEdit;
            if (pic.Image == null)
                return;

            string Path = @"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + gvGALDATRA_GivenCheckBalanceAging_AllDetails.GetRowCellValue(gvGALDATRA_GivenCheckBalanceAging_AllDetails.FocusedRowHandle, "Çek Kart No").ToString() + "-1.jpg";
            if (System.IO.File.Exists(Path))
                System.Diagnostics.Process.Start(Path);
        }
        /// <summary>
        /// Same as peCheck1_MouseDoubleClick, but for the "-2.jpg" file shown in the second box.
        /// </summary>
        private void peCheck2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            PictureEdit pic = sender as PictureEdit;
            if (pic.Image == null)
                return;

            string Path = @"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + gvGALDATRA_GivenCheckBalanceAging_AllDetails.GetRowCellValue(gvGALDATRA_GivenCheckBalanceAging_AllDetails.FocusedRowHandle, "Çek Kart No").ToString() + "-2.jpg";
            if (System.IO.File.Exists(Path))
                System.Diagnostics.Process.Start(Path);
        }
        /// <summary>
        /// Builds the lower grid's menu for a data row. "Belgeyi Aç" is always added with the row's
        /// module code; account items are added only when the focused column's field name contains
        /// "Veren" or "Alan", and then only if the ERP query finds the account. Stock stays empty
        /// and is passed as is to the order and transaction items.
        /// </summary>
        private void gvGALDATRA_GivenCheckBalanceAging_AllDetailsCheckCardDetails_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.HitInfo.InRow)
            {
                if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row)
                {
                    if (view.FocusedRowHandle > -1)
                    {
                        string Stock = "";
                        // Both values are read when the menu opens; a DBNull cell yields an empty
                        // string.
                        string Module = view.GetRowCellValue(view.FocusedRowHandle, "Modül Kodu").ToString();
                        string Number = view.GetRowCellValue(view.FocusedRowHandle, "Belge No").ToString();

                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Belgeyi Aç", (object subsender, EventArgs sube) => uf.RunERPModule(subsender, sube, view, "Belge No", Module, Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, Classes.DBTasks.ERPConnectionInformations.Period)));

                        // "Veren" is tested first, so a field name containing both words is
                        // handled as the "Veren" side.
                        if (view.FocusedColumn.FieldName.Contains("Veren"))
                        {
                            string Current = view.GetRowCellValue(view.FocusedRowHandle, "Veren Hesap Kodu").ToString();

                            // Single quotes in the code are doubled so the value stays within the
                            // SQL string literal; the account items appear only when the query
                            // returns at least one row.
                            if (dbt.Run_RunSQLQueryERP("select * from CARI00 where KOD = '" + Current.Replace("'", "''") + "' and AP10 = 1 AND CODETYPE = 'D'", true).Rows.Count > 0)
                            {
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Hesap Kartı", (object subsender, EventArgs sube) => uf.RunERPModule(subsender, sube, view, Current, "CARI00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, Classes.DBTasks.ERPConnectionInformations.Period)));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Ekstre", (object subsender, EventArgs sube) => uf.GALDATRA_CurrentExtract(subsender, sube, Current, false)));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Siparişleri", (object subsender, EventArgs sube) => uf.GALDATRA_SalesOrders(subsender, sube, Current, Stock)));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Siparişleri", (object subsender, EventArgs sube) => uf.GALDATRA_PurchaseOrders(subsender, sube, Current, Stock)));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Kontakt Kartları", (object subsender, EventArgs sube) => uf.GALDATRA_ContactCards(subsender, sube, Current, Current, null, null)));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Hareketleri", (object subsender, EventArgs sube) => uf.GALDATRA_SalesTransactions(subsender, sube, Current, Stock)));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Hareketleri", (object subsender, EventArgs sube) => uf.GALDATRA_PurchaseTransactions(subsender, sube, Current, Stock)));
                                // Convert.ToInt32 on the period runs when the item is clicked, not
                                // when the menu opens; the period must parse as a year, and a
                                // period of N gives a range from 1 January of year N to now.
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Giriş Kontrol", (object subsender, EventArgs sube) => uf.GALDATRA_IncomingControl(subsender, sube, Current, Current, Stock, Stock, new DateTime(Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period), 1, 1), DateTime.Now, "")));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Özet", (object subsender, EventArgs sube) => uf.GALDATRA_CurrentBalanceSummary(subsender, sube, Current)));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Önceki Yıl Cari Hesap Ekstresi", (object subsender, EventArgs sube) => uf.GALDATRA_CurrentExtract(subsender, sube, Current, true)));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Mutabakat Maili Gönder", (object subsender, EventArgs sube) => uf.GALDATRA_SendConsensus(subsender, sube, Current)));
                            }
                        }
                        else if (view.FocusedColumn.FieldName.Contains("Alan"))
                        {
                            // Mirrors the "Veren" branch using "Alan Hesap Kodu"; only the order
                            // of the two order items differs.
                            string Current = view.GetRowCellValue(view.FocusedRowHandle, "Alan Hesap Kodu").ToString();

                            if (dbt.Run_RunSQLQueryERP("select * from CARI00 where KOD = '" + Current.Replace("'", "''") + "' and AP10 = 1 AND CODETYPE = 'D'", true).Rows.Count > 0)
                            {
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Hesap Kartı", (object subsender, EventArgs sube) => uf.RunERPModule(subsender, sube, view, Current, "CARI00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, Classes.DBTasks.ERPConnectionInformations.Period)));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Ekstre", (object subsender, EventArgs sube) => uf.GALDATRA_CurrentExtract(subsender, sube, Current, false)));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Siparişleri", (object subsender, EventArgs sube) => uf.GALDATRA_PurchaseOrders(subsender, sube, Current, Stock)));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Siparişleri", (object subsender, EventArgs sube) => uf.GALDATRA_SalesOrders(subsender, sube, Current, Stock)));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Kontakt Kartları", (object subsender, EventArgs sube) => uf.GALDATRA_ContactCards(subsender, sube, Current, Current, null, null)));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Hareketleri", (object subsender, EventArgs sube) => uf.GALDATRA_SalesTransactions(subsender, sube, Current, Stock)));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Hareketleri", (object subsender, EventArgs sube) => uf.GALDATRA_PurchaseTransactions(subsender, sube, Current, Stock)));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Giriş Kontrol", (object subsender, EventArgs sube) => uf.GALDATRA_IncomingControl(subsender, sube, Current, Current, Stock, Stock, new DateTime(Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period), 1, 1), DateTime.Now, "")));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Özet", (object subsender, EventArgs sube) => uf.GALDATRA_CurrentBalanceSummary(subsender, sube, Current)));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Önceki Yıl Cari Hesap Ekstresi", (object subsender, EventArgs sube) => uf.GALDATRA_CurrentExtract(subsender, sube, Current, true)));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Mutabakat Maili Gönder", (object subsender, EventArgs sube) => uf.GALDATRA_SendConsensus(subsender, sube, Current)));
                            }
                        }
                    }
                }
            }
        }
        private void gvGALDATRA_GivenCheckBalanceAging_AllDetailsCheckCardDetails_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
        }
        /// <summary>
        /// Fills the custom "Fark (gün)" summaries with an average of day differences weighted by
        /// "TL Tutar", rounded to a whole number. Example: rows (10 days, 100) and (40 days, 300)
        /// give (1000 + 12000) / 400 = 32.5, which Convert.ToInt32 rounds to even, giving 32.
        /// </summary>
        private void gvGALDATRA_GivenCheckBalanceAging_AllDetails_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            if (e.IsGroupSummary)
            {
                // Only the "Fark (gün)" item is handled; any other custom summary item is left
                // untouched.
                if (new string[] { "Fark (gün)"}.Contains((e.Item as GridSummaryItem).FieldName))
                {
                    e.TotalValueReady = true;
                    GridView series = sender as GridView;
                    int totalvalue = 0;
                    // With no data rows, or when the amounts add up to zero, the summary shows 0.
                    if (series.DataRowCount > 0)
                    {
                        // The data rows of this group, including those inside nested groups, are
                        // weighted together.
                        DataTable dt = uf.GetGroupDataTable(series, e.GroupRowHandle);
                        double weightedsum = 0;
                        double divisor = 0;
                        foreach (DataRow dr in dt.Rows)
                        {
                            // A row with an amount but no day value still adds its amount to the
                            // divisor, pulling the average toward zero; a row without an amount is
                            // ignored entirely.
                            if (dr["Fark (gün)"] != DBNull.Value)
                                if (dr["TL Tutar"] != DBNull.Value)
                                    weightedsum = weightedsum + (Convert.ToDouble(dr["Fark (gün)"]) * Convert.ToDouble(dr["TL Tutar"]));
                            if (dr["TL Tutar"] != DBNull.Value)
                                divisor = divisor + Convert.ToDouble(dr["TL Tutar"]);
                        }

                        // The guard keeps a zero divisor from producing NaN or infinity, which
                        // Convert.ToInt32 cannot convert.
                        if (divisor != 0)
                            totalvalue = Convert.ToInt32(weightedsum / divisor);
                    }
                    e.TotalValue = totalvalue;
                    e.TotalValueReady = true;
                }
            }
            else
            {
                // Same calculation for the total footer summary, over a table taken from the view
                // itself instead of from one group row.
                if (new string[] { "Fark (gün)" }.Contains((e.Item as GridSummaryItem).FieldName))
                {
                    e.TotalValueReady = true;
                    GridView series = sender as GridView;
                    int totalvalue = 0;
                    if (series.DataRowCount > 0)
                    {
                        DataTable dt = uf.GetDataTable(series);
                        double weightedsum = 0;
                        double divisor = 0;
                        foreach (DataRow dr in dt.Rows)
                        {
                            if (dr["Fark (gün)"] != DBNull.Value)
                                if (dr["TL Tutar"] != DBNull.Value)
                                    weightedsum = weightedsum + (Convert.ToDouble(dr["Fark (gün)"]) * Convert.ToDouble(dr["TL Tutar"]));
                            if (dr["TL Tutar"] != DBNull.Value)
                                divisor = divisor + Convert.ToDouble(dr["TL Tutar"]);
                        }

                        if (divisor != 0)
                            totalvalue = Convert.ToInt32(weightedsum / divisor);
                    }
                    e.TotalValue = totalvalue;
                    e.TotalValueReady = true;
                }
            }
        }

    }
}
