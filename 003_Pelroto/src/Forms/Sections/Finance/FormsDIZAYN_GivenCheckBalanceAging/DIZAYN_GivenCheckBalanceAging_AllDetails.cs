/*
 * Shows a cheque list handed in by the caller in a grid grouped by 'Dönem', with a footer sum for
 * each numeric column and an amount-weighted day average. Below it are two scan pictures and a
 * grid of cheque-card movements. Load builds both grids and fetches the movements table into a
 * field once. After that, the upper grid's FocusedRowChanged handler ties the parts together: it
 * writes the focused card number into the lower grid's hidden auto-filter row and loads that
 * card's scan files from a network share. Right-click menus on both grids pass account codes,
 * module codes and field names to the shared helper object, which opens the other screens.
 */
using DevExpress.XtraCharts;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPdfViewer;
using DevExpress.XtraReports.UI;
using DevExpress.XtraSplashScreen;
using Pelroto.Classes;
using System;
using System.Data;
using System.IO;
using System.Net.Mail;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraGrid;
using DevExpress.XtraCharts.Native;
using System.Data.SqlClient;
using Microsoft.ApplicationBlocks.Data;
using DevExpress.XtraLayout.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Views.Grid;
using System.Diagnostics;
using System.Drawing;
namespace Pelroto.Forms.Sections.Finance.FormsDIZAYN_GivenCheckBalanceAging
{
    /// <summary>
    /// Screen for received cheques grouped by "Dönem". Selecting a row shows that cheque's front
    /// and back scans and its movements. The movements come from one table loaded once in Load and
    /// filtered per cheque.
    /// </summary>
    public class DIZAYN_GivenCheckBalanceAging_AllDetails : Classes.CustomXtraForm
    {
        /// <summary>
        /// F1 with no modifier keys opens help keyed by the form's Name. The key still goes on to
        /// the base handler afterwards.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // ModifierKeys holds the Shift, Ctrl and Alt state for the whole form, so F1 pressed
            // with any of them held does not open help and is only passed on.
            if (ModifierKeys == Keys.None && keyData == Keys.F1)
            {
                // ShowDialog is modal. It blocks here until the help window closes, and only then
                // does the key reach the base handler below.
                Help helpWindow = new Help(Name);
                helpWindow.ShowDialog();
            }
            return base.ProcessDialogKey(keyData);
        }
        #region Classes
        /// <summary>
        /// Database helper. It serves the one-time movement query in Load and the account lookup
        /// query that the movement grid's menu runs each time it opens.
        /// </summary>
        DBTasks dbt = new DBTasks();
        /// <summary>
        /// Helper for grid formatting, footer summaries, grid preparation, group row extraction and
        /// opening the other screens. Every menu delegate built below captures this one instance.
        /// </summary>
        UsefulFunctions uf = new UsefulFunctions();
        #endregion
        #region Tables
        /// <summary>
        /// Holds the movements of every cheque card, filled once in Load. It starts as an empty
        /// table, so the field is not null even when Load skips the query because the caller's
        /// table is empty.
        /// </summary>
        DataTable dtCheckCardDetails = new DataTable();
        /// <summary>
        /// The caller's cheque list, bound to the upper grid as it is. The summary handler does not
        /// read this field. It reads rows back through the view with the helper methods.
        /// </summary>
        DataTable dt;
        #endregion
        /// <summary>
        /// Designer container. Dispose releases it only when it has been created.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #region Constructors
        /// <summary>
        /// The caller's table is bound as it is. When it is null or has no rows, Load skips all
        /// grid setup and only closes the overlay and applies the skin.
        /// </summary>
        public DIZAYN_GivenCheckBalanceAging_AllDetails(DataTable dt)
        {
            // InitializeComponent has to run first, because it creates the grids and pictures and
            // attaches the Load and grid handlers that use them.
            InitializeComponent();
            // Only the reference is kept here. Nothing is read from the table until Load binds it
            // to the upper grid.
            this.dt = dt;
        }

        #endregion
        #region Events

        /// <summary>
        /// Builds the row context menu of the main grid. Every entry uses the account code of the
        /// focused row, so the menu is only built when a real data row has focus.
        /// </summary>
        private void gvDIZAYN_GivenCheckBalanceAging_AllDetails_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // The cast assumes the sender is a GridView. InitializeComponent attaches this handler
            // only to the upper grid's view.
            GridView view = sender as GridView;

            // InRow limits the menu to clicks on a row, so column headers, footers and empty grid
            // space get the default menu only.
            if (e.HitInfo.InRow)
            {
                // Other menu types raised through this same event, such as the column header menu,
                // are left unchanged.
                if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row)
                {
                    // A negative handle means no data row has focus, for example when a 'Dönem'
                    // group row is focused. The cell lookups below need a real data row.
                    if (view.FocusedRowHandle > -1)
                    {
                        // The account code is read once here, when the menu is built. The menu
                        // entries then use this value, not whatever row has focus when they are
                        // clicked.
                        string Stock = view.GetRowCellValue(view.FocusedRowHandle, "Cari Hesap Kodu").ToString();

                        ((DXSubMenuItem)e.Menu).Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Ekstre",
                            delegate (object subsender, EventArgs sube) { uf.DIZAYN_CurrentExtract(subsender, sube, Stock, false); }));
                        ((DXSubMenuItem)e.Menu).Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Hesap Kartı",
                                delegate (object subsender, EventArgs sube) { uf.RunERPModule(subsender, sube, view, "Cari Hesap Kodu", "CARI00", Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period); }));
                        ((DXSubMenuItem)e.Menu).Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Belgeyi Aç",
                                delegate (object subsender, EventArgs sube) { uf.RunERPModule(subsender, sube, view, "Belge No", view.GetRowCellValue(view.FocusedRowHandle, "Modül Kodu").ToString(), Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period); }));
                        ((DXSubMenuItem)e.Menu).Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Çek Kartı",
                                delegate (object subsender, EventArgs sube) { uf.RunERPModule(subsender, sube, view, "Çek Kart No", "CKSN02", Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period); }));
                        ((DXSubMenuItem)e.Menu).Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Kontakt Kartları",
                                delegate (object subsender, EventArgs sube) { uf.DIZAYN_ContactCards(subsender, sube, Stock, Stock, null, null); }));
                        ((DXSubMenuItem)e.Menu).Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Özet",
                            delegate (object subsender, EventArgs sube) { uf.DIZAYN_CurrentBalanceSummary(subsender, sube, Stock); }));
                        ((DXSubMenuItem)e.Menu).Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Önceki Yıl Cari Hesap Ekstresi",
                           delegate (object subsender, EventArgs sube) { uf.DIZAYN_CurrentExtract(subsender, sube, Stock, true); }));
                        ((DXSubMenuItem)e.Menu).Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Mutabakat Maili Gönder",
                           delegate (object subsender, EventArgs sube) { uf.DIZAYN_SendConsensus(subsender, sube, Stock); }));

                    }
                }
            }
        }

        /// <summary>
        /// Binds the cheque list, sets up sums and the weighted day average, and loads all cheque
        /// movements for the lower grid.
        /// </summary>
        private void DIZAYN_GivenCheckBalanceAging_AllDetails_Load(object sender, EventArgs e)
        {
            // The black overlay covers the form while both grids are built and the movements are
            // queried. The finally block below removes it even if a step in between throws.
            var splashScreenManager = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions() { BackColor = Color.Black });
            try
            {

            // The source is unbound and the columns are cleared before rebinding. This makes the
            // grid build its columns fresh from the table's schema.
            gcDIZAYN_GivenCheckBalanceAging_AllDetails.DataSource = null;

            gvDIZAYN_GivenCheckBalanceAging_AllDetails.Columns.Clear();

            gcDIZAYN_GivenCheckBalanceAging_AllDetails.DataSource = dt;

            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    // Binding has just built these columns from the caller's table schema, so the
                    // loop sees only columns that table actually has.
                    foreach (DevExpress.XtraGrid.Columns.GridColumn col in gvDIZAYN_GivenCheckBalanceAging_AllDetails.Columns)
                    {
                        // Every double or decimal column gets a grand total and a per-group total.
                        // They are shown in the group footer under the column itself.
                        if (col.ColumnType == typeof(double)
                            || col.ColumnType == typeof(decimal))
                        {
                            // The same n2 format string is passed for the cells, the footer total
                            // and the group total. In an English culture, 1234.5 shows as 1,234.50
                            // in all three places.
                            uf.NumericColumn(gvDIZAYN_GivenCheckBalanceAging_AllDetails, col.FieldName, "{0:n2}");
                            uf.NumericColumnSummary(gvDIZAYN_GivenCheckBalanceAging_AllDetails, col.FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);

                            GridGroupSummaryItem item = new GridGroupSummaryItem();
                            item.FieldName = col.FieldName;
                            item.ShowInGroupColumnFooter = col;
                            item.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                            item.DisplayFormat = "{0:n2}";
                            gvDIZAYN_GivenCheckBalanceAging_AllDetails.GroupSummary.Add(item);
                        }
                    }

                    // BeginSort and EndSort wrap the regrouping, so the view re-sorts once instead
                    // of after each change.
                    gvDIZAYN_GivenCheckBalanceAging_AllDetails.BeginSort();
                    gvDIZAYN_GivenCheckBalanceAging_AllDetails.ClearGrouping();
                    // The caller's table needs columns named exactly 'Dönem', 'Portföy' and 'Fark
                    // (gün)', and the day average also reads 'TL Tutar' and 'Çek Kart No'. All of
                    // these are looked up by field name.
                    gvDIZAYN_GivenCheckBalanceAging_AllDetails.Columns["Dönem"].GroupIndex = 0;
                    gvDIZAYN_GivenCheckBalanceAging_AllDetails.EndSort();

                    // Hiding only removes 'Portföy' from the display. The column and its values
                    // stay bound to the view.
                    gvDIZAYN_GivenCheckBalanceAging_AllDetails.Columns["Portföy"].Visible = false;

                    // PrepareGrid runs after grouping and column setup. ExpandAllGroups and the
                    // appearance settings that follow are applied after it.
                    uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_GivenCheckBalanceAging_AllDetails);
                    gvDIZAYN_GivenCheckBalanceAging_AllDetails.ExpandAllGroups();
                    // A bold group footer sets the per-group sums and the day average apart from
                    // the data rows above them.
                    gvDIZAYN_GivenCheckBalanceAging_AllDetails.Appearance.GroupFooter.Font = new Font("Tahoma", 8, FontStyle.Bold);
                    // The group row text, which carries the 'Dönem' value, is drawn in red.
                    gvDIZAYN_GivenCheckBalanceAging_AllDetails.Appearance.GroupRow.ForeColor = Color.Red;
                    // With the group panel visible, the user can drag more columns in to nest
                    // groups. The custom summary still works, because it collects rows by group
                    // row handle.
                    gvDIZAYN_GivenCheckBalanceAging_AllDetails.OptionsView.ShowGroupPanel = true;
                    // The find panel opens above the grid straight away instead of waiting for
                    // Ctrl+F.
                    gvDIZAYN_GivenCheckBalanceAging_AllDetails.ShowFindPanel();

                    // "Fark (gün)" is set up after the loop above. If that column is double or
                    // decimal, the loop has already given it a Sum group item, so both items exist
                    // for it. The footer shows an amount-weighted average, calculated in
                    // CustomSummaryCalculate, not a sum.
                    uf.NumericColumn(gvDIZAYN_GivenCheckBalanceAging_AllDetails, "Fark (gün)", "{0:n0}");
                    // A Custom summary type makes the grid raise CustomSummaryCalculate for this
                    // footer instead of computing a value itself. The n0 format shows the
                    // whole-day result, for example 'Ort : 32'.
                    uf.NumericColumnSummary(gvDIZAYN_GivenCheckBalanceAging_AllDetails, "Fark (gün)", "Ort : {0:n0}", DevExpress.Data.SummaryItemType.Custom);

                    // This is the group-footer counterpart of the custom total above. The same
                    // handler answers both, and the IsGroupSummary flag tells them apart.
                    GridGroupSummaryItem item2 = new GridGroupSummaryItem();
                    item2.FieldName = "Fark (gün)";
                    item2.ShowInGroupColumnFooter = gvDIZAYN_GivenCheckBalanceAging_AllDetails.Columns["Fark (gün)"];
                    item2.SummaryType = DevExpress.Data.SummaryItemType.Custom;
                    item2.DisplayFormat = "Ort : {0:n0}";
                    gvDIZAYN_GivenCheckBalanceAging_AllDetails.GroupSummary.Add(item2);

                    // Movements for all cheque cards are loaded once here. A change of the focused
                    // row then only changes the filter value and runs no query.
                    dtCheckCardDetails = dbt.Finance_DIZAYN_CheckTransactions("", "ZZZ", "", "ZZZ");

                    foreach (DataColumn item in dtCheckCardDetails.Columns)
                        item.ReadOnly = false;

                    // For double columns, zero is turned into DBNull so those cells show blank.
                    // Sum summaries skip nulls, so the totals stay the same. The columns are made
                    // writable first, because changing a read-only column would throw.
                    foreach (DataColumn item in dtCheckCardDetails.Columns)
                    {
                        item.ReadOnly = false;
                        // Only double columns have their zeros cleared. Zeros in decimal or
                        // integer columns of the movement table keep showing as values.
                        if (item.DataType == typeof(double))
                        {
                            foreach (DataRow dr in dtCheckCardDetails.Rows)
                            {
                                if (dr[item.ColumnName] != DBNull.Value)
                                {
                                    // The comparison is exact, so only a true zero is cleared. A
                                    // small amount such as 0.001 stays and shows as 0.00 under the
                                    // n2 format.
                                    if (Convert.ToDouble(dr[item.ColumnName]) == 0)
                                    {
                                        dr[item.ColumnName] = DBNull.Value;
                                    }
                                }
                            }
                        }
                    }


                    // The lower grid gets the same unbind, clear and rebind steps as the upper
                    // one, so its columns are rebuilt from the movement table's schema.
                    gcDIZAYN_GivenCheckBalanceAging_AllDetailsCheckCardDetails.DataSource = null;
                    gvDIZAYN_GivenCheckBalanceAging_AllDetailsCheckCardDetails.Columns.Clear();
                    gcDIZAYN_GivenCheckBalanceAging_AllDetailsCheckCardDetails.DataSource = dtCheckCardDetails;
                    // Formatting is applied only when binding produced columns, so an empty schema
                    // does not fail on the column lookups.
                    if (gvDIZAYN_GivenCheckBalanceAging_AllDetailsCheckCardDetails.Columns.Count > 0)
                    {
                        // 'Modül Kodu' is hidden from the user but still read by the movement
                        // menu, which passes it to 'Belgeyi Aç' for the focused row.
                        gvDIZAYN_GivenCheckBalanceAging_AllDetailsCheckCardDetails.Columns["Modül Kodu"].Visible = false;
                        // Only double columns get the n2 format and a footer sum here. A decimal
                        // column in the movement table keeps its default display, unlike in the
                        // upper grid.
                        for (int a = 0; a < gvDIZAYN_GivenCheckBalanceAging_AllDetailsCheckCardDetails.Columns.Count; a++)
                        {
                            if (gvDIZAYN_GivenCheckBalanceAging_AllDetailsCheckCardDetails.Columns[a].ColumnType == typeof(double))
                            {
                                uf.NumericColumn(gvDIZAYN_GivenCheckBalanceAging_AllDetailsCheckCardDetails, gvDIZAYN_GivenCheckBalanceAging_AllDetailsCheckCardDetails.Columns[a].FieldName, "{0:n2}");
                                uf.NumericColumnSummary(gvDIZAYN_GivenCheckBalanceAging_AllDetailsCheckCardDetails, gvDIZAYN_GivenCheckBalanceAging_AllDetailsCheckCardDetails.Columns[a].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                            }
                        }
                    }
                    // PrepareGrid is called once for each grid, after that grid's columns have
                    // been formatted.
                    uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_GivenCheckBalanceAging_AllDetailsCheckCardDetails);
                    // Equals makes the card filter an exact match, so card "12" does not also show
                    // the movements of card "123".
                    gvDIZAYN_GivenCheckBalanceAging_AllDetailsCheckCardDetails.Columns["Çek Kart No"].OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Equals;
                    // The filter row is hidden, so the card filter can only be set from code and
                    // not by the user.
                    gvDIZAYN_GivenCheckBalanceAging_AllDetailsCheckCardDetails.OptionsView.ShowAutoFilterRow = false;
                    // The footer, caption and filter panel are all hidden, so the lower grid shows
                    // only the rows of the chosen card. FocusedRowChanged turns the caption back
                    // on whenever a card is focused.
                    gvDIZAYN_GivenCheckBalanceAging_AllDetailsCheckCardDetails.OptionsView.ShowFooter = false;
                    gvDIZAYN_GivenCheckBalanceAging_AllDetailsCheckCardDetails.ViewCaption = "";
                    gvDIZAYN_GivenCheckBalanceAging_AllDetailsCheckCardDetails.OptionsView.ShowViewCaption = false;
                    gvDIZAYN_GivenCheckBalanceAging_AllDetailsCheckCardDetails.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;

                    // A single space matches no card number, so the movements grid starts empty
                    // until a cheque with a card number is focused.
                    gvDIZAYN_GivenCheckBalanceAging_AllDetailsCheckCardDetails.SetRowCellValue(GridControl.AutoFilterRowHandle, "Çek Kart No", " ");
                    // Focusing row 0 raises FocusedRowChanged. That fills the scans and movements
                    // for the first cheque.
                    if (gvDIZAYN_GivenCheckBalanceAging_AllDetails.DataRowCount > 0)
                        gvDIZAYN_GivenCheckBalanceAging_AllDetails.FocusedRowHandle = 0;
                }
            }
            }
            finally
            {
                // CloseOverlayForm receives the handle that ShowOverlayForm returned at the start,
                // so exactly that overlay is removed.
                SplashScreenManager.CloseOverlayForm(splashScreenManager);
            }
            // The skin is applied after the overlay is closed. The user's sub-style is used, or
            // "DevExpress Style" when that is blank.
            LookAndFeel.UseDefaultLookAndFeel = false;
            if (!string.IsNullOrWhiteSpace(Login.CurrentUser.LookAndFeelStyleSub))
                LookAndFeel.SetSkinStyle(Login.CurrentUser.LookAndFeelStyleSub);
            else
                LookAndFeel.SetSkinStyle("DevExpress Style");
        }

        /// <summary>
        /// The cast assumes the sender is a GridView. This handler is attached only to the upper
        /// grid's view and runs as rows are styled for painting, so it does as little as it can.
        /// </summary>
        private void gvDIZAYN_GivenCheckBalanceAging_AllDetails_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // Only group rows get the larger bold font. Data rows keep the grid's appearance.
            if (View.IsGroupRow(e.RowHandle))
            {
                e.Appearance.Font = new Font("Tahoma", 20, FontStyle.Bold);
                e.Appearance.FontSizeDelta = 2;
            }
        }

        /// <summary>
        /// Resets the caption, filter and both images first, so nothing from the previous cheque
        /// stays when the new row has no card or no scans.
        /// </summary>
        private void gvDIZAYN_GivenCheckBalanceAging_AllDetails_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            gvDIZAYN_GivenCheckBalanceAging_AllDetailsCheckCardDetails.SetRowCellValue(GridControl.AutoFilterRowHandle, "Çek Kart No", " ");
            gvDIZAYN_GivenCheckBalanceAging_AllDetailsCheckCardDetails.ViewCaption = "";
            gvDIZAYN_GivenCheckBalanceAging_AllDetailsCheckCardDetails.OptionsView.ShowViewCaption = false;
            // Both pictures are cleared before the new card is checked. NullText is a single
            // space, so an empty picture shows blank instead of a placeholder text.
            peCheck1.Image = null;
            peCheck2.Image = null;
            DevExpress.XtraGrid.Views.Grid.GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // Group rows have negative handles. When a 'Dönem' group row is focused, the pictures
            // stay empty and the lower grid stays filtered to no card.
            if (e.FocusedRowHandle > -1)
            {
                string Card = "";
                // A DBNull card number leaves Card empty, so no filter or image lookup is done for
                // that row.
                if (View.GetRowCellValue(e.FocusedRowHandle, "Çek Kart No") != DBNull.Value)
                    Card = View.GetRowCellValue(e.FocusedRowHandle, "Çek Kart No").ToString();

                // IsNullOrWhiteSpace also rejects a card value made only of spaces. Without this
                // check, such a value would act just like the blank placeholder filter.
                if (!string.IsNullOrWhiteSpace(Card))
                {
                    // For example, card 12345 gives the caption '12345 Numaralı Çek Kartı
                    // Hareketleri' above the lower grid.
                    gvDIZAYN_GivenCheckBalanceAging_AllDetailsCheckCardDetails.ViewCaption = Card + " Numaralı Çek Kartı Hareketleri";
                    gvDIZAYN_GivenCheckBalanceAging_AllDetailsCheckCardDetails.OptionsView.ShowViewCaption = true;
                    // Filtering on the card number here is the only thing that decides which
                    // movements are shown below.
                    gvDIZAYN_GivenCheckBalanceAging_AllDetailsCheckCardDetails.SetRowCellValue(GridControl.AutoFilterRowHandle, "Çek Kart No", Card);

                    // Suffix "-1" is loaded into the first picture and "-2" into the second. A
                    // missing file just leaves that picture empty.
                    if (System.IO.File.Exists("\\\\203.0.113.10\\paylasim\\ortak\\FİNANS\\ÇEK GÖRSELLERİ\\" + Card + "-1.jpg"))
                    {
                        using (var bmpTemp = new Bitmap("\\\\203.0.113.10\\paylasim\\ortak\\FİNANS\\ÇEK GÖRSELLERİ\\" + Card + "-1.jpg"))
                        {
                            // The image is copied before the file bitmap is disposed. A bitmap
                            // loaded from a file keeps that file open while it lives, so keeping
                            // it would lock the scan on the share.
                            peCheck1.Image = new Bitmap(bmpTemp);
                        }
                    }
                    // The second scan is looked up on its own, so a card can show only the first
                    // scan, only the second, both or neither.
                    if (System.IO.File.Exists("\\\\203.0.113.10\\paylasim\\ortak\\FİNANS\\ÇEK GÖRSELLERİ\\" + Card + "-2.jpg"))
                    {
                        // This is copied the same way as the first scan, so the bitmap held by the
                        // picture does not keep the share file open.
                        using (var bmpTemp = new Bitmap("\\\\203.0.113.10\\paylasim\\ortak\\FİNANS\\ÇEK GÖRSELLERİ\\" + Card + "-2.jpg"))
                        {
                            peCheck2.Image = new Bitmap(bmpTemp);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Double-clicking a shown scan opens the "-1" file with the application Windows associates
        /// with it. An empty picture does nothing.
        /// </summary>
        private void peCheck1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The cast assumes the sender is a PictureEdit. InitializeComponent attaches this
            // handler only to peCheck1.
            DevExpress.XtraEditors.PictureEdit pe = sender as DevExpress.XtraEditors.PictureEdit;
            // An empty picture means FocusedRowChanged found no '-1' file for the focused card, so
            // there is nothing to open.
            if (pe.Image == null)
                return;
            // The path is built from the focused row again, not from the shown image. This gives
            // the same file as long as the focus has not changed.
            string path = "\\\\203.0.113.10\\paylasim\\ortak\\FİNANS\\ÇEK GÖRSELLERİ\\" + gvDIZAYN_GivenCheckBalanceAging_AllDetails.GetRowCellValue(gvDIZAYN_GivenCheckBalanceAging_AllDetails.FocusedRowHandle, "Çek Kart No").ToString() + "-1.jpg";
            // The file is checked again because it may have been removed from the share after the
            // picture was loaded.
            if (File.Exists(path))
                Process.Start(path);
        }

        /// <summary>
        /// Same as the first picture, for the "-2" scan.
        /// </summary>
        private void peCheck2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            DevExpress.XtraEditors.PictureEdit pe = sender as DevExpress.XtraEditors.PictureEdit;
            if (pe.Image == null)
                return;
            // Only the '-2' suffix differs from the first handler. The card number is again read
            // from the upper grid's focused row, not from the picture.
            string path = "\\\\203.0.113.10\\paylasim\\ortak\\FİNANS\\ÇEK GÖRSELLERİ\\" + gvDIZAYN_GivenCheckBalanceAging_AllDetails.GetRowCellValue(gvDIZAYN_GivenCheckBalanceAging_AllDetails.FocusedRowHandle, "Çek Kart No").ToString() + "-2.jpg";
            if (File.Exists(path))
                Process.Start(path);
        }

        /// <summary>
        /// Builds the context menu of the movements grid. "Belgeyi Aç" is always added. The account
        /// entries are added only when a Veren or Alan column has focus.
        /// </summary>
        private void gvDIZAYN_GivenCheckBalanceAging_AllDetailsCheckCardDetails_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // This view is the movement grid. Every delegate below captures it, so RunERPModule is
            // given this grid and not the upper one.
            GridView view = sender as GridView;

            if (e.HitInfo.InRow)
            {
                if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row)
                {
                    if (view.FocusedRowHandle > -1)
                    {
                        // Stock stays empty, so the order, transaction and control screens below
                        // are opened for the account only.
                        string Stock = "";
                        // The module code is read once, when the menu opens. 'Belgeyi Aç' then
                        // passes it to RunERPModule together with the field name 'Belge No'.
                        string Module = view.GetRowCellValue(view.FocusedRowHandle, "Modül Kodu").ToString();
                        string Doc = view.GetRowCellValue(view.FocusedRowHandle, "Belge No").ToString();
                        ((DXSubMenuItem)e.Menu).Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Belgeyi Aç",
                                               delegate (object subsender, EventArgs sube) { uf.RunERPModule(subsender, sube, view, "Belge No", Module, Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period); }));
                        // The focused column decides which side's account is used. "Veren" columns
                        // use the giving account and "Alan" columns use the receiving one.
                        if (view.FocusedColumn.FieldName.Contains("Veren"))
                        {
                            // Any focused field whose name contains 'Veren' leads here, and the
                            // code always comes from 'Veren Hesap Kodu'. The 'Giriş Kontrol' entry
                            // below covers the span from the first day of the year given by Period
                            // up to the current moment, so Period must convert to a valid year
                            // number.
                            string Current = view.GetRowCellValue(view.FocusedRowHandle, "Veren Hesap Kodu").ToString();
                            // Account entries are added only when this query finds a CARI00 record
                            // for the code with AP10 = 1 and CODETYPE 'D'. Any other code gets
                            // only "Belgeyi Aç". Single quotes are doubled so that a quote inside
                            // a code does not end the SQL string.
                            if (dbt.Run_RunSQLQueryERP("select * from CARI00 where KOD = '" + Current.Replace("'", "''") + "' and AP10 = 1 AND CODETYPE = 'D'", true).Rows.Count > 0)
                            {
                                ((DXSubMenuItem)e.Menu).Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Hesap Kartı",
                                                       delegate (object subsender, EventArgs sube) { uf.RunERPModule(subsender, sube, view, Current, "CARI00", Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period); }));
                                ((DXSubMenuItem)e.Menu).Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Ekstre",
                                    delegate (object subsender, EventArgs sube) { uf.DIZAYN_CurrentExtract(subsender, sube, Current, false); }));
                                ((DXSubMenuItem)e.Menu).Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Siparişleri",
                                    delegate (object subsender, EventArgs sube) { uf.DIZAYN_SalesOrders(subsender, sube, Current, Stock); }));
                                ((DXSubMenuItem)e.Menu).Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Siparişleri",
                                    delegate (object subsender, EventArgs sube) { uf.DIZAYN_PurchaseOrders(subsender, sube, Current, Stock); }));
                                ((DXSubMenuItem)e.Menu).Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Kontakt Kartları",
                                        delegate (object subsender, EventArgs sube) { uf.DIZAYN_ContactCards(subsender, sube, Current, Current, null, null); }));
                                ((DXSubMenuItem)e.Menu).Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Hareketleri",
                                        delegate (object subsender, EventArgs sube) { uf.DIZAYN_SalesTransactions(subsender, sube, Current, Stock); }));
                                ((DXSubMenuItem)e.Menu).Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Hareketleri",
                                        delegate (object subsender, EventArgs sube) { uf.DIZAYN_PurchaseTransactions(subsender, sube, Current, Stock); }));
                                ((DXSubMenuItem)e.Menu).Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Giriş Kontrol",
                               delegate (object subsender, EventArgs sube) { uf.DIZAYN_IncomingControl(subsender, sube, Current, Current, Stock, Stock, new DateTime(Convert.ToInt32(DBTasks.ERPConnectionInformations.Period), 1, 1), DateTime.Now, ""); }));
                                ((DXSubMenuItem)e.Menu).Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Özet",
                                    delegate (object subsender, EventArgs sube) { uf.DIZAYN_CurrentBalanceSummary(subsender, sube, Current); }));
                                ((DXSubMenuItem)e.Menu).Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Önceki Yıl Cari Hesap Ekstresi",
                                   delegate (object subsender, EventArgs sube) { uf.DIZAYN_CurrentExtract(subsender, sube, Current, true); }));
                                ((DXSubMenuItem)e.Menu).Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Mutabakat Maili Gönder",
                                   delegate (object subsender, EventArgs sube) { uf.DIZAYN_SendConsensus(subsender, sube, Current); }));
                            }
                        }
                        else if (view.FocusedColumn.FieldName.Contains("Alan"))
                        {
                            // Same rule as the Veren branch, for the receiving account.
                            string Current = view.GetRowCellValue(view.FocusedRowHandle, "Alan Hesap Kodu").ToString();
                            // The ERP lookup runs again on every right-click on an Alan column, so
                            // opening the menu waits on that query. The entries match the Veren
                            // branch, except that purchase orders are listed before sales orders.
                            if (dbt.Run_RunSQLQueryERP("select * from CARI00 where KOD = '" + Current.Replace("'", "''") + "' and AP10 = 1 AND CODETYPE = 'D'", true).Rows.Count > 0)
                            {
                                ((DXSubMenuItem)e.Menu).Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Hesap Kartı",
                                       delegate (object subsender, EventArgs sube) { uf.RunERPModule(subsender, sube, view, Current, "CARI00", Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period); }));
                                ((DXSubMenuItem)e.Menu).Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Ekstre",
                                    delegate (object subsender, EventArgs sube) { uf.DIZAYN_CurrentExtract(subsender, sube, Current, false); }));
                                ((DXSubMenuItem)e.Menu).Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Siparişleri",
                                    delegate (object subsender, EventArgs sube) { uf.DIZAYN_PurchaseOrders(subsender, sube, Current, Stock); }));
                                ((DXSubMenuItem)e.Menu).Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Siparişleri",
                                    delegate (object subsender, EventArgs sube) { uf.DIZAYN_SalesOrders(subsender, sube, Current, Stock); }));
                                ((DXSubMenuItem)e.Menu).Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Kontakt Kartları",
                                        delegate (object subsender, EventArgs sube) { uf.DIZAYN_ContactCards(subsender, sube, Current, Current, null, null); }));
                                ((DXSubMenuItem)e.Menu).Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Hareketleri",
                                        delegate (object subsender, EventArgs sube) { uf.DIZAYN_SalesTransactions(subsender, sube, Current, Stock); }));
                                ((DXSubMenuItem)e.Menu).Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Hareketleri",
                                        delegate (object subsender, EventArgs sube) { uf.DIZAYN_PurchaseTransactions(subsender, sube, Current, Stock); }));
                                ((DXSubMenuItem)e.Menu).Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Giriş Kontrol",
                               delegate (object subsender, EventArgs sube) { uf.DIZAYN_IncomingControl(subsender, sube, Current, Current, Stock, Stock, new DateTime(Convert.ToInt32(DBTasks.ERPConnectionInformations.Period), 1, 1), DateTime.Now, ""); }));
                                ((DXSubMenuItem)e.Menu).Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Özet",
                                   delegate (object subsender, EventArgs sube) { uf.DIZAYN_CurrentBalanceSummary(subsender, sube, Current); }));
                                ((DXSubMenuItem)e.Menu).Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Önceki Yıl Cari Hesap Ekstresi",
                                   delegate (object subsender, EventArgs sube) { uf.DIZAYN_CurrentExtract(subsender, sube, Current, true); }));

                                ((DXSubMenuItem)e.Menu).Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Mutabakat Maili Gönder",
                                   delegate (object subsender, EventArgs sube) { uf.DIZAYN_SendConsensus(subsender, sube, Current); }));
                            }
                        }
                    }
                }

            }
        }

        private void gvDIZAYN_GivenCheckBalanceAging_AllDetailsCheckCardDetails_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
        }

        /// <summary>
        /// Works out the amount-weighted average of "Fark (gün)". It does this for each "Dönem"
        /// group and for the whole grid.
        /// </summary>
        private void gvDIZAYN_GivenCheckBalanceAging_AllDetails_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            // IsGroupSummary separates the group-footer request from the grand-footer request.
            // Both branches compute the same weighted average, each over its own set of rows.
            if (e.IsGroupSummary)
            {
                // Only "Fark (gün)" is handled here. The other summaries are plain sums done by
                // the grid.
                if (new string[]
                        {
                            "Fark (gün)"
                        }.Contains(((DevExpress.XtraGrid.GridSummaryItem)e.Item).FieldName))
                {
                    // Setting TotalValueReady at the start tells the grid to skip its per-row
                    // calculation calls, because the whole average is computed here in one pass.
                    e.TotalValueReady = true;
                    GridView view = sender as GridView;
                    int Day = 0;
                    // DataRowCount counts the data rows of the whole view, not of this group. It
                    // only skips the work when the view has no data rows at all.
                    if (view.DataRowCount > 0)
                    {
                        // The data rows of this group, including those inside nested groups, are
                        // weighted together.
                        DataTable dt2 = uf.GetGroupDataTable(view, e.GroupRowHandle);
                        // TLValue collects days times amount and TotalTLValue collects the
                        // amounts. Their ratio is the average day count weighted by amount.
                        double TLValue = 0;
                        double TotalTLValue = 0;
                        foreach (DataRow row in dt2.Rows)
                        {
                            // A row with a blank "TL Tutar" counts nowhere. A row with an amount
                            // but a blank day difference adds to the total amount only, so it
                            // pulls the average toward zero.
                            if (row["Fark (gün)"] != DBNull.Value && row["TL Tutar"] != DBNull.Value)
                            {
                                TLValue += Convert.ToDouble(row["Fark (gün)"]) * Convert.ToDouble(row["TL Tutar"]);
                            }
                            if (row["TL Tutar"] != DBNull.Value)
                            {
                                TotalTLValue += Convert.ToDouble(row["TL Tutar"]);
                            }
                        }
                        // When the total amount is zero, the result stays 0 and there is no
                        // division. Example: 10 days on 1,000 TL and 40 days on 3,000 TL give
                        // 130,000 / 4,000 = 32.5. Convert.ToInt32 rounds half to even, so this
                        // shows as 32.
                        if (TotalTLValue != 0)
                        {
                            Day = Convert.ToInt32(TLValue / TotalTLValue);
                        }
                    }
                    // Day is an int and starts at 0, so a group with no amounts at all shows 'Ort
                    // : 0'.
                    e.TotalValue = Day;
                    e.TotalValueReady = true;
                }
            }
            else
            {
                // Grand total uses the same weighting over every row the view returns.
                if (new string[]
                        {
                            "Fark (gün)"
                        }.Contains(((DevExpress.XtraGrid.GridSummaryItem)e.Item).FieldName))
                {
                    // This is set early for the same reason as in the group branch, so the grid
                    // makes no per-row calls for the grand footer.
                    e.TotalValueReady = true;
                    GridView view = sender as GridView;
                    int Day = 0;
                    if (view.DataRowCount > 0)
                    {
                        // This local dt hides the field of the same name inside this block only.
                        // The caller's table held in the field is not touched.
                        DataTable dt = uf.GetDataTable(view);
                        double TLValue = 0;
                        double TotalTLValue = 0;
                        foreach (DataRow row in dt.Rows)
                        {
                            if (row["Fark (gün)"] != DBNull.Value && row["TL Tutar"] != DBNull.Value)
                            {
                                TLValue += Convert.ToDouble(row["Fark (gün)"]) * Convert.ToDouble(row["TL Tutar"]);
                            }
                            if (row["TL Tutar"] != DBNull.Value)
                            {
                                TotalTLValue += Convert.ToDouble(row["TL Tutar"]);
                            }
                        }
                        // Same zero-amount guard and rounding as the group branch.
                        if (TotalTLValue != 0)
                        {
                            // Negative differences lower the average. For example, -5 days on
                            // 2,000 TL and 15 days on 2,000 TL give 20,000 / 4,000 = 5, shown as
                            // 'Ort : 5'.
                            Day = Convert.ToInt32(TLValue / TotalTLValue);
                        }
                    }
                    e.TotalValue = Day;
                    e.TotalValueReady = true;
                }
            }
        }

        #endregion

        /// <summary>
        /// Only the designer container is released here. The child controls of the form are
        /// disposed through base.Dispose, as Control.Dispose does for its children.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a two-row table layout. The cheque grid spans all three columns of the first row,
        /// which takes the remaining height. The second row has a fixed height of 300 pixels and
        /// holds the two scan pictures at 15 percent width each and the movement grid at 70
        /// percent. The method also attaches every event handler that this class defines.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraLayout.ColumnDefinition columnDefinition1 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition2 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition3 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition1 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition2 = new DevExpress.XtraLayout.RowDefinition();
            this.gcDIZAYN_GivenCheckBalanceAging_AllDetails = new DevExpress.XtraGrid.GridControl();
            this.gvDIZAYN_GivenCheckBalanceAging_AllDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.gcDIZAYN_GivenCheckBalanceAging_AllDetailsCheckCardDetails = new DevExpress.XtraGrid.GridControl();
            this.gvDIZAYN_GivenCheckBalanceAging_AllDetailsCheckCardDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.peCheck2 = new DevExpress.XtraEditors.PictureEdit();
            this.peCheck1 = new DevExpress.XtraEditors.PictureEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_GivenCheckBalanceAging_AllDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_GivenCheckBalanceAging_AllDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_GivenCheckBalanceAging_AllDetailsCheckCardDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_GivenCheckBalanceAging_AllDetailsCheckCardDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peCheck2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peCheck1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            this.SuspendLayout();
            // 
            // gcDIZAYN_GivenCheckBalanceAging_AllDetails
            // 
            this.gcDIZAYN_GivenCheckBalanceAging_AllDetails.Location = new System.Drawing.Point(2, 2);
            this.gcDIZAYN_GivenCheckBalanceAging_AllDetails.MainView = this.gvDIZAYN_GivenCheckBalanceAging_AllDetails;
            this.gcDIZAYN_GivenCheckBalanceAging_AllDetails.Name = "gcDIZAYN_GivenCheckBalanceAging_AllDetails";
            this.gcDIZAYN_GivenCheckBalanceAging_AllDetails.Size = new System.Drawing.Size(1070, 382);
            this.gcDIZAYN_GivenCheckBalanceAging_AllDetails.TabIndex = 0;
            this.gcDIZAYN_GivenCheckBalanceAging_AllDetails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDIZAYN_GivenCheckBalanceAging_AllDetails});
            // 
            // gvDIZAYN_GivenCheckBalanceAging_AllDetails
            // 
            this.gvDIZAYN_GivenCheckBalanceAging_AllDetails.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.gvDIZAYN_GivenCheckBalanceAging_AllDetails.Appearance.ViewCaption.ForeColor = System.Drawing.Color.Maroon;
            this.gvDIZAYN_GivenCheckBalanceAging_AllDetails.Appearance.ViewCaption.Options.UseFont = true;
            this.gvDIZAYN_GivenCheckBalanceAging_AllDetails.Appearance.ViewCaption.Options.UseForeColor = true;
            this.gvDIZAYN_GivenCheckBalanceAging_AllDetails.GridControl = this.gcDIZAYN_GivenCheckBalanceAging_AllDetails;
            this.gvDIZAYN_GivenCheckBalanceAging_AllDetails.Name = "gvDIZAYN_GivenCheckBalanceAging_AllDetails";
            this.gvDIZAYN_GivenCheckBalanceAging_AllDetails.OptionsView.ShowViewCaption = true;
            this.gvDIZAYN_GivenCheckBalanceAging_AllDetails.ViewCaption = "TÜM ALINAN ÇEK HAREKETLERİ";
            this.gvDIZAYN_GivenCheckBalanceAging_AllDetails.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvDIZAYN_GivenCheckBalanceAging_AllDetails_RowStyle);
            this.gvDIZAYN_GivenCheckBalanceAging_AllDetails.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvDIZAYN_GivenCheckBalanceAging_AllDetails_PopupMenuShowing);
            this.gvDIZAYN_GivenCheckBalanceAging_AllDetails.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gvDIZAYN_GivenCheckBalanceAging_AllDetails_CustomSummaryCalculate);
            this.gvDIZAYN_GivenCheckBalanceAging_AllDetails.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvDIZAYN_GivenCheckBalanceAging_AllDetails_FocusedRowChanged);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.gcDIZAYN_GivenCheckBalanceAging_AllDetailsCheckCardDetails);
            this.layoutControl1.Controls.Add(this.peCheck2);
            this.layoutControl1.Controls.Add(this.peCheck1);
            this.layoutControl1.Controls.Add(this.gcDIZAYN_GivenCheckBalanceAging_AllDetails);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1074, 686);
            this.layoutControl1.TabIndex = 28;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // gcDIZAYN_GivenCheckBalanceAging_AllDetailsCheckCardDetails
            // 
            this.gcDIZAYN_GivenCheckBalanceAging_AllDetailsCheckCardDetails.Location = new System.Drawing.Point(324, 388);
            this.gcDIZAYN_GivenCheckBalanceAging_AllDetailsCheckCardDetails.MainView = this.gvDIZAYN_GivenCheckBalanceAging_AllDetailsCheckCardDetails;
            this.gcDIZAYN_GivenCheckBalanceAging_AllDetailsCheckCardDetails.Name = "gcDIZAYN_GivenCheckBalanceAging_AllDetailsCheckCardDetails";
            this.gcDIZAYN_GivenCheckBalanceAging_AllDetailsCheckCardDetails.Size = new System.Drawing.Size(748, 296);
            this.gcDIZAYN_GivenCheckBalanceAging_AllDetailsCheckCardDetails.TabIndex = 88;
            this.gcDIZAYN_GivenCheckBalanceAging_AllDetailsCheckCardDetails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDIZAYN_GivenCheckBalanceAging_AllDetailsCheckCardDetails});
            // 
            // gvDIZAYN_GivenCheckBalanceAging_AllDetailsCheckCardDetails
            // 
            this.gvDIZAYN_GivenCheckBalanceAging_AllDetailsCheckCardDetails.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.gvDIZAYN_GivenCheckBalanceAging_AllDetailsCheckCardDetails.Appearance.ViewCaption.ForeColor = System.Drawing.Color.Maroon;
            this.gvDIZAYN_GivenCheckBalanceAging_AllDetailsCheckCardDetails.Appearance.ViewCaption.Options.UseFont = true;
            this.gvDIZAYN_GivenCheckBalanceAging_AllDetailsCheckCardDetails.Appearance.ViewCaption.Options.UseForeColor = true;
            this.gvDIZAYN_GivenCheckBalanceAging_AllDetailsCheckCardDetails.GridControl = this.gcDIZAYN_GivenCheckBalanceAging_AllDetailsCheckCardDetails;
            this.gvDIZAYN_GivenCheckBalanceAging_AllDetailsCheckCardDetails.Name = "gvDIZAYN_GivenCheckBalanceAging_AllDetailsCheckCardDetails";
            this.gvDIZAYN_GivenCheckBalanceAging_AllDetailsCheckCardDetails.OptionsView.ShowViewCaption = true;
            this.gvDIZAYN_GivenCheckBalanceAging_AllDetailsCheckCardDetails.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvDIZAYN_GivenCheckBalanceAging_AllDetailsCheckCardDetails_PopupMenuShowing);
            this.gvDIZAYN_GivenCheckBalanceAging_AllDetailsCheckCardDetails.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gvDIZAYN_GivenCheckBalanceAging_AllDetailsCheckCardDetails_CustomSummaryCalculate);
            // 
            // peCheck2
            // 
            this.peCheck2.Location = new System.Drawing.Point(163, 388);
            this.peCheck2.Name = "peCheck2";
            this.peCheck2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.peCheck2.Properties.Appearance.Options.UseBackColor = true;
            this.peCheck2.Properties.NullText = " ";
            this.peCheck2.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.peCheck2.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.peCheck2.Size = new System.Drawing.Size(157, 296);
            this.peCheck2.StyleController = this.layoutControl1;
            this.peCheck2.TabIndex = 1;
            this.peCheck2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.peCheck2_MouseDoubleClick);
            // 
            // peCheck1
            // 
            this.peCheck1.Location = new System.Drawing.Point(2, 388);
            this.peCheck1.Name = "peCheck1";
            this.peCheck1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.peCheck1.Properties.Appearance.Options.UseBackColor = true;
            this.peCheck1.Properties.NullText = " ";
            this.peCheck1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.peCheck1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.peCheck1.Size = new System.Drawing.Size(157, 296);
            this.peCheck1.StyleController = this.layoutControl1;
            this.peCheck1.TabIndex = 1;
            this.peCheck1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.peCheck1_MouseDoubleClick);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4});
            this.layoutControlGroup1.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            columnDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition1.Width = 15D;
            columnDefinition2.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition2.Width = 15D;
            columnDefinition3.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition3.Width = 70D;
            this.layoutControlGroup1.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition1,
            columnDefinition2,
            columnDefinition3});
            rowDefinition1.Height = 100D;
            rowDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            rowDefinition2.Height = 300D;
            rowDefinition2.SizeType = System.Windows.Forms.SizeType.Absolute;
            this.layoutControlGroup1.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition1,
            rowDefinition2});
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1074, 686);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gcDIZAYN_GivenCheckBalanceAging_AllDetails;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.OptionsTableLayoutItem.ColumnSpan = 3;
            this.layoutControlItem1.Size = new System.Drawing.Size(1074, 386);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.peCheck1;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 386);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.OptionsTableLayoutItem.RowIndex = 1;
            this.layoutControlItem2.Size = new System.Drawing.Size(161, 300);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.peCheck2;
            this.layoutControlItem3.Location = new System.Drawing.Point(161, 386);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlItem3.OptionsTableLayoutItem.RowIndex = 1;
            this.layoutControlItem3.Size = new System.Drawing.Size(161, 300);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.gcDIZAYN_GivenCheckBalanceAging_AllDetailsCheckCardDetails;
            this.layoutControlItem4.Location = new System.Drawing.Point(322, 386);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.OptionsTableLayoutItem.ColumnIndex = 2;
            this.layoutControlItem4.OptionsTableLayoutItem.RowIndex = 1;
            this.layoutControlItem4.Size = new System.Drawing.Size(752, 300);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // DIZAYN_GivenCheckBalanceAging_AllDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1074, 686);
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "DIZAYN_GivenCheckBalanceAging_AllDetails";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.DIZAYN_GivenCheckBalanceAging_AllDetails_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_GivenCheckBalanceAging_AllDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_GivenCheckBalanceAging_AllDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_GivenCheckBalanceAging_AllDetailsCheckCardDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_GivenCheckBalanceAging_AllDetailsCheckCardDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peCheck2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peCheck1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Upper grid control, bound in Load to the caller's table. Its main view is the field
        /// below.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcDIZAYN_GivenCheckBalanceAging_AllDetails;
        /// <summary>
        /// Grouped by 'Dönem'. Its focused row decides the scans and the movement filter, and its
        /// custom summaries give the day averages.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvDIZAYN_GivenCheckBalanceAging_AllDetails;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        /// <summary>
        /// Shows the '-2' scan of the focused card. Double-clicking it opens that file.
        /// </summary>
        private DevExpress.XtraEditors.PictureEdit peCheck2;
        /// <summary>
        /// Shows the '-1' scan of the focused card. Double-clicking it opens that file.
        /// </summary>
        private DevExpress.XtraEditors.PictureEdit peCheck1;
        /// <summary>
        /// Root table group of the layout. Its column and row sizes are set in InitializeComponent.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        /// <summary>
        /// Lower grid control, bound once in Load to the table of all movements.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcDIZAYN_GivenCheckBalanceAging_AllDetailsCheckCardDetails;
        /// <summary>
        /// Filtered through its hidden auto-filter row on 'Çek Kart No', with an exact-match
        /// condition.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvDIZAYN_GivenCheckBalanceAging_AllDetailsCheckCardDetails;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
    }
}
