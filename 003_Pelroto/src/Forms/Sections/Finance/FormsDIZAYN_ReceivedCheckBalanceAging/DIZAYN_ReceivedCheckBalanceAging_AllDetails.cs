/*
 * Shows a table supplied by the caller in an upper grid, grouped by a caller-chosen column, with
 * sums for numeric columns and a "TL Tutar"-weighted average of "Fark (gün)" for each group and
 * for the whole view. A second grid holds the full "Çek Kart No" transaction table, loaded once in
 * Load. Focusing an upper row filters that grid to the row's card number through its hidden
 * auto-filter row. It also loads the card's "-1.jpg" and "-2.jpg" images from a network share into
 * two picture edits, and double-clicking either one opens that file. Context menus on both grids
 * start ERP modules and account reports through UsefulFunctions. The constructor must store the
 * table and group column before Load binds them, and focus changes drive everything after that.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Pelroto.Classes;
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Pelroto.Forms.Sections.Finance.FormsDIZAYN_ReceivedCheckBalanceAging
{
    public partial class DIZAYN_ReceivedCheckBalanceAging_AllDetails : Pelroto.Classes.CustomXtraForm
    {
        /// <summary>
        /// F1 with no modifier keys opens the help form for this form's Name as a modal dialog. The
        /// key is still passed to the base class afterwards, so normal dialog-key handling runs as
        /// well.
        /// </summary>
        protected override bool ProcessDialogKey(System.Windows.Forms.Keys keyData)
        {
            if (System.Windows.Forms.Control.ModifierKeys == System.Windows.Forms.Keys.None & keyData == System.Windows.Forms.Keys.F1)
                new Pelroto.Forms.Help(this.Name).ShowDialog();
            return base.ProcessDialogKey(keyData);
        }

        //Tools
        private DBTasks dbt = new DBTasks();
        /// <summary>
        /// Shared helpers: dbt runs the database queries, and uf formats the grids and opens the
        /// reports and ERP modules used by the menus.
        /// </summary>
        private UsefulFunctions uf = new UsefulFunctions();

        //Variables
        private System.Data.DataTable dtCheckCardDetails = new System.Data.DataTable();
        /// <summary>
        /// Empty until Load replaces it with the result of the check transaction query, which
        /// becomes the lower grid's data source.
        /// </summary>
        private DataTable dt;
        /// <summary>
        /// dt is bound to the upper grid, and GroupVal must be a field name in dt, because Load
        /// groups the view by Columns[GroupVal].
        /// </summary>
        private string GroupVal;

        /// <summary>
        /// Only stores the inputs. Binding and all grid setup wait until the Load event.
        /// </summary>
        public DIZAYN_ReceivedCheckBalanceAging_AllDetails(DataTable dt, string GroupVal)
        {
            InitializeComponent();
            this.dt = dt;
            this.GroupVal = GroupVal;
        }

        /// <summary>
        /// Builds the row context menu of the upper grid. The account code and the "Modül Kodu"
        /// value are read once, when the menu opens, so each item acts on the row that was focused
        /// at that moment.
        /// </summary>
        private void gvDIZAYN_ReceivedCheckBalanceAging_AllDetails_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;
            // Items are added only for a right-click on a row with a Row-type menu and a
            // non-negative focused handle. Group rows have negative handles, so they get no items.
            if (e.HitInfo.InRow)
            {
                if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row)
                {
                    if (view.FocusedRowHandle > -1)
                    {
                        string Current = view.GetRowCellValue(view.FocusedRowHandle, "Cari Hesap Kodu").ToString();

                        // Both the current and the previous-year extract go through
                        // DIZAYN_CurrentExtract, and the last argument (false here, true later)
                        // selects between them.
                        e.Menu.Items.Add(new DXMenuItem("Cari Ekstre", (subsender, sube) => uf.DIZAYN_CurrentExtract(subsender, sube, Current, false)));
                        e.Menu.Items.Add(new DXMenuItem("Cari Hesap Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Cari Hesap Kodu", "CARI00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
                        // The module code that opens the document comes from the row's own "Modül
                        // Kodu" value, so rows from different modules open in different ERP
                        // screens.
                        e.Menu.Items.Add(new DXMenuItem("Belgeyi Aç", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Belge No", view.GetRowCellValue(view.FocusedRowHandle, "Modül Kodu").ToString(), Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DXMenuItem("Çek Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Çek Kart No", "CKSN02", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DXMenuItem("Kontakt Kartları", (subsender, sube) => uf.DIZAYN_ContactCards(subsender, sube, Current, Current)));
                        e.Menu.Items.Add(new DXMenuItem("Cari Özet", (subsender, sube) => uf.DIZAYN_CurrentBalanceSummary(subsender, sube, Current)));
                        e.Menu.Items.Add(new DXMenuItem("Önceki Yıl Cari Hesap Ekstresi", (subsender, sube) => uf.DIZAYN_CurrentExtract(subsender, sube, Current, true)));
                        e.Menu.Items.Add(new DXMenuItem("Mutabakat Maili Gönder", (subsender, sube) => uf.DIZAYN_SendConsensus(subsender, sube, Current)));
                    }
                }
            }
        }

        /// <summary>
        /// Binds dt and configures both grids behind a black overlay form, then applies the user's
        /// skin. Grid setup happens only when dt is non-null and has at least one row.
        /// </summary>
        private void DIZAYN_ReceivedCheckBalanceAging_AllDetails_Load(object sender, EventArgs e)
        {
            var screen = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(
            this,
            new DevExpress.XtraSplashScreen.OverlayWindowOptions()
            {
                BackColor = Color.Black,
            });
            try
            {

            // The source is cleared and the columns are removed before rebinding, so the columns
            // are rebuilt from dt's schema rather than kept from an earlier binding.
            gcDIZAYN_ReceivedCheckBalanceAging_AllDetails.DataSource = null;
            gvDIZAYN_ReceivedCheckBalanceAging_AllDetails.Columns.Clear();
            gcDIZAYN_ReceivedCheckBalanceAging_AllDetails.DataSource = dt;
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    foreach (GridColumn c in gvDIZAYN_ReceivedCheckBalanceAging_AllDetails.Columns)
                    {
                        // Each double or decimal column gets numeric formatting, a Sum total in
                        // the footer, and a Sum group summary shown under the same column, all
                        // formatted as "{0:n2}".
                        if (c.ColumnType == typeof(double) || c.ColumnType == typeof(decimal))
                        {
                            uf.NumericColumn(gvDIZAYN_ReceivedCheckBalanceAging_AllDetails, c.FieldName);
                            uf.NumericColumnSummary(gvDIZAYN_ReceivedCheckBalanceAging_AllDetails, c.FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);

                            DevExpress.XtraGrid.GridGroupSummaryItem groupItem = new DevExpress.XtraGrid.GridGroupSummaryItem();
                            groupItem.FieldName = c.FieldName;
                            groupItem.ShowInGroupColumnFooter = c;
                            groupItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                            groupItem.DisplayFormat = "{0:n2}";
                            gvDIZAYN_ReceivedCheckBalanceAging_AllDetails.GroupSummary.Add(groupItem);
                        }
                    }


                    // BeginSort and EndSort wrap the regrouping so the view rebuilds once. After
                    // ClearGrouping, the GroupVal column becomes the only group level, at index 0.
                    gvDIZAYN_ReceivedCheckBalanceAging_AllDetails.BeginSort();
                    gvDIZAYN_ReceivedCheckBalanceAging_AllDetails.ClearGrouping();
                    gvDIZAYN_ReceivedCheckBalanceAging_AllDetails.Columns[GroupVal].GroupIndex = 0;
                    gvDIZAYN_ReceivedCheckBalanceAging_AllDetails.EndSort();
                    // "Portföy" must exist in dt, or the column lookup returns nothing and this
                    // line throws.
                    gvDIZAYN_ReceivedCheckBalanceAging_AllDetails.Columns["Portföy"].Visible = false;


                    //Farkları da view'e bastık
                    uf.NumericColumn(gvDIZAYN_ReceivedCheckBalanceAging_AllDetails, "Fark (gün)", "{0:n0}");
                    // The Custom summary type sends the footer value to CustomSummaryCalculate.
                    // The "Ort : {0:n0}" format shows the weighted average as a whole number.
                    uf.NumericColumnSummary(gvDIZAYN_ReceivedCheckBalanceAging_AllDetails, "Fark (gün)", "Ort : {0:n0}", DevExpress.Data.SummaryItemType.Custom);

                    // Same custom average per group, shown in the "Fark (gün)" column of each
                    // group footer.
                    DevExpress.XtraGrid.GridGroupSummaryItem dayGroupItem = new DevExpress.XtraGrid.GridGroupSummaryItem();
                    dayGroupItem.FieldName = "Fark (gün)";
                    dayGroupItem.ShowInGroupColumnFooter = gvDIZAYN_ReceivedCheckBalanceAging_AllDetails.Columns["Fark (gün)"];
                    dayGroupItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
                    dayGroupItem.DisplayFormat = "Ort : {0:n0}";
                    gvDIZAYN_ReceivedCheckBalanceAging_AllDetails.GroupSummary.Add(dayGroupItem);

                    // The lines after PrepareGrid run later, so for the same options their
                    // settings win over whatever PrepareGrid set.
                    uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_ReceivedCheckBalanceAging_AllDetails);
                    gvDIZAYN_ReceivedCheckBalanceAging_AllDetails.ExpandAllGroups();
                    gvDIZAYN_ReceivedCheckBalanceAging_AllDetails.Appearance.GroupFooter.Font = new System.Drawing.Font("Tahoma", 8, System.Drawing.FontStyle.Bold);
                    gvDIZAYN_ReceivedCheckBalanceAging_AllDetails.Appearance.GroupRow.ForeColor = Color.Red;
                    gvDIZAYN_ReceivedCheckBalanceAging_AllDetails.OptionsView.ShowGroupPanel = true;
                    gvDIZAYN_ReceivedCheckBalanceAging_AllDetails.ShowFindPanel();


                    // The whole transaction table is fetched once, with these fixed arguments.
                    // Choosing a card later only filters this in-memory table and runs no new
                    // query.
                    dtCheckCardDetails = dbt.Finance_DIZAYN_CheckTransactions("", "ZZZ", "", "ZZZ");
                    // Columns are made writable so the zero values below can be replaced.
                    foreach (System.Data.DataColumn dataColumn in dtCheckCardDetails.Columns) dataColumn.ReadOnly = false;
                    foreach (DataColumn dataColumn in dtCheckCardDetails.Columns)
                    {
                        dataColumn.ReadOnly = false;
                        // In double columns, a value of exactly 0 becomes DBNull, so the cell
                        // shows as empty. Sum totals stay the same because zeros add nothing.
                        if (dataColumn.DataType == typeof(double))
                        {
                            foreach (DataRow r in dtCheckCardDetails.Rows)
                            {
                                if (r[dataColumn.ColumnName] != System.DBNull.Value)
                                {
                                    if (Convert.ToDouble(r[dataColumn.ColumnName]) == 0)
                                    {
                                        r[dataColumn.ColumnName] = System.DBNull.Value;
                                    }
                                }
                            }
                        }
                    }

                    // The lower grid is rebuilt the same way as the upper one, so its columns
                    // follow the query's schema.
                    gcDIZAYN_ReceivedCheckBalanceAging_AllDetailsCheckCardDetails.DataSource = null;
                    gvDIZAYN_ReceivedCheckBalanceAging_AllDetailsCheckCardDetails.Columns.Clear();
                    gcDIZAYN_ReceivedCheckBalanceAging_AllDetailsCheckCardDetails.DataSource = dtCheckCardDetails;

                    if (gvDIZAYN_ReceivedCheckBalanceAging_AllDetailsCheckCardDetails.Columns.Count > 0)
                    {
                        // The document menu of the lower grid still reads the hidden "Modül Kodu"
                        // value from the row.
                        gvDIZAYN_ReceivedCheckBalanceAging_AllDetailsCheckCardDetails.Columns["Modül Kodu"].Visible = false;
                        for (int i = 0; i < gvDIZAYN_ReceivedCheckBalanceAging_AllDetailsCheckCardDetails.Columns.Count; i++)
                        {
                            if (gvDIZAYN_ReceivedCheckBalanceAging_AllDetailsCheckCardDetails.Columns[i].ColumnType == typeof(double))
                            {
                                uf.NumericColumn(gvDIZAYN_ReceivedCheckBalanceAging_AllDetailsCheckCardDetails, gvDIZAYN_ReceivedCheckBalanceAging_AllDetailsCheckCardDetails.Columns[i].FieldName);
                                uf.NumericColumnSummary(gvDIZAYN_ReceivedCheckBalanceAging_AllDetailsCheckCardDetails, gvDIZAYN_ReceivedCheckBalanceAging_AllDetailsCheckCardDetails.Columns[i].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                            }
                        }
                    }

                    // The settings below run after PrepareGrid, so they override it. They hide the
                    // auto-filter row, the footer, the caption and the filter panel, which leaves
                    // filtering under code control only.
                    uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_ReceivedCheckBalanceAging_AllDetailsCheckCardDetails);
                    // Equals makes the hidden filter match card numbers exactly, so typing a
                    // number cannot also match longer numbers that contain it.
                    gvDIZAYN_ReceivedCheckBalanceAging_AllDetailsCheckCardDetails.Columns["Çek Kart No"].OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Equals;
                    gvDIZAYN_ReceivedCheckBalanceAging_AllDetailsCheckCardDetails.OptionsView.ShowAutoFilterRow = false;
                    gvDIZAYN_ReceivedCheckBalanceAging_AllDetailsCheckCardDetails.OptionsView.ShowFooter = false;
                    gvDIZAYN_ReceivedCheckBalanceAging_AllDetailsCheckCardDetails.ViewCaption = "";
                    gvDIZAYN_ReceivedCheckBalanceAging_AllDetailsCheckCardDetails.OptionsView.ShowViewCaption = false;
                    gvDIZAYN_ReceivedCheckBalanceAging_AllDetailsCheckCardDetails.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
                    // Puts the hidden filter into the same single-space state that
                    // FocusedRowChanged sets before it looks at a row, so the lower grid starts in
                    // that reset state.
                    gvDIZAYN_ReceivedCheckBalanceAging_AllDetailsCheckCardDetails.SetRowCellValue(DevExpress.XtraGrid.GridControl.AutoFilterRowHandle, "Çek Kart No", " ");

                    // Focuses the first data row. When this changes the focus, FocusedRowChanged
                    // fills the lower grid and the images for that row.
                    if (this.gvDIZAYN_ReceivedCheckBalanceAging_AllDetails.DataRowCount > 0) this.gvDIZAYN_ReceivedCheckBalanceAging_AllDetails.FocusedRowHandle = 0;
                }
            }
            // The overlay closes on every path, including a null or empty table or an exception
            // above.
            }
            finally
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(screen);
            }
            // The skin is set after the overlay has closed. It falls back to "DevExpress Style"
            // when the user has no sub-style set, or only whitespace.
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            if (!String.IsNullOrWhiteSpace(Login.CurrentUser.LookAndFeelStyleSub))
            {
                this.LookAndFeel.SetSkinStyle(Login.CurrentUser.LookAndFeelStyleSub);
            }
            else
            {
                this.LookAndFeel.SetSkinStyle("DevExpress Style");
            }
        }

        /// <summary>
        /// Group rows get bold Tahoma 20 plus a FontSizeDelta of 2. Data rows keep the view's
        /// appearance.
        /// </summary>
        private void gvDIZAYN_ReceivedCheckBalanceAging_AllDetails_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView view = sender as GridView;
            if (view.IsGroupRow(e.RowHandle))
            {
                e.Appearance.Font = new Font("Tahoma", 20, FontStyle.Bold);
                e.Appearance.FontSizeDelta = 2;
            }
        }
        /// <summary>
        /// Keeps the lower grid and the two pictures in step with the focused row of the upper
        /// grid.
        /// </summary>
        private void gvDIZAYN_ReceivedCheckBalanceAging_AllDetails_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Everything is reset first. A group row, or a row with an empty card number, then
            // leaves the caption hidden, the filter at a single space and both pictures empty.
            gvDIZAYN_ReceivedCheckBalanceAging_AllDetailsCheckCardDetails.SetRowCellValue(DevExpress.XtraGrid.GridControl.AutoFilterRowHandle, "Çek Kart No", " ");
            gvDIZAYN_ReceivedCheckBalanceAging_AllDetailsCheckCardDetails.ViewCaption = "";
            gvDIZAYN_ReceivedCheckBalanceAging_AllDetailsCheckCardDetails.OptionsView.ShowViewCaption = false;
            peCheck1.Image = null;
            peCheck2.Image = null;

            GridView view = sender as GridView;
            if (e.FocusedRowHandle > -1)
            {
                string CheckCardNo = "";
                // DBNull gives an empty string. That string and whitespace-only values fail the
                // next check, so nothing is filtered or loaded for them.
                if (view.GetRowCellValue(e.FocusedRowHandle, "Çek Kart No") != System.DBNull.Value) CheckCardNo = view.GetRowCellValue(e.FocusedRowHandle, "Çek Kart No").ToString();
                if (!string.IsNullOrWhiteSpace(CheckCardNo))
                {
                    gvDIZAYN_ReceivedCheckBalanceAging_AllDetailsCheckCardDetails.ViewCaption = CheckCardNo + " Numaralı Çek Kartı Hareketleri";
                    gvDIZAYN_ReceivedCheckBalanceAging_AllDetailsCheckCardDetails.OptionsView.ShowViewCaption = true;
                    // Writing the card number into the hidden auto-filter cell, with the Equals
                    // condition, shows only that card's transactions.
                    gvDIZAYN_ReceivedCheckBalanceAging_AllDetailsCheckCardDetails.SetRowCellValue(DevExpress.XtraGrid.GridControl.AutoFilterRowHandle, "Çek Kart No", CheckCardNo);

                    // Image "-1" goes to peCheck1 and image "-2" goes to peCheck2, and a missing
                    // file leaves that picture empty. In the layout, peCheck2 sits in the first
                    // column and peCheck1 in the second.
                    if (System.IO.File.Exists(@"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + CheckCardNo + "-1.jpg"))
                    {
                        using (Bitmap bitmap = new Bitmap(@"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + CheckCardNo + "-1.jpg"))
                        {
                            // Copying into a new Bitmap lets the using block dispose of the
                            // file-backed bitmap. The file is then released, while the copy stays
                            // in the picture edit.
                            Image i = new Bitmap(bitmap);
                            peCheck1.Image = i;
                        }
                    }
                    if (System.IO.File.Exists(@"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + CheckCardNo + "-2.jpg"))
                    {
                        using (Bitmap bitmap = new Bitmap(@"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + CheckCardNo + "-2.jpg"))
                        {
                            Image i = new Bitmap(bitmap);
                            peCheck2.Image = i;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Opens the full "-1.jpg" file with the system's default program for that file. Nothing
        /// happens when no image is loaded.
        /// </summary>
        private void peCheck1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            DevExpress.XtraEditors.PictureEdit pe = sender as DevExpress.XtraEditors.PictureEdit;
            if (pe.Image == null) return;

            // The path is rebuilt from the focused row of the upper grid, not from the image
            // itself. It matches the picture because both come from the same focused row.
            string filePath = @"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + gvDIZAYN_ReceivedCheckBalanceAging_AllDetails.GetRowCellValue(gvDIZAYN_ReceivedCheckBalanceAging_AllDetails.FocusedRowHandle, "Çek Kart No").ToString() + "-1.jpg";
            if (System.IO.File.Exists(filePath)) Process.Start(filePath);
        }

        /// <summary>
        /// Same as peCheck1_MouseDoubleClick, but for the "-2.jpg" file shown in peCheck2.
        /// </summary>
        private void peCheck2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            DevExpress.XtraEditors.PictureEdit pe = sender as DevExpress.XtraEditors.PictureEdit;
            if (pe.Image == null) return;

            string filePath = @"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + gvDIZAYN_ReceivedCheckBalanceAging_AllDetails.GetRowCellValue(gvDIZAYN_ReceivedCheckBalanceAging_AllDetails.FocusedRowHandle, "Çek Kart No").ToString() + "-2.jpg";
            if (System.IO.File.Exists(filePath)) Process.Start(filePath);
        }

        /// <summary>
        /// Builds the lower grid's row menu. "Belgeyi Aç" is always added. Account items are added
        /// only when the focused column names a "Veren" or "Alan" field and that account passes the
        /// CARI00 check.
        /// </summary>
        private void gvDIZAYN_ReceivedCheckBalanceAging_AllDetailsCheckCardDetails_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.HitInfo.InRow)
            {
                if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row)
                {
                    if (view.FocusedRowHandle > -1)
                    {
                        string Stock = "";
                        // Stock stays empty, and it is passed as the stock argument to every
                        // order, transaction and control report below.
                        string Module = view.GetRowCellValue(view.FocusedRowHandle, "Modül Kodu").ToString();
                        string BelgeNo = view.GetRowCellValue(view.FocusedRowHandle, "Belge No").ToString();

                        e.Menu.Items.Add(new DXMenuItem("Belgeyi Aç", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Belge No", Module, Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));

                        // The focused column picks the account: a field containing "Veren" uses
                        // "Veren Hesap Kodu", one containing "Alan" uses "Alan Hesap Kodu", and
                        // any other column gets no account items.
                        if (view.FocusedColumn.FieldName.Contains("Veren"))
                        {
                            string Current = view.GetRowCellValue(view.FocusedRowHandle, "Veren Hesap Kodu").ToString();

                            // Runs a query each time the menu opens. Single quotes in the code are
                            // doubled so they stay inside the SQL literal, and the items are added
                            // only when a CARI00 row matches the code, AP10 = 1 and CODETYPE =
                            // 'D'.
                            if (dbt.Run_RunSQLQueryERP("select * from CARI00 where KOD = '" + Current.Replace("'", "''") + "' and AP10 = 1 AND CODETYPE = 'D'", true).Rows.Count > 0)
                            {
                                e.Menu.Items.Add(new DXMenuItem("Cari Hesap Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, Current, "CARI00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
                                e.Menu.Items.Add(new DXMenuItem("Cari Ekstre", (subsender, sube) => uf.DIZAYN_CurrentExtract(subsender, sube, Current, false)));
                                e.Menu.Items.Add(new DXMenuItem("Satış Siparişleri", (subsender, sube) => uf.DIZAYN_SalesOrders(subsender, sube, Current, Stock)));
                                e.Menu.Items.Add(new DXMenuItem("Satınalma Siparişleri", (subsender, sube) => uf.DIZAYN_PurchaseOrders(subsender, sube, Current, Stock)));
                                e.Menu.Items.Add(new DXMenuItem("Kontakt Kartları", (subsender, sube) => uf.DIZAYN_ContactCards(subsender, sube, Current, Current)));
                                e.Menu.Items.Add(new DXMenuItem("Satış Hareketleri", (subsender, sube) => uf.DIZAYN_SalesTransactions(subsender, sube, Current, Stock)));
                                e.Menu.Items.Add(new DXMenuItem("Satınalma Hareketleri", (subsender, sube) => uf.DIZAYN_PurchaseTransactions(subsender, sube, Current, Stock)));
                                // The start date is 1 January of the year in Period, worked out
                                // when the item is clicked. Period must therefore parse to an
                                // integer from 1 to 9999.
                                e.Menu.Items.Add(new DXMenuItem("Giriş Kontrol", (subsender, sube) => uf.DIZAYN_IncomingControl(subsender, sube, Current, Current, Stock, Stock, new DateTime(Convert.ToInt32(DBTasks.ERPConnectionInformations.Period), 1, 1), DateTime.Now)));
                                e.Menu.Items.Add(new DXMenuItem("Cari Özet", (subsender, sube) => uf.DIZAYN_CurrentBalanceSummary(subsender, sube, Current)));
                                e.Menu.Items.Add(new DXMenuItem("Önceki Yıl Cari Hesap Ekstresi", (subsender, sube) => uf.DIZAYN_CurrentExtract(subsender, sube, Current, true)));
                                e.Menu.Items.Add(new DXMenuItem("Mutabakat Maili Gönder", (subsender, sube) => uf.DIZAYN_SendConsensus(subsender, sube, Current)));
                            }
                        }
                        else if (view.FocusedColumn.FieldName.Contains("Alan"))
                        {
                            // Same items as the "Veren" branch, but for the "Alan" account, with
                            // the two order items swapped.
                            string Current = view.GetRowCellValue(view.FocusedRowHandle, "Alan Hesap Kodu").ToString();

                            if (dbt.Run_RunSQLQueryERP("select * from CARI00 where KOD = '" + Current.Replace("'", "''") + "' and AP10 = 1 AND CODETYPE = 'D'", true).Rows.Count > 0)
                            {
                                e.Menu.Items.Add(new DXMenuItem("Cari Hesap Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, Current, "CARI00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
                                e.Menu.Items.Add(new DXMenuItem("Cari Ekstre", (subsender, sube) => uf.DIZAYN_CurrentExtract(subsender, sube, Current, false)));
                                e.Menu.Items.Add(new DXMenuItem("Satınalma Siparişleri", (subsender, sube) => uf.DIZAYN_PurchaseOrders(subsender, sube, Current, Stock)));
                                e.Menu.Items.Add(new DXMenuItem("Satış Siparişleri", (subsender, sube) => uf.DIZAYN_SalesOrders(subsender, sube, Current, Stock)));
                                e.Menu.Items.Add(new DXMenuItem("Kontakt Kartları", (subsender, sube) => uf.DIZAYN_ContactCards(subsender, sube, Current, Current)));
                                e.Menu.Items.Add(new DXMenuItem("Satış Hareketleri", (subsender, sube) => uf.DIZAYN_SalesTransactions(subsender, sube, Current, Stock)));
                                e.Menu.Items.Add(new DXMenuItem("Satınalma Hareketleri", (subsender, sube) => uf.DIZAYN_PurchaseTransactions(subsender, sube, Current, Stock)));
                                e.Menu.Items.Add(new DXMenuItem("Giriş Kontrol", (subsender, sube) => uf.DIZAYN_IncomingControl(subsender, sube, Current, Current, Stock, Stock, new DateTime(Convert.ToInt32(DBTasks.ERPConnectionInformations.Period), 1, 1), DateTime.Now)));
                                e.Menu.Items.Add(new DXMenuItem("Cari Özet", (subsender, sube) => uf.DIZAYN_CurrentBalanceSummary(subsender, sube, Current)));
                                e.Menu.Items.Add(new DXMenuItem("Önceki Yıl Cari Hesap Ekstresi", (subsender, sube) => uf.DIZAYN_CurrentExtract(subsender, sube, Current, true)));
                                e.Menu.Items.Add(new DXMenuItem("Mutabakat Maili Gönder", (subsender, sube) => uf.DIZAYN_SendConsensus(subsender, sube, Current)));
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribed in the designer but empty, so the lower grid's cells keep their default
        /// style.
        /// </summary>
        private void gvDIZAYN_ReceivedCheckBalanceAging_AllDetailsCheckCardDetails_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
        }

        /// <summary>
        /// Subscribed in the designer but empty, so column headers draw in the default way.
        /// </summary>
        private void gvDIZAYN_ReceivedCheckBalanceAging_AllDetails_CustomDrawColumnHeader(object sender, DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgs e)
        {
        }

        /// <summary>
        /// Subscribed in the designer but empty, so the upper grid's cells keep their default
        /// style.
        /// </summary>
        private void gvDIZAYN_ReceivedCheckBalanceAging_AllDetails_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
        }

        /// <summary>
        /// Works out the "TL Tutar"-weighted average of "Fark (gün)", rounded to an int. The group
        /// branch uses the rows of e.GroupRowHandle, and the total branch uses the rows
        /// uf.GetDataTable returns for the view.
        /// </summary>
        private void gvDIZAYN_ReceivedCheckBalanceAging_AllDetails_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            if (e.IsGroupSummary)
            {
                // Only the "Fark (gün)" item is handled, and any other custom summary is left
                // unset.
                if (new string[] { "Fark (gün)" }.Contains((e.Item as DevExpress.XtraGrid.GridSummaryItem).FieldName))
                {
                    // Setting TotalValueReady at the start lets the grid skip its per-row
                    // calculate stage. The value is then worked out here in one pass.
                    e.TotalValueReady = true;

                    GridView grid = sender as GridView;
                    // The result stays 0 when the view has no data rows or the amounts add up to
                    // zero.
                    int value = 0;
                    if (grid.DataRowCount > 0)
                    {
                        // The data rows of this group, including those inside nested groups, are
                        // weighted together.
                        DataTable grouptable = uf.GetGroupDataTable(grid, e.GroupRowHandle);
                        double totalGun = 0;
                        double totalTutar = 0;
                        foreach (DataRow r in grouptable.Rows)
                        {
                            // A row adds days times amount only when both values are present. Its
                            // amount is still added to the divisor whenever "TL Tutar" is present.
                            if (r["Fark (gün)"] != System.DBNull.Value && r["TL Tutar"] != System.DBNull.Value)
                            {
                                totalGun += Convert.ToDouble(r["Fark (gün)"]) * Convert.ToDouble(r["TL Tutar"]);
                            }
                            // Example: rows (10 days, 100) and (40 days, 300) give 1000 + 12000 =
                            // 13000, divided by 400, which is 32.5. Convert.ToInt32 rounds half to
                            // even, giving 32. Adding a row with no days and an amount of 100
                            // changes this to 13000 / 500 = 26.
                            if (r["TL Tutar"] != System.DBNull.Value)
                            {
                                totalTutar += Convert.ToDouble(r["TL Tutar"]);
                            }
                        }
                        // A zero amount total skips the division, so no infinity or NaN reaches
                        // Convert.ToInt32.
                        if (totalTutar != 0)
                        {
                            value = Convert.ToInt32(totalGun / totalTutar);
                        }
                    }

                    e.TotalValue = value;
                    e.TotalValueReady = true;
                }
            }
            else
            {
                // The grand-total branch repeats the group calculation over the whole view's rows.
                if (new string[] { "Fark (gün)" }.Contains((e.Item as DevExpress.XtraGrid.GridSummaryItem).FieldName))
                {
                    e.TotalValueReady = true;

                    GridView grid = sender as GridView;
                    int value = 0;
                    if (grid.DataRowCount > 0)
                    {

                        // The average comes from uf.GetDataTable(grid), so it covers whichever
                        // rows that helper returns for the view.
                        DataTable grouptable = uf.GetDataTable(grid);
                        double totalGun = 0;
                        double totalTutar = 0;
                        foreach (DataRow r in grouptable.Rows)
                        {
                            if (r["Fark (gün)"] != System.DBNull.Value && r["TL Tutar"] != System.DBNull.Value)
                            {
                                totalGun += Convert.ToDouble(r["Fark (gün)"]) * Convert.ToDouble(r["TL Tutar"]);
                            }
                            if (r["TL Tutar"] != System.DBNull.Value)
                            {
                                totalTutar += Convert.ToDouble(r["TL Tutar"]);
                            }
                        }
                        // The same zero-divisor guard as in the group branch: the total shows 0
                        // when the amounts add up to zero.
                        if (totalTutar != 0)
                        {
                            value = Convert.ToInt32(totalGun / totalTutar);
                        }
                    }

                    e.TotalValue = value;
                    e.TotalValueReady = true;
                }
            }
        }
    }
}
