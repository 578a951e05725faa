/*
 * Loads check transactions into two grids: a main grid filtered by an account range and a date
 * range, and a detail grid that holds every transaction. btnFilter_Click fills both tables, groups
 * the main grid by "Dönem", and sets up numeric formats and totals. It also registers a custom
 * "Fark (gün)" summary, which gvGALDATRA_CheckTransactions_CustomSummaryCalculate computes as an
 * amount-weighted average. When a main row gets focus, the detail grid is narrowed through its
 * auto filter row to the focused row's "Çek Kart No", and up to two check images load from a
 * shared folder. Row context menus on both grids open the document or forms for the giving or
 * receiving account.
 */
using Pelroto.Classes;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils.Menu;
using OfficeOpenXml;
using DevExpress.Utils.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraLayout;
using System.Net.Mail;
using Microsoft.ApplicationBlocks.Data;
using System.Data.SqlClient;
using DevExpress.XtraPrinting;
using DevExpress.XtraPdfViewer;

namespace Pelroto.Forms.Sections.Finance
{
    public partial class GALDATRA_CheckTransactions : CustomXtraForm
    {
        /// <summary>
        /// Catches F1 with no modifier keys before the focused control sees it. It shows the help
        /// window for this form's Name modally, then still hands the key to the base class so
        /// normal dialog-key handling goes on.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (ModifierKeys == Keys.None && keyData == Keys.F1)
                new Help(this.Name).ShowDialog();
            return base.ProcessDialogKey(keyData);
        }
        /// <summary>
        /// Data-access helper. It supplies the account list, the check transaction query and the ad
        /// hoc ERP queries used by the context menus.
        /// </summary>
        DBTasks dbt = new DBTasks();
        /// <summary>
        /// Shared grid and navigation helper. It handles column formatting, summaries, grid
        /// preparation and the related forms opened from the context menus.
        /// </summary>
        UsefulFunctions uf = new UsefulFunctions();
        /// <summary>
        /// Rows shown in the main grid. btnFilter_Click replaces this table on every click.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// Rows for the detail grid. This is always the unfiltered query result; only the grid's
        /// auto filter row limits what is visible.
        /// </summary>
        DataTable dtCheckCardDetails = new DataTable();

        /// <summary>
        /// Fills both account lookups from separate calls to the same account list and leaves both
        /// empty. An empty lower bound and an empty upper bound later mean "no limit" in
        /// btnFilter_Click.
        /// </summary>
        public GALDATRA_CheckTransactions()
        {
            InitializeComponent();
            glueCurrent1.Properties.DataSource = null;
            glueCurrent1.Properties.DataSource = dbt.List_GetCurrentList();
            uf.PrepareGridLookUpEdit(glueCurrent1, "Cari Hesap Kodu", "Cari Hesap Kodu");
            
            glueCurrent2.Properties.DataSource = null;
            glueCurrent2.Properties.DataSource = dbt.List_GetCurrentList();
            uf.PrepareGridLookUpEdit(glueCurrent2, "Cari Hesap Kodu", "Cari Hesap Kodu");
        }

        /// <summary>
        /// Same setup as the parameterless constructor, but it then preselects the given account in
        /// both lookups. That makes the filter range a single account.
        /// </summary>
        public GALDATRA_CheckTransactions(string Current)
        {
            InitializeComponent();
            glueCurrent1.Properties.DataSource = null;
            glueCurrent1.Properties.DataSource = dbt.List_GetCurrentList();
            uf.PrepareGridLookUpEdit(glueCurrent1, "Cari Hesap Kodu", "Cari Hesap Kodu");
            
            glueCurrent2.Properties.DataSource = null;
            glueCurrent2.Properties.DataSource = dbt.List_GetCurrentList();
            uf.PrepareGridLookUpEdit(glueCurrent2, "Cari Hesap Kodu", "Cari Hesap Kodu");
            // Both bounds are set to the same code, so the query covers just that account unless
            // the user widens the range before filtering.
            glueCurrent1.EditValue = Current;
            glueCurrent2.EditValue = Current;
        }

        /// <summary>
        /// Runs both queries and rebuilds both grids under a dark overlay. The finally block closes
        /// the overlay even if a query or a column lookup throws.
        /// </summary>
        private void btnFilter_Click(object sender, EventArgs e)
        {
            // The overlay covers the form while the queries run; its handle is needed to close
            // that overlay later.
            IOverlaySplashScreenHandle ovr = SplashScreenManager.ShowOverlayForm(this,
                new OverlayWindowOptions { BackColor = Color.Black });
            try
            {
            // A null lookup value leaves the bound as an empty string. For the lower bound, that
            // is the same value the detail query below passes to mean "from the start".
            string Current1 = "";
            string Current2 = "";
            if(glueCurrent1.EditValue != null)
                Current1 = Convert.ToString(glueCurrent1.EditValue).ToString();
            if(glueCurrent2.EditValue != null)
                Current2 = Convert.ToString(glueCurrent2.EditValue).ToString();
            string Date1 = "";
            string Date2 = "";
            // The date is formatted as four-digit year, month and day, with the dashes then
            // swapped for slashes. A null date edit leaves an empty string as the lower bound.
            if(deDate1.EditValue != null)
                Date1 = Convert.ToDateTime(deDate1.EditValue).ToString("yyyy-MM-dd").Replace("-", "/");
            if(deDate2.EditValue != null)
                Date2 = Convert.ToDateTime(deDate2.EditValue).ToString("yyyy-MM-dd").Replace("-", "/");
            // A blank upper bound becomes "ZZZ". This matches the upper bound the unfiltered
            // detail query below passes for both accounts and dates.
            if(String.IsNullOrWhiteSpace(Current2))
                Current2 = "ZZZ";
            if(String.IsNullOrWhiteSpace(Date2))
                Date2 = "ZZZ";
            // The returned columns are made writable first, because the loop below writes DBNull
            // into existing rows.
            dt = dbt.Finance_GALDATRA_CheckTransactions(Current1, Current2, Date1, Date2);
            foreach (DataColumn cols in dt.Columns)
                cols.ReadOnly = false;
            // Every double column is scanned row by row, and zero values become DBNull. Those
            // cells then show empty instead of 0.00. A zeroed "TL Tutar" also drops out of the
            // weighted "Fark (gün)" average's numerator and denominator.
            foreach(DataColumn col in dt.Columns)
            {
                col.ReadOnly = false;
                if(col.DataType == typeof(double))
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        if(row[col.ColumnName] != DBNull.Value)
                        {
                            if(Convert.ToDouble(row[col.ColumnName]) == 0)
                            {
                                row[col.ColumnName] = DBNull.Value;
                            }
                        }
                    }
                }
            }
            // The data source is cleared and the columns removed before binding. Without this, the
            // grid would keep the column set from the previous table instead of regenerating
            // columns from the new one.
            gcGALDATRA_CheckTransactions.DataSource = null;
            gvGALDATRA_CheckTransactions.Columns.Clear();
            // Group summaries are cleared here because the loop below adds them again. Without the
            // clear, each click would stack duplicate group totals.
            gvGALDATRA_CheckTransactions.GroupSummary.Clear();
            gcGALDATRA_CheckTransactions.DataSource = dt;
            if (gvGALDATRA_CheckTransactions.Columns.Count > 0)
            {
                // The module code stays in the table, hidden from view, because the "Belgeyi Aç"
                // menu item reads it from the focused row.
                gvGALDATRA_CheckTransactions.Columns["Modül Kodu"].Visible = false;
                for (int i = 0; i < gvGALDATRA_CheckTransactions.Columns.Count; i++)
                {
                    // Each double column gets two-decimal formatting, a footer Sum, and a matching
                    // group Sum shown under that column in group footers.
                    if (gvGALDATRA_CheckTransactions.Columns[i].ColumnType == typeof(double))
                    {
                        uf.NumericColumn(gvGALDATRA_CheckTransactions, gvGALDATRA_CheckTransactions.Columns[i].FieldName, "{0:n2}");
                        uf.NumericColumnSummary(gvGALDATRA_CheckTransactions, gvGALDATRA_CheckTransactions.Columns[i].FieldName, "{0:n2}", SummaryItemType.Sum);
                        GridGroupSummaryItem item = new GridGroupSummaryItem();
                        item.FieldName = gvGALDATRA_CheckTransactions.Columns[i].FieldName;
                        item.ShowInGroupColumnFooter = gvGALDATRA_CheckTransactions.Columns[i];
                        item.SummaryType = SummaryItemType.Sum;
                        item.DisplayFormat = "{0:n2}";
                        gvGALDATRA_CheckTransactions.GroupSummary.Add(item);
                    }
                }
                uf.NumericColumn(gvGALDATRA_CheckTransactions, "Fark (gün)", "{0:n0}");
                // SummaryItemType.Custom sends both the footer and the group summary for "Fark
                // (gün)" to gvGALDATRA_CheckTransactions_CustomSummaryCalculate. Any double-type Sum
                // summary that the loop above registered on this column is also still present.
                uf.NumericColumnSummary(gvGALDATRA_CheckTransactions, "Fark (gün)", "Ort : {0:n0}", SummaryItemType.Custom);
                // A group-level counterpart of the custom footer summary. It also routes to the
                // CustomSummaryCalculate handler and appears in the "Fark (gün)" column's group
                // footer.
                GridGroupSummaryItem item1 = new GridGroupSummaryItem();
                item1.FieldName = "Fark (gün)";
                item1.ShowInGroupColumnFooter = gvGALDATRA_CheckTransactions.Columns["Fark (gün)"];
                item1.SummaryType = SummaryItemType.Custom;
                item1.DisplayFormat = "Ort : {0:n0}";
                gvGALDATRA_CheckTransactions.GroupSummary.Add(item1);
            }
            // Grouping is changed between BeginSort and EndSort, so the view re-sorts once instead
            // of once per change. ClearGrouping first makes "Dönem" the only grouping level.
            gvGALDATRA_CheckTransactions.BeginSort();
            gvGALDATRA_CheckTransactions.ClearGrouping();
            gvGALDATRA_CheckTransactions.Columns["Dönem"].GroupIndex = 0;
            gvGALDATRA_CheckTransactions.EndSort();
            // Shared grid preparation runs after columns, summaries and grouping are in place,
            // using the logged-in user.
            uf.PrepareGrid(Login.CurrentUser, gcGALDATRA_CheckTransactions);
            // Groups are expanded and styled after preparation, so every period's rows are visible
            // as soon as the grid fills.
            gvGALDATRA_CheckTransactions.ExpandAllGroups();
            gvGALDATRA_CheckTransactions.Appearance.GroupFooter.Font = new Font("Tahoma", 8, FontStyle.Bold);
            gvGALDATRA_CheckTransactions.Appearance.GroupRow.ForeColor = Color.Red;
            gvGALDATRA_CheckTransactions.ShowFindPanel();
            // The detail table is loaded with an empty lower bound and "ZZZ" upper bound for both
            // accounts and dates. It therefore holds every transaction, and focusing a main row
            // only filters it on the client side. It is refreshed only by this button.
            dtCheckCardDetails = dbt.Finance_GALDATRA_CheckTransactions("", "ZZZ", "", "ZZZ");
            foreach (DataColumn cols in dtCheckCardDetails.Columns)
                cols.ReadOnly = false;
            foreach(DataColumn col in dtCheckCardDetails.Columns)
            {
                col.ReadOnly = false;
                if(col.DataType == typeof(double))
                {
                    foreach (DataRow row in dtCheckCardDetails.Rows)
                    {
                        if(row[col.ColumnName] != DBNull.Value)
                        {
                            if(Convert.ToDouble(row[col.ColumnName]) == 0)
                            {
                                row[col.ColumnName] = DBNull.Value;
                            }
                        }
                    }
                }
            }
            // Same rebinding as the main grid, so the columns follow the new table. No group
            // summaries are set up here, only footer sums for double columns.
            gcGALDATRA_CheckTransactionsCheckCardDetails.DataSource = null;
            gvGALDATRA_CheckTransactionsCheckCardDetails.Columns.Clear();
            gcGALDATRA_CheckTransactionsCheckCardDetails.DataSource = dtCheckCardDetails;
            if (gvGALDATRA_CheckTransactionsCheckCardDetails.Columns.Count > 0)
            {
                gvGALDATRA_CheckTransactionsCheckCardDetails.Columns["Modül Kodu"].Visible = false;
                for (int i = 0; i < gvGALDATRA_CheckTransactionsCheckCardDetails.Columns.Count; i++)
                {
                    if (gvGALDATRA_CheckTransactionsCheckCardDetails.Columns[i].ColumnType == typeof(double))
                    {
                        uf.NumericColumn(gvGALDATRA_CheckTransactionsCheckCardDetails, gvGALDATRA_CheckTransactionsCheckCardDetails.Columns[i].FieldName, "{0:n2}");
                        uf.NumericColumnSummary(gvGALDATRA_CheckTransactionsCheckCardDetails, gvGALDATRA_CheckTransactionsCheckCardDetails.Columns[i].FieldName, "{0:n2}", SummaryItemType.Sum);
                    }
                }
            }
            uf.PrepareGrid(Login.CurrentUser, gcGALDATRA_CheckTransactionsCheckCardDetails);
            // Exact-match filtering on "Çek Kart No" keeps one card number from also matching
            // longer numbers that contain it. The auto filter row itself stays hidden, so this
            // filter can only be set from code.
            gvGALDATRA_CheckTransactionsCheckCardDetails.Columns["Çek Kart No"].OptionsFilter.AutoFilterCondition = AutoFilterCondition.Equals;
            // Footer, caption and filter panel are hidden so the detail grid shows only rows.
            // FocusedRowChanged turns the caption back on with the card number.
            gvGALDATRA_CheckTransactionsCheckCardDetails.OptionsView.ShowAutoFilterRow = false;
            gvGALDATRA_CheckTransactionsCheckCardDetails.OptionsView.ShowFooter = false;
            gvGALDATRA_CheckTransactionsCheckCardDetails.ViewCaption = "";
            gvGALDATRA_CheckTransactionsCheckCardDetails.OptionsView.ShowViewCaption = false;
            gvGALDATRA_CheckTransactionsCheckCardDetails.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            // The filter cell is set to a single space until a main row is focused.
            // FocusedRowChanged writes this value again each time and then swaps in the focused
            // card number.
            gvGALDATRA_CheckTransactionsCheckCardDetails.SetRowCellValue(GridControl.AutoFilterRowHandle, "Çek Kart No", " ");
            }
            finally
            {
                SplashScreenManager.CloseOverlayForm(ovr);
            }
        }

        /// <summary>
        /// Runs when the form loads. A form whose AccessibleDescription is "copy" filters right
        /// away and uses the user's own skin, or "DevExpress Style" if the user has none; any other
        /// form waits for the button.
        /// </summary>
        private void GALDATRA_CheckTransactions_Load(object sender, EventArgs e)
        {
            if (this.AccessibleDescription == "copy")
            {
                btnFilter.PerformClick();
                this.LookAndFeel.UseDefaultLookAndFeel = false;
                if (!String.IsNullOrWhiteSpace(Login.CurrentUser.LookAndFeelStyleSub))
                    this.LookAndFeel.SetSkinStyle(Login.CurrentUser.LookAndFeelStyleSub);
                else
                    this.LookAndFeel.SetSkinStyle("DevExpress Style");
            }
            this.StartPosition = FormStartPosition.Manual;
            this.Location = this.Location;
            // The form is sized to 85% of the primary screen's working area. For example, a
            // working height of 1080 gives 1080 - 162 = 918, and a width of 1920 gives 1920 - 288
            // = 1632.
            this.Height = Screen.PrimaryScreen.WorkingArea.Height - Convert.ToInt32(Screen.PrimaryScreen.WorkingArea.Height * 0.15);
            this.Width = Screen.PrimaryScreen.WorkingArea.Width - Convert.ToInt32(Screen.PrimaryScreen.WorkingArea.Width * 0.15);
        }
        /// <summary>
        /// Builds the row context menu for the main grid. It always adds "Belgeyi Aç", then account
        /// items only when the focused column belongs to the giving or receiving account and that
        /// account passes the ERP check.
        /// </summary>
        private void gvGALDATRA_CheckTransactions_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;
            // Only a right-click on a data row of the row menu type, with a focused data row, gets
            // items. Group rows have negative handles and are skipped.
            if (e.HitInfo.InRow)
            {
                if (e.MenuType == GridMenuType.Row)
                {
                    if (view.FocusedRowHandle > -1)
                    {
                        string Stock = "";
                        // The module code goes to the ERP launcher together with the "Belge No"
                        // column name, so the document opened is the one on the focused row.
                        string Module = view.GetRowCellValue(view.FocusedRowHandle, "Modül Kodu").ToString();
                        string Document = view.GetRowCellValue(view.FocusedRowHandle, "Belge No").ToString();
                        e.Menu.Items.Add(new DXMenuItem("Belgeyi Aç", (subsender, sube) => uf.RunERPModule(subsender, sube, view,
                    "Belge No", Module, Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
                        // The focused column decides which account the items refer to. Any field
                        // name containing "Veren" uses "Veren Hesap Kodu", checked before "Alan";
                        // columns with neither get only "Belgeyi Aç".
                        if (view.FocusedColumn.FieldName.Contains("Veren"))
                        {
                            string Current = view.GetRowCellValue(view.FocusedRowHandle, "Veren Hesap Kodu").ToString();
                            // This ERP query runs on every menu opening. Quotes in the code are
                            // doubled for the SQL literal. Account items are added only when at
                            // least one CARI00 row matches the code with AP10 = 1 and CODETYPE
                            // 'D'.
                            if (dbt.Run_RunSQLQueryERP("select * from CARI00 where KOD = '" + Current.Replace("'", "''") + "' and AP10 = 1 AND CODETYPE = 'D'", true).Rows.Count > 0)
                            {
                                e.Menu.Items.Add(new DXMenuItem("Cari Hesap Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view,
                            Current, "CARI00", Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
                                e.Menu.Items.Add(new DXMenuItem("Cari Ekstre", (subsender, sube) => uf.GALDATRA_CurrentExtract(subsender, sube, Current, false)));
                                e.Menu.Items.Add(new DXMenuItem("Satınalma Siparişleri", (subsender, sube) => uf.GALDATRA_PurchaseOrders(subsender, sube, Current, Stock)));
                                e.Menu.Items.Add(new DXMenuItem("Satış Siparişleri", (subsender, sube) => uf.GALDATRA_SalesOrders(subsender, sube, Current, Stock)));
                                e.Menu.Items.Add(new DXMenuItem("Kontakt Kartları", (subsender, sube) => uf.GALDATRA_ContactCards(subsender, sube, Current, Current, null, null)));
                                e.Menu.Items.Add(new DXMenuItem("Satış Hareketleri", (subsender, sube) => uf.GALDATRA_SalesTransactions(subsender, sube, Current, Stock)));
                                e.Menu.Items.Add(new DXMenuItem("Satınalma Hareketleri", (subsender, sube) => uf.GALDATRA_PurchaseTransactions(subsender, sube, Current, Stock)));
                                // The incoming control range runs from January 1 of the year in
                                // the ERP period setting up to the current moment. The period must
                                // therefore convert to a valid year number.
                                e.Menu.Items.Add(new DXMenuItem("Giriş Kontrol", (subsender, sube) => uf.GALDATRA_IncomingControl(subsender, sube, Current, Current, Stock, Stock, new DateTime(Convert.ToInt32(DBTasks.ERPConnectionInformations.Period), 1, 1), DateTime.Now, "")));
                                e.Menu.Items.Add(new DXMenuItem("Cari Özet", (subsender, sube) => uf.GALDATRA_CurrentBalanceSummary(subsender, sube, Current)));
                                e.Menu.Items.Add(new DXMenuItem("Önceki Yıl Cari Hesap Ekstresi", (subsender, sube) => uf.GALDATRA_CurrentExtract(subsender, sube, Current, true)));
                                e.Menu.Items.Add(new DXMenuItem("Mutabakat Maili Gönder", (subsender, sube) => uf.GALDATRA_SendConsensus(subsender, sube, Current)));
                            }
                        }
                        else if (view.FocusedColumn.FieldName.Contains("Alan"))
                        {
                            // Same account items as the "Veren" branch, built from the receiving
                            // account code.
                            string Current = view.GetRowCellValue(view.FocusedRowHandle, "Alan Hesap Kodu").ToString();
                            if (dbt.Run_RunSQLQueryERP("select * from CARI00 where KOD = '" + Current.Replace("'", "''") + "' and AP10 = 1 AND CODETYPE = 'D'", true).Rows.Count > 0)
                            {
                                e.Menu.Items.Add(new DXMenuItem("Cari Hesap Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view,
                            Current, "CARI00", Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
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
        /// Group rows in the main grid get a bold 20-point Tahoma font, with FontSizeDelta raising
        /// it by two more points. Data rows keep their default look.
        /// </summary>
        private void gvGALDATRA_CheckTransactions_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView view = sender as GridView;
            if (view.IsGroupRow(e.RowHandle))
            {
                e.Appearance.Font = new Font("Tahoma", 20f, FontStyle.Bold);
                e.Appearance.FontSizeDelta = 2;
            }
        }
        /// <summary>
        /// Updates the detail grid and the images to match the newly focused main row. It runs on
        /// every focus change, including the rebinding in btnFilter_Click.
        /// </summary>
        private void gvGALDATRA_CheckTransactions_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Images, filter and caption are reset first. A row without a card number, or a group
            // row, then shows nothing left over from the previously focused row.
            peCheck1.Image = null;
            peCheck2.Image = null;
            gvGALDATRA_CheckTransactionsCheckCardDetails.SetRowCellValue(GridControl.AutoFilterRowHandle, "Çek Kart No", " ");
            gvGALDATRA_CheckTransactionsCheckCardDetails.ViewCaption = "";
            gvGALDATRA_CheckTransactionsCheckCardDetails.OptionsView.ShowViewCaption = false;
            GridView view = sender as GridView;
            // Only data rows go further; group rows have negative handles and leave the panel
            // cleared.
            if (e.FocusedRowHandle > -1)
            {
                if (view.FocusedRowHandle > -1)
                {
                    string CheckNo = "";
                    // A DBNull card number leaves CheckNo empty. The caption still shows, but the
                    // detail filter stays at the placeholder and no images load.
                    if (view.GetRowCellValue(view.FocusedRowHandle, "Çek Kart No") != DBNull.Value)
                        CheckNo = view.GetRowCellValue(view.FocusedRowHandle, "Çek Kart No").ToString();
                    // The caption is the card number followed by the fixed text, for example "123
                    // Numaralı Çek Kartı Hareketleri" for card 123.
                    gvGALDATRA_CheckTransactionsCheckCardDetails.ViewCaption = CheckNo + " Numaralı Çek Kartı Hareketleri";
                    gvGALDATRA_CheckTransactionsCheckCardDetails.OptionsView.ShowViewCaption = true;
                    // Whitespace-only numbers count as blank, so the placeholder filter from
                    // btnFilter_Click stays in place for them.
                    if (!String.IsNullOrWhiteSpace(CheckNo))
                    {
                        gvGALDATRA_CheckTransactionsCheckCardDetails.SetRowCellValue(GridControl.AutoFilterRowHandle, "Çek Kart No", CheckNo);
                        // The images are named from the card number. The "-1.jpg" file goes to
                        // peCheck1 and the "-2.jpg" file to peCheck2, and a missing file leaves
                        // that box empty.
                        if (File.Exists(@"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + CheckNo + "-1.jpg"))
                        {
                            // Each image is copied into a new Bitmap and the file-backed one is
                            // disposed. A GDI+ bitmap built from a file keeps that file locked
                            // while it lives.
                            using (Bitmap bitmap = new Bitmap(@"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + CheckNo + "-1.jpg"))
                                peCheck1.Image = new Bitmap(bitmap);
                        }
                        if (File.Exists(@"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + CheckNo + "-2.jpg"))
                        {
                            using (Bitmap bitmap = new Bitmap(@"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + CheckNo + "-2.jpg"))
                                peCheck2.Image = new Bitmap(bitmap);
                        }
                        if (File.Exists(@"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + CheckNo + "-1.jpg"))
                        {
                            using (Bitmap bitmap = new Bitmap(@"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + CheckNo + "-1.jpg"))
                                peCheck1.Image = new Bitmap(bitmap);
                        }
                        if (File.Exists(@"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + CheckNo + "-2.jpg"))
                        {
                            using (Bitmap bitmap = new Bitmap(@"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + CheckNo + "-2.jpg"))
                                peCheck2.Image = new Bitmap(bitmap);
                        }
                        if (File.Exists(@"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + CheckNo + "-1.jpg"))
                        {
                            using (Bitmap bitmap = new Bitmap(@"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + CheckNo + "-1.jpg"))
                                peCheck1.Image = new Bitmap(bitmap);
                        }
                        if (File.Exists(@"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + CheckNo + "-2.jpg"))
                        {
                            using (Bitmap bitmap = new Bitmap(@"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + CheckNo + "-2.jpg"))
                                peCheck2.Image = new Bitmap(bitmap);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens the first check image with the shell's default program on double-click. It does
        /// nothing while the box is empty.
        /// </summary>
        private void peCheck1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            PictureEdit picSender = sender as PictureEdit;
            // An empty box means no file was found for the focused row, so there is nothing to
            // open.
            if (picSender.Image == null)
                return;
            // The path is rebuilt from the main grid's focused row, not from the image already
            // shown. It follows the same naming as FocusedRowChanged, with the "-1.jpg" suffix.
            string File = @"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + gvGALDATRA_CheckTransactions.GetRowCellValue(gvGALDATRA_CheckTransactions.FocusedRowHandle, "Çek Kart No").ToString() + "-1.jpg";
            if (!System.IO.File.Exists(File))
                File = @"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + gvGALDATRA_CheckTransactions.GetRowCellValue(gvGALDATRA_CheckTransactions.FocusedRowHandle, "Çek Kart No").ToString() + "-1.jpg";
            // Process.Start hands the path to the shell, which opens the file with whatever
            // program is registered for .jpg files.
            if (System.IO.File.Exists(File))
                System.Diagnostics.Process.Start(File);
        }

        /// <summary>
        /// Same as the first image handler, but for the "-2.jpg" file shown in peCheck2.
        /// </summary>
        private void peCheck2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            PictureEdit picSender = sender as PictureEdit;
            if (picSender.Image == null)
                return;
            string File = @"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + gvGALDATRA_CheckTransactions.GetRowCellValue(gvGALDATRA_CheckTransactions.FocusedRowHandle, "Çek Kart No").ToString() + "-2.jpg";
            if (!System.IO.File.Exists(File))
                File = @"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + gvGALDATRA_CheckTransactions.GetRowCellValue(gvGALDATRA_CheckTransactions.FocusedRowHandle, "Çek Kart No").ToString() + "-2.jpg";
            if (System.IO.File.Exists(File))
                System.Diagnostics.Process.Start(File);
        }
        
        /// <summary>
        /// Gives detail grid rows the same context menu as the main grid, reading the same column
        /// names from the focused detail row.
        /// </summary>
        private void gvGALDATRA_CheckTransactionsCheckCardDetails_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.HitInfo.InRow)
            {
                if (e.MenuType == GridMenuType.Row)
                {
                    if (view.FocusedRowHandle > -1)
                    {
                        string Stock = "";
                        string Module = view.GetRowCellValue(view.FocusedRowHandle, "Modül Kodu").ToString();
                        string Document = view.GetRowCellValue(view.FocusedRowHandle, "Belge No").ToString();
                        e.Menu.Items.Add(new DXMenuItem("Belgeyi Aç", (subsender, sube) => uf.RunERPModule(subsender, sube, view,
                    "Belge No", Module, Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
                        if (view.FocusedColumn.FieldName.Contains("Veren"))
                        {
                            string Current = view.GetRowCellValue(view.FocusedRowHandle, "Veren Hesap Kodu").ToString();
                            if (dbt.Run_RunSQLQueryERP("select * from CARI00 where KOD = '" + Current.Replace("'", "''") + "' and AP10 = 1 AND CODETYPE = 'D'", true).Rows.Count > 0)
                            {
                                e.Menu.Items.Add(new DXMenuItem("Cari Hesap Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view,
                            Current, "CARI00", Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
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
                        else if (view.FocusedColumn.FieldName.Contains("Alan"))
                        {
                            string Current = view.GetRowCellValue(view.FocusedRowHandle, "Alan Hesap Kodu").ToString();
                            if (dbt.Run_RunSQLQueryERP("select * from CARI00 where KOD = '" + Current.Replace("'", "''") + "' and AP10 = 1 AND CODETYPE = 'D'", true).Rows.Count > 0)
                            {
                                e.Menu.Items.Add(new DXMenuItem("Cari Hesap Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view,
                            Current, "CARI00", Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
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
        /// Computes the custom "Fark (gün)" summary as the average day difference weighted by "TL
        /// Tutar". It does this for each group footer and for the total footer.
        /// </summary>
        private void gvGALDATRA_CheckTransactions_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            if (e.IsGroupSummary)
            {
                // Only the "Fark (gün)" item is handled here; other custom items fall through with
                // no value set.
                if (new string[] { "Fark (gün)" }.Contains((e.Item as GridSummaryItem).FieldName))
                {
                    // TotalValueReady set to true tells the grid the value is supplied at once.
                    // The grid then skips its per-row calculate calls for this item.
                    e.TotalValueReady = true;
                    GridView view = sender as GridView;
                    Int32 val = 0;
                    // With no data rows, or when no amount exists, the value stays 0.
                    if (view.DataRowCount > 0)
                    {
                        // The data rows of this group, including those inside nested groups, are
                        // weighted together.
                        DataTable dtGroup = uf.GetGroupDataTable(view, e.GroupRowHandle);
                        Double val1 = 0;
                        Double val2 = 0;
                        foreach (DataRow row in dtGroup.Rows)
                        {
                            // A row adds days times amount to the numerator only when both cells
                            // hold values.
                            if (row["Fark (gün)"] != DBNull.Value && row["TL Tutar"] != DBNull.Value)
                            {
                                val1 = val1 + (Convert.ToDouble(row["Fark (gün)"]) * Convert.ToDouble(row["TL Tutar"]));
                            }
                            // The amount still counts in the denominator when "Fark (gün)" is
                            // null. Such a row lowers the average as if its difference were zero.
                            if (row["TL Tutar"] != DBNull.Value)
                            {
                                val2 = val2 + Convert.ToDouble(row["TL Tutar"]);
                            }
                        }
                        // A zero total amount leaves the value at 0 instead of dividing by zero.
                        if (val2 != 0)
                        {
                            // Convert.ToInt32 rounds half to even. For rows (10 days, 100) and (20
                            // days, 300): (1000 + 6000) / 400 = 17.5, shown as 18; 16.5 would show
                            // as 16.
                            val = Convert.ToInt32(val1 / val2);
                        }
                    }
                    e.TotalValue = val;
                    e.TotalValueReady = true;
                }
            }
            else
            {
                // Total footer branch: the same weighted average, taken over the whole view
                // instead of one group.
                if (new string[] { "Fark (gün)" }.Contains((e.Item as GridSummaryItem).FieldName))
                {
                    e.TotalValueReady = true;
                    GridView view = sender as GridView;
                    Int32 val = 0;
                    if (view.DataRowCount > 0)
                    {
                        // This local table is separate from the form's dt field. It holds the rows
                        // uf.GetDataTable returns for the view.
                        DataTable dt = uf.GetDataTable(view);
                        Double val1 = 0;
                        Double val2 = 0;
                        foreach (DataRow row in dt.Rows)
                        {
                            if (row["Fark (gün)"] != DBNull.Value && row["TL Tutar"] != DBNull.Value)
                            {
                                val1 = val1 + (Convert.ToDouble(row["Fark (gün)"]) * Convert.ToDouble(row["TL Tutar"]));
                            }
                            if (row["TL Tutar"] != DBNull.Value)
                            {
                                val2 = val2 + Convert.ToDouble(row["TL Tutar"]);
                            }
                        }
                        if (val2 != 0)
                        {
                            val = Convert.ToInt32(val1 / val2);
                        }
                    }
                    // Set the same way as the group branch, so the footer shows "Ort :" followed
                    // by the rounded weighted average.
                    e.TotalValue = val;
                    e.TotalValueReady = true;
                }
            }
        }
    }
}
