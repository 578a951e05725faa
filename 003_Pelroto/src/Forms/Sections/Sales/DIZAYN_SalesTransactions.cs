/*
 * Sales transaction browser: the filter button sends customer, stock and date ranges to a database
 * query, marks each returned row whose e-invoice PDF exists on disk, and binds the table to the
 * main grid with number formats and footer sums. Focusing a row fills the hidden detail labels and
 * loads the product picture, and right-clicking a row opens a menu that starts ERP modules or
 * related forms with that row's values. The three summary buttons read the rows back from the grid
 * and pivot them into daily, monthly or per-stock tables with one column per year, for the period
 * year and the two years before it, shown in a modal summary form. The ERP period, parsed as an
 * integer, sets both the default date range and the year column each row falls into.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSplashScreen;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Pelroto.Forms.Sections.Sales
{
    public partial class DIZAYN_SalesTransactions : Pelroto.Classes.CustomXtraForm
    {
        /// <summary>
        /// Only a bare F1 opens help, so Ctrl+F1 or Shift+F1 do nothing here; the base handler is
        /// called after the modal help dialog closes, whether or not help was shown.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (Control.ModifierKeys == Keys.None && keyData == Keys.F1)
                new Help(this.Name).ShowDialog();
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Holds the last query result; btnFilter_Click replaces it and binds it to the grid, while
        /// the summary buttons read their rows back from the grid view instead of from this table.
        /// </summary>
        System.Data.DataTable dt = new System.Data.DataTable();
        /// <summary>
        /// Database helper used for the lookup lists and for the sales query.
        /// </summary>
        Pelroto.Classes.DBTasks dbt = new Pelroto.Classes.DBTasks();
        Pelroto.Classes.UsefulFunctions uf = new Pelroto.Classes.UsefulFunctions();
        /// <summary>
        /// Loads the stock and customer lists into the four range lookups and sets the date range
        /// from January 1 two years before the ERP period to December 31 of the period, e.g. period
        /// 2024 gives 2022-01-01 to 2024-12-31.
        /// </summary>
        public DIZAYN_SalesTransactions()
        {
            InitializeComponent();
            // Period is text; Convert.ToInt32 throws if it is not numeric, so the form cannot be
            // built without a numeric period.
            deDate1.EditValue = new DateTime(Convert.ToInt32(Pelroto.Classes.DBTasks.ERPConnectionInformations.Period) - 2, 1, 1);
            deDate2.EditValue = new DateTime(Convert.ToInt32(Pelroto.Classes.DBTasks.ERPConnectionInformations.Period), 12, 31);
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
        /// Does the same setup as the default constructor, then puts the given codes at both ends
        /// of the customer range and both ends of the stock range, so a filter run covers only that
        /// one customer and that one stock inside the default dates.
        /// </summary>
        public DIZAYN_SalesTransactions(string Current, string Stock)
        {
            InitializeComponent();
            deDate1.EditValue = new DateTime(Convert.ToInt32(Pelroto.Classes.DBTasks.ERPConnectionInformations.Period) - 2, 1, 1);
            deDate2.EditValue = new DateTime(Convert.ToInt32(Pelroto.Classes.DBTasks.ERPConnectionInformations.Period), 12, 31);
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
            // The edit values are set after the data sources and PrepareGridLookUpEdit calls, so
            // the lookups already hold the lists these codes are matched against.
            glueCurrent1.EditValue = Current;
            glueCurrent2.EditValue = Current;
            glueStock1.EditValue = Stock;
            glueStock2.EditValue = Stock;
        }

        /// <summary>
        /// Runs the sales query for the entered ranges and rebuilds the grid, with an overlay over
        /// the form while this runs.
        /// </summary>
        private void btnFilter_Click(object sender, EventArgs e)
        {
            // The handle is kept so that the same overlay can be closed at the end of this method.
            IOverlaySplashScreenHandle osh = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions() { BackColor = Color.Black });

            // Lower bounds default to the empty string and upper bounds to "ZZZ"; these are the
            // values the query receives when a field is left blank.
            string deDate1Txt = "";
            string deDate2Txt = "";
            string glueStock1Txt = ""; string glueStock2Txt = "ZZZ";
            string glueCurrent1Txt = ""; string glueCurrent2Txt = "ZZZ";
            // The designer starts the lookups at "" and a cleared editor can hold null, so both
            // cases need handling: null keeps the default here, and an empty string is caught
            // further down.
            if (glueStock1.EditValue != null)
                glueStock1Txt = Convert.ToString(glueStock1.EditValue).ToString();
            if (glueStock2.EditValue != null)
                glueStock2Txt = Convert.ToString(glueStock2.EditValue).ToString();
            if (glueCurrent1.EditValue != null)
                glueCurrent1Txt = Convert.ToString(glueCurrent1.EditValue).ToString();
            if (glueCurrent2.EditValue != null)
                glueCurrent2Txt = Convert.ToString(glueCurrent2.EditValue).ToString();

            // Dates are sent as yyyy/MM/dd text: the hyphens in the format string are literal, so
            // Replace turns, for example, 2024-03-07 into 2024/03/07.
            if (deDate1.EditValue != null)
                deDate1Txt = Convert.ToDateTime(deDate1.EditValue).ToString("yyyy-MM-dd").Replace("-", "/");
            if (deDate2.EditValue != null)
                deDate2Txt = Convert.ToDateTime(deDate2.EditValue).ToString("yyyy-MM-dd").Replace("-", "/");

            // An upper bound that came back as an empty string is set back to "ZZZ"; lower bounds
            // keep the empty string.
            if (glueStock2Txt == "")
                glueStock2Txt = "ZZZ";

            if (glueCurrent2Txt == "")
                glueCurrent2Txt = "ZZZ";

            // A cleared date falls back to the same period-based default that the constructors
            // use.
            if (deDate1Txt == "")
                deDate1Txt = new DateTime(Convert.ToInt32(Pelroto.Classes.DBTasks.ERPConnectionInformations.Period) - 2, 1, 1).ToString("yyyy-MM-dd").Replace("-", "/");

            if (deDate2Txt == "")
                deDate2Txt = new DateTime(Convert.ToInt32(Pelroto.Classes.DBTasks.ERPConnectionInformations.Period), 12, 31).ToString("yyyy-MM-dd").Replace("-", "/");

            // The six strings go to the query in the order stock, customer, date, each pair as
            // from and then to.
            dt = dbt.Sales_IXRARIA_SalesTransactions(glueStock1Txt, glueStock2Txt, glueCurrent1Txt, glueCurrent2Txt, deDate1Txt, deDate2Txt);

            // Columns are unlocked so the invoice flag can be written into the returned rows
            // below; assigning to a read-only column of an existing row would throw.
            foreach (DataColumn dc in dt.Columns)
                dc.ReadOnly = false;

            // For each row, builds the e-invoice PDF path from the ERP application path, the
            // company name and the row's own year. For example, a row dated 2023 with invoice
            // number N looks for ApplicationPath\_Company_2023\EFatura\SatisGorsel\N.pdf.
            foreach (DataRow dr in dt.Rows)
            {
                string EInvoiceNo = dr["E-Fatura No"].ToString();
                int ProcessYear = Convert.ToDateTime(dr["Tarih"]).Year;

                string EInvoiceFilePath = Login.CurrentCompany.ERP.ApplicationPath + "\\" + "_" + Login.CurrentCompany.CompanyName + "_" + ProcessYear.ToString() + "\\" + "EFatura" + "\\" + "SatisGorsel" + "\\" + EInvoiceNo + ".pdf";
                // Only a found file sets the flag; rows without a file keep whatever the query
                // returned in that column, and the RowStyle handler colors the rows whose flag is
                // not true.
                if (File.Exists(EInvoiceFilePath))
                {
                    dr["Fatura Dosyası Var mı?"] = true;
                }
            }

            // Unbinding and clearing the columns before rebinding makes the grid create columns
            // for the new table, so a changed result schema does not leave old columns or formats
            // behind.
            gcDIZAYN_SalesTransactions.DataSource = null;
            gvDIZAYN_SalesTransactions.Columns.Clear();
            gcDIZAYN_SalesTransactions.DataSource = dt;
            // PrepareGrid runs after binding, so it works on the new columns; the formats set
            // below are applied after it.
            uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_SalesTransactions);

            gvDIZAYN_SalesTransactions.OptionsView.ShowFooter = true;
            // Column setup runs only when rows came back; with an empty result the product tree
            // column stays visible and no formats or footer sums are set.
            if (gvDIZAYN_SalesTransactions.DataRowCount > 0)
            {
                // The product tree number stays in the data, where the focused-row handler and the
                // menu's product tree item read it, but is hidden from view.
                gvDIZAYN_SalesTransactions.Columns["Ürün Ağacı No"].Visible = false;

                // Only double columns are formatted, based on the first matching word in the field
                // name. Miktar gets two decimals and a footer sum, Fiyat four decimals, Kur two
                // decimals, and Tutar two decimals and a sum. Because of this order, a name
                // containing both Miktar and Tutar is treated as a quantity, and double columns
                // that match none of the words keep the default format.
                for (int i = 0; i < gvDIZAYN_SalesTransactions.Columns.Count; i++)
                {
                    // The type's full name is compared as text, so only System.Double columns
                    // match; decimal and integer columns are left alone.
                    if (gvDIZAYN_SalesTransactions.Columns[i].ColumnType.ToString() == "System.Double")
                    {
                        if (gvDIZAYN_SalesTransactions.Columns[i].FieldName.Contains("Miktar"))
                        {
                            uf.NumericColumn(gvDIZAYN_SalesTransactions, gvDIZAYN_SalesTransactions.Columns[i].FieldName, "{0:n2}");
                            uf.NumericColumnSummary(gvDIZAYN_SalesTransactions, gvDIZAYN_SalesTransactions.Columns[i].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                        }
                        else if (gvDIZAYN_SalesTransactions.Columns[i].FieldName.Contains("Fiyat"))
                        {
                            uf.NumericColumn(gvDIZAYN_SalesTransactions, gvDIZAYN_SalesTransactions.Columns[i].FieldName, "{0:n4}");
                        }
                        else if (gvDIZAYN_SalesTransactions.Columns[i].FieldName.Contains("Kur"))
                        {
                            uf.NumericColumn(gvDIZAYN_SalesTransactions, gvDIZAYN_SalesTransactions.Columns[i].FieldName, "{0:n2}");
                        }
                        else if (gvDIZAYN_SalesTransactions.Columns[i].FieldName.Contains("Tutar"))
                        {
                            uf.NumericColumn(gvDIZAYN_SalesTransactions, gvDIZAYN_SalesTransactions.Columns[i].FieldName, "{0:n2}");
                            uf.NumericColumnSummary(gvDIZAYN_SalesTransactions, gvDIZAYN_SalesTransactions.Columns[i].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                        }
                    }
                }
            }

            // Closes the overlay opened at the start, using the saved handle.
            SplashScreenManager.CloseOverlayForm(osh);
        }

        /// <summary>
        /// Fills the hidden detail labels from the newly focused row (code, name, customer,
        /// customer stock code, product tree number) and loads the product picture by stock code.
        /// </summary>
        private void gvDIZAYN_SalesTransactions_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            GridView view = sender as GridView;

            // Negative handles, such as group rows or no focused row, are skipped, so the labels
            // and pictures keep the previous row's values.
            if (e.FocusedRowHandle > -1)
            {
                string StockCode = view.GetRowCellValue(e.FocusedRowHandle, "Stok Kodu").ToString();
                string StockName = view.GetRowCellValue(e.FocusedRowHandle, "Stok Adı").ToString();
                string CurrentName = view.GetRowCellValue(e.FocusedRowHandle, "Müşteri Cari Hesap Adı").ToString();

                string ProductTreeNo = "";
                string CurrentStockCode = "";
                // Only these two fields are checked for DBNull; when the database value is
                // missing, the blank default stays.
                if (view.GetRowCellValue(e.FocusedRowHandle, "Müşteri Stok Kodu") != DBNull.Value)
                    CurrentStockCode = view.GetRowCellValue(e.FocusedRowHandle, "Müşteri Stok Kodu").ToString();

                if (view.GetRowCellValue(e.FocusedRowHandle, "Ürün Ağacı No") != DBNull.Value)
                    ProductTreeNo = view.GetRowCellValue(e.FocusedRowHandle, "Ürün Ağacı No").ToString();

                // All three pictures are cleared, but only the first is reloaded here, so a row
                // without a picture file leaves them empty rather than showing the previous row's
                // image.
                peStock.Image = null;
                peStock2.Image = null;
                peStock3.Image = null;

                if (!string.IsNullOrWhiteSpace(StockCode))
                {
                    // Looks for the file named after the stock code with a .jpg extension in a
                    // fixed shared folder; if there is no file, the picture stays empty.
                    if (System.IO.File.Exists(@"\\192.168.1.254\dinamo\MAMUL RESİMLERİ\" + StockCode + ".jpg"))
                    {
                        // The bitmap loaded from the file is copied into a new Bitmap and the
                        // original is disposed, so the picture edit holds an in-memory copy and
                        // GDI+ does not keep the file open while the image is shown.
                        using (Bitmap bm = new Bitmap(@"\\192.168.1.254\dinamo\MAMUL RESİMLERİ\" + StockCode + ".jpg"))
                        {
                            Image img = new Bitmap(bm);
                            peStock.Image = img;
                        }
                    }
                }

                lblsStockCode.Text = StockCode;
                lblStockName.Text = StockName;
                lblCurrentName.Text = CurrentName;
                lblProductTreeNo.Text = ProductTreeNo;
                lblCurrentStockCode.Text = CurrentStockCode;
            }
        }

        /// <summary>
        /// A left double-click on a picture that holds an image opens it enlarged in a modal form;
        /// other buttons and empty pictures do nothing.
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
                        LargePictureForm lpf = new LargePictureForm(view.Image);
                        lpf.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// Sizes the form to 85 percent of the primary screen's working area in each direction; for
        /// example, a working area 1080 pixels high gives 1080 - 162 = 918.
        /// </summary>
        private void DIZAYN_SalesTransactions_Load(object sender, EventArgs e)
        {
            this.StartPosition = FormStartPosition.Manual;
            this.Location = this.Location;
            this.Height = Screen.PrimaryScreen.WorkingArea.Height - Convert.ToInt32(Screen.PrimaryScreen.WorkingArea.Height * 0.15);
            this.Width = Screen.PrimaryScreen.WorkingArea.Width - Convert.ToInt32(Screen.PrimaryScreen.WorkingArea.Width * 0.15);

            // When AccessibleDescription is "copy", the filter runs at once with the values set in
            // the constructor. After that the form stops following the default look and feel and
            // takes the user's sub-skin, or "DevExpress Style" if none is set.
            if (this.AccessibleDescription == "copy")
            {
                btnFilter.PerformClick();
                this.LookAndFeel.UseDefaultLookAndFeel = false;
                if (!string.IsNullOrWhiteSpace(Login.CurrentUser.LookAndFeelStyleSub))
                    this.LookAndFeel.SetSkinStyle(Login.CurrentUser.LookAndFeelStyleSub);
                else
                    this.LookAndFeel.SetSkinStyle("DevExpress Style");
            }
        }

        /// <summary>
        /// Adds items to the grid's context menu only when the click is inside a row and the menu
        /// type is Row.
        /// </summary>
        private void gvDIZAYN_SalesTransactions_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.HitInfo.InRow)
            {
                if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row)
                {
                    // These values are read once, when the menu opens, and the lambdas capture
                    // them. The row under the cursor is focused first, so the focused-row values
                    // and the invoice number and year all come from the clicked row.
                    view.FocusedRowHandle = e.HitInfo.RowHandle;
                    if (view.FocusedRowHandle > -1)
                    {
                        string ProductTreeNo = view.GetRowCellValue(view.FocusedRowHandle, "Ürün Ağacı No").ToString();
                        string Stock = view.GetRowCellValue(view.FocusedRowHandle, "Stok Kodu").ToString();
                        string Current = view.GetRowCellValue(view.FocusedRowHandle, "Müşteri Cari Hesap Kodu").ToString();
                        string EInvoiceNo = view.GetRowCellValue(e.HitInfo.RowHandle, "E-Fatura No").ToString();
                        // The row's own year is passed to the invoice module and used in the PDF
                        // path, while the other ERP items get the period.
                        int Year = Convert.ToDateTime(view.GetRowCellValue(e.HitInfo.RowHandle, "Tarih")).Year;

                        // The ERP items pass the view and a column name, together with a module
                        // code and the D7APRUN.exe path under the ERP application folder, to
                        // RunERPModule; the row value itself is not passed here.
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Stok Kartı", delegate (object subsender, EventArgs sube) { uf.RunERPModule(subsender, sube, view, "Stok Kodu", "STOK00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, Pelroto.Classes.DBTasks.ERPConnectionInformations.Period); }));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Ürün Ağacı", delegate (object subsender, EventArgs sube) { uf.RunERPModule(subsender, sube, view, "Ürün Ağacı No", "BOMU01", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, Pelroto.Classes.DBTasks.ERPConnectionInformations.Period); }));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Faturası", delegate (object subsender, EventArgs sube) { uf.RunERPModule(subsender, sube, view, "Fatura No", "STOK70", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, Year.ToString()); }));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Hesap Kartı", delegate (object subsender, EventArgs sube) { uf.RunERPModule(subsender, sube, view, "Müşteri Cari Hesap Kodu", "CARI00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, Pelroto.Classes.DBTasks.ERPConnectionInformations.Period); }));
                        // These items pass the stock and customer codes captured when the menu
                        // opened to the related-form helpers on uf.
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Ürün Yönetimi", delegate (object subsender, EventArgs sube) { uf.DIZAYN_ProductManagement(subsender, sube, Stock); }));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Hareketleri", delegate (object subsender, EventArgs sube) { uf.DIZAYN_SalesTransactions(subsender, sube, Current, Stock); }));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Siparişleri", delegate (object subsender, EventArgs sube) { uf.DIZAYN_SalesOrders(subsender, sube, Current, Stock); }));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Hareketleri", delegate (object subsender, EventArgs sube) { uf.DIZAYN_PurchaseTransactions(subsender, sube, Current, Stock); }));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Siparişleri", delegate (object subsender, EventArgs sube) { uf.DIZAYN_PurchaseOrders(subsender, sube, Current, Stock); }));
                        // This item and the last one call the same statement helper and differ
                        // only in the final boolean.
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cari Ekstre", delegate (object subsender, EventArgs sube) { uf.DIZAYN_CurrentExtract(subsender, sube, Current, false); }));

                        // The e-invoice item appears only when the row has an invoice number. When
                        // clicked, it builds the same PDF path as btnFilter_Click and starts the
                        // file, or shows an error message if the file is not found.
                        if (!string.IsNullOrWhiteSpace(EInvoiceNo))
                        {
                            DevExpress.Utils.Menu.DXMenuItem menuItem = new DevExpress.Utils.Menu.DXMenuItem("E-Fatura Dosyası");
                            menuItem.Click += (o, args) => {
                                string f = Login.CurrentCompany.ERP.ApplicationPath + "\\" + "_" + Login.CurrentCompany.CompanyName + "_" + Year.ToString() + "\\" + "EFatura" + "\\" + "SatisGorsel" + "\\" + EInvoiceNo + ".pdf";
                                if (File.Exists(f))
                                    Process.Start(f);
                                else
                                    DevExpress.XtraEditors.XtraMessageBox.Show("E-Fatura Belgesi Bulunamadı.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            };
                            e.Menu.Items.Add(menuItem);
                        }

                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Nerede Kullanılıyor?", delegate (object subsender, EventArgs sube) { uf.DIZAYN_UsingWhere(subsender, sube, Stock); }));
                        // The customer code fills both of the first two slots, and the last two
                        // arguments are null.
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Kontakt Kartları", delegate (object subsender, EventArgs sube) { uf.DIZAYN_ContactCards(subsender, sube, Current, Current, null, null); }));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Önceki Yıl Cari Hesap Ekstresi", delegate (object subsender, EventArgs sube) { uf.DIZAYN_CurrentExtract(subsender, sube, Current, true); }));
                    }
                }
            }
        }

        /// <summary>
        /// Same as peStock_MouseDoubleClick, for the second picture box.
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
                        LargePictureForm lpf = new LargePictureForm(view.Image);
                        lpf.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// Same as peStock_MouseDoubleClick, for the third picture box.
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
                        LargePictureForm lpf = new LargePictureForm(view.Image);
                        lpf.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// Builds a day-by-day comparison: each month-and-day becomes one row with TL and EURO
        /// totals for the period year and the two years before it.
        /// </summary>
        private void btnDailiySummary_Click(object sender, EventArgs e)
        {
            // With no data rows, the method returns before CopyToDataTable, which throws on an
            // empty sequence.
            if (gvDIZAYN_SalesTransactions.DataRowCount == 0)
                return;

            // Reads the rows back through the grid view with GetDataTable, not from dt.
            DataTable dtTemp = uf.GetDataTable(gvDIZAYN_SalesTransactions);

            // These column definitions supply the schema. The Select lambda creates rows with
            // dtTempSummary.NewRow(), and CopyToDataTable enumerates them before the variable is
            // reassigned, so the resulting table copies this schema.
            DataTable dtTempSummary = new DataTable();
            dtTempSummary.Columns.Add("Tarih", typeof(DateTime));
            dtTempSummary.Columns.Add("TL", typeof(double));
            dtTempSummary.Columns.Add("EURO", typeof(double));

            // The first pass groups rows with an identical Tarih value; Sum over double? skips
            // nulls and gives 0 when every value is null.
            dtTempSummary = dtTemp.AsEnumerable()
                .GroupBy(r => new { Col1 = Convert.ToDateTime(r["Tarih"]) })
                .Select(g =>
                {
                    var row = dtTempSummary.NewRow();

                    row["Tarih"] = g.Key.Col1;
                    row["TL"] = g.Sum(r => r.Field<double?>("TL Toplam Tutar"));
                    row["EURO"] = g.Sum(r => r.Field<double?>("EURO Toplam Tutar"));

                    return row;
                }).CopyToDataTable();

            // Tarih is plain text here (MM-DD), not a date, so the same day in different years
            // shares one regroup key.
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

            foreach (DataRow dr in dtTempSummary.Rows)
            {
                DataRow row = dtSummary.NewRow();

                // PadLeft(2) followed by Replace turns " 3" into "03", so March 7 becomes "03-07".
                row["Tarih"] = Convert.ToDateTime(dr["Tarih"]).Month.ToString().PadLeft(2).Replace(" ", "0") + "-" + Convert.ToDateTime(dr["Tarih"]).Day.ToString().PadLeft(2).Replace(" ", "0");
                row["Ay No"] = Convert.ToDateTime(dr["Tarih"]).Month;
                // Month names are Turkish, with one branch per month number.
                if (Convert.ToDateTime(dr["Tarih"]).Month == 1)
                    row["Ay"] = "Ocak";
                else if (Convert.ToDateTime(dr["Tarih"]).Month == 2)
                    row["Ay"] = "Şubat";
                else if (Convert.ToDateTime(dr["Tarih"]).Month == 3)
                    row["Ay"] = "Mart";
                else if (Convert.ToDateTime(dr["Tarih"]).Month == 4)
                    row["Ay"] = "Nisan";
                else if (Convert.ToDateTime(dr["Tarih"]).Month == 5)
                    row["Ay"] = "Mayıs";
                else if (Convert.ToDateTime(dr["Tarih"]).Month == 6)
                    row["Ay"] = "Haziran";
                else if (Convert.ToDateTime(dr["Tarih"]).Month == 7)
                    row["Ay"] = "Temmuz";
                else if (Convert.ToDateTime(dr["Tarih"]).Month == 8)
                    row["Ay"] = "Ağustos";
                else if (Convert.ToDateTime(dr["Tarih"]).Month == 9)
                    row["Ay"] = "Eylül";
                else if (Convert.ToDateTime(dr["Tarih"]).Month == 10)
                    row["Ay"] = "Ekim";
                else if (Convert.ToDateTime(dr["Tarih"]).Month == 11)
                    row["Ay"] = "Kasım";
                else if (Convert.ToDateTime(dr["Tarih"]).Month == 12)
                    row["Ay"] = "Aralık";

                // Column name is "Year" plus (Period minus the row's year): with Period 2024, a
                // 2023 row lands in Year1TL. A row more than two years before Period, or after it,
                // has no column and is left out of the summary.
                int YearOffset = Convert.ToInt32(Pelroto.Classes.DBTasks.ERPConnectionInformations.Period) - Convert.ToDateTime(dr["Tarih"]).Year;
                if (YearOffset < 0 || YearOffset > 2)
                    continue;
                // Each row sets only its own year pair; the other year columns stay DBNull until
                // the regroup sums them.
                row["Year" + (Convert.ToInt32(Pelroto.Classes.DBTasks.ERPConnectionInformations.Period) - Convert.ToDateTime(dr["Tarih"]).Year).ToString() + "TL"] = dr["TL"];
                row["Year" + (Convert.ToInt32(Pelroto.Classes.DBTasks.ERPConnectionInformations.Period) - Convert.ToDateTime(dr["Tarih"]).Year).ToString() + "EURO"] = dr["EURO"];

                dtSummary.Rows.Add(row);
            }

            // If every row fell outside the three-year window, no summary form opens.
            if (dtSummary.Rows.Count == 0)
                return;

            // The second pass merges rows that share an MM-DD key and sums each year column
            // separately. With period 2024, a TL 100 row on 2024-03-07 and a TL 80 row on
            // 2023-03-07 give one "03-07" row with Year0TL 100 and Year1TL 80.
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
            }).CopyToDataTable();

            // Zeros, including the 0 that Sum returns for a year with no rows, become DBNull, so
            // the summary shows empty cells instead of 0.
            foreach (DataColumn dc in dtSummary.Columns)
            {
                if (dc.DataType == typeof(double))
                {
                    foreach (DataRow dr in dtSummary.Rows)
                    {
                        if (dr[dc.ColumnName] != DBNull.Value)
                        {
                            if (Convert.ToDouble(dr[dc.ColumnName]) == 0)
                            {
                                dr[dc.ColumnName] = DBNull.Value;
                            }
                        }
                    }
                }
            }

            // Sorting the MM-DD text puts the days in order from January to December; ToTable
            // keeps that order, and Ay No is removed only after sorting.
            dtSummary.DefaultView.Sort = "[Tarih]";
            dtSummary = dtSummary.DefaultView.ToTable();
            dtSummary.Columns.Remove(dtSummary.Columns["Ay No"]);

            // The summary form receives the pivot table and a title and is shown modally.
            FormsDIZAYN_SalesTransactions.DIZAYN_SalesTransactionsSummary f = new FormsDIZAYN_SalesTransactions.DIZAYN_SalesTransactionsSummary(dtSummary, "GÜNLÜK SATIŞ ÖZETİ");
            f.ShowDialog();
        }

        /// <summary>
        /// Uses the same two-pass pivot as the daily summary, keyed by month instead of month and
        /// day, and adds year-over-year growth columns.
        /// </summary>
        private void btnMonthlySummary_Click(object sender, EventArgs e)
        {
            if (gvDIZAYN_SalesTransactions.DataRowCount == 0)
                return;

            DataTable dtTemp = uf.GetDataTable(gvDIZAYN_SalesTransactions);

            // Provides the schema for the rows created in the first pass, as in the daily summary.
            DataTable dtTempSummary = new DataTable();
            dtTempSummary.Columns.Add("Ay No", typeof(int));
            dtTempSummary.Columns.Add("Tarih", typeof(DateTime));
            dtTempSummary.Columns.Add("TL", typeof(double));
            dtTempSummary.Columns.Add("EURO", typeof(double));

            dtTempSummary = dtTemp.AsEnumerable()
                .GroupBy(r => new { Col1 = Convert.ToDateTime(r["Tarih"]) })
                .Select(g =>
                {
                    var row = dtTempSummary.NewRow();

                    row["Tarih"] = g.Key.Col1;
                    row["TL"] = g.Sum(r => r.Field<double?>("TL Toplam Tutar"));
                    row["EURO"] = g.Sum(r => r.Field<double?>("EURO Toplam Tutar"));

                    return row;
                }).CopyToDataTable();

            // Each rate column sits next to the year it describes; Year2 has no rate because no
            // older year is in the table.
            DataTable dtSummary = new DataTable();
            dtSummary.Columns.Add("Ay No", typeof(int));
            dtSummary.Columns.Add("Ay");
            dtSummary.Columns.Add("Year0TL", typeof(double));
            dtSummary.Columns.Add("Year0TLRate", typeof(double));
            dtSummary.Columns.Add("Year1TL", typeof(double));
            dtSummary.Columns.Add("Year1TLRate", typeof(double));
            dtSummary.Columns.Add("Year2TL", typeof(double));
            dtSummary.Columns.Add("Year0EURO", typeof(double));
            dtSummary.Columns.Add("Year0EURORate", typeof(double));
            dtSummary.Columns.Add("Year1EURO", typeof(double));
            dtSummary.Columns.Add("Year1EURORate", typeof(double));
            dtSummary.Columns.Add("Year2EURO", typeof(double));

            foreach (DataRow dr in dtTempSummary.Rows)
            {
                DataRow row = dtSummary.NewRow();

                row["Ay No"] = Convert.ToDateTime(dr["Tarih"]).Month;
                if (Convert.ToDateTime(dr["Tarih"]).Month == 1)
                    row["Ay"] = "Ocak";
                else if (Convert.ToDateTime(dr["Tarih"]).Month == 2)
                    row["Ay"] = "Şubat";
                else if (Convert.ToDateTime(dr["Tarih"]).Month == 3)
                    row["Ay"] = "Mart";
                else if (Convert.ToDateTime(dr["Tarih"]).Month == 4)
                    row["Ay"] = "Nisan";
                else if (Convert.ToDateTime(dr["Tarih"]).Month == 5)
                    row["Ay"] = "Mayıs";
                else if (Convert.ToDateTime(dr["Tarih"]).Month == 6)
                    row["Ay"] = "Haziran";
                else if (Convert.ToDateTime(dr["Tarih"]).Month == 7)
                    row["Ay"] = "Temmuz";
                else if (Convert.ToDateTime(dr["Tarih"]).Month == 8)
                    row["Ay"] = "Ağustos";
                else if (Convert.ToDateTime(dr["Tarih"]).Month == 9)
                    row["Ay"] = "Eylül";
                else if (Convert.ToDateTime(dr["Tarih"]).Month == 10)
                    row["Ay"] = "Ekim";
                else if (Convert.ToDateTime(dr["Tarih"]).Month == 11)
                    row["Ay"] = "Kasım";
                else if (Convert.ToDateTime(dr["Tarih"]).Month == 12)
                    row["Ay"] = "Aralık";

                // Same rule as the daily summary: Period minus the row year must be 0, 1 or 2, and
                // other rows are left out.
                int YearOffset = Convert.ToInt32(Pelroto.Classes.DBTasks.ERPConnectionInformations.Period) - Convert.ToDateTime(dr["Tarih"]).Year;
                if (YearOffset < 0 || YearOffset > 2)
                    continue;
                row["Year" + (Convert.ToInt32(Pelroto.Classes.DBTasks.ERPConnectionInformations.Period) - Convert.ToDateTime(dr["Tarih"]).Year).ToString() + "TL"] = dr["TL"];
                row["Year" + (Convert.ToInt32(Pelroto.Classes.DBTasks.ERPConnectionInformations.Period) - Convert.ToDateTime(dr["Tarih"]).Year).ToString() + "EURO"] = dr["EURO"];

                dtSummary.Rows.Add(row);
            }

            if (dtSummary.Rows.Count == 0)
                return;

            // Merges the per-day rows into one row per month; the rate columns are not summed
            // here, so they come out empty and are computed next.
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
            }).CopyToDataTable();

            // Computes growth in percent against the year before, e.g. Year0TLRate = (Year0TL -
            // Year1TL) / Year1TL * 100, so 120 against 100 gives 20. A rate is set only when both
            // years are positive, which also rules out dividing by zero; otherwise it stays
            // DBNull.
            foreach (DataRow dr in dtSummary.Rows)
            {
                double Year0TL = 0;
                double Year1TL = 0;
                double Year2TL = 0;
                double Year0EURO = 0;
                double Year1EURO = 0;
                double Year2EURO = 0;

                // A missing year total counts as 0 for the rate checks below.
                if (dr["Year0TL"] != DBNull.Value)
                    Year0TL = Convert.ToDouble(dr["Year0TL"]);

                if (dr["Year1TL"] != DBNull.Value)
                    Year1TL = Convert.ToDouble(dr["Year1TL"]);

                if (dr["Year2TL"] != DBNull.Value)
                    Year2TL = Convert.ToDouble(dr["Year2TL"]);

                if (dr["Year0EURO"] != DBNull.Value)
                    Year0EURO = Convert.ToDouble(dr["Year0EURO"]);

                if (dr["Year1EURO"] != DBNull.Value)
                    Year1EURO = Convert.ToDouble(dr["Year1EURO"]);

                if (dr["Year2EURO"] != DBNull.Value)
                    Year2EURO = Convert.ToDouble(dr["Year2EURO"]);

                if (Year0TL > 0 && Year1TL > 0)
                    dr["Year0TLRate"] = (Year0TL - Year1TL) / Year1TL * 100;

                if (Year1TL > 0 && Year2TL > 0)
                    dr["Year1TLRate"] = (Year1TL - Year2TL) / Year2TL * 100;

                if (Year0EURO > 0 && Year1EURO > 0)
                    dr["Year0EURORate"] = (Year0EURO - Year1EURO) / Year1EURO * 100;

                if (Year1EURO > 0 && Year2EURO > 0)
                    dr["Year1EURORate"] = (Year1EURO - Year2EURO) / Year2EURO * 100;
            }

            // This also blanks a rate of exactly 0, which happens when two years have equal
            // totals.
            foreach (DataColumn dc in dtSummary.Columns)
            {
                if (dc.DataType == typeof(double))
                {
                    foreach (DataRow dr in dtSummary.Rows)
                    {
                        if (dr[dc.ColumnName] != DBNull.Value)
                        {
                            if (Convert.ToDouble(dr[dc.ColumnName]) == 0)
                            {
                                dr[dc.ColumnName] = DBNull.Value;
                            }
                        }
                    }
                }
            }

            // Ay No is numeric, so this sort runs January to December; the column is dropped after
            // sorting.
            dtSummary.DefaultView.Sort = "[Ay No]";
            dtSummary = dtSummary.DefaultView.ToTable();
            dtSummary.Columns.Remove(dtSummary.Columns["Ay No"]);

            FormsDIZAYN_SalesTransactions.DIZAYN_SalesTransactionsSummary f = new FormsDIZAYN_SalesTransactions.DIZAYN_SalesTransactionsSummary(dtSummary, "AYLIK SATIŞ ÖZETİ");
            f.ShowDialog();
        }

        /// <summary>
        /// Pivots per stock code, name and unit, with TL, EURO and quantity columns for each of the
        /// three years.
        /// </summary>
        private void btnStockSummary_Click(object sender, EventArgs e)
        {
            if (gvDIZAYN_SalesTransactions.DataRowCount == 0)
                return;

            DataTable dtTemp = uf.GetDataTable(gvDIZAYN_SalesTransactions);

            DataTable dtTempSummary = new DataTable();
            dtTempSummary.Columns.Add("Tarih", typeof(DateTime));
            dtTempSummary.Columns.Add("Stok Kodu");
            dtTempSummary.Columns.Add("Stok Adı");
            dtTempSummary.Columns.Add("Birim");
            dtTempSummary.Columns.Add("TL", typeof(double));
            dtTempSummary.Columns.Add("EURO", typeof(double));
            dtTempSummary.Columns.Add("Miktar", typeof(double));

            // The first pass groups by stock, name, date and unit and sums totals and quantity;
            // the date stays in the key so that each row has a single year for the placement
            // below.
            dtTempSummary = dtTemp.AsEnumerable()
                .GroupBy(r => new { Col1 = r["Stok Kodu"], Col2 = r["Stok Adı"], Col3 = r["Tarih"], Col4 = r["Birim"] })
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
                }).CopyToDataTable();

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

            foreach (DataRow dr in dtTempSummary.Rows)
            {
                DataRow row = dtSummary.NewRow();

                // The descriptive fields are copied before the year check; a row that fails the
                // check is never added, so these values are dropped with it.
                row["Stok Kodu"] = dr["Stok Kodu"];
                row["Stok Adı"] = dr["Stok Adı"];
                row["Birim"] = dr["Birim"];
                // Same three-year rule as the daily and monthly summaries.
                int YearOffset = Convert.ToInt32(Pelroto.Classes.DBTasks.ERPConnectionInformations.Period) - Convert.ToDateTime(dr["Tarih"]).Year;
                if (YearOffset < 0 || YearOffset > 2)
                    continue;
                row["Year" + (Convert.ToInt32(Pelroto.Classes.DBTasks.ERPConnectionInformations.Period) - Convert.ToDateTime(dr["Tarih"]).Year).ToString() + "TL"] = dr["TL"];
                row["Year" + (Convert.ToInt32(Pelroto.Classes.DBTasks.ERPConnectionInformations.Period) - Convert.ToDateTime(dr["Tarih"]).Year).ToString() + "EURO"] = dr["EURO"];
                row["Year" + (Convert.ToInt32(Pelroto.Classes.DBTasks.ERPConnectionInformations.Period) - Convert.ToDateTime(dr["Tarih"]).Year).ToString() + "Miktar"] = dr["Miktar"];

                dtSummary.Rows.Add(row);
            }

            if (dtSummary.Rows.Count == 0)
                return;

            // Merges all dates of one stock, name and unit into one row; the same stock code with
            // a different name or unit stays a separate row.
            dtSummary = dtSummary.AsEnumerable()
            .GroupBy(r => new { Col1 = r["Stok Kodu"], Col2 = r["Stok Adı"], Col3 = r["Birim"] })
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
            }).CopyToDataTable();

            foreach (DataColumn dc in dtSummary.Columns)
            {
                if (dc.DataType == typeof(double))
                {
                    foreach (DataRow dr in dtSummary.Rows)
                    {
                        if (dr[dc.ColumnName] != DBNull.Value)
                        {
                            if (Convert.ToDouble(dr[dc.ColumnName]) == 0)
                            {
                                dr[dc.ColumnName] = DBNull.Value;
                            }
                        }
                    }
                }
            }

            // Sorted by stock code as text; unlike the other summaries, no column is removed
            // afterwards.
            dtSummary.DefaultView.Sort = "[Stok Kodu]";
            dtSummary = dtSummary.DefaultView.ToTable();

            FormsDIZAYN_SalesTransactions.DIZAYN_SalesTransactionsSummary f = new FormsDIZAYN_SalesTransactions.DIZAYN_SalesTransactionsSummary(dtSummary, "PARÇA SATIŞ ÖZETİ");
            f.ShowDialog();
        }

        /// <summary>
        /// Colors light yellow every data row whose invoice flag is not true, which covers the rows
        /// where btnFilter_Click found no PDF and the query did not set the flag.
        /// </summary>
        private void gvDIZAYN_SalesTransactions_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.RowHandle > -1)
            {
                if (!Convert.ToBoolean(view.GetRowCellValue(e.RowHandle, "Fatura Dosyası Var mı?")))
                {
                    e.Appearance.BackColor = Color.LightYellow;
                }
            }
        }
    }
}
