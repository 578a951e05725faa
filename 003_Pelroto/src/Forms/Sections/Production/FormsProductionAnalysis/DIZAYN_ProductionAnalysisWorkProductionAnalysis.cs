/*
 * Shows a table of work-report production figures in a DevExpress grid and exports it into an
 * Excel template. The constructor blanks zero values in int and double columns, binds the table,
 * and sets number formats and sum footers. RowStyle then colors each row by its Hedef (%) value.
 * The radio group sets the grid's sort order, and the Excel button applies the same order to the
 * table itself before writing one sheet row per data row into a copy saved in the temp folder.
 * Focusing a row loads stock, machine and operator pictures, and the row context menu opens
 * related ERP screens for that row's stock code.
 */
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using Pelroto.Classes;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


namespace Pelroto.Forms.Sections.Production.FormsProductionAnalysis
{
    /// <summary>
    /// A form that receives an already built DataTable and a caption and does not query the
    /// production figures itself. The only query it runs through dbt fetches an operator picture
    /// path.
    /// </summary>
    public class DIZAYN_ProductionAnalysisWorkProductionAnalysis : CustomXtraForm
    {
        /// <summary>
        /// The table behind the grid and the export. The constructor changes its zero cells in
        /// place. Each Excel export replaces this reference with a sorted copy, while the grid
        /// stays bound to the table given to the constructor.
        /// </summary>
        DataTable dt;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gcDIZAYN_ProductionAnalysisWorkProductionAnalysis;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDIZAYN_ProductionAnalysisWorkProductionAnalysis;
        private DevExpress.XtraEditors.SimpleButton btnExcel;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        /// <summary>
        /// The three picture boxes are cleared and refilled on every change of focused row. peStock
        /// gets the stock image, peOperator gets the operator image found through the ERP, and
        /// peClient gets the machine (Tezgah) image.
        /// </summary>
        private DevExpress.XtraEditors.PictureEdit peStock;
        private DevExpress.XtraEditors.PictureEdit peOperator;
        private DevExpress.XtraEditors.PictureEdit peClient;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;

        /// <summary>
        /// Escape and F1 are handled only when no modifier key is held, so Shift+Esc or Ctrl+F1
        /// fall through to the base handling. Escape closes the form and reports the key as
        /// handled. F1 opens the help dialog for this form's Name modally and then still passes the
        /// key on to the base class.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (ModifierKeys == Keys.None && keyData == Keys.Escape)
            {
                Close();
                return true;
            }

            if (ModifierKeys == Keys.None && keyData == Keys.F1)
                new Help(Name).ShowDialog();

            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Shared helper used for grid setup, column formats, Excel cell borders and the
        /// context-menu actions.
        /// </summary>
        UsefulFunctions uf = new UsefulFunctions();
        /// <summary>
        /// Used only to look up the operator's picture file in the ERP database when the focused
        /// row changes.
        /// </summary>
        DBTasks dbt = new DBTasks();
        /// <summary>
        /// Designer container, released in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The table is taken by reference, so the zero-to-null pass below alters the caller's
        /// DataTable too. Caption becomes the grid's view caption, which is hidden when Caption is
        /// null, empty or only whitespace.
        /// </summary>
        public DIZAYN_ProductionAnalysisWorkProductionAnalysis(DataTable dt, string Caption)
        {
            InitializeComponent();

            this.dt = dt;

            // Every int or double cell equal to 0 is set to DBNull. Zeros then show as blank
            // cells, a Hedef (%) of 0 leaves its row uncolored in RowStyle, and the export's
            // DBNull checks skip them. Example: a Fire Miktarı of 0 becomes an empty grid cell and
            // an empty sheet cell. Columns of other numeric types, such as decimal or long, keep
            // their zeros.
            foreach (DataColumn dc in dt.Columns)
            {
                if (dc.DataType == typeof(double) || dc.DataType == typeof(int))
                {
                    foreach (DataRow dr in dt.Rows)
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


            // Unbinding and clearing the columns first lets the grid build its columns afresh from
            // dt's schema when the source is assigned below.
            gcDIZAYN_ProductionAnalysisWorkProductionAnalysis.DataSource = null;
            gvDIZAYN_ProductionAnalysisWorkProductionAnalysis.Columns.Clear();

            gvDIZAYN_ProductionAnalysisWorkProductionAnalysis.ViewCaption = Caption;

            if (string.IsNullOrWhiteSpace(Caption))
                gvDIZAYN_ProductionAnalysisWorkProductionAnalysis.OptionsView.ShowViewCaption = false;

            gcDIZAYN_ProductionAnalysisWorkProductionAnalysis.DataSource = dt;

            // PrepareGrid is called after the bind, when the generated columns already exist.
            uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_ProductionAnalysisWorkProductionAnalysis);

            // Formats and footers are set only when the table has rows, so an empty table keeps
            // default formats and no footer. Each Columns[...] lookup must find its caption-named
            // column, because .FieldName is read straight off the result. n0 renders whole numbers
            // with group separators and n2 adds two decimals, e.g. 12,345 and 12,345.50 under an
            // English culture.
            if (gvDIZAYN_ProductionAnalysisWorkProductionAnalysis.DataRowCount > 0)
            {
                uf.NumericColumn(gvDIZAYN_ProductionAnalysisWorkProductionAnalysis, gvDIZAYN_ProductionAnalysisWorkProductionAnalysis.Columns["Baskı Adedi"].FieldName, "{0:n0}");
                uf.NumericColumn(gvDIZAYN_ProductionAnalysisWorkProductionAnalysis, gvDIZAYN_ProductionAnalysisWorkProductionAnalysis.Columns["Toplam Üretilen Miktar"].FieldName, "{0:n2}");
                uf.NumericColumn(gvDIZAYN_ProductionAnalysisWorkProductionAnalysis, gvDIZAYN_ProductionAnalysisWorkProductionAnalysis.Columns["Fire Miktarı"].FieldName, "{0:n2}");
                uf.NumericColumn(gvDIZAYN_ProductionAnalysisWorkProductionAnalysis, gvDIZAYN_ProductionAnalysisWorkProductionAnalysis.Columns["Planlanan Miktar"].FieldName, "{0:n2}");
                uf.NumericColumn(gvDIZAYN_ProductionAnalysisWorkProductionAnalysis, gvDIZAYN_ProductionAnalysisWorkProductionAnalysis.Columns["Hedef (%)"].FieldName, "{0:n2}");
                uf.NumericColumn(gvDIZAYN_ProductionAnalysisWorkProductionAnalysis, gvDIZAYN_ProductionAnalysisWorkProductionAnalysis.Columns["Göz Sayısı"].FieldName, "{0:n0}");
                uf.NumericColumn(gvDIZAYN_ProductionAnalysisWorkProductionAnalysis, gvDIZAYN_ProductionAnalysisWorkProductionAnalysis.Columns["Toplam Süre (Dakika)"].FieldName, "{0:n2}");
                uf.NumericColumn(gvDIZAYN_ProductionAnalysisWorkProductionAnalysis, gvDIZAYN_ProductionAnalysisWorkProductionAnalysis.Columns["Verimliliği Etkileyen Duruş Süresi (Dakika)"].FieldName, "{0:n2}");
                uf.NumericColumn(gvDIZAYN_ProductionAnalysisWorkProductionAnalysis, gvDIZAYN_ProductionAnalysisWorkProductionAnalysis.Columns["Kapasiteyi Etkileyen Duruş Süresi (Dakika)"].FieldName, "{0:n2}");
                uf.NumericColumn(gvDIZAYN_ProductionAnalysisWorkProductionAnalysis, gvDIZAYN_ProductionAnalysisWorkProductionAnalysis.Columns["Üretim Süresi (Dakika)"].FieldName, "{0:n2}");
                uf.NumericColumn(gvDIZAYN_ProductionAnalysisWorkProductionAnalysis, gvDIZAYN_ProductionAnalysisWorkProductionAnalysis.Columns["Planlanan Birim Süre (Saniye)"].FieldName, "{0:n2}");
                uf.NumericColumn(gvDIZAYN_ProductionAnalysisWorkProductionAnalysis, gvDIZAYN_ProductionAnalysisWorkProductionAnalysis.Columns["Gerçekleşen Birim Süre (Saniye)"].FieldName, "{0:n2}");
                uf.NumericColumn(gvDIZAYN_ProductionAnalysisWorkProductionAnalysis, gvDIZAYN_ProductionAnalysisWorkProductionAnalysis.Columns["Verimlilik (%)"].FieldName, "{0:n2}");
                uf.NumericColumn(gvDIZAYN_ProductionAnalysisWorkProductionAnalysis, gvDIZAYN_ProductionAnalysisWorkProductionAnalysis.Columns["Kapasite (%)"].FieldName, "{0:n2}");
                uf.NumericColumn(gvDIZAYN_ProductionAnalysisWorkProductionAnalysis, gvDIZAYN_ProductionAnalysisWorkProductionAnalysis.Columns["Kalitesizlik (%)"].FieldName, "{0:n2}");

                // Sum footers go only on the print count, quantity and minute columns. Göz Sayısı,
                // the per-unit-time columns and the percentage columns get no footer.
                uf.NumericColumnSummary(gvDIZAYN_ProductionAnalysisWorkProductionAnalysis, gvDIZAYN_ProductionAnalysisWorkProductionAnalysis.Columns["Baskı Adedi"].FieldName, "{0:n0}", DevExpress.Data.SummaryItemType.Sum);
                uf.NumericColumnSummary(gvDIZAYN_ProductionAnalysisWorkProductionAnalysis, gvDIZAYN_ProductionAnalysisWorkProductionAnalysis.Columns["Toplam Üretilen Miktar"].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                uf.NumericColumnSummary(gvDIZAYN_ProductionAnalysisWorkProductionAnalysis, gvDIZAYN_ProductionAnalysisWorkProductionAnalysis.Columns["Fire Miktarı"].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                uf.NumericColumnSummary(gvDIZAYN_ProductionAnalysisWorkProductionAnalysis, gvDIZAYN_ProductionAnalysisWorkProductionAnalysis.Columns["Planlanan Miktar"].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                uf.NumericColumnSummary(gvDIZAYN_ProductionAnalysisWorkProductionAnalysis, gvDIZAYN_ProductionAnalysisWorkProductionAnalysis.Columns["Toplam Süre (Dakika)"].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                uf.NumericColumnSummary(gvDIZAYN_ProductionAnalysisWorkProductionAnalysis, gvDIZAYN_ProductionAnalysisWorkProductionAnalysis.Columns["Verimliliği Etkileyen Duruş Süresi (Dakika)"].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                uf.NumericColumnSummary(gvDIZAYN_ProductionAnalysisWorkProductionAnalysis, gvDIZAYN_ProductionAnalysisWorkProductionAnalysis.Columns["Kapasiteyi Etkileyen Duruş Süresi (Dakika)"].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                uf.NumericColumnSummary(gvDIZAYN_ProductionAnalysisWorkProductionAnalysis, gvDIZAYN_ProductionAnalysisWorkProductionAnalysis.Columns["Üretim Süresi (Dakika)"].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);

                // The footer is switched on only inside this branch, so summaries appear only when
                // rows exist.
                gvDIZAYN_ProductionAnalysisWorkProductionAnalysis.OptionsView.ShowFooter = true;
            }
        }

        /// <summary>
        /// Colors each data row by Hedef (%): 90 or more is pale green, 80 up to just under 90 is
        /// pale yellow, and anything lower is light pink. Example: 85 fails the first test and
        /// passes the second, giving yellow, while 79.99 gives pink. A null Hedef (%) leaves the
        /// row in the skin's default color; this includes values that were 0 before the constructor
        /// blanked them. Negative row handles, such as group rows, are skipped.
        /// </summary>
        private void gvDIZAYN_ProductionAnalysisWorkProductionAnalysis_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (e.RowHandle > -1)
            {
                if (gvDIZAYN_ProductionAnalysisWorkProductionAnalysis.GetRowCellValue(e.RowHandle, "Hedef (%)") != DBNull.Value)
                {
                    if (Convert.ToDouble(gvDIZAYN_ProductionAnalysisWorkProductionAnalysis.GetRowCellValue(e.RowHandle, "Hedef (%)")) >= 90)
                    {
                        e.Appearance.BackColor = Color.FromArgb(255, 204, 255, 204);
                    }
                    else if (Convert.ToDouble(gvDIZAYN_ProductionAnalysisWorkProductionAnalysis.GetRowCellValue(e.RowHandle, "Hedef (%)")) >= 80)
                    {
                        e.Appearance.BackColor = Color.FromArgb(255, 255, 255, 204);
                    }
                    else
                    {
                        e.Appearance.BackColor = Color.LightPink;
                    }
                }
            }
        }

        /// <summary>
        /// Places the form manually and sizes it to 85% of the primary screen's working area.
        /// Example: a 1920×1040 working area gives a height of 1040 − 156 = 884 and a width of 1920
        /// − 288 = 1632. The form then opts out of the application's default look and applies the
        /// user's sub-skin, or the DevExpress Style skin when that setting is blank.
        /// </summary>
        private void DIZAYN_ProductionAnalysisWorkProductionAnalysis_Load(object sender, EventArgs e)
        {
            StartPosition = FormStartPosition.Manual;
            Location = Location;
            Height = Screen.PrimaryScreen.WorkingArea.Height - Convert.ToInt32(Screen.PrimaryScreen.WorkingArea.Height * .15);
            Width = Screen.PrimaryScreen.WorkingArea.Width - Convert.ToInt32(Screen.PrimaryScreen.WorkingArea.Width * .15);
            LookAndFeel.UseDefaultLookAndFeel = false;

            if (!string.IsNullOrWhiteSpace(Login.CurrentUser.LookAndFeelStyleSub))
                LookAndFeel.SetSkinStyle(Login.CurrentUser.LookAndFeelStyleSub);
            else
                LookAndFeel.SetSkinStyle("DevExpress Style");
        }

        /// <summary>
        /// Builds the Excel report from the template file under the ERP application's Images
        /// folder. If the template is missing, it shows an error and returns before the overlay
        /// appears, so nothing else changes. Otherwise it sorts dt by the radio choice, fills the
        /// template sheet from row 5 down, saves the result to a new temp file and opens that file.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            string excelpath = Login.CurrentCompany.ERP.ApplicationPath + "\\Images\\Çalışma Bildirimi Üretim Analizi.xlsx";

            if (!System.IO.File.Exists(excelpath))
            {
                XtraMessageBox.Show(excelpath + "\n\nYukarıda Belirtilen Yoldaki Şablon Dosya Bulunamadı.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // A black overlay covers the form while the export runs, and the handle is kept so the
            // overlay can be closed once the file has been opened.
            DevExpress.XtraSplashScreen.IOverlaySplashScreenHandle h = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this, new DevExpress.XtraSplashScreen.OverlayWindowOptions()
            {
                BackColor = Color.Black
            });

            // EPPlus 4.5 (the version the program carries) needs no license context.

            if (radioGroup1.SelectedIndex == 1)
                dt.DefaultView.Sort = "[Tarih],[Stok Kodu],[Tezgah Kodu],[Operatör Kodu]";
            else if (radioGroup1.SelectedIndex == 2)
                dt.DefaultView.Sort = "[Tarih],[Operatör Kodu],[Stok Kodu],[Tezgah Kodu]";
            else if (radioGroup1.SelectedIndex == 3)
                dt.DefaultView.Sort = "[Operatör Kodu],[Tarih],[Stok Kodu],[Tezgah Kodu]";
            else if (radioGroup1.SelectedIndex == 4)
                dt.DefaultView.Sort = "[Operatör Kodu],[Stok Kodu],[Tarih],[Tezgah Kodu]";
            else if (radioGroup1.SelectedIndex == 5)
                dt.DefaultView.Sort = "[Stok Kodu],[Operatör Kodu],[Tarih],[Tezgah Kodu]";
            else if (radioGroup1.SelectedIndex == 6)
                dt.DefaultView.Sort = "[Stok Kodu],[Tarih],[Operatör Kodu],[Tezgah Kodu]";
            else if (radioGroup1.SelectedIndex == 7)
                dt.DefaultView.Sort = "[Tezgah Kodu],[Stok Kodu],[Tarih],[Operatör Kodu]";
            else if (radioGroup1.SelectedIndex == 8)
                dt.DefaultView.Sort = "[Tezgah Kodu],[Tarih],[Stok Kodu],[Operatör Kodu]";
            else if (radioGroup1.SelectedIndex == 9)
                dt.DefaultView.Sort = "[Çalışma Bildirimi No]";

            // The radio choice set dt.DefaultView.Sort above, using the same column orders as the
            // grid. The column names sit in brackets because they contain spaces and parentheses.
            // ToTable copies the rows in that order into a new table, and dt now points at it.
            // Index 0 sets no sort, so the rows keep dt's current order: the constructor's order
            // on a first export, or the order of the previous export later on.
            dt = dt.DefaultView.ToTable();

            // The package is opened on the template path but written only through SaveAs to the
            // temp file below, so the template file itself stays unchanged.
            ExcelPackage excel = new ExcelPackage(new System.IO.FileInfo(excelpath));

            // Data goes onto the template sheet named Sayfa1.
            ExcelWorksheet sheet = excel.Workbook.Worksheets["Sayfa1"];

            // Data starts at sheet row 5. The height of the template's row 5 is read once and
            // copied to every written row, so all data rows match it.
            int row = 5;
            double yuksek = sheet.Row(5).Height;

            int siraSayisi = 0;

            // Column 28 of rows 2 and 3 receives the export time and the current user's name and
            // surname.
            sheet.Cells[2, 28].Value = DateTime.Now;
            sheet.Cells[3, 28].Value = Login.CurrentUser.Name + " " + Login.CurrentUser.Surname;

            // Each table row fills one sheet row across columns 2 to 28. Borders, wrapping,
            // 9-point font and left/center alignment go on the whole span first, and the numeric
            // ranges are then overridden with right alignment and number formats. This order
            // matters, because reversing it would set the numeric cells back to left alignment.
            foreach (DataRow row_ in dt.Rows)
            {
                siraSayisi += 1;

                sheet.Row(row).Height = yuksek;
                uf.ExcelCellBorderAllAround(sheet.Cells[row, 2, row, 28], ExcelBorderStyle.Thin);

                sheet.Cells[row, 2, row, 28].Style.WrapText = true;

                sheet.Cells[row, 2, row, 28].Style.Font.Size = 9;

                sheet.Cells[row, 2, row, 28].Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;
                sheet.Cells[row, 2, row, 28].Style.VerticalAlignment = ExcelVerticalAlignment.Center;

                // #,## shows whole numbers with thousands separators, and #,##0.00 shows two
                // decimals. Column 26 (Fire Miktarı) is right-aligned but keeps the template's
                // number format, and column 19 (Birim) stays left-aligned text.
                sheet.Cells[row, 10, row, 11].Style.HorizontalAlignment = ExcelHorizontalAlignment.Right;
                sheet.Cells[row, 10, row, 11].Style.Numberformat.Format = "#,##";
                sheet.Cells[row, 14, row, 18].Style.HorizontalAlignment = ExcelHorizontalAlignment.Right;
                sheet.Cells[row, 14, row, 18].Style.Numberformat.Format = "#,##";
                sheet.Cells[row, 20, row, 27].Style.HorizontalAlignment = ExcelHorizontalAlignment.Right;
                sheet.Cells[row, 20, row, 22].Style.Numberformat.Format = "#,##";
                sheet.Cells[row, 23, row, 25].Style.Numberformat.Format = "#,##0.00";
                sheet.Cells[row, 27, row, 27].Style.Numberformat.Format = "#,##0.00";


                // A cell is written only when its value is not DBNull, so blank grid cells,
                // including the blanked zeros, stay empty in the sheet. Text columns go in as
                // strings, Tarih as a DateTime, and the numeric columns as int or double, so Excel
                // treats them as numbers.
                if (row_["Çalışma Bildirimi No"] != DBNull.Value)
                    sheet.Cells[row, 2].Value = row_["Çalışma Bildirimi No"].ToString();
                if (row_["Tarih"] != DBNull.Value)
                    sheet.Cells[row, 3].Value = Convert.ToDateTime(row_["Tarih"]);
                if (row_["Stok Kodu"] != DBNull.Value)
                    sheet.Cells[row, 4].Value = row_["Stok Kodu"].ToString();
                if (row_["Stok Adı"] != DBNull.Value)
                    sheet.Cells[row, 5].Value = row_["Stok Adı"].ToString();
                if (row_["Tezgah Kodu"] != DBNull.Value)
                    sheet.Cells[row, 6].Value = row_["Tezgah Kodu"].ToString();
                if (row_["Operatör Kodu"] != DBNull.Value)
                    sheet.Cells[row, 7].Value = row_["Operatör Kodu"].ToString();
                if (row_["Operatör Adı"] != DBNull.Value)
                    sheet.Cells[row, 8].Value = row_["Operatör Adı"].ToString();
                if (row_["Operasyon Kodu"] != DBNull.Value)
                    sheet.Cells[row, 9].Value = row_["Operasyon Kodu"].ToString();
                if (row_["Göz Sayısı"] != DBNull.Value)
                    sheet.Cells[row, 10].Value = Convert.ToInt32(row_["Göz Sayısı"]);
                if (row_["Baskı Adedi"] != DBNull.Value)
                    sheet.Cells[row, 11].Value = Convert.ToDouble(row_["Baskı Adedi"]);
                // The start and end times are parsed from their string form with TimeSpan.Parse. A
                // value that is not in a time-span form such as 08:30:00 throws FormatException
                // and ends the export.
                if (row_["Başlangıç Saati"] != DBNull.Value)
                    sheet.Cells[row, 12].Value = TimeSpan.Parse(row_["Başlangıç Saati"].ToString());
                if (row_["Bitiş Saati"] != DBNull.Value)
                    sheet.Cells[row, 13].Value = TimeSpan.Parse(row_["Bitiş Saati"].ToString());
                if (row_["Toplam Süre (Dakika)"] != DBNull.Value)
                    sheet.Cells[row, 14].Value = Convert.ToDouble(row_["Toplam Süre (Dakika)"]);
                if (row_["Verimliliği Etkileyen Duruş Süresi (Dakika)"] != DBNull.Value)
                    sheet.Cells[row, 15].Value = Convert.ToDouble(row_["Verimliliği Etkileyen Duruş Süresi (Dakika)"]);
                if (row_["Kapasiteyi Etkileyen Duruş Süresi (Dakika)"] != DBNull.Value)
                    sheet.Cells[row, 16].Value = Convert.ToDouble(row_["Kapasiteyi Etkileyen Duruş Süresi (Dakika)"]);
                if (row_["Üretim Süresi (Dakika)"] != DBNull.Value)
                    sheet.Cells[row, 17].Value = Convert.ToDouble(row_["Üretim Süresi (Dakika)"]);
                if (row_["Toplam Üretilen Miktar"] != DBNull.Value)
                    sheet.Cells[row, 18].Value = Convert.ToDouble(row_["Toplam Üretilen Miktar"]);
                if (row_["Birim"] != DBNull.Value)
                    sheet.Cells[row, 19].Value = row_["Birim"].ToString();
                if (row_["Gerçekleşen Birim Süre (Saniye)"] != DBNull.Value)
                    sheet.Cells[row, 20].Value = Convert.ToDouble(row_["Gerçekleşen Birim Süre (Saniye)"]);
                if (row_["Planlanan Birim Süre (Saniye)"] != DBNull.Value)
                    sheet.Cells[row, 21].Value = Convert.ToDouble(row_["Planlanan Birim Süre (Saniye)"]);
                if (row_["Planlanan Miktar"] != DBNull.Value)
                    sheet.Cells[row, 22].Value = Convert.ToDouble(row_["Planlanan Miktar"]);
                if (row_["Hedef (%)"] != DBNull.Value)
                    sheet.Cells[row, 23].Value = Convert.ToDouble(row_["Hedef (%)"]);
                if (row_["Kapasite (%)"] != DBNull.Value)
                    sheet.Cells[row, 24].Value = Convert.ToDouble(row_["Kapasite (%)"]);
                if (row_["Verimlilik (%)"] != DBNull.Value)
                    sheet.Cells[row, 25].Value = Convert.ToDouble(row_["Verimlilik (%)"]);
                if (row_["Fire Miktarı"] != DBNull.Value)
                    sheet.Cells[row, 26].Value = Convert.ToDouble(row_["Fire Miktarı"]);
                if (row_["Kalitesizlik (%)"] != DBNull.Value)
                    sheet.Cells[row, 27].Value = Convert.ToDouble(row_["Kalitesizlik (%)"]);



                // Advances to the next sheet row, so after the loop row points one past the last
                // written row.
                row++;
            }

            // A GUID file name in the temp folder gives each export its own file, so an earlier
            // report that is still open in Excel does not block the save.
            string excelpath2 = System.IO.Path.GetTempPath() + Guid.NewGuid().ToString() + ".xlsx";

            excel.SaveAs(new System.IO.FileInfo(excelpath2));

            excel.Dispose();

            // Process.Start opens the saved file with the program Windows associates with .xlsx
            // files, and the overlay is then closed.
            System.Diagnostics.Process.Start(excelpath2);

            DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(h);
        }

        /// <summary>
        /// Rebuilds the grid's sort from the selected option. Previous sorting is cleared first, so
        /// the new column list replaces the old one instead of adding to it. Index 0 sorts by
        /// Çalışma Bildirimi No descending, 1 to 8 sort by four columns ascending in the order each
        /// option names, and 9 sorts by Çalışma Bildirimi No ascending. Indexes 1 to 9 match the
        /// orders the Excel export applies to dt.
        /// </summary>
        private void radioGroup1_SelectedIndexChanged(object sender, EventArgs e)
        {
            gvDIZAYN_ProductionAnalysisWorkProductionAnalysis.ClearSorting();

            RadioGroup rg = sender as RadioGroup;

            if (rg.SelectedIndex == 0)
            {
                gvDIZAYN_ProductionAnalysisWorkProductionAnalysis.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
                new DevExpress.XtraGrid.Columns.GridColumnSortInfo(gvDIZAYN_ProductionAnalysisWorkProductionAnalysis.Columns["Çalışma Bildirimi No"],DevExpress.Data.ColumnSortOrder.Descending)
                 });
            }
            else if (rg.SelectedIndex == 1)
            {
                gvDIZAYN_ProductionAnalysisWorkProductionAnalysis.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
                new DevExpress.XtraGrid.Columns.GridColumnSortInfo(gvDIZAYN_ProductionAnalysisWorkProductionAnalysis.Columns["Tarih"],DevExpress.Data.ColumnSortOrder.Ascending),
                new DevExpress.XtraGrid.Columns.GridColumnSortInfo(gvDIZAYN_ProductionAnalysisWorkProductionAnalysis.Columns["Stok Kodu"],DevExpress.Data.ColumnSortOrder.Ascending),
                new DevExpress.XtraGrid.Columns.GridColumnSortInfo(gvDIZAYN_ProductionAnalysisWorkProductionAnalysis.Columns["Tezgah Kodu"],DevExpress.Data.ColumnSortOrder.Ascending),
                new DevExpress.XtraGrid.Columns.GridColumnSortInfo(gvDIZAYN_ProductionAnalysisWorkProductionAnalysis.Columns["Operatör Kodu"],DevExpress.Data.ColumnSortOrder.Ascending)
                 });
            }
            else if (rg.SelectedIndex == 2)
            {
                gvDIZAYN_ProductionAnalysisWorkProductionAnalysis.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
                new DevExpress.XtraGrid.Columns.GridColumnSortInfo(gvDIZAYN_ProductionAnalysisWorkProductionAnalysis.Columns["Tarih"],DevExpress.Data.ColumnSortOrder.Ascending),
                 new DevExpress.XtraGrid.Columns.GridColumnSortInfo(gvDIZAYN_ProductionAnalysisWorkProductionAnalysis.Columns["Operatör Kodu"],DevExpress.Data.ColumnSortOrder.Ascending),
                new DevExpress.XtraGrid.Columns.GridColumnSortInfo(gvDIZAYN_ProductionAnalysisWorkProductionAnalysis.Columns["Stok Kodu"],DevExpress.Data.ColumnSortOrder.Ascending),
                new DevExpress.XtraGrid.Columns.GridColumnSortInfo(gvDIZAYN_ProductionAnalysisWorkProductionAnalysis.Columns["Tezgah Kodu"],DevExpress.Data.ColumnSortOrder.Ascending)
                 });
            }
            else if (rg.SelectedIndex == 3)
            {
                gvDIZAYN_ProductionAnalysisWorkProductionAnalysis.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
                 new DevExpress.XtraGrid.Columns.GridColumnSortInfo(gvDIZAYN_ProductionAnalysisWorkProductionAnalysis.Columns["Operatör Kodu"],DevExpress.Data.ColumnSortOrder.Ascending),
                new DevExpress.XtraGrid.Columns.GridColumnSortInfo(gvDIZAYN_ProductionAnalysisWorkProductionAnalysis.Columns["Tarih"],DevExpress.Data.ColumnSortOrder.Ascending),
                new DevExpress.XtraGrid.Columns.GridColumnSortInfo(gvDIZAYN_ProductionAnalysisWorkProductionAnalysis.Columns["Stok Kodu"],DevExpress.Data.ColumnSortOrder.Ascending),
                new DevExpress.XtraGrid.Columns.GridColumnSortInfo(gvDIZAYN_ProductionAnalysisWorkProductionAnalysis.Columns["Tezgah Kodu"],DevExpress.Data.ColumnSortOrder.Ascending)
                 });
            }
            else if (rg.SelectedIndex == 4)
            {
                gvDIZAYN_ProductionAnalysisWorkProductionAnalysis.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
                 new DevExpress.XtraGrid.Columns.GridColumnSortInfo(gvDIZAYN_ProductionAnalysisWorkProductionAnalysis.Columns["Operatör Kodu"],DevExpress.Data.ColumnSortOrder.Ascending),
                new DevExpress.XtraGrid.Columns.GridColumnSortInfo(gvDIZAYN_ProductionAnalysisWorkProductionAnalysis.Columns["Stok Kodu"],DevExpress.Data.ColumnSortOrder.Ascending),
                new DevExpress.XtraGrid.Columns.GridColumnSortInfo(gvDIZAYN_ProductionAnalysisWorkProductionAnalysis.Columns["Tarih"],DevExpress.Data.ColumnSortOrder.Ascending),
                new DevExpress.XtraGrid.Columns.GridColumnSortInfo(gvDIZAYN_ProductionAnalysisWorkProductionAnalysis.Columns["Tezgah Kodu"],DevExpress.Data.ColumnSortOrder.Ascending)
                 });
            }
            else if (rg.SelectedIndex == 5)
            {
                gvDIZAYN_ProductionAnalysisWorkProductionAnalysis.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
                 new DevExpress.XtraGrid.Columns.GridColumnSortInfo(gvDIZAYN_ProductionAnalysisWorkProductionAnalysis.Columns["Stok Kodu"],DevExpress.Data.ColumnSortOrder.Ascending),
                new DevExpress.XtraGrid.Columns.GridColumnSortInfo(gvDIZAYN_ProductionAnalysisWorkProductionAnalysis.Columns["Operatör Kodu"],DevExpress.Data.ColumnSortOrder.Ascending),
                new DevExpress.XtraGrid.Columns.GridColumnSortInfo(gvDIZAYN_ProductionAnalysisWorkProductionAnalysis.Columns["Tarih"],DevExpress.Data.ColumnSortOrder.Ascending),
                new DevExpress.XtraGrid.Columns.GridColumnSortInfo(gvDIZAYN_ProductionAnalysisWorkProductionAnalysis.Columns["Tezgah Kodu"],DevExpress.Data.ColumnSortOrder.Ascending)

                 });
            }
            else if (rg.SelectedIndex == 6)
            {
                gvDIZAYN_ProductionAnalysisWorkProductionAnalysis.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
                 new DevExpress.XtraGrid.Columns.GridColumnSortInfo(gvDIZAYN_ProductionAnalysisWorkProductionAnalysis.Columns["Stok Kodu"],DevExpress.Data.ColumnSortOrder.Ascending),
                new DevExpress.XtraGrid.Columns.GridColumnSortInfo(gvDIZAYN_ProductionAnalysisWorkProductionAnalysis.Columns["Tarih"],DevExpress.Data.ColumnSortOrder.Ascending),
                 new DevExpress.XtraGrid.Columns.GridColumnSortInfo(gvDIZAYN_ProductionAnalysisWorkProductionAnalysis.Columns["Operatör Kodu"],DevExpress.Data.ColumnSortOrder.Ascending),
                new DevExpress.XtraGrid.Columns.GridColumnSortInfo(gvDIZAYN_ProductionAnalysisWorkProductionAnalysis.Columns["Tezgah Kodu"],DevExpress.Data.ColumnSortOrder.Ascending)
                 });
            }
            else if (rg.SelectedIndex == 7)
            {
                gvDIZAYN_ProductionAnalysisWorkProductionAnalysis.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
                 new DevExpress.XtraGrid.Columns.GridColumnSortInfo(gvDIZAYN_ProductionAnalysisWorkProductionAnalysis.Columns["Tezgah Kodu"],DevExpress.Data.ColumnSortOrder.Ascending),
                new DevExpress.XtraGrid.Columns.GridColumnSortInfo(gvDIZAYN_ProductionAnalysisWorkProductionAnalysis.Columns["Stok Kodu"],DevExpress.Data.ColumnSortOrder.Ascending),
                new DevExpress.XtraGrid.Columns.GridColumnSortInfo(gvDIZAYN_ProductionAnalysisWorkProductionAnalysis.Columns["Tarih"],DevExpress.Data.ColumnSortOrder.Ascending),
                new DevExpress.XtraGrid.Columns.GridColumnSortInfo(gvDIZAYN_ProductionAnalysisWorkProductionAnalysis.Columns["Operatör Kodu"],DevExpress.Data.ColumnSortOrder.Ascending)
                 });
            }
            else if (rg.SelectedIndex == 8)
            {
                gvDIZAYN_ProductionAnalysisWorkProductionAnalysis.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
                 new DevExpress.XtraGrid.Columns.GridColumnSortInfo(gvDIZAYN_ProductionAnalysisWorkProductionAnalysis.Columns["Tezgah Kodu"],DevExpress.Data.ColumnSortOrder.Ascending),
                new DevExpress.XtraGrid.Columns.GridColumnSortInfo(gvDIZAYN_ProductionAnalysisWorkProductionAnalysis.Columns["Tarih"],DevExpress.Data.ColumnSortOrder.Ascending),

                new DevExpress.XtraGrid.Columns.GridColumnSortInfo(gvDIZAYN_ProductionAnalysisWorkProductionAnalysis.Columns["Stok Kodu"],DevExpress.Data.ColumnSortOrder.Ascending),
                new DevExpress.XtraGrid.Columns.GridColumnSortInfo(gvDIZAYN_ProductionAnalysisWorkProductionAnalysis.Columns["Operatör Kodu"],DevExpress.Data.ColumnSortOrder.Ascending)
                 });
            }
            else if (rg.SelectedIndex == 9)
            {
                gvDIZAYN_ProductionAnalysisWorkProductionAnalysis.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
                 new DevExpress.XtraGrid.Columns.GridColumnSortInfo(gvDIZAYN_ProductionAnalysisWorkProductionAnalysis.Columns["Çalışma Bildirimi No"],DevExpress.Data.ColumnSortOrder.Ascending)
                 });
            }
        }

        /// <summary>
        /// Adds ERP shortcut items to the right-click menu only when the menu opens over a data row
        /// and a row is focused. The stock code is read once here and captured by each item's
        /// lambda, while Stok Kartı instead passes the view and the Stok Kodu column name to
        /// RunERPModule. The Giriş Kontrol range runs from 1 January of the ERP period year to now,
        /// so Period must convert to an int year. Final Kontrol uses now for both dates.
        /// </summary>
        private void gvDIZAYN_ProductionAnalysisWorkProductionAnalysis_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;

            if (e.HitInfo.InRow)
            {
                if (e.MenuType == GridMenuType.Row)
                {
                    if (view.FocusedRowHandle > -1)
                    {
                        // A DBNull Stok Kodu turns into an empty string here through ToString.
                        string Stock = view.GetRowCellValue(view.FocusedRowHandle, "Stok Kodu").ToString();

                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Stok Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Stok Kodu", "STOK00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));

                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Ürün Yönetimi", (subsender, sube) => uf.DIZAYN_ProductManagement(subsender, sube, Stock)));

                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Hareketleri", (subsender, sube) => uf.DIZAYN_SalesTransactions(subsender, sube, "", Stock)));

                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Hareketleri", (subsender, sube) => uf.DIZAYN_PurchaseTransactions(subsender, sube, "", Stock)));

                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Fiyatlar", (subsender, sube) => uf.DIZAYN_Prices(subsender, sube, "", "", Stock, Stock, "")));

                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Depo Mevcutları", (subsender, sube) => uf.DIZAYN_WarehouseHoldings(subsender, sube, Stock, Stock, "", "")));

                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Final Kontrol", (subsender, sube) => uf.DIZAYN_FinalControl(subsender, sube, "", "", Stock, Stock, DateTime.Now, DateTime.Now)));

                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Giriş Kontrol", (subsender, sube) => uf.DIZAYN_IncomingControl(subsender, sube, "", "", Stock, Stock, new DateTime(Convert.ToInt32(DBTasks.ERPConnectionInformations.Period), 1, 1), DateTime.Now, "")));
                     }
                }
            }
        }

        /// <summary>
        /// Refreshes the three pictures for the newly focused data row. All three are cleared
        /// first, so a row without a matching file shows an empty box instead of the previous row's
        /// picture. A DBNull code becomes an empty string through ToString, and an empty code skips
        /// its lookup.
        /// </summary>
        private void gvDIZAYN_ProductionAnalysisWorkProductionAnalysis_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            GridView gw = sender as GridView;

            if (e.FocusedRowHandle > -1)
            {
                string OperatorCode = gw.GetRowCellValue(e.FocusedRowHandle, "Operatör Kodu").ToString();
                string StockCode = gw.GetRowCellValue(e.FocusedRowHandle, "Stok Kodu").ToString();
                string WorkCenter = gw.GetRowCellValue(e.FocusedRowHandle, "Tezgah Kodu").ToString();

                peClient.Image = null;
                peStock.Image = null;
                peOperator.Image = null;

                //stok
                if (!string.IsNullOrWhiteSpace(StockCode))
                {
                    // Stock and machine pictures are JPG files on a network share, each named
                    // after its code, e.g. ABC123 is looked up as ABC123.jpg in the product or
                    // machine picture folder.
                    if (System.IO.File.Exists("\\\\192.168.1.254\\dinamo\\MAMUL RESİMLERİ\\" + StockCode + ".jpg"))
                    {
                        // The file-backed bitmap is copied into a new Bitmap and then disposed.
                        // The picture box therefore holds an in-memory image, and the file is not
                        // kept locked while it is shown.
                        using (Bitmap bm = new Bitmap("\\\\192.168.1.254\\dinamo\\MAMUL RESİMLERİ\\" + StockCode + ".jpg"))
                        {
                            Image img = new Bitmap(bm);
                            peStock.Image = img;
                        }
                    }
                }

                //Workcenter
                if (!string.IsNullOrWhiteSpace(WorkCenter))
                {
                    // The machine picture goes into peClient, the third box in the layout.
                    if (System.IO.File.Exists("\\\\192.168.1.254\\dinamo\\MAKİNE RESİMLERİ\\" + WorkCenter + ".jpg"))
                    {
                        using (Bitmap bm = new Bitmap("\\\\192.168.1.254\\dinamo\\MAKİNE RESİMLERİ\\" + WorkCenter + ".jpg"))
                        {
                            Image img = new Bitmap(bm);
                            peClient.Image = img;
                        }
                    }
                }

                // Operator
                if (!string.IsNullOrWhiteSpace(OperatorCode))
                {

                    // The operator's picture path comes from the ERP table PERSM0, matched on KOD.
                    // Single quotes in the code are doubled so they stay inside the SQL string
                    // literal. Only the first returned row is used, and its path is trimmed and
                    // must exist on disk before it is loaded.
                    DataTable dt_Operator = dbt.Run_RunSQLQueryERP("select RESIM_DOSYASI from PERSM0 WHERE KOD = '" + OperatorCode.Replace("'", "''") + "'",true);

                    if (dt_Operator.Rows.Count > 0)
                    {

                        string img_Operator = dt_Operator.Rows[0]["RESIM_DOSYASI"].ToString().Trim();

                        if (!string.IsNullOrWhiteSpace(img_Operator))
                        {
                            if (System.IO.File.Exists(img_Operator))
                            {
                                using (Bitmap bm = new Bitmap(img_Operator))
                                {
                                    Image img = new Bitmap(bm);
                                    peOperator.Image = img;
                                }
                            }
                        }
                    }
                }
            }
        }

        private void peStock_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            PictureEdit pe = sender as PictureEdit;

            if (e.Button == MouseButtons.Left)
            {
                if (pe != null)
                {
                    if (pe.Image != null)
                    {
                    }
                }
            }
        }

        private void peOperator_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            PictureEdit pe = sender as PictureEdit;

            if (e.Button == MouseButtons.Left)
            {
                if (pe != null)
                {
                    if (pe.Image != null)
                    {
                    }
                }
            }
        }

        private void peClient_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            PictureEdit pe = sender as PictureEdit;

            if (e.Button == MouseButtons.Left)
            {
                if (pe != null)
                {
                    if (pe.Image != null)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Releases the designer components container, then lets the base form dispose its own
        /// resources and controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// groupControl1 is docked at the top and holds, from right to left, the Excel button, the
        /// sort radio group and a three-column table layout with the pictures (peStock, peOperator
        /// and peClient in columns 0 to 2). The grid fills the rest of the form. The order of the
        /// radio items fixes the indexes used by both sort handlers, so inserting or reordering an
        /// item shifts every case. The grid's RowStyle, PopupMenuShowing and FocusedRowChanged
        /// events, the button, the radio group, the picture double-clicks and the form's Load
        /// handler are wired here as well.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraLayout.ColumnDefinition columnDefinition1 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition2 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition3 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition1 = new DevExpress.XtraLayout.RowDefinition();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.btnExcel = new DevExpress.XtraEditors.SimpleButton();
            this.gcDIZAYN_ProductionAnalysisWorkProductionAnalysis = new DevExpress.XtraGrid.GridControl();
            this.gvDIZAYN_ProductionAnalysisWorkProductionAnalysis = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.peStock = new DevExpress.XtraEditors.PictureEdit();
            this.peOperator = new DevExpress.XtraEditors.PictureEdit();
            this.peClient = new DevExpress.XtraEditors.PictureEdit();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_ProductionAnalysisWorkProductionAnalysis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_ProductionAnalysisWorkProductionAnalysis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peStock.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peOperator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peClient.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.layoutControl1);
            this.groupControl1.Controls.Add(this.radioGroup1);
            this.groupControl1.Controls.Add(this.btnExcel);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1522, 162);
            this.groupControl1.TabIndex = 18;
            // 
            // radioGroup1
            // 
            this.radioGroup1.Dock = System.Windows.Forms.DockStyle.Right;
            this.radioGroup1.Location = new System.Drawing.Point(817, 20);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroup1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Bold);
            this.radioGroup1.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroup1.Properties.Appearance.Options.UseFont = true;
            this.radioGroup1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Varsayılan (Tablodaki Sıra)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Tarih + Stok Kodu + Tezgah + Operatör"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Tarih + Operatör + Stok Kodu + Tezgah "),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Operatör + Tarih + Stok Kodu + Tezgah "),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Operatör + Stok Kodu + Tarih + Tezgah "),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Stok Kodu + Operatör + Tarih + Tezgah "),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Stok Kodu + Tarih + Operatör + Tezgah "),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Tezgah + Stok Kodu + Tarih + Operatör"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Tezgah + Tarih + Stok Kodu + Operatör"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Çalışma Bildirimi")});
            this.radioGroup1.Size = new System.Drawing.Size(595, 140);
            this.radioGroup1.TabIndex = 248;
            this.radioGroup1.SelectedIndexChanged += new System.EventHandler(this.radioGroup1_SelectedIndexChanged);
            // 
            // btnExcel
            // 
            this.btnExcel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnExcel.Appearance.Options.UseFont = true;
            this.btnExcel.Appearance.Options.UseTextOptions = true;
            this.btnExcel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnExcel.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnExcel.ImageOptions.Image = global::Pelroto.Properties.Resources.excel64;
            this.btnExcel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnExcel.Location = new System.Drawing.Point(1412, 20);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(108, 140);
            this.btnExcel.TabIndex = 86;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // gcDIZAYN_ProductionAnalysisWorkProductionAnalysis
            // 
            this.gcDIZAYN_ProductionAnalysisWorkProductionAnalysis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDIZAYN_ProductionAnalysisWorkProductionAnalysis.Location = new System.Drawing.Point(0, 162);
            this.gcDIZAYN_ProductionAnalysisWorkProductionAnalysis.MainView = this.gvDIZAYN_ProductionAnalysisWorkProductionAnalysis;
            this.gcDIZAYN_ProductionAnalysisWorkProductionAnalysis.Name = "gcDIZAYN_ProductionAnalysisWorkProductionAnalysis";
            this.gcDIZAYN_ProductionAnalysisWorkProductionAnalysis.Size = new System.Drawing.Size(1522, 428);
            this.gcDIZAYN_ProductionAnalysisWorkProductionAnalysis.TabIndex = 19;
            this.gcDIZAYN_ProductionAnalysisWorkProductionAnalysis.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDIZAYN_ProductionAnalysisWorkProductionAnalysis});
            // 
            // gvDIZAYN_ProductionAnalysisWorkProductionAnalysis
            // 
            this.gvDIZAYN_ProductionAnalysisWorkProductionAnalysis.GridControl = this.gcDIZAYN_ProductionAnalysisWorkProductionAnalysis;
            this.gvDIZAYN_ProductionAnalysisWorkProductionAnalysis.Name = "gvDIZAYN_ProductionAnalysisWorkProductionAnalysis";
            this.gvDIZAYN_ProductionAnalysisWorkProductionAnalysis.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.gvDIZAYN_ProductionAnalysisWorkProductionAnalysis.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvDIZAYN_ProductionAnalysisWorkProductionAnalysis_RowStyle);
            this.gvDIZAYN_ProductionAnalysisWorkProductionAnalysis.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvDIZAYN_ProductionAnalysisWorkProductionAnalysis_PopupMenuShowing);
            this.gvDIZAYN_ProductionAnalysisWorkProductionAnalysis.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvDIZAYN_ProductionAnalysisWorkProductionAnalysis_FocusedRowChanged);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.peStock);
            this.layoutControl1.Controls.Add(this.peOperator);
            this.layoutControl1.Controls.Add(this.peClient);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.layoutControl1.Location = new System.Drawing.Point(449, 20);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(368, 140);
            this.layoutControl1.TabIndex = 249;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3});
            this.layoutControlGroup1.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            columnDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition1.Width = 33.33D;
            columnDefinition2.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition2.Width = 33.33D;
            columnDefinition3.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition3.Width = 33.33D;
            this.layoutControlGroup1.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition1,
            columnDefinition2,
            columnDefinition3});
            rowDefinition1.Height = 100D;
            rowDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            this.layoutControlGroup1.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition1});
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(368, 140);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // peStock
            // 
            this.peStock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.peStock.Location = new System.Drawing.Point(2, 2);
            this.peStock.Name = "peStock";
            this.peStock.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.peStock.Properties.Appearance.Options.UseBackColor = true;
            this.peStock.Properties.NullText = " ";
            this.peStock.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.peStock.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.peStock.Size = new System.Drawing.Size(118, 136);
            this.peStock.StyleController = this.layoutControl1;
            this.peStock.TabIndex = 252;
            this.peStock.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.peStock_MouseDoubleClick);
            // 
            // peOperator
            // 
            this.peOperator.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.peOperator.Location = new System.Drawing.Point(124, 2);
            this.peOperator.Name = "peOperator";
            this.peOperator.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.peOperator.Properties.Appearance.Options.UseBackColor = true;
            this.peOperator.Properties.NullText = " ";
            this.peOperator.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.peOperator.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.peOperator.Size = new System.Drawing.Size(119, 136);
            this.peOperator.StyleController = this.layoutControl1;
            this.peOperator.TabIndex = 251;
            this.peOperator.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.peOperator_MouseDoubleClick);
            // 
            // peClient
            // 
            this.peClient.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.peClient.Location = new System.Drawing.Point(247, 2);
            this.peClient.Name = "peClient";
            this.peClient.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.peClient.Properties.Appearance.Options.UseBackColor = true;
            this.peClient.Properties.NullText = " ";
            this.peClient.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.peClient.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.peClient.Size = new System.Drawing.Size(119, 136);
            this.peClient.StyleController = this.layoutControl1;
            this.peClient.TabIndex = 250;
            this.peClient.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.peClient_MouseDoubleClick);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.peClient;
            this.layoutControlItem1.Location = new System.Drawing.Point(245, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.OptionsTableLayoutItem.ColumnIndex = 2;
            this.layoutControlItem1.Size = new System.Drawing.Size(123, 140);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.peOperator;
            this.layoutControlItem2.Location = new System.Drawing.Point(122, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlItem2.Size = new System.Drawing.Size(123, 140);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.peStock;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(122, 140);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // DIZAYN_ProductionAnalysisWorkProductionAnalysis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1522, 590);
            this.Controls.Add(this.gcDIZAYN_ProductionAnalysisWorkProductionAnalysis);
            this.Controls.Add(this.groupControl1);
            this.Name = "DIZAYN_ProductionAnalysisWorkProductionAnalysis";
            this.Text = "DIZAYN_ProductionAnalysisWorkProductionAnalysis";
            this.Load += new System.EventHandler(this.DIZAYN_ProductionAnalysisWorkProductionAnalysis_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_ProductionAnalysisWorkProductionAnalysis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_ProductionAnalysisWorkProductionAnalysis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peStock.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peOperator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peClient.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
