/*
 * Shows a check-transaction table that the caller builds, grouped by a column the caller names,
 * over a lower grid of check-card movements and two picture boxes for the focused row's card. The
 * constructor only stores the table and the grouping column. Load binds the table, adds n2
 * formatting and sums to numeric columns, groups by GroupVal, then loads every card movement once
 * through dbt.Finance_DIZAYN_CheckTransactions and binds it to the lower grid. When the upper row
 * focus moves, FocusedRowChanged narrows the lower grid through its hidden auto-filter cell and
 * loads the card's image files from a fixed network share. Context menus on both grids hand the
 * focused row's codes to helpers on uf that open ERP modules and account reports.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Filtering.Templates;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;
using DevExpress.Utils.Menu;
using DevExpress.XtraPivotGrid.Data;
using DevExpress.XtraSplashScreen;

using Pelroto.Classes;
using System.IO;
using System.Diagnostics;

using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraPivotGrid.Localization;

namespace Pelroto.Forms.Sections.Finance.FormsDIZAYN_ReceivedAndGivenChecks
{
    public partial class DIZAYN_ReceivedAndGivenChecks_AllDetails : CustomXtraForm
    {
        /// <summary>
        /// dt is the caller's table and is assigned in the constructor. dtCheckCardDetails starts
        /// as an empty table and is replaced in Load by the full card-movement result, which the
        /// lower grid then filters instead of querying again for each row.
        /// </summary>
        DataTable dt,dtCheckCardDetails = new DataTable();
        /// <summary>
        /// Field name of the upper grid column to group by. Load indexes Columns[GroupVal] with no
        /// guard, so it has to match a column of dt.
        /// </summary>
        string GroupVal;
        DBTasks dbt = new DBTasks();
        UsefulFunctions uf = new UsefulFunctions();
        /// <summary>
        /// Nothing is bound here; the grids are filled in Load, so dt has to be complete before the
        /// form is shown.
        /// </summary>
        public DIZAYN_ReceivedAndGivenChecks_AllDetails(DataTable dt, string GroupVal)
        {
            InitializeComponent();
            this.dt = dt;
            this.GroupVal = GroupVal;
        }

        /// <summary>
        /// Plain F1, with no Ctrl, Alt or Shift held, opens the Help dialog keyed by this form's
        /// Name. The key still goes on to base processing afterwards, so other dialog-key handling
        /// keeps working.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (ModifierKeys == Keys.None && keyData == Keys.F1) new Help(this.Name).ShowDialog();
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Builds the upper grid's row menu. Every value comes from the focused row, and the check
        /// FocusedRowHandle &gt; -1 keeps group rows, whose handles are negative, from getting a
        /// menu.
        /// </summary>
        private void gvDIZAYN_ReceivedAndGivenChecks_AllDetails_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.HitInfo.InRow)
            {
                if (e.MenuType == GridMenuType.Row)
                {
                    if (view.FocusedRowHandle > -1)
                    {
                        // Read once when the menu opens and captured by the lambdas below, so each
                        // item acts on the account that was focused at that moment.
                        string Current = view.GetRowCellValue(view.FocusedRowHandle, "Cari Hesap Kodu").ToString();

                        DXMenuItem CurrentExtract = new DXMenuItem("Cari Ekstre", (subsender, sube) => uf.DIZAYN_CurrentExtract(subsender, sube, Current, false)); ;
                        e.Menu.Items.Add(CurrentExtract);

                        // RunERPModule gets the view and a column name ("Cari Hesap Kodu") plus
                        // module code "CARI00". It reads the code from the view itself and starts
                        // the ERP launcher found under the company's ERP application path.
                        DXMenuItem CurrentCard = new DXMenuItem("Cari Hesap Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Cari Hesap Kodu", "CARI00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period));
                        e.Menu.Items.Add(CurrentCard);

                        // The module code comes from the row's "Modül Kodu" while the menu is
                        // built. The voucher number column is "Belge No", so each row opens its
                        // own document type.
                        DXMenuItem OpenVoucher = new DXMenuItem("Belgeyi Aç", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Belge No", view.GetRowCellValue(view.FocusedRowHandle, "Modül Kodu").ToString(), Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period));
                        e.Menu.Items.Add(OpenVoucher);

                        // Same launcher, pointed at module "CKSN02" and column "Çek Kart No".
                        DXMenuItem OpenCheckCard = new DXMenuItem("Çek Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Çek Kart No", "CKSN02", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period));
                        e.Menu.Items.Add(OpenCheckCard);

                        DXMenuItem ContactCards = new DXMenuItem("Kontakt Kartları", (subsender, sube) => uf.DIZAYN_ContactCards(subsender, sube, Current, Current, null, null));
                        e.Menu.Items.Add(ContactCards);

                        DXMenuItem CurrentBalanceSummary = new DXMenuItem("Cari Özet", (subsender, sube) => uf.DIZAYN_CurrentBalanceSummary(subsender, sube, Current));
                        e.Menu.Items.Add(CurrentBalanceSummary);

                        // Same helper as "Cari Ekstre", but it passes true as the last argument
                        // where that item passes false.
                        DXMenuItem PreviousYearCurrentExtract = new DXMenuItem("Önceki Yıl Cari Hesap Ekstresi", (subsender, sube) => uf.DIZAYN_CurrentExtract(subsender, sube, Current, true)); ;
                        e.Menu.Items.Add(PreviousYearCurrentExtract);

                        DXMenuItem SendConsensus = new DXMenuItem("Mutabakat Maili Gönder", (subsender, sube) => uf.DIZAYN_SendConsensus(subsender, sube, Current)); ;
                        e.Menu.Items.Add(SendConsensus);
                    }
                }
            }
        }

        /// <summary>
        /// Loads both grids behind a black overlay. The try/finally closes the overlay even when
        /// binding or the query throws. If dt is null or has no rows, the upper grid is bound but
        /// left ungrouped, and the lower grid and images are never set up.
        /// </summary>
        private void DIZAYN_ReceivedAndGivenChecks_AllDetails_Load(object sender, EventArgs e)
        {
            #region SplashScreen Başla
            // The overlay covers this form only and is closed in the finally block below.
            IOverlaySplashScreenHandle handle = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions { BackColor = Color.Black });
            try
            {
            #endregion

            #region gcDIZAYN_ReceivedAndGivenChecks_AllDetails Column AutoGenerate False
            // Clearing the data source and the columns before rebinding makes the grid build its
            // columns again from dt's schema, so no columns remain from an earlier binding.
            gcDIZAYN_ReceivedAndGivenChecks_AllDetails.DataSource = null;
            gvDIZAYN_ReceivedAndGivenChecks_AllDetails.Columns.Clear();
            gcDIZAYN_ReceivedAndGivenChecks_AllDetails.DataSource = dt;
            #endregion

            #region if (dt != null) döngüsü
            if (dt != null)
            {
                #region if (dt.Rows.Count > 0) döngüsü
                if (dt.Rows.Count > 0)
                {
                    #region foreach (GridColumn dr in gvDIZAYN_ReceivedAndGivenChecks_AllDetails.Columns) döngüsü
                    foreach (GridColumn dr in gvDIZAYN_ReceivedAndGivenChecks_AllDetails.Columns)
                    {
                        // Only double and decimal columns get n2 display, a footer Sum and a
                        // group-footer Sum under the same column. For example, 1234.5 shows as
                        // 1,234.50 in a culture that uses comma grouping.
                        if (dr.ColumnType == typeof(double) || dr.ColumnType == typeof(decimal))
                        {
                            uf.NumericColumn(gvDIZAYN_ReceivedAndGivenChecks_AllDetails, dr.FieldName, "{0:n2}");
                            uf.NumericColumnSummary(gvDIZAYN_ReceivedAndGivenChecks_AllDetails, dr.FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);

                            // ShowInGroupColumnFooter = dr puts each group's subtotal under its
                            // own amount column rather than in the group row text.
                            GridGroupSummaryItem gsi = new GridGroupSummaryItem
                            {
                                FieldName = dr.FieldName,
                                ShowInGroupColumnFooter = dr, // Grup sütunu footer'ına gösterim
                                SummaryType = DevExpress.Data.SummaryItemType.Sum,
                                DisplayFormat = "{0:n2}"
                            };
                            gvDIZAYN_ReceivedAndGivenChecks_AllDetails.GroupSummary.Add(gsi);
                        }
                    }
                    #endregion

                    #region Group işlemleri
                    // BeginSort/EndSort batch the regrouping, so the data is sorted and grouped
                    // once, by GroupVal only.
                    gvDIZAYN_ReceivedAndGivenChecks_AllDetails.BeginSort();
                    gvDIZAYN_ReceivedAndGivenChecks_AllDetails.ClearGrouping();
                    gvDIZAYN_ReceivedAndGivenChecks_AllDetails.Columns[GroupVal].GroupIndex = 0;
                    gvDIZAYN_ReceivedAndGivenChecks_AllDetails.EndSort();
                    #endregion
                    
                    #region Grid hazırlama işlemleri
                    // "Portföy" must be a column of dt, because the indexer result is used without
                    // a null check.
                    gvDIZAYN_ReceivedAndGivenChecks_AllDetails.Columns["Portföy"].Visible = false;

                    uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_ReceivedAndGivenChecks_AllDetails);
                    // Expanding every group makes the data rows visible, including row handle 0,
                    // which is focused at the end of Load.
                    gvDIZAYN_ReceivedAndGivenChecks_AllDetails.ExpandAllGroups();

                    gvDIZAYN_ReceivedAndGivenChecks_AllDetails.Appearance.GroupFooter.Font = new Font("Tahoma", 8, FontStyle.Bold);
                    gvDIZAYN_ReceivedAndGivenChecks_AllDetails.Appearance.GroupRow.ForeColor = Color.Red;
                    gvDIZAYN_ReceivedAndGivenChecks_AllDetails.OptionsView.ShowGroupPanel = true;
                    gvDIZAYN_ReceivedAndGivenChecks_AllDetails.ShowFindPanel();
                    #endregion

                    #region gcDIZAYN_ReceivedAndGivenChecks_AllDetailsCheckCardDetails
                    // Loads all card movements in one call with "" and "ZZZ" as the bounds.
                    // FocusedRowChanged later narrows this table through the auto-filter value
                    // instead of running a query for each card.
                    dtCheckCardDetails = dbt.Finance_DIZAYN_CheckTransactions("", "ZZZ", "", "ZZZ");
                    // Columns are made writable so the loop below can overwrite cells.
                    foreach (DataColumn dr in dtCheckCardDetails.Columns) dr.ReadOnly = false;
                    foreach (DataColumn dr in dtCheckCardDetails.Columns)
                    {
                        dr.ReadOnly = false;
                        // In double columns only, a stored 0 becomes DBNull, so zero amounts show
                        // as blank cells. Sums are unchanged: 0, 150 and 250 total 400 with or
                        // without the zero. Decimal columns keep their zeros.
                        if (dr.DataType == typeof(double))
                        {
                            foreach (DataRow drw in dtCheckCardDetails.Rows)
                            {
                                if (drw[dr.ColumnName] != DBNull.Value)
                                {
                                    if (Convert.ToDouble(drw[dr.ColumnName]) == 0)
                                    {
                                        drw[dr.ColumnName] = DBNull.Value;
                                    }
                                }
                            }
                        }
                    }


                    // Same rebind pattern as the upper grid, so the lower grid's columns follow
                    // dtCheckCardDetails.
                    gcDIZAYN_ReceivedAndGivenChecks_AllDetailsCheckCardDetails.DataSource = null;
                    gvDIZAYN_ReceivedAndGivenChecks_AllDetailsCheckCardDetails.Columns.Clear();
                    gcDIZAYN_ReceivedAndGivenChecks_AllDetailsCheckCardDetails.DataSource = dtCheckCardDetails;

                    if (gvDIZAYN_ReceivedAndGivenChecks_AllDetailsCheckCardDetails.Columns.Count > 0)
                    {
                        // Hidden but kept in the data, because the lower grid's menu reads "Modül
                        // Kodu" to pick the module to open.
                        gvDIZAYN_ReceivedAndGivenChecks_AllDetailsCheckCardDetails.Columns["Modül Kodu"].Visible = false;
                        for (int k = 0; k < gvDIZAYN_ReceivedAndGivenChecks_AllDetailsCheckCardDetails.Columns.Count; k++)
                        {
                            if (gvDIZAYN_ReceivedAndGivenChecks_AllDetailsCheckCardDetails.Columns[k].ColumnType == typeof(double))
                            {
                                uf.NumericColumn(gvDIZAYN_ReceivedAndGivenChecks_AllDetailsCheckCardDetails, gvDIZAYN_ReceivedAndGivenChecks_AllDetailsCheckCardDetails.Columns[k].FieldName, "{0:n2}");
                                uf.NumericColumnSummary(gvDIZAYN_ReceivedAndGivenChecks_AllDetailsCheckCardDetails, gvDIZAYN_ReceivedAndGivenChecks_AllDetailsCheckCardDetails.Columns[k].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                            }
                        }
                        
                    }
                    // Everything below assumes the result has a "Çek Kart No" column. The
                    // column-count check above does not cover this part.
                    uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_ReceivedAndGivenChecks_AllDetailsCheckCardDetails);
                    // Exact matching on the card number, so a number is not matched as part of a
                    // longer one.
                    gvDIZAYN_ReceivedAndGivenChecks_AllDetailsCheckCardDetails.Columns["Çek Kart No"].OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Equals;
                    // The auto-filter row is hidden, but a value set in its cell from code still
                    // filters the rows. That is how the lower grid follows the upper focus.
                    gvDIZAYN_ReceivedAndGivenChecks_AllDetailsCheckCardDetails.OptionsView.ShowAutoFilterRow = false;
                    gvDIZAYN_ReceivedAndGivenChecks_AllDetailsCheckCardDetails.OptionsView.ShowFooter = false;

                    gvDIZAYN_ReceivedAndGivenChecks_AllDetailsCheckCardDetails.ViewCaption = "";
                    gvDIZAYN_ReceivedAndGivenChecks_AllDetailsCheckCardDetails.OptionsView.ShowViewCaption = false;
                    gvDIZAYN_ReceivedAndGivenChecks_AllDetailsCheckCardDetails.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
                    // A single space is the reset value for the hidden filter cell.
                    // FocusedRowChanged writes the same value before it applies a real card
                    // number.
                    gvDIZAYN_ReceivedAndGivenChecks_AllDetailsCheckCardDetails.SetRowCellValue(DevExpress.XtraGrid.GridControl.AutoFilterRowHandle, "Çek Kart No", " ");

                    #endregion

                    #region Focus first row
                    // Focusing the first data row lets FocusedRowChanged fill the lower grid and
                    // images for it when the focus actually changes.
                    if (gvDIZAYN_ReceivedAndGivenChecks_AllDetails.DataRowCount > 0) gvDIZAYN_ReceivedAndGivenChecks_AllDetails.FocusedRowHandle = 0;
                    #endregion
                }
                #endregion
            }
            #endregion

            #region SplashScreen Bitir
            }
            finally
            {
                // Runs on every path out of the try, including an exception in the loading code.
                SplashScreenManager.CloseOverlayForm(handle);
            }
            #endregion

            #region Look And Feel
            // Applied after the overlay closes. The per-user sub-skin is used when it is set,
            // otherwise "DevExpress Style".
            LookAndFeel.UseDefaultLookAndFeel = false;
            if (!string.IsNullOrWhiteSpace(Login.CurrentUser.LookAndFeelStyleSub)) LookAndFeel.SetSkinStyle(Login.CurrentUser.LookAndFeelStyleSub);
            else LookAndFeel.SetSkinStyle("DevExpress Style");
            #endregion
        }

        /// <summary>
        /// Only group rows are restyled: Tahoma 20 bold, plus FontSizeDelta 2. Data rows keep their
        /// normal look.
        /// </summary>
        private void gvDIZAYN_ReceivedAndGivenChecks_AllDetails_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            GridView View = sender as GridView;
            if (View.IsGroupRow(e.RowHandle))
            {
                e.Appearance.Font = new Font("Tahoma", 20, FontStyle.Bold);
                e.Appearance.FontSizeDelta = 2;
            }
        }

        /// <summary>
        /// Resets everything first: the filter goes back to the single space, the caption is hidden
        /// and both images are cleared. A row with no card number, or a card with no image files,
        /// therefore shows nothing from the previous row.
        /// </summary>
        private void gvDIZAYN_ReceivedAndGivenChecks_AllDetails_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            gvDIZAYN_ReceivedAndGivenChecks_AllDetailsCheckCardDetails.SetRowCellValue(DevExpress.XtraGrid.GridControl.AutoFilterRowHandle, "Çek Kart No", " ");
            gvDIZAYN_ReceivedAndGivenChecks_AllDetailsCheckCardDetails.ViewCaption = "";
            gvDIZAYN_ReceivedAndGivenChecks_AllDetailsCheckCardDetails.OptionsView.ShowViewCaption = false;
            peCheck1.Image = null;
            peCheck2.Image = null;
            #region Çek Görsellerini Gösterme İşlemleri
            GridView view = sender as GridView;
            // Negative handles (group rows and no focus) skip the lookup and keep the reset state.
            if (e.FocusedRowHandle > -1)
            {
                string CheckCardNumber = "";
                if (view.GetRowCellValue(e.FocusedRowHandle, "Çek Kart No") != DBNull.Value) CheckCardNumber = view.GetRowCellValue(e.FocusedRowHandle, "Çek Kart No").ToString();

                // An empty or whitespace-only card number counts as no card.
                if (!string.IsNullOrWhiteSpace(CheckCardNumber))
                {
                    gvDIZAYN_ReceivedAndGivenChecks_AllDetailsCheckCardDetails.ViewCaption = CheckCardNumber + " Numaralı Çek Kartı Hareketleri";
                    gvDIZAYN_ReceivedAndGivenChecks_AllDetailsCheckCardDetails.OptionsView.ShowViewCaption = true;
                    // Putting the card number into the hidden exact-match filter cell limits the
                    // lower grid to that card's movements.
                    gvDIZAYN_ReceivedAndGivenChecks_AllDetailsCheckCardDetails.SetRowCellValue(DevExpress.XtraGrid.GridControl.AutoFilterRowHandle, "Çek Kart No", CheckCardNumber);

                    // Images are "<card number>-1.jpg" and "-2.jpg" in one shared folder. "-1"
                    // goes to peCheck1 and "-2" to peCheck2. In the layout, peCheck2 sits in the
                    // leftmost column and peCheck1 in the middle one.
                    if (File.Exists(@"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + CheckCardNumber + @"-1.jpg"))
                    {
                        // The image is copied into a new Bitmap and the file-backed one is
                        // disposed. A GDI+ Bitmap loaded from a file keeps that file locked while
                        // it lives, so the copy lets the file be released.
                        using (var bmpTemp = new Bitmap(@"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + CheckCardNumber + @"-1.jpg"))
                        {
                            peCheck1.Image = new Bitmap(bmpTemp);
                        }
                    }
                    if (File.Exists(@"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + CheckCardNumber + @"-2.jpg"))
                    {
                        using (var bmpTemp = new Bitmap(@"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + CheckCardNumber + @"-2.jpg"))
                        {
                            peCheck2.Image = new Bitmap(bmpTemp);
                        }
                    }


                    if (File.Exists(@"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + CheckCardNumber + @"-1.jpg"))
                    {
                        using (var bmpTemp = new Bitmap(@"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + CheckCardNumber + @"-1.jpg"))
                        {
                            peCheck1.Image = new Bitmap(bmpTemp);
                        }
                    }
                    if (File.Exists(@"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + CheckCardNumber + @"-2.jpg"))
                    {
                        using (var bmpTemp = new Bitmap(@"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + CheckCardNumber + @"-2.jpg"))
                        {
                            peCheck2.Image = new Bitmap(bmpTemp);
                        }
                    }


                    if (File.Exists(@"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + CheckCardNumber + @"-1.jpg"))
                    {
                        using (var bmpTemp = new Bitmap(@"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + CheckCardNumber + @"-1.jpg"))
                        {
                            peCheck1.Image = new Bitmap(bmpTemp);
                        }
                    }
                    if (File.Exists(@"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + CheckCardNumber + @"-2.jpg"))
                    {
                        using (var bmpTemp = new Bitmap(@"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + CheckCardNumber + @"-2.jpg"))
                        {
                            peCheck2.Image = new Bitmap(bmpTemp);
                        }
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Double-clicking opens the "-1" image with the program the OS links to .jpg files,
        /// through Process.Start. It does nothing when no image is shown.
        /// </summary>
        private void peCheck1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            PictureEdit pe = sender as PictureEdit;
            if (pe.Image == null) return;
            // The path is rebuilt from the focused row's card number. It matches the shown image
            // because the images are reloaded on every focus change.
            string Temp = @"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + gvDIZAYN_ReceivedAndGivenChecks_AllDetails.GetRowCellValue(gvDIZAYN_ReceivedAndGivenChecks_AllDetails.FocusedRowHandle, "Çek Kart No").ToString() + @"-1.jpg";
            if (!File.Exists(Temp)) Temp = @"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + gvDIZAYN_ReceivedAndGivenChecks_AllDetails.GetRowCellValue(gvDIZAYN_ReceivedAndGivenChecks_AllDetails.FocusedRowHandle, "Çek Kart No").ToString() + @"-1.jpg";
            // Existence is checked again because the file can disappear between loading it and the
            // double-click.
            if (File.Exists(Temp)) Process.Start(Temp);
        }

        /// <summary>
        /// Same as peCheck1_MouseDoubleClick, but for the "-2" image.
        /// </summary>
        private void peCheck2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            PictureEdit pe = sender as PictureEdit;
            if (pe.Image == null) return;
            string Temp = @"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + gvDIZAYN_ReceivedAndGivenChecks_AllDetails.GetRowCellValue(gvDIZAYN_ReceivedAndGivenChecks_AllDetails.FocusedRowHandle, "Çek Kart No").ToString() + @"-2.jpg";
            if (!File.Exists(Temp)) Temp = @"\\192.168.1.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + gvDIZAYN_ReceivedAndGivenChecks_AllDetails.GetRowCellValue(gvDIZAYN_ReceivedAndGivenChecks_AllDetails.FocusedRowHandle, "Çek Kart No").ToString() + @"-2.jpg";
            if (File.Exists(Temp)) Process.Start(Temp);
        }

        /// <summary>
        /// Builds the lower grid's row menu. "Belgeyi Aç" is always added. The account items appear
        /// only when the focused column's field name contains "Veren" or "Alan", and only when that
        /// account passes the CARI00 check.
        /// </summary>
        private void gvDIZAYN_ReceivedAndGivenChecks_AllDetailsCheckCardDetails_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.HitInfo.InRow)
            {
                if (e.MenuType == GridMenuType.Row)
                {
                    if (view.FocusedRowHandle > -1)
                    {
                        // Stays empty, so the order, transaction and incoming-control helpers
                        // below get no stock code from this form.
                        string Stock = "";
                        // Read once when the menu opens and captured by the "Belgeyi Aç" lambda.
                        string Module = view.GetRowCellValue(view.FocusedRowHandle, "Modül Kodu").ToString();
                        string DocNum = view.GetRowCellValue(view.FocusedRowHandle, "Belge No").ToString();

                        DXMenuItem OpenVoucher = new DXMenuItem("Belgeyi Aç", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Belge No", Module, Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period));
                        e.Menu.Items.Add(OpenVoucher);

                        // "Veren" is tested first, so a field name containing both words takes
                        // this branch and uses "Veren Hesap Kodu".
                        if (view.FocusedColumn.FieldName.Contains("Veren"))
                        {
                            string Current = view.GetRowCellValue(view.FocusedRowHandle, "Veren Hesap Kodu").ToString();
                            // Runs an ERP query every time the menu opens. Single quotes are
                            // doubled for the SQL literal, so O'NEIL becomes 'O''NEIL'. The items
                            // are added only if CARI00 has that KOD with AP10 = 1 and CODETYPE
                            // 'D'.
                            if (dbt.Run_RunSQLQueryERP(@"select * from CARI00 where KOD = '" + Current.Replace("'", "''") + @"' and AP10 = 1 AND CODETYPE = 'D'", true).Rows.Count > 0)
                            {
                                DXMenuItem CurrentCard = new DXMenuItem("Cari Hesap Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, Current, "CARI00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period));
                                e.Menu.Items.Add(CurrentCard);

                                DXMenuItem CurrentExtract = new DXMenuItem("Cari Ekstre", (subsender, sube) => uf.DIZAYN_CurrentExtract(subsender, sube, Current, false)); ;
                                e.Menu.Items.Add(CurrentExtract);

                                DXMenuItem SalesOrder = new DXMenuItem("Satış Siparişleri", (subsender, sube) => uf.DIZAYN_SalesOrders(subsender, sube, Current, Stock));
                                e.Menu.Items.Add(SalesOrder);

                                DXMenuItem PurchaseOrder = new DXMenuItem("Satınalma Siparişleri", (subsender, sube) => uf.DIZAYN_PurchaseOrders(subsender, sube, Current, Stock));
                                e.Menu.Items.Add(PurchaseOrder);

                                DXMenuItem ContactCards = new DXMenuItem("Kontakt Kartları", (subsender, sube) => uf.DIZAYN_ContactCards(subsender, sube, Current, Current, null, null));
                                e.Menu.Items.Add(ContactCards);

                                DXMenuItem SalesTransactions = new DXMenuItem("Satış Hareketleri", (subsender, sube) => uf.DIZAYN_SalesTransactions(subsender, sube, Current, Stock));
                                e.Menu.Items.Add(SalesTransactions);

                                DXMenuItem PurchaseTransactions = new DXMenuItem("Satınalma Hareketleri", (subsender, sube) => uf.DIZAYN_PurchaseTransactions(subsender, sube, Current, Stock));
                                e.Menu.Items.Add(PurchaseTransactions);

                                // The date range runs from January 1 of the ERP Period, converted
                                // to an integer year when the item is clicked, to the current
                                // time. The account code fills both the from and to account
                                // arguments, and the empty Stock fills both stock arguments.
                                DXMenuItem IncomingControl = new DXMenuItem("Giriş Kontrol", (subsender, sube) => uf.DIZAYN_IncomingControl(subsender, sube, Current, Current, Stock, Stock, new DateTime(Convert.ToInt32(DBTasks.ERPConnectionInformations.Period), 1, 1), DateTime.Now, ""));
                                e.Menu.Items.Add(IncomingControl);

                                DXMenuItem CurrentBalanceSummary = new DXMenuItem("Cari Özet", (subsender, sube) => uf.DIZAYN_CurrentBalanceSummary(subsender, sube, Current));
                                e.Menu.Items.Add(CurrentBalanceSummary);

                                DXMenuItem PreviousYearCurrentExtract = new DXMenuItem("Önceki Yıl Cari Hesap Ekstresi", (subsender, sube) => uf.DIZAYN_CurrentExtract(subsender, sube, Current, true)); ;
                                e.Menu.Items.Add(PreviousYearCurrentExtract);

                                DXMenuItem SendConsensus = new DXMenuItem("Mutabakat Maili Gönder", (subsender, sube) => uf.DIZAYN_SendConsensus(subsender, sube, Current)); ;
                                e.Menu.Items.Add(SendConsensus);
                            }
                        }
                        else if (view.FocusedColumn.FieldName.Contains("Alan"))
                        {
                            // Same menu as the "Veren" branch, built for the receiving account in
                            // "Alan Hesap Kodu".
                            string Current = view.GetRowCellValue(view.FocusedRowHandle, "Alan Hesap Kodu").ToString();
                            // Same CARI00 check with quote doubling as above. The items appear
                            // only when it returns a row.
                            if (dbt.Run_RunSQLQueryERP(@"select * from CARI00 where KOD = '" + Current.Replace("'", "''") + @"' and AP10 = 1 AND CODETYPE = 'D'", true).Rows.Count > 0)
                            {
                                DXMenuItem CurrentCard = new DXMenuItem("Cari Hesap Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, Current, "CARI00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period));
                                e.Menu.Items.Add(CurrentCard);

                                DXMenuItem CurrentExtract = new DXMenuItem("Cari Ekstre", (subsender, sube) => uf.DIZAYN_CurrentExtract(subsender, sube, Current, false)); ;
                                e.Menu.Items.Add(CurrentExtract);

                                DXMenuItem SalesOrder = new DXMenuItem("Satış Siparişleri", (subsender, sube) => uf.DIZAYN_SalesOrders(subsender, sube, Current, Stock));
                                e.Menu.Items.Add(SalesOrder);

                                DXMenuItem PurchaseOrder = new DXMenuItem("Satınalma Siparişleri", (subsender, sube) => uf.DIZAYN_PurchaseOrders(subsender, sube, Current, Stock));
                                e.Menu.Items.Add(PurchaseOrder);

                                DXMenuItem ContactCards = new DXMenuItem("Kontakt Kartları", (subsender, sube) => uf.DIZAYN_ContactCards(subsender, sube, Current, Current, null, null));
                                e.Menu.Items.Add(ContactCards);

                                DXMenuItem SalesTransactions = new DXMenuItem("Satış Hareketleri", (subsender, sube) => uf.DIZAYN_SalesTransactions(subsender, sube, Current, Stock));
                                e.Menu.Items.Add(SalesTransactions);

                                DXMenuItem PurchaseTransactions = new DXMenuItem("Satınalma Hareketleri", (subsender, sube) => uf.DIZAYN_PurchaseTransactions(subsender, sube, Current, Stock));
                                e.Menu.Items.Add(PurchaseTransactions);

                                DXMenuItem IncomingControl = new DXMenuItem("Giriş Kontrol", (subsender, sube) => uf.DIZAYN_IncomingControl(subsender, sube, Current, Current, Stock, Stock, new DateTime(Convert.ToInt32(DBTasks.ERPConnectionInformations.Period), 1, 1), DateTime.Now, ""));
                                e.Menu.Items.Add(IncomingControl);

                                DXMenuItem CurrentBalanceSummary = new DXMenuItem("Cari Özet", (subsender, sube) => uf.DIZAYN_CurrentBalanceSummary(subsender, sube, Current));
                                e.Menu.Items.Add(CurrentBalanceSummary);

                                DXMenuItem PreviousYearCurrentExtract = new DXMenuItem("Önceki Yıl Cari Hesap Ekstresi", (subsender, sube) => uf.DIZAYN_CurrentExtract(subsender, sube, Current, true)); ;
                                e.Menu.Items.Add(PreviousYearCurrentExtract);

                                DXMenuItem SendConsensus = new DXMenuItem("Mutabakat Maili Gönder", (subsender, sube) => uf.DIZAYN_SendConsensus(subsender, sube, Current)); ;
                                e.Menu.Items.Add(SendConsensus);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Paints data cells maroon with white text in every column whose field name or caption
        /// contains "Verilen". Group rows, which have negative handles, are left alone. Checking
        /// the caption as well catches columns whose caption differs from the field name.
        /// </summary>
        private void gvDIZAYN_ReceivedAndGivenChecks_AllDetails_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            GridView View = sender as GridView;
            if (e.RowHandle > -1)
            {
                #region Gider Tutarları
                if (e.Column.FieldName.Contains("Verilen"))
                {
                    e.Appearance.BackColor = Color.Maroon;
                    e.Appearance.ForeColor = Color.White;
                }
                if (e.Column.Caption.Contains("Verilen"))
                {
                    e.Appearance.BackColor = Color.Maroon;
                    e.Appearance.ForeColor = Color.White;
                }
                #endregion
            }
        }

        /// <summary>
        /// Gives the headers of the same "Verilen" columns the cell colours, so header and cells
        /// match. AllowColoring lets the skinned header use the BackColor. The null check covers
        /// calls that have no column.
        /// </summary>
        private void gvDIZAYN_ReceivedAndGivenChecks_AllDetails_CustomDrawColumnHeader(object sender, DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgs e)
        {
            if (e.Column == null) return;
            #region Gider Tutarları
            if (e.Column.FieldName.Contains("Verilen"))
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.Maroon;
                e.Appearance.ForeColor = Color.White;
            }
            else if (e.Column.Caption.Contains("Verilen"))
            {
                e.Info.AllowColoring = true;
                e.Appearance.BackColor = Color.Maroon;
                e.Appearance.ForeColor = Color.White;
            }
            #endregion
        }
    }
}
