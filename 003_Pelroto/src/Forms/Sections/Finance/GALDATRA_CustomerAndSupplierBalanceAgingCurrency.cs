/*
 * Builds a customer-and-supplier aging grid in one currency and fills six summary labels from it.
 * The constructor loads the lookups, and btnFilter_Click does the main work: it calls two
 * stored-data methods on DBTasks, makes every supplier amount negative, merges the even-indexed
 * result tables into dtMain and binds it. It then captions the nine DONEM period columns for the
 * weekly or monthly layout and calls CalculateSummary. CalculateSummary writes the label text, and
 * lbl_TextChanged colours each label by sign. The chart buttons read either those labels or the
 * grid, so they give results only after a filter run; the sign field carries the currency symbol
 * between all of these.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSplashScreen;
using Pelroto.Classes;

namespace Pelroto.Forms.Sections.Finance
{
    public partial class GALDATRA_CustomerAndSupplierBalanceAgingCurrency : CustomXtraForm
    {
        /// <summary>
        /// Before normal key handling, a plain F1 opens the Help dialog for this form's Name; the
        /// base call still runs afterwards.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (Control.ModifierKeys == Keys.None && keyData == Keys.F1)
                new Help(Name).ShowDialog();
            return base.ProcessDialogKey(keyData);
        }

        #region DEFINITIONS
        DBTasks dbt = new DBTasks();
        UsefulFunctions uf = new UsefulFunctions();
        /// <summary>
        /// Replaced on every filter run and bound to the main grid; the two chart handlers declare
        /// their own local dtMain, which hides this field.
        /// </summary>
        DataTable dtMain = new DataTable();
        DataTable dtDetail = new DataTable();
        /// <summary>
        /// Currency symbol appended to the label text, point labels and chart titles; only
        /// btnFilter_Click changes it.
        /// </summary>
        string sign = "";
        #endregion

        public GALDATRA_CustomerAndSupplierBalanceAgingCurrency()
        {
            // Today is the default start date for the aging periods; btnFilter_Click also falls
            // back to today when the editor is empty.
            InitializeComponent();
            
            sign = "";

            deDate.EditValue = DateTime.Now;

            glueCurrent1.Properties.DataSource = null;
            glueCurrent1.Properties.DataSource = dbt.List_GetCurrentList();
            // Both account lookups get the same account list from separate calls; glueCurrent1 is
            // the lower bound of the account range and glueCurrent2 the upper bound.
            uf.PrepareGridLookUpEdit(glueCurrent1, "Cari Hesap Kodu", "Cari Hesap Kodu");
            glueCurrent2.Properties.DataSource = null;
            glueCurrent2.Properties.DataSource = dbt.List_GetCurrentList();
            uf.PrepareGridLookUpEdit(glueCurrent2, "Cari Hesap Kodu", "Cari Hesap Kodu");

            
            // The report type list is built locally with one "Kod" column; its two values must
            // match the exact strings btnFilter_Click compares against when it picks the caption
            // layout.
            DataTable dtReportType = new DataTable();
            dtReportType.Columns.Add("Kod");
            dtReportType.Rows.Add(new object[] { "Haftalık" });
            dtReportType.Rows.Add(new object[] { "Aylık" });

            glueReportType.Properties.DataSource = null;
            glueReportType.Properties.DataSource = dtReportType;
            uf.PrepareGridLookUpEdit(glueReportType, "Kod", "Kod");
            glueReportType.EditValue = "Aylık";

            
            glueCurrency.Properties.DataSource = null;
            glueCurrency.Properties.DataSource = dbt.List_GetCurrencyList();
            uf.PrepareGridLookUpEdit(glueCurrency, "Para Birimi", "Para Birimi");
            // "TL" is one of the three codes btnFilter_Click maps to a currency symbol.
            glueCurrency.EditValue = "TL";



        }
        /// <summary>
        /// Tints a summary label light red below zero, light green above zero, and white when zero
        /// or blank. The text comes from CalculateSummary as "{0:n0} " plus the symbol, so removing
        /// dots, spaces and the three symbols leaves a bare integer: "-1.234 ₺" becomes "-1234",
        /// which is negative and gives the red tint. CalculateSummary blanks every label first, so
        /// each label passes through white before it gets its final colour.
        /// </summary>
        private void lbl_TextChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.LabelControl l = sender as DevExpress.XtraEditors.LabelControl;

            if (string.IsNullOrWhiteSpace(l.Text))
            {
                l.BackColor = Color.White;
            }
            else
            {
                if(Convert.ToDouble(l.Text.Replace(".","").Replace(" ", "").Replace("₺", "").Replace("$", "").Replace("€", "")) < 0)
                {
                    l.BackColor = Color.FromArgb(255, 255, 200, 200);
                }
                else if (Convert.ToDouble(l.Text.Replace(".", "").Replace(" ", "").Replace("₺", "").Replace("$", "").Replace("€", "")) > 0)
                {
                    l.BackColor = Color.FromArgb(255, 200, 255, 200);
                }
                else
                {
                    l.BackColor = Color.White;
                }
            }
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            // The report type is required because it decides which caption layout runs below; a
            // blank value stops the handler before the overlay appears.
            string reportType = "";
            if (glueReportType.EditValue != null) reportType = Convert.ToString(glueReportType.EditValue).ToString();
            if(string.IsNullOrWhiteSpace(reportType))
            {
                XtraMessageBox.Show("Rapor Türü Seçin.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            var so = new OverlayWindowOptions()
            {
                BackColor = Color.Black
            };
            // The overlay covers the form while both queries run, and the finally block closes it
            // even when a query or merge throws.
            var handle = SplashScreenManager.ShowOverlayForm(this, so);
            try
            {

            string sp_From = "";
            string sp_To = "";
            string sp_Current = "";
            string sp_Currency = "TL";

            // The date goes to the queries as yyyy/MM/dd. The "-" in the pattern is a literal, so
            // the Replace only swaps separators.
            if (deDate.EditValue != null) sp_From = Convert.ToDateTime(deDate.EditValue).ToString("yyyy-MM-dd").Replace("-", "/");
            if (glueCurrent1.EditValue != null) sp_Current = Convert.ToString(glueCurrent1.EditValue).ToString();
            if (glueCurrent2.EditValue != null) sp_To = Convert.ToString(glueCurrent2.EditValue).ToString();
            if (glueCurrency.EditValue != null) sp_Currency = Convert.ToString(glueCurrency.EditValue).ToString();

            if (sp_From == "") sp_From = DateTime.Now.ToString("yyyy-MM-dd").Replace("-", "/");
            // A blank upper account code becomes "ZZZ" and a blank lower code stays empty, so both
            // queries always receive a filled upper bound.
            if (sp_To == "") sp_To = "ZZZ";

            // Both queries take the same range, currency, date and report type; they differ only
            // in returning customer or supplier data.
            DataSet dsCustomers = dbt.Finance_GALDATRA_CustomersBalanceAgingCurrency(sp_Current, sp_To, sp_Currency, sp_From, reportType, true);
            DataSet dsSuppliers = dbt.Finance_GALDATRA_SuppliersBalanceAgingCurrency(sp_Current, sp_To, sp_Currency, sp_From, reportType, true);
            // Only TL, EUR and USD set a symbol. Any other code leaves sign as it was after the
            // previous run.
            if (sp_Currency == "TL") sign = "₺";
            if (sp_Currency == "EUR") sign = "€";
            if (sp_Currency == "USD") sign = "$";

            // Every non-null double in every supplier table is negated, so 500 becomes -500. This
            // makes the supplier side negative throughout, which the red/green colouring and the
            // Diff sums in CalculateSummary rely on.
            foreach (DataTable dt in dsSuppliers.Tables)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    foreach (DataColumn c in dt.Columns)
                    {
                        if (c.DataType == typeof(double))
                        {
                            if(dr[c.ColumnName] != DBNull.Value)
                            {
                                dr[c.ColumnName] = Convert.ToDouble(dr[c.ColumnName]) * -1;
                            }
                        }
                    }
                }
            }
              

            DataTable dtOut = new DataTable();
            DataTable dtIn = new DataTable();
            // Only tables at even indexes (0, 2, 4, …) are merged; odd-indexed tables from each
            // DataSet are skipped. The first Merge into an empty table takes that table's schema,
            // and later merges add its rows.
            for (int i = 0; i < dsCustomers.Tables.Count; i++)
            {
                if (i % 2 == 0)
                {
                    dtOut.Merge(dsCustomers.Tables[i]);
                }
            }
            for (int i = 0; i < dsSuppliers.Tables.Count; i++)
            {
                if (i % 2 == 0)
                {
                    dtIn.Merge(dsSuppliers.Tables[i]);
                }
            }

            // Each side's BAKIYE column is renamed before the two sides are combined, so customer
            // and supplier balances stay in separate columns. The Count check skips the rename
            // when a side returned no tables.
            if (dtOut.Columns.Count > 0) dtOut.Columns["BAKIYE"].ColumnName = "BORCBAKIYE";
            if (dtIn.Columns.Count > 0) dtIn.Columns["BAKIYE"].ColumnName = "ALACAKBAKIYE";

            // The merged table has the union of both sides' columns. Customer rows hold DBNull in
            // ALACAKBAKIYE, supplier rows hold DBNull in BORCBAKIYE, and the grid paints those
            // cells grey.
            dtMain = new DataTable();
            dtMain.Merge(dtOut);
            dtMain.Merge(dtIn);

            // DataColumnCollection.Remove throws when a name is absent, so these three columns
            // must come back from at least one of the queries.
            dtMain.Columns.Remove("Ödeme Günü");
            dtMain.Columns.Remove("Banka");
            dtMain.Columns.Remove("IBAN");

            DateTime dateFrom = DateTime.Now;
            if (deDate.EditValue != null) dateFrom = Convert.ToDateTime(deDate.EditValue);
            // Both layouts expect period columns DONEM0 through DONEM8, nine in all; DONEM8 is the
            // open-ended last period. btnLineChart_Click names those same nine columns one by one.
            int weekCount = 8;

            // The source is cleared and the columns removed before rebinding, so the grid builds
            // its columns fresh from the new dtMain instead of keeping the previous run's columns
            // and captions.
            gcGALDATRA_CustomerAndSupplierBalanceAgingCurrency.DataSource = null;
            gvGALDATRA_CustomerAndSupplierBalanceAgingCurrency.Columns.Clear();
            gcGALDATRA_CustomerAndSupplierBalanceAgingCurrency.DataSource = dtMain;

            if (dtMain != null)
            {
                if (dtMain.Rows.Count > 0)
                {
                    // Weekly layout: the two balance columns span the first day of dateFrom's year
                    // to the day before dateFrom. DONEM0 covers dateFrom through dateFrom+6, and
                    // DONEMi covers dateFrom+7i through dateFrom+7i+6; for i = 3 that is days 21
                    // to 27 after dateFrom. DONEM8 starts on day 56 and has no end.
                    if (reportType == "Haftalık")
                    {
                        gvGALDATRA_CustomerAndSupplierBalanceAgingCurrency.Columns["ALACAKBAKIYE"].Caption = "(Alacak) -1. Hafta [" + new DateTime(dateFrom.Year, 1, 1).ToString("dd-MM-yyyy") + " - " + dateFrom.AddDays(-1).ToString("dd-MM-yyyy") + "]";
                        gvGALDATRA_CustomerAndSupplierBalanceAgingCurrency.Columns["BORCBAKIYE"].Caption = "(Borç) -1. Hafta [" + new DateTime(dateFrom.Year, 1, 1).ToString("dd-MM-yyyy") + " - " + dateFrom.AddDays(-1).ToString("dd-MM-yyyy") + "]";
                        gvGALDATRA_CustomerAndSupplierBalanceAgingCurrency.Columns["DONEM0"].Caption = "Başlangıç [" + dateFrom.ToString("dd-MM-yyyy") + " - " + dateFrom.AddDays(6).ToString("dd-MM-yyyy") + "]";
                        for (int i = 1; i < weekCount; i++)
                        {
                            gvGALDATRA_CustomerAndSupplierBalanceAgingCurrency.Columns["DONEM" + i.ToString()].Caption = "+" + i.ToString() + ". Hafta [" + dateFrom.AddDays(i * 7).ToString("dd-MM-yyyy") + " - " + dateFrom.AddDays(i * 7 + 6).ToString("dd-MM-yyyy") + "]";
                        }
                        gvGALDATRA_CustomerAndSupplierBalanceAgingCurrency.Columns["DONEM" + weekCount.ToString()].Caption = "+" + weekCount.ToString() + ". Hafta [" + dateFrom.AddDays(weekCount * 7).ToString("dd-MM-yyyy") + " - ∞]";
                    }
                    // Monthly layout: DONEM0 runs from dateFrom to the last day of its month
                    // (found with DaysInMonth), DONEM1 to DONEM7 show the year and Turkish month
                    // name of dateFrom plus i months, and DONEM8 is labelled "Sonrası". A report
                    // type matching neither string keeps the default captions.
                    if (reportType == "Aylık")
                    {
                        gvGALDATRA_CustomerAndSupplierBalanceAgingCurrency.Columns["BORCBAKIYE"].Caption = "(Borç) Geçmiş Bakiye";
                        gvGALDATRA_CustomerAndSupplierBalanceAgingCurrency.Columns["ALACAKBAKIYE"].Caption = "(Alacak) Geçmiş Bakiye";
                        gvGALDATRA_CustomerAndSupplierBalanceAgingCurrency.Columns["DONEM0"].Caption = dateFrom.Year.ToString()
                                                                                               + " - " + dateFrom.ToString("MMMM", new CultureInfo("tr-TR"))
                                                                                               + "\n[" + dateFrom.ToString("dd-MM-yyyy") + " - "
                                                                                               + new DateTime(dateFrom.Year, dateFrom.Month, DateTime.DaysInMonth(dateFrom.Year, dateFrom.Month)).ToString("dd-MM-yyyy") + "]";
                        for (int i = 1; i < weekCount; i++)
                        {
                            gvGALDATRA_CustomerAndSupplierBalanceAgingCurrency.Columns["DONEM" + i.ToString()].Caption = dateFrom.AddMonths(i).Year.ToString() + " - " + dateFrom.AddMonths(i).ToString("MMMM", new CultureInfo("tr-TR"));
                        }
                        gvGALDATRA_CustomerAndSupplierBalanceAgingCurrency.Columns["DONEM" + weekCount.ToString()].Caption = "Sonrası";
                    }

                    // Footer sums are added after the shared grid preparation. Every Double column
                    // gets two decimals and a Sum summary, found by comparing the column type name
                    // as a string.
                    uf.PrepareGrid(Login.CurrentUser, gcGALDATRA_CustomerAndSupplierBalanceAgingCurrency);
                    gvGALDATRA_CustomerAndSupplierBalanceAgingCurrency.OptionsView.ShowFooter = true;
                    if (gvGALDATRA_CustomerAndSupplierBalanceAgingCurrency.DataRowCount > 0)
                    {
                        for (int i = 0; i < gvGALDATRA_CustomerAndSupplierBalanceAgingCurrency.Columns.Count; i++)
                        {
                            if (gvGALDATRA_CustomerAndSupplierBalanceAgingCurrency.Columns[i].ColumnType.ToString() == "System.Double")
                            {
                                uf.NumericColumn(gvGALDATRA_CustomerAndSupplierBalanceAgingCurrency, gvGALDATRA_CustomerAndSupplierBalanceAgingCurrency.Columns[i].FieldName, "{0:n2}");
                                uf.NumericColumnSummary(gvGALDATRA_CustomerAndSupplierBalanceAgingCurrency, gvGALDATRA_CustomerAndSupplierBalanceAgingCurrency.Columns[i].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                            }
                        }
                    }
                }
            }

            // Runs even when the query returned no rows; in that case it only blanks the six
            // labels.
            CalculateSummary();

            }
            finally
            {
                SplashScreenManager.CloseOverlayForm(handle);
            }
        }

        /// <summary>
        /// Fills the "Toplam" row from the "Borç Bakiyesi" and "Alacak Bakiyesi" columns and the
        /// "Vadesi Dolan" row from the two renamed balance columns. Because supplier values are
        /// already negative, each Diff is a plain sum: 1000 and -400 give 600, shown as "600 ₺" in
        /// green. The n0 format rounds each figure to whole units.
        /// </summary>
        void CalculateSummary()
        {
            lblBalanceDebt.Text = "";
            lblBalanceReceive.Text = "";
            lblBalanceDiff.Text = "";

            lblTotalDebt.Text = "";
            lblTotalReceive.Text = "";
            lblTotalDiff.Text = "";

            DevExpress.XtraGrid.Views.Grid.GridView view = gvGALDATRA_CustomerAndSupplierBalanceAgingCurrency;
            // With no data rows the labels stay blank, which is the condition btnPieChart_Click
            // checks before it draws.
            if (view.DataRowCount > 0)
            {
                DataTable dtView = uf.GetDataTable(view);

                double? totalDebt = dtView.AsEnumerable().Sum(x => x.Field<double?>("Borç Bakiyesi"));
                double? totalReceive = dtView.AsEnumerable().Sum(x => x.Field<double?>("Alacak Bakiyesi"));
                totalDebt = totalDebt ?? 0;
                totalReceive = totalReceive ?? 0;
                double? totalDiff = totalDebt + totalReceive;
                lblTotalDebt.Text = string.Format("{0:n0} " + sign, totalDebt);
                lblTotalReceive.Text = string.Format("{0:n0} " + sign, totalReceive);
                lblTotalDiff.Text = string.Format("{0:n0} " + sign, totalDiff);

                double? balanceDebt = dtView.AsEnumerable().Sum(x => x.Field<double?>("BORCBAKIYE"));
                double? balanceReceive = dtView.AsEnumerable().Sum(x => x.Field<double?>("ALACAKBAKIYE"));
                balanceDebt = balanceDebt ?? 0;
                balanceReceive = balanceReceive ?? 0;
                double? balanceDiff = balanceDebt + balanceReceive;
                lblBalanceDebt.Text = string.Format("{0:n0} " + sign, balanceDebt);
                lblBalanceReceive.Text = string.Format("{0:n0} " + sign, balanceReceive);
                lblBalanceDiff.Text = string.Format("{0:n0} " + sign, balanceDiff);
            }
        }

        /// <summary>
        /// Adds two statement entries to the row context menu, for the current and the previous
        /// year. Both read the account code of the focused row, and negative handles such as group
        /// rows get no entries. The code is captured when the menu opens, so each item uses the
        /// account that was focused at that moment.
        /// </summary>
        private void gvGALDATRA_CustomerAndSupplierBalanceAgingCurrency_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            GridHitInfo hi = e.HitInfo;
            if(hi.InRow)
            {
                if(e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row)
                {
                    if(view.FocusedRowHandle > -1)
                    {
                        string Current = view.GetRowCellValue(view.FocusedRowHandle, "Cari Hesap Kodu").ToString();
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Ekstre", delegate (object subsender, EventArgs sube) { uf.GALDATRA_CurrentExtract(subsender, sube, Current, false); }));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Önceki Yıl Cari Hesap Ekstresi", delegate (object subsender, EventArgs sube) { uf.GALDATRA_CurrentExtract(subsender, sube, Current, true); }));
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same colours as the summary labels for double cells: light red below zero,
        /// light green above zero, default look at exactly zero, and light grey for DBNull, which
        /// marks a cell from the other side's balance column.
        /// </summary>
        private void gvGALDATRA_CustomerAndSupplierBalanceAgingCurrency_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (e.RowHandle > -1)
            {
                if (e.Column.ColumnType == typeof(double))
                {
                    if(e.CellValue != DBNull.Value)
                    {
                        if ((Convert.ToDouble(e.CellValue) < 0))
                        {
                            e.Appearance.BackColor = Color.FromArgb(255, 255, 200, 200);
                        }
                        else if ((Convert.ToDouble(e.CellValue) > 0))
                        {
                            e.Appearance.BackColor = Color.FromArgb(255, 200, 255, 200);
                        }
                    }
                    else
                    {
                        e.Appearance.BackColor = Color.FromArgb(255, 240, 240, 240);
                    }
                }

            }
        }

        /// <summary>
        /// Recomputes the summary labels whenever the user changes a column filter on the grid.
        /// </summary>
        private void gvGALDATRA_CustomerAndSupplierBalanceAgingCurrency_ColumnFilterChanged(object sender, EventArgs e)
        {
            CalculateSummary();
        }

        private void btnPieChart_Click(object sender, EventArgs e)
        {
            // Both totals must already be on the labels; they are blank before the first filter
            // run or when it returned no rows.
            if (string.IsNullOrWhiteSpace(lblTotalDebt.Text) || string.IsNullOrWhiteSpace(lblTotalReceive.Text)) return;

            DataTable dtMain = new DataTable();
            dtMain.Columns.Add("Tür");
            dtMain.Columns.Add("Tutar", typeof(double));

            // The totals are read back from the label text with the same stripping as
            // lbl_TextChanged, so they carry the whole-unit rounding of the n0 format.
            double totalDebt = Convert.ToDouble(lblTotalDebt.Text.Replace(".", "").Replace(" ", "").Replace("₺", "").Replace("$", "").Replace("€", ""));
            double totalReceive = Convert.ToDouble(lblTotalReceive.Text.Replace(".", "").Replace(" ", "").Replace("₺", "").Replace("$", "").Replace("€", ""));

            // Math.Abs undoes the supplier negation so both slices are positive. The debt total is
            // stored under "Müşteri Alacak" and the receive total under "Tedarikçi Borç", matching
            // the column headers above those labels.
            dtMain.Rows.Add(new object[] { "Müşteri Alacak" , Math.Abs(totalDebt) });
            dtMain.Rows.Add(new object[] { "Tedarikçi Borç" , Math.Abs(totalReceive) });

            string DisplayMemberSingle = "";
            string[] DataMemberSeries = new string[1];
            string[] DataMemberArgument = { };
            // {A} is the slice argument, {VP:p2} its share as a percentage with two decimals, and
            // {V:n0} its value followed by the currency symbol.
            string PointLabelFormat = "{A}\n{VP:p2}\n({V:n0} " + sign + ")";
            string[] ChartTitles = new[]{
                "BORÇ - ALACAK TUTAR (" + sign + ")",
            };

            dtMain.DefaultView.Sort = "Tür";
            DisplayMemberSingle = "Tür";
            DataMemberSeries[0] = "Tutar";

            Font f = new Font("Tahoma", 13, FontStyle.Bold);

            PieChartForm frm = new PieChartForm(dtMain, ChartTitles, DisplayMemberSingle, DataMemberSeries, DataMemberArgument, 0, PointLabelFormat, f);
            frm.ShowDialog();
        }

        private void btnLineChart_Click(object sender, EventArgs e)
        {
            // Nothing is charted until the grid holds rows. The grid data is copied here and every
            // null double in the copy is set to 0.
            if (gvGALDATRA_CustomerAndSupplierBalanceAgingCurrency.DataRowCount == 0) return;

            DataTable dtMain = uf.GetDataTable(gvGALDATRA_CustomerAndSupplierBalanceAgingCurrency);

            foreach (DataColumn c in dtMain.Columns)
            {
                if (c.DataType == typeof(double))
                {
                    foreach (DataRow dr in dtMain.Rows)
                    {
                        if (dr[c.ColumnName] == DBNull.Value)
                        {
                            dr[c.ColumnName] = 0;
                        }
                    }
                }
            }

            DataTable dt = new DataTable();
            dt.Columns.Add("Dönem");
            dt.Columns.Add("Müşteri Alacak", typeof(double));
            dt.Columns.Add("Tedarikçi Borç", typeof(double));

            // The first point holds the whole balance columns; its caption is the debt balance
            // caption with "(Borç) " removed, so it reads "Geçmiş Bakiye" in monthly mode.
            dt.Rows.Add(new object[] {
                                        gvGALDATRA_CustomerAndSupplierBalanceAgingCurrency.Columns["BORCBAKIYE"].Caption.Replace("(Borç) ",""),
                                        dtMain.AsEnumerable().Sum(x => x.Field<double?>("BORCBAKIYE")),
                                        dtMain.AsEnumerable().Sum(x => x.Field<double?>("ALACAKBAKIYE"))
                                        });
            // For each period, positive cells sum into the customer series and negative cells into
            // the supplier series, whichever side a row came from. DONEM2 values 300, -100 and 50
            // give 350 and -100. Changing weekCount means adding or removing rows here to match.
            dt.Rows.Add(new object[] {
                                        gvGALDATRA_CustomerAndSupplierBalanceAgingCurrency.Columns["DONEM0"].Caption,
                                        dtMain.AsEnumerable().Where(x => x.Field<double?>("DONEM0") > 0).Sum(x => x.Field<double?>("DONEM0")),
                                        dtMain.AsEnumerable().Where(x => x.Field<double?>("DONEM0") < 0).Sum(x => x.Field<double?>("DONEM0"))
                                        });
            dt.Rows.Add(new object[] {
                                        gvGALDATRA_CustomerAndSupplierBalanceAgingCurrency.Columns["DONEM1"].Caption,
                                        dtMain.AsEnumerable().Where(x => x.Field<double?>("DONEM1") > 0).Sum(x => x.Field<double?>("DONEM1")),
                                        dtMain.AsEnumerable().Where(x => x.Field<double?>("DONEM1") < 0).Sum(x => x.Field<double?>("DONEM1"))
                                        });
            dt.Rows.Add(new object[] {
                                        gvGALDATRA_CustomerAndSupplierBalanceAgingCurrency.Columns["DONEM2"].Caption,
                                        dtMain.AsEnumerable().Where(x => x.Field<double?>("DONEM2") > 0).Sum(x => x.Field<double?>("DONEM2")),
                                        dtMain.AsEnumerable().Where(x => x.Field<double?>("DONEM2") < 0).Sum(x => x.Field<double?>("DONEM2"))
                                        });
            dt.Rows.Add(new object[] {
                                        gvGALDATRA_CustomerAndSupplierBalanceAgingCurrency.Columns["DONEM3"].Caption,
                                        dtMain.AsEnumerable().Where(x => x.Field<double?>("DONEM3") > 0).Sum(x => x.Field<double?>("DONEM3")),
                                        dtMain.AsEnumerable().Where(x => x.Field<double?>("DONEM3") < 0).Sum(x => x.Field<double?>("DONEM3"))
                                        });
            dt.Rows.Add(new object[] {
                                        gvGALDATRA_CustomerAndSupplierBalanceAgingCurrency.Columns["DONEM4"].Caption,
                                        dtMain.AsEnumerable().Where(x => x.Field<double?>("DONEM4") > 0).Sum(x => x.Field<double?>("DONEM4")),
                                        dtMain.AsEnumerable().Where(x => x.Field<double?>("DONEM4") < 0).Sum(x => x.Field<double?>("DONEM4"))
                                        });
            dt.Rows.Add(new object[] {
                                        gvGALDATRA_CustomerAndSupplierBalanceAgingCurrency.Columns["DONEM5"].Caption,
                                        dtMain.AsEnumerable().Where(x => x.Field<double?>("DONEM5") > 0).Sum(x => x.Field<double?>("DONEM5")),
                                        dtMain.AsEnumerable().Where(x => x.Field<double?>("DONEM5") < 0).Sum(x => x.Field<double?>("DONEM5"))
                                        });
            dt.Rows.Add(new object[] {
                                        gvGALDATRA_CustomerAndSupplierBalanceAgingCurrency.Columns["DONEM6"].Caption,
                                        dtMain.AsEnumerable().Where(x => x.Field<double?>("DONEM6") > 0).Sum(x => x.Field<double?>("DONEM6")),
                                        dtMain.AsEnumerable().Where(x => x.Field<double?>("DONEM6") < 0).Sum(x => x.Field<double?>("DONEM6"))
                                        });
            dt.Rows.Add(new object[] {
                                        gvGALDATRA_CustomerAndSupplierBalanceAgingCurrency.Columns["DONEM7"].Caption,
                                        dtMain.AsEnumerable().Where(x => x.Field<double?>("DONEM7") > 0).Sum(x => x.Field<double?>("DONEM7")),
                                        dtMain.AsEnumerable().Where(x => x.Field<double?>("DONEM7") < 0).Sum(x => x.Field<double?>("DONEM7"))
                                        });
            dt.Rows.Add(new object[] {
                                        gvGALDATRA_CustomerAndSupplierBalanceAgingCurrency.Columns["DONEM8"].Caption,
                                        dtMain.AsEnumerable().Where(x => x.Field<double?>("DONEM8") > 0).Sum(x => x.Field<double?>("DONEM8")),
                                        dtMain.AsEnumerable().Where(x => x.Field<double?>("DONEM8") < 0).Sum(x => x.Field<double?>("DONEM8"))
                                        });

            // The supplier series arrive negative, so every value is made non-negative (-100
            // becomes 100) and any DBNull becomes 0, keeping both lines on the same positive
            // scale.
            foreach (DataRow dr in dt.Rows)
            {
                foreach (DataColumn c in dt.Columns)
                {
                    if (c.DataType == typeof(double))
                    {
                        if (dr[c.ColumnName] == DBNull.Value)
                        {
                            dr[c.ColumnName] = 0;
                        }
                        dr[c.ColumnName] = Math.Abs(Convert.ToDouble(dr[c.ColumnName]));
                    }
                }
            }

            string DisplayMemberArgument = "";
            string[] DataMemberSeries = new string[2];
            string[] DataMemberArgument = { };

            DisplayMemberArgument = "Dönem";
            DataMemberSeries[0] = "Müşteri Alacak";
            DataMemberSeries[1] = "Tedarikçi Borç";
            string[] ChartTitles = new[]{
                "BORÇ - ALACAK TUTAR (" + sign + ")",
            };

            // The list is passed to the line chart empty.
            List<KeyValuePair<string, double>> ConstantLineList = new List<KeyValuePair<string, double>>();

            LineChartForm frm = new LineChartForm(dt, ChartTitles, DisplayMemberArgument, DataMemberSeries, DataMemberArgument, 120, ConstantLineList, false, "{V:#,#.##} (" + sign + ")");
            frm.ShowDialog();
        }
    }
}
