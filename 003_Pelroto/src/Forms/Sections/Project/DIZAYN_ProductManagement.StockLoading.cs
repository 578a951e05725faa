/*
 * Loads everything the product management form shows for one stock code whenever the stock lookup
 * changes value. The handler reads a stock-info table and a product-tree table from one database
 * call, fills the header labels and status check boxes from the first stock row, and then rebinds
 * three more grids from separate queries keyed on the same code. It also colours the live-status
 * and 8D buttons from two further lookups and loads pictures from a shared image folder. Grid
 * handlers are detached during the rebind and reattached in a finally block, so a failing query
 * still restores them and closes the overlay.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Pelroto.Classes;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPdfViewer;
using DevExpress.XtraReports.UI;
using DevExpress.XtraSpreadsheet;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTreeList;
using Microsoft.ApplicationBlocks.Data;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;

namespace Pelroto.Forms.Sections.Project
{
    public partial class DIZAYN_ProductManagement : CustomXtraForm
    {

        #region Methods

        /// <summary>
        /// Runs on every change of the stock lookup, including a change to an empty value. It saves
        /// pending edits first, resets the form, and reloads all panels in a fixed order. The order
        /// matters: the header labels must be filled before the characteristic, live-status and 8D
        /// queries, because those read their key back from the label text rather than from the
        /// lookup value.
        /// </summary>
        private void glueStock_EditValueChanged(object sender, EventArgs e)
        {
            // When an edit is pending, the save button is clicked while the previous stock is
            // still loaded, so the data is saved against that stock before anything is cleared.
            // The flag is lowered straight after, so the next change does not save again.
            if (willsave)
            {
                btnSave.PerformClick();
                willsave = false;
            }

            // Both status buttons return to neutral colours before any lookup. If the new value is
            // empty and the method returns early, they stay neutral instead of keeping the
            // previous stock's colours.
            btnLiveStatus.Appearance.BackColor = Color.Empty;
            btnLiveStatus.Appearance.ForeColor = Color.Black;
            btnLiveStatus.AppearanceHovered.BackColor = Color.Empty;
            btnLiveStatus.AppearanceHovered.ForeColor = Color.Black;
            btnLiveStatus.AppearancePressed.BackColor = Color.Empty;
            btnLiveStatus.AppearancePressed.ForeColor = Color.Black;

            btn8D.Appearance.BackColor = Color.Empty;
            btn8D.Appearance.ForeColor = Color.Black;
            btn8D.AppearanceHovered.BackColor = Color.Empty;
            btn8D.AppearanceHovered.ForeColor = Color.Black;
            btn8D.AppearancePressed.BackColor = Color.Empty;
            btn8D.AppearancePressed.ForeColor = Color.Black;

            // The stock name criteria box mirrors the "Stok Adı" of the selected lookup row, or
            // becomes empty when no row is selected. This is taken from the lookup's own data row,
            // not from the database call further down.
            GridLookUpEdit edit = sender as GridLookUpEdit;
            DataRowView row = edit.GetSelectedDataRow() as DataRowView;
            if (row != null)
                teStockNameCriteria.EditValue = row.Row["Stok Adı"].ToString();
            else
                teStockNameCriteria.EditValue = "";

            // Clear runs before the empty-value check, so clearing the lookup still reaches it,
            // and every later step starts from the state it leaves.
            Clear();

            // The key used by every query and every image path below is the lookup's edit value as
            // text, not the display name. A null, empty or whitespace value ends the method here,
            // after the reset and before any handler is detached.
            string value = "";
            if (glueStock.EditValue != null)
                value = glueStock.EditValue.ToString();

            if (string.IsNullOrWhiteSpace(value))
                return;

            // These product tree handlers are detached while the grid is rebound, so they do not
            // fire once for each row the new data source produces. They are attached again at the
            // end of the method, after the overlay closes. Any early return placed between the two
            // points, before the try block, would leave them detached.
            gvDIZAYN_ProductManagementProductTree.FocusedRowChanged -= gvDIZAYN_ProductManagementProductTree_FocusedRowChanged;
            gvDIZAYN_ProductManagementProductTree.PopupMenuShowing -= gvDIZAYN_ProductManagementProductTree_PopupMenuShowing;
            gvDIZAYN_ProductManagementProductTree.RowCellStyle -= gvDIZAYN_ProductManagementProductTree_RowCellStyle;

            // A black overlay covers the form while the queries run. The try/finally that follows
            // closes it and reattaches the three tree handlers even when one of the queries
            // throws.
            IOverlaySplashScreenHandle ovr = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions() { BackColor = Color.Black });
            try
            {

            // The returned set is read by position. The first table holds the stock info and the
            // second holds the product tree. If fewer tables come back, the matching field keeps
            // whatever table it held before this call.
            DataSet ds = dbt.Project_DIZAYN_ProductManagement(value);

            if (ds.Tables.Count > 0) dtStockInfo = ds.Tables[0];
            if (ds.Tables.Count > 1) dtProductTree = ds.Tables[1];

            // The grid is bound before PrepareGrid is called, so the user's grid settings are
            // applied to the columns the new data source created.
            gcDIZAYN_ProductManagementProductTree.DataSource = dtProductTree;
            uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_ProductManagementProductTree);

            gvDIZAYN_ProductManagementProductTree.OptionsView.ShowFooter = false;
            gvDIZAYN_ProductManagementProductTree.ColumnPanelRowHeight = 15;
            gvDIZAYN_ProductManagementProductTree.Appearance.HeaderPanel.Font = new Font("Tahoma", 8f, FontStyle.Bold);
            gvDIZAYN_ProductManagementProductTree.Appearance.Row.Font = new Font("Tahoma", 7f, FontStyle.Regular);

            // The two-decimal format is applied only when there are rows, and only to columns
            // whose data type is double. Integer or decimal columns keep their default display.
            if (gvDIZAYN_ProductManagementProductTree.DataRowCount > 0)
            {
                foreach (GridColumn column in gvDIZAYN_ProductManagementProductTree.Columns)
                    if (column.ColumnType == typeof(double))
                        uf.NumericColumn(gvDIZAYN_ProductManagementProductTree, column.FieldName, "{0:n2}");
            }

            // Only the first stock-info row is read. Each value is written only when it is not
            // DBNull, so a null field leaves the control with whatever text it had after Clear.
            if (dtStockInfo.Rows.Count > 0)
            {
                string tempMouldCode = "";

                if (dtStockInfo.Rows[0]["Stok Kodu"] != DBNull.Value)
                    lblStockCode.Text = dtStockInfo.Rows[0]["Stok Kodu"].ToString();

                if (dtStockInfo.Rows[0]["Stok Adı"] != DBNull.Value)
                    lblStockName.Text = dtStockInfo.Rows[0]["Stok Adı"].ToString();

                if (dtStockInfo.Rows[0]["Müşteri / Tedarikçi Stok Kodu"] != DBNull.Value)
                    teCurrentStockCode.Text = dtStockInfo.Rows[0]["Müşteri / Tedarikçi Stok Kodu"].ToString();

                if (dtStockInfo.Rows[0]["Birim"] != DBNull.Value)
                    lblStockUnit.Text = dtStockInfo.Rows[0]["Birim"].ToString();

                if (dtStockInfo.Rows[0]["Ürün Ağacı No"] != DBNull.Value)
                    lblProductTreeNo.Text = dtStockInfo.Rows[0]["Ürün Ağacı No"].ToString();

                // The date is shown as two-digit day, two-digit month and four-digit year,
                // separated by dots, whatever the current culture's date pattern is.
                if (dtStockInfo.Rows[0]["Şahit Numune Tarihi"] != DBNull.Value)
                    lblWittnessSampleDate.Text = Convert.ToDateTime(dtStockInfo.Rows[0]["Şahit Numune Tarihi"]).ToString("dd.MM.yyyy");

                if (dtStockInfo.Rows[0]["Şahit Numune Lokasyonu"] != DBNull.Value)
                    lblWittnessSampleLocation.Text = dtStockInfo.Rows[0]["Şahit Numune Lokasyonu"].ToString();

                if (dtStockInfo.Rows[0]["Sektör"] != DBNull.Value)
                    lblSector.Text = dtStockInfo.Rows[0]["Sektör"].ToString();

                if (dtStockInfo.Rows[0]["Malzeme Cinsi"] != DBNull.Value)
                    lblMaterialType.Text = dtStockInfo.Rows[0]["Malzeme Cinsi"].ToString();

                // Weights need two checks: not DBNull, and not blank once converted to text. The
                // text is then converted to double and shown with two decimals in the current
                // culture, so 1234.5 appears as "1,234.50" under en-US.
                if (dtStockInfo.Rows[0]["Brüt Ağırlık"] != DBNull.Value)
                    if (!string.IsNullOrWhiteSpace(dtStockInfo.Rows[0]["Brüt Ağırlık"].ToString()))
                        lblGrossWeight.Text = string.Format("{0:n2}", Convert.ToDouble(dtStockInfo.Rows[0]["Brüt Ağırlık"]));

                if (dtStockInfo.Rows[0]["Net Ağırlık"] != DBNull.Value)
                    if (!string.IsNullOrWhiteSpace(dtStockInfo.Rows[0]["Net Ağırlık"].ToString()))
                        lblNetWeight.Text = string.Format("{0:n2}", Convert.ToDouble(dtStockInfo.Rows[0]["Net Ağırlık"]));

                // The "n0" format rounds to a whole number with group separators, so 3.6 shows as
                // "4" and 1500 shows as "1,500" under en-US.
                if (dtStockInfo.Rows[0]["Göz Sayısı"] != DBNull.Value)
                    if (!string.IsNullOrWhiteSpace(dtStockInfo.Rows[0]["Göz Sayısı"].ToString()))
                        lblEyeCount.Text = string.Format("{0:n0}", Convert.ToDouble(dtStockInfo.Rows[0]["Göz Sayısı"]));

                if (dtStockInfo.Rows[0]["Kalıp Kodu"] != DBNull.Value)
                    tempMouldCode = dtStockInfo.Rows[0]["Kalıp Kodu"].ToString();

                if (dtStockInfo.Rows[0]["Kalıp Kodu"] != DBNull.Value)
                    lblMouldCode.Text = dtStockInfo.Rows[0]["Kalıp Kodu"].ToString();

                if (dtStockInfo.Rows[0]["Ürün Karakteristik Föy No"] != DBNull.Value)
                    lblProductCharacteristicSheetNo.Text = dtStockInfo.Rows[0]["Ürün Karakteristik Föy No"].ToString();

                if (dtStockInfo.Rows[0]["Ürün Ağacı Grup Kodu"] != DBNull.Value)
                    lblProductTreeGroupCode1.Text = dtStockInfo.Rows[0]["Ürün Ağacı Grup Kodu"].ToString();

                if (dtStockInfo.Rows[0]["Stok Kartı Grup Kodu 7"] != DBNull.Value)
                    lblStockCardGroupCode7.Text = dtStockInfo.Rows[0]["Stok Kartı Grup Kodu 7"].ToString();

                if (dtStockInfo.Rows[0]["Stok Kartı Grup Kodu 6"] != DBNull.Value)
                    lblStockCardGroupCode6.Text = dtStockInfo.Rows[0]["Stok Kartı Grup Kodu 6"].ToString();

                if (dtStockInfo.Rows[0]["Stok Kartı Grup Kodu 8"] != DBNull.Value)
                    lblStockCardGroupCode8.Text = dtStockInfo.Rows[0]["Stok Kartı Grup Kodu 8"].ToString();

                if (dtStockInfo.Rows[0]["Kalıp Lokasyonu"] != DBNull.Value)
                    lblMouldLocation.Text = dtStockInfo.Rows[0]["Kalıp Lokasyonu"].ToString();

                if (dtStockInfo.Rows[0]["Kalıp Sınıfı"] != DBNull.Value)
                    lblMouldClass.Text = dtStockInfo.Rows[0]["Kalıp Sınıfı"].ToString();

                if (dtStockInfo.Rows[0]["Kalıp Kime Ait"] != DBNull.Value)
                    lblMouldHolder.Text = dtStockInfo.Rows[0]["Kalıp Kime Ait"].ToString();

                // This value has only the DBNull check before the double conversion, unlike the
                // weight and eye-count fields above.
                if (dtStockInfo.Rows[0]["Çalışan Kalıp Göz Sayısı"] != DBNull.Value)
                    lblMouldActiveEyeCount.Text = string.Format("{0:n0}", Convert.ToDouble(dtStockInfo.Rows[0]["Çalışan Kalıp Göz Sayısı"]));

                if (dtStockInfo.Rows[0]["Kalıp Kaç Parçalı"] != DBNull.Value)
                    lblMouldPartCount.Text = dtStockInfo.Rows[0]["Kalıp Kaç Parçalı"].ToString();

                if (dtStockInfo.Rows[0]["Kalıp Maçalı / Maçasız"] != DBNull.Value)
                    lblMouldWithOrWithoutSpade.Text = dtStockInfo.Rows[0]["Kalıp Maçalı / Maçasız"].ToString();

                if (dtStockInfo.Rows[0]["Kalıp Saclı / Sacsız"] != DBNull.Value)
                    lblMouldWithOrWithoutMetalSheet.Text = dtStockInfo.Rows[0]["Kalıp Saclı / Sacsız"].ToString();

                if (dtStockInfo.Rows[0]["Kalıp Sıcak / Soğuk"] != DBNull.Value)
                    lblMouldHotCold.Text = dtStockInfo.Rows[0]["Kalıp Sıcak / Soğuk"].ToString();

                if (dtStockInfo.Rows[0]["Müşteri Cari Hesap Kodu"] != DBNull.Value)
                    lblCustomerCode.Text = dtStockInfo.Rows[0]["Müşteri Cari Hesap Kodu"].ToString();

                if (dtStockInfo.Rows[0]["Müşteri Cari Hesap Adı"] != DBNull.Value)
                    lblCustomerName.Text = dtStockInfo.Rows[0]["Müşteri Cari Hesap Adı"].ToString();

                // The three active/approved flags are converted with Convert.ToBoolean and drive
                // the check boxes. Their colours are set from the Checked state just below.
                if (dtStockInfo.Rows[0]["Stok Kartı Aktif / Pasif"] != DBNull.Value)
                    ceStockStatus.Checked = Convert.ToBoolean(dtStockInfo.Rows[0]["Stok Kartı Aktif / Pasif"]);

                if (dtStockInfo.Rows[0]["Ürün Ağacı Aktif / Pasif"] != DBNull.Value)
                    ceProductTreeStatus.Checked = Convert.ToBoolean(dtStockInfo.Rows[0]["Ürün Ağacı Aktif / Pasif"]);

                if (dtStockInfo.Rows[0]["Gramaj Onaylı mı?"] != DBNull.Value)
                    ceIsWeightApproved.Checked = Convert.ToBoolean(dtStockInfo.Rows[0]["Gramaj Onaylı mı?"]);

                // The day count is shown as a whole number with a " G" suffix, so 365 appears as
                // "365 G".
                if (dtStockInfo.Rows[0]["Garanti Süresi (Gün)"] != DBNull.Value)
                    if (!string.IsNullOrWhiteSpace(dtStockInfo.Rows[0]["Garanti Süresi (Gün)"].ToString()))
                        lblWarrantyPeriod.Text = string.Format("{0:n0} G", Convert.ToDouble(dtStockInfo.Rows[0]["Garanti Süresi (Gün)"]));

                // Each status box is dark green when checked and maroon otherwise, with white text
                // in both cases. The colour comes from the Checked state, so a flag that was
                // DBNull is coloured by whatever state the box already had.
                if (ceStockStatus.Checked)
                {
                    ceStockStatus.BackColor = Color.DarkGreen;
                    ceStockStatus.ForeColor = Color.White;
                }
                else
                {
                    ceStockStatus.BackColor = Color.Maroon;
                    ceStockStatus.ForeColor = Color.White;
                }

                if (ceProductTreeStatus.Checked)
                {
                    ceProductTreeStatus.BackColor = Color.DarkGreen;
                    ceProductTreeStatus.ForeColor = Color.White;
                }
                else
                {
                    ceProductTreeStatus.BackColor = Color.Maroon;
                    ceProductTreeStatus.ForeColor = Color.White;
                }

                if (ceIsWeightApproved.Checked)
                {
                    ceIsWeightApproved.BackColor = Color.DarkGreen;
                    ceIsWeightApproved.ForeColor = Color.White;
                }
                else
                {
                    ceIsWeightApproved.BackColor = Color.Maroon;
                    ceIsWeightApproved.ForeColor = Color.White;
                }

                // The production stage is matched by exact text against three values. Any other
                // text, or a different case or spacing, checks none of the three boxes here.
                if (dtStockInfo.Rows[0]["Seri / Ön Seri / Prototip"] != DBNull.Value)
                {
                    if (dtStockInfo.Rows[0]["Seri / Ön Seri / Prototip"].ToString() == "Seri")
                        ceSeries.Checked = true;
                    else if (dtStockInfo.Rows[0]["Seri / Ön Seri / Prototip"].ToString() == "Ön Seri")
                        cePreSeries.Checked = true;
                    else if (dtStockInfo.Rows[0]["Seri / Ön Seri / Prototip"].ToString() == "Prototip")
                        cePrototype.Checked = true;
                }

                if (!string.IsNullOrWhiteSpace(value))
                {
                    // The product picture is looked up by stock code with a ".jpg" extension in
                    // the shared product-image folder. A missing file leaves the first picture box
                    // as it was.
                    if (File.Exists(@"\\192.168.1.254\dinamo\MAMUL RESİMLERİ\" + value + ".jpg"))
                    {
                        // The file bitmap is copied into a new Bitmap and the file-backed one is
                        // disposed at once. This way the picture box holds an in-memory image, and
                        // the file on the share is not kept open by GDI+.
                        using (Bitmap bmp = new Bitmap(@"\\192.168.1.254\dinamo\MAMUL RESİMLERİ\" + value + ".jpg"))
                        {
                            Image remote = new Bitmap(bmp);
                            peStock1.Image = remote;
                        }
                    }

                    // These completeness boxes are only ever set to true here. Pictures two and
                    // three, the technical drawing and the mould pictures are not loaded in this
                    // method, so these boxes depend on what those picture boxes already hold.
                    if (peStock1.Image != null && peStock2.Image != null && peStock3.Image != null)
                        ceFinalPicture.Checked = true;

                    if (peTechnicalDrawing.Image != null)
                        ceTechnicalDrawing.Checked = true;

                    if (peMould1.Image != null && peMould2.Image != null)
                        ceMouldPicture.Checked = true;
                }

                // The data source is removed and the columns cleared before rebinding, so the grid
                // builds its columns from the new result and does not keep the previous layout.
                gcDIZAYN_ProductManagementUsingWhereMultiLevel.DataSource = null;
                gvDIZAYN_ProductManagementUsingWhereMultiLevel.Columns.Clear();
                gcDIZAYN_ProductManagementUsingWhereMultiLevel.DataSource = dbt.Planning_DIZAYN_UsingWhereMultiLevel(value);
                uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_ProductManagementUsingWhereMultiLevel);

                gvDIZAYN_ProductManagementUsingWhereMultiLevel.OptionsView.ShowFooter = false;

                if (gvDIZAYN_ProductManagementUsingWhereMultiLevel.RowCount > 0)
                {
                    // The usage quantity is shown with six decimals, so a per-unit amount such as
                    // 0.0025 stays readable instead of rounding to 0.00.
                    uf.NumericColumn(gvDIZAYN_ProductManagementUsingWhereMultiLevel, "Kullanım Miktarı", "{0:n6}");
                }

                // Single quotes in the code are doubled for use inside the SQL string literals
                // below, so AB'1 becomes AB''1.
                string sqlValue = value.Replace("'", "''");

                gcDIZAYN_ProductManagementUsingWhere.DataSource = null;
                gvDIZAYN_ProductManagementUsingWhere.Columns.Clear();
                // Lists the product trees where this stock appears as a source component. The
                // filter keeps only BOM lines whose source code is this stock, that are marked
                // active with '*', and whose input type is 'H'. Stock name and code come from the
                // parent line code, and the unit comes from the component itself through the
                // second stock join.
                gcDIZAYN_ProductManagementUsingWhere.DataSource = dbt.Run_RunSQLQueryERP("SELECT " +
                                                                                         "LTRIM(RTRIM(EVRAKNO)) AS 'Ürün Ağacı No', " +
                                                                                         "LTRIM(RTRIM(B01T.BOMREC_CODE)) AS 'Stok Kodu', " +
                                                                                         "LTRIM(RTRIM(S0.AD)) AS 'Stok Adı', " +
                                                                                         "B01T.BOMREC_KAYNAK0 AS 'Kullanım Miktarı', " +
                                                                                         "LTRIM(RTRIM(S1.IUNIT)) AS 'Birim' " +
                                                                                         "FROM BOMU01T B01T " +
                                                                                         "LEFT JOIN STOK00 S0 ON S0.KOD = B01T.BOMREC_CODE " +
                                                                                         "LEFT JOIN STOK00 S1 ON S1.KOD = B01T.BOMREC_KAYNAKCODE " +
                                                                                         "WHERE B01T.BOMREC_KAYNAKCODE = '" + sqlValue + "' " +
                                                                                         "AND B01T.AKTIF_PASIF = '*' " +
                                                                                         "AND B01T.BOMREC_INPUTTYPE = 'H' " +
                                                                                         "ORDER BY EVRAKNO ", true);
                uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_ProductManagementUsingWhere);

                gvDIZAYN_ProductManagementUsingWhere.OptionsView.ShowFooter = false;

                if (gvDIZAYN_ProductManagementUsingWhere.RowCount > 0)
                {
                    uf.NumericColumn(gvDIZAYN_ProductManagementUsingWhere, "Kullanım Miktarı", "{0:n6}");
                }

                // The characteristic query is keyed on the product-tree number already written to
                // its label, so it depends on the header fill above. Blank texts and zero numbers
                // come back as NULL, 'E' flags become bit columns, and dots in the target and
                // specification texts are replaced by commas.
                string tempProductTreeNo = lblProductTreeNo.Text;
                DataTable dtGetProductCharacteristicData = dbt.Run_RunSQLQueryERP("SELECT " +
                                                                                  "CASE WHEN LTRIM(RTRIM(KOD)) = '' THEN NULL ELSE LTRIM(RTRIM(KOD)) END AS 'Kod', " +
                                                                                  "CASE WHEN LTRIM(RTRIM(AD)) = '' THEN NULL ELSE LTRIM(RTRIM(AD)) END AS 'Ad', " +
                                                                                  "CASE WHEN LTRIM(RTRIM(TUR)) = '' THEN NULL ELSE LTRIM(RTRIM(TUR)) END AS 'Alan Türü', " +
                                                                                  "CASE WHEN UZUNLUK = 0 THEN NULL ELSE UZUNLUK END AS 'Uzunluk', " +
                                                                                  "CASE WHEN SIGDIG = 0 THEN NULL ELSE SIGDIG END AS 'Decimal', " +
                                                                                  "CASE WHEN ANA = 'E' THEN CONVERT(BIT, 1) ELSE CONVERT(BIT, 0) END AS 'Ana', " +
                                                                                  "CASE WHEN ALT = 'E' THEN CONVERT(BIT, 1) ELSE CONVERT(BIT, 0) END AS 'Alt', " +
                                                                                  "CASE WHEN TASERON = 'E' THEN CONVERT(BIT, 1) ELSE CONVERT(BIT, 0) END AS 'Taşeron', " +
                                                                                  "CASE WHEN OLCUMKONTROL = 'E' THEN CONVERT(BIT, 1) ELSE CONVERT(BIT, 0) END AS 'Ölçüm Kontrolde Kontrol Edilecek mi?', " +
                                                                                  "CASE WHEN MPSKONTROL = 'E' THEN CONVERT(BIT, 1) ELSE CONVERT(BIT, 0) END AS 'İş Emrinde Çıkacak mı?', " +
                                                                                  "CASE WHEN OPERASYONKONTROL = 'E' THEN CONVERT(BIT, 1) ELSE CONVERT(BIT, 0) END AS 'Operasyonda Kontrol Edilecek mi?', " +
                                                                                  "CASE WHEN KARAKTERISTIKKONTROL = 'E' THEN CONVERT(BIT, 1) ELSE CONVERT(BIT, 0) END AS 'Karakteristik Ürün Kontrolde Çıkacak mı?', " +
                                                                                  "CASE WHEN FINALKONTROL = 'E' THEN CONVERT(BIT, 1) ELSE CONVERT(BIT, 0) END AS 'Final Kontrolde Kontrol Edilecek mi?', " +
                                                                                  "CASE WHEN KONTROLPLANINDACIKACAKMI = 'E' THEN CONVERT(BIT, 1) ELSE CONVERT(BIT, 0) END AS 'Kontrol Planında Çıkacak mı?', " +
                                                                                  "CASE WHEN FMEACIKACAKMI = 'E' THEN CONVERT(BIT, 1) ELSE CONVERT(BIT, 0) END AS 'FMEA''da Çıkacak mı?', " +
                                                                                  "CASE WHEN LTRIM(RTRIM(KARAKTERISTIKSINIF)) = '' THEN NULL ELSE LTRIM(RTRIM(KARAKTERISTIKSINIF)) END AS 'CALTAFEN Karakteristik Sınıf', " +
                                                                                  "CASE WHEN LTRIM(RTRIM(CHKARAKTERISTIKSINIF)) = '' THEN NULL ELSE LTRIM(RTRIM(CHKARAKTERISTIKSINIF)) END AS 'Müşteri Karakteristik Sınıf', " +
                                                                                  "CASE WHEN LTRIM(RTRIM(HEDEF)) = '' THEN NULL ELSE replace(LTRIM(RTRIM(HEDEF)),'.',',') END AS 'Hedef Değer', " +
                                                                                  "CASE WHEN NTOLERANS = 0 THEN NULL ELSE NTOLERANS END AS 'Eksi Tolerans', " +
                                                                                  "CASE WHEN PTOLERANS = 0 THEN NULL ELSE PTOLERANS END AS 'Artı Tolerans', " +
                                                                                  "CASE WHEN MINDEGER = 0 THEN NULL ELSE MINDEGER END AS 'Minimum Değer', " +
                                                                                  "CASE WHEN MAXDEGER = 0 THEN NULL ELSE MAXDEGER END AS 'Maximum Değer', " +
                                                                                  "CASE WHEN LTRIM(RTRIM(SPESIFIKASYON)) = '' THEN NULL ELSE replace(LTRIM(RTRIM(SPESIFIKASYON)),'.',',') END AS 'Spesifikasyon', " +
                                                                                  "CASE WHEN LTRIM(RTRIM(OLCUMTEKNIK)) = '' THEN NULL ELSE LTRIM(RTRIM(OLCUMTEKNIK)) END AS 'Ölçüm Tekniği' " +
                                                                                  "FROM _PPAP_URUN_KARAKTERISTIK WHERE EVRAKNO = '" + tempProductTreeNo.Replace("'", "''") + "' ORDER BY KOD; ", true);

                gcDIZAYN_ProductManagementNotWorkingClients.DataSource = null;
                gvDIZAYN_ProductManagementNotWorkingClients.Columns.Clear();

                // Lists the machines recorded as not working for this stock, in row-number order.
                // A computed bit shows whether each machine also appears as an input-type 'I' line
                // in the stock's active product tree. The left join means a stock with no active
                // tree gets 0 for every row.
                dtNotWorkingClients = dbt.Run_RunSQLQueryERP("SELECT " +
                                                             "UCT.SATIRNO AS 'Satır No', " +
                                                             "LTRIM(RTRIM(UCT.TEZGAHKOD)) AS 'Tezgah Kodu', " +
                                                             "LTRIM(RTRIM(I0.AD)) AS 'Tezgah Adı', " +
                                                             "CONVERT(BIT, CASE WHEN EXISTS ( SELECT B01T.BOMREC_KAYNAKCODE FROM BOMU01T B01T WHERE B01T.EVRAKNO = B01E.EVRAKNO AND B01T.BOMREC_INPUTTYPE = 'I' AND B01T.BOMREC_KAYNAKCODE = UCT.TEZGAHKOD ) THEN 1 ELSE 0 END) AS 'Ürün Ağacında Tanımlı mı?' " +
                                                             "FROM _UA_CALISMAYAN_TEZGAHLAR UCT " +
                                                             "LEFT JOIN STOK00 S0 ON S0.KOD = UCT.KOD " +
                                                             "LEFT JOIN BOMU01E B01E ON B01E.MAMULCODE = UCT.KOD AND B01E.AKTIF_PASIF = '*' " +
                                                             "LEFT JOIN IMLT00 I0 ON I0.KOD = UCT.TEZGAHKOD " +
                                                             "WHERE UCT.KOD = '" + sqlValue + "' " +
                                                             "ORDER BY UCT.SATIRNO ", true);

                // The result is kept in a form field as well as bound, so the handlers attached
                // below can work on the same table the grid shows.
                gcDIZAYN_ProductManagementNotWorkingClients.DataSource = dtNotWorkingClients;
                uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_ProductManagementNotWorkingClients);

                gvDIZAYN_ProductManagementNotWorkingClients.OptionsView.ShowFooter = false;
                // This grid is editable, with a new-item row at the bottom, while the other grids
                // are only displayed.
                gvDIZAYN_ProductManagementNotWorkingClients.OptionsBehavior.AllowAddRows = DefaultBoolean.True;
                gvDIZAYN_ProductManagementNotWorkingClients.OptionsBehavior.AllowDeleteRows = DefaultBoolean.True;
                gvDIZAYN_ProductManagementNotWorkingClients.OptionsBehavior.Editable = true;
                gvDIZAYN_ProductManagementNotWorkingClients.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;

                // Each handler is removed before it is added. Without this, every stock change
                // would attach one more copy, and an edit would then run the handler once per
                // earlier selection.
                gvDIZAYN_ProductManagementNotWorkingClients.KeyDown -= gv_KeyDown;
                gvDIZAYN_ProductManagementNotWorkingClients.InitNewRow -= gv_InitNewRow;
                gvDIZAYN_ProductManagementNotWorkingClients.ValidatingEditor -= gv_ValidatingEditor;

                gvDIZAYN_ProductManagementNotWorkingClients.KeyDown += gv_KeyDown;
                gvDIZAYN_ProductManagementNotWorkingClients.InitNewRow += gv_InitNewRow;
                gvDIZAYN_ProductManagementNotWorkingClients.ValidatingEditor += gv_ValidatingEditor;

                // Every column except "Tezgah Kodu" is made read-only, with an exact,
                // case-sensitive name match. A new row can therefore only receive a machine code
                // from the user.
                foreach (GridColumn column in gvDIZAYN_ProductManagementNotWorkingClients.Columns)
                    if (!string.Equals(column.FieldName, "Tezgah Kodu", StringComparison.Ordinal))
                        column.OptionsColumn.AllowEdit = false;

                // The guard skips the column setup when no columns were generated. When there are
                // columns, both "Satır No" and "Tezgah Kodu" are expected to be among them,
                // because the indexer is used without a null check.
                if (gvDIZAYN_ProductManagementNotWorkingClients.Columns.Count > 0)
                {
                    gvDIZAYN_ProductManagementNotWorkingClients.Columns["Satır No"].Visible = false;
                    gvDIZAYN_ProductManagementNotWorkingClients.Columns["Tezgah Kodu"].ColumnEdit = riGlueClient;
                }

                // The stock code is passed twice in the third and fourth arguments, and the other
                // argument pairs receive "" and "ŞŞŞ". The last argument lists the three status
                // texts to include, one of them empty.
                DataTable dtGetLiveClientStatus = dbt.Production_IXRARIA_LiveClientStatus("", "ŞŞŞ", lblStockCode.Text, lblStockCode.Text,
                                                                                         "", "ŞŞŞ",
                                                                                         "", "ŞŞŞ",
                                                                                         "", "ŞŞŞ",
                                                                                         "", "ŞŞŞ",
                                                                                         new[] { "Üretim Devam Ediyor", "Duruşta", "" });

                // Only the first returned row's Status decides the colour: green for running
                // production, maroon for a stop, and gray for any other text or for no rows at
                // all.
                if (dtGetLiveClientStatus.Rows.Count > 0)
                {
                    if (dtGetLiveClientStatus.Rows[0]["Status"].ToString() == "Üretim Devam Ediyor")
                    {
                        btnLiveStatus.Appearance.BackColor = Color.DarkGreen;
                        btnLiveStatus.Appearance.ForeColor = Color.White;
                        btnLiveStatus.AppearanceHovered.BackColor = Color.LightGreen;
                        btnLiveStatus.AppearanceHovered.ForeColor = Color.Black;
                        btnLiveStatus.AppearancePressed.BackColor = Color.Silver;
                        btnLiveStatus.AppearancePressed.ForeColor = Color.Black;
                    }
                    else if (dtGetLiveClientStatus.Rows[0]["Status"].ToString() == "Duruşta")
                    {
                        btnLiveStatus.Appearance.BackColor = Color.Maroon;
                        btnLiveStatus.Appearance.ForeColor = Color.White;
                        btnLiveStatus.AppearanceHovered.BackColor = Color.Tomato;
                        btnLiveStatus.AppearanceHovered.ForeColor = Color.Black;
                        btnLiveStatus.AppearancePressed.BackColor = Color.Silver;
                        btnLiveStatus.AppearancePressed.ForeColor = Color.Black;
                    }
                    else
                    {
                        btnLiveStatus.Appearance.BackColor = Color.DarkGray;
                        btnLiveStatus.Appearance.ForeColor = Color.Black;
                        btnLiveStatus.AppearanceHovered.BackColor = Color.LightGray;
                        btnLiveStatus.AppearanceHovered.ForeColor = Color.Black;
                        btnLiveStatus.AppearancePressed.BackColor = Color.Silver;
                        btnLiveStatus.AppearancePressed.ForeColor = Color.Black;
                    }
                }
                else
                {
                    btnLiveStatus.Appearance.BackColor = Color.DarkGray;
                    btnLiveStatus.Appearance.ForeColor = Color.Black;
                    btnLiveStatus.AppearanceHovered.BackColor = Color.LightGray;
                    btnLiveStatus.AppearanceHovered.ForeColor = Color.Black;
                    btnLiveStatus.AppearancePressed.BackColor = Color.Silver;
                    btnLiveStatus.AppearancePressed.ForeColor = Color.Black;
                }

                // Any open 8D record for the stock code on the label turns the button maroon. With
                // none found, the button stays in the neutral colours it was reset to at the
                // start.
                DataTable dt8DStatus = dbt.Run_RunSQLQueryERP("select * from _8D_EVRAK WHERE KOD = '" + lblStockCode.Text.Replace("'", "''") + "' and ACIKKAPALI = 'Açık'", true);
                if (dt8DStatus.Rows.Count > 0)
                {
                    btn8D.Appearance.BackColor = Color.Maroon;
                    btn8D.Appearance.ForeColor = Color.White;
                    btn8D.AppearanceHovered.BackColor = Color.Tomato;
                    btn8D.AppearanceHovered.ForeColor = Color.Black;
                    btn8D.AppearancePressed.BackColor = Color.Silver;
                    btn8D.AppearancePressed.ForeColor = Color.Black;
                }
                else
                {
                    btn8D.Appearance.BackColor = Color.Empty;
                    btn8D.Appearance.ForeColor = Color.Black;
                    btn8D.AppearanceHovered.BackColor = Color.Empty;
                    btn8D.AppearanceHovered.ForeColor = Color.Black;
                    btn8D.AppearancePressed.BackColor = Color.Empty;
                    btn8D.AppearancePressed.ForeColor = Color.Black;
                }


            }

            // The change flag is cleared only when the loading finishes without an exception. A
            // failing query leaves it as it was, even though the finally block still runs.
            ischangequestion = false;
            }
            finally
            {
            // Closing the overlay and reattaching the handlers happen here, so they follow both
            // the normal path and an exception. Focus changes caused by the rebind have already
            // happened and do not reach the tree handlers.
            SplashScreenManager.CloseOverlayForm(ovr);

            gvDIZAYN_ProductManagementProductTree.FocusedRowChanged += gvDIZAYN_ProductManagementProductTree_FocusedRowChanged;
            gvDIZAYN_ProductManagementProductTree.PopupMenuShowing += gvDIZAYN_ProductManagementProductTree_PopupMenuShowing;
            gvDIZAYN_ProductManagementProductTree.RowCellStyle += gvDIZAYN_ProductManagementProductTree_RowCellStyle;
            }

            // After the handlers are back, the picture for the focused product-tree row is loaded
            // once by hand, since the rebind did not raise FocusedRowChanged for it. A negative
            // handle means no data row is focused, and then nothing is loaded.
            if (gvDIZAYN_ProductManagementProductTree.FocusedRowHandle > -1)
            {
                if (gvDIZAYN_ProductManagementProductTree.GetRowCellValue(gvDIZAYN_ProductManagementProductTree.FocusedRowHandle, "Kaynak Türü") != DBNull.Value)
                {
                    // Operation rows show the machine picture named by "Kaynak Kodu", and only
                    // when both that code and "Operasyon Kodu" are present. Every other resource
                    // type shows the product picture named by the same column.
                    if (gvDIZAYN_ProductManagementProductTree.GetRowCellValue(gvDIZAYN_ProductManagementProductTree.FocusedRowHandle, "Kaynak Türü").ToString() == "Operasyon")
                    {
                        if (gvDIZAYN_ProductManagementProductTree.GetRowCellValue(gvDIZAYN_ProductManagementProductTree.FocusedRowHandle, "Kaynak Kodu") != DBNull.Value &&
                            gvDIZAYN_ProductManagementProductTree.GetRowCellValue(gvDIZAYN_ProductManagementProductTree.FocusedRowHandle, "Operasyon Kodu") != DBNull.Value)
                        {
                            string mac_code = gvDIZAYN_ProductManagementProductTree.GetRowCellValue(gvDIZAYN_ProductManagementProductTree.FocusedRowHandle, "Kaynak Kodu").ToString();
                            string op_code = gvDIZAYN_ProductManagementProductTree.GetRowCellValue(gvDIZAYN_ProductManagementProductTree.FocusedRowHandle, "Operasyon Kodu").ToString();

                            // The machine picture uses the same copy-then-dispose pattern as the
                            // stock picture, so the file on the share is released right away. A
                            // missing file leaves the tree picture box unchanged.
                            if (File.Exists(@"\\192.168.1.254\dinamo\MAKİNE RESİMLERİ\" + mac_code + ".jpg"))
                            {
                                using (Bitmap bmp = new Bitmap(@"\\192.168.1.254\dinamo\MAKİNE RESİMLERİ\" + mac_code + ".jpg"))
                                {
                                    Image remote = new Bitmap(bmp);
                                    peProductTree.Image = remote;
                                }
                            }
                        }
                    }
                    else
                    {
                        // This branch does not check "Kaynak Kodu" for DBNull. DBNull converts to
                        // an empty string, so the lookup then looks for a file named only ".jpg"
                        // in the product-image folder.
                        string stock_code = gvDIZAYN_ProductManagementProductTree.GetRowCellValue(gvDIZAYN_ProductManagementProductTree.FocusedRowHandle, "Kaynak Kodu").ToString();

                        if (File.Exists(@"\\192.168.1.254\dinamo\MAMUL RESİMLERİ\" + stock_code + ".jpg"))
                        {
                            using (Bitmap bmp = new Bitmap(@"\\192.168.1.254\dinamo\MAMUL RESİMLERİ\" + stock_code + ".jpg"))
                            {
                                Image remote = new Bitmap(bmp);
                                peProductTree.Image = remote;
                            }
                        }
                    }
                }
            }
        }

        #endregion

    }
}
