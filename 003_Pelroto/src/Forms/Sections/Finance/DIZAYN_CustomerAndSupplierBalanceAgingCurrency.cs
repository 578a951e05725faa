/*
 * Builds a receivables and payables aging report per currency for a range of current-account
 * codes, as of a chosen date, split into weekly or monthly periods. The filter button loads
 * customer and supplier datasets, negates every supplier amount, merges both into one table bound
 * to the grid, and captions the DONEM0–DONEM8 period columns from the date. CalculateSummary then
 * fills six total labels from the grid, and their TextChanged handler colors each one by its sign.
 * The pie and line chart buttons read those labels and grid rows, so they only show data after a
 * filter run. The sign field is shared: the filter sets it and every total and chart caption uses
 * it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Pelroto.Classes;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Drawing;

namespace Pelroto.Forms.Sections.Finance
{
    public partial class DIZAYN_CustomerAndSupplierBalanceAgingCurrency :CustomXtraForm
    {
        /// <summary>
        /// Source of the lookup lists and of the two aging datasets.
        /// </summary>
        DBTasks dbt = new DBTasks();
        UsefulFunctions uf = new UsefulFunctions();

        /// <summary>
        /// Replaced on each filter run with the merged customer and supplier rows that the grid is
        /// bound to.
        /// </summary>
        DataTable dtMain = new DataTable();
        DataTable dtDetail = new DataTable();

        /// <summary>
        /// Currency symbol appended to label and chart texts. It is set only for TL, EUR and USD,
        /// so any other currency keeps the symbol from the previous run, or "" before the first
        /// run.
        /// </summary>
        string sign = "";

        public DIZAYN_CustomerAndSupplierBalanceAgingCurrency()
        {
            InitializeComponent();

            sign = "";

            // The chosen date is the start of the first period, so it defaults to today.
            deDate.EditValue = DateTime.Now;

            glueCurrent1.Properties.DataSource = null;
            glueCurrent1.Properties.DataSource = dbt.List_GetCurrentList();
            uf.PrepareGridLookUpEdit(glueCurrent1, "Cari Hesap Kodu", "Cari Hesap Kodu");

            glueCurrent2.Properties.DataSource = null;
            glueCurrent2.Properties.DataSource = dbt.List_GetCurrentList();
            uf.PrepareGridLookUpEdit(glueCurrent2, "Cari Hesap Kodu", "Cari Hesap Kodu");

            // The report type is a fixed two-row list. btnFilter_Click compares it against exactly
            // these two strings to pick the caption scheme.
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
            glueCurrency.EditValue = "TL";
        }

        /// <summary>
        /// Shared handler for the six total labels. It fires when CalculateSummary clears them to
        /// "" (white) and again when it writes the formatted value.
        /// </summary>
        private void lbl_TextChanged(object sender, EventArgs e)
        {
            LabelControl lbl = sender as LabelControl;

            if (string.IsNullOrWhiteSpace(lbl.Text))
            {
                lbl.BackColor = Color.White;
            }
            else
            {
                // Removes the symbols and dots that the "{0:n0} " + sign format adds, so the text
                // converts back to a number. Under a dot group separator, "-1.234 ₺" becomes
                // "-1234", which is negative and turns the label light red.
                if (Convert.ToDouble(lbl.Text.Replace(".", "").Replace(" ", "").Replace("₺", "").Replace("$", "").Replace("€", ""))<0)
                {
                    lbl.BackColor = Color.FromArgb(255, 255, 200, 200);
                }
                else if (Convert.ToDouble(lbl.Text.Replace(".", "").Replace(" ", "").Replace("₺", "").Replace("$", "").Replace("€", "")) > 0)
                {
                    lbl.BackColor = Color.FromArgb(255, 200, 255, 200);
                }
                else
                {
                    lbl.BackColor = Color.White;
                }
            }
        }

        /// <summary>
        /// Runs the whole report: it validates the inputs, queries both sides, merges and renames
        /// their columns, captions the periods, formats the grid and refreshes the totals.
        /// </summary>
        private void btnFilter_Click(object sender, EventArgs e)
        {
            string tur = "";
            if (glueReportType.EditValue != null) tur = Convert.ToString(glueReportType.EditValue).ToString();
            // No report type means neither caption branch would run, so the query stops here.
            if (string.IsNullOrWhiteSpace(tur))
            {
                XtraMessageBox.Show("Rapor Türü Seçin.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The overlay is closed in the finally block, so an exception during the query or
            // binding still removes it.
            IOverlaySplashScreenHandle handle = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions { BackColor = Color.Black });
            try
            {

            string date = "";
            string glEx1 = "";
            string glEx2 = "";
            string currency = "TL";

            // The date goes to the queries as yyyy/MM/dd. When the picker is empty, today is used
            // at the next step.
            if (deDate.EditValue != null) date = Convert.ToDateTime(deDate.EditValue).ToString("yyyy-MM-dd").Replace("-", "/");
            if (glueCurrent1.EditValue != null) glEx1 = Convert.ToString(glueCurrent1.EditValue).ToString();
            if (glueCurrent2.EditValue != null) glEx2 = Convert.ToString(glueCurrent2.EditValue).ToString();
            if (glueCurrency.EditValue != null) currency = Convert.ToString(glueCurrency.EditValue).ToString();

            if (date == "") date = DateTime.Now.ToString("yyyy-MM-dd").Replace("-", "/");
            // When no second account is chosen, the fixed value ZZZ is passed in its place, while
            // an empty first account is passed as "".
            if (glEx2 == "") glEx2 = "ZZZ";


            DataSet dsd = dbt.Finance_DIZAYN_CustomersBalanceAgingCurrency(glEx1, glEx2, currency, date, tur, true);
            DataSet dsk = dbt.Finance_DIZAYN_SuppliersBalanceAgingCurrency(glEx1, glEx2, currency, date, tur, true);

            if (currency == "TL") sign = "₺";
            if (currency == "EUR") sign = "€";
            if (currency == "USD") sign = "$";

            // Supplier amounts are made negative in every double column of every returned table,
            // with nulls left alone. From here on, a negative figure means a supplier balance and
            // a positive one a customer balance, which is what the summaries and charts rely on.
            foreach (DataTable dt in dsk.Tables)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    foreach (DataColumn dc in dt.Columns)
                    {
                        if (dc.DataType == typeof(double))
                        {
                            if(dr[dc.ColumnName] != DBNull.Value)
                            {
                                dr[dc.ColumnName] = Convert.ToDouble(dr[dc.ColumnName]) * -1;
                            }
                        }
                    }
                }
            }

            DataTable dtD;
            DataTable dtK;

            dtD = new DataTable();
            dtK = new DataTable();

            // Only tables at indexes 0, 2, 4 and so on are merged, and the odd-indexed ones are
            // ignored. The same rule applies to the supplier set below.
            for (int i = 0; i < dsd.Tables.Count; i++)
            {
                if (i % 2 == 0)
                {
                    dtD.Merge(dsd.Tables[i]);
                }
            }

            for (int i = 0; i < dsk.Tables.Count; i++)
            {
                if (i % 2 == 0)
                {
                    dtK.Merge(dsk.Tables[i]);
                }
            }

            // Both sides return a BAKIYE column. Renaming it before the merge keeps customer and
            // supplier balances in separate columns, so a customer row has ALACAKBAKIYE null and a
            // supplier row has BORCBAKIYE null.
            if (dtD.Columns.Count > 0) dtD.Columns["BAKIYE"].ColumnName = "BORCBAKIYE";

            if (dtK.Columns.Count > 0) dtK.Columns["BAKIYE"].ColumnName = "ALACAKBAKIYE";

            dtMain = new DataTable();
            dtMain.Merge(dtD);
            dtMain.Merge(dtK);

            // DataColumnCollection.Remove throws when a column is absent, so the merged table must
            // contain these three columns. With no columns at all, for example both results empty,
            // this step fails.
            dtMain.Columns.Remove("Ödeme Günü");
            dtMain.Columns.Remove("Banka");
            dtMain.Columns.Remove("IBAN");

            DateTime dtTarih = DateTime.Now;
            if (deDate.EditValue != null) dtTarih = Convert.ToDateTime(deDate.EditValue);

            // Nine period columns are expected, DONEM0 through DONEM8, with the last one
            // open-ended. The caption code indexes them by name, so each one must exist.
            int donemSayisi = 8;

            gcDIZAYN_CustomerAndSupplierBalanceAgingCurrency.DataSource = null;
            // Clearing the columns before rebinding lets the grid rebuild them from dtMain.
            // Otherwise captions and formats from the previous run would remain.
            gvDIZAYN_CustomerAndSupplierBalanceAgingCurrency.Columns.Clear();
            gcDIZAYN_CustomerAndSupplierBalanceAgingCurrency.DataSource = dtMain;
            if (dtMain != null)
            {
                if (dtMain.Rows.Count > 0)
                {
                    if (tur == "Haftalık")
                    {
                        gvDIZAYN_CustomerAndSupplierBalanceAgingCurrency.Columns["BORCBAKIYE"].Caption = "(Borç) -1. Hafta [" + (new DateTime(dtTarih.Year, 1, 1).ToString("dd-MM-yyyy") + " - " + dtTarih.AddDays(-1).ToString("dd-MM-yyyy")) + "]";
                        gvDIZAYN_CustomerAndSupplierBalanceAgingCurrency.Columns["ALACAKBAKIYE"].Caption = "(Alacak) -1. Hafta [" + (new DateTime(dtTarih.Year, 1, 1).ToString("dd-MM-yyyy") + " - " + dtTarih.AddDays(-1).ToString("dd-MM-yyyy")) + "]";

                        // Weekly periods are seven-day blocks counted from the chosen date. DONEM0
                        // covers day 0 to 6, DONEMi covers day 7i to 7i+6 (i = 3 gives day 21 to
                        // 27), and DONEM8 runs from day 56 with no end. The balance columns cover
                        // January 1 of that year up to the day before the date.
                        gvDIZAYN_CustomerAndSupplierBalanceAgingCurrency.Columns["DONEM0"].Caption = "Başlangıç [" +  dtTarih.ToString("dd-MM-yyyy") + " - " + dtTarih.AddDays(6).ToString("dd-MM-yyyy") + "]";

                        for (int i = 1; i < donemSayisi; i++)
                        {
                            gvDIZAYN_CustomerAndSupplierBalanceAgingCurrency.Columns["DONEM" + i.ToString()].Caption = "+" + i.ToString() + ". Hafta [" +  dtTarih.AddDays(i * 7).ToString("dd-MM-yyyy") + " - " + dtTarih.AddDays(i * 7 + 6).ToString("dd-MM-yyyy") + "]";
                        }

                        gvDIZAYN_CustomerAndSupplierBalanceAgingCurrency.Columns["DONEM" + donemSayisi.ToString()].Caption = "+" + donemSayisi.ToString() + ". Hafta [" + dtTarih.AddDays((donemSayisi) * 7).ToString("dd-MM-yyyy") + " - ∞]";
                    }

                    if (tur == "Aylık")
                    {
                        gvDIZAYN_CustomerAndSupplierBalanceAgingCurrency.Columns["BORCBAKIYE"].Caption = "(Borç) Geçmiş Bakiye";
                        gvDIZAYN_CustomerAndSupplierBalanceAgingCurrency.Columns["ALACAKBAKIYE"].Caption = "(Alacak) Geçmiş Bakiye";

                        // Monthly DONEM0 runs from the chosen date to the last day of its month,
                        // found with DaysInMonth. DONEM1 to DONEM7 are captioned with the year and
                        // Turkish month name of date plus i months, and DONEM8 takes everything
                        // after.
                        gvDIZAYN_CustomerAndSupplierBalanceAgingCurrency.Columns["DONEM0"].Caption = dtTarih.Year.ToString() 
                            + " - " + dtTarih.ToString("MMMM", new CultureInfo("tr-TR")) + "\n[" + dtTarih.ToString("dd-MM-yyyy") + " - " + (new DateTime(dtTarih.Year, dtTarih.Month, DateTime.DaysInMonth(dtTarih.Year, dtTarih.Month)).ToString("dd-MM-yyyy")) + "]";

                        for (int i = 1; i < donemSayisi; i++)
                        {
                            gvDIZAYN_CustomerAndSupplierBalanceAgingCurrency.Columns["DONEM" + i.ToString()].Caption = dtTarih.AddMonths(i).Year.ToString() + " - " + dtTarih.AddMonths(i).ToString("MMMM", new CultureInfo("tr-TR"));
                        }

                        gvDIZAYN_CustomerAndSupplierBalanceAgingCurrency.Columns["DONEM" + donemSayisi.ToString()].Caption = "Sonrası";
                    }

                    // The numeric formats and footer sums are applied after PrepareGrid, so they
                    // are set last.
                    uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_CustomerAndSupplierBalanceAgingCurrency);

                    gvDIZAYN_CustomerAndSupplierBalanceAgingCurrency.OptionsView.ShowFooter = true;

                    if (gvDIZAYN_CustomerAndSupplierBalanceAgingCurrency.DataRowCount > 0)
                    {
                        for (int i = 0; i < gvDIZAYN_CustomerAndSupplierBalanceAgingCurrency.Columns.Count; i++)
                        {
                            // Each double column gets two-decimal display and a footer sum. These
                            // include the balance columns and all nine periods.
                            if (gvDIZAYN_CustomerAndSupplierBalanceAgingCurrency.Columns[i].ColumnType.ToString() == "System.Double")
                            {
                                uf.NumericColumn(gvDIZAYN_CustomerAndSupplierBalanceAgingCurrency, gvDIZAYN_CustomerAndSupplierBalanceAgingCurrency.Columns[i].FieldName, "{0:n2}");
                                uf.NumericColumnSummary(gvDIZAYN_CustomerAndSupplierBalanceAgingCurrency, gvDIZAYN_CustomerAndSupplierBalanceAgingCurrency.Columns[i].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                            }
                        }
                    }
                }
            }

            // Runs even when no rows came back. In that case it only clears the labels.
            CalculateSummary();

            }
            finally
            {
                SplashScreenManager.CloseOverlayForm(handle);
            }
        }

        /// <summary>
        /// Recomputes the six labels from the grid's data. It is also called from
        /// ColumnFilterChanged, so the totals are rebuilt whenever the grid filter changes.
        /// </summary>
        void CalculateSummary()
        {
            // Clearing first leaves every label blank and white when the grid has no rows.
            lblBalanceDebt.Text = "";
            lblBalanceReceive.Text = "";
            lblBalanceDiff.Text = "";

            lblTotalDebt.Text = "";
            lblTotalReceive.Text = "";
            lblTotalDiff.Text = "";

            GridView gv = gvDIZAYN_CustomerAndSupplierBalanceAgingCurrency;

            if (gv.DataRowCount > 0)
            {
                DataTable dt = uf.GetDataTable(gv);

                double? totalDebt;
                double? totalReceive;
                double? totalDiff;

                double? balanceDebt;
                double? balanceReceive;
                double? balanceDiff;

                // The Total row sums the Borç Bakiyesi and Alacak Bakiyesi columns, and Sum over
                // double? skips nulls. Supplier values are already negative, so the difference is
                // a plain addition: 1,000 plus -400 gives 600, shown as "600 ₺" for TL.
                totalDebt = dt.AsEnumerable().Sum(x => x.Field<double?>("Borç Bakiyesi"));
                totalReceive = dt.AsEnumerable().Sum(x => x.Field<double?>("Alacak Bakiyesi"));

                totalDebt = (double?)(totalDebt ?? 0);
                totalReceive = (double?)(totalReceive ?? 0);

                totalDiff = totalDebt + totalReceive;

                lblTotalDebt.Text = string.Format("{0:n0} " + sign, totalDebt);
                lblTotalReceive.Text = string.Format("{0:n0} " + sign, totalReceive);
                lblTotalDiff.Text = string.Format("{0:n0} " + sign, totalDiff);

                // The second row does the same over the renamed past-balance columns. Customer
                // rows contribute only to BORCBAKIYE and supplier rows only to ALACAKBAKIYE.
                balanceDebt = dt.AsEnumerable().Sum(x => x.Field<double?>("BORCBAKIYE"));
                balanceReceive = dt.AsEnumerable().Sum(x => x.Field<double?>("ALACAKBAKIYE"));

                balanceDebt = (double?)(balanceDebt ?? 0);
                balanceReceive = (double?)(balanceReceive ?? 0);

                balanceDiff = balanceDebt + balanceReceive;

                lblBalanceDebt.Text = string.Format("{0:n0} " + sign, balanceDebt);
                lblBalanceReceive.Text = string.Format("{0:n0} " + sign, balanceReceive);
                lblBalanceDiff.Text = string.Format("{0:n0} " + sign, balanceDiff);
            }
        }

        /// <summary>
        /// Adds two current-account statement entries to the row menu. Both pass the focused row's
        /// Cari Hesap Kodu, with the last argument false for the first entry and true for the
        /// second.
        /// </summary>
        private void gvDIZAYN_CustomerAndSupplierBalanceAgingCurrency_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridView gv = sender as GridView;

            if (e.HitInfo.InRow)
            {
                if (e.MenuType.Equals(GridMenuType.Row))
                {
                    if (gv.FocusedRowHandle > -1)
                    {
                        // Requires a Cari Hesap Kodu column with a value in the focused row.
                        string Current = gv.GetRowCellValue(gv.FocusedRowHandle, "Cari Hesap Kodu").ToString();

                        e.Menu.Items.Add(new DXMenuItem("Cari Ekstre", (subsender, sube) => uf.IXRARIA_CurrentExtract(subsender, sube, Current,false)));

                        e.Menu.Items.Add(new DXMenuItem("Önceki Yıl Cari Hesap Ekstresi", (subsender, sube) => uf.IXRARIA_CurrentExtract(subsender, sube, Current, true)));
                    }
                }
            }
        }

        /// <summary>
        /// Colors double cells by sign, using the same light red and light green as the total
        /// labels. Null cells get light gray, and zero cells keep the default look.
        /// </summary>
        private void gvDIZAYN_CustomerAndSupplierBalanceAgingCurrency_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView gv = sender as GridView;

            if (e.RowHandle > -1)
            {
                if (e.Column.ColumnType == typeof(double))
                {
                    if (e.CellValue != DBNull.Value)
                    {
                        if (Convert.ToDouble(e.CellValue) < 0)
                        {
                            e.Appearance.BackColor = Color.FromArgb(255, 255, 200, 200);
                        }
                        else if (Convert.ToDouble(e.CellValue) > 0)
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

        private void gvDIZAYN_CustomerAndSupplierBalanceAgingCurrency_ColumnFilterChanged(object sender, EventArgs e)
        {
            CalculateSummary();
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            // F1 pressed with a modifier key is passed straight through without opening help.
            if (ModifierKeys != Keys.None) return base.ProcessDialogKey(keyData);

            if (keyData == Keys.F1)
            {
                // The help dialog receives the form's Name. The key is still handed to the base
                // class afterwards.
                Help help = new Help(Name);
                help.ShowDialog();
            }

            return base.ProcessDialogKey(keyData);
        }

        private void btnPieChart_Click(object sender, EventArgs e)
        {
            // Empty labels mean the filter has not produced rows yet, so there is nothing to
            // chart.
            if (string.IsNullOrWhiteSpace(lblTotalDebt.Text) || string.IsNullOrWhiteSpace(lblTotalReceive.Text)) return;

            DataTable dt = new DataTable();
            dt.Columns.Add("Tür");
            dt.Columns.Add("Tutar", typeof(double));

            // The totals are parsed back from the label text with the same stripping as
            // lbl_TextChanged. Because of the n0 format, any fractional part is already lost.
            double debt = Convert.ToDouble(lblTotalDebt.Text.Replace(".", "").Replace(" ", "").Replace("₺", "").Replace("$", "").Replace("€", ""));
            double receive = Convert.ToDouble(lblTotalReceive.Text.Replace(".", "").Replace(" ", "").Replace("₺", "").Replace("$", "").Replace("€", ""));

            // Absolute values are used so the negative supplier total still draws as a positive
            // slice. Here the "Müşteri Alacak" slice comes from lblTotalDebt and the "Tedarikçi
            // Borç" slice from lblTotalReceive.
            dt.Rows.Add(new object[] { "Müşteri Alacak", Math.Abs(debt) });
            dt.Rows.Add(new object[] { "Tedarikçi Borç", Math.Abs(receive) });

            string sFieldLegend = "";
            string[] sFieldVal = { };
            string[] sFieldTip = { };
            string pLabelPoint = "{A}\n{VP:p2}\n({V:n0} " + sign + ")";
            string[] legendTitle = new string[1];

            dt.DefaultView.Sort = "Tür";

            sFieldLegend = "Tür";
            sFieldVal = new string[1] { "Tutar" };
            legendTitle[0] = "BORÇ - ALACAK TUTAR (" + sign + ")";
            
            new PieChartForm(dt, legendTitle, sFieldLegend, sFieldVal, sFieldTip, 0, pLabelPoint, new Font("Tahoma", 13f, FontStyle.Bold)).ShowDialog();
        }

        private void btnLineChart_Click(object sender, EventArgs e)
        {
            // Works on the rows the grid currently holds. Nulls in double columns are set to 0
            // first.
            if (gvDIZAYN_CustomerAndSupplierBalanceAgingCurrency.DataRowCount == 0) return;

            DataTable dt = uf.GetDataTable(gvDIZAYN_CustomerAndSupplierBalanceAgingCurrency);

            foreach (DataColumn dc in dt.Columns)
            {
                if (dc.DataType == typeof(double))
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr[dc.ColumnName] == DBNull.Value)
                        {
                            dr[dc.ColumnName] = 0;
                        }
                    }
                }
            }

            DataTable dt2 = new DataTable();
            dt2.Columns.Add("Dönem");
            dt2.Columns.Add("Müşteri Alacak", typeof(double));
            dt2.Columns.Add("Tedarikçi Borç", typeof(double));
            // The first point sums the two past-balance columns directly, and its label is the
            // balance caption without the "(Borç) " prefix.
            dt2.Rows.Add(new object[] { gvDIZAYN_CustomerAndSupplierBalanceAgingCurrency.Columns["BORCBAKIYE"].Caption.Replace("(Borç) ", "") , dt.AsEnumerable().Sum(x => x.Field<double?>("BORCBAKIYE")), dt.AsEnumerable().Sum(x => x.Field<double?>("ALACAKBAKIYE")) });
            // Each period row splits its DONEM column by sign: positive values go to the customer
            // series and negative values to the supplier series. For DONEM3 values 500, -200 and
            // 300, the row gets 800 and -200.
            dt2.Rows.Add(new object[] { gvDIZAYN_CustomerAndSupplierBalanceAgingCurrency.Columns["DONEM0"].Caption, dt.AsEnumerable().Where(x => x.Field<double?>("DONEM0") > 0).Sum(x => x.Field<double?>("DONEM0")), dt.AsEnumerable().Where(x => x.Field<double?>("DONEM0") < 0).Sum(x => x.Field<double?>("DONEM0")) });
            dt2.Rows.Add(new object[] { gvDIZAYN_CustomerAndSupplierBalanceAgingCurrency.Columns["DONEM1"].Caption, dt.AsEnumerable().Where(x => x.Field<double?>("DONEM1") > 0).Sum(x => x.Field<double?>("DONEM1")), dt.AsEnumerable().Where(x => x.Field<double?>("DONEM1") < 0).Sum(x => x.Field<double?>("DONEM1")) });
            dt2.Rows.Add(new object[] { gvDIZAYN_CustomerAndSupplierBalanceAgingCurrency.Columns["DONEM2"].Caption, dt.AsEnumerable().Where(x => x.Field<double?>("DONEM2") > 0).Sum(x => x.Field<double?>("DONEM2")), dt.AsEnumerable().Where(x => x.Field<double?>("DONEM2") < 0).Sum(x => x.Field<double?>("DONEM2")) });
            dt2.Rows.Add(new object[] { gvDIZAYN_CustomerAndSupplierBalanceAgingCurrency.Columns["DONEM3"].Caption, dt.AsEnumerable().Where(x => x.Field<double?>("DONEM3") > 0).Sum(x => x.Field<double?>("DONEM3")), dt.AsEnumerable().Where(x => x.Field<double?>("DONEM3") < 0).Sum(x => x.Field<double?>("DONEM3")) });
            dt2.Rows.Add(new object[] { gvDIZAYN_CustomerAndSupplierBalanceAgingCurrency.Columns["DONEM4"].Caption, dt.AsEnumerable().Where(x => x.Field<double?>("DONEM4") > 0).Sum(x => x.Field<double?>("DONEM4")), dt.AsEnumerable().Where(x => x.Field<double?>("DONEM4") < 0).Sum(x => x.Field<double?>("DONEM4")) });
            dt2.Rows.Add(new object[] { gvDIZAYN_CustomerAndSupplierBalanceAgingCurrency.Columns["DONEM5"].Caption, dt.AsEnumerable().Where(x => x.Field<double?>("DONEM5") > 0).Sum(x => x.Field<double?>("DONEM5")), dt.AsEnumerable().Where(x => x.Field<double?>("DONEM5") < 0).Sum(x => x.Field<double?>("DONEM5")) });
            dt2.Rows.Add(new object[] { gvDIZAYN_CustomerAndSupplierBalanceAgingCurrency.Columns["DONEM6"].Caption, dt.AsEnumerable().Where(x => x.Field<double?>("DONEM6") > 0).Sum(x => x.Field<double?>("DONEM6")), dt.AsEnumerable().Where(x => x.Field<double?>("DONEM6") < 0).Sum(x => x.Field<double?>("DONEM6")) });
            dt2.Rows.Add(new object[] { gvDIZAYN_CustomerAndSupplierBalanceAgingCurrency.Columns["DONEM7"].Caption, dt.AsEnumerable().Where(x => x.Field<double?>("DONEM7") > 0).Sum(x => x.Field<double?>("DONEM7")), dt.AsEnumerable().Where(x => x.Field<double?>("DONEM7") < 0).Sum(x => x.Field<double?>("DONEM7")) });
            dt2.Rows.Add(new object[] { gvDIZAYN_CustomerAndSupplierBalanceAgingCurrency.Columns["DONEM8"].Caption, dt.AsEnumerable().Where(x => x.Field<double?>("DONEM8") > 0).Sum(x => x.Field<double?>("DONEM8")), dt.AsEnumerable().Where(x => x.Field<double?>("DONEM8") < 0).Sum(x => x.Field<double?>("DONEM8")) });

            foreach (DataRow dr in dt2.Rows)
            {
                foreach (DataColumn dc in dt2.Columns)
                {
                    if (dc.DataType == typeof(double))
                    {
                        if (dr[dc.ColumnName] == DBNull.Value)
                        {
                            dr[dc.ColumnName] = 0;
                        }
                        // The supplier sums are negative, so both series are made positive before
                        // charting. The -200 above plots as 200.
                        dr[dc.ColumnName] = Math.Abs(Convert.ToDouble(dr[dc.ColumnName]));
                    }
                }
            }

            string sFieldLegend = "";
            string[] sFieldVal = { };
            string[] sFieldTip = { };

            sFieldLegend = "Dönem";
            sFieldVal = new string[2] { "Müşteri Alacak", "Tedarikçi Borç" };
            string[] title = new string[1] { "BORÇ - ALACAK TUTAR (" + sign + ")" };

            // An empty list is passed, so no extra series are added to the chart.
            var variableSeries = new List<KeyValuePair<string, double>>();

            new LineChartForm(dt2, title, sFieldLegend, sFieldVal, sFieldTip, 120, variableSeries, false, "{V:#,#.##} (" + sign + ")").ShowDialog();
            
        }
    }
}
