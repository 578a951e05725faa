/*
 * Loads check transactions for a range of account codes and dates into a grid grouped by "Dönem".
 * It pairs them with a detail grid of movements and two pictures for the check card in the focused
 * row. The filter button runs the main query and cleans and rebinds its table, rebuilding the
 * grid's columns and summaries. It then loads a second, unbounded table into the detail grid and
 * hides its rows behind an invisible auto-filter on "Çek Kart No". FocusedRowChanged later
 * rewrites that filter value, caption and pictures for each focused data row, and double-clicking
 * a picture opens its file. A custom summary turns "Fark (gün)" into an average weighted by "TL
 * Tutar", both per group and in the footer.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.Utils.Svg;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using Pelroto.Classes;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Pelroto.Forms.Sections.Finance
{
    public partial class DIZAYN_CheckTransactions : CustomXtraForm
    {
        /// <summary>
        /// F1 with no modifier key opens the help dialog for this form's Name as a modal window.
        /// The key is still passed to the base class afterwards, so normal dialog key handling goes
        /// on.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (ModifierKeys == Keys.None && keyData == Keys.F1) new Help(Name).ShowDialog();

            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Database and helper objects shared by all handlers in this form; every query and grid
        /// setup call below goes through them.
        /// </summary>
        DBTasks dbt = new DBTasks();
        UsefulFunctions uf = new UsefulFunctions();
        /// <summary>
        /// Holds the main grid's table; each filter click replaces it with a new query result
        /// rather than refilling it.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// Holds the detail grid's table, loaded in the same filter click right after the main
        /// table.
        /// </summary>
        DataTable dtCheckCardDetails = new DataTable();

        #region Constructors

        //
        // Summary:
        //     Initiliazes a new DIZAYN_CheckTransactions Object
        public DIZAYN_CheckTransactions()
        {
            // The account lookups must be bound after InitializeComponent has created them; each
            // lookup gets its own call to the account list query.
            InitializeComponent();

            // DataSource is set to null before the new list so the lookup drops any earlier
            // binding and takes up the new source.
            glueCurrent1.Properties.DataSource = null;
            glueCurrent1.Properties.DataSource = dbt.List_GetCurrentList();
            uf.PrepareGridLookUpEdit(glueCurrent1, "Cari Hesap Kodu", "Cari Hesap Kodu");

            glueCurrent2.Properties.DataSource = null;
            glueCurrent2.Properties.DataSource = dbt.List_GetCurrentList();
            uf.PrepareGridLookUpEdit(glueCurrent2, "Cari Hesap Kodu", "Cari Hesap Kodu");
        }

        /// <summary>
        /// Opens the form with both ends of the account range preset to one code, so the next
        /// filter click passes that same code as the start and end account.
        /// </summary>
        public DIZAYN_CheckTransactions(string Current)
        {
            InitializeComponent();

            glueCurrent1.Properties.DataSource = null;
            glueCurrent1.Properties.DataSource = dbt.List_GetCurrentList();
            uf.PrepareGridLookUpEdit(glueCurrent1, "Cari Hesap Kodu", "Cari Hesap Kodu");

            glueCurrent2.Properties.DataSource = null;
            glueCurrent2.Properties.DataSource = dbt.List_GetCurrentList();
            uf.PrepareGridLookUpEdit(glueCurrent2, "Cari Hesap Kodu", "Cari Hesap Kodu");

            // EditValue is set only after PrepareGridLookUpEdit has configured the lookup, so the
            // preset value is matched against the bound list.
            glueCurrent1.EditValue = Current;
            glueCurrent2.EditValue = Current;
        }

        #endregion

        #region Click

        private void btnFilter_Click(object sender, EventArgs e)
        {
            // The overlay blocks the form while both queries run. It is closed at the end of this
            // method, also when an exception is thrown before that point.
            IOverlaySplashScreenHandle handle = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions() { BackColor = System.Drawing.Color.Black });
            try
            {

            // Blank start values stay empty strings, while a blank end account or end date is
            // replaced with "ZZZ" further down. The query therefore always gets a non-empty upper
            // bound.
            string Current1 = "";
            string Current2 = "";
            if (glueCurrent1.EditValue != null) Current1 = Convert.ToString(glueCurrent1.EditValue).ToString();
            if (glueCurrent2.EditValue != null) Current2 = Convert.ToString(glueCurrent2.EditValue).ToString();

            string StartDate = "";
            string EndDate = "";
            // The date is formatted with "-" and then "-" is swapped for "/", because in a .NET
            // custom format a "/" is replaced by the culture's date separator. This way the query
            // always gets year/month/day with literal slashes and zero-padded month and day,
            // whatever the user's culture.
            if (deDate1.EditValue != null) StartDate = Convert.ToDateTime(deDate1.EditValue).ToString("yyyy-MM-dd").Replace("-", "/");
            if (deDate2.EditValue != null) EndDate = Convert.ToDateTime(deDate2.EditValue).ToString("yyyy-MM-dd").Replace("-", "/");
            if (string.IsNullOrWhiteSpace(Current2)) Current2 = "ZZZ";
            if (string.IsNullOrWhiteSpace(EndDate)) EndDate = "ZZZ";
            dt = dbt.Finance_DIZAYN_CheckTransactions(Current1, Current2, StartDate, EndDate);

            // Columns coming from the query can be read-only, and writing DBNull into a read-only
            // column throws, so every column is unlocked before the zero-blanking pass.
            foreach (DataColumn item in dt.Columns) item.ReadOnly = false;
            foreach (DataColumn col in dt.Columns)
            {
                col.ReadOnly = false;
                // Every double cell that equals exactly 0 becomes DBNull, so the grid shows it as
                // blank. Sum summaries ignore nulls, so their totals are unchanged by this.
                if (col.DataType == typeof(double))
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        if (row[col.ColumnName] != DBNull.Value)
                        {
                            if (Convert.ToDouble(row[col.ColumnName]) == 0)
                            {
                                row[col.ColumnName] = DBNull.Value;
                            }
                        }
                    }
                }
            }

            // Detaching the source and clearing columns and group summaries lets the grid build
            // its columns fresh from the new table. Without clearing GroupSummary, every filter
            // click would add another copy of each group summary.
            gcDIZAYN_CheckTransactions.DataSource = null;
            gvDIZAYN_CheckTransactions.Columns.Clear();
            gvDIZAYN_CheckTransactions.GroupSummary.Clear();
            gcDIZAYN_CheckTransactions.DataSource = dt;
            // With no columns there is nothing to format, so the per-column setup is skipped.
            if (gvDIZAYN_CheckTransactions.Columns.Count > 0)
            {
                gvDIZAYN_CheckTransactions.Columns["Modül Kodu"].Visible = false;
                // Every double column gets a two-decimal format, a Sum footer summary and a
                // matching Sum group summary shown under that column in the group footer.
                for (int i = 0; i < gvDIZAYN_CheckTransactions.Columns.Count; i++)
                {
                    if (gvDIZAYN_CheckTransactions.Columns[i].ColumnType == typeof(double))
                    {
                        uf.NumericColumn(gvDIZAYN_CheckTransactions, gvDIZAYN_CheckTransactions.Columns[i].FieldName, "{0:n2}");
                        uf.NumericColumnSummary(gvDIZAYN_CheckTransactions, gvDIZAYN_CheckTransactions.Columns[i].FieldName, "{0:n2}", SummaryItemType.Sum);

                        GridGroupSummaryItem Group = new GridGroupSummaryItem();
                        Group.FieldName = gvDIZAYN_CheckTransactions.Columns[i].FieldName;
                        Group.ShowInGroupColumnFooter = gvDIZAYN_CheckTransactions.Columns[i];
                        Group.SummaryType = SummaryItemType.Sum;
                        Group.DisplayFormat = "{0:n2}";
                        gvDIZAYN_CheckTransactions.GroupSummary.Add(Group);
                    }
                }

                // "Fark (gün)" is set up after the loop with a whole-number format and a Custom
                // summary, both in the footer and per group. Its values come from
                // gvDIZAYN_CheckTransactions_CustomSummaryCalculate, not from a built-in summary
                // type.
                uf.NumericColumn(gvDIZAYN_CheckTransactions, "Fark (gün)", "{0:n0}");
                uf.NumericColumnSummary(gvDIZAYN_CheckTransactions, "Fark (gün)", "Ort : {0:n0}", SummaryItemType.Custom);
                GridGroupSummaryItem Group2 = new GridGroupSummaryItem();
                Group2.FieldName = "Fark (gün)";
                Group2.ShowInGroupColumnFooter = gvDIZAYN_CheckTransactions.Columns["Fark (gün)"];
                Group2.SummaryType = SummaryItemType.Custom;
                Group2.DisplayFormat = "Ort : {0:n0}";
                gvDIZAYN_CheckTransactions.GroupSummary.Add(Group2);
            }

            // BeginSort/EndSort batch the grouping change so the view regroups once. ClearGrouping
            // drops earlier groups before "Dönem" becomes the only group level.
            gvDIZAYN_CheckTransactions.BeginSort();
            gvDIZAYN_CheckTransactions.ClearGrouping();
            gvDIZAYN_CheckTransactions.Columns["Dönem"].GroupIndex = 0;
            gvDIZAYN_CheckTransactions.EndSort();
            uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_CheckTransactions);
            // Groups are expanded after grouping and grid preparation so all data rows are visible
            // at once.
            gvDIZAYN_CheckTransactions.ExpandAllGroups();

            gvDIZAYN_CheckTransactions.Appearance.GroupFooter.Font = new System.Drawing.Font("Tahoma", 8, System.Drawing.FontStyle.Bold);
            gvDIZAYN_CheckTransactions.Appearance.GroupRow.ForeColor = System.Drawing.Color.Red;
            gvDIZAYN_CheckTransactions.ShowFindPanel();
            // The detail grid gets the query with no account or date limits: empty start values
            // and "ZZZ" end values, the same placeholders used for blank fields above. Its visible
            // rows are cut down client-side by the auto-filter on "Çek Kart No".
            dtCheckCardDetails = dbt.Finance_DIZAYN_CheckTransactions("", "ZZZ", "", "ZZZ");

            // Same unlocking and zero-to-DBNull pass as for the main table.
            foreach (DataColumn item in dtCheckCardDetails.Columns) item.ReadOnly = false;
            foreach (DataColumn col in dtCheckCardDetails.Columns)
            {
                col.ReadOnly = false;
                if (col.DataType == typeof(double))
                {
                    foreach (DataRow row in dtCheckCardDetails.Rows)
                    {
                        if (row[col.ColumnName] != DBNull.Value)
                        {
                            if (Convert.ToDouble(row[col.ColumnName]) == 0)
                            {
                                row[col.ColumnName] = DBNull.Value;
                            }
                        }
                    }
                }
            }

            // Unlike the main grid, no group summaries are added here, so only the columns are
            // cleared before rebinding.
            gcDIZAYN_CheckTransactionsCheckCardDetails.DataSource = null;
            gvDIZAYN_CheckTransactionsCheckCardDetails.Columns.Clear();
            gcDIZAYN_CheckTransactionsCheckCardDetails.DataSource = dtCheckCardDetails;
            if (gvDIZAYN_CheckTransactionsCheckCardDetails.Columns.Count > 0)
            {
                gvDIZAYN_CheckTransactionsCheckCardDetails.Columns["Modül Kodu"].Visible = false;
                for (int i = 0; i < gvDIZAYN_CheckTransactionsCheckCardDetails.Columns.Count; i++)
                {
                    if (gvDIZAYN_CheckTransactionsCheckCardDetails.Columns[i].ColumnType == typeof(double))
                    {
                        uf.NumericColumn(gvDIZAYN_CheckTransactionsCheckCardDetails, gvDIZAYN_CheckTransactionsCheckCardDetails.Columns[i].FieldName, "{0:n2}");
                        uf.NumericColumnSummary(gvDIZAYN_CheckTransactionsCheckCardDetails, gvDIZAYN_CheckTransactionsCheckCardDetails.Columns[i].FieldName, "{0:n2}", SummaryItemType.Sum);
                    }
                }
            }
            uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_CheckTransactionsCheckCardDetails);

            // Equals makes the auto-filter match whole card numbers only, not every card number
            // containing the typed text.
            gvDIZAYN_CheckTransactionsCheckCardDetails.Columns["Çek Kart No"].OptionsFilter.AutoFilterCondition = AutoFilterCondition.Equals;
            // The filter row, footer, caption and filter panel are hidden, so the user cannot see
            // or clear the card filter. Only FocusedRowChanged changes it.
            gvDIZAYN_CheckTransactionsCheckCardDetails.OptionsView.ShowAutoFilterRow = false;
            gvDIZAYN_CheckTransactionsCheckCardDetails.OptionsView.ShowFooter = false;
            gvDIZAYN_CheckTransactionsCheckCardDetails.ViewCaption = "";
            gvDIZAYN_CheckTransactionsCheckCardDetails.OptionsView.ShowViewCaption = false;
            gvDIZAYN_CheckTransactionsCheckCardDetails.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            // A single space is set as the filter value, so until a row with a card number is
            // focused, only rows whose "Çek Kart No" equals a space would pass.
            gvDIZAYN_CheckTransactionsCheckCardDetails.SetRowCellValue(GridControl.AutoFilterRowHandle, "Çek Kart No", " ");
            }
            finally
            {
                SplashScreenManager.CloseOverlayForm(handle);
            }
        }

        #endregion

        #region Load

        private void DIZAYN_CheckTransactions_Load(object sender, EventArgs e)
        {
            int heightScreen = Screen.PrimaryScreen.Bounds.Width;

            // When AccessibleDescription is "copy", the form fills itself at once by clicking the
            // filter button. It also uses the current user's sub skin, or the "DevExpress Style"
            // skin when that is blank, instead of the default look and feel.
            if (AccessibleDescription == "copy")
            {
                btnFilter.PerformClick();

                LookAndFeel.UseDefaultLookAndFeel = false;
                if (!string.IsNullOrWhiteSpace(Login.CurrentUser.LookAndFeelStyleSub)) LookAndFeel.SetSkinStyle(Login.CurrentUser.LookAndFeelStyleSub);
                else LookAndFeel.SetSkinStyle("DevExpress Style");
            }

            // Ekranındaki çalışma alanının enini ve yüksekliğini ölçerek form boyutunu otomatik ayarlar.
            this.StartPosition = FormStartPosition.Manual;
            this.Location = this.Location;
            // Each side shrinks by 15 percent of the primary screen's working area, rounded. For
            // example, a working area of 1920 by 1040 gives a width of 1920 - 288 = 1632 and a
            // height of 1040 - 156 = 884.
            this.Height = Screen.PrimaryScreen.WorkingArea.Height - Convert.ToInt32(Screen.PrimaryScreen.WorkingArea.Height * 0.15);
            this.Width = Screen.PrimaryScreen.WorkingArea.Width - Convert.ToInt32(Screen.PrimaryScreen.WorkingArea.Width * 0.15);
        }

        #endregion

        #region PopupMenuShowing

        /// <summary>
        /// Builds the right-click menu only for row menus over data rows. Row values are read from
        /// the focused row and the focused column, not from the hit point.
        /// </summary>
        private void gvDIZAYN_CheckTransactions_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;

            #region Row Menu
            if (e.HitInfo.InRow)
            {
                if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row)
                {
                    if (view.FocusedRowHandle > -1)
                    {
                        string Stock = "";
                        // "Modül Kodu" and "Belge No" must exist in the row; the "Belgeyi Aç" item
                        // passes the module code and the "Belge No" field name to RunERPModule
                        // along with the company's ERP launcher path, company name and period.
                        string Module = view.GetRowCellValue(view.FocusedRowHandle, "Modül Kodu").ToString();
                        string Document = view.GetRowCellValue(view.FocusedRowHandle, "Belge No").ToString();

                        e.Menu.Items.Add(new DXMenuItem("Belgeyi Aç", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Belge No", Module, Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));

                        // The account items depend on which column is focused. A field name
                        // containing "Veren" uses "Veren Hesap Kodu", and otherwise one containing
                        // "Alan" uses "Alan Hesap Kodu". Any other column gets only "Belgeyi Aç".
                        if (view.FocusedColumn.FieldName.Contains("Veren"))
                        {
                            string Current = view.GetRowCellValue(view.FocusedRowHandle, "Veren Hesap Kodu").ToString();
                            // Single quotes in the code are doubled so the value stays inside the
                            // SQL string literal. The account items are added only when CARI00 has
                            // a row with that KOD, AP10 = 1 and CODETYPE 'D'.
                            if (dbt.Run_RunSQLQueryERP("select * from CARI00 where KOD = '" + Current.Replace("'", "''") + "' and AP10 = 1 AND CODETYPE = 'D'", true).Rows.Count > 0)
                            {
                                // Each lambda captures Current and the empty Stock string. The
                                // values are used when an item is clicked, not when the menu
                                // opens.
                                e.Menu.Items.Add(new DXMenuItem("Cari Hesap Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, Current, "CARI00", Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
                                e.Menu.Items.Add(new DXMenuItem("Cari Ekstre", (subsender, sube) => uf.DIZAYN_CurrentExtract(subsender, sube, Current, false)));
                                e.Menu.Items.Add(new DXMenuItem("Satınalma Siparişleri", (subsender, sube) => uf.DIZAYN_PurchaseOrders(subsender, sube, Current, Stock)));
                                e.Menu.Items.Add(new DXMenuItem("Satış Siparişleri", (subsender, sube) => uf.DIZAYN_SalesOrders(subsender, sube, Current, Stock)));
                                e.Menu.Items.Add(new DXMenuItem("Kontakt Kartları", (subsender, sube) => uf.DIZAYN_ContactCards(subsender, sube, Current, Current, null, null)));
                                e.Menu.Items.Add(new DXMenuItem("Satış Hareketleri", (subsender, sube) => uf.DIZAYN_SalesTransactions(subsender, sube, Current, Stock)));
                                e.Menu.Items.Add(new DXMenuItem("Satınalma Hareketleri", (subsender, sube) => uf.DIZAYN_PurchaseTransactions(subsender, sube, Current, Stock)));
                                // The "Giriş Kontrol" range runs from January 1 of the ERP period
                                // year to now. The period string is converted to an integer only
                                // when the item is clicked.
                                e.Menu.Items.Add(new DXMenuItem("Giriş Kontrol", (subsender, sube) => uf.DIZAYN_IncomingControl(subsender, sube, Current, Current, Stock, Stock, new DateTime(Convert.ToInt32(DBTasks.ERPConnectionInformations.Period), 1, 1), DateTime.Now, "")));
                                e.Menu.Items.Add(new DXMenuItem("Cari Özet", (subsender, sube) => uf.DIZAYN_CurrentBalanceSummary(subsender, sube, Current)));
                                e.Menu.Items.Add(new DXMenuItem("Önceki Yıl Cari Hesap Ekstresi", (subsender, sube) => uf.DIZAYN_CurrentExtract(subsender, sube, Current, true)));
                                e.Menu.Items.Add(new DXMenuItem("Mutabakat Maili Gönder", (subsender, sube) => uf.DIZAYN_SendConsensus(subsender, sube, Current)));
                            }
                        }
                        else if (view.FocusedColumn.FieldName.Contains("Alan"))
                        {
                            string Current = view.GetRowCellValue(view.FocusedRowHandle, "Alan Hesap Kodu").ToString();
                            if (dbt.Run_RunSQLQueryERP("select * from CARI00 where KOD = '" + Current.Replace("'", "''") + "' and AP10 = 1 AND CODETYPE = 'D'", true).Rows.Count > 0)
                            {
                                e.Menu.Items.Add(new DXMenuItem("Cari Hesap Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, Current, "CARI00", Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
                                e.Menu.Items.Add(new DXMenuItem("Cari Ekstre", (subsender, sube) => uf.DIZAYN_CurrentExtract(subsender, sube, Current, false)));
                                e.Menu.Items.Add(new DXMenuItem("Satınalma Siparişleri", (subsender, sube) => uf.DIZAYN_PurchaseOrders(subsender, sube, Current, Stock)));
                                e.Menu.Items.Add(new DXMenuItem("Satış Siparişleri", (subsender, sube) => uf.DIZAYN_SalesOrders(subsender, sube, Current, Stock)));
                                e.Menu.Items.Add(new DXMenuItem("Kontakt Kartları", (subsender, sube) => uf.DIZAYN_ContactCards(subsender, sube, Current, Current, null, null)));
                                e.Menu.Items.Add(new DXMenuItem("Satış Hareketleri", (subsender, sube) => uf.DIZAYN_SalesTransactions(subsender, sube, Current, Stock)));
                                e.Menu.Items.Add(new DXMenuItem("Satınalma Hareketleri", (subsender, sube) => uf.DIZAYN_PurchaseTransactions(subsender, sube, Current, Stock)));
                                e.Menu.Items.Add(new DXMenuItem("Giriş Kontrol", (subsender, sube) => uf.DIZAYN_IncomingControl(subsender, sube, Current, Current, Stock, Stock, new DateTime(Convert.ToInt32(DBTasks.ERPConnectionInformations.Period), 1, 1), DateTime.Now, "")));
                                e.Menu.Items.Add(new DXMenuItem("Cari Özet", (subsender, sube) => uf.DIZAYN_CurrentBalanceSummary(subsender, sube, Current)));
                                e.Menu.Items.Add(new DXMenuItem("Önceki Yıl Cari Hesap Ekstresi", (subsender, sube) => uf.DIZAYN_CurrentExtract(subsender, sube, Current, true)));
                                e.Menu.Items.Add(new DXMenuItem("Mutabakat Maili Gönder", (subsender, sube) => uf.DIZAYN_SendConsensus(subsender, sube, Current)));
                            }
                        }
                    }
                }
            }
            #endregion
        }

        #endregion

        #region RowStyle

        /// <summary>
        /// Group rows, which here are the "Dönem" groups, are drawn in bold Tahoma 20 with a
        /// further size delta of 2. Data rows keep the view's default font.
        /// </summary>
        private void gvDIZAYN_CheckTransactions_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView view = sender as GridView;
            if (view.IsGroupRow(e.RowHandle))
            {
                e.Appearance.Font = new System.Drawing.Font("Tahoma", 20f, System.Drawing.FontStyle.Bold);
                e.Appearance.FontSizeDelta = 2;
            }
        }

        #endregion

        #region FocusedRowChanged

        /// <summary>
        /// The pictures, detail filter and caption are reset first. A group row, or a focus change
        /// that leaves no data row, therefore shows no images and an empty detail grid.
        /// </summary>
        private void gvDIZAYN_CheckTransactions_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            peCheck1.Image = null;
            peCheck2.Image = null;
            gvDIZAYN_CheckTransactionsCheckCardDetails.SetRowCellValue(GridControl.AutoFilterRowHandle, "Çek Kart No", " ");
            gvDIZAYN_CheckTransactionsCheckCardDetails.ViewCaption = "";
            gvDIZAYN_CheckTransactionsCheckCardDetails.OptionsView.ShowViewCaption = false;
            GridView view = sender as GridView;
            // Data row handles are zero or positive, while DevExpress group rows and the invalid
            // handle are negative, so only data rows reach the loading code.
            if (e.FocusedRowHandle > -1)
            {
                if (view.FocusedRowHandle > -1)
                {
                    string CheckCardNo = "";
                    // A DBNull card number leaves CheckCardNo empty. The caption is still set, but
                    // the filter stays at a space and no pictures are loaded.
                    if (view.GetRowCellValue(view.FocusedRowHandle, "Çek Kart No") != DBNull.Value) CheckCardNo = view.GetRowCellValue(view.FocusedRowHandle, "Çek Kart No").ToString();
                    gvDIZAYN_CheckTransactionsCheckCardDetails.ViewCaption = CheckCardNo + " Numaralı Çek Kartı Hareketleri";
                    gvDIZAYN_CheckTransactionsCheckCardDetails.OptionsView.ShowViewCaption = true;
                    if (!string.IsNullOrWhiteSpace(CheckCardNo))
                    {
                        // Writing the card number into the hidden auto-filter row narrows the
                        // detail grid to rows whose "Çek Kart No" equals it exactly.
                        gvDIZAYN_CheckTransactionsCheckCardDetails.SetRowCellValue(GridControl.AutoFilterRowHandle, "Çek Kart No", CheckCardNo);
                        // The front and back images are looked up in a shared folder as "<card
                        // no>-1.jpg" and "<card no>-2.jpg". A missing file leaves that picture box
                        // empty.
                        if (System.IO.File.Exists(@"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + CheckCardNo + "-1.jpg"))
                        {
                            // A Bitmap opened from a path keeps the file in use until it is
                            // disposed. Copying it into a new Bitmap before the using block ends
                            // lets the file be released while the copy stays on screen.
                            using (System.Drawing.Bitmap img = new System.Drawing.Bitmap(@"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + CheckCardNo + "-1.jpg"))
                            {
                                System.Drawing.Image myimage = new System.Drawing.Bitmap(img);
                                peCheck1.Image = myimage;
                            }
                        }
                        if (System.IO.File.Exists(@"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + CheckCardNo + "-2.jpg"))
                        {
                            using (System.Drawing.Bitmap img = new System.Drawing.Bitmap(@"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + CheckCardNo + "-2.jpg"))
                            {
                                System.Drawing.Image myimage = new System.Drawing.Bitmap(img);
                                peCheck2.Image = myimage;
                            }
                        }
                        if (System.IO.File.Exists(@"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + CheckCardNo + "-1.jpg"))
                        {
                            using (System.Drawing.Bitmap img = new System.Drawing.Bitmap(@"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + CheckCardNo + "-1.jpg"))
                            {
                                System.Drawing.Image myimage = new System.Drawing.Bitmap(img);
                                peCheck1.Image = myimage;
                            }
                        }
                        if (System.IO.File.Exists(@"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + CheckCardNo + "-2.jpg"))
                        {
                            using (System.Drawing.Bitmap img = new System.Drawing.Bitmap(@"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + CheckCardNo + "-2.jpg"))
                            {
                                System.Drawing.Image myimage = new System.Drawing.Bitmap(img);
                                peCheck2.Image = myimage;
                            }
                        }
                        if (System.IO.File.Exists(@"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + CheckCardNo + "-1.jpg"))
                        {
                            using (System.Drawing.Bitmap img = new System.Drawing.Bitmap(@"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + CheckCardNo + "-1.jpg"))
                            {
                                System.Drawing.Image myimage = new System.Drawing.Bitmap(img);
                                peCheck1.Image = myimage;
                            }
                        }
                        if (System.IO.File.Exists(@"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + CheckCardNo + "-2.jpg"))
                        {
                            using (System.Drawing.Bitmap img = new System.Drawing.Bitmap(@"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + CheckCardNo + "-2.jpg"))
                            {
                                System.Drawing.Image myimage = new System.Drawing.Bitmap(img);
                                peCheck2.Image = myimage;
                            }
                        }
                    }
                }
            }
        }

        #endregion

        #region Picture File OnFlick

        /// <summary>
        /// Double-clicking the first picture builds the file path from the focused main-grid row's
        /// "Çek Kart No" plus "-1.jpg". It passes the path to Process.Start only if the file
        /// exists.
        /// </summary>
        private void peCheck1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            DevExpress.XtraEditors.PictureEdit pe = sender as DevExpress.XtraEditors.PictureEdit;
            // An empty picture box means no file was loaded for the focused row, so there is
            // nothing to open.
            if (pe.Image == null) return;
            string FilePath = @"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + gvDIZAYN_CheckTransactions.GetRowCellValue(gvDIZAYN_CheckTransactions.FocusedRowHandle, "Çek Kart No").ToString() + "-1.jpg";

            if (!System.IO.File.Exists(FilePath)) FilePath = @"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + gvDIZAYN_CheckTransactions.GetRowCellValue(gvDIZAYN_CheckTransactions.FocusedRowHandle, "Çek Kart No").ToString() + "-1.jpg";
            if (System.IO.File.Exists(FilePath))
            {
                System.Diagnostics.Process.Start(FilePath);
            }
        }

        /// <summary>
        /// Same as the first picture's handler, but for the "-2.jpg" file shown in peCheck2.
        /// </summary>
        private void peCheck2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            DevExpress.XtraEditors.PictureEdit pe = sender as DevExpress.XtraEditors.PictureEdit;
            if (pe.Image == null) return;
            string FilePath = @"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + gvDIZAYN_CheckTransactions.GetRowCellValue(gvDIZAYN_CheckTransactions.FocusedRowHandle, "Çek Kart No").ToString() + "-2.jpg";
            if (!System.IO.File.Exists(FilePath)) FilePath = @"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + gvDIZAYN_CheckTransactions.GetRowCellValue(gvDIZAYN_CheckTransactions.FocusedRowHandle, "Çek Kart No").ToString() + "-2.jpg";
            if (System.IO.File.Exists(FilePath))
            {
                System.Diagnostics.Process.Start(FilePath);
            }
        }

        #endregion

        #region PopupMenuShowing

        /// <summary>
        /// Same menu as the main grid's, built from the detail grid's focused row. That row must
        /// therefore also carry "Modül Kodu", "Belge No" and the "Veren" and "Alan" account code
        /// columns.
        /// </summary>
        private void gvDIZAYN_CheckTransactionsCheckCardDetails_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;

            #region Row Menu
            if (e.HitInfo.InRow)
            {
                if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row)
                {
                    if (view.FocusedRowHandle > -1)
                    {
                        string Stock = "";
                        string Module = view.GetRowCellValue(view.FocusedRowHandle, "Modül Kodu").ToString();
                        string Document = view.GetRowCellValue(view.FocusedRowHandle, "Belge No").ToString();

                        e.Menu.Items.Add(new DXMenuItem("Belgeyi Aç", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Belge No", Module, Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));

                        if (view.FocusedColumn.FieldName.Contains("Veren"))
                        {
                            string Current = view.GetRowCellValue(view.FocusedRowHandle, "Veren Hesap Kodu").ToString();
                            if (dbt.Run_RunSQLQueryERP("select * from CARI00 where KOD = '" + Current.Replace("'", "''") + "' and AP10 = 1 AND CODETYPE = 'D'", true).Rows.Count > 0)
                            {
                                e.Menu.Items.Add(new DXMenuItem("Cari Hesap Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, Current, "CARI00", Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
                                e.Menu.Items.Add(new DXMenuItem("Cari Ekstre", (subsender, sube) => uf.DIZAYN_CurrentExtract(subsender, sube, Current, false)));
                                e.Menu.Items.Add(new DXMenuItem("Satınalma Siparişleri", (subsender, sube) => uf.DIZAYN_PurchaseOrders(subsender, sube, Current, Stock)));
                                e.Menu.Items.Add(new DXMenuItem("Satış Siparişleri", (subsender, sube) => uf.DIZAYN_SalesOrders(subsender, sube, Current, Stock)));
                                e.Menu.Items.Add(new DXMenuItem("Kontakt Kartları", (subsender, sube) => uf.DIZAYN_ContactCards(subsender, sube, Current, Current, null, null)));
                                e.Menu.Items.Add(new DXMenuItem("Satış Hareketleri", (subsender, sube) => uf.DIZAYN_SalesTransactions(subsender, sube, Current, Stock)));
                                e.Menu.Items.Add(new DXMenuItem("Satınalma Hareketleri", (subsender, sube) => uf.DIZAYN_PurchaseTransactions(subsender, sube, Current, Stock)));
                                e.Menu.Items.Add(new DXMenuItem("Giriş Kontrol", (subsender, sube) => uf.DIZAYN_IncomingControl(subsender, sube, Current, Current, Stock, Stock, new DateTime(Convert.ToInt32(DBTasks.ERPConnectionInformations.Period), 1, 1), DateTime.Now, "")));
                                e.Menu.Items.Add(new DXMenuItem("Cari Özet", (subsender, sube) => uf.DIZAYN_CurrentBalanceSummary(subsender, sube, Current)));
                                e.Menu.Items.Add(new DXMenuItem("Önceki Yıl Cari Hesap Ekstresi", (subsender, sube) => uf.DIZAYN_CurrentExtract(subsender, sube, Current, true)));
                                e.Menu.Items.Add(new DXMenuItem("Mutabakat Maili Gönder", (subsender, sube) => uf.DIZAYN_SendConsensus(subsender, sube, Current)));
                            }
                        }
                        else if (view.FocusedColumn.FieldName.Contains("Alan"))
                        {
                            string Current = view.GetRowCellValue(view.FocusedRowHandle, "Alan Hesap Kodu").ToString();
                            if (dbt.Run_RunSQLQueryERP("select * from CARI00 where KOD = '" + Current.Replace("'", "''") + "' and AP10 = 1 AND CODETYPE = 'D'", true).Rows.Count > 0)
                            {
                                e.Menu.Items.Add(new DXMenuItem("Cari Hesap Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, Current, "CARI00", Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
                                e.Menu.Items.Add(new DXMenuItem("Cari Ekstre", (subsender, sube) => uf.DIZAYN_CurrentExtract(subsender, sube, Current, false)));
                                e.Menu.Items.Add(new DXMenuItem("Satınalma Siparişleri", (subsender, sube) => uf.DIZAYN_PurchaseOrders(subsender, sube, Current, Stock)));
                                e.Menu.Items.Add(new DXMenuItem("Satış Siparişleri", (subsender, sube) => uf.DIZAYN_SalesOrders(subsender, sube, Current, Stock)));
                                e.Menu.Items.Add(new DXMenuItem("Kontakt Kartları", (subsender, sube) => uf.DIZAYN_ContactCards(subsender, sube, Current, Current, null, null)));
                                e.Menu.Items.Add(new DXMenuItem("Satış Hareketleri", (subsender, sube) => uf.DIZAYN_SalesTransactions(subsender, sube, Current, Stock)));
                                e.Menu.Items.Add(new DXMenuItem("Satınalma Hareketleri", (subsender, sube) => uf.DIZAYN_PurchaseTransactions(subsender, sube, Current, Stock)));
                                e.Menu.Items.Add(new DXMenuItem("Giriş Kontrol", (subsender, sube) => uf.DIZAYN_IncomingControl(subsender, sube, Current, Current, Stock, Stock, new DateTime(Convert.ToInt32(DBTasks.ERPConnectionInformations.Period), 1, 1), DateTime.Now, "")));
                                e.Menu.Items.Add(new DXMenuItem("Cari Özet", (subsender, sube) => uf.DIZAYN_CurrentBalanceSummary(subsender, sube, Current)));
                                e.Menu.Items.Add(new DXMenuItem("Önceki Yıl Cari Hesap Ekstresi", (subsender, sube) => uf.DIZAYN_CurrentExtract(subsender, sube, Current, true)));
                                e.Menu.Items.Add(new DXMenuItem("Mutabakat Maili Gönder", (subsender, sube) => uf.DIZAYN_SendConsensus(subsender, sube, Current)));
                            }
                        }
                    }
                }
            }
            #endregion
        }

        #endregion

        #region CustomSummaryCalculate

        /// <summary>
        /// Only "Fark (gün)" summaries are handled here. Group summaries read the group's rows and
        /// the footer summary reads the whole view, and both get the same amount-weighted average.
        /// </summary>
        private void gvDIZAYN_CheckTransactions_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            if (e.IsGroupSummary)
            {
                if (new string[] { "Fark (gün)" }.Contains((e.Item as GridSummaryItem).FieldName))
                {
                    // The stage of the calculation is not checked. The whole result is computed on
                    // the first call, and TotalValueReady tells the grid the value is final, so
                    // the per-row calls are not needed.
                    e.TotalValueReady = true;
                    GridView summaryView = sender as GridView;
                    int ResultASD = 0;
                    // An empty view, or one whose amounts add up to 0, yields 0 rather than a
                    // division by zero.
                    if (summaryView.DataRowCount > 0)
                    {
                        // The data rows of this group, including those inside nested groups, are
                        // weighted together.
                        DataTable TransactionDT = uf.GetGroupDataTable(summaryView, e.GroupRowHandle);

                        // sd adds days times amount only where both are present, while toplam adds
                        // every non-null amount. For rows (10, 1000), (40, 3000) and (null, 1000):
                        // sd = 130000 and toplam = 5000, which gives 26.
                        double sd = 0;
                        double toplam = 0;
                        foreach (DataRow item in TransactionDT.Rows)
                        {
                            if (item["Fark (gün)"] != DBNull.Value && item["TL Tutar"] != DBNull.Value)
                            {
                                sd += Convert.ToDouble(item["Fark (gün)"]) * Convert.ToDouble(item["TL Tutar"]);
                            }

                            if (item["TL Tutar"] != DBNull.Value)
                            {
                                toplam += Convert.ToDouble(item["TL Tutar"]);
                            }
                        }
                        if (toplam != 0)
                        {
                            // Convert.ToInt32 rounds to the nearest integer, and exact halves go
                            // to the even neighbour, so 26.5 becomes 26.
                            ResultASD = Convert.ToInt32(sd / toplam);
                        }
                    }
                    e.TotalValue = ResultASD;
                    e.TotalValueReady = true;
                }
            }
            else
            {
                if (new string[] { "Fark (gün)" }.Contains((e.Item as GridSummaryItem).FieldName))
                {
                    // The footer branch repeats the group calculation over the table that
                    // GetDataTable returns for the whole view instead of one group.
                    e.TotalValueReady = true;
                    GridView summaryView = sender as GridView;
                    int ResultASD = 0;
                    if (summaryView.DataRowCount > 0)
                    {
                        DataTable TransactionDT = uf.GetDataTable(summaryView);
                        double sd = 0;
                        double toplam = 0;
                        foreach (DataRow item in TransactionDT.Rows)
                        {
                            if (item["Fark (gün)"] != DBNull.Value && item["TL Tutar"] != DBNull.Value)
                            {
                                sd += Convert.ToDouble(item["Fark (gün)"]) * Convert.ToDouble(item["TL Tutar"]);
                            }

                            if (item["TL Tutar"] != DBNull.Value)
                            {
                                toplam += Convert.ToDouble(item["TL Tutar"]);
                            }
                        }
                        if (toplam != 0)
                        {
                            ResultASD = Convert.ToInt32(sd / toplam);
                        }
                    }
                    // The result is an integer day count, shown through the "Ort : {0:n0}" format
                    // set when the column was prepared.
                    e.TotalValue = ResultASD;
                    e.TotalValueReady = true;
                }
            }
        }

        #endregion
    }
}
