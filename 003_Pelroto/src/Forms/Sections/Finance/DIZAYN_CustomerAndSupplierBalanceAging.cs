/*
 * Builds a customer and supplier balance aging report and shows it in a grid, with summary labels
 * and two chart pop-ups. The filter button sends the date, account code range and weekly or
 * monthly mode to two database queries. It flips the sign of supplier amounts, merges both result
 * sets into dtMain and binds it to the grid. It then names the fixed period columns DONEM0 to
 * DONEM8 by date range and adds numeric formatting and footer sums. CalculateSummary fills the six
 * total labels from the grid, and runs again whenever the column filter changes. The chart buttons
 * read those labels or the grid's data back to build the chart tables.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSplashScreen;
using Pelroto.Classes;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Pelroto.Forms.Sections.Finance
{
    public partial class DIZAYN_CustomerAndSupplierBalanceAging : CustomXtraForm
    {
        /// <summary>
        /// F1 with no modifier keys opens the Help dialog for this form's Name. The key is still
        /// passed to the base handler, so normal dialog-key processing goes on as well.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (ModifierKeys == Keys.None && keyData == Keys.F1) { new Help(Name).ShowDialog(); }
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Database and helper objects shared by the constructor, the filter and the chart
        /// handlers.
        /// </summary>
        DBTasks dbt = new DBTasks();
        UsefulFunctions uf = new UsefulFunctions();

        /// <summary>
        /// dtMain holds the merged result of the last filter run and is replaced on every run.
        /// </summary>
        DataTable dtMain = new DataTable();
        DataTable dtDetail = new DataTable();

        /// <summary>
        /// Fills the three filter editors before any query runs, so btnFilter_Click always has a
        /// default date and report type to read.
        /// </summary>
        public DIZAYN_CustomerAndSupplierBalanceAging()
        {
            InitializeComponent();

            // The date defaults to today. Clearing it later makes the filter fall back to today as
            // well.
            deDate.EditValue = DateTime.Now;

            // Both account editors are bound to the same account list, keyed and displayed by
            // "Cari Hesap Kodu". The DataSource is nulled before each assignment.
            glueCurrent1.Properties.DataSource = null;
            glueCurrent1.Properties.DataSource = dbt.List_GetCurrentList();
            uf.PrepareGridLookUpEdit(glueCurrent1, "Cari Hesap Kodu", "Cari Hesap Kodu");

            glueCurrent2.Properties.DataSource = null;
            glueCurrent2.Properties.DataSource = dbt.List_GetCurrentList();
            uf.PrepareGridLookUpEdit(glueCurrent2, "Cari Hesap Kodu", "Cari Hesap Kodu");

            // The report type list has exactly two codes, and btnFilter_Click compares against
            // these literal strings. A new entry would need its own caption branch there.
            DataTable dtCombo = new DataTable();
            dtCombo.Columns.Add("Kod");
            dtCombo.Rows.Add(new object[] { "Haftalık" });
            dtCombo.Rows.Add(new object[] { "Aylık" });

            glueReportType.Properties.DataSource = null;
            glueReportType.Properties.DataSource = dtCombo;
            uf.PrepareGridLookUpEdit(glueReportType, "Kod", "Kod");
            // Monthly is the default mode.
            glueReportType.EditValue = "Aylık";
        }


        /// <summary>
        /// Runs the report: it checks the report type, queries customers and suppliers, reshapes
        /// and merges the results, binds them, sets the period captions and refreshes the totals.
        /// </summary>
        private void btnFilter_Click(object sender, EventArgs e)
        {
            string ReportType = "";
            // An empty or whitespace report type stops the handler before the overlay is shown, so
            // no query runs.
            if (glueReportType.EditValue != null) ReportType = Convert.ToString(glueReportType.EditValue).ToString();
            if (string.IsNullOrWhiteSpace(ReportType))
            {
                XtraMessageBox.Show("Rapor Türü Seçin.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The overlay covers the form while the queries run. The finally block closes it even
            // if a query or column step throws.
            IOverlaySplashScreenHandle handle = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions { BackColor = Color.Black });
            try
            {

            string pdate = "";
            string current1 = "";
            string current2 = "";
            // The date is formatted with a custom pattern and its dashes become slashes, giving a
            // yyyy/MM/dd string whatever the current culture.
            if (deDate.EditValue != null) pdate = Convert.ToDateTime(deDate.EditValue).ToString("yyyy-MM-dd").Replace("-", "/");
            if (glueCurrent1.EditValue != null) current1 = Convert.ToString(glueCurrent1.EditValue).ToString();
            if (glueCurrent2.EditValue != null) current2 = Convert.ToString(glueCurrent2.EditValue).ToString();

            if (pdate == "") pdate = DateTime.Now.ToString("yyyy-MM-dd").Replace("-", "/");
            // An empty upper account code is replaced by "ZZZ", so both queries always get a
            // non-empty second code. An empty first code is passed as "".
            if (current2 == "") current2 = "ZZZ";

            // Both queries take the same four arguments, so their result sets cover the same
            // accounts, date and mode.
            DataSet dsCustomers = dbt.Finance_DIZAYN_CustomersBalanceAging(current1, current2, pdate, ReportType);
            DataSet dsSuppliers = dbt.Finance_DIZAYN_SuppliersBalanceAging(current1, current2, pdate, ReportType);


            // Every non-null double cell in every supplier table is multiplied by -1. For example,
            // 250.0 becomes -250.0. Supplier amounts therefore carry the opposite sign to the same
            // figures from the customer query, and the later sums and colouring rely on this.
            foreach (DataTable dtbl in dsSuppliers.Tables)
            {
                foreach (DataRow drw in dtbl.Rows)
                {
                    foreach (DataColumn clm in dtbl.Columns)
                    {
                        if (clm.DataType == typeof(double))
                        {
                            if (drw[clm.ColumnName] != DBNull.Value)
                            {
                                drw[clm.ColumnName] = Convert.ToDouble(drw[clm.ColumnName]) * -1;
                            }
                        }
                    }
                }
            }

            // Only the tables at even indexes (0, 2, 4, …) of each DataSet are merged. Odd-indexed
            // tables are read but never used.
            DataTable dtTemp1 = new DataTable();
            DataTable dtTemp2 = new DataTable();

            for (int i = 0; i < dsCustomers.Tables.Count; i++)
            {
                if (i % 2 == 0)
                {
                    dtTemp1.Merge(dsCustomers.Tables[i]);
                }
            }

            for (int i = 0; i < dsSuppliers.Tables.Count; i++)
            {
                if (i % 2 == 0)
                {
                    dtTemp2.Merge(dsSuppliers.Tables[i]);
                }
            }


            // Renaming BAKIYE separates the customer and supplier balances into two columns. When
            // the two tables are merged, each side's rows get nulls in the other side's column. A
            // table with columns but no BAKIYE column would fail here.
            if (dtTemp1.Columns.Count > 0) dtTemp1.Columns["BAKIYE"].ColumnName = "BORCBAKIYE";
            if (dtTemp2.Columns.Count > 0) dtTemp2.Columns["BAKIYE"].ColumnName = "ALACAKBAKIYE";

            // dtMain is rebuilt from scratch so rows from an earlier run do not accumulate. With
            // no primary key, Merge appends the supplier rows after the customer rows.
            dtMain = new DataTable();
            dtMain.Merge(dtTemp1);
            dtMain.Merge(dtTemp2);

            // These five columns must exist in the merged table. DataColumnCollection.Remove
            // throws for a name it does not hold, so a query that drops one of them stops the run
            // here.
            dtMain.Columns.Remove("Ödeme Günü");
            dtMain.Columns.Remove("Alacak Bakiyesi (EURO)");
            dtMain.Columns.Remove("Borç Bakiyesi (EURO)");
            dtMain.Columns.Remove("Banka");
            dtMain.Columns.Remove("IBAN");


            DateTime pdatee = DateTime.Now;
            if (deDate.EditValue != null) pdatee = Convert.ToDateTime(deDate.EditValue);
            // periyod = 8 means DONEM1 to DONEM7 get captions from the loop and DONEM8 is the
            // open-ended last bucket. The grid must therefore contain DONEM0 to DONEM8.
            int periyod = 8;




            // The DataSource is nulled and the columns are cleared before rebinding, so the grid
            // builds its columns again from dtMain's current schema.
            gcDIZAYN_CustomerAndSupplierBalanceAging.DataSource = null;
            gvDIZAYN_CustomerAndSupplierBalanceAging.Columns.Clear();
            gcDIZAYN_CustomerAndSupplierBalanceAging.DataSource = dtMain;


            if (dtMain != null)
            {
                if (dtMain.Rows.Count > 0)
                {
                    if (ReportType == "Haftalık")
                    {
                        // In weekly mode, the past balance columns span from January 1 of the
                        // chosen date's year to the day before that date.
                        gvDIZAYN_CustomerAndSupplierBalanceAging.Columns["BORCBAKIYE"].Caption = "(Borç) -1. Hafta [" + new DateTime(pdatee.Year, 1, 1).ToString("dd-MM-yyyy") + " - " + pdatee.AddDays(-1).ToString("dd-MM-yyyy") + "]";
                        gvDIZAYN_CustomerAndSupplierBalanceAging.Columns["ALACAKBAKIYE"].Caption = "(Alacak) -1. Hafta [" + new DateTime(pdatee.Year, 1, 1).ToString("dd-MM-yyyy") + " - " + pdatee.AddDays(-1).ToString("dd-MM-yyyy") + "]";
                        // With chosen day D, DONEM0 covers D to D+6, and each DONEMi covers D+7i
                        // to D+7i+6. For example, DONEM3 is D+21 to D+27.
                        gvDIZAYN_CustomerAndSupplierBalanceAging.Columns["DONEM0"].Caption = "Başlangıç [" + pdatee.ToString("dd-MM-yyyy") + " - " + pdatee.AddDays(6).ToString("dd-MM-yyyy") + "]";
                        for (int i = 1; i < periyod; i++)
                        {
                            gvDIZAYN_CustomerAndSupplierBalanceAging.Columns["DONEM" + i.ToString()].Caption = "+" + i.ToString() + ". Hafta [" + pdatee.AddDays(i * 7).ToString("dd-MM-yyyy") + " - " + pdatee.AddDays((i * 7) + 6).ToString("dd-MM-yyyy") + "]";
                        }
                        // DONEM8 starts at D+56 and has no end date.
                        gvDIZAYN_CustomerAndSupplierBalanceAging.Columns["DONEM" + periyod.ToString()].Caption = "+" + periyod.ToString() + ". Hafta [" + pdatee.AddDays(periyod * 7).ToString("dd-MM-yyyy") + " - ∞]";
                    }
                    if (ReportType == "Aylık")
                    {
                        gvDIZAYN_CustomerAndSupplierBalanceAging.Columns["BORCBAKIYE"].Caption = "(Borç) Geçmiş Bakiye";
                        gvDIZAYN_CustomerAndSupplierBalanceAging.Columns["ALACAKBAKIYE"].Caption = "(Alacak) Geçmiş Bakiye";
                        // In monthly mode, DONEM0 runs from the chosen day to the last day of its
                        // month. DaysInMonth supplies that last day, so leap-year Februaries end
                        // on the 29th.
                        gvDIZAYN_CustomerAndSupplierBalanceAging.Columns["DONEM0"].Caption = pdatee.Year.ToString() + " - " + pdatee.ToString("MMMM", new CultureInfo("tr-TR")) + "\n[" + pdatee.ToString("dd-MM-yyyy") + " - " + new DateTime(pdatee.Year, pdatee.Month, DateTime.DaysInMonth(pdatee.Year, pdatee.Month)).ToString("dd-MM-yyyy") + "]";
                        for (int i = 1; i < periyod; i++)
                        {
                            // Later months show only the year and the month name in the tr-TR
                            // culture, taken from AddMonths(i). This rolls over the year, so month
                            // 11 plus two months shows the next year's month 1.
                            gvDIZAYN_CustomerAndSupplierBalanceAging.Columns["DONEM" + i.ToString()].Caption = pdatee.AddMonths(i).Year.ToString() + " - " + pdatee.AddMonths(i).ToString("MMMM", new CultureInfo("tr-TR"));
                        }
                        // The last bucket is captioned "Sonrası" and has no date range.
                        gvDIZAYN_CustomerAndSupplierBalanceAging.Columns["DONEM" + periyod.ToString()].Caption = "Sonrası";
                    }
                    // PrepareGrid runs after the captions are set. The numeric setup below then
                    // formats and totals every double column.
                    uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_CustomerAndSupplierBalanceAging);
                    gvDIZAYN_CustomerAndSupplierBalanceAging.OptionsView.ShowFooter = true;
                    if (gvDIZAYN_CustomerAndSupplierBalanceAging.DataRowCount > 0)
                    {
                        // Each column whose type is System.Double gets the {0:n2} display format
                        // and a Sum footer. This includes the flipped supplier amounts, so a
                        // footer can net customer and supplier figures.
                        for (int i = 0; i < gvDIZAYN_CustomerAndSupplierBalanceAging.Columns.Count; i++)
                        {
                            if (gvDIZAYN_CustomerAndSupplierBalanceAging.Columns[i].ColumnType.ToString() == "System.Double")
                            {
                                uf.NumericColumn(gvDIZAYN_CustomerAndSupplierBalanceAging, gvDIZAYN_CustomerAndSupplierBalanceAging.Columns[i].FieldName, "{0:n2}");
                                uf.NumericColumnSummary(gvDIZAYN_CustomerAndSupplierBalanceAging, gvDIZAYN_CustomerAndSupplierBalanceAging.Columns[i].FieldName, "{0:n2}", SummaryItemType.Sum);

                            }
                        }
                    }
                }
            }

            // CalculateSummary runs even when the result has no rows, so the labels are cleared
            // rather than left showing the previous run's totals.
            CalculateSummary();


            }
            finally
            {
                // Closing the overlay here keeps the form usable after an exception inside the try
                // block.
                SplashScreenManager.CloseOverlayForm(handle);
            }


        }

        /// <summary>
        /// Recomputes the six summary labels from the grid. It is called after each filter run and
        /// after each column filter change.
        /// </summary>
        void CalculateSummary()
        {
            // Setting every label to "" first fires lbl_TextChanged, which turns them white. With
            // no grid rows they stay empty.
            lblBalanceDebt.Text = ""; lblBalanceReceive.Text = ""; lblBalanceDiff.Text = "";
            lblTotalDebt.Text = ""; lblTotalReceive.Text = ""; lblTotalDiff.Text = "";

            GridView gridView = gvDIZAYN_CustomerAndSupplierBalanceAging;
            #region Genel
            if (gridView.DataRowCount > 0)
            {
                // Both "(TL)" balance columns must exist in this table, because Field throws for
                // an unknown column name.
                DataTable dtGrid = uf.GetDataTable(gridView);

                // Sum over double? skips null cells. For example, 100, null and 50 give 150.
                double? pt = dtGrid.AsEnumerable().Sum(x => x.Field<double?>("Borç Bakiyesi (TL)"));
                double? ta = dtGrid.AsEnumerable().Sum(x => x.Field<double?>("Alacak Bakiyesi (TL)"));
                pt = pt ?? 0; ta = ta ?? 0;
                // The difference is a plain sum of the two totals. For example, pt = 1500 and ta =
                // -400 give 1100. Any sign contrast between them comes from the data and the
                // supplier negation in btnFilter_Click.
                double? fark = pt + ta;
                lblTotalDebt.Text = String.Format("{0:n0} ₺", pt);
                lblTotalReceive.Text = String.Format("{0:n0} ₺", ta);
                lblTotalDiff.Text = String.Format("{0:n0} ₺", fark);

                // The second label row uses the renamed past balance columns. Each row has a value
                // in only one of them, since the other side's column is null after the merge.
                double? pt2 = dtGrid.AsEnumerable().Sum(x => x.Field<double?>("BORCBAKIYE"));
                double? ta2 = dtGrid.AsEnumerable().Sum(x => x.Field<double?>("ALACAKBAKIYE"));
                pt2 = pt2 ?? 0; ta2 = ta2 ?? 0;
                double? fark2 = pt2 + ta2;
                lblBalanceDebt.Text = String.Format("{0:n0} ₺", pt2);
                lblBalanceReceive.Text = String.Format("{0:n0} ₺", ta2);
                lblBalanceDiff.Text = String.Format("{0:n0} ₺", fark2);


            }

            #endregion

        }

        /// <summary>
        /// Adds two statement entries to the row context menu for the focused row's account code.
        /// They differ only in the boolean passed to DIZAYN_CurrentExtract.
        /// </summary>
        private void gvDIZAYN_CustomerAndSupplierBalanceAging_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridView gvReport = sender as GridView;
            GridHitInfo info = e.HitInfo;
            if (info.InRow)
            {
                if (e.MenuType == GridMenuType.Row)
                {
                    if (gvReport.FocusedRowHandle > -1)
                    {
                        // The account code is captured when the menu opens, so the lambdas use
                        // that row even if the focus moves before a click.
                        string Current = gvReport.GetRowCellValue(gvReport.FocusedRowHandle, "Cari Hesap Kodu").ToString();
                        e.Menu.Items.Add(new DXMenuItem("Cari Ekstre", (subsender, sube) => uf.DIZAYN_CurrentExtract(subsender, sube, Current, false)));
                        e.Menu.Items.Add(new DXMenuItem("Önceki Yıl Cari Hesap Ekstresi", (subsender, sube) => uf.DIZAYN_CurrentExtract(subsender, sube, Current, true)));
                    }

                }
            }
        }

        /// <summary>
        /// Tints double cells in data rows: negative amounts red, positive amounts green and null
        /// cells grey. A value of exactly zero keeps the default appearance.
        /// </summary>
        private void gvDIZAYN_CustomerAndSupplierBalanceAging_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView gvReport = sender as GridView;
            if (e.RowHandle > -1)
            {
                if (e.Column.ColumnType == typeof(double))
                {
                    if (e.CellValue != DBNull.Value)
                    {
                        // The red and green tints here match those in lbl_TextChanged, so the grid
                        // cells and the summary labels use one colour scheme.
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
                        // DBNull cells are greyed, such as the customer rows' empty ALACAKBAKIYE
                        // cells after the merge.
                        e.Appearance.BackColor = Color.FromArgb(255, 240, 240, 240);
                    }
                }
            }
        }

        /// <summary>
        /// Refreshes the labels whenever the user changes a column filter.
        /// </summary>
        private void gvDIZAYN_CustomerAndSupplierBalanceAging_ColumnFilterChanged(object sender, EventArgs e)
        {
            CalculateSummary();
        }

        /// <summary>
        /// Colours a summary label by the sign of the number it shows. An empty text resets the
        /// label to white.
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
                // The text is parsed back by stripping ".", spaces and currency signs, then
                // converted with the current culture. For example, "-1.234.567 ₺" becomes
                // "-1234567", which is negative, so the label turns red. This parse expects "." as
                // the group separator produced by the n0 format.
                if (Convert.ToDouble(lbl.Text.Replace(".", "").Replace(" ", "").Replace("₺", "").Replace("$", "").Replace("€", "")) < 0)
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
        /// Shows a two-slice pie chart of the "Toplam" row totals. It returns early when the grid
        /// has no rows, because the labels are empty then.
        /// </summary>
        private void btnPieChart_Click(object sender, EventArgs e)
        {
            if (gvDIZAYN_CustomerAndSupplierBalanceAging.DataRowCount == 0) return;

            DataTable dt = new DataTable();
            dt.Columns.Add("Tür");
            dt.Columns.Add("Tutar", typeof(double));

            // The chart reads back the formatted label texts rather than the data, using the same
            // stripping rule as lbl_TextChanged. The values are whole numbers because of the n0
            // format.
            double BD = Convert.ToDouble(lblTotalDebt.Text.Replace(".", "").Replace(" ", "").Replace("₺", "").Replace("$", "").Replace("€", ""));
            double CD = Convert.ToDouble(lblTotalReceive.Text.Replace(".", "").Replace(" ", "").Replace("₺", "").Replace("$", "").Replace("€", ""));

            // The absolute values are used, so a negative total still gives a positive slice size.
            dt.Rows.Add(new object[] { "Müşteri Alacak", Math.Abs(BD) });
            dt.Rows.Add(new object[] { "Tedarikçi Borç", Math.Abs(CD) });

            string xAxis = "";
            string[] yAxis = new string[] { "Tutar" };
            string[] hiddenText = new string[] { };
            string legendTemp = "{A}\n{VP:p2}\n({V:n0} ₺)";
            string[] yText = new string[] { "BORÇ - ALACAK TUTAR (₺)" };

            dt.DefaultView.Sort = "Tür";
            xAxis = "Tür";
            yAxis[0] = "Tutar";
            yText[0] = "BORÇ - ALACAK TUTAR (₺)";

            // The table, the "Tür" axis, the "Tutar" value column, the legend pattern and a bold
            // Tahoma font are passed to PieChartForm, which is shown modally.
            PieChartForm pieChartForm = new PieChartForm(dt, yText, xAxis, yAxis, hiddenText, 0, legendTemp, new Font("Tahoma", 13, FontStyle.Bold));

            pieChartForm.ShowDialog();
        }

        /// <summary>
        /// Builds a line chart with one point per period: the past balance, then DONEM0 to DONEM8.
        /// For each period it puts positive amounts in one series and negative amounts in the
        /// other.
        /// </summary>
        private void btnLineChart_Click(object sender, EventArgs e)
        {
            if (gvDIZAYN_CustomerAndSupplierBalanceAging.DataRowCount == 0) return;

            // Works on a table taken from the grid, so changes here do not touch the grid's own
            // data.
            DataTable dtGrid = uf.GetDataTable(gvDIZAYN_CustomerAndSupplierBalanceAging);

            // Null double cells become 0. Both the >0 and <0 filters below then skip them, instead
            // of passing nulls through.
            foreach (DataColumn column in dtGrid.Columns)
            {
                if (column.DataType == typeof(double))
                {
                    foreach (DataRow row in dtGrid.Rows)
                    {
                        if (row[column.ColumnName] == DBNull.Value) { row[column.ColumnName] = 0; }
                    }
                }
            }

            DataTable ltable = new DataTable();
            ltable.Columns.Add("Dönem");
            ltable.Columns.Add("Müşteri Alacak", typeof(double));
            ltable.Columns.Add("Tedarikçi Borç", typeof(double));
            // The first point uses the past balance caption with its "(Borç) " prefix removed. Its
            // two values are the full sums of the renamed customer and supplier balance columns,
            // without the sign split.
            ltable.Rows.Add(new object[] { gvDIZAYN_CustomerAndSupplierBalanceAging.Columns["BORCBAKIYE"].Caption.Replace("(Borç) ", ""),
            dtGrid.AsEnumerable().Sum(x=>x.Field<double?>("BORCBAKIYE")),
            dtGrid.AsEnumerable().Sum(x=>x.Field<double?>("ALACAKBAKIYE")),
            });

            // For each period column, positive cells are summed into "Müşteri Alacak" and negative
            // cells into "Tedarikçi Borç". For example, 300, -120, 50 and 0 give 350 and -120.
            ltable.Rows.Add(new object[] { gvDIZAYN_CustomerAndSupplierBalanceAging.Columns["DONEM0"].Caption,
            dtGrid.AsEnumerable().Where(x=>
            {
                double? donem = x.Field<double?>("DONEM0");
                return donem>0 && donem!=null;
            }).Sum(x=>x.Field<double?>("DONEM0")),
            dtGrid.AsEnumerable().Where(x=>
            {
                double? donem = x.Field<double?>("DONEM0");
                return donem<0 && donem!=null;
            }).Sum(x=>x.Field<double?>("DONEM0")),
            });


            ltable.Rows.Add(new object[] { gvDIZAYN_CustomerAndSupplierBalanceAging.Columns["DONEM1"].Caption,
            dtGrid.AsEnumerable().Where(x=>
            {
                double? donem = x.Field<double?>("DONEM1");
                return donem>0 && donem!=null;
            }).Sum(x=>x.Field<double?>("DONEM1")),
            dtGrid.AsEnumerable().Where(x=>
            {
                double? donem = x.Field<double?>("DONEM1");
                return donem<0 && donem!=null;
            }).Sum(x=>x.Field<double?>("DONEM1")),
            });

            ltable.Rows.Add(new object[] { gvDIZAYN_CustomerAndSupplierBalanceAging.Columns["DONEM2"].Caption,
            dtGrid.AsEnumerable().Where(x=>
            {
                double? donem = x.Field<double?>("DONEM2");
                return donem>0 && donem!=null;
            }).Sum(x=>x.Field<double?>("DONEM2")),
            dtGrid.AsEnumerable().Where(x=>
            {
                double? donem = x.Field<double?>("DONEM2");
                return donem<0 && donem!=null;
            }).Sum(x=>x.Field<double?>("DONEM2")),
            });

            ltable.Rows.Add(new object[] { gvDIZAYN_CustomerAndSupplierBalanceAging.Columns["DONEM3"].Caption,
            dtGrid.AsEnumerable().Where(x=>
            {
                double? donem = x.Field<double?>("DONEM3");
                return donem>0 && donem!=null;
            }).Sum(x=>x.Field<double?>("DONEM3")),
            dtGrid.AsEnumerable().Where(x=>
            {
                double? donem = x.Field<double?>("DONEM3");
                return donem<0 && donem!=null;
            }).Sum(x=>x.Field<double?>("DONEM3")),
            });

            ltable.Rows.Add(new object[] { gvDIZAYN_CustomerAndSupplierBalanceAging.Columns["DONEM4"].Caption,
            dtGrid.AsEnumerable().Where(x=>
            {
                double? donem = x.Field<double?>("DONEM4");
                return donem>0 && donem!=null;
            }).Sum(x=>x.Field<double?>("DONEM4")),
            dtGrid.AsEnumerable().Where(x=>
            {
                double? donem = x.Field<double?>("DONEM4");
                return donem<0 && donem!=null;
            }).Sum(x=>x.Field<double?>("DONEM4")),
            });

            ltable.Rows.Add(new object[] { gvDIZAYN_CustomerAndSupplierBalanceAging.Columns["DONEM5"].Caption,
            dtGrid.AsEnumerable().Where(x=>
            {
                double? donem = x.Field<double?>("DONEM5");
                return donem>0 && donem!=null;
            }).Sum(x=>x.Field<double?>("DONEM5")),
            dtGrid.AsEnumerable().Where(x=>
            {
                double? donem = x.Field<double?>("DONEM5");
                return donem<0 && donem!=null;
            }).Sum(x=>x.Field<double?>("DONEM5")),
            });

            ltable.Rows.Add(new object[] { gvDIZAYN_CustomerAndSupplierBalanceAging.Columns["DONEM6"].Caption,
            dtGrid.AsEnumerable().Where(x=>
            {
                double? donem = x.Field<double?>("DONEM6");
                return donem>0 && donem!=null;
            }).Sum(x=>x.Field<double?>("DONEM6")),
            dtGrid.AsEnumerable().Where(x=>
            {
                double? donem = x.Field<double?>("DONEM6");
                return donem<0 && donem!=null;
            }).Sum(x=>x.Field<double?>("DONEM6")),
            });

            ltable.Rows.Add(new object[] { gvDIZAYN_CustomerAndSupplierBalanceAging.Columns["DONEM7"].Caption,
            dtGrid.AsEnumerable().Where(x=>
            {
                double? donem = x.Field<double?>("DONEM7");
                return donem>0 && donem!=null;
            }).Sum(x=>x.Field<double?>("DONEM7")),
            dtGrid.AsEnumerable().Where(x=>
            {
                double? donem = x.Field<double?>("DONEM7");
                return donem<0 && donem!=null;
            }).Sum(x=>x.Field<double?>("DONEM7")),
            });

            ltable.Rows.Add(new object[] { gvDIZAYN_CustomerAndSupplierBalanceAging.Columns["DONEM8"].Caption,
            dtGrid.AsEnumerable().Where(x=>
            {
                double? donem = x.Field<double?>("DONEM8");
                return donem>0 && donem!=null;
            }).Sum(x=>x.Field<double?>("DONEM8")),
            dtGrid.AsEnumerable().Where(x=>
            {
                double? donem = x.Field<double?>("DONEM8");
                return donem<0 && donem!=null;
            }).Sum(x=>x.Field<double?>("DONEM8")),
            });

            // An empty period gives a sum of 0, and the DBNull check also covers nulls, so every
            // double cell becomes a number before the absolute value is taken.
            foreach (DataRow row in ltable.Rows)
            {
                foreach (DataColumn column in ltable.Columns)
                {
                    if (column.DataType == typeof(double))
                    {
                        if (row[column.ColumnName] == DBNull.Value)
                            row[column.ColumnName] = 0;

                        // Taking the absolute value lets both series plot as positive amounts. In
                        // the example above, -120 becomes 120.
                        row[column.ColumnName] = Math.Abs(Convert.ToDouble(row[column.ColumnName]));
                    }
                }
            }

            string xAxis = "";
            string[] yAxisValues = new string[2];
            string[] hiddenText = new string[] { };

            xAxis = "Dönem";
            yAxisValues[0] = "Müşteri Alacak";
            yAxisValues[1] = "Tedarikçi Borç";

            string[] yText = new string[1];

            yText[0] = "BORÇ - ALACAK TUTAR (₺)";

            List<KeyValuePair<string, double>> summaryFunction = new List<KeyValuePair<string, double>>();

            // The chart gets the period axis, the two series names, an empty summary list and a
            // "{V:#,#.##} (₺)" value pattern, and opens modally.
            LineChartForm lineChartForm = new LineChartForm(ltable, yText, xAxis, yAxisValues, hiddenText, 120, summaryFunction, false, "{V:#,#.##} (₺)");
            lineChartForm.ShowDialog();
        }
    }
}
