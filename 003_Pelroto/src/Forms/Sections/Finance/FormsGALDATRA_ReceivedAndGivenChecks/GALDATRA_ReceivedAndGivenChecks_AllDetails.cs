/*
 * Shows a caller-supplied table of check movements in an upper grid grouped by a caller-chosen
 * column, and below it the transactions of the focused row's check card plus two scanned check
 * images. The constructor only stores the table and the grouping column name. Load binds and
 * formats both grids and fetches the full check-transaction table once. Each focus change in the
 * upper grid then narrows the lower grid to the focused card number through its hidden auto-filter
 * row and reloads the images from a shared folder. Context menus on both grids launch ERP modules
 * or other reports for the focused row's account or document.
 */
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraSplashScreen;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Pelroto.Forms.Sections.Finance.FormsGALDATRA_ReceivedAndGivenChecks
{
    /// <summary>
    /// The upper grid, the lower grid and both picture edits share one focused-row state: every
    /// image and filter action reads the card number of the upper grid's focused row.
    /// </summary>
    public class GALDATRA_ReceivedAndGivenChecks_AllDetails : Classes.CustomXtraForm
    {
        /// <summary>
        /// F1 with no modifier opens Help for this form's Name; the key still goes to the base so
        /// normal dialog-key handling continues.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (ModifierKeys == Keys.None && keyData == Keys.F1) new Help(Name).ShowDialog();
            return base.ProcessDialogKey(keyData);
        }
        Classes.DBTasks dbt = new Classes.DBTasks();
        Classes.UsefulFunctions uf = new Classes.UsefulFunctions();
        /// <summary>
        /// Rows to list, bound to the upper grid as given; Load formats and groups them only when
        /// the table is non-null and has rows.
        /// </summary>
        DataTable dt;
        /// <summary>
        /// Column name used as the single grouping level in Load; it must name a column of dt.
        /// </summary>
        string GroupVal;
        /// <summary>
        /// Every check transaction, loaded once in Load and then only filtered per focused row,
        /// never reloaded.
        /// </summary>
        DataTable dtCheckCardDetails = new DataTable();
        /// <summary>
        /// Nothing is queried here; all binding waits for Load so the grids exist and the overlay
        /// can cover the work.
        /// </summary>
        public GALDATRA_ReceivedAndGivenChecks_AllDetails(DataTable dt, string GroupVal)
        {
            InitializeComponent();
            this.dt = dt;
            this.GroupVal = GroupVal;
        }

        /// <summary>
        /// Builds the row context menu of the upper grid from the focused row, which is not
        /// necessarily the row under the cursor.
        /// </summary>
        private void gvGALDATRA_ReceivedAndGivenChecks_AllDetails_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.HitInfo.InRow)
            {
                if (e.MenuType == GridMenuType.Row)
                {
                    // Group rows have negative handles, so this also keeps the menu plain when a
                    // group row is focused.
                    if (view.FocusedRowHandle > -1)
                    {
                        // The account code is captured when the menu opens, so each item acts on
                        // this row even if focus moves before the click.
                        string Current = view.GetRowCellValue(view.FocusedRowHandle, "Cari Hesap Kodu").ToString();
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Ekstre", new EventHandler((object subsender, EventArgs sube) => uf.GALDATRA_CurrentExtract(subsender, sube, Current, false))));
                        // Receives the column name, the ERP module code, the launcher path under
                        // the company's ERP application path, the company name and the period.
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Hesap Kartı", new EventHandler((object subsender, EventArgs sube) => uf.RunERPModule(subsender, sube, view, "Cari Hesap Kodu", "CARI00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, Classes.DBTasks.ERPConnectionInformations.Period))));
                        // Unlike the other items, the module code is read inside the lambda, so it
                        // comes from whichever row is focused at click time.
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Belgeyi Aç", new EventHandler((object subsender, EventArgs sube) => uf.RunERPModule(subsender, sube, view, "Belge No", view.GetRowCellValue(view.FocusedRowHandle, "Modül Kodu").ToString(), Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, Classes.DBTasks.ERPConnectionInformations.Period))));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Çek Kartı", new EventHandler((object subsender, EventArgs sube) => uf.RunERPModule(subsender, sube, view, "Çek Kart No", "CKSN02", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, Classes.DBTasks.ERPConnectionInformations.Period))));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Kontakt Kartları", new EventHandler((object subsender, EventArgs sube) => uf.GALDATRA_ContactCards(subsender, sube, Current, Current, null, null))));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Özet", new EventHandler((object subsender, EventArgs sube) => uf.GALDATRA_CurrentBalanceSummary(subsender, sube, Current))));
                        // Same call as the "Cari Ekstre" item except for the true flag, which is
                        // what distinguishes this previous-year item.
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Önceki Yıl Cari Hesap Ekstresi", new EventHandler((object subsender, EventArgs sube) => uf.GALDATRA_CurrentExtract(subsender, sube, Current, true))));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Mutabakat Maili Gönder", new EventHandler((object subsender, EventArgs sube) => uf.GALDATRA_SendConsensus(subsender, sube, Current))));
                    }
                }
            }
        }

        /// <summary>
        /// Binds the upper grid, sets up grouping and summaries, then loads and prepares the lower
        /// grid, all behind a black overlay.
        /// </summary>
        private void GALDATRA_ReceivedAndGivenChecks_AllDetails_Load(object sender, EventArgs e)
        {
            IOverlaySplashScreenHandle Handle = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions() { BackColor = System.Drawing.Color.Black });
            try
            {
            // Clearing DataSource and Columns before rebinding makes the grid build its columns
            // from dt's schema, which the type checks below depend on.
            gcGALDATRA_ReceivedAndGivenChecks_AllDetails.DataSource = null;
            gvGALDATRA_ReceivedAndGivenChecks_AllDetails.Columns.Clear();
            gcGALDATRA_ReceivedAndGivenChecks_AllDetails.DataSource = dt;
            // When dt is null or empty, the upper grid stays bound but ungrouped and unformatted,
            // and the lower grid is never loaded.
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    // Each double or decimal column gets numeric formatting, a total summary and a
                    // group sum.
                    foreach (GridColumn dcGALDATRA_Logo1ObjectAddressesWithNoPostalCode in gvGALDATRA_ReceivedAndGivenChecks_AllDetails.Columns)
                    {
                        if (dcGALDATRA_Logo1ObjectAddressesWithNoPostalCode.ColumnType == typeof(double) || dcGALDATRA_Logo1ObjectAddressesWithNoPostalCode.ColumnType == typeof(decimal))
                        {
                            uf.NumericColumn(gvGALDATRA_ReceivedAndGivenChecks_AllDetails, dcGALDATRA_Logo1ObjectAddressesWithNoPostalCode.FieldName);
                            uf.NumericColumnSummary(gvGALDATRA_ReceivedAndGivenChecks_AllDetails, dcGALDATRA_Logo1ObjectAddressesWithNoPostalCode.FieldName);
                            GridGroupSummaryItem GroupItem = new GridGroupSummaryItem();
                            GroupItem.FieldName = dcGALDATRA_Logo1ObjectAddressesWithNoPostalCode.FieldName;
                            // Binding the group item to its own column puts the sum under that
                            // column in each group footer rather than in the group row text.
                            GroupItem.ShowInGroupColumnFooter = dcGALDATRA_Logo1ObjectAddressesWithNoPostalCode;
                            GroupItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                            GroupItem.DisplayFormat = "{0:n2}";
                            gvGALDATRA_ReceivedAndGivenChecks_AllDetails.GroupSummary.Add(GroupItem);
                        }
                    }
                    // BeginSort and EndSort wrap the regrouping so it is applied in one pass;
                    // ClearGrouping drops any earlier grouping so GroupVal is the only level.
                    gvGALDATRA_ReceivedAndGivenChecks_AllDetails.BeginSort();
                    gvGALDATRA_ReceivedAndGivenChecks_AllDetails.ClearGrouping();
                    gvGALDATRA_ReceivedAndGivenChecks_AllDetails.Columns[GroupVal].GroupIndex = 0;
                    gvGALDATRA_ReceivedAndGivenChecks_AllDetails.EndSort();
                    // "Portföy" must exist in dt.
                    gvGALDATRA_ReceivedAndGivenChecks_AllDetails.Columns["Portföy"].Visible = false;
                    uf.PrepareGrid(Login.CurrentUser, gcGALDATRA_ReceivedAndGivenChecks_AllDetails);
                    // Expanding runs after grouping; groups would otherwise start collapsed.
                    gvGALDATRA_ReceivedAndGivenChecks_AllDetails.ExpandAllGroups();
                    gvGALDATRA_ReceivedAndGivenChecks_AllDetails.Appearance.GroupFooter.Font = new System.Drawing.Font("Tahoma", 8f, System.Drawing.FontStyle.Bold);
                    gvGALDATRA_ReceivedAndGivenChecks_AllDetails.Appearance.GroupRow.ForeColor = System.Drawing.Color.Red;
                    gvGALDATRA_ReceivedAndGivenChecks_AllDetails.OptionsView.ShowGroupPanel = true;
                    gvGALDATRA_ReceivedAndGivenChecks_AllDetails.ShowFindPanel();
                    // Called with the bounds "" and "ZZZ" for both argument pairs; the whole
                    // result stays in memory and is filtered per row instead of being queried per
                    // row.
                    dtCheckCardDetails = dbt.Finance_GALDATRA_CheckTransactions("", "ZZZ", "", "ZZZ");
                    foreach (DataColumn column in dtCheckCardDetails.Columns)
                        column.ReadOnly = false;
                    // ReadOnly is cleared first because writing DBNull into a read-only column
                    // throws.
                    foreach (DataColumn column in dtCheckCardDetails.Columns)
                    {
                        column.ReadOnly = false;
                        // Zero amounts in double columns become DBNull so those cells show blank;
                        // for example 0.0 turns empty while 1250.5 stays. Sums ignore nulls, so
                        // totals are unchanged.
                        if (column.DataType == typeof(double))
                        {
                            foreach (DataRow row in dtCheckCardDetails.Rows)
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
                    // Same clear-then-rebind step as the upper grid so the lower grid's columns
                    // follow dtCheckCardDetails.
                    gcGALDATRA_ReceivedAndGivenChecks_AllDetailsCheckCardDetails.DataSource = null;
                    gvGALDATRA_ReceivedAndGivenChecks_AllDetailsCheckCardDetails.Columns.Clear();
                    gcGALDATRA_ReceivedAndGivenChecks_AllDetailsCheckCardDetails.DataSource = dtCheckCardDetails;
                    if (gvGALDATRA_ReceivedAndGivenChecks_AllDetailsCheckCardDetails.Columns.Count > 0)
                    {
                        // "Modül Kodu" is hidden but still read by the lower grid's context menu
                        // to open the document.
                        gvGALDATRA_ReceivedAndGivenChecks_AllDetailsCheckCardDetails.Columns["Modül Kodu"].Visible = false;
                        for (int i = 0; i < gvGALDATRA_ReceivedAndGivenChecks_AllDetailsCheckCardDetails.Columns.Count; i++)
                        {
                            // Only double columns are formatted here, while the upper grid also
                            // handles decimal.
                            if (gvGALDATRA_ReceivedAndGivenChecks_AllDetailsCheckCardDetails.Columns[i].ColumnType == typeof(double))
                            {
                                uf.NumericColumn(gvGALDATRA_ReceivedAndGivenChecks_AllDetailsCheckCardDetails, gvGALDATRA_ReceivedAndGivenChecks_AllDetailsCheckCardDetails.Columns[i].FieldName);
                                uf.NumericColumnSummary(gvGALDATRA_ReceivedAndGivenChecks_AllDetailsCheckCardDetails, gvGALDATRA_ReceivedAndGivenChecks_AllDetailsCheckCardDetails.Columns[i].FieldName);
                            }
                        }
                    }
                    uf.PrepareGrid(Login.CurrentUser, gcGALDATRA_ReceivedAndGivenChecks_AllDetailsCheckCardDetails);
                    // Equals makes the card-number filter an exact match, so card "12" does not
                    // also show rows of card "123".
                    gvGALDATRA_ReceivedAndGivenChecks_AllDetailsCheckCardDetails.Columns["Çek Kart No"].OptionsFilter.AutoFilterCondition = AutoFilterCondition.Equals;
                    // The auto-filter row is hidden, yet a value written into its cell still
                    // filters; FocusedRowChanged uses this to narrow the lower grid.
                    gvGALDATRA_ReceivedAndGivenChecks_AllDetailsCheckCardDetails.OptionsView.ShowAutoFilterRow = false;
                    gvGALDATRA_ReceivedAndGivenChecks_AllDetailsCheckCardDetails.OptionsView.ShowFooter = false;
                    gvGALDATRA_ReceivedAndGivenChecks_AllDetailsCheckCardDetails.ViewCaption = "";
                    gvGALDATRA_ReceivedAndGivenChecks_AllDetailsCheckCardDetails.OptionsView.ShowViewCaption = false;
                    // The filter panel is never shown, so the user cannot see or clear the card
                    // filter.
                    gvGALDATRA_ReceivedAndGivenChecks_AllDetailsCheckCardDetails.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
                    // Seeds the filter with a single space, the same cleared state
                    // FocusedRowChanged writes before looking at a new row.
                    gvGALDATRA_ReceivedAndGivenChecks_AllDetailsCheckCardDetails.SetRowCellValue(GridControl.AutoFilterRowHandle, "Çek Kart No", " ");
                    // Moves focus to the first data row so FocusedRowChanged can fill the lower
                    // grid and images for it.
                    if (gvGALDATRA_ReceivedAndGivenChecks_AllDetails.DataRowCount > 0) gvGALDATRA_ReceivedAndGivenChecks_AllDetails.FocusedRowHandle = 0;
                }
            }
            // The overlay is closed on every path, also when an exception is thrown earlier in
            // Load.
            }
            finally
            {
                SplashScreenManager.CloseOverlayForm(Handle);
            }
            // The skin is applied after the overlay closes: the user's sub-style when one is set,
            // otherwise "DevExpress Style".
            LookAndFeel.UseDefaultLookAndFeel = false;
            if (!string.IsNullOrWhiteSpace(Login.CurrentUser.LookAndFeelStyleSub)) LookAndFeel.SetSkinStyle(Login.CurrentUser.LookAndFeelStyleSub);
            else LookAndFeel.SetSkinStyle("DevExpress Style");
        }

        /// <summary>
        /// Only group rows are restyled; data rows keep the view's normal appearance.
        /// </summary>
        private void gvGALDATRA_ReceivedAndGivenChecks_AllDetails_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView view = sender as GridView;
            if (view.IsGroupRow(e.RowHandle))
            {
                // Bold 20-point Tahoma is set, and FontSizeDelta then adds 2 more points.
                e.Appearance.Font = new System.Drawing.Font("Tahoma", 20f, System.Drawing.FontStyle.Bold);
                e.Appearance.FontSizeDelta = 2;
            }
        }

        /// <summary>
        /// Resets the filter, caption and both images first, so a row without a card number leaves
        /// the lower area cleared.
        /// </summary>
        private void gvGALDATRA_ReceivedAndGivenChecks_AllDetails_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            gvGALDATRA_ReceivedAndGivenChecks_AllDetailsCheckCardDetails.SetRowCellValue(GridControl.AutoFilterRowHandle, "Çek Kart No", " ");
            gvGALDATRA_ReceivedAndGivenChecks_AllDetailsCheckCardDetails.ViewCaption = "";
            gvGALDATRA_ReceivedAndGivenChecks_AllDetailsCheckCardDetails.OptionsView.ShowViewCaption = false;
            peCheck1.Image = null;
            peCheck2.Image = null;
            GridView view = sender as GridView;
            // Group rows have negative handles and stop here after the reset.
            if (e.FocusedRowHandle > -1)
            {
                string CheckCardNo = "";
                // A DBNull card number leaves CheckCardNo empty, so nothing is filtered or loaded.
                if (view.GetRowCellValue(e.FocusedRowHandle, "Çek Kart No") != DBNull.Value) CheckCardNo = view.GetRowCellValue(e.FocusedRowHandle, "Çek Kart No").ToString();
                if (!string.IsNullOrWhiteSpace(CheckCardNo))
                {
                    gvGALDATRA_ReceivedAndGivenChecks_AllDetailsCheckCardDetails.ViewCaption = CheckCardNo + " Numaralı Çek Kartı Hareketleri";
                    gvGALDATRA_ReceivedAndGivenChecks_AllDetailsCheckCardDetails.OptionsView.ShowViewCaption = true;
                    // Writing the number into the auto-filter cell applies the Equals filter set
                    // in Load, leaving only this card's transactions.
                    gvGALDATRA_ReceivedAndGivenChecks_AllDetailsCheckCardDetails.SetRowCellValue(GridControl.AutoFilterRowHandle, "Çek Kart No", CheckCardNo);

                    // Images are named "<card number>-1.jpg" for peCheck1 and "-2.jpg" for
                    // peCheck2.
                    if (File.Exists(@"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + CheckCardNo + "-1.jpg"))
                    {
                        // A Bitmap opened from a file keeps that file locked while it lives;
                        // copying it into a new Bitmap lets the using block release the file while
                        // the picture edit keeps the copy.
                        using (System.Drawing.Bitmap CreatedImage = new System.Drawing.Bitmap(@"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + CheckCardNo + "-1.jpg"))
                        {
                            System.Drawing.Image img = new System.Drawing.Bitmap(CreatedImage);
                            peCheck1.Image = img;
                        }
                    }
                    if (File.Exists(@"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + CheckCardNo + "-2.jpg"))
                    {
                        using (System.Drawing.Bitmap CreatedImage = new System.Drawing.Bitmap(@"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + CheckCardNo + "-2.jpg"))
                        {
                            System.Drawing.Image img = new System.Drawing.Bitmap(CreatedImage);
                            peCheck2.Image = img;
                        }
                    }

                    if (File.Exists(@"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + CheckCardNo + "-1.jpg"))
                    {
                        using (System.Drawing.Bitmap CreatedImage = new System.Drawing.Bitmap(@"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + CheckCardNo + "-1.jpg"))
                        {
                            System.Drawing.Image img = new System.Drawing.Bitmap(CreatedImage);
                            peCheck1.Image = img;
                        }
                    }
                    if (File.Exists(@"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + CheckCardNo + "-2.jpg"))
                    {
                        using (System.Drawing.Bitmap CreatedImage = new System.Drawing.Bitmap(@"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + CheckCardNo + "-2.jpg"))
                        {
                            System.Drawing.Image img = new System.Drawing.Bitmap(CreatedImage);
                            peCheck2.Image = img;
                        }
                    }
                    if (File.Exists(@"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + CheckCardNo + "-1.jpg"))
                    {
                        using (System.Drawing.Bitmap CreatedImage = new System.Drawing.Bitmap(@"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + CheckCardNo + "-1.jpg"))
                        {
                            System.Drawing.Image img = new System.Drawing.Bitmap(CreatedImage);
                            peCheck1.Image = img;
                        }
                    }
                    if (File.Exists(@"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + CheckCardNo + "-2.jpg"))
                    {
                        using (System.Drawing.Bitmap CreatedImage = new System.Drawing.Bitmap(@"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + CheckCardNo + "-2.jpg"))
                        {
                            System.Drawing.Image img = new System.Drawing.Bitmap(CreatedImage);
                            peCheck2.Image = img;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens the front image file in the system's default viewer; nothing happens if no image
        /// is shown.
        /// </summary>
        private void peCheck1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            PictureEdit view = sender as PictureEdit;
            if (view.Image == null) return;
            // The path is rebuilt from the upper grid's focused card number at click time, not
            // from where the shown image came from.
            string path = @"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + gvGALDATRA_ReceivedAndGivenChecks_AllDetails.GetRowCellValue(gvGALDATRA_ReceivedAndGivenChecks_AllDetails.FocusedRowHandle, "Çek Kart No").ToString() + "-1.jpg";
            if (!System.IO.File.Exists(path)) path = @"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + gvGALDATRA_ReceivedAndGivenChecks_AllDetails.GetRowCellValue(gvGALDATRA_ReceivedAndGivenChecks_AllDetails.FocusedRowHandle, "Çek Kart No").ToString() + "-1.jpg";
            // Process.Start is reached only if the file still exists at click time.
            if (System.IO.File.Exists(path)) System.Diagnostics.Process.Start(path);
        }

        /// <summary>
        /// Same as peCheck1_MouseDoubleClick but for the "-2.jpg" image shown in peCheck2.
        /// </summary>
        private void peCheck2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            PictureEdit view = sender as PictureEdit;
            if (view.Image == null) return;
            string path = @"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + gvGALDATRA_ReceivedAndGivenChecks_AllDetails.GetRowCellValue(gvGALDATRA_ReceivedAndGivenChecks_AllDetails.FocusedRowHandle, "Çek Kart No").ToString() + "-2.jpg";
            if (!System.IO.File.Exists(path)) path = @"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + gvGALDATRA_ReceivedAndGivenChecks_AllDetails.GetRowCellValue(gvGALDATRA_ReceivedAndGivenChecks_AllDetails.FocusedRowHandle, "Çek Kart No").ToString() + "-2.jpg";
            if (System.IO.File.Exists(path)) System.Diagnostics.Process.Start(path);
        }

        /// <summary>
        /// Builds the lower grid's row menu; the account-related items depend on which column is
        /// focused when the menu opens.
        /// </summary>
        private void gvGALDATRA_ReceivedAndGivenChecks_AllDetailsCheckCardDetails_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.HitInfo.InRow)
            {
                if (e.MenuType == GridMenuType.Row)
                {
                    if (view.FocusedRowHandle > -1)
                    {
                        string Stock = "";
                        // Module code comes from the hidden "Modül Kodu" column and is captured
                        // when the menu opens.
                        string Module = view.GetRowCellValue(view.FocusedRowHandle, "Modül Kodu").ToString();
                        string Document = view.GetRowCellValue(view.FocusedRowHandle, "Belge No").ToString();
                        // "Belgeyi Aç" is always added, even when the focused column belongs to
                        // neither account.
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Belgeyi Aç", new EventHandler((object subsender, EventArgs sube) => uf.RunERPModule(subsender, sube, view, "Belge No", Module, Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, Classes.DBTasks.ERPConnectionInformations.Period))));
                        // "Veren" is tested before "Alan", so a field name containing both takes
                        // the giver-account path.
                        if (view.FocusedColumn.FieldName.Contains("Veren"))
                        {
                            string Current = view.GetRowCellValue(view.FocusedRowHandle, "Veren Hesap Kodu").ToString();
                            // Account items are added only if a CARI00 row matches this code with
                            // AP10 = 1 and CODETYPE 'D'; single quotes in the code are doubled so
                            // it stays one string literal.
                            if (dbt.Run_RunSQLQueryERP("select * from CARI00 where KOD = '" + Current.Replace("'", "''") + "' and AP10 = 1 AND CODETYPE = 'D'", true).Rows.Count > 0)
                            {
                                // Here the account code itself is passed, whereas the upper grid's
                                // menu passes the column name "Cari Hesap Kodu".
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Hesap Kartı", new EventHandler((object subsender, EventArgs sube) => uf.RunERPModule(subsender, sube, view, Current, "CARI00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, Classes.DBTasks.ERPConnectionInformations.Period))));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Ekstre", new EventHandler((object subsender, EventArgs sube) => uf.GALDATRA_CurrentExtract(subsender, sube, Current, false))));
                                // Stock is always empty here, so the stock-aware reports get no
                                // stock value.
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Siparişleri", new EventHandler((object subsender, EventArgs sube) => uf.GALDATRA_SalesOrders(subsender, sube, Current, Stock))));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Siparişleri", new EventHandler((object subsender, EventArgs sube) => uf.GALDATRA_PurchaseOrders(subsender, sube, Current, Stock))));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Kontakt Kartları", new EventHandler((object subsender, EventArgs sube) => uf.GALDATRA_ContactCards(subsender, sube, Current, Current, null, null))));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Hareketleri", new EventHandler((object subsender, EventArgs sube) => uf.GALDATRA_SalesTransactions(subsender, sube, Current, Stock))));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Hareketleri", new EventHandler((object subsender, EventArgs sube) => uf.GALDATRA_PurchaseTransactions(subsender, sube, Current, Stock))));
                                // Period must parse as an integer year; the range runs from 1
                                // January of that year to now.
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Giriş Kontrol", new EventHandler((object subsender, EventArgs sube) => uf.GALDATRA_IncomingControl(subsender, sube, Current, Current, Stock, Stock, new DateTime(Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period), 1, 1), DateTime.Now, ""))));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Özet", new EventHandler((object subsender, EventArgs sube) => uf.GALDATRA_CurrentBalanceSummary(subsender, sube, Current))));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Önceki Yıl Cari Hesap Ekstresi", new EventHandler((object subsender, EventArgs sube) => uf.GALDATRA_CurrentExtract(subsender, sube, Current, true))));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Mutabakat Maili Gönder", new EventHandler((object subsender, EventArgs sube) => uf.GALDATRA_SendConsensus(subsender, sube, Current))));
                            }
                        }
                        else if (view.FocusedColumn.FieldName.Contains("Alan"))
                        {
                            // Same item set as the "Veren" branch, built for the receiving
                            // account.
                            string Current = view.GetRowCellValue(view.FocusedRowHandle, "Alan Hesap Kodu").ToString();
                            if (dbt.Run_RunSQLQueryERP("select * from CARI00 where KOD = '" + Current.Replace("'", "''") + "' and AP10 = 1 AND CODETYPE = 'D'", true).Rows.Count > 0)
                            {
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Hesap Kartı", new EventHandler((object subsender, EventArgs sube) => uf.RunERPModule(subsender, sube, view, Current, "CARI00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, Classes.DBTasks.ERPConnectionInformations.Period))));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Ekstre", new EventHandler((object subsender, EventArgs sube) => uf.GALDATRA_CurrentExtract(subsender, sube, Current, false))));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Siparişleri", new EventHandler((object subsender, EventArgs sube) => uf.GALDATRA_SalesOrders(subsender, sube, Current, Stock))));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Siparişleri", new EventHandler((object subsender, EventArgs sube) => uf.GALDATRA_PurchaseOrders(subsender, sube, Current, Stock))));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Kontakt Kartları", new EventHandler((object subsender, EventArgs sube) => uf.GALDATRA_ContactCards(subsender, sube, Current, Current, null, null))));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Hareketleri", new EventHandler((object subsender, EventArgs sube) => uf.GALDATRA_SalesTransactions(subsender, sube, Current, Stock))));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Hareketleri", new EventHandler((object subsender, EventArgs sube) => uf.GALDATRA_PurchaseTransactions(subsender, sube, Current, Stock))));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Giriş Kontrol", new EventHandler((object subsender, EventArgs sube) => uf.GALDATRA_IncomingControl(subsender, sube, Current, Current, Stock, Stock, new DateTime(Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period), 1, 1), DateTime.Now, ""))));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Özet", new EventHandler((object subsender, EventArgs sube) => uf.GALDATRA_CurrentBalanceSummary(subsender, sube, Current))));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Önceki Yıl Cari Hesap Ekstresi", new EventHandler((object subsender, EventArgs sube) => uf.GALDATRA_CurrentExtract(subsender, sube, Current, true))));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Mutabakat Maili Gönder", new EventHandler((object subsender, EventArgs sube) => uf.GALDATRA_SendConsensus(subsender, sube, Current))));
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Data cells in any column whose field name or caption contains "Verilen" get maroon
        /// background and white text; the caption test catches columns whose field name lacks the
        /// word.
        /// </summary>
        private void gvGALDATRA_ReceivedAndGivenChecks_AllDetails_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.RowHandle > -1)
            {
                if (e.Column.FieldName.Contains("Verilen"))
                {
                    e.Appearance.BackColor = System.Drawing.Color.Maroon;
                    e.Appearance.ForeColor = System.Drawing.Color.White;
                }
                if (e.Column.Caption.Contains("Verilen"))
                {
                    e.Appearance.BackColor = System.Drawing.Color.Maroon;
                    e.Appearance.ForeColor = System.Drawing.Color.White;
                }
            }
        }

        /// <summary>
        /// Applies the same "Verilen" coloring to column headers so headers and cells match.
        /// </summary>
        private void gvGALDATRA_ReceivedAndGivenChecks_AllDetails_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            // Header areas not bound to a column arrive with a null Column.
            if (e.Column == null) return;
            if (e.Column.FieldName.Contains("Verilen"))
            {
                // AllowColoring is needed for the skin to draw the custom BackColor instead of its
                // own header paint.
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = System.Drawing.Color.Maroon;
                e.Appearance.ForeColor = System.Drawing.Color.White;
            }
            else if (e.Column.Caption.Contains("Verilen"))
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = System.Drawing.Color.Maroon;
                e.Appearance.ForeColor = System.Drawing.Color.White;
            }
        }

        /// <summary>
        /// Designer container disposed with the form; it stays null here because no component is
        /// added to it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a table: row 0 takes all remaining height and holds the upper grid across three
        /// columns; row 1 is a fixed 300 pixels with peCheck2 on the left (15%), peCheck1 in the
        /// middle (15%) and the lower grid (70%). Only the upper grid gets style and focus
        /// handlers, and the form opens maximized.
        /// </summary>
        private void InitializeComponent()
        {
            ColumnDefinition columnDefinition1 = new ColumnDefinition();
            ColumnDefinition columnDefinition2 = new ColumnDefinition();
            ColumnDefinition columnDefinition3 = new ColumnDefinition();
            RowDefinition rowDefinition1 = new RowDefinition();
            RowDefinition rowDefinition2 = new RowDefinition();
            this.gcGALDATRA_ReceivedAndGivenChecks_AllDetails = new GridControl();
            this.gvGALDATRA_ReceivedAndGivenChecks_AllDetails = new GridView();
            this.layoutControl1 = new LayoutControl();
            this.gcGALDATRA_ReceivedAndGivenChecks_AllDetailsCheckCardDetails = new GridControl();
            this.gvGALDATRA_ReceivedAndGivenChecks_AllDetailsCheckCardDetails = new GridView();
            this.peCheck1 = new PictureEdit();
            this.peCheck2 = new PictureEdit();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.layoutControlItem1 = new LayoutControlItem();
            this.layoutControlItem2 = new LayoutControlItem();
            this.layoutControlItem3 = new LayoutControlItem();
            this.layoutControlItem4 = new LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.gcGALDATRA_ReceivedAndGivenChecks_AllDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGALDATRA_ReceivedAndGivenChecks_AllDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcGALDATRA_ReceivedAndGivenChecks_AllDetailsCheckCardDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGALDATRA_ReceivedAndGivenChecks_AllDetailsCheckCardDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peCheck1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peCheck2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            this.SuspendLayout();
            // 
            // gcGALDATRA_ReceivedAndGivenChecks_AllDetails
            // 
            this.gcGALDATRA_ReceivedAndGivenChecks_AllDetails.Location = new System.Drawing.Point(2, 2);
            this.gcGALDATRA_ReceivedAndGivenChecks_AllDetails.MainView = this.gvGALDATRA_ReceivedAndGivenChecks_AllDetails;
            this.gcGALDATRA_ReceivedAndGivenChecks_AllDetails.Name = "gcGALDATRA_ReceivedAndGivenChecks_AllDetails";
            this.gcGALDATRA_ReceivedAndGivenChecks_AllDetails.Size = new System.Drawing.Size(994, 313);
            this.gcGALDATRA_ReceivedAndGivenChecks_AllDetails.TabIndex = 0;
            this.gcGALDATRA_ReceivedAndGivenChecks_AllDetails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGALDATRA_ReceivedAndGivenChecks_AllDetails});
            // 
            // gvGALDATRA_ReceivedAndGivenChecks_AllDetails
            // 
            this.gvGALDATRA_ReceivedAndGivenChecks_AllDetails.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.gvGALDATRA_ReceivedAndGivenChecks_AllDetails.Appearance.ViewCaption.ForeColor = System.Drawing.Color.Maroon;
            this.gvGALDATRA_ReceivedAndGivenChecks_AllDetails.Appearance.ViewCaption.Options.UseFont = true;
            this.gvGALDATRA_ReceivedAndGivenChecks_AllDetails.Appearance.ViewCaption.Options.UseForeColor = true;
            this.gvGALDATRA_ReceivedAndGivenChecks_AllDetails.GridControl = this.gcGALDATRA_ReceivedAndGivenChecks_AllDetails;
            this.gvGALDATRA_ReceivedAndGivenChecks_AllDetails.Name = "gvGALDATRA_ReceivedAndGivenChecks_AllDetails";
            this.gvGALDATRA_ReceivedAndGivenChecks_AllDetails.OptionsView.ShowViewCaption = true;
            this.gvGALDATRA_ReceivedAndGivenChecks_AllDetails.ViewCaption = "TÜM ALINAN ÇEK HAREKETLERİ";
            this.gvGALDATRA_ReceivedAndGivenChecks_AllDetails.CustomDrawColumnHeader += new ColumnHeaderCustomDrawEventHandler(this.gvGALDATRA_ReceivedAndGivenChecks_AllDetails_CustomDrawColumnHeader);
            this.gvGALDATRA_ReceivedAndGivenChecks_AllDetails.RowCellStyle += new RowCellStyleEventHandler(this.gvGALDATRA_ReceivedAndGivenChecks_AllDetails_RowCellStyle);
            this.gvGALDATRA_ReceivedAndGivenChecks_AllDetails.RowStyle += new RowStyleEventHandler(this.gvGALDATRA_ReceivedAndGivenChecks_AllDetails_RowStyle);
            this.gvGALDATRA_ReceivedAndGivenChecks_AllDetails.PopupMenuShowing += new PopupMenuShowingEventHandler(this.gvGALDATRA_ReceivedAndGivenChecks_AllDetails_PopupMenuShowing);
            this.gvGALDATRA_ReceivedAndGivenChecks_AllDetails.FocusedRowChanged += new FocusedRowChangedEventHandler(this.gvGALDATRA_ReceivedAndGivenChecks_AllDetails_FocusedRowChanged);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.gcGALDATRA_ReceivedAndGivenChecks_AllDetailsCheckCardDetails);
            this.layoutControl1.Controls.Add(this.peCheck1);
            this.layoutControl1.Controls.Add(this.peCheck2);
            this.layoutControl1.Controls.Add(this.gcGALDATRA_ReceivedAndGivenChecks_AllDetails);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(998, 617);
            this.layoutControl1.TabIndex = 28;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // gcGALDATRA_ReceivedAndGivenChecks_AllDetailsCheckCardDetails
            // 
            this.gcGALDATRA_ReceivedAndGivenChecks_AllDetailsCheckCardDetails.Location = new System.Drawing.Point(301, 319);
            this.gcGALDATRA_ReceivedAndGivenChecks_AllDetailsCheckCardDetails.MainView = this.gvGALDATRA_ReceivedAndGivenChecks_AllDetailsCheckCardDetails;
            this.gcGALDATRA_ReceivedAndGivenChecks_AllDetailsCheckCardDetails.Name = "gcGALDATRA_ReceivedAndGivenChecks_AllDetailsCheckCardDetails";
            this.gcGALDATRA_ReceivedAndGivenChecks_AllDetailsCheckCardDetails.Size = new System.Drawing.Size(695, 296);
            this.gcGALDATRA_ReceivedAndGivenChecks_AllDetailsCheckCardDetails.TabIndex = 89;
            this.gcGALDATRA_ReceivedAndGivenChecks_AllDetailsCheckCardDetails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGALDATRA_ReceivedAndGivenChecks_AllDetailsCheckCardDetails});
            // 
            // gvGALDATRA_ReceivedAndGivenChecks_AllDetailsCheckCardDetails
            // 
            this.gvGALDATRA_ReceivedAndGivenChecks_AllDetailsCheckCardDetails.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.gvGALDATRA_ReceivedAndGivenChecks_AllDetailsCheckCardDetails.Appearance.ViewCaption.ForeColor = System.Drawing.Color.Maroon;
            this.gvGALDATRA_ReceivedAndGivenChecks_AllDetailsCheckCardDetails.Appearance.ViewCaption.Options.UseFont = true;
            this.gvGALDATRA_ReceivedAndGivenChecks_AllDetailsCheckCardDetails.Appearance.ViewCaption.Options.UseForeColor = true;
            this.gvGALDATRA_ReceivedAndGivenChecks_AllDetailsCheckCardDetails.GridControl = this.gcGALDATRA_ReceivedAndGivenChecks_AllDetailsCheckCardDetails;
            this.gvGALDATRA_ReceivedAndGivenChecks_AllDetailsCheckCardDetails.Name = "gvGALDATRA_ReceivedAndGivenChecks_AllDetailsCheckCardDetails";
            this.gvGALDATRA_ReceivedAndGivenChecks_AllDetailsCheckCardDetails.OptionsView.ShowViewCaption = true;
            this.gvGALDATRA_ReceivedAndGivenChecks_AllDetailsCheckCardDetails.PopupMenuShowing += new PopupMenuShowingEventHandler(this.gvGALDATRA_ReceivedAndGivenChecks_AllDetailsCheckCardDetails_PopupMenuShowing);
            // 
            // peCheck1
            // 
            this.peCheck1.Location = new System.Drawing.Point(151, 319);
            this.peCheck1.Name = "peCheck1";
            this.peCheck1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.peCheck1.Properties.Appearance.Options.UseBackColor = true;
            this.peCheck1.Properties.NullText = " ";
            this.peCheck1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.peCheck1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.peCheck1.Size = new System.Drawing.Size(146, 296);
            this.peCheck1.StyleController = this.layoutControl1;
            this.peCheck1.TabIndex = 1;
            this.peCheck1.MouseDoubleClick += new MouseEventHandler(this.peCheck1_MouseDoubleClick);
            // 
            // peCheck2
            // 
            this.peCheck2.Location = new System.Drawing.Point(2, 319);
            this.peCheck2.Name = "peCheck2";
            this.peCheck2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.peCheck2.Properties.Appearance.Options.UseBackColor = true;
            this.peCheck2.Properties.NullText = " ";
            this.peCheck2.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.peCheck2.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.peCheck2.Size = new System.Drawing.Size(145, 296);
            this.peCheck2.StyleController = this.layoutControl1;
            this.peCheck2.TabIndex = 1;
            this.peCheck2.MouseDoubleClick += new MouseEventHandler(this.peCheck2_MouseDoubleClick);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4});
            this.layoutControlGroup1.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            columnDefinition1.SizeType = SizeType.Percent;
            columnDefinition1.Width = 15D;
            columnDefinition2.SizeType = SizeType.Percent;
            columnDefinition2.Width = 15D;
            columnDefinition3.SizeType = SizeType.Percent;
            columnDefinition3.Width = 70D;
            this.layoutControlGroup1.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new ColumnDefinition[] {
            columnDefinition1,
            columnDefinition2,
            columnDefinition3});
            rowDefinition1.Height = 100D;
            rowDefinition1.SizeType = SizeType.Percent;
            rowDefinition2.Height = 300D;
            rowDefinition2.SizeType = SizeType.Absolute;
            this.layoutControlGroup1.OptionsTableLayoutGroup.RowDefinitions.AddRange(new RowDefinition[] {
            rowDefinition1,
            rowDefinition2});
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(998, 617);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gcGALDATRA_ReceivedAndGivenChecks_AllDetails;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.OptionsTableLayoutItem.ColumnSpan = 3;
            this.layoutControlItem1.Size = new System.Drawing.Size(998, 317);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.peCheck2;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 317);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.OptionsTableLayoutItem.RowIndex = 1;
            this.layoutControlItem2.Size = new System.Drawing.Size(149, 300);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.peCheck1;
            this.layoutControlItem3.Location = new System.Drawing.Point(149, 317);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlItem3.OptionsTableLayoutItem.RowIndex = 1;
            this.layoutControlItem3.Size = new System.Drawing.Size(150, 300);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.gcGALDATRA_ReceivedAndGivenChecks_AllDetailsCheckCardDetails;
            this.layoutControlItem4.Location = new System.Drawing.Point(299, 317);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.OptionsTableLayoutItem.ColumnIndex = 2;
            this.layoutControlItem4.OptionsTableLayoutItem.RowIndex = 1;
            this.layoutControlItem4.Size = new System.Drawing.Size(699, 300);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // GALDATRA_ReceivedAndGivenChecks_AllDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(998, 617);
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "GALDATRA_ReceivedAndGivenChecks_AllDetails";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.GALDATRA_ReceivedAndGivenChecks_AllDetails_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcGALDATRA_ReceivedAndGivenChecks_AllDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGALDATRA_ReceivedAndGivenChecks_AllDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcGALDATRA_ReceivedAndGivenChecks_AllDetailsCheckCardDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGALDATRA_ReceivedAndGivenChecks_AllDetailsCheckCardDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peCheck1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peCheck2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            this.ResumeLayout(false);
        }

        private GridControl gcGALDATRA_ReceivedAndGivenChecks_AllDetails;
        private GridView gvGALDATRA_ReceivedAndGivenChecks_AllDetails;
        private LayoutControl layoutControl1;
        /// <summary>
        /// Leftmost picture, showing the "-2.jpg" image.
        /// </summary>
        private PictureEdit peCheck2;
        /// <summary>
        /// Middle picture, showing the "-1.jpg" image.
        /// </summary>
        private PictureEdit peCheck1;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        /// <summary>
        /// Lower grid bound to dtCheckCardDetails and narrowed to one card through its hidden
        /// auto-filter row.
        /// </summary>
        private GridControl gcGALDATRA_ReceivedAndGivenChecks_AllDetailsCheckCardDetails;
        private GridView gvGALDATRA_ReceivedAndGivenChecks_AllDetailsCheckCardDetails;
        private LayoutControlItem layoutControlItem4;
    }
}
