/*
 * Builds a receivables/payables aging report from two database queries and shows it in one grid,
 * with summary labels and two charts. btnFilter_Click reads the filter editors, loads the customer
 * and supplier result sets, negates every supplier amount, merges both into dtMain, binds it and
 * renames the period column captions. CalculateSummary then fills the six total labels from the
 * bound view, and lbl_TextChanged colours each label by the sign of its text. The grid's
 * ColumnFilterChanged event reruns CalculateSummary. The chart buttons depend on that state: the
 * pie chart reparses the label texts, and the line chart reads the grid's data and captions, so
 * both need a report to have been run first.
 */
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using Microsoft.ApplicationBlocks.Data;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Pelroto.Forms.Sections.Finance
{
    public partial class GALDATRA_CustomerAndSupplierBalanceAging : Pelroto.Classes.CustomXtraForm
    {
        /// <summary>
        /// Intercepts keys before the focused control sees them. Plain F1, with no Ctrl, Shift or
        /// Alt held, opens the Help dialog keyed by this form's Name. The key is still passed to
        /// the base class afterwards, so normal dialog-key handling is not suppressed.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (Control.ModifierKeys == Keys.None)
            {
                if (keyData == Keys.F1)
                    new Help(Name).ShowDialog();
            }
            return base.ProcessDialogKey(keyData);
        }
        Classes.DBTasks dbt = new Classes.DBTasks();
        Classes.UsefulFunctions uf = new Classes.UsefulFunctions();
        /// <summary>
        /// Holds the last merged report and is replaced on every filter run. The grid stays bound
        /// to this table until the next run.
        /// </summary>
        DataTable dtMain = new DataTable();
        DataTable dtDetail = new DataTable();
        /// <summary>
        /// Fills both account lookups from separate calls to the same list query, so they offer
        /// identical choices. The report type lookup gets a two-row table, "Haftalık" and "Aylık",
        /// and "Aylık" is preselected, so a filter can run without the user touching it.
        /// </summary>
        public GALDATRA_CustomerAndSupplierBalanceAging()
        {
            InitializeComponent();
            deDate.EditValue = DateTime.Now;
            glueCurrent1.Properties.DataSource = null;
            glueCurrent1.Properties.DataSource = dbt.List_GetCurrentList();
            uf.PrepareGridLookUpEdit(glueCurrent1, "Cari Hesap Kodu", "Cari Hesap Kodu");
            glueCurrent2.Properties.DataSource = null;
            glueCurrent2.Properties.DataSource = dbt.List_GetCurrentList();
            uf.PrepareGridLookUpEdit(glueCurrent2, "Cari Hesap Kodu", "Cari Hesap Kodu");

            DataTable dt = new DataTable();
            dt.Columns.Add("Kod");
            dt.Rows.Add(new object[] { "Haftalık" });
            dt.Rows.Add(new object[] { "Aylık" });
            glueReportType.Properties.DataSource = null;
            glueReportType.Properties.DataSource = dt;
            uf.PrepareGridLookUpEdit(glueReportType, "Kod", "Kod");
            glueReportType.EditValue = "Aylık";
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            // An empty report type shows an error and stops before any overlay or query. The
            // weekly and monthly caption branches below match the exact strings from the
            // constructor's table.
            string ReportType = "";
            if (glueReportType.EditValue != null)
                ReportType = Convert.ToString(glueReportType.EditValue).ToString();

            if (string.IsNullOrWhiteSpace(ReportType))
            {
                XtraMessageBox.Show("Rapor Türü Seçin.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // The overlay covers the form while both queries run. The finally block closes it
                // even when a query or a column lookup throws.
                var setWaitFrom = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions() { BackColor = System.Drawing.Color.Black });
                try
                {
                string Date = "";
                string BeginningCurrents = "";
                string EndingCurrents = "";
                // The date is formatted yyyy-MM-dd and the dashes are then replaced, so the query
                // always receives yyyy/MM/dd regardless of the culture's date separator.
                if (deDate.EditValue != null) Date = Convert.ToDateTime(deDate.EditValue).ToString("yyyy-MM-dd").Replace("-", "/");
                if (glueCurrent1.EditValue != null) BeginningCurrents = Convert.ToString(glueCurrent1.EditValue).ToString();
                if (glueCurrent2.EditValue != null) EndingCurrents = Convert.ToString(glueCurrent2.EditValue).ToString();
                if (Date == "") Date = System.DateTime.Now.ToString("yyyy-MM-dd").Replace("-", "/");
                // When the second account lookup is empty, "ZZZ" is passed as the ending account
                // value instead of an empty string.
                if (EndingCurrents == "") EndingCurrents = "ZZZ";

                DataSet dsCustomer = dbt.Finance_GALDATRA_CustomersBalanceAging(BeginningCurrents, EndingCurrents, Date, ReportType);
                DataSet dsSupplier = dbt.Finance_GALDATRA_SuppliersBalanceAging(BeginningCurrents, EndingCurrents, Date, ReportType);

                // Every double value in every supplier table is negated, odd-indexed tables
                // included, and this happens before merging. For example, 1500 becomes -1500 while
                // null cells stay null. Customer and supplier amounts therefore keep opposite
                // signs in one grid, and the colouring, summary and chart code all rely on that.
                foreach (DataTable dt in dsSupplier.Tables)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        foreach (DataColumn col in dt.Columns)
                        {
                            if (col.DataType == typeof(double))
                            {
                                if (row[col.ColumnName] != DBNull.Value)
                                {
                                    row[col.ColumnName] = Convert.ToDouble(row[col.ColumnName]) * -1;
                                }
                            }
                        }
                    }
                }

                DataTable dtCustomer = new DataTable();
                DataTable dtSupplier = new DataTable();
                // Only tables at even indexes are merged. With four tables, indexes 0 and 2 are
                // appended and 1 and 3 are skipped. Merge without a primary key appends rows and
                // adds any columns the target lacks.
                for (int i = 0; i < dsCustomer.Tables.Count; i++)
                {
                    if (i % 2 == 0)
                    {
                        dtCustomer.Merge(dsCustomer.Tables[i]);
                    }
                }
                for (int i = 0; i < dsSupplier.Tables.Count; i++)
                {
                    if (i % 2 == 0)
                    {
                        dtSupplier.Merge(dsSupplier.Tables[i]);
                    }
                }

                // BAKIYE is renamed differently on each side before the tables are combined, so
                // the two balances land in separate columns of dtMain. After the merge, customer
                // rows hold null in ALACAKBAKIYE and supplier rows hold null in BORCBAKIYE. The
                // Count check skips renaming when a side returned no tables.
                if (dtCustomer.Columns.Count > 0) dtCustomer.Columns["BAKIYE"].ColumnName = "BORCBAKIYE";
                if (dtSupplier.Columns.Count > 0) dtSupplier.Columns["BAKIYE"].ColumnName = "ALACAKBAKIYE";

                dtMain = new DataTable();
                dtMain.Merge(dtCustomer);
                dtMain.Merge(dtSupplier);

                // Columns.Remove throws if a name is absent, so these five columns must exist in
                // the merged table.
                dtMain.Columns.Remove("Ödeme Günü");
                dtMain.Columns.Remove("Alacak Bakiyesi (EURO)");
                dtMain.Columns.Remove("Borç Bakiyesi (EURO)");
                dtMain.Columns.Remove("Banka");
                dtMain.Columns.Remove("IBAN");

                DateTime BeginningDate = DateTime.Now;
                if (deDate.EditValue != null) BeginningDate = Convert.ToDateTime(deDate.EditValue);
                // Periods run from DONEM0 to DONEM8, which is nine columns. The caption code and
                // the line chart both expect exactly these names.
                int PeriodCount = 8;

                // The old source is cleared and the columns are dropped before binding, so the
                // grid rebuilds its columns from the new table instead of keeping the previous
                // run's layout and captions.
                gcGALDATRA_CustomerAndSupplierBalanceAging.DataSource = null;
                gvGALDATRA_CustomerAndSupplierBalanceAging.Columns.Clear();
                gcGALDATRA_CustomerAndSupplierBalanceAging.DataSource = dtMain;
                if (dtMain != null)
                {
                    if (dtMain.Rows.Count > 0)
                    {
                        if (ReportType == "Haftalık")
                        {
                            // Captions are set only after binding, because the columns exist only
                            // then. Indexing a missing name such as DONEM3 returns null and the
                            // caption assignment fails.
                            gvGALDATRA_CustomerAndSupplierBalanceAging.Columns["BORCBAKIYE"].Caption = "(Borç) -1. Hafta [" + new DateTime(BeginningDate.Year, 1, 1).ToString("dd-MM-yyyy") + " - " + BeginningDate.AddDays(-1).ToString("dd-MM-yyyy") + "]";
                            gvGALDATRA_CustomerAndSupplierBalanceAging.Columns["ALACAKBAKIYE"].Caption = "(Alacak) -1. Hafta [" + new DateTime(BeginningDate.Year, 1, 1).ToString("dd-MM-yyyy") + " - " + BeginningDate.AddDays(-1).ToString("dd-MM-yyyy") + "]";
                            gvGALDATRA_CustomerAndSupplierBalanceAging.Columns["DONEM0"].Caption = "Başlangıç [" + BeginningDate.ToString("dd-MM-yyyy") + " - " + BeginningDate.AddDays(6).ToString("dd-MM-yyyy") + "]";
                            int i = 1;
                            for (i = 1; i < PeriodCount; i++)
                            {
                                // Each weekly column covers days 7i to 7i+6 after the chosen date.
                                // For i = 3, that is days 21 to 27. DONEM0 covers days 0 to 6, and
                                // DONEM8 starts at day 56 with no end.
                                gvGALDATRA_CustomerAndSupplierBalanceAging.Columns["DONEM" + i.ToString()].Caption = "+" + i.ToString() + ". Hafta [" + BeginningDate.AddDays(i * 7).ToString("dd-MM-yyyy") + " - " + BeginningDate.AddDays((i * 7) + 6).ToString("dd-MM-yyyy") + "]";
                            }
                            gvGALDATRA_CustomerAndSupplierBalanceAging.Columns["DONEM" + PeriodCount.ToString()].Caption = "+" + PeriodCount.ToString() + ". Hafta [" + BeginningDate.AddDays(PeriodCount * 7).ToString("dd-MM-yyyy") + " - ∞]";
                        }

                        if (ReportType == "Aylık")
                        {
                            gvGALDATRA_CustomerAndSupplierBalanceAging.Columns["BORCBAKIYE"].Caption = "(Borç) Geçmiş Bakiye";
                            gvGALDATRA_CustomerAndSupplierBalanceAging.Columns["ALACAKBAKIYE"].Caption = "(Alacak) Geçmiş Bakiye";
                            // DONEM0 runs from the chosen day to the last day of that month, found
                            // with DaysInMonth. DONEM1 to DONEM7 show the year and Turkish month
                            // name of each following month via AddMonths, and DONEM8 gets a fixed
                            // caption.
                            gvGALDATRA_CustomerAndSupplierBalanceAging.Columns["DONEM0"].Caption = BeginningDate.Year.ToString() + " - " + BeginningDate.ToString("MMMM", new CultureInfo("tr-TR")) + "\n[" + BeginningDate.ToString("dd-MM-yyyy") + " - " + new DateTime(BeginningDate.Year, BeginningDate.Month, DateTime.DaysInMonth(BeginningDate.Year, BeginningDate.Month)).ToString("dd-MM-yyyy") + "]";
                            for (int i = 1; i < PeriodCount; i++)
                            {
                                gvGALDATRA_CustomerAndSupplierBalanceAging.Columns["DONEM" + i.ToString()].Caption = BeginningDate.AddMonths(i).Year.ToString() + " - " + BeginningDate.AddMonths(i).ToString("MMMM", new CultureInfo("tr-TR"));
                            }
                            gvGALDATRA_CustomerAndSupplierBalanceAging.Columns["DONEM" + PeriodCount.ToString()].Caption = "Sonrası";
                        }

                        uf.PrepareGrid(Login.CurrentUser, gcGALDATRA_CustomerAndSupplierBalanceAging);
                        gvGALDATRA_CustomerAndSupplierBalanceAging.OptionsView.ShowFooter = true;

                        if (gvGALDATRA_CustomerAndSupplierBalanceAging.DataRowCount > 0)
                        {
                            // Numeric display format and a footer Sum summary are added only to
                            // columns whose type name is System.Double. This runs after
                            // PrepareGrid.
                            for (int i = 0; i < gvGALDATRA_CustomerAndSupplierBalanceAging.Columns.Count; i++)
                            {
                                if (gvGALDATRA_CustomerAndSupplierBalanceAging.Columns[i].ColumnType.ToString() == "System.Double")
                                {
                                    uf.NumericColumn(gvGALDATRA_CustomerAndSupplierBalanceAging, gvGALDATRA_CustomerAndSupplierBalanceAging.Columns[i].FieldName, "{0:n2}");
                                    uf.NumericColumnSummary(gvGALDATRA_CustomerAndSupplierBalanceAging, gvGALDATRA_CustomerAndSupplierBalanceAging.Columns[i].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                                }
                            }
                        }
                    }
                }
                // Runs even when the result is empty, so the labels are cleared after any run.
                CalculateSummary();
                }
                finally
                {
                    SplashScreenManager.CloseOverlayForm(setWaitFrom);
                }
            }
        }
        /// <summary>
        /// Every label is blanked before computing. When the view has no rows they stay blank,
        /// lbl_TextChanged turns them white, and the pie chart button then returns early. Rows come
        /// from uf.GetDataTable on the view, and ColumnFilterChanged calls this again, so the
        /// totals are recomputed after each filter change.
        /// </summary>
        private void CalculateSummary()
        {
            lblBalanceDebt.Text = "";
            lblBalanceReceive.Text = "";
            lblBalanceDiff.Text = "";

            lblTotalDebt.Text = "";
            lblTotalReceive.Text = "";
            lblTotalDiff.Text = "";

            var v = gvGALDATRA_CustomerAndSupplierBalanceAging;
            if (v.DataRowCount > 0)
            {
                DataTable dt = uf.GetDataTable(v);
                double? Balance_Debt = dt.AsEnumerable().Sum(x => x.Field<double?>("Borç Bakiyesi (TL)"));
                double? Balance_Receive = dt.AsEnumerable().Sum(x => x.Field<double?>("Alacak Bakiyesi (TL)"));
                Balance_Debt = Balance_Debt.GetValueOrDefault();
                Balance_Receive = Balance_Receive.GetValueOrDefault();

                // Supplier amounts are already negative, so adding them yields the difference. For
                // example, 1000 + (-400) = 600. The texts use n0 with a ₺ suffix, and
                // lbl_TextChanged and btnPieChart_Click parse that format back.
                double? Total = Balance_Debt + Balance_Receive;
                lblTotalDebt.Text = string.Format("{0:n0} ₺", Balance_Debt);
                lblTotalReceive.Text = string.Format("{0:n0} ₺", Balance_Receive);
                lblTotalDiff.Text = string.Format("{0:n0} ₺", Total);


                // The second label row sums the renamed past-balance columns. Null cells from the
                // opposite side are skipped by the nullable Sum.
                double? DebtTotal = dt.AsEnumerable().Sum(x => x.Field<double?>("BORCBAKIYE"));
                double? ReceiveTotal = dt.AsEnumerable().Sum(x => x.Field<double?>("ALACAKBAKIYE"));
                DebtTotal = DebtTotal.GetValueOrDefault();
                ReceiveTotal = ReceiveTotal.GetValueOrDefault();

                double? Total2 = DebtTotal + ReceiveTotal;
                lblBalanceDebt.Text = string.Format("{0:n0} ₺", DebtTotal);
                lblBalanceReceive.Text = string.Format("{0:n0} ₺", ReceiveTotal);
                lblBalanceDiff.Text = string.Format("{0:n0} ₺", Total2);
            }
        }

        /// <summary>
        /// Adds two entries only for a right-click on a data row while a row is focused. The
        /// account code is read when the menu opens, so the lambdas keep that value even if focus
        /// moves later. The first item passes false to uf.GALDATRA_CurrentExtract and the second
        /// passes true.
        /// </summary>
        private void gvGALDATRA_CustomerAndSupplierBalanceAging_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.HitInfo.InRow)
            {
                if (e.MenuType == GridMenuType.Row)
                {
                    if (view.FocusedRowHandle > -1)
                    {
                        string Current = view.GetRowCellValue(view.FocusedRowHandle, "Cari Hesap Kodu").ToString();
                        e.Menu.Items.Add(new DXMenuItem("Cari Ekstre", (subsender, sube) => uf.GALDATRA_CurrentExtract(subsender, sube, Current, false)));
                        e.Menu.Items.Add(new DXMenuItem("Önceki Yıl Cari Hesap Ekstresi", (subsender, sube) => uf.GALDATRA_CurrentExtract(subsender, sube, Current, true)));
                    }
                }
            }
        }

        private void gvGALDATRA_CustomerAndSupplierBalanceAging_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView view = sender as GridView;
            // Negative row handles are skipped, so only data rows are tinted.
            if (e.RowHandle > -1)
            {
                if (e.Column.ColumnType == typeof(double))
                {
                    if (e.CellValue != DBNull.Value)
                    {
                        // Among double cells, negatives are tinted pink, positives green and nulls
                        // light grey. A value of exactly zero keeps the default background.
                        if (Convert.ToDouble(e.CellValue) < 0.00)
                        {
                            e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 200, 200);
                        }
                        else if (Convert.ToDouble(e.CellValue) > 0.00)
                        {
                            e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 200, 255, 200);
                        }
                    }
                    else
                    {
                        e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 240, 240, 240);
                    }
                }
            }
        }

        private void gvGALDATRA_CustomerAndSupplierBalanceAging_ColumnFilterChanged(object sender, EventArgs e)
        {
            CalculateSummary();
        }

        private void lbl_TextChanged(object sender, EventArgs e)
        {
            LabelControl lbl = sender as LabelControl;
            if (string.IsNullOrWhiteSpace(lbl.Text))
            {
                lbl.BackColor = System.Drawing.Color.White;
            }
            else
            {
                if (Convert.ToDouble(lbl.Text.Replace(".", "").Replace(" ", "").Replace("₺", "").Replace("$", "").Replace("€", "")) < 0.00)
                {
                    lbl.BackColor = System.Drawing.Color.FromArgb(255, 255, 200, 200);
                }
                else if (Convert.ToDouble(lbl.Text.Replace(".", "").Replace(" ", "").Replace("₺", "").Replace("$", "").Replace("€", "")) > 0.00)
                {
                    lbl.BackColor = System.Drawing.Color.FromArgb(255, 200, 255, 200);
                }
                else
                {
                    lbl.BackColor = System.Drawing.Color.White;
                }
            }
        }

        private void btnPieChart_Click(object sender, EventArgs e)
        {
            // Returns early unless both total labels hold text, meaning a report with rows has
            // been summarised.
            if (string.IsNullOrWhiteSpace(lblTotalDebt.Text) || string.IsNullOrWhiteSpace(lblTotalReceive.Text))
            {
                return;
            }
            DataTable dt = new DataTable();
            dt.Columns.Add("Tür");
            dt.Columns.Add("Tutar", typeof(double));
            // The label texts are reparsed in the same way as in lbl_TextChanged. Absolute values
            // are used because the supplier total is negative: "-400 ₺" becomes -400, then 400, so
            // both slices have positive sizes.
            double BalanceDebt = Convert.ToDouble(lblTotalDebt.Text.Replace(".", "").Replace(" ", "").Replace("₺", "").Replace("$", "").Replace("€", ""));
            double BalanceReceive = Convert.ToDouble(lblTotalReceive.Text.Replace(".", "").Replace(" ", "").Replace("₺", "").Replace("$", "").Replace("€", ""));
            dt.Rows.Add(new object[] { "Müşteri Alacak", Math.Abs(BalanceDebt) });
            dt.Rows.Add(new object[] { "Tedarikçi Borç", Math.Abs(BalanceReceive) });
            string SeriesDataMember = "";
            string[] ValueDataMember = new string[1];
            string[] ArgumentDataMember = new string[] { };
            string Format = "{A}\n{VP:p2}\n({V:n0} ₺)";
            string[] ValuesName = new string[1];
            dt.DefaultView.Sort = "Tür";
            SeriesDataMember = "Tür";
            ValueDataMember[0] = "Tutar";
            ValuesName[0] = "BORÇ - ALACAK TUTAR (₺)";
            System.Drawing.Font TotalLabelAppearance = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Bold);
            PieChartForm frmPie = new PieChartForm(dt, ValuesName, SeriesDataMember, ValueDataMember, ArgumentDataMember, 0, Format, TotalLabelAppearance);
            frmPie.ShowDialog();
        }

        private void btnLineChart_Click(object sender, EventArgs e)
        {
            // Returns early if the grid shows no rows. Otherwise it works on a copy obtained
            // through uf.GetDataTable, where null doubles are set to 0 so every sum below sees
            // numbers.
            if (gvGALDATRA_CustomerAndSupplierBalanceAging.DataRowCount == 0)
            {
                return;
            }
            DataTable dt2 = uf.GetDataTable(gvGALDATRA_CustomerAndSupplierBalanceAging);
            foreach (DataColumn col in dt2.Columns)
            {
                if (col.DataType == typeof(double))
                {
                    foreach (DataRow row in dt2.Rows)
                    {
                        if (row[col.ColumnName] == DBNull.Value)
                        {
                            row[col.ColumnName] = 0;
                        }
                    }
                }
            }

            DataTable dt = new DataTable();
            dt.Columns.Add("Dönem");
            dt.Columns.Add("Müşteri Alacak", typeof(double));
            dt.Columns.Add("Tedarikçi Borç", typeof(double));

            // The first point is the past balance. Its label is the BORCBAKIYE caption with the
            // "(Borç) " prefix removed, and its two values are the totals of the two renamed
            // balance columns.
            dt.Rows.Add(new object[] { gvGALDATRA_CustomerAndSupplierBalanceAging.Columns["BORCBAKIYE"].Caption.Replace("(Borç) ", ""), 
                dt2.AsEnumerable().Sum(x => x.Field<double?>("BORCBAKIYE")),
                dt2.AsEnumerable().Sum(x => x.Field<double?>("ALACAKBAKIYE"))
            });

            // For each period, positive cells are summed as the customer value and negative cells
            // as the supplier value. For example, if DONEM2 holds 500, -200 and 300, the sums are
            // 800 and -200. Each point is labelled with the caption set by the last filter run.
            dt.Rows.Add(new object[] { gvGALDATRA_CustomerAndSupplierBalanceAging.Columns["DONEM0"].Caption,
                dt2.AsEnumerable().Where(x => x.Field<double?>("DONEM0") > 0.00).Sum(x => x.Field<double?>("DONEM0")),
                dt2.AsEnumerable().Where(x => x.Field<double?>("DONEM0") < 0.00).Sum(x => x.Field<double?>("DONEM0"))
            });
            dt.Rows.Add(new object[] { gvGALDATRA_CustomerAndSupplierBalanceAging.Columns["DONEM1"].Caption,
                dt2.AsEnumerable().Where(x => x.Field<double?>("DONEM1") > 0.00).Sum(x => x.Field<double?>("DONEM1")),
                dt2.AsEnumerable().Where(x => x.Field<double?>("DONEM1") < 0.00).Sum(x => x.Field<double?>("DONEM1"))
            });
            dt.Rows.Add(new object[] { gvGALDATRA_CustomerAndSupplierBalanceAging.Columns["DONEM2"].Caption,
                dt2.AsEnumerable().Where(x => x.Field<double?>("DONEM2") > 0.00).Sum(x => x.Field<double?>("DONEM2")),
                dt2.AsEnumerable().Where(x => x.Field<double?>("DONEM2") < 0.00).Sum(x => x.Field<double?>("DONEM2"))
            });
            dt.Rows.Add(new object[] { gvGALDATRA_CustomerAndSupplierBalanceAging.Columns["DONEM3"].Caption,
                dt2.AsEnumerable().Where(x => x.Field<double?>("DONEM3") > 0.00).Sum(x => x.Field<double?>("DONEM3")),
                dt2.AsEnumerable().Where(x => x.Field<double?>("DONEM3") < 0.00).Sum(x => x.Field<double?>("DONEM3"))
            });
            dt.Rows.Add(new object[] { gvGALDATRA_CustomerAndSupplierBalanceAging.Columns["DONEM4"].Caption,
                dt2.AsEnumerable().Where(x => x.Field<double?>("DONEM4") > 0.00).Sum(x => x.Field<double?>("DONEM4")),
                dt2.AsEnumerable().Where(x => x.Field<double?>("DONEM4") < 0.00).Sum(x => x.Field<double?>("DONEM4"))
            });
            dt.Rows.Add(new object[] { gvGALDATRA_CustomerAndSupplierBalanceAging.Columns["DONEM5"].Caption,
                dt2.AsEnumerable().Where(x => x.Field<double?>("DONEM5") > 0.00).Sum(x => x.Field<double?>("DONEM5")),
                dt2.AsEnumerable().Where(x => x.Field<double?>("DONEM5") < 0.00).Sum(x => x.Field<double?>("DONEM5"))
            });
            dt.Rows.Add(new object[] { gvGALDATRA_CustomerAndSupplierBalanceAging.Columns["DONEM6"].Caption,
                dt2.AsEnumerable().Where(x => x.Field<double?>("DONEM6") > 0.00).Sum(x => x.Field<double?>("DONEM6")),
                dt2.AsEnumerable().Where(x => x.Field<double?>("DONEM6") < 0.00).Sum(x => x.Field<double?>("DONEM6"))
            });
            dt.Rows.Add(new object[] { gvGALDATRA_CustomerAndSupplierBalanceAging.Columns["DONEM7"].Caption,
                dt2.AsEnumerable().Where(x => x.Field<double?>("DONEM7") > 0.00).Sum(x => x.Field<double?>("DONEM7")),
                dt2.AsEnumerable().Where(x => x.Field<double?>("DONEM7") < 0.00).Sum(x => x.Field<double?>("DONEM7"))
            });
            dt.Rows.Add(new object[] { gvGALDATRA_CustomerAndSupplierBalanceAging.Columns["DONEM8"].Caption,
                dt2.AsEnumerable().Where(x => x.Field<double?>("DONEM8") > 0.00).Sum(x => x.Field<double?>("DONEM8")),
                dt2.AsEnumerable().Where(x => x.Field<double?>("DONEM8") < 0.00).Sum(x => x.Field<double?>("DONEM8"))
            });

            // Every double cell is made absolute so both lines plot upward, and any null left by
            // the sums becomes 0. For example, a supplier sum of -200 is plotted as 200.
            foreach (DataRow row in dt.Rows)
            {
                foreach (DataColumn dc in dt.Columns)
                {
                    if (dc.DataType == typeof(double))
                    {
                        if (row[dc.ColumnName] == DBNull.Value)
                        {
                            row[dc.ColumnName] = 0;
                        }
                        row[dc.ColumnName] = Math.Abs(Convert.ToDouble(row[dc.ColumnName]));
                    }
                }
            }

            string Dimension = "";
            string[] Values = new string[] { "Müşteri Alacak", "Tedarikçi Borç" };
            string[] ValuesCaption = new string[1];
            string[] Categories = new string[] { };
            Dimension = "Dönem";
            ValuesCaption[0] = "BORÇ - ALACAK TUTAR (₺)";

            List<KeyValuePair<string, double>> list = new List<KeyValuePair<string, double>>();

            // The chart receives the prepared table, "Dönem" as the axis column, the two series
            // column names, an empty list, and a value format with a ₺ suffix. It is shown
            // modally.
            LineChartForm frmLine = new LineChartForm(dt, ValuesCaption, Dimension, Values, Categories, 120, list, false, "{V:#,#.##} (₺)");
            frmLine.ShowDialog();
        }
    }
}
