/*
 * Shows a supplier-evaluation grid for a range of supplier accounts and one month or the whole
 * year. Managers can record three approvals per month, and a PDF card can be built for each
 * supplier to view or to mail. btnFilter_Click loads the evaluation data set into dtMain and
 * dtDetails, and both it and glueMonth_EditValueChanged lay out the grid columns for the chosen
 * month or for the yearly view "00". CreatePdf reads a grid row plus dtDetails, fills the shared
 * tables dtPerformance, dtInfo and dtChart and the hidden chart control, then exports the report,
 * so it needs a filter run first. The approval boxes are read from and written to GECOUST rows
 * keyed by period and month, and CheckApproveAuthorities decides which boxes the current user may
 * change.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Pelroto.Classes;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Net.Mail;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraRichEdit;
using VirtualPrintEngine;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraCharts;
using System.Drawing;

namespace Pelroto.Forms.Sections.Purchase
{
    public partial class DIZAYN_SupplierEvaluation : CustomXtraForm
    {
        #region Property Definitions

        /// <summary>
        /// Database helper shared by the whole form; every lookup query, approval update, account
        /// update and the evaluation procedure call go through this one instance.
        /// </summary>
        DBTasks dbt = new DBTasks();
        /// <summary>
        /// Helper used here for grid and lookup setup, mail sending and launching the ERP module
        /// from the context menu.
        /// </summary>
        UsefulFunctions uf = new UsefulFunctions();

        /// <summary>
        /// Table 0 of the evaluation data set: one row per supplier, with per-month columns named
        /// like "08-TOPLAM PUAN (03)" and yearly average columns. It is replaced on each filter run
        /// and bound to the grid, so column names used across this form must match what the
        /// procedure returns.
        /// </summary>
        DataTable dtMain = new DataTable();
        /// <summary>
        /// Chart rows for CreatePdf; its columns are added in the constructor and its rows are
        /// cleared and rebuilt on every CreatePdf call.
        /// </summary>
        DataTable dtChart = new DataTable();
        /// <summary>
        /// Card table for CreatePdf: one row per score line, with month columns "1" to "12" and
        /// "Toplam" holding that line's yearly average.
        /// </summary>
        DataTable dtPerformance = new DataTable();

        /// <summary>
        /// Rows of dtDetails belonging to the supplier whose card is being built; CreatePdf
        /// recreates it each call from dtDetails' schema.
        /// </summary>
        DataTable dtInfo = new DataTable();
        /// <summary>
        /// Table 1 of the evaluation data set; CreatePdf filters it by its "Tedarikçi Cari Hesap
        /// Kodu" column, so that column must be present.
        /// </summary>
        DataTable dtDetails = new DataTable();

        #endregion Property Definitions

        #region Constructor and Destructor

        /// <summary>
        /// F1 with no modifier keys opens the help form for this form's name; the key is still
        /// handed to the base handling afterwards, so other dialog-key behaviour is kept.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if ((Control.ModifierKeys == Keys.None) && (keyData == Keys.F1))
                new Pelroto.Forms.Help(this.Name).ShowDialog();
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Builds the chart and card tables, loads the two supplier lookups and the month list,
        /// preselects a month and then sets which approval boxes are editable.
        /// </summary>
        public DIZAYN_SupplierEvaluation()
        {
            // These columns are set up once, before InitializeComponent, and never changed;
            // CreatePdf adds rows by these exact names, so renaming one here must be matched
            // there.
            dtChart.Columns.Add("Ay No", typeof(int));
            dtChart.Columns.Add("Ay");
            dtChart.Columns.Add("Oran", typeof(double));

            // Month columns are named "1" to "12" because CreatePdf writes them with m.ToString()
            // for m from 1 to 12; "Toplam" takes the average.
            dtPerformance.Columns.Add("1");
            dtPerformance.Columns.Add("2");
            dtPerformance.Columns.Add("3");
            dtPerformance.Columns.Add("4");
            dtPerformance.Columns.Add("5");
            dtPerformance.Columns.Add("6");
            dtPerformance.Columns.Add("7");
            dtPerformance.Columns.Add("8");
            dtPerformance.Columns.Add("9");
            dtPerformance.Columns.Add("10");
            dtPerformance.Columns.Add("11");
            dtPerformance.Columns.Add("12");
            dtPerformance.Columns.Add("Toplam");

            InitializeComponent();

            #region Cari Seçim

            // Both lookups get the same list: supplier accounts whose code starts with 320,
            // trimmed and ordered by code. Together they give the lower and upper bound of the
            // code range that btnFilter_Click passes to the procedure.
            glueCurrent1.Properties.DataSource = null;
            glueCurrent1.Properties.DataSource = dbt.Run_RunSQLQueryERP("select LTRIM(RTRIM(C0.KOD)) AS 'Cari Hesap Kodu'," +
                "LTRIM(RTRIM(C0.AD)) AS 'Cari Hesap Adı' from CARI00 C0 WHERE CODETYPE = 'D' AND AP10=1 AND KOD LIKE '320%' " +
                "ORDER BY KOD", true);
            uf.PrepareGridLookUpEdit(glueCurrent1, "Cari Hesap Kodu", "Cari Hesap Kodu");

            glueCurrent2.Properties.DataSource = null;
            // Second bound of the range; an empty choice here is turned into "ZZZ" by
            // btnFilter_Click.
            glueCurrent2.Properties.DataSource = dbt.Run_RunSQLQueryERP("select LTRIM(RTRIM(C0.KOD)) AS 'Cari Hesap Kodu'," +
                "LTRIM(RTRIM(C0.AD)) AS 'Cari Hesap Adı' from CARI00 C0 WHERE CODETYPE = 'D' AND AP10=1 AND KOD LIKE '320%' " +
                "ORDER BY KOD", true);
            uf.PrepareGridLookUpEdit(glueCurrent2, "Cari Hesap Kodu", "Cari Hesap Kodu");

            #endregion Cari Seçim

            #region Ay Seçim

            // "Ay No" holds two-digit text: "00" is the yearly summary view and "01" to "12" are
            // single months. The rest of the form compares EditValue with these strings and builds
            // "(MM)" column suffixes from them, so the two-digit form matters.
            DataTable dtMonths = new DataTable();
            dtMonths.Columns.Add("Ay No");
            dtMonths.Columns.Add("Ay");

            dtMonths.Rows.Add("00", "Aylık Toplamlar");
            dtMonths.Rows.Add("01", "JANUARY");
            dtMonths.Rows.Add("02", "FEBRUARY");
            dtMonths.Rows.Add("03", "MARCH");
            dtMonths.Rows.Add("04", "APRIL");
            dtMonths.Rows.Add("05", "MAY");
            dtMonths.Rows.Add("06", "JUNE");
            dtMonths.Rows.Add("07", "JULY");
            dtMonths.Rows.Add("08", "AUGUST");
            dtMonths.Rows.Add("09", "SEPTEMBER");
            dtMonths.Rows.Add("10", "OCTOBER");
            dtMonths.Rows.Add("11", "NOVEMBER");
            dtMonths.Rows.Add("12", "DECEMBER");

            glueMonth.Properties.DataSource = null;
            glueMonth.Properties.DataSource = dtMonths;
            uf.PrepareGridLookUpEdit(glueMonth, "Ay No", "Ay");

            // Preselects the previous month as a two-digit string. In March, 3 minus one month
            // gives 2, PadLeft(2) gives " 2" and the space becomes "0", so "02". In January the
            // current month "01" is used instead of wrapping to December. Because EditValueChanged
            // is already wired by InitializeComponent, this assignment runs
            // glueMonth_EditValueChanged, which loads the approval boxes from GECOUST.
            if (DateTime.Now.Month == 1)
                glueMonth.EditValue = DateTime.Now.Month.ToString().PadLeft(2).Replace(" ", "0");
            else
                glueMonth.EditValue = DateTime.Now.AddMonths(-1).Month.ToString().PadLeft(2).Replace(" ", "0");
            // Typing is turned off after the value is set, so only values from the list can be
            // chosen.
            glueMonth.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;

            #endregion Ay Seçim

            // Called again after preselection so the read-only state of the approval boxes matches
            // the chosen month and the logged-in user.
            CheckApproveAuthorities();
        }

        #endregion Constructor and Destructor

        #region Events

        /// <summary>
        /// Runs the evaluation for the chosen supplier range and month, blanks zero values, and
        /// writes last month's performance class to each supplier account. It then rebinds the
        /// grid, turns on check-box selection and lays out the columns.
        /// </summary>
        private void btnFilter_Click(object sender, EventArgs e)
        {
            // A dark overlay covers the form while the query and layout run; it is closed at the
            // end of this handler.
            IOverlaySplashScreenHandle ossHandle = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions() { BackColor = Color.Black });

            #region Filter

            string Tedarikçi = "";
            string Tedarikçi2 = "";
            // An empty lower bound stays "", which sorts before every code. An empty upper bound
            // becomes "ZZZ", so leaving both empty asks for every code that sorts below "ZZZ".
            if (glueCurrent1.EditValue != null) Tedarikçi = Convert.ToString(glueCurrent1.EditValue).ToString();
            if (glueCurrent2.EditValue != null) Tedarikçi2 = Convert.ToString(glueCurrent2.EditValue).ToString();
            if (Tedarikçi2 == "") Tedarikçi2 = "ZZZ";

            // The month text is passed as a number: "00" becomes 0 for the yearly view, "03"
            // becomes 3.
            DataSet dsMain = dbt.Purchase_IXRARIA_SupplierEvaluation(Tedarikçi, Tedarikçi2, Convert.ToInt32(glueMonth.EditValue));
            // If the procedure returns fewer tables, the previous dtMain or dtDetails stays in
            // place.
            if (dsMain.Tables.Count > 0) dtMain = dsMain.Tables[0];
            if (dsMain.Tables.Count > 1) dtDetails = dsMain.Tables[1];

            // Every double cell equal to 0 becomes DBNull, so it shows empty in the grid and
            // RowCellStyle paints it with the grey background for missing values; CreatePdf later
            // charts such cells as 0.
            foreach (DataColumn dcInfo in dtMain.Columns)
            {
                if (dcInfo.DataType == typeof(double))
                {
                    foreach (DataRow drInfo in dtMain.Rows)
                    {
                        if (drInfo[dcInfo.ColumnName] != DBNull.Value)
                        {
                            if (Convert.ToDouble(drInfo[dcInfo.ColumnName]) == 0)
                            {
                                drInfo[dcInfo.ColumnName] = DBNull.Value;
                            }
                        }
                    }
                }
            }

            // For the class column whose month equals the current calendar month minus one, each
            // supplier's class is written into the GK_1 field of its CARI00 record, with DBNull
            // written as an empty string. Example: in May, "09-TEDARİKÇİ PERFORMANS SINIFI (04)"
            // loses its prefix and brackets, leaving "04", which is 4 and equals 5 − 1. This
            // follows the calendar month, not glueMonth, and writes nothing in January.
            foreach (DataColumn dc in dtMain.Columns)
            {
                if (dc.ColumnName.Contains("09-TEDARİKÇİ PERFORMANS SINIFI"))
                {
                    if (DateTime.Now.Month > 1)
                    {
                        if (Convert.ToInt32(dc.ColumnName.Replace("09-TEDARİKÇİ PERFORMANS SINIFI ", "").Replace("(", "").Replace(")", "")) == DateTime.Now.Month - 1)
                        {
                            foreach (DataRow dr in dtMain.Rows)
                            {
                                string GKValue = "";
                                if(dr[dc.ColumnName] != DBNull.Value) GKValue = dr[dc.ColumnName].ToString();
                                // Quotes in both the value and the account code are doubled before
                                // they go into the SQL text.
                                dbt.Run_RunSQLQueryERP("UPDATE CARI00 SET GK_1 = '" + GKValue.Replace("'", "''") + "' where KOD = '" + dr["Tedarikçi Cari Hesap Kodu"].ToString().Replace("'", "''") + "'", true);
                            }
                        }
                    }
                }
            }

            // Clearing the data source and the columns before rebinding makes the grid build its
            // columns again from the new dtMain schema instead of keeping old ones.
            gcIXRARIA_SupplierEvaluation.DataSource = null;
            gvIXRARIA_SupplierEvaluation.Columns.Clear();
            gcIXRARIA_SupplierEvaluation.DataSource = dtMain;
            uf.PrepareGrid(Login.CurrentUser, gcIXRARIA_SupplierEvaluation);
            // Footer and check-box multi-selection are set after PrepareGrid; btnMail_Click mails
            // only the rows checked here.
            gvIXRARIA_SupplierEvaluation.OptionsView.ShowFooter = true;
            gvIXRARIA_SupplierEvaluation.OptionsSelection.MultiSelect = true;
            gvIXRARIA_SupplierEvaluation.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
            gvIXRARIA_SupplierEvaluation.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;

            // This layout block is the same as the one in glueMonth_EditValueChanged; a change to
            // which columns show, or in what order, has to be made in both.
            if (glueMonth.EditValue != null)
            {
                #region View Configuration

                if (gvIXRARIA_SupplierEvaluation.Columns.Count > 0)
                {
                    // Yearly view: captions lose their "NN-" order prefix and month suffixes such
                    // as "(03)" turn into a month name. Only point totals, classes and average
                    // point and class columns stay visible.
                    if (glueMonth.EditValue.ToString() == "00")
                    {
                        foreach (GridColumn c in gvIXRARIA_SupplierEvaluation.Columns)
                        {
                            // Each caption starts again from the field name, so repeated runs
                            // don't stack replacements. Only "01-" to "12-" are removed, so
                            // "13-ORTALAMA HAT DURUŞU" keeps its prefix while "12-ORTALAMA KALİTE"
                            // shows as "ORTALAMA KALİTE".
                            c.Caption = c.FieldName;
                            c.Caption = c.Caption.Replace("01-", "");
                            c.Caption = c.Caption.Replace("02-", "");
                            c.Caption = c.Caption.Replace("03-", "");
                            c.Caption = c.Caption.Replace("04-", "");
                            c.Caption = c.Caption.Replace("05-", "");
                            c.Caption = c.Caption.Replace("06-", "");
                            c.Caption = c.Caption.Replace("07-", "");
                            c.Caption = c.Caption.Replace("08-", "");
                            c.Caption = c.Caption.Replace("09-", "");
                            c.Caption = c.Caption.Replace("10-", "");
                            c.Caption = c.Caption.Replace("11-", "");
                            c.Caption = c.Caption.Replace("12-", "");

                            c.Caption = c.Caption.Replace("(01)", "(OCAK)");
                            c.Caption = c.Caption.Replace("(02)", "(ŞUBAT)");
                            c.Caption = c.Caption.Replace("(03)", "(MART)");
                            c.Caption = c.Caption.Replace("(04)", "(NİSAN)");
                            c.Caption = c.Caption.Replace("(05)", "(MAYIS)");
                            c.Caption = c.Caption.Replace("(06)", "(HAZİRAN)");
                            c.Caption = c.Caption.Replace("(07)", "(TEMMUZ)");
                            c.Caption = c.Caption.Replace("(08)", "(AĞUSTOS)");
                            c.Caption = c.Caption.Replace("(09)", "(EYLÜL)");
                            c.Caption = c.Caption.Replace("(10)", "(EKİM)");
                            c.Caption = c.Caption.Replace("(11)", "(KASIM)");
                            c.Caption = c.Caption.Replace("(12)", "(ARALIK)");

                            // The three identity columns are left out of the show/hide rule and
                            // keep whatever state they had.
                            if (!(new string[] { "Tedarikçi Cari Hesap Kodu", "Tedarikçi Cari Hesap Adı", "Kontakt Kartı Var mı?" }.Contains(c.FieldName)))
                            {
                                if (c.FieldName.Contains("TEDARİKÇİ PERFORMANS SINIFI") || c.FieldName.Contains("ORTALAMA SINIF"))
                                {
                                    c.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                                }

                                if (c.FieldName.Contains("TOPLAM PUAN") || c.FieldName.Contains("ORTALAMA PUAN") || c.FieldName.Contains("ORTALAMA SINIF") || c.FieldName.Contains("TEDARİKÇİ PERFORMANS SINIFI"))
                                {
                                    c.Width = 143;
                                    c.Visible = true;
                                }
                                else
                                {
                                    c.Visible = false;
                                }

                            }

                            // Any PPM column is hidden, whatever the rules above decided.
                            if (c.FieldName.Contains("PPM"))
                                c.Visible = false;

                        }

                        // Order: identity columns, then each month's total and class side by side,
                        // then the yearly averages. Assigning a VisibleIndex also shows a column
                        // the loop hid, so the "12-" to "18-" average columns appear at the end.
                        // Each name here must exist in dtMain or the indexer finds no column.
                        gvIXRARIA_SupplierEvaluation.Columns["Tedarikçi Cari Hesap Kodu"].VisibleIndex = 1;
                        gvIXRARIA_SupplierEvaluation.Columns["Tedarikçi Cari Hesap Adı"].VisibleIndex = 2;
                        gvIXRARIA_SupplierEvaluation.Columns["Kontakt Kartı Var mı?"].VisibleIndex = 3;

                        gvIXRARIA_SupplierEvaluation.Columns["08-TOPLAM PUAN (01)"].VisibleIndex = 4;
                        gvIXRARIA_SupplierEvaluation.Columns["09-TEDARİKÇİ PERFORMANS SINIFI (01)"].VisibleIndex = 5;
                        gvIXRARIA_SupplierEvaluation.Columns["08-TOPLAM PUAN (02)"].VisibleIndex = 6;
                        gvIXRARIA_SupplierEvaluation.Columns["09-TEDARİKÇİ PERFORMANS SINIFI (02)"].VisibleIndex = 7;
                        gvIXRARIA_SupplierEvaluation.Columns["08-TOPLAM PUAN (03)"].VisibleIndex = 8;
                        gvIXRARIA_SupplierEvaluation.Columns["09-TEDARİKÇİ PERFORMANS SINIFI (03)"].VisibleIndex = 9;
                        gvIXRARIA_SupplierEvaluation.Columns["08-TOPLAM PUAN (04)"].VisibleIndex = 10;
                        gvIXRARIA_SupplierEvaluation.Columns["09-TEDARİKÇİ PERFORMANS SINIFI (04)"].VisibleIndex = 11;
                        gvIXRARIA_SupplierEvaluation.Columns["08-TOPLAM PUAN (05)"].VisibleIndex = 12;
                        gvIXRARIA_SupplierEvaluation.Columns["09-TEDARİKÇİ PERFORMANS SINIFI (05)"].VisibleIndex = 13;
                        gvIXRARIA_SupplierEvaluation.Columns["08-TOPLAM PUAN (06)"].VisibleIndex = 14;
                        gvIXRARIA_SupplierEvaluation.Columns["09-TEDARİKÇİ PERFORMANS SINIFI (06)"].VisibleIndex = 15;
                        gvIXRARIA_SupplierEvaluation.Columns["08-TOPLAM PUAN (07)"].VisibleIndex = 16;
                        gvIXRARIA_SupplierEvaluation.Columns["09-TEDARİKÇİ PERFORMANS SINIFI (07)"].VisibleIndex = 17;
                        gvIXRARIA_SupplierEvaluation.Columns["08-TOPLAM PUAN (08)"].VisibleIndex = 18;
                        gvIXRARIA_SupplierEvaluation.Columns["09-TEDARİKÇİ PERFORMANS SINIFI (08)"].VisibleIndex = 19;
                        gvIXRARIA_SupplierEvaluation.Columns["08-TOPLAM PUAN (09)"].VisibleIndex = 20;
                        gvIXRARIA_SupplierEvaluation.Columns["09-TEDARİKÇİ PERFORMANS SINIFI (09)"].VisibleIndex = 21;
                        gvIXRARIA_SupplierEvaluation.Columns["08-TOPLAM PUAN (10)"].VisibleIndex = 22;
                        gvIXRARIA_SupplierEvaluation.Columns["09-TEDARİKÇİ PERFORMANS SINIFI (10)"].VisibleIndex = 23;
                        gvIXRARIA_SupplierEvaluation.Columns["08-TOPLAM PUAN (11)"].VisibleIndex = 24;
                        gvIXRARIA_SupplierEvaluation.Columns["09-TEDARİKÇİ PERFORMANS SINIFI (11)"].VisibleIndex = 25;
                        gvIXRARIA_SupplierEvaluation.Columns["08-TOPLAM PUAN (12)"].VisibleIndex = 26;
                        gvIXRARIA_SupplierEvaluation.Columns["09-TEDARİKÇİ PERFORMANS SINIFI (12)"].VisibleIndex = 27;

                        gvIXRARIA_SupplierEvaluation.Columns["10-ORTALAMA PUAN"].VisibleIndex = 28;
                        gvIXRARIA_SupplierEvaluation.Columns["11-ORTALAMA SINIF"].VisibleIndex = 29;

                        gvIXRARIA_SupplierEvaluation.Columns["12-ORTALAMA KALİTE"].VisibleIndex = 30;
                        gvIXRARIA_SupplierEvaluation.Columns["13-ORTALAMA HAT DURUŞU"].VisibleIndex = 31;
                        gvIXRARIA_SupplierEvaluation.Columns["14-ORTALAMA MİKTAR"].VisibleIndex = 32;
                        gvIXRARIA_SupplierEvaluation.Columns["15-ORTALAMA TERMİN"].VisibleIndex = 33;
                        gvIXRARIA_SupplierEvaluation.Columns["16-ORTALAMA BELGE"].VisibleIndex = 34;
                        gvIXRARIA_SupplierEvaluation.Columns["17-ORTALAMA DÖF"].VisibleIndex = 35;
                        gvIXRARIA_SupplierEvaluation.Columns["18-ORTALAMA NAVLUN"].VisibleIndex = 36;
                    }
                    else
                    {
                        // Month view: captions lose both the "NN-" prefix and the " (MM)" suffix.
                        // Only columns whose field contains the chosen "(MM)" are shown; for "03",
                        // "08-TOPLAM PUAN (03)" shows as "TOPLAM PUAN".
                        foreach (GridColumn c in gvIXRARIA_SupplierEvaluation.Columns)
                        {
                            c.Caption = c.FieldName;
                            c.Caption = c.Caption.Replace("01-", "");
                            c.Caption = c.Caption.Replace("02-", "");
                            c.Caption = c.Caption.Replace("03-", "");
                            c.Caption = c.Caption.Replace("04-", "");
                            c.Caption = c.Caption.Replace("05-", "");
                            c.Caption = c.Caption.Replace("06-", "");
                            c.Caption = c.Caption.Replace("07-", "");
                            c.Caption = c.Caption.Replace("08-", "");
                            c.Caption = c.Caption.Replace("09-", "");
                            c.Caption = c.Caption.Replace("10-", "");
                            c.Caption = c.Caption.Replace("11-", "");
                            c.Caption = c.Caption.Replace("12-", "");

                            c.Caption = c.Caption.Replace(" (01)", "");
                            c.Caption = c.Caption.Replace(" (02)", "");
                            c.Caption = c.Caption.Replace(" (03)", "");
                            c.Caption = c.Caption.Replace(" (04)", "");
                            c.Caption = c.Caption.Replace(" (05)", "");
                            c.Caption = c.Caption.Replace(" (06)", "");
                            c.Caption = c.Caption.Replace(" (07)", "");
                            c.Caption = c.Caption.Replace(" (08)", "");
                            c.Caption = c.Caption.Replace(" (09)", "");
                            c.Caption = c.Caption.Replace(" (10)", "");
                            c.Caption = c.Caption.Replace(" (11)", "");
                            c.Caption = c.Caption.Replace(" (12)", "");

                            if (!(new string[] { "Tedarikçi Cari Hesap Kodu", "Tedarikçi Cari Hesap Adı", "Kontakt Kartı Var mı?" }.Contains(c.FieldName)))
                            {
                                if (c.FieldName.Contains("TEDARİKÇİ PERFORMANS SINIFI") || c.FieldName.Contains("ORTALAMA SINIF"))
                                {
                                    c.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                                }

                                // The yearly average columns carry no month suffix, so they are
                                // all hidden in this view.
                                if (c.FieldName.Contains("(" + glueMonth.EditValue.ToString() + ")"))
                                {
                                    c.Width = 143;
                                    c.Visible = true;
                                }
                                else
                                {
                                    c.Visible = false;
                                }
                            }

                            if (c.FieldName.Contains("PPM"))
                                c.Visible = false;

                        }

                        gvIXRARIA_SupplierEvaluation.Columns["Tedarikçi Cari Hesap Kodu"].VisibleIndex = 1;
                        gvIXRARIA_SupplierEvaluation.Columns["Tedarikçi Cari Hesap Adı"].VisibleIndex = 2;
                        gvIXRARIA_SupplierEvaluation.Columns["Kontakt Kartı Var mı?"].VisibleIndex = 3;

                        // Visible month columns are placed by the first text in this chain that
                        // their field contains, so the order of these checks decides where a
                        // column lands.
                        foreach (GridColumn c in gvIXRARIA_SupplierEvaluation.Columns)
                        {
                            if (c.Visible)
                            {
                                if (c.FieldName.Contains("E-Mail Gönderildi mi?"))
                                    c.VisibleIndex = 4;
                                else if (c.FieldName.Contains("TERMİN"))
                                    c.VisibleIndex = 5;
                                else if (c.FieldName.Contains("MİKTAR"))
                                    c.VisibleIndex = 6;
                                else if (c.FieldName.Contains("KALİTE"))
                                    c.VisibleIndex = 7;
                                else if (c.FieldName.Contains("HAT DURUŞU"))
                                    c.VisibleIndex = 8;
                                else if (c.FieldName.Contains("BELGE"))
                                    c.VisibleIndex = 9;
                                else if (c.FieldName.Contains("DÖF"))
                                    c.VisibleIndex = 10;
                                else if (c.FieldName.Contains("NAVLUN"))
                                    c.VisibleIndex = 11;
                                else if (c.FieldName.Contains("TOPLAM PUAN"))
                                    c.VisibleIndex = 12;
                                else if (c.FieldName.Contains("TEDARİKÇİ PERFORMANS SINIFI"))
                                    c.VisibleIndex = 13;
                            }
                        }
                    }

                }

                #endregion View Configuration
            }

            #endregion Filter

            DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(ossHandle);
        }

        private void gvIXRARIA_SupplierEvaluation_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
        }

        /// <summary>
        /// Colours data cells: point totals and average points light blue, and class letters A to D
        /// each on their own dark background with white text. A true mail flag is dark green, and
        /// any empty cell is light grey.
        /// </summary>
        private void gvIXRARIA_SupplierEvaluation_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Negative row handles are not data rows and get no styling.
            if (e.RowHandle > -1)
            {
                if (e.Column.FieldName.Contains("TOPLAM PUAN"))
                {
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 153, 204, 255);
                    e.Appearance.ForeColor = System.Drawing.Color.Black;
                }
                else if (e.Column.FieldName.Contains("ORTALAMA PUAN"))
                {
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 153, 204, 255);
                    e.Appearance.ForeColor = System.Drawing.Color.Black;
                }
                else if (e.Column.FieldName.Contains("ORTALAMA SINIF"))
                {
                    if (e.CellValue != DBNull.Value)
                    {
                        // A class value other than A to D keeps its background but still gets
                        // white text.
                        if (e.CellValue.ToString() == "A")
                            e.Appearance.BackColor = System.Drawing.Color.DarkGreen;
                        else if (e.CellValue.ToString() == "B")
                            e.Appearance.BackColor = System.Drawing.Color.DarkBlue;
                        else if (e.CellValue.ToString() == "C")
                            e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 204, 102, 0);
                        else if (e.CellValue.ToString() == "D")
                            e.Appearance.BackColor = System.Drawing.Color.Maroon;
                        e.Appearance.ForeColor = System.Drawing.Color.White;
                    }
                }
                else if (e.Column.FieldName.Contains("TEDARİKÇİ PERFORMANS SINIFI"))
                {
                    if (e.CellValue != DBNull.Value)
                    {
                        if (e.CellValue.ToString() == "A")
                            e.Appearance.BackColor = System.Drawing.Color.DarkGreen;
                        else if (e.CellValue.ToString() == "B")
                            e.Appearance.BackColor = System.Drawing.Color.DarkBlue;
                        else if (e.CellValue.ToString() == "C")
                            e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 204, 102, 0);
                        else if (e.CellValue.ToString() == "D")
                            e.Appearance.BackColor = System.Drawing.Color.Maroon;
                        e.Appearance.ForeColor = System.Drawing.Color.White;
                    }
                }
                else if (e.Column.FieldName.Contains("E-Mail Gönderildi mi?"))
                {
                    if (e.CellValue != DBNull.Value)
                    {
                        if (Convert.ToBoolean(e.CellValue))
                        {
                            e.Appearance.BackColor = System.Drawing.Color.DarkGreen;
                        }
                    }
                }

                // Checked after the column rules, so an empty cell is grey even in a total or
                // class column.
                if (e.CellValue == DBNull.Value)
                {
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 240, 240, 240);
                }
            }
        }

        /// <summary>
        /// Locks all three approval boxes, then unlocks some only when a single month is chosen.
        /// Admins and company admins get all three; otherwise a section manager gets the box of
        /// their own section. In the yearly view "00", or with no month, all three stay read-only.
        /// </summary>
        private void CheckApproveAuthorities()
        {
            ceApproveInputQuality.ReadOnly = true;
            ceApprovePurchase.ReadOnly = true;
            ceApproveQualityManager.ReadOnly = true;

            if (glueMonth.EditValue != null)
            {
                if (glueMonth.EditValue.ToString() != "00")
                {
                    if (Login.CurrentUser.Authority == "Admin" || Login.CurrentUser.Authority == "CompanyAdmin")
                    {
                        ceApproveInputQuality.ReadOnly = false;
                        ceApprovePurchase.ReadOnly = false;
                        ceApproveQualityManager.ReadOnly = false;
                    }
                    else
                    {
                        // "QualityInput" managers get the input-quality box, "Quality" managers
                        // the quality-manager box and "Purchase" managers the purchase box; users
                        // who are not section managers get none.
                        if (Login.CurrentUser.Section.SectionName == "QualityInput")
                        {
                            if (Login.CurrentUser.IsSectionManager)
                            {
                                ceApproveInputQuality.ReadOnly = false;
                            }
                        }
                        if (Login.CurrentUser.Section.SectionName == "Quality")
                        {
                            if (Login.CurrentUser.IsSectionManager)
                            {
                                ceApproveQualityManager.ReadOnly = false;
                            }
                        }
                        if (Login.CurrentUser.Section.SectionName == "Purchase")
                        {
                            if (Login.CurrentUser.IsSectionManager)
                            {
                                ceApprovePurchase.ReadOnly = false;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reloads the approval boxes and reapplies the column layout whenever the month changes,
        /// including the change made in the constructor.
        /// </summary>
        private void glueMonth_EditValueChanged(object sender, EventArgs e)
        {
            GridLookUpEdit gl = sender as GridLookUpEdit;

            // Runs first, so the editable state fits the new month before the boxes are loaded.
            CheckApproveAuthorities();

            if (glueMonth.EditValue != null)
            {
                if (glueMonth.EditValue.ToString() != "00")
                {
                    // Each box reads one REFNUM field of the GECOUST row with EVRAKNO '!TEDDEGONY'
                    // and KOD "period-month": for period P and month "03" the KOD is "P-03".
                    // REFNUM01 is purchase, REFNUM02 input quality and REFNUM03 quality manager.
                    // Rows[0] expects that row to exist. When a loaded value changes a box's
                    // state, its CheckedChanged handler runs and writes the same value back.
                    ceApprovePurchase.Checked = Convert.ToBoolean(dbt.Run_RunSQLQueryERP("SELECT convert(bit,REFNUM01) AS 'ONAY' FROM GECOUST WHERE EVRAKNO = '!TEDDEGONY' AND KOD = '" + DBTasks.ERPConnectionInformations.Period + "-" + glueMonth.EditValue.ToString() + "'", true).Rows[0]["ONAY"]);
                    ceApproveInputQuality.Checked = Convert.ToBoolean(dbt.Run_RunSQLQueryERP("SELECT convert(bit,REFNUM02) AS 'ONAY' FROM GECOUST WHERE EVRAKNO = '!TEDDEGONY' AND KOD = '" + DBTasks.ERPConnectionInformations.Period + "-" + glueMonth.EditValue.ToString() + "'", true).Rows[0]["ONAY"]);
                    ceApproveQualityManager.Checked = Convert.ToBoolean(dbt.Run_RunSQLQueryERP("SELECT convert(bit,REFNUM03) AS 'ONAY' FROM GECOUST WHERE EVRAKNO = '!TEDDEGONY' AND KOD = '" + DBTasks.ERPConnectionInformations.Period + "-" + glueMonth.EditValue.ToString() + "'", true).Rows[0]["ONAY"]);
                }
                else
                {
                    // The yearly view has no approval row; clearing the boxes raises their
                    // handlers, which leave the database alone for "00".
                    ceApproveInputQuality.Checked = false;
                    ceApprovePurchase.Checked = false;
                    ceApproveQualityManager.Checked = false;
                }

                #region View Configuration

                // Same layout as in btnFilter_Click; it only runs once a filter run has given the
                // grid columns.
                if (gvIXRARIA_SupplierEvaluation.Columns.Count > 0)
                {
                    // gl is the same editor as glueMonth, since only glueMonth is wired to this
                    // handler.
                    if (gl.EditValue.ToString() == "00")
                    {
                        foreach (GridColumn c in gvIXRARIA_SupplierEvaluation.Columns)
                        {
                            c.Caption = c.FieldName;
                            c.Caption = c.Caption.Replace("01-", "");
                            c.Caption = c.Caption.Replace("02-", "");
                            c.Caption = c.Caption.Replace("03-", "");
                            c.Caption = c.Caption.Replace("04-", "");
                            c.Caption = c.Caption.Replace("05-", "");
                            c.Caption = c.Caption.Replace("06-", "");
                            c.Caption = c.Caption.Replace("07-", "");
                            c.Caption = c.Caption.Replace("08-", "");
                            c.Caption = c.Caption.Replace("09-", "");
                            c.Caption = c.Caption.Replace("10-", "");
                            c.Caption = c.Caption.Replace("11-", "");
                            c.Caption = c.Caption.Replace("12-", "");

                            c.Caption = c.Caption.Replace("(01)", "(OCAK)");
                            c.Caption = c.Caption.Replace("(02)", "(ŞUBAT)");
                            c.Caption = c.Caption.Replace("(03)", "(MART)");
                            c.Caption = c.Caption.Replace("(04)", "(NİSAN)");
                            c.Caption = c.Caption.Replace("(05)", "(MAYIS)");
                            c.Caption = c.Caption.Replace("(06)", "(HAZİRAN)");
                            c.Caption = c.Caption.Replace("(07)", "(TEMMUZ)");
                            c.Caption = c.Caption.Replace("(08)", "(AĞUSTOS)");
                            c.Caption = c.Caption.Replace("(09)", "(EYLÜL)");
                            c.Caption = c.Caption.Replace("(10)", "(EKİM)");
                            c.Caption = c.Caption.Replace("(11)", "(KASIM)");
                            c.Caption = c.Caption.Replace("(12)", "(ARALIK)");

                            if (!(new string[] { "Tedarikçi Cari Hesap Kodu", "Tedarikçi Cari Hesap Adı", "Kontakt Kartı Var mı?" }.Contains(c.FieldName)))
                            {
                                if (c.FieldName.Contains("TEDARİKÇİ PERFORMANS SINIFI") || c.FieldName.Contains("ORTALAMA SINIF"))
                                {
                                    c.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                                }

                                if (c.FieldName.Contains("TOPLAM PUAN") || c.FieldName.Contains("ORTALAMA PUAN") || c.FieldName.Contains("ORTALAMA SINIF") || c.FieldName.Contains("TEDARİKÇİ PERFORMANS SINIFI"))
                                {
                                    c.Width = 143;
                                    c.Visible = true;
                                }
                                else
                                {
                                    c.Visible = false;
                                }

                            }

                            if (c.FieldName.Contains("PPM"))
                                c.Visible = false;

                        }

                        gvIXRARIA_SupplierEvaluation.Columns["Tedarikçi Cari Hesap Kodu"].VisibleIndex = 1;
                        gvIXRARIA_SupplierEvaluation.Columns["Tedarikçi Cari Hesap Adı"].VisibleIndex = 2;
                        gvIXRARIA_SupplierEvaluation.Columns["Kontakt Kartı Var mı?"].VisibleIndex = 3;

                        gvIXRARIA_SupplierEvaluation.Columns["08-TOPLAM PUAN (01)"].VisibleIndex = 4;
                        gvIXRARIA_SupplierEvaluation.Columns["09-TEDARİKÇİ PERFORMANS SINIFI (01)"].VisibleIndex = 5;
                        gvIXRARIA_SupplierEvaluation.Columns["08-TOPLAM PUAN (02)"].VisibleIndex = 6;
                        gvIXRARIA_SupplierEvaluation.Columns["09-TEDARİKÇİ PERFORMANS SINIFI (02)"].VisibleIndex = 7;
                        gvIXRARIA_SupplierEvaluation.Columns["08-TOPLAM PUAN (03)"].VisibleIndex = 8;
                        gvIXRARIA_SupplierEvaluation.Columns["09-TEDARİKÇİ PERFORMANS SINIFI (03)"].VisibleIndex = 9;
                        gvIXRARIA_SupplierEvaluation.Columns["08-TOPLAM PUAN (04)"].VisibleIndex = 10;
                        gvIXRARIA_SupplierEvaluation.Columns["09-TEDARİKÇİ PERFORMANS SINIFI (04)"].VisibleIndex = 11;
                        gvIXRARIA_SupplierEvaluation.Columns["08-TOPLAM PUAN (05)"].VisibleIndex = 12;
                        gvIXRARIA_SupplierEvaluation.Columns["09-TEDARİKÇİ PERFORMANS SINIFI (05)"].VisibleIndex = 13;
                        gvIXRARIA_SupplierEvaluation.Columns["08-TOPLAM PUAN (06)"].VisibleIndex = 14;
                        gvIXRARIA_SupplierEvaluation.Columns["09-TEDARİKÇİ PERFORMANS SINIFI (06)"].VisibleIndex = 15;
                        gvIXRARIA_SupplierEvaluation.Columns["08-TOPLAM PUAN (07)"].VisibleIndex = 16;
                        gvIXRARIA_SupplierEvaluation.Columns["09-TEDARİKÇİ PERFORMANS SINIFI (07)"].VisibleIndex = 17;
                        gvIXRARIA_SupplierEvaluation.Columns["08-TOPLAM PUAN (08)"].VisibleIndex = 18;
                        gvIXRARIA_SupplierEvaluation.Columns["09-TEDARİKÇİ PERFORMANS SINIFI (08)"].VisibleIndex = 19;
                        gvIXRARIA_SupplierEvaluation.Columns["08-TOPLAM PUAN (09)"].VisibleIndex = 20;
                        gvIXRARIA_SupplierEvaluation.Columns["09-TEDARİKÇİ PERFORMANS SINIFI (09)"].VisibleIndex = 21;
                        gvIXRARIA_SupplierEvaluation.Columns["08-TOPLAM PUAN (10)"].VisibleIndex = 22;
                        gvIXRARIA_SupplierEvaluation.Columns["09-TEDARİKÇİ PERFORMANS SINIFI (10)"].VisibleIndex = 23;
                        gvIXRARIA_SupplierEvaluation.Columns["08-TOPLAM PUAN (11)"].VisibleIndex = 24;
                        gvIXRARIA_SupplierEvaluation.Columns["09-TEDARİKÇİ PERFORMANS SINIFI (11)"].VisibleIndex = 25;
                        gvIXRARIA_SupplierEvaluation.Columns["08-TOPLAM PUAN (12)"].VisibleIndex = 26;
                        gvIXRARIA_SupplierEvaluation.Columns["09-TEDARİKÇİ PERFORMANS SINIFI (12)"].VisibleIndex = 27;

                        gvIXRARIA_SupplierEvaluation.Columns["10-ORTALAMA PUAN"].VisibleIndex = 28;
                        gvIXRARIA_SupplierEvaluation.Columns["11-ORTALAMA SINIF"].VisibleIndex = 29;

                        gvIXRARIA_SupplierEvaluation.Columns["12-ORTALAMA KALİTE"].VisibleIndex = 30;
                        gvIXRARIA_SupplierEvaluation.Columns["13-ORTALAMA HAT DURUŞU"].VisibleIndex = 31;
                        gvIXRARIA_SupplierEvaluation.Columns["14-ORTALAMA MİKTAR"].VisibleIndex = 32;
                        gvIXRARIA_SupplierEvaluation.Columns["15-ORTALAMA TERMİN"].VisibleIndex = 33;
                        gvIXRARIA_SupplierEvaluation.Columns["16-ORTALAMA BELGE"].VisibleIndex = 34;
                        gvIXRARIA_SupplierEvaluation.Columns["17-ORTALAMA DÖF"].VisibleIndex = 35;
                        gvIXRARIA_SupplierEvaluation.Columns["18-ORTALAMA NAVLUN"].VisibleIndex = 36;

                    }
                    else
                    {
                        // Month view, identical to the one in btnFilter_Click.
                        foreach (GridColumn c in gvIXRARIA_SupplierEvaluation.Columns)
                        {
                            c.Caption = c.FieldName;
                            c.Caption = c.Caption.Replace("01-", "");
                            c.Caption = c.Caption.Replace("02-", "");
                            c.Caption = c.Caption.Replace("03-", "");
                            c.Caption = c.Caption.Replace("04-", "");
                            c.Caption = c.Caption.Replace("05-", "");
                            c.Caption = c.Caption.Replace("06-", "");
                            c.Caption = c.Caption.Replace("07-", "");
                            c.Caption = c.Caption.Replace("08-", "");
                            c.Caption = c.Caption.Replace("09-", "");
                            c.Caption = c.Caption.Replace("10-", "");
                            c.Caption = c.Caption.Replace("11-", "");
                            c.Caption = c.Caption.Replace("12-", "");

                            c.Caption = c.Caption.Replace(" (01)", "");
                            c.Caption = c.Caption.Replace(" (02)", "");
                            c.Caption = c.Caption.Replace(" (03)", "");
                            c.Caption = c.Caption.Replace(" (04)", "");
                            c.Caption = c.Caption.Replace(" (05)", "");
                            c.Caption = c.Caption.Replace(" (06)", "");
                            c.Caption = c.Caption.Replace(" (07)", "");
                            c.Caption = c.Caption.Replace(" (08)", "");
                            c.Caption = c.Caption.Replace(" (09)", "");
                            c.Caption = c.Caption.Replace(" (10)", "");
                            c.Caption = c.Caption.Replace(" (11)", "");
                            c.Caption = c.Caption.Replace(" (12)", "");

                            if (!(new string[] { "Tedarikçi Cari Hesap Kodu", "Tedarikçi Cari Hesap Adı", "Kontakt Kartı Var mı?" }.Contains(c.FieldName)))
                            {
                                if (c.FieldName.Contains("TEDARİKÇİ PERFORMANS SINIFI") || c.FieldName.Contains("ORTALAMA SINIF"))
                                {
                                    c.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                                }

                                if (c.FieldName.Contains("(" + glueMonth.EditValue.ToString() + ")"))
                                {
                                    c.Width = 143;
                                    c.Visible = true;
                                }
                                else
                                {
                                    c.Visible = false;
                                }
                            }

                            if (c.FieldName.Contains("PPM"))
                                c.Visible = false;

                        }

                        gvIXRARIA_SupplierEvaluation.Columns["Tedarikçi Cari Hesap Kodu"].VisibleIndex = 1;
                        gvIXRARIA_SupplierEvaluation.Columns["Tedarikçi Cari Hesap Adı"].VisibleIndex = 2;
                        gvIXRARIA_SupplierEvaluation.Columns["Kontakt Kartı Var mı?"].VisibleIndex = 3;

                        // Same placement chain as in btnFilter_Click; the first matching text
                        // wins.
                        foreach (GridColumn c in gvIXRARIA_SupplierEvaluation.Columns)
                        {
                            if (c.Visible)
                            {
                                if (c.FieldName.Contains("E-Mail Gönderildi mi?"))
                                    c.VisibleIndex = 4;
                                else if (c.FieldName.Contains("TERMİN"))
                                    c.VisibleIndex = 5;
                                else if (c.FieldName.Contains("MİKTAR"))
                                    c.VisibleIndex = 6;
                                else if (c.FieldName.Contains("KALİTE"))
                                    c.VisibleIndex = 7;
                                else if (c.FieldName.Contains("HAT DURUŞU"))
                                    c.VisibleIndex = 8;
                                else if (c.FieldName.Contains("BELGE"))
                                    c.VisibleIndex = 9;
                                else if (c.FieldName.Contains("DÖF"))
                                    c.VisibleIndex = 10;
                                else if (c.FieldName.Contains("NAVLUN"))
                                    c.VisibleIndex = 11;
                                else if (c.FieldName.Contains("TOPLAM PUAN"))
                                    c.VisibleIndex = 12;
                                else if (c.FieldName.Contains("TEDARİKÇİ PERFORMANS SINIFI"))
                                    c.VisibleIndex = 13;
                            }
                        }
                    }

                }

                #endregion View Configuration
            }
        }

        /// <summary>
        /// Opens the card of the focused supplier row for viewing; nothing happens without a
        /// focused data row.
        /// </summary>
        private void btnPDF_Click(object sender, EventArgs e)
        {
            if (gvIXRARIA_SupplierEvaluation.FocusedRowHandle > -1)
            {
                CreatePdf(true, gvIXRARIA_SupplierEvaluation.FocusedRowHandle);
            }
        }

        /// <summary>
        /// Sends each checked supplier its card for the chosen month. The yearly view, no month or
        /// an empty grid end here without a message.
        /// </summary>
        private void btnMail_Click(object sender, EventArgs e)
        {
            if (glueMonth.EditValue == null)
                return;
            if (glueMonth.EditValue.ToString() == "00")
                return;
            if (gvIXRARIA_SupplierEvaluation.RowCount == 0)
                return;

            #region Mail

            #region Selected Rows Control

            // GetSelectedRows returns row handles. When rows were bulk-selected, SelectionChanged
            // has already dropped those without a contact card or already mailed this month.
            int[] slctdCells = gvIXRARIA_SupplierEvaluation.GetSelectedRows();

            if (slctdCells.Length == 0)
            {
                XtraMessageBox.Show("Mail Göndermek İstediğiniz Tedarikçileri Seçin.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            #endregion Selected Rows Control

            // The overlay stays up across all PDF exports and mails and is closed after the loop.
            IOverlaySplashScreenHandle ossHandle = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions() { BackColor = Color.Black });

            int i = 0;

            foreach (int slctdIndex in slctdCells)
            {
                // Writes this supplier's PDF to the shared folder under the same name that
                // mailFile builds below; the two names must stay in step.
                CreatePdf(false, slctdIndex);

                i++;

                #region Mail Composition

                DataRowView drView = gvIXRARIA_SupplierEvaluation.GetRow(slctdIndex) as DataRowView;
                DataRow drSlctdRow = drView.Row;

                #region Receiver Mail Address

                string CurrentMails = "";

                // Addresses come from the supplier's contact records whose MESLEK is 'TERMİN' and
                // whose first company mail is not blank, ordered by EVRAKNO.
                DataTable dt = dbt.Run_RunSQLQueryERP("SELECT LTRIM(RTRIM(SIRKET_EMAIL_1)) AS 'Mail' FROM KONTAKT0 K0 WHERE K0.SIRKET_CH_KODU = '" + drSlctdRow["Tedarikçi Cari Hesap Kodu"]?.ToString().Replace("'", "''") + "' AND MESLEK = 'TERMİN' AND LTRIM(RTRIM(SIRKET_EMAIL_1)) <> '' ORDER BY EVRAKNO; ", true);
                foreach(DataRow dr in dt.Rows)
                {
                    CurrentMails += dr["Mail"].ToString() + ";";
                }

                #endregion Receiver Mail Address

                string mailFile = "\\\\192.168.1.254\\dinamo\\TEDARİKÇİ DEĞERLENDİRME\\" + drSlctdRow["Tedarikçi Cari Hesap Kodu"]?.ToString() + " - TEDARİKÇİ DEĞERLENDİRME.pdf";

                // One recipient per returned row, taken from its first column, so a supplier with
                // no such contact gives an empty list.
                string[] Recipents = dt.Rows
                .OfType<DataRow>()
                .Select(k => k[0].ToString())
                .ToArray();

                string[] cc = new string[1];

                string[] attachmentFiles = new string[1];
                attachmentFiles[0] = mailFile;

                // Month name for the mail subject: "01" gives "OCAK" and so on, the same names the
                // yearly view uses in captions.
                string CurrentMonth = "";
                if (glueMonth.EditValue.ToString() == "01")
                    CurrentMonth = "OCAK";
                else if (glueMonth.EditValue.ToString() == "02")
                    CurrentMonth = "ŞUBAT";
                else if (glueMonth.EditValue.ToString() == "03")
                    CurrentMonth = "MART";
                else if (glueMonth.EditValue.ToString() == "04")
                    CurrentMonth = "NİSAN";
                else if (glueMonth.EditValue.ToString() == "05")
                    CurrentMonth = "MAYIS";
                else if (glueMonth.EditValue.ToString() == "06")
                    CurrentMonth = "HAZİRAN";
                else if (glueMonth.EditValue.ToString() == "07")
                    CurrentMonth = "TEMMUZ";
                else if (glueMonth.EditValue.ToString() == "08")
                    CurrentMonth = "AĞUSTOS";
                else if (glueMonth.EditValue.ToString() == "09")
                    CurrentMonth = "EYLÜL";
                else if (glueMonth.EditValue.ToString() == "10")
                    CurrentMonth = "EKİM";
                else if (glueMonth.EditValue.ToString() == "11")
                    CurrentMonth = "KASIM";
                else if (glueMonth.EditValue.ToString() == "12")
                    CurrentMonth = "ARALIK";

                string mailBody = "";

                // The flag is set in the grid row before the recipient check, so it turns true
                // even when no address was found. Only the mail and the log insert below depend on
                // having recipients.
                drSlctdRow["E-Mail Gönderildi mi? (" + glueMonth.EditValue.ToString() + ")"] = true;

                if (Recipents.Length > 0)
                {
                    // The subject is the month name, then " Ayı Tedarikçi Değerlendirmesi", then
                    // the supplier name in brackets. The body is empty and the PDF written above
                    // is attached.
                    uf.SendMail("smtp.mail.example", 465, true, "erp@mail.example", "SMTP_PASSWORD_PLACEHOLDER", "erp@mail.example", Recipents, cc, CurrentMonth + " Ayı Tedarikçi Değerlendirmesi (" + drSlctdRow["Tedarikçi Cari Hesap Adı"].ToString()+")", mailBody, attachmentFiles, false, null);

                    // Logs the send once per supplier, month and year: the insert runs only if no
                    // row with that CHKOD, AY and YIL exists, so a second mail in the same month
                    // adds nothing. Month "03" is stored as 3 and the period as an integer.
                    // LOGDATE is today's date with '-' replaced by '/', and LOGTIME is the time to
                    // the second.
                    dbt.Run_RunSQLQueryERP("if not exists ( select * from _TEDARIKCI_DEGERLENDIRME_MAIL WHERE CHKOD = '" + drSlctdRow["Tedarikçi Cari Hesap Kodu"].ToString().Replace("'", "''") + "' and AY = " + Convert.ToInt32(glueMonth.EditValue.ToString()).ToString() + " and YIL = " + Convert.ToInt32(DBTasks.ERPConnectionInformations.Period).ToString() + ") insert into _TEDARIKCI_DEGERLENDIRME_MAIL (CHKOD,AY,YIL,LOGDATE,LOGTIME) values ('" + drSlctdRow["Tedarikçi Cari Hesap Kodu"].ToString().Replace("'", "''") + "'," + Convert.ToInt32(glueMonth.EditValue.ToString()).ToString() + "," + Convert.ToInt32(DBTasks.ERPConnectionInformations.Period).ToString() + ",replace(CONVERT(date,GETDATE()),'-','/'),ltrim(rtrim(CONVERT(time(0),GETDATE()))))", true);
                }

                #endregion Mail Composition
            }

            // Selection is cleared after the loop, so the next send starts with nothing checked.
            gvIXRARIA_SupplierEvaluation.ClearSelection();

            DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(ossHandle);

            #endregion Mail
        }

        /// <summary>
        /// Keeps bulk selection to rows that can be mailed. In a month view, a Refresh change drops
        /// rows with no contact card or whose mail flag for that month is already true. Single-row
        /// Add changes are not filtered, and the yearly view is left alone.
        /// </summary>
        private void gvIXRARIA_SupplierEvaluation_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            var Grid = sender as GridView;

            if (glueMonth.EditValue == null)
                return;
            if (glueMonth.EditValue.ToString() == "00")
                return;

            #region Row Selection

            if (e.Action == CollectionChangeAction.Add)
            {
                #region Add
                #endregion Add
            }
            else if (e.Action == CollectionChangeAction.Refresh)
            {
                #region Refresh

                #region Selected Rows

                int[] slctdCells = gvIXRARIA_SupplierEvaluation.GetSelectedRows();

                foreach (int slRow in slctdCells)
                {
                    // The mail flag column is found by the chosen month, for "03" the field
                    // "E-Mail Gönderildi mi? (03)".
                    if (!Convert.ToBoolean(Grid.GetRowCellValue(slRow, "Kontakt Kartı Var mı?")) || Convert.ToBoolean(Grid.GetRowCellValue(slRow, "E-Mail Gönderildi mi? (" + glueMonth.EditValue.ToString() + ")")) == true)
                    {
                        Grid.UnselectRow(slRow);
                    }
                }

                #endregion Selected Rows

                #endregion Refresh
            }

            #endregion Row Selection
        }

        /// <summary>
        /// On a right-click over a data row, adds an item that opens the supplier's account card in
        /// the ERP module. On a per-month column it also adds "Detay", which opens the details form
        /// for that supplier and month.
        /// </summary>
        private void gvIXRARIA_SupplierEvaluation_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            var view = (GridView)sender;

            if (e.HitInfo.InRow)
            {
                if (e.MenuType == GridMenuType.Row)
                {
                    if (gvIXRARIA_SupplierEvaluation.FocusedRowHandle > -1)
                    {
                        // The supplier code is read when the menu opens; the month for "Detay" is
                        // read from the focused column when the item is clicked.
                        string Current = gvIXRARIA_SupplierEvaluation.GetRowCellValue(gvIXRARIA_SupplierEvaluation.FocusedRowHandle, "Tedarikçi Cari Hesap Kodu").ToString();

                        // Yearly view gives 1 January to 31 December of the period. A month such
                        // as "02" gives its first day to the last day from DaysInMonth for that
                        // year, so the 28th or 29th.
                        DateTime? BudgetBeginDate = null, BudgetEndDate = null;

                        if (glueMonth.EditValue != null)
                        {
                            if (glueMonth.EditValue.ToString() == "00")
                            {
                                BudgetBeginDate = new DateTime(Convert.ToInt32(DBTasks.ERPConnectionInformations.Period), 1, 1);
                                BudgetEndDate = new DateTime(Convert.ToInt32(DBTasks.ERPConnectionInformations.Period), 12, 31);
                            }
                            else
                            {
                                BudgetBeginDate = new DateTime(Convert.ToInt32(DBTasks.ERPConnectionInformations.Period), Convert.ToInt32(glueMonth.EditValue), 1);
                                BudgetEndDate = new DateTime(Convert.ToInt32(DBTasks.ERPConnectionInformations.Period), Convert.ToInt32(glueMonth.EditValue), DateTime.DaysInMonth(Convert.ToInt32(DBTasks.ERPConnectionInformations.Period), Convert.ToInt32(glueMonth.EditValue)));
                            }
                        }

                        // The last argument is the period converted to a number, minus one.
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Hesap Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Tedarikçi Cari Hesap Kodu", "CARI00", Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period)-1).ToString())));
                        // Only field names with brackets carry a month suffix, so "Detay" is
                        // offered only on those columns.
                        if (gvIXRARIA_SupplierEvaluation.FocusedColumn.FieldName.Contains("(") && gvIXRARIA_SupplierEvaluation.FocusedColumn.FieldName.Contains(")"))
                        {
                            DevExpress.Utils.Menu.DXMenuItem dxDetails = new DevExpress.Utils.Menu.DXMenuItem("Detay");
                            dxDetails.Click += (o, args) =>
                            {
                                int MonthValue = 0;
                                // Maps the "(MM)" suffix to 1 to 12: "08-TOPLAM PUAN (07)" gives
                                // 7. A bracketed name without such a suffix leaves 0.
                                if (gvIXRARIA_SupplierEvaluation.FocusedColumn.FieldName.Contains("(01)")) MonthValue = 1;
                                else if (gvIXRARIA_SupplierEvaluation.FocusedColumn.FieldName.Contains("(02)")) MonthValue = 2;
                                else if (gvIXRARIA_SupplierEvaluation.FocusedColumn.FieldName.Contains("(03)")) MonthValue = 3;
                                else if (gvIXRARIA_SupplierEvaluation.FocusedColumn.FieldName.Contains("(04)")) MonthValue = 4;
                                else if (gvIXRARIA_SupplierEvaluation.FocusedColumn.FieldName.Contains("(05)")) MonthValue = 5;
                                else if (gvIXRARIA_SupplierEvaluation.FocusedColumn.FieldName.Contains("(06)")) MonthValue = 6;
                                else if (gvIXRARIA_SupplierEvaluation.FocusedColumn.FieldName.Contains("(07)")) MonthValue = 7;
                                else if (gvIXRARIA_SupplierEvaluation.FocusedColumn.FieldName.Contains("(08)")) MonthValue = 8;
                                else if (gvIXRARIA_SupplierEvaluation.FocusedColumn.FieldName.Contains("(09)")) MonthValue = 9;
                                else if (gvIXRARIA_SupplierEvaluation.FocusedColumn.FieldName.Contains("(10)")) MonthValue = 10;
                                else if (gvIXRARIA_SupplierEvaluation.FocusedColumn.FieldName.Contains("(11)")) MonthValue = 11;
                                else if (gvIXRARIA_SupplierEvaluation.FocusedColumn.FieldName.Contains("(12)")) MonthValue = 12;

                                new FormsIXRARIA_SupplierEvaluation.IXRARIA_SupplierEvaluation_Details(Current, MonthValue).ShowDialog();
                            };
                            e.Menu.Items.Add(dxDetails);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Turns the purchase box green when checked and saves it as REFNUM01 = 1 or 0 on the
        /// month's GECOUST row; in the yearly view only the colours change. Which users can change
        /// it is set by CheckApproveAuthorities through ReadOnly.
        /// </summary>
        private void ceApprovePurchase_CheckedChanged(object sender, EventArgs e)
        {
            CheckEdit ce = sender as CheckEdit;
            if (ce.Checked)
            {
                ce.BackColor = Color.DarkGreen;
                ce.ForeColor = Color.White;
                if (glueMonth.EditValue != null)
                {
                    if (glueMonth.EditValue.ToString() != "00")
                    {
                        dbt.Run_RunSQLQueryERP("update GECOUST SET REFNUM01 = 1 WHERE EVRAKNO = '!TEDDEGONY' AND KOD = '" + DBTasks.ERPConnectionInformations.Period + "-" + glueMonth.EditValue.ToString() + "'", true);
                    }
                }
            }
            else
            {
                ce.BackColor = Color.Transparent;
                ce.ForeColor = Color.Black;
                if (glueMonth.EditValue != null)
                {
                    if (glueMonth.EditValue.ToString() != "00")
                    {
                        dbt.Run_RunSQLQueryERP("update GECOUST SET REFNUM01 = 0 WHERE EVRAKNO = '!TEDDEGONY' AND KOD = '" + DBTasks.ERPConnectionInformations.Period + "-" + glueMonth.EditValue.ToString() + "'", true);
                    }
                }
            }
        }

        /// <summary>
        /// Same as the purchase box, but stores the input-quality approval in REFNUM02, the field
        /// glueMonth_EditValueChanged reads it from.
        /// </summary>
        private void ceApproveInputQuality_CheckedChanged(object sender, EventArgs e)
        {
            CheckEdit ce = sender as CheckEdit;
            if (ce.Checked)
            {
                ce.BackColor = Color.DarkGreen;
                ce.ForeColor = Color.White;
                if (glueMonth.EditValue != null)
                {
                    if (glueMonth.EditValue.ToString() != "00")
                    {
                        dbt.Run_RunSQLQueryERP("update GECOUST SET REFNUM02 = 1 WHERE EVRAKNO = '!TEDDEGONY' AND KOD = '" + DBTasks.ERPConnectionInformations.Period + "-" + glueMonth.EditValue.ToString() + "'", true);
                    }
                }
            }
            else
            {
                ce.BackColor = Color.Transparent;
                ce.ForeColor = Color.Black;
                if (glueMonth.EditValue != null)
                {
                    if (glueMonth.EditValue.ToString() != "00")
                    {
                        dbt.Run_RunSQLQueryERP("update GECOUST SET REFNUM02 = 0 WHERE EVRAKNO = '!TEDDEGONY' AND KOD = '" + DBTasks.ERPConnectionInformations.Period + "-" + glueMonth.EditValue.ToString() + "'", true);
                    }
                }
            }
        }

        /// <summary>
        /// Same as the purchase box, but stores the quality-manager approval in REFNUM03, the field
        /// glueMonth_EditValueChanged reads it from.
        /// </summary>
        private void ceApproveQualityManager_CheckedChanged(object sender, EventArgs e)
        {
            CheckEdit ce = sender as CheckEdit;
            if (ce.Checked)
            {
                ce.BackColor = Color.DarkGreen;
                ce.ForeColor = Color.White;
                if (glueMonth.EditValue != null)
                {
                    if (glueMonth.EditValue.ToString() != "00")
                    {
                        dbt.Run_RunSQLQueryERP("update GECOUST SET REFNUM03 = 1 WHERE EVRAKNO = '!TEDDEGONY' AND KOD = '" + DBTasks.ERPConnectionInformations.Period + "-" + glueMonth.EditValue.ToString() + "'", true);
                    }
                }
            }
            else
            {
                ce.BackColor = Color.Transparent;
                ce.ForeColor = Color.Black;
                if (glueMonth.EditValue != null)
                {
                    if (glueMonth.EditValue.ToString() != "00")
                    {
                        dbt.Run_RunSQLQueryERP("update GECOUST SET REFNUM03 = 0 WHERE EVRAKNO = '!TEDDEGONY' AND KOD = '" + DBTasks.ERPConnectionInformations.Period + "-" + glueMonth.EditValue.ToString() + "'", true);
                    }
                }
            }
        }

        private void chartControl1_CustomDrawSeriesPoint(object sender, CustomDrawSeriesPointEventArgs e)
        {

        }

        #endregion Events

        #region Methods

        /// <summary>
        /// Builds the performance card of the supplier on the grid row (the report of the logged-in
        /// company, GALDATRA's own layout or DIZAYN's): the month points and classes with the
        /// averages as totals, the month figures of the procedure's second table, and the month
        /// total points with their average ("Ort.") as the chart. With show the card opens;
        /// without, it is written to the mail folder that btnMail_Click attaches it from.
        /// </summary>
        private void CreatePdf(bool show, int rowHandle)
        {
            // GetDataRow turns the grid handle into its dtMain row, so the card follows the row
            // the user sees.
            DataRow drRow = gvIXRARIA_SupplierEvaluation.GetDataRow(rowHandle);
            string Current = drRow["Tedarikçi Cari Hesap Kodu"].ToString();
            // The ERP period serves as the calendar year for month names and the date range.
            int Year = Convert.ToInt32(DBTasks.ERPConnectionInformations.Period);
            // The yearly view "00" gives the whole year.
            int Month = Convert.ToInt32(glueMonth.EditValue);
            if (Month == 0) Month = 12;

            // Rows in the report's order, each with the average column as its total.
            string[] Points = { "01-KALİTE", "02-HAT DURUŞU", "03-MİKTAR", "04-TERMİN", "05-BELGE", "06-DÖF", "07-NAVLUN", "08-TOPLAM PUAN", "09-TEDARİKÇİ PERFORMANS SINIFI" };
            // The two arrays must keep the same length and order, since Averages[r] is read as the
            // total of Points[r].
            string[] Averages = { "12-ORTALAMA KALİTE", "13-ORTALAMA HAT DURUŞU", "14-ORTALAMA MİKTAR", "15-ORTALAMA TERMİN", "16-ORTALAMA BELGE", "17-ORTALAMA DÖF", "18-ORTALAMA NAVLUN", "10-ORTALAMA PUAN", "11-ORTALAMA SINIF" };
            // Cleared on each call because the table is a field reused by every card.
            dtPerformance.Rows.Clear();
            for (int r = 0; r < Points.Length; r++)
            {
                DataRow drPerformance = dtPerformance.NewRow();
                for (int m = 1; m <= 12; m++)
                    drPerformance[m.ToString()] = drRow[Points[r] + " (" + m.ToString("00") + ")"];
                drPerformance["Toplam"] = drRow[Averages[r]];
                dtPerformance.Rows.Add(drPerformance);
            }

            // Clone copies only the schema; the supplier's rows are then imported, with quotes in
            // the code doubled for the filter expression.
            dtInfo = dtDetails.Clone();
            foreach (DataRow drDetail in dtDetails.Select("[Tedarikçi Cari Hesap Kodu] = '" + Current.Replace("'", "''") + "'"))
                dtInfo.ImportRow(drDetail);

            // An empty average counts as 0 for the chart bar and the report.
            double AverageScore = drRow["10-ORTALAMA PUAN"] == DBNull.Value ? 0 : Convert.ToDouble(drRow["10-ORTALAMA PUAN"]);
            dtChart.Rows.Clear();
            // One bar per month from 1 to Month, labelled with the tr-TR month name, with empty
            // totals as 0. A 13th row "Ort." carries the average, so Month 3 gives four bars.
            for (int m = 1; m <= Month; m++)
            {
                object Total = drRow["08-TOPLAM PUAN (" + m.ToString("00") + ")"];
                dtChart.Rows.Add(m, new DateTime(Year, m, 1).ToString("MMMM", new System.Globalization.CultureInfo("tr-TR")), Total == DBNull.Value ? 0 : Convert.ToDouble(Total));
            }
            dtChart.Rows.Add(13, "Ort.", AverageScore);
            // The form's hidden chart control is rebuilt from dtChart and handed to the report.
            chartControl1.Series.Clear();
            Series series = new Series("TOPLAM PUAN", ViewType.Bar);
            foreach (DataRow drChart in dtChart.Rows)
                series.Points.Add(new SeriesPoint(drChart["Ay"], Convert.ToDouble(drChart["Oran"])));
            chartControl1.Series.Add(series);

            // The range runs from 1 January to the last day of Month in dd.MM.yyyy form; in the
            // yearly view it ends on 31 December.
            string StartDate = new DateTime(Year, 1, 1).ToString("dd.MM.yyyy");
            string EndDate = new DateTime(Year, Month, DateTime.DaysInMonth(Year, Month)).ToString("dd.MM.yyyy");
            DevExpress.XtraReports.UI.XtraReport report;
            // The company name checked here selects its own report class; every other company gets
            // the other report, with the same arguments.
            if (Login.CurrentCompany.CompanyName == "GALDATRA")
                report = new FormsGALDATRA_SupplierEvaluation.xrpGALDATRA_SupplierEvaluation(dtPerformance, dtInfo, chartControl1, Current, StartDate, EndDate, AverageScore, drRow["11-ORTALAMA SINIF"].ToString(), Month);
            else
                report = new FormsDIZAYN_SupplierEvaluation.xrpDIZAYN_SupplierEvaluation(dtPerformance, dtInfo, chartControl1, Current, StartDate, EndDate, AverageScore, drRow["11-ORTALAMA SINIF"].ToString(), Month);

            // Viewing writes to the user's temp folder; mailing writes to the shared folder. Both
            // names end in "<code> - TEDARİKÇİ DEĞERLENDİRME.pdf".
            string file = show ? System.IO.Path.Combine(System.IO.Path.GetTempPath(), Current + " - TEDARİKÇİ DEĞERLENDİRME.pdf")
                : "\\\\192.168.1.254\\dinamo\\TEDARİKÇİ DEĞERLENDİRME\\" + Current + " - TEDARİKÇİ DEĞERLENDİRME.pdf";
            report.ExportToPdf(file);
            // The viewer opens modally, so CreatePdf returns only after it is closed.
            if (show)
                new DocumentViewer(file).ShowDialog();
        }

        #endregion Methods
    }
}
