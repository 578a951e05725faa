/*
 * Shows purchase transactions for a supplier range, a stock-code range and a date range, and
 * builds three summary tables from the rows shown. The constructors fill the lookup editors and
 * set a default date window of three calendar years ending with the ERP period year.
 * btnFilter_Click calls DBTasks, binds the result to the details grid and formats its numeric
 * columns. Focusing a row fills the detail labels and the stock picture, and right-clicking a row
 * opens a menu of related ERP modules and forms. The daily, monthly and stock summaries read the
 * grid rows, spread the totals into per-year columns and open them in a modal summary form.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSplashScreen;
using Pelroto.Classes;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Pelroto.Forms.Sections.Purchase
{
    public partial class DIZAYN_PurchaseTransactions : CustomXtraForm
    {
        /// <summary>
        /// F1 with no modifier key opens the Help dialog for this form's Name. The key still goes
        /// on to the base class afterwards, so other dialog-key handling is unchanged.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (ModifierKeys == Keys.None && keyData == Keys.F1) { Help hlp = new Help(Name); hlp.ShowDialog(); } return base.ProcessDialogKey(keyData);
        }
        /// <summary>
        /// Data access helper. It supplies the lookup lists and the purchase-transaction query.
        /// </summary>
        DBTasks dbt = new DBTasks();
        UsefulFunctions uf = new UsefulFunctions();
        /// <summary>
        /// Holds the table from the last filter run, which is also the details grid's data source.
        /// It is replaced on each filter run.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// Default constructor. It sets the date window and fills all four lookups, but selects no
        /// supplier or stock, so a filter run uses the open-ended defaults in btnFilter_Click.
        /// </summary>
        public DIZAYN_PurchaseTransactions()
        {
            InitializeComponent();
            // The period is parsed as a year number. Period 2024 gives 2022-01-01 to 2024-12-31,
            // the same three years that the Year0/Year1/Year2 summary columns cover.
            deDate1.EditValue = new DateTime(Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - 2, 1, 1);
            deDate2.EditValue = new DateTime(Convert.ToInt32(DBTasks.ERPConnectionInformations.Period), 12, 31);

            // The data source is cleared before it is set, so the lookup rebinds to a newly
            // fetched list. Each lookup gets its own fetched list.
            glueStock1.Properties.DataSource = null;
            glueStock1.Properties.DataSource = dbt.List_GetStockList();
            uf.PrepareGridLookUpEdit(glueStock1, "Stok Kodu", "Stok Kodu");
            glueStock2.Properties.DataSource = null;
            glueStock2.Properties.DataSource = dbt.List_GetStockList();
            uf.PrepareGridLookUpEdit(glueStock2, "Stok Kodu", "Stok Kodu");

            glueCurrent1.Properties.DataSource = dbt.List_GetCurrentList();
            uf.PrepareGridLookUpEdit(glueCurrent1, "Cari Hesap Kodu", "Cari Hesap Kodu");
            glueCurrent2.Properties.DataSource = null;
            glueCurrent2.Properties.DataSource = dbt.List_GetCurrentList();
            uf.PrepareGridLookUpEdit(glueCurrent2, "Cari Hesap Kodu", "Cari Hesap Kodu");

        }
        /// <summary>
        /// Does the same setup as the default constructor, then preselects one supplier and one
        /// stock code. This lets other screens open the form already narrowed to a pair.
        /// </summary>
        public DIZAYN_PurchaseTransactions(string Current, string Stock)
        {
            InitializeComponent();
            deDate1.EditValue = new DateTime(Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - 2, 1, 1);
            deDate2.EditValue = new DateTime(Convert.ToInt32(DBTasks.ERPConnectionInformations.Period), 12, 31);

            glueStock1.Properties.DataSource = null;
            glueStock1.Properties.DataSource = dbt.List_GetStockList();
            uf.PrepareGridLookUpEdit(glueStock1, "Stok Kodu", "Stok Kodu");
            glueStock2.Properties.DataSource = null;
            glueStock2.Properties.DataSource = dbt.List_GetStockList();
            uf.PrepareGridLookUpEdit(glueStock2, "Stok Kodu", "Stok Kodu");

            glueCurrent1.Properties.DataSource = dbt.List_GetCurrentList();
            uf.PrepareGridLookUpEdit(glueCurrent1, "Cari Hesap Kodu", "Cari Hesap Kodu");
            glueCurrent2.Properties.DataSource = null;
            glueCurrent2.Properties.DataSource = dbt.List_GetCurrentList();
            uf.PrepareGridLookUpEdit(glueCurrent2, "Cari Hesap Kodu", "Cari Hesap Kodu");

            // Both ends of each range get the same code, so a filter run sends that code as both
            // the lower and the upper bound.
            glueCurrent1.EditValue = Current;
            glueCurrent2.EditValue = Current;
            glueStock1.EditValue = Stock;
            glueStock2.EditValue = Stock;
        }

        /// <summary>
        /// Reads the range editors, fills in defaults for empty ends, runs the query, rebinds the
        /// grid and formats the numeric columns while an overlay covers the form.
        /// </summary>
        private void btnFilter_Click(object sender, EventArgs e)
        {
            // Dims the form with a black overlay while the query runs. The matching close call is
            // the last step of this handler.
            IOverlaySplashScreenHandle handle = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions() { BackColor = Color.Black });

            string Date1 = "";
            string Date2 = "";
            string Stock1 = "";
            // The upper bounds start as "ZZZ" and the lower bounds as empty strings, so an unset
            // range is open on both sides when compared as text.
            string Stock2 = "ZZZ";
            string Current1 = "";
            string Current2 = "ZZZ";

            // The lookups start with EditValue "" rather than null, so these lines usually copy an
            // empty string. The empty-string checks further down catch that case.
            if (glueStock1.EditValue != null) Stock1 = Convert.ToString(glueStock1.EditValue).ToString();
            if (glueStock2.EditValue != null) Stock2 = Convert.ToString(glueStock2.EditValue).ToString();
            if (glueCurrent1.EditValue != null) Current1 = Convert.ToString(glueCurrent1.EditValue).ToString();
            if (glueCurrent2.EditValue != null) Current2 = Convert.ToString(glueCurrent2.EditValue).ToString();
            // Dates are sent as yyyy/MM/dd text. For example, 2022-01-01 becomes "2022/01/01".
            if (deDate1.EditValue != null) Date1 = Convert.ToDateTime(deDate1.EditValue).ToString("yyyy-MM-dd").Replace("-", "/");
            if (deDate2.EditValue != null) Date2 = Convert.ToDateTime(deDate2.EditValue).ToString("yyyy-MM-dd").Replace("-", "/");




            // An upper bound that is still empty goes back to "ZZZ", so clearing the second lookup
            // keeps the range open instead of matching nothing.
            if (Stock2 == "") Stock2 = "ZZZ";
            if (Current2 == "") Current2 = "ZZZ";
            // A cleared date editor falls back to the same three-year window the constructors set.
            if (Date1 == "") Date1 = new DateTime(Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - 2, 1, 1).ToString("yyyy-MM-dd").Replace("-", "/");
            if (Date2 == "") Date2 = new DateTime(Convert.ToInt32(DBTasks.ERPConnectionInformations.Period), 12, 31).ToString("yyyy-MM-dd").Replace("-", "/");

            dt = dbt.Purchase_IXRARIA_PurchaseTransactions(Stock1, Stock2, Current1, Current2, Date1, Date2);
            // Clears the read-only flag on every column of the result so that grid cells bound to
            // it can be changed.
            foreach (DataColumn col in dt.Columns)
                col.ReadOnly = false;

            // The data source is detached and the old columns are cleared first, so binding the
            // new table creates columns that match its schema instead of keeping those of the
            // previous run.
            gcPurchaseAnalysisDetails.DataSource = null;
            gvPurchaseAnalysisDetails.Columns.Clear();
            gcPurchaseAnalysisDetails.DataSource = dt;
            // Applies the current user's grid settings before the column formatting below, so the
            // formats and footer sums set here are applied on top of them.
            uf.PrepareGrid(Login.CurrentUser, gcPurchaseAnalysisDetails);
            gvPurchaseAnalysisDetails.OptionsView.ShowFooter = true;
            // Column formatting runs only when rows came back. It expects the result to contain
            // the column that is hidden next.
            if (gvPurchaseAnalysisDetails.DataRowCount > 0)
            {
                gvPurchaseAnalysisDetails.Columns["Ürün Ağacı No"].Visible = false;
                for (int i = 0; i <= (gvPurchaseAnalysisDetails.Columns.Count - 1); i++)
                {
                    // Only columns whose type is double are formatted. Integer or decimal columns
                    // keep the grid's default display.
                    if (gvPurchaseAnalysisDetails.Columns[i].ColumnType.ToString() == "System.Double")
                    {
                        // The name tests run in order and the first match wins. A field named with
                        // both "Miktar" and "Tutar" gets the Miktar branch, but both branches use
                        // two decimals and a footer sum anyway.
                        if (gvPurchaseAnalysisDetails.Columns[i].FieldName.Contains("Miktar"))
                        {
                            uf.NumericColumn(gvPurchaseAnalysisDetails, gvPurchaseAnalysisDetails.Columns[i].FieldName, "{0:n2}");
                            uf.NumericColumnSummary(gvPurchaseAnalysisDetails, gvPurchaseAnalysisDetails.Columns[i].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                        }
                        else if (gvPurchaseAnalysisDetails.Columns[i].FieldName.Contains("Ağırlık"))
                        {
                            uf.NumericColumn(gvPurchaseAnalysisDetails, gvPurchaseAnalysisDetails.Columns[i].FieldName, "{0:n2}");
                            uf.NumericColumnSummary(gvPurchaseAnalysisDetails, gvPurchaseAnalysisDetails.Columns[i].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                        }
                        else if (gvPurchaseAnalysisDetails.Columns[i].FieldName.Contains("Fiyat"))
                        {
                            // Price columns get four decimals and no footer sum, because summing
                            // unit prices has no meaning. Rate columns below also get no sum.
                            uf.NumericColumn(gvPurchaseAnalysisDetails, gvPurchaseAnalysisDetails.Columns[i].FieldName, "{0:n4}");
                        }
                        else if (gvPurchaseAnalysisDetails.Columns[i].FieldName.Contains("Kur"))
                        {
                            uf.NumericColumn(gvPurchaseAnalysisDetails, gvPurchaseAnalysisDetails.Columns[i].FieldName, "{0:n2}");
                        }
                        else if (gvPurchaseAnalysisDetails.Columns[i].FieldName.Contains("Tutar"))
                        {
                            uf.NumericColumn(gvPurchaseAnalysisDetails, gvPurchaseAnalysisDetails.Columns[i].FieldName, "{0:n2}");
                            uf.NumericColumnSummary(gvPurchaseAnalysisDetails, gvPurchaseAnalysisDetails.Columns[i].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                        }
                    }
                }
            }


            // Removes the overlay shown at the start of the handler.
            SplashScreenManager.CloseOverlayForm(handle);
        }

        /// <summary>
        /// Copies the focused row's stock, supplier and code values into the detail labels, which
        /// the designer starts hidden, and loads the stock picture into peStock.
        /// </summary>
        private void gvPurchaseAnalysisDetails_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            GridView view = sender as GridView;

            // Negative handles cover the case where no data row is focused, so nothing is updated
            // then.
            if (e.FocusedRowHandle > -1)
            {
                string StockCode = view.GetRowCellValue(e.FocusedRowHandle, "Stok Kodu").ToString();
                string StockName = view.GetRowCellValue(e.FocusedRowHandle, "Stok Adı").ToString();
                string Current = view.GetRowCellValue(e.FocusedRowHandle, "Tedarikçi Cari Hesap Adı").ToString();
                string ProductTreeNo = "";
                string CurrentStockCode = "";
                // Only these two cells are checked for DBNull. Both are left as empty strings when
                // the database has no value.
                if (view.GetRowCellValue(e.FocusedRowHandle, "Tedarikçi Stok Kodu") != DBNull.Value) CurrentStockCode = view.GetRowCellValue(e.FocusedRowHandle, "Tedarikçi Stok Kodu").ToString();
                if (view.GetRowCellValue(e.FocusedRowHandle, "Ürün Ağacı No") != DBNull.Value) ProductTreeNo = view.GetRowCellValue(e.FocusedRowHandle, "Ürün Ağacı No").ToString();

                // All three pictures are cleared first, so a row without an image file does not
                // keep showing the previous row's picture. Only peStock is filled again below.
                peStock.Image = null;
                peStock2.Image = null;
                peStock3.Image = null;
                if (!String.IsNullOrWhiteSpace(StockCode))
                {
                    // The picture is looked up as a .jpg file named after the stock code in a
                    // folder on a network share. A missing file leaves peStock empty.
                    if (File.Exists(@"\\192.168.1.254\dinamo\MAMUL RESİMLERİ\" + StockCode + ".jpg"))
                    {
                        using (Bitmap bm = new Bitmap(@"\\192.168.1.254\dinamo\MAMUL RESİMLERİ\" + StockCode + ".jpg"))
                        {
                            // The picture is drawn into a new in-memory bitmap, so the image shown
                            // does not depend on the file-backed bitmap that the using block
                            // disposes.
                            Image im = (Image)new Bitmap(bm);

                            peStock.Image = im;
                        }
                    }
                }



                // The labels are updated even when no picture was found.
                lblsStockCode.Text = StockCode;
                lblStockName.Text = StockName;
                lblCurrentName.Text = Current;
                lblProductTreeNo.Text = ProductTreeNo;
                lblCurrentStockCode.Text = CurrentStockCode;
            }
        }

        /// <summary>
        /// A left double-click on a picture that holds an image opens it in a modal
        /// LargePictureForm. An empty picture is ignored.
        /// </summary>
        private void peStock_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            PictureEdit view = sender as PictureEdit;
            if (e.Button == MouseButtons.Left)
            {
                if (view != null)
                {
                    if (view.Image != null)
                    {
                        LargePictureForm frm = new LargePictureForm(view.Image);
                        frm.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// Sizes the form to 85% of the primary screen's working area. If AccessibleDescription is
        /// "copy", it also runs the filter at once and applies the user's skin.
        /// </summary>
        private void DIZAYN_PurchaseTransactions_Load(object sender, EventArgs e)
        {
            StartPosition = FormStartPosition.Manual;
            Location = Location;
            // The height is cut by 15%, rounded to an integer. A 1080-pixel working area gives
            // 1080 - 162 = 918. A 1920-pixel width likewise gives 1632.
            Height = Screen.PrimaryScreen.WorkingArea.Height - Convert.ToInt32(Screen.PrimaryScreen.WorkingArea.Height * 0.15);
            Width = Screen.PrimaryScreen.WorkingArea.Width - Convert.ToInt32(Screen.PrimaryScreen.WorkingArea.Width * 0.15);

            // The filter runs here, after the constructor has preset the lookups, so a copy opened
            // with supplier and stock arguments shows its rows at once.
            if (AccessibleDescription == "copy")
            {
                btnFilter.PerformClick();

                LookAndFeel.UseDefaultLookAndFeel = false;
                // Uses the user's sub skin when one is set, and "DevExpress Style" otherwise.
                if (!String.IsNullOrWhiteSpace(Login.CurrentUser.LookAndFeelStyleSub))
                    LookAndFeel.SetSkinStyle(Login.CurrentUser.LookAndFeelStyleSub);
                else
                    LookAndFeel.SetSkinStyle("DevExpress Style");
            }

        }


        /// <summary>
        /// Adds the row context menu only when the right-click lands on a row, the menu is a row
        /// menu and a row is focused.
        /// </summary>
        private void gvPurchaseAnalysisDetails_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;

            if (e.HitInfo.InRow)
            {
                if (e.MenuType == GridMenuType.Row)
                {
                    if (view.FocusedRowHandle > -1)
                    {
                        string ProductNo = view.GetRowCellValue(view.FocusedRowHandle, "Ürün Ağacı No").ToString();
                        // These codes are read when the menu opens. The form-opening items use
                        // these captured values, even if focus moves before an item is clicked.
                        string Stock = view.GetRowCellValue(view.FocusedRowHandle, "Stok Kodu").ToString();
                        string Current = view.GetRowCellValue(view.FocusedRowHandle, "Tedarikçi Cari Hesap Kodu").ToString();

                        // The first four items start the ERP runner under the company's ERP
                        // ApplicationPath. Each passes a module code, the company name, the
                        // period, the view and the grid column whose value the module should open.
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Stok Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Stok Kodu", "STOK00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Ürün Ağacı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Ürün Ağacı No", "BOMU01", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Faturası", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Fatura No", "STOK74", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Hesap Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Tedarikçi Cari Hesap Kodu", "CARI00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));
                        // The remaining items open other report forms through UsefulFunctions,
                        // passing the captured supplier and stock codes. The two extract items
                        // differ only in their boolean flag.
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Siparişleri", (subsender, sube) => uf.DIZAYN_PurchaseOrders(subsender, sube, Current, Stock)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Siparişleri", (subsender, sube) => uf.DIZAYN_SalesOrders(subsender, sube, Current, Stock)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Hareketleri", (subsender, sube) => uf.DIZAYN_SalesTransactions(subsender, sube, Current, Stock)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Ekstre", (subsender, sube) => uf.DIZAYN_CurrentExtract(subsender, sube, Current, false)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Kontakt Kartları", (subsender, sube) => uf.DIZAYN_ContactCards(subsender, sube, Current, Current, null, null)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Önceki Yıl Cari Hesap Ekstresi", (subsender, sube) => uf.DIZAYN_CurrentExtract(subsender, sube, Current, true)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Nerede Kullanılıyor?", (subsender, sube) => uf.DIZAYN_UsingWhere(subsender, sube, Stock)));
                    }
                }
            }
        }

        /// <summary>
        /// Same behaviour as peStock_MouseDoubleClick, for the second picture.
        /// </summary>
        private void peStock2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            PictureEdit view = sender as PictureEdit;
            if (e.Button == MouseButtons.Left)
            {
                if (view != null)
                {
                    if (view.Image != null)
                    {
                        LargePictureForm frm = new LargePictureForm(view.Image);
                        frm.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// Same behaviour as peStock_MouseDoubleClick, for the third picture.
        /// </summary>
        private void peStock3_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            PictureEdit view = sender as PictureEdit;
            if (e.Button == MouseButtons.Left)
            {
                if (view != null)
                {
                    if (view.Image != null)
                    {
                        LargePictureForm frm = new LargePictureForm(view.Image);
                        frm.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// Builds a table of daily TL and EURO totals for the rows in the grid. Each row is keyed
        /// by month-day, with one column per year offset from the period, and the table is shown in
        /// a summary form.
        /// </summary>
        private void btnDailiySummary_Click(object sender, EventArgs e)
        {

            if (gvPurchaseAnalysisDetails.DataRowCount == 0)
                return;

            // These columns are needed. The NewRow call in the lambda runs while CopyToDataTable
            // enumerates, before the assignment replaces this variable, so the grouped rows take
            // this schema.
            DataTable dtTempSummary = new DataTable();
            dtTempSummary.Columns.Add("Tarih", typeof(DateTime));
            dtTempSummary.Columns.Add("TL", typeof(double));
            dtTempSummary.Columns.Add("EURO", typeof(double));
            // The first pass groups grid rows by full date, so each calendar day becomes one row
            // with its summed amounts.
            dtTempSummary = uf.GetDataTable(gvPurchaseAnalysisDetails).AsEnumerable()
             .GroupBy(r => new { Col1 = Convert.ToDateTime(r["Tarih"]) })
             .Select(g =>
             {
                 var row = dtTempSummary.NewRow();
                 row["Tarih"] = g.Key.Col1;
                 // Summing double? skips nulls and gives 0 when every value in the group is null,
                 // so an empty amount column becomes 0 here.
                 row["TL"] = g.Sum(r => r.Field<double?>("TL Toplam Tutar"));
                 row["EURO"] = g.Sum(r => r.Field<double?>("EURO Toplam Tutar"));
                 return row;
             })
             .CopyToDataTable();


            // Keeps Tarih as month-day text and the month number and name alongside it. It has
            // three TL and three EURO columns, for offsets 0, 1 and 2 years before the period.
            DataTable dtSummary = new DataTable();
            dtSummary.Columns.Add("Tarih");
            dtSummary.Columns.Add("Ay No", typeof(int));
            dtSummary.Columns.Add("Ay");
            dtSummary.Columns.Add("Year0TL", typeof(double));
            dtSummary.Columns.Add("Year1TL", typeof(double));
            dtSummary.Columns.Add("Year2TL", typeof(double));
            dtSummary.Columns.Add("Year0EURO", typeof(double));
            dtSummary.Columns.Add("Year1EURO", typeof(double));
            dtSummary.Columns.Add("Year2EURO", typeof(double));

            for (int i = 0; i < dtTempSummary.Rows.Count; i++)
            {
                if (!dtSummary.Columns.Contains("Year" + (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - Convert.ToDateTime(dtTempSummary.Rows[i]["Tarih"]).Year).ToString() + "TL")) continue;
                DataRow dr = dtSummary.NewRow();
                // Month and day are zero-padded to two digits, so 5 March becomes "03-05". Text of
                // this shape sorts in calendar order.
                dr["Tarih"] = Convert.ToDateTime(dtTempSummary.Rows[i]["Tarih"]).Month.ToString().PadLeft(2).Replace(" ", "0") + "-" + Convert.ToDateTime(dtTempSummary.Rows[i]["Tarih"]).Day.ToString().PadLeft(2).Replace(" ", "0");
                dr["Ay No"] = Convert.ToDateTime(dtTempSummary.Rows[i]["Tarih"]).Month;
                // Turkish month name for the display column. Each month 1 to 12 has a branch.
                if (Convert.ToDateTime(dtTempSummary.Rows[i]["Tarih"]).Month == 1) dr["Ay"] = "Ocak";
                else if (Convert.ToDateTime(dtTempSummary.Rows[i]["Tarih"]).Month == 2) dr["Ay"] = "Şubat";
                else if (Convert.ToDateTime(dtTempSummary.Rows[i]["Tarih"]).Month == 3) dr["Ay"] = "Mart";
                else if (Convert.ToDateTime(dtTempSummary.Rows[i]["Tarih"]).Month == 4) dr["Ay"] = "Nisan";
                else if (Convert.ToDateTime(dtTempSummary.Rows[i]["Tarih"]).Month == 5) dr["Ay"] = "Mayıs";
                else if (Convert.ToDateTime(dtTempSummary.Rows[i]["Tarih"]).Month == 6) dr["Ay"] = "Haziran";
                else if (Convert.ToDateTime(dtTempSummary.Rows[i]["Tarih"]).Month == 7) dr["Ay"] = "Temmuz";
                else if (Convert.ToDateTime(dtTempSummary.Rows[i]["Tarih"]).Month == 8) dr["Ay"] = "Ağustos";
                else if (Convert.ToDateTime(dtTempSummary.Rows[i]["Tarih"]).Month == 9) dr["Ay"] = "Eylül";
                else if (Convert.ToDateTime(dtTempSummary.Rows[i]["Tarih"]).Month == 10) dr["Ay"] = "Ekim";
                else if (Convert.ToDateTime(dtTempSummary.Rows[i]["Tarih"]).Month == 11) dr["Ay"] = "Kasım";
                else if (Convert.ToDateTime(dtTempSummary.Rows[i]["Tarih"]).Month == 12) dr["Ay"] = "Aralık";
                // The column name is built from how many years the date lies before the ERP
                // period: period 2024 and a date in 2023 give "Year1TL". Only offsets 0, 1 and 2
                // have columns, so a date outside that three-year window is skipped at the start
                // of the loop.
                dr["Year" + (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - Convert.ToDateTime(dtTempSummary.Rows[i]["Tarih"]).Year).ToString() + "TL"] = dtTempSummary.Rows[i]["TL"];
                dr["Year" + (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - Convert.ToDateTime(dtTempSummary.Rows[i]["Tarih"]).Year).ToString() + "EURO"] = dtTempSummary.Rows[i]["EURO"];
                dtSummary.Rows.Add(dr);
            }

            // With every date outside the three-year window no row is left, and no summary opens.
            if (dtSummary.Rows.Count == 0) return;
            // Merges rows that share a month-day across years. With period 2024, dates 2023-03-05
            // and 2024-03-05 both give "03-05" and become one row, with values in Year1 and Year0.
            dtSummary = dtSummary.AsEnumerable()
             .GroupBy(r => new { Col1 = r["Tarih"], Col2 = r["Ay No"], Col3 = r["Ay"] })
             .Select(g =>
             {
                 var row = dtSummary.NewRow();
                 row["Tarih"] = g.Key.Col1;
                 row["Ay No"] = g.Key.Col2;
                 row["Ay"] = g.Key.Col3;
                 row["Year0TL"] = g.Sum(r => r.Field<double?>("Year0TL"));
                 row["Year1TL"] = g.Sum(r => r.Field<double?>("Year1TL"));
                 row["Year2TL"] = g.Sum(r => r.Field<double?>("Year2TL"));
                 row["Year0EURO"] = g.Sum(r => r.Field<double?>("Year0EURO"));
                 row["Year1EURO"] = g.Sum(r => r.Field<double?>("Year1EURO"));
                 row["Year2EURO"] = g.Sum(r => r.Field<double?>("Year2EURO"));
                 return row;
             })
             .CopyToDataTable();

            // A year column that no date in the group fell into sums to 0. These loops turn every
            // zero amount into DBNull, so the summary shows a blank rather than 0.00.
            foreach (DataColumn col in dtSummary.Columns)
            {
                if (col.DataType == typeof(double))
                {
                    foreach (DataRow dr in dtSummary.Rows)
                    {
                        if (dr[col.ColumnName] != DBNull.Value)
                        {
                            if (Convert.ToDouble(dr[col.ColumnName]) == 0)
                            {
                                dr[col.ColumnName] = DBNull.Value;
                            }
                        }
                    }
                }
            }

            // Sorting on the zero-padded month-day text orders the rows from January to December.
            // ToTable makes a sorted copy, which replaces the table.
            dtSummary.DefaultView.Sort = "[Tarih]";
            dtSummary = dtSummary.DefaultView.ToTable();


            // The month number was only needed for grouping, so it is dropped before display.
            dtSummary.Columns.Remove(dtSummary.Columns["Ay No"]);

            // The summary form is modal, so this handler returns only after it is closed.
            var frm = new FormsDIZAYN_PurchaseTransactions.DIZAYN_PurchaseTransactionsSummary(dtSummary, "GÜNLÜK SATINALMA ÖZETİ");
            frm.ShowDialog();
        }

        /// <summary>
        /// Does the same as the daily summary, but the second pass groups only by month. Each row
        /// holds one month's TL and EURO totals per year offset.
        /// </summary>
        private void btnMonthlySummary_Click(object sender, EventArgs e)
        {
            if (gvPurchaseAnalysisDetails.DataRowCount == 0)
                return;

            // The schema is needed because NewRow runs inside the deferred query that builds the
            // replacement table. Ay No is never filled in this pass.
            DataTable dtTempSummary = new DataTable();
            dtTempSummary.Columns.Add("Ay No", typeof(int));
            dtTempSummary.Columns.Add("Tarih", typeof(DateTime));
            dtTempSummary.Columns.Add("TL", typeof(double));
            dtTempSummary.Columns.Add("EURO", typeof(double));
            dtTempSummary = uf.GetDataTable(gvPurchaseAnalysisDetails).AsEnumerable()
             .GroupBy(r => new { Col1 = Convert.ToDateTime(r["Tarih"]) })
             .Select(g =>
             {
                 var row = dtTempSummary.NewRow();
                 row["Tarih"] = g.Key.Col1;
                 row["TL"] = g.Sum(r => r.Field<double?>("TL Toplam Tutar"));
                 row["EURO"] = g.Sum(r => r.Field<double?>("EURO Toplam Tutar"));
                 return row;
             })
             .CopyToDataTable();

            DataTable dtSummary = new DataTable();
            dtSummary.Columns.Add("Ay No", typeof(int));
            dtSummary.Columns.Add("Ay");
            dtSummary.Columns.Add("Year0TL", typeof(double));
            dtSummary.Columns.Add("Year1TL", typeof(double));
            dtSummary.Columns.Add("Year2TL", typeof(double));
            dtSummary.Columns.Add("Year0EURO", typeof(double));
            dtSummary.Columns.Add("Year1EURO", typeof(double));
            dtSummary.Columns.Add("Year2EURO", typeof(double));

            for (int i = 0; i < dtTempSummary.Rows.Count; i++)
            {
                
                if (!dtSummary.Columns.Contains("Year" + (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - Convert.ToDateTime(dtTempSummary.Rows[i]["Tarih"]).Year).ToString() + "TL")) continue;
                DataRow dr = dtSummary.NewRow();
                // Only month number and name are kept, so every day of a month in any of the three
                // years falls into the same group below.
                dr["Ay No"] = Convert.ToDateTime(dtTempSummary.Rows[i]["Tarih"]).Month;
                if (Convert.ToDateTime(dtTempSummary.Rows[i]["Tarih"]).Month == 1) dr["Ay"] = "Ocak";
                else if (Convert.ToDateTime(dtTempSummary.Rows[i]["Tarih"]).Month == 2) dr["Ay"] = "Şubat";
                else if (Convert.ToDateTime(dtTempSummary.Rows[i]["Tarih"]).Month == 3) dr["Ay"] = "Mart";
                else if (Convert.ToDateTime(dtTempSummary.Rows[i]["Tarih"]).Month == 4) dr["Ay"] = "Nisan";
                else if (Convert.ToDateTime(dtTempSummary.Rows[i]["Tarih"]).Month == 5) dr["Ay"] = "Mayıs";
                else if (Convert.ToDateTime(dtTempSummary.Rows[i]["Tarih"]).Month == 6) dr["Ay"] = "Haziran";
                else if (Convert.ToDateTime(dtTempSummary.Rows[i]["Tarih"]).Month == 7) dr["Ay"] = "Temmuz";
                else if (Convert.ToDateTime(dtTempSummary.Rows[i]["Tarih"]).Month == 8) dr["Ay"] = "Ağustos";
                else if (Convert.ToDateTime(dtTempSummary.Rows[i]["Tarih"]).Month == 9) dr["Ay"] = "Eylül";
                else if (Convert.ToDateTime(dtTempSummary.Rows[i]["Tarih"]).Month == 10) dr["Ay"] = "Ekim";
                else if (Convert.ToDateTime(dtTempSummary.Rows[i]["Tarih"]).Month == 11) dr["Ay"] = "Kasım";
                else if (Convert.ToDateTime(dtTempSummary.Rows[i]["Tarih"]).Month == 12) dr["Ay"] = "Aralık";
                dr["Year" + (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - Convert.ToDateTime(dtTempSummary.Rows[i]["Tarih"]).Year).ToString() + "TL"] = dtTempSummary.Rows[i]["TL"];
                dr["Year" + (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - Convert.ToDateTime(dtTempSummary.Rows[i]["Tarih"]).Year).ToString() + "EURO"] = dtTempSummary.Rows[i]["EURO"];
                dtSummary.Rows.Add(dr);
            }

            // CopyToDataTable throws on an empty sequence, so the method stops before the grouping
            // when every date fell outside the three-year window.
            if (dtSummary.Rows.Count == 0) return;
            // Groups by month number and name. Sums per year column combine all days of that
            // month, for example every March 2023 day into Year1 when the period is 2024.
            dtSummary = dtSummary.AsEnumerable()
             .GroupBy(r => new { Col1 = r["Ay No"], Col2 = r["Ay"] })
             .Select(g =>
             {
                 var row = dtSummary.NewRow();
                 row["Ay No"] = g.Key.Col1;
                 row["Ay"] = g.Key.Col2;
                 row["Year0TL"] = g.Sum(r => r.Field<double?>("Year0TL"));
                 row["Year1TL"] = g.Sum(r => r.Field<double?>("Year1TL"));
                 row["Year2TL"] = g.Sum(r => r.Field<double?>("Year2TL"));
                 row["Year0EURO"] = g.Sum(r => r.Field<double?>("Year0EURO"));
                 row["Year1EURO"] = g.Sum(r => r.Field<double?>("Year1EURO"));
                 row["Year2EURO"] = g.Sum(r => r.Field<double?>("Year2EURO"));
                 return row;
             })
             .CopyToDataTable();


            // Blanks zero totals, as in the daily summary.
            foreach (DataColumn col in dtSummary.Columns)
            {
                if (col.DataType == typeof(double))
                {
                    foreach (DataRow dr in dtSummary.Rows)
                    {
                        if (dr[col.ColumnName] != DBNull.Value)
                        {
                            if (Convert.ToDouble(dr[col.ColumnName]) == 0)
                            {
                                dr[col.ColumnName] = DBNull.Value;
                            }
                        }
                    }
                }
            }

            // Sorting on the integer month number gives calendar order. Sorting on the month names
            // would give alphabetical order.
            dtSummary.DefaultView.Sort = "[Ay No]";
            dtSummary = dtSummary.DefaultView.ToTable();


            // The month number is removed only after sorting, because the sort depends on it.
            dtSummary.Columns.Remove(dtSummary.Columns["Ay No"]);

            var frm = new FormsDIZAYN_PurchaseTransactions.DIZAYN_PurchaseTransactionsSummary(dtSummary, "AYLIK SATINALMA ÖZETİ");
            frm.ShowDialog();
        }

        /// <summary>
        /// Builds per-stock totals of TL, EURO and quantity for each year offset from the period,
        /// grouped by stock code, name and unit.
        /// </summary>
        private void btnStockSummary_Click(object sender, EventArgs e)
        {
            if (gvPurchaseAnalysisDetails.DataRowCount == 0)
                return;


            // This schema is used by NewRow during the deferred query below, so every key column
            // and total it fills must be declared here.
            DataTable dtTempSummary = new DataTable();
            dtTempSummary.Columns.Add("Tarih", typeof(DateTime));
            dtTempSummary.Columns.Add("Stok Kodu");
            dtTempSummary.Columns.Add("Stok Adı");
            dtTempSummary.Columns.Add("Birim");
            dtTempSummary.Columns.Add("TL", typeof(double));
            dtTempSummary.Columns.Add("EURO", typeof(double));
            dtTempSummary.Columns.Add("Miktar", typeof(double));
            // The first pass keys on stock code, name, date and unit. The date is kept so each
            // group can be put into its year column in the next step.
            dtTempSummary = uf.GetDataTable(gvPurchaseAnalysisDetails).AsEnumerable()
             .GroupBy(r => new { Col1 = r["Stok Kodu"], Col2 = r["Stok Adı"], Col3 = r["Tarih"], Col4 = r["Birim"]})
             .Select(g =>
             {
                 var row = dtTempSummary.NewRow();
                 row["Stok Kodu"] = g.Key.Col1;
                 row["Stok Adı"] = g.Key.Col2;
                 row["Tarih"] = g.Key.Col3;
                 row["Birim"] = g.Key.Col4;
                 row["TL"] = g.Sum(r => r.Field<double?>("TL Toplam Tutar"));
                 row["EURO"] = g.Sum(r => r.Field<double?>("EURO Toplam Tutar"));
                 row["Miktar"] = g.Sum(r => r.Field<double?>("Miktar"));
                 return row;
             })
             .CopyToDataTable();

          
            DataTable dtSummary = new DataTable();
            dtSummary.Columns.Add("Stok Kodu");
            dtSummary.Columns.Add("Stok Adı");
            dtSummary.Columns.Add("Birim");
            dtSummary.Columns.Add("Year0TL", typeof(double));
            dtSummary.Columns.Add("Year1TL", typeof(double));
            dtSummary.Columns.Add("Year2TL", typeof(double));
            dtSummary.Columns.Add("Year0EURO", typeof(double));
            dtSummary.Columns.Add("Year1EURO", typeof(double));
            dtSummary.Columns.Add("Year2EURO", typeof(double));
            dtSummary.Columns.Add("Year0Miktar", typeof(double));
            dtSummary.Columns.Add("Year1Miktar", typeof(double));
            dtSummary.Columns.Add("Year2Miktar", typeof(double));

            for (int i = 0; i < dtTempSummary.Rows.Count; i++)
            {
                // Same three-year window check as the daily summary. A quantity column per year is
                // filled as well as TL and EURO.
                if (!dtSummary.Columns.Contains("Year" + (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - Convert.ToDateTime(dtTempSummary.Rows[i]["Tarih"]).Year).ToString() + "TL")) continue;
                DataRow dr = dtSummary.NewRow();
                dr["Stok Kodu"] = dtTempSummary.Rows[i]["Stok Kodu"];
                dr["Stok Adı"] = dtTempSummary.Rows[i]["Stok Adı"];
                dr["Birim"] = dtTempSummary.Rows[i]["Birim"];
                dr["Year" + (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - Convert.ToDateTime(dtTempSummary.Rows[i]["Tarih"]).Year).ToString() + "TL"] = dtTempSummary.Rows[i]["TL"];
                dr["Year" + (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - Convert.ToDateTime(dtTempSummary.Rows[i]["Tarih"]).Year).ToString() + "EURO"] = dtTempSummary.Rows[i]["EURO"];
                dr["Year" + (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - Convert.ToDateTime(dtTempSummary.Rows[i]["Tarih"]).Year).ToString() + "Miktar"] = dtTempSummary.Rows[i]["Miktar"];
                dtSummary.Rows.Add(dr);
            }

            // Returns before grouping when no row fell into the window, because CopyToDataTable
            // throws on an empty sequence.
            if (dtSummary.Rows.Count == 0) return;
            // Merges each stock's rows across dates. A stock code with two different names or
            // units stays as separate rows, because both are part of the key.
            dtSummary = dtSummary.AsEnumerable()
             .GroupBy(r => new { Col1 = r["Stok Kodu"], Col2 = r["Stok Adı"], Col3 = r["Birim"]})
             .Select(g =>
             {
                 var row = dtSummary.NewRow();
                 row["Stok Kodu"] = g.Key.Col1;
                 row["Stok Adı"] = g.Key.Col2;
                 row["Birim"] = g.Key.Col3;
                 row["Year0TL"] = g.Sum(r => r.Field<double?>("Year0TL"));
                 row["Year1TL"] = g.Sum(r => r.Field<double?>("Year1TL"));
                 row["Year2TL"] = g.Sum(r => r.Field<double?>("Year2TL"));
                 row["Year0EURO"] = g.Sum(r => r.Field<double?>("Year0EURO"));
                 row["Year1EURO"] = g.Sum(r => r.Field<double?>("Year1EURO"));
                 row["Year2EURO"] = g.Sum(r => r.Field<double?>("Year2EURO"));
                 row["Year0Miktar"] = g.Sum(r => r.Field<double?>("Year0Miktar"));
                 row["Year1Miktar"] = g.Sum(r => r.Field<double?>("Year1Miktar"));
                 row["Year2Miktar"] = g.Sum(r => r.Field<double?>("Year2Miktar"));
                 return row;
             })
             .CopyToDataTable();


            // Zero totals, including zero quantities, become DBNull so that they show as blanks.
            foreach (DataColumn col in dtSummary.Columns)
            {
                if (col.DataType == typeof(double))
                {
                    foreach (DataRow dr in dtSummary.Rows)
                    {
                        if (dr[col.ColumnName] != DBNull.Value)
                        {
                            if (Convert.ToDouble(dr[col.ColumnName]) == 0)
                            {
                                dr[col.ColumnName] = DBNull.Value;
                            }
                        }
                    }
                }
            }

            // Sorts by stock code as text. Unlike the other summaries, every column is kept for
            // display.
            dtSummary.DefaultView.Sort = "[Stok Kodu]";
            dtSummary = dtSummary.DefaultView.ToTable();

            // Opens the summary form modally with the per-stock table and its title.
            var frm = new FormsDIZAYN_PurchaseTransactions.DIZAYN_PurchaseTransactionsSummary(dtSummary, "PARÇA SATINLAMA ÖZETİ");
            frm.ShowDialog();
        }

        private void gvPurchaseAnalysisDetails_RowStyle(object sender, RowStyleEventArgs e)
        {
        }
    }
}
