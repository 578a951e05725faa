/*
 * Shows a maximized dialog of check rows handed in by the caller. The upper grid groups them by a
 * caller-chosen column, sums the numeric columns and shows an amount-weighted average of "Fark
 * (gün)" through CustomSummaryCalculate. The constructor only stores the table and grouping
 * column. Load binds and formats both grids, loads every check transaction once into the lower
 * grid, and focuses the first row. From then on, FocusedRowChanged drives the lower half: it
 * filters the lower grid to the focused row's "Çek Kart No" and loads that check's two images from
 * a fixed share folder. Right-click menus hand the row's account, document or card values to
 * UsefulFunctions actions.
 */
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using Pelroto.Classes;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Data;
using DevExpress.Drawing;
using DevExpress.XtraEditors;
using System.IO;
using System.Diagnostics;

namespace Pelroto.Forms.Sections.Finance.FormsGALDATRA_ReceivedCheckBalanceAging
{
    public partial class GALDATRA_ReceivedCheckBalanceAging_AllDetails : CustomXtraForm
    {
        /// <summary>
        /// F1 with no modifier keys opens the Help form modally, keyed by this form's Name. The key
        /// is still passed to the base afterwards, so normal dialog key handling goes on.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (ModifierKeys == Keys.None && keyData == Keys.F1)
                new Forms.Help(this.Name).ShowDialog();
            return base.ProcessDialogKey(keyData);
        }
        /////////////////////////////////
        DBTasks dbt = new DBTasks();
        /// <summary>
        /// Helper instances shared by the handlers: dbt supplies the transaction table and the
        /// account lookup query, and uf supplies grid formatting, summaries and the menu actions.
        /// </summary>
        UsefulFunctions uf = new UsefulFunctions();
        /////////////////////////////////
        DataTable dt;
        /// <summary>
        /// Starts as an empty table and is replaced in Load by the full transaction set. Focus
        /// changes later only filter the grid bound to it; they never reload it.
        /// </summary>
        DataTable dtCheckCardDetails = new DataTable();
        /// <summary>
        /// Name of the column the upper grid is grouped by. It must name a column of dt, because
        /// Load sets that column's GroupIndex directly.
        /// </summary>
        string GroupVal;
        /////////////////////////////////
        public GALDATRA_ReceivedCheckBalanceAging_AllDetails(DataTable dt, string GroupVal)
        {
            // Only references are kept here; binding and configuration wait for the Load handler.
            InitializeComponent();
            this.dt = dt;
            this.GroupVal = GroupVal;
        }
        /// <summary>
        /// Menu items are added only for a right-click on a data row while a row is focused. The
        /// items act on the focused row, not necessarily on the row under the cursor.
        /// </summary>
        private void gvGALDATRA_ReceivedCheckBalanceAging_AllDetails_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.HitInfo.InRow)
            {
                if (e.MenuType == GridMenuType.Row)
                {
                    if (view.FocusedRowHandle > -1)
                    {
                        // Read once when the menu is built, so every item captures the account of
                        // the row that was focused when the menu opened.
                        string Current = view.GetRowCellValue(view.FocusedRowHandle, "Cari Hesap Kodu").ToString();
                        e.Menu.Items.Add(new DXMenuItem("Cari Ekstre", (subsender, sube) => uf.GALDATRA_CurrentExtract(subsender, sube, Current, false)));
                        // This call receives the view and a column name rather than a value, and
                        // the executable path is the company's ERP application path with a fixed
                        // relative part appended.
                        e.Menu.Items.Add(new DXMenuItem("Cari Hesap Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Cari Hesap Kodu", "CARI00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
                        // The module code is taken from the row's "Modül Kodu" at menu-build time,
                        // so the document opens in whichever module that row records.
                        e.Menu.Items.Add(new DXMenuItem("Belgeyi Aç", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Belge No", view.GetRowCellValue(view.FocusedRowHandle, "Modül Kodu").ToString(), Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DXMenuItem("Çek Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Çek Kart No", "CKSN02", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DXMenuItem("Kontakt Kartları", (subsender, sube) => uf.GALDATRA_ContactCards(subsender, sube, Current, Current, null, null)));
                        e.Menu.Items.Add(new DXMenuItem("Cari Özet", (subsender, sube) => uf.GALDATRA_CurrentBalanceSummary(subsender, sube, Current)));
                        e.Menu.Items.Add(new DXMenuItem("Önceki Yıl Cari Hesap Ekstresi", (subsender, sube) => uf.GALDATRA_CurrentExtract(subsender, sube, Current, true)));
                        e.Menu.Items.Add(new DXMenuItem("Mutabakat Maili Gönder", (subsender, sube) => uf.GALDATRA_SendConsensus(subsender, sube, Current)));
                    }
                }
            }
        }
        private void GALDATRA_ReceivedCheckBalanceAging_AllDetails_Load(object sender, EventArgs e)
        {
            // The overlay covers the form while binding and querying run. It is closed in the
            // finally block, so an exception does not leave it on screen.
            IOverlaySplashScreenHandle splash = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions { BackColor = Color.Black });
            try
            {

            // Clearing the data source and the columns before rebinding makes the grid rebuild its
            // columns from dt's schema instead of keeping ones from an earlier binding.
            gcGALDATRA_ReceivedCheckBalanceAging_AllDetails.DataSource = null;
            gvGALDATRA_ReceivedCheckBalanceAging_AllDetails.Columns.Clear();
            gcGALDATRA_ReceivedCheckBalanceAging_AllDetails.DataSource = dt;
            // With a null or empty table, all grid setup below is skipped, including loading the
            // lower grid; only the skin is still applied.
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    foreach (GridColumn k in gvGALDATRA_ReceivedCheckBalanceAging_AllDetails.Columns)
                    {
                        // Each double or decimal column gets two-decimal display, a Sum total
                        // footer and a Sum group footer shown under that same column.
                        if (k.ColumnType == typeof(double) || k.ColumnType == typeof(decimal))
                        {
                            uf.NumericColumn(gvGALDATRA_ReceivedCheckBalanceAging_AllDetails, k.FieldName, "{0:n2}");
                            uf.NumericColumnSummary(gvGALDATRA_ReceivedCheckBalanceAging_AllDetails, k.FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                            GridGroupSummaryItem item1 = new GridGroupSummaryItem()
                            {
                                FieldName = k.FieldName,
                                ShowInGroupColumnFooter = k,
                                SummaryType = DevExpress.Data.SummaryItemType.Sum,
                                DisplayFormat = "{0:n2}"
                            };
                            gvGALDATRA_ReceivedCheckBalanceAging_AllDetails.GroupSummary.Add(item1);
                        }

                    }
                    // BeginSort/EndSort batch the regrouping into one pass, and ClearGrouping
                    // ensures the GroupVal column is the only grouping level.
                    gvGALDATRA_ReceivedCheckBalanceAging_AllDetails.BeginSort();
                    gvGALDATRA_ReceivedCheckBalanceAging_AllDetails.ClearGrouping();
                    gvGALDATRA_ReceivedCheckBalanceAging_AllDetails.Columns[GroupVal].GroupIndex = 0;
                    gvGALDATRA_ReceivedCheckBalanceAging_AllDetails.EndSort();
                    // The "Portföy" column must exist in dt; it is hidden here rather than
                    // removed.
                    gvGALDATRA_ReceivedCheckBalanceAging_AllDetails.Columns["Portföy"].Visible = false;

                    // "Fark (gün)" shows whole numbers. The Custom summary type sends its footer
                    // value through CustomSummaryCalculate instead of a built-in aggregate.
                    uf.NumericColumn(gvGALDATRA_ReceivedCheckBalanceAging_AllDetails, "Fark (gün)", "{0:n0}");
                    uf.NumericColumnSummary(gvGALDATRA_ReceivedCheckBalanceAging_AllDetails, "Fark (gün)", "Ort : {0:n0}", DevExpress.Data.SummaryItemType.Custom);

                    // This is the group-level counterpart of the footer summary above. It is also
                    // Custom, so each group footer gets its own weighted average.
                    GridGroupSummaryItem i = new GridGroupSummaryItem()
                    {
                        FieldName = "Fark (gün)",
                        ShowInGroupColumnFooter = gvGALDATRA_ReceivedCheckBalanceAging_AllDetails.Columns["Fark (gün)"],
                        SummaryType = DevExpress.Data.SummaryItemType.Custom,
                        DisplayFormat = "Ort : {0:n0}",
                    };
                    gvGALDATRA_ReceivedCheckBalanceAging_AllDetails.GroupSummary.Add(i);

                    // Called only after the columns, grouping and summaries exist.
                    uf.PrepareGrid(Login.CurrentUser, gcGALDATRA_ReceivedCheckBalanceAging_AllDetails);
                    // All groups start expanded, so every data row is visible without clicking
                    // group rows open.
                    gvGALDATRA_ReceivedCheckBalanceAging_AllDetails.ExpandAllGroups();
                    gvGALDATRA_ReceivedCheckBalanceAging_AllDetails.Appearance.GroupFooter.Font = new Font("Tahoma", 8F, FontStyle.Bold);
                    gvGALDATRA_ReceivedCheckBalanceAging_AllDetails.Appearance.GroupRow.ForeColor = System.Drawing.Color.Red;
                    gvGALDATRA_ReceivedCheckBalanceAging_AllDetails.OptionsView.ShowGroupPanel = true;
                    gvGALDATRA_ReceivedCheckBalanceAging_AllDetails.ShowFindPanel();

                    // The whole transaction set is fetched once here. The lower grid is afterwards
                    // narrowed through its auto-filter row, never by a new query.
                    dtCheckCardDetails = dbt.Finance_GALDATRA_CheckTransactions("", "ZZZ", "", "ZZZ");

                    // ReadOnly is cleared on every column so the loop below can overwrite cells in
                    // columns that arrived read-only.
                    foreach (DataColumn c in dtCheckCardDetails.Columns)
                        c.ReadOnly = false;
                    foreach (DataColumn c in dtCheckCardDetails.Columns)
                    {
                        c.ReadOnly = false;
                        // In double columns, an exact zero is replaced with DBNull so the cell
                        // shows blank. For example, a row with 0 in one amount column and 250 in
                        // another displays only the 250.
                        if (c.DataType == typeof(double))
                        {
                            foreach (DataRow r in dtCheckCardDetails.Rows)
                            {
                                if (r[c.ColumnName] != DBNull.Value)
                                {
                                    if (Convert.ToDouble(r[c.ColumnName]) == 0)
                                    {
                                        r[c.ColumnName] = DBNull.Value;
                                    }
                                }
                            }
                        }
                    }

                    // The same reset-then-bind sequence as for the upper grid, so the columns come
                    // from dtCheckCardDetails' schema.
                    gcGALDATRA_ReceivedCheckBalanceAging_AllDetailsCheckCardDetails.DataSource = null;
                    gvGALDATRA_ReceivedCheckBalanceAging_AllDetailsCheckCardDetails.Columns.Clear();
                    gcGALDATRA_ReceivedCheckBalanceAging_AllDetailsCheckCardDetails.DataSource = dtCheckCardDetails;
                    // If the table has no columns, the grid generates none and these column
                    // lookups are skipped.
                    if (gvGALDATRA_ReceivedCheckBalanceAging_AllDetailsCheckCardDetails.Columns.Count > 0)
                    {
                        // "Modül Kodu" is hidden but kept, because the lower grid's menu reads it
                        // to choose the module to open.
                        gvGALDATRA_ReceivedCheckBalanceAging_AllDetailsCheckCardDetails.Columns["Modül Kodu"].Visible = false;
                        /////////////////////////////////
                        for (int col = 0; col < gvGALDATRA_ReceivedCheckBalanceAging_AllDetailsCheckCardDetails.Columns.Count; col++)
                        {
                            // Only double columns are formatted and summed here; unlike the upper
                            // grid, decimal columns are left as they are.
                            if (gvGALDATRA_ReceivedCheckBalanceAging_AllDetailsCheckCardDetails.Columns[col].ColumnType == typeof(double))
                            {
                                uf.NumericColumn(gvGALDATRA_ReceivedCheckBalanceAging_AllDetailsCheckCardDetails, gvGALDATRA_ReceivedCheckBalanceAging_AllDetailsCheckCardDetails.Columns[col].FieldName, "{0:n2}");
                                uf.NumericColumnSummary(gvGALDATRA_ReceivedCheckBalanceAging_AllDetailsCheckCardDetails, gvGALDATRA_ReceivedCheckBalanceAging_AllDetailsCheckCardDetails.Columns[col].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                            }
                        }
                    }
                    uf.PrepareGrid(Login.CurrentUser, gcGALDATRA_ReceivedCheckBalanceAging_AllDetailsCheckCardDetails);
                    // Equals makes the card-number filter an exact match rather than a partial
                    // text match. The auto-filter row, footer and filter panel are then hidden, so
                    // the filter is set only in code and the user cannot see or clear it.
                    gvGALDATRA_ReceivedCheckBalanceAging_AllDetailsCheckCardDetails.Columns["Çek Kart No"].OptionsFilter.AutoFilterCondition = AutoFilterCondition.Equals;
                    gvGALDATRA_ReceivedCheckBalanceAging_AllDetailsCheckCardDetails.OptionsView.ShowAutoFilterRow = false;
                    gvGALDATRA_ReceivedCheckBalanceAging_AllDetailsCheckCardDetails.OptionsView.ShowFooter = false;
                    gvGALDATRA_ReceivedCheckBalanceAging_AllDetailsCheckCardDetails.ViewCaption = "";
                    gvGALDATRA_ReceivedCheckBalanceAging_AllDetailsCheckCardDetails.OptionsView.ShowViewCaption = false;
                    gvGALDATRA_ReceivedCheckBalanceAging_AllDetailsCheckCardDetails.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
                    // Filters on a single space instead of leaving the grid unfiltered, so the
                    // full transaction list is not shown before a check row is focused.
                    gvGALDATRA_ReceivedCheckBalanceAging_AllDetailsCheckCardDetails.SetRowCellValue(GridControl.AutoFilterRowHandle, "Çek Kart No", " ");

                    // Focusing the first data row raises FocusedRowChanged, which fills the lower
                    // grid and the images for that row.
                    if (gvGALDATRA_ReceivedCheckBalanceAging_AllDetails.DataRowCount > 0)
                        gvGALDATRA_ReceivedCheckBalanceAging_AllDetails.FocusedRowHandle = 0;
                }
            }

            }
            finally
            {
                // Runs whether or not setup threw.
                SplashScreenManager.CloseOverlayForm(splash);
            }

            // Turning off the default look-and-feel lets this form use its own skin: the user's
            // sub-style when one is set, otherwise "DevExpress Style".
            LookAndFeel.UseDefaultLookAndFeel = false;
            if (!string.IsNullOrWhiteSpace(Login.CurrentUser.LookAndFeelStyleSub))
                LookAndFeel.SetSkinStyle(Login.CurrentUser.LookAndFeelStyleSub);
            else
                LookAndFeel.SetSkinStyle("DevExpress Style");
        }

        /// <summary>
        /// Only group rows are restyled, enlarged and bold; data rows keep the view's appearance.
        /// </summary>
        private void gvGALDATRA_ReceivedCheckBalanceAging_AllDetails_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView view = sender as GridView;
            if (view.IsGroupRow(e.RowHandle))
            {
                e.Appearance.Font = new Font("Tahoma", 20F, FontStyle.Bold);
                e.Appearance.FontSizeDelta = 2;
            }
        }
        /// <summary>
        /// The lower panel is reset first: the filter goes back to a single space, the caption is
        /// hidden and both images are cleared. A group row (negative handle) or a row without a
        /// card number therefore leaves the panel blank.
        /// </summary>
        private void gvGALDATRA_ReceivedCheckBalanceAging_AllDetails_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            gvGALDATRA_ReceivedCheckBalanceAging_AllDetailsCheckCardDetails.SetRowCellValue(GridControl.AutoFilterRowHandle, "Çek Kart No", " ");
            gvGALDATRA_ReceivedCheckBalanceAging_AllDetailsCheckCardDetails.ViewCaption = "";
            gvGALDATRA_ReceivedCheckBalanceAging_AllDetailsCheckCardDetails.OptionsView.ShowViewCaption = false;
            peCheck1.Image = null;
            peCheck2.Image = null;

            GridView view = sender as GridView;
            if (e.FocusedRowHandle > -1)
            {
                string No = "";
                // A DBNull card number leaves No empty, which skips the rest.
                if (view.GetRowCellValue(e.FocusedRowHandle, "Çek Kart No") != DBNull.Value)
                    No = view.GetRowCellValue(e.FocusedRowHandle, "Çek Kart No").ToString();

                if (!string.IsNullOrWhiteSpace(No))
                {
                    // For a card number "A12", the caption reads "A12 Numaralı Çek Kartı
                    // Hareketleri", and the Equals filter leaves only that card's transactions.
                    gvGALDATRA_ReceivedCheckBalanceAging_AllDetailsCheckCardDetails.ViewCaption = No + " Numaralı Çek Kartı Hareketleri";
                    gvGALDATRA_ReceivedCheckBalanceAging_AllDetailsCheckCardDetails.OptionsView.ShowViewCaption = true;
                    gvGALDATRA_ReceivedCheckBalanceAging_AllDetailsCheckCardDetails.SetRowCellValue(GridControl.AutoFilterRowHandle, "Çek Kart No", No);
                    // Images are looked up as the card number plus "-1.jpg" or "-2.jpg" in a fixed
                    // share folder, so card "A12" loads "A12-1.jpg" into peCheck1 and "A12-2.jpg"
                    // into peCheck2. A missing file leaves that picture empty.
                    if (File.Exists(@"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + No + "-1.jpg"))
                    {
                        using (var bmpTemp = new Bitmap(@"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + No + "-1.jpg"))
                        {
                            // The loaded bitmap is copied into a new Bitmap and the file-backed
                            // one is disposed, so GDI+ does not keep the image file open while it
                            // is displayed.
                            peCheck1.Image = new Bitmap(bmpTemp);
                        }
                    }
                    if (File.Exists(@"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + No + "-2.jpg"))
                    {
                        using (var bmpTemp = new Bitmap(@"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + No + "-2.jpg"))
                        {
                            peCheck2.Image = new Bitmap(bmpTemp);
                        }
                    }
                }
            }
        }

        private void peCheck1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Does nothing unless FocusedRowChanged loaded an image. The path is rebuilt from the
            // focused row's card number with the same "-1.jpg" suffix, and the file is opened with
            // Process.Start.
            PictureEdit pe = sender as PictureEdit;
            if (pe.Image == null) return;
            string filePath = @"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + gvGALDATRA_ReceivedCheckBalanceAging_AllDetails.GetRowCellValue(gvGALDATRA_ReceivedCheckBalanceAging_AllDetails.FocusedRowHandle, "Çek Kart No").ToString() + "-1.jpg";
            if (File.Exists(filePath))
            {
                Process.Start(filePath);
            }
        }

        private void peCheck2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Same as the first picture, but for the "-2.jpg" file shown in peCheck2.
            PictureEdit pe = sender as PictureEdit;
            if (pe.Image == null) return;
            string filePath = @"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + gvGALDATRA_ReceivedCheckBalanceAging_AllDetails.GetRowCellValue(gvGALDATRA_ReceivedCheckBalanceAging_AllDetails.FocusedRowHandle, "Çek Kart No").ToString() + "-2.jpg";
            if (File.Exists(filePath))
            {
                Process.Start(filePath);
            }
        }

        /// <summary>
        /// "Belgeyi Aç" is added for any focused data row. The account items depend on which column
        /// has focus: a field name containing "Veren" uses "Veren Hesap Kodu", and one containing
        /// "Alan" uses "Alan Hesap Kodu". Because "Veren" is tested first, a name containing both
        /// goes to the "Veren" branch.
        /// </summary>
        private void gvGALDATRA_ReceivedCheckBalanceAging_AllDetailsCheckCardDetails_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.HitInfo.InRow)
            {
                if (e.MenuType == GridMenuType.Row)
                {
                    if (view.FocusedRowHandle > -1)
                    {
                        // Stays empty, so the order and transaction actions below receive an empty
                        // stock value.
                        string Stock = "";
                        string Module = view.GetRowCellValue(view.FocusedRowHandle, "Modül Kodu").ToString();
                        string Doc = view.GetRowCellValue(view.FocusedRowHandle, "Belge No").ToString();
                        e.Menu.Items.Add(new DXMenuItem("Belgeyi Aç", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Belge No", Module, Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
                        if (view.FocusedColumn.FieldName.Contains("Veren"))
                        {
                            string Current = view.GetRowCellValue(view.FocusedRowHandle, "Veren Hesap Kodu").ToString();
                            // Single quotes in the account code are doubled before it goes into
                            // the SQL literal. The account items are added only when CARI00
                            // returns a row for that code with AP10 = 1 and CODETYPE 'D'.
                            if (dbt.Run_RunSQLQueryERP("select * from CARI00 where KOD = '" + Current.Replace("'", "''") + "' and AP10 = 1 AND CODETYPE = 'D'", true).Rows.Count > 0)
                            {
                                e.Menu.Items.Add(new DXMenuItem("Cari Hesap Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, Current, "CARI00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
                                e.Menu.Items.Add(new DXMenuItem("Cari Ekstre", (subsender, sube) => uf.GALDATRA_CurrentExtract(subsender, sube, Current, false)));
                                e.Menu.Items.Add(new DXMenuItem("Satış Siparişleri", (subsender, sube) => uf.GALDATRA_SalesOrders(subsender, sube, Current, Stock)));
                                e.Menu.Items.Add(new DXMenuItem("Satınalma Siparişleri", (subsender, sube) => uf.GALDATRA_PurchaseOrders(subsender, sube, Current, Stock)));
                                e.Menu.Items.Add(new DXMenuItem("Kontakt Kartları", (subsender, sube) => uf.GALDATRA_ContactCards(subsender, sube, Current, Current, null, null)));
                                e.Menu.Items.Add(new DXMenuItem("Satış Hareketleri", (subsender, sube) => uf.GALDATRA_SalesTransactions(subsender, sube, Current, Stock)));
                                e.Menu.Items.Add(new DXMenuItem("Satınalma Hareketleri", (subsender, sube) => uf.GALDATRA_PurchaseTransactions(subsender, sube, Current, Stock)));
                                // The range runs from January 1 of the year held in Period up to
                                // the current moment, so Period must parse as an integer year.
                                e.Menu.Items.Add(new DXMenuItem("Giriş Kontrol", (subsender, sube) => uf.GALDATRA_IncomingControl(subsender, sube, Current, Current, Stock, Stock, new DateTime(Convert.ToInt32(DBTasks.ERPConnectionInformations.Period), 1, 1), DateTime.Now, "")));
                                e.Menu.Items.Add(new DXMenuItem("Cari Özet", (subsender, sube) => uf.GALDATRA_CurrentBalanceSummary(subsender, sube, Current)));
                                e.Menu.Items.Add(new DXMenuItem("Önceki Yıl Cari Hesap Ekstresi", (subsender, sube) => uf.GALDATRA_CurrentExtract(subsender, sube, Current, true)));
                                e.Menu.Items.Add(new DXMenuItem("Mutabakat Maili Gönder", (subsender, sube) => uf.GALDATRA_SendConsensus(subsender, sube, Current)));
                            }
                        }
                        else if (view.FocusedColumn.FieldName.Contains("Alan"))
                        {
                            string Current = view.GetRowCellValue(view.FocusedRowHandle, "Alan Hesap Kodu").ToString();
                            // Same lookup as the "Veren" branch; this branch only lists sales and
                            // purchase orders in the opposite order.
                            if (dbt.Run_RunSQLQueryERP("select * from CARI00 where KOD = '" + Current.Replace("'", "''") + "' and AP10 = 1 AND CODETYPE = 'D'", true).Rows.Count > 0)
                            {
                                e.Menu.Items.Add(new DXMenuItem("Cari Hesap Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, Current, "CARI00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
                                e.Menu.Items.Add(new DXMenuItem("Cari Ekstre", (subsender, sube) => uf.GALDATRA_CurrentExtract(subsender, sube, Current, false)));
                                e.Menu.Items.Add(new DXMenuItem("Satınalma Siparişleri", (subsender, sube) => uf.GALDATRA_PurchaseOrders(subsender, sube, Current, Stock)));
                                e.Menu.Items.Add(new DXMenuItem("Satış Siparişleri", (subsender, sube) => uf.GALDATRA_SalesOrders(subsender, sube, Current, Stock)));
                                e.Menu.Items.Add(new DXMenuItem("Kontakt Kartları", (subsender, sube) => uf.GALDATRA_ContactCards(subsender, sube, Current, Current, null, null)));
                                e.Menu.Items.Add(new DXMenuItem("Satış Hareketleri", (subsender, sube) => uf.GALDATRA_SalesTransactions(subsender, sube, Current, Stock)));
                                e.Menu.Items.Add(new DXMenuItem("Satınalma Hareketleri", (subsender, sube) => uf.GALDATRA_PurchaseTransactions(subsender, sube, Current, Stock)));
                                e.Menu.Items.Add(new DXMenuItem("Giriş Kontrol", (subsender, sube) => uf.GALDATRA_IncomingControl(subsender, sube, Current, Current, Stock, Stock, new DateTime(Convert.ToInt32(DBTasks.ERPConnectionInformations.Period), 1, 1), DateTime.Now, "")));
                                e.Menu.Items.Add(new DXMenuItem("Cari Özet", (subsender, sube) => uf.GALDATRA_CurrentBalanceSummary(subsender, sube, Current)));
                                e.Menu.Items.Add(new DXMenuItem("Önceki Yıl Cari Hesap Ekstresi", (subsender, sube) => uf.GALDATRA_CurrentExtract(subsender, sube, Current, true)));
                                e.Menu.Items.Add(new DXMenuItem("Mutabakat Maili Gönder", (subsender, sube) => uf.GALDATRA_SendConsensus(subsender, sube, Current)));
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribed by the designer but leaves cell appearance unchanged.
        /// </summary>
        private void gvGALDATRA_ReceivedCheckBalanceAging_AllDetailsCheckCardDetails_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
        }

        /// <summary>
        /// Subscribed by the designer; it does no drawing, so headers draw as usual.
        /// </summary>
        private void gvGALDATRA_ReceivedCheckBalanceAging_AllDetails_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
        }

        /// <summary>
        /// Subscribed by the designer but leaves cell appearance unchanged.
        /// </summary>
        private void gvGALDATRA_ReceivedCheckBalanceAging_AllDetails_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
        }

        /// <summary>
        /// Computes the "Fark (gün)" summaries as an average weighted by "TL Tutar". The group and
        /// total branches differ only in which rows they read. Example: rows (10 days, 100) and (40
        /// days, 300) give 13000 / 400 = 32.5, which Convert.ToInt32 rounds to even, giving 32. A
        /// row with an amount but no day value adds to the divisor only, so adding (null, 100)
        /// gives 13000 / 500 = 26.
        /// </summary>
        private void gvGALDATRA_ReceivedCheckBalanceAging_AllDetails_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            if (e.IsGroupSummary)
            {
                if (new string[] { "Fark (gün)" }.Contains((e.Item as GridSummaryItem).FieldName))
                {
                    // TotalValueReady marks the value as final, so the grid does not call back for
                    // each row of this item.
                    e.TotalValueReady = true;
                    GridView view = sender as GridView;
                    int Result = 0;
                    if (view.DataRowCount > 0)
                    {
                        // The data rows of this group, including those inside nested groups, are
                        // weighted together.
                        DataTable dt = uf.GetGroupDataTable(view, e.GroupRowHandle);
                        double Total = 0;
                        double Amount = 0;
                        foreach (DataRow r in dt.Rows)
                        {
                            if ((r["Fark (gün)"] != DBNull.Value) && (r["TL Tutar"] != DBNull.Value))
                            {
                                Total += Convert.ToDouble(r["Fark (gün)"]) * Convert.ToDouble(r["TL Tutar"]);
                            }
                            if (r["TL Tutar"] != DBNull.Value)
                            {
                                Amount += Convert.ToDouble(r["TL Tutar"]);
                            }
                        }
                        // When all amounts are missing or sum to zero, no division happens and the
                        // summary shows 0.
                        if (Amount != 0)
                        {
                            Result = Convert.ToInt32(Total / Amount);
                        }
                    }
                    e.TotalValue = Result;


                    e.TotalValueReady = true;
                }
            }
            else
            {
                if (new string[] { "Fark (gün)"}.Contains((e.Item as GridSummaryItem).FieldName))
                {
                    e.TotalValueReady = true;
                    GridView view = sender as GridView;
                    int Result = 0;
                    if (view.DataRowCount > 0)
                    {
                        // Total-footer variant: all data rows of the view are weighted together
                        // rather than one group's rows.
                        DataTable dt = uf.GetDataTable(view);
                        double Total = 0;
                        double Amount = 0;
                        foreach (DataRow r in dt.Rows)
                        {
                            if ((r["Fark (gün)"] != DBNull.Value) && (r["TL Tutar"] != DBNull.Value))
                            {
                                Total += Convert.ToDouble(r["Fark (gün)"]) * Convert.ToDouble(r["TL Tutar"]);
                            }
                            if (r["TL Tutar"] != DBNull.Value)
                            {
                                Amount += Convert.ToDouble(r["TL Tutar"]);
                            }
                        }
                        if (Amount != 0)
                        {
                            Result = Convert.ToInt32(Total / Amount);
                        }
                    }
                    e.TotalValue = Result;
                    e.TotalValueReady = true;
                }
            }
        }
    }
}
