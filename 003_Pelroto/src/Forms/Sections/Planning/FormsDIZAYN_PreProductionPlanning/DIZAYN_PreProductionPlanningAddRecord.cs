/*
 * Edits one planning DataRow handed in by the caller. The constructor binds the lookups and the
 * usage grid, then loads the row into the editors. Each load fires EditValueChanged handlers that
 * run queries for names, cycle time, gross weight and per-shift quantity. Changes to quantity,
 * cycle time and per-shift quantity lead to CalculateShift. CalculateShift sets the shift count,
 * which drives CalculateEndDate, which counts forward from the start date and skips Sundays.
 * Choosing a product checks dtPlan for overlapping plans, loads its pictures and narrows the usage
 * grid through its auto-filter row, and only btnSave_Click writes the editors back into row.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Pelroto.Classes;
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Pelroto.Forms.Sections.Planning.FormsDIZAYN_PreProductionPlanning
{
    public partial class DIZAYN_PreProductionPlanningAddRecord : CustomXtraForm
    {
        UsefulFunctions uf = new UsefulFunctions();
        DBTasks dbt = new DBTasks();
        /// <summary>
        /// Static, so every instance of this form shares one value. The constructor resets it to
        /// false and only btnSave_Click sets it to true, so it tells whether the most recently
        /// opened instance was saved before closing.
        /// </summary>
        public static bool IsSaved;

        /// <summary>
        /// The caller's row, edited in place. The constructor only reads its columns to fill the
        /// editors; btnSave_Click is the only place that writes to it.
        /// </summary>
        public DataRow row;
        /// <summary>
        /// Read only by the date-overlap check in glueStockCode_EditValueChanged, which skips rows
        /// in the Deleted state.
        /// </summary>
        DataTable dtPlan;

        public DIZAYN_PreProductionPlanningAddRecord(DataTable dtCurrents, DataTable dtPlan, DataTable dtStocks, DataTable dtClients, DataTable dtOperations, DataTable dtProductions, DataRow row)
        {
            InitializeComponent();

            this.dtPlan = dtPlan;

            // Stok Kodu
            glueStockCode.Properties.DataSource = null;
            glueStockCode.Properties.DataSource = dtStocks;
            uf.PrepareGridLookUpEdit(glueStockCode, "Stok Kodu", "Stok Kodu");

            // Tezgah Kodu
            glueClientCode.Properties.DataSource = null;
            glueClientCode.Properties.DataSource = dtClients;
            uf.PrepareGridLookUpEdit(glueClientCode, "Tezgah Kodu", "Tezgah Kodu");

            // Operasyon Kodu
            glueOperationCode.Properties.DataSource = null;
            glueOperationCode.Properties.DataSource = dtOperations;
            uf.PrepareGridLookUpEdit(glueOperationCode, "Operasyon Kodu", "Operasyon Kodu");

            // Cari Hesap Kodu
            glueCurrentCode.Properties.DataSource = null;
            glueCurrentCode.Properties.DataSource = dtCurrents;
            uf.PrepareGridLookUpEdit(glueCurrentCode, "Cari Hesap Kodu", "Cari Hesap Kodu");

            // Başlangıç Tarihi
            uf.PrepareDateEdit(deStartDate);

            // Focus starts on the "Tezgah Kodu" lookup, although the stock lookup has TabIndex 0.
            this.ActiveControl = glueClientCode;

            // Kaynak Kullanımı
            gcDIZAYN_PreProductionPlanningAddRecord_Productions.DataSource = null;
            // Columns are cleared before the new source is bound, so the grid builds its columns
            // from the schema of dtProductions.
            gvDIZAYN_PreProductionPlanningAddRecord_Productions.Columns.Clear();
            gcDIZAYN_PreProductionPlanningAddRecord_Productions.DataSource = dtProductions;

            uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_PreProductionPlanningAddRecord_Productions);

            gvDIZAYN_PreProductionPlanningAddRecord_Productions.OptionsView.ShowFooter = false;
            gvDIZAYN_PreProductionPlanningAddRecord_Productions.Appearance.HeaderPanel.Font = new Font("Tahoma", 8, FontStyle.Bold);
            gvDIZAYN_PreProductionPlanningAddRecord_Productions.ColumnPanelRowHeight = 40;
            gvDIZAYN_PreProductionPlanningAddRecord_Productions.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            // Equals matching makes the codes that the lookup handlers write into the auto-filter
            // row select exact codes only, so a short code does not also match longer codes that
            // contain it.
            gvDIZAYN_PreProductionPlanningAddRecord_Productions.Columns["Stok Kodu"].OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Equals;
            gvDIZAYN_PreProductionPlanningAddRecord_Productions.Columns["Tezgah Kodu"].OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Equals;
            if (gvDIZAYN_PreProductionPlanningAddRecord_Productions.Columns.Count > 0)
            {
                gvDIZAYN_PreProductionPlanningAddRecord_Productions.Columns["Stok Kodu"].Visible = false;
                gvDIZAYN_PreProductionPlanningAddRecord_Productions.Columns["Stok Adı"].Visible = false;

                // Count-like columns use n0 for whole numbers; quantities, minutes, seconds and
                // percentages use n2.
                uf.NumericColumn(gvDIZAYN_PreProductionPlanningAddRecord_Productions, "Baskı Adedi", "{0:n0}");
                uf.NumericColumn(gvDIZAYN_PreProductionPlanningAddRecord_Productions, "Toplam Üretilen Miktar", "{0:n2}");
                uf.NumericColumn(gvDIZAYN_PreProductionPlanningAddRecord_Productions, "Net Üretilen Miktar", "{0:n2}");
                uf.NumericColumn(gvDIZAYN_PreProductionPlanningAddRecord_Productions, "Kutu İçi Miktar", "{0:n0}");
                uf.NumericColumn(gvDIZAYN_PreProductionPlanningAddRecord_Productions, "Kutu Adedi", "{0:n0}");
                uf.NumericColumn(gvDIZAYN_PreProductionPlanningAddRecord_Productions, "Fire Miktarı", "{0:n2}");
                uf.NumericColumn(gvDIZAYN_PreProductionPlanningAddRecord_Productions, "Planlanan Miktar", "{0:n2}");
                uf.NumericColumn(gvDIZAYN_PreProductionPlanningAddRecord_Productions, "Hedef (%)", "{0:n2}");
                uf.NumericColumn(gvDIZAYN_PreProductionPlanningAddRecord_Productions, "Toplam Süre (Dakika)", "{0:n2}");
                uf.NumericColumn(gvDIZAYN_PreProductionPlanningAddRecord_Productions, "Toplam Duruş Süresi (Dakika)", "{0:n2}");
                uf.NumericColumn(gvDIZAYN_PreProductionPlanningAddRecord_Productions, "Verimliliği Etkileyen Duruş Süresi (Dakika)", "{0:n2}");
                uf.NumericColumn(gvDIZAYN_PreProductionPlanningAddRecord_Productions, "Kapasiteyi Etkileyen Duruş Süresi (Dakika)", "{0:n2}");
                uf.NumericColumn(gvDIZAYN_PreProductionPlanningAddRecord_Productions, "Üretim Süresi (Dakika)", "{0:n2}");
                uf.NumericColumn(gvDIZAYN_PreProductionPlanningAddRecord_Productions, "Planlanan Birim Süre (Saniye)", "{0:n2}");
                uf.NumericColumn(gvDIZAYN_PreProductionPlanningAddRecord_Productions, "Gerçekleşen Birim Süre (Saniye)", "{0:n2}");
                uf.NumericColumn(gvDIZAYN_PreProductionPlanningAddRecord_Productions, "Verimlilik (%)", "{0:n2}");
                uf.NumericColumn(gvDIZAYN_PreProductionPlanningAddRecord_Productions, "Kapasite (%)", "{0:n2}");
                uf.NumericColumn(gvDIZAYN_PreProductionPlanningAddRecord_Productions, "Kalitesizlik (%)", "{0:n2}");

                uf.NumericColumnSummary(gvDIZAYN_PreProductionPlanningAddRecord_Productions, "Baskı Adedi", "{0:n0}", DevExpress.Data.SummaryItemType.Sum);
                uf.NumericColumnSummary(gvDIZAYN_PreProductionPlanningAddRecord_Productions, "Toplam Üretilen Miktar", "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                uf.NumericColumnSummary(gvDIZAYN_PreProductionPlanningAddRecord_Productions, "Net Üretilen Miktar", "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                uf.NumericColumnSummary(gvDIZAYN_PreProductionPlanningAddRecord_Productions, "Fire Miktarı", "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                uf.NumericColumnSummary(gvDIZAYN_PreProductionPlanningAddRecord_Productions, "Planlanan Miktar", "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                uf.NumericColumnSummary(gvDIZAYN_PreProductionPlanningAddRecord_Productions, "Toplam Süre (Dakika)", "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                uf.NumericColumnSummary(gvDIZAYN_PreProductionPlanningAddRecord_Productions, "Toplam Duruş Süresi (Dakika)", "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                uf.NumericColumnSummary(gvDIZAYN_PreProductionPlanningAddRecord_Productions, "Verimliliği Etkileyen Duruş Süresi (Dakika)", "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                uf.NumericColumnSummary(gvDIZAYN_PreProductionPlanningAddRecord_Productions, "Kapasiteyi Etkileyen Duruş Süresi (Dakika)", "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
                uf.NumericColumnSummary(gvDIZAYN_PreProductionPlanningAddRecord_Productions, "Üretim Süresi (Dakika)", "{0:n2}", DevExpress.Data.SummaryItemType.Sum);

                // This is the same single-space value that glueStockCode_EditValueChanged writes
                // into this cell when no product is selected.
                gvDIZAYN_PreProductionPlanningAddRecord_Productions.SetRowCellValue(GridControl.AutoFilterRowHandle, "Stok Kodu", " ");
            }

            // Satır değişkenini yükle
            this.row = row;

            // Each assignment here fires that editor's EditValueChanged handler, so the order
            // matters. The stock handler clears both dates and the shift fields, which is why the
            // start date is loaded after it. deStartDate is still null at this point, so the
            // overlap check is skipped when the form opens.
            glueStockCode.EditValue = row["Stok Kodu"];
            // Its handler fills glueOperationCode from the product's recipe; the row's own
            // operation code on the next line then replaces that value.
            glueClientCode.EditValue = row["Tezgah Kodu"];
            glueOperationCode.EditValue = row["Operasyon Kodu"];
            // Fires the total-weight calculation and CalculateShift. By now the stock and client
            // handlers have already set the per-shift quantity and cycle time.
            teTotalProductionQuantity.EditValue = row["Toplam Üretilecek Miktar"];
            // Fires CalculateEndDate, which uses the shift count just produced by the quantity
            // chain on the previous line.
            deStartDate.EditValue = row["Başlangıç Tarihi"];
            teNotes.EditValue = row["Açıklama"];
            // Replaces any customer code that the stock handler took from STOK0GT while this
            // lookup was still empty, even when the row holds DBNull.
            glueCurrentCode.EditValue = row["Müşteri Cari Hesap Kodu"];

            IsSaved = false;

            // Monday is set as the first day of the week on copies of both cultures, and the
            // copies are assigned to the current thread. The setting therefore also applies to
            // everything this thread formats later, not just this form.
            var ci = (System.Globalization.CultureInfo)System.Globalization.CultureInfo.CurrentCulture.Clone();
            var ci2 = (System.Globalization.CultureInfo)System.Globalization.CultureInfo.CurrentUICulture.Clone();
            ci.DateTimeFormat.FirstDayOfWeek = DayOfWeek.Monday;
            ci2.DateTimeFormat.FirstDayOfWeek = DayOfWeek.Monday;
            Thread.CurrentThread.CurrentCulture = ci;
            Thread.CurrentThread.CurrentUICulture = ci2;
        }

        /// <summary>
        /// Text, code and date fields are copied as they are, with null turned into DBNull. Numeric
        /// fields are converted to double and written only when they are not blank, so clearing a
        /// numeric editor leaves the row's earlier value in place.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // kaydet
            row["Stok Kodu"] = glueStockCode.EditValue == null ? DBNull.Value : glueStockCode.EditValue;
            row["Stok Adı"] = teStockName.EditValue == null ? DBNull.Value : teStockName.EditValue;

            row["Tezgah Kodu"] = glueClientCode.EditValue == null ? DBNull.Value : glueClientCode.EditValue;
            row["Tezgah Adı"] = teClientName.EditValue == null ? DBNull.Value : teClientName.EditValue;

            row["Operasyon Kodu"] = glueOperationCode.EditValue == null ? DBNull.Value : glueOperationCode.EditValue;
            row["Operasyon Adı"] = teOperationName.EditValue == null ? DBNull.Value : teOperationName.EditValue;


            row["Müşteri Cari Hesap Kodu"] = glueCurrentCode.EditValue == null ? DBNull.Value : glueCurrentCode.EditValue;
            row["Müşteri Cari Hesap Adı"] = teCurrentName.EditValue == null ? DBNull.Value : teCurrentName.EditValue;

            row["Müşteri Stok Kodu"] = teCurrentStockCode.EditValue == null ? DBNull.Value : teCurrentStockCode.EditValue;

            if (teTotalProductionQuantity.EditValue != null)
                if (!string.IsNullOrWhiteSpace(teTotalProductionQuantity.EditValue.ToString()))
                    row["Toplam Üretilecek Miktar"] = Convert.ToDouble(teTotalProductionQuantity.EditValue);

            // Stored as double, although the editor's mask is n0 and CalculateShift writes an int.
            if (teShiftCount.EditValue != null)
                if (!string.IsNullOrWhiteSpace(teShiftCount.EditValue.ToString()))
                    row["Çalışılacak Vardiya"] = Convert.ToDouble(teShiftCount.EditValue);
            if (teShiftProductionQuantity.EditValue != null)
                if (!string.IsNullOrWhiteSpace(teShiftProductionQuantity.EditValue.ToString()))
                    row["Vardiyada Üretilecek Miktar"] = Convert.ToDouble(teShiftProductionQuantity.EditValue);

            row["Başlangıç Tarihi"] = deStartDate.EditValue == null ? DBNull.Value : deStartDate.EditValue;
            // deEndDate is disabled, so its value comes from CalculateEndDate, or is null right
            // after a product change.
            row["Bitiş Tarihi"] = deEndDate.EditValue == null ? DBNull.Value : deEndDate.EditValue;
            row["Açıklama"] = teNotes.EditValue == null ? DBNull.Value : teNotes.EditValue;
            if (teCycleTime.EditValue != null)
                if (!string.IsNullOrWhiteSpace(teCycleTime.EditValue.ToString()))
                    row["Çevrim Süresi"] = Convert.ToDouble(teCycleTime.EditValue);
            if (teGrossWeight.EditValue != null)
                if (!string.IsNullOrWhiteSpace(teGrossWeight.EditValue.ToString()))
                    row["Brüt Ağırlık"] = Convert.ToDouble(teGrossWeight.EditValue);
            if (teTotalWeight.EditValue != null)
                if (!string.IsNullOrWhiteSpace(teTotalWeight.EditValue.ToString()))
                    row["Toplam KG"] = Convert.ToDouble(teTotalWeight.EditValue);
            row["Malzeme Cinsi"] = teMaterialType.EditValue == null ? DBNull.Value : teMaterialType.EditValue;

            // kaydedildi mi bak
            IsSaved = true;

            // kapat
            this.Close();
        }

        /// <summary>
        /// Runs on every product change, including the constructor's load and the null written when
        /// the user rejects an overlap. It reads the dates first and then clears everything derived
        /// from the old product. After that it checks dtPlan, queries the new product, loads its
        /// pictures, filters the usage grid and resolves the customer stock code.
        /// </summary>
        private void glueStockCode_EditValueChanged(object sender, EventArgs e)
        {
            // The dates must be captured here because both date editors are cleared a few lines
            // below.
            DateTime? StartDate = null;
            DateTime? LatestDate = null;
            if (!string.IsNullOrWhiteSpace(deStartDate.Text) && deStartDate.EditValue != null)
                StartDate = deStartDate.DateTime;
            if (!string.IsNullOrWhiteSpace(deEndDate.Text) && deEndDate.EditValue != null)
                LatestDate = deEndDate.DateTime;

            peTechnicalDrawing.Image = null;
            peStock.Image = null;

            teStockName.EditValue = null;
            teCycleTime.EditValue = null;
            teGrossWeight.EditValue = null;
            teTotalWeight.EditValue = null;
            teMaterialType.EditValue = null;
            // Clearing the dates fires CalculateEndDate, and clearing the cycle time and per-shift
            // quantity fires CalculateShift. The cascade ends with an empty end date and an empty
            // shift count.
            deStartDate.EditValue = null;
            deEndDate.EditValue = null;
            teShiftProductionQuantity.EditValue = null;
            teShiftCount.EditValue = null;

            string StockCode = "";
            string ClientCode = "";
            if (glueStockCode.EditValue != null)
                StockCode = glueStockCode.EditValue.ToString();
            if (glueClientCode.EditValue != null)
                ClientCode = glueClientCode.EditValue.ToString();

            // tarih aralığındakilere bak
            if (!string.IsNullOrWhiteSpace(StockCode) && StartDate != null && LatestDate != null && LatestDate >= StartDate)
            {
                // Lists every calendar day from start to end inclusive. For example, the 3rd to
                // the 5th gives three dates, because Days is 2 and the range adds one.
                var AllDates = Enumerable.Range(0, 1 + Convert.ToDateTime(LatestDate).Subtract(Convert.ToDateTime(StartDate)).Days).Select(offset => Convert.ToDateTime(StartDate).AddDays(offset)).ToArray();
                foreach (DateTime date in AllDates)
                {
                    // A day conflicts when a non-deleted plan row with both dates set has the same
                    // "Stok Kodu" and spans that day. Only the date parts are compared, so the
                    // time of day is ignored.
                    if (dtPlan.AsEnumerable().Where(x => x.RowState != DataRowState.Deleted).Where(x => x.Field<DateTime?>("Başlangıç Tarihi") != null && x.Field<DateTime?>("Bitiş Tarihi") != null).Where(x => x.Field<string>("Stok Kodu") == StockCode && Convert.ToDateTime(x.Field<DateTime?>("Başlangıç Tarihi")).Date <= date.Date && Convert.ToDateTime(x.Field<DateTime?>("Bitiş Tarihi")).Date >= date.Date).Any())
                    {
                        // Only the first conflicting day is reported. Yes ends the whole check. No
                        // clears the product and returns, which runs this handler again with an
                        // empty code. The default button is No.
                        DialogResult dialogResult = XtraMessageBox.Show(StockCode + " Kodlu Ürün İçin " + date.ToString("dd.MM.yyyy") + " Tarihine Zaten Bir İş Planlanmış. Yine de Planlamak İstiyor musunuz?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                        if (dialogResult == DialogResult.Yes)
                        {
                            break;
                        }
                        else
                        {
                            glueStockCode.EditValue = null;
                            return;
                        }
                    }
                }
            }

            // Cycle time is the active recipe's resource value for the selected "Tezgah Kodu"
            // times 3600, rounded to 2 places. Per-shift quantity is 420*60 divided by the cycle
            // time, so a 30-second cycle gives 25200 / 30 = 840, and nullif turns a zero cycle
            // into NULL instead of a division error. Gross weight sums, times 1000, the recipe
            // inputs starting with H whose stock unit is KG. The LEFT JOINs keep the stock row
            // even without a matching recipe line, in which case those columns are NULL.
            DataTable dtInfo = dbt.Run_RunSQLQueryERP("SELECT LTRIM(RTRIM(S0.KOD)) AS 'Stok Kodu', LTRIM(RTRIM(S0.AD)) AS 'Stok Adı', " +
                "ROUND(B01T.BOMREC_KAYNAK0 * 3600,2) AS 'Çevrim Süresi', " +
                "LTRIM(RTRIM(S0.GK_3)) AS 'Malzeme Cinsi', " +
                "( SELECT SUM(BOMREC_KAYNAK0) * 1000 AS 'BRUTAGIRLIK' FROM _RECETE R LEFT JOIN STOK00 S1 ON S1.KOD = R.BOMREC_KAYNAKCODE WHERE BOMREC_CODE = S0.KOD AND R.BOMREC_KAYNAKCODE LIKE 'H%' AND S1.IUNIT = 'KG' AND R.BOMREC_INPUTTYPE = 'H' ) AS 'Brüt Ağırlık'" +
                ", 420*60/ nullif(ROUND(B01T.BOMREC_KAYNAK0 * 3600,2),0) AS 'Vardiyada Üretilecek Miktar' " +
                "FROM STOK00 S0 LEFT JOIN BOMU01E B01E ON B01E.MAMULCODE = S0.KOD AND B01E.AKTIF_PASIF = '*' LEFT JOIN BOMU01T B01T ON B01T.EVRAKNO = B01E.EVRAKNO AND B01T.BOMREC_INPUTTYPE = 'I' AND B01T.BOMREC_KAYNAKCODE = '" + EscapeSql(ClientCode) + "' " +
                "WHERE S0.KOD = '" + EscapeSql(StockCode) + "'; ", true);

            // If no stock row matches, the cleared fields stay empty.
            if (dtInfo.Rows.Count > 0)
            {
                teStockName.EditValue = dtInfo.Rows[0]["Stok Adı"];
                teCycleTime.EditValue = dtInfo.Rows[0]["Çevrim Süresi"];
                teGrossWeight.EditValue = dtInfo.Rows[0]["Brüt Ağırlık"];
                teMaterialType.EditValue = dtInfo.Rows[0]["Malzeme Cinsi"];
                teShiftProductionQuantity.EditValue = dtInfo.Rows[0]["Vardiyada Üretilecek Miktar"];
            }

            if (!string.IsNullOrWhiteSpace(glueStockCode.Text))
            {
                // The picture file name is the lookup's display text plus ".jpg", looked up in two
                // fixed shared folders.
                string FileName = glueStockCode.Text;

                if (File.Exists(@"\\192.168.1.254\dinamo\MAMUL RESİMLERİ\" + FileName + ".jpg"))
                {
                    // The image is copied into a new Bitmap and the file-based one is disposed. A
                    // Bitmap loaded from a file keeps that file locked while it exists, so copying
                    // releases the file.
                    using (Bitmap bmpTemp = new Bitmap(@"\\192.168.1.254\dinamo\MAMUL RESİMLERİ\" + FileName + ".jpg"))
                    {
                        Image img = new Bitmap(bmpTemp);
                        peStock.Image = img;
                    }
                }

                if (File.Exists(@"\\192.168.1.254\dinamo\TEKNİK RESİM\" + FileName + ".jpg"))
                {
                    using (Bitmap bmpTemp = new Bitmap(@"\\192.168.1.254\dinamo\TEKNİK RESİM\" + FileName + ".jpg"))
                    {
                        Image img = new Bitmap(bmpTemp);
                        peTechnicalDrawing.Image = img;
                    }
                }
            }

            // The stock code goes into the grid's auto-filter row cell, which the constructor set to
            // Equals matching, so the usage grid follows the chosen product. A single space is
            // written when there is no product.
            if (!string.IsNullOrWhiteSpace(glueStockCode.Text))
            {
                gvDIZAYN_PreProductionPlanningAddRecord_Productions.SetRowCellValue(GridControl.AutoFilterRowHandle, "Stok Kodu", glueStockCode.EditValue);
            }
            else
            {
                gvDIZAYN_PreProductionPlanningAddRecord_Productions.SetRowCellValue(GridControl.AutoFilterRowHandle, "Stok Kodu", " ");
            }

            // If no customer is selected, the first STOK0GT row for the product, in KOD then SRNUM
            // order, supplies the customer code. Setting it fires
            // glueCurrentCode_EditValueChanged, which fills in the customer name and stock code.
            teCurrentStockCode.EditValue = null;
            string CurrentCode = "";
            if (glueCurrentCode.EditValue != null)
                CurrentCode = glueCurrentCode.EditValue.ToString();
            if (string.IsNullOrWhiteSpace(CurrentCode))
            {
                // A stock code starting with D is looked up as DK plus the code from its third
                // character on, so DX100 becomes DK100. Other codes are used unchanged, and
                // SUBSTRING takes at most 24 characters.
                DataTable dtCurrentStockInfo = dbt.Run_RunSQLQueryERP("select * from STOK0GT WHERE " +
                    " STOKCODE = CASE WHEN '" + EscapeSql(StockCode) + "' LIKE 'D%' THEN 'DK'+SUBSTRING('" + EscapeSql(StockCode) + "', 3, 24) ELSE '" + EscapeSql(StockCode) + "' END " +
                    " ORDER BY KOD,SRNUM", true);

                if (dtCurrentStockInfo.Rows.Count > 0)
                {
                    glueCurrentCode.EditValue = dtCurrentStockInfo.Rows[0]["KOD"].ToString().Trim();
                }
                if (glueCurrentCode.EditValue != null)
                    CurrentCode = glueCurrentCode.EditValue.ToString();
            }

            // This query also runs when the customer code is still empty; it then matches only
            // rows whose KOD is the empty string. The first row's trimmed MSTOKCODE becomes the
            // customer stock code.
            DataTable dtCurrentInfo = dbt.Run_RunSQLQueryERP("select * from STOK0GT WHERE " +
                "KOD = '" + EscapeSql(CurrentCode) + "' and STOKCODE = CASE WHEN '" + EscapeSql(StockCode) + "' LIKE 'D%' THEN 'DK'+SUBSTRING('" + EscapeSql(StockCode) + "', 3, 24) ELSE '" + EscapeSql(StockCode) + "' END " +
                " ORDER BY KOD,SRNUM", true);

            if (dtCurrentInfo.Rows.Count > 0)
            {
                teCurrentStockCode.EditValue = dtCurrentInfo.Rows[0]["MSTOKCODE"].ToString().Trim();
            }
        }

        /// <summary>
        /// Reloads the name, cycle time, operation and per-shift quantity for the chosen "Tezgah
        /// Kodu" from the current product's active recipe, then narrows the usage grid to that
        /// code.
        /// </summary>
        private void glueClientCode_EditValueChanged(object sender, EventArgs e)
        {
            teClientName.EditValue = null;
            teCycleTime.EditValue = null;
            glueOperationCode.EditValue = null;

            string StockCode = "";
            string ClientCode = "";
            if (glueStockCode.EditValue != null)
                StockCode = glueStockCode.EditValue.ToString();
            if (glueClientCode.EditValue != null)
                ClientCode = glueClientCode.EditValue.ToString();

            // The IMLT00 row drives this query, so a code that is not in the product's active
            // recipe still returns its name, with NULL cycle time and operation. Per-shift
            // quantity here uses 450*60, so a 30-second cycle gives 27000 / 30 = 900.
            DataTable dtInfo = dbt.Run_RunSQLQueryERP("SELECT LTRIM(RTRIM(I00.KOD)) AS 'Tezgah Kodu', LTRIM(RTRIM(I00.AD)) AS 'Tezgah Adı', ROUND(B01T.BOMREC_KAYNAK0 * 3600,2) AS 'Çevrim Süresi', LTRIM(RTRIM(B01T.BOMREC_OPERASYON)) AS 'Operasyon Kodu', 450*60/ nullif(ROUND(B01T.BOMREC_KAYNAK0 * 3600,2),0) AS 'Vardiyada Üretilecek Miktar' FROM IMLT00 I00 LEFT JOIN BOMU01E B01E ON B01E.MAMULCODE = '" + EscapeSql(StockCode) + "' AND B01E.AKTIF_PASIF = '*' LEFT JOIN BOMU01T B01T ON B01T.EVRAKNO = B01E.EVRAKNO AND B01T.BOMREC_INPUTTYPE = 'I' AND B01T.BOMREC_KAYNAKCODE = I00.KOD WHERE I00.KOD = '" + EscapeSql(ClientCode) + "'; ", true);

            // teShiftProductionQuantity is not cleared above, so it keeps its previous value when
            // no row is found.
            if (dtInfo.Rows.Count > 0)
            {
                teClientName.EditValue = dtInfo.Rows[0]["Tezgah Adı"];
                teCycleTime.EditValue = dtInfo.Rows[0]["Çevrim Süresi"];
                // Fires glueOperationCode_EditValueChanged for the operation name and grid filter;
                // setting teCycleTime above has already fired CalculateShift.
                glueOperationCode.EditValue = dtInfo.Rows[0]["Operasyon Kodu"];
                teShiftProductionQuantity.EditValue = dtInfo.Rows[0]["Vardiyada Üretilecek Miktar"];
            }

            // Both filter cells are reset before the new code is written, so an empty selection
            // removes the filter.
            gvDIZAYN_PreProductionPlanningAddRecord_Productions.SetRowCellValue(GridControl.AutoFilterRowHandle, "Tezgah Grubu", "");
            gvDIZAYN_PreProductionPlanningAddRecord_Productions.SetRowCellValue(GridControl.AutoFilterRowHandle, "Tezgah Kodu", "");

            if (!string.IsNullOrWhiteSpace(glueClientCode.Text))
            {
                gvDIZAYN_PreProductionPlanningAddRecord_Productions.SetRowCellValue(GridControl.AutoFilterRowHandle, "Tezgah Kodu", glueClientCode.EditValue);
            }
        }
        private void DIZAYN_PreProductionPlanningAddRecord_Load(object sender, EventArgs e)
        {
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            // Uses the user's stored skin when one is set, otherwise "DevExpress Style".
            if (!string.IsNullOrWhiteSpace(Login.CurrentUser.LookAndFeelStyleSub))
                this.LookAndFeel.SetSkinStyle(Login.CurrentUser.LookAndFeelStyleSub);
            else
                this.LookAndFeel.SetSkinStyle("DevExpress Style");
        }

        private void AddRecord_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void teShiftCount_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void peStock_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            PictureEdit pe = sender as PictureEdit;

            if (pe.Image == null)
            {
            }
        }

        /// <summary>
        /// Only when a picture is shown and the file still exists, opens the technical drawing with
        /// the program the system has associated with its file type.
        /// </summary>
        private void peTechnicalDrawing_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            PictureEdit pe = sender as PictureEdit;

            if (pe.Image == null)
                return;

            string StockCode = glueStockCode.Text;
            string path = @"\\192.168.1.254\dinamo\TEKNİK RESİM\" + StockCode + ".jpg";
            if (File.Exists(path))
                Process.Start(path);
        }

        /// <summary>
        /// Adds items only on a right click over a data row while some row is focused. Every item
        /// passes the clicked row's trimmed "Stok Kodu" to a uf method, and Current stays an empty
        /// string.
        /// </summary>
        private void gvDIZAYN_PreProductionPlanningAddRecord_Productions_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.HitInfo.InRow)
            {
                if (e.MenuType == GridMenuType.Row)
                {
                    if (view.FocusedRowHandle > -1)
                    {
                        string Current = "";

                        string Stock = view.GetRowCellValue(e.HitInfo.RowHandle, "Stok Kodu").ToString().Trim();

                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Siparişleri", (subsender, sube) => uf.DIZAYN_SalesOrders(subsender, sube, Current, Stock)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Siparişleri", (subsender, sube) => uf.DIZAYN_PurchaseOrders(subsender, sube, Current, Stock)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Ürün Yönetimi", (subsender, sube) => uf.DIZAYN_ProductManagement(subsender, sube, Stock)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Planlama (Kırılımlı)", (subsender, sube) => uf.DIZAYN_Planning(subsender, sube, Stock, Stock, "", "", null, null, true, true)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Hareketleri", (subsender, sube) => uf.DIZAYN_SalesTransactions(subsender, sube, "", Stock)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Hareketleri", (subsender, sube) => uf.DIZAYN_PurchaseTransactions(subsender, sube, "", Stock)));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Fiyatlar", (subsender, sube) => uf.DIZAYN_Prices(subsender, sube, "", "", Stock, Stock, "")));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Depo Mevcutları", (subsender, sube) => uf.DIZAYN_WarehouseHoldings(subsender, sube, Stock, Stock, "", "")));
                    }
                }
            }
        }

        /// <summary>
        /// Colours each data row by "Hedef (%)" in three bands: 90 or more, 80 up to 90, and below
        /// 80. DBNull counts as 0 and gets LightPink, and a value of 85 falls in the middle band.
        /// </summary>
        private void gvDIZAYN_PreProductionPlanningAddRecord_Productions_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView View = sender as GridView;
            if (e.RowHandle > -1)
            {
                double Target = View.GetRowCellValue(e.RowHandle, "Hedef (%)") is DBNull ? 0 : Convert.ToDouble(View.GetRowCellValue(e.RowHandle, "Hedef (%)"));
                if (Target >= 90)
                {
                    e.Appearance.BackColor = Color.FromArgb(255, 204, 255, 204);
                }
                else if (Target >= 80)
                {
                    e.Appearance.BackColor = Color.FromArgb(255, 255, 255, 204);
                }
                else
                {
                    e.Appearance.BackColor = Color.LightPink;
                }
            }
        }

        /// <summary>
        /// Looks up the operation name in IMLT01, then resets the "Operasyon Kodu" filter cell
        /// before writing the code, so an empty code removes that filter.
        /// </summary>
        private void glueOperationCode_EditValueChanged(object sender, EventArgs e)
        {
            teOperationName.EditValue = null;

            string OperationCode = "";
            if (glueOperationCode.EditValue != null)
                OperationCode = glueOperationCode.EditValue.ToString();

            DataTable dtInfo = dbt.Run_RunSQLQueryERP("SELECT LTRIM(RTRIM(I01.KOD)) AS 'Operasyon Kodu', LTRIM(RTRIM(I01.AD)) AS 'Operasyon Adı' FROM IMLT01 I01 WHERE I01.KOD = '" + EscapeSql(OperationCode) + "'", true);

            if (dtInfo.Rows.Count > 0)
            {
                teOperationName.EditValue = dtInfo.Rows[0]["Operasyon Adı"];
            }

            gvDIZAYN_PreProductionPlanningAddRecord_Productions.SetRowCellValue(GridControl.AutoFilterRowHandle, "Operasyon Kodu", "");
            if (!string.IsNullOrWhiteSpace(OperationCode))
            {
                gvDIZAYN_PreProductionPlanningAddRecord_Productions.SetRowCellValue(GridControl.AutoFilterRowHandle, "Operasyon Kodu", OperationCode);
            }
        }

        private void teShiftProductionQuantity_EditValueChanged(object sender, EventArgs e)
        {
            teTotalWeight.EditValue = null;

            double TotalProductionQuantity = 0;
            double GrossWeight = 0;

            if (teTotalProductionQuantity.EditValue != null)
                if (!string.IsNullOrWhiteSpace(teTotalProductionQuantity.EditValue.ToString()))
                    TotalProductionQuantity = Convert.ToDouble(teTotalProductionQuantity.EditValue);
            if (teGrossWeight.EditValue != null)
                if (!string.IsNullOrWhiteSpace(teGrossWeight.EditValue.ToString()))
                    GrossWeight = Convert.ToDouble(teGrossWeight.EditValue);

            double TotalWeight = TotalProductionQuantity * GrossWeight / 1000;
            if (TotalWeight != 0)
                teTotalWeight.EditValue = TotalWeight;
        }

        /// <summary>
        /// Total weight in kg is quantity times gross weight in grams divided by 1000, so 5000 ×
        /// 12.5 / 1000 = 62.5. A zero result leaves the field empty, and the shift count is
        /// recalculated afterwards.
        /// </summary>
        private void teTotalProductionQuantity_EditValueChanged(object sender, EventArgs e)
        {
            teTotalWeight.EditValue = null;

            double TotalProductionQuantity = 0;
            double GrossWeight = 0;

            if (teTotalProductionQuantity.EditValue != null)
                if (!string.IsNullOrWhiteSpace(teTotalProductionQuantity.EditValue.ToString()))
                    TotalProductionQuantity = Convert.ToDouble(teTotalProductionQuantity.EditValue);
            if (teGrossWeight.EditValue != null)
                if (!string.IsNullOrWhiteSpace(teGrossWeight.EditValue.ToString()))
                    GrossWeight = Convert.ToDouble(teGrossWeight.EditValue);

            double TotalWeight = TotalProductionQuantity * GrossWeight / 1000;
            if (TotalWeight != 0)
                teTotalWeight.EditValue = TotalWeight;

            CalculateShift();
        }

        private void deStartDate_EditValueChanged(object sender, EventArgs e)
        {
            CalculateEndDate();
        }

        /// <summary>
        /// Runs both on a manual choice and when the stock handler fills in the customer. It loads
        /// the name from CARI00 and the customer stock code from STOK0GT, using the same D-to-DK
        /// code mapping.
        /// </summary>
        private void glueCurrentCode_EditValueChanged(object sender, EventArgs e)
        {
            teCurrentName.EditValue = null;
            teCurrentStockCode.EditValue = null;

            string CurrentCode = "";
            string StockCode = "";

            if (glueStockCode.EditValue != null)
                StockCode = glueStockCode.EditValue.ToString();

            if (glueCurrentCode.EditValue != null)
                CurrentCode = glueCurrentCode.EditValue.ToString();

            DataTable dtInfo = dbt.Run_RunSQLQueryERP("SELECT LTRIM(RTRIM(C0.KOD)) AS 'Cari Hesap Kodu', LTRIM(RTRIM(C0.AD)) AS 'Cari Hesap Adı' " +
                "FROM CARI00 C0 WHERE C0.KOD = '" + EscapeSql(CurrentCode) + "' ", true);

            if (dtInfo.Rows.Count > 0)
            {
                teCurrentName.EditValue = dtInfo.Rows[0]["Cari Hesap Adı"];
            }

            DataTable dtCurrentStockInfo = dbt.Run_RunSQLQueryERP("select * from STOK0GT WHERE " +
                "KOD = '" + EscapeSql(CurrentCode) + "' and STOKCODE = CASE WHEN '" + EscapeSql(StockCode) + "' LIKE 'D%' THEN 'DK'+SUBSTRING('" + EscapeSql(StockCode) + "', 3, 24) ELSE '" + EscapeSql(StockCode) + "' END " +
                "ORDER BY KOD,SRNUM", true);

            if (dtCurrentStockInfo.Rows.Count > 0)
            {
                teCurrentStockCode.EditValue = dtCurrentStockInfo.Rows[0]["MSTOKCODE"].ToString().Trim();
            }
        }

        /// <summary>
        /// The shift count is the number of per-shift batches needed to cover the total: each pass
        /// takes the smaller of what remains and the per-shift quantity. For example, 1000 at 300
        /// per shift takes 300, 300, 300 and 100, giving 4. A per-shift quantity of 0 or less, or
        /// an empty total, gives 0.
        /// </summary>
        private void CalculateShift()
        {
            teShiftCount.EditValue = null;

            double ProductionQuantity = teTotalProductionQuantity.EditValue != null ? (!string.IsNullOrWhiteSpace(teTotalProductionQuantity.EditValue.ToString()) ? Convert.ToDouble(teTotalProductionQuantity.EditValue) : 0) : 0;
            double CycleTime = teCycleTime.EditValue != null ? (!string.IsNullOrWhiteSpace(teCycleTime.EditValue.ToString()) ? Convert.ToDouble(teCycleTime.EditValue) : 0) : 0;
            double ShiftProductionQuantity = teShiftProductionQuantity.EditValue != null ? (!string.IsNullOrWhiteSpace(teShiftProductionQuantity.EditValue.ToString()) ? Convert.ToDouble(teShiftProductionQuantity.EditValue) : 0) : 0;

            int ShiftCount = 0;
            if (ShiftProductionQuantity > 0)
            {
                while (ProductionQuantity > 0)
                {
                    double Min = 0;
                    if (ProductionQuantity < ShiftProductionQuantity)
                        Min = ProductionQuantity;
                    else
                        Min = ShiftProductionQuantity;
                    ProductionQuantity -= Min;
                    ShiftCount++;
                }
            }

            // When the value changes, writing it fires teShiftCount_EditValueChanged_1, which
            // already runs CalculateEndDate; the call below repeats it with the same inputs.
            teShiftCount.EditValue = ShiftCount;

            CalculateEndDate();
        }

        /// <summary>
        /// Uses one shift per day, skips Sundays, and counts from the start date itself. Starting
        /// on a Saturday with 3 shifts: Saturday is 1, Sunday is skipped, Monday is 2 and Tuesday
        /// is 3, so the end is Tuesday. With 0 shifts the end is the start's date; with no start
        /// date the end stays null.
        /// </summary>
        private void CalculateEndDate()
        {
            deEndDate.EditValue = deStartDate.EditValue;

            int ShiftCount = teShiftCount.EditValue != null ? (!string.IsNullOrWhiteSpace(teShiftCount.EditValue.ToString()) ? Convert.ToInt32(teShiftCount.EditValue) : 0) : 0;
            if (deStartDate.EditValue != null)
            {
                if (!string.IsNullOrWhiteSpace(deStartDate.Text))
                {
                    DateTime BaseDate = deStartDate.DateTime.Date;
                    DateTime SelectedDate = deStartDate.DateTime.Date;
                    int i = 0;
                    while (ShiftCount > 0)
                    {
                        SelectedDate = BaseDate.AddDays(i);
                        if (SelectedDate.DayOfWeek != DayOfWeek.Sunday)
                        {
                            ShiftCount--;
                        }
                        i++;
                    }

                    deEndDate.EditValue = SelectedDate;
                }
            }
        }

        private void teShiftProductionQuantity_EditValueChanged_1(object sender, EventArgs e)
        {
            CalculateShift();
        }

        /// <summary>
        /// Cycle time written by either lookup handler leads here and recomputes the shift count
        /// and end date.
        /// </summary>
        private void teCycleTime_EditValueChanged(object sender, EventArgs e)
        {
            CalculateShift();
        }

        private void teShiftCount_EditValueChanged_1(object sender, EventArgs e)
        {
            CalculateEndDate();
        }

        /// <summary>
        /// Doubles single quotes so that A'B goes into the quoted SQL literal as A''B; null becomes
        /// an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
    }
}
