/*
 * Shows an aging report of received checks. A filter run loads a per-account summary and its
 * detail rows, derives each account's share and total risk, and binds three grids. Focusing a
 * summary row filters the detail grid to that account through its auto-filter row. The focused
 * detail row then filters a full check card movement table and loads up to two check images from a
 * network folder. Custom summaries add per-period percentages and an amount-weighted average of
 * day gaps. btnFilter_Click must run first, because the focus handlers, menus and three detail
 * buttons all read the tables it fills.
 */
namespace Pelroto.Forms.Sections.Finance
{
    using System;
    using System.Data;
    using System.Linq;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraBars.Alerter;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.Utils;
    using System.IO;
    using DevExpress.XtraCharts;
    using DevExpress.XtraEditors;
    using Pelroto.Forms.Sections.Finance.FormsDIZAYN_ReceivedCheckBalanceAging;

    public partial class DIZAYN_ReceivedCheckBalanceAging : Pelroto.Classes.CustomXtraForm
    {
        /// <summary>
        /// Data access object used for every query on this form: the account lists, the aging data
        /// set, the check card movements and the account lookup in the movement menu.
        /// </summary>
        Classes.DBTasks dbt = new Classes.DBTasks();
        /// <summary>
        /// Helper that formats grids and lookups, extracts a view's rows as a DataTable and opens
        /// the related screens from the context menus.
        /// </summary>
        Classes.UsefulFunctions uf = new Classes.UsefulFunctions();
        /// <summary>
        /// Last result of the aging query; only its first two tables are read.
        /// </summary>
        DataSet ds = new DataSet();
        /// <summary>
        /// Per-account summary bound to the main grid. It is replaced by a sorted copy on each run
        /// that returns rows, so the grid never shares the query's own table.
        /// </summary>
        DataTable dtMain = new DataTable();
        /// <summary>
        /// Detail rows bound to the lower-left grid and handed to the three all-details dialogs.
        /// Until a filter run loads data it is the empty table created here.
        /// </summary>
        DataTable dtDetails = new DataTable();
        /// <summary>
        /// Every check card movement, loaded once per run and narrowed per card through the
        /// movement grid's auto-filter row rather than by a new query.
        /// </summary>
        DataTable dtCheckCardDetails = new DataTable();

        /// <summary>
        /// Opens the help window keyed by this form's Name on a plain F1. Shift, Ctrl or Alt with
        /// F1 fall through to normal handling only.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
			if (Control.ModifierKeys == Keys.None && keyData == Keys.F1)
				new Forms.Help(this.Name).ShowDialog();
			// The key is still passed on to the base class, so F1 handling does not stop other
			// dialog key processing.
			return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Sets up the three filter editors. No report data is loaded here; the grids stay empty
        /// until the filter button is pressed.
        /// </summary>
        public DIZAYN_ReceivedCheckBalanceAging()
        {
            InitializeComponent();
            
            // The data source is cleared before it is assigned, so the lookup drops its old
            // binding. Each lookup gets its own result from List_GetCurrentList, so the two
            // editors do not share a list object.
            this.glueCurrent1.Properties.DataSource = null;
            this.glueCurrent1.Properties.DataSource = this.dbt.List_GetCurrentList();
            // The account code column name is passed as both text arguments of
            // PrepareGridLookUpEdit.
            uf.PrepareGridLookUpEdit(this.glueCurrent1, "Cari Hesap Kodu", "Cari Hesap Kodu");

            this.glueCurrent2.Properties.DataSource = null;
            this.glueCurrent2.Properties.DataSource = this.dbt.List_GetCurrentList();
            uf.PrepareGridLookUpEdit(this.glueCurrent2, "Cari Hesap Kodu", "Cari Hesap Kodu");

            // Default due date is one day before the moment the form was built.
            this.deExpiryDate.EditValue = DateTime.Now.AddDays(-1);

            // Report type choices are built in memory, not queried. These exact strings are
            // compared in btnFilter_Click to choose weekly or monthly column captions, so renaming
            // a row here breaks the caption step.
            DataTable dtDonem = new DataTable();
            dtDonem.Columns.Add("Kod");

            dtDonem.Rows.Add(new object[] { "Haftalık" });
            dtDonem.Rows.Add(new object[] { "Aylık" });

            this.glueReportType.Properties.DataSource = null;
            this.glueReportType.Properties.DataSource = dtDonem;
            uf.PrepareGridLookUpEdit(this.glueReportType, "Kod", "Kod");
            // The monthly report is preselected, so a first click on the filter button never fails
            // the report type check.
            this.glueReportType.EditValue = "Aylık";
        }
        /// <summary>
        /// Runs the whole report: validate the report type, query, compute derived columns, rebind
        /// all three grids and focus the first summary row. The overlay stays up from the query
        /// until the final focus change, and it is closed in finally even when a step throws.
        /// </summary>
        private void btnFilter_Click(object sender, EventArgs e)
        {
            string Current1 = "";
            string Current2 = "";
            string ReportType = "";
            string ExpiryDate = "";

            if (this.glueReportType.EditValue != null) ReportType = Convert.ToString(this.glueReportType.EditValue).ToString();
            // An empty or whitespace report type only shows an error box. No query runs, and the
            // grids keep their previous data.
            if (string.IsNullOrWhiteSpace(ReportType))
            {
                XtraMessageBox.Show("Rapor Türü Seçin.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // The overlay dims the form while the query and grid setup run on the UI thread.
                var waitForm = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this,
                             new DevExpress.XtraSplashScreen.OverlayWindowOptions
                             {
                                 BackColor = Color.Black,
                             });
                try
                {
                // The clock is read once so that every period caption below is built from the same
                // instant.
                DateTime Now = DateTime.Now;

                // Unselected accounts leave Current1 empty.
                if (this.glueCurrent1.EditValue != null) Current1 = Convert.ToString(this.glueCurrent1.EditValue).ToString();
                if (this.glueCurrent2.EditValue != null) Current2 = Convert.ToString(this.glueCurrent2.EditValue).ToString();
                // The date is written as a four-digit year, month and day joined by slashes: the
                // dashes of the yyyy-MM-dd pattern are replaced. With no date the query gets an
                // empty string.
                if (this.deExpiryDate.EditValue != null) ExpiryDate = Convert.ToDateTime(this.deExpiryDate.EditValue).ToString("yyyy-MM-dd").Replace("-", "/");


                // Boş Cari Girişlerinde Aralık Sorgusu Boş Gelmesin Diye
                if (Current2 == "") Current2 = "ZZZ";

                // Table 0 is the per-account summary and table 1 the detail rows. If fewer tables
                // come back, the matching field keeps the table from the previous run.
                this.ds = this.dbt.Finance_DIZAYN_ReceivedCheckBalanceAging(Current1, Current2, ExpiryDate, ReportType);
                if (this.ds.Tables.Count > 0) this.dtMain = this.ds.Tables[0];
                if (this.ds.Tables.Count > 1) this.dtDetails = this.ds.Tables[1];

                #region TABLO VERİLERİ
                // Ana Tablodaki Kolon Değerlerine NULL Olma İzni Verilir
                foreach (DataColumn dc in this.dtMain.Columns)
                {
                    // Both flags are cleared so the code can write the computed "(%)" and "Toplam
                    // Risk" values into rows that came from the query.
                    dc.AllowDBNull = true;
                    dc.ReadOnly = false;
                }
                // The share and risk step runs only when there are rows, so the sum below is never
                // taken over an empty table.
                if (this.dtMain.Rows.Count > 0)
                {
                    // Total of all check amounts, the denominator of each share. Field<double>
                    // requires this column to be typed double with no DBNull values; a null cell
                    // throws here.
                    double ToplamRisk = this.dtMain.AsEnumerable().Sum(row => row.Field<double>("Toplam Çek TL Tutar"));
                    foreach (DataRow dr in this.dtMain.Rows)
                    {
                        double CHB = 0;
                        double CKHT = Convert.ToDouble(dr["Toplam Çek TL Tutar"]);
                        // Share of the account in all check amounts, as a percentage. Example: an
                        // account holding 250 of a 1000 total gets 25.
                        dr["(%)"] = Convert.ToDouble(dr["Toplam Çek TL Tutar"]) / ToplamRisk * 100;
                        // A missing debt balance counts as zero, so the account's risk is its
                        // checks alone.
                        if (dr["C/H Borç Bakiye"] != DBNull.Value) CHB = Convert.ToDouble(dr["C/H Borç Bakiye"]);
                        // Risk is debt balance plus checks, written only when the sum is positive.
                        // Example: debt 300 and checks 200 give 500. Debt -500 and checks 200 give
                        // -300, so the cell keeps the value the query returned.
                        if (CHB + CKHT > 0)
                        {
                            dr["Toplam Risk"] = CHB + CKHT;
                        }
                    
                    }
                }
                if (this.dtMain.Rows.Count > 0)
                {
                    // Largest share first. CopyToDataTable throws on an empty sequence, which is
                    // why the row count is checked. The new table replaces dtMain, and that copy
                    // is the table bound below.
                    this.dtMain = this.dtMain.AsEnumerable().OrderByDescending(x => x.Field<double>("(%)")).CopyToDataTable();
                }
            

            // Period columns are DONEM0 through DONEM8 plus BAKIYE. The loops caption DONEM1 to
            // DONEM7, and DONEM8 is captioned as the open-ended last period.
            int DonemSayisi = 8;
                // Unbinding and clearing the columns makes the grid rebuild its columns from the
                // new table's schema. Columns and summaries from the previous run would otherwise
                // stay.
                this.gcDIZAYN_ReceivedCheckBalanceAging.DataSource = null;
                this.gvDIZAYN_ReceivedCheckBalanceAging.Columns.Clear();
                this.gcDIZAYN_ReceivedCheckBalanceAging.DataSource = this.dtMain;

                if (this.dtMain != null)
                {
                    if (this.dtMain.Rows.Count > 0)
                    {
                        #region HAFTALIK
                        if (ReportType == "Haftalık")
                        {
                            // Weekly mode: BAKIYE covers the first day of the current year through
                            // yesterday.
                            this.gvDIZAYN_ReceivedCheckBalanceAging.Columns["BAKIYE"].Caption = "-1. Hafta [" + new DateTime(Now.Year, 1, 1).ToString("dd-MM-yyyy") + " - " + Now.AddDays(-1).ToString("dd-MM-yyyy") + "]";
                            // DONEM0 is the seven days starting today.
                            this.gvDIZAYN_ReceivedCheckBalanceAging.Columns["DONEM0"].Caption = "Başlangıç [" + Now.ToString("dd-MM-yyyy") + " - " + Now.AddDays(6).ToString("dd-MM-yyyy") + "]";
                            for (int i = 1; i < DonemSayisi; i++)
                            {
                                // DONEMi covers days 7i through 7i+6 after today. Example: i = 3
                                // spans days 21 to 27 from now.
                                this.gvDIZAYN_ReceivedCheckBalanceAging.Columns["DONEM" + i.ToString()].Caption = "+" + i.ToString() + ". Hafta [" + Now.AddDays(i * 7).ToString("dd-MM-yyyy") + " - " + Now.AddDays(i * 7 + 6).ToString("dd-MM-yyyy") + "]";
                            }
                            // The last column starts 56 days from today and has no end.
                            this.gvDIZAYN_ReceivedCheckBalanceAging.Columns["DONEM" + DonemSayisi.ToString()].Caption = "+" + DonemSayisi.ToString() + ". Hafta [" + Now.AddDays(DonemSayisi * 7).ToString("dd-MM-yyyy") + " - ∞]";
                        }
                        #endregion HAFTALIK

                        #region AYLIK
                        if (ReportType == "Aylık")
                        {
                            // Monthly mode: BAKIYE is simply labelled as the past balance.
                            this.gvDIZAYN_ReceivedCheckBalanceAging.Columns["BAKIYE"].Caption = "Geçmiş Bakiye";
                            // DONEM0 shows the current year and Turkish month name on the first
                            // line. The second line covers today through the last day of this
                            // month, taken from DaysInMonth.
                            this.gvDIZAYN_ReceivedCheckBalanceAging.Columns["DONEM0"].Caption = Now.Year.ToString() + " - " + Now.ToString("MMMM", new System.Globalization.CultureInfo("tr-TR")) + "\n[" + Now.ToString("dd-MM-yyyy") + " - " + new DateTime(Now.Year, Now.Month, DateTime.DaysInMonth(Now.Year, Now.Month)).ToString("dd-MM-yyyy") + "]";
                            for (int i = 1; i < DonemSayisi; i++)
                            {
                                // AddMonths carries the year over, so a run in the final month of
                                // a year labels DONEM1 with the next year and the first month.
                                this.gvDIZAYN_ReceivedCheckBalanceAging.Columns["DONEM" + i.ToString()].Caption = Now.AddMonths(i).Year.ToString() + " - " + Now.AddMonths(i).ToString("MMMM", new System.Globalization.CultureInfo("tr-TR"));
                            }
                            // Everything after the seventh following month falls into the last
                            // column.
                            this.gvDIZAYN_ReceivedCheckBalanceAging.Columns["DONEM" + DonemSayisi.ToString()].Caption = "Sonrası";
                        }
                        #endregion AYLIK


                        // Grid preparation for the current user runs after the captions are set
                        // and before the numeric formats and summaries are added.
                        uf.PrepareGrid(Pelroto.Forms.Login.CurrentUser, this.gcDIZAYN_ReceivedCheckBalanceAging);


                        #region ÇEK KARTI TABLOSU

						// Empty and "ZZZ" are passed as the bounds of both parameter pairs, and
						// the full result is kept. This table is loaded only when the summary has
						// rows.
						this.dtCheckCardDetails = this.dbt.Finance_DIZAYN_CheckTransactions("", "ZZZ", "", "ZZZ");
                        foreach (DataColumn dc in this.dtCheckCardDetails.Columns) dc.ReadOnly = false;

                        // Sonra Göstermek İstemediğim Alanlara NULL Yazıyor
                        foreach (DataColumn dc in this.dtCheckCardDetails.Columns)
                        {
                            dc.ReadOnly = false;
                            // Double Alanlardaki Sıfırları NULL Yapıyor. Sıfırlardan Kurtulmak İçin.
                            if (dc.DataType == typeof(double))
                            {
                                // Zero amounts become DBNull so those cells show blank. A Sum
                                // summary skips nulls, so the column totals stay the same.
                                foreach (DataRow dr in this.dtCheckCardDetails.Rows)
                                {
                                    if (dr[dc.ColumnName] != DBNull.Value)
                                    {
                                        if (Convert.ToDouble(dr[dc.ColumnName]) == 0) dr[dc.ColumnName] = DBNull.Value;
                                    }
                                }
                            }
                        }

                        // Unbinding and clearing the columns before rebinding, as for the summary
                        // grid, so the columns match the new movement table.
                        this.gcDIZAYN_ReceivedCheckBalanceAgingCheckCardDetails.DataSource = null;
                        gvDIZAYN_ReceivedCheckBalanceAgingCheckCardDetails.Columns.Clear();
                        this.gcDIZAYN_ReceivedCheckBalanceAgingCheckCardDetails.DataSource = this.dtCheckCardDetails;

                        // This block runs only if binding produced columns, because "Modül Kodu"
                        // is looked up by name next.
                        if (gvDIZAYN_ReceivedCheckBalanceAgingCheckCardDetails.Columns.Count > 0)
                        {
                            // Hidden from view but still read by the movement grid's context menu
                            // to open the source document.
                            this.gvDIZAYN_ReceivedCheckBalanceAgingCheckCardDetails.Columns["Modül Kodu"].Visible = false;
                            for (int i = 0; i < gvDIZAYN_ReceivedCheckBalanceAgingCheckCardDetails.Columns.Count; i++)
                            {
                                if (gvDIZAYN_ReceivedCheckBalanceAgingCheckCardDetails.Columns[i].ColumnType == typeof(double))
                                {
                                    // Every double column gets two decimals and a Sum summary. The
                                    // footer is turned off a few lines below, so the totals are
                                    // not shown.
                                    uf.NumericColumn(gvDIZAYN_ReceivedCheckBalanceAgingCheckCardDetails, gvDIZAYN_ReceivedCheckBalanceAgingCheckCardDetails.Columns[i].FieldName, "{0:n2}");
                                    uf.NumericColumnSummary(gvDIZAYN_ReceivedCheckBalanceAgingCheckCardDetails, gvDIZAYN_ReceivedCheckBalanceAgingCheckCardDetails.Columns[i].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                                }
                            }
                        }
                        uf.PrepareGrid(Pelroto.Forms.Login.CurrentUser, this.gcDIZAYN_ReceivedCheckBalanceAgingCheckCardDetails);

                        // Equals matching makes the card filter select only rows whose card number
                        // is exactly the value written by the focus handlers.
                        this.gvDIZAYN_ReceivedCheckBalanceAgingCheckCardDetails.Columns["Çek Kart No"].OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Equals;
                        // The auto-filter row is hidden; the filter is only set from code through
                        // SetRowCellValue on AutoFilterRowHandle.
                        this.gvDIZAYN_ReceivedCheckBalanceAgingCheckCardDetails.OptionsView.ShowAutoFilterRow = false;
                        this.gvDIZAYN_ReceivedCheckBalanceAgingCheckCardDetails.OptionsView.ShowFooter = false;
                        this.gvDIZAYN_ReceivedCheckBalanceAgingCheckCardDetails.ViewCaption = "";
                        this.gvDIZAYN_ReceivedCheckBalanceAgingCheckCardDetails.OptionsView.ShowViewCaption = false;
                        this.gvDIZAYN_ReceivedCheckBalanceAgingCheckCardDetails.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
                        // A single space is the same reset value that both focus handlers write
                        // when no card is chosen.
                        this.gvDIZAYN_ReceivedCheckBalanceAgingCheckCardDetails.SetRowCellValue(GridControl.AutoFilterRowHandle, "Çek Kart No", " ");
                        #endregion ÇEK KARTI TABLOSU

                        // The first summary row is focused before formats are applied. The forced
                        // focus change after the detail grid is bound is the one that filters the
                        // details.
                        if (this.gvDIZAYN_ReceivedCheckBalanceAging.DataRowCount > 0) this.gvDIZAYN_ReceivedCheckBalanceAging.FocusedRowHandle = 0;
                        this.gvDIZAYN_ReceivedCheckBalanceAging.OptionsView.ShowFooter = true;
                        if (this.gvDIZAYN_ReceivedCheckBalanceAging.DataRowCount > 0)
                        {
                            foreach (GridColumn gc in this.gvDIZAYN_ReceivedCheckBalanceAging.Columns)
                            {
                                // Only double, decimal and int columns are formatted; text columns
                                // keep the grid defaults.
                                if (gc.ColumnType == typeof(double) || gc.ColumnType == typeof(decimal) || gc.ColumnType == typeof(int))
                                {
                                    // Columns whose name contains "%" are shown as percentages
                                    // without a sum, since adding shares has no meaning.
                                    if (gc.FieldName.Contains("%"))
                                    {
                                        uf.NumericColumn(this.gvDIZAYN_ReceivedCheckBalanceAging, gc.FieldName, "{0:n2}%");
                                    }
                                    else
                                    {
                                        // Amount columns get a fixed width of 85, two decimals and
                                        // a Sum summary. "Toplam Çek TL Tutar" is one of these,
                                        // and the custom percentage handler reads its first
                                        // summary item.
                                        gc.Width = 85;
                                        uf.NumericColumn(this.gvDIZAYN_ReceivedCheckBalanceAging, gc.FieldName, "{0:n2}");
                                        uf.NumericColumnSummary(this.gvDIZAYN_ReceivedCheckBalanceAging, gc.FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                                    }
                                    // Each period column and BAKIYE gets a second, custom item
                                    // after its Sum. The custom handler reads Summary[0] as the
                                    // column total, so this item must be added after the Sum.
                                    if (gc.FieldName.Contains("DONEM") || gc.FieldName.Contains("BAKIYE"))
                                    {
                                        gc.Summary.Add(DevExpress.Data.SummaryItemType.Custom, gc.FieldName, "{0:n2}%");
                                    }
                                }
                            }
                        }
                    }
                }
                #endregion TABLO VERİLERİ



                #region DETAY TABLOSU KONTROL
                // Group summaries are cleared along with the columns. Each run adds a new group
                // sum per numeric column, and without this step they would pile up across runs.
                this.gcDIZAYN_ReceivedCheckBalanceAgingDetails.DataSource = null;
                this.gvDIZAYN_ReceivedCheckBalanceAgingDetails.Columns.Clear();
                this.gvDIZAYN_ReceivedCheckBalanceAgingDetails.GroupSummary.Clear();
                this.gcDIZAYN_ReceivedCheckBalanceAgingDetails.DataSource = this.dtDetails;
                if (this.dtDetails != null)
                {
                    if (this.dtDetails.Rows.Count > 0)
                    {
                        // Each numeric detail column gets two decimals, a grand total and a group
                        // sum shown in its own group footer cell.
                        foreach (GridColumn gc in this.gvDIZAYN_ReceivedCheckBalanceAgingDetails.Columns)
                        {
                            if (gc.ColumnType == typeof(double) || gc.ColumnType == typeof(decimal) || gc.ColumnType == typeof(int))
                            {
                                uf.NumericColumn(this.gvDIZAYN_ReceivedCheckBalanceAgingDetails, gc.FieldName, "{0:n2}");
                                uf.NumericColumnSummary(this.gvDIZAYN_ReceivedCheckBalanceAgingDetails, gc.FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                                DevExpress.XtraGrid.GridGroupSummaryItem gsi = new GridGroupSummaryItem();
                                gsi.FieldName = gc.FieldName;
                                gsi.ShowInGroupColumnFooter = gc;
                                gsi.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                                gsi.DisplayFormat = "{0:n2}";
                                this.gvDIZAYN_ReceivedCheckBalanceAgingDetails.GroupSummary.Add(gsi);
                            }
                        }

                        // The account code column is hidden but kept as the Equals-matched
                        // auto-filter column through which the summary grid narrows the details.
                        this.gvDIZAYN_ReceivedCheckBalanceAgingDetails.Columns["Cari Hesap Kodu"].OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Equals;
                        this.gvDIZAYN_ReceivedCheckBalanceAgingDetails.Columns["Cari Hesap Kodu"].Visible = false;
                        // Account name, period and portfolio are hidden here. They are the
                        // grouping columns passed to the three all-details dialogs.
                        this.gvDIZAYN_ReceivedCheckBalanceAgingDetails.Columns["Cari Hesap Adı"].Visible = false;
                        this.gvDIZAYN_ReceivedCheckBalanceAgingDetails.Columns["Dönem"].Visible = false;
                        this.gvDIZAYN_ReceivedCheckBalanceAgingDetails.Columns["Portföy"].Visible = false;
                        uf.PrepareGrid(Pelroto.Forms.Login.CurrentUser, this.gcDIZAYN_ReceivedCheckBalanceAgingDetails);


                        // Groups are expanded so the detail rows show without clicking each group
                        // open.
                        this.gvDIZAYN_ReceivedCheckBalanceAgingDetails.ExpandAllGroups();
                        this.gvDIZAYN_ReceivedCheckBalanceAgingDetails.Appearance.GroupFooter.Font = new System.Drawing.Font("Tahoma", 8, System.Drawing.FontStyle.Bold);
                        this.gvDIZAYN_ReceivedCheckBalanceAgingDetails.Appearance.GroupRow.ForeColor = Color.Red;

                        // The day gap column is overridden after the loop: whole days, with a
                        // custom summary that CustomSummaryCalculate fills with an amount-weighted
                        // average.
                        uf.NumericColumn(this.gvDIZAYN_ReceivedCheckBalanceAgingDetails, "Fark (gün)", "{0:n0}");
                        uf.NumericColumnSummary(this.gvDIZAYN_ReceivedCheckBalanceAgingDetails, "Fark (gün)", "Ort : {0:n0}", DevExpress.Data.SummaryItemType.Custom);


                        // Starts with the account filter at a single space, the reset value the
                        // summary focus handler writes before each new account.
                        this.gvDIZAYN_ReceivedCheckBalanceAgingDetails.SetRowCellValue(GridControl.AutoFilterRowHandle, "Cari Hesap Kodu", " ");
                        if (this.gvDIZAYN_ReceivedCheckBalanceAgingDetails.DataRowCount > 0) this.gvDIZAYN_ReceivedCheckBalanceAgingDetails.FocusedRowHandle = 0;
                        this.gvDIZAYN_ReceivedCheckBalanceAgingDetails.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
                    }

                    // Focus moves to the auto-filter row and then back to row 0. This forces a
                    // real change, so the summary FocusedRowChanged handler fires against the
                    // newly bound details even when row 0 was already focused.
                    this.gvDIZAYN_ReceivedCheckBalanceAging.FocusedRowHandle = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;
                    if (this.gvDIZAYN_ReceivedCheckBalanceAging.DataRowCount > 0) this.gvDIZAYN_ReceivedCheckBalanceAging.FocusedRowHandle = 0;

                }
                #endregion

                }
                finally
                {
                    // Runs whether or not any step above threw, so the overlay never stays over
                    // the form.
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(waitForm);
                }
            }




        }
        /// <summary>
        /// Syncs everything below the summary grid to the focused account. The labels, images, card
        /// movement filter and detail filter are cleared first, so a group row or the filter row
        /// leaves them blank.
        /// </summary>
        private void gvDIZAYN_ReceivedCheckBalanceAging_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // TOPLAM ÇEK VE KALAN RİSK DEĞERLERİ
            this.lblTotalRisk.Text = "";
            this.lblCheckBalance.Text = "";
            this.lblCurrentDebtBalance.Text = "";
            this.lblCurrentReceiveBalance.Text = "";

            // ÇEK GÖRSELLERİ
            this.peCheck1.Image = null;
            this.peCheck2.Image = null;

            // ÇEK KARTI NO VE SEÇME
            this.gvDIZAYN_ReceivedCheckBalanceAgingCheckCardDetails.SetRowCellValue(GridControl.AutoFilterRowHandle, "Çek Kart No", " ");
            this.gvDIZAYN_ReceivedCheckBalanceAgingCheckCardDetails.ViewCaption = "";
            this.gvDIZAYN_ReceivedCheckBalanceAgingCheckCardDetails.OptionsView.ShowViewCaption = false;

            // The detail filter is reset before the new account is applied, so a non-data row
            // shows no details.
            this.gvDIZAYN_ReceivedCheckBalanceAgingDetails.SetRowCellValue(GridControl.AutoFilterRowHandle, "Cari Hesap Kodu", " ");

            GridView view = sender as GridView;

            // VERİ SATIRLARI
            if (e.FocusedRowHandle > -1)
            {
                // Trimmed account code goes into the detail grid's Equals auto-filter. Only a data
                // row (handle above -1) is used, because the filter row and group rows have
                // negative handles.
                this.gvDIZAYN_ReceivedCheckBalanceAgingDetails.SetRowCellValue(GridControl.AutoFilterRowHandle, "Cari Hesap Kodu", view.GetRowCellValue(e.FocusedRowHandle, "Cari Hesap Kodu").ToString().Trim());
                // The first remaining detail row is focused, so its check card is shown without
                // the user clicking a detail.
                if (this.gvDIZAYN_ReceivedCheckBalanceAgingDetails.DataRowCount > 0) this.gvDIZAYN_ReceivedCheckBalanceAgingDetails.FocusedRowHandle = 0;
                // Each balance label is filled only when its cell has a value, shown with two
                // decimals and a TL suffix. Otherwise it stays blank from the reset above.
                if (view.GetRowCellValue(e.FocusedRowHandle, "C/H Borç Bakiye") != DBNull.Value) this.lblCurrentDebtBalance.Text = string.Format("{0:n2} TL", Convert.ToDouble(view.GetRowCellValue(e.FocusedRowHandle, "C/H Borç Bakiye")));
                if (view.GetRowCellValue(e.FocusedRowHandle, "C/H Alacak Bakiye") != DBNull.Value) this.lblCurrentReceiveBalance.Text = string.Format("{0:n2} TL", Convert.ToDouble(view.GetRowCellValue(e.FocusedRowHandle, "C/H Alacak Bakiye")));
                if (view.GetRowCellValue(e.FocusedRowHandle, "Toplam Çek TL Tutar") != DBNull.Value) this.lblCheckBalance.Text = string.Format("{0:n2} TL", Convert.ToDouble(view.GetRowCellValue(e.FocusedRowHandle, "Toplam Çek TL Tutar")));
                if (view.GetRowCellValue(e.FocusedRowHandle, "Toplam Risk") != DBNull.Value) this.lblTotalRisk.Text = string.Format("{0:n2} TL", Convert.ToDouble(view.GetRowCellValue(e.FocusedRowHandle, "Toplam Risk")));

                // Cari Seçilince Çek Kartı Görüntülesin Diye
                if (this.gvDIZAYN_ReceivedCheckBalanceAgingDetails.FocusedRowHandle > -1)
                {
                    string CardNo = "";
                    // A DBNull card number leaves CardNo empty, so the movements and images stay
                    // cleared.
                    if (this.gvDIZAYN_ReceivedCheckBalanceAgingDetails.GetRowCellValue(this.gvDIZAYN_ReceivedCheckBalanceAgingDetails.FocusedRowHandle, "Çek Kart No") != DBNull.Value) CardNo = this.gvDIZAYN_ReceivedCheckBalanceAgingDetails.GetRowCellValue(this.gvDIZAYN_ReceivedCheckBalanceAgingDetails.FocusedRowHandle, "Çek Kart No").ToString();

                    if (!string.IsNullOrWhiteSpace(CardNo))
                    {
                        this.gvDIZAYN_ReceivedCheckBalanceAgingCheckCardDetails.ViewCaption = CardNo + " Numaralı Çek Kartı Hareketleri";
                        this.gvDIZAYN_ReceivedCheckBalanceAgingCheckCardDetails.OptionsView.ShowViewCaption = true;
                        // Narrows the preloaded movement table to this card through its Equals
                        // auto-filter; no query is made.
                        this.gvDIZAYN_ReceivedCheckBalanceAgingCheckCardDetails.SetRowCellValue(GridControl.AutoFilterRowHandle, "Çek Kart No", CardNo);


                        // Images are looked up by card number with suffixes -1 and -2 in a fixed
                        // shared folder. A missing file just leaves that picture box empty.
                        if (System.IO.File.Exists(@"\\203.0.113.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + CardNo + "-1.jpg"))
                        {
                            // A copy is drawn and the file-backed bitmap disposed, because GDI+
                            // keeps an image file locked while a Bitmap loaded from it is alive.
                            using (Bitmap bmp = new Bitmap(@"\\203.0.113.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + CardNo + "-1.jpg"))
                            {
                                this.peCheck1.Image = new Bitmap(bmp);
                            }
                        }
                        if (System.IO.File.Exists(@"\\203.0.113.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + CardNo + "-2.jpg"))
                        {
                            using (Bitmap bmp = new Bitmap(@"\\203.0.113.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + CardNo + "-2.jpg"))
                            {
                                this.peCheck2.Image = new Bitmap(bmp);
                            }
                        }


                    }


                }
            }


        }

        /// <summary>
        /// Adds account shortcuts to the right-click menu, only for a data row. The account code is
        /// read when the menu opens, and each item's lambda uses that captured value.
        /// </summary>
        private void gvDIZAYN_ReceivedCheckBalanceAging_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.HitInfo.InRow)
            {
                if (e.MenuType == GridMenuType.Row)
                {
                    if (view.FocusedRowHandle > -1)
                    {
                        string Current = view.GetRowCellValue(view.FocusedRowHandle, "Cari Hesap Kodu").ToString();
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Ekstre", new EventHandler((subsender, sube) => uf.DIZAYN_CurrentExtract(subsender, sube, Current, false))));
                        // The account card item passes the view and column name, so the helper
                        // takes the code from the focused row itself rather than from Current.
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Hesap Kartı", new EventHandler((subsender, sube) => uf.RunERPModule(subsender, sube, view, "Cari Hesap Kodu", "CARI00", Pelroto.Forms.Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Pelroto.Forms.Login.CurrentCompany.CompanyName, Pelroto.Classes.DBTasks.ERPConnectionInformations.Period))));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Kontakt Kartları", new EventHandler((subsender, sube) => uf.DIZAYN_ContactCards(subsender, sube, Current, Current, null, null))));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Hareketleri", new EventHandler((subsender, sube) => uf.DIZAYN_SalesTransactions(subsender, sube, Current, ""))));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Hareketleri", new EventHandler((subsender, sube) => uf.DIZAYN_PurchaseTransactions(subsender, sube, Current, ""))));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Özet", new EventHandler((subsender, sube) => uf.DIZAYN_CurrentBalanceSummary(subsender, sube, Current))));
                        // Same extract helper as the first item; the true flag selects the
                        // previous year's extract.
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Önceki Yıl Cari Hesap Ekstresi", new EventHandler((subsender, sube) => uf.DIZAYN_CurrentExtract(subsender, sube, Current, true))));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Mutabakat Maili Gönder", new EventHandler((subsender, sube) => uf.DIZAYN_SendConsensus(subsender, sube, Current))));
                    }
                }
            }
          
        }

        /// <summary>
        /// Detail grid menu: the same account items plus document and check card openers. The
        /// hidden "Modül Kodu" column supplies the module for the document item.
        /// </summary>
        private void gvDIZAYN_ReceivedCheckBalanceAgingDetails_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.HitInfo.InRow)
            {
                if (e.MenuType == GridMenuType.Row)
                {
                    if (view.FocusedRowHandle > -1)
                    {
                        string Current = view.GetRowCellValue(view.FocusedRowHandle, "Cari Hesap Kodu").ToString();
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Ekstre", new EventHandler((subsender, sube) => uf.DIZAYN_CurrentExtract(subsender, sube, Current, false))));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Hesap Kartı", new EventHandler((subsender, sube) => uf.RunERPModule(subsender, sube, view, "Cari Hesap Kodu", "CARI00", Pelroto.Forms.Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Pelroto.Forms.Login.CurrentCompany.CompanyName, Pelroto.Classes.DBTasks.ERPConnectionInformations.Period))));
                        // Module code is read when the item is built, from the row focused when
                        // the menu opened.
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Belgeyi Aç", new EventHandler((subsender, sube) => uf.RunERPModule(subsender, sube, view, "Belge No", view.GetRowCellValue(view.FocusedRowHandle, "Modül Kodu").ToString(), Pelroto.Forms.Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Pelroto.Forms.Login.CurrentCompany.CompanyName, Pelroto.Classes.DBTasks.ERPConnectionInformations.Period))));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Çek Kartı", new EventHandler((subsender, sube) => uf.RunERPModule(subsender, sube, view, "Çek Kart No", "CKSN02", Pelroto.Forms.Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Pelroto.Forms.Login.CurrentCompany.CompanyName, Pelroto.Classes.DBTasks.ERPConnectionInformations.Period))));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Kontakt Kartları", new EventHandler((subsender, sube) => uf.DIZAYN_ContactCards(subsender, sube, Current, Current, null, null))));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Hareketleri", new EventHandler((subsender, sube) => uf.DIZAYN_SalesTransactions(subsender, sube, Current, ""))));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Hareketleri", new EventHandler((subsender, sube) => uf.DIZAYN_PurchaseTransactions(subsender, sube, Current, ""))));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Özet", new EventHandler((subsender, sube) => uf.DIZAYN_CurrentBalanceSummary(subsender, sube, Current))));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Önceki Yıl Cari Hesap Ekstresi", new EventHandler((subsender, sube) => uf.DIZAYN_CurrentExtract(subsender, sube, Current, true))));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Mutabakat Maili Gönder", new EventHandler((subsender, sube) => uf.DIZAYN_SendConsensus(subsender, sube, Current))));
                    }
                }
            }
        }

        /// <summary>
        /// Monthly view: opens a modal dialog over the current detail rows grouped by period.
        /// Before any filter run dtDetails is empty.
        /// </summary>
        private void btnAllDetails_Click(object sender, EventArgs e)
        {
            DIZAYN_ReceivedCheckBalanceAging_AllDetails Form = new DIZAYN_ReceivedCheckBalanceAging_AllDetails(this.dtDetails, "Dönem");
            Form.ShowDialog();
        }

        /// <summary>
        /// Shows the check card belonging to the focused detail row. This also runs when the user
        /// moves within the details after the summary handler has narrowed them.
        /// </summary>
        private void gvDIZAYN_ReceivedCheckBalanceAgingDetails_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // ÇEK GÖRSELLERİ
            this.peCheck1.Image = null;
            this.peCheck2.Image = null;

            // ÇEK KARTI NO VE SEÇME
            this.gvDIZAYN_ReceivedCheckBalanceAgingCheckCardDetails.SetRowCellValue(GridControl.AutoFilterRowHandle, "Çek Kart No", " ");
            this.gvDIZAYN_ReceivedCheckBalanceAgingCheckCardDetails.ViewCaption = "";
            this.gvDIZAYN_ReceivedCheckBalanceAgingCheckCardDetails.OptionsView.ShowViewCaption = false;

            GridView view = sender as GridView;
            if (e.FocusedRowHandle > -1)
            {
                string CardNo = "";

                // DBNull or whitespace card numbers skip the movement filter and the image
                // loading.
                if (view.GetRowCellValue(e.FocusedRowHandle, "Çek Kart No") != DBNull.Value) CardNo = view.GetRowCellValue(e.FocusedRowHandle, "Çek Kart No").ToString();

                if (!string.IsNullOrWhiteSpace(CardNo))
                {
                    this.gvDIZAYN_ReceivedCheckBalanceAgingCheckCardDetails.ViewCaption = CardNo + " Numaralı Çek Kartı Hareketleri";
                    this.gvDIZAYN_ReceivedCheckBalanceAgingCheckCardDetails.OptionsView.ShowViewCaption = true;
                    this.gvDIZAYN_ReceivedCheckBalanceAgingCheckCardDetails.SetRowCellValue(GridControl.AutoFilterRowHandle, "Çek Kart No", CardNo);


                    if (System.IO.File.Exists(@"\\203.0.113.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + CardNo + "-1.jpg"))
                    {
                        using (Bitmap bmp = new Bitmap(@"\\203.0.113.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + CardNo + "-1.jpg"))
                        {
                            // Copied from the file-backed bitmap, as in the summary handler, so
                            // the image file is not kept locked.
                            this.peCheck1.Image = new Bitmap(bmp);
                        }
                    }
                    if (System.IO.File.Exists(@"\\203.0.113.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + CardNo + "-2.jpg"))
                    {
                        using (Bitmap bmp = new Bitmap(@"\\203.0.113.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + CardNo + "-2.jpg"))
                        {
                            this.peCheck2.Image = new Bitmap(bmp);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens the full-size first image with the program associated to .jpg files. Nothing
        /// happens when no image is loaded.
        /// </summary>
        private void peCheck1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            PictureEdit pe = sender as PictureEdit;
            if (pe.Image == null) return;
            // The path is rebuilt from the detail grid's focused card number, not from the shown
            // image, and uses the -1 suffix to match this picture box.
            string Path = @"\\203.0.113.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + this.gvDIZAYN_ReceivedCheckBalanceAgingDetails.GetRowCellValue(this.gvDIZAYN_ReceivedCheckBalanceAgingDetails.FocusedRowHandle, "Çek Kart No").ToString() + "-1.jpg";
            if (System.IO.File.Exists(Path)) System.Diagnostics.Process.Start(Path);

        }
        /// <summary>
        /// Same as the first picture box but for the -2 image file.
        /// </summary>
        private void peCheck2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            PictureEdit pe = sender as PictureEdit;
            if (pe.Image == null) return;
            string Path = @"\\203.0.113.254\paylasim\ortak\FİNANS\ÇEK GÖRSELLERİ\" + this.gvDIZAYN_ReceivedCheckBalanceAgingDetails.GetRowCellValue(this.gvDIZAYN_ReceivedCheckBalanceAgingDetails.FocusedRowHandle, "Çek Kart No").ToString() + "-2.jpg";
            if (System.IO.File.Exists(Path)) System.Diagnostics.Process.Start(Path);
        }

        /// <summary>
        /// Movement grid menu. Document opening is always offered. Account items appear only when
        /// the right-clicked column belongs to the giving or receiving side and that code is found
        /// by the account lookup query.
        /// </summary>
        private void gvDIZAYN_ReceivedCheckBalanceAgingCheckCardDetails_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.HitInfo.InRow)
            {
                if (e.MenuType == GridMenuType.Row)
                {
                    if (view.FocusedRowHandle > -1)
                    {
                        // Stock stays empty and is passed to every stock argument of the helpers
                        // below.
                        string Stock = "";
                        string Module = view.GetRowCellValue(view.FocusedRowHandle, "Modül Kodu").ToString();
                        string BelNo = view.GetRowCellValue(view.FocusedRowHandle, "Belge No").ToString();

                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Belgeyi Aç", new EventHandler((subsender, sube) => uf.RunERPModule(subsender, sube, view, "Belge No", Module, Pelroto.Forms.Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Pelroto.Forms.Login.CurrentCompany.CompanyName, Pelroto.Classes.DBTasks.ERPConnectionInformations.Period))));

                        // The column name decides which side's account is used. A name containing
                        // "Veren" is checked first, so it wins over "Alan".
                        if (view.FocusedColumn.FieldName.Contains("Veren"))
                        {
                            string Current = view.GetRowCellValue(view.FocusedRowHandle, "Veren Hesap Kodu").ToString();

                            // Single quotes in the code are doubled before it goes into the SQL
                            // literal. The query runs every time the menu opens on such a column.
                            if (this.dbt.Run_RunSQLQueryERP("select * from CARI00 where KOD = '" + Current.Replace("'", "''") + "' and AP10 = 1 AND CODETYPE = 'D'", true).Rows.Count > 0)
                            {
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Hesap Kartı", new EventHandler((subsender, sube) => uf.RunERPModule(subsender, sube, view, Current, "CARI00", Pelroto.Forms.Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Pelroto.Forms.Login.CurrentCompany.CompanyName, Pelroto.Classes.DBTasks.ERPConnectionInformations.Period))));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Ekstre", new EventHandler((subsender, sube) => uf.DIZAYN_CurrentExtract(subsender, sube, Current, false))));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Siparişleri", new EventHandler((subsender, sube) => uf.DIZAYN_SalesOrders(subsender, sube, Current, Stock))));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Siparişleri", new EventHandler((subsender, sube) => uf.DIZAYN_PurchaseOrders(subsender, sube, Current, Stock))));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Kontakt Kartları", new EventHandler((subsender, sube) => uf.DIZAYN_ContactCards(subsender, sube, Current, Current, null, null))));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Hareketleri", new EventHandler((subsender, sube) => uf.DIZAYN_SalesTransactions(subsender, sube, Current, Stock))));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Hareketleri", new EventHandler((subsender, sube) => uf.DIZAYN_PurchaseTransactions(subsender, sube, Current, Stock))));
                                // Date range runs from the first day of the connection period's
                                // year, parsed as an integer, to now.
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Giriş Kontrol", new EventHandler((subsender, sube) => uf.DIZAYN_IncomingControl(subsender, sube, Current, Current, Stock, Stock, new DateTime(Convert.ToInt32(Pelroto.Classes.DBTasks.ERPConnectionInformations.Period), 1, 1), DateTime.Now, ""))));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Özet", new EventHandler((subsender, sube) => uf.DIZAYN_CurrentBalanceSummary(subsender, sube, Current))));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Önceki Yıl Cari Hesap Ekstresi", new EventHandler((subsender, sube) => uf.DIZAYN_CurrentExtract(subsender, sube, Current, true))));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Mutabakat Maili Gönder", new EventHandler((subsender, sube) => uf.DIZAYN_SendConsensus(subsender, sube, Current))));
                            }
                        }
                        else if (view.FocusedColumn.FieldName.Contains("Alan"))
                        {

                            string Current = view.GetRowCellValue(view.FocusedRowHandle, "Alan Hesap Kodu").ToString();
                            if (this.dbt.Run_RunSQLQueryERP("select * from CARI00 where KOD = '" + Current.Replace("'", "''") + "' and AP10 = 1 AND CODETYPE = 'D'", true).Rows.Count > 0)
                            {
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Hesap Kartı", new EventHandler((subsender, sube) => uf.RunERPModule(subsender, sube, view, Current, "CARI00", Pelroto.Forms.Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Pelroto.Forms.Login.CurrentCompany.CompanyName, Pelroto.Classes.DBTasks.ERPConnectionInformations.Period))));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Ekstre", new EventHandler((subsender, sube) => uf.DIZAYN_CurrentExtract(subsender, sube, Current, false))));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Siparişleri", new EventHandler((subsender, sube) => uf.DIZAYN_PurchaseOrders(subsender, sube, Current, Stock))));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Siparişleri", new EventHandler((subsender, sube) => uf.DIZAYN_SalesOrders(subsender, sube, Current, Stock))));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Kontakt Kartları", new EventHandler((subsender, sube) => uf.DIZAYN_ContactCards(subsender, sube, Current, Current, null, null))));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Hareketleri", new EventHandler((subsender, sube) => uf.DIZAYN_SalesTransactions(subsender, sube, Current, Stock))));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Hareketleri", new EventHandler((subsender, sube) => uf.DIZAYN_PurchaseTransactions(subsender, sube, Current, Stock))));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Giriş Kontrol", new EventHandler((subsender, sube) => uf.DIZAYN_IncomingControl(subsender, sube, Current, Current, Stock, Stock, new DateTime(Convert.ToInt32(Pelroto.Classes.DBTasks.ERPConnectionInformations.Period), 1, 1), DateTime.Now, ""))));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Özet", new EventHandler((subsender, sube) => uf.DIZAYN_CurrentBalanceSummary(subsender, sube, Current))));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Önceki Yıl Cari Hesap Ekstresi", new EventHandler((subsender, sube) => uf.DIZAYN_CurrentExtract(subsender, sube, Current, true))));
                                e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Mutabakat Maili Gönder", new EventHandler((subsender, sube) => uf.DIZAYN_SendConsensus(subsender, sube, Current))));
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Bank view: same dialog and detail rows, grouped by portfolio.
        /// </summary>
        private void btnAllDetailsBank_Click(object sender, EventArgs e)
        {
            DIZAYN_ReceivedCheckBalanceAging_AllDetails Form = new DIZAYN_ReceivedCheckBalanceAging_AllDetails(this.dtDetails, "Portföy");
            Form.ShowDialog();
        }

        /// <summary>
        /// Account view: same dialog and detail rows, grouped by account name.
        /// </summary>
        private void btnAllDetailsCurrent_Click(object sender, EventArgs e)
        {
            DIZAYN_ReceivedCheckBalanceAging_AllDetails Form = new DIZAYN_ReceivedCheckBalanceAging_AllDetails(this.dtDetails, "Cari Hesap Adı");
            Form.ShowDialog();
        }

        /// <summary>
        /// Recomputes each visible row's share against the total of the rows GetDataTable returns
        /// for the filtered view. Example: two rows of 300 and 100 become 75 and 25.
        /// </summary>
        private void gvDIZAYN_ReceivedCheckBalanceAging_ColumnFilterChanged(object sender, EventArgs e)
        {
            GridView view = sender as GridView;
            DataTable dt = uf.GetDataTable(view);

            if (dt.Rows.Count > 0)
            {
                double ToplamRisk = dt.AsEnumerable().Sum(row => row.Field<double>("Toplam Çek TL Tutar"));
                for (int i = 0; i < view.DataRowCount; i++)
                {
                    // Writing through the view updates the bound rows, so the new shares replace
                    // the ones computed at load time.
                    view.SetRowCellValue(i, "(%)", Convert.ToDouble(view.GetRowCellValue(i, "Toplam Çek TL Tutar")) / ToplamRisk * 100);
                }
            }
        }

        /// <summary>
        /// Computes the day gap footer as an average weighted by TL amount, not a plain mean.
        /// </summary>
        private void gvDIZAYN_ReceivedCheckBalanceAgingDetails_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            string[] FieldNameSet = { "Fark (gün)" };
            if (FieldNameSet.Contains((e.Item as GridSummaryItem).FieldName))
            {
                // Setting TotalValueReady up front tells the grid the total is final, so no
                // per-row calculate passes are needed; the whole average is built here from the
                // view's data.
                e.TotalValueReady = true;
                GridView view = sender as GridView;
                int Ortalama = 0;
                if (view.DataRowCount > 0)
                {
                    DataTable dt = uf.GetDataTable(view);

                    double Carpim = 0;
                    double TlTutarSum = 0;

                    foreach (DataRow dr in dt.Rows)
                    {
                        // Only rows with both values add to the numerator. Rows with an amount but
                        // no day gap still add to the denominator.
                        if (dr["Fark (gün)"] != DBNull.Value & dr["TL Tutar"] != DBNull.Value)
                        {
                            Carpim = Carpim + (Convert.ToDouble(dr["Fark (gün)"]) * Convert.ToDouble(dr["TL Tutar"]));
                        }
                        if (dr["TL Tutar"] != DBNull.Value)
                        {
                            TlTutarSum = TlTutarSum + Convert.ToDouble(dr["TL Tutar"]);
                        }
                    }
                    if (TlTutarSum != 0)
                    {
                        // Example: 10 days on 1000 and 40 days on 3000 give 130000 / 4000 = 32.5.
                        // Convert.ToInt32 rounds halves to even, so the footer shows 32. A zero
                        // amount total leaves 0.
                        Ortalama = Convert.ToInt32(Carpim / TlTutarSum);
                    }
                    
                }
                 e.TotalValue = Ortalama;
                 e.TotalValueReady = true;
            }
        }

        /// <summary>
        /// The grid raises this event only for custom items, which are the second summary on each
        /// period and BAKIYE column. It shows that column's total as a percentage of all check
        /// amounts.
        /// </summary>
        private void gvDIZAYN_ReceivedCheckBalanceAging_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            GridView view = sender as GridView;
            if ((e.Item as GridSummaryItem).FieldName.Contains("DONEM") || (e.Item as GridSummaryItem).FieldName.Contains("BAKIYE"))
            {
                e.TotalValueReady = true;
                double? Yuzde = null;
                // Both values are read from Summary[0], which is each column's Sum item, so those
                // items must be first in their collections.
                object Toplam = (view.Columns["Toplam Çek TL Tutar"].Summary[0] as GridSummaryItem).SummaryValue;
                object GunlukToplam = (view.Columns[(e.Item as GridSummaryItem).FieldName].Summary[0] as GridSummaryItem).SummaryValue;
                if (GunlukToplam != DBNull.Value & Toplam != DBNull.Value)
                {
                    if (GunlukToplam != null && Toplam != null)
                    {
                        // A zero or missing total leaves the percentage null instead of dividing.
                        if (Convert.ToDouble(Toplam) != 0)
                        {
                            // Example: DONEM2 totalling 250 out of 1000 in checks shows 25.
                            Yuzde = Convert.ToDouble(GunlukToplam) / Convert.ToDouble(Toplam) * 100;
                        }
                    }
                }
                // A zero percentage is turned into null, so the footer shows nothing rather than
                // 0.00%.
                if (Yuzde == 0)
                {
                    Yuzde = null;
                }
                e.TotalValue = Yuzde;
            }
        }
    }
}
